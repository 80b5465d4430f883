/*
 * Builds the read-only Gridplanlicencia grid from the AV17SDTPlanLicenciaGrid collection and pages
 * through it 12 rows at a time. RF3X2 locks every row control, clears and configures the grid
 * container, then loads rows through E263X2 and WB3X0 unless a redirect or user return is pending.
 * The paging methods move GRIDPLANLICENCIA_nFirstRecordOnPage, write it to a hidden field, refresh
 * the grid in full Ajax mode and send footer hashes. send_integrity_lvl_hashes3X2 writes page
 * variables as hidden fields, each paired with a "gxhash_" signed token computed from that value.
 */
using System.Web.SessionState;
using GeneXus.Http;
using GeneXus.Utils;

namespace GeneXus.Programs
{
    public partial class planlicenciasupervisor : GXDataArea, IRequiresSessionState
    {
        /// <summary>
        /// Resets the error code and sets Enabled to 0 on all thirteen grid column controls, so
        /// every column is display-only; each change is also pushed to the client through
        /// AssignEnabled.
        /// </summary>
        protected void initialize_formulas()
        {
            context.Gx_err = 0;
            edtavCtlfunapenom_Enabled = 0;
            AssignEnabled(edtavCtlfunapenom_Internalname, edtavCtlfunapenom_Enabled);
            edtavCtlcalferdsc_Enabled = 0;
            AssignEnabled(edtavCtlcalferdsc_Internalname, edtavCtlcalferdsc_Enabled);
            edtavCtltlicdesgrid_Enabled = 0;
            AssignEnabled(edtavCtltlicdesgrid_Internalname, edtavCtltlicdesgrid_Enabled);
            edtavCtltotaldias_Enabled = 0;
            AssignEnabled(edtavCtltotaldias_Internalname, edtavCtltotaldias_Enabled);
            edtavCtlplidiase_Enabled = 0;
            AssignEnabled(edtavCtlplidiase_Internalname, edtavCtlplidiase_Enabled);
            edtavCtlplifecinicio_Enabled = 0;
            AssignEnabled(edtavCtlplifecinicio_Internalname, edtavCtlplifecinicio_Enabled);
            edtavCtlplifecfin_Enabled = 0;
            AssignEnabled(edtavCtlplifecfin_Internalname, edtavCtlplifecfin_Enabled);
            edtavCtlplifecreintegro_Enabled = 0;
            AssignEnabled(edtavCtlplifecreintegro_Internalname, edtavCtlplifecreintegro_Enabled);
            // The combo box and the check box keep Enabled on the control object itself rather
            // than in a separate int field.
            cmbavCtlpliestado.Enabled = 0;
            AssignEnabled(cmbavCtlpliestado_Internalname, cmbavCtlpliestado.Enabled);
            chkavCtlpliaceptada.Enabled = 0;
            AssignEnabled(chkavCtlpliaceptada_Internalname, chkavCtlpliaceptada.Enabled);
            edtavCtlfunid_Enabled = 0;
            AssignEnabled(edtavCtlfunid_Internalname, edtavCtlfunid_Enabled);
            edtavCtlfunal_Enabled = 0;
            AssignEnabled(edtavCtlfunal_Internalname, edtavCtlfunal_Enabled);
            edtavCtlplicorrel_Enabled = 0;
            AssignEnabled(edtavCtlplicorrel_Internalname, edtavCtlplicorrel_Enabled);
        }

        private void AssignEnabled(string internalName, int enabled)
        {
            // Enabled is sent as trimmed integer text of up to 5 digits. The last argument is the
            // inverse of bGXsfl_95_Refreshing at the time of the call, so the same assignment is
            // flagged differently during a grid refresh.
            AssignProp("", false, internalName, "Enabled", StringUtil.LTrimStr((decimal)enabled, 5, 0), !bGXsfl_95_Refreshing);
        }

