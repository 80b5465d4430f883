/*
 * Wires up a web component that shows a paged grid of evaluation results with summary counters, an
 * import action, a load-objectives action and a per-row view action. InitializeDynEvents
 * registers, for each client event, the server handler to run, the variables and control
 * properties sent in with the request, and the ones returned. initialize puts the fields into a
 * starting state and builds the data provider that owns the fetch buffers for the row query and
 * the record-count query. The buffers are created before the provider and handed to it by
 * reference, so initialize must run before any grid load reads them. cleanup flushes output and
 * closes connections only for the main object.
 */
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Utils;
using GeneXus.WebControls;
using System;
using System.Web.SessionState;
namespace GeneXus.Programs
{
	public partial class evresultobjwc : GXWebComponent, IRequiresSessionState
	{
		/// <summary>
		/// Each event is registered by two calls under the same name. The first string opens an
		/// object with the handler and its iparms and ends without a closing brace. The second
		/// string starts with a comma and closes the object with oparms. The two halves only form a
		/// complete object when joined in this order, so the pairs must stay together and in
		/// sequence. Variables marked hsh:true carry that flag in every event where they appear,
		/// and any new event that sends them should keep it.
		/// </summary>
		public override void InitializeDynEvents( )
		{
			// Refresh takes the grid paging state (first record on page, EOF flag, Rows property),
			// the sort order, the mode, the evaluation id, the upload variable and the full set of
			// date-range and include-flag filters. Any variable that the refresh handler reads
			// must be listed here, or its browser value is not posted.
			setEventMetadata("REFRESH","{handler:'Refresh',iparms:[{av:'GRIDEVRESULT_nFirstRecordOnPage'},{av:'GRIDEVRESULT_nEOF'},{av:'subGridevresult_Rows',ctrl:'GRIDEVRESULT',prop:'Rows'},{av:'AV60Orden',fld:'vORDEN',pic:'9'},{av:'AV19SdtGlobal',fld:'vSDTGLOBAL',pic:''},{av:'edtEvRFunApeN_Visible',ctrl:'EVRFUNAPEN',prop:'Visible'},{av:'edtEvRFunId_Visible',ctrl:'EVRFUNID',prop:'Visible'},{av:'AV59modo',fld:'vMODO',pic:''},{av:'sPrefix'},{av:'AV41EvId',fld:'vEVID',pic:'ZZZZZZZ9'},{av:'AV87ArchUpload',fld:'vARCHUPLOAD',pic:''},{av:'AV51EvRFunId',fld:'vEVRFUNID',pic:'ZZZZZZZZ9',hsh:true},{av:'AV76EvAutEDFecIng',fld:'vEVAUTEDFECING',pic:'',hsh:true},{av:'AV77EvAutEHFecIng',fld:'vEVAUTEHFECING',pic:'',hsh:true},{av:'AV12EvIngIni',fld:'vEVINGINI',pic:'',hsh:true},{av:'AV11EvIngFin',fld:'vEVINGFIN',pic:'',hsh:true},{av:'AV10EvIncRecomendaciones',fld:'vEVINCRECOMENDACIONES',pic:'9',hsh:true},{av:'AV82EvCNFecIni',fld:'vEVCNFECINI',pic:'',hsh:true},{av:'AV83EvCNFecFin',fld:'vEVCNFECFIN',pic:'',hsh:true},{av:'AV86EvIncSeguimiento',fld:'vEVINCSEGUIMIENTO',pic:'9',hsh:true},{av:'AV84EvSegFecIni',fld:'vEVSEGFECINI',pic:'',hsh:true},{av:'AV85EvSegFecFin',fld:'vEVSEGFECFIN',pic:'',hsh:true}]");
			// Refresh returns the two button images and the four counters. Each counter uses
			// picture ZZZZZ9, which shows up to six digits with leading zeros suppressed, so the
			// upper bound is 999999. The upload variable is returned too, so its browser value is
			// overwritten with the server's.
			setEventMetadata("REFRESH",",oparms:[{av:'AV26btnVer',fld:'vBTNVER',pic:''},{av:'AV23btnCargaObjetivos',fld:'vBTNCARGAOBJETIVOS',pic:''},{av:'AV65total',fld:'vTOTAL',pic:'ZZZZZ9'},{av:'AV39evaluados',fld:'vEVALUADOS',pic:'ZZZZZ9'},{av:'AV21aMedioEvaluar',fld:'vAMEDIOEVALUAR',pic:'ZZZZZ9'},{av:'AV63sinEvaluar',fld:'vSINEVALUAR',pic:'ZZZZZ9'},{av:'AV87ArchUpload',fld:'vARCHUPLOAD',pic:''}]}");
			// The row-load handler E14432 needs only the row's rating (EVCALIFAEV, picture
			// ZZZ9.99, so up to four integer digits and two decimals) and the mode. From them it
			// yields the per-row score text and the link target of the view button.
			setEventMetadata("GRIDEVRESULT.LOAD","{handler:'E14432',iparms:[{av:'A1177EvCalifAEv',fld:'EVCALIFAEV',pic:'ZZZ9.99'},{av:'AV59modo',fld:'vMODO',pic:''}]");
			setEventMetadata("GRIDEVRESULT.LOAD",",oparms:[{av:'AV68Puntaje',fld:'vPUNTAJE',pic:'',hsh:true},{av:'edtavBtnver_Linktarget',ctrl:'vBTNVER',prop:'Linktarget'}]}");
			// Import takes the same inputs as refresh plus nothing row-specific. Its output list
			// matches refresh's, so after an import the counters and buttons are redrawn exactly
			// as a refresh would draw them.
			setEventMetadata("'IMPORTAR'","{handler:'E11432',iparms:[{av:'GRIDEVRESULT_nFirstRecordOnPage'},{av:'GRIDEVRESULT_nEOF'},{av:'subGridevresult_Rows',ctrl:'GRIDEVRESULT',prop:'Rows'},{av:'AV51EvRFunId',fld:'vEVRFUNID',pic:'ZZZZZZZZ9',hsh:true},{av:'AV60Orden',fld:'vORDEN',pic:'9'},{av:'AV41EvId',fld:'vEVID',pic:'ZZZZZZZ9'},{av:'AV19SdtGlobal',fld:'vSDTGLOBAL',pic:''},{av:'AV87ArchUpload',fld:'vARCHUPLOAD',pic:''},{av:'edtEvRFunApeN_Visible',ctrl:'EVRFUNAPEN',prop:'Visible'},{av:'edtEvRFunId_Visible',ctrl:'EVRFUNID',prop:'Visible'},{av:'AV59modo',fld:'vMODO',pic:''},{av:'AV76EvAutEDFecIng',fld:'vEVAUTEDFECING',pic:'',hsh:true},{av:'AV77EvAutEHFecIng',fld:'vEVAUTEHFECING',pic:'',hsh:true},{av:'AV12EvIngIni',fld:'vEVINGINI',pic:'',hsh:true},{av:'AV11EvIngFin',fld:'vEVINGFIN',pic:'',hsh:true},{av:'AV10EvIncRecomendaciones',fld:'vEVINCRECOMENDACIONES',pic:'9',hsh:true},{av:'AV82EvCNFecIni',fld:'vEVCNFECINI',pic:'',hsh:true},{av:'AV83EvCNFecFin',fld:'vEVCNFECFIN',pic:'',hsh:true},{av:'AV86EvIncSeguimiento',fld:'vEVINCSEGUIMIENTO',pic:'9',hsh:true},{av:'AV84EvSegFecIni',fld:'vEVSEGFECINI',pic:'',hsh:true},{av:'AV85EvSegFecFin',fld:'vEVSEGFECFIN',pic:'',hsh:true},{av:'sPrefix'}]");
			setEventMetadata("'IMPORTAR'",",oparms:[{av:'AV87ArchUpload',fld:'vARCHUPLOAD',pic:''},{av:'AV26btnVer',fld:'vBTNVER',pic:''},{av:'AV23btnCargaObjetivos',fld:'vBTNCARGAOBJETIVOS',pic:''},{av:'AV65total',fld:'vTOTAL',pic:'ZZZZZ9'},{av:'AV39evaluados',fld:'vEVALUADOS',pic:'ZZZZZ9'},{av:'AV21aMedioEvaluar',fld:'vAMEDIOEVALUAR',pic:'ZZZZZ9'},{av:'AV63sinEvaluar',fld:'vSINEVALUAR',pic:'ZZZZZ9'}]}");
			// The load-objectives handler needs everything refresh needs plus three key attributes
			// of the clicked row: EVOFUNID, EVOCARID and EVRFUNID. Without these it could not tell
			// which grid row fired the action.
			setEventMetadata("'CARGAOBJETIVOS'","{handler:'E15432',iparms:[{av:'GRIDEVRESULT_nFirstRecordOnPage'},{av:'GRIDEVRESULT_nEOF'},{av:'subGridevresult_Rows',ctrl:'GRIDEVRESULT',prop:'Rows'},{av:'AV51EvRFunId',fld:'vEVRFUNID',pic:'ZZZZZZZZ9',hsh:true},{av:'AV60Orden',fld:'vORDEN',pic:'9'},{av:'AV41EvId',fld:'vEVID',pic:'ZZZZZZZ9'},{av:'AV19SdtGlobal',fld:'vSDTGLOBAL',pic:''},{av:'AV87ArchUpload',fld:'vARCHUPLOAD',pic:''},{av:'edtEvRFunApeN_Visible',ctrl:'EVRFUNAPEN',prop:'Visible'},{av:'edtEvRFunId_Visible',ctrl:'EVRFUNID',prop:'Visible'},{av:'AV59modo',fld:'vMODO',pic:''},{av:'AV76EvAutEDFecIng',fld:'vEVAUTEDFECING',pic:'',hsh:true},{av:'AV77EvAutEHFecIng',fld:'vEVAUTEHFECING',pic:'',hsh:true},{av:'AV12EvIngIni',fld:'vEVINGINI',pic:'',hsh:true},{av:'AV11EvIngFin',fld:'vEVINGFIN',pic:'',hsh:true},{av:'AV10EvIncRecomendaciones',fld:'vEVINCRECOMENDACIONES',pic:'9',hsh:true},{av:'AV82EvCNFecIni',fld:'vEVCNFECINI',pic:'',hsh:true},{av:'AV83EvCNFecFin',fld:'vEVCNFECFIN',pic:'',hsh:true},{av:'AV86EvIncSeguimiento',fld:'vEVINCSEGUIMIENTO',pic:'9',hsh:true},{av:'AV84EvSegFecIni',fld:'vEVSEGFECINI',pic:'',hsh:true},{av:'AV85EvSegFecFin',fld:'vEVSEGFECFIN',pic:'',hsh:true},{av:'sPrefix'},{av:'A1156EvOFunId',fld:'EVOFUNID',pic:'ZZZZZZZZ9',hsh:true},{av:'A1160EvOCarId',fld:'EVOCARID',pic:'ZZZ9',hsh:true},{av:'A1157EvRFunId',fld:'EVRFUNID',pic:'ZZZZZZZZ9',hsh:true}]");
			setEventMetadata("'CARGAOBJETIVOS'",",oparms:[{av:'AV26btnVer',fld:'vBTNVER',pic:''},{av:'AV23btnCargaObjetivos',fld:'vBTNCARGAOBJETIVOS',pic:''},{av:'AV65total',fld:'vTOTAL',pic:'ZZZZZ9'},{av:'AV39evaluados',fld:'vEVALUADOS',pic:'ZZZZZ9'},{av:'AV21aMedioEvaluar',fld:'vAMEDIOEVALUAR',pic:'ZZZZZ9'},{av:'AV63sinEvaluar',fld:'vSINEVALUAR',pic:'ZZZZZ9'},{av:'AV87ArchUpload',fld:'vARCHUPLOAD',pic:''}]}");
			// The view handler receives the mode, the evaluation id, the date filters, the clicked
			// row's three key attributes and that row's score. The following entry gives it an
			// empty output list, so nothing on the page is updated from this request.
			setEventMetadata("'VER'","{handler:'E16432',iparms:[{av:'AV59modo',fld:'vMODO',pic:''},{av:'A1156EvOFunId',fld:'EVOFUNID',pic:'ZZZZZZZZ9',hsh:true},{av:'A1157EvRFunId',fld:'EVRFUNID',pic:'ZZZZZZZZ9',hsh:true},{av:'AV76EvAutEDFecIng',fld:'vEVAUTEDFECING',pic:'',hsh:true},{av:'AV77EvAutEHFecIng',fld:'vEVAUTEHFECING',pic:'',hsh:true},{av:'AV12EvIngIni',fld:'vEVINGINI',pic:'',hsh:true},{av:'AV11EvIngFin',fld:'vEVINGFIN',pic:'',hsh:true},{av:'AV10EvIncRecomendaciones',fld:'vEVINCRECOMENDACIONES',pic:'9',hsh:true},{av:'AV82EvCNFecIni',fld:'vEVCNFECINI',pic:'',hsh:true},{av:'AV83EvCNFecFin',fld:'vEVCNFECFIN',pic:'',hsh:true},{av:'AV86EvIncSeguimiento',fld:'vEVINCSEGUIMIENTO',pic:'9',hsh:true},{av:'AV84EvSegFecIni',fld:'vEVSEGFECINI',pic:'',hsh:true},{av:'AV85EvSegFecFin',fld:'vEVSEGFECFIN',pic:'',hsh:true},{av:'AV41EvId',fld:'vEVID',pic:'ZZZZZZZ9'},{av:'A1160EvOCarId',fld:'EVOCARID',pic:'ZZZ9',hsh:true},{av:'AV68Puntaje',fld:'vPUNTAJE',pic:'',hsh:true}]");
			setEventMetadata("'VER'",",oparms:[]}");
			// The first, previous, next and last page events share one input list and one output
			// list. Each list matches refresh except for order, because each event re-reads the
			// grid for a new page and recomputes the same counters. A variable added to refresh's
			// lists should be added to all four.
			setEventMetadata("GRIDEVRESULT_FIRSTPAGE","{handler:'subgridevresult_firstpage',iparms:[{av:'GRIDEVRESULT_nFirstRecordOnPage'},{av:'GRIDEVRESULT_nEOF'},{av:'subGridevresult_Rows',ctrl:'GRIDEVRESULT',prop:'Rows'},{av:'AV60Orden',fld:'vORDEN',pic:'9'},{av:'AV19SdtGlobal',fld:'vSDTGLOBAL',pic:''},{av:'edtEvRFunApeN_Visible',ctrl:'EVRFUNAPEN',prop:'Visible'},{av:'edtEvRFunId_Visible',ctrl:'EVRFUNID',prop:'Visible'},{av:'AV59modo',fld:'vMODO',pic:''},{av:'AV76EvAutEDFecIng',fld:'vEVAUTEDFECING',pic:'',hsh:true},{av:'AV77EvAutEHFecIng',fld:'vEVAUTEHFECING',pic:'',hsh:true},{av:'AV12EvIngIni',fld:'vEVINGINI',pic:'',hsh:true},{av:'AV11EvIngFin',fld:'vEVINGFIN',pic:'',hsh:true},{av:'AV10EvIncRecomendaciones',fld:'vEVINCRECOMENDACIONES',pic:'9',hsh:true},{av:'AV82EvCNFecIni',fld:'vEVCNFECINI',pic:'',hsh:true},{av:'AV83EvCNFecFin',fld:'vEVCNFECFIN',pic:'',hsh:true},{av:'AV86EvIncSeguimiento',fld:'vEVINCSEGUIMIENTO',pic:'9',hsh:true},{av:'AV84EvSegFecIni',fld:'vEVSEGFECINI',pic:'',hsh:true},{av:'AV85EvSegFecFin',fld:'vEVSEGFECFIN',pic:'',hsh:true},{av:'sPrefix'},{av:'AV41EvId',fld:'vEVID',pic:'ZZZZZZZ9'},{av:'AV51EvRFunId',fld:'vEVRFUNID',pic:'ZZZZZZZZ9',hsh:true},{av:'AV87ArchUpload',fld:'vARCHUPLOAD',pic:''}]");
			setEventMetadata("GRIDEVRESULT_FIRSTPAGE",",oparms:[{av:'AV26btnVer',fld:'vBTNVER',pic:''},{av:'AV23btnCargaObjetivos',fld:'vBTNCARGAOBJETIVOS',pic:''},{av:'AV65total',fld:'vTOTAL',pic:'ZZZZZ9'},{av:'AV39evaluados',fld:'vEVALUADOS',pic:'ZZZZZ9'},{av:'AV21aMedioEvaluar',fld:'vAMEDIOEVALUAR',pic:'ZZZZZ9'},{av:'AV63sinEvaluar',fld:'vSINEVALUAR',pic:'ZZZZZ9'},{av:'AV87ArchUpload',fld:'vARCHUPLOAD',pic:''}]}");
			setEventMetadata("GRIDEVRESULT_PREVPAGE","{handler:'subgridevresult_previouspage',iparms:[{av:'GRIDEVRESULT_nFirstRecordOnPage'},{av:'GRIDEVRESULT_nEOF'},{av:'subGridevresult_Rows',ctrl:'GRIDEVRESULT',prop:'Rows'},{av:'AV60Orden',fld:'vORDEN',pic:'9'},{av:'AV19SdtGlobal',fld:'vSDTGLOBAL',pic:''},{av:'edtEvRFunApeN_Visible',ctrl:'EVRFUNAPEN',prop:'Visible'},{av:'edtEvRFunId_Visible',ctrl:'EVRFUNID',prop:'Visible'},{av:'AV59modo',fld:'vMODO',pic:''},{av:'AV76EvAutEDFecIng',fld:'vEVAUTEDFECING',pic:'',hsh:true},{av:'AV77EvAutEHFecIng',fld:'vEVAUTEHFECING',pic:'',hsh:true},{av:'AV12EvIngIni',fld:'vEVINGINI',pic:'',hsh:true},{av:'AV11EvIngFin',fld:'vEVINGFIN',pic:'',hsh:true},{av:'AV10EvIncRecomendaciones',fld:'vEVINCRECOMENDACIONES',pic:'9',hsh:true},{av:'AV82EvCNFecIni',fld:'vEVCNFECINI',pic:'',hsh:true},{av:'AV83EvCNFecFin',fld:'vEVCNFECFIN',pic:'',hsh:true},{av:'AV86EvIncSeguimiento',fld:'vEVINCSEGUIMIENTO',pic:'9',hsh:true},{av:'AV84EvSegFecIni',fld:'vEVSEGFECINI',pic:'',hsh:true},{av:'AV85EvSegFecFin',fld:'vEVSEGFECFIN',pic:'',hsh:true},{av:'sPrefix'},{av:'AV41EvId',fld:'vEVID',pic:'ZZZZZZZ9'},{av:'AV51EvRFunId',fld:'vEVRFUNID',pic:'ZZZZZZZZ9',hsh:true},{av:'AV87ArchUpload',fld:'vARCHUPLOAD',pic:''}]");
			setEventMetadata("GRIDEVRESULT_PREVPAGE",",oparms:[{av:'AV26btnVer',fld:'vBTNVER',pic:''},{av:'AV23btnCargaObjetivos',fld:'vBTNCARGAOBJETIVOS',pic:''},{av:'AV65total',fld:'vTOTAL',pic:'ZZZZZ9'},{av:'AV39evaluados',fld:'vEVALUADOS',pic:'ZZZZZ9'},{av:'AV21aMedioEvaluar',fld:'vAMEDIOEVALUAR',pic:'ZZZZZ9'},{av:'AV63sinEvaluar',fld:'vSINEVALUAR',pic:'ZZZZZ9'},{av:'AV87ArchUpload',fld:'vARCHUPLOAD',pic:''}]}");
			setEventMetadata("GRIDEVRESULT_NEXTPAGE","{handler:'subgridevresult_nextpage',iparms:[{av:'GRIDEVRESULT_nFirstRecordOnPage'},{av:'GRIDEVRESULT_nEOF'},{av:'subGridevresult_Rows',ctrl:'GRIDEVRESULT',prop:'Rows'},{av:'AV60Orden',fld:'vORDEN',pic:'9'},{av:'AV19SdtGlobal',fld:'vSDTGLOBAL',pic:''},{av:'edtEvRFunApeN_Visible',ctrl:'EVRFUNAPEN',prop:'Visible'},{av:'edtEvRFunId_Visible',ctrl:'EVRFUNID',prop:'Visible'},{av:'AV59modo',fld:'vMODO',pic:''},{av:'AV76EvAutEDFecIng',fld:'vEVAUTEDFECING',pic:'',hsh:true},{av:'AV77EvAutEHFecIng',fld:'vEVAUTEHFECING',pic:'',hsh:true},{av:'AV12EvIngIni',fld:'vEVINGINI',pic:'',hsh:true},{av:'AV11EvIngFin',fld:'vEVINGFIN',pic:'',hsh:true},{av:'AV10EvIncRecomendaciones',fld:'vEVINCRECOMENDACIONES',pic:'9',hsh:true},{av:'AV82EvCNFecIni',fld:'vEVCNFECINI',pic:'',hsh:true},{av:'AV83EvCNFecFin',fld:'vEVCNFECFIN',pic:'',hsh:true},{av:'AV86EvIncSeguimiento',fld:'vEVINCSEGUIMIENTO',pic:'9',hsh:true},{av:'AV84EvSegFecIni',fld:'vEVSEGFECINI',pic:'',hsh:true},{av:'AV85EvSegFecFin',fld:'vEVSEGFECFIN',pic:'',hsh:true},{av:'sPrefix'},{av:'AV41EvId',fld:'vEVID',pic:'ZZZZZZZ9'},{av:'AV51EvRFunId',fld:'vEVRFUNID',pic:'ZZZZZZZZ9',hsh:true},{av:'AV87ArchUpload',fld:'vARCHUPLOAD',pic:''}]");
			setEventMetadata("GRIDEVRESULT_NEXTPAGE",",oparms:[{av:'AV26btnVer',fld:'vBTNVER',pic:''},{av:'AV23btnCargaObjetivos',fld:'vBTNCARGAOBJETIVOS',pic:''},{av:'AV65total',fld:'vTOTAL',pic:'ZZZZZ9'},{av:'AV39evaluados',fld:'vEVALUADOS',pic:'ZZZZZ9'},{av:'AV21aMedioEvaluar',fld:'vAMEDIOEVALUAR',pic:'ZZZZZ9'},{av:'AV63sinEvaluar',fld:'vSINEVALUAR',pic:'ZZZZZ9'},{av:'AV87ArchUpload',fld:'vARCHUPLOAD',pic:''}]}");
			setEventMetadata("GRIDEVRESULT_LASTPAGE","{handler:'subgridevresult_lastpage',iparms:[{av:'GRIDEVRESULT_nFirstRecordOnPage'},{av:'GRIDEVRESULT_nEOF'},{av:'subGridevresult_Rows',ctrl:'GRIDEVRESULT',prop:'Rows'},{av:'AV60Orden',fld:'vORDEN',pic:'9'},{av:'AV19SdtGlobal',fld:'vSDTGLOBAL',pic:''},{av:'edtEvRFunApeN_Visible',ctrl:'EVRFUNAPEN',prop:'Visible'},{av:'edtEvRFunId_Visible',ctrl:'EVRFUNID',prop:'Visible'},{av:'AV59modo',fld:'vMODO',pic:''},{av:'AV76EvAutEDFecIng',fld:'vEVAUTEDFECING',pic:'',hsh:true},{av:'AV77EvAutEHFecIng',fld:'vEVAUTEHFECING',pic:'',hsh:true},{av:'AV12EvIngIni',fld:'vEVINGINI',pic:'',hsh:true},{av:'AV11EvIngFin',fld:'vEVINGFIN',pic:'',hsh:true},{av:'AV10EvIncRecomendaciones',fld:'vEVINCRECOMENDACIONES',pic:'9',hsh:true},{av:'AV82EvCNFecIni',fld:'vEVCNFECINI',pic:'',hsh:true},{av:'AV83EvCNFecFin',fld:'vEVCNFECFIN',pic:'',hsh:true},{av:'AV86EvIncSeguimiento',fld:'vEVINCSEGUIMIENTO',pic:'9',hsh:true},{av:'AV84EvSegFecIni',fld:'vEVSEGFECINI',pic:'',hsh:true},{av:'AV85EvSegFecFin',fld:'vEVSEGFECFIN',pic:'',hsh:true},{av:'sPrefix'},{av:'AV41EvId',fld:'vEVID',pic:'ZZZZZZZ9'},{av:'AV51EvRFunId',fld:'vEVRFUNID',pic:'ZZZZZZZZ9',hsh:true},{av:'AV87ArchUpload',fld:'vARCHUPLOAD',pic:''}]");
			setEventMetadata("GRIDEVRESULT_LASTPAGE",",oparms:[{av:'AV26btnVer',fld:'vBTNVER',pic:''},{av:'AV23btnCargaObjetivos',fld:'vBTNCARGAOBJETIVOS',pic:''},{av:'AV65total',fld:'vTOTAL',pic:'ZZZZZ9'},{av:'AV39evaluados',fld:'vEVALUADOS',pic:'ZZZZZ9'},{av:'AV21aMedioEvaluar',fld:'vAMEDIOEVALUAR',pic:'ZZZZZ9'},{av:'AV63sinEvaluar',fld:'vSINEVALUAR',pic:'ZZZZZ9'},{av:'AV87ArchUpload',fld:'vARCHUPLOAD',pic:''}]}");
			// The three field validators and the NULL-named event bound to Valid_Evofunacte
			// exchange no parameters in either direction.
			setEventMetadata("VALID_EVOFUNID","{handler:'Valid_Evofunid',iparms:[]");
			setEventMetadata("VALID_EVOFUNID",",oparms:[]}");
			setEventMetadata("VALID_EVRFUNID","{handler:'Valid_Evrfunid',iparms:[]");
			setEventMetadata("VALID_EVRFUNID",",oparms:[]}");
			setEventMetadata("VALID_EVOCARID","{handler:'Valid_Evocarid',iparms:[]");
			setEventMetadata("VALID_EVOCARID",",oparms:[]}");
			setEventMetadata("NULL","{handler:'Valid_Evofunacte',iparms:[]");
			setEventMetadata("NULL",",oparms:[]}");
		}

