/*
 * Builds and configures an evaluation web form: it finishes one row of the competencias grid,
 * binds and normalizes several combo and checkbox controls, assigns each control its HTML id, and
 * sets the starting visibility, enabled state and captions. sendrow_122230 writes the row's
 * comment textarea, closes the row's nested divs, adds the row to the grid container, and moves
 * the shared row index that builds per-row control names. init_web_controls pushes normalized
 * values to the client with AssignAttri and AssignProp. initialize_properties calls
 * init_default_properties before setting any other defaults. During SPA requests it switches
 * JavaScript output off and back on around that work.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.WebControls;
using GeneXus.XML;
using GeneXus.Encryption;
using GeneXus.WebSpecific;
namespace GeneXus.Programs
{
   public partial class resulevalext : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Runs at the tail of a competencias row: renders that competency's comment box, closes the
      /// row markup, stores the row, then advances nGXsfl_122_idx and sGXsfl_122_idx, which later
      /// rows and control names depend on.
      /// </summary>
      protected void sendrow_122230( )
      {
         // Opens two nested divs, an outer responsive column and an inner attribute wrapper, that
         // hold the label and textarea below.
         GrdcompetenciasRow.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {(string)"",(short)1,(short)0,(string)"px",(short)0,(string)"px",(string)"col-xs-9 col-sm-11",(string)"left",(string)"top",(string)"",(string)"",(string)"div"});
         GrdcompetenciasRow.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {(string)"",(short)1,(short)0,(string)"px",(short)0,(string)"px",(string)" gx-attribute",(string)"left",(string)"top",(string)"",(string)"",(string)"div"});
         GrdcompetenciasRow.AddColumnProperties("html_label", -1, isAjaxCallMode( ), new Object[] {(string)edtavCtlevingcomentario_Internalname,(string)"Comentario",(string)"col-sm-3 AttributeLabel",(short)0,(bool)true,(string)""});
         // The client onfocus handler (event 181, grid 122, current padded row index) is emitted
         // only when the comment control is both enabled and visible; otherwise TempTags is just
         // blanks.
         TempTags = " " + ((edtavCtlevingcomentario_Enabled!=0) && (edtavCtlevingcomentario_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 181,'',false,'" + sGXsfl_122_idx + "',122)\"" : " ");
         ClassString = "Attribute";
         StyleString = "";
         ClassString = "Attribute";
         StyleString = "";
         // The textarea shows gxTpr_Evingcomentario of item AV116GXV1 in AV101SDTResEval, so that
         // index must point at the competency being rendered. As with onfocus, the onblur handler
         // is added only when the control is enabled and visible, while onchange is always
         // attached.
         GrdcompetenciasRow.AddColumnProperties("html_textarea", 1, isAjaxCallMode( ), new Object[] {(string)edtavCtlevingcomentario_Internalname,(string)((SdtSDTResEvalExt_Competencias)AV101SDTResEval.Item(AV116GXV1)).gxTpr_Evingcomentario,(string)"",(string)(TempTags+" onchange=\""+";gx.evt.onchange(this, event)\" "+((edtavCtlevingcomentario_Enabled!=0) && (edtavCtlevingcomentario_Visible!=0) ? " onblur=\""+";gx.evt.onblur(this,181);\"" : " ")),(short)0,(int)edtavCtlevingcomentario_Visible,(int)edtavCtlevingcomentario_Enabled,(short)1,(short)80,(string)"chr",(short)10,(string)"row",(string)StyleString,(string)ClassString,(string)"",(string)"",(string)"1000",(short)-1,(short)0,(string)"",(string)"",(short)-1,(bool)true,(string)"",(string)"'',false,''",(short)0});
         // Seven div_end calls close the two divs opened above plus those opened earlier for this
         // row. The count has to match the opens, or later rows nest inside this one in the HTML.
         GrdcompetenciasRow.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {(string)"left",(string)"top",(string)"div"});
         GrdcompetenciasRow.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {(string)"left",(string)"top",(string)"div"});
         GrdcompetenciasRow.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {(string)"left",(string)"top",(string)"div"});
         GrdcompetenciasRow.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {(string)"left",(string)"top",(string)"div"});
         GrdcompetenciasRow.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {(string)"left",(string)"middle",(string)"div"});
         GrdcompetenciasRow.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {(string)"left",(string)"top",(string)"div"});
         GrdcompetenciasRow.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {(string)"left",(string)"top",(string)"div"});
         // Integrity hashes are sent before the row is added to the container, so they belong to
         // this row's values.
         send_integrity_lvl_hashes4T2( ) ;
         GrdcompetenciasContainer.AddRow(GrdcompetenciasRow);
         // Wraps the row counter. Only on the last page, when the next index would exceed records
         // per page, it restarts at 1. Example: with 10 records per page, index 10 on the last
         // page becomes 1, while index 4 becomes 5.
         nGXsfl_122_idx = ((subGrdcompetencias_Islastpage==1)&&(nGXsfl_122_idx+1>subGrdcompetencias_fnc_Recordsperpage( )) ? 1 : nGXsfl_122_idx+1);
         // Zero-pads the index to four characters, for example 7 becomes "0007", the suffix used
         // in per-row names such as "CTLSELECC_0007".
         sGXsfl_122_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_122_idx), 4, 0), 4, "0");
         // Refreshes the per-row control internal names so they carry the new index before the
         // next row is written.
         SubsflControlProps_1222( ) ;
         /* End function sendrow_122230 */
      }

      /// <summary>
      /// Gives the form controls their names and items, then brings bound variables into line with
      /// what those controls accept and pushes them to the client.
      /// </summary>
      protected void init_web_controls( )
      {
         cmbavEvpermedicion.Name = "vEVPERMEDICION";
         cmbavEvpermedicion.WebTags = "";
         // Adds the three permission choices, stored as the codes "E", "C" and "A".
         cmbavEvpermedicion.addItem("E", "Evaluador", 0);
         cmbavEvpermedicion.addItem("C", "CoEvaluador", 0);
         cmbavEvpermedicion.addItem("A", "Ambos", 0);
         // Items were just added, so this branch runs. The variable is replaced by whatever
         // getValidValue returns for it and then sent to the client.
         if ( cmbavEvpermedicion.ItemCount > 0 )
         {
            AV47EvPermEdicion = cmbavEvpermedicion.getValidValue(AV47EvPermEdicion);
            AssignAttri("", false, "AV47EvPermEdicion", AV47EvPermEdicion);
         }
         // Grid 141 controls get row-specific names by appending the padded row index, so each
         // row's checkbox and combo are distinct in the page.
         GXCCtl = "CTLSELECC_" + sGXsfl_141_idx;
         chkavCtlselecc.Name = GXCCtl;
         chkavCtlselecc.WebTags = "";
         chkavCtlselecc.Caption = "";
         // The last argument passes !bGXsfl_141_Refreshing to AssignProp, so the value depends on
         // whether grid 141 is being refreshed.
         AssignProp("", false, chkavCtlselecc_Internalname, "TitleCaption", chkavCtlselecc.Caption, !bGXsfl_141_Refreshing);
         chkavCtlselecc.CheckedValue = "false";
         GXCCtl = "CTLEVCONEID1_" + sGXsfl_141_idx;
         cmbavCtlevconeid1.Name = GXCCtl;
         cmbavCtlevconeid1.WebTags = "";
         // Items for this combo are not added here, so the branch runs only if the combo already
         // holds items.
         if ( cmbavCtlevconeid1.ItemCount > 0 )
         {
            // Acts only when AV120GXV5 is a valid 1-based position in the current competency's
            // Escalas (1..Count) and that scale's Evconeid1 is still 0. A 0 index or one past
            // Count skips the block instead of reading outside the collection.
            if ( ( AV120GXV5 > 0 ) && ( AV120GXV5 <= ((SdtSDTResEvalExt_Competencias)AV101SDTResEval.Item(AV116GXV1)).gxTpr_Escalas.Count ) && (0==((SdtSDTResEvalExt_Competencias_Escalas)((SdtSDTResEvalExt_Competencias)AV101SDTResEval.Item(AV116GXV1)).gxTpr_Escalas.Item(AV120GXV5)).gxTpr_Evconeid1) )
            {
               ((SdtSDTResEvalExt_Competencias_Escalas)((SdtSDTResEvalExt_Competencias)AV101SDTResEval.Item(AV116GXV1)).gxTpr_Escalas.Item(AV120GXV5)).gxTpr_Evconeid1 = (short)(NumberUtil.Val( cmbavCtlevconeid1.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(((SdtSDTResEvalExt_Competencias_Escalas)((SdtSDTResEvalExt_Competencias)AV101SDTResEval.Item(AV116GXV1)).gxTpr_Escalas.Item(AV120GXV5)).gxTpr_Evconeid1), 2, 0))), "."));
            }
         }
         cmbavEegid1.Name = "vEEGID1";
         cmbavEegid1.WebTags = "";
         if ( cmbavEegid1.ItemCount > 0 )
         {
            // Round-trips the numeric value through text: it formats to width 2, trims, asks the
            // combo for a valid value, then parses back with "." as the decimal separator and
            // casts to short.
            AV12EEGId1 = (short)(NumberUtil.Val( cmbavEegid1.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV12EEGId1), 2, 0))), "."));
            AssignAttri("", false, "AV12EEGId1", StringUtil.LTrimStr( (decimal)(AV12EEGId1), 2, 0));
         }
         chkavEvpostulado.Name = "vEVPOSTULADO";
         chkavEvpostulado.WebTags = "";
         chkavEvpostulado.Caption = "";
         AssignProp("", false, chkavEvpostulado_Internalname, "TitleCaption", chkavEvpostulado.Caption, true);
         chkavEvpostulado.CheckedValue = "0";
         // Normalizes to 0 or 1: only a value whose text is exactly "1" stays 1. For example 5
         // formats as "5" and becomes 0, and 0 stays 0.
         AV49EvPostulado = (short)(StringUtil.StrCmp(StringUtil.LTrim( StringUtil.NToC( (decimal)(AV49EvPostulado), 1, 0, ".", "")), "1")==0 ? 1 : 0);
         AssignAttri("", false, "AV49EvPostulado", StringUtil.Str( (decimal)(AV49EvPostulado), 1, 0));
         chkavEvfeedback.Name = "vEVFEEDBACK";
         chkavEvfeedback.WebTags = "";
         chkavEvfeedback.Caption = "¿Realizó la reunión de feedback?";
         AssignProp("", false, chkavEvfeedback_Internalname, "TitleCaption", chkavEvfeedback.Caption, true);
         chkavEvfeedback.CheckedValue = "0";
         // Applies the same 0/1 normalization to the feedback flag before sending it to the
         // client.
         AV29EvFeedback = (short)(StringUtil.StrCmp(StringUtil.LTrim( StringUtil.NToC( (decimal)(AV29EvFeedback), 1, 0, ".", "")), "1")==0 ? 1 : 0);
         AssignAttri("", false, "AV29EvFeedback", StringUtil.Str( (decimal)(AV29EvFeedback), 1, 0));
      }

      /// <summary>
      /// Maps each control field to the id used in HTML and client scripts. Form-level variables
      /// use a "v" prefix, and grid columns use a "CTL" prefix plus the row suffix added at render
      /// time.
      /// </summary>
      protected void init_default_properties( )
      {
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
         lblTextblockevingini3_Internalname = "TEXTBLOCKEVINGINI3";
         lblTextblockevfecfin5_Internalname = "TEXTBLOCKEVFECFIN5";
         edtavEvautedfecing_Internalname = "vEVAUTEDFECING";
         lblTextblockevfecfin6_Internalname = "TEXTBLOCKEVFECFIN6";
         edtavEvautehfecing_Internalname = "vEVAUTEHFECING";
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
         lblTextblock2_Internalname = "TEXTBLOCK2";
         edtavPuntaje_Internalname = "vPUNTAJE";
         edtavCtlcocid_Internalname = "CTLCOCID";
         edtavCtlcocnom_Internalname = "CTLCOCNOM";
         edtavCtlcocdes_Internalname = "CTLCOCDES";
         divTable2_Internalname = "TABLE2";
         edtavCtlcoeid1_Internalname = "CTLCOEID1";
         edtavCtlcoegrado_Internalname = "CTLCOEGRADO";
         edtavCtlcocgdes_Internalname = "CTLCOCGDES";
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
         edtavEvfundexc_Internalname = "vEVFUNDEXC";
         edtavEvrobs_Internalname = "vEVROBS";
         edtavEvpuntfuertes_Internalname = "vEVPUNTFUERTES";
         edtavEvpuntdebiles_Internalname = "vEVPUNTDEBILES";
         edtavEvjuiglobal_Internalname = "vEVJUIGLOBAL";
         cmbavEegid1_Internalname = "vEEGID1";
         chkavEvpostulado_Internalname = "vEVPOSTULADO";
         edtavEvpostfund_Internalname = "vEVPOSTFUND";
         chkavEvfeedback_Internalname = "vEVFEEDBACK";
         lblTextblock3_Internalname = "TEXTBLOCK3";
         divTable5_Internalname = "TABLE5";
         tblTablecompromiso_Internalname = "TABLECOMPROMISO";
         edtavEvoobs_Internalname = "vEVOOBS";
         edtavEvobspostulado_Internalname = "vEVOBSPOSTULADO";
         lblTextblock4_Internalname = "TEXTBLOCK4";
         divTable8_Internalname = "TABLE8";
         tblTableseguimiento_Internalname = "TABLESEGUIMIENTO";
         edtavEvultfecmodevaluado_Internalname = "vEVULTFECMODEVALUADO";
         edtavEvultfecmodevaluado_Internalname = "vEVULTFECMODEVALUADO";
         bttEnter_Internalname = "ENTER";
         bttCancelar_Internalname = "CANCELAR";
         tblTblbotones_Internalname = "TBLBOTONES";
         divTable16_Internalname = "TABLE16";
         tblTable3_Internalname = "TABLE3";
         Gxui_message1_Internalname = "GXUI_MESSAGE1";
         divMaintable_Internalname = "MAINTABLE";
         Form.Internalname = "FORM";
         subGrdescalas_Internalname = "GRDESCALAS";
         subGrdcompetencias_Internalname = "GRDCOMPETENCIAS";
      }

      /// <summary>
      /// Sets design-time defaults for every control. Values assigned later in this method replace
      /// earlier ones for the same field.
      /// </summary>
      public override void initialize_properties( )
      {
         // The theme is set before any property so rendering uses it.
         context.SetDefaultTheme("FennovanCarmine");
         if ( context.isSpaRequest( ) )
         {
            // JavaScript output is suppressed while defaults are assigned in an SPA request and
            // restored at the end of the method, so these assignments emit no client script there.
            disableJsOutput();
         }
         // Internal names must exist before later code refers to controls by them, so this runs
         // first.
         init_default_properties( ) ;
         chkavEvfeedback.Caption = "Feedback";
         chkavEvpostulado.Caption = "¿Postula a esta persona al incentivo por desempeño?";
         lblTextblockcompetcoment_Visible = 1;
         edtavCtlpuntaje_Jsonclick = "";
         subGrdescalas_Allowcollapsing = (short)(0);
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
         // These grid columns are first set to 0 and later to -1, so -1 is their final starting
         // value.
         edtavCtlcocgdes_Enabled = 0;
         edtavCtlcoegrado_Jsonclick = "";
         edtavCtlcoegrado_Enabled = 0;
         edtavCtlcoegrado_Visible = 1;
         edtavCtlcoeid1_Jsonclick = "";
         edtavCtlcoeid1_Enabled = 1;
         edtavCtlcoeid1_Visible = 1;
         subGrdescalas_Class = "FreeStyleGrid";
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
         edtavEvultfecmodevaluado_Jsonclick = "";
         edtavEvultfecmodevaluado_Enabled = 1;
         cmbavEegid1_Jsonclick = "";
         subGrdcompetencias_Allowcollapsing = (short)(0);
         edtavCtlevingcomentario_Visible = 1;
         edtavCtlevingcomentario_Enabled = 1;
         lblTextblockcompetcoment_Caption = "Comentarios";
         edtavCtlpuntaje_Enabled = 0;
         lblTextblock1_Caption = "Calificación";
         edtavCtlcocdes_Enabled = 0;
         edtavCtlcocnom_Enabled = 0;
         edtavCtlcocid_Visible = 1;
         edtavPuntaje_Jsonclick = "";
         edtavEvfec_Jsonclick = "";
         edtavEvautehfecing_Jsonclick = "";
         edtavEvautehfecing_Enabled = 1;
         lblTextblockevfecfin6_Visible = 1;
         edtavEvautedfecing_Jsonclick = "";
         edtavEvautedfecing_Enabled = 1;
         lblTextblockevfecfin5_Visible = 1;
         lblTextblockevingini3_Visible = 1;
         edtavEvingfin_Jsonclick = "";
         edtavEvingfin_Enabled = 1;
         lblTextblockevfecfin4_Visible = 1;
         edtavEvingini_Jsonclick = "";
         edtavEvingini_Enabled = 1;
         lblTextblockevfecfin3_Visible = 1;
         lblTextblockevingini2_Visible = 1;
         edtavEvfecfin_Jsonclick = "";
         edtavEvfecfin_Enabled = 1;
         edtavEvfecini_Jsonclick = "";
         edtavEvfecini_Enabled = 1;
         edtavEvdesc_Enabled = 1;
         edtavEvnom_Jsonclick = "";
         edtavEvnom_Enabled = 1;
         imgImgresumido_Visible = 1;
         imgImgmodificar_Enabled = 1;
         imgImgmodificar_Visible = 1;
         edtavEvpostfund_Visible = 1;
         chkavEvpostulado.Visible = 1;
         edtavEvfundexc_Visible = 1;
         edtavEvjuiglobal_Visible = 1;
         cmbavEvpermedicion.Visible = 1;
         edtavEvcfunapenom_Visible = 1;
         edtavEvpuntfuertes_Visible = 1;
         edtavEvpuntdebiles_Visible = 1;
         edtavEvultfecmodevaluado_Visible = 1;
         edtavEvrobs_Visible = 1;
         edtavEvobspostulado_Visible = 1;
         edtavEvoobs_Visible = 1;
         // edtavCtlevingcomentario_Enabled is set to 1 again here. Along with its visibility, it
         // decides whether sendrow_122230 emits focus and blur handlers.
         edtavCtlevingcomentario_Enabled = 1;
         tblTblbotones_Visible = 1;
         edtavEvjuiglobal_Enabled = 1;
         edtavEvobspostulado_Enabled = 1;
         edtavEvpostfund_Enabled = 1;
         chkavEvpostulado.Enabled = 1;
         cmbavEegid1.Enabled = 1;
         cmbavEegid1.Visible = 1;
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
         // The total score field starts disabled, unlike most form-level fields above, which start
         // enabled.
         edtavPuntaje_Enabled = 0;
         chkavEvfeedback.Visible = 1;
         chkavEvfeedback.Enabled = 1;
         edtavEvautehfecing_Visible = 1;
         edtavEvautedfecing_Visible = 1;
         edtavEvingfin_Visible = 1;
         edtavEvingini_Visible = 1;
         subGrdescalas_Borderwidth = 0;
         subGrdescalas_Backcolorstyle = 0;
         subGrdcompetencias_Borderwidth = 0;
         subGrdcompetencias_Backcolorstyle = 0;
         // These final assignments replace the 0 values given earlier to the same grid column
         // Enabled fields.
         edtavCtlpuntaje_Enabled = -1;
         edtavCtlcocgdes_Enabled = -1;
         edtavCtlcoegrado_Enabled = -1;
         edtavCtlcocdes_Enabled = -1;
         edtavCtlcocnom_Enabled = -1;
         Gxui_message1_Title = "Title";
         // The notification control's title, duration, position and type are fixed here. Position
         // "tr" and type "notification" are passed as given.
         Gxui_message1_Duration = 15;
         Gxui_message1_Position = "tr";
         Gxui_message1_Type = "notification";
         Form.Headerrawhtml = "";
         Form.Background = "";
         Form.Textcolor = (int)(0);
         // 0xFFFFFF is white as an RGB value, with a text color of 0.
         Form.Backcolor = (int)(0xFFFFFF);
         Form.Caption = "Formulario de evaluación extendido";
         // Sets the message list display mode to 1 for messages raised by this form.
         context.GX_msglist.DisplayMode = 1;
         if ( context.isSpaRequest( ) )
         {
            // Turns JavaScript output back on, matching the disable at the start of the method for
            // SPA requests.
            enableJsOutput();
         }
      }

      /// <summary>
      /// Returning true lets this page handle Ajax events.
      /// </summary>
      public override bool SupportAjaxEvent( )
      {
         return true ;
      }

      /// <summary>
      /// Returns "Warn" as the behavior for a session timeout during an Ajax call.
      /// </summary>
      public override string AjaxOnSessionTimeout( )
      {
         return "Warn";
      }

   }
}
