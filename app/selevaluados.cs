/*
 * Serves a web page for one evaluation, identified by EvId, built around the grid Gridevaluados
 * and the filter fields beside it. execute stores EvId and starts webExecute. webExecute builds
 * the controls once, and then INITWEB reads the first request parameter. That parameter sends the
 * request to one of three places: a dynamic call, a new grid row, or a grid refresh whose many
 * parameters land in this object's fields. A request that is none of these goes to the
 * appmasterpage object, which is handed this data area. The protected fields are the state shared
 * between request parsing, rendering and the grid. RenderHtmlOpenForm writes the page head and a
 * form whose action URL carries EvId in encrypted form.
 */
using System;
using System.Web;
using System.Resources;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.XML;
namespace GeneXus.Programs
{
	public partial class selevaluados : GXDataArea , System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Standalone entry point: creates a fresh context, loads its data stores, marks itself as
		/// the main object and applies the FennovanCarmine theme.
		/// </summary>
		public selevaluados( )
		{
			// The context must exist before LoadDataStores can register the data stores that the
			// lines below look up by name.
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			// The three data store handles are looked up by name and kept in fields so that the
			// rest of the class can reach them.
			dsTELLAVIO_MASTER = (IGxDataStore) context.GetDataStore( "TELLAVIO_MASTER");
			dsMaster = (IGxDataStore) context.GetDataStore( "Master");
			dsDefault = (IGxDataStore) context.GetDataStore( "Default");
			IsMain = true;
			context.SetDefaultTheme("FennovanCarmine");
		}

		/// <summary>
		/// Runs inside a caller's context with IsMain false and no theme change; LoadDataStores is
		/// not called here, so the three stores must already be present in the context passed in.
		/// </summary>
		public selevaluados( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsTELLAVIO_MASTER = (IGxDataStore) context.GetDataStore( "TELLAVIO_MASTER");
			dsMaster = (IGxDataStore) context.GetDataStore( "Master");
			dsDefault = (IGxDataStore) context.GetDataStore( "Default");
		}

		/// <summary>
		/// Sets AV6EvId before the page runs, so the encrypted form action written by
		/// RenderHtmlOpenForm carries this id.
		/// </summary>
		public void execute( int aP0_EvId )
		{
			this.AV6EvId = aP0_EvId;
			executePrivate();
		}

		void executePrivate( )
		{
			// isStatic is cleared before webExecute, so the page executes as a live request.
			isStatic = false;
			webExecute();
		}

		/// <summary>
		/// Creates the combo box and the three checkboxes; webExecute calls this only while
		/// initialized is 0, and always before initialize.
		/// </summary>
		protected override void createObjects( )
		{
			cmbavEvpermedicion = new GXCombobox();
			chkavMostrarincluidos = new GXCheckbox();
			chkavMarcartodos = new GXCheckbox();
			chkavCtlselecc = new GXCheckbox();
		}

