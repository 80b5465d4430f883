/*
 * Sets up the controls of the form captioned "Supervisar licencias": the filter combo boxes and
 * check boxes, the per-row controls of the plan grid, and the internal name and starting enabled,
 * visible and caption values of each element. initialize_properties calls init_default_properties
 * first, so every internal name is set before captions and flags use them. init_web_controls adds
 * the combo items first, then moves each bound variable onto a valid item and sends the result to
 * the client through AssignAttri. Grid row controls get the row index sGXsfl_95_idx added to their
 * names, so each row's controls have their own names.
 */
using System;
using System.Web.SessionState;
using System.Drawing.Printing;
using System.Web.UI.WebControls;
using System.Web.UI;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using System.Web.Security;
using GeneXus.WebControls;
using GxClasses.Web;
namespace GeneXus.Programs
{
	public partial class planlicenciasupervisor : GXDataArea
	{
		/// <summary>
		/// Some combos are filled here and some are not, so the order matters: items must be added
		/// before getValidValue runs. The ItemCount guards skip the value check when a list is
		/// empty.
		/// </summary>
		protected void init_web_controls( )
		{
			cmbavAnio.Name = "vANIO";
			cmbavAnio.WebTags = "";
			// No items are added to the year combo in this method. If the list is still empty
			// here, AV21anio is left as it is.
			if ( cmbavAnio.ItemCount > 0 )
			{
				// The year is formatted as a 4-digit string, passed through getValidValue, and
				// parsed back to short. For example, 2024 becomes "2024", which is looked up and
				// turned back into 2024.
				AV21anio = (short)(NumberUtil.Val( cmbavAnio.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV21anio), 4, 0))), "."));
				AssignAttri("", false, "AV21anio", StringUtil.LTrimStr( (decimal)(AV21anio), 4, 0));
			}
			cmbavModalidadbusqueda.Name = "vMODALIDADBUSQUEDA";
			cmbavModalidadbusqueda.WebTags = "";
			// The codes "0" and "1" are the values stored in AV95ModalidadBusqueda. The text is
			// only the label the user sees.
			cmbavModalidadbusqueda.addItem("0", "igual a", 0);
			cmbavModalidadbusqueda.addItem("1", "inicia con", 0);
			if ( cmbavModalidadbusqueda.ItemCount > 0 )
			{
				// This uses the same round trip as the year, but with a width of 1. Only
				// single-digit codes fit that format.
				AV95ModalidadBusqueda = (short)(NumberUtil.Val( cmbavModalidadbusqueda.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV95ModalidadBusqueda), 1, 0))), "."));
				AssignAttri("", false, "AV95ModalidadBusqueda", StringUtil.Str( (decimal)(AV95ModalidadBusqueda), 1, 0));
			}
			dynavTlicidf.Name = "vTLICIDF";
			dynavTlicidf.WebTags = "";
			chkavCondiaspendientes.Name = "vCONDIASPENDIENTES";
			chkavCondiaspendientes.WebTags = "";
			chkavCondiaspendientes.Caption = "";
			AssignProp("", false, chkavCondiaspendientes_Internalname, "TitleCaption", chkavCondiaspendientes.Caption, true);
			// The checked value is the text "false". The next line turns AV29conDiasPendientes
			// into a string and back to bool before it is sent to the client.
			chkavCondiaspendientes.CheckedValue = "false";
			AV29conDiasPendientes = StringUtil.StrToBool( StringUtil.BoolToStr( AV29conDiasPendientes));
			AssignAttri("", false, "AV29conDiasPendientes", AV29conDiasPendientes);
			cmbavPliestadof.Name = "vPLIESTADOF";
			cmbavPliestadof.WebTags = "";
			// The first state item has code "TO" and an empty label, so it is the first choice in
			// the state filter.
			cmbavPliestadof.addItem("TO", "", 0);
			cmbavPliestadof.addItem("N", "Sin estado", 0);
			cmbavPliestadof.addItem("SO", "Solicitud", 0);
			cmbavPliestadof.addItem("CO", "Confirm.", 0);
			cmbavPliestadof.addItem("LI", "Liquidada", 0);
			cmbavPliestadof.addItem("SU", "Suspend.", 0);
			if ( cmbavPliestadof.ItemCount > 0 )
			{
				AV55PLiEstadoF = cmbavPliestadof.getValidValue(AV55PLiEstadoF);
				AssignAttri("", false, "AV55PLiEstadoF", AV55PLiEstadoF);
			}
			cmbavPliaceptadaf.Name = "vPLIACEPTADAF";
			cmbavPliaceptadaf.WebTags = "";
			cmbavPliaceptadaf.addItem("", "", 0);
			cmbavPliaceptadaf.addItem("S", "Aceptadas", 0);
			cmbavPliaceptadaf.addItem("N", "No aceptadas", 0);
			if ( cmbavPliaceptadaf.ItemCount > 0 )
			{
				AV53PLiAceptadaF = cmbavPliaceptadaf.getValidValue(AV53PLiAceptadaF);
				AssignAttri("", false, "AV53PLiAceptadaF", AV53PLiAceptadaF);
			}
			cmbavOrden.Name = "vORDEN";
			cmbavOrden.WebTags = "";
			cmbavOrden.addItem("0", "Apellidos y Tipo", 0);
			cmbavOrden.addItem("2", "Apellidos e Inicio", 0);
			// The items are listed as 0, 2, 1. The order on screen is therefore not the numeric
			// order of the codes that AV52orden holds.
			cmbavOrden.addItem("1", "Inicio", 0);
			if ( cmbavOrden.ItemCount > 0 )
			{
				AV52orden = (short)(NumberUtil.Val( cmbavOrden.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV52orden), 1, 0))), "."));
				AssignAttri("", false, "AV52orden", StringUtil.Str( (decimal)(AV52orden), 1, 0));
			}
			// Adding the row index makes each row's state combo unique. For example, index "0001"
			// gives the name "CTLPLIESTADO_0001".
			GXCCtl = "CTLPLIESTADO_" + sGXsfl_95_idx;
			cmbavCtlpliestado.Name = GXCCtl;
			cmbavCtlpliestado.WebTags = "";
			cmbavCtlpliestado.addItem("", "", 0);
			cmbavCtlpliestado.addItem("N", "", 0);
			cmbavCtlpliestado.addItem("SO", "Solicitud", 0);
			cmbavCtlpliestado.addItem("CO", "Confirmada", 0);
			cmbavCtlpliestado.addItem("LI", "Liquidada", 0);
			cmbavCtlpliestado.addItem("SU", "Suspendida", 0);
			if ( cmbavCtlpliestado.ItemCount > 0 )
			{
				// AV108GXV1 is treated as a 1-based position in AV17SDTPlanLicenciaGrid. The item
				// is changed only when the position is in range (greater than 0 and no more than
				// Count) and its Pliestado is blank after RTrim. A state that is already set is
				// never changed.
				if ( ( AV108GXV1 > 0 ) && ( AV17SDTPlanLicenciaGrid.Count >= AV108GXV1 ) && String.IsNullOrEmpty(StringUtil.RTrim( ((SdtSDTPlanLicenciaGrid_SDTPlanLicenciaGridItem)AV17SDTPlanLicenciaGrid.Item(AV108GXV1)).gxTpr_Pliestado)) )
				{
					((SdtSDTPlanLicenciaGrid_SDTPlanLicenciaGridItem)AV17SDTPlanLicenciaGrid.Item(AV108GXV1)).gxTpr_Pliestado = cmbavCtlpliestado.getValidValue(((SdtSDTPlanLicenciaGrid_SDTPlanLicenciaGridItem)AV17SDTPlanLicenciaGrid.Item(AV108GXV1)).gxTpr_Pliestado);
				}
			}
			// The row acceptance check box gets the same row-suffixed name as the state combo
			// above.
			GXCCtl = "CTLPLIACEPTADA_" + sGXsfl_95_idx;
			chkavCtlpliaceptada.Name = GXCCtl;
			chkavCtlpliaceptada.WebTags = "";
			chkavCtlpliaceptada.Caption = "";
			// For the filter check box the last argument is true. Here it is the opposite of
			// bGXsfl_95_Refreshing.
			AssignProp("", false, chkavCtlpliaceptada_Internalname, "TitleCaption", chkavCtlpliaceptada.Caption, !bGXsfl_95_Refreshing);
			// In the row check box the checked value is the text "N".
			chkavCtlpliaceptada.CheckedValue = "N";
		}

		/// <summary>
		/// Maps each control field to the fixed internal name used on the page. This must run
		/// before any code reads an _Internalname field. init_web_controls reads
		/// chkavCondiaspendientes_Internalname and chkavCtlpliaceptada_Internalname.
		/// </summary>
		protected void init_default_properties( )
		{
			divGroup2table_Internalname = "GROUP2TABLE";
			grpGroup2_Internalname = "GROUP2";
			cmbavAnio_Internalname = "vANIO";
			lblTbgrupolicencia_Internalname = "TBGRUPOLICENCIA";
			cmbavModalidadbusqueda_Internalname = "vMODALIDADBUSQUEDA";
			edtavGrupolicenciaf_Internalname = "vGRUPOLICENCIAF";
			imgImgbuscagrupo_Internalname = "IMGBUSCAGRUPO";
			divTable4_Internalname = "TABLE4";
			dynavTlicidf_Internalname = "vTLICIDF";
			edtavFunidf_Internalname = "vFUNIDF";
			imgImage1_Internalname = "IMAGE1";
			divTable8_Internalname = "TABLE8";
			chkavCondiaspendientes_Internalname = "vCONDIASPENDIENTES";
			lblTbcondiaspendientes_Internalname = "TBCONDIASPENDIENTES";
			divTable3_Internalname = "TABLE3";
			lblTextblock5_Internalname = "TEXTBLOCK5";
			cmbavPliestadof_Internalname = "vPLIESTADOF";
			cmbavPliaceptadaf_Internalname = "vPLIACEPTADAF";
			divTable11_Internalname = "TABLE11";
			cmbavOrden_Internalname = "vORDEN";
			edtavPlifeciniciof_Internalname = "vPLIFECINICIOF";
			edtavPlifecfinf_Internalname = "vPLIFECFINF";
			divTable6_Internalname = "TABLE6";
			divTable5_Internalname = "TABLE5";
			grpGroup1_Internalname = "GROUP1";
			imgImgconfirmartodos_Internalname = "IMGCONFIRMARTODOS";
			imgImgimpresion_Internalname = "IMGIMPRESION";
			imgImgexcel2_Internalname = "IMGEXCEL2";
			divTable2_Internalname = "TABLE2";
			edtavCtlfunapenom_Internalname = "CTLFUNAPENOM";
			edtavCtlcalferdsc_Internalname = "CTLCALFERDSC";
			edtavCtltlicdesgrid_Internalname = "CTLTLICDESGRID";
			edtavCtltotaldias_Internalname = "CTLTOTALDIAS";
			edtavCtlplidiase_Internalname = "CTLPLIDIASE";
			edtavCtlplifecinicio_Internalname = "CTLPLIFECINICIO";
			edtavCtlplifecfin_Internalname = "CTLPLIFECFIN";
			edtavCtlplifecreintegro_Internalname = "CTLPLIFECREINTEGRO";
			cmbavCtlpliestado_Internalname = "CTLPLIESTADO";
			chkavCtlpliaceptada_Internalname = "CTLPLIACEPTADA";
			edtavConfirmada_Internalname = "vCONFIRMADA";
			edtavFormaceptacion_Internalname = "vFORMACEPTACION";
			edtavAgregar_Internalname = "vAGREGAR";
			edtavModificar_Internalname = "vMODIFICAR";
			edtavEliminar_Internalname = "vELIMINAR";
			edtavCtlfunid_Internalname = "CTLFUNID";
			edtavCtlfunal_Internalname = "CTLFUNAL";
			edtavCtlplicorrel_Internalname = "CTLPLICORREL";
			lblTbmasde400_Internalname = "TBMASDE400";
			bttButton1_Internalname = "BUTTON1";
			divTable1_Internalname = "TABLE1";
			divTable10_Internalname = "TABLE10";
			tblTable9_Internalname = "TABLE9";
			divMaintable_Internalname = "MAINTABLE";
			Form.Internalname = "FORM";
			subGridplanlicencia_Internalname = "GRIDPLANLICENCIA";
		}

		/// <summary>
		/// Sets the theme, the internal names, captions, visibility, enabled flags, and the grid
		/// and form settings for the page.
		/// </summary>
		public override void initialize_properties( )
		{
			context.SetDefaultTheme("FennovanCarmine");
			// For SPA requests, JavaScript output is turned off for this whole setup and turned
			// back on at the end of the method. The two isSpaRequest checks must stay paired.
			if ( context.isSpaRequest( ) )
			{
				disableJsOutput();
			}
			init_default_properties( ) ;
			// The caption set here replaces the empty caption that init_web_controls gives this
			// check box.
			chkavCondiaspendientes.Caption = "Con días pendientes";
			edtavCtlplicorrel_Jsonclick = "";
			edtavCtlfunal_Jsonclick = "";
			edtavCtlfunid_Jsonclick = "";
			edtavEliminar_Jsonclick = "";
			edtavEliminar_Enabled = 1;
			edtavModificar_Jsonclick = "";
			edtavModificar_Enabled = 1;
			edtavAgregar_Jsonclick = "";
			edtavAgregar_Enabled = 1;
			edtavFormaceptacion_Jsonclick = "";
			edtavFormaceptacion_Enabled = 1;
			edtavConfirmada_Jsonclick = "";
			// The row action columns are given a Visible value of -1, the same value used for the
			// other action columns further down.
			edtavConfirmada_Visible = -1;
			edtavConfirmada_Enabled = 1;
			chkavCtlpliaceptada.Caption = "";
			cmbavCtlpliestado_Jsonclick = "";
			edtavCtlplifecreintegro_Jsonclick = "";
			edtavCtlplifecfin_Jsonclick = "";
			edtavCtlplifecinicio_Jsonclick = "";
			edtavCtlplidiase_Jsonclick = "";
			edtavCtltotaldias_Jsonclick = "";
			edtavCtltlicdesgrid_Jsonclick = "";
			edtavCtlcalferdsc_Jsonclick = "";
			edtavCtlfunapenom_Jsonclick = "";
			lblTbmasde400_Visible = 1;
			subGridplanlicencia_Allowcollapsing = 0;
			subGridplanlicencia_Allowhovering = -1;
			subGridplanlicencia_Allowselection = 1;
			// These row columns first get Enabled = 0.
			edtavCtlplicorrel_Enabled = 0;
			edtavCtlfunal_Enabled = 0;
			edtavCtlfunid_Enabled = 0;
			chkavCtlpliaceptada.Enabled = 0;
			cmbavCtlpliestado.Enabled = 0;
			edtavCtlplifecreintegro_Enabled = 0;
			edtavCtlplifecfin_Enabled = 0;
			edtavCtlplifecinicio_Tooltiptext = "";
			edtavCtlplifecinicio_Enabled = 0;
			edtavCtlplidiase_Enabled = 0;
			edtavCtltotaldias_Enabled = 0;
			edtavCtltlicdesgrid_Enabled = 0;
			edtavCtlcalferdsc_Enabled = 0;
			edtavCtlfunapenom_Enabled = 0;
			subGridplanlicencia_Header = "";
			subGridplanlicencia_Class = "GridScroll";
			subGridplanlicencia_Backcolorstyle = 0;
			edtavPlifecfinf_Jsonclick = "";
			edtavPlifecfinf_Enabled = 1;
			edtavPlifeciniciof_Jsonclick = "";
			edtavPlifeciniciof_Enabled = 1;
			cmbavOrden_Jsonclick = "";
			cmbavOrden.Enabled = 1;
			cmbavPliaceptadaf_Jsonclick = "";
			cmbavPliaceptadaf.Enabled = 1;
			cmbavPliestadof_Jsonclick = "";
			cmbavPliestadof.Enabled = 1;
			lblTbcondiaspendientes_Visible = 1;
			chkavCondiaspendientes.Enabled = 1;
			edtavFunidf_Jsonclick = "";
			edtavFunidf_Enabled = 1;
			dynavTlicidf_Jsonclick = "";
			dynavTlicidf.Enabled = 1;
			edtavGrupolicenciaf_Jsonclick = "";
			edtavGrupolicenciaf_Enabled = 1;
			cmbavModalidadbusqueda_Jsonclick = "";
			cmbavModalidadbusqueda.Enabled = 1;
			cmbavAnio_Jsonclick = "";
			cmbavAnio.Enabled = 1;
			lblTbgrupolicencia_Caption = "Grupo de licencia";
			chkavCondiaspendientes.Visible = 1;
			edtavFormaceptacion_Visible = -1;
			edtavEliminar_Visible = -1;
			edtavModificar_Visible = -1;
			edtavAgregar_Visible = -1;
			subGridplanlicencia_Sortable = 0;
			// These assignments replace the 0 values set above. After this method, the row columns
			// hold Enabled = -1.
			edtavCtlplicorrel_Enabled = -1;
			edtavCtlfunal_Enabled = -1;
			edtavCtlfunid_Enabled = -1;
			chkavCtlpliaceptada.Enabled = -1;
			cmbavCtlpliestado.Enabled = -1;
			edtavCtlplifecreintegro_Enabled = -1;
			edtavCtlplifecfin_Enabled = -1;
			edtavCtlplifecinicio_Enabled = -1;
			edtavCtlplidiase_Enabled = -1;
			edtavCtltotaldias_Enabled = -1;
			edtavCtltlicdesgrid_Enabled = -1;
			edtavCtlcalferdsc_Enabled = -1;
			edtavCtlfunapenom_Enabled = -1;
			Form.Headerrawhtml = "";
			Form.Background = "";
			Form.Textcolor = 0;
			// 0xFFFFFF is white, with Textcolor set to 0 (black).
			Form.Backcolor = (int)(0xFFFFFF);
			Form.Caption = "Supervisar licencias";
			// The plan grid shows 12 rows per page.
			subGridplanlicencia_Rows = 12;
			context.GX_msglist.DisplayMode = 1;
			if ( context.isSpaRequest( ) )
			{
				enableJsOutput();
			}
		}

		/// <summary>
		/// Returning true lets the page handle its events through Ajax requests.
		/// </summary>
		public override bool SupportAjaxEvent()
		{
			return true ;
		}

		/// <summary>
		/// The text "Warn" is returned when the session times out during an Ajax request.
		/// </summary>
		public override string AjaxOnSessionTimeout( )
		{
			return "Warn";
		}
	}
}
