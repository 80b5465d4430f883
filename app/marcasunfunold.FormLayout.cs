/*
 * Renders the page frame for the marcasunfunold data area: the HTML head, the opening body and
 * form tags, and the hidden fields that close the form. RenderHtmlOpenForm writes the title, base
 * URL, styles and script includes, then the form tag. The form's action URL carries AV90pFunId,
 * AV88pFecDesde, AV89pFecHasta, AV84Modo and AV121EsSupervisor, encrypted with a key taken from
 * the GX_SESSION_ID cookie. RenderHtmlCloseForm calls SendCloseFormHiddens, which first runs
 * send_integrity_footer_hashes, then writes variable and attribute values as hidden inputs before
 * the framework state and the closing tag. RenderHtmlContent wraps the body produced by WE0U2 in a
 * div, and DispatchEvents hands events to EVT0U2.
 */
using System;
using System.Drawing.Imaging;
using System.Runtime;
using System.Security;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Notifications;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Reports;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.WebControls;
using GeneXus.XML;
using GeneXus.Programs;
using System.Runtime.CompilerServices;
using GeneXus.Http.Client;
namespace GeneXus.Programs {
   public partial class marcasunfunold : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      public override void RenderHtmlHeaders( )
      {
         // Only the meta and http-equiv entries held on Form are passed here; the title, styles
         // and scripts of the head are written afterwards by RenderHtmlOpenForm.
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, false ) ;
      }

      public override void RenderHtmlOpenForm( )
      {
         // In an SPA request, output is switched on just around the title so the title is still
         // sent, then switched off again. Each enableOutput in this method is paired with a later
         // disableOutput, and the pairs must stay in that order.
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
         // The BASE tag is written only when sDynURL is non-empty, and relative URLs on the page
         // then resolve against it.
         if ( StringUtil.Len( sDynURL) > 0 )
         {
            context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
         }
         define_styles( ) ;
         // Styles from the master page are added unless nGXWrapped is 1.
         if ( ! ( ( nGXWrapped == 1 ) ) )
         {
            MasterPageObj.master_styles();
         }
         // json2.js is added only when the browser type is 1 or 5 and the version string is
         // exactly "7.0". StrCmp compares text, so a version reported as "7.01" does not match.
         if ( ( context.GetBrowserType( ) == 1 || context.GetBrowserType( ) == 5 ) && StringUtil.StrCmp(context.GetBrowserVersion( ), "7.0") == 0 )
         {
            context.AddJavascriptSource("json2.js", "?"+context.GetBuildNumber( 159740), false, true);
         }
         // The query string built from GetBuildNumber is appended to each script URL, so the URL
         // changes whenever that value changes.
         context.AddJavascriptSource("jquery.js", "?"+context.GetBuildNumber( 159740), false, true);
         context.AddJavascriptSource("gxgral.js", "?"+context.GetBuildNumber( 159740), false, true);
         // Unlike the other scripts, gxcfg.js gets a fixed query string instead of one built from
         // GetBuildNumber.
         context.AddJavascriptSource("gxcfg.js", "?202422316385470", false, true);
         // For SPA requests, output is on again for the calendar scripts, the raw header HTML and
         // the closing of the head. It is switched off again once CloseHtmlHeader has run.
         if ( context.isSpaRequest( ) )
         {
            enableOutput();
         }
         context.AddJavascriptSource("calendar.js", "?"+context.GetBuildNumber( 159740), false, true);
         context.AddJavascriptSource("calendar-setup.js", "?"+context.GetBuildNumber( 159740), false, true);
         context.AddJavascriptSource("calendar-es.js", "?"+context.GetBuildNumber( 159740), false, true);
         context.WriteHtmlText( Form.Headerrawhtml) ;
         context.CloseHtmlHeader( );
         if ( context.isSpaRequest( ) )
         {
            disableOutput();
         }
         // data-HasEnter is true, matching HasEnterEvent at the end of the class, which also
         // returns true.
         FormProcess = " data-HasEnter=\"true\" data-Skiponenter=\"false\"";
         context.WriteHtmlText( "<body ") ;
         // The body style starts with Form's background and text colours. When nGXWrapped is 0,
         // zero opacity is added, so the body is rendered fully transparent. A background image is
         // added only when Form.Background is not blank after a right trim.
         bodyStyle = "background-color:" + context.BuildHTMLColor( Form.Backcolor) + ";" + "color:"+context.BuildHTMLColor( Form.Textcolor)+";";
         if ( nGXWrapped == 0 )
         {
            bodyStyle = bodyStyle + "-moz-opacity:0;opacity:0;";
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( Form.Background)))
         {
            bodyStyle = bodyStyle + " background-image:url(" + context.convertURL( Form.Background) + ")";
         }
         context.WriteHtmlText( " class=\"Form\" style='"+bodyStyle+"'"+FormProcess+">") ;
         context.skipLines(1);
         // GXKey comes from decrypting the GX_SESSION_ID cookie with the server key. The same
         // derivation runs again in send_integrity_footer_hashes.
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         // The page name is joined directly to AV90pFunId with no separator, and the remaining
         // parameters follow with commas. For example, with AV90pFunId = 42 the string begins
         // "marcasunfunold.aspx42," and continues with the two formatted dates, the mode and the
         // supervisor flag, each URL-encoded.
         GXEncryptionTmp =  "marcasunfunold.aspx" + UrlEncode(StringUtil.LTrimStr((decimal)(AV90pFunId), 9, 0)) + "," + UrlEncode(DateTimeUtil.FormatDateParm(AV88pFecDesde)) + "," + UrlEncode(DateTimeUtil.FormatDateParm(AV89pFecHasta)) + "," + UrlEncode(StringUtil.RTrim(AV84Modo)) + "," + UrlEncode(StringUtil.RTrim(AV121EsSupervisor));
         // The action URL is formatLink("marcasunfunold.aspx") plus "?" and the encrypted
         // parameter string. Before encryption with GXKey, the string has its Crypto.CheckSum
         // appended (length argument 6).
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" tabindex=-1  class=\"Form\" data-gx-class=\"Form\" novalidate action=\"" + formatLink("marcasunfunold.aspx") +"?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp,6), GXKey) +"\">") ;
         // These three event fields are written empty on every render, so they are present in each
         // post of the form.
         GxWebStd.gx_hidden_field( context, "_EventName", "");
         GxWebStd.gx_hidden_field( context, "_EventGridId", "");
         GxWebStd.gx_hidden_field( context, "_EventRowId", "");
         // A disabled, zero-height submit button comes before any other submit control. Under the
         // HTML rules for implicit submission, pressing Enter in a field then does not submit the
         // form natively.
         context.WriteHtmlText( "<input type=\"submit\" title=\"submit\" style=\"display:block;height:0;border:0;padding:0\" disabled>") ;
         AssignProp("", false, "FORM", "Class", "Form", true);
         // toggleJsOutput records whether JavaScript output was on before an SPA request turns it
         // off.
         toggleJsOutput = isJsOutputEnabled( );
         if ( context.isSpaRequest( ) )
         {
            disableJsOutput();
         }
      }

      /// <summary>
      /// Writes signed tokens for eight variables, then builds forbiddenHiddens and writes its
      /// hash. forbiddenHiddens is an ordered list that starts with a salt, followed by FunApeNom,
      /// GHId, GHDesc and every AV32SDTCronograma member as GXV1 to GXV54. Each value is formatted
      /// with a fixed picture, so the hash depends on those exact strings. Changing a picture, a
      /// key or the order of entries changes the hash.
      /// </summary>
      protected void send_integrity_footer_hashes( )
      {
         // SendCloseFormHiddens writes these gxhash_ fields again with the same arguments. The
         // values and pictures in both places must stay identical.
         GxWebStd.gx_hidden_field( context, "gxhash_vULTLIQ", GetSecureSignedToken( "", AV96Ultliq, context));
         GxWebStd.gx_hidden_field( context, "gxhash_vESSUPERVISORDELTURNO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV120EsSupervisorDelTurno, "")), context));
         GxWebStd.gx_hidden_field( context, "gxhash_vXCONCEPTOS", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV101xConceptos), "ZZZ9"), context));
         GxWebStd.gx_hidden_field( context, "gxhash_vCROCCIDC", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV45CroCCIdC, "ZZZZZZZZZZZ9")), context));
         GxWebStd.gx_hidden_field( context, "gxhash_vSDTCALCULOHORAS", GetSecureSignedToken( "", AV31sdtCalculoHoras, context));
         GxWebStd.gx_hidden_field( context, "gxhash_vSINCRO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV94Sincro, "")), context));
         GxWebStd.gx_hidden_field( context, "gxhash_vHAY", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV60Hay, "")), context));
         GxWebStd.gx_hidden_field( context, "gxhash_vFECHACIERRE", GetSecureSignedToken( "", AV125FechaCierre, context));
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         forbiddenHiddens = new GXProperties();
         // The salt is always the first entry, so it is part of every hash computed from this
         // list.
         forbiddenHiddens.Add("hshsalt", "hshMarcasUnFunOld");
         forbiddenHiddens.Add("FunApeNom", StringUtil.RTrim( context.localUtil.Format( AV56FunApeNom, "")));
         forbiddenHiddens.Add("GHId", StringUtil.RTrim( context.localUtil.Format( AV59GHId, "@!")));
         forbiddenHiddens.Add("GHDesc", StringUtil.RTrim( context.localUtil.Format( AV58GHDesc, "")));
         // GXV numbering follows the order in which AV32SDTCronograma's members are added.
         // Inserting a member in the middle shifts every later key.
         forbiddenHiddens.Add("GXV1", context.localUtil.Format( (decimal)(AV32SDTCronograma.gxTpr_Hmid), "ZZZ9"));
         forbiddenHiddens.Add("GXV2", StringUtil.RTrim( context.localUtil.Format( AV32SDTCronograma.gxTpr_Hmdesc, "")));
         forbiddenHiddens.Add("GXV3", context.localUtil.Format( (decimal)(AV32SDTCronograma.gxTpr_Hminactivo), "9"));
         forbiddenHiddens.Add("GXV4", context.localUtil.Format( (decimal)(AV32SDTCronograma.gxTpr_Hmhing1), "Z9.99"));
         forbiddenHiddens.Add("GXV5", context.localUtil.Format( (decimal)(AV32SDTCronograma.gxTpr_Hmhsal1), "Z9.99"));
         forbiddenHiddens.Add("GXV6", context.localUtil.Format( (decimal)(AV32SDTCronograma.gxTpr_Hmhing2), "Z9.99"));
         forbiddenHiddens.Add("GXV7", context.localUtil.Format( (decimal)(AV32SDTCronograma.gxTpr_Hmhsal2), "Z9.99"));
         forbiddenHiddens.Add("GXV8", context.localUtil.Format( (decimal)(AV32SDTCronograma.gxTpr_Hmhsextrasaut), "Z9.99"));
         // Hmhsextcumplio is reduced to 0 or 1 before hashing. Its one-digit text is compared with
         // "0": a value of 3 gives "3", which becomes 1, and 0 stays 0. The SDT itself is changed,
         // not only the hashed value.
         AV32SDTCronograma.gxTpr_Hmhsextcumplio = (short)(StringUtil.StrCmp(StringUtil.LTrim( StringUtil.NToC( (decimal)(AV32SDTCronograma.gxTpr_Hmhsextcumplio), 1, 0, ".", "")), "0")==0 ? 0 : 1);
         forbiddenHiddens.Add("GXV9", context.localUtil.Format( (decimal)(AV32SDTCronograma.gxTpr_Hmhsextcumplio), "9"));
         forbiddenHiddens.Add("GXV10", context.localUtil.Format( (decimal)(AV32SDTCronograma.gxTpr_Hmdnduracion), "Z9.99"));
         forbiddenHiddens.Add("GXV11", context.localUtil.Format( (decimal)(AV32SDTCronograma.gxTpr_Hmdpduracion), "Z9.99"));
         forbiddenHiddens.Add("GXV12", context.localUtil.Format( (decimal)(AV32SDTCronograma.gxTpr_Hmdpminimo), "Z9.99"));
         forbiddenHiddens.Add("GXV13", context.localUtil.Format( (decimal)(AV32SDTCronograma.gxTpr_Hmhsextmin), "Z9.99"));
         forbiddenHiddens.Add("GXV14", context.localUtil.Format( (decimal)(AV32SDTCronograma.gxTpr_Hmtoldespago), "9.99"));
         forbiddenHiddens.Add("GXV15", context.localUtil.Format( (decimal)(AV32SDTCronograma.gxTpr_Hmunidadcomputo), "9.99"));
         forbiddenHiddens.Add("GXV16", context.localUtil.Format( (decimal)(AV32SDTCronograma.gxTpr_Hmhuncomhext), "9.99"));
         forbiddenHiddens.Add("GXV17", context.localUtil.Format( (decimal)(AV32SDTCronograma.gxTpr_Hmhuncomhnoc), "9.99"));
         forbiddenHiddens.Add("GXV18", context.localUtil.Format( (decimal)(AV32SDTCronograma.gxTpr_Hmhuncomfaltadas), "9.99"));
         forbiddenHiddens.Add("GXV19", context.localUtil.Format( (decimal)(AV32SDTCronograma.gxTpr_Hmhuncomnoc), "9.99"));
         forbiddenHiddens.Add("GXV20", context.localUtil.Format( (decimal)(AV32SDTCronograma.gxTpr_Hmhuncomtarde), "9.99"));
         forbiddenHiddens.Add("GXV21", context.localUtil.Format( (decimal)(AV32SDTCronograma.gxTpr_Hmredaplidp), "9"));
         forbiddenHiddens.Add("GXV22", StringUtil.RTrim( context.localUtil.Format( AV32SDTCronograma.gxTpr_Hmhsextantes, "")));
         forbiddenHiddens.Add("GXV23", context.localUtil.Format( (decimal)(AV32SDTCronograma.gxTpr_Hmhsextrasautantes), "Z9.99"));
         forbiddenHiddens.Add("GXV24", context.localUtil.Format( (decimal)(AV32SDTCronograma.gxTpr_Hmredondeo), "9"));
         forbiddenHiddens.Add("GXV25", context.localUtil.Format( (decimal)(AV32SDTCronograma.gxTpr_Hmredhext), "9"));
         forbiddenHiddens.Add("GXV26", context.localUtil.Format( (decimal)(AV32SDTCronograma.gxTpr_Hmredhenoc), "9"));
         forbiddenHiddens.Add("GXV27", context.localUtil.Format( (decimal)(AV32SDTCronograma.gxTpr_Hmredhfaltadas), "9"));
         forbiddenHiddens.Add("GXV28", context.localUtil.Format( (decimal)(AV32SDTCronograma.gxTpr_Hmredhnoc), "9"));
         forbiddenHiddens.Add("GXV29", context.localUtil.Format( (decimal)(AV32SDTCronograma.gxTpr_Hmredhtarde), "9"));
         forbiddenHiddens.Add("GXV30", context.localUtil.Format( (decimal)(AV32SDTCronograma.gxTpr_Hmhrredondeo), "9"));
         forbiddenHiddens.Add("GXV31", context.localUtil.Format( (decimal)(AV32SDTCronograma.gxTpr_Hmhrajuste), "9.99"));
         forbiddenHiddens.Add("GXV32", context.localUtil.Format( (decimal)(AV32SDTCronograma.gxTpr_Hmcondiafaltado), "ZZZ9"));
         forbiddenHiddens.Add("GXV33", context.localUtil.Format( (decimal)(AV32SDTCronograma.gxTpr_Hmconhsfaltadas), "ZZZ9"));
         forbiddenHiddens.Add("GXV34", context.localUtil.Format( (decimal)(AV32SDTCronograma.gxTpr_Hmcanthsdiarias), "Z9.99"));
         forbiddenHiddens.Add("GXV35", context.localUtil.Format( (decimal)(AV32SDTCronograma.gxTpr_Hmconhenoc), "ZZZ9"));
         forbiddenHiddens.Add("GXV36", context.localUtil.Format( (decimal)(AV32SDTCronograma.gxTpr_Hmconhextras), "ZZZ9"));
         forbiddenHiddens.Add("GXV37", context.localUtil.Format( (decimal)(AV32SDTCronograma.gxTpr_Hmconhnoc), "ZZZ9"));
         forbiddenHiddens.Add("GXV38", context.localUtil.Format( (decimal)(AV32SDTCronograma.gxTpr_Hmconhnor), "ZZZ9"));
         forbiddenHiddens.Add("GXV39", context.localUtil.Format( (decimal)(AV32SDTCronograma.gxTpr_Hmconjornal), "ZZZ9"));
         forbiddenHiddens.Add("GXV40", context.localUtil.Format( (decimal)(AV32SDTCronograma.gxTpr_Hmfinhnoc), "Z9.99"));
         forbiddenHiddens.Add("GXV41", context.localUtil.Format( (decimal)(AV32SDTCronograma.gxTpr_Hminihnoc), "Z9.99"));
         forbiddenHiddens.Add("GXV42", context.localUtil.Format( (decimal)(AV32SDTCronograma.gxTpr_Hmtolsalida), "9.99"));
         forbiddenHiddens.Add("GXV43", context.localUtil.Format( (decimal)(AV32SDTCronograma.gxTpr_Hmtolentrada), "9.99"));
         forbiddenHiddens.Add("GXV44", context.localUtil.Format( (decimal)(AV32SDTCronograma.gxTpr_Hmigmarint), "9.99"));
         // Text members such as Croccid, Ghid and Tipocronograma are right-trimmed, so trailing
         // spaces do not affect the hash.
         forbiddenHiddens.Add("GXV45", StringUtil.RTrim( context.localUtil.Format( AV32SDTCronograma.gxTpr_Croccid, "")));
         forbiddenHiddens.Add("GXV46", StringUtil.RTrim( context.localUtil.Format( AV32SDTCronograma.gxTpr_Ghid, "")));
         forbiddenHiddens.Add("GXV47", StringUtil.RTrim( context.localUtil.Format( AV32SDTCronograma.gxTpr_Tipocronograma, "")));
         forbiddenHiddens.Add("GXV48", context.localUtil.Format( (decimal)(AV32SDTCronograma.gxTpr_Hmminhnoc), "Z9.99"));
         forbiddenHiddens.Add("GXV49", context.localUtil.Format( (decimal)(AV32SDTCronograma.gxTpr_Hmcondpt), "ZZZ9"));
         forbiddenHiddens.Add("GXV50", context.localUtil.Format( (decimal)(AV32SDTCronograma.gxTpr_Hmuncondpt), "9.99"));
         forbiddenHiddens.Add("GXV51", context.localUtil.Format( (decimal)(AV32SDTCronograma.gxTpr_Hmreddpt), "9"));
         forbiddenHiddens.Add("GXV52", context.localUtil.Format( (decimal)(AV32SDTCronograma.gxTpr_Hmconhde), "ZZZ9"));
         forbiddenHiddens.Add("GXV53", context.localUtil.Format( (decimal)(AV32SDTCronograma.gxTpr_Hmuncomhde), "9.99"));
         forbiddenHiddens.Add("GXV54", context.localUtil.Format( (decimal)(AV32SDTCronograma.gxTpr_Hmredhde), "9"));
         // The hash of the list's string form is encrypted with GXKey and written as the single
         // "hsh" field.
         GxWebStd.gx_hidden_field( context, "hsh", GetEncryptedHash( forbiddenHiddens.ToString(), GXKey));
         // The full list of values, including FunApeNom, is written to the info log as JSON on
         // every render.
         GXUtil.WriteLogInfo("marcasunfunold:[ SendSecurityCheck value for]"+forbiddenHiddens.ToJSonString());
      }

      /// <summary>
      /// Hashes must be sent before the plain values, so send_integrity_footer_hashes runs first.
      /// After that come the grid row count nRC_GXsfl_53, the variables (prefixed v), the
      /// attributes, two SDTs and the visibility flags of several controls.
      /// </summary>
      protected void SendCloseFormHiddens( )
      {
         send_integrity_footer_hashes( ) ;
         // The row count is sent as a whole number with no decimals.
         GxWebStd.gx_hidden_field( context, "nRC_GXsfl_53", StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_GXsfl_53), 8, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "vMODO", StringUtil.RTrim( AV84Modo));
         // Dates are sent as text with "/" as the separator. vULTLIQ, vFECHACIERRE and several
         // other variables are each followed by their signed token.
         GxWebStd.gx_hidden_field( context, "vULTLIQ", context.localUtil.DToC( AV96Ultliq, 0, "/"));
         GxWebStd.gx_hidden_field( context, "gxhash_vULTLIQ", GetSecureSignedToken( "", AV96Ultliq, context));
         GxWebStd.gx_hidden_field( context, "vESSUPERVISORDELTURNO", StringUtil.RTrim( AV120EsSupervisorDelTurno));
         GxWebStd.gx_hidden_field( context, "gxhash_vESSUPERVISORDELTURNO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV120EsSupervisorDelTurno, "")), context));
         // The A-prefixed attribute values, such as FUNID, FUNAPENOM and GHID, are written as
         // plain hidden fields with no signed token.
         GxWebStd.gx_hidden_field( context, "FUNID", StringUtil.LTrim( StringUtil.NToC( (decimal)(A81FunId), 9, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "FUNAPENOM", StringUtil.RTrim( A84FunApeNom));
         GxWebStd.gx_hidden_field( context, "GHID", StringUtil.RTrim( A395GHId));
         GxWebStd.gx_hidden_field( context, "GHDESC", StringUtil.RTrim( A396GHDesc));
         GxWebStd.gx_hidden_field( context, "SUPFUNID", StringUtil.LTrim( StringUtil.NToC( (decimal)(A1290SupFunId), 9, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "SUPA", StringUtil.RTrim( A1292SupA));
         GxWebStd.gx_hidden_field( context, "vPFUNID", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV90pFunId), 9, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "vPFECDESDE", context.localUtil.DToC( AV88pFecDesde, 0, "/"));
         GxWebStd.gx_hidden_field( context, "vPFECHASTA", context.localUtil.DToC( AV89pFecHasta, 0, "/"));
         GxWebStd.gx_hidden_field( context, "vSINCRO", StringUtil.RTrim( AV94Sincro));
         GxWebStd.gx_hidden_field( context, "gxhash_vSINCRO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV94Sincro, "")), context));
         GxWebStd.gx_hidden_field( context, "vHAY", StringUtil.RTrim( AV60Hay));
         GxWebStd.gx_hidden_field( context, "gxhash_vHAY", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV60Hay, "")), context));
         // vMAL, vCANCELA, vMARNROJORNADAAUX and vMODO have no token here either, unlike the
         // variables that send_integrity_footer_hashes signs.
         GxWebStd.gx_hidden_field( context, "vMAL", StringUtil.RTrim( AV71mal));
         GxWebStd.gx_hidden_field( context, "vFECHACIERRE", context.localUtil.DToC( AV125FechaCierre, 0, "/"));
         GxWebStd.gx_hidden_field( context, "gxhash_vFECHACIERRE", GetSecureSignedToken( "", AV125FechaCierre, context));
         GxWebStd.gx_hidden_field( context, "FUNACTEGR", StringUtil.RTrim( A118FunActEgr));
         GxWebStd.gx_hidden_field( context, "vCROCCIDC", StringUtil.RTrim( AV45CroCCIdC));
         GxWebStd.gx_hidden_field( context, "gxhash_vCROCCIDC", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV45CroCCIdC, "ZZZZZZZZZZZ9")), context));
         GxWebStd.gx_hidden_field( context, "vMARNROJORNADAAUX", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV82MarNroJornadaAux), 1, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "vCANCELA", StringUtil.RTrim( AV40Cancela));
         GxWebStd.gx_hidden_field( context, "vXCONCEPTOS", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV101xConceptos), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "gxhash_vXCONCEPTOS", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV101xConceptos), "ZZZ9"), context));
         GxWebStd.gx_hidden_field( context, "MARFECHA", context.localUtil.DToC( A780MarFecha, 0, "/"));
         GxWebStd.gx_hidden_field( context, "MARNROJORN", StringUtil.LTrim( StringUtil.NToC( (decimal)(A1107MarNroJorn), 1, 0, ",", "")));
         // The four times are sent with length 5 and 2 decimals, using the same "," argument that
         // the integer fields use.
         GxWebStd.gx_hidden_field( context, "MARHING1", StringUtil.LTrim( StringUtil.NToC( A781MarHIng1, 5, 2, ",", "")));
         GxWebStd.gx_hidden_field( context, "MARHSAL1", StringUtil.LTrim( StringUtil.NToC( A782MarHSal1, 5, 2, ",", "")));
         GxWebStd.gx_hidden_field( context, "MARHING2", StringUtil.LTrim( StringUtil.NToC( A783MarHIng2, 5, 2, ",", "")));
         GxWebStd.gx_hidden_field( context, "MARHSAL2", StringUtil.LTrim( StringUtil.NToC( A784MarHSal2, 5, 2, ",", "")));
         GxWebStd.gx_hidden_field( context, "MMARCAS", StringUtil.RTrim( A1120MMarcas));
         GxWebStd.gx_hidden_field( context, "HMID", StringUtil.LTrim( StringUtil.NToC( (decimal)(A385HMId), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "HMFORMULA", StringUtil.LTrim( StringUtil.NToC( (decimal)(A629HMFormula), 3, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "HMCONHNOR", StringUtil.LTrim( StringUtil.NToC( (decimal)(A642HMConHNor), 4, 0, ",", "")));
         // The SDT is sent in one of two ways. During an Ajax request it is added to the response
         // as an attribute assignment; on a full page render it is written as a hidden SDT. The
         // signed token that follows is written in both cases.
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vSDTCALCULOHORAS", AV31sdtCalculoHoras);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vSDTCALCULOHORAS", AV31sdtCalculoHoras);
         }
         GxWebStd.gx_hidden_field( context, "gxhash_vSDTCALCULOHORAS", GetSecureSignedToken( "", AV31sdtCalculoHoras, context));
         GxWebStd.gx_hidden_field( context, "HMCONHEXTR", StringUtil.LTrim( StringUtil.NToC( (decimal)(A644HMConHExtr), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "HMCONHNOC", StringUtil.LTrim( StringUtil.NToC( (decimal)(A646HMConHNoc), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "HMCONHENOC", StringUtil.LTrim( StringUtil.NToC( (decimal)(A648HMConHENoc), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "HMCONJORNA", StringUtil.LTrim( StringUtil.NToC( (decimal)(A650HMConJorna), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "HMCONDIAFA", StringUtil.LTrim( StringUtil.NToC( (decimal)(A652HMConDiaFa), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "HMCONHSFAL", StringUtil.LTrim( StringUtil.NToC( (decimal)(A654HMConHsFal), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "HMCONCLT", StringUtil.LTrim( StringUtil.NToC( (decimal)(A656HMConCLT), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "HMCONMLT", StringUtil.LTrim( StringUtil.NToC( (decimal)(A658HMConMLT), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "HMCONDPT", StringUtil.LTrim( StringUtil.NToC( (decimal)(A1319HMConDPT), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "HMCONHDE", StringUtil.LTrim( StringUtil.NToC( (decimal)(A1320HMConHDE), 4, 0, ",", "")));
         // AV32SDTCronograma is sent the same way as vSDTCALCULOHORAS but without a token of its
         // own. Its members are covered instead by the GXV entries in the "hsh" hash.
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vSDTCRONOGRAMA", AV32SDTCronograma);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vSDTCRONOGRAMA", AV32SDTCronograma);
         }
         // The Visible properties of these controls are sent with "." as the separator argument,
         // unlike the "," used for data values above.
         GxWebStd.gx_hidden_field( context, "vCROCCID_Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCroccid_Visible), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "vBTNMODIFICARMARCAS_Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavBtnmodificarmarcas_Visible), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "vBTNCOPIAR_Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavBtncopiar_Visible), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "vBTNPEGAR_Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavBtnpegar_Visible), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "vBTNMODIFICARCRONO_Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavBtnmodificarcrono_Visible), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "vBTNAGREGARJORNADA_Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavBtnagregarjornada_Visible), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "vBTNELIMINARJORNADA_Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavBtneliminarjornada_Visible), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "vLSTERRORESAVISOS_Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavLsterroresavisos_Visible), 5, 0, ".", "")));
      }

      /// <summary>
      /// Order matters here. The page hiddens come first, then the focus control, the Ajax
      /// encryption key, the security token, component objects, server commands and state, and only
      /// then the closing form tag. In SPA requests output is off just for "&lt;/form&gt;" and is
      /// turned back on before include_jscripts.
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

      public override void RenderHtmlContent( )
      {
         // gxajaxcallmode is 1 during an Ajax call. The content div is written only for a non-Ajax
         // render with GxWebError at 0.
         gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0);
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            context.WriteHtmlText( "<div") ;
            // The class becomes "gx-ct-body" plus the form class with "-fx" appended. If
            // Form.Class is blank, "Form" is used: a blank class gives "gx-ct-body Form-fx", and
            // "Custom" gives "gx-ct-body Custom-fx".
            GxWebStd.ClassAttribute( context, "gx-ct-body"+" "+(String.IsNullOrEmpty(StringUtil.RTrim( Form.Class)) ? "Form" : Form.Class)+"-fx");
            context.WriteHtmlText( ">") ;
            // WE0U2 writes the inner content between the div's opening and closing tags.
            WE0U2( ) ;
            context.WriteHtmlText( "</div>") ;
         }
      }

      public override void DispatchEvents( )
      {
         // All event handling for the page is delegated to EVT0U2.
         EVT0U2( ) ;
      }

      public override bool HasEnterEvent( )
      {
         // Always true, matching the data-HasEnter attribute written in RenderHtmlOpenForm.
         return true ;
      }

      public override GXWebForm GetForm( )
      {
         // Returns the same Form whose caption, colours, background and class are used throughout
         // the rendering above.
         return Form ;
      }
   }

}
