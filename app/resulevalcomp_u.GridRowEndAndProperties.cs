/*
 * Renders the tail of one row of the results grid and sets up the page's controls. sendrow_1032120
 * emits the tenth selection checkbox, closes and reopens nested div wrappers, adds a comment
 * textarea, and fills both from the current item of AV46SDTResEval2 at position AV88GXV1. It then
 * appends the row and advances the shared row counter, nGXsfl_103_idx and its padded text form
 * sGXsfl_103_idx. init_web_controls names the per-row checkboxes from that same padded index, and
 * also fills the permission combo and normalizes the feedback flag. init_default_properties
 * assigns the fixed internal names that the other two methods read when they emit markup and push
 * properties.
 */
using GeneXus.Http;
using forms = System.Web.UI.HtmlControls;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using ms=GeneXus.Metadata;
using GeneXus.Xml;
using GeneXus.WebControls;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.XML;
using GeneXus.Programs;
using GeneXus.Http.Client;
using GeneXus.Search;
using System;
using System.Xml.Serialization;
using System.Web.UI;
using System.Data.Common;
using System.Web;
using System.Web.SessionState;
using GeneXus.Application;
namespace GeneXus.Programs
{
	public partial class resulevalcomp_u : GXDataArea , System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Finishes the current grid row, adds it to GridevresultContainer, and moves the row index
		/// on so the next call writes the next row.
		/// </summary>
		protected void sendrow_1032120( )
		{
			GridevresultRow.AddColumnProperties("html_label", -1, isAjaxCallMode( ), new Object[] {chkavCtlselecc_c10_Internalname, "selecc_C10", "col-sm-3 AttributeCheckBoxLabel", (short)0, true, ""});
			// The focus handler is attached only when the checkbox is both enabled and visible.
			// Otherwise TempTags is just spaces, so no client event fires for a hidden or
			// read-only box. The handler carries the padded row index so the client can tell which
			// row had focus.
			TempTags = " " + ((chkavCtlselecc_c10.Enabled!=0)&&(chkavCtlselecc_c10.Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 225,'',false,'"+sGXsfl_103_idx+"',103)\"" : " ");
			ClassString = "AttributeCheckBox";
			StyleString = "";
			// Row-specific form name. With sGXsfl_103_idx "0003" it becomes "CTLSELECC_C10_0003",
			// which keeps each row's checkbox distinct when the form is posted.
			GXCCtl = "CTLSELECC_C10_" + sGXsfl_103_idx;
			chkavCtlselecc_c10.Name = GXCCtl;
			chkavCtlselecc_c10.WebTags = "";
			chkavCtlselecc_c10.Caption = "";
			// The last argument is false while the grid is being refreshed (bGXsfl_103_Refreshing
			// true), so the caption property is flagged differently during a refresh.
			AssignProp("", false, chkavCtlselecc_c10_Internalname, "TitleCaption", chkavCtlselecc_c10.Caption, !bGXsfl_103_Refreshing);
			// The checked value "false" is compared against the text produced by
			// StringUtil.BoolToStr from the item's Selecc_c10 field in the next call.
			chkavCtlselecc_c10.CheckedValue = "false";
			// The checkbox state comes from the Selecc_c10 field of the current collection item.
			// The blur handler is added under the same enabled-and-visible rule as the focus
			// handler above.
			GridevresultRow.AddColumnProperties("checkbox", 1, isAjaxCallMode( ), new Object[] {chkavCtlselecc_c10_Internalname, StringUtil.BoolToStr( ((SdtSDTResEvalComp_Competencias)AV46SDTResEval2.Item(AV88GXV1)).gxTpr_Selecc_c10), "", "selecc_C10", (short)1, chkavCtlselecc_c10.Enabled, "true", "", StyleString, ClassString, "", "", TempTags+((chkavCtlselecc_c10.Enabled!=0)&&(chkavCtlselecc_c10.Visible!=0) ? " onblur=\";gx.evt.onblur(this,225);\"" : " ")});
			// These nine div_end entries close nine nested containers that were opened earlier in
			// the same row, before the comment section begins.
			GridevresultRow.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"left", "top", "div"});
			GridevresultRow.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"center", "top", "div"});
			GridevresultRow.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"left", "top", "div"});
			GridevresultRow.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"left", "top", "div"});
			GridevresultRow.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"left", "middle", "div"});
			GridevresultRow.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"left", "top", "div"});
			GridevresultRow.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"left", "top", "div"});
			GridevresultRow.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"left", "top", "div"});
			GridevresultRow.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"left", "top", "div"});
			// Opens four nested containers for the comment section: a row, a full-width column, a
			// form group, and the input column.
			GridevresultRow.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {"", (short)1, (short)0, "px", (short)0, "px", "row", "left", "top", "", "", "div"});
			GridevresultRow.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {"", (short)1, (short)0, "px", (short)0, "px", "col-xs-12", "left", "top", "", "", "div"});
			// The form-group wrapper's visibility follows edtavCtlevingcomentario_Visible, so
			// hiding the comment field also hides its label. data-gx-for ties the wrapper to the
			// textarea's internal name.
			GridevresultRow.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {"", edtavCtlevingcomentario_Visible, (short)0, "px", (short)0, "px", "form-group gx-form-group", "left", "top", " data-gx-for=\""+edtavCtlevingcomentario_Internalname+"\"", "", "div"});
			GridevresultRow.AddColumnProperties("html_label", -1, isAjaxCallMode( ), new Object[] {edtavCtlevingcomentario_Internalname, "Comentarios", "col-xs-3 col-sm-2 AttributeLabel", (short)1, true, ""});
			GridevresultRow.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {"", (short)1, (short)0, "px", (short)0, "px", "col-xs-9 col-sm-10 gx-attribute", "left", "top", "", "", "div"});
			// This uses the same focus rule as the checkbox, but with the comment field's enabled
			// and visible flags.
			TempTags = " " + ((edtavCtlevingcomentario_Enabled!=0)&&(edtavCtlevingcomentario_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 230,'',false,'"+sGXsfl_103_idx+"',103)\"" : " ");
			ClassString = "Attribute";
			StyleString = "";
			ClassString = "Attribute";
			StyleString = "";
			// The textarea value is read from the Evingcomentario field of the same collection
			// item. The change handler is always attached, while the blur handler is attached only
			// when the field is enabled and visible.
			GridevresultRow.AddColumnProperties("html_textarea", 1, isAjaxCallMode( ), new Object[] {edtavCtlevingcomentario_Internalname, ((SdtSDTResEvalComp_Competencias)AV46SDTResEval2.Item(AV88GXV1)).gxTpr_Evingcomentario, "", TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+((edtavCtlevingcomentario_Enabled!=0)&&(edtavCtlevingcomentario_Visible!=0) ? " onblur=\";gx.evt.onblur(this,230);\"" : " "), (short)0, edtavCtlevingcomentario_Visible, edtavCtlevingcomentario_Enabled, (short)1, (short)80, "chr", (short)10, "row", StyleString, ClassString, "", "", "1000", (short)(-1), (short)0, "", "", (short)(-1), true, "", "'',false,''", (short)0});
			// These eight closes balance the four containers opened for the comment section plus
			// four enclosing ones, ending the row's markup.
			GridevresultRow.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"left", "top", "div"});
			GridevresultRow.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"left", "top", "div"});
			GridevresultRow.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"left", "top", "div"});
			GridevresultRow.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"left", "top", "div"});
			GridevresultRow.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"left", "top", "div"});
			GridevresultRow.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"left", "top", "div"});
			GridevresultRow.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"left", "top", "div"});
			GridevresultRow.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"left", "top", "div"});
			send_integrity_lvl_hashes1A2( ) ;
			// The row is added only after all its column properties are built, so every
			// AddColumnProperties call must come before this line.
			GridevresultContainer.AddRow(GridevresultRow);
			// On the last page, the index wraps to 1 once it would pass the records-per-page
			// count; otherwise it increments. For example, with 10 records per page, index 10 and
			// Islastpage 1, it becomes 1. With Islastpage 0 it becomes 11.
			nGXsfl_103_idx = ((subGridevresult_Islastpage==1)&&(nGXsfl_103_idx+1>subGridevresult_fnc_Recordsperpage( )) ? 1 : nGXsfl_103_idx+1);
			// Keeps the text form of the index in step with the number, padded to four digits (7
			// becomes "0007"). The control names built from it rely on this fixed width.
			sGXsfl_103_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_103_idx), 4, 0), 4, "0");
			// Recomputes the per-row control names for the new index, so the next row does not
			// reuse this row's names.
			SubsflControlProps_1032( ) ;
		}

		/// <summary>
		/// Configures combo and checkbox controls before rendering. The per-row checkbox names
		/// depend on the value of sGXsfl_103_idx at the time of the call.
		/// </summary>
		protected void init_web_controls( )
		{
			cmbavEvpermedicion.Name = "vEVPERMEDICION";
			cmbavEvpermedicion.WebTags = "";
			// The combo offers three codes, E, C and A, shown with their Spanish captions.
			cmbavEvpermedicion.addItem("E", "Evaluador", 0);
			cmbavEvpermedicion.addItem("C", "CoEvaluador", 0);
			cmbavEvpermedicion.addItem("A", "Ambos", 0);
			if ( cmbavEvpermedicion.ItemCount > 0 )
			{
				// Replaces AV76EvPermEdicion with a value the combo accepts, then sends the result
				// to the client.
				AV76EvPermEdicion = cmbavEvpermedicion.getValidValue(AV76EvPermEdicion);
				AssignAttri("", false, "AV76EvPermEdicion", AV76EvPermEdicion);
			}
			// Each of the ten selection checkboxes, C1 to C10, gets the same setup: a row-suffixed
			// name, empty tags and caption, and "false" as the checked value. Their Internalname
			// stays unsuffixed.
			GXCCtl = "CTLSELECC_C1_" + sGXsfl_103_idx;
			chkavCtlselecc_c1.Name = GXCCtl;
			chkavCtlselecc_c1.WebTags = "";
			chkavCtlselecc_c1.Caption = "";
			AssignProp("", false, chkavCtlselecc_c1_Internalname, "TitleCaption", chkavCtlselecc_c1.Caption, !bGXsfl_103_Refreshing);
			chkavCtlselecc_c1.CheckedValue = "false";
			GXCCtl = "CTLSELECC_C2_" + sGXsfl_103_idx;
			chkavCtlselecc_c2.Name = GXCCtl;
			chkavCtlselecc_c2.WebTags = "";
			chkavCtlselecc_c2.Caption = "";
			AssignProp("", false, chkavCtlselecc_c2_Internalname, "TitleCaption", chkavCtlselecc_c2.Caption, !bGXsfl_103_Refreshing);
			chkavCtlselecc_c2.CheckedValue = "false";
			GXCCtl = "CTLSELECC_C3_" + sGXsfl_103_idx;
			chkavCtlselecc_c3.Name = GXCCtl;
			chkavCtlselecc_c3.WebTags = "";
			chkavCtlselecc_c3.Caption = "";
			AssignProp("", false, chkavCtlselecc_c3_Internalname, "TitleCaption", chkavCtlselecc_c3.Caption, !bGXsfl_103_Refreshing);
			chkavCtlselecc_c3.CheckedValue = "false";
			GXCCtl = "CTLSELECC_C4_" + sGXsfl_103_idx;
			chkavCtlselecc_c4.Name = GXCCtl;
			chkavCtlselecc_c4.WebTags = "";
			chkavCtlselecc_c4.Caption = "";
			AssignProp("", false, chkavCtlselecc_c4_Internalname, "TitleCaption", chkavCtlselecc_c4.Caption, !bGXsfl_103_Refreshing);
			chkavCtlselecc_c4.CheckedValue = "false";
			GXCCtl = "CTLSELECC_C5_" + sGXsfl_103_idx;
			chkavCtlselecc_c5.Name = GXCCtl;
			chkavCtlselecc_c5.WebTags = "";
			chkavCtlselecc_c5.Caption = "";
			AssignProp("", false, chkavCtlselecc_c5_Internalname, "TitleCaption", chkavCtlselecc_c5.Caption, !bGXsfl_103_Refreshing);
			chkavCtlselecc_c5.CheckedValue = "false";
			GXCCtl = "CTLSELECC_C6_" + sGXsfl_103_idx;
			chkavCtlselecc_c6.Name = GXCCtl;
			chkavCtlselecc_c6.WebTags = "";
			chkavCtlselecc_c6.Caption = "";
			AssignProp("", false, chkavCtlselecc_c6_Internalname, "TitleCaption", chkavCtlselecc_c6.Caption, !bGXsfl_103_Refreshing);
			chkavCtlselecc_c6.CheckedValue = "false";
			GXCCtl = "CTLSELECC_C7_" + sGXsfl_103_idx;
			chkavCtlselecc_c7.Name = GXCCtl;
			chkavCtlselecc_c7.WebTags = "";
			chkavCtlselecc_c7.Caption = "";
			AssignProp("", false, chkavCtlselecc_c7_Internalname, "TitleCaption", chkavCtlselecc_c7.Caption, !bGXsfl_103_Refreshing);
			chkavCtlselecc_c7.CheckedValue = "false";
			GXCCtl = "CTLSELECC_C8_" + sGXsfl_103_idx;
			chkavCtlselecc_c8.Name = GXCCtl;
			chkavCtlselecc_c8.WebTags = "";
			chkavCtlselecc_c8.Caption = "";
			AssignProp("", false, chkavCtlselecc_c8_Internalname, "TitleCaption", chkavCtlselecc_c8.Caption, !bGXsfl_103_Refreshing);
			chkavCtlselecc_c8.CheckedValue = "false";
			GXCCtl = "CTLSELECC_C9_" + sGXsfl_103_idx;
			chkavCtlselecc_c9.Name = GXCCtl;
			chkavCtlselecc_c9.WebTags = "";
			chkavCtlselecc_c9.Caption = "";
			AssignProp("", false, chkavCtlselecc_c9_Internalname, "TitleCaption", chkavCtlselecc_c9.Caption, !bGXsfl_103_Refreshing);
			chkavCtlselecc_c9.CheckedValue = "false";
			GXCCtl = "CTLSELECC_C10_" + sGXsfl_103_idx;
			chkavCtlselecc_c10.Name = GXCCtl;
			chkavCtlselecc_c10.WebTags = "";
			chkavCtlselecc_c10.Caption = "";
			AssignProp("", false, chkavCtlselecc_c10_Internalname, "TitleCaption", chkavCtlselecc_c10.Caption, !bGXsfl_103_Refreshing);
			chkavCtlselecc_c10.CheckedValue = "false";
			// Unlike the grid checkboxes, the feedback checkbox has one fixed name with no row
			// suffix.
			chkavEvfeedback.Name = "vEVFEEDBACK";
			chkavEvfeedback.WebTags = "";
			chkavEvfeedback.Caption = "¿Realizó la reunión de feedback?";
			AssignProp("", false, chkavEvfeedback_Internalname, "TitleCaption", chkavEvfeedback.Caption, true);
			chkavEvfeedback.CheckedValue = "0";
			// Normalizes AV83EvFeedback to 0 or 1. The value is formatted as one-digit text and
			// compared to "1", so 1 stays 1 and any other value whose text differs, such as 2,
			// becomes 0.
			AV83EvFeedback = (short)(((StringUtil.StrCmp(StringUtil.LTrim( StringUtil.NToC( (decimal)(AV83EvFeedback), 1, 0, ".", "")), "1")==0) ? 1 : 0));
			// Sends the normalized flag to the client as one-digit text.
			AssignAttri("", false, "AV83EvFeedback", StringUtil.Str( (decimal)(AV83EvFeedback), 1, 0));
		}

		/// <summary>
		/// Assigns the constant internal identifiers used as keys by AssignProp calls, data-gx-for
		/// attributes and column properties. The grid checkboxes and fields get base names here,
		/// and the row suffix is added separately to their Name.
		/// </summary>
		protected void init_default_properties( )
		{
			divGroup1table_Internalname = "GROUP1TABLE";
			grpGroup1_Internalname = "GROUP1";
			imgImgmodificar_Internalname = "IMGMODIFICAR";
			imgImgdetallado_Internalname = "IMGDETALLADO";
			divTable16_Internalname = "TABLE16";
			lblTextblockevnom_Internalname = "TEXTBLOCKEVNOM";
			edtavEvnom_Internalname = "vEVNOM";
			lblTextblockevnom2_Internalname = "TEXTBLOCKEVNOM2";
			edtavEvdesc_Internalname = "vEVDESC";
			lblTextblockevfecini9_Internalname = "TEXTBLOCKEVFECINI9";
			lblTextblockevfecfin2_Internalname = "TEXTBLOCKEVFECFIN2";
			edtavEvfecini_Internalname = "vEVFECINI";
			lblTextblockevfecfin_Internalname = "TEXTBLOCKEVFECFIN";
			edtavEvfecfin_Internalname = "vEVFECFIN";
			lblTextblockevingini2_Internalname = "TEXTBLOCKEVINGINI2";
			lblTextblockevfecfin3_Internalname = "TEXTBLOCKEVFECFIN3";
			edtavEvingini_Internalname = "vEVINGINI";
			lblTextblockevfecfin4_Internalname = "TEXTBLOCKEVFECFIN4";
			edtavEvingfin_Internalname = "vEVINGFIN";
			lblTextblockevfecini_Internalname = "TEXTBLOCKEVFECINI";
			edtavEvofunapenom_Internalname = "vEVOFUNAPENOM";
			lblTextblockevingini_Internalname = "TEXTBLOCKEVINGINI";
			edtavEvocardesc1_Internalname = "vEVOCARDESC1";
			lblTextblockevfecini2_Internalname = "TEXTBLOCKEVFECINI2";
			edtavEvrfunapenom_Internalname = "vEVRFUNAPENOM";
			lblTextblock1_Internalname = "TEXTBLOCK1";
			edtavEvcfunapenom_Internalname = "vEVCFUNAPENOM";
			lblTextblock2_Internalname = "TEXTBLOCK2";
			cmbavEvpermedicion_Internalname = "vEVPERMEDICION";
			divTable17_Internalname = "TABLE17";
			imgFoto_Internalname = "FOTO";
			tblTable9_Internalname = "TABLE9";
			lblTextblockevfecini3_Internalname = "TEXTBLOCKEVFECINI3";
			edtavEvfec_Internalname = "vEVFEC";
			edtavCtlcocnom_Internalname = "CTLCOCNOM";
			edtavCtlcocid_Internalname = "CTLCOCID";
			divTable11_Internalname = "TABLE11";
			edtavCtlcocdes_Internalname = "CTLCOCDES";
			edtavCtlcoegrado_c1_Internalname = "CTLCOEGRADO_C1";
			// The checkbox's internal name has no row suffix, while its Name is set to
			// "CTLSELECC_C1_" plus the row index in init_web_controls.
			chkavCtlselecc_c1_Internalname = "CTLSELECC_C1";
			divTblcol1_Internalname = "TBLCOL1";
			edtavCtlcoegrado_c2_Internalname = "CTLCOEGRADO_C2";
			chkavCtlselecc_c2_Internalname = "CTLSELECC_C2";
			divTblcol2_Internalname = "TBLCOL2";
			edtavCtlcoegrado_c3_Internalname = "CTLCOEGRADO_C3";
			chkavCtlselecc_c3_Internalname = "CTLSELECC_C3";
			divTblcol3_Internalname = "TBLCOL3";
			edtavCtlcoegrado_c4_Internalname = "CTLCOEGRADO_C4";
			chkavCtlselecc_c4_Internalname = "CTLSELECC_C4";
			divTblcol4_Internalname = "TBLCOL4";
			edtavCtlcoegrado_c5_Internalname = "CTLCOEGRADO_C5";
			chkavCtlselecc_c5_Internalname = "CTLSELECC_C5";
			divTblcol5_Internalname = "TBLCOL5";
			edtavCtlcoegrado_c6_Internalname = "CTLCOEGRADO_C6";
			chkavCtlselecc_c6_Internalname = "CTLSELECC_C6";
			divTblcol6_Internalname = "TBLCOL6";
			edtavCtlcoegrado_c7_Internalname = "CTLCOEGRADO_C7";
			chkavCtlselecc_c7_Internalname = "CTLSELECC_C7";
			divTblcol7_Internalname = "TBLCOL7";
			edtavCtlcoegrado_c8_Internalname = "CTLCOEGRADO_C8";
			chkavCtlselecc_c8_Internalname = "CTLSELECC_C8";
			divTblcol8_Internalname = "TBLCOL8";
			edtavCtlcoegrado_c9_Internalname = "CTLCOEGRADO_C9";
			chkavCtlselecc_c9_Internalname = "CTLSELECC_C9";
			divTblcol9_Internalname = "TBLCOL9";
			edtavCtlcoegrado_c10_Internalname = "CTLCOEGRADO_C10";
			chkavCtlselecc_c10_Internalname = "CTLSELECC_C10";
			divTblcol10_Internalname = "TBLCOL10";
			divTable6_Internalname = "TABLE6";
			edtavCtlevingcomentario_Internalname = "CTLEVINGCOMENTARIO";
			divTable2_Internalname = "TABLE2";
			divTable8_Internalname = "TABLE8";
			edtavEvrobs_Internalname = "vEVROBS";
			edtavEvpuntfuertes_Internalname = "vEVPUNTFUERTES";
			edtavEvpuntdebiles_Internalname = "vEVPUNTDEBILES";
			chkavEvfeedback_Internalname = "vEVFEEDBACK";
			edtavEvrecomendaciones_Internalname = "vEVRECOMENDACIONES";
			edtavEvoobs_Internalname = "vEVOOBS";
			edtavEvultfecmodevaluado_Internalname = "vEVULTFECMODEVALUADO";
			bttButton1_Internalname = "BUTTON1";
			bttButton2_Internalname = "BUTTON2";
			divTblbotones_Internalname = "TBLBOTONES";
			divTable15_Internalname = "TABLE15";
			tblTable14_Internalname = "TABLE14";
			Gxui_message1_Internalname = "GXUI_MESSAGE1";
			divMaintable_Internalname = "MAINTABLE";
			// The form and the results grid also get fixed internal names, used to address them
			// from the client side.
			Form.Internalname = "FORM";
			subGridevresult_Internalname = "GRIDEVRESULT";
		}
	}
}
