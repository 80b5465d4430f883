/*
 * Prepares a web page that lists plan records from an in-memory collection
 * (AV14SDTPlanLicenciaGrid) in a paged grid. At startup it makes the grid's display columns
 * read-only on the client. It writes page variables into hidden fields, each paired with a signed
 * token. The paging methods move GRID_nFirstRecordOnPage by the page size and store it in a hidden
 * field. In full Ajax mode they then refresh the grid with the page's complete state, and in every
 * case they finish by sending the footer hashes.
 */
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Web.Security;
using System.Xml.Serialization;
namespace GeneXus.Programs
{
	public partial class planlicencia : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Runs before the page formulas: it records the program name, clears the error code and
		/// locks each grid column. Each lock sets a control's Enabled value to 0 and then pushes
		/// that value to the client through AssignProp, formatted as a trimmed number of up to 5
		/// digits.
		/// </summary>
		protected void before_start_formulas( )
		{
			AV114Pgmname = "PlanLicencia";
			// Resetting the error code here keeps an error left over from earlier processing from
			// carrying into this request.
			context.Gx_err = 0;
			edtavCtlcalferdsc_Enabled = 0;
			AssignProp("", false, edtavCtlcalferdsc_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlcalferdsc_Enabled), 5, 0), !bGXsfl_65_Refreshing);
			edtavCtltlicdesgrid_Enabled = 0;
			AssignProp("", false, edtavCtltlicdesgrid_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtltlicdesgrid_Enabled), 5, 0), !bGXsfl_65_Refreshing);
			edtavCtltotaldias_Enabled = 0;
			AssignProp("", false, edtavCtltotaldias_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtltotaldias_Enabled), 5, 0), !bGXsfl_65_Refreshing);
			edtavCtlplidiase_Enabled = 0;
			AssignProp("", false, edtavCtlplidiase_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlplidiase_Enabled), 5, 0), !bGXsfl_65_Refreshing);
			edtavCtlplifecinicio_Enabled = 0;
			AssignProp("", false, edtavCtlplifecinicio_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlplifecinicio_Enabled), 5, 0), !bGXsfl_65_Refreshing);
			edtavCtlplifecfin_Enabled = 0;
			AssignProp("", false, edtavCtlplifecfin_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlplifecfin_Enabled), 5, 0), !bGXsfl_65_Refreshing);
			edtavCtlplifecreintegro_Enabled = 0;
			AssignProp("", false, edtavCtlplifecreintegro_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlplifecreintegro_Enabled), 5, 0), !bGXsfl_65_Refreshing);
			cmbavCtlpliestado.Enabled = 0;
			AssignProp("", false, cmbavCtlpliestado_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavCtlpliestado.Enabled), 5, 0), !bGXsfl_65_Refreshing);
			chkavCtlpliaceptada.Enabled = 0;
			AssignProp("", false, chkavCtlpliaceptada_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkavCtlpliaceptada.Enabled), 5, 0), !bGXsfl_65_Refreshing);
			edtavCtlfunid_Enabled = 0;
			AssignProp("", false, edtavCtlfunid_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlfunid_Enabled), 5, 0), !bGXsfl_65_Refreshing);
			edtavCtlfunal_Enabled = 0;
			AssignProp("", false, edtavCtlfunal_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlfunal_Enabled), 5, 0), !bGXsfl_65_Refreshing);
			edtavCtlplicorrel_Enabled = 0;
			AssignProp("", false, edtavCtlplicorrel_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlplicorrel_Enabled), 5, 0), !bGXsfl_65_Refreshing);
			// These two calls run only after every column's Enabled value has been set to 0 and
			// sent to the client.
			GXVvTLICIDF_html3W2( ) ;
			fix_multi_value_controls( ) ;
		}

		/// <summary>
		/// Writes each page variable as a hidden field and adds a companion gxhash_ field holding
		/// GetSecureSignedToken over the same value. The token is built from the value formatted
		/// with its own picture, for example "ZZZ9" for four-digit numbers and "@!" for some
		/// strings. If a variable's length or picture changes, its value line and its token line
		/// must change together.
		/// </summary>
		protected void send_integrity_lvl_hashes3W2( )
		{
			GxWebStd.gx_hidden_field( context, "vANIOHABILITADO", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV22anioHabilitado), 4, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "gxhash_vANIOHABILITADO", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV22anioHabilitado), "ZZZ9"), context));
			GxWebStd.gx_hidden_field( context, "vANIOCERRADO", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV20anioCerrado), 4, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "gxhash_vANIOCERRADO", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV20anioCerrado), "ZZZ9"), context));
			GxWebStd.gx_hidden_field( context, "vFUNAID", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV7FunAId), 4, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "gxhash_vFUNAID", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV7FunAId), "ZZZ9"), context));
			GxWebStd.gx_hidden_field( context, "vOCULTAFECHAREINTEGRO", StringUtil.RTrim( AV97OcultaFechaReintegro));
			GxWebStd.gx_hidden_field( context, "gxhash_vOCULTAFECHAREINTEGRO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV97OcultaFechaReintegro, "")), context));
			GxWebStd.gx_hidden_field( context, "vTLICIDFANT", StringUtil.RTrim( AV56TLicIdFAnt));
			GxWebStd.gx_hidden_field( context, "gxhash_vTLICIDFANT", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV56TLicIdFAnt, "@!")), context));
			// Structured values go out differently by request kind: an Ajax request assigns the
			// object as an SDT attribute, while a full page load writes it as a hidden SDT. In
			// both cases the token that follows is computed over the whole object rather than a
			// formatted string.
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vSDTGLOBAL", AV13SdtGlobal);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt( "vSDTGLOBAL", AV13SdtGlobal);
			}
			GxWebStd.gx_hidden_field( context, "gxhash_vSDTGLOBAL", GetSecureSignedToken( "", AV13SdtGlobal, context));
			GxWebStd.gx_hidden_field( context, "vDIASM", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV70diasM), 3, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "gxhash_vDIASM", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV70diasM), "ZZ9"), context));
			GxWebStd.gx_hidden_field( context, "vDIASJ", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV69diasJ), 3, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "gxhash_vDIASJ", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV69diasJ), "ZZ9"), context));
			GxWebStd.gx_hidden_field( context, "vFUNDIASTRA", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV73FunDiasTra), 3, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "gxhash_vFUNDIASTRA", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV73FunDiasTra), "ZZ9"), context));
			// The date goes out through DToC with "/" as separator, but its token is computed over
			// the raw date value rather than over that text.
			GxWebStd.gx_hidden_field( context, "vFECHACIERRE", context.localUtil.DToC( AV88FechaCierre, 0, "/"));
			GxWebStd.gx_hidden_field( context, "gxhash_vFECHACIERRE", GetSecureSignedToken( "", AV88FechaCierre, context));
			// The rounding mode is written as a single digit with picture "9", so its token is
			// built from that one-character form.
			GxWebStd.gx_hidden_field( context, "vREDONDEOMODO", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV76RedondeoModo), 1, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "gxhash_vREDONDEOMODO", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV76RedondeoModo), "9"), context));
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vSDTPLANLICENCIAGRID", AV14SDTPlanLicenciaGrid);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt( "vSDTPLANLICENCIAGRID", AV14SDTPlanLicenciaGrid);
			}
			GxWebStd.gx_hidden_field( context, "gxhash_vSDTPLANLICENCIAGRID", GetSecureSignedToken( "", AV14SDTPlanLicenciaGrid, context));
			GxWebStd.gx_hidden_field( context, "vTLICTIPO", StringUtil.RTrim( AV15TLicTipo));
			GxWebStd.gx_hidden_field( context, "gxhash_vTLICTIPO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV15TLicTipo, "")), context));
			GxWebStd.gx_hidden_field( context, "vFUNID", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV12FunId), 9, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "gxhash_vFUNID", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV12FunId), "ZZZZZZZZ9"), context));
			GxWebStd.gx_hidden_field( context, "vFUNAL", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV8FunAL), 4, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "gxhash_vFUNAL", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV8FunAL), "ZZZ9"), context));
			// This value keeps two decimals (12 positions in total), and its token uses the
			// matching "ZZZZZZZZ9.99" picture, unlike the integer fields around it.
			GxWebStd.gx_hidden_field( context, "vDIASANT", StringUtil.LTrim( StringUtil.NToC( AV28DiasAnt, 12, 2, ",", "")));
			GxWebStd.gx_hidden_field( context, "gxhash_vDIASANT", GetSecureSignedToken( "", context.localUtil.Format( AV28DiasAnt, "ZZZZZZZZ9.99"), context));
			GxWebStd.gx_hidden_field( context, "vCANTDIAS", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV25cantDias), 4, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "gxhash_vCANTDIAS", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV25cantDias), "ZZZ9"), context));
			GxWebStd.gx_hidden_field( context, "vFUNAPENOM", StringUtil.RTrim( AV9FunApeNom));
			GxWebStd.gx_hidden_field( context, "gxhash_vFUNAPENOM", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV9FunApeNom, "")), context));
			GxWebStd.gx_hidden_field( context, "vCALFERDSC", StringUtil.RTrim( AV5CalFerDsc));
			GxWebStd.gx_hidden_field( context, "gxhash_vCALFERDSC", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV5CalFerDsc, "")), context));
			GxWebStd.gx_hidden_field( context, "vTLICIDLICANUAL", StringUtil.RTrim( AV68TLicIdLicAnual));
			GxWebStd.gx_hidden_field( context, "gxhash_vTLICIDLICANUAL", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV68TLicIdLicAnual, "@!")), context));
			GxWebStd.gx_hidden_field( context, "vTLICID", StringUtil.RTrim( AV63TLicId));
			GxWebStd.gx_hidden_field( context, "gxhash_vTLICID", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV63TLicId, "@!")), context));
			GxWebStd.gx_hidden_field( context, "vTLICDES", StringUtil.RTrim( AV62TLicDes));
			GxWebStd.gx_hidden_field( context, "gxhash_vTLICDES", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV62TLicDes, "")), context));
			GxWebStd.gx_hidden_field( context, "vTLICPERMFUNC", StringUtil.RTrim( AV61TLicPermFunc));
			GxWebStd.gx_hidden_field( context, "gxhash_vTLICPERMFUNC", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV61TLicPermFunc, "")), context));
			GxWebStd.gx_hidden_field( context, "vPUEDEMODIFICARSOLICITUD", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV90puedeModificarSolicitud), 4, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "gxhash_vPUEDEMODIFICARSOLICITUD", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV90puedeModificarSolicitud), "ZZZ9"), context));
		}

		/// <summary>
		/// Rounds up the record count divided by the page size. For example, 25 records at 10 per
		/// page gives 25 % 10 = 5, so the result is Int(2.5) + 1 = 3 pages. With 20 records the
		/// remainder is 0, so the result is exactly 2, and an empty collection gives 0 pages.
		/// </summary>
		protected int subGrid_fnc_Pagecount( )
		{
			GRID_nRecordCount = subGrid_fnc_Recordcount( );
			if ( ((int)((GRID_nRecordCount) % (subGrid_fnc_Recordsperpage( )))) == 0 )
			{
				return (int)(NumberUtil.Int( (long)(((decimal)GRID_nRecordCount/ (decimal)(subGrid_fnc_Recordsperpage( ))))));
			}
			return (int)(NumberUtil.Int( (long)(((decimal)GRID_nRecordCount/ (decimal)(subGrid_fnc_Recordsperpage( ))))) + 1);
		}

		protected int subGrid_fnc_Recordcount( )
		{
			// The grid's record count is simply the size of the in-memory collection, so paging
			// never queries the database for a count.
			return AV14SDTPlanLicenciaGrid.Count ;
		}

		/// <summary>
		/// The page size comes straight from subGrid_Rows. When Rows is zero or negative, this
		/// returns -1, and callers use that -1 as the divisor and comparison value in their paging
		/// arithmetic.
		/// </summary>
		protected int subGrid_fnc_Recordsperpage( )
		{
			if ( subGrid_Rows > 0 )
			{
				return subGrid_Rows*1 ;
			}
			else
			{
				return -1 ;
			}
		}

		/// <summary>
		/// Converts the zero-based first-record offset into a one-based page number. For example,
		/// an offset of 20 with 10 rows per page gives Int(2) + 1 = page 3.
		/// </summary>
		protected int subGrid_fnc_Currentpage( )
		{
			return (int)(NumberUtil.Int( (long)(((decimal)GRID_nFirstRecordOnPage/ (decimal)(subGrid_fnc_Recordsperpage( ))))) + 1);
		}

		/// <summary>
		/// Moves to the first page by resetting the offset to 0 and publishing it. This always
		/// returns 0, since the first page is always reachable.
		/// </summary>
		protected short subgrid_firstpage( )
		{
			GRID_nFirstRecordOnPage = 0;
			// The offset is published as a plain integer of up to 15 digits, without group
			// separators.
			GxWebStd.gx_hidden_field( context, "GRID_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRID_nFirstRecordOnPage), 15, 0, ".", "")));
			if ( isFullAjaxMode( ) )
			{
				// The refresh receives every filter, state variable and attribute the grid depends
				// on, in the exact order of gxgrGrid_refresh's parameters. Adding or removing one
				// means changing all the paging methods the same way.
				gxgrGrid_refresh( subGrid_Rows, AV18anio, AV22anioHabilitado, AV55TLicIdF, AV26conDiasPendientes, AV48PLiEstadoF, AV46PLiAceptadaF, AV50PLiFecInicioF, AV49PLiFecFinF, AV20anioCerrado, AV7FunAId, AV94cargarGrid, AV97OcultaFechaReintegro, AV56TLicIdFAnt, A1300TLicId, A1310TLicTipo, A81FunId, A87FunApe1, A88FunApe2, A85FunNom1, A86FunNom2, A147FunFecReco, AV13SdtGlobal, A118FunActEgr, A145FunFecIngr, A151FunFecBaja, A84FunApeNom, A82FunAL, A101CalFerDsc, A149DiLId, A155FunHrsDiar, A122FunMenJor, A148FunDiasTra, AV70diasM, AV69diasJ, A1349PLiCantDia, AV73FunDiasTra, AV88FechaCierre, AV76RedondeoModo, AV14SDTPlanLicenciaGrid, AV15TLicTipo, AV12FunId, AV8FunAL, A1302PLiFecInic, A1305PLiEstado, A1301PLiDias, A1314TLicPermFu, A1348PLiAnioGoz, A1313TLicReqAce, A1306PLiAceptad, A1303PLiFecFin, AV28DiasAnt, AV57TLicTipoF, AV25cantDias, AV53TLicCantMaximaF, AV9FunApeNom, AV5CalFerDsc, A1312TLicCantMa, A1299PLiCorrel, A1309TLicDes, A1317TLicAbrevi, A1304PLiFecRein, A1307PLiObsFun, A1308PLiObsSupe, A1346PLiFecModi, AV68TLicIdLicAnual, AV63TLicId, AV62TLicDes, AV61TLicPermFunc, AV90puedeModificarSolicitud) ;
			}
			// The footer hashes are sent whether or not the grid was refreshed.
			send_integrity_footer_hashes( ) ;
			return (short)(0) ;
		}

		/// <summary>
		/// Advances one page only when the collection holds at least a page of records and
		/// GRID_nEOF is 0. Otherwise it returns 2 and leaves the offset and hidden field untouched.
		/// For example, with 25 records at 10 per page, an offset of 10 becomes 20.
		/// </summary>
		protected short subgrid_nextpage( )
		{
			GRID_nRecordCount = subGrid_fnc_Recordcount( );
			// The test compares the total count, not the records left after the current offset, so
			// GRID_nEOF is what stops the offset from moving past the last page.
			if ( ( GRID_nRecordCount >= subGrid_fnc_Recordsperpage( ) ) && ( GRID_nEOF == 0 ) )
			{
				GRID_nFirstRecordOnPage = (long)(GRID_nFirstRecordOnPage+subGrid_fnc_Recordsperpage( ));
			}
			else
			{
				return (short)(2) ;
			}
			GxWebStd.gx_hidden_field( context, "GRID_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRID_nFirstRecordOnPage), 15, 0, ".", "")));
			// Unlike the other paging methods, this one also copies the new offset onto the grid
			// container object.
			GridContainer.AddObjectProperty("GRID_nFirstRecordOnPage", GRID_nFirstRecordOnPage);
			if ( isFullAjaxMode( ) )
			{
				gxgrGrid_refresh( subGrid_Rows, AV18anio, AV22anioHabilitado, AV55TLicIdF, AV26conDiasPendientes, AV48PLiEstadoF, AV46PLiAceptadaF, AV50PLiFecInicioF, AV49PLiFecFinF, AV20anioCerrado, AV7FunAId, AV94cargarGrid, AV97OcultaFechaReintegro, AV56TLicIdFAnt, A1300TLicId, A1310TLicTipo, A81FunId, A87FunApe1, A88FunApe2, A85FunNom1, A86FunNom2, A147FunFecReco, AV13SdtGlobal, A118FunActEgr, A145FunFecIngr, A151FunFecBaja, A84FunApeNom, A82FunAL, A101CalFerDsc, A149DiLId, A155FunHrsDiar, A122FunMenJor, A148FunDiasTra, AV70diasM, AV69diasJ, A1349PLiCantDia, AV73FunDiasTra, AV88FechaCierre, AV76RedondeoModo, AV14SDTPlanLicenciaGrid, AV15TLicTipo, AV12FunId, AV8FunAL, A1302PLiFecInic, A1305PLiEstado, A1301PLiDias, A1314TLicPermFu, A1348PLiAnioGoz, A1313TLicReqAce, A1306PLiAceptad, A1303PLiFecFin, AV28DiasAnt, AV57TLicTipoF, AV25cantDias, AV53TLicCantMaximaF, AV9FunApeNom, AV5CalFerDsc, A1312TLicCantMa, A1299PLiCorrel, A1309TLicDes, A1317TLicAbrevi, A1304PLiFecRein, A1307PLiObsFun, A1308PLiObsSupe, A1346PLiFecModi, AV68TLicIdLicAnual, AV63TLicId, AV62TLicDes, AV61TLicPermFunc, AV90puedeModificarSolicitud) ;
			}
			send_integrity_footer_hashes( ) ;
			// The result is read after the refresh, so it reports 2 if GRID_nEOF is nonzero at
			// that point and 0 otherwise.
			return (short)(((GRID_nEOF==0) ? 0 : 2)) ;
		}

		/// <summary>
		/// Steps back one page only when the offset is at least one page size. For example, an
		/// offset of 20 at 10 per page becomes 10. When already on the first page, it returns 2
		/// without publishing or refreshing anything.
		/// </summary>
		protected short subgrid_previouspage( )
		{
			if ( GRID_nFirstRecordOnPage >= subGrid_fnc_Recordsperpage( ) )
			{
				GRID_nFirstRecordOnPage = (long)(GRID_nFirstRecordOnPage-subGrid_fnc_Recordsperpage( ));
			}
			else
			{
				return (short)(2) ;
			}
			GxWebStd.gx_hidden_field( context, "GRID_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRID_nFirstRecordOnPage), 15, 0, ".", "")));
			if ( isFullAjaxMode( ) )
			{
				gxgrGrid_refresh( subGrid_Rows, AV18anio, AV22anioHabilitado, AV55TLicIdF, AV26conDiasPendientes, AV48PLiEstadoF, AV46PLiAceptadaF, AV50PLiFecInicioF, AV49PLiFecFinF, AV20anioCerrado, AV7FunAId, AV94cargarGrid, AV97OcultaFechaReintegro, AV56TLicIdFAnt, A1300TLicId, A1310TLicTipo, A81FunId, A87FunApe1, A88FunApe2, A85FunNom1, A86FunNom2, A147FunFecReco, AV13SdtGlobal, A118FunActEgr, A145FunFecIngr, A151FunFecBaja, A84FunApeNom, A82FunAL, A101CalFerDsc, A149DiLId, A155FunHrsDiar, A122FunMenJor, A148FunDiasTra, AV70diasM, AV69diasJ, A1349PLiCantDia, AV73FunDiasTra, AV88FechaCierre, AV76RedondeoModo, AV14SDTPlanLicenciaGrid, AV15TLicTipo, AV12FunId, AV8FunAL, A1302PLiFecInic, A1305PLiEstado, A1301PLiDias, A1314TLicPermFu, A1348PLiAnioGoz, A1313TLicReqAce, A1306PLiAceptad, A1303PLiFecFin, AV28DiasAnt, AV57TLicTipoF, AV25cantDias, AV53TLicCantMaximaF, AV9FunApeNom, AV5CalFerDsc, A1312TLicCantMa, A1299PLiCorrel, A1309TLicDes, A1317TLicAbrevi, A1304PLiFecRein, A1307PLiObsFun, A1308PLiObsSupe, A1346PLiFecModi, AV68TLicIdLicAnual, AV63TLicId, AV62TLicDes, AV61TLicPermFunc, AV90puedeModificarSolicitud) ;
			}
			send_integrity_footer_hashes( ) ;
			return (short)(0) ;
		}

		/// <summary>
		/// Puts the offset at the start of the last page. With 25 records at 10 per page, the
		/// remainder is 5, so the offset is 25 - 5 = 20. With 30 records the remainder is 0, so the
		/// offset is 30 - 10 = 20. When the count does not exceed one page, the offset goes to 0.
		/// </summary>
		protected short subgrid_lastpage( )
		{
			GRID_nRecordCount = subGrid_fnc_Recordcount( );
			if ( GRID_nRecordCount > subGrid_fnc_Recordsperpage( ) )
			{
				// This branch is needed because an exact multiple leaves a remainder of 0:
				// subtracting that remainder would point past the last record, so a full page is
				// subtracted instead.
				if ( ((int)((GRID_nRecordCount) % (subGrid_fnc_Recordsperpage( )))) == 0 )
				{
					GRID_nFirstRecordOnPage = (long)(GRID_nRecordCount-subGrid_fnc_Recordsperpage( ));
				}
				else
				{
					GRID_nFirstRecordOnPage = (long)(GRID_nRecordCount-((int)((GRID_nRecordCount) % (subGrid_fnc_Recordsperpage( )))));
				}
			}
			else
			{
				GRID_nFirstRecordOnPage = 0;
			}
			GxWebStd.gx_hidden_field( context, "GRID_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRID_nFirstRecordOnPage), 15, 0, ".", "")));
			if ( isFullAjaxMode( ) )
			{
				gxgrGrid_refresh( subGrid_Rows, AV18anio, AV22anioHabilitado, AV55TLicIdF, AV26conDiasPendientes, AV48PLiEstadoF, AV46PLiAceptadaF, AV50PLiFecInicioF, AV49PLiFecFinF, AV20anioCerrado, AV7FunAId, AV94cargarGrid, AV97OcultaFechaReintegro, AV56TLicIdFAnt, A1300TLicId, A1310TLicTipo, A81FunId, A87FunApe1, A88FunApe2, A85FunNom1, A86FunNom2, A147FunFecReco, AV13SdtGlobal, A118FunActEgr, A145FunFecIngr, A151FunFecBaja, A84FunApeNom, A82FunAL, A101CalFerDsc, A149DiLId, A155FunHrsDiar, A122FunMenJor, A148FunDiasTra, AV70diasM, AV69diasJ, A1349PLiCantDia, AV73FunDiasTra, AV88FechaCierre, AV76RedondeoModo, AV14SDTPlanLicenciaGrid, AV15TLicTipo, AV12FunId, AV8FunAL, A1302PLiFecInic, A1305PLiEstado, A1301PLiDias, A1314TLicPermFu, A1348PLiAnioGoz, A1313TLicReqAce, A1306PLiAceptad, A1303PLiFecFin, AV28DiasAnt, AV57TLicTipoF, AV25cantDias, AV53TLicCantMaximaF, AV9FunApeNom, AV5CalFerDsc, A1312TLicCantMa, A1299PLiCorrel, A1309TLicDes, A1317TLicAbrevi, A1304PLiFecRein, A1307PLiObsFun, A1308PLiObsSupe, A1346PLiFecModi, AV68TLicIdLicAnual, AV63TLicId, AV62TLicDes, AV61TLicPermFunc, AV90puedeModificarSolicitud) ;
			}
			send_integrity_footer_hashes( ) ;
			return (short)(0) ;
		}

		/// <summary>
		/// Jumps to a one-based page number. For example, page 3 at 10 per page sets the offset to
		/// 10 * (3 - 1) = 20. Page numbers of zero or below go to the first page. No upper bound is
		/// checked, so a page beyond the record count yields an offset past the last record. It
		/// returns 0 in every case.
		/// </summary>
		protected int subgrid_gotopage( int nPageNo )
		{
			if ( nPageNo > 0 )
			{
				GRID_nFirstRecordOnPage = (long)(subGrid_fnc_Recordsperpage( )*(nPageNo-1));
			}
			else
			{
				GRID_nFirstRecordOnPage = 0;
			}
			GxWebStd.gx_hidden_field( context, "GRID_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRID_nFirstRecordOnPage), 15, 0, ".", "")));
			if ( isFullAjaxMode( ) )
			{
				gxgrGrid_refresh( subGrid_Rows, AV18anio, AV22anioHabilitado, AV55TLicIdF, AV26conDiasPendientes, AV48PLiEstadoF, AV46PLiAceptadaF, AV50PLiFecInicioF, AV49PLiFecFinF, AV20anioCerrado, AV7FunAId, AV94cargarGrid, AV97OcultaFechaReintegro, AV56TLicIdFAnt, A1300TLicId, A1310TLicTipo, A81FunId, A87FunApe1, A88FunApe2, A85FunNom1, A86FunNom2, A147FunFecReco, AV13SdtGlobal, A118FunActEgr, A145FunFecIngr, A151FunFecBaja, A84FunApeNom, A82FunAL, A101CalFerDsc, A149DiLId, A155FunHrsDiar, A122FunMenJor, A148FunDiasTra, AV70diasM, AV69diasJ, A1349PLiCantDia, AV73FunDiasTra, AV88FechaCierre, AV76RedondeoModo, AV14SDTPlanLicenciaGrid, AV15TLicTipo, AV12FunId, AV8FunAL, A1302PLiFecInic, A1305PLiEstado, A1301PLiDias, A1314TLicPermFu, A1348PLiAnioGoz, A1313TLicReqAce, A1306PLiAceptad, A1303PLiFecFin, AV28DiasAnt, AV57TLicTipoF, AV25cantDias, AV53TLicCantMaximaF, AV9FunApeNom, AV5CalFerDsc, A1312TLicCantMa, A1299PLiCorrel, A1309TLicDes, A1317TLicAbrevi, A1304PLiFecRein, A1307PLiObsFun, A1308PLiObsSupe, A1346PLiFecModi, AV68TLicIdLicAnual, AV63TLicId, AV62TLicDes, AV61TLicPermFunc, AV90puedeModificarSolicitud) ;
			}
			send_integrity_footer_hashes( ) ;
			return (int)(0) ;
		}
	}

}
