/*
 * Runs the startup phase and grid paging of a web page whose main grid is GrdMarcas. STRUP540
 * first disables a fixed set of form and grid controls in before_start_formulas. It then runs the
 * Start routine E13542, which loads a global structure and several parameters, sets button and
 * column visibility from them, and hides editing buttons when a per-user flag read through a
 * cursor is zero. After that, on a POST it reads the grid counters, the earlier hour values and
 * the date field back from the request. subgrdmarcas_gotopage turns a page number into a
 * first-record offset and, in full AJAX mode, refreshes the grid with the page's current state.
 */
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Encryption;
using System;

namespace GeneXus.Programs
{
	public partial class marcasdiasup : GeneXus.Http.GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Converts a 1-based page number into the index of the first record on that page, for
		/// example 10 rows per page and page 3 give (3-1)*10 = 20. The method always returns 0.
		/// </summary>
		protected int subgrdmarcas_gotopage( int nPageNo )
		{
			// Page numbers of zero or below fall back to the first record instead of giving a
			// negative offset.
			if ( nPageNo > 0 )
			{
				GRDMARCAS_nFirstRecordOnPage = (long)(subGrdmarcas_fnc_Recordsperpage( )*(nPageNo-1));
			}
			else
			{
				GRDMARCAS_nFirstRecordOnPage = 0;
			}
			// The offset goes out as a hidden field of up to 15 digits with no decimals, so the
			// next POST carries it back; STRUP540 reads it from "GRDMARCAS_nFirstRecordOnPage".
			GxWebStd.gx_hidden_field( context, "GRDMARCAS_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRDMARCAS_nFirstRecordOnPage), 15, 0, ".", "")));
			// The grid is only reloaded here in full AJAX mode, and every filter, parameter and
			// row variable it needs is passed along so the refresh sees the same state as the
			// page.
			if ( isFullAjaxMode( ) )
			{
				gxgrGrdmarcas_refresh( subGrdmarcas_Rows, AV46Fecha, AV87JornadaMultiple, AV70hayOrden, AV146xConceptos, AV23SDTMarcasDiaFiltros, AV58GHId, AV141TraId, AV42error, AV22SdtGlobal, AV7funaid, A780MarFecha, A81FunId, A1107MarNroJorn, A781MarHIng1, A782MarHSal1, A783MarHIng2, A784MarHSal2, A1120MMarcas, A1427MarHIng1Im, A1429MarHIng2Im, A1428MarHSal1Im, A1430MarHSal2Im, A1431MarObs2, A1525MarOmision, A1524MarDFH, AV121par, AV115MarNroJornada, AV51FunId, AV93MarFecha, AV95MarHIng1, AV98MarHIng1Importado, AV100MarHIng2, AV103MarHIng2Importado, AV105MarHSal1, AV108MarHSal1Importado, AV110MarHSal2, AV113MarHSal2Importado, AV85HMId, AV86HMIdC, AV73HMHIng1, AV74HMHIng1C, AV79HMHSal1, AV80HMHSal1C, AV76HMHIng2, AV77HMHIng2C, AV82HMHSal2, AV83HMHSal2C, AV36CroHsExtras, AV37CroHsExtrasC, AV34CroCCId, AV35CroCCIdC, AV20SDTCronograma, A385HMId, A629HMFormula, A642HMConHNor, AV19sdtCalculoHoras, A1511HMReqSupN, AV89lstConceptos, A644HMConHExtr, A1514HMReqSupHE, A646HMConHNoc, A1513HMReqSupNo, A648HMConHENoc, A1515HMReqSupHN, A650HMConJorna, A1512HMReqSupJo, A652HMConDiaFa, A1516HMReqSupDF, A654HMConHsFal, A1517HMReqSupHF, A656HMConCLT, A1518HMReqSupCL, A658HMConMLT, A1519HMReqSupHL, A1319HMConDPT, A1521HMReqSupDP, A1320HMConHDE, A1520HMReqSupHD, A1507HMConOmisi, AV148MarOmision, A1522HMReqSupCO, A1508HMConDFH, AV147MarDFH, A1523HMReqSupCM, AV90lstErroresAvisos, AV135Sincro, AV65Hay, AV47FechaCierre) ;
			}
			// The integrity hashes are sent after the offset and any refresh, so they are written
			// after the values this method changes.
			send_integrity_footer_hashes( ) ;
			return 0 ;
		}

		/// <summary>
		/// Resets the error counter and sets Enabled to 0 on each listed edit control, sending each
		/// change to the client. The first call passes true as its last argument, while the others
		/// pass the negation of bGXsfl_32_Refreshing, so only those calls differ while the grid is
		/// refreshing.
		/// </summary>
		protected void before_start_formulas( )
		{
			context.Gx_err = 0;
			edtavMardiasemana_Enabled = 0;
			AssignProp("", false, edtavMardiasemana_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavMardiasemana_Enabled), 5, 0), true);
			edtavFunid_Enabled = 0;
			AssignProp("", false, edtavFunid_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavFunid_Enabled), 5, 0), !bGXsfl_32_Refreshing);
			edtavFunidstr_Enabled = 0;
			AssignProp("", false, edtavFunidstr_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavFunidstr_Enabled), 5, 0), !bGXsfl_32_Refreshing);
			edtavFunapenom_Enabled = 0;
			AssignProp("", false, edtavFunapenom_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavFunapenom_Enabled), 5, 0), !bGXsfl_32_Refreshing);
			edtavMarhing1_Enabled = 0;
			AssignProp("", false, edtavMarhing1_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavMarhing1_Enabled), 5, 0), !bGXsfl_32_Refreshing);
			edtavMarhing1str_Enabled = 0;
			AssignProp("", false, edtavMarhing1str_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavMarhing1str_Enabled), 5, 0), !bGXsfl_32_Refreshing);
			edtavMarhsal1_Enabled = 0;
			AssignProp("", false, edtavMarhsal1_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavMarhsal1_Enabled), 5, 0), !bGXsfl_32_Refreshing);
			edtavMarhsal1str_Enabled = 0;
			AssignProp("", false, edtavMarhsal1str_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavMarhsal1str_Enabled), 5, 0), !bGXsfl_32_Refreshing);
			edtavMarhing2_Enabled = 0;
			AssignProp("", false, edtavMarhing2_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavMarhing2_Enabled), 5, 0), !bGXsfl_32_Refreshing);
			edtavMarhing2str_Enabled = 0;
			AssignProp("", false, edtavMarhing2str_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavMarhing2str_Enabled), 5, 0), !bGXsfl_32_Refreshing);
			edtavMarhsal2_Enabled = 0;
			AssignProp("", false, edtavMarhsal2_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavMarhsal2_Enabled), 5, 0), !bGXsfl_32_Refreshing);
			edtavMarhsal2str_Enabled = 0;
			AssignProp("", false, edtavMarhsal2str_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavMarhsal2str_Enabled), 5, 0), !bGXsfl_32_Refreshing);
			edtavMarobs2_Enabled = 0;
			AssignProp("", false, edtavMarobs2_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavMarobs2_Enabled), 5, 0), !bGXsfl_32_Refreshing);
			edtavMarhing1importado_Enabled = 0;
			AssignProp("", false, edtavMarhing1importado_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavMarhing1importado_Enabled), 5, 0), !bGXsfl_32_Refreshing);
			edtavMarhing2importado_Enabled = 0;
			AssignProp("", false, edtavMarhing2importado_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavMarhing2importado_Enabled), 5, 0), !bGXsfl_32_Refreshing);
			edtavMarhsal1importado_Enabled = 0;
			AssignProp("", false, edtavMarhsal1importado_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavMarhsal1importado_Enabled), 5, 0), !bGXsfl_32_Refreshing);
			edtavMarhsal2importado_Enabled = 0;
			AssignProp("", false, edtavMarhsal2importado_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavMarhsal2importado_Enabled), 5, 0), !bGXsfl_32_Refreshing);
			edtavHmid_Enabled = 0;
			AssignProp("", false, edtavHmid_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavHmid_Enabled), 5, 0), !bGXsfl_32_Refreshing);
			edtavHmdesc_Enabled = 0;
			AssignProp("", false, edtavHmdesc_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavHmdesc_Enabled), 5, 0), !bGXsfl_32_Refreshing);
			edtavHmhing1_Enabled = 0;
			AssignProp("", false, edtavHmhing1_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavHmhing1_Enabled), 5, 0), !bGXsfl_32_Refreshing);
			edtavHmhing1str_Enabled = 0;
			AssignProp("", false, edtavHmhing1str_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavHmhing1str_Enabled), 5, 0), !bGXsfl_32_Refreshing);
			edtavHmhsal1_Enabled = 0;
			AssignProp("", false, edtavHmhsal1_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavHmhsal1_Enabled), 5, 0), !bGXsfl_32_Refreshing);
			edtavHmhsal1str_Enabled = 0;
			AssignProp("", false, edtavHmhsal1str_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavHmhsal1str_Enabled), 5, 0), !bGXsfl_32_Refreshing);
			edtavHmhing2_Enabled = 0;
			AssignProp("", false, edtavHmhing2_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavHmhing2_Enabled), 5, 0), !bGXsfl_32_Refreshing);
			edtavHmhing2str_Enabled = 0;
			AssignProp("", false, edtavHmhing2str_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavHmhing2str_Enabled), 5, 0), !bGXsfl_32_Refreshing);
			edtavHmhsal2_Enabled = 0;
			AssignProp("", false, edtavHmhsal2_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavHmhsal2_Enabled), 5, 0), !bGXsfl_32_Refreshing);
			edtavHmhsal2str_Enabled = 0;
			AssignProp("", false, edtavHmhsal2str_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavHmhsal2str_Enabled), 5, 0), !bGXsfl_32_Refreshing);
			edtavCrohsextras_Enabled = 0;
			AssignProp("", false, edtavCrohsextras_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCrohsextras_Enabled), 5, 0), !bGXsfl_32_Refreshing);
			edtavCrohsextrasstr_Enabled = 0;
			AssignProp("", false, edtavCrohsextrasstr_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCrohsextrasstr_Enabled), 5, 0), !bGXsfl_32_Refreshing);
			edtavCroobservaciones_Enabled = 0;
			AssignProp("", false, edtavCroobservaciones_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCroobservaciones_Enabled), 5, 0), !bGXsfl_32_Refreshing);
			edtavCroccid_Enabled = 0;
			AssignProp("", false, edtavCroccid_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCroccid_Enabled), 5, 0), !bGXsfl_32_Refreshing);
			edtavMmarcas_Enabled = 0;
			AssignProp("", false, edtavMmarcas_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavMmarcas_Enabled), 5, 0), !bGXsfl_32_Refreshing);
			edtavFunordpmov_Enabled = 0;
			AssignProp("", false, edtavFunordpmov_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavFunordpmov_Enabled), 5, 0), !bGXsfl_32_Refreshing);
			edtavLstconceptos_Enabled = 0;
			AssignProp("", false, edtavLstconceptos_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavLstconceptos_Enabled), 5, 0), !bGXsfl_32_Refreshing);
			edtavLsterroresavisos_Enabled = 0;
			AssignProp("", false, edtavLsterroresavisos_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavLsterroresavisos_Enabled), 5, 0), !bGXsfl_32_Refreshing);
			edtavMarnrojornada_Enabled = 0;
			AssignProp("", false, edtavMarnrojornada_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavMarnrojornada_Enabled), 5, 0), !bGXsfl_32_Refreshing);
			edtavGhidfun_Enabled = 0;
			AssignProp("", false, edtavGhidfun_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavGhidfun_Enabled), 5, 0), !bGXsfl_32_Refreshing);
			edtavGhdescfun_Enabled = 0;
			AssignProp("", false, edtavGhdescfun_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavGhdescfun_Enabled), 5, 0), !bGXsfl_32_Refreshing);
			edtavHmidc_Enabled = 0;
			AssignProp("", false, edtavHmidc_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavHmidc_Enabled), 5, 0), !bGXsfl_32_Refreshing);
			edtavHmhsal2c_Enabled = 0;
			AssignProp("", false, edtavHmhsal2c_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavHmhsal2c_Enabled), 5, 0), !bGXsfl_32_Refreshing);
			edtavHmhsal1c_Enabled = 0;
			AssignProp("", false, edtavHmhsal1c_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavHmhsal1c_Enabled), 5, 0), !bGXsfl_32_Refreshing);
			edtavHmhing2c_Enabled = 0;
			AssignProp("", false, edtavHmhing2c_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavHmhing2c_Enabled), 5, 0), !bGXsfl_32_Refreshing);
			edtavHmhing1c_Enabled = 0;
			AssignProp("", false, edtavHmhing1c_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavHmhing1c_Enabled), 5, 0), !bGXsfl_32_Refreshing);
			edtavCroccidc_Enabled = 0;
			AssignProp("", false, edtavCroccidc_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCroccidc_Enabled), 5, 0), !bGXsfl_32_Refreshing);
			edtavCrohsextrasc_Enabled = 0;
			AssignProp("", false, edtavCrohsextrasc_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCrohsextrasc_Enabled), 5, 0), !bGXsfl_32_Refreshing);
			// Runs once every Enabled flag above has been set.
			fix_multi_value_controls( ) ;
		}

		/// <summary>
		/// Startup order: before-start formulas, then the Start event, then, on a POST only,
		/// reading the posted grid state and fields. E13542 therefore runs before AV46Fecha is read
		/// from the request, so it sees the value the variable held before this call.
		/// </summary>
		protected void STRUP540( )
		{
			/* Before Start, stand alone formulas. */
			before_start_formulas( ) ;
			// wbGlbDoneStart stays 0 while the Start event runs and becomes 1 only after it
			// returns.
			context.wbGlbDoneStart = 0;
			/* Execute Start event if defined. */
			E13542 ();
			context.wbGlbDoneStart = 1;
			/* After Start, stand alone formulas. */
			if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
			{
				/* Read Grid GrdMarcas. */
				nRC_GXsfl_32 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_32"), ",", "."));
				// The four earlier hour values come back from hidden variables so they can be
				// compared with the values posted now.
				AV111MarHSal2Ant = context.localUtil.CToN( cgiGet( "vMARHSAL2ANT"), ",", ".");
				AV101MarHIng2Ant = context.localUtil.CToN( cgiGet( "vMARHING2ANT"), ",", ".");
				AV106MarHSal1Ant = context.localUtil.CToN( cgiGet( "vMARHSAL1ANT"), ",", ".");
				AV96MarHIng1Ant = context.localUtil.CToN( cgiGet( "vMARHING1ANT"), ",", ".");
				// Restores the paging offset written by subgrdmarcas_gotopage and the grid
				// end-of-data flag from the previous response.
				GRDMARCAS_nFirstRecordOnPage = (long)(context.localUtil.CToN( cgiGet( "GRDMARCAS_nFirstRecordOnPage"), ",", "."));
				GRDMARCAS_nEOF = (short)(context.localUtil.CToN( cgiGet( "GRDMARCAS_nEOF"), ",", "."));
				// A posted date that fails validation adds an error message for vFECHA, moves
				// focus to the field, sets wbErr and resets the date to DateTime.MinValue, the
				// empty date that E13542 tests for.
				if ( context.localUtil.VCDate( cgiGet( edtavFecha_Internalname), 2) == 0 )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Fecha"}), 1, "vFECHA");
					GX_FocusControl = edtavFecha_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV46Fecha = DateTime.MinValue;
					AssignAttri("", false, "AV46Fecha", context.localUtil.Format(AV46Fecha, "99/99/99"));
				}
				else
				{
					// A valid posted date is parsed with the same format code (2) used for
					// validation, and it is echoed back as "99/99/99".
					AV46Fecha = context.localUtil.CToD( cgiGet( edtavFecha_Internalname), 2);
					AssignAttri("", false, "AV46Fecha", context.localUtil.Format(AV46Fecha, "99/99/99"));
				}
				// The day-of-week text is taken as posted and echoed back without any check.
				AV91MarDiaSemana = cgiGet( edtavMardiasemana_Internalname);
				AssignAttri("", false, "AV91MarDiaSemana", AV91MarDiaSemana);
				// GXKey comes from decrypting the GX_SESSION_ID cookie with the server key.
				GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
			}
			else
			{
				// On any method other than POST, nothing is read from the request; only
				// dynload_actions runs.
				dynload_actions( ) ;
			}
		}

		/// <summary>
		/// Runs only the Start event, without the before-start formulas or the posted-value reads
		/// that STRUP540 adds.
		/// </summary>
		protected void GXStart( )
		{
			/* Execute user event: Start */
			E13542 ();
			// Stops at once if the Start routine asked to leave early.
			if (returnInSub) return;
		}

		/// <summary>
		/// Start routine: loads the global structure, runs S112, fills in an empty date, then loads
		/// parameters that drive visibility and hidden hashed values. returnInSub is cleared first
		/// so a flag left by an earlier call cannot end this run early.
		/// </summary>
		protected void E13542( )
		{
			returnInSub = false;
			/* Start Routine */
			returnInSub = false;
			// AV22SdtGlobal supplies the Funid used for the supervised-shift load and the cursor,
			// and the Permisosag string checked at the end.
			new get_sdtglobal(context ).execute( out  AV22SdtGlobal) ;
			// When S112 sets returnInSub, the routine stops here and keeps the flag set so GXStart
			// also returns.
			S112 ();
			if ( returnInSub )
			{
				returnInSub = true;
				if (true) return;
			}
			// Only an empty date is filled in: mode "INS" uses today, mode "UPD" uses
			// AV125pMarFecha, and any other mode leaves it at DateTime.MinValue.
			if ( DateTime.MinValue == AV46Fecha )
			{
				if ( StringUtil.StrCmp(AV120modo, "INS") == 0 )
				{
					AV46Fecha = DateTimeUtil.Today( context);
					AssignAttri("", false, "AV46Fecha", context.localUtil.Format(AV46Fecha, "99/99/99"));
				}
				else if ( StringUtil.StrCmp(AV120modo, "UPD") == 0 )
				{
					AV46Fecha = AV125pMarFecha;
					AssignAttri("", false, "AV46Fecha", context.localUtil.Format(AV46Fecha, "99/99/99"));
				}
			}
			GXt_char1 = "SincroAuto";
			GXt_char2 = "Mar";
			GXt_int3 = 0;
			// pparlc is called with the two text keys and a zero and writes its result into
			// AV135Sincro. The value is then sent to the client, together with a signed token of
			// its formatted text in a hidden field.
			new pparlc(context ).execute( ref  GXt_char1, ref  GXt_char2, ref  GXt_int3, ref  AV135Sincro) ;
			AssignAttri("", false, "AV135Sincro", AV135Sincro);
			GxWebStd.gx_hidden_field( context, "gxhash_vSINCRO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV135Sincro, "")), context));
			GXt_char4 = "SincroAuto";
			GXt_char5 = "Hay";
			GXt_int6 = 0;
			// The same pattern with a second key fills AV65Hay and its signed hidden token.
			new pparlc(context ).execute( ref  GXt_char4, ref  GXt_char5, ref  GXt_int6, ref  AV65Hay) ;
			AssignAttri("", false, "AV65Hay", AV65Hay);
			GxWebStd.gx_hidden_field( context, "gxhash_vHAY", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV65Hay, "")), context));
			GXt_char7 = "MARCAS";
			GXt_char8 = "MULTJOR";
			GXt_int9 = 0;
			// AV87JornadaMultiple is formatted as one digit. The add button's Visible takes the
			// value directly, while the delete button's Visible is 1 for any nonzero value: 0
			// hides both, and 1 shows both.
			new pparln40(context ).execute( ref  GXt_char7, ref  GXt_char8, ref  GXt_int9, ref  AV87JornadaMultiple) ;
			AssignAttri("", false, "AV87JornadaMultiple", StringUtil.Str( (decimal)(AV87JornadaMultiple), 1, 0));
			GxWebStd.gx_hidden_field( context, "gxhash_vJORNADAMULTIPLE", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV87JornadaMultiple), "9"), context));
			edtavBtnagregarjornada_Visible = AV87JornadaMultiple;
			AssignProp("", false, edtavBtnagregarjornada_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavBtnagregarjornada_Visible), 5, 0), !bGXsfl_32_Refreshing);
			edtavBtnelijornada_Visible = ((AV87JornadaMultiple==0) ? 0 : 1);
			AssignProp("", false, edtavBtnelijornada_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavBtnelijornada_Visible), 5, 0), !bGXsfl_32_Refreshing);
			GXt_char8 = "MARCAS";
			GXt_char7 = "CENTROCO";
			GXt_int9 = 0;
			// The key variables are reused with new values. AV122PermitirCentroCostos is sent to
			// the client as one digit and used directly as the Visible value of the CroCCId
			// column; unlike the values above, no signed token is written for it.
			new pparln40(context ).execute( ref  GXt_char8, ref  GXt_char7, ref  GXt_int9, ref  AV122PermitirCentroCostos) ;
			AssignAttri("", false, "AV122PermitirCentroCostos", StringUtil.Str( (decimal)(AV122PermitirCentroCostos), 1, 0));
			edtavCroccid_Visible = AV122PermitirCentroCostos;
			AssignProp("", false, edtavCroccid_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCroccid_Visible), 5, 0), !bGXsfl_32_Refreshing);
			GXt_char8 = "MARCAS";
			GXt_char7 = "FCIERRE";
			GXt_int9 = 0;
			// pparlf returns a date, AV47FechaCierre, which is sent formatted as "99/99/99" with a
			// signed token built from the date itself.
			new pparlf(context ).execute( ref  GXt_char8, ref  GXt_char7, ref  GXt_int9, ref  AV47FechaCierre) ;
			AssignAttri("", false, "AV47FechaCierre", context.localUtil.Format(AV47FechaCierre, "99/99/99"));
			GxWebStd.gx_hidden_field( context, "gxhash_vFECHACIERRE", GetSecureSignedToken( "", AV47FechaCierre, context));
			GXt_char5 = "MARCAS";
			GXt_char4 = "FunAId";
			GXt_int6 = 0;
			// AV7funaid is formatted with up to four digits ("ZZZ9") and, together with the global
			// Funid, is passed to the supervised-shift load below.
			new pparln40(context ).execute( ref  GXt_char5, ref  GXt_char4, ref  GXt_int6, ref  AV7funaid) ;
			AssignAttri("", false, "AV7funaid", StringUtil.LTrimStr( (decimal)(AV7funaid), 4, 0));
			GxWebStd.gx_hidden_field( context, "gxhash_vFUNAID", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV7funaid), "ZZZ9"), context));
			// The collection is cleared and handed over through a temporary variable, then the
			// temporary is assigned back, so AV24SDTTurnosSupervisados holds whatever the loader
			// returns.
			AV24SDTTurnosSupervisados.Clear();
			GXt_objcol_SdtSDTTurnosSupervisados_SDTTurnosSupervisadosItem10 = AV24SDTTurnosSupervisados;
			new cargaturnossupervisadosdp(context ).execute(  AV22SdtGlobal.gxTpr_Funid,  AV7funaid, out  GXt_objcol_SdtSDTTurnosSupervisados_SDTTurnosSupervisadosItem10) ;
			AV24SDTTurnosSupervisados = GXt_objcol_SdtSDTTurnosSupervisados_SDTTurnosSupervisadosItem10;
			/* Using cursor H00542 */
			pr_default.execute(0, new Object[] {AV22SdtGlobal.gxTpr_Funid});
			// Status 101 ends the scan, and the break after the first row means at most one row is
			// read. If no row is found, the buttons keep their current visibility and no warning
			// is shown.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A81FunId = H00542_A81FunId[0];
				A1108FunSModMar = H00542_A1108FunSModMar[0];
				n1108FunSModMar = H00542_n1108FunSModMar[0];
				// A value of 0 in A1108FunSModMar adds a warning message and hides the modify,
				// copy and paste buttons.
				if ( A1108FunSModMar == 0 )
				{
					GX_msglist.addItem("Aviso: No tiene permitido modificar marcas.");
					edtavBtnmodificarmarcas_Visible = 0;
					AssignProp("", false, edtavBtnmodificarmarcas_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavBtnmodificarmarcas_Visible), 5, 0), !bGXsfl_32_Refreshing);
					edtavBtncopiar_Visible = 0;
					AssignProp("", false, edtavBtncopiar_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavBtncopiar_Visible), 5, 0), !bGXsfl_32_Refreshing);
					edtavBtnpegar_Visible = 0;
					AssignProp("", false, edtavBtnpegar_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavBtnpegar_Visible), 5, 0), !bGXsfl_32_Refreshing);
				}
				/* Exiting from a For First loop. */
				break;
			}
			// The cursor is closed whether or not a row was found.
			pr_default.close(0);
			// AV70hayOrden is reset to false on each start and sent with a signed hidden token
			// like the parameters above.
			AV70hayOrden = false;
			AssignAttri("", false, "AV70hayOrden", AV70hayOrden);
			GxWebStd.gx_hidden_field( context, "gxhash_vHAYORDEN", GetSecureSignedToken( "", AV70hayOrden, context));
			// Character 21 of Permisosag decides one permission. An "N" there disables the MarObs2
			// field, and any other character leaves its Enabled flag as before_start_formulas set
			// it.
			if ( StringUtil.StrCmp(StringUtil.Substring( AV22SdtGlobal.gxTpr_Permisosag, 21, 1), "N") == 0 )
			{
				edtavMarobs2_Enabled = 0;
				AssignProp("", false, edtavMarobs2_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavMarobs2_Enabled), 5, 0), !bGXsfl_32_Refreshing);
			}
		}
	}
}
