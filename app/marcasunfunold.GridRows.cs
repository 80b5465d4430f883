/*
 * Renders one row of the Grdmarcas grid of the marcasunfunold web panel. It turns the current
 * per-row AV variables and edtav control properties into cells on a fresh GXWebRow and adds that
 * row to GrdmarcasContainer. The method first picks the row's line class and background scheme
 * from subGrdmarcas_Backcolorstyle, then registers every column in a fixed order; it writes raw
 * <tr>/<td> markup only when the container reports it is wrapped. Scratch fields such as TempTags,
 * ROClassString, ClassString, StyleString and sImgUrl are shared by all columns and overwritten
 * before each use. At the end nGXsfl_53_idx and its padded string sGXsfl_53_idx are advanced, so a
 * caller drawing many rows calls this once per row with that row's variables already loaded.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Xml.Serialization;
using System.Web;
using System.Web.SessionState;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Security.Cryptography;
using GeneXus;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.XML;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using System.Web.Services.Protocols;
using GeneXus.Programs;
namespace GeneXus.Programs {
   public partial class marcasunfunold : GXDataArea, IRequiresSessionState
   {
      /// <summary>
      /// Emits the current row from the AV variables and edtav properties as they stand at the
      /// moment of the call; it reads no data itself, so the caller must set the row's values
      /// first. The row number used in the gxrow attribute, the focus handlers and the button event
      /// strings is sGXsfl_53_idx, which this method advances before returning.
      /// </summary>
      protected void sendrow_532( )
      {
         // Runs before anything is built, while the index still points at the row about to be
         // drawn; the same call is repeated at the very end once the index has moved on.
         SubsflControlProps_532( ) ;
         // Runs ahead of the creation of the row object below; keep that order when adding steps
         // here.
         WB0U0( ) ;
         // A new row object is taken from the container on every call, and each
         // AddColumnProperties call below adds one cell to it, so the order of the blocks in this
         // method is the order of the row's cells.
         GrdmarcasRow = GXWebRow.GetNew(context,GrdmarcasContainer);
         // Backcolorstyle chooses one of four schemes, 0 to 3. Any other value sets nothing here,
         // and because Backstyle, Backcolor and Linesclass are fields, they keep whatever values
         // the previous row left in them.
         if ( subGrdmarcas_Backcolorstyle == 0 )
         {
            /* None style subfile background logic. */
            subGrdmarcas_Backstyle = 0;
            // The CSS suffix is only appended when a grid class is configured; with an empty class
            // Linesclass is left untouched and keeps its earlier value.
            if ( StringUtil.StrCmp(subGrdmarcas_Class, "") != 0 )
            {
               // In the none style every row gets the same Odd suffix, e.g. a grid class "Grid"
               // gives "GridOdd" for all rows, and no background colour is assigned.
               subGrdmarcas_Linesclass = subGrdmarcas_Class+"Odd";
            }
         }
         else if ( subGrdmarcas_Backcolorstyle == 1 )
         {
            /* Uniform style subfile background logic. */
            subGrdmarcas_Backstyle = 0;
            // Uniform style paints every row with the single colour held in Allbackcolor and uses
            // the Uniform suffix, so rows are not told apart.
            subGrdmarcas_Backcolor = subGrdmarcas_Allbackcolor;
            if ( StringUtil.StrCmp(subGrdmarcas_Class, "") != 0 )
            {
               subGrdmarcas_Linesclass = subGrdmarcas_Class+"Uniform";
            }
         }
         else if ( subGrdmarcas_Backcolorstyle == 2 )
         {
            /* Header style subfile background logic. */
            subGrdmarcas_Backstyle = 1;
            if ( StringUtil.StrCmp(subGrdmarcas_Class, "") != 0 )
            {
               subGrdmarcas_Linesclass = subGrdmarcas_Class+"Odd";
            }
            // Header style sets Backstyle to 1 like report style, but uses a fixed white
            // background and the Odd class for every row instead of alternating.
            subGrdmarcas_Backcolor = (int)(0xFFFFFF);
         }
         else if ( subGrdmarcas_Backcolorstyle == 3 )
         {
            /* Report style subfile background logic. */
            subGrdmarcas_Backstyle = 1;
            // Report style alternates by row parity on the index of the row being drawn, before it
            // is advanced: index 2 leaves remainder 0 and gets light grey 0xF5F5F5 with the Even
            // suffix, while index 3 leaves remainder 1 and gets white with the Odd suffix.
            if ( ((int)((nGXsfl_53_idx) % (2))) == 0 )
            {
               // Even-numbered rows take the grey shade; with the row index starting at 1, the
               // first row drawn is therefore white.
               subGrdmarcas_Backcolor = (int)(0xF5F5F5);
               if ( StringUtil.StrCmp(subGrdmarcas_Class, "") != 0 )
               {
                  subGrdmarcas_Linesclass = subGrdmarcas_Class+"Even";
               }
            }
            else
            {
               // Odd-numbered rows fall back to white, matching the colour used by the header
               // style.
               subGrdmarcas_Backcolor = (int)(0xFFFFFF);
               if ( StringUtil.StrCmp(subGrdmarcas_Class, "") != 0 )
               {
                  subGrdmarcas_Linesclass = subGrdmarcas_Class+"Odd";
               }
            }
         }
         // Only in wrapped mode does this method write the row's own opening tag; in the other
         // mode the cells exist only as properties on the row object.
         if ( GrdmarcasContainer.GetWrapped() == 1 )
         {
            // The row tag carries the Linesclass chosen above and a gxrow attribute holding the
            // padded row number, e.g. "0003" for the third row.
            context.WriteHtmlText( "<tr "+" class=\""+subGrdmarcas_Linesclass+"\""+" style=\""+""+"\""+" gxrow=\""+sGXsfl_53_idx+"\">") ;
         }
         if ( GrdmarcasContainer.GetWrapped() == 1 )
         {
            // In wrapped mode each visible cell is opened with its own td, whose bgcolor comes
            // from that control's Backcolor field through BuildHTMLColor.
            context.WriteHtmlText( "<td valign=\"middle\""+" align=\"left\""+" style=\""+""+"\""+" bgcolor="+context.BuildHTMLColor( edtavMarfechastr_Backcolor)+">");
         }
         // A focus handler is attached only when the control is both enabled and visible;
         // otherwise TempTags holds just spaces. The first number, 54 here, identifies this
         // control in the client event calls, and the trailing 53 matches the 53 in the row index
         // names.
         TempTags = " " + ((edtavMarfechastr_Enabled!=0)&&(edtavMarfechastr_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 54,'"+""+"',false,'"+sGXsfl_53_idx+"',53)\"" : " ");
         // Reset for every column because the same field serves all cells in the row.
         ROClassString = "Attribute";
         // Text column: the value is right-trimmed, the blur handler is added under the same
         // enabled-and-visible test as the focus handler, and the inline style always sets the
         // text colour but adds background-color only when Backcolor is not -1, so -1 means no
         // background override.
         GrdmarcasRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavMarfechastr_Internalname,StringUtil.RTrim( AV76MarFechaStr),(String)"",TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+((edtavMarfechastr_Enabled!=0)&&(edtavMarfechastr_Visible!=0) ? " onblur=\";gx.evt.onblur(this,54);\"" : " "),"'"+""+"'"+",false,"+"''"+"",(String)"",(String)"",(String)"",(String)"",(String)edtavMarfechastr_Jsonclick,(short)0,(String)"Attribute",(String)"color:"+context.BuildHTMLColor( edtavMarfechastr_Forecolor)+";"+(edtavMarfechastr_Backcolor==-1 ? "" : "background-color:"+context.BuildHTMLColor( edtavMarfechastr_Backcolor)+";"),(String)ROClassString,(String)"",(String)"",(short)-1,(int)edtavMarfechastr_Enabled,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)10,(short)0,(short)0,(short)53,(short)1,(short)-1,(short)-1,(bool)true,(String)"",(String)"left",(bool)true,(String)""});
         if ( GrdmarcasContainer.GetWrapped() == 1 )
         {
            // Second visible text column; its cell takes its own colour field, so each column can
            // be tinted separately on the same row.
            context.WriteHtmlText( "<td valign=\"middle\""+" align=\"left\""+" style=\""+""+"\""+" bgcolor="+context.BuildHTMLColor( edtavMardiasemanacorta_Backcolor)+">");
         }
         // Event number 55 follows on from 54; every control in the row has its own number, rising
         // by one per column up to 94.
         TempTags = " " + ((edtavMardiasemanacorta_Enabled!=0)&&(edtavMardiasemanacorta_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 55,'"+""+"',false,'"+sGXsfl_53_idx+"',53)\"" : " ");
         ROClassString = "Attribute";
         // Same shape as the previous text column; the value after the second "px" is 3 here where
         // the previous column passes 10.
         GrdmarcasRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavMardiasemanacorta_Internalname,StringUtil.RTrim( AV73MarDiaSemanaCorta),(String)"",TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+((edtavMardiasemanacorta_Enabled!=0)&&(edtavMardiasemanacorta_Visible!=0) ? " onblur=\";gx.evt.onblur(this,55);\"" : " "),"'"+""+"'"+",false,"+"''"+"",(String)"",(String)"",(String)"",(String)"",(String)edtavMardiasemanacorta_Jsonclick,(short)0,(String)"Attribute",(String)"color:"+context.BuildHTMLColor( edtavMardiasemanacorta_Forecolor)+";"+(edtavMardiasemanacorta_Backcolor==-1 ? "" : "background-color:"+context.BuildHTMLColor( edtavMardiasemanacorta_Backcolor)+";"),(String)ROClassString,(String)"",(String)"",(short)-1,(int)edtavMardiasemanacorta_Enabled,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)3,(short)0,(short)0,(short)53,(short)1,(short)-1,(short)-1,(bool)true,(String)"",(String)"left",(bool)true,(String)""});
         if ( GrdmarcasContainer.GetWrapped() == 1 )
         {
            // Hidden numeric cells are written with display:none and no bgcolor; each is followed
            // by a column with the Str suffix, which is the one shown.
            context.WriteHtmlText( "<td valign=\"middle\""+" align=\"right\""+" style=\""+"display:none;"+"\">");
         }
         // Hidden controls still get a focus handler if their enabled and visible flags are both
         // non-zero, since the test looks only at those fields and not at the display:none on the
         // cell.
         TempTags = " " + ((edtavMarhing1_Enabled!=0)&&(edtavMarhing1_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 56,'"+""+"',false,'"+sGXsfl_53_idx+"',53)\"" : " ");
         ROClassString = "Attribute";
         // The number is sent in two forms: NToC with 5 digits and 2 decimals using a comma as
         // decimal separator, and the "ZZ.ZZ" picture through localUtil.Format. The client checks
         // it as a decimal on change and blur, and the visibility argument is 0 where the shown
         // columns pass -1, with no colour styling.
         GrdmarcasRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavMarhing1_Internalname,StringUtil.LTrim( StringUtil.NToC( AV20MarHIng1, 5, 2, ",", "")),StringUtil.LTrim( ((edtavMarhing1_Enabled!=0) ? context.localUtil.Format( AV20MarHIng1, "ZZ.ZZ") : context.localUtil.Format( AV20MarHIng1, "ZZ.ZZ"))),TempTags+" onchange=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onchange(this, event)\" "+((edtavMarhing1_Enabled!=0)&&(edtavMarhing1_Visible!=0) ? " onblur=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onblur(this,56);\"" : " "),"'"+""+"'"+",false,"+"''"+"","","","","",edtavMarhing1_Jsonclick,(short)0,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",(short)0,(int)edtavMarhing1_Enabled,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)5,(short)0,(short)0,(short)53,(short)1,(short)-1,(short)0,(bool)true,(String)"",(String)"right",(bool)false,(String)""});
         if ( GrdmarcasContainer.GetWrapped() == 1 )
         {
            // Visible counterpart of the hidden number: right-aligned like it, but with a bgcolor
            // from its own Backcolor field.
            context.WriteHtmlText( "<td valign=\"middle\""+" align=\"right\""+" style=\""+""+"\""+" bgcolor="+context.BuildHTMLColor( edtavMarhing1str_Backcolor)+">");
         }
         TempTags = " " + ((edtavMarhing1str_Enabled!=0)&&(edtavMarhing1str_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 57,'"+""+"',false,'"+sGXsfl_53_idx+"',53)\"" : " ");
         ROClassString = "Attribute";
         // The Str value is passed as right-trimmed text with visibility -1 and colour styling,
         // unlike the hidden number which passes 0 and an empty style.
         GrdmarcasRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavMarhing1str_Internalname,StringUtil.RTrim( AV111MarHIng1Str),(String)"",TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+((edtavMarhing1str_Enabled!=0)&&(edtavMarhing1str_Visible!=0) ? " onblur=\";gx.evt.onblur(this,57);\"" : " "),"'"+""+"'"+",false,"+"''"+"",(String)"",(String)"",(String)"",(String)"",(String)edtavMarhing1str_Jsonclick,(short)0,(String)"Attribute",(String)"color:"+context.BuildHTMLColor( edtavMarhing1str_Forecolor)+";"+(edtavMarhing1str_Backcolor==-1 ? "" : "background-color:"+context.BuildHTMLColor( edtavMarhing1str_Backcolor)+";"),(String)ROClassString,(String)"",(String)"",(short)-1,(int)edtavMarhing1str_Enabled,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)5,(short)0,(short)0,(short)53,(short)1,(short)-1,(short)-1,(bool)true,(String)"",(String)"right",(bool)true,(String)""});
         if ( GrdmarcasContainer.GetWrapped() == 1 )
         {
            // Same hidden cell markup as the first number, this time for the first value of the
            // Sal pair.
            context.WriteHtmlText( "<td valign=\"middle\""+" align=\"right\""+" style=\""+"display:none;"+"\">");
         }
         TempTags = " " + ((edtavMarhsal1_Enabled!=0)&&(edtavMarhsal1_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 58,'"+""+"',false,'"+sGXsfl_53_idx+"',53)\"" : " ");
         ROClassString = "Attribute";
         // Hidden decimal of the same 5-digit, 2-decimal form, with event number 58.
         GrdmarcasRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavMarhsal1_Internalname,StringUtil.LTrim( StringUtil.NToC( AV22MarHSal1, 5, 2, ",", "")),StringUtil.LTrim( ((edtavMarhsal1_Enabled!=0) ? context.localUtil.Format( AV22MarHSal1, "ZZ.ZZ") : context.localUtil.Format( AV22MarHSal1, "ZZ.ZZ"))),TempTags+" onchange=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onchange(this, event)\" "+((edtavMarhsal1_Enabled!=0)&&(edtavMarhsal1_Visible!=0) ? " onblur=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onblur(this,58);\"" : " "),"'"+""+"'"+",false,"+"''"+"","","","","",edtavMarhsal1_Jsonclick,(short)0,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",(short)0,(int)edtavMarhsal1_Enabled,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)5,(short)0,(short)0,(short)53,(short)1,(short)-1,(short)0,(bool)true,(String)"",(String)"right",(bool)false,(String)""});
         if ( GrdmarcasContainer.GetWrapped() == 1 )
         {
            // Visible Str cell paired with the hidden number just before it, right-aligned with
            // its own background.
            context.WriteHtmlText( "<td valign=\"middle\""+" align=\"right\""+" style=\""+""+"\""+" bgcolor="+context.BuildHTMLColor( edtavMarhsal1str_Backcolor)+">");
         }
         TempTags = " " + ((edtavMarhsal1str_Enabled!=0)&&(edtavMarhsal1str_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 59,'"+""+"',false,'"+sGXsfl_53_idx+"',53)\"" : " ");
         ROClassString = "Attribute";
         // Same text pattern as the other first-pair Str column, with event number 59.
         GrdmarcasRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavMarhsal1str_Internalname,StringUtil.RTrim( AV112MarHSal1Str),(String)"",TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+((edtavMarhsal1str_Enabled!=0)&&(edtavMarhsal1str_Visible!=0) ? " onblur=\";gx.evt.onblur(this,59);\"" : " "),"'"+""+"'"+",false,"+"''"+"",(String)"",(String)"",(String)"",(String)"",(String)edtavMarhsal1str_Jsonclick,(short)0,(String)"Attribute",(String)"color:"+context.BuildHTMLColor( edtavMarhsal1str_Forecolor)+";"+(edtavMarhsal1str_Backcolor==-1 ? "" : "background-color:"+context.BuildHTMLColor( edtavMarhsal1str_Backcolor)+";"),(String)ROClassString,(String)"",(String)"",(short)-1,(int)edtavMarhsal1str_Enabled,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)5,(short)0,(short)0,(short)53,(short)1,(short)-1,(short)-1,(bool)true,(String)"",(String)"right",(bool)true,(String)""});
         if ( GrdmarcasContainer.GetWrapped() == 1 )
         {
            // Start of the second Mar pair, which repeats the hidden-number and visible-Str
            // layout.
            context.WriteHtmlText( "<td valign=\"middle\""+" align=\"right\""+" style=\""+"display:none;"+"\">");
         }
         TempTags = " " + ((edtavMarhing2_Enabled!=0)&&(edtavMarhing2_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 60,'"+""+"',false,'"+sGXsfl_53_idx+"',53)\"" : " ");
         ROClassString = "Attribute";
         // Hidden decimal with event number 60, in the same form as the first pair.
         GrdmarcasRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavMarhing2_Internalname,StringUtil.LTrim( StringUtil.NToC( AV21MarHIng2, 5, 2, ",", "")),StringUtil.LTrim( ((edtavMarhing2_Enabled!=0) ? context.localUtil.Format( AV21MarHIng2, "ZZ.ZZ") : context.localUtil.Format( AV21MarHIng2, "ZZ.ZZ"))),TempTags+" onchange=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onchange(this, event)\" "+((edtavMarhing2_Enabled!=0)&&(edtavMarhing2_Visible!=0) ? " onblur=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onblur(this,60);\"" : " "),"'"+""+"'"+",false,"+"''"+"","","","","",edtavMarhing2_Jsonclick,(short)0,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",(short)0,(int)edtavMarhing2_Enabled,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)5,(short)0,(short)0,(short)53,(short)1,(short)-1,(short)0,(bool)true,(String)"",(String)"right",(bool)false,(String)""});
         if ( GrdmarcasContainer.GetWrapped() == 1 )
         {
            // From this column on, some Str cells test their Visible field: when it is 0 the td
            // gets display:none as well.
            context.WriteHtmlText( "<td valign=\"middle\" align=\"right\" style=\"" + ((edtavMarhing2str_Visible==0) ? "display:none;" : "")+"\" bgcolor="+context.BuildHTMLColor( edtavMarhing2str_Backcolor)+">") ;
         }
         TempTags = " " + ((edtavMarhing2str_Enabled!=0)&&(edtavMarhing2str_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 61,'"+""+"',false,'"+sGXsfl_53_idx+"',53)\"" : " ");
         ROClassString = "Attribute";
         // The same Visible field is passed to the row in place of the fixed -1 used by the
         // first-pair Str columns, so setting it to 0 hides both the wrapping cell and the
         // control.
         GrdmarcasRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavMarhing2str_Internalname,StringUtil.RTrim( AV113MarHIng2Str),(String)"",TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+((edtavMarhing2str_Enabled!=0)&&(edtavMarhing2str_Visible!=0) ? " onblur=\";gx.evt.onblur(this,61);\"" : " "),"'"+""+"'"+",false,"+"''"+"",(String)"",(String)"",(String)"",(String)"",(String)edtavMarhing2str_Jsonclick,(short)0,(String)"Attribute",(String)"color:"+context.BuildHTMLColor( edtavMarhing2str_Forecolor)+";"+(edtavMarhing2str_Backcolor==-1 ? "" : "background-color:"+context.BuildHTMLColor( edtavMarhing2str_Backcolor)+";"),(String)ROClassString,(String)"",(String)"",edtavMarhing2str_Visible,(int)edtavMarhing2str_Enabled,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)5,(short)0,(short)0,(short)53,(short)1,(short)-1,(short)-1,(bool)true,(String)"",(String)"right",(bool)true,(String)""});
         if ( GrdmarcasContainer.GetWrapped() == 1 )
         {
            // Hidden number for the last Mar value, event 62.
            context.WriteHtmlText( "<td valign=\"middle\""+" align=\"right\""+" style=\""+"display:none;"+"\">");
         }
         TempTags = " " + ((edtavMarhsal2_Enabled!=0)&&(edtavMarhsal2_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 62,'"+""+"',false,'"+sGXsfl_53_idx+"',53)\"" : " ");
         ROClassString = "Attribute";
         GrdmarcasRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavMarhsal2_Internalname,StringUtil.LTrim( StringUtil.NToC( AV23MarHSal2, 5, 2, ",", "")),StringUtil.LTrim( ((edtavMarhsal2_Enabled!=0) ? context.localUtil.Format( AV23MarHSal2, "ZZ.ZZ") : context.localUtil.Format( AV23MarHSal2, "ZZ.ZZ"))),TempTags+" onchange=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onchange(this, event)\" "+((edtavMarhsal2_Enabled!=0)&&(edtavMarhsal2_Visible!=0) ? " onblur=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onblur(this,62);\"" : " "),"'"+""+"'"+",false,"+"''"+"","","","","",edtavMarhsal2_Jsonclick,(short)0,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",(short)0,(int)edtavMarhsal2_Enabled,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)5,(short)0,(short)0,(short)53,(short)1,(short)-1,(short)0,(bool)true,(String)"",(String)"right",(bool)false,(String)""});
         if ( GrdmarcasContainer.GetWrapped() == 1 )
         {
            // Second Str cell that follows its Visible field, matching the one three blocks above.
            context.WriteHtmlText( "<td valign=\"middle\" align=\"right\" style=\"" + ((edtavMarhsal2str_Visible==0) ? "display:none;" : "")+"\" bgcolor="+context.BuildHTMLColor( edtavMarhsal2str_Backcolor)+">") ;
         }
         TempTags = " " + ((edtavMarhsal2str_Enabled!=0)&&(edtavMarhsal2str_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 63,'"+""+"',false,'"+sGXsfl_53_idx+"',53)\"" : " ");
         ROClassString = "Attribute";
         // Passes edtavMarhsal2str_Visible rather than -1, so both Str cells of the second pair
         // can be hidden per row.
         GrdmarcasRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavMarhsal2str_Internalname,StringUtil.RTrim( AV114MarHSal2Str),(String)"",TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+((edtavMarhsal2str_Enabled!=0)&&(edtavMarhsal2str_Visible!=0) ? " onblur=\";gx.evt.onblur(this,63);\"" : " "),"'"+""+"'"+",false,"+"''"+"",(String)"",(String)"",(String)"",(String)"",(String)edtavMarhsal2str_Jsonclick,(short)0,(String)"Attribute",(String)"color:"+context.BuildHTMLColor( edtavMarhsal2str_Forecolor)+";"+(edtavMarhsal2str_Backcolor==-1 ? "" : "background-color:"+context.BuildHTMLColor( edtavMarhsal2str_Backcolor)+";"),(String)ROClassString,(String)"",(String)"",edtavMarhsal2str_Visible,(int)edtavMarhsal2str_Enabled,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)5,(short)0,(short)0,(short)53,(short)1,(short)-1,(short)-1,(bool)true,(String)"",(String)"right",(bool)true,(String)""});
         if ( GrdmarcasContainer.GetWrapped() == 1 )
         {
            // Image button cells have an empty align value and are hidden with display:none when
            // their Visible field is 0; they carry no bgcolor.
            context.WriteHtmlText( "<td valign=\"middle\""+" align=\"\""+" style=\""+((edtavBtnmodificarmarcas_Visible==0) ? "display:none;" : "")+"\">");
         }
         // Image buttons pass an empty string in the onfocus call where edit cells pass the row
         // index; the row is identified through the click event string instead.
         TempTags = " " + ((edtavBtnmodificarmarcas_Enabled!=0)&&(edtavBtnmodificarmarcas_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 64,'"+""+"',false,'"+""+"',53)\"" : " ");
         // ClassString and StyleString are reset before each image because, like ROClassString,
         // they are shared by all the buttons.
         ClassString = "Image";
         StyleString = "";
         // IsBlob is true when the stored image value is non-empty, or when it and the _GXI URL
         // are both empty. It is false only when the stored value is empty and the _GXI URL is
         // set, e.g. an empty value with a theme URL gives false.
         AV38btnModificarMarcas_IsBlob = (bool)((String.IsNullOrEmpty(StringUtil.RTrim( AV38btnModificarMarcas))&&String.IsNullOrEmpty(StringUtil.RTrim( AV194Btnmodificarmarcas_GXI)))||!String.IsNullOrEmpty(StringUtil.RTrim( AV38btnModificarMarcas)));
         // The image source follows the same split: an empty stored value uses the _GXI URL as it
         // is, otherwise the stored value is turned into a relative URL with PathToRelativeUrl.
         sImgUrl = (String.IsNullOrEmpty(StringUtil.RTrim( AV38btnModificarMarcas)) ? AV194Btnmodificarmarcas_GXI : context.PathToRelativeUrl( AV38btnModificarMarcas));
         // The click string names the server event and ends with the row number, e.g. row "0004"
         // gives MODIFICARMARCAS followed by ".0004", which ties the click to this row. Enabled is
         // a fixed 1 and the tooltip is a literal.
         GrdmarcasRow.AddColumnProperties("bitmap", 1, isAjaxCallMode( ), new Object[] {(String)edtavBtnmodificarmarcas_Internalname,(String)sImgUrl,(String)"",(String)"",(String)"",context.GetTheme( ),edtavBtnmodificarmarcas_Visible,(short)1,(String)"",(String)"Modifica marcas del funcionario",(short)0,(short)1,(short)16,(String)"px",(short)16,(String)"px",(short)0,(short)0,(short)5,edtavBtnmodificarmarcas_Jsonclick,(String)"'"+""+"'"+",false,"+"'E\\'MODIFICARMARCAS\\'."+sGXsfl_53_idx+"'",StyleString,ClassString,"","","","",TempTags+"","",StyleString,(short)1,AV38btnModificarMarcas_IsBlob,(bool)false,context.GetImageSrcSet( sImgUrl)});
         if ( GrdmarcasContainer.GetWrapped() == 1 )
         {
            // Each button gets its own td with the same Visible-driven display:none rule.
            context.WriteHtmlText( "<td valign=\"middle\""+" align=\"\""+" style=\""+((edtavBtncopiar_Visible==0) ? "display:none;" : "")+"\">");
         }
         TempTags = " " + ((edtavBtncopiar_Enabled!=0)&&(edtavBtncopiar_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 65,'"+""+"',false,'"+""+"',53)\"" : " ");
         ClassString = "Image";
         StyleString = "";
         // Same blob test as the other buttons, applied to the copy button's stored value and its
         // _GXI URL.
         AV35btnCopiar_IsBlob = (bool)((String.IsNullOrEmpty(StringUtil.RTrim( AV35btnCopiar))&&String.IsNullOrEmpty(StringUtil.RTrim( AV196Btncopiar_GXI)))||!String.IsNullOrEmpty(StringUtil.RTrim( AV35btnCopiar)));
         sImgUrl = (String.IsNullOrEmpty(StringUtil.RTrim( AV35btnCopiar)) ? AV196Btncopiar_GXI : context.PathToRelativeUrl( AV35btnCopiar));
         // Unlike the other buttons, Copiar fires the client-side e260u2_client event, and its
         // string has no row suffix.
         GrdmarcasRow.AddColumnProperties("bitmap", 1, isAjaxCallMode( ), new Object[] {(String)edtavBtncopiar_Internalname,(String)sImgUrl,(String)"",(String)"",(String)"",context.GetTheme( ),edtavBtncopiar_Visible,(short)1,(String)"",(String)"Copiar",(short)0,(short)1,(short)16,(String)"px",(short)16,(String)"px",(short)0,(short)0,(short)7,edtavBtncopiar_Jsonclick,(String)"'"+""+"'"+",false,"+"'e260u2_client'",StyleString,ClassString,"","","","",TempTags+"","",StyleString,(short)1,AV35btnCopiar_IsBlob,(bool)false,context.GetImageSrcSet( sImgUrl)});
         if ( GrdmarcasContainer.GetWrapped() == 1 )
         {
            // Paste button cell, hidden the same way when its Visible field is 0.
            context.WriteHtmlText( "<td valign=\"middle\""+" align=\"\""+" style=\""+((edtavBtnpegar_Visible==0) ? "display:none;" : "")+"\">");
         }
         TempTags = " " + ((edtavBtnpegar_Enabled!=0)&&(edtavBtnpegar_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 66,'"+""+"',false,'"+""+"',53)\"" : " ");
         ClassString = "Image";
         StyleString = "";
         // Same blob test, applied to the paste button's stored value and its _GXI URL.
         AV39btnPegar_IsBlob = (bool)((String.IsNullOrEmpty(StringUtil.RTrim( AV39btnPegar))&&String.IsNullOrEmpty(StringUtil.RTrim( AV197Btnpegar_GXI)))||!String.IsNullOrEmpty(StringUtil.RTrim( AV39btnPegar)));
         sImgUrl = (String.IsNullOrEmpty(StringUtil.RTrim( AV39btnPegar)) ? AV197Btnpegar_GXI : context.PathToRelativeUrl( AV39btnPegar));
         // Pegar goes back to a server event carrying the row suffix, like MODIFICARMARCAS.
         GrdmarcasRow.AddColumnProperties("bitmap", 1, isAjaxCallMode( ), new Object[] {(String)edtavBtnpegar_Internalname,(String)sImgUrl,(String)"",(String)"",(String)"",context.GetTheme( ),edtavBtnpegar_Visible,(short)1,(String)"",(String)"Pegar",(short)0,(short)1,(short)16,(String)"px",(short)16,(String)"px",(short)0,(short)0,(short)5,edtavBtnpegar_Jsonclick,(String)"'"+""+"'"+",false,"+"'E\\'PEGAR\\'."+sGXsfl_53_idx+"'",StyleString,ClassString,"","","","",TempTags+"","",StyleString,(short)1,AV39btnPegar_IsBlob,(bool)false,context.GetImageSrcSet( sImgUrl)});
         if ( GrdmarcasContainer.GetWrapped() == 1 )
         {
            // Visible id cell: right-aligned, with its own background colour.
            context.WriteHtmlText( "<td valign=\"middle\""+" align=\"right\""+" style=\""+""+"\""+" bgcolor="+context.BuildHTMLColor( edtavHmid_Backcolor)+">");
         }
         TempTags = " " + ((edtavHmid_Enabled!=0)&&(edtavHmid_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 67,'"+""+"',false,'"+sGXsfl_53_idx+"',53)\"" : " ");
         ROClassString = "Attribute";
         // Integer column: NToC with 4 digits and no decimals plus the "ZZZZ" picture, with the
         // value cast to decimal for both routines. The input gets inputmode numeric and pattern
         // [0-9]*, is checked as an integer on change and blur, and passes "1" where text columns
         // pass "".
         GrdmarcasRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavHmid_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(AV17HMId), 4, 0, ",", "")),StringUtil.LTrim( ((edtavHmid_Enabled!=0) ? context.localUtil.Format( (decimal)(AV17HMId), "ZZZZ") : context.localUtil.Format( (decimal)(AV17HMId), "ZZZZ")))," inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\"gx.num.valid_integer( this,'.');;gx.evt.onchange(this, event)\" "+((edtavHmid_Enabled!=0)&&(edtavHmid_Visible!=0) ? " onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,67);\"" : " "),"'"+""+"'"+",false,"+"''"+"","","","","",edtavHmid_Jsonclick,(short)0,(String)"Attribute",(String)"color:"+context.BuildHTMLColor( edtavHmid_Forecolor)+";"+(edtavHmid_Backcolor==-1 ? "" : "background-color:"+context.BuildHTMLColor( edtavHmid_Backcolor)+";"),(String)ROClassString,(String)"",(String)"",(short)-1,(int)edtavHmid_Enabled,(short)0,(String)"text",(String)"1",(short)0,(String)"px",(short)17,(String)"px",(short)4,(short)0,(short)0,(short)53,(short)1,(short)-1,(short)0,(bool)true,(String)"",(String)"right",(bool)false,(String)""});
         if ( GrdmarcasContainer.GetWrapped() == 1 )
         {
            // Description cell, left-aligned with its own background, like the other text columns.
            context.WriteHtmlText( "<td valign=\"middle\""+" align=\"left\""+" style=\""+""+"\""+" bgcolor="+context.BuildHTMLColor( edtavHmdesc_Backcolor)+">");
         }
         TempTags = " " + ((edtavHmdesc_Enabled!=0)&&(edtavHmdesc_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 68,'"+""+"',false,'"+sGXsfl_53_idx+"',53)\"" : " ");
         ROClassString = "Attribute";
         // Description as right-trimmed text with its own colours; the value after the second "px"
         // is 20.
         GrdmarcasRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavHmdesc_Internalname,StringUtil.RTrim( AV61HMDesc),(String)"",TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+((edtavHmdesc_Enabled!=0)&&(edtavHmdesc_Visible!=0) ? " onblur=\";gx.evt.onblur(this,68);\"" : " "),"'"+""+"'"+",false,"+"''"+"",(String)"",(String)"",(String)"",(String)"",(String)edtavHmdesc_Jsonclick,(short)0,(String)"Attribute",(String)"color:"+context.BuildHTMLColor( edtavHmdesc_Forecolor)+";"+(edtavHmdesc_Backcolor==-1 ? "" : "background-color:"+context.BuildHTMLColor( edtavHmdesc_Backcolor)+";"),(String)ROClassString,(String)"",(String)"",(short)-1,(int)edtavHmdesc_Enabled,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)20,(short)0,(short)3,(short)53,(short)1,(short)-1,(short)-1,(bool)true,(String)"",(String)"left",(bool)true,(String)""});
         if ( GrdmarcasContainer.GetWrapped() == 1 )
         {
            // The HM columns now repeat the Mar layout: each hidden number (events 69, 71, 73, 75)
            // is followed by its visible Str cell (70, 72, 74, 76).
            context.WriteHtmlText( "<td valign=\"middle\""+" align=\"right\""+" style=\""+"display:none;"+"\">");
         }
         TempTags = " " + ((edtavHmhing1_Enabled!=0)&&(edtavHmhing1_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 69,'"+""+"',false,'"+sGXsfl_53_idx+"',53)\"" : " ");
         ROClassString = "Attribute";
         // Hidden decimal in the same 5-digit, 2-decimal form with the "ZZ.ZZ" picture as the Mar
         // numbers.
         GrdmarcasRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavHmhing1_Internalname,StringUtil.LTrim( StringUtil.NToC( AV13HMHIng1, 5, 2, ",", "")),StringUtil.LTrim( ((edtavHmhing1_Enabled!=0) ? context.localUtil.Format( AV13HMHIng1, "ZZ.ZZ") : context.localUtil.Format( AV13HMHIng1, "ZZ.ZZ"))),TempTags+" onchange=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onchange(this, event)\" "+((edtavHmhing1_Enabled!=0)&&(edtavHmhing1_Visible!=0) ? " onblur=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onblur(this,69);\"" : " "),"'"+""+"'"+",false,"+"''"+"","","","","",edtavHmhing1_Jsonclick,(short)0,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",(short)0,(int)edtavHmhing1_Enabled,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)5,(short)0,(short)0,(short)53,(short)1,(short)-1,(short)0,(bool)true,(String)"",(String)"right",(bool)false,(String)""});
         if ( GrdmarcasContainer.GetWrapped() == 1 )
         {
            // Visible Str cell for the first HM value, right-aligned with its own bgcolor.
            context.WriteHtmlText( "<td valign=\"middle\""+" align=\"right\""+" style=\""+""+"\""+" bgcolor="+context.BuildHTMLColor( edtavHmhing1str_Backcolor)+">");
         }
         TempTags = " " + ((edtavHmhing1str_Enabled!=0)&&(edtavHmhing1str_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 70,'"+""+"',false,'"+sGXsfl_53_idx+"',53)\"" : " ");
         ROClassString = "Attribute";
         // Passes a fixed -1 for visibility, as in the first Mar pair.
         GrdmarcasRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavHmhing1str_Internalname,StringUtil.RTrim( AV115HMHIng1Str),(String)"",TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+((edtavHmhing1str_Enabled!=0)&&(edtavHmhing1str_Visible!=0) ? " onblur=\";gx.evt.onblur(this,70);\"" : " "),"'"+""+"'"+",false,"+"''"+"",(String)"",(String)"",(String)"",(String)"",(String)edtavHmhing1str_Jsonclick,(short)0,(String)"Attribute",(String)"color:"+context.BuildHTMLColor( edtavHmhing1str_Forecolor)+";"+(edtavHmhing1str_Backcolor==-1 ? "" : "background-color:"+context.BuildHTMLColor( edtavHmhing1str_Backcolor)+";"),(String)ROClassString,(String)"",(String)"",(short)-1,(int)edtavHmhing1str_Enabled,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)5,(short)0,(short)0,(short)53,(short)1,(short)-1,(short)-1,(bool)true,(String)"",(String)"right",(bool)true,(String)""});
         if ( GrdmarcasContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\""+" align=\"right\""+" style=\""+"display:none;"+"\">");
         }
         TempTags = " " + ((edtavHmhsal1_Enabled!=0)&&(edtavHmhsal1_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 71,'"+""+"',false,'"+sGXsfl_53_idx+"',53)\"" : " ");
         ROClassString = "Attribute";
         // Hidden decimal, event 71, same form as the others.
         GrdmarcasRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavHmhsal1_Internalname,StringUtil.LTrim( StringUtil.NToC( AV15HMHSal1, 5, 2, ",", "")),StringUtil.LTrim( ((edtavHmhsal1_Enabled!=0) ? context.localUtil.Format( AV15HMHSal1, "ZZ.ZZ") : context.localUtil.Format( AV15HMHSal1, "ZZ.ZZ"))),TempTags+" onchange=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onchange(this, event)\" "+((edtavHmhsal1_Enabled!=0)&&(edtavHmhsal1_Visible!=0) ? " onblur=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onblur(this,71);\"" : " "),"'"+""+"'"+",false,"+"''"+"","","","","",edtavHmhsal1_Jsonclick,(short)0,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",(short)0,(int)edtavHmhsal1_Enabled,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)5,(short)0,(short)0,(short)53,(short)1,(short)-1,(short)0,(bool)true,(String)"",(String)"right",(bool)false,(String)""});
         if ( GrdmarcasContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\""+" align=\"right\""+" style=\""+""+"\""+" bgcolor="+context.BuildHTMLColor( edtavHmhsal1str_Backcolor)+">");
         }
         TempTags = " " + ((edtavHmhsal1str_Enabled!=0)&&(edtavHmhsal1str_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 72,'"+""+"',false,'"+sGXsfl_53_idx+"',53)\"" : " ");
         ROClassString = "Attribute";
         // First-pair Str column, so visibility stays at -1.
         GrdmarcasRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavHmhsal1str_Internalname,StringUtil.RTrim( AV116HMHSal1Str),(String)"",TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+((edtavHmhsal1str_Enabled!=0)&&(edtavHmhsal1str_Visible!=0) ? " onblur=\";gx.evt.onblur(this,72);\"" : " "),"'"+""+"'"+",false,"+"''"+"",(String)"",(String)"",(String)"",(String)"",(String)edtavHmhsal1str_Jsonclick,(short)0,(String)"Attribute",(String)"color:"+context.BuildHTMLColor( edtavHmhsal1str_Forecolor)+";"+(edtavHmhsal1str_Backcolor==-1 ? "" : "background-color:"+context.BuildHTMLColor( edtavHmhsal1str_Backcolor)+";"),(String)ROClassString,(String)"",(String)"",(short)-1,(int)edtavHmhsal1str_Enabled,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)5,(short)0,(short)0,(short)53,(short)1,(short)-1,(short)-1,(bool)true,(String)"",(String)"right",(bool)true,(String)""});
         if ( GrdmarcasContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\""+" align=\"right\""+" style=\""+"display:none;"+"\">");
         }
         TempTags = " " + ((edtavHmhing2_Enabled!=0)&&(edtavHmhing2_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 73,'"+""+"',false,'"+sGXsfl_53_idx+"',53)\"" : " ");
         ROClassString = "Attribute";
         GrdmarcasRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavHmhing2_Internalname,StringUtil.LTrim( StringUtil.NToC( AV14HMHIng2, 5, 2, ",", "")),StringUtil.LTrim( ((edtavHmhing2_Enabled!=0) ? context.localUtil.Format( AV14HMHIng2, "ZZ.ZZ") : context.localUtil.Format( AV14HMHIng2, "ZZ.ZZ"))),TempTags+" onchange=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onchange(this, event)\" "+((edtavHmhing2_Enabled!=0)&&(edtavHmhing2_Visible!=0) ? " onblur=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onblur(this,73);\"" : " "),"'"+""+"'"+",false,"+"''"+"","","","","",edtavHmhing2_Jsonclick,(short)0,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",(short)0,(int)edtavHmhing2_Enabled,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)5,(short)0,(short)0,(short)53,(short)1,(short)-1,(short)0,(bool)true,(String)"",(String)"right",(bool)false,(String)""});
         if ( GrdmarcasContainer.GetWrapped() == 1 )
         {
            // As in the second Mar pair, the second HM pair's Str cells follow their Visible
            // fields in both the td and the control.
            context.WriteHtmlText( "<td valign=\"middle\" align=\"right\" style=\"" + ((edtavHmhing2str_Visible==0) ? "display:none;" : "")+"\" bgcolor="+context.BuildHTMLColor( edtavHmhing2str_Backcolor)+">") ;
         }
         TempTags = " " + ((edtavHmhing2str_Enabled!=0)&&(edtavHmhing2str_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 74,'"+""+"',false,'"+sGXsfl_53_idx+"',53)\"" : " ");
         ROClassString = "Attribute";
         // Passes edtavHmhing2str_Visible in place of -1.
         GrdmarcasRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavHmhing2str_Internalname,StringUtil.RTrim( AV117HMHIng2Str),(String)"",TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+((edtavHmhing2str_Enabled!=0)&&(edtavHmhing2str_Visible!=0) ? " onblur=\";gx.evt.onblur(this,74);\"" : " "),"'"+""+"'"+",false,"+"''"+"",(String)"",(String)"",(String)"",(String)"",(String)edtavHmhing2str_Jsonclick,(short)0,(String)"Attribute",(String)"color:"+context.BuildHTMLColor( edtavHmhing2str_Forecolor)+";"+(edtavHmhing2str_Backcolor==-1 ? "" : "background-color:"+context.BuildHTMLColor( edtavHmhing2str_Backcolor)+";"),(String)ROClassString,(String)"",(String)"",edtavHmhing2str_Visible,(int)edtavHmhing2str_Enabled,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)5,(short)0,(short)0,(short)53,(short)1,(short)-1,(short)-1,(bool)true,(String)"",(String)"right",(bool)true,(String)""});
         if ( GrdmarcasContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\""+" align=\"right\""+" style=\""+"display:none;"+"\">");
         }
         TempTags = " " + ((edtavHmhsal2_Enabled!=0)&&(edtavHmhsal2_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 75,'"+""+"',false,'"+sGXsfl_53_idx+"',53)\"" : " ");
         ROClassString = "Attribute";
         GrdmarcasRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavHmhsal2_Internalname,StringUtil.LTrim( StringUtil.NToC( AV16HMHSal2, 5, 2, ",", "")),StringUtil.LTrim( ((edtavHmhsal2_Enabled!=0) ? context.localUtil.Format( AV16HMHSal2, "ZZ.ZZ") : context.localUtil.Format( AV16HMHSal2, "ZZ.ZZ"))),TempTags+" onchange=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onchange(this, event)\" "+((edtavHmhsal2_Enabled!=0)&&(edtavHmhsal2_Visible!=0) ? " onblur=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onblur(this,75);\"" : " "),"'"+""+"'"+",false,"+"''"+"","","","","",edtavHmhsal2_Jsonclick,(short)0,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",(short)0,(int)edtavHmhsal2_Enabled,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)5,(short)0,(short)0,(short)53,(short)1,(short)-1,(short)0,(bool)true,(String)"",(String)"right",(bool)false,(String)""});
         if ( GrdmarcasContainer.GetWrapped() == 1 )
         {
            // Last Str cell of the HM group, also hidden when its Visible field is 0.
            context.WriteHtmlText( "<td valign=\"middle\" align=\"right\" style=\"" + ((edtavHmhsal2str_Visible==0) ? "display:none;" : "")+"\" bgcolor="+context.BuildHTMLColor( edtavHmhsal2str_Backcolor)+">") ;
         }
         TempTags = " " + ((edtavHmhsal2str_Enabled!=0)&&(edtavHmhsal2str_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 76,'"+""+"',false,'"+sGXsfl_53_idx+"',53)\"" : " ");
         ROClassString = "Attribute";
         // Passes edtavHmhsal2str_Visible in place of -1, matching the column two blocks above.
         GrdmarcasRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavHmhsal2str_Internalname,StringUtil.RTrim( AV118HMHSal2Str),(String)"",TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+((edtavHmhsal2str_Enabled!=0)&&(edtavHmhsal2str_Visible!=0) ? " onblur=\";gx.evt.onblur(this,76);\"" : " "),"'"+""+"'"+",false,"+"''"+"",(String)"",(String)"",(String)"",(String)"",(String)edtavHmhsal2str_Jsonclick,(short)0,(String)"Attribute",(String)"color:"+context.BuildHTMLColor( edtavHmhsal2str_Forecolor)+";"+(edtavHmhsal2str_Backcolor==-1 ? "" : "background-color:"+context.BuildHTMLColor( edtavHmhsal2str_Backcolor)+";"),(String)ROClassString,(String)"",(String)"",edtavHmhsal2str_Visible,(int)edtavHmhsal2str_Enabled,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)5,(short)0,(short)0,(short)53,(short)1,(short)-1,(short)-1,(bool)true,(String)"",(String)"right",(bool)true,(String)""});
         if ( GrdmarcasContainer.GetWrapped() == 1 )
         {
            // CroHsExtras uses the same pair layout: a hidden number with event 77, then a visible
            // Str cell with event 78.
            context.WriteHtmlText( "<td valign=\"middle\""+" align=\"right\""+" style=\""+"display:none;"+"\">");
         }
         TempTags = " " + ((edtavCrohsextras_Enabled!=0)&&(edtavCrohsextras_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 77,'"+""+"',false,'"+sGXsfl_53_idx+"',53)\"" : " ");
         ROClassString = "Attribute";
         // Same decimal form and "ZZ.ZZ" picture as the hour columns.
         GrdmarcasRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavCrohsextras_Internalname,StringUtil.LTrim( StringUtil.NToC( AV6CroHsExtras, 5, 2, ",", "")),StringUtil.LTrim( ((edtavCrohsextras_Enabled!=0) ? context.localUtil.Format( AV6CroHsExtras, "ZZ.ZZ") : context.localUtil.Format( AV6CroHsExtras, "ZZ.ZZ"))),TempTags+" onchange=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onchange(this, event)\" "+((edtavCrohsextras_Enabled!=0)&&(edtavCrohsextras_Visible!=0) ? " onblur=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onblur(this,77);\"" : " "),"'"+""+"'"+",false,"+"''"+"","","","","",edtavCrohsextras_Jsonclick,(short)0,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",(short)0,(int)edtavCrohsextras_Enabled,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)5,(short)0,(short)0,(short)53,(short)1,(short)-1,(short)0,(bool)true,(String)"",(String)"right",(bool)false,(String)""});
         if ( GrdmarcasContainer.GetWrapped() == 1 )
         {
            // Visible Str cell for CroHsExtras, with its own background colour.
            context.WriteHtmlText( "<td valign=\"middle\""+" align=\"right\""+" style=\""+""+"\""+" bgcolor="+context.BuildHTMLColor( edtavCrohsextrasstr_Backcolor)+">");
         }
         TempTags = " " + ((edtavCrohsextrasstr_Enabled!=0)&&(edtavCrohsextrasstr_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 78,'"+""+"',false,'"+sGXsfl_53_idx+"',53)\"" : " ");
         ROClassString = "Attribute";
         // Shown with fixed visibility -1, like the first-pair Str columns.
         GrdmarcasRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavCrohsextrasstr_Internalname,StringUtil.RTrim( AV119CroHsExtrasStr),(String)"",TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+((edtavCrohsextrasstr_Enabled!=0)&&(edtavCrohsextrasstr_Visible!=0) ? " onblur=\";gx.evt.onblur(this,78);\"" : " "),"'"+""+"'"+",false,"+"''"+"",(String)"",(String)"",(String)"",(String)"",(String)edtavCrohsextrasstr_Jsonclick,(short)0,(String)"Attribute",(String)"color:"+context.BuildHTMLColor( edtavCrohsextrasstr_Forecolor)+";"+(edtavCrohsextrasstr_Backcolor==-1 ? "" : "background-color:"+context.BuildHTMLColor( edtavCrohsextrasstr_Backcolor)+";"),(String)ROClassString,(String)"",(String)"",(short)-1,(int)edtavCrohsextrasstr_Enabled,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)5,(short)0,(short)0,(short)53,(short)1,(short)-1,(short)-1,(bool)true,(String)"",(String)"right",(bool)true,(String)""});
         if ( GrdmarcasContainer.GetWrapped() == 1 )
         {
            // CroCCId's cell and control both follow edtavCroccid_Visible, and the cell is
            // left-aligned.
            context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\"" + ((edtavCroccid_Visible==0) ? "display:none;" : "")+"\" bgcolor="+context.BuildHTMLColor( edtavCroccid_Backcolor)+">") ;
         }
         TempTags = " " + ((edtavCroccid_Enabled!=0)&&(edtavCroccid_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 79,'"+""+"',false,'"+sGXsfl_53_idx+"',53)\"" : " ");
         ROClassString = "Attribute";
         // CroCCId is held as text and formatted with the picture "ZZZZZZZZZZZ9" for display.
         GrdmarcasRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavCroccid_Internalname,StringUtil.RTrim( AV44CroCCId),StringUtil.RTrim( context.localUtil.Format( AV44CroCCId, "ZZZZZZZZZZZ9")),TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+((edtavCroccid_Enabled!=0)&&(edtavCroccid_Visible!=0) ? " onblur=\";gx.evt.onblur(this,79);\"" : " "),"'"+""+"'"+",false,"+"''"+"",(String)"",(String)"",(String)"",(String)"",(String)edtavCroccid_Jsonclick,(short)0,(String)"Attribute",(String)"color:"+context.BuildHTMLColor( edtavCroccid_Forecolor)+";"+(edtavCroccid_Backcolor==-1 ? "" : "background-color:"+context.BuildHTMLColor( edtavCroccid_Backcolor)+";"),(String)ROClassString,(String)"",(String)"",edtavCroccid_Visible,(int)edtavCroccid_Enabled,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)12,(short)0,(short)0,(short)53,(short)1,(short)-1,(short)-1,(bool)true,(String)"",(String)"left",(bool)true,(String)""});
         if ( GrdmarcasContainer.GetWrapped() == 1 )
         {
            // Schedule button cell, hidden by its Visible field like the other buttons.
            context.WriteHtmlText( "<td valign=\"middle\""+" align=\"\""+" style=\""+((edtavBtnmodificarcrono_Visible==0) ? "display:none;" : "")+"\">");
         }
         TempTags = " " + ((edtavBtnmodificarcrono_Enabled!=0)&&(edtavBtnmodificarcrono_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 80,'"+""+"',false,'"+""+"',53)\"" : " ");
         ClassString = "Image";
         StyleString = "";
         // Same blob test, applied to the schedule button's stored value and its _GXI URL.
         AV37btnModificarCrono_IsBlob = (bool)((String.IsNullOrEmpty(StringUtil.RTrim( AV37btnModificarCrono))&&String.IsNullOrEmpty(StringUtil.RTrim( AV195Btnmodificarcrono_GXI)))||!String.IsNullOrEmpty(StringUtil.RTrim( AV37btnModificarCrono)));
         sImgUrl = (String.IsNullOrEmpty(StringUtil.RTrim( AV37btnModificarCrono)) ? AV195Btnmodificarcrono_GXI : context.PathToRelativeUrl( AV37btnModificarCrono));
         // Server event MODIFICARCRONO with the row suffix; enabled is fixed at 1 and the tooltip
         // is a literal.
         GrdmarcasRow.AddColumnProperties("bitmap", 1, isAjaxCallMode( ), new Object[] {(String)edtavBtnmodificarcrono_Internalname,(String)sImgUrl,(String)"",(String)"",(String)"",context.GetTheme( ),edtavBtnmodificarcrono_Visible,(short)1,(String)"",(String)"Modifica cronograma del funcionario",(short)0,(short)1,(short)16,(String)"px",(short)16,(String)"px",(short)0,(short)0,(short)5,edtavBtnmodificarcrono_Jsonclick,(String)"'"+""+"'"+",false,"+"'E\\'MODIFICARCRONO\\'."+sGXsfl_53_idx+"'",StyleString,ClassString,"","","","",TempTags+"","",StyleString,(short)1,AV37btnModificarCrono_IsBlob,(bool)false,context.GetImageSrcSet( sImgUrl)});
         if ( GrdmarcasContainer.GetWrapped() == 1 )
         {
            // Add-day button cell, hidden by its own Visible field.
            context.WriteHtmlText( "<td valign=\"middle\""+" align=\"\""+" style=\""+((edtavBtnagregarjornada_Visible==0) ? "display:none;" : "")+"\">");
         }
         TempTags = " " + ((edtavBtnagregarjornada_Enabled!=0)&&(edtavBtnagregarjornada_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 81,'"+""+"',false,'"+""+"',53)\"" : " ");
         ClassString = "Image";
         StyleString = "";
         // Same blob test, applied to this button's stored value and its _GXI URL.
         AV34btnAgregarJornada_IsBlob = (bool)((String.IsNullOrEmpty(StringUtil.RTrim( AV34btnAgregarJornada))&&String.IsNullOrEmpty(StringUtil.RTrim( AV198Btnagregarjornada_GXI)))||!String.IsNullOrEmpty(StringUtil.RTrim( AV34btnAgregarJornada)));
         sImgUrl = (String.IsNullOrEmpty(StringUtil.RTrim( AV34btnAgregarJornada)) ? AV198Btnagregarjornada_GXI : context.PathToRelativeUrl( AV34btnAgregarJornada));
         // The add and remove buttons differ from the other buttons: their enabled flag and
         // tooltip come from the edtav fields, so per-row settings can disable or relabel them,
         // while the others pass a fixed 1 and a literal tooltip.
         GrdmarcasRow.AddColumnProperties("bitmap", 1, isAjaxCallMode( ), new Object[] {(String)edtavBtnagregarjornada_Internalname,(String)sImgUrl,(String)"",(String)"",(String)"",context.GetTheme( ),edtavBtnagregarjornada_Visible,edtavBtnagregarjornada_Enabled,(String)"",(String)edtavBtnagregarjornada_Tooltiptext,(short)0,(short)1,(short)16,(String)"px",(short)16,(String)"px",(short)0,(short)0,(short)5,edtavBtnagregarjornada_Jsonclick,(String)"'"+""+"'"+",false,"+"'E\\'AGREGAJORNADA\\'."+sGXsfl_53_idx+"'",StyleString,ClassString,"","","","",TempTags+"","",StyleString,(short)1,AV34btnAgregarJornada_IsBlob,(bool)false,context.GetImageSrcSet( sImgUrl)});
         if ( GrdmarcasContainer.GetWrapped() == 1 )
         {
            // Remove-day button cell, same visibility rule.
            context.WriteHtmlText( "<td valign=\"middle\""+" align=\"\""+" style=\""+((edtavBtneliminarjornada_Visible==0) ? "display:none;" : "")+"\">");
         }
         TempTags = " " + ((edtavBtneliminarjornada_Enabled!=0)&&(edtavBtneliminarjornada_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 82,'"+""+"',false,'"+""+"',53)\"" : " ");
         ClassString = "Image";
         StyleString = "";
         // Same blob test, applied to the remove button's stored value and its _GXI URL.
         AV36btnEliminarJornada_IsBlob = (bool)((String.IsNullOrEmpty(StringUtil.RTrim( AV36btnEliminarJornada))&&String.IsNullOrEmpty(StringUtil.RTrim( AV199Btneliminarjornada_GXI)))||!String.IsNullOrEmpty(StringUtil.RTrim( AV36btnEliminarJornada)));
         sImgUrl = (String.IsNullOrEmpty(StringUtil.RTrim( AV36btnEliminarJornada)) ? AV199Btneliminarjornada_GXI : context.PathToRelativeUrl( AV36btnEliminarJornada));
         // Server event ELIMINAJORNADA with the row suffix, and enabled and tooltip taken from
         // fields like the add button.
         GrdmarcasRow.AddColumnProperties("bitmap", 1, isAjaxCallMode( ), new Object[] {(String)edtavBtneliminarjornada_Internalname,(String)sImgUrl,(String)"",(String)"",(String)"",context.GetTheme( ),edtavBtneliminarjornada_Visible,edtavBtneliminarjornada_Enabled,(String)"",(String)edtavBtneliminarjornada_Tooltiptext,(short)0,(short)1,(short)16,(String)"px",(short)16,(String)"px",(short)0,(short)0,(short)5,edtavBtneliminarjornada_Jsonclick,(String)"'"+""+"'"+",false,"+"'E\\'ELIMINAJORNADA\\'."+sGXsfl_53_idx+"'",StyleString,ClassString,"","","","",TempTags+"","",StyleString,(short)1,AV36btnEliminarJornada_IsBlob,(bool)false,context.GetImageSrcSet( sImgUrl)});
         if ( GrdmarcasContainer.GetWrapped() == 1 )
         {
            // Left-aligned text cell with its own background colour.
            context.WriteHtmlText( "<td valign=\"middle\""+" align=\"left\""+" style=\""+""+"\""+" bgcolor="+context.BuildHTMLColor( edtavMmarcas_Backcolor)+">");
         }
         TempTags = " " + ((edtavMmarcas_Enabled!=0)&&(edtavMmarcas_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 83,'"+""+"',false,'"+sGXsfl_53_idx+"',53)\"" : " ");
         ROClassString = "Attribute";
         // Text column whose value after the second "px" is 96.
         GrdmarcasRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavMmarcas_Internalname,StringUtil.RTrim( AV107MMarcas),(String)"",TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+((edtavMmarcas_Enabled!=0)&&(edtavMmarcas_Visible!=0) ? " onblur=\";gx.evt.onblur(this,83);\"" : " "),"'"+""+"'"+",false,"+"''"+"",(String)"",(String)"",(String)"",(String)"",(String)edtavMmarcas_Jsonclick,(short)0,(String)"Attribute",(String)"color:"+context.BuildHTMLColor( edtavMmarcas_Forecolor)+";"+(edtavMmarcas_Backcolor==-1 ? "" : "background-color:"+context.BuildHTMLColor( edtavMmarcas_Backcolor)+";"),(String)ROClassString,(String)"",(String)"",(short)-1,(int)edtavMmarcas_Enabled,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)96,(short)0,(short)0,(short)53,(short)1,(short)-1,(short)-1,(bool)true,(String)"",(String)"left",(bool)true,(String)""});
         if ( GrdmarcasContainer.GetWrapped() == 1 )
         {
            // Left-aligned cell holding the concepts text.
            context.WriteHtmlText( "<td valign=\"middle\""+" align=\"left\""+" style=\""+""+"\""+" bgcolor="+context.BuildHTMLColor( edtavLstconceptos_Backcolor)+">");
         }
         TempTags = " " + ((edtavLstconceptos_Enabled!=0)&&(edtavLstconceptos_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 84,'"+""+"',false,'"+sGXsfl_53_idx+"',53)\"" : " ");
         // This column alone uses AttributeNowrap, both as its class and as ROClassString.
         ROClassString = "AttributeNowrap";
         // The value after the second "px" is 9999, the same as the errors column that follows.
         GrdmarcasRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavLstconceptos_Internalname,StringUtil.RTrim( AV69lstConceptos),(String)"",TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+((edtavLstconceptos_Enabled!=0)&&(edtavLstconceptos_Visible!=0) ? " onblur=\";gx.evt.onblur(this,84);\"" : " "),"'"+""+"'"+",false,"+"''"+"",(String)"",(String)"",(String)"",(String)"",(String)edtavLstconceptos_Jsonclick,(short)0,(String)"AttributeNowrap",(String)"color:"+context.BuildHTMLColor( edtavLstconceptos_Forecolor)+";"+(edtavLstconceptos_Backcolor==-1 ? "" : "background-color:"+context.BuildHTMLColor( edtavLstconceptos_Backcolor)+";"),(String)ROClassString,(String)"",(String)"",(short)-1,(int)edtavLstconceptos_Enabled,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)9999,(short)0,(short)1,(short)53,(short)1,(short)-1,(short)-1,(bool)true,(String)"",(String)"left",(bool)true,(String)""});
         if ( GrdmarcasContainer.GetWrapped() == 1 )
         {
            // The errors cell follows its Visible field in both the td and the control.
            context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\"" + ((edtavLsterroresavisos_Visible==0) ? "display:none;" : "")+"\" bgcolor="+context.BuildHTMLColor( edtavLsterroresavisos_Backcolor)+">") ;
         }
         TempTags = " " + ((edtavLsterroresavisos_Enabled!=0)&&(edtavLsterroresavisos_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 85,'"+""+"',false,'"+sGXsfl_53_idx+"',53)\"" : " ");
         ROClassString = "Attribute";
         // The only column that passes 200 with "px" and 2 with "row" where the other edit cells
         // pass 0 "px" and 17 "px".
         GrdmarcasRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavLsterroresavisos_Internalname,StringUtil.RTrim( AV70lstErroresAvisos),(String)"",TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+((edtavLsterroresavisos_Enabled!=0)&&(edtavLsterroresavisos_Visible!=0) ? " onblur=\";gx.evt.onblur(this,85);\"" : " "),"'"+""+"'"+",false,"+"''"+"",(String)"",(String)"",(String)"",(String)"",(String)edtavLsterroresavisos_Jsonclick,(short)0,(String)"Attribute",(String)"color:"+context.BuildHTMLColor( edtavLsterroresavisos_Forecolor)+";"+(edtavLsterroresavisos_Backcolor==-1 ? "" : "background-color:"+context.BuildHTMLColor( edtavLsterroresavisos_Backcolor)+";"),(String)ROClassString,(String)"",(String)"",edtavLsterroresavisos_Visible,(int)edtavLsterroresavisos_Enabled,(short)0,(String)"text",(String)"",(short)200,(String)"px",(short)2,(String)"row",(short)9999,(short)0,(short)1,(short)53,(short)1,(short)-1,(short)-1,(bool)true,(String)"",(String)"left",(bool)true,(String)""});
         if ( GrdmarcasContainer.GetWrapped() == 1 )
         {
            // The rest of the row is hidden cells only; none of them has a visible Str
            // counterpart.
            context.WriteHtmlText( "<td valign=\"middle\""+" align=\"right\""+" style=\""+"display:none;"+"\">");
         }
         TempTags = " " + ((edtavMarnrojornada_Enabled!=0)&&(edtavMarnrojornada_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 86,'"+""+"',false,'"+sGXsfl_53_idx+"',53)\"" : " ");
         ROClassString = "Attribute";
         // Hidden single-digit integer using NToC with 1 digit and the picture "9", validated as
         // an integer.
         GrdmarcasRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavMarnrojornada_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(AV81MarNroJornada), 1, 0, ",", "")),StringUtil.LTrim( ((edtavMarnrojornada_Enabled!=0) ? context.localUtil.Format( (decimal)(AV81MarNroJornada), "9") : context.localUtil.Format( (decimal)(AV81MarNroJornada), "9"))),(String)" inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\"gx.num.valid_integer( this,'.');;gx.evt.onchange(this, event)\" "+((edtavMarnrojornada_Enabled!=0)&&(edtavMarnrojornada_Visible!=0) ? " onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,86);\"" : " "),"'"+""+"'"+",false,"+"''"+"","","","","",edtavMarnrojornada_Jsonclick,(short)0,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",(short)0,(int)edtavMarnrojornada_Enabled,(short)0,(String)"text",(String)"1",(short)0,(String)"px",(short)17,(String)"px",(short)1,(short)0,(short)0,(short)53,(short)1,(short)-1,(short)0,(bool)true,(String)"",(String)"right",(bool)false,(String)""});
         if ( GrdmarcasContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\""+" align=\"right\""+" style=\""+"display:none;"+"\">");
         }
         TempTags = " " + ((edtavMarfecha_Enabled!=0)&&(edtavMarfecha_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 87,'"+""+"',false,'"+sGXsfl_53_idx+"',53)\"" : " ");
         ROClassString = "Attribute";
         // Hidden date sent in the "99/99/99" format for both value forms; client validation
         // checks it as a day-month-year date with the 'spa' language code.
         GrdmarcasRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavMarfecha_Internalname,context.localUtil.Format(AV74MarFecha, "99/99/99"),context.localUtil.Format( AV74MarFecha, "99/99/99"),TempTags+" onchange=\"gx.date.valid_date(this, 8,'DMY',0,24,'spa',false,0);;gx.evt.onchange(this, event)\" "+((edtavMarfecha_Enabled!=0)&&(edtavMarfecha_Visible!=0) ? " onblur=\"gx.date.valid_date(this, 8,'DMY',0,24,'spa',false,0);;gx.evt.onblur(this,87);\"" : " "),"'"+""+"'"+",false,"+"''"+"","","","","",edtavMarfecha_Jsonclick,(short)0,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",(short)0,(int)edtavMarfecha_Enabled,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)8,(short)0,(short)0,(short)53,(short)1,(short)-1,(short)0,(bool)true,(String)"",(String)"right",(bool)false,(String)""});
         if ( GrdmarcasContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\""+" align=\"right\""+" style=\""+"display:none;"+"\">");
         }
         TempTags = " " + ((edtavMardianum_Enabled!=0)&&(edtavMardianum_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 88,'"+""+"',false,'"+sGXsfl_53_idx+"',53)\"" : " ");
         ROClassString = "Attribute";
         // Hidden day number with two digits and the picture "Z9", validated as an integer.
         GrdmarcasRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavMardianum_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(AV72MarDiaNum), 2, 0, ",", "")),StringUtil.LTrim( ((edtavMardianum_Enabled!=0) ? context.localUtil.Format( (decimal)(AV72MarDiaNum), "Z9") : context.localUtil.Format( (decimal)(AV72MarDiaNum), "Z9"))),(String)" inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\"gx.num.valid_integer( this,'.');;gx.evt.onchange(this, event)\" "+((edtavMardianum_Enabled!=0)&&(edtavMardianum_Visible!=0) ? " onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,88);\"" : " "),"'"+""+"'"+",false,"+"''"+"","","","","",edtavMardianum_Jsonclick,(short)0,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",(short)0,(int)edtavMardianum_Enabled,(short)0,(String)"text",(String)"1",(short)0,(String)"px",(short)17,(String)"px",(short)2,(short)0,(short)0,(short)53,(short)1,(short)-1,(short)0,(bool)true,(String)"",(String)"right",(bool)false,(String)""});
         if ( GrdmarcasContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\""+" align=\"right\""+" style=\""+"display:none;"+"\">");
         }
         TempTags = " " + ((edtavCrohsextrasc_Enabled!=0)&&(edtavCrohsextrasc_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 89,'"+""+"',false,'"+sGXsfl_53_idx+"',53)\"" : " ");
         ROClassString = "Attribute";
         // From here on the C-suffixed hidden columns (events 89 to 94) repeat values in the
         // hidden-number form, each with visibility 0.
         GrdmarcasRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavCrohsextrasc_Internalname,StringUtil.LTrim( StringUtil.NToC( AV46CroHsExtrasC, 5, 2, ",", "")),StringUtil.LTrim( ((edtavCrohsextrasc_Enabled!=0) ? context.localUtil.Format( AV46CroHsExtrasC, "ZZ.ZZ") : context.localUtil.Format( AV46CroHsExtrasC, "ZZ.ZZ"))),TempTags+" onchange=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onchange(this, event)\" "+((edtavCrohsextrasc_Enabled!=0)&&(edtavCrohsextrasc_Visible!=0) ? " onblur=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onblur(this,89);\"" : " "),"'"+""+"'"+",false,"+"''"+"","","","","",edtavCrohsextrasc_Jsonclick,(short)0,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",(short)0,(int)edtavCrohsextrasc_Enabled,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)5,(short)0,(short)0,(short)53,(short)1,(short)-1,(short)0,(bool)true,(String)"",(String)"right",(bool)false,(String)""});
         if ( GrdmarcasContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\""+" align=\"right\""+" style=\""+"display:none;"+"\">");
         }
         TempTags = " " + ((edtavHmhing1c_Enabled!=0)&&(edtavHmhing1c_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 90,'"+""+"',false,'"+sGXsfl_53_idx+"',53)\"" : " ");
         ROClassString = "Attribute";
         // Hidden decimal, event 90, same 5-digit, 2-decimal form.
         GrdmarcasRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavHmhing1c_Internalname,StringUtil.LTrim( StringUtil.NToC( AV62HMHIng1C, 5, 2, ",", "")),StringUtil.LTrim( ((edtavHmhing1c_Enabled!=0) ? context.localUtil.Format( AV62HMHIng1C, "ZZ.ZZ") : context.localUtil.Format( AV62HMHIng1C, "ZZ.ZZ"))),TempTags+" onchange=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onchange(this, event)\" "+((edtavHmhing1c_Enabled!=0)&&(edtavHmhing1c_Visible!=0) ? " onblur=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onblur(this,90);\"" : " "),"'"+""+"'"+",false,"+"''"+"","","","","",edtavHmhing1c_Jsonclick,(short)0,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",(short)0,(int)edtavHmhing1c_Enabled,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)5,(short)0,(short)0,(short)53,(short)1,(short)-1,(short)0,(bool)true,(String)"",(String)"right",(bool)false,(String)""});
         if ( GrdmarcasContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\""+" align=\"right\""+" style=\""+"display:none;"+"\">");
         }
         TempTags = " " + ((edtavHmhing2c_Enabled!=0)&&(edtavHmhing2c_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 91,'"+""+"',false,'"+sGXsfl_53_idx+"',53)\"" : " ");
         ROClassString = "Attribute";
         // Hidden decimal, event 91.
         GrdmarcasRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavHmhing2c_Internalname,StringUtil.LTrim( StringUtil.NToC( AV63HMHIng2C, 5, 2, ",", "")),StringUtil.LTrim( ((edtavHmhing2c_Enabled!=0) ? context.localUtil.Format( AV63HMHIng2C, "ZZ.ZZ") : context.localUtil.Format( AV63HMHIng2C, "ZZ.ZZ"))),TempTags+" onchange=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onchange(this, event)\" "+((edtavHmhing2c_Enabled!=0)&&(edtavHmhing2c_Visible!=0) ? " onblur=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onblur(this,91);\"" : " "),"'"+""+"'"+",false,"+"''"+"","","","","",edtavHmhing2c_Jsonclick,(short)0,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",(short)0,(int)edtavHmhing2c_Enabled,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)5,(short)0,(short)0,(short)53,(short)1,(short)-1,(short)0,(bool)true,(String)"",(String)"right",(bool)false,(String)""});
         if ( GrdmarcasContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\""+" align=\"right\""+" style=\""+"display:none;"+"\">");
         }
         TempTags = " " + ((edtavHmhsal1c_Enabled!=0)&&(edtavHmhsal1c_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 92,'"+""+"',false,'"+sGXsfl_53_idx+"',53)\"" : " ");
         ROClassString = "Attribute";
         // Hidden decimal, event 92.
         GrdmarcasRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavHmhsal1c_Internalname,StringUtil.LTrim( StringUtil.NToC( AV64HMHSal1C, 5, 2, ",", "")),StringUtil.LTrim( ((edtavHmhsal1c_Enabled!=0) ? context.localUtil.Format( AV64HMHSal1C, "ZZ.ZZ") : context.localUtil.Format( AV64HMHSal1C, "ZZ.ZZ"))),TempTags+" onchange=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onchange(this, event)\" "+((edtavHmhsal1c_Enabled!=0)&&(edtavHmhsal1c_Visible!=0) ? " onblur=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onblur(this,92);\"" : " "),"'"+""+"'"+",false,"+"''"+"","","","","",edtavHmhsal1c_Jsonclick,(short)0,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",(short)0,(int)edtavHmhsal1c_Enabled,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)5,(short)0,(short)0,(short)53,(short)1,(short)-1,(short)0,(bool)true,(String)"",(String)"right",(bool)false,(String)""});
         if ( GrdmarcasContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\""+" align=\"right\""+" style=\""+"display:none;"+"\">");
         }
         TempTags = " " + ((edtavHmhsal2c_Enabled!=0)&&(edtavHmhsal2c_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 93,'"+""+"',false,'"+sGXsfl_53_idx+"',53)\"" : " ");
         ROClassString = "Attribute";
         // Hidden decimal, event 93.
         GrdmarcasRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavHmhsal2c_Internalname,StringUtil.LTrim( StringUtil.NToC( AV65HMHSal2C, 5, 2, ",", "")),StringUtil.LTrim( ((edtavHmhsal2c_Enabled!=0) ? context.localUtil.Format( AV65HMHSal2C, "ZZ.ZZ") : context.localUtil.Format( AV65HMHSal2C, "ZZ.ZZ"))),TempTags+" onchange=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onchange(this, event)\" "+((edtavHmhsal2c_Enabled!=0)&&(edtavHmhsal2c_Visible!=0) ? " onblur=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onblur(this,93);\"" : " "),"'"+""+"'"+",false,"+"''"+"","","","","",edtavHmhsal2c_Jsonclick,(short)0,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",(short)0,(int)edtavHmhsal2c_Enabled,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)5,(short)0,(short)0,(short)53,(short)1,(short)-1,(short)0,(bool)true,(String)"",(String)"right",(bool)false,(String)""});
         if ( GrdmarcasContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\""+" align=\"right\""+" style=\""+"display:none;"+"\">");
         }
         TempTags = " " + ((edtavHmidc_Enabled!=0)&&(edtavHmidc_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 94,'"+""+"',false,'"+sGXsfl_53_idx+"',53)\"" : " ");
         ROClassString = "Attribute";
         // Last cell: a hidden integer id in the same 4-digit "ZZZZ" form as the visible id
         // column, but with visibility 0 and no colours.
         GrdmarcasRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavHmidc_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(AV66HMIdC), 4, 0, ",", "")),StringUtil.LTrim( ((edtavHmidc_Enabled!=0) ? context.localUtil.Format( (decimal)(AV66HMIdC), "ZZZZ") : context.localUtil.Format( (decimal)(AV66HMIdC), "ZZZZ"))),(String)" inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\"gx.num.valid_integer( this,'.');;gx.evt.onchange(this, event)\" "+((edtavHmidc_Enabled!=0)&&(edtavHmidc_Visible!=0) ? " onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,94);\"" : " "),"'"+""+"'"+",false,"+"''"+"","","","","",edtavHmidc_Jsonclick,(short)0,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",(short)0,(int)edtavHmidc_Enabled,(short)0,(String)"text",(String)"1",(short)0,(String)"px",(short)17,(String)"px",(short)4,(short)0,(short)0,(short)53,(short)1,(short)-1,(short)0,(bool)true,(String)"",(String)"right",(bool)false,(String)""});
         // Called after every cell is built and before the row is handed to the container.
         send_integrity_lvl_hashes0U2( ) ;
         // The finished row joins the container here, so every column must be registered above
         // this line.
         GrdmarcasContainer.AddRow(GrdmarcasRow);
         // On the last page, once the next index would go past the records per page, the index
         // wraps back to 1; otherwise it simply increases. With 10 records per page and index 10,
         // the last page gives 1 and any other page gives 11.
         nGXsfl_53_idx = ((subGrdmarcas_Islastpage==1)&&(nGXsfl_53_idx+1>subGrdmarcas_fnc_Recordsperpage( )) ? 1 : nGXsfl_53_idx+1);
         // Padded to four digits with leading zeros, e.g. 7 becomes "0007" and 11 becomes "0011";
         // this string is the one the next call uses for gxrow and the event suffixes.
         sGXsfl_53_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_53_idx), 4, 0), 4, "0");
         // Called again with the advanced index, mirroring the call at the start of the method.
         SubsflControlProps_532( ) ;
      }
   }
}