        protected void RF3X2()
        {
            initialize_formulas();
            clear_multi_value_controls();
            // In Ajax calls the previous rows are dropped so that the response carries only the
            // rows loaded below.
            if (isAjaxCallMode())
            {
                GridplanlicenciaContainer.ClearRows();
            }
            // wbStart here and wbEnd below bracket the grid load with the same 95 that appears in
            // the nGXsfl_95 and bGXsfl_95 names.
            wbStart = 95;
            E193X2();
            nGXsfl_95_idx = 1;
            // The row index is also kept as four-digit zero-padded text, so row 1 becomes "0001";
            // SubsflControlProps_952 is called only after both forms are set.
            sGXsfl_95_idx = StringUtil.PadL(StringUtil.LTrimStr((decimal)nGXsfl_95_idx, 4, 0), 4, "0");
            SubsflControlProps_952();
            bGXsfl_95_Refreshing = true;
            GridplanlicenciaContainer.AddObjectProperty("GridName", (object)"Gridplanlicencia");
            GridplanlicenciaContainer.AddObjectProperty("CmpContext", (object)"");
            GridplanlicenciaContainer.AddObjectProperty("InMasterPage", (object)"false");
            GridplanlicenciaContainer.AddObjectProperty("Class", (object)"GridScroll");
            GridplanlicenciaContainer.AddObjectProperty("Cellpadding", (object)StringUtil.LTrim(StringUtil.NToC(1m, 4, 0, ".", "")));
            GridplanlicenciaContainer.AddObjectProperty("Cellspacing", (object)StringUtil.LTrim(StringUtil.NToC(2m, 4, 0, ".", "")));
            GridplanlicenciaContainer.AddObjectProperty("Backcolorstyle", (object)StringUtil.LTrim(StringUtil.NToC((decimal)subGridplanlicencia_Backcolorstyle, 1, 0, ".", "")));
            GridplanlicenciaContainer.AddObjectProperty("Sortable", (object)StringUtil.LTrim(StringUtil.NToC((decimal)subGridplanlicencia_Sortable, 1, 0, ".", "")));
            // Page size comes from subGridplanlicencia_fnc_Recordsperpage, which is fixed at 12.
            GridplanlicenciaContainer.PageSize = subGridplanlicencia_fnc_Recordsperpage();
            // gxdyncontrolsrefreshing is true only while fix_multi_value_controls runs.
            gxdyncontrolsrefreshing = true;
            fix_multi_value_controls();
            gxdyncontrolsrefreshing = false;
            // Rows are loaded and the grid closed only when no redirect is pending and nUserReturn
            // is not 1.
            if (!context.WillRedirect() && context.nUserReturn != 1)
            {
                SubsflControlProps_952();
                E263X2();
                // The row index still being 1 after E263X2 means no row was added, which happens
                // when the saved page start lies past the data. For example, if the page starts at
                // record 24 but only 13 records remain, the grid goes back to the first page and
                // loads once more. nGridOutOfScope is set to 1 first, so within this call the
                // retry happens at most once.
                if (GRIDPLANLICENCIA_nCurrentRecord > 0 && GRIDPLANLICENCIA_nGridOutOfScope == 0 && nGXsfl_95_idx == 1)
                {
                    GRIDPLANLICENCIA_nCurrentRecord = 0;
                    GRIDPLANLICENCIA_nGridOutOfScope = 1;
                    subgridplanlicencia_firstpage();
                    E263X2();
                }
                wbEnd = 95;
                WB3X0();
            }
            bGXsfl_95_Refreshing = true;
        }

