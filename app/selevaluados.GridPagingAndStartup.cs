/*
 * Handles the paging and startup for a grid whose rows come from the AV41SDTEvResult collection.
 * Each paging method moves GRIDEVALUADOS_nFirstRecordOnPage, a zero-based row offset, and writes
 * it to a hidden field so the next post sends it back. In full Ajax mode it then reloads the grid
 * with the current filter and attribute values, and finally sends integrity hashes. The paging
 * methods return 0 when they act and 2 when the page cannot move. STRUP1F0 disables several
 * fields, runs E321F2, and then, on a POST, restores the paging state, range-checks the numeric
 * inputs, links the posted rows to collection items and checks a hash, answering 403 on a
 * mismatch.
 */
using System;
using System.Data.SqlClient;
using System.Web.SessionState;
using System.Web.Services;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Utils;
using GeneXus.XML;
using GeneXus.Encryption;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Procedure;
using GeneXus.WebControls;
using GeneXus.Programs;
using GeneXus.Programs.eventos;
namespace GeneXus.Programs
{
   public partial class selevaluados : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Goes back to the first page and always returns 0, because offset 0 is valid even when
      /// there are no rows.
      /// </summary>
      protected short subgridevaluados_firstpage( )
      {
         GRIDEVALUADOS_nFirstRecordOnPage = 0;
         // Writes the offset as a whole number of up to 15 digits. STRUP1F0 reads it back from
         // this hidden field on the next POST, so skipping this write would send the grid back to
         // the old offset.
         GxWebStd.gx_hidden_field( context, "GRIDEVALUADOS_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRIDEVALUADOS_nFirstRecordOnPage), 15, 0, ".", "")));
         // Reloads the grid here only in full Ajax mode. The call passes every filter and
         // attribute value the reload needs, so the new page uses the current filter values.
         if ( isFullAjaxMode( ) )
         {
            gxgrGridevaluados_refresh( subGridevaluados_Rows, AV23EvRFunId, AV56EvCFunId, AV28FunCarId, AV48TraId, AV32FunCCId, AV5CobId, AV35GHId, AV38LocId, AV18comenzando, AV15carga, AV41SDTEvResult, A87FunApe1, A88FunApe2, A85FunNom1, A86FunNom2, A84FunApeNom, AV46terminando, A118FunActEgr, A125FunCarId, A129TraId, A524CobId, A395GHId, A522LocId, A151FunFecBaja, AV21EvFecIni, A81FunId, A82FunAL, AV20cont, A126FunCarDesc, AV51MostrarIncluidos, A1148EvId, AV6EvId, A1156EvOFunId, AV8FunId, A1160EvOCarId, AV29FunCarId1, A1157EvRFunId, AV7FunAl, A213FunCCId, AV14Cantseleccionados, AV40marcarTodos) ;
         }
         // Sent after the offset and any reload, so the hashes follow the state just set.
         send_integrity_footer_hashes( ) ;
         return 0 ;
      }

      /// <summary>
      /// Moves forward one page only when the count from subGridevaluados_fnc_Recordcount is at
      /// least the page size and GRIDEVALUADOS_nEOF is 0. For example, with a page size of 10, a
      /// count of 25 and offset 0, the offset becomes 10. With a count of 7 it returns 2, and
      /// neither the offset nor the hidden field changes.
      /// </summary>
      protected short subgridevaluados_nextpage( )
      {
         GRIDEVALUADOS_nRecordCount = subGridevaluados_fnc_Recordcount( );
         if ( ( GRIDEVALUADOS_nRecordCount >= subGridevaluados_fnc_Recordsperpage( ) ) && ( GRIDEVALUADOS_nEOF == 0 ) )
         {
            GRIDEVALUADOS_nFirstRecordOnPage = (long)(GRIDEVALUADOS_nFirstRecordOnPage+subGridevaluados_fnc_Recordsperpage( ));
         }
         else
         {
            // Returning here skips the hidden-field write, the reload and the hashes, so the
            // client keeps its current page.
            return 2 ;
         }
         GxWebStd.gx_hidden_field( context, "GRIDEVALUADOS_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRIDEVALUADOS_nFirstRecordOnPage), 15, 0, ".", "")));
         // This method also stores the offset on the grid container, which none of the other
         // paging methods do.
         GridevaluadosContainer.AddObjectProperty("GRIDEVALUADOS_nFirstRecordOnPage", GRIDEVALUADOS_nFirstRecordOnPage);
         if ( isFullAjaxMode( ) )
         {
            gxgrGridevaluados_refresh( subGridevaluados_Rows, AV23EvRFunId, AV56EvCFunId, AV28FunCarId, AV48TraId, AV32FunCCId, AV5CobId, AV35GHId, AV38LocId, AV18comenzando, AV15carga, AV41SDTEvResult, A87FunApe1, A88FunApe2, A85FunNom1, A86FunNom2, A84FunApeNom, AV46terminando, A118FunActEgr, A125FunCarId, A129TraId, A524CobId, A395GHId, A522LocId, A151FunFecBaja, AV21EvFecIni, A81FunId, A82FunAL, AV20cont, A126FunCarDesc, AV51MostrarIncluidos, A1148EvId, AV6EvId, A1156EvOFunId, AV8FunId, A1160EvOCarId, AV29FunCarId1, A1157EvRFunId, AV7FunAl, A213FunCCId, AV14Cantseleccionados, AV40marcarTodos) ;
         }
         send_integrity_footer_hashes( ) ;
         // Returns 2 if GRIDEVALUADOS_nEOF is nonzero at this point and 0 otherwise, so the caller
         // can tell whether the new page is at the end.
         return (short)(((GRIDEVALUADOS_nEOF==0) ? 0 : 2)) ;
      }

      /// <summary>
      /// Moves back one page only when the offset is at least one page size. With a page size of
      /// 10, offset 20 becomes 10. Offset 5 returns 2 and stays at 5, because it is not rounded
      /// down to 0.
      /// </summary>
      protected short subgridevaluados_previouspage( )
      {
         if ( GRIDEVALUADOS_nFirstRecordOnPage >= subGridevaluados_fnc_Recordsperpage( ) )
         {
            GRIDEVALUADOS_nFirstRecordOnPage = (long)(GRIDEVALUADOS_nFirstRecordOnPage-subGridevaluados_fnc_Recordsperpage( ));
         }
         else
         {
            // The early return leaves the offset, the hidden field and the grid as they were.
            return 2 ;
         }
         GxWebStd.gx_hidden_field( context, "GRIDEVALUADOS_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRIDEVALUADOS_nFirstRecordOnPage), 15, 0, ".", "")));
         if ( isFullAjaxMode( ) )
         {
            gxgrGridevaluados_refresh( subGridevaluados_Rows, AV23EvRFunId, AV56EvCFunId, AV28FunCarId, AV48TraId, AV32FunCCId, AV5CobId, AV35GHId, AV38LocId, AV18comenzando, AV15carga, AV41SDTEvResult, A87FunApe1, A88FunApe2, A85FunNom1, A86FunNom2, A84FunApeNom, AV46terminando, A118FunActEgr, A125FunCarId, A129TraId, A524CobId, A395GHId, A522LocId, A151FunFecBaja, AV21EvFecIni, A81FunId, A82FunAL, AV20cont, A126FunCarDesc, AV51MostrarIncluidos, A1148EvId, AV6EvId, A1156EvOFunId, AV8FunId, A1160EvOCarId, AV29FunCarId1, A1157EvRFunId, AV7FunAl, A213FunCCId, AV14Cantseleccionados, AV40marcarTodos) ;
         }
         send_integrity_footer_hashes( ) ;
         return 0 ;
      }

      /// <summary>
      /// Sets the offset to the start of the last page, counting the rows again first so the result
      /// matches the current data.
      /// </summary>
      protected short subgridevaluados_lastpage( )
      {
         GRIDEVALUADOS_nRecordCount = subGridevaluados_fnc_Recordcount( );
         if ( GRIDEVALUADOS_nRecordCount > subGridevaluados_fnc_Recordsperpage( ) )
         {
            // If the count is an exact multiple of the page size, the last page is a full page:
            // with size 10 and 30 rows, the offset is 30 - 10 = 20.
            if ( ((int)((GRIDEVALUADOS_nRecordCount) % (subGridevaluados_fnc_Recordsperpage( )))) == 0 )
            {
               GRIDEVALUADOS_nFirstRecordOnPage = (long)(GRIDEVALUADOS_nRecordCount-subGridevaluados_fnc_Recordsperpage( ));
            }
            else
            {
               // Otherwise the last page holds only the remainder: with size 10 and 25 rows, 25 %
               // 10 = 5 and the offset is 25 - 5 = 20, showing rows 21 to 25.
               GRIDEVALUADOS_nFirstRecordOnPage = (long)(GRIDEVALUADOS_nRecordCount-((int)((GRIDEVALUADOS_nRecordCount) % (subGridevaluados_fnc_Recordsperpage( )))));
            }
         }
         else
         {
            // When all rows fit on one page, including when there are none, the only valid offset
            // is 0.
            GRIDEVALUADOS_nFirstRecordOnPage = 0;
         }
         GxWebStd.gx_hidden_field( context, "GRIDEVALUADOS_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRIDEVALUADOS_nFirstRecordOnPage), 15, 0, ".", "")));
         if ( isFullAjaxMode( ) )
         {
            gxgrGridevaluados_refresh( subGridevaluados_Rows, AV23EvRFunId, AV56EvCFunId, AV28FunCarId, AV48TraId, AV32FunCCId, AV5CobId, AV35GHId, AV38LocId, AV18comenzando, AV15carga, AV41SDTEvResult, A87FunApe1, A88FunApe2, A85FunNom1, A86FunNom2, A84FunApeNom, AV46terminando, A118FunActEgr, A125FunCarId, A129TraId, A524CobId, A395GHId, A522LocId, A151FunFecBaja, AV21EvFecIni, A81FunId, A82FunAL, AV20cont, A126FunCarDesc, AV51MostrarIncluidos, A1148EvId, AV6EvId, A1156EvOFunId, AV8FunId, A1160EvOCarId, AV29FunCarId1, A1157EvRFunId, AV7FunAl, A213FunCCId, AV14Cantseleccionados, AV40marcarTodos) ;
         }
         send_integrity_footer_hashes( ) ;
         return 0 ;
      }

      /// <summary>
      /// Takes nPageNo as a 1-based page number. Page 3 with size 10 gives offset 10 * (3 - 1) =
      /// 20. The offset comes from nPageNo alone, since this method does not read the record count.
      /// </summary>
      protected int subgridevaluados_gotopage( int nPageNo )
      {
         if ( nPageNo > 0 )
         {
            GRIDEVALUADOS_nFirstRecordOnPage = (long)(subGridevaluados_fnc_Recordsperpage( )*(nPageNo-1));
         }
         else
         {
            // Zero or negative page numbers fall back to the first page.
            GRIDEVALUADOS_nFirstRecordOnPage = 0;
         }
         GxWebStd.gx_hidden_field( context, "GRIDEVALUADOS_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRIDEVALUADOS_nFirstRecordOnPage), 15, 0, ".", "")));
         if ( isFullAjaxMode( ) )
         {
            gxgrGridevaluados_refresh( subGridevaluados_Rows, AV23EvRFunId, AV56EvCFunId, AV28FunCarId, AV48TraId, AV32FunCCId, AV5CobId, AV35GHId, AV38LocId, AV18comenzando, AV15carga, AV41SDTEvResult, A87FunApe1, A88FunApe2, A85FunNom1, A86FunNom2, A84FunApeNom, AV46terminando, A118FunActEgr, A125FunCarId, A129TraId, A524CobId, A395GHId, A522LocId, A151FunFecBaja, AV21EvFecIni, A81FunId, A82FunAL, AV20cont, A126FunCarDesc, AV51MostrarIncluidos, A1148EvId, AV6EvId, A1156EvOFunId, AV8FunId, A1160EvOCarId, AV29FunCarId1, A1157EvRFunId, AV7FunAl, A213FunCCId, AV14Cantseleccionados, AV40marcarTodos) ;
         }
         send_integrity_footer_hashes( ) ;
         return 0 ;
      }


      /// <summary>
      /// Runs first in STRUP1F0. It clears context.Gx_err and makes the description fields, the
      /// selection count and the grid row columns read-only. Each Enabled = 0 is also sent to the
      /// client through AssignProp.
      /// </summary>
      protected void before_start_formulas( )
      {
         context.Gx_err = 0;
         edtavEvrfunapenom_Enabled = 0;
         AssignProp("", false, edtavEvrfunapenom_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavEvrfunapenom_Enabled), 5, 0), true);
         edtavEvcfunapenom_Enabled = 0;
         AssignProp("", false, edtavEvcfunapenom_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavEvcfunapenom_Enabled), 5, 0), true);
         edtavFuncardesc1_Enabled = 0;
         AssignProp("", false, edtavFuncardesc1_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavFuncardesc1_Enabled), 5, 0), true);
         edtavTradesc_Enabled = 0;
         AssignProp("", false, edtavTradesc_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavTradesc_Enabled), 5, 0), true);
         edtavFunccdesc_Enabled = 0;
         AssignProp("", false, edtavFunccdesc_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavFunccdesc_Enabled), 5, 0), true);
         edtavLocdesc_Enabled = 0;
         AssignProp("", false, edtavLocdesc_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavLocdesc_Enabled), 5, 0), true);
         edtavGhdesc_Enabled = 0;
         AssignProp("", false, edtavGhdesc_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavGhdesc_Enabled), 5, 0), true);
         edtavCobdesc_Enabled = 0;
         AssignProp("", false, edtavCobdesc_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCobdesc_Enabled), 5, 0), true);
         edtavCantseleccionados_Enabled = 0;
         AssignProp("", false, edtavCantseleccionados_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCantseleccionados_Enabled), 5, 0), true);
         chkavCtlselecc.Enabled = 0;
         // For the grid columns, the last AssignProp argument is tied to bGXsfl_140_Refreshing,
         // while the header fields above pass true.
         AssignProp("", false, chkavCtlselecc_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkavCtlselecc.Enabled), 5, 0), !bGXsfl_140_Refreshing);
         edtavCtlevofunapenom_Enabled = 0;
         AssignProp("", false, edtavCtlevofunapenom_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlevofunapenom_Enabled), 5, 0), !bGXsfl_140_Refreshing);
         edtavCtlevofunid_Enabled = 0;
         AssignProp("", false, edtavCtlevofunid_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlevofunid_Enabled), 5, 0), !bGXsfl_140_Refreshing);
         edtavCtlevocarid1_Enabled = 0;
         AssignProp("", false, edtavCtlevocarid1_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlevocarid1_Enabled), 5, 0), !bGXsfl_140_Refreshing);
         edtavCtlevocardesc1_Enabled = 0;
         AssignProp("", false, edtavCtlevocardesc1_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlevocardesc1_Enabled), 5, 0), !bGXsfl_140_Refreshing);
         fix_multi_value_controls( ) ;
      }

      /// <summary>
      /// Startup runs in a fixed order: disable the fields, run E321F2, then read posted values
      /// only for a POST. Non-POST requests go to dynload_actions.
      /// </summary>
      protected void STRUP1F0( )
      {

         before_start_formulas( ) ;
         // context.wbGlbDoneStart is 0 while E321F2 runs and set to 1 right after it, so code that
         // checks this flag can tell whether it is running inside that start event.
         context.wbGlbDoneStart = 0;
         /* Execute user event: E321F2 */
         E321F2 ();
         context.wbGlbDoneStart = 1;
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            // The collection is read from two hidden names into the same AV41SDTEvResult instance.
            ajax_req_read_hidden_sdt(cgiGet( "Sdtevresult"), AV41SDTEvResult);
            ajax_req_read_hidden_sdt(cgiGet( "vSDTEVRESULT"), AV41SDTEvResult);
            /* Read saved values. */
            nRC_GXsfl_140 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_140"), ",", "."));
            // Restores the offset that the paging methods wrote. The row-to-item mapping below
            // depends on it, so it has to be read before the row loop.
            GRIDEVALUADOS_nFirstRecordOnPage = (long)(context.localUtil.CToN( cgiGet( "GRIDEVALUADOS_nFirstRecordOnPage"), ",", "."));
            // Restores the end-of-data flag that subgridevaluados_nextpage checks before moving
            // forward.
            GRIDEVALUADOS_nEOF = (short)(context.localUtil.CToN( cgiGet( "GRIDEVALUADOS_nEOF"), ",", "."));
            nRC_GXsfl_140 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_140"), ",", "."));
            // Walks the posted rows (nRC_GXsfl_140 of them). For each row it sets up that row's
            // control names and points CurrentItem at collection item offset + row. With offset 10
            // and 3 rows, the items used are 11, 12 and 13.
            nGXsfl_140_fel_idx = 0;
            while ( nGXsfl_140_fel_idx < nRC_GXsfl_140 )
            {
               // On the last page, the row index goes back to 1 once it would pass the page size.
               // Otherwise it simply goes up by one.
               nGXsfl_140_fel_idx = ((subGridevaluados_Islastpage==1)&&(nGXsfl_140_fel_idx+1>subGridevaluados_fnc_Recordsperpage( )) ? 1 : nGXsfl_140_fel_idx+1);
               sGXsfl_140_fel_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_140_fel_idx), 4, 0), 4, "0");
               SubsflControlProps_fel_1402( ) ;
               AV66GXV1 = (int)(nGXsfl_140_fel_idx+GRIDEVALUADOS_nFirstRecordOnPage);
               // Items are 1-based, so an index of 0, or one above Count, leaves CurrentItem as it
               // was.
               if ( ( AV41SDTEvResult.Count >= AV66GXV1 ) && ( AV66GXV1 > 0 ) )
               {
                  AV41SDTEvResult.CurrentItem = ((SdtSDTEvResult_SDTEvResultItem)AV41SDTEvResult.Item(AV66GXV1));
               }
            }
            // If no rows were posted, the loop never ran, so the selected-row controls are set up
            // for row 1.
            if ( nGXsfl_140_fel_idx == 0 )
            {
               nGXsfl_140_idx = 1;
               sGXsfl_140_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_140_idx), 4, 0), 4, "0");
               SubsflControlProps_1402( ) ;
            }
            nGXsfl_140_fel_idx = 1;
            // Numeric inputs are checked against their allowed range, here 0 to 999999999. An
            // out-of-range value adds a GXM_badnum message tied to the field, moves focus to it,
            // sets wbErr, and resets the variable to 0. The reading continues after the error
            // either way.
            if ( ( context.localUtil.CToN( cgiGet( edtavEvrfunid_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavEvrfunid_Internalname), ",", ".") > Convert.ToDecimal( 999999999 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vEVRFUNID");
               GX_FocusControl = edtavEvrfunid_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV23EvRFunId = 0;
               // The reset value is still pushed to the client, so the field shows 0 after a bad
               // entry.
               AssignAttri("", false, "AV23EvRFunId", StringUtil.LTrimStr( (decimal)(AV23EvRFunId), 9, 0));
            }
            else
            {
               AV23EvRFunId = (int)(context.localUtil.CToN( cgiGet( edtavEvrfunid_Internalname), ",", "."));
               AssignAttri("", false, "AV23EvRFunId", StringUtil.LTrimStr( (decimal)(AV23EvRFunId), 9, 0));
            }
            // Text fields such as the name fields are taken as posted, with no range check.
            AV22EvRFunApeNom = cgiGet( edtavEvrfunapenom_Internalname);
            AssignAttri("", false, "AV22EvRFunApeNom", AV22EvRFunApeNom);
            // Uses the same 0 to 999999999 range and the same error handling as AV23EvRFunId.
            if ( ( context.localUtil.CToN( cgiGet( edtavEvcfunid_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavEvcfunid_Internalname), ",", ".") > Convert.ToDecimal( 999999999 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vEVCFUNID");
               GX_FocusControl = edtavEvcfunid_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV56EvCFunId = 0;
               AssignAttri("", false, "AV56EvCFunId", StringUtil.LTrimStr( (decimal)(AV56EvCFunId), 9, 0));
            }
            else
            {
               AV56EvCFunId = (int)(context.localUtil.CToN( cgiGet( edtavEvcfunid_Internalname), ",", "."));
               AssignAttri("", false, "AV56EvCFunId", StringUtil.LTrimStr( (decimal)(AV56EvCFunId), 9, 0));
            }
            AV59EvCFunApeNom = cgiGet( edtavEvcfunapenom_Internalname);
            AssignAttri("", false, "AV59EvCFunApeNom", AV59EvCFunApeNom);
            // The combo's Name is set before CurrentValue so the posted value is tied to the right
            // control. The same posted value is then stored in AV58EvPermEdicion.
            cmbavEvpermedicion.Name = cmbavEvpermedicion_Internalname;
            cmbavEvpermedicion.CurrentValue = cgiGet( cmbavEvpermedicion_Internalname);
            AV58EvPermEdicion = cgiGet( cmbavEvpermedicion_Internalname);
            AssignAttri("", false, "AV58EvPermEdicion", AV58EvPermEdicion);
            AV18comenzando = cgiGet( edtavComenzando_Internalname);
            AssignAttri("", false, "AV18comenzando", AV18comenzando);
            // Allowed range is 0 to 9999. The AssignAttri width of 4 matches that digit count.
            if ( ( context.localUtil.CToN( cgiGet( edtavFuncarid_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavFuncarid_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vFUNCARID");
               GX_FocusControl = edtavFuncarid_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV28FunCarId = 0;
               AssignAttri("", false, "AV28FunCarId", StringUtil.LTrimStr( (decimal)(AV28FunCarId), 4, 0));
            }
            else
            {
               AV28FunCarId = (short)(context.localUtil.CToN( cgiGet( edtavFuncarid_Internalname), ",", "."));
               AssignAttri("", false, "AV28FunCarId", StringUtil.LTrimStr( (decimal)(AV28FunCarId), 4, 0));
            }
            AV27FunCarDesc1 = cgiGet( edtavFuncardesc1_Internalname);
            AssignAttri("", false, "AV27FunCarDesc1", AV27FunCarDesc1);
            // Allowed range is 0 to 999, and the width of 3 matches.
            if ( ( context.localUtil.CToN( cgiGet( edtavTraid_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavTraid_Internalname), ",", ".") > Convert.ToDecimal( 999 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vTRAID");
               GX_FocusControl = edtavTraid_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV48TraId = 0;
               AssignAttri("", false, "AV48TraId", StringUtil.LTrimStr( (decimal)(AV48TraId), 3, 0));
            }
            else
            {
               AV48TraId = (short)(context.localUtil.CToN( cgiGet( edtavTraid_Internalname), ",", "."));
               AssignAttri("", false, "AV48TraId", StringUtil.LTrimStr( (decimal)(AV48TraId), 3, 0));
            }
            AV47TraDesc = cgiGet( edtavTradesc_Internalname);
            AssignAttri("", false, "AV47TraDesc", AV47TraDesc);
            // This code is turned to uppercase as it is read, so later comparisons see one letter
            // case.
            AV32FunCCId = StringUtil.Upper( cgiGet( edtavFunccid_Internalname));
            AssignAttri("", false, "AV32FunCCId", AV32FunCCId);
            AV31FunCCDesc = cgiGet( edtavFunccdesc_Internalname);
            AssignAttri("", false, "AV31FunCCDesc", AV31FunCCDesc);
            // Uses the same 0 to 999 range as AV48TraId.
            if ( ( context.localUtil.CToN( cgiGet( edtavLocid_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavLocid_Internalname), ",", ".") > Convert.ToDecimal( 999 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vLOCID");
               GX_FocusControl = edtavLocid_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV38LocId = 0;
               AssignAttri("", false, "AV38LocId", StringUtil.LTrimStr( (decimal)(AV38LocId), 3, 0));
            }
            else
            {
               AV38LocId = (short)(context.localUtil.CToN( cgiGet( edtavLocid_Internalname), ",", "."));
               AssignAttri("", false, "AV38LocId", StringUtil.LTrimStr( (decimal)(AV38LocId), 3, 0));
            }
            AV37LocDesc = cgiGet( edtavLocdesc_Internalname);
            AssignAttri("", false, "AV37LocDesc", AV37LocDesc);
            // Also turned to uppercase as it is read, like AV32FunCCId.
            AV35GHId = StringUtil.Upper( cgiGet( edtavGhid_Internalname));
            AssignAttri("", false, "AV35GHId", AV35GHId);
            AV34GHDesc = cgiGet( edtavGhdesc_Internalname);
            AssignAttri("", false, "AV34GHDesc", AV34GHDesc);
            // Uses the same 0 to 999 range as AV48TraId and AV38LocId.
            if ( ( context.localUtil.CToN( cgiGet( edtavCobid_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCobid_Internalname), ",", ".") > Convert.ToDecimal( 999 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCOBID");
               GX_FocusControl = edtavCobid_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV5CobId = 0;
               AssignAttri("", false, "AV5CobId", StringUtil.LTrimStr( (decimal)(AV5CobId), 3, 0));
            }
            else
            {
               AV5CobId = (short)(context.localUtil.CToN( cgiGet( edtavCobid_Internalname), ",", "."));
               AssignAttri("", false, "AV5CobId", StringUtil.LTrimStr( (decimal)(AV5CobId), 3, 0));
            }
            AV16CobDesc = cgiGet( edtavCobdesc_Internalname);
            AssignAttri("", false, "AV16CobDesc", AV16CobDesc);
            // The checkbox values are turned into booleans with StringUtil.StrToBool.
            AV51MostrarIncluidos = StringUtil.StrToBool( cgiGet( chkavMostrarincluidos_Internalname));
            AssignAttri("", false, "AV51MostrarIncluidos", AV51MostrarIncluidos);
            AV40marcarTodos = StringUtil.StrToBool( cgiGet( chkavMarcartodos_Internalname));
            AssignAttri("", false, "AV40marcarTodos", AV40marcarTodos);
            // Allowed range is 0 to 999999, and the width of 6 matches.
            if ( ( context.localUtil.CToN( cgiGet( edtavCantseleccionados_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCantseleccionados_Internalname), ",", ".") > Convert.ToDecimal( 999999 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCANTSELECCIONADOS");
               GX_FocusControl = edtavCantseleccionados_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV14Cantseleccionados = 0;
               AssignAttri("", false, "AV14Cantseleccionados", StringUtil.LTrimStr( (decimal)(AV14Cantseleccionados), 6, 0));
            }
            else
            {
               AV14Cantseleccionados = (int)(context.localUtil.CToN( cgiGet( edtavCantseleccionados_Internalname), ",", "."));
               AssignAttri("", false, "AV14Cantseleccionados", StringUtil.LTrimStr( (decimal)(AV14Cantseleccionados), 6, 0));
            }
            /* Read subfile selected row values. */
            nGXsfl_140_idx = (int)(context.localUtil.CToN( cgiGet( subGridevaluados_Internalname+"_ROW"), ",", "."));
            // The selected row number comes from the grid's _ROW hidden value. It is padded to
            // four digits, so row 7 becomes "0007", and that string is used to build the row's
            // control names.
            sGXsfl_140_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_140_idx), 4, 0), 4, "0");
            SubsflControlProps_1402( ) ;
            // The collection index is the row number plus the page offset. Row 2 with offset 10
            // points at item 12.
            AV66GXV1 = (int)(nGXsfl_140_idx+GRIDEVALUADOS_nFirstRecordOnPage);
            // A row number of 0 means no row was selected, so CurrentItem is not moved.
            if ( nGXsfl_140_idx > 0 )
            {
               AV66GXV1 = (int)(nGXsfl_140_idx+GRIDEVALUADOS_nFirstRecordOnPage);
               if ( ( AV41SDTEvResult.Count >= AV66GXV1 ) && ( AV66GXV1 > 0 ) )
               {
                  AV41SDTEvResult.CurrentItem = ((SdtSDTEvResult_SDTEvResultItem)AV41SDTEvResult.Item(AV66GXV1));
               }
               if ( ( AV66GXV1 > 0 ) && ( AV41SDTEvResult.Count >= AV66GXV1 ) )
               {
                  AV41SDTEvResult.CurrentItem = ((SdtSDTEvResult_SDTEvResultItem)AV41SDTEvResult.Item(AV66GXV1));
               }
            }
            // Builds the key for the hash check from the session cookie, decrypted with the server
            // key.
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
            // The hash input is a fixed salt plus the selection count. A change to the posted
            // count that does not match the hash will fail the check.
            forbiddenHiddens = new GXProperties();
            forbiddenHiddens.Add("hshsalt", "hsh"+"SelEvaluados");
            // The count is read again straight from the post, with no range check, so the hash is
            // computed over the posted value even if the check above reset the variable to 0.
            AV14Cantseleccionados = (int)(context.localUtil.CToN( cgiGet( edtavCantseleccionados_Internalname), ",", "."));
            AssignAttri("", false, "AV14Cantseleccionados", StringUtil.LTrimStr( (decimal)(AV14Cantseleccionados), 6, 0));
            // Formatted with "ZZZZZ9" here, so the text matches the format the hash was built
            // from.
            forbiddenHiddens.Add("Cantseleccionados", context.localUtil.Format( (decimal)(AV14Cantseleccionados), "ZZZZZ9"));
            hsh = cgiGet( "hsh");
            // On a mismatch it logs the checked values, sets GxWebError, writes a 403 status and
            // body, and returns. The rest of startup does not run for that request.
            if ( ! ( GXUtil.CheckEncryptedHash( forbiddenHiddens.ToString(), hsh, GXKey) ) )
            {
               GXUtil.WriteLogError("selevaluados:[ SecurityCheckFailed (403 Forbidden) value for]"+forbiddenHiddens.ToJSonString());
               GxWebError = 1 ;
               context.HttpContext.Response.StatusDescription = ((int)(403)).ToString();
               context.HttpContext.Response.StatusCode = 403;
               context.WriteHtmlText( "<title>403 Forbidden</title>") ;
               context.WriteHtmlText( "<h1>403 Forbidden</h1>") ;
               context.WriteHtmlText( "<p /><hr />") ;
               GXUtil.WriteLog("send_http_error_code " + ((int)(403)).ToString());
               return  ;
            }
         }
         else
         {
            // Requests other than POST have no posted state to restore, so only dynload_actions
            // runs.
            dynload_actions( ) ;
         }
      }

      /// <summary>
      /// Runs E321F2 and checks returnInSub right after, which is where any later steps would be
      /// skipped.
      /// </summary>
      protected void GXStart( )
      {
         /* Execute user event: E321F2 */
         E321F2 ();
         if (returnInSub) return;
      }

   }

}
