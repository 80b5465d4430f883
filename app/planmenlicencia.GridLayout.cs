/*
 * Writes the header and opening of the grid that has client id 124, then later closes it. This
 * depends on the grid container's wrapped mode, read from nGXWrapped. In wrapped mode the grid is
 * written straight into the response as an HTML table. Otherwise the same 33 columns (a number
 * column, a name column and 31 narrow columns titled 1 to 31) are described as properties on
 * Grid1Container, and the browser builds the table from that. The method reads many shared
 * edtavCtld fields for each column's class, enabled state, tooltip and visibility. The closing
 * step runs when wbEnd equals 124. It records the rendered row count, ends the table or sends the
 * container data, shows the alert label and then moves on to wb_table3_159_402.
 */
using System;
using GeneXus.Application;
using GeneXus.Db;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;
using System.Web.UI;
using System.Web.SessionState;
using System.Web;

namespace GeneXus.Programs
{
	public partial class planmenlicencia : GXDataArea, IRequiresSessionState
	{
		/// <summary>
		/// The opening and closing steps are tested on their own. With wbgen true and wbEnd equal
		/// to 124, one call writes the header and then closes the grid at once. With wbgen false
		/// and wbEnd anything else, it only forwards false to wb_table3_159_402.
		/// </summary>
		protected void wb_table2_58_402e( bool wbgen )
		{
			// Everything in this block sets up the grid before any rows are written. Rows depend
			// on the column set declared here, in both the wrapped and the property-based form.
			if ( wbgen )
			{
				// The wrapped flag is stored on the container first so that this test and the
				// closing test both read the same value. That keeps the opening and closing markup
				// matched: a table opened here is closed with table and div tags, and property
				// mode is finished with hidden fields.
				Grid1Container.SetWrapped(nGXWrapped);
				// A value of 1 means the grid is written as literal HTML in this response. Any
				// other value sends the grid as a script-side definition.
				if ( Grid1Container.GetWrapped() == 1 )
				{
					// The data-gxgridid value 124 is the same number used by wbEnd and by the
					// nGXsfl_124 row index. The div opened here is closed only in the wbEnd == 124
					// branch below.
					context.WriteHtmlText( "<div id=\"Grid1ContainerDivS\" data-gxgridid=\"124\">") ;
					// The style string is reset before use because the same field is also used for
					// the empty placeholder div in the closing step.
					sStyleString = "";
					// LTrimStr formats the width with no decimals and trims the leading padding.
					// For example, a subGrid1_Width of 600 gives the style " width: 600px;".
					sStyleString = sStyleString + " width: " + StringUtil.LTrimStr( (decimal)(subGrid1_Width), 10, 0) + "px;";
					// The table gets the class "Grid", with cell padding 1 and spacing 2, the same
					// values sent as Cellpadding and Cellspacing in property mode.
					GxWebStd.gx_table_start( context, subGrid1_Internalname, subGrid1_Internalname, "", "Grid", 0, "", "", 1, 2, sStyleString, "", "", 0);
					/*  Grid Header  */
					context.WriteHtmlText( "<tr") ;
					// The header row holds exactly one th per column, in the same order as the
					// columns declared in property mode.
					context.WriteHtmlTextNl( ">") ;
					// Backcolorstyle 0 means no title background, so Titlebackstyle is 0. The
					// lines class gets the "Title" suffix only when a base class exists; an empty
					// class leaves Linesclass unchanged.
					if ( subGrid1_Backcolorstyle == 0 )
					{
						subGrid1_Titlebackstyle = 0;
						if ( StringUtil.Len( subGrid1_Class) > 0 )
						{
							subGrid1_Linesclass = subGrid1_Class+"Title";
						}
					}
					else
					{
						// Any non-zero Backcolorstyle turns the title background on.
						subGrid1_Titlebackstyle = 1;
						// Style 1 copies the shared all-rows color onto the title and uses the
						// "UniformTitle" suffix. For example, a class "Grid" becomes
						// "GridUniformTitle".
						if ( subGrid1_Backcolorstyle == 1 )
						{
							subGrid1_Titlebackcolor = subGrid1_Allbackcolor;
							if ( StringUtil.Len( subGrid1_Class) > 0 )
							{
								subGrid1_Linesclass = subGrid1_Class+"UniformTitle";
							}
						}
						else
						{
							// Every other style keeps the plain "Title" suffix but leaves
							// Titlebackcolor unchanged.
							if ( StringUtil.Len( subGrid1_Class) > 0 )
							{
								subGrid1_Linesclass = subGrid1_Class+"Title";
							}
						}
					}
					// The first two headers use the fixed class "Attribute" and fixed widths of
					// 90px and 250px. LTrimStr(90, 4, 0) yields "90", so the attribute reads
					// width=90px.
					context.WriteHtmlText( "<th align=\""+"right"+"\""+" "+" width="+StringUtil.LTrimStr( 90, 4, 0)+"px"+" class=\""+"Attribute"+"\""+" "+" style=\"\""+" "+">") ;
					context.SendWebValue( "Nº func.") ;
					context.WriteHtmlTextNl( "</th>") ;
					// The name column is the only left-aligned header. The number column is
					// right-aligned and the 31 numbered columns are centered.
					context.WriteHtmlText( "<th align=\""+"left"+"\""+" "+" width="+StringUtil.LTrimStr( 250, 4, 0)+"px"+" class=\""+"Attribute"+"\""+" "+" style=\"\""+" "+">") ;
					context.SendWebValue( "Apellidos y nombres") ;
					context.WriteHtmlTextNl( "</th>") ;
					// Each numbered header takes its class from the matching edtavCtldN_Class
					// field, the same field sent as the column Class in property mode. Changing
					// that field restyles both the header and the column.
					context.WriteHtmlText( "<th align=\""+"center"+"\""+" "+" width="+StringUtil.LTrimStr( 25, 4, 0)+"px"+" class=\""+edtavCtld1_Class+"\""+" "+" style=\"\""+" "+">") ;
					context.SendWebValue( "1") ;
					context.WriteHtmlTextNl( "</th>") ;
					context.WriteHtmlText( "<th align=\""+"center"+"\""+" "+" width="+StringUtil.LTrimStr( 25, 4, 0)+"px"+" class=\""+edtavCtld2_Class+"\""+" "+" style=\"\""+" "+">") ;
					context.SendWebValue( "2") ;
					context.WriteHtmlTextNl( "</th>") ;
					context.WriteHtmlText( "<th align=\""+"center"+"\""+" "+" width="+StringUtil.LTrimStr( 25, 4, 0)+"px"+" class=\""+edtavCtld3_Class+"\""+" "+" style=\"\""+" "+">") ;
					context.SendWebValue( "3") ;
					context.WriteHtmlTextNl( "</th>") ;
					context.WriteHtmlText( "<th align=\""+"center"+"\""+" "+" width="+StringUtil.LTrimStr( 25, 4, 0)+"px"+" class=\""+edtavCtld4_Class+"\""+" "+" style=\"\""+" "+">") ;
					context.SendWebValue( "4") ;
					context.WriteHtmlTextNl( "</th>") ;
					context.WriteHtmlText( "<th align=\""+"center"+"\""+" "+" width="+StringUtil.LTrimStr( 25, 4, 0)+"px"+" class=\""+edtavCtld5_Class+"\""+" "+" style=\"\""+" "+">") ;
					context.SendWebValue( "5") ;
					context.WriteHtmlTextNl( "</th>") ;
					context.WriteHtmlText( "<th align=\""+"center"+"\""+" "+" width="+StringUtil.LTrimStr( 25, 4, 0)+"px"+" class=\""+edtavCtld6_Class+"\""+" "+" style=\"\""+" "+">") ;
					context.SendWebValue( "6") ;
					context.WriteHtmlTextNl( "</th>") ;
					context.WriteHtmlText( "<th align=\""+"center"+"\""+" "+" width="+StringUtil.LTrimStr( 25, 4, 0)+"px"+" class=\""+edtavCtld7_Class+"\""+" "+" style=\"\""+" "+">") ;
					context.SendWebValue( "7") ;
					context.WriteHtmlTextNl( "</th>") ;
					context.WriteHtmlText( "<th align=\""+"center"+"\""+" "+" width="+StringUtil.LTrimStr( 25, 4, 0)+"px"+" class=\""+edtavCtld8_Class+"\""+" "+" style=\"\""+" "+">") ;
					context.SendWebValue( "8") ;
					context.WriteHtmlTextNl( "</th>") ;
					context.WriteHtmlText( "<th align=\""+"center"+"\""+" "+" width="+StringUtil.LTrimStr( 25, 4, 0)+"px"+" class=\""+edtavCtld9_Class+"\""+" "+" style=\"\""+" "+">") ;
					context.SendWebValue( "9") ;
					context.WriteHtmlTextNl( "</th>") ;
					context.WriteHtmlText( "<th align=\""+"center"+"\""+" "+" width="+StringUtil.LTrimStr( 25, 4, 0)+"px"+" class=\""+edtavCtld10_Class+"\""+" "+" style=\"\""+" "+">") ;
					context.SendWebValue( "10") ;
					context.WriteHtmlTextNl( "</th>") ;
					context.WriteHtmlText( "<th align=\""+"center"+"\""+" "+" width="+StringUtil.LTrimStr( 25, 4, 0)+"px"+" class=\""+edtavCtld11_Class+"\""+" "+" style=\"\""+" "+">") ;
					context.SendWebValue( "11") ;
					context.WriteHtmlTextNl( "</th>") ;
					context.WriteHtmlText( "<th align=\""+"center"+"\""+" "+" width="+StringUtil.LTrimStr( 25, 4, 0)+"px"+" class=\""+edtavCtld12_Class+"\""+" "+" style=\"\""+" "+">") ;
					context.SendWebValue( "12") ;
					context.WriteHtmlTextNl( "</th>") ;
					context.WriteHtmlText( "<th align=\""+"center"+"\""+" "+" width="+StringUtil.LTrimStr( 25, 4, 0)+"px"+" class=\""+edtavCtld13_Class+"\""+" "+" style=\"\""+" "+">") ;
					context.SendWebValue( "13") ;
					context.WriteHtmlTextNl( "</th>") ;
					context.WriteHtmlText( "<th align=\""+"center"+"\""+" "+" width="+StringUtil.LTrimStr( 25, 4, 0)+"px"+" class=\""+edtavCtld14_Class+"\""+" "+" style=\"\""+" "+">") ;
					context.SendWebValue( "14") ;
					context.WriteHtmlTextNl( "</th>") ;
					context.WriteHtmlText( "<th align=\""+"center"+"\""+" "+" width="+StringUtil.LTrimStr( 25, 4, 0)+"px"+" class=\""+edtavCtld15_Class+"\""+" "+" style=\"\""+" "+">") ;
					context.SendWebValue( "15") ;
					context.WriteHtmlTextNl( "</th>") ;
					context.WriteHtmlText( "<th align=\""+"center"+"\""+" "+" width="+StringUtil.LTrimStr( 25, 4, 0)+"px"+" class=\""+edtavCtld16_Class+"\""+" "+" style=\"\""+" "+">") ;
					context.SendWebValue( "16") ;
					context.WriteHtmlTextNl( "</th>") ;
					context.WriteHtmlText( "<th align=\""+"center"+"\""+" "+" width="+StringUtil.LTrimStr( 25, 4, 0)+"px"+" class=\""+edtavCtld17_Class+"\""+" "+" style=\"\""+" "+">") ;
					context.SendWebValue( "17") ;
					context.WriteHtmlTextNl( "</th>") ;
					context.WriteHtmlText( "<th align=\""+"center"+"\""+" "+" width="+StringUtil.LTrimStr( 25, 4, 0)+"px"+" class=\""+edtavCtld18_Class+"\""+" "+" style=\"\""+" "+">") ;
					context.SendWebValue( "18") ;
					context.WriteHtmlTextNl( "</th>") ;
					context.WriteHtmlText( "<th align=\""+"center"+"\""+" "+" width="+StringUtil.LTrimStr( 25, 4, 0)+"px"+" class=\""+edtavCtld19_Class+"\""+" "+" style=\"\""+" "+">") ;
					context.SendWebValue( "19") ;
					context.WriteHtmlTextNl( "</th>") ;
					context.WriteHtmlText( "<th align=\""+"center"+"\""+" "+" width="+StringUtil.LTrimStr( 25, 4, 0)+"px"+" class=\""+edtavCtld20_Class+"\""+" "+" style=\"\""+" "+">") ;
					context.SendWebValue( "20") ;
					context.WriteHtmlTextNl( "</th>") ;
					context.WriteHtmlText( "<th align=\""+"center"+"\""+" "+" width="+StringUtil.LTrimStr( 25, 4, 0)+"px"+" class=\""+edtavCtld21_Class+"\""+" "+" style=\"\""+" "+">") ;
					context.SendWebValue( "21") ;
					context.WriteHtmlTextNl( "</th>") ;
					context.WriteHtmlText( "<th align=\""+"center"+"\""+" "+" width="+StringUtil.LTrimStr( 25, 4, 0)+"px"+" class=\""+edtavCtld22_Class+"\""+" "+" style=\"\""+" "+">") ;
					context.SendWebValue( "22") ;
					context.WriteHtmlTextNl( "</th>") ;
					context.WriteHtmlText( "<th align=\""+"center"+"\""+" "+" width="+StringUtil.LTrimStr( 25, 4, 0)+"px"+" class=\""+edtavCtld23_Class+"\""+" "+" style=\"\""+" "+">") ;
					context.SendWebValue( "23") ;
					context.WriteHtmlTextNl( "</th>") ;
					context.WriteHtmlText( "<th align=\""+"center"+"\""+" "+" width="+StringUtil.LTrimStr( 25, 4, 0)+"px"+" class=\""+edtavCtld24_Class+"\""+" "+" style=\"\""+" "+">") ;
					context.SendWebValue( "24") ;
					context.WriteHtmlTextNl( "</th>") ;
					context.WriteHtmlText( "<th align=\""+"center"+"\""+" "+" width="+StringUtil.LTrimStr( 25, 4, 0)+"px"+" class=\""+edtavCtld25_Class+"\""+" "+" style=\"\""+" "+">") ;
					context.SendWebValue( "25") ;
					context.WriteHtmlTextNl( "</th>") ;
					context.WriteHtmlText( "<th align=\""+"center"+"\""+" "+" width="+StringUtil.LTrimStr( 25, 4, 0)+"px"+" class=\""+edtavCtld26_Class+"\""+" "+" style=\"\""+" "+">") ;
					context.SendWebValue( "26") ;
					context.WriteHtmlTextNl( "</th>") ;
					context.WriteHtmlText( "<th align=\""+"center"+"\""+" "+" width="+StringUtil.LTrimStr( 25, 4, 0)+"px"+" class=\""+edtavCtld27_Class+"\""+" "+" style=\"\""+" "+">") ;
					context.SendWebValue( "27") ;
					context.WriteHtmlTextNl( "</th>") ;
					context.WriteHtmlText( "<th align=\""+"center"+"\""+" "+" width="+StringUtil.LTrimStr( 25, 4, 0)+"px"+" class=\""+edtavCtld28_Class+"\""+" "+" style=\"\""+" "+">") ;
					context.SendWebValue( "28") ;
					context.WriteHtmlTextNl( "</th>") ;
					// Only columns 29, 30 and 31 can be hidden. A Visible value of 0 adds
					// display:none; any other value leaves the style empty. Columns 1 to 28 are
					// always shown.
					context.WriteHtmlText( "<th align=\""+"center"+"\""+" "+" width="+StringUtil.LTrimStr( 25, 4, 0)+"px"+" class=\""+edtavCtld29_Class+"\""+" "+" style=\""+(((edtavCtld29_Visible==0) ? "display:none;" : ""))+"\""+" "+">") ;
					context.SendWebValue( "29") ;
					context.WriteHtmlTextNl( "</th>") ;
					context.WriteHtmlText( "<th align=\""+"center"+"\""+" "+" width="+StringUtil.LTrimStr( 25, 4, 0)+"px"+" class=\""+edtavCtld30_Class+"\""+" "+" style=\""+(((edtavCtld30_Visible==0) ? "display:none;" : ""))+"\""+" "+">") ;
					context.SendWebValue( "30") ;
					context.WriteHtmlTextNl( "</th>") ;
					context.WriteHtmlText( "<th align=\""+"center"+"\""+" "+" width="+StringUtil.LTrimStr( 25, 4, 0)+"px"+" class=\""+edtavCtld31_Class+"\""+" "+" style=\""+(((edtavCtld31_Visible==0) ? "display:none;" : ""))+"\""+" "+">") ;
					context.SendWebValue( "31") ;
					context.WriteHtmlTextNl( "</th>") ;
					// The header row ends after 33 th cells. Any column added or removed here must
					// also change the property-mode column list and the row output, or the cells
					// will shift under the wrong headers.
					context.WriteHtmlTextNl( "</tr>") ;
					// GridName is set in wrapped mode too, so the container is always named
					// "Grid1" before rows are added.
					Grid1Container.AddObjectProperty("GridName", "Grid1");
				}
				else
				{
					// In property mode no HTML is written yet. Every setting below becomes a named
					// property that is serialized in the closing step.
					Grid1Container.AddObjectProperty("GridName", "Grid1");
					Grid1Container.AddObjectProperty("Header", subGrid1_Header);
					Grid1Container.AddObjectProperty("Class", "Grid");
					// NToC turns the number into text of the given length with no decimals, and
					// LTrim drops the padding. For example, 1 with length 4 becomes "   1" and
					// then "1".
					Grid1Container.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
					Grid1Container.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
					// Backcolorstyle and Sortable are formatted with length 1, so they expect
					// single-digit codes.
					Grid1Container.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid1_Backcolorstyle), 1, 0, ".", "")));
					Grid1Container.AddObjectProperty("Sortable", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid1_Sortable), 1, 0, ".", "")));
					// Width uses length 9, so widths of up to nine digits are sent as given.
					Grid1Container.AddObjectProperty("Width", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid1_Width), 9, 0, ".", "")));
					// An empty CmpContext and InMasterPage "false" describe a grid that sits
					// directly on this page.
					Grid1Container.AddObjectProperty("CmpContext", "");
					Grid1Container.AddObjectProperty("InMasterPage", "false");
					// GetNew creates a fresh column object for each column, using the current Ajax
					// mode. Columns are added to the container by position, so the order of the
					// AddColumnProperties calls fixes the column order.
					Grid1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
					// The number column carries only its enabled flag. It has no class, tooltip or
					// visibility property, so it keeps its default look and is always shown.
					Grid1Column.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCtlfunid_Enabled), 5, 0, ".", "")));
					Grid1Container.AddColumnProperties(Grid1Column);
					Grid1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
					// The name column, like the number column, sends only its enabled flag.
					Grid1Column.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCtlfunapenom_Enabled), 5, 0, ".", "")));
					Grid1Container.AddColumnProperties(Grid1Column);
					// Each numbered column N sends three properties from the matching edtavCtldN
					// fields: class, enabled flag and tooltip text. Class and tooltip are
					// right-trimmed so trailing padding is not sent.
					Grid1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
					Grid1Column.AddObjectProperty("Class", StringUtil.RTrim( edtavCtld1_Class));
					Grid1Column.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCtld1_Enabled), 5, 0, ".", "")));
					// The tooltip is sent for each column but is not part of the wrapped-mode
					// header. In that mode it can only appear on the cells.
					Grid1Column.AddObjectProperty("Tooltiptext", StringUtil.RTrim( edtavCtld1_Tooltiptext));
					Grid1Container.AddColumnProperties(Grid1Column);
					Grid1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
					Grid1Column.AddObjectProperty("Class", StringUtil.RTrim( edtavCtld2_Class));
					Grid1Column.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCtld2_Enabled), 5, 0, ".", "")));
					Grid1Column.AddObjectProperty("Tooltiptext", StringUtil.RTrim( edtavCtld2_Tooltiptext));
					Grid1Container.AddColumnProperties(Grid1Column);
					Grid1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
					Grid1Column.AddObjectProperty("Class", StringUtil.RTrim( edtavCtld3_Class));
					Grid1Column.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCtld3_Enabled), 5, 0, ".", "")));
					Grid1Column.AddObjectProperty("Tooltiptext", StringUtil.RTrim( edtavCtld3_Tooltiptext));
					Grid1Container.AddColumnProperties(Grid1Column);
					Grid1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
					Grid1Column.AddObjectProperty("Class", StringUtil.RTrim( edtavCtld4_Class));
					Grid1Column.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCtld4_Enabled), 5, 0, ".", "")));
					Grid1Column.AddObjectProperty("Tooltiptext", StringUtil.RTrim( edtavCtld4_Tooltiptext));
					Grid1Container.AddColumnProperties(Grid1Column);
					Grid1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
					Grid1Column.AddObjectProperty("Class", StringUtil.RTrim( edtavCtld5_Class));
					Grid1Column.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCtld5_Enabled), 5, 0, ".", "")));
					Grid1Column.AddObjectProperty("Tooltiptext", StringUtil.RTrim( edtavCtld5_Tooltiptext));
					Grid1Container.AddColumnProperties(Grid1Column);
					Grid1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
					Grid1Column.AddObjectProperty("Class", StringUtil.RTrim( edtavCtld6_Class));
					Grid1Column.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCtld6_Enabled), 5, 0, ".", "")));
					Grid1Column.AddObjectProperty("Tooltiptext", StringUtil.RTrim( edtavCtld6_Tooltiptext));
					Grid1Container.AddColumnProperties(Grid1Column);
					Grid1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
					Grid1Column.AddObjectProperty("Class", StringUtil.RTrim( edtavCtld7_Class));
					Grid1Column.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCtld7_Enabled), 5, 0, ".", "")));
					Grid1Column.AddObjectProperty("Tooltiptext", StringUtil.RTrim( edtavCtld7_Tooltiptext));
					Grid1Container.AddColumnProperties(Grid1Column);
					Grid1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
					Grid1Column.AddObjectProperty("Class", StringUtil.RTrim( edtavCtld8_Class));
					Grid1Column.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCtld8_Enabled), 5, 0, ".", "")));
					Grid1Column.AddObjectProperty("Tooltiptext", StringUtil.RTrim( edtavCtld8_Tooltiptext));
					Grid1Container.AddColumnProperties(Grid1Column);
					Grid1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
					Grid1Column.AddObjectProperty("Class", StringUtil.RTrim( edtavCtld9_Class));
					Grid1Column.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCtld9_Enabled), 5, 0, ".", "")));
					Grid1Column.AddObjectProperty("Tooltiptext", StringUtil.RTrim( edtavCtld9_Tooltiptext));
					Grid1Container.AddColumnProperties(Grid1Column);
					Grid1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
					Grid1Column.AddObjectProperty("Class", StringUtil.RTrim( edtavCtld10_Class));
					Grid1Column.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCtld10_Enabled), 5, 0, ".", "")));
					Grid1Column.AddObjectProperty("Tooltiptext", StringUtil.RTrim( edtavCtld10_Tooltiptext));
					Grid1Container.AddColumnProperties(Grid1Column);
					Grid1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
					Grid1Column.AddObjectProperty("Class", StringUtil.RTrim( edtavCtld11_Class));
					Grid1Column.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCtld11_Enabled), 5, 0, ".", "")));
					Grid1Column.AddObjectProperty("Tooltiptext", StringUtil.RTrim( edtavCtld11_Tooltiptext));
					Grid1Container.AddColumnProperties(Grid1Column);
					Grid1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
					Grid1Column.AddObjectProperty("Class", StringUtil.RTrim( edtavCtld12_Class));
					Grid1Column.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCtld12_Enabled), 5, 0, ".", "")));
					Grid1Column.AddObjectProperty("Tooltiptext", StringUtil.RTrim( edtavCtld12_Tooltiptext));
					Grid1Container.AddColumnProperties(Grid1Column);
					Grid1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
					Grid1Column.AddObjectProperty("Class", StringUtil.RTrim( edtavCtld13_Class));
					Grid1Column.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCtld13_Enabled), 5, 0, ".", "")));
					Grid1Column.AddObjectProperty("Tooltiptext", StringUtil.RTrim( edtavCtld13_Tooltiptext));
					Grid1Container.AddColumnProperties(Grid1Column);
					Grid1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
					Grid1Column.AddObjectProperty("Class", StringUtil.RTrim( edtavCtld14_Class));
					Grid1Column.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCtld14_Enabled), 5, 0, ".", "")));
					Grid1Column.AddObjectProperty("Tooltiptext", StringUtil.RTrim( edtavCtld14_Tooltiptext));
					Grid1Container.AddColumnProperties(Grid1Column);
					Grid1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
					Grid1Column.AddObjectProperty("Class", StringUtil.RTrim( edtavCtld15_Class));
					Grid1Column.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCtld15_Enabled), 5, 0, ".", "")));
					Grid1Column.AddObjectProperty("Tooltiptext", StringUtil.RTrim( edtavCtld15_Tooltiptext));
					Grid1Container.AddColumnProperties(Grid1Column);
					Grid1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
					Grid1Column.AddObjectProperty("Class", StringUtil.RTrim( edtavCtld16_Class));
					Grid1Column.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCtld16_Enabled), 5, 0, ".", "")));
					Grid1Column.AddObjectProperty("Tooltiptext", StringUtil.RTrim( edtavCtld16_Tooltiptext));
					Grid1Container.AddColumnProperties(Grid1Column);
					Grid1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
					Grid1Column.AddObjectProperty("Class", StringUtil.RTrim( edtavCtld17_Class));
					Grid1Column.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCtld17_Enabled), 5, 0, ".", "")));
					Grid1Column.AddObjectProperty("Tooltiptext", StringUtil.RTrim( edtavCtld17_Tooltiptext));
					Grid1Container.AddColumnProperties(Grid1Column);
					Grid1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
					Grid1Column.AddObjectProperty("Class", StringUtil.RTrim( edtavCtld18_Class));
					Grid1Column.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCtld18_Enabled), 5, 0, ".", "")));
					Grid1Column.AddObjectProperty("Tooltiptext", StringUtil.RTrim( edtavCtld18_Tooltiptext));
					Grid1Container.AddColumnProperties(Grid1Column);
					Grid1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
					Grid1Column.AddObjectProperty("Class", StringUtil.RTrim( edtavCtld19_Class));
					Grid1Column.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCtld19_Enabled), 5, 0, ".", "")));
					Grid1Column.AddObjectProperty("Tooltiptext", StringUtil.RTrim( edtavCtld19_Tooltiptext));
					Grid1Container.AddColumnProperties(Grid1Column);
					Grid1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
					Grid1Column.AddObjectProperty("Class", StringUtil.RTrim( edtavCtld20_Class));
					Grid1Column.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCtld20_Enabled), 5, 0, ".", "")));
					Grid1Column.AddObjectProperty("Tooltiptext", StringUtil.RTrim( edtavCtld20_Tooltiptext));
					Grid1Container.AddColumnProperties(Grid1Column);
					Grid1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
					Grid1Column.AddObjectProperty("Class", StringUtil.RTrim( edtavCtld21_Class));
					Grid1Column.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCtld21_Enabled), 5, 0, ".", "")));
					Grid1Column.AddObjectProperty("Tooltiptext", StringUtil.RTrim( edtavCtld21_Tooltiptext));
					Grid1Container.AddColumnProperties(Grid1Column);
					Grid1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
					Grid1Column.AddObjectProperty("Class", StringUtil.RTrim( edtavCtld22_Class));
					Grid1Column.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCtld22_Enabled), 5, 0, ".", "")));
					Grid1Column.AddObjectProperty("Tooltiptext", StringUtil.RTrim( edtavCtld22_Tooltiptext));
					Grid1Container.AddColumnProperties(Grid1Column);
					Grid1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
					Grid1Column.AddObjectProperty("Class", StringUtil.RTrim( edtavCtld23_Class));
					Grid1Column.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCtld23_Enabled), 5, 0, ".", "")));
					Grid1Column.AddObjectProperty("Tooltiptext", StringUtil.RTrim( edtavCtld23_Tooltiptext));
					Grid1Container.AddColumnProperties(Grid1Column);
					Grid1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
					Grid1Column.AddObjectProperty("Class", StringUtil.RTrim( edtavCtld24_Class));
					Grid1Column.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCtld24_Enabled), 5, 0, ".", "")));
					Grid1Column.AddObjectProperty("Tooltiptext", StringUtil.RTrim( edtavCtld24_Tooltiptext));
					Grid1Container.AddColumnProperties(Grid1Column);
					Grid1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
					Grid1Column.AddObjectProperty("Class", StringUtil.RTrim( edtavCtld25_Class));
					Grid1Column.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCtld25_Enabled), 5, 0, ".", "")));
					Grid1Column.AddObjectProperty("Tooltiptext", StringUtil.RTrim( edtavCtld25_Tooltiptext));
					Grid1Container.AddColumnProperties(Grid1Column);
					Grid1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
					Grid1Column.AddObjectProperty("Class", StringUtil.RTrim( edtavCtld26_Class));
					Grid1Column.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCtld26_Enabled), 5, 0, ".", "")));
					Grid1Column.AddObjectProperty("Tooltiptext", StringUtil.RTrim( edtavCtld26_Tooltiptext));
					Grid1Container.AddColumnProperties(Grid1Column);
					Grid1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
					Grid1Column.AddObjectProperty("Class", StringUtil.RTrim( edtavCtld27_Class));
					Grid1Column.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCtld27_Enabled), 5, 0, ".", "")));
					Grid1Column.AddObjectProperty("Tooltiptext", StringUtil.RTrim( edtavCtld27_Tooltiptext));
					Grid1Container.AddColumnProperties(Grid1Column);
					Grid1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
					Grid1Column.AddObjectProperty("Class", StringUtil.RTrim( edtavCtld28_Class));
					Grid1Column.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCtld28_Enabled), 5, 0, ".", "")));
					Grid1Column.AddObjectProperty("Tooltiptext", StringUtil.RTrim( edtavCtld28_Tooltiptext));
					Grid1Container.AddColumnProperties(Grid1Column);
					// Columns 29 to 31 also send Visible, matching the display:none rule on their
					// wrapped-mode headers. Both modes therefore hide the same columns when the
					// flag is 0.
					Grid1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
					Grid1Column.AddObjectProperty("Class", StringUtil.RTrim( edtavCtld29_Class));
					Grid1Column.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCtld29_Enabled), 5, 0, ".", "")));
					Grid1Column.AddObjectProperty("Tooltiptext", StringUtil.RTrim( edtavCtld29_Tooltiptext));
					Grid1Column.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCtld29_Visible), 5, 0, ".", "")));
					Grid1Container.AddColumnProperties(Grid1Column);
					Grid1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
					Grid1Column.AddObjectProperty("Class", StringUtil.RTrim( edtavCtld30_Class));
					Grid1Column.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCtld30_Enabled), 5, 0, ".", "")));
					Grid1Column.AddObjectProperty("Tooltiptext", StringUtil.RTrim( edtavCtld30_Tooltiptext));
					Grid1Column.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCtld30_Visible), 5, 0, ".", "")));
					Grid1Container.AddColumnProperties(Grid1Column);
					Grid1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
					Grid1Column.AddObjectProperty("Class", StringUtil.RTrim( edtavCtld31_Class));
					Grid1Column.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCtld31_Enabled), 5, 0, ".", "")));
					Grid1Column.AddObjectProperty("Tooltiptext", StringUtil.RTrim( edtavCtld31_Tooltiptext));
					Grid1Column.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCtld31_Visible), 5, 0, ".", "")));
					Grid1Container.AddColumnProperties(Grid1Column);
					// Selectedindex uses length 4, so row indexes of up to four digits are sent.
					Grid1Container.AddObjectProperty("Selectedindex", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid1_Selectedindex), 4, 0, ".", "")));
					Grid1Container.AddObjectProperty("Allowselection", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid1_Allowselection), 1, 0, ".", "")));
					// Selectioncolor and Hovercolor use length 9 because they hold numeric color
					// values. The Allow flags use length 1.
					Grid1Container.AddObjectProperty("Selectioncolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid1_Selectioncolor), 9, 0, ".", "")));
					Grid1Container.AddObjectProperty("Allowhover", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid1_Allowhovering), 1, 0, ".", "")));
					Grid1Container.AddObjectProperty("Hovercolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid1_Hoveringcolor), 9, 0, ".", "")));
					Grid1Container.AddObjectProperty("Allowcollapsing", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid1_Allowcollapsing), 1, 0, ".", "")));
					// Allowcollapsing and Collapsed end the container settings. Rows are added to
					// the container after this, and it is sent only in the closing step.
					Grid1Container.AddObjectProperty("Collapsed", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid1_Collapsed), 1, 0, ".", "")));
				}
			}
			// The closing step depends only on wbEnd, not on wbgen. It runs once row output has
			// set wbEnd to the grid id 124.
			if ( wbEnd == 124 )
			{
				// wbEnd is cleared first so that a later call does not close the grid a second
				// time.
				wbEnd = 0;
				// The recorded row count is one less than the current row index. For example, an
				// index of 8 stores 7 in nRC_GXsfl_124.
				nRC_GXsfl_124 = (int)(nGXsfl_124_idx-1);
				// This test reads the wrapped flag set on the container in the opening step, so it
				// closes whichever structure was opened.
				if ( Grid1Container.GetWrapped() == 1 )
				{
					// These tags close the table from gx_table_start and the Grid1ContainerDivS
					// div.
					context.WriteHtmlText( "</table>") ;
					context.WriteHtmlText( "</div>") ;
				}
				else
				{
					// The end-of-data flag and first-record position go into the container so that
					// the paging state travels with the grid data.
					Grid1Container.AddObjectProperty("GRID1_nEOF", GRID1_nEOF);
					Grid1Container.AddObjectProperty("GRID1_nFirstRecordOnPage", GRID1_nFirstRecordOnPage);
					// AV80GXV1 gets the raw row index, not the count stored in nRC_GXsfl_124, so
					// it is one higher.
					AV80GXV1 = nGXsfl_124_idx;
					sStyleString = "";
					// The empty div is the placeholder where the browser-side grid is drawn in
					// property mode. The style string is empty, so the div has no inline style.
					context.WriteHtmlText( "<div id=\"Grid1ContainerDiv\" "+sStyleString+"></div>") ;
					// The container is registered on the Ajax response under "_Grid1" in every
					// property-mode close, whatever the request type.
					context.httpAjaxContext.ajax_rsp_assign_grid("_Grid1", Grid1Container);
					// The full grid definition, as script source, is written as a hidden field
					// only on a normal page load. Ajax and SPA requests skip it and rely on the
					// registration above.
					if ( ! context.isAjaxRequest( ) && ! context.isSpaRequest( ) )
					{
						GxWebStd.gx_hidden_field( context, "Grid1ContainerData", Grid1Container.ToJavascriptSource());
					}
					// The grid values are always sent as Grid1ContainerDataV, but the way they are
					// written depends on the request type. Ajax and SPA requests use the standard
					// hidden-field helper.
					if ( context.isAjaxRequest( ) || context.isSpaRequest( ) )
					{
						GxWebStd.gx_hidden_field( context, "Grid1ContainerDataV", Grid1Container.GridValuesHidden());
					}
					else
					{
						// On a normal page load the hidden input is written as literal HTML. The
						// value from GridValuesHidden is placed between single quotes exactly as
						// returned, with no further encoding in this method.
						context.WriteHtmlText( "<input type=\"hidden\" "+"name=\""+"Grid1ContainerDataV"+"\" value='"+Grid1Container.GridValuesHidden()+"'/>") ;
					}
				}
				// The alert label is written on every close, after the grid. Whether it shows
				// depends on lblTbmasde400_Visible. It uses the "TextBlockAlert" class and the
				// fixed text "Por favor ingrese grupo de licencia.".
				GxWebStd.gx_label_ctrl( context, lblTbmasde400_Internalname, "Por favor ingrese grupo de licencia.", "", "", lblTbmasde400_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlockAlert", 0, "", lblTbmasde400_Visible, 1, 0, 0, "HLP_PlanMenLicencia.htm");
				// The next table section starts with true only after this grid has been closed.
				wb_table3_159_402( true) ;
			}
			else
			{
				// When the grid is not closing on this call, the next section is still called,
				// with false. That keeps the chain of section calls moving without any output from
				// this grid.
				wb_table3_159_402( false) ;
			}
		}
	}
}
