/*
 * Handles this page's parameter intake and wrapped response, registers its style sheets and
 * scripts, and names the per-row controls of grid 32. setparameters stores a mode string and a
 * date, and pushes both to client state. getresponse then runs the PA542, WS542 and WE542 phases
 * inside a swapped message list and wrapped mode. define_styles and include_jscripts add CSS and
 * JavaScript references. The two SubsflControlProps methods rewrite the same set of shared
 * internal-name fields from a row index, so the last one called decides which row's names are in
 * effect.
 */
using System;
using System.Web;
using GeneXus.Http;
using GeneXus.Utils;

namespace GeneXus.Programs {
	public partial class marcasdiasup : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Parameters are read by position: slot 0 as the mode string and slot 1 as a DateTime. The
		/// casts assume those types, so an object of another type makes the cast throw. Object
		/// creation and initialization run first, and only then are the fields assigned.
		/// </summary>
		public override void setparameters( Object[] obj )
		{
			createObjects();
			initialize();
			AV120modo = (string)getParm(obj,0);
			AssignAttri("", false, "AV120modo", AV120modo);
			AV125pMarFecha = (DateTime)getParm(obj,1);
			// The date goes to the client as text in the "99/99/99" picture rather than as a
			// DateTime value.
			AssignAttri("", false, "AV125pMarFecha", context.localUtil.Format(AV125pMarFecha, "99/99/99"));
		}

		/// <summary>
		/// Returns an empty string in every case; the page output is produced by the three phases,
		/// not by the return value.
		/// </summary>
		public override string getresponse( string sGXDynURL )
		{
			initialize_properties();
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			sDynURL = sGXDynURL;
			nGotPars = 1;
			nGXWrapped = 1;
			context.SetWrapped(true);
			// The phases run in this fixed order, all while wrapping is on and the local message
			// list is active. Cleanup follows before wrapping is switched off.
			PA542( ) ;
			WS542( ) ;
			WE542( ) ;
			cleanup();
			context.SetWrapped(false);
			context.GX_msglist = BackMsgLst;
			return "" ;
		}

		public void responsestatic( string sGXDynURL )
		{
		}

		/// <summary>
		/// Adds the calendar style sheet and the current theme's style sheet, then registers every
		/// script source listed on the form.
		/// </summary>
		protected void define_styles( )
		{
			AddStyleSheetFile("calendar-system.css", "", false);
			// The theme file name is the theme name plus ".css", with a cache-invalidation token
			// as its query string.
			AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?" + GetCacheInvalidationToken( ));
			bool outputEnabledBackup;
			// The output state is captured before any change, so it can be put back after the
			// script loop.
			outputEnabledBackup = isOutputEnabled();
			// For SPA requests, output is forced on so the script registrations below are emitted.
			if ( context.isSpaRequest( ) )
				{
					enableOutput();
				}
			idxLst = 1;
			// The list is walked 1-based: with a Count of 3, idxLst takes 1, 2 and 3 and the loop
			// stops at 4. An empty list adds nothing.
			while ( idxLst <= Form.Jscriptsrc.Count )
			{
				// Each source is right-trimmed and given the same fixed query string.
				context.AddJavascriptSource(StringUtil.RTrim( Form.Jscriptsrc.Item(idxLst)), "?2025111316445444", true, true);
				idxLst = (int)(idxLst+1);
			}
			if ( ! outputEnabledBackup )
			{
				if ( context.isSpaRequest( ) )
					{
						disableOutput();
					}
			}
		}

		protected void include_jscripts( )
		{
			// The messages script gets its query string from GetCacheInvalidationToken, while the
			// page's own script uses a fixed string.
			context.AddJavascriptSource("messages.spa.js", "?" + GetCacheInvalidationToken( ), false, true);
			context.AddJavascriptSource("marcasdiasup.js", "?2025111316445445", false, true);
		}

