/*
 * Serves one web component that runs either as a page of its own or embedded in a host under a
 * prefix. It reads the `modo` and `EvId` parameters and serves the `Gridevresult` grid over AJAX.
 * The constructors bind three named data stores, and `execute` or the `dyncomponent` branch stores
 * the two parameters in `AV25modo` and `AV21EvId`. `INITWEB` then picks a path by the first
 * request parameter: dynamic call, dynamic component, AJAX event, new grid row, grid refresh, or a
 * plain request. Every path reads its inputs into private fields before validating the call, and
 * those fields carry the state from one step to the next.
 */
using System;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Http;
using GeneXus.Store;
using GeneXus.XML;
using GeneXus.Services;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Http.Client;
using GeneXus.Programs;
using GeneXus.Data.NTier;
using GeneXus.WebControls;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
namespace GeneXus.Programs {
	public partial class evresultwc_u : GXWebComponent, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Top-level constructor: it builds its own context, so this instance owns its data stores
		/// and is marked as main.
		/// </summary>
		public evresultwc_u( )
		{
			context = new GxContext( );
			// Stores are loaded into the new context before the three lookups by name below, which
			// read from that context.
			DataStoreUtil.LoadDataStores( context );
			dsTELLAVIO_MASTER = context.GetDataStore( "TELLAVIO_MASTER");
			dsMaster = context.GetDataStore( "Master");
			dsDefault = context.GetDataStore( "Default");
			IsMain = true;
			// Only runs when no prefix is set, that is, when the component is not embedded, so the
			// theme is applied only in the top-level case; `sPrefix` has had no `SetPrefix` call
			// yet at this point.
			if ( StringUtil.Len( sPrefix) == 0 )
			{
				context.SetDefaultTheme("FennovanCarmine");
			}
		}

		/// <summary>
		/// Embedded constructor: it reuses the host's context instead of loading stores again, and
		/// marks itself as not main. It sets no theme, so the host's theme stays in force.
		/// </summary>
		public evresultwc_u( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsTELLAVIO_MASTER = context.GetDataStore( "TELLAVIO_MASTER");
			dsMaster = context.GetDataStore( "Master");
			dsDefault = context.GetDataStore( "Default");
		}

		/// <summary>
		/// Stores the two arguments in the same fields that the `dyncomponent` and grid-refresh
		/// branches of `INITWEB` fill from the request, then renders. Rendering therefore always
		/// starts with `AV25modo` and `AV21EvId` already set.
		/// </summary>
		public void execute( string aP0_modo ,
							 int aP1_EvId )
		{
			this.AV25modo = aP0_modo;
			this.AV21EvId = aP1_EvId;
			executePrivate();
		}

		private void executePrivate( )
		{
			// Cleared before `webExecute` so this run is handled as a dynamic page render rather
			// than a static one.
			isStatic = false;
			webExecute();
		}

		/// <summary> SetPrefix
		/// 
		/// </summary>
		public override void SetPrefix( string sPPrefix )
		{
			// A non-empty prefix makes `INITWEB` skip all URL parameter parsing and the
			// current-URL push, because an embedded instance gets its values through
			// `componentprepare` instead.
			sPrefix = sPPrefix;
		}

		protected override void createObjects( )
		{
			// The grid-refresh branch of `INITWEB` calls `FromJSonString` on
			// `cmbavEvocaridfiltro`, `cmbavObsevaluado`, `cmbavOrden` and `cmbavEstado`, so these
			// instances must already exist when a request is parsed.
			cmbavEstado = new GXCombobox();
			cmbavEvocaridfiltro = new GXCombobox();
			cmbavObsevaluado = new GXCombobox();
			cmbavOrden = new GXCombobox();
			chkEvPostulad = new GXCheckbox();
		}

