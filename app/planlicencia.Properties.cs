/*
 * Sets up the controls of a web page that filters and lists licence records in a grid.
 * init_web_controls names the filter controls and the per-row grid controls, fills the combo boxes
 * with fixed code and label pairs, and reconciles current variable values with those items before
 * sending them to the client. init_default_properties maps each control to the internal name other
 * setup code refers to, and initialize_properties runs it first before setting enabled, visible,
 * grid and form defaults. For single-page requests, initialize_properties turns script output off
 * during this setup and back on at the end.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using GeneXus.Application;
using GeneXus.Types;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Programs;
namespace GeneXus.Programs
{
   public partial class planlicencia : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Each combo box here follows the same steps: give it a name, add its items, then pass the
      /// current variable through getValidValue and push the result to the client with AssignAttri.
      /// </summary>
      protected void init_web_controls( )
      {
         cmbavAnio.Name = "vANIO" ;
         cmbavAnio.WebTags = "" ;
         // The year combo gets no items in this method, so the block runs only when it already
         // holds some. The year is formatted as a four-digit string, checked with getValidValue,
         // and parsed back to a short. For example, 2024 becomes "2024" before it is converted
         // back.
         if ( cmbavAnio.ItemCount > 0 )
         {
            AV18anio = (short)(NumberUtil.Val( cmbavAnio.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV18anio), 4, 0))), ".")) ;
            AssignAttri("", false, "AV18anio", StringUtil.LTrimStr( (decimal)(AV18anio), 4, 0));
         }
         dynavTlicidf.Name = "vTLICIDF" ;
         dynavTlicidf.WebTags = "" ;
         chkavCondiaspendientes.Name = "vCONDIASPENDIENTES" ;
         chkavCondiaspendientes.WebTags = "" ;
         chkavCondiaspendientes.Caption = "Con días pendientes" ;
         AssignProp("", false, chkavCondiaspendientes_Internalname, "TitleCaption", chkavCondiaspendientes.Caption, true);
         chkavCondiaspendientes.CheckedValue = "false" ;
         // Turning the flag into text and back keeps its value. The line only sets it up for the
         // AssignAttri call that follows.
         AV26conDiasPendientes = StringUtil.StrToBool( StringUtil.BoolToStr( AV26conDiasPendientes));
         AssignAttri("", false, "AV26conDiasPendientes", AV26conDiasPendientes);
         cmbavPliestadof.Name = "vPLIESTADOF" ;
         cmbavPliestadof.WebTags = "" ;
         // The status filter offers the codes N, TO, SO, CO, LI and SU. The label "Todas" is
         // attached to TO.
         cmbavPliestadof.addItem("N", "", 0);
         cmbavPliestadof.addItem("TO", "Todas", 0);
         cmbavPliestadof.addItem("SO", "Solicitud", 0);
         cmbavPliestadof.addItem("CO", "Confirmada", 0);
         cmbavPliestadof.addItem("LI", "Liquidada", 0);
         cmbavPliestadof.addItem("SU", "Suspendida", 0);
         if ( cmbavPliestadof.ItemCount > 0 )
         {
            AV48PLiEstadoF = cmbavPliestadof.getValidValue(AV48PLiEstadoF) ;
            AssignAttri("", false, "AV48PLiEstadoF", AV48PLiEstadoF);
         }
         cmbavPliaceptadaf.Name = "vPLIACEPTADAF" ;
         cmbavPliaceptadaf.WebTags = "" ;
         // An empty code carries the label "Todas", next to the S and N codes.
         cmbavPliaceptadaf.addItem("", "Todas", 0);
         cmbavPliaceptadaf.addItem("S", "Aceptadas", 0);
         cmbavPliaceptadaf.addItem("N", "No aceptadas", 0);
         if ( cmbavPliaceptadaf.ItemCount > 0 )
         {
            AV46PLiAceptadaF = cmbavPliaceptadaf.getValidValue(AV46PLiAceptadaF) ;
            AssignAttri("", false, "AV46PLiAceptadaF", AV46PLiAceptadaF);
         }
         // The row index is appended to the name so that each grid row's control gets its own
         // name. For example, an index of 0001 gives CTLPLIESTADO_0001.
         GXCCtl = "CTLPLIESTADO_" + sGXsfl_65_idx ;
         cmbavCtlpliestado.Name = GXCCtl ;
         cmbavCtlpliestado.WebTags = "" ;
         cmbavCtlpliestado.addItem("", "", 0);
         cmbavCtlpliestado.addItem("N", "", 0);
         cmbavCtlpliestado.addItem("SO", "Solicitud", 0);
         cmbavCtlpliestado.addItem("CO", "Confirmada", 0);
         cmbavCtlpliestado.addItem("LI", "Liquidada", 0);
         cmbavCtlpliestado.addItem("SU", "Suspendida", 0);
         // Unlike the status filter, the row combo also has an empty item and a TR item.
         cmbavCtlpliestado.addItem("TR", "Trasladada", 0);
         if ( cmbavCtlpliestado.ItemCount > 0 )
         {
            // The current grid item is changed only when AV101GXV1 is a valid one-based position
            // and that item's status is blank after trimming. For example, with 3 items and
            // AV101GXV1 = 4, the block is skipped. Items that already have a status are left as
            // they are.
            if ( ( AV101GXV1 > 0 ) && ( AV14SDTPlanLicenciaGrid.Count >= AV101GXV1 ) && String.IsNullOrEmpty(StringUtil.RTrim( ((SdtSDTPlanLicenciaGrid_SDTPlanLicenciaGridItem)AV14SDTPlanLicenciaGrid.Item(AV101GXV1)).gxTpr_Pliestado)) )
            {
               ((SdtSDTPlanLicenciaGrid_SDTPlanLicenciaGridItem)AV14SDTPlanLicenciaGrid.Item(AV101GXV1)).gxTpr_Pliestado = cmbavCtlpliestado.getValidValue(((SdtSDTPlanLicenciaGrid_SDTPlanLicenciaGridItem)AV14SDTPlanLicenciaGrid.Item(AV101GXV1)).gxTpr_Pliestado) ;
            }
         }
         GXCCtl = "CTLPLIACEPTADA_" + sGXsfl_65_idx ;
         chkavCtlpliaceptada.Name = GXCCtl ;
         chkavCtlpliaceptada.WebTags = "" ;
         chkavCtlpliaceptada.Caption = "" ;
         // Here the last argument is false while the grid is refreshing, whereas the filter
         // checkbox caption above always passes true.
         AssignProp("", false, chkavCtlpliaceptada_Internalname, "TitleCaption", chkavCtlpliaceptada.Caption, !bGXsfl_65_Refreshing);
         chkavCtlpliaceptada.CheckedValue = "N" ;
      }

      /// <summary>
      /// Gives each control the internal name used to address it. AssignProp calls such as the ones
      /// in init_web_controls read these fields, so they must be set before those calls.
      /// </summary>
      protected void init_default_properties( )
      {
         divMaintable_Internalname = "MAINTABLE" ;
         lblTbmasde400_Internalname = "TBMASDE400" ;
         bttButton1_Internalname = "BUTTON1" ;
         cmbavAnio_Internalname = "vANIO" ;
         dynavTlicidf_Internalname = "vTLICIDF" ;
         chkavCondiaspendientes_Internalname = "vCONDIASPENDIENTES" ;
         cmbavPliestadof_Internalname = "vPLIESTADOF" ;
         cmbavPliaceptadaf_Internalname = "vPLIACEPTADAF" ;
         lblTbperiodo_Internalname = "TBPERIODO" ;
         edtavPlifeciniciof_Internalname = "vPLIFECINICIOF" ;
         lblTbperiodohasta_Internalname = "TBPERIODOHASTA" ;
         edtavPlifecfinf_Internalname = "vPLIFECFINF" ;
         edtavLineasporpagina_Internalname = "vLINEASPORPAGINA" ;
         divTable6_Internalname = "TABLE6" ;
         bttRenovar_Internalname = "RENOVAR" ;
         divTable1_Internalname = "TABLE1" ;
         grpGroup1_Internalname = "GROUP1" ;
         lblTb_agrsvg_Internalname = "TB_AGRSVG" ;
         edtavCtlcalferdsc_Internalname = "CTLCALFERDSC" ;
         edtavCtltlicdesgrid_Internalname = "CTLTLICDESGRID" ;
         edtavCtltotaldias_Internalname = "CTLTOTALDIAS" ;
         edtavCtlplidiase_Internalname = "CTLPLIDIASE" ;
         edtavCtlplifecinicio_Internalname = "CTLPLIFECINICIO" ;
         edtavCtlplifecfin_Internalname = "CTLPLIFECFIN" ;
         edtavCtlplifecreintegro_Internalname = "CTLPLIFECREINTEGRO" ;
         // The grid row controls receive only their base names here. init_web_controls gives them
         // per-row names by adding the row index.
         cmbavCtlpliestado_Internalname = "CTLPLIESTADO" ;
         chkavCtlpliaceptada_Internalname = "CTLPLIACEPTADA" ;
         edtavVer_Internalname = "vVER" ;
         edtavModificar_Internalname = "vMODIFICAR" ;
         edtavEliminar_Internalname = "vELIMINAR" ;
         edtavCtlfunid_Internalname = "CTLFUNID" ;
         edtavCtlfunal_Internalname = "CTLFUNAL" ;
         edtavCtlplicorrel_Internalname = "CTLPLICORREL" ;
         divTable3_Internalname = "TABLE3" ;
         tblTable2_Internalname = "TABLE2" ;
         divGroup2table_Internalname = "GROUP2TABLE" ;
         grpGroup2_Internalname = "GROUP2" ;
         Form.Internalname = "FORM" ;
         subGrid_Internalname = "GRID" ;
      }

      /// <summary>
      /// Script output is switched off at the start for single-page requests and switched back on
      /// at the end, so property changes made in between produce no script.
      /// </summary>
      public override void initialize_properties( )
      {
         context.SetDefaultTheme("FennovanCarmine");
         if ( context.isSpaRequest( ) )
         {
            disableJsOutput();
         }
         init_default_properties( ) ;
         // This caption differs from the one init_web_controls assigns. Whichever of the two runs
         // later determines the text shown.
         chkavCondiaspendientes.Caption = "con Dias Pendientes" ;
         edtavEliminar_Enabled = 1 ;
         edtavModificar_Enabled = 1 ;
         edtavVer_Visible = -1 ;
         edtavVer_Enabled = 1 ;
         chkavCtlpliaceptada.Caption = "" ;
         edtavCtlplifecinicio_Tooltiptext = "" ;
         lblTb_agrsvg_Tooltiptext = "" ;
         lblTb_agrsvg_Caption = "tb_AgrSVG" ;
         subGrid_Allowcollapsing = 0 ;
         subGrid_Allowhovering = -1 ;
         subGrid_Allowselection = 1 ;
         edtavCtlplicorrel_Jsonclick = "" ;
         // Many of the grid cell Enabled values set to 0 in this section are reassigned to -1
         // further down. The later value is the one that remains.
         edtavCtlplicorrel_Enabled = 0 ;
         edtavCtlfunal_Jsonclick = "" ;
         edtavCtlfunal_Enabled = 0 ;
         edtavCtlfunid_Jsonclick = "" ;
         edtavCtlfunid_Enabled = 0 ;
         edtavEliminar_Jsonclick = "" ;
         edtavEliminar_Visible = -1 ;
         edtavModificar_Jsonclick = "" ;
         edtavModificar_Visible = -1 ;
         edtavVer_Jsonclick = "" ;
         chkavCtlpliaceptada.Enabled = 0 ;
         cmbavCtlpliestado_Jsonclick = "" ;
         cmbavCtlpliestado.Enabled = 0 ;
         edtavCtlplifecreintegro_Jsonclick = "" ;
         edtavCtlplifecreintegro_Visible = -1 ;
         edtavCtlplifecreintegro_Enabled = 0 ;
         edtavCtlplifecfin_Jsonclick = "" ;
         edtavCtlplifecfin_Enabled = 0 ;
         edtavCtlplifecinicio_Jsonclick = "" ;
         edtavCtlplifecinicio_Enabled = 0 ;
         edtavCtlplidiase_Jsonclick = "" ;
         edtavCtlplidiase_Enabled = 0 ;
         edtavCtltotaldias_Jsonclick = "" ;
         edtavCtltotaldias_Enabled = 0 ;
         edtavCtltlicdesgrid_Jsonclick = "" ;
         edtavCtltlicdesgrid_Enabled = 0 ;
         edtavCtlcalferdsc_Jsonclick = "" ;
         edtavCtlcalferdsc_Enabled = 0 ;
         subGrid_Header = "" ;
         subGrid_Class = "Grid" ;
         subGrid_Backcolorstyle = 0 ;
         lblTb_agrsvg_Visible = 1 ;
         edtavLineasporpagina_Jsonclick = "" ;
         edtavLineasporpagina_Enabled = 1 ;
         edtavPlifecfinf_Jsonclick = "" ;
         edtavPlifecfinf_Enabled = 1 ;
         lblTbperiodohasta_Visible = 1 ;
         edtavPlifeciniciof_Jsonclick = "" ;
         edtavPlifeciniciof_Enabled = 1 ;
         lblTbperiodo_Visible = 1 ;
         cmbavPliaceptadaf_Jsonclick = "" ;
         cmbavPliaceptadaf.Enabled = 1 ;
         cmbavPliestadof_Jsonclick = "" ;
         cmbavPliestadof.Enabled = 1 ;
         chkavCondiaspendientes.Enabled = 1 ;
         dynavTlicidf_Jsonclick = "" ;
         dynavTlicidf.Enabled = 1 ;
         cmbavAnio_Jsonclick = "" ;
         cmbavAnio.Enabled = 1 ;
         // These Visible values repeat assignments made above and leave them unchanged.
         edtavEliminar_Visible = -1 ;
         edtavModificar_Visible = -1 ;
         edtavCtlplifecreintegro_Visible = -1 ;
         edtavPlifeciniciof_Visible = 1 ;
         edtavPlifecfinf_Visible = 1 ;
         cmbavPliaceptadaf.Visible = 1 ;
         cmbavPliestadof.Visible = 1 ;
         dynavTlicidf.Visible = 1 ;
         chkavCondiaspendientes.Visible = 1 ;
         subGrid_Sortable = 0 ;
         // These assignments override the earlier 0 values for the same grid cells, so those cells
         // finish with Enabled set to -1.
         edtavCtlplicorrel_Enabled = -1 ;
         edtavCtlfunal_Enabled = -1 ;
         edtavCtlfunid_Enabled = -1 ;
         chkavCtlpliaceptada.Enabled = -1 ;
         cmbavCtlpliestado.Enabled = -1 ;
         edtavCtlplifecreintegro_Enabled = -1 ;
         edtavCtlplifecfin_Enabled = -1 ;
         edtavCtlplifecinicio_Enabled = -1 ;
         edtavCtlplidiase_Enabled = -1 ;
         edtavCtltotaldias_Enabled = -1 ;
         edtavCtltlicdesgrid_Enabled = -1 ;
         edtavCtlcalferdsc_Enabled = -1 ;
         lblTbmasde400_Visible = 1 ;
         Form.Headerrawhtml = "" ;
         Form.Background = "" ;
         Form.Textcolor = 0 ;
         // 0xFFFFFF is the RGB value for white.
         Form.Backcolor = (int)(0xFFFFFF) ;
         Form.Caption = "Licencias" ;
         subGrid_Rows = 0 ;
         context.GX_msglist.DisplayMode = 1;
         if ( context.isSpaRequest( ) )
         {
            enableJsOutput();
         }
      }

      /// <summary>
      /// Returning true tells the framework that the page handles Ajax events.
      /// </summary>
      public override bool SupportAjaxEvent( )
      {
         return true ;
      }

      /// <summary>
      /// The string "Warn" is given back as this page's response setting for a session timeout.
      /// </summary>
      public override string AjaxOnSessionTimeout( )
      {
         return "Warn";
      }
   }

}
