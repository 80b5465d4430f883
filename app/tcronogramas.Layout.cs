using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Programs;
namespace GeneXus.Programs {
   public partial class tcronogramas : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// The form: date and weekday, shift group, workday number and employee (TABLE1/TABLE5),
      /// the schedule against the shift's reference schedule (TABLE3), the four times and overtime
      /// against their reference values (TABLE6), observation and cost centre (TABLE4), and the
      /// buttons (TABLE2). Every control takes the visibility, state and back colour the events set.
      /// </summary>
      protected void DrawControls( )
      {
         /* Div Control */
         GxWebStd.gx_div_start( context, divMaintable_Internalname, 1, 0, "px", 0, "px", "Table", "left", "top", "", "", "div");
         GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "row", "left", "top", "", "", "div");
         GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "col-xs-12", "left", "top", "", "", "div");
         GxWebStd.gx_div_start( context, divTable1_Internalname, 1, 0, "px", 0, "px", "Table", "left", "top", "", "", "div");
         /* Div Control */
         GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "row", "left", "top", "", "", "div");
         GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "col-xs-3", "left", "top", "", "", "div");
         /* Text block */
         GxWebStd.gx_label_ctrl( context, lblTextblock3_Internalname, "Fecha", "", "", lblTextblock3_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, (short)(0), "HLP_TCronogramas.htm");
         GxWebStd.gx_div_end( context, "left", "top", "div");
         GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "col-xs-5", "left", "top", "", "", "div");
         GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", " gx-attribute", "left", "top", "", "", "div");
         GxWebStd.gx_label_element( context, edtCroFecha_Internalname, "Fecha", "col-sm-3 AttributeLabel", 0, true, "");
         /* Single line edit */
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 11,'',false,'',0)\"";
         context.WriteHtmlText( "<div id=\""+edtCroFecha_Internalname+"_dp_container\" class=\"dp_container\" style=\"white-space:nowrap;display:inline;\">") ;
         GxWebStd.gx_single_line_edit( context, edtCroFecha_Internalname, context.localUtil.Format(A378CroFecha, "99/99/99"), context.localUtil.Format( A378CroFecha, "99/99/99"), TempTags+" onchange=\""+"gx.date.valid_date(this, 8,'DMY',0,24,'spa',false,0);"+";gx.evt.onchange(this, event)\" "+" onblur=\""+"gx.date.valid_date(this, 8,'DMY',0,24,'spa',false,0);"+";gx.evt.onblur(this,11);\"", "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "", edtCroFecha_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtCroFecha_Enabled, 0, "text", "", 8, "chr", 1, "row", 8, 0, 0, 0, 1, -1, 0, true, "", "right", false, "", "HLP_TCronogramas.htm");
         GxWebStd.gx_bitmap( context, edtCroFecha_Internalname+"_dp_trigger", context.GetImagePath( "61b9b5d3-dff6-4d59-9b00-da61bc2cbe93", "", context.GetTheme( )), "", "", "", "", ((1==0)||(edtCroFecha_Enabled==0) ? 0 : 1), 0, "Date selector", "Date selector", 0, 1, 0, "", 0, "", 0, 0, 0, "", "", "cursor: pointer;", "", "", "", "", "", "", "", "", 1, false, false, "", "HLP_TCronogramas.htm");
         context.WriteHtmlTextNl( "</div>") ;
         /* Single line edit */
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 12,'',false,'',0)\"";
         GxWebStd.gx_single_line_edit( context, edtavCrodiasemanacorta_Internalname, StringUtil.RTrim( AV26CroDiaSemanaCorta), StringUtil.RTrim( context.localUtil.Format( AV26CroDiaSemanaCorta, "")), TempTags+" onchange=\""+""+";gx.evt.onchange(this, event)\" "+" onblur=\""+""+";gx.evt.onblur(this,12);\"", "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "", edtavCrodiasemanacorta_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtavCrodiasemanacorta_Enabled, 0, "text", "", 3, "chr", 1, "row", 3, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_TCronogramas.htm");
         GxWebStd.gx_div_end( context, "left", "top", "div");
         GxWebStd.gx_div_end( context, "left", "top", "div");
         GxWebStd.gx_div_end( context, "left", "top", "div");
         /* Div Control */
         GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "row", "left", "top", "", "", "div");
         GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "col-xs-12", "left", "top", "", "", "div");
         GxWebStd.gx_div_start( context, divTable5_Internalname, 1, 0, "px", 0, "px", "Table", "left", "top", "", "", "div");
         /* Div Control */
         GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "row", "left", "top", "", "", "div");
         GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "col-xs-3", "left", "top", "", "", "div");
         /* Text block */
         GxWebStd.gx_label_ctrl( context, lblTextblock5_Internalname, "Turno", "", "", lblTextblock5_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, (short)(0), "HLP_TCronogramas.htm");
         GxWebStd.gx_div_end( context, "left", "top", "div");
         GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "col-xs-9", "left", "top", "", "", "div");
         /* Single line edit */
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 16,'',false,'',0)\"";
         GxWebStd.gx_single_line_edit( context, edtavGhid_Internalname, StringUtil.RTrim( AV17GHId), StringUtil.RTrim( context.localUtil.Format( AV17GHId, "@!")), TempTags+" onchange=\""+"this.value=this.value.toUpperCase();"+";gx.evt.onchange(this, event)\" "+" onblur=\""+"this.value=this.value.toUpperCase();"+";gx.evt.onblur(this,16);\"", "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "", edtavGhid_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtavGhid_Enabled, 0, "text", "", 10, "chr", 1, "row", 10, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_TCronogramas.htm");
         /* Single line edit */
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 17,'',false,'',0)\"";
         GxWebStd.gx_single_line_edit( context, edtavGhdesc_Internalname, StringUtil.RTrim( AV43GHDesc), StringUtil.RTrim( context.localUtil.Format( AV43GHDesc, "")), TempTags+" onchange=\""+""+";gx.evt.onchange(this, event)\" "+" onblur=\""+""+";gx.evt.onblur(this,17);\"", "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "", edtavGhdesc_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtavGhdesc_Enabled, 0, "text", "", 20, "chr", 1, "row", 20, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_TCronogramas.htm");
         GxWebStd.gx_div_end( context, "left", "top", "div");
         GxWebStd.gx_div_end( context, "left", "top", "div");
         /* Div Control */
         GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "row", "left", "top", "", "", "div");
         GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "col-xs-3", "left", "top", "", "", "div");
         /* Text block */
         GxWebStd.gx_label_ctrl( context, lblTbjornada_Internalname, "Jornada", "", "", lblTbjornada_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", lblTbjornada_Visible, 1, 0, (short)(0), "HLP_TCronogramas.htm");
         GxWebStd.gx_div_end( context, "left", "top", "div");
         GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "col-xs-9", "left", "top", "", "", "div");
         /* Single line edit */
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 21,'',false,'',0)\"";
         GxWebStd.gx_single_line_edit( context, edtCroNroJorn_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A1104CroNroJorn), 1, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(A1104CroNroJorn), "9")), TempTags+" onchange=\""+"gx.num.valid_integer( this,'.');"+";gx.evt.onchange(this, event)\" "+" onblur=\""+"gx.num.valid_integer( this,'.');"+";gx.evt.onblur(this,21);\"", "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "", edtCroNroJorn_Jsonclick, 0, "Attribute", "", "", "", "", edtCroNroJorn_Visible, edtCroNroJorn_Enabled, 0, "text", "1", 1, "chr", 1, "row", 1, 0, 0, 0, 1, -1, 0, true, "", "right", false, "", "HLP_TCronogramas.htm");
         GxWebStd.gx_div_end( context, "left", "top", "div");
         GxWebStd.gx_div_end( context, "left", "top", "div");
         /* Div Control */
         GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "row", "left", "top", "", "", "div");
         GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "col-xs-3", "left", "top", "", "", "div");
         /* Text block */
         GxWebStd.gx_label_ctrl( context, lblTbfunc_Internalname, "Funcionario", "", "", lblTbfunc_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", lblTbfunc_Visible, 1, 0, (short)(0), "HLP_TCronogramas.htm");
         GxWebStd.gx_div_end( context, "left", "top", "div");
         GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "col-xs-9", "left", "top", "", "", "div");
         /* Single line edit */
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 25,'',false,'',0)\"";
         GxWebStd.gx_single_line_edit( context, edtavCrofunid_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV9CroFunId), 9, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV9CroFunId), "ZZZZZZZZ9")), TempTags+" onchange=\""+"gx.num.valid_integer( this,'.');"+";gx.evt.onchange(this, event)\" "+" onblur=\""+"gx.num.valid_integer( this,'.');"+";gx.evt.onblur(this,25);\"", "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "", edtavCrofunid_Jsonclick, 0, "Attribute", "", "", "", "", edtavCrofunid_Visible, edtavCrofunid_Enabled, 0, "text", "1", 9, "chr", 1, "row", 9, 0, 0, 0, 1, -1, 0, true, "", "right", false, "", "HLP_TCronogramas.htm");
         /* Single line edit */
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 26,'',false,'',0)\"";
         GxWebStd.gx_single_line_edit( context, edtavCrofunapenom_Internalname, StringUtil.RTrim( AV27CroFunApeNom), StringUtil.RTrim( context.localUtil.Format( AV27CroFunApeNom, "")), TempTags+" onchange=\""+""+";gx.evt.onchange(this, event)\" "+" onblur=\""+""+";gx.evt.onblur(this,26);\"", "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "", edtavCrofunapenom_Jsonclick, 0, "Attribute", "", "", "", "", edtavCrofunapenom_Visible, edtavCrofunapenom_Enabled, 0, "text", "", 35, "chr", 1, "row", 35, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_TCronogramas.htm");
         GxWebStd.gx_div_end( context, "left", "top", "div");
         GxWebStd.gx_div_end( context, "left", "top", "div");
         GxWebStd.gx_div_end( context, "left", "top", "div");
         GxWebStd.gx_div_end( context, "left", "top", "div");
         GxWebStd.gx_div_end( context, "left", "top", "div");
         /* Div Control */
         GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "row", "left", "top", "", "", "div");
         GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "col-xs-12", "left", "top", "", "", "div");
         GxWebStd.gx_div_start( context, divTable3_Internalname, 1, 0, "px", 0, "px", "Table", "left", "top", "", "", "div");
         /* Div Control */
         GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "row", "left", "top", "", "", "div");
         GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "col-xs-3", "left", "top", "", "", "div");
         /* Text block */
         GxWebStd.gx_label_ctrl( context, lblTextblock11_Internalname, "Horario", "", "", lblTextblock11_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, (short)(0), "HLP_TCronogramas.htm");
         GxWebStd.gx_div_end( context, "left", "top", "div");
         GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "col-xs-9", "left", "top", "", "", "div");
         /* Text block */
         GxWebStd.gx_label_ctrl( context, lblTbtipocrono_Internalname, lblTbtipocrono_Caption, "", "", lblTbtipocrono_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, (short)(0), "HLP_TCronogramas.htm");
         /* Single line edit */
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 33,'',false,'',0)\"";
         GxWebStd.gx_single_line_edit( context, edtavHmid_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV18HMId), 4, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV18HMId), "ZZZZ")), TempTags+" onchange=\""+"gx.num.valid_integer( this,'.');"+";gx.evt.onchange(this, event)\" "+" onblur=\""+"gx.num.valid_integer( this,'.');"+";gx.evt.onblur(this,33);\"", "'"+""+"'"+",false,"+"'"+"EVHMID.CONTROLVALUECHANGED."+"'", "", "", "", "", edtavHmid_Jsonclick, 0, "Attribute", "background-color:"+context.BuildHTMLColor( edtavHmid_Backcolor)+";", "", "", "", 1, edtavHmid_Enabled, 0, "text", "1", 4, "chr", 1, "row", 4, 0, 0, 0, 1, -1, 0, true, "", "right", false, "", "HLP_TCronogramas.htm");
         /* Static images/pictures */
         ClassString = "gx-prompt Image";
         StyleString = "";
         sImgUrl = (string)(context.GetImagePath( "prompt.gif", "", context.GetTheme( )));
         GxWebStd.gx_bitmap( context, imgprompt_Hmid_Internalname, sImgUrl, imgprompt_Hmid_Link, "", "", context.GetTheme( ), imgprompt_Hmid_Visible, 1, "", "", 0, 0, 0, "", 0, "", 0, 0, 0, "", "", StyleString, ClassString, "", "", "", "", "", "", "", "", "", 1, false, false, "", "HLP_TCronogramas.htm");
         /* Single line edit */
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 35,'',false,'',0)\"";
         GxWebStd.gx_single_line_edit( context, edtavHmdesc_Internalname, StringUtil.RTrim( AV44HMDesc), StringUtil.RTrim( context.localUtil.Format( AV44HMDesc, "")), TempTags+" onchange=\""+""+";gx.evt.onchange(this, event)\" "+" onblur=\""+""+";gx.evt.onblur(this,35);\"", "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "", edtavHmdesc_Jsonclick, 0, "Attribute", "background-color:"+context.BuildHTMLColor( edtavHmdesc_Backcolor)+";", "", "", "", 1, edtavHmdesc_Enabled, 0, "text", "", 20, "chr", 1, "row", 20, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_TCronogramas.htm");
         GxWebStd.gx_div_end( context, "left", "top", "div");
         GxWebStd.gx_div_end( context, "left", "top", "div");
         /* Div Control */
         GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "row", "left", "top", "", "", "div");
         GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "col-xs-3", "left", "top", "", "", "div");
         GxWebStd.gx_div_end( context, "left", "top", "div");
         GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "col-xs-9", "left", "top", "", "", "div");
         /* Text block */
         GxWebStd.gx_label_ctrl( context, lblTbhdiashab_Internalname, lblTbhdiashab_Caption, "", "", lblTbhdiashab_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", lblTbhdiashab_Visible, 1, 0, (short)(0), "HLP_TCronogramas.htm");
         /* Single line edit */
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 39,'',false,'',0)\"";
         GxWebStd.gx_single_line_edit( context, edtavHmidc_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV47HMIdC), 4, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV47HMIdC), "ZZZZ")), TempTags+" onchange=\""+"gx.num.valid_integer( this,'.');"+";gx.evt.onchange(this, event)\" "+" onblur=\""+"gx.num.valid_integer( this,'.');"+";gx.evt.onblur(this,39);\"", "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "", edtavHmidc_Jsonclick, 0, "Attribute", "", "", "", "", edtavHmidc_Visible, edtavHmidc_Enabled, 0, "text", "1", 4, "chr", 1, "row", 4, 0, 0, 0, 1, -1, 0, true, "", "right", false, "", "HLP_TCronogramas.htm");
         /* Single line edit */
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 40,'',false,'',0)\"";
         GxWebStd.gx_single_line_edit( context, edtavHmdescc_Internalname, StringUtil.RTrim( AV45HMDescC), StringUtil.RTrim( context.localUtil.Format( AV45HMDescC, "")), TempTags+" onchange=\""+""+";gx.evt.onchange(this, event)\" "+" onblur=\""+""+";gx.evt.onblur(this,40);\"", "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "", edtavHmdescc_Jsonclick, 0, "Attribute", "", "", "", "", edtavHmdescc_Visible, edtavHmdescc_Enabled, 0, "text", "", 20, "chr", 1, "row", 20, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_TCronogramas.htm");
         GxWebStd.gx_div_end( context, "left", "top", "div");
         GxWebStd.gx_div_end( context, "left", "top", "div");
         GxWebStd.gx_div_end( context, "left", "top", "div");
         GxWebStd.gx_div_end( context, "left", "top", "div");
         GxWebStd.gx_div_end( context, "left", "top", "div");
         /* Div Control */
         GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "row", "left", "top", "", "", "div");
         GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "col-xs-12", "left", "top", "", "", "div");
         GxWebStd.gx_div_start( context, divTable6_Internalname, 1, 0, "px", 0, "px", "Table", "left", "top", "", "", "div");
         /* Div Control */
         GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "row", "left", "top", "", "", "div");
         GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "col-xs-2", "left", "top", "", "", "div");
         /* Text block */
         GxWebStd.gx_label_ctrl( context, lblTextblock16_Internalname, "Entrada 1", "", "", lblTextblock16_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, (short)(0), "HLP_TCronogramas.htm");
         GxWebStd.gx_div_end( context, "left", "top", "div");
         GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "col-xs-2", "left", "top", "", "", "div");
         /* Text block */
         GxWebStd.gx_label_ctrl( context, lblTextblock19_Internalname, "Salida 1", "", "", lblTextblock19_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, (short)(0), "HLP_TCronogramas.htm");
         GxWebStd.gx_div_end( context, "left", "top", "div");
         GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "col-xs-2", "left", "top", "", "", "div");
         /* Text block */
         GxWebStd.gx_label_ctrl( context, lblTbent2_Internalname, "Entrada 2", "", "", lblTbent2_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", lblTbent2_Visible, 1, 0, (short)(0), "HLP_TCronogramas.htm");
         GxWebStd.gx_div_end( context, "left", "top", "div");
         GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "col-xs-2", "left", "top", "", "", "div");
         /* Text block */
         GxWebStd.gx_label_ctrl( context, lblTbsal2_Internalname, "Salida 2", "", "", lblTbsal2_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", lblTbsal2_Visible, 1, 0, (short)(0), "HLP_TCronogramas.htm");
         GxWebStd.gx_div_end( context, "left", "top", "div");
         GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "col-xs-2", "left", "top", "", "", "div");
         /* Text block */
         GxWebStd.gx_label_ctrl( context, lblTextblock20_Internalname, "Hs. extras", "", "", lblTextblock20_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, (short)(0), "HLP_TCronogramas.htm");
         GxWebStd.gx_div_end( context, "left", "top", "div");
         GxWebStd.gx_div_end( context, "left", "top", "div");
         /* Div Control */
         GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "row", "left", "top", "", "", "div");
         wb_hora( edtavCrohing1_Internalname, AV11CroHIng1, edtavCrohing1_Jsonclick, edtavCrohing1_Backcolor, 1, edtavCrohing1_Enabled, 49) ;
         wb_hora( edtavCrohsal1_Internalname, AV13CroHSal1, edtavCrohsal1_Jsonclick, edtavCrohsal1_Backcolor, 1, edtavCrohsal1_Enabled, 50) ;
         wb_hora( edtavCrohing2_Internalname, AV12CroHIng2, edtavCrohing2_Jsonclick, edtavCrohing2_Backcolor, edtavCrohing2_Visible, edtavCrohing2_Enabled, 51) ;
         wb_hora( edtavCrohsal2_Internalname, AV14CroHSal2, edtavCrohsal2_Jsonclick, edtavCrohsal2_Backcolor, edtavCrohsal2_Visible, edtavCrohsal2_Enabled, 52) ;
         wb_hora( edtavCrohsextras_Internalname, AV15CroHsExtras, edtavCrohsextras_Jsonclick, edtavCrohsextras_Backcolor, 1, edtavCrohsextras_Enabled, 53) ;
         GxWebStd.gx_div_end( context, "left", "top", "div");
         /* Div Control */
         GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "row", "left", "top", "", "", "div");
         wb_hora( edtavCrohing1c_Internalname, AV29CroHIng1C, edtavCrohing1c_Jsonclick, (int)(0xFFFFFF), edtavCrohing1c_Visible, edtavCrohing1c_Enabled, 55) ;
         wb_hora( edtavCrohsal1c_Internalname, AV33CroHSal1C, edtavCrohsal1c_Jsonclick, (int)(0xFFFFFF), edtavCrohsal1c_Visible, edtavCrohsal1c_Enabled, 56) ;
         wb_hora( edtavCrohing2c_Internalname, AV31CroHIng2C, edtavCrohing2c_Jsonclick, (int)(0xFFFFFF), edtavCrohing2c_Visible, edtavCrohing2c_Enabled, 57) ;
         wb_hora( edtavCrohsal2c_Internalname, AV35CroHSal2C, edtavCrohsal2c_Jsonclick, (int)(0xFFFFFF), edtavCrohsal2c_Visible, edtavCrohsal2c_Enabled, 58) ;
         wb_hora( edtavCrohsextrasc_Internalname, AV37CroHsExtrasC, edtavCrohsextrasc_Jsonclick, (int)(0xFFFFFF), edtavCrohsextrasc_Visible, edtavCrohsextrasc_Enabled, 59) ;
         GxWebStd.gx_div_end( context, "left", "top", "div");
         GxWebStd.gx_div_end( context, "left", "top", "div");
         GxWebStd.gx_div_end( context, "left", "top", "div");
         GxWebStd.gx_div_end( context, "left", "top", "div");
         /* Div Control */
         GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "row", "left", "top", "", "", "div");
         GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "col-xs-12", "left", "top", "", "", "div");
         GxWebStd.gx_div_start( context, divTable4_Internalname, 1, 0, "px", 0, "px", "Table", "left", "top", "", "", "div");
         /* Div Control */
         GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "row", "left", "top", "", "", "div");
         GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "col-xs-3", "left", "top", "", "", "div");
         /* Text block */
         GxWebStd.gx_label_ctrl( context, lblTb_observaciones_Internalname, "Observaciones", "", "", lblTb_observaciones_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", lblTb_observaciones_Visible, 1, 0, (short)(0), "HLP_TCronogramas.htm");
         GxWebStd.gx_div_end( context, "left", "top", "div");
         GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "col-xs-9", "left", "top", "", "", "div");
         /* Single line edit */
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 64,'',false,'',0)\"";
         GxWebStd.gx_single_line_edit( context, edtavTipoobscod_Internalname, StringUtil.RTrim( AV76TipoObsCod), StringUtil.RTrim( context.localUtil.Format( AV76TipoObsCod, "")), TempTags+" onchange=\""+""+";gx.evt.onchange(this, event)\" "+" onblur=\""+""+";gx.evt.onblur(this,64);\"", "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "", edtavTipoobscod_Jsonclick, 0, "Attribute", "", "", "", "", edtavTipoobscod_Visible, edtavTipoobscod_Enabled, 0, "text", "", 3, "chr", 1, "row", 3, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_TCronogramas.htm");
         /* Static images/pictures */
         ClassString = "Image";
         StyleString = "";
         sImgUrl = (string)(context.GetImagePath( "seltipoobs.gif", "", context.GetTheme( )));
         GxWebStd.gx_bitmap( context, imgImgseltipoobs_Internalname, sImgUrl, "", "", "", context.GetTheme( ), imgImgseltipoobs_Visible, 1, "", "Tipo de observación", 0, 0, 0, "px", 0, "px", 0, 0, 5, imgImgseltipoobs_Jsonclick, "'"+""+"'"+",false,"+"'"+"E\\'SELTIPOOBSERVACION\\'."+"'", StyleString, ClassString, "", "", "", "", ""+TempTags, "", "", "", "", 1, false, false, "", "HLP_TCronogramas.htm");
         /* Single line edit */
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 66,'',false,'',0)\"";
         GxWebStd.gx_single_line_edit( context, edtavCroobservaciones_Internalname, StringUtil.RTrim( AV72CroObservaciones), StringUtil.RTrim( context.localUtil.Format( AV72CroObservaciones, "")), TempTags+" onchange=\""+""+";gx.evt.onchange(this, event)\" "+" onblur=\""+""+";gx.evt.onblur(this,66);\"", "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "", edtavCroobservaciones_Jsonclick, 0, "Attribute", "", "", "", "", edtavCroobservaciones_Visible, edtavCroobservaciones_Enabled, 0, "text", "", 80, "chr", 1, "row", 200, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_TCronogramas.htm");
         GxWebStd.gx_div_end( context, "left", "top", "div");
         GxWebStd.gx_div_end( context, "left", "top", "div");
         /* Div Control */
         GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "row", "left", "top", "", "", "div");
         GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "col-xs-3", "left", "top", "", "", "div");
         /* Text block */
         GxWebStd.gx_label_ctrl( context, lblTbccostos_Internalname, "Centro de costo", "", "", lblTbccostos_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", lblTbccostos_Visible, 1, 0, (short)(0), "HLP_TCronogramas.htm");
         GxWebStd.gx_div_end( context, "left", "top", "div");
         GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "col-xs-9", "left", "top", "", "", "div");
         /* Single line edit */
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 70,'',false,'',0)\"";
         GxWebStd.gx_single_line_edit( context, edtavCroccid_Internalname, StringUtil.RTrim( AV24CroCCId), StringUtil.RTrim( context.localUtil.Format( AV24CroCCId, "")), TempTags+" onchange=\""+""+";gx.evt.onchange(this, event)\" "+" onblur=\""+""+";gx.evt.onblur(this,70);\"", "'"+""+"'"+",false,"+"'"+"EVCROCCID.CONTROLVALUECHANGED."+"'", "", "", "", "", edtavCroccid_Jsonclick, 0, "Attribute", "background-color:"+context.BuildHTMLColor( edtavCroccid_Backcolor)+";", "", "", "", edtavCroccid_Visible, edtavCroccid_Enabled, 0, "text", "", 12, "chr", 1, "row", 12, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_TCronogramas.htm");
         /* Static images/pictures */
         ClassString = "gx-prompt Image";
         StyleString = "";
         sImgUrl = (string)(context.GetImagePath( "prompt.gif", "", context.GetTheme( )));
         GxWebStd.gx_bitmap( context, imgprompt_Croccid_Internalname, sImgUrl, imgprompt_Croccid_Link, "", "", context.GetTheme( ), ((edtavCroccid_Visible==0) ? 0 : imgprompt_Croccid_Visible), 1, "", "", 0, 0, 0, "", 0, "", 0, 0, 0, "", "", StyleString, ClassString, "", "", "", "", "", "", "", "", "", 1, false, false, "", "HLP_TCronogramas.htm");
         /* Single line edit */
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 72,'',false,'',0)\"";
         GxWebStd.gx_single_line_edit( context, edtavCroccdesc_Internalname, StringUtil.RTrim( AV23CroCCDesc), StringUtil.RTrim( context.localUtil.Format( AV23CroCCDesc, "")), TempTags+" onchange=\""+""+";gx.evt.onchange(this, event)\" "+" onblur=\""+""+";gx.evt.onblur(this,72);\"", "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "", edtavCroccdesc_Jsonclick, 0, "Attribute", "background-color:"+context.BuildHTMLColor( edtavCroccdesc_Backcolor)+";", "", "", "", edtavCroccdesc_Visible, edtavCroccdesc_Enabled, 0, "text", "", 20, "chr", 1, "row", 20, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_TCronogramas.htm");
         /* Single line edit */
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 73,'',false,'',0)\"";
         GxWebStd.gx_single_line_edit( context, edtavCroccidc_Internalname, StringUtil.RTrim( AV25CroCCIdC), StringUtil.RTrim( context.localUtil.Format( AV25CroCCIdC, "")), TempTags+" onchange=\""+""+";gx.evt.onchange(this, event)\" "+" onblur=\""+""+";gx.evt.onblur(this,73);\"", "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "", edtavCroccidc_Jsonclick, 0, "Attribute", "", "", "", "", edtavCroccid_Visible, edtavCroccidc_Enabled, 0, "text", "", 12, "chr", 1, "row", 12, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_TCronogramas.htm");
         /* Active images/pictures */
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 74,'',false,'',0)\"";
         ClassString = "BtnDefault";
         StyleString = "";
         GxWebStd.gx_button_ctrl( context, bttBtnrestc_Internalname, "", "Restablecer", bttBtnrestc_Jsonclick, 5, "Restablecer los valores del turno", "", StyleString, ClassString, bttBtnrestc_Visible, 1, "standard", "'"+""+"'"+",false,"+"'"+"E\\'RESTABLECERC\\'."+"'", TempTags, "", context.GetButtonType( ), "HLP_TCronogramas.htm");
         GxWebStd.gx_div_end( context, "left", "top", "div");
         GxWebStd.gx_div_end( context, "left", "top", "div");
         GxWebStd.gx_div_end( context, "left", "top", "div");
         GxWebStd.gx_div_end( context, "left", "top", "div");
         GxWebStd.gx_div_end( context, "left", "top", "div");
         /* Div Control */
         GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "row", "left", "top", "", "", "div");
         GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "col-xs-12", "left", "top", "", "", "div");
         GxWebStd.gx_div_start( context, divTable2_Internalname, 1, 0, "px", 0, "px", "Table", "left", "top", "", "", "div");
         GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "row", "left", "top", "", "", "div");
         GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "col-xs-12", "left", "top", "", "", "div");
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 79,'',false,'',0)\"";
         ClassString = "BtnDefault";
         StyleString = "";
         GxWebStd.gx_button_ctrl( context, bttButton3_Internalname, "", "Borrar", bttButton3_Jsonclick, 5, "Borrar el horario", "", StyleString, ClassString, bttButton3_Visible, 1, "standard", "'"+""+"'"+",false,"+"'"+"E\\'BORRAR\\'."+"'", TempTags, "", context.GetButtonType( ), "HLP_TCronogramas.htm");
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 80,'',false,'',0)\"";
         ClassString = "BtnEnter";
         StyleString = "";
         GxWebStd.gx_button_ctrl( context, bttBtn_enter_Internalname, "", "Confirmar", bttBtn_enter_Jsonclick, 5, "Confirmar", "", StyleString, ClassString, bttBtn_enter_Visible, bttBtn_enter_Enabled, "standard", "'"+""+"'"+",false,"+"'"+"EENTER."+"'", TempTags, "", context.GetButtonType( ), "HLP_TCronogramas.htm");
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 81,'',false,'',0)\"";
         ClassString = "BtnDefault";
         StyleString = "";
         GxWebStd.gx_button_ctrl( context, bttButton2_Internalname, "", "Cancelar", bttButton2_Jsonclick, 1, "Cancelar", "", StyleString, ClassString, bttButton2_Visible, 1, "standard", "'"+""+"'"+",false,"+"'"+"ECANCEL."+"'", TempTags, "", context.GetButtonType( ), "HLP_TCronogramas.htm");
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 82,'',false,'',0)\"";
         ClassString = "BtnHelp";
         StyleString = "";
         GxWebStd.gx_button_ctrl( context, bttButton1_Internalname, "", "Ayuda", bttButton1_Jsonclick, 3, "Ayuda", "", StyleString, ClassString, bttButton1_Visible, 1, "standard", "'"+""+"'"+",false,"+"'"+"EHELP."+"'", TempTags, "", context.GetButtonType( ), "HLP_TCronogramas.htm");
         GxWebStd.gx_div_end( context, "left", "top", "div");
         GxWebStd.gx_div_end( context, "left", "top", "div");
         GxWebStd.gx_div_end( context, "left", "top", "div");
         GxWebStd.gx_div_end( context, "left", "top", "div");
         GxWebStd.gx_div_end( context, "left", "top", "div");
         GxWebStd.gx_div_end( context, "left", "top", "div");
         GxWebStd.gx_div_end( context, "left", "top", "div");
         GxWebStd.gx_div_end( context, "left", "top", "div");
      }

      /// <summary>
      /// One time cell of TABLE6 ("ZZ.ZZ", 5 positions, two decimals).
      /// </summary>
      protected void wb_hora( string sCtrlName ,
                              decimal nValue ,
                              string sJsonclick ,
                              int nBackcolor ,
                              int nVisible ,
                              int nEnabled ,
                              int nCtrlId )
      {
         GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "col-xs-2", "left", "top", "", "", "div");
         /* Single line edit */
         TempTags = "  onfocus=\"gx.evt.onfocus(this, "+StringUtil.Trim( StringUtil.Str( (decimal)(nCtrlId), 3, 0))+",'',false,'',0)\"";
         GxWebStd.gx_single_line_edit( context, sCtrlName, StringUtil.LTrim( StringUtil.NToC( nValue, 5, 2, ",", "")), StringUtil.LTrim( context.localUtil.Format( nValue, "Z9.99")), TempTags+" onchange=\""+"gx.num.valid_decimal( this, '.',',','2');"+";gx.evt.onchange(this, event)\" "+" onblur=\""+"gx.num.valid_decimal( this, '.',',','2');"+";gx.evt.onblur(this,"+StringUtil.Trim( StringUtil.Str( (decimal)(nCtrlId), 3, 0))+");\"", "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "", sJsonclick, 0, "Attribute", "background-color:"+context.BuildHTMLColor( nBackcolor)+";", "", "", "", nVisible, nEnabled, 0, "text", "", 5, "chr", 1, "row", 5, 0, 0, 0, 1, -1, 0, true, "", "right", false, "", "HLP_TCronogramas.htm");
         GxWebStd.gx_div_end( context, "left", "top", "div");
      }

      /// <summary>
      /// 'RESTABLECERC': puts the shift's reference schedule, times and cost centre back in the
      /// editable fields and takes their highlighting off.
      /// </summary>
      protected void E110X93( )
      {
         /* 'RESTABLECERC' Routine */
         returnInSub = false;
         AV18HMId = AV47HMIdC;
         AssignAttri("", false, "AV18HMId", StringUtil.LTrimStr( (decimal)(AV18HMId), 4, 0));
         AV46HMIdAnt = AV18HMId;
         AssignAttri("", false, "AV46HMIdAnt", StringUtil.LTrimStr( (decimal)(AV46HMIdAnt), 4, 0));
         AV11CroHIng1 = AV29CroHIng1C;
         AssignAttri("", false, "AV11CroHIng1", StringUtil.LTrimStr( AV11CroHIng1, 5, 2));
         AV13CroHSal1 = AV33CroHSal1C;
         AssignAttri("", false, "AV13CroHSal1", StringUtil.LTrimStr( AV13CroHSal1, 5, 2));
         AV12CroHIng2 = AV31CroHIng2C;
         AssignAttri("", false, "AV12CroHIng2", StringUtil.LTrimStr( AV12CroHIng2, 5, 2));
         AV14CroHSal2 = AV35CroHSal2C;
         AssignAttri("", false, "AV14CroHSal2", StringUtil.LTrimStr( AV14CroHSal2, 5, 2));
         AV15CroHsExtras = AV37CroHsExtrasC;
         AssignAttri("", false, "AV15CroHsExtras", StringUtil.LTrimStr( AV15CroHsExtras, 5, 2));
         AV24CroCCId = AV25CroCCIdC;
         AssignAttri("", false, "AV24CroCCId", AV24CroCCId);
         /* Execute user subroutine: 'HANDLEACTUALIZARFECHAJORNADA' */
         S112 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// 'BORRAR': empties the schedule, its times, the observation and the cost centre.
      /// </summary>
      protected void E120X93( )
      {
         /* 'BORRAR' Routine */
         returnInSub = false;
         AV18HMId = 0;
         AssignAttri("", false, "AV18HMId", StringUtil.LTrimStr( (decimal)(AV18HMId), 4, 0));
         AV44HMDesc = "";
         AssignAttri("", false, "AV44HMDesc", AV44HMDesc);
         AV11CroHIng1 = 0;
         AssignAttri("", false, "AV11CroHIng1", StringUtil.LTrimStr( AV11CroHIng1, 5, 2));
         AV13CroHSal1 = 0;
         AssignAttri("", false, "AV13CroHSal1", StringUtil.LTrimStr( AV13CroHSal1, 5, 2));
         AV12CroHIng2 = 0;
         AssignAttri("", false, "AV12CroHIng2", StringUtil.LTrimStr( AV12CroHIng2, 5, 2));
         AV14CroHSal2 = 0;
         AssignAttri("", false, "AV14CroHSal2", StringUtil.LTrimStr( AV14CroHSal2, 5, 2));
         AV15CroHsExtras = 0;
         AssignAttri("", false, "AV15CroHsExtras", StringUtil.LTrimStr( AV15CroHsExtras, 5, 2));
         AV72CroObservaciones = "";
         AssignAttri("", false, "AV72CroObservaciones", AV72CroObservaciones);
         AV76TipoObsCod = "";
         AssignAttri("", false, "AV76TipoObsCod", AV76TipoObsCod);
         AV24CroCCId = "";
         AssignAttri("", false, "AV24CroCCId", AV24CroCCId);
         AV23CroCCDesc = "";
         AssignAttri("", false, "AV23CroCCDesc", AV23CroCCDesc);
      }

      public void Refresh( )
      {
         send_integrity_footer_hashes( ) ;
         dynload_actions( ) ;
      }

      public void Valid_Cronrojorn( )
      {
         dynload_actions( ) ;
         /* End function Valid_Cronrojorn */
      }

      public void Validv_Crofunid( )
      {
         dynload_actions( ) ;
         /* End function Validv_Crofunid */
      }

      public void Validv_Hmid( )
      {
         dynload_actions( ) ;
         /* End function Validv_Hmid */
      }

      public void Validv_Hmidc( )
      {
         dynload_actions( ) ;
         /* End function Validv_Hmidc */
      }

      public void Validv_Crohing1( )
      {
         dynload_actions( ) ;
         /* End function Validv_Crohing1 */
      }

      public void Validv_Crohsal1( )
      {
         dynload_actions( ) ;
         /* End function Validv_Crohsal1 */
      }

      public void Validv_Crohing2( )
      {
         dynload_actions( ) ;
         /* End function Validv_Crohing2 */
      }

      public void Validv_Crohsal2( )
      {
         dynload_actions( ) ;
         /* End function Validv_Crohsal2 */
      }

      public void Validv_Crohsextras( )
      {
         dynload_actions( ) ;
         /* End function Validv_Crohsextras */
      }

      public void Validv_Tipoobscod( )
      {
         dynload_actions( ) ;
         /* End function Validv_Tipoobscod */
      }

      public void Validv_Croobservaciones( )
      {
         dynload_actions( ) ;
         /* End function Validv_Croobservaciones */
      }

      public void Validv_Croccid( )
      {
         dynload_actions( ) ;
         /* End function Validv_Croccid */
      }

      public void Validv_Croccdesc( )
      {
         dynload_actions( ) ;
         /* End function Validv_Croccdesc */
      }

   }
}
