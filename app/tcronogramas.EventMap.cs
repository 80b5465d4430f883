/*
 * Supports the cronogramas transaction form: checks which mode it is in, validates the date field,
 * describes its client events and releases resources when it finishes. The four mode checks
 * compare `Gx_mode` with a four-letter code. `Valid_Crofecha` range-checks `A378CroFecha`, derives
 * the year, month and weekday names from it, and sends them to the browser. `InitializeDynEvents`
 * declares, for each client event, which handler runs, which fields it posts and which fields or
 * control properties it sends back. `cleanup` flushes output, closes a fixed set of cursors on
 * `pr_default`, and closes connections only when this object is the main one.
 */
using GeneXus.Programs;
using System;
using System.Web;
using System.Xml.Serialization;
using System.Web.Services;
using System.Data.SqlClient;
using GeneXus;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Webservice;
using GeneXus.WebNotification;
using GeneXus.Search;
using GeneXus.Storage.GXAmazonS3;
using GeneXus.Data.XMLSerializer;
using GeneXus.Data.ADO;
using System.Web.SessionState;
using GeneXus.Data.NTier;
namespace GeneXus.Programs
{
	public partial class tcronogramas : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Each mode check is true only when `StringUtil.StrCmp` returns zero, that is, when
		/// `Gx_mode` equals the code. More than one check can be false at once, for example when
		/// the mode holds some other value.
		/// </summary>
		protected bool IsIns()
		{
			return StringUtil.StrCmp( Gx_mode ,  "INS")==0 ;
		}

		protected bool IsDlt()
		{
			return StringUtil.StrCmp( Gx_mode ,  "DLT")==0 ;
		}

		protected bool IsUpd()
		{
			return StringUtil.StrCmp( Gx_mode ,  "UPD")==0 ;
		}

		protected bool IsDsp()
		{
			return StringUtil.StrCmp( Gx_mode ,  "DSP")==0 ;
		}

		/// <summary>
		/// Handler for the `VALID_CROFECHA` event declared below. It reads only `A378CroFecha` and
		/// writes back exactly the four values that event lists as outputs.
		/// </summary>
		public void Valid_Crofecha( )
		{
			// An empty date (`DateTime.MinValue`) passes. Any other date passes only if, with its
			// time removed, it falls on or after 1 January 1753. A time of day is never what makes
			// a date fail.
			if ( ! ( (DateTime.MinValue==A378CroFecha) || ( DateTimeUtil .ResetTime ( A378CroFecha ) >= DateTimeUtil .ResetTime ( context.localUtil.YMDToD( 1753, 1, 1) ) ) ) )
			{
				// On failure, a range message is queued against CROFECHA, `AnyError` is raised and
				// focus moves to the date edit. The method does not return, so the fields below
				// are still derived from the rejected date.
				GX_msglist.addItem("Campo Fecha fuera de rango", "OutOfRange", 1, "CROFECHA");
				AnyError = 1;
				GX_FocusControl = edtCroFecha_Internalname;
			}
			// Year and month come straight from the date. A date in March gives `A393CroMes` = 3.
			A394CroAnio = (short)(DateTimeUtil.Year( A378CroFecha));
			A393CroMes = (short)(DateTimeUtil.Month( A378CroFecha));
			// `CDow` is called with "spa", so the weekday name is in Spanish. The short form keeps
			// its first three characters through a 1-based substring. A name such as "martes"
			// would become "mar".
			A392CroDiaSema = DateTimeUtil.CDow( A378CroFecha, "spa");
			AV26CroDiaSemanaCorta = StringUtil.Substring( A392CroDiaSema, 1, 3);
			dynload_actions( ) ;
			// `AssignAttri` pushes each derived value to the client under its attribute name.
			// `NToC` formats the number to width 4 with no decimals, and `LTrim` drops the
			// padding. A year of 2024 is sent as "2024", and month 3 is sent as "3" rather than "
			// 3".
			AssignAttri("", false, "A394CroAnio", StringUtil.LTrim( StringUtil.NToC( (decimal)(A394CroAnio), 4, 0, ".", "")));
			AssignAttri("", false, "A393CroMes", StringUtil.LTrim( StringUtil.NToC( (decimal)(A393CroMes), 2, 0, ".", "")));
			// Text values are right-trimmed so trailing padding is not sent to the browser.
			AssignAttri("", false, "A392CroDiaSema", StringUtil.RTrim( A392CroDiaSema));
			AssignAttri("", false, "AV26CroDiaSemanaCorta", StringUtil.RTrim( AV26CroDiaSemanaCorta));
		}

