/*
 * Sets up the control names and default display state for the marcasdiasup page, a partial class
 * derived from GXDataArea. initialize_properties sets a theme and then calls
 * init_default_properties, so every control field has its internal name before any other default
 * is applied. After that it assigns click strings, visibility, enabled flags, colours, tooltips,
 * the form caption and grid options, all as plain field writes. For a SPA request, JS output is
 * switched off before this setup and switched back on at the end. The two overrides report that
 * Ajax events are supported and give the session-timeout mode.
 */
using System.Web.UI;
using GeneXus.Http;

namespace GeneXus.Programs
{
	public partial class marcasdiasup : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// The body is empty, so calling this method changes no control state.
		/// </summary>
		protected void init_web_controls( )
		{
		}

		/// <summary>
		/// Gives each control field its fixed uppercase identifier string. Every name is a literal,
		/// and no two fields share one. Form.Internalname is written directly, so Form must already
		/// exist when this runs.
		/// </summary>
		protected void init_default_properties( )
		{
			// Container and button names (GROUP, TABLE, BUTTON, TEXTBLOCK) have no prefix. Edit
			// controls bound to variables use a leading "v", as in vFECHA.
			divGroup2table_Internalname = "GROUP2TABLE";
			grpGroup2_Internalname = "GROUP2";
			lblTextblock11_Internalname = "TEXTBLOCK11";
			edtavFecha_Internalname = "vFECHA";
			edtavMardiasemana_Internalname = "vMARDIASEMANA";
			divTable4_Internalname = "TABLE4";
			divTable2_Internalname = "TABLE2";
			grpGroup1_Internalname = "GROUP1";
			edtavFunid_Internalname = "vFUNID";
			// Many variables come in pairs, such as vFUNID with vFUNIDSTR or vMARHING1 with
			// vMARHING1STR. In initialize_properties the base field gets Visible 0, while the STR
			// companion gets Visible -1 plus back and fore colours, so the two are set up
			// differently.
			edtavFunidstr_Internalname = "vFUNIDSTR";
			edtavFunapenom_Internalname = "vFUNAPENOM";
			edtavMarhing1_Internalname = "vMARHING1";
			edtavMarhing1str_Internalname = "vMARHING1STR";
			edtavMarhsal1_Internalname = "vMARHSAL1";
			edtavMarhsal1str_Internalname = "vMARHSAL1STR";
			edtavMarhing2_Internalname = "vMARHING2";
			edtavMarhing2str_Internalname = "vMARHING2STR";
			edtavMarhsal2_Internalname = "vMARHSAL2";
			edtavMarhsal2str_Internalname = "vMARHSAL2STR";
			edtavMarobs2_Internalname = "vMAROBS2";
			// All four IMPORTADO fields are given Visible 0 in initialize_properties.
			edtavMarhing1importado_Internalname = "vMARHING1IMPORTADO";
			edtavMarhing2importado_Internalname = "vMARHING2IMPORTADO";
			edtavMarhsal1importado_Internalname = "vMARHSAL1IMPORTADO";
			edtavMarhsal2importado_Internalname = "vMARHSAL2IMPORTADO";
			edtavBtnmodificarmarcas_Internalname = "vBTNMODIFICARMARCAS";
			edtavBtncopiar_Internalname = "vBTNCOPIAR";
			edtavBtnpegar_Internalname = "vBTNPEGAR";
			edtavHmid_Internalname = "vHMID";
			edtavHmdesc_Internalname = "vHMDESC";
			edtavHmhing1_Internalname = "vHMHING1";
			edtavHmhing1str_Internalname = "vHMHING1STR";
			edtavHmhsal1_Internalname = "vHMHSAL1";
			edtavHmhsal1str_Internalname = "vHMHSAL1STR";
			edtavHmhing2_Internalname = "vHMHING2";
			edtavHmhing2str_Internalname = "vHMHING2STR";
			edtavHmhsal2_Internalname = "vHMHSAL2";
			edtavHmhsal2str_Internalname = "vHMHSAL2STR";
			edtavCrohsextras_Internalname = "vCROHSEXTRAS";
			edtavCrohsextrasstr_Internalname = "vCROHSEXTRASSTR";
			edtavCroobservaciones_Internalname = "vCROOBSERVACIONES";
			edtavCroccid_Internalname = "vCROCCID";
			edtavBtnmodificarcrono_Internalname = "vBTNMODIFICARCRONO";
			edtavBtnagregarjornada_Internalname = "vBTNAGREGARJORNADA";
			edtavBtnelijornada_Internalname = "vBTNELIJORNADA";
			edtavMmarcas_Internalname = "vMMARCAS";
			edtavFunordpmov_Internalname = "vFUNORDPMOV";
			edtavLstconceptos_Internalname = "vLSTCONCEPTOS";
			edtavLsterroresavisos_Internalname = "vLSTERRORESAVISOS";
			edtavMarnrojornada_Internalname = "vMARNROJORNADA";
			// vGHIDFUN, vGHDESCFUN, vMARNROJORNADA and every name ending in C below are given
			// Visible 0 in initialize_properties. The C-suffixed names mirror vHMID, vHMHING1,
			// vCROCCID and the others.
			edtavGhidfun_Internalname = "vGHIDFUN";
			edtavGhdescfun_Internalname = "vGHDESCFUN";
			edtavHmidc_Internalname = "vHMIDC";
			edtavHmhsal2c_Internalname = "vHMHSAL2C";
			edtavHmhsal1c_Internalname = "vHMHSAL1C";
			edtavHmhing2c_Internalname = "vHMHING2C";
			edtavHmhing1c_Internalname = "vHMHING1C";
			edtavCroccidc_Internalname = "vCROCCIDC";
			edtavCrohsextrasc_Internalname = "vCROHSEXTRASC";
			bttButton1_Internalname = "BUTTON1";
			bttButton2_Internalname = "BUTTON2";
			divTable1_Internalname = "TABLE1";
			divTable7_Internalname = "TABLE7";
			tblTable6_Internalname = "TABLE6";
			divMaintable_Internalname = "MAINTABLE";
			Form.Internalname = "FORM";
			// The grid's own name is set last, next to the form's. Its row count, class and flags
			// are set in initialize_properties.
			subGrdmarcas_Internalname = "GRDMARCAS";
		}

