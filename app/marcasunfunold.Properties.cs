/*
 * Sets the starting values of the "Marcas por funcionario" page's controls before it is rendered:
 * captions, tooltips, click-handler strings, visibility, enabled state, colours and grid options,
 * plus the form's caption and colours. The assignments use plain fields on the page, except for
 * the check box and combo box, which are set through their own objects. When the request is a
 * single-page-app request, JavaScript output is switched off before the assignments and back on
 * after them. The partial class also tells its base class that it handles Ajax events and which
 * session-timeout behaviour to use.
 */
namespace GeneXus.Programs {
   using GeneXus.Core.tables;
   using GeneXus.Http;
   using System.Drawing.Imaging;
   using System.Web.SessionState;
   using System.Web.UI;
   using System.Web.UI.WebControls;
   using System.Xml.Serialization;
   using GeneXus.Application;
   using GeneXus.Cache;
   using GeneXus.Data;
   using GeneXus.Data.NTier;
   using GeneXus.Data.NTier.ADO;
   using GeneXus.Metadata;
   using GeneXus.Procedure;
   using GeneXus.Reorg;
   using GeneXus.Search;
   using GeneXus.Security;
   using GeneXus.Services;
   using GeneXus.Storage;
   using GeneXus.Utils;
   using GeneXus.Web.Controls;
   using GeneXus.Web.PayPal;
   using GeneXus.WebControls;
   using GeneXus.XML;
   using GeneXus.XML.Xsl;
   using Jayrock.Json;
   using System.Data.SqlClient;

