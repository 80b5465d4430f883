/*
               File: EvResultWC_U
        Description: EvResultWC_U
*/
namespace GeneXus.Programs
{
   using System;
   using GeneXus.Data;
   using GeneXus.Procedure;
   using GeneXus.Utils;
   using System.Web.UI;
   using GeneXus.Http;
   using GeneXus.Data.NTier;
   using GeneXus.WebControls;

   public partial class evresultwc_u : GXWebComponent, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Start routine. It takes the funcionario id from the global settings, then branches on the
      /// application code. Under "A" it hides the evaluator columns and the delete, copy and add
      /// controls, and it resets the order and state filters. Otherwise it restores the filters
      /// from session, sets the visibility of the Requerido column and rebuilds the cargo combo
      /// from a cursor. Both branches then load the evaluation header through levaluacion, unless
      /// S113 ends the routine first.
      /// </summary>
      protected void E181D2( )
      {
         /* Start Routine */
         returnInSub = false;
         new get_sdtglobal(context ).execute( out  AV62SdtGlobal);
         AV6EvRFunId = AV62SdtGlobal.gxTpr_Funid;
         AssignAttri(sPrefix, false, "AV6EvRFunId", StringUtil.LTrimStr( (decimal)(AV6EvRFunId), 9, 0));
         // A signed token of the value, formatted with the same ZZZZZZZZ9 picture used here, is
         // written as a prefixed hidden field. The server can then compare the posted value
         // against it.
         GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vEVRFUNID", GetSecureSignedToken( sPrefix, context.localUtil.Format( (decimal)(AV6EvRFunId), "ZZZZZZZZ9"), context));
         // Application "A" hides five grid columns and the copy and add images. The two images
         // pass true as the last argument, while the columns follow the grid refreshing flag.
         if ( StringUtil.StrCmp(AV62SdtGlobal.gxTpr_Aplicacion, "A") == 0 )
         {
            edtEvRFunApeN_Visible = 0;
            AssignProp(sPrefix, false, edtEvRFunApeN_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtEvRFunApeN_Visible), 5, 0), !bGXsfl_65_Refreshing);
            edtEvRFunId_Visible = 0;
            AssignProp(sPrefix, false, edtEvRFunId_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtEvRFunId_Visible), 5, 0), !bGXsfl_65_Refreshing);
            edtEVCFunApeN_Visible = 0;
            AssignProp(sPrefix, false, edtEVCFunApeN_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtEVCFunApeN_Visible), 5, 0), !bGXsfl_65_Refreshing);
            edtEVCFunId_Visible = 0;
            AssignProp(sPrefix, false, edtEVCFunId_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtEVCFunId_Visible), 5, 0), !bGXsfl_65_Refreshing);
            edtavBtneliminar_Visible = 0;
            AssignProp(sPrefix, false, edtavBtneliminar_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavBtneliminar_Visible), 5, 0), !bGXsfl_65_Refreshing);
            imgImgcopiar_Visible = 0;
            AssignProp(sPrefix, false, imgImgcopiar_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgImgcopiar_Visible), 5, 0), true);
            imgImgagregar_Visible = 0;
            AssignProp(sPrefix, false, imgImgagregar_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgImgagregar_Visible), 5, 0), true);
            // Under "A" any session filters are ignored: order is forced to 1 and state to 0, and
            // state 0 lets every row through in the grid load routine.
            AV56Orden = 1;
            AssignAttri(sPrefix, false, "AV56Orden", StringUtil.Str( (decimal)(AV56Orden), 1, 0));
            AV45Estado = 0;
            AssignAttri(sPrefix, false, "AV45Estado", StringUtil.Str( (decimal)(AV45Estado), 1, 0));
         }
         else
         {
            // Each session key is read only when it holds non-blank text, otherwise the variable
            // keeps its current value. The keys match the ones E191D2 writes under application
            // "H", and they are parsed with "." as the decimal separator before being narrowed to
            // short or int.
            if ( StringUtil.Len( StringUtil.RTrim( AV41webSession.Get("EvResultWC.Estado"))) > 0 )
            {
               AV45Estado = (short)(NumberUtil.Val( AV41webSession.Get("EvResultWC.Estado"), ".")) ;
               AssignAttri(sPrefix, false, "AV45Estado", StringUtil.Str( (decimal)(AV45Estado), 1, 0));
            }
            if ( StringUtil.Len( StringUtil.RTrim( AV41webSession.Get("EvResultWC.Cargo"))) > 0 )
            {
               AV49EvOCarIdFiltro = (short)(NumberUtil.Val( AV41webSession.Get("EvResultWC.Cargo"), ".")) ;
               AssignAttri(sPrefix, false, "AV49EvOCarIdFiltro", StringUtil.LTrimStr( (decimal)(AV49EvOCarIdFiltro), 4, 0));
            }
            if ( StringUtil.Len( StringUtil.RTrim( AV41webSession.Get("EvResultWC.EvOFunId"))) > 0 )
            {
               AV51EvOFunIdFiltro = (int)(NumberUtil.Val( AV41webSession.Get("EvResultWC.EvOFunId"), ".")) ;
               AssignAttri(sPrefix, false, "AV51EvOFunIdFiltro", StringUtil.LTrimStr( (decimal)(AV51EvOFunIdFiltro), 9, 0));
            }
            if ( StringUtil.Len( StringUtil.RTrim( AV41webSession.Get("EvResultWC.Orden"))) > 0 )
            {
               AV56Orden = (short)(NumberUtil.Val( AV41webSession.Get("EvResultWC.Orden"), ".")) ;
               AssignAttri(sPrefix, false, "AV56Orden", StringUtil.Str( (decimal)(AV56Orden), 1, 0));
            }
            if ( StringUtil.Len( StringUtil.RTrim( AV41webSession.Get("EvResultWC.ObsEvaluado"))) > 0 )
            {
               // Unlike the other filters, the observation filter is kept as text, so no parsing
               // is needed.
               AV75ObsEvaluado = AV41webSession.Get("EvResultWC.ObsEvaluado");
               AssignAttri(sPrefix, false, "AV75ObsEvaluado", AV75ObsEvaluado);
            }
            // This runs after the filters are restored because it takes the cargo and funcionario
            // filters. Its result becomes the visibility of the Requerido column, and E191D2
            // recomputes it on every refresh.
            new muestrarequerido(context ).execute(  AV21EvId,  AV49EvOCarIdFiltro,  AV51EvOFunIdFiltro,  AV53EvRFunIdFiltro, out  AV66RequeridoVisible) ;
            edtavRequerido_Visible = AV66RequeridoVisible;
            AssignProp(sPrefix, false, edtavRequerido_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavRequerido_Visible), 5, 0), !bGXsfl_65_Refreshing);
            cmbavEvocaridfiltro.removeAllItems();
            cmbavEvocaridfiltro.addItem("0", "Todos", 0);
            /* Using cursor H001D4 */
            pr_default.execute(2, new Object[] {AV21EvId});
            while ( (pr_default.getStatus(2) != 101) )
            {
               A1148EvId = H001D4_A1148EvId[0] ;
               A1160EvOCarId = H001D4_A1160EvOCarId[0] ;
               A1161EvOCarDesc = H001D4_A1161EvOCarDesc[0] ;
               n1161EvOCarDesc = H001D4_n1161EvOCarDesc[0] ;
               A1161EvOCarDesc = H001D4_A1161EvOCarDesc[0] ;
               n1161EvOCarDesc = H001D4_n1161EvOCarDesc[0] ;
               // Each row's cargo id and description are copied into the Aux variables and
               // published before S113 runs, which is how the row reaches S113.
               AV48EvOCarIdAux = (short)(A1160EvOCarId) ;
               AssignAttri(sPrefix, false, "AV48EvOCarIdAux", StringUtil.LTrimStr( (decimal)(AV48EvOCarIdAux), 4, 0));
               AV47EvOCarDesc1Aux = A1161EvOCarDesc ;
               AssignAttri(sPrefix, false, "AV47EvOCarDesc1Aux", AV47EvOCarDesc1Aux);
               S113 ();
               // If S113 sets returnInSub, the cursor is closed and the routine returns at once.
               // The remaining rows are skipped, and so is the levaluacion header load below.
               if ( returnInSub )
               {
                  pr_default.close(2);
                  returnInSub = true;
                  if (true) return;
               }
               pr_default.readNext(2);
            }
            // Closes the cursor after the last row on the normal path.
            pr_default.close(2);
         }
         // levaluacion fills every header field by ref for the current evaluation id, in both
         // application branches.
         new levaluacion(context ).execute(  AV21EvId, ref  AV30EvNom, ref  AV31EvDesc, ref  AV32EvFecIni, ref  AV33EvFecFin, ref  AV34EvIngIni, ref  AV35EvIngFin, ref  AV36EvMetodo, ref  AV63EvIncObservaciones, ref  AV64EvIncPuntos, ref  AV65EvIncRecomendaciones, ref  AV69EvCantMaxPost, ref  AV70EEGId, ref  AV73EvObsEvaluado, ref  AV71EvFecIngDObsEv, ref  AV72EvFecIngHObsEv, ref  AV77EvAutEDFecIng, ref  AV78EvAutEHFecIng, ref  AV80EvComentarios, ref  AV81EvJuicioGlobal, ref  AV82EvFunExcelente, ref  AV85EvCNFecIni, ref  AV86EvCNFecFin, ref  AV89EvIncSeguimiento, ref  AV87EvSegFecIni, ref  AV88EvSegFecFin) ;
         // Each header value is published to the client, with dates in the 99/99/99 picture. Only
         // some of them, such as the start, entry and follow-up dates, the method and two include
         // flags, also get a signed hidden token.
         AssignAttri(sPrefix, false, "AV30EvNom", AV30EvNom);
         AssignAttri(sPrefix, false, "AV31EvDesc", AV31EvDesc);
         AssignAttri(sPrefix, false, "AV32EvFecIni", context.localUtil.Format(AV32EvFecIni, "99/99/99"));
         GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vEVFECINI", GetSecureSignedToken( sPrefix, AV32EvFecIni, context));
         AssignAttri(sPrefix, false, "AV33EvFecFin", context.localUtil.Format(AV33EvFecFin, "99/99/99"));
         AssignAttri(sPrefix, false, "AV34EvIngIni", context.localUtil.Format(AV34EvIngIni, "99/99/99"));
         GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vEVINGINI", GetSecureSignedToken( sPrefix, AV34EvIngIni, context));
         AssignAttri(sPrefix, false, "AV35EvIngFin", context.localUtil.Format(AV35EvIngFin, "99/99/99"));
         GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vEVINGFIN", GetSecureSignedToken( sPrefix, AV35EvIngFin, context));
         AssignAttri(sPrefix, false, "AV36EvMetodo", StringUtil.LTrimStr( (decimal)(AV36EvMetodo), 2, 0));
         GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vEVMETODO", GetSecureSignedToken( sPrefix, context.localUtil.Format( (decimal)(AV36EvMetodo), "Z9"), context));
         AssignAttri(sPrefix, false, "AV63EvIncObservaciones", StringUtil.Str( (decimal)(AV63EvIncObservaciones), 1, 0));
         AssignAttri(sPrefix, false, "AV64EvIncPuntos", StringUtil.Str( (decimal)(AV64EvIncPuntos), 1, 0));
         AssignAttri(sPrefix, false, "AV65EvIncRecomendaciones", StringUtil.Str( (decimal)(AV65EvIncRecomendaciones), 1, 0));
         GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vEVINCRECOMENDACIONES", GetSecureSignedToken( sPrefix, context.localUtil.Format( (decimal)(AV65EvIncRecomendaciones), "9"), context));
         AssignAttri(sPrefix, false, "AV69EvCantMaxPost", StringUtil.LTrimStr( (decimal)(AV69EvCantMaxPost), 3, 0));
         AssignAttri(sPrefix, false, "AV70EEGId", StringUtil.LTrimStr( (decimal)(AV70EEGId), 4, 0));
         AssignAttri(sPrefix, false, "AV73EvObsEvaluado", StringUtil.Str( (decimal)(AV73EvObsEvaluado), 1, 0));
         AssignAttri(sPrefix, false, "AV71EvFecIngDObsEv", context.localUtil.Format(AV71EvFecIngDObsEv, "99/99/99"));
         AssignAttri(sPrefix, false, "AV72EvFecIngHObsEv", context.localUtil.Format(AV72EvFecIngHObsEv, "99/99/99"));
         AssignAttri(sPrefix, false, "AV77EvAutEDFecIng", context.localUtil.Format(AV77EvAutEDFecIng, "99/99/99"));
         GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vEVAUTEDFECING", GetSecureSignedToken( sPrefix, AV77EvAutEDFecIng, context));
         AssignAttri(sPrefix, false, "AV78EvAutEHFecIng", context.localUtil.Format(AV78EvAutEHFecIng, "99/99/99"));
         GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vEVAUTEHFECING", GetSecureSignedToken( sPrefix, AV78EvAutEHFecIng, context));
         AssignAttri(sPrefix, false, "AV80EvComentarios", AV80EvComentarios);
         AssignAttri(sPrefix, false, "AV81EvJuicioGlobal", AV81EvJuicioGlobal);
         AssignAttri(sPrefix, false, "AV82EvFunExcelente", AV82EvFunExcelente);
         AssignAttri(sPrefix, false, "AV85EvCNFecIni", context.localUtil.Format(AV85EvCNFecIni, "99/99/99"));
         GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vEVCNFECINI", GetSecureSignedToken( sPrefix, AV85EvCNFecIni, context));
         AssignAttri(sPrefix, false, "AV86EvCNFecFin", context.localUtil.Format(AV86EvCNFecFin, "99/99/99"));
         GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vEVCNFECFIN", GetSecureSignedToken( sPrefix, AV86EvCNFecFin, context));
         AssignAttri(sPrefix, false, "AV89EvIncSeguimiento", StringUtil.Str( (decimal)(AV89EvIncSeguimiento), 1, 0));
         GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vEVINCSEGUIMIENTO", GetSecureSignedToken( sPrefix, context.localUtil.Format( (decimal)(AV89EvIncSeguimiento), "9"), context));
         AssignAttri(sPrefix, false, "AV87EvSegFecIni", context.localUtil.Format(AV87EvSegFecIni, "99/99/99"));
         GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vEVSEGFECINI", GetSecureSignedToken( sPrefix, AV87EvSegFecIni, context));
         AssignAttri(sPrefix, false, "AV88EvSegFecFin", context.localUtil.Format(AV88EvSegFecFin, "99/99/99"));
         GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vEVSEGFECFIN", GetSecureSignedToken( sPrefix, AV88EvSegFecFin, context));
      }

      /// <summary>
      /// Refresh routine. The gx_refresh_fired flag makes only the first call do work while the
      /// flag stays set. In order, it resolves the button images, recomputes Requerido visibility,
      /// runs any confirmed delete and any pending copy, reloads the counters, saves filters under
      /// "H" and hides columns under "A".
      /// </summary>
      protected void E191D2( )
      {
         if ( gx_refresh_fired )
         {
            return  ;
         }
         gx_refresh_fired = true;
         /* Refresh Routine */
         returnInSub = false;
         // The image is resolved for the current theme. When the path is blank, the Bitmap
         // property falls back to the _GXI URL, which is computed next and then assigned again.
         AV43btnEliminar = context.GetImagePath( "7695fe89-52c9-4b7e-871e-0e11548f823e", "", context.GetTheme( )) ;
         AssignProp(sPrefix, false, edtavBtneliminar_Internalname, "Bitmap", ((StringUtil.StrCmp(StringUtil.RTrim( AV43btnEliminar), "")==0) ? AV93Btneliminar_GXI : context.convertURL( context.PathToRelativeUrl( AV43btnEliminar))), !bGXsfl_65_Refreshing);
         AssignProp(sPrefix, false, edtavBtneliminar_Internalname, "SrcSet", context.GetImageSrcSet( AV43btnEliminar), true);
         AV93Btneliminar_GXI = GeneXus.Utils.GXDbFile.PathToUrl( context.GetImagePath( "7695fe89-52c9-4b7e-871e-0e11548f823e", "", context.GetTheme( )), null);
         AssignProp(sPrefix, false, edtavBtneliminar_Internalname, "Bitmap", ((StringUtil.StrCmp(StringUtil.RTrim( AV43btnEliminar), "")==0) ? AV93Btneliminar_GXI : context.convertURL( context.PathToRelativeUrl( AV43btnEliminar))), !bGXsfl_65_Refreshing);
         AssignProp(sPrefix, false, edtavBtneliminar_Internalname, "SrcSet", context.GetImageSrcSet( AV43btnEliminar), true);
         AV8btnVer = context.GetImagePath( "7d0a8fa5-5b11-465e-ba4e-ba7b0ff6b2c1", "", context.GetTheme( )) ;
         AssignProp(sPrefix, false, edtavBtnver_Internalname, "Bitmap", ((StringUtil.StrCmp(StringUtil.RTrim( AV8btnVer), "")==0) ? AV94Btnver_GXI : context.convertURL( context.PathToRelativeUrl( AV8btnVer))), !bGXsfl_65_Refreshing);
         AssignProp(sPrefix, false, edtavBtnver_Internalname, "SrcSet", context.GetImageSrcSet( AV8btnVer), true);
         AV94Btnver_GXI = GeneXus.Utils.GXDbFile.PathToUrl( context.GetImagePath( "7d0a8fa5-5b11-465e-ba4e-ba7b0ff6b2c1", "", context.GetTheme( )), null);
         AssignProp(sPrefix, false, edtavBtnver_Internalname, "Bitmap", ((StringUtil.StrCmp(StringUtil.RTrim( AV8btnVer), "")==0) ? AV94Btnver_GXI : context.convertURL( context.PathToRelativeUrl( AV8btnVer))), !bGXsfl_65_Refreshing);
         AssignProp(sPrefix, false, edtavBtnver_Internalname, "SrcSet", context.GetImageSrcSet( AV8btnVer), true);
         // Visibility is recomputed here because the filters may have changed since the start
         // routine.
         new muestrarequerido(context ).execute(  AV21EvId,  AV49EvOCarIdFiltro,  AV51EvOFunIdFiltro,  AV53EvRFunIdFiltro, out  AV66RequeridoVisible) ;
         edtavRequerido_Visible = AV66RequeridoVisible;
         AssignProp(sPrefix, false, edtavRequerido_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavRequerido_Visible), 5, 0), !bGXsfl_65_Refreshing);
         // A respuesta of "S" means a deletion is confirmed. lgeevaluado runs in mode "E" with the
         // three Elim keys. The GXt_ temporaries are reset first, passed by ref, and their results
         // are not used afterwards.
         if ( StringUtil.StrCmp(AV57respuesta, "S") == 0 )
         {
            GXt_int2 = 0;
            GXt_date3 = DateTime.MinValue;
            GXt_char1 = "";
            GXt_char4 = "";
            GXt_char5 = "";
            GXt_char6 = "";
            GXt_char7 = "";
            GXt_char8 = "";
            GXt_int9 = 0;
            GXt_decimal10 = 0;
            GXt_int11 = 0;
            GXt_char12 = "";
            GXt_int13 = 0;
            GXt_dtime14 = DateTime.MinValue;
            GXt_char15 = "";
            GXt_boolean16 = false;
            GXt_char17 = "";
            GXt_int18 = 0;
            new lgeevaluado(context ).execute( "E",  AV21EvId,  AV39EvOFunIdElim,  AV38EvOCarIdElim,  AV40EvRFunIdElim, ref  GXt_int2, ref  GXt_date3, ref  GXt_char1, ref  GXt_char4, ref  GXt_char5, ref  GXt_char6, ref  GXt_char7, ref  GXt_char8, ref  GXt_int9, ref  GXt_decimal10, ref  GXt_int11, ref  GXt_char12, ref  GXt_int13, ref  GXt_dtime14, ref  GXt_char15, ref  GXt_boolean16, ref  GXt_char17, ref  GXt_int18) ;
            // Clearing respuesta stops the same deletion from running again on the next refresh.
            AV57respuesta = "";
            AssignAttri(sPrefix, false, "AV57respuesta", AV57respuesta);
         }
         // A nonzero copy id copies that evaluation's results into the current evaluation and
         // opens the result page as a popup. The id is then reset to 0 and re-signed, so the copy
         // runs once per request.
         if ( AV60EvIdCopiar != 0 )
         {
            new evresultcopia(context ).execute(  AV60EvIdCopiar,  AV21EvId) ;
            context.PopUp(formatLink("evresultcopiaresultado.aspx") );
            AV60EvIdCopiar = 0;
            AssignAttri(sPrefix, false, "AV60EvIdCopiar", StringUtil.LTrimStr( (decimal)(AV60EvIdCopiar), 8, 0));
            GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vEVIDCOPIAR", GetSecureSignedToken( sPrefix, context.localUtil.Format( (decimal)(AV60EvIdCopiar), "ZZZZZZZ9"), context));
         }
         // cuentaevaluados returns four counters for this evaluation and funcionario, and each is
         // published with width 6.
         new cuentaevaluados(context ).execute(  AV21EvId,  AV6EvRFunId, out  AV28sinEvaluar, out  AV7aMedioEvaluar, out  AV20evaluados, out  AV29total) ;
         AssignAttri(sPrefix, false, "AV28sinEvaluar", StringUtil.LTrimStr( (decimal)(AV28sinEvaluar), 6, 0));
         AssignAttri(sPrefix, false, "AV7aMedioEvaluar", StringUtil.LTrimStr( (decimal)(AV7aMedioEvaluar), 6, 0));
         AssignAttri(sPrefix, false, "AV20evaluados", StringUtil.LTrimStr( (decimal)(AV20evaluados), 6, 0));
         AssignAttri(sPrefix, false, "AV29total", StringUtil.LTrimStr( (decimal)(AV29total), 6, 0));
         // Under "H" the filters are saved under the same keys that E181D2 reads. Str pads with
         // spaces, for example state 0 becomes a one-character "0" and cargo 0 becomes "   0".
         // Since the read side only checks length after RTrim, saved zeros are still restored.
         if ( StringUtil.StrCmp(AV62SdtGlobal.gxTpr_Aplicacion, "H") == 0 )
         {
            AV41webSession.Set("EvResultWC.Estado", StringUtil.Str( (decimal)(AV45Estado), 1, 0));
            AV41webSession.Set("EvResultWC.Cargo", StringUtil.Str( (decimal)(AV49EvOCarIdFiltro), 4, 0));
            AV41webSession.Set("EvResultWC.EvOFunId", StringUtil.Str( (decimal)(AV51EvOFunIdFiltro), 9, 0));
            AV41webSession.Set("EvResultWC.Orden", StringUtil.Str( (decimal)(AV56Orden), 1, 0));
            AV41webSession.Set("EvResultWC.ObsEvaluado", AV75ObsEvaluado);
            // Looks up the display name of the funcionario chosen in the filter. GXt_char17 relays
            // the out value.
            GXt_char17 = AV50EvOFunApeNomFiltro;
            new pgetfunapenom(context ).execute(  AV51EvOFunIdFiltro, out  GXt_char17) ;
            AV50EvOFunApeNomFiltro = GXt_char17;
            AssignAttri(sPrefix, false, "AV50EvOFunApeNomFiltro", AV50EvOFunApeNomFiltro);
         }
         // Under "A" three of the columns hidden in the start routine are hidden again on every
         // refresh.
         if ( StringUtil.StrCmp(AV62SdtGlobal.gxTpr_Aplicacion, "A") == 0 )
         {
            edtEvRFunApeN_Visible = 0;
            AssignProp(sPrefix, false, edtEvRFunApeN_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtEvRFunApeN_Visible), 5, 0), !bGXsfl_65_Refreshing);
            edtEvRFunId_Visible = 0;
            AssignProp(sPrefix, false, edtEvRFunId_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtEvRFunId_Visible), 5, 0), !bGXsfl_65_Refreshing);
            edtavBtneliminar_Visible = 0;
            AssignProp(sPrefix, false, edtavBtneliminar_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavBtneliminar_Visible), 5, 0), !bGXsfl_65_Refreshing);
         }
      }

      /// <summary>
      /// Grid load, run once per fetched row; AV58va decides whether the row is shown. Each state
      /// keeps its own score range: state 0 keeps all rows, 1 keeps scores of -2 or less, 2 keeps
      /// exactly -1, and 3 keeps scores of 0 or more.
      /// </summary>
      private void E201D2( )
      {
         /* Gridevresult_Load Routine */
         returnInSub = false;
         if ( ( AV45Estado == 0 ) || ( ( AV45Estado == 1 ) && ( A1177EvCalifAEv <= Convert.ToDecimal(-2) ) ) || ( ( AV45Estado == 2 ) && ( A1177EvCalifAEv == Convert.ToDecimal(-1) ) ) || ( ( AV45Estado == 3 ) && ( A1177EvCalifAEv >= Convert.ToDecimal(0) ) ) )
         {
            AV58va = true;
         }
         else
         {
            AV58va = false;
         }
         // Under "A" a row evaluated by someone other than the logged funcionario stays only if
         // funesevaluadoporfunlogin reports that the row's evaluated funcionario is evaluated by
         // the login.
         if ( AV58va && ( StringUtil.StrCmp(AV62SdtGlobal.gxTpr_Aplicacion, "A") == 0 ) )
         {
            if ( A1157EvRFunId != AV6EvRFunId )
            {
               new funesevaluadoporfunlogin(context ).execute(  A1156EvOFunId,  AV21EvId, out  AV76esEvaluado) ;
               if ( ! AV76esEvaluado )
               {
                  AV58va = false;
               }
            }
         }
         // Score text: -2 or less shows empty, -1 shows Incompleta, and any other value shows the
         // absolute score in the ZZZ9.99 picture with the relative score after it. For example,
         // 35.5 with relative 71 gives 35.50 (71%).
         if ( AV58va )
         {
            if ( A1177EvCalifAEv <= Convert.ToDecimal(-2) )
            {
               AV26Puntaje = "";
               AssignAttri(sPrefix, false, edtavPuntaje_Internalname, AV26Puntaje);
               // Per-row tokens append the row index sGXsfl_65_idx to both the field name and the
               // token prefix, so each row is signed separately.
               GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vPUNTAJE_"+sGXsfl_65_idx, GetSecureSignedToken( sPrefix+sGXsfl_65_idx, StringUtil.RTrim( context.localUtil.Format( AV26Puntaje, "")), context));
            }
            else if ( A1177EvCalifAEv == Convert.ToDecimal(-1) )
            {
               AV26Puntaje = "Incompleta";
               AssignAttri(sPrefix, false, edtavPuntaje_Internalname, AV26Puntaje);
               GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vPUNTAJE_"+sGXsfl_65_idx, GetSecureSignedToken( sPrefix+sGXsfl_65_idx, StringUtil.RTrim( context.localUtil.Format( AV26Puntaje, "")), context));
            }
            else
            {
               AV26Puntaje = context.localUtil.Format( A1177EvCalifAEv, "ZZZ9.99") + " (" + StringUtil.Trim( StringUtil.Str( (decimal)(A1176EvCalifREv), 3, 0)) + "%)";
               AssignAttri(sPrefix, false, edtavPuntaje_Internalname, AV26Puntaje);
               GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vPUNTAJE_"+sGXsfl_65_idx, GetSecureSignedToken( sPrefix+sGXsfl_65_idx, StringUtil.RTrim( context.localUtil.Format( AV26Puntaje, "")), context));
            }
            // The required score depends on the row's cargo as in force at the evaluation start
            // date. obtcocafecvig picks that date, calpuntajemaxminreq gives max, min and
            // required, and convpuntabsrel turns required into a relative percent.
            GXt_date3 = AV5CoCaFecVig;
            new obtcocafecvig(context ).execute(  A1160EvOCarId,  AV32EvFecIni, out  GXt_date3) ;
            AV5CoCaFecVig = GXt_date3;
            new calpuntajemaxminreq(context ).execute(  A1160EvOCarId,  AV5CoCaFecVig, out  AV11califMax, out  AV12califMin, out  AV13califReq) ;
            GXt_int18 = (short)(AV16califReqRel) ;
            new convpuntabsrel(context ).execute(  AV11califMax,  AV12califMin,  AV13califReq, out  GXt_int18) ;
            AV16califReqRel = (short)(GXt_int18) ;
            // A required score of zero leaves the Requerido cell empty instead of printing 0.00
            // (0%).
            if ( AV13califReq == Convert.ToDecimal(0) )
            {
               AV27Requerido = "";
               AssignAttri(sPrefix, false, edtavRequerido_Internalname, AV27Requerido);
            }
            else
            {
               AV27Requerido = context.localUtil.Format( AV13califReq, "ZZZ9.99") + " (" + StringUtil.Trim( StringUtil.Str( (decimal)(AV16califReqRel), 3, 0)) + "%)";
               AssignAttri(sPrefix, false, edtavRequerido_Internalname, AV27Requerido);
            }
            // In UPD mode with method 1 the view button is hidden.
            if ( StringUtil.StrCmp(AV25modo, "UPD") == 0 )
            {
               if ( AV36EvMetodo == 1 )
               {
                  edtavBtnver_Visible = 0;
               }
            }
            // With no upper percent, the green threshold is the required percent itself.
            if ( AV14califReqPorcSobre == Convert.ToDecimal(0) )
            {
               AV18califSobre = (decimal)(AV16califReqRel);
            }
            else
            {
               // Upper threshold raises the required percentage by the given percent, clamped at
               // zero and rounded. For example, required 80% with 10% gives 80 + 8 = 88.
               AV18califSobre = (decimal)(AV16califReqRel+(AV16califReqRel*AV14califReqPorcSobre/ (decimal)(100)));
               if ( AV18califSobre < Convert.ToDecimal(0) )
               {
                  AV18califSobre = 0;
               }
               else
               {
                  AV18califSobre = NumberUtil.Round( AV18califSobre, 0);
               }
            }
            // With no lower percent, the red threshold is the required percent itself.
            if ( AV15califReqPorcSub == Convert.ToDecimal(0) )
            {
               AV19califSub = (decimal)(AV16califReqRel);
            }
            else
            {
               // Lower threshold lowers the required percentage by the given percent and rounds
               // it. For example, required 80% with 10% gives 80 - 8 = 72, so a score of 70 is
               // red.
               AV19califSub = (decimal)(AV16califReqRel-(AV16califReqRel*AV15califReqPorcSub/ (decimal)(100)));
               AV19califSub = NumberUtil.Round( AV19califSub, 0);
            }
            // The relative score is compared with the thresholds: below the lower one is red,
            // above the upper one is green, otherwise gray, and incomplete rows (-1) are always
            // gray. With limits 72 and 88, a score of 90 is green and 80 is gray.
            if ( ( Convert.ToDecimal(A1176EvCalifREv) < AV19califSub ) && ( A1177EvCalifAEv != Convert.ToDecimal(-1) ) )
            {
               edtavPuntaje_Forecolor = GXUtil.RGB(245, 0, 0);
            }
            else if ( ( Convert.ToDecimal(A1176EvCalifREv) > AV18califSobre ) && ( A1177EvCalifAEv != Convert.ToDecimal(-1) ) )
            {
               edtavPuntaje_Forecolor = GXUtil.RGB(0, 137, 16);
            }
            else
            {
               edtavPuntaje_Forecolor = GXUtil.RGB(128, 128, 128);
            }
            // A row is sent when the grid is in last-page mode or the row falls in the current
            // page window. For example, with the first record at 20 and 10 rows per page, records
            // 20 to 29 are sent.
            if ( ( subGridevresult_Islastpage == 1 ) || ( GRIDEVRESULT_nCurrentRecord >= GRIDEVRESULT_nFirstRecordOnPage ) && ( GRIDEVRESULT_nCurrentRecord < GRIDEVRESULT_nFirstRecordOnPage + subGridevresult_fnc_Recordsperpage( ) ) )
            {
               sendrow_652( ) ;
            }
            // The counter advances for every row that passed the filter, even unsent ones, so the
            // paging window counts filtered rows only.
            GRIDEVRESULT_nCurrentRecord = (long)(GRIDEVRESULT_nCurrentRecord+1) ;
            // In full Ajax mode outside a grid refresh, the row is pushed to grid 65 right away.
            if ( isFullAjaxMode( ) && ! bGXsfl_65_Refreshing )
            {
               context.DoAjaxLoad(65, GridevresultRow);
            }
         }
      }

      /// <summary>
      /// 'DoBuscar' only asks for an Ajax refresh of the component under sPrefix, with no other
      /// work.
      /// </summary>
      protected void E121D2( )
      {
         /* 'DoBuscar' Routine */
         returnInSub = false;
         context.DoAjaxRefreshCmp(sPrefix);
      }

      /// <summary>
      /// 'DoNuevaEval' likewise only requests an Ajax refresh of this component.
      /// </summary>
      protected void E131D2( )
      {
         /* 'DoNuevaEval' Routine */
         returnInSub = false;
         context.DoAjaxRefreshCmp(sPrefix);
      }

      /// <summary>
      /// 'DoMostrarCopiar' likewise only requests an Ajax refresh of this component.
      /// </summary>
      protected void E141D2( )
      {
         /* 'DoMostrarCopiar' Routine */
         returnInSub = false;
         context.DoAjaxRefreshCmp(sPrefix);
      }

      /// <summary>
      /// 'DoImprimirHTML' likewise only requests an Ajax refresh of this component.
      /// </summary>
      protected void E151D2( )
      {
         /* 'DoImprimirHTML' Routine */
         returnInSub = false;
         context.DoAjaxRefreshCmp(sPrefix);
      }

   }
}
