/*
 * Eight click handlers, one for each day column D10 to D17 of the grid, each open
 * tplanlicencia.aspx in a popup for the entry in the clicked cell. Every handler first turns the
 * clicked grid row into a 1-based position in AV12SDTPlanMenLicenciaGrid and makes that item
 * current. It then reads that column's plicorrel value, and a value of 0 ends the handler with no
 * popup. For a nonzero value it makes sure the GX_SESSION_ID cookie exists, recovers GXKey from
 * it, builds a comma-separated parameter string, appends a checksum and encrypts the result into
 * the query. The handlers share AV80GXV1, GXKey and GXEncryptionTmp, and they read AV16anio and
 * AV74FechaCierre, which must hold values before a click arrives.
 */
using GeneXus.Utils;
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.Graphics;
using GeneXus.Mail;
using GeneXus.Mail.GXMailV3;
using GeneXus.Http;
using GeneXus.Http.Client;
using System.Xml.Serialization;
using GeneXus.Programs;
namespace GeneXus.Programs
{
	public partial class planmenlicencia : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
      /// <summary>
      /// Click on a D10 cell: opens the edit popup for the current row's D10plicorrel, or does
      /// nothing when that value is 0.
      /// </summary>
      protected void E28402( )
      {
         // The absolute position is the row index within the rendered page plus the first record
         // of the page. For example, row 3 on a page starting at record 20 gives 23.
         AV80GXV1 = (int)(nGXsfl_124_idx+GRID1_nFirstRecordOnPage);
         // Item is addressed from 1, so CurrentItem moves only for positions 1 to Count. A value
         // of 0 or anything above Count leaves CurrentItem as it was.
         if ( AV80GXV1 > 0 && AV12SDTPlanMenLicenciaGrid.Count >= AV80GXV1 )
         {
            AV12SDTPlanMenLicenciaGrid.CurrentItem = ((SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem)AV12SDTPlanMenLicenciaGrid.Item(AV80GXV1));
         }
         returnInSub = false;
         // The day's correlative controls the handler: 0 skips the popup, and any other value
         // becomes the third link parameter.
         if ( ((SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem)AV12SDTPlanMenLicenciaGrid.CurrentItem).gxTpr_D10plicorrel != 0 )
         {
            // The cookie value is right-trimmed before the comparison, so a cookie that holds only
            // trailing blanks counts as absent and is replaced.
            if ( StringUtil.StrCmp(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID")), "") == 0 )
            {
               // The new cookie holds the encryption key encrypted with the server key.
               // DateTime.MinValue is passed as the expiry, and the secure flag follows
               // GetHttpSecure.
               gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", DateTime.MinValue, "", (short)(context.GetHttpSecure( )));
            }
            // GXKey is recovered again on every click because UriEncrypt64 below encrypts the link
            // with it, which ties the link to this cookie's value.
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
            // Nine fields are joined in a fixed order after the page name, with no separator
            // before the first one: funid (9 digits), funal (4), the day's correlative (10), an
            // empty field, 0, AV16anio (4), UPD, AV74FechaCierre and S. Each field is URL-encoded
            // before it is joined.
            GXEncryptionTmp = "tplanlicencia.aspx" + UrlEncode(StringUtil.LTrimStr(((SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem)AV12SDTPlanMenLicenciaGrid.CurrentItem).gxTpr_Funid,9,0)) + "," + UrlEncode(StringUtil.LTrimStr(((SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem)AV12SDTPlanMenLicenciaGrid.CurrentItem).gxTpr_Funal,4,0)) + "," + UrlEncode(StringUtil.LTrimStr(((SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem)AV12SDTPlanMenLicenciaGrid.CurrentItem).gxTpr_D10plicorrel,10,0)) + "," + UrlEncode(StringUtil.RTrim("")) + "," + UrlEncode(StringUtil.LTrimStr(0,1,0)) + "," + UrlEncode(StringUtil.LTrimStr(AV16anio,4,0)) + "," + UrlEncode(StringUtil.RTrim("UPD")) + "," + UrlEncode(DateTimeUtil.FormatDateParm(AV74FechaCierre)) + "," + UrlEncode(StringUtil.RTrim("S"));
            // The checksum is appended to the plain string before encryption, and the encrypted
            // text becomes the whole query after "?". The object array passes no extra arguments.
            context.PopUp(formatLink("tplanlicencia.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey), new Object[] {});
         }
      }

      /// <summary>
      /// Click on a D11 cell: this is the same flow as the D10 handler, but it reads and passes
      /// D11plicorrel.
      /// </summary>
      protected void E29402( )
      {
         // AV80GXV1 is shared by all eight handlers and is overwritten here, so after any click it
         // holds only the last clicked row's position.
         AV80GXV1 = (int)(nGXsfl_124_idx+GRID1_nFirstRecordOnPage);
         if ( AV80GXV1 > 0 && AV12SDTPlanMenLicenciaGrid.Count >= AV80GXV1 )
         {
            AV12SDTPlanMenLicenciaGrid.CurrentItem = ((SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem)AV12SDTPlanMenLicenciaGrid.Item(AV80GXV1));
         }
         returnInSub = false;
         // Only the D11 field decides here; the other day fields of the same item are not
         // consulted.
         if ( ((SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem)AV12SDTPlanMenLicenciaGrid.CurrentItem).gxTpr_D11plicorrel != 0 )
         {
            if ( StringUtil.StrCmp(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID")), "") == 0 )
            {
               gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", DateTime.MinValue, "", (short)(context.GetHttpSecure( )));
            }
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
            // Only the third field differs from the D10 link. Funid, funal, year, mode, date and
            // the trailing S are the same for every day column of a row.
            GXEncryptionTmp = "tplanlicencia.aspx" + UrlEncode(StringUtil.LTrimStr(((SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem)AV12SDTPlanMenLicenciaGrid.CurrentItem).gxTpr_Funid,9,0)) + "," + UrlEncode(StringUtil.LTrimStr(((SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem)AV12SDTPlanMenLicenciaGrid.CurrentItem).gxTpr_Funal,4,0)) + "," + UrlEncode(StringUtil.LTrimStr(((SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem)AV12SDTPlanMenLicenciaGrid.CurrentItem).gxTpr_D11plicorrel,10,0)) + "," + UrlEncode(StringUtil.RTrim("")) + "," + UrlEncode(StringUtil.LTrimStr(0,1,0)) + "," + UrlEncode(StringUtil.LTrimStr(AV16anio,4,0)) + "," + UrlEncode(StringUtil.RTrim("UPD")) + "," + UrlEncode(DateTimeUtil.FormatDateParm(AV74FechaCierre)) + "," + UrlEncode(StringUtil.RTrim("S"));
            context.PopUp(formatLink("tplanlicencia.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey), new Object[] {});
         }
      }

      /// <summary>
      /// Click on a D12 cell: opens the popup for D12plicorrel, and skips it when that value is 0.
      /// </summary>
      protected void E30402( )
      {
         // Example: on a page starting at record 0, the third rendered row gives AV80GXV1 = 3, so
         // Item(3) becomes current.
         AV80GXV1 = (int)(nGXsfl_124_idx+GRID1_nFirstRecordOnPage);
         if ( AV80GXV1 > 0 && AV12SDTPlanMenLicenciaGrid.Count >= AV80GXV1 )
         {
            AV12SDTPlanMenLicenciaGrid.CurrentItem = ((SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem)AV12SDTPlanMenLicenciaGrid.Item(AV80GXV1));
         }
         returnInSub = false;
         // The correlative is tested on whichever item is current after the range check above.
         if ( ((SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem)AV12SDTPlanMenLicenciaGrid.CurrentItem).gxTpr_D12plicorrel != 0 )
         {
            if ( StringUtil.StrCmp(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID")), "") == 0 )
            {
               gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", DateTime.MinValue, "", (short)(context.GetHttpSecure( )));
            }
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
            // LTrimStr with 0 decimals renders the number without a fraction and drops leading
            // blanks, so a correlative of 55 becomes "55" rather than a padded value.
            GXEncryptionTmp = "tplanlicencia.aspx" + UrlEncode(StringUtil.LTrimStr(((SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem)AV12SDTPlanMenLicenciaGrid.CurrentItem).gxTpr_Funid,9,0)) + "," + UrlEncode(StringUtil.LTrimStr(((SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem)AV12SDTPlanMenLicenciaGrid.CurrentItem).gxTpr_Funal,4,0)) + "," + UrlEncode(StringUtil.LTrimStr(((SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem)AV12SDTPlanMenLicenciaGrid.CurrentItem).gxTpr_D12plicorrel,10,0)) + "," + UrlEncode(StringUtil.RTrim("")) + "," + UrlEncode(StringUtil.LTrimStr(0,1,0)) + "," + UrlEncode(StringUtil.LTrimStr(AV16anio,4,0)) + "," + UrlEncode(StringUtil.RTrim("UPD")) + "," + UrlEncode(DateTimeUtil.FormatDateParm(AV74FechaCierre)) + "," + UrlEncode(StringUtil.RTrim("S"));
            context.PopUp(formatLink("tplanlicencia.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey), new Object[] {});
         }
      }

      /// <summary>
      /// Click on a D13 cell: opens the popup for D13plicorrel, and skips it when that value is 0.
      /// </summary>
      protected void E31402( )
      {
         AV80GXV1 = (int)(nGXsfl_124_idx+GRID1_nFirstRecordOnPage);
         if ( AV80GXV1 > 0 && AV12SDTPlanMenLicenciaGrid.Count >= AV80GXV1 )
         {
            AV12SDTPlanMenLicenciaGrid.CurrentItem = ((SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem)AV12SDTPlanMenLicenciaGrid.Item(AV80GXV1));
         }
         returnInSub = false;
         // A zero D13plicorrel returns with no cookie, key or link work.
         if ( ((SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem)AV12SDTPlanMenLicenciaGrid.CurrentItem).gxTpr_D13plicorrel != 0 )
         {
            if ( StringUtil.StrCmp(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID")), "") == 0 )
            {
               gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", DateTime.MinValue, "", (short)(context.GetHttpSecure( )));
            }
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
            // AV74FechaCierre is passed through FormatDateParm before URL encoding. The same date
            // goes into the link for every day column.
            GXEncryptionTmp = "tplanlicencia.aspx" + UrlEncode(StringUtil.LTrimStr(((SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem)AV12SDTPlanMenLicenciaGrid.CurrentItem).gxTpr_Funid,9,0)) + "," + UrlEncode(StringUtil.LTrimStr(((SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem)AV12SDTPlanMenLicenciaGrid.CurrentItem).gxTpr_Funal,4,0)) + "," + UrlEncode(StringUtil.LTrimStr(((SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem)AV12SDTPlanMenLicenciaGrid.CurrentItem).gxTpr_D13plicorrel,10,0)) + "," + UrlEncode(StringUtil.RTrim("")) + "," + UrlEncode(StringUtil.LTrimStr(0,1,0)) + "," + UrlEncode(StringUtil.LTrimStr(AV16anio,4,0)) + "," + UrlEncode(StringUtil.RTrim("UPD")) + "," + UrlEncode(DateTimeUtil.FormatDateParm(AV74FechaCierre)) + "," + UrlEncode(StringUtil.RTrim("S"));
            context.PopUp(formatLink("tplanlicencia.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey), new Object[] {});
         }
      }

      /// <summary>
      /// Click on a D14 cell: opens the popup for D14plicorrel, and skips it when that value is 0.
      /// </summary>
      protected void E32402( )
      {
         AV80GXV1 = (int)(nGXsfl_124_idx+GRID1_nFirstRecordOnPage);
         if ( AV80GXV1 > 0 && AV12SDTPlanMenLicenciaGrid.Count >= AV80GXV1 )
         {
            AV12SDTPlanMenLicenciaGrid.CurrentItem = ((SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem)AV12SDTPlanMenLicenciaGrid.Item(AV80GXV1));
         }
         returnInSub = false;
         // Only this column's correlative is checked; funid and funal are copied into the link
         // without any test.
         if ( ((SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem)AV12SDTPlanMenLicenciaGrid.CurrentItem).gxTpr_D14plicorrel != 0 )
         {
            if ( StringUtil.StrCmp(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID")), "") == 0 )
            {
               gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", DateTime.MinValue, "", (short)(context.GetHttpSecure( )));
            }
            // The key comes from the cookie stored in the browser, so every handler on the page
            // encrypts with the same key until that cookie changes.
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
            GXEncryptionTmp = "tplanlicencia.aspx" + UrlEncode(StringUtil.LTrimStr(((SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem)AV12SDTPlanMenLicenciaGrid.CurrentItem).gxTpr_Funid,9,0)) + "," + UrlEncode(StringUtil.LTrimStr(((SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem)AV12SDTPlanMenLicenciaGrid.CurrentItem).gxTpr_Funal,4,0)) + "," + UrlEncode(StringUtil.LTrimStr(((SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem)AV12SDTPlanMenLicenciaGrid.CurrentItem).gxTpr_D14plicorrel,10,0)) + "," + UrlEncode(StringUtil.RTrim("")) + "," + UrlEncode(StringUtil.LTrimStr(0,1,0)) + "," + UrlEncode(StringUtil.LTrimStr(AV16anio,4,0)) + "," + UrlEncode(StringUtil.RTrim("UPD")) + "," + UrlEncode(DateTimeUtil.FormatDateParm(AV74FechaCierre)) + "," + UrlEncode(StringUtil.RTrim("S"));
            context.PopUp(formatLink("tplanlicencia.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey), new Object[] {});
         }
      }

      /// <summary>
      /// Click on a D15 cell: opens the popup for D15plicorrel, and skips it when that value is 0.
      /// </summary>
      protected void E33402( )
      {
         AV80GXV1 = (int)(nGXsfl_124_idx+GRID1_nFirstRecordOnPage);
         if ( AV80GXV1 > 0 && AV12SDTPlanMenLicenciaGrid.Count >= AV80GXV1 )
         {
            AV12SDTPlanMenLicenciaGrid.CurrentItem = ((SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem)AV12SDTPlanMenLicenciaGrid.Item(AV80GXV1));
         }
         returnInSub = false;
         // The cast to the grid item type is repeated on each access because CurrentItem is read
         // through the collection each time.
         if ( ((SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem)AV12SDTPlanMenLicenciaGrid.CurrentItem).gxTpr_D15plicorrel != 0 )
         {
            if ( StringUtil.StrCmp(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID")), "") == 0 )
            {
               gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", DateTime.MinValue, "", (short)(context.GetHttpSecure( )));
            }
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
            // GXEncryptionTmp is rebuilt from scratch on each click, so no text from an earlier
            // link is carried into this one.
            GXEncryptionTmp = "tplanlicencia.aspx" + UrlEncode(StringUtil.LTrimStr(((SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem)AV12SDTPlanMenLicenciaGrid.CurrentItem).gxTpr_Funid,9,0)) + "," + UrlEncode(StringUtil.LTrimStr(((SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem)AV12SDTPlanMenLicenciaGrid.CurrentItem).gxTpr_Funal,4,0)) + "," + UrlEncode(StringUtil.LTrimStr(((SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem)AV12SDTPlanMenLicenciaGrid.CurrentItem).gxTpr_D15plicorrel,10,0)) + "," + UrlEncode(StringUtil.RTrim("")) + "," + UrlEncode(StringUtil.LTrimStr(0,1,0)) + "," + UrlEncode(StringUtil.LTrimStr(AV16anio,4,0)) + "," + UrlEncode(StringUtil.RTrim("UPD")) + "," + UrlEncode(DateTimeUtil.FormatDateParm(AV74FechaCierre)) + "," + UrlEncode(StringUtil.RTrim("S"));
            context.PopUp(formatLink("tplanlicencia.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey), new Object[] {});
         }
      }

      /// <summary>
      /// Click on a D16 cell: opens the popup for D16plicorrel, and skips it when that value is 0.
      /// </summary>
      protected void E34402( )
      {
         AV80GXV1 = (int)(nGXsfl_124_idx+GRID1_nFirstRecordOnPage);
         if ( AV80GXV1 > 0 && AV12SDTPlanMenLicenciaGrid.Count >= AV80GXV1 )
         {
            AV12SDTPlanMenLicenciaGrid.CurrentItem = ((SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem)AV12SDTPlanMenLicenciaGrid.Item(AV80GXV1));
         }
         returnInSub = false;
         // The popup opens only for a nonzero D16plicorrel on the current item.
         if ( ((SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem)AV12SDTPlanMenLicenciaGrid.CurrentItem).gxTpr_D16plicorrel != 0 )
         {
            if ( StringUtil.StrCmp(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID")), "") == 0 )
            {
               gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", DateTime.MinValue, "", (short)(context.GetHttpSecure( )));
            }
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
            GXEncryptionTmp = "tplanlicencia.aspx" + UrlEncode(StringUtil.LTrimStr(((SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem)AV12SDTPlanMenLicenciaGrid.CurrentItem).gxTpr_Funid,9,0)) + "," + UrlEncode(StringUtil.LTrimStr(((SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem)AV12SDTPlanMenLicenciaGrid.CurrentItem).gxTpr_Funal,4,0)) + "," + UrlEncode(StringUtil.LTrimStr(((SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem)AV12SDTPlanMenLicenciaGrid.CurrentItem).gxTpr_D16plicorrel,10,0)) + "," + UrlEncode(StringUtil.RTrim("")) + "," + UrlEncode(StringUtil.LTrimStr(0,1,0)) + "," + UrlEncode(StringUtil.LTrimStr(AV16anio,4,0)) + "," + UrlEncode(StringUtil.RTrim("UPD")) + "," + UrlEncode(DateTimeUtil.FormatDateParm(AV74FechaCierre)) + "," + UrlEncode(StringUtil.RTrim("S"));
            // The checksum is computed over exactly the string that is then encrypted, so the two
            // must be built from the same GXEncryptionTmp value.
            context.PopUp(formatLink("tplanlicencia.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey), new Object[] {});
         }
      }

      /// <summary>
      /// Click on a D17 cell: this is the last of the eight day handlers, with the same steps
      /// applied to D17plicorrel.
      /// </summary>
      protected void E35402( )
      {
         // The row position uses the same sum of row index and first record on the page as the
         // other seven handlers.
         AV80GXV1 = (int)(nGXsfl_124_idx+GRID1_nFirstRecordOnPage);
         if ( AV80GXV1 > 0 && AV12SDTPlanMenLicenciaGrid.Count >= AV80GXV1 )
         {
            AV12SDTPlanMenLicenciaGrid.CurrentItem = ((SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem)AV12SDTPlanMenLicenciaGrid.Item(AV80GXV1));
         }
         returnInSub = false;
         // A zero D17plicorrel leaves the page untouched apart from AV80GXV1, CurrentItem and
         // returnInSub, which were already set above.
         if ( ((SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem)AV12SDTPlanMenLicenciaGrid.CurrentItem).gxTpr_D17plicorrel != 0 )
         {
            if ( StringUtil.StrCmp(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID")), "") == 0 )
            {
               gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", DateTime.MinValue, "", (short)(context.GetHttpSecure( )));
            }
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
            // The mode field is always UPD and the last field is always S in all eight handlers;
            // only the correlative column changes.
            GXEncryptionTmp = "tplanlicencia.aspx" + UrlEncode(StringUtil.LTrimStr(((SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem)AV12SDTPlanMenLicenciaGrid.CurrentItem).gxTpr_Funid,9,0)) + "," + UrlEncode(StringUtil.LTrimStr(((SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem)AV12SDTPlanMenLicenciaGrid.CurrentItem).gxTpr_Funal,4,0)) + "," + UrlEncode(StringUtil.LTrimStr(((SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem)AV12SDTPlanMenLicenciaGrid.CurrentItem).gxTpr_D17plicorrel,10,0)) + "," + UrlEncode(StringUtil.RTrim("")) + "," + UrlEncode(StringUtil.LTrimStr(0,1,0)) + "," + UrlEncode(StringUtil.LTrimStr(AV16anio,4,0)) + "," + UrlEncode(StringUtil.RTrim("UPD")) + "," + UrlEncode(DateTimeUtil.FormatDateParm(AV74FechaCierre)) + "," + UrlEncode(StringUtil.RTrim("S"));
            // formatLink is applied to the bare page name, and the encrypted query is added after
            // it with "?".
            context.PopUp(formatLink("tplanlicencia.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey), new Object[] {});
         }
      }

   }

}
