/*
 * Renders one row of the Grdescalas grid and adds it to GrdescalasContainer. The row shows one
 * scale item: element AV120GXV5 of the Escalas collection inside competency AV116GXV1 of
 * AV101SDTResEval, so both indexes must be set before the call. The method picks the row's class
 * and background from the grid's back-color style, opens a table row when the container is
 * wrapped, and lays out nested divs with an order field, a grade field, a description, a checkbox,
 * a combo and a help image. Afterwards it advances the shared row counter nGXsfl_141_idx and
 * rebuilds the row suffix sGXsfl_141_idx, which the next call then uses for its control names and
 * ids.
 */
using System;
using System.Web;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Html;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Attributes;
using System.Xml.Serialization;

namespace GeneXus.Programs {
   public partial class resulevalext : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Called once for each row to emit. It reads and updates shared page state: the row index,
      /// its string suffix, the line class and the back color. Because of that, consecutive calls
      /// depend on each other.
      /// </summary>
      protected void sendrow_1413( )
      {
         // Runs with the suffix of the row about to be written; it runs again at the end, after
         // the suffix has moved on to the next row.
         SubsflControlProps_1413( ) ;
         WB4T0( ) ;
         // A fresh row object collects every column added below; it only joins the container at
         // AddRow near the end.
         GrdescalasRow = GXWebRow.GetNew(context,GrdescalasContainer);
         // Back-color styles 0 to 3 are handled below. Any other value leaves Backstyle, Backcolor
         // and Linesclass as the previous row set them.
         if ( subGrdescalas_Backcolorstyle == 0 )
         {
            /* None style subfile background logic. */
            subGrdescalas_Backstyle = 0;
            // Linesclass is only assigned when the grid has a class; with an empty class it keeps
            // whatever value it already had.
            if ( StringUtil.StrCmp(subGrdescalas_Class, "") != 0 )
            {
               subGrdescalas_Linesclass = subGrdescalas_Class+"Odd";
            }
         }
         else if ( subGrdescalas_Backcolorstyle == 1 )
         {
            /* Uniform style subfile background logic. */
            subGrdescalas_Backstyle = 0;
            // Uniform style gives every row the same color, taken from subGrdescalas_Allbackcolor.
            subGrdescalas_Backcolor = subGrdescalas_Allbackcolor;
            if ( StringUtil.StrCmp(subGrdescalas_Class, "") != 0 )
            {
               subGrdescalas_Linesclass = subGrdescalas_Class+"Uniform";
            }
         }
         else if ( subGrdescalas_Backcolorstyle == 2 )
         {
            /* Header style subfile background logic. */
            subGrdescalas_Backstyle = 1;
            if ( StringUtil.StrCmp(subGrdescalas_Class, "") != 0 )
            {
               subGrdescalas_Linesclass = subGrdescalas_Class+"Odd";
            }
            // Header style sets a fixed back color and the "Odd" line class on every row, whatever
            // the index.
            subGrdescalas_Backcolor = (int)(0xFFFFFF);
         }
         else if ( subGrdescalas_Backcolorstyle == 3 )
         {
            /* Report style subfile background logic. */
            subGrdescalas_Backstyle = 1;
            // Report style alternates by index parity: row 2 gets the first color and
            // class+"Even", row 3 gets the second color and class+"Odd".
            if ( ((int)((nGXsfl_141_idx) % (2))) == 0 )
            {
               subGrdescalas_Backcolor = (int)(0x0);
               if ( StringUtil.StrCmp(subGrdescalas_Class, "") != 0 )
               {
                  subGrdescalas_Linesclass = subGrdescalas_Class+"Even";
               }
            }
            else
            {
               subGrdescalas_Backcolor = (int)(0xFFFFFF);
               if ( StringUtil.StrCmp(subGrdescalas_Class, "") != 0 )
               {
                  subGrdescalas_Linesclass = subGrdescalas_Class+"Odd";
               }
            }
         }
         // The tr element is only written directly when the container is wrapped. Its data-gxrow
         // attribute carries the full row suffix, so rows of different outer rows can still be
         // told apart.
         if ( GrdescalasContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<tr class=\""+subGrdescalas_Linesclass+"\" style=\"\" data-gxrow=\""+sGXsfl_141_idx+"\">") ;
         }
         // Container ids get the row suffix appended, so each row's divTable13, divTable6 and
         // divTable7 ids are distinct within the page.
         GrdescalasRow.AddColumnProperties("div_start", -1, this.isAjaxCallMode(), new Object[] {(String)(divTable13_Internalname+"_"+sGXsfl_141_idx),(short)1,(short)0,"px",(short)0,"px","Table","left","top","","","div"});
         GrdescalasRow.AddColumnProperties("div_start", -1, this.isAjaxCallMode(), new Object[] {"",(short)1,(short)0,"px",(short)0,"px","row","left","top","","","div"});
         GrdescalasRow.AddColumnProperties("div_start", -1, this.isAjaxCallMode(), new Object[] {"",(short)1,(short)0,"px",(short)0,"px","col-xs-12","left","top","","","div"});
         GrdescalasRow.AddColumnProperties("div_start", -1, this.isAjaxCallMode(), new Object[] {(String)(divTable6_Internalname+"_"+sGXsfl_141_idx),(short)1,(short)0,"px",(short)0,"px","TableBorderAzul","left","top","","","div"});
         GrdescalasRow.AddColumnProperties("div_start", -1, this.isAjaxCallMode(), new Object[] {"",(short)1,(short)0,"px",(short)0,"px","row","left","top","","","div"});
         GrdescalasRow.AddColumnProperties("div_start", -1, this.isAjaxCallMode(), new Object[] {"",(short)1,(short)0,"px",(short)0,"px","col-xs-12","left","top","","","div"});
         GrdescalasRow.AddColumnProperties("div_start", -1, this.isAjaxCallMode(), new Object[] {(String)(divTable7_Internalname+"_"+sGXsfl_141_idx),(short)1,(short)0,"px",(short)0,"px","Table","left","top","","","div"});
         GrdescalasRow.AddColumnProperties("div_start", -1, this.isAjaxCallMode(), new Object[] {"",(short)1,(short)0,"px",(short)0,"px","row","left","top","","","div"});
         // With these Bootstrap classes, this column is hidden on small and larger screens and so
         // shows only on extra-small layouts.
         GrdescalasRow.AddColumnProperties("div_start", -1, this.isAjaxCallMode(), new Object[] {"",(short)1,(short)0,"px",(short)0,"px","col-xs-12 col-sm-1 hidden-sm hidden-md hidden-lg","left","top","","","div"});
         GrdescalasRow.AddColumnProperties("div_start", -1, this.isAjaxCallMode(), new Object[] {"",(short)1,(short)0,"px",(short)0,"px"," gx-attribute","left","top","","","div"});
         // Each field below follows the same pattern: a label, then the control bound to the
         // current scale item, both inside a column div and a gx-attribute div.
         GrdescalasRow.AddColumnProperties("html_label", -1, this.isAjaxCallMode(), new Object[] {(String)(edtavCtlcoeid1_Internalname),"Orden","col-sm-3 AttributeLabel",(short)0,(bool)true,""});
         // The onfocus handler is only attached when the control is both enabled and visible;
         // otherwise TempTags is just a space. The handler passes the row suffix and grid number
         // 141, so the client knows which row took focus.
         TempTags = " " + ((edtavCtlcoeid1_Enabled!=0)&&(edtavCtlcoeid1_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 152,'',false,'"+sGXsfl_141_idx+"',141)\"" : " ");
         ROClassString = "Attribute";
         // Coeid1 is passed twice: once as plain text via NToC with 2 digits and no decimals, and
         // once formatted with picture "Z9" for display. Changes are checked as whole numbers on
         // change, and on blur only when the field is enabled and visible.
         GrdescalasRow.AddColumnProperties("edit", 1, this.isAjaxCallMode(), new Object[] {(String)(edtavCtlcoeid1_Internalname),StringUtil.LTrim( StringUtil.NToC( (decimal)(((SdtSDTResEvalExt_Competencias_Escalas)((SdtSDTResEvalExt_Competencias)AV101SDTResEval.Item(AV116GXV1)).gxTpr_Escalas.Item(AV120GXV5)).gxTpr_Coeid1), 2, 0, ",", "")),StringUtil.LTrim( context.localUtil.Format( (decimal)(((SdtSDTResEvalExt_Competencias_Escalas)((SdtSDTResEvalExt_Competencias)AV101SDTResEval.Item(AV116GXV1)).gxTpr_Escalas.Item(AV120GXV5)).gxTpr_Coeid1), "Z9"))," inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\"gx.num.valid_integer( this,'.');;gx.evt.onchange(this, event)\" "+((edtavCtlcoeid1_Enabled!=0)&&(edtavCtlcoeid1_Visible!=0) ? " onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,152);\"" : " "),"'"+""+"',false,'"+""+"'","","","","",edtavCtlcoeid1_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(int)edtavCtlcoeid1_Visible,(short)1,(short)0,"text","1",(short)2,"chr",(short)1,"row",(short)2,(short)0,(short)0,(short)141,(short)1,(short)-1,(short)0,(bool)true,"","right",(bool)false,""});
         GrdescalasRow.AddColumnProperties("div_end", -1, this.isAjaxCallMode(), new Object[] {"left","top","div"});
         GrdescalasRow.AddColumnProperties("div_end", -1, this.isAjaxCallMode(), new Object[] {"left","top","div"});
         GrdescalasRow.AddColumnProperties("div_start", -1, this.isAjaxCallMode(), new Object[] {"",(short)1,(short)0,"px",(short)0,"px","col-xs-12 col-sm-1","left","top","","","div"});
         GrdescalasRow.AddColumnProperties("div_start", -1, this.isAjaxCallMode(), new Object[] {"",(short)1,(short)0,"px",(short)0,"px"," gx-attribute","left","top","","","div"});
         GrdescalasRow.AddColumnProperties("html_label", -1, this.isAjaxCallMode(), new Object[] {(String)(edtavCtlcoegrado_Internalname),"Grado","col-sm-3 AttributeLabel",(short)0,(bool)true,""});
         ROClassString = "Attribute";
         // The grade text is right-trimmed before output. Its enabled state comes from
         // edtavCtlcoegrado_Enabled, so it can be switched off per page.
         GrdescalasRow.AddColumnProperties("edit", 1, this.isAjaxCallMode(), new Object[] {(String)(edtavCtlcoegrado_Internalname),StringUtil.RTrim( ((SdtSDTResEvalExt_Competencias_Escalas)((SdtSDTResEvalExt_Competencias)AV101SDTResEval.Item(AV116GXV1)).gxTpr_Escalas.Item(AV120GXV5)).gxTpr_Coegrado),"","","'"+""+"',false,'"+""+"'","","","","",edtavCtlcoegrado_Jsonclick,(short)0,"Attribute","color:#6495ED;",ROClassString,"","",(int)edtavCtlcoegrado_Visible,edtavCtlcoegrado_Enabled,(short)0,"text","",(short)10,"chr",(short)1,"row",(short)10,(short)0,(short)0,(short)141,(short)1,(short)-1,(short)-1,(bool)true,"","left",(bool)true,""});
         GrdescalasRow.AddColumnProperties("div_end", -1, this.isAjaxCallMode(), new Object[] {"left","top","div"});
         GrdescalasRow.AddColumnProperties("div_end", -1, this.isAjaxCallMode(), new Object[] {"left","top","div"});
         GrdescalasRow.AddColumnProperties("div_start", -1, this.isAjaxCallMode(), new Object[] {"",(short)1,(short)0,"px",(short)0,"px","col-xs-12 col-sm-7","left","top","","","div"});
         GrdescalasRow.AddColumnProperties("div_start", -1, this.isAjaxCallMode(), new Object[] {"",(short)1,(short)0,"px",(short)0,"px"," gx-attribute","left","top","","","div"});
         GrdescalasRow.AddColumnProperties("html_label", -1, this.isAjaxCallMode(), new Object[] {(String)(edtavCtlcocgdes_Internalname),"Descripción","col-sm-3 AttributeLabel",(short)0,(bool)true,""});
         ClassString = "Attribute";
         StyleString = "";
         ClassString = "Attribute";
         StyleString = "";
         // The description is right-trimmed and shown in a text area; its enabled state follows
         // edtavCtlcocgdes_Enabled.
         GrdescalasRow.AddColumnProperties("html_textarea", 1, this.isAjaxCallMode(), new Object[] {(String)edtavCtlcocgdes_Internalname,StringUtil.RTrim( ((SdtSDTResEvalExt_Competencias_Escalas)((SdtSDTResEvalExt_Competencias)AV101SDTResEval.Item(AV116GXV1)).gxTpr_Escalas.Item(AV120GXV5)).gxTpr_Cocgdes),"","",(short)0,(short)1,edtavCtlcocgdes_Enabled,(short)0,(short)80,"chr",(short)10,"row",StyleString,ClassString,"","","2000",(short)-1,(short)0,"","",(short)-1,(bool)true,"","'"+""+"',false,'"+""+"'",(short)0});
         GrdescalasRow.AddColumnProperties("div_end", -1, this.isAjaxCallMode(), new Object[] {"left","top","div"});
         GrdescalasRow.AddColumnProperties("div_end", -1, this.isAjaxCallMode(), new Object[] {"left","top","div"});
         GrdescalasRow.AddColumnProperties("div_start", -1, this.isAjaxCallMode(), new Object[] {"",(short)1,(short)0,"px",(short)0,"px","col-xs-12 col-sm-1","left","top","","","div"});
         GrdescalasRow.AddColumnProperties("div_start", -1, this.isAjaxCallMode(), new Object[] {"",(short)1,(short)0,"px",(short)0,"px"," gx-attribute","left","top","","","div"});
         GrdescalasRow.AddColumnProperties("html_label", -1, this.isAjaxCallMode(), new Object[] {(String)(chkavCtlselecc_Internalname),"selecc","col-sm-3 AttributeCheckBoxLabel",(short)0,(bool)true,""});
         TempTags = " " + ((chkavCtlselecc.Enabled!=0)&&(chkavCtlselecc.Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 161,'',false,'"+sGXsfl_141_idx+"',141)\"" : " ");
         ClassString = "AttributeCheckBox";
         StyleString = "";
         // The checkbox name gets the row suffix, for example CTLSELECC_0003 followed by the outer
         // suffix, so each row posts its own value.
         GXCCtl = "CTLSELECC_" + sGXsfl_141_idx;
         chkavCtlselecc.Name = GXCCtl;
         chkavCtlselecc.WebTags = "";
         chkavCtlselecc.Caption = "";
         AssignProp("", false, chkavCtlselecc_Internalname, "TitleCaption", chkavCtlselecc.Caption, !bGXsfl_141_Refreshing);
         chkavCtlselecc.CheckedValue = "false";
         // Selecc is converted with BoolToStr. The onclick handler switches the box between 'true'
         // and 'false' and then raises the change event.
         GrdescalasRow.AddColumnProperties("checkbox", 1, this.isAjaxCallMode(), new Object[] {(String)(chkavCtlselecc_Internalname),StringUtil.BoolToStr( ((SdtSDTResEvalExt_Competencias_Escalas)((SdtSDTResEvalExt_Competencias)AV101SDTResEval.Item(AV116GXV1)).gxTpr_Escalas.Item(AV120GXV5)).gxTpr_Selecc),"","selecc",chkavCtlselecc.Visible,chkavCtlselecc.Enabled,"true","",(String)StyleString,(String)ClassString,"","",TempTags+" onclick=\"gx.fn.checkboxClick(161, this, 'true', 'false','');gx.evt.onchange(this, event);\""+((chkavCtlselecc.Enabled!=0)&&(chkavCtlselecc.Visible!=0) ? " onblur=\";gx.evt.onblur(this,161);\"" : " ")});
         GrdescalasRow.AddColumnProperties("div_end", -1, this.isAjaxCallMode(), new Object[] {"left","top","div"});
         GrdescalasRow.AddColumnProperties("div_end", -1, this.isAjaxCallMode(), new Object[] {"left","top","div"});
         GrdescalasRow.AddColumnProperties("div_start", -1, this.isAjaxCallMode(), new Object[] {"",(short)1,(short)0,"px",(short)0,"px","col-xs-12 col-sm-2","left","top","","","div"});
         GrdescalasRow.AddColumnProperties("div_start", -1, this.isAjaxCallMode(), new Object[] {"",(short)1,(short)0,"px",(short)0,"px"," gx-attribute","left","top","","","div"});
         GrdescalasRow.AddColumnProperties("html_label", -1, this.isAjaxCallMode(), new Object[] {(String)(cmbavCtlevconeid1_Internalname),"Valor de escala de conducta","col-sm-3 AttributeLabel",(short)0,(bool)true,""});
         TempTags = " " + ((cmbavCtlevconeid1.Enabled!=0)&&(cmbavCtlevconeid1.Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 164,'',false,'"+sGXsfl_141_idx+"',141)\"" : " ");
         // Like the checkbox, the combo name is made unique per row with the row suffix.
         GXCCtl = "CTLEVCONEID1_" + sGXsfl_141_idx;
         cmbavCtlevconeid1.Name = GXCCtl;
         cmbavCtlevconeid1.WebTags = "";
         // Only when the combo has items, AV120GXV5 is within 1 to the Escalas count, and
         // Evconeid1 is still 0, the stored value is replaced by whatever getValidValue returns
         // for "0", converted back to a short. This writes into the data item itself, not just the
         // display. The range check keeps the Item lookup inside the collection.
         if ( cmbavCtlevconeid1.ItemCount > 0 )
         {
            if ( (AV120GXV5 > 0) && ( ((SdtSDTResEvalExt_Competencias)AV101SDTResEval.Item(AV116GXV1)).gxTpr_Escalas.Count >= AV120GXV5 ) && ( 0 == ((SdtSDTResEvalExt_Competencias_Escalas)((SdtSDTResEvalExt_Competencias)AV101SDTResEval.Item(AV116GXV1)).gxTpr_Escalas.Item(AV120GXV5)).gxTpr_Evconeid1 ) )
            {
               ((SdtSDTResEvalExt_Competencias_Escalas)((SdtSDTResEvalExt_Competencias)AV101SDTResEval.Item(AV116GXV1)).gxTpr_Escalas.Item(AV120GXV5)).gxTpr_Evconeid1 = (short)(NumberUtil.Val( cmbavCtlevconeid1.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(((SdtSDTResEvalExt_Competencias_Escalas)((SdtSDTResEvalExt_Competencias)AV101SDTResEval.Item(AV116GXV1)).gxTpr_Escalas.Item(AV120GXV5)).gxTpr_Evconeid1), 2, 0))), "."));
            }
         }
         // The combo's selected value is the trimmed two-digit string form of Evconeid1, read
         // after the adjustment above.
         GrdescalasRow.AddColumnProperties("combobox", 2, this.isAjaxCallMode(), new Object[] {(GXCombobox)cmbavCtlevconeid1,(String)cmbavCtlevconeid1_Internalname,StringUtil.Trim( StringUtil.Str( (decimal)(((SdtSDTResEvalExt_Competencias_Escalas)((SdtSDTResEvalExt_Competencias)AV101SDTResEval.Item(AV116GXV1)).gxTpr_Escalas.Item(AV120GXV5)).gxTpr_Evconeid1), 2, 0)),(short)1,(String)cmbavCtlevconeid1_Jsonclick,(short)0,"'"+""+"',false,'"+""+"'","int","",(int)cmbavCtlevconeid1.Visible,cmbavCtlevconeid1.Enabled,(short)1,(short)0,(short)0,"em",(short)0,"","","Attribute","","",TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+((cmbavCtlevconeid1.Enabled!=0)&&(cmbavCtlevconeid1.Visible!=0) ? " onblur=\";gx.evt.onblur(this,164);\"" : " "),"",(bool)true,(short)1});
         // CurrentValue is set after the column is added, and the option list is then sent as
         // JavaScript source for this row's combo.
         cmbavCtlevconeid1.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(((SdtSDTResEvalExt_Competencias_Escalas)((SdtSDTResEvalExt_Competencias)AV101SDTResEval.Item(AV116GXV1)).gxTpr_Escalas.Item(AV120GXV5)).gxTpr_Evconeid1), 2, 0));
         AssignProp("", false, cmbavCtlevconeid1_Internalname, "Values", (String)(cmbavCtlevconeid1.ToJavascriptSource()), !bGXsfl_141_Refreshing);
         GrdescalasRow.AddColumnProperties("div_end", -1, this.isAjaxCallMode(), new Object[] {"left","top","div"});
         GrdescalasRow.AddColumnProperties("div_end", -1, this.isAjaxCallMode(), new Object[] {"left","top","div"});
         GrdescalasRow.AddColumnProperties("div_start", -1, this.isAjaxCallMode(), new Object[] {"",(short)1,(short)0,"px",(short)0,"px","col-xs-12 col-sm-1","left","top","","","div"});
         TempTags = " " + ((imgHelpescalaconducta_Enabled!=0)&&(imgHelpescalaconducta_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 166,'',false,'',0)\"" : " ");
         ClassString = "Image";
         StyleString = "";
         // The help image is resolved from its id and the current theme. Its click raises the
         // EHELPESCALACONDUCTA.CLICK event, and its focus handler passes an empty row and grid 0
         // instead of this row's suffix.
         sImgUrl = (String)context.GetImagePath( "83b993f2-90ec-4441-9cc1-b4dc221bc8fb", "", context.GetTheme( ));
         GrdescalasRow.AddColumnProperties("bitmap", 1, this.isAjaxCallMode(), new Object[] {(String)imgHelpescalaconducta_Internalname,(string)sImgUrl,"","","",context.GetTheme( ),imgHelpescalaconducta_Visible,(short)1,"","Escalas de evaluación de conductas",(short)0,(short)0,(short)0,"px",(short)0,"px",(short)0,(short)0,(short)5,(String)imgHelpescalaconducta_Jsonclick,"'"+""+"'"+",false,"+"'"+"EHELPESCALACONDUCTA.CLICK."+"'",(String)StyleString,(String)ClassString,"","","","",(String)(" data-gx-image "+TempTags),"","",(short)1,(bool)false,(bool)false,context.GetImageSrcSet( sImgUrl)});
         // These closing entries end the help-image column and then the nested row, column and
         // table divs opened at the start of the row.
         GrdescalasRow.AddColumnProperties("div_end", -1, this.isAjaxCallMode(), new Object[] {"left","top","div"});
         GrdescalasRow.AddColumnProperties("div_end", -1, this.isAjaxCallMode(), new Object[] {"left","top","div"});
         GrdescalasRow.AddColumnProperties("div_end", -1, this.isAjaxCallMode(), new Object[] {"left","top","div"});
         GrdescalasRow.AddColumnProperties("div_end", -1, this.isAjaxCallMode(), new Object[] {"left","top","div"});
         GrdescalasRow.AddColumnProperties("div_end", -1, this.isAjaxCallMode(), new Object[] {"left","top","div"});
         GrdescalasRow.AddColumnProperties("div_end", -1, this.isAjaxCallMode(), new Object[] {"left","top","div"});
         GrdescalasRow.AddColumnProperties("div_end", -1, this.isAjaxCallMode(), new Object[] {"left","top","div"});
         GrdescalasRow.AddColumnProperties("div_end", -1, this.isAjaxCallMode(), new Object[] {"left","top","div"});
         GrdescalasRow.AddColumnProperties("div_end", -1, this.isAjaxCallMode(), new Object[] {"left","top","div"});
         GrdescalasRow.AddColumnProperties("div_end", -1, this.isAjaxCallMode(), new Object[] {"left","top","div"});
         GrdescalasRow.AddColumnProperties("div_end", -1, this.isAjaxCallMode(), new Object[] {"left","top","div"});
         // The integrity hashes are sent for each row, before the row is added to the container.
         send_integrity_lvl_hashes4T3( ) ;
         // From here on the row belongs to the container; the index changes below only affect the
         // next row.
         GrdescalasContainer.AddRow(GrdescalasRow);
         // On the last page, the index wraps to 1 once it would pass the records per page. For
         // example, with 10 per page, index 10 becomes 1 when Islastpage is 1, and 11 otherwise.
         nGXsfl_141_idx = ((subGrdescalas_Islastpage==1)&&(nGXsfl_141_idx+1>subGrdescalas_fnc_Recordsperpage( )) ? 1 : nGXsfl_141_idx+1);
         // The suffix is the index zero-padded to four characters plus the outer grid suffix. For
         // example, index 7 with outer suffix "0002" gives "00070002".
         sGXsfl_141_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_141_idx), 4, 0), 4, "0")+sGXsfl_122_idx;
         // This runs again so that the per-row control settings match the advanced suffix before
         // the next row is sent.
         SubsflControlProps_1413( ) ;
      }
   }
}
