/*
 * Builds one row of the Gridevresult grid and hands the rest of the row to sendrow_103230.
 * sendrow_1032 first picks the row's background style and CSS class from
 * subGridevresult_Backcolorstyle. It then appends nested div blocks, labels and input controls to
 * a fresh GridevresultRow. The cell values come from the item of AV46SDTResEval2 at position
 * AV88GXV1, which this method reads but never moves, so the caller must position it before each
 * call. Element ids are suffixed with sGXsfl_103_idx so that each row's elements stay distinct.
 */
using System;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;

namespace GeneXus.Programs {
   public partial class resulevalcomp_u : GXDataArea, System.Web.SessionState.IRequiresSessionState {
      /// <summary>
      /// Builds the row at index nGXsfl_103_idx, using the current item of AV46SDTResEval2. Layout
      /// divs are still open when control passes to sendrow_103230.
      /// </summary>
      protected void sendrow_1032( )
      {
         SubsflControlProps_1032( ) ;
         WB1A0( ) ;
         // A new row object is created on every call, so every AddColumnProperties call below adds
         // to this row only, never to the previous one.
         GridevresultRow = GXWebRow.GetNew(context,GridevresultContainer);
         // Only the values 0 to 3 are handled. Any other value leaves subGridevresult_Backstyle,
         // subGridevresult_Backcolor and subGridevresult_Linesclass as the previous row left them.
         if ( subGridevresult_Backcolorstyle == 0 )
         {
            /* None style subfile background logic. */
            subGridevresult_Backstyle = 0;
            // When subGridevresult_Class is empty, subGridevresult_Linesclass is not reassigned
            // and keeps whatever value it already held. The same holds in every branch below.
            if ( StringUtil.StrCmp(subGridevresult_Class, "") != 0 )
            {
               subGridevresult_Linesclass = subGridevresult_Class+"Odd";
            }
         }
         else if ( subGridevresult_Backcolorstyle == 1 )
         {
            /* Uniform style subfile background logic. */
            subGridevresult_Backstyle = 0;
            // Uniform style gives every row the single colour held in
            // subGridevresult_Allbackcolor.
            subGridevresult_Backcolor = subGridevresult_Allbackcolor;
            if ( StringUtil.StrCmp(subGridevresult_Class, "") != 0 )
            {
               subGridevresult_Linesclass = subGridevresult_Class+"Uniform";
            }
         }
         else if ( subGridevresult_Backcolorstyle == 2 )
         {
            /* Header style subfile background logic. */
            subGridevresult_Backstyle = 1;
            if ( StringUtil.StrCmp(subGridevresult_Class, "") != 0 )
            {
               subGridevresult_Linesclass = subGridevresult_Class+"Odd";
            }
            // Header style sets a fixed background colour and always uses the "Odd" class suffix,
            // whatever the row index.
            subGridevresult_Backcolor = (int)(0xFFFFFF) ;
         }
         else if ( subGridevresult_Backcolorstyle == 3 )
         {
            /* Report style subfile background logic. */
            subGridevresult_Backstyle = 1;
            // Report style alternates by row index parity. For example, with subGridevresult_Class
            // "Grid", index 4 gets "GridEven" and backcolor 0x0, and index 5 gets "GridOdd" and
            // backcolor 0xFFFFFF.
            if ( ((int)((nGXsfl_103_idx) % (2))) == 0 )
            {
               subGridevresult_Backcolor = (int)(0x0) ;
               if ( StringUtil.StrCmp(subGridevresult_Class, "") != 0 )
               {
                  subGridevresult_Linesclass = subGridevresult_Class+"Even";
               }
            }
            else
            {
               subGridevresult_Backcolor = (int)(0xFFFFFF) ;
               if ( StringUtil.StrCmp(subGridevresult_Class, "") != 0 )
               {
                  subGridevresult_Linesclass = subGridevresult_Class+"Odd";
               }
            }
         }
         // Only a wrapped container gets a <tr> written directly to the response here. It carries
         // the row class and the row index in data-gxrow.
         if ( GridevresultContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<tr"+" class=\""+subGridevresult_Linesclass+"\""+" style=\""+""+"\""+" data-gxrow=\""+sGXsfl_103_idx+"\">") ;
         }
         // The Table div id is suffixed with "_" plus the row index, for example "_0004" if
         // sGXsfl_103_idx holds that text. This keeps the id unique for each repeated row. The
         // same pattern appears for the other named tables below.
         GridevresultRow.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {divTable8_Internalname+"_"+sGXsfl_103_idx, (short)1, (short)0, "px", (short)0, "px", "Table", "left", "top", "", "", "div"});
         GridevresultRow.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {"", (short)1, (short)0, "px", (short)0, "px", "row", "left", "top", "", "", "div"});
         GridevresultRow.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {"", (short)1, (short)0, "px", (short)0, "px", "col-xs-12", "left", "top", "", "", "div"});
         GridevresultRow.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {divTable2_Internalname+"_"+sGXsfl_103_idx, (short)1, (short)0, "px", (short)0, "px", "Table", "left", "top", "", "", "div"});
         GridevresultRow.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {"", (short)1, (short)0, "px", (short)0, "px", "row", "left", "top", "", "", "div"});
         GridevresultRow.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {"", (short)1, (short)0, "px", (short)0, "px", "col-xs-12", "left", "top", "", "", "div"});
         GridevresultRow.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {divTable11_Internalname+"_"+sGXsfl_103_idx, (short)1, (short)0, "px", (short)0, "px", "Table", "left", "top", "", "", "div"});
         GridevresultRow.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {"", (short)1, (short)0, "px", (short)0, "px", "row", "left", "top", "", "", "div"});
         GridevresultRow.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {"", (short)1, (short)0, "px", (short)0, "px", "col-xs-12", "left", "top", "", "", "div"});
         // At this point ten div_start entries are open, and each needs a matching div_end later.
         GridevresultRow.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {"", (short)1, (short)0, "px", (short)0, "px", " gx-attribute", "left", "top", "", "", "div"});
         // The label is bound to the edit control below by the shared internal name.
         GridevresultRow.AddColumnProperties("html_label", -1, isAjaxCallMode( ), new Object[] {edtavCtlcocnom_Internalname, "Nombre de la competencia", "col-sm-3 AttributeTituloLabel", (short)0, true, ""});
         ROClassString = "AttributeTitulo";
         // The value is right-trimmed before it is shown. ROClassString is set on the line just
         // before, because it is passed as one of the edit's class arguments.
         GridevresultRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {edtavCtlcocnom_Internalname, StringUtil.RTrim( ((SdtSDTResEvalComp_Competencias)AV46SDTResEval2.Item(AV88GXV1)).gxTpr_Cocnom), "", "", "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "", edtavCtlcocnom_Jsonclick, (short)0, "AttributeTitulo", "", ROClassString, "", "", (short)1, edtavCtlcocnom_Enabled, (short)0, "text", "", (short)50, "chr", (short)1, "row", (short)50, (short)0, (short)0, (short)103, (short)1, (short)(-1), (short)(-1), true, "", "left", true, ""});
         // These three div_end entries close the innermost gx-attribute, col-xs-12 and row divs.
         // That leaves the Table div opened with divTable11 open.
         GridevresultRow.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"left", "top", "div"});
         GridevresultRow.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"left", "top", "div"});
         GridevresultRow.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"left", "top", "div"});
         // A second row is added inside the same divTable11 container, this time for the numeric
         // field.
         GridevresultRow.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {"", (short)1, (short)0, "px", (short)0, "px", "row", "left", "top", "", "", "div"});
         GridevresultRow.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {"", (short)1, (short)0, "px", (short)0, "px", "col-xs-12", "left", "top", "", "", "div"});
         GridevresultRow.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {"", (short)1, (short)0, "px", (short)0, "px", " gx-attribute", "left", "top", "", "", "div"});
         GridevresultRow.AddColumnProperties("html_label", -1, isAjaxCallMode( ), new Object[] {edtavCtlcocid_Internalname, "Competencia", "col-sm-3 AttributeLabel", (short)0, true, ""});
         ROClassString = "Attribute";
         // The number is turned into text with 8 integer digits and no decimals, then
         // left-trimmed. Its display uses the "ZZZZZZZ9" picture. The inputmode and pattern
         // attributes ask the browser for digit-only entry. Unlike the other edits here, its
         // visibility comes from edtavCtlcocid_Visible rather than a constant 1.
         GridevresultRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {edtavCtlcocid_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(((SdtSDTResEvalComp_Competencias)AV46SDTResEval2.Item(AV88GXV1)).gxTpr_Cocid), 8, 0, ",", "")), StringUtil.LTrim( ((edtavCtlcocid_Enabled!=0) ? context.localUtil.Format( (decimal)(((SdtSDTResEvalComp_Competencias)AV46SDTResEval2.Item(AV88GXV1)).gxTpr_Cocid), "ZZZZZZZ9") : context.localUtil.Format( (decimal)(((SdtSDTResEvalComp_Competencias)AV46SDTResEval2.Item(AV88GXV1)).gxTpr_Cocid), "ZZZZZZZ9"))), " inputmode=\"numeric\" pattern=\"[0-9]*\"", "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "", edtavCtlcocid_Jsonclick, (short)0, "Attribute", "", ROClassString, "", "", edtavCtlcocid_Visible, edtavCtlcocid_Enabled, (short)0, "text", "1", (short)8, "chr", (short)1, "row", (short)8, (short)0, (short)0, (short)103, (short)1, (short)(-1), (short)0, true, "", "right", false, ""});
         // These six div_end entries close everything back down to the level opened by divTable8,
         // which leaves four divs open.
         GridevresultRow.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"left", "top", "div"});
         GridevresultRow.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"left", "top", "div"});
         GridevresultRow.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"left", "top", "div"});
         GridevresultRow.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"left", "top", "div"});
         GridevresultRow.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"left", "top", "div"});
         GridevresultRow.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"left", "top", "div"});
         GridevresultRow.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {"", (short)1, (short)0, "px", (short)0, "px", "row", "left", "top", "", "", "div"});
         // The row is split into a col-sm-9 column for the text area and a col-sm-3 column, opened
         // further down.
         GridevresultRow.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {"", (short)1, (short)0, "px", (short)0, "px", "col-xs-12 col-sm-9", "left", "top", "", "", "div"});
         GridevresultRow.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {"", (short)1, (short)0, "px", (short)0, "px", " gx-attribute", "left", "top", "", "", "div"});
         GridevresultRow.AddColumnProperties("html_label", -1, isAjaxCallMode( ), new Object[] {edtavCtlcocdes_Internalname, "Descripción", "col-sm-3 AttributeLabel", (short)0, true, ""});
         ClassString = "Attribute";
         StyleString = "";
         ClassString = "Attribute";
         StyleString = "";
         // The text area shows the right-trimmed value of gxTpr_Cocdes from the current item. Its
         // enabled state comes from edtavCtlcocdes_Enabled.
         GridevresultRow.AddColumnProperties("html_textarea", 1, isAjaxCallMode( ), new Object[] {edtavCtlcocdes_Internalname, StringUtil.RTrim( ((SdtSDTResEvalComp_Competencias)AV46SDTResEval2.Item(AV88GXV1)).gxTpr_Cocdes), "", "", (short)0, (short)1, edtavCtlcocdes_Enabled, (short)0, (short)80, "chr", (short)10, "row", StyleString, ClassString, "", "", "2000", (short)(-1), (short)0, "", "", (short)(-1), true, "", "'"+""+"'"+",false,"+"'"+""+"'", (short)0});
         // These two div_end entries close the gx-attribute div and the col-sm-9 column. The row
         // div stays open so that the col-sm-3 column can be its sibling.
         GridevresultRow.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"left", "top", "div"});
         GridevresultRow.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"left", "top", "div"});
         GridevresultRow.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {"", (short)1, (short)0, "px", (short)0, "px", "col-xs-12 col-sm-3", "left", "top", "", "", "div"});
         GridevresultRow.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {divTable6_Internalname+"_"+sGXsfl_103_idx, (short)1, (short)0, "px", (short)0, "px", "Table", "left", "top", "", "", "div"});
         GridevresultRow.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {"", (short)1, (short)0, "px", (short)0, "px", "row", "left", "top", "", "", "div"});
         GridevresultRow.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {"", (short)1, (short)0, "px", (short)0, "px", "col-xs-3 col-sm-1 col-sm-offset-1 Table", "left", "middle", "", "", "div"});
         // The visibility of this per-row table comes from divTblcol1_Visible, so setting it to 0
         // hides this whole block in the row.
         GridevresultRow.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {divTblcol1_Internalname+"_"+sGXsfl_103_idx, divTblcol1_Visible, (short)0, "px", (short)0, "px", "Table", "left", "top", "", "", "div"});
         GridevresultRow.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {"", (short)1, (short)0, "px", (short)0, "px", "row", "left", "top", "", "", "div"});
         GridevresultRow.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {"", (short)1, (short)0, "px", (short)0, "px", "col-xs-12", "center", "top", "", "", "div"});
         GridevresultRow.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {"", (short)1, (short)0, "px", (short)0, "px", " gx-attribute", "left", "top", "", "", "div"});
         GridevresultRow.AddColumnProperties("html_label", -1, isAjaxCallMode( ), new Object[] {edtavCtlcoegrado_c1_Internalname, "Descripción corta", "col-sm-3 AttributeLinkLabel", (short)0, true, ""});
         ROClassString = "AttributeLink";
         // The click event name ends with the row index, which ties a click on this link to the
         // row it was rendered in. The value is gxTpr_Coegrado_c1 from the current item,
         // right-trimmed.
         GridevresultRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {edtavCtlcoegrado_c1_Internalname, StringUtil.RTrim( ((SdtSDTResEvalComp_Competencias)AV46SDTResEval2.Item(AV88GXV1)).gxTpr_Coegrado_c1), "", "", "'"+""+"'"+",false,"+"'"+"ECTLCOEGRADO_C1.CLICK."+sGXsfl_103_idx+"'", "", "", "", "", edtavCtlcoegrado_c1_Jsonclick, (short)5, "AttributeLink", "", ROClassString, "", "", (short)1, edtavCtlcoegrado_c1_Enabled, (short)0, "text", "", (short)10, "chr", (short)1, "row", (short)10, (short)0, (short)0, (short)103, (short)1, (short)(-1), (short)(-1), true, "", "left", true, ""});
         GridevresultRow.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"left", "top", "div"});
         // This div_end uses "center" to match the col-xs-12 div opened with center alignment
         // above.
         GridevresultRow.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"center", "top", "div"});
         GridevresultRow.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"left", "top", "div"});
         // Another row opens inside the Tblcol1 table, and its content is added by the method
         // called next.
         GridevresultRow.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {"", (short)1, (short)0, "px", (short)0, "px", "row", "left", "top", "", "", "div"});
         GridevresultRow.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {"", (short)1, (short)0, "px", (short)0, "px", "col-xs-12", "center", "top", "", "", "div"});
         GridevresultRow.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {"", (short)1, (short)0, "px", (short)0, "px", " gx-attribute", "left", "top", "", "", "div"});
         // When this call is reached, thirteen div_start entries are still unmatched: ten from the
         // first blocks minus closures, plus the new ones. Any div_end entries that close them
         // must come after this point, so changing the nesting above requires matching changes to
         // the closures that follow.
         sendrow_103230( ) ;
      }
   }
}
