/*
 * Builds one row of the Grdcronograma grid on each call. It turns the current row's variables and
 * attributes into cell definitions on a new GXWebRow, which is then appended to
 * GrdcronogramaContainer. A row is only built while the shared index nGXsfl_39_idx is within the
 * records-per-page limit. After building, the method advances that index and its zero-padded text
 * copy sGXsfl_39_idx, so repeated calls walk down the page. Row colouring comes from
 * subGrdcronograma_Backcolorstyle, and raw table markup is written only when the container reports
 * that it is wrapped.
 */
using System;
using GeneXus.Application;
using GeneXus.Controls;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using System.Xml.Serialization;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Gxmail;
using GeneXus.XMLSerialize;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Programs;
using System.Data.SqlTypes;
using GeneXus.WebControls;

namespace GeneXus.Programs
{
   public partial class crogrupo : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Reads the row values already held in the AV and A fields and does not change them. It
      /// writes only shared rendering fields: the row back style, back colour and line class,
      /// TempTags, the class and style strings, sImgUrl, the five _IsBlob flags and the row index
      /// pair. Because these fields live on the page object, whatever one call leaves in them is
      /// what the next call starts from.
      /// </summary>
      protected void sendrow_392( )
      {
         // Runs with the index the row is about to use, before WB0N0 and before the guard below.
         // The same call is repeated at the very end with the advanced index, so each call
         // brackets its work with this step.
         SubsflControlProps_392( ) ;
         WB0N0( ) ;
         /* Don't set properties for empty row #39_xxxx to avoid unnecesary object creation */
         if ( ( nGXsfl_39_idx <= subGrdcronograma_fnc_Recordsperpage( )) )
         {
            // A fresh row object is created for each call. Every column added below belongs to
            // this row until it is handed to the container with AddRow.
            GrdcronogramaRow = GXWebRow.GetNew(context,GrdcronogramaContainer);
            // Selects the colouring mode. Mode 0 sets no colour, only back style 0 and the "Odd"
            // class suffix. Mode 1 uses the shared all-rows colour. Mode 2 uses a fixed literal
            // colour. Mode 3 alternates by index. Any other value leaves the back style, colour
            // and class from the previous call unchanged.
            if ( subGrdcronograma_Backcolorstyle == 0 )
            {
               subGrdcronograma_Backstyle = 0;
               // When the grid class is empty, the lines class is not reassigned, so it keeps its
               // earlier value rather than becoming just a suffix.
               if ( StringUtil.StrCmp(subGrdcronograma_Class, "") != 0 )
               {
                  subGrdcronograma_Linesclass = subGrdcronograma_Class+"Odd";
               }
            }
            else if ( subGrdcronograma_Backcolorstyle == 1 )
            {
               subGrdcronograma_Backstyle = 0;
               // The uniform mode copies one colour for every row. Unlike modes 2 and 3, it keeps
               // back style 0.
               subGrdcronograma_Backcolor = subGrdcronograma_Allbackcolor;
               if ( StringUtil.StrCmp(subGrdcronograma_Class, "") != 0 )
               {
                  subGrdcronograma_Linesclass = subGrdcronograma_Class+"Uniform";
               }
            }
            else if ( subGrdcronograma_Backcolorstyle == 2 )
            {
               // Back style 1 is paired with an explicit colour, here the same literal that mode 3
               // uses for odd rows.
               subGrdcronograma_Backstyle = 1;
               if ( StringUtil.StrCmp(subGrdcronograma_Class, "") != 0 )
               {
                  subGrdcronograma_Linesclass = subGrdcronograma_Class+"Odd";
               }
               subGrdcronograma_Backcolor = (int)(0xFFFFFF);
            }
            else if ( subGrdcronograma_Backcolorstyle == 3 )
            {
               subGrdcronograma_Backstyle = 1;
               // The parity of the current index decides the stripe. Index 4 gets the literal
               // 16119285 and the "Even" suffix. Index 5 gets the 0xFFFFFF literal and the "Odd"
               // suffix.
               if ( ( nGXsfl_39_idx % 2 ) == 0 )
               {
                  subGrdcronograma_Backcolor = 16119285;
                  if ( StringUtil.StrCmp(subGrdcronograma_Class, "") != 0 )
                  {
                     subGrdcronograma_Linesclass = subGrdcronograma_Class+"Even";
                  }
               }
               else
               {
                  subGrdcronograma_Backcolor = (int)(0xFFFFFF);
                  if ( StringUtil.StrCmp(subGrdcronograma_Class, "") != 0 )
                  {
                     subGrdcronograma_Linesclass = subGrdcronograma_Class+"Odd";
                  }
               }
            }
            // Raw HTML is written only in wrapped mode. The row's gxrow attribute carries the
            // padded index text, for example "0003" for the third row.
            if ( GrdcronogramaContainer.GetWrapped() == 1 )
            {
               // The row tag uses the fixed class "Grid" here, not the lines class chosen above.
               context.WriteHtmlText( "<tr "+" class=\"Grid\" style=\"\""+" gxrow=\""+sGXsfl_39_idx+"\">") ;
            }
            if ( GrdcronogramaContainer.GetWrapped() == 1 )
            {
               // Each visible cell's bgcolor comes from that column's own back colour field, not
               // from the row colour picked by the mode switch.
               context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\"\""+" bgcolor="+context.BuildHTMLColor( (int)(edtavCrofechastr_Backcolor))+">") ;
            }
            // The focus handler is attached only when the field is both enabled and visible.
            // Otherwise TempTags is just spaces. The handler names control number 40, the row's
            // padded index and grid number 39.
            TempTags = " " + ((edtavCrofechastr_Enabled!=0)&&(edtavCrofechastr_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 40,'',false,'"+sGXsfl_39_idx+"',39)\"" : " ");
            /* Active Data Edit */
            ROClassString = "Attribute";
            // Adds the date-text column. The value is right-trimmed, and the onblur hook follows
            // the same enabled-and-visible rule as onfocus. In the inline style, color is always
            // written. background-color is added only when the back colour is not -1, so -1
            // produces just a color declaration.
            GrdcronogramaRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavCrofechastr_Internalname,StringUtil.RTrim( AV24CroFechaStr),"",TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+((edtavCrofechastr_Enabled!=0)&&(edtavCrofechastr_Visible!=0) ? " onblur=\";gx.evt.onblur(this,40);\"" : " "),"'"+""+"'"+",false,"+"'"+""+"'","","","","",edtavCrofechastr_Jsonclick,(short)0,"Attribute","color:"+context.BuildHTMLColor( edtavCrofechastr_Forecolor)+";"+(edtavCrofechastr_Backcolor==-1 ? "" : "background-color:"+context.BuildHTMLColor( edtavCrofechastr_Backcolor)+";"),ROClassString,"","",(short)-1,(int)edtavCrofechastr_Enabled,(short)0,"text","",(short)0,"px",(short)17,"px",(short)10,(short)0,(short)0,(short)39,(short)1,(short)-1,(short)-1,(bool)true,"","left",(bool)true,""});
            if ( GrdcronogramaContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\"\""+" bgcolor="+context.BuildHTMLColor( (int)(edtavCrodiasemanacorta_Backcolor))+">") ;
            }
            // Control numbers rise by one per cell in column order, from 40 here to 61 for the
            // last button. The client-side calls depend on that pairing.
            TempTags = " " + ((edtavCrodiasemanacorta_Enabled!=0)&&(edtavCrodiasemanacorta_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 41,'',false,'"+sGXsfl_39_idx+"',39)\"" : " ");
            /* Active Data Edit */
            ROClassString = "Attribute";
            // Adds the short weekday text in the same way as the date column. The only differences
            // are its own fields and control number 41 in the hooks.
            GrdcronogramaRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavCrodiasemanacorta_Internalname,StringUtil.RTrim( AV21CroDiaSemanaCorta),"",TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+((edtavCrodiasemanacorta_Enabled!=0)&&(edtavCrodiasemanacorta_Visible!=0) ? " onblur=\";gx.evt.onblur(this,41);\"" : " "),"'"+""+"'"+",false,"+"'"+""+"'","","","","",edtavCrodiasemanacorta_Jsonclick,(short)0,"Attribute","color:"+context.BuildHTMLColor( edtavCrodiasemanacorta_Forecolor)+";"+(edtavCrodiasemanacorta_Backcolor==-1 ? "" : "background-color:"+context.BuildHTMLColor( edtavCrodiasemanacorta_Backcolor)+";"),ROClassString,"","",(short)-1,(int)edtavCrodiasemanacorta_Enabled,(short)0,"text","",(short)0,"px",(short)17,"px",(short)3,(short)0,(short)0,(short)39,(short)1,(short)-1,(short)-1,(bool)true,"","left",(bool)true,""});
            if ( GrdcronogramaContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\"right\" style=\"\""+" bgcolor="+context.BuildHTMLColor( (int)(edtavHmid_Backcolor))+">") ;
            }
            // The numeric id column uses control number 42, and its input receives a numeric
            // inputmode and a digits-only pattern.
            TempTags = " " + ((edtavHmid_Enabled!=0)&&(edtavHmid_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 42,'',false,'"+sGXsfl_39_idx+"',39)\"" : " ");
            ROClassString = "Attribute";
            // The raw value is converted with NToC using 4 positions and 0 decimals and then
            // left-trimmed. The display text uses the "ZZZZ" picture. Both onchange and onblur
            // call gx.num.valid_integer before the generic event handler, so integer checking
            // happens first on the client.
            GrdcronogramaRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavHmid_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(AV55HMId), 4, 0, ",", "")),StringUtil.LTrim( ((edtavHmid_Enabled!=0) ? context.localUtil.Format( (decimal)(AV55HMId), "ZZZZ") : context.localUtil.Format( (decimal)(AV55HMId), "ZZZZ")))," inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\"gx.num.valid_integer( this,'.');;gx.evt.onchange(this, event)\" "+((edtavHmid_Enabled!=0)&&(edtavHmid_Visible!=0) ? " onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,42);\"" : " "),"'"+""+"'"+",false,"+"'"+""+"'","","","","",edtavHmid_Jsonclick,(short)0,"Attribute","color:"+context.BuildHTMLColor( edtavHmid_Forecolor)+";"+(edtavHmid_Backcolor==-1 ? "" : "background-color:"+context.BuildHTMLColor( edtavHmid_Backcolor)+";"),ROClassString,"","",(short)-1,(int)edtavHmid_Enabled,(short)0,"text","1",(short)0,"px",(short)17,"px",(short)4,(short)0,(short)0,(short)39,(short)1,(short)-1,(short)0,(bool)true,"","right",(bool)false,""});
            if ( GrdcronogramaContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\"\""+" bgcolor="+context.BuildHTMLColor( (int)(edtavHmdesc_Backcolor))+">") ;
            }
            // Description column, control number 43. It follows the text-field pattern with no
            // numeric validation.
            TempTags = " " + ((edtavHmdesc_Enabled!=0)&&(edtavHmdesc_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 43,'',false,'"+sGXsfl_39_idx+"',39)\"" : " ");
            /* Active Data Edit */
            ROClassString = "Attribute";
            // Besides the shared text-field values, this column passes 20 for the width slot and 3
            // in a following slot where the other text columns pass 0, the same pair that the
            // cost-centre description column uses.
            GrdcronogramaRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavHmdesc_Internalname,StringUtil.RTrim( AV53HMDesc),"",TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+((edtavHmdesc_Enabled!=0)&&(edtavHmdesc_Visible!=0) ? " onblur=\";gx.evt.onblur(this,43);\"" : " "),"'"+""+"'"+",false,"+"'"+""+"'","","","","",edtavHmdesc_Jsonclick,(short)0,"Attribute","color:"+context.BuildHTMLColor( edtavHmdesc_Forecolor)+";"+(edtavHmdesc_Backcolor==-1 ? "" : "background-color:"+context.BuildHTMLColor( edtavHmdesc_Backcolor)+";"),ROClassString,"","",(short)-1,(int)edtavHmdesc_Enabled,(short)0,"text","",(short)0,"px",(short)17,"px",(short)20,(short)0,(short)3,(short)39,(short)1,(short)-1,(short)-1,(bool)true,"","left",(bool)true,""});
            if ( GrdcronogramaContainer.GetWrapped() == 1 )
            {
               // The numeric first entry hour gets a cell that is always hidden with display:none,
               // regardless of its Visible field. The visible version is the text column that
               // follows.
               context.WriteHtmlText( "<td valign=\"middle\" align=\"right\" style=\"display:none;\">") ;
            }
            // Hidden numeric columns still get focus and blur hooks when enabled and visible,
            // using control number 44.
            TempTags = " " + ((edtavCrohing1_Enabled!=0)&&(edtavCrohing1_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 44,'',false,'"+sGXsfl_39_idx+"',39)\"" : " ");
            ROClassString = "Attribute";
            // The value is passed as text with 5 positions and 2 decimals, and the display uses
            // the "ZZ.ZZ" picture. Changes go through gx.num.valid_decimal with two decimals
            // before the generic handler. The style string is empty, and 0 is passed where the
            // shown text columns pass -1 or their Visible field.
            GrdcronogramaRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavCrohing1_Internalname,StringUtil.LTrim( StringUtil.NToC( AV25CroHIng1, 5, 2, ",", "")),StringUtil.LTrim( ((edtavCrohing1_Enabled!=0) ? context.localUtil.Format( AV25CroHIng1, "ZZ.ZZ") : context.localUtil.Format( AV25CroHIng1, "ZZ.ZZ"))),TempTags+" onchange=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onchange(this, event)\" "+((edtavCrohing1_Enabled!=0)&&(edtavCrohing1_Visible!=0) ? " onblur=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onblur(this,44);\"" : " "),"'"+""+"'"+",false,"+"'"+""+"'","","","","",edtavCrohing1_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)0,(int)edtavCrohing1_Enabled,(short)0,"text","",(short)0,"px",(short)17,"px",(short)5,(short)0,(short)0,(short)39,(short)1,(short)-1,(short)0,(bool)true,"","right",(bool)false,""});
            if ( GrdcronogramaContainer.GetWrapped() == 1 )
            {
               // Paired text form of the first entry hour. This cell is shown and coloured from
               // its own back colour field.
               context.WriteHtmlText( "<td valign=\"middle\" align=\"right\" style=\"\""+" bgcolor="+context.BuildHTMLColor( (int)(edtavCrohing1str_Backcolor))+">") ;
            }
            TempTags = " " + ((edtavCrohing1str_Enabled!=0)&&(edtavCrohing1str_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 45,'',false,'"+sGXsfl_39_idx+"',39)\"" : " ");
            /* Active Data Edit */
            ROClassString = "Attribute";
            // Carries the right-trimmed text value with no validation call. The style string is
            // built from its own fore and back colours.
            GrdcronogramaRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavCrohing1str_Internalname,StringUtil.RTrim( AV80CroHIng1Str),"",TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+((edtavCrohing1str_Enabled!=0)&&(edtavCrohing1str_Visible!=0) ? " onblur=\";gx.evt.onblur(this,45);\"" : " "),"'"+""+"'"+",false,"+"'"+""+"'","","","","",edtavCrohing1str_Jsonclick,(short)0,"Attribute","color:"+context.BuildHTMLColor( edtavCrohing1str_Forecolor)+";"+(edtavCrohing1str_Backcolor==-1 ? "" : "background-color:"+context.BuildHTMLColor( edtavCrohing1str_Backcolor)+";"),ROClassString,"","",(short)-1,(int)edtavCrohing1str_Enabled,(short)0,"text","",(short)0,"px",(short)17,"px",(short)5,(short)0,(short)0,(short)39,(short)1,(short)-1,(short)-1,(bool)true,"","right",(bool)true,""});
            if ( GrdcronogramaContainer.GetWrapped() == 1 )
            {
               // Hidden cell for the numeric first exit hour, following the same pattern as the
               // first entry hour.
               context.WriteHtmlText( "<td valign=\"middle\" align=\"right\" style=\"display:none;\">") ;
            }
            TempTags = " " + ((edtavCrohsal1_Enabled!=0)&&(edtavCrohsal1_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 46,'',false,'"+sGXsfl_39_idx+"',39)\"" : " ");
            ROClassString = "Attribute";
            // Numeric first exit hour with 5 positions, 2 decimals and decimal validation. It uses
            // control number 46.
            GrdcronogramaRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavCrohsal1_Internalname,StringUtil.LTrim( StringUtil.NToC( AV31CroHSal1, 5, 2, ",", "")),StringUtil.LTrim( ((edtavCrohsal1_Enabled!=0) ? context.localUtil.Format( AV31CroHSal1, "ZZ.ZZ") : context.localUtil.Format( AV31CroHSal1, "ZZ.ZZ"))),TempTags+" onchange=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onchange(this, event)\" "+((edtavCrohsal1_Enabled!=0)&&(edtavCrohsal1_Visible!=0) ? " onblur=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onblur(this,46);\"" : " "),"'"+""+"'"+",false,"+"'"+""+"'","","","","",edtavCrohsal1_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)0,(int)edtavCrohsal1_Enabled,(short)0,"text","",(short)0,"px",(short)17,"px",(short)5,(short)0,(short)0,(short)39,(short)1,(short)-1,(short)0,(bool)true,"","right",(bool)false,""});
            if ( GrdcronogramaContainer.GetWrapped() == 1 )
            {
               // Visible text form of the first exit hour, always shown because this cell has no
               // display toggle.
               context.WriteHtmlText( "<td valign=\"middle\" align=\"right\" style=\"\""+" bgcolor="+context.BuildHTMLColor( (int)(edtavCrohsal1str_Backcolor))+">") ;
            }
            TempTags = " " + ((edtavCrohsal1str_Enabled!=0)&&(edtavCrohsal1str_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 47,'',false,'"+sGXsfl_39_idx+"',39)\"" : " ");
            /* Active Data Edit */
            ROClassString = "Attribute";
            // Text first exit hour, control number 47. It carries the right-trimmed string with
            // the usual colour style.
            GrdcronogramaRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavCrohsal1str_Internalname,StringUtil.RTrim( AV81CroHSal1Str),"",TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+((edtavCrohsal1str_Enabled!=0)&&(edtavCrohsal1str_Visible!=0) ? " onblur=\";gx.evt.onblur(this,47);\"" : " "),"'"+""+"'"+",false,"+"'"+""+"'","","","","",edtavCrohsal1str_Jsonclick,(short)0,"Attribute","color:"+context.BuildHTMLColor( edtavCrohsal1str_Forecolor)+";"+(edtavCrohsal1str_Backcolor==-1 ? "" : "background-color:"+context.BuildHTMLColor( edtavCrohsal1str_Backcolor)+";"),ROClassString,"","",(short)-1,(int)edtavCrohsal1str_Enabled,(short)0,"text","",(short)0,"px",(short)17,"px",(short)5,(short)0,(short)0,(short)39,(short)1,(short)-1,(short)-1,(bool)true,"","right",(bool)true,""});
            if ( GrdcronogramaContainer.GetWrapped() == 1 )
            {
               // Hidden cell for the numeric second entry hour.
               context.WriteHtmlText( "<td valign=\"middle\" align=\"right\" style=\"display:none;\">") ;
            }
            TempTags = " " + ((edtavCrohing2_Enabled!=0)&&(edtavCrohing2_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 48,'',false,'"+sGXsfl_39_idx+"',39)\"" : " ");
            ROClassString = "Attribute";
            // Numeric second entry hour, passed as a value with 5 positions and 2 decimals and
            // decimal validation. Control number 48.
            GrdcronogramaRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavCrohing2_Internalname,StringUtil.LTrim( StringUtil.NToC( AV28CroHIng2, 5, 2, ",", "")),StringUtil.LTrim( ((edtavCrohing2_Enabled!=0) ? context.localUtil.Format( AV28CroHIng2, "ZZ.ZZ") : context.localUtil.Format( AV28CroHIng2, "ZZ.ZZ"))),TempTags+" onchange=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onchange(this, event)\" "+((edtavCrohing2_Enabled!=0)&&(edtavCrohing2_Visible!=0) ? " onblur=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onblur(this,48);\"" : " "),"'"+""+"'"+",false,"+"'"+""+"'","","","","",edtavCrohing2_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)0,(int)edtavCrohing2_Enabled,(short)0,"text","",(short)0,"px",(short)17,"px",(short)5,(short)0,(short)0,(short)39,(short)1,(short)-1,(short)0,(bool)true,"","right",(bool)false,""});
            if ( GrdcronogramaContainer.GetWrapped() == 1 )
            {
               // Unlike the first pair, this text cell adds display:none when its Visible field is
               // 0, so the second entry can be hidden per row.
               context.WriteHtmlText( "<td valign=\"middle\" align=\"right\" style=\""+(edtavCrohing2str_Visible==0 ? "display:none;" : "")+"\""+" bgcolor="+context.BuildHTMLColor( (int)(edtavCrohing2str_Backcolor))+">") ;
            }
            TempTags = " " + ((edtavCrohing2str_Enabled!=0)&&(edtavCrohing2str_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 49,'',false,'"+sGXsfl_39_idx+"',39)\"" : " ");
            /* Active Data Edit */
            ROClassString = "Attribute";
            // Passes edtavCrohing2str_Visible in the slot where always-shown columns pass -1 and
            // hidden ones pass 0. This keeps the field's visibility consistent with its cell.
            GrdcronogramaRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavCrohing2str_Internalname,StringUtil.RTrim( AV82CroHIng2Str),"",TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+((edtavCrohing2str_Enabled!=0)&&(edtavCrohing2str_Visible!=0) ? " onblur=\";gx.evt.onblur(this,49);\"" : " "),"'"+""+"'"+",false,"+"'"+""+"'","","","","",edtavCrohing2str_Jsonclick,(short)0,"Attribute","color:"+context.BuildHTMLColor( edtavCrohing2str_Forecolor)+";"+(edtavCrohing2str_Backcolor==-1 ? "" : "background-color:"+context.BuildHTMLColor( edtavCrohing2str_Backcolor)+";"),ROClassString,"","",edtavCrohing2str_Visible,(int)edtavCrohing2str_Enabled,(short)0,"text","",(short)0,"px",(short)17,"px",(short)5,(short)0,(short)0,(short)39,(short)1,(short)-1,(short)-1,(bool)true,"","right",(bool)true,""});
            if ( GrdcronogramaContainer.GetWrapped() == 1 )
            {
               // Hidden cell for the numeric second exit hour.
               context.WriteHtmlText( "<td valign=\"middle\" align=\"right\" style=\"display:none;\">") ;
            }
            TempTags = " " + ((edtavCrohsal2_Enabled!=0)&&(edtavCrohsal2_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 50,'',false,'"+sGXsfl_39_idx+"',39)\"" : " ");
            ROClassString = "Attribute";
            // Numeric second exit hour with decimal validation, control number 50.
            GrdcronogramaRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavCrohsal2_Internalname,StringUtil.LTrim( StringUtil.NToC( AV34CroHSal2, 5, 2, ",", "")),StringUtil.LTrim( ((edtavCrohsal2_Enabled!=0) ? context.localUtil.Format( AV34CroHSal2, "ZZ.ZZ") : context.localUtil.Format( AV34CroHSal2, "ZZ.ZZ"))),TempTags+" onchange=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onchange(this, event)\" "+((edtavCrohsal2_Enabled!=0)&&(edtavCrohsal2_Visible!=0) ? " onblur=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onblur(this,50);\"" : " "),"'"+""+"'"+",false,"+"'"+""+"'","","","","",edtavCrohsal2_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)0,(int)edtavCrohsal2_Enabled,(short)0,"text","",(short)0,"px",(short)17,"px",(short)5,(short)0,(short)0,(short)39,(short)1,(short)-1,(short)0,(bool)true,"","right",(bool)false,""});
            if ( GrdcronogramaContainer.GetWrapped() == 1 )
            {
               // The second exit text cell hides when its Visible field is 0, matching the second
               // entry text cell.
               context.WriteHtmlText( "<td valign=\"middle\" align=\"right\" style=\""+(edtavCrohsal2str_Visible==0 ? "display:none;" : "")+"\""+" bgcolor="+context.BuildHTMLColor( (int)(edtavCrohsal2str_Backcolor))+">") ;
            }
            TempTags = " " + ((edtavCrohsal2str_Enabled!=0)&&(edtavCrohsal2str_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 51,'',false,'"+sGXsfl_39_idx+"',39)\"" : " ");
            /* Active Data Edit */
            ROClassString = "Attribute";
            // Passes its own Visible field in the visibility slot, in the same way as the second
            // entry text column.
            GrdcronogramaRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavCrohsal2str_Internalname,StringUtil.RTrim( AV83CroHSal2Str),"",TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+((edtavCrohsal2str_Enabled!=0)&&(edtavCrohsal2str_Visible!=0) ? " onblur=\";gx.evt.onblur(this,51);\"" : " "),"'"+""+"'"+",false,"+"'"+""+"'","","","","",edtavCrohsal2str_Jsonclick,(short)0,"Attribute","color:"+context.BuildHTMLColor( edtavCrohsal2str_Forecolor)+";"+(edtavCrohsal2str_Backcolor==-1 ? "" : "background-color:"+context.BuildHTMLColor( edtavCrohsal2str_Backcolor)+";"),ROClassString,"","",edtavCrohsal2str_Visible,(int)edtavCrohsal2str_Enabled,(short)0,"text","",(short)0,"px",(short)17,"px",(short)5,(short)0,(short)0,(short)39,(short)1,(short)-1,(short)-1,(bool)true,"","right",(bool)true,""});
            if ( GrdcronogramaContainer.GetWrapped() == 1 )
            {
               // Hidden cell for the numeric extra-hours value.
               context.WriteHtmlText( "<td valign=\"middle\" align=\"right\" style=\"display:none;\">") ;
            }
            TempTags = " " + ((edtavCrohsextras_Enabled!=0)&&(edtavCrohsextras_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 52,'',false,'"+sGXsfl_39_idx+"',39)\"" : " ");
            ROClassString = "Attribute";
            // Numeric extra hours with 5 positions and 2 decimals and decimal validation, control
            // number 52.
            GrdcronogramaRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavCrohsextras_Internalname,StringUtil.LTrim( StringUtil.NToC( AV37CroHsExtras, 5, 2, ",", "")),StringUtil.LTrim( ((edtavCrohsextras_Enabled!=0) ? context.localUtil.Format( AV37CroHsExtras, "ZZ.ZZ") : context.localUtil.Format( AV37CroHsExtras, "ZZ.ZZ"))),TempTags+" onchange=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onchange(this, event)\" "+((edtavCrohsextras_Enabled!=0)&&(edtavCrohsextras_Visible!=0) ? " onblur=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onblur(this,52);\"" : " "),"'"+""+"'"+",false,"+"'"+""+"'","","","","",edtavCrohsextras_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)0,(int)edtavCrohsextras_Enabled,(short)0,"text","",(short)0,"px",(short)17,"px",(short)5,(short)0,(short)0,(short)39,(short)1,(short)-1,(short)0,(bool)true,"","right",(bool)false,""});
            if ( GrdcronogramaContainer.GetWrapped() == 1 )
            {
               // The text form of the extra hours is always shown, like the first-pair text cells.
               context.WriteHtmlText( "<td valign=\"middle\" align=\"right\" style=\"\""+" bgcolor="+context.BuildHTMLColor( (int)(edtavCrohsextrasstr_Backcolor))+">") ;
            }
            TempTags = " " + ((edtavCrohsextrasstr_Enabled!=0)&&(edtavCrohsextrasstr_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 53,'',false,'"+sGXsfl_39_idx+"',39)\"" : " ");
            /* Active Data Edit */
            ROClassString = "Attribute";
            // Text extra hours, control number 53. It carries the right-trimmed string with the
            // usual colour style.
            GrdcronogramaRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavCrohsextrasstr_Internalname,StringUtil.RTrim( AV84CroHsExtrasStr),"",TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+((edtavCrohsextrasstr_Enabled!=0)&&(edtavCrohsextrasstr_Visible!=0) ? " onblur=\";gx.evt.onblur(this,53);\"" : " "),"'"+""+"'"+",false,"+"'"+""+"'","","","","",edtavCrohsextrasstr_Jsonclick,(short)0,"Attribute","color:"+context.BuildHTMLColor( edtavCrohsextrasstr_Forecolor)+";"+(edtavCrohsextrasstr_Backcolor==-1 ? "" : "background-color:"+context.BuildHTMLColor( edtavCrohsextrasstr_Backcolor)+";"),ROClassString,"","",(short)-1,(int)edtavCrohsextrasstr_Enabled,(short)0,"text","",(short)0,"px",(short)17,"px",(short)5,(short)0,(short)0,(short)39,(short)1,(short)-1,(short)-1,(bool)true,"","right",(bool)true,""});
            if ( GrdcronogramaContainer.GetWrapped() == 1 )
            {
               // The cost-centre id cell hides itself when its Visible field is 0.
               context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\""+(edtavCroccid_Visible==0 ? "display:none;" : "")+"\""+" bgcolor="+context.BuildHTMLColor( (int)(edtavCroccid_Backcolor))+">") ;
            }
            TempTags = " " + ((edtavCroccid_Enabled!=0)&&(edtavCroccid_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 54,'',false,'"+sGXsfl_39_idx+"',39)\"" : " ");
            /* Active Data Edit */
            ROClassString = "Attribute";
            // Passes the right-trimmed id, display text formatted with a twelve-position picture,
            // a width of 12 and its Visible field. Unlike the other text columns, it fills the
            // formatted-text slot.
            GrdcronogramaRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavCroccid_Internalname,StringUtil.RTrim( AV19CroCCId),StringUtil.RTrim( context.localUtil.Format( AV19CroCCId, "ZZZZZZZZZZZ9")),TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+((edtavCroccid_Enabled!=0)&&(edtavCroccid_Visible!=0) ? " onblur=\";gx.evt.onblur(this,54);\"" : " "),"'"+""+"'"+",false,"+"'"+""+"'","","","","",edtavCroccid_Jsonclick,(short)0,"Attribute","color:"+context.BuildHTMLColor( edtavCroccid_Forecolor)+";"+(edtavCroccid_Backcolor==-1 ? "" : "background-color:"+context.BuildHTMLColor( edtavCroccid_Backcolor)+";"),ROClassString,"","",edtavCroccid_Visible,(int)edtavCroccid_Enabled,(short)0,"text","",(short)0,"px",(short)17,"px",(short)12,(short)0,(short)0,(short)39,(short)1,(short)-1,(short)-1,(bool)true,"","left",(bool)true,""});
            if ( GrdcronogramaContainer.GetWrapped() == 1 )
            {
               // The cost-centre description cell follows the same toggle as the id cell.
               context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\""+(edtavCroccdesc_Visible==0 ? "display:none;" : "")+"\""+" bgcolor="+context.BuildHTMLColor( (int)(edtavCroccdesc_Backcolor))+">") ;
            }
            TempTags = " " + ((edtavCroccdesc_Enabled!=0)&&(edtavCroccdesc_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 55,'',false,'"+sGXsfl_39_idx+"',39)\"" : " ");
            /* Active Data Edit */
            ROClassString = "Attribute";
            // Passes a width of 20 and the same following 3 as the first description column, and
            // uses its own Visible field.
            GrdcronogramaRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavCroccdesc_Internalname,StringUtil.RTrim( AV17CroCCDesc),"",TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+((edtavCroccdesc_Enabled!=0)&&(edtavCroccdesc_Visible!=0) ? " onblur=\";gx.evt.onblur(this,55);\"" : " "),"'"+""+"'"+",false,"+"'"+""+"'","","","","",edtavCroccdesc_Jsonclick,(short)0,"Attribute","color:"+context.BuildHTMLColor( edtavCroccdesc_Forecolor)+";"+(edtavCroccdesc_Backcolor==-1 ? "" : "background-color:"+context.BuildHTMLColor( edtavCroccdesc_Backcolor)+";"),ROClassString,"","",edtavCroccdesc_Visible,(int)edtavCroccdesc_Enabled,(short)0,"text","",(short)0,"px",(short)17,"px",(short)20,(short)0,(short)3,(short)39,(short)1,(short)-1,(short)-1,(bool)true,"","left",(bool)true,""});
            if ( GrdcronogramaContainer.GetWrapped() == 1 )
            {
               // Button cells have no alignment value and no bgcolor. They are hidden only through
               // their Visible field.
               context.WriteHtmlText( "<td valign=\"middle\" align=\"\" style=\""+(edtavBtnmodificar_Visible==0 ? "display:none;" : "")+"\">") ;
            }
            // For image buttons the focus handler passes an empty row string instead of the padded
            // index. The grid number is still 39.
            TempTags = " " + ((edtavBtnmodificar_Enabled!=0)&&(edtavBtnmodificar_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 56,'',false,'',39)\"" : " ");
            ClassString = "Image";
            StyleString = "";
            // The flag is false only when the local image is empty but the _GXI value is not. It
            // is true when both are empty or when the local image is set.
            AV12btnModificar_IsBlob = (bool)((String.IsNullOrEmpty(StringUtil.RTrim( AV12btnModificar)) && String.IsNullOrEmpty(StringUtil.RTrim( AV90Btnmodificar_GXI)))||!String.IsNullOrEmpty(StringUtil.RTrim( AV12btnModificar)));
            // An empty local image falls back to the _GXI value as the URL. Otherwise the local
            // path is converted to a relative URL.
            sImgUrl = (String.IsNullOrEmpty(StringUtil.RTrim( AV12btnModificar)) ? AV90Btnmodificar_GXI : context.PathToRelativeUrl( AV12btnModificar));
            // The click event string embeds the padded row index, for example E'MODIFICAR'.0003
            // for row 3, so the server can tell which row was clicked. Enabled is passed as the
            // constant 1 and the tooltip as a fixed literal.
            GrdcronogramaRow.AddColumnProperties("bitmap", 1, isAjaxCallMode( ), new Object[] {(string)edtavBtnmodificar_Internalname,(string)sImgUrl,"","","",context.GetTheme( ),(int)edtavBtnmodificar_Visible,(short)1,"","Modificar",(short)0,(short)1,(short)16,"px",(short)16,"px",(short)0,(short)0,(short)5,(string)edtavBtnmodificar_Jsonclick,"'"+""+"'"+",false,"+"'E\\'MODIFICAR\\'."+sGXsfl_39_idx+"'",(string)StyleString,(string)ClassString,"","","","",(string)(TempTags),"","",(short)1,(bool)AV12btnModificar_IsBlob,(bool)false,context.GetImageSrcSet( sImgUrl)});
            if ( GrdcronogramaContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\"\" style=\""+(edtavBtncopiar_Visible==0 ? "display:none;" : "")+"\">") ;
            }
            // Copy button, control number 57, using the same focus rule as the modify button.
            TempTags = " " + ((edtavBtncopiar_Enabled!=0)&&(edtavBtncopiar_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 57,'',false,'',39)\"" : " ");
            ClassString = "Image";
            StyleString = "";
            // Same blob rule, applied to the copy image and its _GXI value.
            AV9btnCopiar_IsBlob = (bool)((String.IsNullOrEmpty(StringUtil.RTrim( AV9btnCopiar)) && String.IsNullOrEmpty(StringUtil.RTrim( AV91Btncopiar_GXI)))||!String.IsNullOrEmpty(StringUtil.RTrim( AV9btnCopiar)));
            // Same URL fallback, from the local copy image to its _GXI value.
            sImgUrl = (String.IsNullOrEmpty(StringUtil.RTrim( AV9btnCopiar)) ? AV91Btncopiar_GXI : context.PathToRelativeUrl( AV9btnCopiar));
            // Raises E'COPIAR' suffixed with the row index. The enabled value is fixed at 1.
            GrdcronogramaRow.AddColumnProperties("bitmap", 1, isAjaxCallMode( ), new Object[] {(string)edtavBtncopiar_Internalname,(string)sImgUrl,"","","",context.GetTheme( ),(int)edtavBtncopiar_Visible,(short)1,"","Copiar",(short)0,(short)1,(short)16,"px",(short)16,"px",(short)0,(short)0,(short)5,(string)edtavBtncopiar_Jsonclick,"'"+""+"'"+",false,"+"'E\\'COPIAR\\'."+sGXsfl_39_idx+"'",(string)StyleString,(string)ClassString,"","","","",(string)(TempTags),"","",(short)1,(bool)AV9btnCopiar_IsBlob,(bool)false,context.GetImageSrcSet( sImgUrl)});
            if ( GrdcronogramaContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\"\" style=\""+(edtavBtnpegar_Visible==0 ? "display:none;" : "")+"\">") ;
            }
            // Paste button, control number 58.
            TempTags = " " + ((edtavBtnpegar_Enabled!=0)&&(edtavBtnpegar_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 58,'',false,'',39)\"" : " ");
            ClassString = "Image";
            StyleString = "";
            // Same blob rule, applied to the paste image.
            AV13btnPegar_IsBlob = (bool)((String.IsNullOrEmpty(StringUtil.RTrim( AV13btnPegar)) && String.IsNullOrEmpty(StringUtil.RTrim( AV92Btnpegar_GXI)))||!String.IsNullOrEmpty(StringUtil.RTrim( AV13btnPegar)));
            // Same URL fallback, from the local paste image to its _GXI value.
            sImgUrl = (String.IsNullOrEmpty(StringUtil.RTrim( AV13btnPegar)) ? AV92Btnpegar_GXI : context.PathToRelativeUrl( AV13btnPegar));
            // Raises E'PEGAR' suffixed with the row index. The enabled value is fixed at 1.
            GrdcronogramaRow.AddColumnProperties("bitmap", 1, isAjaxCallMode( ), new Object[] {(string)edtavBtnpegar_Internalname,(string)sImgUrl,"","","",context.GetTheme( ),(int)edtavBtnpegar_Visible,(short)1,"","Pegar",(short)0,(short)1,(short)16,"px",(short)16,"px",(short)0,(short)0,(short)5,(string)edtavBtnpegar_Jsonclick,"'"+""+"'"+",false,"+"'E\\'PEGAR\\'."+sGXsfl_39_idx+"'",(string)StyleString,(string)ClassString,"","","","",(string)(TempTags),"","",(short)1,(bool)AV13btnPegar_IsBlob,(bool)false,context.GetImageSrcSet( sImgUrl)});
            if ( GrdcronogramaContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\"\" style=\""+(edtavBtncopiarav_Visible==0 ? "display:none;" : "")+"\">") ;
            }
            // Advanced-copy button, control number 59.
            TempTags = " " + ((edtavBtncopiarav_Enabled!=0)&&(edtavBtncopiarav_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 59,'',false,'',39)\"" : " ");
            ClassString = "Image";
            StyleString = "";
            // Same blob rule, applied to the advanced-copy image.
            AV10btnCopiarAv_IsBlob = (bool)((String.IsNullOrEmpty(StringUtil.RTrim( AV10btnCopiarAv)) && String.IsNullOrEmpty(StringUtil.RTrim( AV93Btncopiarav_GXI)))||!String.IsNullOrEmpty(StringUtil.RTrim( AV10btnCopiarAv)));
            // Same URL fallback, from the local advanced-copy image to its _GXI value.
            sImgUrl = (String.IsNullOrEmpty(StringUtil.RTrim( AV10btnCopiarAv)) ? AV93Btncopiarav_GXI : context.PathToRelativeUrl( AV10btnCopiarAv));
            // Raises E'COPIARAVANZADO' suffixed with the row index.
            GrdcronogramaRow.AddColumnProperties("bitmap", 1, isAjaxCallMode( ), new Object[] {(string)edtavBtncopiarav_Internalname,(string)sImgUrl,"","","",context.GetTheme( ),(int)edtavBtncopiarav_Visible,(short)1,"","Copiar avanzado",(short)0,(short)1,(short)16,"px",(short)16,"px",(short)0,(short)0,(short)5,(string)edtavBtncopiarav_Jsonclick,"'"+""+"'"+",false,"+"'E\\'COPIARAVANZADO\\'."+sGXsfl_39_idx+"'",(string)StyleString,(string)ClassString,"","","","",(string)(TempTags),"","",(short)1,(bool)AV10btnCopiarAv_IsBlob,(bool)false,context.GetImageSrcSet( sImgUrl)});
            if ( GrdcronogramaContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\"\" style=\""+(edtavBtnagregarjornada_Visible==0 ? "display:none;" : "")+"\">") ;
            }
            // Add-shift button, control number 60.
            TempTags = " " + ((edtavBtnagregarjornada_Enabled!=0)&&(edtavBtnagregarjornada_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 60,'',false,'',39)\"" : " ");
            ClassString = "Image";
            StyleString = "";
            // Same blob rule, applied to the add-shift image.
            AV8BtnAgregarJornada_IsBlob = (bool)((String.IsNullOrEmpty(StringUtil.RTrim( AV8BtnAgregarJornada)) && String.IsNullOrEmpty(StringUtil.RTrim( AV94Btnagregarjornada_GXI)))||!String.IsNullOrEmpty(StringUtil.RTrim( AV8BtnAgregarJornada)));
            // Same URL fallback, from the local add-shift image to its _GXI value.
            sImgUrl = (String.IsNullOrEmpty(StringUtil.RTrim( AV8BtnAgregarJornada)) ? AV94Btnagregarjornada_GXI : context.PathToRelativeUrl( AV8BtnAgregarJornada));
            // Unlike the earlier buttons, this one passes its Enabled field and a tooltip field
            // rather than constants. Both can therefore change from row to row. It raises
            // E'AGREGAJORNADA' with the row index.
            GrdcronogramaRow.AddColumnProperties("bitmap", 1, isAjaxCallMode( ), new Object[] {(string)edtavBtnagregarjornada_Internalname,(string)sImgUrl,"","","",context.GetTheme( ),(int)edtavBtnagregarjornada_Visible,(int)edtavBtnagregarjornada_Enabled,"",edtavBtnagregarjornada_Tooltiptext,(short)0,(short)1,(short)16,"px",(short)16,"px",(short)0,(short)0,(short)5,(string)edtavBtnagregarjornada_Jsonclick,"'"+""+"'"+",false,"+"'E\\'AGREGAJORNADA\\'."+sGXsfl_39_idx+"'",(string)StyleString,(string)ClassString,"","","","",(string)(TempTags),"","",(short)1,(bool)AV8BtnAgregarJornada_IsBlob,(bool)false,context.GetImageSrcSet( sImgUrl)});
            if ( GrdcronogramaContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\"\" style=\""+(edtavBtneliminarjornada_Visible==0 ? "display:none;" : "")+"\">") ;
            }
            // Remove-shift button, control number 61.
            TempTags = " " + ((edtavBtneliminarjornada_Enabled!=0)&&(edtavBtneliminarjornada_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 61,'',false,'',39)\"" : " ");
            ClassString = "Image";
            StyleString = "";
            // Same blob rule, applied to the remove-shift image.
            AV11btnEliminarJornada_IsBlob = (bool)((String.IsNullOrEmpty(StringUtil.RTrim( AV11btnEliminarJornada)) && String.IsNullOrEmpty(StringUtil.RTrim( AV95Btneliminarjornada_GXI)))||!String.IsNullOrEmpty(StringUtil.RTrim( AV11btnEliminarJornada)));
            // Same URL fallback, from the local remove-shift image to its _GXI value.
            sImgUrl = (String.IsNullOrEmpty(StringUtil.RTrim( AV11btnEliminarJornada)) ? AV95Btneliminarjornada_GXI : context.PathToRelativeUrl( AV11btnEliminarJornada));
            // Also passes its Enabled and tooltip fields, and raises E'ELIMINAJORNADA' with the
            // row index.
            GrdcronogramaRow.AddColumnProperties("bitmap", 1, isAjaxCallMode( ), new Object[] {(string)edtavBtneliminarjornada_Internalname,(string)sImgUrl,"","","",context.GetTheme( ),(int)edtavBtneliminarjornada_Visible,(int)edtavBtneliminarjornada_Enabled,"",edtavBtneliminarjornada_Tooltiptext,(short)0,(short)1,(short)16,"px",(short)16,"px",(short)0,(short)0,(short)5,(string)edtavBtneliminarjornada_Jsonclick,"'"+""+"'"+",false,"+"'E\\'ELIMINAJORNADA\\'."+sGXsfl_39_idx+"'",(string)StyleString,(string)ClassString,"","","","",(string)(TempTags),"","",(short)1,(bool)AV11btnEliminarJornada_IsBlob,(bool)false,context.GetImageSrcSet( sImgUrl)});
            if ( GrdcronogramaContainer.GetWrapped() == 1 )
            {
               // The last three cells hold table attributes rather than screen variables, and each
               // is always hidden.
               context.WriteHtmlText( "<td valign=\"middle\" align=\"right\" style=\"display:none;\">") ;
            }
            /* Active Data Edit */
            ROClassString = "Attribute";
            // The date attribute is formatted with the "99/99/99" picture for both the value and
            // the display text. There are no event tags, and enabled is passed as 0.
            GrdcronogramaRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtCroFecha_Internalname,context.localUtil.Format(A378CroFecha, "99/99/99"),context.localUtil.Format( A378CroFecha, "99/99/99"),"","'"+""+"'"+",false,"+"'"+""+"'","","","","",edtCroFecha_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)0,(short)0,(short)0,"text","",(short)0,"px",(short)17,"px",(short)8,(short)0,(short)0,(short)39,(short)1,(short)-1,(short)0,(bool)true,"","right",(bool)false,""});
            if ( GrdcronogramaContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\"right\" style=\"display:none;\">") ;
            }
            /* Active Data Edit */
            ROClassString = "Attribute";
            // The shift number is written with 1 position and the "9" picture. It gets the numeric
            // inputmode and pattern but no validation or event hooks.
            GrdcronogramaRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtCroNroJorn_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(A1104CroNroJorn), 1, 0, ",", "")),StringUtil.LTrim( context.localUtil.Format( (decimal)(A1104CroNroJorn), "9"))," inputmode=\"numeric\" pattern=\"[0-9]*\"","'"+""+"'"+",false,"+"'"+""+"'","","","","",edtCroNroJorn_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)0,(short)0,(short)0,"text","1",(short)0,"px",(short)17,"px",(short)1,(short)0,(short)0,(short)39,(short)1,(short)-1,(short)0,(bool)true,"","right",(bool)false,""});
            if ( GrdcronogramaContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\"display:none;\">") ;
            }
            /* Active Data Edit */
            ROClassString = "Attribute";
            // The group id attribute is right-trimmed, with the "@!" picture for its display text.
            // It is disabled and has no hooks.
            GrdcronogramaRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtCroGHId_Internalname,StringUtil.RTrim( A383CroGHId),StringUtil.RTrim( context.localUtil.Format( A383CroGHId, "@!")),"","'"+""+"'"+",false,"+"'"+""+"'","","","","",edtCroGHId_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)0,(short)0,(short)0,"text","",(short)0,"px",(short)17,"px",(short)10,(short)0,(short)0,(short)39,(short)1,(short)-1,(short)-1,(bool)true,"","left",(bool)true,""});
            // Runs after every cell value is set and before the row is handed to the container.
            send_integrity_lvl_hashes0N2( ) ;
            // Only at this point does the finished row join the container's output. Returning
            // earlier would drop it.
            GrdcronogramaContainer.AddRow(GrdcronogramaRow);
            // With 10 records per page, index 10 wraps to 1 on the last page. On other pages it
            // becomes 11, which makes the next call skip the body at the guard above.
            nGXsfl_39_idx = ((subGrdcronograma_Islastpage==1)&&(nGXsfl_39_idx+1>subGrdcronograma_fnc_Recordsperpage( )) ? 1 : nGXsfl_39_idx+1);
            // Keeps the text copy in step with the number, padded to four digits. For example, 7
            // becomes "0007", which is the form used in gxrow and the event strings.
            sGXsfl_39_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_39_idx), 4, 0), 4, "0");
            // Repeats the opening call now that the index has moved.
            SubsflControlProps_392( ) ;
         }
         /* End function sendrow_392 */
      }

   }
}
