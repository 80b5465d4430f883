/*
 * Handles the user events of a page that lists funcionarios in a grid for selection. Three
 * handlers open lookup popups through a session-keyed encrypted URL, and each binds the popup's
 * return value to one filter variable. The Enter handler checks the evaluator and an optional
 * second funcionario and requires at least one row whose Selecc is "S". It then calls lgeevaluado
 * with "G" for each selected row and ends the page. Each filter-change handler compares a filter
 * with its *Ant copy and calls S122 on a change. Every handler shares the AV41SDTEvResult
 * collection, the returnInSub flag and the grid row index nGXsfl_140_idx, which each grid refresh
 * saves and restores.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.WebControls;
using GeneXus.Http;
using GeneXus.Encryption;
using System.Web.UI;
using System.Data.Common;
namespace GeneXus.Programs {
   public partial class selevaluados : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Opens the sellugarcobro.aspx lookup as a popup whose result is bound to AV5CobId, then
      /// asks for an Ajax refresh and, when gx_BV140 is set, redraws the grid.
      /// </summary>
      protected void E171F2( ) {
         returnInSub = false;
         // When the GX_SESSION_ID cookie is absent or blank after right-trimming, it is created
         // holding the encryption key encrypted with the server key, so the Decrypt64 call below
         // always has a value to read.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
         {
            gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey(), Crypto.GetServerKey()), "", DateTime.MinValue, "", (int)(context.GetHttpSecure( )));
         }
         // GXKey is recovered from the cookie, which makes the encrypted popup URL depend on this
         // session's cookie.
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
         // The plain text to encrypt is the target page name followed by its URL-encoded
         // parameters; here there is one parameter, an empty string.
         GXEncryptionTmp = "sellugarcobro.aspx"+UrlEncode(StringUtil.RTrim(""));
         // A 6-character checksum of the plain text is appended before encryption so the target
         // page can check the query string; the object array names AV5CobId as the variable the
         // popup's return value is bound to.
         context.PopUp(formatLink("sellugarcobro.aspx") + "?" + UriEncrypt64( GXEncryptionTmp + Crypto.CheckSum( GXEncryptionTmp, 6), GXKey), new Object[] {"AV5CobId"});
         context.DoAjaxRefresh();
         // The collection is sent to the client and the grid redrawn only when gx_BV140 is set;
         // otherwise the Ajax refresh alone is requested.
         if ( gx_BV140 )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV41SDTEvResult", AV41SDTEvResult);
            // The grid refresh moves the current row index, so it is saved here and put back after
            // the call; without this, later per-row control names would point at the wrong row.
            nGXsfl_140_bak_idx = nGXsfl_140_idx;
            gxgrGridevaluados_refresh( subGridevaluados_Rows, AV23EvRFunId, AV56EvCFunId, AV28FunCarId, AV48TraId, AV32FunCCId, AV5CobId, AV35GHId, AV38LocId, AV18comenzando, AV15carga, AV41SDTEvResult, A87FunApe1, A88FunApe2, A85FunNom1, A86FunNom2, A84FunApeNom, AV46terminando, A118FunActEgr, A125FunCarId, A129TraId, A524CobId, A395GHId, A522LocId, A151FunFecBaja, AV21EvFecIni, A81FunId, A82FunAL, AV20cont, A126FunCarDesc, AV51MostrarIncluidos, A1148EvId, AV6EvId, A1156EvOFunId, AV8FunId, A1160EvOCarId, AV29FunCarId1, A1157EvRFunId, AV7FunAl, A213FunCCId, AV14Cantseleccionados, AV40marcarTodos) ;
            nGXsfl_140_idx = nGXsfl_140_bak_idx;
            // The row suffix is the restored index left-padded with zeros to four digits, e.g.
            // index 7 gives LTrimStr "7" and then "0007".
            sGXsfl_140_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_140_idx), 4, 0), 4, "0");
            // Rebuilds the per-row control internal names for the restored suffix.
            SubsflControlProps_1402( ) ;
         }
      }

      /// <summary>
      /// Opens the selturno.aspx lookup as a popup whose result is bound to AV35GHId, following the
      /// same cookie, key, checksum and grid-refresh steps as E171F2.
      /// </summary>
      protected void E181F2( )
      {
         returnInSub = false;
         if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
         {
            gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey(), Crypto.GetServerKey()), "", DateTime.MinValue, "", (int)(context.GetHttpSecure( )));
         }
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
         // Two parameters are passed, separated by a comma: the number 2 formatted by LTrimStr
         // with width 1 and no decimals ("2"), and an empty string.
         GXEncryptionTmp = "selturno.aspx" + UrlEncode(StringUtil.LTrimStr(2,1,0)) + "," + UrlEncode(StringUtil.RTrim(""));
         context.PopUp(formatLink("selturno.aspx") + "?" + UriEncrypt64( GXEncryptionTmp + Crypto.CheckSum( GXEncryptionTmp, 6), GXKey), new Object[] {"AV35GHId"});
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

      /// <summary>
      /// Opens the sellocal.aspx lookup as a popup whose result is bound to AV38LocId, with the
      /// same steps as E171F2 and a single empty parameter.
      /// </summary>
      protected void E191F2( )
      {
         returnInSub = false;
         if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
         {
            gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey(), Crypto.GetServerKey()), "", DateTime.MinValue, "", (int)(context.GetHttpSecure( )));
         }
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
         GXEncryptionTmp = "sellocal.aspx"+UrlEncode(StringUtil.RTrim(""));
         context.PopUp(formatLink("sellocal.aspx") + "?" + UriEncrypt64( GXEncryptionTmp + Crypto.CheckSum( GXEncryptionTmp, 6), GXKey), new Object[] {"AV38LocId"});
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

      /// <summary>
      /// Entry point for the Enter event; all the work is done in E201F2, which sets returnInSub
      /// when it ends the page.
      /// </summary>
      public void GXEnter( )
      {
         /* Execute user event: Enter */
         E201F2 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Confirms the selection. It checks the evaluator and the optional second funcionario and
      /// requires at least one selected row. If all checks pass, it records each selected row
      /// through lgeevaluado and returns from the page; otherwise it leaves the messages on screen
      /// and re-syncs the AV58EvPermEdicion combo.
      /// </summary>
      protected void E201F2( )
      {
         /* Enter Routine */
         AV66GXV1 = (int)(nGXsfl_140_idx+GRIDEVALUADOS_nFirstRecordOnPage);
         if ( ( AV66GXV1 > 0 ) && ( AV41SDTEvResult.Count >= AV66GXV1 ) )
         {
            AV41SDTEvResult.CurrentItem = ((SdtSDTEvResult_SDTEvResultItem)AV41SDTEvResult.Item(AV66GXV1));
         }
         returnInSub = false;
         // AV10mal is the error flag: "N" means no problem found so far and "S" means a check
         // failed.
         AV10mal = "N";
         // An evaluator id of 0 means none was entered.
         if ( (0==AV23EvRFunId) )
         {
            GX_msglist.addItem("Falta indicar evaluador");
            AV10mal = "S";
         }
         else
         {
            GXt_char1 = AV22EvRFunApeNom;
            // pgetfunapenom returns the name for the id; an empty result after right-trimming is
            // taken to mean no such funcionario exists.
            new pgetfunapenom(context ).execute(  AV23EvRFunId, out  GXt_char1) ;
            AV22EvRFunApeNom = GXt_char1;
            AssignAttri("", false, "AV22EvRFunApeNom", AV22EvRFunApeNom);
            if ( StringUtil.StrCmp(StringUtil.RTrim( AV22EvRFunApeNom), "") == 0 )
            {
               GX_msglist.addItem("No existe el funcionario '"+StringUtil.Str( (decimal)(AV23EvRFunId), 9, 0)+"'");
               AV10mal = "S";
            }
         }
         // The second funcionario is optional, so it is validated only when its id is non-zero; an
         // unknown id still sets the error flag.
         if ( (0!=AV56EvCFunId) )
         {
            GXt_char1 = AV59EvCFunApeNom;
            new pgetfunapenom(context ).execute(  AV56EvCFunId, out  GXt_char1) ;
            AV59EvCFunApeNom = GXt_char1;
            AssignAttri("", false, "AV59EvCFunApeNom", AV59EvCFunApeNom);
            if ( StringUtil.StrCmp(StringUtil.RTrim( AV59EvCFunApeNom), "") == 0 )
            {
               GX_msglist.addItem("No existe el funcionario '"+StringUtil.Str( (decimal)(AV56EvCFunId), 9, 0)+"'");
               AV10mal = "S";
            }
         }
         // AV10mal is reused as "no row selected": it is set to "S" and cleared by any row whose
         // Selecc is "S", so an empty collection or one with no selected row leads to the message
         // below.
         if ( StringUtil.StrCmp(AV10mal, "N") == 0 )
         {
            AV10mal = "S";
            AV73GXV7 = 1;
            while ( AV73GXV7 <= AV41SDTEvResult.Count )
            {
               AV43SDTEvResultItem = ((SdtSDTEvResult_SDTEvResultItem)AV41SDTEvResult.Item(AV73GXV7));
               if ( StringUtil.StrCmp(AV43SDTEvResultItem.gxTpr_Selecc, "S") == 0 )
               {
                  AV10mal = "N";
               }
               AV73GXV7 = (int)(AV73GXV7+1);
            }
            if ( StringUtil.StrCmp(AV10mal, "S") == 0 )
            {
               GX_msglist.addItem("No hay funcionarios para evaluar");
            }
         }
         // The second pass is reached only when both the id checks and the selection check passed;
         // it visits every item and acts only on those marked "S".
         if ( StringUtil.StrCmp(AV10mal, "N") == 0 )
         {
            AV74GXV8 = 1;
            while ( AV74GXV8 <= AV41SDTEvResult.Count )
            {
               AV43SDTEvResultItem = ((SdtSDTEvResult_SDTEvResultItem)AV41SDTEvResult.Item(AV74GXV8));
               if ( StringUtil.StrCmp(AV43SDTEvResultItem.gxTpr_Selecc, "S") == 0 )
               {
                  // The temporary by-ref outputs are reset before each call, so a value returned
                  // for one row is not passed into the call for the next; GXt_decimal8 starts at
                  // -2.
                  GXt_char1 = "";
                  GXt_char2 = "";
                  GXt_char3 = "";
                  GXt_char4 = "";
                  GXt_char5 = "";
                  GXt_char6 = "";
                  GXt_int7 = 0;
                  GXt_decimal8 = -2;
                  GXt_int9 = 0;
                  GXt_char10 = "";
                  GXt_int11 = 0;
                  GXt_char12 = "";
                  // Mode "G" is called with the evaluation id, the row's funcionario and cargo,
                  // and the evaluator. AV56EvCFunId, AV25fecNull and the AV55, AV57, AV58 and AV62
                  // values are passed by ref and may be changed by the call, while the GXt_
                  // temporaries' results are discarded.
                  new lgeevaluado(context ).execute(  "G",  AV6EvId,  AV43SDTEvResultItem.gxTpr_Evofunid,  AV43SDTEvResultItem.gxTpr_Evocarid,  AV23EvRFunId, ref  AV56EvCFunId, ref  AV25fecNull, ref  GXt_char1, ref  GXt_char2, ref  GXt_char3, ref  GXt_char4, ref  GXt_char5, ref  GXt_char6, ref  GXt_int7, ref  GXt_decimal8, ref  GXt_int9, ref  GXt_char10, ref  GXt_int11, ref  AV55EvUltFecModEvaluado, ref  GXt_char12, ref  AV57EvFunPublicar, ref  AV58EvPermEdicion, ref  AV62EvFeedback) ;
                  // Pushes the values that the call may have changed to the client, formatting the
                  // date as 99/99/99 and the datetime with a 10-character date and an 8-character
                  // time.
                  AssignAttri("", false, "AV56EvCFunId", StringUtil.LTrimStr( (decimal)(AV56EvCFunId), 9, 0));
                  AssignAttri("", false, "AV25fecNull", context.localUtil.Format(AV25fecNull, "99/99/99"));
                  AssignAttri("", false, "AV55EvUltFecModEvaluado", context.localUtil.TToC( AV55EvUltFecModEvaluado, 10, 8, 0, 3, "/", ":", " "));
                  AssignAttri("", false, "AV57EvFunPublicar", AV57EvFunPublicar);
                  AssignAttri("", false, "AV58EvPermEdicion", AV58EvPermEdicion);
                  AssignAttri("", false, "AV62EvFeedback", StringUtil.Str( (decimal)(AV62EvFeedback), 1, 0));
               }
               AV74GXV8 = (int)(AV74GXV8+1);
            }
            // With no return parameters, the form is disabled, nUserReturn is set to 1 and
            // returnInSub to true, so the page returns to its caller and GXEnter stops.
            context.setWebReturnParms(new Object[] {});
            context.setWebReturnParmsMetadata(new Object[] {});
            context.wjLocDisableFrm = 1;
            context.nUserReturn = (short)(1);
            returnInSub = true;
            if (true) return;
         }
         else
         {
            // On a failed check, the combo's current value is re-synced from AV58EvPermEdicion and
            // its values are resent, so the screen matches the variable.
            cmbavEvpermedicion.CurrentValue = StringUtil.RTrim( AV58EvPermEdicion);
            AssignProp("", false, cmbavEvpermedicion_Internalname, "Values", cmbavEvpermedicion.ToJavascriptSource(), true);
         }
      }

      /// <summary>
      /// Runs when the evaluator id changes. If it differs from the last seen value, S122 runs and
      /// AV15carga is set to "S" before the grid is redrawn.
      /// </summary>
      protected void E211F2( )
      {
         AV66GXV1 = (int)(nGXsfl_140_idx+GRIDEVALUADOS_nFirstRecordOnPage);
         if ( ( AV66GXV1 > 0 ) && ( AV41SDTEvResult.Count >= AV66GXV1 ) )
         {
            AV41SDTEvResult.CurrentItem = ((SdtSDTEvResult_SDTEvResultItem)AV41SDTEvResult.Item(AV66GXV1));
         }
         returnInSub = false;
         // AV24EvRFunIdAnt holds the value from the previous run, so S122 runs only on a real
         // change and not on every event.
         if ( AV23EvRFunId != AV24EvRFunIdAnt )
         {
            // If S122 sets returnInSub, the handler stops here: the Ant value is not updated and
            // the grid is not redrawn.
            S122 ();
            if (returnInSub) return;
            // AV15carga "S" is passed to the grid refresh below, together with the other filters.
            AV15carga = "S";
            AssignAttri("", false, "AV15carga", AV15carga);
            context.DoAjaxRefresh();
         }
         // The Ant copy is updated whether or not the value changed, so the next comparison is
         // against the value just handled.
         AV24EvRFunIdAnt = AV23EvRFunId;
         AssignAttri("", false, "AV24EvRFunIdAnt", StringUtil.LTrimStr( (decimal)(AV24EvRFunIdAnt), 9, 0));
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV41SDTEvResult", AV41SDTEvResult);
         // Same save, refresh and restore of the row index as in the popup handlers, but done on
         // every call, with no gx_BV140 check.
         nGXsfl_140_bak_idx = nGXsfl_140_idx;
         gxgrGridevaluados_refresh( subGridevaluados_Rows, AV23EvRFunId, AV56EvCFunId, AV28FunCarId, AV48TraId, AV32FunCCId, AV5CobId, AV35GHId, AV38LocId, AV18comenzando, AV15carga, AV41SDTEvResult, A87FunApe1, A88FunApe2, A85FunNom1, A86FunNom2, A84FunApeNom, AV46terminando, A118FunActEgr, A125FunCarId, A129TraId, A524CobId, A395GHId, A522LocId, A151FunFecBaja, AV21EvFecIni, A81FunId, A82FunAL, AV20cont, A126FunCarDesc, AV51MostrarIncluidos, A1148EvId, AV6EvId, A1156EvOFunId, AV8FunId, A1160EvOCarId, AV29FunCarId1, A1157EvRFunId, AV7FunAl, A213FunCCId, AV14Cantseleccionados, AV40marcarTodos) ;
         nGXsfl_140_idx = nGXsfl_140_bak_idx;
         sGXsfl_140_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_140_idx), 4, 0), 4, "0");
         SubsflControlProps_1402( ) ;
      }

      /// <summary>
      /// Change handler for the optional second funcionario id AV56EvCFunId, tracked through
      /// AV60EvCFunIdAnt with the same S122, AV15carga and grid-refresh steps as E211F2.
      /// </summary>
      protected void E221F2( )
      {
         AV66GXV1 = (int)(nGXsfl_140_idx+GRIDEVALUADOS_nFirstRecordOnPage);
         if ( ( AV66GXV1 > 0 ) && ( AV41SDTEvResult.Count >= AV66GXV1 ) )
         {
            AV41SDTEvResult.CurrentItem = ((SdtSDTEvResult_SDTEvResultItem)AV41SDTEvResult.Item(AV66GXV1));
         }
         returnInSub = false;
         // An early return from S122 leaves AV60EvCFunIdAnt unchanged, so the same change is
         // detected again on the next event.
         if ( AV56EvCFunId != AV60EvCFunIdAnt )
         {
            S122 ();
            if (returnInSub) return;
            AV15carga = "S";
            AssignAttri("", false, "AV15carga", AV15carga);
            context.DoAjaxRefresh();
         }
         AV60EvCFunIdAnt = AV56EvCFunId;
         AssignAttri("", false, "AV60EvCFunIdAnt", StringUtil.LTrimStr( (decimal)(AV60EvCFunIdAnt), 9, 0));
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV41SDTEvResult", AV41SDTEvResult);
         nGXsfl_140_bak_idx = nGXsfl_140_idx;
         gxgrGridevaluados_refresh( subGridevaluados_Rows, AV23EvRFunId, AV56EvCFunId, AV28FunCarId, AV48TraId, AV32FunCCId, AV5CobId, AV35GHId, AV38LocId, AV18comenzando, AV15carga, AV41SDTEvResult, A87FunApe1, A88FunApe2, A85FunNom1, A86FunNom2, A84FunApeNom, AV46terminando, A118FunActEgr, A125FunCarId, A129TraId, A524CobId, A395GHId, A522LocId, A151FunFecBaja, AV21EvFecIni, A81FunId, A82FunAL, AV20cont, A126FunCarDesc, AV51MostrarIncluidos, A1148EvId, AV6EvId, A1156EvOFunId, AV8FunId, A1160EvOCarId, AV29FunCarId1, A1157EvRFunId, AV7FunAl, A213FunCCId, AV14Cantseleccionados, AV40marcarTodos) ;
         nGXsfl_140_idx = nGXsfl_140_bak_idx;
         sGXsfl_140_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_140_idx), 4, 0), 4, "0");
         SubsflControlProps_1402( ) ;
      }

      /// <summary>
      /// Change handler for the text filter AV18comenzando, tracked through AV19comenzandoAnt; it
      /// compares with StrCmp because the value is a string.
      /// </summary>
      protected void E231F2( )
      {
         AV66GXV1 = (int)(nGXsfl_140_idx+GRIDEVALUADOS_nFirstRecordOnPage);
         if ( ( AV66GXV1 > 0 ) && ( AV41SDTEvResult.Count >= AV66GXV1 ) )
         {
            AV41SDTEvResult.CurrentItem = ((SdtSDTEvResult_SDTEvResultItem)AV41SDTEvResult.Item(AV66GXV1));
         }
         returnInSub = false;
         // StrCmp returns non-zero for any difference in the text.
         if ( StringUtil.StrCmp(AV18comenzando, AV19comenzandoAnt) != 0 )
         {
            S122 ();
            if (returnInSub) return;
            AV15carga = "S";
            AssignAttri("", false, "AV15carga", AV15carga);
            context.DoAjaxRefresh();
         }
         AV19comenzandoAnt = AV18comenzando;
         AssignAttri("", false, "AV19comenzandoAnt", AV19comenzandoAnt);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV41SDTEvResult", AV41SDTEvResult);
         nGXsfl_140_bak_idx = nGXsfl_140_idx;
         gxgrGridevaluados_refresh( subGridevaluados_Rows, AV23EvRFunId, AV56EvCFunId, AV28FunCarId, AV48TraId, AV32FunCCId, AV5CobId, AV35GHId, AV38LocId, AV18comenzando, AV15carga, AV41SDTEvResult, A87FunApe1, A88FunApe2, A85FunNom1, A86FunNom2, A84FunApeNom, AV46terminando, A118FunActEgr, A125FunCarId, A129TraId, A524CobId, A395GHId, A522LocId, A151FunFecBaja, AV21EvFecIni, A81FunId, A82FunAL, AV20cont, A126FunCarDesc, AV51MostrarIncluidos, A1148EvId, AV6EvId, A1156EvOFunId, AV8FunId, A1160EvOCarId, AV29FunCarId1, A1157EvRFunId, AV7FunAl, A213FunCCId, AV14Cantseleccionados, AV40marcarTodos) ;
         nGXsfl_140_idx = nGXsfl_140_bak_idx;
         sGXsfl_140_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_140_idx), 4, 0), 4, "0");
         SubsflControlProps_1402( ) ;
      }

      /// <summary>
      /// Change handler for AV28FunCarId, tracked through AV30FunCarIdAnt; the Ant value is sent to
      /// the client formatted with width 4 and no decimals.
      /// </summary>
      protected void E241F2( )
      {
         AV66GXV1 = (int)(nGXsfl_140_idx+GRIDEVALUADOS_nFirstRecordOnPage);
         if ( ( AV66GXV1 > 0 ) && ( AV41SDTEvResult.Count >= AV66GXV1 ) )
         {
            AV41SDTEvResult.CurrentItem = ((SdtSDTEvResult_SDTEvResultItem)AV41SDTEvResult.Item(AV66GXV1));
         }
         returnInSub = false;
         if ( AV28FunCarId != AV30FunCarIdAnt )
         {
            S122 ();
            if (returnInSub) return;
            AV15carga = "S";
            AssignAttri("", false, "AV15carga", AV15carga);
            context.DoAjaxRefresh();
         }
         AV30FunCarIdAnt = AV28FunCarId;
         AssignAttri("", false, "AV30FunCarIdAnt", StringUtil.LTrimStr( (decimal)(AV30FunCarIdAnt), 4, 0));
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV41SDTEvResult", AV41SDTEvResult);
         nGXsfl_140_bak_idx = nGXsfl_140_idx;
         gxgrGridevaluados_refresh( subGridevaluados_Rows, AV23EvRFunId, AV56EvCFunId, AV28FunCarId, AV48TraId, AV32FunCCId, AV5CobId, AV35GHId, AV38LocId, AV18comenzando, AV15carga, AV41SDTEvResult, A87FunApe1, A88FunApe2, A85FunNom1, A86FunNom2, A84FunApeNom, AV46terminando, A118FunActEgr, A125FunCarId, A129TraId, A524CobId, A395GHId, A522LocId, A151FunFecBaja, AV21EvFecIni, A81FunId, A82FunAL, AV20cont, A126FunCarDesc, AV51MostrarIncluidos, A1148EvId, AV6EvId, A1156EvOFunId, AV8FunId, A1160EvOCarId, AV29FunCarId1, A1157EvRFunId, AV7FunAl, A213FunCCId, AV14Cantseleccionados, AV40marcarTodos) ;
         nGXsfl_140_idx = nGXsfl_140_bak_idx;
         sGXsfl_140_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_140_idx), 4, 0), 4, "0");
         SubsflControlProps_1402( ) ;
      }

      /// <summary>
      /// Change handler for AV48TraId, tracked through AV49TraIdAnt; the Ant value is sent
      /// formatted with width 3.
      /// </summary>
      protected void E251F2( )
      {
         AV66GXV1 = (int)(nGXsfl_140_idx+GRIDEVALUADOS_nFirstRecordOnPage);
         if ( ( AV66GXV1 > 0 ) && ( AV41SDTEvResult.Count >= AV66GXV1 ) )
         {
            AV41SDTEvResult.CurrentItem = ((SdtSDTEvResult_SDTEvResultItem)AV41SDTEvResult.Item(AV66GXV1));
         }
         returnInSub = false;
         if ( AV48TraId != AV49TraIdAnt )
         {
            S122 ();
            if (returnInSub) return;
            AV15carga = "S";
            AssignAttri("", false, "AV15carga", AV15carga);
            context.DoAjaxRefresh();
         }
         AV49TraIdAnt = AV48TraId;
         AssignAttri("", false, "AV49TraIdAnt", StringUtil.LTrimStr( (decimal)(AV49TraIdAnt), 3, 0));
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV41SDTEvResult", AV41SDTEvResult);
         nGXsfl_140_bak_idx = nGXsfl_140_idx;
         gxgrGridevaluados_refresh( subGridevaluados_Rows, AV23EvRFunId, AV56EvCFunId, AV28FunCarId, AV48TraId, AV32FunCCId, AV5CobId, AV35GHId, AV38LocId, AV18comenzando, AV15carga, AV41SDTEvResult, A87FunApe1, A88FunApe2, A85FunNom1, A86FunNom2, A84FunApeNom, AV46terminando, A118FunActEgr, A125FunCarId, A129TraId, A524CobId, A395GHId, A522LocId, A151FunFecBaja, AV21EvFecIni, A81FunId, A82FunAL, AV20cont, A126FunCarDesc, AV51MostrarIncluidos, A1148EvId, AV6EvId, A1156EvOFunId, AV8FunId, A1160EvOCarId, AV29FunCarId1, A1157EvRFunId, AV7FunAl, A213FunCCId, AV14Cantseleccionados, AV40marcarTodos) ;
         nGXsfl_140_idx = nGXsfl_140_bak_idx;
         sGXsfl_140_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_140_idx), 4, 0), 4, "0");
         SubsflControlProps_1402( ) ;
      }

      /// <summary>
      /// Change handler for the string filter AV32FunCCId, tracked through AV33FunCCIdAnt and
      /// compared with StrCmp.
      /// </summary>
      protected void E261F2( )
      {
         AV66GXV1 = (int)(nGXsfl_140_idx+GRIDEVALUADOS_nFirstRecordOnPage);
         if ( ( AV66GXV1 > 0 ) && ( AV41SDTEvResult.Count >= AV66GXV1 ) )
         {
            AV41SDTEvResult.CurrentItem = ((SdtSDTEvResult_SDTEvResultItem)AV41SDTEvResult.Item(AV66GXV1));
         }
         returnInSub = false;
         if ( StringUtil.StrCmp(AV32FunCCId, AV33FunCCIdAnt) != 0 )
         {
            S122 ();
            if (returnInSub) return;
            AV15carga = "S";
            AssignAttri("", false, "AV15carga", AV15carga);
            context.DoAjaxRefresh();
         }
         AV33FunCCIdAnt = AV32FunCCId;
         AssignAttri("", false, "AV33FunCCIdAnt", AV33FunCCIdAnt);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV41SDTEvResult", AV41SDTEvResult);
         nGXsfl_140_bak_idx = nGXsfl_140_idx;
         gxgrGridevaluados_refresh( subGridevaluados_Rows, AV23EvRFunId, AV56EvCFunId, AV28FunCarId, AV48TraId, AV32FunCCId, AV5CobId, AV35GHId, AV38LocId, AV18comenzando, AV15carga, AV41SDTEvResult, A87FunApe1, A88FunApe2, A85FunNom1, A86FunNom2, A84FunApeNom, AV46terminando, A118FunActEgr, A125FunCarId, A129TraId, A524CobId, A395GHId, A522LocId, A151FunFecBaja, AV21EvFecIni, A81FunId, A82FunAL, AV20cont, A126FunCarDesc, AV51MostrarIncluidos, A1148EvId, AV6EvId, A1156EvOFunId, AV8FunId, A1160EvOCarId, AV29FunCarId1, A1157EvRFunId, AV7FunAl, A213FunCCId, AV14Cantseleccionados, AV40marcarTodos) ;
         nGXsfl_140_idx = nGXsfl_140_bak_idx;
         sGXsfl_140_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_140_idx), 4, 0), 4, "0");
         SubsflControlProps_1402( ) ;
      }

      /// <summary>
      /// Change handler for AV5CobId, the same variable E171F2's popup binds its return to. It is
      /// tracked through AV17CobIdAnt, whose value is sent formatted with width 3.
      /// </summary>
      protected void E271F2( )
      {
         AV66GXV1 = (int)(nGXsfl_140_idx+GRIDEVALUADOS_nFirstRecordOnPage);
         if ( ( AV66GXV1 > 0 ) && ( AV41SDTEvResult.Count >= AV66GXV1 ) )
         {
            AV41SDTEvResult.CurrentItem = ((SdtSDTEvResult_SDTEvResultItem)AV41SDTEvResult.Item(AV66GXV1));
         }
         returnInSub = false;
         // A change to the id, whether it comes from the popup or from typing, runs S122 and sets
         // AV15carga to "S" before the grid is redrawn.
         if ( AV5CobId != AV17CobIdAnt )
         {
            S122 ();
            if (returnInSub) return;
            AV15carga = "S";
            AssignAttri("", false, "AV15carga", AV15carga);
            context.DoAjaxRefresh();
         }
         AV17CobIdAnt = AV5CobId;
         AssignAttri("", false, "AV17CobIdAnt", StringUtil.LTrimStr( (decimal)(AV17CobIdAnt), 3, 0));
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV41SDTEvResult", AV41SDTEvResult);
         nGXsfl_140_bak_idx = nGXsfl_140_idx;
         gxgrGridevaluados_refresh( subGridevaluados_Rows, AV23EvRFunId, AV56EvCFunId, AV28FunCarId, AV48TraId, AV32FunCCId, AV5CobId, AV35GHId, AV38LocId, AV18comenzando, AV15carga, AV41SDTEvResult, A87FunApe1, A88FunApe2, A85FunNom1, A86FunNom2, A84FunApeNom, AV46terminando, A118FunActEgr, A125FunCarId, A129TraId, A524CobId, A395GHId, A522LocId, A151FunFecBaja, AV21EvFecIni, A81FunId, A82FunAL, AV20cont, A126FunCarDesc, AV51MostrarIncluidos, A1148EvId, AV6EvId, A1156EvOFunId, AV8FunId, A1160EvOCarId, AV29FunCarId1, A1157EvRFunId, AV7FunAl, A213FunCCId, AV14Cantseleccionados, AV40marcarTodos) ;
         nGXsfl_140_idx = nGXsfl_140_bak_idx;
         sGXsfl_140_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_140_idx), 4, 0), 4, "0");
         SubsflControlProps_1402( ) ;
      }

   }

}
