/*
 * Fills and styles one row of the schedule grid, and handles the page's help request. S142 copies
 * one schedule item from AV72SDTCronograma into the row's form variables. It sends each value to
 * the client and adds text versions of the hour values built by editahora. S122 sets gray text on
 * the row's eleven display columns and picks one of two light background shades depending on
 * AV63par. E150N2 builds an encrypted link that reopens this page with its current date range,
 * GHId and mode, then sends the browser to a redirection page carrying the help file path and that
 * return link.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using GeneXus;
using GeneXus.Application;
using GeneXus.Controls;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.XML;
using System.Xml.Serialization;
namespace GeneXus.Programs {
   public partial class crogrupo : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// 'FIJARFILAGRID' routine: loads the current grid row from the structured item
      /// AV72SDTCronograma. For each field it sets the form variable and pushes the new value to
      /// the client with AssignAttri. Each hour value ends up in two variables: the numeric one and
      /// a formatted string.
      /// </summary>
      protected void S142( )
      {
         /* 'FIJARFILAGRID' Routine */
         returnInSub = false;
         // The id is sent as text formatted to 4 digits and 0 decimals, then left-trimmed, so 12
         // goes out as "12".
         AV55HMId = AV72SDTCronograma.gxTpr_Hmid;
         AssignAttri("", false, edtavHmid_Internalname, StringUtil.LTrimStr( (decimal)(AV55HMId), 4, 0));
         AV53HMDesc = AV72SDTCronograma.gxTpr_Hmdesc;
         AssignAttri("", false, edtavHmdesc_Internalname, AV53HMDesc);
         // Writes a hidden signed token for HMDESC keyed by the grid row index sGXsfl_39_idx. The
         // token is built from the right-trimmed formatted description, so each row's description
         // carries its own token. If the description's formatting changes, the token input changes
         // with it.
         GxWebStd.gx_hidden_field( context, "gxhash_vHMDESC_"+sGXsfl_39_idx, GetSecureSignedToken( sGXsfl_39_idx, StringUtil.RTrim( context.localUtil.Format( AV53HMDesc, "")), context));
         AV25CroHIng1 = AV72SDTCronograma.gxTpr_Hmhing1;
         // Hour values are formatted with length 5 and 2 decimals before trimming, so 8.5 is sent
         // as "8.50".
         AssignAttri("", false, edtavCrohing1_Internalname, StringUtil.LTrimStr( AV25CroHIng1, 5, 2));
         // editahora receives the decimal straight from the item and returns its display text in
         // AV80CroHIng1Str. That text goes to a separate control from the numeric value assigned
         // just above. The same pair of steps repeats for the other exit and entry hours.
         new editahora(context ).execute( AV72SDTCronograma.gxTpr_Hmhing1, out  AV80CroHIng1Str) ;
         AssignAttri("", false, edtavCrohing1str_Internalname, AV80CroHIng1Str);
         AV31CroHSal1 = AV72SDTCronograma.gxTpr_Hmhsal1;
         AssignAttri("", false, edtavCrohsal1_Internalname, StringUtil.LTrimStr( AV31CroHSal1, 5, 2));
         new editahora(context ).execute( AV72SDTCronograma.gxTpr_Hmhsal1, out  AV81CroHSal1Str) ;
         AssignAttri("", false, edtavCrohsal1str_Internalname, AV81CroHSal1Str);
         AV28CroHIng2 = AV72SDTCronograma.gxTpr_Hmhing2;
         AssignAttri("", false, edtavCrohing2_Internalname, StringUtil.LTrimStr( AV28CroHIng2, 5, 2));
         new editahora(context ).execute( AV72SDTCronograma.gxTpr_Hmhing2, out  AV82CroHIng2Str) ;
         AssignAttri("", false, edtavCrohing2str_Internalname, AV82CroHIng2Str);
         AV34CroHSal2 = AV72SDTCronograma.gxTpr_Hmhsal2;
         AssignAttri("", false, edtavCrohsal2_Internalname, StringUtil.LTrimStr( AV34CroHSal2, 5, 2));
         new editahora(context ).execute( AV72SDTCronograma.gxTpr_Hmhsal2, out  AV83CroHSal2Str) ;
         AssignAttri("", false, edtavCrohsal2str_Internalname, AV83CroHSal2Str);
         // The extra-hours value is read from the item's gxTpr_Hmhsextrasaut member and handled
         // like the four hour fields: numeric value plus editahora text.
         AV37CroHsExtras = AV72SDTCronograma.gxTpr_Hmhsextrasaut;
         AssignAttri("", false, edtavCrohsextras_Internalname, StringUtil.LTrimStr( AV37CroHsExtras, 5, 2));
         new editahora(context ).execute( AV72SDTCronograma.gxTpr_Hmhsextrasaut, out  AV84CroHsExtrasStr) ;
         AssignAttri("", false, edtavCrohsextrasstr_Internalname, AV84CroHsExtrasStr);
      }

      /// <summary>
      /// 'CAMBIARCOLORCAMPOS' routine: restyles the eleven display columns of the current grid row.
      /// Each color is kept in its field and also sent to the client through AssignProp as a string
      /// of up to 9 digits with no decimals. The last argument is the negation of
      /// bGXsfl_39_Refreshing.
      /// </summary>
      protected void S122( )
      {
         /* 'CAMBIARCOLORCAMPOS' Routine */
         returnInSub = false;
         // The text color is the same mid gray, RGB(128,128,128), for all eleven columns whatever
         // AV63par holds. Only the background depends on the row. The string variants of the hours
         // are colored here, not their numeric counterparts.
         edtavCrofechastr_Forecolor = (int)(GXUtil.RGB( 128, 128, 128));
         AssignProp("", false, edtavCrofechastr_Internalname, "Forecolor", StringUtil.LTrimStr( (decimal)(edtavCrofechastr_Forecolor), 9, 0), !bGXsfl_39_Refreshing);
         edtavCrodiasemanacorta_Forecolor = (int)(GXUtil.RGB( 128, 128, 128));
         AssignProp("", false, edtavCrodiasemanacorta_Internalname, "Forecolor", StringUtil.LTrimStr( (decimal)(edtavCrodiasemanacorta_Forecolor), 9, 0), !bGXsfl_39_Refreshing);
         edtavHmid_Forecolor = (int)(GXUtil.RGB( 128, 128, 128));
         AssignProp("", false, edtavHmid_Internalname, "Forecolor", StringUtil.LTrimStr( (decimal)(edtavHmid_Forecolor), 9, 0), !bGXsfl_39_Refreshing);
         edtavHmdesc_Forecolor = (int)(GXUtil.RGB( 128, 128, 128));
         AssignProp("", false, edtavHmdesc_Internalname, "Forecolor", StringUtil.LTrimStr( (decimal)(edtavHmdesc_Forecolor), 9, 0), !bGXsfl_39_Refreshing);
         edtavCrohing1str_Forecolor = (int)(GXUtil.RGB( 128, 128, 128));
         AssignProp("", false, edtavCrohing1str_Internalname, "Forecolor", StringUtil.LTrimStr( (decimal)(edtavCrohing1str_Forecolor), 9, 0), !bGXsfl_39_Refreshing);
         edtavCrohsal1str_Forecolor = (int)(GXUtil.RGB( 128, 128, 128));
         AssignProp("", false, edtavCrohsal1str_Internalname, "Forecolor", StringUtil.LTrimStr( (decimal)(edtavCrohsal1str_Forecolor), 9, 0), !bGXsfl_39_Refreshing);
         edtavCrohing2str_Forecolor = (int)(GXUtil.RGB( 128, 128, 128));
         AssignProp("", false, edtavCrohing2str_Internalname, "Forecolor", StringUtil.LTrimStr( (decimal)(edtavCrohing2str_Forecolor), 9, 0), !bGXsfl_39_Refreshing);
         edtavCrohsal2str_Forecolor = (int)(GXUtil.RGB( 128, 128, 128));
         AssignProp("", false, edtavCrohsal2str_Internalname, "Forecolor", StringUtil.LTrimStr( (decimal)(edtavCrohsal2str_Forecolor), 9, 0), !bGXsfl_39_Refreshing);
         edtavCrohsextrasstr_Forecolor = (int)(GXUtil.RGB( 128, 128, 128));
         AssignProp("", false, edtavCrohsextrasstr_Internalname, "Forecolor", StringUtil.LTrimStr( (decimal)(edtavCrohsextrasstr_Forecolor), 9, 0), !bGXsfl_39_Refreshing);
         edtavCroccid_Forecolor = (int)(GXUtil.RGB( 128, 128, 128));
         AssignProp("", false, edtavCroccid_Internalname, "Forecolor", StringUtil.LTrimStr( (decimal)(edtavCroccid_Forecolor), 9, 0), !bGXsfl_39_Refreshing);
         edtavCroccdesc_Forecolor = (int)(GXUtil.RGB( 128, 128, 128));
         AssignProp("", false, edtavCroccdesc_Internalname, "Forecolor", StringUtil.LTrimStr( (decimal)(edtavCroccdesc_Forecolor), 9, 0), !bGXsfl_39_Refreshing);
         // When AV63par is true, the darker shade RGB(229,229,229) is used. Rows with different
         // AV63par values therefore get visibly different backgrounds.
         if ( AV63par )
         {
            edtavCrofechastr_Backcolor = (int)(GXUtil.RGB( 229, 229, 229));
            AssignProp("", false, edtavCrofechastr_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(edtavCrofechastr_Backcolor), 9, 0), !bGXsfl_39_Refreshing);
            edtavCrodiasemanacorta_Backcolor = (int)(GXUtil.RGB( 229, 229, 229));
            AssignProp("", false, edtavCrodiasemanacorta_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(edtavCrodiasemanacorta_Backcolor), 9, 0), !bGXsfl_39_Refreshing);
            edtavHmid_Backcolor = (int)(GXUtil.RGB( 229, 229, 229));
            AssignProp("", false, edtavHmid_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(edtavHmid_Backcolor), 9, 0), !bGXsfl_39_Refreshing);
            edtavHmdesc_Backcolor = (int)(GXUtil.RGB( 229, 229, 229));
            AssignProp("", false, edtavHmdesc_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(edtavHmdesc_Backcolor), 9, 0), !bGXsfl_39_Refreshing);
            edtavCrohing1str_Backcolor = (int)(GXUtil.RGB( 229, 229, 229));
            AssignProp("", false, edtavCrohing1str_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(edtavCrohing1str_Backcolor), 9, 0), !bGXsfl_39_Refreshing);
            edtavCrohsal1str_Backcolor = (int)(GXUtil.RGB( 229, 229, 229));
            AssignProp("", false, edtavCrohsal1str_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(edtavCrohsal1str_Backcolor), 9, 0), !bGXsfl_39_Refreshing);
            edtavCrohing2str_Backcolor = (int)(GXUtil.RGB( 229, 229, 229));
            AssignProp("", false, edtavCrohing2str_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(edtavCrohing2str_Backcolor), 9, 0), !bGXsfl_39_Refreshing);
            edtavCrohsal2str_Backcolor = (int)(GXUtil.RGB( 229, 229, 229));
            AssignProp("", false, edtavCrohsal2str_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(edtavCrohsal2str_Backcolor), 9, 0), !bGXsfl_39_Refreshing);
            edtavCrohsextrasstr_Backcolor = (int)(GXUtil.RGB( 229, 229, 229));
            AssignProp("", false, edtavCrohsextrasstr_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(edtavCrohsextrasstr_Backcolor), 9, 0), !bGXsfl_39_Refreshing);
            edtavCroccid_Backcolor = (int)(GXUtil.RGB( 229, 229, 229));
            AssignProp("", false, edtavCroccid_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(edtavCroccid_Backcolor), 9, 0), !bGXsfl_39_Refreshing);
            edtavCroccdesc_Backcolor = (int)(GXUtil.RGB( 229, 229, 229));
            AssignProp("", false, edtavCroccdesc_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(edtavCroccdesc_Backcolor), 9, 0), !bGXsfl_39_Refreshing);
         }
         else
         {
            // Otherwise the lighter shade RGB(240,240,240) is applied to the same eleven columns
            // in the same order.
            edtavCrofechastr_Backcolor = (int)(GXUtil.RGB( 240, 240, 240));
            AssignProp("", false, edtavCrofechastr_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(edtavCrofechastr_Backcolor), 9, 0), !bGXsfl_39_Refreshing);
            edtavCrodiasemanacorta_Backcolor = (int)(GXUtil.RGB( 240, 240, 240));
            AssignProp("", false, edtavCrodiasemanacorta_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(edtavCrodiasemanacorta_Backcolor), 9, 0), !bGXsfl_39_Refreshing);
            edtavHmid_Backcolor = (int)(GXUtil.RGB( 240, 240, 240));
            AssignProp("", false, edtavHmid_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(edtavHmid_Backcolor), 9, 0), !bGXsfl_39_Refreshing);
            edtavHmdesc_Backcolor = (int)(GXUtil.RGB( 240, 240, 240));
            AssignProp("", false, edtavHmdesc_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(edtavHmdesc_Backcolor), 9, 0), !bGXsfl_39_Refreshing);
            edtavCrohing1str_Backcolor = (int)(GXUtil.RGB( 240, 240, 240));
            AssignProp("", false, edtavCrohing1str_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(edtavCrohing1str_Backcolor), 9, 0), !bGXsfl_39_Refreshing);
            edtavCrohsal1str_Backcolor = (int)(GXUtil.RGB( 240, 240, 240));
            AssignProp("", false, edtavCrohsal1str_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(edtavCrohsal1str_Backcolor), 9, 0), !bGXsfl_39_Refreshing);
            edtavCrohing2str_Backcolor = (int)(GXUtil.RGB( 240, 240, 240));
            AssignProp("", false, edtavCrohing2str_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(edtavCrohing2str_Backcolor), 9, 0), !bGXsfl_39_Refreshing);
            edtavCrohsal2str_Backcolor = (int)(GXUtil.RGB( 240, 240, 240));
            AssignProp("", false, edtavCrohsal2str_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(edtavCrohsal2str_Backcolor), 9, 0), !bGXsfl_39_Refreshing);
            edtavCrohsextrasstr_Backcolor = (int)(GXUtil.RGB( 240, 240, 240));
            AssignProp("", false, edtavCrohsextrasstr_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(edtavCrohsextrasstr_Backcolor), 9, 0), !bGXsfl_39_Refreshing);
            edtavCroccid_Backcolor = (int)(GXUtil.RGB( 240, 240, 240));
            AssignProp("", false, edtavCroccid_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(edtavCroccid_Backcolor), 9, 0), !bGXsfl_39_Refreshing);
            edtavCroccdesc_Backcolor = (int)(GXUtil.RGB( 240, 240, 240));
            AssignProp("", false, edtavCroccdesc_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(edtavCroccdesc_Backcolor), 9, 0), !bGXsfl_39_Refreshing);
         }
      }

      /// <summary>
      /// Help event: builds a return link to this page, then calls the redirection page with the
      /// help file path and that link. Both links are encrypted with the key taken from the session
      /// cookie.
      /// </summary>
      protected void E150N2( )
      {
         returnInSub = false;
         // When no GX_SESSION_ID cookie exists yet, one is created holding the encryption key
         // encrypted with the server key. The Decrypt64 below needs that cookie to obtain GXKey.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
         {
            gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", (DateTime)(DateTime.MinValue), "", (int)(context.GetHttpSecure( )));
         }
         // GXKey is the session's encryption key, recovered by decrypting the cookie with the
         // server key. It encrypts every parameter string built in this method.
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         // The parameter string starts with the page name and is followed by the URL-encoded From
         // date, To date, right-trimmed GHId and mode, separated by commas. The page name is
         // joined to the first date with no comma. This whole string is what the checksum covers.
         GXEncryptionTmp = "crogrupo.aspx" + UrlEncode(DateTimeUtil.FormatDateParm(AV45FecDesde)) + "," + UrlEncode(DateTimeUtil.FormatDateParm(AV46FecHasta)) + "," + UrlEncode(StringUtil.RTrim(AV49GHId)) + "," + UrlEncode(StringUtil.RTrim(AV62Modo));
         // A 6-character checksum of the parameter string is appended before encryption with
         // GXKey. The link only keeps its integrity check if the string is built exactly as above.
         // The result is the link the help page uses to return here with the same filters.
         AV98Urlvolver = formatLink("crogrupo.aspx")+"?"+UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey);
         // The cookie check and key recovery run again before the second link is built, so GXKey
         // comes from the cookie as it stands at this point.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
         {
            gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", (DateTime)(DateTime.MinValue), "", (int)(context.GetHttpSecure( )));
         }
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         // Parameters for the redirection page: the fixed help file path and the already encrypted
         // return link. Each is URL-encoded again and joined with a comma, again led by the page
         // name.
         GXEncryptionTmp = "redireccion.aspx"+UrlEncode(StringUtil.RTrim("Help/Spanish/hlp_crogrupo.htm")) +"," + UrlEncode(StringUtil.RTrim(AV98Urlvolver));
         // The redirection URL is encrypted with its own checksum in the same way as the return
         // link before CallWebObject sends the browser there.
         CallWebObject(formatLink("redireccion.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey));
         context.wjLocDisableFrm = 1;
      }

   }

}
