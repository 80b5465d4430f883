/*
 * Runs the page's start phase for an evaluation result form holding a grid of competencies, each
 * with a nested grid of scales. STRUP190 runs the Start event (E13192) first. On a POST it reads
 * the posted hidden collection AV47SDTResEval and writes each competency row's comment and each
 * scale row's selection and concept back into it. It then reads and checks the header fields and
 * rebuilds a hash over the name, description and four dates, answering 403 Forbidden when that
 * hash differs from the posted one. Other request methods only get dynload_actions.
 */
using System;
using GeneXus.Application;
using GeneXus.Encryption;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Http;
using GeneXus.Procedure;
using System.Web.UI.WebControls;
using System.Web;
namespace GeneXus.Programs
{
	public partial class resulevalext_old : GXDataArea , System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// The order is fixed: start formulas, then the Start event with wbGlbDoneStart held at 0
		/// and set to 1 afterwards, then the posted values. Values read here therefore overwrite
		/// what the Start event assigned to the same variables.
		/// </summary>
		protected void STRUP190( )
		{
			before_start_formulas( ) ;
			context.wbGlbDoneStart = 0 ;
			E13192();
			context.wbGlbDoneStart = 1 ;
			if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
			{
				// The collection is rebuilt from its hidden field before the grid loops, because
				// they write the posted row values into its items, which are addressed from 1.
				ajax_req_read_hidden_sdt(cgiGet( "Sdtreseval"), AV47SDTResEval);
				/* Read variables values. */
				nRC_GXsfl_110 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_110"), ",", "."));
				// Properties of the message component, as posted back with the form.
				Gxui_message1_Type = cgiGet( "GXUI_MESSAGE1_Type");
				Gxui_message1_Position = cgiGet( "GXUI_MESSAGE1_Position");
				Gxui_message1_Duration = (int)(context.localUtil.CToN( cgiGet( "GXUI_MESSAGE1_Duration"), ",", "."));
				// Reads the same posted row count again; the loop below runs until the row index
				// reaches it.
				nRC_GXsfl_110 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_110"), ",", "."));
				nGXsfl_110_fel_idx = 0;
				while ( nGXsfl_110_fel_idx < nRC_GXsfl_110 )
				{
					// Next row index. On the grid's last page, an index past the page size wraps
					// to 1. For example, with 10 records per page and index 10, the next value 11
					// exceeds 10 and becomes 1. Otherwise it is simply index + 1.
					nGXsfl_110_fel_idx = ((subGrdcompetencias_Islastpage==1)&&(nGXsfl_110_fel_idx+1>subGrdcompetencias_fnc_Recordsperpage( )) ? 1 : nGXsfl_110_fel_idx+1);
					// Four-digit row suffix, so row 7 becomes "0007". SubsflControlProps_fel_1102
					// is called after the suffix is set and before the row's controls are read by
					// internal name.
					sGXsfl_110_fel_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_110_fel_idx), 4, 0), 4, "0");
					SubsflControlProps_fel_1102( ) ;
					AV117GXV1 = nGXsfl_110_fel_idx;
					// Rows with index 0 or beyond the collection's count are skipped, so a posted
					// row with no matching competency changes nothing.
					if ( ( AV47SDTResEval.Count >= AV117GXV1 ) && ( AV117GXV1 > 0 ) )
					{
						AV47SDTResEval.CurrentItem = ((SdtSDTResEvalExt_Competencias)AV47SDTResEval.Item(AV117GXV1));
						// The row's comment as posted, into its competency.
						((SdtSDTResEvalExt_Competencias)AV47SDTResEval.CurrentItem).gxTpr_Evingcomentario = cgiGet( edtavCtlevingcomentario_Internalname);
					}
					// Each competency row posts its own scale-row count under a name ending in its
					// suffix, e.g. "nRC_GXsfl_129_0003" for row 3.
					GXCCtl = "nRC_GXsfl_129_" + sGXsfl_110_fel_idx;
					nRC_GXsfl_129 = (int)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
					nGXsfl_129_fel_idx = 0;
					while ( nGXsfl_129_fel_idx < nRC_GXsfl_129 )
					{
						// Same wrap rule as the outer grid, using the scale grid's last-page flag
						// and page size.
						nGXsfl_129_fel_idx = ((subGrdescalas_Islastpage==1)&&(nGXsfl_129_fel_idx+1>subGrdescalas_fnc_Recordsperpage( )) ? 1 : nGXsfl_129_fel_idx+1);
						// The scale suffix is the inner index followed by the outer suffix: scale
						// row 2 of competency row 3 gives "00020003".
						sGXsfl_129_fel_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_129_fel_idx), 4, 0), 4, "0")+sGXsfl_110_fel_idx;
						SubsflControlProps_fel_1294( ) ;
						AV121GXV5 = nGXsfl_129_fel_idx;
						// The same bounds guard, now applied to the scales of the competency at
						// AV117GXV1.
						if ( ( ((SdtSDTResEvalExt_Competencias)AV47SDTResEval.Item(AV117GXV1)).gxTpr_Escalas.Count >= AV121GXV5 ) && ( AV121GXV5 > 0 ) )
						{
							((SdtSDTResEvalExt_Competencias)AV47SDTResEval.Item(AV117GXV1)).gxTpr_Escalas.CurrentItem = ((SdtSDTResEvalExt_Competencias_Escalas)((SdtSDTResEvalExt_Competencias)AV47SDTResEval.Item(AV117GXV1)).gxTpr_Escalas.Item(AV121GXV5));
							// The scale row's tick (a grade) or concept (a conduct) as posted.
							((SdtSDTResEvalExt_Competencias_Escalas)((SdtSDTResEvalExt_Competencias)AV47SDTResEval.Item(AV117GXV1)).gxTpr_Escalas.CurrentItem).gxTpr_Selecc = StringUtil.StrToBool( cgiGet( chkavCtlselecc_Internalname));
							((SdtSDTResEvalExt_Competencias_Escalas)((SdtSDTResEvalExt_Competencias)AV47SDTResEval.Item(AV117GXV1)).gxTpr_Escalas.CurrentItem).gxTpr_Evconeid1 = (short)(NumberUtil.Val( cgiGet( cmbavCtlevconeid1_Internalname), "."));
						}
					}
					// When no scale rows were posted the inner index is still 0, so the suffix for
					// row 1 is set and SubsflControlProps_1294 still runs.
					if ( nGXsfl_129_fel_idx == 0 )
					{
						nGXsfl_129_idx = 1;
						sGXsfl_129_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_129_idx), 4, 0), 4, "0")+sGXsfl_110_fel_idx;
						SubsflControlProps_1294( ) ;
					}
					// Reset after each competency so the inner index does not carry over to the
					// next row.
					nGXsfl_129_fel_idx = 1;
				}
				// Same fallback for the outer grid: with no posted rows, row 1's suffix is set.
				if ( nGXsfl_110_fel_idx == 0 )
				{
					nGXsfl_110_idx = 1;
					sGXsfl_110_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_110_idx), 4, 0), 4, "0");
					SubsflControlProps_1102( ) ;
				}
				nGXsfl_110_fel_idx = 1;
				/* Read variables values. */
				AV18EvNom = cgiGet( edtavEvnom_Internalname);
				// Each header value is passed to AssignAttri under its variable name right after
				// it is read.
				AssignAttri("", false, "AV18EvNom", AV18EvNom);
				AV10EvDesc = cgiGet( edtavEvdesc_Internalname);
				AssignAttri("", false, "AV10EvDesc", AV10EvDesc);
				// VCDate returns 0 when the posted text is not a valid date. In that case a
				// message is added, focus moves to the field, wbErr is set and the date becomes
				// DateTime.MinValue. Otherwise the text is parsed with CToD. The other date fields
				// below follow the same pattern.
				if ( context.localUtil.VCDate( cgiGet( edtavEvfecini_Internalname), 2) == 0 )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Ev Fec Ini"}), 1, "vEVFECINI");
					GX_FocusControl = edtavEvfecini_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV13EvFecIni = DateTime.MinValue;
					AssignAttri("", false, "AV13EvFecIni", context.localUtil.Format(AV13EvFecIni, "99/99/99"));
				}
				else
				{
					AV13EvFecIni = context.localUtil.CToD( cgiGet( edtavEvfecini_Internalname), 2);
					AssignAttri("", false, "AV13EvFecIni", context.localUtil.Format(AV13EvFecIni, "99/99/99"));
				}
				if ( context.localUtil.VCDate( cgiGet( edtavEvfecfin_Internalname), 2) == 0 )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Ev Fec Fin"}), 1, "vEVFECFIN");
					GX_FocusControl = edtavEvfecfin_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV12EvFecFin = DateTime.MinValue;
					AssignAttri("", false, "AV12EvFecFin", context.localUtil.Format(AV12EvFecFin, "99/99/99"));
				}
				else
				{
					AV12EvFecFin = context.localUtil.CToD( cgiGet( edtavEvfecfin_Internalname), 2);
					AssignAttri("", false, "AV12EvFecFin", context.localUtil.Format(AV12EvFecFin, "99/99/99"));
				}
				if ( context.localUtil.VCDate( cgiGet( edtavEvingini_Internalname), 2) == 0 )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Ev Ing Ini"}), 1, "vEVINGINI");
					GX_FocusControl = edtavEvingini_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV16EvIngIni = DateTime.MinValue;
					AssignAttri("", false, "AV16EvIngIni", context.localUtil.Format(AV16EvIngIni, "99/99/99"));
				}
				else
				{
					AV16EvIngIni = context.localUtil.CToD( cgiGet( edtavEvingini_Internalname), 2);
					AssignAttri("", false, "AV16EvIngIni", context.localUtil.Format(AV16EvIngIni, "99/99/99"));
				}
				if ( context.localUtil.VCDate( cgiGet( edtavEvingfin_Internalname), 2) == 0 )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Ev Ing Fin"}), 1, "vEVINGFIN");
					GX_FocusControl = edtavEvingfin_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV15EvIngFin = DateTime.MinValue;
					AssignAttri("", false, "AV15EvIngFin", context.localUtil.Format(AV15EvIngFin, "99/99/99"));
				}
				else
				{
					AV15EvIngFin = context.localUtil.CToD( cgiGet( edtavEvingfin_Internalname), 2);
					AssignAttri("", false, "AV15EvIngFin", context.localUtil.Format(AV15EvIngFin, "99/99/99"));
				}
				// Free-text fields are taken as posted, with no check.
				AV21EvOFunApeNom = cgiGet( edtavEvofunapenom_Internalname);
				AssignAttri("", false, "AV21EvOFunApeNom", AV21EvOFunApeNom);
				AV19EvOCarDesc1 = cgiGet( edtavEvocardesc1_Internalname);
				AssignAttri("", false, "AV19EvOCarDesc1", AV19EvOCarDesc1);
				AV25EvRFunApeNom = cgiGet( edtavEvrfunapenom_Internalname);
				AssignAttri("", false, "AV25EvRFunApeNom", AV25EvRFunApeNom);
				AV105EvCFunApeNom = cgiGet( edtavEvcfunapenom_Internalname);
				AssignAttri("", false, "AV105EvCFunApeNom", AV105EvCFunApeNom);
				// The combo gets its name and posted current value before the variable is set from
				// the same value.
				cmbavEvpermedicion.Name = cmbavEvpermedicion_Internalname;
				cmbavEvpermedicion.CurrentValue = cgiGet( cmbavEvpermedicion_Internalname);
				AV101EvPermEdicion = cgiGet( cmbavEvpermedicion_Internalname);
				AssignAttri("", false, "AV101EvPermEdicion", AV101EvPermEdicion);
				if ( context.localUtil.VCDate( cgiGet( edtavEvfec_Internalname), 2) == 0 )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Ev Fec"}), 1, "vEVFEC");
					GX_FocusControl = edtavEvfec_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV11EvFec = DateTime.MinValue;
					AssignAttri("", false, "AV11EvFec", context.localUtil.Format(AV11EvFec, "99/99/99"));
				}
				else
				{
					AV11EvFec = context.localUtil.CToD( cgiGet( edtavEvfec_Internalname), 2);
					AssignAttri("", false, "AV11EvFec", context.localUtil.Format(AV11EvFec, "99/99/99"));
				}
				AV94EvJuiGlobal = cgiGet( edtavEvjuiglobal_Internalname);
				AssignAttri("", false, "AV94EvJuiGlobal", AV94EvJuiGlobal);
				AV68EvFundExc = cgiGet( edtavEvfundexc_Internalname);
				AssignAttri("", false, "AV68EvFundExc", AV68EvFundExc);
				AV27EvRObs = cgiGet( edtavEvrobs_Internalname);
				AssignAttri("", false, "AV27EvRObs", AV27EvRObs);
				AV37EvPuntFuertes = cgiGet( edtavEvpuntfuertes_Internalname);
				AssignAttri("", false, "AV37EvPuntFuertes", AV37EvPuntFuertes);
				AV36EvPuntDebiles = cgiGet( edtavEvpuntdebiles_Internalname);
				AssignAttri("", false, "AV36EvPuntDebiles", AV36EvPuntDebiles);
				cmbavEegid1.Name = cmbavEegid1_Internalname;
				cmbavEegid1.CurrentValue = cgiGet( cmbavEegid1_Internalname);
				// The posted value is parsed with NumberUtil.Val into a short and written back
				// trimmed to at most two digits.
				AV77EEGId1 = (short)(NumberUtil.Val( cgiGet( cmbavEegid1_Internalname), "."));
				AssignAttri("", false, "AV77EEGId1", StringUtil.LTrimStr( (decimal)(AV77EEGId1), 2, 0));
				// The checkbox maps to 1 only when "1" is posted and to 0 for anything else,
				// including a missing value, so the stored value is 0 or 1.
				if ( ( ((StringUtil.StrCmp(cgiGet( chkavEvpostulado_Internalname), "1")==0) ? 1 : 0) < 0 ) || ( ((StringUtil.StrCmp(cgiGet( chkavEvpostulado_Internalname), "1")==0) ? 1 : 0) > 9 ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vEVPOSTULADO");
					GX_FocusControl = chkavEvpostulado_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV75EvPostulado = 0;
					AssignAttri("", false, "AV75EvPostulado", StringUtil.Str( (decimal)(AV75EvPostulado), 1, 0));
				}
				else
				{
					AV75EvPostulado = (short)(((StringUtil.StrCmp(cgiGet( chkavEvpostulado_Internalname), "1")==0) ? 1 : 0));
					AssignAttri("", false, "AV75EvPostulado", StringUtil.Str( (decimal)(AV75EvPostulado), 1, 0));
				}
				AV76EvPostFund = cgiGet( edtavEvpostfund_Internalname);
				AssignAttri("", false, "AV76EvPostFund", AV76EvPostFund);
				// Same 0-or-1 mapping as the postulation checkbox.
				if ( ( ((StringUtil.StrCmp(cgiGet( chkavEvfeedback_Internalname), "1")==0) ? 1 : 0) < 0 ) || ( ((StringUtil.StrCmp(cgiGet( chkavEvfeedback_Internalname), "1")==0) ? 1 : 0) > 9 ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vEVFEEDBACK");
					GX_FocusControl = chkavEvfeedback_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV109EvFeedback = 0;
					AssignAttri("", false, "AV109EvFeedback", StringUtil.Str( (decimal)(AV109EvFeedback), 1, 0));
				}
				else
				{
					AV109EvFeedback = (short)(((StringUtil.StrCmp(cgiGet( chkavEvfeedback_Internalname), "1")==0) ? 1 : 0));
					AssignAttri("", false, "AV109EvFeedback", StringUtil.Str( (decimal)(AV109EvFeedback), 1, 0));
				}
				AV23EvOObs = cgiGet( edtavEvoobs_Internalname);
				AssignAttri("", false, "AV23EvOObs", AV23EvOObs);
				// Date-time field checked with VCDateTime. If it is invalid, the same message,
				// focus, wbErr and MinValue steps apply as for the dates.
				if ( context.localUtil.VCDateTime( cgiGet( edtavEvultfecmodevaluado_Internalname), 2, 0) == 0 )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_baddatetime", new   object[]  {"Fecha y hora de última modificación"}), 1, "vEVULTFECMODEVALUADO");
					GX_FocusControl = edtavEvultfecmodevaluado_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV82EvUltFecModEvaluado = DateTime.MinValue;
					AssignAttri("", false, "AV82EvUltFecModEvaluado", context.localUtil.TToC( AV82EvUltFecModEvaluado, 10, 8, 0, 3, "/", ":", " "));
				}
				else
				{
					AV82EvUltFecModEvaluado = context.localUtil.CToT( cgiGet( edtavEvultfecmodevaluado_Internalname));
					AssignAttri("", false, "AV82EvUltFecModEvaluado", context.localUtil.TToC( AV82EvUltFecModEvaluado, 10, 8, 0, 3, "/", ":", " "));
				}
				/* Read saved values. */
				GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
				// Hash input: a fixed salt entry, then name, description and four dates, each
				// formatted as shown. The hash is checked against this list's string form, so
				// changing an entry's order, key or format changes the result.
				forbiddenHiddens = new GXProperties();
				forbiddenHiddens.Add("hshsalt", "hshResulEvalExt_Old");
				/* Read variables values. */
				AV18EvNom = cgiGet( edtavEvnom_Internalname);
				// The values are read again here, each followed by its hash entry.
				AssignAttri("", false, "AV18EvNom", AV18EvNom);
				forbiddenHiddens.Add("EvNom", StringUtil.RTrim( context.localUtil.Format( AV18EvNom, "")));
				AV10EvDesc = cgiGet( edtavEvdesc_Internalname);
				AssignAttri("", false, "AV10EvDesc", AV10EvDesc);
				forbiddenHiddens.Add("EvDesc", StringUtil.RTrim( context.localUtil.Format( AV10EvDesc, "")));
				// The dates are re-parsed without the validity test. Invalid text was already
				// reported above, and here the result also feeds the hash.
				AV13EvFecIni = context.localUtil.CToD( cgiGet( edtavEvfecini_Internalname), 2);
				AssignAttri("", false, "AV13EvFecIni", context.localUtil.Format(AV13EvFecIni, "99/99/99"));
				forbiddenHiddens.Add("EvFecIni", context.localUtil.Format( AV13EvFecIni, "99/99/99"));
				AV12EvFecFin = context.localUtil.CToD( cgiGet( edtavEvfecfin_Internalname), 2);
				AssignAttri("", false, "AV12EvFecFin", context.localUtil.Format(AV12EvFecFin, "99/99/99"));
				forbiddenHiddens.Add("EvFecFin", context.localUtil.Format( AV12EvFecFin, "99/99/99"));
				AV16EvIngIni = context.localUtil.CToD( cgiGet( edtavEvingini_Internalname), 2);
				AssignAttri("", false, "AV16EvIngIni", context.localUtil.Format(AV16EvIngIni, "99/99/99"));
				forbiddenHiddens.Add("EvIngIni", context.localUtil.Format( AV16EvIngIni, "99/99/99"));
				AV15EvIngFin = context.localUtil.CToD( cgiGet( edtavEvingfin_Internalname), 2);
				AssignAttri("", false, "AV15EvIngFin", context.localUtil.Format(AV15EvIngFin, "99/99/99"));
				forbiddenHiddens.Add("EvIngFin", context.localUtil.Format( AV15EvIngFin, "99/99/99"));
				// The expected hash is posted in the "hsh" field; the key comes from the
				// GX_SESSION_ID cookie, decrypted with the server key.
				hsh = cgiGet( "hsh");
				if ( ! GXUtil.CheckEncryptedHash( forbiddenHiddens.ToString(), hsh, GXKey) )
				{
					// On a mismatch the hashed entries are logged as JSON, GxWebError is set, and
					// a 403 status with a minimal HTML body is written. The early return then
					// skips the rest of the method.
					GXUtil.WriteLogError("resulevalext_old:[ SecurityCheckFailed (403 Forbidden) value for]"+forbiddenHiddens.ToJSonString());
					GxWebError = 1 ;
					context.HttpContext.Response.StatusDescription = 403.ToString();
					context.HttpContext.Response.StatusCode = 403 ;
					context.WriteHtmlText( "<title>403 Forbidden</title>") ;
					context.WriteHtmlText( "<h1>403 Forbidden</h1>") ;
					context.WriteHtmlText( "<p /><hr />") ;
					GXUtil.WriteLog("send_http_error_code " + 403.ToString());
					return  ;
				}
			}
			else
			{
				// Requests other than POST read no posted values and only run the dynamic-load
				// actions.
				dynload_actions( ) ;
			}
		}

		/// <summary>
		/// Runs only the Start event, without the start formulas or the wbGlbDoneStart flag that
		/// STRUP190 sets around it.
		/// </summary>
		protected void GXStart( )
		{
			/* Execute user event: Start */
			E13192 ();
			// Leaves at once when the event set returnInSub.
			if (returnInSub) return;
		}
	}
}
