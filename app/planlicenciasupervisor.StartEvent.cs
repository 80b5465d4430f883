/*
 * Start routine of the planlicenciasupervisor web page. It loads the global session object, asks
 * funidessupervisor whether the current Funid supervises under code "PL", and ends the request
 * when it does not. If the check passes, it sets the grid's action icons, restores filter values
 * from web-session keys, reads a closing date from cursor H003X3, fills AV43gruposSupervisados
 * from cursor H003X4, and loads day counts and a rounding mode through pparln40. The page's AV
 * fields are shared with the client through AssignAttri, and several are also signed into hidden
 * fields. The subroutines S112 and S122 run at fixed points in this sequence, and returnInSub is
 * checked after each one so the routine can stop early.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Utils;
using System.Web.SessionState;

namespace GeneXus.Programs {
   public partial class planlicenciasupervisor : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      protected void E183X2( )
      {
         /* Start Routine */
         returnInSub = false;
         // AV16SdtGlobal supplies gxTpr_Funid, which is used both for the supervisor check below
         // and as the first parameter of cursor H003X4.
         new get_sdtglobal(context ).execute( out  AV16SdtGlobal) ;
         new funidessupervisor(context ).execute(  AV16SdtGlobal.gxTpr_Funid,  "PL", out  AV72esSupervisorPlanLicencia, out  AV73SDTFuncSupervisados) ;
         // Only the exact value "S" lets the routine continue. Any other flag, including an empty
         // one, sets empty return parameters, disables the form, sets nUserReturn to 1 and returns
         // before any filter or icon is set up.
         if ( StringUtil.StrCmp(AV72esSupervisorPlanLicencia, "S") != 0 )
         {
            context.setWebReturnParms(new Object[] {});
            context.setWebReturnParmsMetadata(new Object[] {});
            context.wjLocDisableFrm = 1;
            context.nUserReturn = 1;
            returnInSub = true;
            if (returnInSub) return;
         }
         // The GXt_char1 temporary receives the out parameter from tlicidlicenciaanual, and its
         // value is then copied into AV75TLicIdLicAnual.
         GXt_char1 = AV75TLicIdLicAnual;
         new tlicidlicenciaanual(context ).execute( out  GXt_char1) ;
         AV75TLicIdLicAnual = GXt_char1;
         AssignAttri("", false, "AV75TLicIdLicAnual", AV75TLicIdLicAnual);
         // Stores a signed token of the uppercased ("@!") and right-trimmed value in the hidden
         // field gxhash_vTLICIDLICANUAL alongside the attribute.
         GxWebStd.gx_hidden_field( context, "gxhash_vTLICIDLICANUAL", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV75TLicIdLicAnual, "@!")), context));
         /* Object Property */
         if ( true )
         {
            // Each icon follows the same sequence. The image is resolved by its GUID for the
            // current theme. Bitmap is set to the image path as a relative URL, or to the stored
            // _GXI URL when the path is blank. Then SrcSet is set, and finally _GXI is recomputed
            // from the same image.
            AV20agregar = context.GetImagePath( "5649fbb8-8ce0-4810-a5ce-bd649ea83c3a", "", context.GetTheme( ));
            AssignProp("", false, edtavAgregar_Internalname, "Bitmap", (String.IsNullOrEmpty(StringUtil.RTrim( AV20agregar)) ? AV122Agregar_GXI : context.convertURL( context.PathToRelativeUrl( AV20agregar))), !bGXsfl_95_Refreshing);
         }
         AssignProp("", false, edtavAgregar_Internalname, "SrcSet", context.GetImageSrcSet( AV20agregar), true);
         // AV122Agregar_GXI is only computed after the first Bitmap assignment. The repeated block
         // below is therefore the one that sees the fresh URL when AV20agregar is blank.
         AV122Agregar_GXI = GXDbFile.PathToUrl( context.GetImagePath( "5649fbb8-8ce0-4810-a5ce-bd649ea83c3a", "", context.GetTheme( )), (IGxContext)null);
         /* Object Property */
         if ( true )
         {
            AssignProp("", false, edtavAgregar_Internalname, "Bitmap", (String.IsNullOrEmpty(StringUtil.RTrim( AV20agregar)) ? AV122Agregar_GXI : context.convertURL( context.PathToRelativeUrl( AV20agregar))), !bGXsfl_95_Refreshing);
         }
         AssignProp("", false, edtavAgregar_Internalname, "SrcSet", context.GetImageSrcSet( AV20agregar), true);
         /* Object Property */
         if ( true )
         {
            // Same icon sequence for the modificar column.
            AV51modificar = context.GetImagePath( "7c63c2b9-483e-4035-b512-febf9186a274", "", context.GetTheme( ));
            AssignProp("", false, edtavModificar_Internalname, "Bitmap", (String.IsNullOrEmpty(StringUtil.RTrim( AV51modificar)) ? AV123Modificar_GXI : context.convertURL( context.PathToRelativeUrl( AV51modificar))), !bGXsfl_95_Refreshing);
         }
         AssignProp("", false, edtavModificar_Internalname, "SrcSet", context.GetImageSrcSet( AV51modificar), true);
         AV123Modificar_GXI = GXDbFile.PathToUrl( context.GetImagePath( "7c63c2b9-483e-4035-b512-febf9186a274", "", context.GetTheme( )), (IGxContext)null);
         /* Object Property */
         if ( true )
         {
            AssignProp("", false, edtavModificar_Internalname, "Bitmap", (String.IsNullOrEmpty(StringUtil.RTrim( AV51modificar)) ? AV123Modificar_GXI : context.convertURL( context.PathToRelativeUrl( AV51modificar))), !bGXsfl_95_Refreshing);
         }
         AssignProp("", false, edtavModificar_Internalname, "SrcSet", context.GetImageSrcSet( AV51modificar), true);
         /* Object Property */
         if ( true )
         {
            // Same icon sequence for the eliminar column.
            AV34eliminar = context.GetImagePath( "7695fe89-52c9-4b7e-871e-0e11548f823e", "", context.GetTheme( ));
            AssignProp("", false, edtavEliminar_Internalname, "Bitmap", (String.IsNullOrEmpty(StringUtil.RTrim( AV34eliminar)) ? AV124Eliminar_GXI : context.convertURL( context.PathToRelativeUrl( AV34eliminar))), !bGXsfl_95_Refreshing);
         }
         AssignProp("", false, edtavEliminar_Internalname, "SrcSet", context.GetImageSrcSet( AV34eliminar), true);
         AV124Eliminar_GXI = GXDbFile.PathToUrl( context.GetImagePath( "7695fe89-52c9-4b7e-871e-0e11548f823e", "", context.GetTheme( )), (IGxContext)null);
         /* Object Property */
         if ( true )
         {
            AssignProp("", false, edtavEliminar_Internalname, "Bitmap", (String.IsNullOrEmpty(StringUtil.RTrim( AV34eliminar)) ? AV124Eliminar_GXI : context.convertURL( context.PathToRelativeUrl( AV34eliminar))), !bGXsfl_95_Refreshing);
         }
         AssignProp("", false, edtavEliminar_Internalname, "SrcSet", context.GetImageSrcSet( AV34eliminar), true);
         /* Object Property */
         if ( true )
         {
            // Same icon sequence for the formAceptacion column.
            AV38formAceptacion = context.GetImagePath( "104f480e-c2c6-4d05-b2c2-926cee18dcc2", "", context.GetTheme( ));
            AssignProp("", false, edtavFormaceptacion_Internalname, "Bitmap", (String.IsNullOrEmpty(StringUtil.RTrim( AV38formAceptacion)) ? AV125Formaceptacion_GXI : context.convertURL( context.PathToRelativeUrl( AV38formAceptacion))), !bGXsfl_95_Refreshing);
         }
         AssignProp("", false, edtavFormaceptacion_Internalname, "SrcSet", context.GetImageSrcSet( AV38formAceptacion), true);
         AV125Formaceptacion_GXI = GXDbFile.PathToUrl( context.GetImagePath( "104f480e-c2c6-4d05-b2c2-926cee18dcc2", "", context.GetTheme( )), (IGxContext)null);
         /* Object Property */
         if ( true )
         {
            AssignProp("", false, edtavFormaceptacion_Internalname, "Bitmap", (String.IsNullOrEmpty(StringUtil.RTrim( AV38formAceptacion)) ? AV125Formaceptacion_GXI : context.convertURL( context.PathToRelativeUrl( AV38formAceptacion))), !bGXsfl_95_Refreshing);
         }
         AssignProp("", false, edtavFormaceptacion_Internalname, "SrcSet", context.GetImageSrcSet( AV38formAceptacion), true);
         /* Object Property */
         if ( true )
         {
            // Same icon sequence for the confirmada column.
            AV30confirmada = context.GetImagePath( "efa7dbda-1f63-4285-9125-1d157eaf2e2e", "", context.GetTheme( ));
            AssignProp("", false, edtavConfirmada_Internalname, "Bitmap", (String.IsNullOrEmpty(StringUtil.RTrim( AV30confirmada)) ? AV126Confirmada_GXI : context.convertURL( context.PathToRelativeUrl( AV30confirmada))), !bGXsfl_95_Refreshing);
         }
         AssignProp("", false, edtavConfirmada_Internalname, "SrcSet", context.GetImageSrcSet( AV30confirmada), true);
         AV126Confirmada_GXI = GXDbFile.PathToUrl( context.GetImagePath( "efa7dbda-1f63-4285-9125-1d157eaf2e2e", "", context.GetTheme( )), (IGxContext)null);
         /* Object Property */
         if ( true )
         {
            AssignProp("", false, edtavConfirmada_Internalname, "Bitmap", (String.IsNullOrEmpty(StringUtil.RTrim( AV30confirmada)) ? AV126Confirmada_GXI : context.convertURL( context.PathToRelativeUrl( AV30confirmada))), !bGXsfl_95_Refreshing);
         }
         AssignProp("", false, edtavConfirmada_Internalname, "SrcSet", context.GetImageSrcSet( AV30confirmada), true);
         // Filters are restored from "Gente-PlanLicencia-*" session keys. Numeric values go
         // through NumberUtil.Val with "." as the decimal separator and are then cast. The year is
         // shown with up to 4 digits and ModalidadBusqueda with 1.
         AV21anio = (short)(NumberUtil.Val( AV19WebSession.Get("Gente-PlanLicencia-Anio"), "."));
         AssignAttri("", false, "AV21anio", StringUtil.LTrimStr( (decimal)(AV21anio), 4, 0));
         AV42grupoLicenciaF = AV19WebSession.Get("Gente-PlanLicencia-GrupoLicencia");
         AssignAttri("", false, "AV42grupoLicenciaF", AV42grupoLicenciaF);
         AV95ModalidadBusqueda = (short)(NumberUtil.Val( AV19WebSession.Get("Gente-PlanLicencia-ModalidadBus"), "."));
         AssignAttri("", false, "AV95ModalidadBusqueda", StringUtil.Str( (decimal)(AV95ModalidadBusqueda), 1, 0));
         // The funcionario filter is cast to int and displayed with up to 9 digits.
         AV40FunIdF = (int)(NumberUtil.Val( AV19WebSession.Get("Gente-PlanLicencia-Funcionario"), "."));
         AssignAttri("", false, "AV40FunIdF", StringUtil.LTrimStr( (decimal)(AV40FunIdF), 9, 0));
         AV62TLicIdF = AV19WebSession.Get("Gente-PlanLicencia-TipoLicencia");
         AssignAttri("", false, "AV62TLicIdF", AV62TLicIdF);
         // S112 runs after the funcionario and tipo-licencia filters are set and before the
         // remaining filters. If it sets returnInSub, the rest of the start routine is skipped.
         S112 ();
         if (returnInSub) return;
         // Only the exact string "S" turns AV29conDiasPendientes on. Any other stored value,
         // including an empty one, turns it off.
         if ( StringUtil.StrCmp(AV19WebSession.Get("Gente-PlanLicencia-ConDiasPendientes"), "S") == 0 )
         {
            AV29conDiasPendientes = true;
            AssignAttri("", false, "AV29conDiasPendientes", AV29conDiasPendientes);
         }
         else
         {
            AV29conDiasPendientes = false;
            AssignAttri("", false, "AV29conDiasPendientes", AV29conDiasPendientes);
         }
         AV55PLiEstadoF = AV19WebSession.Get("Gente-PlanLicencia-Estado");
         AssignAttri("", false, "AV55PLiEstadoF", AV55PLiEstadoF);
         // A blank or whitespace-only estado filter falls back to "TO".
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV55PLiEstadoF)) )
         {
            AV55PLiEstadoF = "TO";
            AssignAttri("", false, "AV55PLiEstadoF", AV55PLiEstadoF);
         }
         AV53PLiAceptadaF = AV19WebSession.Get("Gente-PlanLicencia-Aceptada");
         AssignAttri("", false, "AV53PLiAceptadaF", AV53PLiAceptadaF);
         // Both date filters are parsed with CToD using date format 2 and sent to the client with
         // the "99/99/99" picture.
         AV57PLiFecInicioF = context.localUtil.CToD( AV19WebSession.Get("Gente-PlanLicencia-Fecinicio"), 2);
         AssignAttri("", false, "AV57PLiFecInicioF", context.localUtil.Format(AV57PLiFecInicioF, "99/99/99"));
         AV56PLiFecFinF = context.localUtil.CToD( AV19WebSession.Get("Gente-PlanLicencia-Fecfin"), 2);
         AssignAttri("", false, "AV56PLiFecFinF", context.localUtil.Format(AV56PLiFecFinF, "99/99/99"));
         // The sort order is parsed like the other numeric filters and displayed with 1 digit.
         AV52orden = (short)(NumberUtil.Val( AV19WebSession.Get("Gente-PlanLicencia-Orden"), "."));
         AssignAttri("", false, "AV52orden", StringUtil.Str( (decimal)(AV52orden), 1, 0));
         /* Using cursor H003X3 */
         pr_default.execute(1);
         // The loop breaks after the first row, so only that row's A376CfFchCierr reaches
         // AV77FechaCierre and its signed hidden field. If the cursor returns no rows,
         // AV77FechaCierre keeps its previous value.
         while ( (pr_default.getStatus(1) != 101) )
         {
            A347CfId = H003X3_A347CfId[0];
            A376CfFchCierr = H003X3_A376CfFchCierr[0];
            n376CfFchCierr = H003X3_n376CfFchCierr[0];
            AV77FechaCierre = A376CfFchCierr;
            AssignAttri("", false, "AV77FechaCierre", context.localUtil.Format(AV77FechaCierre, "99/99/99"));
            GxWebStd.gx_hidden_field( context, "gxhash_vFECHACIERRE", GetSecureSignedToken( "", AV77FechaCierre, context));
            break;
         }
         pr_default.close(1);
         // S122 runs before the year fallback below, which reads AV25anioHabilitado.
         S122 ();
         if (returnInSub) return;
         // The fallback applies only when the session year parsed to 0 and AV25anioHabilitado is
         // nonzero. In that case the year filter takes AV25anioHabilitado. A nonzero session year
         // is always kept.
         if ( ( AV21anio == 0 ) && ( 0 != AV25anioHabilitado ) )
         {
            AV21anio = AV25anioHabilitado;
            AssignAttri("", false, "AV21anio", StringUtil.LTrimStr( (decimal)(AV21anio), 4, 0));
         }
         // The collection is cleared first so entries from an earlier run are not kept. Each row
         // from H003X4, queried with the current Funid and AV7FunAId, then adds its A1292SupA
         // value with index 0 until the cursor status becomes 101.
         AV43gruposSupervisados.Clear();
         /* Using cursor H003X4 */
         pr_default.execute(2, new Object[] {AV16SdtGlobal.gxTpr_Funid, AV7FunAId});
         while ( (pr_default.getStatus(2) != 101) )
         {
            A1291SupFunAId = H003X4_A1291SupFunAId[0];
            A1290SupFunId = H003X4_A1290SupFunId[0];
            A1292SupA = H003X4_A1292SupA[0];
            AV43gruposSupervisados.Add(A1292SupA, 0);
            pr_default.readNext(2);
         }
         pr_default.close(2);
         // pparln40 takes two key strings, an int and the result, all by ref. Fresh temporaries
         // are set before each call because the call may overwrite its ref arguments.
         GXt_char1 = "DTrabajo";
         GXt_char2 = "Mensuales";
         GXt_int3 = 0;
         new pparln40(context ).execute( ref  GXt_char1, ref  GXt_char2, ref  GXt_int3, ref  AV90diasM) ;
         // The monthly ("Mensuales") day count is shown and signed with the "ZZ9" picture, so
         // values up to 3 digits are expected.
         AssignAttri("", false, "AV90diasM", StringUtil.LTrimStr( (decimal)(AV90diasM), 3, 0));
         GxWebStd.gx_hidden_field( context, "gxhash_vDIASM", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV90diasM), "ZZ9"), context));
         GXt_char4 = "DTrabajo";
         GXt_char5 = "Jornaleros";
         GXt_int6 = 0;
         // The same lookup for "Jornaleros" fills AV91diasJ, which is also shown and signed with
         // "ZZ9".
         new pparln40(context ).execute( ref  GXt_char4, ref  GXt_char5, ref  GXt_int6, ref  AV91diasJ) ;
         AssignAttri("", false, "AV91diasJ", StringUtil.LTrimStr( (decimal)(AV91diasJ), 3, 0));
         GxWebStd.gx_hidden_field( context, "gxhash_vDIASJ", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV91diasJ), "ZZ9"), context));
         // AV92RedondeoModo is set to 9 and its attribute and signed hidden field are written
         // before the lookup. The value is then passed by ref to pparln40 with keys "PLANLICEN"
         // and "REDONDEOM", and both are written again with whatever value the call leaves.
         AV92RedondeoModo = 9;
         AssignAttri("", false, "AV92RedondeoModo", StringUtil.LTrimStr( (decimal)(AV92RedondeoModo), 4, 0));
         GxWebStd.gx_hidden_field( context, "gxhash_vREDONDEOMODO", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV92RedondeoModo), "ZZZ9"), context));
         // GXt_char5 and GXt_char4 are reused here with swapped roles, so the first key now
         // travels in GXt_char5.
         GXt_char5 = "PLANLICEN";
         GXt_char4 = "REDONDEOM";
         GXt_int6 = 0;
         new pparln40(context ).execute( ref  GXt_char5, ref  GXt_char4, ref  GXt_int6, ref  AV92RedondeoModo) ;
         AssignAttri("", false, "AV92RedondeoModo", StringUtil.LTrimStr( (decimal)(AV92RedondeoModo), 4, 0));
         GxWebStd.gx_hidden_field( context, "gxhash_vREDONDEOMODO", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV92RedondeoModo), "ZZZ9"), context));
      }

   }

}