   public partial class marcasunfunold : GeneXus.Http.GXDataArea, System.Web.SessionState.IRequiresSessionState {
      /// <summary>
      /// All assignments are plain writes to fields, so the order matters. When a field is written
      /// twice, the later write decides the value left after this method returns.
      /// </summary>
      public override void initialize_properties( ) {
         // The theme is set before the SPA check, so it applies to both full-page and SPA
         // requests.
         context.SetDefaultTheme("FennovanCarmine");
         // For an SPA request, JavaScript output is suppressed while the defaults are written. The
         // matching enableJsOutput call is the last statement, so every assignment in between runs
         // with output off.
         if ( context.isSpaRequest( ) )
         {
            disableJsOutput();
         }
         // init_default_properties runs before the explicit assignments. Any field it sets that is
         // also set below ends up with the value from this method.
         init_default_properties( ) ;
         // The check box and the combo box are objects, so their Caption and Enabled are set as
         // properties on them. The edit fields, by contrast, are separate int or string fields on
         // the page.
         chkavCtlhmhsextcumplio.Caption = "";
         chkavPar.Caption = "";
         // Each edit field gets an empty Jsonclick string. Several of these fields also start with
         // Visible set to 0, unlike the -1 that other fields receive further down.
         edtavHmidc_Jsonclick = "";
         edtavHmidc_Visible = 0;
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
         // Lstconceptos and Mmarcas get Visible -1 here, while the Hmidc and Crohsextrasc fields
         // just above get 0. Two values are in use for visibility, and a third (1) is used for
         // images, buttons and the Ocultas table.
         edtavLstconceptos_Visible = -1;
         edtavMmarcas_Jsonclick = "";
         edtavMmarcas_Visible = -1;
         edtavBtneliminarjornada_Jsonclick = "";
         edtavBtnagregarjornada_Jsonclick = "";
         edtavBtnmodificarcrono_Jsonclick = "";
         // The action-button fields Btnmodificarcrono, Btnpegar, Btncopiar and Btnmodificarmarcas
         // start with Enabled set to 1. Their Visible values are assigned near the end of the
         // method.
         edtavBtnmodificarcrono_Enabled = 1;
         edtavCroccid_Jsonclick = "";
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
         edtavMarhsal2str_Jsonclick = "";
         edtavMarhsal2_Jsonclick = "";
         edtavMarhsal2_Visible = 0;
         edtavMarhing2str_Jsonclick = "";
         edtavMarhing2_Jsonclick = "";
         edtavMarhing2_Visible = 0;
         edtavMarhsal1str_Jsonclick = "";
         edtavMarhsal1str_Visible = -1;
         edtavMarhsal1_Jsonclick = "";
         edtavMarhsal1_Visible = 0;
         edtavMarhing1str_Jsonclick = "";
         edtavMarhing1str_Visible = -1;
         edtavMarhing1_Jsonclick = "";
         edtavMarhing1_Visible = 0;
         edtavMardiasemanacorta_Jsonclick = "";
         edtavMardiasemanacorta_Visible = -1;
         edtavMarfechastr_Jsonclick = "";
         edtavMarfechastr_Visible = -1;
         edtavGhdesc_Jsonclick = "";
         edtavGhdesc_Enabled = 1;
         edtavGhid_Jsonclick = "";
         edtavGhid_Enabled = 1;
         edtavFunapenom_Jsonclick = "";
         edtavFunapenom_Enabled = 1;
         imgImgcargafun_Visible = 1;
         imgImgbuscafuncionario_Visible = 1;
         edtavFunid_Jsonclick = "";
         bttBtnagregadias_Visible = 1;
         bttBtnrestadias_Visible = 1;
         edtavFechasta_Jsonclick = "";
         edtavFechasta_Enabled = 1;
         edtavFecdesde_Jsonclick = "";
         edtavFecdesde_Enabled = 1;
         bttBtnvolver_Visible = 1;
         // The grid's collapsing and selection options both start at 0. Sorting is also set to 0
         // further down.
         subGrdmarcas_Allowcollapsing = 0;
         subGrdmarcas_Allowselection = 0;
         edtavHmidc_Enabled = 1;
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
         // The tooltip texts are literal Spanish strings shown on the add and remove
         // multiple-workday buttons. They must stay paired with the matching Enabled assignments.
         edtavBtneliminarjornada_Tooltiptext = "Eliminar jornada múltiple";
         edtavBtneliminarjornada_Enabled = 1;
         edtavBtnagregarjornada_Tooltiptext = "Agrega jornada múltiple para un día del cronograma";
         edtavBtnagregarjornada_Enabled = 1;
         edtavCroccid_Enabled = 1;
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
         // The grid header starts empty and the grid uses the CSS class "Grid". The backcolor
         // style number is assigned further down.
         subGrdmarcas_Header = "";
         subGrdmarcas_Class = "Grid";
         // The Ctl fields are first given an empty Jsonclick and Enabled 0. The run of assignments
         // further down sets each of these Enabled fields again to -1, which is the value left in
         // place after this method.
         edtavCtlhmredhde_Jsonclick = "";
         edtavCtlhmredhde_Enabled = 0;
         edtavCtlhmuncomhde_Jsonclick = "";
         edtavCtlhmuncomhde_Enabled = 0;
         edtavCtlhmconhde_Jsonclick = "";
         edtavCtlhmconhde_Enabled = 0;
         cmbavCtlhmreddpt_Jsonclick = "";
         // The combo box's Enabled is set on the control object. It gets the same later override
         // to -1 as the Ctl edit fields.
         cmbavCtlhmreddpt.Enabled = 0;
         edtavCtlhmuncondpt_Jsonclick = "";
         edtavCtlhmuncondpt_Enabled = 0;
         edtavCtlhmcondpt_Jsonclick = "";
         edtavCtlhmcondpt_Enabled = 0;
         edtavCtlhmminhnoc_Jsonclick = "";
         edtavCtlhmminhnoc_Enabled = 0;
         edtavCtltipocronograma_Jsonclick = "";
         edtavCtltipocronograma_Enabled = 0;
         edtavCtlghid_Jsonclick = "";
         edtavCtlghid_Enabled = 0;
         edtavCtlcroccid_Jsonclick = "";
         edtavCtlcroccid_Enabled = 0;
         edtavCtlhmigmarint_Jsonclick = "";
         edtavCtlhmigmarint_Enabled = 0;
         edtavCtlhmtolentrada_Jsonclick = "";
         edtavCtlhmtolentrada_Enabled = 0;
         edtavCtlhmtolsalida_Jsonclick = "";
         edtavCtlhmtolsalida_Enabled = 0;
         edtavCtlhminihnoc_Jsonclick = "";
         edtavCtlhminihnoc_Enabled = 0;
         edtavCtlhmfinhnoc_Jsonclick = "";
         edtavCtlhmfinhnoc_Enabled = 0;
         edtavCtlhmconjornal_Jsonclick = "";
         edtavCtlhmconjornal_Enabled = 0;
         edtavCtlhmconhnor_Jsonclick = "";
         edtavCtlhmconhnor_Enabled = 0;
         edtavCtlhmconhnoc_Jsonclick = "";
         edtavCtlhmconhnoc_Enabled = 0;
         edtavCtlhmconhextras_Jsonclick = "";
         edtavCtlhmconhextras_Enabled = 0;
         edtavCtlhmconhenoc_Jsonclick = "";
         edtavCtlhmconhenoc_Enabled = 0;
         edtavCtlhmcanthsdiarias_Jsonclick = "";
         edtavCtlhmcanthsdiarias_Enabled = 0;
         edtavCtlhmconhsfaltadas_Jsonclick = "";
         edtavCtlhmconhsfaltadas_Enabled = 0;
         edtavCtlhmcondiafaltado_Jsonclick = "";
         edtavCtlhmcondiafaltado_Enabled = 0;
         edtavCtlhmhrajuste_Jsonclick = "";
         edtavCtlhmhrajuste_Enabled = 0;
         edtavCtlhmhrredondeo_Jsonclick = "";
         edtavCtlhmhrredondeo_Enabled = 0;
         edtavCtlhmredhtarde_Jsonclick = "";
         edtavCtlhmredhtarde_Enabled = 0;
         edtavCtlhmredhnoc_Jsonclick = "";
         edtavCtlhmredhnoc_Enabled = 0;
         edtavCtlhmredhfaltadas_Jsonclick = "";
         edtavCtlhmredhfaltadas_Enabled = 0;
         edtavCtlhmredhenoc_Jsonclick = "";
         edtavCtlhmredhenoc_Enabled = 0;
         edtavCtlhmredhext_Jsonclick = "";
         edtavCtlhmredhext_Enabled = 0;
         edtavCtlhmredondeo_Jsonclick = "";
         edtavCtlhmredondeo_Enabled = 0;
         edtavCtlhmhsextrasautantes_Jsonclick = "";
         edtavCtlhmhsextrasautantes_Enabled = 0;
         edtavCtlhmhsextantes_Jsonclick = "";
         edtavCtlhmhsextantes_Enabled = 0;
         edtavCtlhmredaplidp_Jsonclick = "";
         edtavCtlhmredaplidp_Enabled = 0;
         edtavCtlhmhuncomtarde_Jsonclick = "";
         edtavCtlhmhuncomtarde_Enabled = 0;
         edtavCtlhmhuncomnoc_Jsonclick = "";
         edtavCtlhmhuncomnoc_Enabled = 0;
         edtavCtlhmhuncomfaltadas_Jsonclick = "";
         edtavCtlhmhuncomfaltadas_Enabled = 0;
         edtavCtlhmhuncomhnoc_Jsonclick = "";
         edtavCtlhmhuncomhnoc_Enabled = 0;
         edtavCtlhmhuncomhext_Jsonclick = "";
         edtavCtlhmhuncomhext_Enabled = 0;
         edtavCtlhmunidadcomputo_Jsonclick = "";
         edtavCtlhmunidadcomputo_Enabled = 0;
         edtavCtlhmtoldespago_Jsonclick = "";
         edtavCtlhmtoldespago_Enabled = 0;
         edtavCtlhmhsextmin_Jsonclick = "";
         edtavCtlhmhsextmin_Enabled = 0;
         edtavCtlhmdpminimo_Jsonclick = "";
         edtavCtlhmdpminimo_Enabled = 0;
         edtavCtlhmdpduracion_Jsonclick = "";
         edtavCtlhmdpduracion_Enabled = 0;
         edtavCtlhmdnduracion_Jsonclick = "";
         edtavCtlhmdnduracion_Enabled = 0;
         // The check box's Enabled goes through the same 0-then--1 sequence as the Ctl edit
         // fields.
         chkavCtlhmhsextcumplio.Enabled = 0;
         edtavCtlhmhsextrasaut_Jsonclick = "";
         edtavCtlhmhsextrasaut_Enabled = 0;
         edtavCtlhmhsal2_Jsonclick = "";
         edtavCtlhmhsal2_Enabled = 0;
         edtavCtlhmhing2_Jsonclick = "";
         edtavCtlhmhing2_Enabled = 0;
         edtavCtlhmhsal1_Jsonclick = "";
         edtavCtlhmhsal1_Enabled = 0;
         edtavCtlhmhing1_Jsonclick = "";
         edtavCtlhmhing1_Enabled = 0;
         edtavCtlhminactivo_Jsonclick = "";
         edtavCtlhminactivo_Enabled = 0;
         edtavCtlhmdesc_Jsonclick = "";
         edtavCtlhmdesc_Enabled = 0;
         edtavCtlhmid_Jsonclick = "";
         edtavCtlhmid_Enabled = 0;
         // These fields receive only an empty Jsonclick. No Visible or Enabled value is set for
         // them here, so those stay at whatever init_default_properties or field defaults leave.
         edtavFunaid_Jsonclick = "";
         edtavEssupervisor_Jsonclick = "";
         edtavMarhsal2ant_Jsonclick = "";
         edtavMarhing2ant_Jsonclick = "";
         edtavMarhsal1ant_Jsonclick = "";
         edtavMarhing1ant_Jsonclick = "";
         edtavFechastaaux_Jsonclick = "";
         edtavPermitirmarcaspartidas_Jsonclick = "";
         edtavPermitirhorariospartidos_Jsonclick = "";
         edtavJornadamultiple_Jsonclick = "";
         edtavRespuesta_Jsonclick = "";
         edtavMarfechapant_Jsonclick = "";
         edtavMarnrojornadapant_Jsonclick = "";
         edtavProceso_Jsonclick = "";
         edtavError_Jsonclick = "";
         // Backcolor -1 is given to the same group of seventeen visible edit fields that also
         // receive a Forecolor value in the next block.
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
         // Each of the seventeen fields gets the identical Forecolor value 0xFFFFFF, cast to int.
         // Changing one field's colour means changing just its own line.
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
         // The second entry and exit string fields for both the Mar and Hm groups are made visible
         // here. This differs from their numeric counterparts, which were given Visible 0 above.
         edtavMarhsal2str_Visible = -1;
         edtavMarhing2str_Visible = -1;
         edtavHmhsal2str_Visible = -1;
         edtavHmhing2str_Visible = -1;
         // The title label caption and the form caption below share the same text. A change to one
         // would not update the other.
         lblTbtitulo_Caption = "Marcas por funcionario";
         edtavFunid_Enabled = 1;
         // The Ocultas table and the Funid field's enabled flag are set to 1, in line with the
         // other buttons and images set to 1 above.
         tblOcultas_Visible = 1;
         subGrdmarcas_Sortable = 0;
         // The grid's backcolor style is set to 3 while sorting is disabled. Both are single
         // numeric settings read by the grid rendering.
         subGrdmarcas_Backcolorstyle = 3;
         // This block repeats every Ctl Enabled field assigned 0 above, now with -1. Since it
         // comes later, -1 is the effective starting value for all of them.
         edtavCtlhmredhde_Enabled = -1;
         edtavCtlhmuncomhde_Enabled = -1;
         edtavCtlhmconhde_Enabled = -1;
         cmbavCtlhmreddpt.Enabled = -1;
         edtavCtlhmuncondpt_Enabled = -1;
         edtavCtlhmcondpt_Enabled = -1;
         edtavCtlhmminhnoc_Enabled = -1;
         edtavCtltipocronograma_Enabled = -1;
         edtavCtlghid_Enabled = -1;
         edtavCtlcroccid_Enabled = -1;
         edtavCtlhmigmarint_Enabled = -1;
         edtavCtlhmtolentrada_Enabled = -1;
         edtavCtlhmtolsalida_Enabled = -1;
         edtavCtlhminihnoc_Enabled = -1;
         edtavCtlhmfinhnoc_Enabled = -1;
         edtavCtlhmconjornal_Enabled = -1;
         edtavCtlhmconhnor_Enabled = -1;
         edtavCtlhmconhnoc_Enabled = -1;
         edtavCtlhmconhextras_Enabled = -1;
         edtavCtlhmconhenoc_Enabled = -1;
         edtavCtlhmcanthsdiarias_Enabled = -1;
         edtavCtlhmconhsfaltadas_Enabled = -1;
         edtavCtlhmcondiafaltado_Enabled = -1;
         edtavCtlhmhrajuste_Enabled = -1;
         edtavCtlhmhrredondeo_Enabled = -1;
         edtavCtlhmredhtarde_Enabled = -1;
         edtavCtlhmredhnoc_Enabled = -1;
         edtavCtlhmredhfaltadas_Enabled = -1;
         edtavCtlhmredhenoc_Enabled = -1;
         edtavCtlhmredhext_Enabled = -1;
         edtavCtlhmredondeo_Enabled = -1;
         edtavCtlhmhsextrasautantes_Enabled = -1;
         edtavCtlhmhsextantes_Enabled = -1;
         edtavCtlhmredaplidp_Enabled = -1;
         edtavCtlhmhuncomtarde_Enabled = -1;
         edtavCtlhmhuncomnoc_Enabled = -1;
         edtavCtlhmhuncomfaltadas_Enabled = -1;
         edtavCtlhmhuncomhnoc_Enabled = -1;
         edtavCtlhmhuncomhext_Enabled = -1;
         edtavCtlhmunidadcomputo_Enabled = -1;
         edtavCtlhmtoldespago_Enabled = -1;
         edtavCtlhmhsextmin_Enabled = -1;
         edtavCtlhmdpminimo_Enabled = -1;
         edtavCtlhmdpduracion_Enabled = -1;
         edtavCtlhmdnduracion_Enabled = -1;
         chkavCtlhmhsextcumplio.Enabled = -1;
         edtavCtlhmhsextrasaut_Enabled = -1;
         edtavCtlhmhsal2_Enabled = -1;
         edtavCtlhmhing2_Enabled = -1;
         edtavCtlhmhsal1_Enabled = -1;
         edtavCtlhmhing1_Enabled = -1;
         edtavCtlhminactivo_Enabled = -1;
         edtavCtlhmdesc_Enabled = -1;
         edtavCtlhmid_Enabled = -1;
         // The form starts with no extra header HTML and no background. Its text colour is 0x0 and
         // its back colour is 0xFFFFFF, both cast to int.
         Form.Headerrawhtml = "";
         Form.Background = "";
         Form.Textcolor = (int)(0x0);
         Form.Backcolor = (int)(0xFFFFFF);
         Form.Caption = "Marcas por funcionario";
         // The visibility of the error list, the workday buttons, the copy, paste and edit buttons
         // and Croccid is set last, each to -1.
         edtavLsterroresavisos_Visible = -1;
         edtavBtneliminarjornada_Visible = -1;
         edtavBtnagregarjornada_Visible = -1;
         edtavBtnmodificarcrono_Visible = -1;
         edtavBtnpegar_Visible = -1;
         edtavBtncopiar_Visible = -1;
         edtavBtnmodificarmarcas_Visible = -1;
         edtavCroccid_Visible = -1;
         // The message list display mode is set to 1 just before JavaScript output is turned back
         // on.
         context.GX_msglist.DisplayMode = 1;
         // Re-enables the JavaScript output switched off at the top. Because it is the final
         // statement, every default above is applied while output is off on SPA requests.
         if ( context.isSpaRequest( ) )
         {
            enableJsOutput();
         }
      }

      /// <summary>
      /// Always returns true, which tells the base page that this page handles Ajax events.
      /// </summary>
      public override bool SupportAjaxEvent()
      {
         return true ;
      }

      /// <summary>
      /// Returns the fixed string "Warn" as this page's session-timeout behaviour for Ajax
      /// requests.
      /// </summary>
      public override string AjaxOnSessionTimeout( )
      {
         return "Warn" ;
      }

   }

}
