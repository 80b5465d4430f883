/*
 * Refreshes two grids on the resulevalext page: Grdcompetencias (rows keyed by the 122 index
 * fields) and Grdescalas (rows keyed by the 141 index fields). It also writes the hidden values
 * and tokens that go with the page. gxgrGrdcompetencias_refresh sets up formulas, rebuilds the
 * outer grid through RF4T2, and then writes a hidden "hsh" value hashed from the header values
 * with a key taken from the GX_SESSION_ID cookie. RF4T2 and RF4T3 follow the same sequence:
 * disable read-only controls, reset multi-value state, clear rows on ajax calls, set container
 * properties, and normalize combo and flag variables while gxdyncontrolsrefreshing is true. Then,
 * unless a redirect is pending or nUserReturn is 1, they run the grid event and WB4T0. The paging
 * functions all return -1, and RF4T2 and RF4T3 assign the records-per-page value to their
 * containers' PageSize.
 */
using System;
using System.Data.SqlClient;
using System.Runtime.CompilerServices;
using System.Web.UI.WebControls;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Application;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.XML;
using GeneXus.Drawing;
using GeneXus.Printer;
namespace GeneXus.Programs
{
   public partial class resulevalext : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Refreshes Grdcompetencias and rewrites the header hash. The steps run in a fixed order:
      /// formulas and HTTP headers, the web grid structure, a reset of the record counter, RF4T2,
      /// footer hashes, and then the "hsh" field. The hash at the end is built from the parameters
      /// EvNom, EvDesc and the six header dates.
      /// </summary>
      protected void gxgrGrdcompetencias_refresh( string AV95modo ,
                                                  short AV85EvIncRecomendaciones ,
                                                  DateTime AV20EvCNFecIni ,
                                                  DateTime AV19EvCNFecFin ,
                                                  short AV33EvIncSeguimiento ,
                                                  DateTime AV56EvSegFecIni ,
                                                  DateTime AV55EvSegFecFin ,
                                                  short AV39EvMetodo ,
                                                  int AV32EvId ,
                                                  int AV45EvOFunId ,
                                                  short AV43EvOCarId ,
                                                  int AV53EvRFunId ,
                                                  SdtsdtGlobal AV60SdtGlobal ,
                                                  DateTime AV26EvFecIngDObsEv ,
                                                  DateTime AV61serverDate ,
                                                  DateTime AV27EvFecIngHObsEv ,
                                                  short AV11EEGId ,
                                                  bool AV112EvPostular ,
                                                  bool AV80deshabilitaTodo ,
                                                  string AV96modoCompromiso ,
                                                  string AV97modoSeguimiento ,
                                                  string AV94llamador ,
                                                  short AV41EvObsEvaluado ,
                                                  bool AV110forzarDSP ,
                                                  short AV83EvIncObservaciones ,
                                                  short AV84EvIncPuntos ,
                                                  bool AV21EvComentarios ,
                                                  int AV18EvCFunId ,
                                                  bool AV37EvJuicioGlobal ,
                                                  bool AV30EvFunExcelente ,
                                                  GXBaseCollection<SdtSDTResEvalExt_Competencias> AV101SDTResEval ,
                                                  short AV17EvCantMaxPost ,
                                                  short A1387EEGId ,
                                                  short A1388EEGId1 ,
                                                  String A1390EEGDesc ,
                                                  short AV109EEGId1Aux ,
                                                  short AV49EvPostulado ,
                                                  short AV29EvFeedback ,
                                                  String AV108pmodo ,
                                                  String AV40EvNom ,
                                                  String AV23EvDesc ,
                                                  DateTime AV28EvFecIni ,
                                                  DateTime AV25EvFecFin ,
                                                  DateTime AV36EvIngIni ,
                                                  DateTime AV35EvIngFin ,
                                                  DateTime AV13EvAutEDFecIng ,
                                                  DateTime AV14EvAutEHFecIng )
      {
         initialize_formulas( ) ;
         GxWebStd.set_html_headers( context, 0, "", "");
         building_webgrid_0454( ) ;
         // Sets the outer grid's record counter back to 0 before RF4T2 rebuilds its rows.
         GRDCOMPETENCIAS_nCurrentRecord = 0 ;
         RF4T2( ) ;
         // GXKey is the GX_SESSION_ID cookie value decrypted with the page's encryption key. It is
         // the key used when the "hsh" field is written below.
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), GetEncryptionKey( )) ;
         send_integrity_footer_hashes( ) ;
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), GetEncryptionKey( )) ;
         // A new property set is built on each refresh. The fixed "hshsalt" entry goes first,
         // followed by each header value in the same form it is shown. Strings are right-trimmed,
         // and dates are formatted with the "99/99/99" picture. Changing any key, the order of
         // entries or a format changes the resulting hash.
         forbiddenHiddens = new GXProperties();
         forbiddenHiddens.Add("hshsalt", "hshResulEvalExt");
         forbiddenHiddens.Add("EvNom", StringUtil.RTrim( context.localUtil.Format( AV40EvNom, "")));
         forbiddenHiddens.Add("EvDesc", StringUtil.RTrim( context.localUtil.Format( AV23EvDesc, "")));
         forbiddenHiddens.Add("EvFecIni", context.localUtil.Format(AV28EvFecIni, "99/99/99"));
         forbiddenHiddens.Add("EvFecFin", context.localUtil.Format(AV25EvFecFin, "99/99/99"));
         forbiddenHiddens.Add("EvIngIni", context.localUtil.Format(AV36EvIngIni, "99/99/99"));
         forbiddenHiddens.Add("EvIngFin", context.localUtil.Format(AV35EvIngFin, "99/99/99"));
         forbiddenHiddens.Add("EvAutEDFecIng", context.localUtil.Format(AV13EvAutEDFecIng, "99/99/99"));
         forbiddenHiddens.Add("EvAutEHFecIng", context.localUtil.Format(AV14EvAutEHFecIng, "99/99/99"));
         // Turns the property set into a string, hashes it with GXKey, and writes the result to
         // the hidden field "hsh".
         GxWebStd.gx_hidden_field( context, "hsh", GetEncryptedHash( ((object)(forbiddenHiddens)).ToString(), GXKey));
         // Logs the same entries as JSON at info level, so the log shows exactly which values went
         // into the hash.
         GeneXus.Utils.GXUtil.WriteLogInfo("resulevalext:[ SendSecurityCheck value for]"+forbiddenHiddens.ToJSonString());
      }

      /// <summary>
      /// Has an empty body, yet Refresh still calls it before RF4T2.
      /// </summary>
      protected void send_integrity_hashes( )
      {
      }

      /// <summary>
      /// Runs dynload_actions and then before_start_formulas only on ajax requests; a full page
      /// request does nothing here. RF4T2 and RF4T3 call it right after initialize_formulas.
      /// </summary>
      protected void clear_multi_value_controls( )
      {
         if ( context.isAjaxRequest( ) )
         {
            dynload_actions( ) ;
            before_start_formulas( ) ;
         }
      }

      /// <summary>
      /// Resets combo-bound variables to a value their combo accepts, forces two flags to 0 or 1,
      /// and assigns each result back to the client. RF4T2 and RF4T3 call it with
      /// gxdyncontrolsrefreshing set to true.
      /// </summary>
      protected void fix_multi_value_controls( )
      {
         // The value is checked only when the combo has items; if the combo is empty,
         // AV47EvPermEdicion is left unchanged.
         if ( cmbavEvpermedicion.ItemCount > 0 )
         {
            AV47EvPermEdicion = cmbavEvpermedicion.getValidValue(AV47EvPermEdicion);
            AssignAttri("", false, "AV47EvPermEdicion", AV47EvPermEdicion);
         }
         if ( context.isAjaxRequest( ) )
         {
            cmbavEvpermedicion.CurrentValue = StringUtil.RTrim( AV47EvPermEdicion);
            AssignProp("", false, cmbavEvpermedicion_Internalname, "Values", cmbavEvpermedicion.ToJavascriptSource(), true);
         }
         if ( cmbavEegid1.ItemCount > 0 )
         {
            // The short is formatted as a string of length 2 with no decimals, validated by the
            // combo, and then parsed back with "." as the decimal point. For example, 3 becomes
            // "3", and if "3" is a valid item it comes back as 3.
            AV12EEGId1 = (short)(NumberUtil.Val( cmbavEegid1.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV12EEGId1), 2, 0))), "."));
            AssignAttri("", false, "AV12EEGId1", StringUtil.LTrimStr( (decimal)(AV12EEGId1), 2, 0));
         }
         // On ajax requests, the combo's current value and its list of values are sent to the
         // client. This happens even when the combo has no items.
         if ( context.isAjaxRequest( ) )
         {
            cmbavEegid1.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV12EEGId1), 2, 0));
            AssignProp("", false, cmbavEegid1_Internalname, "Values", cmbavEegid1.ToJavascriptSource(), true);
         }
         // Forces EvPostulado to 0 or 1. The value is formatted as a one-digit string, and only
         // "1" yields 1, so 1 stays 1 while 0 or 2 both become 0.
         AV49EvPostulado = (short)((StringUtil.StrCmp(StringUtil.LTrim( StringUtil.NToC( (decimal)(AV49EvPostulado), 1, 0, ".", "")), "1")==0) ? 1 : 0);
         AssignAttri("", false, "AV49EvPostulado", StringUtil.Str( (decimal)(AV49EvPostulado), 1, 0));
         // Applies the same 0/1 rule to EvFeedback.
         AV29EvFeedback = (short)((StringUtil.StrCmp(StringUtil.LTrim( StringUtil.NToC( (decimal)(AV29EvFeedback), 1, 0, ".", "")), "1")==0) ? 1 : 0);
         AssignAttri("", false, "AV29EvFeedback", StringUtil.Str( (decimal)(AV29EvFeedback), 1, 0));
      }

      /// <summary>
      /// Public entry point for a refresh: send_integrity_hashes, then RF4T2. Footer hashes are
      /// added only when isFullAjaxMode is true.
      /// </summary>
      public void Refresh( )
      {
         send_integrity_hashes( ) ;
         RF4T2( ) ;
         if ( isFullAjaxMode( ) )
         {
            send_integrity_footer_hashes( ) ;
         }
      }

      /// <summary>
      /// Sets context.Gx_err to 0 and sets Enabled to 0 for every control listed, assigning each
      /// change to the client. Both RF4T2 and RF4T3 start with this call, and so does
      /// gxgrGrdcompetencias_refresh, so these controls are disabled again after any refresh.
      /// </summary>
      protected void initialize_formulas( )
      {
         /* GeneXus formulas. */
         context.Gx_err = 0 ;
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
         edtavCtlcocnom_Enabled = 0;
         // Header controls pass true as the last argument. The cell controls of each grid pass the
         // negated refreshing flag of their own grid: bGXsfl_122_Refreshing for Grdcompetencias
         // and bGXsfl_141_Refreshing for Grdescalas.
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
      }

      /// <summary>
      /// Rebuilds the outer grid Grdcompetencias: disables controls, resets multi-value state, sets
      /// container properties, starts web components, normalizes combos, then runs E164T2 and
      /// WB4T0.
      /// </summary>
      protected void RF4T2( )
      {
         initialize_formulas( ) ;
         clear_multi_value_controls();
         // On ajax calls, rows from the earlier response are cleared first, so the grid is rebuilt
         // rather than extended.
         if ( isAjaxCallMode( ) )
         {
            GrdcompetenciasContainer.ClearRows();
         }
         // wbStart is set to 122 here and wbEnd is set to 122 before WB4T0. The same number
         // appears in the grid's index and refreshing fields.
         wbStart = 122;
         // E154T2 runs before the row index is set to its first value.
         E154T2 ();
         // The row index starts at 1. Its string form is left-padded with zeros to 4 characters,
         // so 1 becomes "0001". SubsflControlProps_1222 reads it next.
         nGXsfl_122_idx = 1;
         sGXsfl_122_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_122_idx), 4, 0), 4, "0");
         SubsflControlProps_1222( ) ;
         // Marks the outer grid as refreshing before its container properties are set.
         bGXsfl_122_Refreshing = true;
         GrdcompetenciasContainer.AddObjectProperty("GridName", "Grdcompetencias");
         GrdcompetenciasContainer.AddObjectProperty("CmpContext", "");
         GrdcompetenciasContainer.AddObjectProperty("InMasterPage", "false");
         GrdcompetenciasContainer.AddObjectProperty("Class", StringUtil.RTrim( "FreeStyleGridMargLeft"));
         GrdcompetenciasContainer.AddObjectProperty("Borderwidth", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
         GrdcompetenciasContainer.AddObjectProperty("Rules", StringUtil.RTrim( "none"));
         GrdcompetenciasContainer.AddObjectProperty("Class", "FreeStyleGridMargLeft");
         GrdcompetenciasContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
         GrdcompetenciasContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
         GrdcompetenciasContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdcompetencias_Backcolorstyle), 1, 0, ".", "")));
         GrdcompetenciasContainer.AddObjectProperty("Borderwidth", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdcompetencias_Borderwidth), 4, 0, ".", "")));
         // PageSize comes from subGrdcompetencias_fnc_Recordsperpage, which returns -1.
         GrdcompetenciasContainer.PageSize = subGrdcompetencias_fnc_Recordsperpage( );
         // Each web component is started only when three conditions hold: no redirect is pending,
         // nUserReturn is not 1, and its component name is non-empty. The check is repeated for
         // each of the two components.
         if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
         {
            if ( StringUtil.Len( WebComp_Compnecev_Component) != 0 )
            {
               WebComp_Compnecev.componentstart();
            }
         }
         if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
         {
            if ( StringUtil.Len( WebComp_Compevsegreu_Component) != 0 )
            {
               WebComp_Compevsegreu.componentstart();
            }
         }
         // gxdyncontrolsrefreshing is true only while fix_multi_value_controls runs, and is set
         // back to false right after.
         gxdyncontrolsrefreshing = true;
         fix_multi_value_controls();
         gxdyncontrolsrefreshing = false;
         // Recomputes the row control properties, runs E164T2, and then WB4T0. All of this is
         // skipped when a redirect is pending or nUserReturn is 1.
         if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
         {
            SubsflControlProps_1222( ) ;
            E164T2 ();
            wbEnd = 122;
            WB4T0( ) ;
         }
         bGXsfl_122_Refreshing = true;
      }

      /// <summary>
      /// Writes each variable as a hidden field along with a "gxhash_" field holding a signed token
      /// of the same value. Numbers are written with NToC using "," as the separator and signed
      /// over a picture whose digit count matches the NToC length. For example, EvMetodo has length
      /// 2 with picture "Z9", and EEGId has length 4 with "ZZZ9". Dates are written with DToC using
      /// "/".
      /// </summary>
      protected void send_integrity_lvl_hashes4T2( )
      {
         GxWebStd.gx_hidden_field( context, "vEVINCRECOMENDACIONES", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV85EvIncRecomendaciones), 1, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "gxhash_vEVINCRECOMENDACIONES", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV85EvIncRecomendaciones), "9"), context));
         GxWebStd.gx_hidden_field( context, "vEVCNFECINI", context.localUtil.DToC( AV20EvCNFecIni, 0, "/"));
         GxWebStd.gx_hidden_field( context, "gxhash_vEVCNFECINI", GetSecureSignedToken( "", AV20EvCNFecIni, context));
         GxWebStd.gx_hidden_field( context, "vEVCNFECFIN", context.localUtil.DToC( AV19EvCNFecFin, 0, "/"));
         GxWebStd.gx_hidden_field( context, "gxhash_vEVCNFECFIN", GetSecureSignedToken( "", AV19EvCNFecFin, context));
         GxWebStd.gx_hidden_field( context, "vEVINCSEGUIMIENTO", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV33EvIncSeguimiento), 1, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "gxhash_vEVINCSEGUIMIENTO", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV33EvIncSeguimiento), "9"), context));
         GxWebStd.gx_hidden_field( context, "vEVSEGFECINI", context.localUtil.DToC( AV56EvSegFecIni, 0, "/"));
         GxWebStd.gx_hidden_field( context, "gxhash_vEVSEGFECINI", GetSecureSignedToken( "", AV56EvSegFecIni, context));
         GxWebStd.gx_hidden_field( context, "vEVSEGFECFIN", context.localUtil.DToC( AV55EvSegFecFin, 0, "/"));
         GxWebStd.gx_hidden_field( context, "gxhash_vEVSEGFECFIN", GetSecureSignedToken( "", AV55EvSegFecFin, context));
         GxWebStd.gx_hidden_field( context, "vEVMETODO", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV39EvMetodo), 2, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "gxhash_vEVMETODO", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV39EvMetodo), "Z9"), context));
         // SDT variables are assigned through ajax_rsp_assign_sdt_attri on ajax requests and as
         // hidden SDT otherwise. Their gxhash_ token is written in both cases.
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vSDTGLOBAL", AV60SdtGlobal);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vSDTGLOBAL", AV60SdtGlobal);
         }
         GxWebStd.gx_hidden_field( context, "gxhash_vSDTGLOBAL", GetSecureSignedToken( "", AV60SdtGlobal, context));
         GxWebStd.gx_hidden_field( context, "vEVFECINGDOBSEV", context.localUtil.DToC( AV26EvFecIngDObsEv, 0, "/"));
         GxWebStd.gx_hidden_field( context, "gxhash_vEVFECINGDOBSEV", GetSecureSignedToken( "", AV26EvFecIngDObsEv, context));
         GxWebStd.gx_hidden_field( context, "vEVFECINGHOBSEV", context.localUtil.DToC( AV27EvFecIngHObsEv, 0, "/"));
         GxWebStd.gx_hidden_field( context, "gxhash_vEVFECINGHOBSEV", GetSecureSignedToken( "", AV27EvFecIngHObsEv, context));
         GxWebStd.gx_hidden_field( context, "vEEGID", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV11EEGId), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "gxhash_vEEGID", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV11EEGId), "ZZZ9"), context));
         GxWebStd.gx_boolean_hidden_field( context, "vEVPOSTULAR", AV112EvPostular);
         GxWebStd.gx_hidden_field( context, "gxhash_vEVPOSTULAR", GetSecureSignedToken( "", AV112EvPostular, context));
         GxWebStd.gx_boolean_hidden_field( context, "vDESHABILITATODO", AV80deshabilitaTodo);
         GxWebStd.gx_hidden_field( context, "gxhash_vDESHABILITATODO", GetSecureSignedToken( "", AV80deshabilitaTodo, context));
         GxWebStd.gx_hidden_field( context, "vMODOCOMPROMISO", StringUtil.RTrim( AV96modoCompromiso));
         GxWebStd.gx_hidden_field( context, "gxhash_vMODOCOMPROMISO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV96modoCompromiso, "")), context));
         GxWebStd.gx_hidden_field( context, "vMODOSEGUIMIENTO", StringUtil.RTrim( AV97modoSeguimiento));
         GxWebStd.gx_hidden_field( context, "gxhash_vMODOSEGUIMIENTO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV97modoSeguimiento, "")), context));
         GxWebStd.gx_hidden_field( context, "vEVOBSEVALUADO", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV41EvObsEvaluado), 1, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "gxhash_vEVOBSEVALUADO", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV41EvObsEvaluado), "9"), context));
         GxWebStd.gx_hidden_field( context, "vEVINCOBSERVACIONES", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV83EvIncObservaciones), 1, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "gxhash_vEVINCOBSERVACIONES", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV83EvIncObservaciones), "9"), context));
         GxWebStd.gx_hidden_field( context, "vEVINCPUNTOS", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV84EvIncPuntos), 1, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "gxhash_vEVINCPUNTOS", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV84EvIncPuntos), "9"), context));
         GxWebStd.gx_boolean_hidden_field( context, "vEVCOMENTARIOS", AV21EvComentarios);
         GxWebStd.gx_hidden_field( context, "gxhash_vEVCOMENTARIOS", GetSecureSignedToken( "", AV21EvComentarios, context));
         GxWebStd.gx_boolean_hidden_field( context, "vEVJUICIOGLOBAL", AV37EvJuicioGlobal);
         GxWebStd.gx_hidden_field( context, "gxhash_vEVJUICIOGLOBAL", GetSecureSignedToken( "", AV37EvJuicioGlobal, context));
         GxWebStd.gx_boolean_hidden_field( context, "vEVFUNEXCELENTE", AV30EvFunExcelente);
         GxWebStd.gx_hidden_field( context, "gxhash_vEVFUNEXCELENTE", GetSecureSignedToken( "", AV30EvFunExcelente, context));
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vSDTRESEVAL", AV101SDTResEval);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vSDTRESEVAL", AV101SDTResEval);
         }
         GxWebStd.gx_hidden_field( context, "gxhash_vSDTRESEVAL", GetSecureSignedToken( "", AV101SDTResEval, context));
         GxWebStd.gx_hidden_field( context, "vEVCANTMAXPOST", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV17EvCantMaxPost), 3, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "gxhash_vEVCANTMAXPOST", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV17EvCantMaxPost), "ZZ9"), context));
         GxWebStd.gx_hidden_field( context, "vEEGID1AUX", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV109EEGId1Aux), 2, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "gxhash_vEEGID1AUX", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV109EEGId1Aux), "Z9"), context));
      }

      /// <summary>
      /// Rebuilds the inner grid Grdescalas. It follows the same steps as RF4T2, except that it
      /// starts no web components and runs no event before setting the index; its event E174T3 runs
      /// before WB4T0.
      /// </summary>
      protected void RF4T3( )
      {
         initialize_formulas( ) ;
         clear_multi_value_controls();
         if ( isAjaxCallMode( ) )
         {
            GrdescalasContainer.ClearRows();
         }
         wbStart = 141;
         nGXsfl_141_idx = 1;
         // The index string is the inner index padded to 4 characters followed by the outer
         // sGXsfl_122_idx. For example, inner row 1 in outer row 3 gives "00010003", so the same
         // inner row number yields a different string in each outer row.
         sGXsfl_141_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_141_idx), 4, 0), 4, "0")+sGXsfl_122_idx;
         SubsflControlProps_1413( ) ;
         bGXsfl_141_Refreshing = true;
         GrdescalasContainer.AddObjectProperty("GridName", "Grdescalas");
         GrdescalasContainer.AddObjectProperty("CmpContext", "");
         GrdescalasContainer.AddObjectProperty("InMasterPage", "false");
         GrdescalasContainer.AddObjectProperty("Class", StringUtil.RTrim( "FreeStyleGrid"));
         GrdescalasContainer.AddObjectProperty("Borderwidth", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
         GrdescalasContainer.AddObjectProperty("Rules", StringUtil.RTrim( "none"));
         GrdescalasContainer.AddObjectProperty("Class", "FreeStyleGrid");
         GrdescalasContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
         GrdescalasContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
         GrdescalasContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdescalas_Backcolorstyle), 1, 0, ".", "")));
         GrdescalasContainer.AddObjectProperty("Borderwidth", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdescalas_Borderwidth), 4, 0, ".", "")));
         // PageSize comes from subGrdescalas_fnc_Recordsperpage, which returns -1.
         GrdescalasContainer.PageSize = subGrdescalas_fnc_Recordsperpage( );
         gxdyncontrolsrefreshing = true;
         fix_multi_value_controls();
         gxdyncontrolsrefreshing = false;
         if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
         {
            // Recomputes the inner row control properties and then runs E174T3 and WB4T0. This is
            // skipped under the same redirect and nUserReturn conditions as the outer grid.
            SubsflControlProps_1413( ) ;
            E174T3 ();
            wbEnd = 141;
            WB4T0( ) ;
         }
         bGXsfl_141_Refreshing = true;
      }

      /// <summary>
      /// Has an empty body; the inner grid writes no hidden fields of its own here.
      /// </summary>
      protected void send_integrity_lvl_hashes4T3( )
      {
      }

      /// <summary>
      /// Every paging function for both grids returns -1: page count, record count, records per
      /// page and current page.
      /// </summary>
      protected int subGrdcompetencias_fnc_Pagecount( )
      {
         return -1 ;
      }

      protected int subGrdcompetencias_fnc_Recordcount( )
      {
         return -1 ;
      }

      protected int subGrdcompetencias_fnc_Recordsperpage( )
      {
         return -1 ;
      }

      protected int subGrdcompetencias_fnc_Currentpage( )
      {
         return -1 ;
      }

      protected int subGrdescalas_fnc_Pagecount( )
      {
         return -1 ;
      }

      protected int subGrdescalas_fnc_Recordcount( )
      {
         return -1 ;
      }

      protected int subGrdescalas_fnc_Recordsperpage( )
      {
         return -1 ;
      }

      protected int subGrdescalas_fnc_Currentpage( )
      {
         return -1 ;
      }

   }

}