		/// <summary>
		/// initialize_properties always runs, but request parameters are parsed only while nGotPars
		/// is 0. The first parameter, named EvId, may hold a routing keyword instead of an id.
		/// </summary>
		protected void INITWEB( )
		{
			initialize_properties( ) ;
			if ( nGotPars == 0 )
			{
				entryPointCalled = false;
				gxfirstwebparm = GetFirstPar( "EvId");
				// The raw value is kept before decryption so that an ordinary page request can
				// restore it at the end of this branch.
				gxfirstwebparm_bkp = gxfirstwebparm;
				gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
				// JS output is switched off during parsing for SPA requests; it is switched back
				// on below only if it was on at this point.
				toggleJsOutput = isJsOutputEnabled( );
				if ( context.isSpaRequest( ) )
				{
					disableJsOutput();
				}
				// A dyncall is validated and dispatched using the next parameter. The early return
				// skips both the JS output restore and PushCurrentUrl.
				if ( StringUtil.StrCmp(gxfirstwebparm, "dyncall") == 0 )
				{
					setAjaxCallMode();
					if ( ! IsValidAjaxCall( true) )
					{
						// GxWebError 1 marks the failure; webExecute writes a JSON response only
						// when GxWebError is still 0.
						GxWebError = 1;
						return  ;
					}
					dyncall( GetNextPar( )) ;
					return  ;
				}
				// An ajax event sets event mode and then reads EvId again, so gxfirstwebparm ends
				// up holding the real parameter value instead of the keyword.
				if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxEvt") == 0 )
				{
					setAjaxEventMode();
					if ( ! IsValidAjaxCall( true) )
					{
						GxWebError = 1;
						return  ;
					}
					gxfirstwebparm = GetFirstPar( "EvId");
				}
				else if ( StringUtil.StrCmp(gxfirstwebparm, "gxfullajaxEvt") == 0 )
				{
					// A full ajax event is only validated; unlike the branch above, no call mode
					// is set.
					if ( ! IsValidAjaxCall( true) )
					{
						GxWebError = 1;
						return  ;
					}
					gxfirstwebparm = GetFirstPar( "EvId");
				}
				else
				{
					// Adding a grid row needs the row count, the row index and its string form
					// from the request before gxnrGridevaluados_newrow can build the row.
					if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxNewRow_Gridevaluados") == 0 )
					{
						nRC_GXsfl_140 = (int)(NumberUtil.Val( GetPar( "nRC_GXsfl_140"), "."));
						nGXsfl_140_idx = (int)(NumberUtil.Val( GetPar( "nGXsfl_140_idx"), "."));
						sGXsfl_140_idx = GetPar( "sGXsfl_140_idx");
						setAjaxCallMode();
						if ( ! IsValidAjaxCall( true) )
						{
							GxWebError = 1;
							return  ;
						}
						gxnrGridevaluados_newrow( ) ;
						return  ;
					}
					// A grid refresh reads every value the refresh needs from the request. Several
					// request names fill two fields each: FunCarId fills AV28FunCarId and
					// A125FunCarId, EvId fills AV6EvId and A1148EvId, FunId fills AV8FunId and
					// A81FunId, and the same holds for TraId, CobId, GHId, LocId, FunCCId and
					// EvRFunId. Each such pair therefore starts out with the same value.
					if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxGridRefresh_Gridevaluados") == 0 )
					{
						subGridevaluados_Rows = (int)(NumberUtil.Val( GetPar( "subGridevaluados_Rows"), "."));
						AV23EvRFunId = (int)(NumberUtil.Val( GetPar( "EvRFunId"), "."));
						AV56EvCFunId = (int)(NumberUtil.Val( GetPar( "EvCFunId"), "."));
						AV28FunCarId = (short)(NumberUtil.Val( GetPar( "FunCarId"), "."));
						AV48TraId = (short)(NumberUtil.Val( GetPar( "TraId"), "."));
						AV32FunCCId = GetPar( "FunCCId");
						AV5CobId = (short)(NumberUtil.Val( GetPar( "CobId"), "."));
						AV35GHId = GetPar( "GHId");
						AV38LocId = (short)(NumberUtil.Val( GetPar( "LocId"), "."));
						AV18comenzando = GetPar( "comenzando");
						AV15carga = GetPar( "carga");
						// The following positional parameter is loaded into the collection
						// AV41SDTEvResult.
						ajax_req_read_hidden_sdt(GetNextPar( ), AV41SDTEvResult);
						A87FunApe1 = GetPar( "FunApe1");
						// The n flag paired with each value is cleared once that value has been
						// read from the request.
						n87FunApe1 = false;
						A88FunApe2 = GetPar( "FunApe2");
						n88FunApe2 = false;
						A85FunNom1 = GetPar( "FunNom1");
						n85FunNom1 = false;
						A86FunNom2 = GetPar( "FunNom2");
						n86FunNom2 = false;
						A84FunApeNom = GetPar( "FunApeNom");
						AV46terminando = GetPar( "terminando");
						A118FunActEgr = GetPar( "FunActEgr");
						n118FunActEgr = false;
						A125FunCarId = (short)(NumberUtil.Val( GetPar( "FunCarId"), "."));
						n125FunCarId = false;
						A129TraId = (short)(NumberUtil.Val( GetPar( "TraId"), "."));
						n129TraId = false;
						A524CobId = (short)(NumberUtil.Val( GetPar( "CobId"), "."));
						n524CobId = false;
						A395GHId = GetPar( "GHId");
						n395GHId = false;
						A522LocId = (short)(NumberUtil.Val( GetPar( "LocId"), "."));
						n522LocId = false;
						// Dates go through the context's local parsing so that the request's date
						// format is honoured.
						A151FunFecBaja = context.localUtil.ParseDateParm( GetPar( "FunFecBaja"));
						n151FunFecBaja = false;
						AV21EvFecIni = context.localUtil.ParseDateParm( GetPar( "EvFecIni"));
						A81FunId = (int)(NumberUtil.Val( GetPar( "FunId"), "."));
						A82FunAL = (short)(NumberUtil.Val( GetPar( "FunAL"), "."));
						AV20cont = (short)(NumberUtil.Val( GetPar( "cont"), "."));
						A126FunCarDesc = GetPar( "FunCarDesc");
						n126FunCarDesc = false;
						// Boolean flags arrive as strings and are converted with StrToBool.
						AV51MostrarIncluidos = StringUtil.StrToBool( GetPar( "MostrarIncluidos"));
						A1148EvId = (int)(NumberUtil.Val( GetPar( "EvId"), "."));
						AV6EvId = (int)(NumberUtil.Val( GetPar( "EvId"), "."));
						A1156EvOFunId = (int)(NumberUtil.Val( GetPar( "EvOFunId"), "."));
						AV8FunId = (int)(NumberUtil.Val( GetPar( "FunId"), "."));
						A1160EvOCarId = (short)(NumberUtil.Val( GetPar( "EvOCarId"), "."));
						AV29FunCarId1 = (short)(NumberUtil.Val( GetPar( "FunCarId1"), "."));
						A1157EvRFunId = (int)(NumberUtil.Val( GetPar( "EvRFunId"), "."));
						AV7FunAl = (short)(NumberUtil.Val( GetPar( "FunAl"), "."));
						A213FunCCId = GetPar( "FunCCId");
						AV14Cantseleccionados = (int)(NumberUtil.Val( GetPar( "Cantseleccionados"), "."));
						AV40marcarTodos = StringUtil.StrToBool( GetPar( "marcarTodos"));
						// The validity check comes after parsing, so an invalid call leaves the
						// fields set but returns before the refresh runs.
						setAjaxCallMode();
						if ( ! IsValidAjaxCall( true) )
						{
							GxWebError = 1;
							return  ;
						}
						// The refresh receives every parsed value in a fixed order, and its result
						// is sent back as the JSON response.
						gxgrGridevaluados_refresh( subGridevaluados_Rows, AV23EvRFunId, AV56EvCFunId, AV28FunCarId, AV48TraId, AV32FunCCId, AV5CobId, AV35GHId, AV38LocId, AV18comenzando, AV15carga, AV41SDTEvResult, A87FunApe1, A88FunApe2, A85FunNom1, A86FunNom2, A84FunApeNom, AV46terminando, A118FunActEgr, A125FunCarId, A129TraId, A524CobId, A395GHId, A522LocId, A151FunFecBaja, AV21EvFecIni, A81FunId, A82FunAL, AV20cont, A126FunCarDesc, AV51MostrarIncluidos, A1148EvId, AV6EvId, A1156EvOFunId, AV8FunId, A1160EvOCarId, AV29FunCarId1, A1157EvRFunId, AV7FunAl, A213FunCCId, AV14Cantseleccionados, AV40marcarTodos) ;
						AddString( context.getJSONResponse( )) ;
						return  ;
					}
					// Any other first parameter is treated as a plain page request; after
					// validation, the value from before decryption is restored.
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
			// Runs whether or not parameters were parsed, unless one of the branches above
			// returned early.
			if ( ! context.IsLocalStorageSupported( ) )
			{
				context.PushCurrentUrl();
			}
		}

		/// <summary>
		/// Order matters here: objects and initialization come first, then request parsing, then
		/// rendering, then cleanup. For a dyncall, setAjaxCallMode makes isAjaxCallMode true, so
		/// the master page is skipped and only cleanup follows.
		/// </summary>
		public override void webExecute ( )
		{
			// createObjects and initialize run only while initialized is 0.
			if ( initialized == 0 )
			{
				createObjects();
				initialize();
			}
			INITWEB();
			if ( ! isAjaxCallMode( ) )
			{
				// The master page is loaded by name with a new context that shares this context's
				// handle, data stores and HttpContext; setDataArea links this panel to it before
				// it executes.
				MasterPageObj = (GXMasterPage) ClassLoader.GetInstance("appmasterpage", "GeneXus.Programs.appmasterpage", new Object[] {new GxContext( context.handle, context.DataStores, context.HttpContext)});
				MasterPageObj.setDataArea(this,false);
				ValidateSpaRequest();
				((GXHttpHandler)MasterPageObj).webExecute();
				// After rendering, an ajax request without errors either receives the JSON
				// response or is redirected.
				if ( ( GxWebError == 0 ) && context.isAjaxRequest( ) )
				{
					enableOutput();
					if ( ! context.isAjaxRequest( ) )
					{
						context.GX_webresponse.AppendHeader("Cache-Control", "no-store");
					}
					// For a redirect, output is disabled, headers are rendered, the browser is
					// sent to wjLoc and the pending ajax commands are dispatched.
					if ( ! context.WillRedirect( ) )
					{
						AddString( context.getJSONResponse( )) ;
					}
					else
					{
						if ( context.isAjaxRequest( ) )
						{
							disableOutput();
						}
						RenderHtmlHeaders( ) ;
						context.Redirect( context.wjLoc );
						context.DispatchAjaxCommands( );
					}
				}
			}
			// Runs on every path through this method, including after a failed ajax validation.
			cleanup();
		}

		/// <summary>
		/// PA1F2 always runs. START1F2 runs only outside ajax call mode and only when GxWebError is
		/// 0. The return value is 1 in ajax call mode and 0 otherwise.
		/// </summary>
		public override short ExecuteStartEvent( )
		{
			PA1F2( ) ;
			gxajaxcallmode = (short)((isAjaxCallMode( ) ? 1 : 0));
			if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
			{
				START1F2( ) ;
			}
			return gxajaxcallmode ;
		}

		/// <summary>
		/// Writes the page headers from the form's meta and meta-equiv settings.
		/// </summary>
		public override void RenderHtmlHeaders( )
		{
			GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, true);
		}

		/// <summary>
		/// Writes, in this order, the title, an optional BASE tag, the styles, the scripts, the
		/// body tag and the main form with its hidden event fields.
		/// </summary>
		public override void RenderHtmlOpenForm( )
		{
			// In an SPA request, output is enabled only while the title is written and is then
			// disabled again.
			if ( context.isSpaRequest( ) )
			{
				enableOutput();
			}
			context.WriteHtmlText( "<title>") ;
			context.SendWebValue( Form.Caption) ;
			context.WriteHtmlTextNl( "</title>") ;
			if ( context.isSpaRequest( ) )
			{
				disableOutput();
			}
			// A BASE tag is written only when sDynURL is non-empty.
			if ( StringUtil.Len( sDynURL) > 0 )
			{
				context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
			}
			define_styles( ) ;
			// The master page styles are added unless nGXWrapped is 1.
			if ( ! ( ( nGXWrapped == 1 ) ) )
			{
				MasterPageObj.master_styles();
			}
			// json2.js is added only for browser types 1 or 5 whose version string is exactly
			// "7.0".
			if ( ( ( context.GetBrowserType( ) == 1 ) || ( context.GetBrowserType( ) == 5 ) ) && ( StringUtil.StrCmp(context.GetBrowserVersion( ), "7.0") == 0 ) )
			{
				context.AddJavascriptSource("json2.js", "?"+context.GetBuildNumber( 159740), false, true);
			}
			// Each script URL gets a query string, so a new build number or value produces a new
			// URL.
			context.AddJavascriptSource("jquery.js", "?"+context.GetBuildNumber( 159740), false, true);
			context.AddJavascriptSource("gxgral.js", "?"+context.GetBuildNumber( 159740), false, true);
			context.AddJavascriptSource("gxcfg.js", "?"+"202422316393665", false, true);
			if ( context.isSpaRequest( ) )
			{
				enableOutput();
			}
			context.WriteHtmlText( Form.Headerrawhtml) ;
			context.CloseHtmlHeader( ) ;
			if ( context.isSpaRequest( ) )
			{
				disableOutput();
			}
			FormProcess = " data-HasEnter=\"true\" data-Skiponenter=\"false\"";
			context.WriteHtmlText( "<body ") ;
			bodyStyle = "background-color:" + context.BuildHTMLColor( Form.Backcolor) + ";color:" + context.BuildHTMLColor( Form.Textcolor) + ";";
			// When nGXWrapped is 0, the body starts fully transparent.
			if ( nGXWrapped == 0 )
			{
				bodyStyle += "-moz-opacity:0;opacity:0;";
			}
			// A background image is added only when Form.Background is not blank after
			// right-trimming.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( Form.Background)) )
			{
				bodyStyle = bodyStyle + " background-image:url(" + context.convertURL( Form.Background) + ")";
			}
			context.WriteHtmlText( " class=\"form-horizontal Form\" style='"+bodyStyle+"'") ;
			context.WriteHtmlText( FormProcess+">") ;
			context.skipLines(1);
			// The key comes from decrypting the GX_SESSION_ID cookie with the server key, and it
			// is used to encrypt the form action below.
			GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
			// EvId is formatted to at most 8 digits with no decimals and then left-trimmed. For
			// EvId 42 the text is "selevaluados.aspx42"; a 6-character checksum is appended and
			// the whole string is encrypted with GXKey.
			GXEncryptionTmp = "selevaluados.aspx"+UrlEncode(StringUtil.LTrimStr(AV6EvId,8,0));
			context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" tabindex=-1  class=\"form-horizontal Form\" data-gx-class=\"form-horizontal Form\" novalidate action=\""+formatLink("selevaluados.aspx") +"?"+UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey)+"\">") ;
			// Empty hidden fields for the event name, grid id and row id are written into the
			// form.
			GxWebStd.gx_hidden_field( context, "_EventName", "");
			GxWebStd.gx_hidden_field( context, "_EventGridId", "");
			GxWebStd.gx_hidden_field( context, "_EventRowId", "");
			// A disabled submit button with zero height is written into the form.
			context.WriteHtmlText( "<input type=\"submit\" title=\"submit\" style=\"display:block;height:0;border:0;padding:0\" disabled>") ;
			AssignProp("", false, "FORM", "Class", "form-horizontal Form", true);
			// The JS output state is captured again and switched off for SPA requests once the
			// form is open.
			toggleJsOutput = isJsOutputEnabled( );
			if ( context.isSpaRequest( ) )
			{
				disableJsOutput();
			}
		}

		protected short GRIDEVALUADOS_nEOF ;
		protected short nRcdExists_8 ;
		protected short nIsMod_8 ;
		protected short nRcdExists_7 ;
		protected short nIsMod_7 ;
		protected short nRcdExists_6 ;
		protected short nIsMod_6 ;
		protected short nRcdExists_5 ;
		protected short nIsMod_5 ;
		protected short nRcdExists_4 ;
		protected short nIsMod_4 ;
		protected short nRcdExists_3 ;
		protected short nIsMod_3 ;
		/// <summary>
		/// When this is 0, INITWEB parses request parameters; any other value skips parsing.
		/// </summary>
		protected short nGotPars ;
		/// <summary>
		/// Set to 1 when ajax validation fails; ExecuteStartEvent and webExecute check it against
		/// 0.
		/// </summary>
		protected short GxWebError ;
		/// <summary>
		/// AV fields hold filter values, and the A fields further down hold record values; in the
		/// grid refresh branch both are filled from the same request parameters.
		/// </summary>
		protected short AV28FunCarId ;
		protected short AV48TraId ;
		protected short AV5CobId ;
		protected short AV38LocId ;
		protected short A125FunCarId ;
		protected short A129TraId ;
		protected short A524CobId ;
		protected short A522LocId ;
		protected short A82FunAL ;
		protected short AV20cont ;
		protected short A1160EvOCarId ;
		protected short AV29FunCarId1 ;
		protected short AV7FunAl ;
		protected short initialized ;
		/// <summary>
		/// Holds the 1 or 0 that ExecuteStartEvent returns.
		/// </summary>
		protected short gxajaxcallmode ;
		protected short AV62EvFeedback ;
		protected short AV30FunCarIdAnt ;
		protected short AV49TraIdAnt ;
		protected short AV17CobIdAnt ;
		protected short AV39LocIdAnt ;
		protected short wbEnd ;
		protected short wbStart ;
		protected short subGridevaluados_Backcolorstyle ;
		protected short subGridevaluados_Titlebackstyle ;
		protected short subGridevaluados_Allowselection ;
		protected short subGridevaluados_Allowhovering ;
		protected short subGridevaluados_Allowcollapsing ;
		protected short subGridevaluados_Collapsed ;
		protected short nDonePA ;
		protected short A1155EvMetodo ;
		protected short AV61EvMetodo ;
		protected short gxcookieaux ;
		protected short GXt_int7 ;
		protected short GXt_int9 ;
		protected short GXt_int11 ;
		protected short cV20cont ;
		protected short AV79GXLvl404 ;
		/// <summary>
		/// A value of 1 skips the master page styles; a value of 0 makes the body start
		/// transparent.
		/// </summary>
		protected short nGXWrapped ;
		protected short subGridevaluados_Backstyle ;
		/// <summary>
		/// Set by execute or by the EvId refresh parameter, and encrypted into the form action.
		/// </summary>
		protected int AV6EvId ;
		protected int wcpOAV6EvId ;
		/// <summary>
		/// Row count read from the request in the new-row branch.
		/// </summary>
		protected int nRC_GXsfl_140 ;
		protected int subGridevaluados_Rows ;
		protected int AV23EvRFunId ;
		protected int AV56EvCFunId ;
		protected int A81FunId ;
		protected int A1148EvId ;
		protected int A1156EvOFunId ;
		protected int AV8FunId ;
		protected int A1157EvRFunId ;
		protected int AV14Cantseleccionados ;
		protected int AV24EvRFunIdAnt ;
		protected int AV60EvCFunIdAnt ;
		protected int edtavEvrfunid_Enabled ;
		protected int imgImgbusevaluador_Visible ;
		protected int edtavEvrfunapenom_Enabled ;
		protected int lblTbcoevaluador_Visible ;
		protected int edtavEvcfunid_Enabled ;
		protected int edtavEvcfunid_Visible ;
		protected int imgImgbuscoevaluador_Visible ;
		protected int edtavEvcfunapenom_Visible ;
		protected int edtavEvcfunapenom_Enabled ;
		protected int lblTbpermisoedicion_Visible ;
		protected int edtavComenzando_Enabled ;
		protected int edtavFuncarid_Enabled ;
		protected int edtavFuncardesc1_Enabled ;
		protected int edtavTraid_Enabled ;
		protected int edtavTradesc_Enabled ;
		protected int edtavFunccid_Enabled ;
		protected int edtavFunccdesc_Enabled ;
		protected int edtavLocid_Enabled ;
		protected int edtavLocdesc_Enabled ;
		protected int edtavGhid_Enabled ;
		protected int edtavGhdesc_Enabled ;
		protected int edtavCobid_Enabled ;
		protected int edtavCobdesc_Enabled ;
		protected int edtavCantseleccionados_Enabled ;
		protected int subGridevaluados_Titlebackcolor ;
		protected int subGridevaluados_Allbackcolor ;
		protected int edtavCtlevofunapenom_Enabled ;
		protected int edtavCtlevofunid_Enabled ;
		protected int edtavCtlevocarid1_Enabled ;
		protected int edtavCtlevocardesc1_Enabled ;
		protected int subGridevaluados_Selectedindex ;
		protected int subGridevaluados_Selectioncolor ;
		protected int subGridevaluados_Hoveringcolor ;
		protected int AV66GXV1 ;
		protected int subGridevaluados_Islastpage ;
		protected int GRIDEVALUADOS_nGridOutOfScope ;
		protected int AV73GXV7 ;
		protected int AV74GXV8 ;
		protected int AV75GXV9 ;
		protected int AV77GXV10 ;
		protected int idxLst ;
		protected int subGridevaluados_Backcolor ;
		protected long GRIDEVALUADOS_nFirstRecordOnPage ;
		protected long GRIDEVALUADOS_nCurrentRecord ;
		protected long GRIDEVALUADOS_nRecordCount ;
		protected decimal GXt_decimal8 ;
		/// <summary>
		/// gxfirstwebparm holds the decrypted first parameter or routing keyword; the _bkp field
		/// keeps the raw value for ordinary requests.
		/// </summary>
		protected String gxfirstwebparm ;
		protected String gxfirstwebparm_bkp ;
		protected String AV32FunCCId ;
		protected String AV35GHId ;
		protected String AV18comenzando ;
		protected String AV15carga ;
		protected String A87FunApe1 ;
		protected String A88FunApe2 ;
		protected String A85FunNom1 ;
		protected String A86FunNom2 ;
		protected String A84FunApeNom ;
		protected String AV46terminando ;
		protected String A118FunActEgr ;
		protected String A395GHId ;
		protected String A126FunCarDesc ;
		protected String A213FunCCId ;
		protected String sDynURL ;
		protected String FormProcess ;
		protected String bodyStyle ;
		/// <summary>
		/// Key decrypted from the session cookie and used to encrypt the form action.
		/// </summary>
		protected String GXKey ;
		protected String GXEncryptionTmp ;
		protected String AV19comenzandoAnt ;
		protected String AV33FunCCIdAnt ;
		protected String AV36GHIdAnt ;
		protected String GX_FocusControl ;
		protected String sPrefix ;
		protected String divMaintable_Internalname ;
		protected String divTable18_Internalname ;
		protected String lblTextblock1_Internalname ;
		protected String lblTextblock1_Jsonclick ;
		protected String edtavEvrfunid_Internalname ;
		protected String TempTags ;
		protected String edtavEvrfunid_Jsonclick ;
		protected String ClassString ;
		protected String StyleString ;
		protected String sImgUrl ;
		protected String imgImgbusevaluador_Internalname ;
		protected String imgImgbusevaluador_Jsonclick ;
		protected String edtavEvrfunapenom_Internalname ;
		protected String AV22EvRFunApeNom ;
		protected String edtavEvrfunapenom_Jsonclick ;
		protected String lblTbcoevaluador_Internalname ;
		protected String lblTbcoevaluador_Jsonclick ;
		protected String edtavEvcfunid_Internalname ;
		protected String edtavEvcfunid_Jsonclick ;
		protected String imgImgbuscoevaluador_Internalname ;
		protected String imgImgbuscoevaluador_Jsonclick ;
		protected String edtavEvcfunapenom_Internalname ;
		protected String AV59EvCFunApeNom ;
		protected String edtavEvcfunapenom_Jsonclick ;
		protected String lblTbpermisoedicion_Internalname ;
		protected String lblTbpermisoedicion_Jsonclick ;
		protected String cmbavEvpermedicion_Internalname ;
		protected String AV58EvPermEdicion ;
		protected String cmbavEvpermedicion_Jsonclick ;
		protected String grpGroup1_Internalname ;
		protected String divTable8_Internalname ;
		protected String divTable19_Internalname ;
		protected String lblTextblock10_Internalname ;
		protected String lblTextblock10_Jsonclick ;
		protected String edtavComenzando_Internalname ;
		protected String edtavComenzando_Jsonclick ;
		protected String lblTextblock11_Internalname ;
		protected String lblTextblock11_Jsonclick ;
		protected String divTable9_Internalname ;
		protected String edtavFuncarid_Internalname ;
		protected String edtavFuncarid_Jsonclick ;
		protected String imgImgbuscargo_Internalname ;
		protected String imgImgbuscargo_Jsonclick ;
		protected String edtavFuncardesc1_Internalname ;
		protected String AV27FunCarDesc1 ;
		protected String edtavFuncardesc1_Jsonclick ;
		protected String lblTextblock12_Internalname ;
		protected String lblTextblock12_Jsonclick ;
		protected String divTable10_Internalname ;
		protected String edtavTraid_Internalname ;
		protected String edtavTraid_Jsonclick ;
		protected String imgImgbuslugtrab_Internalname ;
		protected String imgImgbuslugtrab_Jsonclick ;
		protected String edtavTradesc_Internalname ;
		protected String AV47TraDesc ;
		protected String edtavTradesc_Jsonclick ;
		protected String lblTextblock13_Internalname ;
		protected String lblTextblock13_Jsonclick ;
		protected String divTable11_Internalname ;
		protected String edtavFunccid_Internalname ;
		protected String edtavFunccid_Jsonclick ;
		protected String imgImgbusccosto_Internalname ;
		protected String imgImgbusccosto_Jsonclick ;
		protected String edtavFunccdesc_Internalname ;
		protected String AV31FunCCDesc ;
		protected String edtavFunccdesc_Jsonclick ;
		protected String lblTextblock16_Internalname ;
		protected String lblTextblock16_Jsonclick ;
		protected String divTable12_Internalname ;
		protected String edtavLocid_Internalname ;
		protected String edtavLocid_Jsonclick ;
		protected String imgImgbuslocal_Internalname ;
		protected String imgImgbuslocal_Jsonclick ;
		protected String edtavLocdesc_Internalname ;
		protected String AV37LocDesc ;
		protected String edtavLocdesc_Jsonclick ;
		protected String lblTextblock15_Internalname ;
		protected String lblTextblock15_Jsonclick ;
		protected String divTable13_Internalname ;
		protected String edtavGhid_Internalname ;
		protected String edtavGhid_Jsonclick ;
		protected String imgImgbusturno_Internalname ;
		protected String imgImgbusturno_Jsonclick ;
		protected String edtavGhdesc_Internalname ;
		protected String AV34GHDesc ;
		protected String edtavGhdesc_Jsonclick ;
		protected String lblTextblock14_Internalname ;
		protected String lblTextblock14_Jsonclick ;
		protected String divTable14_Internalname ;
		protected String edtavCobid_Internalname ;
		protected String edtavCobid_Jsonclick ;
		protected String imgImgbuslugcobro_Internalname ;
		protected String imgImgbuslugcobro_Jsonclick ;
		protected String edtavCobdesc_Internalname ;
		protected String AV16CobDesc ;
		protected String edtavCobdesc_Jsonclick ;
		protected String chkavMostrarincluidos_Internalname ;
		protected String bttBtnrenovar_Internalname ;
		protected String bttBtnrenovar_Jsonclick ;
		protected String chkavMarcartodos_Internalname ;
		protected String lblTextblock2_Internalname ;
		protected String lblTextblock2_Jsonclick ;
		protected String edtavCantseleccionados_Internalname ;
		protected String edtavCantseleccionados_Jsonclick ;
		protected String sStyleString ;
		protected String subGridevaluados_Internalname ;
		protected String subGridevaluados_Class ;
		protected String subGridevaluados_Linesclass ;
		protected String subGridevaluados_Header ;
		protected String divTable16_Internalname ;
		protected String bttButton1_Internalname ;
		protected String bttButton1_Jsonclick ;
		protected String bttButton2_Internalname ;
		protected String bttButton2_Jsonclick ;
		protected String sEvt ;
		protected String EvtGridId ;
		protected String EvtRowId ;
		protected String sEvtType ;
		protected String GXDecQS ;
		protected String chkavCtlselecc_Internalname ;
		protected String edtavCtlevofunapenom_Internalname ;
		protected String edtavCtlevofunid_Internalname ;
		protected String edtavCtlevocarid1_Internalname ;
		protected String edtavCtlevocardesc1_Internalname ;
		protected String hsh ;
		protected String scmdbuf ;
		protected String AV10mal ;
		protected String GXt_char1 ;
		protected String GXt_char2 ;
		protected String GXt_char3 ;
		protected String GXt_char4 ;
		protected String GXt_char5 ;
		protected String GXt_char6 ;
		protected String GXt_char10 ;
		protected String GXt_char12 ;
		protected String lV46terminando ;
		protected String AV45selecc ;
		protected String GXCCtl ;
		protected String ROClassString ;
		protected String edtavCtlevofunapenom_Jsonclick ;
		protected String edtavCtlevofunid_Jsonclick ;
		protected String edtavCtlevocarid1_Jsonclick ;
		protected String edtavCtlevocardesc1_Jsonclick ;
		protected DateTime AV55EvUltFecModEvaluado ;
		protected DateTime A151FunFecBaja ;
		protected DateTime AV21EvFecIni ;
		protected DateTime AV25fecNull ;
		protected DateTime A1150EvFecIni ;
		/// <summary>
		/// Cleared at the start of INITWEB parameter parsing.
		/// </summary>
		protected bool entryPointCalled ;
		/// <summary>
		/// Records whether JS output was enabled, so INITWEB switches it back on only in that case.
		/// </summary>
		protected bool toggleJsOutput ;
		protected bool n87FunApe1 ;
		protected bool n88FunApe2 ;
		protected bool n85FunNom1 ;
		protected bool n86FunNom2 ;
		protected bool n118FunActEgr ;
		protected bool n125FunCarId ;
		protected bool n129TraId ;
		protected bool n524CobId ;
		protected bool n395GHId ;
		protected bool n522LocId ;
		protected bool n151FunFecBaja ;
		protected bool n126FunCarDesc ;
		protected bool AV51MostrarIncluidos ;
		protected bool AV40marcarTodos ;
		protected bool AV57EvFunPublicar ;
		protected bool AV52MostrarIncluidosAnt ;
		protected bool AV53marcarTodosAnt ;
		protected bool wbLoad ;
		protected bool Rfr0gs ;
		protected bool wbErr ;
		protected bool gxdyncontrolsrefreshing ;
		protected bool returnInSub ;
		protected bool gx_refresh_fired ;
		protected bool AV50va ;
		protected bool gx_BV140 ;
		protected GXProperties forbiddenHiddens ;
		protected GXWebGrid GridevaluadosContainer ;
		protected GXWebRow GridevaluadosRow ;
		protected GXWebColumn GridevaluadosColumn ;
		/// <summary>
		/// Data store handles obtained by name in both constructors.
		/// </summary>
		protected IGxDataStore dsTELLAVIO_MASTER ;
		protected IGxDataStore dsMaster ;
		protected IGxDataStore dsDefault ;
		protected GXCombobox cmbavEvpermedicion ;
		protected GXCheckbox chkavMostrarincluidos ;
		protected GXCheckbox chkavMarcartodos ;
		protected GXCheckbox chkavCtlselecc ;
		protected IDataStoreProvider pr_default ;
		/// <summary>
		/// The arrays are grouped by their H001Fn prefix, and each n-prefixed bool array sits
		/// beside the value array with the same name.
		/// </summary>
		protected int[] H001F2_A1148EvId ;
		protected DateTime[] H001F2_A1150EvFecIni ;
		protected short[] H001F2_A1155EvMetodo ;
		protected String[] H001F3_A118FunActEgr ;
		protected bool[] H001F3_n118FunActEgr ;
		protected DateTime[] H001F3_A151FunFecBaja ;
		protected bool[] H001F3_n151FunFecBaja ;
		protected short[] H001F3_A522LocId ;
		protected bool[] H001F3_n522LocId ;
		protected String[] H001F3_A395GHId ;
		protected bool[] H001F3_n395GHId ;
		protected short[] H001F3_A524CobId ;
		protected bool[] H001F3_n524CobId ;
		protected short[] H001F3_A129TraId ;
		protected bool[] H001F3_n129TraId ;
		protected short[] H001F3_A125FunCarId ;
		protected bool[] H001F3_n125FunCarId ;
		protected String[] H001F3_A84FunApeNom ;
		protected int[] H001F3_A81FunId ;
		protected short[] H001F3_A82FunAL ;
		protected String[] H001F3_A126FunCarDesc ;
		protected bool[] H001F3_n126FunCarDesc ;
		protected String[] H001F3_A86FunNom2 ;
		protected bool[] H001F3_n86FunNom2 ;
		protected String[] H001F3_A85FunNom1 ;
		protected bool[] H001F3_n85FunNom1 ;
		protected String[] H001F3_A88FunApe2 ;
		protected bool[] H001F3_n88FunApe2 ;
		protected String[] H001F3_A87FunApe1 ;
		protected bool[] H001F3_n87FunApe1 ;
		protected short[] H001F4_AV20cont ;
		protected int[] H001F5_A1157EvRFunId ;
		protected short[] H001F5_A1160EvOCarId ;
		protected int[] H001F5_A1156EvOFunId ;
		protected int[] H001F5_A1148EvId ;
		protected int[] H001F6_A1157EvRFunId ;
		protected short[] H001F6_A1160EvOCarId ;
		protected int[] H001F6_A1156EvOFunId ;
		protected int[] H001F6_A1148EvId ;
		protected int[] H001F7_A1157EvRFunId ;
		protected short[] H001F7_A1160EvOCarId ;
		protected int[] H001F7_A1156EvOFunId ;
		protected int[] H001F7_A1148EvId ;
		protected msglist BackMsgLst ;
		protected msglist LclMsgLst ;
		protected IGxSession AV11webSession ;
		/// <summary>
		/// Filled from the request in the grid refresh branch and passed to
		/// gxgrGridevaluados_refresh.
		/// </summary>
		protected GXBaseCollection<SdtSDTEvResult_SDTEvResultItem> AV41SDTEvResult ;
		protected GXBaseCollection<SdtSDTEvResult_SDTEvResultItem> AV42SDTEvResultAnt ;
		protected GXWebForm Form ;
		protected SdtSDTEvResult_SDTEvResultItem AV43SDTEvResultItem ;
		protected SdtSDTEvResult_SDTEvResultItem AV44SDTEvResultItemAnt ;
		protected SdtsdtGlobal AV63sdtGlobal ;
		/// <summary>
		/// Grid row indexes start at 1, and the matching string form is zero-padded to four
		/// characters as "0001"; the new-row branch overwrites the index and its string from the
		/// request.
		/// </summary>
		protected int nGXsfl_140_idx=1 ;
		protected int nGXsfl_140_fel_idx=1 ;
		protected int nGXsfl_140_bak_idx=1 ;
		protected String sGXsfl_140_idx="0001" ;
		protected String sGXsfl_140_fel_idx="0001" ;
		protected bool bGXsfl_140_Refreshing=false ;
	}

}
