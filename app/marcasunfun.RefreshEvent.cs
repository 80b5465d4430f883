 /*
  * Runs the page's refresh logic, at most once while gx_refresh_fired stays set. It checks the
  * date range and warns when the start date falls more than 31 days before the last confirmed
  * settlement. Outside display mode, with a worker selected, it either hides the editing buttons
  * when that worker supervises the shift or carries out a day deletion the user has confirmed. It
  * then reloads the button images, works out an effective end date, and asks pprefpartidos whether
  * split schedules or split marks exist, so it can show or hide the second entry and exit columns.
  * Each changed variable is sent to the client with AssignAttri or AssignProp, and the hashed ones
  * also get their gxhash_ hidden field rewritten with a token from GetSecureSignedToken.
  */
 using GeneXus.Application;
 using GeneXus.Data;
 using GeneXus.Http;
 using GeneXus.Http.Client;
 using GeneXus.Metadata;
 using GeneXus.Procedure;
 using GeneXus.Resources;
 using GeneXus.Utils;
 using System;
 using System.CodeDom.Compiler;
 using GeneXus.Programs;
 using System.Web;
 using System.Web.UI;
 using System.Web.SessionState;
namespace GeneXus.Programs {
   public partial class marcasunfun : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Once gx_refresh_fired is true, later calls return at once. This keeps messages and
      /// procedure calls from repeating while the flag stays set.
      /// </summary>
      protected void E204J2( )
      {
         if ( gx_refresh_fired )
         {
            return  ;
         }
         gx_refresh_fired = true;
         // S112 and S122 can set returnInSub. The method returns right after either call when they
         // do, so nothing that follows is applied, including the image, column and visibility
         // updates.
         returnInSub = false;
         /* Refresh Routine */
         if ( StringUtil.StrCmp(AV103Modo, "INS") == 0 )
         {
            // S112 runs only in insert mode ("INS"), before any of the date checks.
            S112 ();
            if (returnInSub) return;
         }
         // Time parts are dropped, so two values on the same day compare as equal. An empty end
         // date (DateTime.MinValue) skips this check, because it is replaced later by the end of
         // the start month. The error message is added, but the refresh still continues.
         if ( DateTimeUtil.ResetTime ( AV56FecDesde ) > DateTimeUtil.ResetTime ( AV58FecHasta ) && ! ( ( DateTime.MinValue == AV58FecHasta ) ) )
         {
            GX_msglist.addItem("La fecha desde debe ser menor que la fecha hasta");
         }
         // With no last settlement date (MinValue), neither the text nor the warning is produced.
         if ( ! ( DateTime.MinValue == AV120Ultliq ) )
         {
            AV121UltLiqTxt = context.localUtil.DToC( AV120Ultliq, 2, "/");
            // The threshold is the last settlement minus 31 days. If the last settlement is on day
            // 15 of a 30-day month, the threshold is day 15 of the previous 31-day month. A start
            // on day 14 of that month warns; a start on day 15 does not.
            if ( DateTimeUtil.ResetTime ( AV56FecDesde ) < DateTimeUtil.ResetTime ( DateTimeUtil.DAdd( AV120Ultliq ,(-(31))) ) )
            {
               GX_msglist.addItem("Aviso: La fecha desde es más de un mes anterior a la fecha de la última liquidación confirmada - " + AV121UltLiqTxt + " -");
            }
         }
         if ( StringUtil.StrCmp(AV103Modo, "DSP") != 0 )
         {
            if ( AV62FunId > 0 )
            {
               // S122 runs before AV54EsSupervisorDelTurno is read. It can end the refresh early
               // through returnInSub.
               S122 ();
               if (returnInSub) return;
               if ( StringUtil.StrCmp(AV54EsSupervisorDelTurno, "S") == 0 )
               {
                  // GXt_char8 is filled by getfunadescripcion for AV131FunAId, and that value
                  // replaces the copy of Gx_msg. The message joins the trimmed worker id
                  // (formatted to 9 digits, no decimals), the trimmed name and that description.
                  GXt_char8 = Gx_msg;
                  new getfunadescripcion(context ).execute(  AV131FunAId, out  GXt_char8) ;
                  Gx_msg = "No puede agregar marcas porque el funcionario " + StringUtil.Trim( StringUtil.Str( (decimal)(AV62FunId), 9, 0)) + " " + StringUtil.Trim( AV61FunApeNom) + " es supervisor del " + GXt_char8;
                  GX_msglist.addItem(Gx_msg);
                  // All six editing buttons are hidden by setting each Visible field to 0 and
                  // sending it with AssignProp. Nothing in this method sets them back to 1.
                  edtavBtnmodificarmarcas_Visible = 0;
                  AssignProp("", false, edtavBtnmodificarmarcas_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavBtnmodificarmarcas_Visible), 5, 0), !bGXsfl_58_Refreshing);
                  edtavBtncopiar_Visible = 0;
                  AssignProp("", false, edtavBtncopiar_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavBtncopiar_Visible), 5, 0), !bGXsfl_58_Refreshing);
                  edtavBtnpegar_Visible = 0;
                  AssignProp("", false, edtavBtnpegar_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavBtnpegar_Visible), 5, 0), !bGXsfl_58_Refreshing);
                  edtavBtnmodificarcrono_Visible = 0;
                  AssignProp("", false, edtavBtnmodificarcrono_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavBtnmodificarcrono_Visible), 5, 0), !bGXsfl_58_Refreshing);
                  edtavBtnagregarjornada_Visible = 0;
                  AssignProp("", false, edtavBtnagregarjornada_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavBtnagregarjornada_Visible), 5, 0), !bGXsfl_58_Refreshing);
                  edtavBtneliminarjornada_Visible = 0;
                  AssignProp("", false, edtavBtneliminarjornada_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavBtneliminarjornada_Visible), 5, 0), !bGXsfl_58_Refreshing);
               }
               else
               {
                  // The pending deletion is handled only when AV111Proceso is "EliJornada" and
                  // AV113respuesta is not blank. Any non-blank answer clears the pending state,
                  // but only "S" actually deletes.
                  if ( StringUtil.StrCmp(AV111Proceso, "EliJornada") == 0 )
                  {
                     if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV113respuesta)) )
                     {
                        if ( StringUtil.StrCmp(AV113respuesta, "S") == 0 )
                        {
                           // pgrabacronograma is called with "B" as its first argument and the
                           // worker, date and day number. All other arguments are empty strings or
                           // zeros held in temporaries, because the call takes everything by ref.
                           GXt_char8 = "B";
                           GXt_char7 = "";
                           GXt_int9 = 0;
                           GXt_decimal10 = 0;
                           GXt_decimal11 = 0;
                           GXt_decimal12 = 0;
                           GXt_decimal13 = 0;
                           GXt_decimal14 = 0;
                           GXt_char5 = "";
                           new pgrabacronograma(context ).execute( ref  GXt_char8, ref  AV89MarFechaPant, ref  AV62FunId, ref  AV101MarNroJornadaPant, ref  GXt_char7, ref  GXt_int9, ref  GXt_decimal10, ref  GXt_decimal11, ref  GXt_decimal12, ref  GXt_decimal13, ref  GXt_decimal14, ref  GXt_char5) ;
                           // Date, worker and day number are passed by ref, so their values after
                           // the call are sent to the client again and their hashes are rewritten.
                           AssignAttri("", false, "AV89MarFechaPant", context.localUtil.Format(AV89MarFechaPant, "99/99/99"));
                           GxWebStd.gx_hidden_field( context, "gxhash_vMARFECHAPANT", GetSecureSignedToken( "", AV89MarFechaPant, context));
                           AssignAttri("", false, "AV62FunId", StringUtil.LTrimStr( (decimal)(AV62FunId), 9, 0));
                           AssignAttri("", false, "AV101MarNroJornadaPant", StringUtil.Str( (decimal)(AV101MarNroJornadaPant), 1, 0));
                           GxWebStd.gx_hidden_field( context, "gxhash_vMARNROJORNADAPANT", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV101MarNroJornadaPant), "9"), context));
                           // pelimarunfun receives the same date as both of its first two
                           // arguments, along with the day number and worker. After it returns,
                           // the date, day number and worker are sent to the client again.
                           new pelimarunfun(context ).execute( ref  AV89MarFechaPant, ref  AV89MarFechaPant, ref  AV101MarNroJornadaPant, ref  AV62FunId) ;
                           AssignAttri("", false, "AV89MarFechaPant", context.localUtil.Format(AV89MarFechaPant, "99/99/99"));
                           GxWebStd.gx_hidden_field( context, "gxhash_vMARFECHAPANT", GetSecureSignedToken( "", AV89MarFechaPant, context));
                           AssignAttri("", false, "AV89MarFechaPant", context.localUtil.Format(AV89MarFechaPant, "99/99/99"));
                           GxWebStd.gx_hidden_field( context, "gxhash_vMARFECHAPANT", GetSecureSignedToken( "", AV89MarFechaPant, context));
                           AssignAttri("", false, "AV101MarNroJornadaPant", StringUtil.Str( (decimal)(AV101MarNroJornadaPant), 1, 0));
                           GxWebStd.gx_hidden_field( context, "gxhash_vMARNROJORNADAPANT", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV101MarNroJornadaPant), "9"), context));
                           AssignAttri("", false, "AV62FunId", StringUtil.LTrimStr( (decimal)(AV62FunId), 9, 0));
                        }
                        // Blanking the answer and the process name, and zeroing the date and day
                        // number, stops the deletion from running again on the next refresh,
                        // because the block needs "EliJornada" and a non-blank answer.
                        AV113respuesta = "";
                        AssignAttri("", false, "AV113respuesta", AV113respuesta);
                        GxWebStd.gx_hidden_field( context, "gxhash_vRESPUESTA", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV113respuesta, "")), context));
                        AV89MarFechaPant = DateTime.MinValue;
                        AssignAttri("", false, "AV89MarFechaPant", context.localUtil.Format(AV89MarFechaPant, "99/99/99"));
                        GxWebStd.gx_hidden_field( context, "gxhash_vMARFECHAPANT", GetSecureSignedToken( "", AV89MarFechaPant, context));
                        AV101MarNroJornadaPant = 0;
                        AssignAttri("", false, "AV101MarNroJornadaPant", StringUtil.Str( (decimal)(AV101MarNroJornadaPant), 1, 0));
                        GxWebStd.gx_hidden_field( context, "gxhash_vMARNROJORNADAPANT", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV101MarNroJornadaPant), "9"), context));
                        AV111Proceso = "";
                        AssignAttri("", false, "AV111Proceso", AV111Proceso);
                        GxWebStd.gx_hidden_field( context, "gxhash_vPROCESO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV111Proceso, "")), context));
                     }
                  }
               }
            }
         }
         // For each button, Bitmap and SrcSet are sent twice. The first Bitmap falls back to the
         // old _GXI value only if the fresh path is blank. The _GXI value is then recomputed from
         // the same image and the properties are sent again. Modify-marks and modify-schedule use
         // the same image id.
         AV39btnModificarMarcas = context.GetImagePath( "7c63c2b9-483e-4035-b512-febf9186a274", "", context.GetTheme( ));
         AssignProp("", false, edtavBtnmodificarmarcas_Internalname, "Bitmap", (String.IsNullOrEmpty(StringUtil.RTrim( AV39btnModificarMarcas)) ? AV154Btnmodificarmarcas_GXI : context.convertURL( context.PathToRelativeUrl( AV39btnModificarMarcas))), !bGXsfl_58_Refreshing);
         AssignProp("", false, edtavBtnmodificarmarcas_Internalname, "SrcSet", context.GetImageSrcSet( AV39btnModificarMarcas), true);
         AV154Btnmodificarmarcas_GXI = GXDbFile.PathToUrl( context.GetImagePath( "7c63c2b9-483e-4035-b512-febf9186a274", "", context.GetTheme( )));
         AssignProp("", false, edtavBtnmodificarmarcas_Internalname, "Bitmap", (String.IsNullOrEmpty(StringUtil.RTrim( AV39btnModificarMarcas)) ? AV154Btnmodificarmarcas_GXI : context.convertURL( context.PathToRelativeUrl( AV39btnModificarMarcas))), !bGXsfl_58_Refreshing);
         AssignProp("", false, edtavBtnmodificarmarcas_Internalname, "SrcSet", context.GetImageSrcSet( AV39btnModificarMarcas), true);
         AV38btnModificarCrono = context.GetImagePath( "7c63c2b9-483e-4035-b512-febf9186a274", "", context.GetTheme( ));
         AssignProp("", false, edtavBtnmodificarcrono_Internalname, "Bitmap", (String.IsNullOrEmpty(StringUtil.RTrim( AV38btnModificarCrono)) ? AV155Btnmodificarcrono_GXI : context.convertURL( context.PathToRelativeUrl( AV38btnModificarCrono))), !bGXsfl_58_Refreshing);
         AssignProp("", false, edtavBtnmodificarcrono_Internalname, "SrcSet", context.GetImageSrcSet( AV38btnModificarCrono), true);
         AV155Btnmodificarcrono_GXI = GXDbFile.PathToUrl( context.GetImagePath( "7c63c2b9-483e-4035-b512-febf9186a274", "", context.GetTheme( )));
         AssignProp("", false, edtavBtnmodificarcrono_Internalname, "Bitmap", (String.IsNullOrEmpty(StringUtil.RTrim( AV38btnModificarCrono)) ? AV155Btnmodificarcrono_GXI : context.convertURL( context.PathToRelativeUrl( AV38btnModificarCrono))), !bGXsfl_58_Refreshing);
         AssignProp("", false, edtavBtnmodificarcrono_Internalname, "SrcSet", context.GetImageSrcSet( AV38btnModificarCrono), true);
         // The copy and paste buttons follow the same two-step pattern, each with its own image
         // id.
         AV36btnCopiar = context.GetImagePath( "2f07a42f-bf6b-4a75-a850-c47bf42f0596", "", context.GetTheme( ));
         AssignProp("", false, edtavBtncopiar_Internalname, "Bitmap", (String.IsNullOrEmpty(StringUtil.RTrim( AV36btnCopiar)) ? AV156Btncopiar_GXI : context.convertURL( context.PathToRelativeUrl( AV36btnCopiar))), !bGXsfl_58_Refreshing);
         AssignProp("", false, edtavBtncopiar_Internalname, "SrcSet", context.GetImageSrcSet( AV36btnCopiar), true);
         AV156Btncopiar_GXI = GXDbFile.PathToUrl( context.GetImagePath( "2f07a42f-bf6b-4a75-a850-c47bf42f0596", "", context.GetTheme( )));
         AssignProp("", false, edtavBtncopiar_Internalname, "Bitmap", (String.IsNullOrEmpty(StringUtil.RTrim( AV36btnCopiar)) ? AV156Btncopiar_GXI : context.convertURL( context.PathToRelativeUrl( AV36btnCopiar))), !bGXsfl_58_Refreshing);
         AssignProp("", false, edtavBtncopiar_Internalname, "SrcSet", context.GetImageSrcSet( AV36btnCopiar), true);
         AV40btnPegar = context.GetImagePath( "582dcae7-c72e-496c-b1f4-0e4676f20c8d", "", context.GetTheme( ));
         AssignProp("", false, edtavBtnpegar_Internalname, "Bitmap", (String.IsNullOrEmpty(StringUtil.RTrim( AV40btnPegar)) ? AV157Btnpegar_GXI : context.convertURL( context.PathToRelativeUrl( AV40btnPegar))), !bGXsfl_58_Refreshing);
         AssignProp("", false, edtavBtnpegar_Internalname, "SrcSet", context.GetImageSrcSet( AV40btnPegar), true);
         AV157Btnpegar_GXI = GXDbFile.PathToUrl( context.GetImagePath( "582dcae7-c72e-496c-b1f4-0e4676f20c8d", "", context.GetTheme( )));
         AssignProp("", false, edtavBtnpegar_Internalname, "Bitmap", (String.IsNullOrEmpty(StringUtil.RTrim( AV40btnPegar)) ? AV157Btnpegar_GXI : context.convertURL( context.PathToRelativeUrl( AV40btnPegar))), !bGXsfl_58_Refreshing);
         AssignProp("", false, edtavBtnpegar_Internalname, "SrcSet", context.GetImageSrcSet( AV40btnPegar), true);
         // AV104par is reset to false on every refresh that gets this far, and its hash is
         // rewritten.
         AV104par = false;
         AssignAttri("", false, "AV104par", AV104par);
         GxWebStd.gx_hidden_field( context, "gxhash_vPAR", GetSecureSignedToken( "", AV104par, context));
         // An empty end date becomes the last day of the start month. For example, a start on day
         // 10 of a 30-day month gives day 30. A set end date is used as it is.
         if ( ( DateTime.MinValue == AV58FecHasta ) )
         {
            AV59FecHastaAux = DateTimeUtil.DateEndOfMonth( AV56FecDesde);
            AssignAttri("", false, "AV59FecHastaAux", context.localUtil.Format(AV59FecHastaAux, "99/99/99"));
            GxWebStd.gx_hidden_field( context, "gxhash_vFECHASTAAUX", GetSecureSignedToken( "", AV59FecHastaAux, context));
         }
         else
         {
            AV59FecHastaAux = AV58FecHasta;
            AssignAttri("", false, "AV59FecHastaAux", context.localUtil.Format(AV59FecHastaAux, "99/99/99"));
            GxWebStd.gx_hidden_field( context, "gxhash_vFECHASTAAUX", GetSecureSignedToken( "", AV59FecHastaAux, context));
         }
         // The flags are converted to short because pprefpartidos returns them through out
         // parameters. Their previous values are therefore discarded. AV62FunId is passed as both
         // bounds, so only the selected worker is checked, across the start date and the effective
         // end date.
         GXt_int9 = (short)(Convert.ToInt16(AV69hayMarcasPartidas));
         GXt_int6 = (short)(Convert.ToInt16(AV68hayHorarioPartido));
         new pprefpartidos(context ).execute(  AV62FunId,  AV62FunId,  AV56FecDesde,  AV59FecHastaAux, out  GXt_int9, out  GXt_int6) ;
         // A nonzero short becomes true, and zero becomes false.
         AV69hayMarcasPartidas = (bool)(Convert.ToBoolean(GXt_int9));
         AV68hayHorarioPartido = (bool)(Convert.ToBoolean(GXt_int6));
         // AV68hayHorarioPartido controls the edtavHmhing2str and edtavHmhsal2str columns.
         // AV69hayMarcasPartidas controls edtavMarhing2str and edtavMarhsal2str. A value of 1
         // shows the column and 0 hides it.
         edtavHmhing2str_Visible = (AV68hayHorarioPartido ? 1 : 0);
         AssignProp("", false, edtavHmhing2str_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavHmhing2str_Visible), 5, 0), !bGXsfl_58_Refreshing);
         edtavHmhsal2str_Visible = (AV68hayHorarioPartido ? 1 : 0);
         AssignProp("", false, edtavHmhsal2str_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavHmhsal2str_Visible), 5, 0), !bGXsfl_58_Refreshing);
         edtavMarhing2str_Visible = (AV69hayMarcasPartidas ? 1 : 0);
         AssignProp("", false, edtavMarhing2str_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavMarhing2str_Visible), 5, 0), !bGXsfl_58_Refreshing);
         edtavMarhsal2str_Visible = (AV69hayMarcasPartidas ? 1 : 0);
         AssignProp("", false, edtavMarhsal2str_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavMarhsal2str_Visible), 5, 0), !bGXsfl_58_Refreshing);
         // The observations column is shown only when both flags are exactly "S". Any other value,
         // blank included, hides it, and both branches send the new visibility.
         if ( StringUtil.StrCmp(AV53EsSupervisor, "S") == 0 && StringUtil.StrCmp(AV148ReqSup, "S") == 0 )
         {
            edtavCroobservaciones_Visible = 1;
            AssignProp("", false, edtavCroobservaciones_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCroobservaciones_Visible), 5, 0), !bGXsfl_58_Refreshing);
         }
         else
         {
            edtavCroobservaciones_Visible = 0;
            AssignProp("", false, edtavCroobservaciones_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCroobservaciones_Visible), 5, 0), !bGXsfl_58_Refreshing);
         }
      }
   }
}
