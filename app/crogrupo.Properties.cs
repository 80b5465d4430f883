/*
 * Configures the initial state of a web panel that shows a schedule grid, with date-range and
 * group filters and per-row hour, cost-centre and action-button columns. init_default_properties
 * binds each control field to the internal name string that identifies it, and
 * initialize_properties calls it first before assigning theme, enabled, visible, colour, tooltip,
 * grid and form defaults. For SPA requests, JavaScript output is suspended while these properties
 * are set and resumed afterwards. Two overrides report Ajax event support and the session-timeout
 * behaviour to the base class.
 */
using System.Runtime;
using System.Web;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Web.SessionState;
using System.Xml.Serialization;
using GeneXus;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Search;
using GeneXus.Storage;
using GeneXus.Programs;
namespace GeneXus.Programs
{
	public partial class crogrupo : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Has an empty body, so calling it changes no control state.
		/// </summary>
		protected void init_web_controls( )
		{
		}

		/// <summary>
		/// Each assignment links a control field to a fixed upper-case name. Names starting with
		/// "v" belong to variable-bound edit fields, and the rest belong to tables, buttons, an
		/// image, the grid and the form.
		/// </summary>
		protected void init_default_properties( )
		{
			divGroup1table_Internalname = "GROUP1TABLE";
			grpGroup1_Internalname = "GROUP1";
			edtavFecdesde_Internalname = "vFECDESDE";
			edtavFechasta_Internalname = "vFECHASTA";
			edtavGhid_Internalname = "vGHID";
			imgImgbuscaturno_Internalname = "IMGBUSCATURNO";
			edtavGhdesc_Internalname = "vGHDESC";
			divTable1_Internalname = "TABLE1";
			bttBtnhordiashab_Internalname = "BTNHORDIASHAB";
			edtavCrofechastr_Internalname = "vCROFECHASTR";
			edtavCrodiasemanacorta_Internalname = "vCRODIASEMANACORTA";
			edtavHmid_Internalname = "vHMID";
			edtavHmdesc_Internalname = "vHMDESC";
			edtavCrohing1_Internalname = "vCROHING1";
			edtavCrohing1str_Internalname = "vCROHING1STR";
			edtavCrohsal1_Internalname = "vCROHSAL1";
			edtavCrohsal1str_Internalname = "vCROHSAL1STR";
			edtavCrohing2_Internalname = "vCROHING2";
			edtavCrohing2str_Internalname = "vCROHING2STR";
			edtavCrohsal2_Internalname = "vCROHSAL2";
			edtavCrohsal2str_Internalname = "vCROHSAL2STR";
			edtavCrohsextras_Internalname = "vCROHSEXTRAS";
			edtavCrohsextrasstr_Internalname = "vCROHSEXTRASSTR";
			edtavCroccid_Internalname = "vCROCCID";
			edtavCroccdesc_Internalname = "vCROCCDESC";
			edtavBtnmodificar_Internalname = "vBTNMODIFICAR";
			edtavBtncopiar_Internalname = "vBTNCOPIAR";
			edtavBtnpegar_Internalname = "vBTNPEGAR";
			edtavBtncopiarav_Internalname = "vBTNCOPIARAV";
			edtavBtnagregarjornada_Internalname = "vBTNAGREGARJORNADA";
			edtavBtneliminarjornada_Internalname = "vBTNELIMINARJORNADA";
			edtCroFecha_Internalname = "CROFECHA";
			edtCroNroJorn_Internalname = "CRONROJORN";
			edtCroGHId_Internalname = "CROGHID";
			bttButton1_Internalname = "BUTTON1";
			bttButton3_Internalname = "BUTTON3";
			divTable7_Internalname = "TABLE7";
			divTable6_Internalname = "TABLE6";
			tblTable3_Internalname = "TABLE3";
			divMaintable_Internalname = "MAINTABLE";
			// Set on the shared Form object rather than on a field of this class.
			Form.Internalname = "FORM";
			subGrdcronograma_Internalname = "GRDCRONOGRAMA";
		}

