/*
 * Writes the HTML for the page's outer layout table: a title group, a filter group holding a date
 * field and a weekday field, the marks grid, and the Ayuda and Volver buttons. Every piece goes
 * through context and GxWebStd calls, so markup appears in exactly the order of the statements.
 * The grid takes one of two paths, chosen by GrdmarcasContainer.GetWrapped(): wrapped mode writes
 * a static th header row, and the other mode describes each column as properties on the container
 * for the client. The closing half runs only when the shared wbEnd field equals the grid id 32 and
 * then calls wb_table1_6_542e with true; otherwise it calls it with false.
 */
using System;
using System.Web.UI;
using System.Web;
using System.Web.SessionState;
using System.Drawing;
using System.Drawing.Imaging;
using System.Data.SqlTypes;
using System.ServiceProcess;
using System.Drawing.Printing;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Drawing;
using GeneXus.XML;
using GeneXus.Procedure;
using GeneXus.Utils;
using System.Web.Services;
using GeneXus.Programs;
using GeneXus.Http;
namespace GeneXus.Programs
{
	public partial class marcasdiasup : GXDataArea , System.Web.SessionState.IRequiresSessionState
	{
      /// <summary>
      /// wbgen and wbEnd work independently. wbgen controls the opening markup and the grid setup,
      /// and wbEnd controls the closing markup. A call with wbgen false still closes the table if
      /// wbEnd is 32. A call with wbgen true that finds wbEnd not equal to 32 leaves the table open
      /// and passes false to wb_table1_6_542e.
      /// </summary>
      protected void wb_table1_6_542( bool wbgen )
      {
         // Everything from the outer table start through the grid header or column setup is
         // written only when wbgen is true.
         if ( wbgen )
         {
            /* Table start */
            sStyleString = "";
            // sStyleString is cleared just before this call so a style left by earlier output is
            // not applied here. The outer table opens here, and its single row and cell stay open
            // until the closing half writes </td>, </tr> and </table>.
            GxWebStd.gx_table_start( context, tblTable6_Internalname, tblTable6_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            // divTable7 wraps the whole content of the outer cell. It is the last div closed
            // before </td> at the end of the closing half.
            GxWebStd.gx_div_start( context, divTable7_Internalname, 1, 0, "px", 0, "px", "Table", "left", "top", "", "", "div");
            /* Div Control */
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "row", "left", "top", "", "", "div");
            // A column spanning all twelve units (col-xs-12) at every screen size holds the title
            // group.
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "col-xs-12", "left", "top", "", "", "div");
            // The title group is followed at once by divGroup2table, which is opened and closed
            // with nothing inside. The group therefore shows only its caption text and holds no
            // controls.
            GxWebStd.gx_group_start( context, grpGroup2_Internalname, "Marcas supervisadas por día", 1, 0, "px", 0, "px", "GrupoTitulo", "", "HLP_MarcasDiaSup.htm");
            GxWebStd.gx_div_start( context, divGroup2table_Internalname, 1, 0, "px", 0, "px", "Table", "left", "top", "", "", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            // The group is closed with a literal </fieldset> rather than a helper call, so this
            // tag must stay paired with the gx_group_start above.
            context.WriteHtmlText( "</fieldset>") ;
            // These two div ends close, in reverse order of opening, the col-xs-12 column and then
            // its row.
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            /* Div Control */
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "row", "left", "top", "", "", "div");
            // The filter column spans ten of twelve units on extra-small screens and all twelve
            // from small screens up. Its content is aligned to the middle vertically.
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "col-xs-10 col-sm-12", "left", "middle", "", "", "div");
            // The Filtro group stays open across the whole filter layout. It is closed by the
            // literal </fieldset> that follows the seven div ends unwinding divTable2 and its
            // nested rows.
            GxWebStd.gx_group_start( context, grpGroup1_Internalname, "Filtro", 1, 0, "px", 0, "px", "GroupDefault", "", "HLP_MarcasDiaSup.htm");
            GxWebStd.gx_div_start( context, divTable2_Internalname, 1, 0, "px", 0, "px", "Table", "left", "top", "", "", "div");
            /* Div Control */
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "row", "left", "top", "", "", "div");
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "col-xs-12", "left", "top", "", "", "div");
            GxWebStd.gx_div_start( context, divTable4_Internalname, 1, 0, "px", 0, "px", "Table", "left", "top", "", "", "div");
            /* Div Control */
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "row", "left", "top", "", "", "div");
            // The label column spans three units on extra-small screens and two from small up. The
            // three filter cells together fill 3+4+3 = 10 units on extra-small screens and 2+2+1 =
            // 5 units from small up.
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "col-xs-3 col-sm-2", "left", "top", "", "", "div");
            // This is the visible Fecha caption in its own column. lblTextblock11_Jsonclick is
            // passed through as the label's click argument.
            GxWebStd.gx_label_ctrl( context, lblTextblock11_Internalname, "Fecha", "", "", lblTextblock11_Jsonclick, "'',false,''", "", "LabelBlack", 0, "", 1, 1, 0, (short)(0), "HLP_MarcasDiaSup.htm");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "col-xs-4 col-sm-2", "left", "top", "", "", "div");
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", " gx-attribute", "left", "top", "", "", "div");
            // This second label is bound to edtavFecha_Internalname. It is separate from the
            // visible text block in the previous column.
            GxWebStd.gx_label_element( context, edtavFecha_Internalname, "Fecha", "col-sm-3 AttributeLabel", 0, true, "");
            // TempTags is rebuilt before each edit so the onfocus attribute carries this control's
            // own values and the current grid row index text from sGXsfl_32_idx. Without the
            // rebuild, the edit would reuse the previous control's handler text.
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 26,'',false,'"+sGXsfl_32_idx+"',0)\"";
            // The date edit and its trigger image sit inside an inline, no-wrap container whose id
            // is the edit's name plus _dp_container. The </div> written after the bitmap closes
            // it, which keeps the picker icon on the same line as the text box.
            context.WriteHtmlText( "<div id=\""+edtavFecha_Internalname+"_dp_container\" class=\"dp_container\" style=\"white-space:nowrap;display:inline;\">") ;
            // AV46Fecha is displayed with the 99/99/99 picture. Both onchange and onblur first run
            // gx.date.valid_date with DMY order and the spa language code, and only then call the
            // usual gx.evt handler. Editing is governed by edtavFecha_Enabled.
            GxWebStd.gx_single_line_edit( context, edtavFecha_Internalname, context.localUtil.Format(AV46Fecha, "99/99/99"), context.localUtil.Format( AV46Fecha, "99/99/99"), TempTags+" onchange=\""+"gx.date.valid_date(this, 8,'DMY',0,24,'spa',false,0);"+";gx.evt.onchange(this, event)\" "+" onblur=\""+"gx.date.valid_date(this, 8,'DMY',0,24,'spa',false,0);"+";gx.evt.onblur(this,26);\"", "'"+""+"',false,'"+""+"'", "", "", "", "", edtavFecha_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtavFecha_Enabled, 0, "text", "", 8, "chr", 1, "row", 8, 0, 0, 0, 1, -1, 0, true, "", "right", false, "", "HLP_MarcasDiaSup.htm");
            // The picker trigger image is made active only while the date field is enabled: an
            // edtavFecha_Enabled of 0 passes 0, and any other value passes 1.
            GxWebStd.gx_bitmap( context, edtavFecha_Internalname+"_dp_trigger", context.GetImagePath( "61b9b5d3-dff6-4d59-9b00-da61bc2cbe93", "", context.GetTheme( )), "", "", "", "", (edtavFecha_Enabled==0) ? 0 : 1, 0, "Date selector", "Date selector", 0, 1, 0, "", 0, "", 0, 0, 0, "", "", "cursor: pointer;", "", "", "", "", "", "",  "", "", 1, false, false, "", "HLP_MarcasDiaSup.htm");
            context.WriteHtmlTextNl( "</div>") ;
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "col-xs-3 col-sm-1", "left", "top", "", "", "div");
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", " gx-attribute", "left", "top", "", "", "div");
            // This label is bound to the weekday edit. Its caption is written as it stands, Mar
            // Dia Semana.
            GxWebStd.gx_label_element( context, edtavMardiasemana_Internalname, "Mar Dia Semana", "col-sm-3 AttributeLabel", 0, true, "");
            /* Single line edit */
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 29,'',false,'"+sGXsfl_32_idx+"',0)\"";
            // AV91MarDiaSemana is right-trimmed before display, so trailing blanks do not reach
            // the browser. Unlike the date field, its onchange and onblur carry no validation
            // script, only the gx.evt handlers. The edit is ten characters wide and is enabled by
            // edtavMardiasemana_Enabled.
            GxWebStd.gx_single_line_edit( context, edtavMardiasemana_Internalname, StringUtil.RTrim( AV91MarDiaSemana), StringUtil.RTrim( context.localUtil.Format( AV91MarDiaSemana, "")), TempTags+" onchange=\""+""+";gx.evt.onchange(this, event)\" "+" onblur=\""+""+";gx.evt.onblur(this,29);\"", "'"+""+"',false,'"+""+"'", "", "", "", "", edtavMardiasemana_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtavMardiasemana_Enabled, 0, "text", "", 10, "chr", 1, "row", 10, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_MarcasDiaSup.htm");
            // Seven div ends unwind, in order: the attribute wrapper, the weekday column, the
            // filter row, divTable4, the col-xs-12 column, the outer row and divTable2.
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            // This literal </fieldset> closes the Filtro group. It must come after the seven div
            // ends so those divs stay nested inside the group.
            context.WriteHtmlText( "</fieldset>") ;
            // This closes the filter column, using the same middle alignment it was opened with,
            // and the next end closes its row.
            GxWebStd.gx_div_end( context, "left", "middle", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            /* Div Control */
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "row", "left", "top", "", "", "div");
            // This full-width column holds the marks grid. The column and its row stay open
            // through the header part and are closed only in the wbEnd == 32 half, after the rows.
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "col-xs-12", "left", "middle", "", "", "div");
            // nGXWrapped is copied into the container first, and GetWrapped is then read back both
            // here and in the closing half. Both halves therefore pick the same rendering path.
            GrdmarcasContainer.SetWrapped(nGXWrapped);
            if ( GrdmarcasContainer.GetWrapped() == 1 )
            {
               // In wrapped mode the grid is server-rendered HTML inside a div. Its data-gxgridid
               // of 32 is the same grid id used by wbEnd, nRC_GXsfl_32 and sGXsfl_32_idx.
               context.WriteHtmlText( "<div id=\""+"GrdmarcasContainerDivS\" data-gxgridid=\"32\">") ;
               sStyleString = "";
               // subGrdmarcas_Internalname serves as both the id and the name of the grid table.
               // The arguments 1 and 2 match the Cellpadding and Cellspacing values the unwrapped
               // path sends.
               GxWebStd.gx_table_start( context, subGrdmarcas_Internalname, subGrdmarcas_Internalname, "", "Grid", 0, "", "", 1, 2, sStyleString, "", "", 0);
               /* Subfile titles */
               context.WriteHtmlText( "<tr") ;
               // The tr tag is written in two pieces with nothing in between, so the header row
               // carries no class or style attribute.
               context.WriteHtmlTextNl( ">") ;
               // Title styling is derived from subGrdmarcas_Backcolorstyle and stored in fields. A
               // value of 0 sets no title background and the suffix Title. A value of 1 sets the
               // uniform Allbackcolor and the suffix UniformTitle. Any other value sets a title
               // background with the suffix Title. For example, a Class of Grid with style 1
               // yields GridUniformTitle.
               if ( subGrdmarcas_Backcolorstyle == 0 )
               {
                  subGrdmarcas_Titlebackstyle = 0 ;
                  // Linesclass changes only when subGrdmarcas_Class is non-empty. With an empty
                  // class the field keeps its previous value in every branch.
                  if ( StringUtil.Len( subGrdmarcas_Class) > 0 )
                  {
                     subGrdmarcas_Linesclass = subGrdmarcas_Class+"Title";
                  }
               }
               else
               {
                  subGrdmarcas_Titlebackstyle = 1 ;
                  if ( subGrdmarcas_Backcolorstyle == 1 )
                  {
                     // Only style 1 copies Allbackcolor into Titlebackcolor; other non-zero styles
                     // leave Titlebackcolor unchanged.
                     subGrdmarcas_Titlebackcolor = subGrdmarcas_Allbackcolor ;
                     if ( StringUtil.Len( subGrdmarcas_Class) > 0 )
                     {
                        subGrdmarcas_Linesclass = subGrdmarcas_Class+"UniformTitle";
                     }
                  }
                  else
                  {
                     if ( StringUtil.Len( subGrdmarcas_Class) > 0 )
                     {
                        subGrdmarcas_Linesclass = subGrdmarcas_Class+"Title";
                     }
                  }
               }
               // There is one th per column, and the th cells must stay in exactly the order of
               // the column blocks on the unwrapped path. Many values come in pairs: a numeric
               // column hidden by a fixed display:none, followed by its text form, which is shown.
               // Fun Id (AV51FunId) and Func. (AV54FunIdStr) are the first such pair.
               context.WriteHtmlText( "<th align=\"right\"  nowrap=\"nowrap\"  class=\""+"Attribute"+"\" "+" style=\""+"display:none;"+"\" >") ;
               context.SendWebValue( "Fun Id") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"left\"  nowrap=\"nowrap\"  class=\""+"Attribute"+"\" "+" style=\""+""+"\" >") ;
               context.SendWebValue( "Func.") ;
               context.WriteHtmlTextNl( "</th>") ;
               // Only this header and the Conceptos header use the AttributeNowrap class; the
               // other headers use Attribute or Image.
               context.WriteHtmlText( "<th align=\"left\"  nowrap=\"nowrap\"  class=\""+"AttributeNowrap"+"\" "+" style=\""+""+"\" >") ;
               context.SendWebValue( "Apellidos y nombres") ;
               context.WriteHtmlTextNl( "</th>") ;
               // Mar E1 appears twice. The hidden one matches AV95MarHIng1, and the shown one
               // matches AV99MarHIng1Str. The same hidden-then-shown pattern repeats for S1, E2
               // and S2, and later for the Ent, Sal and H.E. schedule columns.
               context.WriteHtmlText( "<th align=\"right\"  nowrap=\"nowrap\"  class=\""+"Attribute"+"\" "+" style=\""+"display:none;"+"\" >") ;
               context.SendWebValue( "Mar E1") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"right\"  nowrap=\"nowrap\"  class=\""+"Attribute"+"\" "+" style=\""+""+"\" >") ;
               context.SendWebValue( "Mar E1") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"right\"  nowrap=\"nowrap\"  class=\""+"Attribute"+"\" "+" style=\""+"display:none;"+"\" >") ;
               context.SendWebValue( "Mar S1") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"right\"  nowrap=\"nowrap\"  class=\""+"Attribute"+"\" "+" style=\""+""+"\" >") ;
               context.SendWebValue( "Mar S1") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"right\"  nowrap=\"nowrap\"  class=\""+"Attribute"+"\" "+" style=\""+"display:none;"+"\" >") ;
               context.SendWebValue( "Mar E2") ;
               context.WriteHtmlTextNl( "</th>") ;
               // From the E2 pair on, the shown header follows a runtime flag. An
               // edtavMarhing2str_Visible of 0 writes display:none and any other value writes an
               // empty style, matching the Visible property sent for the same column on the
               // unwrapped path.
               context.WriteHtmlText( "<th align=\"right\"  nowrap=\"nowrap\"  class=\""+"Attribute"+"\" "+" style=\""+((edtavMarhing2str_Visible==0) ? "display:none;" : "")+"\" >") ;
               context.SendWebValue( "Mar E2") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"right\"  nowrap=\"nowrap\"  class=\""+"Attribute"+"\" "+" style=\""+"display:none;"+"\" >") ;
               context.SendWebValue( "Mar S2") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"right\"  nowrap=\"nowrap\"  class=\""+"Attribute"+"\" "+" style=\""+((edtavMarhsal2str_Visible==0) ? "display:none;" : "")+"\" >") ;
               context.SendWebValue( "Mar S2") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"left\"  nowrap=\"nowrap\"  class=\""+"Attribute"+"\" "+" style=\""+""+"\" >") ;
               // Observaciones heads the AV118MarObs2 column, which always has a visible header.
               context.SendWebValue( "Observaciones") ;
               context.WriteHtmlTextNl( "</th>") ;
               // The four imported-time headers are fixed to display:none and have no Visible
               // flag, unlike the E2 and S2 text columns.
               context.WriteHtmlText( "<th align=\"right\"  nowrap=\"nowrap\"  class=\""+"Attribute"+"\" "+" style=\""+"display:none;"+"\" >") ;
               context.SendWebValue( "Mar HIng1 Importado") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"right\"  nowrap=\"nowrap\"  class=\""+"Attribute"+"\" "+" style=\""+"display:none;"+"\" >") ;
               context.SendWebValue( "Mar HIng2 Importado") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"right\"  nowrap=\"nowrap\"  class=\""+"Attribute"+"\" "+" style=\""+"display:none;"+"\" >") ;
               context.SendWebValue( "Mar HSal1 Importado") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"right\"  nowrap=\"nowrap\"  class=\""+"Attribute"+"\" "+" style=\""+"display:none;"+"\" >") ;
               context.SendWebValue( "Mar HSal2 Importado") ;
               context.WriteHtmlTextNl( "</th>") ;
               // The three image columns for btnModificarMarcas, btnCopiar and btnPegar have empty
               // titles and the Image class. Each hides through its own flag; for example, an
               // edtavBtncopiar_Visible of 0 hides the copy column header.
               context.WriteHtmlText( "<th align=\"\"  nowrap=\"nowrap\"  class=\""+"Image"+"\" "+" style=\""+((edtavBtnmodificarmarcas_Visible==0) ? "display:none;" : "")+"\" >") ;
               context.SendWebValue( "") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"\"  nowrap=\"nowrap\"  class=\""+"Image"+"\" "+" style=\""+((edtavBtncopiar_Visible==0) ? "display:none;" : "")+"\" >") ;
               context.SendWebValue( "") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"\"  nowrap=\"nowrap\"  class=\""+"Image"+"\" "+" style=\""+((edtavBtnpegar_Visible==0) ? "display:none;" : "")+"\" >") ;
               context.SendWebValue( "") ;
               context.WriteHtmlTextNl( "</th>") ;
               // Horario heads the AV85HMId column, and the next header, which has an empty title,
               // sits over AV72HMDesc.
               context.WriteHtmlText( "<th align=\"right\"  nowrap=\"nowrap\"  class=\""+"Attribute"+"\" "+" style=\""+""+"\" >") ;
               context.SendWebValue( "Horario") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"left\"  nowrap=\"nowrap\"  class=\""+"Attribute"+"\" "+" style=\""+""+"\" >") ;
               context.SendWebValue( "") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"right\"  nowrap=\"nowrap\"  class=\""+"Attribute"+"\" "+" style=\""+"display:none;"+"\" >") ;
               context.SendWebValue( "Ent 1") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"right\"  nowrap=\"nowrap\"  class=\""+"Attribute"+"\" "+" style=\""+""+"\" >") ;
               context.SendWebValue( "Ent 1") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"right\"  nowrap=\"nowrap\"  class=\""+"Attribute"+"\" "+" style=\""+"display:none;"+"\" >") ;
               context.SendWebValue( "Sal 1") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"right\"  nowrap=\"nowrap\"  class=\""+"Attribute"+"\" "+" style=\""+""+"\" >") ;
               context.SendWebValue( "Sal 1") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"right\"  nowrap=\"nowrap\"  class=\""+"Attribute"+"\" "+" style=\""+"display:none;"+"\" >") ;
               context.SendWebValue( "Ent 2") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"right\"  nowrap=\"nowrap\"  class=\""+"Attribute"+"\" "+" style=\""+((edtavHmhing2str_Visible==0) ? "display:none;" : "")+"\" >") ;
               context.SendWebValue( "Ent 2") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"right\"  nowrap=\"nowrap\"  class=\""+"Attribute"+"\" "+" style=\""+"display:none;"+"\" >") ;
               context.SendWebValue( "Sal 2") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"right\"  nowrap=\"nowrap\"  class=\""+"Attribute"+"\" "+" style=\""+((edtavHmhsal2str_Visible==0) ? "display:none;" : "")+"\" >") ;
               context.SendWebValue( "Sal 2") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"right\"  nowrap=\"nowrap\"  class=\""+"Attribute"+"\" "+" style=\""+"display:none;"+"\" >") ;
               context.SendWebValue( "H.E.") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"right\"  nowrap=\"nowrap\"  class=\""+"Attribute"+"\" "+" style=\""+""+"\" >") ;
               context.SendWebValue( "H.E.") ;
               context.WriteHtmlTextNl( "</th>") ;
               // Obs. Crono. is the only header with a fixed width instead of nowrap.
               // LTrimStr(100, 4, 0) renders 100, so the cell gets width=100px.
               context.WriteHtmlText( "<th align=\"left\"  width="+StringUtil.LTrimStr( 100, 4, 0)+"px class=\""+"Attribute"+"\" "+" style=\""+""+"\" >") ;
               context.SendWebValue( "Obs. Crono.") ;
               context.WriteHtmlTextNl( "</th>") ;
               // The Centro costos header and the three image headers after it hide through their
               // own Visible flags, as the E2 and S2 text headers do.
               context.WriteHtmlText( "<th align=\"left\"  nowrap=\"nowrap\"  class=\""+"Attribute"+"\" "+" style=\""+((edtavCroccid_Visible==0) ? "display:none;" : "")+"\" >") ;
               context.SendWebValue( "Centro costos") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"\"  nowrap=\"nowrap\"  class=\""+"Image"+"\" "+" style=\""+((edtavBtnmodificarcrono_Visible==0) ? "display:none;" : "")+"\" >") ;
               context.SendWebValue( "") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"\"  nowrap=\"nowrap\"  class=\""+"Image"+"\" "+" style=\""+((edtavBtnagregarjornada_Visible==0) ? "display:none;" : "")+"\" >") ;
               context.SendWebValue( "") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"\"  nowrap=\"nowrap\"  class=\""+"Image"+"\" "+" style=\""+((edtavBtnelijornada_Visible==0) ? "display:none;" : "")+"\" >") ;
               context.SendWebValue( "") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"left\"  nowrap=\"nowrap\"  class=\""+"Attribute"+"\" "+" style=\""+""+"\" >") ;
               context.SendWebValue( "Marcas") ;
               context.WriteHtmlTextNl( "</th>") ;
               // Orden, for AV55FunOrdPMov, is the only numeric column whose header and data both
               // depend on a Visible flag, edtavFunordpmov_Visible.
               context.WriteHtmlText( "<th align=\"right\"  nowrap=\"nowrap\"  class=\""+"Attribute"+"\" "+" style=\""+((edtavFunordpmov_Visible==0) ? "display:none;" : "")+"\" >") ;
               context.SendWebValue( "Orden") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"left\"  nowrap=\"nowrap\"  class=\""+"AttributeNowrap"+"\" "+" style=\""+""+"\" >") ;
               context.SendWebValue( "Conceptos") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"left\"  nowrap=\"nowrap\"  class=\""+"Attribute"+"\" "+" style=\""+""+"\" >") ;
               context.SendWebValue( "Avisos y errores") ;
               context.WriteHtmlTextNl( "</th>") ;
               // Every header from Mar Nro Jornada to Cro Hs Extras C is fixed to display:none.
               // The C-suffixed schedule values are listed as Sal2, Sal1, Ing2, Ing1, which is the
               // reverse of the shown schedule columns.
               context.WriteHtmlText( "<th align=\"right\"  nowrap=\"nowrap\"  class=\""+"Attribute"+"\" "+" style=\""+"display:none;"+"\" >") ;
               context.SendWebValue( "Mar Nro Jornada") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"left\"  nowrap=\"nowrap\"  class=\""+"Attribute"+"\" "+" style=\""+"display:none;"+"\" >") ;
               context.SendWebValue( "GHId Fun") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"left\"  nowrap=\"nowrap\"  class=\""+"Attribute"+"\" "+" style=\""+"display:none;"+"\" >") ;
               context.SendWebValue( "GHDesc Fun") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"right\"  nowrap=\"nowrap\"  class=\""+"Attribute"+"\" "+" style=\""+"display:none;"+"\" >") ;
               context.SendWebValue( "HMId C") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"right\"  nowrap=\"nowrap\"  class=\""+"Attribute"+"\" "+" style=\""+"display:none;"+"\" >") ;
               context.SendWebValue( "HMHSal2 C") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"right\"  nowrap=\"nowrap\"  class=\""+"Attribute"+"\" "+" style=\""+"display:none;"+"\" >") ;
               context.SendWebValue( "HMHSal1 C") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"right\"  nowrap=\"nowrap\"  class=\""+"Attribute"+"\" "+" style=\""+"display:none;"+"\" >") ;
               context.SendWebValue( "HMHIng2 C") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"right\"  nowrap=\"nowrap\"  class=\""+"Attribute"+"\" "+" style=\""+"display:none;"+"\" >") ;
               context.SendWebValue( "HMHIng1 C") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"left\"  nowrap=\"nowrap\"  class=\""+"Attribute"+"\" "+" style=\""+"display:none;"+"\" >") ;
               context.SendWebValue( "Cro CCId C") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"right\"  nowrap=\"nowrap\"  class=\""+"Attribute"+"\" "+" style=\""+"display:none;"+"\" >") ;
               context.SendWebValue( "Cro Hs Extras C") ;
               context.WriteHtmlTextNl( "</th>") ;
               // The grid table stays open after this row. It is closed by </table> only in the
               // wbEnd == 32 half, so any rows must be written between the two halves.
               context.WriteHtmlTextNl( "</tr>") ;
               // Even in wrapped mode the container records GridName Grdmarcas, so the grid name
               // is set on both paths.
               GrdmarcasContainer.AddObjectProperty("GridName", "Grdmarcas");
            }
            else
            {
               // In unwrapped mode no table HTML is written here. The grid is described as
               // properties on GrdmarcasContainer, which the closing half serializes into hidden
               // fields and the ajax response.
               GrdmarcasContainer.AddObjectProperty("GridName", "Grdmarcas");
               GrdmarcasContainer.AddObjectProperty("Header", subGrdmarcas_Header);
               GrdmarcasContainer.AddObjectProperty("Class", "Grid");
               // Numbers are sent as trimmed text built by NToC from the value, a total length,
               // the number of decimals, '.' as the decimal separator and an empty fifth argument.
               // For example, 2 with length 4 and no decimals becomes 2 after LTrim.
               GrdmarcasContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
               GrdmarcasContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
               // Backcolorstyle and Sortable are each formatted with length 1 and no decimals.
               GrdmarcasContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdmarcas_Backcolorstyle), 1, 0, ".", "")));
               GrdmarcasContainer.AddObjectProperty("Sortable", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdmarcas_Sortable), 1, 0, ".", "")));
               GrdmarcasContainer.AddObjectProperty("CmpContext", "");
               GrdmarcasContainer.AddObjectProperty("InMasterPage", "false");
               // Every column block follows one pattern: get a fresh GXWebColumn from GetNew, add
               // its Value and state properties, then call AddColumnProperties. The order of these
               // blocks defines the column order and must match the wrapped header list above.
               GrdmarcasColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
               // AV51FunId is formatted with length 9 and no decimals; it backs the hidden Fun Id
               // header.
               GrdmarcasColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV51FunId), 9, 0, ".", "")));
               GrdmarcasColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavFunid_Enabled), 5, 0, ".", "")));
               GrdmarcasContainer.AddColumnProperties(GrdmarcasColumn);
               GrdmarcasColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
               // Text columns are right-trimmed and carry Backcolor and Forecolor (length 9)
               // besides Enabled, so each text column can have its own colours. Their hidden
               // numeric twins send only Value and Enabled.
               GrdmarcasColumn.AddObjectProperty("Value", StringUtil.RTrim( AV54FunIdStr));
               GrdmarcasColumn.AddObjectProperty("Backcolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavFunidstr_Backcolor), 9, 0, ".", "")));
               GrdmarcasColumn.AddObjectProperty("Forecolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavFunidstr_Forecolor), 9, 0, ".", "")));
               GrdmarcasColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavFunidstr_Enabled), 5, 0, ".", "")));
               GrdmarcasContainer.AddColumnProperties(GrdmarcasColumn);
               GrdmarcasColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
               GrdmarcasColumn.AddObjectProperty("Value", StringUtil.RTrim( AV48FunApeNom));
               GrdmarcasColumn.AddObjectProperty("Backcolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavFunapenom_Backcolor), 9, 0, ".", "")));
               GrdmarcasColumn.AddObjectProperty("Forecolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavFunapenom_Forecolor), 9, 0, ".", "")));
               GrdmarcasColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavFunapenom_Enabled), 5, 0, ".", "")));
               GrdmarcasContainer.AddColumnProperties(GrdmarcasColumn);
               GrdmarcasColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
               // Times such as AV95MarHIng1 use length 5 with two decimals and a dot, so 8.5 is
               // sent as 8.50.
               GrdmarcasColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( AV95MarHIng1, 5, 2, ".", "")));
               GrdmarcasColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavMarhing1_Enabled), 5, 0, ".", "")));
               GrdmarcasContainer.AddColumnProperties(GrdmarcasColumn);
               GrdmarcasColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
               GrdmarcasColumn.AddObjectProperty("Value", StringUtil.RTrim( AV99MarHIng1Str));
               GrdmarcasColumn.AddObjectProperty("Backcolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavMarhing1str_Backcolor), 9, 0, ".", "")));
               GrdmarcasColumn.AddObjectProperty("Forecolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavMarhing1str_Forecolor), 9, 0, ".", "")));
               GrdmarcasColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavMarhing1str_Enabled), 5, 0, ".", "")));
               GrdmarcasContainer.AddColumnProperties(GrdmarcasColumn);
               GrdmarcasColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
               GrdmarcasColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( AV105MarHSal1, 5, 2, ".", "")));
               GrdmarcasColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavMarhsal1_Enabled), 5, 0, ".", "")));
               GrdmarcasContainer.AddColumnProperties(GrdmarcasColumn);
               GrdmarcasColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
               GrdmarcasColumn.AddObjectProperty("Value", StringUtil.RTrim( AV109MarHSal1Str));
               GrdmarcasColumn.AddObjectProperty("Backcolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavMarhsal1str_Backcolor), 9, 0, ".", "")));
               GrdmarcasColumn.AddObjectProperty("Forecolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavMarhsal1str_Forecolor), 9, 0, ".", "")));
               GrdmarcasColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavMarhsal1str_Enabled), 5, 0, ".", "")));
               GrdmarcasContainer.AddColumnProperties(GrdmarcasColumn);
               GrdmarcasColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
               GrdmarcasColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( AV100MarHIng2, 5, 2, ".", "")));
               GrdmarcasColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavMarhing2_Enabled), 5, 0, ".", "")));
               GrdmarcasContainer.AddColumnProperties(GrdmarcasColumn);
               GrdmarcasColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
               GrdmarcasColumn.AddObjectProperty("Value", StringUtil.RTrim( AV104MarHIng2Str));
               GrdmarcasColumn.AddObjectProperty("Backcolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavMarhing2str_Backcolor), 9, 0, ".", "")));
               GrdmarcasColumn.AddObjectProperty("Forecolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavMarhing2str_Forecolor), 9, 0, ".", "")));
               GrdmarcasColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavMarhing2str_Enabled), 5, 0, ".", "")));
               // Columns add a Visible property only where the wrapped header tests a Visible
               // flag. These are E2, S2, Ent 2, Sal 2, Centro costos, Orden and the six image
               // columns.
               GrdmarcasColumn.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavMarhing2str_Visible), 5, 0, ".", "")));
               GrdmarcasContainer.AddColumnProperties(GrdmarcasColumn);
               GrdmarcasColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
               GrdmarcasColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( AV110MarHSal2, 5, 2, ".", "")));
               GrdmarcasColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavMarhsal2_Enabled), 5, 0, ".", "")));
               GrdmarcasContainer.AddColumnProperties(GrdmarcasColumn);
               GrdmarcasColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
               GrdmarcasColumn.AddObjectProperty("Value", StringUtil.RTrim( AV114MarHSal2Str));
               GrdmarcasColumn.AddObjectProperty("Backcolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavMarhsal2str_Backcolor), 9, 0, ".", "")));
               GrdmarcasColumn.AddObjectProperty("Forecolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavMarhsal2str_Forecolor), 9, 0, ".", "")));
               GrdmarcasColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavMarhsal2str_Enabled), 5, 0, ".", "")));
               GrdmarcasColumn.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavMarhsal2str_Visible), 5, 0, ".", "")));
               GrdmarcasContainer.AddColumnProperties(GrdmarcasColumn);
               GrdmarcasColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
               // AV118MarObs2 fills the Observaciones column and sends only Value and Enabled.
               GrdmarcasColumn.AddObjectProperty("Value", StringUtil.RTrim( AV118MarObs2));
               GrdmarcasColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavMarobs2_Enabled), 5, 0, ".", "")));
               GrdmarcasContainer.AddColumnProperties(GrdmarcasColumn);
               GrdmarcasColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
               // The four imported times use the same two-decimal format as the shown times. In
               // the wrapped header they are always hidden.
               GrdmarcasColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( AV98MarHIng1Importado, 5, 2, ".", "")));
               GrdmarcasColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavMarhing1importado_Enabled), 5, 0, ".", "")));
               GrdmarcasContainer.AddColumnProperties(GrdmarcasColumn);
               GrdmarcasColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
               GrdmarcasColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( AV103MarHIng2Importado, 5, 2, ".", "")));
               GrdmarcasColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavMarhing2importado_Enabled), 5, 0, ".", "")));
               GrdmarcasContainer.AddColumnProperties(GrdmarcasColumn);
               GrdmarcasColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
               GrdmarcasColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( AV108MarHSal1Importado, 5, 2, ".", "")));
               GrdmarcasColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavMarhsal1importado_Enabled), 5, 0, ".", "")));
               GrdmarcasContainer.AddColumnProperties(GrdmarcasColumn);
               GrdmarcasColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
               GrdmarcasColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( AV113MarHSal2Importado, 5, 2, ".", "")));
               GrdmarcasColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavMarhsal2importado_Enabled), 5, 0, ".", "")));
               GrdmarcasContainer.AddColumnProperties(GrdmarcasColumn);
               GrdmarcasColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
               // Image columns pass their value through context.convertURL and send only Visible,
               // with no Enabled or colour properties.
               GrdmarcasColumn.AddObjectProperty("Value", context.convertURL( AV31btnModificarMarcas));
               GrdmarcasColumn.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavBtnmodificarmarcas_Visible), 5, 0, ".", "")));
               GrdmarcasContainer.AddColumnProperties(GrdmarcasColumn);
               GrdmarcasColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
               GrdmarcasColumn.AddObjectProperty("Value", context.convertURL( AV28btnCopiar));
               GrdmarcasColumn.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavBtncopiar_Visible), 5, 0, ".", "")));
               GrdmarcasContainer.AddColumnProperties(GrdmarcasColumn);
               GrdmarcasColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
               GrdmarcasColumn.AddObjectProperty("Value", context.convertURL( AV32btnPegar));
               GrdmarcasColumn.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavBtnpegar_Visible), 5, 0, ".", "")));
               GrdmarcasContainer.AddColumnProperties(GrdmarcasColumn);
               GrdmarcasColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
               // AV85HMId, the Horario column, is formatted with length 4 and no decimals, so an
               // id of 12 is sent as 12.
               GrdmarcasColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV85HMId), 4, 0, ".", "")));
               GrdmarcasColumn.AddObjectProperty("Backcolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavHmid_Backcolor), 9, 0, ".", "")));
               GrdmarcasColumn.AddObjectProperty("Forecolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavHmid_Forecolor), 9, 0, ".", "")));
               GrdmarcasColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavHmid_Enabled), 5, 0, ".", "")));
               GrdmarcasContainer.AddColumnProperties(GrdmarcasColumn);
               GrdmarcasColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
               GrdmarcasColumn.AddObjectProperty("Value", StringUtil.RTrim( AV72HMDesc));
               GrdmarcasColumn.AddObjectProperty("Backcolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavHmdesc_Backcolor), 9, 0, ".", "")));
               GrdmarcasColumn.AddObjectProperty("Forecolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavHmdesc_Forecolor), 9, 0, ".", "")));
               GrdmarcasColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavHmdesc_Enabled), 5, 0, ".", "")));
               GrdmarcasContainer.AddColumnProperties(GrdmarcasColumn);
               GrdmarcasColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
               GrdmarcasColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( AV73HMHIng1, 5, 2, ".", "")));
               GrdmarcasColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavHmhing1_Enabled), 5, 0, ".", "")));
               GrdmarcasContainer.AddColumnProperties(GrdmarcasColumn);
               GrdmarcasColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
               GrdmarcasColumn.AddObjectProperty("Value", StringUtil.RTrim( AV75HMHIng1Str));
               GrdmarcasColumn.AddObjectProperty("Backcolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavHmhing1str_Backcolor), 9, 0, ".", "")));
               GrdmarcasColumn.AddObjectProperty("Forecolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavHmhing1str_Forecolor), 9, 0, ".", "")));
               GrdmarcasColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavHmhing1str_Enabled), 5, 0, ".", "")));
               GrdmarcasContainer.AddColumnProperties(GrdmarcasColumn);
               GrdmarcasColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
               GrdmarcasColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( AV79HMHSal1, 5, 2, ".", "")));
               GrdmarcasColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavHmhsal1_Enabled), 5, 0, ".", "")));
               GrdmarcasContainer.AddColumnProperties(GrdmarcasColumn);
               GrdmarcasColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
               GrdmarcasColumn.AddObjectProperty("Value", StringUtil.RTrim( AV81HMHSal1Str));
               GrdmarcasColumn.AddObjectProperty("Backcolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavHmhsal1str_Backcolor), 9, 0, ".", "")));
               GrdmarcasColumn.AddObjectProperty("Forecolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavHmhsal1str_Forecolor), 9, 0, ".", "")));
               GrdmarcasColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavHmhsal1str_Enabled), 5, 0, ".", "")));
               GrdmarcasContainer.AddColumnProperties(GrdmarcasColumn);
               GrdmarcasColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
               GrdmarcasColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( AV76HMHIng2, 5, 2, ".", "")));
               GrdmarcasColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavHmhing2_Enabled), 5, 0, ".", "")));
               GrdmarcasContainer.AddColumnProperties(GrdmarcasColumn);
               GrdmarcasColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
               GrdmarcasColumn.AddObjectProperty("Value", StringUtil.RTrim( AV78HMHIng2Str));
               GrdmarcasColumn.AddObjectProperty("Backcolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavHmhing2str_Backcolor), 9, 0, ".", "")));
               GrdmarcasColumn.AddObjectProperty("Forecolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavHmhing2str_Forecolor), 9, 0, ".", "")));
               GrdmarcasColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavHmhing2str_Enabled), 5, 0, ".", "")));
               GrdmarcasColumn.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavHmhing2str_Visible), 5, 0, ".", "")));
               GrdmarcasContainer.AddColumnProperties(GrdmarcasColumn);
               GrdmarcasColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
               GrdmarcasColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( AV82HMHSal2, 5, 2, ".", "")));
               GrdmarcasColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavHmhsal2_Enabled), 5, 0, ".", "")));
               GrdmarcasContainer.AddColumnProperties(GrdmarcasColumn);
               GrdmarcasColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
               GrdmarcasColumn.AddObjectProperty("Value", StringUtil.RTrim( AV84HMHSal2Str));
               GrdmarcasColumn.AddObjectProperty("Backcolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavHmhsal2str_Backcolor), 9, 0, ".", "")));
               GrdmarcasColumn.AddObjectProperty("Forecolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavHmhsal2str_Forecolor), 9, 0, ".", "")));
               GrdmarcasColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavHmhsal2str_Enabled), 5, 0, ".", "")));
               GrdmarcasColumn.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavHmhsal2str_Visible), 5, 0, ".", "")));
               GrdmarcasContainer.AddColumnProperties(GrdmarcasColumn);
               GrdmarcasColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
               // AV36CroHsExtras goes with the hidden H.E. header, and AV38CroHsExtrasStr goes
               // with the shown one.
               GrdmarcasColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( AV36CroHsExtras, 5, 2, ".", "")));
               GrdmarcasColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCrohsextras_Enabled), 5, 0, ".", "")));
               GrdmarcasContainer.AddColumnProperties(GrdmarcasColumn);
               GrdmarcasColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
               GrdmarcasColumn.AddObjectProperty("Value", StringUtil.RTrim( AV38CroHsExtrasStr));
               GrdmarcasColumn.AddObjectProperty("Backcolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCrohsextrasstr_Backcolor), 9, 0, ".", "")));
               GrdmarcasColumn.AddObjectProperty("Forecolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCrohsextrasstr_Forecolor), 9, 0, ".", "")));
               GrdmarcasColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCrohsextrasstr_Enabled), 5, 0, ".", "")));
               GrdmarcasContainer.AddColumnProperties(GrdmarcasColumn);
               GrdmarcasColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
               // AV39CroObservaciones fills the fixed-width Obs. Crono. column and sends only
               // Value and Enabled.
               GrdmarcasColumn.AddObjectProperty("Value", StringUtil.RTrim( AV39CroObservaciones));
               GrdmarcasColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCroobservaciones_Enabled), 5, 0, ".", "")));
               GrdmarcasContainer.AddColumnProperties(GrdmarcasColumn);
               GrdmarcasColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
               GrdmarcasColumn.AddObjectProperty("Value", StringUtil.RTrim( AV34CroCCId));
               GrdmarcasColumn.AddObjectProperty("Backcolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCroccid_Backcolor), 9, 0, ".", "")));
               GrdmarcasColumn.AddObjectProperty("Forecolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCroccid_Forecolor), 9, 0, ".", "")));
               GrdmarcasColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCroccid_Enabled), 5, 0, ".", "")));
               GrdmarcasColumn.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCroccid_Visible), 5, 0, ".", "")));
               GrdmarcasContainer.AddColumnProperties(GrdmarcasColumn);
               GrdmarcasColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
               GrdmarcasColumn.AddObjectProperty("Value", context.convertURL( AV30btnModificarCrono));
               GrdmarcasColumn.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavBtnmodificarcrono_Visible), 5, 0, ".", "")));
               GrdmarcasContainer.AddColumnProperties(GrdmarcasColumn);
               GrdmarcasColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
               // The AV27btnAgregarJornada and AV29btnEliJornada columns are the only ones with a
               // Tooltiptext property. The text is taken right-trimmed from
               // edtavBtnagregarjornada_Tooltiptext and edtavBtnelijornada_Tooltiptext.
               GrdmarcasColumn.AddObjectProperty("Value", context.convertURL( AV27btnAgregarJornada));
               GrdmarcasColumn.AddObjectProperty("Tooltiptext", StringUtil.RTrim( edtavBtnagregarjornada_Tooltiptext));
               GrdmarcasColumn.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavBtnagregarjornada_Visible), 5, 0, ".", "")));
               GrdmarcasContainer.AddColumnProperties(GrdmarcasColumn);
               GrdmarcasColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
               GrdmarcasColumn.AddObjectProperty("Value", context.convertURL( AV29btnEliJornada));
               GrdmarcasColumn.AddObjectProperty("Tooltiptext", StringUtil.RTrim( edtavBtnelijornada_Tooltiptext));
               GrdmarcasColumn.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavBtnelijornada_Visible), 5, 0, ".", "")));
               GrdmarcasContainer.AddColumnProperties(GrdmarcasColumn);
               GrdmarcasColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
               // AV119MMarcas fills the Marcas column, right-trimmed and with its own colours.
               GrdmarcasColumn.AddObjectProperty("Value", StringUtil.RTrim( AV119MMarcas));
               GrdmarcasColumn.AddObjectProperty("Backcolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavMmarcas_Backcolor), 9, 0, ".", "")));
               GrdmarcasColumn.AddObjectProperty("Forecolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavMmarcas_Forecolor), 9, 0, ".", "")));
               GrdmarcasColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavMmarcas_Enabled), 5, 0, ".", "")));
               GrdmarcasContainer.AddColumnProperties(GrdmarcasColumn);
               GrdmarcasColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
               // AV55FunOrdPMov is formatted with length 3 and no decimals, the Orden column.
               GrdmarcasColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV55FunOrdPMov), 3, 0, ".", "")));
               GrdmarcasColumn.AddObjectProperty("Backcolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavFunordpmov_Backcolor), 9, 0, ".", "")));
               GrdmarcasColumn.AddObjectProperty("Forecolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavFunordpmov_Forecolor), 9, 0, ".", "")));
               GrdmarcasColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavFunordpmov_Enabled), 5, 0, ".", "")));
               GrdmarcasColumn.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavFunordpmov_Visible), 5, 0, ".", "")));
               GrdmarcasContainer.AddColumnProperties(GrdmarcasColumn);
               GrdmarcasColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
               // AV89lstConceptos and AV90lstErroresAvisos are right-trimmed text columns with
               // their own colours, under Conceptos and Avisos y errores.
               GrdmarcasColumn.AddObjectProperty("Value", StringUtil.RTrim( AV89lstConceptos));
               GrdmarcasColumn.AddObjectProperty("Backcolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavLstconceptos_Backcolor), 9, 0, ".", "")));
               GrdmarcasColumn.AddObjectProperty("Forecolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavLstconceptos_Forecolor), 9, 0, ".", "")));
               GrdmarcasColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavLstconceptos_Enabled), 5, 0, ".", "")));
               GrdmarcasContainer.AddColumnProperties(GrdmarcasColumn);
               GrdmarcasColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
               GrdmarcasColumn.AddObjectProperty("Value", StringUtil.RTrim( AV90lstErroresAvisos));
               GrdmarcasColumn.AddObjectProperty("Backcolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavLsterroresavisos_Backcolor), 9, 0, ".", "")));
               GrdmarcasColumn.AddObjectProperty("Forecolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavLsterroresavisos_Forecolor), 9, 0, ".", "")));
               GrdmarcasColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavLsterroresavisos_Enabled), 5, 0, ".", "")));
               GrdmarcasContainer.AddColumnProperties(GrdmarcasColumn);
               GrdmarcasColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
               // AV115MarNroJornada is formatted with length 1, a single character.
               GrdmarcasColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV115MarNroJornada), 1, 0, ".", "")));
               GrdmarcasColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavMarnrojornada_Enabled), 5, 0, ".", "")));
               GrdmarcasContainer.AddColumnProperties(GrdmarcasColumn);
               GrdmarcasColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
               GrdmarcasColumn.AddObjectProperty("Value", StringUtil.RTrim( AV61GHIdFun));
               GrdmarcasColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavGhidfun_Enabled), 5, 0, ".", "")));
               GrdmarcasContainer.AddColumnProperties(GrdmarcasColumn);
               GrdmarcasColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
               GrdmarcasColumn.AddObjectProperty("Value", StringUtil.RTrim( AV57GHDescFun));
               GrdmarcasColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavGhdescfun_Enabled), 5, 0, ".", "")));
               GrdmarcasContainer.AddColumnProperties(GrdmarcasColumn);
               GrdmarcasColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
               // The C-suffixed values are sent in the same order as their hidden headers: HMIdC,
               // then Sal2, Sal1, Ing2 and Ing1, then CroCCIdC and CroHsExtrasC.
               GrdmarcasColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV86HMIdC), 4, 0, ".", "")));
               GrdmarcasColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavHmidc_Enabled), 5, 0, ".", "")));
               GrdmarcasContainer.AddColumnProperties(GrdmarcasColumn);
               GrdmarcasColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
               GrdmarcasColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( AV83HMHSal2C, 5, 2, ".", "")));
               GrdmarcasColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavHmhsal2c_Enabled), 5, 0, ".", "")));
               GrdmarcasContainer.AddColumnProperties(GrdmarcasColumn);
               GrdmarcasColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
               GrdmarcasColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( AV80HMHSal1C, 5, 2, ".", "")));
               GrdmarcasColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavHmhsal1c_Enabled), 5, 0, ".", "")));
               GrdmarcasContainer.AddColumnProperties(GrdmarcasColumn);
               GrdmarcasColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
               GrdmarcasColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( AV77HMHIng2C, 5, 2, ".", "")));
               GrdmarcasColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavHmhing2c_Enabled), 5, 0, ".", "")));
               GrdmarcasContainer.AddColumnProperties(GrdmarcasColumn);
               GrdmarcasColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
               GrdmarcasColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( AV74HMHIng1C, 5, 2, ".", "")));
               GrdmarcasColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavHmhing1c_Enabled), 5, 0, ".", "")));
               GrdmarcasContainer.AddColumnProperties(GrdmarcasColumn);
               GrdmarcasColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
               GrdmarcasColumn.AddObjectProperty("Value", StringUtil.RTrim( AV35CroCCIdC));
               GrdmarcasColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCroccidc_Enabled), 5, 0, ".", "")));
               GrdmarcasContainer.AddColumnProperties(GrdmarcasColumn);
               GrdmarcasColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
               GrdmarcasColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( AV37CroHsExtrasC, 5, 2, ".", "")));
               GrdmarcasColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCrohsextrasc_Enabled), 5, 0, ".", "")));
               GrdmarcasContainer.AddColumnProperties(GrdmarcasColumn);
               // After the columns come the grid-level selection, hover and collapse settings.
               // Colours use length 9, and the Allow and Collapsed flags use length 1.
               GrdmarcasContainer.AddObjectProperty("Selectedindex", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdmarcas_Selectedindex), 4, 0, ".", "")));
               GrdmarcasContainer.AddObjectProperty("Allowselection", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdmarcas_Allowselection), 1, 0, ".", "")));
               GrdmarcasContainer.AddObjectProperty("Selectioncolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdmarcas_Selectioncolor), 9, 0, ".", "")));
               GrdmarcasContainer.AddObjectProperty("Allowhover", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdmarcas_Allowhovering), 1, 0, ".", "")));
               GrdmarcasContainer.AddObjectProperty("Hovercolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdmarcas_Hoveringcolor), 9, 0, ".", "")));
               GrdmarcasContainer.AddObjectProperty("Allowcollapsing", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdmarcas_Allowcollapsing), 1, 0, ".", "")));
               GrdmarcasContainer.AddObjectProperty("Collapsed", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdmarcas_Collapsed), 1, 0, ".", "")));
            }
         }
         // The closing half depends only on wbEnd, a field this method resets but never sets to
         // 32. Resetting it to 0 at once means a later call does not close the grid a second time.
         if ( wbEnd == 32 )
         {
            wbEnd = 0;
            // The row count is the grid index minus one. An index of 11 stores 10, and an index of
            // 1 stores 0.
            nRC_GXsfl_32 = (int)(nGXsfl_32_idx-1);
            // This reads the same GetWrapped result set before the header. Wrapped output closes
            // the table and div it opened, and unwrapped output serializes the container.
            if ( GrdmarcasContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "</table>") ;
               context.WriteHtmlText( "</div>") ;
            }
            else
            {
               // The paging state is added before serialization, so it is included in the
               // container data sent below.
               GrdmarcasContainer.AddObjectProperty("GRDMARCAS_nEOF", GRDMARCAS_nEOF);
               GrdmarcasContainer.AddObjectProperty("GRDMARCAS_nFirstRecordOnPage", GRDMARCAS_nFirstRecordOnPage);
               sStyleString = "";
               // An empty placeholder div, GrdmarcasContainerDiv, is written for the grid. In
               // wrapped mode the server-rendered div had the id GrdmarcasContainerDivS instead.
               context.WriteHtmlText( "<div id=\""+"GrdmarcasContainerDiv"+"\" "+sStyleString+"></div>") ;
               // The container is also assigned to the ajax response under the name _Grdmarcas.
               context.httpAjaxContext.ajax_rsp_assign_grid("_Grdmarcas", GrdmarcasContainer);
               // On a full page load, neither ajax nor SPA, the container's JavaScript source is
               // written to the GrdmarcasContainerData hidden field. Ajax and SPA requests skip
               // this field.
               if ( ! context.isAjaxRequest( ) && ! context.isSpaRequest( ) )
               {
                  GxWebStd.gx_hidden_field( context, "GrdmarcasContainerData", GrdmarcasContainer.ToJavascriptSource());
               }
               // GrdmarcasContainerDataV, holding GridValuesHidden, is written on every request.
               // Ajax and SPA calls get it through gx_hidden_field. A full page load gets it as a
               // literal input element with the value in single quotes.
               if ( context.isAjaxRequest( ) || context.isSpaRequest( ) )
               {
                  GxWebStd.gx_hidden_field( context, "GrdmarcasContainerDataV", GrdmarcasContainer.GridValuesHidden());
               }
               else
               {
                  context.WriteHtmlText( "<input type=\"hidden\" name=\"GrdmarcasContainerDataV\" value='"+GrdmarcasContainer.GridValuesHidden()+"'/>") ;
               }
            }
            // These two ends close the grid column and its row, which were opened before the
            // header. They run only in this half, so a call that never sees wbEnd == 32 leaves
            // them open.
            GxWebStd.gx_div_end( context, "left", "middle", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            /* Div Control */
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "row", "left", "top", "", "", "div");
            // The button area spans all twelve units on extra-small screens and two units from
            // small screens up.
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "col-xs-12 col-sm-2", "left", "top", "", "", "div");
            /* Div Control */
            GxWebStd.gx_div_start( context, divTable1_Internalname, 1, 0, "px", 0, "px", "FlexButtons", "left", "top", " data-gx-flex ", "", "div");
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "", "left", "top", "", "flex-grow:1;", "div");
            // TempTags, ClassString and StyleString are shared fields that are reset before each
            // button, so one button's values do not carry into the next.
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 87,'',false,'',0)\"";
            ClassString = "Button";
            StyleString = "";
            // Both buttons send their click through gx.evt.setGridEvt with the grid id and null;
            // Str(32, 2, 0) produces the text 32. Ayuda then raises the E'AYUDA'. event, with the
            // quotes escaped inside the JavaScript string.
            GxWebStd.gx_button_ctrl( context, bttButton1_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(32), 2, 0)+",null);", "Ayuda", bttButton1_Jsonclick, 5, "", "", StyleString, ClassString, 1, 1, "standard", "'"+""+"',false,"+"'"+"E\\'AYUDA\\'."+"'", TempTags, "", context.GetButtonType( ), "HLP_MarcasDiaSup.htm");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "", "left", "top", "", "flex-grow:1;", "div");
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 89,'',false,'',0)\"";
            ClassString = "Button";
            StyleString = "";
            // Volver differs from Ayuda in two ways. It passes the text Volver in the argument
            // that Ayuda leaves empty, and it raises EENTER. instead of a named event.
            GxWebStd.gx_button_ctrl( context, bttButton2_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(32), 2, 0)+",null);", "Volver", bttButton2_Jsonclick, 5, "Volver", "", StyleString, ClassString, 1, 1, "standard", "'"+""+"',false,"+"'"+"EENTER."+"'", TempTags, "", context.GetButtonType( ), "HLP_MarcasDiaSup.htm");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            // Four ends unwind, in order: divTable1, the button column, the button row and finally
            // divTable7, which was opened at the start of the cell.
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            // These close the cell, row and outer table opened by gx_table_start at the top of the
            // method.
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</table>") ;
            // The end routine gets true only on this path, after the outer table has been fully
            // closed.
            wb_table1_6_542e( true) ;
         }
         else
         {
            // This branch is reached whenever wbEnd is not 32, including calls with wbgen true.
            // The layout is then left open at the grid, and the end routine gets false.
            wb_table1_6_542e( false) ;
         }
      }

	}

}
