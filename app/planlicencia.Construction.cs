/*
 * Handles one HTTP request for the planlicencia page, from choosing what kind of request it is to
 * writing the page head, the form opening and the signed hidden values. INITWEB reads the first
 * request parameter and either answers an ajax call itself (dynamic call, list load, new grid row,
 * grid refresh) or lets the normal page cycle go on. webExecute then runs the master page for full
 * requests, or writes the JSON response or redirect for ajax ones. ExecuteStartEvent,
 * RenderHtmlOpenForm and send_integrity_footer_hashes are the later stages, and they share the
 * same fields. Those fields include gxfirstwebparm, GxWebError, toggleJsOutput and MasterPageObj.
 */
using System;
using GeneXus;
using GeneXus.Data;
using GeneXus.Application;
using GeneXus.Programs;
using GeneXus.Search;
using GeneXus.Reorg;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.WebControls;
using GeneXus.Metadata;
using GeneXus.Encryption;

namespace GeneXus.Programs
{
	public partial class planlicencia : GeneXus.Http.GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Decides how the request is served, using the first parameter as a selector. Branches that
      /// answer fully (dyncall, list load, new row, grid refresh) return at once. An invalid ajax
      /// call sets GxWebError to 1 and also returns, so webExecute sees ajax mode and skips the
      /// master page.
      /// </summary>
      protected void INITWEB( )
      {
         initialize_properties( ) ;
         // Parameters are parsed only once. When nGotPars is not zero, the whole dispatch is
         // skipped and only the local-storage check at the end runs.
         if ( nGotPars == 0 )
         {
            entryPointCalled = false;
            gxfirstwebparm = GetNextPar( );
            // The raw value is kept because DecryptAjaxCall may change it. For ordinary requests
            // it is restored further down, so later stages see the parameter exactly as it
            // arrived.
            gxfirstwebparm_bkp = gxfirstwebparm;
            gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
            // Remembers whether JS output was on before SPA requests switch it off. Only in that
            // case is it switched back on after dispatch.
            toggleJsOutput = isJsOutputEnabled( );
            if ( context.isSpaRequest( ) )
            {
               disableJsOutput();
            }
            if ( StringUtil.StrCmp(gxfirstwebparm, "dyncall") == 0 )
            {
               setAjaxCallMode();
               // The call is checked before dyncall runs. On failure the error flag is set and
               // nothing else of the request is processed here.
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1;
                  return  ;
               }
               dyncall( GetNextPar( )) ;
               return  ;
            }
            // Serves the list load for the vTLICIDF control through GXDLVvTLICIDF3W2 and ends the
            // request without rendering the page.
            if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxCallCrl_vTLICIDF") == 0 )
            {
               setAjaxCallMode();
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1;
                  return  ;
               }
               GXDLVvTLICIDF3W2( ) ;
               return  ;
            }
            // Unlike the other ajax branches, an event call does not return. It switches to event
            // mode, takes the next parameter as the new selector, and lets the normal page cycle
            // run the event.
            if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxEvt") == 0 )
            {
               setAjaxEventMode();
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1;
                  return  ;
               }
               gxfirstwebparm = GetNextPar( );
            }
            else
            {
               // A full ajax event is validated but sets no call mode here. It only advances to
               // the next parameter before the page cycle continues.
               if ( StringUtil.StrCmp(gxfirstwebparm, "gxfullajaxEvt") == 0 )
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
                  // The row count and row index are read as named parameters before validation.
                  // gxnrGrid_newrow needs them to build the requested row.
                  if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxNewRow_Grid") == 0 )
                  {
                     nRC_GXsfl_65 = (int)(NumberUtil.Val( GetPar( "nRC_GXsfl_65"), "."));
                     nGXsfl_65_idx = (int)(NumberUtil.Val( GetPar( "nGXsfl_65_idx"), "."));
                     sGXsfl_65_idx = GetPar( "sGXsfl_65_idx");
                     setAjaxCallMode();
                     if ( ! IsValidAjaxCall( true) )
                     {
                        GxWebError = 1;
                        return  ;
                     }
                     gxnrGrid_newrow( ) ;
                     return  ;
                  }
                  // Rebuilds the grid from client state. Values read with GetNextPar are taken in
                  // sequence, interleaved with named GetPar reads, so their relative order here
                  // must match what the client sends.
                  if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxGridRefresh_Grid") == 0 )
                  {
                     subGrid_Rows = (int)(NumberUtil.Val( GetPar( "subGrid_Rows"), "."));
                     // The combo and dynamic-list controls are restored from their JSON state
                     // before the variables bound to them are read.
                     cmbavAnio.FromJSonString( GetNextPar( ));
                     AV18anio = (short)(NumberUtil.Val( GetPar( "anio"), "."));
                     AV22anioHabilitado = (short)(NumberUtil.Val( GetPar( "anioHabilitado"), "."));
                     dynavTlicidf.FromJSonString( GetNextPar( ));
                     AV55TLicIdF = GetPar( "TLicIdF");
                     AV26conDiasPendientes = StringUtil.StrToBool( GetPar( "conDiasPendientes"));
                     cmbavPliestadof.FromJSonString( GetNextPar( ));
                     AV48PLiEstadoF = GetPar( "PLiEstadoF");
                     cmbavPliaceptadaf.FromJSonString( GetNextPar( ));
                     AV46PLiAceptadaF = GetPar( "PLiAceptadaF");
                     AV50PLiFecInicioF = context.localUtil.ParseDateParm( GetPar( "PLiFecInicioF"));
                     AV49PLiFecFinF = context.localUtil.ParseDateParm( GetPar( "PLiFecFinF"));
                     AV20anioCerrado = (short)(NumberUtil.Val( GetPar( "anioCerrado"), "."));
                     AV7FunAId = (short)(NumberUtil.Val( GetPar( "FunAId"), "."));
                     AV94cargarGrid = StringUtil.StrToBool( GetPar( "cargarGrid"));
                     AV97OcultaFechaReintegro = GetPar( "OcultaFechaReintegro");
                     AV56TLicIdFAnt = GetPar( "TLicIdFAnt");
                     A1300TLicId = GetPar( "TLicId");
                     // Each assignment to an A-prefixed value is followed by clearing its matching
                     // n-prefixed flag. A few values, such as FunApeNom, CalFerDsc and PLiCorrel,
                     // have no flag cleared.
                     n1300TLicId = false;
                     A1310TLicTipo = GetPar( "TLicTipo");
                     n1310TLicTipo = false;
                     A81FunId = (int)(NumberUtil.Val( GetPar( "FunId"), "."));
                     n81FunId = false;
                     A87FunApe1 = GetPar( "FunApe1");
                     n87FunApe1 = false;
                     A88FunApe2 = GetPar( "FunApe2");
                     n88FunApe2 = false;
                     A85FunNom1 = GetPar( "FunNom1");
                     n85FunNom1 = false;
                     A86FunNom2 = GetPar( "FunNom2");
                     n86FunNom2 = false;
                     A147FunFecReco = context.localUtil.ParseDateParm( GetPar( "FunFecReco"));
                     n147FunFecReco = false;
                     // Reads the next positional parameter into the already existing AV13SdtGlobal
                     // object, rather than assigning a new value to the field.
                     ajax_req_read_hidden_sdt(GetNextPar( ), AV13SdtGlobal);
                     A118FunActEgr = GetPar( "FunActEgr");
                     n118FunActEgr = false;
                     A145FunFecIngr = context.localUtil.ParseDateParm( GetPar( "FunFecIngr"));
                     n145FunFecIngr = false;
                     A151FunFecBaja = context.localUtil.ParseDateParm( GetPar( "FunFecBaja"));
                     n151FunFecBaja = false;
                     A84FunApeNom = GetPar( "FunApeNom");
                     A82FunAL = (short)(NumberUtil.Val( GetPar( "FunAL"), "."));
                     n82FunAL = false;
                     A101CalFerDsc = GetPar( "CalFerDsc");
                     A149DiLId = (short)(NumberUtil.Val( GetPar( "DiLId"), "."));
                     n149DiLId = false;
                     A155FunHrsDiar = (decimal)(NumberUtil.Val( GetPar( "FunHrsDiar"), "."));
                     n155FunHrsDiar = false;
                     A122FunMenJor = GetPar( "FunMenJor");
                     n122FunMenJor = false;
                     A148FunDiasTra = (short)(NumberUtil.Val( GetPar( "FunDiasTra"), "."));
                     n148FunDiasTra = false;
                     AV70diasM = (short)(NumberUtil.Val( GetPar( "diasM"), "."));
                     AV69diasJ = (short)(NumberUtil.Val( GetPar( "diasJ"), "."));
                     A1349PLiCantDia = (short)(NumberUtil.Val( GetPar( "PLiCantDia"), "."));
                     n1349PLiCantDia = false;
                     AV73FunDiasTra = (short)(NumberUtil.Val( GetPar( "FunDiasTra"), "."));
                     AV88FechaCierre = context.localUtil.ParseDateParm( GetPar( "FechaCierre"));
                     AV76RedondeoModo = (short)(NumberUtil.Val( GetPar( "RedondeoModo"), "."));
                     // The grid's data object is filled the same way as AV13SdtGlobal, from the
                     // next positional parameter.
                     ajax_req_read_hidden_sdt(GetNextPar( ), AV14SDTPlanLicenciaGrid);
                     AV15TLicTipo = GetPar( "TLicTipo");
                     AV12FunId = (int)(NumberUtil.Val( GetPar( "FunId"), "."));
                     AV8FunAL = (short)(NumberUtil.Val( GetPar( "FunAL"), "."));
                     A1302PLiFecInic = context.localUtil.ParseDateParm( GetPar( "PLiFecInic"));
                     n1302PLiFecInic = false;
                     A1305PLiEstado = GetPar( "PLiEstado");
                     n1305PLiEstado = false;
                     A1301PLiDias = (int)(NumberUtil.Val( GetPar( "PLiDias"), "."));
                     n1301PLiDias = false;
                     A1314TLicPermFu = GetPar( "TLicPermFu");
                     n1314TLicPermFu = false;
                     A1348PLiAnioGoz = (short)(NumberUtil.Val( GetPar( "PLiAnioGoz"), "."));
                     n1348PLiAnioGoz = false;
                     A1313TLicReqAce = GetPar( "TLicReqAce");
                     n1313TLicReqAce = false;
                     A1306PLiAceptad = GetPar( "PLiAceptad");
                     n1306PLiAceptad = false;
                     A1303PLiFecFin = context.localUtil.ParseDateParm( GetPar( "PLiFecFin"));
                     n1303PLiFecFin = false;
                     AV28DiasAnt = (decimal)(NumberUtil.Val( GetPar( "DiasAnt"), "."));
                     AV57TLicTipoF = GetPar( "TLicTipoF");
                     AV25cantDias = (short)(NumberUtil.Val( GetPar( "cantDias"), "."));
                     AV53TLicCantMaximaF = (short)(NumberUtil.Val( GetPar( "TLicCantMaximaF"), "."));
                     AV9FunApeNom = GetPar( "FunApeNom");
                     AV5CalFerDsc = GetPar( "CalFerDsc");
                     A1312TLicCantMa = (short)(NumberUtil.Val( GetPar( "TLicCantMa"), "."));
                     n1312TLicCantMa = false;
                     A1299PLiCorrel = (long)(NumberUtil.Val( GetPar( "PLiCorrel"), "."));
                     A1309TLicDes = GetPar( "TLicDes");
                     n1309TLicDes = false;
                     A1317TLicAbrevi = GetPar( "TLicAbrevi");
                     n1317TLicAbrevi = false;
                     A1304PLiFecRein = context.localUtil.ParseDateParm( GetPar( "PLiFecRein"));
                     n1304PLiFecRein = false;
                     A1307PLiObsFun = GetPar( "PLiObsFun");
                     n1307PLiObsFun = false;
                     A1308PLiObsSupe = GetPar( "PLiObsSupe");
                     n1308PLiObsSupe = false;
                     A1346PLiFecModi = context.localUtil.ParseDTimeParm( GetPar( "PLiFecModi"));
                     n1346PLiFecModi = false;
                     AV68TLicIdLicAnual = GetPar( "TLicIdLicAnual");
                     AV63TLicId = GetPar( "TLicId");
                     AV62TLicDes = GetPar( "TLicDes");
                     AV61TLicPermFunc = GetPar( "TLicPermFunc");
                     AV90puedeModificarSolicitud = (short)(NumberUtil.Val( GetPar( "puedeModificarSolicitud"), "."));
                     setAjaxCallMode();
                     if ( ! IsValidAjaxCall( true) )
                     {
                        GxWebError = 1;
                        return  ;
                     }
                     // Every value read above is passed to gxgrGrid_refresh in one call. After it,
                     // the JSON the context has built is appended as the whole response.
                     gxgrGrid_refresh( subGrid_Rows, AV18anio, AV22anioHabilitado, AV55TLicIdF, AV26conDiasPendientes, AV48PLiEstadoF, AV46PLiAceptadaF, AV50PLiFecInicioF, AV49PLiFecFinF, AV20anioCerrado, AV7FunAId, AV94cargarGrid, AV97OcultaFechaReintegro, AV56TLicIdFAnt, A1300TLicId, A1310TLicTipo, A81FunId, A87FunApe1, A88FunApe2, A85FunNom1, A86FunNom2, A147FunFecReco, AV13SdtGlobal, A118FunActEgr, A145FunFecIngr, A151FunFecBaja, A84FunApeNom, A82FunAL, A101CalFerDsc, A149DiLId, A155FunHrsDiar, A122FunMenJor, A148FunDiasTra, AV70diasM, AV69diasJ, A1349PLiCantDia, AV73FunDiasTra, AV88FechaCierre, AV76RedondeoModo, AV14SDTPlanLicenciaGrid, AV15TLicTipo, AV12FunId, AV8FunAL, A1302PLiFecInic, A1305PLiEstado, A1301PLiDias, A1314TLicPermFu, A1348PLiAnioGoz, A1313TLicReqAce, A1306PLiAceptad, A1303PLiFecFin, AV28DiasAnt, AV57TLicTipoF, AV25cantDias, AV53TLicCantMaximaF, AV9FunApeNom, AV5CalFerDsc, A1312TLicCantMa, A1299PLiCorrel, A1309TLicDes, A1317TLicAbrevi, A1304PLiFecRein, A1307PLiObsFun, A1308PLiObsSupe, A1346PLiFecModi, AV68TLicIdLicAnual, AV63TLicId, AV62TLicDes, AV61TLicPermFunc, AV90puedeModificarSolicitud) ;
                     AddString( context.getJSONResponse( )) ;
                     return  ;
                  }
                  // Any other selector is a plain page request. It is validated with false instead
                  // of true, and on failure it stops with the error flag set.
                  if ( ! IsValidAjaxCall( false) )
                  {
                     GxWebError = 1;
                     return  ;
                  }
                  // Puts back the parameter as received before decryption, for the non-ajax page
                  // cycle.
                  gxfirstwebparm = gxfirstwebparm_bkp;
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
         // The current URL is pushed onto the context only when local storage is not supported.
         if ( ! context.IsLocalStorageSupported( ) )
         {
            context.PushCurrentUrl();
         }
      }

      /// <summary>
      /// Runs the request end to end. It initializes on first use, dispatches through INITWEB, and
      /// runs the master page only when no ajax call mode was set. cleanup runs on every path,
      /// including after errors.
      /// </summary>
      public override void webExecute( )
      {
         // createObjects and initialize run only while initialized is still 0, so a reused
         // instance is not set up twice.
         if ( ( initialized == 0 ) )
         {
            createObjects();
            initialize();
         }
         INITWEB( ) ;
         if ( ! isAjaxCallMode( ) )
         {
            // The master page is loaded by name through ClassLoader. It gets a new context built
            // from this request's handle, data stores and HTTP context, and is then given this
            // page as its data area.
            MasterPageObj = (GXMasterPage) ClassLoader.GetInstance("appmasterpage", "GeneXus.Programs.appmasterpage", new Object[] {new GxContext( context.handle, context.DataStores, context.HttpContext)});
            MasterPageObj.setDataArea(this,false);
            ValidateSpaRequest();
            MasterPageObj.webExecute();
            // After the master page runs, an ajax request with no error gets either the JSON
            // response or a redirect, but not both.
            if ( ( GxWebError == 0 ) && context.isAjaxRequest( ) )
            {
               enableOutput();
               if ( ! context.isAjaxRequest( ) )
               {
                  context.GX_webresponse.AppendHeader("Cache-Control", "no-store");
               }
               // When no redirect is pending, the JSON built during execution becomes the response
               // body.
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
                  // For a redirect, headers are rendered first, then the redirect to context.wjLoc
                  // is issued and the queued ajax commands are dispatched.
                  RenderHtmlHeaders( ) ;
                  context.Redirect( context.wjLoc );
                  context.DispatchAjaxCommands();
               }
            }
         }
         cleanup();
      }

      /// <summary>
      /// Runs PA3W2 always and START3W2 only for non-ajax requests with no error. The return value
      /// is 1 in ajax call mode and 0 otherwise.
      /// </summary>
      public override short ExecuteStartEvent( )
      {
         PA3W2( ) ;
         gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0) ;
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            START3W2( ) ;
         }
         return gxajaxcallmode ;
      }

      /// <summary>
      /// Writes the standard HTML headers with the form's meta and meta-equiv values.
      /// </summary>
      public override void RenderHtmlHeaders( )
      {
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, true);
      }

      /// <summary>
      /// Writes the title, base URL, styles and scripts, then opens the body and MAINFORM. For SPA
      /// requests, output is switched on only around the title and the later script and raw-header
      /// section, and off again in between.
      /// </summary>
      public override void RenderHtmlOpenForm( )
      {
         if (context.isSpaRequest( ))
         {
            enableOutput();
         }
         context.WriteHtmlText( "<title>") ;
         context.SendWebValue( Form.Caption) ;
         context.WriteHtmlTextNl( "</title>") ;
         if (context.isSpaRequest( ))
         {
            disableOutput();
         }
         // A base element is written only when sDynURL is not empty, so relative links resolve
         // against it.
         if ( StringUtil.Len( sDynURL) > 0 )
         {
            context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
         }
         define_styles( ) ;
         // Master page styles are added only when nGXWrapped is not 1.
         if ( nGXWrapped != 1 )
         {
            MasterPageObj.master_styles();
         }
         // json2.js is loaded only for browser types 1 or 5 whose version string is exactly "7.0".
         // Other scripts below are loaded for every browser.
         if ( ( ( context.GetBrowserType( ) == 1 ) || ( context.GetBrowserType( ) == 5 ) ) && ( StringUtil.StrCmp(context.GetBrowserVersion( ), "7.0") == 0 ) )
         {
            context.AddJavascriptSource("json2.js", "?"+context.GetBuildNumber( 159740), false, true);
         }
         context.AddJavascriptSource("jquery.js", "?"+context.GetBuildNumber( 159740), false, true);
         context.AddJavascriptSource("gxgral.js", "?"+context.GetBuildNumber( 159740), false, true);
         context.AddJavascriptSource("gxcfg.js", "?20261131395371", false, true);
         if (context.isSpaRequest( ))
         {
            enableOutput();
         }
         context.AddJavascriptSource("calendar.js", "?"+context.GetBuildNumber( 159740), false, true);
         context.AddJavascriptSource("calendar-setup.js", "?"+context.GetBuildNumber( 159740), false, true);
         context.AddJavascriptSource("calendar-es.js", "?"+context.GetBuildNumber( 159740), false, true);
         context.WriteHtmlText( Form.Headerrawhtml) ;
         context.CloseHtmlHeader();
         if (context.isSpaRequest( ))
         {
            disableOutput();
         }
         // Both data attributes are false, and the string is written into the body tag just after
         // the class and style.
         FormProcess = " data-HasEnter=\"false\" data-Skiponenter=\"false\"";
         context.WriteHtmlText( "<body ") ;
         bodyStyle = "background-color:" + context.BuildHTMLColor( Form.Backcolor) + ";color:" + context.BuildHTMLColor( Form.Textcolor) + ";";
         // With nGXWrapped at 0 the body starts fully transparent, and the background image below
         // is only appended when Form.Background is non-blank after trimming. Example: with no
         // background and nGXWrapped 0, the style holds only the two colors followed by the
         // opacity settings.
         if ( nGXWrapped == 0 )
         {
            bodyStyle += "-moz-opacity:0;opacity:0;";
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( Form.Background)) )
         {
            bodyStyle = bodyStyle + " background-image:url(" + context.convertURL( Form.Background) + ")";
         }
         context.WriteHtmlText( " class=\"form-horizontal Form\" style='"+bodyStyle+"'") ;
         context.WriteHtmlText( FormProcess+">") ;
         context.skipLines(1);
         // The form posts back to planlicencia.aspx, with autocomplete off and browser validation
         // disabled.
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" tabindex=-1  class=\"form-horizontal Form\" data-gx-class=\"form-horizontal Form\" novalidate action=\"" + formatLink("planlicencia.aspx") + "\">") ;
         // Three empty hidden fields are written for the event name, grid id and row id.
         GxWebStd.gx_hidden_field( context, "_EventName", "");
         GxWebStd.gx_hidden_field( context, "_EventGridId", "");
         GxWebStd.gx_hidden_field( context, "_EventRowId", "");
         // A disabled submit input of zero height is written right after the hidden fields.
         context.WriteHtmlText( "<input type=\"submit\" title=\"submit\" style=\"display:block;height:0;border:0;padding:0\" disabled>") ;
         AssignProp("", false, "FORM", "Class", "form-horizontal Form", true);
         // The JS output state is captured again after the form is open, and JS output is disabled
         // for SPA requests, as in INITWEB.
         toggleJsOutput = isJsOutputEnabled( );
         if ( context.isSpaRequest( ) )
         {
            disableJsOutput();
         }
      }

      /// <summary>
      /// Writes a hidden field for each listed variable, holding a signed token of its value.
      /// Numbers and strings are first formatted with a mask and strings are right-trimmed, so the
      /// signed text depends on the mask. Changing a mask here changes every token for that value.
      /// </summary>
      protected void send_integrity_footer_hashes( )
      {
         GxWebStd.gx_hidden_field( context, "gxhash_vANIOHABILITADO", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV22anioHabilitado), "ZZZ9"), context));
         GxWebStd.gx_hidden_field( context, "gxhash_vANIOCERRADO", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV20anioCerrado), "ZZZ9"), context));
         GxWebStd.gx_hidden_field( context, "gxhash_vFUNAID", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV7FunAId), "ZZZ9"), context));
         GxWebStd.gx_hidden_field( context, "gxhash_vOCULTAFECHAREINTEGRO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV97OcultaFechaReintegro, "")), context));
         GxWebStd.gx_hidden_field( context, "gxhash_vTLICIDFANT", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV56TLicIdFAnt, "@!")), context));
         // The two data objects and the closing date are passed to GetSecureSignedToken directly,
         // without a format mask.
         GxWebStd.gx_hidden_field( context, "gxhash_vSDTGLOBAL", GetSecureSignedToken( "", AV13SdtGlobal, context));
         GxWebStd.gx_hidden_field( context, "gxhash_vDIASM", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV70diasM), "ZZ9"), context));
         GxWebStd.gx_hidden_field( context, "gxhash_vDIASJ", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV69diasJ), "ZZ9"), context));
         GxWebStd.gx_hidden_field( context, "gxhash_vFUNDIASTRA", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV73FunDiasTra), "ZZ9"), context));
         GxWebStd.gx_hidden_field( context, "gxhash_vFECHACIERRE", GetSecureSignedToken( "", AV88FechaCierre, context));
         GxWebStd.gx_hidden_field( context, "gxhash_vREDONDEOMODO", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV76RedondeoModo), "9"), context));
         GxWebStd.gx_hidden_field( context, "gxhash_vSDTPLANLICENCIAGRID", GetSecureSignedToken( "", AV14SDTPlanLicenciaGrid, context));
         GxWebStd.gx_hidden_field( context, "gxhash_vTLICTIPO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV15TLicTipo, "")), context));
         GxWebStd.gx_hidden_field( context, "gxhash_vFUNID", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV12FunId), "ZZZZZZZZ9"), context));
         GxWebStd.gx_hidden_field( context, "gxhash_vFUNAL", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV8FunAL), "ZZZ9"), context));
         // AV28DiasAnt is the only value formatted with decimals, using the mask with two places
         // after the point.
         GxWebStd.gx_hidden_field( context, "gxhash_vDIASANT", GetSecureSignedToken( "", context.localUtil.Format( AV28DiasAnt, "ZZZZZZZZ9.99"), context));
         GxWebStd.gx_hidden_field( context, "gxhash_vCANTDIAS", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV25cantDias), "ZZZ9"), context));
         GxWebStd.gx_hidden_field( context, "gxhash_vFUNAPENOM", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV9FunApeNom, "")), context));
         GxWebStd.gx_hidden_field( context, "gxhash_vCALFERDSC", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV5CalFerDsc, "")), context));
         GxWebStd.gx_hidden_field( context, "gxhash_vTLICIDLICANUAL", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV68TLicIdLicAnual, "@!")), context));
         GxWebStd.gx_hidden_field( context, "gxhash_vTLICID", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV63TLicId, "@!")), context));
         GxWebStd.gx_hidden_field( context, "gxhash_vTLICDES", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV62TLicDes, "")), context));
         GxWebStd.gx_hidden_field( context, "gxhash_vTLICPERMFUNC", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV61TLicPermFunc, "")), context));
         GxWebStd.gx_hidden_field( context, "gxhash_vPUEDEMODIFICARSOLICITUD", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV90puedeModificarSolicitud), "ZZZ9"), context));
         // GXKey is set last, from the GX_SESSION_ID cookie decrypted with the server key, after
         // all the tokens above have been written.
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
      }
   }
}
