/*
 * Handles the postback of a web panel that shows an evaluation's header data and a grid of
 * objectives, where each objective has a nested grid of scales. On POST, STRUP440 first runs the
 * start event and loads the objective collection from a hidden field. It then walks the posted
 * rows of the outer grid (113) and, for each one, the posted rows of its inner grid (138), copying
 * each edited compliance and observation value into the matching collection item. Next it reads
 * and validates the header fields, queuing a message and moving focus for each invalid date.
 * Finally it compares a hash of the read-only header values with the posted "hsh" and answers 403
 * when they differ; non-POST requests go to dynload_actions instead.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Encryption;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Sessions;
using GeneXus.Security;
using System;
using System.Collections.Concurrent;
using System.Web;
namespace GeneXus.Programs
{
	public partial class resulevalobj : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Set to 1 when the hash check fails, marking that a 403 response has been written.
		/// </summary>
		private short GxWebError ;
		/// <summary>
		/// Feedback checkbox as a number: 1 when the posted checkbox value is "1", otherwise 0.
		/// </summary>
		private short AV80EvFeedback ;
		/// <summary>
		/// Row count of the inner scales grid for the outer row being read, taken from a per-row
		/// hidden field named with that row's suffix.
		/// </summary>
		private int nRC_GXsfl_138 ;
		/// <summary>
		/// Number of outer grid rows the client posted; it bounds the outer read loop.
		/// </summary>
		private int nRC_GXsfl_113 ;
		/// <summary>
		/// 1-based position of the current outer row in AV50SDTEvObjRes; rows past the collection's
		/// Count are skipped.
		/// </summary>
		private int AV101GXV1 ;
		/// <summary>
		/// 1-based position of the current inner row in the current objective's Escalas collection.
		/// </summary>
		private int AV105GXV5 ;
		/// <summary>
		/// When 1, the row index in the read loop wraps back to 1 once it passes the
		/// records-per-page count.
		/// </summary>
		private int subGrid_Islastpage ;
		private int subGridescalas_Islastpage ;
		/// <summary>
		/// Read from the scales grid on every inner row; each row overwrites the previous value, so
		/// after the loops it holds the last row's text.
		/// </summary>
		private string AV56guion ;
		private string AV19EvNom ;
		private string AV8EvDesc ;
		/// <summary>
		/// Key for the hash check, set during POST reading from the decrypted session cookie.
		/// </summary>
		private string GXKey ;
		private string GX_FocusControl ;
		private string edtavGuion_Internalname ;
		private string edtavEvnom_Internalname ;
		private string edtavEvdesc_Internalname ;
		private string edtavEvfecini_Internalname ;
		private string edtavEvfecfin_Internalname ;
		private string edtavEvingini_Internalname ;
		private string edtavEvingfin_Internalname ;
		private string edtavEvautedfecing_Internalname ;
		private string edtavEvautehfecing_Internalname ;
		private string edtavEvofunapenom_Internalname ;
		private string edtavEvocardesc1_Internalname ;
		private string edtavEvrfunapenom_Internalname ;
		private string edtavEvultfecmodevaluado_Internalname ;
		private string GXCCtl ;
		private string AV22EvOFunApeNom ;
		private string AV20EvOCarDesc1 ;
		private string AV25EvRFunApeNom ;
		private string edtavEvfec_Internalname ;
		private string edtavEvrobs_Internalname ;
		private string edtavEvpuntfuertes_Internalname ;
		private string edtavEvpuntdebiles_Internalname ;
		private string edtavEvjuiglobal_Internalname ;
		private string chkavEvfeedback_Internalname ;
		private string edtavEvoobs_Internalname ;
		private string hsh ;
		private DateTime AV65EvUltFecModEvaluado ;
		private DateTime AV11EvFecIni ;
		private DateTime AV10EvFecFin ;
		private DateTime AV17EvIngIni ;
		private DateTime AV16EvIngFin ;
		private DateTime AV67EvAutEDFecIng ;
		private DateTime AV66EvAutEHFecIng ;
		private DateTime AV9EvFec ;
		private bool wbErr ;
		private bool returnInSub ;
		private string AV27EvRObs ;
		private string AV38EvPuntFuertes ;
		private string AV37EvPuntDebiles ;
		private string AV71EvJuiGlobal ;
		private string AV24EvOObs ;
		/// <summary>
		/// Name/value list rebuilt on each POST from a salt and the posted read-only header values;
		/// its string form is what the hash check compares.
		/// </summary>
		private GXProperties forbiddenHiddens ;
		/// <summary>
		/// Objectives with their nested Escalas; deserialized from a hidden field and then updated
		/// in place, by position, from the grid rows.
		/// </summary>
		private GXBaseCollection<SdtSDTEvObjRes_SDTEvObjResItem> AV50SDTEvObjRes ;
		private int nGXsfl_138_idx=1 ;
		private int nGXsfl_113_idx=1 ;
		/// <summary>
		/// The _fel_ indexes are used while reading posted rows; the plain ones name controls when
		/// no row was posted.
		/// </summary>
		private int nGXsfl_113_fel_idx=1 ;
		private int nGXsfl_138_fel_idx=1 ;
		/// <summary>
		/// String forms of the row indexes: the index padded to four digits, e.g. 1 → "0001";
		/// inner-grid (138) suffixes have the outer suffix appended.
		/// </summary>
		private string sGXsfl_138_idx="0001" ;
		private string sGXsfl_113_idx="0001" ;
		private string sGXsfl_113_fel_idx="0001" ;
		private string sGXsfl_138_fel_idx="0001" ;

		protected void STRUP440( )
		{
			// wbGlbDoneStart stays 0 while the start event E14442 runs and is set to 1 only after
			// it returns, so code that checks the flag sees the start phase as done only once the
			// event has finished.
			before_start_formulas( ) ;
			context.wbGlbDoneStart = 0;
			E14442 ();
			context.wbGlbDoneStart = 1;
			// Only a POST carries form values; other requests skip all reading and validation.
			if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
			{
				// The collection must be loaded before the row loops, since they write into its
				// items by position.
				ajax_req_read_hidden_sdt(cgiGet( "Sdtevobjres"), AV50SDTEvObjRes);
				/* Read saved SDTs. */
				nRC_GXsfl_113 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_113"), ",", "."));
				nRC_GXsfl_113 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_113"), ",", "."));
				// The values the page keeps for its events in hidden fields (SendCloseFormHiddens),
				// read back as an AJAX client would send them.
				AV47modo = cgiGet( "vMODO");
				AV92forzarDSP = StringUtil.StrToBool( cgiGet( "vFORZARDSP"));
				AV81serverDate = context.localUtil.CToD( cgiGet( "vSERVERDATE"), 0);
				// The loop starts at 0 and advances the index before use, so the first row read is
				// row 1.
				nGXsfl_113_fel_idx = 0;
				while ( nGXsfl_113_fel_idx < nRC_GXsfl_113 )
				{
					// Example: with Islastpage 0 and 3 posted rows, the index goes 1, 2, 3 and the
					// loop ends; with Islastpage 1 and 10 records per page, an index that would
					// reach 11 restarts at 1.
					nGXsfl_113_fel_idx = ((subGrid_Islastpage==1)&&(nGXsfl_113_fel_idx+1>subGrid_fnc_Recordsperpage( )) ? 1 : nGXsfl_113_fel_idx+1);
					// Suffix used in control names, e.g. row 12 → "0012".
					sGXsfl_113_fel_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_113_fel_idx), 4, 0), 4, "0");
					// Sets the control internal names for this row suffix, so the cgiGet calls
					// that follow read this row's fields.
					SubsflControlProps_fel_1132( ) ;
					AV101GXV1 = nGXsfl_113_fel_idx;
					// Posted rows with no matching item (index beyond Count, or 0) only get their
					// names set and change nothing in the collection.
					if ( ( AV50SDTEvObjRes.Count >= AV101GXV1 ) && ( AV101GXV1 > 0 ) )
					{
						AV50SDTEvObjRes.CurrentItem = ((SdtSDTEvObjRes_SDTEvObjResItem)AV50SDTEvObjRes.Item(AV101GXV1));
						// The row's compliance and observation as posted, into its objective.
						((SdtSDTEvObjRes_SDTEvObjResItem)AV50SDTEvObjRes.CurrentItem).gxTpr_Evobcump = (short)(context.localUtil.CToN( cgiGet( edtavCtlevobcump_Internalname), ",", "."));
						((SdtSDTEvObjRes_SDTEvObjResItem)AV50SDTEvObjRes.CurrentItem).gxTpr_Evobobs = cgiGet( edtavCtlevobobs_Internalname);
					}
					// Each outer row posts its own inner row count in a hidden field named with
					// its suffix, e.g. "nRC_GXsfl_138_0003"; when that count is 0 the inner loop
					// does not run.
					GXCCtl = "nRC_GXsfl_138_" + sGXsfl_113_fel_idx;
					nRC_GXsfl_138 = (int)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
					nGXsfl_138_fel_idx = 0;
					while ( nGXsfl_138_fel_idx < nRC_GXsfl_138 )
					{
						nGXsfl_138_fel_idx = ((subGridescalas_Islastpage==1)&&(nGXsfl_138_fel_idx+1>subGridescalas_fnc_Recordsperpage( )) ? 1 : nGXsfl_138_fel_idx+1);
						// The inner suffix is the inner index padded to four digits followed by
						// the outer suffix, e.g. scale 2 of objective 3 → "00020003", so control
						// names stay unique across outer rows.
						sGXsfl_138_fel_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_138_fel_idx), 4, 0), 4, "0")+sGXsfl_113_fel_idx;
						SubsflControlProps_fel_1385( ) ;
						AV105GXV5 = nGXsfl_138_fel_idx;
						// The bounds check is against the current objective's Escalas, not the
						// outer collection; only CurrentItem is set here and no scale field is
						// written back.
						if ( ( ((SdtSDTEvObjRes_SDTEvObjResItem)AV50SDTEvObjRes.Item(AV101GXV1)).gxTpr_Escalas.Count >= AV105GXV5 ) && ( AV105GXV5 > 0 ) )
						{
							((SdtSDTEvObjRes_SDTEvObjResItem)AV50SDTEvObjRes.Item(AV101GXV1)).gxTpr_Escalas.CurrentItem = ((SdtSDTEvObjRes_SDTEvObjResItem_EscalasItem)((SdtSDTEvObjRes_SDTEvObjResItem)AV50SDTEvObjRes.Item(AV101GXV1)).gxTpr_Escalas.Item(AV105GXV5));
							AV56guion = cgiGet( edtavGuion_Internalname);
						}
					}
					// When no inner rows were posted the index is still 0, so the row-1 control
					// names for this outer row are set up instead.
					if ( nGXsfl_138_fel_idx == 0 )
					{
						nGXsfl_138_idx = 1;
						sGXsfl_138_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_138_idx), 4, 0), 4, "0")+sGXsfl_113_fel_idx;
						SubsflControlProps_1385( ) ;
					}
					nGXsfl_138_fel_idx = 1;
				}
				// Same fallback for the outer grid when no outer rows were posted.
				if ( nGXsfl_113_fel_idx == 0 )
				{
					nGXsfl_113_idx = 1;
					sGXsfl_113_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_113_idx), 4, 0), 4, "0");
					SubsflControlProps_1132( ) ;
				}
				nGXsfl_113_fel_idx = 1;
				/* Read variables values. */
				AV19EvNom = cgiGet( edtavEvnom_Internalname);
				AssignAttri("", false, "AV19EvNom", AV19EvNom);
				AV8EvDesc = cgiGet( edtavEvdesc_Internalname);
				AssignAttri("", false, "AV8EvDesc", AV8EvDesc);
				// Each date is checked before conversion. On an invalid date a message is queued
				// for that field, focus moves to it, wbErr is set, and the variable is reset to
				// DateTime.MinValue rather than keeping the bad text. The same pattern repeats for
				// each date below.
				if ( context.localUtil.VCDate( cgiGet( edtavEvfecini_Internalname), 2) == 0 )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Ev Fec Ini"}), 1, "vEVFECINI");
					GX_FocusControl = edtavEvfecini_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV11EvFecIni = DateTime.MinValue;
					AssignAttri("", false, "AV11EvFecIni", context.localUtil.Format(AV11EvFecIni, "99/99/99"));
				}
				else
				{
					AV11EvFecIni = context.localUtil.CToD( cgiGet( edtavEvfecini_Internalname), 2);
					AssignAttri("", false, "AV11EvFecIni", context.localUtil.Format(AV11EvFecIni, "99/99/99"));
				}
				if ( context.localUtil.VCDate( cgiGet( edtavEvfecfin_Internalname), 2) == 0 )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Ev Fec Fin"}), 1, "vEVFECFIN");
					GX_FocusControl = edtavEvfecfin_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV10EvFecFin = DateTime.MinValue;
					AssignAttri("", false, "AV10EvFecFin", context.localUtil.Format(AV10EvFecFin, "99/99/99"));
				}
				else
				{
					AV10EvFecFin = context.localUtil.CToD( cgiGet( edtavEvfecfin_Internalname), 2);
					AssignAttri("", false, "AV10EvFecFin", context.localUtil.Format(AV10EvFecFin, "99/99/99"));
				}
				if ( context.localUtil.VCDate( cgiGet( edtavEvingini_Internalname), 2) == 0 )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Ev Ing Ini"}), 1, "vEVINGINI");
					GX_FocusControl = edtavEvingini_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV17EvIngIni = DateTime.MinValue;
					AssignAttri("", false, "AV17EvIngIni", context.localUtil.Format(AV17EvIngIni, "99/99/99"));
				}
				else
				{
					AV17EvIngIni = context.localUtil.CToD( cgiGet( edtavEvingini_Internalname), 2);
					AssignAttri("", false, "AV17EvIngIni", context.localUtil.Format(AV17EvIngIni, "99/99/99"));
				}
				if ( context.localUtil.VCDate( cgiGet( edtavEvingfin_Internalname), 2) == 0 )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Ev Ing Fin"}), 1, "vEVINGFIN");
					GX_FocusControl = edtavEvingfin_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV16EvIngFin = DateTime.MinValue;
					AssignAttri("", false, "AV16EvIngFin", context.localUtil.Format(AV16EvIngFin, "99/99/99"));
				}
				else
				{
					AV16EvIngFin = context.localUtil.CToD( cgiGet( edtavEvingfin_Internalname), 2);
					AssignAttri("", false, "AV16EvIngFin", context.localUtil.Format(AV16EvIngFin, "99/99/99"));
				}
				if ( context.localUtil.VCDate( cgiGet( edtavEvautedfecing_Internalname), 2) == 0 )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Ev Aut EDFec Ing"}), 1, "vEVAUTEDFECING");
					GX_FocusControl = edtavEvautedfecing_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV67EvAutEDFecIng = DateTime.MinValue;
					AssignAttri("", false, "AV67EvAutEDFecIng", context.localUtil.Format(AV67EvAutEDFecIng, "99/99/99"));
				}
				else
				{
					AV67EvAutEDFecIng = context.localUtil.CToD( cgiGet( edtavEvautedfecing_Internalname), 2);
					AssignAttri("", false, "AV67EvAutEDFecIng", context.localUtil.Format(AV67EvAutEDFecIng, "99/99/99"));
				}
				if ( context.localUtil.VCDate( cgiGet( edtavEvautehfecing_Internalname), 2) == 0 )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Ev Aut EHFec Ing"}), 1, "vEVAUTEHFECING");
					GX_FocusControl = edtavEvautehfecing_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV66EvAutEHFecIng = DateTime.MinValue;
					AssignAttri("", false, "AV66EvAutEHFecIng", context.localUtil.Format(AV66EvAutEHFecIng, "99/99/99"));
				}
				else
				{
					AV66EvAutEHFecIng = context.localUtil.CToD( cgiGet( edtavEvautehfecing_Internalname), 2);
					AssignAttri("", false, "AV66EvAutEHFecIng", context.localUtil.Format(AV66EvAutEHFecIng, "99/99/99"));
				}
				// Plain text fields are copied without checks.
				AV22EvOFunApeNom = cgiGet( edtavEvofunapenom_Internalname);
				AssignAttri("", false, "AV22EvOFunApeNom", AV22EvOFunApeNom);
				AV20EvOCarDesc1 = cgiGet( edtavEvocardesc1_Internalname);
				AssignAttri("", false, "AV20EvOCarDesc1", AV20EvOCarDesc1);
				AV25EvRFunApeNom = cgiGet( edtavEvrfunapenom_Internalname);
				AssignAttri("", false, "AV25EvRFunApeNom", AV25EvRFunApeNom);
				if ( context.localUtil.VCDate( cgiGet( edtavEvfec_Internalname), 2) == 0 )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Ev Fec"}), 1, "vEVFEC");
					GX_FocusControl = edtavEvfec_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV9EvFec = DateTime.MinValue;
					AssignAttri("", false, "AV9EvFec", context.localUtil.Format(AV9EvFec, "99/99/99"));
				}
				else
				{
					AV9EvFec = context.localUtil.CToD( cgiGet( edtavEvfec_Internalname), 2);
					AssignAttri("", false, "AV9EvFec", context.localUtil.Format(AV9EvFec, "99/99/99"));
				}
				AV27EvRObs = cgiGet( edtavEvrobs_Internalname);
				AssignAttri("", false, "AV27EvRObs", AV27EvRObs);
				AV38EvPuntFuertes = cgiGet( edtavEvpuntfuertes_Internalname);
				AssignAttri("", false, "AV38EvPuntFuertes", AV38EvPuntFuertes);
				AV37EvPuntDebiles = cgiGet( edtavEvpuntdebiles_Internalname);
				AssignAttri("", false, "AV37EvPuntDebiles", AV37EvPuntDebiles);
				AV71EvJuiGlobal = cgiGet( edtavEvjuiglobal_Internalname);
				AssignAttri("", false, "AV71EvJuiGlobal", AV71EvJuiGlobal);
				// The checkbox posts "1" when ticked; any other value, including an absent one,
				// maps to 0.
				if ( ( ( ((StringUtil.StrCmp(cgiGet( chkavEvfeedback_Internalname), "1")==0) ? 1 : 0) >= 0 ) ) && ( ( ((StringUtil.StrCmp(cgiGet( chkavEvfeedback_Internalname), "1")==0) ? 1 : 0) <= 9 ) ) )
				{
					AV80EvFeedback = (short)(((StringUtil.StrCmp(cgiGet( chkavEvfeedback_Internalname), "1")==0) ? 1 : 0));
					AssignAttri("", false, "AV80EvFeedback", StringUtil.Str( (decimal)(AV80EvFeedback), 1, 0));
				}
				else
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vEVFEEDBACK");
					GX_FocusControl = chkavEvfeedback_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV80EvFeedback = 0;
					AssignAttri("", false, "AV80EvFeedback", StringUtil.Str( (decimal)(AV80EvFeedback), 1, 0));
				}
				AV24EvOObs = cgiGet( edtavEvoobs_Internalname);
				AssignAttri("", false, "AV24EvOObs", AV24EvOObs);
				// The last-modified value is a date with time, so it is validated with VCDateTime
				// and reported with its own message; on failure it is again reset to
				// DateTime.MinValue.
				if ( context.localUtil.VCDateTime( cgiGet( edtavEvultfecmodevaluado_Internalname), 2, 0) == 0 )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_baddatetime", new   object[]  {"Fecha y hora de última modificación"}), 1, "vEVULTFECMODEVALUADO");
					GX_FocusControl = edtavEvultfecmodevaluado_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV65EvUltFecModEvaluado = (DateTime)(DateTime.MinValue);
					AssignAttri("", false, "AV65EvUltFecModEvaluado", context.localUtil.TToC( AV65EvUltFecModEvaluado, 10, 8, 0, 3, "/", ":", " "));
				}
				else
				{
					AV65EvUltFecModEvaluado = context.localUtil.CToT( cgiGet( edtavEvultfecmodevaluado_Internalname));
					AssignAttri("", false, "AV65EvUltFecModEvaluado", context.localUtil.TToC( AV65EvUltFecModEvaluado, 10, 8, 0, 3, "/", ":", " "));
				}
				/* Read saved values. */
				GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
				// Rebuilt from scratch so that only the salt and the values added below enter the
				// hash; changing the order or the set of Add calls changes the string compared at
				// the check.
				forbiddenHiddens = new GXProperties();
				forbiddenHiddens.Add("hshsalt", "hshResulEvalObj");
				AV19EvNom = cgiGet( edtavEvnom_Internalname);
				AssignAttri("", false, "AV19EvNom", AV19EvNom);
				forbiddenHiddens.Add("EvNom", StringUtil.RTrim( context.localUtil.Format( AV19EvNom, "")));
				AV8EvDesc = cgiGet( edtavEvdesc_Internalname);
				AssignAttri("", false, "AV8EvDesc", AV8EvDesc);
				forbiddenHiddens.Add("EvDesc", StringUtil.RTrim( context.localUtil.Format( AV8EvDesc, "")));
				// These dates are read again without VCDate, which overwrites the validated values
				// above with a direct conversion of the posted text; that conversion is what
				// enters the hash.
				AV11EvFecIni = context.localUtil.CToD( cgiGet( edtavEvfecini_Internalname), 2);
				AssignAttri("", false, "AV11EvFecIni", context.localUtil.Format(AV11EvFecIni, "99/99/99"));
				forbiddenHiddens.Add("EvFecIni", context.localUtil.Format(AV11EvFecIni, "99/99/99"));
				AV10EvFecFin = context.localUtil.CToD( cgiGet( edtavEvfecfin_Internalname), 2);
				AssignAttri("", false, "AV10EvFecFin", context.localUtil.Format(AV10EvFecFin, "99/99/99"));
				forbiddenHiddens.Add("EvFecFin", context.localUtil.Format(AV10EvFecFin, "99/99/99"));
				AV17EvIngIni = context.localUtil.CToD( cgiGet( edtavEvingini_Internalname), 2);
				AssignAttri("", false, "AV17EvIngIni", context.localUtil.Format(AV17EvIngIni, "99/99/99"));
				forbiddenHiddens.Add("EvIngIni", context.localUtil.Format(AV17EvIngIni, "99/99/99"));
				AV16EvIngFin = context.localUtil.CToD( cgiGet( edtavEvingfin_Internalname), 2);
				AssignAttri("", false, "AV16EvIngFin", context.localUtil.Format(AV16EvIngFin, "99/99/99"));
				forbiddenHiddens.Add("EvIngFin", context.localUtil.Format(AV16EvIngFin, "99/99/99"));
				AV67EvAutEDFecIng = context.localUtil.CToD( cgiGet( edtavEvautedfecing_Internalname), 2);
				AssignAttri("", false, "AV67EvAutEDFecIng", context.localUtil.Format(AV67EvAutEDFecIng, "99/99/99"));
				forbiddenHiddens.Add("EvAutEDFecIng", context.localUtil.Format(AV67EvAutEDFecIng, "99/99/99"));
				AV66EvAutEHFecIng = context.localUtil.CToD( cgiGet( edtavEvautehfecing_Internalname), 2);
				AssignAttri("", false, "AV66EvAutEHFecIng", context.localUtil.Format(AV66EvAutEHFecIng, "99/99/99"));
				forbiddenHiddens.Add("EvAutEHFecIng", context.localUtil.Format(AV66EvAutEHFecIng, "99/99/99"));
				/* Check if conditions changed. */
				hsh = cgiGet( "hsh");
				// On a mismatch the entries are logged as JSON, GxWebError is set, and a 403
				// status with a short HTML body is written; nothing else is read after this point.
				if ( ! GXUtil.CheckEncryptedHash( forbiddenHiddens.ToString(), hsh, GXKey) )
				{
					GXUtil.WriteLogError("resulevalobj:[ SecurityCheckFailed (403 Forbidden) value for]"+forbiddenHiddens.ToJSonString());
					GxWebError = 1;
					context.HttpContext.Response.StatusDescription = (403).ToString();
					context.HttpContext.Response.StatusCode = 403;
					context.WriteHtmlText( "<title>403 Forbidden</title>") ;
					context.WriteHtmlText( "<h1>403 Forbidden</h1>") ;
					context.WriteHtmlText( "<p /><hr />") ;
					GXUtil.WriteLog("send_http_error_code " + 403.ToString());
				}
			}
			else
			{
				// Non-POST requests only run dynload_actions.
				dynload_actions( );
			}
		}

		/// <summary>
		/// Runs the start event E14442 on its own, without the wbGlbDoneStart handling or form
		/// reading that STRUP440 wraps around it.
		/// </summary>
		protected void GXStart( )
		{
			E14442 ();
			if (returnInSub) return;
		}
	}
}
