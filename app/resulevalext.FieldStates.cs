/*
 * Sets the enabled and visible state of the evaluation form's fields, grid columns and button
 * table, and sends each change to the client through AssignProp or AssignAttri, all inside the
 * routine S142. It first enables the editable fields and asks evpuedepostular whether postulation
 * is allowed for AV32EvId with the R and O function ids. When AV80deshabilitaTodo is set, it then
 * disables everything and may show the button table again. Unless AV110forzarDSP is set, it
 * applies per-field visibility from the evaluation's flags, then uses the competency type of the
 * first AV101SDTResEval item to set the postulation controls and rebuild the cmbavEegid1 list from
 * cursor 5. Later blocks overwrite earlier ones, so the order of the blocks decides the final
 * state of each control.
 */
using GeneXus.Utils;
using GeneXus.Core.genexus.common;
using GeneXus.Procedure;
using GeneXus.Resources;
using System;
using System.Web;
using System.Web.UI;
using System.Web.SessionState;
using System.Xml.Serialization;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Application;
using GeneXus.Servlet;
using GeneXus.WebControls;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Encryption;
using GeneXus.WebServices;
using GeneXus.Programs;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Data;
using GeneXus.Core.genexus;
namespace GeneXus.Programs
{
	public partial class resulevalext : GXDataArea , System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Runs the 'DEFINETABS' routine, which sets every control state from view variables that
		/// must already be loaded: the flags AV80deshabilitaTodo and AV110forzarDSP, the modes
		/// AV95modo, AV96modoCompromiso and AV97modoSeguimiento, the function ids, the observation
		/// dates and AV101SDTResEval. Each property change is stored in its field and then pushed
		/// to the client by the paired AssignProp call.
		/// </summary>
		protected void S142( )
		{
			/* 'DEFINETABS' Routine */
			returnInSub = false;
			// Baseline pass that enables every editable field. The AV80deshabilitaTodo block below
			// relies on coming after it, because it turns the same controls off again.
			edtavEvfec_Enabled = 1;
			AssignProp("", false, edtavEvfec_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavEvfec_Enabled), 5, 0), true);
			chkavCtlselecc.Enabled = 1;
			// Controls that live in grid 141 pass !bGXsfl_141_Refreshing as the last AssignProp
			// argument, so that argument is false while that grid is refreshing. Free-standing
			// controls pass true.
			AssignProp("", false, chkavCtlselecc_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkavCtlselecc.Enabled), 5, 0), !bGXsfl_141_Refreshing);
			cmbavCtlevconeid1.Enabled = 1;
			AssignProp("", false, cmbavCtlevconeid1_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavCtlevconeid1.Enabled), 5, 0), !bGXsfl_141_Refreshing);
			edtavEvoobs_Enabled = 1;
			AssignProp("", false, edtavEvoobs_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavEvoobs_Enabled), 5, 0), true);
			edtavEvrobs_Enabled = 1;
			AssignProp("", false, edtavEvrobs_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavEvrobs_Enabled), 5, 0), true);
			edtavEvpuntdebiles_Enabled = 1;
			AssignProp("", false, edtavEvpuntdebiles_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavEvpuntdebiles_Enabled), 5, 0), true);
			edtavEvpuntfuertes_Enabled = 1;
			AssignProp("", false, edtavEvpuntfuertes_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavEvpuntfuertes_Enabled), 5, 0), true);
			edtavEvfundexc_Enabled = 1;
			AssignProp("", false, edtavEvfundexc_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavEvfundexc_Enabled), 5, 0), true);
			// The cmbavEegid1 combo is hidden when AV11EEGId is zero and is only enabled
			// otherwise. Its visibility is not set here in the nonzero case, so it keeps whatever
			// visibility it already had.
			if ( AV11EEGId == 0 )
			{
				cmbavEegid1.Visible = 0;
				AssignProp("", false, cmbavEegid1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavEegid1.Visible), 5, 0), true);
			}
			else
			{
				cmbavEegid1.Enabled = 1;
				AssignProp("", false, cmbavEegid1_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavEegid1.Enabled), 5, 0), true);
			}
			// GXt_boolean6 is a temporary that receives the out parameter of evpuedepostular. Its
			// result in AV98puede alone decides whether the three postulation controls start
			// enabled or disabled.
			GXt_boolean6 = AV98puede;
			new evpuedepostular(context ).execute( AV32EvId, AV53EvRFunId, AV45EvOFunId, out  GXt_boolean6) ;
			AV98puede = GXt_boolean6;
			if ( ! AV98puede )
			{
				chkavEvpostulado.Enabled = 0;
				AssignProp("", false, chkavEvpostulado_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkavEvpostulado.Enabled), 5, 0), true);
				edtavEvpostfund_Enabled = 0;
				AssignProp("", false, edtavEvpostfund_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavEvpostfund_Enabled), 5, 0), true);
				edtavEvobspostulado_Enabled = 0;
				AssignProp("", false, edtavEvobspostulado_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavEvobspostulado_Enabled), 5, 0), true);
			}
			else
			{
				chkavEvpostulado.Enabled = 1;
				AssignProp("", false, chkavEvpostulado_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkavEvpostulado.Enabled), 5, 0), true);
				edtavEvpostfund_Enabled = 1;
				AssignProp("", false, edtavEvpostfund_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavEvpostfund_Enabled), 5, 0), true);
				edtavEvobspostulado_Enabled = 1;
				AssignProp("", false, edtavEvobspostulado_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavEvobspostulado_Enabled), 5, 0), true);
				new debug(context ).execute( "Entra en visible 1") ;
			}
			edtavEvjuiglobal_Enabled = 1;
			AssignProp("", false, edtavEvjuiglobal_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavEvjuiglobal_Enabled), 5, 0), true);
			tblTblbotones_Visible = 1;
			AssignProp("", false, tblTblbotones_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTblbotones_Visible), 5, 0), true);
			edtavCtlevingcomentario_Enabled = 1;
			// The comment editor belongs to grid 122, so its update is tied to
			// bGXsfl_122_Refreshing instead of the grid 141 flag.
			AssignProp("", false, edtavCtlevingcomentario_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlevingcomentario_Enabled), 5, 0), !bGXsfl_122_Refreshing);
			chkavEvfeedback.Enabled = 1;
			AssignProp("", false, chkavEvfeedback_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkavEvfeedback.Enabled), 5, 0), true);
			// Read-only override: it disables every control enabled above and hides the button
			// table. The checks inside it can only make the feedback checkbox stay enabled or
			// bring the buttons back.
			if ( AV80deshabilitaTodo )
			{
				edtavEvfec_Enabled = 0;
				AssignProp("", false, edtavEvfec_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavEvfec_Enabled), 5, 0), true);
				chkavCtlselecc.Enabled = 0;
				AssignProp("", false, chkavCtlselecc_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkavCtlselecc.Enabled), 5, 0), !bGXsfl_141_Refreshing);
				cmbavCtlevconeid1.Enabled = 0;
				AssignProp("", false, cmbavCtlevconeid1_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavCtlevconeid1.Enabled), 5, 0), !bGXsfl_141_Refreshing);
				edtavEvoobs_Enabled = 0;
				AssignProp("", false, edtavEvoobs_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavEvoobs_Enabled), 5, 0), true);
				edtavEvrobs_Enabled = 0;
				AssignProp("", false, edtavEvrobs_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavEvrobs_Enabled), 5, 0), true);
				edtavEvpuntdebiles_Enabled = 0;
				AssignProp("", false, edtavEvpuntdebiles_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavEvpuntdebiles_Enabled), 5, 0), true);
				edtavEvpuntfuertes_Enabled = 0;
				AssignProp("", false, edtavEvpuntfuertes_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavEvpuntfuertes_Enabled), 5, 0), true);
				edtavEvfundexc_Enabled = 0;
				AssignProp("", false, edtavEvfundexc_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavEvfundexc_Enabled), 5, 0), true);
				if ( AV11EEGId == 0 )
				{
					cmbavEegid1.Visible = 0;
					AssignProp("", false, cmbavEegid1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavEegid1.Visible), 5, 0), true);
				}
				else
				{
					cmbavEegid1.Enabled = 0;
					AssignProp("", false, cmbavEegid1_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavEegid1.Enabled), 5, 0), true);
				}
				chkavEvpostulado.Enabled = 0;
				AssignProp("", false, chkavEvpostulado_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkavEvpostulado.Enabled), 5, 0), true);
				edtavEvpostfund_Enabled = 0;
				AssignProp("", false, edtavEvpostfund_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavEvpostfund_Enabled), 5, 0), true);
				edtavEvobspostulado_Enabled = 0;
				AssignProp("", false, edtavEvobspostulado_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavEvobspostulado_Enabled), 5, 0), true);
				edtavEvjuiglobal_Enabled = 0;
				AssignProp("", false, edtavEvjuiglobal_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavEvjuiglobal_Enabled), 5, 0), true);
				tblTblbotones_Visible = 0;
				AssignProp("", false, tblTblbotones_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTblbotones_Visible), 5, 0), true);
				edtavCtlevingcomentario_Enabled = 0;
				AssignProp("", false, edtavCtlevingcomentario_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlevingcomentario_Enabled), 5, 0), !bGXsfl_122_Refreshing);
				// && binds tighter than ||, so this reads (compromiso is DSP and seguimiento is
				// DSP) or seguimiento is not DSP. The feedback checkbox therefore stays enabled
				// only when seguimiento is DSP and compromiso is not. For example, compromiso
				// "UPD" with seguimiento "DSP" gives false || false and leaves it enabled.
				if ( ( StringUtil.StrCmp(AV96modoCompromiso, "DSP") == 0 ) && ( StringUtil.StrCmp(AV97modoSeguimiento, "DSP") == 0 ) || ( StringUtil.StrCmp(AV97modoSeguimiento, "DSP") != 0 ) )
				{
					chkavEvfeedback.Enabled = 0;
					AssignProp("", false, chkavEvfeedback_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkavEvfeedback.Enabled), 5, 0), true);
				}
				// The server date is fetched here and shown in 99/99/99 format. It feeds the
				// date-window test just below.
				AV61serverDate = DateTimeUtil.ServerDate( context, pr_default);
				AssignAttri("", false, "AV61serverDate", context.localUtil.Format(AV61serverDate, "99/99/99"));
				// Grouping by precedence gives two alternatives. The first is caller "C",
				// AV41EvObsEvaluado equal to 1, and the server date (time reset) inside the range
				// from AV26EvFecIngDObsEv to AV27EvFecIngHObsEv, both ends inclusive. The second
				// is any of recommendations, follow-up or AV112EvPostular set, together with
				// AV95modo equal to "UPD". If either holds, the buttons are shown again.
				if ( ( StringUtil.StrCmp(AV94llamador, "C") == 0 ) && ( AV41EvObsEvaluado == 1 ) && ( DateTimeUtil.ResetTime ( AV61serverDate ) >= DateTimeUtil.ResetTime ( AV26EvFecIngDObsEv ) ) && ( DateTimeUtil.ResetTime ( AV61serverDate ) <= DateTimeUtil.ResetTime ( AV27EvFecIngHObsEv ) ) || ( ( AV85EvIncRecomendaciones == 1 ) || ( AV33EvIncSeguimiento == 1 ) || ( AV112EvPostular ) ) && ( StringUtil.StrCmp(AV95modo, "UPD") == 0 ) )
				{
					// AV110forzarDSP keeps the buttons hidden even when the condition above allows
					// them.
					if ( ! AV110forzarDSP )
					{
						tblTblbotones_Visible = 1;
						AssignProp("", false, tblTblbotones_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTblbotones_Visible), 5, 0), true);
					}
				}
			}
			// When AV110forzarDSP is set, this whole section is skipped. The controls then keep
			// only the enable and disable states set above, and the postulation checkbox, its
			// justification and the combo list are not touched again.
			if ( ! AV110forzarDSP )
			{
				// The O-observations field is shown only when AV41EvObsEvaluado is 1. It is
				// editable only when the O function is the R function or the current user's Funid,
				// the date lies in the entry window, and AV95modo is "UPD". In every other visible
				// case it is read-only.
				if ( AV41EvObsEvaluado == 1 )
				{
					if ( ( AV45EvOFunId == AV53EvRFunId ) || ( AV45EvOFunId == AV60SdtGlobal.gxTpr_Funid ) )
					{
						// AV61serverDate is refreshed in this method only inside the
						// AV80deshabilitaTodo branch. Here it holds either that value or the one
						// it already had before the routine ran.
						if ( ( DateTimeUtil.ResetTime ( AV61serverDate ) >= DateTimeUtil.ResetTime ( AV26EvFecIngDObsEv ) ) && ( DateTimeUtil.ResetTime ( AV61serverDate ) <= DateTimeUtil.ResetTime ( AV27EvFecIngHObsEv ) ) && ( StringUtil.StrCmp(AV95modo, "UPD") == 0 ) )
						{
							edtavEvoobs_Visible = 1;
							AssignProp("", false, edtavEvoobs_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavEvoobs_Visible), 5, 0), true);
							edtavEvoobs_Enabled = 1;
							AssignProp("", false, edtavEvoobs_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavEvoobs_Enabled), 5, 0), true);
						}
						else
						{
							edtavEvoobs_Visible = 1;
							AssignProp("", false, edtavEvoobs_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavEvoobs_Visible), 5, 0), true);
							edtavEvoobs_Enabled = 0;
							AssignProp("", false, edtavEvoobs_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavEvoobs_Enabled), 5, 0), true);
						}
					}
					else
					{
						edtavEvoobs_Visible = 1;
						AssignProp("", false, edtavEvoobs_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavEvoobs_Visible), 5, 0), true);
						edtavEvoobs_Enabled = 0;
						AssignProp("", false, edtavEvoobs_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavEvoobs_Enabled), 5, 0), true);
					}
				}
				else
				{
					edtavEvoobs_Visible = 0;
					AssignProp("", false, edtavEvoobs_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavEvoobs_Visible), 5, 0), true);
				}
				// Sets the postulation observations field from AV112EvPostular. The unconditional
				// hide further down overrides this, so its final visibility is decided only by the
				// competency-type block at the end.
				if ( AV112EvPostular )
				{
					edtavEvobspostulado_Visible = 1;
					AssignProp("", false, edtavEvobspostulado_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavEvobspostulado_Visible), 5, 0), true);
					edtavEvobspostulado_Enabled = 1;
					AssignProp("", false, edtavEvobspostulado_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavEvobspostulado_Enabled), 5, 0), true);
					new debug(context ).execute( "Entra en visible 2") ;
				}
				else
				{
					edtavEvobspostulado_Visible = 0;
					AssignProp("", false, edtavEvobspostulado_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavEvobspostulado_Visible), 5, 0), true);
					edtavEvobspostulado_Enabled = 0;
					AssignProp("", false, edtavEvobspostulado_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavEvobspostulado_Enabled), 5, 0), true);
				}
				// A zero AV83EvIncObservaciones hides the R-observations field and the
				// last-modified date. A nonzero value shows the R-observations field but leaves
				// the date's visibility unchanged.
				if ( AV83EvIncObservaciones == 0 )
				{
					edtavEvrobs_Visible = 0;
					AssignProp("", false, edtavEvrobs_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavEvrobs_Visible), 5, 0), true);
					edtavEvultfecmodevaluado_Visible = 0;
					AssignProp("", false, edtavEvultfecmodevaluado_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavEvultfecmodevaluado_Visible), 5, 0), true);
				}
				else
				{
					edtavEvrobs_Visible = 1;
					AssignProp("", false, edtavEvrobs_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavEvrobs_Visible), 5, 0), true);
				}
				// Weak and strong points are hidden when AV84EvIncPuntos is zero. No branch here
				// makes them visible again.
				if ( AV84EvIncPuntos == 0 )
				{
					edtavEvpuntdebiles_Visible = 0;
					AssignProp("", false, edtavEvpuntdebiles_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavEvpuntdebiles_Visible), 5, 0), true);
					edtavEvpuntfuertes_Visible = 0;
					AssignProp("", false, edtavEvpuntfuertes_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavEvpuntfuertes_Visible), 5, 0), true);
				}
				// The comments column and its label follow AV21EvComentarios directly: true gives
				// 1 and false gives 0.
				edtavCtlevingcomentario_Visible = (AV21EvComentarios ? 1 : 0);
				AssignProp("", false, edtavCtlevingcomentario_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCtlevingcomentario_Visible), 5, 0), !bGXsfl_122_Refreshing);
				lblTextblockcompetcoment_Visible = (AV21EvComentarios ? 1 : 0);
				AssignProp("", false, lblTextblockcompetcoment_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTextblockcompetcoment_Visible), 5, 0), !bGXsfl_122_Refreshing);
				// Method 1 hides the C function name and the measurement period. Any other method
				// shows the name, and shows the period only when AV18EvCFunId is nonzero.
				if ( AV39EvMetodo == 1 )
				{
					lblTextblockevcfunid_Visible = 0;
					AssignProp("", false, lblTextblockevcfunid_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTextblockevcfunid_Visible), 5, 0), true);
					edtavEvcfunapenom_Visible = 0;
					AssignProp("", false, edtavEvcfunapenom_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavEvcfunapenom_Visible), 5, 0), true);
					lblTextblockpermedicion_Visible = 0;
					AssignProp("", false, lblTextblockpermedicion_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTextblockpermedicion_Visible), 5, 0), true);
					cmbavEvpermedicion.Visible = 0;
					AssignProp("", false, cmbavEvpermedicion_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavEvpermedicion.Visible), 5, 0), true);
				}
				else
				{
					lblTextblockevcfunid_Visible = 1;
					AssignProp("", false, lblTextblockevcfunid_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTextblockevcfunid_Visible), 5, 0), true);
					edtavEvcfunapenom_Visible = 1;
					AssignProp("", false, edtavEvcfunapenom_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavEvcfunapenom_Visible), 5, 0), true);
					if ( ( AV18EvCFunId == 0 ) || ( AV18EvCFunId == 0 ) )
					{
						lblTextblockpermedicion_Visible = 0;
						AssignProp("", false, lblTextblockpermedicion_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTextblockpermedicion_Visible), 5, 0), true);
						cmbavEvpermedicion.Visible = 0;
						AssignProp("", false, cmbavEvpermedicion_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavEvpermedicion.Visible), 5, 0), true);
					}
					else
					{
						lblTextblockpermedicion_Visible = 1;
						AssignProp("", false, lblTextblockpermedicion_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTextblockpermedicion_Visible), 5, 0), true);
						cmbavEvpermedicion.Visible = 1;
						AssignProp("", false, cmbavEvpermedicion_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavEvpermedicion.Visible), 5, 0), true);
						// pgetfunapenom fills the C function's display name through the temporary
						// GXt_char5. It is called only when AV18EvCFunId is nonzero.
						GXt_char5 = AV81EvCFunApeNom;
						new pgetfunapenom(context ).execute( AV18EvCFunId, out  GXt_char5) ;
						AV81EvCFunApeNom = GXt_char5;
						AssignAttri("", false, "AV81EvCFunApeNom", AV81EvCFunApeNom);
					}
				}
				// The global judgement and excellence justification fields are only ever hidden
				// here, when their flags are false. Otherwise they keep their earlier visibility.
				if ( ! AV37EvJuicioGlobal )
				{
					edtavEvjuiglobal_Visible = 0;
					AssignProp("", false, edtavEvjuiglobal_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavEvjuiglobal_Visible), 5, 0), true);
				}
				if ( ! AV30EvFunExcelente )
				{
					edtavEvfundexc_Visible = 0;
					AssignProp("", false, edtavEvfundexc_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavEvfundexc_Visible), 5, 0), true);
				}
				// All three postulation controls are hidden unconditionally. Only the type-2
				// branch below can show them again.
				chkavEvpostulado.Visible = 0;
				AssignProp("", false, chkavEvpostulado_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(chkavEvpostulado.Visible), 5, 0), true);
				edtavEvpostfund_Visible = 0;
				AssignProp("", false, edtavEvpostfund_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavEvpostfund_Visible), 5, 0), true);
				edtavEvobspostulado_Visible = 0;
				AssignProp("", false, edtavEvobspostulado_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavEvobspostulado_Visible), 5, 0), true);
				// The collection is 1-based, so Item(1) is the first competency, and the Count
				// check guards an empty collection. Only that first item's Coccomptipo is read.
				// Type 1 hides the excellence field and the combo, type 2 may enable postulation,
				// and any other value changes nothing further.
				if ( AV101SDTResEval.Count > 0 )
				{
					if ( ((SdtSDTResEvalExt_Competencias)AV101SDTResEval.Item(1)).gxTpr_Coccomptipo == 1 )
					{
						edtavEvfundexc_Visible = 0;
						AssignProp("", false, edtavEvfundexc_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavEvfundexc_Visible), 5, 0), true);
						cmbavEegid1.Visible = 0;
						AssignProp("", false, cmbavEegid1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavEegid1.Visible), 5, 0), true);
					}
					else if ( ((SdtSDTResEvalExt_Competencias)AV101SDTResEval.Item(1)).gxTpr_Coccomptipo == 2 )
					{
						// Postulation needs a positive AV17EvCantMaxPost and a nonzero AV11EEGId.
						// For example, a maximum of 0 skips the postulation block and leaves the
						// three controls hidden and the combo list unchanged.
						if ( AV17EvCantMaxPost > 0 && AV11EEGId != 0 )
						{
							// When the current user is not the O function, the checkbox and
							// justification are shown, and the observations field is shown
							// read-only only if AV112EvPostular is set. When the user is the O
							// function, all three are shown only if AV112EvPostular is set, again
							// with the observations field read-only.
							if ( ! ( AV60SdtGlobal.gxTpr_Funid == AV45EvOFunId ) )
							{
								chkavEvpostulado.Visible = 1;
								AssignProp("", false, chkavEvpostulado_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(chkavEvpostulado.Visible), 5, 0), true);
								edtavEvpostfund_Visible = 1;
								AssignProp("", false, edtavEvpostfund_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavEvpostfund_Visible), 5, 0), true);
								if ( AV112EvPostular )
								{
									new debug(context ).execute( "Entra en visible 3") ;
									edtavEvobspostulado_Visible = 1;
									AssignProp("", false, edtavEvobspostulado_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavEvobspostulado_Visible), 5, 0), true);
									edtavEvobspostulado_Enabled = 0;
									AssignProp("", false, edtavEvobspostulado_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavEvobspostulado_Enabled), 5, 0), true);
								}
							}
							else
							{
								if ( ! AV112EvPostular )
								{
									chkavEvpostulado.Visible = 0;
									AssignProp("", false, chkavEvpostulado_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(chkavEvpostulado.Visible), 5, 0), true);
									edtavEvpostfund_Visible = 0;
									AssignProp("", false, edtavEvpostfund_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavEvpostfund_Visible), 5, 0), true);
									edtavEvobspostulado_Visible = 0;
									AssignProp("", false, edtavEvobspostulado_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavEvobspostulado_Visible), 5, 0), true);
									edtavEvobspostulado_Enabled = 0;
									AssignProp("", false, edtavEvobspostulado_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavEvobspostulado_Enabled), 5, 0), true);
								}
								else
								{
									chkavEvpostulado.Visible = 1;
									AssignProp("", false, chkavEvpostulado_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(chkavEvpostulado.Visible), 5, 0), true);
									edtavEvpostfund_Visible = 1;
									AssignProp("", false, edtavEvpostfund_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavEvpostfund_Visible), 5, 0), true);
									new debug(context ).execute( "Entra en visible 4") ;
									edtavEvobspostulado_Visible = 1;
									AssignProp("", false, edtavEvobspostulado_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavEvobspostulado_Visible), 5, 0), true);
									edtavEvobspostulado_Enabled = 0;
									AssignProp("", false, edtavEvobspostulado_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavEvobspostulado_Enabled), 5, 0), true);
								}
							}
							// evpuedepostular is called a second time with the same arguments. Its
							// result here can only disable the postulation controls and never
							// re-enables them.
							GXt_boolean6 = AV98puede;
							new evpuedepostular(context ).execute( AV32EvId, AV53EvRFunId, AV45EvOFunId, out  GXt_boolean6) ;
							AV98puede = GXt_boolean6;
							if ( ! AV98puede )
							{
								chkavEvpostulado.Enabled = 0;
								AssignProp("", false, chkavEvpostulado_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkavEvpostulado.Enabled), 5, 0), true);
								edtavEvpostfund_Enabled = 0;
								AssignProp("", false, edtavEvpostfund_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavEvpostfund_Enabled), 5, 0), true);
								edtavEvobspostulado_Enabled = 0;
								AssignProp("", false, edtavEvobspostulado_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavEvobspostulado_Enabled), 5, 0), true);
							}
							// The combo list is rebuilt only when the R and O functions differ. It
							// starts with a blank entry whose value is "0".
							if ( ! ( AV53EvRFunId == AV45EvOFunId ) )
							{
								cmbavEegid1.Visible = 1;
								AssignProp("", false, cmbavEegid1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavEegid1.Visible), 5, 0), true);
								cmbavEegid1.removeAllItems();
								cmbavEegid1.addItem("0", " ", 0);
								/* Using cursor H004T7 */
								pr_default.execute(5, new Object[] {AV11EEGId, AV12EEGId1});
								// Reads rows until cursor 5 reports status 101, which ends the
								// loop. Each row adds one item, and close releases the cursor
								// afterward.
								while ( (pr_default.getStatus(5) != 101) )
								{
									A1387EEGId = H004T7_A1387EEGId[0];
									A1390EEGDesc = H004T7_A1390EEGDesc[0];
									A1388EEGId1 = H004T7_A1388EEGId1[0];
									// The item value is A1388EEGId1 formatted to two digits and
									// trimmed, so 7 becomes "7", and the text is the trimmed
									// description.
									cmbavEegid1.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(A1388EEGId1), 2, 0)), StringUtil.Trim( A1390EEGDesc), 0);
									pr_default.readNext(5);
								}
								pr_default.close(5);
							}
							// Restores the selected value from AV109EEGId1Aux and sends it to the
							// client as a trimmed two-digit string, whether or not the list was
							// rebuilt.
							AV12EEGId1 = AV109EEGId1Aux;
							AssignAttri("", false, "AV12EEGId1", StringUtil.LTrimStr( (decimal)(AV12EEGId1), 2, 0));
						}
					}
				}
			}
		}
	}
}
