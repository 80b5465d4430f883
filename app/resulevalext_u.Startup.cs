/*
 * Reads a posted form of an evaluation page back into the page's variables and checks that it came
 * through unaltered. On each request it first runs the stand-alone formulas and E13192. On a POST
 * it rebuilds the nested competency and scale grids from the hidden collection and the posted row
 * fields. It then reads the header fields, validating each date and the two checkboxes. Last, it
 * recomputes a hash over a salt and five header fields and answers 403 Forbidden when the posted
 * hash does not match; any other request method goes to dynload_actions instead.
 */
using GeneXus.Archive;
using GeneXus.Cryptography;
using GeneXus.Programs.Genexusserver;
using GeneXus.Programs;
using GeneXus.Programs.genexusserver;
using System;
using System.Xml.Serialization;
using System.Drawing.Imaging;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web.Security;
using System.Web;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Encryption;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.XML;
using GeneXus.Http;
using GeneXus.Db;
using GeneXus.Search;
using GeneXus.Storage;
namespace GeneXus.Programs {
   public partial class resulevalext_u : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Runs before the page's events. The hidden collection must be restored before the grid
      /// loops, because the loops index into it by row number and write the posted values onto its
      /// items.
      /// </summary>
      protected void STRUP190( )
      {
         /* Before Start, stand alone formulas. */
         before_start_formulas( ) ;
         // E13192 runs with wbGlbDoneStart at 0, and the flag is set to 1 right after, so
         // everything later in the request sees start as done.
         context.wbGlbDoneStart = 0;
         E13192 ();
         context.wbGlbDoneStart = 1;
         // Only a POST carries form values to read; on any other method the whole block is skipped
         // and only dynload_actions runs.
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            /* Read saved SDTs. */
            ajax_req_read_hidden_sdt(cgiGet( "Sdtreseval"), AV47SDTResEval);
            /* Read variables values. */
            nRC_GXsfl_103 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_103"), ",", "."));
            // Settings of the message control as the client last held them, read so the next
            // response keeps them.
            Gxui_message1_Type = cgiGet( "GXUI_MESSAGE1_Type");
            Gxui_message1_Position = cgiGet( "GXUI_MESSAGE1_Position");
            Gxui_message1_Duration = (int)(context.localUtil.CToN( cgiGet( "GXUI_MESSAGE1_Duration"), ",", "."));
            nRC_GXsfl_103 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_103"), ",", "."));
            nGXsfl_103_fel_idx = 0;
            while ( nGXsfl_103_fel_idx < nRC_GXsfl_103 )
            {
               // Advances the outer row index by one, except that on a flagged last page an index
               // past the page size wraps to 1. With 10 records per page and index 10, the next
               // value is 1 instead of 11.
               nGXsfl_103_fel_idx = ((subGrdcompetencias_Islastpage==1)&&(nGXsfl_103_fel_idx+1>subGrdcompetencias_fnc_Recordsperpage( )) ? 1 : nGXsfl_103_fel_idx+1);
               // Row suffix used in control names: row 3 becomes "0003".
               sGXsfl_103_fel_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_103_fel_idx), 4, 0), 4, "0");
               // Sets the current row's control names from the suffix, so the cgiGet calls below
               // read this row's fields.
               SubsflControlProps_fel_1032( ) ;
               AV115GXV1 = (int)(nGXsfl_103_fel_idx);
               // Rows outside 1..Count of the collection are skipped, so a posted row with no
               // matching competency changes nothing.
               if ( ( AV47SDTResEval.Count >= AV115GXV1 ) && ( AV115GXV1 > 0 ) )
               {
                  AV47SDTResEval.CurrentItem = ((SdtSDTResEvalExt_Competencias)AV47SDTResEval.Item(AV115GXV1));
                  // The row's comment as posted, into its competency (what the client keeps in
                  // the grid's collection).
                  ((SdtSDTResEvalExt_Competencias)AV47SDTResEval.CurrentItem).gxTpr_Evingcomentario = cgiGet( edtavCtlevingcomentario_Internalname);
               }
               // Each competency row posts its own scale count under a name ending in its suffix;
               // for row 3 that is "nRC_GXsfl_122_0003".
               GXCCtl = "nRC_GXsfl_122_" + sGXsfl_103_fel_idx;
               nRC_GXsfl_122 = (int)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
               nGXsfl_122_fel_idx = 0;
               while ( nGXsfl_122_fel_idx < nRC_GXsfl_122 )
               {
                  // Same wrap rule as the outer index, applied to the scale grid's page.
                  nGXsfl_122_fel_idx = ((subGrdescalas_Islastpage==1)&&(nGXsfl_122_fel_idx+1>subGrdescalas_fnc_Recordsperpage( )) ? 1 : nGXsfl_122_fel_idx+1);
                  // Scale suffixes append the outer suffix, so scale 2 of competency 3 is
                  // "00020003" and names stay unique across nested grids.
                  sGXsfl_122_fel_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_122_fel_idx), 4, 0), 4, "0") + sGXsfl_103_fel_idx;
                  SubsflControlProps_fel_1224( ) ;
                  AV119GXV5 = (int)(nGXsfl_122_fel_idx);
                  // Only scales within 1..Count of this competency's scale list take posted
                  // values.
                  if ( ( ((SdtSDTResEvalExt_Competencias)((SdtSDTResEvalExt_Competencias)AV47SDTResEval.Item(AV115GXV1))).gxTpr_Escalas.Count >= AV119GXV5 ) && ( AV119GXV5 > 0 ) )
                  {
                     ((SdtSDTResEvalExt_Competencias)((SdtSDTResEvalExt_Competencias)AV47SDTResEval.Item(AV115GXV1))).gxTpr_Escalas.CurrentItem = ((SdtSDTResEvalExt_Competencias_Escalas)((SdtSDTResEvalExt_Competencias)AV47SDTResEval.Item(AV115GXV1)).gxTpr_Escalas.Item(AV119GXV5));
                     // The scale row's tick and concept as posted.
                     ((SdtSDTResEvalExt_Competencias_Escalas)((SdtSDTResEvalExt_Competencias)AV47SDTResEval.Item(AV115GXV1)).gxTpr_Escalas.Item(AV119GXV5)).gxTpr_Selecc = StringUtil.StrToBool( cgiGet( chkavCtlselecc_Internalname));
                     ((SdtSDTResEvalExt_Competencias_Escalas)((SdtSDTResEvalExt_Competencias)AV47SDTResEval.Item(AV115GXV1)).gxTpr_Escalas.Item(AV119GXV5)).gxTpr_Evconeid1 = (short)(NumberUtil.Val( cgiGet( cmbavCtlevconeid1_Internalname), "."));
                  }
               }
               // When a competency posted no scale rows, the control names are still set for scale
               // row 1 under this competency, so later code refers to a defined row.
               if ( nGXsfl_122_fel_idx == 0 )
               {
                  nGXsfl_122_idx = 1;
                  sGXsfl_122_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_122_idx), 4, 0), 4, "0") + sGXsfl_103_fel_idx;
                  SubsflControlProps_1224( ) ;
               }
               // Reset so the next competency's inner loop reuses the shared index state from a
               // known value.
               nGXsfl_122_fel_idx = 1;
            }
            // Same fallback for the outer grid when no competency rows were posted.
            if ( nGXsfl_103_fel_idx == 0 )
            {
               nGXsfl_103_idx = 1;
               sGXsfl_103_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_103_idx), 4, 0), 4, "0");
               SubsflControlProps_1032( ) ;
            }
            nGXsfl_103_fel_idx = 1;
            /* Read variables values. */
            AV18EvNom = cgiGet( edtavEvnom_Internalname);
            // Each value read is handed back to AssignAttri under its variable name, so the
            // client's copy follows what the server now holds.
            AssignAttri("", false, "AV18EvNom", AV18EvNom);
            AV10EvDesc = cgiGet( edtavEvdesc_Internalname);
            AssignAttri("", false, "AV10EvDesc", AV10EvDesc);
            // A posted date that fails VCDate adds a "GXM_faildate" message tied to the field,
            // moves focus there, sets wbErr and stores DateTime.MinValue; a valid one is converted
            // with CToD. The next date fields follow the same pattern.
            if ( context.localUtil.VCDate( cgiGet( edtavEvfecini_Internalname), 2) == 0 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Ev Fec Ini"}), 1, "vEVFECINI");
               GX_FocusControl = edtavEvfecini_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV13EvFecIni = DateTime.MinValue;
               AssignAttri("", false, "AV13EvFecIni", context.localUtil.Format(AV13EvFecIni, "99/99/99"));
            }
            else
            {
               AV13EvFecIni = context.localUtil.CToD( cgiGet( edtavEvfecini_Internalname), 2);
               AssignAttri("", false, "AV13EvFecIni", context.localUtil.Format(AV13EvFecIni, "99/99/99"));
            }
            if ( context.localUtil.VCDate( cgiGet( edtavEvfecfin_Internalname), 2) == 0 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Ev Fec Fin"}), 1, "vEVFECFIN");
               GX_FocusControl = edtavEvfecfin_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV12EvFecFin = DateTime.MinValue;
               AssignAttri("", false, "AV12EvFecFin", context.localUtil.Format(AV12EvFecFin, "99/99/99"));
            }
            else
            {
               AV12EvFecFin = context.localUtil.CToD( cgiGet( edtavEvfecfin_Internalname), 2);
               AssignAttri("", false, "AV12EvFecFin", context.localUtil.Format(AV12EvFecFin, "99/99/99"));
            }
            if ( context.localUtil.VCDate( cgiGet( edtavEvingini_Internalname), 2) == 0 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Ev Ing Ini"}), 1, "vEVINGINI");
               GX_FocusControl = edtavEvingini_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV16EvIngIni = DateTime.MinValue;
               AssignAttri("", false, "AV16EvIngIni", context.localUtil.Format(AV16EvIngIni, "99/99/99"));
            }
            else
            {
               AV16EvIngIni = context.localUtil.CToD( cgiGet( edtavEvingini_Internalname), 2);
               AssignAttri("", false, "AV16EvIngIni", context.localUtil.Format(AV16EvIngIni, "99/99/99"));
            }
            if ( context.localUtil.VCDate( cgiGet( edtavEvingfin_Internalname), 2) == 0 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Ev Ing Fin"}), 1, "vEVINGFIN");
               GX_FocusControl = edtavEvingfin_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV15EvIngFin = DateTime.MinValue;
               AssignAttri("", false, "AV15EvIngFin", context.localUtil.Format(AV15EvIngFin, "99/99/99"));
            }
            else
            {
               AV15EvIngFin = context.localUtil.CToD( cgiGet( edtavEvingfin_Internalname), 2);
               AssignAttri("", false, "AV15EvIngFin", context.localUtil.Format(AV15EvIngFin, "99/99/99"));
            }
            AV21EvOFunApeNom = cgiGet( edtavEvofunapenom_Internalname);
            AssignAttri("", false, "AV21EvOFunApeNom", AV21EvOFunApeNom);
            AV19EvOCarDesc1 = cgiGet( edtavEvocardesc1_Internalname);
            AssignAttri("", false, "AV19EvOCarDesc1", AV19EvOCarDesc1);
            AV25EvRFunApeNom = cgiGet( edtavEvrfunapenom_Internalname);
            AssignAttri("", false, "AV25EvRFunApeNom", AV25EvRFunApeNom);
            AV107EvCFunApeNom = cgiGet( edtavEvcfunapenom_Internalname);
            AssignAttri("", false, "AV107EvCFunApeNom", AV107EvCFunApeNom);
            cmbavEvpermedicion.Name = cmbavEvpermedicion_Internalname;
            // The combo's CurrentValue and the variable are both set from the same posted text,
            // kept as a string with no parsing.
            cmbavEvpermedicion.CurrentValue = cgiGet( cmbavEvpermedicion_Internalname);
            AV102EvPermEdicion = cgiGet( cmbavEvpermedicion_Internalname);
            AssignAttri("", false, "AV102EvPermEdicion", AV102EvPermEdicion);
            if ( context.localUtil.VCDate( cgiGet( edtavEvfec_Internalname), 2) == 0 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Ev Fec"}), 1, "vEVFEC");
               GX_FocusControl = edtavEvfec_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV11EvFec = DateTime.MinValue;
               AssignAttri("", false, "AV11EvFec", context.localUtil.Format(AV11EvFec, "99/99/99"));
            }
            else
            {
               AV11EvFec = context.localUtil.CToD( cgiGet( edtavEvfec_Internalname), 2);
               AssignAttri("", false, "AV11EvFec", context.localUtil.Format(AV11EvFec, "99/99/99"));
            }
            AV101EvJuiGlobal = cgiGet( edtavEvjuiglobal_Internalname);
            AssignAttri("", false, "AV101EvJuiGlobal", AV101EvJuiGlobal);
            AV85EvFundExc = cgiGet( edtavEvfundexc_Internalname);
            AssignAttri("", false, "AV85EvFundExc", AV85EvFundExc);
            AV27EvRObs = cgiGet( edtavEvrobs_Internalname);
            AssignAttri("", false, "AV27EvRObs", AV27EvRObs);
            AV37EvPuntFuertes = cgiGet( edtavEvpuntfuertes_Internalname);
            AssignAttri("", false, "AV37EvPuntFuertes", AV37EvPuntFuertes);
            AV36EvPuntDebiles = cgiGet( edtavEvpuntdebiles_Internalname);
            AssignAttri("", false, "AV36EvPuntDebiles", AV36EvPuntDebiles);
            cmbavEegid1.Name = cmbavEegid1_Internalname;
            cmbavEegid1.CurrentValue = cgiGet( cmbavEegid1_Internalname);
            // The posted value is parsed to a number and echoed back as text of up to 2 digits.
            AV62EEGId1 = (short)(NumberUtil.Val( cgiGet( cmbavEegid1_Internalname), "."));
            AssignAttri("", false, "AV62EEGId1", StringUtil.LTrimStr( (decimal)(AV62EEGId1), 2, 0));
            // The checkbox counts as 1 only when it posts exactly "1"; an absent field or any
            // other text gives 0.
            if ( ! ( ( ((StringUtil.StrCmp(cgiGet( chkavEvpostulado_Internalname), "1")==0) ? 1 : 0))>=0 ) || ! ( ( ((StringUtil.StrCmp(cgiGet( chkavEvpostulado_Internalname), "1")==0) ? 1 : 0))<=9 ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vEVPOSTULADO");
               GX_FocusControl = chkavEvpostulado_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV69EvPostulado = 0;
               AssignAttri("", false, "AV69EvPostulado", StringUtil.Str( (decimal)(AV69EvPostulado), 1, 0));
            }
            else
            {
               // Stored as 1 or 0 and echoed back as a single digit.
               AV69EvPostulado = (short)(((StringUtil.StrCmp(cgiGet( chkavEvpostulado_Internalname), "1")==0) ? 1 : 0));
               AssignAttri("", false, "AV69EvPostulado", StringUtil.Str( (decimal)(AV69EvPostulado), 1, 0));
            }
            AV68EvPostFund = cgiGet( edtavEvpostfund_Internalname);
            AssignAttri("", false, "AV68EvPostFund", AV68EvPostFund);
            // Same checkbox mapping as EvPostulado: "1" gives 1, anything else 0.
            if ( ! ( ( ((StringUtil.StrCmp(cgiGet( chkavEvfeedback_Internalname), "1")==0) ? 1 : 0))>=0 ) || ! ( ( ((StringUtil.StrCmp(cgiGet( chkavEvfeedback_Internalname), "1")==0) ? 1 : 0))<=9 ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vEVFEEDBACK");
               GX_FocusControl = chkavEvfeedback_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV95EvFeedback = 0;
               AssignAttri("", false, "AV95EvFeedback", StringUtil.Str( (decimal)(AV95EvFeedback), 1, 0));
            }
            else
            {
               AV95EvFeedback = (short)(((StringUtil.StrCmp(cgiGet( chkavEvfeedback_Internalname), "1")==0) ? 1 : 0));
               AssignAttri("", false, "AV95EvFeedback", StringUtil.Str( (decimal)(AV95EvFeedback), 1, 0));
            }
            AV23EvOObs = cgiGet( edtavEvoobs_Internalname);
            AssignAttri("", false, "AV23EvOObs", AV23EvOObs);
            // Date-time fields go through VCDateTime, and a failure reports "GXM_baddatetime"
            // instead of the date message, but sets wbErr and DateTime.MinValue the same way.
            if ( context.localUtil.VCDateTime( cgiGet( edtavEvultfecmodevaluado_Internalname), 2, 0) == 0 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_baddatetime", new   object[]  {"Fecha y hora de última modificación"}), 1, "vEVULTFECMODEVALUADO");
               GX_FocusControl = edtavEvultfecmodevaluado_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV71EvUltFecModEvaluado = (DateTime)(DateTime.MinValue);
               AssignAttri("", false, "AV71EvUltFecModEvaluado", context.localUtil.TToC( AV71EvUltFecModEvaluado, 10, 8, 0, 3, "/", ":", " "));
            }
            else
            {
               AV71EvUltFecModEvaluado = context.localUtil.CToT( cgiGet( edtavEvultfecmodevaluado_Internalname));
               AssignAttri("", false, "AV71EvUltFecModEvaluado", context.localUtil.TToC( AV71EvUltFecModEvaluado, 10, 8, 0, 3, "/", ":", " "));
            }
            /* Read hidden variables. */
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ) );
            // The hash input starts with a fixed salt entry and then takes five header fields,
            // each formatted and trimmed. Changing a key, the order of the Add calls or a format
            // changes the string passed to CheckEncryptedHash, and matching posts then fail.
            forbiddenHiddens = new GXProperties();
            forbiddenHiddens.Add("hshsalt", "hshResulEvalExt_U");
            // These fields are read again here, with no validation step, and their formatted text
            // is what enters the hash.
            AV18EvNom = cgiGet( edtavEvnom_Internalname);
            AssignAttri("", false, "AV18EvNom", AV18EvNom);
            forbiddenHiddens.Add("EvNom", StringUtil.RTrim( context.localUtil.Format( AV18EvNom, "")));
            AV10EvDesc = cgiGet( edtavEvdesc_Internalname);
            AssignAttri("", false, "AV10EvDesc", AV10EvDesc);
            forbiddenHiddens.Add("EvDesc", StringUtil.RTrim( context.localUtil.Format( AV10EvDesc, "")));
            AV13EvFecIni = context.localUtil.CToD( cgiGet( edtavEvfecini_Internalname), 2);
            AssignAttri("", false, "AV13EvFecIni", context.localUtil.Format(AV13EvFecIni, "99/99/99"));
            forbiddenHiddens.Add("EvFecIni", context.localUtil.Format(AV13EvFecIni, "99/99/99"));
            AV12EvFecFin = context.localUtil.CToD( cgiGet( edtavEvfecfin_Internalname), 2);
            AssignAttri("", false, "AV12EvFecFin", context.localUtil.Format(AV12EvFecFin, "99/99/99"));
            forbiddenHiddens.Add("EvFecFin", context.localUtil.Format(AV12EvFecFin, "99/99/99"));
            AV16EvIngIni = context.localUtil.CToD( cgiGet( edtavEvingini_Internalname), 2);
            AssignAttri("", false, "AV16EvIngIni", context.localUtil.Format(AV16EvIngIni, "99/99/99"));
            forbiddenHiddens.Add("EvIngIni", context.localUtil.Format(AV16EvIngIni, "99/99/99"));
            AV15EvIngFin = context.localUtil.CToD( cgiGet( edtavEvingfin_Internalname), 2);
            AssignAttri("", false, "AV15EvIngFin", context.localUtil.Format(AV15EvIngFin, "99/99/99"));
            forbiddenHiddens.Add("EvIngFin", context.localUtil.Format(AV15EvIngFin, "99/99/99"));
            // The posted hash is checked against the property string using the key decrypted from
            // the session cookie with the server key.
            hsh = cgiGet( "hsh");
            // On a mismatch the error is logged with the field values as JSON, GxWebError is set
            // to 1, and a plain 403 page is written; this method does nothing further after that.
            if ( ! GXUtil.CheckEncryptedHash( forbiddenHiddens.ToString(), hsh, GXKey) )
            {
               GXUtil.WriteLogError("resulevalext_u:[ SecurityCheckFailed (403 Forbidden) value for]"+forbiddenHiddens.ToJSonString());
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
            dynload_actions( ) ;
         }
      }

      /// <summary>
      /// Runs E13192 on its own, without reading the request or setting wbGlbDoneStart, and stops
      /// at once if returnInSub was set.
      /// </summary>
      protected void GXStart( )
      {
         E13192 ();
         if (returnInSub) return;
      }
   }
}
