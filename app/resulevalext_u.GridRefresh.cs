/*
 * Makes a set of evaluation header fields and the cells of two grids read-only, then rebuilds
 * those grids and writes signed hidden fields for selected variables. Grdcompetencias is tied to
 * row prefix 103 and Grdescalas to 122. Each scale row id embeds the current competency row id, so
 * scale rows are keyed under a competency row. RF192 and RF194 both call initialize_formulas first
 * and then configure their container. Only when no redirect is pending and nUserReturn is not 1 do
 * they call E15192 or E16194, followed by WB190. The bGXsfl_103_Refreshing and
 * bGXsfl_122_Refreshing flags they set are read by initialize_formulas when it sends the grid cell
 * properties.
 */
using GeneXus.Utils;

namespace GeneXus.Programs
{
    public partial class resulevalext_u : GeneXus.Http.GXDataArea, System.Web.SessionState.IRequiresSessionState
    {
        /// <summary>
        /// Sets the enabled value of each listed control to 0 and sends each change through
        /// AssignProp, so these fields and grid cells show as read-only on every refresh that calls
        /// it. It leaves fix_multi_value_controls to its callers.
        /// </summary>
        protected void initialize_formulas()
        {
            context.Gx_err = 0;
            edtavEvnom_Enabled = 0;
            // The integer is sent as text: LTrimStr(0, 5, 0) yields "0", which becomes the
            // "Enabled" property of the control named by edtavEvnom_Internalname. Header fields
            // like this one always pass true as the final argument.
            AssignProp("", false, edtavEvnom_Internalname, "Enabled", StringUtil.LTrimStr((decimal) (edtavEvnom_Enabled), 5, 0), true);
            edtavEvdesc_Enabled = 0;
            AssignProp("", false, edtavEvdesc_Internalname, "Enabled", StringUtil.LTrimStr((decimal) (edtavEvdesc_Enabled), 5, 0), true);
            edtavEvfecini_Enabled = 0;
            AssignProp("", false, edtavEvfecini_Internalname, "Enabled", StringUtil.LTrimStr((decimal) (edtavEvfecini_Enabled), 5, 0), true);
            edtavEvfecfin_Enabled = 0;
            AssignProp("", false, edtavEvfecfin_Internalname, "Enabled", StringUtil.LTrimStr((decimal) (edtavEvfecfin_Enabled), 5, 0), true);
            edtavEvingini_Enabled = 0;
            AssignProp("", false, edtavEvingini_Internalname, "Enabled", StringUtil.LTrimStr((decimal) (edtavEvingini_Enabled), 5, 0), true);
            edtavEvingfin_Enabled = 0;
            AssignProp("", false, edtavEvingfin_Internalname, "Enabled", StringUtil.LTrimStr((decimal) (edtavEvingfin_Enabled), 5, 0), true);
            edtavEvofunapenom_Enabled = 0;
            AssignProp("", false, edtavEvofunapenom_Internalname, "Enabled", StringUtil.LTrimStr((decimal) (edtavEvofunapenom_Enabled), 5, 0), true);
            edtavEvocardesc1_Enabled = 0;
            AssignProp("", false, edtavEvocardesc1_Internalname, "Enabled", StringUtil.LTrimStr((decimal) (edtavEvocardesc1_Enabled), 5, 0), true);
            edtavEvrfunapenom_Enabled = 0;
            AssignProp("", false, edtavEvrfunapenom_Internalname, "Enabled", StringUtil.LTrimStr((decimal) (edtavEvrfunapenom_Enabled), 5, 0), true);
            edtavEvcfunapenom_Enabled = 0;
            AssignProp("", false, edtavEvcfunapenom_Internalname, "Enabled", StringUtil.LTrimStr((decimal) (edtavEvcfunapenom_Enabled), 5, 0), true);
            // The combo box keeps its enabled state on the cmbavEvpermedicion object itself, not
            // in a separate integer field, so the value sent is read back from that object.
            cmbavEvpermedicion.Enabled = 0;
            AssignProp("", false, cmbavEvpermedicion_Internalname, "Enabled", StringUtil.LTrimStr((decimal) (cmbavEvpermedicion.Enabled), 5, 0), true);
            edtavCtlcocnom_Enabled = 0;
            // Grid cell controls pass the negation of their grid's refreshing flag instead of
            // true. For the competency cells that is !bGXsfl_103_Refreshing, which is false once
            // RF192 has set the flag.
            AssignProp("", false, edtavCtlcocnom_Internalname, "Enabled", StringUtil.LTrimStr((decimal) (edtavCtlcocnom_Enabled), 5, 0), !bGXsfl_103_Refreshing);
            edtavCtlcocdes_Enabled = 0;
            AssignProp("", false, edtavCtlcocdes_Internalname, "Enabled", StringUtil.LTrimStr((decimal) (edtavCtlcocdes_Enabled), 5, 0), !bGXsfl_103_Refreshing);
            edtavCtlcoegrado_Enabled = 0;
            // Scale cells belong to grid 122, so their final argument follows
            // bGXsfl_122_Refreshing. The puntaje cell further down goes back to the 103 flag.
            AssignProp("", false, edtavCtlcoegrado_Internalname, "Enabled", StringUtil.LTrimStr((decimal) (edtavCtlcoegrado_Enabled), 5, 0), !bGXsfl_122_Refreshing);
            edtavCtlcocgdes_Enabled = 0;
            AssignProp("", false, edtavCtlcocgdes_Internalname, "Enabled", StringUtil.LTrimStr((decimal) (edtavCtlcocgdes_Enabled), 5, 0), !bGXsfl_122_Refreshing);
            edtavCtlpuntaje_Enabled = 0;
            AssignProp("", false, edtavCtlpuntaje_Internalname, "Enabled", StringUtil.LTrimStr((decimal) (edtavCtlpuntaje_Enabled), 5, 0), !bGXsfl_103_Refreshing);
            edtavEvultfecmodevaluado_Enabled = 0;
            AssignProp("", false, edtavEvultfecmodevaluado_Internalname, "Enabled", StringUtil.LTrimStr((decimal) (edtavEvultfecmodevaluado_Enabled), 5, 0), true);
        }

