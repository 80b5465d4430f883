/*
 * Serves an evaluation web page that answers both full page requests and AJAX callbacks.
 * webExecute initializes the object once and then calls INITWEB, which looks at the first request
 * parameter. From it INITWEB routes dynamic calls, AJAX events, new-row requests and grid
 * refreshes for the Grdescalas and Grdcompetencias grids; the callbacks answered there write their
 * response and return early. Other requests go to the master page object. ExecuteStartEvent calls
 * PA4T2 and, outside AJAX call mode, START4T2, while RenderHtmlOpenForm writes the head, body and
 * a form whose action carries encrypted page parameters. GxWebError and the AV/A fields carry
 * state from one of these steps to the next.
 */
using GeneXus;
using GeneXus.Application;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Metadata;
using GeneXus.Utils;
using System;
using System.Web;
using System.Web.SessionState;
using System.Data.SqlClient;
using System.Web.Security;

namespace GeneXus.Programs {
   public partial class resulevalext : GXDataArea, IRequiresSessionState
   {
      /// <summary>
      /// Routes the request by its first parameter. On every AJAX path, a failed IsValidAjaxCall
      /// sets GxWebError to 1 and returns at once, so nothing after it runs. The dyncall, new-row
      /// and grid-refresh paths also return right after answering, with AJAX call mode set, so
      /// webExecute later skips the master page for them.
      /// </summary>
      protected void INITWEB( )
      {
         initialize_properties( ) ;
         // A nonzero nGotPars means parameters were already taken, so all of the routing below is
         // skipped and only the URL push at the end runs.
         if ( nGotPars == 0 )
         {
            entryPointCalled = false;
            gxfirstwebparm = GetFirstPar( "pmodo");
            // The raw value is kept because the next line replaces it with its decrypted form; the
            // fall-through branch restores it before normal page processing.
            gxfirstwebparm_bkp = gxfirstwebparm;
            gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
            // The current JavaScript output state is remembered so that a SPA request can switch
            // it off now and have it switched back on once routing ends.
            toggleJsOutput = isJsOutputEnabled( );
            if ( context.isSpaRequest( ) )
            {
               disableJsOutput();
            }
            // A dynamic call passes the next request parameter to dyncall and ends INITWEB;
            // nothing else in this method runs for it.
            if ( StringUtil.StrCmp(gxfirstwebparm, "dyncall") == 0 )
            {
               setAjaxCallMode();
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1;
                  return  ;
               }
               dyncall( GetNextPar( )) ;
               return  ;
            }
            // For the two event modes the marker in the first slot is replaced by a fresh read of
            // "pmodo", and control falls through to the JavaScript toggle instead of returning.
            if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxEvt") == 0 )
            {
               setAjaxEventMode();
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1;
                  return  ;
               }
               gxfirstwebparm = GetFirstPar( "pmodo");
            }
            else if ( StringUtil.StrCmp(gxfirstwebparm, "gxfullajaxEvt") == 0 )
            {
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1;
                  return  ;
               }
               gxfirstwebparm = GetFirstPar( "pmodo");
            }
            else
            {
               // A new-row request reads the row count and index of grid 141 before validation, so
               // gxnrGrdescalas_newrow sees them already set.
               if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxNewRow_Grdescalas") == 0 )
               {
                  nRC_GXsfl_141 = (int)(NumberUtil.Val( GetPar( "nRC_GXsfl_141"), "."));
                  nGXsfl_141_idx = (int)(NumberUtil.Val( GetPar( "nGXsfl_141_idx"), "."));
                  sGXsfl_141_idx = GetPar( "sGXsfl_141_idx");
                  setAjaxCallMode();
                  if ( ! IsValidAjaxCall( true) )
                  {
                     GxWebError = 1;
                     return  ;
                  }
                  gxnrGrdescalas_newrow( ) ;
                  return  ;
               }
               if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxGridRefresh_Grdescalas") == 0 )
               {
                  // A grid refresh rebuilds the page state from the request, reading each variable
                  // by name. The two SDT values are the exception: they come from GetNextPar, so
                  // their position among these calls matters.
                  AV95modo = GetPar( "modo");
                  AV85EvIncRecomendaciones = (short)(NumberUtil.Val( GetPar( "EvIncRecomendaciones"), "."));
                  AV20EvCNFecIni = context.localUtil.ParseDateParm( GetPar( "EvCNFecIni"));
                  AV19EvCNFecFin = context.localUtil.ParseDateParm( GetPar( "EvCNFecFin"));
                  AV33EvIncSeguimiento = (short)(NumberUtil.Val( GetPar( "EvIncSeguimiento"), "."));
                  AV56EvSegFecIni = context.localUtil.ParseDateParm( GetPar( "EvSegFecIni"));
                  AV55EvSegFecFin = context.localUtil.ParseDateParm( GetPar( "EvSegFecFin"));
                  AV39EvMetodo = (short)(NumberUtil.Val( GetPar( "EvMetodo"), "."));
                  AV32EvId = (int)(NumberUtil.Val( GetPar( "EvId"), "."));
                  AV45EvOFunId = (int)(NumberUtil.Val( GetPar( "EvOFunId"), "."));
                  AV43EvOCarId = (short)(NumberUtil.Val( GetPar( "EvOCarId"), "."));
                  AV53EvRFunId = (int)(NumberUtil.Val( GetPar( "EvRFunId"), "."));
                  ajax_req_read_hidden_sdt(GetNextPar( ), AV60SdtGlobal);
                  AV26EvFecIngDObsEv = context.localUtil.ParseDateParm( GetPar( "EvFecIngDObsEv"));
                  AV61serverDate = context.localUtil.ParseDateParm( GetPar( "serverDate"));
                  AV27EvFecIngHObsEv = context.localUtil.ParseDateParm( GetPar( "EvFecIngHObsEv"));
                  // The same "EEGId" request value is also read into A1387EEGId further down, so
                  // both fields hold one value.
                  AV11EEGId = (short)(NumberUtil.Val( GetPar( "EEGId"), "."));
                  AV112EvPostular = StringUtil.StrToBool( GetPar( "EvPostular"));
                  AV80deshabilitaTodo = StringUtil.StrToBool( GetPar( "deshabilitaTodo"));
                  AV96modoCompromiso = GetPar( "modoCompromiso");
                  AV97modoSeguimiento = GetPar( "modoSeguimiento");
                  AV94llamador = GetPar( "llamador");
                  AV41EvObsEvaluado = (short)(NumberUtil.Val( GetPar( "EvObsEvaluado"), "."));
                  AV110forzarDSP = StringUtil.StrToBool( GetPar( "forzarDSP"));
                  AV83EvIncObservaciones = (short)(NumberUtil.Val( GetPar( "EvIncObservaciones"), "."));
                  AV84EvIncPuntos = (short)(NumberUtil.Val( GetPar( "EvIncPuntos"), "."));
                  AV21EvComentarios = StringUtil.StrToBool( GetPar( "EvComentarios"));
                  AV18EvCFunId = (int)(NumberUtil.Val( GetPar( "EvCFunId"), "."));
                  AV37EvJuicioGlobal = StringUtil.StrToBool( GetPar( "EvJuicioGlobal"));
                  AV30EvFunExcelente = StringUtil.StrToBool( GetPar( "EvFunExcelente"));
                  ajax_req_read_hidden_sdt(GetNextPar( ), AV101SDTResEval);
                  AV17EvCantMaxPost = (short)(NumberUtil.Val( GetPar( "EvCantMaxPost"), "."));
                  A1387EEGId = (short)(NumberUtil.Val( GetPar( "EEGId"), "."));
                  A1388EEGId1 = (short)(NumberUtil.Val( GetPar( "EEGId1"), "."));
                  A1390EEGDesc = GetPar( "EEGDesc");
                  AV109EEGId1Aux = (short)(NumberUtil.Val( GetPar( "EEGId1Aux"), "."));
                  A1137ConEId1 = (short)(NumberUtil.Val( GetPar( "ConEId1"), "."));
                  A1133ConEId = (short)(NumberUtil.Val( GetPar( "ConEId"), "."));
                  // Clears the null flag paired with A1133ConEId, because a value for it has just
                  // been read.
                  n1133ConEId = false;
                  A1140ConEGrado = GetPar( "ConEGrado");
                  AV49EvPostulado = (short)(NumberUtil.Val( GetPar( "EvPostulado"), "."));
                  AV29EvFeedback = (short)(NumberUtil.Val( GetPar( "EvFeedback"), "."));
                  AV108pmodo = GetPar( "pmodo");
                  AV40EvNom = GetPar( "EvNom");
                  AV23EvDesc = GetPar( "EvDesc");
                  AV28EvFecIni = context.localUtil.ParseDateParm( GetPar( "EvFecIni"));
                  AV25EvFecFin = context.localUtil.ParseDateParm( GetPar( "EvFecFin"));
                  AV36EvIngIni = context.localUtil.ParseDateParm( GetPar( "EvIngIni"));
                  AV35EvIngFin = context.localUtil.ParseDateParm( GetPar( "EvIngFin"));
                  AV13EvAutEDFecIng = context.localUtil.ParseDateParm( GetPar( "EvAutEDFecIng"));
                  AV14EvAutEHFecIng = context.localUtil.ParseDateParm( GetPar( "EvAutEHFecIng"));
                  setAjaxCallMode();
                  if ( ! IsValidAjaxCall( true) )
                  {
                     GxWebError = 1;
                     return  ;
                  }
                  // The refresh gets every value read above, in this fixed order; the JSON
                  // response built during the refresh is then written out.
                  gxgrGrdescalas_refresh( AV95modo, AV85EvIncRecomendaciones, AV20EvCNFecIni, AV19EvCNFecFin, AV33EvIncSeguimiento, AV56EvSegFecIni, AV55EvSegFecFin, AV39EvMetodo, AV32EvId, AV45EvOFunId, AV43EvOCarId, AV53EvRFunId, AV60SdtGlobal, AV26EvFecIngDObsEv, AV61serverDate, AV27EvFecIngHObsEv, AV11EEGId, AV112EvPostular, AV80deshabilitaTodo, AV96modoCompromiso, AV97modoSeguimiento, AV94llamador, AV41EvObsEvaluado, AV110forzarDSP, AV83EvIncObservaciones, AV84EvIncPuntos, AV21EvComentarios, AV18EvCFunId, AV37EvJuicioGlobal, AV30EvFunExcelente, AV101SDTResEval, AV17EvCantMaxPost, A1387EEGId, A1388EEGId1, A1390EEGDesc, AV109EEGId1Aux, A1137ConEId1, A1133ConEId, A1140ConEGrado, AV49EvPostulado, AV29EvFeedback, AV108pmodo, AV40EvNom, AV23EvDesc, AV28EvFecIni, AV25EvFecFin, AV36EvIngIni, AV35EvIngFin, AV13EvAutEDFecIng, AV14EvAutEHFecIng) ;
                  AddString( context.getJSONResponse( )) ;
                  return  ;
               }
               if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxNewRow_Grdcompetencias") == 0 )
               {
                  nRC_GXsfl_122 = (int)(NumberUtil.Val( GetPar( "nRC_GXsfl_122"), "."));
                  nGXsfl_122_idx = (int)(NumberUtil.Val( GetPar( "nGXsfl_122_idx"), "."));
                  sGXsfl_122_idx = GetPar( "sGXsfl_122_idx");
                  setAjaxCallMode();
                  if ( ! IsValidAjaxCall( true) )
                  {
                     GxWebError = 1;
                     return  ;
                  }
                  gxnrGrdcompetencias_newrow( ) ;
                  return  ;
               }
               // Reads the same list as the Grdescalas refresh but without ConEId1, ConEId and
               // ConEGrado, which only the Grdescalas refresh takes.
               if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxGridRefresh_Grdcompetencias") == 0 )
               {
                  AV95modo = GetPar( "modo");
                  AV85EvIncRecomendaciones = (short)(NumberUtil.Val( GetPar( "EvIncRecomendaciones"), "."));
                  AV20EvCNFecIni = context.localUtil.ParseDateParm( GetPar( "EvCNFecIni"));
                  AV19EvCNFecFin = context.localUtil.ParseDateParm( GetPar( "EvCNFecFin"));
                  AV33EvIncSeguimiento = (short)(NumberUtil.Val( GetPar( "EvIncSeguimiento"), "."));
                  AV56EvSegFecIni = context.localUtil.ParseDateParm( GetPar( "EvSegFecIni"));
                  AV55EvSegFecFin = context.localUtil.ParseDateParm( GetPar( "EvSegFecFin"));
                  AV39EvMetodo = (short)(NumberUtil.Val( GetPar( "EvMetodo"), "."));
                  AV32EvId = (int)(NumberUtil.Val( GetPar( "EvId"), "."));
                  AV45EvOFunId = (int)(NumberUtil.Val( GetPar( "EvOFunId"), "."));
                  AV43EvOCarId = (short)(NumberUtil.Val( GetPar( "EvOCarId"), "."));
                  AV53EvRFunId = (int)(NumberUtil.Val( GetPar( "EvRFunId"), "."));
                  ajax_req_read_hidden_sdt(GetNextPar( ), AV60SdtGlobal);
                  AV26EvFecIngDObsEv = context.localUtil.ParseDateParm( GetPar( "EvFecIngDObsEv"));
                  AV61serverDate = context.localUtil.ParseDateParm( GetPar( "serverDate"));
                  AV27EvFecIngHObsEv = context.localUtil.ParseDateParm( GetPar( "EvFecIngHObsEv"));
                  AV11EEGId = (short)(NumberUtil.Val( GetPar( "EEGId"), "."));
                  AV112EvPostular = StringUtil.StrToBool( GetPar( "EvPostular"));
                  AV80deshabilitaTodo = StringUtil.StrToBool( GetPar( "deshabilitaTodo"));
                  AV96modoCompromiso = GetPar( "modoCompromiso");
                  AV97modoSeguimiento = GetPar( "modoSeguimiento");
                  AV94llamador = GetPar( "llamador");
                  AV41EvObsEvaluado = (short)(NumberUtil.Val( GetPar( "EvObsEvaluado"), "."));
                  AV110forzarDSP = StringUtil.StrToBool( GetPar( "forzarDSP"));
                  AV83EvIncObservaciones = (short)(NumberUtil.Val( GetPar( "EvIncObservaciones"), "."));
                  AV84EvIncPuntos = (short)(NumberUtil.Val( GetPar( "EvIncPuntos"), "."));
                  AV21EvComentarios = StringUtil.StrToBool( GetPar( "EvComentarios"));
                  AV18EvCFunId = (int)(NumberUtil.Val( GetPar( "EvCFunId"), "."));
                  AV37EvJuicioGlobal = StringUtil.StrToBool( GetPar( "EvJuicioGlobal"));
                  AV30EvFunExcelente = StringUtil.StrToBool( GetPar( "EvFunExcelente"));
                  ajax_req_read_hidden_sdt(GetNextPar( ), AV101SDTResEval);
                  AV17EvCantMaxPost = (short)(NumberUtil.Val( GetPar( "EvCantMaxPost"), "."));
                  A1387EEGId = (short)(NumberUtil.Val( GetPar( "EEGId"), "."));
                  A1388EEGId1 = (short)(NumberUtil.Val( GetPar( "EEGId1"), "."));
                  A1390EEGDesc = GetPar( "EEGDesc");
                  AV109EEGId1Aux = (short)(NumberUtil.Val( GetPar( "EEGId1Aux"), "."));
                  AV49EvPostulado = (short)(NumberUtil.Val( GetPar( "EvPostulado"), "."));
                  AV29EvFeedback = (short)(NumberUtil.Val( GetPar( "EvFeedback"), "."));
                  AV108pmodo = GetPar( "pmodo");
                  AV40EvNom = GetPar( "EvNom");
                  AV23EvDesc = GetPar( "EvDesc");
                  AV28EvFecIni = context.localUtil.ParseDateParm( GetPar( "EvFecIni"));
                  AV25EvFecFin = context.localUtil.ParseDateParm( GetPar( "EvFecFin"));
                  AV36EvIngIni = context.localUtil.ParseDateParm( GetPar( "EvIngIni"));
                  AV35EvIngFin = context.localUtil.ParseDateParm( GetPar( "EvIngFin"));
                  AV13EvAutEDFecIng = context.localUtil.ParseDateParm( GetPar( "EvAutEDFecIng"));
                  AV14EvAutEHFecIng = context.localUtil.ParseDateParm( GetPar( "EvAutEHFecIng"));
                  setAjaxCallMode();
                  if ( ! IsValidAjaxCall( true) )
                  {
                     GxWebError = 1;
                     return  ;
                  }
                  gxgrGrdcompetencias_refresh( AV95modo, AV85EvIncRecomendaciones, AV20EvCNFecIni, AV19EvCNFecFin, AV33EvIncSeguimiento, AV56EvSegFecIni, AV55EvSegFecFin, AV39EvMetodo, AV32EvId, AV45EvOFunId, AV43EvOCarId, AV53EvRFunId, AV60SdtGlobal, AV26EvFecIngDObsEv, AV61serverDate, AV27EvFecIngHObsEv, AV11EEGId, AV112EvPostular, AV80deshabilitaTodo, AV96modoCompromiso, AV97modoSeguimiento, AV94llamador, AV41EvObsEvaluado, AV110forzarDSP, AV83EvIncObservaciones, AV84EvIncPuntos, AV21EvComentarios, AV18EvCFunId, AV37EvJuicioGlobal, AV30EvFunExcelente, AV101SDTResEval, AV17EvCantMaxPost, A1387EEGId, A1388EEGId1, A1390EEGDesc, AV109EEGId1Aux, AV49EvPostulado, AV29EvFeedback, AV108pmodo, AV40EvNom, AV23EvDesc, AV28EvFecIni, AV25EvFecFin, AV36EvIngIni, AV35EvIngFin, AV13EvAutEDFecIng, AV14EvAutEHFecIng) ;
                  AddString( context.getJSONResponse( )) ;
                  return  ;
               }
               // Any other first parameter is an ordinary page request, validated with false
               // instead of true.
               if ( ! IsValidAjaxCall( false) )
               {
                  GxWebError = 1;
                  return  ;
               }
               // Normal processing continues with the original, undecrypted first parameter.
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
         // Runs on every call, including when nGotPars skipped the routing above.
         if ( ! context.IsLocalStorageSupported( ) )
         {
            context.PushCurrentUrl();
         }
      }

