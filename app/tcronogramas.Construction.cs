/*
 * Runs a web page object for the "Cronogramas" records. It can be started by its own request or
 * called from other code through execute with fifteen arguments. Every run goes through
 * webExecute, which initializes once, runs INITENV and then INITTRN, and only then renders inside
 * the master page or returns a JSON or redirect response for ajax requests. INITTRN reads the
 * first "Mode" parameter to choose a path. That path is a dynamic call, one of two named actions,
 * a description lookup, a load action, or an ordinary page request. An ordinary request is checked
 * against the session cookie and a checksummed encrypted query string before its key parameters
 * are read and signed into hidden fields.
 */
using System;
using System.Security.Principal;
using System.Drawing.Imaging;
using System.Resources;
using System.Xml.Serialization;
using System.Web;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Images.SVG;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Reports;
using GeneXus.Resources;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.XML;
using GeneXus.Encryption;
using System.Web.SessionState;

namespace GeneXus.Programs
{
	public partial class tcronogramas : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		public tcronogramas()
		{
			// This constructor is used when the page is the request entry point. It builds its own
			// context and loads the data stores before fetching the three named stores, and IsMain
			// is set true to mark it as the main object.
			context = new GxContext();
			DataStoreUtil.LoadDataStores( context);

			dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
			dsMaster = context.GetDataStore("Master");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("FennovanCarmine");
		}

		/// <summary>
		/// This constructor is used when another object invokes the page. It reuses the caller's
		/// context and its data stores, so no stores are loaded here, and IsMain is false.
		/// </summary>
		public tcronogramas( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
			dsMaster = context.GetDataStore("Master");
			dsDefault = context.GetDataStore("Default");
		}

		public void execute( string aP0_Gx_mode, DateTime aP1_CroFecha ,
						   short aP2_CroNroJornada ,
						   string aP3_CroGHId ,
						   int aP4_CroFunId ,
						   string aP5_GHId ,
						   short aP6_pHMId ,
						   decimal aP7_pCroHIng1 ,
						   decimal aP8_pCroHSal1 ,
						   decimal aP9_pCroHIng2 ,
						   decimal aP10_pCroHSal2 ,
						   decimal aP11_pCroHsExtras ,
						   string aP12_pCroCCId ,
						   ref string aP13_modo ,
						   short aP14_JornadaMultiple )
		{
			// Each argument is copied into the field that the page logic reads. None of them is
			// validated here; the request-parameter path in INITTRN fills the same fields on its
			// own.
			this.Gx_mode = aP0_Gx_mode;
			this.AV8CroFecha = aP1_CroFecha;
			this.AV16CroNroJornada = aP2_CroNroJornada;
			this.AV10CroGHId = aP3_CroGHId;
			this.AV9CroFunId = aP4_CroFunId;
			this.AV17GHId = aP5_GHId;
			this.AV58pHMId = aP6_pHMId;
			this.AV51pCroHIng1 = aP7_pCroHIng1;
			this.AV53pCroHSal1 = aP8_pCroHSal1;
			this.AV52pCroHIng2 = aP9_pCroHIng2;
			this.AV54pCroHSal2 = aP10_pCroHSal2;
			this.AV55pCroHsExtras = aP11_pCroHsExtras;
			this.AV50pCroCCId = aP12_pCroCCId;
			this.AV63modo = aP13_modo;
			this.AV48JornadaMultiple = aP14_JornadaMultiple;
			executePrivate();
			aP13_modo=this.AV63modo;
		}

		void executePrivate()
		{
			// Marks the object as an instance run rather than a static one before handing control
			// to webExecute.
			isStatic = false;
			webExecute();
		}

		protected override void createObjects( )
		{
		}