		protected void INITWEB( )
		{
			// Properties are set up before any parameter is read, so each branch below starts from
			// the initial values.
			initialize_properties( ) ;
			if ( StringUtil.Len( sPrefix) == 0 )
			{
				// Parameters are parsed only once. A non-zero `nGotPars` skips the whole dispatch.
				if ( nGotPars == 0 )
				{
					entryPointCalled = false;
					gxfirstwebparm = GetFirstPar( "modo");
					// The raw first parameter is kept before decryption, because the final else
					// branch puts this raw value back when the request is not one of the named
					// AJAX calls.
					gxfirstwebparm_bkp = gxfirstwebparm;
					gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
					// Records whether JS output was on before an SPA request turns it off. Only
					// the fall-through path below turns it back on, and every branch that returns
					// early leaves it off.
					toggleJsOutput = isJsOutputEnabled( );
					if ( context.isSpaRequest( ) )
					{
						disableJsOutput();
					}
					// Each AJAX branch checks the call with `IsValidAjaxCall`. On failure it sets
					// `GxWebError` to 1 and returns at once, so nothing is executed or drawn.
					if ( StringUtil.StrCmp(gxfirstwebparm, "dyncall") == 0 )
					{
						setAjaxCallMode();
						if ( ! IsValidAjaxCall( true) )
						{
							GxWebError = 1;
							return  ;
						}
						// The next request parameter names the target handed to `dyncall`, and the
						// method ends right after it.
						dyncall( GetNextPar( )) ;
						return  ;
					}
					else if ( StringUtil.StrCmp(gxfirstwebparm, "dyncomponent") == 0 )
					{
						setAjaxEventMode();
						if ( ! IsValidAjaxCall( true) )
						{
							GxWebError = 1;
							return  ;
						}
						// Marks this request as a dynamic component load before the prefixes and
						// parameters are read.
						nDynComponent = 1;
						sCompPrefix = GetPar( "sCompPrefix");
						sSFPrefix = GetPar( "sSFPrefix");
						AV25modo = GetPar( "modo");
						AssignAttri(sPrefix, false, "AV25modo", AV25modo);
						// `Val` parses with "." as the decimal separator and the result is cast to
						// int. For example, "42" gives 42 and "42.7" gives 42, because the cast
						// truncates.
						AV21EvId = (int)(NumberUtil.Val( GetPar( "EvId"), "."));
						// The value is echoed to the client as text with up to 8 digits and no
						// decimals, so 42 is sent as "42".
						AssignAttri(sPrefix, false, "AV21EvId", StringUtil.LTrimStr( (decimal)(AV21EvId), 8, 0));
						// The order is `setjustcreated`, then `componentprepare` with both
						// prefixes and both parameters, then `componentstart`, then
						// `componentdraw`. The draw is wrapped in start and end markers so its
						// output is framed as this component's part of the AJAX response.
						setjustcreated();
						componentprepare(new Object[] {(string)sCompPrefix,(string)sSFPrefix,(string)AV25modo,(int)AV21EvId});
						componentstart();
						context.httpAjaxContext.ajax_rspStartCmp(sPrefix);
						componentdraw();
						context.httpAjaxContext.ajax_rspEndCmp();
						return  ;
					}
					else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxEvt") == 0 )
					{
						setAjaxEventMode();
						if ( ! IsValidAjaxCall( true) )
						{
							GxWebError = 1;
							return  ;
						}
						// After validation the first parameter is read again, and control falls
						// through to the JS-output and URL steps at the end. Unlike `gxajaxEvt`,
						// the `gxfullajaxEvt` branch below does not switch to event mode first.
						gxfirstwebparm = GetFirstPar( "modo");
					}
					else if ( StringUtil.StrCmp(gxfirstwebparm, "gxfullajaxEvt") == 0 )
					{
						if ( ! IsValidAjaxCall( true) )
						{
							GxWebError = 1;
							return  ;
						}
						gxfirstwebparm = GetFirstPar( "modo");
					}
					else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxNewRow_Gridevresult") == 0 )
					{
						// New-row request: the row count, the current index and its string form
						// arrive as named parameters.
						nRC_GXsfl_65 = (int)(NumberUtil.Val( GetPar( "nRC_GXsfl_65"), "."));
						nGXsfl_65_idx = (int)(NumberUtil.Val( GetPar( "nGXsfl_65_idx"), "."));
						sGXsfl_65_idx = GetPar( "sGXsfl_65_idx");
						sPrefix = GetPar( "sPrefix");
						// The six column-visibility values are read positionally with
						// `GetNextPar`, so their order here must match the order the client sends
						// them in. Each one is echoed back with `AssignProp` as text of up to 5
						// digits.
						edtEvRFunApeN_Visible = (int)(NumberUtil.Val( GetNextPar( ), "."));
						// The last argument is `!bGXsfl_65_Refreshing`, so this flag decides how
						// the property change is sent while a grid refresh is in progress.
						AssignProp(sPrefix, false, edtEvRFunApeN_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtEvRFunApeN_Visible), 5, 0), !bGXsfl_65_Refreshing);
						edtEvRFunId_Visible = (int)(NumberUtil.Val( GetNextPar( ), "."));
						AssignProp(sPrefix, false, edtEvRFunId_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtEvRFunId_Visible), 5, 0), !bGXsfl_65_Refreshing);
						edtEVCFunApeN_Visible = (int)(NumberUtil.Val( GetNextPar( ), "."));
						AssignProp(sPrefix, false, edtEVCFunApeN_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtEVCFunApeN_Visible), 5, 0), !bGXsfl_65_Refreshing);
						edtEVCFunId_Visible = (int)(NumberUtil.Val( GetNextPar( ), "."));
						AssignProp(sPrefix, false, edtEVCFunId_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtEVCFunId_Visible), 5, 0), !bGXsfl_65_Refreshing);
						edtavBtneliminar_Visible = (int)(NumberUtil.Val( GetNextPar( ), "."));
						AssignProp(sPrefix, false, edtavBtneliminar_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavBtneliminar_Visible), 5, 0), !bGXsfl_65_Refreshing);
						edtavRequerido_Visible = (int)(NumberUtil.Val( GetNextPar( ), "."));
						AssignProp(sPrefix, false, edtavRequerido_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavRequerido_Visible), 5, 0), !bGXsfl_65_Refreshing);
						// Validation comes only after every parameter has been read. A failed
						// check therefore still leaves the visibility fields changed, but no row
						// is produced.
						setAjaxCallMode();
						if ( ! IsValidAjaxCall( true) )
						{
							GxWebError = 1;
							return  ;
						}
						gxnrGridevresult_newrow ();
						return  ;
					}
					else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxGridRefresh_Gridevresult") == 0 )
					{
						// Grid refresh: the page size comes first. After it, positional
						// `GetNextPar` reads are mixed with `GetPar` reads by name, and for each
						// combo the JSON state is restored before its selected value.
						subGridevresult_Rows = (int)(NumberUtil.Val( GetPar( "subGridevresult_Rows"), "."));
						cmbavEvocaridfiltro.FromJSonString( GetNextPar( ));
						AV49EvOCarIdFiltro = (short)(NumberUtil.Val( GetPar( "EvOCarIdFiltro"), "."));
						cmbavObsevaluado.FromJSonString( GetNextPar( ));
						AV75ObsEvaluado = GetPar( "ObsEvaluado");
						AV51EvOFunIdFiltro = (int)(NumberUtil.Val( GetPar( "EvOFunIdFiltro"), "."));
						cmbavOrden.FromJSonString( GetNextPar( ));
						AV56Orden = (short)(NumberUtil.Val( GetPar( "Orden"), "."));
						AV21EvId = (int)(NumberUtil.Val( GetPar( "EvId"), "."));
						// `AV62SdtGlobal` is filled from a hidden structured value carried in the
						// request, not from a plain scalar parameter.
						ajax_req_read_hidden_sdt(GetNextPar( ), AV62SdtGlobal);
						AV53EvRFunIdFiltro = (int)(NumberUtil.Val( GetPar( "EvRFunIdFiltro"), "."));
						AV57respuesta = GetPar( "respuesta");
						AV39EvOFunIdElim = (int)(NumberUtil.Val( GetPar( "EvOFunIdElim"), "."));
						AV38EvOCarIdElim = (short)(NumberUtil.Val( GetPar( "EvOCarIdElim"), "."));
						AV40EvRFunIdElim = (int)(NumberUtil.Val( GetPar( "EvRFunIdElim"), "."));
						AV60EvIdCopiar = (int)(NumberUtil.Val( GetPar( "EvIdCopiar"), "."));
						AV6EvRFunId = (int)(NumberUtil.Val( GetPar( "EvRFunId"), "."));
						cmbavEstado.FromJSonString( GetNextPar( ));
						AV45Estado = (short)(NumberUtil.Val( GetPar( "Estado"), "."));
						edtEvRFunApeN_Visible = (int)(NumberUtil.Val( GetNextPar( ), "."));
						AssignProp(sPrefix, false, edtEvRFunApeN_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtEvRFunApeN_Visible), 5, 0), !bGXsfl_65_Refreshing);
						edtEvRFunId_Visible = (int)(NumberUtil.Val( GetNextPar( ), "."));
						AssignProp(sPrefix, false, edtEvRFunId_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtEvRFunId_Visible), 5, 0), !bGXsfl_65_Refreshing);
						edtEVCFunApeN_Visible = (int)(NumberUtil.Val( GetNextPar( ), "."));
						AssignProp(sPrefix, false, edtEVCFunApeN_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtEVCFunApeN_Visible), 5, 0), !bGXsfl_65_Refreshing);
						edtEVCFunId_Visible = (int)(NumberUtil.Val( GetNextPar( ), "."));
						AssignProp(sPrefix, false, edtEVCFunId_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtEVCFunId_Visible), 5, 0), !bGXsfl_65_Refreshing);
						edtavBtneliminar_Visible = (int)(NumberUtil.Val( GetNextPar( ), "."));
						AssignProp(sPrefix, false, edtavBtneliminar_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavBtneliminar_Visible), 5, 0), !bGXsfl_65_Refreshing);
						edtavRequerido_Visible = (int)(NumberUtil.Val( GetNextPar( ), "."));
						AssignProp(sPrefix, false, edtavRequerido_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavRequerido_Visible), 5, 0), !bGXsfl_65_Refreshing);
						// Dates are parsed with `ParseDateParm`. Eleven `DateTime` fields are
						// filled this way in this branch.
						AV32EvFecIni = context.localUtil.ParseDateParm( GetPar( "EvFecIni"));
						AV25modo = GetPar( "modo");
						AV36EvMetodo = (short)(NumberUtil.Val( GetPar( "EvMetodo"), "."));
						// The two percentage values stay decimal, with no cast, so fractions such
						// as "12.5" keep their decimal part.
						AV14califReqPorcSobre = NumberUtil.Val( GetPar( "califReqPorcSobre"), ".");
						AV15califReqPorcSub = NumberUtil.Val( GetPar( "califReqPorcSub"), ".");
						AV77EvAutEDFecIng = context.localUtil.ParseDateParm( GetPar( "EvAutEDFecIng"));
						AV78EvAutEHFecIng = context.localUtil.ParseDateParm( GetPar( "EvAutEHFecIng"));
						AV34EvIngIni = context.localUtil.ParseDateParm( GetPar( "EvIngIni"));
						AV35EvIngFin = context.localUtil.ParseDateParm( GetPar( "EvIngFin"));
						AV65EvIncRecomendaciones = (short)(NumberUtil.Val( GetPar( "EvIncRecomendaciones"), "."));
						AV85EvCNFecIni = context.localUtil.ParseDateParm( GetPar( "EvCNFecIni"));
						AV86EvCNFecFin = context.localUtil.ParseDateParm( GetPar( "EvCNFecFin"));
						AV89EvIncSeguimiento = (short)(NumberUtil.Val( GetPar( "EvIncSeguimiento"), "."));
						AV87EvSegFecIni = context.localUtil.ParseDateParm( GetPar( "EvSegFecIni"));
						AV88EvSegFecFin = context.localUtil.ParseDateParm( GetPar( "EvSegFecFin"));
						// `sPrefix` is read here, after the `AssignProp` calls above, so those
						// calls used the value it had before this line.
						sPrefix = GetPar( "sPrefix");
						// Default properties are set again just before validation and the refresh,
						// after all request values are in place.
						init_default_properties( ) ;
						setAjaxCallMode();
						if ( ! IsValidAjaxCall( true) )
						{
							GxWebError = 1;
							return  ;
						}
						// Every filter, identifier, date and mode value read above is passed to
						// the refresh in one call. The JSON it builds is then written out as the
						// whole response.
						gxgrGridevresult_refresh( subGridevresult_Rows, AV49EvOCarIdFiltro, AV75ObsEvaluado, AV51EvOFunIdFiltro, AV56Orden, AV21EvId, AV62SdtGlobal, AV53EvRFunIdFiltro, AV57respuesta, AV39EvOFunIdElim, AV38EvOCarIdElim, AV40EvRFunIdElim, AV60EvIdCopiar, AV6EvRFunId, AV45Estado, AV32EvFecIni, AV25modo, AV36EvMetodo, AV14califReqPorcSobre, AV15califReqPorcSub, AV77EvAutEDFecIng, AV78EvAutEHFecIng, AV34EvIngIni, AV35EvIngFin, AV65EvIncRecomendaciones, AV85EvCNFecIni, AV86EvCNFecFin, AV89EvIncSeguimiento, AV87EvSegFecIni, AV88EvSegFecFin, sPrefix) ;
						AddString( context.getJSONResponse( )) ;
						return  ;
					}
					else
					{
						// Plain request: it is validated as a non-AJAX call, and the raw first
						// parameter saved before decryption is put back.
						if ( ! IsValidAjaxCall( false) )
						{
							GxWebError = 1;
							return  ;
						}
						gxfirstwebparm = gxfirstwebparm_bkp;
					}
					if ( toggleJsOutput )
					{
						if ( context.isSpaRequest( ) )
						{
							enableJsOutput();
						}
					}
				}
			}
			// The current URL is pushed only for a top-level instance, and only when the client
			// lacks local storage support.
			if ( StringUtil.Len( sPrefix) == 0 )
			{
				if ( ! context.IsLocalStorageSupported( ) )
				{
					context.PushCurrentUrl();
				}
			}
		}

		/// <summary>
		/// End-of-data marker for the `Gridevresult` grid.
		/// </summary>
		private short GRIDEVRESULT_nEOF ;
		private short nRcdExists_3 ;
		private short nIsMod_3 ;
		/// <summary>
		/// Zero means the request parameters have not been parsed yet; any other value makes
		/// `INITWEB` skip the dispatch.
		/// </summary>
		private short nGotPars ;
		/// <summary>
		/// Set to 1 whenever `IsValidAjaxCall` fails in `INITWEB`.
		/// </summary>
		private short GxWebError ;
		/// <summary>
		/// Set to 1 only in the `dyncomponent` branch.
		/// </summary>
		private short nDynComponent ;
		/// <summary>
		/// Filter and sort values that the grid-refresh branch reads from the request and passes on
		/// to `gxgrGridevresult_refresh`.
		/// </summary>
		private short AV49EvOCarIdFiltro ;
		private short AV56Orden ;
		private short AV38EvOCarIdElim ;
		private short AV45Estado ;
		private short AV36EvMetodo ;
		private short AV65EvIncRecomendaciones ;
		private short AV89EvIncSeguimiento ;
		private short initialized ;
		private short wbEnd ;
		private short wbStart ;
		private short subGridevresult_Backcolorstyle ;
		private short subGridevresult_Titlebackstyle ;
		private short subGridevresult_Sortable ;
		private short A1392EvPostulad ;
		private short A1160EvOCarId ;
		private short subGridevresult_Allowselection ;
		private short subGridevresult_Allowhovering ;
		private short subGridevresult_Allowcollapsing ;
		private short subGridevresult_Collapsed ;
		private short nDraw ;
		private short nDoneStart ;
		private short nDonePA ;
		private short A1176EvCalifREv ;
		private short AV66RequeridoVisible ;
		private short AV48EvOCarIdAux ;
		private short AV63EvIncObservaciones ;
		private short AV64EvIncPuntos ;
		private short AV69EvCantMaxPost ;
		private short AV70EEGId ;
		private short AV73EvObsEvaluado ;
		private short GXt_int9 ;
		private short GXt_int11 ;
		private short GXt_int13 ;
		private short AV16califReqRel ;
		private short GXt_int18 ;
		private short gxcookieaux ;
		private short AV55i ;
		/// <summary>
		/// Array of the same element type as the `short` `EvOCarId` values in the query buffers
		/// further down.
		/// </summary>
		private short[] AV59VEvOCarId ;
		private short nGXWrapped ;
		private short subGridevresult_Backstyle ;
		/// <summary>
		/// Set by `execute`, by the `dyncomponent` branch and by the grid-refresh branch, each time
		/// from a parsed integer.
		/// </summary>
		private int AV21EvId ;
		private int wcpOAV21EvId ;
		/// <summary>
		/// Column visibility values. The new-row and refresh branches read them from the request in
		/// this same order and echo each one with `AssignProp`.
		/// </summary>
		private int edtEvRFunApeN_Visible ;
		private int edtEvRFunId_Visible ;
		private int edtEVCFunApeN_Visible ;
		private int edtEVCFunId_Visible ;
		private int edtavBtneliminar_Visible ;
		private int edtavRequerido_Visible ;
		/// <summary>
		/// Row count for grid 65, read in the new-row branch.
		/// </summary>
		private int nRC_GXsfl_65 ;
		/// <summary>
		/// Page size for the grid, read first in the refresh branch and passed as the first refresh
		/// argument.
		/// </summary>
		private int subGridevresult_Rows ;
		private int AV51EvOFunIdFiltro ;
		private int AV53EvRFunIdFiltro ;
		private int AV39EvOFunIdElim ;
		private int AV40EvRFunIdElim ;
		private int AV60EvIdCopiar ;
		private int AV6EvRFunId ;
		private int edtavEvofunapenomfiltro_Enabled ;
		private int edtavPuntaje_Enabled ;
		private int edtavRequerido_Enabled ;
		private int edtavSinevaluar_Enabled ;
		private int edtavAmedioevaluar_Enabled ;
		private int edtavEvaluados_Enabled ;
		private int edtavTotal_Enabled ;
		private int edtavEvofunidfiltro_Enabled ;
		private int imgImgagregar_Visible ;
		private int imgImgcopiar_Visible ;
		private int subGridevresult_Titlebackcolor ;
		private int subGridevresult_Allbackcolor ;
		private int edtavBtnver_Visible ;
		private int A1156EvOFunId ;
		private int A1157EvRFunId ;
		private int A1434EVCFunId ;
		private int edtavPuntaje_Forecolor ;
		private int subGridevresult_Selectedindex ;
		private int subGridevresult_Selectioncolor ;
		private int subGridevresult_Hoveringcolor ;
		private int AV28sinEvaluar ;
		private int AV7aMedioEvaluar ;
		private int AV20evaluados ;
		private int AV29total ;
		private int subGridevresult_Islastpage ;
		/// <summary>
		/// An integer kept beside `AV62SdtGlobal`; its name pairs it with a member of that
		/// structure.
		/// </summary>
		private int AV62SdtGlobal_gxTpr_Funid ;
		private int A1148EvId ;
		private int GXt_int2 ;
		private int idxLst ;
		private int subGridevresult_Backcolor ;
		private int edtavPuntaje_Visible ;
		private int edtavBtnver_Enabled ;
		private int edtavBtneliminar_Enabled ;
		/// <summary>
		/// Grid paging counters held as `long`, wider than the `int` row count `nRC_GXsfl_65`.
		/// </summary>
		private long GRIDEVRESULT_nFirstRecordOnPage ;
		private long GRIDEVRESULT_nCurrentRecord ;
		private long GRIDEVRESULT_nRecordCount ;
		/// <summary>
		/// Decimal percentage values taken from the refresh request without truncation.
		/// </summary>
		private decimal AV14califReqPorcSobre ;
		private decimal AV15califReqPorcSub ;
		private decimal A1177EvCalifAEv ;
		private decimal GXt_decimal10 ;
		private decimal AV11califMax ;
		private decimal AV12califMin ;
		private decimal AV13califReq ;
		private decimal AV18califSobre ;
		private decimal AV19califSub ;
		/// <summary>
		/// Mode value set by `execute`, by the `dyncomponent` branch and by the grid-refresh
		/// branch.
		/// </summary>
		private string AV25modo ;
		private string wcpOAV25modo ;
		/// <summary>
		/// First request parameter after decryption; the next field holds the raw value used to
		/// restore it.
		/// </summary>
		private string gxfirstwebparm ;
		private string gxfirstwebparm_bkp ;
		/// <summary>
		/// Empty when this component runs at top level. `INITWEB` tests its length to decide
		/// whether to parse URL parameters and push the URL.
		/// </summary>
		private string sPrefix ;
		/// <summary>
		/// Prefixes read in the `dyncomponent` branch and passed first to `componentprepare`.
		/// </summary>
		private string sCompPrefix ;
		private string sSFPrefix ;
		/// <summary>
		/// Control names used as the targets of the `AssignProp` calls for the six
		/// column-visibility values.
		/// </summary>
		private string edtEvRFunApeN_Internalname ;
		private string edtEvRFunId_Internalname ;
		private string edtEVCFunApeN_Internalname ;
		private string edtEVCFunId_Internalname ;
		private string edtavBtneliminar_Internalname ;
		private string edtavRequerido_Internalname ;
		private string AV75ObsEvaluado ;
		private string AV57respuesta ;
		private string edtavEvofunapenomfiltro_Internalname ;
		private string edtavPuntaje_Internalname ;
		private string edtavSinevaluar_Internalname ;
		private string edtavAmedioevaluar_Internalname ;
		private string edtavEvaluados_Internalname ;
		private string edtavTotal_Internalname ;
		private string sDynURL ;
		private string FormProcess ;
		private string bodyStyle ;
		private string GXKey ;
		private string GXEncryptionTmp ;
		private string A1164EvOFunNom1 ;
		private string A1165EvOFunNom2 ;
		private string A1166EvOFunApe1 ;
		private string A1167EvOFunApe2 ;
		private string A1168EvRFunNom1 ;
		private string A1169EvRFunNom2 ;
		private string A1170EvRFunApe1 ;
		private string A1171EvRFunApe2 ;
		private string A1435EVCFunNom1 ;
		private string A1436EVCFunNom2 ;
		private string A1437EVCFunApe1 ;
		private string A1438EVCFunApe2 ;
		private string GX_FocusControl ;
		private string divMaintable_Internalname ;
		private string divTable1_Internalname ;
		private string divTblfiltro_Internalname ;
		private string grpGroup1_Internalname ;
		private string divTable4_Internalname ;
		private string divTable2_Internalname ;
		private string lblTextblock3_Internalname ;
		private string lblTextblock3_Jsonclick ;
		private string cmbavEstado_Internalname ;
		private string TempTags ;
		private string cmbavEstado_Jsonclick ;
		private string divTable3_Internalname ;
		private string lblTextblock7_Internalname ;
		private string lblTextblock7_Jsonclick ;
		private string cmbavEvocaridfiltro_Internalname ;
		private string cmbavEvocaridfiltro_Jsonclick ;
		private string divTable9_Internalname ;
		private string lblTextblockpostulados2_Internalname ;
		private string lblTextblockpostulados2_Jsonclick ;
		private string cmbavObsevaluado_Internalname ;
		private string cmbavObsevaluado_Jsonclick ;
		private string lblTextblock8_Internalname ;
		private string lblTextblock8_Jsonclick ;
		private string divTable5_Internalname ;
		private string edtavEvofunidfiltro_Internalname ;
		private string edtavEvofunidfiltro_Jsonclick ;
		private string ClassString ;
		private string StyleString ;
		private string sImgUrl ;
		private string imgImgbusevofunid_Internalname ;
		private string imgImgbusevofunid_Jsonclick ;
		private string AV50EvOFunApeNomFiltro ;
		private string edtavEvofunapenomfiltro_Jsonclick ;
		private string divTable8_Internalname ;
		private string lblTextblock2_Internalname ;
		private string lblTextblock2_Jsonclick ;
		private string cmbavOrden_Internalname ;
		private string cmbavOrden_Jsonclick ;
		private string divTable7_Internalname ;
		private string imgImgagregar_Internalname ;
		private string imgImgagregar_Jsonclick ;
		private string imgImgcopiar_Internalname ;
		private string imgImgcopiar_Jsonclick ;
		private string sStyleString ;
		private string subGridevresult_Internalname ;
		private string subGridevresult_Class ;
		private string subGridevresult_Linesclass ;
		private string subGridevresult_Header ;
		private string A1158EvOFunApeN ;
		private string A1161EvOCarDesc ;
		private string A1159EvRFunApeN ;
		private string A1439EVCFunApeN ;
		private string AV26Puntaje ;
		private string AV27Requerido ;
		private string divTable10_Internalname ;
		private string lblTextblock1_Internalname ;
		private string lblTextblock1_Jsonclick ;
		private string edtavSinevaluar_Jsonclick ;
		private string divTable11_Internalname ;
		private string lblTextblock4_Internalname ;
		private string lblTextblock4_Jsonclick ;
		private string edtavAmedioevaluar_Jsonclick ;
		private string divTable13_Internalname ;
		private string lblTextblock5_Internalname ;
		private string lblTextblock5_Jsonclick ;
		private string edtavEvaluados_Jsonclick ;
		private string divTable12_Internalname ;
		private string lblTextblock6_Internalname ;
		private string lblTextblock6_Jsonclick ;
		private string edtavTotal_Jsonclick ;
		private string sXEvt ;
		private string sEvt ;
		private string EvtGridId ;
		private string EvtRowId ;
		private string sEvtType ;
		private string edtEvOFunApeN_Internalname ;
		private string edtEvOFunId_Internalname ;
		private string edtEvOCarDesc_Internalname ;
		private string chkEvPostulad_Internalname ;
		private string edtavBtnver_Internalname ;
		private string edtEvOCarId_Internalname ;
		private string GXDecQS ;
		private string scmdbuf ;
		private string AV47EvOCarDesc1Aux ;
		private string AV30EvNom ;
		private string AV31EvDesc ;
		private string GXt_char1 ;
		private string GXt_char4 ;
		private string GXt_char5 ;
		private string GXt_char6 ;
		private string GXt_char7 ;
		private string GXt_char8 ;
		private string GXt_char12 ;
		private string GXt_char15 ;
		private string GXt_char17 ;
		private string Gx_msg ;
		private string AV37Llamador ;
		private string sCtrlAV25modo ;
		private string sCtrlAV21EvId ;
		private string ROClassString ;
		private string edtEvOFunApeN_Jsonclick ;
		private string edtEvOFunId_Jsonclick ;
		private string edtEvOCarDesc_Jsonclick ;
		private string edtEvRFunApeN_Jsonclick ;
		private string edtEvRFunId_Jsonclick ;
		private string edtEVCFunApeN_Jsonclick ;
		private string edtEVCFunId_Jsonclick ;
		private string edtavPuntaje_Jsonclick ;
		private string GXCCtl ;
		private string edtavBtnver_Jsonclick ;
		private string edtavRequerido_Jsonclick ;
		private string edtavBtneliminar_Jsonclick ;
		private string edtEvOCarId_Jsonclick ;
		private DateTime GXt_dtime14 ;
		private DateTime AV32EvFecIni ;
		private DateTime AV77EvAutEDFecIng ;
		private DateTime AV78EvAutEHFecIng ;
		private DateTime AV34EvIngIni ;
		private DateTime AV35EvIngFin ;
		private DateTime AV85EvCNFecIni ;
		private DateTime AV86EvCNFecFin ;
		private DateTime AV87EvSegFecIni ;
		private DateTime AV88EvSegFecFin ;
		private DateTime AV33EvFecFin ;
		private DateTime AV71EvFecIngDObsEv ;
		private DateTime AV72EvFecIngHObsEv ;
		private DateTime AV5CoCaFecVig ;
		private DateTime GXt_date3 ;
		private bool entryPointCalled ;
		private bool toggleJsOutput ;
		private bool wbLoad ;
		private bool Rfr0gs ;
		private bool wbErr ;
		private bool n1161EvOCarDesc ;
		private bool n1434EVCFunId ;
		private bool gxdyncontrolsrefreshing ;
		private bool A1441EvFunPubli ;
		private bool n1167EvOFunApe2 ;
		private bool n1166EvOFunApe1 ;
		private bool n1165EvOFunNom2 ;
		private bool n1164EvOFunNom1 ;
		private bool n1171EvRFunApe2 ;
		private bool n1170EvRFunApe1 ;
		private bool n1169EvRFunNom2 ;
		private bool n1168EvRFunNom1 ;
		private bool n1438EVCFunApe2 ;
		private bool n1437EVCFunApe1 ;
		private bool n1436EVCFunNom2 ;
		private bool n1435EVCFunNom1 ;
		private bool returnInSub ;
		private bool AV80EvComentarios ;
		private bool AV81EvJuicioGlobal ;
		private bool AV82EvFunExcelente ;
		private bool gx_refresh_fired ;
		private bool GXt_boolean16 ;
		private bool AV58va ;
		private bool AV76esEvaluado ;
		private bool AV44CargoExiste ;
		private bool AV8btnVer_IsBlob ;
		private bool AV43btnEliminar_IsBlob ;
		private string A1163EvOObs ;
		private string AV94Btnver_GXI ;
		private string AV93Btneliminar_GXI ;
		private string AV68urlVolver ;
		private string AV67url ;
		private string AV8btnVer ;
		private string AV43btnEliminar ;
		/// <summary>
		/// Session handle held for the component.
		/// </summary>
		private IGxSession AV41webSession ;
		/// <summary>
		/// Grid container, row and column objects for `Gridevresult`.
		/// </summary>
		private GXWebGrid GridevresultContainer ;
		private GXWebRow GridevresultRow ;
		private GXWebColumn GridevresultColumn ;
		private GXWebForm Form ;
		/// <summary>
		/// The three data stores looked up by name in both constructors: "TELLAVIO_MASTER",
		/// "Master" and "Default".
		/// </summary>
		private IGxDataStore dsTELLAVIO_MASTER ;
		private IGxDataStore dsMaster ;
		private IGxDataStore dsDefault ;
		/// <summary>
		/// Created in `createObjects`. The refresh branch loads four of them from JSON sent by the
		/// client.
		/// </summary>
		private GXCombobox cmbavEstado ;
		private GXCombobox cmbavEvocaridfiltro ;
		private GXCombobox cmbavObsevaluado ;
		private GXCombobox cmbavOrden ;
		private GXCheckbox chkEvPostulad ;
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// Buffers for the `H001D2` query, one array per column. Each `n`-prefixed `bool` array
		/// sits beside the value array with the same number.
		/// </summary>
		private decimal[] H001D2_A1177EvCalifAEv ;
		private short[] H001D2_A1176EvCalifREv ;
		private bool[] H001D2_A1441EvFunPubli ;
		private string[] H001D2_A1163EvOObs ;
		private int[] H001D2_A1148EvId ;
		private short[] H001D2_A1160EvOCarId ;
		private short[] H001D2_A1392EvPostulad ;
		private int[] H001D2_A1434EVCFunId ;
		private bool[] H001D2_n1434EVCFunId ;
		private int[] H001D2_A1157EvRFunId ;
		private string[] H001D2_A1161EvOCarDesc ;
		private bool[] H001D2_n1161EvOCarDesc ;
		private int[] H001D2_A1156EvOFunId ;
		private string[] H001D2_A1167EvOFunApe2 ;
		private bool[] H001D2_n1167EvOFunApe2 ;
		private string[] H001D2_A1166EvOFunApe1 ;
		private bool[] H001D2_n1166EvOFunApe1 ;
		private string[] H001D2_A1165EvOFunNom2 ;
		private bool[] H001D2_n1165EvOFunNom2 ;
		private string[] H001D2_A1164EvOFunNom1 ;
		private bool[] H001D2_n1164EvOFunNom1 ;
		private string[] H001D2_A1171EvRFunApe2 ;
		private bool[] H001D2_n1171EvRFunApe2 ;
		private string[] H001D2_A1170EvRFunApe1 ;
		private bool[] H001D2_n1170EvRFunApe1 ;
		private string[] H001D2_A1169EvRFunNom2 ;
		private bool[] H001D2_n1169EvRFunNom2 ;
		private string[] H001D2_A1168EvRFunNom1 ;
		private bool[] H001D2_n1168EvRFunNom1 ;
		private string[] H001D2_A1438EVCFunApe2 ;
		private bool[] H001D2_n1438EVCFunApe2 ;
		private string[] H001D2_A1437EVCFunApe1 ;
		private bool[] H001D2_n1437EVCFunApe1 ;
		private string[] H001D2_A1436EVCFunNom2 ;
		private bool[] H001D2_n1436EVCFunNom2 ;
		private string[] H001D2_A1435EVCFunNom1 ;
		private bool[] H001D2_n1435EVCFunNom1 ;
		/// <summary>
		/// Single-column buffer of type `long`, the same type as `GRIDEVRESULT_nRecordCount`.
		/// </summary>
		private long[] H001D3_AGRIDEVRESULT_nRecordCount ;
		/// <summary>
		/// Buffers for the `H001D4` query, covering a subset of the `H001D2` columns.
		/// </summary>
		private int[] H001D4_A1156EvOFunId ;
		private int[] H001D4_A1157EvRFunId ;
		private int[] H001D4_A1148EvId ;
		private short[] H001D4_A1160EvOCarId ;
		private string[] H001D4_A1161EvOCarDesc ;
		private bool[] H001D4_n1161EvOCarDesc ;
		/// <summary>
		/// Two message lists held side by side.
		/// </summary>
		private msglist BackMsgLst ;
		private msglist LclMsgLst ;
		/// <summary>
		/// Filled from the hidden structured value in the grid-refresh branch and then passed to
		/// the refresh.
		/// </summary>
		private SdtsdtGlobal AV62SdtGlobal ;
		/// <summary>
		/// Grid 65 row index starts at 1. Its string form is zero-padded to four digits, so index 1
		/// is written as "0001".
		/// </summary>
		private int nGXsfl_65_idx=1 ;
		private string sGXsfl_65_idx="0001" ;
		/// <summary>
		/// Starts at the same padded value as the row index.
		/// </summary>
		private string sGXsfl_65_fel_idx="0001" ;
		/// <summary>
		/// Starts false, so the `AssignProp` calls in `INITWEB` pass true as their last argument
		/// unless a refresh has set this flag.
		/// </summary>
		private bool bGXsfl_65_Refreshing=false ;
	}

}
