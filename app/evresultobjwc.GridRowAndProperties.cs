/*
 * Builds the rows of a paged result grid and sets the default properties of the web component that
 * shows it. sendrow_132 picks a background style and CSS line class for the current row, writes
 * raw table markup when the grid container is wrapped, and adds the properties of each cell from
 * fields that must already hold the current record. It then moves the shared row index
 * nGXsfl_13_idx on and rebuilds its zero-padded text form. init_default_properties gives every
 * control an internal name built from sPrefix, and initialize_properties calls it before filling
 * in visibility, enabled flags, grid class and page size.
 */
using GeneXus.Utils;
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Services;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.WebControls;
using System.Web.SessionState;
using System.Web.Security;
using System.Web;
namespace GeneXus.Programs {
   public partial class evresultobjwc : GXWebComponent, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Emits one grid row for the record whose values sit in the A and AV fields. A row is added
      /// only while nGXsfl_13_idx is within subGridevresult_fnc_Recordsperpage; past that limit the
      /// method adds no row and does not advance the index.
      /// </summary>
      protected void sendrow_132( )
      {
         // SubsflControlProps_132 is also called after the index advances, so it runs once for the
         // row being written and once for the next index.
         SubsflControlProps_132( ) ;
         WB430( ) ;
         // For example, if the page holds 10 records, indexes 1 to 10 produce rows and index 11 is
         // skipped.
         if ( ( nGXsfl_13_idx <= subGridevresult_fnc_Recordsperpage( )) )
         {
            GridevresultRow = GXWebRow.GetNew(context,GridevresultContainer);
            // Style 0 is the value initialize_properties sets, so with class "Grid" every row gets
            // the line class "GridOdd" and no background colour.
            if ( subGridevresult_Backcolorstyle == 0 )
            {
               /* None style subfile background logic. */
               subGridevresult_Backstyle = 0;
               if ( StringUtil.StrCmp(subGridevresult_Class, "") != 0 )
               {
                  subGridevresult_Linesclass = subGridevresult_Class+"Odd";
               }
            }
            else if ( subGridevresult_Backcolorstyle == 1 )
            {
               /* Uniform style subfile background logic. */
               subGridevresult_Backstyle = 0;
               // Uniform style gives every row the same colour, taken from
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
               // Header style sets Backstyle to 1 and gives every row the fixed value 0xFFFFFF
               // with the "Odd" class.
               subGridevresult_Backcolor = (int)(0xFFFFFF);
            }
            else if ( subGridevresult_Backcolorstyle == 3 )
            {
               /* Report style subfile background logic. */
               subGridevresult_Backstyle = 1;
               // Report style alternates by index parity. With class "Grid", index 2 gets 0xF5F1F5
               // and "GridEven", and index 3 gets 0xFFFFFF and "GridOdd".
               if ( ((int)((nGXsfl_13_idx) % (2))) == 0 )
               {
                  subGridevresult_Backcolor = (int)(0xF5F1F5);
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
            // Raw tr and td markup is written only when the container reports wrapped mode 1. In
            // any other mode the row exists only as the column properties added to
            // GridevresultRow. The gxrow attribute carries the four-digit padded index.
            if ( GridevresultContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<tr "+" class=\""+"Grid"+"\" style=\""+""+"\""+" gxrow=\""+sGXsfl_13_idx+"\">") ;
            }
            /* Subfile cell */
            if ( GridevresultContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\""+""+"\">") ;
            }
            /* Single line edit */
            ROClassString = "Attribute";
            // Each cell is described by a positional object array. Text values are right-trimmed
            // so trailing padding is not sent, and the internal name set in
            // init_default_properties ties the cell to its control.
            GridevresultRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtEvOFunApeN_Internalname,StringUtil.RTrim( A1158EvOFunApeN),"","","'"+sPrefix+"'"+",false,"+"''","","","","",edtEvOFunApeN_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)-1,(short)0,(short)0,"text","",(short)200,"px",(short)17,"px",(short)35,(short)0,(short)0,(short)13,(short)1,(short)-1,(short)-1,(bool)true,"","left",(bool)true,""});
            /* Subfile cell */
            if ( GridevresultContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\"right\" style=\""+""+"\">") ;
            }
            /* Single line edit */
            ROClassString = "Attribute";
            // The numeric id is converted twice: NToC with 9 digits and no decimals gives the
            // value, and the picture "ZZZZZZZZ9" gives the display text. Both are left-trimmed, so
            // 42 becomes "42" in each. The numeric inputmode and pattern attributes travel with
            // the cell.
            GridevresultRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtEvOFunId_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(A1156EvOFunId), 9, 0, ",", "")),StringUtil.LTrim( context.localUtil.Format( (decimal)(A1156EvOFunId), "ZZZZZZZZ9"))," inputmode=\"numeric\" pattern=\"[0-9]*\"","'"+sPrefix+"'"+",false,"+"''","","","","",edtEvOFunId_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)-1,(short)0,(short)0,"text","1",(short)73,"px",(short)17,"px",(short)9,(short)0,(short)0,(short)13,(short)1,(short)-1,(short)0,(bool)true,"","right",(bool)false,""});
            /* Subfile cell */
            if ( GridevresultContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\""+""+"\">") ;
            }
            /* Single line edit */
            ROClassString = "Attribute";
            GridevresultRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtEvOCarDesc_Internalname,StringUtil.RTrim( A1161EvOCarDesc),"","","'"+sPrefix+"'"+",false,"+"''","","","","",edtEvOCarDesc_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)-1,(short)0,(short)0,"text","",(short)110,"px",(short)17,"px",(short)20,(short)0,(short)0,(short)13,(short)1,(short)-1,(short)-1,(bool)true,"","left",(bool)true,""});
            /* Subfile cell */
            if ( GridevresultContainer.GetWrapped() == 1 )
            {
               // The EvR cells add display:none when their Visible flag is 0. The same flag is
               // also passed into the column properties, so the cell and its control agree.
               context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\""+(edtEvRFunApeN_Visible==0 ? "display:none;" : "")+"\">") ;
            }
            /* Single line edit */
            ROClassString = "Attribute";
            GridevresultRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtEvRFunApeN_Internalname,StringUtil.RTrim( A1159EvRFunApeN),"","","'"+sPrefix+"'"+",false,"+"''","","","","",edtEvRFunApeN_Jsonclick,(short)0,"Attribute","",ROClassString,"","",edtEvRFunApeN_Visible,(short)0,(short)0,"text","",(short)200,"px",(short)17,"px",(short)35,(short)0,(short)0,(short)13,(short)1,(short)-1,(short)-1,(bool)true,"","left",(bool)true,""});
            /* Subfile cell */
            if ( GridevresultContainer.GetWrapped() == 1 )
            {
               // Same visibility rule as the previous cell, here driven by edtEvRFunId_Visible.
               context.WriteHtmlText( "<td valign=\"middle\" align=\"right\" style=\""+(edtEvRFunId_Visible==0 ? "display:none;" : "")+"\">") ;
            }
            /* Single line edit */
            ROClassString = "Attribute";
            GridevresultRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtEvRFunId_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(A1157EvRFunId), 9, 0, ",", "")),StringUtil.LTrim( context.localUtil.Format( (decimal)(A1157EvRFunId), "ZZZZZZZZ9"))," inputmode=\"numeric\" pattern=\"[0-9]*\"","'"+sPrefix+"'"+",false,"+"''","","","","",edtEvRFunId_Jsonclick,(short)0,"Attribute","",ROClassString,"","",edtEvRFunId_Visible,(short)0,(short)0,"text","1",(short)73,"px",(short)17,"px",(short)9,(short)0,(short)0,(short)13,(short)1,(short)-1,(short)0,(bool)true,"","right",(bool)false,""});
            /* Subfile cell */
            if ( GridevresultContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\"right\" style=\""+""+"\">") ;
            }
            /* Single line edit */
            TempTags = " " + ((edtavPuntaje_Enabled==0 || edtavPuntaje_Visible==0) ? " " : " onfocus=\"gx.evt.onfocus(this, 19,'"+sPrefix+"',false,'"+sGXsfl_13_idx+"',13)\"");
            ROClassString = "Attribute";
            // The onfocus tags built just above and the onblur handler here are added only when
            // the score control is both enabled and visible. Otherwise a single space stands in,
            // and only onchange remains.
            GridevresultRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavPuntaje_Internalname,StringUtil.RTrim( AV68Puntaje),"",""+TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+((edtavPuntaje_Enabled==0 || edtavPuntaje_Visible==0) ? " " : " onblur=\";gx.evt.onblur(this,19);\""),"'"+sPrefix+"'"+",false,"+"''","","","","",edtavPuntaje_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)-1,edtavPuntaje_Enabled,(short)0,"text","",(short)0,"px",(short)17,"px",(short)20,(short)0,(short)0,(short)13,(short)1,(short)-1,(short)-1,(bool)true,"","right",(bool)true,""});
            /* Subfile cell */
            if ( GridevresultContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\"\" style=\""+""+"\">") ;
            }
            /* Static Bitmap Variable */
            TempTags = " " + ((edtavBtncargaobjetivos_Enabled==0 || edtavBtncargaobjetivos_Visible==0) ? " " : " onfocus=\"gx.evt.onfocus(this, 20,'"+sPrefix+"',false,'',13)\"");
            ClassString = "Image";
            StyleString = "";
            // IsBlob is true when the local image field is set, or when both it and the _GXI URL
            // are empty. It is false only when the local field is empty and the _GXI URL holds a
            // value.
            AV23btnCargaObjetivos_IsBlob = ((String.IsNullOrEmpty(StringUtil.RTrim( AV23btnCargaObjetivos)) && String.IsNullOrEmpty(StringUtil.RTrim( AV93Btncargaobjetivos_GXI))) || !String.IsNullOrEmpty(StringUtil.RTrim( AV23btnCargaObjetivos)));
            // If the local image field is empty the stored _GXI URL is used; otherwise the local
            // path is turned into a relative URL.
            sImgUrl = String.IsNullOrEmpty(StringUtil.RTrim( AV23btnCargaObjetivos)) ? AV93Btncargaobjetivos_GXI : context.PathToRelativeUrl( AV23btnCargaObjetivos);
            // The click event string names the 'CARGAOBJETIVOS' event plus the padded row index,
            // so the server knows which row raised it. The image also gets the current theme and a
            // srcset built from the same URL.
            GridevresultRow.AddColumnProperties("bitmap", 1, isAjaxCallMode( ), new Object[] {(String)edtavBtncargaobjetivos_Internalname,(String)sImgUrl,"","","",context.GetTheme( ),(short)-1,(short)1,"","Carga de objetivos",(short)0,(short)-1,(short)0,"px",(short)0,"px",(short)0,(short)0,(short)5,edtavBtncargaobjetivos_Jsonclick,"'"+sPrefix+"'"+",false,"+"'"+sPrefix+"E\\'CARGAOBJETIVOS\\'."+sGXsfl_13_idx+"'",StyleString,ClassString,"","","","",""+TempTags+"","","",(short)1,(bool)AV23btnCargaObjetivos_IsBlob,(bool)false,context.GetImageSrcSet( sImgUrl)});
            /* Subfile cell */
            if ( GridevresultContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\"\" style=\""+""+"\">") ;
            }
            /* Static Bitmap Variable */
            TempTags = " " + ((edtavBtnver_Enabled==0 || edtavBtnver_Visible==0) ? " " : " onfocus=\"gx.evt.onfocus(this, 21,'"+sPrefix+"',false,'',13)\"");
            ClassString = "Image";
            StyleString = "";
            // Same blob and URL rules as the previous image, applied to AV26btnVer and
            // AV92Btnver_GXI.
            AV26btnVer_IsBlob = ((String.IsNullOrEmpty(StringUtil.RTrim( AV26btnVer)) && String.IsNullOrEmpty(StringUtil.RTrim( AV92Btnver_GXI))) || !String.IsNullOrEmpty(StringUtil.RTrim( AV26btnVer)));
            sImgUrl = String.IsNullOrEmpty(StringUtil.RTrim( AV26btnVer)) ? AV92Btnver_GXI : context.PathToRelativeUrl( AV26btnVer);
            // The click event string carries 'VER' with the row index, following the same pattern
            // as the previous button.
            GridevresultRow.AddColumnProperties("bitmap", 1, isAjaxCallMode( ), new Object[] {(String)edtavBtnver_Internalname,(String)sImgUrl,"","","",context.GetTheme( ),(short)-1,(short)1,"","Ver formulario de evaluación",(short)0,(short)-1,(short)0,"px",(short)0,"px",(short)0,(short)0,(short)5,edtavBtnver_Jsonclick,"'"+sPrefix+"'"+",false,"+"'"+sPrefix+"E\\'VER\\'."+sGXsfl_13_idx+"'",StyleString,ClassString,"","","","",""+TempTags+"","","",(short)1,(bool)AV26btnVer_IsBlob,(bool)false,context.GetImageSrcSet( sImgUrl)});
            /* Subfile cell */
            if ( GridevresultContainer.GetWrapped() == 1 )
            {
               // This cell always has display:none, and 0 is passed as the control's visibility,
               // so the id travels with the row but is never shown.
               context.WriteHtmlText( "<td valign=\"middle\" align=\"right\" style=\"display:none;\">") ;
            }
            /* Single line edit */
            ROClassString = "Attribute";
            GridevresultRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtEvOCarId_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(A1160EvOCarId), 4, 0, ",", "")),StringUtil.LTrim( context.localUtil.Format( (decimal)(A1160EvOCarId), "ZZZ9"))," inputmode=\"numeric\" pattern=\"[0-9]*\"","'"+sPrefix+"'"+",false,"+"''","","","","",edtEvOCarId_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)0,(short)0,(short)0,"text","1",(short)0,"px",(short)17,"px",(short)4,(short)0,(short)0,(short)13,(short)1,(short)-1,(short)0,(bool)true,"CarId","right",(bool)false,""});
            /* Subfile cell */
            if ( GridevresultContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\"display:none;\">") ;
            }
            /* Combobox */
            GXCCtl = "EVOFUNACTE_" + sGXsfl_13_idx;
            // Each row's combobox gets its own name, "EVOFUNACTE_" plus the padded index, so rows
            // do not share one control name.
            cmbEvOFunActE.Name = GXCCtl;
            cmbEvOFunActE.WebTags = "";
            cmbEvOFunActE.addItem("A", "Activo", 0);
            cmbEvOFunActE.addItem("E", "Egresado", 0);
            cmbEvOFunActE.addItem("B", "Beneficiario dto", 0);
            cmbEvOFunActE.addItem("X", "Beneficiario egresado", 0);
            cmbEvOFunActE.addItem("G", "Eventual", 0);
            // Five items were just added, so this test always passes here. The current value is
            // run through getValidValue and the null flag n1360EvOFunActE is cleared.
            if ( cmbEvOFunActE.ItemCount > 0 )
            {
               A1360EvOFunActE = cmbEvOFunActE.getValidValue(A1360EvOFunActE);
               n1360EvOFunActE = false;
            }
            GridevresultRow.AddColumnProperties("combobox", 2, isAjaxCallMode( ), new Object[] {cmbEvOFunActE,(String)cmbEvOFunActE_Internalname,StringUtil.RTrim( A1360EvOFunActE),(short)1,(String)cmbEvOFunActE_Jsonclick,(short)0,"'"+sPrefix+"'"+",false,"+"''",(String)"char",(String)"",(short)0,(short)0,(short)1,(short)0,(short)0,(String)"px",(short)0,(String)"px",(String)"",(String)"Attribute",(String)"",(String)"",(String)"",(String)"",(bool)true,(short)1});
            // The current value is set only after the column properties are added, and it uses the
            // same right-trimmed value.
            cmbEvOFunActE.CurrentValue = StringUtil.RTrim( A1360EvOFunActE);
            // Pushes the item list as JavaScript source. The last argument is true unless the grid
            // is being refreshed, per bGXsfl_13_Refreshing.
            AssignProp(sPrefix, false, cmbEvOFunActE_Internalname, "Values", (String)(cmbEvOFunActE.ToJavascriptSource()), !bGXsfl_13_Refreshing);
            send_integrity_lvl_hashes432( ) ;
            // The row is added to the container only after all its cells and the integrity hash
            // call are done.
            GridevresultContainer.AddRow(GridevresultRow);
            // On the last page, moving past the page size wraps the index back to 1; otherwise it
            // just goes up by one. With a page size of 10, index 10 on the last page becomes 1,
            // while on any other page it becomes 11.
            nGXsfl_13_idx = ((subGridevresult_Islastpage==1)&&(nGXsfl_13_idx+1>subGridevresult_fnc_Recordsperpage( )) ? 1 : nGXsfl_13_idx+1);
            // The text form is the index left-padded with zeros to four characters, so 7 becomes
            // "0007". Control names and gxrow attributes use this form.
            sGXsfl_13_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_13_idx), 4, 0), 4, "0");
            SubsflControlProps_132( ) ;
         }
         /* End function sendrow_132 */
      }

      /// <summary>
      /// Sets up the row combobox with the same name rule and the same five items as sendrow_132.
      /// The item-count branch here is empty, so the current value is not checked against the list.
      /// </summary>
      protected void init_web_controls( )
      {
         GXCCtl = "EVOFUNACTE_" + sGXsfl_13_idx;
         cmbEvOFunActE.Name = GXCCtl;
         cmbEvOFunActE.WebTags = "";
         cmbEvOFunActE.addItem("A", "Activo", 0);
         cmbEvOFunActE.addItem("E", "Egresado", 0);
         cmbEvOFunActE.addItem("B", "Beneficiario dto", 0);
         cmbEvOFunActE.addItem("X", "Beneficiario egresado", 0);
         cmbEvOFunActE.addItem("G", "Eventual", 0);
         if ( cmbEvOFunActE.ItemCount > 0 )
         {
         }
         /* End function init_web_controls */
      }

      /// <summary>
      /// Every internal name is sPrefix followed by a fixed upper-case id. Two instances of the
      /// component with different prefixes therefore get distinct control names on one page.
      /// </summary>
      protected void init_default_properties( )
      {
         imgImgimportar_Internalname = sPrefix+"IMGIMPORTAR";
         edtEvOFunApeN_Internalname = sPrefix+"EVOFUNAPEN";
         edtEvOFunId_Internalname = sPrefix+"EVOFUNID";
         edtEvOCarDesc_Internalname = sPrefix+"EVOCARDESC";
         edtEvRFunApeN_Internalname = sPrefix+"EVRFUNAPEN";
         edtEvRFunId_Internalname = sPrefix+"EVRFUNID";
         edtavPuntaje_Internalname = sPrefix+"vPUNTAJE";
         edtavBtncargaobjetivos_Internalname = sPrefix+"vBTNCARGAOBJETIVOS";
         edtavBtnver_Internalname = sPrefix+"vBTNVER";
         edtEvOCarId_Internalname = sPrefix+"EVOCARID";
         cmbEvOFunActE_Internalname = sPrefix+"EVOFUNACTE";
         divSection1_Internalname = sPrefix+"SECTION1";
         lblTextblock1_Internalname = sPrefix+"TEXTBLOCK1";
         edtavSinevaluar_Internalname = sPrefix+"vSINEVALUAR";
         lblTextblock4_Internalname = sPrefix+"TEXTBLOCK4";
         edtavAmedioevaluar_Internalname = sPrefix+"vAMEDIOEVALUAR";
         lblTextblock5_Internalname = sPrefix+"TEXTBLOCK5";
         edtavEvaluados_Internalname = sPrefix+"vEVALUADOS";
         lblTextblock6_Internalname = sPrefix+"TEXTBLOCK6";
         edtavTotal_Internalname = sPrefix+"vTOTAL";
         divTable5_Internalname = sPrefix+"TABLE5";
         bttHelp_Internalname = sPrefix+"HELP";
         divMaintable_Internalname = sPrefix+"MAINTABLE";
         Form.Internalname = sPrefix+"FORM";
         subGridevresult_Internalname = sPrefix+"GRIDEVRESULT";
      }

      /// <summary>
      /// Sets the startup defaults before rendering: 10 rows per page, line class "Grid",
      /// background style 0, score and summary fields enabled, and the EvR columns and image
      /// buttons visible (-1). Control names come first through init_default_properties.
      /// </summary>
      public override void initialize_properties( )
      {
         // The default theme is set only when sPrefix is empty, that is, when the component has no
         // prefix.
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            context.SetDefaultTheme("FennovanCarmine");
         }
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            // During an SPA request without a prefix, JavaScript output is switched off while
            // properties are set. The matching check at the end switches it back on, so these two
            // blocks must stay paired.
            if ( context.isSpaRequest( ) )
            {
               disableJsOutput();
            }
         }
         init_default_properties( ) ;
         cmbEvOFunActE_Jsonclick = "";
         edtEvOCarId_Jsonclick = "";
         edtavBtnver_Jsonclick = "";
         edtavBtnver_Visible = -1;
         edtavBtnver_Enabled = 1;
         edtavBtncargaobjetivos_Jsonclick = "";
         edtavBtncargaobjetivos_Visible = -1;
         edtavBtncargaobjetivos_Enabled = 1;
         edtavPuntaje_Jsonclick = "";
         edtavPuntaje_Visible = -1;
         edtEvRFunId_Jsonclick = "";
         edtEvRFunApeN_Jsonclick = "";
         edtEvOCarDesc_Jsonclick = "";
         edtEvOFunId_Jsonclick = "";
         edtEvOFunApeN_Jsonclick = "";
         edtavTotal_Jsonclick = "";
         edtavTotal_Enabled = 1;
         edtavEvaluados_Jsonclick = "";
         edtavEvaluados_Enabled = 1;
         edtavAmedioevaluar_Jsonclick = "";
         edtavAmedioevaluar_Enabled = 1;
         edtavSinevaluar_Jsonclick = "";
         edtavSinevaluar_Enabled = 1;
         subGridevresult_Allowcollapsing = 0;
         subGridevresult_Allowselection = 0;
         edtavBtnver_Linktarget = "";
         edtavPuntaje_Enabled = 1;
         subGridevresult_Header = "";
         subGridevresult_Class = "Grid";
         subGridevresult_Backcolorstyle = 0;
         subGridevresult_Rows = 10;
         edtEvRFunId_Visible = -1;
         edtEvRFunApeN_Visible = -1;
         // DisplayMode 1 is set on the shared message list before the output state is restored.
         context.GX_msglist.DisplayMode = 1;
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            if ( context.isSpaRequest( ) )
            {
               enableJsOutput();
            }
         }
      }

      /// <summary>
      /// Always reports that Ajax events are supported.
      /// </summary>
      public override bool SupportAjaxEvent( )
      {
         return true ;
      }

      /// <summary>
      /// Always returns "Warn" as the session-timeout behaviour for Ajax calls.
      /// </summary>
      public override string AjaxOnSessionTimeout( )
      {
         return "Warn" ;
      }

   }

}
