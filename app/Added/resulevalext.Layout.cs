using System;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public partial class resulevalext : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// The form: the first call (before the first competency row, or at the end when there is
      /// none) writes the evaluation's header, the evaluee and the evaluation date up to the
      /// competencies grid; the call after the last row (wbEnd 122) closes the grid and writes the
      /// global judgement, the postulation, the commitments and follow-up components and the
      /// buttons.
      /// </summary>
      protected void wb_table1_6_4T2( bool wbgen )
      {
         if ( wbgen )
         {
            /* Table start */
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTable3_Internalname, tblTable3_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_div_start( context, divTable16_Internalname, 1, 0, "px", 0, "px", "Table", "left", "top", "", "", "div");
            /* Div Control */
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "row", "left", "top", "", "", "div");
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "col-xs-12", "left", "top", "", "", "div");
            GxWebStd.gx_group_start( context, grpGroup1_Internalname, "Evaluación", 1, 0, "px", 0, "px", "GroupDefault", "", "HLP_ResulEvalExt.htm");
            GxWebStd.gx_div_start( context, divGroup1table_Internalname, 1, 0, "px", 0, "px", "Table", "left", "top", "", "", "div");
            /* Div Control */
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "row", "left", "top", "", "", "div");
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "col-xs-12", "left", "top", "", "", "div");
            /* Static images/pictures */
            ClassString = "Image";
            StyleString = "";
            sImgUrl = context.GetImagePath( "0aa7b6f8-48c0-46d3-9b7e-4b7e6c8e2f2e", "", context.GetTheme( ));
            GxWebStd.gx_bitmap( context, imgImgmodificar_Internalname, sImgUrl, "", "", "", context.GetTheme( ), imgImgmodificar_Visible, imgImgmodificar_Enabled, "Modificar", "Modificar", 0, 0, 0, "px", 0, "px", 0, 0, 5, imgImgmodificar_Jsonclick, "'"+""+"'"+",false,"+"'"+"E\\'MODIFICAR\\'."+"'", StyleString, ClassString, "", "", "", "", " "+"data-gx-image"+" ", "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_ResulEvalExt.htm");
            sImgUrl = context.GetImagePath( "5d3c7f0e-9a3b-4d0e-8b1f-2f6a0c9e1d44", "", context.GetTheme( ));
            GxWebStd.gx_bitmap( context, imgImgresumido_Internalname, sImgUrl, "", "", "", context.GetTheme( ), imgImgresumido_Visible, 1, "Resumido", "Resumido", 0, 0, 0, "px", 0, "px", 0, 0, 0, "", "", StyleString, ClassString, "", "", "", "", " "+"data-gx-image"+" ", "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_ResulEvalExt.htm");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            /* Div Control */
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "row", "left", "top", "", "", "div");
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "col-xs-12 col-sm-10", "left", "top", "", "", "div");
            GxWebStd.gx_div_start( context, divTable1_Internalname, 1, 0, "px", 0, "px", "Table", "left", "top", "", "", "div");
            wb_fila4T2( lblTextblockevnom_Internalname, "Evaluación", 1) ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 21,'',false,'',0)\"";
            GxWebStd.gx_single_line_edit( context, edtavEvnom_Internalname, StringUtil.RTrim( AV40EvNom), StringUtil.RTrim( context.localUtil.Format( AV40EvNom, "")), TempTags+" onchange=\""+""+";gx.evt.onchange(this, event)\" "+" onblur=\""+""+";gx.evt.onblur(this,21);\"", "'"+""+"',false,'"+""+"'", "", "", "", "", edtavEvnom_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtavEvnom_Enabled, 0, "text", "", 60, "chr", 1, "row", 60, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_ResulEvalExt.htm");
            wb_fila4T2e( ) ;
            wb_fila4T2( lblTextblockevnom2_Internalname, "Descripción", 1) ;
            ClassString = "Attribute";
            StyleString = "";
            GxWebStd.gx_html_textarea( context, edtavEvdesc_Internalname, AV23EvDesc, "", "", 0, 1, edtavEvdesc_Enabled, 0, 80, "chr", 3, "row", StyleString, ClassString, "", "", "500", -1, 0, "", "", -1, true, "", "'"+""+"',false,'"+""+"'", 0, "HLP_ResulEvalExt.htm");
            wb_fila4T2e( ) ;
            wb_fila4T2( lblTextblockevfecini9_Internalname, "Período evaluado", 1) ;
            wb_fecha4T2( lblTextblockevfecfin2_Internalname, "Desde", 1, edtavEvfecini_Internalname, AV28EvFecIni, 1, edtavEvfecini_Enabled, edtavEvfecini_Jsonclick) ;
            wb_fecha4T2( lblTextblockevfecfin_Internalname, "Hasta", 1, edtavEvfecfin_Internalname, AV25EvFecFin, 1, edtavEvfecfin_Enabled, edtavEvfecfin_Jsonclick) ;
            wb_fila4T2e( ) ;
            wb_fila4T2( lblTextblockevingini2_Internalname, "Período de ingreso", lblTextblockevingini2_Visible) ;
            wb_fecha4T2( lblTextblockevfecfin3_Internalname, "Desde", lblTextblockevfecfin3_Visible, edtavEvingini_Internalname, AV36EvIngIni, edtavEvingini_Visible, edtavEvingini_Enabled, edtavEvingini_Jsonclick) ;
            wb_fecha4T2( lblTextblockevfecfin4_Internalname, "Hasta", lblTextblockevfecfin4_Visible, edtavEvingfin_Internalname, AV35EvIngFin, edtavEvingfin_Visible, edtavEvingfin_Enabled, edtavEvingfin_Jsonclick) ;
            wb_fila4T2e( ) ;
            wb_fila4T2( lblTextblockevingini3_Internalname, "Período de autoevaluación", lblTextblockevingini3_Visible) ;
            wb_fecha4T2( lblTextblockevfecfin5_Internalname, "Desde", lblTextblockevfecfin5_Visible, edtavEvautedfecing_Internalname, AV13EvAutEDFecIng, edtavEvautedfecing_Visible, edtavEvautedfecing_Enabled, edtavEvautedfecing_Jsonclick) ;
            wb_fecha4T2( lblTextblockevfecfin6_Internalname, "Hasta", lblTextblockevfecfin6_Visible, edtavEvautehfecing_Internalname, AV14EvAutEHFecIng, edtavEvautehfecing_Visible, edtavEvautehfecing_Enabled, edtavEvautehfecing_Jsonclick) ;
            wb_fila4T2e( ) ;
            wb_fila4T2( lblTextblockevfecini_Internalname, "Evaluado", 1) ;
            wb_texto4T2( edtavEvofunapenom_Internalname, AV44EvOFunApeNom, 1, edtavEvofunapenom_Enabled, edtavEvofunapenom_Jsonclick, 60) ;
            wb_fila4T2e( ) ;
            wb_fila4T2( lblTextblockevingini_Internalname, "Cargo", 1) ;
            wb_texto4T2( edtavEvocardesc1_Internalname, AV42EvOCarDesc1, 1, edtavEvocardesc1_Enabled, edtavEvocardesc1_Jsonclick, 60) ;
            wb_fila4T2e( ) ;
            wb_fila4T2( lblTextblockevfecini2_Internalname, "Evaluador", 1) ;
            wb_texto4T2( edtavEvrfunapenom_Internalname, AV52EvRFunApeNom, 1, edtavEvrfunapenom_Enabled, edtavEvrfunapenom_Jsonclick, 60) ;
            wb_fila4T2e( ) ;
            wb_fila4T2( lblTextblockevcfunid_Internalname, "Co-evaluador", lblTextblockevcfunid_Visible) ;
            wb_texto4T2( edtavEvcfunapenom_Internalname, AV81EvCFunApeNom, edtavEvcfunapenom_Visible, edtavEvcfunapenom_Enabled, edtavEvcfunapenom_Jsonclick, 60) ;
            wb_fila4T2e( ) ;
            wb_fila4T2( lblTextblockpermedicion_Internalname, "Permiso de edición", lblTextblockpermedicion_Visible) ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 78,'',false,'',0)\"";
            GxWebStd.gx_combobox_ctrl1( context, cmbavEvpermedicion, cmbavEvpermedicion_Internalname, StringUtil.RTrim( AV47EvPermEdicion), 1, cmbavEvpermedicion_Jsonclick, 0, "'"+""+"',false,'"+""+"'", "char", "", cmbavEvpermedicion.Visible, cmbavEvpermedicion.Enabled, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", TempTags+" onchange=\""+""+";gx.evt.onchange(this, event)\" "+" onblur=\""+""+";gx.evt.onblur(this,78);\"", "", true, 1, "HLP_ResulEvalExt.htm");
            wb_fila4T2e( ) ;
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "col-xs-12 col-sm-2", "left", "top", "", "", "div");
            GxWebStd.gx_div_start( context, divTable17_Internalname, 1, 0, "px", 0, "px", "Table", "left", "top", "", "", "div");
            /* Static Bitmap Variable */
            ClassString = "Image";
            StyleString = "";
            sImgUrl = context.PathToRelativeUrl( imgFoto_Bitmap);
            GxWebStd.gx_bitmap( context, imgFoto_Internalname, sImgUrl, "", "", "", context.GetTheme( ), 1, 1, "", "Foto", 0, 0, 0, "px", 0, "px", 0, 0, 0, "", "", StyleString, ClassString, "", "", "", "", "", "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_ResulEvalExt.htm");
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
            /* Table start */
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTable4_Internalname, tblTable4_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblockevfecini3_Internalname, "Fecha de evaluación", "", "", lblTextblockevfecini3_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_ResulEvalExt.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_single_line_edit( context, edtavEvfec_Internalname, context.localUtil.Format(AV24EvFec, "99/99/99"), context.localUtil.Format( AV24EvFec, "99/99/99"), "  onfocus=\"gx.evt.onfocus(this, 94,'',false,'',0)\""+" onchange=\""+"gx.date.valid_date(this, 8,'DMY',0,24,'spa',false,0);"+";gx.evt.onchange(this, event)\" ", "'"+""+"',false,'"+""+"'", "", "", "", "", edtavEvfec_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtavEvfec_Enabled, 0, "text", "", 8, "chr", 1, "row", 8, 0, 0, 0, 1, -1, 0, true, "", "right", false, "", "HLP_ResulEvalExt.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock2_Internalname, "Calificación", "", "", lblTextblock2_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_ResulEvalExt.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_single_line_edit( context, edtavPuntaje_Internalname, StringUtil.RTrim( AV111Puntaje), StringUtil.RTrim( context.localUtil.Format( AV111Puntaje, "")), "", "'"+""+"',false,'"+""+"'", "", "", "", "", edtavPuntaje_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtavPuntaje_Enabled, 0, "text", "", 20, "chr", 1, "row", 20, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_ResulEvalExt.htm");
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
               context.WriteHtmlText( "<div id=\""+"GrdcompetenciasContainerDivS\" data-gxgridid=\"122\">") ;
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
         if ( wbEnd == 122 )
         {
            wbEnd = 0;
            nRC_GXsfl_122 = (int)(nGXsfl_122_idx-1);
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
            wb_textarea4T2( edtavEvfundexc_Internalname, "Fundamentación de excelente", AV82EvFundExc, edtavEvfundexc_Visible, edtavEvfundexc_Enabled) ;
            wb_textarea4T2( edtavEvrobs_Internalname, "Observaciones del evaluador", AV54EvRObs, edtavEvrobs_Visible, edtavEvrobs_Enabled) ;
            wb_textarea4T2( edtavEvpuntfuertes_Internalname, "Puntos fuertes", AV87EvPuntFuertes, edtavEvpuntfuertes_Visible, edtavEvpuntfuertes_Enabled) ;
            wb_textarea4T2( edtavEvpuntdebiles_Internalname, "Puntos débiles", AV86EvPuntDebiles, edtavEvpuntdebiles_Visible, edtavEvpuntdebiles_Enabled) ;
            wb_textarea4T2( edtavEvjuiglobal_Internalname, "Juicio global", AV38EvJuiGlobal, edtavEvjuiglobal_Visible, edtavEvjuiglobal_Enabled) ;
            /* Div Control */
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "row", "left", "top", "", "", "div");
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "col-xs-12", "left", "top", "", "", "div");
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", " gx-attribute", "left", "top", "", "", "div");
            GxWebStd.gx_label_element( context, cmbavEegid1_Internalname, "Evaluación global", "col-sm-3 AttributeLabel", cmbavEegid1.Visible, true, "");
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 165,'',false,'',0)\"";
            GxWebStd.gx_combobox_ctrl1( context, cmbavEegid1, cmbavEegid1_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV12EEGId1), 2, 0)), 1, cmbavEegid1_Jsonclick, 0, "'"+""+"',false,'"+""+"'", "int", "", cmbavEegid1.Visible, cmbavEegid1.Enabled, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", TempTags+" onchange=\""+""+";gx.evt.onchange(this, event)\" "+" onblur=\""+""+";gx.evt.onblur(this,165);\"", "", true, 1, "HLP_ResulEvalExt.htm");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            /* Div Control */
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "row", "left", "top", "", "", "div");
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "col-xs-12", "left", "top", "", "", "div");
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", " gx-attribute", "left", "top", "", "", "div");
            ClassString = "AttributeCheckBox";
            StyleString = "";
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 169,'',false,'',0)\"";
            GxWebStd.gx_checkbox_ctrl( context, chkavEvpostulado_Internalname, StringUtil.Str( (decimal)(AV49EvPostulado), 1, 0), chkavEvpostulado.Caption, "", chkavEvpostulado.Visible, chkavEvpostulado.Enabled, "1", "", StyleString, ClassString, "", "", TempTags+" onclick="+"\"gx.fn.checkboxClick(169, this, 1, 0,"+"''"+");"+"gx.evt.onchange(this, event);\""+" onblur=\""+""+";gx.evt.onblur(this,169);\"");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            wb_textarea4T2( edtavEvpostfund_Internalname, "Fundamentación de la postulación", AV48EvPostFund, edtavEvpostfund_Visible, edtavEvpostfund_Enabled) ;
            /* Div Control */
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "row", "left", "top", "", "", "div");
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "col-xs-12", "left", "top", "", "", "div");
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", " gx-attribute", "left", "top", "", "", "div");
            ClassString = "AttributeCheckBox";
            StyleString = "";
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 177,'',false,'',0)\"";
            GxWebStd.gx_checkbox_ctrl( context, chkavEvfeedback_Internalname, StringUtil.Str( (decimal)(AV29EvFeedback), 1, 0), chkavEvfeedback.Caption, "", chkavEvfeedback.Visible, chkavEvfeedback.Enabled, "1", "", StyleString, ClassString, "", "", TempTags+" onclick="+"\"gx.fn.checkboxClick(177, this, 1, 0,"+"''"+");"+"gx.evt.onchange(this, event);\""+" onblur=\""+""+";gx.evt.onblur(this,177);\"");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            /* Commitments (web component W0237) */
            wb_componente4T2( tblTablecompromiso_Internalname, tblTablecompromiso_Visible, lblTextblock3_Internalname, "Compromisos", lblTextblock3_Jsonclick, "", "W0237", WebComp_Compnecev, WebComp_Compnecev_Component, OldCompnecev) ;
            wb_textarea4T2( edtavEvoobs_Internalname, "Observaciones del evaluado", AV46EvOObs, edtavEvoobs_Visible, edtavEvoobs_Enabled) ;
            wb_textarea4T2( edtavEvobspostulado_Internalname, "Observaciones de la postulación", AV113EvObsPostulado, edtavEvobspostulado_Visible, edtavEvobspostulado_Enabled) ;
            /* Follow-up meetings (web component W0259) */
            wb_componente4T2( tblTableseguimiento_Internalname, tblTableseguimiento_Visible, lblTextblock4_Internalname, "Reuniones de seguimiento", lblTextblock4_Jsonclick, divTable8_Internalname, "W0259", WebComp_Compevsegreu, WebComp_Compevsegreu_Component, OldCompevsegreu) ;
            /* Div Control */
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "row", "left", "top", "", "", "div");
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "col-xs-12", "left", "top", "", "", "div");
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", " gx-attribute", "left", "top", "", "", "div");
            GxWebStd.gx_label_element( context, edtavEvultfecmodevaluado_Internalname, "Fecha y hora de última modificación", "col-sm-3 AttributeLabel", edtavEvultfecmodevaluado_Visible, true, "");
            GxWebStd.gx_single_line_edit( context, edtavEvultfecmodevaluado_Internalname, context.localUtil.TToC( AV57EvUltFecModEvaluado, 10, 8, 0, 3, "/", ":", " "), context.localUtil.Format( AV57EvUltFecModEvaluado, "99/99/9999 99:99:99"), "", "'"+""+"',false,'"+""+"'", "", "", "", "", edtavEvultfecmodevaluado_Jsonclick, 0, "Attribute", "", "", "", "", edtavEvultfecmodevaluado_Visible, edtavEvultfecmodevaluado_Enabled, 0, "text", "", 19, "chr", 1, "row", 19, 0, 0, 0, 1, -1, 0, true, "", "right", false, "", "HLP_ResulEvalExt.htm");
            GxWebStd.gx_div_end( context, "left", "top", "div");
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
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 200,'',false,'',0)\"";
            ClassString = "Button";
            StyleString = "";
            GxWebStd.gx_button_ctrl( context, bttEnter_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(122), 3, 0)+","+"null"+");", "Confirmar", bttEnter_Jsonclick, 5, "Confirmar", "", StyleString, ClassString, tblTblbotones_Visible, 1, "standard", "'"+""+"',false,"+"'"+"EENTER."+"'", TempTags, "", context.GetButtonType( ), "HLP_ResulEvalExt.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 202,'',false,'',0)\"";
            ClassString = "Button";
            StyleString = "";
            GxWebStd.gx_button_ctrl( context, bttCancelar_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(122), 3, 0)+","+"null"+");", "Cancelar", bttCancelar_Jsonclick, 5, "Cancelar", "", StyleString, ClassString, tblTblbotones_Visible, 1, "standard", "'"+""+"',false,"+"'"+"E\\'CANCELAR\\'."+"'", TempTags, "", context.GetButtonType( ), "HLP_ResulEvalExt.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</table>") ;
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table1_6_4T2e( true) ;
         }
         else
         {
            wb_table1_6_4T2e( false) ;
         }
      }

      /// <summary>
      /// Closes the layout opened in WB4T0 and adds the error list and the message control (the
      /// conduct scale help).
      /// </summary>
      protected void wb_table1_6_4T2e( bool wbgen )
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
         /* The scales grid (141) of a competency row is closed by that row (sendrow_1222). */
         if ( wbEnd == 141 )
         {
            wbEnd = 0;
         }
         wbLoad = true;
      }

      /// <summary>
      /// A row of the header: its text block, then the controls that follow up to wb_fila4T2e.
      /// </summary>
      protected void wb_fila4T2( string lblInternalname ,
                                 string caption ,
                                 int visible )
      {
         /* Div Control */
         GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "row", "left", "top", "", "", "div");
         GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "col-xs-12 col-sm-3", "left", "top", "", "", "div");
         GxWebStd.gx_label_ctrl( context, lblInternalname, caption, "", "", "", "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", visible, 1, 0, 0, "HLP_ResulEvalExt.htm");
         GxWebStd.gx_div_end( context, "left", "top", "div");
         GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "col-xs-12 col-sm-9", "left", "top", "", "", "div");
      }

      protected void wb_fila4T2e( )
      {
         GxWebStd.gx_div_end( context, "left", "top", "div");
         GxWebStd.gx_div_end( context, "left", "top", "div");
      }

      /// <summary>
      /// A date of the header's periods with its text block ("Desde", "Hasta").
      /// </summary>
      protected void wb_fecha4T2( string lblInternalname ,
                                  string caption ,
                                  int lblVisible ,
                                  string edtInternalname ,
                                  DateTime fecha ,
                                  int visible ,
                                  int enabled ,
                                  string jsonclick )
      {
         GxWebStd.gx_label_ctrl( context, lblInternalname, caption, "", "", "", "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", lblVisible, 1, 0, 0, "HLP_ResulEvalExt.htm");
         GxWebStd.gx_single_line_edit( context, edtInternalname, context.localUtil.Format(fecha, "99/99/99"), context.localUtil.Format( fecha, "99/99/99"), "", "'"+""+"',false,'"+""+"'", "", "", "", "", jsonclick, 0, "Attribute", "", "", "", "", visible, enabled, 0, "text", "", 8, "chr", 1, "row", 8, 0, 0, 0, 1, -1, 0, true, "", "right", false, "", "HLP_ResulEvalExt.htm");
      }

      protected void wb_texto4T2( string edtInternalname ,
                                  string valor ,
                                  int visible ,
                                  int enabled ,
                                  string jsonclick ,
                                  int largo )
      {
         GxWebStd.gx_single_line_edit( context, edtInternalname, StringUtil.RTrim( valor), StringUtil.RTrim( context.localUtil.Format( valor, "")), "", "'"+""+"',false,'"+""+"'", "", "", "", "", jsonclick, 0, "Attribute", "", "", "", "", visible, enabled, 0, "text", "", largo, "chr", 1, "row", largo, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_ResulEvalExt.htm");
      }

      /// <summary>
      /// A text of the evaluation (up to 2000 characters) with its label.
      /// </summary>
      protected void wb_textarea4T2( string edtInternalname ,
                                     string caption ,
                                     string valor ,
                                     int visible ,
                                     int enabled )
      {
         /* Div Control */
         GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "row", "left", "top", "", "", "div");
         GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "col-xs-12", "left", "top", "", "", "div");
         GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", " gx-attribute", "left", "top", "", "", "div");
         GxWebStd.gx_label_element( context, edtInternalname, caption, "col-sm-3 AttributeLabel", visible, true, "");
         ClassString = "Attribute";
         StyleString = "";
         GxWebStd.gx_html_textarea( context, edtInternalname, valor, "", "", 0, visible, enabled, 0, 80, "chr", 4, "row", StyleString, ClassString, "", "", "2000", -1, 0, "", "", -1, true, "", "'"+""+"',false,'"+""+"'", 0, "HLP_ResulEvalExt.htm");
         GxWebStd.gx_div_end( context, "left", "top", "div");
         GxWebStd.gx_div_end( context, "left", "top", "div");
         GxWebStd.gx_div_end( context, "left", "top", "div");
      }

      /// <summary>
      /// The table of an embedded web component: its title, then the component drawn in its
      /// wrapper (gxHTMLWrp + prefix).
      /// </summary>
      protected void wb_componente4T2( string tblInternalname ,
                                       int visible ,
                                       string lblInternalname ,
                                       string caption ,
                                       string lblJsonclick ,
                                       string divInternalname ,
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
         if ( visible == 0 )
         {
            sStyleString += "display:none;";
         }
         GxWebStd.gx_table_start( context, tblInternalname, tblInternalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td>") ;
         GxWebStd.gx_label_ctrl( context, lblInternalname, caption, "", "", lblJsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlockTitulo", 0, "", 1, 1, 0, 0, "HLP_ResulEvalExt.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td>") ;
         if ( StringUtil.Len( divInternalname) != 0 )
         {
            GxWebStd.gx_div_start( context, divInternalname, 1, 0, "px", 0, "px", "Table", "left", "top", "", "", "div");
         }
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
         if ( StringUtil.Len( divInternalname) != 0 )
         {
            GxWebStd.gx_div_end( context, "left", "top", "div");
         }
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "</table>") ;
         GxWebStd.gx_div_end( context, "left", "top", "div");
         GxWebStd.gx_div_end( context, "left", "top", "div");
      }

   }
}
