/*
 * Registers, for the web form class resulevalext_old, the client-side event map and the
 * per-request cleanup. InitializeDynEvents describes each event the page can raise, such as
 * REFRESH, ENTER, 'CANCELAR', a grid row load, a help-image click and several field validators.
 * Each description names its handler, the variables and control properties sent with the request
 * (iparms) and those sent back (oparms). cleanup runs in a fixed order: it flushes the output
 * buffer, then closes cursors, and closes the context's connections only when IsMain is true.
 */
namespace GeneXus.Programs {
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.HtmlControls;
    using System.Xml.Serialization;
    using GeneXus.ExpressionEvaluation;
    using GeneXus;
    using GeneXus.Application;
    using GeneXus.Classes;
    using GeneXus.Services;
    using GeneXus.Http;
    using GeneXus.Help;
    using GeneXus.Encryption;
    using GeneXus.Security;
    using GeneXus.XML;
    using GeneXus.Procedure;
    using GeneXus.WebControls;
    using GeneXus.Utils;
    public partial class resulevalext_old : GeneXus.Http.GXDataArea , System.Web.SessionState.IRequiresSessionState {
        /// <summary>
        /// Each event is registered by two consecutive setEventMetadata calls under the same name.
        /// The first string opens the descriptor with the handler and iparms and leaves it
        /// unclosed. The second begins with a comma, adds oparms and supplies the final closing
        /// brace. The two calls of a pair must stay adjacent and in this order. Every event here
        /// lists AV75EvPostulado and AV109EvFeedback in both its iparms and its oparms.
        /// </summary>
        public override void InitializeDynEvents( )
        {
            // REFRESH inputs include the paging state of both grids: nFirstRecordOnPage and nEOF
            // for GRDCOMPETENCIAS and GRDESCALAS. They also include the row counts nRC_GXsfl_110
            // and nRC_GXsfl_129, and the current row of grid 110. Entries marked hsh:true are
            // flagged separately from the plain evaluation fields near the end of the list, such
            // as AV18EvNom and the date ranges.
            this.setEventMetadata("REFRESH","{handler:'Refresh',iparms:[{av:'GRDCOMPETENCIAS_nFirstRecordOnPage'},{av:'GRDCOMPETENCIAS_nEOF'},{av:'GRDESCALAS_nFirstRecordOnPage'},{av:'GRDESCALAS_nEOF'},{av:'A1137ConEId1',fld:'CONEID1',pic:'Z9'},{av:'A1133ConEId',fld:'CONEID',pic:'ZZZ9'},{av:'A1140ConEGrado',fld:'CONEGRADO',pic:''},{av:'AV96EvCFunId',fld:'vEVCFUNID',pic:'ZZZZZZZZ9'},{av:'AV47SDTResEval',fld:'vSDTRESEVAL',grid:110,pic:'',hsh:true},{av:'nGXsfl_110_idx', ctrl: 'GRID', prop:'GridCurrRow', grid:110},{av:'nRC_GXsfl_110',ctrl:'GRDCOMPETENCIAS',prop:'GridRC',grid:110},{av:'nRC_GXsfl_129',ctrl:'GRDESCALAS',prop:'GridRC',grid:129},{av:'AV17EvMetodo',fld:'vEVMETODO',pic:'Z9',hsh:true},{av:'AV14EvId',fld:'vEVID',pic:'ZZZZZZZ9',hsh:true},{av:'AV22EvOFunId',fld:'vEVOFUNID',pic:'ZZZZZZZZ9',hsh:true},{av:'AV20EvOCarId',fld:'vEVOCARID',pic:'ZZZ9',hsh:true},{av:'AV26EvRFunId',fld:'vEVRFUNID',pic:'ZZZZZZZZ9',hsh:true},{av:'AV107modoCompromiso',fld:'vMODOCOMPROMISO',pic:'',hsh:true},{av:'AV108modoSeguimiento',fld:'vMODOSEGUIMIENTO',pic:'',hsh:true},{av:'AV44modo',fld:'vMODO',pic:'',hsh:true},{av:'AV81EvObsEvaluado',fld:'vEVOBSEVALUADO',pic:'9',hsh:true},{av:'AV79EvFecIngDObsEv',fld:'vEVFECINGDOBSEV',pic:'',hsh:true},{av:'AV80EvFecIngHObsEv',fld:'vEVFECINGHOBSEV',pic:'',hsh:true},{av:'AV92EvJuicioGlobal',fld:'vEVJUICIOGLOBAL',pic:'',hsh:true},{av:'AV93EvFunExcelente',fld:'vEVFUNEXCELENTE',pic:'',hsh:true},{av:'AV74EEGId',fld:'vEEGID',pic:'ZZZ9',hsh:true},{av:'AV73EvCantMaxPost',fld:'vEVCANTMAXPOST',pic:'ZZ9',hsh:true},{av:'AV91EvComentarios',fld:'vEVCOMENTARIOS',pic:'',hsh:true},{av:'AV51llamador',fld:'vLLAMADOR',pic:'',hsh:true},{av:'AV114Puntaje',fld:'vPUNTAJE',pic:'',hsh:true},{av:'AV18EvNom',fld:'vEVNOM',pic:''},{av:'AV10EvDesc',fld:'vEVDESC',pic:''},{av:'AV13EvFecIni',fld:'vEVFECINI',pic:''},{av:'AV12EvFecFin',fld:'vEVFECFIN',pic:''},{av:'AV16EvIngIni',fld:'vEVINGINI',pic:''},{av:'AV15EvIngFin',fld:'vEVINGFIN',pic:''},{av:'AV75EvPostulado',fld:'vEVPOSTULADO',pic:'9'},{av:'AV109EvFeedback',fld:'vEVFEEDBACK',pic:'9'}]");
            // Refresh mainly returns control visibility, for the CTLCOCID and CTLCOEID1 grid
            // columns and the evaluator text block and name field. It also returns
            // AV105EvCFunApeNom and the two embedded components COMPNECEV and COMPEVSEGREU.
            setEventMetadata("REFRESH",",oparms:[{ctrl:'CTLCOCID',prop:'Visible'},{ctrl:'CTLCOEID1',prop:'Visible'},{av:'AV105EvCFunApeNom',fld:'vEVCFUNAPENOM',pic:''},{ctrl:'COMPNECEV'},{ctrl:'COMPEVSEGREU'},{av:'lblTextblockevcfunid_Visible',ctrl:'TEXTBLOCKEVCFUNID',prop:'Visible'},{av:'edtavEvcfunapenom_Visible',ctrl:'vEVCFUNAPENOM',prop:'Visible'},{av:'lblTextblockpermedicion_Visible',ctrl:'TEXTBLOCKPERMEDICION',prop:'Visible'},{av:'cmbavEvpermedicion'},{av:'AV75EvPostulado',fld:'vEVPOSTULADO',pic:'9'},{av:'AV109EvFeedback',fld:'vEVFEEDBACK',pic:'9'}]}");
            // GRDESCALAS (grid 129) loads per row through E16194. It reads AV47SDTResEval together
            // with nGXsfl_110_idx, the current row of grid 110, and the ConE attribute values, so
            // the scale rows depend on which competency row is current.
            setEventMetadata("GRDESCALAS.LOAD","{handler:'E16194',iparms:[{av:'AV47SDTResEval',fld:'vSDTRESEVAL',grid:110,pic:'',hsh:true},{av:'nGXsfl_110_idx', ctrl: 'GRID', prop:'GridCurrRow', grid:110},{av:'GRDCOMPETENCIAS_nFirstRecordOnPage'},{av:'nRC_GXsfl_110',ctrl:'GRDCOMPETENCIAS',prop:'GridRC',grid:110},{av:'GRDESCALAS_nFirstRecordOnPage'},{av:'nRC_GXsfl_129',ctrl:'GRDESCALAS',prop:'GridRC',grid:129},{av:'A1137ConEId1',fld:'CONEID1',pic:'Z9'},{av:'A1133ConEId',fld:'CONEID',pic:'ZZZ9'},{av:'A1140ConEGrado',fld:'CONEGRADO',pic:''},{av:'AV75EvPostulado',fld:'vEVPOSTULADO',pic:'9'},{av:'AV109EvFeedback',fld:'vEVFEEDBACK',pic:'9'}]");
            // The row load changes only visibility, for the selection, grade and scale-id columns
            // and the HELPESCALACONDUCTA image, apart from the two flags every event carries.
            setEventMetadata("GRDESCALAS.LOAD",",oparms:[{ctrl:'CTLSELECC',prop:'Visible'},{ctrl:'CTLEVCONEID1',prop:'Visible'},{ctrl:'CTLCOEGRADO',prop:'Visible'},{av:'imgHelpescalaconducta_Visible',ctrl:'HELPESCALACONDUCTA',prop:'Visible'},{av:'AV75EvPostulado',fld:'vEVPOSTULADO',pic:'9'},{av:'AV109EvFeedback',fld:'vEVFEEDBACK',pic:'9'}]}");
            // ENTER (E11192) takes the widest input list. It covers the evaluation dates, the
            // server date, the global judgment fields, the selected EEGId1 and its combo, the grid
            // state and all the observation and recommendation text fields. It also takes the
            // computed scores AV8EvCalifAEval (picture ZZZ9.99) and AV9EvCalifREval (ZZ9) and the
            // last-modified timestamp (99/99/9999 99:99:99).
            setEventMetadata("ENTER","{handler:'E11192',iparms:[{av:'AV11EvFec',fld:'vEVFEC',pic:''},{av:'AV44modo',fld:'vMODO',pic:'',hsh:true},{av:'AV81EvObsEvaluado',fld:'vEVOBSEVALUADO',pic:'9',hsh:true},{av:'AV79EvFecIngDObsEv',fld:'vEVFECINGDOBSEV',pic:'',hsh:true},{av:'AV83serverDate',fld:'vSERVERDATE',pic:''},{av:'AV80EvFecIngHObsEv',fld:'vEVFECINGHOBSEV',pic:'',hsh:true},{av:'AV12EvFecFin',fld:'vEVFECFIN',pic:''},{av:'AV92EvJuicioGlobal',fld:'vEVJUICIOGLOBAL',pic:'',hsh:true},{av:'AV94EvJuiGlobal',fld:'vEVJUIGLOBAL',pic:''},{av:'AV68EvFundExc',fld:'vEVFUNDEXC',pic:''},{av:'AV93EvFunExcelente',fld:'vEVFUNEXCELENTE',pic:'',hsh:true},{av:'AV47SDTResEval',fld:'vSDTRESEVAL',grid:110,pic:'',hsh:true},{av:'nGXsfl_110_idx', ctrl: 'GRID', prop:'GridCurrRow', grid:110},{av:'GRDCOMPETENCIAS_nFirstRecordOnPage'},{av:'nRC_GXsfl_110',ctrl:'GRDCOMPETENCIAS',prop:'GridRC',grid:110},{av:'GRDESCALAS_nFirstRecordOnPage'},{av:'nRC_GXsfl_129',ctrl:'GRDESCALAS',prop:'GridRC',grid:129},{av:'cmbavEegid1'},{av:'AV77EEGId1',fld:'vEEGID1',pic:'Z9'},{av:'A1387EEGId',fld:'EEGID',pic:'ZZZ9'},{av:'AV74EEGId',fld:'vEEGID',pic:'ZZZ9',hsh:true},{av:'A1388EEGId1',fld:'EEGID1',pic:'Z9'},{av:'A1391EEGPostula',fld:'EEGPOSTULA',pic:'9'},{av:'AV76EvPostFund',fld:'vEVPOSTFUND',pic:''},{av:'AV14EvId',fld:'vEVID',pic:'ZZZZZZZ9',hsh:true},{av:'AV22EvOFunId',fld:'vEVOFUNID',pic:'ZZZZZZZZ9',hsh:true},{av:'AV20EvOCarId',fld:'vEVOCARID',pic:'ZZZ9',hsh:true},{av:'AV26EvRFunId',fld:'vEVRFUNID',pic:'ZZZZZZZZ9',hsh:true},{av:'AV73EvCantMaxPost',fld:'vEVCANTMAXPOST',pic:'ZZ9',hsh:true},{av:'AV91EvComentarios',fld:'vEVCOMENTARIOS',pic:'',hsh:true},{av:'AV51llamador',fld:'vLLAMADOR',pic:'',hsh:true},{av:'AV96EvCFunId',fld:'vEVCFUNID',pic:'ZZZZZZZZ9'},{av:'AV27EvRObs',fld:'vEVROBS',pic:''},{av:'AV23EvOObs',fld:'vEVOOBS',pic:''},{av:'AV37EvPuntFuertes',fld:'vEVPUNTFUERTES',pic:''},{av:'AV36EvPuntDebiles',fld:'vEVPUNTDEBILES',pic:''},{av:'AV38EvRecomendaciones',fld:'vEVRECOMENDACIONES',pic:''},{av:'AV9EvCalifREval',fld:'vEVCALIFREVAL',pic:'ZZ9'},{av:'AV8EvCalifAEval',fld:'vEVCALIFAEVAL',pic:'ZZZ9.99'},{av:'AV82EvUltFecModEvaluado',fld:'vEVULTFECMODEVALUADO',pic:'99/99/9999 99:99:99'},{av:'AV99EvFunPublicar',fld:'vEVFUNPUBLICAR',pic:''},{av:'cmbavEvpermedicion'},{av:'AV101EvPermEdicion',fld:'vEVPERMEDICION',pic:''},{av:'AV24EvResul',fld:'vEVRESUL',pic:'Z9.9'},{av:'AV75EvPostulado',fld:'vEVPOSTULADO',pic:'9'},{av:'AV109EvFeedback',fld:'vEVFEEDBACK',pic:'9'}]");
            // ENTER sends back most of its text and score fields plus AV49SDTResEvalCompetencias,
            // AV6CoCId, AV58ConEId and AV59EvConEId1. It also controls whether vEVOOBS stays
            // enabled and whether the TBLBOTONES button panel stays visible.
            setEventMetadata("ENTER",",oparms:[{av:'AV49SDTResEvalCompetencias',fld:'vSDTRESEVALCOMPETENCIAS',pic:''},{av:'AV83serverDate',fld:'vSERVERDATE',pic:''},{av:'AV82EvUltFecModEvaluado',fld:'vEVULTFECMODEVALUADO',pic:'99/99/9999 99:99:99'},{av:'cmbavEvpermedicion'},{av:'AV101EvPermEdicion',fld:'vEVPERMEDICION',pic:''},{av:'AV99EvFunPublicar',fld:'vEVFUNPUBLICAR',pic:''},{av:'AV94EvJuiGlobal',fld:'vEVJUIGLOBAL',pic:''},{av:'cmbavEegid1'},{av:'AV77EEGId1',fld:'vEEGID1',pic:'Z9'},{av:'AV76EvPostFund',fld:'vEVPOSTFUND',pic:''},{av:'AV8EvCalifAEval',fld:'vEVCALIFAEVAL',pic:'ZZZ9.99'},{av:'AV9EvCalifREval',fld:'vEVCALIFREVAL',pic:'ZZ9'},{av:'AV68EvFundExc',fld:'vEVFUNDEXC',pic:''},{av:'AV38EvRecomendaciones',fld:'vEVRECOMENDACIONES',pic:''},{av:'AV36EvPuntDebiles',fld:'vEVPUNTDEBILES',pic:''},{av:'AV37EvPuntFuertes',fld:'vEVPUNTFUERTES',pic:''},{av:'AV23EvOObs',fld:'vEVOOBS',pic:''},{av:'AV27EvRObs',fld:'vEVROBS',pic:''},{av:'AV11EvFec',fld:'vEVFEC',pic:''},{av:'AV96EvCFunId',fld:'vEVCFUNID',pic:'ZZZZZZZZ9'},{av:'AV6CoCId',fld:'vCOCID',pic:'ZZZZZZZ9'},{av:'AV58ConEId',fld:'vCONEID',pic:'ZZZ9'},{av:'AV95EvIngComentario',fld:'vEVINGCOMENTARIO',pic:''},{av:'AV24EvResul',fld:'vEVRESUL',pic:'Z9.9'},{av:'AV59EvConEId1',fld:'vEVCONEID1',pic:'Z9'},{av:'edtavEvoobs_Enabled',ctrl:'vEVOOBS',prop:'Enabled'},{av:'divTblbotones_Visible',ctrl:'TBLBOTONES',prop:'Visible'},{av:'AV75EvPostulado',fld:'vEVPOSTULADO',pic:'9'},{av:'AV109EvFeedback',fld:'vEVFEEDBACK',pic:'9'}]}");
            // 'CANCELAR' (E12192) needs only the evaluation key values AV14EvId, AV22EvOFunId,
            // AV20EvOCarId and AV26EvRFunId, plus AV51llamador, and returns nothing beyond the two
            // shared flags.
            setEventMetadata("'CANCELAR'","{handler:'E12192',iparms:[{av:'AV14EvId',fld:'vEVID',pic:'ZZZZZZZ9',hsh:true},{av:'AV22EvOFunId',fld:'vEVOFUNID',pic:'ZZZZZZZZ9',hsh:true},{av:'AV20EvOCarId',fld:'vEVOCARID',pic:'ZZZ9',hsh:true},{av:'AV26EvRFunId',fld:'vEVRFUNID',pic:'ZZZZZZZZ9',hsh:true},{av:'AV51llamador',fld:'vLLAMADOR',pic:'',hsh:true},{av:'AV75EvPostulado',fld:'vEVPOSTULADO',pic:'9'},{av:'AV109EvFeedback',fld:'vEVFEEDBACK',pic:'9'}]");
            setEventMetadata("'CANCELAR'",",oparms:[{av:'AV75EvPostulado',fld:'vEVPOSTULADO',pic:'9'},{av:'AV109EvFeedback',fld:'vEVFEEDBACK',pic:'9'}]}");
            // E17192 handles clicks on the help image for the conduct scale. It receives the same
            // grid 110 context as the row load, so it can tell which competency row is current.
            setEventMetadata("HELPESCALACONDUCTA.CLICK","{handler:'E17192',iparms:[{av:'AV47SDTResEval',fld:'vSDTRESEVAL',grid:110,pic:'',hsh:true},{av:'nGXsfl_110_idx', ctrl: 'GRID', prop:'GridCurrRow', grid:110},{av:'GRDCOMPETENCIAS_nFirstRecordOnPage'},{av:'nRC_GXsfl_110',ctrl:'GRDCOMPETENCIAS',prop:'GridRC',grid:110},{av:'GRDESCALAS_nFirstRecordOnPage'},{av:'nRC_GXsfl_129',ctrl:'GRDESCALAS',prop:'GridRC',grid:129},{av:'AV75EvPostulado',fld:'vEVPOSTULADO',pic:'9'},{av:'AV109EvFeedback',fld:'vEVFEEDBACK',pic:'9'}]");
            setEventMetadata("HELPESCALACONDUCTA.CLICK",",oparms:[{av:'AV75EvPostulado',fld:'vEVPOSTULADO',pic:'9'},{av:'AV109EvFeedback',fld:'vEVFEEDBACK',pic:'9'}]}");
            // The VALIDV_* entries bind field-level validators (start and end dates, entry dates,
            // evaluation date, EEGId1, last-modified date). Each carries only the two shared flags
            // in and out.
            setEventMetadata("VALIDV_EVFECINI","{handler:'Validv_Evfecini',iparms:[{av:'AV75EvPostulado',fld:'vEVPOSTULADO',pic:'9'},{av:'AV109EvFeedback',fld:'vEVFEEDBACK',pic:'9'}]");
            setEventMetadata("VALIDV_EVFECINI",",oparms:[{av:'AV75EvPostulado',fld:'vEVPOSTULADO',pic:'9'},{av:'AV109EvFeedback',fld:'vEVFEEDBACK',pic:'9'}]}");
            setEventMetadata("VALIDV_EVFECFIN","{handler:'Validv_Evfecfin',iparms:[{av:'AV75EvPostulado',fld:'vEVPOSTULADO',pic:'9'},{av:'AV109EvFeedback',fld:'vEVFEEDBACK',pic:'9'}]");
            setEventMetadata("VALIDV_EVFECFIN",",oparms:[{av:'AV75EvPostulado',fld:'vEVPOSTULADO',pic:'9'},{av:'AV109EvFeedback',fld:'vEVFEEDBACK',pic:'9'}]}");
            setEventMetadata("VALIDV_EVINGINI","{handler:'Validv_Evingini',iparms:[{av:'AV75EvPostulado',fld:'vEVPOSTULADO',pic:'9'},{av:'AV109EvFeedback',fld:'vEVFEEDBACK',pic:'9'}]");
            setEventMetadata("VALIDV_EVINGINI",",oparms:[{av:'AV75EvPostulado',fld:'vEVPOSTULADO',pic:'9'},{av:'AV109EvFeedback',fld:'vEVFEEDBACK',pic:'9'}]}");
            setEventMetadata("VALIDV_EVINGFIN","{handler:'Validv_Evingfin',iparms:[{av:'AV75EvPostulado',fld:'vEVPOSTULADO',pic:'9'},{av:'AV109EvFeedback',fld:'vEVFEEDBACK',pic:'9'}]");
            setEventMetadata("VALIDV_EVINGFIN",",oparms:[{av:'AV75EvPostulado',fld:'vEVPOSTULADO',pic:'9'},{av:'AV109EvFeedback',fld:'vEVFEEDBACK',pic:'9'}]}");
            setEventMetadata("VALIDV_EVFEC","{handler:'Validv_Evfec',iparms:[{av:'AV75EvPostulado',fld:'vEVPOSTULADO',pic:'9'},{av:'AV109EvFeedback',fld:'vEVFEEDBACK',pic:'9'}]");
            setEventMetadata("VALIDV_EVFEC",",oparms:[{av:'AV75EvPostulado',fld:'vEVPOSTULADO',pic:'9'},{av:'AV109EvFeedback',fld:'vEVFEEDBACK',pic:'9'}]}");
            setEventMetadata("VALIDV_EEGID1","{handler:'Validv_Eegid1',iparms:[{av:'AV75EvPostulado',fld:'vEVPOSTULADO',pic:'9'},{av:'AV109EvFeedback',fld:'vEVFEEDBACK',pic:'9'}]");
            setEventMetadata("VALIDV_EEGID1",",oparms:[{av:'AV75EvPostulado',fld:'vEVPOSTULADO',pic:'9'},{av:'AV109EvFeedback',fld:'vEVFEEDBACK',pic:'9'}]}");
            setEventMetadata("VALIDV_EVULTFECMODEVALUADO","{handler:'Validv_Evultfecmodevaluado',iparms:[{av:'AV75EvPostulado',fld:'vEVPOSTULADO',pic:'9'},{av:'AV109EvFeedback',fld:'vEVFEEDBACK',pic:'9'}]");
            setEventMetadata("VALIDV_EVULTFECMODEVALUADO",",oparms:[{av:'AV75EvPostulado',fld:'vEVPOSTULADO',pic:'9'},{av:'AV109EvFeedback',fld:'vEVFEEDBACK',pic:'9'}]}");
            // Two descriptors are registered under the same event name "NULL", one for
            // Validv_Gxv10 and one for Validv_Gxv12. Each pair follows the same two-call open and
            // close pattern as the named events.
            setEventMetadata("NULL","{handler:'Validv_Gxv10',iparms:[{av:'AV75EvPostulado',fld:'vEVPOSTULADO',pic:'9'},{av:'AV109EvFeedback',fld:'vEVFEEDBACK',pic:'9'}]");
            setEventMetadata("NULL",",oparms:[{av:'AV75EvPostulado',fld:'vEVPOSTULADO',pic:'9'},{av:'AV109EvFeedback',fld:'vEVFEEDBACK',pic:'9'}]}");
            setEventMetadata("NULL","{handler:'Validv_Gxv12',iparms:[{av:'AV75EvPostulado',fld:'vEVPOSTULADO',pic:'9'},{av:'AV109EvFeedback',fld:'vEVFEEDBACK',pic:'9'}]");
            setEventMetadata("NULL",",oparms:[{av:'AV75EvPostulado',fld:'vEVPOSTULADO',pic:'9'},{av:'AV109EvFeedback',fld:'vEVFEEDBACK',pic:'9'}]}");
        }

        /// <summary>
        /// Releases the request's resources in a fixed order: buffered output first, then cursors,
        /// then connections.
        /// </summary>
        public override void cleanup( )
        {
            // Flushing comes first so that output written during the request is pushed out before
            // any cursor or connection is closed.
            base.flushBuffer();
            CloseOpenCursors();
            // Connections on the shared context are closed only when this object is the main one.
            // When IsMain is false they are left open.
            if ( IsMain )
            {
               context.CloseConnections() ;
            }
        }

        /// <summary>
        /// Holds no statements, so the call from cleanup currently has no effect. It is protected,
        /// so a maintainer adding cursors to this class must release them here, which keeps them
        /// closed before cleanup reaches the connection step.
        /// </summary>
        protected void CloseOpenCursors( )
        {
        }

    }

}
