/*
 * Drives a results grid for one evaluation inside a web component: start-up, refresh, per-row
 * loading and two pop-up actions. STRUP430 runs the start routine E12432 and, on a POST, reads the
 * posted hidden values and four validated counters back into state. E12432 loads the evaluation's
 * data for AV41EvId and pushes it to the client. E13432 recounts the grid's totals and, if
 * AV87ArchUpload holds a chosen file, imports it once and clears it. E14432 formats each row's
 * score and sends only rows in the current page window. E11432 and E15432 open encrypted-URL
 * pop-ups, building GXKey from the GX_SESSION_ID cookie in the same way.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Data;
using GeneXus.Application;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Utils;
using GeneXus.Reorg;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Resources;
using GeneXus.XML;
namespace GeneXus.Programs {
   public partial class evresultobjwc : GXWebComponent, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Runs the start steps in a fixed order: formulas first, then the start routine with
      /// wbGlbDoneStart held at 0, then the flag set to 1 and nDoneStart marked. Only after that
      /// does it read posted data.
      /// </summary>
      protected void STRUP430( )
      {
         /* Before Start, stand alone formulas. */
         before_start_formulas( ) ;
         context.wbGlbDoneStart = 0;
         /* After Start, stand alone formulas. */
         E12432( ) ;
         context.wbGlbDoneStart = 1;
         nDoneStart = 1;
         // Reads the name of the event that triggered this request.
         sXEvt = cgiGet( "_EventName");
         // Posted values are read back only on a POST to a component that was not just created; a
         // first GET or a new instance goes to dynload_actions instead.
         if ( ! GetJustCreated( ) && ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) )
         {
            // Every hidden field name carries sPrefix, the component's field-name prefix. Numbers
            // are parsed by CToN with the fixed separators "," and "." given here.
            nRC_GXsfl_13 = (int)(context.localUtil.CToN( cgiGet( sPrefix+"nRC_GXsfl_13"), ",", "."));
            wcpOAV59modo = cgiGet( sPrefix+"wcpOAV59modo");
            wcpOAV41EvId = (int)(context.localUtil.CToN( cgiGet( sPrefix+"wcpOAV41EvId"), ",", "."));
            // The first record on the current page; E14432 uses it to decide which rows fall
            // inside the page window.
            GRIDEVRESULT_nFirstRecordOnPage = (long)(context.localUtil.CToN( cgiGet( sPrefix+"GRIDEVRESULT_nFirstRecordOnPage"), ",", "."));
            GRIDEVRESULT_nEOF = (short)(context.localUtil.CToN( cgiGet( sPrefix+"GRIDEVRESULT_nEOF"), ",", "."));
            // The file chosen to import, kept in the form (an AJAX client sends it with its events).
            AV87ArchUpload = cgiGet( sPrefix+"vARCHUPLOAD");
            // Each of the four counters must lie between 0 and 999999, which matches the six-digit
            // LTrimStr used when it is echoed back. A value outside that range, such as -5 or
            // 1200000, queues the GXM_badnum message for the field and moves focus there. It also
            // sets wbErr and resets the counter to 0.
            if ( ( context.localUtil.CToN( cgiGet( edtavSinevaluar_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavSinevaluar_Internalname), ",", ".") > 999999 ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vSINEVALUAR");
               GX_FocusControl = edtavSinevaluar_Internalname;
               AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV63sinEvaluar = 0;
               AssignAttri(sPrefix, false, "AV63sinEvaluar", StringUtil.LTrimStr( (decimal)(AV63sinEvaluar), 6, 0));
            }
            else
            {
               // In-range values are truncated to int and echoed to the client with the same
               // six-digit format. E13432 overwrites all four counters with fresh counts.
               AV63sinEvaluar = (int)(context.localUtil.CToN( cgiGet( edtavSinevaluar_Internalname), ",", "."));
               AssignAttri(sPrefix, false, "AV63sinEvaluar", StringUtil.LTrimStr( (decimal)(AV63sinEvaluar), 6, 0));
            }
            // Same range rule and error handling as the first counter, applied to the second one.
            if ( ( context.localUtil.CToN( cgiGet( edtavAmedioevaluar_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavAmedioevaluar_Internalname), ",", ".") > 999999 ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vAMEDIOEVALUAR");
               GX_FocusControl = edtavAmedioevaluar_Internalname;
               AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV21aMedioEvaluar = 0;
               AssignAttri(sPrefix, false, "AV21aMedioEvaluar", StringUtil.LTrimStr( (decimal)(AV21aMedioEvaluar), 6, 0));
            }
            else
            {
               AV21aMedioEvaluar = (int)(context.localUtil.CToN( cgiGet( edtavAmedioevaluar_Internalname), ",", "."));
               AssignAttri(sPrefix, false, "AV21aMedioEvaluar", StringUtil.LTrimStr( (decimal)(AV21aMedioEvaluar), 6, 0));
            }
            // Same range rule and error handling, for the evaluated count.
            if ( ( context.localUtil.CToN( cgiGet( edtavEvaluados_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavEvaluados_Internalname), ",", ".") > 999999 ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vEVALUADOS");
               GX_FocusControl = edtavEvaluados_Internalname;
               AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV39evaluados = 0;
               AssignAttri(sPrefix, false, "AV39evaluados", StringUtil.LTrimStr( (decimal)(AV39evaluados), 6, 0));
            }
            else
            {
               AV39evaluados = (int)(context.localUtil.CToN( cgiGet( edtavEvaluados_Internalname), ",", "."));
               AssignAttri(sPrefix, false, "AV39evaluados", StringUtil.LTrimStr( (decimal)(AV39evaluados), 6, 0));
            }
            // Same range rule and error handling, for the total.
            if ( ( context.localUtil.CToN( cgiGet( edtavTotal_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavTotal_Internalname), ",", ".") > 999999 ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vTOTAL");
               GX_FocusControl = edtavTotal_Internalname;
               AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV65total = 0;
               AssignAttri(sPrefix, false, "AV65total", StringUtil.LTrimStr( (decimal)(AV65total), 6, 0));
            }
            else
            {
               AV65total = (int)(context.localUtil.CToN( cgiGet( edtavTotal_Internalname), ",", "."));
               AssignAttri(sPrefix, false, "AV65total", StringUtil.LTrimStr( (decimal)(AV65total), 6, 0));
            }
            /* Read saved values. */
            GXKey = (string)(Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )));
         }
         else
         {
            // Runs when the request is not a POST or the component was just created.
            dynload_actions( ) ;
         }
      }

      /// <summary>
      /// Entry point for the Start event; it only delegates to E12432.
      /// </summary>
      protected void GXStart( )
      {
         /* Execute user event: Start */
         E12432( ) ;
         if (returnInSub) return;
      }

      /// <summary>
      /// Start routine: it sets the current user's id, hides two grid columns, and loads the
      /// evaluation's fields into the AV variables shown on the form.
      /// </summary>
      protected void E12432( )
      {
         /* Start Routine */
         returnInSub = false;
         // get_sdtglobal supplies the global data. Its Funid becomes AV51EvRFunId, which E13432
         // later passes to cuentaevaluados along with the evaluation id.
         new get_sdtglobal(context ).execute( out  AV19SdtGlobal) ;
         AV51EvRFunId = AV19SdtGlobal.gxTpr_Funid;
         AssignAttri(sPrefix, false, "AV51EvRFunId", StringUtil.LTrimStr( (decimal)(AV51EvRFunId), 9, 0));
         // Writes a signed token of the formatted id into a gxhash_ hidden field next to the value
         // sent to the client.
         GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vEVRFUNID", GetSecureSignedToken( sPrefix, context.localUtil.Format( (decimal)(AV51EvRFunId), "ZZZZZZZZ9"), context));
         // Both columns stay in the grid but are not shown; setting Visible to 0 and pushing the
         // property hides them on the client.
         edtEvRFunApeN_Visible = 0;
         AssignProp(sPrefix, false, edtEvRFunApeN_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtEvRFunApeN_Visible), 5, 0), !bGXsfl_13_Refreshing);
         edtEvRFunId_Visible = 0;
         AssignProp(sPrefix, false, edtEvRFunId_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtEvRFunId_Visible), 5, 0), !bGXsfl_13_Refreshing);
         // Sets the default order value and state before the evaluation data is loaded.
         AV60Orden = 1;
         AssignAttri(sPrefix, false, "AV60Orden", StringUtil.Str( (decimal)(AV60Orden), 1, 0));
         AV38Estado = 0;
         // levaluacion fills every evaluation field by ref for the id in AV41EvId, so AV41EvId
         // must already hold the evaluation to show. Each field is then sent to the client.
         new levaluacion(context ).execute(  AV41EvId, ref  AV14EvNom, ref  AV5EvDesc, ref  AV7EvFecIni, ref  AV6EvFecFin, ref  AV12EvIngIni, ref  AV11EvIngFin, ref  AV13EvMetodo, ref  AV8EvIncObservaciones, ref  AV9EvIncPuntos, ref  AV10EvIncRecomendaciones, ref  AV71EvCantMaxPost, ref  AV72EEGId, ref  AV74EvObsEvaluado, ref  AV75EvFecIngDObsEv, ref  AV73EvFecIngHObsEv, ref  AV76EvAutEDFecIng, ref  AV77EvAutEHFecIng, ref  AV79EvComentarios, ref  AV80EvJuicioGlobal, ref  AV81EvFunExcelente, ref  AV82EvCNFecIni, ref  AV83EvCNFecFin, ref  AV86EvIncSeguimiento, ref  AV84EvSegFecIni, ref  AV85EvSegFecFin) ;
         AssignAttri(sPrefix, false, "AV14EvNom", AV14EvNom);
         AssignAttri(sPrefix, false, "AV5EvDesc", AV5EvDesc);
         // Dates are shown with the "99/99/99" picture.
         AssignAttri(sPrefix, false, "AV7EvFecIni", context.localUtil.Format(AV7EvFecIni, "99/99/99"));
         AssignAttri(sPrefix, false, "AV6EvFecFin", context.localUtil.Format(AV6EvFecFin, "99/99/99"));
         AssignAttri(sPrefix, false, "AV12EvIngIni", context.localUtil.Format(AV12EvIngIni, "99/99/99"));
         // Only some of these fields also get a signed gxhash_ token: the two ingress dates, the
         // recommendations flag, the self-evaluation dates, the CN dates, the follow-up flag and
         // its dates.
         GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vEVINGINI", GetSecureSignedToken( sPrefix, AV12EvIngIni, context));
         AssignAttri(sPrefix, false, "AV11EvIngFin", context.localUtil.Format(AV11EvIngFin, "99/99/99"));
         GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vEVINGFIN", GetSecureSignedToken( sPrefix, AV11EvIngFin, context));
         AssignAttri(sPrefix, false, "AV13EvMetodo", StringUtil.LTrimStr( (decimal)(AV13EvMetodo), 2, 0));
         AssignAttri(sPrefix, false, "AV8EvIncObservaciones", StringUtil.Str( (decimal)(AV8EvIncObservaciones), 1, 0));
         AssignAttri(sPrefix, false, "AV9EvIncPuntos", StringUtil.Str( (decimal)(AV9EvIncPuntos), 1, 0));
         AssignAttri(sPrefix, false, "AV10EvIncRecomendaciones", StringUtil.Str( (decimal)(AV10EvIncRecomendaciones), 1, 0));
         // Flag values are formatted with the single-digit picture "9" before signing, the same
         // width used when they are sent.
         GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vEVINCRECOMENDACIONES", GetSecureSignedToken( sPrefix, context.localUtil.Format( (decimal)(AV10EvIncRecomendaciones), "9"), context));
         AssignAttri(sPrefix, false, "AV71EvCantMaxPost", StringUtil.LTrimStr( (decimal)(AV71EvCantMaxPost), 3, 0));
         AssignAttri(sPrefix, false, "AV72EEGId", StringUtil.LTrimStr( (decimal)(AV72EEGId), 4, 0));
         AssignAttri(sPrefix, false, "AV74EvObsEvaluado", StringUtil.Str( (decimal)(AV74EvObsEvaluado), 1, 0));
         AssignAttri(sPrefix, false, "AV75EvFecIngDObsEv", context.localUtil.Format(AV75EvFecIngDObsEv, "99/99/99"));
         AssignAttri(sPrefix, false, "AV73EvFecIngHObsEv", context.localUtil.Format(AV73EvFecIngHObsEv, "99/99/99"));
         AssignAttri(sPrefix, false, "AV76EvAutEDFecIng", context.localUtil.Format(AV76EvAutEDFecIng, "99/99/99"));
         GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vEVAUTEDFECING", GetSecureSignedToken( sPrefix, AV76EvAutEDFecIng, context));
         AssignAttri(sPrefix, false, "AV77EvAutEHFecIng", context.localUtil.Format(AV77EvAutEHFecIng, "99/99/99"));
         GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vEVAUTEHFECING", GetSecureSignedToken( sPrefix, AV77EvAutEHFecIng, context));
         AssignAttri(sPrefix, false, "AV79EvComentarios", AV79EvComentarios);
         AssignAttri(sPrefix, false, "AV80EvJuicioGlobal", AV80EvJuicioGlobal);
         AssignAttri(sPrefix, false, "AV81EvFunExcelente", AV81EvFunExcelente);
         AssignAttri(sPrefix, false, "AV82EvCNFecIni", context.localUtil.Format(AV82EvCNFecIni, "99/99/99"));
         GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vEVCNFECINI", GetSecureSignedToken( sPrefix, AV82EvCNFecIni, context));
         AssignAttri(sPrefix, false, "AV83EvCNFecFin", context.localUtil.Format(AV83EvCNFecFin, "99/99/99"));
         GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vEVCNFECFIN", GetSecureSignedToken( sPrefix, AV83EvCNFecFin, context));
         AssignAttri(sPrefix, false, "AV86EvIncSeguimiento", StringUtil.Str( (decimal)(AV86EvIncSeguimiento), 1, 0));
         GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vEVINCSEGUIMIENTO", GetSecureSignedToken( sPrefix, context.localUtil.Format( (decimal)(AV86EvIncSeguimiento), "9"), context));
         AssignAttri(sPrefix, false, "AV84EvSegFecIni", context.localUtil.Format(AV84EvSegFecIni, "99/99/99"));
         GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vEVSEGFECINI", GetSecureSignedToken( sPrefix, AV84EvSegFecIni, context));
         AssignAttri(sPrefix, false, "AV85EvSegFecFin", context.localUtil.Format(AV85EvSegFecFin, "99/99/99"));
         GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vEVSEGFECFIN", GetSecureSignedToken( sPrefix, AV85EvSegFecFin, context));
      }

      /// <summary>
      /// Refresh routine. gx_refresh_fired makes it run at most once while the flag stays set; a
      /// second call in that time returns at once.
      /// </summary>
      protected void E13432( )
      {
         if ( gx_refresh_fired )
         {
            return;
         }
         gx_refresh_fired = true;
         /* Refresh Routine */
         returnInSub = false;
         // Each button image is looked up by id in the current theme. When the path is blank, the
         // Bitmap falls back to the stored _GXI URL; otherwise the path is converted to a relative
         // URL.
         AV26btnVer = context.GetImagePath( "7d0a8fa5-5b11-465e-ba4e-ba7b0ff6b2c1", "", context.GetTheme( ));
         AssignProp(sPrefix, false, edtavBtnver_Internalname, "Bitmap", (string.IsNullOrEmpty(StringUtil.RTrim( AV26btnVer)) ? AV92Btnver_GXI : context.convertURL( context.PathToRelativeUrl( AV26btnVer))), !bGXsfl_13_Refreshing);
         AssignProp(sPrefix, false, edtavBtnver_Internalname, "SrcSet", context.GetImageSrcSet( AV26btnVer), true);
         AV92Btnver_GXI = GXDbFile.PathToUrl( context.GetImagePath( "7d0a8fa5-5b11-465e-ba4e-ba7b0ff6b2c1", "", context.GetTheme( )));
         AssignProp(sPrefix, false, edtavBtnver_Internalname, "Bitmap", (string.IsNullOrEmpty(StringUtil.RTrim( AV26btnVer)) ? AV92Btnver_GXI : context.convertURL( context.PathToRelativeUrl( AV26btnVer))), !bGXsfl_13_Refreshing);
         AssignProp(sPrefix, false, edtavBtnver_Internalname, "SrcSet", context.GetImageSrcSet( AV26btnVer), true);
         // Same image setup as the view button, applied to the objectives-load button.
         AV23btnCargaObjetivos = context.GetImagePath( "19325fdd-ef1f-48f4-b2f5-e0e4fe272df7", "", context.GetTheme( ));
         AssignProp(sPrefix, false, edtavBtncargaobjetivos_Internalname, "Bitmap", (string.IsNullOrEmpty(StringUtil.RTrim( AV23btnCargaObjetivos)) ? AV93Btncargaobjetivos_GXI : context.convertURL( context.PathToRelativeUrl( AV23btnCargaObjetivos))), !bGXsfl_13_Refreshing);
         AssignProp(sPrefix, false, edtavBtncargaobjetivos_Internalname, "SrcSet", context.GetImageSrcSet( AV23btnCargaObjetivos), true);
         AV93Btncargaobjetivos_GXI = GXDbFile.PathToUrl( context.GetImagePath( "19325fdd-ef1f-48f4-b2f5-e0e4fe272df7", "", context.GetTheme( )));
         AssignProp(sPrefix, false, edtavBtncargaobjetivos_Internalname, "Bitmap", (string.IsNullOrEmpty(StringUtil.RTrim( AV23btnCargaObjetivos)) ? AV93Btncargaobjetivos_GXI : context.convertURL( context.PathToRelativeUrl( AV23btnCargaObjetivos))), !bGXsfl_13_Refreshing);
         AssignProp(sPrefix, false, edtavBtncargaobjetivos_Internalname, "SrcSet", context.GetImageSrcSet( AV23btnCargaObjetivos), true);
         // Recomputes the four counters for this evaluation and user and pushes them with the
         // six-digit format. This replaces any values that were posted.
         new cuentaevaluados(context ).execute(  AV41EvId,  AV51EvRFunId,  out  AV63sinEvaluar,  out  AV21aMedioEvaluar,  out  AV39evaluados,  out  AV65total) ;
         AssignAttri(sPrefix, false, "AV63sinEvaluar", StringUtil.LTrimStr( (decimal)(AV63sinEvaluar), 6, 0));
         AssignAttri(sPrefix, false, "AV21aMedioEvaluar", StringUtil.LTrimStr( (decimal)(AV21aMedioEvaluar), 6, 0));
         AssignAttri(sPrefix, false, "AV39evaluados", StringUtil.LTrimStr( (decimal)(AV39evaluados), 6, 0));
         AssignAttri(sPrefix, false, "AV65total", StringUtil.LTrimStr( (decimal)(AV65total), 6, 0));
         // An import runs only when a file name is pending, for example after the selection pop-up
         // of E11432 has filled AV87ArchUpload.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV87ArchUpload)) )
         {
            // impevobjetivos imports the file for this evaluation. A positive AV89retN opens the
            // import-message pop-up; zero or a negative result shows nothing.
            new impevobjetivos(context ).execute(  AV87ArchUpload,  AV41EvId, out  AV89retN) ;
            if ( AV89retN > 0 )
            {
               // The session cookie is created only for a top-level component (empty sPrefix) that
               // has none yet. It holds the encryption key encrypted with the server key.
               if ( StringUtil.Len( sPrefix) == 0 )
               {
                  if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
                  {
                     gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", (DateTime)(DateTime.MinValue), "", (int)(context.GetHttpSecure( )));
                  }
               }
               GXKey = (string)(Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )));
               // The target page and its URL-encoded title are joined, a six-character checksum is
               // appended, and the whole string is encrypted with GXKey into the query string.
               GXEncryptionTmp = "msgimportacion.aspx"+UrlEncode(StringUtil.RTrim("Importacion evaluaciones por objetivos"));
               context.PopUp(formatLink("msgimportacion.aspx") + "?" + UriEncrypt64( GXEncryptionTmp + Crypto.CheckSum(GXEncryptionTmp, 6), GXKey), new Object[] {});
            }
            // The file name is cleared whether or not the import succeeded, so the next refresh
            // does not import the same file again.
            AV87ArchUpload = "";
            AssignAttri(sPrefix, false, "AV87ArchUpload", AV87ArchUpload);
         }
         /*  Sending Event outputs  */
      }

      /// <summary>
      /// Runs once per grid row. It turns A1177EvCalifAEv into display text and sends the row to
      /// the client only if it belongs to the requested page.
      /// </summary>
      private void E14432( )
      {
         /* Gridevresult_Load Routine */
         returnInSub = false;
         // Scores of -2 or less show as blank and -1 shows "Incompleta". Any other value is
         // rounded and printed right-aligned in a width of 10 with a "%" sign, so 87.6 becomes
         // "88" after leading spaces, then "%".
         if ( A1177EvCalifAEv <= Convert.ToDecimal( -2 ) )
         {
            AV68Puntaje = "";
            AssignAttri(sPrefix, false, edtavPuntaje_Internalname, AV68Puntaje);
            // Each row's token is keyed by sPrefix plus the row index, so every row's score is
            // signed separately.
            GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vPUNTAJE_"+sGXsfl_13_idx, GetSecureSignedToken( sPrefix+sGXsfl_13_idx, StringUtil.RTrim( context.localUtil.Format( AV68Puntaje, "")), context));
         }
         else if ( A1177EvCalifAEv == Convert.ToDecimal( -1 ) )
         {
            AV68Puntaje = "Incompleta";
            AssignAttri(sPrefix, false, edtavPuntaje_Internalname, AV68Puntaje);
            GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vPUNTAJE_"+sGXsfl_13_idx, GetSecureSignedToken( sPrefix+sGXsfl_13_idx, StringUtil.RTrim( context.localUtil.Format( AV68Puntaje, "")), context));
         }
         else
         {
            AV68Puntaje = StringUtil.Str( NumberUtil.Round( A1177EvCalifAEv, 0), 10, 0)+"%";
            AssignAttri(sPrefix, false, edtavPuntaje_Internalname, AV68Puntaje);
            GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vPUNTAJE_"+sGXsfl_13_idx, GetSecureSignedToken( sPrefix+sGXsfl_13_idx, StringUtil.RTrim( context.localUtil.Format( AV68Puntaje, "")), context));
         }
         if ( StringUtil.StrCmp(AV59modo, "UPD") == 0 )
         {
            // In UPD mode the view link opens in a new browser tab.
            edtavBtnver_Linktarget = "_blank";
         }
         /* Load Method */
         if ( wbStart != -1 )
         {
            // wbStart is set to the grid's number 13 unless it already holds -1.
            wbStart = 13;
         }
         // A row is sent if this is the last page, or if its index is inside the page window. For
         // example, with the first record 20 and 10 records per page, rows 20 to 29 are sent.
         if ( ( subGridevresult_Islastpage == 1 ) || ( ( GRIDEVRESULT_nCurrentRecord >= GRIDEVRESULT_nFirstRecordOnPage ) && ( GRIDEVRESULT_nCurrentRecord < GRIDEVRESULT_nFirstRecordOnPage + subGridevresult_fnc_Recordsperpage( ) ) ) )
         {
            sendrow_132( ) ;
         }
         // The counter advances for every loaded row, including rows that were not sent, so
         // indices stay aligned with the page window.
         GRIDEVRESULT_nCurrentRecord = (long)(GRIDEVRESULT_nCurrentRecord+1);
         if ( isFullAjaxMode( ) && ! bGXsfl_13_Refreshing )
         {
            // In full AJAX mode, and when the grid is not being refreshed, the row is also loaded
            // on the client directly.
            context.DoAjaxLoad(13, GridevresultRow);
         }
         /*  Sending Event outputs  */
      }

      /// <summary>
      /// Opens the file-selection pop-up with the pattern "*", a title and two empty arguments. The
      /// names AV87ArchUpload and AV88Archivo are passed with it, then the component is refreshed
      /// so that E13432 can pick up the chosen file.
      /// </summary>
      protected void E11432( )
      {
         /* 'Selecionar archivoexcel' Routine */
         returnInSub = false;
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
            {
               gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", (DateTime)(DateTime.MinValue), "", (int)(context.GetHttpSecure( )));
            }
         }
         // GXKey is rebuilt from the cookie here as well, because the pop-up URL below is
         // encrypted with it.
         GXKey = (string)(Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )));
         GXEncryptionTmp = "selfile.aspx"+UrlEncode(StringUtil.RTrim("*"))+","+UrlEncode(StringUtil.RTrim("Seleccione archivo"))+","+UrlEncode(StringUtil.RTrim(""))+","+UrlEncode(StringUtil.RTrim(""));
         context.PopUp(formatLink("selfile.aspx") + "?" + UriEncrypt64( GXEncryptionTmp + Crypto.CheckSum(GXEncryptionTmp, 6), GXKey), new Object[]{"AV87ArchUpload","AV88Archivo"});
         context.DoAjaxRefreshCmp(sPrefix);
         /*  Sending Event outputs  */
      }

      /// <summary>
      /// Opens the objectives-load page for the current row.
      /// </summary>
      protected void E15432( )
      {
         /* Btncargaobjetivos_Click Routine */
         returnInSub = false;
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
            {
               gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", (DateTime)(DateTime.MinValue), "", (int)(context.GetHttpSecure( )));
            }
         }
         GXKey = (string)(Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )));
         // The evaluation id and the row's three ids are trimmed and URL-encoded as
         // comma-separated arguments. The checksum and encryption follow the same scheme as the
         // other pop-ups.
         GXEncryptionTmp = "evobjcargaobjetivos.aspx"+UrlEncode(StringUtil.LTrimStr((decimal)(AV41EvId),8,0))+","+UrlEncode(StringUtil.LTrimStr((decimal)(A1156EvOFunId),9,0))+","+UrlEncode(StringUtil.LTrimStr((decimal)(A1160EvOCarId),4,0))+","+UrlEncode(StringUtil.LTrimStr((decimal)(A1157EvRFunId),9,0));
         context.PopUp(formatLink("evobjcargaobjetivos.aspx") + "?" + UriEncrypt64( GXEncryptionTmp + Crypto.CheckSum(GXEncryptionTmp, 6), GXKey), new Object[] {});
         // After the pop-up is requested, the component is refreshed so its counters and grid
         // reflect any change.
         context.DoAjaxRefreshCmp(sPrefix);
         /*  Sending Event outputs  */
      }

   }

}
