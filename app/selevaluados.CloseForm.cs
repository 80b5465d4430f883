/*
 * Finishes the page's HTML output: writes the hidden fields the browser posts back, signs selected
 * values, closes the form and builds an encrypted link back to this page. RenderHtmlCloseForm
 * drives the sequence: SendCloseFormHiddens calls send_integrity_footer_hashes first, then writes
 * the remaining values, and the framework's key, token, state and script output follow. The
 * methods share the class's AV and A fields, the grid paging counters, and GXKey, which is
 * re-derived from the session cookie wherever it is needed.
 */
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web.SessionState;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.WebControls;
using GeneXus.Encryption;
using GeneXus.Data;
using GeneXus.Configuration;
namespace GeneXus.Programs {
   public partial class selevaluados : GXDataArea, IRequiresSessionState
   {
      /// <summary>
      /// Each gxhash_ token is computed over the value formatted with the same picture this class
      /// uses elsewhere for it, for example "ZZZ9" for AV20cont and "ZZZZZZZZ9" for AV8FunId, so
      /// the format and the token stay paired.
      /// </summary>
      protected void send_integrity_footer_hashes( )
      {
         GxWebStd.gx_hidden_field( context, "gxhash_vTERMINANDO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV46terminando, "")), context));
         GxWebStd.gx_hidden_field( context, "gxhash_vEVFECINI", GetSecureSignedToken( "", AV21EvFecIni, context));
         GxWebStd.gx_hidden_field( context, "gxhash_vCONT", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV20cont), "ZZZ9"), context));
         GxWebStd.gx_hidden_field( context, "gxhash_vFUNID", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV8FunId), "ZZZZZZZZ9"), context));
         GxWebStd.gx_hidden_field( context, "gxhash_vFUNCARID1", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV29FunCarId1), "ZZZ9"), context));
         GxWebStd.gx_hidden_field( context, "gxhash_vFUNAL", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV7FunAl), "ZZZ9"), context));
         GxWebStd.gx_hidden_field( context, "gxhash_vEVID", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV6EvId), "ZZZZZZZ9"), context));
         // The key comes from decrypting the GX_SESSION_ID cookie with the server key, so the hash
         // written below depends on the current session; GetSelfLink derives GXKey the same way.
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
         // A fixed salt and the Cantseleccionados count, formatted with "ZZZZZ9", are combined
         // into one property set, and the single "hsh" field covers both.
         forbiddenHiddens = new GXProperties();
         forbiddenHiddens.Add("hshsalt", "hshSelEvaluados");
         forbiddenHiddens.Add("Cantseleccionados", context.localUtil.Format( (decimal)(AV14Cantseleccionados), "ZZZZZ9"));
         GxWebStd.gx_hidden_field( context, "hsh", GetEncryptedHash( forbiddenHiddens.ToString(), GXKey));
         // Logs the JSON form of the property set that the hash was computed from.
         GXUtil.WriteLogInfo("selevaluados:[ SendSecurityCheck value for]"+forbiddenHiddens.ToJSonString());
      }

      protected void SendCloseFormHiddens( )
      {
         /* Send hidden variables. */
         send_integrity_footer_hashes( ) ;
         // The same SDT object is sent as an attribute of an Ajax response, or as a hidden SDT on
         // a full page render; the branch is repeated below for the "vSDTEVRESULT" name.
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "Sdtevresult", AV41SDTEvResult);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("Sdtevresult", AV41SDTEvResult);
         }
         // NToC pads to the given width (8 digits, no decimals), and LTrim strips that padding, so
         // 12 is written as "12".
         GxWebStd.gx_hidden_field( context, "nRC_GXsfl_140", StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_GXsfl_140), 8, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "vCARGA", StringUtil.RTrim( AV15carga));
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vSDTEVRESULT", AV41SDTEvResult);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vSDTEVRESULT", AV41SDTEvResult);
         }
         // The A-prefixed values are written as plain hidden fields with no token; only the
         // v-prefixed variables that send_integrity_footer_hashes also signs get a gxhash_ field
         // after them, repeating the tokens written at the start.
         GxWebStd.gx_hidden_field( context, "FUNAPE1", StringUtil.RTrim( A87FunApe1));
         GxWebStd.gx_hidden_field( context, "FUNAPE2", StringUtil.RTrim( A88FunApe2));
         GxWebStd.gx_hidden_field( context, "FUNNOM1", StringUtil.RTrim( A85FunNom1));
         GxWebStd.gx_hidden_field( context, "FUNNOM2", StringUtil.RTrim( A86FunNom2));
         GxWebStd.gx_hidden_field( context, "FUNAPENOM", StringUtil.RTrim( A84FunApeNom));
         GxWebStd.gx_hidden_field( context, "vTERMINANDO", StringUtil.RTrim( AV46terminando));
         GxWebStd.gx_hidden_field( context, "gxhash_vTERMINANDO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV46terminando, "")), context));
         GxWebStd.gx_hidden_field( context, "FUNACTEGR", StringUtil.RTrim( A118FunActEgr));
         GxWebStd.gx_hidden_field( context, "FUNCARID", StringUtil.LTrim( StringUtil.NToC( (decimal)(A125FunCarId), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "TRAID", StringUtil.LTrim( StringUtil.NToC( (decimal)(A129TraId), 3, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "COBID", StringUtil.LTrim( StringUtil.NToC( (decimal)(A524CobId), 3, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "GHID", StringUtil.RTrim( A395GHId));
         GxWebStd.gx_hidden_field( context, "LOCID", StringUtil.LTrim( StringUtil.NToC( (decimal)(A522LocId), 3, 0, ",", "")));
         // Dates are written through DToC with "/" as the separator; the date order follows the
         // local settings.
         GxWebStd.gx_hidden_field( context, "FUNFECBAJA", context.localUtil.DToC( A151FunFecBaja, 0, "/"));
         GxWebStd.gx_hidden_field( context, "vEVFECINI", context.localUtil.DToC( AV21EvFecIni, 0, "/"));
         GxWebStd.gx_hidden_field( context, "gxhash_vEVFECINI", GetSecureSignedToken( "", AV21EvFecIni, context));
         GxWebStd.gx_hidden_field( context, "FUNID", StringUtil.LTrim( StringUtil.NToC( (decimal)(A81FunId), 9, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "FUNAL", StringUtil.LTrim( StringUtil.NToC( (decimal)(A82FunAL), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "vCONT", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV20cont), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "gxhash_vCONT", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV20cont), "ZZZ9"), context));
         GxWebStd.gx_hidden_field( context, "FUNCARDESC", StringUtil.RTrim( A126FunCarDesc));
         GxWebStd.gx_hidden_field( context, "EVID", StringUtil.LTrim( StringUtil.NToC( (decimal)(A1148EvId), 8, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "vEVID", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV6EvId), 8, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "gxhash_vEVID", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV6EvId), "ZZZZZZZ9"), context));
         GxWebStd.gx_hidden_field( context, "EVOFUNID", StringUtil.LTrim( StringUtil.NToC( (decimal)(A1156EvOFunId), 9, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "vFUNID", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV8FunId), 9, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "gxhash_vFUNID", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV8FunId), "ZZZZZZZZ9"), context));
         GxWebStd.gx_hidden_field( context, "EVOCARID", StringUtil.LTrim( StringUtil.NToC( (decimal)(A1160EvOCarId), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "vFUNCARID1", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV29FunCarId1), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "gxhash_vFUNCARID1", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV29FunCarId1), "ZZZ9"), context));
         GxWebStd.gx_hidden_field( context, "EVRFUNID", StringUtil.LTrim( StringUtil.NToC( (decimal)(A1157EvRFunId), 9, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "vFUNAL", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV7FunAl), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "gxhash_vFUNAL", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV7FunAl), "ZZZ9"), context));
         GxWebStd.gx_hidden_field( context, "FUNCCID", StringUtil.RTrim( A213FunCCId));
         GxWebStd.gx_hidden_field( context, "vFECNULL", context.localUtil.DToC( AV25fecNull, 0, "/"));
         // TToC is given 10 date characters and 8 time characters, so the value carries both a
         // date and a time of day.
         GxWebStd.gx_hidden_field( context, "vEVULTFECMODEVALUADO", context.localUtil.TToC( AV55EvUltFecModEvaluado, 10, 8, 0, 0, "/", ":", " "));
         GxWebStd.gx_boolean_hidden_field( context, "vEVFUNPUBLICAR", AV57EvFunPublicar);
         GxWebStd.gx_hidden_field( context, "vEVFEEDBACK", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV62EvFeedback), 1, 0, ",", "")));
         // These values ending in Ant are written without a token, unlike the signed variables
         // above.
         GxWebStd.gx_hidden_field( context, "vEVRFUNIDANT", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV24EvRFunIdAnt), 9, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "vEVCFUNIDANT", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV60EvCFunIdAnt), 9, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "vCOMENZANDOANT", StringUtil.RTrim( AV19comenzandoAnt));
         GxWebStd.gx_hidden_field( context, "vFUNCARIDANT", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV30FunCarIdAnt), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "vTRAIDANT", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV49TraIdAnt), 3, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "vFUNCCIDANT", StringUtil.RTrim( AV33FunCCIdAnt));
         GxWebStd.gx_hidden_field( context, "vCOBIDANT", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV17CobIdAnt), 3, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "vGHIDANT", StringUtil.RTrim( AV36GHIdAnt));
         GxWebStd.gx_hidden_field( context, "vLOCIDANT", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV39LocIdAnt), 3, 0, ",", "")));
         GxWebStd.gx_boolean_hidden_field( context, "vMOSTRARINCLUIDOSANT", AV52MostrarIncluidosAnt);
         GxWebStd.gx_boolean_hidden_field( context, "vMARCARTODOSANT", AV53marcarTodosAnt);
         // Grid paging state: the first record's offset, in up to 15 digits, and a one-digit
         // end-of-data flag.
         GxWebStd.gx_hidden_field( context, "GRIDEVALUADOS_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRIDEVALUADOS_nFirstRecordOnPage), 15, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "GRIDEVALUADOS_nEOF", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRIDEVALUADOS_nEOF), 1, 0, ",", "")));
      }

      /// <summary>
      /// The hidden fields are written before "&lt;/form&gt;" so that they fall inside the form.
      /// For SPA requests, output is disabled around the closing tag, so only that tag is left out,
      /// and the scripts still follow.
      /// </summary>
      public override void RenderHtmlCloseForm( )
      {
         SendCloseFormHiddens( ) ;
         GxWebStd.gx_hidden_field( context, "GX_FocusControl", GX_FocusControl);
         SendAjaxEncryptionKey();
         SendSecurityToken(sPrefix);
         SendComponentObjects();
         SendServerCommands();
         SendState();
         if (context.isSpaRequest())
         {
            disableOutput();
         }
         context.WriteHtmlTextNl( "</form>") ;
         if (context.isSpaRequest())
         {
            enableOutput();
         }
         include_jscripts( ) ;
      }

      /// <summary>
      /// Writes the body only on a non-Ajax call with no web error. When Form.Class is blank the
      /// class is "gx-ct-body form-horizontal Form-fx"; when it is "X" the class is "gx-ct-body
      /// X-fx". WE1F2 writes the content between the div tags.
      /// </summary>
      public override void RenderHtmlContent( )
      {
         gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0);
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            context.WriteHtmlText( "<div") ;
            GxWebStd.ClassAttribute( context, "gx-ct-body "+(StringUtil.StrCmp(StringUtil.RTrim( Form.Class), "") == 0 ? "form-horizontal Form" : Form.Class)+"-fx");
            context.WriteHtmlText( ">") ;
            WE1F2( ) ;
            context.WriteHtmlText( "</div>") ;
         }
      }

      /// <summary>
      /// All event dispatch is delegated to EVT1F2.
      /// </summary>
      public override void DispatchEvents( )
      {
         EVT1F2( ) ;
      }

      /// <summary>
      /// Returns true whatever the page state.
      /// </summary>
      public override bool HasEnterEvent( )
      {
         return true ;
      }

      public override GXWebForm GetForm( )
      {
         return Form ;
      }

      /// <summary>
      /// Rebuilds GXKey from the session cookie, then forms the plaintext "selevaluados.aspx"
      /// followed by the URL-encoded EvId, written with up to 8 digits and left-trimmed (42 gives
      /// "selevaluados.aspx42"). A 6-character checksum of that text is appended, and the result is
      /// encrypted with GXKey and placed after "?". GXKey and GXEncryptionTmp are fields, so this
      /// call overwrites their values.
      /// </summary>
      public override string GetSelfLink( )
      {
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
         GXEncryptionTmp = "selevaluados.aspx"+UrlEncode(StringUtil.LTrimStr( (decimal)(AV6EvId), 8, 0));
         return formatLink("selevaluados.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey);
      }

      /// <summary>
      /// Returns a fixed program name, independent of request state.
      /// </summary>
      public override string GetPgmname( )
      {
         return "SelEvaluados" ;
      }

      /// <summary>
      /// Returns a fixed descriptive title for the program.
      /// </summary>
      public override string GetPgmdesc( )
      {
         return "Selección de funcionarios a evaluar" ;
      }

   }

}