		/// <summary>
		/// Each internal name is the control's fixed prefix plus the current row index. For an
		/// index of "0003", edtavFunid_Internalname becomes "vFUNID_0003". The fields hold only the
		/// most recent row's names, so this must run whenever sGXsfl_32_idx changes and before that
		/// row's controls are used.
		/// </summary>
		protected void SubsflControlProps_322( )
		{
			edtavFunid_Internalname = "vFUNID_"+sGXsfl_32_idx;
			edtavFunidstr_Internalname = "vFUNIDSTR_"+sGXsfl_32_idx;
			edtavFunapenom_Internalname = "vFUNAPENOM_"+sGXsfl_32_idx;
			edtavMarhing1_Internalname = "vMARHING1_"+sGXsfl_32_idx;
			edtavMarhing1str_Internalname = "vMARHING1STR_"+sGXsfl_32_idx;
			edtavMarhsal1_Internalname = "vMARHSAL1_"+sGXsfl_32_idx;
			edtavMarhsal1str_Internalname = "vMARHSAL1STR_"+sGXsfl_32_idx;
			edtavMarhing2_Internalname = "vMARHING2_"+sGXsfl_32_idx;
			edtavMarhing2str_Internalname = "vMARHING2STR_"+sGXsfl_32_idx;
			edtavMarhsal2_Internalname = "vMARHSAL2_"+sGXsfl_32_idx;
			edtavMarhsal2str_Internalname = "vMARHSAL2STR_"+sGXsfl_32_idx;
			edtavMarobs2_Internalname = "vMAROBS2_"+sGXsfl_32_idx;
			edtavMarhing1importado_Internalname = "vMARHING1IMPORTADO_"+sGXsfl_32_idx;
			edtavMarhing2importado_Internalname = "vMARHING2IMPORTADO_"+sGXsfl_32_idx;
			edtavMarhsal1importado_Internalname = "vMARHSAL1IMPORTADO_"+sGXsfl_32_idx;
			edtavMarhsal2importado_Internalname = "vMARHSAL2IMPORTADO_"+sGXsfl_32_idx;
			edtavBtnmodificarmarcas_Internalname = "vBTNMODIFICARMARCAS_"+sGXsfl_32_idx;
			edtavBtncopiar_Internalname = "vBTNCOPIAR_"+sGXsfl_32_idx;
			edtavBtnpegar_Internalname = "vBTNPEGAR_"+sGXsfl_32_idx;
			edtavHmid_Internalname = "vHMID_"+sGXsfl_32_idx;
			edtavHmdesc_Internalname = "vHMDESC_"+sGXsfl_32_idx;
			edtavHmhing1_Internalname = "vHMHING1_"+sGXsfl_32_idx;
			edtavHmhing1str_Internalname = "vHMHING1STR_"+sGXsfl_32_idx;
			edtavHmhsal1_Internalname = "vHMHSAL1_"+sGXsfl_32_idx;
			edtavHmhsal1str_Internalname = "vHMHSAL1STR_"+sGXsfl_32_idx;
			edtavHmhing2_Internalname = "vHMHING2_"+sGXsfl_32_idx;
			edtavHmhing2str_Internalname = "vHMHING2STR_"+sGXsfl_32_idx;
			edtavHmhsal2_Internalname = "vHMHSAL2_"+sGXsfl_32_idx;
			edtavHmhsal2str_Internalname = "vHMHSAL2STR_"+sGXsfl_32_idx;
			edtavCrohsextras_Internalname = "vCROHSEXTRAS_"+sGXsfl_32_idx;
			edtavCrohsextrasstr_Internalname = "vCROHSEXTRASSTR_"+sGXsfl_32_idx;
			edtavCroobservaciones_Internalname = "vCROOBSERVACIONES_"+sGXsfl_32_idx;
			edtavCroccid_Internalname = "vCROCCID_"+sGXsfl_32_idx;
			edtavBtnmodificarcrono_Internalname = "vBTNMODIFICARCRONO_"+sGXsfl_32_idx;
			edtavBtnagregarjornada_Internalname = "vBTNAGREGARJORNADA_"+sGXsfl_32_idx;
			edtavBtnelijornada_Internalname = "vBTNELIJORNADA_"+sGXsfl_32_idx;
			edtavMmarcas_Internalname = "vMMARCAS_"+sGXsfl_32_idx;
			edtavFunordpmov_Internalname = "vFUNORDPMOV_"+sGXsfl_32_idx;
			edtavLstconceptos_Internalname = "vLSTCONCEPTOS_"+sGXsfl_32_idx;
			edtavLsterroresavisos_Internalname = "vLSTERRORESAVISOS_"+sGXsfl_32_idx;
			edtavMarnrojornada_Internalname = "vMARNROJORNADA_"+sGXsfl_32_idx;
			edtavGhidfun_Internalname = "vGHIDFUN_"+sGXsfl_32_idx;
			edtavGhdescfun_Internalname = "vGHDESCFUN_"+sGXsfl_32_idx;
			edtavHmidc_Internalname = "vHMIDC_"+sGXsfl_32_idx;
			edtavHmhsal2c_Internalname = "vHMHSAL2C_"+sGXsfl_32_idx;
			edtavHmhsal1c_Internalname = "vHMHSAL1C_"+sGXsfl_32_idx;
			edtavHmhing2c_Internalname = "vHMHING2C_"+sGXsfl_32_idx;
			edtavHmhing1c_Internalname = "vHMHING1C_"+sGXsfl_32_idx;
			edtavCroccidc_Internalname = "vCROCCIDC_"+sGXsfl_32_idx;
			edtavCrohsextrasc_Internalname = "vCROHSEXTRASC_"+sGXsfl_32_idx;
		}