        /// <summary>
        /// Rebuilds the competencies grid. It sets the read-only state, resets the row index and
        /// configures the container. It starts the two web components when their names are set.
        /// Rows are produced by E15192 and WB190 at the end.
        /// </summary>
        protected void RF192()
        {
            initialize_formulas();
            clear_multi_value_controls();
            if (isAjaxCallMode())
            {
                // Old rows are discarded only in Ajax call mode. On a full request the container
                // is used as it is.
                GrdcompetenciasContainer.ClearRows();
            }
            // wbStart is paired with wbEnd = 103, which is set just before WB190 is called.
            wbStart = 103;
            // E14192 runs before the row index is reset to 1, so it sees whatever index value was
            // set before this refresh.
            E14192();
            nGXsfl_103_idx = 1;
            // The row index becomes a four-digit, zero-padded string. For example, 1 is trimmed to
            // "1" and padded to "0001". SubsflControlProps_1032 is called only after this text is
            // ready.
            sGXsfl_103_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_103_idx), 4, 0), 4, "0");
            SubsflControlProps_1032( ) ;
            // Set here, before the container properties, and again at the end. It stays true after
            // the method returns, so later initialize_formulas calls pass false as the final
            // AssignProp argument for the competency cells.
            bGXsfl_103_Refreshing = true;
            GrdcompetenciasContainer.AddObjectProperty("GridName", "Grdcompetencias");
            GrdcompetenciasContainer.AddObjectProperty("CmpContext", "");
            GrdcompetenciasContainer.AddObjectProperty("InMasterPage", "false");
            GrdcompetenciasContainer.AddObjectProperty("Class", StringUtil.RTrim( "FreeStyleGridMargLeft"));
            // Numbers are turned into text with NToC using "." as the decimal separator; for
            // example, 0 with length 4 gives "0" after LTrim.
            GrdcompetenciasContainer.AddObjectProperty("Borderwidth", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
            GrdcompetenciasContainer.AddObjectProperty("Rules", StringUtil.RTrim( "none"));
            GrdcompetenciasContainer.AddObjectProperty("Class", "FreeStyleGridMargLeft");
            GrdcompetenciasContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
            GrdcompetenciasContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
            GrdcompetenciasContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdcompetencias_Backcolorstyle), 1, 0, ".", "")));
            GrdcompetenciasContainer.AddObjectProperty("Borderwidth", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdcompetencias_Borderwidth), 4, 0, ".", "")));
            // subGrdcompetencias_fnc_Recordsperpage always returns -1, so the page size set here
            // is -1 on every refresh.
            GrdcompetenciasContainer.PageSize = subGrdcompetencias_fnc_Recordsperpage( );
            // Each web component starts only when no redirect is pending, nUserReturn is not 1,
            // and the component's name string has a length other than zero.
            if (! context.WillRedirect( ) && context.nUserReturn != 1)
            {
                /* WebComponent Control. */
                if (StringUtil.Len( WebComp_Compnecev_Component) != 0)
                {
                    WebComp_Compnecev.componentstart();
                }
            }
            if (! context.WillRedirect( ) && context.nUserReturn != 1)
            {
                /* WebComponent Control. */
                if (StringUtil.Len( WebComp_Compevsegreu_Component) != 0)
                {
                    WebComp_Compevsegreu.componentstart();
                }
            }
            // gxdyncontrolsrefreshing is true only while fix_multi_value_controls runs and is
            // reset to false right after.
            gxdyncontrolsrefreshing = true;
            fix_multi_value_controls();
            gxdyncontrolsrefreshing = false;
            // The same redirect and nUserReturn check guards row output, so when it fails, E15192
            // and WB190 are skipped entirely for this refresh.
            if (! context.WillRedirect( ) && context.nUserReturn != 1)
            {
                SubsflControlProps_1032( ) ;
                E15192();
                wbEnd = 103;
                WB190( ) ;
            }
            bGXsfl_103_Refreshing = true;
        }

        /// <summary>
        /// Writes each value as a hidden field plus a companion field with the "gxhash_" prefix.
        /// That field holds the token GetSecureSignedToken returns for the same value. Numbers,
        /// dates, booleans and the structured value each go through a different writer.
        /// </summary>
        protected void send_integrity_lvl_hashes192()
        {
            // The visible text uses NToC with "," as the decimal separator and length 2. The token
            // for it is built from Format with picture "Z9", which is also two positions wide.
            GxWebStd.gx_hidden_field( context, "vEVMETODO", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV17EvMetodo), 2, 0, ",", "")));
            GxWebStd.gx_hidden_field( context, "gxhash_vEVMETODO", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV17EvMetodo), "Z9"), context));
            GxWebStd.gx_hidden_field( context, "vMODOCOMPROMISO", StringUtil.RTrim( AV109modoCompromiso));
            GxWebStd.gx_hidden_field( context, "gxhash_vMODOCOMPROMISO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV109modoCompromiso, "")), context));
            GxWebStd.gx_hidden_field( context, "vMODOSEGUIMIENTO", StringUtil.RTrim( AV110modoSeguimiento));
            GxWebStd.gx_hidden_field( context, "gxhash_vMODOSEGUIMIENTO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV110modoSeguimiento, "")), context));
            // AV47SDTResEval is written through the Ajax context. On an Ajax request it is an
            // attribute assignment in the response; otherwise it is a hidden SDT field. Its token
            // field is written the same way in both cases.
            if ( context.isAjaxRequest( ) )
            {
                context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vSDTRESEVAL", AV47SDTResEval);
            }
            else
            {
                context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vSDTRESEVAL", AV47SDTResEval);
            }
            GxWebStd.gx_hidden_field( context, "gxhash_vSDTRESEVAL", GetSecureSignedToken( "", AV47SDTResEval, context));
            GxWebStd.gx_hidden_field( context, "vEVOBSEVALUADO", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV67EvObsEvaluado), 1, 0, ",", "")));
            GxWebStd.gx_hidden_field( context, "gxhash_vEVOBSEVALUADO", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV67EvObsEvaluado), "9"), context));
            // Dates are written with DToC using "/" as the separator. Their tokens are computed
            // from the date values themselves, not from the formatted text.
            GxWebStd.gx_hidden_field( context, "vEVFECINGDOBSEV", context.localUtil.DToC( AV65EvFecIngDObsEv, 0, "/"));
            GxWebStd.gx_hidden_field( context, "gxhash_vEVFECINGDOBSEV", GetSecureSignedToken( "", AV65EvFecIngDObsEv, context));
            GxWebStd.gx_hidden_field( context, "vEVFECINGHOBSEV", context.localUtil.DToC( AV66EvFecIngHObsEv, 0, "/"));
            GxWebStd.gx_hidden_field( context, "gxhash_vEVFECINGHOBSEV", GetSecureSignedToken( "", AV66EvFecIngHObsEv, context));
            // Booleans use gx_boolean_hidden_field for the value, and the token is computed from
            // the boolean directly.
            GxWebStd.gx_boolean_hidden_field( context, "vEVJUICIOGLOBAL", AV100EvJuicioGlobal);
            GxWebStd.gx_hidden_field( context, "gxhash_vEVJUICIOGLOBAL", GetSecureSignedToken( "", AV100EvJuicioGlobal, context));
            GxWebStd.gx_boolean_hidden_field( context, "vEVFUNEXCELENTE", AV96EvFunExcelente);
            GxWebStd.gx_hidden_field( context, "gxhash_vEVFUNEXCELENTE", GetSecureSignedToken( "", AV96EvFunExcelente, context));
            // The picture width matches the NToC length for each numeric field: "ZZZ9" for length
            // 4 here, and "ZZ9" for length 3 on AV63EvCantMaxPost.
            GxWebStd.gx_hidden_field( context, "vEEGID", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV61EEGId), 4, 0, ",", "")));
            GxWebStd.gx_hidden_field( context, "gxhash_vEEGID", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV61EEGId), "ZZZ9"), context));
            GxWebStd.gx_hidden_field( context, "vEVCANTMAXPOST", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV63EvCantMaxPost), 3, 0, ",", "")));
            GxWebStd.gx_hidden_field( context, "gxhash_vEVCANTMAXPOST", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV63EvCantMaxPost), "ZZ9"), context));
            GxWebStd.gx_boolean_hidden_field( context, "vEVCOMENTARIOS", AV94EvComentarios);
            GxWebStd.gx_hidden_field( context, "gxhash_vEVCOMENTARIOS", GetSecureSignedToken( "", AV94EvComentarios, context));
        }

        /// <summary>
        /// Rebuilds the scales grid in the same sequence as RF192 but for grid 122. It has no
        /// E14192 call before the index reset and starts no web components.
        /// </summary>
        protected void RF194()
        {
            initialize_formulas();
            clear_multi_value_controls();
            if (isAjaxCallMode())
            {
                GrdescalasContainer.ClearRows();
            }
            wbStart = 122;
            nGXsfl_122_idx = 1;
            // The row id joins the scale index with the current competency index. For scale row 1
            // under competency row "0001" it is "0001" + "0001" = "00010001". That lets rows with
            // the same scale index under different competency rows be told apart.
            sGXsfl_122_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_122_idx), 4, 0), 4, "0")+sGXsfl_103_idx;
            SubsflControlProps_1224( ) ;
            bGXsfl_122_Refreshing = true;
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
            // subGrdescalas_fnc_Recordsperpage also always returns -1, so this page size is fixed
            // as well.
            GrdescalasContainer.PageSize = subGrdescalas_fnc_Recordsperpage( );
            gxdyncontrolsrefreshing = true;
            fix_multi_value_controls();
            gxdyncontrolsrefreshing = false;
            // E16194 and WB190 run only when no redirect is pending and nUserReturn is not 1.
            if (! context.WillRedirect( ) && context.nUserReturn != 1)
            {
                SubsflControlProps_1224( ) ;
                E16194();
                wbEnd = 122;
                WB190( ) ;
            }
            // Left true on exit, so later initialize_formulas calls pass false as the final
            // argument for the scale cells.
            bGXsfl_122_Refreshing = true;
        }

        /// <summary>
        /// Writes no hidden fields or tokens for the scales grid level.
        /// </summary>
        protected void send_integrity_lvl_hashes194()
        {
        }

        /// <summary>
        /// Each of the eight paging functions for the two grids returns -1 regardless of state. Of
        /// these, only the records-per-page functions are used in this file, to set PageSize.
        /// </summary>
        protected int subGrdcompetencias_fnc_Pagecount()
        {
            return (int)(-1) ;
        }

        protected int subGrdcompetencias_fnc_Recordcount()
        {
            return (int)(-1) ;
        }

        protected int subGrdcompetencias_fnc_Recordsperpage()
        {
            return (int)(-1) ;
        }

        protected int subGrdcompetencias_fnc_Currentpage()
        {
            return (int)(-1) ;
        }

        protected int subGrdescalas_fnc_Pagecount()
        {
            return (int)(-1) ;
        }

        protected int subGrdescalas_fnc_Recordcount()
        {
            return (int)(-1) ;
        }

        protected int subGrdescalas_fnc_Recordsperpage()
        {
            return (int)(-1) ;
        }

        protected int subGrdescalas_fnc_Currentpage()
        {
            return (int)(-1) ;
        }

        /// <summary>
        /// Applies the same read-only state and Gx_err reset as initialize_formulas. It then also
        /// calls fix_multi_value_controls itself, instead of leaving that to a caller as RF192 and
        /// RF194 do.
        /// </summary>
        protected void before_start_formulas( )
        {
            context.Gx_err = 0;
            edtavEvnom_Enabled = 0;
            AssignProp("", false, edtavEvnom_Internalname, "Enabled", StringUtil.LTrimStr((decimal) (edtavEvnom_Enabled), 5, 0), true);
            edtavEvdesc_Enabled = 0;
            AssignProp("", false, edtavEvdesc_Internalname, "Enabled", StringUtil.LTrimStr((decimal) (edtavEvdesc_Enabled), 5, 0), true);
            edtavEvfecini_Enabled = 0;
            AssignProp("", false, edtavEvfecini_Internalname, "Enabled", StringUtil.LTrimStr((decimal) (edtavEvfecini_Enabled), 5, 0), true);
            edtavEvfecfin_Enabled = 0;
            AssignProp("", false, edtavEvfecfin_Internalname, "Enabled", StringUtil.LTrimStr((decimal) (edtavEvfecfin_Enabled), 5, 0), true);
            edtavEvingini_Enabled = 0;
            AssignProp("", false, edtavEvingini_Internalname, "Enabled", StringUtil.LTrimStr((decimal) (edtavEvingini_Enabled), 5, 0), true);
            edtavEvingfin_Enabled = 0;
            AssignProp("", false, edtavEvingfin_Internalname, "Enabled", StringUtil.LTrimStr((decimal) (edtavEvingfin_Enabled), 5, 0), true);
            edtavEvofunapenom_Enabled = 0;
            AssignProp("", false, edtavEvofunapenom_Internalname, "Enabled", StringUtil.LTrimStr((decimal) (edtavEvofunapenom_Enabled), 5, 0), true);
            edtavEvocardesc1_Enabled = 0;
            AssignProp("", false, edtavEvocardesc1_Internalname, "Enabled", StringUtil.LTrimStr((decimal) (edtavEvocardesc1_Enabled), 5, 0), true);
            edtavEvrfunapenom_Enabled = 0;
            AssignProp("", false, edtavEvrfunapenom_Internalname, "Enabled", StringUtil.LTrimStr((decimal) (edtavEvrfunapenom_Enabled), 5, 0), true);
            edtavEvcfunapenom_Enabled = 0;
            AssignProp("", false, edtavEvcfunapenom_Internalname, "Enabled", StringUtil.LTrimStr((decimal) (edtavEvcfunapenom_Enabled), 5, 0), true);
            cmbavEvpermedicion.Enabled = 0;
            AssignProp("", false, cmbavEvpermedicion_Internalname, "Enabled", StringUtil.LTrimStr((decimal) (cmbavEvpermedicion.Enabled), 5, 0), true);
            edtavCtlcocnom_Enabled = 0;
            AssignProp("", false, edtavCtlcocnom_Internalname, "Enabled", StringUtil.LTrimStr((decimal) (edtavCtlcocnom_Enabled), 5, 0), !bGXsfl_103_Refreshing);
            edtavCtlcocdes_Enabled = 0;
            AssignProp("", false, edtavCtlcocdes_Internalname, "Enabled", StringUtil.LTrimStr((decimal) (edtavCtlcocdes_Enabled), 5, 0), !bGXsfl_103_Refreshing);
            edtavCtlcoegrado_Enabled = 0;
            AssignProp("", false, edtavCtlcoegrado_Internalname, "Enabled", StringUtil.LTrimStr((decimal) (edtavCtlcoegrado_Enabled), 5, 0), !bGXsfl_122_Refreshing);
            edtavCtlcocgdes_Enabled = 0;
            AssignProp("", false, edtavCtlcocgdes_Internalname, "Enabled", StringUtil.LTrimStr((decimal) (edtavCtlcocgdes_Enabled), 5, 0), !bGXsfl_122_Refreshing);
            edtavCtlpuntaje_Enabled = 0;
            AssignProp("", false, edtavCtlpuntaje_Internalname, "Enabled", StringUtil.LTrimStr((decimal) (edtavCtlpuntaje_Enabled), 5, 0), !bGXsfl_103_Refreshing);
            edtavEvultfecmodevaluado_Enabled = 0;
            AssignProp("", false, edtavEvultfecmodevaluado_Internalname, "Enabled", StringUtil.LTrimStr((decimal) (edtavEvultfecmodevaluado_Enabled), 5, 0), true);
            // Called here without setting gxdyncontrolsrefreshing around it, so it runs with
            // whatever value that flag already holds.
            fix_multi_value_controls();
        }
    }
}
