using System;
using GeneXus.Application;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs {
   // Pieces of the page marcasunfunold (025) that none of its files holds: the start of a request,
   // the page writer and the tables of its layout (title, filters, marks grid, buttons, the hidden
   // state table and the schedule's fields), style and script sources, the grid's per-row control
   // names and the validation handlers and the copy event ('COPIAR') that its event map names.
   public partial class marcasunfunold : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      protected void START0U2( )
      {
         wbLoad = false;
         wbEnd = 0;
         wbStart = 0;
         if ( ! context.isSpaRequest( ) )
         {
            if ( context.ExposeMetadata( ) )
            {
               Form.Meta.addItem("generator", "GeneXus .NET Framework 17_0_9-159740", 0) ;
            }
            Form.Meta.addItem("description", "Marcas por funcionario", 0) ;
         }
         context.wjLoc = "";
         context.nUserReturn = 0;
         context.wbHandled = 0;
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
         }
         wbErr = false;
         STRUP0U0( ) ;
      }

      protected void WB0U0( )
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
            wb_table1_2_0U2( true) ;
         }
         else
         {
            wb_table1_2_0U2( false) ;
         }
         return  ;
      }

      protected void wb_table1_2_0U2e( bool wbgen )
      {
         wbLoad = true;
      }

      protected void wb_table1_2_0U2( bool wbgen )
      {
         if ( wbgen )
         {
            /* Table start */
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTablemain_Internalname, tblTablemain_Internalname, "", "TableMain", 0, "", "", 1, 2, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            wb_table4_5_0U2( true) ;
         }
         else
         {
            wb_table4_5_0U2( false) ;
         }
         return  ;
      }

      protected void wb_table4_5_0U2e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            wb_table2_113_0U2( true) ;
         }
         else
         {
            wb_table2_113_0U2( false) ;
         }
         return  ;
      }

      protected void wb_table2_113_0U2e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            /* End of table */
            context.WriteHtmlText( "</table>") ;
            wb_table1_2_0U2e( true) ;
         }
         else
         {
            wb_table1_2_0U2e( false) ;
         }
         return  ;
      }

      protected void wb_table4_5_0U2( bool wbgen )
      {
         if ( wbgen )
         {
            /* Table start */
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTableborde_Internalname, tblTableborde_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            wb_table5_8_0U2( true) ;
         }
         else
         {
            wb_table5_8_0U2( false) ;
         }
         return  ;
      }

      protected void wb_table5_8_0U2e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            /* End of table */
            context.WriteHtmlText( "</table>") ;
            wb_table4_5_0U2e( true) ;
         }
         else
         {
            wb_table4_5_0U2e( false) ;
         }
         return  ;
      }

      protected void wb_table5_8_0U2( bool wbgen )
      {
         if ( wbgen )
         {
            /* Table start */
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTable3_Internalname, tblTable3_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblTbtitulo_Internalname, lblTbtitulo_Caption, "", "", lblTbtitulo_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlockTitle", 0, "", 1, 1, 0, (short)(0), "HLP_MarcasUnFunOld.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            wb_table6_14_0U2( true) ;
         }
         else
         {
            wb_table6_14_0U2( false) ;
         }
         return  ;
      }

      protected void wb_table7_99_0U2e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            /* End of table */
            context.WriteHtmlText( "</table>") ;
            wb_table5_8_0U2e( true) ;
         }
         else
         {
            wb_table5_8_0U2e( false) ;
         }
         return  ;
      }

      protected void wb_table6_14_0U2( bool wbgen )
      {
         if ( wbgen )
         {
            /* Table start */
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTable1_Internalname, tblTable1_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblTextblock11_Internalname, "Desde", "", "", lblTextblock11_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, (short)(0), "HLP_MarcasUnFunOld.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            /* Single line edit */
            TempTags = " " + " onfocus=\"gx.evt.onfocus(this, 19,'',false,'" + sGXsfl_53_idx + "',0)\"";
            context.WriteHtmlText( "<div id=\""+edtavFecdesde_Internalname+"_dp_container"+"\" class=\"dp_container\" style=\"white-space:nowrap;display:inline;\">") ;
            GxWebStd.gx_single_line_edit( context, edtavFecdesde_Internalname, context.localUtil.Format(AV52FecDesde, "99/99/99"), context.localUtil.Format( AV52FecDesde, "99/99/99"), TempTags+" onchange=\"gx.date.valid_date(this, 8,'DMY',0,24,'spa',false,0);;gx.evt.onchange(this, event)\" "+" onblur=\"gx.date.valid_date(this, 8,'DMY',0,24,'spa',false,0);;gx.evt.onblur(this,19);\"", "'',false,''", "", "", "", "", edtavFecdesde_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtavFecdesde_Enabled, 0, "text", "", 8, "chr", 1, "row", 8, (short)(0), (short)(0), 0, (short)1, (short)(-1), (short)(0), true, "", "right", false, "", "HLP_MarcasUnFunOld.htm");
            GxWebStd.gx_bitmap( context, edtavFecdesde_Internalname+"_dp_trigger", context.GetImagePath( "61b9b5d3-dff6-4d59-9b00-da61bc2cbe93", "", context.GetTheme( )), "", "", "", "", ((1==0)||(edtavFecdesde_Enabled==0) ? 0 : 1), 0, "Date selector", "Date selector", 0, 1, 0, "", 0, "", 0, 0, 0, "", "", "cursor: pointer;", "", "", "", "", "", "", "", "", 1, false, false, "", "HLP_MarcasUnFunOld.htm");
            context.WriteHtmlTextNl( "</div>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblTextblock12_Internalname, "Hasta", "", "", lblTextblock12_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, (short)(0), "HLP_MarcasUnFunOld.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            /* Single line edit */
            TempTags = " " + " onfocus=\"gx.evt.onfocus(this, 24,'',false,'" + sGXsfl_53_idx + "',0)\"";
            context.WriteHtmlText( "<div id=\""+edtavFechasta_Internalname+"_dp_container"+"\" class=\"dp_container\" style=\"white-space:nowrap;display:inline;\">") ;
            GxWebStd.gx_single_line_edit( context, edtavFechasta_Internalname, context.localUtil.Format(AV53FecHasta, "99/99/99"), context.localUtil.Format( AV53FecHasta, "99/99/99"), TempTags+" onchange=\"gx.date.valid_date(this, 8,'DMY',0,24,'spa',false,0);;gx.evt.onchange(this, event)\" "+" onblur=\"gx.date.valid_date(this, 8,'DMY',0,24,'spa',false,0);;gx.evt.onblur(this,24);\"", "'',false,''", "", "", "", "", edtavFechasta_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtavFechasta_Enabled, 0, "text", "", 8, "chr", 1, "row", 8, (short)(0), (short)(0), 0, (short)1, (short)(-1), (short)(0), true, "", "right", false, "", "HLP_MarcasUnFunOld.htm");
            GxWebStd.gx_bitmap( context, edtavFechasta_Internalname+"_dp_trigger", context.GetImagePath( "61b9b5d3-dff6-4d59-9b00-da61bc2cbe93", "", context.GetTheme( )), "", "", "", "", ((1==0)||(edtavFechasta_Enabled==0) ? 0 : 1), 0, "Date selector", "Date selector", 0, 1, 0, "", 0, "", 0, 0, 0, "", "", "cursor: pointer;", "", "", "", "", "", "", "", "", 1, false, false, "", "HLP_MarcasUnFunOld.htm");
            context.WriteHtmlTextNl( "</div>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = " " + " onfocus=\"gx.evt.onfocus(this, 27,'',false,'" + sGXsfl_53_idx + "',0)\"";
            ClassString = "Button";
            StyleString = "";
            GxWebStd.gx_button_ctrl( context, bttBtnrestadias_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(53), 2, 0)+","+"null"+");", "<<", bttBtnrestadias_Jsonclick, 5, "Período anterior", "", StyleString, ClassString, bttBtnrestadias_Visible, 1, "standard", "'"+""+"',false,"+"'"+"E\\'RESTADIAS\\'."+"'", TempTags, "", context.GetButtonType( ), "HLP_MarcasUnFunOld.htm");
            TempTags = " " + " onfocus=\"gx.evt.onfocus(this, 29,'',false,'" + sGXsfl_53_idx + "',0)\"";
            ClassString = "Button";
            StyleString = "";
            GxWebStd.gx_button_ctrl( context, bttBtnagregadias_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(53), 2, 0)+","+"null"+");", ">>", bttBtnagregadias_Jsonclick, 5, "Período siguiente", "", StyleString, ClassString, bttBtnagregadias_Visible, 1, "standard", "'"+""+"',false,"+"'"+"E\\'AGREGADIAS\\'."+"'", TempTags, "", context.GetButtonType( ), "HLP_MarcasUnFunOld.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblTextblock10_Internalname, "Funcionario", "", "", lblTextblock10_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, (short)(0), "HLP_MarcasUnFunOld.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            /* Single line edit */
            TempTags = " " + " onfocus=\"gx.evt.onfocus(this, 34,'',false,'" + sGXsfl_53_idx + "',0)\"";
            GxWebStd.gx_single_line_edit( context, edtavFunid_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV57FunId), 9, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV57FunId), "ZZZZZZZZ9")), " inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\"gx.num.valid_integer( this,'.');;gx.evt.onchange(this, event)\" "+" onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,34);\"", "'',false,''", "", "", "", "", edtavFunid_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtavFunid_Enabled, 0, "text", "1", 9, "chr", 1, "row", 9, (short)(0), (short)(0), 0, (short)1, (short)(-1), (short)(0), true, "", "right", false, "", "HLP_MarcasUnFunOld.htm");
            /* Static images/pictures */
            ClassString = "Image";
            StyleString = "";
            sImgUrl = context.GetImagePath( "3bf6d3ac-b9a5-4e2f-a6a6-ab9d39bd0ae3", "", context.GetTheme( ));
            GxWebStd.gx_bitmap( context, imgImgbuscafuncionario_Internalname, sImgUrl, "", "", "", context.GetTheme( ), imgImgbuscafuncionario_Visible, 1, "", "Buscar funcionario", 0, 0, 0, "px", 0, "px", 0, 0, 5, imgImgbuscafuncionario_Jsonclick, "'"+""+"'"+",false,"+"'"+"E\\'BUSCAFUNCIONARIO\\'."+"'", StyleString, ClassString, "", "", "", "", " "+"data-gx-image"+" ", "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_MarcasUnFunOld.htm");
            /* Static images/pictures */
            ClassString = "Image";
            StyleString = "";
            sImgUrl = context.GetImagePath( "5ae3e6ba-d24a-4cbf-9b40-2e2ab24e6e1c", "", context.GetTheme( ));
            GxWebStd.gx_bitmap( context, imgImgcargafun_Internalname, sImgUrl, "", "", "", context.GetTheme( ), imgImgcargafun_Visible, 1, "", "Cargar marcas del funcionario", 0, 0, 0, "px", 0, "px", 0, 0, 5, imgImgcargafun_Jsonclick, "'"+""+"'"+",false,"+"'"+"E\\'CARGAFUN\\'."+"'", StyleString, ClassString, "", "", "", "", " "+"data-gx-image"+" ", "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_MarcasUnFunOld.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td colspan=\"3\">") ;
            /* Single line edit */
            TempTags = " " + " onfocus=\"gx.evt.onfocus(this, 40,'',false,'" + sGXsfl_53_idx + "',0)\"";
            GxWebStd.gx_single_line_edit( context, edtavFunapenom_Internalname, StringUtil.RTrim( AV56FunApeNom), StringUtil.RTrim( context.localUtil.Format( AV56FunApeNom, "")), TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+" onblur=\";gx.evt.onblur(this,40);\"", "'',false,''", "", "", "", "", edtavFunapenom_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtavFunapenom_Enabled, 0, "text", "", 35, "chr", 1, "row", 35, (short)(0), (short)(0), 0, (short)1, (short)(-1), (short)(-1), true, "", "left", true, "", "HLP_MarcasUnFunOld.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblTxt_turno_Internalname, "Turno", "", "", lblTxt_turno_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, (short)(0), "HLP_MarcasUnFunOld.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            /* Single line edit */
            TempTags = " " + " onfocus=\"gx.evt.onfocus(this, 45,'',false,'" + sGXsfl_53_idx + "',0)\"";
            GxWebStd.gx_single_line_edit( context, edtavGhid_Internalname, StringUtil.RTrim( AV59GHId), StringUtil.RTrim( context.localUtil.Format( AV59GHId, "@!")), TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+" onblur=\";gx.evt.onblur(this,45);\"", "'',false,''", "", "", "", "", edtavGhid_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtavGhid_Enabled, 0, "text", "", 10, "chr", 1, "row", 10, (short)(0), (short)(0), 0, (short)1, (short)(-1), (short)(-1), true, "", "left", true, "", "HLP_MarcasUnFunOld.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td colspan=\"3\">") ;
            /* Single line edit */
            TempTags = " " + " onfocus=\"gx.evt.onfocus(this, 47,'',false,'" + sGXsfl_53_idx + "',0)\"";
            GxWebStd.gx_single_line_edit( context, edtavGhdesc_Internalname, StringUtil.RTrim( AV58GHDesc), StringUtil.RTrim( context.localUtil.Format( AV58GHDesc, "")), TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+" onblur=\";gx.evt.onblur(this,47);\"", "'',false,''", "", "", "", "", edtavGhdesc_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtavGhdesc_Enabled, 0, "text", "", 20, "chr", 1, "row", 20, (short)(0), (short)(0), 0, (short)1, (short)(-1), (short)(-1), true, "", "left", true, "", "HLP_MarcasUnFunOld.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            /* End of table */
            context.WriteHtmlText( "</table>") ;
            wb_table6_14_0U2e( true) ;
         }
         else
         {
            wb_table6_14_0U2e( false) ;
         }
         return  ;
      }

      protected void wb_table7_99_0U2( bool wbgen )
      {
         if ( wbgen )
         {
            /* Table start */
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTablebotones_Internalname, tblTablebotones_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = " " + " onfocus=\"gx.evt.onfocus(this, 102,'',false,'" + sGXsfl_53_idx + "',0)\"";
            ClassString = "Button";
            StyleString = "";
            GxWebStd.gx_button_ctrl( context, bttButton1_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(53), 2, 0)+","+"null"+");", "Ayuda", bttButton1_Jsonclick, 5, "Ayuda", "", StyleString, ClassString, 1, 1, "standard", "'"+""+"',false,"+"'"+"E\\'AYUDA\\'."+"'", TempTags, "", context.GetButtonType( ), "HLP_MarcasUnFunOld.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = " " + " onfocus=\"gx.evt.onfocus(this, 104,'',false,'" + sGXsfl_53_idx + "',0)\"";
            ClassString = "Button";
            StyleString = "";
            GxWebStd.gx_button_ctrl( context, bttButton2_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(53), 2, 0)+","+"null"+");", "Imprimir", bttButton2_Jsonclick, 5, "Imprimir", "", StyleString, ClassString, 1, 1, "standard", "'"+""+"',false,"+"'"+"E\\'IMPRIMIR\\'."+"'", TempTags, "", context.GetButtonType( ), "HLP_MarcasUnFunOld.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = " " + " onfocus=\"gx.evt.onfocus(this, 106,'',false,'" + sGXsfl_53_idx + "',0)\"";
            ClassString = "Button";
            StyleString = "";
            GxWebStd.gx_button_ctrl( context, bttBtnvolver_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(53), 2, 0)+","+"null"+");", "Volver", bttBtnvolver_Jsonclick, 5, "Volver", "", StyleString, ClassString, bttBtnvolver_Visible, 1, "standard", "'"+""+"',false,"+"'"+"EENTER."+"'", TempTags, "", context.GetButtonType( ), "HLP_MarcasUnFunOld.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            /* End of table */
            context.WriteHtmlText( "</table>") ;
            wb_table7_99_0U2e( true) ;
         }
         else
         {
            wb_table7_99_0U2e( false) ;
         }
         return  ;
      }

      protected void wb_table3_132_0U2( bool wbgen )
      {
         if ( wbgen )
         {
            /* Table start */
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTable2_Internalname, tblTable2_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = " " + " onfocus=\"gx.evt.onfocus(this, 135,'',false,'" + sGXsfl_53_idx + "',0)\"";
            GxWebStd.gx_single_line_edit( context, edtavCtlhmid_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV32SDTCronograma.gxTpr_Hmid), 4, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV32SDTCronograma.gxTpr_Hmid), "ZZZ9")), " inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\"gx.num.valid_integer( this,'.');;gx.evt.onchange(this, event)\" "+" onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,135);\"", "'',false,''", "", "", "", "", edtavCtlhmid_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtavCtlhmid_Enabled, 0, "text", "1", 4, "chr", 1, "row", 4, (short)(0), (short)(0), 0, (short)1, (short)(-1), (short)(0), true, "", "right", false, "", "HLP_MarcasUnFunOld.htm");
            TempTags = " " + " onfocus=\"gx.evt.onfocus(this, 136,'',false,'" + sGXsfl_53_idx + "',0)\"";
            GxWebStd.gx_single_line_edit( context, edtavCtlhmdesc_Internalname, StringUtil.RTrim( AV32SDTCronograma.gxTpr_Hmdesc), StringUtil.RTrim( context.localUtil.Format( AV32SDTCronograma.gxTpr_Hmdesc, "")), TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+" onblur=\";gx.evt.onblur(this,136);\"", "'',false,''", "", "", "", "", edtavCtlhmdesc_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtavCtlhmdesc_Enabled, 0, "text", "", 30, "chr", 1, "row", 30, (short)(0), (short)(0), 0, (short)1, (short)(-1), (short)(-1), true, "", "left", true, "", "HLP_MarcasUnFunOld.htm");
            TempTags = " " + " onfocus=\"gx.evt.onfocus(this, 137,'',false,'" + sGXsfl_53_idx + "',0)\"";
            GxWebStd.gx_single_line_edit( context, edtavCtlhminactivo_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV32SDTCronograma.gxTpr_Hminactivo), 1, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV32SDTCronograma.gxTpr_Hminactivo), "9")), " inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\"gx.num.valid_integer( this,'.');;gx.evt.onchange(this, event)\" "+" onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,137);\"", "'',false,''", "", "", "", "", edtavCtlhminactivo_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtavCtlhminactivo_Enabled, 0, "text", "1", 1, "chr", 1, "row", 1, (short)(0), (short)(0), 0, (short)1, (short)(-1), (short)(0), true, "", "right", false, "", "HLP_MarcasUnFunOld.htm");
            TempTags = " " + " onfocus=\"gx.evt.onfocus(this, 138,'',false,'" + sGXsfl_53_idx + "',0)\"";
            GxWebStd.gx_single_line_edit( context, edtavCtlhmhing1_Internalname, StringUtil.LTrim( StringUtil.NToC( AV32SDTCronograma.gxTpr_Hmhing1, 5, 2, ",", "")), StringUtil.LTrim( context.localUtil.Format( AV32SDTCronograma.gxTpr_Hmhing1, "Z9.99")), TempTags+" onchange=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onchange(this, event)\" "+" onblur=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onblur(this,138);\"", "'',false,''", "", "", "", "", edtavCtlhmhing1_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtavCtlhmhing1_Enabled, 0, "text", "", 5, "chr", 1, "row", 5, (short)(0), (short)(0), 0, (short)1, (short)(-1), (short)(0), true, "", "right", false, "", "HLP_MarcasUnFunOld.htm");
            TempTags = " " + " onfocus=\"gx.evt.onfocus(this, 139,'',false,'" + sGXsfl_53_idx + "',0)\"";
            GxWebStd.gx_single_line_edit( context, edtavCtlhmhsal1_Internalname, StringUtil.LTrim( StringUtil.NToC( AV32SDTCronograma.gxTpr_Hmhsal1, 5, 2, ",", "")), StringUtil.LTrim( context.localUtil.Format( AV32SDTCronograma.gxTpr_Hmhsal1, "Z9.99")), TempTags+" onchange=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onchange(this, event)\" "+" onblur=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onblur(this,139);\"", "'',false,''", "", "", "", "", edtavCtlhmhsal1_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtavCtlhmhsal1_Enabled, 0, "text", "", 5, "chr", 1, "row", 5, (short)(0), (short)(0), 0, (short)1, (short)(-1), (short)(0), true, "", "right", false, "", "HLP_MarcasUnFunOld.htm");
            TempTags = " " + " onfocus=\"gx.evt.onfocus(this, 140,'',false,'" + sGXsfl_53_idx + "',0)\"";
            GxWebStd.gx_single_line_edit( context, edtavCtlhmhing2_Internalname, StringUtil.LTrim( StringUtil.NToC( AV32SDTCronograma.gxTpr_Hmhing2, 5, 2, ",", "")), StringUtil.LTrim( context.localUtil.Format( AV32SDTCronograma.gxTpr_Hmhing2, "Z9.99")), TempTags+" onchange=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onchange(this, event)\" "+" onblur=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onblur(this,140);\"", "'',false,''", "", "", "", "", edtavCtlhmhing2_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtavCtlhmhing2_Enabled, 0, "text", "", 5, "chr", 1, "row", 5, (short)(0), (short)(0), 0, (short)1, (short)(-1), (short)(0), true, "", "right", false, "", "HLP_MarcasUnFunOld.htm");
            TempTags = " " + " onfocus=\"gx.evt.onfocus(this, 141,'',false,'" + sGXsfl_53_idx + "',0)\"";
            GxWebStd.gx_single_line_edit( context, edtavCtlhmhsal2_Internalname, StringUtil.LTrim( StringUtil.NToC( AV32SDTCronograma.gxTpr_Hmhsal2, 5, 2, ",", "")), StringUtil.LTrim( context.localUtil.Format( AV32SDTCronograma.gxTpr_Hmhsal2, "Z9.99")), TempTags+" onchange=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onchange(this, event)\" "+" onblur=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onblur(this,141);\"", "'',false,''", "", "", "", "", edtavCtlhmhsal2_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtavCtlhmhsal2_Enabled, 0, "text", "", 5, "chr", 1, "row", 5, (short)(0), (short)(0), 0, (short)1, (short)(-1), (short)(0), true, "", "right", false, "", "HLP_MarcasUnFunOld.htm");
            TempTags = " " + " onfocus=\"gx.evt.onfocus(this, 142,'',false,'" + sGXsfl_53_idx + "',0)\"";
            GxWebStd.gx_single_line_edit( context, edtavCtlhmhsextrasaut_Internalname, StringUtil.LTrim( StringUtil.NToC( AV32SDTCronograma.gxTpr_Hmhsextrasaut, 5, 2, ",", "")), StringUtil.LTrim( context.localUtil.Format( AV32SDTCronograma.gxTpr_Hmhsextrasaut, "Z9.99")), TempTags+" onchange=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onchange(this, event)\" "+" onblur=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onblur(this,142);\"", "'',false,''", "", "", "", "", edtavCtlhmhsextrasaut_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtavCtlhmhsextrasaut_Enabled, 0, "text", "", 5, "chr", 1, "row", 5, (short)(0), (short)(0), 0, (short)1, (short)(-1), (short)(0), true, "", "right", false, "", "HLP_MarcasUnFunOld.htm");
            TempTags = " " + " onfocus=\"gx.evt.onfocus(this, 143,'',false,'" + sGXsfl_53_idx + "',0)\"";
            ClassString = "Attribute";
            StyleString = "";
            GxWebStd.gx_checkbox_ctrl( context, chkavCtlhmhsextcumplio_Internalname, StringUtil.Str( (decimal)(AV32SDTCronograma.gxTpr_Hmhsextcumplio), 1, 0), "", "", 1, chkavCtlhmhsextcumplio.Enabled, "1", "Solo si cumplió el horario", StyleString, ClassString, "", "", TempTags+" "+"onclick=\"gx.fn.checkboxClick(143, this, 1, 0,'');gx.evt.onchange(this, event);\""+" "+"onblur=\";gx.evt.onblur(this,143);\"");
            TempTags = " " + " onfocus=\"gx.evt.onfocus(this, 144,'',false,'" + sGXsfl_53_idx + "',0)\"";
            GxWebStd.gx_single_line_edit( context, edtavCtlhmdnduracion_Internalname, StringUtil.LTrim( StringUtil.NToC( AV32SDTCronograma.gxTpr_Hmdnduracion, 5, 2, ",", "")), StringUtil.LTrim( context.localUtil.Format( AV32SDTCronograma.gxTpr_Hmdnduracion, "Z9.99")), TempTags+" onchange=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onchange(this, event)\" "+" onblur=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onblur(this,144);\"", "'',false,''", "", "", "", "", edtavCtlhmdnduracion_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtavCtlhmdnduracion_Enabled, 0, "text", "", 5, "chr", 1, "row", 5, (short)(0), (short)(0), 0, (short)1, (short)(-1), (short)(0), true, "", "right", false, "", "HLP_MarcasUnFunOld.htm");
            TempTags = " " + " onfocus=\"gx.evt.onfocus(this, 145,'',false,'" + sGXsfl_53_idx + "',0)\"";
            GxWebStd.gx_single_line_edit( context, edtavCtlhmdpduracion_Internalname, StringUtil.LTrim( StringUtil.NToC( AV32SDTCronograma.gxTpr_Hmdpduracion, 5, 2, ",", "")), StringUtil.LTrim( context.localUtil.Format( AV32SDTCronograma.gxTpr_Hmdpduracion, "Z9.99")), TempTags+" onchange=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onchange(this, event)\" "+" onblur=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onblur(this,145);\"", "'',false,''", "", "", "", "", edtavCtlhmdpduracion_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtavCtlhmdpduracion_Enabled, 0, "text", "", 5, "chr", 1, "row", 5, (short)(0), (short)(0), 0, (short)1, (short)(-1), (short)(0), true, "", "right", false, "", "HLP_MarcasUnFunOld.htm");
            TempTags = " " + " onfocus=\"gx.evt.onfocus(this, 146,'',false,'" + sGXsfl_53_idx + "',0)\"";
            GxWebStd.gx_single_line_edit( context, edtavCtlhmdpminimo_Internalname, StringUtil.LTrim( StringUtil.NToC( AV32SDTCronograma.gxTpr_Hmdpminimo, 5, 2, ",", "")), StringUtil.LTrim( context.localUtil.Format( AV32SDTCronograma.gxTpr_Hmdpminimo, "Z9.99")), TempTags+" onchange=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onchange(this, event)\" "+" onblur=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onblur(this,146);\"", "'',false,''", "", "", "", "", edtavCtlhmdpminimo_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtavCtlhmdpminimo_Enabled, 0, "text", "", 5, "chr", 1, "row", 5, (short)(0), (short)(0), 0, (short)1, (short)(-1), (short)(0), true, "", "right", false, "", "HLP_MarcasUnFunOld.htm");
            TempTags = " " + " onfocus=\"gx.evt.onfocus(this, 147,'',false,'" + sGXsfl_53_idx + "',0)\"";
            GxWebStd.gx_single_line_edit( context, edtavCtlhmhsextmin_Internalname, StringUtil.LTrim( StringUtil.NToC( AV32SDTCronograma.gxTpr_Hmhsextmin, 5, 2, ",", "")), StringUtil.LTrim( context.localUtil.Format( AV32SDTCronograma.gxTpr_Hmhsextmin, "Z9.99")), TempTags+" onchange=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onchange(this, event)\" "+" onblur=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onblur(this,147);\"", "'',false,''", "", "", "", "", edtavCtlhmhsextmin_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtavCtlhmhsextmin_Enabled, 0, "text", "", 5, "chr", 1, "row", 5, (short)(0), (short)(0), 0, (short)1, (short)(-1), (short)(0), true, "", "right", false, "", "HLP_MarcasUnFunOld.htm");
            TempTags = " " + " onfocus=\"gx.evt.onfocus(this, 148,'',false,'" + sGXsfl_53_idx + "',0)\"";
            GxWebStd.gx_single_line_edit( context, edtavCtlhmtoldespago_Internalname, StringUtil.LTrim( StringUtil.NToC( AV32SDTCronograma.gxTpr_Hmtoldespago, 4, 2, ",", "")), StringUtil.LTrim( context.localUtil.Format( AV32SDTCronograma.gxTpr_Hmtoldespago, "9.99")), TempTags+" onchange=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onchange(this, event)\" "+" onblur=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onblur(this,148);\"", "'',false,''", "", "", "", "", edtavCtlhmtoldespago_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtavCtlhmtoldespago_Enabled, 0, "text", "", 4, "chr", 1, "row", 4, (short)(0), (short)(0), 0, (short)1, (short)(-1), (short)(0), true, "", "right", false, "", "HLP_MarcasUnFunOld.htm");
            TempTags = " " + " onfocus=\"gx.evt.onfocus(this, 149,'',false,'" + sGXsfl_53_idx + "',0)\"";
            GxWebStd.gx_single_line_edit( context, edtavCtlhmunidadcomputo_Internalname, StringUtil.LTrim( StringUtil.NToC( AV32SDTCronograma.gxTpr_Hmunidadcomputo, 4, 2, ",", "")), StringUtil.LTrim( context.localUtil.Format( AV32SDTCronograma.gxTpr_Hmunidadcomputo, "9.99")), TempTags+" onchange=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onchange(this, event)\" "+" onblur=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onblur(this,149);\"", "'',false,''", "", "", "", "", edtavCtlhmunidadcomputo_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtavCtlhmunidadcomputo_Enabled, 0, "text", "", 4, "chr", 1, "row", 4, (short)(0), (short)(0), 0, (short)1, (short)(-1), (short)(0), true, "", "right", false, "", "HLP_MarcasUnFunOld.htm");
            TempTags = " " + " onfocus=\"gx.evt.onfocus(this, 150,'',false,'" + sGXsfl_53_idx + "',0)\"";
            GxWebStd.gx_single_line_edit( context, edtavCtlhmhuncomhext_Internalname, StringUtil.LTrim( StringUtil.NToC( AV32SDTCronograma.gxTpr_Hmhuncomhext, 4, 2, ",", "")), StringUtil.LTrim( context.localUtil.Format( AV32SDTCronograma.gxTpr_Hmhuncomhext, "9.99")), TempTags+" onchange=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onchange(this, event)\" "+" onblur=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onblur(this,150);\"", "'',false,''", "", "", "", "", edtavCtlhmhuncomhext_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtavCtlhmhuncomhext_Enabled, 0, "text", "", 4, "chr", 1, "row", 4, (short)(0), (short)(0), 0, (short)1, (short)(-1), (short)(0), true, "", "right", false, "", "HLP_MarcasUnFunOld.htm");
            TempTags = " " + " onfocus=\"gx.evt.onfocus(this, 151,'',false,'" + sGXsfl_53_idx + "',0)\"";
            GxWebStd.gx_single_line_edit( context, edtavCtlhmhuncomhnoc_Internalname, StringUtil.LTrim( StringUtil.NToC( AV32SDTCronograma.gxTpr_Hmhuncomhnoc, 4, 2, ",", "")), StringUtil.LTrim( context.localUtil.Format( AV32SDTCronograma.gxTpr_Hmhuncomhnoc, "9.99")), TempTags+" onchange=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onchange(this, event)\" "+" onblur=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onblur(this,151);\"", "'',false,''", "", "", "", "", edtavCtlhmhuncomhnoc_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtavCtlhmhuncomhnoc_Enabled, 0, "text", "", 4, "chr", 1, "row", 4, (short)(0), (short)(0), 0, (short)1, (short)(-1), (short)(0), true, "", "right", false, "", "HLP_MarcasUnFunOld.htm");
            TempTags = " " + " onfocus=\"gx.evt.onfocus(this, 152,'',false,'" + sGXsfl_53_idx + "',0)\"";
            GxWebStd.gx_single_line_edit( context, edtavCtlhmhuncomfaltadas_Internalname, StringUtil.LTrim( StringUtil.NToC( AV32SDTCronograma.gxTpr_Hmhuncomfaltadas, 4, 2, ",", "")), StringUtil.LTrim( context.localUtil.Format( AV32SDTCronograma.gxTpr_Hmhuncomfaltadas, "9.99")), TempTags+" onchange=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onchange(this, event)\" "+" onblur=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onblur(this,152);\"", "'',false,''", "", "", "", "", edtavCtlhmhuncomfaltadas_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtavCtlhmhuncomfaltadas_Enabled, 0, "text", "", 4, "chr", 1, "row", 4, (short)(0), (short)(0), 0, (short)1, (short)(-1), (short)(0), true, "", "right", false, "", "HLP_MarcasUnFunOld.htm");
            TempTags = " " + " onfocus=\"gx.evt.onfocus(this, 153,'',false,'" + sGXsfl_53_idx + "',0)\"";
            GxWebStd.gx_single_line_edit( context, edtavCtlhmhuncomnoc_Internalname, StringUtil.LTrim( StringUtil.NToC( AV32SDTCronograma.gxTpr_Hmhuncomnoc, 4, 2, ",", "")), StringUtil.LTrim( context.localUtil.Format( AV32SDTCronograma.gxTpr_Hmhuncomnoc, "9.99")), TempTags+" onchange=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onchange(this, event)\" "+" onblur=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onblur(this,153);\"", "'',false,''", "", "", "", "", edtavCtlhmhuncomnoc_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtavCtlhmhuncomnoc_Enabled, 0, "text", "", 4, "chr", 1, "row", 4, (short)(0), (short)(0), 0, (short)1, (short)(-1), (short)(0), true, "", "right", false, "", "HLP_MarcasUnFunOld.htm");
            TempTags = " " + " onfocus=\"gx.evt.onfocus(this, 154,'',false,'" + sGXsfl_53_idx + "',0)\"";
            GxWebStd.gx_single_line_edit( context, edtavCtlhmhuncomtarde_Internalname, StringUtil.LTrim( StringUtil.NToC( AV32SDTCronograma.gxTpr_Hmhuncomtarde, 4, 2, ",", "")), StringUtil.LTrim( context.localUtil.Format( AV32SDTCronograma.gxTpr_Hmhuncomtarde, "9.99")), TempTags+" onchange=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onchange(this, event)\" "+" onblur=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onblur(this,154);\"", "'',false,''", "", "", "", "", edtavCtlhmhuncomtarde_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtavCtlhmhuncomtarde_Enabled, 0, "text", "", 4, "chr", 1, "row", 4, (short)(0), (short)(0), 0, (short)1, (short)(-1), (short)(0), true, "", "right", false, "", "HLP_MarcasUnFunOld.htm");
            TempTags = " " + " onfocus=\"gx.evt.onfocus(this, 155,'',false,'" + sGXsfl_53_idx + "',0)\"";
            GxWebStd.gx_single_line_edit( context, edtavCtlhmredaplidp_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV32SDTCronograma.gxTpr_Hmredaplidp), 1, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV32SDTCronograma.gxTpr_Hmredaplidp), "9")), " inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\"gx.num.valid_integer( this,'.');;gx.evt.onchange(this, event)\" "+" onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,155);\"", "'',false,''", "", "", "", "", edtavCtlhmredaplidp_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtavCtlhmredaplidp_Enabled, 0, "text", "1", 1, "chr", 1, "row", 1, (short)(0), (short)(0), 0, (short)1, (short)(-1), (short)(0), true, "", "right", false, "", "HLP_MarcasUnFunOld.htm");
            TempTags = " " + " onfocus=\"gx.evt.onfocus(this, 156,'',false,'" + sGXsfl_53_idx + "',0)\"";
            GxWebStd.gx_single_line_edit( context, edtavCtlhmhsextantes_Internalname, StringUtil.RTrim( AV32SDTCronograma.gxTpr_Hmhsextantes), StringUtil.RTrim( context.localUtil.Format( AV32SDTCronograma.gxTpr_Hmhsextantes, "")), TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+" onblur=\";gx.evt.onblur(this,156);\"", "'',false,''", "", "", "", "", edtavCtlhmhsextantes_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtavCtlhmhsextantes_Enabled, 0, "text", "", 1, "chr", 1, "row", 1, (short)(0), (short)(0), 0, (short)1, (short)(-1), (short)(-1), true, "", "left", true, "", "HLP_MarcasUnFunOld.htm");
            TempTags = " " + " onfocus=\"gx.evt.onfocus(this, 157,'',false,'" + sGXsfl_53_idx + "',0)\"";
            GxWebStd.gx_single_line_edit( context, edtavCtlhmhsextrasautantes_Internalname, StringUtil.LTrim( StringUtil.NToC( AV32SDTCronograma.gxTpr_Hmhsextrasautantes, 5, 2, ",", "")), StringUtil.LTrim( context.localUtil.Format( AV32SDTCronograma.gxTpr_Hmhsextrasautantes, "Z9.99")), TempTags+" onchange=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onchange(this, event)\" "+" onblur=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onblur(this,157);\"", "'',false,''", "", "", "", "", edtavCtlhmhsextrasautantes_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtavCtlhmhsextrasautantes_Enabled, 0, "text", "", 5, "chr", 1, "row", 5, (short)(0), (short)(0), 0, (short)1, (short)(-1), (short)(0), true, "", "right", false, "", "HLP_MarcasUnFunOld.htm");
            TempTags = " " + " onfocus=\"gx.evt.onfocus(this, 158,'',false,'" + sGXsfl_53_idx + "',0)\"";
            GxWebStd.gx_single_line_edit( context, edtavCtlhmredondeo_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV32SDTCronograma.gxTpr_Hmredondeo), 1, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV32SDTCronograma.gxTpr_Hmredondeo), "9")), " inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\"gx.num.valid_integer( this,'.');;gx.evt.onchange(this, event)\" "+" onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,158);\"", "'',false,''", "", "", "", "", edtavCtlhmredondeo_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtavCtlhmredondeo_Enabled, 0, "text", "1", 1, "chr", 1, "row", 1, (short)(0), (short)(0), 0, (short)1, (short)(-1), (short)(0), true, "", "right", false, "", "HLP_MarcasUnFunOld.htm");
            TempTags = " " + " onfocus=\"gx.evt.onfocus(this, 159,'',false,'" + sGXsfl_53_idx + "',0)\"";
            GxWebStd.gx_single_line_edit( context, edtavCtlhmredhext_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV32SDTCronograma.gxTpr_Hmredhext), 1, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV32SDTCronograma.gxTpr_Hmredhext), "9")), " inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\"gx.num.valid_integer( this,'.');;gx.evt.onchange(this, event)\" "+" onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,159);\"", "'',false,''", "", "", "", "", edtavCtlhmredhext_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtavCtlhmredhext_Enabled, 0, "text", "1", 1, "chr", 1, "row", 1, (short)(0), (short)(0), 0, (short)1, (short)(-1), (short)(0), true, "", "right", false, "", "HLP_MarcasUnFunOld.htm");
            TempTags = " " + " onfocus=\"gx.evt.onfocus(this, 160,'',false,'" + sGXsfl_53_idx + "',0)\"";
            GxWebStd.gx_single_line_edit( context, edtavCtlhmredhenoc_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV32SDTCronograma.gxTpr_Hmredhenoc), 1, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV32SDTCronograma.gxTpr_Hmredhenoc), "9")), " inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\"gx.num.valid_integer( this,'.');;gx.evt.onchange(this, event)\" "+" onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,160);\"", "'',false,''", "", "", "", "", edtavCtlhmredhenoc_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtavCtlhmredhenoc_Enabled, 0, "text", "1", 1, "chr", 1, "row", 1, (short)(0), (short)(0), 0, (short)1, (short)(-1), (short)(0), true, "", "right", false, "", "HLP_MarcasUnFunOld.htm");
            TempTags = " " + " onfocus=\"gx.evt.onfocus(this, 161,'',false,'" + sGXsfl_53_idx + "',0)\"";
            GxWebStd.gx_single_line_edit( context, edtavCtlhmredhfaltadas_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV32SDTCronograma.gxTpr_Hmredhfaltadas), 1, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV32SDTCronograma.gxTpr_Hmredhfaltadas), "9")), " inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\"gx.num.valid_integer( this,'.');;gx.evt.onchange(this, event)\" "+" onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,161);\"", "'',false,''", "", "", "", "", edtavCtlhmredhfaltadas_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtavCtlhmredhfaltadas_Enabled, 0, "text", "1", 1, "chr", 1, "row", 1, (short)(0), (short)(0), 0, (short)1, (short)(-1), (short)(0), true, "", "right", false, "", "HLP_MarcasUnFunOld.htm");
            TempTags = " " + " onfocus=\"gx.evt.onfocus(this, 162,'',false,'" + sGXsfl_53_idx + "',0)\"";
            GxWebStd.gx_single_line_edit( context, edtavCtlhmredhnoc_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV32SDTCronograma.gxTpr_Hmredhnoc), 1, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV32SDTCronograma.gxTpr_Hmredhnoc), "9")), " inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\"gx.num.valid_integer( this,'.');;gx.evt.onchange(this, event)\" "+" onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,162);\"", "'',false,''", "", "", "", "", edtavCtlhmredhnoc_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtavCtlhmredhnoc_Enabled, 0, "text", "1", 1, "chr", 1, "row", 1, (short)(0), (short)(0), 0, (short)1, (short)(-1), (short)(0), true, "", "right", false, "", "HLP_MarcasUnFunOld.htm");
            TempTags = " " + " onfocus=\"gx.evt.onfocus(this, 163,'',false,'" + sGXsfl_53_idx + "',0)\"";
            GxWebStd.gx_single_line_edit( context, edtavCtlhmredhtarde_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV32SDTCronograma.gxTpr_Hmredhtarde), 1, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV32SDTCronograma.gxTpr_Hmredhtarde), "9")), " inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\"gx.num.valid_integer( this,'.');;gx.evt.onchange(this, event)\" "+" onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,163);\"", "'',false,''", "", "", "", "", edtavCtlhmredhtarde_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtavCtlhmredhtarde_Enabled, 0, "text", "1", 1, "chr", 1, "row", 1, (short)(0), (short)(0), 0, (short)1, (short)(-1), (short)(0), true, "", "right", false, "", "HLP_MarcasUnFunOld.htm");
            TempTags = " " + " onfocus=\"gx.evt.onfocus(this, 164,'',false,'" + sGXsfl_53_idx + "',0)\"";
            GxWebStd.gx_single_line_edit( context, edtavCtlhmhrredondeo_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV32SDTCronograma.gxTpr_Hmhrredondeo), 1, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV32SDTCronograma.gxTpr_Hmhrredondeo), "9")), " inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\"gx.num.valid_integer( this,'.');;gx.evt.onchange(this, event)\" "+" onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,164);\"", "'',false,''", "", "", "", "", edtavCtlhmhrredondeo_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtavCtlhmhrredondeo_Enabled, 0, "text", "1", 1, "chr", 1, "row", 1, (short)(0), (short)(0), 0, (short)1, (short)(-1), (short)(0), true, "", "right", false, "", "HLP_MarcasUnFunOld.htm");
            TempTags = " " + " onfocus=\"gx.evt.onfocus(this, 165,'',false,'" + sGXsfl_53_idx + "',0)\"";
            GxWebStd.gx_single_line_edit( context, edtavCtlhmhrajuste_Internalname, StringUtil.LTrim( StringUtil.NToC( AV32SDTCronograma.gxTpr_Hmhrajuste, 4, 2, ",", "")), StringUtil.LTrim( context.localUtil.Format( AV32SDTCronograma.gxTpr_Hmhrajuste, "9.99")), TempTags+" onchange=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onchange(this, event)\" "+" onblur=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onblur(this,165);\"", "'',false,''", "", "", "", "", edtavCtlhmhrajuste_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtavCtlhmhrajuste_Enabled, 0, "text", "", 4, "chr", 1, "row", 4, (short)(0), (short)(0), 0, (short)1, (short)(-1), (short)(0), true, "", "right", false, "", "HLP_MarcasUnFunOld.htm");
            TempTags = " " + " onfocus=\"gx.evt.onfocus(this, 166,'',false,'" + sGXsfl_53_idx + "',0)\"";
            GxWebStd.gx_single_line_edit( context, edtavCtlhmcondiafaltado_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV32SDTCronograma.gxTpr_Hmcondiafaltado), 4, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV32SDTCronograma.gxTpr_Hmcondiafaltado), "ZZZ9")), " inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\"gx.num.valid_integer( this,'.');;gx.evt.onchange(this, event)\" "+" onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,166);\"", "'',false,''", "", "", "", "", edtavCtlhmcondiafaltado_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtavCtlhmcondiafaltado_Enabled, 0, "text", "1", 4, "chr", 1, "row", 4, (short)(0), (short)(0), 0, (short)1, (short)(-1), (short)(0), true, "", "right", false, "", "HLP_MarcasUnFunOld.htm");
            TempTags = " " + " onfocus=\"gx.evt.onfocus(this, 167,'',false,'" + sGXsfl_53_idx + "',0)\"";
            GxWebStd.gx_single_line_edit( context, edtavCtlhmconhsfaltadas_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV32SDTCronograma.gxTpr_Hmconhsfaltadas), 4, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV32SDTCronograma.gxTpr_Hmconhsfaltadas), "ZZZ9")), " inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\"gx.num.valid_integer( this,'.');;gx.evt.onchange(this, event)\" "+" onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,167);\"", "'',false,''", "", "", "", "", edtavCtlhmconhsfaltadas_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtavCtlhmconhsfaltadas_Enabled, 0, "text", "1", 4, "chr", 1, "row", 4, (short)(0), (short)(0), 0, (short)1, (short)(-1), (short)(0), true, "", "right", false, "", "HLP_MarcasUnFunOld.htm");
            TempTags = " " + " onfocus=\"gx.evt.onfocus(this, 168,'',false,'" + sGXsfl_53_idx + "',0)\"";
            GxWebStd.gx_single_line_edit( context, edtavCtlhmcanthsdiarias_Internalname, StringUtil.LTrim( StringUtil.NToC( AV32SDTCronograma.gxTpr_Hmcanthsdiarias, 5, 2, ",", "")), StringUtil.LTrim( context.localUtil.Format( AV32SDTCronograma.gxTpr_Hmcanthsdiarias, "Z9.99")), TempTags+" onchange=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onchange(this, event)\" "+" onblur=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onblur(this,168);\"", "'',false,''", "", "", "", "", edtavCtlhmcanthsdiarias_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtavCtlhmcanthsdiarias_Enabled, 0, "text", "", 5, "chr", 1, "row", 5, (short)(0), (short)(0), 0, (short)1, (short)(-1), (short)(0), true, "", "right", false, "", "HLP_MarcasUnFunOld.htm");
            TempTags = " " + " onfocus=\"gx.evt.onfocus(this, 169,'',false,'" + sGXsfl_53_idx + "',0)\"";
            GxWebStd.gx_single_line_edit( context, edtavCtlhmconhenoc_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV32SDTCronograma.gxTpr_Hmconhenoc), 4, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV32SDTCronograma.gxTpr_Hmconhenoc), "ZZZ9")), " inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\"gx.num.valid_integer( this,'.');;gx.evt.onchange(this, event)\" "+" onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,169);\"", "'',false,''", "", "", "", "", edtavCtlhmconhenoc_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtavCtlhmconhenoc_Enabled, 0, "text", "1", 4, "chr", 1, "row", 4, (short)(0), (short)(0), 0, (short)1, (short)(-1), (short)(0), true, "", "right", false, "", "HLP_MarcasUnFunOld.htm");
            TempTags = " " + " onfocus=\"gx.evt.onfocus(this, 170,'',false,'" + sGXsfl_53_idx + "',0)\"";
            GxWebStd.gx_single_line_edit( context, edtavCtlhmconhextras_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV32SDTCronograma.gxTpr_Hmconhextras), 4, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV32SDTCronograma.gxTpr_Hmconhextras), "ZZZ9")), " inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\"gx.num.valid_integer( this,'.');;gx.evt.onchange(this, event)\" "+" onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,170);\"", "'',false,''", "", "", "", "", edtavCtlhmconhextras_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtavCtlhmconhextras_Enabled, 0, "text", "1", 4, "chr", 1, "row", 4, (short)(0), (short)(0), 0, (short)1, (short)(-1), (short)(0), true, "", "right", false, "", "HLP_MarcasUnFunOld.htm");
            TempTags = " " + " onfocus=\"gx.evt.onfocus(this, 171,'',false,'" + sGXsfl_53_idx + "',0)\"";
            GxWebStd.gx_single_line_edit( context, edtavCtlhmconhnoc_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV32SDTCronograma.gxTpr_Hmconhnoc), 4, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV32SDTCronograma.gxTpr_Hmconhnoc), "ZZZ9")), " inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\"gx.num.valid_integer( this,'.');;gx.evt.onchange(this, event)\" "+" onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,171);\"", "'',false,''", "", "", "", "", edtavCtlhmconhnoc_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtavCtlhmconhnoc_Enabled, 0, "text", "1", 4, "chr", 1, "row", 4, (short)(0), (short)(0), 0, (short)1, (short)(-1), (short)(0), true, "", "right", false, "", "HLP_MarcasUnFunOld.htm");
            TempTags = " " + " onfocus=\"gx.evt.onfocus(this, 172,'',false,'" + sGXsfl_53_idx + "',0)\"";
            GxWebStd.gx_single_line_edit( context, edtavCtlhmconhnor_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV32SDTCronograma.gxTpr_Hmconhnor), 4, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV32SDTCronograma.gxTpr_Hmconhnor), "ZZZ9")), " inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\"gx.num.valid_integer( this,'.');;gx.evt.onchange(this, event)\" "+" onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,172);\"", "'',false,''", "", "", "", "", edtavCtlhmconhnor_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtavCtlhmconhnor_Enabled, 0, "text", "1", 4, "chr", 1, "row", 4, (short)(0), (short)(0), 0, (short)1, (short)(-1), (short)(0), true, "", "right", false, "", "HLP_MarcasUnFunOld.htm");
            TempTags = " " + " onfocus=\"gx.evt.onfocus(this, 173,'',false,'" + sGXsfl_53_idx + "',0)\"";
            GxWebStd.gx_single_line_edit( context, edtavCtlhmconjornal_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV32SDTCronograma.gxTpr_Hmconjornal), 4, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV32SDTCronograma.gxTpr_Hmconjornal), "ZZZ9")), " inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\"gx.num.valid_integer( this,'.');;gx.evt.onchange(this, event)\" "+" onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,173);\"", "'',false,''", "", "", "", "", edtavCtlhmconjornal_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtavCtlhmconjornal_Enabled, 0, "text", "1", 4, "chr", 1, "row", 4, (short)(0), (short)(0), 0, (short)1, (short)(-1), (short)(0), true, "", "right", false, "", "HLP_MarcasUnFunOld.htm");
            TempTags = " " + " onfocus=\"gx.evt.onfocus(this, 174,'',false,'" + sGXsfl_53_idx + "',0)\"";
            GxWebStd.gx_single_line_edit( context, edtavCtlhmfinhnoc_Internalname, StringUtil.LTrim( StringUtil.NToC( AV32SDTCronograma.gxTpr_Hmfinhnoc, 5, 2, ",", "")), StringUtil.LTrim( context.localUtil.Format( AV32SDTCronograma.gxTpr_Hmfinhnoc, "Z9.99")), TempTags+" onchange=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onchange(this, event)\" "+" onblur=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onblur(this,174);\"", "'',false,''", "", "", "", "", edtavCtlhmfinhnoc_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtavCtlhmfinhnoc_Enabled, 0, "text", "", 5, "chr", 1, "row", 5, (short)(0), (short)(0), 0, (short)1, (short)(-1), (short)(0), true, "", "right", false, "", "HLP_MarcasUnFunOld.htm");
            TempTags = " " + " onfocus=\"gx.evt.onfocus(this, 175,'',false,'" + sGXsfl_53_idx + "',0)\"";
            GxWebStd.gx_single_line_edit( context, edtavCtlhminihnoc_Internalname, StringUtil.LTrim( StringUtil.NToC( AV32SDTCronograma.gxTpr_Hminihnoc, 5, 2, ",", "")), StringUtil.LTrim( context.localUtil.Format( AV32SDTCronograma.gxTpr_Hminihnoc, "Z9.99")), TempTags+" onchange=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onchange(this, event)\" "+" onblur=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onblur(this,175);\"", "'',false,''", "", "", "", "", edtavCtlhminihnoc_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtavCtlhminihnoc_Enabled, 0, "text", "", 5, "chr", 1, "row", 5, (short)(0), (short)(0), 0, (short)1, (short)(-1), (short)(0), true, "", "right", false, "", "HLP_MarcasUnFunOld.htm");
            TempTags = " " + " onfocus=\"gx.evt.onfocus(this, 176,'',false,'" + sGXsfl_53_idx + "',0)\"";
            GxWebStd.gx_single_line_edit( context, edtavCtlhmtolsalida_Internalname, StringUtil.LTrim( StringUtil.NToC( AV32SDTCronograma.gxTpr_Hmtolsalida, 4, 2, ",", "")), StringUtil.LTrim( context.localUtil.Format( AV32SDTCronograma.gxTpr_Hmtolsalida, "9.99")), TempTags+" onchange=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onchange(this, event)\" "+" onblur=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onblur(this,176);\"", "'',false,''", "", "", "", "", edtavCtlhmtolsalida_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtavCtlhmtolsalida_Enabled, 0, "text", "", 4, "chr", 1, "row", 4, (short)(0), (short)(0), 0, (short)1, (short)(-1), (short)(0), true, "", "right", false, "", "HLP_MarcasUnFunOld.htm");
            TempTags = " " + " onfocus=\"gx.evt.onfocus(this, 177,'',false,'" + sGXsfl_53_idx + "',0)\"";
            GxWebStd.gx_single_line_edit( context, edtavCtlhmtolentrada_Internalname, StringUtil.LTrim( StringUtil.NToC( AV32SDTCronograma.gxTpr_Hmtolentrada, 4, 2, ",", "")), StringUtil.LTrim( context.localUtil.Format( AV32SDTCronograma.gxTpr_Hmtolentrada, "9.99")), TempTags+" onchange=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onchange(this, event)\" "+" onblur=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onblur(this,177);\"", "'',false,''", "", "", "", "", edtavCtlhmtolentrada_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtavCtlhmtolentrada_Enabled, 0, "text", "", 4, "chr", 1, "row", 4, (short)(0), (short)(0), 0, (short)1, (short)(-1), (short)(0), true, "", "right", false, "", "HLP_MarcasUnFunOld.htm");
            TempTags = " " + " onfocus=\"gx.evt.onfocus(this, 178,'',false,'" + sGXsfl_53_idx + "',0)\"";
            GxWebStd.gx_single_line_edit( context, edtavCtlhmigmarint_Internalname, StringUtil.LTrim( StringUtil.NToC( AV32SDTCronograma.gxTpr_Hmigmarint, 4, 2, ",", "")), StringUtil.LTrim( context.localUtil.Format( AV32SDTCronograma.gxTpr_Hmigmarint, "9.99")), TempTags+" onchange=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onchange(this, event)\" "+" onblur=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onblur(this,178);\"", "'',false,''", "", "", "", "", edtavCtlhmigmarint_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtavCtlhmigmarint_Enabled, 0, "text", "", 4, "chr", 1, "row", 4, (short)(0), (short)(0), 0, (short)1, (short)(-1), (short)(0), true, "", "right", false, "", "HLP_MarcasUnFunOld.htm");
            TempTags = " " + " onfocus=\"gx.evt.onfocus(this, 179,'',false,'" + sGXsfl_53_idx + "',0)\"";
            GxWebStd.gx_single_line_edit( context, edtavCtlcroccid_Internalname, StringUtil.RTrim( AV32SDTCronograma.gxTpr_Croccid), StringUtil.RTrim( context.localUtil.Format( AV32SDTCronograma.gxTpr_Croccid, "")), TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+" onblur=\";gx.evt.onblur(this,179);\"", "'',false,''", "", "", "", "", edtavCtlcroccid_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtavCtlcroccid_Enabled, 0, "text", "", 12, "chr", 1, "row", 12, (short)(0), (short)(0), 0, (short)1, (short)(-1), (short)(-1), true, "", "left", true, "", "HLP_MarcasUnFunOld.htm");
            TempTags = " " + " onfocus=\"gx.evt.onfocus(this, 180,'',false,'" + sGXsfl_53_idx + "',0)\"";
            GxWebStd.gx_single_line_edit( context, edtavCtlghid_Internalname, StringUtil.RTrim( AV32SDTCronograma.gxTpr_Ghid), StringUtil.RTrim( context.localUtil.Format( AV32SDTCronograma.gxTpr_Ghid, "")), TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+" onblur=\";gx.evt.onblur(this,180);\"", "'',false,''", "", "", "", "", edtavCtlghid_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtavCtlghid_Enabled, 0, "text", "", 10, "chr", 1, "row", 10, (short)(0), (short)(0), 0, (short)1, (short)(-1), (short)(-1), true, "", "left", true, "", "HLP_MarcasUnFunOld.htm");
            TempTags = " " + " onfocus=\"gx.evt.onfocus(this, 181,'',false,'" + sGXsfl_53_idx + "',0)\"";
            GxWebStd.gx_single_line_edit( context, edtavCtltipocronograma_Internalname, StringUtil.RTrim( AV32SDTCronograma.gxTpr_Tipocronograma), StringUtil.RTrim( context.localUtil.Format( AV32SDTCronograma.gxTpr_Tipocronograma, "")), TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+" onblur=\";gx.evt.onblur(this,181);\"", "'',false,''", "", "", "", "", edtavCtltipocronograma_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtavCtltipocronograma_Enabled, 0, "text", "", 1, "chr", 1, "row", 1, (short)(0), (short)(0), 0, (short)1, (short)(-1), (short)(-1), true, "", "left", true, "", "HLP_MarcasUnFunOld.htm");
            TempTags = " " + " onfocus=\"gx.evt.onfocus(this, 182,'',false,'" + sGXsfl_53_idx + "',0)\"";
            GxWebStd.gx_single_line_edit( context, edtavCtlhmminhnoc_Internalname, StringUtil.LTrim( StringUtil.NToC( AV32SDTCronograma.gxTpr_Hmminhnoc, 5, 2, ",", "")), StringUtil.LTrim( context.localUtil.Format( AV32SDTCronograma.gxTpr_Hmminhnoc, "Z9.99")), TempTags+" onchange=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onchange(this, event)\" "+" onblur=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onblur(this,182);\"", "'',false,''", "", "", "", "", edtavCtlhmminhnoc_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtavCtlhmminhnoc_Enabled, 0, "text", "", 5, "chr", 1, "row", 5, (short)(0), (short)(0), 0, (short)1, (short)(-1), (short)(0), true, "", "right", false, "", "HLP_MarcasUnFunOld.htm");
            TempTags = " " + " onfocus=\"gx.evt.onfocus(this, 183,'',false,'" + sGXsfl_53_idx + "',0)\"";
            GxWebStd.gx_single_line_edit( context, edtavCtlhmcondpt_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV32SDTCronograma.gxTpr_Hmcondpt), 4, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV32SDTCronograma.gxTpr_Hmcondpt), "ZZZ9")), " inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\"gx.num.valid_integer( this,'.');;gx.evt.onchange(this, event)\" "+" onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,183);\"", "'',false,''", "", "", "", "", edtavCtlhmcondpt_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtavCtlhmcondpt_Enabled, 0, "text", "1", 4, "chr", 1, "row", 4, (short)(0), (short)(0), 0, (short)1, (short)(-1), (short)(0), true, "", "right", false, "", "HLP_MarcasUnFunOld.htm");
            TempTags = " " + " onfocus=\"gx.evt.onfocus(this, 184,'',false,'" + sGXsfl_53_idx + "',0)\"";
            GxWebStd.gx_single_line_edit( context, edtavCtlhmuncondpt_Internalname, StringUtil.LTrim( StringUtil.NToC( AV32SDTCronograma.gxTpr_Hmuncondpt, 4, 2, ",", "")), StringUtil.LTrim( context.localUtil.Format( AV32SDTCronograma.gxTpr_Hmuncondpt, "9.99")), TempTags+" onchange=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onchange(this, event)\" "+" onblur=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onblur(this,184);\"", "'',false,''", "", "", "", "", edtavCtlhmuncondpt_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtavCtlhmuncondpt_Enabled, 0, "text", "", 4, "chr", 1, "row", 4, (short)(0), (short)(0), 0, (short)1, (short)(-1), (short)(0), true, "", "right", false, "", "HLP_MarcasUnFunOld.htm");
            TempTags = " " + " onfocus=\"gx.evt.onfocus(this, 185,'',false,'" + sGXsfl_53_idx + "',0)\"";
            GxWebStd.gx_combobox_ctrl1( context, cmbavCtlhmreddpt, cmbavCtlhmreddpt_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV32SDTCronograma.gxTpr_Hmreddpt), 1, 0)), 1, cmbavCtlhmreddpt_Jsonclick, 0, "'"+""+"'"+",false,"+"'"+""+"'", "int", "", 1, cmbavCtlhmreddpt.Enabled, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", TempTags+" onchange=\""+""+"gx.evt.onchange(this, event)\" "+" onblur=\""+""+";gx.evt.onblur(this,185);\"", "", true, 0, "HLP_MarcasUnFunOld.htm");
            cmbavCtlhmreddpt.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV32SDTCronograma.gxTpr_Hmreddpt), 1, 0));
            AssignProp("", false, cmbavCtlhmreddpt_Internalname, "Values", (String)(cmbavCtlhmreddpt.ToJavascriptSource()), true);
            TempTags = " " + " onfocus=\"gx.evt.onfocus(this, 186,'',false,'" + sGXsfl_53_idx + "',0)\"";
            GxWebStd.gx_single_line_edit( context, edtavCtlhmconhde_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV32SDTCronograma.gxTpr_Hmconhde), 4, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV32SDTCronograma.gxTpr_Hmconhde), "ZZZ9")), " inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\"gx.num.valid_integer( this,'.');;gx.evt.onchange(this, event)\" "+" onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,186);\"", "'',false,''", "", "", "", "", edtavCtlhmconhde_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtavCtlhmconhde_Enabled, 0, "text", "1", 4, "chr", 1, "row", 4, (short)(0), (short)(0), 0, (short)1, (short)(-1), (short)(0), true, "", "right", false, "", "HLP_MarcasUnFunOld.htm");
            TempTags = " " + " onfocus=\"gx.evt.onfocus(this, 187,'',false,'" + sGXsfl_53_idx + "',0)\"";
            GxWebStd.gx_single_line_edit( context, edtavCtlhmuncomhde_Internalname, StringUtil.LTrim( StringUtil.NToC( AV32SDTCronograma.gxTpr_Hmuncomhde, 4, 2, ",", "")), StringUtil.LTrim( context.localUtil.Format( AV32SDTCronograma.gxTpr_Hmuncomhde, "9.99")), TempTags+" onchange=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onchange(this, event)\" "+" onblur=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onblur(this,187);\"", "'',false,''", "", "", "", "", edtavCtlhmuncomhde_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtavCtlhmuncomhde_Enabled, 0, "text", "", 4, "chr", 1, "row", 4, (short)(0), (short)(0), 0, (short)1, (short)(-1), (short)(0), true, "", "right", false, "", "HLP_MarcasUnFunOld.htm");
            TempTags = " " + " onfocus=\"gx.evt.onfocus(this, 188,'',false,'" + sGXsfl_53_idx + "',0)\"";
            GxWebStd.gx_single_line_edit( context, edtavCtlhmredhde_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV32SDTCronograma.gxTpr_Hmredhde), 1, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV32SDTCronograma.gxTpr_Hmredhde), "9")), " inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\"gx.num.valid_integer( this,'.');;gx.evt.onchange(this, event)\" "+" onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,188);\"", "'',false,''", "", "", "", "", edtavCtlhmredhde_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtavCtlhmredhde_Enabled, 0, "text", "1", 1, "chr", 1, "row", 1, (short)(0), (short)(0), 0, (short)1, (short)(-1), (short)(0), true, "", "right", false, "", "HLP_MarcasUnFunOld.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            /* End of table */
            context.WriteHtmlText( "</table>") ;
            wb_table3_132_0U2e( true) ;
         }
         else
         {
            wb_table3_132_0U2e( false) ;
         }
         return  ;
      }

      protected void define_styles( )
      {
         AddStyleSheetFile("calendar-system.css", "", false);
         AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
         bool outputEnabled = isOutputEnabled( );
         if ( context.isSpaRequest( ) )
         {
            enableOutput();
         }
         idxLst = 1;
         while ( idxLst <= Form.Jscriptsrc.Count )
         {
            context.AddJavascriptSource(StringUtil.RTrim( Form.Jscriptsrc.Item(idxLst)), "?202422316385470", true, true);
            idxLst = (int)(idxLst+1);
         }
         if ( ! outputEnabled )
         {
            if ( context.isSpaRequest( ) )
            {
               disableOutput();
            }
         }
      }

      protected void include_jscripts( )
      {
         context.AddJavascriptSource("messages.spa.js", "?"+GetCacheInvalidationToken( ), false, true);
         context.AddJavascriptSource("marcasunfunold.js", "?202422316385470", false, true);
      }

      protected void SubsflControlProps_532( )
      {
         edtavMarfechastr_Internalname = "vMARFECHASTR_"+sGXsfl_53_idx;
         edtavMardiasemanacorta_Internalname = "vMARDIASEMANACORTA_"+sGXsfl_53_idx;
         edtavMarhing1_Internalname = "vMARHING1_"+sGXsfl_53_idx;
         edtavMarhing1str_Internalname = "vMARHING1STR_"+sGXsfl_53_idx;
         edtavMarhsal1_Internalname = "vMARHSAL1_"+sGXsfl_53_idx;
         edtavMarhsal1str_Internalname = "vMARHSAL1STR_"+sGXsfl_53_idx;
         edtavMarhing2_Internalname = "vMARHING2_"+sGXsfl_53_idx;
         edtavMarhing2str_Internalname = "vMARHING2STR_"+sGXsfl_53_idx;
         edtavMarhsal2_Internalname = "vMARHSAL2_"+sGXsfl_53_idx;
         edtavMarhsal2str_Internalname = "vMARHSAL2STR_"+sGXsfl_53_idx;
         edtavBtnmodificarmarcas_Internalname = "vBTNMODIFICARMARCAS_"+sGXsfl_53_idx;
         edtavBtncopiar_Internalname = "vBTNCOPIAR_"+sGXsfl_53_idx;
         edtavBtnpegar_Internalname = "vBTNPEGAR_"+sGXsfl_53_idx;
         edtavHmid_Internalname = "vHMID_"+sGXsfl_53_idx;
         edtavHmdesc_Internalname = "vHMDESC_"+sGXsfl_53_idx;
         edtavHmhing1_Internalname = "vHMHING1_"+sGXsfl_53_idx;
         edtavHmhing1str_Internalname = "vHMHING1STR_"+sGXsfl_53_idx;
         edtavHmhsal1_Internalname = "vHMHSAL1_"+sGXsfl_53_idx;
         edtavHmhsal1str_Internalname = "vHMHSAL1STR_"+sGXsfl_53_idx;
         edtavHmhing2_Internalname = "vHMHING2_"+sGXsfl_53_idx;
         edtavHmhing2str_Internalname = "vHMHING2STR_"+sGXsfl_53_idx;
         edtavHmhsal2_Internalname = "vHMHSAL2_"+sGXsfl_53_idx;
         edtavHmhsal2str_Internalname = "vHMHSAL2STR_"+sGXsfl_53_idx;
         edtavCrohsextras_Internalname = "vCROHSEXTRAS_"+sGXsfl_53_idx;
         edtavCrohsextrasstr_Internalname = "vCROHSEXTRASSTR_"+sGXsfl_53_idx;
         edtavCroccid_Internalname = "vCROCCID_"+sGXsfl_53_idx;
         edtavBtnmodificarcrono_Internalname = "vBTNMODIFICARCRONO_"+sGXsfl_53_idx;
         edtavBtnagregarjornada_Internalname = "vBTNAGREGARJORNADA_"+sGXsfl_53_idx;
         edtavBtneliminarjornada_Internalname = "vBTNELIMINARJORNADA_"+sGXsfl_53_idx;
         edtavMmarcas_Internalname = "vMMARCAS_"+sGXsfl_53_idx;
         edtavLstconceptos_Internalname = "vLSTCONCEPTOS_"+sGXsfl_53_idx;
         edtavLsterroresavisos_Internalname = "vLSTERRORESAVISOS_"+sGXsfl_53_idx;
         edtavMarnrojornada_Internalname = "vMARNROJORNADA_"+sGXsfl_53_idx;
         edtavMarfecha_Internalname = "vMARFECHA_"+sGXsfl_53_idx;
         edtavMardianum_Internalname = "vMARDIANUM_"+sGXsfl_53_idx;
         edtavCrohsextrasc_Internalname = "vCROHSEXTRASC_"+sGXsfl_53_idx;
         edtavHmhing1c_Internalname = "vHMHING1C_"+sGXsfl_53_idx;
         edtavHmhing2c_Internalname = "vHMHING2C_"+sGXsfl_53_idx;
         edtavHmhsal1c_Internalname = "vHMHSAL1C_"+sGXsfl_53_idx;
         edtavHmhsal2c_Internalname = "vHMHSAL2C_"+sGXsfl_53_idx;
         edtavHmidc_Internalname = "vHMIDC_"+sGXsfl_53_idx;
      }

      protected void SubsflControlProps_fel_532( )
      {
         edtavMarfechastr_Internalname = "vMARFECHASTR_"+sGXsfl_53_fel_idx;
         edtavMardiasemanacorta_Internalname = "vMARDIASEMANACORTA_"+sGXsfl_53_fel_idx;
         edtavMarhing1_Internalname = "vMARHING1_"+sGXsfl_53_fel_idx;
         edtavMarhing1str_Internalname = "vMARHING1STR_"+sGXsfl_53_fel_idx;
         edtavMarhsal1_Internalname = "vMARHSAL1_"+sGXsfl_53_fel_idx;
         edtavMarhsal1str_Internalname = "vMARHSAL1STR_"+sGXsfl_53_fel_idx;
         edtavMarhing2_Internalname = "vMARHING2_"+sGXsfl_53_fel_idx;
         edtavMarhing2str_Internalname = "vMARHING2STR_"+sGXsfl_53_fel_idx;
         edtavMarhsal2_Internalname = "vMARHSAL2_"+sGXsfl_53_fel_idx;
         edtavMarhsal2str_Internalname = "vMARHSAL2STR_"+sGXsfl_53_fel_idx;
         edtavBtnmodificarmarcas_Internalname = "vBTNMODIFICARMARCAS_"+sGXsfl_53_fel_idx;
         edtavBtncopiar_Internalname = "vBTNCOPIAR_"+sGXsfl_53_fel_idx;
         edtavBtnpegar_Internalname = "vBTNPEGAR_"+sGXsfl_53_fel_idx;
         edtavHmid_Internalname = "vHMID_"+sGXsfl_53_fel_idx;
         edtavHmdesc_Internalname = "vHMDESC_"+sGXsfl_53_fel_idx;
         edtavHmhing1_Internalname = "vHMHING1_"+sGXsfl_53_fel_idx;
         edtavHmhing1str_Internalname = "vHMHING1STR_"+sGXsfl_53_fel_idx;
         edtavHmhsal1_Internalname = "vHMHSAL1_"+sGXsfl_53_fel_idx;
         edtavHmhsal1str_Internalname = "vHMHSAL1STR_"+sGXsfl_53_fel_idx;
         edtavHmhing2_Internalname = "vHMHING2_"+sGXsfl_53_fel_idx;
         edtavHmhing2str_Internalname = "vHMHING2STR_"+sGXsfl_53_fel_idx;
         edtavHmhsal2_Internalname = "vHMHSAL2_"+sGXsfl_53_fel_idx;
         edtavHmhsal2str_Internalname = "vHMHSAL2STR_"+sGXsfl_53_fel_idx;
         edtavCrohsextras_Internalname = "vCROHSEXTRAS_"+sGXsfl_53_fel_idx;
         edtavCrohsextrasstr_Internalname = "vCROHSEXTRASSTR_"+sGXsfl_53_fel_idx;
         edtavCroccid_Internalname = "vCROCCID_"+sGXsfl_53_fel_idx;
         edtavBtnmodificarcrono_Internalname = "vBTNMODIFICARCRONO_"+sGXsfl_53_fel_idx;
         edtavBtnagregarjornada_Internalname = "vBTNAGREGARJORNADA_"+sGXsfl_53_fel_idx;
         edtavBtneliminarjornada_Internalname = "vBTNELIMINARJORNADA_"+sGXsfl_53_fel_idx;
         edtavMmarcas_Internalname = "vMMARCAS_"+sGXsfl_53_fel_idx;
         edtavLstconceptos_Internalname = "vLSTCONCEPTOS_"+sGXsfl_53_fel_idx;
         edtavLsterroresavisos_Internalname = "vLSTERRORESAVISOS_"+sGXsfl_53_fel_idx;
         edtavMarnrojornada_Internalname = "vMARNROJORNADA_"+sGXsfl_53_fel_idx;
         edtavMarfecha_Internalname = "vMARFECHA_"+sGXsfl_53_fel_idx;
         edtavMardianum_Internalname = "vMARDIANUM_"+sGXsfl_53_fel_idx;
         edtavCrohsextrasc_Internalname = "vCROHSEXTRASC_"+sGXsfl_53_fel_idx;
         edtavHmhing1c_Internalname = "vHMHING1C_"+sGXsfl_53_fel_idx;
         edtavHmhing2c_Internalname = "vHMHING2C_"+sGXsfl_53_fel_idx;
         edtavHmhsal1c_Internalname = "vHMHSAL1C_"+sGXsfl_53_fel_idx;
         edtavHmhsal2c_Internalname = "vHMHSAL2C_"+sGXsfl_53_fel_idx;
         edtavHmidc_Internalname = "vHMIDC_"+sGXsfl_53_fel_idx;
      }

      public void Validv_Fecdesde( )
      {
         if ( ! ( (DateTime.MinValue==AV52FecDesde) || ( DateTimeUtil.ResetTime ( AV52FecDesde ) >= DateTimeUtil.ResetTime ( context.localUtil.YMDToD( 1753, 1, 1) ) ) ) )
         {
            GX_msglist.addItem("Campo Fec Desde fuera de rango", "OutOfRange", 1, "vFECDESDE");
            GX_FocusControl = edtavFecdesde_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         /*  Sending validation outputs */
         AssignAttri("", false, "AV85par", AV85par);
         AssignAttri("", false, "GXV9", StringUtil.Str( (decimal)(AV32SDTCronograma.gxTpr_Hmhsextcumplio), 1, 0));
      }

      public void Validv_Fechasta( )
      {
         if ( ! ( (DateTime.MinValue==AV53FecHasta) || ( DateTimeUtil.ResetTime ( AV53FecHasta ) >= DateTimeUtil.ResetTime ( context.localUtil.YMDToD( 1753, 1, 1) ) ) ) )
         {
            GX_msglist.addItem("Campo Fec Hasta fuera de rango", "OutOfRange", 1, "vFECHASTA");
            GX_FocusControl = edtavFechasta_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         /*  Sending validation outputs */
         AssignAttri("", false, "AV85par", AV85par);
         AssignAttri("", false, "GXV9", StringUtil.Str( (decimal)(AV32SDTCronograma.gxTpr_Hmhsextcumplio), 1, 0));
      }

      public void Validv_Funid( )
      {
         /*  Sending validation outputs */
         AssignAttri("", false, "AV85par", AV85par);
         AssignAttri("", false, "GXV9", StringUtil.Str( (decimal)(AV32SDTCronograma.gxTpr_Hmhsextcumplio), 1, 0));
      }

      public void Validv_Marfechapant( )
      {
         if ( ! ( (DateTime.MinValue==AV75MarFechaPant) || ( DateTimeUtil.ResetTime ( AV75MarFechaPant ) >= DateTimeUtil.ResetTime ( context.localUtil.YMDToD( 1753, 1, 1) ) ) ) )
         {
            GX_msglist.addItem("Campo Mar Fecha Pant fuera de rango", "OutOfRange", 1, "vMARFECHAPANT");
            GX_FocusControl = edtavMarfechapant_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         /*  Sending validation outputs */
         AssignAttri("", false, "AV85par", AV85par);
         AssignAttri("", false, "GXV9", StringUtil.Str( (decimal)(AV32SDTCronograma.gxTpr_Hmhsextcumplio), 1, 0));
      }

      public void Validv_Fechastaaux( )
      {
         if ( ! ( (DateTime.MinValue==AV54FecHastaAux) || ( DateTimeUtil.ResetTime ( AV54FecHastaAux ) >= DateTimeUtil.ResetTime ( context.localUtil.YMDToD( 1753, 1, 1) ) ) ) )
         {
            GX_msglist.addItem("Campo Fec Hasta Aux fuera de rango", "OutOfRange", 1, "vFECHASTAAUX");
            GX_FocusControl = edtavFechastaaux_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         /*  Sending validation outputs */
         AssignAttri("", false, "AV85par", AV85par);
         AssignAttri("", false, "GXV9", StringUtil.Str( (decimal)(AV32SDTCronograma.gxTpr_Hmhsextcumplio), 1, 0));
      }

      public void Validv_Hmid( )
      {
         /*  Sending validation outputs */
         AssignAttri("", false, "AV85par", AV85par);
         AssignAttri("", false, "GXV9", StringUtil.Str( (decimal)(AV32SDTCronograma.gxTpr_Hmhsextcumplio), 1, 0));
      }

      public void Validv_Marnrojornada( )
      {
         /*  Sending validation outputs */
         AssignAttri("", false, "AV85par", AV85par);
         AssignAttri("", false, "GXV9", StringUtil.Str( (decimal)(AV32SDTCronograma.gxTpr_Hmhsextcumplio), 1, 0));
      }

      public void Validv_Marfecha( )
      {
         if ( ! ( (DateTime.MinValue==AV74MarFecha) || ( DateTimeUtil.ResetTime ( AV74MarFecha ) >= DateTimeUtil.ResetTime ( context.localUtil.YMDToD( 1753, 1, 1) ) ) ) )
         {
            GX_msglist.addItem("Campo Mar Fecha fuera de rango", "OutOfRange", 1, "vMARFECHA");
            GX_FocusControl = edtavMarfecha_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         /*  Sending validation outputs */
         AssignAttri("", false, "AV85par", AV85par);
         AssignAttri("", false, "GXV9", StringUtil.Str( (decimal)(AV32SDTCronograma.gxTpr_Hmhsextcumplio), 1, 0));
      }

      public void Validv_Hmidc( )
      {
         /*  Sending validation outputs */
         AssignAttri("", false, "AV85par", AV85par);
         AssignAttri("", false, "GXV9", StringUtil.Str( (decimal)(AV32SDTCronograma.gxTpr_Hmhsextcumplio), 1, 0));
      }

      protected void E260U2( )
      {
         /* 'Copiar' Routine */
         returnInSub = false;
         // The row's four marks are kept in the ...Ant fields, which 'PEGAR' writes to another row.
         AV77MarHIng1Ant = AV20MarHIng1;
         AssignAttri("", false, "AV77MarHIng1Ant", StringUtil.LTrimStr( AV77MarHIng1Ant, 5, 2));
         AV79MarHSal1Ant = AV22MarHSal1;
         AssignAttri("", false, "AV79MarHSal1Ant", StringUtil.LTrimStr( AV79MarHSal1Ant, 5, 2));
         AV78MarHIng2Ant = AV21MarHIng2;
         AssignAttri("", false, "AV78MarHIng2Ant", StringUtil.LTrimStr( AV78MarHIng2Ant, 5, 2));
         AV80MarHSal2Ant = AV23MarHSal2;
         AssignAttri("", false, "AV80MarHSal2Ant", StringUtil.LTrimStr( AV80MarHSal2Ant, 5, 2));
      }

      private bool wbLoad ;
      private int idxLst ;
   }

}
