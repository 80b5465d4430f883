using System;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs {
   // The layout of the page resulevalext_u (037) that none of its files holds: the body between
   // WB190's opening divs and wb_table1_6_192e (header, evaluee, the competencies grid, the texts,
   // the global grade, the nomination, the embedded components and the buttons), and the rows of
   // the scales grid nested in each competency.
   public partial class resulevalext_u : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      protected void wb_table1_6_192( bool wbgen )
      {
         if ( wbgen )
         {
            /* Table start */
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTable3_Internalname, tblTable3_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            /* Div Control */
            GxWebStd.gx_div_start( context, divTable16_Internalname, 1, 0, "px", 0, "px", "Table", "left", "top", "", "", "div");
            /* Div Control */
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "row", "left", "top", "", "", "div");
            /* Div Control */
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "col-xs-12", "left", "top", "", "", "div");
            GxWebStd.gx_group_start( context, grpGroup1_Internalname, "Formulario de evaluación extendido", 1, 0, "px", 0, "px", "Group", "", "HLP_ResulEvalExt_U.htm");
            /* Div Control */
            GxWebStd.gx_div_start( context, divGroup1table_Internalname, 1, 0, "px", 0, "px", "Table", "left", "top", "", "", "div");
            /* Div Control */
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "row", "left", "top", "", "", "div");
            /* Div Control */
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "col-xs-12", "right", "top", "", "", "div");
            /* Static images/pictures */
            ClassString = "Image";
            StyleString = "";
            sImgUrl = "";
            GxWebStd.gx_bitmap( context, imgImgmodificar_Internalname, sImgUrl, imgImgmodificar_Link, "", "", context.GetTheme( ), imgImgmodificar_Visible, imgImgmodificar_Enabled, "Modificar", "Modificar", 0, 0, 0, "px", 0, "px", 0, 0, 0, "", "", StyleString, ClassString, "", "", "", "", "", "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_ResulEvalExt_U.htm");
            GxWebStd.gx_bitmap( context, imgImgresumido_Internalname, sImgUrl, imgImgresumido_Link, "", "", context.GetTheme( ), imgImgresumido_Visible, 1, "Resumido", "Formulario resumido", 0, 0, 0, "px", 0, "px", 0, 0, 0, "", "", StyleString, ClassString, "", "", "", "", "", "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_ResulEvalExt_U.htm");
            GxWebStd.gx_div_end( context, "right", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            /* Div Control */
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "row", "left", "top", "", "", "div");
            /* Div Control */
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "col-xs-12", "left", "top", "", "", "div");
            /* Div Control */
            GxWebStd.gx_div_start( context, divTable1_Internalname, 1, 0, "px", 0, "px", "Table", "left", "top", "", "", "div");
            /* Div Control */
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "row", "left", "top", "", "", "div");
            /* Div Control */
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "col-xs-12 col-sm-2", "left", "top", "", "", "div");
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblTextblockevnom_Internalname, "Evaluación", "", "", lblTextblockevnom_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_ResulEvalExt_U.htm");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            /* Div Control */
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "col-xs-12 col-sm-10", "left", "top", "", "", "div");
            /* Single line edit */
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 16,'',false,'',0)\"";
            GxWebStd.gx_single_line_edit( context, edtavEvnom_Internalname, StringUtil.RTrim( AV18EvNom), StringUtil.RTrim( context.localUtil.Format( AV18EvNom, "")), TempTags+" onchange=\""+""+";gx.evt.onchange(this, event)\" "+" onblur=\""+""+";gx.evt.onblur(this,16);\"", "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "", edtavEvnom_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtavEvnom_Enabled, 0, "text", "", 60, "chr", 1, "row", 60, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_ResulEvalExt_U.htm");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            /* Div Control */
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "row", "left", "top", "", "", "div");
            /* Div Control */
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "col-xs-12 col-sm-2", "left", "top", "", "", "div");
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblTextblockevnom2_Internalname, "Descripción", "", "", lblTextblockevnom2_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_ResulEvalExt_U.htm");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            /* Div Control */
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "col-xs-12 col-sm-10", "left", "top", "", "", "div");
            /* Multiple line edit */
            ClassString = "Attribute";
            StyleString = "";
            GxWebStd.gx_html_textarea( context, edtavEvdesc_Internalname, AV10EvDesc, "", "", 0, 1, edtavEvdesc_Enabled, 0, 80, "chr", 3, "row", StyleString, ClassString, "", "", "500", -1, 0, "", "", -1, true, "", "'"+""+"'"+",false,"+"'"+""+"'", 0, "HLP_ResulEvalExt_U.htm");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            /* Div Control */
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "row", "left", "top", "", "", "div");
            /* Div Control */
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "col-xs-12 col-sm-2", "left", "top", "", "", "div");
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblTextblockevfecini9_Internalname, "Período evaluado", "", "", lblTextblockevfecini9_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_ResulEvalExt_U.htm");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            /* Div Control */
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "col-xs-12 col-sm-10", "left", "top", "", "", "div");
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblTextblockevfecfin2_Internalname, "desde", "", "", lblTextblockevfecfin2_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_ResulEvalExt_U.htm");
            /* Single line edit */
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 27,'',false,'',0)\"";
            GxWebStd.gx_single_line_edit( context, edtavEvfecini_Internalname, context.localUtil.Format(AV13EvFecIni, "99/99/99"), context.localUtil.Format( AV13EvFecIni, "99/99/99"), TempTags+" onchange=\""+"gx.date.valid_date(this, 8,'DMY',0,24,'spa',false,0);"+";gx.evt.onchange(this, event)\" "+" onblur=\""+"gx.date.valid_date(this, 8,'DMY',0,24,'spa',false,0);"+";gx.evt.onblur(this,27);\"", "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "", edtavEvfecini_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtavEvfecini_Enabled, 0, "text", "", 8, "chr", 1, "row", 8, 0, 0, 0, 1, -1, 0, true, "", "right", false, "", "HLP_ResulEvalExt_U.htm");
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblTextblockevfecfin_Internalname, "hasta", "", "", lblTextblockevfecfin_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_ResulEvalExt_U.htm");
            /* Single line edit */
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 31,'',false,'',0)\"";
            GxWebStd.gx_single_line_edit( context, edtavEvfecfin_Internalname, context.localUtil.Format(AV12EvFecFin, "99/99/99"), context.localUtil.Format( AV12EvFecFin, "99/99/99"), TempTags+" onchange=\""+"gx.date.valid_date(this, 8,'DMY',0,24,'spa',false,0);"+";gx.evt.onchange(this, event)\" "+" onblur=\""+"gx.date.valid_date(this, 8,'DMY',0,24,'spa',false,0);"+";gx.evt.onblur(this,31);\"", "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "", edtavEvfecfin_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtavEvfecfin_Enabled, 0, "text", "", 8, "chr", 1, "row", 8, 0, 0, 0, 1, -1, 0, true, "", "right", false, "", "HLP_ResulEvalExt_U.htm");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            /* Div Control */
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "row", "left", "top", "", "", "div");
            /* Div Control */
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "col-xs-12 col-sm-2", "left", "top", "", "", "div");
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblTextblockevingini2_Internalname, "Ingreso de resultados", "", "", lblTextblockevingini2_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_ResulEvalExt_U.htm");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            /* Div Control */
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "col-xs-12 col-sm-10", "left", "top", "", "", "div");
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblTextblockevfecfin3_Internalname, "desde", "", "", lblTextblockevfecfin3_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_ResulEvalExt_U.htm");
            /* Single line edit */
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 38,'',false,'',0)\"";
            GxWebStd.gx_single_line_edit( context, edtavEvingini_Internalname, context.localUtil.Format(AV16EvIngIni, "99/99/99"), context.localUtil.Format( AV16EvIngIni, "99/99/99"), TempTags+" onchange=\""+"gx.date.valid_date(this, 8,'DMY',0,24,'spa',false,0);"+";gx.evt.onchange(this, event)\" "+" onblur=\""+"gx.date.valid_date(this, 8,'DMY',0,24,'spa',false,0);"+";gx.evt.onblur(this,38);\"", "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "", edtavEvingini_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtavEvingini_Enabled, 0, "text", "", 8, "chr", 1, "row", 8, 0, 0, 0, 1, -1, 0, true, "", "right", false, "", "HLP_ResulEvalExt_U.htm");
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblTextblockevfecfin4_Internalname, "hasta", "", "", lblTextblockevfecfin4_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_ResulEvalExt_U.htm");
            /* Single line edit */
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 42,'',false,'',0)\"";
            GxWebStd.gx_single_line_edit( context, edtavEvingfin_Internalname, context.localUtil.Format(AV15EvIngFin, "99/99/99"), context.localUtil.Format( AV15EvIngFin, "99/99/99"), TempTags+" onchange=\""+"gx.date.valid_date(this, 8,'DMY',0,24,'spa',false,0);"+";gx.evt.onchange(this, event)\" "+" onblur=\""+"gx.date.valid_date(this, 8,'DMY',0,24,'spa',false,0);"+";gx.evt.onblur(this,42);\"", "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "", edtavEvingfin_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtavEvingfin_Enabled, 0, "text", "", 8, "chr", 1, "row", 8, 0, 0, 0, 1, -1, 0, true, "", "right", false, "", "HLP_ResulEvalExt_U.htm");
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
            /* Div Control */
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "col-xs-12 col-sm-9", "left", "top", "", "", "div");
            /* Div Control */
            GxWebStd.gx_div_start( context, divTable17_Internalname, 1, 0, "px", 0, "px", "Table", "left", "top", "", "", "div");
            /* Div Control */
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "row", "left", "top", "", "", "div");
            /* Div Control */
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "col-xs-12 col-sm-3", "left", "top", "", "", "div");
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblTextblockevfecini_Internalname, "Evaluado", "", "", lblTextblockevfecini_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_ResulEvalExt_U.htm");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            /* Div Control */
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "col-xs-12 col-sm-9", "left", "top", "", "", "div");
            /* Single line edit */
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 53,'',false,'',0)\"";
            GxWebStd.gx_single_line_edit( context, edtavEvofunapenom_Internalname, StringUtil.RTrim( AV21EvOFunApeNom), StringUtil.RTrim( context.localUtil.Format( AV21EvOFunApeNom, "")), TempTags+" onchange=\""+""+";gx.evt.onchange(this, event)\" "+" onblur=\""+""+";gx.evt.onblur(this,53);\"", "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "", edtavEvofunapenom_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtavEvofunapenom_Enabled, 0, "text", "", 80, "chr", 1, "row", 80, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_ResulEvalExt_U.htm");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            /* Div Control */
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "row", "left", "top", "", "", "div");
            /* Div Control */
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "col-xs-12 col-sm-3", "left", "top", "", "", "div");
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblTextblockevingini_Internalname, "Cargo", "", "", lblTextblockevingini_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_ResulEvalExt_U.htm");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            /* Div Control */
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "col-xs-12 col-sm-9", "left", "top", "", "", "div");
            /* Single line edit */
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 58,'',false,'',0)\"";
            GxWebStd.gx_single_line_edit( context, edtavEvocardesc1_Internalname, StringUtil.RTrim( AV19EvOCarDesc1), StringUtil.RTrim( context.localUtil.Format( AV19EvOCarDesc1, "")), TempTags+" onchange=\""+""+";gx.evt.onchange(this, event)\" "+" onblur=\""+""+";gx.evt.onblur(this,58);\"", "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "", edtavEvocardesc1_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtavEvocardesc1_Enabled, 0, "text", "", 50, "chr", 1, "row", 50, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_ResulEvalExt_U.htm");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            /* Div Control */
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "row", "left", "top", "", "", "div");
            /* Div Control */
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "col-xs-12 col-sm-3", "left", "top", "", "", "div");
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblTextblockevfecini2_Internalname, "Evaluador", "", "", lblTextblockevfecini2_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_ResulEvalExt_U.htm");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            /* Div Control */
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "col-xs-12 col-sm-9", "left", "top", "", "", "div");
            /* Single line edit */
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 63,'',false,'',0)\"";
            GxWebStd.gx_single_line_edit( context, edtavEvrfunapenom_Internalname, StringUtil.RTrim( AV25EvRFunApeNom), StringUtil.RTrim( context.localUtil.Format( AV25EvRFunApeNom, "")), TempTags+" onchange=\""+""+";gx.evt.onchange(this, event)\" "+" onblur=\""+""+";gx.evt.onblur(this,63);\"", "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "", edtavEvrfunapenom_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtavEvrfunapenom_Enabled, 0, "text", "", 80, "chr", 1, "row", 80, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_ResulEvalExt_U.htm");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            /* Div Control */
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "row", "left", "top", "", "", "div");
            /* Div Control */
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "col-xs-12 col-sm-3", "left", "top", "", "", "div");
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblTextblockevcfunid_Internalname, "Co-evaluador", "", "", lblTextblockevcfunid_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", lblTextblockevcfunid_Visible, 1, 0, 0, "HLP_ResulEvalExt_U.htm");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            /* Div Control */
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "col-xs-12 col-sm-9", "left", "top", "", "", "div");
            /* Single line edit */
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 68,'',false,'',0)\"";
            GxWebStd.gx_single_line_edit( context, edtavEvcfunapenom_Internalname, StringUtil.RTrim( AV107EvCFunApeNom), StringUtil.RTrim( context.localUtil.Format( AV107EvCFunApeNom, "")), TempTags+" onchange=\""+""+";gx.evt.onchange(this, event)\" "+" onblur=\""+""+";gx.evt.onblur(this,68);\"", "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "", edtavEvcfunapenom_Jsonclick, 0, "Attribute", "", "", "", "", edtavEvcfunapenom_Visible, edtavEvcfunapenom_Enabled, 0, "text", "", 80, "chr", 1, "row", 80, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_ResulEvalExt_U.htm");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            /* Div Control */
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "row", "left", "top", "", "", "div");
            /* Div Control */
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "col-xs-12 col-sm-3", "left", "top", "", "", "div");
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblTextblockpermedicion_Internalname, "Edita", "", "", lblTextblockpermedicion_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", lblTextblockpermedicion_Visible, 1, 0, 0, "HLP_ResulEvalExt_U.htm");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            /* Div Control */
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "col-xs-12 col-sm-9", "left", "top", "", "", "div");
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 73,'',false,'',0)\"";
            /* ComboBox */
            GxWebStd.gx_combobox_ctrl1( context, cmbavEvpermedicion, cmbavEvpermedicion_Internalname, StringUtil.RTrim( AV102EvPermEdicion), 1, cmbavEvpermedicion_Jsonclick, 0, "'"+""+"'"+",false,"+"'"+""+"'", "char", "", cmbavEvpermedicion.Visible, cmbavEvpermedicion.Enabled, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", TempTags+" onchange=\""+""+";gx.evt.onchange(this, event)\" "+" onblur=\""+""+";gx.evt.onblur(this,73);\"", "", true, 1, "HLP_ResulEvalExt_U.htm");
            cmbavEvpermedicion.CurrentValue = StringUtil.RTrim( AV102EvPermEdicion);
            AssignProp("", false, cmbavEvpermedicion_Internalname, "Values", (string)(cmbavEvpermedicion.ToJavascriptSource()), true);
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            /* Div Control */
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "col-xs-12 col-sm-3", "left", "top", "", "", "div");
            /* Static Bitmap Variable */
            ClassString = "Image";
            StyleString = "";
            sImgUrl = imgFoto_Bitmap;
            GxWebStd.gx_bitmap( context, imgFoto_Internalname, sImgUrl, "", "", "", context.GetTheme( ), 1, 1, "", "", 0, 0, 120, "px", 0, "px", 0, 0, 0, "", "", StyleString, ClassString, "", "", "", "", "", "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_ResulEvalExt_U.htm");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            /* Div Control */
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "row", "left", "top", "", "", "div");
            /* Div Control */
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "col-xs-12", "left", "top", "", "", "div");
            /* Table start */
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTable4_Internalname, tblTable4_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblTextblockevfecini3_Internalname, "Fecha de evaluación", "", "", lblTextblockevfecini3_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_ResulEvalExt_U.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            /* Single line edit */
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 84,'',false,'',0)\"";
            context.WriteHtmlText( "<div id=\""+edtavEvfec_Internalname+"_dp_container\" class=\"dp_container\" style=\"white-space:nowrap;display:inline;\">") ;
            GxWebStd.gx_single_line_edit( context, edtavEvfec_Internalname, context.localUtil.Format(AV11EvFec, "99/99/99"), context.localUtil.Format( AV11EvFec, "99/99/99"), TempTags+" onchange=\""+"gx.date.valid_date(this, 8,'DMY',0,24,'spa',false,0);"+";gx.evt.onchange(this, event)\" "+" onblur=\""+"gx.date.valid_date(this, 8,'DMY',0,24,'spa',false,0);"+";gx.evt.onblur(this,84);\"", "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "", edtavEvfec_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtavEvfec_Enabled, 0, "text", "", 8, "chr", 1, "row", 8, 0, 0, 0, 1, -1, 0, true, "", "right", false, "", "HLP_ResulEvalExt_U.htm");
            context.WriteHtmlTextNl( "</div>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</table>") ;
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            /* Div Control */
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "row", "left", "top", "", "", "div");
            /* Div Control */
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "col-xs-12", "left", "top", "", "", "div");
            /*  Grid Control  */
            GrdcompetenciasContainer.SetIsFreestyle(true);
            GrdcompetenciasContainer.SetWrapped(nGXWrapped);
            if ( GrdcompetenciasContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<div id=\""+"GrdcompetenciasContainer"+"DivS\" data-gxgridid=\"103\">") ;
               sStyleString = "";
               GxWebStd.gx_table_start( context, subGrdcompetencias_Internalname, subGrdcompetencias_Internalname, "", "FreeStyleGridMargLeft", 0, "", "", 1, 2, sStyleString, "none", "", 0);
               GrdcompetenciasContainer.AddObjectProperty("GridName", "Grdcompetencias");
            }
            else
            {
               GrdcompetenciasContainer.AddObjectProperty("GridName", "Grdcompetencias");
               GrdcompetenciasContainer.AddObjectProperty("Header", subGrdcompetencias_Header);
               GrdcompetenciasContainer.AddObjectProperty("Class", "FreeStyleGridMargLeft");
               GrdcompetenciasContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
               GrdcompetenciasContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
               GrdcompetenciasContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdcompetencias_Backcolorstyle), 1, 0, ".", "")));
               GrdcompetenciasContainer.AddObjectProperty("CmpContext", "");
               GrdcompetenciasContainer.AddObjectProperty("InMasterPage", "false");
               GrdcompetenciasColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GrdcompetenciasColumn.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCtlcocid_Visible), 5, 0, ".", "")));
               GrdcompetenciasContainer.AddColumnProperties(GrdcompetenciasColumn);
               GrdcompetenciasColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GrdcompetenciasColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCtlcocnom_Enabled), 5, 0, ".", "")));
               GrdcompetenciasContainer.AddColumnProperties(GrdcompetenciasColumn);
               GrdcompetenciasColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GrdcompetenciasColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCtlcocdes_Enabled), 5, 0, ".", "")));
               GrdcompetenciasContainer.AddColumnProperties(GrdcompetenciasColumn);
               GrdcompetenciasColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GrdcompetenciasContainer.AddColumnProperties(GrdcompetenciasColumn);
               GrdcompetenciasColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GrdcompetenciasColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCtlpuntaje_Enabled), 5, 0, ".", "")));
               GrdcompetenciasContainer.AddColumnProperties(GrdcompetenciasColumn);
               GrdcompetenciasColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GrdcompetenciasColumn.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(lblTextblockcompetcoment_Visible), 5, 0, ".", "")));
               GrdcompetenciasContainer.AddColumnProperties(GrdcompetenciasColumn);
               GrdcompetenciasColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GrdcompetenciasColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCtlevingcomentario_Enabled), 5, 0, ".", "")));
               GrdcompetenciasColumn.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCtlevingcomentario_Visible), 5, 0, ".", "")));
               GrdcompetenciasContainer.AddColumnProperties(GrdcompetenciasColumn);
               GrdcompetenciasContainer.AddObjectProperty("Selectedindex", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdcompetencias_Selectedindex), 4, 0, ".", "")));
               GrdcompetenciasContainer.AddObjectProperty("Allowselection", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdcompetencias_Allowselection), 1, 0, ".", "")));
               GrdcompetenciasContainer.AddObjectProperty("Selectioncolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdcompetencias_Selectioncolor), 9, 0, ".", "")));
               GrdcompetenciasContainer.AddObjectProperty("Allowhover", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdcompetencias_Allowhovering), 1, 0, ".", "")));
               GrdcompetenciasContainer.AddObjectProperty("Hovercolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdcompetencias_Hoveringcolor), 9, 0, ".", "")));
               GrdcompetenciasContainer.AddObjectProperty("Allowcollapsing", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdcompetencias_Allowcollapsing), 1, 0, ".", "")));
               GrdcompetenciasContainer.AddObjectProperty("Collapsed", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdcompetencias_Collapsed), 1, 0, ".", "")));
            }
         }
         if ( wbEnd == 103 )
         {
            wbEnd = 0;
            nRC_GXsfl_103 = (int)(nGXsfl_103_idx-1);
            if ( GrdcompetenciasContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "</table>") ;
               context.WriteHtmlText( "</div>") ;
            }
            else
            {
               sStyleString = "";
               context.WriteHtmlText( "<div id=\""+"GrdcompetenciasContainer"+"Div\" "+sStyleString+">"+"</div>") ;
               context.httpAjaxContext.ajax_rsp_assign_grid("_"+"Grdcompetencias", GrdcompetenciasContainer);
               if ( ! context.isAjaxRequest( ) && ! context.isSpaRequest( ) )
               {
                  GxWebStd.gx_hidden_field( context, "GrdcompetenciasContainerData", GrdcompetenciasContainer.ToJavascriptSource());
               }
               if ( context.isAjaxRequest( ) || context.isSpaRequest( ) )
               {
                  GxWebStd.gx_hidden_field( context, "GrdcompetenciasContainerData"+"V", GrdcompetenciasContainer.GridValuesHidden());
               }
               else
               {
                  context.WriteHtmlText( "<input type=\"hidden\" "+"name=\""+"GrdcompetenciasContainerData"+"V"+"\" value='"+GrdcompetenciasContainer.GridValuesHidden()+"'/>") ;
               }
            }
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            /* Div Control */
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "row", "left", "top", "", "", "div");
            /* Div Control */
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "col-xs-12", "left", "top", "", "", "div");
            /* Div Control */
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", " gx-attribute", "left", "top", "", "", "div");
            /* Attribute/Variable Label */
            GxWebStd.gx_label_element( context, edtavEvjuiglobal_Internalname, "Juicio global", "col-sm-3 AttributeLabel", edtavEvjuiglobal_Visible, true, "");
            /* Multiple line edit */
            ClassString = "Attribute";
            StyleString = "";
            GxWebStd.gx_html_textarea( context, edtavEvjuiglobal_Internalname, AV101EvJuiGlobal, "", "", 0, edtavEvjuiglobal_Visible, edtavEvjuiglobal_Enabled, 0, 80, "chr", 4, "row", StyleString, ClassString, "", "", "2000", -1, 0, "", "", -1, true, "", "'"+""+"'"+",false,"+"'"+""+"'", 0, "HLP_ResulEvalExt_U.htm");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            /* Div Control */
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "row", "left", "top", "", "", "div");
            /* Div Control */
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "col-xs-12", "left", "top", "", "", "div");
            /* Div Control */
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", " gx-attribute", "left", "top", "", "", "div");
            /* Attribute/Variable Label */
            GxWebStd.gx_label_element( context, edtavEvfundexc_Internalname, "Fundamentación de excelente", "col-sm-3 AttributeLabel", edtavEvfundexc_Visible, true, "");
            /* Multiple line edit */
            ClassString = "Attribute";
            StyleString = "";
            GxWebStd.gx_html_textarea( context, edtavEvfundexc_Internalname, AV85EvFundExc, "", "", 0, edtavEvfundexc_Visible, edtavEvfundexc_Enabled, 0, 80, "chr", 4, "row", StyleString, ClassString, "", "", "2000", -1, 0, "", "", -1, true, "", "'"+""+"'"+",false,"+"'"+""+"'", 0, "HLP_ResulEvalExt_U.htm");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            /* Div Control */
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "row", "left", "top", "", "", "div");
            /* Div Control */
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "col-xs-12", "left", "top", "", "", "div");
            /* Div Control */
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", " gx-attribute", "left", "top", "", "", "div");
            /* Attribute/Variable Label */
            GxWebStd.gx_label_element( context, edtavEvrobs_Internalname, "Observaciones del evaluador", "col-sm-3 AttributeLabel", edtavEvrobs_Visible, true, "");
            /* Multiple line edit */
            ClassString = "Attribute";
            StyleString = "";
            GxWebStd.gx_html_textarea( context, edtavEvrobs_Internalname, AV27EvRObs, "", "", 0, edtavEvrobs_Visible, edtavEvrobs_Enabled, 0, 80, "chr", 4, "row", StyleString, ClassString, "", "", "2000", -1, 0, "", "", -1, true, "", "'"+""+"'"+",false,"+"'"+""+"'", 0, "HLP_ResulEvalExt_U.htm");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            /* Div Control */
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "row", "left", "top", "", "", "div");
            /* Div Control */
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "col-xs-12 col-sm-6", "left", "top", "", "", "div");
            /* Div Control */
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", " gx-attribute", "left", "top", "", "", "div");
            /* Attribute/Variable Label */
            GxWebStd.gx_label_element( context, edtavEvpuntfuertes_Internalname, "Puntos fuertes", "col-sm-3 AttributeLabel", edtavEvpuntfuertes_Visible, true, "");
            /* Multiple line edit */
            ClassString = "Attribute";
            StyleString = "";
            GxWebStd.gx_html_textarea( context, edtavEvpuntfuertes_Internalname, AV37EvPuntFuertes, "", "", 0, edtavEvpuntfuertes_Visible, edtavEvpuntfuertes_Enabled, 0, 80, "chr", 4, "row", StyleString, ClassString, "", "", "2000", -1, 0, "", "", -1, true, "", "'"+""+"'"+",false,"+"'"+""+"'", 0, "HLP_ResulEvalExt_U.htm");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            /* Div Control */
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "col-xs-12 col-sm-6", "left", "top", "", "", "div");
            /* Div Control */
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", " gx-attribute", "left", "top", "", "", "div");
            /* Attribute/Variable Label */
            GxWebStd.gx_label_element( context, edtavEvpuntdebiles_Internalname, "Puntos débiles", "col-sm-3 AttributeLabel", edtavEvpuntdebiles_Visible, true, "");
            /* Multiple line edit */
            ClassString = "Attribute";
            StyleString = "";
            GxWebStd.gx_html_textarea( context, edtavEvpuntdebiles_Internalname, AV36EvPuntDebiles, "", "", 0, edtavEvpuntdebiles_Visible, edtavEvpuntdebiles_Enabled, 0, 80, "chr", 4, "row", StyleString, ClassString, "", "", "2000", -1, 0, "", "", -1, true, "", "'"+""+"'"+",false,"+"'"+""+"'", 0, "HLP_ResulEvalExt_U.htm");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            /* Div Control */
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "row", "left", "top", "", "", "div");
            /* Div Control */
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "col-xs-12 col-sm-6", "left", "top", "", "", "div");
            /* Div Control */
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", " gx-attribute", "left", "top", "", "", "div");
            /* Attribute/Variable Label */
            GxWebStd.gx_label_element( context, cmbavEegid1_Internalname, "Calificación global", "col-sm-3 AttributeLabel", cmbavEegid1.Visible, true, "");
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 196,'',false,'',0)\"";
            /* ComboBox */
            GxWebStd.gx_combobox_ctrl1( context, cmbavEegid1, cmbavEegid1_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV62EEGId1), 2, 0)), 1, cmbavEegid1_Jsonclick, 0, "'"+""+"'"+",false,"+"'"+""+"'", "int", "", cmbavEegid1.Visible, cmbavEegid1.Enabled, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", TempTags+" onchange=\""+""+";gx.evt.onchange(this, event)\" "+" onblur=\""+""+";gx.evt.onblur(this,196);\"", "", true, 1, "HLP_ResulEvalExt_U.htm");
            cmbavEegid1.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV62EEGId1), 2, 0));
            AssignProp("", false, cmbavEegid1_Internalname, "Values", (string)(cmbavEegid1.ToJavascriptSource()), true);
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            /* Div Control */
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "col-xs-12 col-sm-6", "left", "top", "", "", "div");
            /* Div Control */
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", " gx-attribute", "left", "top", "", "", "div");
            /* Attribute/Variable Label */
            GxWebStd.gx_label_element( context, chkavEvpostulado_Internalname, chkavEvpostulado.Caption, "col-sm-3 AttributeCheckBoxLabel", chkavEvpostulado.Visible, true, "");
            /* Check box */
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 199,'',false,'',0)\"";
            ClassString = "Attribute";
            StyleString = "";
            GxWebStd.gx_checkbox_ctrl( context, chkavEvpostulado_Internalname, StringUtil.Str( (decimal)(AV69EvPostulado), 1, 0), "", "", chkavEvpostulado.Visible, chkavEvpostulado.Enabled, "1", "", StyleString, ClassString, "", "", TempTags+" onclick="+"\"gx.fn.checkboxClick(199, this, 1, 0,"+"''"+");"+"gx.evt.onchange(this, event);\" "+" onblur=\""+""+";gx.evt.onblur(this,199);\"");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            /* Div Control */
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "row", "left", "top", "", "", "div");
            /* Div Control */
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "col-xs-12", "left", "top", "", "", "div");
            /* Div Control */
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", " gx-attribute", "left", "top", "", "", "div");
            /* Attribute/Variable Label */
            GxWebStd.gx_label_element( context, edtavEvpostfund_Internalname, "Fundamentación de la postulación", "col-sm-3 AttributeLabel", edtavEvpostfund_Visible, true, "");
            /* Multiple line edit */
            ClassString = "Attribute";
            StyleString = "";
            GxWebStd.gx_html_textarea( context, edtavEvpostfund_Internalname, AV68EvPostFund, "", "", 0, edtavEvpostfund_Visible, edtavEvpostfund_Enabled, 0, 80, "chr", 4, "row", StyleString, ClassString, "", "", "2000", -1, 0, "", "", -1, true, "", "'"+""+"'"+",false,"+"'"+""+"'", 0, "HLP_ResulEvalExt_U.htm");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            /* Div Control */
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "row", "left", "top", "", "", "div");
            /* Div Control */
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "col-xs-12", "left", "top", "", "", "div");
            /* Div Control */
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", " gx-attribute", "left", "top", "", "", "div");
            /* Attribute/Variable Label */
            GxWebStd.gx_label_element( context, chkavEvfeedback_Internalname, chkavEvfeedback.Caption, "col-sm-3 AttributeCheckBoxLabel", chkavEvfeedback.Visible, true, "");
            /* Check box */
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 207,'',false,'',0)\"";
            ClassString = "Attribute";
            StyleString = "";
            GxWebStd.gx_checkbox_ctrl( context, chkavEvfeedback_Internalname, StringUtil.Str( (decimal)(AV95EvFeedback), 1, 0), "", "", chkavEvfeedback.Visible, chkavEvfeedback.Enabled, "1", "", StyleString, ClassString, "", "", TempTags+" onclick="+"\"gx.fn.checkboxClick(207, this, 1, 0,"+"''"+");"+"gx.evt.onchange(this, event);\" "+" onblur=\""+""+";gx.evt.onblur(this,207);\"");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            /* Div Control */
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "row", "left", "top", "", "", "div");
            /* Div Control */
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "col-xs-12", "left", "top", "", "", "div");
            /* Table start */
            sStyleString = "";
            if ( tblTablecompromiso_Visible == 0 )
            {
               sStyleString += "display:none;";
            }
            GxWebStd.gx_table_start( context, tblTablecompromiso_Internalname, tblTablecompromiso_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            /* Div Control */
            GxWebStd.gx_div_start( context, divTable5_Internalname, 1, 0, "px", 0, "px", "Table", "left", "top", "", "", "div");
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblTextblock3_Internalname, "Compromisos y necesidades de capacitación", "", "", lblTextblock3_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlockTitulo", 0, "", 1, 1, 0, 0, "HLP_ResulEvalExt_U.htm");
            /* WebComponent */
            GxWebStd.gx_hidden_field( context, "W0218"+"", StringUtil.RTrim( WebComp_Compnecev_Component));
            context.WriteHtmlText( "<div") ;
            GxWebStd.ClassAttribute( context, "gxwebcomponent");
            context.WriteHtmlText( " id=\""+"gxHTMLWrpW0218"+""+"\""+"") ;
            context.WriteHtmlText( ">") ;
            if ( StringUtil.Len( WebComp_Compnecev_Component) != 0 )
            {
               if ( StringUtil.StrCmp(StringUtil.Lower( OldCompnecev), StringUtil.Lower( WebComp_Compnecev_Component)) != 0 )
               {
                  context.httpAjaxContext.ajax_rspStartCmp("gxHTMLWrpW0218"+"");
               }
               WebComp_Compnecev.componentdraw();
               if ( StringUtil.StrCmp(StringUtil.Lower( OldCompnecev), StringUtil.Lower( WebComp_Compnecev_Component)) != 0 )
               {
                  context.httpAjaxContext.ajax_rspEndCmp();
               }
            }
            context.WriteHtmlText( "</div>") ;
            GxWebStd.gx_div_end( context, "left", "top", "div");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</table>") ;
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            /* Div Control */
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "row", "left", "top", "", "", "div");
            /* Div Control */
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "col-xs-12", "left", "top", "", "", "div");
            /* Div Control */
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", " gx-attribute", "left", "top", "", "", "div");
            /* Attribute/Variable Label */
            GxWebStd.gx_label_element( context, edtavEvoobs_Internalname, "Observaciones del evaluado", "col-sm-3 AttributeLabel", 1, true, "");
            /* Multiple line edit */
            ClassString = "Attribute";
            StyleString = "";
            GxWebStd.gx_html_textarea( context, edtavEvoobs_Internalname, AV23EvOObs, "", "", 0, 1, edtavEvoobs_Enabled, 0, 80, "chr", 4, "row", StyleString, ClassString, "", "", "2000", -1, 0, "", "", -1, true, "", "'"+""+"'"+",false,"+"'"+""+"'", 0, "HLP_ResulEvalExt_U.htm");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            /* Div Control */
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "row", "left", "top", "", "", "div");
            /* Div Control */
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "col-xs-12", "left", "top", "", "", "div");
            /* Table start */
            sStyleString = "";
            if ( tblTableseguimiento_Visible == 0 )
            {
               sStyleString += "display:none;";
            }
            GxWebStd.gx_table_start( context, tblTableseguimiento_Internalname, tblTableseguimiento_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            /* Div Control */
            GxWebStd.gx_div_start( context, divTable8_Internalname, 1, 0, "px", 0, "px", "Table", "left", "top", "", "", "div");
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblTextblock4_Internalname, "Seguimiento", "", "", lblTextblock4_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlockTitulo", 0, "", 1, 1, 0, 0, "HLP_ResulEvalExt_U.htm");
            /* WebComponent */
            GxWebStd.gx_hidden_field( context, "W0235"+"", StringUtil.RTrim( WebComp_Compevsegreu_Component));
            context.WriteHtmlText( "<div") ;
            GxWebStd.ClassAttribute( context, "gxwebcomponent");
            context.WriteHtmlText( " id=\""+"gxHTMLWrpW0235"+""+"\""+"") ;
            context.WriteHtmlText( ">") ;
            if ( StringUtil.Len( WebComp_Compevsegreu_Component) != 0 )
            {
               if ( StringUtil.StrCmp(StringUtil.Lower( OldCompevsegreu), StringUtil.Lower( WebComp_Compevsegreu_Component)) != 0 )
               {
                  context.httpAjaxContext.ajax_rspStartCmp("gxHTMLWrpW0235"+"");
               }
               WebComp_Compevsegreu.componentdraw();
               if ( StringUtil.StrCmp(StringUtil.Lower( OldCompevsegreu), StringUtil.Lower( WebComp_Compevsegreu_Component)) != 0 )
               {
                  context.httpAjaxContext.ajax_rspEndCmp();
               }
            }
            context.WriteHtmlText( "</div>") ;
            GxWebStd.gx_div_end( context, "left", "top", "div");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</table>") ;
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            /* Div Control */
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "row", "left", "top", "", "", "div");
            /* Div Control */
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "col-xs-12", "left", "top", "", "", "div");
            /* Div Control */
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", " gx-attribute", "left", "top", "", "", "div");
            /* Attribute/Variable Label */
            GxWebStd.gx_label_element( context, edtavEvultfecmodevaluado_Internalname, "Fecha y hora de última modificación", "col-sm-3 AttributeLabel", edtavEvultfecmodevaluado_Visible, true, "");
            /* Single line edit */
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 232,'',false,'',0)\"";
            GxWebStd.gx_single_line_edit( context, edtavEvultfecmodevaluado_Internalname, context.localUtil.TToC( AV71EvUltFecModEvaluado, 10, 8, 0, 3, "/", ":", " "), context.localUtil.Format( AV71EvUltFecModEvaluado, "99/99/9999 99:99:99"), TempTags+" onchange=\""+"gx.date.valid_date(this, 10,'DMY',8,24,'spa',false,0);"+";gx.evt.onchange(this, event)\" "+" onblur=\""+"gx.date.valid_date(this, 10,'DMY',8,24,'spa',false,0);"+";gx.evt.onblur(this,232);\"", "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "", edtavEvultfecmodevaluado_Jsonclick, 0, "Attribute", "", "", "", "", edtavEvultfecmodevaluado_Visible, edtavEvultfecmodevaluado_Enabled, 0, "text", "", 19, "chr", 1, "row", 19, 0, 0, 0, 1, -1, 0, true, "", "right", false, "", "HLP_ResulEvalExt_U.htm");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            /* Div Control */
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "row", "left", "top", "", "", "div");
            /* Div Control */
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "col-xs-12", "left", "top", "", "", "div");
            /* Div Control */
            GxWebStd.gx_div_start( context, divTblbotones_Internalname, divTblbotones_Visible, 0, "px", 0, "px", "Table", "left", "top", "", "", "div");
            /* Div Control */
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "row", "left", "top", "", "", "div");
            /* Div Control */
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "col-xs-12", "left", "top", "", "", "div");
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 239,'',false,'',0)\"";
            ClassString = "BtnEnter";
            StyleString = "";
            GxWebStd.gx_button_ctrl( context, bttBtnenter_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(103), 3, 0)+","+"null"+");", "Confirmar", bttBtnenter_Jsonclick, 5, "Confirmar", "", StyleString, ClassString, 1, 1, "standard", "'"+""+"'"+",false,"+"'"+"EENTER."+"'", TempTags, "", context.GetButtonType( ), "HLP_ResulEvalExt_U.htm");
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 241,'',false,'',0)\"";
            ClassString = "BtnCancel";
            StyleString = "";
            GxWebStd.gx_button_ctrl( context, bttBtncancel_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(103), 3, 0)+","+"null"+");", "Cancelar", bttBtncancel_Jsonclick, 5, "Cancelar", "", StyleString, ClassString, 1, 1, "standard", "'"+""+"'"+",false,"+"'"+"E\\'CANCELAR\\'."+"'", TempTags, "", context.GetButtonType( ), "HLP_ResulEvalExt_U.htm");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table1_6_192e( true) ;
         }
         else
         {
            wb_table1_6_192e( false) ;
         }
      }

      protected void SubsflControlProps_1224( )
      {
         edtavCtlcoeid1_Internalname = "CTLCOEID1_"+sGXsfl_122_idx;
         edtavCtlcoegrado_Internalname = "CTLCOEGRADO_"+sGXsfl_122_idx;
         edtavCtlcocgdes_Internalname = "CTLCOCGDES_"+sGXsfl_122_idx;
         chkavCtlselecc_Internalname = "CTLSELECC_"+sGXsfl_122_idx;
         cmbavCtlevconeid1_Internalname = "CTLEVCONEID1_"+sGXsfl_122_idx;
         imgHelpescalaconducta_Internalname = "HELPESCALACONDUCTA_"+sGXsfl_122_idx;
      }

      protected void SubsflControlProps_fel_1224( )
      {
         edtavCtlcoeid1_Internalname = "CTLCOEID1_"+sGXsfl_122_fel_idx;
         edtavCtlcoegrado_Internalname = "CTLCOEGRADO_"+sGXsfl_122_fel_idx;
         edtavCtlcocgdes_Internalname = "CTLCOCGDES_"+sGXsfl_122_fel_idx;
         chkavCtlselecc_Internalname = "CTLSELECC_"+sGXsfl_122_fel_idx;
         cmbavCtlevconeid1_Internalname = "CTLEVCONEID1_"+sGXsfl_122_fel_idx;
         imgHelpescalaconducta_Internalname = "HELPESCALACONDUCTA_"+sGXsfl_122_fel_idx;
      }

      protected void sendrow_1224( )
      {
         SubsflControlProps_1224( ) ;
         WB190( ) ;
         GrdescalasRow = GXWebRow.GetNew(context,GrdescalasContainer);
         if ( subGrdescalas_Backcolorstyle == 0 )
         {
            /* None style subfile background logic. */
            subGrdescalas_Backstyle = 0;
            if ( StringUtil.StrCmp(subGrdescalas_Class, "") != 0 )
            {
               subGrdescalas_Linesclass = subGrdescalas_Class+"Odd";
            }
         }
         else if ( subGrdescalas_Backcolorstyle == 1 )
         {
            /* Uniform style subfile background logic. */
            subGrdescalas_Backstyle = 0;
            subGrdescalas_Backcolor = subGrdescalas_Allbackcolor;
            if ( StringUtil.StrCmp(subGrdescalas_Class, "") != 0 )
            {
               subGrdescalas_Linesclass = subGrdescalas_Class+"Uniform";
            }
         }
         else if ( subGrdescalas_Backcolorstyle == 2 )
         {
            /* Header style subfile background logic. */
            subGrdescalas_Backstyle = 1;
            if ( StringUtil.StrCmp(subGrdescalas_Class, "") != 0 )
            {
               subGrdescalas_Linesclass = subGrdescalas_Class+"Odd";
            }
            subGrdescalas_Backcolor = (int)(0xFFFFFF);
         }
         else if ( subGrdescalas_Backcolorstyle == 3 )
         {
            /* Report style subfile background logic. */
            subGrdescalas_Backstyle = 1;
            if ( ((int)((nGXsfl_122_idx) % (2))) == 0 )
            {
               subGrdescalas_Backcolor = (int)(0x0);
               if ( StringUtil.StrCmp(subGrdescalas_Class, "") != 0 )
               {
                  subGrdescalas_Linesclass = subGrdescalas_Class+"Even";
               }
            }
            else
            {
               subGrdescalas_Backcolor = (int)(0xFFFFFF);
               if ( StringUtil.StrCmp(subGrdescalas_Class, "") != 0 )
               {
                  subGrdescalas_Linesclass = subGrdescalas_Class+"Odd";
               }
            }
         }
         if ( GrdescalasContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<tr class=\""+subGrdescalas_Linesclass+"\" style=\"\" data-gxrow=\""+sGXsfl_122_idx+"\">") ;
         }
         GrdescalasRow.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {(String)(divTable13_Internalname+"_"+sGXsfl_122_idx),(short)1,(short)0,"px",(short)0,"px","Table","left","top","","","div"});
         GrdescalasRow.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {"",(short)1,(short)0,"px",(short)0,"px","row","left","top","","","div"});
         GrdescalasRow.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {"",(short)1,(short)0,"px",(short)0,"px","col-xs-12","left","top","","","div"});
         GrdescalasRow.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {(String)(divTable6_Internalname+"_"+sGXsfl_122_idx),(short)1,(short)0,"px",(short)0,"px","TableBorderAzul","left","top","","","div"});
         GrdescalasRow.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {"",(short)1,(short)0,"px",(short)0,"px","row","left","top","","","div"});
         GrdescalasRow.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {"",(short)1,(short)0,"px",(short)0,"px","col-xs-12","left","top","","","div"});
         GrdescalasRow.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {(String)(divTable7_Internalname+"_"+sGXsfl_122_idx),(short)1,(short)0,"px",(short)0,"px","Table","left","top","","","div"});
         GrdescalasRow.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {"",(short)1,(short)0,"px",(short)0,"px","row","left","top","","","div"});
         GrdescalasRow.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {"",(short)1,(short)0,"px",(short)0,"px","col-xs-12 col-sm-1 hidden-sm hidden-md hidden-lg","left","top","","","div"});
         GrdescalasRow.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {"",(short)1,(short)0,"px",(short)0,"px"," gx-attribute","left","top","","","div"});
         GrdescalasRow.AddColumnProperties("html_label", -1, isAjaxCallMode( ), new Object[] {(String)(edtavCtlcoeid1_Internalname),"Orden","col-sm-3 AttributeLabel",(short)0,(bool)true,""});
         TempTags = " " + ((edtavCtlcoeid1_Enabled!=0)&&(edtavCtlcoeid1_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 152,'',false,'"+sGXsfl_122_idx+"',122)\"" : " ");
         ROClassString = "Attribute";
         GrdescalasRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)(edtavCtlcoeid1_Internalname),StringUtil.LTrim( StringUtil.NToC( (decimal)(((SdtSDTResEvalExt_Competencias_Escalas)((SdtSDTResEvalExt_Competencias)AV47SDTResEval.Item(AV115GXV1)).gxTpr_Escalas.Item(AV119GXV5)).gxTpr_Coeid1), 2, 0, ",", "")),StringUtil.LTrim( context.localUtil.Format( (decimal)(((SdtSDTResEvalExt_Competencias_Escalas)((SdtSDTResEvalExt_Competencias)AV47SDTResEval.Item(AV115GXV1)).gxTpr_Escalas.Item(AV119GXV5)).gxTpr_Coeid1), "Z9"))," inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\"gx.num.valid_integer( this,'.');;gx.evt.onchange(this, event)\" "+((edtavCtlcoeid1_Enabled!=0)&&(edtavCtlcoeid1_Visible!=0) ? " onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,152);\"" : " "),"'"+""+"',false,'"+""+"'","","","","",edtavCtlcoeid1_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(int)edtavCtlcoeid1_Visible,(short)1,(short)0,"text","1",(short)2,"chr",(short)1,"row",(short)2,(short)0,(short)0,(short)122,(short)1,(short)-1,(short)0,(bool)true,"","right",(bool)false,""});
         GrdescalasRow.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"left","top","div"});
         GrdescalasRow.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"left","top","div"});
         GrdescalasRow.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {"",(short)1,(short)0,"px",(short)0,"px","col-xs-12 col-sm-1","left","top","","","div"});
         GrdescalasRow.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {"",(short)1,(short)0,"px",(short)0,"px"," gx-attribute","left","top","","","div"});
         GrdescalasRow.AddColumnProperties("html_label", -1, isAjaxCallMode( ), new Object[] {(String)(edtavCtlcoegrado_Internalname),"Grado","col-sm-3 AttributeLabel",(short)0,(bool)true,""});
         ROClassString = "Attribute";
         GrdescalasRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)(edtavCtlcoegrado_Internalname),StringUtil.RTrim( ((SdtSDTResEvalExt_Competencias_Escalas)((SdtSDTResEvalExt_Competencias)AV47SDTResEval.Item(AV115GXV1)).gxTpr_Escalas.Item(AV119GXV5)).gxTpr_Coegrado),"","","'"+""+"',false,'"+""+"'","","","","",edtavCtlcoegrado_Jsonclick,(short)0,"Attribute","color:#6495ED;",ROClassString,"","",(int)edtavCtlcoegrado_Visible,edtavCtlcoegrado_Enabled,(short)0,"text","",(short)10,"chr",(short)1,"row",(short)10,(short)0,(short)0,(short)122,(short)1,(short)-1,(short)-1,(bool)true,"","left",(bool)true,""});
         GrdescalasRow.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"left","top","div"});
         GrdescalasRow.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"left","top","div"});
         GrdescalasRow.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {"",(short)1,(short)0,"px",(short)0,"px","col-xs-12 col-sm-7","left","top","","","div"});
         GrdescalasRow.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {"",(short)1,(short)0,"px",(short)0,"px"," gx-attribute","left","top","","","div"});
         GrdescalasRow.AddColumnProperties("html_label", -1, isAjaxCallMode( ), new Object[] {(String)(edtavCtlcocgdes_Internalname),"Descripción","col-sm-3 AttributeLabel",(short)0,(bool)true,""});
         ClassString = "Attribute";
         StyleString = "";
         ClassString = "Attribute";
         StyleString = "";
         GrdescalasRow.AddColumnProperties("html_textarea", 1, isAjaxCallMode( ), new Object[] {(String)edtavCtlcocgdes_Internalname,StringUtil.RTrim( ((SdtSDTResEvalExt_Competencias_Escalas)((SdtSDTResEvalExt_Competencias)AV47SDTResEval.Item(AV115GXV1)).gxTpr_Escalas.Item(AV119GXV5)).gxTpr_Cocgdes),"","",(short)0,(short)1,edtavCtlcocgdes_Enabled,(short)0,(short)80,"chr",(short)10,"row",StyleString,ClassString,"","","2000",(short)-1,(short)0,"","",(short)-1,(bool)true,"","'"+""+"',false,'"+""+"'",(short)0});
         GrdescalasRow.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"left","top","div"});
         GrdescalasRow.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"left","top","div"});
         GrdescalasRow.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {"",(short)1,(short)0,"px",(short)0,"px","col-xs-12 col-sm-1","left","top","","","div"});
         GrdescalasRow.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {"",(short)1,(short)0,"px",(short)0,"px"," gx-attribute","left","top","","","div"});
         GrdescalasRow.AddColumnProperties("html_label", -1, isAjaxCallMode( ), new Object[] {(String)(chkavCtlselecc_Internalname),"selecc","col-sm-3 AttributeCheckBoxLabel",(short)0,(bool)true,""});
         TempTags = " " + ((chkavCtlselecc.Enabled!=0)&&(chkavCtlselecc.Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 161,'',false,'"+sGXsfl_122_idx+"',122)\"" : " ");
         ClassString = "AttributeCheckBox";
         StyleString = "";
         GXCCtl = "CTLSELECC_" + sGXsfl_122_idx;
         chkavCtlselecc.Name = GXCCtl;
         chkavCtlselecc.WebTags = "";
         chkavCtlselecc.Caption = "";
         AssignProp("", false, chkavCtlselecc_Internalname, "TitleCaption", chkavCtlselecc.Caption, !bGXsfl_122_Refreshing);
         chkavCtlselecc.CheckedValue = "false";
         GrdescalasRow.AddColumnProperties("checkbox", 1, isAjaxCallMode( ), new Object[] {(String)(chkavCtlselecc_Internalname),StringUtil.BoolToStr( ((SdtSDTResEvalExt_Competencias_Escalas)((SdtSDTResEvalExt_Competencias)AV47SDTResEval.Item(AV115GXV1)).gxTpr_Escalas.Item(AV119GXV5)).gxTpr_Selecc),"","selecc",chkavCtlselecc.Visible,chkavCtlselecc.Enabled,"true","",(String)StyleString,(String)ClassString,"","",TempTags+" onclick=\"gx.fn.checkboxClick(161, this, 'true', 'false','');gx.evt.onchange(this, event);\""+((chkavCtlselecc.Enabled!=0)&&(chkavCtlselecc.Visible!=0) ? " onblur=\";gx.evt.onblur(this,161);\"" : " ")});
         GrdescalasRow.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"left","top","div"});
         GrdescalasRow.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"left","top","div"});
         GrdescalasRow.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {"",(short)1,(short)0,"px",(short)0,"px","col-xs-12 col-sm-2","left","top","","","div"});
         GrdescalasRow.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {"",(short)1,(short)0,"px",(short)0,"px"," gx-attribute","left","top","","","div"});
         GrdescalasRow.AddColumnProperties("html_label", -1, isAjaxCallMode( ), new Object[] {(String)(cmbavCtlevconeid1_Internalname),"Valor de escala de conducta","col-sm-3 AttributeLabel",(short)0,(bool)true,""});
         TempTags = " " + ((cmbavCtlevconeid1.Enabled!=0)&&(cmbavCtlevconeid1.Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 164,'',false,'"+sGXsfl_122_idx+"',122)\"" : " ");
         GXCCtl = "CTLEVCONEID1_" + sGXsfl_122_idx;
         cmbavCtlevconeid1.Name = GXCCtl;
         cmbavCtlevconeid1.WebTags = "";
         if ( cmbavCtlevconeid1.ItemCount > 0 )
         {
            if ( (AV119GXV5 > 0) && ( ((SdtSDTResEvalExt_Competencias)AV47SDTResEval.Item(AV115GXV1)).gxTpr_Escalas.Count >= AV119GXV5 ) && ( 0 == ((SdtSDTResEvalExt_Competencias_Escalas)((SdtSDTResEvalExt_Competencias)AV47SDTResEval.Item(AV115GXV1)).gxTpr_Escalas.Item(AV119GXV5)).gxTpr_Evconeid1 ) )
            {
               ((SdtSDTResEvalExt_Competencias_Escalas)((SdtSDTResEvalExt_Competencias)AV47SDTResEval.Item(AV115GXV1)).gxTpr_Escalas.Item(AV119GXV5)).gxTpr_Evconeid1 = (short)(NumberUtil.Val( cmbavCtlevconeid1.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(((SdtSDTResEvalExt_Competencias_Escalas)((SdtSDTResEvalExt_Competencias)AV47SDTResEval.Item(AV115GXV1)).gxTpr_Escalas.Item(AV119GXV5)).gxTpr_Evconeid1), 2, 0))), "."));
            }
         }
         GrdescalasRow.AddColumnProperties("combobox", 2, isAjaxCallMode( ), new Object[] {(GXCombobox)cmbavCtlevconeid1,(String)cmbavCtlevconeid1_Internalname,StringUtil.Trim( StringUtil.Str( (decimal)(((SdtSDTResEvalExt_Competencias_Escalas)((SdtSDTResEvalExt_Competencias)AV47SDTResEval.Item(AV115GXV1)).gxTpr_Escalas.Item(AV119GXV5)).gxTpr_Evconeid1), 2, 0)),(short)1,(String)cmbavCtlevconeid1_Jsonclick,(short)0,"'"+""+"',false,'"+""+"'","int","",(int)cmbavCtlevconeid1.Visible,cmbavCtlevconeid1.Enabled,(short)1,(short)0,(short)0,"em",(short)0,"","","Attribute","","",TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+((cmbavCtlevconeid1.Enabled!=0)&&(cmbavCtlevconeid1.Visible!=0) ? " onblur=\";gx.evt.onblur(this,164);\"" : " "),"",(bool)true,(short)1});
         cmbavCtlevconeid1.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(((SdtSDTResEvalExt_Competencias_Escalas)((SdtSDTResEvalExt_Competencias)AV47SDTResEval.Item(AV115GXV1)).gxTpr_Escalas.Item(AV119GXV5)).gxTpr_Evconeid1), 2, 0));
         AssignProp("", false, cmbavCtlevconeid1_Internalname, "Values", (String)(cmbavCtlevconeid1.ToJavascriptSource()), !bGXsfl_122_Refreshing);
         GrdescalasRow.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"left","top","div"});
         GrdescalasRow.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"left","top","div"});
         GrdescalasRow.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {"",(short)1,(short)0,"px",(short)0,"px","col-xs-12 col-sm-1","left","top","","","div"});
         TempTags = " " + ((imgHelpescalaconducta_Enabled!=0)&&(imgHelpescalaconducta_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 166,'',false,'',0)\"" : " ");
         ClassString = "Image";
         StyleString = "";
         sImgUrl = (String)context.GetImagePath( "83b993f2-90ec-4441-9cc1-b4dc221bc8fb", "", context.GetTheme( ));
         GrdescalasRow.AddColumnProperties("bitmap", 1, isAjaxCallMode( ), new Object[] {(String)imgHelpescalaconducta_Internalname,(string)sImgUrl,"","","",context.GetTheme( ),imgHelpescalaconducta_Visible,(short)1,"","Escalas de evaluación de conductas",(short)0,(short)0,(short)0,"px",(short)0,"px",(short)0,(short)0,(short)5,(String)imgHelpescalaconducta_Jsonclick,"'"+""+"'"+",false,"+"'"+"EHELPESCALACONDUCTA.CLICK."+sGXsfl_122_idx+"'",(String)StyleString,(String)ClassString,"","","","",(String)(" data-gx-image "+TempTags),"","",(short)1,(bool)false,(bool)false,context.GetImageSrcSet( sImgUrl)});
         GrdescalasRow.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"left","top","div"});
         GrdescalasRow.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"left","top","div"});
         GrdescalasRow.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"left","top","div"});
         GrdescalasRow.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"left","top","div"});
         GrdescalasRow.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"left","top","div"});
         GrdescalasRow.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"left","top","div"});
         GrdescalasRow.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"left","top","div"});
         GrdescalasRow.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"left","top","div"});
         GrdescalasRow.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"left","top","div"});
         GrdescalasRow.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"left","top","div"});
         GrdescalasRow.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"left","top","div"});
         send_integrity_lvl_hashes194( ) ;
         GrdescalasContainer.AddRow(GrdescalasRow);
         nGXsfl_122_idx = ((subGrdescalas_Islastpage==1)&&(nGXsfl_122_idx+1>subGrdescalas_fnc_Recordsperpage( )) ? 1 : nGXsfl_122_idx+1);
         sGXsfl_122_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_122_idx), 4, 0), 4, "0")+sGXsfl_103_idx;
         SubsflControlProps_1224( ) ;
      }
   }
}
