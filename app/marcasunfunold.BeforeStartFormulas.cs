/*
 * Makes a block of the marcasunfunold page's controls read-only by disabling each one in turn. It
 * first clears the context error code. For each control, it sets the control's Enabled state to 0,
 * either in a class field or in the control's own Enabled property, then passes that same value as
 * text to AssignProp. The final flag of each call is a plain true for most controls, but follows
 * bGXsfl_53_Refreshing for the block of controls tied to grid 53. The method ends with a call to
 * fix_multi_value_controls, so that call sees every control already disabled.
 */
using GeneXus;
using System.Drawing.Printing;
using System.Web.Security;
using System.Web.Services.Protocols;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Database;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Printer;
using GeneXus.Procedure;
using GeneXus.Search;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Web.WebComponents;
using GeneXus.Web.WebContext;
using GeneXus.Web.WebControls;
using GeneXus.Web.WebView.WebForms;
using GeneXus.Web.WebView.WebViewControl;
using GeneXus.WebControls;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	public partial class marcasunfunold : GeneXus.Http.GXDataArea , System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Takes no input and returns nothing; it works only on fields of the partial class. Every
		/// assignment stores the literal 0, so running it twice leaves the same state as running it
		/// once. Each pair of lines has the same shape: first write the Enabled field, then call
		/// AssignProp with that field's value. The value is formatted by StringUtil.LTrimStr with
		/// length 5 and no decimals, so 0 becomes "    0" before trimming and "0" after. Any value
		/// set to Enabled elsewhere before this method runs is overwritten here.
		/// </summary>
		protected void before_start_formulas( )
		{
			// Resets the context error code to 0 before any control is touched. Errors recorded by
			// earlier steps therefore do not carry into the work after this method, and later
			// steps start from a clean code.
			context.Gx_err = 0;
			// The field is assigned before the AssignProp call on purpose: the string handed to
			// AssignProp is built from this field. If the two lines were swapped, the property
			// passed along would be the field's previous value rather than 0, and the field and
			// the reported property would disagree.
			edtavFecdesde_Enabled = 0;
			// The first argument is an empty string and the second is false in every call in this
			// method; only the control name and the value change from pair to pair. The property
			// name is always "Enabled". The last argument is a constant true in this first block
			// of header controls.
			AssignProp("", false, edtavFecdesde_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavFecdesde_Enabled), 5, 0), true);
			// The remaining header controls follow the same pattern. Each one gets its own
			// _Enabled field and its own _Internalname, so adding a control here means adding both
			// lines of the pair with matching names.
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
			// From here the controls belong to grid 53. Their AssignProp calls pass
			// !bGXsfl_53_Refreshing as the last argument instead of true. When
			// bGXsfl_53_Refreshing is true, the flag is false; when the grid is not refreshing,
			// the flag is true, the same as in the header block.
			edtavMarfechastr_Enabled = 0;
			// The flag here is evaluated at call time, from the current value of
			// bGXsfl_53_Refreshing. Because this method never changes that field, every call in
			// the grid block receives the same flag during a single run.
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
			// The fields in this group are named with an Hm prefix, and their _Enabled fields are
			// separate from the Ctl-prefixed Hm fields further down. Each name must be paired with
			// its own _Internalname. Mixing the two groups would set one control's field but
			// report the change under another control's name.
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
			// These controls still pass the grid-refresh flag. They must stay inside the grid 53
			// block if they are rendered per row, because moving one to the constant-true style
			// would change the flag its AssignProp call receives.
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
			// The grid block continues until the Ctl-prefixed controls begin. Every pair up to
			// that point passes !bGXsfl_53_Refreshing, so the grid block has one consistent flag.
			edtavMarnrojornada_Enabled = 0;
			AssignProp("", false, edtavMarnrojornada_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavMarnrojornada_Enabled), 5, 0), !bGXsfl_53_Refreshing);
			edtavMarfecha_Enabled = 0;
			AssignProp("", false, edtavMarfecha_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavMarfecha_Enabled), 5, 0), !bGXsfl_53_Refreshing);
			edtavMardianum_Enabled = 0;
			AssignProp("", false, edtavMardianum_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavMardianum_Enabled), 5, 0), !bGXsfl_53_Refreshing);
			// The controls whose names end in c are disabled with the same grid flag as their
			// counterparts without the c. Each still has its own field and its own internal name,
			// so each of these pairs is independent of the others.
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
			// This is where the Ctl-prefixed controls begin. From here to the end, every
			// AssignProp call again passes a constant true, whatever the value of
			// bGXsfl_53_Refreshing. The change in flag lines up exactly with the change in name
			// prefix.
			edtavCtlhmid_Enabled = 0;
			// Written like the header block: the field is set to 0, then the value is formatted to
			// "0" and passed with true. Adding a new Ctl control here means following this
			// pattern, not the grid-refresh pattern above.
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
			// This control is a check box object. It keeps its enabled state in its own Enabled
			// property rather than in a separate _Enabled int field. Both the write and the
			// formatted value read here use chkavCtlhmhsextcumplio.Enabled.
			chkavCtlhmhsextcumplio.Enabled = 0;
			// Reads the check box's Enabled property right after it is set, so the value passed
			// along is "0". The internal name still comes from a separate _Internalname field, as
			// it does for the edit controls.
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
			// Like the check box, this combo control stores Enabled on the object itself. Its
			// AssignProp call reads cmbavCtlhmreddpt.Enabled back, so the ordering rule is the
			// same: set first, then report.
			cmbavCtlhmreddpt.Enabled = 0;
			AssignProp("", false, cmbavCtlhmreddpt_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavCtlhmreddpt.Enabled), 5, 0), true);
			// The last three edit controls return to the _Enabled field pattern. They keep the
			// constant true flag of the Ctl block, so after this line every control this method
			// touches has been set to 0.
			edtavCtlhmconhde_Enabled = 0;
			AssignProp("", false, edtavCtlhmconhde_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlhmconhde_Enabled), 5, 0), true);
			edtavCtlhmuncomhde_Enabled = 0;
			AssignProp("", false, edtavCtlhmuncomhde_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlhmuncomhde_Enabled), 5, 0), true);
			edtavCtlhmredhde_Enabled = 0;
			AssignProp("", false, edtavCtlhmredhde_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlhmredhde_Enabled), 5, 0), true);
			// Called only after every Enabled value above has been set to 0. It runs as the
			// method's last step, so nothing in this method changes a control's state after that
			// call.
			fix_multi_value_controls();
		}
	}
}