		/// <summary>
		/// Output is flushed before cursors are closed, so pending response content is written
		/// while the context is still open.
		/// </summary>
		public override void cleanup( )
		{
			flushBuffer();
			CloseOpenCursors();
			// Only a component running as the main object closes the context's connections. When
			// it is embedded in another page, the connections are left to that page.
			if ( IsMain )
			{
				context.CloseConnections();
			}
		}

		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Text fields start as empty strings and date fields start at DateTime.MinValue, which
		/// serves as the empty date for the filter ranges. Web objects such as the grid, grid
		/// column, row and form start as new instances.
		/// </summary>
		public override void initialize( )
		{
			wcpOAV59modo = "";
			gxfirstwebparm = "";
			gxfirstwebparm_bkp = "";
			sPrefix = "";
			// The global structure is created with the current context before any event handler
			// can read or fill it.
			AV19SdtGlobal = new SdtsdtGlobal(context);
			AV87ArchUpload = "";
			AV76EvAutEDFecIng = (DateTime)(DateTime.MinValue);
			AV77EvAutEHFecIng = (DateTime)(DateTime.MinValue);
			AV12EvIngIni = (DateTime)(DateTime.MinValue);
			AV11EvIngFin = (DateTime)(DateTime.MinValue);
			AV82EvCNFecIni = (DateTime)(DateTime.MinValue);
			AV83EvCNFecFin = (DateTime)(DateTime.MinValue);
			AV84EvSegFecIni = (DateTime)(DateTime.MinValue);
			AV85EvSegFecFin = (DateTime)(DateTime.MinValue);
			sDynURL = "";
			FormProcess = "";
			bodyStyle = "";
			GXKey = "";
			GXEncryptionTmp = "";
			A1164EvOFunNom1 = "";
			A1165EvOFunNom2 = "";
			A1166EvOFunApe1 = "";
			A1167EvOFunApe2 = "";
			A1168EvRFunNom1 = "";
			A1169EvRFunNom2 = "";
			A1170EvRFunApe1 = "";
			A1171EvRFunApe2 = "";
			GX_FocusControl = "";
			TempTags = "";
			ClassString = "";
			StyleString = "";
			sImgUrl = "";
			imgImgimportar_Jsonclick = "";
			GridevresultContainer = new GXWebGrid( context);
			sStyleString = "";
			subGridevresult_Linesclass = "";
			GridevresultColumn = new GXWebColumn();
			A1158EvOFunApeN = "";
			A1161EvOCarDesc = "";
			A1159EvRFunApeN = "";
			AV68Puntaje = "";
			AV23btnCargaObjetivos = "";
			AV26btnVer = "";
			A1360EvOFunActE = "";
			lblTextblock1_Jsonclick = "";
			lblTextblock4_Jsonclick = "";
			lblTextblock5_Jsonclick = "";
			lblTextblock6_Jsonclick = "";
			bttHelp_Jsonclick = "";
			Form = new GXWebForm();
			sXEvt = "";
			sEvt = "";
			EvtGridId = "";
			EvtRowId = "";
			sEvtType = "";
			AV93Btncargaobjetivos_GXI = "";
			AV92Btnver_GXI = "";
			GXDecQS = "";
			scmdbuf = "";
			// Each H00432 array holds one element, the current row's value for one column of the
			// row query. Each string buffer starts as "". Each nullable column has a companion
			// bool array (n prefix) starting at false, which holds that column's null flag for the
			// same row.
			H00432_A1177EvCalifAEv = new decimal[1] ;
			H00432_A1148EvId = new int[1] ;
			H00432_A1360EvOFunActE = new string[] {""} ;
			H00432_n1360EvOFunActE = new bool[] {false} ;
			H00432_A1160EvOCarId = new short[1] ;
			H00432_A1157EvRFunId = new int[1] ;
			H00432_A1161EvOCarDesc = new string[] {""} ;
			H00432_n1161EvOCarDesc = new bool[] {false} ;
			H00432_A1156EvOFunId = new int[1] ;
			H00432_A1167EvOFunApe2 = new string[] {""} ;
			H00432_n1167EvOFunApe2 = new bool[] {false} ;
			H00432_A1166EvOFunApe1 = new string[] {""} ;
			H00432_n1166EvOFunApe1 = new bool[] {false} ;
			H00432_A1165EvOFunNom2 = new string[] {""} ;
			H00432_n1165EvOFunNom2 = new bool[] {false} ;
			H00432_A1164EvOFunNom1 = new string[] {""} ;
			H00432_n1164EvOFunNom1 = new bool[] {false} ;
			H00432_A1171EvRFunApe2 = new string[] {""} ;
			H00432_n1171EvRFunApe2 = new bool[] {false} ;
			H00432_A1170EvRFunApe1 = new string[] {""} ;
			H00432_n1170EvRFunApe1 = new bool[] {false} ;
			H00432_A1169EvRFunNom2 = new string[] {""} ;
			H00432_n1169EvRFunNom2 = new bool[] {false} ;
			H00432_A1168EvRFunNom1 = new string[] {""} ;
			H00432_n1168EvRFunNom1 = new bool[] {false} ;
			GXt_char1 = "";
			// This is the one-element buffer for the record-count query. It is a long, so the
			// count is not limited to int range.
			H00433_AGRIDEVRESULT_nRecordCount = new long[1] ;
			AV14EvNom = "";
			AV5EvDesc = "";
			AV7EvFecIni = (DateTime)(DateTime.MinValue);
			AV6EvFecFin = (DateTime)(DateTime.MinValue);
			AV75EvFecIngDObsEv = (DateTime)(DateTime.MinValue);
			AV73EvFecIngHObsEv = (DateTime)(DateTime.MinValue);
			GridevresultRow = new GXWebRow();
			AV70llamador = "";
			AV69urlVolver = "";
			AV20url = "";
			BackMsgLst = new msglist();
			LclMsgLst = new msglist();
			sCtrlAV59modo = "";
			sCtrlAV41EvId = "";
			ROClassString = "";
			GXCCtl = "";
			// The provider receives the buffers by position in two groups. The first group holds
			// the 25 buffers of the row query: 14 value arrays and 11 null-flag arrays, each flag
			// placed right after its column. The second group holds the single count buffer.
			// Arrays are reference types, so values the provider writes into them are read
			// directly through these same fields. Reordering or dropping an entry would put a
			// column's data into the wrong field.
			pr_default = new DataStoreProvider(context, new evresultobjwc__default(),
				new Object[][] {
					new Object[] {
					H00432_A1177EvCalifAEv, H00432_A1148EvId, H00432_A1360EvOFunActE, H00432_n1360EvOFunActE, H00432_A1160EvOCarId, H00432_A1157EvRFunId, H00432_A1161EvOCarDesc, H00432_n1161EvOCarDesc, H00432_A1156EvOFunId, H00432_A1167EvOFunApe2,
					H00432_n1167EvOFunApe2, H00432_A1166EvOFunApe1, H00432_n1166EvOFunApe1, H00432_A1165EvOFunNom2, H00432_n1165EvOFunNom2, H00432_A1164EvOFunNom1, H00432_n1164EvOFunNom1, H00432_A1171EvRFunApe2, H00432_n1171EvRFunApe2, H00432_A1170EvRFunApe1,
					H00432_n1170EvRFunApe1, H00432_A1169EvRFunNom2, H00432_n1169EvRFunNom2, H00432_A1168EvRFunNom1, H00432_n1168EvRFunNom1
					}
					, new Object[] {
					H00433_AGRIDEVRESULT_nRecordCount
					}
				}
			);
			// The context's error code starts at zero, so no earlier failure is seen by the first
			// handler that checks it.
			context.Gx_err = 0;
			// The score field and the four counters are set disabled, making them display-only.
			// Their values come only from the oparms of refresh, import, load-objectives, paging
			// and row load.
			edtavPuntaje_Enabled = 0;
			edtavSinevaluar_Enabled = 0;
			edtavAmedioevaluar_Enabled = 0;
			edtavEvaluados_Enabled = 0;
			edtavTotal_Enabled = 0;
		}

	}

}
