/*
 * Rebuilds the rows of the Grdmarcas grid, tracks which page of it is shown and writes the hidden
 * fields and signed tokens that accompany each response. RF542 clears and reloads the grid: it
 * resets the row index, sends the container's display properties, fixes the start offset when the
 * last page was asked for, and runs the load event E15542, retrying from the first page if that
 * load produced no row while records exist. send_integrity_lvl_hashes542 pairs page variables with
 * gxhash_ tokens, some of them per row through the current row suffix. The paging helpers share
 * GRDMARCAS_nFirstRecordOnPage, subGrdmarcas_Islastpage and GRDMARCAS_nEOF with RF542; each writes
 * the new offset to a hidden field, reloads the grid through gxgrGrdmarcas_refresh only in full
 * Ajax mode, then sends the footer hashes.
 */
using System.Drawing.Printing;
using System.Web;
using System.Web.UI;
using System.Web.SessionState;
using GeneXus.Data;
using GeneXus.Application;
using GeneXus.Images;
using GeneXus.WebControls;
using GeneXus.Metadata;
using GeneXus.Utils;
using GeneXus.Procedure;
using GeneXus.Http;
using GeneXus.Security;
namespace GeneXus.Programs {
	public partial class marcasdiasup : GXDataArea, IRequiresSessionState
	{
		/// <summary>
		/// Runs a full grid refresh: prepare controls, run E14542, set up the first row and
		/// container properties, compute the start offset, then load rows through E15542 and render
		/// with WB540 unless a redirect or user return is pending.
		/// </summary>
		protected void RF542( )
		{
			// Formulas are initialized and multi-value controls cleared before any row is built,
			// so values from an earlier pass do not leak into the new rows.
			initialize_formulas( ) ;
			clear_multi_value_controls();
			if ( isAjaxCallMode( ) )
			{
				// Only Ajax calls clear existing rows, so the response carries just the rows
				// loaded now rather than appending them to the ones already sent.
				GrdmarcasContainer.ClearRows();
			}
			wbStart = 32;
			/* Execute user event: E14542 */
			E14542 ();
			// The row index restarts at 1 and is turned into a four-digit, zero-padded text, e.g.
			// 1 becomes "0001"; that text is the suffix of per-row control names and of the
			// row-level hash fields.
			nGXsfl_32_idx = 1;
			sGXsfl_32_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_32_idx), 4, 0), 4, "0");
			SubsflControlProps_322( ) ;
			bGXsfl_32_Refreshing = true;
			// Display settings are attached to the grid container each refresh; numbers are
			// trimmed text, so Cellpadding 1 is sent as "1".
			GrdmarcasContainer.AddObjectProperty("GridName", "Grdmarcas");
			GrdmarcasContainer.AddObjectProperty("CmpContext", "");
			GrdmarcasContainer.AddObjectProperty("InMasterPage", "false");
			GrdmarcasContainer.AddObjectProperty("Class", "Grid");
			GrdmarcasContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
			GrdmarcasContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
			GrdmarcasContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdmarcas_Backcolorstyle), 1, 0, ".", "")));
			GrdmarcasContainer.AddObjectProperty("Sortable", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdmarcas_Sortable), 1, 0, ".", "")));
			// Page size comes from subGrdmarcas_fnc_Recordsperpage, which is fixed at 15.
			GrdmarcasContainer.PageSize = subGrdmarcas_fnc_Recordsperpage( );
			// When the last page was requested, the start offset is the record count minus one
			// page; with 40 records the offset becomes 40 - 15 = 25, showing records 26 to 40.
			if ( subGrdmarcas_Islastpage != 0 )
			{
				GRDMARCAS_nFirstRecordOnPage = (long)(subGrdmarcas_fnc_Recordcount( )-subGrdmarcas_fnc_Recordsperpage( ));
				// The new offset is written both as a hidden field, with up to 15 digits and "."
				// as separator, and as a container property, so the next paging request starts
				// from it.
				GxWebStd.gx_hidden_field( context, "GRDMARCAS_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRDMARCAS_nFirstRecordOnPage), 15, 0, ".", "")));
				GrdmarcasContainer.AddObjectProperty("GRDMARCAS_nFirstRecordOnPage", GRDMARCAS_nFirstRecordOnPage);
			}
			// The refreshing flag is raised only while fix_multi_value_controls runs and is
			// lowered again right after it.
			gxdyncontrolsrefreshing = true;
			fix_multi_value_controls( ) ;
			gxdyncontrolsrefreshing = false;
			// Rows are loaded and rendered only when no redirect is pending and nUserReturn is not
			// 1.
			if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
			{
				SubsflControlProps_322( ) ;
				/* Execute user event: E15542 */
				E15542 ();
				// If records were counted but the row index is still 1 after E15542, the page came
				// out empty, for example because the offset lies past the end; the grid moves to
				// the first page and loads once more.
				if ( ( GRDMARCAS_nGridOutOfScope == 0 ) && ( GRDMARCAS_nCurrentRecord > 0 ) )
				{
					if ( nGXsfl_32_idx == 1 )
					{
						// Setting the out-of-scope flag to 1 and the current record to 0 makes
						// this retry condition false afterwards.
						GRDMARCAS_nCurrentRecord = 0;
						GRDMARCAS_nGridOutOfScope = 1;
						subgrdmarcas_firstpage( ) ;
						/* Execute user event: E15542 */
						E15542 ();
					}
				}
				// wbEnd marks the end of the grid block before WB540 renders it.
				wbEnd = 32;
				WB540( ) ;
			}
			bGXsfl_32_Refreshing = true;
		}

		/// <summary>
		/// Writes each page variable as a hidden field next to a gxhash_ companion built by
		/// GetSecureSignedToken over the value formatted with a picture; e.g. AV87JornadaMultiple
		/// is formatted with "9" before signing, so the token follows that text, not the raw
		/// number.
		/// </summary>
		protected void send_integrity_lvl_hashes542( )
		{
			// These value fields use "," as decimal separator, unlike the "." used for the paging
			// offset field.
			GxWebStd.gx_hidden_field( context, "vJORNADAMULTIPLE", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV87JornadaMultiple), 1, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "gxhash_vJORNADAMULTIPLE", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV87JornadaMultiple), "9"), context));
			GxWebStd.gx_boolean_hidden_field( context, "vHAYORDEN", AV70hayOrden);
			GxWebStd.gx_hidden_field( context, "gxhash_vHAYORDEN", GetSecureSignedToken( "", AV70hayOrden, context));
			GxWebStd.gx_hidden_field( context, "vXCONCEPTOS", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV146xConceptos), 4, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "gxhash_vXCONCEPTOS", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV146xConceptos), "ZZZ9"), context));
			// Structured variables are sent as an attribute of the Ajax response during Ajax
			// requests and as a hidden serialized value otherwise; either way a hash of the whole
			// object follows.
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vSDTMARCASDIAFILTROS", AV23SDTMarcasDiaFiltros);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vSDTMARCASDIAFILTROS", AV23SDTMarcasDiaFiltros);
			}
			GxWebStd.gx_hidden_field( context, "gxhash_vSDTMARCASDIAFILTROS", GetSecureSignedToken( "", AV23SDTMarcasDiaFiltros, context));
			GxWebStd.gx_hidden_field( context, "vGHID", StringUtil.RTrim( AV58GHId));
			GxWebStd.gx_hidden_field( context, "gxhash_vGHID", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV58GHId, "@!")), context));
			GxWebStd.gx_hidden_field( context, "vTRAID", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV141TraId), 3, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "gxhash_vTRAID", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV141TraId), "ZZ9"), context));
			GxWebStd.gx_hidden_field( context, "vERROR", StringUtil.RTrim( AV42error));
			GxWebStd.gx_hidden_field( context, "gxhash_vERROR", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV42error, "")), context));
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vSDTGLOBAL", AV22SdtGlobal);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vSDTGLOBAL", AV22SdtGlobal);
			}
			GxWebStd.gx_hidden_field( context, "gxhash_vSDTGLOBAL", GetSecureSignedToken( "", AV22SdtGlobal, context));
			GxWebStd.gx_hidden_field( context, "vFUNAID", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV7funaid), 4, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "gxhash_vFUNAID", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV7funaid), "ZZZ9"), context));
			GxWebStd.gx_boolean_hidden_field( context, "vPAR", AV121par);
			GxWebStd.gx_hidden_field( context, "gxhash_vPAR", GetSecureSignedToken( "", AV121par, context));
			GxWebStd.gx_hidden_field( context, "vMARFECHA", context.localUtil.DToC( AV93MarFecha, 0, "/"));
			GxWebStd.gx_hidden_field( context, "gxhash_vMARFECHA", GetSecureSignedToken( "", AV93MarFecha, context));
			// Row-level tokens pass the current row suffix both into the field name and into
			// GetSecureSignedToken, so row "0001" gets gxhash_vMARHING1_0001; only the token is
			// written here, no value field, and it uses whatever row index is current when this
			// runs.
			GxWebStd.gx_hidden_field( context, "gxhash_vMARHING1_"+sGXsfl_32_idx, GetSecureSignedToken( sGXsfl_32_idx, context.localUtil.Format( AV95MarHIng1, "ZZ.ZZ"), context));
			GxWebStd.gx_hidden_field( context, "gxhash_vMARHING1IMPORTADO_"+sGXsfl_32_idx, GetSecureSignedToken( sGXsfl_32_idx, context.localUtil.Format( AV98MarHIng1Importado, "Z9.99"), context));
			GxWebStd.gx_hidden_field( context, "gxhash_vMARHING2_"+sGXsfl_32_idx, GetSecureSignedToken( sGXsfl_32_idx, context.localUtil.Format( AV100MarHIng2, "ZZ.ZZ"), context));
			GxWebStd.gx_hidden_field( context, "gxhash_vMARHING2IMPORTADO_"+sGXsfl_32_idx, GetSecureSignedToken( sGXsfl_32_idx, context.localUtil.Format( AV103MarHIng2Importado, "Z9.99"), context));
			GxWebStd.gx_hidden_field( context, "gxhash_vMARHSAL1_"+sGXsfl_32_idx, GetSecureSignedToken( sGXsfl_32_idx, context.localUtil.Format( AV105MarHSal1, "ZZ.ZZ"), context));
			GxWebStd.gx_hidden_field( context, "gxhash_vMARHSAL1IMPORTADO_"+sGXsfl_32_idx, GetSecureSignedToken( sGXsfl_32_idx, context.localUtil.Format( AV108MarHSal1Importado, "Z9.99"), context));
			GxWebStd.gx_hidden_field( context, "gxhash_vMARHSAL2_"+sGXsfl_32_idx, GetSecureSignedToken( sGXsfl_32_idx, context.localUtil.Format( AV110MarHSal2, "ZZ.ZZ"), context));
			GxWebStd.gx_hidden_field( context, "gxhash_vMARHSAL2IMPORTADO_"+sGXsfl_32_idx, GetSecureSignedToken( sGXsfl_32_idx, context.localUtil.Format( AV113MarHSal2Importado, "Z9.99"), context));
			GxWebStd.gx_hidden_field( context, "gxhash_vHMIDC_"+sGXsfl_32_idx, GetSecureSignedToken( sGXsfl_32_idx, context.localUtil.Format( (decimal)(AV86HMIdC), "ZZZZ"), context));
			GxWebStd.gx_hidden_field( context, "gxhash_vHMHING1C_"+sGXsfl_32_idx, GetSecureSignedToken( sGXsfl_32_idx, context.localUtil.Format( AV74HMHIng1C, "ZZ.ZZ"), context));
			GxWebStd.gx_hidden_field( context, "gxhash_vHMHSAL1C_"+sGXsfl_32_idx, GetSecureSignedToken( sGXsfl_32_idx, context.localUtil.Format( AV80HMHSal1C, "ZZ.ZZ"), context));
			GxWebStd.gx_hidden_field( context, "gxhash_vHMHING2C_"+sGXsfl_32_idx, GetSecureSignedToken( sGXsfl_32_idx, context.localUtil.Format( AV77HMHIng2C, "ZZ.ZZ"), context));
			GxWebStd.gx_hidden_field( context, "gxhash_vHMHSAL2C_"+sGXsfl_32_idx, GetSecureSignedToken( sGXsfl_32_idx, context.localUtil.Format( AV83HMHSal2C, "ZZ.ZZ"), context));
			GxWebStd.gx_hidden_field( context, "gxhash_vCROHSEXTRASC_"+sGXsfl_32_idx, GetSecureSignedToken( sGXsfl_32_idx, context.localUtil.Format( AV37CroHsExtrasC, "ZZ.ZZ"), context));
			GxWebStd.gx_hidden_field( context, "gxhash_vCROCCIDC_"+sGXsfl_32_idx, GetSecureSignedToken( sGXsfl_32_idx, StringUtil.RTrim( context.localUtil.Format( AV35CroCCIdC, "ZZZZZZZZZZZ9")), context));
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vSDTCRONOGRAMA", AV20SDTCronograma);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vSDTCRONOGRAMA", AV20SDTCronograma);
			}
			GxWebStd.gx_hidden_field( context, "gxhash_vSDTCRONOGRAMA", GetSecureSignedToken( "", AV20SDTCronograma, context));
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vSDTCALCULOHORAS", AV19sdtCalculoHoras);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vSDTCALCULOHORAS", AV19sdtCalculoHoras);
			}
			GxWebStd.gx_hidden_field( context, "gxhash_vSDTCALCULOHORAS", GetSecureSignedToken( "", AV19sdtCalculoHoras, context));
			// Lists are signed with an empty picture after right-trimming the formatted text.
			GxWebStd.gx_hidden_field( context, "gxhash_vLSTCONCEPTOS_"+sGXsfl_32_idx, GetSecureSignedToken( sGXsfl_32_idx, StringUtil.RTrim( context.localUtil.Format( AV89lstConceptos, "")), context));
			GxWebStd.gx_hidden_field( context, "vMAROMISION", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV148MarOmision), 1, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "gxhash_vMAROMISION", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV148MarOmision), "9"), context));
			GxWebStd.gx_hidden_field( context, "vMARDFH", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV147MarDFH), 1, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "gxhash_vMARDFH", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV147MarDFH), "9"), context));
			GxWebStd.gx_hidden_field( context, "gxhash_vLSTERRORESAVISOS_"+sGXsfl_32_idx, GetSecureSignedToken( sGXsfl_32_idx, StringUtil.RTrim( context.localUtil.Format( AV90lstErroresAvisos, "")), context));
			GxWebStd.gx_hidden_field( context, "vSINCRO", StringUtil.RTrim( AV135Sincro));
			GxWebStd.gx_hidden_field( context, "gxhash_vSINCRO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV135Sincro, "")), context));
			GxWebStd.gx_hidden_field( context, "vHAY", StringUtil.RTrim( AV65Hay));
			GxWebStd.gx_hidden_field( context, "gxhash_vHAY", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV65Hay, "")), context));
			// Dates are written with DToC using "/" as separator, while the token is taken from
			// the date value itself.
			GxWebStd.gx_hidden_field( context, "vFECHACIERRE", context.localUtil.DToC( AV47FechaCierre, 0, "/"));
			GxWebStd.gx_hidden_field( context, "gxhash_vFECHACIERRE", GetSecureSignedToken( "", AV47FechaCierre, context));
			GxWebStd.gx_hidden_field( context, "gxhash_vFUNAPENOM_"+sGXsfl_32_idx, GetSecureSignedToken( sGXsfl_32_idx, StringUtil.RTrim( context.localUtil.Format( AV48FunApeNom, "")), context));
			GxWebStd.gx_hidden_field( context, "gxhash_vGHIDFUN_"+sGXsfl_32_idx, GetSecureSignedToken( sGXsfl_32_idx, StringUtil.RTrim( context.localUtil.Format( AV61GHIdFun, "@!")), context));
			GxWebStd.gx_hidden_field( context, "gxhash_vGHDESCFUN_"+sGXsfl_32_idx, GetSecureSignedToken( sGXsfl_32_idx, StringUtil.RTrim( context.localUtil.Format( AV57GHDescFun, "")), context));
		}

		/// <summary>
		/// Always returns -1 instead of a page count; no total is computed here.
		/// </summary>
		protected int subGrdmarcas_fnc_Pagecount( )
		{
			return -1 ;
		}

		/// <summary>
		/// A stored count of 0 stands for an unknown total, so the count is estimated as the offset
		/// plus one; with offset 30 and no stored count this returns 31.
		/// </summary>
		protected int subGrdmarcas_fnc_Recordcount( )
		{
			return (int)((subGrdmarcas_Recordcount==0) ? (GRDMARCAS_nFirstRecordOnPage+1) : subGrdmarcas_Recordcount) ;
		}

		/// <summary>
		/// Fixed page size used by every offset computation in this file.
		/// </summary>
		protected int subGrdmarcas_fnc_Recordsperpage( )
		{
			return 15 ;
		}

		/// <summary>
		/// On the last page the result is the record count divided by 15, plus one if there is a
		/// remainder, truncated by the int cast: 40 records give 2.67 + 1, so 3, and 45 give 3.
		/// Otherwise it is floor(offset / 15) + 1, so offset 30 gives page 3.
		/// </summary>
		protected int subGrdmarcas_fnc_Currentpage( )
		{
			return (int)((subGrdmarcas_Islastpage==1) ? (subGrdmarcas_fnc_Recordcount()/ (decimal)(subGrdmarcas_fnc_Recordsperpage( )))+((subGrdmarcas_fnc_Recordcount() % subGrdmarcas_fnc_Recordsperpage( )==0) ? 0 : 1) : (decimal)(NumberUtil.Int( (long)(GRDMARCAS_nFirstRecordOnPage/ (decimal)(subGrdmarcas_fnc_Recordsperpage( ))))+1)) ;
		}

		/// <summary>
		/// Moves to the first page by setting the offset to 0; RF542 also calls this when a load
		/// produced no rows. Always returns 0.
		/// </summary>
		protected short subgrdmarcas_firstpage( )
		{
			GRDMARCAS_nFirstRecordOnPage = 0;
			GxWebStd.gx_hidden_field( context, "GRDMARCAS_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRDMARCAS_nFirstRecordOnPage), 15, 0, ".", "")));
			if ( isFullAjaxMode( ) )
			{
				// The grid is reloaded here only in full Ajax mode, passing the current values of
				// every variable and attribute the refresh needs; in other modes only the offset
				// and footer hashes are sent.
				gxgrGrdmarcas_refresh( subGrdmarcas_Rows, AV46Fecha, AV87JornadaMultiple, AV70hayOrden, AV146xConceptos, AV23SDTMarcasDiaFiltros, AV58GHId, AV141TraId, AV42error, AV22SdtGlobal, AV7funaid, A780MarFecha, A81FunId, A1107MarNroJorn, A781MarHIng1, A782MarHSal1, A783MarHIng2, A784MarHSal2, A1120MMarcas, A1427MarHIng1Im, A1429MarHIng2Im, A1428MarHSal1Im, A1430MarHSal2Im, A1431MarObs2, A1525MarOmision, A1524MarDFH, AV121par, AV115MarNroJornada, AV51FunId, AV93MarFecha, AV95MarHIng1, AV98MarHIng1Importado, AV100MarHIng2, AV103MarHIng2Importado, AV105MarHSal1, AV108MarHSal1Importado, AV110MarHSal2, AV113MarHSal2Importado, AV85HMId, AV86HMIdC, AV73HMHIng1, AV74HMHIng1C, AV79HMHSal1, AV80HMHSal1C, AV76HMHIng2, AV77HMHIng2C, AV82HMHSal2, AV83HMHSal2C, AV36CroHsExtras, AV37CroHsExtrasC, AV34CroCCId, AV35CroCCIdC, AV20SDTCronograma, A385HMId, A629HMFormula, A642HMConHNor, AV19sdtCalculoHoras, A1511HMReqSupN, AV89lstConceptos, A644HMConHExtr, A1514HMReqSupHE, A646HMConHNoc, A1513HMReqSupNo, A648HMConHENoc, A1515HMReqSupHN, A650HMConJorna, A1512HMReqSupJo, A652HMConDiaFa, A1516HMReqSupDF, A654HMConHsFal, A1517HMReqSupHF, A656HMConCLT, A1518HMReqSupCL, A658HMConMLT, A1519HMReqSupHL, A1319HMConDPT, A1521HMReqSupDP, A1320HMConHDE, A1520HMReqSupHD, A1507HMConOmisi, AV148MarOmision, A1522HMReqSupCO, A1508HMConDFH, AV147MarDFH, A1523HMReqSupCM, AV90lstErroresAvisos, AV135Sincro, AV65Hay, AV47FechaCierre) ;
			}
			send_integrity_footer_hashes( ) ;
			return (short)(0) ;
		}

		/// <summary>
		/// Advances the offset by one page while GRDMARCAS_nEOF is 0, e.g. from 15 to 30; once EOF
		/// is set the offset stays put and the method returns 2 instead of 0.
		/// </summary>
		protected short subgrdmarcas_nextpage( )
		{
			if ( GRDMARCAS_nEOF == 0 )
			{
				GRDMARCAS_nFirstRecordOnPage = (long)(GRDMARCAS_nFirstRecordOnPage+subGrdmarcas_fnc_Recordsperpage( ));
			}
			GxWebStd.gx_hidden_field( context, "GRDMARCAS_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRDMARCAS_nFirstRecordOnPage), 15, 0, ".", "")));
			// Unlike the other moves, the next-page offset is also set as a container property.
			GrdmarcasContainer.AddObjectProperty("GRDMARCAS_nFirstRecordOnPage", GRDMARCAS_nFirstRecordOnPage);
			if ( isFullAjaxMode( ) )
			{
				gxgrGrdmarcas_refresh( subGrdmarcas_Rows, AV46Fecha, AV87JornadaMultiple, AV70hayOrden, AV146xConceptos, AV23SDTMarcasDiaFiltros, AV58GHId, AV141TraId, AV42error, AV22SdtGlobal, AV7funaid, A780MarFecha, A81FunId, A1107MarNroJorn, A781MarHIng1, A782MarHSal1, A783MarHIng2, A784MarHSal2, A1120MMarcas, A1427MarHIng1Im, A1429MarHIng2Im, A1428MarHSal1Im, A1430MarHSal2Im, A1431MarObs2, A1525MarOmision, A1524MarDFH, AV121par, AV115MarNroJornada, AV51FunId, AV93MarFecha, AV95MarHIng1, AV98MarHIng1Importado, AV100MarHIng2, AV103MarHIng2Importado, AV105MarHSal1, AV108MarHSal1Importado, AV110MarHSal2, AV113MarHSal2Importado, AV85HMId, AV86HMIdC, AV73HMHIng1, AV74HMHIng1C, AV79HMHSal1, AV80HMHSal1C, AV76HMHIng2, AV77HMHIng2C, AV82HMHSal2, AV83HMHSal2C, AV36CroHsExtras, AV37CroHsExtrasC, AV34CroCCId, AV35CroCCIdC, AV20SDTCronograma, A385HMId, A629HMFormula, A642HMConHNor, AV19sdtCalculoHoras, A1511HMReqSupN, AV89lstConceptos, A644HMConHExtr, A1514HMReqSupHE, A646HMConHNoc, A1513HMReqSupNo, A648HMConHENoc, A1515HMReqSupHN, A650HMConJorna, A1512HMReqSupJo, A652HMConDiaFa, A1516HMReqSupDF, A654HMConHsFal, A1517HMReqSupHF, A656HMConCLT, A1518HMReqSupCL, A658HMConMLT, A1519HMReqSupHL, A1319HMConDPT, A1521HMReqSupDP, A1320HMConHDE, A1520HMReqSupHD, A1507HMConOmisi, AV148MarOmision, A1522HMReqSupCO, A1508HMConDFH, AV147MarDFH, A1523HMReqSupCM, AV90lstErroresAvisos, AV135Sincro, AV65Hay, AV47FechaCierre) ;
			}
			send_integrity_footer_hashes( ) ;
			return (short)((GRDMARCAS_nEOF==0) ? 0 : 2) ;
		}

		/// <summary>
		/// Steps back one page only when the offset is at least 15, e.g. 30 becomes 15; with offset
		/// 10 it returns 2 at once, without writing the hidden field, reloading or sending footer
		/// hashes.
		/// </summary>
		protected short subgrdmarcas_previouspage( )
		{
			if ( GRDMARCAS_nFirstRecordOnPage >= subGrdmarcas_fnc_Recordsperpage( ) )
			{
				GRDMARCAS_nFirstRecordOnPage = (long)(GRDMARCAS_nFirstRecordOnPage-subGrdmarcas_fnc_Recordsperpage( ));
			}
			else
			{
				return (short)(2) ;
			}
			GxWebStd.gx_hidden_field( context, "GRDMARCAS_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRDMARCAS_nFirstRecordOnPage), 15, 0, ".", "")));
			if ( isFullAjaxMode( ) )
			{
				gxgrGrdmarcas_refresh( subGrdmarcas_Rows, AV46Fecha, AV87JornadaMultiple, AV70hayOrden, AV146xConceptos, AV23SDTMarcasDiaFiltros, AV58GHId, AV141TraId, AV42error, AV22SdtGlobal, AV7funaid, A780MarFecha, A81FunId, A1107MarNroJorn, A781MarHIng1, A782MarHSal1, A783MarHIng2, A784MarHSal2, A1120MMarcas, A1427MarHIng1Im, A1429MarHIng2Im, A1428MarHSal1Im, A1430MarHSal2Im, A1431MarObs2, A1525MarOmision, A1524MarDFH, AV121par, AV115MarNroJornada, AV51FunId, AV93MarFecha, AV95MarHIng1, AV98MarHIng1Importado, AV100MarHIng2, AV103MarHIng2Importado, AV105MarHSal1, AV108MarHSal1Importado, AV110MarHSal2, AV113MarHSal2Importado, AV85HMId, AV86HMIdC, AV73HMHIng1, AV74HMHIng1C, AV79HMHSal1, AV80HMHSal1C, AV76HMHIng2, AV77HMHIng2C, AV82HMHSal2, AV83HMHSal2C, AV36CroHsExtras, AV37CroHsExtrasC, AV34CroCCId, AV35CroCCIdC, AV20SDTCronograma, A385HMId, A629HMFormula, A642HMConHNor, AV19sdtCalculoHoras, A1511HMReqSupN, AV89lstConceptos, A644HMConHExtr, A1514HMReqSupHE, A646HMConHNoc, A1513HMReqSupNo, A648HMConHENoc, A1515HMReqSupHN, A650HMConJorna, A1512HMReqSupJo, A652HMConDiaFa, A1516HMReqSupDF, A654HMConHsFal, A1517HMReqSupHF, A656HMConCLT, A1518HMReqSupCL, A658HMConMLT, A1519HMReqSupHL, A1319HMConDPT, A1521HMReqSupDP, A1320HMConHDE, A1520HMReqSupHD, A1507HMConOmisi, AV148MarOmision, A1522HMReqSupCO, A1508HMConDFH, AV147MarDFH, A1523HMReqSupCM, AV90lstErroresAvisos, AV135Sincro, AV65Hay, AV47FechaCierre) ;
			}
			send_integrity_footer_hashes( ) ;
			return (short)(0) ;
		}

		/// <summary>
		/// Only raises the last-page flag; the actual offset is computed later in RF542 from the
		/// record count. Always returns 0.
		/// </summary>
		protected short subgrdmarcas_lastpage( )
		{
			subGrdmarcas_Islastpage = 1;
			if ( isFullAjaxMode( ) )
			{
				gxgrGrdmarcas_refresh( subGrdmarcas_Rows, AV46Fecha, AV87JornadaMultiple, AV70hayOrden, AV146xConceptos, AV23SDTMarcasDiaFiltros, AV58GHId, AV141TraId, AV42error, AV22SdtGlobal, AV7funaid, A780MarFecha, A81FunId, A1107MarNroJorn, A781MarHIng1, A782MarHSal1, A783MarHIng2, A784MarHSal2, A1120MMarcas, A1427MarHIng1Im, A1429MarHIng2Im, A1428MarHSal1Im, A1430MarHSal2Im, A1431MarObs2, A1525MarOmision, A1524MarDFH, AV121par, AV115MarNroJornada, AV51FunId, AV93MarFecha, AV95MarHIng1, AV98MarHIng1Importado, AV100MarHIng2, AV103MarHIng2Importado, AV105MarHSal1, AV108MarHSal1Importado, AV110MarHSal2, AV113MarHSal2Importado, AV85HMId, AV86HMIdC, AV73HMHIng1, AV74HMHIng1C, AV79HMHSal1, AV80HMHSal1C, AV76HMHIng2, AV77HMHIng2C, AV82HMHSal2, AV83HMHSal2C, AV36CroHsExtras, AV37CroHsExtrasC, AV34CroCCId, AV35CroCCIdC, AV20SDTCronograma, A385HMId, A629HMFormula, A642HMConHNor, AV19sdtCalculoHoras, A1511HMReqSupN, AV89lstConceptos, A644HMConHExtr, A1514HMReqSupHE, A646HMConHNoc, A1513HMReqSupNo, A648HMConHENoc, A1515HMReqSupHN, A650HMConJorna, A1512HMReqSupJo, A652HMConDiaFa, A1516HMReqSupDF, A654HMConHsFal, A1517HMReqSupHF, A656HMConCLT, A1518HMReqSupCL, A658HMConMLT, A1519HMReqSupHL, A1319HMConDPT, A1521HMReqSupDP, A1320HMConHDE, A1520HMReqSupHD, A1507HMConOmisi, AV148MarOmision, A1522HMReqSupCO, A1508HMConDFH, AV147MarDFH, A1523HMReqSupCM, AV90lstErroresAvisos, AV135Sincro, AV65Hay, AV47FechaCierre) ;
			}
			// Footer hashes are sent after every completed page move so the response carries them
			// along with the new offset.
			send_integrity_footer_hashes( ) ;
			return (short)(0) ;
		}

	}
}
