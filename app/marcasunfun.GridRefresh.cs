/*
 * Rebuilds the Grdmarcas grid and the hidden integrity fields of the marcasunfun web panel. RF4J2
 * runs the refresh in a fixed order: initialize_formulas resets the error code and sets many
 * fields to read-only, rows are cleared on an Ajax call, user event E204J2 runs, grid properties
 * are written to GrdmarcasContainer, and then, unless a redirect or user return is pending, E214J2
 * and WB4J0 run between wbStart and wbEnd markers set to 58. send_integrity_lvl_hashes4J2 writes
 * hidden fields with gxhash_ tokens from GetSecureSignedToken, some shared by the panel and some
 * named per grid row through sGXsfl_58_idx. The subGrdmarcas_fnc_ paging methods all return -1,
 * which feeds the page size and first-record arithmetic in RF4J2. bGXsfl_58_Refreshing links the
 * methods: RF4J2 sets it and initialize_formulas passes its negation to most AssignProp calls.
 */
using GeneXus.Application;
using GeneXus.Callbacks;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.XML;
using System;
using System.Web;
namespace GeneXus.Programs {
   public partial class marcasunfun : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Called first by RF4J2. Clears context.Gx_err, then sets each listed control to read-only.
      /// For every control, its _Enabled field is set to 0 and that value is sent through
      /// AssignProp as text. LTrimStr(0, 5, 0) gives "0", so each property is assigned the string
      /// "0". The field and the property are changed together so the server value and the client
      /// property stay the same.
      /// </summary>
      protected void initialize_formulas( )
      {
         /* GeneXus formulas */
         context.Gx_err = 0;
         // The first two controls pass true as the last AssignProp argument whatever the refresh
         // state is. Every control after them passes !bGXsfl_58_Refreshing, so while the flag is
         // true those calls pass false.
         edtavFunapenom_Enabled = 0;
         AssignProp("", false, edtavFunapenom_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavFunapenom_Enabled), 5, 0), true);
         edtavGhdesc_Enabled = 0;
         AssignProp("", false, edtavGhdesc_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavGhdesc_Enabled), 5, 0), true);
         // From here on, each pair follows the same pattern with the refresh-dependent last
         // argument. On a call made after an earlier RF4J2 has finished, the flag is still true
         // from the end of that call, so false is passed.
         edtavMarfechastr_Enabled = 0;
         AssignProp("", false, edtavMarfechastr_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavMarfechastr_Enabled), 5, 0), !bGXsfl_58_Refreshing);
         edtavMardiasemanacorta_Enabled = 0;
         AssignProp("", false, edtavMardiasemanacorta_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavMardiasemanacorta_Enabled), 5, 0), !bGXsfl_58_Refreshing);
         edtavMarhing1_Enabled = 0;
         AssignProp("", false, edtavMarhing1_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavMarhing1_Enabled), 5, 0), !bGXsfl_58_Refreshing);
         edtavMarhing1str_Enabled = 0;
         AssignProp("", false, edtavMarhing1str_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavMarhing1str_Enabled), 5, 0), !bGXsfl_58_Refreshing);
         edtavMarhsal1_Enabled = 0;
         AssignProp("", false, edtavMarhsal1_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavMarhsal1_Enabled), 5, 0), !bGXsfl_58_Refreshing);
         edtavMarhsal1str_Enabled = 0;
         AssignProp("", false, edtavMarhsal1str_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavMarhsal1str_Enabled), 5, 0), !bGXsfl_58_Refreshing);
         edtavMarhing2_Enabled = 0;
         AssignProp("", false, edtavMarhing2_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavMarhing2_Enabled), 5, 0), !bGXsfl_58_Refreshing);
         edtavMarhing2str_Enabled = 0;
         AssignProp("", false, edtavMarhing2str_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavMarhing2str_Enabled), 5, 0), !bGXsfl_58_Refreshing);
         edtavMarhsal2_Enabled = 0;
         AssignProp("", false, edtavMarhsal2_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavMarhsal2_Enabled), 5, 0), !bGXsfl_58_Refreshing);
         edtavMarhsal2str_Enabled = 0;
         AssignProp("", false, edtavMarhsal2str_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavMarhsal2str_Enabled), 5, 0), !bGXsfl_58_Refreshing);
         edtavMarobs2_Enabled = 0;
         AssignProp("", false, edtavMarobs2_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavMarobs2_Enabled), 5, 0), !bGXsfl_58_Refreshing);
         edtavHmid_Enabled = 0;
         AssignProp("", false, edtavHmid_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavHmid_Enabled), 5, 0), !bGXsfl_58_Refreshing);
         edtavHmdesc_Enabled = 0;
         AssignProp("", false, edtavHmdesc_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavHmdesc_Enabled), 5, 0), !bGXsfl_58_Refreshing);
         edtavHmhing1_Enabled = 0;
         AssignProp("", false, edtavHmhing1_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavHmhing1_Enabled), 5, 0), !bGXsfl_58_Refreshing);
         edtavHmhing1str_Enabled = 0;
         AssignProp("", false, edtavHmhing1str_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavHmhing1str_Enabled), 5, 0), !bGXsfl_58_Refreshing);
         edtavHmhsal1_Enabled = 0;
         AssignProp("", false, edtavHmhsal1_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavHmhsal1_Enabled), 5, 0), !bGXsfl_58_Refreshing);
         edtavHmhsal1str_Enabled = 0;
         AssignProp("", false, edtavHmhsal1str_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavHmhsal1str_Enabled), 5, 0), !bGXsfl_58_Refreshing);
         edtavHmhing2_Enabled = 0;
         AssignProp("", false, edtavHmhing2_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavHmhing2_Enabled), 5, 0), !bGXsfl_58_Refreshing);
         edtavHmhing2str_Enabled = 0;
         AssignProp("", false, edtavHmhing2str_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavHmhing2str_Enabled), 5, 0), !bGXsfl_58_Refreshing);
         edtavHmhsal2_Enabled = 0;
         AssignProp("", false, edtavHmhsal2_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavHmhsal2_Enabled), 5, 0), !bGXsfl_58_Refreshing);
         edtavHmhsal2str_Enabled = 0;
         AssignProp("", false, edtavHmhsal2str_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavHmhsal2str_Enabled), 5, 0), !bGXsfl_58_Refreshing);
         edtavCrohsextras_Enabled = 0;
         AssignProp("", false, edtavCrohsextras_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCrohsextras_Enabled), 5, 0), !bGXsfl_58_Refreshing);
         edtavCrohsextrasstr_Enabled = 0;
         AssignProp("", false, edtavCrohsextrasstr_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCrohsextrasstr_Enabled), 5, 0), !bGXsfl_58_Refreshing);
         edtavCroobservaciones_Enabled = 0;
         AssignProp("", false, edtavCroobservaciones_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCroobservaciones_Enabled), 5, 0), !bGXsfl_58_Refreshing);
         edtavCroccid_Enabled = 0;
         AssignProp("", false, edtavCroccid_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCroccid_Enabled), 5, 0), !bGXsfl_58_Refreshing);
         edtavMmarcas_Enabled = 0;
         AssignProp("", false, edtavMmarcas_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavMmarcas_Enabled), 5, 0), !bGXsfl_58_Refreshing);
         edtavLstconceptos_Enabled = 0;
         AssignProp("", false, edtavLstconceptos_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavLstconceptos_Enabled), 5, 0), !bGXsfl_58_Refreshing);
         edtavLsterroresavisos_Enabled = 0;
         AssignProp("", false, edtavLsterroresavisos_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavLsterroresavisos_Enabled), 5, 0), !bGXsfl_58_Refreshing);
         edtavMarnrojornada_Enabled = 0;
         AssignProp("", false, edtavMarnrojornada_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavMarnrojornada_Enabled), 5, 0), !bGXsfl_58_Refreshing);
         edtavMarfecha_Enabled = 0;
         AssignProp("", false, edtavMarfecha_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavMarfecha_Enabled), 5, 0), !bGXsfl_58_Refreshing);
         edtavMardianum_Enabled = 0;
         AssignProp("", false, edtavMardianum_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavMardianum_Enabled), 5, 0), !bGXsfl_58_Refreshing);
         edtavCrohsextrasc_Enabled = 0;
         AssignProp("", false, edtavCrohsextrasc_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCrohsextrasc_Enabled), 5, 0), !bGXsfl_58_Refreshing);
         edtavHmhing1c_Enabled = 0;
         AssignProp("", false, edtavHmhing1c_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavHmhing1c_Enabled), 5, 0), !bGXsfl_58_Refreshing);
         edtavHmhing2c_Enabled = 0;
         AssignProp("", false, edtavHmhing2c_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavHmhing2c_Enabled), 5, 0), !bGXsfl_58_Refreshing);
         edtavHmhsal1c_Enabled = 0;
         AssignProp("", false, edtavHmhsal1c_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavHmhsal1c_Enabled), 5, 0), !bGXsfl_58_Refreshing);
         edtavHmhsal2c_Enabled = 0;
         AssignProp("", false, edtavHmhsal2c_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavHmhsal2c_Enabled), 5, 0), !bGXsfl_58_Refreshing);
         edtavMarhsal1importado_Enabled = 0;
         AssignProp("", false, edtavMarhsal1importado_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavMarhsal1importado_Enabled), 5, 0), !bGXsfl_58_Refreshing);
         edtavMarhsal2importado_Enabled = 0;
         AssignProp("", false, edtavMarhsal2importado_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavMarhsal2importado_Enabled), 5, 0), !bGXsfl_58_Refreshing);
         edtavMarhing1importado_Enabled = 0;
         AssignProp("", false, edtavMarhing1importado_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavMarhing1importado_Enabled), 5, 0), !bGXsfl_58_Refreshing);
         edtavMarhing2importado_Enabled = 0;
         AssignProp("", false, edtavMarhing2importado_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavMarhing2importado_Enabled), 5, 0), !bGXsfl_58_Refreshing);
         edtavHmidc_Enabled = 0;
         AssignProp("", false, edtavHmidc_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavHmidc_Enabled), 5, 0), !bGXsfl_58_Refreshing);
      }

      /// <summary>
      /// Refreshes the Grdmarcas grid, whose number 58 appears in wbStart, wbEnd and the sGXsfl_58
      /// names. The order matters. Controls are disabled before user event E204J2 runs, and the row
      /// index is reset before the container properties are written. WB4J0 only runs after the
      /// redirect and user-return check passes.
      /// </summary>
      protected void RF4J2( )
      {
         initialize_formulas( ) ;
         // Multi-value controls are cleared before the refresh and fixed again by
         // fix_multi_value_controls further down, with E204J2 running in between.
         clear_multi_value_controls();
         // Rows are cleared only on an Ajax call, so the rebuilt grid does not keep the rows from
         // the previous response. On a full request the container is not cleared here.
         if ( isAjaxCallMode( ) )
         {
            /* Grid Control */
            GrdmarcasContainer.ClearRows();
         }
         // Marks the start of grid 58's output. It is paired with wbEnd set to the same number
         // before WB4J0.
         wbStart = 58;
         /* Execute user event: E204J2 */
         E204J2 ();
         // Row numbering restarts at 1 on every refresh. The text form is padded to four digits:
         // LTrimStr(1, 4, 0) gives "1", and PadL with "0" turns it into "0001". That text becomes
         // the suffix of row-scoped names such as gxhash_vMARHING1_0001.
         nGXsfl_58_idx = 1;
         sGXsfl_58_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_58_idx), 4, 0), 4, "0");
         // Runs once the new row index string is in place, because it is called after
         // sGXsfl_58_idx changes.
         SubsflControlProps_582( ) ;
         // From here the flag is true, so any initialize_formulas call made while it stays set
         // passes false as the AssignProp last argument.
         bGXsfl_58_Refreshing = true;
         GrdmarcasContainer.AddObjectProperty("GridName", "Grdmarcas");
         GrdmarcasContainer.AddObjectProperty("CmpContext", "");
         GrdmarcasContainer.AddObjectProperty("InMasterPage", "false");
         GrdmarcasContainer.AddObjectProperty("Class", "Grid");
         // NToC(1, 4, 0, ".", "") pads the number to width 4 and LTrim removes the padding, so
         // Cellpadding is sent as "1" and, on the next line, Cellspacing as "2".
         GrdmarcasContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
         GrdmarcasContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
         GrdmarcasContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdmarcas_Backcolorstyle), 1, 0, ".", "")));
         GrdmarcasContainer.AddObjectProperty("Sortable", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdmarcas_Sortable), 1, 0, ".", "")));
         // subGrdmarcas_fnc_Recordsperpage returns -1, so PageSize is set to -1.
         GrdmarcasContainer.PageSize = subGrdmarcas_fnc_Recordsperpage( );
         // Runs only when subGrdmarcas_Islastpage is nonzero. The first record of the last page is
         // the record count minus the page size. With both methods returning -1, this is (-1) -
         // (-1) = 0. The value is sent as hidden field text "0" and also as a container property.
         if ( subGrdmarcas_Islastpage != 0 )
         {
            GRDMARCAS_nFirstRecordOnPage = (long)(subGrdmarcas_fnc_Recordcount( )-subGrdmarcas_fnc_Recordsperpage( ));
            GxWebStd.gx_hidden_field( context, "GRDMARCAS_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRDMARCAS_nFirstRecordOnPage), 15, 0, ".", "")));
            GrdmarcasContainer.AddObjectProperty("GRDMARCAS_nFirstRecordOnPage", GRDMARCAS_nFirstRecordOnPage);
         }
         // gxdyncontrolsrefreshing is true only while fix_multi_value_controls runs and is reset
         // straight after. Code that runs later therefore sees false.
         gxdyncontrolsrefreshing = true;
         fix_multi_value_controls();
         gxdyncontrolsrefreshing = false;
         // When a redirect is pending or context.nUserReturn is 1, E214J2, the wbEnd marker and
         // WB4J0 are all skipped, so the grid body is not written.
         if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
         {
            // Called again with the same index because E204J2 ran in between. This gives E214J2
            // and WB4J0 the row-1 state.
            SubsflControlProps_582( ) ;
            /* Execute user event: E214J2 */
            E214J2 ();
            wbEnd = 58;
            WB4J0( ) ;
         }
         // The flag is left true when the method returns, so later code in the request still sees
         // a refresh in progress.
         bGXsfl_58_Refreshing = true;
      }

      /// <summary>
      /// For each panel-level variable it writes a hidden field with the value, then a gxhash_
      /// field named after it. The token in that field is built from the same value put through a
      /// picture: "ZZZ9" for four-digit numbers, "9" for one-digit numbers, "" for plain text and
      /// "@!" for vGHIDAUX. Dates are written as text with DToC using "/", while their tokens are
      /// built from the date values themselves.
      /// </summary>
      protected void send_integrity_lvl_hashes4J2( )
      {
         GxWebStd.gx_hidden_field( context, "vULTLIQ", context.localUtil.DToC( AV120Ultliq, 0, "/"));
         GxWebStd.gx_hidden_field( context, "gxhash_vULTLIQ", GetSecureSignedToken( "", AV120Ultliq, context));
         GxWebStd.gx_hidden_field( context, "vESSUPERVISORDELTURNO", StringUtil.RTrim( AV54EsSupervisorDelTurno));
         GxWebStd.gx_hidden_field( context, "gxhash_vESSUPERVISORDELTURNO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV54EsSupervisorDelTurno, "")), context));
         GxWebStd.gx_hidden_field( context, "vFUNAID", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV131FunAId), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "gxhash_vFUNAID", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV131FunAId), "ZZZ9"), context));
         GxWebStd.gx_hidden_field( context, "vPROCESO", StringUtil.RTrim( AV111Proceso));
         GxWebStd.gx_hidden_field( context, "gxhash_vPROCESO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV111Proceso, "")), context));
         GxWebStd.gx_hidden_field( context, "vRESPUESTA", StringUtil.RTrim( AV113respuesta));
         GxWebStd.gx_hidden_field( context, "gxhash_vRESPUESTA", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV113respuesta, "")), context));
         GxWebStd.gx_hidden_field( context, "vMARFECHAPANT", context.localUtil.DToC( AV89MarFechaPant, 0, "/"));
         GxWebStd.gx_hidden_field( context, "gxhash_vMARFECHAPANT", GetSecureSignedToken( "", AV89MarFechaPant, context));
         GxWebStd.gx_hidden_field( context, "vMARNROJORNADAPANT", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV101MarNroJornadaPant), 1, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "gxhash_vMARNROJORNADAPANT", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV101MarNroJornadaPant), "9"), context));
         GxWebStd.gx_hidden_field( context, "vERROR", StringUtil.RTrim( AV51error));
         GxWebStd.gx_hidden_field( context, "gxhash_vERROR", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV51error, "")), context));
         GxWebStd.gx_hidden_field( context, "vXCONCEPTOS", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV125xConceptos), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "gxhash_vXCONCEPTOS", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV125xConceptos), "ZZZ9"), context));
         GxWebStd.gx_hidden_field( context, "vFECHASTAAUX", context.localUtil.DToC( AV59FecHastaAux, 0, "/"));
         GxWebStd.gx_hidden_field( context, "gxhash_vFECHASTAAUX", GetSecureSignedToken( "", AV59FecHastaAux, context));
         GxWebStd.gx_hidden_field( context, "vJORNADAMULTIPLE", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV82JornadaMultiple), 1, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "gxhash_vJORNADAMULTIPLE", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV82JornadaMultiple), "9"), context));
         // Structured values go through the Ajax response attribute call on an Ajax request and
         // through the hidden-SDT call otherwise. In both cases the matching gxhash_ field is
         // written afterwards from the same object.
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vSDTCRONOGRAMAVACIO", (Object)(AV138SDTCronogramaVacio));
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vSDTCRONOGRAMAVACIO", (Object)(AV138SDTCronogramaVacio));
         }
         GxWebStd.gx_hidden_field( context, "gxhash_vSDTCRONOGRAMAVACIO", GetSecureSignedToken( "", AV138SDTCronogramaVacio, context));
         // vPAR is the only value here written with gx_boolean_hidden_field. Its token is built
         // from the boolean itself.
         GxWebStd.gx_boolean_hidden_field( context, "vPAR", AV104par);
         GxWebStd.gx_hidden_field( context, "gxhash_vPAR", GetSecureSignedToken( "", AV104par, context));
         // These fields are row-scoped. Their names end in sGXsfl_58_idx, and the same index is
         // passed as the first argument to GetSecureSignedToken instead of "". Only the token is
         // written here, not the value. Each call covers the row whose index is current when the
         // method runs. Hour fields use the "ZZ.ZZ" picture.
         GxWebStd.gx_hidden_field( context, "gxhash_vMARHING1_"+sGXsfl_58_idx, GetSecureSignedToken( sGXsfl_58_idx, context.localUtil.Format( AV20MarHIng1, "ZZ.ZZ"), context));
         // Imported hour values use the "Z9.99" picture instead of "ZZ.ZZ", so their tokens are
         // built from that text form.
         GxWebStd.gx_hidden_field( context, "gxhash_vMARHING1IMPORTADO_"+sGXsfl_58_idx, GetSecureSignedToken( sGXsfl_58_idx, context.localUtil.Format( AV133MarHIng1Importado, "Z9.99"), context));
         GxWebStd.gx_hidden_field( context, "gxhash_vMARHING2_"+sGXsfl_58_idx, GetSecureSignedToken( sGXsfl_58_idx, context.localUtil.Format( AV21MarHIng2, "ZZ.ZZ"), context));
         GxWebStd.gx_hidden_field( context, "gxhash_vMARHING2IMPORTADO_"+sGXsfl_58_idx, GetSecureSignedToken( sGXsfl_58_idx, context.localUtil.Format( AV134MarHIng2Importado, "Z9.99"), context));
         GxWebStd.gx_hidden_field( context, "gxhash_vMARHSAL1_"+sGXsfl_58_idx, GetSecureSignedToken( sGXsfl_58_idx, context.localUtil.Format( AV22MarHSal1, "ZZ.ZZ"), context));
         GxWebStd.gx_hidden_field( context, "gxhash_vMARHSAL1IMPORTADO_"+sGXsfl_58_idx, GetSecureSignedToken( sGXsfl_58_idx, context.localUtil.Format( AV135MarHSal1Importado, "Z9.99"), context));
         GxWebStd.gx_hidden_field( context, "gxhash_vMARHSAL2_"+sGXsfl_58_idx, GetSecureSignedToken( sGXsfl_58_idx, context.localUtil.Format( AV23MarHSal2, "ZZ.ZZ"), context));
         GxWebStd.gx_hidden_field( context, "gxhash_vMARHSAL2IMPORTADO_"+sGXsfl_58_idx, GetSecureSignedToken( sGXsfl_58_idx, context.localUtil.Format( AV136MarHSal2Importado, "Z9.99"), context));
         // vHMIDC is converted to decimal and formatted with "ZZZZ" before signing, just like the
         // other numeric row fields.
         GxWebStd.gx_hidden_field( context, "gxhash_vHMIDC_"+sGXsfl_58_idx, GetSecureSignedToken( sGXsfl_58_idx, context.localUtil.Format( (decimal)(AV80HMIdC), "ZZZZ"), context));
         GxWebStd.gx_hidden_field( context, "gxhash_vHMHING1C_"+sGXsfl_58_idx, GetSecureSignedToken( sGXsfl_58_idx, context.localUtil.Format( AV72HMHIng1C, "ZZ.ZZ"), context));
         GxWebStd.gx_hidden_field( context, "gxhash_vHMHSAL1C_"+sGXsfl_58_idx, GetSecureSignedToken( sGXsfl_58_idx, context.localUtil.Format( AV76HMHSal1C, "ZZ.ZZ"), context));
         GxWebStd.gx_hidden_field( context, "gxhash_vHMHING2C_"+sGXsfl_58_idx, GetSecureSignedToken( sGXsfl_58_idx, context.localUtil.Format( AV74HMHIng2C, "ZZ.ZZ"), context));
         GxWebStd.gx_hidden_field( context, "gxhash_vHMHSAL2C_"+sGXsfl_58_idx, GetSecureSignedToken( sGXsfl_58_idx, context.localUtil.Format( AV78HMHSal2C, "ZZ.ZZ"), context));
         GxWebStd.gx_hidden_field( context, "gxhash_vCROHSEXTRASC_"+sGXsfl_58_idx, GetSecureSignedToken( sGXsfl_58_idx, context.localUtil.Format( AV47CroHsExtrasC, "ZZ.ZZ"), context));
         // Unlike its neighbours, vCROCCIDC also gets its value field here, written as
         // right-trimmed text.
         GxWebStd.gx_hidden_field( context, "vCROCCIDC", StringUtil.RTrim( AV46CroCCIdC));
         // The token signs the text through the field's picture, as the posted value is checked;
         // a numeric picture leaves text as it is, so it signs the same trimmed value.
         GxWebStd.gx_hidden_field( context, "gxhash_vCROCCIDC", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV46CroCCIdC, "ZZZZZZZZZZZ9")), context));
         // The vSDTCRONOGRAMA object goes through the same Ajax or hidden-SDT branch as
         // vSDTCRONOGRAMAVACIO above. Its token follows once the branch has run.
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vSDTCRONOGRAMA", (Object)(AV32SDTCronograma));
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vSDTCRONOGRAMA", (Object)(AV32SDTCronograma));
         }
         GxWebStd.gx_hidden_field( context, "gxhash_vSDTCRONOGRAMA", GetSecureSignedToken( "", AV32SDTCronograma, context));
         // The vGHIDAUX token is built from the value formatted with "@!" and then right-trimmed,
         // while the hidden value is only right-trimmed.
         GxWebStd.gx_hidden_field( context, "vGHIDAUX", StringUtil.RTrim( AV139GHIdAux));
         GxWebStd.gx_hidden_field( context, "gxhash_vGHIDAUX", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV139GHIdAux, "@!")), context));
         // vSDTCALCULOHORAS is handled the same way as the other structured values, including the
         // token written after the branch.
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vSDTCALCULOHORAS", (Object)(AV31sdtCalculoHoras));
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vSDTCALCULOHORAS", (Object)(AV31sdtCalculoHoras));
         }
         GxWebStd.gx_hidden_field( context, "gxhash_vSDTCALCULOHORAS", GetSecureSignedToken( "", AV31sdtCalculoHoras, context));
         // This row-scoped token is for a text variable: the value is formatted with an empty
         // picture and right-trimmed before signing.
         GxWebStd.gx_hidden_field( context, "gxhash_vLSTCONCEPTOS_"+sGXsfl_58_idx, GetSecureSignedToken( sGXsfl_58_idx, StringUtil.RTrim( context.localUtil.Format( AV83lstConceptos, "")), context));
         // One-digit numeric values such as vMAROMISION and vMARDFH are written with NToC width 1.
         // Their tokens are built from the "9" picture.
         GxWebStd.gx_hidden_field( context, "vMAROMISION", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV147MarOmision), 1, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "gxhash_vMAROMISION", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV147MarOmision), "9"), context));
         GxWebStd.gx_hidden_field( context, "vMARDFH", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV146MarDFH), 1, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "gxhash_vMARDFH", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV146MarDFH), "9"), context));
         GxWebStd.gx_hidden_field( context, "gxhash_vLSTERRORESAVISOS_"+sGXsfl_58_idx, GetSecureSignedToken( sGXsfl_58_idx, StringUtil.RTrim( context.localUtil.Format( AV84lstErroresAvisos, "")), context));
         GxWebStd.gx_hidden_field( context, "vSINCRO", StringUtil.RTrim( AV118Sincro));
         GxWebStd.gx_hidden_field( context, "gxhash_vSINCRO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV118Sincro, "")), context));
         GxWebStd.gx_hidden_field( context, "vHAY", StringUtil.RTrim( AV67Hay));
         GxWebStd.gx_hidden_field( context, "gxhash_vHAY", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV67Hay, "")), context));
         // Like the other dates, vFECHACIERRE is written with DToC and "/". Its token is built
         // from the date value.
         GxWebStd.gx_hidden_field( context, "vFECHACIERRE", context.localUtil.DToC( AV57FechaCierre, 0, "/"));
         GxWebStd.gx_hidden_field( context, "gxhash_vFECHACIERRE", GetSecureSignedToken( "", AV57FechaCierre, context));
         GxWebStd.gx_hidden_field( context, "gxhash_vMARFECHASTR_"+sGXsfl_58_idx, GetSecureSignedToken( sGXsfl_58_idx, StringUtil.RTrim( context.localUtil.Format( AV90MarFechaStr, "")), context));
         // vSDTGLOBAL goes through the same Ajax or hidden-SDT branch, followed by its token.
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vSDTGLOBAL", (Object)(AV33SdtGlobal));
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vSDTGLOBAL", (Object)(AV33SdtGlobal));
         }
         GxWebStd.gx_hidden_field( context, "gxhash_vSDTGLOBAL", GetSecureSignedToken( "", AV33SdtGlobal, context));
         // Last row-scoped token, built from the right-trimmed day text for the current row index.
         GxWebStd.gx_hidden_field( context, "gxhash_vMARDIASEMANACORTA_"+sGXsfl_58_idx, GetSecureSignedToken( sGXsfl_58_idx, StringUtil.RTrim( context.localUtil.Format( AV87MarDiaSemanaCorta, "")), context));
      }

      /// <summary>
      /// Returns -1 for any grid state.
      /// </summary>
      protected int subGrdmarcas_fnc_Pagecount( )
      {
         return -1 ;
      }

      /// <summary>
      /// Returns -1 for any grid state. In RF4J2 it is subtracted by the page size when computing
      /// the first record on the last page.
      /// </summary>
      protected int subGrdmarcas_fnc_Recordcount( )
      {
         return -1 ;
      }

      /// <summary>
      /// Returns -1 for any grid state. RF4J2 uses it as GrdmarcasContainer.PageSize and as the
      /// subtrahend in the last-page arithmetic, which gives 0.
      /// </summary>
      protected int subGrdmarcas_fnc_Recordsperpage( )
      {
         return -1 ;
      }

      /// <summary>
      /// Returns -1 for any grid state.
      /// </summary>
      protected int subGrdmarcas_fnc_Currentpage( )
      {
         return -1 ;
      }

   }

}
