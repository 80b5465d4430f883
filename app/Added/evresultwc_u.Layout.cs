using System;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs {
   // Layout of the web component evresultwc_u (015) that none of its files holds: the filters, the
   // add and copy images, the grid's titles and end, and the four counters.
   public partial class evresultwc_u : GXWebComponent, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Once per draw: the first call (before the first grid row, or at the end when there is none)
      /// writes the form's open, the filters and the grid's titles; the call after the last row (wbEnd
      /// 65) closes the grid and writes the counters and the messages.
      /// </summary>
      protected void WB1D0( )
      {
         if ( context.isAjaxRequest( ) )
         {
            disableOutput();
         }
         if ( ! wbLoad )
         {
            if ( StringUtil.Len( sPrefix) == 0 )
            {
               RenderHtmlHeaders( ) ;
            }
            RenderHtmlOpenForm( ) ;
            if ( StringUtil.Len( sPrefix) != 0 )
            {
               GxWebStd.gx_hidden_field( context, sPrefix+"_CMPPGM", "evresultwc_u.aspx");
            }
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "Section", "left", "top", " "+"data-gx-base-lib=\"bootstrapv3\""+" "+"data-abstract-form"+" ", "", "div");
            GxWebStd.gx_div_start( context, divMaintable_Internalname, 1, 0, "px", 0, "px", "Table", "left", "top", "", "", "div");
            GxWebStd.gx_div_start( context, divTable1_Internalname, 1, 0, "px", 0, "px", "Table", "left", "top", "", "", "div");
            GxWebStd.gx_div_start( context, divTblfiltro_Internalname, 1, 0, "px", 0, "px", "Table", "left", "top", "", "", "div");
            GxWebStd.gx_group_start( context, grpGroup1_Internalname, "Filtro", 1, 0, "px", 0, "px", "GroupDefault", "", "HLP_EvResultWC_U.htm");
            GxWebStd.gx_div_start( context, divTable4_Internalname, 1, 0, "px", 0, "px", "Table", "left", "top", "", "", "div");
            GxWebStd.gx_div_start( context, divTable2_Internalname, 1, 0, "px", 0, "px", "Table", "left", "top", "", "", "div");
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblTextblock3_Internalname, "Estado", "", "", lblTextblock3_Jsonclick, "'"+sPrefix+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, (short)(0), "HLP_EvResultWC_U.htm");
            /* ComboBox */
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 16,'"+sPrefix+"',false,'',0)\"";
            GxWebStd.gx_combobox_ctrl1( context, cmbavEstado, cmbavEstado_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV45Estado), 1, 0)), 1, cmbavEstado_Jsonclick, 5, "'"+sPrefix+"'"+",false,"+"'"+"EVESTADO.ISVALID."+"'", "int", "", 1, cmbavEstado.Enabled, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", TempTags+" onchange=\""+""+"gx.evt.onchange(this, event)\" "+" onblur=\""+""+";gx.evt.onblur(this,16);\"", "", true, 0, "HLP_EvResultWC_U.htm");
            cmbavEstado.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV45Estado), 1, 0));
            AssignProp(sPrefix, false, cmbavEstado_Internalname, "Values", (String)(cmbavEstado.ToJavascriptSource()), true);
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_start( context, divTable3_Internalname, 1, 0, "px", 0, "px", "Table", "left", "top", "", "", "div");
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblTextblock7_Internalname, "Cargo", "", "", lblTextblock7_Jsonclick, "'"+sPrefix+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, (short)(0), "HLP_EvResultWC_U.htm");
            /* ComboBox */
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 21,'"+sPrefix+"',false,'',0)\"";
            GxWebStd.gx_combobox_ctrl1( context, cmbavEvocaridfiltro, cmbavEvocaridfiltro_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV49EvOCarIdFiltro), 4, 0)), 1, cmbavEvocaridfiltro_Jsonclick, 5, "'"+sPrefix+"'"+",false,"+"'"+"EVEVOCARIDFILTRO.ISVALID."+"'", "int", "", 1, cmbavEvocaridfiltro.Enabled, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", TempTags+" onchange=\""+""+"gx.evt.onchange(this, event)\" "+" onblur=\""+""+";gx.evt.onblur(this,21);\"", "", true, 0, "HLP_EvResultWC_U.htm");
            cmbavEvocaridfiltro.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV49EvOCarIdFiltro), 4, 0));
            AssignProp(sPrefix, false, cmbavEvocaridfiltro_Internalname, "Values", (String)(cmbavEvocaridfiltro.ToJavascriptSource()), true);
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_start( context, divTable9_Internalname, 1, 0, "px", 0, "px", "Table", "left", "top", "", "", "div");
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblTextblockpostulados2_Internalname, "Con observaciones del evaluado", "", "", lblTextblockpostulados2_Jsonclick, "'"+sPrefix+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, (short)(0), "HLP_EvResultWC_U.htm");
            /* ComboBox */
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 26,'"+sPrefix+"',false,'',0)\"";
            GxWebStd.gx_combobox_ctrl1( context, cmbavObsevaluado, cmbavObsevaluado_Internalname, StringUtil.RTrim( AV75ObsEvaluado), 1, cmbavObsevaluado_Jsonclick, 0, "'"+sPrefix+"'"+",false,"+"'"+""+"'", "char", "", 1, cmbavObsevaluado.Enabled, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", TempTags+" onchange=\""+""+"gx.evt.onchange(this, event)\" "+" onblur=\""+""+";gx.evt.onblur(this,26);\"", "", true, 0, "HLP_EvResultWC_U.htm");
            cmbavObsevaluado.CurrentValue = StringUtil.RTrim( AV75ObsEvaluado);
            AssignProp(sPrefix, false, cmbavObsevaluado_Internalname, "Values", (String)(cmbavObsevaluado.ToJavascriptSource()), true);
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_start( context, divTable5_Internalname, 1, 0, "px", 0, "px", "Table", "left", "top", "", "", "div");
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblTextblock8_Internalname, "Evaluado", "", "", lblTextblock8_Jsonclick, "'"+sPrefix+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, (short)(0), "HLP_EvResultWC_U.htm");
            /* Single line edit */
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 31,'"+sPrefix+"',false,'',0)\"";
            GxWebStd.gx_single_line_edit( context, edtavEvofunidfiltro_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV51EvOFunIdFiltro), 9, 0, ",", "")), ((edtavEvofunidfiltro_Enabled!=0) ? StringUtil.LTrim( context.localUtil.Format( (decimal)(AV51EvOFunIdFiltro), "ZZZZZZZZ9")) : context.localUtil.Format( (decimal)(AV51EvOFunIdFiltro), "ZZZZZZZZ9")), " inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\""+"gx.num.valid_integer( this,'.');"+";gx.evt.onchange(this, event)\" "+" onblur=\""+"gx.num.valid_integer( this,'.');"+";gx.evt.onblur(this,31);\"", "'"+sPrefix+"'"+",false,"+"'"+"EVEVOFUNIDFILTRO.ISVALID."+"'", "", "", "", "", edtavEvofunidfiltro_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtavEvofunidfiltro_Enabled, 0, "text", "1", 9, "chr", 1, "row", 9, 0, 0, 0, 1, -1, 0, true, "", "right", false, "", "HLP_EvResultWC_U.htm");
            /* Static images/pictures */
            ClassString = "Image";
            StyleString = "";
            sImgUrl = "";
            GxWebStd.gx_bitmap( context, imgImgbusevofunid_Internalname, sImgUrl, "", "", "", context.GetTheme( ), 1, 1, "", "Buscar evaluado", 0, 0, 0, "px", 0, "px", 0, 0, 5, imgImgbusevofunid_Jsonclick, "'"+sPrefix+"'"+",false,"+"'"+"E\\'SELEVOFUNID\\'."+"'", StyleString, ClassString, "", "", "", "", " "+"data-gx-image"+" ", "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_EvResultWC_U.htm");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            /* Single line edit */
            GxWebStd.gx_single_line_edit( context, edtavEvofunapenomfiltro_Internalname, StringUtil.RTrim( AV50EvOFunApeNomFiltro), StringUtil.RTrim( context.localUtil.Format( AV50EvOFunApeNomFiltro, "")), "", "'"+sPrefix+"'"+",false,"+"'"+""+"'", "", "", "", "", edtavEvofunapenomfiltro_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtavEvofunapenomfiltro_Enabled, 0, "text", "", 35, "chr", 1, "row", 35, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_EvResultWC_U.htm");
            GxWebStd.gx_div_start( context, divTable8_Internalname, 1, 0, "px", 0, "px", "Table", "left", "top", "", "", "div");
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblTextblock2_Internalname, "Orden", "", "", lblTextblock2_Jsonclick, "'"+sPrefix+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, (short)(0), "HLP_EvResultWC_U.htm");
            /* ComboBox */
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 39,'"+sPrefix+"',false,'',0)\"";
            GxWebStd.gx_combobox_ctrl1( context, cmbavOrden, cmbavOrden_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV56Orden), 1, 0)), 1, cmbavOrden_Jsonclick, 5, "'"+sPrefix+"'"+",false,"+"'"+"EVORDEN.ISVALID."+"'", "int", "", 1, cmbavOrden.Enabled, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", TempTags+" onchange=\""+""+"gx.evt.onchange(this, event)\" "+" onblur=\""+""+";gx.evt.onblur(this,39);\"", "", true, 0, "HLP_EvResultWC_U.htm");
            cmbavOrden.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV56Orden), 1, 0));
            AssignProp(sPrefix, false, cmbavOrden_Internalname, "Values", (String)(cmbavOrden.ToJavascriptSource()), true);
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            context.WriteHtmlText( "</fieldset>") ;
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_start( context, divTable7_Internalname, 1, 0, "px", 0, "px", "Table", "left", "top", "", "", "div");
            /* Static images/pictures */
            ClassString = "Image";
            StyleString = "";
            sImgUrl = "";
            GxWebStd.gx_bitmap( context, imgImgagregar_Internalname, sImgUrl, "", "", "", context.GetTheme( ), imgImgagregar_Visible, 1, "", "Agregar evaluados", 0, 0, 0, "px", 0, "px", 0, 0, 5, imgImgagregar_Jsonclick, "'"+sPrefix+"'"+",false,"+"'"+"E\\'AGREGAR\\'."+"'", StyleString, ClassString, "", "", "", "", " "+"data-gx-image"+" ", "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_EvResultWC_U.htm");
            /* Static images/pictures */
            ClassString = "Image";
            StyleString = "";
            sImgUrl = "";
            GxWebStd.gx_bitmap( context, imgImgcopiar_Internalname, sImgUrl, "", "", "", context.GetTheme( ), imgImgcopiar_Visible, 1, "", "Copiar evaluados de otra evaluación", 0, 0, 0, "px", 0, "px", 0, 0, 5, imgImgcopiar_Jsonclick, "'"+sPrefix+"'"+",false,"+"'"+"E\\'COPIAEVAL\\'."+"'", StyleString, ClassString, "", "", "", "", " "+"data-gx-image"+" ", "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_EvResultWC_U.htm");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            /*  Grid Control  */
            GridevresultContainer.SetWrapped(nGXWrapped);
            if ( GridevresultContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<div id=\""+sPrefix+"GridevresultContainer"+"DivS\" data-gxgridid=\"65\">") ;
               sStyleString = "";
               GxWebStd.gx_table_start( context, subGridevresult_Internalname, subGridevresult_Internalname, "", "Grid", 0, "", "", 1, 2, sStyleString, "", "", 0);
               /* Subfile titles */
               context.WriteHtmlText( "<tr") ;
               context.WriteHtmlTextNl( ">") ;
               if ( subGridevresult_Backcolorstyle == 0 )
               {
                  subGridevresult_Titlebackstyle = 0;
                  if ( StringUtil.Len( subGridevresult_Class) > 0 )
                  {
                     subGridevresult_Linesclass = subGridevresult_Class+"Title";
                  }
               }
               else
               {
                  subGridevresult_Titlebackstyle = 1;
                  if ( subGridevresult_Backcolorstyle == 1 )
                  {
                     subGridevresult_Titlebackcolor = subGridevresult_Allbackcolor;
                     if ( StringUtil.Len( subGridevresult_Class) > 0 )
                     {
                        subGridevresult_Linesclass = subGridevresult_Class+"UniformTitle";
                     }
                  }
                  else
                  {
                     if ( StringUtil.Len( subGridevresult_Class) > 0 )
                     {
                        subGridevresult_Linesclass = subGridevresult_Class+"Title";
                     }
                  }
               }
               context.WriteHtmlText( "<th align=\"left\" nowrap=\"nowrap\" class=\""+"Attribute"+"\" "+" style=\""+""+"\" >") ;
               context.SendWebValue( "Evaluado") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"right\" nowrap=\"nowrap\" class=\""+"Attribute"+"\" "+" style=\""+""+"\" >") ;
               context.SendWebValue( "Nro.") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"left\" nowrap=\"nowrap\" class=\""+"Attribute"+"\" "+" style=\""+""+"\" >") ;
               context.SendWebValue( "Cargo") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"left\" nowrap=\"nowrap\" class=\""+"Attribute"+"\" "+" style=\""+((edtEvRFunApeN_Visible==0) ? "display:none;" : "")+"\" >") ;
               context.SendWebValue( "Evaluador") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"right\" nowrap=\"nowrap\" class=\""+"Attribute"+"\" "+" style=\""+((edtEvRFunId_Visible==0) ? "display:none;" : "")+"\" >") ;
               context.SendWebValue( "Nro.") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"left\" nowrap=\"nowrap\" class=\""+"Attribute"+"\" "+" style=\""+((edtEVCFunApeN_Visible==0) ? "display:none;" : "")+"\" >") ;
               context.SendWebValue( "Coevaluador") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"right\" nowrap=\"nowrap\" class=\""+"Attribute"+"\" "+" style=\""+((edtEVCFunId_Visible==0) ? "display:none;" : "")+"\" >") ;
               context.SendWebValue( "Nro.") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"center\" nowrap=\"nowrap\" class=\""+"Attribute"+"\" "+" style=\""+""+"\" >") ;
               context.SendWebValue( "Calificación") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"\" nowrap=\"nowrap\" class=\""+"Attribute"+"\" "+" style=\""+""+"\" >") ;
               context.SendWebValue( "Postulado") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"\" nowrap=\"nowrap\" class=\""+"Image"+"\" "+" style=\""+((edtavBtnver_Visible==0) ? "display:none;" : "")+"\" >") ;
               context.SendWebValue( "") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"center\" nowrap=\"nowrap\" class=\""+"Attribute"+"\" "+" style=\""+((edtavRequerido_Visible==0) ? "display:none;" : "")+"\" >") ;
               context.SendWebValue( "Requerido") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"\" nowrap=\"nowrap\" class=\""+"Image"+"\" "+" style=\""+((edtavBtneliminar_Visible==0) ? "display:none;" : "")+"\" >") ;
               context.SendWebValue( "") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"right\" nowrap=\"nowrap\" class=\""+"Attribute"+"\" "+" style=\""+"display:none;"+"\" >") ;
               context.SendWebValue( "Car Id") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlTextNl( "</tr>") ;
               GridevresultContainer.AddObjectProperty("GridName", "Gridevresult");
            }
            else
            {
               GridevresultContainer.AddObjectProperty("GridName", "Gridevresult");
               GridevresultContainer.AddObjectProperty("Header", subGridevresult_Header);
               GridevresultContainer.AddObjectProperty("Class", "Grid");
               GridevresultContainer.AddObjectProperty("CmpContext", sPrefix);
               GridevresultContainer.AddObjectProperty("InMasterPage", "false");
               GridevresultColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GridevresultColumn.AddObjectProperty("Value", StringUtil.RTrim( AV26Puntaje));
               GridevresultColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavPuntaje_Enabled), 5, 0, ".", "")));
               GridevresultContainer.AddColumnProperties(GridevresultColumn);
               GridevresultContainer.AddObjectProperty("Selectedindex", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridevresult_Selectedindex), 4, 0, ".", "")));
               GridevresultContainer.AddObjectProperty("Allowselection", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridevresult_Allowselection), 1, 0, ".", "")));
               GridevresultContainer.AddObjectProperty("Selectioncolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridevresult_Selectioncolor), 9, 0, ".", "")));
               GridevresultContainer.AddObjectProperty("Allowhover", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridevresult_Allowhovering), 1, 0, ".", "")));
               GridevresultContainer.AddObjectProperty("Hovercolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridevresult_Hoveringcolor), 9, 0, ".", "")));
               GridevresultContainer.AddObjectProperty("Allowcollapsing", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridevresult_Allowcollapsing), 1, 0, ".", "")));
               GridevresultContainer.AddObjectProperty("Collapsed", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridevresult_Collapsed), 1, 0, ".", "")));
            }
         }
         wbLoad = true;
         if ( wbEnd == 65 )
         {
            wbEnd = 0;
            nRC_GXsfl_65 = (int)(nGXsfl_65_idx-1);
            if ( GridevresultContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "</table>") ;
               context.WriteHtmlText( "</div>") ;
            }
            /* Counters */
            GxWebStd.gx_div_start( context, divTable10_Internalname, 1, 0, "px", 0, "px", "Table", "left", "top", "", "", "div");
            GxWebStd.gx_label_ctrl( context, lblTextblock1_Internalname, "Sin evaluar", "", "", lblTextblock1_Jsonclick, "'"+sPrefix+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, (short)(0), "HLP_EvResultWC_U.htm");
            GxWebStd.gx_single_line_edit( context, edtavSinevaluar_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV28sinEvaluar), 6, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV28sinEvaluar), "ZZZZZ9")), "", "'"+sPrefix+"'"+",false,"+"'"+""+"'", "", "", "", "", edtavSinevaluar_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtavSinevaluar_Enabled, 0, "text", "1", 6, "chr", 1, "row", 6, 0, 0, 0, 1, -1, 0, true, "", "right", false, "", "HLP_EvResultWC_U.htm");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_start( context, divTable11_Internalname, 1, 0, "px", 0, "px", "Table", "left", "top", "", "", "div");
            GxWebStd.gx_label_ctrl( context, lblTextblock4_Internalname, "A medio evaluar", "", "", lblTextblock4_Jsonclick, "'"+sPrefix+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, (short)(0), "HLP_EvResultWC_U.htm");
            GxWebStd.gx_single_line_edit( context, edtavAmedioevaluar_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV7aMedioEvaluar), 6, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV7aMedioEvaluar), "ZZZZZ9")), "", "'"+sPrefix+"'"+",false,"+"'"+""+"'", "", "", "", "", edtavAmedioevaluar_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtavAmedioevaluar_Enabled, 0, "text", "1", 6, "chr", 1, "row", 6, 0, 0, 0, 1, -1, 0, true, "", "right", false, "", "HLP_EvResultWC_U.htm");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_start( context, divTable13_Internalname, 1, 0, "px", 0, "px", "Table", "left", "top", "", "", "div");
            GxWebStd.gx_label_ctrl( context, lblTextblock5_Internalname, "Evaluados", "", "", lblTextblock5_Jsonclick, "'"+sPrefix+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, (short)(0), "HLP_EvResultWC_U.htm");
            GxWebStd.gx_single_line_edit( context, edtavEvaluados_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV20evaluados), 6, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV20evaluados), "ZZZZZ9")), "", "'"+sPrefix+"'"+",false,"+"'"+""+"'", "", "", "", "", edtavEvaluados_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtavEvaluados_Enabled, 0, "text", "1", 6, "chr", 1, "row", 6, 0, 0, 0, 1, -1, 0, true, "", "right", false, "", "HLP_EvResultWC_U.htm");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_start( context, divTable12_Internalname, 1, 0, "px", 0, "px", "Table", "left", "top", "", "", "div");
            GxWebStd.gx_label_ctrl( context, lblTextblock6_Internalname, "Total", "", "", lblTextblock6_Jsonclick, "'"+sPrefix+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, (short)(0), "HLP_EvResultWC_U.htm");
            GxWebStd.gx_single_line_edit( context, edtavTotal_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV29total), 6, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV29total), "ZZZZZ9")), "", "'"+sPrefix+"'"+",false,"+"'"+""+"'", "", "", "", "", edtavTotal_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtavTotal_Enabled, 0, "text", "1", 6, "chr", 1, "row", 6, 0, 0, 0, 1, -1, 0, true, "", "right", false, "", "HLP_EvResultWC_U.htm");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            ClassString = "ErrorViewer";
            StyleString = "";
            GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, StyleString, ClassString, sPrefix, "false");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
         }
      }

   }

}