      /// <summary>
      /// createObjects and initialize run only while initialized is 0. In AJAX call mode INITWEB
      /// has already answered, so the master page is skipped. cleanup runs on every path, including
      /// after GxWebError is set.
      /// </summary>
      public override void webExecute( )
      {
         if ( initialized == 0 )
         {
            createObjects();
            initialize();
         }
         INITWEB( ) ;
         if ( ! isAjaxCallMode( ) )
         {
            // The master page gets a new context built from this request's handle, data stores and
            // HTTP context, and is bound to this page as its data area.
            MasterPageObj = (GXMasterPage)ClassLoader.GetInstance( "appmasterpage", "GeneXus.Programs.appmasterpage", new Object[] {new GxContext( context.handle, context.DataStores, context.HttpContext)} );
            MasterPageObj.setDataArea(this, false);
            ValidateSpaRequest();
            MasterPageObj.webExecute();
            // After the master page runs, an AJAX request with no error gets either the JSON
            // response or, if a redirect is pending, headers followed by a redirect to wjLoc.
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
                     // Output is turned off for AJAX requests, so the headers and redirect that
                     // follow are not written as page content. DispatchAjaxCommands is called
                     // after the redirect.
                     disableOutput();
                  }
                  RenderHtmlHeaders( ) ;
                  context.Redirect( context.wjLoc );
                  context.DispatchAjaxCommands();
               }
            }
         }
         cleanup();
      }

      /// <summary>
      /// Returns 1 in AJAX call mode and 0 otherwise. For example, a plain page request with
      /// GxWebError at 0 returns 0 and runs START4T2. An AJAX call, or any request with GxWebError
      /// set, skips START4T2, while PA4T2 always runs.
      /// </summary>
      public override short ExecuteStartEvent( )
      {
         PA4T2( ) ;
         gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0);
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            START4T2( ) ;
         }
         return gxajaxcallmode ;
      }

      public override void RenderHtmlHeaders( )
      {
         // Writes the standard HTML headers with the form's Meta and Metaequiv collections.
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, true);
      }

      /// <summary>
      /// For SPA requests, output is switched on only around the title and the later script and
      /// header block, and off again after each, so those parts are what the request emits. The
      /// form tag and hidden fields then follow with output as it stands.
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
         // A BASE tag is written only when sDynURL is non-empty, so relative links resolve against
         // it.
         if ( StringUtil.Len( sDynURL) > 0 )
         {
            context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
         }
         define_styles( ) ;
         // The master page's styles are added unless nGXWrapped is 1.
         if ( nGXWrapped != 1 )
         {
            MasterPageObj.master_styles();
         }
         // json2.js is added only for browser types 1 or 5 whose reported version is exactly
         // "7.0"; all other browsers skip it.
         if ( ( ( context.GetBrowserType( ) == 1 ) || ( context.GetBrowserType( ) == 5 ) ) && ( StringUtil.StrCmp(context.GetBrowserVersion( ), "7.0") == 0 ) )
         {
            context.AddJavascriptSource("json2.js", "?"+context.GetBuildNumber( 159740), false, true);
         }
         context.AddJavascriptSource("jquery.js", "?"+context.GetBuildNumber( 159740), false, true);
         context.AddJavascriptSource("gxgral.js", "?"+context.GetBuildNumber( 159740), false, true);
         context.AddJavascriptSource("gxcfg.js", "?2025781125983", false, true);
         if ( context.isSpaRequest( ) )
         {
            enableOutput();
         }
         context.AddJavascriptSource("calendar.js", "?"+context.GetBuildNumber( 159740), false, true);
         context.AddJavascriptSource("calendar-setup.js", "?"+context.GetBuildNumber( 159740), false, true);
         context.AddJavascriptSource("calendar-es.js", "?"+context.GetBuildNumber( 159740), false, true);
         context.AddJavascriptSource("Shared/ext/ext-all.js", "", false, true);
         context.AddJavascriptSource("gxui/gxui-all.js", "", false, true);
         context.WriteHtmlText( Form.Headerrawhtml) ;
         context.CloseHtmlHeader();
         if ( context.isSpaRequest( ) )
         {
            disableOutput();
         }
         FormProcess = " data-HasEnter=\"true\" data-Skiponenter=\"false\"";
         context.WriteHtmlText( "<body ") ;
         // The body style combines the form's background and text colors, converted by
         // BuildHTMLColor.
         bodyStyle = "background-color:" + context.BuildHTMLColor( Form.Backcolor) + ";color:" + context.BuildHTMLColor( Form.Textcolor) + ";";
         // When nGXWrapped is 0 the body starts fully transparent through both opacity properties.
         if ( nGXWrapped == 0 )
         {
            bodyStyle += "-moz-opacity:0;opacity:0;";
         }
         // A background image is added only when Form.Background is non-blank after trimming
         // trailing spaces.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( Form.Background)) )
         {
            bodyStyle += " background-image:url(" + context.convertURL( Form.Background) + ")";
         }
         context.WriteHtmlText( " "+"class=\"form-horizontal Form\""+" style='"+bodyStyle+"'") ;
         context.WriteHtmlText( FormProcess+">") ;
         context.skipLines( 1);
         // GXKey is the GX_SESSION_ID cookie decrypted with the server key. It is the key used
         // below to encrypt the form action's query string.
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         // Builds the plain parameter string in the order pmodo, EvId, EvOFunId, EvOCarId,
         // EvRFunId, llamador, Puntaje. Strings are right-trimmed, and numbers are formatted by
         // LTrimStr at lengths 8, 9, 4 and 9 with no decimals; for example, EvId 42 becomes "42".
         // Each value is URL-encoded, and pmodo follows the page name directly.
         GXEncryptionTmp = "resulevalext.aspx"+UrlEncode(StringUtil.RTrim(AV108pmodo)) + "," + UrlEncode(StringUtil.LTrimStr(AV32EvId,8,0)) + "," + UrlEncode(StringUtil.LTrimStr(AV45EvOFunId,9,0)) + "," + UrlEncode(StringUtil.LTrimStr(AV43EvOCarId,4,0)) + "," + UrlEncode(StringUtil.LTrimStr(AV53EvRFunId,9,0)) + "," + UrlEncode(StringUtil.RTrim(AV94llamador)) + "," + UrlEncode(StringUtil.RTrim(AV111Puntaje)) ;
         // The query string is the parameter string plus its CheckSum (length argument 6),
         // encrypted together by UriEncrypt64 with GXKey.
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" tabindex=-1  "+"class=\"form-horizontal Form\""+" data-gx-class=\"form-horizontal Form\" novalidate "+" action=\""+formatLink("resulevalext.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey)+"\">") ;
         // The three event fields start empty on each render.
         GxWebStd.gx_hidden_field( context, "_EventName", "");
         GxWebStd.gx_hidden_field( context, "_EventGridId", "");
         GxWebStd.gx_hidden_field( context, "_EventRowId", "");
         context.WriteHtmlText( "<input type=\"submit\" title=\"submit\" style=\"display:block;height:0;border:0;padding:0\" disabled>") ;
         // Sets the FORM control's Class property to the same class written on the body and form
         // tags above.
         AssignProp("", false, "FORM", "Class", "form-horizontal Form", true);
         // The JavaScript output state is saved again, and switched off for SPA requests, in the
         // same way INITWEB does.
         toggleJsOutput = isJsOutputEnabled( );
         if ( context.isSpaRequest( ) )
         {
            disableJsOutput();
         }
      }
   }
}