		/// <summary>
		/// Builds the same names from sGXsfl_32_fel_idx instead of sGXsfl_32_idx. It writes to the
		/// same fields as SubsflControlProps_322, so whichever of the two ran last decides the
		/// names in effect.
		/// </summary>
		protected void SubsflControlProps_fel_322( )
		{
			edtavFunid_Internalname = "vFUNID_"+sGXsfl_32_fel_idx;
			edtavFunidstr_Internalname = "vFUNIDSTR_"+sGXsfl_32_fel_idx;
			edtavFunapenom_Internalname = "vFUNAPENOM_"+sGXsfl_32_fel_idx;
			edtavMarhing1_Internalname = "vMARHING1_"+sGXsfl_32_fel_idx;
			edtavMarhing1str_Internalname = "vMARHING1STR_"+sGXsfl_32_fel_idx;
			edtavMarhsal1_Internalname = "vMARHSAL1_"+sGXsfl_32_fel_idx;
			edtavMarhsal1str_Internalname = "vMARHSAL1STR_"+sGXsfl_32_fel_idx;
			edtavMarhing2_Internalname = "vMARHING2_"+sGXsfl_32_fel_idx;
			edtavMarhing2str_Internalname = "vMARHING2STR_"+sGXsfl_32_fel_idx;
			edtavMarhsal2_Internalname = "vMARHSAL2_"+sGXsfl_32_fel_idx;
			edtavMarhsal2str_Internalname = "vMARHSAL2STR_"+sGXsfl_32_fel_idx;
			edtavMarobs2_Internalname = "vMAROBS2_"+sGXsfl_32_fel_idx;
			edtavMarhing1importado_Internalname = "vMARHING1IMPORTADO_"+sGXsfl_32_fel_idx;
			edtavMarhing2importado_Internalname = "vMARHING2IMPORTADO_"+sGXsfl_32_fel_idx;
			edtavMarhsal1importado_Internalname = "vMARHSAL1IMPORTADO_"+sGXsfl_32_fel_idx;
			edtavMarhsal2importado_Internalname = "vMARHSAL2IMPORTADO_"+sGXsfl_32_fel_idx;
			edtavBtnmodificarmarcas_Internalname = "vBTNMODIFICARMARCAS_"+sGXsfl_32_fel_idx;
			edtavBtncopiar_Internalname = "vBTNCOPIAR_"+sGXsfl_32_fel_idx;
			edtavBtnpegar_Internalname = "vBTNPEGAR_"+sGXsfl_32_fel_idx;
			edtavHmid_Internalname = "vHMID_"+sGXsfl_32_fel_idx;
			edtavHmdesc_Internalname = "vHMDESC_"+sGXsfl_32_fel_idx;
			edtavHmhing1_Internalname = "vHMHING1_"+sGXsfl_32_fel_idx;
			edtavHmhing1str_Internalname = "vHMHING1STR_"+sGXsfl_32_fel_idx;
			edtavHmhsal1_Internalname = "vHMHSAL1_"+sGXsfl_32_fel_idx;
			edtavHmhsal1str_Internalname = "vHMHSAL1STR_"+sGXsfl_32_fel_idx;
			edtavHmhing2_Internalname = "vHMHING2_"+sGXsfl_32_fel_idx;
			edtavHmhing2str_Internalname = "vHMHING2STR_"+sGXsfl_32_fel_idx;
			edtavHmhsal2_Internalname = "vHMHSAL2_"+sGXsfl_32_fel_idx;
			edtavHmhsal2str_Internalname = "vHMHSAL2STR_"+sGXsfl_32_fel_idx;
			edtavCrohsextras_Internalname = "vCROHSEXTRAS_"+sGXsfl_32_fel_idx;
			edtavCrohsextrasstr_Internalname = "vCROHSEXTRASSTR_"+sGXsfl_32_fel_idx;
			edtavCroobservaciones_Internalname = "vCROOBSERVACIONES_"+sGXsfl_32_fel_idx;
			edtavCroccid_Internalname = "vCROCCID_"+sGXsfl_32_fel_idx;
			edtavBtnmodificarcrono_Internalname = "vBTNMODIFICARCRONO_"+sGXsfl_32_fel_idx;
			edtavBtnagregarjornada_Internalname = "vBTNAGREGARJORNADA_"+sGXsfl_32_fel_idx;
			edtavBtnelijornada_Internalname = "vBTNELIJORNADA_"+sGXsfl_32_fel_idx;
			edtavMmarcas_Internalname = "vMMARCAS_"+sGXsfl_32_fel_idx;
			edtavFunordpmov_Internalname = "vFUNORDPMOV_"+sGXsfl_32_fel_idx;
			edtavLstconceptos_Internalname = "vLSTCONCEPTOS_"+sGXsfl_32_fel_idx;
			edtavLsterroresavisos_Internalname = "vLSTERRORESAVISOS_"+sGXsfl_32_fel_idx;
			edtavMarnrojornada_Internalname = "vMARNROJORNADA_"+sGXsfl_32_fel_idx;
			edtavGhidfun_Internalname = "vGHIDFUN_"+sGXsfl_32_fel_idx;
			edtavGhdescfun_Internalname = "vGHDESCFUN_"+sGXsfl_32_fel_idx;
			edtavHmidc_Internalname = "vHMIDC_"+sGXsfl_32_fel_idx;
			edtavHmhsal2c_Internalname = "vHMHSAL2C_"+sGXsfl_32_fel_idx;
			edtavHmhsal1c_Internalname = "vHMHSAL1C_"+sGXsfl_32_fel_idx;
			edtavHmhing2c_Internalname = "vHMHING2C_"+sGXsfl_32_fel_idx;
			edtavHmhing1c_Internalname = "vHMHING1C_"+sGXsfl_32_fel_idx;
			edtavCroccidc_Internalname = "vCROCCIDC_"+sGXsfl_32_fel_idx;
			edtavCrohsextrasc_Internalname = "vCROHSEXTRASC_"+sGXsfl_32_fel_idx;
		}
	}

}
