using System;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs {
   // Layout pieces of the page resulevalext_old (036) that none of its files holds: the form around
   // the competencies grid, the grid's free-style row with its nested grid of grades or conducts,
   // and the nested grid's per-row control names.
   public partial class resulevalext_old : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// The page layout, once per request: the first call (the first competency's row, or the
      /// refresh's when there is none) writes it up to the grid; the refresh's last call (wbEnd 110)
      /// closes the grid and writes the rest.
      /// </summary>
      protected void WB190( )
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
            wb_table1_6_192( true) ;
         }
         else
         {
            wb_table1_6_192( false) ;
         }
      }

      /// <summary>
      /// The form: the evaluation (name, description, periods), the evaluee with position, evaluator,
      /// co-evaluator and edit permission, the evaluation date, the competencies grid; after the grid
      /// the global judgement, the evaluator's texts, the global grade, the nomination, the feedback
      /// flag, the commitments and follow-up components, the evaluee's observations, the last change
      /// and the Confirmar / Cancelar buttons.
      /// </summary>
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
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "row", "left", "top", "", "", "div");
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "col-xs-12", "left", "top", "", "", "div");
            GxWebStd.gx_group_start( context, grpGroup1_Internalname, "Evaluación", 1, 0, "px", 0, "px", "GroupDefault", "", "HLP_ResulEvalExt_Old.htm");
            GxWebStd.gx_div_start( context, divGroup1table_Internalname, 1, 0, "px", 0, "px", "Table", "left", "top", "", "", "div");
            wb_fila192( lblTextblockevnom_Internalname, "Evaluación", 1) ;
            wb_texto192( edtavEvnom_Internalname, AV18EvNom, 1, edtavEvnom_Enabled, edtavEvnom_Jsonclick, 60) ;
            wb_fila192e( ) ;
            wb_fila192( lblTextblockevnom2_Internalname, "Descripción", 1) ;
            ClassString = "Attribute";
            StyleString = "";
            GxWebStd.gx_html_textarea( context, edtavEvdesc_Internalname, AV10EvDesc, "", "", 0, 1, edtavEvdesc_Enabled, 0, 80, "chr", 3, "row", StyleString, ClassString, "", "", "500", -1, 0, "", "", -1, true, "", "'"+""+"'"+",false,"+"'"+""+"'", 0, "HLP_ResulEvalExt_Old.htm");
            wb_fila192e( ) ;
            wb_fila192( lblTextblockevfecini9_Internalname, "Período evaluado", 1) ;
            wb_fecha192( lblTextblockevfecfin2_Internalname, "Desde", edtavEvfecini_Internalname, AV13EvFecIni, edtavEvfecini_Enabled, edtavEvfecini_Jsonclick) ;
            wb_fecha192( lblTextblockevfecfin_Internalname, "Hasta", edtavEvfecfin_Internalname, AV12EvFecFin, edtavEvfecfin_Enabled, edtavEvfecfin_Jsonclick) ;
            wb_fila192e( ) ;
            wb_fila192( lblTextblockevingini2_Internalname, "Período de ingreso", 1) ;
            wb_fecha192( lblTextblockevfecfin3_Internalname, "Desde", edtavEvingini_Internalname, AV16EvIngIni, edtavEvingini_Enabled, edtavEvingini_Jsonclick) ;
            wb_fecha192( lblTextblockevfecfin4_Internalname, "Hasta", edtavEvingfin_Internalname, AV15EvIngFin, edtavEvingfin_Enabled, edtavEvingfin_Jsonclick) ;
            wb_fila192e( ) ;
            GxWebStd.gx_div_end( context, "left", "top", "div");
            context.WriteHtmlText( "</fieldset>") ;
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            /* Div Control */
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "row", "left", "top", "", "", "div");
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "col-xs-12", "left", "top", "", "", "div");
            GxWebStd.gx_div_start( context, divTable1_Internalname, 1, 0, "px", 0, "px", "Table", "left", "top", "", "", "div");
            wb_fila192( lblTextblockevfecini_Internalname, "Evaluado", 1) ;
            wb_texto192( edtavEvofunapenom_Internalname, AV21EvOFunApeNom, 1, edtavEvofunapenom_Enabled, edtavEvofunapenom_Jsonclick, 60) ;
            wb_fila192e( ) ;
            wb_fila192( lblTextblockevingini_Internalname, "Cargo", 1) ;
            wb_texto192( edtavEvocardesc1_Internalname, AV19EvOCarDesc1, 1, edtavEvocardesc1_Enabled, edtavEvocardesc1_Jsonclick, 60) ;
            wb_fila192e( ) ;
            wb_fila192( lblTextblockevfecini2_Internalname, "Evaluador", 1) ;
            wb_texto192( edtavEvrfunapenom_Internalname, AV25EvRFunApeNom, 1, edtavEvrfunapenom_Enabled, edtavEvrfunapenom_Jsonclick, 60) ;
            wb_fila192e( ) ;
            wb_fila192( lblTextblockevcfunid_Internalname, "Co-evaluador", lblTextblockevcfunid_Visible) ;
            wb_texto192( edtavEvcfunapenom_Internalname, AV105EvCFunApeNom, edtavEvcfunapenom_Visible, edtavEvcfunapenom_Enabled, edtavEvcfunapenom_Jsonclick, 60) ;
            wb_fila192e( ) ;
            wb_fila192( lblTextblockpermedicion_Internalname, "Permiso de edición", lblTextblockpermedicion_Visible) ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 58,'',false,'',0)\"";
            GxWebStd.gx_combobox_ctrl1( context, cmbavEvpermedicion, cmbavEvpermedicion_Internalname, StringUtil.RTrim( AV101EvPermEdicion), 1, cmbavEvpermedicion_Jsonclick, 0, "'"+""+"'"+",false,"+"'"+""+"'", "char", "", cmbavEvpermedicion.Visible, cmbavEvpermedicion.Enabled, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", TempTags+" onchange=\""+""+";gx.evt.onchange(this, event)\" "+" onblur=\""+""+";gx.evt.onblur(this,58);\"", "", true, 1, "HLP_ResulEvalExt_Old.htm");
            wb_fila192e( ) ;
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            /* Div Control */
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "row", "left", "top", "", "", "div");
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "col-xs-12", "left", "top", "", "", "div");
            /* Table start */
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTable4_Internalname, tblTable4_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblTextblockevfecini3_Internalname, "Fecha de evaluación", "", "", lblTextblockevfecini3_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, (short)(0), "HLP_ResulEvalExt_Old.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            /* Single line edit */
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 66,'',false,'',0)\"";
            context.WriteHtmlText( "<div id=\""+edtavEvfec_Internalname+"_dp_container\" class=\"dp_container\" style=\"white-space:nowrap;display:inline;\">") ;
            GxWebStd.gx_single_line_edit( context, edtavEvfec_Internalname, context.localUtil.Format(AV11EvFec, "99/99/99"), context.localUtil.Format( AV11EvFec, "99/99/99"), TempTags+" onchange=\""+"gx.date.valid_date(this, 8,'DMY',0,24,'spa',false,0);"+";gx.evt.onchange(this, event)\" "+" onblur=\""+"gx.date.valid_date(this, 8,'DMY',0,24,'spa',false,0);"+";gx.evt.onblur(this,66);\"", "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "", edtavEvfec_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtavEvfec_Enabled, 0, "text", "", 8, "chr", 1, "row", 8, 0, 0, 0, 1, -1, 0, true, "", "right", false, "", "HLP_ResulEvalExt_Old.htm");
            context.WriteHtmlTextNl( "</div>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</table>") ;
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            /* Div Control */
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "row", "left", "top", "", "", "div");
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "col-xs-12", "left", "top", "", "", "div");
            /*  Grid Control  */
            GrdcompetenciasContainer.SetIsFreestyle(true);
            GrdcompetenciasContainer.SetWrapped(nGXWrapped);
            if ( GrdcompetenciasContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<div id=\""+"GrdcompetenciasContainer"+"DivS\" data-gxgridid=\"110\">") ;
               sStyleString = "";
               GxWebStd.gx_table_start( context, subGrdcompetencias_Internalname, subGrdcompetencias_Internalname, "", "FreeStyleGridMargLeft", 0, "", "", 1, 2, sStyleString, "none", "", 0);
               GrdcompetenciasContainer.AddObjectProperty("GridName", "Grdcompetencias");
            }
            else
            {
               GrdcompetenciasContainer.AddObjectProperty("GridName", "Grdcompetencias");
               GrdcompetenciasContainer.AddObjectProperty("Header", subGrdcompetencias_Header);
               GrdcompetenciasContainer.AddObjectProperty("Class", "FreeStyleGridMargLeft");
               GrdcompetenciasContainer.AddObjectProperty("CmpContext", "");
               GrdcompetenciasContainer.AddObjectProperty("InMasterPage", "false");
            }
         }
         if ( wbEnd == 110 )
         {
            wbEnd = 0;
            nRC_GXsfl_110 = (int)(nGXsfl_110_idx-1);
            if ( GrdcompetenciasContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "</table>") ;
               context.WriteHtmlText( "</div>") ;
            }
            else
            {
               sStyleString = "";
               context.WriteHtmlText( "<div id=\""+"GrdcompetenciasContainerDiv"+"\" "+sStyleString+"></div>") ;
               context.httpAjaxContext.ajax_rsp_assign_grid("_Grdcompetencias", GrdcompetenciasContainer);
            }
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            /* Div Control */
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "row", "left", "top", "", "", "div");
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "col-xs-12", "left", "top", "", "", "div");
            GxWebStd.gx_div_start( context, divTable5_Internalname, 1, 0, "px", 0, "px", "Table", "left", "top", "", "", "div");
            wb_textarea192( edtavEvjuiglobal_Internalname, "Juicio global", AV94EvJuiGlobal, edtavEvjuiglobal_Enabled) ;
            wb_textarea192( edtavEvfundexc_Internalname, "Fundamentación de excelente", AV68EvFundExc, edtavEvfundexc_Enabled) ;
            wb_textarea192( edtavEvrobs_Internalname, "Observaciones del evaluador", AV27EvRObs, edtavEvrobs_Enabled) ;
            wb_textarea192( edtavEvpuntfuertes_Internalname, "Puntos fuertes", AV37EvPuntFuertes, edtavEvpuntfuertes_Enabled) ;
            wb_textarea192( edtavEvpuntdebiles_Internalname, "Puntos débiles", AV36EvPuntDebiles, edtavEvpuntdebiles_Enabled) ;
            /* Div Control */
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "row", "left", "top", "", "", "div");
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "col-xs-12", "left", "top", "", "", "div");
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", " gx-attribute", "left", "top", "", "", "div");
            GxWebStd.gx_label_element( context, cmbavEegid1_Internalname, "Evaluación global", "col-sm-3 AttributeLabel", 1, true, "");
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 167,'',false,'',0)\"";
            GxWebStd.gx_combobox_ctrl1( context, cmbavEegid1, cmbavEegid1_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV77EEGId1), 2, 0)), 1, cmbavEegid1_Jsonclick, 0, "'"+""+"'"+",false,"+"'"+""+"'", "int", "", 1, cmbavEegid1.Enabled, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", TempTags+" onchange=\""+""+";gx.evt.onchange(this, event)\" "+" onblur=\""+""+";gx.evt.onblur(this,167);\"", "", true, 1, "HLP_ResulEvalExt_Old.htm");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            wb_marca192( chkavEvpostulado_Internalname, "¿Postula a esta persona al incentivo por desempeño?", AV75EvPostulado, chkavEvpostulado.Enabled, 171) ;
            wb_textarea192( edtavEvpostfund_Internalname, "Fundamentación de la postulación", AV76EvPostFund, edtavEvpostfund_Enabled) ;
            wb_marca192( chkavEvfeedback_Internalname, "¿Realizó la reunión de feedback?", AV109EvFeedback, chkavEvfeedback.Enabled, 179) ;
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            /* Commitments (web component W0225) */
            wb_componente192( tblTablecompromiso_Internalname, lblTextblock3_Internalname, "Compromisos", lblTextblock3_Jsonclick, "W0225", WebComp_Compnecev, WebComp_Compnecev_Component, OldCompnecev) ;
            wb_textarea192( edtavEvoobs_Internalname, "Observaciones del evaluado", AV23EvOObs, edtavEvoobs_Enabled) ;
            /* Follow-up meetings (web component W0242) */
            wb_componente192( tblTableseguimiento_Internalname, lblTextblock4_Internalname, "Reuniones de seguimiento", lblTextblock4_Jsonclick, "W0242", WebComp_Compevsegreu, WebComp_Compevsegreu_Component, OldCompevsegreu) ;
            /* Div Control */
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "row", "left", "top", "", "", "div");
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "col-xs-12", "left", "top", "", "", "div");
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", " gx-attribute", "left", "top", "", "", "div");
            GxWebStd.gx_label_element( context, edtavEvultfecmodevaluado_Internalname, "Fecha y hora de última modificación", "col-sm-3 AttributeLabel", 1, true, "");
            /* Single line edit */
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 198,'',false,'',0)\"";
            GxWebStd.gx_single_line_edit( context, edtavEvultfecmodevaluado_Internalname, context.localUtil.TToC( AV82EvUltFecModEvaluado, 10, 8, 0, 3, "/", ":", " "), context.localUtil.Format( AV82EvUltFecModEvaluado, "99/99/9999 99:99:99"), TempTags+" onchange=\""+""+";gx.evt.onchange(this, event)\" "+" onblur=\""+""+";gx.evt.onblur(this,198);\"", "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "", edtavEvultfecmodevaluado_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtavEvultfecmodevaluado_Enabled, 0, "text", "", 19, "chr", 1, "row", 19, 0, 0, 0, 1, -1, 0, true, "", "right", false, "", "HLP_ResulEvalExt_Old.htm");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            /* Div Control */
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "row", "left", "top", "", "", "div");
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "col-xs-12", "left", "top", "", "", "div");
            GxWebStd.gx_div_start( context, divTblbotones_Internalname, divTblbotones_Visible, 0, "px", 0, "px", "Table", "left", "top", "", "", "div");
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 203,'',false,'',0)\"";
            ClassString = "Button";
            StyleString = "";
            GxWebStd.gx_button_ctrl( context, bttBtnenter_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(110), 3, 0)+","+"null"+");", "Confirmar", bttBtnenter_Jsonclick, 5, "Confirmar", "", StyleString, ClassString, 1, 1, "standard", "'"+""+"'"+",false,"+"'"+"EENTER."+"'", TempTags, "", context.GetButtonType( ), "HLP_ResulEvalExt_Old.htm");
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 205,'',false,'',0)\"";
            ClassString = "Button";
            StyleString = "";
            GxWebStd.gx_button_ctrl( context, bttBtncancel_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(110), 3, 0)+","+"null"+");", "Cancelar", bttBtncancel_Jsonclick, 5, "Cancelar", "", StyleString, ClassString, 1, 1, "standard", "'"+""+"'"+",false,"+"'"+"E\\'CANCELAR\\'."+"'", TempTags, "", context.GetButtonType( ), "HLP_ResulEvalExt_Old.htm");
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

      /// <summary>
      /// Closes the layout opened in WB190 and adds the error list and the message control (the
      /// conduct scale help). The scales grid (129) of a competency row is closed by that row.
      /// </summary>
      protected void wb_table1_6_192e( bool wbgen )
      {
         if ( wbgen )
         {
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            /* Div Control */
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "row", "left", "top", "", "", "div");
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "col-xs-12 Table", "left", "middle", "", "", "div");
            ClassString = "ErrorViewer";
            StyleString = "";
            GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, StyleString, ClassString, "", "false");
            GxWebStd.gx_div_end( context, "left", "middle", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            /* Div Control */
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "row", "left", "top", "", "", "div");
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "col-xs-12", "left", "top", "", "", "div");
            /* User Defined Control */
            ucGxui_message1.SetProperty("Title", Gxui_message1_Title);
            ucGxui_message1.SetProperty("Type", Gxui_message1_Type);
            ucGxui_message1.SetProperty("Position", Gxui_message1_Position);
            ucGxui_message1.SetProperty("Duration", Gxui_message1_Duration);
            ucGxui_message1.Render(context, "gxui.message", Gxui_message1_Internalname, "GXUI_MESSAGE1Container");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
         }
         if ( wbEnd == 129 )
         {
            wbEnd = 0;
         }
         wbLoad = true;
      }

      /// <summary>
      /// A row of the header: its text block, then the controls that follow up to wb_fila192e.
      /// </summary>
      protected void wb_fila192( string lblInternalname ,
                                 string caption ,
                                 int visible )
      {
         /* Div Control */
         GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "row", "left", "top", "", "", "div");
         GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "col-xs-12 col-sm-3", "left", "top", "", "", "div");
         /* Text block */
         GxWebStd.gx_label_ctrl( context, lblInternalname, caption, "", "", "", "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", visible, 1, 0, (short)(0), "HLP_ResulEvalExt_Old.htm");
         GxWebStd.gx_div_end( context, "left", "top", "div");
         GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "col-xs-12 col-sm-9", "left", "top", "", "", "div");
      }

      protected void wb_fila192e( )
      {
         GxWebStd.gx_div_end( context, "left", "top", "div");
         GxWebStd.gx_div_end( context, "left", "top", "div");
      }

      /// <summary>
      /// A date of the header's periods with its text block ("Desde", "Hasta").
      /// </summary>
      protected void wb_fecha192( string lblInternalname ,
                                  string caption ,
                                  string edtInternalname ,
                                  DateTime fecha ,
                                  int enabled ,
                                  string jsonclick )
      {
         /* Text block */
         GxWebStd.gx_label_ctrl( context, lblInternalname, caption, "", "", "", "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, (short)(0), "HLP_ResulEvalExt_Old.htm");
         /* Single line edit */
         GxWebStd.gx_single_line_edit( context, edtInternalname, context.localUtil.Format(fecha, "99/99/99"), context.localUtil.Format( fecha, "99/99/99"), "", "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "", jsonclick, 0, "Attribute", "", "", "", "", 1, enabled, 0, "text", "", 8, "chr", 1, "row", 8, 0, 0, 0, 1, -1, 0, true, "", "right", false, "", "HLP_ResulEvalExt_Old.htm");
      }

      protected void wb_texto192( string edtInternalname ,
                                  string valor ,
                                  int visible ,
                                  int enabled ,
                                  string jsonclick ,
                                  int largo )
      {
         /* Single line edit */
         GxWebStd.gx_single_line_edit( context, edtInternalname, StringUtil.RTrim( valor), StringUtil.RTrim( context.localUtil.Format( valor, "")), "", "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "", jsonclick, 0, "Attribute", "", "", "", "", visible, enabled, 0, "text", "", largo, "chr", 1, "row", largo, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_ResulEvalExt_Old.htm");
      }

      /// <summary>
      /// A text of the evaluation (up to 2000 characters) with its label.
      /// </summary>
      protected void wb_textarea192( string edtInternalname ,
                                     string caption ,
                                     string valor ,
                                     int enabled )
      {
         /* Div Control */
         GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "row", "left", "top", "", "", "div");
         GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "col-xs-12", "left", "top", "", "", "div");
         GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", " gx-attribute", "left", "top", "", "", "div");
         GxWebStd.gx_label_element( context, edtInternalname, caption, "col-sm-3 AttributeLabel", 1, true, "");
         /* Multiple line edit */
         ClassString = "Attribute";
         StyleString = "";
         GxWebStd.gx_html_textarea( context, edtInternalname, valor, "", "", 0, 1, enabled, 0, 80, "chr", 4, "row", StyleString, ClassString, "", "", "2000", -1, 0, "", "", -1, true, "", "'"+""+"'"+",false,"+"'"+""+"'", 0, "HLP_ResulEvalExt_Old.htm");
         GxWebStd.gx_div_end( context, "left", "top", "div");
         GxWebStd.gx_div_end( context, "left", "top", "div");
         GxWebStd.gx_div_end( context, "left", "top", "div");
      }

      /// <summary>
      /// A flag of the evaluation (the nomination, the feedback meeting) as a check box posting 1.
      /// </summary>
      protected void wb_marca192( string chkInternalname ,
                                  string caption ,
                                  short valor ,
                                  int enabled ,
                                  int ctrlNum )
      {
         /* Div Control */
         GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "row", "left", "top", "", "", "div");
         GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "col-xs-12", "left", "top", "", "", "div");
         GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", " gx-attribute", "left", "top", "", "", "div");
         GxWebStd.gx_label_element( context, chkInternalname, caption, "col-sm-3 AttributeCheckBoxLabel", 1, true, "");
         /* Check box */
         TempTags = "  onfocus=\"gx.evt.onfocus(this, "+ctrlNum+",'',false,'',0)\"";
         ClassString = "AttributeCheckBox";
         StyleString = "";
         GxWebStd.gx_checkbox_ctrl( context, chkInternalname, StringUtil.Str( (decimal)(valor), 1, 0), "", "", 1, enabled, "1", "", StyleString, ClassString, "", "", TempTags+" onclick="+"\"gx.fn.checkboxClick("+ctrlNum+", this, 1, 0,"+"''"+");"+"gx.evt.onchange(this, event);\""+" onblur=\""+""+";gx.evt.onblur(this,"+ctrlNum+");\"");
         GxWebStd.gx_div_end( context, "left", "top", "div");
         GxWebStd.gx_div_end( context, "left", "top", "div");
         GxWebStd.gx_div_end( context, "left", "top", "div");
      }

      /// <summary>
      /// The table of an embedded web component: its title, then the component drawn in its wrapper
      /// (gxHTMLWrp + prefix) by the component that Refresh created.
      /// </summary>
      protected void wb_componente192( string tblInternalname ,
                                       string lblInternalname ,
                                       string caption ,
                                       string lblJsonclick ,
                                       string prefix ,
                                       GXWebComponent webComp ,
                                       string webCompComponent ,
                                       string oldComp )
      {
         /* Div Control */
         GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "row", "left", "top", "", "", "div");
         GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "col-xs-12", "left", "top", "", "", "div");
         /* Table start */
         sStyleString = "";
         GxWebStd.gx_table_start( context, tblInternalname, tblInternalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td>") ;
         /* Text block */
         GxWebStd.gx_label_ctrl( context, lblInternalname, caption, "", "", lblJsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlockTitulo", 0, "", 1, 1, 0, (short)(0), "HLP_ResulEvalExt_Old.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td>") ;
         if ( ! isFullAjaxMode( ) )
         {
            /* WebComponent */
            GxWebStd.gx_hidden_field( context, prefix, StringUtil.RTrim( webCompComponent));
            context.WriteHtmlText( "<div") ;
            GxWebStd.ClassAttribute( context, "gxwebcomponent");
            context.WriteHtmlText( " id=\""+"gxHTMLWrp"+prefix+"\""+"") ;
            context.WriteHtmlText( ">") ;
            if ( StringUtil.Len( webCompComponent) != 0 )
            {
               if ( StringUtil.StrCmp(StringUtil.Lower( oldComp), StringUtil.Lower( webCompComponent)) != 0 )
               {
                  context.httpAjaxContext.ajax_rspStartCmp("gxHTMLWrp"+prefix);
               }
               webComp.componentdraw();
               if ( StringUtil.StrCmp(StringUtil.Lower( oldComp), StringUtil.Lower( webCompComponent)) != 0 )
               {
                  context.httpAjaxContext.ajax_rspEndCmp();
               }
            }
            context.WriteHtmlText( "</div>") ;
         }
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "</table>") ;
         GxWebStd.gx_div_end( context, "left", "top", "div");
         GxWebStd.gx_div_end( context, "left", "top", "div");
      }

      /// <summary>
      /// One competency of grid 110 (free style): its id (hidden), name and description, its grades
      /// or conducts (grid 129, RF194), its score and the comment, the row's edit.
      /// </summary>
      protected void sendrow_1102( )
      {
         SubsflControlProps_1102( ) ;
         WB190( ) ;
         GrdcompetenciasRow = GXWebRow.GetNew(context,GrdcompetenciasContainer);
         if ( subGrdcompetencias_Backcolorstyle == 0 )
         {
            /* None style subfile background logic. */
            subGrdcompetencias_Backstyle = 0;
            if ( StringUtil.StrCmp(subGrdcompetencias_Class, "") != 0 )
            {
               subGrdcompetencias_Linesclass = subGrdcompetencias_Class+"Odd";
            }
         }
         if ( GrdcompetenciasContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<tr class=\""+subGrdcompetencias_Linesclass+"\" style=\"\" data-gxrow=\""+sGXsfl_110_idx+"\">") ;
         }
         /* Div Control */
         GrdcompetenciasRow.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {divTable9_Internalname+"_"+sGXsfl_110_idx, (short)1, (short)0, "px", (short)0, "px", "Table", "left", "top", "", "", "div"});
         GrdcompetenciasRow.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {"", (short)1, (short)0, "px", (short)0, "px", "row", "left", "top", "", "", "div"});
         GrdcompetenciasRow.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {"", (short)1, (short)0, "px", (short)0, "px", "col-xs-12", "left", "top", "", "", "div"});
         GrdcompetenciasRow.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {"", (short)1, (short)0, "px", (short)0, "px", " gx-attribute", "left", "top", "", "", "div"});
         GrdcompetenciasRow.AddColumnProperties("html_label", -1, isAjaxCallMode( ), new Object[] {edtavCtlcocid_Internalname, "Competencia", "col-sm-3 AttributeLabel", (short)0, true, ""});
         ROClassString = "Attribute";
         /* Subfile cell */
         GrdcompetenciasRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {edtavCtlcocid_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(((SdtSDTResEvalExt_Competencias)AV47SDTResEval.Item(AV117GXV1)).gxTpr_Cocid), 8, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(((SdtSDTResEvalExt_Competencias)AV47SDTResEval.Item(AV117GXV1)).gxTpr_Cocid), "ZZZZZZZ9")), "", "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "", edtavCtlcocid_Jsonclick, (short)0, "Attribute", "", ROClassString, "", "", edtavCtlcocid_Visible, (short)0, (short)0, "text", "1", (short)8, "chr", (short)1, "row", (short)8, (short)0, (short)0, (short)110, (short)1, (short)-1, (short)0, true, "", "right", false, ""});
         GrdcompetenciasRow.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"left", "top", "div"});
         GrdcompetenciasRow.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"left", "top", "div"});
         GrdcompetenciasRow.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"left", "top", "div"});
         /* Div Control */
         GrdcompetenciasRow.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {"", (short)1, (short)0, "px", (short)0, "px", "row", "left", "top", "", "", "div"});
         GrdcompetenciasRow.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {"", (short)1, (short)0, "px", (short)0, "px", "col-xs-12", "left", "top", "", "", "div"});
         GrdcompetenciasRow.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {"", (short)1, (short)0, "px", (short)0, "px", " gx-attribute", "left", "top", "", "", "div"});
         GrdcompetenciasRow.AddColumnProperties("html_label", -1, isAjaxCallMode( ), new Object[] {edtavCtlcocnom_Internalname, "Nombre de la competencia", "col-sm-3 AttributeTituloLabel", (short)0, true, ""});
         ROClassString = "AttributeTitulo";
         /* Subfile cell */
         GrdcompetenciasRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {edtavCtlcocnom_Internalname, StringUtil.RTrim( ((SdtSDTResEvalExt_Competencias)AV47SDTResEval.Item(AV117GXV1)).gxTpr_Cocnom), "", "", "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "", edtavCtlcocnom_Jsonclick, (short)0, "AttributeTitulo", "", ROClassString, "", "", (short)1, edtavCtlcocnom_Enabled, (short)0, "text", "", (short)50, "chr", (short)1, "row", (short)50, (short)0, (short)0, (short)110, (short)1, (short)-1, (short)-1, true, "", "left", true, ""});
         GrdcompetenciasRow.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"left", "top", "div"});
         GrdcompetenciasRow.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"left", "top", "div"});
         GrdcompetenciasRow.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"left", "top", "div"});
         /* Div Control */
         GrdcompetenciasRow.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {"", (short)1, (short)0, "px", (short)0, "px", "row", "left", "top", "", "", "div"});
         GrdcompetenciasRow.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {"", (short)1, (short)0, "px", (short)0, "px", "col-xs-12", "left", "top", "", "", "div"});
         GrdcompetenciasRow.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {"", (short)1, (short)0, "px", (short)0, "px", " gx-attribute", "left", "top", "", "", "div"});
         GrdcompetenciasRow.AddColumnProperties("html_label", -1, isAjaxCallMode( ), new Object[] {edtavCtlcocdes_Internalname, "Descripción", "col-sm-3 AttributeLabel", (short)0, true, ""});
         ClassString = "Attribute";
         StyleString = "";
         /* Subfile cell */
         GrdcompetenciasRow.AddColumnProperties("html_textarea", 1, isAjaxCallMode( ), new Object[] {edtavCtlcocdes_Internalname, StringUtil.RTrim( ((SdtSDTResEvalExt_Competencias)AV47SDTResEval.Item(AV117GXV1)).gxTpr_Cocdes), "", "", (short)(0), (short)(1), edtavCtlcocdes_Enabled, (short)(0), (short)(80), "chr", (short)(4), "row", StyleString, ClassString, "", "", "2000", (short)(-1), (short)(0), "", "", (short)(-1), true, "", "'"+""+"'"+",false,"+"'"+""+"'", (short)(0)});
         GrdcompetenciasRow.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"left", "top", "div"});
         GrdcompetenciasRow.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"left", "top", "div"});
         GrdcompetenciasRow.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"left", "top", "div"});
         /* Div Control */
         GrdcompetenciasRow.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {"", (short)1, (short)0, "px", (short)0, "px", "row", "left", "top", "", "", "div"});
         GrdcompetenciasRow.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {"", (short)1, (short)0, "px", (short)0, "px", "col-xs-12", "left", "top", "", "", "div"});
         /* Subfile Control Grdescalas */
         GrdcompetenciasRow.AddColumnProperties("subfile", -1, isAjaxCallMode( ), new Object[] {"GrdescalasContainer"});
         if ( isAjaxCallMode( ) )
         {
            GrdescalasContainer = new GXWebGrid( context);
         }
         else
         {
            GrdescalasContainer.Clear();
         }
         GrdescalasContainer.SetIsFreestyle(true);
         GrdescalasContainer.SetWrapped(nGXWrapped);
         if ( GrdescalasContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<div id=\""+"GrdescalasContainer"+"DivS\" data-gxgridid=\"129\">") ;
            sStyleString = "";
            GxWebStd.gx_table_start( context, subGrdescalas_Internalname, subGrdescalas_Internalname, "", "FreeStyleGrid", 0, "", "", 1, 2, sStyleString, "none", "", 0);
            GrdescalasContainer.AddObjectProperty("GridName", "Grdescalas");
         }
         else
         {
            GrdescalasContainer.AddObjectProperty("GridName", "Grdescalas");
            GrdescalasContainer.AddObjectProperty("Header", subGrdescalas_Header);
            GrdescalasContainer.AddObjectProperty("Class", "FreeStyleGrid");
            GrdescalasContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdescalas_Backcolorstyle), 1, 0, ".", "")));
            GrdescalasContainer.AddObjectProperty("CmpContext", "");
            GrdescalasContainer.AddObjectProperty("InMasterPage", "false");
         }
         RF194( ) ;
         nRC_GXsfl_129 = (int)(nGXsfl_129_idx-1);
         GXCCtl = "nRC_GXsfl_129_" + sGXsfl_110_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_GXsfl_129), 8, 0, ",", "")));
         if ( GrdescalasContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "</table>") ;
            context.WriteHtmlText( "</div>") ;
         }
         else
         {
            if ( ! isAjaxCallMode( ) )
            {
               GxWebStd.gx_hidden_field( context, "GrdescalasContainerData"+"_"+sGXsfl_110_idx, GrdescalasContainer.ToJavascriptSource());
            }
            if ( isAjaxCallMode( ) )
            {
               GrdcompetenciasRow.AddGrid("Grdescalas", GrdescalasContainer);
            }
         }
         GrdcompetenciasRow.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"left", "top", "div"});
         GrdcompetenciasRow.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"left", "top", "div"});
         /* Div Control */
         GrdcompetenciasRow.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {"", (short)1, (short)0, "px", (short)0, "px", "row", "left", "top", "", "", "div"});
         GrdcompetenciasRow.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {"", (short)1, (short)0, "px", (short)0, "px", "col-xs-3 col-sm-1", "left", "top", "", "", "div"});
         /* Text block */
         GrdcompetenciasRow.AddColumnProperties("label", 1, isAjaxCallMode( ), new Object[] {lblTextblock1_Internalname, "Calificación", "", "", lblTextblock1_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "LabelBlack", (short)0, "", (short)1, (short)1, (short)0, (short)0});
         GrdcompetenciasRow.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"left", "top", "div"});
         GrdcompetenciasRow.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {"", (short)1, (short)0, "px", (short)0, "px", "col-xs-9 col-sm-4", "left", "top", "", "", "div"});
         GrdcompetenciasRow.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {"", (short)1, (short)0, "px", (short)0, "px", " gx-attribute", "left", "top", "", "", "div"});
         GrdcompetenciasRow.AddColumnProperties("html_label", -1, isAjaxCallMode( ), new Object[] {edtavCtlpuntaje_Internalname, "Calificación", "col-sm-4 AttributeLabel", (short)0, true, ""});
         ROClassString = "Attribute";
         /* Subfile cell */
         GrdcompetenciasRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {edtavCtlpuntaje_Internalname, StringUtil.RTrim( ((SdtSDTResEvalExt_Competencias)AV47SDTResEval.Item(AV117GXV1)).gxTpr_Puntaje), "", "", "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "", edtavCtlpuntaje_Jsonclick, (short)0, "Attribute", "", ROClassString, "", "", (short)1, edtavCtlpuntaje_Enabled, (short)0, "text", "", (short)20, "chr", (short)1, "row", (short)20, (short)0, (short)0, (short)110, (short)1, (short)-1, (short)-1, true, "", "left", true, ""});
         GrdcompetenciasRow.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"left", "top", "div"});
         GrdcompetenciasRow.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"left", "top", "div"});
         GrdcompetenciasRow.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"left", "top", "div"});
         /* Div Control */
         GrdcompetenciasRow.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {"", (short)1, (short)0, "px", (short)0, "px", "row", "left", "top", "", "", "div"});
         GrdcompetenciasRow.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {"", (short)1, (short)0, "px", (short)0, "px", "col-xs-3 col-sm-1", "left", "top", "", "", "div"});
         /* Text block */
         GrdcompetenciasRow.AddColumnProperties("label", 1, isAjaxCallMode( ), new Object[] {lblTextblockcompetcoment_Internalname, "Comentarios", "", "", lblTextblockcompetcoment_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "LabelBlack", (short)0, "", (short)1, (short)1, (short)0, (short)0});
         GrdcompetenciasRow.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"left", "top", "div"});
         GrdcompetenciasRow.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {"", (short)1, (short)0, "px", (short)0, "px", "col-xs-9 col-sm-11", "left", "top", "", "", "div"});
         GrdcompetenciasRow.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {"", (short)1, (short)0, "px", (short)0, "px", " gx-attribute", "left", "top", "", "", "div"});
         GrdcompetenciasRow.AddColumnProperties("html_label", -1, isAjaxCallMode( ), new Object[] {edtavCtlevingcomentario_Internalname, "Comentario", "col-sm-3 AttributeLabel", (short)0, true, ""});
         TempTags = " " + ((edtavCtlevingcomentario_Enabled!=0) ? " onfocus=\"gx.evt.onfocus(this, 162,'',false,'"+sGXsfl_110_idx+"',110)\"" : " ");
         ClassString = "Attribute";
         StyleString = "";
         /* Subfile cell */
         GrdcompetenciasRow.AddColumnProperties("html_textarea", 1, isAjaxCallMode( ), new Object[] {edtavCtlevingcomentario_Internalname, ((SdtSDTResEvalExt_Competencias)AV47SDTResEval.Item(AV117GXV1)).gxTpr_Evingcomentario, "", TempTags+" onchange=\""+";gx.evt.onchange(this, event)\" "+((edtavCtlevingcomentario_Enabled!=0) ? " onblur=\""+";gx.evt.onblur(this,162);\"" : " "), (short)(0), (short)(1), edtavCtlevingcomentario_Enabled, (short)(1), (short)(80), "chr", (short)(4), "row", StyleString, ClassString, "", "", "1000", (short)(-1), (short)(0), "", "", (short)(-1), true, "", "'"+""+"'"+",false,"+"'"+""+"'", (short)(0)});
         GrdcompetenciasRow.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"left", "top", "div"});
         GrdcompetenciasRow.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"left", "top", "div"});
         GrdcompetenciasRow.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"left", "top", "div"});
         GrdcompetenciasRow.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"left", "top", "div"});
         send_integrity_lvl_hashes192( ) ;
         GrdcompetenciasContainer.AddRow(GrdcompetenciasRow);
         nGXsfl_110_idx = ((subGrdcompetencias_Islastpage==1)&&(nGXsfl_110_idx+1>subGrdcompetencias_fnc_Recordsperpage( )) ? 1 : nGXsfl_110_idx+1);
         sGXsfl_110_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_110_idx), 4, 0), 4, "0");
         SubsflControlProps_1102( ) ;
         /* End function sendrow_1102 */
      }

      /// <summary>
      /// One grade or conduct of the competency at AV117GXV1 (grid 129 in its row): its id (hidden),
      /// grade and description; a graded competency's is ticked (CTLSELECC), a conduct gets the
      /// concept chosen (CTLEVCONEID1) and the scale's help.
      /// </summary>
      protected void sendrow_1294( )
      {
         SubsflControlProps_1294( ) ;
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
         if ( GrdescalasContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<tr class=\""+subGrdescalas_Linesclass+"\" style=\"\" data-gxrow=\""+sGXsfl_129_idx+"\">") ;
         }
         /* Div Control */
         GrdescalasRow.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {divTable6_Internalname+"_"+sGXsfl_129_idx, (short)1, (short)0, "px", (short)0, "px", "TableBorderAzul", "left", "top", "", "", "div"});
         GrdescalasRow.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {"", (short)1, (short)0, "px", (short)0, "px", "row", "left", "top", "", "", "div"});
         GrdescalasRow.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {"", (short)1, (short)0, "px", (short)0, "px", "col-xs-12 col-sm-1", "left", "top", "", "", "div"});
         ROClassString = "Attribute";
         /* Subfile cell */
         GrdescalasRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {edtavCtlcoeid1_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(((SdtSDTResEvalExt_Competencias_Escalas)((SdtSDTResEvalExt_Competencias)AV47SDTResEval.Item(AV117GXV1)).gxTpr_Escalas.Item(AV121GXV5)).gxTpr_Coeid1), 2, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(((SdtSDTResEvalExt_Competencias_Escalas)((SdtSDTResEvalExt_Competencias)AV47SDTResEval.Item(AV117GXV1)).gxTpr_Escalas.Item(AV121GXV5)).gxTpr_Coeid1), "Z9")), "", "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "", edtavCtlcoeid1_Jsonclick, (short)0, "Attribute", "", ROClassString, "", "", edtavCtlcoeid1_Visible, (short)0, (short)0, "text", "1", (short)2, "chr", (short)1, "row", (short)2, (short)0, (short)0, (short)129, (short)1, (short)-1, (short)0, true, "", "right", false, ""});
         GrdescalasRow.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"left", "top", "div"});
         GrdescalasRow.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {"", (short)1, (short)0, "px", (short)0, "px", "col-xs-12 col-sm-1", "left", "top", "", "", "div"});
         ROClassString = "Attribute";
         /* Subfile cell */
         GrdescalasRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {edtavCtlcoegrado_Internalname, StringUtil.RTrim( ((SdtSDTResEvalExt_Competencias_Escalas)((SdtSDTResEvalExt_Competencias)AV47SDTResEval.Item(AV117GXV1)).gxTpr_Escalas.Item(AV121GXV5)).gxTpr_Coegrado), "", "", "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "", edtavCtlcoegrado_Jsonclick, (short)0, "Attribute", "color:#6495ED;", ROClassString, "", "", edtavCtlcoegrado_Visible, edtavCtlcoegrado_Enabled, (short)0, "text", "", (short)10, "chr", (short)1, "row", (short)10, (short)0, (short)0, (short)129, (short)1, (short)-1, (short)-1, true, "", "left", true, ""});
         GrdescalasRow.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"left", "top", "div"});
         GrdescalasRow.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {"", (short)1, (short)0, "px", (short)0, "px", "col-xs-12 col-sm-7", "left", "top", "", "", "div"});
         ClassString = "Attribute";
         StyleString = "";
         /* Subfile cell */
         GrdescalasRow.AddColumnProperties("html_textarea", 1, isAjaxCallMode( ), new Object[] {edtavCtlcocgdes_Internalname, StringUtil.RTrim( ((SdtSDTResEvalExt_Competencias_Escalas)((SdtSDTResEvalExt_Competencias)AV47SDTResEval.Item(AV117GXV1)).gxTpr_Escalas.Item(AV121GXV5)).gxTpr_Cocgdes), "", "", (short)(0), (short)(1), edtavCtlcocgdes_Enabled, (short)(0), (short)(80), "chr", (short)(3), "row", StyleString, ClassString, "", "", "2000", (short)(-1), (short)(0), "", "", (short)(-1), true, "", "'"+""+"'"+",false,"+"'"+""+"'", (short)(0)});
         GrdescalasRow.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"left", "top", "div"});
         GrdescalasRow.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {"", (short)1, (short)0, "px", (short)0, "px", "col-xs-12 col-sm-1", "left", "top", "", "", "div"});
         TempTags = " " + ((chkavCtlselecc.Enabled!=0)&&(chkavCtlselecc.Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 146,'',false,'"+sGXsfl_129_idx+"',129)\"" : " ");
         ClassString = "AttributeCheckBox";
         StyleString = "";
         GXCCtl = "CTLSELECC_" + sGXsfl_129_idx;
         chkavCtlselecc.Name = GXCCtl;
         chkavCtlselecc.WebTags = "";
         chkavCtlselecc.Caption = "";
         AssignProp("", false, chkavCtlselecc_Internalname, "TitleCaption", chkavCtlselecc.Caption, !bGXsfl_129_Refreshing);
         chkavCtlselecc.CheckedValue = "false";
         /* Subfile cell */
         GrdescalasRow.AddColumnProperties("checkbox", 1, isAjaxCallMode( ), new Object[] {chkavCtlselecc_Internalname, StringUtil.BoolToStr( ((SdtSDTResEvalExt_Competencias_Escalas)((SdtSDTResEvalExt_Competencias)AV47SDTResEval.Item(AV117GXV1)).gxTpr_Escalas.Item(AV121GXV5)).gxTpr_Selecc), "", "selecc", chkavCtlselecc.Visible, chkavCtlselecc.Enabled, "true", "", StyleString, ClassString, "", "", TempTags+" onclick=\"gx.fn.checkboxClick(146, this, 'true', 'false','');gx.evt.onchange(this, event);\""+((chkavCtlselecc.Enabled!=0)&&(chkavCtlselecc.Visible!=0) ? " onblur=\";gx.evt.onblur(this,146);\"" : " ")});
         GrdescalasRow.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"left", "top", "div"});
         GrdescalasRow.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {"", (short)1, (short)0, "px", (short)0, "px", "col-xs-12 col-sm-1", "left", "top", "", "", "div"});
         TempTags = " " + ((cmbavCtlevconeid1.Enabled!=0)&&(cmbavCtlevconeid1.Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 148,'',false,'"+sGXsfl_129_idx+"',129)\"" : " ");
         GXCCtl = "CTLEVCONEID1_" + sGXsfl_129_idx;
         cmbavCtlevconeid1.Name = GXCCtl;
         cmbavCtlevconeid1.WebTags = "";
         /* Subfile cell */
         GrdescalasRow.AddColumnProperties("combobox", 2, isAjaxCallMode( ), new Object[] {cmbavCtlevconeid1, cmbavCtlevconeid1_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(((SdtSDTResEvalExt_Competencias_Escalas)((SdtSDTResEvalExt_Competencias)AV47SDTResEval.Item(AV117GXV1)).gxTpr_Escalas.Item(AV121GXV5)).gxTpr_Evconeid1), 2, 0)), (short)1, cmbavCtlevconeid1_Jsonclick, (short)0, "'"+""+"'"+",false,"+"'"+""+"'", "int", "", cmbavCtlevconeid1.Visible, cmbavCtlevconeid1.Enabled, (short)1, (short)0, (short)0, "em", (short)0, "", "", "Attribute", "", "", TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+((cmbavCtlevconeid1.Enabled!=0)&&(cmbavCtlevconeid1.Visible!=0) ? " onblur=\";gx.evt.onblur(this,148);\"" : " "), "", true, (short)1});
         cmbavCtlevconeid1.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(((SdtSDTResEvalExt_Competencias_Escalas)((SdtSDTResEvalExt_Competencias)AV47SDTResEval.Item(AV117GXV1)).gxTpr_Escalas.Item(AV121GXV5)).gxTpr_Evconeid1), 2, 0));
         AssignProp("", false, cmbavCtlevconeid1_Internalname, "Values", cmbavCtlevconeid1.ToJavascriptSource(), !bGXsfl_129_Refreshing);
         GrdescalasRow.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"left", "top", "div"});
         GrdescalasRow.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {"", (short)1, (short)0, "px", (short)0, "px", "col-xs-12 col-sm-1", "left", "top", "", "", "div"});
         ClassString = "Image";
         StyleString = "";
         sImgUrl = context.GetImagePath( "83b993f2-90ec-4441-9cc1-b4dc221bc8fb", "", context.GetTheme( ));
         /* Subfile cell */
         GrdescalasRow.AddColumnProperties("bitmap", 1, isAjaxCallMode( ), new Object[] {imgHelpescalaconducta_Internalname, sImgUrl, "", "", "", context.GetTheme( ), imgHelpescalaconducta_Visible, (short)1, "", "Escalas de evaluación de conductas", (short)0, (short)0, (short)0, "px", (short)0, "px", (short)0, (short)0, (short)5, imgHelpescalaconducta_Jsonclick, "'"+""+"'"+",false,"+"'"+"EHELPESCALACONDUCTA.CLICK."+sGXsfl_129_idx+"'", StyleString, ClassString, "", "", "", "", " data-gx-image ", "", "", (short)1, false, false, context.GetImageSrcSet( sImgUrl)});
         GrdescalasRow.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"left", "top", "div"});
         GrdescalasRow.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"left", "top", "div"});
         GrdescalasRow.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"left", "top", "div"});
         send_integrity_lvl_hashes194( ) ;
         GrdescalasContainer.AddRow(GrdescalasRow);
         nGXsfl_129_idx = ((subGrdescalas_Islastpage==1)&&(nGXsfl_129_idx+1>subGrdescalas_fnc_Recordsperpage( )) ? 1 : nGXsfl_129_idx+1);
         sGXsfl_129_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_129_idx), 4, 0), 4, "0")+sGXsfl_110_idx;
         SubsflControlProps_1294( ) ;
         /* End function sendrow_1294 */
      }

      /// <summary>
      /// The names of the controls of grid 129's row: the scale's index then its competency's row
      /// ("CTLSELECC_00030002" is the third grade of competency 2).
      /// </summary>
      protected void SubsflControlProps_1294( )
      {
         edtavCtlcoeid1_Internalname = "CTLCOEID1_"+sGXsfl_129_idx;
         edtavCtlcoegrado_Internalname = "CTLCOEGRADO_"+sGXsfl_129_idx;
         edtavCtlcocgdes_Internalname = "CTLCOCGDES_"+sGXsfl_129_idx;
         chkavCtlselecc_Internalname = "CTLSELECC_"+sGXsfl_129_idx;
         cmbavCtlevconeid1_Internalname = "CTLEVCONEID1_"+sGXsfl_129_idx;
         imgHelpescalaconducta_Internalname = "HELPESCALACONDUCTA_"+sGXsfl_129_idx;
      }

      /// <summary>
      /// The same names for the posted row sGXsfl_129_fel_idx (STRUP190 walks the posted rows).
      /// </summary>
      protected void SubsflControlProps_fel_1294( )
      {
         edtavCtlcoeid1_Internalname = "CTLCOEID1_"+sGXsfl_129_fel_idx;
         edtavCtlcoegrado_Internalname = "CTLCOEGRADO_"+sGXsfl_129_fel_idx;
         edtavCtlcocgdes_Internalname = "CTLCOCGDES_"+sGXsfl_129_fel_idx;
         chkavCtlselecc_Internalname = "CTLSELECC_"+sGXsfl_129_fel_idx;
         cmbavCtlevconeid1_Internalname = "CTLEVCONEID1_"+sGXsfl_129_fel_idx;
         imgHelpescalaconducta_Internalname = "HELPESCALACONDUCTA_"+sGXsfl_129_fel_idx;
      }
   }
}
