/*
 * Builds the web page for an extended evaluation form. sendrow_103230 finishes one row of the
 * competencies grid: it adds a comment text area and the closing divs, adds the row to the grid
 * container, and moves the row index on. init_web_controls names the combo boxes and checkboxes,
 * fills the measurement-permission combo, and sends the bound variables to the client through
 * AssignAttri/AssignProp. initialize_properties calls init_default_properties first, so every
 * control's internal name is set before the theme, captions, enabled/visible flags, message
 * component settings and form caption are applied.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.SessionState;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Programs;
namespace GeneXus.Programs {
   public partial class resulevalext_u : GXDataArea, IRequiresSessionState
   {
      /// <summary>
      /// Finishes the markup of the current competencies grid row and then advances the row
      /// counter. It reads the competency at AV115GXV1 in AV47SDTResEval, so that index must point
      /// at the item being rendered when this runs.
      /// </summary>
      protected void sendrow_103230( )
      {
         // Two nested divs are opened: first a responsive column wrapper, then the attribute
         // container that holds the label and text area.
         GrdcompetenciasRow.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {(string)"",(short)1,(short)0,(string)"px",(short)0,(string)"px",(string)"col-xs-9 col-sm-11",(string)"left",(string)"top",(string)"",(string)"",(string)"div"});
         GrdcompetenciasRow.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {(string)"",(short)1,(short)0,(string)"px",(short)0,(string)"px"," gx-attribute",(string)"left",(string)"top",(string)"",(string)"",(string)"div"});
         GrdcompetenciasRow.AddColumnProperties("html_label", -1, isAjaxCallMode( ), new Object[] {(string)edtavCtlevingcomentario_Internalname,"Comentario","col-sm-3 AttributeLabel",(short)0,true,""});
         // The onfocus handler is only emitted when the comment field is both enabled and visible
         // (both flags nonzero). Otherwise TempTags is just a space. The handler embeds the row
         // suffix sGXsfl_103_idx and grid id 103, so each row's focus event identifies its own
         // row.
         TempTags = " " + ((edtavCtlevingcomentario_Enabled!=0)&&(edtavCtlevingcomentario_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 162,'',false,'" + sGXsfl_103_idx + "',103)\"" : " ");
         ClassString = "Attribute";
         StyleString = "";
         ClassString = "Attribute";
         StyleString = "";
         // The text area takes its value from the Evingcomentario property of the current
         // competency. onchange is always attached, but onblur is added only under the same
         // enabled-and-visible condition used for onfocus.
         GrdcompetenciasRow.AddColumnProperties("html_textarea", 1, isAjaxCallMode( ), new Object[] {edtavCtlevingcomentario_Internalname,((SdtSDTResEvalExt_Competencias)AV47SDTResEval.Item(AV115GXV1)).gxTpr_Evingcomentario,"",TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+((edtavCtlevingcomentario_Enabled!=0)&&(edtavCtlevingcomentario_Visible!=0) ? " onblur=\";gx.evt.onblur(this,162);\"" : " "),(short)0,edtavCtlevingcomentario_Visible,edtavCtlevingcomentario_Enabled,(short)1,(short)80,"chr",(short)10,"row",StyleString,ClassString,"","","1000",(short)-1,(short)0,"","",(short)-1,true,"","'',false,''",(short)0});
         // Seven closing divs follow. Their number must match the divs opened for this row, or the
         // row markup nests wrongly. The fifth one uses "middle" vertical alignment instead of
         // "top".
         GrdcompetenciasRow.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {(string)"left",(string)"top",(string)"div"});
         GrdcompetenciasRow.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {(string)"left",(string)"top",(string)"div"});
         GrdcompetenciasRow.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {(string)"left",(string)"top",(string)"div"});
         GrdcompetenciasRow.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {(string)"left",(string)"top",(string)"div"});
         GrdcompetenciasRow.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {(string)"left",(string)"middle",(string)"div"});
         GrdcompetenciasRow.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {(string)"left",(string)"top",(string)"div"});
         GrdcompetenciasRow.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {(string)"left",(string)"top",(string)"div"});
         // Called before the row is handed to the container, so it runs while the row is still the
         // current one.
         send_integrity_lvl_hashes192( ) ;
         GrdcompetenciasContainer.AddRow(GrdcompetenciasRow);
         // Index wrap rule: when the grid is on its last page and the next index would exceed
         // records per page, the index restarts at 1; otherwise it increments. Example: with 10
         // records per page, index 10 on the last page becomes 1, and on any other page it becomes
         // 11.
         nGXsfl_103_idx = ((subGrdcompetencias_Islastpage==1)&&(nGXsfl_103_idx+1>subGrdcompetencias_fnc_Recordsperpage( )) ? 1 : nGXsfl_103_idx+1);
         // Formats the numeric index as a four-character, zero-padded string used as the row
         // suffix in control names and event handlers, e.g. 7 becomes "0007".
         sGXsfl_103_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_103_idx), 4, 0), 4, "0");
         // Runs after both index forms are updated, so it works with the next row's suffix.
         SubsflControlProps_1032( ) ;
      }

      /// <summary>
      /// Sets up the non-grid combos and checkboxes plus the per-row controls of grid 122. Each
      /// bound variable is normalized and echoed to the client with AssignAttri.
      /// </summary>
      protected void init_web_controls( )
      {
         cmbavEvpermedicion.Name = "vEVPERMEDICION";
         cmbavEvpermedicion.WebTags = "";
         // The stored codes are the single letters E, C and A; the second argument is only the
         // displayed text.
         cmbavEvpermedicion.addItem("E", "Evaluador", 0);
         cmbavEvpermedicion.addItem("C", "CoEvaluador", 0);
         cmbavEvpermedicion.addItem("A", "Ambos", 0);
         // Three items were just added, so this branch always runs here. The current
         // AV102EvPermEdicion is passed through getValidValue, and the result is written back and
         // pushed to the client.
         if ( cmbavEvpermedicion.ItemCount > 0 )
         {
            AV102EvPermEdicion = cmbavEvpermedicion.getValidValue(AV102EvPermEdicion);
            AssignAttri("", false, "AV102EvPermEdicion", AV102EvPermEdicion);
         }
         // Row controls get the grid 122 row suffix appended to their name, e.g. suffix "0003"
         // gives "CTLSELECC_0003", so each row's checkbox posts under a distinct name.
         GXCCtl = "CTLSELECC_" + sGXsfl_122_idx ;
         chkavCtlselecc.Name = GXCCtl ;
         chkavCtlselecc.WebTags = "";
         chkavCtlselecc.Caption = "";
         // The final argument is true only when grid 122 is not being refreshed.
         AssignProp("", false, chkavCtlselecc_Internalname, "TitleCaption", chkavCtlselecc.Caption, !bGXsfl_122_Refreshing);
         chkavCtlselecc.CheckedValue = "false" ;
         GXCCtl = "CTLEVCONEID1_" + sGXsfl_122_idx ;
         cmbavCtlevconeid1.Name = GXCCtl ;
         cmbavCtlevconeid1.WebTags = "";
         // No items are added to this combo here, so the normalization below happens only if items
         // were loaded elsewhere. It also requires AV119GXV5 to be positive and no larger than the
         // Escalas count, which keeps the 1-based Item lookup in range.
         if ( cmbavCtlevconeid1.ItemCount > 0 )
         {
            if ( AV119GXV5 > 0 )
            {
               if ( ((SdtSDTResEvalExt_Competencias)AV47SDTResEval.Item(AV115GXV1)).gxTpr_Escalas.Count >= AV119GXV5 )
               {
                  // Only a zero Evconeid1 is replaced. The value is formatted as a two-digit
                  // number, trimmed, passed through getValidValue, and parsed back to short with
                  // "." as the decimal separator. Nonzero selections are left untouched.
                  if ( ((SdtSDTResEvalExt_Competencias_Escalas)((SdtSDTResEvalExt_Competencias)AV47SDTResEval.Item(AV115GXV1)).gxTpr_Escalas.Item(AV119GXV5)).gxTpr_Evconeid1 == 0 )
                  {
                     ((SdtSDTResEvalExt_Competencias_Escalas)((SdtSDTResEvalExt_Competencias)AV47SDTResEval.Item(AV115GXV1)).gxTpr_Escalas.Item(AV119GXV5)).gxTpr_Evconeid1 = (short)(NumberUtil.Val( cmbavCtlevconeid1.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(((SdtSDTResEvalExt_Competencias_Escalas)((SdtSDTResEvalExt_Competencias)AV47SDTResEval.Item(AV115GXV1)).gxTpr_Escalas.Item(AV119GXV5)).gxTpr_Evconeid1), 2, 0))), "."));
                  }
               }
            }
         }
         cmbavEegid1.Name = "vEEGID1";
         cmbavEegid1.WebTags = "";
         if ( cmbavEegid1.ItemCount > 0 )
         {
            // The same format, validate and parse round trip as above, applied to AV62EEGId1 and
            // only when the combo has items. The result is then sent to the client without leading
            // spaces.
            AV62EEGId1 = (short)(NumberUtil.Val( cmbavEegid1.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV62EEGId1), 2, 0))), "."));
            AssignAttri("", false, "AV62EEGId1", StringUtil.LTrimStr( (decimal)(AV62EEGId1), 2, 0));
         }
         chkavEvpostulado.Name = "vEVPOSTULADO";
         chkavEvpostulado.WebTags = "";
         chkavEvpostulado.Caption = "";
         AssignProp("", false, chkavEvpostulado_Internalname, "TitleCaption", chkavEvpostulado.Caption, true);
         // The checkbox posts "0" as its checked value.
         chkavEvpostulado.CheckedValue = "0" ;
         // Normalizes the flag to 0 or 1. It is converted to a one-character string and compared
         // with "1", so 1 stays 1 and 0 or any other single digit becomes 0.
         AV69EvPostulado = (short)(StringUtil.StrCmp(StringUtil.LTrim( StringUtil.NToC( (decimal)(AV69EvPostulado), 1, 0, ".", "")), "1")==0 ? 1 : 0);
         AssignAttri("", false, "AV69EvPostulado", StringUtil.Str( (decimal)(AV69EvPostulado), 1, 0));
         chkavEvfeedback.Name = "vEVFEEDBACK";
         chkavEvfeedback.WebTags = "";
         // initialize_properties assigns a different caption to this checkbox ("Feedback").
         // Whichever of the two methods runs later decides the caption shown.
         chkavEvfeedback.Caption = "¿Realizó la reunión de feedback?";
         AssignProp("", false, chkavEvfeedback_Internalname, "TitleCaption", chkavEvfeedback.Caption, true);
         chkavEvfeedback.CheckedValue = "0" ;
         // The same 0/1 normalization as for AV69EvPostulado, applied to the feedback flag.
         AV95EvFeedback = (short)(StringUtil.StrCmp(StringUtil.LTrim( StringUtil.NToC( (decimal)(AV95EvFeedback), 1, 0, ".", "")), "1")==0 ? 1 : 0);
         AssignAttri("", false, "AV95EvFeedback", StringUtil.Str( (decimal)(AV95EvFeedback), 1, 0));
      }

      /// <summary>
      /// Maps each control field to the fixed identifier used in the page. Variable-bound controls
      /// use a "v" prefix and grid column controls a "CTL" prefix. Other methods pass these names
      /// to AssignProp, so changing one must be matched on the client side.
      /// </summary>
      protected void init_default_properties( )
      {
         divMaintable_Internalname = "MAINTABLE";
         divGroup1table_Internalname = "GROUP1TABLE";
         grpGroup1_Internalname = "GROUP1";
         imgImgmodificar_Internalname = "IMGMODIFICAR";
         imgImgresumido_Internalname = "IMGRESUMIDO";
         divTable1_Internalname = "TABLE1";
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
         lblTextblockevcfunid_Internalname = "TEXTBLOCKEVCFUNID";
         edtavEvcfunapenom_Internalname = "vEVCFUNAPENOM";
         lblTextblockpermedicion_Internalname = "TEXTBLOCKPERMEDICION";
         cmbavEvpermedicion_Internalname = "vEVPERMEDICION";
         divTable17_Internalname = "TABLE17";
         imgFoto_Internalname = "FOTO";
         tblTable4_Internalname = "TABLE4";
         lblTextblockevfecini3_Internalname = "TEXTBLOCKEVFECINI3";
         edtavEvfec_Internalname = "vEVFEC";
         edtavCtlcocid_Internalname = "CTLCOCID";
         edtavCtlcocnom_Internalname = "CTLCOCNOM";
         edtavCtlcocdes_Internalname = "CTLCOCDES";
         divTable2_Internalname = "TABLE2";
         edtavCtlcoeid1_Internalname = "CTLCOEID1";
         edtavCtlcoegrado_Internalname = "CTLCOEGRADO";
         edtavCtlcocgdes_Internalname = "CTLCOCGDES";
         // Grid column names such as this one receive the row suffix later, in init_web_controls
         // (for example "CTLSELECC_0003").
         chkavCtlselecc_Internalname = "CTLSELECC";
         cmbavCtlevconeid1_Internalname = "CTLEVCONEID1";
         imgHelpescalaconducta_Internalname = "HELPESCALACONDUCTA";
         divTable7_Internalname = "TABLE7";
         divTable6_Internalname = "TABLE6";
         divTable13_Internalname = "TABLE13";
         lblTextblock1_Internalname = "TEXTBLOCK1";
         edtavCtlpuntaje_Internalname = "CTLPUNTAJE";
         lblTextblockcompetcoment_Internalname = "TEXTBLOCKCOMPETCOMENT";
         edtavCtlevingcomentario_Internalname = "CTLEVINGCOMENTARIO";
         divTable12_Internalname = "TABLE12";
         divTable9_Internalname = "TABLE9";
         edtavEvjuiglobal_Internalname = "vEVJUIGLOBAL";
         edtavEvfundexc_Internalname = "vEVFUNDEXC";
         edtavEvrobs_Internalname = "vEVROBS";
         edtavEvpuntfuertes_Internalname = "vEVPUNTFUERTES";
         edtavEvpuntdebiles_Internalname = "vEVPUNTDEBILES";
         cmbavEegid1_Internalname = "vEEGID1";
         chkavEvpostulado_Internalname = "vEVPOSTULADO";
         edtavEvpostfund_Internalname = "vEVPOSTFUND";
         chkavEvfeedback_Internalname = "vEVFEEDBACK";
         lblTextblock3_Internalname = "TEXTBLOCK3";
         divTable5_Internalname = "TABLE5";
         tblTablecompromiso_Internalname = "TABLECOMPROMISO";
         edtavEvoobs_Internalname = "vEVOOBS";
         lblTextblock4_Internalname = "TEXTBLOCK4";
         divTable8_Internalname = "TABLE8";
         tblTableseguimiento_Internalname = "TABLESEGUIMIENTO";
         edtavEvultfecmodevaluado_Internalname = "vEVULTFECMODEVALUADO";
         bttBtnenter_Internalname = "BTNENTER";
         bttBtncancel_Internalname = "BTNCANCEL";
         divTblbotones_Internalname = "TBLBOTONES";
         divTable16_Internalname = "TABLE16";
         tblTable3_Internalname = "TABLE3";
         Gxui_message1_Internalname = "GXUI_MESSAGE1";
         Form.Internalname = "FORM";
         subGrdescalas_Internalname = "GRDESCALAS";
         subGrdcompetencias_Internalname = "GRDCOMPETENCIAS";
      }

      /// <summary>
      /// Sets page-wide defaults: theme, captions, enabled and visible flags, grid styling, message
      /// component settings and form appearance. The internal names must exist first, which is why
      /// init_default_properties is called at the start.
      /// </summary>
      public override void initialize_properties( )
      {
         context.SetDefaultTheme("FennovanCarmine");
         // For SPA requests JavaScript output is switched off while defaults are set. The matching
         // enableJsOutput at the end restores it, so the two calls must stay paired around the
         // assignments.
         if ( context.isSpaRequest( ) )
         {
            disableJsOutput();
         }
         init_default_properties( ) ;
         chkavEvfeedback.Caption = "Feedback";
         // This caption replaces the empty caption that init_web_controls assigns to the same
         // checkbox, if that method has already run.
         chkavEvpostulado.Caption = "¿Postula a esta persona al incentivo por desempeño?";
         lblTextblockcompetcoment_Visible = 1;
         edtavCtlpuntaje_Jsonclick = "";
         subGrdescalas_Allowcollapsing = 0;
         edtavCtlcocnom_Jsonclick = "";
         edtavCtlcocid_Jsonclick = "";
         edtavCtlcocid_Enabled = 1;
         subGrdcompetencias_Class = "FreeStyleGridMargLeft";
         imgHelpescalaconducta_Visible = 1;
         cmbavCtlevconeid1_Jsonclick = "";
         cmbavCtlevconeid1.Visible = 1;
         cmbavCtlevconeid1.Enabled = 1;
         chkavCtlselecc.Caption = "selecc";
         chkavCtlselecc.Visible = 1;
         chkavCtlselecc.Enabled = 1;
         // Grid columns for grade, description, name and score start disabled here. Later in this
         // method their Enabled flags are set again to -1, and that later value is the one kept.
         edtavCtlcocgdes_Enabled = 0;
         edtavCtlcoegrado_Jsonclick = "";
         edtavCtlcoegrado_Enabled = 0;
         edtavCtlcoegrado_Visible = 1;
         edtavCtlcoeid1_Jsonclick = "";
         edtavCtlcoeid1_Enabled = 1;
         edtavCtlcoeid1_Visible = 1;
         subGrdescalas_Class = "FreeStyleGrid";
         // The photo image starts with the literal bitmap value "(none)".
         imgFoto_Bitmap = "(none)";
         cmbavEvpermedicion_Jsonclick = "";
         cmbavEvpermedicion.Enabled = 1;
         lblTextblockpermedicion_Visible = 1;
         edtavEvcfunapenom_Jsonclick = "";
         edtavEvcfunapenom_Enabled = 1;
         lblTextblockevcfunid_Visible = 1;
         edtavEvrfunapenom_Jsonclick = "";
         edtavEvrfunapenom_Enabled = 1;
         edtavEvocardesc1_Jsonclick = "";
         edtavEvocardesc1_Enabled = 1;
         edtavEvofunapenom_Jsonclick = "";
         edtavEvofunapenom_Enabled = 1;
         divTblbotones_Visible = 1;
         edtavEvultfecmodevaluado_Jsonclick = "";
         edtavEvultfecmodevaluado_Enabled = 1;
         cmbavEegid1_Jsonclick = "";
         subGrdcompetencias_Allowcollapsing = 0;
         // The comment text area's visible and enabled flags start at 1, which lets sendrow_103230
         // emit its onfocus and onblur handlers.
         edtavCtlevingcomentario_Visible = 1;
         edtavCtlevingcomentario_Enabled = 1;
         lblTextblockcompetcoment_Caption = "Comentarios";
         edtavCtlpuntaje_Enabled = 0;
         lblTextblock1_Caption = "Calificación";
         edtavCtlcocdes_Enabled = 0;
         edtavCtlcocnom_Enabled = 0;
         edtavCtlcocid_Visible = 1;
         edtavEvfec_Jsonclick = "";
         edtavEvingfin_Jsonclick = "";
         edtavEvingfin_Enabled = 1;
         edtavEvingini_Jsonclick = "";
         edtavEvingini_Enabled = 1;
         edtavEvfecfin_Jsonclick = "";
         edtavEvfecfin_Enabled = 1;
         edtavEvfecini_Jsonclick = "";
         edtavEvfecini_Enabled = 1;
         edtavEvdesc_Enabled = 1;
         edtavEvnom_Jsonclick = "";
         edtavEvnom_Enabled = 1;
         imgImgresumido_Visible = 1;
         imgImgresumido_Link = "";
         imgImgmodificar_Enabled = 1;
         imgImgmodificar_Visible = 1;
         imgImgmodificar_Link = "";
         cmbavEvpermedicion.Visible = 1;
         edtavEvcfunapenom_Visible = 1;
         edtavEvpuntfuertes_Visible = 1;
         edtavEvpuntdebiles_Visible = 1;
         edtavEvultfecmodevaluado_Visible = 1;
         edtavEvrobs_Visible = 1;
         // The comment field's Enabled flag is assigned 1 a second time. The value is unchanged,
         // so the later assignment has no visible effect.
         edtavCtlevingcomentario_Enabled = 1;
         edtavEvjuiglobal_Enabled = 1;
         cmbavEegid1.Enabled = 1;
         edtavEvfundexc_Enabled = 1;
         edtavEvpuntfuertes_Enabled = 1;
         edtavEvpuntdebiles_Enabled = 1;
         edtavEvrobs_Enabled = 1;
         edtavEvoobs_Enabled = 1;
         cmbavCtlevconeid1.Enabled = 1;
         chkavCtlselecc.Enabled = 1;
         edtavEvfec_Enabled = 1;
         tblTableseguimiento_Visible = 1;
         tblTablecompromiso_Visible = 1;
         chkavEvfeedback.Visible = 1;
         chkavEvfeedback.Enabled = 1;
         edtavEvpostfund_Enabled = 1;
         chkavEvpostulado.Enabled = 1;
         edtavEvfundexc_Visible = 1;
         edtavEvjuiglobal_Visible = 1;
         cmbavEegid1.Visible = 1;
         edtavEvpostfund_Visible = 1;
         chkavEvpostulado.Visible = 1;
         subGrdescalas_Borderwidth = 0;
         subGrdescalas_Backcolorstyle = 0;
         subGrdcompetencias_Borderwidth = 0;
         subGrdcompetencias_Backcolorstyle = 0;
         // These -1 assignments come after the 0 values set above for the same five column
         // controls, so -1 is their final initial value.
         edtavCtlpuntaje_Enabled = -1;
         edtavCtlcocgdes_Enabled = -1;
         edtavCtlcoegrado_Enabled = -1;
         edtavCtlcocdes_Enabled = -1;
         edtavCtlcocnom_Enabled = -1;
         // Settings for the message component: title text, display duration 15, position "tr", and
         // notification type.
         Gxui_message1_Title = "Title";
         Gxui_message1_Duration = 15;
         Gxui_message1_Position = "tr";
         Gxui_message1_Type = "notification";
         Form.Headerrawhtml = "";
         Form.Background = "";
         Form.Textcolor = 0;
         // The form background is set to 0xFFFFFF, which is white in RGB.
         Form.Backcolor = (int)(0xFFFFFF);
         // This is the form's caption, shown as the page title.
         Form.Caption = "Formulario de evaluación extendido";
         context.GX_msglist.DisplayMode = 1;
         if ( context.isSpaRequest( ) )
         {
            enableJsOutput();
         }
      }

      /// <summary>
      /// Always returns true, so this page accepts Ajax event requests.
      /// </summary>
      public override bool SupportAjaxEvent( )
      {
         return true;
      }

      /// <summary>
      /// Returns "Warn" as the page's session-timeout behavior for Ajax requests.
      /// </summary>
      public override string AjaxOnSessionTimeout( )
      {
         return "Warn";
      }

   }

}
