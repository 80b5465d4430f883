/*
 * Sets up the page object for the "Marcas por funcionario" web panel: it declares Ajax behaviour,
 * maps every field, button, container and grid column to the name the client side uses, and
 * assigns each control's starting caption, visibility, enabled state, colours and tooltip.
 * initialize_properties is the entry point for that setup; its first step is
 * init_default_properties, so every *_Internalname field is filled before anything else here reads
 * one. init_web_controls configures the supervision checkbox separately and relies on those names
 * already being set. The panel covers a date range, an employee lookup, and a grid row that pairs
 * mark times with schedule times, each time having a numeric field and a string field.
 */
using System.Drawing.Printing;
using System.Web;
using System.Web.Security;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Programs;
using GeneXus.Procedure;
using GeneXus.Printer;
using GeneXus.Resources;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.WebServices;
using GeneXus.Encryption;
using GeneXus.XML;
namespace GeneXus.Programs {
   public partial class marcasunfun : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Returning true tells the GXDataArea base that this panel answers Ajax events instead of
      /// needing only full postbacks.
      /// </summary>
      public override bool SupportAjaxEvent( )
      {
         return true ;
      }

      /// <summary>
      /// Gives the base class the session-timeout policy for Ajax calls as the literal "Warn"; the
      /// base class decides what that policy does.
      /// </summary>
      public override string AjaxOnSessionTimeout( )
      {
         return "Warn";
      }

      /// <summary>
      /// Each value is the key under which a control's state is exchanged with the client. Fields
      /// bound to a variable (the edtav* and chkav* ones) get a "v" prefix plus the upper-cased
      /// variable name, so edtavFecdesde becomes "vFECDESDE". Containers, buttons and images use
      /// their bare upper-cased name, such as "TABLE3" or "BTNVOLVER". Renaming one side without
      /// the other breaks the link between server and browser state.
      /// </summary>
      protected void init_default_properties( )
      {
         divGroup1table_Internalname = "GROUP1TABLE";
         grpGrouptitulo_Internalname = "GROUPTITULO";
         edtavFecdesde_Internalname = "vFECDESDE";
         edtavFechasta_Internalname = "vFECHASTA";
         bttBtnrestadias_Internalname = "BTNRESTADIAS";
         bttBtnsumadias_Internalname = "BTNSUMADIAS";
         divTable3_Internalname = "TABLE3";
         // vFUNID is the employee id. The two images that follow sit beside it, and the name and
         // schedule fields that come after it describe the chosen employee.
         edtavFunid_Internalname = "vFUNID";
         imgImgbuscafuncionario_Internalname = "IMGBUSCAFUNCIONARIO";
         imgImgcargafun_Internalname = "IMGCARGAFUN";
         divTable4_Internalname = "TABLE4";
         edtavFunapenom_Internalname = "vFUNAPENOM";
         edtavGhid_Internalname = "vGHID";
         edtavGhdesc_Internalname = "vGHDESC";
         chkavReqsup_Internalname = "vREQSUP";
         // From here to vBTNELIMINARJORNADA come the per-row grid columns. They hold the mark date
         // and day, the two entry/exit pairs of marks, the schedule pairs (Hm*), the extra-hours
         // and observation fields, and the row action buttons.
         edtavMarfechastr_Internalname = "vMARFECHASTR";
         edtavMardiasemanacorta_Internalname = "vMARDIASEMANACORTA";
         edtavMarhing1_Internalname = "vMARHING1";
         edtavMarhing1str_Internalname = "vMARHING1STR";
         edtavMarhsal1_Internalname = "vMARHSAL1";
         edtavMarhsal1str_Internalname = "vMARHSAL1STR";
         edtavMarhing2_Internalname = "vMARHING2";
         edtavMarhing2str_Internalname = "vMARHING2STR";
         edtavMarhsal2_Internalname = "vMARHSAL2";
         edtavMarhsal2str_Internalname = "vMARHSAL2STR";
         edtavMarobs2_Internalname = "vMAROBS2";
         edtavBtnmodificarmarcas_Internalname = "vBTNMODIFICARMARCAS";
         edtavBtncopiar_Internalname = "vBTNCOPIAR";
         edtavBtnpegar_Internalname = "vBTNPEGAR";
         edtavHmid_Internalname = "vHMID";
         edtavHmdesc_Internalname = "vHMDESC";
         edtavHmhing1_Internalname = "vHMHING1";
         edtavHmhing1str_Internalname = "vHMHING1STR";
         edtavHmhsal1_Internalname = "vHMHSAL1";
         edtavHmhsal1str_Internalname = "vHMHSAL1STR";
         edtavHmhing2_Internalname = "vHMHING2";
         edtavHmhing2str_Internalname = "vHMHING2STR";
         edtavHmhsal2_Internalname = "vHMHSAL2";
         edtavHmhsal2str_Internalname = "vHMHSAL2STR";
         edtavCrohsextras_Internalname = "vCROHSEXTRAS";
         edtavCrohsextrasstr_Internalname = "vCROHSEXTRASSTR";
         edtavCroobservaciones_Internalname = "vCROOBSERVACIONES";
         edtavCroccid_Internalname = "vCROCCID";
         edtavBtnmodificarcrono_Internalname = "vBTNMODIFICARCRONO";
         edtavBtnagregarjornada_Internalname = "vBTNAGREGARJORNADA";
         edtavBtneliminarjornada_Internalname = "vBTNELIMINARJORNADA";
         edtavMmarcas_Internalname = "vMMARCAS";
         edtavLstconceptos_Internalname = "vLSTCONCEPTOS";
         edtavLsterroresavisos_Internalname = "vLSTERRORESAVISOS";
         // The columns from vMARNROJORNADA through vHMIDC are all given Visible 0 in
         // initialize_properties. They carry per-row keys and copies of values that the visible
         // columns do not show.
         edtavMarnrojornada_Internalname = "vMARNROJORNADA";
         edtavMarfecha_Internalname = "vMARFECHA";
         edtavMardianum_Internalname = "vMARDIANUM";
         edtavCrohsextrasc_Internalname = "vCROHSEXTRASC";
         edtavHmhing1c_Internalname = "vHMHING1C";
         edtavHmhing2c_Internalname = "vHMHING2C";
         edtavHmhsal1c_Internalname = "vHMHSAL1C";
         edtavHmhsal2c_Internalname = "vHMHSAL2C";
         edtavMarhsal1importado_Internalname = "vMARHSAL1IMPORTADO";
         edtavMarhsal2importado_Internalname = "vMARHSAL2IMPORTADO";
         edtavMarhing1importado_Internalname = "vMARHING1IMPORTADO";
         edtavMarhing2importado_Internalname = "vMARHING2IMPORTADO";
         edtavHmidc_Internalname = "vHMIDC";
         divSection1_Internalname = "SECTION1";
         bttAyuda_Internalname = "AYUDA";
         bttImprimir_Internalname = "IMPRIMIR";
         bttBtnvolver_Internalname = "BTNVOLVER";
         divTable5_Internalname = "TABLE5";
         divTable2_Internalname = "TABLE2";
         tblTable1_Internalname = "TABLE1";
         divMaintable_Internalname = "MAINTABLE";
         Form.Internalname = "FORM";
         // GRDMARCAS is the grid that owns all the per-row columns named above.
         subGrdmarcas_Internalname = "GRDMARCAS";
      }

