/*
 * Disables a long series of form-level and grid-column controls, then refreshes the grid held in
 * GrdmarcasContainer (grid number 53). RF0U2 drives the refresh: it calls initialize_formulas to
 * set every listed control's Enabled value to 0 and send that to the client through AssignProp,
 * clears multi-value controls, runs the Start event E190U2, resets the row index to the first row,
 * sets the grid's display and paging properties, and then runs the Load event E200U2 and WB0U0
 * unless a redirect or user return is pending. The flag bGXsfl_53_Refreshing is shared by both
 * methods, because the grid-column calls to AssignProp in initialize_formulas pass its negation as
 * their last argument.
 */
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web.SessionState;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Graphics;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.Programs.realeasesunfun;
using GeneXus.Programs.wwpbaseobjects;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Mail;
using GeneXus.XML;
using GeneXus.WebControls;

namespace GeneXus.Programs
{
   public partial class marcasunfunold : GXDataArea, IRequiresSessionState
   {
      /// <summary>
      /// Makes each listed control read-only by storing 0 in its Enabled field and pushing the same
      /// value to the client as text. StringUtil.LTrimStr((decimal)0, 5, 0) yields "0", so each
      /// call sends the property "Enabled" with value "0" for that control's internal name. The
      /// form-level controls (date range, Funid, Ghid and the Ctl-prefixed controls) pass true as
      /// the last AssignProp argument. The grid-column controls pass !bGXsfl_53_Refreshing, so for
      /// those the argument depends on the flag's value when this method runs.
      /// </summary>
      protected void initialize_formulas( )
      {
         // Resets the context error code to 0 before any property is assigned, so a refresh does
         // not start with an error left over from earlier processing.
         context.Gx_err = 0;
         // The two date-range fields, employee fields and group fields are form-level controls, so
         // their AssignProp calls pass true instead of depending on the grid refresh flag.
         edtavFecdesde_Enabled = 0;
         AssignProp("", false, edtavFecdesde_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavFecdesde_Enabled), 5, 0), true);
         edtavFechasta_Enabled = 0;
         AssignProp("", false, edtavFechasta_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavFechasta_Enabled), 5, 0), true);
         edtavFunid_Enabled = 0;
         AssignProp("", false, edtavFunid_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavFunid_Enabled), 5, 0), true);
         edtavFunapenom_Enabled = 0;
         AssignProp("", false, edtavFunapenom_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavFunapenom_Enabled), 5, 0), true);
         edtavGhid_Enabled = 0;
         AssignProp("", false, edtavGhid_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavGhid_Enabled), 5, 0), true);
         edtavGhdesc_Enabled = 0;
         AssignProp("", false, edtavGhdesc_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavGhdesc_Enabled), 5, 0), true);
         // From here through the Hmidc column, the controls belong to grid 53, and each AssignProp
         // call passes !bGXsfl_53_Refreshing. That argument is false whenever the flag is already
         // true at call time.
         edtavMarfechastr_Enabled = 0;
         AssignProp("", false, edtavMarfechastr_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavMarfechastr_Enabled), 5, 0), !bGXsfl_53_Refreshing);
         edtavMardiasemanacorta_Enabled = 0;
         AssignProp("", false, edtavMardiasemanacorta_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavMardiasemanacorta_Enabled), 5, 0), !bGXsfl_53_Refreshing);
         edtavMarhing1_Enabled = 0;
         AssignProp("", false, edtavMarhing1_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavMarhing1_Enabled), 5, 0), !bGXsfl_53_Refreshing);
         edtavMarhing1str_Enabled = 0;
         AssignProp("", false, edtavMarhing1str_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavMarhing1str_Enabled), 5, 0), !bGXsfl_53_Refreshing);
         edtavMarhsal1_Enabled = 0;
         AssignProp("", false, edtavMarhsal1_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavMarhsal1_Enabled), 5, 0), !bGXsfl_53_Refreshing);
         edtavMarhsal1str_Enabled = 0;
         AssignProp("", false, edtavMarhsal1str_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavMarhsal1str_Enabled), 5, 0), !bGXsfl_53_Refreshing);
         edtavMarhing2_Enabled = 0;
         AssignProp("", false, edtavMarhing2_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavMarhing2_Enabled), 5, 0), !bGXsfl_53_Refreshing);
         edtavMarhing2str_Enabled = 0;
         AssignProp("", false, edtavMarhing2str_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavMarhing2str_Enabled), 5, 0), !bGXsfl_53_Refreshing);
         edtavMarhsal2_Enabled = 0;
         AssignProp("", false, edtavMarhsal2_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavMarhsal2_Enabled), 5, 0), !bGXsfl_53_Refreshing);
         edtavMarhsal2str_Enabled = 0;
         AssignProp("", false, edtavMarhsal2str_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavMarhsal2str_Enabled), 5, 0), !bGXsfl_53_Refreshing);
         edtavHmid_Enabled = 0;
         AssignProp("", false, edtavHmid_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavHmid_Enabled), 5, 0), !bGXsfl_53_Refreshing);
         edtavHmdesc_Enabled = 0;
         AssignProp("", false, edtavHmdesc_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavHmdesc_Enabled), 5, 0), !bGXsfl_53_Refreshing);
         edtavHmhing1_Enabled = 0;
         AssignProp("", false, edtavHmhing1_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavHmhing1_Enabled), 5, 0), !bGXsfl_53_Refreshing);
         edtavHmhing1str_Enabled = 0;
         AssignProp("", false, edtavHmhing1str_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavHmhing1str_Enabled), 5, 0), !bGXsfl_53_Refreshing);
         edtavHmhsal1_Enabled = 0;
         AssignProp("", false, edtavHmhsal1_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavHmhsal1_Enabled), 5, 0), !bGXsfl_53_Refreshing);
         edtavHmhsal1str_Enabled = 0;
         AssignProp("", false, edtavHmhsal1str_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavHmhsal1str_Enabled), 5, 0), !bGXsfl_53_Refreshing);
         edtavHmhing2_Enabled = 0;
         AssignProp("", false, edtavHmhing2_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavHmhing2_Enabled), 5, 0), !bGXsfl_53_Refreshing);
         edtavHmhing2str_Enabled = 0;
         AssignProp("", false, edtavHmhing2str_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavHmhing2str_Enabled), 5, 0), !bGXsfl_53_Refreshing);
         edtavHmhsal2_Enabled = 0;
         AssignProp("", false, edtavHmhsal2_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavHmhsal2_Enabled), 5, 0), !bGXsfl_53_Refreshing);
         edtavHmhsal2str_Enabled = 0;
         AssignProp("", false, edtavHmhsal2str_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavHmhsal2str_Enabled), 5, 0), !bGXsfl_53_Refreshing);
         edtavCrohsextras_Enabled = 0;
         AssignProp("", false, edtavCrohsextras_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCrohsextras_Enabled), 5, 0), !bGXsfl_53_Refreshing);
         edtavCrohsextrasstr_Enabled = 0;
         AssignProp("", false, edtavCrohsextrasstr_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCrohsextrasstr_Enabled), 5, 0), !bGXsfl_53_Refreshing);
         edtavCroccid_Enabled = 0;
         AssignProp("", false, edtavCroccid_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCroccid_Enabled), 5, 0), !bGXsfl_53_Refreshing);
         edtavMmarcas_Enabled = 0;
         AssignProp("", false, edtavMmarcas_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavMmarcas_Enabled), 5, 0), !bGXsfl_53_Refreshing);
         edtavLstconceptos_Enabled = 0;
         AssignProp("", false, edtavLstconceptos_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavLstconceptos_Enabled), 5, 0), !bGXsfl_53_Refreshing);
         edtavLsterroresavisos_Enabled = 0;
         AssignProp("", false, edtavLsterroresavisos_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavLsterroresavisos_Enabled), 5, 0), !bGXsfl_53_Refreshing);
         edtavMarnrojornada_Enabled = 0;
         AssignProp("", false, edtavMarnrojornada_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavMarnrojornada_Enabled), 5, 0), !bGXsfl_53_Refreshing);
         edtavMarfecha_Enabled = 0;
         AssignProp("", false, edtavMarfecha_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavMarfecha_Enabled), 5, 0), !bGXsfl_53_Refreshing);
         edtavMardianum_Enabled = 0;
         AssignProp("", false, edtavMardianum_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavMardianum_Enabled), 5, 0), !bGXsfl_53_Refreshing);
         edtavCrohsextrasc_Enabled = 0;
         AssignProp("", false, edtavCrohsextrasc_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCrohsextrasc_Enabled), 5, 0), !bGXsfl_53_Refreshing);
         edtavHmhing1c_Enabled = 0;
         AssignProp("", false, edtavHmhing1c_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavHmhing1c_Enabled), 5, 0), !bGXsfl_53_Refreshing);
         edtavHmhing2c_Enabled = 0;
         AssignProp("", false, edtavHmhing2c_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavHmhing2c_Enabled), 5, 0), !bGXsfl_53_Refreshing);
         edtavHmhsal1c_Enabled = 0;
         AssignProp("", false, edtavHmhsal1c_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavHmhsal1c_Enabled), 5, 0), !bGXsfl_53_Refreshing);
         edtavHmhsal2c_Enabled = 0;
         AssignProp("", false, edtavHmhsal2c_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavHmhsal2c_Enabled), 5, 0), !bGXsfl_53_Refreshing);
         edtavHmidc_Enabled = 0;
         AssignProp("", false, edtavHmidc_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavHmidc_Enabled), 5, 0), !bGXsfl_53_Refreshing);
         // The Ctl-prefixed controls again pass true as the last AssignProp argument, as the
         // form-level controls at the top of the method do.
         edtavCtlhmid_Enabled = 0;
         AssignProp("", false, edtavCtlhmid_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlhmid_Enabled), 5, 0), true);
         edtavCtlhmdesc_Enabled = 0;
         AssignProp("", false, edtavCtlhmdesc_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlhmdesc_Enabled), 5, 0), true);
         edtavCtlhminactivo_Enabled = 0;
         AssignProp("", false, edtavCtlhminactivo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlhminactivo_Enabled), 5, 0), true);
         edtavCtlhmhing1_Enabled = 0;
         AssignProp("", false, edtavCtlhmhing1_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlhmhing1_Enabled), 5, 0), true);
         edtavCtlhmhsal1_Enabled = 0;
         AssignProp("", false, edtavCtlhmhsal1_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlhmhsal1_Enabled), 5, 0), true);
         edtavCtlhmhing2_Enabled = 0;
         AssignProp("", false, edtavCtlhmhing2_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlhmhing2_Enabled), 5, 0), true);
         edtavCtlhmhsal2_Enabled = 0;
         AssignProp("", false, edtavCtlhmhsal2_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlhmhsal2_Enabled), 5, 0), true);
         edtavCtlhmhsextrasaut_Enabled = 0;
         AssignProp("", false, edtavCtlhmhsextrasaut_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlhmhsextrasaut_Enabled), 5, 0), true);
         // The check box is a control object, so its Enabled is set on the object itself rather
         // than on a separate integer field. The same value is then read back and sent as "0".
         chkavCtlhmhsextcumplio.Enabled = 0;
         AssignProp("", false, chkavCtlhmhsextcumplio_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkavCtlhmhsextcumplio.Enabled), 5, 0), true);
         edtavCtlhmdnduracion_Enabled = 0;
         AssignProp("", false, edtavCtlhmdnduracion_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlhmdnduracion_Enabled), 5, 0), true);
         edtavCtlhmdpduracion_Enabled = 0;
         AssignProp("", false, edtavCtlhmdpduracion_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlhmdpduracion_Enabled), 5, 0), true);
         edtavCtlhmdpminimo_Enabled = 0;
         AssignProp("", false, edtavCtlhmdpminimo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlhmdpminimo_Enabled), 5, 0), true);
         edtavCtlhmhsextmin_Enabled = 0;
         AssignProp("", false, edtavCtlhmhsextmin_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlhmhsextmin_Enabled), 5, 0), true);
         edtavCtlhmtoldespago_Enabled = 0;
         AssignProp("", false, edtavCtlhmtoldespago_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlhmtoldespago_Enabled), 5, 0), true);
         edtavCtlhmunidadcomputo_Enabled = 0;
         AssignProp("", false, edtavCtlhmunidadcomputo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlhmunidadcomputo_Enabled), 5, 0), true);
         edtavCtlhmhuncomhext_Enabled = 0;
         AssignProp("", false, edtavCtlhmhuncomhext_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlhmhuncomhext_Enabled), 5, 0), true);
         edtavCtlhmhuncomhnoc_Enabled = 0;
         AssignProp("", false, edtavCtlhmhuncomhnoc_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlhmhuncomhnoc_Enabled), 5, 0), true);
         edtavCtlhmhuncomfaltadas_Enabled = 0;
         AssignProp("", false, edtavCtlhmhuncomfaltadas_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlhmhuncomfaltadas_Enabled), 5, 0), true);
         edtavCtlhmhuncomnoc_Enabled = 0;
         AssignProp("", false, edtavCtlhmhuncomnoc_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlhmhuncomnoc_Enabled), 5, 0), true);
         edtavCtlhmhuncomtarde_Enabled = 0;
         AssignProp("", false, edtavCtlhmhuncomtarde_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlhmhuncomtarde_Enabled), 5, 0), true);
         edtavCtlhmredaplidp_Enabled = 0;
         AssignProp("", false, edtavCtlhmredaplidp_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlhmredaplidp_Enabled), 5, 0), true);
         edtavCtlhmhsextantes_Enabled = 0;
         AssignProp("", false, edtavCtlhmhsextantes_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlhmhsextantes_Enabled), 5, 0), true);
         edtavCtlhmhsextrasautantes_Enabled = 0;
         AssignProp("", false, edtavCtlhmhsextrasautantes_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlhmhsextrasautantes_Enabled), 5, 0), true);
         edtavCtlhmredondeo_Enabled = 0;
         AssignProp("", false, edtavCtlhmredondeo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlhmredondeo_Enabled), 5, 0), true);
         edtavCtlhmredhext_Enabled = 0;
         AssignProp("", false, edtavCtlhmredhext_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlhmredhext_Enabled), 5, 0), true);
         edtavCtlhmredhenoc_Enabled = 0;
         AssignProp("", false, edtavCtlhmredhenoc_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlhmredhenoc_Enabled), 5, 0), true);
         edtavCtlhmredhfaltadas_Enabled = 0;
         AssignProp("", false, edtavCtlhmredhfaltadas_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlhmredhfaltadas_Enabled), 5, 0), true);
         edtavCtlhmredhnoc_Enabled = 0;
         AssignProp("", false, edtavCtlhmredhnoc_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlhmredhnoc_Enabled), 5, 0), true);
         edtavCtlhmredhtarde_Enabled = 0;
         AssignProp("", false, edtavCtlhmredhtarde_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlhmredhtarde_Enabled), 5, 0), true);
         edtavCtlhmhrredondeo_Enabled = 0;
         AssignProp("", false, edtavCtlhmhrredondeo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlhmhrredondeo_Enabled), 5, 0), true);
         edtavCtlhmhrajuste_Enabled = 0;
         AssignProp("", false, edtavCtlhmhrajuste_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlhmhrajuste_Enabled), 5, 0), true);
         edtavCtlhmcondiafaltado_Enabled = 0;
         AssignProp("", false, edtavCtlhmcondiafaltado_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlhmcondiafaltado_Enabled), 5, 0), true);
         edtavCtlhmconhsfaltadas_Enabled = 0;
         AssignProp("", false, edtavCtlhmconhsfaltadas_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlhmconhsfaltadas_Enabled), 5, 0), true);
         edtavCtlhmcanthsdiarias_Enabled = 0;
         AssignProp("", false, edtavCtlhmcanthsdiarias_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlhmcanthsdiarias_Enabled), 5, 0), true);
         edtavCtlhmconhenoc_Enabled = 0;
         AssignProp("", false, edtavCtlhmconhenoc_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlhmconhenoc_Enabled), 5, 0), true);
         edtavCtlhmconhextras_Enabled = 0;
         AssignProp("", false, edtavCtlhmconhextras_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlhmconhextras_Enabled), 5, 0), true);
         edtavCtlhmconhnoc_Enabled = 0;
         AssignProp("", false, edtavCtlhmconhnoc_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlhmconhnoc_Enabled), 5, 0), true);
         edtavCtlhmconhnor_Enabled = 0;
         AssignProp("", false, edtavCtlhmconhnor_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlhmconhnor_Enabled), 5, 0), true);
         edtavCtlhmconjornal_Enabled = 0;
         AssignProp("", false, edtavCtlhmconjornal_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlhmconjornal_Enabled), 5, 0), true);
         edtavCtlhmfinhnoc_Enabled = 0;
         AssignProp("", false, edtavCtlhmfinhnoc_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlhmfinhnoc_Enabled), 5, 0), true);
         edtavCtlhminihnoc_Enabled = 0;
         AssignProp("", false, edtavCtlhminihnoc_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlhminihnoc_Enabled), 5, 0), true);
         edtavCtlhmtolsalida_Enabled = 0;
         AssignProp("", false, edtavCtlhmtolsalida_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlhmtolsalida_Enabled), 5, 0), true);
         edtavCtlhmtolentrada_Enabled = 0;
         AssignProp("", false, edtavCtlhmtolentrada_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlhmtolentrada_Enabled), 5, 0), true);
         edtavCtlhmigmarint_Enabled = 0;
         AssignProp("", false, edtavCtlhmigmarint_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlhmigmarint_Enabled), 5, 0), true);
         edtavCtlcroccid_Enabled = 0;
         AssignProp("", false, edtavCtlcroccid_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlcroccid_Enabled), 5, 0), true);
         edtavCtlghid_Enabled = 0;
         AssignProp("", false, edtavCtlghid_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlghid_Enabled), 5, 0), true);
         edtavCtltipocronograma_Enabled = 0;
         AssignProp("", false, edtavCtltipocronograma_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtltipocronograma_Enabled), 5, 0), true);
         edtavCtlhmminhnoc_Enabled = 0;
         AssignProp("", false, edtavCtlhmminhnoc_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlhmminhnoc_Enabled), 5, 0), true);
         edtavCtlhmcondpt_Enabled = 0;
         AssignProp("", false, edtavCtlhmcondpt_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlhmcondpt_Enabled), 5, 0), true);
         edtavCtlhmuncondpt_Enabled = 0;
         AssignProp("", false, edtavCtlhmuncondpt_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlhmuncondpt_Enabled), 5, 0), true);
         // The combo box follows the same pattern as the check box: Enabled is set on the control
         // object and then read back for AssignProp.
         cmbavCtlhmreddpt.Enabled = 0;
         AssignProp("", false, cmbavCtlhmreddpt_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavCtlhmreddpt.Enabled), 5, 0), true);
         edtavCtlhmconhde_Enabled = 0;
         AssignProp("", false, edtavCtlhmconhde_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlhmconhde_Enabled), 5, 0), true);
         edtavCtlhmuncomhde_Enabled = 0;
         AssignProp("", false, edtavCtlhmuncomhde_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlhmuncomhde_Enabled), 5, 0), true);
         edtavCtlhmredhde_Enabled = 0;
         AssignProp("", false, edtavCtlhmredhde_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlhmredhde_Enabled), 5, 0), true);
      }

      /// <summary>
      /// Rebuilds grid 53 for the current request, with a fixed order of steps. The controls are
      /// disabled first, then the grid is cleared when the request is an Ajax call and the Start
      /// event runs. The row index and grid properties are set next. The Load event and rendering
      /// run last, and only when no redirect or user return is pending.
      /// </summary>
      protected void RF0U2( )
      {
         // Runs first so the read-only state of every control is already set before the Start and
         // Load events run and before the grid is written.
         initialize_formulas( ) ;
         clear_multi_value_controls();
         // Rows are cleared only in Ajax call mode. The rows produced by the Load event later in
         // this method therefore replace the container's earlier rows instead of being added after
         // them.
         if ( isAjaxCallMode( ) )
         {
            GrdmarcasContainer.ClearRows();
         }
         // Marks grid 53 as the grid whose output begins here. wbEnd is set to the same number
         // just before WB0U0 runs.
         wbStart = 53;
         /* Execute user event: Start */
         E190U2 ();
         // Points the row index at the first row. With nGXsfl_53_idx = 1, LTrimStr gives "1" and
         // PadL to width 4 with "0" gives the suffix "0001".
         nGXsfl_53_idx = 1;
         sGXsfl_53_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_53_idx), 4, 0), 4, "0");
         // Called only after both the numeric index and its four-character suffix hold the first
         // row's values.
         SubsflControlProps_532( ) ;
         // Stays true from here to the end of the method. After RF0U2 has run, any grid-column
         // AssignProp call in initialize_formulas passes false as its last argument.
         bGXsfl_53_Refreshing = true;
         GrdmarcasContainer.AddObjectProperty("GridName", "Grdmarcas");
         GrdmarcasContainer.AddObjectProperty("CmpContext", "");
         GrdmarcasContainer.AddObjectProperty("InMasterPage", "false");
         GrdmarcasContainer.AddObjectProperty("Class", "Grid");
         // NToC((decimal)1, 4, 0, ".", "") gives "1", so the grid gets cell padding 1. The next
         // line gives cell spacing 2 in the same way.
         GrdmarcasContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
         GrdmarcasContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
         // Backcolorstyle and Sortable are formatted with a width of one digit, so each is
         // expected to be a single-digit value.
         GrdmarcasContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdmarcas_Backcolorstyle), 1, 0, ".", "")));
         GrdmarcasContainer.AddObjectProperty("Sortable", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdmarcas_Sortable), 1, 0, ".", "")));
         // The container's page size comes from the same records-per-page function that the
         // last-page offset below uses, so the two stay consistent.
         GrdmarcasContainer.PageSize = subGrdmarcas_fnc_Recordsperpage( );
         // When the last page is requested, the first record shown is placed one page before the
         // end of the record count. For example, with 95 records and 10 records per page,
         // GRDMARCAS_nFirstRecordOnPage becomes 95 - 10 = 85. The last page then shows records 86
         // to 95.
         if ( subGrdmarcas_Islastpage != 0 )
         {
            GRDMARCAS_nFirstRecordOnPage = (long)(subGrdmarcas_fnc_Recordcount( )-subGrdmarcas_fnc_Recordsperpage( ));
            // The offset is written both to a hidden field, formatted as up to 15 digits, and to
            // the container's object properties, so the page and the grid data carry the same
            // value.
            GxWebStd.gx_hidden_field( context, "GRDMARCAS_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRDMARCAS_nFirstRecordOnPage), 15, 0, ".", "")));
            GrdmarcasContainer.AddObjectProperty("GRDMARCAS_nFirstRecordOnPage", GRDMARCAS_nFirstRecordOnPage);
         }
         // gxdyncontrolsrefreshing is true only while fix_multi_value_controls runs and is reset
         // to false immediately afterwards.
         gxdyncontrolsrefreshing = true;
         fix_multi_value_controls( ) ;
         gxdyncontrolsrefreshing = false;
         // Loading and rendering are skipped when the context will redirect or when nUserReturn
         // equals 1. In that case only the disabling, the Start event and the property setup above
         // take effect.
         if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
         {
            // Called again before the Load event, using the row index and suffix set earlier in
            // this method.
            SubsflControlProps_532( ) ;
            /* Execute user event: Load */
            E200U2 ();
            // wbEnd is set to 53 to match wbStart before WB0U0 writes the grid.
            wbEnd = 53;
            WB0U0( ) ;
         }
         // Set to true again at the end whether or not the Load branch ran, so the flag is true
         // once this method returns.
         bGXsfl_53_Refreshing = true;
      }
   }
}