        /// <summary>
        /// Each hashed number is formatted with the length, decimals and picture shown. Years and
        /// day counts use 4 or 3 digits with no decimals, and balances use 8 digits with 2
        /// decimals.
        /// </summary>
        protected void send_integrity_lvl_hashes3X2()
        {
            SendHashedNumber("vANIOHABILITADO", AV25anioHabilitado, 4, 0, "ZZZ9");
            SendHashedNumber("vANIOCERRADO", AV23anioCerrado, 4, 0, "ZZZ9");
            SendHashedText("vTLICIDFANT", AV63TLicIdFAnt, "@!");
            AssignHiddenSdt("vSDTGLOBAL", AV16SdtGlobal);
            // For SDT values the token is built from the object itself instead of from formatted
            // text.
            GxWebStd.gx_hidden_field(context, "gxhash_vSDTGLOBAL", GetSecureSignedToken("", (GxUserType)AV16SdtGlobal, context));
            AssignHiddenSdt("vGRUPOSSUPERVISADOS", AV43gruposSupervisados);
            GxWebStd.gx_hidden_field(context, "gxhash_vGRUPOSSUPERVISADOS", GetSecureSignedToken("", (object)AV43gruposSupervisados, context));
            SendHashedNumber("vDIASM", AV90diasM, 3, 0, "ZZ9");
            SendHashedNumber("vDIASJ", AV91diasJ, 3, 0, "ZZ9");
            SendHashedNumber("vFUNDIASTRA", AV89FunDiasTra, 3, 0, "ZZ9");
            // The date is written through DToC with "/" as the separator, and its token is built
            // from the date value.
            GxWebStd.gx_hidden_field(context, "vFECHACIERRE", context.localUtil.DToC(AV77FechaCierre, 0, "/"));
            GxWebStd.gx_hidden_field(context, "gxhash_vFECHACIERRE", GetSecureSignedToken("", (object)AV77FechaCierre, context));
            SendHashedNumber("vGOZANTGEN", AV79GozAntGen, 8, 2, "ZZZZ9.99");
            SendHashedNumber("vGOZANTGOZ", AV80GozAntGoz, 8, 2, "ZZZZ9.99");
            SendHashedNumber("vGOZANTNOG", AV81GozAntNog, 8, 2, "ZZZZ9.99");
            SendHashedNumber("vLIQANTGEN", AV82LiqAntGen, 8, 2, "ZZZZ9.99");
            SendHashedNumber("vLIQANTLIQ", AV83LiqAntLiq, 8, 2, "ZZZZ9.99");
            SendHashedNumber("vLIQANTNOL", AV84LiqAntNol, 8, 2, "ZZZZ9.99");
            SendHashedNumber("vGOZCORGEN", AV85GozCorGen, 8, 2, "ZZZZ9.99");
            SendHashedNumber("vLIQCORGEN", AV86LiqCorGen, 8, 2, "ZZZZ9.99");
            SendHashedNumber("vDIASTRAANT", AV87DiasTraAnt, 8, 2, "ZZZZ9.99");
            SendHashedNumber("vDIASTRACOR", AV88DiasTraCor, 8, 2, "ZZZZ9.99");
            SendHashedNumber("vREDONDEOMODO", AV92RedondeoModo, 4, 0, "ZZZ9");
            AssignHiddenSdt("vSDTPLANLICENCIAGRID", AV17SDTPlanLicenciaGrid);
            GxWebStd.gx_hidden_field(context, "gxhash_vSDTPLANLICENCIAGRID", GetSecureSignedToken("", (object)AV17SDTPlanLicenciaGrid, context));
            SendHashedText("vTLICTIPO", AV18TLicTipo, "");
            AssignHiddenSdt("vSDTFUNIDFUNAL", AV104SDTFunIdFunAL);
            GxWebStd.gx_hidden_field(context, "gxhash_vSDTFUNIDFUNAL", GetSecureSignedToken("", (object)AV104SDTFunIdFunAL, context));
            SendHashedNumber("vDIASANT", AV32DiasAnt, 12, 2, "ZZZZZZZZ9.99");
            SendHashedNumber("vCANTDIAS", AV28cantDias, 4, 0, "ZZZ9");
            SendHashedText("vTLICIDLICANUAL", AV75TLicIdLicAnual, "@!");
            SendHashedText("vTLICID", AV69TLicId, "@!");
            SendHashedText("vTLICDES", AV70TLicDes, "");
            SendHashedText("vTLICPERMSUPER", AV71TLicPermSuper, "");
        }

