/*
 * Eight handlers, one per day field D18 through D25, share one shape: each finds the clicked row
 * in AV12SDTPlanMenLicenciaGrid and, if that row's correlative for its day is nonzero, opens
 * tplanlicencia.aspx as a popup. The row's position is the in-page row index plus
 * GRID1_nFirstRecordOnPage, and the item there becomes CurrentItem, which every later read goes
 * through. The popup URL carries an encrypted parameter list keyed from the GX_SESSION_ID cookie,
 * which is created first when empty. The handlers differ only in which day field they test and
 * pass, and they share AV80GXV1, GXKey, GXEncryptionTmp and gxcookieaux as page fields.
 */
using System;
using System.Drawing.Imaging;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;
using System.Data.SqlClient;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Graphics;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Db;
using GeneXus.Encryption;

namespace GeneXus.Programs {
   public partial class planmenlicencia : GXDataArea, IRequiresSessionState
   {
      /// <summary>
      /// Handles the day-18 cell: reads gxTpr_D18plicorrel of the clicked row and, when it is
      /// nonzero, opens tplanlicencia.aspx with that correlative; a zero value means the click does
      /// nothing.
      /// </summary>
      protected void E36402( )
      {
         // Position in the whole collection rather than the page: row index 3 on a page whose
         // first record is 20 gives 23.
         AV80GXV1 = (int)(nGXsfl_124_idx+GRID1_nFirstRecordOnPage);
         // Valid positions run from 1 to Count; with Count 22, position 23 fails the test and
         // CurrentItem keeps its earlier item, which the check below then reads.
         if ( ( AV80GXV1 > 0 ) && ( AV12SDTPlanMenLicenciaGrid.Count >= AV80GXV1 ) )
         {
            AV12SDTPlanMenLicenciaGrid.CurrentItem = ((SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem)AV12SDTPlanMenLicenciaGrid.Item(AV80GXV1));
         }
         returnInSub = false;
         // A zero correlative skips all of the work below, including the cookie setup.
         if ( ((SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem)AV12SDTPlanMenLicenciaGrid.CurrentItem).gxTpr_D18plicorrel != 0 )
         {
            // The cookie counts as missing when its value is empty after trailing spaces are
            // trimmed; only then is a new one written.
            if ( StringUtil.StrCmp(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID")), "") == 0 )
            {
               // The new cookie value is the encryption key encrypted under the server key, with
               // empty path and domain, DateTime.MinValue as expiry and the secure flag taken from
               // the current request; gxcookieaux keeps the call's return value.
               gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", DateTime.MinValue, "", (int)(context.GetHttpSecure( )));
            }
            // Decrypting the cookie value with the server key yields the key used to encrypt the
            // URL token below.
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
            // Nine values follow the page name, comma-separated and each URL-encoded: Funid (width
            // 9), Funal (4), the day-18 correlative (10), an empty string, the digit 0, AV16anio
            // (4), the literal UPD, AV74FechaCierre as a date parameter and the literal S. The
            // first value sits straight after the page name with no comma, so Funid 1234 and
            // correlative 57 give a string starting tplanlicencia.aspx1234, then Funal, then 57,,0
            // and the rest.
            GXEncryptionTmp = "tplanlicencia.aspx" + UrlEncode(StringUtil.LTrimStr(((SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem)AV12SDTPlanMenLicenciaGrid.CurrentItem).gxTpr_Funid,9,0)) + "," + UrlEncode(StringUtil.LTrimStr(((SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem)AV12SDTPlanMenLicenciaGrid.CurrentItem).gxTpr_Funal,4,0)) + "," + UrlEncode(StringUtil.LTrimStr(((SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem)AV12SDTPlanMenLicenciaGrid.CurrentItem).gxTpr_D18plicorrel,10,0)) + "," + UrlEncode(StringUtil.RTrim("")) + "," + UrlEncode(StringUtil.LTrimStr(0,1,0)) + "," + UrlEncode(StringUtil.LTrimStr((decimal)(AV16anio),4,0)) + "," + UrlEncode(StringUtil.RTrim("UPD")) + "," + UrlEncode(DateTimeUtil.FormatDateParm( AV74FechaCierre)) + "," + UrlEncode(StringUtil.RTrim("S"));
            // A checksum of the parameter string (length argument 6) is appended before the whole
            // is encrypted with GXKey, so page name, values and checksum travel as one token after
            // the question mark.
            context.PopUp(formatLink("tplanlicencia.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey), new Object[] {});
         }
      }

      /// <summary>
      /// Same flow as the day-18 handler, bound to gxTpr_D19plicorrel, which is both tested and
      /// passed as the third parameter.
      /// </summary>
      protected void E37402( )
      {
         // Recomputed on every click because AV80GXV1 is a page field shared by all eight handlers
         // and otherwise holds whichever position was computed last.
         AV80GXV1 = (int)(nGXsfl_124_idx+GRID1_nFirstRecordOnPage);
         if ( ( AV80GXV1 > 0 ) && ( AV12SDTPlanMenLicenciaGrid.Count >= AV80GXV1 ) )
         {
            AV12SDTPlanMenLicenciaGrid.CurrentItem = ((SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem)AV12SDTPlanMenLicenciaGrid.Item(AV80GXV1));
         }
         // Cleared at the start of the body; nothing in this handler sets it again.
         returnInSub = false;
         // Only the day-19 correlative decides whether the popup opens; the row's other day fields
         // play no part here.
         if ( ((SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem)AV12SDTPlanMenLicenciaGrid.CurrentItem).gxTpr_D19plicorrel != 0 )
         {
            if ( StringUtil.StrCmp(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID")), "") == 0 )
            {
               gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", DateTime.MinValue, "", (int)(context.GetHttpSecure( )));
            }
            // GXKey is overwritten on each click, so it always reflects the cookie as read during
            // this request.
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
            // Apart from the day-19 correlative in third place, the values match the day-18
            // handler, including the fixed UPD and S literals and the empty fourth value.
            GXEncryptionTmp = "tplanlicencia.aspx" + UrlEncode(StringUtil.LTrimStr(((SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem)AV12SDTPlanMenLicenciaGrid.CurrentItem).gxTpr_Funid,9,0)) + "," + UrlEncode(StringUtil.LTrimStr(((SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem)AV12SDTPlanMenLicenciaGrid.CurrentItem).gxTpr_Funal,4,0)) + "," + UrlEncode(StringUtil.LTrimStr(((SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem)AV12SDTPlanMenLicenciaGrid.CurrentItem).gxTpr_D19plicorrel,10,0)) + "," + UrlEncode(StringUtil.RTrim("")) + "," + UrlEncode(StringUtil.LTrimStr(0,1,0)) + "," + UrlEncode(StringUtil.LTrimStr((decimal)(AV16anio),4,0)) + "," + UrlEncode(StringUtil.RTrim("UPD")) + "," + UrlEncode(DateTimeUtil.FormatDateParm( AV74FechaCierre)) + "," + UrlEncode(StringUtil.RTrim("S"));
            // PopUp receives an empty argument array; all data rides in the encrypted query
            // string.
            context.PopUp(formatLink("tplanlicencia.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey), new Object[] {});
         }
      }

      /// <summary>
      /// Day-20 variant of the same flow, testing and passing gxTpr_D20plicorrel.
      /// </summary>
      protected void E38402( )
      {
         AV80GXV1 = (int)(nGXsfl_124_idx+GRID1_nFirstRecordOnPage);
         // When the collection is empty, Count is 0 and no position passes, so CurrentItem is not
         // reassigned.
         if ( ( AV80GXV1 > 0 ) && ( AV12SDTPlanMenLicenciaGrid.Count >= AV80GXV1 ) )
         {
            AV12SDTPlanMenLicenciaGrid.CurrentItem = ((SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem)AV12SDTPlanMenLicenciaGrid.Item(AV80GXV1));
         }
         returnInSub = false;
         // Nonzero is the only condition; a negative correlative also opens the popup.
         if ( ((SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem)AV12SDTPlanMenLicenciaGrid.CurrentItem).gxTpr_D20plicorrel != 0 )
         {
            if ( StringUtil.StrCmp(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID")), "") == 0 )
            {
               gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", DateTime.MinValue, "", (int)(context.GetHttpSecure( )));
            }
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
            // LTrimStr formats each number with the given width and no decimals, then strips the
            // leading padding, so a correlative of 57 is passed as 57 rather than space-padded to
            // ten characters.
            GXEncryptionTmp = "tplanlicencia.aspx" + UrlEncode(StringUtil.LTrimStr(((SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem)AV12SDTPlanMenLicenciaGrid.CurrentItem).gxTpr_Funid,9,0)) + "," + UrlEncode(StringUtil.LTrimStr(((SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem)AV12SDTPlanMenLicenciaGrid.CurrentItem).gxTpr_Funal,4,0)) + "," + UrlEncode(StringUtil.LTrimStr(((SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem)AV12SDTPlanMenLicenciaGrid.CurrentItem).gxTpr_D20plicorrel,10,0)) + "," + UrlEncode(StringUtil.RTrim("")) + "," + UrlEncode(StringUtil.LTrimStr(0,1,0)) + "," + UrlEncode(StringUtil.LTrimStr((decimal)(AV16anio),4,0)) + "," + UrlEncode(StringUtil.RTrim("UPD")) + "," + UrlEncode(DateTimeUtil.FormatDateParm( AV74FechaCierre)) + "," + UrlEncode(StringUtil.RTrim("S"));
            context.PopUp(formatLink("tplanlicencia.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey), new Object[] {});
         }
      }

      /// <summary>
      /// Day-21 variant of the same flow, testing and passing gxTpr_D21plicorrel.
      /// </summary>
      protected void E39402( )
      {
         // The index and first-record values are summed before the cast, so the cast applies to
         // the total position.
         AV80GXV1 = (int)(nGXsfl_124_idx+GRID1_nFirstRecordOnPage);
         if ( ( AV80GXV1 > 0 ) && ( AV12SDTPlanMenLicenciaGrid.Count >= AV80GXV1 ) )
         {
            AV12SDTPlanMenLicenciaGrid.CurrentItem = ((SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem)AV12SDTPlanMenLicenciaGrid.Item(AV80GXV1));
         }
         returnInSub = false;
         // The cast to the grid item type is needed because CurrentItem is read through the
         // collection rather than a typed field.
         if ( ((SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem)AV12SDTPlanMenLicenciaGrid.CurrentItem).gxTpr_D21plicorrel != 0 )
         {
            if ( StringUtil.StrCmp(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID")), "") == 0 )
            {
               gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", DateTime.MinValue, "", (int)(context.GetHttpSecure( )));
            }
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
            // Year and closing date come from page fields rather than the row, so every day
            // handler passes the same AV16anio and AV74FechaCierre for a given page state.
            GXEncryptionTmp = "tplanlicencia.aspx" + UrlEncode(StringUtil.LTrimStr(((SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem)AV12SDTPlanMenLicenciaGrid.CurrentItem).gxTpr_Funid,9,0)) + "," + UrlEncode(StringUtil.LTrimStr(((SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem)AV12SDTPlanMenLicenciaGrid.CurrentItem).gxTpr_Funal,4,0)) + "," + UrlEncode(StringUtil.LTrimStr(((SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem)AV12SDTPlanMenLicenciaGrid.CurrentItem).gxTpr_D21plicorrel,10,0)) + "," + UrlEncode(StringUtil.RTrim("")) + "," + UrlEncode(StringUtil.LTrimStr(0,1,0)) + "," + UrlEncode(StringUtil.LTrimStr((decimal)(AV16anio),4,0)) + "," + UrlEncode(StringUtil.RTrim("UPD")) + "," + UrlEncode(DateTimeUtil.FormatDateParm( AV74FechaCierre)) + "," + UrlEncode(StringUtil.RTrim("S"));
            context.PopUp(formatLink("tplanlicencia.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey), new Object[] {});
         }
      }

      /// <summary>
      /// Day-22 variant of the same flow, testing and passing gxTpr_D22plicorrel.
      /// </summary>
      protected void E40402( )
      {
         AV80GXV1 = (int)(nGXsfl_124_idx+GRID1_nFirstRecordOnPage);
         if ( ( AV80GXV1 > 0 ) && ( AV12SDTPlanMenLicenciaGrid.Count >= AV80GXV1 ) )
         {
            AV12SDTPlanMenLicenciaGrid.CurrentItem = ((SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem)AV12SDTPlanMenLicenciaGrid.Item(AV80GXV1));
         }
         returnInSub = false;
         // The day-22 field is tested on CurrentItem, so an out-of-range position still reads
         // whatever item was selected earlier.
         if ( ((SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem)AV12SDTPlanMenLicenciaGrid.CurrentItem).gxTpr_D22plicorrel != 0 )
         {
            if ( StringUtil.StrCmp(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID")), "") == 0 )
            {
               gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", DateTime.MinValue, "", (int)(context.GetHttpSecure( )));
            }
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
            // The parameter order is fixed by position: changing it here, or in any sibling
            // handler, changes what tplanlicencia.aspx receives in each slot.
            GXEncryptionTmp = "tplanlicencia.aspx" + UrlEncode(StringUtil.LTrimStr(((SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem)AV12SDTPlanMenLicenciaGrid.CurrentItem).gxTpr_Funid,9,0)) + "," + UrlEncode(StringUtil.LTrimStr(((SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem)AV12SDTPlanMenLicenciaGrid.CurrentItem).gxTpr_Funal,4,0)) + "," + UrlEncode(StringUtil.LTrimStr(((SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem)AV12SDTPlanMenLicenciaGrid.CurrentItem).gxTpr_D22plicorrel,10,0)) + "," + UrlEncode(StringUtil.RTrim("")) + "," + UrlEncode(StringUtil.LTrimStr(0,1,0)) + "," + UrlEncode(StringUtil.LTrimStr((decimal)(AV16anio),4,0)) + "," + UrlEncode(StringUtil.RTrim("UPD")) + "," + UrlEncode(DateTimeUtil.FormatDateParm( AV74FechaCierre)) + "," + UrlEncode(StringUtil.RTrim("S"));
            context.PopUp(formatLink("tplanlicencia.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey), new Object[] {});
         }
      }

      /// <summary>
      /// Day-23 variant of the same flow, testing and passing gxTpr_D23plicorrel.
      /// </summary>
      protected void E41402( )
      {
         AV80GXV1 = (int)(nGXsfl_124_idx+GRID1_nFirstRecordOnPage);
         if ( ( AV80GXV1 > 0 ) && ( AV12SDTPlanMenLicenciaGrid.Count >= AV80GXV1 ) )
         {
            AV12SDTPlanMenLicenciaGrid.CurrentItem = ((SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem)AV12SDTPlanMenLicenciaGrid.Item(AV80GXV1));
         }
         returnInSub = false;
         if ( ((SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem)AV12SDTPlanMenLicenciaGrid.CurrentItem).gxTpr_D23plicorrel != 0 )
         {
            // Trailing spaces alone do not count as a cookie value; such a cookie is replaced.
            if ( StringUtil.StrCmp(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID")), "") == 0 )
            {
               gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", DateTime.MinValue, "", (int)(context.GetHttpSecure( )));
            }
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
            GXEncryptionTmp = "tplanlicencia.aspx" + UrlEncode(StringUtil.LTrimStr(((SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem)AV12SDTPlanMenLicenciaGrid.CurrentItem).gxTpr_Funid,9,0)) + "," + UrlEncode(StringUtil.LTrimStr(((SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem)AV12SDTPlanMenLicenciaGrid.CurrentItem).gxTpr_Funal,4,0)) + "," + UrlEncode(StringUtil.LTrimStr(((SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem)AV12SDTPlanMenLicenciaGrid.CurrentItem).gxTpr_D23plicorrel,10,0)) + "," + UrlEncode(StringUtil.RTrim("")) + "," + UrlEncode(StringUtil.LTrimStr(0,1,0)) + "," + UrlEncode(StringUtil.LTrimStr((decimal)(AV16anio),4,0)) + "," + UrlEncode(StringUtil.RTrim("UPD")) + "," + UrlEncode(DateTimeUtil.FormatDateParm( AV74FechaCierre)) + "," + UrlEncode(StringUtil.RTrim("S"));
            // The checksum is computed over the plain string and concatenated before encryption,
            // so the token changes whenever any value or the key changes.
            context.PopUp(formatLink("tplanlicencia.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey), new Object[] {});
         }
      }

      /// <summary>
      /// Day-24 variant of the same flow, testing and passing gxTpr_D24plicorrel.
      /// </summary>
      protected void E42402( )
      {
         AV80GXV1 = (int)(nGXsfl_124_idx+GRID1_nFirstRecordOnPage);
         if ( ( AV80GXV1 > 0 ) && ( AV12SDTPlanMenLicenciaGrid.Count >= AV80GXV1 ) )
         {
            AV12SDTPlanMenLicenciaGrid.CurrentItem = ((SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem)AV12SDTPlanMenLicenciaGrid.Item(AV80GXV1));
         }
         returnInSub = false;
         // Same test as the siblings but against the day-24 field; the row's Funid and Funal are
         // passed alongside it.
         if ( ((SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem)AV12SDTPlanMenLicenciaGrid.CurrentItem).gxTpr_D24plicorrel != 0 )
         {
            if ( StringUtil.StrCmp(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID")), "") == 0 )
            {
               gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", DateTime.MinValue, "", (int)(context.GetHttpSecure( )));
            }
            // Both the optional cookie write and this read use the server key, matching the
            // Encrypt64 call that created the value.
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
            GXEncryptionTmp = "tplanlicencia.aspx" + UrlEncode(StringUtil.LTrimStr(((SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem)AV12SDTPlanMenLicenciaGrid.CurrentItem).gxTpr_Funid,9,0)) + "," + UrlEncode(StringUtil.LTrimStr(((SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem)AV12SDTPlanMenLicenciaGrid.CurrentItem).gxTpr_Funal,4,0)) + "," + UrlEncode(StringUtil.LTrimStr(((SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem)AV12SDTPlanMenLicenciaGrid.CurrentItem).gxTpr_D24plicorrel,10,0)) + "," + UrlEncode(StringUtil.RTrim("")) + "," + UrlEncode(StringUtil.LTrimStr(0,1,0)) + "," + UrlEncode(StringUtil.LTrimStr((decimal)(AV16anio),4,0)) + "," + UrlEncode(StringUtil.RTrim("UPD")) + "," + UrlEncode(DateTimeUtil.FormatDateParm( AV74FechaCierre)) + "," + UrlEncode(StringUtil.RTrim("S"));
            context.PopUp(formatLink("tplanlicencia.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey), new Object[] {});
         }
      }

      /// <summary>
      /// Day-25 variant and last of the eight handlers, testing and passing gxTpr_D25plicorrel.
      /// </summary>
      protected void E43402( )
      {
         // Same position rule as the other handlers: in-page index plus first record on the page,
         // checked against 1..Count below.
         AV80GXV1 = (int)(nGXsfl_124_idx+GRID1_nFirstRecordOnPage);
         if ( ( AV80GXV1 > 0 ) && ( AV12SDTPlanMenLicenciaGrid.Count >= AV80GXV1 ) )
         {
            AV12SDTPlanMenLicenciaGrid.CurrentItem = ((SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem)AV12SDTPlanMenLicenciaGrid.Item(AV80GXV1));
         }
         returnInSub = false;
         // With a zero day-25 correlative the method ends without touching the cookie, GXKey or
         // GXEncryptionTmp.
         if ( ((SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem)AV12SDTPlanMenLicenciaGrid.CurrentItem).gxTpr_D25plicorrel != 0 )
         {
            if ( StringUtil.StrCmp(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID")), "") == 0 )
            {
               gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", DateTime.MinValue, "", (int)(context.GetHttpSecure( )));
            }
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
            // The day-25 correlative takes the third slot with width 10; all other slots are built
            // exactly as in the day-18 handler.
            GXEncryptionTmp = "tplanlicencia.aspx" + UrlEncode(StringUtil.LTrimStr(((SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem)AV12SDTPlanMenLicenciaGrid.CurrentItem).gxTpr_Funid,9,0)) + "," + UrlEncode(StringUtil.LTrimStr(((SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem)AV12SDTPlanMenLicenciaGrid.CurrentItem).gxTpr_Funal,4,0)) + "," + UrlEncode(StringUtil.LTrimStr(((SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem)AV12SDTPlanMenLicenciaGrid.CurrentItem).gxTpr_D25plicorrel,10,0)) + "," + UrlEncode(StringUtil.RTrim("")) + "," + UrlEncode(StringUtil.LTrimStr(0,1,0)) + "," + UrlEncode(StringUtil.LTrimStr((decimal)(AV16anio),4,0)) + "," + UrlEncode(StringUtil.RTrim("UPD")) + "," + UrlEncode(DateTimeUtil.FormatDateParm( AV74FechaCierre)) + "," + UrlEncode(StringUtil.RTrim("S"));
            // The popup opens tplanlicencia.aspx with the encrypted token as its only query data.
            context.PopUp(formatLink("tplanlicencia.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey), new Object[] {});
         }
      }

   }

}
