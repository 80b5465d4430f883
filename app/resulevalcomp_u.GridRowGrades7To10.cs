/*
 * Builds part of one row of the evaluation results grid, number 103, by appending layout and
 * control descriptions to GridevresultRow in document order. It finishes column 7 with its
 * selection checkbox, then builds columns 8, 9 and 10. Each of these columns has a link-styled
 * edit for the grade text and a selection checkbox. Every value is read from the item of
 * AV46SDTResEval2 at index AV88GXV1, cast to SdtSDTResEvalComp_Competencias. Control names and the
 * client event strings get the row suffix sGXsfl_103_idx, so each row's controls stay distinct.
 * Because each call appends in order, div_start and div_end calls must stay paired and in
 * sequence.
 */
using System;
using System.Web.UI;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Messaging;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Services;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Web;
using GeneXus.Security;
using GeneXus.XML;
using GeneXus.Encryption;
using GeneXus.Http.Client;
using System.Web;
using System.Web.SessionState;
namespace GeneXus.Programs
{
	public partial class resulevalcomp_u : GXDataArea , System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Needs GridevresultRow to be the row being built and AV88GXV1 to point at that row's
		/// item. TempTags, ClassString, StyleString, GXCCtl and ROClassString are shared scratch
		/// fields, set again before each control that uses them, so their values never carry over
		/// from one control to the next.
		/// </summary>
		protected void sendrow_103290( )
		{
			/* Grid Control  */
			GridevresultRow.AddColumnProperties("html_label", -1, this.isAjaxCallMode( ), new Object[] {(string)chkavCtlselecc_c7_Internalname,(string)"selecc_C7",(string)"col-sm-3 AttributeCheckBoxLabel",(short)0,(bool)true,(string)""});
			// For the onfocus handler both Enabled and Visible must be nonzero; otherwise TempTags
			// becomes two spaces and carries no script. The number 195 passed to gx.evt must match
			// the one in the onblur call below, and the row index and grid number 103 link the
			// focus event to this row.
			TempTags = " " + ((chkavCtlselecc_c7.Enabled!=0)&&(chkavCtlselecc_c7.Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 195,'',false,'"+sGXsfl_103_idx+"',103)\"" : " ");
			ClassString = "AttributeCheckBox";
			StyleString = "";
			// For a row index string s the control name is CTLSELECC_C7_ followed by s, which
			// keeps the checkbox of each row apart on the page.
			GXCCtl = "CTLSELECC_C7_" + sGXsfl_103_idx;
			chkavCtlselecc_c7.Name = GXCCtl;
			chkavCtlselecc_c7.WebTags = "";
			chkavCtlselecc_c7.Caption = "";
			// Sends the empty caption to the client as TitleCaption; the last argument is true
			// only while bGXsfl_103_Refreshing is false.
			AssignProp("", false, chkavCtlselecc_c7_Internalname, "TitleCaption", chkavCtlselecc_c7.Caption, !bGXsfl_103_Refreshing);
			chkavCtlselecc_c7.CheckedValue = "false";
			// The checked state is the item's Selecc_c7 flag turned into text by
			// StringUtil.BoolToStr. The onblur handler is added under the same Enabled-and-Visible
			// test as onfocus. If the collection item is not a SdtSDTResEvalComp_Competencias, the
			// cast throws InvalidCastException.
			GridevresultRow.AddColumnProperties("checkbox", 1, this.isAjaxCallMode( ), new Object[] {(string)chkavCtlselecc_c7_Internalname,StringUtil.BoolToStr( ((SdtSDTResEvalComp_Competencias)AV46SDTResEval2.Item(AV88GXV1)).gxTpr_Selecc_c7),(string)"",(string)"selecc_C7",(short)1,(int)chkavCtlselecc_c7.Enabled,(string)"true",(string)"",StyleString,ClassString,"","",TempTags+((chkavCtlselecc_c7.Enabled!=0)&&(chkavCtlselecc_c7.Visible!=0) ? " onblur=\";gx.evt.onblur(this,195);\"" : " ")});
			// Closes five divs in the reverse of their opening order: gx-attribute, col-xs-12,
			// row, the column table and the outer column cell. The alignment arguments mirror the
			// matching div_start calls.
			GridevresultRow.AddColumnProperties("div_end", -1, this.isAjaxCallMode( ), new Object[] {"left","top","div"});
			GridevresultRow.AddColumnProperties("div_end", -1, this.isAjaxCallMode( ), new Object[] {"center","top","div"});
			GridevresultRow.AddColumnProperties("div_end", -1, this.isAjaxCallMode( ), new Object[] {"left","top","div"});
			GridevresultRow.AddColumnProperties("div_end", -1, this.isAjaxCallMode( ), new Object[] {"left","top","div"});
			GridevresultRow.AddColumnProperties("div_end", -1, this.isAjaxCallMode( ), new Object[] {"left","middle","div"});
			// Outer cell of column 8, using col-xs-3 on extra-small screens and col-sm-1 from
			// small screens up; its visibility is fixed at 1.
			GridevresultRow.AddColumnProperties("div_start", -1, this.isAjaxCallMode( ), new Object[] {"",(short)1,(short)0,"px",(short)0,"px","col-xs-3 col-sm-1 Table","left","middle","","","div"});
			// The id of the inner table gets the row suffix, and its visibility comes from
			// divTblcol8_Visible. Setting that field hides the column 8 content in every row while
			// the outer cell stays in place.
			GridevresultRow.AddColumnProperties("div_start", -1, this.isAjaxCallMode( ), new Object[] {divTblcol8_Internalname+"_"+sGXsfl_103_idx,divTblcol8_Visible,(short)0,"px",(short)0,"px","Table","left","top","","","div"});
			GridevresultRow.AddColumnProperties("div_start", -1, this.isAjaxCallMode( ), new Object[] {"",(short)1,(short)0,"px",(short)0,"px","row","left","top","","","div"});
			GridevresultRow.AddColumnProperties("div_start", -1, this.isAjaxCallMode( ), new Object[] {"",(short)1,(short)0,"px",(short)0,"px","col-xs-12","center","top","","","div"});
			GridevresultRow.AddColumnProperties("div_start", -1, this.isAjaxCallMode( ), new Object[] {"",(short)1,(short)0,"px",(short)0,"px"," gx-attribute","left","top","","","div"});
			// The label is tied to the grade edit through its internal name and is appended just
			// before it.
			GridevresultRow.AddColumnProperties("html_label", -1, this.isAjaxCallMode( ), new Object[] {(string)edtavCtlcoegrado_c8_Internalname,"Descripción corta","col-sm-3 AttributeLinkLabel",(short)0,(bool)true,""});
			ROClassString = "AttributeLink";
			// Shows the item's Coegrado_c8 text, right-trimmed by StringUtil.RTrim. The event
			// string 'ECTLCOEGRADO_C8.CLICK.' plus the row index tells the server which row's
			// grade was clicked. Editability comes from edtavCtlcoegrado_c8_Enabled.
			GridevresultRow.AddColumnProperties("edit", 1, this.isAjaxCallMode( ), new Object[] {(string)edtavCtlcoegrado_c8_Internalname,StringUtil.RTrim( ((SdtSDTResEvalComp_Competencias)AV46SDTResEval2.Item(AV88GXV1)).gxTpr_Coegrado_c8),(string)"",(string)"",(string)"'',false,'ECTLCOEGRADO_C8.CLICK."+sGXsfl_103_idx+"'",(string)"",(string)"",(string)"",(string)"",(string)edtavCtlcoegrado_c8_Jsonclick,(short)5,"AttributeLink","",ROClassString,"","",(short)1,(int)edtavCtlcoegrado_c8_Enabled,(short)0,(string)"text",(string)"",(short)10,"chr",(short)1,"row",(short)10,(short)0,(short)0,(short)103,(short)1,(short)-1,(short)-1,(bool)true,"","left",(bool)true,""});
			// Closes only the three divs of the grade block (gx-attribute, col-xs-12, row), so the
			// checkbox block below stays inside the same column table.
			GridevresultRow.AddColumnProperties("div_end", -1, this.isAjaxCallMode( ), new Object[] {"left","top","div"});
			GridevresultRow.AddColumnProperties("div_end", -1, this.isAjaxCallMode( ), new Object[] {"center","top","div"});
			GridevresultRow.AddColumnProperties("div_end", -1, this.isAjaxCallMode( ), new Object[] {"left","top","div"});
			// Opens a second row, col-xs-12 and gx-attribute block in column 8 for the selection
			// checkbox.
			GridevresultRow.AddColumnProperties("div_start", -1, this.isAjaxCallMode( ), new Object[] {"",(short)1,(short)0,"px",(short)0,"px","row","left","top","","","div"});
			GridevresultRow.AddColumnProperties("div_start", -1, this.isAjaxCallMode( ), new Object[] {"",(short)1,(short)0,"px",(short)0,"px","col-xs-12","center","top","","","div"});
			GridevresultRow.AddColumnProperties("div_start", -1, this.isAjaxCallMode( ), new Object[] {"",(short)1,(short)0,"px",(short)0,"px"," gx-attribute","left","top","","","div"});
			GridevresultRow.AddColumnProperties("html_label", -1, this.isAjaxCallMode( ), new Object[] {(string)chkavCtlselecc_c8_Internalname,"selecc_C8","col-sm-3 AttributeCheckBoxLabel",(short)0,(bool)true,""});
			// Column 8 uses number 205 for both onfocus and onblur, so the two calls must stay in
			// step if either changes.
			TempTags = " " + ((chkavCtlselecc_c8.Enabled!=0)&&(chkavCtlselecc_c8.Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 205,'',false,'"+sGXsfl_103_idx+"',103)\"" : " ");
			ClassString = "AttributeCheckBox";
			StyleString = "";
			// The row-suffixed name CTLSELECC_C8_ plus the index must be set before the checkbox
			// is appended at the end of this group.
			GXCCtl = "CTLSELECC_C8_" + sGXsfl_103_idx;
			chkavCtlselecc_c8.Name = GXCCtl;
			chkavCtlselecc_c8.WebTags = "";
			chkavCtlselecc_c8.Caption = "";
			AssignProp("", false, chkavCtlselecc_c8_Internalname, "TitleCaption", chkavCtlselecc_c8.Caption, !bGXsfl_103_Refreshing);
			chkavCtlselecc_c8.CheckedValue = "false";
			// Reads the Selecc_c8 flag of the same item used for the column 8 grade, so the grade
			// and the checkbox in a column always show one item.
			GridevresultRow.AddColumnProperties("checkbox", 1, this.isAjaxCallMode( ), new Object[] {(string)chkavCtlselecc_c8_Internalname,StringUtil.BoolToStr( ((SdtSDTResEvalComp_Competencias)AV46SDTResEval2.Item(AV88GXV1)).gxTpr_Selecc_c8),(string)"",(string)"selecc_C8",(short)1,(int)chkavCtlselecc_c8.Enabled,(string)"true",(string)"",StyleString,ClassString,"","",TempTags+((chkavCtlselecc_c8.Enabled!=0)&&(chkavCtlselecc_c8.Visible!=0) ? " onblur=\";gx.evt.onblur(this,205);\"" : " ")});
			// Closes the checkbox block, the column 8 table and the outer cell, leaving the
			// nesting as it was before column 8 opened.
			GridevresultRow.AddColumnProperties("div_end", -1, this.isAjaxCallMode( ), new Object[] {"left","top","div"});
			GridevresultRow.AddColumnProperties("div_end", -1, this.isAjaxCallMode( ), new Object[] {"center","top","div"});
			GridevresultRow.AddColumnProperties("div_end", -1, this.isAjaxCallMode( ), new Object[] {"left","top","div"});
			GridevresultRow.AddColumnProperties("div_end", -1, this.isAjaxCallMode( ), new Object[] {"left","top","div"});
			GridevresultRow.AddColumnProperties("div_end", -1, this.isAjaxCallMode( ), new Object[] {"left","middle","div"});
			// Column 9 repeats the column 8 layout; its inner table visibility comes from
			// divTblcol9_Visible.
			GridevresultRow.AddColumnProperties("div_start", -1, this.isAjaxCallMode( ), new Object[] {"",(short)1,(short)0,"px",(short)0,"px","col-xs-3 col-sm-1 Table","left","middle","","","div"});
			GridevresultRow.AddColumnProperties("div_start", -1, this.isAjaxCallMode( ), new Object[] {divTblcol9_Internalname+"_"+sGXsfl_103_idx,divTblcol9_Visible,(short)0,"px",(short)0,"px","Table","left","top","","","div"});
			GridevresultRow.AddColumnProperties("div_start", -1, this.isAjaxCallMode( ), new Object[] {"",(short)1,(short)0,"px",(short)0,"px","row","left","top","","","div"});
			GridevresultRow.AddColumnProperties("div_start", -1, this.isAjaxCallMode( ), new Object[] {"",(short)1,(short)0,"px",(short)0,"px","col-xs-12","center","top","","","div"});
			GridevresultRow.AddColumnProperties("div_start", -1, this.isAjaxCallMode( ), new Object[] {"",(short)1,(short)0,"px",(short)0,"px"," gx-attribute","left","top","","","div"});
			GridevresultRow.AddColumnProperties("html_label", -1, this.isAjaxCallMode( ), new Object[] {(string)edtavCtlcoegrado_c9_Internalname,"Descripción corta","col-sm-3 AttributeLinkLabel",(short)0,(bool)true,""});
			ROClassString = "AttributeLink";
			// The click event string for column 9 is 'ECTLCOEGRADO_C9.CLICK.' plus the row index,
			// and the text comes from Coegrado_c9.
			GridevresultRow.AddColumnProperties("edit", 1, this.isAjaxCallMode( ), new Object[] {(string)edtavCtlcoegrado_c9_Internalname,StringUtil.RTrim( ((SdtSDTResEvalComp_Competencias)AV46SDTResEval2.Item(AV88GXV1)).gxTpr_Coegrado_c9),(string)"",(string)"",(string)"'',false,'ECTLCOEGRADO_C9.CLICK."+sGXsfl_103_idx+"'",(string)"",(string)"",(string)"",(string)"",(string)edtavCtlcoegrado_c9_Jsonclick,(short)5,"AttributeLink","",ROClassString,"","",(short)1,(int)edtavCtlcoegrado_c9_Enabled,(short)0,(string)"text",(string)"",(short)10,"chr",(short)1,"row",(short)10,(short)0,(short)0,(short)103,(short)1,(short)-1,(short)-1,(bool)true,"","left",(bool)true,""});
			GridevresultRow.AddColumnProperties("div_end", -1, this.isAjaxCallMode( ), new Object[] {"left","top","div"});
			GridevresultRow.AddColumnProperties("div_end", -1, this.isAjaxCallMode( ), new Object[] {"center","top","div"});
			GridevresultRow.AddColumnProperties("div_end", -1, this.isAjaxCallMode( ), new Object[] {"left","top","div"});
			GridevresultRow.AddColumnProperties("div_start", -1, this.isAjaxCallMode( ), new Object[] {"",(short)1,(short)0,"px",(short)0,"px","row","left","top","","","div"});
			GridevresultRow.AddColumnProperties("div_start", -1, this.isAjaxCallMode( ), new Object[] {"",(short)1,(short)0,"px",(short)0,"px","col-xs-12","center","top","","","div"});
			GridevresultRow.AddColumnProperties("div_start", -1, this.isAjaxCallMode( ), new Object[] {"",(short)1,(short)0,"px",(short)0,"px"," gx-attribute","left","top","","","div"});
			GridevresultRow.AddColumnProperties("html_label", -1, this.isAjaxCallMode( ), new Object[] {(string)chkavCtlselecc_c9_Internalname,"selecc_C9","col-sm-3 AttributeCheckBoxLabel",(short)0,(bool)true,""});
			// Column 9 uses number 215 for both focus and blur handlers.
			TempTags = " " + ((chkavCtlselecc_c9.Enabled!=0)&&(chkavCtlselecc_c9.Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 215,'',false,'"+sGXsfl_103_idx+"',103)\"" : " ");
			ClassString = "AttributeCheckBox";
			StyleString = "";
			GXCCtl = "CTLSELECC_C9_" + sGXsfl_103_idx;
			chkavCtlselecc_c9.Name = GXCCtl;
			chkavCtlselecc_c9.WebTags = "";
			chkavCtlselecc_c9.Caption = "";
			AssignProp("", false, chkavCtlselecc_c9_Internalname, "TitleCaption", chkavCtlselecc_c9.Caption, !bGXsfl_103_Refreshing);
			chkavCtlselecc_c9.CheckedValue = "false";
			// The checked state comes from Selecc_c9 of the current item.
			GridevresultRow.AddColumnProperties("checkbox", 1, this.isAjaxCallMode( ), new Object[] {(string)chkavCtlselecc_c9_Internalname,StringUtil.BoolToStr( ((SdtSDTResEvalComp_Competencias)AV46SDTResEval2.Item(AV88GXV1)).gxTpr_Selecc_c9),(string)"",(string)"selecc_C9",(short)1,(int)chkavCtlselecc_c9.Enabled,(string)"true",(string)"",StyleString,ClassString,"","",TempTags+((chkavCtlselecc_c9.Enabled!=0)&&(chkavCtlselecc_c9.Visible!=0) ? " onblur=\";gx.evt.onblur(this,215);\"" : " ")});
			// These five closes end column 9 and balance the five div_start calls that opened it.
			GridevresultRow.AddColumnProperties("div_end", -1, this.isAjaxCallMode( ), new Object[] {"left","top","div"});
			GridevresultRow.AddColumnProperties("div_end", -1, this.isAjaxCallMode( ), new Object[] {"center","top","div"});
			GridevresultRow.AddColumnProperties("div_end", -1, this.isAjaxCallMode( ), new Object[] {"left","top","div"});
			GridevresultRow.AddColumnProperties("div_end", -1, this.isAjaxCallMode( ), new Object[] {"left","top","div"});
			GridevresultRow.AddColumnProperties("div_end", -1, this.isAjaxCallMode( ), new Object[] {"left","middle","div"});
			// Column 10 repeats the layout again; its inner table visibility comes from
			// divTblcol10_Visible.
			GridevresultRow.AddColumnProperties("div_start", -1, this.isAjaxCallMode( ), new Object[] {"",(short)1,(short)0,"px",(short)0,"px","col-xs-3 col-sm-1 Table","left","middle","","","div"});
			GridevresultRow.AddColumnProperties("div_start", -1, this.isAjaxCallMode( ), new Object[] {divTblcol10_Internalname+"_"+sGXsfl_103_idx,divTblcol10_Visible,(short)0,"px",(short)0,"px","Table","left","top","","","div"});
			GridevresultRow.AddColumnProperties("div_start", -1, this.isAjaxCallMode( ), new Object[] {"",(short)1,(short)0,"px",(short)0,"px","row","left","top","","","div"});
			GridevresultRow.AddColumnProperties("div_start", -1, this.isAjaxCallMode( ), new Object[] {"",(short)1,(short)0,"px",(short)0,"px","col-xs-12","center","top","","","div"});
			GridevresultRow.AddColumnProperties("div_start", -1, this.isAjaxCallMode( ), new Object[] {"",(short)1,(short)0,"px",(short)0,"px"," gx-attribute","left","top","","","div"});
			GridevresultRow.AddColumnProperties("html_label", -1, this.isAjaxCallMode( ), new Object[] {(string)edtavCtlcoegrado_c10_Internalname,"Descripción corta","col-sm-3 AttributeLinkLabel",(short)0,(bool)true,""});
			ROClassString = "AttributeLink";
			// The click event string for column 10 is 'ECTLCOEGRADO_C10.CLICK.' plus the row
			// index, and the text comes from Coegrado_c10.
			GridevresultRow.AddColumnProperties("edit", 1, this.isAjaxCallMode( ), new Object[] {(string)edtavCtlcoegrado_c10_Internalname,StringUtil.RTrim( ((SdtSDTResEvalComp_Competencias)AV46SDTResEval2.Item(AV88GXV1)).gxTpr_Coegrado_c10),(string)"",(string)"",(string)"'',false,'ECTLCOEGRADO_C10.CLICK."+sGXsfl_103_idx+"'",(string)"",(string)"",(string)"",(string)"",(string)edtavCtlcoegrado_c10_Jsonclick,(short)5,"AttributeLink","",ROClassString,"","",(short)1,(int)edtavCtlcoegrado_c10_Enabled,(short)0,(string)"text",(string)"",(short)10,"chr",(short)1,"row",(short)10,(short)0,(short)0,(short)103,(short)1,(short)-1,(short)-1,(bool)true,"","left",(bool)true,""});
			GridevresultRow.AddColumnProperties("div_end", -1, this.isAjaxCallMode( ), new Object[] {"left","top","div"});
			GridevresultRow.AddColumnProperties("div_end", -1, this.isAjaxCallMode( ), new Object[] {"center","top","div"});
			GridevresultRow.AddColumnProperties("div_end", -1, this.isAjaxCallMode( ), new Object[] {"left","top","div"});
			// These three divs are opened for the column 10 checkbox block, and this method has no
			// div_end for them. Their closes must be appended after the call below.
			GridevresultRow.AddColumnProperties("div_start", -1, this.isAjaxCallMode( ), new Object[] {"",(short)1,(short)0,"px",(short)0,"px","row","left","top","","","div"});
			GridevresultRow.AddColumnProperties("div_start", -1, this.isAjaxCallMode( ), new Object[] {"",(short)1,(short)0,"px",(short)0,"px","col-xs-12","center","top","","","div"});
			GridevresultRow.AddColumnProperties("div_start", -1, this.isAjaxCallMode( ), new Object[] {"",(short)1,(short)0,"px",(short)0,"px"," gx-attribute","left","top","","","div"});
			// Called last so that whatever it appends follows these properties in the same row,
			// inside the divs left open above.
			sendrow_1032120( ) ;
		}
	}
}
