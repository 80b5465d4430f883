/*
 * Reads a posted evaluation-results form back into the page's variables before its events run.
 * STRUP1A0 calls before_start_formulas, then runs the start event E131A2 while
 * base.context.wbGlbDoneStart is 0, and sets the flag to 1 once it returns. On a POST it then
 * reads the hidden values, the rows of grid 103 into the competency collection AV46SDTResEval2,
 * and the visible fields, validating each date. It ends by checking a hash over the read-only
 * fields, so wbErr, GxWebError and the AV fields are the state it leaves for later steps. Any
 * other request method goes to dynload_actions instead, and GXStart runs only the start event.
 */
using GeneXus;
using GeneXus.Application;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Xml.Serialization;
namespace GeneXus.Programs
{
	public partial class resulevalcomp_u : GXDataArea , System.Web.SessionState.IRequiresSessionState
	{
		protected void STRUP1A0( )
		{
			before_start_formulas( ) ;
			// The flag is 0 only while E131A2 runs here and is set to 1 straight after, so code
			// reading it can tell whether the start event is still in progress.
			base.context.wbGlbDoneStart = 0;
			/* Execute user event: E131A2 */
			E131A2 ();
			base.context.wbGlbDoneStart = 1;
			// Only a POST carries form values to read back; GET and other methods skip all the
			// parsing below.
			if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
			{
				// The collection must be filled from its hidden field first, because the grid loop
				// below writes each posted row into the item at the same position.
				ajax_req_read_hidden_sdt( cgiGet( "Sdtreseval2"), AV46SDTResEval2);
				// The number of grid rows the client posted; it bounds the row loop below, and 0
				// means the loop never runs.
				nRC_GXsfl_103 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_103"), ",", "."));
				Gxui_message1_Title = cgiGet( "GXUI_MESSAGE1_Title");
				Gxui_message1_Type = cgiGet( "GXUI_MESSAGE1_Type");
				Gxui_message1_Position = cgiGet( "GXUI_MESSAGE1_Position");
				Gxui_message1_Duration = (int)(context.localUtil.CToN( cgiGet( "GXUI_MESSAGE1_Duration"), ",", "."));
				nRC_GXsfl_103 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_103"), ",", "."));
				// The values the page keeps for its events in hidden fields (SendCloseFormHiddens),
				// read back as an AJAX client would send them.
				AV69EvComentarios = StringUtil.StrToBool( cgiGet( "vEVCOMENTARIOS"));
				// Hidden numbers are parsed with CToN and narrowed to the variable's type; dates
				// here use CToD with format 0, while the visible date fields below use format 2.
				AV64EvObsEvaluado = (short)(context.localUtil.CToN( cgiGet( "vEVOBSEVALUADO"), ",", "."));
				AV62EvFecIngDObsEv = context.localUtil.CToD( cgiGet( "vEVFECINGDOBSEV"), 0);
				AV63EvFecIngHObsEv = context.localUtil.CToD( cgiGet( "vEVFECINGHOBSEV"), 0);
				AV74EvCFunId = (int)(context.localUtil.CToN( cgiGet( "vEVCFUNID"), ",", "."));
				AV10EvCalifREval = (short)(context.localUtil.CToN( cgiGet( "vEVCALIFREVAL"), ",", "."));
				// AV9EvCalifAEval keeps the full decimal from CToN, unlike the short and int casts
				// around it.
				AV9EvCalifAEval = context.localUtil.CToN( cgiGet( "vEVCALIFAEVAL"), ",", ".");
				AV60EvPostulado = (short)(context.localUtil.CToN( cgiGet( "vEVPOSTULADO"), ",", "."));
				AV61EvPostFund = cgiGet( "vEVPOSTFUND");
				AV59EEGId1 = (short)(context.localUtil.CToN( cgiGet( "vEEGID1"), ",", "."));
				AV72EvJuiGlobal = cgiGet( "vEVJUIGLOBAL");
				AV75EvFunPublicar = StringUtil.StrToBool( cgiGet( "vEVFUNPUBLICAR"));
				nGXsfl_103_fel_idx = 0;
				while ( nGXsfl_103_fel_idx < nRC_GXsfl_103 )
				{
					// The row index normally goes up by one. It wraps back to 1 only when the grid
					// reports its last page and the next index would pass the records-per-page
					// count. For example, with nRC_GXsfl_103 = 3 on a page that is not the last,
					// the index takes the values 1, 2 and 3, and the loop stops.
					nGXsfl_103_fel_idx = ((subGridevresult_Islastpage==1)&&(nGXsfl_103_fel_idx+1>subGridevresult_fnc_Recordsperpage( )) ? 1 : nGXsfl_103_fel_idx+1);
					// Builds the four-digit row suffix, so 7 becomes "0007".
					// SubsflControlProps_fel_1032 is then called before this row's controls are
					// read by their internal names.
					sGXsfl_103_fel_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_103_fel_idx), 4, 0), 4, "0");
					SubsflControlProps_fel_1032( ) ;
					AV88GXV1 = nGXsfl_103_fel_idx;
					// Rows are 1-based, and a row whose index exceeds the collection's Count, or
					// is 0, is left unread.
					if ( ( AV46SDTResEval2.Count >= AV88GXV1 ) && ( AV88GXV1 > 0 ) )
					{
						// Selecting the item as CurrentItem lets each cast below write this row's
						// ten checkbox ticks and comment into that item.
						AV46SDTResEval2.CurrentItem = ((SdtSDTResEvalComp_Competencias)AV46SDTResEval2.Item(AV88GXV1));
						// The row's ticks and comment as posted, into its competency.
						((SdtSDTResEvalComp_Competencias)AV46SDTResEval2.CurrentItem).gxTpr_Selecc_c1 = StringUtil.StrToBool( cgiGet( chkavCtlselecc_c1_Internalname));
						((SdtSDTResEvalComp_Competencias)AV46SDTResEval2.CurrentItem).gxTpr_Selecc_c2 = StringUtil.StrToBool( cgiGet( chkavCtlselecc_c2_Internalname));
						((SdtSDTResEvalComp_Competencias)AV46SDTResEval2.CurrentItem).gxTpr_Selecc_c3 = StringUtil.StrToBool( cgiGet( chkavCtlselecc_c3_Internalname));
						((SdtSDTResEvalComp_Competencias)AV46SDTResEval2.CurrentItem).gxTpr_Selecc_c4 = StringUtil.StrToBool( cgiGet( chkavCtlselecc_c4_Internalname));
						((SdtSDTResEvalComp_Competencias)AV46SDTResEval2.CurrentItem).gxTpr_Selecc_c5 = StringUtil.StrToBool( cgiGet( chkavCtlselecc_c5_Internalname));
						((SdtSDTResEvalComp_Competencias)AV46SDTResEval2.CurrentItem).gxTpr_Selecc_c6 = StringUtil.StrToBool( cgiGet( chkavCtlselecc_c6_Internalname));
						((SdtSDTResEvalComp_Competencias)AV46SDTResEval2.CurrentItem).gxTpr_Selecc_c7 = StringUtil.StrToBool( cgiGet( chkavCtlselecc_c7_Internalname));
						((SdtSDTResEvalComp_Competencias)AV46SDTResEval2.CurrentItem).gxTpr_Selecc_c8 = StringUtil.StrToBool( cgiGet( chkavCtlselecc_c8_Internalname));
						((SdtSDTResEvalComp_Competencias)AV46SDTResEval2.CurrentItem).gxTpr_Selecc_c9 = StringUtil.StrToBool( cgiGet( chkavCtlselecc_c9_Internalname));
						((SdtSDTResEvalComp_Competencias)AV46SDTResEval2.CurrentItem).gxTpr_Selecc_c10 = StringUtil.StrToBool( cgiGet( chkavCtlselecc_c10_Internalname));
						((SdtSDTResEvalComp_Competencias)AV46SDTResEval2.CurrentItem).gxTpr_Evingcomentario = cgiGet( edtavCtlevingcomentario_Internalname);
					}
				}
				// When no rows were posted the loop never moved the index off 0, so the first row,
				// "0001", is set up instead.
				if ( nGXsfl_103_fel_idx == 0 )
				{
					nGXsfl_103_idx = 1;
					sGXsfl_103_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_103_idx), 4, 0), 4, "0");
					SubsflControlProps_1032( ) ;
				}
				// After the row pass the index is left at 1 for whatever reads the grid next.
				nGXsfl_103_fel_idx = 1;
				/* Read variables values. */
				AV19EvNom = cgiGet( edtavEvnom_Internalname);
				AssignAttri("", false, "AV19EvNom", AV19EvNom);
				AV11EvDesc = cgiGet( edtavEvdesc_Internalname);
				AssignAttri("", false, "AV11EvDesc", AV11EvDesc);
				// Each date field follows the same pattern. If VCDate rejects the text, an error
				// is tied to the field, focus moves there, wbErr is set and the variable becomes
				// DateTime.MinValue. Otherwise the text is parsed with format 2. Either way
				// AssignAttri echoes the value back using the "99/99/99" mask.
				if ( context.localUtil.VCDate( cgiGet( edtavEvfecini_Internalname), 2) == 0 )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Ev Fec Ini"}), 1, "vEVFECINI");
					GX_FocusControl = edtavEvfecini_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV14EvFecIni = DateTime.MinValue;
					AssignAttri("", false, "AV14EvFecIni", context.localUtil.Format(AV14EvFecIni, "99/99/99"));
				}
				else
				{
					AV14EvFecIni = context.localUtil.CToD( cgiGet( edtavEvfecini_Internalname), 2);
					AssignAttri("", false, "AV14EvFecIni", context.localUtil.Format(AV14EvFecIni, "99/99/99"));
				}
				if ( context.localUtil.VCDate( cgiGet( edtavEvfecfin_Internalname), 2) == 0 )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Ev Fec Fin"}), 1, "vEVFECFIN");
					GX_FocusControl = edtavEvfecfin_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV13EvFecFin = DateTime.MinValue;
					AssignAttri("", false, "AV13EvFecFin", context.localUtil.Format(AV13EvFecFin, "99/99/99"));
				}
				else
				{
					AV13EvFecFin = context.localUtil.CToD( cgiGet( edtavEvfecfin_Internalname), 2);
					AssignAttri("", false, "AV13EvFecFin", context.localUtil.Format(AV13EvFecFin, "99/99/99"));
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
				AV22EvOFunApeNom = cgiGet( edtavEvofunapenom_Internalname);
				AssignAttri("", false, "AV22EvOFunApeNom", AV22EvOFunApeNom);
				AV20EvOCarDesc1 = cgiGet( edtavEvocardesc1_Internalname);
				AssignAttri("", false, "AV20EvOCarDesc1", AV20EvOCarDesc1);
				AV26EvRFunApeNom = cgiGet( edtavEvrfunapenom_Internalname);
				AssignAttri("", false, "AV26EvRFunApeNom", AV26EvRFunApeNom);
				AV77EvCFunApeNom = cgiGet( edtavEvcfunapenom_Internalname);
				AssignAttri("", false, "AV77EvCFunApeNom", AV77EvCFunApeNom);
				// The combo's CurrentValue and AV76EvPermEdicion both take the posted value, so
				// the control and the variable agree.
				cmbavEvpermedicion.Name = cmbavEvpermedicion_Internalname;
				cmbavEvpermedicion.CurrentValue = cgiGet( cmbavEvpermedicion_Internalname);
				AV76EvPermEdicion = cgiGet( cmbavEvpermedicion_Internalname);
				AssignAttri("", false, "AV76EvPermEdicion", AV76EvPermEdicion);
				if ( context.localUtil.VCDate( cgiGet( edtavEvfec_Internalname), 2) == 0 )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Ev Fec"}), 1, "vEVFEC");
					GX_FocusControl = edtavEvfec_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV12EvFec = DateTime.MinValue;
					AssignAttri("", false, "AV12EvFec", context.localUtil.Format(AV12EvFec, "99/99/99"));
				}
				else
				{
					AV12EvFec = context.localUtil.CToD( cgiGet( edtavEvfec_Internalname), 2);
					AssignAttri("", false, "AV12EvFec", context.localUtil.Format(AV12EvFec, "99/99/99"));
				}
				AV28EvRObs = cgiGet( edtavEvrobs_Internalname);
				AssignAttri("", false, "AV28EvRObs", AV28EvRObs);
				AV35EvPuntFuertes = cgiGet( edtavEvpuntfuertes_Internalname);
				AssignAttri("", false, "AV35EvPuntFuertes", AV35EvPuntFuertes);
				AV34EvPuntDebiles = cgiGet( edtavEvpuntdebiles_Internalname);
				AssignAttri("", false, "AV34EvPuntDebiles", AV34EvPuntDebiles);
				// The checkbox counts as 1 only when its posted value is exactly "1"; anything
				// else, including a missing value, gives 0. That digit is then checked against the
				// single-digit range 0 to 9.
				if ( ( ( StringUtil.StrCmp(cgiGet( chkavEvfeedback_Internalname), "1") == 0 ? 1 : 0) < 0 ) || ( ( StringUtil.StrCmp(cgiGet( chkavEvfeedback_Internalname), "1") == 0 ? 1 : 0) > 9 ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vEVFEEDBACK");
					GX_FocusControl = chkavEvfeedback_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV83EvFeedback = 0;
					AssignAttri("", false, "AV83EvFeedback", StringUtil.Str( (decimal)(AV83EvFeedback), 1, 0));
				}
				else
				{
					AV83EvFeedback = (short)((StringUtil.StrCmp(cgiGet( chkavEvfeedback_Internalname), "1") == 0 ? 1 : 0));
					AssignAttri("", false, "AV83EvFeedback", StringUtil.Str( (decimal)(AV83EvFeedback), 1, 0));
				}
				AV36EvRecomendaciones = cgiGet( edtavEvrecomendaciones_Internalname);
				AssignAttri("", false, "AV36EvRecomendaciones", AV36EvRecomendaciones);
				AV24EvOObs = cgiGet( edtavEvoobs_Internalname);
				AssignAttri("", false, "AV24EvOObs", AV24EvOObs);
				// The last-modified stamp is a date-time, so it is validated with VCDateTime and
				// parsed with CToT. It is echoed with TToC using "/" between date parts and ":"
				// between time parts.
				if ( context.localUtil.VCDateTime( cgiGet( edtavEvultfecmodevaluado_Internalname), 2, 0) == 0 )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_baddatetime", new   object[]  {"Fecha y hora de última modificación"}), 1, "vEVULTFECMODEVALUADO");
					GX_FocusControl = edtavEvultfecmodevaluado_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV65EvUltFecModEvaluado = DateTime.MinValue;
					AssignAttri("", false, "AV65EvUltFecModEvaluado", context.localUtil.TToC( AV65EvUltFecModEvaluado, 10, 8, 0, 3, "/", ":", " "));
				}
				else
				{
					AV65EvUltFecModEvaluado = context.localUtil.CToT( cgiGet( edtavEvultfecmodevaluado_Internalname));
					AssignAttri("", false, "AV65EvUltFecModEvaluado", context.localUtil.TToC( AV65EvUltFecModEvaluado, 10, 8, 0, 3, "/", ":", " "));
				}
				// The key for the hash check is decrypted from the GX_SESSION_ID cookie with the
				// server key.
				GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
				forbiddenHiddens = new GXProperties();
				// The salt is the first entry, so a hash made for another page's fields will not
				// match this one.
				forbiddenHiddens.Add("hshsalt", "hshResulEvalComp_U");
				AV19EvNom = cgiGet( edtavEvnom_Internalname);
				AssignAttri("", false, "AV19EvNom", AV19EvNom);
				forbiddenHiddens.Add("EvNom", StringUtil.RTrim( context.localUtil.Format( AV19EvNom, "")));
				AV11EvDesc = cgiGet( edtavEvdesc_Internalname);
				AssignAttri("", false, "AV11EvDesc", AV11EvDesc);
				forbiddenHiddens.Add("EvDesc", StringUtil.RTrim( context.localUtil.Format( AV11EvDesc, "")));
				// These fields are read again here, apart from the validation above, and formatted
				// with the same masks. The string that is hashed depends only on the posted text.
				AV14EvFecIni = context.localUtil.CToD( cgiGet( edtavEvfecini_Internalname), 2);
				AssignAttri("", false, "AV14EvFecIni", context.localUtil.Format(AV14EvFecIni, "99/99/99"));
				forbiddenHiddens.Add("EvFecIni", context.localUtil.Format(AV14EvFecIni, "99/99/99"));
				AV13EvFecFin = context.localUtil.CToD( cgiGet( edtavEvfecfin_Internalname), 2);
				AssignAttri("", false, "AV13EvFecFin", context.localUtil.Format(AV13EvFecFin, "99/99/99"));
				forbiddenHiddens.Add("EvFecFin", context.localUtil.Format(AV13EvFecFin, "99/99/99"));
				AV17EvIngIni = context.localUtil.CToD( cgiGet( edtavEvingini_Internalname), 2);
				AssignAttri("", false, "AV17EvIngIni", context.localUtil.Format(AV17EvIngIni, "99/99/99"));
				forbiddenHiddens.Add("EvIngIni", context.localUtil.Format(AV17EvIngIni, "99/99/99"));
				AV16EvIngFin = context.localUtil.CToD( cgiGet( edtavEvingfin_Internalname), 2);
				AssignAttri("", false, "AV16EvIngFin", context.localUtil.Format(AV16EvIngFin, "99/99/99"));
				forbiddenHiddens.Add("EvIngFin", context.localUtil.Format(AV16EvIngFin, "99/99/99"));
				AV22EvOFunApeNom = cgiGet( edtavEvofunapenom_Internalname);
				AssignAttri("", false, "AV22EvOFunApeNom", AV22EvOFunApeNom);
				forbiddenHiddens.Add("EvOFunApeNom", StringUtil.RTrim( context.localUtil.Format( AV22EvOFunApeNom, "")));
				hsh = cgiGet( "hsh");
				// The salted values must match the posted hsh under the session key. A mismatch
				// means one of these read-only fields was changed after being sent. The request is
				// then logged with the values as JSON, marked with GxWebError = 1 and answered
				// with status 403 and a short HTML body. On a match nothing more is done here.
				if ( ! ( GXUtil.CheckEncryptedHash( forbiddenHiddens.ToString(), hsh, GXKey) ) )
				{
					GXUtil.WriteLogError("resulevalcomp_u:[ SecurityCheckFailed (403 Forbidden) value for]"+forbiddenHiddens.ToJSonString());
					GxWebError = 1;
					context.HttpContext.Response.StatusDescription = 403.ToString();
					context.HttpContext.Response.StatusCode = 403;
					context.WriteHtmlText( "<title>403 Forbidden</title>") ;
					context.WriteHtmlText( "<h1>403 Forbidden</h1>") ;
					context.WriteHtmlText( "<p /><hr />") ;
					GXUtil.WriteLog("send_http_error_code " + 403.ToString());
				}
				else
				{
				}
			}
			else
			{
				// Without a POST there are no values to read, and control goes to dynload_actions.
				dynload_actions( ) ;
			}
		}

		/// <summary>
		/// Runs only the start event, with none of the request reading done in STRUP1A0, and
		/// returns early when the event sets returnInSub.
		/// </summary>
		protected void GXStart( )
		{
			/* Execute user event: E131A2 */
			E131A2 ();
			if (returnInSub) return;
		}

	}
}
