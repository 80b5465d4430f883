 /*
  * Writes the closing part of this web component's form: hidden fields that carry its variables,
  * grid paging state and signed hashes back to the browser, followed by the closing markup.
  * RenderHtmlCloseForm432 first calls SendCloseFormHiddens, then sends styles and the security
  * token. It then branches on sPrefix. An empty prefix means the component is the whole page, so
  * it writes page-level state and closes the form, body and html. A non-empty prefix means it is
  * embedded, so it sends component state and closes its div. Every field name is prefixed with
  * sPrefix so that several instances on one page keep separate names.
  */
 using GeneXus.Application ;
 using GeneXus.Definitions ;

using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
using System.Web.UI;
using System.Web.SessionState;
using System.Xml.Serialization;
using GeneXus.Http;
namespace GeneXus.Programs {
   public partial class evresultobjwc : GXWebComponent, IRequiresSessionState
   {
      protected void SendCloseFormHiddens( )
      {
         /* Send hidden variables. */
         send_integrity_footer_hashes( ) ;
         // Numbers are written as integers of up to eight digits with no decimals, and LTrim
         // strips the leading padding that NToC leaves, so a count of 25 is sent as plain "25".
         GxWebStd.gx_hidden_field( context, sPrefix+"nRC_GXsfl_13", StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_GXsfl_13), 8, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"wcpOAV59modo", StringUtil.RTrim( wcpOAV59modo));
         GxWebStd.gx_hidden_field( context, sPrefix+"wcpOAV41EvId", StringUtil.LTrim( StringUtil.NToC( (decimal)(wcpOAV41EvId), 8, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"vEVID", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV41EvId), 8, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"vEVRFUNID", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV51EvRFunId), 9, 0, ",", "")));
         // This pairs the field with a signed token built from the same value formatted with nine
         // positions, leading zeros suppressed, so the posted value can be checked against the
         // token on return.
         GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vEVRFUNID", GetSecureSignedToken( sPrefix, context.localUtil.Format( (decimal)(AV51EvRFunId), "ZZZZZZZZ9"), context));
         GxWebStd.gx_hidden_field( context, sPrefix+"vARCHUPLOAD", StringUtil.RTrim( AV87ArchUpload));
         // The rating is kept to two decimal places within a width of seven, unlike the integer
         // fields around it.
         GxWebStd.gx_hidden_field( context, sPrefix+"EVCALIFAEV", StringUtil.LTrim( StringUtil.NToC( A1177EvCalifAEv, 7, 2, ",", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"vMODO", StringUtil.RTrim( AV59modo));
         // Dates use "/" as the separator. The hash on the next line is built from the date value
         // itself rather than from this text.
         GxWebStd.gx_hidden_field( context, sPrefix+"vEVAUTEDFECING", context.localUtil.DToC( AV76EvAutEDFecIng, 0, "/"));
         GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vEVAUTEDFECING", GetSecureSignedToken( sPrefix, AV76EvAutEDFecIng, context));
         GxWebStd.gx_hidden_field( context, sPrefix+"vEVAUTEHFECING", context.localUtil.DToC( AV77EvAutEHFecIng, 0, "/"));
         GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vEVAUTEHFECING", GetSecureSignedToken( sPrefix, AV77EvAutEHFecIng, context));
         GxWebStd.gx_hidden_field( context, sPrefix+"vEVINGINI", context.localUtil.DToC( AV12EvIngIni, 0, "/"));
         GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vEVINGINI", GetSecureSignedToken( sPrefix, AV12EvIngIni, context));
         GxWebStd.gx_hidden_field( context, sPrefix+"vEVINGFIN", context.localUtil.DToC( AV11EvIngFin, 0, "/"));
         GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vEVINGFIN", GetSecureSignedToken( sPrefix, AV11EvIngFin, context));
         // This flag is written one digit wide, and its token is built from the same value
         // formatted with the single-digit picture "9".
         GxWebStd.gx_hidden_field( context, sPrefix+"vEVINCRECOMENDACIONES", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV10EvIncRecomendaciones), 1, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vEVINCRECOMENDACIONES", GetSecureSignedToken( sPrefix, context.localUtil.Format( (decimal)(AV10EvIncRecomendaciones), "9"), context));
         GxWebStd.gx_hidden_field( context, sPrefix+"vEVCNFECINI", context.localUtil.DToC( AV82EvCNFecIni, 0, "/"));
         GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vEVCNFECINI", GetSecureSignedToken( sPrefix, AV82EvCNFecIni, context));
         GxWebStd.gx_hidden_field( context, sPrefix+"vEVCNFECFIN", context.localUtil.DToC( AV83EvCNFecFin, 0, "/"));
         GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vEVCNFECFIN", GetSecureSignedToken( sPrefix, AV83EvCNFecFin, context));
         GxWebStd.gx_hidden_field( context, sPrefix+"vEVINCSEGUIMIENTO", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV86EvIncSeguimiento), 1, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vEVINCSEGUIMIENTO", GetSecureSignedToken( sPrefix, context.localUtil.Format( (decimal)(AV86EvIncSeguimiento), "9"), context));
         GxWebStd.gx_hidden_field( context, sPrefix+"vEVSEGFECINI", context.localUtil.DToC( AV84EvSegFecIni, 0, "/"));
         GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vEVSEGFECINI", GetSecureSignedToken( sPrefix, AV84EvSegFecIni, context));
         GxWebStd.gx_hidden_field( context, sPrefix+"vEVSEGFECFIN", context.localUtil.DToC( AV85EvSegFecFin, 0, "/"));
         GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vEVSEGFECFIN", GetSecureSignedToken( sPrefix, AV85EvSegFecFin, context));
         GxWebStd.gx_hidden_field( context, sPrefix+"vORDEN", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV60Orden), 1, 0, ",", "")));
         // On an Ajax request the structured value is assigned as an attribute of the component's
         // response. Otherwise it is embedded in the page as a hidden structured field.
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri( sPrefix, false, sPrefix+"vSDTGLOBAL", AV19SdtGlobal);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt( sPrefix+"vSDTGLOBAL", AV19SdtGlobal);
         }
         // The grid's first-record offset and end-of-data flag travel with the page, so a later
         // request can page from the same position. The offset allows up to fifteen digits.
         GxWebStd.gx_hidden_field( context, sPrefix+"GRIDEVRESULT_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRIDEVRESULT_nFirstRecordOnPage), 15, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"GRIDEVRESULT_nEOF", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRIDEVRESULT_nEOF), 1, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"EVOFUNNOM1", StringUtil.RTrim( A1164EvOFunNom1));
         GxWebStd.gx_hidden_field( context, sPrefix+"EVOFUNNOM2", StringUtil.RTrim( A1165EvOFunNom2));
         GxWebStd.gx_hidden_field( context, sPrefix+"EVOFUNAPE1", StringUtil.RTrim( A1166EvOFunApe1));
         GxWebStd.gx_hidden_field( context, sPrefix+"EVOFUNAPE2", StringUtil.RTrim( A1167EvOFunApe2));
         GxWebStd.gx_hidden_field( context, sPrefix+"EVRFUNNOM1", StringUtil.RTrim( A1168EvRFunNom1));
         GxWebStd.gx_hidden_field( context, sPrefix+"EVRFUNNOM2", StringUtil.RTrim( A1169EvRFunNom2));
         GxWebStd.gx_hidden_field( context, sPrefix+"EVRFUNAPE1", StringUtil.RTrim( A1170EvRFunApe1));
         GxWebStd.gx_hidden_field( context, sPrefix+"EVRFUNAPE2", StringUtil.RTrim( A1171EvRFunApe2));
         // These visibility values use "." as the separator argument, where the fields above use
         // ",".
         GxWebStd.gx_hidden_field( context, sPrefix+"EVRFUNAPEN_Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtEvRFunApeN_Visible), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"EVRFUNID_Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtEvRFunId_Visible), 5, 0, ".", "")));
      }

      protected void RenderHtmlCloseForm432( )
      {
         // The hidden fields must be written before the closing tags below, so that they end up
         // inside the form.
         SendCloseFormHiddens( ) ;
         if ( StringUtil.Len( sPrefix) != 0 )
         {
            // An embedded component adds its own scripts only when it is loaded through Ajax or a
            // single-page request.
            if ( context.isAjaxRequest( ) || context.isSpaRequest( ) )
            {
               componentjscripts();
            }
         }
         GxWebStd.gx_hidden_field( context, sPrefix+"GX_FocusControl", GX_FocusControl);
         define_styles( ) ;
         SendSecurityToken(sPrefix);
         // An empty prefix marks the top-level page, which alone sends the encryption key,
         // component objects, server commands and page state.
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            SendAjaxEncryptionKey();
            SendComponentObjects() ;
            SendServerCommands() ;
            SendState() ;
            // On single-page requests, output is switched off around the form's closing tag, so
            // that tag is not emitted. When nGXWrapped is 1, the closing tag is skipped
            // altogether.
            if ( context.isSpaRequest( ) )
            {
               disableOutput();
            }
            if ( ! ( nGXWrapped == 1 ) )
            {
               context.WriteHtmlTextNl( "</form>") ;
            }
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
            // An embedded component sends its own state and closes only the div it opened.
            SendWebComponentState();
            context.WriteHtmlText( "</div>") ;
            // Script output is turned back on here only when toggleJsOutput is set and the request
            // is a single-page one.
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
      /// Returns the fixed program name that identifies this component.
      /// </summary>
      public override string GetPgmname( )
      {
         return "EvResultObjWC" ;
      }

      /// <summary>
      /// Returns the fixed descriptive title of the component, written in Spanish.
      /// </summary>
      public override string GetPgmdesc( )
      {
         return "Resultado de la evaluación" ;
      }
   }

}
