/*
 * Builds one row of the Grdcompetencias freestyle grid for the current item of AV47SDTResEval,
 * selected by AV115GXV1. The row gets a back style and CSS class, then nested div layout with
 * labelled controls for the competency id, name and description. Inside the row it embeds the
 * Grdescalas grid: the container is rebuilt or cleared, configured, filled through RF194, and its
 * row count and data go out in hidden fields keyed by the outer row index sGXsfl_103_idx. The
 * rating field and comments label follow, and sendrow_103230 is called last to go on with the row.
 */
using System;
using System.Drawing.Imaging;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.WebControls;
using System.Web.SessionState;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.XML;
using GeneXus.Search;

namespace GeneXus.Programs
{
	public partial class resulevalext_u : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Emits a single competency row, reading every value from the SDTResEval item at position
		/// AV115GXV1, so the caller must set AV115GXV1 and nGXsfl_103_idx/sGXsfl_103_idx for the
		/// row before calling.
		/// </summary>
		protected void sendrow_1032( )
		{
			// Called before the row object is created, so whatever per-row control state it
			// prepares is in place when the controls below are added.
			this.SubsflControlProps_1032( ) ;
			WB190( ) ;
			// A new row object is taken from the container on each call; all AddColumnProperties
			// calls below accumulate into this row.
			GrdcompetenciasRow = GXWebRow.GetNew(context, GrdcompetenciasContainer);
			// Chooses the row's back style by Backcolorstyle 0 to 3; any other value leaves
			// Backstyle, Backcolor and Linesclass as they were from the previous row.
			if ( subGrdcompetencias_Backcolorstyle == 0 )
			{
				/* None style subfile background logic. */
				subGrdcompetencias_Backstyle = 0;
				// The suffix is appended only when a base class is set; with an empty class,
				// Linesclass is not reset and keeps whatever an earlier row or call left in it.
				if ( StringUtil.StrCmp(subGrdcompetencias_Class, "") != 0 )
				{
					subGrdcompetencias_Linesclass = subGrdcompetencias_Class+"Odd";
				}
			}
			else if ( subGrdcompetencias_Backcolorstyle == 1 )
			{
				/* Uniform style subfile background logic. */
				subGrdcompetencias_Backstyle = 0;
				// Uniform style gives every row the same color, copied from Allbackcolor.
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
				// Header style fixes the row color here rather than reading it from a field.
				subGrdcompetencias_Backcolor = (int)(0xFFFFFF);
			}
			else if ( subGrdcompetencias_Backcolorstyle == 3 )
			{
				/* Report style subfile background logic. */
				subGrdcompetencias_Backstyle = 1;
				// Report style alternates by row index parity, e.g. nGXsfl_103_idx 4 gives color
				// 0x0 and class suffix "Even", while 5 gives 0xFFFFFF and "Odd".
				if ( ((int)((nGXsfl_103_idx) % (2))) == 0 )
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
			// In wrapped mode the HTML is written straight to the response, so the table row tag
			// must be opened here, carrying the row index in data-gxrow for the client.
			if ( GrdcompetenciasContainer.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "<tr class=\""+subGrdcompetencias_Linesclass+"\" style=\"\" data-gxrow=\""+sGXsfl_103_idx+"\">") ;
			}
			/* Div Control */
			GrdcompetenciasRow.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {(String)(divTable9_Internalname+"_"+sGXsfl_103_idx),(short)1,(short)0,"px",(short)0,"px","Table","left","top","","","div"});
			GrdcompetenciasRow.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {(String)"",(short)1,(short)0,"px",(short)0,"px","row","left","top","","","div"});
			GrdcompetenciasRow.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {(String)"",(short)1,(short)0,"px",(short)0,"px","col-xs-12 Table","left","middle","","","div"});
			// Only divs with an internal name get the "_" plus row-index suffix, which keeps their
			// ids distinct across the repeated rows; the anonymous layout divs pass an empty name.
			GrdcompetenciasRow.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {(String)divTable2_Internalname+"_"+sGXsfl_103_idx,(short)1,(short)0,"px",(short)0,"px","Table","left","top","","","div"});
			/* Div Control */
			GrdcompetenciasRow.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {(String)"",(short)1,(short)0,"px",(short)0,"px","row","left","top","","","div"});
			/* Div Control */
			GrdcompetenciasRow.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {(String)"",(short)1,(short)0,"px",(short)0,"px","col-xs-12","left","top","","","div"});
			/* Div Control */
			GrdcompetenciasRow.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {(String)"",(short)1,(short)0,"px",(short)0,"px"," gx-attribute","left","top","","","div"});
			/* Attribute/Variable Label */
			GrdcompetenciasRow.AddColumnProperties("html_label", -1, isAjaxCallMode( ), new Object[] {(String)edtavCtlcocid_Internalname,"Competencia","col-sm-3 AttributeLabel",(short)0,(bool)true,(String)""});
			/* Single line edit */
			TempTags = " " + ((edtavCtlcocid_Enabled!=0)&&(edtavCtlcocid_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 111,'',false,'" + sGXsfl_103_idx + "',103)\"" : " ");
			ROClassString = "Attribute";
			// The id is formatted twice: NToC with 8 digits and no decimals gives the raw value,
			// and the "ZZZZZZZ9" picture gives the display text, so 42 shows as "42" with no
			// leading zeros. The focus and blur handlers in TempTags and here are added only when
			// the control is both enabled and visible.
			GrdcompetenciasRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavCtlcocid_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(((SdtSDTResEvalExt_Competencias)AV47SDTResEval.Item(AV115GXV1)).gxTpr_Cocid), 8, 0, ",", "")),StringUtil.LTrim( context.localUtil.Format( (decimal)(((SdtSDTResEvalExt_Competencias)AV47SDTResEval.Item(AV115GXV1)).gxTpr_Cocid), "ZZZZZZZ9"))," inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\"gx.num.valid_integer( this,'.');;gx.evt.onchange(this, event)\" "+((edtavCtlcocid_Enabled!=0)&&(edtavCtlcocid_Visible!=0) ? " onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,111);\"" : " "),"'',false,''","","","","",edtavCtlcocid_Jsonclick,(short)0,"Attribute","",ROClassString,"","",edtavCtlcocid_Visible,edtavCtlcocid_Enabled,(short)0,"text","1",(short)8,"chr",(short)1,"row",(short)8,(short)0,(short)0,(short)103,(short)1,(short)-1,(short)0,(bool)true,"","right",(bool)false,""});
			/* Div Control */
			GrdcompetenciasRow.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"left","top","div"});
			/* Div Control */
			GrdcompetenciasRow.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"left","top","div"});
			/* Div Control */
			GrdcompetenciasRow.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"left","top","div"});
			/* Div Control */
			GrdcompetenciasRow.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {(String)"",(short)1,(short)0,"px",(short)0,"px","row","left","top","","","div"});
			/* Div Control */
			GrdcompetenciasRow.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {(String)"",(short)1,(short)0,"px",(short)0,"px","col-xs-12","left","top","","","div"});
			/* Div Control */
			GrdcompetenciasRow.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {(String)"",(short)1,(short)0,"px",(short)0,"px"," gx-attribute","left","top","","","div"});
			/* Attribute/Variable Label */
			GrdcompetenciasRow.AddColumnProperties("html_label", -1, isAjaxCallMode( ), new Object[] {(String)edtavCtlcocnom_Internalname,"Nombre de la competencia","col-sm-3 AttributeTituloLabel",(short)0,(bool)true,(String)""});
			/* Single line edit */
			ROClassString = "AttributeTitulo";
			// The name is right-trimmed and shown in a 50-character field; its visibility is
			// passed as a constant 1, unlike the id field above, which uses edtavCtlcocid_Visible.
			GrdcompetenciasRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavCtlcocnom_Internalname,StringUtil.RTrim( ((SdtSDTResEvalExt_Competencias)AV47SDTResEval.Item(AV115GXV1)).gxTpr_Cocnom),"","","'',false,''","","","","",edtavCtlcocnom_Jsonclick,(short)0,"AttributeTitulo","",ROClassString,"","",(short)1,edtavCtlcocnom_Enabled,(short)0,"text","",(short)50,"chr",(short)1,"row",(short)50,(short)0,(short)0,(short)103,(short)1,(short)-1,(short)-1,(bool)true,"","left",(bool)true,""});
			/* Div Control */
			GrdcompetenciasRow.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"left","top","div"});
			/* Div Control */
			GrdcompetenciasRow.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"left","top","div"});
			/* Div Control */
			GrdcompetenciasRow.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"left","top","div"});
			/* Div Control */
			GrdcompetenciasRow.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {(String)"",(short)1,(short)0,"px",(short)0,"px","row","left","top","","","div"});
			/* Div Control */
			GrdcompetenciasRow.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {(String)"",(short)1,(short)0,"px",(short)0,"px","col-xs-12","left","top","","","div"});
			/* Div Control */
			GrdcompetenciasRow.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {(String)"",(short)1,(short)0,"px",(short)0,"px"," gx-attribute","left","top","","","div"});
			/* Attribute/Variable Label */
			GrdcompetenciasRow.AddColumnProperties("html_label", -1, isAjaxCallMode( ), new Object[] {(String)edtavCtlcocdes_Internalname,"Descripción","col-sm-3 AttributeLabel",(short)0,(bool)true,(String)""});
			// Class and style strings are set before the textarea call because it reads them as
			// arguments.
			ClassString = "Attribute";
			StyleString = "";
			ClassString = "Attribute";
			StyleString = "";
			/* Multiple line edit */
			GrdcompetenciasRow.AddColumnProperties("html_textarea", 1, isAjaxCallMode( ), new Object[] {edtavCtlcocdes_Internalname,StringUtil.RTrim( ((SdtSDTResEvalExt_Competencias)AV47SDTResEval.Item(AV115GXV1)).gxTpr_Cocdes),"","",(short)0,(short)1,edtavCtlcocdes_Enabled,(short)0,(short)80,"chr",(short)10,"row",StyleString,ClassString,"","","2000",(short)-1,(short)0,"","",(short)-1,(bool)true,"","'',false,''",(short)0});
			/* Div Control */
			GrdcompetenciasRow.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"left","top","div"});
			/* Div Control */
			GrdcompetenciasRow.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"left","top","div"});
			/* Div Control */
			GrdcompetenciasRow.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"left","top","div"});
			/* Div Control */
			GrdcompetenciasRow.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"left","top","div"});
			/* Div Control */
			GrdcompetenciasRow.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"left","middle","div"});
			/* Div Control */
			GrdcompetenciasRow.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"left","top","div"});
			/* Div Control */
			GrdcompetenciasRow.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {(String)"",(short)1,(short)0,"px",(short)0,"px","row","left","top","","","div"});
			/* Div Control */
			GrdcompetenciasRow.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {(String)"",(short)1,(short)0,"px",(short)0,"px","col-xs-12 Table","left","middle","","","div"});
			// Marks the spot in the outer row where the nested Grdescalas grid belongs.
			GrdcompetenciasRow.AddColumnProperties("subfile", -1, isAjaxCallMode( ), new Object[] {(String)"GrdescalasContainer"});
			// In ajax mode each competency row gets a new container. Otherwise the existing
			// container is cleared so scales from the previous competency row do not carry over,
			// which requires it to already exist.
			if ( isAjaxCallMode( ) )
			{
				GrdescalasContainer = new GXWebGrid( context);
			}
			else
			{
				GrdescalasContainer.Clear();
			}
			// The nested grid is freestyle and takes the same wrapped flag as the page, so the
			// branches below follow that mode.
			GrdescalasContainer.SetIsFreestyle(true);
			GrdescalasContainer.SetWrapped(nGXWrapped);
			// Wrapped mode writes the container div and table start directly. Unwrapped mode
			// instead records grid settings as object properties that are later serialized to the
			// client.
			if ( GrdescalasContainer.GetWrapped() == 1 )
			{
				// This div and the table started on the next lines are closed after RF194 returns,
				// where the same wrapped test writes "</table>" and "</div>".
				context.WriteHtmlText( "<div id=\""+"GrdescalasContainerDivS\" data-gxgridid=\"122\">") ;
				sStyleString = "";
				GxWebStd.gx_table_start( context, subGrdescalas_Internalname, subGrdescalas_Internalname, "", "FreeStyleGrid", 0, "", "", 1, 2, sStyleString, "none", "", 0);
				GrdescalasContainer.AddObjectProperty("GridName", "Grdescalas");
			}
			else
			{
				// Numeric settings are converted to trimmed strings with NToC, using a field width
				// and zero decimals; for example, Cellpadding 1 becomes "1".
				GrdescalasContainer.AddObjectProperty("GridName", "Grdescalas");
				GrdescalasContainer.AddObjectProperty("Header", subGrdescalas_Header);
				GrdescalasContainer.AddObjectProperty("Class", StringUtil.RTrim( "FreeStyleGrid"));
				GrdescalasContainer.AddObjectProperty("Borderwidth", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
				GrdescalasContainer.AddObjectProperty("Rules", StringUtil.RTrim( "none"));
				GrdescalasContainer.AddObjectProperty("Class", "FreeStyleGrid");
				GrdescalasContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
				GrdescalasContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
				GrdescalasContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdescalas_Backcolorstyle), 1, 0, ".", "")));
				GrdescalasContainer.AddObjectProperty("Borderwidth", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdescalas_Borderwidth), 4, 0, ".", "")));
				GrdescalasContainer.AddObjectProperty("CmpContext", "");
				GrdescalasContainer.AddObjectProperty("InMasterPage", "false");
				// Each GetNew/AddColumnProperties pair registers one column descriptor in order.
				// Only some descriptors carry Enabled or Visible values, copied from the current
				// state of the matching control.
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
				// Visibility of this column follows edtavCtlcoeid1_Visible as it stands when this
				// competency row is built.
				GrdescalasColumn.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCtlcoeid1_Visible), 5, 0, ".", "")));
				GrdescalasContainer.AddColumnProperties(GrdescalasColumn);
				GrdescalasColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				GrdescalasContainer.AddColumnProperties(GrdescalasColumn);
				GrdescalasColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				GrdescalasContainer.AddColumnProperties(GrdescalasColumn);
				GrdescalasColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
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
				// The checkbox column takes its Enabled and Visible flags from the chkavCtlselecc
				// control object rather than from separate fields.
				GrdescalasColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(chkavCtlselecc.Enabled), 5, 0, ".", "")));
				GrdescalasColumn.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(chkavCtlselecc.Visible), 5, 0, ".", "")));
				GrdescalasContainer.AddColumnProperties(GrdescalasColumn);
				GrdescalasColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				GrdescalasContainer.AddColumnProperties(GrdescalasColumn);
				GrdescalasColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				GrdescalasContainer.AddColumnProperties(GrdescalasColumn);
				GrdescalasColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				// The combo column's flags come from cmbavCtlevconeid1, read for every competency
				// row, so a change to that control between rows shows up in later rows only.
				GrdescalasColumn.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbavCtlevconeid1.Visible), 5, 0, ".", "")));
				GrdescalasColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbavCtlevconeid1.Enabled), 5, 0, ".", "")));
				GrdescalasContainer.AddColumnProperties(GrdescalasColumn);
				GrdescalasColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				GrdescalasContainer.AddColumnProperties(GrdescalasColumn);
				GrdescalasColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				// The image value is resolved through the current theme and then turned into a URL
				// with convertURL.
				GrdescalasColumn.AddObjectProperty("Value", context.convertURL( context.GetImagePath( "83b993f2-90ec-4441-9cc1-b4dc221bc8fb", "", context.GetTheme( ))));
				GrdescalasContainer.AddColumnProperties(GrdescalasColumn);
				// Selection, hover and collapse settings are sent with widths of 4, 1 or 9 digits.
				// A value longer than its width is not something this code checks.
				GrdescalasContainer.AddObjectProperty("Selectedindex", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdescalas_Selectedindex), 4, 0, ".", "")));
				GrdescalasContainer.AddObjectProperty("Allowselection", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdescalas_Allowselection), 1, 0, ".", "")));
				GrdescalasContainer.AddObjectProperty("Selectioncolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdescalas_Selectioncolor), 9, 0, ".", "")));
				GrdescalasContainer.AddObjectProperty("Allowhover", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdescalas_Allowhovering), 1, 0, ".", "")));
				GrdescalasContainer.AddObjectProperty("Hovercolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdescalas_Hoveringcolor), 9, 0, ".", "")));
				GrdescalasContainer.AddObjectProperty("Allowcollapsing", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdescalas_Allowcollapsing), 1, 0, ".", "")));
				GrdescalasContainer.AddObjectProperty("Collapsed", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdescalas_Collapsed), 1, 0, ".", "")));
			}
			/* End accumulate values. */
			this.RF194( ) ;
			// The nested row count is derived from the index after filling, minus one; for
			// example, an index of 4 gives nRC_GXsfl_122 = 3.
			nRC_GXsfl_122 = nGXsfl_122_idx-1;
			// Sent after the nested grid has been filled and before its count and data fields, so
			// any hashes it writes come after the nested rows.
			send_integrity_footer_hashes( ) ;
			// The hidden field name carries the outer row index, so each competency row has its
			// own count; for example, index "7" gives "nRC_GXsfl_122_7".
			GXCCtl = "nRC_GXsfl_122_" + sGXsfl_103_idx;
			// The count is written with 8 digits and "," as the separator, the same format used
			// for the competency id above.
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_GXsfl_122), 8, 0, ",", "")));
			// Closes the table and div opened in the wrapped branch above; skipping this would
			// leave the nested markup unclosed inside the row.
			if ( GrdescalasContainer.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "</table>") ;
				context.WriteHtmlText( "</div>") ;
			}
			else
			{
				// On a full page load the nested grid is sent as JavaScript source in a hidden
				// field named with the outer row index.
				if ( ! isAjaxCallMode( ) )
				{
					GxWebStd.gx_hidden_field( context, "GrdescalasContainerData_"+sGXsfl_103_idx, GrdescalasContainer.ToJavascriptSource());
				}
				// In ajax mode the grid object is attached to the outer row instead, so it goes
				// out with the row data.
				if ( isAjaxCallMode( ) )
				{
					GrdcompetenciasRow.AddGrid("Grdescalas", GrdescalasContainer);
				}
				// Ajax and SPA requests use gx_hidden_field for the grid values. Other requests
				// write a raw input tag with the value in single quotes.
				if ( context.isAjaxRequest( ) || context.isSpaRequest( ) )
				{
					GxWebStd.gx_hidden_field( context, "GrdescalasContainerDataV_"+sGXsfl_103_idx, GrdescalasContainer.GridValuesHidden());
				}
				else
				{
					context.WriteHtmlText( "<input type=\"hidden\" "+"name="+"\"GrdescalasContainerDataV_"+sGXsfl_103_idx+"\""+" value='"+GrdescalasContainer.GridValuesHidden()+"'"+"/>") ;
				}
			}
			/* Div Control */
			GrdcompetenciasRow.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"left","middle","div"});
			/* Div Control */
			GrdcompetenciasRow.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"left","top","div"});
			/* Div Control */
			GrdcompetenciasRow.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {(String)"",(short)1,(short)0,"px",(short)0,"px","row","left","top","","","div"});
			/* Div Control */
			GrdcompetenciasRow.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {(String)"",(short)1,(short)0,"px",(short)0,"px","col-xs-12","left","middle","","","div"});
			/* Div Control */
			GrdcompetenciasRow.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {(String)divTable12_Internalname+"_"+sGXsfl_103_idx,(short)1,(short)0,"px",(short)0,"px","Table","left","top","","","div"});
			/* Div Control */
			GrdcompetenciasRow.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {(String)"",(short)1,(short)0,"px",(short)0,"px","row","left","top","","","div"});
			/* Div Control */
			GrdcompetenciasRow.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {(String)"",(short)1,(short)0,"px",(short)0,"px","col-xs-3 col-sm-1","left","top","","","div"});
			/* Text block */
			GrdcompetenciasRow.AddColumnProperties("label", 1, isAjaxCallMode( ), new Object[] {lblTextblock1_Internalname,"Calificación","","",lblTextblock1_Jsonclick,"'',false,''","","LabelBlack",(short)0,"",(short)1,(short)1,(short)0,(short)0});
			/* Div Control */
			GrdcompetenciasRow.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"left","top","div"});
			/* Div Control */
			GrdcompetenciasRow.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {(String)"",(short)1,(short)0,"px",(short)0,"px","col-xs-9 col-sm-4","left","top","","","div"});
			/* Div Control */
			GrdcompetenciasRow.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {(String)"",(short)1,(short)0,"px",(short)0,"px"," gx-attribute","left","top","","","div"});
			/* Attribute/Variable Label */
			GrdcompetenciasRow.AddColumnProperties("html_label", -1, isAjaxCallMode( ), new Object[] {(String)edtavCtlpuntaje_Internalname,"Calificación","col-sm-4 AttributeLabel",(short)0,(bool)true,(String)""});
			/* Single line edit */
			ROClassString = "Attribute";
			// The rating is a string, right-trimmed and shown in a 20-character field taken from
			// the same SDTResEval item as the fields above.
			GrdcompetenciasRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavCtlpuntaje_Internalname,StringUtil.RTrim( ((SdtSDTResEvalExt_Competencias)AV47SDTResEval.Item(AV115GXV1)).gxTpr_Puntaje),"","","'',false,''","","","","",edtavCtlpuntaje_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)1,edtavCtlpuntaje_Enabled,(short)0,"text","",(short)20,"chr",(short)1,"row",(short)20,(short)0,(short)0,(short)103,(short)1,(short)-1,(short)-1,(bool)true,"","left",(bool)true,""});
			/* Div Control */
			GrdcompetenciasRow.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"left","top","div"});
			/* Div Control */
			GrdcompetenciasRow.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"left","top","div"});
			/* Div Control */
			GrdcompetenciasRow.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"left","top","div"});
			/* Div Control */
			GrdcompetenciasRow.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {(String)"",(short)1,(short)0,"px",(short)0,"px","row","left","top","","","div"});
			/* Div Control */
			GrdcompetenciasRow.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {(String)"",(short)1,(short)0,"px",(short)0,"px","col-xs-3 col-sm-1","left","top","","","div"});
			/* Text block */
			GrdcompetenciasRow.AddColumnProperties("label", 1, isAjaxCallMode( ), new Object[] {lblTextblockcompetcoment_Internalname,"Comentarios","","",lblTextblockcompetcoment_Jsonclick,"'',false,''","","LabelBlack",(short)0,"",lblTextblockcompetcoment_Visible,(short)1,(short)0,(short)0});
			/* Div Control */
			GrdcompetenciasRow.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"left","top","div"});
			// The rest of this row's output is produced by sendrow_103230. It is called last so
			// its output follows the Comentarios label and the div layout opened just before it.
			sendrow_103230( ) ;
		}
	}
}
