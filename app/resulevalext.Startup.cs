/*
 * Prepares the resulevalext web panel for each request. before_start_formulas makes the header
 * fields and several grid-cell fields read-only and sends that to the client. STRUP4T0 then runs
 * the Start event (E144T2) and, on a POST, reads the form back into the panel's variables. Posted
 * grid data goes into AV101SDTResEval, a collection of competencies that each hold a collection of
 * scales, by walking the outer grid 122 and, inside each of its rows, the nested grid 141. Header
 * values are then read, with failed dates recorded in GX_msglist and wbErr, and the read-only
 * values are checked against the posted hsh, with a mismatch answered with 403.
 */
using System;
using System.Drawing.Imaging;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Cryptography;
using GeneXus.Encryption;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GxClasses.Web;
using GeneXus.Programs;
namespace GeneXus.Programs {
   public partial class resulevalext : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Sets each listed control's Enabled to 0 and pushes that value to the client through
      /// AssignProp, so these fields are shown but cannot be edited. Header fields pass true as the
      /// last AssignProp argument. Cells of the competencies grid pass the negated
      /// bGXsfl_122_Refreshing flag, and cells of the nested scales grid pass the negated
      /// bGXsfl_141_Refreshing flag. fix_multi_value_controls runs last, after every Enabled value
      /// has been set.
      /// </summary>
      protected void before_start_formulas( )
      {
         /* Before Start, stand alone formulas. */
         context.Gx_err = 0;
         edtavEvnom_Enabled = 0;
         AssignProp("", false, edtavEvnom_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavEvnom_Enabled), 5, 0), true);
         edtavEvdesc_Enabled = 0;
         AssignProp("", false, edtavEvdesc_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavEvdesc_Enabled), 5, 0), true);
         edtavEvfecini_Enabled = 0;
         AssignProp("", false, edtavEvfecini_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavEvfecini_Enabled), 5, 0), true);
         edtavEvfecfin_Enabled = 0;
         AssignProp("", false, edtavEvfecfin_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavEvfecfin_Enabled), 5, 0), true);
         edtavEvingini_Enabled = 0;
         AssignProp("", false, edtavEvingini_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavEvingini_Enabled), 5, 0), true);
         edtavEvingfin_Enabled = 0;
         AssignProp("", false, edtavEvingfin_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavEvingfin_Enabled), 5, 0), true);
         edtavEvautedfecing_Enabled = 0;
         AssignProp("", false, edtavEvautedfecing_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavEvautedfecing_Enabled), 5, 0), true);
         edtavEvautehfecing_Enabled = 0;
         AssignProp("", false, edtavEvautehfecing_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavEvautehfecing_Enabled), 5, 0), true);
         edtavEvofunapenom_Enabled = 0;
         AssignProp("", false, edtavEvofunapenom_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavEvofunapenom_Enabled), 5, 0), true);
         edtavEvocardesc1_Enabled = 0;
         AssignProp("", false, edtavEvocardesc1_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavEvocardesc1_Enabled), 5, 0), true);
         edtavEvrfunapenom_Enabled = 0;
         AssignProp("", false, edtavEvrfunapenom_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavEvrfunapenom_Enabled), 5, 0), true);
         edtavEvcfunapenom_Enabled = 0;
         AssignProp("", false, edtavEvcfunapenom_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavEvcfunapenom_Enabled), 5, 0), true);
         cmbavEvpermedicion.Enabled = 0;
         AssignProp("", false, cmbavEvpermedicion_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavEvpermedicion.Enabled), 5, 0), true);
         edtavPuntaje_Enabled = 0;
         AssignProp("", false, edtavPuntaje_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavPuntaje_Enabled), 5, 0), true);
         // From here on, the controls are grid cells rather than header fields, so the last
         // argument follows the refreshing flag of the grid that holds them.
         edtavCtlcocnom_Enabled = 0;
         AssignProp("", false, edtavCtlcocnom_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlcocnom_Enabled), 5, 0), !bGXsfl_122_Refreshing);
         edtavCtlcocdes_Enabled = 0;
         AssignProp("", false, edtavCtlcocdes_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlcocdes_Enabled), 5, 0), !bGXsfl_122_Refreshing);
         edtavCtlcoegrado_Enabled = 0;
         AssignProp("", false, edtavCtlcoegrado_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlcoegrado_Enabled), 5, 0), !bGXsfl_141_Refreshing);
         edtavCtlcocgdes_Enabled = 0;
         AssignProp("", false, edtavCtlcocgdes_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlcocgdes_Enabled), 5, 0), !bGXsfl_141_Refreshing);
         edtavCtlpuntaje_Enabled = 0;
         AssignProp("", false, edtavCtlpuntaje_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlpuntaje_Enabled), 5, 0), !bGXsfl_122_Refreshing);
         edtavEvultfecmodevaluado_Enabled = 0;
         AssignProp("", false, edtavEvultfecmodevaluado_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavEvultfecmodevaluado_Enabled), 5, 0), true);
         fix_multi_value_controls( ) ;
      }

      /// <summary>
      /// Start phase of the request: formulas first, then the Start event, then, only for a POST,
      /// the reading of every posted value. E144T2 runs before the form is read, so any variable it
      /// sets that is also assigned below ends up holding the posted value. Any other request
      /// method skips the reading and calls dynload_actions.
      /// </summary>
      protected void STRUP4T0( )
      {
         /* Before Start, stand alone formulas. */
         before_start_formulas( ) ;
         // wbGlbDoneStart is 0 while the Start event runs and 1 once it has returned, so code that
         // reads the flag can tell the two phases apart.
         context.wbGlbDoneStart = 0;
         E144T2 ();
         context.wbGlbDoneStart = 1;
         // Only a POST carries form values; every cgiGet below depends on this branch.
         if ( StringUtil.StrCmp(context.GetRequestMethod(), "POST") == 0 )
         {
            // Restores the competencies collection from the hidden field "Sdtreseval". The grid
            // loops below write posted row values into its items, so this read has to come first.
            ajax_req_read_hidden_sdt(cgiGet( "Sdtreseval"), AV101SDTResEval);
            // Number of competency rows the client posted; it bounds the outer loop.
            nRC_GXsfl_122 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_122"), ",", "."));
            Gxui_message1_Type = cgiGet( "GXUI_MESSAGE1_Type");
            Gxui_message1_Position = cgiGet( "GXUI_MESSAGE1_Position");
            // Settings of the message control, parsed as numbers with "," and "." passed as
            // separators.
            Gxui_message1_Duration = (int)(context.localUtil.CToN( cgiGet( "GXUI_MESSAGE1_Duration"), ",", "."));
            // The values the page keeps for its events in hidden fields (SendCloseFormHiddens), read
            // back as an AJAX client would send them: the mode a Modify or Cancel left.
            AV95modo = cgiGet( "vMODO");
            AV110forzarDSP = StringUtil.StrToBool( cgiGet( "vFORZARDSP"));
            // Server date from the hidden field, read as a date in format 0.
            AV61serverDate = context.localUtil.CToD( cgiGet( "vSERVERDATE"), 0);
            /* Read saved values. */
            nRC_GXsfl_122 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_122"), ",", "."));
            // Walks the posted rows of the competencies grid. The next index is idx+1, except on
            // the last page, where an index past the records per page wraps back to 1. Example: a
            // posted count of 3 with no wrap gives rows 1, 2 and 3.
            nGXsfl_122_fel_idx = 0;
            while ( nGXsfl_122_fel_idx < nRC_GXsfl_122 )
            {
               nGXsfl_122_fel_idx = ((subGrdcompetencias_Islastpage==1)&&(nGXsfl_122_fel_idx+1>subGrdcompetencias_fnc_Recordsperpage( )) ? 1 : nGXsfl_122_fel_idx+1);
               // Row suffix: the index padded to four digits, so row 7 becomes "0007".
               // SubsflControlProps_fel_1222 is called with it set, before the row's cell controls
               // are read by their internal names.
               sGXsfl_122_fel_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_122_fel_idx), 4, 0), 4, "0");
               SubsflControlProps_fel_1222( ) ;
               AV116GXV1 = nGXsfl_122_fel_idx;
               // Posted rows outside the collection are skipped, whether the index is 0 or greater
               // than Count, so the loop never indexes past the end of AV101SDTResEval. Example:
               // with Count 2 and three posted rows, the third row's comment is dropped.
               if ( ( AV101SDTResEval.Count >= AV116GXV1 ) && ( AV116GXV1 > 0 ) )
               {
                  // CurrentItem is set to the row's competency, and the assignment below writes
                  // into that competency.
                  AV101SDTResEval.CurrentItem = ((SdtSDTResEvalExt_Competencias)AV101SDTResEval.Item(AV116GXV1));
                  // The row's comment as posted, into its competency.
                  ((SdtSDTResEvalExt_Competencias)AV101SDTResEval.CurrentItem).gxTpr_Evingcomentario = cgiGet( edtavCtlevingcomentario_Internalname);
               }
               // Each competency row posts the row count of its own nested scales grid under
               // "nRC_GXsfl_141_" plus the outer suffix, for example "nRC_GXsfl_141_0003" for
               // competency row 3.
               GXCCtl = "nRC_GXsfl_141_" + sGXsfl_122_fel_idx;
               nRC_GXsfl_141 = (int)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
               // The inner index starts from 0 again for every competency row.
               nGXsfl_141_fel_idx = 0;
               while ( nGXsfl_141_fel_idx < nRC_GXsfl_141 )
               {
                  // Same wrap rule as the outer loop, using the scales grid's last-page flag and
                  // records per page.
                  nGXsfl_141_fel_idx = ((subGrdescalas_Islastpage==1)&&(nGXsfl_141_fel_idx+1>subGrdescalas_fnc_Recordsperpage( )) ? 1 : nGXsfl_141_fel_idx+1);
                  // Nested suffix: the inner index padded to four digits, followed by the outer
                  // suffix. Scale 2 of competency 3 becomes "00020003", so cell names stay unique
                  // across all the nested grids.
                  sGXsfl_141_fel_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_141_fel_idx), 4, 0), 4, "0") + sGXsfl_122_fel_idx;
                  SubsflControlProps_fel_1413( ) ;
                  AV120GXV5 = nGXsfl_141_fel_idx;
                  // Bounds check against this competency's own Escalas collection, not the outer
                  // one. A posted scale row with no matching item is ignored.
                  if ( ( ((SdtSDTResEvalExt_Competencias)AV101SDTResEval.Item(AV116GXV1)).gxTpr_Escalas.Count >= AV120GXV5 ) && ( AV120GXV5 > 0 ) )
                  {
                     ((SdtSDTResEvalExt_Competencias)AV101SDTResEval.Item(AV116GXV1)).gxTpr_Escalas.CurrentItem = ((SdtSDTResEvalExt_Competencias_Escalas)((SdtSDTResEvalExt_Competencias)AV101SDTResEval.Item(AV116GXV1)).gxTpr_Escalas.Item(AV120GXV5));
                     // The scale row's tick (a grade) or concept (a conduct) as posted.
                     ((SdtSDTResEvalExt_Competencias_Escalas)((SdtSDTResEvalExt_Competencias)AV101SDTResEval.Item(AV116GXV1)).gxTpr_Escalas.CurrentItem).gxTpr_Selecc = StringUtil.StrToBool( cgiGet( chkavCtlselecc_Internalname));
                     ((SdtSDTResEvalExt_Competencias_Escalas)((SdtSDTResEvalExt_Competencias)AV101SDTResEval.Item(AV116GXV1)).gxTpr_Escalas.CurrentItem).gxTpr_Evconeid1 = (short)(NumberUtil.Val( cgiGet( cmbavCtlevconeid1_Internalname), "."));
                  }
               }
               // When no scale row was posted for this competency, the loop never ran. Index 1 is
               // set with this competency's suffix, and SubsflControlProps_1413 is called so the
               // nested controls still have first-row names.
               if ( nGXsfl_141_fel_idx == 0 )
               {
                  nGXsfl_141_idx = 1;
                  sGXsfl_141_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_141_idx), 4, 0), 4, "0") + sGXsfl_122_fel_idx;
                  SubsflControlProps_1413( ) ;
               }
               nGXsfl_141_fel_idx = 1;
            }
            // Same fallback for the outer grid when no competency row was posted: index 1 and
            // suffix "0001" are set before SubsflControlProps_1222 is called.
            if ( nGXsfl_122_fel_idx == 0 )
            {
               nGXsfl_122_idx = 1;
               sGXsfl_122_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_122_idx), 4, 0), 4, "0");
               SubsflControlProps_1222( ) ;
            }
            nGXsfl_122_fel_idx = 1;
            // Header text fields are taken exactly as posted and echoed back to the client with
            // AssignAttri, so the client and server values match.
            AV40EvNom = cgiGet( edtavEvnom_Internalname);
            AssignAttri("", false, "AV40EvNom", AV40EvNom);
            AV23EvDesc = cgiGet( edtavEvdesc_Internalname);
            AssignAttri("", false, "AV23EvDesc", AV23EvDesc);
            // VCDate with format 2 returns 0 when the posted text is not a valid date. In that
            // case a GXM_faildate message names the field, focus moves to it, wbErr is set, and
            // the variable becomes DateTime.MinValue instead of keeping a partial date. Each date
            // field below repeats this pattern and shows its value with the "99/99/99" mask.
            if ( context.localUtil.VCDate( cgiGet( edtavEvfecini_Internalname), 2) == 0 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Ev Fec Ini"}), 1, "vEVFECINI");
               GX_FocusControl = edtavEvfecini_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV28EvFecIni = DateTime.MinValue;
               AssignAttri("", false, "AV28EvFecIni", context.localUtil.Format(AV28EvFecIni, "99/99/99"));
            }
            else
            {
               AV28EvFecIni = context.localUtil.CToD( cgiGet( edtavEvfecini_Internalname), 2);
               AssignAttri("", false, "AV28EvFecIni", context.localUtil.Format(AV28EvFecIni, "99/99/99"));
            }
            if ( context.localUtil.VCDate( cgiGet( edtavEvfecfin_Internalname), 2) == 0 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Ev Fec Fin"}), 1, "vEVFECFIN");
               GX_FocusControl = edtavEvfecfin_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV25EvFecFin = DateTime.MinValue;
               AssignAttri("", false, "AV25EvFecFin", context.localUtil.Format(AV25EvFecFin, "99/99/99"));
            }
            else
            {
               AV25EvFecFin = context.localUtil.CToD( cgiGet( edtavEvfecfin_Internalname), 2);
               AssignAttri("", false, "AV25EvFecFin", context.localUtil.Format(AV25EvFecFin, "99/99/99"));
            }
            if ( context.localUtil.VCDate( cgiGet( edtavEvingini_Internalname), 2) == 0 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Ev Ing Ini"}), 1, "vEVINGINI");
               GX_FocusControl = edtavEvingini_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV36EvIngIni = DateTime.MinValue;
               AssignAttri("", false, "AV36EvIngIni", context.localUtil.Format(AV36EvIngIni, "99/99/99"));
            }
            else
            {
               AV36EvIngIni = context.localUtil.CToD( cgiGet( edtavEvingini_Internalname), 2);
               AssignAttri("", false, "AV36EvIngIni", context.localUtil.Format(AV36EvIngIni, "99/99/99"));
            }
            if ( context.localUtil.VCDate( cgiGet( edtavEvingfin_Internalname), 2) == 0 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Ev Ing Fin"}), 1, "vEVINGFIN");
               GX_FocusControl = edtavEvingfin_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV35EvIngFin = DateTime.MinValue;
               AssignAttri("", false, "AV35EvIngFin", context.localUtil.Format(AV35EvIngFin, "99/99/99"));
            }
            else
            {
               AV35EvIngFin = context.localUtil.CToD( cgiGet( edtavEvingfin_Internalname), 2);
               AssignAttri("", false, "AV35EvIngFin", context.localUtil.Format(AV35EvIngFin, "99/99/99"));
            }
            if ( context.localUtil.VCDate( cgiGet( edtavEvautedfecing_Internalname), 2) == 0 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Ev Aut EDFec Ing"}), 1, "vEVAUTEDFECING");
               GX_FocusControl = edtavEvautedfecing_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV13EvAutEDFecIng = DateTime.MinValue;
               AssignAttri("", false, "AV13EvAutEDFecIng", context.localUtil.Format(AV13EvAutEDFecIng, "99/99/99"));
            }
            else
            {
               AV13EvAutEDFecIng = context.localUtil.CToD( cgiGet( edtavEvautedfecing_Internalname), 2);
               AssignAttri("", false, "AV13EvAutEDFecIng", context.localUtil.Format(AV13EvAutEDFecIng, "99/99/99"));
            }
            if ( context.localUtil.VCDate( cgiGet( edtavEvautehfecing_Internalname), 2) == 0 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Ev Aut EHFec Ing"}), 1, "vEVAUTEHFECING");
               GX_FocusControl = edtavEvautehfecing_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV14EvAutEHFecIng = DateTime.MinValue;
               AssignAttri("", false, "AV14EvAutEHFecIng", context.localUtil.Format(AV14EvAutEHFecIng, "99/99/99"));
            }
            else
            {
               AV14EvAutEHFecIng = context.localUtil.CToD( cgiGet( edtavEvautehfecing_Internalname), 2);
               AssignAttri("", false, "AV14EvAutEHFecIng", context.localUtil.Format(AV14EvAutEHFecIng, "99/99/99"));
            }
            AV44EvOFunApeNom = cgiGet( edtavEvofunapenom_Internalname);
            AssignAttri("", false, "AV44EvOFunApeNom", AV44EvOFunApeNom);
            AV42EvOCarDesc1 = cgiGet( edtavEvocardesc1_Internalname);
            AssignAttri("", false, "AV42EvOCarDesc1", AV42EvOCarDesc1);
            AV52EvRFunApeNom = cgiGet( edtavEvrfunapenom_Internalname);
            AssignAttri("", false, "AV52EvRFunApeNom", AV52EvRFunApeNom);
            AV81EvCFunApeNom = cgiGet( edtavEvcfunapenom_Internalname);
            AssignAttri("", false, "AV81EvCFunApeNom", AV81EvCFunApeNom);
            // The combo's Name and CurrentValue are set as well as the variable, so the control
            // shows the posted choice again.
            cmbavEvpermedicion.Name = cmbavEvpermedicion_Internalname;
            cmbavEvpermedicion.CurrentValue = cgiGet( cmbavEvpermedicion_Internalname);
            AV47EvPermEdicion = cgiGet( cmbavEvpermedicion_Internalname);
            AssignAttri("", false, "AV47EvPermEdicion", AV47EvPermEdicion);
            if ( context.localUtil.VCDate( cgiGet( edtavEvfec_Internalname), 2) == 0 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Ev Fec"}), 1, "vEVFEC");
               GX_FocusControl = edtavEvfec_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV24EvFec = DateTime.MinValue;
               AssignAttri("", false, "AV24EvFec", context.localUtil.Format(AV24EvFec, "99/99/99"));
            }
            else
            {
               AV24EvFec = context.localUtil.CToD( cgiGet( edtavEvfec_Internalname), 2);
               AssignAttri("", false, "AV24EvFec", context.localUtil.Format(AV24EvFec, "99/99/99"));
            }
            AV82EvFundExc = cgiGet( edtavEvfundexc_Internalname);
            AssignAttri("", false, "AV82EvFundExc", AV82EvFundExc);
            AV54EvRObs = cgiGet( edtavEvrobs_Internalname);
            AssignAttri("", false, "AV54EvRObs", AV54EvRObs);
            AV87EvPuntFuertes = cgiGet( edtavEvpuntfuertes_Internalname);
            AssignAttri("", false, "AV87EvPuntFuertes", AV87EvPuntFuertes);
            AV86EvPuntDebiles = cgiGet( edtavEvpuntdebiles_Internalname);
            AssignAttri("", false, "AV86EvPuntDebiles", AV86EvPuntDebiles);
            AV38EvJuiGlobal = cgiGet( edtavEvjuiglobal_Internalname);
            AssignAttri("", false, "AV38EvJuiGlobal", AV38EvJuiGlobal);
            cmbavEegid1.Name = cmbavEegid1_Internalname;
            cmbavEegid1.CurrentValue = cgiGet( cmbavEegid1_Internalname);
            // The combo's value is parsed as a number with "." as the decimal point, narrowed to
            // short and echoed back with two digits.
            AV12EEGId1 = (short)(NumberUtil.Val( cgiGet( cmbavEegid1_Internalname), "."));
            AssignAttri("", false, "AV12EEGId1", StringUtil.LTrimStr( (decimal)(AV12EEGId1), 2, 0));
            // A checkbox counts as ticked only when it posts exactly "1"; any other value,
            // including none, gives 0.
            if ( ! ( ( (int)((short)((StringUtil.StrCmp(cgiGet( chkavEvpostulado_Internalname), "1")==0) ? 1 : 0))>=0 ) && ( (int)((short)((StringUtil.StrCmp(cgiGet( chkavEvpostulado_Internalname), "1")==0) ? 1 : 0))<=9 ) ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vEVPOSTULADO");
               GX_FocusControl = chkavEvpostulado_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV49EvPostulado = 0;
               AssignAttri("", false, "AV49EvPostulado", StringUtil.Str( (decimal)(AV49EvPostulado), 1, 0));
            }
            else
            {
               // Stored as 1 or 0 and echoed back as a single digit.
               AV49EvPostulado = ((StringUtil.StrCmp(cgiGet( chkavEvpostulado_Internalname), "1")==0) ? (short)(1) : (short)(0));
               AssignAttri("", false, "AV49EvPostulado", StringUtil.Str( (decimal)(AV49EvPostulado), 1, 0));
            }
            AV48EvPostFund = cgiGet( edtavEvpostfund_Internalname);
            AssignAttri("", false, "AV48EvPostFund", AV48EvPostFund);
            if ( ! ( ( (int)((short)((StringUtil.StrCmp(cgiGet( chkavEvfeedback_Internalname), "1")==0) ? 1 : 0))>=0 ) && ( (int)((short)((StringUtil.StrCmp(cgiGet( chkavEvfeedback_Internalname), "1")==0) ? 1 : 0))<=9 ) ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vEVFEEDBACK");
               GX_FocusControl = chkavEvfeedback_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV29EvFeedback = 0;
               AssignAttri("", false, "AV29EvFeedback", StringUtil.Str( (decimal)(AV29EvFeedback), 1, 0));
            }
            else
            {
               AV29EvFeedback = ((StringUtil.StrCmp(cgiGet( chkavEvfeedback_Internalname), "1")==0) ? (short)(1) : (short)(0));
               AssignAttri("", false, "AV29EvFeedback", StringUtil.Str( (decimal)(AV29EvFeedback), 1, 0));
            }
            AV46EvOObs = cgiGet( edtavEvoobs_Internalname);
            AssignAttri("", false, "AV46EvOObs", AV46EvOObs);
            AV113EvObsPostulado = cgiGet( edtavEvobspostulado_Internalname);
            AssignAttri("", false, "AV113EvObsPostulado", AV113EvObsPostulado);
            // Date-time variant of the date check: VCDateTime returns 0 on bad input, which
            // records GXM_baddatetime and sets MinValue. A valid value is parsed with CToT and
            // shown back through TToC with "/" as the date separator and ":" as the time
            // separator.
            if ( context.localUtil.VCDateTime( cgiGet( edtavEvultfecmodevaluado_Internalname), 2, 0) == 0 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_baddatetime", new   object[]  {"Fecha y hora de última modificación"}), 1, "vEVULTFECMODEVALUADO");
               GX_FocusControl = edtavEvultfecmodevaluado_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV57EvUltFecModEvaluado = DateTime.MinValue;
               AssignAttri("", false, "AV57EvUltFecModEvaluado", context.localUtil.TToC( AV57EvUltFecModEvaluado, 10, 8, 0, 3, "/", ":", " "));
            }
            else
            {
               AV57EvUltFecModEvaluado = context.localUtil.CToT( cgiGet( edtavEvultfecmodevaluado_Internalname));
               AssignAttri("", false, "AV57EvUltFecModEvaluado", context.localUtil.TToC( AV57EvUltFecModEvaluado, 10, 8, 0, 3, "/", ":", " "));
            }
            if ( context.localUtil.VCDateTime( cgiGet( edtavEvultfecmodevaluado_Internalname), 2, 0) == 0 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_baddatetime", new   object[]  {"Fecha y hora de última modificación"}), 1, "vEVULTFECMODEVALUADO");
               GX_FocusControl = edtavEvultfecmodevaluado_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV57EvUltFecModEvaluado = DateTime.MinValue;
               AssignAttri("", false, "AV57EvUltFecModEvaluado", context.localUtil.TToC( AV57EvUltFecModEvaluado, 10, 8, 0, 3, "/", ":", " "));
            }
            else
            {
               AV57EvUltFecModEvaluado = context.localUtil.CToT( cgiGet( edtavEvultfecmodevaluado_Internalname));
               AssignAttri("", false, "AV57EvUltFecModEvaluado", context.localUtil.TToC( AV57EvUltFecModEvaluado, 10, 8, 0, 3, "/", ":", " "));
            }
            // Key for the hash check, decrypted from the GX_SESSION_ID cookie with the server key.
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
            // Collects a fixed salt and the values of fields that were made read-only: EvNom,
            // EvDesc and six dates. Its string form is what the posted hsh must match, so adding
            // or dropping an entry, or changing how an entry is formatted, changes the string
            // being checked.
            forbiddenHiddens = new GXProperties();
            forbiddenHiddens.Add("hshsalt", "hshResulEvalExt");
            // Each value is read again from the post and formatted with the same mask used to
            // display it before being added, so the hashed text follows the displayed form.
            AV40EvNom = cgiGet( edtavEvnom_Internalname);
            AssignAttri("", false, "AV40EvNom", AV40EvNom);
            forbiddenHiddens.Add("EvNom", StringUtil.RTrim( context.localUtil.Format( AV40EvNom, "")));
            AV23EvDesc = cgiGet( edtavEvdesc_Internalname);
            AssignAttri("", false, "AV23EvDesc", AV23EvDesc);
            forbiddenHiddens.Add("EvDesc", StringUtil.RTrim( context.localUtil.Format( AV23EvDesc, "")));
            // The dates are read here with CToD and no VCDate check, which replaces the values the
            // earlier checks assigned.
            AV28EvFecIni = context.localUtil.CToD( cgiGet( edtavEvfecini_Internalname), 2);
            AssignAttri("", false, "AV28EvFecIni", context.localUtil.Format(AV28EvFecIni, "99/99/99"));
            forbiddenHiddens.Add("EvFecIni", context.localUtil.Format(AV28EvFecIni, "99/99/99"));
            AV25EvFecFin = context.localUtil.CToD( cgiGet( edtavEvfecfin_Internalname), 2);
            AssignAttri("", false, "AV25EvFecFin", context.localUtil.Format(AV25EvFecFin, "99/99/99"));
            forbiddenHiddens.Add("EvFecFin", context.localUtil.Format(AV25EvFecFin, "99/99/99"));
            AV36EvIngIni = context.localUtil.CToD( cgiGet( edtavEvingini_Internalname), 2);
            AssignAttri("", false, "AV36EvIngIni", context.localUtil.Format(AV36EvIngIni, "99/99/99"));
            forbiddenHiddens.Add("EvIngIni", context.localUtil.Format(AV36EvIngIni, "99/99/99"));
            AV35EvIngFin = context.localUtil.CToD( cgiGet( edtavEvingfin_Internalname), 2);
            AssignAttri("", false, "AV35EvIngFin", context.localUtil.Format(AV35EvIngFin, "99/99/99"));
            forbiddenHiddens.Add("EvIngFin", context.localUtil.Format(AV35EvIngFin, "99/99/99"));
            AV13EvAutEDFecIng = context.localUtil.CToD( cgiGet( edtavEvautedfecing_Internalname), 2);
            AssignAttri("", false, "AV13EvAutEDFecIng", context.localUtil.Format(AV13EvAutEDFecIng, "99/99/99"));
            forbiddenHiddens.Add("EvAutEDFecIng", context.localUtil.Format(AV13EvAutEDFecIng, "99/99/99"));
            AV14EvAutEHFecIng = context.localUtil.CToD( cgiGet( edtavEvautehfecing_Internalname), 2);
            AssignAttri("", false, "AV14EvAutEHFecIng", context.localUtil.Format(AV14EvAutEHFecIng, "99/99/99"));
            forbiddenHiddens.Add("EvAutEHFecIng", context.localUtil.Format(AV14EvAutEHFecIng, "99/99/99"));
            hsh = cgiGet( "hsh");
            // On a mismatch, the collected values are logged as JSON, GxWebError is set to 1, and
            // the response gets status 403 with a short HTML body. The method then ends without
            // any further reading.
            if ( ! GXUtil.CheckEncryptedHash( forbiddenHiddens.ToString(), hsh, GXKey) )
            {
               GXUtil.WriteLogError("resulevalext:[ SecurityCheckFailed (403 Forbidden) value for]"+forbiddenHiddens.ToJSonString());
               GxWebError = 1;
               context.HttpContext.Response.StatusDescription = 403.ToString();
               context.HttpContext.Response.StatusCode = 403;
               context.WriteHtmlText( "<title>403 Forbidden</title>") ;
               context.WriteHtmlText( "<h1>403 Forbidden</h1>") ;
               context.WriteHtmlText( "<p /><hr />") ;
               GXUtil.WriteLog("send_http_error_code " + 403.ToString());
            }
         }
         else
         {
            // For any method other than POST, there is no form to read, and dynload_actions runs
            // instead.
            dynload_actions( ) ;
         }
      }

      /// <summary>
      /// Runs only the Start event, without before_start_formulas or the form reading that STRUP4T0
      /// performs.
      /// </summary>
      protected void GXStart( )
      {
         /* Execute user event: Start */
         E144T2 ();
         if (returnInSub) return;
      }
   }
}