        private void SendHashedNumber(string name, decimal value, int length, int decimals, string picture)
        {
            // The visible field holds NToC text, while the token is built from the
            // picture-formatted text, so the two strings may differ. For example, the year with
            // "ZZZ9" uses 4 digits and 0 decimals in both.
            GxWebStd.gx_hidden_field(context, name, StringUtil.LTrim(StringUtil.NToC(value, length, decimals, ",", "")));
            GxWebStd.gx_hidden_field(context, "gxhash_" + name, GetSecureSignedToken("", context.localUtil.Format(value, picture), context));
        }

        private void SendHashedText(string name, string value, string picture)
        {
            // Both the value and the formatted text used for the token are right-trimmed, so
            // trailing spaces never change the field or its hash.
            GxWebStd.gx_hidden_field(context, name, StringUtil.RTrim(value));
            GxWebStd.gx_hidden_field(context, "gxhash_" + name, GetSecureSignedToken("", StringUtil.RTrim(context.localUtil.Format(value, picture)), context));
        }

        private void AssignHiddenSdt(string name, object value)
        {
            // Ajax requests assign the SDT as an attribute in the response; full requests emit it
            // as a hidden SDT instead.
            if (context.isAjaxRequest())
            {
                context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, name, value);
            }
            else
            {
                context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(name, value);
            }
        }

        protected int subGridplanlicencia_fnc_Pagecount()
        {
            GRIDPLANLICENCIA_nRecordCount = subGridplanlicencia_fnc_Recordcount();
            // Computes a ceiling division. 25 records give 2 full pages with remainder 1, so the
            // result is 3; 24 records give exactly 2; 0 records give 0. As a side effect,
            // GRIDPLANLICENCIA_nRecordCount is updated.
            long fullPages = NumberUtil.Int((long)((decimal)GRIDPLANLICENCIA_nRecordCount / subGridplanlicencia_fnc_Recordsperpage()));
            if ((int)(GRIDPLANLICENCIA_nRecordCount % subGridplanlicencia_fnc_Recordsperpage()) == 0)
            {
                return (int)fullPages;
            }
            return (int)(fullPages + 1);
        }

        protected int subGridplanlicencia_fnc_Recordcount()
        {
            // The record count is the size of the in-memory collection, so page math reflects
            // whatever rows that collection currently holds.
            return AV17SDTPlanLicenciaGrid.Count;
        }

        protected int subGridplanlicencia_fnc_Recordsperpage()
        {
            return 12;
        }

        protected int subGridplanlicencia_fnc_Currentpage()
        {
            // Page numbers start at 1. A first record of 24 gives 24 / 12 = 2, so the current page
            // is 3.
            return (int)(NumberUtil.Int((long)((decimal)GRIDPLANLICENCIA_nFirstRecordOnPage / subGridplanlicencia_fnc_Recordsperpage())) + 1);
        }

        /// <summary>
        /// Always returns 0 after moving to record 0, rewriting the hidden field, refreshing in
        /// full Ajax mode and sending footer hashes.
        /// </summary>
        protected short subgridplanlicencia_firstpage()
        {
            GRIDPLANLICENCIA_nFirstRecordOnPage = 0;
            SendFirstRecordOnPage();
            if (isFullAjaxMode())
            {
                RefreshGridplanlicencia();
            }
            send_integrity_footer_hashes();
            return 0;
        }

        protected short subgridplanlicencia_nextpage()
        {
            GRIDPLANLICENCIA_nRecordCount = subGridplanlicencia_fnc_Recordcount();
            // Returns 2 without moving when the whole collection has fewer than 12 rows or nEOF is
            // already set.
            if (GRIDPLANLICENCIA_nRecordCount < subGridplanlicencia_fnc_Recordsperpage() || GRIDPLANLICENCIA_nEOF != 0)
            {
                return 2;
            }
            GRIDPLANLICENCIA_nFirstRecordOnPage += subGridplanlicencia_fnc_Recordsperpage();
            SendFirstRecordOnPage();
            // Only next page also records the new start on the grid container object.
            GridplanlicenciaContainer.AddObjectProperty("GRIDPLANLICENCIA_nFirstRecordOnPage", (object)GRIDPLANLICENCIA_nFirstRecordOnPage);
            if (isFullAjaxMode())
            {
                RefreshGridplanlicencia();
            }
            send_integrity_footer_hashes();
            // nEOF is read again after the refresh, so the result is 0 while more rows may follow
            // and 2 otherwise.
            return (short)(GRIDPLANLICENCIA_nEOF == 0 ? 0 : 2);
        }

