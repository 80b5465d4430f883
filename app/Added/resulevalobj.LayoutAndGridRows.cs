using System;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs {
   // Layout pieces of the page resulevalobj (038) that none of its files holds: the form around the
   // objectives grid, the grid's free-style row with its nested grid of scale levels, and the
   // per-row control names.
   public partial class resulevalobj : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// The page layout, once per request: the first call (the first objective's row, or the
      /// refresh's when there is none) writes it up to the grid; the refresh's last call (wbEnd 113)
      /// closes the grid and writes the rest.
      /// </summary>
      protected void WB440( )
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
            /* Div Control */
            GxWebStd.gx_div_start( context, divMaintable_Internalname, 1, 0, "px", 0, "px", "Table", "left", "top", "", "", "div");
            /* Div Control */
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "row", "left", "top", "", "", "div");
            /* Div Control */
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "col-xs-12", "left", "top", "", "", "div");
            wb_table1_6_442( true) ;
         }
         else
         {
            wb_table1_6_442( false) ;
         }
      }

      /// <summary>
      /// The form: the evaluation (name, description, periods), the evaluee with position, evaluator
      /// and photo, the evaluation date and score, the objectives grid; after the grid the
      /// evaluator's texts, the evaluee's observations, the feedback flag, the last change, the
      /// commitment and follow-up components and the Guardar / Cancelar buttons.
      /// </summary>
      protected void wb_table1_6_442( bool wbgen )
      {
         if ( wbgen )
         {
            /* Table start */
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTable1_Internalname, tblTable1_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            /* Div Control */
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "row", "left", "top", "", "", "div");
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "col-xs-12", "left", "top", "", "", "div");
            GxWebStd.gx_group_start( context, grpGroup1_Internalname, "Evaluación", 1, 0, "px", 0, "px", "Group", "", "HLP_ResulEvalObj.htm");
            GxWebStd.gx_div_start( context, divGroup1table_Internalname, 1, 0, "px", 0, "px", "Table", "left", "top", "", "", "div");
            /* Div Control */
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "row", "left", "top", "", "", "div");
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "col-xs-4 col-sm-2", "left", "top", "", "", "div");
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblTextblockevnom_Internalname, "Evaluación", "", "", lblTextblockevnom_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, (short)(0), "HLP_ResulEvalObj.htm");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "col-xs-8 col-sm-8", "left", "top", "", "", "div");
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", " gx-attribute", "left", "top", "", "", "div");
            GxWebStd.gx_label_element( context, edtavEvnom_Internalname, "Ev Nom", "col-sm-3 AttributeLabel", 0, true, "");
            /* Single line edit */
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 15,'',false,'',0)\"";
            GxWebStd.gx_single_line_edit( context, edtavEvnom_Internalname, StringUtil.RTrim( AV19EvNom), StringUtil.RTrim( context.localUtil.Format( AV19EvNom, "")), TempTags+" onchange=\""+""+";gx.evt.onchange(this, event)\" "+" onblur=\""+""+";gx.evt.onblur(this,15);\"", "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "", edtavEvnom_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtavEvnom_Enabled, 0, "text", "", 60, "chr", 1, "row", 60, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_ResulEvalObj.htm");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "col-xs-12 col-sm-2", "right", "top", "", "", "div");
            /* Static images/pictures */
            ClassString = "Image";
            StyleString = "";
            sImgUrl = "";
            GxWebStd.gx_bitmap( context, imgImgmodificar_Internalname, sImgUrl, "", "", "", context.GetTheme( ), imgImgmodificar_Visible, 1, "", "Modificar", 0, 0, 0, "px", 0, "px", 0, 0, 5, imgImgmodificar_Jsonclick, "'"+""+"'"+",false,"+"'"+"E\\'MODIFICAR\\'."+"'", StyleString, ClassString, "", "", "", "", ""+TempTags, "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_ResulEvalObj.htm");
            GxWebStd.gx_div_end( context, "right", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            /* Div Control */
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "row", "left", "top", "", "", "div");
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "col-xs-4 col-sm-2", "left", "top", "", "", "div");
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblTextblockevnom2_Internalname, "Descripción", "", "", lblTextblockevnom2_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, (short)(0), "HLP_ResulEvalObj.htm");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "col-xs-8 col-sm-10", "left", "top", "", "", "div");
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", " gx-attribute", "left", "top", "", "", "div");
            GxWebStd.gx_label_element( context, edtavEvdesc_Internalname, "Ev Desc", "col-sm-3 AttributeLabel", 0, true, "");
            /* Multiple line edit */
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 22,'',false,'',0)\"";
            ClassString = "Attribute";
            StyleString = "";
            GxWebStd.gx_html_textarea( context, edtavEvdesc_Internalname, AV8EvDesc, "", TempTags+" onchange=\""+""+";gx.evt.onchange(this, event)\" "+" onblur=\""+""+";gx.evt.onblur(this,22);\"", 0, 1, edtavEvdesc_Enabled, 0, 80, "chr", 3, "row", StyleString, ClassString, "", "", "500", -1, 0, "", "", -1, true, "", "'"+""+"'"+",false,"+"'"+""+"'", 0, "HLP_ResulEvalObj.htm");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            /* Div Control */
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "row", "left", "top", "", "", "div");
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "col-xs-12 col-sm-2", "left", "top", "", "", "div");
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblTextblockevfecini9_Internalname, "Período evaluado", "", "", lblTextblockevfecini9_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, (short)(0), "HLP_ResulEvalObj.htm");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "col-xs-2 col-sm-1", "left", "top", "", "", "div");
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblTextblockevfecfin2_Internalname, "Desde", "", "", lblTextblockevfecfin2_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, (short)(0), "HLP_ResulEvalObj.htm");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "col-xs-4 col-sm-2", "left", "top", "", "", "div");
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", " gx-attribute", "left", "top", "", "", "div");
            GxWebStd.gx_label_element( context, edtavEvfecini_Internalname, "Ev Fec Ini", "col-sm-3 AttributeLabel", 0, true, "");
            /* Single line edit */
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 31,'',false,'',0)\"";
            context.WriteHtmlText( "<div id=\""+edtavEvfecini_Internalname+"_dp_container\" class=\"dp_container\" style=\"white-space:nowrap;display:inline;\">") ;
            GxWebStd.gx_single_line_edit( context, edtavEvfecini_Internalname, context.localUtil.Format(AV11EvFecIni, "99/99/99"), context.localUtil.Format( AV11EvFecIni, "99/99/99"), TempTags+" onchange=\""+"gx.date.valid_date(this, 8,'DMY',0,24,'spa',false,0);"+";gx.evt.onchange(this, event)\" "+" onblur=\""+"gx.date.valid_date(this, 8,'DMY',0,24,'spa',false,0);"+";gx.evt.onblur(this,31);\"", "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "", edtavEvfecini_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtavEvfecini_Enabled, 0, "text", "", 8, "chr", 1, "row", 8, 0, 0, 0, 1, -1, 0, true, "", "right", false, "", "HLP_ResulEvalObj.htm");
            context.WriteHtmlTextNl( "</div>") ;
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "col-xs-2 col-sm-1", "left", "top", "", "", "div");
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblTextblockevfecfin_Internalname, "Hasta", "", "", lblTextblockevfecfin_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, (short)(0), "HLP_ResulEvalObj.htm");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "col-xs-4 col-sm-2", "left", "top", "", "", "div");
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", " gx-attribute", "left", "top", "", "", "div");
            GxWebStd.gx_label_element( context, edtavEvfecfin_Internalname, "Ev Fec Fin", "col-sm-3 AttributeLabel", 0, true, "");
            /* Single line edit */
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 36,'',false,'',0)\"";
            context.WriteHtmlText( "<div id=\""+edtavEvfecfin_Internalname+"_dp_container\" class=\"dp_container\" style=\"white-space:nowrap;display:inline;\">") ;
            GxWebStd.gx_single_line_edit( context, edtavEvfecfin_Internalname, context.localUtil.Format(AV10EvFecFin, "99/99/99"), context.localUtil.Format( AV10EvFecFin, "99/99/99"), TempTags+" onchange=\""+"gx.date.valid_date(this, 8,'DMY',0,24,'spa',false,0);"+";gx.evt.onchange(this, event)\" "+" onblur=\""+"gx.date.valid_date(this, 8,'DMY',0,24,'spa',false,0);"+";gx.evt.onblur(this,36);\"", "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "", edtavEvfecfin_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtavEvfecfin_Enabled, 0, "text", "", 8, "chr", 1, "row", 8, 0, 0, 0, 1, -1, 0, true, "", "right", false, "", "HLP_ResulEvalObj.htm");
            context.WriteHtmlTextNl( "</div>") ;
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            /* Div Control */
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "row", "left", "top", "", "", "div");
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "col-xs-12 col-sm-2", "left", "top", "", "", "div");
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblTextblockevingini2_Internalname, "Período de ingreso", "", "", lblTextblockevingini2_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", lblTextblockevingini2_Visible, 1, 0, (short)(0), "HLP_ResulEvalObj.htm");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "col-xs-2 col-sm-1", "left", "top", "", "", "div");
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblTextblockevfecfin3_Internalname, "Desde", "", "", lblTextblockevfecfin3_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", lblTextblockevfecfin3_Visible, 1, 0, (short)(0), "HLP_ResulEvalObj.htm");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "col-xs-4 col-sm-2", "left", "top", "", "", "div");
            GxWebStd.gx_div_start( context, "", edtavEvingini_Visible, 0, "px", 0, "px", " gx-attribute", "left", "top", "", "", "div");
            GxWebStd.gx_label_element( context, edtavEvingini_Internalname, "Ev Ing Ini", "col-sm-3 AttributeLabel", 0, true, "");
            /* Single line edit */
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 43,'',false,'',0)\"";
            context.WriteHtmlText( "<div id=\""+edtavEvingini_Internalname+"_dp_container\" class=\"dp_container\" style=\"white-space:nowrap;display:inline;\">") ;
            GxWebStd.gx_single_line_edit( context, edtavEvingini_Internalname, context.localUtil.Format(AV17EvIngIni, "99/99/99"), context.localUtil.Format( AV17EvIngIni, "99/99/99"), TempTags+" onchange=\""+"gx.date.valid_date(this, 8,'DMY',0,24,'spa',false,0);"+";gx.evt.onchange(this, event)\" "+" onblur=\""+"gx.date.valid_date(this, 8,'DMY',0,24,'spa',false,0);"+";gx.evt.onblur(this,43);\"", "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "", edtavEvingini_Jsonclick, 0, "Attribute", "", "", "", "", edtavEvingini_Visible, edtavEvingini_Enabled, 0, "text", "", 8, "chr", 1, "row", 8, 0, 0, 0, 1, -1, 0, true, "", "right", false, "", "HLP_ResulEvalObj.htm");
            context.WriteHtmlTextNl( "</div>") ;
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "col-xs-2 col-sm-1", "left", "top", "", "", "div");
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblTextblockevfecfin4_Internalname, "Hasta", "", "", lblTextblockevfecfin4_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", lblTextblockevfecfin4_Visible, 1, 0, (short)(0), "HLP_ResulEvalObj.htm");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "col-xs-4 col-sm-2", "left", "top", "", "", "div");
            GxWebStd.gx_div_start( context, "", edtavEvingfin_Visible, 0, "px", 0, "px", " gx-attribute", "left", "top", "", "", "div");
            GxWebStd.gx_label_element( context, edtavEvingfin_Internalname, "Ev Ing Fin", "col-sm-3 AttributeLabel", 0, true, "");
            /* Single line edit */
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 48,'',false,'',0)\"";
            context.WriteHtmlText( "<div id=\""+edtavEvingfin_Internalname+"_dp_container\" class=\"dp_container\" style=\"white-space:nowrap;display:inline;\">") ;
            GxWebStd.gx_single_line_edit( context, edtavEvingfin_Internalname, context.localUtil.Format(AV16EvIngFin, "99/99/99"), context.localUtil.Format( AV16EvIngFin, "99/99/99"), TempTags+" onchange=\""+"gx.date.valid_date(this, 8,'DMY',0,24,'spa',false,0);"+";gx.evt.onchange(this, event)\" "+" onblur=\""+"gx.date.valid_date(this, 8,'DMY',0,24,'spa',false,0);"+";gx.evt.onblur(this,48);\"", "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "", edtavEvingfin_Jsonclick, 0, "Attribute", "", "", "", "", edtavEvingfin_Visible, edtavEvingfin_Enabled, 0, "text", "", 8, "chr", 1, "row", 8, 0, 0, 0, 1, -1, 0, true, "", "right", false, "", "HLP_ResulEvalObj.htm");
            context.WriteHtmlTextNl( "</div>") ;
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            /* Div Control */
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "row", "left", "top", "", "", "div");
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "col-xs-12 col-sm-2", "left", "top", "", "", "div");
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblTextblockevingini3_Internalname, "Período de autoevaluación", "", "", lblTextblockevingini3_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", lblTextblockevingini3_Visible, 1, 0, (short)(0), "HLP_ResulEvalObj.htm");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "col-xs-2 col-sm-1", "left", "top", "", "", "div");
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblTextblockevfecfin5_Internalname, "Desde", "", "", lblTextblockevfecfin5_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", lblTextblockevfecfin5_Visible, 1, 0, (short)(0), "HLP_ResulEvalObj.htm");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "col-xs-4 col-sm-2", "left", "top", "", "", "div");
            GxWebStd.gx_div_start( context, "", edtavEvautedfecing_Visible, 0, "px", 0, "px", " gx-attribute", "left", "top", "", "", "div");
            GxWebStd.gx_label_element( context, edtavEvautedfecing_Internalname, "Ev Aut EDFec Ing", "col-sm-3 AttributeLabel", 0, true, "");
            /* Single line edit */
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 55,'',false,'',0)\"";
            context.WriteHtmlText( "<div id=\""+edtavEvautedfecing_Internalname+"_dp_container\" class=\"dp_container\" style=\"white-space:nowrap;display:inline;\">") ;
            GxWebStd.gx_single_line_edit( context, edtavEvautedfecing_Internalname, context.localUtil.Format(AV67EvAutEDFecIng, "99/99/99"), context.localUtil.Format( AV67EvAutEDFecIng, "99/99/99"), TempTags+" onchange=\""+"gx.date.valid_date(this, 8,'DMY',0,24,'spa',false,0);"+";gx.evt.onchange(this, event)\" "+" onblur=\""+"gx.date.valid_date(this, 8,'DMY',0,24,'spa',false,0);"+";gx.evt.onblur(this,55);\"", "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "", edtavEvautedfecing_Jsonclick, 0, "Attribute", "", "", "", "", edtavEvautedfecing_Visible, edtavEvautedfecing_Enabled, 0, "text", "", 8, "chr", 1, "row", 8, 0, 0, 0, 1, -1, 0, true, "", "right", false, "", "HLP_ResulEvalObj.htm");
            context.WriteHtmlTextNl( "</div>") ;
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "col-xs-2 col-sm-1", "left", "top", "", "", "div");
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblTextblockevfecfin6_Internalname, "Hasta", "", "", lblTextblockevfecfin6_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", lblTextblockevfecfin6_Visible, 1, 0, (short)(0), "HLP_ResulEvalObj.htm");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "col-xs-4 col-sm-2", "left", "top", "", "", "div");
            GxWebStd.gx_div_start( context, "", edtavEvautehfecing_Visible, 0, "px", 0, "px", " gx-attribute", "left", "top", "", "", "div");
            GxWebStd.gx_label_element( context, edtavEvautehfecing_Internalname, "Ev Aut EHFec Ing", "col-sm-3 AttributeLabel", 0, true, "");
            /* Single line edit */
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 60,'',false,'',0)\"";
            context.WriteHtmlText( "<div id=\""+edtavEvautehfecing_Internalname+"_dp_container\" class=\"dp_container\" style=\"white-space:nowrap;display:inline;\">") ;
            GxWebStd.gx_single_line_edit( context, edtavEvautehfecing_Internalname, context.localUtil.Format(AV66EvAutEHFecIng, "99/99/99"), context.localUtil.Format( AV66EvAutEHFecIng, "99/99/99"), TempTags+" onchange=\""+"gx.date.valid_date(this, 8,'DMY',0,24,'spa',false,0);"+";gx.evt.onchange(this, event)\" "+" onblur=\""+"gx.date.valid_date(this, 8,'DMY',0,24,'spa',false,0);"+";gx.evt.onblur(this,60);\"", "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "", edtavEvautehfecing_Jsonclick, 0, "Attribute", "", "", "", "", edtavEvautehfecing_Visible, edtavEvautehfecing_Enabled, 0, "text", "", 8, "chr", 1, "row", 8, 0, 0, 0, 1, -1, 0, true, "", "right", false, "", "HLP_ResulEvalObj.htm");
            context.WriteHtmlTextNl( "</div>") ;
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            context.WriteHtmlText( "</fieldset>") ;
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            /* Div Control */
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "row", "left", "top", "", "", "div");
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "col-xs-12 col-sm-10", "left", "top", "", "", "div");
            GxWebStd.gx_div_start( context, divTable2_Internalname, 1, 0, "px", 0, "px", "Table", "left", "top", "", "", "div");
            wb_dato_442( lblTextblockevfecini_Internalname, "Evaluado", lblTextblockevfecini_Jsonclick, edtavEvofunapenom_Internalname, "Ev OFun Ape Nom", AV22EvOFunApeNom, edtavEvofunapenom_Enabled, edtavEvofunapenom_Jsonclick, 67);
            wb_dato_442( lblTextblockevingini_Internalname, "Cargo", lblTextblockevingini_Jsonclick, edtavEvocardesc1_Internalname, "Ev OCar Desc1", AV20EvOCarDesc1, edtavEvocardesc1_Enabled, edtavEvocardesc1_Jsonclick, 72);
            wb_dato_442( lblTextblockevfecini2_Internalname, "Evaluador", lblTextblockevfecini2_Jsonclick, edtavEvrfunapenom_Internalname, "Ev RFun Ape Nom", AV25EvRFunApeNom, edtavEvrfunapenom_Enabled, edtavEvrfunapenom_Jsonclick, 77);
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "col-xs-12 col-sm-2", "left", "top", "", "", "div");
            /* Static Bitmap Variable */
            ClassString = "Image";
            StyleString = "";
            sImgUrl = ((StringUtil.StrCmp(imgFoto_Bitmap, "(none)")==0)||String.IsNullOrEmpty(StringUtil.RTrim( imgFoto_Bitmap)) ? "" : context.convertURL( context.PathToRelativeUrl( imgFoto_Bitmap)));
            GxWebStd.gx_bitmap( context, imgFoto_Internalname, sImgUrl, "", "", "", context.GetTheme( ), 1, 1, "", "Foto", 0, 0, 0, "px", 0, "px", 0, 0, 0, "", "", StyleString, ClassString, "", "", "", "", "", "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_ResulEvalObj.htm");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            /* Div Control */
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "row", "left", "top", "", "", "div");
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "col-xs-12", "left", "top", "", "", "div");
            wb_table2_86_442( true) ;
         }
         else
         {
            wb_table2_86_442( false) ;
         }
         if ( wbEnd == 113 )
         {
            wbEnd = 0;
            nRC_GXsfl_113 = (int)(nGXsfl_113_idx-1);
            if ( GridContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "</table>") ;
               context.WriteHtmlText( "</div>") ;
            }
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            wb_texto_442( edtavEvrobs_Internalname, "Observaciones del evaluador", AV27EvRObs, edtavEvrobs_Visible, edtavEvrobs_Enabled, 193);
            wb_texto_442( edtavEvpuntfuertes_Internalname, "Puntos fuertes", AV38EvPuntFuertes, edtavEvpuntfuertes_Visible, edtavEvpuntfuertes_Enabled, 197);
            wb_texto_442( edtavEvpuntdebiles_Internalname, "Puntos débiles", AV37EvPuntDebiles, edtavEvpuntdebiles_Visible, edtavEvpuntdebiles_Enabled, 201);
            wb_texto_442( edtavEvjuiglobal_Internalname, "Juicio global", AV71EvJuiGlobal, edtavEvjuiglobal_Visible, edtavEvjuiglobal_Enabled, 205);
            wb_texto_442( edtavEvoobs_Internalname, "Observaciones del evaluado", AV24EvOObs, edtavEvoobs_Visible, edtavEvoobs_Enabled, 209);
            /* Div Control */
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "row", "left", "top", "", "", "div");
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "col-xs-12", "left", "top", "", "", "div");
            GxWebStd.gx_div_start( context, "", chkavEvfeedback.Visible, 0, "px", 0, "px", "form-group gx-form-group", "left", "top", ""+" data-gx-for=\""+chkavEvfeedback_Internalname+"\"", "", "div");
            GxWebStd.gx_label_element( context, chkavEvfeedback_Internalname, "¿Realizó la reunión de feedback?", "col-sm-3 AttributeCheckBoxLabel", 1, true, "");
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "col-sm-9 gx-attribute", "left", "top", "", "", "div");
            /* Check box */
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 213,'',false,'',0)\"";
            ClassString = "AttributeCheckBox";
            StyleString = "";
            GxWebStd.gx_checkbox_ctrl( context, chkavEvfeedback_Internalname, StringUtil.Str( (decimal)(AV80EvFeedback), 1, 0), "", "", chkavEvfeedback.Visible, chkavEvfeedback.Enabled, "1", "", StyleString, ClassString, "", "", TempTags+" onclick="+"\"gx.fn.checkboxClick(213, this, 1, 0,"+"''"+");"+"gx.evt.onchange(this, event);\""+" onblur=\""+""+";gx.evt.onblur(this,213);\"");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            /* Div Control */
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "row", "left", "top", "", "", "div");
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "col-xs-12", "left", "top", "", "", "div");
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "form-group gx-form-group", "left", "top", ""+" data-gx-for=\""+edtavEvultfecmodevaluado_Internalname+"\"", "", "div");
            GxWebStd.gx_label_element( context, edtavEvultfecmodevaluado_Internalname, "Fecha y hora de última modificación", "col-sm-3 AttributeLabel", 1, true, "");
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "col-sm-9 gx-attribute", "left", "top", "", "", "div");
            /* Single line edit */
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 217,'',false,'',0)\"";
            GxWebStd.gx_single_line_edit( context, edtavEvultfecmodevaluado_Internalname, context.localUtil.TToC( AV65EvUltFecModEvaluado, 10, 8, 0, 3, "/", ":", " "), context.localUtil.Format( AV65EvUltFecModEvaluado, "99/99/9999 99:99:99"), TempTags+" onchange=\""+""+";gx.evt.onchange(this, event)\" "+" onblur=\""+""+";gx.evt.onblur(this,217);\"", "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "", edtavEvultfecmodevaluado_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtavEvultfecmodevaluado_Enabled, 0, "text", "", 19, "chr", 1, "row", 19, 0, 0, 0, 1, -1, 0, true, "", "right", false, "", "HLP_ResulEvalObj.htm");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            /* Div Control */
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "row", "left", "top", "", "", "div");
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
            wb_component_442( "W0188", WebComp_Compnecev, WebComp_Compnecev_Component, OldCompnecev);
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</table>") ;
            /* Table start */
            sStyleString = "";
            if ( tblTableseguimiento_Visible == 0 )
            {
               sStyleString += "display:none;";
            }
            GxWebStd.gx_table_start( context, tblTableseguimiento_Internalname, tblTableseguimiento_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            wb_component_442( "W0205", WebComp_Compevsegreu, WebComp_Compevsegreu_Component, OldCompevsegreu);
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</table>") ;
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            /* Div Control */
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "row", "left", "top", "", "", "div");
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "col-xs-12", "left", "top", "", "", "div");
            /* Table start */
            sStyleString = "";
            if ( tblTblbotones_Visible == 0 )
            {
               sStyleString += "display:none;";
            }
            GxWebStd.gx_table_start( context, tblTblbotones_Internalname, tblTblbotones_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 229,'',false,'',0)\"";
            ClassString = "Button";
            StyleString = "";
            GxWebStd.gx_button_ctrl( context, bttButton1_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(113), 3, 0)+","+"null"+");", "Guardar", bttButton1_Jsonclick, 5, "Guardar", "", StyleString, ClassString, 1, 1, "standard", "'"+""+"'"+",false,"+"'"+"EENTER."+"'", TempTags, "", context.GetButtonType( ), "HLP_ResulEvalObj.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 231,'',false,'',0)\"";
            ClassString = "Button";
            StyleString = "";
            GxWebStd.gx_button_ctrl( context, bttButton2_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(113), 3, 0)+","+"null"+");", "Cancelar", bttButton2_Jsonclick, 5, "Cancelar", "", StyleString, ClassString, 1, 1, "standard", "'"+""+"'"+",false,"+"'"+"E\\'CANCELAR\\'."+"'", TempTags, "", context.GetButtonType( ), "HLP_ResulEvalObj.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</table>") ;
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table1_6_442e( true) ;
         }
         else
         {
            wb_table1_6_442e( false) ;
         }
      }

      /// <summary>
      /// Closes the divs WB440 opened, then the message list.
      /// </summary>
      protected void wb_table1_6_442e( bool wbgen )
      {
         if ( wbgen )
         {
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
      /// The evaluation date and the score, then the start of the objectives grid (free style, one
      /// table row an objective).
      /// </summary>
      protected void wb_table2_86_442( bool wbgen )
      {
         if ( wbgen )
         {
            /* Table start */
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTable3_Internalname, tblTable3_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblTextblockevfecini3_Internalname, "Fecha de evaluación", "", "", lblTextblockevfecini3_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, (short)(0), "HLP_ResulEvalObj.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            /* Single line edit */
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 93,'',false,'',0)\"";
            context.WriteHtmlText( "<div id=\""+edtavEvfec_Internalname+"_dp_container\" class=\"dp_container\" style=\"white-space:nowrap;display:inline;\">") ;
            GxWebStd.gx_single_line_edit( context, edtavEvfec_Internalname, context.localUtil.Format(AV9EvFec, "99/99/99"), context.localUtil.Format( AV9EvFec, "99/99/99"), TempTags+" onchange=\""+"gx.date.valid_date(this, 8,'DMY',0,24,'spa',false,0);"+";gx.evt.onchange(this, event)\" "+" onblur=\""+"gx.date.valid_date(this, 8,'DMY',0,24,'spa',false,0);"+";gx.evt.onblur(this,93);\"", "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "", edtavEvfec_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtavEvfec_Enabled, 0, "text", "", 8, "chr", 1, "row", 8, 0, 0, 0, 1, -1, 0, true, "", "right", false, "", "HLP_ResulEvalObj.htm");
            context.WriteHtmlTextNl( "</div>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblTextblock2_Internalname, "Puntaje", "", "", lblTextblock2_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, (short)(0), "HLP_ResulEvalObj.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            /* Single line edit */
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 98,'',false,'',0)\"";
            GxWebStd.gx_single_line_edit( context, edtavPuntaje_Internalname, StringUtil.RTrim( AV99Puntaje), StringUtil.RTrim( context.localUtil.Format( AV99Puntaje, "")), TempTags+" onchange=\""+""+";gx.evt.onchange(this, event)\" "+" onblur=\""+""+";gx.evt.onblur(this,98);\"", "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "", edtavPuntaje_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtavPuntaje_Enabled, 0, "text", "", 20, "chr", 1, "row", 20, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_ResulEvalObj.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</table>") ;
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            /* Div Control */
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "row", "left", "top", "", "", "div");
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "col-xs-12", "left", "top", "", "", "div");
            /*  Grid Control  */
            GridContainer.SetIsFreestyle(true);
            GridContainer.SetWrapped(nGXWrapped);
            if ( GridContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<div id=\""+"GridContainer"+"DivS\" data-gxgridid=\"113\">") ;
               sStyleString = "";
               GxWebStd.gx_table_start( context, subGrid_Internalname, subGrid_Internalname, "", "FreeStyleGrid", 0, "", "", 1, 2, sStyleString, "none", "", 0);
               GridContainer.AddObjectProperty("GridName", "Grid");
            }
            else
            {
               GridContainer.AddObjectProperty("GridName", "Grid");
               GridContainer.AddObjectProperty("Header", subGrid_Header);
               GridContainer.AddObjectProperty("Class", "FreeStyleGrid");
               GridContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
               GridContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
               GridContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid_Backcolorstyle), 1, 0, ".", "")));
               GridContainer.AddObjectProperty("CmpContext", "");
               GridContainer.AddObjectProperty("InMasterPage", "false");
            }
         }
      }

      /// <summary>
      /// One row of the evaluee's table: its text block and its read-only edit.
      /// </summary>
      protected void wb_dato_442( string lblName ,
                                  string lblCaption ,
                                  string lblJsonclick ,
                                  string ctrlName ,
                                  string ctrlCaption ,
                                  string value ,
                                  int enabled ,
                                  string jsonclick ,
                                  int ctrlNum )
      {
         /* Div Control */
         GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "row", "left", "top", "", "", "div");
         GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "col-xs-4 col-sm-3", "left", "top", "", "", "div");
         /* Text block */
         GxWebStd.gx_label_ctrl( context, lblName, lblCaption, "", "", lblJsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, (short)(0), "HLP_ResulEvalObj.htm");
         GxWebStd.gx_div_end( context, "left", "top", "div");
         GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "col-xs-8 col-sm-9", "left", "top", "", "", "div");
         GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", " gx-attribute", "left", "top", "", "", "div");
         GxWebStd.gx_label_element( context, ctrlName, ctrlCaption, "col-sm-3 AttributeLabel", 0, true, "");
         /* Single line edit */
         TempTags = "  onfocus=\"gx.evt.onfocus(this, "+ctrlNum+",'',false,'',0)\"";
         GxWebStd.gx_single_line_edit( context, ctrlName, StringUtil.RTrim( value), StringUtil.RTrim( context.localUtil.Format( value, "")), TempTags+" onchange=\""+""+";gx.evt.onchange(this, event)\" "+" onblur=\""+""+";gx.evt.onblur(this,"+ctrlNum+");\"", "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "", jsonclick, 0, "Attribute", "", "", "", "", 1, enabled, 0, "text", "", 60, "chr", 1, "row", 60, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_ResulEvalObj.htm");
         GxWebStd.gx_div_end( context, "left", "top", "div");
         GxWebStd.gx_div_end( context, "left", "top", "div");
         GxWebStd.gx_div_end( context, "left", "top", "div");
      }

      /// <summary>
      /// One of the texts under the grid: its form group (hidden with the control) with the label
      /// and the multi-line edit.
      /// </summary>
      protected void wb_texto_442( string ctrlName ,
                                   string ctrlCaption ,
                                   string value ,
                                   int visible ,
                                   int enabled ,
                                   int ctrlNum )
      {
         /* Div Control */
         GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "row", "left", "top", "", "", "div");
         GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "col-xs-12", "left", "top", "", "", "div");
         GxWebStd.gx_div_start( context, "", visible, 0, "px", 0, "px", "form-group gx-form-group", "left", "top", ""+" data-gx-for=\""+ctrlName+"\"", "", "div");
         GxWebStd.gx_label_element( context, ctrlName, ctrlCaption, "col-sm-3 AttributeLabel", 1, true, "");
         GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "col-sm-9 gx-attribute", "left", "top", "", "", "div");
         /* Multiple line edit */
         TempTags = "  onfocus=\"gx.evt.onfocus(this, "+ctrlNum+",'',false,'',0)\"";
         ClassString = "Attribute";
         StyleString = "";
         GxWebStd.gx_html_textarea( context, ctrlName, value, "", TempTags+" onchange=\""+""+";gx.evt.onchange(this, event)\" "+" onblur=\""+""+";gx.evt.onblur(this,"+ctrlNum+");\"", 0, visible, enabled, 0, 80, "chr", 4, "row", StyleString, ClassString, "", "", "2000", -1, 0, "", "", -1, true, "", "'"+""+"'"+",false,"+"'"+""+"'", 0, "HLP_ResulEvalObj.htm");
         GxWebStd.gx_div_end( context, "left", "top", "div");
         GxWebStd.gx_div_end( context, "left", "top", "div");
         GxWebStd.gx_div_end( context, "left", "top", "div");
         GxWebStd.gx_div_end( context, "left", "top", "div");
      }

      /// <summary>
      /// The wrapper of an embedded component (prefix W0188 or W0205), drawn by the component that
      /// Refresh created (none for methods other than 1).
      /// </summary>
      protected void wb_component_442( string prefix ,
                                       GXWebComponent component ,
                                       string componentName ,
                                       string oldComponentName )
      {
         if ( ! isFullAjaxMode( ) )
         {
            /* WebComponent */
            GxWebStd.gx_hidden_field( context, prefix+"", StringUtil.RTrim( componentName));
            context.WriteHtmlText( "<div") ;
            GxWebStd.ClassAttribute( context, "gxwebcomponent");
            context.WriteHtmlText( " id=\""+"gxHTMLWrp"+prefix+""+"\""+"") ;
            context.WriteHtmlText( ">") ;
            if ( StringUtil.Len( componentName) != 0 )
            {
               if ( StringUtil.StrCmp(StringUtil.Lower( oldComponentName), StringUtil.Lower( componentName)) != 0 )
               {
                  context.httpAjaxContext.ajax_rspStartCmp("gxHTMLWrp"+prefix+"");
               }
               component.componentdraw();
               if ( StringUtil.StrCmp(StringUtil.Lower( oldComponentName), StringUtil.Lower( componentName)) != 0 )
               {
                  context.httpAjaxContext.ajax_rspEndCmp();
               }
            }
            context.WriteHtmlText( "</div>") ;
         }
      }

      /// <summary>
      /// One objective of grid 113 (free style): name, description, weight and compliance scale,
      /// the scale's levels (grid 138, RF445), the compliance reached and its result level, the
      /// observation. The compliance and observation are the row's edits.
      /// </summary>
      protected void sendrow_1132( )
      {
         SubsflControlProps_1132( ) ;
         WB440( ) ;
         GridRow = GXWebRow.GetNew(context,GridContainer);
         if ( subGrid_Backcolorstyle == 0 )
         {
            /* None style subfile background logic. */
            subGrid_Backstyle = 0;
            if ( StringUtil.StrCmp(subGrid_Class, "") != 0 )
            {
               subGrid_Linesclass = subGrid_Class+"Odd";
            }
         }
         else if ( subGrid_Backcolorstyle == 1 )
         {
            /* Uniform style subfile background logic. */
            subGrid_Backstyle = 0;
            subGrid_Backcolor = subGrid_Allbackcolor;
            if ( StringUtil.StrCmp(subGrid_Class, "") != 0 )
            {
               subGrid_Linesclass = subGrid_Class+"Uniform";
            }
         }
         if ( GridContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<tr class=\""+subGrid_Linesclass+"\" style=\"\" data-gxrow=\""+sGXsfl_113_idx+"\">") ;
         }
         /* Div Control */
         GridRow.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {divGridtable_Internalname+"_"+sGXsfl_113_idx, (short)1, (short)0, "px", (short)0, "px", "TableBorderAzul", "left", "top", "", "", "div"});
         /* Div Control */
         GridRow.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {"", (short)1, (short)0, "px", (short)0, "px", "row", "left", "top", "", "", "div"});
         GridRow.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {"", (short)1, (short)0, "px", (short)0, "px", "col-xs-12", "left", "top", "", "", "div"});
         GridRow.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {"", (short)1, (short)0, "px", (short)0, "px", " gx-attribute", "left", "top", "", "", "div"});
         GridRow.AddColumnProperties("html_label", -1, isAjaxCallMode( ), new Object[] {edtavCtlevobnom_Internalname, "Objetivo", "col-sm-3 AttributeTituloLabel", (short)0, true, ""});
         ROClassString = "AttributeTitulo";
         /* Subfile cell */
         GridRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {edtavCtlevobnom_Internalname, StringUtil.RTrim( ((SdtSDTEvObjRes_SDTEvObjResItem)AV50SDTEvObjRes.Item(AV101GXV1)).gxTpr_Evobnom), "", "", "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "", edtavCtlevobnom_Jsonclick, (short)0, "AttributeTitulo", "", ROClassString, "", "", (short)1, edtavCtlevobnom_Enabled, (short)0, "text", "", (short)80, "chr", (short)1, "row", (short)100, (short)0, (short)0, (short)113, (short)1, (short)-1, (short)-1, true, "", "left", true, ""});
         GridRow.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"left", "top", "div"});
         GridRow.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"left", "top", "div"});
         GridRow.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"left", "top", "div"});
         /* Div Control */
         GridRow.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {"", (short)1, (short)0, "px", (short)0, "px", "row", "left", "top", "", "", "div"});
         GridRow.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {"", (short)1, (short)0, "px", (short)0, "px", "col-xs-12", "left", "top", "", "", "div"});
         GridRow.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {"", (short)1, (short)0, "px", (short)0, "px", " gx-attribute", "left", "top", "", "", "div"});
         GridRow.AddColumnProperties("html_label", -1, isAjaxCallMode( ), new Object[] {edtavCtlevobdesc_Internalname, "Descripción", "col-sm-3 AttributeLabel", (short)0, true, ""});
         ClassString = "Attribute";
         StyleString = "";
         /* Subfile cell */
         GridRow.AddColumnProperties("html_textarea", 1, isAjaxCallMode( ), new Object[] {edtavCtlevobdesc_Internalname, StringUtil.RTrim( ((SdtSDTEvObjRes_SDTEvObjResItem)AV50SDTEvObjRes.Item(AV101GXV1)).gxTpr_Evobdesc), "", "", (short)(0), (short)(1), edtavCtlevobdesc_Enabled, (short)(0), (short)(80), "chr", (short)(4), "row", StyleString, ClassString, "", "", "1000", (short)(-1), (short)(0), "", "", (short)(-1), true, "", "'"+""+"'"+",false,"+"'"+""+"'", (short)(0)});
         GridRow.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"left", "top", "div"});
         GridRow.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"left", "top", "div"});
         GridRow.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"left", "top", "div"});
         /* Div Control */
         GridRow.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {"", (short)1, (short)0, "px", (short)0, "px", "row", "left", "top", "", "", "div"});
         GridRow.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {"", (short)1, (short)0, "px", (short)0, "px", "col-xs-6 col-sm-3", "left", "top", "", "", "div"});
         GridRow.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {"", (short)1, (short)0, "px", (short)0, "px", " gx-attribute", "left", "top", "", "", "div"});
         GridRow.AddColumnProperties("html_label", -1, isAjaxCallMode( ), new Object[] {edtavCtlevobpond_Internalname, "Ponderación (%)", "col-sm-3 AttributeLabel", (short)1, true, ""});
         ROClassString = "Attribute";
         /* Subfile cell */
         GridRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {edtavCtlevobpond_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(((SdtSDTEvObjRes_SDTEvObjResItem)AV50SDTEvObjRes.Item(AV101GXV1)).gxTpr_Evobpond), 4, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(((SdtSDTEvObjRes_SDTEvObjResItem)AV50SDTEvObjRes.Item(AV101GXV1)).gxTpr_Evobpond), "ZZZ9")), "", "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "", edtavCtlevobpond_Jsonclick, (short)0, "Attribute", "", ROClassString, "", "", (short)1, edtavCtlevobpond_Enabled, (short)0, "text", "1", (short)4, "chr", (short)1, "row", (short)4, (short)0, (short)0, (short)113, (short)1, (short)-1, (short)0, true, "", "right", false, ""});
         GridRow.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"left", "top", "div"});
         GridRow.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"left", "top", "div"});
         GridRow.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {"", (short)1, (short)0, "px", (short)0, "px", "col-xs-6 col-sm-9", "left", "top", "", "", "div"});
         GridRow.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {"", (short)1, (short)0, "px", (short)0, "px", " gx-attribute", "left", "top", "", "", "div"});
         GridRow.AddColumnProperties("html_label", -1, isAjaxCallMode( ), new Object[] {edtavCtlesconom_Internalname, "Escala de cumplimiento", "col-sm-3 AttributeLabel", (short)1, true, ""});
         ROClassString = "Attribute";
         /* Subfile cell */
         GridRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {edtavCtlesconom_Internalname, StringUtil.RTrim( ((SdtSDTEvObjRes_SDTEvObjResItem)AV50SDTEvObjRes.Item(AV101GXV1)).gxTpr_Esconom), "", "", "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "", edtavCtlesconom_Jsonclick, (short)0, "Attribute", "", ROClassString, "", "", (short)1, edtavCtlesconom_Enabled, (short)0, "text", "", (short)40, "chr", (short)1, "row", (short)40, (short)0, (short)0, (short)113, (short)1, (short)-1, (short)-1, true, "", "left", true, ""});
         GridRow.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"left", "top", "div"});
         GridRow.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"left", "top", "div"});
         GridRow.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"left", "top", "div"});
         /* Div Control */
         GridRow.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {"", (short)1, (short)0, "px", (short)0, "px", "row", "left", "top", "", "", "div"});
         GridRow.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {"", (short)1, (short)0, "px", (short)0, "px", "col-xs-12", "left", "top", "", "", "div"});
         /* Subfile Control Gridescalas */
         GridRow.AddColumnProperties("subfile", -1, isAjaxCallMode( ), new Object[] {"GridescalasContainer"});
         if ( isAjaxCallMode( ) )
         {
            GridescalasContainer = new GXWebGrid( context);
         }
         else
         {
            GridescalasContainer.Clear();
         }
         GridescalasContainer.SetIsFreestyle(true);
         GridescalasContainer.SetWrapped(nGXWrapped);
         if ( GridescalasContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<div id=\""+"GridescalasContainer"+"DivS\" data-gxgridid=\"138\">") ;
            sStyleString = "";
            GxWebStd.gx_table_start( context, subGridescalas_Internalname, subGridescalas_Internalname, "", "FreeStyleGrid", 0, "", "", 1, 2, sStyleString, "none", "", 0);
            GridescalasContainer.AddObjectProperty("GridName", "Gridescalas");
         }
         else
         {
            GridescalasContainer.AddObjectProperty("GridName", "Gridescalas");
            GridescalasContainer.AddObjectProperty("Header", subGridescalas_Header);
            GridescalasContainer.AddObjectProperty("Class", "FreeStyleGrid");
            GridescalasContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridescalas_Backcolorstyle), 1, 0, ".", "")));
            GridescalasContainer.AddObjectProperty("CmpContext", "");
            GridescalasContainer.AddObjectProperty("InMasterPage", "false");
         }
         RF445( ) ;
         nRC_GXsfl_138 = (int)(nGXsfl_138_idx-1);
         GXCCtl = "nRC_GXsfl_138_" + sGXsfl_113_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_GXsfl_138), 8, 0, ",", "")));
         if ( GridescalasContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "</table>") ;
            context.WriteHtmlText( "</div>") ;
         }
         else
         {
            if ( ! isAjaxCallMode( ) )
            {
               GxWebStd.gx_hidden_field( context, "GridescalasContainerData"+"_"+sGXsfl_113_idx, GridescalasContainer.ToJavascriptSource());
            }
            if ( isAjaxCallMode( ) )
            {
               GridRow.AddGrid("Gridescalas", GridescalasContainer);
            }
         }
         GridRow.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"left", "top", "div"});
         GridRow.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"left", "top", "div"});
         /* Div Control */
         GridRow.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {"", (short)1, (short)0, "px", (short)0, "px", "row", "left", "top", "", "", "div"});
         GridRow.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {"", (short)1, (short)0, "px", (short)0, "px", "col-xs-6 col-sm-3", "left", "top", "", "", "div"});
         GridRow.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {"", (short)1, (short)0, "px", (short)0, "px", " gx-attribute", "left", "top", "", "", "div"});
         GridRow.AddColumnProperties("html_label", -1, isAjaxCallMode( ), new Object[] {edtavCtlevobcump_Internalname, "Cumplimiento (%)", "col-sm-3 AttributeLabel", (short)1, true, ""});
         TempTags = " " + ((edtavCtlevobcump_Enabled!=0) ? " onfocus=\"gx.evt.onfocus(this, 160,'',false,'"+sGXsfl_113_idx+"',113)\"" : " ");
         ROClassString = "Attribute";
         /* Subfile cell */
         GridRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {edtavCtlevobcump_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(((SdtSDTEvObjRes_SDTEvObjResItem)AV50SDTEvObjRes.Item(AV101GXV1)).gxTpr_Evobcump), 4, 0, ",", "")), StringUtil.LTrim( ((edtavCtlevobcump_Enabled!=0) ? context.localUtil.Format( (decimal)(((SdtSDTEvObjRes_SDTEvObjResItem)AV50SDTEvObjRes.Item(AV101GXV1)).gxTpr_Evobcump), "ZZZ9") : context.localUtil.Format( (decimal)(((SdtSDTEvObjRes_SDTEvObjResItem)AV50SDTEvObjRes.Item(AV101GXV1)).gxTpr_Evobcump), "ZZZ9"))), " inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\"gx.num.valid_integer( this,'.');;gx.evt.onchange(this, event)\" "+((edtavCtlevobcump_Enabled!=0) ? " onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,160);\"" : " "), "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "", edtavCtlevobcump_Jsonclick, (short)0, "Attribute", "", ROClassString, "", "", (short)1, edtavCtlevobcump_Enabled, (short)0, "text", "1", (short)4, "chr", (short)1, "row", (short)4, (short)0, (short)0, (short)113, (short)1, (short)-1, (short)0, true, "", "right", false, ""});
         GridRow.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"left", "top", "div"});
         GridRow.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"left", "top", "div"});
         GridRow.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {"", (short)1, (short)0, "px", (short)0, "px", "col-xs-6 col-sm-9", "left", "top", "", "", "div"});
         GridRow.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {"", (short)1, (short)0, "px", (short)0, "px", " gx-attribute", "left", "top", "", "", "div"});
         GridRow.AddColumnProperties("html_label", -1, isAjaxCallMode( ), new Object[] {edtavCtlevobres_Internalname, "Resultado", "col-sm-3 AttributeLabel", (short)1, true, ""});
         ROClassString = "Attribute";
         /* Subfile cell */
         GridRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {edtavCtlevobres_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(((SdtSDTEvObjRes_SDTEvObjResItem)AV50SDTEvObjRes.Item(AV101GXV1)).gxTpr_Evobres), 4, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(((SdtSDTEvObjRes_SDTEvObjResItem)AV50SDTEvObjRes.Item(AV101GXV1)).gxTpr_Evobres), "ZZZ9")), "", "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "", edtavCtlevobres_Jsonclick, (short)0, "Attribute", "", ROClassString, "", "", (short)1, edtavCtlevobres_Enabled, (short)0, "text", "1", (short)4, "chr", (short)1, "row", (short)4, (short)0, (short)0, (short)113, (short)1, (short)-1, (short)0, true, "", "right", false, ""});
         GridRow.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"left", "top", "div"});
         GridRow.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"left", "top", "div"});
         GridRow.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"left", "top", "div"});
         /* Div Control */
         GridRow.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {"", (short)1, (short)0, "px", (short)0, "px", "row", "left", "top", "", "", "div"});
         GridRow.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {"", (short)1, (short)0, "px", (short)0, "px", "col-xs-12", "left", "top", "", "", "div"});
         GridRow.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {"", (short)1, (short)0, "px", (short)0, "px", " gx-attribute", "left", "top", "", "", "div"});
         GridRow.AddColumnProperties("html_label", -1, isAjaxCallMode( ), new Object[] {edtavCtlevobobs_Internalname, "Observaciones", "col-sm-3 AttributeLabel", (short)1, true, ""});
         TempTags = " " + ((edtavCtlevobobs_Enabled!=0) ? " onfocus=\"gx.evt.onfocus(this, 167,'',false,'"+sGXsfl_113_idx+"',113)\"" : " ");
         ClassString = "Attribute";
         StyleString = "";
         /* Subfile cell */
         GridRow.AddColumnProperties("html_textarea", 1, isAjaxCallMode( ), new Object[] {edtavCtlevobobs_Internalname, StringUtil.RTrim( ((SdtSDTEvObjRes_SDTEvObjResItem)AV50SDTEvObjRes.Item(AV101GXV1)).gxTpr_Evobobs), "", TempTags+" onchange=\""+";gx.evt.onchange(this, event)\" "+((edtavCtlevobobs_Enabled!=0) ? " onblur=\""+";gx.evt.onblur(this,167);\"" : " "), (short)(0), (short)(1), edtavCtlevobobs_Enabled, (short)(1), (short)(80), "chr", (short)(3), "row", StyleString, ClassString, "", "", "1000", (short)(-1), (short)(0), "", "", (short)(-1), true, "", "'"+""+"'"+",false,"+"'"+""+"'", (short)(0)});
         GridRow.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"left", "top", "div"});
         GridRow.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"left", "top", "div"});
         GridRow.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"left", "top", "div"});
         GridRow.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"left", "top", "div"});
         send_integrity_lvl_hashes442( ) ;
         GridContainer.AddRow(GridRow);
         nGXsfl_113_idx = ((subGrid_Islastpage==1)&&(nGXsfl_113_idx+1>subGrid_fnc_Recordsperpage( )) ? 1 : nGXsfl_113_idx+1);
         sGXsfl_113_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_113_idx), 4, 0), 4, "0");
         SubsflControlProps_1132( ) ;
         /* End function sendrow_1132 */
      }

      /// <summary>
      /// One level of the objective's compliance scale (grid 138 in row AV101GXV1): its
      /// clarification and its range "from - to" (%).
      /// </summary>
      protected void sendrow_1385( )
      {
         SubsflControlProps_1385( ) ;
         WB440( ) ;
         GridescalasRow = GXWebRow.GetNew(context,GridescalasContainer);
         if ( subGridescalas_Backcolorstyle == 0 )
         {
            /* None style subfile background logic. */
            subGridescalas_Backstyle = 0;
            if ( StringUtil.StrCmp(subGridescalas_Class, "") != 0 )
            {
               subGridescalas_Linesclass = subGridescalas_Class+"Odd";
            }
         }
         if ( GridescalasContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<tr class=\""+subGridescalas_Linesclass+"\" style=\"\" data-gxrow=\""+sGXsfl_138_idx+"\">") ;
         }
         /* Div Control */
         GridescalasRow.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {"", (short)1, (short)0, "px", (short)0, "px", "row", "left", "top", "", "", "div"});
         GridescalasRow.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {"", (short)1, (short)0, "px", (short)0, "px", "col-xs-6", "left", "top", "", "", "div"});
         ROClassString = "Attribute";
         /* Subfile cell */
         GridescalasRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {edtavCtlescovacl_Internalname, StringUtil.RTrim( ((SdtSDTEvObjRes_SDTEvObjResItem_EscalasItem)((SdtSDTEvObjRes_SDTEvObjResItem)AV50SDTEvObjRes.Item(AV101GXV1)).gxTpr_Escalas.Item(AV105GXV5)).gxTpr_Escovacl), "", "", "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "", edtavCtlescovacl_Jsonclick, (short)0, "Attribute", "", ROClassString, "", "", (short)1, edtavCtlescovacl_Enabled, (short)0, "text", "", (short)60, "chr", (short)1, "row", (short)200, (short)0, (short)0, (short)138, (short)1, (short)-1, (short)-1, true, "", "left", true, ""});
         GridescalasRow.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"left", "top", "div"});
         GridescalasRow.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {"", (short)1, (short)0, "px", (short)0, "px", "col-xs-2", "left", "top", "", "", "div"});
         ROClassString = "Attribute";
         /* Subfile cell */
         GridescalasRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {edtavCtlescovpord_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(((SdtSDTEvObjRes_SDTEvObjResItem_EscalasItem)((SdtSDTEvObjRes_SDTEvObjResItem)AV50SDTEvObjRes.Item(AV101GXV1)).gxTpr_Escalas.Item(AV105GXV5)).gxTpr_Escovpord), 4, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(((SdtSDTEvObjRes_SDTEvObjResItem_EscalasItem)((SdtSDTEvObjRes_SDTEvObjResItem)AV50SDTEvObjRes.Item(AV101GXV1)).gxTpr_Escalas.Item(AV105GXV5)).gxTpr_Escovpord), "ZZZ9")), "", "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "", edtavCtlescovpord_Jsonclick, (short)0, "Attribute", "", ROClassString, "", "", (short)1, edtavCtlescovpord_Enabled, (short)0, "text", "1", (short)4, "chr", (short)1, "row", (short)4, (short)0, (short)0, (short)138, (short)1, (short)-1, (short)0, true, "", "right", false, ""});
         GridescalasRow.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"left", "top", "div"});
         GridescalasRow.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {"", (short)1, (short)0, "px", (short)0, "px", "col-xs-1", "center", "top", "", "", "div"});
         ROClassString = "Attribute";
         /* Subfile cell */
         GridescalasRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {edtavGuion_Internalname, StringUtil.RTrim( AV56guion), StringUtil.RTrim( context.localUtil.Format( AV56guion, "")), "", "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "", edtavGuion_Jsonclick, (short)0, "Attribute", "", ROClassString, "", "", (short)1, edtavGuion_Enabled, (short)0, "text", "", (short)1, "chr", (short)1, "row", (short)1, (short)0, (short)0, (short)138, (short)1, (short)-1, (short)-1, true, "", "left", true, ""});
         GridescalasRow.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"left", "top", "div"});
         GridescalasRow.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {"", (short)1, (short)0, "px", (short)0, "px", "col-xs-2", "left", "top", "", "", "div"});
         ROClassString = "Attribute";
         /* Subfile cell */
         GridescalasRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {edtavCtlescovporh_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(((SdtSDTEvObjRes_SDTEvObjResItem_EscalasItem)((SdtSDTEvObjRes_SDTEvObjResItem)AV50SDTEvObjRes.Item(AV101GXV1)).gxTpr_Escalas.Item(AV105GXV5)).gxTpr_Escovporh), 4, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(((SdtSDTEvObjRes_SDTEvObjResItem_EscalasItem)((SdtSDTEvObjRes_SDTEvObjResItem)AV50SDTEvObjRes.Item(AV101GXV1)).gxTpr_Escalas.Item(AV105GXV5)).gxTpr_Escovporh), "ZZZ9")), "", "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "", edtavCtlescovporh_Jsonclick, (short)0, "Attribute", "", ROClassString, "", "", (short)1, edtavCtlescovporh_Enabled, (short)0, "text", "1", (short)4, "chr", (short)1, "row", (short)4, (short)0, (short)0, (short)138, (short)1, (short)-1, (short)0, true, "", "right", false, ""});
         GridescalasRow.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"left", "top", "div"});
         GridescalasRow.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"left", "top", "div"});
         send_integrity_lvl_hashes445( ) ;
         GridescalasContainer.AddRow(GridescalasRow);
         nGXsfl_138_idx = ((subGridescalas_Islastpage==1)&&(nGXsfl_138_idx+1>subGridescalas_fnc_Recordsperpage( )) ? 1 : nGXsfl_138_idx+1);
         sGXsfl_138_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_138_idx), 4, 0), 4, "0")+sGXsfl_113_idx;
         SubsflControlProps_1385( ) ;
         /* End function sendrow_1385 */
      }

      /// <summary>
      /// Gives each control of grid 113 its per-row name: its internal name plus the row index
      /// ("CTLEVOBCUMP_0002"), the names the row is written with and posted back under.
      /// </summary>
      protected void SubsflControlProps_1132( )
      {
         edtavCtlevobnom_Internalname = "CTLEVOBNOM_"+sGXsfl_113_idx;
         edtavCtlevobdesc_Internalname = "CTLEVOBDESC_"+sGXsfl_113_idx;
         edtavCtlevobpond_Internalname = "CTLEVOBPOND_"+sGXsfl_113_idx;
         edtavCtlesconom_Internalname = "CTLESCONOM_"+sGXsfl_113_idx;
         subGridescalas_Internalname = "GRIDESCALAS_"+sGXsfl_113_idx;
         edtavCtlevobcump_Internalname = "CTLEVOBCUMP_"+sGXsfl_113_idx;
         edtavCtlevobres_Internalname = "CTLEVOBRES_"+sGXsfl_113_idx;
         edtavCtlevobobs_Internalname = "CTLEVOBOBS_"+sGXsfl_113_idx;
      }

      /// <summary>
      /// The same names for the posted row sGXsfl_113_fel_idx (STRUP440 walks the posted rows).
      /// </summary>
      protected void SubsflControlProps_fel_1132( )
      {
         edtavCtlevobnom_Internalname = "CTLEVOBNOM_"+sGXsfl_113_fel_idx;
         edtavCtlevobdesc_Internalname = "CTLEVOBDESC_"+sGXsfl_113_fel_idx;
         edtavCtlevobpond_Internalname = "CTLEVOBPOND_"+sGXsfl_113_fel_idx;
         edtavCtlesconom_Internalname = "CTLESCONOM_"+sGXsfl_113_fel_idx;
         subGridescalas_Internalname = "GRIDESCALAS_"+sGXsfl_113_fel_idx;
         edtavCtlevobcump_Internalname = "CTLEVOBCUMP_"+sGXsfl_113_fel_idx;
         edtavCtlevobres_Internalname = "CTLEVOBRES_"+sGXsfl_113_fel_idx;
         edtavCtlevobobs_Internalname = "CTLEVOBOBS_"+sGXsfl_113_fel_idx;
      }

      /// <summary>
      /// The names of the controls of grid 138's row: the level's index then its objective's row
      /// ("CTLESCOVACL_00030002" is level 3 of objective 2).
      /// </summary>
      protected void SubsflControlProps_1385( )
      {
         edtavCtlescovacl_Internalname = "CTLESCOVACL_"+sGXsfl_138_idx;
         edtavCtlescovpord_Internalname = "CTLESCOVPORD_"+sGXsfl_138_idx;
         edtavGuion_Internalname = "vGUION_"+sGXsfl_138_idx;
         edtavCtlescovporh_Internalname = "CTLESCOVPORH_"+sGXsfl_138_idx;
      }

      protected void SubsflControlProps_fel_1385( )
      {
         edtavCtlescovacl_Internalname = "CTLESCOVACL_"+sGXsfl_138_fel_idx;
         edtavCtlescovpord_Internalname = "CTLESCOVPORD_"+sGXsfl_138_fel_idx;
         edtavGuion_Internalname = "vGUION_"+sGXsfl_138_fel_idx;
         edtavCtlescovporh_Internalname = "CTLESCOVPORH_"+sGXsfl_138_fel_idx;
      }
   }
}
