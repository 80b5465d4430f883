using System;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public partial class crogrupo : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// The page layout, once per request: the first call (before the first grid row, or at the
      /// end when there is none) writes everything up to the grid's titles; the call after the
      /// last row (wbEnd 39) closes the grid and writes the buttons.
      /// </summary>
      protected void WB0N0( )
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
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "row", "left", "top", "", "", "div");
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "col-xs-12", "left", "top", "", "", "div");
            wb_table1_6_0N2( true) ;
         }
         else
         {
            wb_table1_6_0N2( false) ;
         }
      }

      protected void wb_table1_6_0N2e( bool wbgen )
      {
         if ( wbgen )
         {
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
         }
         wbLoad = true;
      }

      protected void wb_table1_6_0N2( bool wbgen )
      {
         if ( wbgen )
         {
            /* Table start */
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTable3_Internalname, tblTable3_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_div_start( context, divTable6_Internalname, 1, 0, "px", 0, "px", "Table", "left", "top", "", "", "div");
            /* Div Control */
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "row", "left", "top", "", "", "div");
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "col-xs-12", "left", "top", "", "", "div");
            GxWebStd.gx_group_start( context, grpGroup1_Internalname, "Filtro", 1, 0, "px", 0, "px", "GroupDefault", "", "HLP_CroGrupo.htm");
            GxWebStd.gx_div_start( context, divGroup1table_Internalname, 1, 0, "px", 0, "px", "Table", "left", "top", "", "", "div");
            /* Div Control */
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "row", "left", "top", "", "", "div");
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "col-xs-6 col-sm-3", "left", "top", "", "", "div");
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", " gx-attribute", "left", "top", "", "", "div");
            GxWebStd.gx_label_element( context, edtavFecdesde_Internalname, "Desde", "col-sm-3 AttributeLabel", 1, true, "");
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 16,'',false,'',0)\"";
            context.WriteHtmlText( "<div id=\""+edtavFecdesde_Internalname+"_dp_container\" class=\"dp_container\" style=\"white-space:nowrap;display:inline;\">") ;
            GxWebStd.gx_single_line_edit( context, edtavFecdesde_Internalname, context.localUtil.Format(AV45FecDesde, "99/99/99"), context.localUtil.Format( AV45FecDesde, "99/99/99"), TempTags+" onchange=\""+"gx.date.valid_date(this, 8,'DMY',0,24,'spa',false,0);"+";gx.evt.onchange(this, event)\" "+" onblur=\""+"gx.date.valid_date(this, 8,'DMY',0,24,'spa',false,0);"+";gx.evt.onblur(this,16);\"", "'"+""+"',false,'"+""+"'", "", "", "", "", edtavFecdesde_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtavFecdesde_Enabled, 0, "text", "", 8, "chr", 1, "row", 8, 0, 0, 0, 1, -1, 0, true, "", "right", false, "", "HLP_CroGrupo.htm");
            GxWebStd.gx_bitmap( context, edtavFecdesde_Internalname+"_dp_trigger", context.GetImagePath( "61b9b5d3-dff6-4d59-9b00-da61bc2cbe93", "", context.GetTheme( )), "", "", "", "", ((1==0)||(edtavFecdesde_Enabled==0) ? 0 : 1), 0, "Date selector", "Date selector", 0, 1, 0, "", 0, "", 0, 0, 0, "", "", "cursor: pointer;", "", "", "", "", "", "", "", "", 1, false, false, "", "HLP_CroGrupo.htm");
            context.WriteHtmlTextNl( "</div>") ;
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "col-xs-6 col-sm-3", "left", "top", "", "", "div");
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", " gx-attribute", "left", "top", "", "", "div");
            GxWebStd.gx_label_element( context, edtavFechasta_Internalname, "Hasta", "col-sm-3 AttributeLabel", 1, true, "");
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 20,'',false,'',0)\"";
            context.WriteHtmlText( "<div id=\""+edtavFechasta_Internalname+"_dp_container\" class=\"dp_container\" style=\"white-space:nowrap;display:inline;\">") ;
            GxWebStd.gx_single_line_edit( context, edtavFechasta_Internalname, context.localUtil.Format(AV46FecHasta, "99/99/99"), context.localUtil.Format( AV46FecHasta, "99/99/99"), TempTags+" onchange=\""+"gx.date.valid_date(this, 8,'DMY',0,24,'spa',false,0);"+";gx.evt.onchange(this, event)\" "+" onblur=\""+"gx.date.valid_date(this, 8,'DMY',0,24,'spa',false,0);"+";gx.evt.onblur(this,20);\"", "'"+""+"',false,'"+""+"'", "", "", "", "", edtavFechasta_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtavFechasta_Enabled, 0, "text", "", 8, "chr", 1, "row", 8, 0, 0, 0, 1, -1, 0, true, "", "right", false, "", "HLP_CroGrupo.htm");
            GxWebStd.gx_bitmap( context, edtavFechasta_Internalname+"_dp_trigger", context.GetImagePath( "61b9b5d3-dff6-4d59-9b00-da61bc2cbe93", "", context.GetTheme( )), "", "", "", "", ((1==0)||(edtavFechasta_Enabled==0) ? 0 : 1), 0, "Date selector", "Date selector", 0, 1, 0, "", 0, "", 0, 0, 0, "", "", "cursor: pointer;", "", "", "", "", "", "", "", "", 1, false, false, "", "HLP_CroGrupo.htm");
            context.WriteHtmlTextNl( "</div>") ;
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            /* Div Control */
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "row", "left", "top", "", "", "div");
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "col-xs-6 col-sm-3", "left", "top", "", "", "div");
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", " gx-attribute", "left", "top", "", "", "div");
            GxWebStd.gx_label_element( context, edtavGhid_Internalname, "Turno", "col-sm-3 AttributeLabel", 1, true, "");
            /* Single line edit */
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 25,'',false,'',0)\"";
            GxWebStd.gx_single_line_edit( context, edtavGhid_Internalname, StringUtil.RTrim( AV49GHId), StringUtil.RTrim( context.localUtil.Format( AV49GHId, "@!")), TempTags+" onchange=\""+"gx.evt.set_upper(this);"+";gx.evt.onchange(this, event)\" "+" onblur=\""+"gx.evt.set_upper(this);"+";gx.evt.onblur(this,25);\"", "'"+""+"',false,'"+""+"'", "", "", "", "", edtavGhid_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtavGhid_Enabled, 0, "text", "", 10, "chr", 1, "row", 10, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_CroGrupo.htm");
            /* Static images/pictures */
            ClassString = "Image";
            StyleString = "";
            sImgUrl = "";
            GxWebStd.gx_bitmap( context, imgImgbuscaturno_Internalname, sImgUrl, "", "", "", context.GetTheme( ), imgImgbuscaturno_Visible, 1, "", "Buscar turno", 0, 1, 0, "", 0, "", 0, 0, 5, imgImgbuscaturno_Jsonclick, "'"+""+"'"+",false,"+"'"+"E\\'BUSCATURNO\\'."+"'", StyleString, ClassString, "", "", "", "", " "+"data-gx-image"+" "+TempTags, "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_CroGrupo.htm");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "col-xs-6 col-sm-6", "left", "top", "", "", "div");
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", " gx-attribute", "left", "top", "", "", "div");
            GxWebStd.gx_label_element( context, edtavGhdesc_Internalname, "GHDesc", "col-sm-3 AttributeLabel", 0, true, "");
            /* Single line edit */
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 29,'',false,'',0)\"";
            GxWebStd.gx_single_line_edit( context, edtavGhdesc_Internalname, StringUtil.RTrim( AV47GHDesc), StringUtil.RTrim( context.localUtil.Format( AV47GHDesc, "")), TempTags+" onchange=\""+""+";gx.evt.onchange(this, event)\" "+" onblur=\""+""+";gx.evt.onblur(this,29);\"", "'"+""+"',false,'"+""+"'", "", "", "", "", edtavGhdesc_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtavGhdesc_Enabled, 0, "text", "", 30, "chr", 1, "row", 30, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_CroGrupo.htm");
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
            GxWebStd.gx_div_start( context, divTable1_Internalname, 1, 0, "px", 0, "px", "FlexButtons", "left", "top", " data-gx-flex ", "", "div");
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 34,'',false,'',0)\"";
            ClassString = "Button";
            StyleString = "";
            GxWebStd.gx_button_ctrl( context, bttBtnhordiashab_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(39), 2, 0)+",null);", "Ver turno", bttBtnhordiashab_Jsonclick, 5, "Ver turno", "", StyleString, ClassString, bttBtnhordiashab_Visible, 1, "standard", "'"+""+"',false,"+"'"+"E\\'HORDIASHAB\\'."+"'", TempTags, "", context.GetButtonType( ), "HLP_CroGrupo.htm");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            /* Div Control */
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "row", "left", "top", "", "", "div");
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "col-xs-12", "left", "top", "", "", "div");
            GrdcronogramaContainer.SetWrapped(nGXWrapped);
            if ( GrdcronogramaContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<div id=\""+"GrdcronogramaContainerDivS\" data-gxgridid=\"39\">") ;
               sStyleString = "";
               GxWebStd.gx_table_start( context, subGrdcronograma_Internalname, subGrdcronograma_Internalname, "", "Grid", 0, "", "", 1, 2, sStyleString, "", "", 0);
               /* Subfile titles */
               context.WriteHtmlText( "<tr") ;
               context.WriteHtmlTextNl( ">") ;
               if ( subGrdcronograma_Backcolorstyle == 0 )
               {
                  subGrdcronograma_Titlebackstyle = 0;
                  if ( StringUtil.Len( subGrdcronograma_Class) > 0 )
                  {
                     subGrdcronograma_Linesclass = subGrdcronograma_Class+"Title";
                  }
               }
               else
               {
                  subGrdcronograma_Titlebackstyle = 1;
                  if ( subGrdcronograma_Backcolorstyle == 1 )
                  {
                     subGrdcronograma_Titlebackcolor = subGrdcronograma_Allbackcolor;
                     if ( StringUtil.Len( subGrdcronograma_Class) > 0 )
                     {
                        subGrdcronograma_Linesclass = subGrdcronograma_Class+"UniformTitle";
                     }
                  }
                  else
                  {
                     if ( StringUtil.Len( subGrdcronograma_Class) > 0 )
                     {
                        subGrdcronograma_Linesclass = subGrdcronograma_Class+"Title";
                     }
                  }
               }
               wb_title0N2( "left", "Attribute", 1, "Fecha") ;
               wb_title0N2( "left", "Attribute", 1, "Día") ;
               wb_title0N2( "right", "Attribute", 1, "Horario") ;
               wb_title0N2( "left", "Attribute", 1, "") ;
               wb_title0N2( "right", "Attribute", 0, "Ent 1") ;
               wb_title0N2( "right", "Attribute", 1, "Ent 1") ;
               wb_title0N2( "right", "Attribute", 0, "Sal 1") ;
               wb_title0N2( "right", "Attribute", 1, "Sal 1") ;
               wb_title0N2( "right", "Attribute", 0, "Ent 2") ;
               wb_title0N2( "right", "Attribute", edtavCrohing2str_Visible, "Ent 2") ;
               wb_title0N2( "right", "Attribute", 0, "Sal 2") ;
               wb_title0N2( "right", "Attribute", edtavCrohsal2str_Visible, "Sal 2") ;
               wb_title0N2( "right", "Attribute", 0, "H.E.") ;
               wb_title0N2( "right", "Attribute", 1, "H.E.") ;
               wb_title0N2( "left", "Attribute", edtavCroccid_Visible, "Centro costos") ;
               wb_title0N2( "left", "Attribute", edtavCroccdesc_Visible, "") ;
               wb_title0N2( "", "Image", edtavBtnmodificar_Visible, "") ;
               wb_title0N2( "", "Image", edtavBtncopiar_Visible, "") ;
               wb_title0N2( "", "Image", edtavBtnpegar_Visible, "") ;
               wb_title0N2( "", "Image", edtavBtncopiarav_Visible, "") ;
               wb_title0N2( "", "Image", edtavBtnagregarjornada_Visible, "") ;
               wb_title0N2( "", "Image", edtavBtneliminarjornada_Visible, "") ;
               wb_title0N2( "right", "Attribute", 0, "Fecha") ;
               wb_title0N2( "right", "Attribute", 0, "Jornada") ;
               wb_title0N2( "left", "Attribute", 0, "Turno") ;
               context.WriteHtmlTextNl( "</tr>") ;
               GrdcronogramaContainer.AddObjectProperty("GridName", "Grdcronograma");
            }
            else
            {
               GrdcronogramaContainer.AddObjectProperty("GridName", "Grdcronograma");
               GrdcronogramaContainer.AddObjectProperty("Header", subGrdcronograma_Header);
               GrdcronogramaContainer.AddObjectProperty("Class", "Grid");
               GrdcronogramaContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
               GrdcronogramaContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
               GrdcronogramaContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdcronograma_Backcolorstyle), 1, 0, ".", "")));
               GrdcronogramaContainer.AddObjectProperty("Sortable", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdcronograma_Sortable), 1, 0, ".", "")));
               GrdcronogramaContainer.AddObjectProperty("CmpContext", "");
               GrdcronogramaContainer.AddObjectProperty("InMasterPage", "false");
               GrdcronogramaContainer.AddObjectProperty("Allowselection", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdcronograma_Allowselection), 1, 0, ".", "")));
               GrdcronogramaContainer.AddObjectProperty("Allowcollapsing", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdcronograma_Allowcollapsing), 1, 0, ".", "")));
               GrdcronogramaContainer.AddObjectProperty("Collapsed", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdcronograma_Collapsed), 1, 0, ".", "")));
            }
         }
         if ( wbEnd == 39 )
         {
            wbEnd = 0;
            nRC_GXsfl_39 = (int)(nGXsfl_39_idx-1);
            if ( GrdcronogramaContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "</table>") ;
               context.WriteHtmlText( "</div>") ;
            }
            else
            {
               GrdcronogramaContainer.AddObjectProperty("GRDCRONOGRAMA_nEOF", GRDCRONOGRAMA_nEOF);
               GrdcronogramaContainer.AddObjectProperty("GRDCRONOGRAMA_nFirstRecordOnPage", GRDCRONOGRAMA_nFirstRecordOnPage);
               sStyleString = "";
               context.WriteHtmlText( "<div id=\""+"GrdcronogramaContainerDiv"+"\" "+sStyleString+"></div>") ;
               context.httpAjaxContext.ajax_rsp_assign_grid("_Grdcronograma", GrdcronogramaContainer);
               if ( ! context.isAjaxRequest( ) && ! context.isSpaRequest( ) )
               {
                  GxWebStd.gx_hidden_field( context, "GrdcronogramaContainerData", GrdcronogramaContainer.ToJavascriptSource());
               }
               if ( context.isAjaxRequest( ) || context.isSpaRequest( ) )
               {
                  GxWebStd.gx_hidden_field( context, "GrdcronogramaContainerDataV", GrdcronogramaContainer.GridValuesHidden());
               }
               else
               {
                  context.WriteHtmlText( "<input type=\"hidden\" name=\"GrdcronogramaContainerDataV\" value='"+GrdcronogramaContainer.GridValuesHidden()+"'/>") ;
               }
            }
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            /* Div Control */
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "row", "left", "top", "", "", "div");
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "col-xs-12", "left", "top", "", "", "div");
            GxWebStd.gx_div_start( context, divTable7_Internalname, 1, 0, "px", 0, "px", "FlexButtons", "left", "top", " data-gx-flex ", "", "div");
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 68,'',false,'',0)\"";
            ClassString = "Button";
            StyleString = "";
            GxWebStd.gx_button_ctrl( context, bttButton1_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(39), 2, 0)+",null);", "Confirmar", bttButton1_Jsonclick, 5, "Confirmar", "", StyleString, ClassString, 1, 1, "standard", "'"+""+"',false,"+"'"+"EENTER."+"'", TempTags, "", context.GetButtonType( ), "HLP_CroGrupo.htm");
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 70,'',false,'',0)\"";
            ClassString = "Button";
            StyleString = "";
            GxWebStd.gx_button_ctrl( context, bttButton3_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(39), 2, 0)+",null);", "Ayuda", bttButton3_Jsonclick, 5, "Ayuda", "", StyleString, ClassString, 1, 1, "standard", "'"+""+"',false,"+"'"+"E\\'AYUDA\\'."+"'", TempTags, "", context.GetButtonType( ), "HLP_CroGrupo.htm");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table1_6_0N2e( true) ;
         }
         else
         {
            wb_table1_6_0N2e( false) ;
         }
      }

      /// <summary>
      /// One title cell of the grid; a hidden column keeps its cell, not shown.
      /// </summary>
      protected void wb_title0N2( string align ,
                                  string titleClass ,
                                  int visible ,
                                  string title )
      {
         context.WriteHtmlText( "<th align=\""+align+"\"  nowrap=\"nowrap\"  class=\""+titleClass+"\" "+" style=\""+((visible==0) ? "display:none;" : "")+"\" >") ;
         context.SendWebValue( title) ;
         context.WriteHtmlTextNl( "</th>") ;
      }

   }

}
