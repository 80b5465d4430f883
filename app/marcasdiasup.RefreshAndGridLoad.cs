/*
 * Builds and saves a supervisor's daily view of employees' clock-in and clock-out marks. The
 * refresh handler checks the chosen date, derives its Spanish weekday name, sets which columns and
 * buttons are shown, resets the row parity flag and loads a concept vector. The load handler runs
 * only if refresh left AV42error at "N": it reads one row per mark record of each supervised
 * employee for that date, runs several subroutines per record and sends a row to the grid when the
 * record passes the concept check. The save handler writes one row's marks, but only for dates
 * after the closing date. Any subroutine that sets returnInSub ends the running handler early.
 */
using GeneXus.Http;
using GeneXus.Utils;
using System;
using System.Web;
using System.Web.UI;
namespace GeneXus.Programs
{
   public partial class marcasdiasup : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      protected void E14542( )
      {
         // Once gx_refresh_fired is true, later calls return at once, so the body runs at most
         // once until something else clears the flag.
         if ( gx_refresh_fired )
         {
            return  ;
         }
         gx_refresh_fired = true;
         /* Refresh Routine */
         returnInSub = false;
         // The error flag starts at "N" on every refresh; E15542 loads rows only when it is still
         // "N" afterwards.
         AV42error = "N";
         this.AssignAttri("", false, "AV42error", AV42error);
         // Sends a signed token of the current value in a hidden field, so the value posted back
         // can be checked against it; the same pattern follows every protected variable below.
         GxWebStd.gx_hidden_field( context, "gxhash_vERROR", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV42error, "")), context));
         // DateTime.MinValue is the empty date: a message is queued, the weekday is cleared and
         // the error flag becomes "S", which stops E15542 from loading rows.
         if ( AV46Fecha == DateTime.MinValue )
         {
            GX_msglist.addItem("Debe indicar una fecha");
            AV91MarDiaSemana = "";
            this.AssignAttri("", false, "AV91MarDiaSemana", AV91MarDiaSemana);
            AV42error = "S";
            this.AssignAttri("", false, "AV42error", AV42error);
            GxWebStd.gx_hidden_field( context, "gxhash_vERROR", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV42error, "")), context));
         }
         else
         {
            // CDow with "spa" gives the weekday name of the chosen date in Spanish.
            AV91MarDiaSemana = DateTimeUtil.CDow( AV46Fecha, "spa");
            this.AssignAttri("", false, "AV91MarDiaSemana", AV91MarDiaSemana);
         }
         // Runs even when the date is empty, with zeros as its first two arguments and the same
         // date as both range ends; its two out flags decide the visibility of the second in/out
         // columns below.
         new pprefpartidos(context ).execute(  0,  0,  AV46Fecha,  AV46Fecha, out  AV69hayMarcasPartidas, out  AV67hayHorarioPartido) ;
         // The StrToBool/BoolToStr round trip leaves the flag unchanged, so the column is 1
         // (shown) when the flag is true and 0 (hidden) when false; schedule columns follow
         // AV67hayHorarioPartido, mark columns follow AV69hayMarcasPartidas.
         edtavHmhing2str_Visible = (int)(StringUtil.StrToBool( StringUtil.BoolToStr( Convert.ToBoolean( AV67hayHorarioPartido))) ? 1 : 0);
         AssignProp("", false, edtavHmhing2str_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavHmhing2str_Visible), 5, 0), !bGXsfl_32_Refreshing);
         edtavHmhsal2str_Visible = (int)(StringUtil.StrToBool( StringUtil.BoolToStr( Convert.ToBoolean( AV67hayHorarioPartido))) ? 1 : 0);
         AssignProp("", false, edtavHmhsal2str_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavHmhsal2str_Visible), 5, 0), !bGXsfl_32_Refreshing);
         edtavMarhing2str_Visible = (int)(StringUtil.StrToBool( StringUtil.BoolToStr( Convert.ToBoolean( AV69hayMarcasPartidas))) ? 1 : 0);
         AssignProp("", false, edtavMarhing2str_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavMarhing2str_Visible), 5, 0), !bGXsfl_32_Refreshing);
         edtavMarhsal2str_Visible = (int)(StringUtil.StrToBool( StringUtil.BoolToStr( Convert.ToBoolean( AV69hayMarcasPartidas))) ? 1 : 0);
         AssignProp("", false, edtavMarhsal2str_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavMarhsal2str_Visible), 5, 0), !bGXsfl_32_Refreshing);
         // Any nonzero AV87JornadaMultiple shows the delete-journey button, for example 2 gives 1
         // and 0 gives 0; E15542 still hides it on the supervisor's own rows.
         edtavBtnelijornada_Visible = (AV87JornadaMultiple!=0) ? 1 : 0;
         AssignProp("", false, edtavBtnelijornada_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavBtnelijornada_Visible), 5, 0), !bGXsfl_32_Refreshing);
         // Each button image is resolved from an image id and the current theme; when the path
         // trims to empty, the matching _GXI URL is used as the bitmap instead.
         AV31btnModificarMarcas = context.GetImagePath( "7c63c2b9-483e-4035-b512-febf9186a274", "", context.GetTheme( ));
         AssignProp("", false, edtavBtnmodificarmarcas_Internalname, "Bitmap", (String.IsNullOrEmpty(StringUtil.RTrim( AV31btnModificarMarcas)) ? AV153Btnmodificarmarcas_GXI : context.convertURL( context.PathToRelativeUrl( AV31btnModificarMarcas))), !bGXsfl_32_Refreshing);
         AssignProp("", false, edtavBtnmodificarmarcas_Internalname, "SrcSet", context.GetImageSrcSet( AV31btnModificarMarcas), true);
         // The _GXI variable then holds the URL form of the same image and the bitmap is assigned
         // again with it.
         AV153Btnmodificarmarcas_GXI = GXDbFile.PathToUrl( context.GetImagePath( "7c63c2b9-483e-4035-b512-febf9186a274", "", context.GetTheme( )));
         AssignProp("", false, edtavBtnmodificarmarcas_Internalname, "Bitmap", (String.IsNullOrEmpty(StringUtil.RTrim( AV31btnModificarMarcas)) ? AV153Btnmodificarmarcas_GXI : context.convertURL( context.PathToRelativeUrl( AV31btnModificarMarcas))), !bGXsfl_32_Refreshing);
         AssignProp("", false, edtavBtnmodificarmarcas_Internalname, "SrcSet", context.GetImageSrcSet( AV31btnModificarMarcas), true);
         AV30btnModificarCrono = context.GetImagePath( "7c63c2b9-483e-4035-b512-febf9186a274", "", context.GetTheme( ));
         AssignProp("", false, edtavBtnmodificarcrono_Internalname, "Bitmap", (String.IsNullOrEmpty(StringUtil.RTrim( AV30btnModificarCrono)) ? AV154Btnmodificarcrono_GXI : context.convertURL( context.PathToRelativeUrl( AV30btnModificarCrono))), !bGXsfl_32_Refreshing);
         AssignProp("", false, edtavBtnmodificarcrono_Internalname, "SrcSet", context.GetImageSrcSet( AV30btnModificarCrono), true);
         AV154Btnmodificarcrono_GXI = GXDbFile.PathToUrl( context.GetImagePath( "7c63c2b9-483e-4035-b512-febf9186a274", "", context.GetTheme( )));
         AssignProp("", false, edtavBtnmodificarcrono_Internalname, "Bitmap", (String.IsNullOrEmpty(StringUtil.RTrim( AV30btnModificarCrono)) ? AV154Btnmodificarcrono_GXI : context.convertURL( context.PathToRelativeUrl( AV30btnModificarCrono))), !bGXsfl_32_Refreshing);
         AssignProp("", false, edtavBtnmodificarcrono_Internalname, "SrcSet", context.GetImageSrcSet( AV30btnModificarCrono), true);
         AV28btnCopiar = context.GetImagePath( "2f07a42f-bf6b-4a75-a850-c47bf42f0596", "", context.GetTheme( ));
         AssignProp("", false, edtavBtncopiar_Internalname, "Bitmap", (String.IsNullOrEmpty(StringUtil.RTrim( AV28btnCopiar)) ? AV155Btncopiar_GXI : context.convertURL( context.PathToRelativeUrl( AV28btnCopiar))), !bGXsfl_32_Refreshing);
         AssignProp("", false, edtavBtncopiar_Internalname, "SrcSet", context.GetImageSrcSet( AV28btnCopiar), true);
         AV155Btncopiar_GXI = GXDbFile.PathToUrl( context.GetImagePath( "2f07a42f-bf6b-4a75-a850-c47bf42f0596", "", context.GetTheme( )));
         AssignProp("", false, edtavBtncopiar_Internalname, "Bitmap", (String.IsNullOrEmpty(StringUtil.RTrim( AV28btnCopiar)) ? AV155Btncopiar_GXI : context.convertURL( context.PathToRelativeUrl( AV28btnCopiar))), !bGXsfl_32_Refreshing);
         AssignProp("", false, edtavBtncopiar_Internalname, "SrcSet", context.GetImageSrcSet( AV28btnCopiar), true);
         AV32btnPegar = context.GetImagePath( "582dcae7-c72e-496c-b1f4-0e4676f20c8d", "", context.GetTheme( ));
         AssignProp("", false, edtavBtnpegar_Internalname, "Bitmap", (String.IsNullOrEmpty(StringUtil.RTrim( AV32btnPegar)) ? AV156Btnpegar_GXI : context.convertURL( context.PathToRelativeUrl( AV32btnPegar))), !bGXsfl_32_Refreshing);
         AssignProp("", false, edtavBtnpegar_Internalname, "SrcSet", context.GetImageSrcSet( AV32btnPegar), true);
         AV156Btnpegar_GXI = GXDbFile.PathToUrl( context.GetImagePath( "582dcae7-c72e-496c-b1f4-0e4676f20c8d", "", context.GetTheme( )));
         AssignProp("", false, edtavBtnpegar_Internalname, "Bitmap", (String.IsNullOrEmpty(StringUtil.RTrim( AV32btnPegar)) ? AV156Btnpegar_GXI : context.convertURL( context.PathToRelativeUrl( AV32btnPegar))), !bGXsfl_32_Refreshing);
         AssignProp("", false, edtavBtnpegar_Internalname, "SrcSet", context.GetImageSrcSet( AV32btnPegar), true);
         // The parity flag starts false on every refresh; E15542 flips it once per mark record
         // read.
         AV121par = false;
         this.AssignAttri("", false, "AV121par", AV121par);
         GxWebStd.gx_hidden_field( context, "gxhash_vPAR", GetSecureSignedToken( "", AV121par, context));
         // Inside this file AV70hayOrden is only ever set, to true, in E15542 when an employee has
         // a nonzero order, so the order column shows here once a load has found such an employee.
         if ( ! AV70hayOrden )
         {
            edtavFunordpmov_Visible = 0;
            AssignProp("", false, edtavFunordpmov_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavFunordpmov_Visible), 5, 0), !bGXsfl_32_Refreshing);
         }
         else
         {
            edtavFunordpmov_Visible = 1;
            AssignProp("", false, edtavFunordpmov_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavFunordpmov_Visible), 5, 0), !bGXsfl_32_Refreshing);
         }
         // If S122 sets returnInSub, the concept vector below is not rebuilt.
         S122 ();
         if (returnInSub) return;
         // Clears all 9999 slots; the loop counter is 1-based, so it writes indexes 0 through
         // 9998.
         GX_I = 1;
         while ( GX_I <= 9999 )
         {
            AV143VecConHorMarcas[GX_I-1] = (short)(0);
            GX_I = (int)(GX_I+1);
         }
         // pmovmar1 is called with 1 as its first argument, fills the vector by reference and
         // returns a count through the temporary; Convert.ToInt16 throws if that count exceeds
         // 32767, and the field is shown with up to four digits.
         GXt_int11 = AV146xConceptos;
         new pmovmar1(context ).execute(  1, ref  AV143VecConHorMarcas, ref  GXt_int11) ;
         AV146xConceptos = (short)(Convert.ToInt16(GXt_int11));
         this.AssignAttri("", false, "AV146xConceptos", StringUtil.LTrimStr( (decimal)(AV146xConceptos), 4, 0));
         GxWebStd.gx_hidden_field( context, "gxhash_vXCONCEPTOS", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV146xConceptos), "ZZZ9"), context));
         // Pushes the filter structure to the Ajax response so the client keeps its current
         // values.
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV23SDTMarcasDiaFiltros", AV23SDTMarcasDiaFiltros);
      }

      /// <summary>
      /// Fills the grid. Per supervised employee it opens cursor 1 for the date and that employee,
      /// copies each record into the row variables, runs the row subroutines and emits the row only
      /// when S164 marks it as supervised.
      /// </summary>
      private void E15542( )
      {
         returnInSub = false;
         // When refresh set the error flag to "S" no rows are read; only the two Ajax assignments
         // at the end run.
         if ( StringUtil.StrCmp(AV42error, "N") == 0 )
         {
            // The session list and the any-rows flag restart empty on every load.
            AV132SDTMarDiaFuncs.Clear();
            AV66hayDatos = false;
            // Gets the employees supervised by the current user, passing "MA" as the second
            // argument; the list is used only when AV43es comes back "S".
            new funidessupervisor(context ).execute(  AV22SdtGlobal.gxTpr_Funid,  "MA", out  AV43es, out  AV21SDTFuncSupervisados) ;
            if ( StringUtil.StrCmp(AV43es, "S") == 0 )
            {
               // Sorting by FunAValor, then FunOrdPMov, then FunId keeps employees of the same
               // group together and ordered inside it.
               AV21SDTFuncSupervisados.Sort("FunAValor, FunOrdPMov, FunId");
               // The collection is indexed from 1, so the loop runs from 1 to Count inclusive; an
               // empty list reads nothing.
               AV157GXV1 = 1;
               while ( AV157GXV1 <= AV21SDTFuncSupervisados.Count )
               {
                  AV131SDTFuncSupervisadosItem = ((SdtSDTFuncSupervisados_SDTFuncSupervisadosItem)AV21SDTFuncSupervisados.Item(AV157GXV1));
                  AV51FunId = AV131SDTFuncSupervisadosItem.gxTpr_Funid;
                  this.AssignAttri("", false, edtavFunid_Internalname, StringUtil.LTrimStr( (decimal)(AV51FunId), 9, 0));
                  AV48FunApeNom = AV131SDTFuncSupervisadosItem.gxTpr_Funapenom;
                  this.AssignAttri("", false, edtavFunapenom_Internalname, AV48FunApeNom);
                  GxWebStd.gx_hidden_field( context, "gxhash_vFUNAPENOM_"+sGXsfl_32_idx, GetSecureSignedToken( sGXsfl_32_idx, StringUtil.RTrim( context.localUtil.Format( AV48FunApeNom, "")), context));
                  AV55FunOrdPMov = AV131SDTFuncSupervisadosItem.gxTpr_Funordpmov;
                  this.AssignAttri("", false, edtavFunordpmov_Internalname, StringUtil.LTrimStr( (decimal)(AV55FunOrdPMov), 3, 0));
                  // One employee with a nonzero order is enough to set AV70hayOrden; nothing in
                  // this loop sets it back to false.
                  if ( AV55FunOrdPMov != 0 )
                  {
                     AV70hayOrden = true;
                     this.AssignAttri("", false, "AV70hayOrden", AV70hayOrden);
                     GxWebStd.gx_hidden_field( context, "gxhash_vHAYORDEN", GetSecureSignedToken( "", AV70hayOrden, context));
                  }
                  AV52FunIdC = AV131SDTFuncSupervisadosItem.gxTpr_Funid;
                  // AV93MarFecha is the date passed to the cursor, copied from the filter date for
                  // each employee.
                  AV93MarFecha = AV46Fecha;
                  this.AssignAttri("", false, "AV93MarFecha", context.localUtil.Format(AV93MarFecha, "99/99/99"));
                  GxWebStd.gx_hidden_field( context, "gxhash_vMARFECHA", GetSecureSignedToken( "", AV93MarFecha, context));
                  // Both group variables take the employee's FunAValor; pgetatrcdes then looks up
                  // its description using AV7funaid.
                  AV60GHIdAux = AV131SDTFuncSupervisadosItem.gxTpr_Funavalor;
                  AV61GHIdFun = AV131SDTFuncSupervisadosItem.gxTpr_Funavalor;
                  this.AssignAttri("", false, edtavGhidfun_Internalname, AV61GHIdFun);
                  GxWebStd.gx_hidden_field( context, "gxhash_vGHIDFUN_"+sGXsfl_32_idx, GetSecureSignedToken( sGXsfl_32_idx, StringUtil.RTrim( context.localUtil.Format( AV61GHIdFun, "@!")), context));
                  GXt_char8 = AV57GHDescFun;
                  new pgetatrcdes(context ).execute(  AV7funaid,  AV131SDTFuncSupervisadosItem.gxTpr_Funavalor, out  GXt_char8) ;
                  AV57GHDescFun = GXt_char8;
                  this.AssignAttri("", false, edtavGhdescfun_Internalname, AV57GHDescFun);
                  GxWebStd.gx_hidden_field( context, "gxhash_vGHDESCFUN_"+sGXsfl_32_idx, GetSecureSignedToken( sGXsfl_32_idx, StringUtil.RTrim( context.localUtil.Format( AV57GHDescFun, "")), context));
                  /* Using cursor H00543 */
                  pr_default.execute(1, new Object[] {AV93MarFecha, AV51FunId});
                  // Status 101 means the cursor has no more records; an employee with several mark
                  // records for the date yields several rows.
                  while ( (pr_default.getStatus(1) != 101) )
                  {
                     // Copies the current record into the attribute fields; the n-prefixed values
                     // travel with the two nullable columns, MarOmision and MarDFH.
                     A780MarFecha = H00543_A780MarFecha[0];
                     A81FunId = H00543_A81FunId[0];
                     A1107MarNroJorn = H00543_A1107MarNroJorn[0];
                     A781MarHIng1 = H00543_A781MarHIng1[0];
                     A782MarHSal1 = H00543_A782MarHSal1[0];
                     A783MarHIng2 = H00543_A783MarHIng2[0];
                     A784MarHSal2 = H00543_A784MarHSal2[0];
                     A1120MMarcas = H00543_A1120MMarcas[0];
                     A1427MarHIng1Im = H00543_A1427MarHIng1Im[0];
                     A1429MarHIng2Im = H00543_A1429MarHIng2Im[0];
                     A1428MarHSal1Im = H00543_A1428MarHSal1Im[0];
                     A1430MarHSal2Im = H00543_A1430MarHSal2Im[0];
                     A1431MarObs2 = H00543_A1431MarObs2[0];
                     A1525MarOmision = H00543_A1525MarOmision[0];
                     n1525MarOmision = H00543_n1525MarOmision[0];
                     A1524MarDFH = H00543_A1524MarDFH[0];
                     n1524MarDFH = H00543_n1524MarDFH[0];
                     // The journey number is shown with one digit and hours with two decimals, for
                     // example 8.30 as "8.30".
                     AV115MarNroJornada = A1107MarNroJorn;
                     this.AssignAttri("", false, edtavMarnrojornada_Internalname, StringUtil.Str( (decimal)(AV115MarNroJornada), 1, 0));
                     AV95MarHIng1 = A781MarHIng1;
                     this.AssignAttri("", false, edtavMarhing1_Internalname, StringUtil.LTrimStr( AV95MarHIng1, 5, 2));
                     GxWebStd.gx_hidden_field( context, "gxhash_vMARHING1_"+sGXsfl_32_idx, GetSecureSignedToken( sGXsfl_32_idx, context.localUtil.Format( AV95MarHIng1, "ZZ.ZZ"), context));
                     // editahora turns the decimal hour into its display string; each of the four
                     // hours gets both forms.
                     new editahora(context ).execute(  A781MarHIng1, out  AV99MarHIng1Str) ;
                     this.AssignAttri("", false, edtavMarhing1str_Internalname, AV99MarHIng1Str);
                     AV105MarHSal1 = A782MarHSal1;
                     this.AssignAttri("", false, edtavMarhsal1_Internalname, StringUtil.LTrimStr( AV105MarHSal1, 5, 2));
                     GxWebStd.gx_hidden_field( context, "gxhash_vMARHSAL1_"+sGXsfl_32_idx, GetSecureSignedToken( sGXsfl_32_idx, context.localUtil.Format( AV105MarHSal1, "ZZ.ZZ"), context));
                     new editahora(context ).execute(  A782MarHSal1, out  AV109MarHSal1Str) ;
                     this.AssignAttri("", false, edtavMarhsal1str_Internalname, AV109MarHSal1Str);
                     AV100MarHIng2 = A783MarHIng2;
                     this.AssignAttri("", false, edtavMarhing2_Internalname, StringUtil.LTrimStr( AV100MarHIng2, 5, 2));
                     GxWebStd.gx_hidden_field( context, "gxhash_vMARHING2_"+sGXsfl_32_idx, GetSecureSignedToken( sGXsfl_32_idx, context.localUtil.Format( AV100MarHIng2, "ZZ.ZZ"), context));
                     new editahora(context ).execute(  A783MarHIng2, out  AV104MarHIng2Str) ;
                     this.AssignAttri("", false, edtavMarhing2str_Internalname, AV104MarHIng2Str);
                     // A nonzero second entry sets both second-mark columns to visible for this
                     // row, even when the refresh hid them; nothing in this loop sets them back to
                     // 0.
                     if ( A783MarHIng2 != Convert.ToDecimal( 0 ))
                     {
                        edtavMarhing2str_Visible = 1;
                        edtavMarhsal2str_Visible = 1;
                     }
                     AV110MarHSal2 = A784MarHSal2;
                     this.AssignAttri("", false, edtavMarhsal2_Internalname, StringUtil.LTrimStr( AV110MarHSal2, 5, 2));
                     GxWebStd.gx_hidden_field( context, "gxhash_vMARHSAL2_"+sGXsfl_32_idx, GetSecureSignedToken( sGXsfl_32_idx, context.localUtil.Format( AV110MarHSal2, "ZZ.ZZ"), context));
                     new editahora(context ).execute(  A784MarHSal2, out  AV114MarHSal2Str) ;
                     this.AssignAttri("", false, edtavMarhsal2str_Internalname, AV114MarHSal2Str);
                     AV119MMarcas = A1120MMarcas;
                     this.AssignAttri("", false, edtavMmarcas_Internalname, AV119MMarcas);
                     AV98MarHIng1Importado = A1427MarHIng1Im;
                     this.AssignAttri("", false, edtavMarhing1importado_Internalname, StringUtil.LTrimStr( AV98MarHIng1Importado, 5, 2));
                     GxWebStd.gx_hidden_field( context, "gxhash_vMARHING1IMPORTADO_"+sGXsfl_32_idx, GetSecureSignedToken( sGXsfl_32_idx, context.localUtil.Format( AV98MarHIng1Importado, "Z9.99"), context));
                     AV103MarHIng2Importado = A1429MarHIng2Im;
                     this.AssignAttri("", false, edtavMarhing2importado_Internalname, StringUtil.LTrimStr( AV103MarHIng2Importado, 5, 2));
                     GxWebStd.gx_hidden_field( context, "gxhash_vMARHING2IMPORTADO_"+sGXsfl_32_idx, GetSecureSignedToken( sGXsfl_32_idx, context.localUtil.Format( AV103MarHIng2Importado, "Z9.99"), context));
                     AV108MarHSal1Importado = A1428MarHSal1Im;
                     this.AssignAttri("", false, edtavMarhsal1importado_Internalname, StringUtil.LTrimStr( AV108MarHSal1Importado, 5, 2));
                     GxWebStd.gx_hidden_field( context, "gxhash_vMARHSAL1IMPORTADO_"+sGXsfl_32_idx, GetSecureSignedToken( sGXsfl_32_idx, context.localUtil.Format( AV108MarHSal1Importado, "Z9.99"), context));
                     AV113MarHSal2Importado = A1430MarHSal2Im;
                     this.AssignAttri("", false, edtavMarhsal2importado_Internalname, StringUtil.LTrimStr( AV113MarHSal2Importado, 5, 2));
                     GxWebStd.gx_hidden_field( context, "gxhash_vMARHSAL2IMPORTADO_"+sGXsfl_32_idx, GetSecureSignedToken( sGXsfl_32_idx, context.localUtil.Format( AV113MarHSal2Importado, "Z9.99"), context));
                     AV118MarObs2 = A1431MarObs2;
                     this.AssignAttri("", false, edtavMarobs2_Internalname, AV118MarObs2);
                     AV148MarOmision = A1525MarOmision;
                     this.AssignAttri("", false, "AV148MarOmision", StringUtil.Str( (decimal)(AV148MarOmision), 1, 0));
                     GxWebStd.gx_hidden_field( context, "gxhash_vMAROMISION", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV148MarOmision), "9"), context));
                     AV147MarDFH = A1524MarDFH;
                     this.AssignAttri("", false, "AV147MarDFH", StringUtil.Str( (decimal)(AV147MarDFH), 1, 0));
                     GxWebStd.gx_hidden_field( context, "gxhash_vMARDFH", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV147MarDFH), "9"), context));
                     // S134, S144 and S154 run in this order for every record; if one sets
                     // returnInSub the cursor is closed and the handler ends, leaving later
                     // records and employees unread and the session list not stored.
                     S134 ();
                     if ( returnInSub )
                     {
                        pr_default.close(1);
                        returnInSub = true;
                        return;
                     }
                     S144 ();
                     if ( returnInSub )
                     {
                        pr_default.close(1);
                        returnInSub = true;
                        return;
                     }
                     S154 ();
                     if ( returnInSub )
                     {
                        pr_default.close(1);
                        returnInSub = true;
                        return;
                     }
                     // Parity flips for every record read, including records S164 later keeps out
                     // of the grid.
                     AV121par = !AV121par;
                     this.AssignAttri("", false, "AV121par", AV121par);
                     GxWebStd.gx_hidden_field( context, "gxhash_vPAR", GetSecureSignedToken( "", AV121par, context));
                     // On the supervisor's own row every action button is hidden; on other rows
                     // copy, paste and both modify buttons are shown, while the journey add and
                     // delete buttons keep whatever visibility they already had.
                     if ( AV51FunId == AV22SdtGlobal.gxTpr_Funid )
                     {
                        edtavBtnagregarjornada_Visible = 0;
                        edtavBtnelijornada_Visible = 0;
                        edtavBtncopiar_Visible = 0;
                        edtavBtnpegar_Visible = 0;
                        edtavBtnmodificarcrono_Visible = 0;
                        edtavBtnmodificarmarcas_Visible = 0;
                     }
                     else
                     {
                        edtavBtncopiar_Visible = 1;
                        edtavBtnpegar_Visible = 1;
                        edtavBtnmodificarcrono_Visible = 1;
                        edtavBtnmodificarmarcas_Visible = 1;
                     }
                     // Both lists and the supervised flag are reset so each record starts from
                     // empty values before S164 runs.
                     AV89lstConceptos = "";
                     this.AssignAttri("", false, edtavLstconceptos_Internalname, AV89lstConceptos);
                     GxWebStd.gx_hidden_field( context, "gxhash_vLSTCONCEPTOS_"+sGXsfl_32_idx, GetSecureSignedToken( sGXsfl_32_idx, StringUtil.RTrim( context.localUtil.Format( AV89lstConceptos, "")), context));
                     AV90lstErroresAvisos = "";
                     this.AssignAttri("", false, edtavLsterroresavisos_Internalname, AV90lstErroresAvisos);
                     GxWebStd.gx_hidden_field( context, "gxhash_vLSTERRORESAVISOS_"+sGXsfl_32_idx, GetSecureSignedToken( sGXsfl_32_idx, StringUtil.RTrim( context.localUtil.Format( AV90lstErroresAvisos, "")), context));
                     AV149ConceptoSupervisado = 0;
                     S164 ();
                     if ( returnInSub )
                     {
                        pr_default.close(1);
                        returnInSub = true;
                        return;
                     }
                     // Only a record for which S164 leaves the flag at 1 becomes a grid row,
                     // counts toward paging and sets the any-rows flag.
                     if ( AV149ConceptoSupervisado == 1 )
                     {
                        if ( wbStart != -1 )
                        {
                           wbStart = 32;
                        }
                        // A row is sent when the grid is in last-page mode or its index lies in
                        // the current page; for example with the first record at 10 and 10 per
                        // page, indexes 10 to 19 are sent.
                        if ( ( subGrdmarcas_Islastpage == 1 ) || ( ( GRDMARCAS_nCurrentRecord >= GRDMARCAS_nFirstRecordOnPage ) && ( GRDMARCAS_nCurrentRecord < GRDMARCAS_nFirstRecordOnPage + subGrdmarcas_fnc_Recordsperpage( ) ) ) )
                        {
                           sendrow_322( ) ;
                           GRDMARCAS_nEOF = 1;
                           GxWebStd.gx_hidden_field( context, "GRDMARCAS_nEOF", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRDMARCAS_nEOF), 1, 0, ".", "")));
                           // In last-page mode, when the counter is a multiple of the page size
                           // the page start moves to it; for example with 10 per page, counter 20
                           // makes 20 the first record.
                           if ( ( subGrdmarcas_Islastpage == 1 ) && ( ((int)((GRDMARCAS_nCurrentRecord) % (subGrdmarcas_fnc_Recordsperpage( )))) == 0 ) )
                           {
                              GRDMARCAS_nFirstRecordOnPage = GRDMARCAS_nCurrentRecord;
                           }
                        }
                        // Reaching the end of the page clears the end-of-data flag; for example
                        // with the first record at 10 and 10 per page, counter 20 sets it to 0
                        // because more rows exist.
                        if ( GRDMARCAS_nCurrentRecord >= GRDMARCAS_nFirstRecordOnPage + subGrdmarcas_fnc_Recordsperpage( ) )
                        {
                           GRDMARCAS_nEOF = 0;
                           GxWebStd.gx_hidden_field( context, "GRDMARCAS_nEOF", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRDMARCAS_nEOF), 1, 0, ".", "")));
                        }
                        // The counter grows only for records that passed the concept check, so
                        // paging counts emitted rows, not records read.
                        GRDMARCAS_nCurrentRecord = (long)(GRDMARCAS_nCurrentRecord+1);
                        if ( isFullAjaxMode( ) && ! bGXsfl_32_Refreshing )
                        {
                           context.DoAjaxLoad(32, GrdmarcasRow);
                        }
                        AV66hayDatos = true;
                        // An employee is added to the session list only from records with journey
                        // number 1, so one with two journeys is listed once.
                        if ( AV115MarNroJornada == 1 )
                        {
                           AV133SDTMarDiaFuncsItem = new SdtSDTMarDiaFuncs_SDTMarDiaFuncsItem(context);
                           AV133SDTMarDiaFuncsItem.gxTpr_Funid = AV51FunId;
                           AV133SDTMarDiaFuncsItem.gxTpr_Funapenom = AV48FunApeNom;
                           AV132SDTMarDiaFuncs.Add(AV133SDTMarDiaFuncsItem, 0);
                        }
                     }
                     pr_default.readNext(1);
                  }
                  pr_default.close(1);
                  AV157GXV1 = (int)(AV157GXV1+1);
               }
            }
            // The list is stored as XML under "&SDTMarDiaFuncs" only when at least one row was
            // emitted; otherwise a message is queued and any earlier session value stays as it
            // was.
            if ( AV66hayDatos )
            {
               AV25WebSession.Set("&SDTMarDiaFuncs", AV132SDTMarDiaFuncs.ToXml(false, true, "SDTMarDiaFuncs", ""));
            }
            else
            {
               GX_msglist.addItem("No hay datos que cumplan con los filtros");
            }
         }
         // Both structures are sent to the Ajax response on every load, including when the error
         // flag stopped the reading.
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV20SDTCronograma", AV20SDTCronograma);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV19sdtCalculoHoras", AV19sdtCalculoHoras);
      }

      /// <summary>
      /// Saves the marks of one row, as long as the table is not marked as automatically copied and
      /// the date is after the closing date.
      /// </summary>
      protected void E16542( )
      {
         returnInSub = false;
         // When both AV135Sincro and AV65Hay are "S", nothing is saved and only a message is
         // shown.
         if ( StringUtil.StrCmp(AV135Sincro, "S") == 0 && StringUtil.StrCmp(AV65Hay, "S") == 0 )
         {
            GX_msglist.addItem("Esta tabla se copia automáticamente");
         }
         else
         {
            // ResetTime drops the time part and the comparison is strict, so a date equal to the
            // closing date is refused; for example with closing 31/05, 31/05 is refused and 01/06
            // is saved.
            if ( DateTimeUtil.ResetTime(AV46Fecha) > DateTimeUtil.ResetTime(AV47FechaCierre) )
            {
               // The fourth argument is always a zeroed temporary; every argument is passed by
               // reference, so each value pgrabamarcas may change is sent back to the client in
               // the lines that follow.
               GXt_int9 = 0;
               new pgrabamarcas(context ).execute( ref  AV46Fecha, ref  AV115MarNroJornada, ref  AV51FunId, ref  GXt_int9, ref  AV96MarHIng1Ant, ref  AV106MarHSal1Ant, ref  AV101MarHIng2Ant, ref  AV111MarHSal2Ant, ref  AV118MarObs2) ;
               this.AssignAttri("", false, "AV46Fecha", context.localUtil.Format(AV46Fecha, "99/99/99"));
               this.AssignAttri("", false, edtavMarnrojornada_Internalname, StringUtil.Str( (decimal)(AV115MarNroJornada), 1, 0));
               this.AssignAttri("", false, edtavFunid_Internalname, StringUtil.LTrimStr( (decimal)(AV51FunId), 9, 0));
               this.AssignAttri("", false, "AV96MarHIng1Ant", StringUtil.LTrimStr( AV96MarHIng1Ant, 5, 2));
               this.AssignAttri("", false, "AV106MarHSal1Ant", StringUtil.LTrimStr( AV106MarHSal1Ant, 5, 2));
               this.AssignAttri("", false, "AV101MarHIng2Ant", StringUtil.LTrimStr( AV101MarHIng2Ant, 5, 2));
               this.AssignAttri("", false, "AV111MarHSal2Ant", StringUtil.LTrimStr( AV111MarHSal2Ant, 5, 2));
               this.AssignAttri("", false, edtavMarobs2_Internalname, AV118MarObs2);
               // S172 runs only after a save; if it sets returnInSub the handler ends there.
               S172 ();
               if (returnInSub) return;
            }
            else
            {
               // The date is written with two-digit day, month and year parts separated by "/",
               // for example "05/03/24".
               Gx_msg = "No puede modificar el registro de fecha " + StringUtil.Trim( context.localUtil.DToC( AV46Fecha, 2, "/")) + ", porque es anterior a la fecha de cierre.";
               GX_msglist.addItem(Gx_msg);
            }
         }
      }

   }
}
