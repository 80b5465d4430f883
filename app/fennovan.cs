/*
 * Serves the self-service login page: a form with a user field (document number or LDAP user), a
 * password, a company, a help label, a forgotten-password link and a message-box control. A
 * request enters at webExecute, which parses parameters in INITWEB and runs the master page, which
 * renders this page; a POST is routed by EVT042 to the Start, Refresh, Enter, 'nuevaContrasenia'
 * and 'veraYuda' handlers. The login runs as a chain of subroutines: S162 checks input and
 * database settings, S172 and S192 find the matching employee rows, S122 checks the password and
 * the company, and S142 fills the global SDT and picks the next page. The steps share their state
 * through the AV fields, chiefly AV17mal ("S" once any step has failed), AV104AuxId, AV69Conexion
 * and AV31SdtGlobal. When more than one row matches, or the password has to change, a popup opens
 * and AV56refresh tells the Refresh event which flow to resume. Failed attempts go into a session
 * counter that drives a delay and the log entries.
 */
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Encryption;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http.Server;
using GeneXus.Http;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.WebControls;
using System;
using System.Web.SessionState;
namespace GeneXus.Programs
{
	/// <summary>
	/// Page class for the login form. IRequiresSessionState gives it the ASP.NET session, which the
	/// handlers use for the failed-attempt counter, the login wait window, the 2FA flags and the
	/// module string.
	/// </summary>
	public class fennovan : GeneXus.Http.GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Entry-point constructor. It builds its own context and loads the data stores before the
      /// three GetDataStore lookups.
      /// </summary>
      public fennovan( )
      {
         context = new GeneXus.Application.GxContext( );
         // This must run before the GetDataStore calls below, since they look up stores by name in
         // the context.
         DataStoreUtil.LoadDataStores( context);
         dsTELLAVIO_MASTER = context.GetDataStore( "TELLAVIO_MASTER");
         dsMaster = context.GetDataStore( "Master");
         dsDefault = context.GetDataStore( "Default");
         // IsMain true makes cleanup close the context connections at the end of the request,
         // because this instance owns the context.
         IsMain = true ;
         // initialize_properties sets the same default theme again on each request.
         context.SetDefaultTheme("FennovanCarmine");
      }

      /// <summary>
      /// Constructor for a caller that passes its own context. IsMain is false, so cleanup leaves
      /// that context's connections open for the caller.
      /// </summary>
      public fennovan( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = context.GetDataStore("Master");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Runs the whole request pipeline through webExecute.
      /// </summary>
      public void execute( )
      {
         executePrivate();
      }

      void executePrivate( )
      {
         // Marks the page as dynamic before the shared webExecute pipeline runs.
         isStatic = false;
         webExecute();
      }

      /// <summary>
      /// Has no body, but webExecute and setparameters still call it before initialize, so the call
      /// order stays the same if objects are ever created here.
      /// </summary>
      protected override void createObjects( )
      {
      }

      /// <summary>
      /// Reads and classifies the first URL parameter. "dyncall" goes straight to a dynamic call,
      /// "gxajaxEvt" and "gxfullajaxEvt" are checked as ajax calls and then consume the next
      /// parameter, and any other value is checked as a normal request. When a check fails,
      /// GxWebError is set to 1 and the method returns, so webExecute writes no JSON and
      /// ExecuteStartEvent skips START042.
      /// </summary>
      protected void INITWEB( )
      {
         initialize_properties( ) ;
         // getresponse sets nGotPars to 1 before rendering, so a wrapped call never parses
         // parameters here.
         if ( nGotPars == 0 )
         {
            entryPointCalled = false;
            gxfirstwebparm = GetNextPar( );
            // The raw value is kept because the non-ajax branch below restores it in place of the
            // decrypted one.
            gxfirstwebparm_bkp = gxfirstwebparm;
            gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
            // The JS-output state is saved so that output disabled for SPA parsing can be turned
            // back on at the end, but only when it was on at the start.
            toggleJsOutput = isJsOutputEnabled( );
            if ( context.isSpaRequest( ) )
            {
               disableJsOutput();
            }
            // A dynamic call is dispatched and the method returns at once, so PushCurrentUrl below
            // never runs for it.
            if ( StringUtil.StrCmp(gxfirstwebparm, "dyncall") == 0 )
            {
               setAjaxCallMode();
               // Ajax validation runs before the dynamic call; a failure leaves GxWebError at 1
               // and nothing is dispatched.
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1;
                  return  ;
               }
               dyncall( GetNextPar( )) ;
               return  ;
            }
            else
            {
               if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxEvt") == 0 )
               {
                  setAjaxEventMode();
                  if ( ! IsValidAjaxCall( true) )
                  {
                     GxWebError = 1;
                     return  ;
                  }
                  // For event calls the first parameter only names the mode, so the next one
                  // becomes the working parameter.
                  gxfirstwebparm = GetNextPar( );
               }
               else if ( StringUtil.StrCmp(gxfirstwebparm, "gxfullajaxEvt") == 0 )
               {
                  if ( ! IsValidAjaxCall( true) )
                  {
                     GxWebError = 1;
                     return  ;
                  }
                  gxfirstwebparm = GetNextPar( );
               }
               else
               {
                  // A plain request is checked with false, the non-ajax form of the same
                  // validation.
                  if ( ! IsValidAjaxCall( false) )
                  {
                     GxWebError = 1;
                     return  ;
                  }
                  // The undecrypted parameter is put back, so a plain request keeps the value
                  // exactly as it arrived in the URL.
                  gxfirstwebparm = gxfirstwebparm_bkp;
               }
               // JS output is turned back on only if it was on before the parse and the request is
               // an SPA request, the same case in which it was turned off.
               if ( toggleJsOutput )
               {
                  if ( context.isSpaRequest( ) )
                  {
                     enableJsOutput();
                  }
               }
            }
         }
         // The current URL is pushed onto the context only when the context reports no local
         // storage support.
         if ( ! context.IsLocalStorageSupported( ) )
         {
            context.PushCurrentUrl();
         }
      }

      /// <summary>
      /// Main request handler. It initializes once, parses parameters, and outside ajax-call mode
      /// creates the master page with this page as its data area and runs it. For an ajax request
      /// with no error it then writes the JSON response or the redirect. cleanup runs on every path
      /// that reaches the end.
      /// </summary>
      public override void webExecute( )
      {
         // initialized guards the one-time setup, since initialize resets every field to its
         // starting value.
         if ( initialized == 0 )
         {
            createObjects();
            initialize();
         }
         INITWEB( ) ;
         if ( ! isAjaxCallMode( ) )
         {
            // The master page is created by name through ClassLoader, with a new context that
            // shares this context's handle, data stores and HTTP context.
            MasterPageObj = (GeneXus.Http.GXMasterPage) ClassLoader.GetInstance("appmasterpage", "GeneXus.Programs.appmasterpage", new Object[] {new GxContext( context.handle, context.DataStores, context.HttpContext)});
            // Registers this page as the master page's content area before the master page runs.
            MasterPageObj.setDataArea(this,false);
            ValidateSpaRequest();
            MasterPageObj.webExecute();
            // Only an ajax request with no parsing error reaches the response writing below.
            if ( ( GxWebError == 0 ) && context.isAjaxRequest( ) )
            {
               enableOutput();
               if ( ! context.isAjaxRequest( ) )
               {
                  context.GX_webresponse.AppendHeader("Cache-Control", "no-store");
               }
               // With no redirect pending, the JSON built up by the handlers is written. Otherwise
               // headers are rendered, the redirect to wjLoc is sent and the pending ajax commands
               // are dispatched.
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
         // Flushes output and, for the main instance, closes the connections.
         cleanup();
      }

      /// <summary>
      /// Runs PA042, which sets up the session cookie and focus, then START042 only outside
      /// ajax-call mode and only with no error. It returns 1 in ajax-call mode and 0 otherwise.
      /// </summary>
      public override short ExecuteStartEvent( )
      {
         PA042( ) ;
         // The mode is kept in gxajaxcallmode because RenderHtmlContent repeats the same test.
         gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0);
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            START042( ) ;
         }
         return gxajaxcallmode ;
      }

