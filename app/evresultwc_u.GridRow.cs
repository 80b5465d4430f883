/*
 * Renders one row of the paged evaluation-result grid and prepares the page's filter combo boxes.
 * sendrow_652 runs once per record: it refreshes the per-row control names for the current row
 * index, then picks the row's background style and line class. It appends each column to a new row
 * object in a fixed order, attaches the row to GridevresultContainer and advances the shared row
 * counter. The row index (nGXsfl_65_idx and its padded text form sGXsfl_65_idx) is state that
 * persists between calls and drives control names, event strings and wrapping. The scratch fields
 * TempTags, ROClassString, ClassString, StyleString and sImgUrl are overwritten column by column.
 * init_web_controls names the combo boxes and the row checkbox and loads the fixed combo items.
 */
using System;
       using GeneXus.Data;
       using GeneXus.Procedure;
       using GeneXus.Utils;
       using GeneXus.Web;
       using GeneXus.Web.Security;
       using GeneXus.Web.Components;
       using GeneXus.Web.WebComponents;
       using GeneXus.Web.GXControlInfo;
       using GeneXus.Web.Localization;
       using GeneXus.WebControls;
       using GeneXus.Http.Server;
       using GeneXus.Http.Model;
       using GeneXus.Http;
       using GeneXus.Http.Client;
       using GeneXus;
       using System.Web.SessionState;
       using System.Web;
       using System.Web.UI;
       using System.Xml.Serialization;
       using System.Xml.Schema;
       using GeneXus.Search;
       using System.IO.Compression;
