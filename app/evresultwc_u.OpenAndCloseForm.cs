/*
 * Runs one web request for an evaluation-result screen and writes the HTML that opens and closes
 * its form. An empty sPrefix marks a standalone page, which gets a full document with title, body
 * and an encrypted form action; any other prefix marks an embedded component, which gets a
 * wrapping div. webExecute drives the request, and RenderHtmlCloseForm1D2 writes the hidden state
 * through SendCloseFormHiddens, which in turn calls send_integrity_footer_hashes. The close step
 * reads toggleJsOutput, which RenderHtmlOpenForm sets on the embedded path, and both the open step
 * and the hash step set GXKey from the session cookie.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.RecordSet;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Notifications;
using GeneXus.Printer;
using GeneXus.Resources;
using GeneXus.Storage;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.XML;
using GeneXus.Encryption;
using System;
using System.Drawing.Printing;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Xml.Serialization;
namespace GeneXus.Programs {
   public partial class evresultwc_u : GXWebComponent, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Entry point for each request: it initializes on first use, validates and processes the
      /// request, renders unless in AJAX call mode, answers AJAX requests with JSON or a redirect,
      /// and always ends in cleanup.
      /// </summary>
      public override void webExecute( )
      {
         // The flag keeps createObjects and initialize from running more than once for the same
         // instance.
         if ( initialized == 0 )
         {
            createObjects();
            initialize();
         }
         INITWEB();
         if ( ! isAjaxCallMode( ) )
         {
            // SPA request validation runs only for a top-level page, because an embedded component
            // has a non-empty prefix and is validated through its host.
            if ( StringUtil.Len( sPrefix) == 0 )
            {
               ValidateSpaRequest();
            }
            // PA1D2 can set GxWebError, and the rendering block below runs only while GxWebError
            // is still zero.
            PA1D2( ) ;
            if ( ( GxWebError == 0 ) && ! isAjaxCallMode( ) )
            {
               context.Gx_err = 0;
               // The seven result and filter fields are shown read-only: each Enabled flag is set
               // to 0 and then pushed to the client through AssignProp under its internal name.
               edtavEvofunapenomfiltro_Enabled = 0;
               AssignProp(sPrefix, false, edtavEvofunapenomfiltro_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavEvofunapenomfiltro_Enabled), 5, 0), true);
               edtavPuntaje_Enabled = 0;
               // Puntaje and Requerido pass the grid-65 refreshing flag as the last argument
               // instead of true, so they are handled differently while that grid refreshes.
               AssignProp(sPrefix, false, edtavPuntaje_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavPuntaje_Enabled), 5, 0), !bGXsfl_65_Refreshing);
               edtavRequerido_Enabled = 0;
               AssignProp(sPrefix, false, edtavRequerido_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavRequerido_Enabled), 5, 0), !bGXsfl_65_Refreshing);
               edtavSinevaluar_Enabled = 0;
               AssignProp(sPrefix, false, edtavSinevaluar_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavSinevaluar_Enabled), 5, 0), true);
               edtavAmedioevaluar_Enabled = 0;
               AssignProp(sPrefix, false, edtavAmedioevaluar_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavAmedioevaluar_Enabled), 5, 0), true);
               edtavEvaluados_Enabled = 0;
               AssignProp(sPrefix, false, edtavEvaluados_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavEvaluados_Enabled), 5, 0), true);
               edtavTotal_Enabled = 0;
               AssignProp(sPrefix, false, edtavTotal_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavTotal_Enabled), 5, 0), true);
               // WS1D2 must run after the Enabled flags are set, so that the content it writes
               // uses the disabled state.
               WS1D2( ) ;
               if ( ! isAjaxCallMode( ) )
               {
                  // Served standalone at its URL (IsMain, no AJAX client to load it), the
                  // component draws itself as the page.
                  WE1D2( ) ;
               }
            }
            // AJAX answers are built only if processing raised no error. Output is switched on
            // first so that the JSON or redirect reaches the response.
            if ( ( GxWebError == 0 ) && context.isAjaxRequest( ) )
            {
               enableOutput();
               if ( ! context.isAjaxRequest( ) )
               {
                  context.GX_webresponse.AppendHeader("Cache-Control", "no-store");
               }
               // Without a pending redirect, the JSON built from the assigned properties and
               // commands is the whole response body.
               if ( ! context.WillRedirect( ) )
               {
                  AddString( context.getJSONResponse( )) ;
               }
               else
               {
                  if ( context.isAjaxRequest( ) )
                  {
                     disableOutput();
                  }
                  // On redirect, headers are rendered before Redirect so the target in
                  // context.wjLoc goes out with them, and any queued AJAX commands are then
                  // dispatched.
                  RenderHtmlHeaders( ) ;
                  context.Redirect( context.wjLoc );
                  context.DispatchAjaxCommands( );
               }
            }
         }
         // No path returns early, so cleanup runs at the end of every request, including error and
         // AJAX paths.
         cleanup();
      }

      /// <summary>
      /// Writes the HTML header section from the form's Meta and Metaequiv collections.
      /// </summary>
      protected void RenderHtmlHeaders( )
      {
         GxWebStd.gx_html_headers( context, 0, "", "",Form.Meta, Form.Metaequiv, true);
      }

      /// <summary>
      /// Opens the markup. A top-level page gets a title, an optional base URL, styles, scripts, a
      /// body and the MAINFORM form, while an embedded component gets only a classed div.
      /// </summary>
      protected void RenderHtmlOpenForm( )
      {
         // Title, BASE and styles belong to the document head, so only the top-level page writes
         // them.
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            // In an SPA request output is otherwise off, so it is switched on just long enough to
            // emit the title and then switched off again.
            if ( context.isSpaRequest( ) )
            {
               enableOutput();
            }
            context.WriteHtmlText( "<title>") ;
            context.SendWebValue( "Resultado de la evaluación") ;
            context.WriteHtmlTextNl( "</title>") ;
            if ( context.isSpaRequest( ) )
            {
               disableOutput();
            }
            // A BASE element is written only when a dynamic URL is set, so relative links resolve
            // against it.
            if ( StringUtil.Len( sDynURL) > 0 )
            {
               context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
            }
            define_styles( ) ;
         }
         // json2.js is added only for browser types 1 or 5 reporting version exactly "7.0". Every
         // other browser gets just jquery, gxgral and gxcfg.
         if ( ( ( context.GetBrowserType( ) == 1 ) || ( context.GetBrowserType( ) == 5 ) ) && ( StringUtil.StrCmp(context.GetBrowserVersion( ), "7.0") == 0 ) )
         {
            context.AddJavascriptSource("json2.js", "?" + context.GetBuildNumber( 159740), false, true);
         }
         // The build number is appended as a query string to the script URLs.
         context.AddJavascriptSource("jquery.js", "?" + context.GetBuildNumber( 159740), false, true);
         context.AddJavascriptSource("gxgral.js", "?" + context.GetBuildNumber( 159740), false, true);
         context.AddJavascriptSource("gxcfg.js", "?" + "20243271551547", false, true);
         if ( context.isSpaRequest( ) )
         {
            enableOutput();
         }
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            context.CloseHtmlHeader();
            if ( context.isSpaRequest( ) )
            {
               disableOutput();
            }
            // FormProcess writes data-HasEnter and data-Skiponenter as false on the body tag.
            FormProcess = " data-HasEnter=\"false\" data-Skiponenter=\"false\"";
            context.WriteHtmlText( "<body ") ;
            bodyStyle = "";
            // When nGXWrapped is 0, the body starts fully transparent through both opacity
            // properties.
            if ( nGXWrapped == 0 )
            {
               bodyStyle += "-moz-opacity:0;opacity:0;";
            }
            context.WriteHtmlText( " class=\"form-horizontal Form\" style='"+bodyStyle+"'") ;
            context.WriteHtmlText( FormProcess+">") ;
            context.skipLines(1);
            // The key comes from the GX_SESSION_ID cookie decrypted with the server key, so the
            // form action below is encrypted per session.
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
            // The payload is the page name, the URL-encoded mode and the EvId without padding,
            // separated by a comma. For mode "U" and EvId 123 it is "evresultwc_u.aspxU,123". A
            // 6-character checksum of that text is appended before it is encrypted into the action
            // query string.
            GXEncryptionTmp = "evresultwc_u.aspx"+UrlEncode(StringUtil.RTrim(AV25modo)) + "," + UrlEncode(StringUtil.LTrimStr(AV21EvId,8,0));
            context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" tabindex=-1  class=\"form-horizontal Form\" data-gx-class=\"form-horizontal Form\" novalidate action=\""+formatLink("evresultwc_u.aspx")+"?"+UriEncrypt64( GXEncryptionTmp +Crypto.CheckSum( GXEncryptionTmp, 6)
            , GXKey)+"\">") ;
            // The three empty hidden fields carry the event name, grid id and row id when the
            // client posts an event.
            GxWebStd.gx_hidden_field( context, "_EventName", "");
            GxWebStd.gx_hidden_field( context, "_EventGridId", "");
            GxWebStd.gx_hidden_field( context, "_EventRowId", "");
            // A disabled, zero-height submit button is written as the form's only submit control.
            context.WriteHtmlText( "<input type=\"submit\" title=\"submit\" style=\"display:block;height:0;border:0;padding:0\" disabled>") ;
            AssignProp(sPrefix, false, "FORM", "Class", "form-horizontal Form", true);
         }
         else
         {
            // The output state is captured before it is changed, so that on the MP path output is
            // turned back on only if it was on to begin with.
            bool toggleHtmlOutput = isOutputEnabled( );
            // A prefix that starts with "MP" suppresses output during SPA requests around the
            // opening div.
            if ( StringUtil.StringSearch( sPrefix, "MP", 1) == 1 )
            {
               if ( context.isSpaRequest( ) )
               {
                  disableOutput();
               }
            }
            context.WriteHtmlText( "<div") ;
            // The class is "gxwebcomponent-body" followed by Form.Class, or "form-horizontal Form"
            // when Form.Class is blank, with "-fx" appended. With a blank class this gives
            // "gxwebcomponent-body form-horizontal Form-fx".
            GxWebStd.ClassAttribute( context, "gxwebcomponent-body "+(String.IsNullOrEmpty(StringUtil.RTrim( Form.Class)) ? "form-horizontal Form" : Form.Class)+"-fx");
            context.WriteHtmlText( ">") ;
            if ( toggleHtmlOutput )
            {
               if ( StringUtil.StringSearch( sPrefix, "MP", 1) == 1 )
               {
                  if ( context.isSpaRequest( ) )
                  {
                     enableOutput();
                  }
               }
            }
            // The JS output state saved here is what RenderHtmlCloseForm1D2 restores after the
            // closing div, so JS output stays off for the component's body in SPA requests.
            toggleJsOutput = isJsOutputEnabled( );
            if ( context.isSpaRequest( ) )
            {
               disableJsOutput();
            }
         }
         // After the opening markup, output is turned off again for MP-prefixed components in SPA
         // requests, whichever branch ran above.
         if ( StringUtil.StringSearch( sPrefix, "MP", 1) == 1 )
         {
            if ( context.isSpaRequest( ) )
            {
               disableOutput();
            }
         }
      }

      /// <summary>
      /// Writes one gxhash_ hidden field per tracked variable, each holding a token built from the
      /// prefix and the value's formatted text.
      /// </summary>
      protected void send_integrity_footer_hashes( )
      {
         // Numbers are formatted with the same pictures used for their tokens in
         // SendCloseFormHiddens, for example "ZZZZZZZZ9" for the 9-digit ids, so tokens for the
         // same value are built from the same text.
         GxWebStd.gx_hidden_field( context, sPrefix + "gxhash_vEVRFUNIDFILTRO", GetSecureSignedToken( sPrefix, context.localUtil.Format( (decimal)(AV53EvRFunIdFiltro), "ZZZZZZZZ9"), context));
         GxWebStd.gx_hidden_field( context, sPrefix + "gxhash_vEVIDCOPIAR", GetSecureSignedToken( sPrefix, context.localUtil.Format( (decimal)(AV60EvIdCopiar), "ZZZZZZZ9"), context));
         GxWebStd.gx_hidden_field( context, sPrefix + "gxhash_vEVRFUNID", GetSecureSignedToken( sPrefix, context.localUtil.Format( (decimal)(AV6EvRFunId), "ZZZZZZZZ9"), context));
         // Structured values and dates are signed directly, without a picture.
         GxWebStd.gx_hidden_field( context, sPrefix + "gxhash_vSDTGLOBAL", GetSecureSignedToken( sPrefix, AV62SdtGlobal, context));
         GxWebStd.gx_hidden_field( context, sPrefix + "gxhash_vEVFECINI", GetSecureSignedToken( sPrefix, AV32EvFecIni, context));
         GxWebStd.gx_hidden_field( context, sPrefix + "gxhash_vEVMETODO", GetSecureSignedToken( sPrefix, context.localUtil.Format( (decimal)(AV36EvMetodo), "Z9"), context));
         GxWebStd.gx_hidden_field( context, sPrefix + "gxhash_vCALIFREQPORCSOBRE", GetSecureSignedToken( sPrefix, context.localUtil.Format( AV14califReqPorcSobre, "ZZ9.9"), context));
         GxWebStd.gx_hidden_field( context, sPrefix + "gxhash_vCALIFREQPORCSUB", GetSecureSignedToken( sPrefix, context.localUtil.Format( AV15califReqPorcSub, "ZZ9.9"), context));
         GxWebStd.gx_hidden_field( context, sPrefix + "gxhash_vEVAUTEDFECING", GetSecureSignedToken( sPrefix, AV77EvAutEDFecIng, context));
         GxWebStd.gx_hidden_field( context, sPrefix + "gxhash_vEVAUTEHFECING", GetSecureSignedToken( sPrefix, AV78EvAutEHFecIng, context));
         GxWebStd.gx_hidden_field( context, sPrefix + "gxhash_vEVINGINI", GetSecureSignedToken( sPrefix, AV34EvIngIni, context));
         GxWebStd.gx_hidden_field( context, sPrefix + "gxhash_vEVINGFIN", GetSecureSignedToken( sPrefix, AV35EvIngFin, context));
         GxWebStd.gx_hidden_field( context, sPrefix + "gxhash_vEVINCRECOMENDACIONES", GetSecureSignedToken( sPrefix, context.localUtil.Format( (decimal)(AV65EvIncRecomendaciones), "9"), context));
         GxWebStd.gx_hidden_field( context, sPrefix + "gxhash_vEVCNFECINI", GetSecureSignedToken( sPrefix, AV85EvCNFecIni, context));
         GxWebStd.gx_hidden_field( context, sPrefix + "gxhash_vEVCNFECFIN", GetSecureSignedToken( sPrefix, AV86EvCNFecFin, context));
         GxWebStd.gx_hidden_field( context, sPrefix + "gxhash_vEVINCSEGUIMIENTO", GetSecureSignedToken( sPrefix, context.localUtil.Format( (decimal)(AV89EvIncSeguimiento), "9"), context));
         GxWebStd.gx_hidden_field( context, sPrefix + "gxhash_vEVSEGFECINI", GetSecureSignedToken( sPrefix, AV87EvSegFecIni, context));
         GxWebStd.gx_hidden_field( context, sPrefix + "gxhash_vEVSEGFECFIN", GetSecureSignedToken( sPrefix, AV88EvSegFecFin, context));
         // GXKey is set again from the session cookie after the tokens are written, with the same
         // derivation as when the form opens.
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
      }

      /// <summary>
      /// Writes the hidden fields that carry the screen's state across posts: prior filter and
      /// order values, parameters, working variables, the global structure, dates, grid paging,
      /// person name parts and column visibility.
      /// </summary>
      protected void SendCloseFormHiddens( )
      {
         // The GXH_ fields hold the filter and order values as rendered, under a prefix of their
         // own.
         GxWebStd.gx_hidden_field( context, sPrefix + "GXH_vEVOCARIDFILTRO", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV49EvOCarIdFiltro), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, sPrefix + "GXH_vOBSEVALUADO", StringUtil.RTrim( AV75ObsEvaluado));
         GxWebStd.gx_hidden_field( context, sPrefix + "GXH_vEVOFUNIDFILTRO", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV51EvOFunIdFiltro), 9, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, sPrefix + "GXH_vORDEN", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV56Orden), 1, 0, ",", "")));
         // The hash footer is written after the GXH_ fields and before the grid row count and
         // parameter fields.
         send_integrity_footer_hashes( ) ;
         // nRC_GXsfl_65 holds the row count of grid 65 as an 8-digit integer without leading
         // spaces.
         GxWebStd.gx_hidden_field( context, sPrefix + "nRC_GXsfl_65", StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_GXsfl_65), 8, 0, ",", "")));
         // The wcpO fields keep the modo and EvId parameters under a separate name from the
         // current vMODO and vEVID values.
         GxWebStd.gx_hidden_field( context, sPrefix + "wcpOAV25modo", StringUtil.RTrim( wcpOAV25modo));
         GxWebStd.gx_hidden_field( context, sPrefix + "wcpOAV21EvId", StringUtil.LTrim( StringUtil.NToC( (decimal)(wcpOAV21EvId), 8, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, sPrefix + "vEVID", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV21EvId), 8, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, sPrefix + "vEVRFUNIDFILTRO", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV53EvRFunIdFiltro), 9, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, sPrefix + "gxhash_vEVRFUNIDFILTRO", GetSecureSignedToken( sPrefix, context.localUtil.Format( (decimal)(AV53EvRFunIdFiltro), "ZZZZZZZZ9"), context));
         GxWebStd.gx_hidden_field( context, sPrefix + "vRESPUESTA", StringUtil.RTrim( AV57respuesta));
         GxWebStd.gx_hidden_field( context, sPrefix + "vEVOFUNIDELIM", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV39EvOFunIdElim), 9, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, sPrefix + "vEVOCARIDELIM", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV38EvOCarIdElim), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, sPrefix + "vEVRFUNIDELIM", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV40EvRFunIdElim), 9, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, sPrefix + "vEVIDCOPIAR", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV60EvIdCopiar), 8, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, sPrefix + "gxhash_vEVIDCOPIAR", GetSecureSignedToken( sPrefix, context.localUtil.Format( (decimal)(AV60EvIdCopiar), "ZZZZZZZ9"), context));
         GxWebStd.gx_hidden_field( context, sPrefix + "vEVRFUNID", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV6EvRFunId), 9, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, sPrefix + "gxhash_vEVRFUNID", GetSecureSignedToken( sPrefix, context.localUtil.Format( (decimal)(AV6EvRFunId), "ZZZZZZZZ9"), context));
         // The global structure goes out as an AJAX attribute assignment during AJAX requests and
         // as a hidden structure otherwise. Its signed token is written the same way in both
         // cases.
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vSDTGLOBAL", AV62SdtGlobal);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt( sPrefix + "vSDTGLOBAL", AV62SdtGlobal);
         }
         GxWebStd.gx_hidden_field( context, sPrefix + "gxhash_vSDTGLOBAL", GetSecureSignedToken( sPrefix, AV62SdtGlobal, context));
         GxWebStd.gx_hidden_field( context, sPrefix + "vMODO", StringUtil.RTrim( AV25modo));
         // Dates are written with DToC using "/" as the separator, and each date field is followed
         // by its token.
         GxWebStd.gx_hidden_field( context, sPrefix + "vEVAUTEDFECING", context.localUtil.DToC( AV77EvAutEDFecIng, 0, "/"));
         GxWebStd.gx_hidden_field( context, sPrefix + "gxhash_vEVAUTEDFECING", GetSecureSignedToken( sPrefix, AV77EvAutEDFecIng, context));
         GxWebStd.gx_hidden_field( context, sPrefix + "vEVAUTEHFECING", context.localUtil.DToC( AV78EvAutEHFecIng, 0, "/"));
         GxWebStd.gx_hidden_field( context, sPrefix + "gxhash_vEVAUTEHFECING", GetSecureSignedToken( sPrefix, AV78EvAutEHFecIng, context));
         GxWebStd.gx_hidden_field( context, sPrefix + "vEVINGINI", context.localUtil.DToC( AV34EvIngIni, 0, "/"));
         GxWebStd.gx_hidden_field( context, sPrefix + "gxhash_vEVINGINI", GetSecureSignedToken( sPrefix, AV34EvIngIni, context));
         GxWebStd.gx_hidden_field( context, sPrefix + "vEVINGFIN", context.localUtil.DToC( AV35EvIngFin, 0, "/"));
         GxWebStd.gx_hidden_field( context, sPrefix + "gxhash_vEVINGFIN", GetSecureSignedToken( sPrefix, AV35EvIngFin, context));
         GxWebStd.gx_hidden_field( context, sPrefix + "vEVINCRECOMENDACIONES", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV65EvIncRecomendaciones), 1, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, sPrefix + "gxhash_vEVINCRECOMENDACIONES", GetSecureSignedToken( sPrefix, context.localUtil.Format( (decimal)(AV65EvIncRecomendaciones), "9"), context));
         GxWebStd.gx_hidden_field( context, sPrefix + "vEVCNFECINI", context.localUtil.DToC( AV85EvCNFecIni, 0, "/"));
         GxWebStd.gx_hidden_field( context, sPrefix + "gxhash_vEVCNFECINI", GetSecureSignedToken( sPrefix, AV85EvCNFecIni, context));
         GxWebStd.gx_hidden_field( context, sPrefix + "vEVCNFECFIN", context.localUtil.DToC( AV86EvCNFecFin, 0, "/"));
         GxWebStd.gx_hidden_field( context, sPrefix + "gxhash_vEVCNFECFIN", GetSecureSignedToken( sPrefix, AV86EvCNFecFin, context));
         GxWebStd.gx_hidden_field( context, sPrefix + "vEVINCSEGUIMIENTO", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV89EvIncSeguimiento), 1, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, sPrefix + "gxhash_vEVINCSEGUIMIENTO", GetSecureSignedToken( sPrefix, context.localUtil.Format( (decimal)(AV89EvIncSeguimiento), "9"), context));
         GxWebStd.gx_hidden_field( context, sPrefix + "vEVSEGFECINI", context.localUtil.DToC( AV87EvSegFecIni, 0, "/"));
         GxWebStd.gx_hidden_field( context, sPrefix + "gxhash_vEVSEGFECINI", GetSecureSignedToken( sPrefix, AV87EvSegFecIni, context));
         GxWebStd.gx_hidden_field( context, sPrefix + "vEVSEGFECFIN", context.localUtil.DToC( AV88EvSegFecFin, 0, "/"));
         GxWebStd.gx_hidden_field( context, sPrefix + "gxhash_vEVSEGFECFIN", GetSecureSignedToken( sPrefix, AV88EvSegFecFin, context));
         GxWebStd.gx_hidden_field( context, sPrefix + "vEVFECINI", context.localUtil.DToC( AV32EvFecIni, 0, "/"));
         GxWebStd.gx_hidden_field( context, sPrefix + "gxhash_vEVFECINI", GetSecureSignedToken( sPrefix, AV32EvFecIni, context));
         GxWebStd.gx_hidden_field( context, sPrefix + "vEVMETODO", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV36EvMetodo), 2, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, sPrefix + "gxhash_vEVMETODO", GetSecureSignedToken( sPrefix, context.localUtil.Format( (decimal)(AV36EvMetodo), "Z9"), context));
         // Decimals keep one fractional digit within a width of 5, matching the "ZZ9.9" picture
         // used for their tokens.
         GxWebStd.gx_hidden_field( context, sPrefix + "vCALIFREQPORCSOBRE", StringUtil.LTrim( StringUtil.NToC( AV14califReqPorcSobre, 5, 1, ",", "")));
         GxWebStd.gx_hidden_field( context, sPrefix + "gxhash_vCALIFREQPORCSOBRE", GetSecureSignedToken( sPrefix, context.localUtil.Format( AV14califReqPorcSobre, "ZZ9.9"), context));
         GxWebStd.gx_hidden_field( context, sPrefix + "vCALIFREQPORCSUB", StringUtil.LTrim( StringUtil.NToC( AV15califReqPorcSub, 5, 1, ",", "")));
         GxWebStd.gx_hidden_field( context, sPrefix + "gxhash_vCALIFREQPORCSUB", GetSecureSignedToken( sPrefix, context.localUtil.Format( AV15califReqPorcSub, "ZZ9.9"), context));
         // The grid paging position and EOF flag are stored so the next request can continue the
         // grid paging.
         GxWebStd.gx_hidden_field( context, sPrefix + "GRIDEVRESULT_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRIDEVRESULT_nFirstRecordOnPage), 15, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, sPrefix + "GRIDEVRESULT_nEOF", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRIDEVRESULT_nEOF), 1, 0, ",", "")));
         // Four name parts are written for each of the three people on the evaluation: EvO, EvR
         // and EVC.
         GxWebStd.gx_hidden_field( context, sPrefix + "EVOFUNNOM1", StringUtil.RTrim( A1164EvOFunNom1));
         GxWebStd.gx_hidden_field( context, sPrefix + "EVOFUNNOM2", StringUtil.RTrim( A1165EvOFunNom2));
         GxWebStd.gx_hidden_field( context, sPrefix + "EVOFUNAPE1", StringUtil.RTrim( A1166EvOFunApe1));
         GxWebStd.gx_hidden_field( context, sPrefix + "EVOFUNAPE2", StringUtil.RTrim( A1167EvOFunApe2));
         GxWebStd.gx_hidden_field( context, sPrefix + "EVRFUNNOM1", StringUtil.RTrim( A1168EvRFunNom1));
         GxWebStd.gx_hidden_field( context, sPrefix + "EVRFUNNOM2", StringUtil.RTrim( A1169EvRFunNom2));
         GxWebStd.gx_hidden_field( context, sPrefix + "EVRFUNAPE1", StringUtil.RTrim( A1170EvRFunApe1));
         GxWebStd.gx_hidden_field( context, sPrefix + "EVRFUNAPE2", StringUtil.RTrim( A1171EvRFunApe2));
         GxWebStd.gx_hidden_field( context, sPrefix + "EVCFUNNOM1", StringUtil.RTrim( A1435EVCFunNom1));
         GxWebStd.gx_hidden_field( context, sPrefix + "EVCFUNNOM2", StringUtil.RTrim( A1436EVCFunNom2));
         GxWebStd.gx_hidden_field( context, sPrefix + "EVCFUNAPE1", StringUtil.RTrim( A1437EVCFunApe1));
         GxWebStd.gx_hidden_field( context, sPrefix + "EVCFUNAPE2", StringUtil.RTrim( A1438EVCFunApe2));
         // The visibility fields use "." as the decimal argument, while the value fields above use
         // ",".
         GxWebStd.gx_hidden_field( context, sPrefix + "EVRFUNAPEN_Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtEvRFunApeN_Visible), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, sPrefix + "EVRFUNID_Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtEvRFunId_Visible), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, sPrefix + "EVCFUNAPEN_Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtEVCFunApeN_Visible), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, sPrefix + "EVCFUNID_Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtEVCFunId_Visible), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, sPrefix + "vBTNELIMINAR_Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavBtneliminar_Visible), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, sPrefix + "vREQUERIDO_Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavRequerido_Visible), 5, 0, ".", "")));
      }

      /// <summary>
      /// Closes the markup. It writes all hidden state, scripts, focus, styles and the security
      /// token, then either finishes the whole document or closes the component div.
      /// </summary>
      protected void RenderHtmlCloseForm1D2( )
      {
         SendCloseFormHiddens( ) ;
         // Component scripts are sent inline only for an embedded component during AJAX or SPA
         // requests.
         if ( ( StringUtil.Len( sPrefix) != 0 ) && ( context.isAjaxRequest( ) || context.isSpaRequest( ) ) )
         {
            componentjscripts();
         }
         GxWebStd.gx_hidden_field( context, sPrefix + "GX_FocusControl", GX_FocusControl);
         define_styles( ) ;
         // The security token is written for every prefix, after the hidden fields and styles.
         SendSecurityToken(sPrefix);
         // Only a top-level page sends the encryption key, the component objects, the server
         // commands and the state, and closes form, body and html.
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            SendAjaxEncryptionKey();
            SendComponentObjects();
            SendServerCommands();
            SendState();
            // In SPA requests the closing form tag is written with output off, then output is
            // switched back on for the scripts and the closing tags.
            if ( context.isSpaRequest( ) )
            {
               disableOutput();
            }
            context.WriteHtmlTextNl( "</form>") ;
            if ( context.isSpaRequest( ) )
            {
               enableOutput();
            }
            include_jscripts( ) ;
            context.WriteHtmlTextNl( "</body>") ;
            context.WriteHtmlTextNl( "</html>") ;
            if ( context.isSpaRequest( ) )
            {
               enableOutput();
            }
         }
         else
         {
            // An embedded component writes its own state before closing the div opened by
            // RenderHtmlOpenForm.
            SendWebComponentState();
            context.WriteHtmlText( "</div>") ;
            // JS output is switched back on only if it was enabled before RenderHtmlOpenForm
            // switched it off for the SPA request.
            if ( toggleJsOutput )
            {
               if ( context.isSpaRequest( ) )
               {
                  enableJsOutput();
               }
            }
         }
      }

      /// <summary>
      /// Returns the program name used to identify this component.
      /// </summary>
      public override string GetPgmname( )
      {
         return "EvResultWC_U" ;
      }

      /// <summary>
      /// Returns the description, which is the same text written as the page title.
      /// </summary>
      public override string GetPgmdesc( )
      {
         return "Resultado de la evaluación" ;
      }

   }

}
