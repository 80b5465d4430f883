using System;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs {
   // Layout pieces of the page planmenlicencia (030) that none of its files holds: the page body
   // around the day titles and the grid that its own wb_table2_58_402 draws (filters, month steps,
   // buttons), the day totals table, and the grid's row renderer.
   public partial class planmenlicencia : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// The page layout, once per request: the first call (before the first grid row, or at the
      /// end when there is none) writes everything up to the grid's titles; the call after the last
      /// row (wbEnd 124) closes the grid and writes the totals and the buttons.
      /// </summary>
      protected void WB400( )
      {
         if ( context.isAjaxRequest( ) )
         {
            disableOutput();
         }
         if ( ! wbLoad )
         {
            if ( nGXWrapped == 1 )
            {
               RenderHtmlHeaders( ) ;
               RenderHtmlOpenForm( ) ;
            }
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "Section", "left", "top", " "+"data-gx-base-lib=\"bootstrapv3\""+" "+"data-abstract-form"+" ", "", "div");
            GxWebStd.gx_div_start( context, divMaintable_Internalname, 1, 0, "px", 0, "px", "Table", "left", "top", "", "", "div");
            /* Div Control */
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "row", "left", "top", "", "", "div");
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "col-xs-12", "left", "top", "", "", "div");
            wb_table1_9_402( true) ;
         }
         else
         {
            wb_table1_9_402( false) ;
         }
      }

      /// <summary>
      /// Filters (month and year with their steps, the leave group with its search, the not-accepted
      /// leaves, lines per page, the Excel export and the reload), then the day titles and the grid.
      /// </summary>
      protected void wb_table1_9_402( bool wbgen )
      {
         if ( wbgen )
         {
            /* Table start */
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTable5_Internalname, tblTable5_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_div_start( context, divTable6_Internalname, 1, 0, "px", 0, "px", "Table", "left", "top", "", "", "div");
            /* Div Control */
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "row", "left", "top", "", "", "div");
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "col-xs-12", "left", "top", "", "", "div");
            GxWebStd.gx_group_start( context, grpGroup1_Internalname, "Filtro", 1, 0, "px", 0, "px", "GroupDefault", "", "HLP_PlanMenLicencia.htm");
            GxWebStd.gx_div_start( context, divGroup1table_Internalname, 1, 0, "px", 0, "px", "Table", "left", "top", "", "", "div");
            GxWebStd.gx_div_start( context, divTable2_Internalname, 1, 0, "px", 0, "px", "Table", "left", "top", "", "", "div");
            /* Div Control */
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "row", "left", "top", "", "", "div");
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "col-xs-12", "left", "top", "", "", "div");
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblTextblock1_Internalname, "Mes", "", "", lblTextblock1_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, (short)(0), "HLP_PlanMenLicencia.htm");
            /* ComboBox */
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 19,'',false,'',0)\"";
            GxWebStd.gx_combobox_ctrl1( context, cmbavMes, cmbavMes_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV32mes), 2, 0)), 1, cmbavMes_Jsonclick, 0, "'"+""+"'"+",false,"+"'"+""+"'", "int", "", 1, cmbavMes.Enabled, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", TempTags+" onchange=\""+""+"gx.evt.onchange(this, event)\" "+" onblur=\""+""+";gx.evt.onblur(this,19);\"", "", true, 0, "HLP_PlanMenLicencia.htm");
            cmbavMes.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV32mes), 2, 0));
            AssignProp("", false, cmbavMes_Internalname, "Values", (String)(cmbavMes.ToJavascriptSource()), true);
            /* ComboBox */
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 21,'',false,'',0)\"";
            GxWebStd.gx_combobox_ctrl1( context, cmbavAnio, cmbavAnio_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV16anio), 4, 0)), 1, cmbavAnio_Jsonclick, 0, "'"+""+"'"+",false,"+"'"+""+"'", "int", "", 1, cmbavAnio.Enabled, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", TempTags+" onchange=\""+""+"gx.evt.onchange(this, event)\" "+" onblur=\""+""+";gx.evt.onblur(this,21);\"", "", true, 0, "HLP_PlanMenLicencia.htm");
            cmbavAnio.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV16anio), 4, 0));
            AssignProp("", false, cmbavAnio_Internalname, "Values", (String)(cmbavAnio.ToJavascriptSource()), true);
            /* Static images/pictures */
            ClassString = "Image";
            StyleString = "";
            sImgUrl = "";
            GxWebStd.gx_bitmap( context, imgImage1_Internalname, sImgUrl, "", "", "", context.GetTheme( ), 1, 1, "", "Mes anterior", 0, 0, 0, "px", 0, "px", 0, 0, 5, imgImage1_Jsonclick, "'"+""+"'"+",false,"+"'"+"E\\'MESANTERIOR\\'."+"'", StyleString, ClassString, "", "", "", "", " "+"data-gx-image"+" ", "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_PlanMenLicencia.htm");
            /* Static images/pictures */
            ClassString = "Image";
            StyleString = "";
            sImgUrl = "";
            GxWebStd.gx_bitmap( context, imgImage2_Internalname, sImgUrl, "", "", "", context.GetTheme( ), 1, 1, "", "Mes siguiente", 0, 0, 0, "px", 0, "px", 0, 0, 5, imgImage2_Jsonclick, "'"+""+"'"+",false,"+"'"+"E\\'MESSIGUIENTE\\'."+"'", StyleString, ClassString, "", "", "", "", " "+"data-gx-image"+" ", "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_PlanMenLicencia.htm");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            /* Div Control */
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "row", "left", "top", "", "", "div");
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "col-xs-12", "left", "top", "", "", "div");
            GxWebStd.gx_div_start( context, divTable7_Internalname, 1, 0, "px", 0, "px", "Table", "left", "top", "", "", "div");
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblTbgrupolicencia_Internalname, lblTbgrupolicencia_Caption, "", "", lblTbgrupolicencia_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, (short)(0), "HLP_PlanMenLicencia.htm");
            /* ComboBox */
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 30,'',false,'',0)\"";
            GxWebStd.gx_combobox_ctrl1( context, cmbavModalidadbusqueda, cmbavModalidadbusqueda_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV33ModalidadBusqueda), 1, 0)), 1, cmbavModalidadbusqueda_Jsonclick, 0, "'"+""+"'"+",false,"+"'"+""+"'", "int", "", 1, cmbavModalidadbusqueda.Enabled, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", TempTags+" onchange=\""+""+"gx.evt.onchange(this, event)\" "+" onblur=\""+""+";gx.evt.onblur(this,30);\"", "", true, 0, "HLP_PlanMenLicencia.htm");
            cmbavModalidadbusqueda.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV33ModalidadBusqueda), 1, 0));
            AssignProp("", false, cmbavModalidadbusqueda_Internalname, "Values", (String)(cmbavModalidadbusqueda.ToJavascriptSource()), true);
            /* Single line edit */
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 32,'',false,'',0)\"";
            GxWebStd.gx_single_line_edit( context, edtavGrupolicenciaf_Internalname, StringUtil.RTrim( AV30grupoLicenciaF), StringUtil.RTrim( context.localUtil.Format( AV30grupoLicenciaF, "@!")), TempTags+" onchange=\""+"gx.evt.set_upper(this);"+";gx.evt.onchange(this, event)\" "+" onblur=\""+"gx.evt.set_upper(this);"+";gx.evt.onblur(this,32);\"", "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "", edtavGrupolicenciaf_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtavGrupolicenciaf_Enabled, 0, "text", "", 40, "chr", 1, "row", 200, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_PlanMenLicencia.htm");
            /* Static images/pictures */
            ClassString = "Image";
            StyleString = "";
            sImgUrl = "";
            GxWebStd.gx_bitmap( context, imgImgbuscagrupo_Internalname, sImgUrl, "", "", "", context.GetTheme( ), 1, 1, "", "Buscar grupo de licencia", 0, 0, 0, "px", 0, "px", 0, 0, 5, imgImgbuscagrupo_Jsonclick, "'"+""+"'"+",false,"+"'"+"E\\'BUSCAGRUPO\\'."+"'", StyleString, ClassString, "", "", "", "", " "+"data-gx-image"+" ", "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_PlanMenLicencia.htm");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            /* Div Control */
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "row", "left", "top", "", "", "div");
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "col-xs-12", "left", "top", "", "", "div");
            GxWebStd.gx_label_element( context, chkavIncluirnoaceptadasf_Internalname, "Incluir licencias no aceptadas", "col-sm-3 AttributeLabel", 1, true, "");
            /* Check box */
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 37,'',false,'',0)\"";
            ClassString = "Attribute";
            StyleString = "";
            GxWebStd.gx_checkbox_ctrl( context, chkavIncluirnoaceptadasf_Internalname, StringUtil.BoolToStr( AV31IncluirNoAceptadasF), "", "Incluir licencias no aceptadas", 1, chkavIncluirnoaceptadasf.Enabled, "true", "", StyleString, ClassString, "", "", TempTags+" onclick="+"\"gx.fn.checkboxClick(37, this, 'true', 'false',"+"''"+");"+"gx.evt.onchange(this, event);\""+" onblur=\""+""+";gx.evt.onblur(this,37);\"");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            /* Div Control */
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "row", "left", "top", "", "", "div");
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "col-xs-12", "left", "top", "", "", "div");
            GxWebStd.gx_label_element( context, edtavLineasporpagina_Internalname, "Líneas por página", "col-sm-3 AttributeLabel", 1, true, "");
            /* Single line edit */
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 41,'',false,'',0)\"";
            GxWebStd.gx_single_line_edit( context, edtavLineasporpagina_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV76LineasPorPagina), 4, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV76LineasPorPagina), "ZZZ9")), " inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\""+"gx.num.valid_integer( this,'.');"+";gx.evt.onchange(this, event)\" "+" onblur=\""+"gx.num.valid_integer( this,'.');"+";gx.evt.onblur(this,41);\"", "'"+""+"'"+",false,"+"'"+"EVLINEASPORPAGINA.CONTROLVALUECHANGED."+"'", "", "", "", "", edtavLineasporpagina_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtavLineasporpagina_Enabled, 0, "text", "1", 4, "chr", 1, "row", 4, 0, 0, 0, 1, -1, 0, true, "", "right", false, "", "HLP_PlanMenLicencia.htm");
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblTextblock3_Internalname, "Exportar a Excel", "", "", lblTextblock3_Jsonclick, "'"+""+"'"+",false,"+"'"+"E\\'EXCELEXPORTA\\'."+"'", "", "TextBlock", 5, "", 1, 1, 0, (short)(0), "HLP_PlanMenLicencia.htm");
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 45,'',false,'',0)\"";
            ClassString = "Button";
            StyleString = "";
            GxWebStd.gx_button_ctrl( context, bttRenovar_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(124), 3, 0)+","+"null"+");", "Renovar", bttRenovar_Jsonclick, 5, "Renovar", "", StyleString, ClassString, 1, 1, "standard", "'"+""+"'"+",false,"+"'"+"E\\'RENOVAR\\'."+"'", TempTags, "", context.GetButtonType( ), "HLP_PlanMenLicencia.htm");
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
            GxWebStd.gx_div_start( context, divSection1_Internalname, 1, 0, "px", 0, "px", "Section", "left", "top", "", "", "div");
            wb_table2_58_402( true) ;
         }
         else
         {
            wb_table2_58_402( false) ;
         }
      }

      /// <summary>
      /// Closes the page body opened in WB400 after the filters' table: the help button and the
      /// message list.
      /// </summary>
      protected void wb_table1_9_402e( bool wbgen )
      {
         if ( wbgen )
         {
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            /* Div Control */
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "row", "left", "top", "", "", "div");
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "col-xs-12", "left", "top", "", "", "div");
            GxWebStd.gx_div_start( context, divTablebotones_Internalname, 1, 0, "px", 0, "px", "FlexButtons", "left", "top", " data-gx-flex ", "", "div");
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 196,'',false,'',0)\"";
            ClassString = "Button";
            StyleString = "";
            GxWebStd.gx_button_ctrl( context, bttBtnhelp_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(124), 3, 0)+","+"null"+");", "Ayuda", bttBtnhelp_Jsonclick, 5, "Ayuda", "", StyleString, ClassString, 1, 1, "standard", "'"+""+"'"+",false,"+"'"+"E\\'AYUDA\\'."+"'", TempTags, "", context.GetButtonType( ), "HLP_PlanMenLicencia.htm");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            /* Div Control */
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "row", "left", "top", "", "", "div");
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "col-xs-12", "left", "top", "", "", "div");
            ClassString = "ErrorViewer";
            StyleString = "";
            GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, StyleString, ClassString, "", "false");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
         }
         wbLoad = true;
      }

      /// <summary>
      /// The totals row under the grid: for each day of the month, the employees whose cell that day
      /// is free (S142).
      /// </summary>
      protected void wb_table3_159_402( bool wbgen )
      {
         if ( wbgen )
         {
            /* Table start */
            sStyleString = "";
            if ( tblTabletotales_Visible == 0 )
            {
               sStyleString = sStyleString + "display:none;";
            }
            GxWebStd.gx_table_start( context, tblTabletotales_Internalname, tblTabletotales_Internalname, "", "TableDisplayBlock", 0, "", "", 1, 0, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td class='TableCellSeparacion1'>") ;
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblTbtotal_Internalname, "Total", "", "", lblTbtotal_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, (short)(0), "HLP_PlanMenLicencia.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td class='TableCellSeparacion2'>") ;
            /* Single line edit */
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 164,'',false,'',0)\"";
            GxWebStd.gx_single_line_edit( context, edtavTot1_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV35Tot1), 4, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV35Tot1), "ZZZZ")), TempTags+" onchange=\""+"gx.num.valid_integer( this,'.');"+";gx.evt.onchange(this, event)\" "+" onblur=\""+"gx.num.valid_integer( this,'.');"+";gx.evt.onblur(this,164);\"", "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "", edtavTot1_Jsonclick, 0, edtavTot1_Class, "", "", "", "", 1, edtavTot1_Enabled, 0, "text", "1", 3, "chr", 1, "row", 4, 0, 0, 0, 1, -1, 0, true, "", "right", false, "", "HLP_PlanMenLicencia.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td class='TableCellSeparacion2'>") ;
            /* Single line edit */
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 166,'',false,'',0)\"";
            GxWebStd.gx_single_line_edit( context, edtavTot2_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV46Tot2), 4, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV46Tot2), "ZZZZ")), TempTags+" onchange=\""+"gx.num.valid_integer( this,'.');"+";gx.evt.onchange(this, event)\" "+" onblur=\""+"gx.num.valid_integer( this,'.');"+";gx.evt.onblur(this,166);\"", "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "", edtavTot2_Jsonclick, 0, edtavTot2_Class, "", "", "", "", 1, edtavTot2_Enabled, 0, "text", "1", 3, "chr", 1, "row", 4, 0, 0, 0, 1, -1, 0, true, "", "right", false, "", "HLP_PlanMenLicencia.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td class='TableCellSeparacion2'>") ;
            /* Single line edit */
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 168,'',false,'',0)\"";
            GxWebStd.gx_single_line_edit( context, edtavTot3_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV57Tot3), 4, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV57Tot3), "ZZZZ")), TempTags+" onchange=\""+"gx.num.valid_integer( this,'.');"+";gx.evt.onchange(this, event)\" "+" onblur=\""+"gx.num.valid_integer( this,'.');"+";gx.evt.onblur(this,168);\"", "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "", edtavTot3_Jsonclick, 0, edtavTot3_Class, "", "", "", "", 1, edtavTot3_Enabled, 0, "text", "1", 3, "chr", 1, "row", 4, 0, 0, 0, 1, -1, 0, true, "", "right", false, "", "HLP_PlanMenLicencia.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td class='TableCellSeparacion2'>") ;
            /* Single line edit */
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 170,'',false,'',0)\"";
            GxWebStd.gx_single_line_edit( context, edtavTot4_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV60Tot4), 4, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV60Tot4), "ZZZZ")), TempTags+" onchange=\""+"gx.num.valid_integer( this,'.');"+";gx.evt.onchange(this, event)\" "+" onblur=\""+"gx.num.valid_integer( this,'.');"+";gx.evt.onblur(this,170);\"", "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "", edtavTot4_Jsonclick, 0, edtavTot4_Class, "", "", "", "", 1, edtavTot4_Enabled, 0, "text", "1", 3, "chr", 1, "row", 4, 0, 0, 0, 1, -1, 0, true, "", "right", false, "", "HLP_PlanMenLicencia.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td class='TableCellSeparacion2'>") ;
            /* Single line edit */
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 172,'',false,'',0)\"";
            GxWebStd.gx_single_line_edit( context, edtavTot5_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV61Tot5), 4, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV61Tot5), "ZZZZ")), TempTags+" onchange=\""+"gx.num.valid_integer( this,'.');"+";gx.evt.onchange(this, event)\" "+" onblur=\""+"gx.num.valid_integer( this,'.');"+";gx.evt.onblur(this,172);\"", "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "", edtavTot5_Jsonclick, 0, edtavTot5_Class, "", "", "", "", 1, edtavTot5_Enabled, 0, "text", "1", 3, "chr", 1, "row", 4, 0, 0, 0, 1, -1, 0, true, "", "right", false, "", "HLP_PlanMenLicencia.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td class='TableCellSeparacion2'>") ;
            /* Single line edit */
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 174,'',false,'',0)\"";
            GxWebStd.gx_single_line_edit( context, edtavTot6_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV62Tot6), 4, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV62Tot6), "ZZZZ")), TempTags+" onchange=\""+"gx.num.valid_integer( this,'.');"+";gx.evt.onchange(this, event)\" "+" onblur=\""+"gx.num.valid_integer( this,'.');"+";gx.evt.onblur(this,174);\"", "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "", edtavTot6_Jsonclick, 0, edtavTot6_Class, "", "", "", "", 1, edtavTot6_Enabled, 0, "text", "1", 3, "chr", 1, "row", 4, 0, 0, 0, 1, -1, 0, true, "", "right", false, "", "HLP_PlanMenLicencia.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td class='TableCellSeparacion2'>") ;
            /* Single line edit */
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 176,'',false,'',0)\"";
            GxWebStd.gx_single_line_edit( context, edtavTot7_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV63Tot7), 4, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV63Tot7), "ZZZZ")), TempTags+" onchange=\""+"gx.num.valid_integer( this,'.');"+";gx.evt.onchange(this, event)\" "+" onblur=\""+"gx.num.valid_integer( this,'.');"+";gx.evt.onblur(this,176);\"", "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "", edtavTot7_Jsonclick, 0, edtavTot7_Class, "", "", "", "", 1, edtavTot7_Enabled, 0, "text", "1", 3, "chr", 1, "row", 4, 0, 0, 0, 1, -1, 0, true, "", "right", false, "", "HLP_PlanMenLicencia.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td class='TableCellSeparacion2'>") ;
            /* Single line edit */
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 178,'',false,'',0)\"";
            GxWebStd.gx_single_line_edit( context, edtavTot8_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV64Tot8), 4, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV64Tot8), "ZZZZ")), TempTags+" onchange=\""+"gx.num.valid_integer( this,'.');"+";gx.evt.onchange(this, event)\" "+" onblur=\""+"gx.num.valid_integer( this,'.');"+";gx.evt.onblur(this,178);\"", "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "", edtavTot8_Jsonclick, 0, edtavTot8_Class, "", "", "", "", 1, edtavTot8_Enabled, 0, "text", "1", 3, "chr", 1, "row", 4, 0, 0, 0, 1, -1, 0, true, "", "right", false, "", "HLP_PlanMenLicencia.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td class='TableCellSeparacion2'>") ;
            /* Single line edit */
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 180,'',false,'',0)\"";
            GxWebStd.gx_single_line_edit( context, edtavTot9_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV65Tot9), 4, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV65Tot9), "ZZZZ")), TempTags+" onchange=\""+"gx.num.valid_integer( this,'.');"+";gx.evt.onchange(this, event)\" "+" onblur=\""+"gx.num.valid_integer( this,'.');"+";gx.evt.onblur(this,180);\"", "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "", edtavTot9_Jsonclick, 0, edtavTot9_Class, "", "", "", "", 1, edtavTot9_Enabled, 0, "text", "1", 3, "chr", 1, "row", 4, 0, 0, 0, 1, -1, 0, true, "", "right", false, "", "HLP_PlanMenLicencia.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td class='TableCellSeparacion2'>") ;
            /* Single line edit */
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 182,'',false,'',0)\"";
            GxWebStd.gx_single_line_edit( context, edtavTot10_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV36Tot10), 4, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV36Tot10), "ZZZZ")), TempTags+" onchange=\""+"gx.num.valid_integer( this,'.');"+";gx.evt.onchange(this, event)\" "+" onblur=\""+"gx.num.valid_integer( this,'.');"+";gx.evt.onblur(this,182);\"", "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "", edtavTot10_Jsonclick, 0, edtavTot10_Class, "", "", "", "", 1, edtavTot10_Enabled, 0, "text", "1", 3, "chr", 1, "row", 4, 0, 0, 0, 1, -1, 0, true, "", "right", false, "", "HLP_PlanMenLicencia.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td class='TableCellSeparacion2'>") ;
            /* Single line edit */
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 184,'',false,'',0)\"";
            GxWebStd.gx_single_line_edit( context, edtavTot11_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV37Tot11), 4, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV37Tot11), "ZZZZ")), TempTags+" onchange=\""+"gx.num.valid_integer( this,'.');"+";gx.evt.onchange(this, event)\" "+" onblur=\""+"gx.num.valid_integer( this,'.');"+";gx.evt.onblur(this,184);\"", "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "", edtavTot11_Jsonclick, 0, edtavTot11_Class, "", "", "", "", 1, edtavTot11_Enabled, 0, "text", "1", 3, "chr", 1, "row", 4, 0, 0, 0, 1, -1, 0, true, "", "right", false, "", "HLP_PlanMenLicencia.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td class='TableCellSeparacion2'>") ;
            /* Single line edit */
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 186,'',false,'',0)\"";
            GxWebStd.gx_single_line_edit( context, edtavTot12_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV38Tot12), 4, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV38Tot12), "ZZZZ")), TempTags+" onchange=\""+"gx.num.valid_integer( this,'.');"+";gx.evt.onchange(this, event)\" "+" onblur=\""+"gx.num.valid_integer( this,'.');"+";gx.evt.onblur(this,186);\"", "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "", edtavTot12_Jsonclick, 0, edtavTot12_Class, "", "", "", "", 1, edtavTot12_Enabled, 0, "text", "1", 3, "chr", 1, "row", 4, 0, 0, 0, 1, -1, 0, true, "", "right", false, "", "HLP_PlanMenLicencia.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td class='TableCellSeparacion2'>") ;
            /* Single line edit */
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 188,'',false,'',0)\"";
            GxWebStd.gx_single_line_edit( context, edtavTot13_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV39Tot13), 4, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV39Tot13), "ZZZZ")), TempTags+" onchange=\""+"gx.num.valid_integer( this,'.');"+";gx.evt.onchange(this, event)\" "+" onblur=\""+"gx.num.valid_integer( this,'.');"+";gx.evt.onblur(this,188);\"", "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "", edtavTot13_Jsonclick, 0, edtavTot13_Class, "", "", "", "", 1, edtavTot13_Enabled, 0, "text", "1", 3, "chr", 1, "row", 4, 0, 0, 0, 1, -1, 0, true, "", "right", false, "", "HLP_PlanMenLicencia.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td class='TableCellSeparacion2'>") ;
            /* Single line edit */
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 190,'',false,'',0)\"";
            GxWebStd.gx_single_line_edit( context, edtavTot14_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV40Tot14), 4, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV40Tot14), "ZZZZ")), TempTags+" onchange=\""+"gx.num.valid_integer( this,'.');"+";gx.evt.onchange(this, event)\" "+" onblur=\""+"gx.num.valid_integer( this,'.');"+";gx.evt.onblur(this,190);\"", "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "", edtavTot14_Jsonclick, 0, edtavTot14_Class, "", "", "", "", 1, edtavTot14_Enabled, 0, "text", "1", 3, "chr", 1, "row", 4, 0, 0, 0, 1, -1, 0, true, "", "right", false, "", "HLP_PlanMenLicencia.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td class='TableCellSeparacion2'>") ;
            /* Single line edit */
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 192,'',false,'',0)\"";
            GxWebStd.gx_single_line_edit( context, edtavTot15_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV41Tot15), 4, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV41Tot15), "ZZZZ")), TempTags+" onchange=\""+"gx.num.valid_integer( this,'.');"+";gx.evt.onchange(this, event)\" "+" onblur=\""+"gx.num.valid_integer( this,'.');"+";gx.evt.onblur(this,192);\"", "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "", edtavTot15_Jsonclick, 0, edtavTot15_Class, "", "", "", "", 1, edtavTot15_Enabled, 0, "text", "1", 3, "chr", 1, "row", 4, 0, 0, 0, 1, -1, 0, true, "", "right", false, "", "HLP_PlanMenLicencia.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td class='TableCellSeparacion2'>") ;
            /* Single line edit */
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 194,'',false,'',0)\"";
            GxWebStd.gx_single_line_edit( context, edtavTot16_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV42Tot16), 4, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV42Tot16), "ZZZZ")), TempTags+" onchange=\""+"gx.num.valid_integer( this,'.');"+";gx.evt.onchange(this, event)\" "+" onblur=\""+"gx.num.valid_integer( this,'.');"+";gx.evt.onblur(this,194);\"", "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "", edtavTot16_Jsonclick, 0, edtavTot16_Class, "", "", "", "", 1, edtavTot16_Enabled, 0, "text", "1", 3, "chr", 1, "row", 4, 0, 0, 0, 1, -1, 0, true, "", "right", false, "", "HLP_PlanMenLicencia.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td class='TableCellSeparacion2'>") ;
            /* Single line edit */
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 196,'',false,'',0)\"";
            GxWebStd.gx_single_line_edit( context, edtavTot17_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV43Tot17), 4, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV43Tot17), "ZZZZ")), TempTags+" onchange=\""+"gx.num.valid_integer( this,'.');"+";gx.evt.onchange(this, event)\" "+" onblur=\""+"gx.num.valid_integer( this,'.');"+";gx.evt.onblur(this,196);\"", "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "", edtavTot17_Jsonclick, 0, edtavTot17_Class, "", "", "", "", 1, edtavTot17_Enabled, 0, "text", "1", 3, "chr", 1, "row", 4, 0, 0, 0, 1, -1, 0, true, "", "right", false, "", "HLP_PlanMenLicencia.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td class='TableCellSeparacion2'>") ;
            /* Single line edit */
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 198,'',false,'',0)\"";
            GxWebStd.gx_single_line_edit( context, edtavTot18_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV44Tot18), 4, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV44Tot18), "ZZZZ")), TempTags+" onchange=\""+"gx.num.valid_integer( this,'.');"+";gx.evt.onchange(this, event)\" "+" onblur=\""+"gx.num.valid_integer( this,'.');"+";gx.evt.onblur(this,198);\"", "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "", edtavTot18_Jsonclick, 0, edtavTot18_Class, "", "", "", "", 1, edtavTot18_Enabled, 0, "text", "1", 3, "chr", 1, "row", 4, 0, 0, 0, 1, -1, 0, true, "", "right", false, "", "HLP_PlanMenLicencia.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td class='TableCellSeparacion2'>") ;
            /* Single line edit */
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 200,'',false,'',0)\"";
            GxWebStd.gx_single_line_edit( context, edtavTot19_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV45Tot19), 4, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV45Tot19), "ZZZZ")), TempTags+" onchange=\""+"gx.num.valid_integer( this,'.');"+";gx.evt.onchange(this, event)\" "+" onblur=\""+"gx.num.valid_integer( this,'.');"+";gx.evt.onblur(this,200);\"", "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "", edtavTot19_Jsonclick, 0, edtavTot19_Class, "", "", "", "", 1, edtavTot19_Enabled, 0, "text", "1", 3, "chr", 1, "row", 4, 0, 0, 0, 1, -1, 0, true, "", "right", false, "", "HLP_PlanMenLicencia.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td class='TableCellSeparacion2'>") ;
            /* Single line edit */
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 202,'',false,'',0)\"";
            GxWebStd.gx_single_line_edit( context, edtavTot20_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV47Tot20), 4, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV47Tot20), "ZZZZ")), TempTags+" onchange=\""+"gx.num.valid_integer( this,'.');"+";gx.evt.onchange(this, event)\" "+" onblur=\""+"gx.num.valid_integer( this,'.');"+";gx.evt.onblur(this,202);\"", "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "", edtavTot20_Jsonclick, 0, edtavTot20_Class, "", "", "", "", 1, edtavTot20_Enabled, 0, "text", "1", 3, "chr", 1, "row", 4, 0, 0, 0, 1, -1, 0, true, "", "right", false, "", "HLP_PlanMenLicencia.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td class='TableCellSeparacion2'>") ;
            /* Single line edit */
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 204,'',false,'',0)\"";
            GxWebStd.gx_single_line_edit( context, edtavTot21_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV48Tot21), 4, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV48Tot21), "ZZZZ")), TempTags+" onchange=\""+"gx.num.valid_integer( this,'.');"+";gx.evt.onchange(this, event)\" "+" onblur=\""+"gx.num.valid_integer( this,'.');"+";gx.evt.onblur(this,204);\"", "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "", edtavTot21_Jsonclick, 0, edtavTot21_Class, "", "", "", "", 1, edtavTot21_Enabled, 0, "text", "1", 3, "chr", 1, "row", 4, 0, 0, 0, 1, -1, 0, true, "", "right", false, "", "HLP_PlanMenLicencia.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td class='TableCellSeparacion2'>") ;
            /* Single line edit */
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 206,'',false,'',0)\"";
            GxWebStd.gx_single_line_edit( context, edtavTot22_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV49Tot22), 4, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV49Tot22), "ZZZZ")), TempTags+" onchange=\""+"gx.num.valid_integer( this,'.');"+";gx.evt.onchange(this, event)\" "+" onblur=\""+"gx.num.valid_integer( this,'.');"+";gx.evt.onblur(this,206);\"", "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "", edtavTot22_Jsonclick, 0, edtavTot22_Class, "", "", "", "", 1, edtavTot22_Enabled, 0, "text", "1", 3, "chr", 1, "row", 4, 0, 0, 0, 1, -1, 0, true, "", "right", false, "", "HLP_PlanMenLicencia.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td class='TableCellSeparacion2'>") ;
            /* Single line edit */
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 208,'',false,'',0)\"";
            GxWebStd.gx_single_line_edit( context, edtavTot23_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV50Tot23), 4, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV50Tot23), "ZZZZ")), TempTags+" onchange=\""+"gx.num.valid_integer( this,'.');"+";gx.evt.onchange(this, event)\" "+" onblur=\""+"gx.num.valid_integer( this,'.');"+";gx.evt.onblur(this,208);\"", "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "", edtavTot23_Jsonclick, 0, edtavTot23_Class, "", "", "", "", 1, edtavTot23_Enabled, 0, "text", "1", 3, "chr", 1, "row", 4, 0, 0, 0, 1, -1, 0, true, "", "right", false, "", "HLP_PlanMenLicencia.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td class='TableCellSeparacion2'>") ;
            /* Single line edit */
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 210,'',false,'',0)\"";
            GxWebStd.gx_single_line_edit( context, edtavTot24_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV51Tot24), 4, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV51Tot24), "ZZZZ")), TempTags+" onchange=\""+"gx.num.valid_integer( this,'.');"+";gx.evt.onchange(this, event)\" "+" onblur=\""+"gx.num.valid_integer( this,'.');"+";gx.evt.onblur(this,210);\"", "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "", edtavTot24_Jsonclick, 0, edtavTot24_Class, "", "", "", "", 1, edtavTot24_Enabled, 0, "text", "1", 3, "chr", 1, "row", 4, 0, 0, 0, 1, -1, 0, true, "", "right", false, "", "HLP_PlanMenLicencia.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td class='TableCellSeparacion2'>") ;
            /* Single line edit */
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 212,'',false,'',0)\"";
            GxWebStd.gx_single_line_edit( context, edtavTot25_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV52Tot25), 4, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV52Tot25), "ZZZZ")), TempTags+" onchange=\""+"gx.num.valid_integer( this,'.');"+";gx.evt.onchange(this, event)\" "+" onblur=\""+"gx.num.valid_integer( this,'.');"+";gx.evt.onblur(this,212);\"", "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "", edtavTot25_Jsonclick, 0, edtavTot25_Class, "", "", "", "", 1, edtavTot25_Enabled, 0, "text", "1", 3, "chr", 1, "row", 4, 0, 0, 0, 1, -1, 0, true, "", "right", false, "", "HLP_PlanMenLicencia.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td class='TableCellSeparacion2'>") ;
            /* Single line edit */
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 214,'',false,'',0)\"";
            GxWebStd.gx_single_line_edit( context, edtavTot26_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV53Tot26), 4, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV53Tot26), "ZZZZ")), TempTags+" onchange=\""+"gx.num.valid_integer( this,'.');"+";gx.evt.onchange(this, event)\" "+" onblur=\""+"gx.num.valid_integer( this,'.');"+";gx.evt.onblur(this,214);\"", "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "", edtavTot26_Jsonclick, 0, edtavTot26_Class, "", "", "", "", 1, edtavTot26_Enabled, 0, "text", "1", 3, "chr", 1, "row", 4, 0, 0, 0, 1, -1, 0, true, "", "right", false, "", "HLP_PlanMenLicencia.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td class='TableCellSeparacion2'>") ;
            /* Single line edit */
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 216,'',false,'',0)\"";
            GxWebStd.gx_single_line_edit( context, edtavTot27_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV54Tot27), 4, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV54Tot27), "ZZZZ")), TempTags+" onchange=\""+"gx.num.valid_integer( this,'.');"+";gx.evt.onchange(this, event)\" "+" onblur=\""+"gx.num.valid_integer( this,'.');"+";gx.evt.onblur(this,216);\"", "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "", edtavTot27_Jsonclick, 0, edtavTot27_Class, "", "", "", "", 1, edtavTot27_Enabled, 0, "text", "1", 3, "chr", 1, "row", 4, 0, 0, 0, 1, -1, 0, true, "", "right", false, "", "HLP_PlanMenLicencia.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td class='TableCellSeparacion2'>") ;
            /* Single line edit */
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 218,'',false,'',0)\"";
            GxWebStd.gx_single_line_edit( context, edtavTot28_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV55Tot28), 4, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV55Tot28), "ZZZZ")), TempTags+" onchange=\""+"gx.num.valid_integer( this,'.');"+";gx.evt.onchange(this, event)\" "+" onblur=\""+"gx.num.valid_integer( this,'.');"+";gx.evt.onblur(this,218);\"", "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "", edtavTot28_Jsonclick, 0, edtavTot28_Class, "", "", "", "", 1, edtavTot28_Enabled, 0, "text", "1", 3, "chr", 1, "row", 4, 0, 0, 0, 1, -1, 0, true, "", "right", false, "", "HLP_PlanMenLicencia.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td class='TableCellSeparacion2'>") ;
            /* Single line edit */
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 220,'',false,'',0)\"";
            GxWebStd.gx_single_line_edit( context, edtavTot29_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV56Tot29), 4, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV56Tot29), "ZZZZ")), TempTags+" onchange=\""+"gx.num.valid_integer( this,'.');"+";gx.evt.onchange(this, event)\" "+" onblur=\""+"gx.num.valid_integer( this,'.');"+";gx.evt.onblur(this,220);\"", "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "", edtavTot29_Jsonclick, 0, edtavTot29_Class, "", "", "", "", edtavTot29_Visible, edtavTot29_Enabled, 0, "text", "1", 3, "chr", 1, "row", 4, 0, 0, 0, 1, -1, 0, true, "", "right", false, "", "HLP_PlanMenLicencia.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td class='TableCellSeparacion2'>") ;
            /* Single line edit */
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 222,'',false,'',0)\"";
            GxWebStd.gx_single_line_edit( context, edtavTot30_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV58Tot30), 4, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV58Tot30), "ZZZZ")), TempTags+" onchange=\""+"gx.num.valid_integer( this,'.');"+";gx.evt.onchange(this, event)\" "+" onblur=\""+"gx.num.valid_integer( this,'.');"+";gx.evt.onblur(this,222);\"", "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "", edtavTot30_Jsonclick, 0, edtavTot30_Class, "", "", "", "", edtavTot30_Visible, edtavTot30_Enabled, 0, "text", "1", 3, "chr", 1, "row", 4, 0, 0, 0, 1, -1, 0, true, "", "right", false, "", "HLP_PlanMenLicencia.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td class='TableCellSeparacion2'>") ;
            /* Single line edit */
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 224,'',false,'',0)\"";
            GxWebStd.gx_single_line_edit( context, edtavTot31_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV59Tot31), 4, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV59Tot31), "ZZZZ")), TempTags+" onchange=\""+"gx.num.valid_integer( this,'.');"+";gx.evt.onchange(this, event)\" "+" onblur=\""+"gx.num.valid_integer( this,'.');"+";gx.evt.onblur(this,224);\"", "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "", edtavTot31_Jsonclick, 0, edtavTot31_Class, "", "", "", "", edtavTot31_Visible, edtavTot31_Enabled, 0, "text", "1", 3, "chr", 1, "row", 4, 0, 0, 0, 1, -1, 0, true, "", "right", false, "", "HLP_PlanMenLicencia.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table3_159_402e( true) ;
         }
         else
         {
            wb_table3_159_402e( false) ;
         }
      }

      /// <summary>
      /// Closes the grid's section and the filters' table after the totals.
      /// </summary>
      protected void wb_table3_159_402e( bool wbgen )
      {
         if ( wbgen )
         {
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table1_9_402e( true) ;
         }
         else
         {
            wb_table1_9_402e( false) ;
         }
      }

      /// <summary>
      /// One grid row: the employee and his 31 days, from the grid's current item (E18402 sets it);
      /// a day's cell is clickable (CTLD&lt;n&gt;.CLICK with the row's suffix).
      /// </summary>
      protected void sendrow_1242( )
      {
         SubsflControlProps_1242( ) ;
         WB400( ) ;
         if ( ( subGrid1_Rows * 1 == 0 ) || ( nGXsfl_124_idx <= subGrid1_fnc_Recordsperpage( ) * 1 ) )
         {
            Grid1Row = GXWebRow.GetNew(context,Grid1Container);
            if ( subGrid1_Backcolorstyle == 0 )
            {
               /* None style subfile background logic. */
               subGrid1_Backstyle = 0;
               if ( StringUtil.StrCmp(subGrid1_Class, "") != 0 )
               {
                  subGrid1_Linesclass = subGrid1_Class+"Odd";
               }
            }
            else if ( subGrid1_Backcolorstyle == 1 )
            {
               /* Uniform style subfile background logic. */
               subGrid1_Backstyle = 0;
               subGrid1_Backcolor = subGrid1_Allbackcolor;
               if ( StringUtil.StrCmp(subGrid1_Class, "") != 0 )
               {
                  subGrid1_Linesclass = subGrid1_Class+"Uniform";
               }
            }
            else if ( subGrid1_Backcolorstyle == 2 )
            {
               /* Header style subfile background logic. */
               subGrid1_Backstyle = 1;
               if ( StringUtil.StrCmp(subGrid1_Class, "") != 0 )
               {
                  subGrid1_Linesclass = subGrid1_Class+"Odd";
               }
               subGrid1_Backcolor = (int)(0xFFFFFF);
            }
            else if ( subGrid1_Backcolorstyle == 3 )
            {
               /* Report style subfile background logic. */
               subGrid1_Backstyle = 1;
               if ( ((int)((nGXsfl_124_idx) % (2))) == 0 )
               {
                  subGrid1_Backcolor = (int)(0xF5F5F5);
                  if ( StringUtil.StrCmp(subGrid1_Class, "") != 0 )
                  {
                     subGrid1_Linesclass = subGrid1_Class+"Even";
                  }
               }
               else
               {
                  subGrid1_Backcolor = (int)(0xFFFFFF);
                  if ( StringUtil.StrCmp(subGrid1_Class, "") != 0 )
                  {
                     subGrid1_Linesclass = subGrid1_Class+"Odd";
                  }
               }
            }
            if ( Grid1Container.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<tr ") ;
               context.WriteHtmlText( " class=\""+subGrid1_Linesclass+"\" style=\""+""+"\"") ;
               context.WriteHtmlText( " gxrow=\""+sGXsfl_124_idx+"\">") ;
            }
            /* Subfile cell */
            if ( Grid1Container.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\""+"right"+"\""+" style=\""+""+"\">") ;
            }
            /* Single line edit */
            ROClassString = "Attribute";
            Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavCtlfunid_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(((SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem)AV12SDTPlanMenLicenciaGrid.CurrentItem).gxTpr_Funid), 9, 0, ",", "")),StringUtil.LTrim( context.localUtil.Format( (decimal)(((SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem)AV12SDTPlanMenLicenciaGrid.CurrentItem).gxTpr_Funid), "ZZZZZZZZ9")),(String)"","'"+""+"'"+",false,"+"'"+""+"'",(String)"",(String)"",(String)"",(String)"",(String)edtavCtlfunid_Jsonclick,(short)0,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",(short)-1,(int)edtavCtlfunid_Enabled,(short)0,(String)"text",(String)"1",(short)0,(String)"px",(short)17,(String)"px",(short)9,(short)0,(short)0,(short)124,(short)1,(short)-1,(short)0,(bool)true,(String)"",(String)"right",(bool)false,(String)""});
            /* Subfile cell */
            if ( Grid1Container.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\""+"left"+"\""+" style=\""+""+"\">") ;
            }
            /* Single line edit */
            ROClassString = "Attribute";
            Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavCtlfunapenom_Internalname,StringUtil.RTrim( ((SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem)AV12SDTPlanMenLicenciaGrid.CurrentItem).gxTpr_Funapenom),(String)"",(String)"","'"+""+"'"+",false,"+"'"+""+"'",(String)"",(String)"",(String)"",(String)"",(String)edtavCtlfunapenom_Jsonclick,(short)0,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",(short)-1,(int)edtavCtlfunapenom_Enabled,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)35,(short)0,(short)0,(short)124,(short)1,(short)-1,(short)-1,(bool)true,(String)"",(String)"left",(bool)true,(String)""});
            /* Subfile cell */
            if ( Grid1Container.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\""+"center"+"\""+" style=\""+""+"\">") ;
            }
            /* Single line edit */
            ROClassString = edtavCtld1_Class;
            Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavCtld1_Internalname,StringUtil.RTrim( ((SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem)AV12SDTPlanMenLicenciaGrid.CurrentItem).gxTpr_D1),(String)"",(String)"","'"+""+"'"+",false,"+"'"+"ECTLD1.CLICK."+sGXsfl_124_idx+"'",(String)"",(String)"",(String)edtavCtld1_Tooltiptext,(String)"",(String)edtavCtld1_Jsonclick,(short)5,(String)edtavCtld1_Class,(String)"",(String)ROClassString,(String)"",(String)"",(int)1,(int)edtavCtld1_Enabled,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)3,(short)0,(short)0,(short)124,(short)1,(short)-1,(short)-1,(bool)true,(String)"",(String)"center",(bool)true,(String)""});
            /* Subfile cell */
            if ( Grid1Container.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\""+"center"+"\""+" style=\""+""+"\">") ;
            }
            /* Single line edit */
            ROClassString = edtavCtld2_Class;
            Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavCtld2_Internalname,StringUtil.RTrim( ((SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem)AV12SDTPlanMenLicenciaGrid.CurrentItem).gxTpr_D2),(String)"",(String)"","'"+""+"'"+",false,"+"'"+"ECTLD2.CLICK."+sGXsfl_124_idx+"'",(String)"",(String)"",(String)edtavCtld2_Tooltiptext,(String)"",(String)edtavCtld2_Jsonclick,(short)5,(String)edtavCtld2_Class,(String)"",(String)ROClassString,(String)"",(String)"",(int)1,(int)edtavCtld2_Enabled,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)3,(short)0,(short)0,(short)124,(short)1,(short)-1,(short)-1,(bool)true,(String)"",(String)"center",(bool)true,(String)""});
            /* Subfile cell */
            if ( Grid1Container.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\""+"center"+"\""+" style=\""+""+"\">") ;
            }
            /* Single line edit */
            ROClassString = edtavCtld3_Class;
            Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavCtld3_Internalname,StringUtil.RTrim( ((SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem)AV12SDTPlanMenLicenciaGrid.CurrentItem).gxTpr_D3),(String)"",(String)"","'"+""+"'"+",false,"+"'"+"ECTLD3.CLICK."+sGXsfl_124_idx+"'",(String)"",(String)"",(String)edtavCtld3_Tooltiptext,(String)"",(String)edtavCtld3_Jsonclick,(short)5,(String)edtavCtld3_Class,(String)"",(String)ROClassString,(String)"",(String)"",(int)1,(int)edtavCtld3_Enabled,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)3,(short)0,(short)0,(short)124,(short)1,(short)-1,(short)-1,(bool)true,(String)"",(String)"center",(bool)true,(String)""});
            /* Subfile cell */
            if ( Grid1Container.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\""+"center"+"\""+" style=\""+""+"\">") ;
            }
            /* Single line edit */
            ROClassString = edtavCtld4_Class;
            Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavCtld4_Internalname,StringUtil.RTrim( ((SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem)AV12SDTPlanMenLicenciaGrid.CurrentItem).gxTpr_D4),(String)"",(String)"","'"+""+"'"+",false,"+"'"+"ECTLD4.CLICK."+sGXsfl_124_idx+"'",(String)"",(String)"",(String)edtavCtld4_Tooltiptext,(String)"",(String)edtavCtld4_Jsonclick,(short)5,(String)edtavCtld4_Class,(String)"",(String)ROClassString,(String)"",(String)"",(int)1,(int)edtavCtld4_Enabled,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)3,(short)0,(short)0,(short)124,(short)1,(short)-1,(short)-1,(bool)true,(String)"",(String)"center",(bool)true,(String)""});
            /* Subfile cell */
            if ( Grid1Container.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\""+"center"+"\""+" style=\""+""+"\">") ;
            }
            /* Single line edit */
            ROClassString = edtavCtld5_Class;
            Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavCtld5_Internalname,StringUtil.RTrim( ((SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem)AV12SDTPlanMenLicenciaGrid.CurrentItem).gxTpr_D5),(String)"",(String)"","'"+""+"'"+",false,"+"'"+"ECTLD5.CLICK."+sGXsfl_124_idx+"'",(String)"",(String)"",(String)edtavCtld5_Tooltiptext,(String)"",(String)edtavCtld5_Jsonclick,(short)5,(String)edtavCtld5_Class,(String)"",(String)ROClassString,(String)"",(String)"",(int)1,(int)edtavCtld5_Enabled,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)3,(short)0,(short)0,(short)124,(short)1,(short)-1,(short)-1,(bool)true,(String)"",(String)"center",(bool)true,(String)""});
            /* Subfile cell */
            if ( Grid1Container.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\""+"center"+"\""+" style=\""+""+"\">") ;
            }
            /* Single line edit */
            ROClassString = edtavCtld6_Class;
            Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavCtld6_Internalname,StringUtil.RTrim( ((SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem)AV12SDTPlanMenLicenciaGrid.CurrentItem).gxTpr_D6),(String)"",(String)"","'"+""+"'"+",false,"+"'"+"ECTLD6.CLICK."+sGXsfl_124_idx+"'",(String)"",(String)"",(String)edtavCtld6_Tooltiptext,(String)"",(String)edtavCtld6_Jsonclick,(short)5,(String)edtavCtld6_Class,(String)"",(String)ROClassString,(String)"",(String)"",(int)1,(int)edtavCtld6_Enabled,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)3,(short)0,(short)0,(short)124,(short)1,(short)-1,(short)-1,(bool)true,(String)"",(String)"center",(bool)true,(String)""});
            /* Subfile cell */
            if ( Grid1Container.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\""+"center"+"\""+" style=\""+""+"\">") ;
            }
            /* Single line edit */
            ROClassString = edtavCtld7_Class;
            Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavCtld7_Internalname,StringUtil.RTrim( ((SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem)AV12SDTPlanMenLicenciaGrid.CurrentItem).gxTpr_D7),(String)"",(String)"","'"+""+"'"+",false,"+"'"+"ECTLD7.CLICK."+sGXsfl_124_idx+"'",(String)"",(String)"",(String)edtavCtld7_Tooltiptext,(String)"",(String)edtavCtld7_Jsonclick,(short)5,(String)edtavCtld7_Class,(String)"",(String)ROClassString,(String)"",(String)"",(int)1,(int)edtavCtld7_Enabled,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)3,(short)0,(short)0,(short)124,(short)1,(short)-1,(short)-1,(bool)true,(String)"",(String)"center",(bool)true,(String)""});
            /* Subfile cell */
            if ( Grid1Container.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\""+"center"+"\""+" style=\""+""+"\">") ;
            }
            /* Single line edit */
            ROClassString = edtavCtld8_Class;
            Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavCtld8_Internalname,StringUtil.RTrim( ((SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem)AV12SDTPlanMenLicenciaGrid.CurrentItem).gxTpr_D8),(String)"",(String)"","'"+""+"'"+",false,"+"'"+"ECTLD8.CLICK."+sGXsfl_124_idx+"'",(String)"",(String)"",(String)edtavCtld8_Tooltiptext,(String)"",(String)edtavCtld8_Jsonclick,(short)5,(String)edtavCtld8_Class,(String)"",(String)ROClassString,(String)"",(String)"",(int)1,(int)edtavCtld8_Enabled,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)3,(short)0,(short)0,(short)124,(short)1,(short)-1,(short)-1,(bool)true,(String)"",(String)"center",(bool)true,(String)""});
            /* Subfile cell */
            if ( Grid1Container.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\""+"center"+"\""+" style=\""+""+"\">") ;
            }
            /* Single line edit */
            ROClassString = edtavCtld9_Class;
            Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavCtld9_Internalname,StringUtil.RTrim( ((SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem)AV12SDTPlanMenLicenciaGrid.CurrentItem).gxTpr_D9),(String)"",(String)"","'"+""+"'"+",false,"+"'"+"ECTLD9.CLICK."+sGXsfl_124_idx+"'",(String)"",(String)"",(String)edtavCtld9_Tooltiptext,(String)"",(String)edtavCtld9_Jsonclick,(short)5,(String)edtavCtld9_Class,(String)"",(String)ROClassString,(String)"",(String)"",(int)1,(int)edtavCtld9_Enabled,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)3,(short)0,(short)0,(short)124,(short)1,(short)-1,(short)-1,(bool)true,(String)"",(String)"center",(bool)true,(String)""});
            /* Subfile cell */
            if ( Grid1Container.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\""+"center"+"\""+" style=\""+""+"\">") ;
            }
            /* Single line edit */
            ROClassString = edtavCtld10_Class;
            Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavCtld10_Internalname,StringUtil.RTrim( ((SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem)AV12SDTPlanMenLicenciaGrid.CurrentItem).gxTpr_D10),(String)"",(String)"","'"+""+"'"+",false,"+"'"+"ECTLD10.CLICK."+sGXsfl_124_idx+"'",(String)"",(String)"",(String)edtavCtld10_Tooltiptext,(String)"",(String)edtavCtld10_Jsonclick,(short)5,(String)edtavCtld10_Class,(String)"",(String)ROClassString,(String)"",(String)"",(int)1,(int)edtavCtld10_Enabled,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)3,(short)0,(short)0,(short)124,(short)1,(short)-1,(short)-1,(bool)true,(String)"",(String)"center",(bool)true,(String)""});
            /* Subfile cell */
            if ( Grid1Container.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\""+"center"+"\""+" style=\""+""+"\">") ;
            }
            /* Single line edit */
            ROClassString = edtavCtld11_Class;
            Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavCtld11_Internalname,StringUtil.RTrim( ((SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem)AV12SDTPlanMenLicenciaGrid.CurrentItem).gxTpr_D11),(String)"",(String)"","'"+""+"'"+",false,"+"'"+"ECTLD11.CLICK."+sGXsfl_124_idx+"'",(String)"",(String)"",(String)edtavCtld11_Tooltiptext,(String)"",(String)edtavCtld11_Jsonclick,(short)5,(String)edtavCtld11_Class,(String)"",(String)ROClassString,(String)"",(String)"",(int)1,(int)edtavCtld11_Enabled,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)3,(short)0,(short)0,(short)124,(short)1,(short)-1,(short)-1,(bool)true,(String)"",(String)"center",(bool)true,(String)""});
            /* Subfile cell */
            if ( Grid1Container.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\""+"center"+"\""+" style=\""+""+"\">") ;
            }
            /* Single line edit */
            ROClassString = edtavCtld12_Class;
            Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavCtld12_Internalname,StringUtil.RTrim( ((SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem)AV12SDTPlanMenLicenciaGrid.CurrentItem).gxTpr_D12),(String)"",(String)"","'"+""+"'"+",false,"+"'"+"ECTLD12.CLICK."+sGXsfl_124_idx+"'",(String)"",(String)"",(String)edtavCtld12_Tooltiptext,(String)"",(String)edtavCtld12_Jsonclick,(short)5,(String)edtavCtld12_Class,(String)"",(String)ROClassString,(String)"",(String)"",(int)1,(int)edtavCtld12_Enabled,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)3,(short)0,(short)0,(short)124,(short)1,(short)-1,(short)-1,(bool)true,(String)"",(String)"center",(bool)true,(String)""});
            /* Subfile cell */
            if ( Grid1Container.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\""+"center"+"\""+" style=\""+""+"\">") ;
            }
            /* Single line edit */
            ROClassString = edtavCtld13_Class;
            Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavCtld13_Internalname,StringUtil.RTrim( ((SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem)AV12SDTPlanMenLicenciaGrid.CurrentItem).gxTpr_D13),(String)"",(String)"","'"+""+"'"+",false,"+"'"+"ECTLD13.CLICK."+sGXsfl_124_idx+"'",(String)"",(String)"",(String)edtavCtld13_Tooltiptext,(String)"",(String)edtavCtld13_Jsonclick,(short)5,(String)edtavCtld13_Class,(String)"",(String)ROClassString,(String)"",(String)"",(int)1,(int)edtavCtld13_Enabled,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)3,(short)0,(short)0,(short)124,(short)1,(short)-1,(short)-1,(bool)true,(String)"",(String)"center",(bool)true,(String)""});
            /* Subfile cell */
            if ( Grid1Container.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\""+"center"+"\""+" style=\""+""+"\">") ;
            }
            /* Single line edit */
            ROClassString = edtavCtld14_Class;
            Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavCtld14_Internalname,StringUtil.RTrim( ((SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem)AV12SDTPlanMenLicenciaGrid.CurrentItem).gxTpr_D14),(String)"",(String)"","'"+""+"'"+",false,"+"'"+"ECTLD14.CLICK."+sGXsfl_124_idx+"'",(String)"",(String)"",(String)edtavCtld14_Tooltiptext,(String)"",(String)edtavCtld14_Jsonclick,(short)5,(String)edtavCtld14_Class,(String)"",(String)ROClassString,(String)"",(String)"",(int)1,(int)edtavCtld14_Enabled,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)3,(short)0,(short)0,(short)124,(short)1,(short)-1,(short)-1,(bool)true,(String)"",(String)"center",(bool)true,(String)""});
            /* Subfile cell */
            if ( Grid1Container.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\""+"center"+"\""+" style=\""+""+"\">") ;
            }
            /* Single line edit */
            ROClassString = edtavCtld15_Class;
            Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavCtld15_Internalname,StringUtil.RTrim( ((SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem)AV12SDTPlanMenLicenciaGrid.CurrentItem).gxTpr_D15),(String)"",(String)"","'"+""+"'"+",false,"+"'"+"ECTLD15.CLICK."+sGXsfl_124_idx+"'",(String)"",(String)"",(String)edtavCtld15_Tooltiptext,(String)"",(String)edtavCtld15_Jsonclick,(short)5,(String)edtavCtld15_Class,(String)"",(String)ROClassString,(String)"",(String)"",(int)1,(int)edtavCtld15_Enabled,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)3,(short)0,(short)0,(short)124,(short)1,(short)-1,(short)-1,(bool)true,(String)"",(String)"center",(bool)true,(String)""});
            /* Subfile cell */
            if ( Grid1Container.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\""+"center"+"\""+" style=\""+""+"\">") ;
            }
            /* Single line edit */
            ROClassString = edtavCtld16_Class;
            Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavCtld16_Internalname,StringUtil.RTrim( ((SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem)AV12SDTPlanMenLicenciaGrid.CurrentItem).gxTpr_D16),(String)"",(String)"","'"+""+"'"+",false,"+"'"+"ECTLD16.CLICK."+sGXsfl_124_idx+"'",(String)"",(String)"",(String)edtavCtld16_Tooltiptext,(String)"",(String)edtavCtld16_Jsonclick,(short)5,(String)edtavCtld16_Class,(String)"",(String)ROClassString,(String)"",(String)"",(int)1,(int)edtavCtld16_Enabled,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)3,(short)0,(short)0,(short)124,(short)1,(short)-1,(short)-1,(bool)true,(String)"",(String)"center",(bool)true,(String)""});
            /* Subfile cell */
            if ( Grid1Container.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\""+"center"+"\""+" style=\""+""+"\">") ;
            }
            /* Single line edit */
            ROClassString = edtavCtld17_Class;
            Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavCtld17_Internalname,StringUtil.RTrim( ((SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem)AV12SDTPlanMenLicenciaGrid.CurrentItem).gxTpr_D17),(String)"",(String)"","'"+""+"'"+",false,"+"'"+"ECTLD17.CLICK."+sGXsfl_124_idx+"'",(String)"",(String)"",(String)edtavCtld17_Tooltiptext,(String)"",(String)edtavCtld17_Jsonclick,(short)5,(String)edtavCtld17_Class,(String)"",(String)ROClassString,(String)"",(String)"",(int)1,(int)edtavCtld17_Enabled,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)3,(short)0,(short)0,(short)124,(short)1,(short)-1,(short)-1,(bool)true,(String)"",(String)"center",(bool)true,(String)""});
            /* Subfile cell */
            if ( Grid1Container.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\""+"center"+"\""+" style=\""+""+"\">") ;
            }
            /* Single line edit */
            ROClassString = edtavCtld18_Class;
            Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavCtld18_Internalname,StringUtil.RTrim( ((SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem)AV12SDTPlanMenLicenciaGrid.CurrentItem).gxTpr_D18),(String)"",(String)"","'"+""+"'"+",false,"+"'"+"ECTLD18.CLICK."+sGXsfl_124_idx+"'",(String)"",(String)"",(String)edtavCtld18_Tooltiptext,(String)"",(String)edtavCtld18_Jsonclick,(short)5,(String)edtavCtld18_Class,(String)"",(String)ROClassString,(String)"",(String)"",(int)1,(int)edtavCtld18_Enabled,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)3,(short)0,(short)0,(short)124,(short)1,(short)-1,(short)-1,(bool)true,(String)"",(String)"center",(bool)true,(String)""});
            /* Subfile cell */
            if ( Grid1Container.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\""+"center"+"\""+" style=\""+""+"\">") ;
            }
            /* Single line edit */
            ROClassString = edtavCtld19_Class;
            Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavCtld19_Internalname,StringUtil.RTrim( ((SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem)AV12SDTPlanMenLicenciaGrid.CurrentItem).gxTpr_D19),(String)"",(String)"","'"+""+"'"+",false,"+"'"+"ECTLD19.CLICK."+sGXsfl_124_idx+"'",(String)"",(String)"",(String)edtavCtld19_Tooltiptext,(String)"",(String)edtavCtld19_Jsonclick,(short)5,(String)edtavCtld19_Class,(String)"",(String)ROClassString,(String)"",(String)"",(int)1,(int)edtavCtld19_Enabled,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)3,(short)0,(short)0,(short)124,(short)1,(short)-1,(short)-1,(bool)true,(String)"",(String)"center",(bool)true,(String)""});
            /* Subfile cell */
            if ( Grid1Container.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\""+"center"+"\""+" style=\""+""+"\">") ;
            }
            /* Single line edit */
            ROClassString = edtavCtld20_Class;
            Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavCtld20_Internalname,StringUtil.RTrim( ((SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem)AV12SDTPlanMenLicenciaGrid.CurrentItem).gxTpr_D20),(String)"",(String)"","'"+""+"'"+",false,"+"'"+"ECTLD20.CLICK."+sGXsfl_124_idx+"'",(String)"",(String)"",(String)edtavCtld20_Tooltiptext,(String)"",(String)edtavCtld20_Jsonclick,(short)5,(String)edtavCtld20_Class,(String)"",(String)ROClassString,(String)"",(String)"",(int)1,(int)edtavCtld20_Enabled,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)3,(short)0,(short)0,(short)124,(short)1,(short)-1,(short)-1,(bool)true,(String)"",(String)"center",(bool)true,(String)""});
            /* Subfile cell */
            if ( Grid1Container.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\""+"center"+"\""+" style=\""+""+"\">") ;
            }
            /* Single line edit */
            ROClassString = edtavCtld21_Class;
            Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavCtld21_Internalname,StringUtil.RTrim( ((SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem)AV12SDTPlanMenLicenciaGrid.CurrentItem).gxTpr_D21),(String)"",(String)"","'"+""+"'"+",false,"+"'"+"ECTLD21.CLICK."+sGXsfl_124_idx+"'",(String)"",(String)"",(String)edtavCtld21_Tooltiptext,(String)"",(String)edtavCtld21_Jsonclick,(short)5,(String)edtavCtld21_Class,(String)"",(String)ROClassString,(String)"",(String)"",(int)1,(int)edtavCtld21_Enabled,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)3,(short)0,(short)0,(short)124,(short)1,(short)-1,(short)-1,(bool)true,(String)"",(String)"center",(bool)true,(String)""});
            /* Subfile cell */
            if ( Grid1Container.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\""+"center"+"\""+" style=\""+""+"\">") ;
            }
            /* Single line edit */
            ROClassString = edtavCtld22_Class;
            Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavCtld22_Internalname,StringUtil.RTrim( ((SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem)AV12SDTPlanMenLicenciaGrid.CurrentItem).gxTpr_D22),(String)"",(String)"","'"+""+"'"+",false,"+"'"+"ECTLD22.CLICK."+sGXsfl_124_idx+"'",(String)"",(String)"",(String)edtavCtld22_Tooltiptext,(String)"",(String)edtavCtld22_Jsonclick,(short)5,(String)edtavCtld22_Class,(String)"",(String)ROClassString,(String)"",(String)"",(int)1,(int)edtavCtld22_Enabled,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)3,(short)0,(short)0,(short)124,(short)1,(short)-1,(short)-1,(bool)true,(String)"",(String)"center",(bool)true,(String)""});
            /* Subfile cell */
            if ( Grid1Container.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\""+"center"+"\""+" style=\""+""+"\">") ;
            }
            /* Single line edit */
            ROClassString = edtavCtld23_Class;
            Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavCtld23_Internalname,StringUtil.RTrim( ((SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem)AV12SDTPlanMenLicenciaGrid.CurrentItem).gxTpr_D23),(String)"",(String)"","'"+""+"'"+",false,"+"'"+"ECTLD23.CLICK."+sGXsfl_124_idx+"'",(String)"",(String)"",(String)edtavCtld23_Tooltiptext,(String)"",(String)edtavCtld23_Jsonclick,(short)5,(String)edtavCtld23_Class,(String)"",(String)ROClassString,(String)"",(String)"",(int)1,(int)edtavCtld23_Enabled,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)3,(short)0,(short)0,(short)124,(short)1,(short)-1,(short)-1,(bool)true,(String)"",(String)"center",(bool)true,(String)""});
            /* Subfile cell */
            if ( Grid1Container.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\""+"center"+"\""+" style=\""+""+"\">") ;
            }
            /* Single line edit */
            ROClassString = edtavCtld24_Class;
            Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavCtld24_Internalname,StringUtil.RTrim( ((SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem)AV12SDTPlanMenLicenciaGrid.CurrentItem).gxTpr_D24),(String)"",(String)"","'"+""+"'"+",false,"+"'"+"ECTLD24.CLICK."+sGXsfl_124_idx+"'",(String)"",(String)"",(String)edtavCtld24_Tooltiptext,(String)"",(String)edtavCtld24_Jsonclick,(short)5,(String)edtavCtld24_Class,(String)"",(String)ROClassString,(String)"",(String)"",(int)1,(int)edtavCtld24_Enabled,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)3,(short)0,(short)0,(short)124,(short)1,(short)-1,(short)-1,(bool)true,(String)"",(String)"center",(bool)true,(String)""});
            /* Subfile cell */
            if ( Grid1Container.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\""+"center"+"\""+" style=\""+""+"\">") ;
            }
            /* Single line edit */
            ROClassString = edtavCtld25_Class;
            Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavCtld25_Internalname,StringUtil.RTrim( ((SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem)AV12SDTPlanMenLicenciaGrid.CurrentItem).gxTpr_D25),(String)"",(String)"","'"+""+"'"+",false,"+"'"+"ECTLD25.CLICK."+sGXsfl_124_idx+"'",(String)"",(String)"",(String)edtavCtld25_Tooltiptext,(String)"",(String)edtavCtld25_Jsonclick,(short)5,(String)edtavCtld25_Class,(String)"",(String)ROClassString,(String)"",(String)"",(int)1,(int)edtavCtld25_Enabled,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)3,(short)0,(short)0,(short)124,(short)1,(short)-1,(short)-1,(bool)true,(String)"",(String)"center",(bool)true,(String)""});
            /* Subfile cell */
            if ( Grid1Container.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\""+"center"+"\""+" style=\""+""+"\">") ;
            }
            /* Single line edit */
            ROClassString = edtavCtld26_Class;
            Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavCtld26_Internalname,StringUtil.RTrim( ((SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem)AV12SDTPlanMenLicenciaGrid.CurrentItem).gxTpr_D26),(String)"",(String)"","'"+""+"'"+",false,"+"'"+"ECTLD26.CLICK."+sGXsfl_124_idx+"'",(String)"",(String)"",(String)edtavCtld26_Tooltiptext,(String)"",(String)edtavCtld26_Jsonclick,(short)5,(String)edtavCtld26_Class,(String)"",(String)ROClassString,(String)"",(String)"",(int)1,(int)edtavCtld26_Enabled,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)3,(short)0,(short)0,(short)124,(short)1,(short)-1,(short)-1,(bool)true,(String)"",(String)"center",(bool)true,(String)""});
            /* Subfile cell */
            if ( Grid1Container.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\""+"center"+"\""+" style=\""+""+"\">") ;
            }
            /* Single line edit */
            ROClassString = edtavCtld27_Class;
            Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavCtld27_Internalname,StringUtil.RTrim( ((SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem)AV12SDTPlanMenLicenciaGrid.CurrentItem).gxTpr_D27),(String)"",(String)"","'"+""+"'"+",false,"+"'"+"ECTLD27.CLICK."+sGXsfl_124_idx+"'",(String)"",(String)"",(String)edtavCtld27_Tooltiptext,(String)"",(String)edtavCtld27_Jsonclick,(short)5,(String)edtavCtld27_Class,(String)"",(String)ROClassString,(String)"",(String)"",(int)1,(int)edtavCtld27_Enabled,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)3,(short)0,(short)0,(short)124,(short)1,(short)-1,(short)-1,(bool)true,(String)"",(String)"center",(bool)true,(String)""});
            /* Subfile cell */
            if ( Grid1Container.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\""+"center"+"\""+" style=\""+""+"\">") ;
            }
            /* Single line edit */
            ROClassString = edtavCtld28_Class;
            Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavCtld28_Internalname,StringUtil.RTrim( ((SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem)AV12SDTPlanMenLicenciaGrid.CurrentItem).gxTpr_D28),(String)"",(String)"","'"+""+"'"+",false,"+"'"+"ECTLD28.CLICK."+sGXsfl_124_idx+"'",(String)"",(String)"",(String)edtavCtld28_Tooltiptext,(String)"",(String)edtavCtld28_Jsonclick,(short)5,(String)edtavCtld28_Class,(String)"",(String)ROClassString,(String)"",(String)"",(int)1,(int)edtavCtld28_Enabled,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)3,(short)0,(short)0,(short)124,(short)1,(short)-1,(short)-1,(bool)true,(String)"",(String)"center",(bool)true,(String)""});
            /* Subfile cell */
            if ( Grid1Container.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\""+"center"+"\""+" style=\""+((edtavCtld29_Visible==0) ? "display:none;" : "")+"\">") ;
            }
            /* Single line edit */
            ROClassString = edtavCtld29_Class;
            Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavCtld29_Internalname,StringUtil.RTrim( ((SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem)AV12SDTPlanMenLicenciaGrid.CurrentItem).gxTpr_D29),(String)"",(String)"","'"+""+"'"+",false,"+"'"+"ECTLD29.CLICK."+sGXsfl_124_idx+"'",(String)"",(String)"",(String)edtavCtld29_Tooltiptext,(String)"",(String)edtavCtld29_Jsonclick,(short)5,(String)edtavCtld29_Class,(String)"",(String)ROClassString,(String)"",(String)"",(int)edtavCtld29_Visible,(int)edtavCtld29_Enabled,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)3,(short)0,(short)0,(short)124,(short)1,(short)-1,(short)-1,(bool)true,(String)"",(String)"center",(bool)true,(String)""});
            /* Subfile cell */
            if ( Grid1Container.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\""+"center"+"\""+" style=\""+((edtavCtld30_Visible==0) ? "display:none;" : "")+"\">") ;
            }
            /* Single line edit */
            ROClassString = edtavCtld30_Class;
            Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavCtld30_Internalname,StringUtil.RTrim( ((SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem)AV12SDTPlanMenLicenciaGrid.CurrentItem).gxTpr_D30),(String)"",(String)"","'"+""+"'"+",false,"+"'"+"ECTLD30.CLICK."+sGXsfl_124_idx+"'",(String)"",(String)"",(String)edtavCtld30_Tooltiptext,(String)"",(String)edtavCtld30_Jsonclick,(short)5,(String)edtavCtld30_Class,(String)"",(String)ROClassString,(String)"",(String)"",(int)edtavCtld30_Visible,(int)edtavCtld30_Enabled,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)3,(short)0,(short)0,(short)124,(short)1,(short)-1,(short)-1,(bool)true,(String)"",(String)"center",(bool)true,(String)""});
            /* Subfile cell */
            if ( Grid1Container.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\""+"center"+"\""+" style=\""+((edtavCtld31_Visible==0) ? "display:none;" : "")+"\">") ;
            }
            /* Single line edit */
            ROClassString = edtavCtld31_Class;
            Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavCtld31_Internalname,StringUtil.RTrim( ((SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem)AV12SDTPlanMenLicenciaGrid.CurrentItem).gxTpr_D31),(String)"",(String)"","'"+""+"'"+",false,"+"'"+"ECTLD31.CLICK."+sGXsfl_124_idx+"'",(String)"",(String)"",(String)edtavCtld31_Tooltiptext,(String)"",(String)edtavCtld31_Jsonclick,(short)5,(String)edtavCtld31_Class,(String)"",(String)ROClassString,(String)"",(String)"",(int)edtavCtld31_Visible,(int)edtavCtld31_Enabled,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)3,(short)0,(short)0,(short)124,(short)1,(short)-1,(short)-1,(bool)true,(String)"",(String)"center",(bool)true,(String)""});
            send_integrity_lvl_hashes402( ) ;
            Grid1Container.AddRow(Grid1Row);
            nGXsfl_124_idx = ((subGrid1_Islastpage==1)&&(nGXsfl_124_idx+1>subGrid1_fnc_Recordsperpage( )) ? 1 : nGXsfl_124_idx+1);
            sGXsfl_124_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_124_idx), 4, 0), 4, "0");
            SubsflControlProps_1242( ) ;
         }
         /* End function sendrow_1242 */
      }

   }

}
