/*
 * Builds and renders one row of the Gridevaluados grid, and sets up the page's controls and
 * default property values. sendrow_1402 reads the collection item at AV66GXV1 in AV41SDTEvResult
 * and picks a row background style. It can write raw table markup, then adds one checkbox and four
 * edit columns to a GXWebRow. It appends that row to GridevaluadosContainer and advances the
 * shared row counter nGXsfl_140_idx and its zero-padded text form sGXsfl_140_idx.
 * init_default_properties assigns the fixed internal control names that the rendering and
 * AssignProp calls read, and initialize_properties calls it before setting captions, enabled
 * flags, theme, form caption and the grid's row count. init_web_controls fills the edit-permission
 * combo and publishes the checkbox variables to the client.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using GeneXus;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Utils;
using GeneXus.Http.Server;
using GeneXus.WebControls;
using System.Web.Services;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.WebComponents;
using GeneXus.Data.ADO;
using GeneXus.Programs;
namespace GeneXus.Programs {
   public partial class selevaluados : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Renders the row at the current index only while that index is within one page. Past the
      /// page, nothing is written and neither counter changes.
      /// </summary>
      protected void sendrow_1402( )
      {
         // Per-row control setup is keyed on sGXsfl_140_idx. It is run here for the current index
         // and again at the end, after the index has advanced.
         SubsflControlProps_1402( ) ;
         WB1F0( ) ;
         // The page limit is records per page times one. With 10 records per page, indexes 1
         // through 10 are rendered and index 11 skips the whole body.
         if ( ( nGXsfl_140_idx <= subGridevaluados_fnc_Recordsperpage( ) * 1 ) )
         {
            GridevaluadosRow = GXWebRow.GetNew(context,GridevaluadosContainer);
            // Backcolorstyle chooses the row look: 0 none, 1 uniform, 2 table with a white
            // background, 3 alternating table rows. Backstyle is 0 for the first two and 1 for the
            // table styles.
            if ( subGridevaluados_Backcolorstyle == 0 )
            {
               /* None style subfile background logic. */
               subGridevaluados_Backstyle = 0;
               // Linesclass is only assigned when a grid class is set. With an empty class it
               // keeps whatever value it already holds.
               if ( StringUtil.StrCmp(subGridevaluados_Class, "") != 0 )
               {
                  // initialize_properties sets the class to "Grid" and the style to 0, so by
                  // default this branch gives Linesclass "GridOdd".
                  subGridevaluados_Linesclass = subGridevaluados_Class+"Odd";
               }
            }
            else if ( subGridevaluados_Backcolorstyle == 1 )
            {
               /* Uniform style subfile background logic. */
               subGridevaluados_Backstyle = 0;
               // Uniform style gives every row the same Allbackcolor.
               subGridevaluados_Backcolor = subGridevaluados_Allbackcolor;
               if ( StringUtil.StrCmp(subGridevaluados_Class, "") != 0 )
               {
                  subGridevaluados_Linesclass = subGridevaluados_Class+"Uniform";
               }
            }
            else if ( subGridevaluados_Backcolorstyle == 2 )
            {
               /* Table style subfile background logic. */
               subGridevaluados_Backstyle = 1;
               if ( StringUtil.StrCmp(subGridevaluados_Class, "") != 0 )
               {
                  subGridevaluados_Linesclass = subGridevaluados_Class+"Odd";
               }
               // Table style uses a fixed white background for every row, with the "Odd" line
               // class.
               subGridevaluados_Backcolor = (int)(0xFFFFFF);
            }
            else if ( subGridevaluados_Backcolorstyle == 3 )
            {
               /* Table style subfile background logic (row alternating). */
               subGridevaluados_Backstyle = 1;
               // Alternation follows the row index parity. With class "Grid", index 2 gets light
               // gray and "GridEven", and index 3 gets white and "GridOdd".
               if ( nGXsfl_140_idx % 2 == 0 )
               {
                  subGridevaluados_Backcolor = (int)(0xF5F5F5);
                  if ( StringUtil.StrCmp(subGridevaluados_Class, "") != 0 )
                  {
                     subGridevaluados_Linesclass = subGridevaluados_Class+"Even";
                  }
               }
               else
               {
                  subGridevaluados_Backcolor = (int)(0xFFFFFF);
                  if ( StringUtil.StrCmp(subGridevaluados_Class, "") != 0 )
                  {
                     subGridevaluados_Linesclass = subGridevaluados_Class+"Odd";
                  }
               }
            }
            // Raw row markup is written only when the container reports wrapped mode. The gxrow
            // attribute carries the padded index, e.g. "0003" for the third row.
            if ( GridevaluadosContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<tr ") ;
               context.WriteHtmlText( " class=\"Grid\" style=\"\"") ;
               context.WriteHtmlText( " gxrow=\""+sGXsfl_140_idx+"\">") ;
            }
            /* Subfile cell */
            if ( GridevaluadosContainer.GetWrapped() == 1 )
            {
               // Each following cell opening is written under the same wrapped-mode test, with the
               // alignment matching its column.
               context.WriteHtmlText( "<td valign=\"middle\" align=\"\" style=\"\">") ;
            }
            /* Subfile cell */
            ClassString = "Attribute";
            StyleString = "";
            /* Check box */
            GXCCtl = "CTLSELECC_" + sGXsfl_140_idx ;
            chkavCtlselecc.Name = GXCCtl;
            chkavCtlselecc.WebTags = "";
            chkavCtlselecc.Caption = "";
            // The last argument is the negation of bGXsfl_140_Refreshing, so this call is made
            // differently during a grid refresh than during a normal render.
            AssignProp("", false, chkavCtlselecc_Internalname, "TitleCaption", chkavCtlselecc.Caption, !bGXsfl_140_Refreshing);
            chkavCtlselecc.CheckedValue = "N";
            // The checked state comes from the Selecc member of the item at AV66GXV1. This method
            // reads that position but never changes it, so it must be set before the call.
            GridevaluadosRow.AddColumnProperties("checkbox", 1, isAjaxCallMode( ), new Object[] {(String)chkavCtlselecc_Internalname,((SdtSDTEvResult_SDTEvResultItem)AV41SDTEvResult.Item(AV66GXV1)).gxTpr_Selecc,(String)"",(String)"",(short)-1,(int)chkavCtlselecc.Enabled,(String)"S",(String)"",(String)StyleString,(String)ClassString,(String)"",(String)"",(String)""});
            /* Subfile cell */
            if ( GridevaluadosContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\"\">") ;
            }
            /* Subfile cell */
            ROClassString = "Attribute";
            // Name column: Evofunapenom right-trimmed, 35 wide and left aligned. Its enabled flag
            // is 0 after initialize_properties, so it renders disabled.
            GridevaluadosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavCtlevofunapenom_Internalname,StringUtil.RTrim( ((SdtSDTEvResult_SDTEvResultItem)AV41SDTEvResult.Item(AV66GXV1)).gxTpr_Evofunapenom),(String)"",(String)"",(String)"'',false,''",(String)"",(String)"",(String)"",(String)"",(String)edtavCtlevofunapenom_Jsonclick,(short)0,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",(short)-1,(int)edtavCtlevofunapenom_Enabled,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)35,(short)0,(short)0,(short)140,(short)1,(short)-1,(short)-1,(bool)true,(String)"",(String)"left",(bool)true,(String)""});
            /* Subfile cell */
            if ( GridevaluadosContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\"right\" style=\"\">") ;
            }
            /* Subfile cell */
            ROClassString = "Attribute";
            // Id column: NToC with 9 digits and no decimals, then left-trimmed, turns 1234 into
            // "1234". The display text uses picture ZZZZZZZZ9 whichever way Enabled is set. The
            // numeric inputmode and digit pattern ask client keyboards for digits only.
            GridevaluadosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavCtlevofunid_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(((SdtSDTEvResult_SDTEvResultItem)AV41SDTEvResult.Item(AV66GXV1)).gxTpr_Evofunid), 9, 0, ",", "")),StringUtil.LTrim( ((edtavCtlevofunid_Enabled!=0) ? context.localUtil.Format( (decimal)(((SdtSDTEvResult_SDTEvResultItem)AV41SDTEvResult.Item(AV66GXV1)).gxTpr_Evofunid), "ZZZZZZZZ9") : context.localUtil.Format( (decimal)(((SdtSDTEvResult_SDTEvResultItem)AV41SDTEvResult.Item(AV66GXV1)).gxTpr_Evofunid), "ZZZZZZZZ9"))),(String)" inputmode=\"numeric\" pattern=\"[0-9]*\"",(String)"'',false,''",(String)"",(String)"",(String)"",(String)"",(String)edtavCtlevofunid_Jsonclick,(short)0,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",(short)-1,(int)edtavCtlevofunid_Enabled,(short)0,(String)"text",(String)"1",(short)0,(String)"px",(short)17,(String)"px",(short)9,(short)0,(short)0,(short)140,(short)1,(short)-1,(short)0,(bool)true,(String)"",(String)"right",(bool)false,(String)""});
            /* Subfile cell */
            if ( GridevaluadosContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\"right\" style=\"\">") ;
            }
            /* Subfile cell */
            ROClassString = "Attribute";
            // Same layout as the id column, but for Evocarid with 4 digits and picture ZZZ9, so 7
            // is shown as "7".
            GridevaluadosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavCtlevocarid1_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(((SdtSDTEvResult_SDTEvResultItem)AV41SDTEvResult.Item(AV66GXV1)).gxTpr_Evocarid), 4, 0, ",", "")),StringUtil.LTrim( ((edtavCtlevocarid1_Enabled!=0) ? context.localUtil.Format( (decimal)(((SdtSDTEvResult_SDTEvResultItem)AV41SDTEvResult.Item(AV66GXV1)).gxTpr_Evocarid), "ZZZ9") : context.localUtil.Format( (decimal)(((SdtSDTEvResult_SDTEvResultItem)AV41SDTEvResult.Item(AV66GXV1)).gxTpr_Evocarid), "ZZZ9"))),(String)" inputmode=\"numeric\" pattern=\"[0-9]*\"",(String)"'',false,''",(String)"",(String)"",(String)"",(String)"",(String)edtavCtlevocarid1_Jsonclick,(short)0,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",(short)-1,(int)edtavCtlevocarid1_Enabled,(short)0,(String)"text",(String)"1",(short)0,(String)"px",(short)17,(String)"px",(short)4,(short)0,(short)0,(short)140,(short)1,(short)-1,(short)0,(bool)true,(String)"",(String)"right",(bool)false,(String)""});
            /* Subfile cell */
            if ( GridevaluadosContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\"\">") ;
            }
            /* Subfile cell */
            ROClassString = "Attribute";
            // Description column: Evocardesc1 right-trimmed, 20 wide and left aligned.
            GridevaluadosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavCtlevocardesc1_Internalname,StringUtil.RTrim( ((SdtSDTEvResult_SDTEvResultItem)AV41SDTEvResult.Item(AV66GXV1)).gxTpr_Evocardesc1),(String)"",(String)"",(String)"'',false,''",(String)"",(String)"",(String)"",(String)"",(String)edtavCtlevocardesc1_Jsonclick,(short)0,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",(short)-1,(int)edtavCtlevocardesc1_Enabled,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)20,(short)0,(short)0,(short)140,(short)1,(short)-1,(short)-1,(bool)true,(String)"",(String)"left",(bool)true,(String)""});
            send_integrity_lvl_hashes1F2( ) ;
            // The row is added only after all five columns have been attached, so column order in
            // the container matches the order of the calls above.
            GridevaluadosContainer.AddRow(GridevaluadosRow);
            // On the last page, an index that would pass records per page wraps to 1. With 10 per
            // page, index 10 becomes 1 there; on other pages it becomes 11, and the page check at
            // the top then stops further rows.
            nGXsfl_140_idx = ((subGridevaluados_Islastpage==1)&&(nGXsfl_140_idx+1>subGridevaluados_fnc_Recordsperpage( )) ? 1 : nGXsfl_140_idx+1);
            // Rebuilds the text form of the index padded to four characters, e.g. 7 becomes
            // "0007", which the control names and gxrow use.
            sGXsfl_140_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_140_idx), 4, 0), 4, "0");
            SubsflControlProps_1402( ) ;
         }
         /* End function sendrow_1402 */
      }

      /// <summary>
      /// Sets up the combo and checkbox controls and pushes their variable values to the client
      /// with AssignAttri and AssignProp.
      /// </summary>
      protected void init_web_controls( )
      {
         cmbavEvpermedicion.Name = "vEVPERMEDICION";
         cmbavEvpermedicion.WebTags = "";
         // The combo's item codes are E, C and A, shown with captions for evaluator, co-evaluator
         // and both.
         cmbavEvpermedicion.addItem("E", "Evaluador", 0);
         cmbavEvpermedicion.addItem("C", "CoEvaluador", 0);
         cmbavEvpermedicion.addItem("A", "Ambos", 0);
         // Three items were just added, so this block always runs. getValidValue is applied so
         // AV58EvPermEdicion matches the combo's item list before it is sent to the client.
         if ( cmbavEvpermedicion.ItemCount > 0 )
         {
            AV58EvPermEdicion = cmbavEvpermedicion.getValidValue(AV58EvPermEdicion);
            AssignAttri("", false, "AV58EvPermEdicion", AV58EvPermEdicion);
         }
         /* Check box */
         chkavMostrarincluidos.Name = "vMOSTRARINCLUIDOS";
         chkavMostrarincluidos.WebTags = "";
         chkavMostrarincluidos.Caption = "Mostrar ya incluidos";
         AssignProp("", false, chkavMostrarincluidos_Internalname, "TitleCaption", chkavMostrarincluidos.Caption, true);
         chkavMostrarincluidos.CheckedValue = "false";
         // The flag is round-tripped through its string form before AssignAttri publishes it.
         // marcarTodos below is handled the same way.
         AV51MostrarIncluidos = StringUtil.StrToBool( StringUtil.BoolToStr( AV51MostrarIncluidos));
         AssignAttri("", false, "AV51MostrarIncluidos", AV51MostrarIncluidos);
         /* Check box */
         chkavMarcartodos.Name = "vMARCARTODOS";
         chkavMarcartodos.WebTags = "";
         chkavMarcartodos.Caption = "Seleccionar todos";
         AssignProp("", false, chkavMarcartodos_Internalname, "TitleCaption", chkavMarcartodos.Caption, true);
         chkavMarcartodos.CheckedValue = "false";
         AV40marcarTodos = StringUtil.StrToBool( StringUtil.BoolToStr( AV40marcarTodos));
         AssignAttri("", false, "AV40marcarTodos", AV40marcarTodos);
         /* Check box */
         GXCCtl = "CTLSELECC_" + sGXsfl_140_idx ;
         chkavCtlselecc.Name = GXCCtl;
         chkavCtlselecc.WebTags = "";
         chkavCtlselecc.Caption = "";
         AssignProp("", false, chkavCtlselecc_Internalname, "TitleCaption", chkavCtlselecc.Caption, !bGXsfl_140_Refreshing);
         chkavCtlselecc.CheckedValue = "N";
      }

      /// <summary>
      /// Maps each control field to its fixed internal name. sendrow_1402 and the AssignProp calls
      /// pass these fields, so this must run first; initialize_properties calls it at its start.
      /// </summary>
      protected void init_default_properties( )
      {
         lblTextblock1_Internalname = "TEXTBLOCK1";
         edtavEvrfunid_Internalname = "vEVRFUNID";
         imgImgbusevaluador_Internalname = "IMGBUSEVALUADOR";
         edtavEvrfunapenom_Internalname = "vEVRFUNAPENOM";
         lblTbcoevaluador_Internalname = "TBCOEVALUADOR";
         edtavEvcfunid_Internalname = "vEVCFUNID";
         imgImgbuscoevaluador_Internalname = "IMGBUSCOEVALUADOR";
         edtavEvcfunapenom_Internalname = "vEVCFUNAPENOM";
         lblTbpermisoedicion_Internalname = "TBPERMISOEDICION";
         cmbavEvpermedicion_Internalname = "vEVPERMEDICION";
         lblTextblock10_Internalname = "TEXTBLOCK10";
         edtavComenzando_Internalname = "vCOMENZANDO";
         lblTextblock11_Internalname = "TEXTBLOCK11";
         edtavFuncarid_Internalname = "vFUNCARID";
         imgImgbuscargo_Internalname = "IMGBUSCARGO";
         divTable9_Internalname = "TABLE9";
         edtavFuncardesc1_Internalname = "vFUNCARDESC1";
         lblTextblock12_Internalname = "TEXTBLOCK12";
         edtavTraid_Internalname = "vTRAID";
         imgImgbuslugtrab_Internalname = "IMGBUSLUGTRAB";
         divTable10_Internalname = "TABLE10";
         edtavTradesc_Internalname = "vTRADESC";
         lblTextblock13_Internalname = "TEXTBLOCK13";
         edtavFunccid_Internalname = "vFUNCCID";
         imgImgbusccosto_Internalname = "IMGBUSCCOSTO";
         divTable11_Internalname = "TABLE11";
         edtavFunccdesc_Internalname = "vFUNCCDESC";
         lblTextblock16_Internalname = "TEXTBLOCK16";
         edtavLocid_Internalname = "vLOCID";
         imgImgbuslocal_Internalname = "IMGBUSLOCAL";
         divTable12_Internalname = "TABLE12";
         edtavLocdesc_Internalname = "vLOCDESC";
         lblTextblock15_Internalname = "TEXTBLOCK15";
         edtavGhid_Internalname = "vGHID";
         imgImgbusturno_Internalname = "IMGBUSTURNO";
         divTable13_Internalname = "TABLE13";
         edtavGhdesc_Internalname = "vGHDESC";
         lblTextblock14_Internalname = "TEXTBLOCK14";
         edtavCobid_Internalname = "vCOBID";
         imgImgbuslugcobro_Internalname = "IMGBUSLUGCOBRO";
         divTable14_Internalname = "TABLE14";
         edtavCobdesc_Internalname = "vCOBDESC";
         chkavMostrarincluidos_Internalname = "vMOSTRARINCLUIDOS";
         bttBtnrenovar_Internalname = "BTNRENOVAR";
         divTable19_Internalname = "TABLE19";
         divTable8_Internalname = "TABLE8";
         grpGroup1_Internalname = "GROUP1";
         chkavMarcartodos_Internalname = "vMARCARTODOS";
         lblTextblock2_Internalname = "TEXTBLOCK2";
         edtavCantseleccionados_Internalname = "vCANTSELECCIONADOS";
         // The grid column names carry no row suffix. Per-row uniqueness of the checkbox comes
         // from the Name built with the padded index.
         chkavCtlselecc_Internalname = "CTLSELECC";
         edtavCtlevofunapenom_Internalname = "CTLEVOFUNAPENOM";
         edtavCtlevofunid_Internalname = "CTLEVOFUNID";
         edtavCtlevocarid1_Internalname = "CTLEVOCARID1";
         edtavCtlevocardesc1_Internalname = "CTLEVOCARDESC1";
         bttButton1_Internalname = "BUTTON1";
         bttButton2_Internalname = "BUTTON2";
         divTable16_Internalname = "TABLE16";
         divTable18_Internalname = "TABLE18";
         divMaintable_Internalname = "MAINTABLE";
         Form.Internalname = "FORM";
         subGridevaluados_Internalname = "GRIDEVALUADOS";
      }

      /// <summary>
      /// Sets the theme and all default control properties. In a single-page request, JavaScript
      /// output is turned off for these assignments and turned back on at the end.
      /// </summary>
      public override void initialize_properties( )
      {
         context.SetDefaultTheme("FennovanCarmine");
         if ( context.isSpaRequest( ) )
         {
            disableJsOutput();
         }
         init_default_properties( ) ;
         // These captions differ from the ones assigned in init_web_controls. Whichever of the two
         // methods runs later decides the caption.
         chkavMarcartodos.Caption = "marcar Todos";
         chkavMostrarincluidos.Caption = "Mostrar Incluidos";
         edtavCtlevocardesc1_Jsonclick = "";
         edtavCtlevocarid1_Jsonclick = "";
         edtavCtlevofunid_Jsonclick = "";
         edtavCtlevofunapenom_Jsonclick = "";
         chkavCtlselecc.Caption = "";
         // The grid columns are first set to -1 and then to 0 further down. The final value is 0,
         // so all five grid columns render disabled.
         edtavCtlevocardesc1_Enabled = -1;
         edtavCtlevocarid1_Enabled = -1;
         edtavCtlevofunid_Enabled = -1;
         edtavCtlevofunapenom_Enabled = -1;
         chkavCtlselecc.Enabled = -1;
         // Collapsing is off, while hovering and row selection are enabled for the grid.
         subGridevaluados_Allowcollapsing = 0;
         subGridevaluados_Allowhovering = -1;
         subGridevaluados_Allowselection = 1;
         edtavCtlevocardesc1_Enabled = 0;
         edtavCtlevocarid1_Enabled = 0;
         edtavCtlevofunid_Enabled = 0;
         edtavCtlevofunapenom_Enabled = 0;
         chkavCtlselecc.Enabled = 0;
         subGridevaluados_Header = "";
         // The class "Grid" together with Backcolorstyle 0 sends sendrow_1402 down its none-style
         // branch.
         subGridevaluados_Class = "Grid";
         subGridevaluados_Backcolorstyle = 0;
         edtavCantseleccionados_Jsonclick = "";
         // All filter and header inputs above the grid start enabled. The evaluator and
         // co-evaluator items also start visible.
         edtavCantseleccionados_Enabled = 1;
         chkavMarcartodos.Enabled = 1;
         chkavMostrarincluidos.Enabled = 1;
         edtavCobdesc_Jsonclick = "";
         edtavCobdesc_Enabled = 1;
         edtavCobid_Jsonclick = "";
         edtavCobid_Enabled = 1;
         edtavGhdesc_Jsonclick = "";
         edtavGhdesc_Enabled = 1;
         edtavGhid_Jsonclick = "";
         edtavGhid_Enabled = 1;
         edtavLocdesc_Jsonclick = "";
         edtavLocdesc_Enabled = 1;
         edtavLocid_Jsonclick = "";
         edtavLocid_Enabled = 1;
         edtavFunccdesc_Jsonclick = "";
         edtavFunccdesc_Enabled = 1;
         edtavFunccid_Jsonclick = "";
         edtavFunccid_Enabled = 1;
         edtavTradesc_Jsonclick = "";
         edtavTradesc_Enabled = 1;
         edtavTraid_Jsonclick = "";
         edtavTraid_Enabled = 1;
         edtavFuncardesc1_Jsonclick = "";
         edtavFuncardesc1_Enabled = 1;
         edtavFuncarid_Jsonclick = "";
         edtavFuncarid_Enabled = 1;
         edtavComenzando_Jsonclick = "";
         edtavComenzando_Enabled = 1;
         cmbavEvpermedicion_Jsonclick = "";
         cmbavEvpermedicion.Visible = 1;
         cmbavEvpermedicion.Enabled = 1;
         lblTbpermisoedicion_Visible = 1;
         edtavEvcfunapenom_Jsonclick = "";
         edtavEvcfunapenom_Enabled = 1;
         edtavEvcfunapenom_Visible = 1;
         imgImgbuscoevaluador_Visible = 1;
         edtavEvcfunid_Jsonclick = "";
         edtavEvcfunid_Enabled = 1;
         edtavEvcfunid_Visible = 1;
         lblTbcoevaluador_Visible = 1;
         edtavEvrfunapenom_Jsonclick = "";
         edtavEvrfunapenom_Enabled = 1;
         imgImgbusevaluador_Visible = 1;
         edtavEvrfunid_Jsonclick = "";
         edtavEvrfunid_Enabled = 1;
         Form.Headerrawhtml = "";
         Form.Background = "";
         Form.Textcolor = 0;
         // White form background, using the same value as the plain table row style.
         Form.Backcolor = (int)(0xFFFFFF);
         Form.Caption = "Selección de funcionarios a evaluar";
         // The grid is configured for 10 rows.
         subGridevaluados_Rows = 10;
         context.GX_msglist.DisplayMode = 1;
         if ( context.isSpaRequest( ) )
         {
            enableJsOutput();
         }
      }

      /// <summary>
      /// Always reports support for Ajax events.
      /// </summary>
      public override bool SupportAjaxEvent( )
      {
         return true;
      }

      /// <summary>
      /// Always returns "Warn" as the response when the session times out during an Ajax call.
      /// </summary>
      public override string AjaxOnSessionTimeout( )
      {
         return "Warn";
      }

   }

}
