/*
 * Sets up a web page class that can run as a top-level request or from a caller's context, takes
 * its input parameters, dispatches the request by its first query parameter and holds the page's
 * state. The data flow is: execute copies its arguments into fields, then webExecute creates the
 * controls once, runs INITWEB and then either stops (AJAX call modes) or hands rendering to a
 * master page. INITWEB decides the branch from the first query parameter. It serves dynamic calls,
 * new grid rows and grid refreshes directly and returns. Other requests only pass a validity
 * check. GxWebError carries a failed validation from INITWEB to webExecute and ExecuteStartEvent,
 * which skip their normal output steps when it is set.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Services.Rest;
using GeneXus.Http.Client;
using GeneXus.Search;
using GeneXus.Storage;
using GeneXus.Reorg;
using GeneXus.Configuration;
using GeneXus.Attributes;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.WebControls;
using System.Web.SessionState;

namespace GeneXus.Programs {
   public partial class resulevalcomp_u : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Top-level constructor: builds its own context, so it has to load the data stores itself
      /// before looking up the three named stores this page uses.
      /// </summary>
      public resulevalcomp_u( )
      {
         context = new GeneXus.Application.GxContext( ) ;
         // Must run before the GetDataStore lookups below, which read from the stores loaded into
         // this new context.
         DataStoreUtil.LoadDataStores( context);
         dsTELLAVIO_MASTER = (GeneXus.Data.IGxDataStore)context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = (GeneXus.Data.IGxDataStore)context.GetDataStore("Master");
         dsDefault = (GeneXus.Data.IGxDataStore)context.GetDataStore("Default");
         // IsMain true marks this instance as the main page; the context constructor sets it
         // false.
         IsMain = true ;
         // The default theme is set only here; an instance built from a caller's context keeps
         // that context's theme.
         context.SetDefaultTheme("FennovanCarmine");
      }

      /// <summary>
      /// Embedded constructor: reuses the caller's context and looks the same three stores up in it
      /// without calling LoadDataStores, so it relies on that context to supply them.
      /// </summary>
      public resulevalcomp_u( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsTELLAVIO_MASTER = (GeneXus.Data.IGxDataStore)context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = (GeneXus.Data.IGxDataStore)context.GetDataStore("Master");
         dsDefault = (GeneXus.Data.IGxDataStore)context.GetDataStore("Default");
      }

      /// <summary>
      /// Programmatic entry point: stores the seven arguments in the fields the page logic reads,
      /// then runs the full web request. The car id argument is a short, matching the type of
      /// AV21EvOCarId.
      /// </summary>
      public void execute( string aP0_modo ,
                           int aP1_EvId ,
                           int aP2_EvOFunId ,
                           short aP3_EvOCarId ,
                           int aP4_EvRFunId ,
                           string aP5_llamador ,
                           string aP6_Puntaje )
      {
         this.AV43modo = aP0_modo;
         this.AV15EvId = aP1_EvId;
         this.AV23EvOFunId = aP2_EvOFunId;
         this.AV21EvOCarId = aP3_EvOCarId;
         this.AV27EvRFunId = aP4_EvRFunId;
         this.AV50llamador = aP5_llamador;
         this.AV85Puntaje = aP6_Puntaje;
         // The fields must be assigned first, because executePrivate runs the whole request cycle
         // at once and reads them along the way.
         executePrivate();
      }

      private void executePrivate()
      {
         // isStatic is cleared right before webExecute, so this run is not treated as static.
         isStatic = false;
         webExecute();
      }

      /// <summary>
      /// Creates the one combo box and the eleven checkboxes: ten selection boxes c1 to c10 plus
      /// the feedback box. webExecute calls it only while initialized is zero, and always before
      /// initialize.
      /// </summary>
      protected override void createObjects( )
      {
         cmbavEvpermedicion = new GXCombobox();
         chkavCtlselecc_c1 = new GXCheckbox();
         chkavCtlselecc_c2 = new GXCheckbox();
         chkavCtlselecc_c3 = new GXCheckbox();
         chkavCtlselecc_c4 = new GXCheckbox();
         chkavCtlselecc_c5 = new GXCheckbox();
         chkavCtlselecc_c6 = new GXCheckbox();
         chkavCtlselecc_c7 = new GXCheckbox();
         chkavCtlselecc_c8 = new GXCheckbox();
         chkavCtlselecc_c9 = new GXCheckbox();
         chkavCtlselecc_c10 = new GXCheckbox();
         chkavEvfeedback = new GXCheckbox();
      }

      /// <summary>
      /// Reads the request's first parameter and routes the call. The dynamic-call, new-row and
      /// grid-refresh branches write their own response and return. The AJAX event branches and the
      /// default branch only validate and then fall through to the normal page flow.
      /// </summary>
      protected void INITWEB( )
      {
         initialize_properties();
         // Parsing happens only while nGotPars is zero. Otherwise the first parameter is not read
         // here and only the URL push at the end runs.
         if ( nGotPars == 0 )
         {
            entryPointCalled = false;
            // A copy of the raw "modo" value is kept because the next line replaces it with the
            // decrypted form for comparison. The copy is restored after dispatch so later code
            // sees the value as sent.
            gxfirstwebparm = GetFirstPar( "modo");
            gxfirstwebparm_bkp = gxfirstwebparm;
            gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
            // The current JS output state is recorded before it is turned off for SPA requests. It
            // is turned back on below only if it was on to begin with, so an already-disabled
            // state is preserved.
            toggleJsOutput = isJsOutputEnabled( );
            if ( context.isSpaRequest( ) )
            {
               disableJsOutput();
            }
            // Dynamic call: switches to AJAX call mode, validates strictly and passes the next
            // parameter to dyncall. It returns without the master page, because call mode makes
            // webExecute skip rendering.
            if ( StringUtil.StrCmp(gxfirstwebparm, "dyncall") == 0 )
            {
               setAjaxCallMode();
               // On a failed validation, GxWebError = 1 is the only trace left. webExecute and
               // ExecuteStartEvent check it to suppress their output steps.
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1;
                  return  ;
               }
               dyncall( GetNextPar( )) ;
               return  ;
            }
            else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxEvt") == 0 )
            {
               // AJAX event: after validation the first parameter is read again, and execution
               // continues into the normal flow so the event is handled by the page rendering
               // path.
               setAjaxEventMode();
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1;
                  return  ;
               }
               gxfirstwebparm = GetFirstPar( "modo");
            }
            else if ( StringUtil.StrCmp(gxfirstwebparm, "gxfullajaxEvt") == 0 )
            {
               // Full AJAX event: same as the branch above but without switching to event mode, so
               // the request keeps its regular mode through the page flow.
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1;
                  return  ;
               }
               gxfirstwebparm = GetFirstPar( "modo");
            }
            else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxNewRow_Gridevresult") == 0 )
            {
               // New grid row: the row count and index are parsed with "." as the decimal
               // separator, and the zero-padded string index is taken as sent. For example,
               // nGXsfl_103_idx = "3" gives 3, while sGXsfl_103_idx might arrive as "0003".
               nRC_GXsfl_103 = (int)(NumberUtil.Val( GetPar( "nRC_GXsfl_103"), "."));
               nGXsfl_103_idx = (int)(NumberUtil.Val( GetPar( "nGXsfl_103_idx"), "."));
               sGXsfl_103_idx = GetPar( "sGXsfl_103_idx");
               setAjaxCallMode();
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1;
                  return  ;
               }
               gxnrGridevresult_newrow( ) ;
               return  ;
            }
            else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxGridRefresh_Gridevresult") == 0 )
            {
               // Grid refresh: the hidden collection comes from the next positional parameter, and
               // every other value is read by name. The explicit casts truncate decimals, so
               // "12.7" becomes 12, and they throw OverflowException when the value exceeds the
               // target type, for example 70000 into a short.
               ajax_req_read_hidden_sdt(GetNextPar( ), AV46SDTResEval2);
               AV83EvFeedback = (short)(NumberUtil.Val( GetPar( "EvFeedback"), "."));
               // EvComentarios is the only boolean here and is parsed with StrToBool, not
               // NumberUtil.Val.
               AV69EvComentarios = StringUtil.StrToBool( GetPar( "EvComentarios"));
               AV15EvId = (int)(NumberUtil.Val( GetPar( "EvId"), "."));
               AV64EvObsEvaluado = (short)(NumberUtil.Val( GetPar( "EvObsEvaluado"), "."));
               // Dates are parsed with the context's local utility, so the format expected follows
               // the context's date settings.
               AV62EvFecIngDObsEv = context.localUtil.ParseDateParm( GetPar( "EvFecIngDObsEv"));
               AV63EvFecIngHObsEv = context.localUtil.ParseDateParm( GetPar( "EvFecIngHObsEv"));
               AV23EvOFunId = (int)(NumberUtil.Val( GetPar( "EvOFunId"), "."));
               AV21EvOCarId = (short)(NumberUtil.Val( GetPar( "EvOCarId"), "."));
               AV27EvRFunId = (int)(NumberUtil.Val( GetPar( "EvRFunId"), "."));
               AV50llamador = GetPar( "llamador");
               AV43modo = GetPar( "modo");
               AV19EvNom = GetPar( "EvNom");
               AV11EvDesc = GetPar( "EvDesc");
               AV14EvFecIni = context.localUtil.ParseDateParm( GetPar( "EvFecIni"));
               AV13EvFecFin = context.localUtil.ParseDateParm( GetPar( "EvFecFin"));
               AV17EvIngIni = context.localUtil.ParseDateParm( GetPar( "EvIngIni"));
               AV16EvIngFin = context.localUtil.ParseDateParm( GetPar( "EvIngFin"));
               AV22EvOFunApeNom = GetPar( "EvOFunApeNom");
               // All parameters are parsed before validation, but the refresh runs only if
               // validation succeeds. An invalid call therefore still pays for parsing, including
               // any overflow exception.
               setAjaxCallMode();
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1;
                  return  ;
               }
               // The argument order must match gxgrGridevresult_refresh's parameter list. Several
               // neighbours share a type (int ids, DateTime pairs, strings), so a swap would
               // compile but mix up values.
               gxgrGridevresult_refresh( AV46SDTResEval2, AV83EvFeedback, AV69EvComentarios, AV15EvId, AV64EvObsEvaluado, AV62EvFecIngDObsEv, AV63EvFecIngHObsEv, AV23EvOFunId, AV21EvOCarId, AV27EvRFunId, AV50llamador, AV43modo, AV19EvNom, AV11EvDesc, AV14EvFecIni, AV13EvFecFin, AV17EvIngIni, AV16EvIngFin, AV22EvOFunApeNom) ;
               // The refresh produces no HTML; the client receives only the JSON response
               // collected in the context.
               AddString( context.getJSONResponse( )) ;
               return  ;
            }
            else if ( ! IsValidAjaxCall( false) )
            {
               GxWebError = 1;
               return  ;
            }
            // Restores the raw, undecrypted first parameter saved before dispatch.
            gxfirstwebparm = gxfirstwebparm_bkp;
            if ( toggleJsOutput )
            {
               if ( context.isSpaRequest( ) )
               {
                  enableJsOutput();
               }
            }
         }
         // Runs for every request that reaches the end of INITWEB, whatever the value of nGotPars.
         // The URL is pushed only when the context reports that local storage is not supported.
         if ( ! context.IsLocalStorageSupported( ) )
         {
            context.PushCurrentUrl();
         }
      }

      /// <summary>
      /// Request driver: one-time setup, parameter dispatch, then master-page rendering for
      /// non-call-mode requests, with cleanup at the end.
      /// </summary>
      public override void webExecute()
      {
         // createObjects has to precede initialize, because initialize may configure the controls
         // it builds; both run only while initialized is zero.
         if ( initialized == 0 )
         {
            createObjects();
            initialize();
         }
         INITWEB( ) ;
         // Call-mode requests already wrote their response in INITWEB, so the master page is
         // neither built nor run for them.
         if ( ! isAjaxCallMode( ) )
         {
            // The master page is loaded by class name and gets a fresh GxContext that shares this
            // context's handle, data stores and HttpContext. setDataArea then attaches this page
            // as its content before the master runs.
            MasterPageObj = (GXMasterPage) ClassLoader.GetInstance("appmasterpage", "GeneXus.Programs.appmasterpage", new Object[] {new GxContext( context.handle, context.DataStores, context.HttpContext)});
            MasterPageObj.setDataArea(this,false);
            ValidateSpaRequest();
            MasterPageObj.webExecute();
            // Only for error-free AJAX requests: either the collected JSON is sent, or, when a
            // redirect is pending, headers are written and the redirect plus queued AJAX commands
            // are dispatched.
            if ( ( GxWebError == 0 ) && context.isAjaxRequest( ) )
            {
               enableOutput();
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
                  // Headers are rendered before Redirect so the response carries them along with
                  // the redirect to wjLoc.
                  RenderHtmlHeaders( ) ;
                  context.Redirect( context.wjLoc );
                  context.DispatchAjaxCommands();
               }
            }
         }
         // Reached on every return path from INITWEB, since those early returns leave only
         // INITWEB, so cleanup always follows the request.
         cleanup();
      }

      /// <summary>
      /// Runs PA1A2 in every case, but START1A2 only outside AJAX call mode and only when no web
      /// error was recorded. It returns 1 for call mode and 0 otherwise, so the caller can tell
      /// which path was taken.
      /// </summary>
      public override short ExecuteStartEvent( )
      {
         PA1A2( ) ;
         gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0);
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            START1A2( ) ;
         }
         return gxajaxcallmode ;
      }

      /// <summary>
      /// Writes the HTML headers from the form's Meta and Metaequiv collections, with empty strings
      /// for the two text arguments.
      /// </summary>
      public override void RenderHtmlHeaders( )
      {
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, true);
      }

      /// <summary>
      /// AV21EvOCarId, AV15EvId, AV23EvOFunId, AV27EvRFunId, AV43modo, AV50llamador and AV85Puntaje
      /// receive the execute arguments, and the grid-refresh branch sets several of them again from
      /// request parameters.
      /// </summary>
      private short AV21EvOCarId ;
      private short wcpOAV21EvOCarId ;
      private short nRcdExists_4 ;
      private short nIsMod_4 ;
      private short nRcdExists_3 ;
      private short nIsMod_3 ;
      /// <summary>
      /// While zero, INITWEB parses and dispatches on the request parameters.
      /// </summary>
      private short nGotPars ;
      /// <summary>
      /// Set to 1 when an AJAX validity check fails. A nonzero value blocks the JSON or redirect
      /// step in webExecute and START1A2 in ExecuteStartEvent.
      /// </summary>
      private short GxWebError ;
      private short AV83EvFeedback ;
      private short AV64EvObsEvaluado ;
      /// <summary>
      /// Zero means createObjects and initialize still have to run for this instance.
      /// </summary>
      private short initialized ;
      /// <summary>
      /// Set by ExecuteStartEvent from isAjaxCallMode: 1 in call mode, 0 otherwise.
      /// </summary>
      private short gxajaxcallmode ;
      private short AV10EvCalifREval ;
      private short AV60EvPostulado ;
      private short AV59EEGId1 ;
      private short AV33columna ;
      private short wbEnd ;
      private short wbStart ;
      private short nDonePA ;
      private short subGridevresult_Backcolorstyle ;
      private short subGridevresult_Borderwidth ;
      private short AV18EvMetodo ;
      private short AV52EvIncObservaciones ;
      private short AV53EvIncPuntos ;
      private short AV54EvIncRecomendaciones ;
      private short AV57EvCantMaxPost ;
      private short AV58EEGId ;
      private short AV82EvIncSeguimiento ;
      private short gxcookieaux ;
      private short AV7CoEId1 ;
      private short GRIDEVRESULT_nEOF ;
      private short AV115GXLvl322 ;
      private short A95CarId ;
      private short A1192CoCaOrden ;
      private short AV32col ;
      private short A1373CoEId ;
      private short A1374CoEId1 ;
      private short GXt_int2 ;
      private short AV41largo ;
      private short subGridevresult_Allowselection ;
      private short subGridevresult_Allowhovering ;
      private short subGridevresult_Allowcollapsing ;
      private short subGridevresult_Collapsed ;
      private short nGXWrapped ;
      private short subGridevresult_Backstyle ;
      private int AV15EvId ;
      private int AV23EvOFunId ;
      private int AV27EvRFunId ;
      private int wcpOAV15EvId ;
      private int wcpOAV23EvOFunId ;
      private int wcpOAV27EvRFunId ;
      /// <summary>
      /// Row count of grid 103, read from the request when a new grid row is asked for.
      /// </summary>
      private int nRC_GXsfl_103 ;
      private int AV74EvCFunId ;
      private int AV6CoCId ;
      private int Gxui_message1_Duration ;
      private int AV88GXV1 ;
      private int subGridevresult_Islastpage ;
      private int edtavEvnom_Enabled ;
      private int edtavEvdesc_Enabled ;
      private int edtavEvfecini_Enabled ;
      private int edtavEvfecfin_Enabled ;
      private int edtavEvingini_Enabled ;
      private int edtavEvingfin_Enabled ;
      private int edtavEvofunapenom_Enabled ;
      private int edtavEvocardesc1_Enabled ;
      private int edtavEvrfunapenom_Enabled ;
      private int edtavEvcfunapenom_Enabled ;
      private int edtavCtlcocnom_Enabled ;
      private int edtavCtlcocid_Enabled ;
      private int edtavCtlcocdes_Enabled ;
      private int edtavCtlcoegrado_c1_Enabled ;
      private int edtavCtlcoegrado_c2_Enabled ;
      private int edtavCtlcoegrado_c3_Enabled ;
      private int edtavCtlcoegrado_c4_Enabled ;
      private int edtavCtlcoegrado_c5_Enabled ;
      private int edtavCtlcoegrado_c6_Enabled ;
      private int edtavCtlcoegrado_c7_Enabled ;
      private int edtavCtlcoegrado_c8_Enabled ;
      private int edtavCtlcoegrado_c9_Enabled ;
      private int edtavCtlcoegrado_c10_Enabled ;
      private int edtavEvultfecmodevaluado_Enabled ;
      private int edtavCtlcocid_Visible ;
      private int imgImgmodificar_Visible ;
      private int edtavEvfec_Enabled ;
      private int edtavEvoobs_Enabled ;
      private int edtavEvrobs_Enabled ;
      private int edtavEvpuntdebiles_Enabled ;
      private int edtavEvpuntfuertes_Enabled ;
      private int edtavEvrecomendaciones_Enabled ;
      private int divTblbotones_Visible ;
      private int edtavCtlevingcomentario_Enabled ;
      private int edtavEvoobs_Visible ;
      private int edtavCtlevingcomentario_Visible ;
      private int AV113GXV26 ;
      private int AV114GXV27 ;
      private int A1143CoCId ;
      private int imgImgmodificar_Enabled ;
      private int AV117GXV28 ;
      private int divTblcol1_Visible ;
      private int divTblcol2_Visible ;
      private int divTblcol3_Visible ;
      private int divTblcol4_Visible ;
      private int divTblcol5_Visible ;
      private int divTblcol6_Visible ;
      private int divTblcol7_Visible ;
      private int divTblcol8_Visible ;
      private int divTblcol9_Visible ;
      private int divTblcol10_Visible ;
      private int subGridevresult_Selectedindex ;
      private int subGridevresult_Selectioncolor ;
      private int subGridevresult_Hoveringcolor ;
      private int idxLst ;
      private int subGridevresult_Backcolor ;
      private int subGridevresult_Allbackcolor ;
      /// <summary>
      /// Record position counters for the grid are longs, unlike the int row indexes further down.
      /// </summary>
      private long GRIDEVRESULT_nCurrentRecord ;
      private long GRIDEVRESULT_nFirstRecordOnPage ;
      /// <summary>
      /// The only decimal fields on the page.
      /// </summary>
      private decimal AV9EvCalifAEval ;
      private decimal AV25EvResul ;
      private string AV43modo ;
      private string AV50llamador ;
      private string AV85Puntaje ;
      private string wcpOAV43modo ;
      private string wcpOAV50llamador ;
      private string wcpOAV85Puntaje ;
      /// <summary>
      /// Holds the decrypted first parameter during dispatch and the raw one afterwards;
      /// gxfirstwebparm_bkp keeps the raw copy in between.
      /// </summary>
      private string gxfirstwebparm ;
      private string gxfirstwebparm_bkp ;
      private string AV19EvNom ;
      private string AV11EvDesc ;
      private string AV22EvOFunApeNom ;
      private string sDynURL ;
      private string FormProcess ;
      private string bodyStyle ;
      private string GXKey ;
      private string GXEncryptionTmp ;
      private string Gxui_message1_Title ;
      private string Gxui_message1_Type ;
      private string Gxui_message1_Position ;
      private string GX_FocusControl ;
      private string sPrefix ;
      private string divMaintable_Internalname ;
      private string ClassString ;
      private string StyleString ;
      private string Gxui_message1_Internalname ;
      private string sStyleString ;
      private string sEvt ;
      private string EvtGridId ;
      private string EvtRowId ;
      private string sEvtType ;
      private string GXDecQS ;
      private string edtavEvnom_Internalname ;
      private string AV76EvPermEdicion ;
      private string cmbavEvpermedicion_Internalname ;
      private string edtavEvdesc_Internalname ;
      private string edtavEvfecini_Internalname ;
      private string edtavEvfecfin_Internalname ;
      private string edtavEvingini_Internalname ;
      private string edtavEvingfin_Internalname ;
      private string edtavEvofunapenom_Internalname ;
      private string edtavEvocardesc1_Internalname ;
      private string edtavEvrfunapenom_Internalname ;
      private string edtavEvcfunapenom_Internalname ;
      private string edtavCtlcocnom_Internalname ;
      private string edtavCtlcocid_Internalname ;
      private string edtavCtlcocdes_Internalname ;
      private string edtavCtlcoegrado_c1_Internalname ;
      private string edtavCtlcoegrado_c2_Internalname ;
      private string edtavCtlcoegrado_c3_Internalname ;
      private string edtavCtlcoegrado_c4_Internalname ;
      private string edtavCtlcoegrado_c5_Internalname ;
      private string edtavCtlcoegrado_c6_Internalname ;
      private string edtavCtlcoegrado_c7_Internalname ;
      private string edtavCtlcoegrado_c8_Internalname ;
      private string edtavCtlcoegrado_c9_Internalname ;
      private string edtavCtlcoegrado_c10_Internalname ;
      private string chkavEvfeedback_Internalname ;
      private string edtavEvultfecmodevaluado_Internalname ;
      private string AV20EvOCarDesc1 ;
      private string AV26EvRFunApeNom ;
      private string AV77EvCFunApeNom ;
      private string edtavEvfec_Internalname ;
      private string edtavEvrobs_Internalname ;
      private string edtavEvpuntfuertes_Internalname ;
      private string edtavEvpuntdebiles_Internalname ;
      private string edtavEvrecomendaciones_Internalname ;
      private string edtavEvoobs_Internalname ;
      private string hsh ;
      private string imgImgmodificar_Internalname ;
      private string chkavCtlselecc_c1_Internalname ;
      private string chkavCtlselecc_c2_Internalname ;
      private string chkavCtlselecc_c3_Internalname ;
      private string chkavCtlselecc_c4_Internalname ;
      private string chkavCtlselecc_c5_Internalname ;
      private string chkavCtlselecc_c6_Internalname ;
      private string chkavCtlselecc_c7_Internalname ;
      private string chkavCtlselecc_c8_Internalname ;
      private string chkavCtlselecc_c9_Internalname ;
      private string chkavCtlselecc_c10_Internalname ;
      private string divTblbotones_Internalname ;
      private string edtavCtlevingcomentario_Internalname ;
      private string AV56AudDescripcion ;
      private string imgImgdetallado_Link ;
      private string imgImgdetallado_Internalname ;
      private string imgImgmodificar_Link ;
      private string AV42mal ;
      private string AV39hayEval ;
      private string AV49Titulo ;
      private string scmdbuf ;
      private string A1144CoCNom ;
      private string A1145CoCDes ;
      private string A1138CoENA ;
      private string A1382CoEGrado ;
      private string A1147CoCGDes ;
      private string divTblcol1_Internalname ;
      private string divTblcol2_Internalname ;
      private string divTblcol3_Internalname ;
      private string divTblcol4_Internalname ;
      private string divTblcol5_Internalname ;
      private string divTblcol6_Internalname ;
      private string divTblcol7_Internalname ;
      private string divTblcol8_Internalname ;
      private string divTblcol9_Internalname ;
      private string divTblcol10_Internalname ;
      private string GXt_char1 ;
      private string AV44rutafotos ;
      private string imgFoto_Internalname ;
      private string AV31barra ;
      private string AV37ext ;
      private string AV45rutaTomcat ;
      private string GXt_char4 ;
      private string AV38foto ;
      private string tblTable14_Internalname ;
      private string divTable15_Internalname ;
      private string grpGroup1_Internalname ;
      private string divGroup1table_Internalname ;
      private string divTable16_Internalname ;
      private string sImgUrl ;
      private string lblTextblockevnom_Internalname ;
      private string lblTextblockevnom_Jsonclick ;
      private string TempTags ;
      private string edtavEvnom_Jsonclick ;
      private string lblTextblockevnom2_Internalname ;
      private string lblTextblockevnom2_Jsonclick ;
      private string lblTextblockevfecini9_Internalname ;
      private string lblTextblockevfecini9_Jsonclick ;
      private string lblTextblockevfecfin2_Internalname ;
      private string lblTextblockevfecfin2_Jsonclick ;
      private string edtavEvfecini_Jsonclick ;
      private string lblTextblockevfecfin_Internalname ;
      private string lblTextblockevfecfin_Jsonclick ;
      private string edtavEvfecfin_Jsonclick ;
      private string lblTextblockevingini2_Internalname ;
      private string lblTextblockevingini2_Jsonclick ;
      private string lblTextblockevfecfin3_Internalname ;
      private string lblTextblockevfecfin3_Jsonclick ;
      private string edtavEvingini_Jsonclick ;
      private string lblTextblockevfecfin4_Internalname ;
      private string lblTextblockevfecfin4_Jsonclick ;
      private string edtavEvingfin_Jsonclick ;
      private string lblTextblockevfecini3_Internalname ;
      private string lblTextblockevfecini3_Jsonclick ;
      private string edtavEvfec_Jsonclick ;
      private string subGridevresult_Internalname ;
      private string subGridevresult_Header ;
      private string edtavEvultfecmodevaluado_Jsonclick ;
      private string bttButton1_Internalname ;
      private string bttButton1_Jsonclick ;
      private string bttButton2_Internalname ;
      private string bttButton2_Jsonclick ;
      private string tblTable9_Internalname ;
      private string divTable17_Internalname ;
      private string lblTextblockevfecini_Internalname ;
      private string lblTextblockevfecini_Jsonclick ;
      private string edtavEvofunapenom_Jsonclick ;
      private string lblTextblockevingini_Internalname ;
      private string lblTextblockevingini_Jsonclick ;
      private string edtavEvocardesc1_Jsonclick ;
      private string lblTextblockevfecini2_Internalname ;
      private string lblTextblockevfecini2_Jsonclick ;
      private string edtavEvrfunapenom_Jsonclick ;
      private string lblTextblock1_Internalname ;
      private string lblTextblock1_Jsonclick ;
      private string edtavEvcfunapenom_Jsonclick ;
      private string lblTextblock2_Internalname ;
      private string lblTextblock2_Jsonclick ;
      private string cmbavEvpermedicion_Jsonclick ;
      private string subGridevresult_Class ;
      private string subGridevresult_Linesclass ;
      private string divTable8_Internalname ;
      private string divTable2_Internalname ;
      private string divTable11_Internalname ;
      private string ROClassString ;
      private string edtavCtlcocnom_Jsonclick ;
      private string edtavCtlcocid_Jsonclick ;
      private string divTable6_Internalname ;
      private string edtavCtlcoegrado_c1_Jsonclick ;
      private string GXCCtl ;
      private string edtavCtlcoegrado_c2_Jsonclick ;
      private string edtavCtlcoegrado_c3_Jsonclick ;
      private string edtavCtlcoegrado_c4_Jsonclick ;
      private string edtavCtlcoegrado_c5_Jsonclick ;
      private string edtavCtlcoegrado_c6_Jsonclick ;
      private string edtavCtlcoegrado_c7_Jsonclick ;
      private string edtavCtlcoegrado_c8_Jsonclick ;
      private string edtavCtlcoegrado_c9_Jsonclick ;
      private string edtavCtlcoegrado_c10_Jsonclick ;
      private DateTime AV65EvUltFecModEvaluado ;
      private DateTime AV62EvFecIngDObsEv ;
      private DateTime AV63EvFecIngHObsEv ;
      private DateTime AV14EvFecIni ;
      private DateTime AV13EvFecFin ;
      private DateTime AV17EvIngIni ;
      private DateTime AV16EvIngFin ;
      private DateTime AV12EvFec ;
      private DateTime AV67EvAutEDFecIng ;
      private DateTime AV68EvAutEHFecIng ;
      private DateTime AV79EvCNFecIni ;
      private DateTime AV80EvCNFecFin ;
      private DateTime AV81EvSegFecIni ;
      private DateTime AV78EvSegFecFin ;
      private DateTime AV66serverDate ;
      private DateTime AV5CoCaFecVig ;
      private DateTime GXt_date3 ;
      private DateTime A1189CoCaFecVig ;
      private bool entryPointCalled ;
      private bool toggleJsOutput ;
      private bool AV69EvComentarios ;
      private bool AV75EvFunPublicar ;
      private bool AV48selecc ;
      private bool wbLoad ;
      private bool Rfr0gs ;
      private bool wbErr ;
      private bool gxdyncontrolsrefreshing ;
      private bool returnInSub ;
      private bool AV71EvJuicioGlobal ;
      private bool AV70EvFunExcelente ;
      private bool AV40hayResult ;
      private bool gx_BV103 ;
      private bool n1373CoEId ;
      private string AV61EvPostFund ;
      private string AV72EvJuiGlobal ;
      private string AV28EvRObs ;
      private string AV35EvPuntFuertes ;
      private string AV34EvPuntDebiles ;
      private string AV36EvRecomendaciones ;
      private string AV24EvOObs ;
      private string AV73EvIngComentario ;
      private string imgFoto_Bitmap ;
      private GXProperties forbiddenHiddens ;
      /// <summary>
      /// Grid container, row and column objects for the evaluation result grid.
      /// </summary>
      private GXWebGrid GridevresultContainer ;
      private GXWebRow GridevresultRow ;
      private GXWebColumn GridevresultColumn ;
      private GXUserControl ucGxui_message1 ;
      /// <summary>
      /// The three stores looked up by name in both constructors.
      /// </summary>
      private IGxDataStore dsTELLAVIO_MASTER ;
      private IGxDataStore dsMaster ;
      private IGxDataStore dsDefault ;
      private GXCombobox cmbavEvpermedicion ;
      private GXCheckbox chkavCtlselecc_c1 ;
      private GXCheckbox chkavCtlselecc_c2 ;
      private GXCheckbox chkavCtlselecc_c3 ;
      private GXCheckbox chkavCtlselecc_c4 ;
      private GXCheckbox chkavCtlselecc_c5 ;
      private GXCheckbox chkavCtlselecc_c6 ;
      private GXCheckbox chkavCtlselecc_c7 ;
      private GXCheckbox chkavCtlselecc_c8 ;
      private GXCheckbox chkavCtlselecc_c9 ;
      private GXCheckbox chkavCtlselecc_c10 ;
      private GXCheckbox chkavEvfeedback ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Each array's name pairs an H001A2 or H001A3 prefix with a matching single-value field
      /// declared above, such as H001A2_A95CarId with A95CarId.
      /// </summary>
      private short[] H001A2_A95CarId ;
      private DateTime[] H001A2_A1189CoCaFecVig ;
      private int[] H001A2_A1143CoCId ;
      private string[] H001A2_A1144CoCNom ;
      private string[] H001A2_A1145CoCDes ;
      private short[] H001A2_A1192CoCaOrden ;
      private short[] H001A3_A1373CoEId ;
      private bool[] H001A3_n1373CoEId ;
      private string[] H001A3_A1138CoENA ;
      private int[] H001A3_A1143CoCId ;
      private short[] H001A3_A1374CoEId1 ;
      private string[] H001A3_A1382CoEGrado ;
      private string[] H001A3_A1147CoCGDes ;
      private msglist BackMsgLst ;
      private msglist LclMsgLst ;
      private GxHttpRequest AV30httpRequest ;
      /// <summary>
      /// Filled from the hidden request value during a grid refresh and passed as the first
      /// argument to gxgrGridevresult_refresh.
      /// </summary>
      private GXBaseCollection<SdtSDTResEvalComp_Competencias> AV46SDTResEval2 ;
      private GxFile AV29file ;
      private GxDirectory AV8directory ;
      private GXWebForm Form ;
      private SdtSDTResEvalComp_Competencias AV47SDTResEval2Competencias ;
      private SdtsdtGlobal AV84SdtGlobal ;
      /// <summary>
      /// Grid 103 row indexes start at 1, paired with the four-digit, zero-padded strings below, so
      /// index 1 corresponds to "0001". The new-row branch replaces both with the values sent by
      /// the client.
      /// </summary>
      private int nGXsfl_103_idx=1 ;
      private int nGXsfl_103_fel_idx=1 ;
      private int nGXsfl_103_bak_idx=1 ;
      private string sGXsfl_103_idx="0001" ;
      private string sGXsfl_103_fel_idx="0001" ;
      /// <summary>
      /// Starts false, meaning grid 103 is not being refreshed.
      /// </summary>
      private bool bGXsfl_103_Refreshing=false ;
   }

}
