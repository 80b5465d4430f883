/*
 * Start and refresh events of the marcasunfunold web form. GXStart runs E180U2 once, which copies
 * the incoming parameters into screen variables, reads configuration values and the last
 * settlement date, and hides editing controls according to AV84Modo and the user's permissions.
 * E190U2 is the refresh handler: it validates the date range, warns about dates long before the
 * last settlement, blocks editing when the employee is supervisor of the turn, carries out a
 * confirmed day deletion, sets button images and shows the split-schedule columns. Values set at
 * start, such as AV84Modo, AV96Ultliq and AV132FunAId, are read again on refresh. Every field
 * change is mirrored to the client through AssignAttri or AssignProp.
 */
namespace GeneXus.Programs {
   using System;
   using System.Web.Services;
   using System.Web.SessionState;
   using GeneXus.Application;
   using GeneXus.Utils;
   using GeneXus.Db;
   using GeneXus.Data.NTier;
   using GeneXus.Procedure;
   using System.Xml.Serialization;
   using GeneXus;
   using GeneXus.Http;
   using GeneXus.Http.Server;
   using System.Web;
   using GeneXus.Security;
   using GeneXus.Xml;
   using System.Drawing;
   using System.Drawing.Imaging;
   using System.Drawing.Drawing2D;
   using GeneXus.Encryption;
   public partial class marcasunfunold : GXDataArea, IRequiresSessionState
   {
      /// <summary>
      /// Filled by get_sdtglobal at start. Its Funid selects the row read by cursor H000U2, and its
      /// Permisosag string decides whether the error list is hidden.
      /// </summary>
      private SdtsdtGlobal AV106SdtGlobal ;
      short AV132FunAId ;
      short AV83MarNroJornadaPant ;
      short AV68JornadaMultiple ;
      /// <summary>
      /// Scratch value passed by ref to the parameter procedures, so no literal or screen variable
      /// is handed to a callee that may write to it.
      /// </summary>
      private short GXt_int3 ;
      short AV86PermitirCentroDeCosto ;
      private short A1108FunSModMar ;
      private short GXt_int6 ;
      private short GXt_int9 ;
      int AV90pFunId ;
      int edtavCroccid_Visible ;
      int edtavBtnmodificarmarcas_Visible ;
      int edtavBtncopiar_Visible ;
      int edtavBtnpegar_Visible ;
      int edtavBtnmodificarcrono_Visible ;
      int edtavBtnagregarjornada_Visible ;
      int edtavBtneliminarjornada_Visible ;
      int edtavLsterroresavisos_Visible ;
      int AV57FunId ;
      private int A81FunId ;
      int edtavFunid_Enabled ;
      private int tblOcultas_Visible ;
      int imgImgbuscafuncionario_Visible ;
      int imgImgcargafun_Visible ;
      int AV7HLCorLiq ;
      int bttBtnvolver_Visible ;
      int bttBtnagregadias_Visible ;
      int bttBtnrestadias_Visible ;
      int edtavHmhing2str_Visible ;
      int edtavHmhsal2str_Visible ;
      int edtavMarhing2str_Visible ;
      int edtavMarhsal2str_Visible ;
      decimal AV8HLCoti ;
      private decimal GXt_decimal10 ;
      private decimal GXt_decimal11 ;
      private decimal GXt_decimal12 ;
      private decimal GXt_decimal13 ;
      private decimal GXt_decimal14 ;
      /// <summary>
      /// Screen mode. "INS" keeps the employee field editable and clears messages on every refresh.
      /// "DSP" is read-only: it hides every editing button and skips the supervisor and deletion
      /// checks. Any other value is treated as edit mode.
      /// </summary>
      private string AV84Modo ;
      private string AV121EsSupervisor ;
      private string edtavCroccid_Internalname ;
      private string edtavBtnmodificarmarcas_Internalname ;
      private string edtavBtncopiar_Internalname ;
      private string edtavBtnpegar_Internalname ;
      private string edtavBtnmodificarcrono_Internalname ;
      private string edtavBtnagregarjornada_Internalname ;
      private string edtavBtneliminarjornada_Internalname ;
      private string edtavLsterroresavisos_Internalname ;
      private string AV120EsSupervisorDelTurno ;
      private string AV56FunApeNom ;
      private string AV91Proceso ;
      private string AV92respuesta ;
      private string AV94Sincro ;
      private string AV60Hay ;
      private string edtavMarhing2str_Internalname ;
      private string edtavMarhsal2str_Internalname ;
      private string edtavHmhing2str_Internalname ;
      private string edtavHmhsal2str_Internalname ;
      private string edtavFunid_Internalname ;
      private string tblOcultas_Internalname ;
      private string imgImgbuscafuncionario_Internalname ;
      private string imgImgcargafun_Internalname ;
      private string GXt_char2 ;
      private string GXt_char1 ;
      private string AV12HLTLId ;
      private string AV11HLTLDesc ;
      private string AV9HLDesc ;
      private string AV10HLPendiente ;
      private string lblTbtitulo_Caption ;
      private string lblTbtitulo_Internalname ;
      private string bttBtnvolver_Internalname ;
      private string bttBtnagregadias_Internalname ;
      private string bttBtnrestadias_Internalname ;
      private string AV97UltLiqTxt ;
      private string Gx_msg ;
      private string GXt_char7 ;
      private string GXt_char5 ;
      private string GXt_char4 ;
      private string GXt_char8 ;
      private DateTime AV88pFecDesde ;
      private DateTime AV89pFecHasta ;
      private DateTime AV52FecDesde ;
      private DateTime AV53FecHasta ;
      private DateTime AV96Ultliq ;
      private DateTime AV75MarFechaPant ;
      private DateTime AV54FecHastaAux ;
      private DateTime AV125FechaCierre ;
      private DateTime AV130hlfecpago ;
      private DateTime AV131hlfchre ;
      private bool AV85par ;
      /// <summary>
      /// Set by the subroutines S112 and S122. After each subroutine call, both handlers return at
      /// once when it is true.
      /// </summary>
      private bool returnInSub ;
      private bool n1108FunSModMar ;
      /// <summary>
      /// Makes E190U2 run its body only once. Once the flag is true, later calls return
      /// immediately.
      /// </summary>
      private bool gx_refresh_fired ;
      /// <summary>
      /// Both flags are outputs of pprefpartidos, recomputed on every refresh; they decide whether
      /// the second in/out columns are visible.
      /// </summary>
      private bool AV104hayMarcasPartidas ;
      private bool AV103hayHorarioPartido ;
      /// <summary>
      /// URL forms of the button images. When the matching image variable is empty, its Bitmap
      /// property falls back to this value.
      /// </summary>
      private string AV194Btnmodificarmarcas_GXI ;
      private string AV196Btncopiar_GXI ;
      private string AV197Btnpegar_GXI ;
      private string AV195Btnmodificarcrono_GXI ;
      private string AV38btnModificarMarcas ;
      private string AV35btnCopiar ;
      private string AV39btnPegar ;
      private string AV37btnModificarCrono ;
      /// <summary>
      /// Data store used for cursor 0, whose current row is delivered in the H000U2 arrays below.
      /// </summary>
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Output buffers of cursor H000U2; element 0 holds the row just fetched.
      /// </summary>
      private int[] H000U2_A81FunId ;
      private short[] H000U2_A1108FunSModMar ;
      /// <summary>
      /// Null indicator for A1108FunSModMar. It is copied from the cursor but not tested.
      /// </summary>
      private bool[] H000U2_n1108FunSModMar ;
      private GXWebForm Form ;
      /// <summary>
      /// Entry point for page start; all start logic lives in E180U2.
      /// </summary>
      protected void GXStart( )
      {
         /* Execute user event: E180U2 */
         E180U2 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Start routine. It must run before any refresh, because E190U2 reads AV52FecDesde,
      /// AV53FecHasta, AV57FunId, AV96Ultliq and AV132FunAId as they are set here.
      /// </summary>
      protected void E180U2( )
      {
         /* 'DoInicio' Routine */
         returnInSub = false;
         // Loads the global session data first, because both the permission cursor and the
         // Permisosag check below depend on it.
         new get_sdtglobal(context ).execute(  out  AV106SdtGlobal) ;
         // The tblOcultas table is always hidden, whatever the mode.
         tblOcultas_Visible = 0;
         AssignProp("", false, tblOcultas_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblOcultas_Visible), 5, 0), true);
         // The incoming parameters become the editable screen variables; the refresh works only on
         // the copies.
         AV52FecDesde = AV88pFecDesde;
         AssignAttri("", false, "AV52FecDesde", context.localUtil.Format(AV52FecDesde, "99/99/99"));
         AV53FecHasta = AV89pFecHasta;
         AssignAttri("", false, "AV53FecHasta", context.localUtil.Format(AV53FecHasta, "99/99/99"));
         AV57FunId = AV90pFunId;
         AssignAttri("", false, "AV57FunId", StringUtil.LTrimStr( (decimal)(AV57FunId), 9, 0));
         GXt_char1 = "MARCAS";
         GXt_char2 = "FunAId";
         GXt_int3 = 0;
         // Reads a numeric value keyed by "MARCAS" and "FunAId" into AV132FunAId; the refresh
         // later passes it to getfunadescripcion to build the supervisor message.
         new pparln40(context ).execute( ref  GXt_char1, ref  GXt_char2, ref  GXt_int3, ref  AV132FunAId) ;
         AssignAttri("", false, "AV132FunAId", StringUtil.LTrimStr( (decimal)(AV132FunAId), 4, 0));
         // Outside insert mode the employee is fixed: the FunId field is disabled, the search and
         // load images are hidden, and messages are cleared once here. In insert mode the refresh
         // clears messages instead.
         if ( StringUtil.StrCmp(AV84Modo, "INS") != 0 )
         {
            edtavFunid_Enabled = 0;
            AssignProp("", false, edtavFunid_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavFunid_Enabled), 5, 0), true);
            imgImgbuscafuncionario_Visible = 0;
            AssignProp("", false, imgImgbuscafuncionario_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgImgbuscafuncionario_Visible), 5, 0), true);
            imgImgcargafun_Visible = 0;
            AssignProp("", false, imgImgcargafun_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgImgcargafun_Visible), 5, 0), true);
            /* Execute user subroutine: 'LIMPIARMSG' */
            S112 ();
            if (returnInSub) return;
         }
         // The scratch variables are reloaded before each call because a by-ref callee may have
         // overwritten them.
         GXt_char2 = "SincroAuto";
         GXt_char1 = "Mar";
         GXt_int3 = 0;
         new pparlc(context ).execute( ref  GXt_char2, ref  GXt_char1, ref  GXt_int3, ref  AV94Sincro) ;
         AssignAttri("", false, "AV94Sincro", AV94Sincro);
         // Publishes a signed token of AV94Sincro in a hidden field, so the value that comes back
         // from the client can be checked against it. The same is done below for AV60Hay,
         // AV125FechaCierre and AV96Ultliq.
         GxWebStd.gx_hidden_field( context, "gxhash_vSINCRO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV94Sincro, "")), context));
         GXt_char4 = "SincroAuto";
         GXt_char5 = "Hay";
         GXt_int6 = 0;
         new pparlc(context ).execute( ref  GXt_char4, ref  GXt_char5, ref  GXt_int6, ref  AV60Hay) ;
         AssignAttri("", false, "AV60Hay", AV60Hay);
         GxWebStd.gx_hidden_field( context, "gxhash_vHAY", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV60Hay, "")), context));
         GXt_char7 = "MARCAS";
         GXt_char8 = "CENTROCO";
         GXt_int9 = 0;
         new pparln40(context ).execute( ref  GXt_char7, ref  GXt_char8, ref  GXt_int9, ref  AV86PermitirCentroDeCosto) ;
         AssignAttri("", false, "AV86PermitirCentroDeCosto", StringUtil.Str( (decimal)(AV86PermitirCentroDeCosto), 1, 0));
         // The setting is used directly as the Visible value: 1 shows the cost-centre column, 0
         // hides it. The last argument is false while grid 53 is being refreshed.
         edtavCroccid_Visible = AV86PermitirCentroDeCosto;
         AssignProp("", false, edtavCroccid_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCroccid_Visible), 5, 0), !bGXsfl_53_Refreshing);
         GXt_char8 = "MARCAS";
         GXt_char7 = "FCIERRE";
         GXt_int9 = 0;
         // Reads a date keyed by "MARCAS" and "FCIERRE" into AV125FechaCierre.
         new pparlf(context ).execute( ref  GXt_char8, ref  GXt_char7, ref  GXt_int9, ref  AV125FechaCierre) ;
         AssignAttri("", false, "AV125FechaCierre", context.localUtil.Format(AV125FechaCierre, "99/99/99"));
         GxWebStd.gx_hidden_field( context, "gxhash_vFECHACIERRE", GetSecureSignedToken( "", AV125FechaCierre, context));
         // Reads the last settlement with an empty first argument. Of the nine outputs, only
         // AV96Ultliq is published and later used by the refresh warning.
         new pleeultliq(context ).execute(  "", out  AV7HLCorLiq, out  AV12HLTLId, out  AV11HLTLDesc, out  AV96Ultliq, out  AV9HLDesc, out  AV8HLCoti, out  AV10HLPendiente, out  AV130hlfecpago, out  AV131hlfchre) ;
         AssignAttri("", false, "AV96Ultliq", context.localUtil.Format(AV96Ultliq, "99/99/99"));
         GxWebStd.gx_hidden_field( context, "gxhash_vULTLIQ", GetSecureSignedToken( "", AV96Ultliq, context));
         // Display mode: sets the title to "Consultar marcas" and hides all six grid editing
         // buttons and the volver button.
         if ( StringUtil.StrCmp(AV84Modo, "DSP") == 0 )
         {
            lblTbtitulo_Caption = "Consultar marcas";
            AssignProp("", false, lblTbtitulo_Internalname, "Caption", lblTbtitulo_Caption, true);
            Form.Caption = lblTbtitulo_Caption;
            AssignProp("", false, "FORM", "Caption", Form.Caption, true);
            edtavBtnmodificarmarcas_Visible = 0;
            AssignProp("", false, edtavBtnmodificarmarcas_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavBtnmodificarmarcas_Visible), 5, 0), !bGXsfl_53_Refreshing);
            edtavBtncopiar_Visible = 0;
            AssignProp("", false, edtavBtncopiar_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavBtncopiar_Visible), 5, 0), !bGXsfl_53_Refreshing);
            edtavBtnpegar_Visible = 0;
            AssignProp("", false, edtavBtnpegar_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavBtnpegar_Visible), 5, 0), !bGXsfl_53_Refreshing);
            edtavBtnmodificarcrono_Visible = 0;
            AssignProp("", false, edtavBtnmodificarcrono_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavBtnmodificarcrono_Visible), 5, 0), !bGXsfl_53_Refreshing);
            edtavBtnagregarjornada_Visible = 0;
            AssignProp("", false, edtavBtnagregarjornada_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavBtnagregarjornada_Visible), 5, 0), !bGXsfl_53_Refreshing);
            edtavBtneliminarjornada_Visible = 0;
            AssignProp("", false, edtavBtneliminarjornada_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavBtneliminarjornada_Visible), 5, 0), !bGXsfl_53_Refreshing);
            bttBtnvolver_Visible = 0;
            AssignProp("", false, bttBtnvolver_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtnvolver_Visible), 5, 0), true);
         }
         else
         {
            // Edit mode hides the add-days and subtract-days buttons. It shows the add-jornada and
            // remove-jornada buttons only when the MULTJOR setting is 1.
            bttBtnagregadias_Visible = 0;
            AssignProp("", false, bttBtnagregadias_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtnagregadias_Visible), 5, 0), true);
            bttBtnrestadias_Visible = 0;
            AssignProp("", false, bttBtnrestadias_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtnrestadias_Visible), 5, 0), true);
            GXt_char8 = "MARCAS";
            GXt_char7 = "MULTJOR";
            GXt_int9 = 0;
            new pparln40(context ).execute( ref  GXt_char8, ref  GXt_char7, ref  GXt_int9, ref  AV68JornadaMultiple) ;
            AssignAttri("", false, "AV68JornadaMultiple", StringUtil.Str( (decimal)(AV68JornadaMultiple), 1, 0));
            edtavBtnagregarjornada_Visible = AV68JornadaMultiple;
            AssignProp("", false, edtavBtnagregarjornada_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavBtnagregarjornada_Visible), 5, 0), !bGXsfl_53_Refreshing);
            edtavBtneliminarjornada_Visible = AV68JornadaMultiple;
            AssignProp("", false, edtavBtneliminarjornada_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavBtneliminarjornada_Visible), 5, 0), !bGXsfl_53_Refreshing);
            /* Using cursor H000U2 */
            pr_default.execute(0, new Object[] {AV106SdtGlobal.gxTpr_Funid});
            // Status 101 means there are no rows. The break means at most the first row is
            // examined, and with no row the buttons stay as they are.
            while ( (pr_default.getStatus(0) != 101) )
            {
               A81FunId = H000U2_A81FunId[0];
               A1108FunSModMar = H000U2_A1108FunSModMar[0];
               n1108FunSModMar = H000U2_n1108FunSModMar[0];
               // A value of 0 denies editing marks: a warning is queued and the modify, copy and
               // paste buttons are hidden. The jornada buttons are not affected.
               if ( A1108FunSModMar == 0 )
               {
                  GX_msglist.addItem("Aviso: No tiene permitido modificar marcas.");
                  edtavBtnmodificarmarcas_Visible = 0;
                  AssignProp("", false, edtavBtnmodificarmarcas_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavBtnmodificarmarcas_Visible), 5, 0), !bGXsfl_53_Refreshing);
                  edtavBtncopiar_Visible = 0;
                  AssignProp("", false, edtavBtncopiar_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavBtncopiar_Visible), 5, 0), !bGXsfl_53_Refreshing);
                  edtavBtnpegar_Visible = 0;
                  AssignProp("", false, edtavBtnpegar_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavBtnpegar_Visible), 5, 0), !bGXsfl_53_Refreshing);
               }
               break;
            }
            // Releases cursor 0 whether or not a row was found.
            pr_default.close(0);
         }
         // When the character at position 20 of Permisosag is "N" and AV121EsSupervisor is not
         // "S", the error and warning list is hidden. Both conditions are needed.
         if ( StringUtil.StrCmp(StringUtil.Substring( AV106SdtGlobal.gxTpr_Permisosag, 20, 1), "N") == 0 )
         {
            if ( StringUtil.StrCmp(AV121EsSupervisor, "S") != 0 )
            {
               edtavLsterroresavisos_Visible = 0;
               AssignProp("", false, edtavLsterroresavisos_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavLsterroresavisos_Visible), 5, 0), !bGXsfl_53_Refreshing);
            }
         }
      }

      /// <summary>
      /// Refresh routine. It validates dates, applies the supervisor restriction, runs a pending
      /// jornada deletion, then sets button images and the split-schedule column visibility.
      /// </summary>
      protected void E190U2( )
      {
         // Guard so the body runs at most once while gx_refresh_fired stays true.
         if ( gx_refresh_fired )
         {
            return  ;
         }
         gx_refresh_fired = true;
         returnInSub = false;
         /* Refresh Routine */
         if ( StringUtil.StrCmp(AV84Modo, "INS") == 0 )
         {
            /* Execute user subroutine: 'LIMPIARMSG' */
            S112 ();
            if (returnInSub) return;
         }
         // The range error is shown only when a "hasta" date was entered. An empty hasta
         // (MinValue) is allowed even though it compares as earlier, and is replaced by the end of
         // the month further down. Example: desde 10/05 with hasta 01/05 gives the message; desde
         // 10/05 with hasta empty does not.
         if ( DateTimeUtil.ResetTime(AV52FecDesde) > DateTimeUtil.ResetTime(AV53FecHasta) )
         {
            if ( ! ( DateTime.MinValue == AV53FecHasta ) )
            {
               GX_msglist.addItem("La fecha desde debe ser menor que la fecha hasta");
            }
         }
         // The warning applies only when a last settlement date was loaded.
         if ( ! ( DateTime.MinValue == AV96Ultliq ) )
         {
            AV97UltLiqTxt = context.localUtil.DToC( AV96Ultliq, 2, "/");
            // The threshold is 31 days before the settlement date, compared without time and
            // strictly. Example: Ultliq 31/03 in a non-leap year gives 28/02; desde 27/02 warns,
            // desde 28/02 does not.
            if ( DateTimeUtil.ResetTime(AV52FecDesde) < DateTimeUtil.ResetTime(DateTimeUtil.DAdd(AV96Ultliq,-(31))) )
            {
               GX_msglist.addItem("Aviso: La fecha desde es más de un mes anterior a la fecha de la última liquidación confirmada - " + AV97UltLiqTxt + " -");
            }
         }
         // Editing checks apply only outside display mode and only once an employee is chosen
         // (FunId greater than 0).
         if ( StringUtil.StrCmp(AV84Modo, "DSP") != 0 )
         {
            if ( AV57FunId > 0 )
            {
               /* Execute user subroutine: 'DOSUPERVISOREMPLEADO' */
               S122 ();
               if (returnInSub) return;
               // When S122 sets AV120EsSupervisorDelTurno to "S", marks cannot be added for this
               // employee. The message names the employee and the description returned for
               // AV132FunAId, and all six editing buttons are hidden. The deletion branch is
               // skipped.
               if ( StringUtil.StrCmp(AV120EsSupervisorDelTurno, "S") == 0 )
               {
                  GXt_char8 = Gx_msg;
                  new getfunadescripcion(context ).execute(  AV132FunAId, out  GXt_char8) ;
                  // Str with width 9 pads the number, so Trim is needed. Example: FunId 123 gives
                  // "funcionario 123 " followed by the trimmed name.
                  Gx_msg = "No puede agregar marcas porque el funcionario " + StringUtil.Trim( StringUtil.Str( (decimal)(AV57FunId), 9, 0)) + " " + StringUtil.Trim( AV56FunApeNom) + " es supervisor del " + GXt_char8;
                  GX_msglist.addItem(Gx_msg);
                  edtavBtnmodificarmarcas_Visible = 0;
                  AssignProp("", false, edtavBtnmodificarmarcas_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavBtnmodificarmarcas_Visible), 5, 0), !bGXsfl_53_Refreshing);
                  edtavBtncopiar_Visible = 0;
                  AssignProp("", false, edtavBtncopiar_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavBtncopiar_Visible), 5, 0), !bGXsfl_53_Refreshing);
                  edtavBtnpegar_Visible = 0;
                  AssignProp("", false, edtavBtnpegar_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavBtnpegar_Visible), 5, 0), !bGXsfl_53_Refreshing);
                  edtavBtnmodificarcrono_Visible = 0;
                  AssignProp("", false, edtavBtnmodificarcrono_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavBtnmodificarcrono_Visible), 5, 0), !bGXsfl_53_Refreshing);
                  edtavBtnagregarjornada_Visible = 0;
                  AssignProp("", false, edtavBtnagregarjornada_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavBtnagregarjornada_Visible), 5, 0), !bGXsfl_53_Refreshing);
                  edtavBtneliminarjornada_Visible = 0;
                  AssignProp("", false, edtavBtneliminarjornada_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavBtneliminarjornada_Visible), 5, 0), !bGXsfl_53_Refreshing);
               }
               else
               {
                  // A jornada deletion is pending when AV91Proceso is "EliJornada", and it is
                  // handled only once AV92respuesta is non-blank. While the answer is blank, the
                  // request stays pending for a later refresh.
                  if ( StringUtil.StrCmp(AV91Proceso, "EliJornada") == 0 )
                  {
                     if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV92respuesta)) )
                     {
                        // Only the answer "S" performs the deletion. First pgrabacronograma is
                        // called with "B" for the date and jornada on screen, with the remaining
                        // arguments zero or empty. Then pelimarunfun is called with the same date
                        // as both bounds. Both take their arguments by ref, so the screen
                        // variables are published again afterwards.
                        if ( StringUtil.StrCmp(AV92respuesta, "S") == 0 )
                        {
                           GXt_char8 = "B";
                           GXt_char7 = "";
                           GXt_int9 = 0;
                           GXt_decimal10 = 0;
                           GXt_decimal11 = 0;
                           GXt_decimal12 = 0;
                           GXt_decimal13 = 0;
                           GXt_decimal14 = 0;
                           GXt_char5 = "";
                           new pgrabacronograma(context ).execute( ref  GXt_char8, ref  AV75MarFechaPant, ref  AV57FunId, ref  AV83MarNroJornadaPant, ref  GXt_char7, ref  GXt_int9, ref  GXt_decimal10, ref  GXt_decimal11, ref  GXt_decimal12, ref  GXt_decimal13, ref  GXt_decimal14, ref  GXt_char5) ;
                           AssignAttri("", false, "AV75MarFechaPant", context.localUtil.Format(AV75MarFechaPant, "99/99/99"));
                           AssignAttri("", false, "AV57FunId", StringUtil.LTrimStr( (decimal)(AV57FunId), 9, 0));
                           AssignAttri("", false, "AV83MarNroJornadaPant", StringUtil.Str( (decimal)(AV83MarNroJornadaPant), 1, 0));
                           new pelimarunfun(context ).execute( ref  AV75MarFechaPant, ref  AV75MarFechaPant, ref  AV83MarNroJornadaPant, ref  AV57FunId) ;
                           AssignAttri("", false, "AV75MarFechaPant", context.localUtil.Format(AV75MarFechaPant, "99/99/99"));
                           AssignAttri("", false, "AV75MarFechaPant", context.localUtil.Format(AV75MarFechaPant, "99/99/99"));
                           AssignAttri("", false, "AV83MarNroJornadaPant", StringUtil.Str( (decimal)(AV83MarNroJornadaPant), 1, 0));
                           AssignAttri("", false, "AV57FunId", StringUtil.LTrimStr( (decimal)(AV57FunId), 9, 0));
                        }
                        // Any non-blank answer, including a refusal, clears the request, date and
                        // jornada number, so the next refresh does not repeat or re-ask the
                        // deletion.
                        AV92respuesta = "";
                        AssignAttri("", false, "AV92respuesta", AV92respuesta);
                        AV75MarFechaPant = DateTime.MinValue;
                        AssignAttri("", false, "AV75MarFechaPant", context.localUtil.Format(AV75MarFechaPant, "99/99/99"));
                        AV83MarNroJornadaPant = 0;
                        AssignAttri("", false, "AV83MarNroJornadaPant", StringUtil.Str( (decimal)(AV83MarNroJornadaPant), 1, 0));
                        AV91Proceso = "";
                        AssignAttri("", false, "AV91Proceso", AV91Proceso);
                     }
                  }
               }
            }
         }
         // Each button image is resolved through the current theme. Its Bitmap uses the relative
         // URL of the path when the path is non-empty, otherwise the stored URL variable.
         AV38btnModificarMarcas = context.GetImagePath( "7c63c2b9-483e-4035-b512-febf9186a274", "", context.GetTheme( ));
         AssignProp("", false, edtavBtnmodificarmarcas_Internalname, "Bitmap", ((String.IsNullOrEmpty(StringUtil.RTrim( AV38btnModificarMarcas)) ? AV194Btnmodificarmarcas_GXI : context.convertURL( context.PathToRelativeUrl( AV38btnModificarMarcas)))), !bGXsfl_53_Refreshing);
         AssignProp("", false, edtavBtnmodificarmarcas_Internalname, "SrcSet", context.GetImageSrcSet( AV38btnModificarMarcas), true);
         // Keeps the URL form of the same image as the fallback used by the Bitmap expression.
         AV194Btnmodificarmarcas_GXI = GXDbFile.PathToUrl( context.GetImagePath( "7c63c2b9-483e-4035-b512-febf9186a274", "", context.GetTheme( )));
         AssignProp("", false, edtavBtnmodificarmarcas_Internalname, "Bitmap", ((String.IsNullOrEmpty(StringUtil.RTrim( AV38btnModificarMarcas)) ? AV194Btnmodificarmarcas_GXI : context.convertURL( context.PathToRelativeUrl( AV38btnModificarMarcas)))), !bGXsfl_53_Refreshing);
         AssignProp("", false, edtavBtnmodificarmarcas_Internalname, "SrcSet", context.GetImageSrcSet( AV38btnModificarMarcas), true);
         AV37btnModificarCrono = context.GetImagePath( "7c63c2b9-483e-4035-b512-febf9186a274", "", context.GetTheme( ));
         AssignProp("", false, edtavBtnmodificarcrono_Internalname, "Bitmap", ((String.IsNullOrEmpty(StringUtil.RTrim( AV37btnModificarCrono)) ? AV195Btnmodificarcrono_GXI : context.convertURL( context.PathToRelativeUrl( AV37btnModificarCrono)))), !bGXsfl_53_Refreshing);
         AssignProp("", false, edtavBtnmodificarcrono_Internalname, "SrcSet", context.GetImageSrcSet( AV37btnModificarCrono), true);
         AV195Btnmodificarcrono_GXI = GXDbFile.PathToUrl( context.GetImagePath( "7c63c2b9-483e-4035-b512-febf9186a274", "", context.GetTheme( )));
         AssignProp("", false, edtavBtnmodificarcrono_Internalname, "Bitmap", ((String.IsNullOrEmpty(StringUtil.RTrim( AV37btnModificarCrono)) ? AV195Btnmodificarcrono_GXI : context.convertURL( context.PathToRelativeUrl( AV37btnModificarCrono)))), !bGXsfl_53_Refreshing);
         AssignProp("", false, edtavBtnmodificarcrono_Internalname, "SrcSet", context.GetImageSrcSet( AV37btnModificarCrono), true);
         AV35btnCopiar = context.GetImagePath( "2f07a42f-bf6b-4a75-a850-c47bf42f0596", "", context.GetTheme( ));
         AssignProp("", false, edtavBtncopiar_Internalname, "Bitmap", ((String.IsNullOrEmpty(StringUtil.RTrim( AV35btnCopiar)) ? AV196Btncopiar_GXI : context.convertURL( context.PathToRelativeUrl( AV35btnCopiar)))), !bGXsfl_53_Refreshing);
         AssignProp("", false, edtavBtncopiar_Internalname, "SrcSet", context.GetImageSrcSet( AV35btnCopiar), true);
         AV196Btncopiar_GXI = GXDbFile.PathToUrl( context.GetImagePath( "2f07a42f-bf6b-4a75-a850-c47bf42f0596", "", context.GetTheme( )));
         AssignProp("", false, edtavBtncopiar_Internalname, "Bitmap", ((String.IsNullOrEmpty(StringUtil.RTrim( AV35btnCopiar)) ? AV196Btncopiar_GXI : context.convertURL( context.PathToRelativeUrl( AV35btnCopiar)))), !bGXsfl_53_Refreshing);
         AssignProp("", false, edtavBtncopiar_Internalname, "SrcSet", context.GetImageSrcSet( AV35btnCopiar), true);
         AV39btnPegar = context.GetImagePath( "582dcae7-c72e-496c-b1f4-0e4676f20c8d", "", context.GetTheme( ));
         AssignProp("", false, edtavBtnpegar_Internalname, "Bitmap", ((String.IsNullOrEmpty(StringUtil.RTrim( AV39btnPegar)) ? AV197Btnpegar_GXI : context.convertURL( context.PathToRelativeUrl( AV39btnPegar)))), !bGXsfl_53_Refreshing);
         AssignProp("", false, edtavBtnpegar_Internalname, "SrcSet", context.GetImageSrcSet( AV39btnPegar), true);
         AV197Btnpegar_GXI = GXDbFile.PathToUrl( context.GetImagePath( "582dcae7-c72e-496c-b1f4-0e4676f20c8d", "", context.GetTheme( )));
         AssignProp("", false, edtavBtnpegar_Internalname, "Bitmap", ((String.IsNullOrEmpty(StringUtil.RTrim( AV39btnPegar)) ? AV197Btnpegar_GXI : context.convertURL( context.PathToRelativeUrl( AV39btnPegar)))), !bGXsfl_53_Refreshing);
         AssignProp("", false, edtavBtnpegar_Internalname, "SrcSet", context.GetImageSrcSet( AV39btnPegar), true);
         // AV85par is reset to false on every refresh.
         AV85par = false;
         AssignAttri("", false, "AV85par", AV85par);
         // An empty hasta is replaced by the last day of the month of desde for the split-shift
         // lookup only; AV53FecHasta itself is not changed. Example: desde 15/02/2024 gives
         // 29/02/2024.
         if ( DateTime.MinValue == AV53FecHasta )
         {
            AV54FecHastaAux = DateTimeUtil.DateEndOfMonth( AV52FecDesde);
            AssignAttri("", false, "AV54FecHastaAux", context.localUtil.Format(AV54FecHastaAux, "99/99/99"));
         }
         else
         {
            AV54FecHastaAux = AV53FecHasta;
            AssignAttri("", false, "AV54FecHastaAux", context.localUtil.Format(AV54FecHastaAux, "99/99/99"));
         }
         // The booleans are converted to short 1 or 0 because pprefpartidos returns its two flags
         // as short out parameters. Their incoming values are overwritten by the call.
         GXt_int9 = (short)(Convert.ToInt16(AV104hayMarcasPartidas ? (short)(1) : (short)(0)));
         GXt_int6 = (short)(Convert.ToInt16(AV103hayHorarioPartido ? (short)(1) : (short)(0)));
         // FunId is passed as both the lower and upper bound, so the lookup covers a single
         // employee over desde through the computed hasta.
         new pprefpartidos(context ).execute( AV57FunId,  AV57FunId,  AV52FecDesde,  AV54FecHastaAux, out  GXt_int9, out  GXt_int6) ;
         AV104hayMarcasPartidas = (bool)(Convert.ToBoolean(GXt_int9));
         AV103hayHorarioPartido = (bool)(Convert.ToBoolean(GXt_int6));
         // The second in and out columns of the schedule are shown only when the period has a
         // split schedule, and the second columns of the marks only when it has split marks. A
         // zero from pprefpartidos hides them.
         edtavHmhing2str_Visible = (AV103hayHorarioPartido ? 1 : 0);
         AssignProp("", false, edtavHmhing2str_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavHmhing2str_Visible), 5, 0), !bGXsfl_53_Refreshing);
         edtavHmhsal2str_Visible = (AV103hayHorarioPartido ? 1 : 0);
         AssignProp("", false, edtavHmhsal2str_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavHmhsal2str_Visible), 5, 0), !bGXsfl_53_Refreshing);
         edtavMarhing2str_Visible = (AV104hayMarcasPartidas ? 1 : 0);
         AssignProp("", false, edtavMarhing2str_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavMarhing2str_Visible), 5, 0), !bGXsfl_53_Refreshing);
         edtavMarhsal2str_Visible = (AV104hayMarcasPartidas ? 1 : 0);
         AssignProp("", false, edtavMarhsal2str_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavMarhsal2str_Visible), 5, 0), !bGXsfl_53_Refreshing);
      }

   }

}