        protected short subgridplanlicencia_previouspage()
        {
            // A start below 12 means the first page is already shown, so 2 is returned and nothing
            // moves. From a start of 12, the start moves back to 0 and the method returns 0.
            if (GRIDPLANLICENCIA_nFirstRecordOnPage < subGridplanlicencia_fnc_Recordsperpage())
            {
                return 2;
            }
            GRIDPLANLICENCIA_nFirstRecordOnPage -= subGridplanlicencia_fnc_Recordsperpage();
            SendFirstRecordOnPage();
            if (isFullAjaxMode())
            {
                RefreshGridplanlicencia();
            }
            send_integrity_footer_hashes();
            return 0;
        }

        private void SendFirstRecordOnPage()
        {
            // The start offset is written as trimmed integer text of up to 15 digits.
            GxWebStd.gx_hidden_field(context, "GRIDPLANLICENCIA_nFirstRecordOnPage", StringUtil.LTrim(StringUtil.NToC((decimal)GRIDPLANLICENCIA_nFirstRecordOnPage, 15, 0, ".", "")));
        }

        private void RefreshGridplanlicencia()
        {
            // Passes the grid's row setting, the filter and order variables, the table attributes,
            // the computed balances and hashed variables, and the action variables to
            // gxgrGridplanlicencia_refresh in this positional order, so any added or moved
            // argument must match that method's parameter list.
            gxgrGridplanlicencia_refresh(subGridplanlicencia_Rows, AV21anio, AV25anioHabilitado, AV42grupoLicenciaF, AV95ModalidadBusqueda, AV40FunIdF, AV62TLicIdF, AV29conDiasPendientes, AV55PLiEstadoF, AV53PLiAceptadaF, AV57PLiFecInicioF, AV56PLiFecFinF, AV52orden, AV23anioCerrado, AV7FunAId, AV97flagRefresh, AV98respuesta, AV99FunIdGrid, AV100FunALGrid, AV101PLiCorrelGrid, AV63TLicIdFAnt, A1300TLicId, A1310TLicTipo, A81FunId, AV16SdtGlobal, A118FunActEgr, A145FunFecIngr, A151FunFecBaja, A84FunApeNom, A82FunAL, A101CalFerDsc, A149DiLId, A147FunFecReco, AV43gruposSupervisados, A155FunHrsDiar, A122FunMenJor, A148FunDiasTra, AV90diasM, AV91diasJ, AV89FunDiasTra, AV77FechaCierre, AV79GozAntGen, AV80GozAntGoz, AV81GozAntNog, AV82LiqAntGen, AV83LiqAntLiq, AV84LiqAntNol, AV85GozCorGen, AV86LiqCorGen, AV87DiasTraAnt, AV88DiasTraCor, AV92RedondeoModo, AV17SDTPlanLicenciaGrid, AV18TLicTipo, A1302PLiFecInic, A1305PLiEstado, AV104SDTFunIdFunAL, A1301PLiDias, A1315TLicPermSu, A1344PLiAnioGoz, A1313TLicReqAce, A1306PLiAceptad, A1303PLiFecFin, A1345PLiCantDia, AV32DiasAnt, A1312TLicCantMa, AV28cantDias, A1299PLiCorrel, A1309TLicDes, A1317TLicAbrevi, A1304PLiFecRein, A1307PLiObsFun, A1308PLiObsSupe, A1342PLiFecModi, AV75TLicIdLicAnual, AV69TLicId, AV70TLicDes, AV71TLicPermSuper, AV20agregar, AV51modificar, AV34eliminar, AV38formAceptacion, AV30confirmada);
        }
    }
}
