/*
 * Two event routines for the license-plan grid page. The first walks every item of
 * AV17SDTPlanLicenciaGrid and sets that row's delete-control visibility and start-date tooltip. It
 * sends the row to the client only when it falls inside the current page window, and tracks the
 * grid's EOF flag in a hidden field. It advances the shared record counter for every item, sent or
 * not. The second opens the selfunatribcod.aspx popup with an encrypted query string built from
 * AV7FunAId.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.SessionState;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Metadata;
using GeneXus.Preferences;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Search;
using GeneXus.Security;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.Web.Security.Permissions;
using GeneXus.WebControls;
using GeneXus.WebServices;
using GeneXus.XMLSerializable;
using GeneXus.Http;
using GeneXus.Http.Server;
namespace GeneXus.Programs
{
   public partial class planlicenciasupervisor : GXDataArea, IRequiresSessionState
   {
      private void E263X2( )
      {
         /* 'ModifyGridLicenciasPlan' Routine */
         returnInSub = false;
         // The collection is indexed from 1, so the loop runs from 1 through Count inclusive, and
         // an empty collection sends no rows.
         AV108GXV1 = 1;
         while ( AV108GXV1 <= AV17SDTPlanLicenciaGrid.Count )
         {
            AV17SDTPlanLicenciaGrid.CurrentItem = ((SdtSDTPlanLicenciaGrid_SDTPlanLicenciaGridItem)AV17SDTPlanLicenciaGrid.Item(AV108GXV1));
            // The delete control shows only when the item has a nonzero Plicorrel, a set start
            // date, and AV21anio is greater than AV23anioCerrado.
            if ( ( ((SdtSDTPlanLicenciaGrid_SDTPlanLicenciaGridItem)AV17SDTPlanLicenciaGrid.CurrentItem).gxTpr_Plicorrel != 0 ) && ( DateTime.MinValue != ((SdtSDTPlanLicenciaGrid_SDTPlanLicenciaGridItem)AV17SDTPlanLicenciaGrid.CurrentItem).gxTpr_Plifecinicio ) && ( AV21anio > AV23anioCerrado ) )
            {
               edtavEliminar_Visible = 1;
            }
            else
            {
               edtavEliminar_Visible = 0;
            }
            // The tooltip is "Solicitada" followed by the modification date and time, or empty
            // when no modification date is set.
            if ( DateTime.MinValue != ((SdtSDTPlanLicenciaGrid_SDTPlanLicenciaGridItem)AV17SDTPlanLicenciaGrid.CurrentItem).gxTpr_Plifecmodif )
            {
               edtavCtlplifecinicio_Tooltiptext = "Solicitada " + context.localUtil.Format( ((SdtSDTPlanLicenciaGrid_SDTPlanLicenciaGridItem)AV17SDTPlanLicenciaGrid.CurrentItem).gxTpr_Plifecmodif, "99/99/99 99:99");
            }
            else
            {
               edtavCtlplifecinicio_Tooltiptext = "";
            }
            if ( ( wbStart != -1 ) )
            {
               wbStart = 95;
            }
            // With first record 10 and 10 records per page, records 10 through 19 are sent. On the
            // last page every record is sent.
            if ( ( subGridplanlicencia_Islastpage == 1 ) || ( GRIDPLANLICENCIA_nCurrentRecord >= GRIDPLANLICENCIA_nFirstRecordOnPage ) && ( GRIDPLANLICENCIA_nCurrentRecord < GRIDPLANLICENCIA_nFirstRecordOnPage + subGridplanlicencia_fnc_Recordsperpage( ) ) )
            {
               sendrow_952( ) ;
               GRIDPLANLICENCIA_nEOF = 0;
               GxWebStd.gx_hidden_field( context, "GRIDPLANLICENCIA_nEOF", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRIDPLANLICENCIA_nEOF), 1, 0, ".", "")));
               // With a record count of 20, record 19 gives 19+1<20, which is false, so EOF
               // becomes 1 and no further page is signalled.
               if ( ! ( ( GRIDPLANLICENCIA_nCurrentRecord + 1 < subGridplanlicencia_fnc_Recordcount( ) ) ) )
               {
                  GRIDPLANLICENCIA_nEOF = 1;
                  GxWebStd.gx_hidden_field( context, "GRIDPLANLICENCIA_nEOF", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRIDPLANLICENCIA_nEOF), 1, 0, ".", "")));
               }
            }
            // The counter advances for skipped rows too, so later rows are tested against the page
            // window by their absolute position.
            GRIDPLANLICENCIA_nCurrentRecord = (long)(GRIDPLANLICENCIA_nCurrentRecord+1);
            if ( isFullAjaxMode( ) && ! bGXsfl_95_Refreshing )
            {
               context.DoAjaxLoad(95, GridplanlicenciaRow);
            }
            AV108GXV1 = (int)(AV108GXV1+1);
         }
      }

      protected void E173X2( )
      {
         /* Ativfun_Click Routine */
         returnInSub = false;
         // A zero AV7FunAId skips the popup.
         if ( ! (0==AV7FunAId) )
         {
            // When the session cookie is missing or blank, a new one is set holding the encryption
            // key encrypted with the server key. GXKey is then read back from it.
            if ( StringUtil.StrCmp(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID")), "") == 0 )
            {
               gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( GeneXus.Encryption.Crypto.GetEncryptionKey( ), GeneXus.Encryption.Crypto.GetServerKey( )), "", (DateTime)(DateTime.MinValue), "", (int)(context.GetHttpSecure( )));
            }
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey( ));
            // AV7FunAId is formatted as up to 4 digits with no decimals, followed by an empty
            // second parameter.
            GXEncryptionTmp = "selfunatribcod.aspx" + UrlEncode(StringUtil.LTrimStr((decimal)(AV7FunAId),4,0)) + "," + UrlEncode(StringUtil.RTrim(""));
            // A 6-character checksum is appended before the query string is encrypted with GXKey.
            context.PopUp(formatLink("selfunatribcod.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+GeneXus.Encryption.Crypto.CheckSum( GXEncryptionTmp, 6), GXKey), new Object[] {"AV7FunAId","AV42grupoLicenciaF"});
         }
      }

   }
}
