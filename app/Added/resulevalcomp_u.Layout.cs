using System;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs {
   public partial class resulevalcomp_u : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Builds the page layout once per request: the first call (the first grid row's, or the
      /// refresh's when there is no row) writes it up to the grid; the refresh's last call
      /// (wbEnd 103) closes the grid and writes the rest.
      /// </summary>
      protected void WB1A0( )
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
            wb_table1_6_1A2( true) ;
         }
         else
         {
            wb_table1_6_1A2( false) ;
         }
      }

      /// <summary>
      /// The form: the evaluation (name, description, periods), the evaluee with the evaluator,
      /// co-evaluator, edit rights and photo, the evaluation date, the competencies grid, then the
      /// observations, feedback flag, last change and the Guardar / Cancelar buttons.
      /// </summary>
      protected void wb_table1_6_1A2( bool wbgen )
      {
         if ( wbgen )
         {
            /* Table start */
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTable14_Internalname, tblTable14_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            /* Div Control */
            GxWebStd.gx_div_start( context, divTable15_Internalname, 1, 0, "px", 0, "px", "Table", "left", "top", "", "", "div");
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "row", "left", "top", "", "", "div");
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "col-xs-12", "left", "top", "", "", "div");
            GxWebStd.gx_group_start( context, grpGroup1_Internalname, "Evaluación", 1, 0, "px", 0, "px", "Group", "", "HLP_ResulEvalComp_U.htm");
            GxWebStd.gx_div_start( context, divGroup1table_Internalname, 1, 0, "px", 0, "px", "Table", "left", "top", "", "", "div");
            GxWebStd.gx_div_start( context, divTable16_Internalname, 1, 0, "px", 0, "px", "Table", "left", "top", "", "", "div");
            /* Div Control */
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "row", "left", "top", "", "", "div");
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "col-xs-4 col-sm-2", "left", "top", "", "", "div");
            GxWebStd.gx_label_ctrl( context, lblTextblockevnom_Internalname, "Evaluación", "", "", lblTextblockevnom_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, (short)(0), "HLP_ResulEvalComp_U.htm");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "col-xs-8 col-sm-8", "left", "top", "", "", "div");
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", " gx-attribute", "left", "top", "", "", "div");
            GxWebStd.gx_label_element( context, edtavEvnom_Internalname, "Ev Nom", "col-sm-3 AttributeLabel", 0, true, "");
            /* Single line edit */
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 15,'',false,'',0)\"";
            GxWebStd.gx_single_line_edit( context, edtavEvnom_Internalname, StringUtil.RTrim( AV19EvNom), StringUtil.RTrim( context.localUtil.Format( AV19EvNom, "")), TempTags+" onchange=\""+""+";gx.evt.onchange(this, event)\" "+" onblur=\""+""+";gx.evt.onblur(this,15);\"", "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "", edtavEvnom_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtavEvnom_Enabled, 0, "text", "", 60, "chr", 1, "row", 60, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_ResulEvalComp_U.htm");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "col-xs-12 col-sm-2", "right", "top", "", "", "div");
            /* Static images/pictures */
            ClassString = "Image";
            StyleString = "";
            sImgUrl = "";
            GxWebStd.gx_bitmap( context, imgImgmodificar_Internalname, sImgUrl, imgImgmodificar_Link, "", "", context.GetTheme( ), imgImgmodificar_Visible, imgImgmodificar_Enabled, "", "Modificar", 0, 0, 0, "px", 0, "px", 0, 0, 0, "", "", StyleString, ClassString, "", "", "", "", "", "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_ResulEvalComp_U.htm");
            GxWebStd.gx_bitmap( context, imgImgdetallado_Internalname, sImgUrl, imgImgdetallado_Link, "", "", context.GetTheme( ), 1, 1, "", "Formulario extendido", 0, 0, 0, "px", 0, "px", 0, 0, 0, "", "", StyleString, ClassString, "", "", "", "", "", "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_ResulEvalComp_U.htm");
            GxWebStd.gx_div_end( context, "right", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            /* Div Control */
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "row", "left", "top", "", "", "div");
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "col-xs-4 col-sm-2", "left", "top", "", "", "div");
            GxWebStd.gx_label_ctrl( context, lblTextblockevnom2_Internalname, "Descripción", "", "", lblTextblockevnom2_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, (short)(0), "HLP_ResulEvalComp_U.htm");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "col-xs-8 col-sm-10", "left", "top", "", "", "div");
            wb_texto( edtavEvdesc_Internalname, "Ev Desc", AV11EvDesc, 0, 1, edtavEvdesc_Enabled, 3, "500", 22);
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            /* Div Control */
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "row", "left", "top", "", "", "div");
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "col-xs-12 col-sm-2", "left", "top", "", "", "div");
            GxWebStd.gx_label_ctrl( context, lblTextblockevfecini9_Internalname, "Período evaluado", "", "", lblTextblockevfecini9_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, (short)(0), "HLP_ResulEvalComp_U.htm");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "col-xs-2 col-sm-1", "left", "top", "", "", "div");
            GxWebStd.gx_label_ctrl( context, lblTextblockevfecfin2_Internalname, "Desde", "", "", lblTextblockevfecfin2_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, (short)(0), "HLP_ResulEvalComp_U.htm");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "col-xs-4 col-sm-2", "left", "top", "", "", "div");
            wb_fecha( edtavEvfecini_Internalname, "Ev Fec Ini", AV14EvFecIni, edtavEvfecini_Enabled, edtavEvfecini_Jsonclick, 31);
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "col-xs-2 col-sm-1", "left", "top", "", "", "div");
            GxWebStd.gx_label_ctrl( context, lblTextblockevfecfin_Internalname, "Hasta", "", "", lblTextblockevfecfin_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, (short)(0), "HLP_ResulEvalComp_U.htm");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "col-xs-4 col-sm-2", "left", "top", "", "", "div");
            wb_fecha( edtavEvfecfin_Internalname, "Ev Fec Fin", AV13EvFecFin, edtavEvfecfin_Enabled, edtavEvfecfin_Jsonclick, 36);
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            /* Div Control */
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "row", "left", "top", "", "", "div");
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "col-xs-12 col-sm-2", "left", "top", "", "", "div");
            GxWebStd.gx_label_ctrl( context, lblTextblockevingini2_Internalname, "Período de ingreso", "", "", lblTextblockevingini2_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, (short)(0), "HLP_ResulEvalComp_U.htm");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "col-xs-2 col-sm-1", "left", "top", "", "", "div");
            GxWebStd.gx_label_ctrl( context, lblTextblockevfecfin3_Internalname, "Desde", "", "", lblTextblockevfecfin3_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, (short)(0), "HLP_ResulEvalComp_U.htm");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "col-xs-4 col-sm-2", "left", "top", "", "", "div");
            wb_fecha( edtavEvingini_Internalname, "Ev Ing Ini", AV17EvIngIni, edtavEvingini_Enabled, edtavEvingini_Jsonclick, 43);
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "col-xs-2 col-sm-1", "left", "top", "", "", "div");
            GxWebStd.gx_label_ctrl( context, lblTextblockevfecfin4_Internalname, "Hasta", "", "", lblTextblockevfecfin4_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, (short)(0), "HLP_ResulEvalComp_U.htm");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "col-xs-4 col-sm-2", "left", "top", "", "", "div");
            wb_fecha( edtavEvingfin_Internalname, "Ev Ing Fin", AV16EvIngFin, edtavEvingfin_Enabled, edtavEvingfin_Jsonclick, 48);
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
            GxWebStd.gx_div_start( context, divTable17_Internalname, 1, 0, "px", 0, "px", "Table", "left", "top", "", "", "div");
            wb_dato( lblTextblockevfecini_Internalname, "Evaluado", lblTextblockevfecini_Jsonclick, edtavEvofunapenom_Internalname, "Ev OFun Ape Nom", AV22EvOFunApeNom, edtavEvofunapenom_Enabled, edtavEvofunapenom_Jsonclick, 57);
            wb_dato( lblTextblockevingini_Internalname, "Cargo", lblTextblockevingini_Jsonclick, edtavEvocardesc1_Internalname, "Ev OCar Desc1", AV20EvOCarDesc1, edtavEvocardesc1_Enabled, edtavEvocardesc1_Jsonclick, 62);
            wb_dato( lblTextblockevfecini2_Internalname, "Evaluador", lblTextblockevfecini2_Jsonclick, edtavEvrfunapenom_Internalname, "Ev RFun Ape Nom", AV26EvRFunApeNom, edtavEvrfunapenom_Enabled, edtavEvrfunapenom_Jsonclick, 67);
            wb_dato( lblTextblock1_Internalname, "Co-evaluador", lblTextblock1_Jsonclick, edtavEvcfunapenom_Internalname, "Ev CFun Ape Nom", AV77EvCFunApeNom, edtavEvcfunapenom_Enabled, edtavEvcfunapenom_Jsonclick, 72);
            /* Div Control */
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "row", "left", "top", "", "", "div");
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "col-xs-4 col-sm-3", "left", "top", "", "", "div");
            GxWebStd.gx_label_ctrl( context, lblTextblock2_Internalname, "Permiso de edición", "", "", lblTextblock2_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, (short)(0), "HLP_ResulEvalComp_U.htm");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "col-xs-8 col-sm-9", "left", "top", "", "", "div");
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", " gx-attribute", "left", "top", "", "", "div");
            GxWebStd.gx_label_element( context, cmbavEvpermedicion_Internalname, "Ev Perm Edicion", "col-sm-3 AttributeLabel", 0, true, "");
            /* ComboBox */
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 77,'',false,'',0)\"";
            GxWebStd.gx_combobox_ctrl1( context, cmbavEvpermedicion, cmbavEvpermedicion_Internalname, StringUtil.RTrim( AV76EvPermEdicion), 1, cmbavEvpermedicion_Jsonclick, 0, "'"+""+"'"+",false,"+"'"+""+"'", "char", "", 1, cmbavEvpermedicion.Enabled, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", TempTags+" onchange=\""+""+";gx.evt.onchange(this, event)\" "+" onblur=\""+""+";gx.evt.onblur(this,77);\"", "", true, 0, "HLP_ResulEvalComp_U.htm");
            cmbavEvpermedicion.CurrentValue = StringUtil.RTrim( AV76EvPermEdicion);
            AssignProp("", false, cmbavEvpermedicion_Internalname, "Values", (string)(cmbavEvpermedicion.ToJavascriptSource()), true);
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "col-xs-12 col-sm-2", "left", "top", "", "", "div");
            /* Static Bitmap Variable */
            ClassString = "Image";
            StyleString = "";
            sImgUrl = ((StringUtil.StrCmp(imgFoto_Bitmap, "(none)")==0) ? "" : context.convertURL( context.PathToRelativeUrl( imgFoto_Bitmap)));
            GxWebStd.gx_bitmap( context, imgFoto_Internalname, sImgUrl, "", "", "", context.GetTheme( ), 1, 1, "", "Foto", 0, 0, 0, "px", 0, "px", 0, 0, 0, "", "", StyleString, ClassString, "", "", "", "", "", "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_ResulEvalComp_U.htm");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            /* Div Control */
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "row", "left", "top", "", "", "div");
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "col-xs-12", "left", "top", "", "", "div");
            wb_table2_86_1A2( true) ;
         }
         else
         {
            wb_table2_86_1A2( false) ;
         }
         if ( wbEnd == 103 )
         {
            wbEnd = 0;
            nRC_GXsfl_103 = (int)(nGXsfl_103_idx-1);
            if ( GridevresultContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "</table>") ;
               context.WriteHtmlText( "</div>") ;
            }
            else
            {
               AV88GXV1 = nGXsfl_103_idx;
               sStyleString = "";
               context.WriteHtmlText( "<div id=\""+"GridevresultContainer"+"Div\" "+sStyleString+">"+"</div>") ;
               context.httpAjaxContext.ajax_rsp_assign_grid("_"+"Gridevresult", GridevresultContainer);
               if ( ! context.isAjaxRequest( ) && ! context.isSpaRequest( ) )
               {
                  GxWebStd.gx_hidden_field( context, "GridevresultContainerData", GridevresultContainer.ToJavascriptSource());
               }
               if ( context.isAjaxRequest( ) || context.isSpaRequest( ) )
               {
                  GxWebStd.gx_hidden_field( context, "GridevresultContainerDataV", GridevresultContainer.GridValuesHidden());
               }
               else
               {
                  context.WriteHtmlText( "<input type=\"hidden\" "+"name=\"GridevresultContainerDataV\" value='"+GridevresultContainer.GridValuesHidden()+"'/>") ;
               }
            }
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            /* Div Control */
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "row", "left", "top", "", "", "div");
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "col-xs-12", "left", "top", "", "", "div");
            wb_texto( edtavEvrobs_Internalname, "Observaciones del evaluador", AV28EvRObs, 1, 1, edtavEvrobs_Enabled, 5, "2000", 236);
            wb_texto( edtavEvpuntfuertes_Internalname, "Puntos fuertes", AV35EvPuntFuertes, 1, 1, edtavEvpuntfuertes_Enabled, 5, "2000", 241);
            wb_texto( edtavEvpuntdebiles_Internalname, "Puntos débiles", AV34EvPuntDebiles, 1, 1, edtavEvpuntdebiles_Enabled, 5, "2000", 246);
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "form-group gx-form-group", "left", "top", ""+" data-gx-for=\""+chkavEvfeedback_Internalname+"\"", "", "div");
            GxWebStd.gx_label_element( context, chkavEvfeedback_Internalname, chkavEvfeedback.Caption, "col-sm-3 AttributeCheckBoxLabel", 1, true, "");
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "col-sm-9 gx-attribute", "left", "top", "", "", "div");
            /* Check box */
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 251,'',false,'',0)\"";
            ClassString = "AttributeCheckBox";
            StyleString = "";
            GxWebStd.gx_checkbox_ctrl( context, chkavEvfeedback_Internalname, StringUtil.Str( (decimal)(AV83EvFeedback), 1, 0), "", "", 1, chkavEvfeedback.Enabled, "1", "", StyleString, ClassString, "", "", TempTags+" onclick="+"\"gx.fn.checkboxClick(251, this, 1, 0,"+"''"+");"+"gx.evt.onchange(this, event);\""+" onblur=\""+""+";gx.evt.onblur(this,251);\"");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            wb_texto( edtavEvrecomendaciones_Internalname, "Recomendaciones", AV36EvRecomendaciones, 1, 1, edtavEvrecomendaciones_Enabled, 5, "2000", 256);
            wb_texto( edtavEvoobs_Internalname, "Observaciones del evaluado", AV24EvOObs, 1, edtavEvoobs_Visible, edtavEvoobs_Enabled, 5, "2000", 261);
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "form-group gx-form-group", "left", "top", ""+" data-gx-for=\""+edtavEvultfecmodevaluado_Internalname+"\"", "", "div");
            GxWebStd.gx_label_element( context, edtavEvultfecmodevaluado_Internalname, "Fecha y hora de última modificación", "col-sm-3 AttributeLabel", 1, true, "");
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "col-sm-9 gx-attribute", "left", "top", "", "", "div");
            /* Single line edit */
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 266,'',false,'',0)\"";
            context.WriteHtmlText( "<div id=\""+edtavEvultfecmodevaluado_Internalname+"_dp_container\" class=\"dp_container\" style=\"white-space:nowrap;display:inline;\">") ;
            GxWebStd.gx_single_line_edit( context, edtavEvultfecmodevaluado_Internalname, context.localUtil.TToC( AV65EvUltFecModEvaluado, 10, 8, 0, 3, "/", ":", " "), context.localUtil.Format( AV65EvUltFecModEvaluado, "99/99/9999 99:99:99"), TempTags+" onchange=\""+"gx.date.valid_date(this, 10,'DMY',8,24,'spa',false,0);"+";gx.evt.onchange(this, event)\" "+" onblur=\""+"gx.date.valid_date(this, 10,'DMY',8,24,'spa',false,0);"+";gx.evt.onblur(this,266);\"", "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "", edtavEvultfecmodevaluado_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtavEvultfecmodevaluado_Enabled, 0, "text", "", 19, "chr", 1, "row", 19, 0, 0, 0, 1, -1, 0, true, "", "right", false, "", "HLP_ResulEvalComp_U.htm");
            GxWebStd.gx_bitmap( context, edtavEvultfecmodevaluado_Internalname+"_dp_trigger", context.GetImagePath( "61b9b5d3-dff6-4d59-9b00-da61bc2cbe93", "", context.GetTheme( )), "", "", "", "", ((1==0)||(edtavEvultfecmodevaluado_Enabled==0) ? 0 : 1), 0, "Date selector", "Date selector", 0, 1, 0, "", 0, "", 0, 0, 0, "", "", "cursor: pointer;", "", "", "", "", "", "", "", "", 1, false, false, "", "HLP_ResulEvalComp_U.htm");
            context.WriteHtmlTextNl( "</div>") ;
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            /* Div Control */
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "row", "left", "top", "", "", "div");
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "col-xs-12", "left", "top", "", "", "div");
            GxWebStd.gx_div_start( context, divTblbotones_Internalname, divTblbotones_Visible, 0, "px", 0, "px", "FlexButtons", "left", "top", " data-gx-flex ", "", "div");
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "", "left", "top", "", "flex-grow:1;", "div");
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 273,'',false,'',0)\"";
            ClassString = "Button";
            StyleString = "";
            GxWebStd.gx_button_ctrl( context, bttButton1_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(103), 3, 0)+","+"null"+");", "Guardar", bttButton1_Jsonclick, 5, "Guardar", "", StyleString, ClassString, 1, 1, "standard", "'"+""+"'"+",false,"+"'"+"EENTER."+"'", TempTags, "", context.GetButtonType( ), "HLP_ResulEvalComp_U.htm");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "", "left", "top", "", "flex-grow:1;", "div");
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 275,'',false,'',0)\"";
            ClassString = "Button";
            StyleString = "";
            GxWebStd.gx_button_ctrl( context, bttButton2_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(103), 3, 0)+","+"null"+");", "Cancelar", bttButton2_Jsonclick, 5, "Cancelar", "", StyleString, ClassString, 1, 1, "standard", "'"+""+"'"+",false,"+"'"+"E\\'CANCELAR\\'."+"'", TempTags, "", context.GetButtonType( ), "HLP_ResulEvalComp_U.htm");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table1_6_1A2e( true) ;
         }
         else
         {
            wb_table1_6_1A2e( false) ;
         }
      }

      /// <summary>
      /// Closes the divs WB1A0 opened, then the message list and the message control (where a
      /// grade's description is shown).
      /// </summary>
      protected void wb_table1_6_1A2e( bool wbgen )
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
         wbLoad = true;
      }

      /// <summary>
      /// The evaluation date, then the start of the competencies grid (free style, one table row
      /// a competency).
      /// </summary>
      protected void wb_table2_86_1A2( bool wbgen )
      {
         if ( wbgen )
         {
            /* Table start */
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTable9_Internalname, tblTable9_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblockevfecini3_Internalname, "Fecha de evaluación", "", "", lblTextblockevfecini3_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, (short)(0), "HLP_ResulEvalComp_U.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            wb_fecha( edtavEvfec_Internalname, "Ev Fec", AV12EvFec, edtavEvfec_Enabled, edtavEvfec_Jsonclick, 93);
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</table>") ;
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            /* Div Control */
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "row", "left", "top", "", "", "div");
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "col-xs-12", "left", "top", "", "", "div");
            /*  Grid Control  */
            GridevresultContainer.SetIsFreestyle(true);
            GridevresultContainer.SetWrapped(nGXWrapped);
            if ( GridevresultContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<div id=\""+"GridevresultContainer"+"DivS\" data-gxgridid=\"103\">") ;
               sStyleString = "";
               GxWebStd.gx_table_start( context, subGridevresult_Internalname, subGridevresult_Internalname, "", "FreeStyleGridMargLeft2", 0, "", "", 1, 2, sStyleString, "", "", 0);
               GridevresultContainer.AddObjectProperty("GridName", "Gridevresult");
            }
            else
            {
               GridevresultContainer.AddObjectProperty("GridName", "Gridevresult");
               GridevresultContainer.AddObjectProperty("Header", subGridevresult_Header);
               GridevresultContainer.AddObjectProperty("Class", "FreeStyleGridMargLeft2");
               GridevresultContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
               GridevresultContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
               GridevresultContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridevresult_Backcolorstyle), 1, 0, ".", "")));
               GridevresultContainer.AddObjectProperty("CmpContext", "");
               GridevresultContainer.AddObjectProperty("InMasterPage", "false");
               GridevresultContainer.AddObjectProperty("Selectedindex", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridevresult_Selectedindex), 4, 0, ".", "")));
               GridevresultContainer.AddObjectProperty("Allowselection", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridevresult_Allowselection), 1, 0, ".", "")));
               GridevresultContainer.AddObjectProperty("Selectioncolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridevresult_Selectioncolor), 9, 0, ".", "")));
               GridevresultContainer.AddObjectProperty("Allowhover", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridevresult_Allowhovering), 1, 0, ".", "")));
               GridevresultContainer.AddObjectProperty("Hovercolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridevresult_Hoveringcolor), 9, 0, ".", "")));
               GridevresultContainer.AddObjectProperty("Allowcollapsing", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridevresult_Allowcollapsing), 1, 0, ".", "")));
               GridevresultContainer.AddObjectProperty("Collapsed", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridevresult_Collapsed), 1, 0, ".", "")));
            }
         }
      }

      /// <summary>
      /// One row of the evaluee's table: its text block and its read-only edit.
      /// </summary>
      protected void wb_dato( string lblName ,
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
         GxWebStd.gx_label_ctrl( context, lblName, lblCaption, "", "", lblJsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, (short)(0), "HLP_ResulEvalComp_U.htm");
         GxWebStd.gx_div_end( context, "left", "top", "div");
         GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "col-xs-8 col-sm-9", "left", "top", "", "", "div");
         GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", " gx-attribute", "left", "top", "", "", "div");
         GxWebStd.gx_label_element( context, ctrlName, ctrlCaption, "col-sm-3 AttributeLabel", 0, true, "");
         /* Single line edit */
         TempTags = "  onfocus=\"gx.evt.onfocus(this, "+ctrlNum+",'',false,'',0)\"";
         GxWebStd.gx_single_line_edit( context, ctrlName, StringUtil.RTrim( value), StringUtil.RTrim( context.localUtil.Format( value, "")), TempTags+" onchange=\""+""+";gx.evt.onchange(this, event)\" "+" onblur=\""+""+";gx.evt.onblur(this,"+ctrlNum+");\"", "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "", jsonclick, 0, "Attribute", "", "", "", "", 1, enabled, 0, "text", "", 60, "chr", 1, "row", 60, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_ResulEvalComp_U.htm");
         GxWebStd.gx_div_end( context, "left", "top", "div");
         GxWebStd.gx_div_end( context, "left", "top", "div");
         GxWebStd.gx_div_end( context, "left", "top", "div");
      }

      /// <summary>
      /// A date edit (picture 99/99/99) with its date selector, shown only while it is enabled.
      /// </summary>
      protected void wb_fecha( string ctrlName ,
                               string ctrlCaption ,
                               DateTime value ,
                               int enabled ,
                               string jsonclick ,
                               int ctrlNum )
      {
         GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", " gx-attribute", "left", "top", "", "", "div");
         GxWebStd.gx_label_element( context, ctrlName, ctrlCaption, "col-sm-3 AttributeLabel", 0, true, "");
         /* Single line edit */
         TempTags = "  onfocus=\"gx.evt.onfocus(this, "+ctrlNum+",'',false,'',0)\"";
         context.WriteHtmlText( "<div id=\""+ctrlName+"_dp_container\" class=\"dp_container\" style=\"white-space:nowrap;display:inline;\">") ;
         GxWebStd.gx_single_line_edit( context, ctrlName, context.localUtil.Format(value, "99/99/99"), context.localUtil.Format( value, "99/99/99"), TempTags+" onchange=\""+"gx.date.valid_date(this, 8,'DMY',0,24,'spa',false,0);"+";gx.evt.onchange(this, event)\" "+" onblur=\""+"gx.date.valid_date(this, 8,'DMY',0,24,'spa',false,0);"+";gx.evt.onblur(this,"+ctrlNum+");\"", "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "", jsonclick, 0, "Attribute", "", "", "", "", 1, enabled, 0, "text", "", 8, "chr", 1, "row", 8, 0, 0, 0, 1, -1, 0, true, "", "right", false, "", "HLP_ResulEvalComp_U.htm");
         GxWebStd.gx_bitmap( context, ctrlName+"_dp_trigger", context.GetImagePath( "61b9b5d3-dff6-4d59-9b00-da61bc2cbe93", "", context.GetTheme( )), "", "", "", "", ((1==0)||(enabled==0) ? 0 : 1), 0, "Date selector", "Date selector", 0, 1, 0, "", 0, "", 0, 0, 0, "", "", "cursor: pointer;", "", "", "", "", "", "", "", "", 1, false, false, "", "HLP_ResulEvalComp_U.htm");
         context.WriteHtmlTextNl( "</div>") ;
         GxWebStd.gx_div_end( context, "left", "top", "div");
      }

      /// <summary>
      /// A multi-line text of the form; with a form group (the observations under the grid) its
      /// label is shown beside it.
      /// </summary>
      protected void wb_texto( string ctrlName ,
                               string ctrlCaption ,
                               string value ,
                               int formGroup ,
                               int visible ,
                               int enabled ,
                               int rows ,
                               string maxLength ,
                               int ctrlNum )
      {
         if ( formGroup == 1 )
         {
            GxWebStd.gx_div_start( context, "", visible, 0, "px", 0, "px", "form-group gx-form-group", "left", "top", ""+" data-gx-for=\""+ctrlName+"\"", "", "div");
            GxWebStd.gx_label_element( context, ctrlName, ctrlCaption, "col-sm-3 AttributeLabel", 1, true, "");
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "col-sm-9 gx-attribute", "left", "top", "", "", "div");
         }
         else
         {
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", " gx-attribute", "left", "top", "", "", "div");
            GxWebStd.gx_label_element( context, ctrlName, ctrlCaption, "col-sm-3 AttributeLabel", 0, true, "");
         }
         /* Multiple line edit */
         TempTags = "  onfocus=\"gx.evt.onfocus(this, "+ctrlNum+",'',false,'',0)\"";
         ClassString = "Attribute";
         StyleString = "";
         GxWebStd.gx_html_textarea( context, ctrlName, value, "", TempTags+" onchange=\""+""+";gx.evt.onchange(this, event)\" "+" onblur=\""+""+";gx.evt.onblur(this,"+ctrlNum+");\"", 0, visible, enabled, 0, 80, "chr", rows, "row", StyleString, ClassString, "", "", maxLength, -1, 0, "", "", -1, true, "", "'"+""+"'"+",false,"+"'"+""+"'", 0, "HLP_ResulEvalComp_U.htm");
         if ( formGroup == 1 )
         {
            GxWebStd.gx_div_end( context, "left", "top", "div");
         }
         GxWebStd.gx_div_end( context, "left", "top", "div");
      }
   }
}
