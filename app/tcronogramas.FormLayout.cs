/*
 * Renders the page shell for tcronogramas around the form body. It writes the head with the title,
 * styles and scripts, and opens the body and the MAINFORM tag. That tag's action URL carries the
 * page's parameters, encrypted with a key decrypted from the GX_SESSION_ID cookie. When the form
 * closes, it writes hidden fields with the record's old (Z) values, current attribute (A) values,
 * variables (AV) and signed tokens, so they travel back on post. RenderHtmlOpenForm runs before
 * RenderHtmlContent, which calls Draw, and RenderHtmlCloseForm runs after it. In an SPA request,
 * output is switched on for the title and again for the date-picker scripts and header close, and
 * off around the other pieces.
 */
using System;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Controls;
using GeneXus.Core.genexus.common;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Database;
using GeneXus.Mail;
using GeneXus.Procedure;
using GeneXus.Reports;
using GeneXus.Search;
using GeneXus.Security;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.Http;
using System.Xml.Serialization;

namespace GeneXus.Programs {
   public partial class tcronogramas : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Writes signed tokens for AV9CroFunId and AV17GHId. send_integrity_footer_hashes writes the
      /// same two field names with the same masks, ZZZZZZZZ9 and @!, so the signed text is
      /// formatted identically in both places.
      /// </summary>
      protected void send_integrity_lvl_hashes0X93( )
      {
         GxWebStd.gx_hidden_field( context, "gxhash_vCROFUNID", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV9CroFunId), "ZZZZZZZZ9"), context));
         GxWebStd.gx_hidden_field( context, "gxhash_vGHID", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV17GHId, "@!")), context));
      }

      /// <summary>
      /// Has an empty body, so calling it changes nothing.
      /// </summary>
      protected void assign_properties_default( )
      {
      }

      protected void ConfirmValues0X0( )
      {
      }

      public override void RenderHtmlHeaders( )
      {
         // Passes the form's meta and meta-equiv collections to the shared header writer.
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, true);
      }

      public override void RenderHtmlOpenForm( )
      {
         // In an SPA request, output is enabled just for the title and disabled again after it.
         if ( context.isSpaRequest( ) )
         {
            enableOutput();
         }
         context.WriteHtmlText( "<title>") ;
         context.SendWebValue( Form.Caption) ;
         context.WriteHtmlTextNl( "</title>") ;
         if ( context.isSpaRequest( ) )
         {
            disableOutput();
         }
         // The BASE tag is written only when sDynURL is non-empty, so relative URLs on the page
         // resolve against it.
         if ( StringUtil.Len( sDynURL) > 0 )
         {
            context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
         }
         define_styles( ) ;
         MasterPageObj.master_styles();
         // Adds json2.js only for browser types 1 or 5 whose reported version string equals "7.0"
         // exactly. StrCmp returns 0 only on an exact match, so "7" would not qualify.
         if ( ( context.GetBrowserType( ) == 1 || context.GetBrowserType( ) == 5 ) && StringUtil.StrCmp(context.GetBrowserVersion( ), "7.0") == 0 )
         {
            context.AddJavascriptSource("json2.js", "?"+context.GetBuildNumber( 159740), false, true);
         }
         // Each library script gets a query string built from GetBuildNumber, so the URL changes
         // whenever that number does.
         context.AddJavascriptSource("jquery.js", "?"+context.GetBuildNumber( 159740), false, true);
         context.AddJavascriptSource("gxgral.js", "?"+context.GetBuildNumber( 159740), false, true);
         // Unlike the others, this script uses a fixed literal query string.
         context.AddJavascriptSource("gxcfg.js", "?2025111316424863", false, true);
         // Output is re-enabled for the calendar scripts, the raw header HTML and the header
         // close. It is disabled again before the body tag.
         if ( context.isSpaRequest( ) )
         {
            enableOutput();
         }
         context.AddJavascriptSource("calendar.js", "?"+context.GetBuildNumber( 159740), false, true);
         context.AddJavascriptSource("calendar-setup.js", "?"+context.GetBuildNumber( 159740), false, true);
         context.AddJavascriptSource("calendar-es.js", "?"+context.GetBuildNumber( 159740), false, true);
         context.WriteHtmlText( Form.Headerrawhtml) ;
         context.CloseHtmlHeader( ) ;
         if ( context.isSpaRequest( ) )
         {
            disableOutput();
         }
         // data-HasEnter="true" agrees with HasEnterEvent returning true.
         FormProcess = " data-HasEnter=\"true\" data-Skiponenter=\"false\"";
         context.WriteHtmlText( "<body ") ;
         // The body style sets background and text colors from Form and then makes the body fully
         // transparent with opacity 0.
         bodyStyle = "background-color:"+context.BuildHTMLColor( Form.Backcolor)+";color:"+context.BuildHTMLColor( Form.Textcolor)+";";
         bodyStyle += "-moz-opacity:0;opacity:0;";
         // A background image is appended only when Form.Background is non-blank after
         // right-trimming. The preceding style already ends in a semicolon, so the rule can be
         // appended directly.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( Form.Background)) )
         {
            bodyStyle = bodyStyle + " background-image:url(" + context.convertURL( Form.Background) + ")";
         }
         context.WriteHtmlText( " "+"class=\"form-horizontal Form\""+" style='"+bodyStyle+"'") ;
         context.WriteHtmlText( FormProcess+">") ;
         context.skipLines(1);
         // GXKey comes from decrypting the session cookie with the server key. It encrypts the
         // form's action query here and the hsh hash in send_integrity_footer_hashes.
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey( )) ;
         // Joins the parameters with commas, each URL-encoded, in a fixed order: mode, date,
         // jornada number, CroGHId, CroFunId, GHId, pHMId, the five hour values, CCId, modo and
         // JornadaMultiple. Position is each value's only label. Numbers are left-trimmed to a set
         // width; for example, 7.5 with LTrimStr(…, 5, 2) becomes "7.50".
         GXEncryptionTmp = "tcronogramas.aspx"+UrlEncode(StringUtil.RTrim(Gx_mode)) + "," + UrlEncode(DateTimeUtil.FormatDateParm(AV8CroFecha)) + "," + UrlEncode(StringUtil.LTrimStr( (decimal)(AV16CroNroJornada), 1, 0)) + "," + UrlEncode(StringUtil.RTrim(AV10CroGHId)) + "," + UrlEncode(StringUtil.LTrimStr( (decimal)(AV9CroFunId), 9, 0)) + "," + UrlEncode(StringUtil.RTrim(AV17GHId)) + "," + UrlEncode(StringUtil.LTrimStr( (decimal)(AV58pHMId), 4, 0)) + "," + UrlEncode(StringUtil.LTrimStr( AV51pCroHIng1, 5, 2)) + "," + UrlEncode(StringUtil.LTrimStr( AV53pCroHSal1, 5, 2)) + "," + UrlEncode(StringUtil.LTrimStr( AV52pCroHIng2, 5, 2)) + "," + UrlEncode(StringUtil.LTrimStr( AV54pCroHSal2, 5, 2)) + "," + UrlEncode(StringUtil.LTrimStr( AV55pCroHsExtras, 5, 2)) + "," + UrlEncode(StringUtil.RTrim(AV50pCroCCId)) + "," + UrlEncode(StringUtil.RTrim(AV63modo)) + "," + UrlEncode(StringUtil.LTrimStr( (decimal)(AV48JornadaMultiple), 1, 0));
         // A 6-character checksum of the parameter string is appended before the whole string is
         // encrypted with GXKey. The result becomes the query after tcronogramas.aspx in the
         // form's action.
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" tabindex=-1  "+"class=\"form-horizontal Form\""+" data-gx-class=\"form-horizontal Form\""+" novalidate"+" action=\""+formatLink("tcronogramas.aspx") +"?"+UriEncrypt64( GXEncryptionTmp+GeneXus.Encryption.Crypto.CheckSum( GXEncryptionTmp, 6), GXKey)+"\">") ;
         // The event name, grid and row fields start empty.
         GxWebStd.gx_hidden_field( context, "_EventName", "");
         GxWebStd.gx_hidden_field( context, "_EventGridId", "");
         GxWebStd.gx_hidden_field( context, "_EventRowId", "");
         // The submit input has zero height, no border or padding, and is disabled, so it takes no
         // visible space and cannot itself send the form.
         context.WriteHtmlText( "<input type=\"submit\" title=\"submit\" style=\"display:block;height:0;border:0;padding:0\" disabled>") ;
         AssignProp("", false, "FORM", "Class", "form-horizontal Form", true);
         // Stores whether JS output was enabled before an SPA request turns it off.
         toggleJsOutput = isJsOutputEnabled( );
         if ( context.isSpaRequest( ) )
         {
            disableJsOutput();
         }
      }

      protected void send_integrity_footer_hashes( )
      {
         // Re-sends the two tokens written by send_integrity_lvl_hashes0X93, with identical masks.
         GxWebStd.gx_hidden_field( context, "gxhash_vCROFUNID", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV9CroFunId), "ZZZZZZZZ9"), context));
         GxWebStd.gx_hidden_field( context, "gxhash_vGHID", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV17GHId, "@!")), context));
         // GXKey is derived again from the cookie rather than reusing the value from
         // RenderHtmlOpenForm, so this method also works when called on its own.
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey( )) ;
         // Builds the hashed set from a salt plus CroNroJorn, Gx_mode, CroFunId, CroGHId and
         // CroPLiCorr, each formatted with a fixed mask. The string form of this collection is the
         // input to the hsh hash.
         forbiddenHiddens = new GXProperties();
         forbiddenHiddens.Add("hshsalt", "hshTCronogramas");
         forbiddenHiddens.Add("CroNroJorn", context.localUtil.Format( (decimal)(A1104CroNroJorn), "9"));
         forbiddenHiddens.Add("Gx_mode", StringUtil.RTrim( context.localUtil.Format( Gx_mode, "@!")));
         forbiddenHiddens.Add("CroFunId", context.localUtil.Format( (decimal)(A379CroFunId), "ZZZZZZZZ9"));
         forbiddenHiddens.Add("CroGHId", StringUtil.RTrim( context.localUtil.Format( A383CroGHId, "@!")));
         forbiddenHiddens.Add("CroPLiCorr", context.localUtil.Format( (decimal)(A1500CroPLiCorr), "ZZZZZZZZZ9"));
         // The hsh field holds the collection's string form, hashed with GXKey.
         GxWebStd.gx_hidden_field( context, "hsh", GetEncryptedHash( forbiddenHiddens.ToString(), GXKey));
         // Logs the same values, as JSON, at info level.
         GXUtil.WriteLogInfo("tcronogramas:[ SendSecurityCheck value for]"+forbiddenHiddens.ToJSonString());
      }

      protected void SendCloseFormHiddens( )
      {
         /* Send hidden variables. */
         send_integrity_footer_hashes( ) ;
         // The Z fields carry the record's old values. Dates use DToC with a "/" separator;
         // numbers use NToC with their length and decimals, then are left-trimmed. For example,
         // Z379CroFunId is formatted to 9 digits with no decimals.
         GxWebStd.gx_hidden_field( context, "Z378CroFecha", context.localUtil.DToC( Z378CroFecha, 0, "/"));
         GxWebStd.gx_hidden_field( context, "Z379CroFunId", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z379CroFunId), 9, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z1104CroNroJorn", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z1104CroNroJorn), 1, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z383CroGHId", StringUtil.RTrim( Z383CroGHId));
         GxWebStd.gx_hidden_field( context, "Z387CroHsExtra", StringUtil.LTrim( StringUtil.NToC( Z387CroHsExtra, 5, 2, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z388CroHIng1", StringUtil.LTrim( StringUtil.NToC( Z388CroHIng1, 5, 2, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z389CroHSal1", StringUtil.LTrim( StringUtil.NToC( Z389CroHSal1, 5, 2, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z390CroHIng2", StringUtil.LTrim( StringUtil.NToC( Z390CroHIng2, 5, 2, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z391CroHSal2", StringUtil.LTrim( StringUtil.NToC( Z391CroHSal2, 5, 2, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z1371CroObserva", StringUtil.RTrim( Z1371CroObserva));
         GxWebStd.gx_hidden_field( context, "Z1500CroPLiCorr", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z1500CroPLiCorr), 10, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z385HMId", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z385HMId), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z1504TipoObsCod", StringUtil.RTrim( Z1504TipoObsCod));
         GxWebStd.gx_hidden_field( context, "Z1105CroCCId", StringUtil.RTrim( Z1105CroCCId));
         // IsConfirmed and IsModified travel as 4-digit numbers.
         GxWebStd.gx_hidden_field( context, "IsConfirmed", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsConfirmed), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "IsModified", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsModified), 4, 0, ",", "")));
         // Mode is sent both in plain form and as a signed token of its @! format.
         GxWebStd.gx_hidden_field( context, "Mode", StringUtil.RTrim( Gx_mode));
         GxWebStd.gx_hidden_field( context, "gxhash_Mode", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( Gx_mode, "@!")), context));
         // Most parameter variables from here on are written as a value plus a matching gxhash_
         // token. Decimal hour values are signed in their ZZ.ZZ format rather than the NToC text
         // used for the value itself.
         GxWebStd.gx_hidden_field( context, "vPHMID", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV58pHMId), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "gxhash_vPHMID", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV58pHMId), "ZZZZ"), context));
         GxWebStd.gx_hidden_field( context, "vPCROHING1", StringUtil.LTrim( StringUtil.NToC( AV51pCroHIng1, 5, 2, ",", "")));
         GxWebStd.gx_hidden_field( context, "gxhash_vPCROHING1", GetSecureSignedToken( "", context.localUtil.Format( AV51pCroHIng1, "ZZ.ZZ"), context));
         GxWebStd.gx_hidden_field( context, "vPCROHSAL1", StringUtil.LTrim( StringUtil.NToC( AV53pCroHSal1, 5, 2, ",", "")));
         GxWebStd.gx_hidden_field( context, "gxhash_vPCROHSAL1", GetSecureSignedToken( "", context.localUtil.Format( AV53pCroHSal1, "ZZ.ZZ"), context));
         // Boolean variables use the boolean hidden-field writer, and their token is made from the
         // boolean value directly.
         GxWebStd.gx_boolean_hidden_field( context, "vOCULTASEGUNDAJORNADA", AV49ocultaSegundaJornada);
         GxWebStd.gx_hidden_field( context, "gxhash_vOCULTASEGUNDAJORNADA", GetSecureSignedToken( "", AV49ocultaSegundaJornada, context));
         GxWebStd.gx_hidden_field( context, "vPCROHING2", StringUtil.LTrim( StringUtil.NToC( AV52pCroHIng2, 5, 2, ",", "")));
         GxWebStd.gx_hidden_field( context, "gxhash_vPCROHING2", GetSecureSignedToken( "", context.localUtil.Format( AV52pCroHIng2, "ZZ.ZZ"), context));
         GxWebStd.gx_hidden_field( context, "vPCROHSAL2", StringUtil.LTrim( StringUtil.NToC( AV54pCroHSal2, 5, 2, ",", "")));
         GxWebStd.gx_hidden_field( context, "gxhash_vPCROHSAL2", GetSecureSignedToken( "", context.localUtil.Format( AV54pCroHSal2, "ZZ.ZZ"), context));
         GxWebStd.gx_hidden_field( context, "vPCROHSEXTRAS", StringUtil.LTrim( StringUtil.NToC( AV55pCroHsExtras, 5, 2, ",", "")));
         GxWebStd.gx_hidden_field( context, "gxhash_vPCROHSEXTRAS", GetSecureSignedToken( "", context.localUtil.Format( AV55pCroHsExtras, "ZZ.ZZ"), context));
         GxWebStd.gx_hidden_field( context, "vPCROCCID", StringUtil.RTrim( AV50pCroCCId));
         GxWebStd.gx_hidden_field( context, "gxhash_vPCROCCID", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV50pCroCCId, "ZZZZZZZZZZZ9")), context));
         GxWebStd.gx_hidden_field( context, "vACROOBSERVACIONES", StringUtil.RTrim( AV75ACroObservaciones));
         GxWebStd.gx_hidden_field( context, "gxhash_vACROOBSERVACIONES", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV75ACroObservaciones, "")), context));
         GxWebStd.gx_hidden_field( context, "vATIPOOBSCOD", StringUtil.RTrim( AV80ATipoObsCod));
         GxWebStd.gx_hidden_field( context, "gxhash_vATIPOOBSCOD", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV80ATipoObsCod, "")), context));
         GxWebStd.gx_hidden_field( context, "vAUDDESCRIPCION", StringUtil.RTrim( AV7AudDescripcion));
         GxWebStd.gx_hidden_field( context, "gxhash_vAUDDESCRIPCION", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV7AudDescripcion, "")), context));
         // vHMIDANT has no gxhash_ token, unlike the parameter variables around it.
         GxWebStd.gx_hidden_field( context, "vHMIDANT", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV46HMIdAnt), 4, 0, ",", "")));
         // Structured variables are assigned as attributes in an Ajax request and as hidden
         // structured data otherwise. vSDTCRONOGRAMA gets no token, whereas vSDTGLOBAL and
         // vSDT_TIPOSOBSERVACION below do.
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vSDTCRONOGRAMA", AV19SDTCronograma);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt( "vSDTCRONOGRAMA", AV19SDTCronograma);
         }
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vSDTGLOBAL", AV74SdtGlobal);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt( "vSDTGLOBAL", AV74SdtGlobal);
         }
         GxWebStd.gx_hidden_field( context, "gxhash_vSDTGLOBAL", GetSecureSignedToken( "", AV74SdtGlobal, context));
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vSDT_TIPOSOBSERVACION", AV79SDT_TiposObservacion);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt( "vSDT_TIPOSOBSERVACION", AV79SDT_TiposObservacion);
         }
         GxWebStd.gx_hidden_field( context, "gxhash_vSDT_TIPOSOBSERVACION", GetSecureSignedToken( "", AV79SDT_TiposObservacion, context));
         GxWebStd.gx_boolean_hidden_field( context, "vSOLOACTIVOS", AV78SoloActivos);
         GxWebStd.gx_hidden_field( context, "gxhash_vSOLOACTIVOS", GetSecureSignedToken( "", AV78SoloActivos, context));
         GxWebStd.gx_hidden_field( context, "vMODE", StringUtil.RTrim( Gx_mode));
         GxWebStd.gx_hidden_field( context, "gxhash_vMODE", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( Gx_mode, "@!")), context));
         // vMODO is sent without a token, while vMODE right above it has one.
         GxWebStd.gx_hidden_field( context, "vMODO", StringUtil.RTrim( AV63modo));
         // Current attribute values follow, written without tokens.
         GxWebStd.gx_hidden_field( context, "CROANIO", StringUtil.LTrim( StringUtil.NToC( (decimal)(A394CroAnio), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "CROMES", StringUtil.LTrim( StringUtil.NToC( (decimal)(A393CroMes), 2, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "CRODIASEMA", StringUtil.RTrim( A392CroDiaSema));
         GxWebStd.gx_hidden_field( context, "CROFUNNOM1", StringUtil.RTrim( A381CroFunNom1));
         GxWebStd.gx_hidden_field( context, "CROFUNAPE1", StringUtil.RTrim( A380CroFunApe1));
         GxWebStd.gx_hidden_field( context, "CROFUNAPEN", StringUtil.RTrim( A382CroFunApeN));
         // The date variable's token is made from the date value itself, not from its DToC text.
         GxWebStd.gx_hidden_field( context, "vCROFECHA", context.localUtil.DToC( AV8CroFecha, 0, "/"));
         GxWebStd.gx_hidden_field( context, "gxhash_vCROFECHA", GetSecureSignedToken( "", AV8CroFecha, context));
         GxWebStd.gx_hidden_field( context, "vCRONROJORNADA", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV16CroNroJornada), 1, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "gxhash_vCRONROJORNADA", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV16CroNroJornada), "9"), context));
         GxWebStd.gx_hidden_field( context, "vCROGHID", StringUtil.RTrim( AV10CroGHId));
         GxWebStd.gx_hidden_field( context, "gxhash_vCROGHID", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV10CroGHId, "@!")), context));
         GxWebStd.gx_hidden_field( context, "CROGHID", StringUtil.RTrim( A383CroGHId));
         GxWebStd.gx_hidden_field( context, "CROFUNID", StringUtil.LTrim( StringUtil.NToC( (decimal)(A379CroFunId), 9, 0, ",", "")));
         // Each OUT variable is written next to the attribute field of the same name stem, with
         // the same length and decimals.
         GxWebStd.gx_hidden_field( context, "vHMIDOUT", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV71HMIdOUT), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "HMID", StringUtil.LTrim( StringUtil.NToC( (decimal)(A385HMId), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "vCROHING1OUT", StringUtil.LTrim( StringUtil.NToC( AV66CroHIng1OUT, 5, 2, ",", "")));
         GxWebStd.gx_hidden_field( context, "CROHING1", StringUtil.LTrim( StringUtil.NToC( A388CroHIng1, 5, 2, ",", "")));
         GxWebStd.gx_hidden_field( context, "vCROHSAL1OUT", StringUtil.LTrim( StringUtil.NToC( AV68CroHSal1OUT, 5, 2, ",", "")));
         GxWebStd.gx_hidden_field( context, "CROHSAL1", StringUtil.LTrim( StringUtil.NToC( A389CroHSal1, 5, 2, ",", "")));
         GxWebStd.gx_hidden_field( context, "vCROHING2OUT", StringUtil.LTrim( StringUtil.NToC( AV67CroHIng2OUT, 5, 2, ",", "")));
         GxWebStd.gx_hidden_field( context, "CROHING2", StringUtil.LTrim( StringUtil.NToC( A390CroHIng2, 5, 2, ",", "")));
         GxWebStd.gx_hidden_field( context, "vCROHSAL2OUT", StringUtil.LTrim( StringUtil.NToC( AV69CroHSal2OUT, 5, 2, ",", "")));
         GxWebStd.gx_hidden_field( context, "CROHSAL2", StringUtil.LTrim( StringUtil.NToC( A391CroHSal2, 5, 2, ",", "")));
         GxWebStd.gx_hidden_field( context, "vCROHSEXTRASOUT", StringUtil.LTrim( StringUtil.NToC( AV70CroHsExtrasOUT, 5, 2, ",", "")));
         GxWebStd.gx_hidden_field( context, "CROHSEXTRA", StringUtil.LTrim( StringUtil.NToC( A387CroHsExtra, 5, 2, ",", "")));
         GxWebStd.gx_hidden_field( context, "vCROCCIDOUT", StringUtil.RTrim( AV65CroCCIdOUT));
         GxWebStd.gx_hidden_field( context, "CROCCID", StringUtil.RTrim( A1105CroCCId));
         GxWebStd.gx_hidden_field( context, "vCROOBSERVACIONESOUT", StringUtil.RTrim( AV73CroObservacionesOUT));
         GxWebStd.gx_hidden_field( context, "CROOBSERVA", StringUtil.RTrim( A1371CroObserva));
         GxWebStd.gx_hidden_field( context, "vTIPOOBSCODOUT", StringUtil.RTrim( AV77TipoObsCodOUT));
         GxWebStd.gx_hidden_field( context, "TIPOOBSCOD", StringUtil.RTrim( A1504TipoObsCod));
         GxWebStd.gx_hidden_field( context, "vRETN", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV59retN), 2, 0, ",", "")));
         // vSDTMENSAJES uses the same Ajax/non-Ajax split as the other structured variables, with
         // no token.
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vSDTMENSAJES", AV20SdtMensajes);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt( "vSDTMENSAJES", AV20SdtMensajes);
         }
         // vMSG carries the current Gx_msg text.
         GxWebStd.gx_hidden_field( context, "vMSG", StringUtil.RTrim( Gx_msg));
         GxWebStd.gx_hidden_field( context, "vRETN2", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV60retN2), 2, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "vJORNADAMULTIPLE", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV48JornadaMultiple), 1, 0, ",", "")));
         // JornadaMultiple is signed in its one-digit "9" format, matching the width used in the
         // action URL.
         GxWebStd.gx_hidden_field( context, "gxhash_vJORNADAMULTIPLE", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV48JornadaMultiple), "9"), context));
         GxWebStd.gx_hidden_field( context, "CROPLICORR", StringUtil.LTrim( StringUtil.NToC( (decimal)(A1500CroPLiCorr), 10, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "HMDESC", StringUtil.RTrim( A386HMDesc));
         // TIPOOBSDET is written as is, without the RTrim applied to the other text fields.
         GxWebStd.gx_hidden_field( context, "TIPOOBSDET", A1505TipoObsDet);
         GxWebStd.gx_boolean_hidden_field( context, "TIPOOBSINA", A1506TipoObsIna);
         GxWebStd.gx_hidden_field( context, "CROGHDESC", StringUtil.RTrim( A384CroGHDesc));
         GxWebStd.gx_hidden_field( context, "CROCCDESC", StringUtil.RTrim( A1106CroCCDesc));
      }

      /// <summary>
      /// Writes every hidden field, the focus control, the Ajax key, the security token, component
      /// objects, server commands and state before closing the form. Because the hidden fields come
      /// first, all of them sit inside the form.
      /// </summary>
      public override void RenderHtmlCloseForm( )
      {
         SendCloseFormHiddens( ) ;
         GxWebStd.gx_hidden_field( context, "GX_FocusControl", GX_FocusControl);
         SendAjaxEncryptionKey();
         SendSecurityToken((string)(sPrefix));
         SendComponentObjects();
         SendServerCommands();
         SendState();
         // In an SPA request the closing form tag is suppressed, and output is switched back on so
         // include_jscripts still writes.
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
      }

      /// <summary>
      /// Runs standaloneStartup, then returns 1 in Ajax call mode and 0 otherwise, also storing
      /// that value in gxajaxcallmode.
      /// </summary>
      public override short ExecuteStartEvent( )
      {
         standaloneStartup( ) ;
         gxajaxcallmode = (short)((isAjaxCallMode( ) ? 1 : 0));
         return gxajaxcallmode ;
      }

      public override void RenderHtmlContent( )
      {
         context.WriteHtmlText( "<div") ;
         // The wrapper class is "gx-ct-body " plus Form.Class, or plus "form-horizontal Form" when
         // Form.Class is blank, followed by "-fx". With a blank class this gives "gx-ct-body
         // form-horizontal Form-fx".
         GxWebStd.ClassAttribute( context, "gx-ct-body "+(String.IsNullOrEmpty(StringUtil.RTrim( Form.Class)) ? "form-horizontal Form" : Form.Class)+"-fx");
         context.WriteHtmlText( ">") ;
         // Draw writes the form body between the opening and closing div tags.
         Draw();
         context.WriteHtmlText( "</div>") ;
      }

      public override void DispatchEvents( )
      {
         // All event dispatch goes through Process.
         Process();
      }

      public override bool HasEnterEvent( )
      {
         // Always true, matching the data-HasEnter attribute written on the body.
         return true ;
      }

      public override GXWebForm GetForm( )
      {
         // Returns the page's Form cast to GXWebForm.
         return (GXWebForm)(Form) ;
      }
   }
}
