/*
 * Renders one row of the competency grid for a results-evaluation page, using the competency item
 * at index AV116GXV1 in AV101SDTResEval. It picks the row's CSS class and background from the
 * grid's back-color style and the row index, then adds a stack of nested div, label, edit and
 * textarea cells to GrdcompetenciasRow. Inside each row it builds or resets the nested Grdescalas
 * free-style grid, calls RF4T3 to fill it, and writes its row count and client data into hidden
 * fields named after the outer row index. Many page-level fields are shared scratch state
 * (TempTags, ROClassString, subGrdcompetencias_Linesclass, GrdescalasContainer), so each cell sets
 * them right before use. The unfinished row is handed to sendrow_122230 at the end.
 */
using System;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Search;
using GeneXus.Security;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.WebControls;

namespace GeneXus.Programs {
	public partial class resulevalext : GXDataArea, System.Web.SessionState.IRequiresSessionState {
		/// <summary>
		/// Emits one outer grid row; the caller must have set nGXsfl_122_idx, sGXsfl_122_idx and
		/// AV116GXV1 for the current item, because every cell below reads them.
		/// </summary>
		protected void sendrow_1222()
		{
			// Runs before anything else in the row, ahead of the row object being created.
			this.SubsflControlProps_1222( ) ;
			// Called before the row object is created, so anything it sets is in place for the
			// cells below.
			this.WB4T0( ) ;
			// Creates a fresh row object for this item in GrdcompetenciasContainer; every
			// AddColumnProperties call below appends to it in order.
			GrdcompetenciasRow = GXWebRow.GetNew(context,GrdcompetenciasContainer);
			// Chooses background and line class from the back-color style 0 to 3; for any other
			// value nothing is set, so the class and color from the previous row stay in effect.
			if ( subGrdcompetencias_Backcolorstyle == 0 )
			{
				/* None style subfile background logic. */
				subGrdcompetencias_Backstyle = 0;
				// With an empty grid class the line class is not touched, so it keeps whatever
				// value an earlier row left in it.
				if ( StringUtil.StrCmp(subGrdcompetencias_Class, "") != 0 )
				{
					subGrdcompetencias_Linesclass = subGrdcompetencias_Class+"Odd";
				}
			}
			else if ( subGrdcompetencias_Backcolorstyle == 1 )
			{
				/* Uniform style subfile background logic. */
				subGrdcompetencias_Backstyle = 0;
				// Uniform style paints every row with the single color held in
				// subGrdcompetencias_Allbackcolor.
				subGrdcompetencias_Backcolor = subGrdcompetencias_Allbackcolor;
				if ( StringUtil.StrCmp(subGrdcompetencias_Class, "") != 0 )
				{
					subGrdcompetencias_Linesclass = subGrdcompetencias_Class+"Uniform";
				}
			}
			else if ( subGrdcompetencias_Backcolorstyle == 2 )
			{
				/* Header style subfile background logic. */
				subGrdcompetencias_Backstyle = 1;
				if ( StringUtil.StrCmp(subGrdcompetencias_Class, "") != 0 )
				{
					subGrdcompetencias_Linesclass = subGrdcompetencias_Class+"Odd";
				}
				// Header style forces a white background on every row.
				subGrdcompetencias_Backcolor = (int)(0xFFFFFF);
			}
			else if ( subGrdcompetencias_Backcolorstyle == 3 )
			{
				/* Report style subfile background logic. */
				subGrdcompetencias_Backstyle = 1;
				// Report style alternates by row index parity: index 4 gives color 0x0 with class
				// suffix Even, index 5 gives 0xFFFFFF with suffix Odd.
				if ( ((int)((nGXsfl_122_idx) % (2))) == 0 )
				{
					subGrdcompetencias_Backcolor = (int)(0x0);
					if ( StringUtil.StrCmp(subGrdcompetencias_Class, "") != 0 )
					{
						subGrdcompetencias_Linesclass = subGrdcompetencias_Class+"Even";
					}
				}
				else
				{
					subGrdcompetencias_Backcolor = (int)(0xFFFFFF);
					if ( StringUtil.StrCmp(subGrdcompetencias_Class, "") != 0 )
					{
						subGrdcompetencias_Linesclass = subGrdcompetencias_Class+"Odd";
					}
				}
			}
			// In wrapped mode the table row tag is written straight to the response; data-gxrow
			// carries the row index string so the cells can be matched to this row.
			if ( GrdcompetenciasContainer.GetWrapped() == 1 )
			{
				// The class chosen above lands here, so the style branch must run before this
				// write.
				context.WriteHtmlText( "<tr class=\""+subGrdcompetencias_Linesclass+"\" style=\"\" data-gxrow=\""+sGXsfl_122_idx+"\">") ;
			}
			/* Div Control */
			GrdcompetenciasRow.AddColumnProperties("div_start", -1, isAjaxCallMode(), new Object[] {divTable9_Internalname+"_"+sGXsfl_122_idx, (short)1, (short)0, "px", (short)0, "px", "Table", "left", "top", "", "", "div"});
			/* Div Control */
			GrdcompetenciasRow.AddColumnProperties("div_start", -1, isAjaxCallMode(), new Object[] {"", (short)1, (short)0, "px", (short)0, "px", "row", "left", "top", "", "", "div"});
			/* Div Control */
			GrdcompetenciasRow.AddColumnProperties("div_start", -1, isAjaxCallMode(), new Object[] {"", (short)1, (short)0, "px", (short)0, "px", "col-xs-12 Table", "left", "middle", "", "", "div"});
			/* Div Control */
			GrdcompetenciasRow.AddColumnProperties("div_start", -1, isAjaxCallMode(), new Object[] {divTable2_Internalname+"_"+sGXsfl_122_idx, (short)1, (short)0, "px", (short)0, "px", "Table", "left", "top", "", "", "div"});
			/* Div Control */
			GrdcompetenciasRow.AddColumnProperties("div_start", -1, isAjaxCallMode(), new Object[] {"", (short)1, (short)0, "px", (short)0, "px", "row", "left", "top", "", "", "div"});
			/* Div Control */
			GrdcompetenciasRow.AddColumnProperties("div_start", -1, isAjaxCallMode(), new Object[] {"", (short)1, (short)0, "px", (short)0, "px", "col-xs-12", "left", "top", "", "", "div"});
			/* Div Control */
			GrdcompetenciasRow.AddColumnProperties("div_start", -1, isAjaxCallMode(), new Object[] {"", (short)1, (short)0, "px", (short)0, "px", " gx-attribute", "left", "top", "", "", "div"});
			// The label and edit for the competency id are bound to the same internal name, which
			// ties the label to its input.
			GrdcompetenciasRow.AddColumnProperties("html_label", -1, isAjaxCallMode(), new Object[] {edtavCtlcocid_Internalname, "Competencia", "col-sm-3 AttributeLabel", (short)0, true, ""});
			// The focus handler is only attached when the field is both enabled and visible;
			// otherwise a single space is used, so the markup still concatenates cleanly.
			TempTags = " " + ((edtavCtlcocid_Enabled!=0&&edtavCtlcocid_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 130,'',false,'" + sGXsfl_122_idx + "',122)\"" : " ");
			// ROClassString is shared by all edit cells and is reset before each one, since the
			// previous cell may have left a different class.
			ROClassString = "Attribute";
			/* Subfile cell */
			GrdcompetenciasRow.AddColumnProperties("edit", 1, isAjaxCallMode(), new Object[] {edtavCtlcocid_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(((SdtSDTResEvalExt_Competencias)(AV101SDTResEval.Item(AV116GXV1))).gxTpr_Cocid), 8, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(((SdtSDTResEvalExt_Competencias)(AV101SDTResEval.Item(AV116GXV1))).gxTpr_Cocid), "ZZZZZZZ9")), " inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\"gx.num.valid_integer( this,'.');;gx.evt.onchange(this, event)\" "+((edtavCtlcocid_Enabled!=0&&edtavCtlcocid_Visible!=0) ? " onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,130);\"" : " "),"'"+""+"'"+",false,"+"'"+""+"'","","","","",edtavCtlcocid_Jsonclick,(short)0,"Attribute","",ROClassString,"","",edtavCtlcocid_Visible,(short)1,(short)0,"text","1",(short)8,"chr",(short)1,"row",(short)8,(short)0,(short)0,(short)122,(short)1,(short)-1,(short)0,(bool)true,"","right",(bool)false,""});
			/* Div Control */
			GrdcompetenciasRow.AddColumnProperties("div_end", -1, isAjaxCallMode(), new Object[] {"left", "top", "div"});
			/* Div Control */
			GrdcompetenciasRow.AddColumnProperties("div_end", -1, isAjaxCallMode(), new Object[] {"left", "top", "div"});
			/* Div Control */
			GrdcompetenciasRow.AddColumnProperties("div_end", -1, isAjaxCallMode(), new Object[] {"left", "top", "div"});
			/* Div Control */
			GrdcompetenciasRow.AddColumnProperties("div_start", -1, isAjaxCallMode(), new Object[] {"", (short)1, (short)0, "px", (short)0, "px", "row", "left", "top", "", "", "div"});
			/* Div Control */
			GrdcompetenciasRow.AddColumnProperties("div_start", -1, isAjaxCallMode(), new Object[] {"", (short)1, (short)0, "px", (short)0, "px", "col-xs-12", "left", "top", "", "", "div"});
			/* Div Control */
			GrdcompetenciasRow.AddColumnProperties("div_start", -1, isAjaxCallMode(), new Object[] {"", (short)1, (short)0, "px", (short)0, "px", " gx-attribute", "left", "top", "", "", "div"});
			// The name label uses a different CSS class than the other labels, matching the
			// AttributeTitulo style given to its edit cell.
			GrdcompetenciasRow.AddColumnProperties("html_label", -1, isAjaxCallMode(), new Object[] {edtavCtlcocnom_Internalname, "Nombre de la competencia", "col-sm-3 AttributeTituloLabel", (short)0, true, ""});
			// Set here because the id cell above left the value Attribute.
			ROClassString = "AttributeTitulo";
			/* Subfile cell */
			GrdcompetenciasRow.AddColumnProperties("edit", 1, isAjaxCallMode(), new Object[] {edtavCtlcocnom_Internalname, StringUtil.RTrim( ((SdtSDTResEvalExt_Competencias)(AV101SDTResEval.Item(AV116GXV1))).gxTpr_Cocnom), "", "", "'"+""+"'"+",false,"+"'"+""+"'","","","","",edtavCtlcocnom_Jsonclick,(short)0,"AttributeTitulo","",ROClassString,"","",(short)1,edtavCtlcocnom_Enabled,(short)0,"text","",(short)50,"chr",(short)1,"row",(short)50,(short)0,(short)0,(short)122,(short)1,(short)-1,(short)-1,(bool)true,"","left",(bool)true,""});
			/* Div Control */
			GrdcompetenciasRow.AddColumnProperties("div_end", -1, isAjaxCallMode(), new Object[] {"left", "top", "div"});
			/* Div Control */
			GrdcompetenciasRow.AddColumnProperties("div_end", -1, isAjaxCallMode(), new Object[] {"left", "top", "div"});
			/* Div Control */
			GrdcompetenciasRow.AddColumnProperties("div_end", -1, isAjaxCallMode(), new Object[] {"left", "top", "div"});
			/* Div Control */
			GrdcompetenciasRow.AddColumnProperties("div_start", -1, isAjaxCallMode(), new Object[] {"", (short)1, (short)0, "px", (short)0, "px", "row", "left", "top", "", "", "div"});
			/* Div Control */
			GrdcompetenciasRow.AddColumnProperties("div_start", -1, isAjaxCallMode(), new Object[] {"", (short)1, (short)0, "px", (short)0, "px", "col-xs-12", "left", "top", "", "", "div"});
			/* Div Control */
			GrdcompetenciasRow.AddColumnProperties("div_start", -1, isAjaxCallMode(), new Object[] {"", (short)1, (short)0, "px", (short)0, "px", " gx-attribute", "left", "top", "", "", "div"});
			// The description is shown as a textarea instead of a single-line edit, taking its
			// text right-trimmed from the current item.
			GrdcompetenciasRow.AddColumnProperties("html_label", -1, isAjaxCallMode(), new Object[] {edtavCtlcocdes_Internalname, "Descripción", "col-sm-3 AttributeLabel", (short)0, true, ""});
			// These styling values feed only the textarea call below.
			ClassString = "Attribute";
			StyleString = "";
			ClassString = "Attribute";
			StyleString = "";
			/* Subfile cell */
			GrdcompetenciasRow.AddColumnProperties("html_textarea", 1, isAjaxCallMode(), new Object[] {edtavCtlcocdes_Internalname, StringUtil.RTrim( ((SdtSDTResEvalExt_Competencias)(AV101SDTResEval.Item(AV116GXV1))).gxTpr_Cocdes), "", "", (short)(0), (short)(1), edtavCtlcocdes_Enabled, (short)(0), (short)(80), "chr", (short)(10), "row", StyleString, ClassString, "", "", "2000", (short)(-1), (short)(0), "", "", (short)(-1), true, "", "'"+""+"'"+",false,"+"'"+""+"'", (short)(0)});
			/* Div Control */
			GrdcompetenciasRow.AddColumnProperties("div_end", -1, isAjaxCallMode(), new Object[] {"left", "top", "div"});
			/* Div Control */
			GrdcompetenciasRow.AddColumnProperties("div_end", -1, isAjaxCallMode(), new Object[] {"left", "top", "div"});
			/* Div Control */
			GrdcompetenciasRow.AddColumnProperties("div_end", -1, isAjaxCallMode(), new Object[] {"left", "top", "div"});
			/* Div Control */
			GrdcompetenciasRow.AddColumnProperties("div_end", -1, isAjaxCallMode(), new Object[] {"left", "top", "div"});
			/* Div Control */
			GrdcompetenciasRow.AddColumnProperties("div_end", -1, isAjaxCallMode(), new Object[] {"left", "middle", "div"});
			/* Div Control */
			GrdcompetenciasRow.AddColumnProperties("div_end", -1, isAjaxCallMode(), new Object[] {"left", "top", "div"});
			/* Div Control */
			GrdcompetenciasRow.AddColumnProperties("div_start", -1, isAjaxCallMode(), new Object[] {"", (short)1, (short)0, "px", (short)0, "px", "row", "left", "top", "", "", "div"});
			/* Div Control */
			GrdcompetenciasRow.AddColumnProperties("div_start", -1, isAjaxCallMode(), new Object[] {"", (short)1, (short)0, "px", (short)0, "px", "col-xs-12 Table", "left", "middle", "", "", "div"});
			/* Subfile Control hGridescalaseditable */
			GrdcompetenciasRow.AddColumnProperties("subfile", -1, isAjaxCallMode(), new Object[] {"GrdescalasContainer"});
			// In an AJAX call a new grid object is made for each outer row; on a full page render
			// the same container is cleared and reused, so its old rows do not leak into this row.
			if ( this.isAjaxCallMode( ) )
			{
				GrdescalasContainer = new GXWebGrid( context);
			}
			else
			{
				GrdescalasContainer.Clear();
			}
			// The nested grid is always free-style and follows the page-wide wrapped flag held in
			// nGXWrapped.
			GrdescalasContainer.SetIsFreestyle(true);
			GrdescalasContainer.SetWrapped(nGXWrapped);
			// Wrapped mode writes the inner grid's container div and table start straight into the
			// HTML; otherwise the grid is described through object properties for client-side
			// rendering.
			if ( GrdescalasContainer.GetWrapped() == 1 )
			{
				// This opening div and the table start are closed by the two writes after RF4T3,
				// so that call must stay between them.
				context.WriteHtmlText( "<div id=\""+"GrdescalasContainerDivS\" data-gxgridid=\"141\">");
				sStyleString = "";
				GxWebStd.gx_table_start( context, subGrdescalas_Internalname, subGrdescalas_Internalname, "", "FreeStyleGrid", 0, "", "", 1, 2, sStyleString, "none", "", 0);
				/* Time to output the column templates for the grid */
				GrdescalasContainer.AddObjectProperty("GridName", "Grdescalas");
			}
			else
			{
				// Non-wrapped mode sends the grid settings as properties; numbers are turned into
				// trimmed text, for example a cell padding of 1 becomes "1".
				GrdescalasContainer.AddObjectProperty("GridName", "Grdescalas");
				GrdescalasContainer.AddObjectProperty("Header", subGrdescalas_Header);
				GrdescalasContainer.AddObjectProperty("Class", "FreeStyleGrid");
				GrdescalasContainer.AddObjectProperty("Borderwidth", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
				GrdescalasContainer.AddObjectProperty("Rules", StringUtil.RTrim( "none"));
				GrdescalasContainer.AddObjectProperty("Class", "FreeStyleGrid");
				GrdescalasContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
				GrdescalasContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
				// Style and border values come from the page's subGrdescalas fields, so they can
				// differ from the fixed values set just above.
				GrdescalasContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdescalas_Backcolorstyle), 1, 0, ".", "")));
				GrdescalasContainer.AddObjectProperty("Borderwidth", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdescalas_Borderwidth), 4, 0, ".", "")));
				GrdescalasContainer.AddObjectProperty("CmpContext", "");
				GrdescalasContainer.AddObjectProperty("InMasterPage", "false");
				/* Display mode with edit controls */
				/* WSColumn */
				GrdescalasColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				// One column template is added for each GetNew call, 25 in all, in a fixed order;
				// only some carry Enabled, Visible or Value settings, the others are added bare.
				GrdescalasContainer.AddColumnProperties(GrdescalasColumn);
				GrdescalasColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				GrdescalasContainer.AddColumnProperties(GrdescalasColumn);
				GrdescalasColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				GrdescalasContainer.AddColumnProperties(GrdescalasColumn);
				GrdescalasColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				GrdescalasContainer.AddColumnProperties(GrdescalasColumn);
				GrdescalasColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				GrdescalasContainer.AddColumnProperties(GrdescalasColumn);
				GrdescalasColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				GrdescalasContainer.AddColumnProperties(GrdescalasColumn);
				GrdescalasColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				GrdescalasContainer.AddColumnProperties(GrdescalasColumn);
				GrdescalasColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				GrdescalasContainer.AddColumnProperties(GrdescalasColumn);
				GrdescalasColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				GrdescalasContainer.AddColumnProperties(GrdescalasColumn);
				GrdescalasColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				GrdescalasContainer.AddColumnProperties(GrdescalasColumn);
				GrdescalasColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				// The column's visibility follows the edtavCtlcoeid1_Visible field as a five-digit
				// number turned into text.
				GrdescalasColumn.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCtlcoeid1_Visible), 5, 0, ".", "")));
				GrdescalasContainer.AddColumnProperties(GrdescalasColumn);
				GrdescalasColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				GrdescalasContainer.AddColumnProperties(GrdescalasColumn);
				GrdescalasColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				GrdescalasContainer.AddColumnProperties(GrdescalasColumn);
				GrdescalasColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				// Enabled and Visible both come from page fields, so changing those fields before
				// this point changes what the client shows for the column.
				GrdescalasColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCtlcoegrado_Enabled), 5, 0, ".", "")));
				GrdescalasColumn.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCtlcoegrado_Visible), 5, 0, ".", "")));
				GrdescalasContainer.AddColumnProperties(GrdescalasColumn);
				GrdescalasColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				GrdescalasContainer.AddColumnProperties(GrdescalasColumn);
				GrdescalasColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				GrdescalasContainer.AddColumnProperties(GrdescalasColumn);
				GrdescalasColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				GrdescalasColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCtlcocgdes_Enabled), 5, 0, ".", "")));
				GrdescalasContainer.AddColumnProperties(GrdescalasColumn);
				GrdescalasColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				GrdescalasContainer.AddColumnProperties(GrdescalasColumn);
				GrdescalasColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				GrdescalasContainer.AddColumnProperties(GrdescalasColumn);
				GrdescalasColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				// The check box column takes both flags from the chkavCtlselecc control object
				// rather than from plain fields.
				GrdescalasColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(chkavCtlselecc.Enabled), 5, 0, ".", "")));
				GrdescalasColumn.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(chkavCtlselecc.Visible), 5, 0, ".", "")));
				GrdescalasContainer.AddColumnProperties(GrdescalasColumn);
				GrdescalasColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				GrdescalasContainer.AddColumnProperties(GrdescalasColumn);
				GrdescalasColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				GrdescalasContainer.AddColumnProperties(GrdescalasColumn);
				GrdescalasColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				// The combo box column takes its visibility and enabled state from the
				// cmbavCtlevconeid1 control.
				GrdescalasColumn.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbavCtlevconeid1.Visible), 5, 0, ".", "")));
				GrdescalasColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbavCtlevconeid1.Enabled), 5, 0, ".", "")));
				GrdescalasContainer.AddColumnProperties(GrdescalasColumn);
				GrdescalasColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				GrdescalasContainer.AddColumnProperties(GrdescalasColumn);
				GrdescalasColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				// The last column's Value is an image path resolved for the current theme and
				// converted to a URL.
				GrdescalasColumn.AddObjectProperty("Value", context.convertURL( context.GetImagePath( "83b993f2-90ec-4441-9cc1-b4dc221bc8fb", "", context.GetTheme( ))));
				GrdescalasContainer.AddColumnProperties(GrdescalasColumn);
				// Selection, hovering and collapsing settings are sent as text, with widths of 1,
				// 4 or 9 digits depending on the setting.
				GrdescalasContainer.AddObjectProperty("Selectedindex", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdescalas_Selectedindex), 4, 0, ".", "")));
				GrdescalasContainer.AddObjectProperty("Allowselection", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdescalas_Allowselection), 1, 0, ".", "")));
				GrdescalasContainer.AddObjectProperty("Selectioncolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdescalas_Selectioncolor), 9, 0, ".", "")));
				GrdescalasContainer.AddObjectProperty("Allowhover", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdescalas_Allowhovering), 1, 0, ".", "")));
				GrdescalasContainer.AddObjectProperty("Hovercolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdescalas_Hoveringcolor), 9, 0, ".", "")));
				GrdescalasContainer.AddObjectProperty("Allowcollapsing", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdescalas_Allowcollapsing), 1, 0, ".", "")));
				GrdescalasContainer.AddObjectProperty("Collapsed", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdescalas_Collapsed), 1, 0, ".", "")));
			}
			// Called after the grid header is set up and before it is closed, so whatever it adds
			// goes inside this row's inner grid.
			this.RF4T3( ) ;
			// The inner row count is derived as the next-row index minus one; an index of 6 after
			// RF4T3 gives a count of 5, and an index of 1 gives 0.
			nRC_GXsfl_141 = (int)(nGXsfl_141_idx-1);
			send_integrity_footer_hashes( ) ;
			// The hidden field name ends in the outer row index, so each competency row stores its
			// own inner row count, for example nRC_GXsfl_141_0003 for outer row 0003.
			GXCCtl = "nRC_GXsfl_141_" + sGXsfl_122_idx;
			// The count is written as text of up to eight digits.
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_GXsfl_141), 8, 0, ",", "")));
			// In wrapped mode only the table and div opened earlier are closed; in the other mode
			// the grid's data is sent instead.
			if ( GrdescalasContainer.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "</table>") ;
				context.WriteHtmlText( "</div>") ;
			}
			else
			{
				// On a full page render the grid definition is written as a script source into a
				// hidden field per outer row.
				if ( !isAjaxCallMode( ) )
				{
					GxWebStd.gx_hidden_field( context, "GrdescalasContainerData"+"_"+sGXsfl_122_idx, GrdescalasContainer.ToJavascriptSource());
				}
				// In an AJAX call the inner grid is attached to the outer row object, so it
				// travels with the row instead of as a separate field.
				if ( isAjaxCallMode( ) )
				{
					GrdcompetenciasRow.AddGrid("Grdescalas", GrdescalasContainer);
				}
				// AJAX and single-page requests use the helper to write the hidden values; a plain
				// request writes the input tag by hand.
				if ( context.isAjaxRequest( ) || context.isSpaRequest( ) )
				{
					GxWebStd.gx_hidden_field( context, "GrdescalasContainerData"+"V"+"_"+sGXsfl_122_idx, GrdescalasContainer.GridValuesHidden());
				}
				else
				{
					// The value is wrapped in single quotes, so what GridValuesHidden returns is
					// inserted as is inside that attribute.
					context.WriteHtmlText( "<input type=\"hidden\" "+"name=\""+"GrdescalasContainerData"+"V"+"_"+sGXsfl_122_idx+"\" value='"+GrdescalasContainer.GridValuesHidden()+"'"+"/>") ;
				}
			}
			/* Div Control */
			GrdcompetenciasRow.AddColumnProperties("div_end", -1, isAjaxCallMode(), new Object[] {"left", "middle", "div"});
			/* Div Control */
			GrdcompetenciasRow.AddColumnProperties("div_end", -1, isAjaxCallMode(), new Object[] {"left", "top", "div"});
			/* Div Control */
			GrdcompetenciasRow.AddColumnProperties("div_start", -1, isAjaxCallMode(), new Object[] {"", (short)1, (short)0, "px", (short)0, "px", "row", "left", "top", "", "", "div"});
			/* Div Control */
			GrdcompetenciasRow.AddColumnProperties("div_start", -1, isAjaxCallMode(), new Object[] {"", (short)1, (short)0, "px", (short)0, "px", "col-xs-12", "left", "middle", "", "", "div"});
			/* Div Control */
			GrdcompetenciasRow.AddColumnProperties("div_start", -1, isAjaxCallMode(), new Object[] {divTable12_Internalname+"_"+sGXsfl_122_idx, (short)1, (short)0, "px", (short)0, "px", "Table", "left", "top", "", "", "div"});
			/* Div Control */
			GrdcompetenciasRow.AddColumnProperties("div_start", -1, isAjaxCallMode(), new Object[] {"", (short)1, (short)0, "px", (short)0, "px", "row", "left", "top", "", "", "div"});
			/* Div Control */
			GrdcompetenciasRow.AddColumnProperties("div_start", -1, isAjaxCallMode(), new Object[] {"", (short)1, (short)0, "px", (short)0, "px", "col-xs-3 col-sm-1", "left", "top", "", "", "div"});
			/* Label Control */
			GrdcompetenciasRow.AddColumnProperties("label", 1, isAjaxCallMode(), new Object[] {lblTextblock1_Internalname, "Calificación", "", "", lblTextblock1_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "LabelBlack", (short)0, "", (short)1, (short)1, (short)0, (short)(0)});
			/* Div Control */
			GrdcompetenciasRow.AddColumnProperties("div_end", -1, isAjaxCallMode(), new Object[] {"left", "top", "div"});
			/* Div Control */
			GrdcompetenciasRow.AddColumnProperties("div_start", -1, isAjaxCallMode(), new Object[] {"", (short)1, (short)0, "px", (short)0, "px", "col-xs-9 col-sm-4", "left", "top", "", "", "div"});
			/* Div Control */
			GrdcompetenciasRow.AddColumnProperties("div_start", -1, isAjaxCallMode(), new Object[] {"", (short)1, (short)0, "px", (short)0, "px", " gx-attribute", "left", "top", "", "", "div"});
			// The score label and edit share the edtavCtlpuntaje internal name; the score is text,
			// right-trimmed, with a length of 20.
			GrdcompetenciasRow.AddColumnProperties("html_label", -1, isAjaxCallMode(), new Object[] {edtavCtlpuntaje_Internalname, "Calificación", "col-sm-4 AttributeLabel", (short)0, true, ""});
			ROClassString = "Attribute";
			/* Subfile cell */
			GrdcompetenciasRow.AddColumnProperties("edit", 1, isAjaxCallMode(), new Object[] {edtavCtlpuntaje_Internalname, StringUtil.RTrim( ((SdtSDTResEvalExt_Competencias)(AV101SDTResEval.Item(AV116GXV1))).gxTpr_Puntaje), "", "", "'"+""+"'"+",false,"+"'"+""+"'","","","","",edtavCtlpuntaje_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)1,edtavCtlpuntaje_Enabled,(short)0,"text","",(short)20,"chr",(short)1,"row",(short)20,(short)0,(short)0,(short)122,(short)1,(short)-1,(short)-1,(bool)true,"","left",(bool)true,""});
			/* Div Control */
			GrdcompetenciasRow.AddColumnProperties("div_end", -1, isAjaxCallMode(), new Object[] {"left", "top", "div"});
			/* Div Control */
			GrdcompetenciasRow.AddColumnProperties("div_end", -1, isAjaxCallMode(), new Object[] {"left", "top", "div"});
			/* Div Control */
			GrdcompetenciasRow.AddColumnProperties("div_end", -1, isAjaxCallMode(), new Object[] {"left", "top", "div"});
			/* Div Control */
			GrdcompetenciasRow.AddColumnProperties("div_start", -1, isAjaxCallMode(), new Object[] {"", (short)1, (short)0, "px", (short)0, "px", "row", "left", "top", "", "", "div"});
			/* Div Control */
			GrdcompetenciasRow.AddColumnProperties("div_start", -1, isAjaxCallMode(), new Object[] {"", (short)1, (short)0, "px", (short)0, "px", "col-xs-3 col-sm-1", "left", "top", "", "", "div"});
			/* Label Control */
			GrdcompetenciasRow.AddColumnProperties("label", 1, isAjaxCallMode(), new Object[] {lblTextblockcompetcoment_Internalname, "Comentarios", "", "", lblTextblockcompetcoment_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "LabelBlack", (short)0, "", lblTextblockcompetcoment_Visible, (short)1, (short)0, (short)(0)});
			/* Div Control */
			GrdcompetenciasRow.AddColumnProperties("div_end", -1, isAjaxCallMode(), new Object[] {"left", "top", "div"});
			// Five divs opened in this method are still open at this point, so the cells and
			// closing tags that follow must come from this call for the row to stay balanced.
			sendrow_122230( ) ;
		}
	}
}