      /// <summary>
      /// Sets the theme, names the controls, and then sets every property in one pass. On a SPA
      /// request the property assignments are enclosed between disableJsOutput and enableJsOutput,
      /// so JavaScript output is switched off while they run and switched back on at the end.
      /// </summary>
      public override void initialize_properties( )
      {
         context.SetDefaultTheme("FennovanCarmine");
         if ( context.isSpaRequest( ) )
         {
            disableJsOutput();
         }
         // Must come before init_web_controls, which pushes chkavReqsup_Internalname to the
         // client; that name is only filled in here.
         init_default_properties( );
         // init_web_controls also assigns this caption, setting it to "" and sending it to the
         // client, so the caption shown is whichever of the two runs last.
         chkavReqsup.Caption = "Req. Supervisión";
         edtavHmidc_Jsonclick = "";
         // Every hidden helper column is also given an empty Jsonclick, so no click script is
         // attached to any of them.
         edtavHmidc_Visible = 0;
         edtavMarhing2importado_Jsonclick = "";
         edtavMarhing2importado_Visible = 0;
         edtavMarhing1importado_Jsonclick = "";
         edtavMarhing1importado_Visible = 0;
         edtavMarhsal2importado_Jsonclick = "";
         edtavMarhsal2importado_Visible = 0;
         edtavMarhsal1importado_Jsonclick = "";
         edtavMarhsal1importado_Visible = 0;
         edtavHmhsal2c_Jsonclick = "";
         edtavHmhsal2c_Visible = 0;
         edtavHmhsal1c_Jsonclick = "";
         edtavHmhsal1c_Visible = 0;
         edtavHmhing2c_Jsonclick = "";
         edtavHmhing2c_Visible = 0;
         edtavHmhing1c_Jsonclick = "";
         edtavHmhing1c_Visible = 0;
         edtavCrohsextrasc_Jsonclick = "";
         edtavCrohsextrasc_Visible = 0;
         edtavMardianum_Jsonclick = "";
         edtavMardianum_Visible = 0;
         edtavMarfecha_Jsonclick = "";
         edtavMarfecha_Visible = 0;
         edtavMarnrojornada_Jsonclick = "";
         edtavMarnrojornada_Visible = 0;
         edtavLsterroresavisos_Jsonclick = "";
         edtavLstconceptos_Jsonclick = "";
         // Three visibility values are used in this method: 0 for the helper and raw numeric
         // columns, 1 for the buttons and images outside the grid, and -1 for the grid columns
         // meant to be shown.
         edtavLstconceptos_Visible = -1;
         edtavMmarcas_Jsonclick = "";
         edtavMmarcas_Visible = -1;
         edtavBtneliminarjornada_Jsonclick = "";
         edtavBtneliminarjornada_Enabled = 1;
         edtavBtnagregarjornada_Jsonclick = "";
         edtavBtnagregarjornada_Enabled = 1;
         edtavBtnmodificarcrono_Jsonclick = "";
         edtavBtnmodificarcrono_Enabled = 1;
         edtavCroccid_Jsonclick = "";
         edtavCroobservaciones_Jsonclick = "";
         edtavCrohsextrasstr_Jsonclick = "";
         edtavCrohsextrasstr_Visible = -1;
         edtavCrohsextras_Jsonclick = "";
         edtavCrohsextras_Visible = 0;
         edtavHmhsal2str_Jsonclick = "";
         edtavHmhsal2_Jsonclick = "";
         edtavHmhsal2_Visible = 0;
         edtavHmhing2str_Jsonclick = "";
         edtavHmhing2_Jsonclick = "";
         edtavHmhing2_Visible = 0;
         edtavHmhsal1str_Jsonclick = "";
         edtavHmhsal1str_Visible = -1;
         edtavHmhsal1_Jsonclick = "";
         edtavHmhsal1_Visible = 0;
         edtavHmhing1str_Jsonclick = "";
         edtavHmhing1str_Visible = -1;
         edtavHmhing1_Jsonclick = "";
         edtavHmhing1_Visible = 0;
         edtavHmdesc_Jsonclick = "";
         edtavHmdesc_Visible = -1;
         edtavHmid_Jsonclick = "";
         edtavHmid_Visible = -1;
         edtavBtnpegar_Jsonclick = "";
         edtavBtnpegar_Enabled = 1;
         edtavBtncopiar_Jsonclick = "";
         edtavBtncopiar_Enabled = 1;
         edtavBtnmodificarmarcas_Jsonclick = "";
         edtavBtnmodificarmarcas_Enabled = 1;
         edtavMarobs2_Jsonclick = "";
         edtavMarobs2_Visible = -1;
         edtavMarhsal2str_Jsonclick = "";
         edtavMarhsal2_Jsonclick = "";
         edtavMarhsal2_Visible = 0;
         edtavMarhing2str_Jsonclick = "";
         edtavMarhing2_Jsonclick = "";
         edtavMarhing2_Visible = 0;
         edtavMarhsal1str_Jsonclick = "";
         edtavMarhsal1str_Visible = -1;
         edtavMarhsal1_Jsonclick = "";
         // Each mark or schedule time comes as a pair of columns. The numeric field (for example
         // edtavMarhsal1) gets 0, and its *str twin (edtavMarhsal1str) gets -1, so the grid
         // presents the time through the string column.
         edtavMarhsal1_Visible = 0;
         edtavMarhing1str_Jsonclick = "";
         edtavMarhing1str_Visible = -1;
         edtavMarhing1_Jsonclick = "";
         edtavMarhing1_Visible = 0;
         edtavMardiasemanacorta_Jsonclick = "";
         edtavMardiasemanacorta_Visible = -1;
         edtavMarfechastr_Jsonclick = "";
         edtavMarfechastr_Visible = -1;
         bttBtnvolver_Visible = 1;
         // The grid is set up with collapsing, row selection and (further down) sorting all at 0.
         // Its rows therefore appear in the order they are loaded.
         subGrdmarcas_Allowcollapsing = 0;
         subGrdmarcas_Allowselection = 0;
         edtavHmidc_Enabled = 1;
         edtavMarhing2importado_Enabled = 1;
         edtavMarhing1importado_Enabled = 1;
         edtavMarhsal2importado_Enabled = 1;
         edtavMarhsal1importado_Enabled = 1;
         edtavHmhsal2c_Enabled = 1;
         edtavHmhsal1c_Enabled = 1;
         edtavHmhing2c_Enabled = 1;
         edtavHmhing1c_Enabled = 1;
         edtavCrohsextrasc_Enabled = 1;
         edtavMardianum_Enabled = 1;
         edtavMarfecha_Enabled = 1;
         edtavMarnrojornada_Enabled = 1;
         edtavLsterroresavisos_Enabled = 1;
         edtavLstconceptos_Enabled = 1;
         edtavMmarcas_Enabled = 1;
         // The tooltips say that the add and delete buttons in each row work on a multiple work
         // shift for one day of the schedule.
         edtavBtneliminarjornada_Tooltiptext = "Eliminar jornada múltiple";
         edtavBtnagregarjornada_Tooltiptext = "Agrega jornada múltiple para un día del cronograma";
         edtavCroccid_Enabled = 1;
         edtavCroobservaciones_Enabled = 1;
         edtavCrohsextrasstr_Enabled = 1;
         edtavCrohsextras_Enabled = 1;
         edtavHmhsal2str_Enabled = 1;
         edtavHmhsal2_Enabled = 1;
         edtavHmhing2str_Enabled = 1;
         edtavHmhing2_Enabled = 1;
         edtavHmhsal1str_Enabled = 1;
         edtavHmhsal1_Enabled = 1;
         edtavHmhing1str_Enabled = 1;
         edtavHmhing1_Enabled = 1;
         edtavHmdesc_Enabled = 1;
         edtavHmid_Enabled = 1;
         edtavMarhsal2str_Enabled = 1;
         edtavMarhsal2_Enabled = 1;
         edtavMarhing2str_Enabled = 1;
         edtavMarhing2_Enabled = 1;
         edtavMarhsal1str_Enabled = 1;
         edtavMarhsal1_Enabled = 1;
         edtavMarhing1str_Enabled = 1;
         edtavMarhing1_Enabled = 1;
         edtavMardiasemanacorta_Enabled = 1;
         edtavMarfechastr_Enabled = 1;
         subGrdmarcas_Header = "";
         // "Grid" is the CSS class name applied to the grid; subGrdmarcas_Backcolorstyle 0 is the
         // row colouring mode passed with it.
         subGrdmarcas_Class = "Grid";
         subGrdmarcas_Backcolorstyle = 0;
         chkavReqsup.Enabled = 1;
         edtavGhdesc_Jsonclick = "";
         edtavGhdesc_Enabled = 1;
         edtavGhid_Jsonclick = "";
         edtavGhid_Enabled = 1;
         edtavFunapenom_Jsonclick = "";
         edtavFunapenom_Enabled = 1;
         imgImgcargafun_Visible = 1;
         imgImgbuscafuncionario_Visible = 1;
         edtavFunid_Jsonclick = "";
         bttBtnsumadias_Visible = 1;
         bttBtnrestadias_Visible = 1;
         edtavFechasta_Jsonclick = "";
         edtavFechasta_Enabled = 1;
         edtavFecdesde_Jsonclick = "";
         edtavFecdesde_Enabled = 1;
         // The same eighteen grid columns get a Backcolor of -1 here and a Forecolor in the next
         // block. edtavCroobservaciones is not among them, so it keeps whatever colours the theme
         // gives it.
         edtavMarobs2_Backcolor = -1;
         edtavLsterroresavisos_Backcolor = -1;
         edtavLstconceptos_Backcolor = -1;
         edtavMmarcas_Backcolor = -1;
         edtavCroccid_Backcolor = -1;
         edtavCrohsextrasstr_Backcolor = -1;
         edtavHmhsal2str_Backcolor = -1;
         edtavHmhing2str_Backcolor = -1;
         edtavHmhsal1str_Backcolor = -1;
         edtavHmhing1str_Backcolor = -1;
         edtavHmdesc_Backcolor = -1;
         edtavHmid_Backcolor = -1;
         edtavMarhsal2str_Backcolor = -1;
         edtavMarhing2str_Backcolor = -1;
         edtavMarhsal1str_Backcolor = -1;
         edtavMarhing1str_Backcolor = -1;
         edtavMardiasemanacorta_Backcolor = -1;
         edtavMarfechastr_Backcolor = -1;
         // This Forecolor is the same 0xFFFFFF value that Form.Backcolor is set to below.
         edtavMarobs2_Forecolor = (int)(0xFFFFFF);
         edtavLsterroresavisos_Forecolor = (int)(0xFFFFFF);
         edtavLstconceptos_Forecolor = (int)(0xFFFFFF);
         edtavMmarcas_Forecolor = (int)(0xFFFFFF);
         edtavCroccid_Forecolor = (int)(0xFFFFFF);
         edtavCrohsextrasstr_Forecolor = (int)(0xFFFFFF);
         edtavHmhsal2str_Forecolor = (int)(0xFFFFFF);
         edtavHmhing2str_Forecolor = (int)(0xFFFFFF);
         edtavHmhsal1str_Forecolor = (int)(0xFFFFFF);
         edtavHmhing1str_Forecolor = (int)(0xFFFFFF);
         edtavHmdesc_Forecolor = (int)(0xFFFFFF);
         edtavHmid_Forecolor = (int)(0xFFFFFF);
         edtavMarhsal2str_Forecolor = (int)(0xFFFFFF);
         edtavMarhing2str_Forecolor = (int)(0xFFFFFF);
         edtavMarhsal1str_Forecolor = (int)(0xFFFFFF);
         edtavMarhing1str_Forecolor = (int)(0xFFFFFF);
         edtavMardiasemanacorta_Forecolor = (int)(0xFFFFFF);
         edtavMarfechastr_Forecolor = (int)(0xFFFFFF);
         edtavCroobservaciones_Visible = -1;
         edtavMarhsal2str_Visible = -1;
         edtavMarhing2str_Visible = -1;
         edtavHmhsal2str_Visible = -1;
         edtavHmhing2str_Visible = -1;
         chkavReqsup.Visible = 1;
         edtavFunid_Enabled = 1;
         // The group title and Form.Caption carry the same text, so both need changing to retitle
         // the page.
         grpGrouptitulo_Caption = "Marcas por funcionario";
         subGrdmarcas_Sortable = 0;
         Form.Headerrawhtml = "";
         Form.Background = "";
         Form.Textcolor = 0;
         Form.Backcolor = (int)(0xFFFFFF);
         Form.Caption = "Marcas por funcionario";
         edtavMarobs2_Enabled = 1;
         edtavLsterroresavisos_Visible = -1;
         edtavBtneliminarjornada_Visible = -1;
         edtavBtnagregarjornada_Visible = -1;
         edtavBtnmodificarcrono_Visible = -1;
         edtavBtnpegar_Visible = -1;
         edtavBtncopiar_Visible = -1;
         edtavBtnmodificarmarcas_Visible = -1;
         edtavCroccid_Visible = -1;
         // DisplayMode 1 is the setting applied to the context message list, which is how messages
         // raised during requests on this panel are shown.
         context.GX_msglist.DisplayMode = 1;
         // Closes the bracket opened before init_default_properties, so later output on a SPA
         // request is no longer suppressed.
         if ( context.isSpaRequest( ) )
         {
            enableJsOutput();
         }
      }

      /// <summary>
      /// Configures the supervision checkbox by name, markup and caption, and brings its bound
      /// variable into the two-valued form the checkbox uses. It needs chkavReqsup_Internalname,
      /// which init_default_properties sets.
      /// </summary>
      protected void init_web_controls( )
      {
         chkavReqsup.Name = "vREQSUP";
         chkavReqsup.WebTags = "";
         chkavReqsup.Caption = "";
         // Sends the now-empty caption to the client under the "TitleCaption" property, keyed by
         // the checkbox's internal name "vREQSUP".
         AssignProp("", false, chkavReqsup_Internalname, "TitleCaption", chkavReqsup.Caption, true);
         chkavReqsup.CheckedValue = "N";
         // Any value other than "S", after trailing spaces are trimmed, becomes "N". So "S  "
         // becomes "S", while "" or "s" becomes "N". The checkbox therefore only ever sees "S" or
         // "N".
         AV148ReqSup = StringUtil.StrCmp(StringUtil.RTrim( AV148ReqSup), "S")==0 ? "S" : "N";
         // Sends the normalised value back to the client so that browser state matches the server
         // variable before any event reads it.
         AssignAttri("", false, "AV148ReqSup", AV148ReqSup);
      }
   }

}