namespace GeneXus.Programs {
       public partial class evresultwc_u : GXWebComponent, System.Web.SessionState.IRequiresSessionState{
         /// <summary>
         /// Builds the grid row for the current record and moves the row index forward. WB1D0 is
         /// called before any column is added. When the index is already past the page size, the
         /// method adds nothing and leaves the index unchanged.
         /// </summary>
         protected void sendrow_652( )
         {
            // Recomputes the per-row control internal names from the current sGXsfl_65_idx so the
            // columns below address this row's controls. The call is repeated at the end once the
            // index has moved.
            this.SubsflControlProps_652( ) ;
            this.WB1D0( ) ;
            // Page guard: with 10 records per page and index 11, nothing is written and the index
            // stays at 11, so later calls are skipped too until the index is reset.
            if ( nGXsfl_65_idx <= subGridevresult_fnc_Recordsperpage( ) )
            {
               // The new row belongs to GridevresultContainer. Columns are added to it in the
               // order below, which therefore fixes the column order of the grid.
               GridevresultRow = GXWebRow.GetNew(context,GridevresultContainer);
               // Backcolorstyle 0 to 3 selects none, uniform, header or report styling. Any other
               // value leaves Backstyle, Backcolor and Linesclass as the previous row set them.
               if ( subGridevresult_Backcolorstyle == 0 )
               {
                  /* None style subfile background logic. */
                  subGridevresult_Backstyle = 0;
                  // The line class is only derived when a grid class is configured. With an empty
                  // class, Linesclass keeps whatever value it already had.
                  if ( StringUtil.StrCmp(subGridevresult_Class, "") != 0 )
                  {
                     subGridevresult_Linesclass = subGridevresult_Class+"Odd";
                  }
               }
               else if ( subGridevresult_Backcolorstyle == 1 )
               {
                  /* Uniform style subfile background logic. */
                  subGridevresult_Backstyle = 0;
                  // Uniform style gives every row the single configured Allbackcolor.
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
                  // Header style uses one fixed background color for every row, with the Odd line
                  // class.
                  subGridevresult_Backcolor = (int)(0xFFFFFF);
               }
               else if ( subGridevresult_Backcolorstyle == 3 )
               {
                  /* Report style subfile background logic. */
                  subGridevresult_Backstyle = 1;
                  // Report style alternates on index parity: index 4 gives 0xF5F5F5 and class
                  // suffix Even, while index 5 gives 0xFFFFFF and suffix Odd.
                  if ( ((int)((nGXsfl_65_idx) % (2))) == 0 )
                  {
                     subGridevresult_Backcolor = (int)(0xF5F5F5);
                     if ( StringUtil.StrCmp(subGridevresult_Class, "") != 0 )
                     {
                        subGridevresult_Linesclass = subGridevresult_Class+"Even";
                     }
                  }
                  else
                  {
                     subGridevresult_Backcolor = (int)(0xFFFFFF);
                     if ( StringUtil.StrCmp(subGridevresult_Class, "") != 0 )
                     {
                        subGridevresult_Linesclass = subGridevresult_Class+"Odd";
                     }
                  }
               }
               // Only in wrapped mode is raw table markup written here. The gxrow attribute
               // carries the padded index, for example "0003" for row 3. Otherwise the row exists
               // only through the column properties added below.
               if ( GridevresultContainer.GetWrapped() == 1 )
               {
                  context.WriteHtmlText( "<tr "+" class=\"Grid\""+" style=\""+""+"\""+" gxrow=\""+sGXsfl_65_idx+"\">") ;
               }
               if ( GridevresultContainer.GetWrapped() == 1 )
               {
                  // Cell for the A1158EvOFunApeN text column, right-trimmed before display, 400px
                  // wide. It has no visibility flag, so -1 is passed.
                  context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" "+" style=\""+""+"\""+">") ;
               }
               /* Active Data <*> */
               /* Property needed to identify ROClass in wbDown - <* cell and cell content *> - Row: 65) Size */
               ROClassString = "Attribute";
               /* Attribute/Variable Label */
               GridevresultRow.AddColumnProperties("edit", 1, this.isAjaxCallMode( ), new Object[] {(String)edtEvOFunApeN_Internalname,StringUtil.RTrim( A1158EvOFunApeN),(String)"",(String)"",(String)("'"+sPrefix+"'"+",false,"+"''"),(String)"",(String)"",(String)"",(String)"",(String)edtEvOFunApeN_Jsonclick,(short)0,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",(short)-1,(short)0,(short)0,(String)"text",(String)"",(short)400,(String)"px",(short)17,(String)"px",(short)35,(short)0,(short)0,(short)65,(short)1,(short)-1,(short)-1,(bool)true,(String)"",(String)"left",(bool)true,(String)""});
               // The next column shows A1156EvOFunId in two forms: NToC with 9 digits and "," as
               // separator, and localUtil.Format with picture ZZZZZZZZ9. Both are left-trimmed, so
               // 42 becomes "42". The numeric input mode and digit pattern tags go with it.
               if ( GridevresultContainer.GetWrapped() == 1 )
               {
                  context.WriteHtmlText( "<td valign=\"middle\" align=\"right\" "+" style=\""+""+"\""+">") ;
               }
               /* Active Data <*> */
               /* Property needed to identify ROClass in wbDown - <* cell and cell content *> - Row: 65) Size */
               ROClassString = "Attribute";
               /* Attribute/Variable Label */
               GridevresultRow.AddColumnProperties("edit", 1, this.isAjaxCallMode( ), new Object[] {(String)edtEvOFunId_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(A1156EvOFunId), 9, 0, ",", "")),StringUtil.LTrim( context.localUtil.Format( (decimal)(A1156EvOFunId), "ZZZZZZZZ9")),(String)(" inputmode=\"numeric\" pattern=\"[0-9]*\""),(String)("'"+sPrefix+"'"+",false,"+"''"),(String)"",(String)"",(String)"",(String)"",(String)edtEvOFunId_Jsonclick,(short)0,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",(short)-1,(short)0,(short)0,(String)"text",(String)"1",(short)73,(String)"px",(short)17,(String)"px",(short)9,(short)0,(short)0,(short)65,(short)1,(short)-1,(short)0,(bool)true,(String)"",(String)"right",(bool)false,(String)""});
               // Cell for A1161EvOCarDesc, a 110px text column with the same edit pattern as the
               // first column.
               if ( GridevresultContainer.GetWrapped() == 1 )
               {
                  context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" "+" style=\""+""+"\""+">") ;
               }
               /* Active Data <*> */
               /* Property needed to identify ROClass in wbDown - <* cell and cell content *> - Row: 65) Size */
               ROClassString = "Attribute";
               /* Attribute/Variable Label */
               GridevresultRow.AddColumnProperties("edit", 1, this.isAjaxCallMode( ), new Object[] {(String)edtEvOCarDesc_Internalname,StringUtil.RTrim( A1161EvOCarDesc),(String)"",(String)"",(String)("'"+sPrefix+"'"+",false,"+"''"),(String)"",(String)"",(String)"",(String)"",(String)edtEvOCarDesc_Jsonclick,(short)0,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",(short)-1,(short)0,(short)0,(String)"text",(String)"",(short)110,(String)"px",(short)17,(String)"px",(short)20,(short)0,(short)0,(short)65,(short)1,(short)-1,(short)-1,(bool)true,(String)"",(String)"left",(bool)true,(String)""});
               // When edtEvRFunApeN_Visible is 0 the wrapped cell gets display:none. The same flag
               // is also passed to the column properties, so the hidden state applies to both the
               // cell and the control.
               if ( GridevresultContainer.GetWrapped() == 1 )
               {
                  context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" "+" style=\""+(edtEvRFunApeN_Visible==0 ? "display:none;" : "")+"\""+">") ;
               }
               /* Active Data <*> */
               /* Property needed to identify ROClass in wbDown - <* cell and cell content *> - Row: 65) Size */
               ROClassString = "Attribute";
               /* Attribute/Variable Label */
               GridevresultRow.AddColumnProperties("edit", 1, this.isAjaxCallMode( ), new Object[] {(String)edtEvRFunApeN_Internalname,StringUtil.RTrim( A1159EvRFunApeN),(String)"",(String)"",(String)("'"+sPrefix+"'"+",false,"+"''"),(String)"",(String)"",(String)"",(String)"",(String)edtEvRFunApeN_Jsonclick,(short)0,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",(short)edtEvRFunApeN_Visible,(short)0,(short)0,(String)"text",(String)"",(short)200,(String)"px",(short)17,(String)"px",(short)35,(short)0,(short)0,(short)65,(short)1,(short)-1,(short)-1,(bool)true,(String)"",(String)"left",(bool)true,(String)""});
               // A1157EvRFunId uses the same two-way 9-digit formatting as A1156EvOFunId, with
               // visibility taken from edtEvRFunId_Visible.
               if ( GridevresultContainer.GetWrapped() == 1 )
               {
                  context.WriteHtmlText( "<td valign=\"middle\" align=\"right\" "+" style=\""+(edtEvRFunId_Visible==0 ? "display:none;" : "")+"\""+">") ;
               }
               /* Active Data <*> */
               /* Property needed to identify ROClass in wbDown - <* cell and cell content *> - Row: 65) Size */
               ROClassString = "Attribute";
               /* Attribute/Variable Label */
               GridevresultRow.AddColumnProperties("edit", 1, this.isAjaxCallMode( ), new Object[] {(String)edtEvRFunId_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(A1157EvRFunId), 9, 0, ",", "")),StringUtil.LTrim( context.localUtil.Format( (decimal)(A1157EvRFunId), "ZZZZZZZZ9")),(String)(" inputmode=\"numeric\" pattern=\"[0-9]*\""),(String)("'"+sPrefix+"'"+",false,"+"''"),(String)"",(String)"",(String)"",(String)"",(String)edtEvRFunId_Jsonclick,(short)0,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",(short)edtEvRFunId_Visible,(short)0,(short)0,(String)"text",(String)"1",(short)73,(String)"px",(short)17,(String)"px",(short)9,(short)0,(short)0,(short)65,(short)1,(short)-1,(short)0,(bool)true,(String)"",(String)"right",(bool)false,(String)""});
               // The EVCFun columns follow the same hide-when-zero rule. Their width is given as 0
               // rather than a fixed pixel size.
               if ( GridevresultContainer.GetWrapped() == 1 )
               {
                  context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" "+" style=\""+(edtEVCFunApeN_Visible==0 ? "display:none;" : "")+"\""+">") ;
               }
               /* Active Data <*> */
               /* Property needed to identify ROClass in wbDown - <* cell and cell content *> - Row: 65) Size */
               ROClassString = "Attribute";
               /* Attribute/Variable Label */
               GridevresultRow.AddColumnProperties("edit", 1, this.isAjaxCallMode( ), new Object[] {(String)edtEVCFunApeN_Internalname,StringUtil.RTrim( A1439EVCFunApeN),(String)"",(String)"",(String)("'"+sPrefix+"'"+",false,"+"''"),(String)"",(String)"",(String)"",(String)"",(String)edtEVCFunApeN_Jsonclick,(short)0,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",(short)edtEVCFunApeN_Visible,(short)0,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)35,(short)0,(short)0,(short)65,(short)1,(short)-1,(short)-1,(bool)true,(String)"",(String)"left",(bool)true,(String)""});
               // A1434EVCFunId is formatted like the other 9-digit identifiers, for example 1200
               // becomes "1200" in both forms.
               if ( GridevresultContainer.GetWrapped() == 1 )
               {
                  context.WriteHtmlText( "<td valign=\"middle\" align=\"right\" "+" style=\""+(edtEVCFunId_Visible==0 ? "display:none;" : "")+"\""+">") ;
               }
               /* Active Data <*> */
               /* Property needed to identify ROClass in wbDown - <* cell and cell content *> - Row: 65) Size */
               ROClassString = "Attribute";
               /* Attribute/Variable Label */
               GridevresultRow.AddColumnProperties("edit", 1, this.isAjaxCallMode( ), new Object[] {(String)edtEVCFunId_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(A1434EVCFunId), 9, 0, ",", "")),StringUtil.LTrim( context.localUtil.Format( (decimal)(A1434EVCFunId), "ZZZZZZZZ9")),(String)(" inputmode=\"numeric\" pattern=\"[0-9]*\""),(String)("'"+sPrefix+"'"+",false,"+"''"),(String)"",(String)"",(String)"",(String)"",(String)edtEVCFunId_Jsonclick,(short)0,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",(short)edtEVCFunId_Visible,(short)0,(short)0,(String)"text",(String)"1",(short)0,(String)"px",(short)17,(String)"px",(short)9,(short)0,(short)0,(short)65,(short)1,(short)-1,(short)0,(bool)true,(String)"",(String)"right",(bool)false,(String)""});
               /* Active Data <*> */
               if ( GridevresultContainer.GetWrapped() == 1 )
               {
                  // The Puntaje column is an editable variable (AV26Puntaje) rather than a record
                  // field. Its enabled state comes from edtavPuntaje_Enabled and its text color
                  // from edtavPuntaje_Forecolor.
                  context.WriteHtmlText( "<td valign=\"middle\" align=\"center\" "+" style=\""+""+"\""+">") ;
               }
               // Focus and blur handlers are attached only when the control is both enabled and
               // visible, and otherwise only a space is emitted. The onfocus call passes event
               // number 73, the prefix and the row index, so the client can tell which row's field
               // was entered.
               TempTags = " " + ((edtavPuntaje_Enabled!=0&&edtavPuntaje_Visible!=0)&&(edtavPuntaje_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 73,'"+sPrefix+"',false,'"+sGXsfl_65_idx+"',65)\"" : " ");
               /* Property needed to identify ROClass in wbDown - <* cell and cell content *> - Row: 65) Size */
               ROClassString = "Attribute";
               /* Attribute/Variable Label */
               GridevresultRow.AddColumnProperties("edit", 1, this.isAjaxCallMode( ), new Object[] {(String)edtavPuntaje_Internalname,StringUtil.RTrim( AV26Puntaje),(String)"",TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+((edtavPuntaje_Enabled!=0&&edtavPuntaje_Visible!=0)&&(edtavPuntaje_Visible!=0) ? " onblur=\""+""+";gx.evt.onblur(this,73);\"" : " "),(String)("'"+sPrefix+"'"+",false,"+"''"),(String)"",(String)"",(String)"",(String)"",(String)edtavPuntaje_Jsonclick,(short)0,(String)"Attribute",(String)"color:"+context.BuildHTMLColor( edtavPuntaje_Forecolor)+";",(String)ROClassString,(String)"",(String)"",(short)-1,(short)edtavPuntaje_Enabled,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)20,(short)0,(short)0,(short)65,(short)1,(short)-1,(short)-1,(bool)true,(String)"",(String)"center",(bool)true,(String)""});
               if ( GridevresultContainer.GetWrapped() == 1 )
               {
                  // The checkbox cell has an empty align attribute and no visibility condition.
                  context.WriteHtmlText( "<td valign=\"middle\" align=\"\" "+" style=\""+""+"\""+">") ;
               }
               /* Active Data <*> */
               ClassString = "Attribute";
               StyleString = "";
               // The checkbox name is suffixed with the padded row index, for example
               // EVPOSTULAD_0003. Because of this, each row's checkbox is addressed under its own
               // name.
               GXCCtl = "EVPOSTULAD_" + sGXsfl_65_idx;
               chkEvPostulad.Name = GXCCtl;
               chkEvPostulad.WebTags = "";
               chkEvPostulad.Caption = "";
               // The caption is pushed as the TitleCaption property. The last argument is the
               // negation of bGXsfl_65_Refreshing.
               AssignProp(sPrefix, false, chkEvPostulad_Internalname, "TitleCaption", chkEvPostulad.Caption, !bGXsfl_65_Refreshing);
               // The checked value is "0". The value passed to the column is A1392EvPostulad
               // written as one digit, so 1 is sent as "1".
               chkEvPostulad.CheckedValue = "0";
               /* Attribute/Variable Label */
               GridevresultRow.AddColumnProperties("checkbox", 1, this.isAjaxCallMode( ), new Object[] {(String)chkEvPostulad_Internalname,StringUtil.Str( (decimal)(A1392EvPostulad), 1, 0),(String)"Postulado",(String)"",(short)-1,(short)0,(String)"1",(String)"",(String)StyleString,(String)ClassString,(String)"",(String)"",(String)""});
               if ( GridevresultContainer.GetWrapped() == 1 )
               {
                  // Cell for the Ver image button, hidden with display:none when
                  // edtavBtnver_Visible is 0.
                  context.WriteHtmlText( "<td valign=\"middle\" align=\"\" "+" style=\""+(edtavBtnver_Visible==0 ? "display:none;" : "")+"\""+">") ;
               }
               /* Active Data <*> */
               TempTags = " " + ((edtavBtnver_Enabled!=0&&edtavBtnver_Visible!=0)&&(edtavBtnver_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 75,'"+sPrefix+"',false,'',65)\"" : " ");
               ClassString = "Image";
               StyleString = "";
               // IsBlob is true when AV8btnVer is non-empty, or when both AV8btnVer and
               // AV94Btnver_GXI are empty. It is false only when AV8btnVer is empty and the GXI
               // value is set.
               AV8btnVer_IsBlob = ((String.IsNullOrEmpty(StringUtil.RTrim( AV8btnVer)) && String.IsNullOrEmpty(StringUtil.RTrim( AV94Btnver_GXI)))||!String.IsNullOrEmpty(StringUtil.RTrim( AV8btnVer)));
               // The image URL prefers AV8btnVer converted to a relative URL and falls back to
               // AV94Btnver_GXI when AV8btnVer is empty. The click event string below ends with
               // E'VER'. followed by the row index, which ties the click to this row.
               sImgUrl = (String.IsNullOrEmpty(StringUtil.RTrim( AV8btnVer)) ? AV94Btnver_GXI : context.PathToRelativeUrl( AV8btnVer));
               /* Attribute/Variable Label */
               GridevresultRow.AddColumnProperties("bitmap", 1, this.isAjaxCallMode( ), new Object[] {(String)edtavBtnver_Internalname,(String)sImgUrl,(String)"",(String)"",(String)"",context.GetTheme( ),(short)edtavBtnver_Visible,(short)1,(String)"",(String)"Ver formulario de evaluación",(short)0,(short)-1,(short)0,(String)"px",(short)0,(String)"px",(short)0,(short)0,(short)5,(String)edtavBtnver_Jsonclick,(String)("'"+sPrefix+"'"+",false,"+"'"+sPrefix+"E\\'VER\\'."+sGXsfl_65_idx+"'"),(String)StyleString,(String)ClassString,(String)"",(String)"",(String)"",(String)"",(String)(TempTags ?? ""),(String)"",(String)"",(short)1,(bool)AV8btnVer_IsBlob,(bool)false,context.GetImageSrcSet( sImgUrl)});
               if ( GridevresultContainer.GetWrapped() == 1 )
               {
                  context.WriteHtmlText( "<td valign=\"middle\" align=\"center\" "+" style=\""+(edtavRequerido_Visible==0 ? "display:none;" : "")+"\""+">") ;
               }
               // The Requerido column follows the Puntaje pattern, with event number 76 and
               // handlers only when enabled and visible. Unlike Puntaje, its visibility flag
               // edtavRequerido_Visible is also passed to the column.
               TempTags = " " + ((edtavRequerido_Enabled!=0&&edtavRequerido_Visible!=0)&&(edtavRequerido_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 76,'"+sPrefix+"',false,'"+sGXsfl_65_idx+"',65)\"" : " ");
               ROClassString = "Attribute";
               /* Attribute/Variable Label */
               GridevresultRow.AddColumnProperties("edit", 1, this.isAjaxCallMode( ), new Object[] {(String)edtavRequerido_Internalname,StringUtil.RTrim( AV27Requerido),(String)"",TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+((edtavRequerido_Enabled!=0&&edtavRequerido_Visible!=0)&&(edtavRequerido_Visible!=0) ? " onblur=\""+""+";gx.evt.onblur(this,76);\"" : " "),(String)("'"+sPrefix+"'"+",false,"+"''"),(String)"",(String)"",(String)"",(String)"",(String)edtavRequerido_Jsonclick,(short)0,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",(short)edtavRequerido_Visible,(short)edtavRequerido_Enabled,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)20,(short)0,(short)0,(short)65,(short)1,(short)-1,(short)-1,(bool)true,(String)"",(String)"center",(bool)true,(String)""});
               if ( GridevresultContainer.GetWrapped() == 1 )
               {
                  // The Eliminar button cell uses the same hide-when-zero style as the Ver button.
                  context.WriteHtmlText( "<td valign=\"middle\" align=\"\" "+" style=\""+(edtavBtneliminar_Visible==0 ? "display:none;" : "")+"\""+">") ;
               }
               /* Active Data <*> */
               TempTags = " " + ((edtavBtneliminar_Enabled!=0&&edtavBtneliminar_Visible!=0)&&(edtavBtneliminar_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 77,'"+sPrefix+"',false,'',65)\"" : " ");
               ClassString = "Image";
               StyleString = "";
               // Same IsBlob rule as the Ver button, applied to AV43btnEliminar and
               // AV93Btneliminar_GXI.
               AV43btnEliminar_IsBlob = ((String.IsNullOrEmpty(StringUtil.RTrim( AV43btnEliminar)) && String.IsNullOrEmpty(StringUtil.RTrim( AV93Btneliminar_GXI)))||!String.IsNullOrEmpty(StringUtil.RTrim( AV43btnEliminar)));
               // The URL choice mirrors the Ver button. Here the event string carries E'ELIMINAR'.
               // plus the row index, and the image is given a 25px size.
               sImgUrl = (String.IsNullOrEmpty(StringUtil.RTrim( AV43btnEliminar)) ? AV93Btneliminar_GXI : context.PathToRelativeUrl( AV43btnEliminar));
               /* Attribute/Variable Label */
               GridevresultRow.AddColumnProperties("bitmap", 1, this.isAjaxCallMode( ), new Object[] {(String)edtavBtneliminar_Internalname,(String)sImgUrl,(String)"",(String)"",(String)"",context.GetTheme( ),(short)edtavBtneliminar_Visible,(short)1,(String)"",(String)"Eliminar",(short)0,(short)1,(short)25,(String)"px",(short)0,(String)"px",(short)0,(short)0,(short)5,(String)edtavBtneliminar_Jsonclick,(String)("'"+sPrefix+"'"+",false,"+"'"+sPrefix+"E\\'ELIMINAR\\'."+sGXsfl_65_idx+"'"),(String)StyleString,(String)ClassString,(String)"",(String)"",(String)"",(String)"",(String)(TempTags ?? ""),(String)"",(String)"",(short)1,(bool)AV43btnEliminar_IsBlob,(bool)false,context.GetImageSrcSet( sImgUrl)});
               if ( GridevresultContainer.GetWrapped() == 1 )
               {
                  // The last column, A1160EvOCarId, always gets a display:none cell and visibility
                  // 0. It is formatted with 4 digits and picture ZZZ9, so 7 becomes "7".
                  context.WriteHtmlText( "<td valign=\"middle\" align=\"right\" "+" style=\""+"display:none;"+"\""+">") ;
               }
               /* Active Data <*> */
               /* Property needed to identify ROClass in wbDown - <* cell and cell content *> - Row: 65) Size */
               ROClassString = "Attribute";
               /* Attribute/Variable Label */
               GridevresultRow.AddColumnProperties("edit", 1, this.isAjaxCallMode( ), new Object[] {(String)edtEvOCarId_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(A1160EvOCarId), 4, 0, ",", "")),StringUtil.LTrim( context.localUtil.Format( (decimal)(A1160EvOCarId), "ZZZ9")),(String)(" inputmode=\"numeric\" pattern=\"[0-9]*\""),(String)("'"+sPrefix+"'"+",false,"+"''"),(String)"",(String)"",(String)"",(String)"",(String)edtEvOCarId_Jsonclick,(short)0,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",(short)0,(short)0,(short)0,(String)"text",(String)"1",(short)0,(String)"px",(short)17,(String)"px",(short)4,(short)0,(short)0,(short)65,(short)1,(short)-1,(short)0,(bool)true,(String)"CarId",(String)"right",(bool)false,(String)""});
               // Called after every column of this row is added and before the row is appended to
               // the container.
               send_integrity_lvl_hashes1D2( ) ;
               /* End of Active Data rows */
               GridevresultContainer.AddRow(GridevresultRow);
               // Index advance: on the last page, when the next index would exceed the page size,
               // it wraps to 1, otherwise it increments. With 10 per page, index 10 becomes 1 on
               // the last page and 11 elsewhere, and the guard at the top then blocks 11.
               nGXsfl_65_idx = (short)(((subGridevresult_Islastpage==1)&&(nGXsfl_65_idx+1>subGridevresult_fnc_Recordsperpage( )) ? 1 : nGXsfl_65_idx+1));
               // The text form is left-padded to four characters with zeros, so 7 becomes "0007".
               // This padded value is what control names and event strings use.
               sGXsfl_65_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_65_idx), 4, 0), 4, "0");
               // Renames the controls for the next row before the next call uses them.
               SubsflControlProps_652( ) ;
            }
            /* End function sendrow_652 */
         }

         /// <summary>
         /// Gives each combo box its form name and loads fixed items. It also names the row
         /// checkbox using whatever row index is current.
         /// </summary>
         protected void init_web_controls( )
         {
            cmbavEstado.Name = "vESTADO";
            cmbavEstado.WebTags = "";
            cmbavEstado.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(0), 1, 0)), "Todos", 0);
            cmbavEstado.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(1), 1, 0)), "Sin evaluar", 0);
            cmbavEstado.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(2), 1, 0)), "Evaluación incompleta", 0);
            cmbavEstado.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(3), 1, 0)), "Evaluados", 0);
            if ( cmbavEstado.ItemCount > 0 )
            {
            }
            // vEVOCARIDFILTRO gets a name and empty web tags but no items in this method.
            cmbavEvocaridfiltro.Name = "vEVOCARIDFILTRO";
            cmbavEvocaridfiltro.WebTags = "";
            if ( cmbavEvocaridfiltro.ItemCount > 0 )
            {
            }
            cmbavObsevaluado.Name = "vOBSEVALUADO";
            cmbavObsevaluado.WebTags = "";
            cmbavObsevaluado.addItem("S", "Si", 0);
            cmbavObsevaluado.addItem("N", "No", 0);
            cmbavObsevaluado.addItem("", "Todos", 0);
            if ( cmbavObsevaluado.ItemCount > 0 )
            {
            }
            cmbavOrden.Name = "vORDEN";
            cmbavOrden.WebTags = "";
            // The Orden codes are the strings "1" to "5", one for each sort option in the order
            // listed.
            cmbavOrden.addItem("1", "Evaluador", 0);
            cmbavOrden.addItem("2", "Evaluado", 0);
            cmbavOrden.addItem("3", "Calificación creciente", 0);
            cmbavOrden.addItem("4", "Calificación decreciente", 0);
            cmbavOrden.addItem("5", "Cargo", 0);
            if ( cmbavOrden.ItemCount > 0 )
            {
            }
            // Uses the current sGXsfl_65_idx, so the checkbox name matches the one sendrow_652
            // builds for the same index.
            GXCCtl = "EVPOSTULAD_" + sGXsfl_65_idx;
            chkEvPostulad.Name = GXCCtl;
            chkEvPostulad.WebTags = "";
            chkEvPostulad.Caption = "";
            AssignProp(sPrefix, false, chkEvPostulad_Internalname, "TitleCaption", chkEvPostulad.Caption, !bGXsfl_65_Refreshing);
            chkEvPostulad.CheckedValue = "0";
         }

      }
}