      /// <summary>
      /// Writes the HTML headers with the form's meta and meta-equiv lists, which START042 fills.
      /// </summary>
      public override void RenderHtmlHeaders( )
      {
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, true);
      }

      /// <summary>
      /// Writes the head and the opening body and form tags. For SPA requests output is turned on
      /// only around the title and the header close, and turned off again after each, so only those
      /// parts are written to the SPA response.
      /// </summary>
      public override void RenderHtmlOpenForm( )
      {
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
         // sDynURL is set only by getresponse, so only a wrapped render gets a BASE tag.
         if ( StringUtil.Len( sDynURL) > 0 )
         {
            context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
         }
         define_styles( ) ;
         // A wrapped render skips the master page styles; nGXWrapped is 1 only after getresponse.
         if ( ! ( nGXWrapped == 1 ) )
         {
            MasterPageObj.master_styles();
         }
         // json2.js is added only for browser type codes 1 or 5 whose version string is exactly
         // "7.0".
         if ( ((context.GetBrowserType( ) == 1) || (context.GetBrowserType( ) == 5)) && ( StringUtil.StrCmp(context.GetBrowserVersion( ), "7.0") == 0 ) )
         {
            // The build number passed as the query string ties the cached script to this build.
            context.AddJavascriptSource("json2.js", "?"+context.GetBuildNumber( 159740), false, true);
         }
         context.AddJavascriptSource("jquery.js", "?"+context.GetBuildNumber( 159740), false, true);
         context.AddJavascriptSource("gxgral.js", "?"+context.GetBuildNumber( 159740), false, true);
         // The fixed query token also changes the script URL whenever the token changes, which
         // defeats stale caches.
         context.AddJavascriptSource("gxcfg.js", "?20261131385189", false, true);
         if ( context.isSpaRequest( ) )
         {
            enableOutput();
         }
         context.AddJavascriptSource("UserControls/UCMessageBoxRender.js", "", false, true);
         // Raw header HTML from the form goes in before the header is closed;
         // initialize_properties sets it to "".
         context.WriteHtmlText( Form.Headerrawhtml) ;
         context.CloseHtmlHeader( ) ;
         if ( context.isSpaRequest( ) )
         {
            disableOutput();
         }
         // Data attributes written into the body tag below.
         FormProcess = " data-HasEnter=\"true\" data-Skiponenter=\"false\"";
         context.WriteHtmlText( "<body ") ;
         // Form colours are turned into CSS colours; with the defaults from initialize_properties
         // the text colour comes from 0 and the background from 0xFFFFFF.
         bodyStyle = "background-color:" + context.BuildHTMLColor( Form.Backcolor) + ";color:" + context.BuildHTMLColor( Form.Textcolor) + ";";
         // Outside a wrapped render the body starts with opacity 0 in its inline style.
         if ( nGXWrapped == 0 )
         {
            bodyStyle += "-moz-opacity:0;opacity:0;";
         }
         // A background image is appended only when Form.Background is non-blank after trimming;
         // the default is "".
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( Form.Background)) )
         {
            bodyStyle = bodyStyle + " background-image:url(" + context.convertURL( Form.Background) + ")";
         }
         context.WriteHtmlText( " class=\"form-horizontal Form\" "+"style='"+bodyStyle+"'"+FormProcess+">") ;
         context.skipLines( 1);
         // The form posts back to this same page, and EVT042 then reads the posted event fields.
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" tabindex=-1  class=\"form-horizontal Form\" data-gx-class=\"form-horizontal Form\" novalidate "+"action=\""+formatLink("fennovan.aspx")+"\">") ;
         // The client fills these three hidden fields before submitting; EVT042 reads _EventName
         // to choose the handler.
         GxWebStd.gx_hidden_field( context, "_EventName", "");
         GxWebStd.gx_hidden_field( context, "_EventGridId", "");
         GxWebStd.gx_hidden_field( context, "_EventRowId", "");
         context.WriteHtmlText( "<input type=\"submit\" title=\"submit\" style=\"display:block;height:0;border:0;padding:0\" disabled>") ;
         // Sends the form's class as a property so ajax responses keep it in step.
         AssignProp("", false, "FORM", "Class", "form-horizontal Form", true);
         // JS output state is saved again and turned off for SPA requests while the body is
         // rendered.
         toggleJsOutput = isJsOutputEnabled( );
         if ( context.isSpaRequest( ) )
         {
            disableJsOutput();
         }
      }

      /// <summary>
      /// Writes signed tokens for the three values that InitializeDynEvents marks hsh:true: program
      /// name, today's date and UsuNombreAux. It then refreshes GXKey from the session cookie.
      /// </summary>
      protected void send_integrity_footer_hashes( )
      {
         GxWebStd.gx_hidden_field( context, "gxhash_vPGMNAME", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV155Pgmname, "")), context));
         GxWebStd.gx_hidden_field( context, "gxhash_vTODAY", GetSecureSignedToken( "", Gx_date, context));
         GxWebStd.gx_hidden_field( context, "gxhash_vUSUNOMBREAUX", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV91UsuNombreAux, "")), context));
         // GXKey is the key that UriEncrypt64 uses when building the popup and redirect URLs.
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
      }

      /// <summary>
      /// Writes every variable named in the ajax event metadata as a hidden field, so the next
      /// event can post it back. Numbers go through NToC at a fixed width and are then
      /// left-trimmed: AV54pFunId 42 at width 9 becomes "42", and 0 becomes "0". Dates use DToC
      /// with "/". vPGMNAME, vTODAY and vUSUNOMBREAUX with their hashes come both from
      /// send_integrity_footer_hashes and from the explicit lines below.
      /// </summary>
      protected void SendCloseFormHiddens( )
      {
         send_integrity_footer_hashes( ) ;
         // vREFRESH carries the name of the popup flow that E12042 has to resume.
         GxWebStd.gx_hidden_field( context, "vREFRESH", StringUtil.RTrim( AV56refresh));
         GxWebStd.gx_hidden_field( context, "vPFUNID", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV54pFunId), 9, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "vAUXOPCION2", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV107AuxOpcion2), 1, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "vRETORNO", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV68Retorno), 1, 0, ",", "")));
         // vMAL carries the "S"/"N" failure flag between requests.
         GxWebStd.gx_hidden_field( context, "vMAL", StringUtil.RTrim( AV17mal));
         GxWebStd.gx_hidden_field( context, "vAUXID", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV104AuxId), 9, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "vCONEXION", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV69Conexion), 1, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "vAUXOPCION1", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV106AuxOpcion1), 1, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "vPGMNAME", StringUtil.RTrim( AV155Pgmname));
         GxWebStd.gx_hidden_field( context, "gxhash_vPGMNAME", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV155Pgmname, "")), context));
         GxWebStd.gx_hidden_field( context, "vERRORGENERAL", StringUtil.RTrim( AV115ErrorGeneral));
         GxWebStd.gx_hidden_field( context, "vPERMISOS", StringUtil.RTrim( AV83Permisos));
         // The last employee row read by the cursors goes to the client as FUNID, FUNACTEGR and
         // FUNEMAIL.
         GxWebStd.gx_hidden_field( context, "FUNID", StringUtil.LTrim( StringUtil.NToC( (decimal)(A81FunId), 9, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "FUNACTEGR", StringUtil.RTrim( A118FunActEgr));
         GxWebStd.gx_hidden_field( context, "FUNEMAIL", A535FunEmail);
         // An ajax request gets the SDT as an attribute in the response; a full page gets it as a
         // hidden SDT field.
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vSDTGLOBAL", AV31SdtGlobal);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vSDTGLOBAL", AV31SdtGlobal);
         }
         // The 2FA flag is written as a boolean hidden field, unlike the numeric fields around it.
         GxWebStd.gx_boolean_hidden_field( context, "vAUTENTICACION2PASOS", AV96Autenticacion2Pasos);
         GxWebStd.gx_hidden_field( context, "vAUT2PASOSCADUCIDAD", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV95Aut2PasosCaducidad), 2, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "vRETN", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV36retN), 2, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "vCANTUSUACT", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV48CantUsuAct), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "vCANTUSUADI", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV49CantUsuAdi), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "vTIEMPOMINACT", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV50TiempoMinAct), 4, 0, ",", "")));
         // The licence end date goes out as text with the "/" separator.
         GxWebStd.gx_hidden_field( context, "vFECHATOPE", context.localUtil.DToC( AV51FechaTope, 0, "/"));
         GxWebStd.gx_hidden_field( context, "vADICIONALES", StringUtil.RTrim( AV60Adicionales));
         GxWebStd.gx_hidden_field( context, "vMODULOS", StringUtil.RTrim( AV52Modulos));
         GxWebStd.gx_hidden_field( context, "vMODULOSGEN", StringUtil.RTrim( AV87ModulosGEN));
         GxWebStd.gx_hidden_field( context, "vPERMISOSAG", StringUtil.RTrim( AV57PermisosAG));
         GxWebStd.gx_hidden_field( context, "vTODAY", context.localUtil.DToC( Gx_date, 0, "/"));
         GxWebStd.gx_hidden_field( context, "gxhash_vTODAY", GetSecureSignedToken( "", Gx_date, context));
         GxWebStd.gx_hidden_field( context, "vAUXOPCION4", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV110AuxOpcion4), 1, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "vMSG", StringUtil.RTrim( Gx_msg));
         // The numeric document number has width 11, the widest numeric field here.
         GxWebStd.gx_hidden_field( context, "vUSUNOMBRENUM", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV55UsuNombreNum), 11, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "vMANTDATOSPERSONALES", StringUtil.RTrim( AV84MantDatosPersonales));
         GxWebStd.gx_hidden_field( context, "vREQCONFDATPERS", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV85ReqConfDatPers), 2, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "vFUNFECULTACTDATPERS", context.localUtil.DToC( AV86FunFecUltActDatPers, 0, "/"));
         GxWebStd.gx_hidden_field( context, "vAUXINT", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV109AuxInt), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "FUNFECULTA", context.localUtil.DToC( A1273FunFecUltA, 0, "/"));
         GxWebStd.gx_hidden_field( context, "vCONTADOR", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV53Contador), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "vUSUNOMBREAUX", StringUtil.RTrim( AV91UsuNombreAux));
         GxWebStd.gx_hidden_field( context, "gxhash_vUSUNOMBREAUX", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV91UsuNombreAux, "")), context));
         GxWebStd.gx_hidden_field( context, "vAUXOPCION3", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV108AuxOpcion3), 1, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "vAUXOPCION", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV105AuxOpcion), 1, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "FUNUSULDAP", StringUtil.RTrim( A1239FunUsuLDAP));
         GxWebStd.gx_hidden_field( context, "FUNDOCUMNR", StringUtil.RTrim( A120FunDocumNr));
         GxWebStd.gx_hidden_field( context, "FUNUSAAG", StringUtil.LTrim( StringUtil.NToC( (decimal)(A1090FunUsaAG), 1, 0, ",", "")));
         // The message-box properties are written out so that STRUP040 can read them back with
         // cgiGet on the next POST.
         GxWebStd.gx_hidden_field( context, "UCMESSAGEBOX1_Modalid", StringUtil.RTrim( Ucmessagebox1_Modalid));
         GxWebStd.gx_hidden_field( context, "UCMESSAGEBOX1_Modaltitle", StringUtil.RTrim( Ucmessagebox1_Modaltitle));
         GxWebStd.gx_hidden_field( context, "UCMESSAGEBOX1_Messagecontent", StringUtil.RTrim( Ucmessagebox1_Messagecontent));
         GxWebStd.gx_hidden_field( context, "UCMESSAGEBOX1_Btnconfirmenabled", StringUtil.RTrim( Ucmessagebox1_Btnconfirmenabled));
         GxWebStd.gx_hidden_field( context, "UCMESSAGEBOX1_Btncancelenabled", StringUtil.RTrim( Ucmessagebox1_Btncancelenabled));
         GxWebStd.gx_hidden_field( context, "UCMESSAGEBOX1_Btnotherenabled", StringUtil.RTrim( Ucmessagebox1_Btnotherenabled));
         GxWebStd.gx_hidden_field( context, "UCMESSAGEBOX1_Btnconfirmname", StringUtil.RTrim( Ucmessagebox1_Btnconfirmname));
         GxWebStd.gx_hidden_field( context, "UCMESSAGEBOX1_Alerttype", StringUtil.RTrim( Ucmessagebox1_Alerttype));
         GxWebStd.gx_hidden_field( context, "UCMESSAGEBOX1_Confirmbtnbackcolor", StringUtil.RTrim( Ucmessagebox1_Confirmbtnbackcolor));
         GxWebStd.gx_hidden_field( context, "UCMESSAGEBOX1_Confirmbtnbordercolor", StringUtil.RTrim( Ucmessagebox1_Confirmbtnbordercolor));
         GxWebStd.gx_hidden_field( context, "UCMESSAGEBOX1_Confirmbtnhoverbackcolor", StringUtil.RTrim( Ucmessagebox1_Confirmbtnhoverbackcolor));
         GxWebStd.gx_hidden_field( context, "UCMESSAGEBOX1_Confirmbtnhoverbordercolor", StringUtil.RTrim( Ucmessagebox1_Confirmbtnhoverbordercolor));
      }

      /// <summary>
      /// Closes the form. Hidden fields go first, then focus, the ajax key, the security token,
      /// component objects, server commands and state. The closing form tag is then written and the
      /// scripts follow after it.
      /// </summary>
      public override void RenderHtmlCloseForm( )
      {
         SendCloseFormHiddens( ) ;
         GxWebStd.gx_hidden_field( context, "GX_FocusControl", GX_FocusControl);
         SendAjaxEncryptionKey();
         SendSecurityToken(sPrefix);
         SendComponentObjects();
         SendServerCommands();
         SendState();
         // For SPA requests the closing form tag is kept out of the output, which is turned back
         // on before the scripts.
         if ( context.isSpaRequest( ) )
         {
            disableOutput();
         }
         context.WriteHtmlTextNl( "</form>") ;
         if ( context.isSpaRequest( ) )
         {
            enableOutput();
         }
         // The page scripts are added after the form has closed.
         include_jscripts( ) ;
      }

      /// <summary>
      /// Outside ajax-call mode and with no error, writes the page body inside a div whose class is
      /// the form class plus "-fx". A blank form class gives "gx-ct-body form-horizontal Form-fx".
      /// </summary>
      public override void RenderHtmlContent( )
      {
         gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0);
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            context.WriteHtmlText( "<div") ;
            GxWebStd.ClassAttribute( context, "gx-ct-body " + (String.IsNullOrEmpty(StringUtil.RTrim( Form.Class)) ? "form-horizontal Form" : Form.Class)+"-fx");
            context.WriteHtmlText( ">") ;
            // WE042 refreshes and writes the body between the div tags.
            WE042( ) ;
            context.WriteHtmlText( "</div>") ;
         }
      }

      public override void DispatchEvents( )
      {
         // All event dispatch goes through EVT042.
         EVT042( ) ;
      }

      public override bool HasEnterEvent( )
      {
         // Reports that this page has an Enter event, which the ENTER branch in EVT042 and GXEnter
         // handle.
         return true ;
      }

      public override GeneXus.Http.GXWebForm GetForm( )
      {
         return Form ;
      }

      public override String GetSelfLink( )
      {
         // Self link used as the form action in RenderHtmlOpenForm.
         return formatLink("fennovan.aspx") ;
      }

      public override String GetPgmname( )
      {
         // Same text that the formulas put into AV155Pgmname, which is used as the log source
         // name.
         return "FennoVan" ;
      }

      public override String GetPgmdesc( )
      {
         return "Identificación" ;
      }

      /// <summary>
      /// Writes the page body once. The first pass opens the section and table divs and the table
      /// chain, and wb_table1_6_042e sets wbLoad at the end of that chain. Later passes call the
      /// chain with false, which only sets wbLoad again.
      /// </summary>
      protected void WB040( )
      {
         // For ajax requests output is turned off, so no HTML is mixed into the JSON response.
         if ( context.isAjaxRequest( ) )
         {
            disableOutput();
         }
         if ( ! wbLoad )
         {
            // A wrapped render has no master page, so this page writes its own headers and opening
            // form.
            if ( nGXWrapped == 1 )
            {
               RenderHtmlHeaders( ) ;
               RenderHtmlOpenForm( ) ;
            }
            // Opens Section, then MAINTABLE, a row and a full-width column; wb_table1_6_042e
            // closes the last two and then the first two.
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "Section", "left", "top", " data-gx-base-lib=\"bootstrapv3\" data-abstract-form ", "", "div");
            GxWebStd.gx_div_start( context, divMaintable_Internalname, 1, 0, "px", 0, "px", "Table", "left", "top", "", "", "div");
            /* Div Control */
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "row", "left", "top", "", "", "div");
            /* Div Control */
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "col-xs-12", "Center", "Middle", "", "", "div");
            wb_table1_6_042( true) ;
         }
         else
         {
            wb_table1_6_042( false) ;
         }
         return  ;
      }

      /// <summary>
      /// Ends the outer table part: closes its column and row, renders the message-box control in a
      /// row of its own, then closes that row and the two outer divs. wbLoad is set whether or not
      /// anything was written.
      /// </summary>
      protected void wb_table1_6_042e( bool wbgen )
      {
         if ( wbgen )
         {
            GxWebStd.gx_div_end( context, "Center", "Middle", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            /* Div Control */
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "row", "left", "top", "", "", "div");
            /* Div Control */
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "col-xs-12", "left", "top", "", "", "div");
            /* User Control */
            ucUcmessagebox1.Render(context, "ucmessagebox", Ucmessagebox1_Internalname, "UCMESSAGEBOX1Container");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
         }
         // Setting wbLoad stops WB040 from writing the body a second time in the same request.
         wbLoad = true;
      }

      /// <summary>
      /// Prepares a request. It clears the render flags, adds meta items for requests that are not
      /// SPA, clears the redirect target, user return flag and handled flag, and then runs
      /// STRUP040, which runs the Start event and reads the posted values.
      /// </summary>
      protected void START042( )
      {
         wbLoad = false;
         wbEnd = 0;
         wbStart = 0;
         if ( ! context.isSpaRequest( ) )
         {
            // The generator meta item is added only when the context exposes metadata.
            if ( context.ExposeMetadata( ) )
            {
               Form.Meta.addItem("generator", "GeneXus .NET Framework 17_0_9-159740", 0) ;
            }
            Form.Meta.addItem("description", "Identificación", 0) ;
         }
         // Clearing wjLoc, nUserReturn and wbHandled gives each request a fresh start for the
         // redirect and return checks in EVT042 and RF042.
         context.wjLoc = "";
         context.nUserReturn = 0;
         context.wbHandled = 0;
         wbErr = false;
         STRUP040( ) ;
      }

      /// <summary>
      /// Start followed by event dispatch, the order used by getresponse.
      /// </summary>
      protected void WS042( )
      {
         START042( ) ;
         EVT042( ) ;
      }

      /// <summary>
      /// Dispatches a posted event. It acts only on POST, with no redirect pending, no user return
      /// and no error. _EventName starts with a type letter; for type "E" the name must end with
      /// ".", which is removed. The help label posts "E'VERAYUDA'.", which gives type "E", then
      /// "'VERAYUDA'." and then "'VERAYUDA'", and that runs E15042.
      /// </summary>
      protected void EVT042( )
      {
         if ( ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) )
         {
            // Nothing is dispatched once a redirect is pending or the user has returned, so a
            // handler that already redirected ends dispatch.
            if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) && ! wbErr )
            {
               sEvt = cgiGet( "_EventName");
               EvtGridId = cgiGet( "_EventGridId");
               EvtRowId = cgiGet( "_EventRowId");
               if ( StringUtil.Len( sEvt) > 0 )
               {
                  // The first character is the event type; the rest is the name with its trailing
                  // dot.
                  sEvtType = StringUtil.Left( sEvt, 1);
                  // Removes the type letter: "EENTER." becomes "ENTER.".
                  sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
                  // A type "M" event is not dispatched and does not set wbHandled.
                  if ( StringUtil.StrCmp(sEvtType, "M") != 0 )
                  {
                     if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
                     {
                        // sEvtType is reused to hold the last character, so only names ending in
                        // "." are dispatched.
                        sEvtType = StringUtil.Right( sEvt, 1);
                        if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                        {
                           // Removes the trailing dot: "ENTER." becomes "ENTER".
                           sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                           // RFR only runs dynload_actions, which has no body.
                           if ( StringUtil.StrCmp(sEvt, "RFR") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                           }
                           else if ( StringUtil.StrCmp(sEvt, "START") == 0 )
                           {
                              // STRUP040 has already run E11042 in this request, so a posted START
                              // runs the Start routine a second time.
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              /* Execute user event: Start */
                              E11042 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "REFRESH") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              /* Execute user event: Refresh */
                              E12042 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
                           {
                              context.wbHandled = 1;
                              if ( ! wbErr )
                              {
                                 // Rfr0gs is cleared just before it is tested, so the Enter
                                 // handler always runs here.
                                 Rfr0gs = false;
                                 if ( ! Rfr0gs )
                                 {
                                    /* Execute user event: Enter */
                                    E13042 ();
                                 }
                                 // dynload_actions runs after the Enter handler, unlike the other
                                 // branches, where it runs before.
                                 dynload_actions( ) ;
                              }
                           }
                           else if ( StringUtil.StrCmp(sEvt, "'NUEVACONTRASENIA'") == 0 )
                           {
                              // Runs the forgotten-password flow in E14042.
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              /* Execute user event: 'nuevaContrasenia' */
                              E14042 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "'VERAYUDA'") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              /* Execute user event: 'veraYuda' */
                              E15042 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "LOAD") == 0 )
                           {
                              // E16042 has no body, so LOAD only marks the event handled.
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              /* Execute user event: Load */
                              E16042 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "LSCR") == 0 )
                           {
                              // LSCR calls the no-op dynload_actions twice and runs no handler.
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              dynload_actions( ) ;
                           }
                        }
                     }
                     // Any event type other than "M" is marked handled, including names with no
                     // matching branch.
                     context.wbHandled = 1;
                  }
               }
            }
         }
      }

      /// <summary>
      /// Writes the page unless a redirect is pending. In a wrapped render the form is closed too,
      /// after a second redirect check, since Refresh may have started a redirect.
      /// </summary>
      protected void WE042( )
      {
         if ( ! GxWebStd.gx_redirect( context) )
         {
            // Rfr0gs is set before Refresh; EVT042 clears it again before running the Enter
            // handler.
            Rfr0gs = true;
            Refresh( ) ;
            if ( ! GxWebStd.gx_redirect( context) )
            {
               if ( nGXWrapped == 1 )
               {
                  RenderHtmlCloseForm( ) ;
               }
            }
         }
      }

      /// <summary>
      /// Runs once per instance, guarded by nDonePA. It makes sure the GX_SESSION_ID cookie exists,
      /// derives GXKey from it, and for normal requests puts the focus on the user field.
      /// </summary>
      protected void PA042( )
      {
         if ( nDonePA == 0 )
         {
            // With no session cookie, a new one is set from the encryption key encrypted with the
            // server key, with the secure flag taken from the request.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
            {
               gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", DateTime.MinValue, "", (short)(context.GetHttpSecure( )));
            }
            // GXKey is the cookie value decrypted with the server key; UriEncrypt64 uses it for
            // all encrypted URLs in this page.
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
            toggleJsOutput = isJsOutputEnabled( );
            if ( context.isSpaRequest( ) )
            {
               disableJsOutput();
            }
            // init_web_controls has no body; it runs while JS output is turned off for SPA
            // requests.
            init_web_controls( ) ;
            if ( toggleJsOutput )
            {
               if ( context.isSpaRequest( ) )
               {
                  enableJsOutput();
               }
            }
            // Focus goes to the user name field only for requests that are not ajax.
            if ( ! context.isAjaxRequest( ) )
            {
               GX_FocusControl = edtavUsunombre_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            }
            // Marks the setup done, so later calls in the same instance, such as from getresponse,
            // skip it.
            nDonePA = 1;
         }
      }

      /// <summary>
      /// Has no body; the event branches in EVT042 and STRUP040 call it.
      /// </summary>
      protected void dynload_actions( )
      {
      }

      /// <summary>
      /// Has no body; Refresh calls it before RF042.
      /// </summary>
      protected void send_integrity_hashes( )
      {
      }

      /// <summary>
      /// On ajax requests it recomputes the formulas, so today's date and the program name are
      /// current before the Refresh event.
      /// </summary>
      protected void clear_multi_value_controls( )
      {
         if ( context.isAjaxRequest( ) )
         {
            dynload_actions( ) ;
            before_start_formulas( ) ;
         }
      }

      /// <summary>
      /// Has no body; RF042 and before_start_formulas call it.
      /// </summary>
      protected void fix_multi_value_controls( )
      {
      }

      /// <summary>
      /// Refreshes the page through RF042. Only in full-ajax mode are the footer hashes written
      /// here, since otherwise SendCloseFormHiddens writes them when the form closes.
      /// </summary>
      public void Refresh( )
      {
         send_integrity_hashes( ) ;
         RF042( ) ;
         if ( isFullAjaxMode( ) )
         {
            send_integrity_footer_hashes( ) ;
         }
      }

      /// <summary>
      /// Sets today's date and the program name and clears the context error code before each
      /// refresh.
      /// </summary>
      protected void initialize_formulas( )
      {
         /* GeneXus formulas. */
         Gx_date = DateTimeUtil.Today( context);
         AV155Pgmname = "FennoVan";
         context.Gx_err = 0;
      }

      /// <summary>
      /// Refresh sequence. It recomputes the formulas, runs the Refresh event E12042, which can
      /// resume a popup flow, and then, unless a redirect is pending or the user returned, runs
      /// Load and writes the body. E12042 runs before WB040, so changes such as
      /// lblNuevacontra_Visible are in the rendered HTML.
      /// </summary>
      protected void RF042( )
      {
         initialize_formulas( ) ;
         clear_multi_value_controls( ) ;
         /* Execute user event: Refresh */
         E12042 ();
         // gxdyncontrolsrefreshing is true only while fix_multi_value_controls runs.
         gxdyncontrolsrefreshing = true;
         fix_multi_value_controls( ) ;
         gxdyncontrolsrefreshing = false;
         // A redirect started by E12042, for example the continued login moving on to another
         // page, stops the body from being written.
         if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
         {
            /* Execute user event: Load */
            E16042 ();
            WB040( ) ;
         }
      }

      /// <summary>
      /// Writes the three hashed variables with their signed tokens, the same pairs that
      /// SendCloseFormHiddens writes.
      /// </summary>
      protected void send_integrity_lvl_hashes042( )
      {
         GxWebStd.gx_hidden_field( context, "vPGMNAME", StringUtil.RTrim( AV155Pgmname));
         GxWebStd.gx_hidden_field( context, "gxhash_vPGMNAME", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV155Pgmname, "")), context));
         GxWebStd.gx_hidden_field( context, "vTODAY", context.localUtil.DToC( Gx_date, 0, "/"));
         GxWebStd.gx_hidden_field( context, "gxhash_vTODAY", GetSecureSignedToken( "", Gx_date, context));
         GxWebStd.gx_hidden_field( context, "vUSUNOMBREAUX", StringUtil.RTrim( AV91UsuNombreAux));
         GxWebStd.gx_hidden_field( context, "gxhash_vUSUNOMBREAUX", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV91UsuNombreAux, "")), context));
      }

      /// <summary>
      /// Same formulas as initialize_formulas, followed by fix_multi_value_controls; STRUP040 and
      /// ajax refreshes use it.
      /// </summary>
      protected void before_start_formulas( )
      {
         /* GeneXus formulas. */
         Gx_date = DateTimeUtil.Today( context);
         AV155Pgmname = "FennoVan";
         context.Gx_err = 0;
         fix_multi_value_controls( ) ;
      }

      /// <summary>
      /// Runs the formulas and the Start event, with wbGlbDoneStart 0 during Start and 1 after it.
      /// On POST it then reads back the message-box properties and the three input fields; other
      /// requests only call dynload_actions.
      /// </summary>
      protected void STRUP040( )
      {
         /* Before Start, stand alone formulas. */
         before_start_formulas( ) ;
         context.wbGlbDoneStart = 0;
         /* Execute Start event if defined. */
         E11042 ();
         context.wbGlbDoneStart = 1;
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            /* Read saved values. */
            Ucmessagebox1_Modalid = cgiGet( "UCMESSAGEBOX1_Modalid");
            Ucmessagebox1_Modaltitle = cgiGet( "UCMESSAGEBOX1_Modaltitle");
            Ucmessagebox1_Messagecontent = cgiGet( "UCMESSAGEBOX1_Messagecontent");
            Ucmessagebox1_Btnconfirmenabled = cgiGet( "UCMESSAGEBOX1_Btnconfirmenabled");
            Ucmessagebox1_Btncancelenabled = cgiGet( "UCMESSAGEBOX1_Btncancelenabled");
            Ucmessagebox1_Btnotherenabled = cgiGet( "UCMESSAGEBOX1_Btnotherenabled");
            Ucmessagebox1_Btnconfirmname = cgiGet( "UCMESSAGEBOX1_Btnconfirmname");
            Ucmessagebox1_Alerttype = cgiGet( "UCMESSAGEBOX1_Alerttype");
            Ucmessagebox1_Confirmbtnbackcolor = cgiGet( "UCMESSAGEBOX1_Confirmbtnbackcolor");
            Ucmessagebox1_Confirmbtnbordercolor = cgiGet( "UCMESSAGEBOX1_Confirmbtnbordercolor");
            Ucmessagebox1_Confirmbtnhoverbackcolor = cgiGet( "UCMESSAGEBOX1_Confirmbtnhoverbackcolor");
            Ucmessagebox1_Confirmbtnhoverbordercolor = cgiGet( "UCMESSAGEBOX1_Confirmbtnhoverbordercolor");
            // The user name is upper-cased, in line with the "@!" picture and the client-side
            // toUpperCase on the field.
            AV24UsuNombre = StringUtil.Upper( cgiGet( edtavUsunombre_Internalname));
            AssignAttri("", false, "AV24UsuNombre", AV24UsuNombre);
            // The password is read as posted; S162 trims it only after the blank check.
            AV10UsuContra = cgiGet( edtavUsucontra_Internalname);
            AssignAttri("", false, "AV10UsuContra", AV10UsuContra);
            AV6base = cgiGet( edtavBase_Internalname);
            AssignAttri("", false, "AV6base", AV6base);
            /* Read saved values. */
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
         }
         else
         {
            dynload_actions( ) ;
         }
      }

      /// <summary>
      /// Runs the Start event outside the usual START042 path.
      /// </summary>
      protected void GXStart( )
      {
         /* Execute Start event if defined. */
         /* Execute user event: Start */
         E11042 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Start event. It clears temporary data, shows the reset-password notice when the session
      /// asks for it, keeps the failed-attempt counter and the wait window across a session clear,
      /// and prefills user and company from settings and cookies. It also sets the
      /// forgotten-password link from configuration, may redirect to an Entra ID login, clears
      /// working variables and loads the help icon.
      /// </summary>
      protected void E11042( )
      {
         /* Start Routine */
         returnInSub = false;
         new limpiatmp(context ).executeSubmit() ;
         // Gx_msg is used here as scratch; this value is replaced by the session read below.
         Gx_msg = AV129httpRequest.BaseURL;
         AssignAttri("", false, "Gx_msg", Gx_msg);
         Form.Caption = "Ingreso Autogestión";
         AssignProp("", false, "FORM", "Caption", Form.Caption, true);
         // The session key holds a number as text; any value above 0 shows the notice once, after
         // which AuxInt goes back to 0.
         AV109AuxInt = (short)(NumberUtil.Val( AV43WebSession.Get("MensajeResetPWD"), "."));
         AssignAttri("", false, "AV109AuxInt", StringUtil.LTrimStr( (decimal)(AV109AuxInt), 4, 0));
         if ( AV109AuxInt > 0 )
         {
            GXt_char1 = "";
            new pgetguid(context ).execute( out  GXt_char1) ;
            // Each message gets a new GUID as its modal id.
            Ucmessagebox1_Modalid = GXt_char1;
            ucUcmessagebox1.SendProperty(context, "", false, Ucmessagebox1_Internalname, "ModalId", Ucmessagebox1_Modalid);
            Ucmessagebox1_Alerttype = "alert-info-gente";
            ucUcmessagebox1.SendProperty(context, "", false, Ucmessagebox1_Internalname, "AlertType", Ucmessagebox1_Alerttype);
            Ucmessagebox1_Btncancelenabled = "0";
            ucUcmessagebox1.SendProperty(context, "", false, Ucmessagebox1_Internalname, "BtnCancelEnabled", Ucmessagebox1_Btncancelenabled);
            Ucmessagebox1_Btnotherenabled = "0";
            ucUcmessagebox1.SendProperty(context, "", false, Ucmessagebox1_Internalname, "BtnOtherEnabled", Ucmessagebox1_Btnotherenabled);
            Ucmessagebox1_Confirmbtnbackcolor = "gray";
            ucUcmessagebox1.SendProperty(context, "", false, Ucmessagebox1_Internalname, "ConfirmBtnBackColor", Ucmessagebox1_Confirmbtnbackcolor);
            // The hover colours here replace the "#0477B0" defaults from initialize_properties.
            Ucmessagebox1_Confirmbtnhoverbackcolor = "#b20c5a";
            ucUcmessagebox1.SendProperty(context, "", false, Ucmessagebox1_Internalname, "ConfirmBtnHoverBackColor", Ucmessagebox1_Confirmbtnhoverbackcolor);
            Ucmessagebox1_Confirmbtnbordercolor = "gray";
            ucUcmessagebox1.SendProperty(context, "", false, Ucmessagebox1_Internalname, "ConfirmBtnBorderColor", Ucmessagebox1_Confirmbtnbordercolor);
            Ucmessagebox1_Confirmbtnhoverbordercolor = "#b20c5a";
            ucUcmessagebox1.SendProperty(context, "", false, Ucmessagebox1_Internalname, "ConfirmBtnHoverBorderColor", Ucmessagebox1_Confirmbtnhoverbordercolor);
            Ucmessagebox1_Btnconfirmenabled = "1";
            ucUcmessagebox1.SendProperty(context, "", false, Ucmessagebox1_Internalname, "BtnConfirmEnabled", Ucmessagebox1_Btnconfirmenabled);
            Ucmessagebox1_Btnconfirmname = "Aceptar";
            ucUcmessagebox1.SendProperty(context, "", false, Ucmessagebox1_Internalname, "BtnConfirmName", Ucmessagebox1_Btnconfirmname);
            Ucmessagebox1_Modaltitle = "Notificación";
            ucUcmessagebox1.SendProperty(context, "", false, Ucmessagebox1_Internalname, "ModalTitle", Ucmessagebox1_Modaltitle);
            Ucmessagebox1_Messagecontent = "Si el correo electrónico ingresado coincide con el de un usuario registrado, recibirá una nueva contraseña";
            ucUcmessagebox1.SendProperty(context, "", false, Ucmessagebox1_Internalname, "MessageContent", Ucmessagebox1_Messagecontent);
            // ShowModal runs on the client after the properties above have been sent.
            this.executeUsercontrolMethod("", false, "UCMESSAGEBOX1Container", "ShowModal", "", new Object[] {});
            AV109AuxInt = 0;
            AssignAttri("", false, "AV109AuxInt", StringUtil.LTrimStr( (decimal)(AV109AuxInt), 4, 0));
         }
         // The counter and the wait window are read before the session is cleared. For example "
         // 3" in IntentosLogin gives AuxInt 3, and after Clear it is written back as "   3", width
         // 4.
         AV109AuxInt = (short)(NumberUtil.Val( AV43WebSession.Get("IntentosLogin"), "."));
         AssignAttri("", false, "AV109AuxInt", StringUtil.LTrimStr( (decimal)(AV109AuxInt), 4, 0));
         Gx_msg = AV43WebSession.Get("VentanaSleepLoginHasta");
         AssignAttri("", false, "Gx_msg", Gx_msg);
         // getbaseglobal returns the company and the Entra ID text; getlogincookies below may
         // overwrite the company again.
         new getbaseglobal(context ).execute( out  AV6base, out  AV119autEntraId) ;
         AssignAttri("", false, "AV6base", AV6base);
         // Clearing the session drops every key, including any earlier global state; only the two
         // values read above are restored.
         AV43WebSession.Clear();
         AV43WebSession.Set("IntentosLogin", StringUtil.Str( (decimal)(AV109AuxInt), 4, 0));
         // The wait window is restored only when it was non-blank before the clear.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( Gx_msg)) )
         {
            AV43WebSession.Set("VentanaSleepLoginHasta", Gx_msg);
         }
         // STRUP040 runs this handler before it reads the posted fields, so the user name here is
         // whatever the instance already holds.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV24UsuNombre)) )
         {
            GX_FocusControl = edtavUsucontra_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            context.DoAjaxSetFocus(GX_FocusControl);
         }
         new checkcookies(context ).execute() ;
         // Fills user and company from the login cookies; S142 writes cookies SAICOAGCK1 and
         // SAICOAGCK2 with these two values after a successful login.
         new getlogincookies(context ).execute( out  AV24UsuNombre, out  AV6base) ;
         AssignAttri("", false, "AV24UsuNombre", AV24UsuNombre);
         AssignAttri("", false, "AV6base", AV6base);
         // Permissions start as 30 "N" characters until S142 replaces them with the CONFAG
         // PERMISOS parameter.
         AV57PermisosAG = "NNNNNNNNNNNNNNNNNNNNNNNNNNNNNN";
         AssignAttri("", false, "AV57PermisosAG", AV57PermisosAG);
         new leegenteini(context ).execute(  "recuperacontrasiemprevisible", out  AV99RecuperaContraVisible, out  AV36retN) ;
         AssignAttri("", false, "AV36retN", StringUtil.LTrimStr( (decimal)(AV36retN), 2, 0));
         // The forgotten-password link is hidden when the setting is "N" or blank and shown for
         // any other value.
         if ( StringUtil.StrCmp(AV99RecuperaContraVisible, "N") == 0 || String.IsNullOrEmpty(StringUtil.RTrim( AV99RecuperaContraVisible)) )
         {
            lblNuevacontra_Visible = 0;
            AssignProp("", false, lblNuevacontra_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblNuevacontra_Visible), 5, 0), true);
         }
         else
         {
            lblNuevacontra_Visible = 1;
            AssignProp("", false, lblNuevacontra_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblNuevacontra_Visible), 5, 0), true);
         }
         new leeconfiguraentraid(context ).execute(  "habilitaEntraID", out  AV126entraIDHabilitado, out  AV36retN) ;
         AssignAttri("", false, "AV36retN", StringUtil.LTrimStr( (decimal)(AV36retN), 2, 0));
         // The whole Entra ID path runs only when habilitaEntraID is exactly "S".
         if ( StringUtil.StrCmp(AV126entraIDHabilitado, "S") == 0 )
         {
            // With a company known, the Entra ID text is read as a number, for example "1" gives
            // 1, and the two Entra ID session keys are removed.
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( StringUtil.Trim( AV6base))) )
            {
               AV118AutenticacionEntraID = 0;
               AssignAttri("", false, "AV118AutenticacionEntraID", StringUtil.Str( (decimal)(AV118AutenticacionEntraID), 1, 0));
               AV118AutenticacionEntraID = (short)(NumberUtil.Val( AV119autEntraId, "."));
               AssignAttri("", false, "AV118AutenticacionEntraID", StringUtil.Str( (decimal)(AV118AutenticacionEntraID), 1, 0));
               AV43WebSession.Remove("baseNoEntraId");
               AV43WebSession.Remove("autEntraId");
            }
            new leeconfiguraentraid(context ).execute(  "unicaEmpresaEntraID", out  AV143unicaEmpresaEntraID, out  AV36retN) ;
            AssignAttri("", false, "AV36retN", StringUtil.LTrimStr( (decimal)(AV36retN), 2, 0));
            if ( StringUtil.StrCmp(AV143unicaEmpresaEntraID, "N") == 0 )
            {
               // && binds tighter than ||, so this is true when the company is non-blank and
               // AutenticacionEntraID is 1, or when autEntraId is blank. Company "X" with "0"
               // gives false; company "" with "" gives true.
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV6base)) && AV118AutenticacionEntraID == 1 || String.IsNullOrEmpty(StringUtil.RTrim( AV119autEntraId)) )
               {
                  AV131isEntraId = true;
               }
               else
               {
                  AV131isEntraId = false;
               }
            }
            else
            {
               // Any single-company setting other than "N" always uses Entra ID.
               AV131isEntraId = true;
            }
            if ( AV131isEntraId )
            {
               new leeconfiguraentraid(context ).execute(  "nombreArchivoAzure", out  AV136nombreArchivo, out  AV36retN) ;
               AssignAttri("", false, "AV36retN", StringUtil.LTrimStr( (decimal)(AV36retN), 2, 0));
               GXt_char1 = AV128filePath;
               new getpathapplication(context ).execute( out  GXt_char1) ;
               // The settings file is the application path plus the configured name plus ".json";
               // path "D:\\web\\" with name "entra" gives "D:\\web\\entra.json".
               AV128filePath = GXt_char1+AV136nombreArchivo+".json";
               // FileExists returns 1 when the file is there; any other value leads to the error
               // message below.
               AV138res = context.FileExists( AV128filePath);
               if ( AV138res == 1 )
               {
                  AV127file.Source = AV128filePath;
                  ((GeneXus.Utils.GxUserType)(AV121AzureAdSettingsPKCE)).FromJSonFile(AV127file, ((GeneXus.Utils.GXBaseCollection<GeneXus.Utils.SdtMessages_Message>)(null)));
                  // A new GUID per page load is passed to the wrapper as the login session id.
                  AV141sessionId = System.Guid.NewGuid().ToString();
                  // With a blank client secret the plain wrapper builds the URL and the redirect
                  // always happens. With a secret the PKCE wrapper builds it, and the redirect
                  // happens only when the URL is non-blank.
                  if ( String.IsNullOrEmpty(StringUtil.RTrim( AV121AzureAdSettingsPKCE.gxTpr_Clientsecret)) )
                  {
                     new GeneXus.Core.genexus.common.SdtLog(context).write(" LOGIN ENTRA ID SIN CLIENT SECRET ", AV155Pgmname, 5);
                     GXt_char1 = AV134json;
                     new obtenerjsonazure(context ).execute( out  GXt_char1) ;
                     AV134json = GXt_char1;
                     AV117LoginUrl = AV125EntraIdAuthWrapper.loginentra(AV141sessionId, AV134json);
                     // CallWebObject sets the redirect target that webExecute and WE042 check.
                     this.CallWebObject(formatLink(AV117LoginUrl) );
                     context.wjLocDisableFrm = 0;
                  }
                  else
                  {
                     new GeneXus.Core.genexus.common.SdtLog(context).write("LOGIN ENTRA ID CON CLIENT SECRET", AV155Pgmname, 5);
                     GXt_char1 = AV134json;
                     new obtenerjsonazurepkcee(context ).execute( out  GXt_char1) ;
                     AV134json = GXt_char1;
                     new GeneXus.Core.genexus.common.SdtLog(context).write("LOGIN json", AV155Pgmname, 5);
                     AV117LoginUrl = AV146AuthPKCEEEntraIdAuthWrapper.loginentra(AV141sessionId, AV134json);
                     new GeneXus.Core.genexus.common.SdtLog(context).write("LOGIN &LoginUrl"+StringUtil.Trim( AV117LoginUrl), AV155Pgmname, 5);
                     if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV117LoginUrl)) )
                     {
                        this.CallWebObject(formatLink(AV117LoginUrl) );
                        context.wjLocDisableFrm = 0;
                     }
                     else
                     {
                        // An empty URL is only logged, so the login form stays on screen.
                        new GeneXus.Core.genexus.common.SdtLog(context).write("LOGIN url vacio", AV155Pgmname, 5);
                     }
                  }
               }
               else
               {
                  // A missing settings file only adds a message, and the normal login form
                  // remains.
                  GX_msglist.addItem("Archivo de configuracion hacia Entra Id no existe. Configurelo desde GENTE.");
               }
            }
         }
         /* Execute user subroutine: 'LIMPIARVARIABLES' */
         S112 ();
         // returnInSub is reset at the start of each subroutine, so this check only exits when
         // S112 sets it.
         if (returnInSub) return;
         GXt_char1 = "";
         // Replaces the default "Ayuda" caption with what geticonsvg returns for "Ayuda".
         new geticonsvg(context ).execute(  "Ayuda", out  GXt_char1) ;
         lblTxthelp_Caption = GXt_char1;
         AssignProp("", false, lblTxthelp_Internalname, "Caption", lblTxthelp_Caption, true);
      }

      /// <summary>
      /// Refresh event that resumes a flow after a popup. AV56refresh names the pending flow:
      /// "Enter" for the user chooser after a login, "nuevaContra" for the chooser in a password
      /// reset, "ContraseniaCaduca" for the change-password popup. Each branch clears AV56refresh
      /// afterwards, so the flow resumes only once.
      /// </summary>
      protected void E12042( )
      {
         /* Refresh Routine */
         returnInSub = false;
         // Resumes a login only when the chooser returned a non-zero AV54pFunId. Conexion is
         // forced to 1 and AuxOpcion4 to 0, so a password is required.
         if ( ( StringUtil.StrCmp(AV56refresh, "Enter") == 0 ) && ( AV54pFunId != 0 ) )
         {
            AV110AuxOpcion4 = 0;
            AssignAttri("", false, "AV110AuxOpcion4", StringUtil.Str( (decimal)(AV110AuxOpcion4), 1, 0));
            AV69Conexion = 1;
            AssignAttri("", false, "AV69Conexion", StringUtil.Str( (decimal)(AV69Conexion), 1, 0));
            // Re-validates the input and keeps AuxId only if the chosen id is among the matching
            // rows.
            VerificarFunIdSeleccionado( ) ;
            if (returnInSub) return;
            /* Execute user subroutine: 'SEGUIR' */
            S122 ();
            if (returnInSub) return;
            AV56refresh = "";
            AssignAttri("", false, "AV56refresh", AV56refresh);
         }
         else if ( ( StringUtil.StrCmp(AV56refresh, "nuevaContra") == 0 ) && ( AV54pFunId != 0 ) && ( AV107AuxOpcion2 == 0 ) )
         {
            AV110AuxOpcion4 = 1;
            AssignAttri("", false, "AV110AuxOpcion4", StringUtil.Str( (decimal)(AV110AuxOpcion4), 1, 0));
            VerificarFunIdSeleccionado( ) ;
            if (returnInSub) return;
            /* Execute user subroutine: 'DEVOLVERCONTRA' */
            S132 ();
            if (returnInSub) return;
            AV56refresh = "";
            AssignAttri("", false, "AV56refresh", AV56refresh);
         }
         else if ( ( StringUtil.StrCmp(AV56refresh, "ContraseniaCaduca") == 0 ) && ( AV68Retorno == 0 ) && ( AV107AuxOpcion2 == 0 ) )
         {
            AV104AuxId = AV54pFunId;
            AssignAttri("", false, "AV104AuxId", StringUtil.LTrimStr( (decimal)(AV104AuxId), 9, 0));
            new get_sdtglobal(context ).execute( out  AV31SdtGlobal) ;
            AV10UsuContra = "";
            AssignAttri("", false, "AV10UsuContra", AV10UsuContra);
            // retN 1 makes S142 skip its login block, which needs retN 0; S142 then only reads the
            // two 2FA parameters and, when AV17mal is "S", clears variables and sleeps.
            AV36retN = 1;
            AssignAttri("", false, "AV36retN", StringUtil.LTrimStr( (decimal)(AV36retN), 2, 0));
            /* Execute user subroutine: 'SEGUIRLOGIN' */
            S142 ();
            if (returnInSub) return;
            AV56refresh = "";
            AssignAttri("", false, "AV56refresh", AV56refresh);
         }
         // The global SDT goes back to the client on every refresh, whichever branch ran.
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV31SdtGlobal", AV31SdtGlobal);
      }

      /// <summary>
      /// Checks a user picked in the chooser. It clears the match flag, re-validates input through
      /// S162 and, if that passes, runs the search in S172, where S192 sets the flag when a
      /// matching row has FunId equal to AV54pFunId. AuxId ends as the picked id if it matched,
      /// otherwise 0.
      /// </summary>
      private void VerificarFunIdSeleccionado( )
      {
         AV157FunIdSeleccionado = false;
         S162 ();
         if (returnInSub) return;
         // The search runs only when input validation left AV17mal at "N".
         if ( StringUtil.StrCmp(AV17mal, "N") == 0 )
         {
            S172 ();
            if (returnInSub) return;
         }
         // For example, a picked id 57 gives AuxId 57 when row 57 matched, and 0 when it did not.
         AV104AuxId = (AV157FunIdSeleccionado ? AV54pFunId : 0);
         AssignAttri("", false, "AV104AuxId", StringUtil.LTrimStr( (decimal)(AV104AuxId), 9, 0));
      }

      /// <summary>
      /// Public entry that runs the Enter handler directly.
      /// </summary>
      public void GXEnter( )
      {
         /* Execute user event: Enter */
         E13042 ();
      }

      /// <summary>
      /// Enter handler. It starts with Conexion 1 and hands the login to S152; the global SDT goes
      /// back to the client afterwards.
      /// </summary>
      protected void E13042( )
      {
         /* Enter Routine */
         returnInSub = false;
         AV69Conexion = 1;
         AssignAttri("", false, "AV69Conexion", StringUtil.Str( (decimal)(AV69Conexion), 1, 0));
         S152 ();
         if (returnInSub) return;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV31SdtGlobal", AV31SdtGlobal);
      }

      /// <summary>
      /// Forgotten-password handler. AuxOpcion4 1 lets S162 accept a blank password, and S172 then
      /// finds the matching rows. When AUTLDAP is 1 and the LDAP bind set Conexion to 2, the
      /// request is refused. More than one match opens the chooser, and a single match runs S132.
      /// </summary>
      protected void E14042( )
      {
         /* 'nuevaContrasenia' Routine */
         returnInSub = false;
         AV110AuxOpcion4 = 1;
         AssignAttri("", false, "AV110AuxOpcion4", StringUtil.Str( (decimal)(AV110AuxOpcion4), 1, 0));
         /* Execute user subroutine: 'CONECTARUSUARIO' */
         S162 ();
         if (returnInSub) return;
         if ( StringUtil.StrCmp(AV17mal, "N") == 0 )
         {
            /* Execute user subroutine: 'CONECTARLDAP' */
            S172 ();
            if (returnInSub) return;
            // Conexion 2 is set only by S172 on the LDAP path, so this blocks password resets for
            // LDAP-authenticated users.
            if ( AV107AuxOpcion2 == 1 && AV69Conexion == 2 )
            {
               GX_msglist.addItem("No puede solicitar cambio de contraseña. Solicite asistencia a un Administrador.");
            }
            else
            {
               // More than one match opens the user chooser, and E12042 resumes with "nuevaContra"
               // once the popup returns AV54pFunId.
               if ( AV53Contador > 1 )
               {
                  // The picked id starts at 0, so E12042 resumes only if the chooser returns a
                  // real id.
                  AV54pFunId = 0;
                  AssignAttri("", false, "AV54pFunId", StringUtil.LTrimStr( (decimal)(AV54pFunId), 9, 0));
                  if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
                  {
                     gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", DateTime.MinValue, "", (short)(context.GetHttpSecure( )));
                  }
                  GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
                  // The plain query is the program name plus the values joined by ",". Document
                  // number 12345678 gives "selusuario.aspx12345678,,1,". A 6-character checksum is
                  // appended and the result is encrypted with GXKey.
                  GXEncryptionTmp = "selusuario.aspx"+UrlEncode(StringUtil.LTrimStr(AV55UsuNombreNum,11,0))+","+UrlEncode(StringUtil.RTrim(""))+","+UrlEncode(StringUtil.LTrimStr(1,1,0))+","+UrlEncode(StringUtil.RTrim(""));
                  // The popup's return value is mapped back into AV54pFunId.
                  context.PopUp(formatLink("selusuario.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey), new Object[] {"AV54pFunId"});
                  AV56refresh = "nuevaContra";
                  AssignAttri("", false, "AV56refresh", AV56refresh);
                  // Triggers the Refresh event, where E12042 reads AV56refresh.
                  context.DoAjaxRefresh();
               }
               else
               {
                  /* Execute user subroutine: 'DEVOLVERCONTRA' */
                  S132 ();
                  if (returnInSub) return;
               }
            }
         }
         else
         {
            /* Execute user subroutine: 'CONTADORLOGINERRORES' */
            S182 ();
            if (returnInSub) return;
         }
         // The global SDT goes back to the client whichever branch ran.
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV31SdtGlobal", AV31SdtGlobal);
      }

      /// <summary>
      /// Password-recovery step. It re-validates input, reads the CONFAG PERMISOS string and loads
      /// the employee row for AuxId. Former employees ("E") and eventual staff ("G") are refused
      /// unless their permission character is "S", and so is a row with no email. On success it
      /// marks the global SDT alive and redirects to enviacontrasenia with user and company in an
      /// encrypted query.
      /// </summary>
      protected void S132( )
      {
         /* 'DEVOLVERCONTRA' Routine */
         returnInSub = false;
         /* Execute user subroutine: 'CONECTARUSUARIO' */
         S162 ();
         if (returnInSub) return;
         // pparlc takes these three by reference, so the two temporaries are reset before each
         // call.
         GXt_char1 = "CONFAG";
         GXt_char2 = "PERMISOS";
         GXt_int3 = 0;
         new pparlc(context ).execute( ref  GXt_char1, ref  GXt_char2, ref  GXt_int3, ref  AV83Permisos) ;
         AssignAttri("", false, "AV83Permisos", AV83Permisos);
         // Characters 12 and 22 of the permission string hold the access flags for former and
         // eventual employees; "S" grants access.
         AV82Accesoegresados = StringUtil.Substring( AV83Permisos, 12, 1);
         AV92AccesoEventuales = StringUtil.Substring( AV83Permisos, 22, 1);
         if ( StringUtil.StrCmp(AV17mal, "N") == 0 )
         {
            // AV156GXLvl188 stays 0 unless the cursor returns a row, which is how "no such
            // employee" is detected.
            AV156GXLvl188 = 0;
            /* Using cursor H00042 */
            pr_default.execute(0, new Object[] {AV104AuxId});
            // Only the first row is used, because the loop breaks after one pass.
            while ( (pr_default.getStatus(0) != 101) )
            {
               A81FunId = H00042_A81FunId[0];
               A118FunActEgr = H00042_A118FunActEgr[0];
               n118FunActEgr = H00042_n118FunActEgr[0];
               A535FunEmail = H00042_A535FunEmail[0];
               n535FunEmail = H00042_n535FunEmail[0];
               AV156GXLvl188 = 1;
               // The three checks are independent, so one row can add more than one message, while
               // AV17mal ends "S" once.
               if ( ( StringUtil.StrCmp(A118FunActEgr, "E") == 0 ) && ( StringUtil.StrCmp(AV82Accesoegresados, "S") != 0 ) )
               {
                  GX_msglist.addItem("Usuario, contraseña o empresa incorrecta");
                  AV17mal = "S";
                  AssignAttri("", false, "AV17mal", AV17mal);
               }
               if ( ( StringUtil.StrCmp(A118FunActEgr, "G") == 0 ) && ( StringUtil.StrCmp(AV92AccesoEventuales, "S") != 0 ) )
               {
                  GX_msglist.addItem("Usuario, contraseña o empresa incorrecta");
                  AV17mal = "S";
                  AssignAttri("", false, "AV17mal", AV17mal);
               }
               // A blank email means the new password cannot be sent, so the request is refused.
               if ( String.IsNullOrEmpty(StringUtil.RTrim( A535FunEmail)) )
               {
                  GX_msglist.addItem("No es posible enviarle una nueva contraseña. Solicite asistencia a un Administrador.");
                  AV17mal = "S";
                  AssignAttri("", false, "AV17mal", AV17mal);
               }
               /* Exit For each command. Update data (if necessary), close cursors & exit. */
               if (true) break;
            }
            // The cursor is closed on both the found and the not-found path.
            pr_default.close(0);
            // No row for AuxId gives the same generic message as a wrong password, and the same
            // failure.
            if ( AV156GXLvl188 == 0 )
            {
               GX_msglist.addItem("Usuario, contraseña o empresa incorrecta");
               AV17mal = "S";
               AssignAttri("", false, "AV17mal", AV17mal);
            }
            if ( StringUtil.StrCmp(AV17mal, "N") == 0 )
            {
               // The global SDT is saved with the employee id before the redirect, so the next
               // page can read it.
               AV31SdtGlobal.gxTpr_Alive = true;
               AV31SdtGlobal.gxTpr_Funid = AV104AuxId;
               new set_sdtglobal(context ).execute( ref  AV31SdtGlobal) ;
               // The AUTLDAP setting read in S162 is stored with the connection data.
               new set_usa_ldap_datos_conexion(context ).execute(  AV107AuxOpcion2) ;
               if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
               {
                  gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", DateTime.MinValue, "", (short)(context.GetHttpSecure( )));
               }
               GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
               // User "12345678" with company "ACME" gives "enviacontrasenia.aspx12345678,ACME"
               // before the checksum and encryption.
               GXEncryptionTmp = "enviacontrasenia.aspx"+UrlEncode(StringUtil.RTrim(AV24UsuNombre))+","+UrlEncode(StringUtil.RTrim(AV6base));
               this.CallWebObject(formatLink("enviacontrasenia.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey) );
               context.wjLocDisableFrm = 1;
            }
         }
         // Any failure in this step counts as a failed attempt.
         if ( StringUtil.StrCmp(AV17mal, "S") == 0 )
         {
            /* Execute user subroutine: 'CONTADORLOGINERRORES' */
            S182 ();
            if (returnInSub) return;
         }
      }

      /// <summary>
      /// Login subroutine behind Enter. It requires a password, validates input, finds the matching
      /// rows, opens the chooser when there is more than one, and otherwise continues with S122. A
      /// failure counts as an attempt only when it is not a general server-side error.
      /// </summary>
      protected void S152( )
      {
         returnInSub = false;
         // AuxOpcion4 0 makes S162 require a password.
         AV110AuxOpcion4 = 0;
         AssignAttri("", false, "AV110AuxOpcion4", StringUtil.Str( (decimal)(AV110AuxOpcion4), 1, 0));
         /* Execute user subroutine: 'CONECTARUSUARIO' */
         S162 ();
         if (returnInSub) return;
         if ( StringUtil.StrCmp(AV17mal, "N") == 0 )
         {
            /* Execute user subroutine: 'CONECTARLDAP' */
            S172 ();
            if (returnInSub) return;
            // More than one match opens the chooser, and E12042 later resumes the login through
            // the "Enter" branch.
            if ( AV53Contador > 1 )
            {
               AV54pFunId = 0;
               AssignAttri("", false, "AV54pFunId", StringUtil.LTrimStr( (decimal)(AV54pFunId), 9, 0));
               if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
               {
                  gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", DateTime.MinValue, "", (short)(context.GetHttpSecure( )));
               }
               GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
               // The chooser gets the document number, the trimmed UsuNombreAux and the connection
               // type. Number 12345678, a blank UsuNombreAux and Conexion 1 give
               // "selusuario.aspx12345678,,1,".
               GXEncryptionTmp = "selusuario.aspx"+UrlEncode(StringUtil.LTrimStr(AV55UsuNombreNum,11,0))+","+UrlEncode(StringUtil.RTrim(StringUtil.Trim( AV91UsuNombreAux)))+","+UrlEncode(StringUtil.LTrimStr(AV69Conexion,1,0))+","+UrlEncode(StringUtil.RTrim(""));
               context.PopUp(formatLink("selusuario.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey), new Object[] {"AV54pFunId"});
               AV56refresh = "Enter";
               AssignAttri("", false, "AV56refresh", AV56refresh);
               context.DoAjaxRefresh();
            }
            else
            {
               /* Execute user subroutine: 'SEGUIR' */
               S122 ();
               if (returnInSub) return;
            }
         }
         else
         {
            // AV115ErrorGeneral "S" marks configuration or server problems such as a missing
            // gente.ini or an incompatible version; those are not counted as failed attempts.
            if ( StringUtil.StrCmp(AV115ErrorGeneral, "N") == 0 || String.IsNullOrEmpty(StringUtil.RTrim( AV115ErrorGeneral)) )
            {
               /* Execute user subroutine: 'CONTADORLOGINERRORES' */
               S182 ();
               if (returnInSub) return;
            }
         }
      }

      /// <summary>
      /// Resets the working numbers to 0 and the global SDT to a new instance. User, password,
      /// company and document number keep their values and are only sent to the client again.
      /// Because AuxOpcion2 and AuxOpcion3 go back to 0, S162 must read them again before S172 uses
      /// them.
      /// </summary>
      protected void S112( )
      {
         /* 'LIMPIARVARIABLES' Routine */
         returnInSub = false;
         AV104AuxId = 0;
         AssignAttri("", false, "AV104AuxId", StringUtil.LTrimStr( (decimal)(AV104AuxId), 9, 0));
         AV105AuxOpcion = 0;
         AssignAttri("", false, "AV105AuxOpcion", StringUtil.Str( (decimal)(AV105AuxOpcion), 1, 0));
         AV106AuxOpcion1 = 0;
         AssignAttri("", false, "AV106AuxOpcion1", StringUtil.Str( (decimal)(AV106AuxOpcion1), 1, 0));
         AV107AuxOpcion2 = 0;
         AssignAttri("", false, "AV107AuxOpcion2", StringUtil.Str( (decimal)(AV107AuxOpcion2), 1, 0));
         AV108AuxOpcion3 = 0;
         AssignAttri("", false, "AV108AuxOpcion3", StringUtil.Str( (decimal)(AV108AuxOpcion3), 1, 0));
         AV110AuxOpcion4 = 0;
         AssignAttri("", false, "AV110AuxOpcion4", StringUtil.Str( (decimal)(AV110AuxOpcion4), 1, 0));
         AV69Conexion = 0;
         AssignAttri("", false, "AV69Conexion", StringUtil.Str( (decimal)(AV69Conexion), 1, 0));
         AV53Contador = 0;
         AssignAttri("", false, "AV53Contador", StringUtil.LTrimStr( (decimal)(AV53Contador), 4, 0));
         // These four are re-sent unchanged, so the fields the user typed stay filled after a
         // failure.
         AssignAttri("", false, "AV10UsuContra", AV10UsuContra);
         AssignAttri("", false, "AV6base", AV6base);
         AssignAttri("", false, "AV24UsuNombre", AV24UsuNombre);
         AssignAttri("", false, "AV55UsuNombreNum", StringUtil.LTrimStr( (decimal)(AV55UsuNombreNum), 11, 0));
         // A new SDT drops the base, FunId and any login state stored in the instance.
         AV31SdtGlobal = new SdtsdtGlobal(context);
      }

      /// <summary>
      /// Counts a failed attempt. It reads IntentosLogin from the session, adds 1, stores it back
      /// at width 4, sleeps through S212 and logs the attempt. "   2" becomes 3 and is stored as "
      /// 3". At 10 or more the user gets a warning and the log call uses level 15; below that it
      /// uses level 10.
      /// </summary>
      protected void S182( )
      {
         /* 'CONTADORLOGINERRORES' Routine */
         returnInSub = false;
         AV109AuxInt = (short)(NumberUtil.Val( AV43WebSession.Get("IntentosLogin"), "."));
         AssignAttri("", false, "AV109AuxInt", StringUtil.LTrimStr( (decimal)(AV109AuxInt), 4, 0));
         AV109AuxInt = (short)(AV109AuxInt+1);
         AssignAttri("", false, "AV109AuxInt", StringUtil.LTrimStr( (decimal)(AV109AuxInt), 4, 0));
         // The counter lives in the session, so it carries over between requests and survives the
         // clear in E11042.
         AV43WebSession.Set("IntentosLogin", StringUtil.Str( (decimal)(AV109AuxInt), 4, 0));
         /* Execute user subroutine: 'SLEEP' */
         S212 ();
         if (returnInSub) return;
         // The log line includes the attempt number, the remote IP, the user and the company.
         Gx_msg = " Ingreso fallido intento número: "+StringUtil.Trim( StringUtil.Str( (decimal)(AV109AuxInt), 4, 0))+" IP: "+context.GetRemoteAddress()+" -  - Datos: -Funcionario: "+AV24UsuNombre+" - Base: "+AV6base;
         AssignAttri("", false, "Gx_msg", Gx_msg);
         // 10 is the count from which the user is warned and the higher log level is used.
         if ( AV109AuxInt >= 10 )
         {
            GX_msglist.addItem("Detectamos varios intentos fallidos. Por seguridad, se sugiere esperar unos minutos antes de reintentar.");
            new GeneXus.Core.genexus.common.SdtLog(context).write(Gx_msg, AV155Pgmname, 15);
         }
         else
         {
            new GeneXus.Core.genexus.common.SdtLog(context).write(Gx_msg, AV155Pgmname, 10);
         }
      }

      /// <summary>
      /// Passes "LOGIN" and the current value of AuxInt to pdosleep; after S182 that is the updated
      /// failure count.
      /// </summary>
      protected void S212( )
      {
         /* 'SLEEP' Routine */
         returnInSub = false;
         new pdosleep(context ).execute(  "LOGIN",  AV109AuxInt) ;
      }

      /// <summary>
      /// Finishes a login. It reads the 2FA settings and, when retN is 0, fills the global SDT with
      /// user, id, name, connection, company, version, terminal id, licence modules and
      /// permissions, then saves it with the password and LDAP setting. It sets 30-day cookies,
      /// clears the attempt counter, and either sends the user to 2FA or records the login through
      /// S202.
      /// </summary>
      protected void S142( )
      {
         /* 'SEGUIRLOGIN' Routine */
         returnInSub = false;
         GXt_char2 = "FENNOVAN";
         GXt_char1 = "AUT2PASOS";
         GXt_int5 = 0;
         // The bool goes to pparln40 as a short, 1 or 0, and comes back through Convert.ToBoolean,
         // so any non-zero result turns 2FA on.
         GXt_int3 = System.Convert.ToInt16(AV96Autenticacion2Pasos);
         new pparln40(context ).execute( ref  GXt_char2, ref  GXt_char1, ref  GXt_int5, ref  GXt_int3) ;
         AV96Autenticacion2Pasos = System.Convert.ToBoolean(GXt_int3);
         AssignAttri("", false, "AV96Autenticacion2Pasos", AV96Autenticacion2Pasos);
         GXt_char7 = "FENNOVAN";
         GXt_char8 = "AUT2PASOSCADU";
         GXt_int9 = 0;
         // The 2FA expiry is read the same way, into AV95Aut2PasosCaducidad.
         new pparln40(context ).execute( ref  GXt_char7, ref  GXt_char8, ref  GXt_int9, ref  AV95Aut2PasosCaducidad) ;
         AssignAttri("", false, "AV95Aut2PasosCaducidad", StringUtil.LTrimStr( (decimal)(AV95Aut2PasosCaducidad), 2, 0));
         // On the S122 path retN is 0 here, because ctrlempresas must have returned 0 for AV17mal
         // to stay "N" and nothing in between sets retN.
         if ( AV36retN == 0 )
         {
            AV31SdtGlobal.gxTpr_Alive = true;
            AV31SdtGlobal.gxTpr_Usuario = StringUtil.Trim( AV24UsuNombre);
            AV31SdtGlobal.gxTpr_Funid = AV104AuxId;
            GXt_char8 = "";
            new pgetfunnomape(context ).execute(  AV104AuxId, out  GXt_char8) ;
            AV31SdtGlobal.gxTpr_Funnomape = GXt_char8;
            AV31SdtGlobal.gxTpr_Conexion = (short)(AV69Conexion);
            AV31SdtGlobal.gxTpr_Base = AV6base;
            // pleeempresaversion gets the SDT by reference and may add to it before it is saved.
            new pleeempresaversion(context ).execute( ref  AV31SdtGlobal) ;
            // The terminal id is the last 10 characters of WrkSt: a 15-character value gives start
            // 6 and characters 6 to 15.
            AV34start = (short)(StringUtil.Len( GXUtil.WrkSt( context))-10+1);
            AV31SdtGlobal.gxTpr_Terid = StringUtil.Substring( GXUtil.WrkSt( context), AV34start, 10);
            // Logged starts true and goes back to false only below, when 2FA is on and is2favalid
            // reports it as not valid.
            AV31SdtGlobal.gxTpr_Logged = true;
            if ( AV96Autenticacion2Pasos )
            {
               AV31SdtGlobal.gxTpr_Auth2faenabled = true;
               GXt_boolean10 = false;
               new is2favalid(context ).execute(  AV104AuxId, out  GXt_boolean10) ;
               AV31SdtGlobal.gxTpr_Auth2favalid = GXt_boolean10;
               if ( ! AV31SdtGlobal.gxTpr_Auth2favalid )
               {
                  AV31SdtGlobal.gxTpr_Logged = false;
               }
            }
            GXt_char8 = "Humano";
            // The first licence call fills user counts, minimum time, end date, extras and the
            // module string.
            new prglgap(context ).execute(  "L", ref  GXt_char8, ref  AV48CantUsuAct, ref  AV49CantUsuAdi, ref  AV50TiempoMinAct, ref  AV51FechaTope, ref  AV60Adicionales, ref  AV52Modulos) ;
            AssignAttri("", false, "AV48CantUsuAct", StringUtil.LTrimStr( (decimal)(AV48CantUsuAct), 4, 0));
            AssignAttri("", false, "AV49CantUsuAdi", StringUtil.LTrimStr( (decimal)(AV49CantUsuAdi), 4, 0));
            AssignAttri("", false, "AV50TiempoMinAct", StringUtil.LTrimStr( (decimal)(AV50TiempoMinAct), 4, 0));
            AssignAttri("", false, "AV51FechaTope", context.localUtil.Format(AV51FechaTope, "99/99/99"));
            AssignAttri("", false, "AV60Adicionales", AV60Adicionales);
            AssignAttri("", false, "AV52Modulos", AV52Modulos);
            AV31SdtGlobal.gxTpr_Rgfichafuncional = false;
            // Module flags are single characters: position 1 sets Rgfichafuncional and position 2
            // sets Rgevaldesempenio, with "S" meaning on.
            if ( StringUtil.StrCmp(StringUtil.Substring( AV52Modulos, 1, 1), "S") == 0 )
            {
               AV31SdtGlobal.gxTpr_Rgfichafuncional = true;
            }
            AV31SdtGlobal.gxTpr_Rgevaldesempenio = false;
            if ( StringUtil.StrCmp(StringUtil.Substring( AV52Modulos, 2, 1), "S") == 0 )
            {
               AV31SdtGlobal.gxTpr_Rgevaldesempenio = true;
            }
            GXt_char8 = "Gente";
            GXt_int9 = 0;
            GXt_int5 = 0;
            GXt_int3 = 0;
            GXt_char7 = "";
            // The second licence call throws its counts away in temporaries; it keeps only the end
            // date, which replaces the first one, and the module string AV87ModulosGEN.
            new prglgap(context ).execute(  "L", ref  GXt_char8, ref  GXt_int9, ref  GXt_int5, ref  GXt_int3, ref  AV51FechaTope, ref  GXt_char7, ref  AV87ModulosGEN) ;
            AssignAttri("", false, "AV51FechaTope", context.localUtil.Format(AV51FechaTope, "99/99/99"));
            AssignAttri("", false, "AV87ModulosGEN", AV87ModulosGEN);
            // The second module string is also put in the session under ModulosGENTE_AG.
            AV43WebSession.Set("ModulosGENTE_AG", AV87ModulosGEN);
            AV31SdtGlobal.gxTpr_Rgplanlicencia = false;
            // Positions 5 and 6 of the second module string set Rgplanlicencia and Rgcontacto.
            if ( StringUtil.StrCmp(StringUtil.Substring( AV87ModulosGEN, 5, 1), "S") == 0 )
            {
               AV31SdtGlobal.gxTpr_Rgplanlicencia = true;
            }
            AV31SdtGlobal.gxTpr_Rgcontacto = false;
            if ( StringUtil.StrCmp(StringUtil.Substring( AV87ModulosGEN, 6, 1), "S") == 0 )
            {
               AV31SdtGlobal.gxTpr_Rgcontacto = true;
            }
            AV31SdtGlobal.gxTpr_Aplicacion = "A";
            GXt_char8 = "CONFAG";
            GXt_char7 = "PERMISOS";
            GXt_int9 = 0;
            new pparlc(context ).execute( ref  GXt_char8, ref  GXt_char7, ref  GXt_int9, ref  AV57PermisosAG) ;
            AssignAttri("", false, "AV57PermisosAG", AV57PermisosAG);
            AV31SdtGlobal.gxTpr_Permisosag = AV57PermisosAG;
            // The SDT is saved before the cookies and redirects, so the next page sees the
            // logged-in state.
            new set_sdtglobal(context ).execute( ref  AV31SdtGlobal) ;
            // The password and the LDAP setting are stored as connection data after the SDT.
            new set_contrasenia_datos_conexion(context ).execute(  AV10UsuContra) ;
            new set_usa_ldap_datos_conexion(context ).execute(  AV107AuxOpcion2) ;
            AV102Fecha = Gx_date;
            // Each cookie expires 30 days after today with the time reset to midnight.
            GXt_dtime11 = DateTimeUtil.ResetTime( DateTimeUtil.DAdd( AV102Fecha, 30));
            new guardarcookie(context ).execute(  "SAICOAGCK1",  AV24UsuNombre,  GXt_dtime11,  true) ;
            GXt_dtime12 = DateTimeUtil.ResetTime( DateTimeUtil.DAdd( AV102Fecha, 30));
            new guardarcookie(context ).execute(  "SAICOAGCK2",  AV6base,  GXt_dtime12,  true) ;
            // A completed login removes the failed-attempt counter from the session.
            AV43WebSession.Remove("IntentosLogin");
            if ( AV31SdtGlobal.gxTpr_Auth2faenabled )
            {
               // Old 2FA session values are removed before either 2FA path, so a new 2FA check
               // starts from a clean state.
               AV43WebSession.Remove("TellavioQrImg2FA");
               AV43WebSession.Remove("TellavioClaveAuto2FA");
               AV43WebSession.Remove("IntentosCodigo2FA");
               if ( AV31SdtGlobal.gxTpr_Auth2favalid )
               {
                  /* Execute user subroutine: 'REGISTROLOGIN' */
                  S202 ();
                  if (returnInSub) return;
               }
               else
               {
                  // AGBandera2FA "S" is set before the redirect to autho2fa.aspx, and S202 is
                  // skipped.
                  AV43WebSession.Set("AGBandera2FA", "S");
                  this.CallWebObject(formatLink("autho2fa.aspx") );
                  context.wjLocDisableFrm = 1;
               }
            }
            else
            {
               /* Execute user subroutine: 'REGISTROLOGIN' */
               S202 ();
               if (returnInSub) return;
            }
         }
         // Nothing in S142, S202 or S222 sets AV17mal, so this branch follows the value the caller
         // left.
         if ( StringUtil.StrCmp(AV17mal, "S") == 0 )
         {
            /* Execute user subroutine: 'LIMPIARVARIABLES' */
            S112 ();
            if (returnInSub) return;
            /* Execute user subroutine: 'SLEEP' */
            S212 ();
            if (returnInSub) return;
         }
      }

      /// <summary>
      /// REGISTROLOGIN. It writes audit entry type 26 and chooses the next page. When personal-data
      /// maintenance is "S" and a review period of N months is set, a last-update date N months or
      /// more in the past sends the user to mantdatpersonales; every other case goes to fennovan1.
      /// </summary>
      protected void S202( )
      {
         /* 'REGISTROLOGIN' Routine */
         returnInSub = false;
         // The audit text joins the user, the employee id, the full name from the SDT and the
         // company.
         Gx_msg = "Ingreso a Autogestión. Usuario "+StringUtil.Trim( AV24UsuNombre)+"-"+StringUtil.Trim( StringUtil.Str( (decimal)(AV31SdtGlobal.gxTpr_Funid), 9, 0))+" "+StringUtil.Trim( AV31SdtGlobal.gxTpr_Funnomape)+", Empresa "+StringUtil.Trim( AV6base);
         AssignAttri("", false, "Gx_msg", Gx_msg);
         GXt_int9 = 26;
         // pauditoriaw gets the type and the message by reference, and the message is sent to the
         // client again after the call.
         new pauditoriaw(context ).execute( ref  GXt_int9, ref  Gx_msg) ;
         AssignAttri("", false, "Gx_msg", Gx_msg);
         GXt_char8 = "CONFAG";
         GXt_char7 = "MANDATPERS";
         GXt_int5 = 0;
         new pparlc(context ).execute( ref  GXt_char8, ref  GXt_char7, ref  GXt_int5, ref  AV84MantDatosPersonales) ;
         AssignAttri("", false, "AV84MantDatosPersonales", AV84MantDatosPersonales);
         // Only a personal-data setting of "S" can lead to the data-maintenance page.
         if ( StringUtil.StrCmp(AV84MantDatosPersonales, "S") == 0 )
         {
            GXt_char8 = "CONFAG";
            GXt_char7 = "REQCODATPE";
            GXt_int9 = 0;
            new pparln40(context ).execute( ref  GXt_char8, ref  GXt_char7, ref  GXt_int9, ref  AV85ReqConfDatPers) ;
            AssignAttri("", false, "AV85ReqConfDatPers", StringUtil.LTrimStr( (decimal)(AV85ReqConfDatPers), 2, 0));
            // A review period of 0 sends the user to fennovan1 without reading the last-update
            // date.
            if ( AV85ReqConfDatPers != 0 )
            {
               /* Execute user subroutine: 'BUSCARFECHAULTIMAACTUALIZACIONDATOSPERSONALES' */
               S222 ();
               if (returnInSub) return;
               // With N = 6, a last update exactly six months before today gives a date equal to
               // today, so the user goes to mantdatpersonales. When S222 finds no row, the date
               // keeps whatever value it held before the call.
               if ( DateTimeUtil.ResetTime( DateTimeUtil.AddMth( AV86FunFecUltActDatPers, (int)(AV85ReqConfDatPers))) <= DateTimeUtil.ResetTime( DateTimeUtil.ServerDate( context, pr_default)) )
               {
                  this.CallWebObject(formatLink("mantdatpersonales.aspx") );
                  context.wjLocDisableFrm = 1;
               }
               else
               {
                  this.CallWebObject(formatLink("fennovan1.aspx") );
                  context.wjLocDisableFrm = 1;
               }
            }
            else
            {
               this.CallWebObject(formatLink("fennovan1.aspx") );
               context.wjLocDisableFrm = 1;
            }
         }
         else
         {
            this.CallWebObject(formatLink("fennovan1.aspx") );
            context.wjLocDisableFrm = 1;
         }
      }

      /// <summary>
      /// Reads the last personal-data update date for the FunId in the global SDT through cursor 1.
      /// Only the first row is used, and with no row AV86FunFecUltActDatPers is left unchanged.
      /// </summary>
      protected void S222( )
      {
         /* 'BUSCARFECHAULTIMAACTUALIZACIONDATOSPERSONALES' Routine */
         returnInSub = false;
         /* Using cursor H00043 */
         pr_default.execute(1, new Object[] {AV31SdtGlobal.gxTpr_Funid});
         // The loop body runs at most once, because it breaks after the first row.
         while ( (pr_default.getStatus(1) != 101) )
         {
            A81FunId = H00043_A81FunId[0];
            A1273FunFecUltA = H00043_A1273FunFecUltA[0];
            AV86FunFecUltActDatPers = A1273FunFecUltA;
            AssignAttri("", false, "AV86FunFecUltActDatPers", context.localUtil.Format(AV86FunFecUltActDatPers, "99/99/99"));
            /* Exit For each command. Update data (if necessary), close cursors & exit. */
            if (true) break;
         }
         pr_default.close(1);
      }

      /// <summary>
      /// Searches the employee table for the user and counts the matches. AuxOpcion sets the mode:
      /// 0 and 2 filter by LDAP user in the SQL, while 1 and 3 read all active rows and compare
      /// each document number in code. AuxId ends as the last match, Contador holds the count, and
      /// AuxOpcion1 becomes 1 if any match has FunUsaAG 0.
      /// </summary>
      protected void S192( )
      {
         /* 'SEGUIRCONLDAP' Routine */
         returnInSub = false;
         AV104AuxId = 0;
         AssignAttri("", false, "AV104AuxId", StringUtil.LTrimStr( (decimal)(AV104AuxId), 9, 0));
         AV106AuxOpcion1 = 0;
         AssignAttri("", false, "AV106AuxOpcion1", StringUtil.Str( (decimal)(AV106AuxOpcion1), 1, 0));
         // The constraint order here must match the parameter order of conditional_H00044; the
         // first value, AuxOpcion, decides which WHERE clause is built.
         pr_default.dynParam(2, new Object[]{ new Object[]{
                                              AV105AuxOpcion ,
                                              A1239FunUsuLDAP ,
                                              AV24UsuNombre ,
                                              A118FunActEgr ,
                                              A120FunDocumNr ,
                                              AV55UsuNombreNum } ,
                                              new int[]{
                                              2, 10, 10, 10, 4
                                              }
         });
         /* Using cursor H00044 */
         pr_default.execute(2, new Object[] {AV24UsuNombre, AV24UsuNombre});
         // Reads rows until the status is 101, the value at which the loop stops.
         while ( (pr_default.getStatus(2) != 101) )
         {
            A120FunDocumNr = H00044_A120FunDocumNr[0];
            n120FunDocumNr = H00044_n120FunDocumNr[0];
            A1239FunUsuLDAP = H00044_A1239FunUsuLDAP[0];
            n1239FunUsuLDAP = H00044_n1239FunUsuLDAP[0];
            A118FunActEgr = H00044_A118FunActEgr[0];
            n118FunActEgr = H00044_n118FunActEgr[0];
            A1090FunUsaAG = H00044_A1090FunUsaAG[0];
            n1090FunUsaAG = H00044_n1090FunUsaAG[0];
            A81FunId = H00044_A81FunId[0];
            // Modes 1 and 3 keep a row only when pcedulanro of its document equals
            // AV55UsuNombreNum; modes 0 and 2 keep every row the SQL returns.
            if ( AV105AuxOpcion != 1 || ( new pcedulanro(context).executeUdp(  A120FunDocumNr) == AV55UsuNombreNum ) )
            {
               if ( AV105AuxOpcion != 3 || ( new pcedulanro(context).executeUdp(  A120FunDocumNr) == AV55UsuNombreNum ) )
               {
                  if ( A1090FunUsaAG == 0 )
                  {
                     // AuxOpcion1 is never reset inside the loop, so a single match with FunUsaAG
                     // 0 leaves it at 1; S122 then refuses an LDAP login.
                     AV106AuxOpcion1 = 1;
                     AssignAttri("", false, "AV106AuxOpcion1", StringUtil.Str( (decimal)(AV106AuxOpcion1), 1, 0));
                  }
                  // With several matches AuxId ends as the last one in FunDocumNr, FunUsuLDAP
                  // order, and Contador above 1 makes the caller open the chooser.
                  AV104AuxId = A81FunId;
                  AssignAttri("", false, "AV104AuxId", StringUtil.LTrimStr( (decimal)(AV104AuxId), 9, 0));
                  // Marks that the id picked in the chooser is among the matches;
                  // VerificarFunIdSeleccionado reads this.
                  if ( ( AV54pFunId != 0 ) && ( A81FunId == AV54pFunId ) )
                  {
                     AV157FunIdSeleccionado = true;
                  }
                  AV53Contador = (short)(AV53Contador+1);
                  AssignAttri("", false, "AV53Contador", StringUtil.LTrimStr( (decimal)(AV53Contador), 4, 0));
               }
            }
            // Moves to the next row; matches and non-matches both advance.
            pr_default.readNext(2);
         }
         pr_default.close(2);
      }

      /// <summary>
      /// Password and company step of the login. It re-validates input and needs a resolved AuxId.
      /// Conexion 1 must pass validaci; Conexion 2 is refused when AuxOpcion1 is 1. The company is
      /// checked and the tmp folder made sure of. For Conexion 1 the password is checked, a
      /// required change opens the change-password popup, and otherwise S142 runs; Conexion 2 goes
      /// straight to S142.
      /// </summary>
      protected void S122( )
      {
         /* 'SEGUIR' Routine */
         returnInSub = false;
         if ( StringUtil.StrCmp(AV17mal, "N") == 0 )
         {
            /* Execute user subroutine: 'CONECTARUSUARIO' */
            S162 ();
            if (returnInSub) return;
            // AuxId 0 means no match, or a chooser id that did not match, and gives the generic
            // wrong-credentials message.
            if ( AV104AuxId > 0 )
            {
               if ( ( StringUtil.StrCmp(AV17mal, "N") == 0 ) && ( AV69Conexion == 1 ) )
               {
                  // validaci must return 0 for a password login to go on.
                  new validaci(context ).execute(  AV104AuxId, out  AV36retN) ;
                  AssignAttri("", false, "AV36retN", StringUtil.LTrimStr( (decimal)(AV36retN), 2, 0));
                  if ( AV36retN != 0 )
                  {
                     AV17mal = "S";
                     AssignAttri("", false, "AV17mal", AV17mal);
                  }
               }
               // An LDAP login is refused when any matching row has FunUsaAG 0, and the refusal is
               // logged at level 15 as a general error, so it is not counted as an attempt.
               if ( ( StringUtil.StrCmp(AV17mal, "N") == 0 ) && ( AV69Conexion == 2 ) && ( AV106AuxOpcion1 == 1 ) )
               {
                  Gx_msg = "No tiene permiso para autogestión. Solicite asistencia a un Administrador.";
                  AssignAttri("", false, "Gx_msg", Gx_msg);
                  GX_msglist.addItem(Gx_msg);
                  Gx_msg = " IP: "+context.GetRemoteAddress()+" - "+Gx_msg+" - Funcionario: "+StringUtil.Trim( StringUtil.Str( (decimal)(AV104AuxId), 9, 0));
                  AssignAttri("", false, "Gx_msg", Gx_msg);
                  new GeneXus.Core.genexus.common.SdtLog(context).write(Gx_msg, AV155Pgmname, 15);
                  AV17mal = "S";
                  AssignAttri("", false, "AV17mal", AV17mal);
                  AV115ErrorGeneral = "S";
                  AssignAttri("", false, "AV115ErrorGeneral", AV115ErrorGeneral);
               }
            }
            else
            {
               GX_msglist.addItem("Usuario, contraseña o empresa incorrecta");
               AV17mal = "S";
               AssignAttri("", false, "AV17mal", AV17mal);
            }
            if ( StringUtil.StrCmp(AV17mal, "N") == 0 )
            {
               // ctrlempresas checks the company; any non-zero retN fails with the generic
               // message.
               new ctrlempresas(context ).execute(  AV6base, out  AV36retN, out  AV42msgError) ;
               AssignAttri("", false, "AV36retN", StringUtil.LTrimStr( (decimal)(AV36retN), 2, 0));
               if ( AV36retN != 0 )
               {
                  AV17mal = "S";
                  AssignAttri("", false, "AV17mal", AV17mal);
                  GX_msglist.addItem("Usuario, contraseña o empresa incorrecta");
               }
            }
            if ( StringUtil.StrCmp(AV17mal, "N") == 0 )
            {
               GXt_char2 = "";
               new getpathapplication(context ).execute( out  GXt_char2) ;
               // The folder path is the application path plus "\\tmp".
               AV47directory.Source = GXt_char2+"\\tmp";
               if ( ! AV47directory.Exists() )
               {
                  AV47directory.Create();
                  // A failed create adds the directory error text to the message and stops the
                  // login.
                  if ( AV47directory.ErrCode != 0 )
                  {
                     GX_msglist.addItem("Error al crear la carpeta tmp en la carpeta de la aplicación: "+AV47directory.ErrDescription);
                     AV17mal = "S";
                     AssignAttri("", false, "AV17mal", AV17mal);
                  }
               }
            }
            if ( StringUtil.StrCmp(AV17mal, "N") == 0 )
            {
               if ( AV69Conexion == 1 )
               {
                  // A result of 1 shows the returned message, shows the forgotten-password link
                  // even if Start hid it, and fails the login.
                  new pvalidagrabacontrasenialogin(context ).execute(  AV104AuxId,  AV10UsuContra, out  AV100ret, out  AV67Mensajeerror) ;
                  if ( AV100ret == 1 )
                  {
                     GX_msglist.addItem(AV67Mensajeerror);
                     lblNuevacontra_Visible = 1;
                     AssignProp("", false, lblNuevacontra_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblNuevacontra_Visible), 5, 0), true);
                     AV17mal = "S";
                     AssignAttri("", false, "AV17mal", AV17mal);
                  }
                  else
                  {
                     // A result of 1 means the password must change: the popup opens and E12042
                     // resumes with "ContraseniaCaduca".
                     new pcontrolacambiocontrasenialogin(context ).execute(  AV104AuxId,  AV24UsuNombre,  AV10UsuContra,  AV6base,  AV107AuxOpcion2,  AV69Conexion, out  AV100ret, out  AV67Mensajeerror) ;
                     if ( AV100ret == 1 )
                     {
                        AV68Retorno = 1;
                        AssignAttri("", false, "AV68Retorno", StringUtil.Str( (decimal)(AV68Retorno), 1, 0));
                        // CambiarContraHab "S" is put in the session before the popup opens.
                        AV43WebSession.Set("CambiarContraHab", "S");
                        if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
                        {
                           gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", DateTime.MinValue, "", (short)(context.GetHttpSecure( )));
                        }
                        GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
                        // With AV68Retorno 1 the plain query is "cambiarcontrasenia.aspx1" before
                        // the checksum and encryption.
                        GXEncryptionTmp = "cambiarcontrasenia.aspx"+UrlEncode(StringUtil.LTrimStr(AV68Retorno,1,0));
                        // The popup's return value is mapped back into AV68Retorno, which E12042
                        // needs to be 0.
                        context.PopUp(formatLink("cambiarcontrasenia.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey), new Object[] {"AV68Retorno"});
                        AV56refresh = "ContraseniaCaduca";
                        AssignAttri("", false, "AV56refresh", AV56refresh);
                        context.DoAjaxRefresh();
                     }
                     else
                     {
                        /* Execute user subroutine: 'SEGUIRLOGIN' */
                        S142 ();
                        if (returnInSub) return;
                     }
                  }
               }
               else
               {
                  /* Execute user subroutine: 'SEGUIRLOGIN' */
                  S142 ();
                  if (returnInSub) return;
               }
            }
         }
         // A failure counts as an attempt unless it is a general error, and the working variables
         // are always cleared.
         if ( StringUtil.StrCmp(AV17mal, "S") == 0 )
         {
            if ( StringUtil.StrCmp(AV115ErrorGeneral, "N") == 0 || String.IsNullOrEmpty(StringUtil.RTrim( AV115ErrorGeneral)) )
            {
               /* Execute user subroutine: 'CONTADORLOGINERRORES' */
               S182 ();
               if (returnInSub) return;
            }
            /* Execute user subroutine: 'LIMPIARVARIABLES' */
            S112 ();
            if (returnInSub) return;
         }
      }

      /// <summary>
      /// Validates input and server state. It resets both failure flags to "N", checks user,
      /// password and company for blanks, needs gente.ini, checks that the company database exists,
      /// saves the company in the SDT, and requires Aplicacion "GEN", a state other than
      /// "Convirtiendo", company version 65 or more and VERGENWEB 3 or more. It then reads AUTLDAP
      /// and ACCESOAG and trims user and password. Any failure runs S112.
      /// </summary>
      protected void S162( )
      {
         /* 'CONECTARUSUARIO' Routine */
         returnInSub = false;
         AV17mal = "N";
         AssignAttri("", false, "AV17mal", AV17mal);
         AV115ErrorGeneral = "N";
         AssignAttri("", false, "AV115ErrorGeneral", AV115ErrorGeneral);
         // All three blank checks run, so an empty form gets all three messages at once.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV24UsuNombre)) )
         {
            GX_msglist.addItem("Debe ingresar cédula de identidad / Usuario de LDAP.");
            AV17mal = "S";
            AssignAttri("", false, "AV17mal", AV17mal);
         }
         // The password may be blank only when AuxOpcion4 is 1, as in the password-reset flows.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV10UsuContra)) && AV110AuxOpcion4 == 0 )
         {
            GX_msglist.addItem("Debe ingresar la contraseña");
            AV17mal = "S";
            AssignAttri("", false, "AV17mal", AV17mal);
         }
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV6base)) )
         {
            GX_msglist.addItem("Debe ingresar la empresa.");
            AV17mal = "S";
            AssignAttri("", false, "AV17mal", AV17mal);
         }
         // FileExists returns 0 when gente.ini is missing; that is a general error and is not
         // counted as an attempt.
         if ( context.FileExists( "gente.ini") == 0 )
         {
            GX_msglist.addItem("No es posible acceder. Solicite asistencia a un Administrador.");
            AV17mal = "S";
            AssignAttri("", false, "AV17mal", AV17mal);
            AV115ErrorGeneral = "S";
            AssignAttri("", false, "AV115ErrorGeneral", AV115ErrorGeneral);
         }
         // The database checks run only when every input check passed.
         if ( StringUtil.StrCmp(AV17mal, "N") == 0 )
         {
            new existebd(context ).execute(  AV6base, out  AV36retN) ;
            AssignAttri("", false, "AV36retN", StringUtil.LTrimStr( (decimal)(AV36retN), 2, 0));
            if ( AV36retN != 0 )
            {
               GX_msglist.addItem("Usuario, contraseña o empresa incorrecta");
               AV17mal = "S";
               AssignAttri("", false, "AV17mal", AV17mal);
            }
            else
            {
               AV31SdtGlobal.gxTpr_Base = AV6base;
               // The company is saved in the global SDT before the parameter reads below.
               new set_sdtglobal(context ).execute( ref  AV31SdtGlobal) ;
               GXt_char2 = "VARIOS";
               GXt_char1 = "Aplicacion";
               GXt_int3 = 0;
               new pparlc(context ).execute( ref  GXt_char2, ref  GXt_char1, ref  GXt_int3, ref  Gx_msg) ;
               AssignAttri("", false, "Gx_msg", Gx_msg);
               // The comparison upper-cases the value, so "gen" and "GEN" both pass.
               if ( StringUtil.StrCmp(StringUtil.Upper( Gx_msg), "GEN") != 0 )
               {
                  GX_msglist.addItem("Usuario, contraseña o empresa incorrecta");
                  AV17mal = "S";
                  AssignAttri("", false, "AV17mal", AV17mal);
               }
               else
               {
                  GXt_char2 = "VARIOS";
                  GXt_char1 = "ESTADO";
                  GXt_int3 = 0;
                  new pparlc(context ).execute( ref  GXt_char2, ref  GXt_char1, ref  GXt_int3, ref  Gx_msg) ;
                  AssignAttri("", false, "Gx_msg", Gx_msg);
                  // A data conversion in progress blocks every login and is logged at level 20.
                  if ( StringUtil.StrCmp(Gx_msg, "Convirtiendo") == 0 )
                  {
                     Gx_msg = "No es posible acceder ahora porque los datos están siendo convertidos. Por favor intente nuevamente dentro de unos minutos.";
                     AssignAttri("", false, "Gx_msg", Gx_msg);
                     GX_msglist.addItem(Gx_msg);
                     Gx_msg = " IP: "+context.GetRemoteAddress()+" - "+Gx_msg;
                     AssignAttri("", false, "Gx_msg", Gx_msg);
                     new GeneXus.Core.genexus.common.SdtLog(context).write(Gx_msg, AV155Pgmname, 20);
                     AV17mal = "S";
                     AssignAttri("", false, "AV17mal", AV17mal);
                     AV115ErrorGeneral = "S";
                     AssignAttri("", false, "AV115ErrorGeneral", AV115ErrorGeneral);
                  }
                  else
                  {
                     GXt_decimal4 = AV88version;
                     new pgetversionempresa(context ).execute( out  GXt_decimal4) ;
                     AV88version = GXt_decimal4;
                     // A company version below 65 blocks the login as a general error.
                     if ( AV88version < Convert.ToDecimal( 65) )
                     {
                        Gx_msg = "Esta versión de Gente Autogestión no es compatible con el nivel de la base de datos. Solicite asistencia a un Administrador.";
                        AssignAttri("", false, "Gx_msg", Gx_msg);
                        GX_msglist.addItem(Gx_msg);
                        Gx_msg = " IP: "+context.GetRemoteAddress()+" - "+Gx_msg;
                        AssignAttri("", false, "Gx_msg", Gx_msg);
                        new GeneXus.Core.genexus.common.SdtLog(context).write(Gx_msg, AV155Pgmname, 20);
                        AV17mal = "S";
                        AssignAttri("", false, "AV17mal", AV17mal);
                        AV115ErrorGeneral = "S";
                        AssignAttri("", false, "AV115ErrorGeneral", AV115ErrorGeneral);
                     }
                     if ( StringUtil.StrCmp(AV17mal, "N") == 0 )
                     {
                        GXt_char2 = "VARIOS";
                        GXt_char1 = "VERGENWEB";
                        GXt_int3 = 0;
                        // AV88version is reused for VERGENWEB, which must be 3 or more.
                        new pparlns(context ).execute( ref  GXt_char2, ref  GXt_char1, ref  GXt_int3, ref  AV88version) ;
                        if ( AV88version < Convert.ToDecimal( 3) )
                        {
                           Gx_msg = "Esta versión de Gente Autogestión no puede utilizarse con datos de GenteWeb de versión anterior a 3.";
                           AssignAttri("", false, "Gx_msg", Gx_msg);
                           GX_msglist.addItem(Gx_msg);
                           Gx_msg = " IP: "+context.GetRemoteAddress()+" - "+Gx_msg;
                           AssignAttri("", false, "Gx_msg", Gx_msg);
                           new GeneXus.Core.genexus.common.SdtLog(context).write(Gx_msg, AV155Pgmname, 20);
                           AV17mal = "S";
                           AssignAttri("", false, "AV17mal", AV17mal);
                           AV115ErrorGeneral = "S";
                           AssignAttri("", false, "AV115ErrorGeneral", AV115ErrorGeneral);
                        }
                     }
                  }
                  // These reads run whenever Aplicacion is "GEN", even when a version check above
                  // has already failed.
                  AV107AuxOpcion2 = 0;
                  AssignAttri("", false, "AV107AuxOpcion2", StringUtil.Str( (decimal)(AV107AuxOpcion2), 1, 0));
                  GXt_char2 = "FENNOVAN";
                  GXt_char1 = "AUTLDAP";
                  GXt_int3 = 0;
                  new pparln40(context ).execute( ref  GXt_char2, ref  GXt_char1, ref  GXt_int3, ref  AV107AuxOpcion2) ;
                  AssignAttri("", false, "AV107AuxOpcion2", StringUtil.Str( (decimal)(AV107AuxOpcion2), 1, 0));
                  AV108AuxOpcion3 = 0;
                  AssignAttri("", false, "AV108AuxOpcion3", StringUtil.Str( (decimal)(AV108AuxOpcion3), 1, 0));
                  GXt_char2 = "CONFAG";
                  GXt_char1 = "ACCESOAG";
                  GXt_int3 = 0;
                  new pparln40(context ).execute( ref  GXt_char2, ref  GXt_char1, ref  GXt_int3, ref  AV108AuxOpcion3) ;
                  AssignAttri("", false, "AV108AuxOpcion3", StringUtil.Str( (decimal)(AV108AuxOpcion3), 1, 0));
                  // With ACCESOAG 0 and AUTLDAP 1, ACCESOAG is written back as 1 and 1 is used
                  // from then on.
                  if ( 0 == AV108AuxOpcion3 )
                  {
                     if ( AV107AuxOpcion2 == 1 )
                     {
                        GXt_char2 = "CONFAG";
                        GXt_char1 = "ACCESOAG";
                        GXt_int3 = 0;
                        GXt_int5 = 1;
                        new ppargn40(context ).execute( ref  GXt_char2, ref  GXt_char1, ref  GXt_int3, ref  GXt_int5) ;
                        AV108AuxOpcion3 = 1;
                        AssignAttri("", false, "AV108AuxOpcion3", StringUtil.Str( (decimal)(AV108AuxOpcion3), 1, 0));
                     }
                  }
                  // Trimming comes after the blank checks, which use RTrim and so already reject
                  // input made only of spaces.
                  AV10UsuContra = StringUtil.Trim( AV10UsuContra);
                  AssignAttri("", false, "AV10UsuContra", AV10UsuContra);
                  AV24UsuNombre = StringUtil.Trim( AV24UsuNombre);
                  AssignAttri("", false, "AV24UsuNombre", AV24UsuNombre);
               }
            }
         }
         // On any failure the working variables are cleared, which also resets AuxId to 0.
         if ( StringUtil.StrCmp(AV17mal, "S") == 0 )
         {
            /* Execute user subroutine: 'LIMPIARVARIABLES' */
            S112 ();
            if (returnInSub) return;
         }
      }

      /// <summary>
      /// Finds the user rows. With AUTLDAP 1 and ACCESOAG 1 it tries an LDAP bind: retN 1 searches
      /// by LDAP user and sets Conexion 2, and any other result falls back to the document number.
      /// ACCESOAG 2 allows only LDAP, and any other retN fails. Other ACCESOAG values, or AUTLDAP
      /// off, search by document number.
      /// </summary>
      protected void S172( )
      {
         /* 'CONECTARLDAP' Routine */
         returnInSub = false;
         // Contador starts at 0 here so that S192 counts the matches of this search only.
         AV53Contador = 0;
         AssignAttri("", false, "AV53Contador", StringUtil.LTrimStr( (decimal)(AV53Contador), 4, 0));
         if ( AV107AuxOpcion2 == 1 )
         {
            if ( AV108AuxOpcion3 == 1 )
            {
               new ldap_connect(context ).execute(  AV24UsuNombre,  AV10UsuContra, out  AV36retN) ;
               AssignAttri("", false, "AV36retN", StringUtil.LTrimStr( (decimal)(AV36retN), 2, 0));
               if ( AV36retN == 1 )
               {
                  AV105AuxOpcion = 0;
                  AssignAttri("", false, "AV105AuxOpcion", StringUtil.Str( (decimal)(AV105AuxOpcion), 1, 0));
                  /* Execute user subroutine: 'SEGUIRCONLDAP' */
                  S192 ();
                  if (returnInSub) return;
                  // Conexion becomes 2 only after a search following an LDAP result of 1; S122 and
                  // E14042 treat 2 as the LDAP login.
                  AV69Conexion = 2;
                  AssignAttri("", false, "AV69Conexion", StringUtil.Str( (decimal)(AV69Conexion), 1, 0));
               }
               else
               {
                  AV105AuxOpcion = 1;
                  AssignAttri("", false, "AV105AuxOpcion", StringUtil.Str( (decimal)(AV105AuxOpcion), 1, 0));
                  // The document number is derived from the typed user before searching in mode 1.
                  new pcedulanro(context ).execute(  AV24UsuNombre, out  AV55UsuNombreNum) ;
                  AssignAttri("", false, "AV55UsuNombreNum", StringUtil.LTrimStr( (decimal)(AV55UsuNombreNum), 11, 0));
                  /* Execute user subroutine: 'SEGUIRCONLDAP' */
                  S192 ();
                  if (returnInSub) return;
               }
            }
            else if ( AV108AuxOpcion3 == 2 )
            {
               new ldap_connect(context ).execute(  AV24UsuNombre,  AV10UsuContra, out  AV36retN) ;
               AssignAttri("", false, "AV36retN", StringUtil.LTrimStr( (decimal)(AV36retN), 2, 0));
               if ( AV36retN == 1 )
               {
                  AV105AuxOpcion = 2;
                  AssignAttri("", false, "AV105AuxOpcion", StringUtil.Str( (decimal)(AV105AuxOpcion), 1, 0));
                  /* Execute user subroutine: 'SEGUIRCONLDAP' */
                  S192 ();
                  if (returnInSub) return;
                  AV69Conexion = 2;
                  AssignAttri("", false, "AV69Conexion", StringUtil.Str( (decimal)(AV69Conexion), 1, 0));
               }
               else
               {
                  GX_msglist.addItem("Usuario, contraseña o empresa incorrecta");
                  // Gx_msg still holds the text left by the previous step, and that text is put
                  // into the log line.
                  Gx_msg = " IP: "+context.GetRemoteAddress()+" - "+Gx_msg+" - Usuario: "+StringUtil.Trim( AV24UsuNombre);
                  AssignAttri("", false, "Gx_msg", Gx_msg);
                  new GeneXus.Core.genexus.common.SdtLog(context).write(Gx_msg, AV155Pgmname, 15);
                  AV17mal = "S";
                  AssignAttri("", false, "AV17mal", AV17mal);
               }
            }
            else
            {
               // Mode 3 is the plain document-number search, used when ACCESOAG is neither 1 nor
               // 2.
               new pcedulanro(context ).execute(  AV24UsuNombre, out  AV55UsuNombreNum) ;
               AssignAttri("", false, "AV55UsuNombreNum", StringUtil.LTrimStr( (decimal)(AV55UsuNombreNum), 11, 0));
               AV105AuxOpcion = 3;
               AssignAttri("", false, "AV105AuxOpcion", StringUtil.Str( (decimal)(AV105AuxOpcion), 1, 0));
               /* Execute user subroutine: 'SEGUIRCONLDAP' */
               S192 ();
               if (returnInSub) return;
            }
         }
         else
         {
            // With AUTLDAP off, the search is always by document number in mode 3.
            new pcedulanro(context ).execute(  AV24UsuNombre, out  AV55UsuNombreNum) ;
            AssignAttri("", false, "AV55UsuNombreNum", StringUtil.LTrimStr( (decimal)(AV55UsuNombreNum), 11, 0));
            AV105AuxOpcion = 3;
            AssignAttri("", false, "AV105AuxOpcion", StringUtil.Str( (decimal)(AV105AuxOpcion), 1, 0));
            /* Execute user subroutine: 'SEGUIRCONLDAP' */
            S192 ();
            if (returnInSub) return;
         }
      }

      /// <summary>
      /// Help handler. It builds an HTML list of instructions for the three fields and shows it in
      /// the message box with a new modal id and the gray and "#b20c5a" button colours.
      /// </summary>
      protected void E15042( )
      {
         /* 'veraYuda' Routine */
         returnInSub = false;
         GXt_char8 = "";
         new pgetguid(context ).execute( out  GXt_char8) ;
         Ucmessagebox1_Modalid = GXt_char8;
         ucUcmessagebox1.SendProperty(context, "", false, Ucmessagebox1_Internalname, "ModalId", Ucmessagebox1_Modalid);
         Ucmessagebox1_Alerttype = "alert-info-gente";
         ucUcmessagebox1.SendProperty(context, "", false, Ucmessagebox1_Internalname, "AlertType", Ucmessagebox1_Alerttype);
         Ucmessagebox1_Btncancelenabled = "0";
         ucUcmessagebox1.SendProperty(context, "", false, Ucmessagebox1_Internalname, "BtnCancelEnabled", Ucmessagebox1_Btncancelenabled);
         Ucmessagebox1_Btnotherenabled = "0";
         ucUcmessagebox1.SendProperty(context, "", false, Ucmessagebox1_Internalname, "BtnOtherEnabled", Ucmessagebox1_Btnotherenabled);
         Ucmessagebox1_Confirmbtnbackcolor = "gray";
         ucUcmessagebox1.SendProperty(context, "", false, Ucmessagebox1_Internalname, "ConfirmBtnBackColor", Ucmessagebox1_Confirmbtnbackcolor);
         Ucmessagebox1_Confirmbtnhoverbackcolor = "#b20c5a";
         ucUcmessagebox1.SendProperty(context, "", false, Ucmessagebox1_Internalname, "ConfirmBtnHoverBackColor", Ucmessagebox1_Confirmbtnhoverbackcolor);
         Ucmessagebox1_Confirmbtnbordercolor = "gray";
         ucUcmessagebox1.SendProperty(context, "", false, Ucmessagebox1_Internalname, "ConfirmBtnBorderColor", Ucmessagebox1_Confirmbtnbordercolor);
         Ucmessagebox1_Confirmbtnhoverbordercolor = "#b20c5a";
         ucUcmessagebox1.SendProperty(context, "", false, Ucmessagebox1_Internalname, "ConfirmBtnHoverBorderColor", Ucmessagebox1_Confirmbtnhoverbordercolor);
         Ucmessagebox1_Btnconfirmenabled = "1";
         ucUcmessagebox1.SendProperty(context, "", false, Ucmessagebox1_Internalname, "BtnConfirmEnabled", Ucmessagebox1_Btnconfirmenabled);
         Ucmessagebox1_Btnconfirmname = "Aceptar";
         ucUcmessagebox1.SendProperty(context, "", false, Ucmessagebox1_Internalname, "BtnConfirmName", Ucmessagebox1_Btnconfirmname);
         Ucmessagebox1_Modaltitle = "Ingreso a la Autogestión";
         ucUcmessagebox1.SendProperty(context, "", false, Ucmessagebox1_Internalname, "ModalTitle", Ucmessagebox1_Modaltitle);
         // Gx_msg is built up piece by piece and sent as vMSG at each step, with the final text
         // copied into MessageContent.
         Gx_msg = "<ul style=\"list-style-type: none; padding: 0;\">";
         AssignAttri("", false, "Gx_msg", Gx_msg);
         Gx_msg = Gx_msg + "<li><b><font color=\"#800080\">Cédula de identidad:</font></b> Dependiendo de la configuración, deberá ingresar el número de su cédula de identidad (incluyendo el dígito verificador) o el usuario de LDAP. La cédula puede ingresarse con o sin guiones y separadores. En caso de error, verifique lo ingresado o consulte con el responsable de la liquidación de sueldos para validar el usuario asignado, ya que no tendrá posibilidad de ingresar al programa.</li>";
         AssignAttri("", false, "Gx_msg", Gx_msg);
         Gx_msg = Gx_msg + "<br><li><b><font color=\"#800080\">Contraseña:</font></b> Ingrese su contraseña. Si no la recuerda o tiene algún otro problema, comuníquese con el departamento responsable de la liquidación de sueldos.</li>";
         AssignAttri("", false, "Gx_msg", Gx_msg);
         Gx_msg = Gx_msg + "<br><li><b><font color=\"#800080\">Empresa:</font></b> Ingrese el nombre de la empresa. Si no lo conoce, solicítelo al departamento responsable de la liquidación de sueldos.</li>";
         AssignAttri("", false, "Gx_msg", Gx_msg);
         Gx_msg = Gx_msg + "</ul>";
         AssignAttri("", false, "Gx_msg", Gx_msg);
         Ucmessagebox1_Messagecontent = Gx_msg;
         ucUcmessagebox1.SendProperty(context, "", false, Ucmessagebox1_Internalname, "MessageContent", Ucmessagebox1_Messagecontent);
         this.executeUsercontrolMethod("", false, "UCMESSAGEBOX1Container", "ShowModal", "", new Object[] {});
      }

      /// <summary>
      /// Has no body.
      /// </summary>
      protected void nextLoad( )
      {
      }

      /// <summary>
      /// Load event with no work; only returnInSub is reset.
      /// </summary>
      protected void E16042( )
      {
         /* Load Routine */
         returnInSub = false;
      }

      /// <summary>
      /// Writes TABLE1 with the "Ingreso" group, the help label and the three labelled input rows,
      /// then goes on to wb_table2_38_042. The chain runs wb_table1_6_042, wb_table2_38_042,
      /// wb_table2_38_042e and wb_table1_6_042e, so tags opened here are closed in the later steps;
      /// with wbgen false the chain writes nothing and only sets wbLoad.
      /// </summary>
      protected void wb_table1_6_042( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTable1_Internalname, tblTable1_Internalname, "", "Table80x100", 0, "", "", 1, 2, sStyleString, "", "", 0);
            /* Table start */
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            /* Div Control */
            GxWebStd.gx_div_start( context, divTable2_Internalname, 1, 0, "px", 0, "px", "Table", "left", "top", "", "", "div");
            /* Div Control */
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "row", "left", "top", "", "", "div");
            /* Div Control */
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "col-xs-12", "left", "top", "", "", "div");
            // The group opens a fieldset that holds only an empty row and is closed by hand a few
            // lines below.
            GxWebStd.gx_group_start( context, grpGroup1_Internalname, "Ingreso", 1, 0, "px", 0, "px", "GrupoTitulo", "", "HLP_FennoVan.htm");
            /* Div Control */
            GxWebStd.gx_div_start( context, divGroup1table_Internalname, 1, 0, "px", 0, "px", "Table", "left", "top", "", "", "div");
            /* Div Control */
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "row", "left", "top", "", "", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            context.WriteHtmlText( "</fieldset>") ;
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            /* Div Control */
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "row", "left", "top", "", "", "div");
            /* Div Control */
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "col-xs-12 col-sm-1 col-sm-offset-11", "Right", "top", "", "", "div");
            // Clicking the help label posts "E'VERAYUDA'.", which EVT042 sends to E15042.
            GxWebStd.gx_label_ctrl( context, lblTxthelp_Internalname, lblTxthelp_Caption, "", "", lblTxthelp_Jsonclick, "'"+""+"'"+",false,"+"'"+"E\\'VERAYUDA\\'."+"'", "", "TextBlock", 5, "Ayuda", 1, 1, 0, 1, "HLP_FennoVan.htm");
            GxWebStd.gx_div_end( context, "Right", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            /* Div Control */
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "row", "left", "top", "", "", "div");
            /* Div Control */
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "col-xs-12 col-sm-6", "left", "top", "", "", "div");
            GxWebStd.gx_label_ctrl( context, lblTextblock1_Internalname, "Cédula de identidad/Usuario de LDAP:", "", "", lblTextblock1_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_FennoVan.htm");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            /* Div Control */
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "col-xs-12 col-sm-6", "left", "top", "", "", "div");
            /* Div Control */
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", " gx-attribute", "left", "top", "", "", "div");
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 23,'',false,'',0)\"";
            // The user field uses the "@!" picture, and the client upper-cases its value on change
            // and blur, in line with the Upper in STRUP040.
            GxWebStd.gx_single_line_edit( context, edtavUsunombre_Internalname, StringUtil.RTrim( AV24UsuNombre), StringUtil.RTrim( context.localUtil.Format( AV24UsuNombre, "@!")), TempTags+" onchange=\"this.value=this.value.toUpperCase();;gx.evt.onchange(this, event)\" "+" onblur=\"this.value=this.value.toUpperCase();;gx.evt.onblur(this,23);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtavUsunombre_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtavUsunombre_Enabled, 0, "text", "", 30, "chr", 1, "row", 100, 0, 1, 0, 1, -1, -1, true, "", "left", true, "", "HLP_FennoVan.htm");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            /* Div Control */
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "row", "left", "top", "", "", "div");
            /* Div Control */
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "col-xs-12 col-sm-6", "left", "top", "", "", "div");
            GxWebStd.gx_label_ctrl( context, lblTextblock2_Internalname, "Contraseña:", "", "", lblTextblock2_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_FennoVan.htm");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            /* Div Control */
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "col-xs-12 col-sm-6", "left", "top", "", "", "div");
            /* Div Control */
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", " gx-attribute", "left", "top", "", "", "div");
            /* Attribute/Variable Label */
            GxWebStd.gx_label_element( context, edtavUsucontra_Internalname, "Contraseña", "col-sm-3 AttributeLabel", 0, true, "");
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 29,'',false,'',0)\"";
            // The password field carries the password-reveal attributes and posts its value as
            // vUSUCONTRA.
            GxWebStd.gx_single_line_edit( context, edtavUsucontra_Internalname, StringUtil.RTrim( AV10UsuContra), StringUtil.RTrim( context.localUtil.Format( AV10UsuContra, "")), TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+" onblur=\";gx.evt.onblur(this,29);\" data-gx-password-reveal idenableshowpasswordhint=\"True\" ", "'"+""+"'"+",false,"+"''", "", "", "", "", edtavUsucontra_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtavUsucontra_Enabled, 0, "text", "", 30, "chr", 1, "row", 20, -1, 1, 0, 1, 0, -1, true, "UsuContra", "left", true, "", "HLP_FennoVan.htm");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            /* Div Control */
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "row", "left", "top", "", "", "div");
            /* Div Control */
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "col-xs-12 col-sm-6", "left", "top", "", "", "div");
            GxWebStd.gx_label_ctrl( context, lblTextblock3_Internalname, "Empresa:", "", "", lblTextblock3_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_FennoVan.htm");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            /* Div Control */
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "col-xs-12 col-sm-6", "left", "top", "", "", "div");
            /* Div Control */
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", " gx-attribute", "left", "top", "", "", "div");
            /* Attribute/Variable Label */
            GxWebStd.gx_label_element( context, edtavBase_Internalname, "Empresa", "col-sm-3 AttributeLabel", 0, true, "");
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 35,'',false,'',0)\"";
            // The company field posts its value as vBASE, which STRUP040 reads into AV6base.
            GxWebStd.gx_single_line_edit( context, edtavBase_Internalname, StringUtil.RTrim( AV6base), StringUtil.RTrim( context.localUtil.Format( AV6base, "")), TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+" onblur=\";gx.evt.onblur(this,35);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtavBase_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtavBase_Enabled, 0, "text", "", 50, "chr", 1, "row", 50, 0, 1, 0, 1, -1, -1, true, "base", "left", true, "", "HLP_FennoVan.htm");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            /* Div Control */
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "row", "left", "top", "", "", "div");
            /* Div Control */
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "col-xs-12", "left", "top", "", "", "div");
            // The button table is written inside the current column, which wb_table2_38_042e
            // closes.
            wb_table2_38_042( true) ;
         }
         else
         {
            wb_table2_38_042( false) ;
         }
      }

      /// <summary>
      /// Writes the separator, the forgotten-password link and the message list, closes TABLE1 and
      /// then continues with wb_table1_6_042e.
      /// </summary>
      protected void wb_table2_38_042e( bool wbgen )
      {
         if ( wbgen )
         {
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            /* Div Control */
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "row", "left", "top", "", "", "div");
            /* Div Control */
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "col-xs-12", "left", "top", "", "", "div");
            /* Div Control */
            GxWebStd.gx_div_start( context, divSecseparador_Internalname, 1, 0, "px", 0, "px", "DivSeparador", "left", "top", "", "", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            /* Div Control */
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "row", "left", "top", "", "", "div");
            /* Div Control */
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "col-xs-12", "left", "top", "", "", "div");
            // The link's visibility comes from lblNuevacontra_Visible as set by E11042 or S122,
            // and a click posts "E'NUEVACONTRASENIA'.", which runs E14042.
            GxWebStd.gx_label_ctrl( context, lblNuevacontra_Internalname, "¿Ha olvidado su contraseña?", "", "", lblNuevacontra_Jsonclick, "'"+""+"'"+",false,"+"'"+"E\\'NUEVACONTRASENIA\\'."+"'", "", "TextBlockLink", 5, "", lblNuevacontra_Visible, 1, 0, 0, "HLP_FennoVan.htm");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            /* Table start */
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            ClassString = "ErrorViewer";
            StyleString = "";
            // Messages added to GX_msglist by the handlers are shown here.
            GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, StyleString, ClassString, "", "false");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</table>") ;
            /* End of table */
            wb_table1_6_042e( true) ;
         }
         else
         {
            wb_table1_6_042e( false) ;
         }
      }

      /// <summary>
      /// Writes TABLE3 with the "Ingresar" button, which posts "EENTER."; EVT042 reads type "E" and
      /// name "ENTER" and runs E13042.
      /// </summary>
      protected void wb_table2_38_042( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTable3_Internalname, tblTable3_Internalname, "", "", 0, "", "", 1, 2, sStyleString, "", "", 0);
            /* Table start */
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            /* Div Control */
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "gx-action-group ActionGroup", "left", "top", " data-gx-actiongroup-type=\"toolbar\" ", "", "div");
            /* Div Control */
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "gx-button", "left", "top", "", "", "div");
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 43,'',false,'',0)\"";
            ClassString = "Button";
            StyleString = "";
            GxWebStd.gx_button_ctrl( context, bttBtn_confirmar_Internalname, "", "Ingresar", bttBtn_confirmar_Jsonclick, 5, "Ingresar", "", StyleString, ClassString, 1, 1, "standard", "'"+""+"'"+",false,"+"'"+"EENTER."+"'", TempTags, "", context.GetButtonType( ), "HLP_FennoVan.htm");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</table>") ;
            /* End of table */
            wb_table2_38_042e( true) ;
         }
         else
         {
            wb_table2_38_042e( false) ;
         }
      }

      /// <summary>
      /// Creates and initializes the page; the parameter array is not read.
      /// </summary>
      public override void setparameters( Object[] obj )
      {
         createObjects();
         initialize();
      }

      /// <summary>
      /// Renders the page wrapped inside another response. It swaps in a local message list, sets
      /// sDynURL, skips parameter parsing, marks the render wrapped, runs PA042, WS042 and WE042,
      /// cleans up, then restores wrapping and the original message list. The HTML goes out through
      /// the context, so the return value is "".
      /// </summary>
      public override String getresponse( String sGXDynURL )
      {
         initialize_properties( ) ;
         // The caller's message list is saved and put back at the end, so messages from this
         // render stay in LclMsgLst.
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         sDynURL = sGXDynURL;
         nGotPars = 1;
         // nGXWrapped 1 makes WB040 write headers and the opening form, and makes WE042 close the
         // form.
         nGXWrapped = 1;
         context.SetWrapped(true);
         PA042( ) ;
         WS042( ) ;
         WE042( ) ;
         cleanup();
         context.SetWrapped(false);
         context.GX_msglist = BackMsgLst;
         return "";
      }

      public void responsestatic( string sGXDynURL )
      {
      }

      /// <summary>
      /// Adds the theme stylesheet and the form's script sources. For SPA requests output is turned
      /// on for this work and turned off again only if it was off on entry.
      /// </summary>
      protected void define_styles( )
      {
         AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
         bool outputEnabled = isOutputEnabled( );
         if ( context.isSpaRequest( ) )
         {
            enableOutput();
         }
         idxLst = 1;
         // Jscriptsrc is read from index 1 up to Count, so for 3 sources the loop reads items 1, 2
         // and 3.
         while ( idxLst <= Form.Jscriptsrc.Count )
         {
            context.AddJavascriptSource(StringUtil.RTrim( ((String)Form.Jscriptsrc.Item(idxLst))), "?20261131385345", true, true);
            idxLst = (int)(idxLst+1);
         }
         if ( ! outputEnabled )
         {
            if ( context.isSpaRequest( ) )
            {
               disableOutput();
            }
         }
      }

      /// <summary>
      /// Adds the message, decoding, page and message-box scripts after the form has closed.
      /// </summary>
      protected void include_jscripts( )
      {
         context.AddJavascriptSource("messages.spa.js", "?"+GetCacheInvalidationToken( ), false, true);
         context.AddJavascriptSource("gxdec.js", "?"+context.GetBuildNumber( 159740), false, true);
         context.AddJavascriptSource("fennovan.js", "?20261131385345", false, true);
         context.AddJavascriptSource("UserControls/UCMessageBoxRender.js", "", false, true);
      }

      /// <summary>
      /// Has no body; PA042 calls it.
      /// </summary>
      protected void init_web_controls( )
      {
      }

      /// <summary>
      /// Sets the control names used as HTML ids and posted field names;
      /// edtavUsunombre_Internalname "vUSUNOMBRE" is the name that STRUP040 reads with cgiGet.
      /// </summary>
      protected void init_default_properties( )
      {
         divGroup1table_Internalname = "GROUP1TABLE";
         grpGroup1_Internalname = "GROUP1";
         lblTxthelp_Internalname = "TXTHELP";
         lblTextblock1_Internalname = "TEXTBLOCK1";
         edtavUsunombre_Internalname = "vUSUNOMBRE";
         lblTextblock2_Internalname = "TEXTBLOCK2";
         edtavUsucontra_Internalname = "vUSUCONTRA";
         lblTextblock3_Internalname = "TEXTBLOCK3";
         edtavBase_Internalname = "vBASE";
         bttBtn_confirmar_Internalname = "BTN_CONFIRMAR";
         tblTable3_Internalname = "TABLE3";
         divSecseparador_Internalname = "SECSEPARADOR";
         lblNuevacontra_Internalname = "NUEVACONTRA";
         divTable2_Internalname = "TABLE2";
         tblTable1_Internalname = "TABLE1";
         Ucmessagebox1_Internalname = "UCMESSAGEBOX1";
         divMaintable_Internalname = "MAINTABLE";
         Form.Internalname = "FORM";
      }

      /// <summary>
      /// Sets each control's default properties; INITWEB and getresponse call it. The message-box
      /// defaults here are replaced by E11042 and E15042 before the box is shown.
      /// </summary>
      public override void initialize_properties( )
      {
         context.SetDefaultTheme("FennovanCarmine");
         if ( context.isSpaRequest( ) )
         {
            disableJsOutput();
         }
         init_default_properties( ) ;
         // The forgotten-password link starts visible; E11042 can hide it depending on
         // configuration.
         lblNuevacontra_Visible = 1;
         edtavBase_Jsonclick = "";
         edtavBase_Enabled = 1;
         edtavUsucontra_Jsonclick = "";
         edtavUsucontra_Enabled = 1;
         edtavUsunombre_Jsonclick = "";
         edtavUsunombre_Enabled = 1;
         lblTxthelp_Caption = "Ayuda";
         Ucmessagebox1_Confirmbtnhoverbordercolor = "#0477B0";
         Ucmessagebox1_Confirmbtnhoverbackcolor = "#0477B0";
         Ucmessagebox1_Confirmbtnbordercolor = "#0E9DD9";
         Ucmessagebox1_Confirmbtnbackcolor = "#0E9DD9";
         Ucmessagebox1_Alerttype = "alert-info";
         Ucmessagebox1_Btnconfirmname = "Ok";
         Ucmessagebox1_Btnotherenabled = "0";
         Ucmessagebox1_Btncancelenabled = "1";
         Ucmessagebox1_Btnconfirmenabled = "1";
         Ucmessagebox1_Messagecontent = "Contenido del mensaje";
         Ucmessagebox1_Modaltitle = "Mensaje de prueba";
         Ucmessagebox1_Modalid = "12345";
         Form.Headerrawhtml = "";
         Form.Background = "";
         Form.Textcolor = 0;
         Form.Backcolor = (int)(0xFFFFFF);
         Form.Caption = "Identificación";
         // Sets the message list display mode that gx_msg_list uses.
         context.GX_msglist.DisplayMode = 1;
         if ( context.isSpaRequest( ) )
         {
            enableJsOutput();
         }
      }

      public override bool SupportAjaxEvent( )
      {
         // Declares support for ajax events, which InitializeDynEvents describes.
         return true ;
      }

      public override string AjaxOnSessionTimeout( )
      {
         // On session timeout during an ajax call the page asks for "Warn".
         return "Warn";
      }

      /// <summary>
      /// Declares each ajax event's handler, the fields posted in (iparms) and the fields returned
      /// (oparms). Fields marked hsh:true match the signed tokens written by
      /// send_integrity_footer_hashes. A variable a handler needs must appear in iparms, and it
      /// must be written as a hidden field, to come back on an ajax call.
      /// </summary>
      public override void InitializeDynEvents( )
      {
         setEventMetadata("REFRESH","{handler:'Refresh',iparms:[{av:'AV56refresh',fld:'vREFRESH',pic:''},{av:'AV54pFunId',fld:'vPFUNID',pic:'ZZZZZZZZ9'},{av:'AV107AuxOpcion2',fld:'vAUXOPCION2',pic:'9'},{av:'AV68Retorno',fld:'vRETORNO',pic:'9'},{av:'AV17mal',fld:'vMAL',pic:''},{av:'AV104AuxId',fld:'vAUXID',pic:'ZZZZZZZZ9'},{av:'AV69Conexion',fld:'vCONEXION',pic:'9'},{av:'AV106AuxOpcion1',fld:'vAUXOPCION1',pic:'9'},{av:'AV6base',fld:'vBASE',pic:''},{av:'AV10UsuContra',fld:'vUSUCONTRA',pic:''},{av:'AV24UsuNombre',fld:'vUSUNOMBRE',pic:'@!'},{av:'AV115ErrorGeneral',fld:'vERRORGENERAL',pic:''},{av:'AV83Permisos',fld:'vPERMISOS',pic:''},{av:'A81FunId',fld:'FUNID',pic:'ZZZZZZZZ9'},{av:'A118FunActEgr',fld:'FUNACTEGR',pic:'@!'},{av:'A535FunEmail',fld:'FUNEMAIL',pic:''},{av:'AV31SdtGlobal',fld:'vSDTGLOBAL',pic:''},{av:'AV96Autenticacion2Pasos',fld:'vAUTENTICACION2PASOS',pic:''},{av:'AV95Aut2PasosCaducidad',fld:'vAUT2PASOSCADUCIDAD',pic:'Z9'},{av:'AV36retN',fld:'vRETN',pic:'Z9'},{av:'AV48CantUsuAct',fld:'vCANTUSUACT',pic:'ZZZ9'},{av:'AV49CantUsuAdi',fld:'vCANTUSUADI',pic:'ZZZ9'},{av:'AV50TiempoMinAct',fld:'vTIEMPOMINACT',pic:'ZZZ9'},{av:'AV51FechaTope',fld:'vFECHATOPE',pic:''},{av:'AV60Adicionales',fld:'vADICIONALES',pic:''},{av:'AV52Modulos',fld:'vMODULOS',pic:''},{av:'AV87ModulosGEN',fld:'vMODULOSGEN',pic:''},{av:'AV57PermisosAG',fld:'vPERMISOSAG',pic:''},{av:'AV110AuxOpcion4',fld:'vAUXOPCION4',pic:'9'},{av:'Gx_msg',fld:'vMSG',pic:''},{av:'AV55UsuNombreNum',fld:'vUSUNOMBRENUM',pic:'ZZZZZZZZZZ9'},{av:'AV84MantDatosPersonales',fld:'vMANTDATOSPERSONALES',pic:''},{av:'AV85ReqConfDatPers',fld:'vREQCONFDATPERS',pic:'Z9'},{av:'AV86FunFecUltActDatPers',fld:'vFUNFECULTACTDATPERS',pic:''},{av:'AV109AuxInt',fld:'vAUXINT',pic:'ZZZ9'},{av:'A1273FunFecUltA',fld:'FUNFECULTA',pic:''},{av:'AV155Pgmname',fld:'vPGMNAME',pic:'',hsh:true},{av:'Gx_date',fld:'vTODAY',pic:'',hsh:true},{av:'AV91UsuNombreAux',fld:'vUSUNOMBREAUX',pic:'',hsh:true}]");
         setEventMetadata("REFRESH",",oparms:[{av:'AV104AuxId',fld:'vAUXID',pic:'ZZZZZZZZ9'},{av:'AV56refresh',fld:'vREFRESH',pic:''},{av:'AV31SdtGlobal',fld:'vSDTGLOBAL',pic:''},{av:'AV10UsuContra',fld:'vUSUCONTRA',pic:''},{av:'AV36retN',fld:'vRETN',pic:'Z9'},{av:'AV17mal',fld:'vMAL',pic:''},{av:'Gx_msg',fld:'vMSG',pic:''},{av:'AV115ErrorGeneral',fld:'vERRORGENERAL',pic:''},{av:'lblNuevacontra_Visible',ctrl:'NUEVACONTRA',prop:'Visible'},{av:'AV68Retorno',fld:'vRETORNO',pic:'9'},{av:'AV83Permisos',fld:'vPERMISOS',pic:''},{av:'AV96Autenticacion2Pasos',fld:'vAUTENTICACION2PASOS',pic:''},{av:'AV95Aut2PasosCaducidad',fld:'vAUT2PASOSCADUCIDAD',pic:'Z9'},{av:'AV52Modulos',fld:'vMODULOS',pic:''},{av:'AV60Adicionales',fld:'vADICIONALES',pic:''},{av:'AV51FechaTope',fld:'vFECHATOPE',pic:''},{av:'AV50TiempoMinAct',fld:'vTIEMPOMINACT',pic:'ZZZ9'},{av:'AV49CantUsuAdi',fld:'vCANTUSUADI',pic:'ZZZ9'},{av:'AV48CantUsuAct',fld:'vCANTUSUACT',pic:'ZZZ9'},{av:'AV87ModulosGEN',fld:'vMODULOSGEN',pic:''},{av:'AV57PermisosAG',fld:'vPERMISOSAG',pic:''},{av:'AV107AuxOpcion2',fld:'vAUXOPCION2',pic:'9'},{av:'AV108AuxOpcion3',fld:'vAUXOPCION3',pic:'9'},{av:'AV24UsuNombre',fld:'vUSUNOMBRE',pic:'@!'},{av:'AV109AuxInt',fld:'vAUXINT',pic:'ZZZ9'},{av:'AV105AuxOpcion',fld:'vAUXOPCION',pic:'9'},{av:'AV106AuxOpcion1',fld:'vAUXOPCION1',pic:'9'},{av:'AV110AuxOpcion4',fld:'vAUXOPCION4',pic:'9'},{av:'AV69Conexion',fld:'vCONEXION',pic:'9'},{av:'AV53Contador',fld:'vCONTADOR',pic:'ZZZ9'},{av:'AV6base',fld:'vBASE',pic:''},{av:'AV55UsuNombreNum',fld:'vUSUNOMBRENUM',pic:'ZZZZZZZZZZ9'},{av:'AV84MantDatosPersonales',fld:'vMANTDATOSPERSONALES',pic:''},{av:'AV85ReqConfDatPers',fld:'vREQCONFDATPERS',pic:'Z9'},{av:'AV86FunFecUltActDatPers',fld:'vFUNFECULTACTDATPERS',pic:''}]}");
         setEventMetadata("ENTER","{handler:'E13042',iparms:[{av:'AV17mal',fld:'vMAL',pic:''},{av:'AV53Contador',fld:'vCONTADOR',pic:'ZZZ9'},{av:'AV55UsuNombreNum',fld:'vUSUNOMBRENUM',pic:'ZZZZZZZZZZ9'},{av:'AV91UsuNombreAux',fld:'vUSUNOMBREAUX',pic:'',hsh:true},{av:'AV69Conexion',fld:'vCONEXION',pic:'9'},{av:'AV115ErrorGeneral',fld:'vERRORGENERAL',pic:''},{av:'AV24UsuNombre',fld:'vUSUNOMBRE',pic:'@!'},{av:'AV10UsuContra',fld:'vUSUCONTRA',pic:''},{av:'AV110AuxOpcion4',fld:'vAUXOPCION4',pic:'9'},{av:'AV6base',fld:'vBASE',pic:''},{av:'AV31SdtGlobal',fld:'vSDTGLOBAL',pic:''},{av:'Gx_msg',fld:'vMSG',pic:''},{av:'AV155Pgmname',fld:'vPGMNAME',pic:'',hsh:true},{av:'AV107AuxOpcion2',fld:'vAUXOPCION2',pic:'9'},{av:'AV108AuxOpcion3',fld:'vAUXOPCION3',pic:'9'},{av:'AV104AuxId',fld:'vAUXID',pic:'ZZZZZZZZ9'},{av:'AV106AuxOpcion1',fld:'vAUXOPCION1',pic:'9'},{av:'A81FunId',fld:'FUNID',pic:'ZZZZZZZZ9'},{av:'A118FunActEgr',fld:'FUNACTEGR',pic:'@!'},{av:'AV105AuxOpcion',fld:'vAUXOPCION',pic:'9'},{av:'A1239FunUsuLDAP',fld:'FUNUSULDAP',pic:''},{av:'A120FunDocumNr',fld:'FUNDOCUMNR',pic:''},{av:'A1090FunUsaAG',fld:'FUNUSAAG',pic:'9'},{av:'AV96Autenticacion2Pasos',fld:'vAUTENTICACION2PASOS',pic:''},{av:'AV95Aut2PasosCaducidad',fld:'vAUT2PASOSCADUCIDAD',pic:'Z9'},{av:'AV36retN',fld:'vRETN',pic:'Z9'},{av:'AV48CantUsuAct',fld:'vCANTUSUACT',pic:'ZZZ9'},{av:'AV49CantUsuAdi',fld:'vCANTUSUADI',pic:'ZZZ9'},{av:'AV50TiempoMinAct',fld:'vTIEMPOMINACT',pic:'ZZZ9'},{av:'AV51FechaTope',fld:'vFECHATOPE',pic:''},{av:'AV60Adicionales',fld:'vADICIONALES',pic:''},{av:'AV52Modulos',fld:'vMODULOS',pic:''},{av:'AV87ModulosGEN',fld:'vMODULOSGEN',pic:''},{av:'AV57PermisosAG',fld:'vPERMISOSAG',pic:''},{av:'Gx_date',fld:'vTODAY',pic:'',hsh:true},{av:'AV109AuxInt',fld:'vAUXINT',pic:'ZZZ9'},{av:'AV84MantDatosPersonales',fld:'vMANTDATOSPERSONALES',pic:''},{av:'AV85ReqConfDatPers',fld:'vREQCONFDATPERS',pic:'Z9'},{av:'AV86FunFecUltActDatPers',fld:'vFUNFECULTACTDATPERS',pic:''},{av:'A1273FunFecUltA',fld:'FUNFECULTA',pic:''}]");
         setEventMetadata("ENTER",",oparms:[{av:'AV69Conexion',fld:'vCONEXION',pic:'9'},{av:'AV110AuxOpcion4',fld:'vAUXOPCION4',pic:'9'},{av:'AV54pFunId',fld:'vPFUNID',pic:'ZZZZZZZZ9'},{av:'AV56refresh',fld:'vREFRESH',pic:''},{av:'AV17mal',fld:'vMAL',pic:''},{av:'AV115ErrorGeneral',fld:'vERRORGENERAL',pic:''},{av:'AV36retN',fld:'vRETN',pic:'Z9'},{av:'AV31SdtGlobal',fld:'vSDTGLOBAL',pic:''},{av:'Gx_msg',fld:'vMSG',pic:''},{av:'AV107AuxOpcion2',fld:'vAUXOPCION2',pic:'9'},{av:'AV108AuxOpcion3',fld:'vAUXOPCION3',pic:'9'},{av:'AV10UsuContra',fld:'vUSUCONTRA',pic:''},{av:'AV24UsuNombre',fld:'vUSUNOMBRE',pic:'@!'},{av:'AV53Contador',fld:'vCONTADOR',pic:'ZZZ9'},{av:'AV55UsuNombreNum',fld:'vUSUNOMBRENUM',pic:'ZZZZZZZZZZ9'},{av:'AV105AuxOpcion',fld:'vAUXOPCION',pic:'9'},{av:'lblNuevacontra_Visible',ctrl:'NUEVACONTRA',prop:'Visible'},{av:'AV68Retorno',fld:'vRETORNO',pic:'9'},{av:'AV109AuxInt',fld:'vAUXINT',pic:'ZZZ9'},{av:'AV104AuxId',fld:'vAUXID',pic:'ZZZZZZZZ9'},{av:'AV106AuxOpcion1',fld:'vAUXOPCION1',pic:'9'},{av:'AV6base',fld:'vBASE',pic:''},{av:'AV96Autenticacion2Pasos',fld:'vAUTENTICACION2PASOS',pic:''},{av:'AV95Aut2PasosCaducidad',fld:'vAUT2PASOSCADUCIDAD',pic:'Z9'},{av:'AV52Modulos',fld:'vMODULOS',pic:''},{av:'AV60Adicionales',fld:'vADICIONALES',pic:''},{av:'AV51FechaTope',fld:'vFECHATOPE',pic:''},{av:'AV50TiempoMinAct',fld:'vTIEMPOMINACT',pic:'ZZZ9'},{av:'AV49CantUsuAdi',fld:'vCANTUSUADI',pic:'ZZZ9'},{av:'AV48CantUsuAct',fld:'vCANTUSUACT',pic:'ZZZ9'},{av:'AV87ModulosGEN',fld:'vMODULOSGEN',pic:''},{av:'AV57PermisosAG',fld:'vPERMISOSAG',pic:''},{av:'AV84MantDatosPersonales',fld:'vMANTDATOSPERSONALES',pic:''},{av:'AV85ReqConfDatPers',fld:'vREQCONFDATPERS',pic:'Z9'},{av:'AV86FunFecUltActDatPers',fld:'vFUNFECULTACTDATPERS',pic:''}]}");
         setEventMetadata("'NUEVACONTRASENIA'","{handler:'E14042',iparms:[{av:'AV17mal',fld:'vMAL',pic:''},{av:'AV107AuxOpcion2',fld:'vAUXOPCION2',pic:'9'},{av:'AV69Conexion',fld:'vCONEXION',pic:'9'},{av:'AV53Contador',fld:'vCONTADOR',pic:'ZZZ9'},{av:'AV55UsuNombreNum',fld:'vUSUNOMBRENUM',pic:'ZZZZZZZZZZ9'},{av:'AV24UsuNombre',fld:'vUSUNOMBRE',pic:'@!'},{av:'AV10UsuContra',fld:'vUSUCONTRA',pic:''},{av:'AV110AuxOpcion4',fld:'vAUXOPCION4',pic:'9'},{av:'AV6base',fld:'vBASE',pic:''},{av:'AV31SdtGlobal',fld:'vSDTGLOBAL',pic:''},{av:'Gx_msg',fld:'vMSG',pic:''},{av:'AV155Pgmname',fld:'vPGMNAME',pic:'',hsh:true},{av:'AV108AuxOpcion3',fld:'vAUXOPCION3',pic:'9'},{av:'AV83Permisos',fld:'vPERMISOS',pic:''},{av:'A81FunId',fld:'FUNID',pic:'ZZZZZZZZ9'},{av:'AV104AuxId',fld:'vAUXID',pic:'ZZZZZZZZ9'},{av:'A118FunActEgr',fld:'FUNACTEGR',pic:'@!'},{av:'A535FunEmail',fld:'FUNEMAIL',pic:''},{av:'AV105AuxOpcion',fld:'vAUXOPCION',pic:'9'},{av:'A1239FunUsuLDAP',fld:'FUNUSULDAP',pic:''},{av:'A120FunDocumNr',fld:'FUNDOCUMNR',pic:''},{av:'A1090FunUsaAG',fld:'FUNUSAAG',pic:'9'},{av:'AV109AuxInt',fld:'vAUXINT',pic:'ZZZ9'}]");
         setEventMetadata("'NUEVACONTRASENIA'",",oparms:[{av:'AV110AuxOpcion4',fld:'vAUXOPCION4',pic:'9'},{av:'AV54pFunId',fld:'vPFUNID',pic:'ZZZZZZZZ9'},{av:'AV56refresh',fld:'vREFRESH',pic:''},{av:'AV17mal',fld:'vMAL',pic:''},{av:'AV115ErrorGeneral',fld:'vERRORGENERAL',pic:''},{av:'AV36retN',fld:'vRETN',pic:'Z9'},{av:'AV31SdtGlobal',fld:'vSDTGLOBAL',pic:''},{av:'Gx_msg',fld:'vMSG',pic:''},{av:'AV107AuxOpcion2',fld:'vAUXOPCION2',pic:'9'},{av:'AV108AuxOpcion3',fld:'vAUXOPCION3',pic:'9'},{av:'AV10UsuContra',fld:'vUSUCONTRA',pic:''},{av:'AV24UsuNombre',fld:'vUSUNOMBRE',pic:'@!'},{av:'AV53Contador',fld:'vCONTADOR',pic:'ZZZ9'},{av:'AV69Conexion',fld:'vCONEXION',pic:'9'},{av:'AV55UsuNombreNum',fld:'vUSUNOMBRENUM',pic:'ZZZZZZZZZZ9'},{av:'AV105AuxOpcion',fld:'vAUXOPCION',pic:'9'},{av:'AV83Permisos',fld:'vPERMISOS',pic:''},{av:'AV109AuxInt',fld:'vAUXINT',pic:'ZZZ9'},{av:'AV104AuxId',fld:'vAUXID',pic:'ZZZZZZZZ9'},{av:'AV106AuxOpcion1',fld:'vAUXOPCION1',pic:'9'},{av:'AV6base',fld:'vBASE',pic:''}]}");
         // The help event takes no inputs and returns only the message-box properties and vMSG.
         setEventMetadata("'VERAYUDA'","{handler:'E15042',iparms:[]");
         setEventMetadata("'VERAYUDA'",",oparms:[{av:'Ucmessagebox1_Modalid',ctrl:'UCMESSAGEBOX1',prop:'ModalId'},{av:'Ucmessagebox1_Alerttype',ctrl:'UCMESSAGEBOX1',prop:'AlertType'},{av:'Ucmessagebox1_Btncancelenabled',ctrl:'UCMESSAGEBOX1',prop:'BtnCancelEnabled'},{av:'Ucmessagebox1_Btnotherenabled',ctrl:'UCMESSAGEBOX1',prop:'BtnOtherEnabled'},{av:'Ucmessagebox1_Confirmbtnbackcolor',ctrl:'UCMESSAGEBOX1',prop:'ConfirmBtnBackColor'},{av:'Ucmessagebox1_Confirmbtnhoverbackcolor',ctrl:'UCMESSAGEBOX1',prop:'ConfirmBtnHoverBackColor'},{av:'Ucmessagebox1_Confirmbtnbordercolor',ctrl:'UCMESSAGEBOX1',prop:'ConfirmBtnBorderColor'},{av:'Ucmessagebox1_Confirmbtnhoverbordercolor',ctrl:'UCMESSAGEBOX1',prop:'ConfirmBtnHoverBorderColor'},{av:'Ucmessagebox1_Btnconfirmenabled',ctrl:'UCMESSAGEBOX1',prop:'BtnConfirmEnabled'},{av:'Ucmessagebox1_Btnconfirmname',ctrl:'UCMESSAGEBOX1',prop:'BtnConfirmName'},{av:'Ucmessagebox1_Modaltitle',ctrl:'UCMESSAGEBOX1',prop:'ModalTitle'},{av:'Gx_msg',fld:'vMSG',pic:''},{av:'Ucmessagebox1_Messagecontent',ctrl:'UCMESSAGEBOX1',prop:'MessageContent'}]}");
      }

      /// <summary>
      /// Flushes output, closes cursors and closes connections only for the main instance, so a
      /// context supplied by a caller stays open.
      /// </summary>
      public override void cleanup( )
      {
         flushBuffer();
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections() ;
         }
      }

      /// <summary>
      /// Has no body; cleanup calls it.
      /// </summary>
      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Gives every field a non-null starting value and sets up the cursor buffers. The order of
      /// the buffers passed to DataStoreProvider must match the column order in
      /// fennovan__default.getResults.
      /// </summary>
      public override void initialize( )
      {
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         sDynURL = "";
         FormProcess = "";
         bodyStyle = "";
         AV155Pgmname = "";
         Gx_date = DateTime.MinValue;
         AV91UsuNombreAux = "";
         GXKey = "";
         AV56refresh = "";
         AV17mal = "";
         AV115ErrorGeneral = "";
         AV83Permisos = "";
         A118FunActEgr = "";
         A535FunEmail = "";
         // The global SDT starts empty and gets its values from the login subroutines.
         AV31SdtGlobal = new SdtsdtGlobal(context);
         AV51FechaTope = DateTime.MinValue;
         AV60Adicionales = "";
         AV52Modulos = "";
         AV87ModulosGEN = "";
         AV57PermisosAG = "";
         Gx_msg = "";
         AV84MantDatosPersonales = "";
         AV86FunFecUltActDatPers = DateTime.MinValue;
         A1273FunFecUltA = DateTime.MinValue;
         A1239FunUsuLDAP = "";
         A120FunDocumNr = "";
         GX_FocusControl = "";
         Form = new GXWebForm();
         sPrefix = "";
         ucUcmessagebox1 = new GXUserControl();
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         AV24UsuNombre = "";
         AV10UsuContra = "";
         AV6base = "";
         // The request wrapper is what E11042 reads BaseURL from.
         AV129httpRequest = new GxHttpRequest( context);
         // The session handle shared by every handler for counters, flags and module data.
         AV43WebSession = context.GetSession();
         AV119autEntraId = "";
         AV99RecuperaContraVisible = "";
         AV126entraIDHabilitado = "";
         AV143unicaEmpresaEntraID = "";
         AV136nombreArchivo = "";
         AV128filePath = "";
         // File and directory objects are rooted at the application's physical path.
         AV127file = new GxFile(context.GetPhysicalPath());
         AV121AzureAdSettingsPKCE = new SdtAzureAdSettingsPKCE(context);
         AV141sessionId = "";
         AV134json = "";
         AV117LoginUrl = "";
         AV125EntraIdAuthWrapper = new SdtEntraIdAuthWrapper(context);
         AV146AuthPKCEEEntraIdAuthWrapper = new SdtAuthPKCEEEntraIdAuthWrapper(context);
         GXEncryptionTmp = "";
         AV82Accesoegresados = "";
         AV92AccesoEventuales = "";
         scmdbuf = "";
         // Each cursor buffer is a one-element array that holds the current row; the loops copy it
         // into the A fields.
         H00042_A81FunId = new int[1] ;
         H00042_A118FunActEgr = new String[] {""} ;
         H00042_n118FunActEgr = new bool[] {false} ;
         H00042_A535FunEmail = new String[] {""} ;
         H00042_n535FunEmail = new bool[] {false} ;
         AV42msgError = "";
         AV47directory = new GxDirectory(context.GetPhysicalPath());
         AV67Mensajeerror = "";
         GXt_char2 = "";
         GXt_char1 = "";
         AV102Fecha = DateTime.MinValue;
         GXt_dtime11 = (DateTime)(DateTime.MinValue);
         GXt_dtime12 = (DateTime)(DateTime.MinValue);
         H00043_A81FunId = new int[1] ;
         H00043_A1273FunFecUltA = new DateTime[] {DateTime.MinValue} ;
         GXt_char7 = "";
         H00044_A120FunDocumNr = new String[] {""} ;
         H00044_n120FunDocumNr = new bool[] {false} ;
         H00044_A1239FunUsuLDAP = new String[] {""} ;
         H00044_n1239FunUsuLDAP = new bool[] {false} ;
         H00044_A118FunActEgr = new String[] {""} ;
         H00044_n118FunActEgr = new bool[] {false} ;
         H00044_A1090FunUsaAG = new short[1] ;
         H00044_n1090FunUsaAG = new bool[] {false} ;
         H00044_A81FunId = new int[1] ;
         GXt_char8 = "";
         sStyleString = "";
         lblTxthelp_Jsonclick = "";
         lblTextblock1_Jsonclick = "";
         TempTags = "";
         lblTextblock2_Jsonclick = "";
         lblTextblock3_Jsonclick = "";
         lblNuevacontra_Jsonclick = "";
         ClassString = "";
         StyleString = "";
         bttBtn_confirmar_Jsonclick = "";
         BackMsgLst = new msglist();
         LclMsgLst = new msglist();
         // The three buffer groups are cursors 0, 1 and 2, that is H00042, H00043 and H00044, in
         // the order fennovan__default defines them.
         pr_default = new DataStoreProvider(context, new GeneXus.Programs.fennovan__default(),
            new Object[][] {
                new Object[] {
               H00042_A81FunId, H00042_A118FunActEgr, H00042_n118FunActEgr, H00042_A535FunEmail, H00042_n535FunEmail
               }
               , new Object[] {
               H00043_A81FunId, H00043_A1273FunFecUltA
               }
               , new Object[] {
               H00044_A120FunDocumNr, H00044_n120FunDocumNr, H00044_A1239FunUsuLDAP, H00044_n1239FunUsuLDAP, H00044_A118FunActEgr, H00044_n118FunActEgr, H00044_A1090FunUsaAG, H00044_n1090FunUsaAG, H00044_A81FunId
               }
            }
         );
         /* GeneXus formulas. */
         Gx_date = DateTimeUtil.Today( context);
         AV155Pgmname = "FennoVan";
         // Same formula values as the two lines above, set once more.
         Gx_date = DateTimeUtil.Today( context);
         AV155Pgmname = "FennoVan";
         context.Gx_err = 0;
      }

      private short nRcdExists_5 ;
      private short nIsMod_5 ;
      private short nRcdExists_4 ;
      private short nIsMod_4 ;
      private short nRcdExists_3 ;
      private short nIsMod_3 ;
      /// <summary>
      /// Set to 1 by getresponse so that INITWEB skips reading URL parameters.
      /// </summary>
      private short nGotPars ;
      /// <summary>
      /// 1 after a failed ajax validation, which stops the start event and the response writing.
      /// </summary>
      private short GxWebError ;
      private short initialized ;
      private short gxajaxcallmode ;
      /// <summary>
      /// AUTLDAP setting read in S162; 1 turns on the LDAP paths in S172.
      /// </summary>
      private short AV107AuxOpcion2 ;
      /// <summary>
      /// Value returned by the change-password popup; E12042 resumes the login only when it is 0.
      /// </summary>
      private short AV68Retorno ;
      /// <summary>
      /// Connection type: 1 for a password login, 2 after an LDAP result of 1 in S172.
      /// </summary>
      private short AV69Conexion ;
      private short AV106AuxOpcion1 ;
      private short AV95Aut2PasosCaducidad ;
      /// <summary>
      /// Shared return code of many procedures; its meaning depends on the last procedure that set
      /// it.
      /// </summary>
      private short AV36retN ;
      private short AV48CantUsuAct ;
      private short AV49CantUsuAdi ;
      private short AV50TiempoMinAct ;
      /// <summary>
      /// 1 lets S162 accept a blank password, as in the password-reset flows.
      /// </summary>
      private short AV110AuxOpcion4 ;
      private short AV85ReqConfDatPers ;
      /// <summary>
      /// Scratch number, mainly the failed-attempt count read from the session.
      /// </summary>
      private short AV109AuxInt ;
      /// <summary>
      /// Number of matching rows found by S192; above 1 opens the user chooser.
      /// </summary>
      private short AV53Contador ;
      /// <summary>
      /// ACCESOAG setting: 1 tries LDAP then the document number, 2 allows only LDAP, any other
      /// value uses the document number.
      /// </summary>
      private short AV108AuxOpcion3 ;
      /// <summary>
      /// Search mode passed to cursor 2, from 0 to 3, set in S172.
      /// </summary>
      private short AV105AuxOpcion ;
      /// <summary>
      /// Flag from the employee row; 0 on any match sets AuxOpcion1 to 1.
      /// </summary>
      private short A1090FunUsaAG ;
      private short wbEnd ;
      private short wbStart ;
      /// <summary>
      /// Makes PA042 run once per instance.
      /// </summary>
      private short nDonePA ;
      private short gxcookieaux ;
      private short AV118AutenticacionEntraID ;
      private short AV138res ;
      /// <summary>
      /// 1 when cursor 0 found the employee row in S132.
      /// </summary>
      private short AV156GXLvl188 ;
      private short AV100ret ;
      private short AV34start ;
      private short GXt_int3 ;
      private short GXt_int5 ;
      private short GXt_int9 ;
      /// <summary>
      /// 1 during a wrapped render from getresponse.
      /// </summary>
      private short nGXWrapped ;
      /// <summary>
      /// Employee id picked in the chooser popup; 0 means none.
      /// </summary>
      private int AV54pFunId ;
      /// <summary>
      /// Employee id resolved by the search or by the chooser; 0 means no match.
      /// </summary>
      private int AV104AuxId ;
      private int A81FunId ;
      /// <summary>
      /// Visibility of the forgotten-password link, 1 shown and 0 hidden.
      /// </summary>
      private int lblNuevacontra_Visible ;
      private int edtavUsunombre_Enabled ;
      private int edtavUsucontra_Enabled ;
      private int edtavBase_Enabled ;
      private int idxLst ;
      /// <summary>
      /// Numeric document number derived by pcedulanro from the typed user.
      /// </summary>
      private long AV55UsuNombreNum ;
      private long GXt_int6 ;
      private decimal AV88version ;
      private decimal GXt_decimal4 ;
      private String gxfirstwebparm ;
      private String gxfirstwebparm_bkp ;
      private String sDynURL ;
      private String FormProcess ;
      private String bodyStyle ;
      private String AV155Pgmname ;
      private String AV91UsuNombreAux ;
      /// <summary>
      /// Key from the session cookie used to encrypt popup and redirect URLs.
      /// </summary>
      private String GXKey ;
      /// <summary>
      /// Name of the popup flow pending for E12042: "Enter", "nuevaContra", "ContraseniaCaduca" or
      /// "".
      /// </summary>
      private String AV56refresh ;
      /// <summary>
      /// "S" once any login step fails and "N" otherwise; S162 resets it at the start.
      /// </summary>
      private String AV17mal ;
      /// <summary>
      /// "S" for server or configuration errors, which are not counted as failed attempts.
      /// </summary>
      private String AV115ErrorGeneral ;
      private String AV83Permisos ;
      private String A118FunActEgr ;
      private String AV60Adicionales ;
      private String AV52Modulos ;
      private String AV87ModulosGEN ;
      private String AV57PermisosAG ;
      /// <summary>
      /// Shared scratch text used for parameter values, log lines and the help HTML.
      /// </summary>
      private String Gx_msg ;
      private String AV84MantDatosPersonales ;
      private String A1239FunUsuLDAP ;
      private String A120FunDocumNr ;
      private String Ucmessagebox1_Modalid ;
      private String Ucmessagebox1_Modaltitle ;
      private String Ucmessagebox1_Messagecontent ;
      private String Ucmessagebox1_Btnconfirmenabled ;
      private String Ucmessagebox1_Btncancelenabled ;
      private String Ucmessagebox1_Btnotherenabled ;
      private String Ucmessagebox1_Btnconfirmname ;
      private String Ucmessagebox1_Alerttype ;
      private String Ucmessagebox1_Confirmbtnbackcolor ;
      private String Ucmessagebox1_Confirmbtnbordercolor ;
      private String Ucmessagebox1_Confirmbtnhoverbackcolor ;
      private String Ucmessagebox1_Confirmbtnhoverbordercolor ;
      private String GX_FocusControl ;
      private String sPrefix ;
      private String divMaintable_Internalname ;
      private String Ucmessagebox1_Internalname ;
      private String sEvt ;
      private String EvtGridId ;
      private String EvtRowId ;
      private String sEvtType ;
      private String edtavUsunombre_Internalname ;
      /// <summary>
      /// Typed user, upper-cased when posted and trimmed by S162.
      /// </summary>
      private String AV24UsuNombre ;
      private String AV10UsuContra ;
      private String edtavUsucontra_Internalname ;
      /// <summary>
      /// Typed company, also filled from cookies and settings by E11042.
      /// </summary>
      private String AV6base ;
      private String edtavBase_Internalname ;
      private String AV99RecuperaContraVisible ;
      private String lblNuevacontra_Internalname ;
      private String AV126entraIDHabilitado ;
      private String AV128filePath ;
      private String lblTxthelp_Caption ;
      private String lblTxthelp_Internalname ;
      /// <summary>
      /// Plain query text before the checksum is added and the text is encrypted.
      /// </summary>
      private String GXEncryptionTmp ;
      private String AV82Accesoegresados ;
      private String AV92AccesoEventuales ;
      private String scmdbuf ;
      private String AV42msgError ;
      private String AV67Mensajeerror ;
      private String GXt_char2 ;
      private String GXt_char1 ;
      private String GXt_char7 ;
      private String GXt_char8 ;
      private String sStyleString ;
      private String tblTable1_Internalname ;
      private String divTable2_Internalname ;
      private String grpGroup1_Internalname ;
      private String divGroup1table_Internalname ;
      private String lblTxthelp_Jsonclick ;
      private String lblTextblock1_Internalname ;
      private String lblTextblock1_Jsonclick ;
      private String TempTags ;
      private String edtavUsunombre_Jsonclick ;
      private String lblTextblock2_Internalname ;
      private String lblTextblock2_Jsonclick ;
      private String edtavUsucontra_Jsonclick ;
      private String lblTextblock3_Internalname ;
      private String lblTextblock3_Jsonclick ;
      private String edtavBase_Jsonclick ;
      private String divSecseparador_Internalname ;
      private String lblNuevacontra_Jsonclick ;
      private String ClassString ;
      private String StyleString ;
      private String tblTable3_Internalname ;
      private String bttBtn_confirmar_Internalname ;
      private String bttBtn_confirmar_Jsonclick ;
      private DateTime GXt_dtime11 ;
      private DateTime GXt_dtime12 ;
      private DateTime Gx_date ;
      private DateTime AV51FechaTope ;
      private DateTime AV86FunFecUltActDatPers ;
      private DateTime A1273FunFecUltA ;
      private DateTime AV102Fecha ;
      private bool entryPointCalled ;
      private bool toggleJsOutput ;
      private bool AV96Autenticacion2Pasos ;
      private bool wbLoad ;
      /// <summary>
      /// Set by WE042 and cleared by EVT042 just before the Enter handler.
      /// </summary>
      private bool Rfr0gs ;
      private bool wbErr ;
      private bool gxdyncontrolsrefreshing ;
      /// <summary>
      /// Early-exit flag for the subroutines; each one sets it false on entry and its callers
      /// return when it is true.
      /// </summary>
      private bool returnInSub ;
      private bool AV131isEntraId ;
      /// <summary>
      /// True when the chooser's id is among the rows matched in S192.
      /// </summary>
      private bool AV157FunIdSeleccionado ;
      private bool n118FunActEgr ;
      private bool n535FunEmail ;
      private bool GXt_boolean10 ;
      private bool n120FunDocumNr ;
      private bool n1239FunUsuLDAP ;
      private bool n1090FunUsaAG ;
      private String AV141sessionId ;
      private String AV134json ;
      private String A535FunEmail ;
      private String AV119autEntraId ;
      private String AV143unicaEmpresaEntraID ;
      private String AV136nombreArchivo ;
      private String AV117LoginUrl ;
      /// <summary>
      /// Session used for the counters, the wait window, the 2FA flags and the module string.
      /// </summary>
      private IGxSession AV43WebSession ;
      private GXUserControl ucUcmessagebox1 ;
      private SdtAuthPKCEEEntraIdAuthWrapper AV146AuthPKCEEEntraIdAuthWrapper ;
      private SdtEntraIdAuthWrapper AV125EntraIdAuthWrapper ;
      private IGxDataStore dsTELLAVIO_MASTER ;
      private IGxDataStore dsMaster ;
      private IGxDataStore dsDefault ;
      /// <summary>
      /// Runs the three read cursors defined in fennovan__default.
      /// </summary>
      private IDataStoreProvider pr_default ;
      private int[] H00042_A81FunId ;
      private String[] H00042_A118FunActEgr ;
      private bool[] H00042_n118FunActEgr ;
      private String[] H00042_A535FunEmail ;
      private bool[] H00042_n535FunEmail ;
      private int[] H00043_A81FunId ;
      private DateTime[] H00043_A1273FunFecUltA ;
      private String[] H00044_A120FunDocumNr ;
      private bool[] H00044_n120FunDocumNr ;
      private String[] H00044_A1239FunUsuLDAP ;
      private bool[] H00044_n1239FunUsuLDAP ;
      private String[] H00044_A118FunActEgr ;
      private bool[] H00044_n118FunActEgr ;
      private short[] H00044_A1090FunUsaAG ;
      private bool[] H00044_n1090FunUsaAG ;
      private int[] H00044_A81FunId ;
      private msglist BackMsgLst ;
      private msglist LclMsgLst ;
      private GxHttpRequest AV129httpRequest ;
      private GxFile AV127file ;
      private GxDirectory AV47directory ;
      private GXWebForm Form ;
      private SdtAzureAdSettingsPKCE AV121AzureAdSettingsPKCE ;
      /// <summary>
      /// Global login state that the subroutines fill and set_sdtglobal saves.
      /// </summary>
      private SdtsdtGlobal AV31SdtGlobal ;
   }

}