		/// <summary>
		/// The order is fixed: theme, then names, then defaults. Defaults written before
		/// init_default_properties would still stick, because that method touches only the
		/// internal-name fields, but keeping names first matches the call order the page relies on.
		/// </summary>
		public override void initialize_properties( )
		{
			context.SetDefaultTheme("FennovanCarmine");
			// disableJsOutput here pairs with enableJsOutput at the end. Both sit behind the same
			// isSpaRequest test, so for a non-SPA request neither one runs.
			if ( context.isSpaRequest( ) )
			{
				disableJsOutput();
			}
			init_default_properties( );
			// Every Jsonclick field in this method is set to the empty string.
			edtavCrohsextrasc_Jsonclick = "";
			edtavCrohsextrasc_Visible = 0;
			edtavCroccidc_Jsonclick = "";
			edtavCroccidc_Visible = 0;
			edtavHmhing1c_Jsonclick = "";
			edtavHmhing1c_Visible = 0;
			edtavHmhing2c_Jsonclick = "";
			edtavHmhing2c_Visible = 0;
			edtavHmhsal1c_Jsonclick = "";
			edtavHmhsal1c_Visible = 0;
			edtavHmhsal2c_Jsonclick = "";
			edtavHmhsal2c_Visible = 0;
			edtavHmidc_Jsonclick = "";
			edtavHmidc_Visible = 0;
			edtavGhdescfun_Jsonclick = "";
			edtavGhdescfun_Visible = 0;
			edtavGhidfun_Jsonclick = "";
			edtavGhidfun_Visible = 0;
			edtavMarnrojornada_Jsonclick = "";
			edtavMarnrojornada_Visible = 0;
			edtavLsterroresavisos_Jsonclick = "";
			// Visible takes only the values 0 and -1 in this method; 0 is used for the hidden base
			// and helper fields.
			edtavLsterroresavisos_Visible = -1;
			edtavLstconceptos_Jsonclick = "";
			edtavLstconceptos_Visible = -1;
			edtavFunordpmov_Jsonclick = "";
			edtavMmarcas_Jsonclick = "";
			edtavMmarcas_Visible = -1;
			edtavBtnelijornada_Jsonclick = "";
			// Each Enabled field in this method is set to 1. No control starts disabled here.
			edtavBtnelijornada_Enabled = 1;
			edtavBtnagregarjornada_Jsonclick = "";
			edtavBtnagregarjornada_Enabled = 1;
			edtavBtnmodificarcrono_Jsonclick = "";
			edtavBtnmodificarcrono_Enabled = 1;
			edtavCroccid_Jsonclick = "";
			edtavCroobservaciones_Jsonclick = "";
			edtavCroobservaciones_Visible = -1;
			edtavCrohsextrasstr_Jsonclick = "";
			edtavCrohsextrasstr_Visible = -1;
			edtavCrohsextras_Jsonclick = "";
			edtavCrohsextras_Visible = 0;
			edtavHmhsal2str_Jsonclick = "";
			edtavHmhsal2_Jsonclick = "";
			edtavHmhsal2_Visible = 0;
			edtavHmhing2str_Jsonclick = "";
			edtavHmhing2_Jsonclick = "";
			edtavHmhing2_Visible = 0;
			edtavHmhsal1str_Jsonclick = "";
			edtavHmhsal1str_Visible = -1;
			edtavHmhsal1_Jsonclick = "";
			edtavHmhsal1_Visible = 0;
			edtavHmhing1str_Jsonclick = "";
			edtavHmhing1str_Visible = -1;
			edtavHmhing1_Jsonclick = "";
			edtavHmhing1_Visible = 0;
			edtavHmdesc_Jsonclick = "";
			edtavHmdesc_Visible = -1;
			edtavHmid_Jsonclick = "";
			edtavHmid_Visible = -1;
			edtavBtnpegar_Jsonclick = "";
			edtavBtnpegar_Enabled = 1;
			edtavBtncopiar_Jsonclick = "";
			edtavBtncopiar_Enabled = 1;
			edtavBtnmodificarmarcas_Jsonclick = "";
			edtavBtnmodificarmarcas_Enabled = 1;
			edtavMarhsal2importado_Jsonclick = "";
			edtavMarhsal2importado_Visible = 0;
			edtavMarhsal1importado_Jsonclick = "";
			edtavMarhsal1importado_Visible = 0;
			edtavMarhing2importado_Jsonclick = "";
			edtavMarhing2importado_Visible = 0;
			edtavMarhing1importado_Jsonclick = "";
			edtavMarhing1importado_Visible = 0;
			edtavMarobs2_Jsonclick = "";
			edtavMarobs2_Visible = -1;
			edtavMarhsal2str_Jsonclick = "";
			edtavMarhsal2_Jsonclick = "";
			edtavMarhsal2_Visible = 0;
			edtavMarhing2str_Jsonclick = "";
			edtavMarhing2_Jsonclick = "";
			edtavMarhing2_Visible = 0;
			edtavMarhsal1str_Jsonclick = "";
			edtavMarhsal1str_Visible = -1;
			edtavMarhsal1_Jsonclick = "";
			edtavMarhsal1_Visible = 0;
			edtavMarhing1str_Jsonclick = "";
			edtavMarhing1str_Visible = -1;
			edtavMarhing1_Jsonclick = "";
			edtavMarhing1_Visible = 0;
			edtavFunapenom_Jsonclick = "";
			edtavFunapenom_Visible = -1;
			edtavFunidstr_Jsonclick = "";
			edtavFunidstr_Visible = -1;
			edtavFunid_Jsonclick = "";
			edtavFunid_Visible = 0;
			// Collapsing, selection and (further down) sorting for the marcas grid are all set to
			// 0, and the back-colour style is 0 as well.
			subGrdmarcas_Allowcollapsing = 0;
			subGrdmarcas_Allowselection = 0;
			edtavCrohsextrasc_Enabled = 1;
			edtavCroccidc_Enabled = 1;
			edtavHmhing1c_Enabled = 1;
			edtavHmhing2c_Enabled = 1;
			edtavHmhsal1c_Enabled = 1;
			edtavHmhsal2c_Enabled = 1;
			edtavHmidc_Enabled = 1;
			edtavGhdescfun_Enabled = 1;
			edtavGhidfun_Enabled = 1;
			edtavMarnrojornada_Enabled = 1;
			edtavLsterroresavisos_Enabled = 1;
			edtavLstconceptos_Enabled = 1;
			edtavFunordpmov_Enabled = 1;
			edtavMmarcas_Enabled = 1;
			edtavCroccid_Enabled = 1;
			edtavCroobservaciones_Enabled = 1;
			edtavCrohsextrasstr_Enabled = 1;
			edtavCrohsextras_Enabled = 1;
			edtavHmhsal2str_Enabled = 1;
			edtavHmhsal2_Enabled = 1;
			edtavHmhing2str_Enabled = 1;
			edtavHmhing2_Enabled = 1;
			edtavHmhsal1str_Enabled = 1;
			edtavHmhsal1_Enabled = 1;
			edtavHmhing1str_Enabled = 1;
			edtavHmhing1_Enabled = 1;
			edtavHmdesc_Enabled = 1;
			edtavHmid_Enabled = 1;
			edtavMarhsal2importado_Enabled = 1;
			edtavMarhsal1importado_Enabled = 1;
			edtavMarhing2importado_Enabled = 1;
			edtavMarhing1importado_Enabled = 1;
			edtavMarhsal2str_Enabled = 1;
			edtavMarhsal2_Enabled = 1;
			edtavMarhing2str_Enabled = 1;
			edtavMarhing2_Enabled = 1;
			edtavMarhsal1str_Enabled = 1;
			edtavMarhsal1_Enabled = 1;
			edtavMarhing1str_Enabled = 1;
			edtavMarhing1_Enabled = 1;
			edtavFunapenom_Enabled = 1;
			edtavFunidstr_Enabled = 1;
			edtavFunid_Enabled = 1;
			// The grid header starts empty and its class string is "Grid".
			subGrdmarcas_Header = "";
			edtavBtnmodificarcrono_Visible = -1;
			subGrdmarcas_Class = "Grid";
			subGrdmarcas_Backcolorstyle = 0;
			edtavMardiasemana_Jsonclick = "";
			edtavMardiasemana_Enabled = 1;
			edtavFecha_Jsonclick = "";
			edtavFecha_Enabled = 1;
			// Only the two jornada buttons get tooltip text. The other buttons keep whatever
			// default their fields hold.
			edtavBtnelijornada_Tooltiptext = "Elimina jornada";
			edtavBtnagregarjornada_Tooltiptext = "Agrega jornada múltiple para un día del cronograma";
			// Backcolor -1 is applied to the same 18 fields that get a Forecolor below, in the
			// same order.
			edtavLsterroresavisos_Backcolor = -1;
			edtavLstconceptos_Backcolor = -1;
			edtavFunordpmov_Backcolor = -1;
			edtavMmarcas_Backcolor = -1;
			edtavCroccid_Backcolor = -1;
			edtavCrohsextrasstr_Backcolor = -1;
			edtavHmhsal2str_Backcolor = -1;
			edtavHmhing2str_Backcolor = -1;
			edtavHmhsal1str_Backcolor = -1;
			edtavHmhing1str_Backcolor = -1;
			edtavHmdesc_Backcolor = -1;
			edtavHmid_Backcolor = -1;
			edtavMarhsal2str_Backcolor = -1;
			edtavMarhing2str_Backcolor = -1;
			edtavMarhsal1str_Backcolor = -1;
			edtavMarhing1str_Backcolor = -1;
			edtavFunapenom_Backcolor = -1;
			edtavFunidstr_Backcolor = -1;
			// Each of those 18 fields gets 0x00FFFFFF, the same value used for Form.Backcolor
			// further down.
			edtavLsterroresavisos_Forecolor = (int)(0x00FFFFFF);
			edtavLstconceptos_Forecolor = (int)(0x00FFFFFF);
			edtavFunordpmov_Forecolor = (int)(0x00FFFFFF);
			edtavMmarcas_Forecolor = (int)(0x00FFFFFF);
			edtavCroccid_Forecolor = (int)(0x00FFFFFF);
			edtavCrohsextrasstr_Forecolor = (int)(0x00FFFFFF);
			edtavHmhsal2str_Forecolor = (int)(0x00FFFFFF);
			edtavHmhing2str_Forecolor = (int)(0x00FFFFFF);
			edtavHmhsal1str_Forecolor = (int)(0x00FFFFFF);
			edtavHmhing1str_Forecolor = (int)(0x00FFFFFF);
			edtavHmdesc_Forecolor = (int)(0x00FFFFFF);
			edtavHmid_Forecolor = (int)(0x00FFFFFF);
			edtavMarhsal2str_Forecolor = (int)(0x00FFFFFF);
			edtavMarhing2str_Forecolor = (int)(0x00FFFFFF);
			edtavMarhsal1str_Forecolor = (int)(0x00FFFFFF);
			edtavMarhing1str_Forecolor = (int)(0x00FFFFFF);
			edtavFunapenom_Forecolor = (int)(0x00FFFFFF);
			edtavFunidstr_Forecolor = (int)(0x00FFFFFF);
			// These Visible assignments come after the colour block, but each field is written
			// only once, so their position does not change the result.
			edtavFunordpmov_Visible = -1;
			edtavMarhsal2str_Visible = -1;
			edtavMarhing2str_Visible = -1;
			edtavHmhsal2str_Visible = -1;
			edtavHmhing2str_Visible = -1;
			subGrdmarcas_Sortable = 0;
			// Form header HTML and background start empty, and the text colour is 0.
			Form.Headerrawhtml = "";
			Form.Background = "";
			Form.Textcolor = 0;
			Form.Backcolor = (int)(0x00FFFFFF);
			// The caption is the only literal the user sees on the form itself. Changing it does
			// not affect any internal name.
			Form.Caption = "Marcas Supervisadas por Día";
			// The marcas grid is given 15 rows.
			subGrdmarcas_Rows = 15;
			edtavMarobs2_Enabled = 1;
			edtavBtnpegar_Visible = -1;
			edtavBtncopiar_Visible = -1;
			edtavBtnmodificarmarcas_Visible = -1;
			edtavCroccid_Visible = -1;
			edtavBtnelijornada_Visible = -1;
			edtavBtnagregarjornada_Visible = -1;
			// Sets the message list display mode to 1 for this page.
			context.GX_msglist.DisplayMode = 1;
			if ( context.isSpaRequest( ) )
			{
				enableJsOutput();
			}
		}

		/// <summary>
		/// Returns true on every call, with no condition.
		/// </summary>
		public override bool SupportAjaxEvent( )
		{
			return true ;
		}

		/// <summary>
		/// Returns the fixed string "Warn" for every call, whatever the request.
		/// </summary>
		public override string AjaxOnSessionTimeout( )
		{
			return "Warn";
		}

	}
}
