/*
 * Eight grid-row event handlers share one pattern, one per column property D2plicorrel through
 * D9plicorrel of the SDTPlanMenLicenciaGrid collection. Each handler works out which collection
 * item matches the grid row that raised it and makes that item current. If the chosen property is
 * non-zero, it makes sure the GX_SESSION_ID cookie exists and derives GXKey from it. It then
 * builds a comma-separated parameter string for tplanlicencia.aspx, adds a checksum, encrypts the
 * result and opens that page in a popup. AV80GXV1, GXKey, GXEncryptionTmp, gxcookieaux and
 * returnInSub are shared page fields, and every handler overwrites them.
 */
using System;
using System.Drawing.Imaging;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web.SessionState;
using System.Xml.Serialization;
using System.Security;
using System.Security.Principal;
using GeneXus.Application;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.Reorg;
using GeneXus.Configuration;
namespace GeneXus.Programs {
   public partial class planmenlicencia : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Opens tplanlicencia.aspx for the D2plicorrel value of the clicked row, and does nothing
      /// when that value is 0.
      /// </summary>
      protected void E20402( )
      {
         // Turns the row's position on the page into a 1-based position in the whole collection;
         // for example, row index 3 with GRID1_nFirstRecordOnPage 20 gives item 23.
         AV80GXV1 = (int)(nGXsfl_124_idx+GRID1_nFirstRecordOnPage);
         // If the position is 0 or less, or greater than Count, CurrentItem is left as it was, so
         // the handler goes on with whichever item was current before.
         if ( ( AV80GXV1 > 0 ) && ( AV12SDTPlanMenLicenciaGrid.Count >= AV80GXV1 ) )
         {
            AV12SDTPlanMenLicenciaGrid.CurrentItem =  ((SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem)AV12SDTPlanMenLicenciaGrid.Item(AV80GXV1));
         }
         // The flag is cleared before the check below, so the handler starts with returnInSub
         // false whether or not the popup opens.
         returnInSub = false;
         // A zero D2plicorrel skips everything below, so no cookie is touched and no popup opens
         // for that cell.
         if ( ((SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem)AV12SDTPlanMenLicenciaGrid.CurrentItem).gxTpr_D2plicorrel != 0 )
         {
            // An empty or all-space cookie counts as missing, because RTrim runs before the
            // comparison with the empty string.
            if ( StringUtil.StrCmp(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID")), "") == 0 )
            {
               // Stores the encryption key, encrypted with the server key, as the cookie value;
               // this has to happen before the cookie is read back below.
               gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", DateTime.MinValue, "", (int)(context.GetHttpSecure( )));
            }
            // Reverses the cookie encryption with the server key to get GXKey, which encrypts the
            // query string; this depends on the cookie step above having run first.
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
            // The page name is followed directly by nine values, with no separator before the
            // first: Funid, Funal, D2plicorrel, an empty string, 0, AV16anio, UPD, AV74FechaCierre
            // as a date parameter, and S. For example, Funid 1234, Funal 2024 and D2plicorrel 57
            // give "tplanlicencia.aspx1234,2024,57,,0,..." before the year and the later values.
            GXEncryptionTmp = "tplanlicencia.aspx"+UrlEncode(StringUtil.LTrimStr(((SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem)AV12SDTPlanMenLicenciaGrid.CurrentItem).gxTpr_Funid,9,0))+","+UrlEncode(StringUtil.LTrimStr(((SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem)AV12SDTPlanMenLicenciaGrid.CurrentItem).gxTpr_Funal,4,0))+","+UrlEncode(StringUtil.LTrimStr(((SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem)AV12SDTPlanMenLicenciaGrid.CurrentItem).gxTpr_D2plicorrel,10,0))+","+UrlEncode(StringUtil.RTrim(""))+","+UrlEncode(StringUtil.LTrimStr(0,1,0))+","+UrlEncode(StringUtil.LTrimStr(AV16anio,4,0))+","+UrlEncode(StringUtil.RTrim("UPD"))+","+UrlEncode(DateTimeUtil.FormatDateParm(AV74FechaCierre))+","+UrlEncode(StringUtil.RTrim("S"));
            // A checksum of the plain string, computed with length argument 6, is appended first,
            // and the whole string is then encrypted with GXKey, so the query string carries only
            // the encrypted form.
            context.PopUp(formatLink("tplanlicencia.aspx") + "?" + UriEncrypt64( GXEncryptionTmp + Crypto.CheckSum( GXEncryptionTmp, 6), GXKey), new Object[] {});
         }
      }

      /// <summary>
      /// Same flow as the D2 handler, but it tests D3plicorrel and passes it as the third value.
      /// </summary>
      protected void E21402( )
      {
         // The same row-to-item mapping; if the grid index or first-record offset changes meaning,
         // all eight handlers must change together.
         AV80GXV1 = (int)(nGXsfl_124_idx+GRID1_nFirstRecordOnPage);
         if ( ( AV80GXV1 > 0 ) && ( AV12SDTPlanMenLicenciaGrid.Count >= AV80GXV1 ) )
         {
            AV12SDTPlanMenLicenciaGrid.CurrentItem =  ((SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem)AV12SDTPlanMenLicenciaGrid.Item(AV80GXV1));
         }
         returnInSub = false;
         // Zero in D3plicorrel means no popup.
         if ( ((SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem)AV12SDTPlanMenLicenciaGrid.CurrentItem).gxTpr_D3plicorrel != 0 )
         {
            if ( StringUtil.StrCmp(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID")), "") == 0 )
            {
               gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", DateTime.MinValue, "", (int)(context.GetHttpSecure( )));
            }
            // GXKey is recomputed on every call instead of being reused from an earlier handler.
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
            // Only the third value differs from the other handlers; the fixed values and their
            // order must stay the same in all eight.
            GXEncryptionTmp = "tplanlicencia.aspx"+UrlEncode(StringUtil.LTrimStr(((SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem)AV12SDTPlanMenLicenciaGrid.CurrentItem).gxTpr_Funid,9,0))+","+UrlEncode(StringUtil.LTrimStr(((SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem)AV12SDTPlanMenLicenciaGrid.CurrentItem).gxTpr_Funal,4,0))+","+UrlEncode(StringUtil.LTrimStr(((SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem)AV12SDTPlanMenLicenciaGrid.CurrentItem).gxTpr_D3plicorrel,10,0))+","+UrlEncode(StringUtil.RTrim(""))+","+UrlEncode(StringUtil.LTrimStr(0,1,0))+","+UrlEncode(StringUtil.LTrimStr(AV16anio,4,0))+","+UrlEncode(StringUtil.RTrim("UPD"))+","+UrlEncode(DateTimeUtil.FormatDateParm(AV74FechaCierre))+","+UrlEncode(StringUtil.RTrim("S"));
            context.PopUp(formatLink("tplanlicencia.aspx") + "?" + UriEncrypt64( GXEncryptionTmp + Crypto.CheckSum( GXEncryptionTmp, 6), GXKey), new Object[] {});
         }
      }

      /// <summary>
      /// Opens tplanlicencia.aspx for D4plicorrel, using the same item selection and cookie steps.
      /// </summary>
      protected void E22402( )
      {
         AV80GXV1 = (int)(nGXsfl_124_idx+GRID1_nFirstRecordOnPage);
         if ( ( AV80GXV1 > 0 ) && ( AV12SDTPlanMenLicenciaGrid.Count >= AV80GXV1 ) )
         {
            AV12SDTPlanMenLicenciaGrid.CurrentItem =  ((SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem)AV12SDTPlanMenLicenciaGrid.Item(AV80GXV1));
         }
         returnInSub = false;
         // The popup opens only when D4plicorrel is non-zero.
         if ( ((SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem)AV12SDTPlanMenLicenciaGrid.CurrentItem).gxTpr_D4plicorrel != 0 )
         {
            if ( StringUtil.StrCmp(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID")), "") == 0 )
            {
               gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", DateTime.MinValue, "", (int)(context.GetHttpSecure( )));
            }
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
            // D4plicorrel is formatted with LTrimStr with 10 digits and no decimals, the same
            // width the other handlers use for their own property.
            GXEncryptionTmp = "tplanlicencia.aspx"+UrlEncode(StringUtil.LTrimStr(((SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem)AV12SDTPlanMenLicenciaGrid.CurrentItem).gxTpr_Funid,9,0))+","+UrlEncode(StringUtil.LTrimStr(((SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem)AV12SDTPlanMenLicenciaGrid.CurrentItem).gxTpr_Funal,4,0))+","+UrlEncode(StringUtil.LTrimStr(((SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem)AV12SDTPlanMenLicenciaGrid.CurrentItem).gxTpr_D4plicorrel,10,0))+","+UrlEncode(StringUtil.RTrim(""))+","+UrlEncode(StringUtil.LTrimStr(0,1,0))+","+UrlEncode(StringUtil.LTrimStr(AV16anio,4,0))+","+UrlEncode(StringUtil.RTrim("UPD"))+","+UrlEncode(DateTimeUtil.FormatDateParm(AV74FechaCierre))+","+UrlEncode(StringUtil.RTrim("S"));
            context.PopUp(formatLink("tplanlicencia.aspx") + "?" + UriEncrypt64( GXEncryptionTmp + Crypto.CheckSum( GXEncryptionTmp, 6), GXKey), new Object[] {});
         }
      }

      /// <summary>
      /// The D5plicorrel handler, the same as the others apart from the property it reads.
      /// </summary>
      protected void E23402( )
      {
         AV80GXV1 = (int)(nGXsfl_124_idx+GRID1_nFirstRecordOnPage);
         // An out-of-range position leaves the previous CurrentItem in place, as in the other
         // handlers.
         if ( ( AV80GXV1 > 0 ) && ( AV12SDTPlanMenLicenciaGrid.Count >= AV80GXV1 ) )
         {
            AV12SDTPlanMenLicenciaGrid.CurrentItem =  ((SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem)AV12SDTPlanMenLicenciaGrid.Item(AV80GXV1));
         }
         returnInSub = false;
         // A zero D5plicorrel skips the popup.
         if ( ((SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem)AV12SDTPlanMenLicenciaGrid.CurrentItem).gxTpr_D5plicorrel != 0 )
         {
            if ( StringUtil.StrCmp(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID")), "") == 0 )
            {
               gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", DateTime.MinValue, "", (int)(context.GetHttpSecure( )));
            }
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
            // Funal and AV16anio are each formatted to at most 4 digits and Funid to at most 9.
            GXEncryptionTmp = "tplanlicencia.aspx"+UrlEncode(StringUtil.LTrimStr(((SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem)AV12SDTPlanMenLicenciaGrid.CurrentItem).gxTpr_Funid,9,0))+","+UrlEncode(StringUtil.LTrimStr(((SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem)AV12SDTPlanMenLicenciaGrid.CurrentItem).gxTpr_Funal,4,0))+","+UrlEncode(StringUtil.LTrimStr(((SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem)AV12SDTPlanMenLicenciaGrid.CurrentItem).gxTpr_D5plicorrel,10,0))+","+UrlEncode(StringUtil.RTrim(""))+","+UrlEncode(StringUtil.LTrimStr(0,1,0))+","+UrlEncode(StringUtil.LTrimStr(AV16anio,4,0))+","+UrlEncode(StringUtil.RTrim("UPD"))+","+UrlEncode(DateTimeUtil.FormatDateParm(AV74FechaCierre))+","+UrlEncode(StringUtil.RTrim("S"));
            context.PopUp(formatLink("tplanlicencia.aspx") + "?" + UriEncrypt64( GXEncryptionTmp + Crypto.CheckSum( GXEncryptionTmp, 6), GXKey), new Object[] {});
         }
      }

      /// <summary>
      /// The D6plicorrel handler, following the same sequence.
      /// </summary>
      protected void E24402( )
      {
         AV80GXV1 = (int)(nGXsfl_124_idx+GRID1_nFirstRecordOnPage);
         if ( ( AV80GXV1 > 0 ) && ( AV12SDTPlanMenLicenciaGrid.Count >= AV80GXV1 ) )
         {
            AV12SDTPlanMenLicenciaGrid.CurrentItem =  ((SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem)AV12SDTPlanMenLicenciaGrid.Item(AV80GXV1));
         }
         returnInSub = false;
         // Nothing happens for a zero D6plicorrel.
         if ( ((SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem)AV12SDTPlanMenLicenciaGrid.CurrentItem).gxTpr_D6plicorrel != 0 )
         {
            if ( StringUtil.StrCmp(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID")), "") == 0 )
            {
               // The cookie is created only when missing, so an existing GX_SESSION_ID is kept and
               // reused for GXKey.
               gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", DateTime.MinValue, "", (int)(context.GetHttpSecure( )));
            }
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
            GXEncryptionTmp = "tplanlicencia.aspx"+UrlEncode(StringUtil.LTrimStr(((SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem)AV12SDTPlanMenLicenciaGrid.CurrentItem).gxTpr_Funid,9,0))+","+UrlEncode(StringUtil.LTrimStr(((SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem)AV12SDTPlanMenLicenciaGrid.CurrentItem).gxTpr_Funal,4,0))+","+UrlEncode(StringUtil.LTrimStr(((SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem)AV12SDTPlanMenLicenciaGrid.CurrentItem).gxTpr_D6plicorrel,10,0))+","+UrlEncode(StringUtil.RTrim(""))+","+UrlEncode(StringUtil.LTrimStr(0,1,0))+","+UrlEncode(StringUtil.LTrimStr(AV16anio,4,0))+","+UrlEncode(StringUtil.RTrim("UPD"))+","+UrlEncode(DateTimeUtil.FormatDateParm(AV74FechaCierre))+","+UrlEncode(StringUtil.RTrim("S"));
            context.PopUp(formatLink("tplanlicencia.aspx") + "?" + UriEncrypt64( GXEncryptionTmp + Crypto.CheckSum( GXEncryptionTmp, 6), GXKey), new Object[] {});
         }
      }

      /// <summary>
      /// The D7plicorrel handler, following the same sequence.
      /// </summary>
      protected void E25402( )
      {
         AV80GXV1 = (int)(nGXsfl_124_idx+GRID1_nFirstRecordOnPage);
         if ( ( AV80GXV1 > 0 ) && ( AV12SDTPlanMenLicenciaGrid.Count >= AV80GXV1 ) )
         {
            AV12SDTPlanMenLicenciaGrid.CurrentItem =  ((SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem)AV12SDTPlanMenLicenciaGrid.Item(AV80GXV1));
         }
         returnInSub = false;
         // The popup opens only when D7plicorrel is non-zero.
         if ( ((SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem)AV12SDTPlanMenLicenciaGrid.CurrentItem).gxTpr_D7plicorrel != 0 )
         {
            if ( StringUtil.StrCmp(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID")), "") == 0 )
            {
               gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", DateTime.MinValue, "", (int)(context.GetHttpSecure( )));
            }
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
            // The empty string and 0 in the fourth and fifth places are fixed in every handler,
            // and the values after them do not come from the row.
            GXEncryptionTmp = "tplanlicencia.aspx"+UrlEncode(StringUtil.LTrimStr(((SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem)AV12SDTPlanMenLicenciaGrid.CurrentItem).gxTpr_Funid,9,0))+","+UrlEncode(StringUtil.LTrimStr(((SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem)AV12SDTPlanMenLicenciaGrid.CurrentItem).gxTpr_Funal,4,0))+","+UrlEncode(StringUtil.LTrimStr(((SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem)AV12SDTPlanMenLicenciaGrid.CurrentItem).gxTpr_D7plicorrel,10,0))+","+UrlEncode(StringUtil.RTrim(""))+","+UrlEncode(StringUtil.LTrimStr(0,1,0))+","+UrlEncode(StringUtil.LTrimStr(AV16anio,4,0))+","+UrlEncode(StringUtil.RTrim("UPD"))+","+UrlEncode(DateTimeUtil.FormatDateParm(AV74FechaCierre))+","+UrlEncode(StringUtil.RTrim("S"));
            context.PopUp(formatLink("tplanlicencia.aspx") + "?" + UriEncrypt64( GXEncryptionTmp + Crypto.CheckSum( GXEncryptionTmp, 6), GXKey), new Object[] {});
         }
      }

      /// <summary>
      /// The D8plicorrel handler, following the same sequence.
      /// </summary>
      protected void E26402( )
      {
         AV80GXV1 = (int)(nGXsfl_124_idx+GRID1_nFirstRecordOnPage);
         if ( ( AV80GXV1 > 0 ) && ( AV12SDTPlanMenLicenciaGrid.Count >= AV80GXV1 ) )
         {
            AV12SDTPlanMenLicenciaGrid.CurrentItem =  ((SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem)AV12SDTPlanMenLicenciaGrid.Item(AV80GXV1));
         }
         returnInSub = false;
         // A zero D8plicorrel skips the popup.
         if ( ((SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem)AV12SDTPlanMenLicenciaGrid.CurrentItem).gxTpr_D8plicorrel != 0 )
         {
            if ( StringUtil.StrCmp(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID")), "") == 0 )
            {
               gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", DateTime.MinValue, "", (int)(context.GetHttpSecure( )));
            }
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
            // AV16anio, UPD, AV74FechaCierre and S come from page state or literals, so every
            // column sends the same trailing values.
            GXEncryptionTmp = "tplanlicencia.aspx"+UrlEncode(StringUtil.LTrimStr(((SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem)AV12SDTPlanMenLicenciaGrid.CurrentItem).gxTpr_Funid,9,0))+","+UrlEncode(StringUtil.LTrimStr(((SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem)AV12SDTPlanMenLicenciaGrid.CurrentItem).gxTpr_Funal,4,0))+","+UrlEncode(StringUtil.LTrimStr(((SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem)AV12SDTPlanMenLicenciaGrid.CurrentItem).gxTpr_D8plicorrel,10,0))+","+UrlEncode(StringUtil.RTrim(""))+","+UrlEncode(StringUtil.LTrimStr(0,1,0))+","+UrlEncode(StringUtil.LTrimStr(AV16anio,4,0))+","+UrlEncode(StringUtil.RTrim("UPD"))+","+UrlEncode(DateTimeUtil.FormatDateParm(AV74FechaCierre))+","+UrlEncode(StringUtil.RTrim("S"));
            context.PopUp(formatLink("tplanlicencia.aspx") + "?" + UriEncrypt64( GXEncryptionTmp + Crypto.CheckSum( GXEncryptionTmp, 6), GXKey), new Object[] {});
         }
      }

      /// <summary>
      /// The D9plicorrel handler, the last of the eight.
      /// </summary>
      protected void E27402( )
      {
         AV80GXV1 = (int)(nGXsfl_124_idx+GRID1_nFirstRecordOnPage);
         if ( ( AV80GXV1 > 0 ) && ( AV12SDTPlanMenLicenciaGrid.Count >= AV80GXV1 ) )
         {
            AV12SDTPlanMenLicenciaGrid.CurrentItem =  ((SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem)AV12SDTPlanMenLicenciaGrid.Item(AV80GXV1));
         }
         returnInSub = false;
         // The popup opens only when D9plicorrel is non-zero.
         if ( ((SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem)AV12SDTPlanMenLicenciaGrid.CurrentItem).gxTpr_D9plicorrel != 0 )
         {
            if ( StringUtil.StrCmp(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID")), "") == 0 )
            {
               gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", DateTime.MinValue, "", (int)(context.GetHttpSecure( )));
            }
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
            // D9plicorrel is the third value here, so the receiving page gets the same Funid and
            // Funal with this column's property.
            GXEncryptionTmp = "tplanlicencia.aspx"+UrlEncode(StringUtil.LTrimStr(((SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem)AV12SDTPlanMenLicenciaGrid.CurrentItem).gxTpr_Funid,9,0))+","+UrlEncode(StringUtil.LTrimStr(((SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem)AV12SDTPlanMenLicenciaGrid.CurrentItem).gxTpr_Funal,4,0))+","+UrlEncode(StringUtil.LTrimStr(((SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem)AV12SDTPlanMenLicenciaGrid.CurrentItem).gxTpr_D9plicorrel,10,0))+","+UrlEncode(StringUtil.RTrim(""))+","+UrlEncode(StringUtil.LTrimStr(0,1,0))+","+UrlEncode(StringUtil.LTrimStr(AV16anio,4,0))+","+UrlEncode(StringUtil.RTrim("UPD"))+","+UrlEncode(DateTimeUtil.FormatDateParm(AV74FechaCierre))+","+UrlEncode(StringUtil.RTrim("S"));
            // formatLink builds the address of tplanlicencia.aspx, and the encrypted string
            // follows the "?" as the whole query string.
            context.PopUp(formatLink("tplanlicencia.aspx") + "?" + UriEncrypt64( GXEncryptionTmp + Crypto.CheckSum( GXEncryptionTmp, 6), GXKey), new Object[] {});
         }
      }

   }

}
