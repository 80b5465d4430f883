using System;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs {
   public partial class resulevalcomp_u : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Gives each control of grid 103 its per-row name: its internal name plus the row index
      /// ("CTLSELECC_C1_0003"), the names the row is written with and posted back under.
      /// </summary>
      protected void SubsflControlProps_1032( )
      {
         edtavCtlcocnom_Internalname = "CTLCOCNOM_"+sGXsfl_103_idx;
         edtavCtlcocid_Internalname = "CTLCOCID_"+sGXsfl_103_idx;
         edtavCtlcocdes_Internalname = "CTLCOCDES_"+sGXsfl_103_idx;
         edtavCtlcoegrado_c1_Internalname = "CTLCOEGRADO_C1_"+sGXsfl_103_idx;
         chkavCtlselecc_c1_Internalname = "CTLSELECC_C1_"+sGXsfl_103_idx;
         edtavCtlcoegrado_c2_Internalname = "CTLCOEGRADO_C2_"+sGXsfl_103_idx;
         chkavCtlselecc_c2_Internalname = "CTLSELECC_C2_"+sGXsfl_103_idx;
         edtavCtlcoegrado_c3_Internalname = "CTLCOEGRADO_C3_"+sGXsfl_103_idx;
         chkavCtlselecc_c3_Internalname = "CTLSELECC_C3_"+sGXsfl_103_idx;
         edtavCtlcoegrado_c4_Internalname = "CTLCOEGRADO_C4_"+sGXsfl_103_idx;
         chkavCtlselecc_c4_Internalname = "CTLSELECC_C4_"+sGXsfl_103_idx;
         edtavCtlcoegrado_c5_Internalname = "CTLCOEGRADO_C5_"+sGXsfl_103_idx;
         chkavCtlselecc_c5_Internalname = "CTLSELECC_C5_"+sGXsfl_103_idx;
         edtavCtlcoegrado_c6_Internalname = "CTLCOEGRADO_C6_"+sGXsfl_103_idx;
         chkavCtlselecc_c6_Internalname = "CTLSELECC_C6_"+sGXsfl_103_idx;
         edtavCtlcoegrado_c7_Internalname = "CTLCOEGRADO_C7_"+sGXsfl_103_idx;
         chkavCtlselecc_c7_Internalname = "CTLSELECC_C7_"+sGXsfl_103_idx;
         edtavCtlcoegrado_c8_Internalname = "CTLCOEGRADO_C8_"+sGXsfl_103_idx;
         chkavCtlselecc_c8_Internalname = "CTLSELECC_C8_"+sGXsfl_103_idx;
         edtavCtlcoegrado_c9_Internalname = "CTLCOEGRADO_C9_"+sGXsfl_103_idx;
         chkavCtlselecc_c9_Internalname = "CTLSELECC_C9_"+sGXsfl_103_idx;
         edtavCtlcoegrado_c10_Internalname = "CTLCOEGRADO_C10_"+sGXsfl_103_idx;
         chkavCtlselecc_c10_Internalname = "CTLSELECC_C10_"+sGXsfl_103_idx;
         edtavCtlevingcomentario_Internalname = "CTLEVINGCOMENTARIO_"+sGXsfl_103_idx;
      }

      /// <summary>
      /// The same names for the posted row sGXsfl_103_fel_idx (STRUP1A0 walks the posted rows).
      /// </summary>
      protected void SubsflControlProps_fel_1032( )
      {
         edtavCtlcocnom_Internalname = "CTLCOCNOM_"+sGXsfl_103_fel_idx;
         edtavCtlcocid_Internalname = "CTLCOCID_"+sGXsfl_103_fel_idx;
         edtavCtlcocdes_Internalname = "CTLCOCDES_"+sGXsfl_103_fel_idx;
         edtavCtlcoegrado_c1_Internalname = "CTLCOEGRADO_C1_"+sGXsfl_103_fel_idx;
         chkavCtlselecc_c1_Internalname = "CTLSELECC_C1_"+sGXsfl_103_fel_idx;
         edtavCtlcoegrado_c2_Internalname = "CTLCOEGRADO_C2_"+sGXsfl_103_fel_idx;
         chkavCtlselecc_c2_Internalname = "CTLSELECC_C2_"+sGXsfl_103_fel_idx;
         edtavCtlcoegrado_c3_Internalname = "CTLCOEGRADO_C3_"+sGXsfl_103_fel_idx;
         chkavCtlselecc_c3_Internalname = "CTLSELECC_C3_"+sGXsfl_103_fel_idx;
         edtavCtlcoegrado_c4_Internalname = "CTLCOEGRADO_C4_"+sGXsfl_103_fel_idx;
         chkavCtlselecc_c4_Internalname = "CTLSELECC_C4_"+sGXsfl_103_fel_idx;
         edtavCtlcoegrado_c5_Internalname = "CTLCOEGRADO_C5_"+sGXsfl_103_fel_idx;
         chkavCtlselecc_c5_Internalname = "CTLSELECC_C5_"+sGXsfl_103_fel_idx;
         edtavCtlcoegrado_c6_Internalname = "CTLCOEGRADO_C6_"+sGXsfl_103_fel_idx;
         chkavCtlselecc_c6_Internalname = "CTLSELECC_C6_"+sGXsfl_103_fel_idx;
         edtavCtlcoegrado_c7_Internalname = "CTLCOEGRADO_C7_"+sGXsfl_103_fel_idx;
         chkavCtlselecc_c7_Internalname = "CTLSELECC_C7_"+sGXsfl_103_fel_idx;
         edtavCtlcoegrado_c8_Internalname = "CTLCOEGRADO_C8_"+sGXsfl_103_fel_idx;
         chkavCtlselecc_c8_Internalname = "CTLSELECC_C8_"+sGXsfl_103_fel_idx;
         edtavCtlcoegrado_c9_Internalname = "CTLCOEGRADO_C9_"+sGXsfl_103_fel_idx;
         chkavCtlselecc_c9_Internalname = "CTLSELECC_C9_"+sGXsfl_103_fel_idx;
         edtavCtlcoegrado_c10_Internalname = "CTLCOEGRADO_C10_"+sGXsfl_103_fel_idx;
         chkavCtlselecc_c10_Internalname = "CTLSELECC_C10_"+sGXsfl_103_fel_idx;
         edtavCtlevingcomentario_Internalname = "CTLEVINGCOMENTARIO_"+sGXsfl_103_fel_idx;
      }

      /// <summary>
      /// The middle of a competency row, between sendrow_1032 (name, code, description and the
      /// grade link of column 1) and sendrow_103290 (column 7's check box onwards): column 1's
      /// check box, columns 2 to 6 whole (grade link over check box), and column 7's grade link.
      /// </summary>
      protected void sendrow_103230( )
      {
         GridevresultRow.AddColumnProperties("html_label", -1, isAjaxCallMode( ), new Object[] {chkavCtlselecc_c1_Internalname, "selecc_C1", "col-sm-3 AttributeCheckBoxLabel", (short)0, true, ""});
         TempTags = " " + ((chkavCtlselecc_c1.Enabled!=0)&&(chkavCtlselecc_c1.Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 135,'',false,'"+sGXsfl_103_idx+"',103)\"" : " ");
         ClassString = "AttributeCheckBox";
         StyleString = "";
         GXCCtl = "CTLSELEC1_C1_" + sGXsfl_103_idx;
         chkavCtlselecc_c1.Name = GXCCtl;
         chkavCtlselecc_c1.WebTags = "";
         chkavCtlselecc_c1.Caption = "";
         AssignProp("", false, chkavCtlselecc_c1_Internalname, "TitleCaption", chkavCtlselecc_c1.Caption, !bGXsfl_103_Refreshing);
         chkavCtlselecc_c1.CheckedValue = "false";
         GridevresultRow.AddColumnProperties("checkbox", 1, isAjaxCallMode( ), new Object[] {chkavCtlselecc_c1_Internalname, StringUtil.BoolToStr( ((SdtSDTResEvalComp_Competencias)AV46SDTResEval2.Item(AV88GXV1)).gxTpr_Selecc_c1), "", "selecc_C1", (short)1, chkavCtlselecc_c1.Enabled, "true", "", StyleString, ClassString, "", "", TempTags+((chkavCtlselecc_c1.Enabled!=0)&&(chkavCtlselecc_c1.Visible!=0) ? " onblur=\";gx.evt.onblur(this,135);\"" : " ")});
         GridevresultRow.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"left", "top", "div"});
         GridevresultRow.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"center", "top", "div"});
         GridevresultRow.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"left", "top", "div"});
         GridevresultRow.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"left", "top", "div"});
         GridevresultRow.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"left", "middle", "div"});
         GridevresultRow.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {"", (short)1, (short)0, "px", (short)0, "px", "col-xs-3 col-sm-1 Table", "left", "middle", "", "", "div"});
         GridevresultRow.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {divTblcol2_Internalname+"_"+sGXsfl_103_idx, divTblcol2_Visible, (short)0, "px", (short)0, "px", "Table", "left", "top", "", "", "div"});
         GridevresultRow.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {"", (short)1, (short)0, "px", (short)0, "px", "row", "left", "top", "", "", "div"});
         GridevresultRow.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {"", (short)1, (short)0, "px", (short)0, "px", "col-xs-12", "center", "top", "", "", "div"});
         GridevresultRow.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {"", (short)1, (short)0, "px", (short)0, "px", " gx-attribute", "left", "top", "", "", "div"});
         GridevresultRow.AddColumnProperties("html_label", -1, isAjaxCallMode( ), new Object[] {edtavCtlcoegrado_c2_Internalname, "Descripción corta", "col-sm-3 AttributeLinkLabel", (short)0, true, ""});
         ROClassString = "AttributeLink";
         GridevresultRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {edtavCtlcoegrado_c2_Internalname, StringUtil.RTrim( ((SdtSDTResEvalComp_Competencias)AV46SDTResEval2.Item(AV88GXV1)).gxTpr_Coegrado_c2), "", "", "'"+""+"'"+",false,"+"'"+"ECTLCOEGRADO_C2.CLICK."+sGXsfl_103_idx+"'", "", "", "", "", edtavCtlcoegrado_c2_Jsonclick, (short)5, "AttributeLink", "", ROClassString, "", "", (short)1, edtavCtlcoegrado_c2_Enabled, (short)0, "text", "", (short)10, "chr", (short)1, "row", (short)10, (short)0, (short)0, (short)103, (short)1, (short)(-1), (short)(-1), true, "", "left", true, ""});
         GridevresultRow.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"left", "top", "div"});
         GridevresultRow.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"center", "top", "div"});
         GridevresultRow.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"left", "top", "div"});
         GridevresultRow.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {"", (short)1, (short)0, "px", (short)0, "px", "row", "left", "top", "", "", "div"});
         GridevresultRow.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {"", (short)1, (short)0, "px", (short)0, "px", "col-xs-12", "center", "top", "", "", "div"});
         GridevresultRow.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {"", (short)1, (short)0, "px", (short)0, "px", " gx-attribute", "left", "top", "", "", "div"});
         GridevresultRow.AddColumnProperties("html_label", -1, isAjaxCallMode( ), new Object[] {chkavCtlselecc_c2_Internalname, "selecc_C2", "col-sm-3 AttributeCheckBoxLabel", (short)0, true, ""});
         TempTags = " " + ((chkavCtlselecc_c2.Enabled!=0)&&(chkavCtlselecc_c2.Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 145,'',false,'"+sGXsfl_103_idx+"',103)\"" : " ");
         ClassString = "AttributeCheckBox";
         StyleString = "";
         GXCCtl = "CTLSELEC2_C2_" + sGXsfl_103_idx;
         chkavCtlselecc_c2.Name = GXCCtl;
         chkavCtlselecc_c2.WebTags = "";
         chkavCtlselecc_c2.Caption = "";
         AssignProp("", false, chkavCtlselecc_c2_Internalname, "TitleCaption", chkavCtlselecc_c2.Caption, !bGXsfl_103_Refreshing);
         chkavCtlselecc_c2.CheckedValue = "false";
         GridevresultRow.AddColumnProperties("checkbox", 1, isAjaxCallMode( ), new Object[] {chkavCtlselecc_c2_Internalname, StringUtil.BoolToStr( ((SdtSDTResEvalComp_Competencias)AV46SDTResEval2.Item(AV88GXV1)).gxTpr_Selecc_c2), "", "selecc_C2", (short)1, chkavCtlselecc_c2.Enabled, "true", "", StyleString, ClassString, "", "", TempTags+((chkavCtlselecc_c2.Enabled!=0)&&(chkavCtlselecc_c2.Visible!=0) ? " onblur=\";gx.evt.onblur(this,145);\"" : " ")});
         GridevresultRow.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"left", "top", "div"});
         GridevresultRow.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"center", "top", "div"});
         GridevresultRow.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"left", "top", "div"});
         GridevresultRow.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"left", "top", "div"});
         GridevresultRow.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"left", "middle", "div"});
         GridevresultRow.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {"", (short)1, (short)0, "px", (short)0, "px", "col-xs-3 col-sm-1 Table", "left", "middle", "", "", "div"});
         GridevresultRow.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {divTblcol3_Internalname+"_"+sGXsfl_103_idx, divTblcol3_Visible, (short)0, "px", (short)0, "px", "Table", "left", "top", "", "", "div"});
         GridevresultRow.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {"", (short)1, (short)0, "px", (short)0, "px", "row", "left", "top", "", "", "div"});
         GridevresultRow.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {"", (short)1, (short)0, "px", (short)0, "px", "col-xs-12", "center", "top", "", "", "div"});
         GridevresultRow.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {"", (short)1, (short)0, "px", (short)0, "px", " gx-attribute", "left", "top", "", "", "div"});
         GridevresultRow.AddColumnProperties("html_label", -1, isAjaxCallMode( ), new Object[] {edtavCtlcoegrado_c3_Internalname, "Descripción corta", "col-sm-3 AttributeLinkLabel", (short)0, true, ""});
         ROClassString = "AttributeLink";
         GridevresultRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {edtavCtlcoegrado_c3_Internalname, StringUtil.RTrim( ((SdtSDTResEvalComp_Competencias)AV46SDTResEval2.Item(AV88GXV1)).gxTpr_Coegrado_c3), "", "", "'"+""+"'"+",false,"+"'"+"ECTLCOEGRADO_C3.CLICK."+sGXsfl_103_idx+"'", "", "", "", "", edtavCtlcoegrado_c3_Jsonclick, (short)5, "AttributeLink", "", ROClassString, "", "", (short)1, edtavCtlcoegrado_c3_Enabled, (short)0, "text", "", (short)10, "chr", (short)1, "row", (short)10, (short)0, (short)0, (short)103, (short)1, (short)(-1), (short)(-1), true, "", "left", true, ""});
         GridevresultRow.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"left", "top", "div"});
         GridevresultRow.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"center", "top", "div"});
         GridevresultRow.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"left", "top", "div"});
         GridevresultRow.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {"", (short)1, (short)0, "px", (short)0, "px", "row", "left", "top", "", "", "div"});
         GridevresultRow.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {"", (short)1, (short)0, "px", (short)0, "px", "col-xs-12", "center", "top", "", "", "div"});
         GridevresultRow.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {"", (short)1, (short)0, "px", (short)0, "px", " gx-attribute", "left", "top", "", "", "div"});
         GridevresultRow.AddColumnProperties("html_label", -1, isAjaxCallMode( ), new Object[] {chkavCtlselecc_c3_Internalname, "selecc_C3", "col-sm-3 AttributeCheckBoxLabel", (short)0, true, ""});
         TempTags = " " + ((chkavCtlselecc_c3.Enabled!=0)&&(chkavCtlselecc_c3.Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 155,'',false,'"+sGXsfl_103_idx+"',103)\"" : " ");
         ClassString = "AttributeCheckBox";
         StyleString = "";
         GXCCtl = "CTLSELEC3_C3_" + sGXsfl_103_idx;
         chkavCtlselecc_c3.Name = GXCCtl;
         chkavCtlselecc_c3.WebTags = "";
         chkavCtlselecc_c3.Caption = "";
         AssignProp("", false, chkavCtlselecc_c3_Internalname, "TitleCaption", chkavCtlselecc_c3.Caption, !bGXsfl_103_Refreshing);
         chkavCtlselecc_c3.CheckedValue = "false";
         GridevresultRow.AddColumnProperties("checkbox", 1, isAjaxCallMode( ), new Object[] {chkavCtlselecc_c3_Internalname, StringUtil.BoolToStr( ((SdtSDTResEvalComp_Competencias)AV46SDTResEval2.Item(AV88GXV1)).gxTpr_Selecc_c3), "", "selecc_C3", (short)1, chkavCtlselecc_c3.Enabled, "true", "", StyleString, ClassString, "", "", TempTags+((chkavCtlselecc_c3.Enabled!=0)&&(chkavCtlselecc_c3.Visible!=0) ? " onblur=\";gx.evt.onblur(this,155);\"" : " ")});
         GridevresultRow.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"left", "top", "div"});
         GridevresultRow.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"center", "top", "div"});
         GridevresultRow.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"left", "top", "div"});
         GridevresultRow.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"left", "top", "div"});
         GridevresultRow.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"left", "middle", "div"});
         GridevresultRow.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {"", (short)1, (short)0, "px", (short)0, "px", "col-xs-3 col-sm-1 Table", "left", "middle", "", "", "div"});
         GridevresultRow.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {divTblcol4_Internalname+"_"+sGXsfl_103_idx, divTblcol4_Visible, (short)0, "px", (short)0, "px", "Table", "left", "top", "", "", "div"});
         GridevresultRow.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {"", (short)1, (short)0, "px", (short)0, "px", "row", "left", "top", "", "", "div"});
         GridevresultRow.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {"", (short)1, (short)0, "px", (short)0, "px", "col-xs-12", "center", "top", "", "", "div"});
         GridevresultRow.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {"", (short)1, (short)0, "px", (short)0, "px", " gx-attribute", "left", "top", "", "", "div"});
         GridevresultRow.AddColumnProperties("html_label", -1, isAjaxCallMode( ), new Object[] {edtavCtlcoegrado_c4_Internalname, "Descripción corta", "col-sm-3 AttributeLinkLabel", (short)0, true, ""});
         ROClassString = "AttributeLink";
         GridevresultRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {edtavCtlcoegrado_c4_Internalname, StringUtil.RTrim( ((SdtSDTResEvalComp_Competencias)AV46SDTResEval2.Item(AV88GXV1)).gxTpr_Coegrado_c4), "", "", "'"+""+"'"+",false,"+"'"+"ECTLCOEGRADO_C4.CLICK."+sGXsfl_103_idx+"'", "", "", "", "", edtavCtlcoegrado_c4_Jsonclick, (short)5, "AttributeLink", "", ROClassString, "", "", (short)1, edtavCtlcoegrado_c4_Enabled, (short)0, "text", "", (short)10, "chr", (short)1, "row", (short)10, (short)0, (short)0, (short)103, (short)1, (short)(-1), (short)(-1), true, "", "left", true, ""});
         GridevresultRow.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"left", "top", "div"});
         GridevresultRow.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"center", "top", "div"});
         GridevresultRow.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"left", "top", "div"});
         GridevresultRow.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {"", (short)1, (short)0, "px", (short)0, "px", "row", "left", "top", "", "", "div"});
         GridevresultRow.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {"", (short)1, (short)0, "px", (short)0, "px", "col-xs-12", "center", "top", "", "", "div"});
         GridevresultRow.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {"", (short)1, (short)0, "px", (short)0, "px", " gx-attribute", "left", "top", "", "", "div"});
         GridevresultRow.AddColumnProperties("html_label", -1, isAjaxCallMode( ), new Object[] {chkavCtlselecc_c4_Internalname, "selecc_C4", "col-sm-3 AttributeCheckBoxLabel", (short)0, true, ""});
         TempTags = " " + ((chkavCtlselecc_c4.Enabled!=0)&&(chkavCtlselecc_c4.Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 165,'',false,'"+sGXsfl_103_idx+"',103)\"" : " ");
         ClassString = "AttributeCheckBox";
         StyleString = "";
         GXCCtl = "CTLSELEC4_C4_" + sGXsfl_103_idx;
         chkavCtlselecc_c4.Name = GXCCtl;
         chkavCtlselecc_c4.WebTags = "";
         chkavCtlselecc_c4.Caption = "";
         AssignProp("", false, chkavCtlselecc_c4_Internalname, "TitleCaption", chkavCtlselecc_c4.Caption, !bGXsfl_103_Refreshing);
         chkavCtlselecc_c4.CheckedValue = "false";
         GridevresultRow.AddColumnProperties("checkbox", 1, isAjaxCallMode( ), new Object[] {chkavCtlselecc_c4_Internalname, StringUtil.BoolToStr( ((SdtSDTResEvalComp_Competencias)AV46SDTResEval2.Item(AV88GXV1)).gxTpr_Selecc_c4), "", "selecc_C4", (short)1, chkavCtlselecc_c4.Enabled, "true", "", StyleString, ClassString, "", "", TempTags+((chkavCtlselecc_c4.Enabled!=0)&&(chkavCtlselecc_c4.Visible!=0) ? " onblur=\";gx.evt.onblur(this,165);\"" : " ")});
         GridevresultRow.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"left", "top", "div"});
         GridevresultRow.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"center", "top", "div"});
         GridevresultRow.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"left", "top", "div"});
         GridevresultRow.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"left", "top", "div"});
         GridevresultRow.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"left", "middle", "div"});
         GridevresultRow.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {"", (short)1, (short)0, "px", (short)0, "px", "col-xs-3 col-sm-1 Table", "left", "middle", "", "", "div"});
         GridevresultRow.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {divTblcol5_Internalname+"_"+sGXsfl_103_idx, divTblcol5_Visible, (short)0, "px", (short)0, "px", "Table", "left", "top", "", "", "div"});
         GridevresultRow.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {"", (short)1, (short)0, "px", (short)0, "px", "row", "left", "top", "", "", "div"});
         GridevresultRow.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {"", (short)1, (short)0, "px", (short)0, "px", "col-xs-12", "center", "top", "", "", "div"});
         GridevresultRow.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {"", (short)1, (short)0, "px", (short)0, "px", " gx-attribute", "left", "top", "", "", "div"});
         GridevresultRow.AddColumnProperties("html_label", -1, isAjaxCallMode( ), new Object[] {edtavCtlcoegrado_c5_Internalname, "Descripción corta", "col-sm-3 AttributeLinkLabel", (short)0, true, ""});
         ROClassString = "AttributeLink";
         GridevresultRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {edtavCtlcoegrado_c5_Internalname, StringUtil.RTrim( ((SdtSDTResEvalComp_Competencias)AV46SDTResEval2.Item(AV88GXV1)).gxTpr_Coegrado_c5), "", "", "'"+""+"'"+",false,"+"'"+"ECTLCOEGRADO_C5.CLICK."+sGXsfl_103_idx+"'", "", "", "", "", edtavCtlcoegrado_c5_Jsonclick, (short)5, "AttributeLink", "", ROClassString, "", "", (short)1, edtavCtlcoegrado_c5_Enabled, (short)0, "text", "", (short)10, "chr", (short)1, "row", (short)10, (short)0, (short)0, (short)103, (short)1, (short)(-1), (short)(-1), true, "", "left", true, ""});
         GridevresultRow.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"left", "top", "div"});
         GridevresultRow.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"center", "top", "div"});
         GridevresultRow.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"left", "top", "div"});
         GridevresultRow.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {"", (short)1, (short)0, "px", (short)0, "px", "row", "left", "top", "", "", "div"});
         GridevresultRow.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {"", (short)1, (short)0, "px", (short)0, "px", "col-xs-12", "center", "top", "", "", "div"});
         GridevresultRow.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {"", (short)1, (short)0, "px", (short)0, "px", " gx-attribute", "left", "top", "", "", "div"});
         GridevresultRow.AddColumnProperties("html_label", -1, isAjaxCallMode( ), new Object[] {chkavCtlselecc_c5_Internalname, "selecc_C5", "col-sm-3 AttributeCheckBoxLabel", (short)0, true, ""});
         TempTags = " " + ((chkavCtlselecc_c5.Enabled!=0)&&(chkavCtlselecc_c5.Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 175,'',false,'"+sGXsfl_103_idx+"',103)\"" : " ");
         ClassString = "AttributeCheckBox";
         StyleString = "";
         GXCCtl = "CTLSELEC5_C5_" + sGXsfl_103_idx;
         chkavCtlselecc_c5.Name = GXCCtl;
         chkavCtlselecc_c5.WebTags = "";
         chkavCtlselecc_c5.Caption = "";
         AssignProp("", false, chkavCtlselecc_c5_Internalname, "TitleCaption", chkavCtlselecc_c5.Caption, !bGXsfl_103_Refreshing);
         chkavCtlselecc_c5.CheckedValue = "false";
         GridevresultRow.AddColumnProperties("checkbox", 1, isAjaxCallMode( ), new Object[] {chkavCtlselecc_c5_Internalname, StringUtil.BoolToStr( ((SdtSDTResEvalComp_Competencias)AV46SDTResEval2.Item(AV88GXV1)).gxTpr_Selecc_c5), "", "selecc_C5", (short)1, chkavCtlselecc_c5.Enabled, "true", "", StyleString, ClassString, "", "", TempTags+((chkavCtlselecc_c5.Enabled!=0)&&(chkavCtlselecc_c5.Visible!=0) ? " onblur=\";gx.evt.onblur(this,175);\"" : " ")});
         GridevresultRow.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"left", "top", "div"});
         GridevresultRow.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"center", "top", "div"});
         GridevresultRow.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"left", "top", "div"});
         GridevresultRow.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"left", "top", "div"});
         GridevresultRow.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"left", "middle", "div"});
         GridevresultRow.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {"", (short)1, (short)0, "px", (short)0, "px", "col-xs-3 col-sm-1 Table", "left", "middle", "", "", "div"});
         GridevresultRow.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {divTblcol6_Internalname+"_"+sGXsfl_103_idx, divTblcol6_Visible, (short)0, "px", (short)0, "px", "Table", "left", "top", "", "", "div"});
         GridevresultRow.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {"", (short)1, (short)0, "px", (short)0, "px", "row", "left", "top", "", "", "div"});
         GridevresultRow.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {"", (short)1, (short)0, "px", (short)0, "px", "col-xs-12", "center", "top", "", "", "div"});
         GridevresultRow.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {"", (short)1, (short)0, "px", (short)0, "px", " gx-attribute", "left", "top", "", "", "div"});
         GridevresultRow.AddColumnProperties("html_label", -1, isAjaxCallMode( ), new Object[] {edtavCtlcoegrado_c6_Internalname, "Descripción corta", "col-sm-3 AttributeLinkLabel", (short)0, true, ""});
         ROClassString = "AttributeLink";
         GridevresultRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {edtavCtlcoegrado_c6_Internalname, StringUtil.RTrim( ((SdtSDTResEvalComp_Competencias)AV46SDTResEval2.Item(AV88GXV1)).gxTpr_Coegrado_c6), "", "", "'"+""+"'"+",false,"+"'"+"ECTLCOEGRADO_C6.CLICK."+sGXsfl_103_idx+"'", "", "", "", "", edtavCtlcoegrado_c6_Jsonclick, (short)5, "AttributeLink", "", ROClassString, "", "", (short)1, edtavCtlcoegrado_c6_Enabled, (short)0, "text", "", (short)10, "chr", (short)1, "row", (short)10, (short)0, (short)0, (short)103, (short)1, (short)(-1), (short)(-1), true, "", "left", true, ""});
         GridevresultRow.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"left", "top", "div"});
         GridevresultRow.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"center", "top", "div"});
         GridevresultRow.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"left", "top", "div"});
         GridevresultRow.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {"", (short)1, (short)0, "px", (short)0, "px", "row", "left", "top", "", "", "div"});
         GridevresultRow.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {"", (short)1, (short)0, "px", (short)0, "px", "col-xs-12", "center", "top", "", "", "div"});
         GridevresultRow.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {"", (short)1, (short)0, "px", (short)0, "px", " gx-attribute", "left", "top", "", "", "div"});
         GridevresultRow.AddColumnProperties("html_label", -1, isAjaxCallMode( ), new Object[] {chkavCtlselecc_c6_Internalname, "selecc_C6", "col-sm-3 AttributeCheckBoxLabel", (short)0, true, ""});
         TempTags = " " + ((chkavCtlselecc_c6.Enabled!=0)&&(chkavCtlselecc_c6.Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 185,'',false,'"+sGXsfl_103_idx+"',103)\"" : " ");
         ClassString = "AttributeCheckBox";
         StyleString = "";
         GXCCtl = "CTLSELEC6_C6_" + sGXsfl_103_idx;
         chkavCtlselecc_c6.Name = GXCCtl;
         chkavCtlselecc_c6.WebTags = "";
         chkavCtlselecc_c6.Caption = "";
         AssignProp("", false, chkavCtlselecc_c6_Internalname, "TitleCaption", chkavCtlselecc_c6.Caption, !bGXsfl_103_Refreshing);
         chkavCtlselecc_c6.CheckedValue = "false";
         GridevresultRow.AddColumnProperties("checkbox", 1, isAjaxCallMode( ), new Object[] {chkavCtlselecc_c6_Internalname, StringUtil.BoolToStr( ((SdtSDTResEvalComp_Competencias)AV46SDTResEval2.Item(AV88GXV1)).gxTpr_Selecc_c6), "", "selecc_C6", (short)1, chkavCtlselecc_c6.Enabled, "true", "", StyleString, ClassString, "", "", TempTags+((chkavCtlselecc_c6.Enabled!=0)&&(chkavCtlselecc_c6.Visible!=0) ? " onblur=\";gx.evt.onblur(this,185);\"" : " ")});
         GridevresultRow.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"left", "top", "div"});
         GridevresultRow.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"center", "top", "div"});
         GridevresultRow.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"left", "top", "div"});
         GridevresultRow.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"left", "top", "div"});
         GridevresultRow.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"left", "middle", "div"});
         GridevresultRow.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {"", (short)1, (short)0, "px", (short)0, "px", "col-xs-3 col-sm-1 Table", "left", "middle", "", "", "div"});
         GridevresultRow.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {divTblcol7_Internalname+"_"+sGXsfl_103_idx, divTblcol7_Visible, (short)0, "px", (short)0, "px", "Table", "left", "top", "", "", "div"});
         GridevresultRow.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {"", (short)1, (short)0, "px", (short)0, "px", "row", "left", "top", "", "", "div"});
         GridevresultRow.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {"", (short)1, (short)0, "px", (short)0, "px", "col-xs-12", "center", "top", "", "", "div"});
         GridevresultRow.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {"", (short)1, (short)0, "px", (short)0, "px", " gx-attribute", "left", "top", "", "", "div"});
         GridevresultRow.AddColumnProperties("html_label", -1, isAjaxCallMode( ), new Object[] {edtavCtlcoegrado_c7_Internalname, "Descripción corta", "col-sm-3 AttributeLinkLabel", (short)0, true, ""});
         ROClassString = "AttributeLink";
         GridevresultRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {edtavCtlcoegrado_c7_Internalname, StringUtil.RTrim( ((SdtSDTResEvalComp_Competencias)AV46SDTResEval2.Item(AV88GXV1)).gxTpr_Coegrado_c7), "", "", "'"+""+"'"+",false,"+"'"+"ECTLCOEGRADO_C7.CLICK."+sGXsfl_103_idx+"'", "", "", "", "", edtavCtlcoegrado_c7_Jsonclick, (short)5, "AttributeLink", "", ROClassString, "", "", (short)1, edtavCtlcoegrado_c7_Enabled, (short)0, "text", "", (short)10, "chr", (short)1, "row", (short)10, (short)0, (short)0, (short)103, (short)1, (short)(-1), (short)(-1), true, "", "left", true, ""});
         GridevresultRow.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"left", "top", "div"});
         GridevresultRow.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"center", "top", "div"});
         GridevresultRow.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"left", "top", "div"});
         GridevresultRow.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {"", (short)1, (short)0, "px", (short)0, "px", "row", "left", "top", "", "", "div"});
         GridevresultRow.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {"", (short)1, (short)0, "px", (short)0, "px", "col-xs-12", "center", "top", "", "", "div"});
         GridevresultRow.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {"", (short)1, (short)0, "px", (short)0, "px", " gx-attribute", "left", "top", "", "", "div"});
         sendrow_103290( ) ;
      }
   }
}
