/*
 * Handles the start, refresh, grid-load and click events of the selevaluados panel. Its state
 * lives in page-level AV and A fields, and each change is pushed to the browser with AssignAttri
 * or AssignProp. E321F2 reads a global record and the first H001F2 row for AV6EvId, sets control
 * visibility from AV61EvMetodo and sets AV15carga to "S". E331F2 resolves descriptions for the
 * filter ids, builds the AV46terminando pattern and, while AV15carga is "S", runs S112 and then
 * sets the flag to "N". E341F2 walks AV41SDTEvResult, counting items marked "S" and emitting only
 * rows of the current grid page. The click handlers validate and reload, flip one item's mark, or
 * open a selection popup bound back to a filter field; they then re-run gxgrGridevaluados_refresh,
 * and the popup handlers do so only when gx_BV140 is set.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.XML;
using System;
using System.Collections.Generic;
using System.Drawing.Imaging;
using System.Web;
using System.Xml.Serialization;
namespace GeneXus.Programs {
	public partial class selevaluados : GXDataArea, System.Web.SessionState.IRequiresSessionState {
      protected void E321F2( )
      {
         returnInSub = false;
         // The global SDT supplies the starting AV23EvRFunId; the lines below then disable that
         // field and hide imgImgbusevaluador, so the value cannot be edited or re-picked from this
         // panel.
         new GeneXus.Programs.get_sdtglobal(context).execute( out  AV63sdtGlobal) ;
         AV23EvRFunId = AV63sdtGlobal.gxTpr_Funid;
         AssignAttri("", false, "AV23EvRFunId", StringUtil.LTrimStr( (decimal)(AV23EvRFunId), 9, 0));
         edtavEvrfunid_Enabled = 0;
         AssignProp("", false, edtavEvrfunid_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavEvrfunid_Enabled), 5, 0), true);
         imgImgbusevaluador_Visible = 0;
         AssignProp("", false, imgImgbusevaluador_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgImgbusevaluador_Visible), 5, 0), true);
         // Removes the "SDTEvResultAnt" web-session entry each time this start routine runs.
         AV11webSession.Remove("SDTEvResultAnt");
         /* Using cursor H001F2 */
         pr_default.execute(0, new Object[] {AV6EvId});
         while ( (pr_default.getStatus(0) != 101) )
         {
            A1148EvId = H001F2_A1148EvId[0];
            A1150EvFecIni = H001F2_A1150EvFecIni[0];
            A1155EvMetodo = H001F2_A1155EvMetodo[0];
            AV21EvFecIni = A1150EvFecIni;
            AssignAttri("", false, "AV21EvFecIni", context.localUtil.Format(AV21EvFecIni, "99/99/99"));
            // A signed token of the start date is written as a hidden field, so the posted
            // AV21EvFecIni can be checked against the value set here.
            GxWebStd.gx_hidden_field( context, "gxhash_vEVFECINI", GetSecureSignedToken( "", AV21EvFecIni, context));
            AV61EvMetodo = A1155EvMetodo;
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(0);
         // AV61EvMetodo equal to 1 hides the six controls lblTbcoevaluador, edtavEvcfunid,
         // edtavEvcfunapenom, imgImgbuscoevaluador, cmbavEvpermedicion and lblTbpermisoedicion.
         // Any other value, including 0 when no row was read, shows all six.
         if ( AV61EvMetodo == 1 )
         {
            lblTbcoevaluador_Visible = 0;
            AssignProp("", false, lblTbcoevaluador_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTbcoevaluador_Visible), 5, 0), true);
            edtavEvcfunid_Visible = 0;
            AssignProp("", false, edtavEvcfunid_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavEvcfunid_Visible), 5, 0), true);
            edtavEvcfunapenom_Visible = 0;
            AssignProp("", false, edtavEvcfunapenom_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavEvcfunapenom_Visible), 5, 0), true);
            imgImgbuscoevaluador_Visible = 0;
            AssignProp("", false, imgImgbuscoevaluador_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgImgbuscoevaluador_Visible), 5, 0), true);
            cmbavEvpermedicion.Visible = 0;
            AssignProp("", false, cmbavEvpermedicion_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavEvpermedicion.Visible), 5, 0), true);
            lblTbpermisoedicion_Visible = 0;
            AssignProp("", false, lblTbpermisoedicion_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTbpermisoedicion_Visible), 5, 0), true);
         }
         else
         {
            lblTbcoevaluador_Visible = 1;
            AssignProp("", false, lblTbcoevaluador_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTbcoevaluador_Visible), 5, 0), true);
            edtavEvcfunid_Visible = 1;
            AssignProp("", false, edtavEvcfunid_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavEvcfunid_Visible), 5, 0), true);
            edtavEvcfunapenom_Visible = 1;
            AssignProp("", false, edtavEvcfunapenom_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavEvcfunapenom_Visible), 5, 0), true);
            imgImgbuscoevaluador_Visible = 1;
            AssignProp("", false, imgImgbuscoevaluador_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgImgbuscoevaluador_Visible), 5, 0), true);
            cmbavEvpermedicion.Visible = 1;
            AssignProp("", false, cmbavEvpermedicion_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavEvpermedicion.Visible), 5, 0), true);
            lblTbpermisoedicion_Visible = 1;
            AssignProp("", false, lblTbpermisoedicion_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTbpermisoedicion_Visible), 5, 0), true);
         }
         // AV15carga set to "S" is the signal that E331F2 tests before calling S112.
         AV58EvPermEdicion = "E";
         AssignAttri("", false, "AV58EvPermEdicion", AV58EvPermEdicion);
         AV15carga = "S";
         AssignAttri("", false, "AV15carga", AV15carga);
      }

      protected void E331F2( )
      {
         // Once gx_refresh_fired is true, later calls return immediately, so the lookups and S112
         // below run at most once until something clears the flag.
         if ( gx_refresh_fired )
         {
            return  ;
         }
         gx_refresh_fired = true;
         /* Refresh Routine */
         returnInSub = false;
         // Each lookup seeds GXt_char1 with the current description, passes it as the out
         // argument, and copies the result back into the matching AV field before sending it to
         // the client.
         GXt_char1 = AV22EvRFunApeNom;
         new pgetfunapenom(context ).execute(  AV23EvRFunId, out  GXt_char1) ;
         AV22EvRFunApeNom = GXt_char1;
         AssignAttri("", false, "AV22EvRFunApeNom", AV22EvRFunApeNom);
         GXt_char1 = AV59EvCFunApeNom;
         new pgetfunapenom(context ).execute(  AV56EvCFunId, out  GXt_char1) ;
         AV59EvCFunApeNom = GXt_char1;
         AssignAttri("", false, "AV59EvCFunApeNom", AV59EvCFunApeNom);
         GXt_char1 = AV27FunCarDesc1;
         new pgetcardesc1(context ).execute(  AV28FunCarId, out  GXt_char1) ;
         AV27FunCarDesc1 = GXt_char1;
         AssignAttri("", false, "AV27FunCarDesc1", AV27FunCarDesc1);
         GXt_char1 = AV47TraDesc;
         new pgettradesc(context ).execute(  AV48TraId, out  GXt_char1) ;
         AV47TraDesc = GXt_char1;
         AssignAttri("", false, "AV47TraDesc", AV47TraDesc);
         GXt_char1 = AV31FunCCDesc;
         // pgetdesccosto takes both the id and the description by reference. The id may therefore
         // come back changed, which is why AV32FunCCId is re-sent before its description.
         new pgetdesccosto(context ).execute( ref  AV32FunCCId, ref  GXt_char1) ;
         AssignAttri("", false, "AV32FunCCId", AV32FunCCId);
         AV31FunCCDesc = GXt_char1;
         AssignAttri("", false, "AV31FunCCDesc", AV31FunCCDesc);
         GXt_char1 = AV16CobDesc;
         new pgetdeslugcobro(context ).execute(  AV5CobId, out  GXt_char1) ;
         AV16CobDesc = GXt_char1;
         AssignAttri("", false, "AV16CobDesc", AV16CobDesc);
         GXt_char1 = AV34GHDesc;
         // pgetdesturno takes AV35GHId by reference in the same way, so the id is re-sent as well
         // as AV34GHDesc.
         new pgetdesturno(context ).execute( ref  AV35GHId, ref  GXt_char1) ;
         AssignAttri("", false, "AV35GHId", AV35GHId);
         AV34GHDesc = GXt_char1;
         AssignAttri("", false, "AV34GHDesc", AV34GHDesc);
         GXt_char1 = AV37LocDesc;
         new pgetdeslocal(context ).execute(  AV38LocId, out  GXt_char1) ;
         AV37LocDesc = GXt_char1;
         AssignAttri("", false, "AV37LocDesc", AV37LocDesc);
         // A non-blank AV18comenzando is passed through pbusquizar, and the result is prefixed
         // with "%". For example, a result "abc" becomes "%abc". A new signed token is emitted for
         // the prefixed value. A blank input instead leaves AV46terminando empty.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV18comenzando)) )
         {
            new pbusquizar(context ).execute(  AV18comenzando, out  AV46terminando) ;
            AssignAttri("", false, "AV46terminando", AV46terminando);
            GxWebStd.gx_hidden_field( context, "gxhash_vTERMINANDO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV46terminando, "")), context));
            AV46terminando = "%" + AV46terminando;
            AssignAttri("", false, "AV46terminando", AV46terminando);
            GxWebStd.gx_hidden_field( context, "gxhash_vTERMINANDO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV46terminando, "")), context));
         }
         else
         {
            AV46terminando = "";
            AssignAttri("", false, "AV46terminando", AV46terminando);
            GxWebStd.gx_hidden_field( context, "gxhash_vTERMINANDO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV46terminando, "")), context));
         }
         // AV15carga "S" runs S112 and then sets the flag to "N", so later refreshes skip S112
         // until E321F2 or E121F2 sets it back to "S". If S112 sets returnInSub, the method exits
         // before the flag or the counter is touched.
         if ( StringUtil.StrCmp(AV15carga, "S") == 0 )
         {
            /* Execute user subroutine: 'CARGAR.FUNCIONARIOS' */
            S112 ();
            if (returnInSub) return;
            AV15carga = "N";
            AssignAttri("", false, "AV15carga", AV15carga);
         }
         // E341F2 adds one to AV14Cantseleccionados for each selected item. Clearing it here keeps
         // a refresh from adding onto the previous total.
         AV14Cantseleccionados = 0;
         AssignAttri("", false, "AV14Cantseleccionados", StringUtil.LTrimStr( (decimal)(AV14Cantseleccionados), 6, 0));
         // Sends the whole AV41SDTEvResult collection to the client so its copy matches the server
         // state after the refresh.
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV41SDTEvResult", AV41SDTEvResult);
      }

      private void E341F2( )
      {
         /* Gridevaluados_Load Routine */
         returnInSub = false;
         // AV66GXV1 is a 1-based position, so the loop covers items 1 through Count. An empty
         // collection emits no rows and leaves the counters unchanged.
         AV66GXV1 = 1;
         while ( AV66GXV1 <= AV41SDTEvResult.Count )
         {
            AV41SDTEvResult.CurrentItem = ((SdtSDTEvResult_SDTEvResultItem)AV41SDTEvResult.Item(AV66GXV1));
            // Every item marked "S" is counted, including items on other pages, so
            // AV14Cantseleccionados reflects the whole collection rather than the visible page.
            if ( StringUtil.StrCmp(((SdtSDTEvResult_SDTEvResultItem)AV41SDTEvResult.CurrentItem).gxTpr_Selecc, "S") == 0 )
            {
               AV14Cantseleccionados = (int)(AV14Cantseleccionados+1);
               AssignAttri("", false, "AV14Cantseleccionados", StringUtil.LTrimStr( (decimal)(AV14Cantseleccionados), 6, 0));
            }
            // The value -1 in wbStart is left alone; any other value is set to 140.
            if ( wbStart != -1 )
            {
               wbStart = 140;
            }
            // A row is emitted when this is the last page, or when its record number falls inside
            // the page window. For example, with nFirstRecordOnPage 10 and 10 records per page,
            // records 10 through 19 are sent.
            if ( ( subGridevaluados_Islastpage == 1 ) || ( ( GRIDEVALUADOS_nCurrentRecord >= GRIDEVALUADOS_nFirstRecordOnPage ) && ( GRIDEVALUADOS_nCurrentRecord < GRIDEVALUADOS_nFirstRecordOnPage + subGridevaluados_fnc_Recordsperpage( ) ) ) )
            {
               sendrow_1402( ) ;
               GRIDEVALUADOS_nEOF = 0;
               GxWebStd.gx_hidden_field( context, "GRIDEVALUADOS_nEOF", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRIDEVALUADOS_nEOF), 1, 0, ".", "")));
               // nEOF is first set to 0 for each emitted row and then set to 1 when this row is
               // the last record. For example, record 19 of a count of 20 gives 19 + 1 >= 20.
               if ( GRIDEVALUADOS_nCurrentRecord + 1 >= subGridevaluados_fnc_Recordcount( ) )
               {
                  GRIDEVALUADOS_nEOF = 1;
                  GxWebStd.gx_hidden_field( context, "GRIDEVALUADOS_nEOF", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRIDEVALUADOS_nEOF), 1, 0, ".", "")));
               }
            }
            // The record number advances for every item, sent or not, so the page-window test
            // above stays aligned with the collection positions.
            GRIDEVALUADOS_nCurrentRecord = (long)(GRIDEVALUADOS_nCurrentRecord+1);
            // In full Ajax mode each row is pushed as it is loaded, except during a grid refresh
            // pass.
            if ( isFullAjaxMode( ) && ! bGXsfl_140_Refreshing )
            {
               context.DoAjaxLoad(140, GridevaluadosRow);
            }
            AV66GXV1 = (int)(AV66GXV1+1);
         }
      }

      protected void E121F2( )
      {
         /* Btnrefrescar_Click Routine */
         AV66GXV1 = (int)(nGXsfl_140_idx+GRIDEVALUADOS_nFirstRecordOnPage);
         // The clicked row's collection position is the row index plus the first record on the
         // page. For example, index 3 with nFirstRecordOnPage 10 gives item 13. CurrentItem
         // changes only when that position lies between 1 and Count.
         if ( ( AV66GXV1 > 0 ) && ( AV41SDTEvResult.Count >= AV66GXV1 ) )
         {
            AV41SDTEvResult.CurrentItem = ((SdtSDTEvResult_SDTEvResultItem)AV41SDTEvResult.Item(AV66GXV1));
         }
         returnInSub = false;
         // AV10mal starts at "N" and becomes "S" if either id check fails. Both checks run, so
         // both messages can appear together.
         AV10mal = "N";
         // An id of 0 is treated as not given and is not looked up. Only a non-zero id whose name
         // comes back blank counts as an error.
         if ( 0 != AV23EvRFunId )
         {
            GXt_char1 = AV22EvRFunApeNom;
            new pgetfunapenom(context ).execute(  AV23EvRFunId, out  GXt_char1) ;
            AV22EvRFunApeNom = GXt_char1;
            AssignAttri("", false, "AV22EvRFunApeNom", AV22EvRFunApeNom);
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV22EvRFunApeNom)) )
            {
               GX_msglist.addItem("No existe el funcionario indicado como evaluador");
               AV10mal = "S";
            }
         }
         if ( 0 != AV56EvCFunId )
         {
            GXt_char1 = AV59EvCFunApeNom;
            new pgetfunapenom(context ).execute(  AV56EvCFunId, out  GXt_char1) ;
            AV59EvCFunApeNom = GXt_char1;
            AssignAttri("", false, "AV59EvCFunApeNom", AV59EvCFunApeNom);
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV59EvCFunApeNom)) )
            {
               GX_msglist.addItem("No existe el funcionario indicado como coevaluador");
               AV10mal = "S";
            }
         }
         // S122 runs only when both ids passed. Setting AV15carga to "S" makes the next E331F2 run
         // S112 again, and DoAjaxRefresh asks for that refresh.
         if ( StringUtil.StrCmp(AV10mal, "N") == 0 )
         {
            /* Execute user subroutine: 'CARGAR.FUNCIONARIOS' */
            S122 ();
            if (returnInSub) return;
            AV15carga = "S";
            AssignAttri("", false, "AV15carga", AV15carga);
            context.DoAjaxRefresh();
         }
         // This step runs whether or not validation failed. The collection is re-sent, and the
         // grid is refreshed with the current filters and selection count.
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV41SDTEvResult", AV41SDTEvResult);
         // The row index is saved before gxgrGridevaluados_refresh and restored after it, so the
         // current row position is the same before and after the call.
         nGXsfl_140_bak_idx = nGXsfl_140_idx;
         gxgrGridevaluados_refresh( subGridevaluados_Rows, AV23EvRFunId, AV56EvCFunId, AV28FunCarId, AV48TraId, AV32FunCCId, AV5CobId, AV35GHId, AV38LocId, AV18comenzando, AV15carga, AV41SDTEvResult, A87FunApe1, A88FunApe2, A85FunNom1, A86FunNom2, A84FunApeNom, AV46terminando, A118FunActEgr, A125FunCarId, A129TraId, A524CobId, A395GHId, A522LocId, A151FunFecBaja, AV21EvFecIni, A81FunId, A82FunAL, AV20cont, A126FunCarDesc, AV51MostrarIncluidos, A1148EvId, AV6EvId, A1156EvOFunId, AV8FunId, A1160EvOCarId, AV29FunCarId1, A1157EvRFunId, AV7FunAl, A213FunCCId, AV14Cantseleccionados, AV40marcarTodos) ;
         nGXsfl_140_idx = nGXsfl_140_bak_idx;
         // The restored index is rebuilt as a four-digit zero-padded string, for example 7 becomes
         // "0007", before SubsflControlProps_1402 runs.
         sGXsfl_140_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_140_idx), 4, 0), 4, "0");
         SubsflControlProps_1402( ) ;
      }

      protected void E351F2( )
      {
         /* 'Marcar/desmarcar' Routine */
         AV66GXV1 = (int)(nGXsfl_140_idx+GRIDEVALUADOS_nFirstRecordOnPage);
         // Uses the same page-relative position as E121F2. If the position falls outside 1..Count,
         // CurrentItem stays on whichever item it last pointed to, and that item is toggled.
         if ( ( AV66GXV1 > 0 ) && ( AV41SDTEvResult.Count >= AV66GXV1 ) )
         {
            AV41SDTEvResult.CurrentItem = ((SdtSDTEvResult_SDTEvResultItem)AV41SDTEvResult.Item(AV66GXV1));
         }
         returnInSub = false;
         // Toggles the mark. "S" becomes "N", and any other value, including blank, becomes "S".
         if ( StringUtil.StrCmp(((SdtSDTEvResult_SDTEvResultItem)AV41SDTEvResult.CurrentItem).gxTpr_Selecc, "S") == 0 )
         {
            ((SdtSDTEvResult_SDTEvResultItem)AV41SDTEvResult.CurrentItem).gxTpr_Selecc = "N";
         }
         else
         {
            ((SdtSDTEvResult_SDTEvResultItem)AV41SDTEvResult.CurrentItem).gxTpr_Selecc = "S";
         }
         // The collection is re-sent and the grid refreshed, so the next load recounts
         // AV14Cantseleccionados with the flipped mark.
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV41SDTEvResult", AV41SDTEvResult);
         nGXsfl_140_bak_idx = nGXsfl_140_idx;
         gxgrGridevaluados_refresh( subGridevaluados_Rows, AV23EvRFunId, AV56EvCFunId, AV28FunCarId, AV48TraId, AV32FunCCId, AV5CobId, AV35GHId, AV38LocId, AV18comenzando, AV15carga, AV41SDTEvResult, A87FunApe1, A88FunApe2, A85FunNom1, A86FunNom2, A84FunApeNom, AV46terminando, A118FunActEgr, A125FunCarId, A129TraId, A524CobId, A395GHId, A522LocId, A151FunFecBaja, AV21EvFecIni, A81FunId, A82FunAL, AV20cont, A126FunCarDesc, AV51MostrarIncluidos, A1148EvId, AV6EvId, A1156EvOFunId, AV8FunId, A1160EvOCarId, AV29FunCarId1, A1157EvRFunId, AV7FunAl, A213FunCCId, AV14Cantseleccionados, AV40marcarTodos) ;
         nGXsfl_140_idx = nGXsfl_140_bak_idx;
         sGXsfl_140_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_140_idx), 4, 0), 4, "0");
         SubsflControlProps_1402( ) ;
      }

      protected void E131F2( )
      {
         /* Imgbusevaluador_Click Routine */
         returnInSub = false;
         // If the GX_SESSION_ID cookie is missing, it is created from the encryption key encrypted
         // with the server key. The popup URL below is always encrypted with a key taken from this
         // cookie.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
         {
            gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( GeneXus.Encryption.Crypto.GetEncryptionKey( ), GeneXus.Encryption.Crypto.GetServerKey( )), "", (DateTime)(DateTime.MinValue), "", (int)(context.GetHttpSecure( )));
         }
         // GXKey is recovered by decrypting the cookie with the server key.
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey( ));
         // The parameter string is the page name followed by four URL-encoded values. A
         // six-character checksum is appended, and the result is encrypted with GXKey to form the
         // query string.
         GXEncryptionTmp = "selfuncionario.aspx"+UrlEncode(StringUtil.LTrimStr(new decimal(2),1,0)) + "," + UrlEncode(StringUtil.RTrim("N")) + "," + UrlEncode(StringUtil.RTrim("")) + "," + UrlEncode(StringUtil.RTrim(""));
         // When the popup closes, its two returned values are bound into AV23EvRFunId and
         // AV54FunCarId2.
         context.PopUp( formatLink("selfuncionario.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+GeneXus.Encryption.Crypto.CheckSum( GXEncryptionTmp, 6), GXKey), new Object[] {"AV23EvRFunId","AV54FunCarId2"});
         context.DoAjaxRefresh();
         // The grid refresh after the popup runs only when gx_BV140 is set. Otherwise only the
         // general Ajax refresh is requested.
         if ( gx_BV140 )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV41SDTEvResult", AV41SDTEvResult);
            nGXsfl_140_bak_idx = nGXsfl_140_idx;
            gxgrGridevaluados_refresh( subGridevaluados_Rows, AV23EvRFunId, AV56EvCFunId, AV28FunCarId, AV48TraId, AV32FunCCId, AV5CobId, AV35GHId, AV38LocId, AV18comenzando, AV15carga, AV41SDTEvResult, A87FunApe1, A88FunApe2, A85FunNom1, A86FunNom2, A84FunApeNom, AV46terminando, A118FunActEgr, A125FunCarId, A129TraId, A524CobId, A395GHId, A522LocId, A151FunFecBaja, AV21EvFecIni, A81FunId, A82FunAL, AV20cont, A126FunCarDesc, AV51MostrarIncluidos, A1148EvId, AV6EvId, A1156EvOFunId, AV8FunId, A1160EvOCarId, AV29FunCarId1, A1157EvRFunId, AV7FunAl, A213FunCCId, AV14Cantseleccionados, AV40marcarTodos) ;
            nGXsfl_140_idx = nGXsfl_140_bak_idx;
            sGXsfl_140_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_140_idx), 4, 0), 4, "0");
            SubsflControlProps_1402( ) ;
         }
      }

      protected void E141F2( )
      {
         /* Imgbuscoevaluador_Click Routine */
         returnInSub = false;
         if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
         {
            gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( GeneXus.Encryption.Crypto.GetEncryptionKey( ), GeneXus.Encryption.Crypto.GetServerKey( )), "", (DateTime)(DateTime.MinValue), "", (int)(context.GetHttpSecure( )));
         }
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey( ));
         GXEncryptionTmp = "selfuncionario.aspx"+UrlEncode(StringUtil.LTrimStr(new decimal(2),1,0)) + "," + UrlEncode(StringUtil.RTrim("N")) + "," + UrlEncode(StringUtil.RTrim("")) + "," + UrlEncode(StringUtil.RTrim(""));
         // Identical to E131F2 except for the binding: the popup result goes into AV56EvCFunId
         // instead of AV23EvRFunId.
         context.PopUp( formatLink("selfuncionario.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+GeneXus.Encryption.Crypto.CheckSum( GXEncryptionTmp, 6), GXKey), new Object[] {"AV56EvCFunId","AV54FunCarId2"});
         context.DoAjaxRefresh();
         if ( gx_BV140 )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV41SDTEvResult", AV41SDTEvResult);
            nGXsfl_140_bak_idx = nGXsfl_140_idx;
            gxgrGridevaluados_refresh( subGridevaluados_Rows, AV23EvRFunId, AV56EvCFunId, AV28FunCarId, AV48TraId, AV32FunCCId, AV5CobId, AV35GHId, AV38LocId, AV18comenzando, AV15carga, AV41SDTEvResult, A87FunApe1, A88FunApe2, A85FunNom1, A86FunNom2, A84FunApeNom, AV46terminando, A118FunActEgr, A125FunCarId, A129TraId, A524CobId, A395GHId, A522LocId, A151FunFecBaja, AV21EvFecIni, A81FunId, A82FunAL, AV20cont, A126FunCarDesc, AV51MostrarIncluidos, A1148EvId, AV6EvId, A1156EvOFunId, AV8FunId, A1160EvOCarId, AV29FunCarId1, A1157EvRFunId, AV7FunAl, A213FunCCId, AV14Cantseleccionados, AV40marcarTodos) ;
            nGXsfl_140_idx = nGXsfl_140_bak_idx;
            sGXsfl_140_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_140_idx), 4, 0), 4, "0");
            SubsflControlProps_1402( ) ;
         }
      }

      protected void E151F2( )
      {
         /* 'Selfuncargos' Routine */
         returnInSub = false;
         if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
         {
            gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( GeneXus.Encryption.Crypto.GetEncryptionKey( ), GeneXus.Encryption.Crypto.GetServerKey( )), "", (DateTime)(DateTime.MinValue), "", (int)(context.GetHttpSecure( )));
         }
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey( ));
         // selcargo.aspx receives a single blank parameter, protected by the same checksum and
         // GXKey encryption.
         GXEncryptionTmp = "selcargo.aspx"+UrlEncode(StringUtil.RTrim(""));
         // The selected value is returned into AV28FunCarId, which E331F2 then resolves through
         // pgetcardesc1.
         context.PopUp( formatLink("selcargo.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+GeneXus.Encryption.Crypto.CheckSum( GXEncryptionTmp, 6), GXKey), new Object[] {"AV28FunCarId"});
         context.DoAjaxRefresh();
         if ( gx_BV140 )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV41SDTEvResult", AV41SDTEvResult);
            nGXsfl_140_bak_idx = nGXsfl_140_idx;
            gxgrGridevaluados_refresh( subGridevaluados_Rows, AV23EvRFunId, AV56EvCFunId, AV28FunCarId, AV48TraId, AV32FunCCId, AV5CobId, AV35GHId, AV38LocId, AV18comenzando, AV15carga, AV41SDTEvResult, A87FunApe1, A88FunApe2, A85FunNom1, A86FunNom2, A84FunApeNom, AV46terminando, A118FunActEgr, A125FunCarId, A129TraId, A524CobId, A395GHId, A522LocId, A151FunFecBaja, AV21EvFecIni, A81FunId, A82FunAL, AV20cont, A126FunCarDesc, AV51MostrarIncluidos, A1148EvId, AV6EvId, A1156EvOFunId, AV8FunId, A1160EvOCarId, AV29FunCarId1, A1157EvRFunId, AV7FunAl, A213FunCCId, AV14Cantseleccionados, AV40marcarTodos) ;
            nGXsfl_140_idx = nGXsfl_140_bak_idx;
            sGXsfl_140_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_140_idx), 4, 0), 4, "0");
            SubsflControlProps_1402( ) ;
         }
      }

      protected void E161F2( )
      {
         returnInSub = false;
         // This popup passes pCCId as a plain URL-encoded blank value without the encrypted query
         // string. Its result is bound into AV32FunCCId.
         context.PopUp( formatLink("gx00o0.aspx", new object[] {UrlEncode(StringUtil.RTrim(""))}, new string[] {"pCCId"}) , new Object[] {"AV32FunCCId"});
         context.DoAjaxRefresh();
         if ( gx_BV140 )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV41SDTEvResult", AV41SDTEvResult);
            nGXsfl_140_bak_idx = nGXsfl_140_idx;
            gxgrGridevaluados_refresh( subGridevaluados_Rows, AV23EvRFunId, AV56EvCFunId, AV28FunCarId, AV48TraId, AV32FunCCId, AV5CobId, AV35GHId, AV38LocId, AV18comenzando, AV15carga, AV41SDTEvResult, A87FunApe1, A88FunApe2, A85FunNom1, A86FunNom2, A84FunApeNom, AV46terminando, A118FunActEgr, A125FunCarId, A129TraId, A524CobId, A395GHId, A522LocId, A151FunFecBaja, AV21EvFecIni, A81FunId, A82FunAL, AV20cont, A126FunCarDesc, AV51MostrarIncluidos, A1148EvId, AV6EvId, A1156EvOFunId, AV8FunId, A1160EvOCarId, AV29FunCarId1, A1157EvRFunId, AV7FunAl, A213FunCCId, AV14Cantseleccionados, AV40marcarTodos) ;
            nGXsfl_140_idx = nGXsfl_140_bak_idx;
            sGXsfl_140_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_140_idx), 4, 0), 4, "0");
            SubsflControlProps_1402( ) ;
         }
      }

   }

}
