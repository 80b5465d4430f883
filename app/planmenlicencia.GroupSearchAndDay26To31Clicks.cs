/*
 * Handles clicks on a planning page. One handler opens the selselection popup selfunatribcod.aspx
 * when AV6FunAId is non-zero. Six other handlers differ only in which of the fields
 * gxTpr_D26plicorrel to gxTpr_D31plicorrel they read. Each of those six first turns the clicked
 * grid row into a position in AV12SDTPlanMenLicenciaGrid and makes that item current, then opens
 * tplanlicencia.aspx for it when the field is non-zero. Every popup URL is built the same way: a
 * GX_SESSION_ID cookie supplies the key, and the query carries a checksum and is encrypted. The
 * shared fields GXKey, GXEncryptionTmp and AV80GXV1 are overwritten by each handler, so a value
 * only lasts until the next click.
 */
using System;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   public partial class planmenlicencia : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Opens selfunatribcod.aspx for the value in AV6FunAId and binds the popup's results back
      /// into AV6FunAId and AV30grupoLicenciaF. When AV6FunAId is zero, nothing happens.
      /// </summary>
      protected void E14402( )
      {
         // Clears the subroutine-exit flag before the handler body runs, so a value left by an
         // earlier routine cannot cut this one short.
         returnInSub = false;
         // A zero AV6FunAId is treated as no selection, so no popup is opened.
         if ( ! (0==AV6FunAId) )
         {
            // The URL key comes from this cookie, so the cookie is created first if it is missing
            // or blank. Otherwise Decrypt64 below would have nothing to work with.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
            {
               // Stores the encryption key in the cookie, encrypted with the server key. The
               // cookie has an empty path and domain, DateTime.MinValue as its expiry, and a
               // secure flag that follows whether the request is HTTPS.
               gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( GeneXus.Encryption.Crypto.GetEncryptionKey( ), GeneXus.Encryption.Crypto.GetServerKey( )), "", (DateTime)(DateTime.MinValue), "", (int)(context.GetHttpSecure( )));
            }
            // Recovers the per-session key used to encrypt the query string. This must follow the
            // cookie check so that the cookie read here always exists.
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey( )) ;
            // The plain text starts with the page name so the checksum is tied to the target. It
            // is followed by AV6FunAId, left-trimmed from a 4-digit format, and then an empty
            // second parameter. With AV6FunAId = 12 the text is the page name followed by "12,".
            GXEncryptionTmp = "selfunatribcod.aspx"+UrlEncode(StringUtil.LTrimStr(AV6FunAId,4,0)) + "," + UrlEncode(StringUtil.RTrim(""));
            // Appends a 6-character checksum of the plain text and encrypts text plus checksum
            // with GXKey. The two names in the array are the variables that receive the popup's
            // returned values.
            context.PopUp(formatLink("selfunatribcod.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+GeneXus.Encryption.Crypto.CheckSum( GXEncryptionTmp, 6), GXKey), new Object[] {"AV6FunAId","AV30grupoLicenciaF"});
         }
      }

      /// <summary>
      /// Day-26 handler. It opens tplanlicencia.aspx in UPD mode for the clicked row, but only if
      /// that row's gxTpr_D26plicorrel is non-zero.
      /// </summary>
      protected void E44402( )
      {
         // Converts the row index within the current page into a 1-based position in the whole
         // collection. For example, on-page index 3 with the first record on the page at 20 gives
         // 23.
         AV80GXV1 = (int)(nGXsfl_124_idx+GRID1_nFirstRecordOnPage);
         // Guards the 1-based Item lookup. If the position is 0 or beyond Count, CurrentItem keeps
         // whatever item was current before, and the fields below are read from it. With 22 items,
         // position 23 leaves CurrentItem unchanged.
         if ( ( AV80GXV1 > 0 ) && ( AV12SDTPlanMenLicenciaGrid.Count >= AV80GXV1 ) )
         {
            AV12SDTPlanMenLicenciaGrid.CurrentItem = (SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem)AV12SDTPlanMenLicenciaGrid.Item(AV80GXV1);
         }
         returnInSub = false;
         // Zero means no entry exists for day 26 in this row, so no popup is opened.
         if ( ( ((SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem)(object)AV12SDTPlanMenLicenciaGrid.CurrentItem).gxTpr_D26plicorrel != 0 ) )
         {
            if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
            {
               gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( GeneXus.Encryption.Crypto.GetEncryptionKey( ), GeneXus.Encryption.Crypto.GetServerKey( )), "", (DateTime)(DateTime.MinValue), "", (int)(context.GetHttpSecure( )));
            }
            // GXKey is read again after the cookie check, as in E14402, so the query is encrypted
            // with the key of the current session.
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey( )) ;
            // The parameter order here is the contract with tplanlicencia.aspx. It is Funid (9
            // digits), Funal (4 digits), the day's correl value (10 digits), an empty string, 0,
            // AV16anio (4 digits), "UPD", AV74FechaCierre in parameter date form, and "S".
            // Reordering or dropping any of them shifts every later value.
            GXEncryptionTmp = "tplanlicencia.aspx"+UrlEncode(StringUtil.LTrimStr(((SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem)(object)AV12SDTPlanMenLicenciaGrid.CurrentItem).gxTpr_Funid,9,0)) + "," + UrlEncode(StringUtil.LTrimStr(((SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem)(object)AV12SDTPlanMenLicenciaGrid.CurrentItem).gxTpr_Funal,4,0)) + "," + UrlEncode(StringUtil.LTrimStr(((SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem)(object)AV12SDTPlanMenLicenciaGrid.CurrentItem).gxTpr_D26plicorrel,10,0)) + "," + UrlEncode(StringUtil.RTrim("")) + "," + UrlEncode(StringUtil.LTrimStr(0,1,0)) + "," + UrlEncode(StringUtil.LTrimStr(AV16anio,4,0)) + "," + UrlEncode(StringUtil.RTrim("UPD")) + "," + UrlEncode(DateTimeUtil.FormatDateParm(AV74FechaCierre)) + "," + UrlEncode(StringUtil.RTrim("S"));
            // The query is checksummed and encrypted like the one in E14402. The empty array means
            // no variables of this page are bound to the popup's results.
            context.PopUp(formatLink("tplanlicencia.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+GeneXus.Encryption.Crypto.CheckSum( GXEncryptionTmp, 6), GXKey), new Object[] {});
         }
      }

      /// <summary>
      /// Day-27 handler. It is the same as the day-26 one but reads gxTpr_D27plicorrel, both for
      /// the check and for the third URL parameter.
      /// </summary>
      protected void E45402( )
      {
         // Maps the on-page row plus the page offset to a 1-based collection position, as in
         // E44402.
         AV80GXV1 = (int)(nGXsfl_124_idx+GRID1_nFirstRecordOnPage);
         if ( ( AV80GXV1 > 0 ) && ( AV12SDTPlanMenLicenciaGrid.Count >= AV80GXV1 ) )
         {
            AV12SDTPlanMenLicenciaGrid.CurrentItem = (SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem)AV12SDTPlanMenLicenciaGrid.Item(AV80GXV1);
         }
         returnInSub = false;
         // A zero correl for day 27 skips the popup.
         if ( ( ((SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem)(object)AV12SDTPlanMenLicenciaGrid.CurrentItem).gxTpr_D27plicorrel != 0 ) )
         {
            if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
            {
               gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( GeneXus.Encryption.Crypto.GetEncryptionKey( ), GeneXus.Encryption.Crypto.GetServerKey( )), "", (DateTime)(DateTime.MinValue), "", (int)(context.GetHttpSecure( )));
            }
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey( )) ;
            // Same nine parameters and order as the day-26 handler, with D27plicorrel as the third
            // value.
            GXEncryptionTmp = "tplanlicencia.aspx"+UrlEncode(StringUtil.LTrimStr(((SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem)(object)AV12SDTPlanMenLicenciaGrid.CurrentItem).gxTpr_Funid,9,0)) + "," + UrlEncode(StringUtil.LTrimStr(((SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem)(object)AV12SDTPlanMenLicenciaGrid.CurrentItem).gxTpr_Funal,4,0)) + "," + UrlEncode(StringUtil.LTrimStr(((SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem)(object)AV12SDTPlanMenLicenciaGrid.CurrentItem).gxTpr_D27plicorrel,10,0)) + "," + UrlEncode(StringUtil.RTrim("")) + "," + UrlEncode(StringUtil.LTrimStr(0,1,0)) + "," + UrlEncode(StringUtil.LTrimStr(AV16anio,4,0)) + "," + UrlEncode(StringUtil.RTrim("UPD")) + "," + UrlEncode(DateTimeUtil.FormatDateParm(AV74FechaCierre)) + "," + UrlEncode(StringUtil.RTrim("S"));
            context.PopUp(formatLink("tplanlicencia.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+GeneXus.Encryption.Crypto.CheckSum( GXEncryptionTmp, 6), GXKey), new Object[] {});
         }
      }

      /// <summary>
      /// Day-28 handler, using gxTpr_D28plicorrel.
      /// </summary>
      protected void E46402( )
      {
         AV80GXV1 = (int)(nGXsfl_124_idx+GRID1_nFirstRecordOnPage);
         // Positions outside 1..Count leave the previous CurrentItem in place.
         if ( ( AV80GXV1 > 0 ) && ( AV12SDTPlanMenLicenciaGrid.Count >= AV80GXV1 ) )
         {
            AV12SDTPlanMenLicenciaGrid.CurrentItem = (SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem)AV12SDTPlanMenLicenciaGrid.Item(AV80GXV1);
         }
         returnInSub = false;
         // Opens nothing when the day-28 correl is zero.
         if ( ( ((SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem)(object)AV12SDTPlanMenLicenciaGrid.CurrentItem).gxTpr_D28plicorrel != 0 ) )
         {
            if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
            {
               gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( GeneXus.Encryption.Crypto.GetEncryptionKey( ), GeneXus.Encryption.Crypto.GetServerKey( )), "", (DateTime)(DateTime.MinValue), "", (int)(context.GetHttpSecure( )));
            }
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey( )) ;
            // Same parameter layout, with D28plicorrel third.
            GXEncryptionTmp = "tplanlicencia.aspx"+UrlEncode(StringUtil.LTrimStr(((SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem)(object)AV12SDTPlanMenLicenciaGrid.CurrentItem).gxTpr_Funid,9,0)) + "," + UrlEncode(StringUtil.LTrimStr(((SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem)(object)AV12SDTPlanMenLicenciaGrid.CurrentItem).gxTpr_Funal,4,0)) + "," + UrlEncode(StringUtil.LTrimStr(((SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem)(object)AV12SDTPlanMenLicenciaGrid.CurrentItem).gxTpr_D28plicorrel,10,0)) + "," + UrlEncode(StringUtil.RTrim("")) + "," + UrlEncode(StringUtil.LTrimStr(0,1,0)) + "," + UrlEncode(StringUtil.LTrimStr(AV16anio,4,0)) + "," + UrlEncode(StringUtil.RTrim("UPD")) + "," + UrlEncode(DateTimeUtil.FormatDateParm(AV74FechaCierre)) + "," + UrlEncode(StringUtil.RTrim("S"));
            context.PopUp(formatLink("tplanlicencia.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+GeneXus.Encryption.Crypto.CheckSum( GXEncryptionTmp, 6), GXKey), new Object[] {});
         }
      }

      /// <summary>
      /// Day-29 handler, using gxTpr_D29plicorrel.
      /// </summary>
      protected void E47402( )
      {
         AV80GXV1 = (int)(nGXsfl_124_idx+GRID1_nFirstRecordOnPage);
         if ( ( AV80GXV1 > 0 ) && ( AV12SDTPlanMenLicenciaGrid.Count >= AV80GXV1 ) )
         {
            AV12SDTPlanMenLicenciaGrid.CurrentItem = (SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem)AV12SDTPlanMenLicenciaGrid.Item(AV80GXV1);
         }
         returnInSub = false;
         // A zero correl for day 29 skips the popup.
         if ( ( ((SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem)(object)AV12SDTPlanMenLicenciaGrid.CurrentItem).gxTpr_D29plicorrel != 0 ) )
         {
            if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
            {
               gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( GeneXus.Encryption.Crypto.GetEncryptionKey( ), GeneXus.Encryption.Crypto.GetServerKey( )), "", (DateTime)(DateTime.MinValue), "", (int)(context.GetHttpSecure( )));
            }
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey( )) ;
            // Same parameter layout, with D29plicorrel third.
            GXEncryptionTmp = "tplanlicencia.aspx"+UrlEncode(StringUtil.LTrimStr(((SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem)(object)AV12SDTPlanMenLicenciaGrid.CurrentItem).gxTpr_Funid,9,0)) + "," + UrlEncode(StringUtil.LTrimStr(((SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem)(object)AV12SDTPlanMenLicenciaGrid.CurrentItem).gxTpr_Funal,4,0)) + "," + UrlEncode(StringUtil.LTrimStr(((SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem)(object)AV12SDTPlanMenLicenciaGrid.CurrentItem).gxTpr_D29plicorrel,10,0)) + "," + UrlEncode(StringUtil.RTrim("")) + "," + UrlEncode(StringUtil.LTrimStr(0,1,0)) + "," + UrlEncode(StringUtil.LTrimStr(AV16anio,4,0)) + "," + UrlEncode(StringUtil.RTrim("UPD")) + "," + UrlEncode(DateTimeUtil.FormatDateParm(AV74FechaCierre)) + "," + UrlEncode(StringUtil.RTrim("S"));
            context.PopUp(formatLink("tplanlicencia.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+GeneXus.Encryption.Crypto.CheckSum( GXEncryptionTmp, 6), GXKey), new Object[] {});
         }
      }

      /// <summary>
      /// Day-30 handler, using gxTpr_D30plicorrel.
      /// </summary>
      protected void E48402( )
      {
         AV80GXV1 = (int)(nGXsfl_124_idx+GRID1_nFirstRecordOnPage);
         if ( ( AV80GXV1 > 0 ) && ( AV12SDTPlanMenLicenciaGrid.Count >= AV80GXV1 ) )
         {
            AV12SDTPlanMenLicenciaGrid.CurrentItem = (SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem)AV12SDTPlanMenLicenciaGrid.Item(AV80GXV1);
         }
         returnInSub = false;
         // A zero correl for day 30 skips the popup.
         if ( ( ((SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem)(object)AV12SDTPlanMenLicenciaGrid.CurrentItem).gxTpr_D30plicorrel != 0 ) )
         {
            if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
            {
               gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( GeneXus.Encryption.Crypto.GetEncryptionKey( ), GeneXus.Encryption.Crypto.GetServerKey( )), "", (DateTime)(DateTime.MinValue), "", (int)(context.GetHttpSecure( )));
            }
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey( )) ;
            // Same parameter layout, with D30plicorrel third.
            GXEncryptionTmp = "tplanlicencia.aspx"+UrlEncode(StringUtil.LTrimStr(((SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem)(object)AV12SDTPlanMenLicenciaGrid.CurrentItem).gxTpr_Funid,9,0)) + "," + UrlEncode(StringUtil.LTrimStr(((SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem)(object)AV12SDTPlanMenLicenciaGrid.CurrentItem).gxTpr_Funal,4,0)) + "," + UrlEncode(StringUtil.LTrimStr(((SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem)(object)AV12SDTPlanMenLicenciaGrid.CurrentItem).gxTpr_D30plicorrel,10,0)) + "," + UrlEncode(StringUtil.RTrim("")) + "," + UrlEncode(StringUtil.LTrimStr(0,1,0)) + "," + UrlEncode(StringUtil.LTrimStr(AV16anio,4,0)) + "," + UrlEncode(StringUtil.RTrim("UPD")) + "," + UrlEncode(DateTimeUtil.FormatDateParm(AV74FechaCierre)) + "," + UrlEncode(StringUtil.RTrim("S"));
            context.PopUp(formatLink("tplanlicencia.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+GeneXus.Encryption.Crypto.CheckSum( GXEncryptionTmp, 6), GXKey), new Object[] {});
         }
      }

      /// <summary>
      /// Day-31 handler, using gxTpr_D31plicorrel. A change to the URL contract must be repeated in
      /// all six day handlers.
      /// </summary>
      protected void E49402( )
      {
         AV80GXV1 = (int)(nGXsfl_124_idx+GRID1_nFirstRecordOnPage);
         if ( ( AV80GXV1 > 0 ) && ( AV12SDTPlanMenLicenciaGrid.Count >= AV80GXV1 ) )
         {
            AV12SDTPlanMenLicenciaGrid.CurrentItem = (SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem)AV12SDTPlanMenLicenciaGrid.Item(AV80GXV1);
         }
         returnInSub = false;
         // A zero correl for day 31 skips the popup.
         if ( ( ((SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem)(object)AV12SDTPlanMenLicenciaGrid.CurrentItem).gxTpr_D31plicorrel != 0 ) )
         {
            if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
            {
               gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( GeneXus.Encryption.Crypto.GetEncryptionKey( ), GeneXus.Encryption.Crypto.GetServerKey( )), "", (DateTime)(DateTime.MinValue), "", (int)(context.GetHttpSecure( )));
            }
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey( )) ;
            // Same parameter layout, with D31plicorrel third.
            GXEncryptionTmp = "tplanlicencia.aspx"+UrlEncode(StringUtil.LTrimStr(((SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem)(object)AV12SDTPlanMenLicenciaGrid.CurrentItem).gxTpr_Funid,9,0)) + "," + UrlEncode(StringUtil.LTrimStr(((SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem)(object)AV12SDTPlanMenLicenciaGrid.CurrentItem).gxTpr_Funal,4,0)) + "," + UrlEncode(StringUtil.LTrimStr(((SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem)(object)AV12SDTPlanMenLicenciaGrid.CurrentItem).gxTpr_D31plicorrel,10,0)) + "," + UrlEncode(StringUtil.RTrim("")) + "," + UrlEncode(StringUtil.LTrimStr(0,1,0)) + "," + UrlEncode(StringUtil.LTrimStr(AV16anio,4,0)) + "," + UrlEncode(StringUtil.RTrim("UPD")) + "," + UrlEncode(DateTimeUtil.FormatDateParm(AV74FechaCierre)) + "," + UrlEncode(StringUtil.RTrim("S"));
            // Encrypted with the session key just read, and nothing is bound back.
            context.PopUp(formatLink("tplanlicencia.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+GeneXus.Encryption.Crypto.CheckSum( GXEncryptionTmp, 6), GXKey), new Object[] {});
         }
      }
   }

}
