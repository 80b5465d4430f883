/*
 * Declares, for each client-visible event of the resulevalext_u data area, which variables and
 * control properties go in as iparms and which come back as oparms, and shuts the object down when
 * it is cleaned up. InitializeDynEvents feeds setEventMetadata a pair of string fragments per
 * event, covering refresh, the GRDESCALAS grid load, Enter, the cancel button, a help image click
 * and several single-field validators. cleanup runs three steps in a fixed order: it flushes
 * output, closes cursors, and closes the context's connections only when this object is the main
 * one. The two methods share no state beyond inherited members.
 */
using System.Drawing.Printing;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Programs;
namespace GeneXus.Programs {
   public partial class resulevalext_u : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Each setEventMetadata call gets one string fragment. An event's first fragment opens an
      /// object with its handler name and iparms list. Its second fragment starts with ",oparms"
      /// and closes the object with "]}", so the two read as one object only when kept together and
      /// in this order. Every event here lists AV69EvPostulado and AV95EvFeedback in both lists, so
      /// adding or removing either of those variables means editing every pair.
      /// </summary>
      public override void InitializeDynEvents( )
      {
         // Refresh takes the paging markers of both grids (nFirstRecordOnPage, nEOF), the row
         // counts of grids 103 and 122, the current row of grid 103 and many evaluation variables.
         // The nRC_GXsfl_103 and nRC_GXsfl_122 entries show that grid 103 is GRDCOMPETENCIAS and
         // grid 122 is GRDESCALAS, and AV47SDTResEval is bound to grid 103.
         setEventMetadata("REFRESH","{handler:'Refresh',iparms:[{av:'GRDCOMPETENCIAS_nFirstRecordOnPage'},{av:'GRDCOMPETENCIAS_nEOF'},{av:'GRDESCALAS_nFirstRecordOnPage'},{av:'GRDESCALAS_nEOF'},{av:'A1137ConEId1',fld:'CONEID1',pic:'Z9'},{av:'A1133ConEId',fld:'CONEID',pic:'ZZZ9'},{av:'A1140ConEGrado',fld:'CONEGRADO',pic:''},{av:'AV91EvCFunId',fld:'vEVCFUNID',pic:'ZZZZZZZZ9'},{av:'AV47SDTResEval',fld:'vSDTRESEVAL',grid:103,pic:'',hsh:true},{av:'nGXsfl_103_idx', ctrl: 'GRID', prop:'GridCurrRow', grid:103},{av:'nRC_GXsfl_103',ctrl:'GRDCOMPETENCIAS',prop:'GridRC',grid:103},{av:'nRC_GXsfl_122',ctrl:'GRDESCALAS',prop:'GridRC',grid:122},{av:'AV17EvMetodo',fld:'vEVMETODO',pic:'Z9',hsh:true},{av:'AV14EvId',fld:'vEVID',pic:'ZZZZZZZ9',hsh:true},{av:'AV22EvOFunId',fld:'vEVOFUNID',pic:'ZZZZZZZZ9',hsh:true},{av:'AV20EvOCarId',fld:'vEVOCARID',pic:'ZZZ9',hsh:true},{av:'AV26EvRFunId',fld:'vEVRFUNID',pic:'ZZZZZZZZ9',hsh:true},{av:'AV109modoCompromiso',fld:'vMODOCOMPROMISO',pic:'',hsh:true},{av:'AV110modoSeguimiento',fld:'vMODOSEGUIMIENTO',pic:'',hsh:true},{av:'AV44modo',fld:'vMODO',pic:'',hsh:true},{av:'AV67EvObsEvaluado',fld:'vEVOBSEVALUADO',pic:'9',hsh:true},{av:'AV65EvFecIngDObsEv',fld:'vEVFECINGDOBSEV',pic:'',hsh:true},{av:'AV66EvFecIngHObsEv',fld:'vEVFECINGHOBSEV',pic:'',hsh:true},{av:'AV100EvJuicioGlobal',fld:'vEVJUICIOGLOBAL',pic:'',hsh:true},{av:'AV96EvFunExcelente',fld:'vEVFUNEXCELENTE',pic:'',hsh:true},{av:'AV61EEGId',fld:'vEEGID',pic:'ZZZ9',hsh:true},{av:'AV63EvCantMaxPost',fld:'vEVCANTMAXPOST',pic:'ZZ9',hsh:true},{av:'AV94EvComentarios',fld:'vEVCOMENTARIOS',pic:'',hsh:true},{av:'AV51llamador',fld:'vLLAMADOR',pic:'',hsh:true},{av:'AV18EvNom',fld:'vEVNOM',pic:''},{av:'AV10EvDesc',fld:'vEVDESC',pic:''},{av:'AV13EvFecIni',fld:'vEVFECINI',pic:''},{av:'AV12EvFecFin',fld:'vEVFECFIN',pic:''},{av:'AV16EvIngIni',fld:'vEVINGINI',pic:''},{av:'AV15EvIngFin',fld:'vEVINGFIN',pic:''},{av:'AV69EvPostulado',fld:'vEVPOSTULADO',pic:'9'},{av:'AV95EvFeedback',fld:'vEVFEEDBACK',pic:'9'}]");
         // Most Refresh outputs are Visible properties: CTLCOCID, CTLCOEID1, the EvCFunId text
         // block, vEVCFUNAPENOM and the edit-permission text block. The rest are
         // AV107EvCFunApeNom, the cmbavEvpermedicion combo, and the COMPNECEV and COMPEVSEGREU
         // controls, which have no property named.
         setEventMetadata("REFRESH",",oparms:[{ctrl:'CTLCOCID',prop:'Visible'},{ctrl:'CTLCOEID1',prop:'Visible'},{av:'AV107EvCFunApeNom',fld:'vEVCFUNAPENOM',pic:''},{ctrl:'COMPNECEV'},{ctrl:'COMPEVSEGREU'},{av:'lblTextblockevcfunid_Visible',ctrl:'TEXTBLOCKEVCFUNID',prop:'Visible'},{av:'edtavEvcfunapenom_Visible',ctrl:'vEVCFUNAPENOM',prop:'Visible'},{av:'lblTextblockpermedicion_Visible',ctrl:'TEXTBLOCKPERMEDICION',prop:'Visible'},{av:'cmbavEvpermedicion'},{av:'AV69EvPostulado',fld:'vEVPOSTULADO',pic:'9'},{av:'AV95EvFeedback',fld:'vEVFEEDBACK',pic:'9'}]}");
         // The GRDESCALAS load handler also receives the current row of grid 103 (nGXsfl_103_idx)
         // and AV47SDTResEval, so it sees the current competency row alongside its own rows. Its
         // outputs are visibility flags for the row controls and for the HELPESCALACONDUCTA image.
         setEventMetadata("GRDESCALAS.LOAD","{handler:'E16194',iparms:[{av:'AV47SDTResEval',fld:'vSDTRESEVAL',grid:103,pic:'',hsh:true},{av:'nGXsfl_103_idx', ctrl: 'GRID', prop:'GridCurrRow', grid:103},{av:'GRDCOMPETENCIAS_nFirstRecordOnPage'},{av:'nRC_GXsfl_103',ctrl:'GRDCOMPETENCIAS',prop:'GridRC',grid:103},{av:'GRDESCALAS_nFirstRecordOnPage'},{av:'nRC_GXsfl_122',ctrl:'GRDESCALAS',prop:'GridRC',grid:122},{av:'A1137ConEId1',fld:'CONEID1',pic:'Z9'},{av:'A1133ConEId',fld:'CONEID',pic:'ZZZ9'},{av:'A1140ConEGrado',fld:'CONEGRADO',pic:''},{av:'AV69EvPostulado',fld:'vEVPOSTULADO',pic:'9'},{av:'AV95EvFeedback',fld:'vEVFEEDBACK',pic:'9'}]");
         setEventMetadata("GRDESCALAS.LOAD",",oparms:[{ctrl:'CTLSELECC',prop:'Visible'},{ctrl:'CTLEVCONEID1',prop:'Visible'},{ctrl:'CTLCOEGRADO',prop:'Visible'},{av:'imgHelpescalaconducta_Visible',ctrl:'HELPESCALACONDUCTA',prop:'Visible'},{av:'AV69EvPostulado',fld:'vEVPOSTULADO',pic:'9'},{av:'AV95EvFeedback',fld:'vEVFEEDBACK',pic:'9'}]}");
         // Enter has the longest input list. It takes dates, observations and ratings, the
         // edit-permission combo, the EEGId1 combo with its EEGID, EEGID1 and EEGPOSTULA table
         // fields, and the identifying variables marked hsh.
         setEventMetadata("ENTER","{handler:'E11192',iparms:[{av:'AV11EvFec',fld:'vEVFEC',pic:''},{av:'AV44modo',fld:'vMODO',pic:'',hsh:true},{av:'AV67EvObsEvaluado',fld:'vEVOBSEVALUADO',pic:'9',hsh:true},{av:'AV65EvFecIngDObsEv',fld:'vEVFECINGDOBSEV',pic:'',hsh:true},{av:'AV72serverDate',fld:'vSERVERDATE',pic:''},{av:'AV66EvFecIngHObsEv',fld:'vEVFECINGHOBSEV',pic:'',hsh:true},{av:'AV12EvFecFin',fld:'vEVFECFIN',pic:''},{av:'AV100EvJuicioGlobal',fld:'vEVJUICIOGLOBAL',pic:'',hsh:true},{av:'AV101EvJuiGlobal',fld:'vEVJUIGLOBAL',pic:''},{av:'AV85EvFundExc',fld:'vEVFUNDEXC',pic:''},{av:'AV96EvFunExcelente',fld:'vEVFUNEXCELENTE',pic:'',hsh:true},{av:'AV47SDTResEval',fld:'vSDTRESEVAL',grid:103,pic:'',hsh:true},{av:'nGXsfl_103_idx', ctrl: 'GRID', prop:'GridCurrRow', grid:103},{av:'GRDCOMPETENCIAS_nFirstRecordOnPage'},{av:'nRC_GXsfl_103',ctrl:'GRDCOMPETENCIAS',prop:'GridRC',grid:103},{av:'GRDESCALAS_nFirstRecordOnPage'},{av:'nRC_GXsfl_122',ctrl:'GRDESCALAS',prop:'GridRC',grid:122},{av:'cmbavEegid1'},{av:'AV62EEGId1',fld:'vEEGID1',pic:'Z9'},{av:'A1378EEGId',fld:'EEGID',pic:'ZZZ9'},{av:'AV61EEGId',fld:'vEEGID',pic:'ZZZ9',hsh:true},{av:'A1382EEGId1',fld:'EEGID1',pic:'Z9'},{av:'A1395EEGPostula',fld:'EEGPOSTULA',pic:'9'},{av:'AV68EvPostFund',fld:'vEVPOSTFUND',pic:''},{av:'AV14EvId',fld:'vEVID',pic:'ZZZZZZZ9',hsh:true},{av:'AV22EvOFunId',fld:'vEVOFUNID',pic:'ZZZZZZZZ9',hsh:true},{av:'AV20EvOCarId',fld:'vEVOCARID',pic:'ZZZ9',hsh:true},{av:'AV26EvRFunId',fld:'vEVRFUNID',pic:'ZZZZZZZZ9',hsh:true},{av:'AV63EvCantMaxPost',fld:'vEVCANTMAXPOST',pic:'ZZ9',hsh:true},{av:'AV94EvComentarios',fld:'vEVCOMENTARIOS',pic:'',hsh:true},{av:'AV51llamador',fld:'vLLAMADOR',pic:'',hsh:true},{av:'AV91EvCFunId',fld:'vEVCFUNID',pic:'ZZZZZZZZ9'},{av:'AV27EvRObs',fld:'vEVROBS',pic:''},{av:'AV23EvOObs',fld:'vEVOOBS',pic:''},{av:'AV37EvPuntFuertes',fld:'vEVPUNTFUERTES',pic:''},{av:'AV36EvPuntDebiles',fld:'vEVPUNTDEBILES',pic:''},{av:'AV38EvRecomendaciones',fld:'vEVRECOMENDACIONES',pic:''},{av:'AV9EvCalifREval',fld:'vEVCALIFREVAL',pic:'ZZ9'},{av:'AV8EvCalifAEval',fld:'vEVCALIFAEVAL',pic:'ZZZ9.99'},{av:'AV71EvUltFecModEvaluado',fld:'vEVULTFECMODEVALUADO',pic:'99/99/9999 99:99:99'},{av:'AV97EvFunPublicar',fld:'vEVFUNPUBLICAR',pic:''},{av:'cmbavEvpermedicion'},{av:'AV102EvPermEdicion',fld:'vEVPERMEDICION',pic:''},{av:'AV24EvResul',fld:'vEVRESUL',pic:'Z9.9'},{av:'AV69EvPostulado',fld:'vEVPOSTULADO',pic:'9'},{av:'AV95EvFeedback',fld:'vEVFEEDBACK',pic:'9'}]");
         // Besides returning most of the values it took in, Enter outputs
         // AV49SDTResEvalCompetencias, AV6CoCId, AV60ConEId, AV99EvIngComentario and
         // AV64EvConEId1, none of which are among its inputs. It also outputs the Enabled state of
         // vEVOOBS and the Visible state of TBLBOTONES, so the observation field and the button
         // table can change after Enter.
         setEventMetadata("ENTER",",oparms:[{av:'AV49SDTResEvalCompetencias',fld:'vSDTRESEVALCOMPETENCIAS',pic:''},{av:'AV72serverDate',fld:'vSERVERDATE',pic:''},{av:'AV71EvUltFecModEvaluado',fld:'vEVULTFECMODEVALUADO',pic:'99/99/9999 99:99:99'},{av:'cmbavEvpermedicion'},{av:'AV102EvPermEdicion',fld:'vEVPERMEDICION',pic:''},{av:'AV97EvFunPublicar',fld:'vEVFUNPUBLICAR',pic:''},{av:'AV101EvJuiGlobal',fld:'vEVJUIGLOBAL',pic:''},{av:'cmbavEegid1'},{av:'AV62EEGId1',fld:'vEEGID1',pic:'Z9'},{av:'AV68EvPostFund',fld:'vEVPOSTFUND',pic:''},{av:'AV8EvCalifAEval',fld:'vEVCALIFAEVAL',pic:'ZZZ9.99'},{av:'AV9EvCalifREval',fld:'vEVCALIFREVAL',pic:'ZZ9'},{av:'AV85EvFundExc',fld:'vEVFUNDEXC',pic:''},{av:'AV38EvRecomendaciones',fld:'vEVRECOMENDACIONES',pic:''},{av:'AV36EvPuntDebiles',fld:'vEVPUNTDEBILES',pic:''},{av:'AV37EvPuntFuertes',fld:'vEVPUNTFUERTES',pic:''},{av:'AV23EvOObs',fld:'vEVOOBS',pic:''},{av:'AV27EvRObs',fld:'vEVROBS',pic:''},{av:'AV11EvFec',fld:'vEVFEC',pic:''},{av:'AV91EvCFunId',fld:'vEVCFUNID',pic:'ZZZZZZZZ9'},{av:'AV6CoCId',fld:'vCOCID',pic:'ZZZZZZZ9'},{av:'AV60ConEId',fld:'vCONEID',pic:'ZZZ9'},{av:'AV99EvIngComentario',fld:'vEVINGCOMENTARIO',pic:''},{av:'AV24EvResul',fld:'vEVRESUL',pic:'Z9.9'},{av:'AV64EvConEId1',fld:'vEVCONEID1',pic:'Z9'},{av:'edtavEvoobs_Enabled',ctrl:'vEVOOBS',prop:'Enabled'},{av:'divTblbotones_Visible',ctrl:'TBLBOTONES',prop:'Visible'},{av:'AV69EvPostulado',fld:'vEVPOSTULADO',pic:'9'},{av:'AV95EvFeedback',fld:'vEVFEEDBACK',pic:'9'}]}");
         // The cancel event, whose name is quoted, reads only the identifying variables and
         // AV51llamador. It returns nothing beyond the pair of variables that every event here
         // carries.
         setEventMetadata("'CANCELAR'","{handler:'E12192',iparms:[{av:'AV14EvId',fld:'vEVID',pic:'ZZZZZZZ9',hsh:true},{av:'AV22EvOFunId',fld:'vEVOFUNID',pic:'ZZZZZZZZ9',hsh:true},{av:'AV20EvOCarId',fld:'vEVOCARID',pic:'ZZZ9',hsh:true},{av:'AV26EvRFunId',fld:'vEVRFUNID',pic:'ZZZZZZZZ9',hsh:true},{av:'AV51llamador',fld:'vLLAMADOR',pic:'',hsh:true},{av:'AV69EvPostulado',fld:'vEVPOSTULADO',pic:'9'},{av:'AV95EvFeedback',fld:'vEVFEEDBACK',pic:'9'}]");
         setEventMetadata("'CANCELAR'",",oparms:[{av:'AV69EvPostulado',fld:'vEVPOSTULADO',pic:'9'},{av:'AV95EvFeedback',fld:'vEVFEEDBACK',pic:'9'}]}");
         // The help image click reads the grid positions, the row counts and AV47SDTResEval. Like
         // cancel, it returns only the shared pair.
         setEventMetadata("HELPESCALACONDUCTA.CLICK","{handler:'E17192',iparms:[{av:'AV47SDTResEval',fld:'vSDTRESEVAL',grid:103,pic:'',hsh:true},{av:'nGXsfl_103_idx', ctrl: 'GRID', prop:'GridCurrRow', grid:103},{av:'GRDCOMPETENCIAS_nFirstRecordOnPage'},{av:'nRC_GXsfl_103',ctrl:'GRDCOMPETENCIAS',prop:'GridRC',grid:103},{av:'GRDESCALAS_nFirstRecordOnPage'},{av:'nRC_GXsfl_122',ctrl:'GRDESCALAS',prop:'GridRC',grid:122},{av:'AV69EvPostulado',fld:'vEVPOSTULADO',pic:'9'},{av:'AV95EvFeedback',fld:'vEVFEEDBACK',pic:'9'}]");
         setEventMetadata("HELPESCALACONDUCTA.CLICK",",oparms:[{av:'AV69EvPostulado',fld:'vEVPOSTULADO',pic:'9'},{av:'AV95EvFeedback',fld:'vEVFEEDBACK',pic:'9'}]}");
         // Each VALIDV_ pair binds a handler for one field. These handlers carry only the shared
         // pair of variables, in both directions.
         setEventMetadata("VALIDV_EVFECINI","{handler:'Validv_Evfecini',iparms:[{av:'AV69EvPostulado',fld:'vEVPOSTULADO',pic:'9'},{av:'AV95EvFeedback',fld:'vEVFEEDBACK',pic:'9'}]");
         setEventMetadata("VALIDV_EVFECINI",",oparms:[{av:'AV69EvPostulado',fld:'vEVPOSTULADO',pic:'9'},{av:'AV95EvFeedback',fld:'vEVFEEDBACK',pic:'9'}]}");
         setEventMetadata("VALIDV_EVFECFIN","{handler:'Validv_Evfecfin',iparms:[{av:'AV69EvPostulado',fld:'vEVPOSTULADO',pic:'9'},{av:'AV95EvFeedback',fld:'vEVFEEDBACK',pic:'9'}]");
         setEventMetadata("VALIDV_EVFECFIN",",oparms:[{av:'AV69EvPostulado',fld:'vEVPOSTULADO',pic:'9'},{av:'AV95EvFeedback',fld:'vEVFEEDBACK',pic:'9'}]}");
         setEventMetadata("VALIDV_EVINGINI","{handler:'Validv_Evingini',iparms:[{av:'AV69EvPostulado',fld:'vEVPOSTULADO',pic:'9'},{av:'AV95EvFeedback',fld:'vEVFEEDBACK',pic:'9'}]");
         setEventMetadata("VALIDV_EVINGINI",",oparms:[{av:'AV69EvPostulado',fld:'vEVPOSTULADO',pic:'9'},{av:'AV95EvFeedback',fld:'vEVFEEDBACK',pic:'9'}]}");
         setEventMetadata("VALIDV_EVINGFIN","{handler:'Validv_Evingfin',iparms:[{av:'AV69EvPostulado',fld:'vEVPOSTULADO',pic:'9'},{av:'AV95EvFeedback',fld:'vEVFEEDBACK',pic:'9'}]");
         setEventMetadata("VALIDV_EVINGFIN",",oparms:[{av:'AV69EvPostulado',fld:'vEVPOSTULADO',pic:'9'},{av:'AV95EvFeedback',fld:'vEVFEEDBACK',pic:'9'}]}");
         setEventMetadata("VALIDV_EVFEC","{handler:'Validv_Evfec',iparms:[{av:'AV69EvPostulado',fld:'vEVPOSTULADO',pic:'9'},{av:'AV95EvFeedback',fld:'vEVFEEDBACK',pic:'9'}]");
         setEventMetadata("VALIDV_EVFEC",",oparms:[{av:'AV69EvPostulado',fld:'vEVPOSTULADO',pic:'9'},{av:'AV95EvFeedback',fld:'vEVFEEDBACK',pic:'9'}]}");
         setEventMetadata("VALIDV_EEGID1","{handler:'Validv_Eegid1',iparms:[{av:'AV69EvPostulado',fld:'vEVPOSTULADO',pic:'9'},{av:'AV95EvFeedback',fld:'vEVFEEDBACK',pic:'9'}]");
         setEventMetadata("VALIDV_EEGID1",",oparms:[{av:'AV69EvPostulado',fld:'vEVPOSTULADO',pic:'9'},{av:'AV95EvFeedback',fld:'vEVFEEDBACK',pic:'9'}]}");
         setEventMetadata("VALIDV_EVULTFECMODEVALUADO","{handler:'Validv_Evultfecmodevaluado',iparms:[{av:'AV69EvPostulado',fld:'vEVPOSTULADO',pic:'9'},{av:'AV95EvFeedback',fld:'vEVFEEDBACK',pic:'9'}]");
         setEventMetadata("VALIDV_EVULTFECMODEVALUADO",",oparms:[{av:'AV69EvPostulado',fld:'vEVPOSTULADO',pic:'9'},{av:'AV95EvFeedback',fld:'vEVFEEDBACK',pic:'9'}]}");
         // Validv_Gxv10 and Validv_Gxv12 are both registered under the event name NULL, with
         // identical parameter lists.
         setEventMetadata("NULL","{handler:'Validv_Gxv10',iparms:[{av:'AV69EvPostulado',fld:'vEVPOSTULADO',pic:'9'},{av:'AV95EvFeedback',fld:'vEVFEEDBACK',pic:'9'}]");
         setEventMetadata("NULL",",oparms:[{av:'AV69EvPostulado',fld:'vEVPOSTULADO',pic:'9'},{av:'AV95EvFeedback',fld:'vEVFEEDBACK',pic:'9'}]}");
         setEventMetadata("NULL","{handler:'Validv_Gxv12',iparms:[{av:'AV69EvPostulado',fld:'vEVPOSTULADO',pic:'9'},{av:'AV95EvFeedback',fld:'vEVFEEDBACK',pic:'9'}]");
         setEventMetadata("NULL",",oparms:[{av:'AV69EvPostulado',fld:'vEVPOSTULADO',pic:'9'},{av:'AV95EvFeedback',fld:'vEVFEEDBACK',pic:'9'}]}");
         return  ;
      }

      /// <summary>
      /// The steps run in a fixed order, so buffered output is flushed before any cursor or
      /// connection is closed.
      /// </summary>
      public override void cleanup( )
      {
         flushBuffer();
         // CloseOpenCursors has an empty body in this class, so this call does no work.
         CloseOpenCursors();
         // The connections of context are closed only when IsMain is true. Otherwise they stay
         // open after cleanup returns.
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      /// <summary>
      /// The body is empty. cleanup calls it between flushing and closing connections, so any
      /// cursor-closing code placed here runs at that point.
      /// </summary>
      protected void CloseOpenCursors( )
      {
      }

   }

}
