// Page planlicenciasupervisor (029): its layout (wb_table1_6_3X2, whose closing part wb_table1_6_3X2e the page holds)
// and the grid's row renderer, absent from every file, written from the controls the page names (init_default_properties,
// initialize_properties, init_web_controls) and the events they post (InitializeDynEvents), in the page's style.
using System;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs {
   public partial class planlicenciasupervisor : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// The page body: the title group, the filters (year, group value and how it is matched, leave
      /// type, employee, pending days, state, acceptance, order, dates), the confirm-all, print and
      /// export images, the grid's titles; after its rows (wbEnd 95) the grid's end, the notice of
      /// more than 400 lines and the help button. The images of the knowledge base are named in no
      /// file: they are drawn with their text.
      /// </summary>
      protected void wb_table1_6_3X2( bool wbgen )
      {
         if ( wbgen )
         {
            /* Table start */
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTable9_Internalname, tblTable9_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_div_start( context, divTable10_Internalname, 1, 0, "px", 0, "px", "Table", "left", "top", "", "", "div");
            /* Div Control */
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "row", "left", "top", "", "", "div");
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "col-xs-12", "left", "top", "", "", "div");
            GxWebStd.gx_group_start( context, grpGroup2_Internalname, "Supervisar licencias", 1, 0, "px", 0, "px", "GrupoTitulo", "", "HLP_PlanLicenciaSupervisor.htm");
            GxWebStd.gx_div_start( context, divGroup2table_Internalname, 1, 0, "px", 0, "px", "Table", "left", "top", "", "", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            context.WriteHtmlText( "</fieldset>") ;
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            /* Div Control */
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "row", "left", "top", "", "", "div");
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "col-xs-12", "left", "top", "", "", "div");
            GxWebStd.gx_group_start( context, grpGroup1_Internalname, "Filtro", 1, 0, "px", 0, "px", "GroupDefault", "", "HLP_PlanLicenciaSupervisor.htm");
            GxWebStd.gx_div_start( context, divTable5_Internalname, 1, 0, "px", 0, "px", "Table", "left", "top", "", "", "div");
            /* Div Control */
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "row", "left", "top", "", "", "div");
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "col-xs-12", "left", "top", "", "", "div");
            GxWebStd.gx_div_start( context, divTable6_Internalname, 1, 0, "px", 0, "px", "Table", "left", "top", "", "", "div");
            /* Div Control */
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "row", "left", "top", "", "", "div");
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "col-xs-12 col-sm-2", "left", "top", "", "", "div");
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", " gx-attribute", "left", "top", "", "", "div");
            GxWebStd.gx_label_element( context, cmbavAnio_Internalname, "Año", "col-sm-3 AttributeLabel", 1, true, "");
            /* ComboBox */
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 17,'',false,'',0)\"";
            GxWebStd.gx_combobox_ctrl1( context, cmbavAnio, cmbavAnio_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV21anio), 4, 0)), 1, cmbavAnio_Jsonclick, 0, "'"+""+"'"+",false,"+"'"+""+"'", "int", "", 1, cmbavAnio.Enabled, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", TempTags+" onchange=\""+""+";gx.evt.onchange(this, event)\" "+" onblur=\""+""+";gx.evt.onblur(this,17);\"", "", true, 0, "HLP_PlanLicenciaSupervisor.htm");
            cmbavAnio.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV21anio), 4, 0));
            AssignProp("", false, cmbavAnio_Internalname, "Values", (string)(cmbavAnio.ToJavascriptSource()), true);
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "col-xs-12 col-sm-10", "left", "top", "", "", "div");
            GxWebStd.gx_div_start( context, divTable4_Internalname, 1, 0, "px", 0, "px", "Table", "left", "top", "", "", "div");
            /* Div Control */
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "row", "left", "top", "", "", "div");
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "col-xs-12 col-sm-3", "left", "top", "", "", "div");
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblTbgrupolicencia_Internalname, lblTbgrupolicencia_Caption, "", "", lblTbgrupolicencia_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "LabelBlack", 0, "", 1, 1, 0, 0, "HLP_PlanLicenciaSupervisor.htm");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "col-xs-12 col-sm-3", "left", "top", "", "", "div");
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", " gx-attribute", "left", "top", "", "", "div");
            GxWebStd.gx_label_element( context, cmbavModalidadbusqueda_Internalname, "Modalidad Busqueda", "col-sm-3 AttributeLabel", 0, true, "");
            /* ComboBox */
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 24,'',false,'',0)\"";
            GxWebStd.gx_combobox_ctrl1( context, cmbavModalidadbusqueda, cmbavModalidadbusqueda_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV95ModalidadBusqueda), 1, 0)), 1, cmbavModalidadbusqueda_Jsonclick, 0, "'"+""+"'"+",false,"+"'"+""+"'", "int", "", 1, cmbavModalidadbusqueda.Enabled, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", TempTags+" onchange=\""+""+";gx.evt.onchange(this, event)\" "+" onblur=\""+""+";gx.evt.onblur(this,24);\"", "", true, 0, "HLP_PlanLicenciaSupervisor.htm");
            cmbavModalidadbusqueda.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV95ModalidadBusqueda), 1, 0));
            AssignProp("", false, cmbavModalidadbusqueda_Internalname, "Values", (string)(cmbavModalidadbusqueda.ToJavascriptSource()), true);
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "col-xs-12 col-sm-5", "left", "top", "", "", "div");
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", " gx-attribute", "left", "top", "", "", "div");
            GxWebStd.gx_label_element( context, edtavGrupolicenciaf_Internalname, "grupo Licencia F", "col-sm-3 AttributeLabel", 0, true, "");
            /* Single line edit */
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 27,'',false,'',0)\"";
            GxWebStd.gx_single_line_edit( context, edtavGrupolicenciaf_Internalname, AV42grupoLicenciaF, StringUtil.RTrim( context.localUtil.Format( AV42grupoLicenciaF, "@!")), TempTags+" onchange=\""+""+";gx.evt.onchange(this, event)\" "+" onblur=\""+""+";gx.evt.onblur(this,27);\"", "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "", edtavGrupolicenciaf_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtavGrupolicenciaf_Enabled, 0, "text", "", 40, "chr", 1, "row", 200, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_PlanLicenciaSupervisor.htm");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "col-xs-12 col-sm-1", "left", "top", "", "", "div");
            /* Static images/pictures */
            ClassString = "Image";
            StyleString = "";
            sImgUrl = "";
            GxWebStd.gx_bitmap( context, imgImgbuscagrupo_Internalname, sImgUrl, "", "", "", context.GetTheme( ), 1, 1, "", "Buscar grupo", 0, 0, 0, "px", 0, "px", 0, 0, 5, imgImgbuscagrupo_Jsonclick, "'"+""+"'"+",false,"+"'"+"E\\'BUSCAGRUPO\\'."+"'", StyleString, ClassString, "", "", "", "", " "+"data-gx-image"+" ", "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_PlanLicenciaSupervisor.htm");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            /* Div Control */
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "row", "left", "top", "", "", "div");
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "col-xs-12", "left", "top", "", "", "div");
            GxWebStd.gx_div_start( context, divTable8_Internalname, 1, 0, "px", 0, "px", "Table", "left", "top", "", "", "div");
            /* Div Control */
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "row", "left", "top", "", "", "div");
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "col-xs-12 col-sm-5", "left", "top", "", "", "div");
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", " gx-attribute", "left", "top", "", "", "div");
            GxWebStd.gx_label_element( context, dynavTlicidf_Internalname, "Tipo de licencia", "col-sm-3 AttributeLabel", 1, true, "");
            /* ComboBox */
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 36,'',false,'',0)\"";
            GxWebStd.gx_combobox_ctrl1( context, dynavTlicidf, dynavTlicidf_Internalname, StringUtil.RTrim( AV62TLicIdF), 1, dynavTlicidf_Jsonclick, 7, "'"+""+"'"+",false,"+"'"+"EVTLICIDF.ISVALID."+"'", "char", "", 1, dynavTlicidf.Enabled, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", TempTags+" onchange=\""+""+";gx.evt.onchange(this, event)\" "+" onblur=\""+""+";gx.evt.onblur(this,36);\"", "", true, 0, "HLP_PlanLicenciaSupervisor.htm");
            dynavTlicidf.CurrentValue = StringUtil.RTrim( AV62TLicIdF);
            AssignProp("", false, dynavTlicidf_Internalname, "Values", (string)(dynavTlicidf.ToJavascriptSource()), true);
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "col-xs-10 col-sm-4", "left", "top", "", "", "div");
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", " gx-attribute", "left", "top", "", "", "div");
            GxWebStd.gx_label_element( context, edtavFunidf_Internalname, "Funcionario", "col-sm-3 AttributeLabel", 1, true, "");
            /* Single line edit */
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 40,'',false,'',0)\"";
            GxWebStd.gx_single_line_edit( context, edtavFunidf_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV40FunIdF), 9, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV40FunIdF), "ZZZZZZZZ9")), " inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\""+"gx.num.valid_integer( this,'.');"+";gx.evt.onchange(this, event)\" "+" onblur=\""+"gx.num.valid_integer( this,'.');"+";gx.evt.onblur(this,40);\"", "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "", edtavFunidf_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtavFunidf_Enabled, 0, "text", "1", 9, "chr", 1, "row", 9, 0, 0, 0, 1, -1, 0, true, "", "right", false, "", "HLP_PlanLicenciaSupervisor.htm");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "col-xs-2 col-sm-1", "left", "top", "", "", "div");
            /* Static images/pictures */
            ClassString = "Image";
            StyleString = "";
            sImgUrl = "";
            GxWebStd.gx_bitmap( context, imgImage1_Internalname, sImgUrl, "", "", "", context.GetTheme( ), 1, 1, "", "Seleccionar funcionario", 0, 0, 0, "px", 0, "px", 0, 0, 5, imgImage1_Jsonclick, "'"+""+"'"+",false,"+"'"+"E\\'SELFUNCIONARIO\\'."+"'", StyleString, ClassString, "", "", "", "", " "+"data-gx-image"+" ", "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_PlanLicenciaSupervisor.htm");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "col-xs-12 col-sm-2", "left", "top", "", "", "div");
            GxWebStd.gx_div_start( context, divTable3_Internalname, 1, 0, "px", 0, "px", "Table", "left", "top", "", "", "div");
            /* Div Control */
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "row", "left", "top", "", "", "div");
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "col-xs-2", "left", "top", "", "", "div");
            /* Check box */
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 47,'',false,'',0)\"";
            ClassString = "Attribute";
            StyleString = "";
            GxWebStd.gx_checkbox_ctrl( context, chkavCondiaspendientes_Internalname, StringUtil.BoolToStr( AV29conDiasPendientes), "", "", chkavCondiaspendientes.Visible, chkavCondiaspendientes.Enabled, "true", "", StyleString, ClassString, "", "", TempTags+" onclick="+"\"gx.fn.checkboxClick(47, this, 'true', 'false',"+"''"+");"+"gx.evt.onchange(this, event);\""+" onblur=\""+""+";gx.evt.onblur(this,47);\"");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "col-xs-10", "left", "top", "", "", "div");
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblTbcondiaspendientes_Internalname, "Con días pendientes", "", "", lblTbcondiaspendientes_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", lblTbcondiaspendientes_Visible, 1, 0, 0, "HLP_PlanLicenciaSupervisor.htm");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            /* Div Control */
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "row", "left", "top", "", "", "div");
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "col-xs-12", "left", "top", "", "", "div");
            GxWebStd.gx_div_start( context, divTable11_Internalname, 1, 0, "px", 0, "px", "Table", "left", "top", "", "", "div");
            /* Div Control */
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "row", "left", "top", "", "", "div");
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "col-xs-12 col-sm-1", "left", "top", "", "", "div");
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblTextblock5_Internalname, "Estado", "", "", lblTextblock5_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "LabelBlack", 0, "", 1, 1, 0, 0, "HLP_PlanLicenciaSupervisor.htm");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "col-xs-12 col-sm-2", "left", "top", "", "", "div");
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", " gx-attribute", "left", "top", "", "", "div");
            GxWebStd.gx_label_element( context, cmbavPliestadof_Internalname, "PLi Estado F", "col-sm-3 AttributeLabel", 0, true, "");
            /* ComboBox */
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 58,'',false,'',0)\"";
            GxWebStd.gx_combobox_ctrl1( context, cmbavPliestadof, cmbavPliestadof_Internalname, StringUtil.RTrim( AV55PLiEstadoF), 1, cmbavPliestadof_Jsonclick, 0, "'"+""+"'"+",false,"+"'"+""+"'", "char", "", 1, cmbavPliestadof.Enabled, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", TempTags+" onchange=\""+""+";gx.evt.onchange(this, event)\" "+" onblur=\""+""+";gx.evt.onblur(this,58);\"", "", true, 0, "HLP_PlanLicenciaSupervisor.htm");
            cmbavPliestadof.CurrentValue = StringUtil.RTrim( AV55PLiEstadoF);
            AssignProp("", false, cmbavPliestadof_Internalname, "Values", (string)(cmbavPliestadof.ToJavascriptSource()), true);
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "col-xs-12 col-sm-3", "left", "top", "", "", "div");
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", " gx-attribute", "left", "top", "", "", "div");
            GxWebStd.gx_label_element( context, cmbavPliaceptadaf_Internalname, "Aceptación", "col-sm-3 AttributeLabel", 1, true, "");
            /* ComboBox */
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 61,'',false,'',0)\"";
            GxWebStd.gx_combobox_ctrl1( context, cmbavPliaceptadaf, cmbavPliaceptadaf_Internalname, StringUtil.RTrim( AV53PLiAceptadaF), 1, cmbavPliaceptadaf_Jsonclick, 0, "'"+""+"'"+",false,"+"'"+""+"'", "char", "", 1, cmbavPliaceptadaf.Enabled, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", TempTags+" onchange=\""+""+";gx.evt.onchange(this, event)\" "+" onblur=\""+""+";gx.evt.onblur(this,61);\"", "", true, 0, "HLP_PlanLicenciaSupervisor.htm");
            cmbavPliaceptadaf.CurrentValue = StringUtil.RTrim( AV53PLiAceptadaF);
            AssignProp("", false, cmbavPliaceptadaf_Internalname, "Values", (string)(cmbavPliaceptadaf.ToJavascriptSource()), true);
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "col-xs-12 col-sm-3", "left", "top", "", "", "div");
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", " gx-attribute", "left", "top", "", "", "div");
            GxWebStd.gx_label_element( context, cmbavOrden_Internalname, "Orden", "col-sm-3 AttributeLabel", 1, true, "");
            /* ComboBox */
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 64,'',false,'',0)\"";
            GxWebStd.gx_combobox_ctrl1( context, cmbavOrden, cmbavOrden_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV52orden), 1, 0)), 1, cmbavOrden_Jsonclick, 0, "'"+""+"'"+",false,"+"'"+""+"'", "int", "", 1, cmbavOrden.Enabled, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", TempTags+" onchange=\""+""+";gx.evt.onchange(this, event)\" "+" onblur=\""+""+";gx.evt.onblur(this,64);\"", "", true, 0, "HLP_PlanLicenciaSupervisor.htm");
            cmbavOrden.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV52orden), 1, 0));
            AssignProp("", false, cmbavOrden_Internalname, "Values", (string)(cmbavOrden.ToJavascriptSource()), true);
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "col-xs-6 col-sm-1", "left", "top", "", "", "div");
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", " gx-attribute", "left", "top", "", "", "div");
            GxWebStd.gx_label_element( context, edtavPlifeciniciof_Internalname, "Desde", "col-sm-3 AttributeLabel", 1, true, "");
            /* Single line edit */
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 67,'',false,'',0)\"";
            GxWebStd.gx_single_line_edit( context, edtavPlifeciniciof_Internalname, context.localUtil.Format(AV57PLiFecInicioF, "99/99/99"), context.localUtil.Format( AV57PLiFecInicioF, "99/99/99"), TempTags+" onchange=\""+"gx.date.valid_date(this, 8,'DMY',0,24,'spa',false,0);"+";gx.evt.onchange(this, event)\" "+" onblur=\""+"gx.date.valid_date(this, 8,'DMY',0,24,'spa',false,0);"+";gx.evt.onblur(this,67);\"", "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "", edtavPlifeciniciof_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtavPlifeciniciof_Enabled, 0, "text", "", 8, "chr", 1, "row", 8, 0, 0, 0, 1, -1, 0, true, "", "right", false, "", "HLP_PlanLicenciaSupervisor.htm");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "col-xs-6 col-sm-1", "left", "top", "", "", "div");
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", " gx-attribute", "left", "top", "", "", "div");
            GxWebStd.gx_label_element( context, edtavPlifecfinf_Internalname, "Hasta", "col-sm-3 AttributeLabel", 1, true, "");
            /* Single line edit */
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 70,'',false,'',0)\"";
            GxWebStd.gx_single_line_edit( context, edtavPlifecfinf_Internalname, context.localUtil.Format(AV56PLiFecFinF, "99/99/99"), context.localUtil.Format( AV56PLiFecFinF, "99/99/99"), TempTags+" onchange=\""+"gx.date.valid_date(this, 8,'DMY',0,24,'spa',false,0);"+";gx.evt.onchange(this, event)\" "+" onblur=\""+"gx.date.valid_date(this, 8,'DMY',0,24,'spa',false,0);"+";gx.evt.onblur(this,70);\"", "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "", edtavPlifecfinf_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtavPlifecfinf_Enabled, 0, "text", "", 8, "chr", 1, "row", 8, 0, 0, 0, 1, -1, 0, true, "", "right", false, "", "HLP_PlanLicenciaSupervisor.htm");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            context.WriteHtmlText( "</fieldset>") ;
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            /* Div Control */
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "row", "left", "top", "", "", "div");
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "col-xs-12", "left", "top", "", "", "div");
            GxWebStd.gx_div_start( context, divTable2_Internalname, 1, 0, "px", 0, "px", "FlexButtons", "left", "top", " data-gx-flex ", "", "div");
            /* Static images/pictures */
            ClassString = "Image";
            StyleString = "";
            sImgUrl = "";
            GxWebStd.gx_bitmap( context, imgImgconfirmartodos_Internalname, sImgUrl, "", "", "", context.GetTheme( ), 1, 1, "", "Confirmar todas", 0, 0, 0, "px", 0, "px", 0, 0, 5, imgImgconfirmartodos_Jsonclick, "'"+""+"'"+",false,"+"'"+"E\\'CONFIRMARTODOS\\'."+"'", StyleString, ClassString, "", "", "", "", " "+"data-gx-image"+" ", "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_PlanLicenciaSupervisor.htm");
            sImgUrl = "";
            GxWebStd.gx_bitmap( context, imgImgimpresion_Internalname, sImgUrl, "", "", "", context.GetTheme( ), 1, 1, "", "Imprimir", 0, 0, 0, "px", 0, "px", 0, 0, 5, imgImgimpresion_Jsonclick, "'"+""+"'"+",false,"+"'"+"E\\'IMPRESION\\'."+"'", StyleString, ClassString, "", "", "", "", " "+"data-gx-image"+" ", "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_PlanLicenciaSupervisor.htm");
            sImgUrl = "";
            GxWebStd.gx_bitmap( context, imgImgexcel2_Internalname, sImgUrl, "", "", "", context.GetTheme( ), 1, 1, "", "Exportar a Excel", 0, 0, 0, "px", 0, "px", 0, 0, 5, imgImgexcel2_Jsonclick, "'"+""+"'"+",false,"+"'"+"E\\'EXCELEXPORTA\\'."+"'", StyleString, ClassString, "", "", "", "", " "+"data-gx-image"+" ", "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_PlanLicenciaSupervisor.htm");
            GxWebStd.gx_button_ctrl( context, "BTNEXCELIMPORTA", "", "Importar de Excel", "", 5, "Importar de Excel", "", StyleString, "BtnDefault", 1, 1, "standard", "'"+""+"'"+",false,"+"'"+"E\\'EXCELIMPORTA\\'."+"'", "", "", context.GetButtonType( ), "HLP_PlanLicenciaSupervisor.htm");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            /* Div Control */
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "row", "left", "top", "", "", "div");
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "col-xs-12", "left", "top", "", "", "div");
            GridplanlicenciaContainer.SetWrapped(nGXWrapped);
            if ( GridplanlicenciaContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<div id=\""+"GridplanlicenciaContainerDivS\" data-gxgridid=\"95\">") ;
               sStyleString = "";
               GxWebStd.gx_table_start( context, subGridplanlicencia_Internalname, subGridplanlicencia_Internalname, "", "GridScroll", 0, "", "", 1, 2, sStyleString, "", "", 0);
               /* Subfile titles */
               context.WriteHtmlText( "<tr") ;
               context.WriteHtmlTextNl( ">") ;
               if ( subGridplanlicencia_Backcolorstyle == 0 )
               {
                  subGridplanlicencia_Titlebackstyle = 0;
                  if ( StringUtil.Len( subGridplanlicencia_Class) > 0 )
                  {
                     subGridplanlicencia_Linesclass = subGridplanlicencia_Class+"Title";
                  }
               }
               else
               {
                  subGridplanlicencia_Titlebackstyle = 1;
                  if ( subGridplanlicencia_Backcolorstyle == 1 )
                  {
                     subGridplanlicencia_Titlebackcolor = subGridplanlicencia_Allbackcolor;
                     if ( StringUtil.Len( subGridplanlicencia_Class) > 0 )
                     {
                        subGridplanlicencia_Linesclass = subGridplanlicencia_Class+"UniformTitle";
                     }
                  }
                  else
                  {
                     if ( StringUtil.Len( subGridplanlicencia_Class) > 0 )
                     {
                        subGridplanlicencia_Linesclass = subGridplanlicencia_Class+"Title";
                     }
                  }
               }
               context.WriteHtmlText( "<th align=\"left\" nowrap=\"nowrap\" class=\""+"AttributeNowrap"+"\" "+" style=\""+""+"\" >") ;
               context.SendWebValue( "Funcionario") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"left\" nowrap=\"nowrap\" class=\""+"Attribute"+"\" "+" style=\""+""+"\" >") ;
               context.SendWebValue( "Calendario") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"left\" nowrap=\"nowrap\" class=\""+"Attribute"+"\" "+" style=\""+""+"\" >") ;
               context.SendWebValue( "Licencia") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"right\" nowrap=\"nowrap\" class=\""+"Attribute"+"\" "+" style=\""+""+"\" >") ;
               context.SendWebValue( "Total días") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"right\" nowrap=\"nowrap\" class=\""+"Attribute"+"\" "+" style=\""+""+"\" >") ;
               context.SendWebValue( "Días") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"right\" nowrap=\"nowrap\" class=\""+"Attribute"+"\" "+" style=\""+""+"\" >") ;
               context.SendWebValue( "Inicio") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"right\" nowrap=\"nowrap\" class=\""+"Attribute"+"\" "+" style=\""+""+"\" >") ;
               context.SendWebValue( "Fin") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"right\" nowrap=\"nowrap\" class=\""+"Attribute"+"\" "+" style=\""+""+"\" >") ;
               context.SendWebValue( "Reintegro") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"left\" nowrap=\"nowrap\" class=\""+"Attribute"+"\" "+" style=\""+""+"\" >") ;
               context.SendWebValue( "Estado") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"center\" nowrap=\"nowrap\" class=\""+"Attribute"+"\" "+" style=\""+""+"\" >") ;
               context.SendWebValue( "Aceptada") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"\" nowrap=\"nowrap\" class=\""+"Image"+"\" "+" style=\""+((edtavConfirmada_Visible==0) ? "display:none;" : "")+"\" >") ;
               context.SendWebValue( "") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"\" nowrap=\"nowrap\" class=\""+"Image"+"\" "+" style=\""+((edtavFormaceptacion_Visible==0) ? "display:none;" : "")+"\" >") ;
               context.SendWebValue( "") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"\" nowrap=\"nowrap\" class=\""+"Image"+"\" "+" style=\""+((edtavAgregar_Visible==0) ? "display:none;" : "")+"\" >") ;
               context.SendWebValue( "") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"\" nowrap=\"nowrap\" class=\""+"Image"+"\" "+" style=\""+((edtavModificar_Visible==0) ? "display:none;" : "")+"\" >") ;
               context.SendWebValue( "") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"\" nowrap=\"nowrap\" class=\""+"Image"+"\" "+" style=\""+((edtavEliminar_Visible==0) ? "display:none;" : "")+"\" >") ;
               context.SendWebValue( "") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"right\" nowrap=\"nowrap\" class=\""+"Attribute"+"\" "+" style=\""+"display:none;"+"\" >") ;
               context.SendWebValue( "Fun Id") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"right\" nowrap=\"nowrap\" class=\""+"Attribute"+"\" "+" style=\""+"display:none;"+"\" >") ;
               context.SendWebValue( "Fun AL") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"right\" nowrap=\"nowrap\" class=\""+"Attribute"+"\" "+" style=\""+"display:none;"+"\" >") ;
               context.SendWebValue( "PLi Correl") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlTextNl( "</tr>") ;
               GridplanlicenciaContainer.AddObjectProperty("GridName", "Gridplanlicencia");
            }
            else
            {
               GridplanlicenciaContainer.AddObjectProperty("GridName", "Gridplanlicencia");
               GridplanlicenciaContainer.AddObjectProperty("Header", subGridplanlicencia_Header);
               GridplanlicenciaContainer.AddObjectProperty("Class", "GridScroll");
               GridplanlicenciaContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
               GridplanlicenciaContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
               GridplanlicenciaContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridplanlicencia_Backcolorstyle), 1, 0, ".", "")));
               GridplanlicenciaContainer.AddObjectProperty("Sortable", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridplanlicencia_Sortable), 1, 0, ".", "")));
               GridplanlicenciaContainer.AddObjectProperty("CmpContext", "");
               GridplanlicenciaContainer.AddObjectProperty("InMasterPage", "false");
               GridplanlicenciaColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GridplanlicenciaColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCtlfunapenom_Enabled), 5, 0, ".", "")));
               GridplanlicenciaContainer.AddColumnProperties(GridplanlicenciaColumn);
               GridplanlicenciaColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GridplanlicenciaColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCtlcalferdsc_Enabled), 5, 0, ".", "")));
               GridplanlicenciaContainer.AddColumnProperties(GridplanlicenciaColumn);
               GridplanlicenciaColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GridplanlicenciaColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCtltlicdesgrid_Enabled), 5, 0, ".", "")));
               GridplanlicenciaContainer.AddColumnProperties(GridplanlicenciaColumn);
               GridplanlicenciaColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GridplanlicenciaColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCtltotaldias_Enabled), 5, 0, ".", "")));
               GridplanlicenciaContainer.AddColumnProperties(GridplanlicenciaColumn);
               GridplanlicenciaColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GridplanlicenciaColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCtlplidiase_Enabled), 5, 0, ".", "")));
               GridplanlicenciaContainer.AddColumnProperties(GridplanlicenciaColumn);
               GridplanlicenciaColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GridplanlicenciaColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCtlplifecinicio_Enabled), 5, 0, ".", "")));
               GridplanlicenciaColumn.AddObjectProperty("Tooltiptext", StringUtil.RTrim( edtavCtlplifecinicio_Tooltiptext));
               GridplanlicenciaContainer.AddColumnProperties(GridplanlicenciaColumn);
               GridplanlicenciaColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GridplanlicenciaColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCtlplifecfin_Enabled), 5, 0, ".", "")));
               GridplanlicenciaContainer.AddColumnProperties(GridplanlicenciaColumn);
               GridplanlicenciaColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GridplanlicenciaColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCtlplifecreintegro_Enabled), 5, 0, ".", "")));
               GridplanlicenciaContainer.AddColumnProperties(GridplanlicenciaColumn);
               GridplanlicenciaColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GridplanlicenciaColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbavCtlpliestado.Enabled), 5, 0, ".", "")));
               GridplanlicenciaContainer.AddColumnProperties(GridplanlicenciaColumn);
               GridplanlicenciaColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GridplanlicenciaColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(chkavCtlpliaceptada.Enabled), 5, 0, ".", "")));
               GridplanlicenciaContainer.AddColumnProperties(GridplanlicenciaColumn);
               GridplanlicenciaColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GridplanlicenciaColumn.AddObjectProperty("Value", context.convertURL( AV30confirmada));
               GridplanlicenciaColumn.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavConfirmada_Visible), 5, 0, ".", "")));
               GridplanlicenciaContainer.AddColumnProperties(GridplanlicenciaColumn);
               GridplanlicenciaColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GridplanlicenciaColumn.AddObjectProperty("Value", context.convertURL( AV38formAceptacion));
               GridplanlicenciaColumn.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavFormaceptacion_Visible), 5, 0, ".", "")));
               GridplanlicenciaContainer.AddColumnProperties(GridplanlicenciaColumn);
               GridplanlicenciaColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GridplanlicenciaColumn.AddObjectProperty("Value", context.convertURL( AV20agregar));
               GridplanlicenciaColumn.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavAgregar_Visible), 5, 0, ".", "")));
               GridplanlicenciaContainer.AddColumnProperties(GridplanlicenciaColumn);
               GridplanlicenciaColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GridplanlicenciaColumn.AddObjectProperty("Value", context.convertURL( AV51modificar));
               GridplanlicenciaColumn.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavModificar_Visible), 5, 0, ".", "")));
               GridplanlicenciaContainer.AddColumnProperties(GridplanlicenciaColumn);
               GridplanlicenciaColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GridplanlicenciaColumn.AddObjectProperty("Value", context.convertURL( AV34eliminar));
               GridplanlicenciaColumn.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavEliminar_Visible), 5, 0, ".", "")));
               GridplanlicenciaContainer.AddColumnProperties(GridplanlicenciaColumn);
               GridplanlicenciaColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GridplanlicenciaColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCtlfunid_Enabled), 5, 0, ".", "")));
               GridplanlicenciaContainer.AddColumnProperties(GridplanlicenciaColumn);
               GridplanlicenciaColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GridplanlicenciaColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCtlfunal_Enabled), 5, 0, ".", "")));
               GridplanlicenciaContainer.AddColumnProperties(GridplanlicenciaColumn);
               GridplanlicenciaColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GridplanlicenciaColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCtlplicorrel_Enabled), 5, 0, ".", "")));
               GridplanlicenciaContainer.AddColumnProperties(GridplanlicenciaColumn);
               GridplanlicenciaContainer.AddObjectProperty("Selectedindex", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridplanlicencia_Selectedindex), 4, 0, ".", "")));
               GridplanlicenciaContainer.AddObjectProperty("Allowselection", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridplanlicencia_Allowselection), 1, 0, ".", "")));
               GridplanlicenciaContainer.AddObjectProperty("Selectioncolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridplanlicencia_Selectioncolor), 9, 0, ".", "")));
               GridplanlicenciaContainer.AddObjectProperty("Allowhover", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridplanlicencia_Allowhovering), 1, 0, ".", "")));
               GridplanlicenciaContainer.AddObjectProperty("Hovercolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridplanlicencia_Hoveringcolor), 9, 0, ".", "")));
               GridplanlicenciaContainer.AddObjectProperty("Allowcollapsing", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridplanlicencia_Allowcollapsing), 1, 0, ".", "")));
               GridplanlicenciaContainer.AddObjectProperty("Collapsed", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridplanlicencia_Collapsed), 1, 0, ".", "")));
            }
         }
         if ( wbEnd == 95 )
         {
            wbEnd = 0;
            nRC_GXsfl_95 = (int)(nGXsfl_95_idx-1);
            if ( GridplanlicenciaContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "</table>") ;
               context.WriteHtmlText( "</div>") ;
            }
            else
            {
               AV108GXV1 = nGXsfl_95_idx;
               sStyleString = "";
               context.WriteHtmlText( "<div id=\""+"GridplanlicenciaContainerDiv"+"\" "+sStyleString+"></div>") ;
               context.httpAjaxContext.ajax_rsp_assign_grid("_Gridplanlicencia", GridplanlicenciaContainer);
               if ( ! context.isAjaxRequest( ) && ! context.isSpaRequest( ) )
               {
                  GxWebStd.gx_hidden_field( context, "GridplanlicenciaContainerData", GridplanlicenciaContainer.ToJavascriptSource());
               }
               if ( context.isAjaxRequest( ) || context.isSpaRequest( ) )
               {
                  GxWebStd.gx_hidden_field( context, "GridplanlicenciaContainerDataV", GridplanlicenciaContainer.GridValuesHidden());
               }
               else
               {
                  context.WriteHtmlText( "<input type=\"hidden\" "+"name=\""+"GridplanlicenciaContainerDataV"+"\" value='"+GridplanlicenciaContainer.GridValuesHidden()+"'/>") ;
               }
            }
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            /* Div Control */
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "row", "left", "top", "", "", "div");
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "col-xs-12", "left", "top", "", "", "div");
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblTbmasde400_Internalname, "Hay más de 400 líneas: indique un grupo o un funcionario", "", "", lblTbmasde400_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", lblTbmasde400_Visible, 1, 0, 0, "HLP_PlanLicenciaSupervisor.htm");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            /* Div Control */
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "row", "left", "top", "", "", "div");
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "col-xs-12 col-sm-2", "left", "top", "", "", "div");
            GxWebStd.gx_div_start( context, divTable1_Internalname, 1, 0, "px", 0, "px", "FlexButtons", "left", "top", " data-gx-flex ", "", "div");
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "", "left", "top", "", "flex-grow:1;", "div");
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 112,'',false,'',0)\"";
            ClassString = "Button";
            StyleString = "";
            GxWebStd.gx_button_ctrl( context, bttButton1_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(95), 2, 0)+",null);", "Ayuda", bttButton1_Jsonclick, 5, "", "", StyleString, ClassString, 1, 1, "standard", "'"+""+"'"+",false,"+"'"+"E\\'AYUDA\\'."+"'", TempTags, "", context.GetButtonType( ), "HLP_PlanLicenciaSupervisor.htm");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table1_6_3X2e( true) ;
         }
         else
         {
            wb_table1_6_3X2e( false) ;
         }
      }

      /// <summary>
      /// One row of the grid: the item AV108GXV1 of the grid collection, one cell per control of
      /// SubsflControlProps_952, in the order of the titles above. The row's images post its events.
      /// </summary>
      protected void sendrow_952( )
      {
         SubsflControlProps_952( ) ;
         WB3X0( ) ;
         GridplanlicenciaRow = GXWebRow.GetNew(context,GridplanlicenciaContainer);
         if ( subGridplanlicencia_Backcolorstyle == 0 )
         {
            /* None style subfile background logic. */
            subGridplanlicencia_Backstyle = 0;
            if ( StringUtil.StrCmp(subGridplanlicencia_Class, "") != 0 )
            {
               subGridplanlicencia_Linesclass = subGridplanlicencia_Class+"Odd";
            }
         }
         else if ( subGridplanlicencia_Backcolorstyle == 1 )
         {
            /* Uniform style subfile background logic. */
            subGridplanlicencia_Backstyle = 0;
            subGridplanlicencia_Backcolor = subGridplanlicencia_Allbackcolor;
            if ( StringUtil.StrCmp(subGridplanlicencia_Class, "") != 0 )
            {
               subGridplanlicencia_Linesclass = subGridplanlicencia_Class+"Uniform";
            }
         }
         else if ( subGridplanlicencia_Backcolorstyle == 2 )
         {
            /* Header style subfile background logic. */
            subGridplanlicencia_Backstyle = 1;
            if ( StringUtil.StrCmp(subGridplanlicencia_Class, "") != 0 )
            {
               subGridplanlicencia_Linesclass = subGridplanlicencia_Class+"Odd";
            }
            subGridplanlicencia_Backcolor = (int)(0xFFFFFF);
         }
         else if ( subGridplanlicencia_Backcolorstyle == 3 )
         {
            /* Report style subfile background logic. */
            subGridplanlicencia_Backstyle = 1;
            if ( ((int)((nGXsfl_95_idx) % (2))) == 0 )
            {
               subGridplanlicencia_Backcolor = (int)(0xF5F5F5);
               if ( StringUtil.StrCmp(subGridplanlicencia_Class, "") != 0 )
               {
                  subGridplanlicencia_Linesclass = subGridplanlicencia_Class+"Even";
               }
            }
            else
            {
               subGridplanlicencia_Backcolor = (int)(0xFFFFFF);
               if ( StringUtil.StrCmp(subGridplanlicencia_Class, "") != 0 )
               {
                  subGridplanlicencia_Linesclass = subGridplanlicencia_Class+"Odd";
               }
            }
         }
         if ( GridplanlicenciaContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<tr "+" class=\""+subGridplanlicencia_Linesclass+"\""+" style=\""+""+"\""+" gxrow=\""+sGXsfl_95_idx+"\">") ;
         }
         /* Subfile cell */
         if ( GridplanlicenciaContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\""+" align=\"left\""+" style=\""+""+"\">") ;
         }
         ROClassString = "Attribute";
         GridplanlicenciaRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavCtlfunapenom_Internalname,StringUtil.RTrim( ((SdtSDTPlanLicenciaGrid_SDTPlanLicenciaGridItem)AV17SDTPlanLicenciaGrid.Item(AV108GXV1)).gxTpr_Funapenom),(string)"",(string)"",(string)"'"+""+"'"+",false,"+"'"+""+"'",(string)"",(string)"",(string)"",(string)"",(string)edtavCtlfunapenom_Jsonclick,(short)0,(string)"AttributeNowrap",(string)"",(string)ROClassString,(string)"",(string)"",(short)-1,(int)edtavCtlfunapenom_Enabled,(short)0,(string)"text",(string)"",(short)0,(string)"px",(short)17,(string)"px",(short)35,(short)0,(short)0,(short)95,(short)1,(short)-1,(short)-1,(bool)true,(string)"",(string)"left",(bool)true,(string)""});
         /* Subfile cell */
         if ( GridplanlicenciaContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\""+" align=\"left\""+" style=\""+""+"\">") ;
         }
         ROClassString = "Attribute";
         GridplanlicenciaRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavCtlcalferdsc_Internalname,StringUtil.RTrim( ((SdtSDTPlanLicenciaGrid_SDTPlanLicenciaGridItem)AV17SDTPlanLicenciaGrid.Item(AV108GXV1)).gxTpr_Calferdsc),(string)"",(string)"",(string)"'"+""+"'"+",false,"+"'"+""+"'",(string)"",(string)"",(string)"",(string)"",(string)edtavCtlcalferdsc_Jsonclick,(short)0,(string)"Attribute",(string)"",(string)ROClassString,(string)"",(string)"",(short)-1,(int)edtavCtlcalferdsc_Enabled,(short)0,(string)"text",(string)"",(short)0,(string)"px",(short)17,(string)"px",(short)30,(short)0,(short)0,(short)95,(short)1,(short)-1,(short)-1,(bool)true,(string)"",(string)"left",(bool)true,(string)""});
         /* Subfile cell */
         if ( GridplanlicenciaContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\""+" align=\"left\""+" style=\""+""+"\">") ;
         }
         ROClassString = "Attribute";
         GridplanlicenciaRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavCtltlicdesgrid_Internalname,StringUtil.RTrim( ((SdtSDTPlanLicenciaGrid_SDTPlanLicenciaGridItem)AV17SDTPlanLicenciaGrid.Item(AV108GXV1)).gxTpr_Tlicdesgrid),(string)"",(string)"",(string)"'"+""+"'"+",false,"+"'"+""+"'",(string)"",(string)"",(string)"",(string)"",(string)edtavCtltlicdesgrid_Jsonclick,(short)0,(string)"Attribute",(string)"",(string)ROClassString,(string)"",(string)"",(short)-1,(int)edtavCtltlicdesgrid_Enabled,(short)0,(string)"text",(string)"",(short)0,(string)"px",(short)17,(string)"px",(short)30,(short)0,(short)0,(short)95,(short)1,(short)-1,(short)-1,(bool)true,(string)"",(string)"left",(bool)true,(string)""});
         /* Subfile cell */
         if ( GridplanlicenciaContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\""+" align=\"right\""+" style=\""+""+"\">") ;
         }
         ROClassString = "Attribute";
         GridplanlicenciaRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavCtltotaldias_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(((SdtSDTPlanLicenciaGrid_SDTPlanLicenciaGridItem)AV17SDTPlanLicenciaGrid.Item(AV108GXV1)).gxTpr_Totaldias), 4, 0, ",", "")),StringUtil.LTrim( context.localUtil.Format( (decimal)(((SdtSDTPlanLicenciaGrid_SDTPlanLicenciaGridItem)AV17SDTPlanLicenciaGrid.Item(AV108GXV1)).gxTpr_Totaldias), "ZZZ9")),(string)"",(string)"'"+""+"'"+",false,"+"'"+""+"'",(string)"",(string)"",(string)"",(string)"",(string)edtavCtltotaldias_Jsonclick,(short)0,(string)"Attribute",(string)"",(string)ROClassString,(string)"",(string)"",(short)-1,(int)edtavCtltotaldias_Enabled,(short)0,(string)"text",(string)"1",(short)0,(string)"px",(short)17,(string)"px",(short)4,(short)0,(short)0,(short)95,(short)1,(short)-1,(short)0,(bool)true,(string)"",(string)"right",(bool)false,(string)""});
         /* Subfile cell */
         if ( GridplanlicenciaContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\""+" align=\"right\""+" style=\""+""+"\">") ;
         }
         ROClassString = "Attribute";
         GridplanlicenciaRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavCtlplidiase_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(((SdtSDTPlanLicenciaGrid_SDTPlanLicenciaGridItem)AV17SDTPlanLicenciaGrid.Item(AV108GXV1)).gxTpr_Plidiase), 6, 0, ",", "")),StringUtil.LTrim( context.localUtil.Format( (decimal)(((SdtSDTPlanLicenciaGrid_SDTPlanLicenciaGridItem)AV17SDTPlanLicenciaGrid.Item(AV108GXV1)).gxTpr_Plidiase), "ZZZZZ9")),(string)"",(string)"'"+""+"'"+",false,"+"'"+""+"'",(string)"",(string)"",(string)"",(string)"",(string)edtavCtlplidiase_Jsonclick,(short)0,(string)"Attribute",(string)"",(string)ROClassString,(string)"",(string)"",(short)-1,(int)edtavCtlplidiase_Enabled,(short)0,(string)"text",(string)"1",(short)0,(string)"px",(short)17,(string)"px",(short)6,(short)0,(short)0,(short)95,(short)1,(short)-1,(short)0,(bool)true,(string)"",(string)"right",(bool)false,(string)""});
         /* Subfile cell */
         if ( GridplanlicenciaContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\""+" align=\"right\""+" style=\""+""+"\">") ;
         }
         ROClassString = "Attribute";
         GridplanlicenciaRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavCtlplifecinicio_Internalname,context.localUtil.Format(((SdtSDTPlanLicenciaGrid_SDTPlanLicenciaGridItem)AV17SDTPlanLicenciaGrid.Item(AV108GXV1)).gxTpr_Plifecinicio, "99/99/99"),context.localUtil.Format( ((SdtSDTPlanLicenciaGrid_SDTPlanLicenciaGridItem)AV17SDTPlanLicenciaGrid.Item(AV108GXV1)).gxTpr_Plifecinicio, "99/99/99"),(string)"",(string)"'"+""+"'"+",false,"+"'"+""+"'",(string)"",(string)"",(string)edtavCtlplifecinicio_Tooltiptext,(string)"",(string)edtavCtlplifecinicio_Jsonclick,(short)0,(string)"Attribute",(string)"",(string)ROClassString,(string)"",(string)"",(short)-1,(int)edtavCtlplifecinicio_Enabled,(short)0,(string)"text",(string)"",(short)0,(string)"px",(short)17,(string)"px",(short)8,(short)0,(short)0,(short)95,(short)1,(short)-1,(short)0,(bool)true,(string)"",(string)"right",(bool)false,(string)""});
         /* Subfile cell */
         if ( GridplanlicenciaContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\""+" align=\"right\""+" style=\""+""+"\">") ;
         }
         ROClassString = "Attribute";
         GridplanlicenciaRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavCtlplifecfin_Internalname,context.localUtil.Format(((SdtSDTPlanLicenciaGrid_SDTPlanLicenciaGridItem)AV17SDTPlanLicenciaGrid.Item(AV108GXV1)).gxTpr_Plifecfin, "99/99/99"),context.localUtil.Format( ((SdtSDTPlanLicenciaGrid_SDTPlanLicenciaGridItem)AV17SDTPlanLicenciaGrid.Item(AV108GXV1)).gxTpr_Plifecfin, "99/99/99"),(string)"",(string)"'"+""+"'"+",false,"+"'"+""+"'",(string)"",(string)"",(string)"",(string)"",(string)edtavCtlplifecfin_Jsonclick,(short)0,(string)"Attribute",(string)"",(string)ROClassString,(string)"",(string)"",(short)-1,(int)edtavCtlplifecfin_Enabled,(short)0,(string)"text",(string)"",(short)0,(string)"px",(short)17,(string)"px",(short)8,(short)0,(short)0,(short)95,(short)1,(short)-1,(short)0,(bool)true,(string)"",(string)"right",(bool)false,(string)""});
         /* Subfile cell */
         if ( GridplanlicenciaContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\""+" align=\"right\""+" style=\""+""+"\">") ;
         }
         ROClassString = "Attribute";
         GridplanlicenciaRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavCtlplifecreintegro_Internalname,context.localUtil.Format(((SdtSDTPlanLicenciaGrid_SDTPlanLicenciaGridItem)AV17SDTPlanLicenciaGrid.Item(AV108GXV1)).gxTpr_Plifecreintegro, "99/99/99"),context.localUtil.Format( ((SdtSDTPlanLicenciaGrid_SDTPlanLicenciaGridItem)AV17SDTPlanLicenciaGrid.Item(AV108GXV1)).gxTpr_Plifecreintegro, "99/99/99"),(string)"",(string)"'"+""+"'"+",false,"+"'"+""+"'",(string)"",(string)"",(string)"",(string)"",(string)edtavCtlplifecreintegro_Jsonclick,(short)0,(string)"Attribute",(string)"",(string)ROClassString,(string)"",(string)"",(short)-1,(int)edtavCtlplifecreintegro_Enabled,(short)0,(string)"text",(string)"",(short)0,(string)"px",(short)17,(string)"px",(short)8,(short)0,(short)0,(short)95,(short)1,(short)-1,(short)0,(bool)true,(string)"",(string)"right",(bool)false,(string)""});
         /* Subfile cell */
         if ( GridplanlicenciaContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\""+" align=\"left\""+" style=\""+""+"\">") ;
         }
         if ( ( cmbavCtlpliestado.ItemCount == 0 ) )
         {
            GXCCtl = "CTLPLIESTADO_" + sGXsfl_95_idx;
            cmbavCtlpliestado.Name = GXCCtl;
            cmbavCtlpliestado.WebTags = "";
            cmbavCtlpliestado.addItem("", "", 0);
            cmbavCtlpliestado.addItem("N", "", 0);
            cmbavCtlpliestado.addItem("SO", "Solicitud", 0);
            cmbavCtlpliestado.addItem("CO", "Confirmada", 0);
            cmbavCtlpliestado.addItem("LI", "Liquidada", 0);
            cmbavCtlpliestado.addItem("SU", "Suspendida", 0);
         }
         /* ComboBox */
         GridplanlicenciaRow.AddColumnProperties("combobox", 2, isAjaxCallMode( ), new Object[] {(GXCombobox)cmbavCtlpliestado,(string)cmbavCtlpliestado_Internalname,StringUtil.RTrim( ((SdtSDTPlanLicenciaGrid_SDTPlanLicenciaGridItem)AV17SDTPlanLicenciaGrid.Item(AV108GXV1)).gxTpr_Pliestado),(short)1,(string)cmbavCtlpliestado_Jsonclick,(short)0,(string)"'"+""+"'"+",false,"+"'"+""+"'",(string)"char",(string)"",(short)-1,(int)cmbavCtlpliestado.Enabled,(short)0,(short)0,(short)0,(string)"px",(short)0,(string)"px",(string)"",(string)"Attribute",(string)"",(string)"",(string)"",(string)"",(bool)true,(short)0});
         cmbavCtlpliestado.CurrentValue = StringUtil.RTrim( ((SdtSDTPlanLicenciaGrid_SDTPlanLicenciaGridItem)AV17SDTPlanLicenciaGrid.Item(AV108GXV1)).gxTpr_Pliestado);
         AssignProp("", false, cmbavCtlpliestado_Internalname, "Values", (string)(cmbavCtlpliestado.ToJavascriptSource()), !bGXsfl_95_Refreshing);
         /* Subfile cell */
         if ( GridplanlicenciaContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\""+" align=\"center\""+" style=\""+""+"\">") ;
         }
         /* Check box */
         ClassString = "Attribute";
         StyleString = "";
         GXCCtl = "CTLPLIACEPTADA_" + sGXsfl_95_idx;
         chkavCtlpliaceptada.Name = GXCCtl;
         chkavCtlpliaceptada.WebTags = "";
         chkavCtlpliaceptada.Caption = "";
         AssignProp("", false, chkavCtlpliaceptada_Internalname, "TitleCaption", chkavCtlpliaceptada.Caption, !bGXsfl_95_Refreshing);
         chkavCtlpliaceptada.CheckedValue = "N";
         GridplanlicenciaRow.AddColumnProperties("checkbox", 1, isAjaxCallMode( ), new Object[] {(string)chkavCtlpliaceptada_Internalname,StringUtil.RTrim( ((SdtSDTPlanLicenciaGrid_SDTPlanLicenciaGridItem)AV17SDTPlanLicenciaGrid.Item(AV108GXV1)).gxTpr_Pliaceptada),(string)"",(string)"",(short)-1,(int)chkavCtlpliaceptada.Enabled,(string)"S",(string)"",(string)StyleString,(string)ClassString,(string)"",(string)"",(string)""});
         /* Subfile cell */
         if ( GridplanlicenciaContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\""+" align=\"\""+" style=\""+((edtavConfirmada_Visible==0) ? "display:none;" : "")+"\">") ;
         }
         /* Active Bitmap Variable */
         TempTags = " " + ((edtavConfirmada_Enabled!=0)&&(edtavConfirmada_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 106,'"+""+"',false,'',95)\"" : " ");
         ClassString = "Image";
         StyleString = "";
         AV30confirmada_IsBlob = (bool)((String.IsNullOrEmpty(StringUtil.RTrim( AV30confirmada))&&String.IsNullOrEmpty(StringUtil.RTrim( AV126Confirmada_GXI)))||!String.IsNullOrEmpty(StringUtil.RTrim( AV30confirmada)));
         sImgUrl = (String.IsNullOrEmpty(StringUtil.RTrim( AV30confirmada)) ? AV126Confirmada_GXI : context.PathToRelativeUrl( AV30confirmada));
         GridplanlicenciaRow.AddColumnProperties("bitmap", 1, isAjaxCallMode( ), new Object[] {(string)edtavConfirmada_Internalname,(string)sImgUrl,(string)"",(string)"",(string)"",context.GetTheme( ),(int)edtavConfirmada_Visible,(short)1,(string)"",(string)"Confirmar",(short)0,(short)1,(short)16,(string)"px",(short)16,(string)"px",(short)0,(short)0,(short)5,(string)edtavConfirmada_Jsonclick,(string)"'"+""+"'"+",false,"+"'E\\'CONFIRMADA\\'."+sGXsfl_95_idx+"'",(string)StyleString,(string)ClassString,(string)"",(string)"",(string)"",(string)"",(string)TempTags+"",(string)"",(string)StyleString,(short)1,(bool)AV30confirmada_IsBlob,(bool)false,context.GetImageSrcSet( sImgUrl)});
         /* Subfile cell */
         if ( GridplanlicenciaContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\""+" align=\"\""+" style=\""+((edtavFormaceptacion_Visible==0) ? "display:none;" : "")+"\">") ;
         }
         /* Active Bitmap Variable */
         TempTags = " " + ((edtavFormaceptacion_Enabled!=0)&&(edtavFormaceptacion_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 107,'"+""+"',false,'',95)\"" : " ");
         ClassString = "Image";
         StyleString = "";
         AV38formAceptacion_IsBlob = (bool)((String.IsNullOrEmpty(StringUtil.RTrim( AV38formAceptacion))&&String.IsNullOrEmpty(StringUtil.RTrim( AV125Formaceptacion_GXI)))||!String.IsNullOrEmpty(StringUtil.RTrim( AV38formAceptacion)));
         sImgUrl = (String.IsNullOrEmpty(StringUtil.RTrim( AV38formAceptacion)) ? AV125Formaceptacion_GXI : context.PathToRelativeUrl( AV38formAceptacion));
         GridplanlicenciaRow.AddColumnProperties("bitmap", 1, isAjaxCallMode( ), new Object[] {(string)edtavFormaceptacion_Internalname,(string)sImgUrl,(string)"",(string)"",(string)"",context.GetTheme( ),(int)edtavFormaceptacion_Visible,(short)1,(string)"",(string)"Formulario de aceptación",(short)0,(short)1,(short)16,(string)"px",(short)16,(string)"px",(short)0,(short)0,(short)5,(string)edtavFormaceptacion_Jsonclick,(string)"'"+""+"'"+",false,"+"'E\\'FORMULARIOACEPTACION\\'."+sGXsfl_95_idx+"'",(string)StyleString,(string)ClassString,(string)"",(string)"",(string)"",(string)"",(string)TempTags+"",(string)"",(string)StyleString,(short)1,(bool)AV38formAceptacion_IsBlob,(bool)false,context.GetImageSrcSet( sImgUrl)});
         /* Subfile cell */
         if ( GridplanlicenciaContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\""+" align=\"\""+" style=\""+((edtavAgregar_Visible==0) ? "display:none;" : "")+"\">") ;
         }
         /* Active Bitmap Variable */
         TempTags = " " + ((edtavAgregar_Enabled!=0)&&(edtavAgregar_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 108,'"+""+"',false,'',95)\"" : " ");
         ClassString = "Image";
         StyleString = "";
         AV20agregar_IsBlob = (bool)((String.IsNullOrEmpty(StringUtil.RTrim( AV20agregar))&&String.IsNullOrEmpty(StringUtil.RTrim( AV122Agregar_GXI)))||!String.IsNullOrEmpty(StringUtil.RTrim( AV20agregar)));
         sImgUrl = (String.IsNullOrEmpty(StringUtil.RTrim( AV20agregar)) ? AV122Agregar_GXI : context.PathToRelativeUrl( AV20agregar));
         GridplanlicenciaRow.AddColumnProperties("bitmap", 1, isAjaxCallMode( ), new Object[] {(string)edtavAgregar_Internalname,(string)sImgUrl,(string)"",(string)"",(string)"",context.GetTheme( ),(int)edtavAgregar_Visible,(short)1,(string)"",(string)"Agregar",(short)0,(short)1,(short)16,(string)"px",(short)16,(string)"px",(short)0,(short)0,(short)5,(string)edtavAgregar_Jsonclick,(string)"'"+""+"'"+",false,"+"'E\\'AGREGAR\\'."+sGXsfl_95_idx+"'",(string)StyleString,(string)ClassString,(string)"",(string)"",(string)"",(string)"",(string)TempTags+"",(string)"",(string)StyleString,(short)1,(bool)AV20agregar_IsBlob,(bool)false,context.GetImageSrcSet( sImgUrl)});
         /* Subfile cell */
         if ( GridplanlicenciaContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\""+" align=\"\""+" style=\""+((edtavModificar_Visible==0) ? "display:none;" : "")+"\">") ;
         }
         /* Active Bitmap Variable */
         TempTags = " " + ((edtavModificar_Enabled!=0)&&(edtavModificar_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 109,'"+""+"',false,'',95)\"" : " ");
         ClassString = "Image";
         StyleString = "";
         AV51modificar_IsBlob = (bool)((String.IsNullOrEmpty(StringUtil.RTrim( AV51modificar))&&String.IsNullOrEmpty(StringUtil.RTrim( AV123Modificar_GXI)))||!String.IsNullOrEmpty(StringUtil.RTrim( AV51modificar)));
         sImgUrl = (String.IsNullOrEmpty(StringUtil.RTrim( AV51modificar)) ? AV123Modificar_GXI : context.PathToRelativeUrl( AV51modificar));
         GridplanlicenciaRow.AddColumnProperties("bitmap", 1, isAjaxCallMode( ), new Object[] {(string)edtavModificar_Internalname,(string)sImgUrl,(string)"",(string)"",(string)"",context.GetTheme( ),(int)edtavModificar_Visible,(short)1,(string)"",(string)"Modificar",(short)0,(short)1,(short)16,(string)"px",(short)16,(string)"px",(short)0,(short)0,(short)5,(string)edtavModificar_Jsonclick,(string)"'"+""+"'"+",false,"+"'E\\'MODIFICAR\\'."+sGXsfl_95_idx+"'",(string)StyleString,(string)ClassString,(string)"",(string)"",(string)"",(string)"",(string)TempTags+"",(string)"",(string)StyleString,(short)1,(bool)AV51modificar_IsBlob,(bool)false,context.GetImageSrcSet( sImgUrl)});
         /* Subfile cell */
         if ( GridplanlicenciaContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\""+" align=\"\""+" style=\""+((edtavEliminar_Visible==0) ? "display:none;" : "")+"\">") ;
         }
         /* Active Bitmap Variable */
         TempTags = " " + ((edtavEliminar_Enabled!=0)&&(edtavEliminar_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 110,'"+""+"',false,'',95)\"" : " ");
         ClassString = "Image";
         StyleString = "";
         AV34eliminar_IsBlob = (bool)((String.IsNullOrEmpty(StringUtil.RTrim( AV34eliminar))&&String.IsNullOrEmpty(StringUtil.RTrim( AV124Eliminar_GXI)))||!String.IsNullOrEmpty(StringUtil.RTrim( AV34eliminar)));
         sImgUrl = (String.IsNullOrEmpty(StringUtil.RTrim( AV34eliminar)) ? AV124Eliminar_GXI : context.PathToRelativeUrl( AV34eliminar));
         GridplanlicenciaRow.AddColumnProperties("bitmap", 1, isAjaxCallMode( ), new Object[] {(string)edtavEliminar_Internalname,(string)sImgUrl,(string)"",(string)"",(string)"",context.GetTheme( ),(int)edtavEliminar_Visible,(short)1,(string)"",(string)"Eliminar",(short)0,(short)1,(short)16,(string)"px",(short)16,(string)"px",(short)0,(short)0,(short)5,(string)edtavEliminar_Jsonclick,(string)"'"+""+"'"+",false,"+"'E\\'ELIMINAR\\'."+sGXsfl_95_idx+"'",(string)StyleString,(string)ClassString,(string)"",(string)"",(string)"",(string)"",(string)TempTags+"",(string)"",(string)StyleString,(short)1,(bool)AV34eliminar_IsBlob,(bool)false,context.GetImageSrcSet( sImgUrl)});
         /* Subfile cell */
         if ( GridplanlicenciaContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\""+" align=\"right\""+" style=\""+"display:none;"+"\">") ;
         }
         ROClassString = "Attribute";
         GridplanlicenciaRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavCtlfunid_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(((SdtSDTPlanLicenciaGrid_SDTPlanLicenciaGridItem)AV17SDTPlanLicenciaGrid.Item(AV108GXV1)).gxTpr_Funid), 9, 0, ",", "")),StringUtil.LTrim( context.localUtil.Format( (decimal)(((SdtSDTPlanLicenciaGrid_SDTPlanLicenciaGridItem)AV17SDTPlanLicenciaGrid.Item(AV108GXV1)).gxTpr_Funid), "ZZZZZZZZ9")),(string)"",(string)"'"+""+"'"+",false,"+"'"+""+"'",(string)"",(string)"",(string)"",(string)"",(string)edtavCtlfunid_Jsonclick,(short)0,(string)"Attribute",(string)"",(string)ROClassString,(string)"",(string)"",(short)0,(int)edtavCtlfunid_Enabled,(short)0,(string)"text",(string)"1",(short)0,(string)"px",(short)17,(string)"px",(short)9,(short)0,(short)0,(short)95,(short)1,(short)-1,(short)0,(bool)true,(string)"",(string)"right",(bool)false,(string)""});
         /* Subfile cell */
         if ( GridplanlicenciaContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\""+" align=\"right\""+" style=\""+"display:none;"+"\">") ;
         }
         ROClassString = "Attribute";
         GridplanlicenciaRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavCtlfunal_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(((SdtSDTPlanLicenciaGrid_SDTPlanLicenciaGridItem)AV17SDTPlanLicenciaGrid.Item(AV108GXV1)).gxTpr_Funal), 4, 0, ",", "")),StringUtil.LTrim( context.localUtil.Format( (decimal)(((SdtSDTPlanLicenciaGrid_SDTPlanLicenciaGridItem)AV17SDTPlanLicenciaGrid.Item(AV108GXV1)).gxTpr_Funal), "ZZZ9")),(string)"",(string)"'"+""+"'"+",false,"+"'"+""+"'",(string)"",(string)"",(string)"",(string)"",(string)edtavCtlfunal_Jsonclick,(short)0,(string)"Attribute",(string)"",(string)ROClassString,(string)"",(string)"",(short)0,(int)edtavCtlfunal_Enabled,(short)0,(string)"text",(string)"1",(short)0,(string)"px",(short)17,(string)"px",(short)4,(short)0,(short)0,(short)95,(short)1,(short)-1,(short)0,(bool)true,(string)"",(string)"right",(bool)false,(string)""});
         /* Subfile cell */
         if ( GridplanlicenciaContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\""+" align=\"right\""+" style=\""+"display:none;"+"\">") ;
         }
         ROClassString = "Attribute";
         GridplanlicenciaRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavCtlplicorrel_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(((SdtSDTPlanLicenciaGrid_SDTPlanLicenciaGridItem)AV17SDTPlanLicenciaGrid.Item(AV108GXV1)).gxTpr_Plicorrel), 10, 0, ",", "")),StringUtil.LTrim( context.localUtil.Format( (decimal)(((SdtSDTPlanLicenciaGrid_SDTPlanLicenciaGridItem)AV17SDTPlanLicenciaGrid.Item(AV108GXV1)).gxTpr_Plicorrel), "ZZZZZZZZZ9")),(string)"",(string)"'"+""+"'"+",false,"+"'"+""+"'",(string)"",(string)"",(string)"",(string)"",(string)edtavCtlplicorrel_Jsonclick,(short)0,(string)"Attribute",(string)"",(string)ROClassString,(string)"",(string)"",(short)0,(int)edtavCtlplicorrel_Enabled,(short)0,(string)"text",(string)"1",(short)0,(string)"px",(short)17,(string)"px",(short)10,(short)0,(short)0,(short)95,(short)1,(short)-1,(short)0,(bool)true,(string)"",(string)"right",(bool)false,(string)""});
         send_integrity_lvl_hashes3X2( ) ;
         GridplanlicenciaContainer.AddRow(GridplanlicenciaRow);
         nGXsfl_95_idx = ((subGridplanlicencia_Islastpage==1)&&(nGXsfl_95_idx+1>subGridplanlicencia_fnc_Recordsperpage( )) ? 1 : nGXsfl_95_idx+1);
         sGXsfl_95_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_95_idx), 4, 0), 4, "0");
         SubsflControlProps_952( ) ;
         /* End function sendrow_952 */
      }

   }

}
