/*
 * Runs the panel's Start event and, on a postback, reads the posted grid and filter state back
 * into variables. STRUP3W0 first runs E153W2 (the Start routine), then on POST reads the grid's
 * item collection, the per-row action values, the filter fields and the lines-per-page value,
 * flagging bad dates or numbers through wbErr; on other requests it calls dynload_actions instead.
 * E153W2 checks authorization and aborts through the shared returnInSub flag when it fails.
 * Otherwise it restores filters from web-session keys, loads parameters through pparln40, reads a
 * closing date and hides the filter controls. Several values are also written as hidden fields
 * paired with signed tokens.
 */
using System;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Encryption;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.WebControls;
using GeneXus.Http;
namespace GeneXus.Programs
{
	public partial class planlicencia : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Startup sequence: formulas, then the Start event, then reading posted values.
		/// returnInSub is not consulted here, so the POST reading below runs even when E153W2 ended
		/// early.
		/// </summary>
		protected void STRUP3W0( )
		{
			before_start_formulas( ) ;
			// wbGlbDoneStart is 0 while the Start event runs and is set to 1 only after E153W2
			// returns.
			context.wbGlbDoneStart = 0;
			/* Execute user event: Start */
			E153W2 ();
			context.wbGlbDoneStart = 1;
			/* Read Subfile selected row values. */
			if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
			{
				// Both hidden fields are read into the same collection, so the row lookups below
				// index into whatever these calls leave in AV14SDTPlanLicenciaGrid.
				ajax_req_read_hidden_sdt(cgiGet( "Sdtplanlicenciagrid"), AV14SDTPlanLicenciaGrid);
				ajax_req_read_hidden_sdt(cgiGet( "vSDTPLANLICENCIAGRID"), AV14SDTPlanLicenciaGrid);
				// Number of grid rows that were rendered on the page; it bounds the row loop
				// below.
				nRC_GXsfl_65 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_65"), ",", "."));
				GRID_nFirstRecordOnPage = (long)(context.localUtil.CToN( cgiGet( "GRID_nFirstRecordOnPage"), ",", "."));
				GRID_nEOF = (short)(context.localUtil.CToN( cgiGet( "GRID_nEOF"), ",", "."));
				subGrid_Rows = (int)(context.localUtil.CToN( cgiGet( "GRID_Rows"), ",", "."));
				// GRID_Rows is written back as a hidden field so the page size is carried into the
				// next response.
				GxWebStd.gx_hidden_field( context, "GRID_Rows", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid_Rows), 6, 0, ".", "")));
				nRC_GXsfl_65 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_65"), ",", "."));
				nGXsfl_65_fel_idx = 0;
				while ( nGXsfl_65_fel_idx < nRC_GXsfl_65 )
				{
					// Row index advances by one, but when the grid is on its last page and the
					// next index would pass the records-per-page count, it wraps back to 1.
					nGXsfl_65_fel_idx = ((subGrid_Islastpage==1)&&(nGXsfl_65_fel_idx+1>subGrid_fnc_Recordsperpage( )) ? 1 : nGXsfl_65_fel_idx+1);
					// Control-name suffix for the row: the index is zero-padded to four digits,
					// e.g. 7 becomes "0007".
					sGXsfl_65_fel_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_65_fel_idx), 4, 0), 4, "0");
					SubsflControlProps_fel_652( ) ;
					// One-based position of this row in the whole collection. For example, row 3
					// with GRID_nFirstRecordOnPage 24 gives item 27.
					AV101GXV1 = (int)(nGXsfl_65_fel_idx+GRID_nFirstRecordOnPage);
					// Rows whose position is 0 or beyond the collection's Count are skipped, so
					// Item() is only called with a valid position.
					if ( ( AV14SDTPlanLicenciaGrid.Count >= AV101GXV1 ) && ( AV101GXV1 > 0 ) )
					{
						AV14SDTPlanLicenciaGrid.CurrentItem = ((SdtSDTPlanLicenciaGrid_SDTPlanLicenciaGridItem)AV14SDTPlanLicenciaGrid.Item(AV101GXV1));
						// These three variables are overwritten for each matching row, so after
						// the loop they hold the values of the last row read.
						AV60ver = cgiGet( edtavVer_Internalname);
						AV44modificar = cgiGet( edtavModificar_Internalname);
						AV30eliminar = cgiGet( edtavEliminar_Internalname);
					}
				}
				// No rows were posted (the loop never ran), so row 1 is used to set up the row
				// control names.
				if ( nGXsfl_65_fel_idx == 0 )
				{
					nGXsfl_65_idx = 1;
					sGXsfl_65_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_65_idx), 4, 0), 4, "0");
					SubsflControlProps_652( ) ;
				}
				nGXsfl_65_fel_idx = 1;
				/* Read variables values. */
				cmbavAnio.Name = cmbavAnio_Internalname;
				cmbavAnio.CurrentValue = cgiGet( cmbavAnio_Internalname);
				// Filter year comes from the combo's posted text, parsed with "." as the decimal
				// separator.
				AV18anio = (short)(NumberUtil.Val( cgiGet( cmbavAnio_Internalname), "."));
				AssignAttri("", false, "AV18anio", StringUtil.LTrimStr( (decimal)(AV18anio), 4, 0));
				dynavTlicidf.Name = dynavTlicidf_Internalname;
				dynavTlicidf.CurrentValue = cgiGet( dynavTlicidf_Internalname);
				AV55TLicIdF = cgiGet( dynavTlicidf_Internalname);
				AssignAttri("", false, "AV55TLicIdF", AV55TLicIdF);
				// The checkbox's posted text is turned into a boolean for the pending-days filter.
				AV26conDiasPendientes = StringUtil.StrToBool( cgiGet( chkavCondiaspendientes_Internalname));
				AssignAttri("", false, "AV26conDiasPendientes", AV26conDiasPendientes);
				cmbavPliestadof.Name = cmbavPliestadof_Internalname;
				cmbavPliestadof.CurrentValue = cgiGet( cmbavPliestadof_Internalname);
				AV48PLiEstadoF = cgiGet( cmbavPliestadof_Internalname);
				AssignAttri("", false, "AV48PLiEstadoF", AV48PLiEstadoF);
				cmbavPliaceptadaf.Name = cmbavPliaceptadaf_Internalname;
				cmbavPliaceptadaf.CurrentValue = cgiGet( cmbavPliaceptadaf_Internalname);
				AV46PLiAceptadaF = cgiGet( cmbavPliaceptadaf_Internalname);
				AssignAttri("", false, "AV46PLiAceptadaF", AV46PLiAceptadaF);
				// A result of 0 from VCDate rejects the start date: an error message is queued,
				// focus moves to the field, wbErr is set and the variable is reset to
				// DateTime.MinValue.
				if ( context.localUtil.VCDate( cgiGet( edtavPlifeciniciof_Internalname), 2) == 0 )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"PLi Fec Inicio F"}), 1, "vPLIFECINICIOF");
					GX_FocusControl = edtavPlifeciniciof_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV50PLiFecInicioF = DateTime.MinValue;
					AssignAttri("", false, "AV50PLiFecInicioF", context.localUtil.Format(AV50PLiFecInicioF, "99/99/99"));
				}
				else
				{
					AV50PLiFecInicioF = context.localUtil.CToD( cgiGet( edtavPlifeciniciof_Internalname), 2);
					AssignAttri("", false, "AV50PLiFecInicioF", context.localUtil.Format(AV50PLiFecInicioF, "99/99/99"));
				}
				// Same rule for the end date: an invalid value adds an error, sets wbErr and
				// resets AV49PLiFecFinF to DateTime.MinValue.
				if ( context.localUtil.VCDate( cgiGet( edtavPlifecfinf_Internalname), 2) == 0 )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"PLi Fec Fin F"}), 1, "vPLIFECFINF");
					GX_FocusControl = edtavPlifecfinf_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV49PLiFecFinF = DateTime.MinValue;
					AssignAttri("", false, "AV49PLiFecFinF", context.localUtil.Format(AV49PLiFecFinF, "99/99/99"));
				}
				else
				{
					AV49PLiFecFinF = context.localUtil.CToD( cgiGet( edtavPlifecfinf_Internalname), 2);
					AssignAttri("", false, "AV49PLiFecFinF", context.localUtil.Format(AV49PLiFecFinF, "99/99/99"));
				}
				// Lines per page is accepted only from 0 to 9999. For example, 10000 or -1 raise
				// GXM_badnum, set wbErr and reset the value to 0.
				if ( ( context.localUtil.CToN( cgiGet( edtavLineasporpagina_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavLineasporpagina_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vLINEASPORPAGINA");
					GX_FocusControl = edtavLineasporpagina_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV92LineasPorPagina = 0;
					AssignAttri("", false, "AV92LineasPorPagina", StringUtil.LTrimStr( (decimal)(AV92LineasPorPagina), 4, 0));
				}
				else
				{
					AV92LineasPorPagina = (short)(context.localUtil.CToN( cgiGet( edtavLineasporpagina_Internalname), ",", "."));
					AssignAttri("", false, "AV92LineasPorPagina", StringUtil.LTrimStr( (decimal)(AV92LineasPorPagina), 4, 0));
				}
				/* Read saved SDTs. */
				nGXsfl_65_idx = (int)(context.localUtil.CToN( cgiGet( subGrid_Internalname+"_ROW"), ",", "."));
				sGXsfl_65_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_65_idx), 4, 0), 4, "0");
				SubsflControlProps_652( ) ;
				// Same position rule as in the loop: selected row plus first record on page.
				AV101GXV1 = (int)(nGXsfl_65_idx+GRID_nFirstRecordOnPage);
				/* Read subfile selected row values. */
				if ( nGXsfl_65_idx > 0 )
				{
					AV101GXV1 = (int)(nGXsfl_65_idx+GRID_nFirstRecordOnPage);
					if ( ( AV14SDTPlanLicenciaGrid.Count >= AV101GXV1 ) && ( AV101GXV1 > 0 ) )
					{
						AV14SDTPlanLicenciaGrid.CurrentItem = ((SdtSDTPlanLicenciaGrid_SDTPlanLicenciaGridItem)AV14SDTPlanLicenciaGrid.Item(AV101GXV1));
						AV60ver = cgiGet( edtavVer_Internalname);
						AV44modificar = cgiGet( edtavModificar_Internalname);
						AV30eliminar = cgiGet( edtavEliminar_Internalname);
					}
					if ( ( AV101GXV1 > 0 ) && ( AV14SDTPlanLicenciaGrid.Count >= AV101GXV1 ) )
					{
						AV14SDTPlanLicenciaGrid.CurrentItem = ((SdtSDTPlanLicenciaGrid_SDTPlanLicenciaGridItem)AV14SDTPlanLicenciaGrid.Item(AV101GXV1));
					}
				}
				// GXKey is recovered by decrypting the GX_SESSION_ID cookie with the server key.
				GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
			}
			else
			{
				// Requests other than POST skip all reading of posted values.
				dynload_actions( ) ;
			}
		}

		/// <summary>
		/// Runs only the Start event, without the postback reading done in STRUP3W0.
		/// </summary>
		protected void GXStart( )
		{
			/* Execute user event: Start */
			E153W2 ();
			if (returnInSub) return;
		}

		/// <summary>
		/// Start routine. Any step that sets returnInSub, whether the authorization check or a
		/// subroutine, stops the rest of the routine.
		/// </summary>
		protected void E153W2( )
		{
			/* Start Routine */
			returnInSub = false;
			new get_sdtglobal(context ).execute( out  AV13SdtGlobal) ;
			GXt_boolean1 = AV96IsValid;
			// Authorization is checked for the program name in AV114Pgmname. The result passes
			// through GXt_boolean1 because it is an out parameter.
			new isauthorized(context ).execute(  AV114Pgmname, out  GXt_boolean1) ;
			AV96IsValid = GXt_boolean1;
			// Unauthorized request: return parameters are emptied, the form is disabled,
			// nUserReturn is set and returnInSub tells callers to stop.
			if ( ! AV96IsValid )
			{
				context.setWebReturnParms(new Object[] {});
				context.setWebReturnParmsMetadata(new Object[] {});
				context.wjLocDisableFrm = 1;
				context.nUserReturn = 1;
				returnInSub = true;
				return;
			}
			GXt_char2 = AV68TLicIdLicAnual;
			new tlicidlicenciaanual(context ).execute( out  GXt_char2) ;
			AV68TLicIdLicAnual = GXt_char2;
			AssignAttri("", false, "AV68TLicIdLicAnual", AV68TLicIdLicAnual);
			// The token is computed over the value formatted with "@!" and right-trimmed, so it
			// must be produced the same way wherever it is compared.
			GxWebStd.gx_hidden_field( context, "gxhash_vTLICIDLICANUAL", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV68TLicIdLicAnual, "@!")), context));
			// Each subroutine call is followed by a returnInSub check, so a subroutine can end the
			// Start routine early.
			S112 ();
			if (returnInSub) return;
			// Filters are restored from web-session keys; a year still at 0 here is replaced
			// further down.
			AV18anio = (short)(NumberUtil.Val( AV16WebSession.Get("Gente-PlanLicencia-Anio"), "."));
			AssignAttri("", false, "AV18anio", StringUtil.LTrimStr( (decimal)(AV18anio), 4, 0));
			AV55TLicIdF = AV16WebSession.Get("Gente-PlanLicencia-TipoLicencia");
			AssignAttri("", false, "AV55TLicIdF", AV55TLicIdF);
			// S122 runs only when a license-type filter was restored. Otherwise the pending-days
			// checkbox is hidden, and it is hidden again unconditionally further down.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV55TLicIdF)) )
			{
				S122 ();
				if (returnInSub) return;
			}
			else
			{
				chkavCondiaspendientes.Visible = 0;
				AssignProp("", false, chkavCondiaspendientes_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(chkavCondiaspendientes.Visible), 5, 0), true);
			}
			GXt_char2 = "DTrabajo";
			GXt_char3 = "Mensuales";
			GXt_int4 = 0;
			// pparln40 takes a section, a key and 0, and returns the value through the last ref
			// argument (here the working-days value for "Mensuales").
			new pparln40(context ).execute( ref  GXt_char2, ref  GXt_char3, ref  GXt_int4, ref  AV70diasM) ;
			AssignAttri("", false, "AV70diasM", StringUtil.LTrimStr( (decimal)(AV70diasM), 3, 0));
			GxWebStd.gx_hidden_field( context, "gxhash_vDIASM", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV70diasM), "ZZ9"), context));
			GXt_char5 = "DTrabajo";
			GXt_char6 = "Jornaleros";
			GXt_int7 = 0;
			new pparln40(context ).execute( ref  GXt_char5, ref  GXt_char6, ref  GXt_int7, ref  AV69diasJ) ;
			AssignAttri("", false, "AV69diasJ", StringUtil.LTrimStr( (decimal)(AV69diasJ), 3, 0));
			GxWebStd.gx_hidden_field( context, "gxhash_vDIASJ", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV69diasJ), "ZZ9"), context));
			// 9 is set before the call and passed by ref. It is what pparln40 receives, and it
			// stays if the call leaves it unchanged. The hidden token is regenerated after the
			// call.
			AV76RedondeoModo = 9;
			AssignAttri("", false, "AV76RedondeoModo", StringUtil.Str( (decimal)(AV76RedondeoModo), 1, 0));
			GxWebStd.gx_hidden_field( context, "gxhash_vREDONDEOMODO", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV76RedondeoModo), "9"), context));
			GXt_char6 = "PLANLICEN";
			GXt_char5 = "REDONDEOM";
			GXt_int7 = 0;
			new pparln40(context ).execute( ref  GXt_char6, ref  GXt_char5, ref  GXt_int7, ref  AV76RedondeoModo) ;
			AssignAttri("", false, "AV76RedondeoModo", StringUtil.Str( (decimal)(AV76RedondeoModo), 1, 0));
			GxWebStd.gx_hidden_field( context, "gxhash_vREDONDEOMODO", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV76RedondeoModo), "9"), context));
			// Same pattern: default 1, then the PLANLICEN/MODSOLICIT parameter, then a re-signed
			// hidden field.
			AV90puedeModificarSolicitud = 1;
			AssignAttri("", false, "AV90puedeModificarSolicitud", StringUtil.LTrimStr( (decimal)(AV90puedeModificarSolicitud), 4, 0));
			GxWebStd.gx_hidden_field( context, "gxhash_vPUEDEMODIFICARSOLICITUD", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV90puedeModificarSolicitud), "ZZZ9"), context));
			GXt_char6 = "PLANLICEN";
			GXt_char5 = "MODSOLICIT";
			GXt_int7 = 0;
			new pparln40(context ).execute( ref  GXt_char6, ref  GXt_char5, ref  GXt_int7, ref  AV90puedeModificarSolicitud) ;
			AssignAttri("", false, "AV90puedeModificarSolicitud", StringUtil.LTrimStr( (decimal)(AV90puedeModificarSolicitud), 4, 0));
			GxWebStd.gx_hidden_field( context, "gxhash_vPUEDEMODIFICARSOLICITUD", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV90puedeModificarSolicitud), "ZZZ9"), context));
			// Only the exact session value "S" turns the pending-days filter on. A missing or any
			// other value turns it off.
			if ( StringUtil.StrCmp(AV16WebSession.Get("Gente-PlanLicencia-ConDiasPendientes"), "S") == 0 )
			{
				AV26conDiasPendientes = true;
				AssignAttri("", false, "AV26conDiasPendientes", AV26conDiasPendientes);
			}
			else
			{
				AV26conDiasPendientes = false;
				AssignAttri("", false, "AV26conDiasPendientes", AV26conDiasPendientes);
			}
			AV48PLiEstadoF = AV16WebSession.Get("Gente-PlanLicencia-Estado");
			AssignAttri("", false, "AV48PLiEstadoF", AV48PLiEstadoF);
			// An empty state filter defaults to "TO".
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV48PLiEstadoF)) )
			{
				AV48PLiEstadoF = "TO";
				AssignAttri("", false, "AV48PLiEstadoF", AV48PLiEstadoF);
			}
			AV46PLiAceptadaF = AV16WebSession.Get("Gente-PlanLicencia-Aceptada");
			AssignAttri("", false, "AV46PLiAceptadaF", AV46PLiAceptadaF);
			AV50PLiFecInicioF = context.localUtil.CToD( AV16WebSession.Get("Gente-PlanLicencia-Fecinicio"), 2);
			AssignAttri("", false, "AV50PLiFecInicioF", context.localUtil.Format(AV50PLiFecInicioF, "99/99/99"));
			AV49PLiFecFinF = context.localUtil.CToD( AV16WebSession.Get("Gente-PlanLicencia-Fecfin"), 2);
			AssignAttri("", false, "AV49PLiFecFinF", context.localUtil.Format(AV49PLiFecFinF, "99/99/99"));
			/* Using cursor H003W3 */
			pr_default.execute(1);
			// Status 101 marks the end of the cursor. The loop takes the first row only and
			// breaks, so AV88FechaCierre keeps its prior value when the cursor returns no rows.
			while ( (pr_default.getStatus(1) != 101) )
			{
				A347CfId = H003W3_A347CfId[0];
				A376CfFchCierr = H003W3_A376CfFchCierr[0];
				n376CfFchCierr = H003W3_n376CfFchCierr[0];
				AV88FechaCierre = A376CfFchCierr;
				AssignAttri("", false, "AV88FechaCierre", context.localUtil.Format(AV88FechaCierre, "99/99/99"));
				GxWebStd.gx_hidden_field( context, "gxhash_vFECHACIERRE", GetSecureSignedToken( "", AV88FechaCierre, context));
				/* Exit For each command. Update data (if necessary), close cursors & exit. */
				break;
			}
			pr_default.close(1);
			// S132 runs after the closing date has been read.
			S132 ();
			if (returnInSub) return;
			// A year not found in the session falls back to AV22anioHabilitado as left after S132,
			// but only when that value is nonzero.
			if ( AV18anio == 0 && 0 != AV22anioHabilitado )
			{
				AV18anio = AV22anioHabilitado;
				AssignAttri("", false, "AV18anio", StringUtil.LTrimStr( (decimal)(AV18anio), 4, 0));
			}
			// The filter controls, period labels and date fields are all hidden, whatever was
			// restored into them.
			dynavTlicidf.Visible = 0;
			AssignProp("", false, dynavTlicidf_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(dynavTlicidf.Visible), 5, 0), true);
			chkavCondiaspendientes.Visible = 0;
			AssignProp("", false, chkavCondiaspendientes_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(chkavCondiaspendientes.Visible), 5, 0), true);
			cmbavPliestadof.Visible = 0;
			AssignProp("", false, cmbavPliestadof_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavPliestadof.Visible), 5, 0), true);
			cmbavPliaceptadaf.Visible = 0;
			AssignProp("", false, cmbavPliaceptadaf_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavPliaceptadaf.Visible), 5, 0), true);
			lblTbperiodo_Visible = 0;
			AssignProp("", false, lblTbperiodo_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTbperiodo_Visible), 5, 0), true);
			lblTbperiodohasta_Visible = 0;
			AssignProp("", false, lblTbperiodohasta_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTbperiodohasta_Visible), 5, 0), true);
			edtavPlifeciniciof_Visible = 0;
			AssignProp("", false, edtavPlifeciniciof_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavPlifeciniciof_Visible), 5, 0), true);
			edtavPlifecfinf_Visible = 0;
			AssignProp("", false, edtavPlifecfinf_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavPlifecfinf_Visible), 5, 0), true);
			// Default of 12 lines per page, replaced by the PlanLice/Lineas parameter when
			// pparln40 sets it. The result becomes the grid's page size and its GRID_Rows hidden
			// field.
			AV92LineasPorPagina = 12;
			AssignAttri("", false, "AV92LineasPorPagina", StringUtil.LTrimStr( (decimal)(AV92LineasPorPagina), 4, 0));
			GXt_char6 = "PlanLice";
			GXt_char5 = "Lineas";
			GXt_int7 = 0;
			new pparln40(context ).execute( ref  GXt_char6, ref  GXt_char5, ref  GXt_int7, ref  AV92LineasPorPagina) ;
			AssignAttri("", false, "AV92LineasPorPagina", StringUtil.LTrimStr( (decimal)(AV92LineasPorPagina), 4, 0));
			subGrid_Rows = AV92LineasPorPagina;
			GxWebStd.gx_hidden_field( context, "GRID_Rows", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid_Rows), 6, 0, ".", "")));
			AV94cargarGrid = true;
			AssignAttri("", false, "AV94cargarGrid", AV94cargarGrid);
			GXt_char6 = "";
			// The "Agregar" icon's SVG markup becomes the add label's caption.
			new geticonsvg(context ).execute(  "Agregar", out  GXt_char6) ;
			lblTb_agrsvg_Caption = GXt_char6;
			AssignProp("", false, lblTb_agrsvg_Internalname, "Caption", lblTb_agrsvg_Caption, true);
			lblTb_agrsvg_Tooltiptext = "Agrega";
			AssignProp("", false, lblTb_agrsvg_Internalname, "Tooltiptext", lblTb_agrsvg_Tooltiptext, true);
			// Reads the ocultafechareintegro setting into AV97OcultaFechaReintegro. The status in
			// AV98retN is not examined here.
			new leegenteini(context ).execute(  "ocultafechareintegro", out  AV97OcultaFechaReintegro, out  AV98retN) ;
			AssignAttri("", false, "AV97OcultaFechaReintegro", AV97OcultaFechaReintegro);
			GxWebStd.gx_hidden_field( context, "gxhash_vOCULTAFECHAREINTEGRO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV97OcultaFechaReintegro, "")), context));
		}
	}
}