		public override void webExecute( )
		{
			// The initialized flag keeps createObjects and initialize to the first run. Later runs
			// on the same instance skip straight to INITENV and INITTRN.
			if ( initialized == 0 )
			{
				createObjects();
				initialize();
			}
			INITENV( ) ;
			INITTRN( ) ;
			// The master page is built only if INITTRN raised no error and did not switch to ajax
			// call mode. So the dyncall, action, description and load branches never reach page
			// rendering.
			if ( ( GxWebError == 0 ) && ! isAjaxCallMode( ) )
			{
				// The master page receives a new GxContext that shares this context's handle, data
				// stores and HTTP context. Database work and the response therefore stay common to
				// both objects.
				MasterPageObj = (GXMasterPage) ClassLoader.GetInstance("appmasterpage", "GeneXus.Programs.appmasterpage", new Object[] {new GxContext( context.handle, context.DataStores, context.HttpContext)});
				MasterPageObj.setDataArea(this,false);
				ValidateSpaRequest();
				MasterPageObj.webExecute();
				// For ajax requests the reply is either the accumulated JSON or, when a redirect
				// is pending, headers plus a redirect to context.wjLoc followed by the queued ajax
				// commands.
				if ( ( GxWebError == 0 ) && context.isAjaxRequest( ) )
				{
					enableOutput();
					if ( ! context.isAjaxRequest( ) )
					{
						context.GX_webresponse.AppendHeader("Cache-Control", "no-store");
					}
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
			// cleanup runs on every path through this method, including after GxWebError was set.
			cleanup();
		}

		protected void fix_multi_value_controls( )
		{
		}

		protected void Draw( )
		{
			// For ajax requests normal output is turned off before drawing, so drawn markup does
			// not mix into the ajax reply.
			if ( context.isAjaxRequest( ) )
			{
				disableOutput();
			}
			// Nothing is drawn when a redirect is pending. Otherwise buttons, enabled states,
			// caption and controls are prepared in that order.
			if ( ! GxWebStd.gx_redirect( context) )
			{
				disable_std_buttons( ) ;
				enableDisable( ) ;
				set_caption( ) ;
				DrawControls( ) ;
				fix_multi_value_controls( ) ;
			}
		}

		/// <summary>
		/// Decides what this request is by the first parameter and sets the page state for it. Any
		/// branch that fails validation sets GxWebError to 1 and returns, and webExecute then skips
		/// rendering.
		/// </summary>
		protected void INITTRN()
		{
			initialize_properties( ) ;
			entryPointCalled = false;
			gxfirstwebparm = GetFirstPar( "Mode");
			gxfirstwebparm_bkp = gxfirstwebparm;
			gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
			toggleJsOutput = isJsOutputEnabled( );
			// For SPA requests JS output is switched off while parameters are parsed.
			// toggleJsOutput remembers whether it was on, so the later checks can switch it back.
			if ( context.isSpaRequest( ) )
			{
				disableJsOutput();
			}
			if ( StringUtil.StrCmp(gxfirstwebparm, "dyncall") == 0 )
			{
				setAjaxCallMode();
				if ( ! IsValidAjaxCall( true) )
				{
					GxWebError = 1;
					return  ;
				}
				dyncall( GetNextPar( ));
			}
			else if ( StringUtil.StrCmp(gxfirstwebparm, "gxJX_Action26") == 0 )
			{
				// Every value is parsed and then echoed to the client with AssignAttri before the
				// ajax call is validated. Numbers use "." as the decimal separator, and the hour
				// values are echoed with LTrimStr at width 5 with 2 decimals, so 8.5 is sent as
				// "8.50".
				AV18HMId = (short)(NumberUtil.Val( GetPar( "HMId"), "."));
				AssignAttri("", false, "AV18HMId", StringUtil.LTrimStr( (decimal)(AV18HMId), 4, 0));
				AV47HMIdC = (short)(NumberUtil.Val( GetPar( "HMIdC"), "."));
				AssignAttri("", false, "AV47HMIdC", StringUtil.LTrimStr( (decimal)(AV47HMIdC), 4, 0));
				AV11CroHIng1 = NumberUtil.Val( GetPar( "CroHIng1"), ".");
				AssignAttri("", false, "AV11CroHIng1", StringUtil.LTrimStr( AV11CroHIng1, 5, 2));
				AV13CroHSal1 = NumberUtil.Val( GetPar( "CroHSal1"), ".");
				AssignAttri("", false, "AV13CroHSal1", StringUtil.LTrimStr( AV13CroHSal1, 5, 2));
				AV12CroHIng2 = NumberUtil.Val( GetPar( "CroHIng2"), ".");
				AssignAttri("", false, "AV12CroHIng2", StringUtil.LTrimStr( AV12CroHIng2, 5, 2));
				AV14CroHSal2 = NumberUtil.Val( GetPar( "CroHSal2"), ".");
				AssignAttri("", false, "AV14CroHSal2", StringUtil.LTrimStr( AV14CroHSal2, 5, 2));
				AV15CroHsExtras = NumberUtil.Val( GetPar( "CroHsExtras"), ".");
				AssignAttri("", false, "AV15CroHsExtras", StringUtil.LTrimStr( AV15CroHsExtras, 5, 2));
				AV72CroObservaciones = GetPar( "CroObservaciones");
				AssignAttri("", false, "AV72CroObservaciones", AV72CroObservaciones);
				AV76TipoObsCod = GetPar( "TipoObsCod");
				AssignAttri("", false, "AV76TipoObsCod", AV76TipoObsCod);
				AV24CroCCId = GetPar( "CroCCId");
				AssignAttri("", false, "AV24CroCCId", AV24CroCCId);
				setAjaxCallMode();
				if ( ! IsValidAjaxCall( true) )
				{
					GxWebError = 1;
					return  ;
				}
				XC_26_0X93( AV18HMId, AV47HMIdC, AV11CroHIng1, AV13CroHSal1, AV12CroHIng2, AV14CroHSal2, AV15CroHsExtras, AV72CroObservaciones, AV76TipoObsCod, AV24CroCCId) ;
			}
			else if ( StringUtil.StrCmp(gxfirstwebparm, "gxJX_Action30") == 0 )
			{
				// This action fills the A-prefixed fields rather than the AV-prefixed ones. The
				// date is echoed with the "99/99/99" picture and CroNroJorn with Str at width 1,
				// so only a single-digit value fits.
				A378CroFecha = context.localUtil.ParseDateParm( GetPar( "CroFecha"));
				AssignAttri("", false, "A378CroFecha", context.localUtil.Format(A378CroFecha, "99/99/99"));
				A1104CroNroJorn = (short)(NumberUtil.Val( GetPar( "CroNroJorn"), "."));
				AssignAttri("", false, "A1104CroNroJorn", StringUtil.Str( (decimal)(A1104CroNroJorn), 1, 0));
				A379CroFunId = (int)(NumberUtil.Val( GetPar( "CroFunId"), "."));
				AssignAttri("", false, "A379CroFunId", StringUtil.LTrimStr( (decimal)(A379CroFunId), 9, 0));
				A383CroGHId = GetPar( "CroGHId");
				AssignAttri("", false, "A383CroGHId", A383CroGHId);
				A385HMId = (short)(NumberUtil.Val( GetPar( "HMId"), "."));
				// Each n flag set to false marks the value just read as present, not null, before
				// it is passed to XC_30_0X93.
				n385HMId = false;
				AssignAttri("", false, "A385HMId", StringUtil.LTrimStr( (decimal)(A385HMId), 4, 0));
				A388CroHIng1 = NumberUtil.Val( GetPar( "CroHIng1"), ".");
				n388CroHIng1 = false;
				AssignAttri("", false, "A388CroHIng1", StringUtil.LTrimStr( A388CroHIng1, 5, 2));
				A389CroHSal1 = NumberUtil.Val( GetPar( "CroHSal1"), ".");
				n389CroHSal1 = false;
				AssignAttri("", false, "A389CroHSal1", StringUtil.LTrimStr( A389CroHSal1, 5, 2));
				A390CroHIng2 = NumberUtil.Val( GetPar( "CroHIng2"), ".");
				n390CroHIng2 = false;
				AssignAttri("", false, "A390CroHIng2", StringUtil.LTrimStr( A390CroHIng2, 5, 2));
				A391CroHSal2 = NumberUtil.Val( GetPar( "CroHSal2"), ".");
				n391CroHSal2 = false;
				AssignAttri("", false, "A391CroHSal2", StringUtil.LTrimStr( A391CroHSal2, 5, 2));
				setAjaxCallMode();
				if ( ! IsValidAjaxCall( true) )
				{
					GxWebError = 1;
					return  ;
				}
				XC_30_0X93( A378CroFecha, A1104CroNroJorn, A379CroFunId, A383CroGHId, A385HMId, A388CroHIng1, A389CroHSal1, A390CroHIng2, A391CroHSal2) ;
			}
			else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxAggSel10_vHMDESC") == 0 )
			{
				// A description lookup for the HMId field that needs only that one key.
				AV18HMId = (short)(NumberUtil.Val( GetPar( "HMId"), "."));
				AssignAttri("", false, "AV18HMId", StringUtil.LTrimStr( (decimal)(AV18HMId), 4, 0));
				setAjaxCallMode();
				if ( ! IsValidAjaxCall( true) )
				{
					GxWebError = 1;
					return  ;
				}
				GX10ASAHMDESC0X93( AV18HMId) ;
			}
			else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxAggSel11_vCROCCDESC") == 0 )
			{
				// A description lookup for the CroCCId field that needs only the CroCCId string.
				AV24CroCCId = GetPar( "CroCCId");
				AssignAttri("", false, "AV24CroCCId", AV24CroCCId);
				setAjaxCallMode();
				if ( ! IsValidAjaxCall( true) )
				{
					GxWebError = 1;
					return  ;
				}
				GX11ASACROCCDESC0X93( AV24CroCCId) ;
			}
			else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxExecAct_gxLoad_33") == 0 )
			{
				// The three load actions each read one key, clear its null flag and pass it to the
				// matching gxLoad method.
				A385HMId = (short)(NumberUtil.Val( GetPar( "HMId"), "."));
				n385HMId = false;
				AssignAttri("", false, "A385HMId", StringUtil.LTrimStr( (decimal)(A385HMId), 4, 0));
				setAjaxCallMode();
				if ( ! IsValidAjaxCall( true) )
				{
					GxWebError = 1;
					return  ;
				}
				gxLoad_33( A385HMId) ;
			}
			else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxExecAct_gxLoad_34") == 0 )
			{
				A1504TipoObsCod = GetPar( "TipoObsCod");
				n1504TipoObsCod = false;
				AssignAttri("", false, "A1504TipoObsCod", A1504TipoObsCod);
				setAjaxCallMode();
				if ( ! IsValidAjaxCall( true) )
				{
					GxWebError = 1;
					return  ;
				}
				gxLoad_34( A1504TipoObsCod) ;
			}
			else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxExecAct_gxLoad_37") == 0 )
			{
				A1105CroCCId = GetPar( "CroCCId");
				n1105CroCCId = false;
				AssignAttri("", false, "A1105CroCCId", A1105CroCCId);
				setAjaxCallMode();
				if ( ! IsValidAjaxCall( true) )
				{
					GxWebError = 1;
					return  ;
				}
				gxLoad_37( A1105CroCCId) ;
			}
			else
			{
				// gxajaxEvt switches to ajax event mode, but gxfullajaxEvt does not set a mode
				// here. Both read Mode again after validation. Any other value counts as a plain
				// request and is validated with false instead of true.
				if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxEvt") == 0 )
				{
					setAjaxEventMode();
					if ( ! IsValidAjaxCall( true) )
					{
						GxWebError = 1;
						return  ;
					}
					gxfirstwebparm = GetFirstPar( "Mode");
				}
				else if ( StringUtil.StrCmp(gxfirstwebparm, "gxfullajaxEvt") == 0 )
				{
					if ( ! IsValidAjaxCall( true) )
					{
						GxWebError = 1;
						return  ;
					}
					gxfirstwebparm = GetFirstPar( "Mode");
				}
				else
				{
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
				// GXKey is derived from the GX_SESSION_ID cookie decrypted with the server key. It
				// is later used to decrypt the query string.
				GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
				// A missing or blank session cookie gives a 403 page plus a log entry. The error
				// flag it sets also keeps the query-string check below from running.
				if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
				{
					GxWebError = 1;
					context.HttpContext.Response.StatusDescription = 403.ToString();
					context.HttpContext.Response.StatusCode = 403;
					context.WriteHtmlText( "<title>403 Forbidden</title>") ;
					context.WriteHtmlText( "<h1>403 Forbidden</h1>") ;
					context.WriteHtmlText( "<p />") ;
					context.WriteHtmlText( "<hr />") ;
					GXUtil.WriteLog("send_http_error_code " + 403.ToString());
				}
				// Only non-ajax requests with a non-empty query string are checked. Ajax modes
				// carry their values as parameters instead.
				if ( ( StringUtil.StrCmp(context.GetRequestQueryString( ), "") != 0 ) && ( GxWebError == 0 ) && ! ( isAjaxCallMode( ) || isFullAjaxMode( ) ) )
				{
					GXDecQS = UriDecrypt64( context.GetRequestQueryString( ), GXKey);
					if ( ( StringUtil.StrCmp(StringUtil.Right( GXDecQS, 6), Crypto.CheckSum( StringUtil.Left( GXDecQS, (short)(StringUtil.Len( GXDecQS)-6)), 6)) == 0 ) && ( StringUtil.StrCmp(StringUtil.Substring( GXDecQS, 1, StringUtil.Len( "tcronogramas.aspx")), "tcronogramas.aspx") == 0 ) )
					{
						SetQueryString( StringUtil.Right( StringUtil.Left( GXDecQS, (short)(StringUtil.Len( GXDecQS)-6)), (short)(StringUtil.Len( StringUtil.Left( GXDecQS, (short)(StringUtil.Len( GXDecQS)-6)))-StringUtil.Len( "tcronogramas.aspx"))));
					}
					else
					{
						GxWebError = 1;
						context.HttpContext.Response.StatusDescription = 403.ToString();
						context.HttpContext.Response.StatusCode = 403;
						context.WriteHtmlText( "<title>403 Forbidden</title>") ;
						context.WriteHtmlText( "<h1>403 Forbidden</h1>") ;
						context.WriteHtmlText( "<p />") ;
						context.WriteHtmlText( "<hr />") ;
						GXUtil.WriteLog("send_http_error_code " + 403.ToString());
					}
				}
				// Ordinary page loads read Mode again and take Gx_mode from it.
				if ( ! ( isAjaxCallMode( ) || isFullAjaxMode( ) ) )
				{
					entryPointCalled = false;
					gxfirstwebparm = GetFirstPar( "Mode");
					toggleJsOutput = isJsOutputEnabled( );
					if ( context.isSpaRequest( ) )
					{
						disableJsOutput();
					}
					if ( ! entryPointCalled && ! ( isAjaxCallMode( ) || isFullAjaxMode( ) ) )
					{
						Gx_mode = gxfirstwebparm;
						AssignAttri("", false, "Gx_mode", Gx_mode);
						// In viewer mode no key parameters are read. In every other mode each
						// value is echoed and, except modo, also stored in a gxhash_ hidden field
						// signed over its formatted text.
						if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") != 0 )
						{
							AV8CroFecha = context.localUtil.ParseDateParm( GetPar( "CroFecha"));
							AssignAttri("", false, "AV8CroFecha", context.localUtil.Format(AV8CroFecha, "99/99/99"));
							// The signature covers the value as formatted with the picture shown,
							// such as "9", "ZZZZZZZZ9" or "ZZ.ZZ". Any check of these hidden
							// fields has to format the value the same way to match.
							GxWebStd.gx_hidden_field( context, "gxhash_vCROFECHA", GetSecureSignedToken( "", AV8CroFecha, context));
							AV16CroNroJornada = (short)(NumberUtil.Val( GetPar( "CroNroJornada"), "."));
							AssignAttri("", false, "AV16CroNroJornada", StringUtil.Str( (decimal)(AV16CroNroJornada), 1, 0));
							GxWebStd.gx_hidden_field( context, "gxhash_vCRONROJORNADA", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV16CroNroJornada), "9"), context));
							AV10CroGHId = GetPar( "CroGHId");
							AssignAttri("", false, "AV10CroGHId", AV10CroGHId);
							GxWebStd.gx_hidden_field( context, "gxhash_vCROGHID", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV10CroGHId, "@!")), context));
							AV9CroFunId = (int)(NumberUtil.Val( GetPar( "CroFunId"), "."));
							AssignAttri("", false, "AV9CroFunId", StringUtil.LTrimStr( (decimal)(AV9CroFunId), 9, 0));
							GxWebStd.gx_hidden_field( context, "gxhash_vCROFUNID", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV9CroFunId), "ZZZZZZZZ9"), context));
							AV17GHId = GetPar( "GHId");
							AssignAttri("", false, "AV17GHId", AV17GHId);
							GxWebStd.gx_hidden_field( context, "gxhash_vGHID", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV17GHId, "@!")), context));
							AV58pHMId = (short)(NumberUtil.Val( GetPar( "pHMId"), "."));
							AssignAttri("", false, "AV58pHMId", StringUtil.LTrimStr( (decimal)(AV58pHMId), 4, 0));
							GxWebStd.gx_hidden_field( context, "gxhash_vPHMID", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV58pHMId), "ZZZZ"), context));
							AV51pCroHIng1 = NumberUtil.Val( GetPar( "pCroHIng1"), ".");
							AssignAttri("", false, "AV51pCroHIng1", StringUtil.LTrimStr( AV51pCroHIng1, 5, 2));
							GxWebStd.gx_hidden_field( context, "gxhash_vPCROHING1", GetSecureSignedToken( "", context.localUtil.Format( AV51pCroHIng1, "ZZ.ZZ"), context));
							AV53pCroHSal1 = NumberUtil.Val( GetPar( "pCroHSal1"), ".");
							AssignAttri("", false, "AV53pCroHSal1", StringUtil.LTrimStr( AV53pCroHSal1, 5, 2));
							GxWebStd.gx_hidden_field( context, "gxhash_vPCROHSAL1", GetSecureSignedToken( "", context.localUtil.Format( AV53pCroHSal1, "ZZ.ZZ"), context));
							AV52pCroHIng2 = NumberUtil.Val( GetPar( "pCroHIng2"), ".");
							AssignAttri("", false, "AV52pCroHIng2", StringUtil.LTrimStr( AV52pCroHIng2, 5, 2));
							GxWebStd.gx_hidden_field( context, "gxhash_vPCROHING2", GetSecureSignedToken( "", context.localUtil.Format( AV52pCroHIng2, "ZZ.ZZ"), context));
							AV54pCroHSal2 = NumberUtil.Val( GetPar( "pCroHSal2"), ".");
							AssignAttri("", false, "AV54pCroHSal2", StringUtil.LTrimStr( AV54pCroHSal2, 5, 2));
							GxWebStd.gx_hidden_field( context, "gxhash_vPCROHSAL2", GetSecureSignedToken( "", context.localUtil.Format( AV54pCroHSal2, "ZZ.ZZ"), context));
							AV55pCroHsExtras = NumberUtil.Val( GetPar( "pCroHsExtras"), ".");
							AssignAttri("", false, "AV55pCroHsExtras", StringUtil.LTrimStr( AV55pCroHsExtras, 5, 2));
							GxWebStd.gx_hidden_field( context, "gxhash_vPCROHSEXTRAS", GetSecureSignedToken( "", context.localUtil.Format( AV55pCroHsExtras, "ZZ.ZZ"), context));
							AV50pCroCCId = GetPar( "pCroCCId");
							AssignAttri("", false, "AV50pCroCCId", AV50pCroCCId);
							GxWebStd.gx_hidden_field( context, "gxhash_vPCROCCID", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV50pCroCCId, "ZZZZZZZZZZZ9")), context));
							// modo is read and echoed but gets no gxhash_ signed field, unlike the
							// other key parameters.
							AV63modo = GetPar( "modo");
							AssignAttri("", false, "AV63modo", AV63modo);
							AV48JornadaMultiple = (short)(NumberUtil.Val( GetPar( "JornadaMultiple"), "."));
							AssignAttri("", false, "AV48JornadaMultiple", StringUtil.Str( (decimal)(AV48JornadaMultiple), 1, 0));
							GxWebStd.gx_hidden_field( context, "gxhash_vJORNADAMULTIPLE", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV48JornadaMultiple), "9"), context));
						}
					}
					if ( toggleJsOutput )
					{
						if ( context.isSpaRequest( ) )
						{
							enableJsOutput();
						}
					}
				}
				// init_web_controls runs with JS output suppressed for SPA requests, and output is
				// switched back on afterwards if it had been enabled.
				toggleJsOutput = isJsOutputEnabled( );
				if ( context.isSpaRequest( ) )
				{
					disableJsOutput();
				}
				init_web_controls( ) ;
				if ( toggleJsOutput )
				{
					if ( context.isSpaRequest( ) )
					{
						enableJsOutput();
					}
				}
				// Meta tags are added only for full page requests, not SPA requests. The generator
				// tag also depends on ExposeMetadata.
				if ( ! context.isSpaRequest( ) )
				{
					if ( context.ExposeMetadata( ) )
					{
						Form.Meta.addItem("generator", "GeneXus .NET Framework 17_0_9-159740", 0) ;
					}
					Form.Meta.addItem("description", "Cronogramas", 0) ;
				}
				// The redirect location, the user-return flag and the handled flag are reset
				// before any event work for this request.
				context.wjLoc = "";
				context.nUserReturn = 0;
				context.wbHandled = 0;
				if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
				{
				}
				// On a full page load the initial focus goes to the HMId control, and the choice
				// is sent to the client through AssignAttri.
				if ( ! context.isAjaxRequest( ) )
				{
					GX_FocusControl = edtavHmid_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
				}
				wbErr = false;
				context.SetDefaultTheme("FennovanCarmine");
				// When the client lacks local storage, the current URL is pushed onto the
				// context's URL stack instead.
				if ( ! context.IsLocalStorageSupported( ) )
				{
					context.PushCurrentUrl();
				}
			}
		}
	}
}