		/// <summary>
		/// Returning true lets the events declared in `InitializeDynEvents` run as AJAX requests
		/// instead of full page posts.
		/// </summary>
		public override bool SupportAjaxEvent( )
		{
			return true ;
		}

		/// <summary>
		/// Tells the framework to use its "Warn" behaviour when the session times out during an
		/// AJAX call.
		/// </summary>
		public override string AjaxOnSessionTimeout( )
		{
			return "Warn" ;
		}

		/// <summary>
		/// Each event is declared by two `setEventMetadata` calls with the same key. The first
		/// fragment opens the description with the handler and its input list (iparms). The second
		/// adds the output list (oparms) and closes the braces. The two must stay together and in
		/// this order. Each entry maps a variable (av) to a form field (fld) or to a control
		/// property (ctrl/prop), with `pic` as its edit mask.
		/// </summary>
		public override void InitializeDynEvents( )
		{
			// ENTER posts the whole form (`postForm:true`) along with the mode, key and p-prefixed
			// variables, and declares no outputs.
			setEventMetadata("ENTER","{handler:'UserMainFullajax',iparms:[{postForm:true},{av:'Gx_mode',fld:'vMODE',pic:'@!',hsh:true},{av:'AV8CroFecha',fld:'vCROFECHA',pic:'',hsh:true},{av:'AV16CroNroJornada',fld:'vCRONROJORNADA',pic:'9',hsh:true},{av:'AV10CroGHId',fld:'vCROGHID',pic:'@!',hsh:true},{av:'AV9CroFunId',fld:'vCROFUNID',pic:'ZZZZZZZZ9',hsh:true},{av:'AV17GHId',fld:'vGHID',pic:'@!',hsh:true},{av:'AV58pHMId',fld:'vPHMID',pic:'ZZZZ',hsh:true},{av:'AV51pCroHIng1',fld:'vPCROHING1',pic:'ZZ.ZZ',hsh:true},{av:'AV53pCroHSal1',fld:'vPCROHSAL1',pic:'ZZ.ZZ',hsh:true},{av:'AV52pCroHIng2',fld:'vPCROHING2',pic:'ZZ.ZZ',hsh:true},{av:'AV54pCroHSal2',fld:'vPCROHSAL2',pic:'ZZ.ZZ',hsh:true},{av:'AV55pCroHsExtras',fld:'vPCROHSEXTRAS',pic:'ZZ.ZZ',hsh:true},{av:'AV50pCroCCId',fld:'vPCROCCID',pic:'ZZZZZZZZZZZ9',hsh:true},{av:'AV63modo',fld:'vMODO',pic:''},{av:'AV48JornadaMultiple',fld:'vJORNADAMULTIPLE',pic:'9',hsh:true}]");
			setEventMetadata("ENTER",",oparms:[]}");
			// REFRESH sends the mode, the p-prefixed hour and cost-center values, the observation
			// and audit variables, and several CRO table attributes. It declares no outputs.
			setEventMetadata("REFRESH","{handler:'Refresh',iparms:[{av:'Gx_mode',fld:'vMODE',pic:'@!',hsh:true},{av:'AV58pHMId',fld:'vPHMID',pic:'ZZZZ',hsh:true},{av:'AV51pCroHIng1',fld:'vPCROHING1',pic:'ZZ.ZZ',hsh:true},{av:'AV53pCroHSal1',fld:'vPCROHSAL1',pic:'ZZ.ZZ',hsh:true},{av:'AV49ocultaSegundaJornada',fld:'vOCULTASEGUNDAJORNADA',pic:'',hsh:true},{av:'AV52pCroHIng2',fld:'vPCROHING2',pic:'ZZ.ZZ',hsh:true},{av:'AV54pCroHSal2',fld:'vPCROHSAL2',pic:'ZZ.ZZ',hsh:true},{av:'AV55pCroHsExtras',fld:'vPCROHSEXTRAS',pic:'ZZ.ZZ',hsh:true},{av:'AV50pCroCCId',fld:'vPCROCCID',pic:'ZZZZZZZZZZZ9',hsh:true},{av:'AV75ACroObservaciones',fld:'vACROOBSERVACIONES',pic:'',hsh:true},{av:'AV80ATipoObsCod',fld:'vATIPOOBSCOD',pic:'',hsh:true},{av:'AV7AudDescripcion',fld:'vAUDDESCRIPCION',pic:'',hsh:true},{av:'AV74SdtGlobal',fld:'vSDTGLOBAL',pic:'',hsh:true},{av:'AV79SDT_TiposObservacion',fld:'vSDT_TIPOSOBSERVACION',pic:'',hsh:true},{av:'AV78SoloActivos',fld:'vSOLOACTIVOS',pic:'',hsh:true},{av:'AV8CroFecha',fld:'vCROFECHA',pic:'',hsh:true},{av:'AV16CroNroJornada',fld:'vCRONROJORNADA',pic:'9',hsh:true},{av:'AV10CroGHId',fld:'vCROGHID',pic:'@!',hsh:true},{av:'AV48JornadaMultiple',fld:'vJORNADAMULTIPLE',pic:'9',hsh:true},{av:'AV9CroFunId',fld:'vCROFUNID',pic:'ZZZZZZZZ9',hsh:true},{av:'AV17GHId',fld:'vGHID',pic:'@!',hsh:true},{av:'A1104CroNroJorn',fld:'CRONROJORN',pic:'9'},{av:'A379CroFunId',fld:'CROFUNID',pic:'ZZZZZZZZ9'},{av:'A383CroGHId',fld:'CROGHID',pic:'@!'},{av:'A1500CroPLiCorr',fld:'CROPLICORR',pic:'ZZZZZZZZZ9'}]");
			setEventMetadata("REFRESH",",oparms:[]}");
			// AFTER TRN sends each edited hour, cost-center and observation value alongside its p-
			// or A-prefixed counterpart, plus the date and shift number. The only value it returns
			// is `AV7AudDescripcion`.
			setEventMetadata("AFTER TRN","{handler:'E140X2',iparms:[{av:'AV18HMId',fld:'vHMID',pic:'ZZZZ'},{av:'AV58pHMId',fld:'vPHMID',pic:'ZZZZ',hsh:true},{av:'AV11CroHIng1',fld:'vCROHING1',pic:'ZZ.ZZ'},{av:'AV51pCroHIng1',fld:'vPCROHING1',pic:'ZZ.ZZ',hsh:true},{av:'AV13CroHSal1',fld:'vCROHSAL1',pic:'ZZ.ZZ'},{av:'AV53pCroHSal1',fld:'vPCROHSAL1',pic:'ZZ.ZZ',hsh:true},{av:'AV49ocultaSegundaJornada',fld:'vOCULTASEGUNDAJORNADA',pic:'',hsh:true},{av:'AV12CroHIng2',fld:'vCROHING2',pic:'ZZ.ZZ'},{av:'AV52pCroHIng2',fld:'vPCROHING2',pic:'ZZ.ZZ',hsh:true},{av:'AV14CroHSal2',fld:'vCROHSAL2',pic:'ZZ.ZZ'},{av:'AV54pCroHSal2',fld:'vPCROHSAL2',pic:'ZZ.ZZ',hsh:true},{av:'AV15CroHsExtras',fld:'vCROHSEXTRAS',pic:'ZZ.ZZ'},{av:'AV55pCroHsExtras',fld:'vPCROHSEXTRAS',pic:'ZZ.ZZ',hsh:true},{av:'AV24CroCCId',fld:'vCROCCID',pic:'ZZZZZZZZZZZ9'},{av:'AV50pCroCCId',fld:'vPCROCCID',pic:'ZZZZZZZZZZZ9',hsh:true},{av:'AV72CroObservaciones',fld:'vCROOBSERVACIONES',pic:''},{av:'AV75ACroObservaciones',fld:'vACROOBSERVACIONES',pic:'',hsh:true},{av:'AV76TipoObsCod',fld:'vTIPOOBSCOD',pic:''},{av:'AV80ATipoObsCod',fld:'vATIPOOBSCOD',pic:'',hsh:true},{av:'AV7AudDescripcion',fld:'vAUDDESCRIPCION',pic:'',hsh:true},{av:'A378CroFecha',fld:'CROFECHA',pic:''},{av:'A1104CroNroJorn',fld:'CRONROJORN',pic:'9'}]");
			setEventMetadata("AFTER TRN",",oparms:[{av:'AV7AudDescripcion',fld:'vAUDDESCRIPCION',pic:'',hsh:true}]}");
			// 'BORRAR' posts nothing. It returns the edited hour, description, observation and
			// cost-center variables, so the client receives whatever values the handler leaves in
			// them.
			setEventMetadata("'BORRAR'","{handler:'E120X93',iparms:[]");
			setEventMetadata("'BORRAR'",",oparms:[{av:'AV18HMId',fld:'vHMID',pic:'ZZZZ'},{av:'AV44HMDesc',fld:'vHMDESC',pic:''},{av:'AV11CroHIng1',fld:'vCROHING1',pic:'ZZ.ZZ'},{av:'AV13CroHSal1',fld:'vCROHSAL1',pic:'ZZ.ZZ'},{av:'AV12CroHIng2',fld:'vCROHING2',pic:'ZZ.ZZ'},{av:'AV14CroHSal2',fld:'vCROHSAL2',pic:'ZZ.ZZ'},{av:'AV15CroHsExtras',fld:'vCROHSEXTRAS',pic:'ZZ.ZZ'},{av:'AV72CroObservaciones',fld:'vCROOBSERVACIONES',pic:''},{av:'AV76TipoObsCod',fld:'vTIPOOBSCOD',pic:''},{av:'AV24CroCCId',fld:'vCROCCID',pic:'ZZZZZZZZZZZ9'},{av:'AV23CroCCDesc',fld:'vCROCCDESC',pic:''}]}");
			// A change to vHMID sends both the edited values and their C-suffixed copies, the
			// previous id and the schedule SDT. The response includes the updated values and the
			// `Backcolor` of nine edit controls.
			setEventMetadata("VHMID.CONTROLVALUECHANGED","{handler:'E150X2',iparms:[{av:'AV18HMId',fld:'vHMID',pic:'ZZZZ'},{av:'AV46HMIdAnt',fld:'vHMIDANT',pic:'ZZZZ'},{av:'AV59retN',fld:'vRETN',pic:'Z9'},{av:'AV19SDTCronograma',fld:'vSDTCRONOGRAMA',pic:''},{av:'AV47HMIdC',fld:'vHMIDC',pic:'ZZZZ'},{av:'AV11CroHIng1',fld:'vCROHING1',pic:'ZZ.ZZ'},{av:'AV29CroHIng1C',fld:'vCROHING1C',pic:'ZZ.ZZ'},{av:'AV13CroHSal1',fld:'vCROHSAL1',pic:'ZZ.ZZ'},{av:'AV33CroHSal1C',fld:'vCROHSAL1C',pic:'ZZ.ZZ'},{av:'AV49ocultaSegundaJornada',fld:'vOCULTASEGUNDAJORNADA',pic:'',hsh:true},{av:'AV12CroHIng2',fld:'vCROHING2',pic:'ZZ.ZZ'},{av:'AV31CroHIng2C',fld:'vCROHING2C',pic:'ZZ.ZZ'},{av:'AV14CroHSal2',fld:'vCROHSAL2',pic:'ZZ.ZZ'},{av:'AV35CroHSal2C',fld:'vCROHSAL2C',pic:'ZZ.ZZ'},{av:'AV15CroHsExtras',fld:'vCROHSEXTRAS',pic:'ZZ.ZZ'},{av:'AV37CroHsExtrasC',fld:'vCROHSEXTRASC',pic:'ZZ.ZZ'},{av:'AV24CroCCId',fld:'vCROCCID',pic:'ZZZZZZZZZZZ9'},{av:'AV25CroCCIdC',fld:'vCROCCIDC',pic:'ZZZZZZZZZZZ9'}]");
			setEventMetadata("VHMID.CONTROLVALUECHANGED",",oparms:[{av:'AV11CroHIng1',fld:'vCROHING1',pic:'ZZ.ZZ'},{av:'AV13CroHSal1',fld:'vCROHSAL1',pic:'ZZ.ZZ'},{av:'AV15CroHsExtras',fld:'vCROHSEXTRAS',pic:'ZZ.ZZ'},{av:'AV12CroHIng2',fld:'vCROHING2',pic:'ZZ.ZZ'},{av:'AV14CroHSal2',fld:'vCROHSAL2',pic:'ZZ.ZZ'},{av:'AV44HMDesc',fld:'vHMDESC',pic:''},{av:'AV18HMId',fld:'vHMID',pic:'ZZZZ'},{av:'AV46HMIdAnt',fld:'vHMIDANT',pic:'ZZZZ'},{av:'AV19SDTCronograma',fld:'vSDTCRONOGRAMA',pic:''},{av:'AV59retN',fld:'vRETN',pic:'Z9'},{av:'AV24CroCCId',fld:'vCROCCID',pic:'ZZZZZZZZZZZ9'},{av:'edtavHmid_Backcolor',ctrl:'vHMID',prop:'Backcolor'},{av:'edtavHmdesc_Backcolor',ctrl:'vHMDESC',prop:'Backcolor'},{av:'edtavCrohing1_Backcolor',ctrl:'vCROHING1',prop:'Backcolor'},{av:'edtavCrohsal1_Backcolor',ctrl:'vCROHSAL1',prop:'Backcolor'},{av:'edtavCrohing2_Backcolor',ctrl:'vCROHING2',prop:'Backcolor'},{av:'edtavCrohsal2_Backcolor',ctrl:'vCROHSAL2',prop:'Backcolor'},{av:'edtavCrohsextras_Backcolor',ctrl:'vCROHSEXTRAS',prop:'Backcolor'},{av:'edtavCroccid_Backcolor',ctrl:'vCROCCID',prop:'Backcolor'},{av:'edtavCroccdesc_Backcolor',ctrl:'vCROCCDESC',prop:'Backcolor'}]}");
			// A change to vCROCCID sends only the cost-center id. It returns that id together with
			// its description.
			setEventMetadata("VCROCCID.CONTROLVALUECHANGED","{handler:'E160X2',iparms:[{av:'AV24CroCCId',fld:'vCROCCID',pic:'ZZZZZZZZZZZ9'}]");
			setEventMetadata("VCROCCID.CONTROLVALUECHANGED",",oparms:[{av:'AV23CroCCDesc',fld:'vCROCCDESC',pic:''},{av:'AV24CroCCId',fld:'vCROCCID',pic:'ZZZZZZZZZZZ9'}]}");
			// 'RESTABLECERC' reads the C-suffixed copies and the current values. It writes back
			// the current values, `AV46HMIdAnt`, and the same nine `Backcolor` properties as the
			// vHMID change event.
			setEventMetadata("'RESTABLECERC'","{handler:'E110X93',iparms:[{av:'AV47HMIdC',fld:'vHMIDC',pic:'ZZZZ'},{av:'AV29CroHIng1C',fld:'vCROHING1C',pic:'ZZ.ZZ'},{av:'AV33CroHSal1C',fld:'vCROHSAL1C',pic:'ZZ.ZZ'},{av:'AV31CroHIng2C',fld:'vCROHING2C',pic:'ZZ.ZZ'},{av:'AV35CroHSal2C',fld:'vCROHSAL2C',pic:'ZZ.ZZ'},{av:'AV37CroHsExtrasC',fld:'vCROHSEXTRASC',pic:'ZZ.ZZ'},{av:'AV25CroCCIdC',fld:'vCROCCIDC',pic:'ZZZZZZZZZZZ9'},{av:'AV18HMId',fld:'vHMID',pic:'ZZZZ'},{av:'AV11CroHIng1',fld:'vCROHING1',pic:'ZZ.ZZ'},{av:'AV13CroHSal1',fld:'vCROHSAL1',pic:'ZZ.ZZ'},{av:'AV49ocultaSegundaJornada',fld:'vOCULTASEGUNDAJORNADA',pic:'',hsh:true},{av:'AV12CroHIng2',fld:'vCROHING2',pic:'ZZ.ZZ'},{av:'AV14CroHSal2',fld:'vCROHSAL2',pic:'ZZ.ZZ'},{av:'AV15CroHsExtras',fld:'vCROHSEXTRAS',pic:'ZZ.ZZ'},{av:'AV24CroCCId',fld:'vCROCCID',pic:'ZZZZZZZZZZZ9'}]");
			setEventMetadata("'RESTABLECERC'",",oparms:[{av:'AV18HMId',fld:'vHMID',pic:'ZZZZ'},{av:'AV46HMIdAnt',fld:'vHMIDANT',pic:'ZZZZ'},{av:'AV11CroHIng1',fld:'vCROHING1',pic:'ZZ.ZZ'},{av:'AV13CroHSal1',fld:'vCROHSAL1',pic:'ZZ.ZZ'},{av:'AV12CroHIng2',fld:'vCROHING2',pic:'ZZ.ZZ'},{av:'AV14CroHSal2',fld:'vCROHSAL2',pic:'ZZ.ZZ'},{av:'AV15CroHsExtras',fld:'vCROHSEXTRAS',pic:'ZZ.ZZ'},{av:'AV24CroCCId',fld:'vCROCCID',pic:'ZZZZZZZZZZZ9'},{av:'edtavHmid_Backcolor',ctrl:'vHMID',prop:'Backcolor'},{av:'edtavHmdesc_Backcolor',ctrl:'vHMDESC',prop:'Backcolor'},{av:'edtavCrohing1_Backcolor',ctrl:'vCROHING1',prop:'Backcolor'},{av:'edtavCrohsal1_Backcolor',ctrl:'vCROHSAL1',prop:'Backcolor'},{av:'edtavCrohing2_Backcolor',ctrl:'vCROHING2',prop:'Backcolor'},{av:'edtavCrohsal2_Backcolor',ctrl:'vCROHSAL2',prop:'Backcolor'},{av:'edtavCrohsextras_Backcolor',ctrl:'vCROHSEXTRAS',prop:'Backcolor'},{av:'edtavCroccid_Backcolor',ctrl:'vCROCCID',prop:'Backcolor'},{av:'edtavCroccdesc_Backcolor',ctrl:'vCROCCDESC',prop:'Backcolor'}]}");
			// 'SELTIPOOBSERVACION' sends the observation-type SDT, the active-only flag and the
			// observation text. It returns the text and the selected type code.
			setEventMetadata("'SELTIPOOBSERVACION'","{handler:'E170X2',iparms:[{av:'AV79SDT_TiposObservacion',fld:'vSDT_TIPOSOBSERVACION',pic:'',hsh:true},{av:'AV78SoloActivos',fld:'vSOLOACTIVOS',pic:'',hsh:true},{av:'AV72CroObservaciones',fld:'vCROOBSERVACIONES',pic:''}]");
			setEventMetadata("'SELTIPOOBSERVACION'",",oparms:[{av:'AV72CroObservaciones',fld:'vCROOBSERVACIONES',pic:''},{av:'AV76TipoObsCod',fld:'vTIPOOBSCOD',pic:''}]}");
			// Input and output lists here must match what `Valid_Crofecha` reads and assigns. If a
			// derived field is added to that method without being listed here, its new value never
			// reaches the client.
			setEventMetadata("VALID_CROFECHA","{handler:'Valid_Crofecha',iparms:[{av:'A378CroFecha',fld:'CROFECHA',pic:''},{av:'A392CroDiaSema',fld:'CRODIASEMA',pic:''},{av:'A394CroAnio',fld:'CROANIO',pic:'ZZZ9'},{av:'A393CroMes',fld:'CROMES',pic:'Z9'},{av:'AV26CroDiaSemanaCorta',fld:'vCRODIASEMANACORTA',pic:''}]");
			setEventMetadata("VALID_CROFECHA",",oparms:[{av:'A394CroAnio',fld:'CROANIO',pic:'ZZZ9'},{av:'A393CroMes',fld:'CROMES',pic:'Z9'},{av:'A392CroDiaSema',fld:'CRODIASEMA',pic:''},{av:'AV26CroDiaSemanaCorta',fld:'vCRODIASEMANACORTA',pic:''}]}");
			// The remaining validation events declare empty input and output lists, so each call
			// exchanges no field values with the browser.
			setEventMetadata("VALID_CRONROJORN","{handler:'Valid_Cronrojorn',iparms:[]");
			setEventMetadata("VALID_CRONROJORN",",oparms:[]}");
			setEventMetadata("VALIDV_CROFUNID","{handler:'Validv_Crofunid',iparms:[]");
			setEventMetadata("VALIDV_CROFUNID",",oparms:[]}");
			setEventMetadata("VALIDV_HMID","{handler:'Validv_Hmid',iparms:[]");
			setEventMetadata("VALIDV_HMID",",oparms:[]}");
			setEventMetadata("VALIDV_HMIDC","{handler:'Validv_Hmidc',iparms:[]");
			setEventMetadata("VALIDV_HMIDC",",oparms:[]}");
			setEventMetadata("VALIDV_CROHING1","{handler:'Validv_Crohing1',iparms:[]");
			setEventMetadata("VALIDV_CROHING1",",oparms:[]}");
			setEventMetadata("VALIDV_CROHSAL1","{handler:'Validv_Crohsal1',iparms:[]");
			setEventMetadata("VALIDV_CROHSAL1",",oparms:[]}");
			setEventMetadata("VALIDV_CROHING2","{handler:'Validv_Crohing2',iparms:[]");
			setEventMetadata("VALIDV_CROHING2",",oparms:[]}");
			setEventMetadata("VALIDV_CROHSAL2","{handler:'Validv_Crohsal2',iparms:[]");
			setEventMetadata("VALIDV_CROHSAL2",",oparms:[]}");
			setEventMetadata("VALIDV_CROHSEXTRAS","{handler:'Validv_Crohsextras',iparms:[]");
			setEventMetadata("VALIDV_CROHSEXTRAS",",oparms:[]}");
			setEventMetadata("VALIDV_TIPOOBSCOD","{handler:'Validv_Tipoobscod',iparms:[]");
			setEventMetadata("VALIDV_TIPOOBSCOD",",oparms:[]}");
			setEventMetadata("VALIDV_CROOBSERVACIONES","{handler:'Validv_Croobservaciones',iparms:[]");
			setEventMetadata("VALIDV_CROOBSERVACIONES",",oparms:[]}");
			setEventMetadata("VALIDV_CROCCID","{handler:'Validv_Croccid',iparms:[]");
			setEventMetadata("VALIDV_CROCCID",",oparms:[]}");
			setEventMetadata("VALIDV_CROCCDESC","{handler:'Validv_Croccdesc',iparms:[]");
			setEventMetadata("VALIDV_CROCCDESC",",oparms:[]}");
		}

		/// <summary>
		/// Output is flushed before cursors close, and cursors close before connections. Only the
		/// main object closes connections, so a nested call leaves the shared context usable for
		/// its caller.
		/// </summary>
		public override void cleanup( )
		{
			flushBuffer();
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
		}

		/// <summary>
		/// Closes cursors 1, 17, 18 and 19 on `pr_default`. If a new cursor is opened elsewhere in
		/// the class, it needs its own close here to be released at cleanup.
		/// </summary>
		protected void CloseOpenCursors( )
		{
			pr_default.close(1);
			pr_default.close(17);
			pr_default.close(18);
			pr_default.close(19);
		}

	}

}
