/*
 * Loads one page of the Gridevresult grid from a filtered database cursor and moves that page
 * window back and forth. RF432 resets the grid, runs the E13432 event, binds the filter values and
 * opens cursor 0. It then reads rows until the data or the page runs out, builds two full-name
 * strings per row with pconcatapenomw, fires E14432 for each row and records the end-of-data flag
 * in a hidden field. The paging methods change GRIDEVRESULT_nFirstRecordOnPage, publish it in a
 * hidden field, refresh in full-Ajax mode and send footer hashes. They take the total from cursor
 * 1, which uses the same filter values, and a fixed page size of 10. send_integrity_lvl_hashes432
 * writes protected values with signed tokens, and before_start_formulas turns off editing for the
 * computed inputs.
 */
using System;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Prompt;
using GeneXus.Procedure;
using GeneXus.Search;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.WebControls;
using GeneXus.Programs;
using GeneXus.Programs;
using GeneXus.Programs;
using GeneXus.Programs;
using GeneXus.Http;
using GeneXus.Programs;
namespace GeneXus.Programs {
   public partial class evresultobjwc : GXWebComponent
   {
      /// <summary>
      /// Rebuilds the current page of the grid. The read loop stops when the cursor status is 101
      /// (no more rows) or when GRIDEVRESULT_nCurrentRecord reaches GRIDEVRESULT_nFirstRecordOnPage
      /// plus the page size. For example, with the first record on the page at 20, the limit is 30.
      /// </summary>
      protected void RF432( )
      {
         initialize_formulas( ) ;
         clear_multi_value_controls( ) ;
         // In an Ajax call, rows already in the container are cleared first, so the refreshed page
         // replaces the old rows instead of adding to them.
         if ( this.isAjaxCallMode( ) )
         {
            GridevresultContainer.ClearRows();
         }
         wbStart = 13;
         // E13432 runs before the filter values are bound and the cursor is opened, so any
         // variable it sets is already in place for the query below.
         E13432( ) ;
         nGXsfl_13_idx = 1;
         // The string row index is the numeric index padded to four digits, so 1 becomes "0001".
         // It is the row suffix used in control names and in the per-row hash field names in
         // send_integrity_lvl_hashes432.
         sGXsfl_13_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_13_idx), 4, 0), 4, "0");
         SubsflControlProps_132( ) ;
         bGXsfl_13_Refreshing = true;
         GridevresultContainer.AddObjectProperty("GridName", "Gridevresult");
         GridevresultContainer.AddObjectProperty("CmpContext", sPrefix);
         GridevresultContainer.AddObjectProperty("InMasterPage", "false");
         GridevresultContainer.AddObjectProperty("Class", "Grid");
         GridevresultContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
         GridevresultContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
         GridevresultContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridevresult_Backcolorstyle), 1, 0, ".", "")));
         // The client page size comes from subGridevresult_fnc_Recordsperpage, which is fixed at
         // 10, so it matches the loop limit and the paging arithmetic.
         GridevresultContainer.PageSize = subGridevresult_fnc_Recordsperpage( );
         // gxdyncontrolsrefreshing is true only while fix_multi_value_controls runs and is reset
         // right after it.
         gxdyncontrolsrefreshing = true;
         fix_multi_value_controls( ) ;
         gxdyncontrolsrefreshing = false;
         // The query and the row loop are skipped entirely when the response will redirect or when
         // nUserReturn is 1.
         if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
         {
            SubsflControlProps_132( ) ;
            // The filter values and attributes registered here shape the dynamic query for cursor
            // 0. subGridevresult_fnc_Recordcount registers the same list for cursor 1, so the
            // count and the rows stay consistent. If one list changes, the other must change with
            // it.
            pr_default.dynParam(0, new Object[]{ new Object[]{
                                                 AV46EvOCarIdFiltro ,
                                                 AV48EvOFunIdFiltro ,
                                                 AV52EvRFunIdFiltro ,
                                                 AV19SdtGlobal.gxTpr_Aplicacion ,
                                                 A1160EvOCarId ,
                                                 A1156EvOFunId ,
                                                 A1157EvRFunId ,
                                                 AV51EvRFunId ,
                                                 AV60Orden ,
                                                 AV41EvId ,
                                                 A1148EvId } ,
                                                 new int[]{
                                                 2, 3, 3, 2, 3, 3, 3, 2, 3, 3
                                                 }
            });
            /* Using cursor H00432 */
            pr_default.execute(0, new Object[] {AV41EvId, AV46EvOCarIdFiltro, AV48EvOFunIdFiltro, AV52EvRFunIdFiltro, AV51EvRFunId});
            // The row index goes back to 1 before the loop so that the first fetched row gets
            // suffix "0001".
            nGXsfl_13_idx = 1;
            sGXsfl_13_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_13_idx), 4, 0), 4, "0");
            SubsflControlProps_132( ) ;
            // The end-of-data flag is cleared and published before reading, and it is rewritten
            // after the loop with the real cursor status.
            GRIDEVRESULT_nEOF = 0;
            GxWebStd.gx_hidden_field( context, sPrefix+"GRIDEVRESULT_nEOF", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRIDEVRESULT_nEOF), 1, 0, ".", "")));
            while ( (pr_default.getStatus(0) != 101) && ( GRIDEVRESULT_nCurrentRecord < GRIDEVRESULT_nFirstRecordOnPage + subGridevresult_fnc_Recordsperpage( ) ) )
            {
               // Copies the current cursor row into the A-attributes. Each n-variable is the null
               // indicator that goes with the value next to it.
               A1177EvCalifAEv = H00432_A1177EvCalifAEv[0];
               A1148EvId = H00432_A1148EvId[0];
               A1360EvOFunActE = H00432_A1360EvOFunActE[0];
               n1360EvOFunActE = H00432_n1360EvOFunActE[0];
               A1160EvOCarId = H00432_A1160EvOCarId[0];
               A1157EvRFunId = H00432_A1157EvRFunId[0];
               A1161EvOCarDesc = H00432_A1161EvOCarDesc[0];
               n1161EvOCarDesc = H00432_n1161EvOCarDesc[0];
               A1156EvOFunId = H00432_A1156EvOFunId[0];
               A1167EvOFunApe2 = H00432_A1167EvOFunApe2[0];
               n1167EvOFunApe2 = H00432_n1167EvOFunApe2[0];
               A1166EvOFunApe1 = H00432_A1166EvOFunApe1[0];
               n1166EvOFunApe1 = H00432_n1166EvOFunApe1[0];
               A1165EvOFunNom2 = H00432_A1165EvOFunNom2[0];
               n1165EvOFunNom2 = H00432_n1165EvOFunNom2[0];
               A1164EvOFunNom1 = H00432_A1164EvOFunNom1[0];
               n1164EvOFunNom1 = H00432_n1164EvOFunNom1[0];
               A1171EvRFunApe2 = H00432_A1171EvRFunApe2[0];
               n1171EvRFunApe2 = H00432_n1171EvRFunApe2[0];
               A1170EvRFunApe1 = H00432_A1170EvRFunApe1[0];
               n1170EvRFunApe1 = H00432_n1170EvRFunApe1[0];
               A1169EvRFunNom2 = H00432_A1169EvRFunNom2[0];
               n1169EvRFunNom2 = H00432_n1169EvRFunNom2[0];
               A1168EvRFunNom1 = H00432_A1168EvRFunNom1[0];
               n1168EvRFunNom1 = H00432_n1168EvRFunNom1[0];
               A1161EvOCarDesc = H00432_A1161EvOCarDesc[0];
               n1161EvOCarDesc = H00432_n1161EvOCarDesc[0];
               A1171EvRFunApe2 = H00432_A1171EvRFunApe2[0];
               n1171EvRFunApe2 = H00432_n1171EvRFunApe2[0];
               A1170EvRFunApe1 = H00432_A1170EvRFunApe1[0];
               n1170EvRFunApe1 = H00432_n1170EvRFunApe1[0];
               A1169EvRFunNom2 = H00432_A1169EvRFunNom2[0];
               n1169EvRFunNom2 = H00432_n1169EvRFunNom2[0];
               A1168EvRFunNom1 = H00432_A1168EvRFunNom1[0];
               n1168EvRFunNom1 = H00432_n1168EvRFunNom1[0];
               A1360EvOFunActE = H00432_A1360EvOFunActE[0];
               n1360EvOFunActE = H00432_n1360EvOFunActE[0];
               A1167EvOFunApe2 = H00432_A1167EvOFunApe2[0];
               n1167EvOFunApe2 = H00432_n1167EvOFunApe2[0];
               A1166EvOFunApe1 = H00432_A1166EvOFunApe1[0];
               n1166EvOFunApe1 = H00432_n1166EvOFunApe1[0];
               A1165EvOFunNom2 = H00432_A1165EvOFunNom2[0];
               n1165EvOFunNom2 = H00432_n1165EvOFunNom2[0];
               A1164EvOFunNom1 = H00432_A1164EvOFunNom1[0];
               n1164EvOFunNom1 = H00432_n1164EvOFunNom1[0];
               // GXt_char1 starts from the previous value and is passed by reference.
               // pconcatapenomw fills it from the two names and two surnames, and the result is
               // stored as A1158EvOFunApeN.
               GXt_char1 = A1158EvOFunApeN;
               new pconcatapenomw(context ).execute( ref  A1164EvOFunNom1, ref  A1165EvOFunNom2, ref  A1166EvOFunApe1, ref  A1167EvOFunApe2, ref  GXt_char1) ;
               // The name parts are passed by reference, so their current values are pushed to the
               // client after the call.
               AssignAttri(sPrefix, false, "A1164EvOFunNom1", A1164EvOFunNom1);
               AssignAttri(sPrefix, false, "A1165EvOFunNom2", A1165EvOFunNom2);
               AssignAttri(sPrefix, false, "A1166EvOFunApe1", A1166EvOFunApe1);
               AssignAttri(sPrefix, false, "A1167EvOFunApe2", A1167EvOFunApe2);
               A1158EvOFunApeN = GXt_char1;
               // Repeats the name build for the second person (the EvR fields), storing the result
               // in A1159EvRFunApeN.
               GXt_char1 = A1159EvRFunApeN;
               new pconcatapenomw(context ).execute( ref  A1168EvRFunNom1, ref  A1169EvRFunNom2, ref  A1170EvRFunApe1, ref  A1171EvRFunApe2, ref  GXt_char1) ;
               AssignAttri(sPrefix, false, "A1168EvRFunNom1", A1168EvRFunNom1);
               AssignAttri(sPrefix, false, "A1169EvRFunNom2", A1169EvRFunNom2);
               AssignAttri(sPrefix, false, "A1170EvRFunApe1", A1170EvRFunApe1);
               AssignAttri(sPrefix, false, "A1171EvRFunApe2", A1171EvRFunApe2);
               A1159EvRFunApeN = GXt_char1;
               /* Execute user event: E14432 */
               E14432 ();
               // Advances the cursor. Its status is tested again at the top of the loop.
               pr_default.readNext(0);
            }
            // The flag is 1 only when the cursor ran out of rows (status 101). If the loop stopped
            // because the page was full, it stays 0, and subgridevresult_nextpage reads it to
            // decide whether a next page exists.
            GRIDEVRESULT_nEOF = (short)(((pr_default.getStatus(0) == 101) ? 1 : 0));
            GxWebStd.gx_hidden_field( context, sPrefix+"GRIDEVRESULT_nEOF", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRIDEVRESULT_nEOF), 1, 0, ".", "")));
            // Cursor 0 is closed so the next refresh can run it again.
            pr_default.close(0);
            wbEnd = 13;
            // wbEnd is set to 13 just before WB430 is called to render.
            WB430( ) ;
         }
         bGXsfl_13_Refreshing = true;
      }

      /// <summary>
      /// Writes protected values as hidden fields, each followed by a "gxhash_" field that holds a
      /// signed token built over the value's formatted text. Row-level entries (EVOFUNID, EVOCARID,
      /// EVRFUNID, PUNTAJE) append the row suffix to both the field name and the token prefix, so
      /// each row gets its own token.
      /// </summary>
      protected void send_integrity_lvl_hashes432( )
      {
         GxWebStd.gx_hidden_field( context, sPrefix+"vEVRFUNID", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV51EvRFunId), 9, 0, ",", "")));
         // The token is built over the value formatted with "ZZZZZZZZ9", not over the hidden
         // field's own text. Any check against it has to use that same format.
         GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vEVRFUNID", GetSecureSignedToken( sPrefix, context.localUtil.Format( (decimal)(AV51EvRFunId), "ZZZZZZZZ9"), context));
         GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_EVOFUNID"+"_"+sGXsfl_13_idx, GetSecureSignedToken( sPrefix+sGXsfl_13_idx, context.localUtil.Format( (decimal)(A1156EvOFunId), "ZZZZZZZZ9"), context));
         // EvOCarId uses the four-position mask "ZZZ9", unlike the nine-position mask used for the
         // person identifiers.
         GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_EVOCARID"+"_"+sGXsfl_13_idx, GetSecureSignedToken( sPrefix+sGXsfl_13_idx, context.localUtil.Format( (decimal)(A1160EvOCarId), "ZZZ9"), context));
         GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_EVRFUNID"+"_"+sGXsfl_13_idx, GetSecureSignedToken( sPrefix+sGXsfl_13_idx, context.localUtil.Format( (decimal)(A1157EvRFunId), "ZZZZZZZZ9"), context));
         // Dates are written with DToC using "/" as the separator, and their tokens are built
         // directly from the date values.
         GxWebStd.gx_hidden_field( context, sPrefix+"vEVAUTEDFECING", context.localUtil.DToC( AV76EvAutEDFecIng, 0, "/"));
         GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vEVAUTEDFECING", GetSecureSignedToken( sPrefix, AV76EvAutEDFecIng, context));
         GxWebStd.gx_hidden_field( context, sPrefix+"vEVAUTEHFECING", context.localUtil.DToC( AV77EvAutEHFecIng, 0, "/"));
         GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vEVAUTEHFECING", GetSecureSignedToken( sPrefix, AV77EvAutEHFecIng, context));
         GxWebStd.gx_hidden_field( context, sPrefix+"vEVINGINI", context.localUtil.DToC( AV12EvIngIni, 0, "/"));
         GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vEVINGINI", GetSecureSignedToken( sPrefix, AV12EvIngIni, context));
         GxWebStd.gx_hidden_field( context, sPrefix+"vEVINGFIN", context.localUtil.DToC( AV11EvIngFin, 0, "/"));
         GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vEVINGFIN", GetSecureSignedToken( sPrefix, AV11EvIngFin, context));
         GxWebStd.gx_hidden_field( context, sPrefix+"vEVINCRECOMENDACIONES", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV10EvIncRecomendaciones), 1, 0, ",", "")));
         // The recommendations and follow-up flags are signed as one-digit text using the mask
         // "9".
         GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vEVINCRECOMENDACIONES", GetSecureSignedToken( sPrefix, context.localUtil.Format( (decimal)(AV10EvIncRecomendaciones), "9"), context));
         GxWebStd.gx_hidden_field( context, sPrefix+"vEVCNFECINI", context.localUtil.DToC( AV82EvCNFecIni, 0, "/"));
         GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vEVCNFECINI", GetSecureSignedToken( sPrefix, AV82EvCNFecIni, context));
         GxWebStd.gx_hidden_field( context, sPrefix+"vEVCNFECFIN", context.localUtil.DToC( AV83EvCNFecFin, 0, "/"));
         GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vEVCNFECFIN", GetSecureSignedToken( sPrefix, AV83EvCNFecFin, context));
         GxWebStd.gx_hidden_field( context, sPrefix+"vEVINCSEGUIMIENTO", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV86EvIncSeguimiento), 1, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vEVINCSEGUIMIENTO", GetSecureSignedToken( sPrefix, context.localUtil.Format( (decimal)(AV86EvIncSeguimiento), "9"), context));
         GxWebStd.gx_hidden_field( context, sPrefix+"vEVSEGFECINI", context.localUtil.DToC( AV84EvSegFecIni, 0, "/"));
         GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vEVSEGFECINI", GetSecureSignedToken( sPrefix, AV84EvSegFecIni, context));
         GxWebStd.gx_hidden_field( context, sPrefix+"vEVSEGFECFIN", context.localUtil.DToC( AV85EvSegFecFin, 0, "/"));
         GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vEVSEGFECFIN", GetSecureSignedToken( sPrefix, AV85EvSegFecFin, context));
         // The Puntaje token is built over its formatted text with trailing blanks removed.
         GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vPUNTAJE"+"_"+sGXsfl_13_idx, GetSecureSignedToken( sPrefix+sGXsfl_13_idx, StringUtil.RTrim( context.localUtil.Format( AV68Puntaje, "")), context));
      }

      /// <summary>
      /// Returns the number of pages by rounding the record count divided by the page size upward.
      /// For example, 25 records give 25 % 10 = 5, so the result is 2 + 1 = 3. 20 records give
      /// exactly 2, and 0 records give 0.
      /// </summary>
      protected int subGridevresult_fnc_Pagecount( )
      {
         GRIDEVRESULT_nRecordCount = subGridevresult_fnc_Recordcount( );
         if ( (((int)((GRIDEVRESULT_nRecordCount) % (subGridevresult_fnc_Recordsperpage( ))))==0) )
         {
            // The count divides evenly, so no partial last page is added.
            return (int)(NumberUtil.Int( (long)((decimal)(GRIDEVRESULT_nRecordCount) / (decimal)(subGridevresult_fnc_Recordsperpage( ))))) ;
         }
         return (int)(NumberUtil.Int( (long)((decimal)(GRIDEVRESULT_nRecordCount) / (decimal)(subGridevresult_fnc_Recordsperpage( )))) + 1) ;
      }

      /// <summary>
      /// Runs count cursor 1 with the same dynamic filter values as the grid cursor. It reads the
      /// single total from the first element of the result buffer, stores it in
      /// GRIDEVRESULT_nRecordCount and closes the cursor before returning.
      /// </summary>
      protected int subGridevresult_fnc_Recordcount( )
      {
         pr_default.dynParam(1, new Object[]{ new Object[]{
                                              AV46EvOCarIdFiltro ,
                                              AV48EvOFunIdFiltro ,
                                              AV52EvRFunIdFiltro ,
                                              AV19SdtGlobal.gxTpr_Aplicacion ,
                                              A1160EvOCarId ,
                                              A1156EvOFunId ,
                                              A1157EvRFunId ,
                                              AV51EvRFunId ,
                                              AV60Orden ,
                                              AV41EvId ,
                                              A1148EvId } ,
                                              new int[]{
                                              2, 3, 3, 2, 3, 3, 3, 2, 3, 3
                                              }
         });
         /* Using cursor H00433 */
         pr_default.execute(1, new Object[] {AV41EvId, AV46EvOCarIdFiltro, AV48EvOFunIdFiltro, AV52EvRFunIdFiltro, AV51EvRFunId});
         GRIDEVRESULT_nRecordCount = H00433_AGRIDEVRESULT_nRecordCount[0];
         pr_default.close(1);
         return (int)(GRIDEVRESULT_nRecordCount) ;
      }

      /// <summary>
      /// The page size is fixed at 10. Every page calculation in this class divides by it or takes
      /// a remainder from it.
      /// </summary>
      protected int subGridevresult_fnc_Recordsperpage( )
      {
         return 10 ;
      }

      /// <summary>
      /// Works out the current page from the first record offset. For example, an offset of 20
      /// gives 20 / 10 = 2, plus 1, which is page 3.
      /// </summary>
      protected int subGridevresult_fnc_Currentpage( )
      {
         return (int)(NumberUtil.Int( (long)((decimal)(GRIDEVRESULT_nFirstRecordOnPage) / (decimal)(subGridevresult_fnc_Recordsperpage( )))) + 1) ;
      }

      /// <summary>
      /// Moves to the first page by setting the offset to 0. The grid is refreshed only in
      /// full-Ajax mode, the footer hashes are always sent, and the method always returns 0.
      /// </summary>
      protected short subgridevresult_firstpage( )
      {
         GRIDEVRESULT_nFirstRecordOnPage = 0;
         GxWebStd.gx_hidden_field( context, sPrefix+"GRIDEVRESULT_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRIDEVRESULT_nFirstRecordOnPage), 15, 0, ".", "")));
         if ( this.isFullAjaxMode( ) )
         {
            gxgrGridevresult_refresh( subGridevresult_Rows, AV51EvRFunId, AV60Orden, AV41EvId, AV19SdtGlobal, AV87ArchUpload, AV59modo, AV76EvAutEDFecIng, AV77EvAutEHFecIng, AV12EvIngIni, AV11EvIngFin, AV10EvIncRecomendaciones, AV82EvCNFecIni, AV83EvCNFecFin, AV86EvIncSeguimiento, AV84EvSegFecIni, AV85EvSegFecFin, sPrefix) ;
         }
         send_integrity_footer_hashes( ) ;
         return (short)(0) ;
      }

      /// <summary>
      /// Moves forward one page only when the count is at least one full page and the last refresh
      /// did not reach the end of data. Otherwise it returns 2 and leaves the offset and hidden
      /// field unchanged.
      /// </summary>
      protected short subgridevresult_nextpage( )
      {
         GRIDEVRESULT_nRecordCount = subGridevresult_fnc_Recordcount( );
         if ( ( GRIDEVRESULT_nRecordCount >= subGridevresult_fnc_Recordsperpage( ) ) && ( GRIDEVRESULT_nEOF == 0 ) )
         {
            GRIDEVRESULT_nFirstRecordOnPage = (long)(GRIDEVRESULT_nFirstRecordOnPage+subGridevresult_fnc_Recordsperpage( ));
         }
         else
         {
            return (short)(2) ;
         }
         GxWebStd.gx_hidden_field( context, sPrefix+"GRIDEVRESULT_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRIDEVRESULT_nFirstRecordOnPage), 15, 0, ".", "")));
         // Of the paging methods, only this one also copies the new offset into the grid
         // container's properties.
         GridevresultContainer.AddObjectProperty("GRIDEVRESULT_nFirstRecordOnPage", GRIDEVRESULT_nFirstRecordOnPage);
         if ( this.isFullAjaxMode( ) )
         {
            gxgrGridevresult_refresh( subGridevresult_Rows, AV51EvRFunId, AV60Orden, AV41EvId, AV19SdtGlobal, AV87ArchUpload, AV59modo, AV76EvAutEDFecIng, AV77EvAutEHFecIng, AV12EvIngIni, AV11EvIngFin, AV10EvIncRecomendaciones, AV82EvCNFecIni, AV83EvCNFecFin, AV86EvIncSeguimiento, AV84EvSegFecIni, AV85EvSegFecFin, sPrefix) ;
         }
         send_integrity_footer_hashes( ) ;
         // The return value reads GRIDEVRESULT_nEOF after the optional refresh: 0 means more rows
         // may follow, and 2 means the end was reached.
         return (short)(((GRIDEVRESULT_nEOF==0) ? 0 : 2)) ;
      }

      /// <summary>
      /// Moves back one page only when the offset is at least 10. For example, an offset of 10
      /// becomes 0, while at offset 0 the method returns 2 and changes nothing.
      /// </summary>
      protected short subgridevresult_previouspage( )
      {
         if ( GRIDEVRESULT_nFirstRecordOnPage >= subGridevresult_fnc_Recordsperpage( ) )
         {
            GRIDEVRESULT_nFirstRecordOnPage = (long)(GRIDEVRESULT_nFirstRecordOnPage-subGridevresult_fnc_Recordsperpage( ));
         }
         else
         {
            return (short)(2) ;
         }
         GxWebStd.gx_hidden_field( context, sPrefix+"GRIDEVRESULT_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRIDEVRESULT_nFirstRecordOnPage), 15, 0, ".", "")));
         if ( this.isFullAjaxMode( ) )
         {
            gxgrGridevresult_refresh( subGridevresult_Rows, AV51EvRFunId, AV60Orden, AV41EvId, AV19SdtGlobal, AV87ArchUpload, AV59modo, AV76EvAutEDFecIng, AV77EvAutEHFecIng, AV12EvIngIni, AV11EvIngFin, AV10EvIncRecomendaciones, AV82EvCNFecIni, AV83EvCNFecFin, AV86EvIncSeguimiento, AV84EvSegFecIni, AV85EvSegFecFin, sPrefix) ;
         }
         send_integrity_footer_hashes( ) ;
         return (short)(0) ;
      }

      /// <summary>
      /// Puts the offset at the start of the last page. With 25 records, 25 % 10 = 5, so the offset
      /// is 20. With 30 records, the remainder is 0, so the offset is 30 - 10 = 20. With 10 or
      /// fewer records, including none, the offset is 0.
      /// </summary>
      protected short subgridevresult_lastpage( )
      {
         GRIDEVRESULT_nRecordCount = subGridevresult_fnc_Recordcount( );
         if ( GRIDEVRESULT_nRecordCount > subGridevresult_fnc_Recordsperpage( ) )
         {
            if ( (((int)((GRIDEVRESULT_nRecordCount) % (subGridevresult_fnc_Recordsperpage( ))))==0) )
            {
               GRIDEVRESULT_nFirstRecordOnPage = (long)(GRIDEVRESULT_nRecordCount-subGridevresult_fnc_Recordsperpage( ));
            }
            else
            {
               GRIDEVRESULT_nFirstRecordOnPage = (long)(GRIDEVRESULT_nRecordCount-((int)((GRIDEVRESULT_nRecordCount) % (subGridevresult_fnc_Recordsperpage( )))));
            }
         }
         else
         {
            GRIDEVRESULT_nFirstRecordOnPage = 0;
         }
         GxWebStd.gx_hidden_field( context, sPrefix+"GRIDEVRESULT_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRIDEVRESULT_nFirstRecordOnPage), 15, 0, ".", "")));
         if ( this.isFullAjaxMode( ) )
         {
            gxgrGridevresult_refresh( subGridevresult_Rows, AV51EvRFunId, AV60Orden, AV41EvId, AV19SdtGlobal, AV87ArchUpload, AV59modo, AV76EvAutEDFecIng, AV77EvAutEHFecIng, AV12EvIngIni, AV11EvIngFin, AV10EvIncRecomendaciones, AV82EvCNFecIni, AV83EvCNFecFin, AV86EvIncSeguimiento, AV84EvSegFecIni, AV85EvSegFecFin, sPrefix) ;
         }
         send_integrity_footer_hashes( ) ;
         return (short)(0) ;
      }

      /// <summary>
      /// Sets the offset for a 1-based page number. For example, page 3 gives 10 * 2 = 20, and 0 or
      /// a negative number gives 0. The method always returns 0.
      /// </summary>
      protected int subgridevresult_gotopage( int nPageNo )
      {
         if ( nPageNo > 0 )
         {
            GRIDEVRESULT_nFirstRecordOnPage = (long)(subGridevresult_fnc_Recordsperpage( )*(nPageNo-1));
         }
         else
         {
            GRIDEVRESULT_nFirstRecordOnPage = 0;
         }
         GxWebStd.gx_hidden_field( context, sPrefix+"GRIDEVRESULT_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRIDEVRESULT_nFirstRecordOnPage), 15, 0, ".", "")));
         if ( this.isFullAjaxMode( ) )
         {
            gxgrGridevresult_refresh( subGridevresult_Rows, AV51EvRFunId, AV60Orden, AV41EvId, AV19SdtGlobal, AV87ArchUpload, AV59modo, AV76EvAutEDFecIng, AV77EvAutEHFecIng, AV12EvIngIni, AV11EvIngFin, AV10EvIncRecomendaciones, AV82EvCNFecIni, AV83EvCNFecFin, AV86EvIncSeguimiento, AV84EvSegFecIni, AV85EvSegFecFin, sPrefix) ;
         }
         send_integrity_footer_hashes( ) ;
         return (int)(0) ;
      }

      /// <summary>
      /// Clears the context error code and disables the Puntaje, Sinevaluar, Amedioevaluar,
      /// Evaluados and Total inputs, sending each Enabled value of 0 to the client.
      /// </summary>
      protected void before_start_formulas( )
      {
         context.Gx_err = 0;
         edtavPuntaje_Enabled = 0;
         // Puntaje is a column of grid 13, and its final argument is the opposite of
         // bGXsfl_13_Refreshing. The other four calls pass true.
         AssignProp(sPrefix, false, edtavPuntaje_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavPuntaje_Enabled), 5, 0), !bGXsfl_13_Refreshing);
         edtavSinevaluar_Enabled = 0;
         AssignProp(sPrefix, false, edtavSinevaluar_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavSinevaluar_Enabled), 5, 0), true);
         edtavAmedioevaluar_Enabled = 0;
         AssignProp(sPrefix, false, edtavAmedioevaluar_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavAmedioevaluar_Enabled), 5, 0), true);
         edtavEvaluados_Enabled = 0;
         AssignProp(sPrefix, false, edtavEvaluados_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavEvaluados_Enabled), 5, 0), true);
         edtavTotal_Enabled = 0;
         AssignProp(sPrefix, false, edtavTotal_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavTotal_Enabled), 5, 0), true);
         // Runs after all Enabled values are set, so fix_multi_value_controls sees the disabled
         // state.
         fix_multi_value_controls( ) ;
      }

   }

}