		/// <summary>
		/// The order matters: internal names are assigned before any other property, and JavaScript
		/// output is re-enabled only after the last default is set.
		/// </summary>
		public override void initialize_properties( )
		{
			context.SetDefaultTheme("FennovanCarmine");
			// isSpaRequest is checked again at the end rather than cached, so both the disable and
			// the re-enable depend on the same request test.
			if ( context.isSpaRequest( ) )
			{
				disableJsOutput();
			}
			// Runs before the remaining defaults so that every control already has its internal
			// name.
			init_default_properties( ) ;
			edtCroGHId_Jsonclick = "";
			edtCroNroJorn_Jsonclick = "";
			edtCroFecha_Jsonclick = "";
			edtavBtneliminarjornada_Jsonclick = "";
			edtavBtnagregarjornada_Jsonclick = "";
			edtavBtncopiarav_Jsonclick = "";
			edtavBtncopiarav_Enabled = 1;
			edtavBtnpegar_Jsonclick = "";
			edtavBtnpegar_Enabled = 1;
			edtavBtncopiar_Jsonclick = "";
			edtavBtncopiar_Enabled = 1;
			edtavBtnmodificar_Jsonclick = "";
			edtavBtnmodificar_Enabled = 1;
			edtavCroccdesc_Jsonclick = "";
			edtavCroccid_Jsonclick = "";
			edtavCrohsextrasstr_Jsonclick = "";
			// For each hour value, the raw field (Crohing1, Crohsal1, Crohing2, Crohsal2,
			// Crohsextras) gets Visible 0, while its Str counterpart gets -1. For the two "2"
			// pairs, that -1 is assigned further down.
			edtavCrohsextrasstr_Visible = -1;
			edtavCrohsextras_Jsonclick = "";
			edtavCrohsextras_Visible = 0;
			edtavCrohsal2str_Jsonclick = "";
			edtavCrohsal2_Jsonclick = "";
			edtavCrohsal2_Visible = 0;
			edtavCrohing2str_Jsonclick = "";
			edtavCrohing2_Jsonclick = "";
			edtavCrohing2_Visible = 0;
			edtavCrohsal1str_Jsonclick = "";
			edtavCrohsal1str_Visible = -1;
			edtavCrohsal1_Jsonclick = "";
			edtavCrohsal1_Visible = 0;
			edtavCrohing1str_Jsonclick = "";
			edtavCrohing1str_Visible = -1;
			edtavCrohing1_Jsonclick = "";
			edtavCrohing1_Visible = 0;
			edtavHmdesc_Jsonclick = "";
			edtavHmdesc_Visible = -1;
			edtavHmid_Jsonclick = "";
			edtavHmid_Visible = -1;
			edtavCrodiasemanacorta_Jsonclick = "";
			edtavCrodiasemanacorta_Visible = -1;
			edtavCrofechastr_Jsonclick = "";
			edtavCrofechastr_Visible = -1;
			// Collapsing, selection and, further down, sorting are all set to 0 for the schedule
			// grid.
			subGrdcronograma_Allowcollapsing = 0;
			subGrdcronograma_Allowselection = 0;
			// Only the add-jornada and delete-jornada buttons receive tooltip texts here.
			edtavBtneliminarjornada_Tooltiptext = "Eliminar jornada";
			edtavBtneliminarjornada_Enabled = 1;
			edtavBtnagregarjornada_Tooltiptext = "Agregar jornada múltiple";
			edtavBtnagregarjornada_Enabled = 1;
			edtavCroccdesc_Enabled = 1;
			edtavCroccid_Enabled = 1;
			edtavCrohsextrasstr_Enabled = 1;
			edtavCrohsextras_Enabled = 1;
			edtavCrohsal2str_Enabled = 1;
			edtavCrohsal2_Enabled = 1;
			edtavCrohing2str_Enabled = 1;
			edtavCrohing2_Enabled = 1;
			edtavCrohsal1str_Enabled = 1;
			edtavCrohsal1_Enabled = 1;
			edtavCrohing1str_Enabled = 1;
			edtavCrohing1_Enabled = 1;
			edtavHmdesc_Enabled = 1;
			edtavHmid_Enabled = 1;
			edtavCrodiasemanacorta_Enabled = 1;
			edtavCrofechastr_Enabled = 1;
			subGrdcronograma_Header = "";
			subGrdcronograma_Class = "Grid";
			subGrdcronograma_Backcolorstyle = 0;
			bttBtnhordiashab_Visible = 1;
			edtavGhdesc_Jsonclick = "";
			edtavGhdesc_Enabled = 1;
			imgImgbuscaturno_Visible = 1;
			edtavGhid_Jsonclick = "";
			edtavFechasta_Jsonclick = "";
			edtavFechasta_Enabled = 1;
			edtavFecdesde_Jsonclick = "";
			edtavFecdesde_Enabled = 1;
			// Gives these grid text columns the same 0xFFFFFF value that the form uses as
			// Backcolor, with each matching Backcolor set to -1.
			edtavCroccdesc_Forecolor = (int)(0xFFFFFF);
			edtavCroccid_Forecolor = (int)(0xFFFFFF);
			edtavCrodiasemanacorta_Forecolor = (int)(0xFFFFFF);
			edtavCrofechastr_Forecolor = (int)(0xFFFFFF);
			edtavCroccdesc_Backcolor = -1;
			edtavCroccid_Backcolor = -1;
			edtavCrodiasemanacorta_Backcolor = -1;
			edtavCrofechastr_Backcolor = -1;
			edtavCrohsextrasstr_Forecolor = (int)(0xFFFFFF);
			edtavCrohsextrasstr_Backcolor = -1;
			edtavCrohsal2str_Forecolor = (int)(0xFFFFFF);
			edtavCrohsal2str_Backcolor = -1;
			edtavCrohing2str_Forecolor = (int)(0xFFFFFF);
			edtavCrohing2str_Backcolor = -1;
			edtavCrohsal1str_Forecolor = (int)(0xFFFFFF);
			edtavCrohsal1str_Backcolor = -1;
			edtavCrohing1str_Forecolor = (int)(0xFFFFFF);
			edtavCrohing1str_Backcolor = -1;
			edtavHmdesc_Forecolor = (int)(0xFFFFFF);
			edtavHmid_Forecolor = (int)(0xFFFFFF);
			edtavHmdesc_Backcolor = -1;
			edtavHmid_Backcolor = -1;
			edtavGhid_Enabled = 1;
			edtavBtnpegar_Visible = -1;
			edtavBtncopiarav_Visible = -1;
			edtavBtncopiar_Visible = -1;
			edtavBtnmodificar_Visible = -1;
			edtavBtneliminarjornada_Visible = -1;
			edtavCrohsal2str_Visible = -1;
			edtavCrohing2str_Visible = -1;
			subGrdcronograma_Sortable = 0;
			Form.Headerrawhtml = "";
			Form.Background = "";
			Form.Textcolor = 0;
			Form.Backcolor = (int)(0xFFFFFF);
			Form.Caption = "Cronograma del turno";
			// Sets the schedule grid's Rows property to 15, the only numeric grid size assigned in
			// this method.
			subGrdcronograma_Rows = 15;
			edtavCroccdesc_Visible = -1;
			edtavCroccid_Visible = -1;
			edtavBtnagregarjornada_Visible = -1;
			// Sets how the context message list is displayed. It is assigned after the form
			// properties and before JavaScript output is re-enabled.
			context.GX_msglist.DisplayMode = 1;
			if ( context.isSpaRequest( ) )
			{
				enableJsOutput();
			}
		}

		/// <summary>
		/// Returns true for every request, with no condition.
		/// </summary>
		public override bool SupportAjaxEvent( )
		{
			return true ;
		}

		/// <summary>
		/// Returns the fixed string "Warn" to the base class as this panel's session-timeout
		/// behaviour.
		/// </summary>
		public override string AjaxOnSessionTimeout( )
		{
			return "Warn" ;
		}

	}

}
