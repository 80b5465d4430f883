/*
 * Serves a schedule page built around the Grdcronograma grid and routes each request to the right
 * handler. Both constructors bind the named data stores. The execute method copies its four
 * arguments into fields and then runs the same path as a web request. webExecute initializes once,
 * runs INITWEB, then lets the master page render. INITWEB reads the first request parameter and
 * picks dynamic-call, event, grid new-row, grid refresh or plain-request handling. The fields hold
 * the state these steps share: grid paging counters, per-control visibility, enabled and colour
 * settings, screen values, and arrays that receive query rows.
 */
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Metadata;
using GeneXus.WebControls;
using GeneXus.Xml;
using System;
using System.Web.UI;
namespace GeneXus.Programs {
   public partial class crogrupo : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Top-level entry constructor. It builds its own GxContext, loads the data stores into it,
      /// sets IsMain to true and sets the default theme. Only this constructor loads data stores
      /// and sets a theme.
      /// </summary>
      public crogrupo( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         // The named stores are looked up only after LoadDataStores has filled the new context.
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = context.GetDataStore("Master");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("FennovanCarmine");
      }

      /// <summary>
      /// Constructor for running inside a caller's context. It sets IsMain to false and does not
      /// call LoadDataStores or set a theme, so the named stores must already be in the context
      /// that is passed in.
      /// </summary>
      public crogrupo( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = context.GetDataStore("Master");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// The arguments land in AV66pFecDesde, AV67pFecHasta, AV68pGHID and AV62Modo before
      /// executePrivate runs, so the request handling that follows can read them. A grid refresh
      /// request later overwrites the first three with values from the request.
      /// </summary>
      public void execute( DateTime aP0_pFecDesde ,
                           DateTime aP1_pFecHasta ,
                           string aP2_pGHID ,
                           string aP3_Modo )
      {
         this.AV66pFecDesde = aP0_pFecDesde;
         this.AV67pFecHasta = aP1_pFecHasta;
         this.AV68pGHID = aP2_pGHID;
         this.AV62Modo = aP3_Modo;
         executePrivate();
      }

      /// <summary>
      /// Clears isStatic and then takes the same webExecute path that an HTTP request takes.
      /// </summary>
      void executePrivate( )
      {
         isStatic = false;
         webExecute();
      }

      /// <summary>
      /// Empty override, so webExecute's createObjects call does nothing here.
      /// </summary>
      protected override void createObjects( )
      {
      }

      /// <summary>
      /// Parameters are parsed only while nGotPars is 0. The first parameter, read under the name
      /// "pFecDesde", is decrypted, and the decrypted value selects the request mode.
      /// </summary>
      protected void INITWEB( )
      {
         initialize_properties( ) ;
         if ( nGotPars == 0 )
         {
            entryPointCalled = false;
            gxfirstwebparm = GetFirstPar( "pFecDesde");
            // The raw value is kept so that the plain-request branch can put back the undecrypted
            // parameter after its validation.
            gxfirstwebparm_bkp = gxfirstwebparm;
            gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
            // The JS output setting is recorded before it is switched off for SPA requests. It is
            // switched back on at the end of this block only if it was on and the request is still
            // an SPA request.
            toggleJsOutput = isJsOutputEnabled( );
            if ( context.isSpaRequest( ) )
            {
               disableJsOutput();
            }
            // Dynamic call: ajax call mode is set, the call is validated, and the next parameter
            // goes to dyncall. The method then returns, which also skips the URL push at its end.
            if ( StringUtil.StrCmp(gxfirstwebparm, "dyncall") == 0 )
            {
               setAjaxCallMode();
               // A failed validation sets GxWebError to 1 and stops. ExecuteStartEvent then skips
               // START0N2, and webExecute skips the JSON or redirect step, because both require
               // GxWebError to be 0.
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1;
                  return  ;
               }
               dyncall( GetNextPar( )) ;
               return  ;
            }
            // "gxajaxEvt" switches to ajax event mode, while "gxfullajaxEvt" only validates. Both
            // re-read the first parameter and then continue past this chain instead of returning.
            if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxEvt") == 0 )
            {
               setAjaxEventMode();
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1;
                  return  ;
               }
               gxfirstwebparm = GetFirstPar( "pFecDesde");
            }
            else if ( StringUtil.StrCmp(gxfirstwebparm, "gxfullajaxEvt") == 0 )
            {
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1;
                  return  ;
               }
               gxfirstwebparm = GetFirstPar( "pFecDesde");
            }
            else
            {
               // New-row request for the grid. The row count and both row indexes are read by
               // name. Three visibility values are then read by position in a fixed order: add-day
               // button, Croccid, Croccdesc. The client must send them in that same order.
               if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxNewRow_Grdcronograma") == 0 )
               {
                  nRC_GXsfl_39 = (int)(NumberUtil.Val( GetPar( "nRC_GXsfl_39"), "."));
                  nGXsfl_39_idx = (int)(NumberUtil.Val( GetPar( "nGXsfl_39_idx"), "."));
                  sGXsfl_39_idx = GetPar( "sGXsfl_39_idx");
                  edtavBtnagregarjornada_Visible = (int)(NumberUtil.Val( GetNextPar( ), "."));
                  // Each visibility value is sent back to the client as text, using at most 5
                  // digits and no decimals, so 1 becomes "1". The last argument is true only while
                  // bGXsfl_39_Refreshing is false.
                  AssignProp("", false, edtavBtnagregarjornada_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavBtnagregarjornada_Visible), 5, 0), !bGXsfl_39_Refreshing);
                  edtavCroccid_Visible = (int)(NumberUtil.Val( GetNextPar( ), "."));
                  AssignProp("", false, edtavCroccid_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCroccid_Visible), 5, 0), !bGXsfl_39_Refreshing);
                  edtavCroccdesc_Visible = (int)(NumberUtil.Val( GetNextPar( ), "."));
                  AssignProp("", false, edtavCroccdesc_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCroccdesc_Visible), 5, 0), !bGXsfl_39_Refreshing);
                  // Validation runs only after every parameter has been read.
                  // gxnrGrdcronograma_newrow then builds the row and the method returns.
                  setAjaxCallMode();
                  if ( ! IsValidAjaxCall( true) )
                  {
                     GxWebError = 1;
                     return  ;
                  }
                  gxnrGrdcronograma_newrow( ) ;
                  return  ;
               }
               // Grid refresh request. Named parameters come from GetPar, while the unnamed ones
               // come from GetNextPar in positional order: three visibility values, then the
               // SDTCronograma hidden value, then the SdtGlobal hidden value. Moving any
               // GetNextPar call shifts every later one.
               if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxGridRefresh_Grdcronograma") == 0 )
               {
                  subGrdcronograma_Rows = (int)(NumberUtil.Val( GetPar( "subGrdcronograma_Rows"), "."));
                  AV45FecDesde = context.localUtil.ParseDateParm( GetPar( "FecDesde"));
                  AV46FecHasta = context.localUtil.ParseDateParm( GetPar( "FecHasta"));
                  AV49GHId = GetPar( "GHId");
                  AV50GHIdAux = GetPar( "GHIdAux");
                  AV47GHDesc = GetPar( "GHDesc");
                  // Numeric text is parsed with "." as the decimal separator and cast to short, so
                  // "3" becomes 3. Values beyond the short range do not fit the cast.
                  AV44error = (short)(NumberUtil.Val( GetPar( "error"), "."));
                  AV69Proceso = GetPar( "Proceso");
                  AV70respuesta = GetPar( "respuesta");
                  AV23CroFechaPant = context.localUtil.ParseDateParm( GetPar( "CroFechaPant"));
                  AV42CroNroJornadaPant = (short)(NumberUtil.Val( GetPar( "CroNroJornadaPant"), "."));
                  AV60JornadaMultiple = (short)(NumberUtil.Val( GetPar( "JornadaMultiple"), "."));
                  AV87FunSModCro = (short)(NumberUtil.Val( GetPar( "FunSModCro"), "."));
                  edtavBtnagregarjornada_Visible = (int)(NumberUtil.Val( GetNextPar( ), "."));
                  AssignProp("", false, edtavBtnagregarjornada_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavBtnagregarjornada_Visible), 5, 0), !bGXsfl_39_Refreshing);
                  edtavCroccid_Visible = (int)(NumberUtil.Val( GetNextPar( ), "."));
                  AssignProp("", false, edtavCroccid_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCroccid_Visible), 5, 0), !bGXsfl_39_Refreshing);
                  edtavCroccdesc_Visible = (int)(NumberUtil.Val( GetNextPar( ), "."));
                  AssignProp("", false, edtavCroccdesc_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCroccdesc_Visible), 5, 0), !bGXsfl_39_Refreshing);
                  AV63par = StringUtil.StrToBool( GetPar( "par"));
                  // Fills the existing AV72SDTCronograma object from the next positional parameter
                  // instead of assigning a new one.
                  ajax_req_read_hidden_sdt(GetNextPar( ), AV72SDTCronograma);
                  AV55HMId = (short)(NumberUtil.Val( GetPar( "HMId"), "."));
                  AV57HMIdTurno = (short)(NumberUtil.Val( GetPar( "HMIdTurno"), "."));
                  // The hour values and their Color companions stay decimal, with no cast, so
                  // "7.5" keeps its fraction.
                  AV25CroHIng1 = NumberUtil.Val( GetPar( "CroHIng1"), ".");
                  AV27CroHIng1Color = NumberUtil.Val( GetPar( "CroHIng1Color"), ".");
                  AV31CroHSal1 = NumberUtil.Val( GetPar( "CroHSal1"), ".");
                  AV33CroHSal1Color = NumberUtil.Val( GetPar( "CroHSal1Color"), ".");
                  AV28CroHIng2 = NumberUtil.Val( GetPar( "CroHIng2"), ".");
                  AV30CroHIng2Color = NumberUtil.Val( GetPar( "CroHIng2Color"), ".");
                  AV34CroHSal2 = NumberUtil.Val( GetPar( "CroHSal2"), ".");
                  AV36CroHSal2Color = NumberUtil.Val( GetPar( "CroHSal2Color"), ".");
                  AV37CroHsExtras = NumberUtil.Val( GetPar( "CroHsExtras"), ".");
                  AV39CroHsExtrasColor = NumberUtil.Val( GetPar( "CroHsExtrasColor"), ".");
                  ajax_req_read_hidden_sdt(GetNextPar( ), AV6SdtGlobal);
                  AV76Sincro = GetPar( "Sincro");
                  AV52Hay = GetPar( "Hay");
                  AV86FechaCierre = context.localUtil.ParseDateParm( GetPar( "FechaCierre"));
                  // These three fields are replaced from the request here, so a refresh uses the
                  // client's values rather than those given to execute.
                  AV66pFecDesde = context.localUtil.ParseDateParm( GetPar( "pFecDesde"));
                  AV67pFecHasta = context.localUtil.ParseDateParm( GetPar( "pFecHasta"));
                  AV68pGHID = GetPar( "pGHID");
                  setAjaxCallMode();
                  if ( ! IsValidAjaxCall( true) )
                  {
                     GxWebError = 1;
                     return  ;
                  }
                  // The refresh receives every value read above, in one fixed argument list. Its
                  // output is returned as the JSON response, and no page is rendered.
                  gxgrGrdcronograma_refresh( subGrdcronograma_Rows, AV45FecDesde, AV46FecHasta, AV49GHId, AV50GHIdAux, AV47GHDesc, AV44error, AV69Proceso, AV70respuesta, AV23CroFechaPant, AV42CroNroJornadaPant, AV60JornadaMultiple, AV87FunSModCro, AV63par, AV72SDTCronograma, AV55HMId, AV57HMIdTurno, AV25CroHIng1, AV27CroHIng1Color, AV31CroHSal1, AV33CroHSal1Color, AV28CroHIng2, AV30CroHIng2Color, AV34CroHSal2, AV36CroHSal2Color, AV37CroHsExtras, AV39CroHsExtrasColor, AV6SdtGlobal, AV76Sincro, AV52Hay, AV86FechaCierre, AV66pFecDesde, AV67pFecHasta, AV68pGHID) ;
                  AddString( context.getJSONResponse( )) ;
                  return  ;
               }
               // Any other first parameter is treated as a plain request and validated with false
               // instead of true. On success, the raw undecrypted value is restored for later use.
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
         // When local storage is not supported, the current URL is pushed onto the context. This
         // runs for every path that did not return early, including when nGotPars is not 0.
         if ( ! context.IsLocalStorageSupported( ) )
         {
            context.PushCurrentUrl();
         }
      }

      /// <summary>
      /// createObjects and initialize run only while initialized is 0. INITWEB then runs on every
      /// call, and cleanup always runs at the end, in ajax call mode too.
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
            // Outside ajax call mode the master page is created by name. It gets a new GxContext
            // that shares this context's handle, data stores and HttpContext, and this page is
            // attached as its data area before it executes.
            MasterPageObj = (GXMasterPage) ClassLoader.GetInstance("appmasterpage", "GeneXus.Programs.appmasterpage", new Object[] {new GxContext( context.handle, context.DataStores, context.HttpContext)});
            MasterPageObj.setDataArea(this,false);
            ValidateSpaRequest();
            MasterPageObj.webExecute();
            // For an error-free ajax request the output is re-enabled after the master page has
            // run. Without a pending redirect, the JSON response is appended. With one, headers
            // are rendered, the client is redirected to wjLoc, and the ajax commands are
            // dispatched.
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
                  context.DispatchAjaxCommands();
               }
            }
         }
         cleanup();
      }

      /// <summary>
      /// PA0N2 always runs first. The method returns 1 in ajax call mode and 0 otherwise, and
      /// START0N2 runs only when the result is 0 and GxWebError is 0.
      /// </summary>
      public override short ExecuteStartEvent( )
      {
         PA0N2( ) ;
         gxajaxcallmode = (short)((isAjaxCallMode( ) ? 1 : 0));
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            START0N2( ) ;
         }
         return gxajaxcallmode ;
      }

      public override void RenderHtmlHeaders( )
      {
         // The page headers are written from the form's Meta and Metaequiv collections.
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, true);
      }

      private short GRDCRONOGRAMA_nEOF ;
      /// <summary>
      /// While this is 0, INITWEB parses the request parameters.
      /// </summary>
      private short nGotPars ;
      /// <summary>
      /// Set to 1 when ajax validation fails. START0N2 and the JSON or redirect step in webExecute
      /// both require it to be 0.
      /// </summary>
      private short GxWebError ;
      private short AV44error ;
      private short AV42CroNroJornadaPant ;
      private short AV60JornadaMultiple ;
      private short AV87FunSModCro ;
      private short AV55HMId ;
      private short AV57HMIdTurno ;
      /// <summary>
      /// When this is 0, webExecute calls createObjects and initialize before INITWEB.
      /// </summary>
      private short initialized ;
      /// <summary>
      /// Holds 1 or 0, mirroring isAjaxCallMode, as computed by ExecuteStartEvent.
      /// </summary>
      private short gxajaxcallmode ;
      private short AV56HMIdAnt ;
      private short AV71retN ;
      private short AV41CroNroJornadaAux ;
      private short wbEnd ;
      private short wbStart ;
      private short A1104CroNroJorn ;
      private short nDonePA ;
      private short subGrdcronograma_Backcolorstyle ;
      private short subGrdcronograma_Sortable ;
      private short A385HMId ;
      private short GXt_int3 ;
      private short AV64PermitirCentroDeCosto ;
      private short GXt_int6 ;
      private short AV78hayMarcasPartidas ;
      private short AV79hayHorarioPartido ;
      private short AV40CroNroJornadaAnt ;
      private short gxcookieaux ;
      private short GXt_int9 ;
      private short subGrdcronograma_Titlebackstyle ;
      private short subGrdcronograma_Allowselection ;
      private short subGrdcronograma_Allowhovering ;
      private short subGrdcronograma_Allowcollapsing ;
      private short subGrdcronograma_Collapsed ;
      private short nGXWrapped ;
      private short subGrdcronograma_Backstyle ;
      /// <summary>
      /// These three visibility values come from positional parameters in new-row and refresh
      /// requests and are echoed to the client through AssignProp.
      /// </summary>
      private int edtavBtnagregarjornada_Visible ;
      private int edtavCroccid_Visible ;
      private int edtavCroccdesc_Visible ;
      /// <summary>
      /// Row count for grid 39, read by name in a new-row request.
      /// </summary>
      private int nRC_GXsfl_39 ;
      /// <summary>
      /// Page size read in a grid refresh and passed as the first argument to
      /// gxgrGrdcronograma_refresh.
      /// </summary>
      private int subGrdcronograma_Rows ;
      private int subGrdcronograma_Islastpage ;
      private int edtavFecdesde_Enabled ;
      private int edtavFechasta_Enabled ;
      private int edtavGhdesc_Enabled ;
      private int edtavCrofechastr_Enabled ;
      private int edtavCrodiasemanacorta_Enabled ;
      private int edtavHmid_Enabled ;
      private int edtavHmdesc_Enabled ;
      private int edtavCrohing1_Enabled ;
      private int edtavCrohing1str_Enabled ;
      private int edtavCrohsal1_Enabled ;
      private int edtavCrohsal1str_Enabled ;
      private int edtavCrohing2_Enabled ;
      private int edtavCrohing2str_Enabled ;
      private int edtavCrohsal2_Enabled ;
      private int edtavCrohsal2str_Enabled ;
      private int edtavCrohsextras_Enabled ;
      private int edtavCrohsextrasstr_Enabled ;
      private int edtavCroccid_Enabled ;
      private int edtavCroccdesc_Enabled ;
      private int A379CroFunId ;
      private int bttBtnhordiashab_Visible ;
      private int edtavCrohing2str_Visible ;
      private int edtavCrohsal2str_Visible ;
      private int edtavBtneliminarjornada_Visible ;
      private int edtavBtnmodificar_Visible ;
      private int edtavBtncopiar_Visible ;
      private int edtavBtncopiarav_Visible ;
      private int edtavBtnpegar_Visible ;
      private int edtavBtnagregarjornada_Enabled ;
      private int edtavBtneliminarjornada_Enabled ;
      private int edtavGhid_Enabled ;
      private int imgImgbuscaturno_Visible ;
      private int GXt_int10 ;
      private int GXt_int16 ;
      private int edtavHmid_Backcolor ;
      private int edtavHmdesc_Backcolor ;
      private int edtavHmid_Forecolor ;
      private int edtavHmdesc_Forecolor ;
      private int edtavCrohing1str_Backcolor ;
      private int edtavCrohing1str_Forecolor ;
      private int edtavCrohsal1str_Backcolor ;
      private int edtavCrohsal1str_Forecolor ;
      private int edtavCrohing2str_Backcolor ;
      private int edtavCrohing2str_Forecolor ;
      private int edtavCrohsal2str_Backcolor ;
      private int edtavCrohsal2str_Forecolor ;
      private int edtavCrohsextrasstr_Backcolor ;
      private int edtavCrohsextrasstr_Forecolor ;
      private int edtavCrofechastr_Backcolor ;
      private int edtavCrodiasemanacorta_Backcolor ;
      private int edtavCroccid_Backcolor ;
      private int edtavCroccdesc_Backcolor ;
      private int edtavCrofechastr_Forecolor ;
      private int edtavCrodiasemanacorta_Forecolor ;
      private int edtavCroccid_Forecolor ;
      private int edtavCroccdesc_Forecolor ;
      private int subGrdcronograma_Titlebackcolor ;
      private int subGrdcronograma_Allbackcolor ;
      private int subGrdcronograma_Selectedindex ;
      private int subGrdcronograma_Selectioncolor ;
      private int subGrdcronograma_Hoveringcolor ;
      private int idxLst ;
      private int subGrdcronograma_Backcolor ;
      private int edtavCrofechastr_Visible ;
      private int edtavCrodiasemanacorta_Visible ;
      private int edtavHmid_Visible ;
      private int edtavHmdesc_Visible ;
      private int edtavCrohing1_Visible ;
      private int edtavCrohing1str_Visible ;
      private int edtavCrohsal1_Visible ;
      private int edtavCrohsal1str_Visible ;
      private int edtavCrohing2_Visible ;
      private int edtavCrohsal2_Visible ;
      private int edtavCrohsextras_Visible ;
      private int edtavCrohsextrasstr_Visible ;
      private int edtavBtnmodificar_Enabled ;
      private int edtavBtncopiar_Enabled ;
      private int edtavBtnpegar_Enabled ;
      private int edtavBtncopiarav_Enabled ;
      /// <summary>
      /// Grid record position and count use long. The H000N3 record count array has the same type.
      /// </summary>
      private long GRDCRONOGRAMA_nFirstRecordOnPage ;
      private long GRDCRONOGRAMA_nCurrentRecord ;
      private long GRDCRONOGRAMA_nRecordCount ;
      /// <summary>
      /// Hour values parsed from a refresh request. Each value has a matching Color decimal, and
      /// the pairs are passed to the refresh in value-then-colour order.
      /// </summary>
      private decimal AV25CroHIng1 ;
      private decimal AV27CroHIng1Color ;
      private decimal AV31CroHSal1 ;
      private decimal AV33CroHSal1Color ;
      private decimal AV28CroHIng2 ;
      private decimal AV30CroHIng2Color ;
      private decimal AV34CroHSal2 ;
      private decimal AV36CroHSal2Color ;
      private decimal AV37CroHsExtras ;
      private decimal AV39CroHsExtrasColor ;
      private decimal AV26CroHIng1Ant ;
      private decimal AV32CroHSal1Ant ;
      private decimal AV29CroHIng2Ant ;
      private decimal AV35CroHSal2Ant ;
      private decimal AV38CroHsExtrasAnt ;
      private decimal A391CroHSal2 ;
      private decimal A390CroHIng2 ;
      private decimal A389CroHSal1 ;
      private decimal A388CroHIng1 ;
      private decimal A387CroHsExtra ;
      private decimal GXt_decimal15 ;
      private decimal GXt_decimal14 ;
      private decimal GXt_decimal13 ;
      private decimal GXt_decimal12 ;
      private decimal GXt_decimal11 ;
      /// <summary>
      /// AV68pGHID and AV62Modo are set by execute. AV68pGHID is also read from "pGHID" during a
      /// grid refresh.
      /// </summary>
      private string AV68pGHID ;
      private string AV62Modo ;
      private string wcpOAV68pGHID ;
      private string wcpOAV62Modo ;
      /// <summary>
      /// Decrypted first parameter and its raw copy. The copy is restored in the plain-request
      /// branch.
      /// </summary>
      private string gxfirstwebparm ;
      private string gxfirstwebparm_bkp ;
      private string edtavBtnagregarjornada_Internalname ;
      private string edtavCroccid_Internalname ;
      private string edtavCroccdesc_Internalname ;
      private string AV49GHId ;
      private string AV50GHIdAux ;
      private string AV47GHDesc ;
      private string AV69Proceso ;
      private string AV70respuesta ;
      private string AV76Sincro ;
      private string AV52Hay ;
      private string sDynURL ;
      private string FormProcess ;
      private string bodyStyle ;
      private string GXKey ;
      private string GXEncryptionTmp ;
      private string AV20CroCCIdAnt ;
      private string AV54HMDescAnt ;
      private string AV14Cancela ;
      private string A392CroDiaSema ;
      private string GX_FocusControl ;
      private string sPrefix ;
      private string divMaintable_Internalname ;
      private string ClassString ;
      private string StyleString ;
      private string sStyleString ;
      private string sEvt ;
      private string EvtGridId ;
      private string EvtRowId ;
      private string sEvtType ;
      private string AV24CroFechaStr ;
      private string edtavCrofechastr_Internalname ;
      private string AV21CroDiaSemanaCorta ;
      private string edtavCrodiasemanacorta_Internalname ;
      private string edtavHmid_Internalname ;
      private string AV53HMDesc ;
      private string edtavHmdesc_Internalname ;
      private string edtavCrohing1_Internalname ;
      private string AV80CroHIng1Str ;
      private string edtavCrohing1str_Internalname ;
      private string edtavCrohsal1_Internalname ;
      private string AV81CroHSal1Str ;
      private string edtavCrohsal1str_Internalname ;
      private string edtavCrohing2_Internalname ;
      private string AV82CroHIng2Str ;
      private string edtavCrohing2str_Internalname ;
      private string edtavCrohsal2_Internalname ;
      private string AV83CroHSal2Str ;
      private string edtavCrohsal2str_Internalname ;
      private string edtavCrohsextras_Internalname ;
      private string AV84CroHsExtrasStr ;
      private string edtavCrohsextrasstr_Internalname ;
      private string AV19CroCCId ;
      private string AV17CroCCDesc ;
      private string edtavBtnmodificar_Internalname ;
      private string edtavBtncopiar_Internalname ;
      private string edtavBtnpegar_Internalname ;
      private string edtavBtncopiarav_Internalname ;
      private string edtavBtneliminarjornada_Internalname ;
      private string edtCroFecha_Internalname ;
      private string edtCroNroJorn_Internalname ;
      private string A383CroGHId ;
      private string edtCroGHId_Internalname ;
      private string GXDecQS ;
      private string edtavFecdesde_Internalname ;
      private string edtavFechasta_Internalname ;
      private string edtavGhdesc_Internalname ;
      private string scmdbuf ;
      private string A1105CroCCId ;
      private string A1106CroCCDesc ;
      private string A386HMDesc ;
      private string edtavGhid_Internalname ;
      private string hsh ;
      private string bttBtnhordiashab_Internalname ;
      private string GXt_char1 ;
      private string GXt_char2 ;
      private string GXt_char4 ;
      private string GXt_char5 ;
      private string edtavBtnagregarjornada_Tooltiptext ;
      private string edtavBtneliminarjornada_Tooltiptext ;
      private string AV43Encontro ;
      private string AV18CroCCDescAnt ;
      private string Gx_msg ;
      private string AV77Supervisa ;
      private string imgImgbuscaturno_Internalname ;
      private string GXt_char8 ;
      private string GXt_char7 ;
      private string AV98Urlvolver ;
      private string tblTable3_Internalname ;
      private string divTable6_Internalname ;
      private string grpGroup1_Internalname ;
      private string divGroup1table_Internalname ;
      private string TempTags ;
      private string edtavFecdesde_Jsonclick ;
      private string edtavFechasta_Jsonclick ;
      private string edtavGhid_Jsonclick ;
      private string divTable1_Internalname ;
      private string sImgUrl ;
      private string imgImgbuscaturno_Jsonclick ;
      private string edtavGhdesc_Jsonclick ;
      private string bttBtnhordiashab_Jsonclick ;
      private string subGrdcronograma_Internalname ;
      private string subGrdcronograma_Class ;
      private string subGrdcronograma_Linesclass ;
      private string subGrdcronograma_Header ;
      private string divTable7_Internalname ;
      private string bttButton1_Internalname ;
      private string bttButton1_Jsonclick ;
      private string bttButton3_Internalname ;
      private string bttButton3_Jsonclick ;
      private string ROClassString ;
      private string edtavCrofechastr_Jsonclick ;
      private string edtavCrodiasemanacorta_Jsonclick ;
      private string edtavHmid_Jsonclick ;
      private string edtavHmdesc_Jsonclick ;
      private string edtavCrohing1_Jsonclick ;
      private string edtavCrohing1str_Jsonclick ;
      private string edtavCrohsal1_Jsonclick ;
      private string edtavCrohsal1str_Jsonclick ;
      private string edtavCrohing2_Jsonclick ;
      private string edtavCrohing2str_Jsonclick ;
      private string edtavCrohsal2_Jsonclick ;
      private string edtavCrohsal2str_Jsonclick ;
      private string edtavCrohsextras_Jsonclick ;
      private string edtavCrohsextrasstr_Jsonclick ;
      private string edtavCroccid_Jsonclick ;
      private string edtavCroccdesc_Jsonclick ;
      private string edtavBtnmodificar_Jsonclick ;
      private string edtavBtncopiar_Jsonclick ;
      private string edtavBtnpegar_Jsonclick ;
      private string edtavBtncopiarav_Jsonclick ;
      private string edtavBtnagregarjornada_Jsonclick ;
      private string edtavBtneliminarjornada_Jsonclick ;
      private string edtCroFecha_Jsonclick ;
      private string edtCroNroJorn_Jsonclick ;
      private string edtCroGHId_Jsonclick ;
      /// <summary>
      /// Set by execute and replaced from the request during a grid refresh.
      /// </summary>
      private DateTime AV66pFecDesde ;
      private DateTime AV67pFecHasta ;
      private DateTime wcpOAV66pFecDesde ;
      private DateTime wcpOAV67pFecHasta ;
      /// <summary>
      /// Date values parsed with ParseDateParm in a grid refresh request.
      /// </summary>
      private DateTime AV45FecDesde ;
      private DateTime AV46FecHasta ;
      private DateTime AV23CroFechaPant ;
      private DateTime AV86FechaCierre ;
      private DateTime A378CroFecha ;
      private DateTime AV59i_Fecha ;
      private bool entryPointCalled ;
      private bool toggleJsOutput ;
      private bool AV63par ;
      private bool AV16copio ;
      private bool wbLoad ;
      private bool Rfr0gs ;
      private bool wbErr ;
      private bool gxdyncontrolsrefreshing ;
      private bool n385HMId ;
      private bool n391CroHSal2 ;
      private bool n390CroHIng2 ;
      private bool n389CroHSal1 ;
      private bool n388CroHIng1 ;
      private bool n1105CroCCId ;
      private bool n1106CroCCDesc ;
      private bool n387CroHsExtra ;
      private bool returnInSub ;
      private bool gx_refresh_fired ;
      /// <summary>
      /// Six buttons each have a matching IsBlob flag, a _GXI string and a value string.
      /// </summary>
      private bool AV12btnModificar_IsBlob ;
      private bool AV9btnCopiar_IsBlob ;
      private bool AV13btnPegar_IsBlob ;
      private bool AV10btnCopiarAv_IsBlob ;
      private bool AV8BtnAgregarJornada_IsBlob ;
      private bool AV11btnEliminarJornada_IsBlob ;
      private string AV90Btnmodificar_GXI ;
      private string AV91Btncopiar_GXI ;
      private string AV92Btnpegar_GXI ;
      private string AV93Btncopiarav_GXI ;
      private string AV94Btnagregarjornada_GXI ;
      private string AV95Btneliminarjornada_GXI ;
      private string AV12btnModificar ;
      private string AV9btnCopiar ;
      private string AV13btnPegar ;
      private string AV10btnCopiarAv ;
      private string AV8BtnAgregarJornada ;
      private string AV11btnEliminarJornada ;
      private GXProperties forbiddenHiddens ;
      private GXWebGrid GrdcronogramaContainer ;
      private GXWebRow GrdcronogramaRow ;
      private GXWebColumn GrdcronogramaColumn ;
      /// <summary>
      /// Assigned by name in both constructors.
      /// </summary>
      private IGxDataStore dsTELLAVIO_MASTER ;
      private IGxDataStore dsMaster ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Receive query rows one column per array. The n-prefixed bool arrays travel with the value
      /// array of the same column, for HMId, the four hour columns, CroCCId, CroCCDesc and
      /// CroHsExtra.
      /// </summary>
      private string[] H000N2_A383CroGHId ;
      private int[] H000N2_A379CroFunId ;
      private short[] H000N2_A385HMId ;
      private bool[] H000N2_n385HMId ;
      private decimal[] H000N2_A391CroHSal2 ;
      private bool[] H000N2_n391CroHSal2 ;
      private decimal[] H000N2_A390CroHIng2 ;
      private bool[] H000N2_n390CroHIng2 ;
      private decimal[] H000N2_A389CroHSal1 ;
      private bool[] H000N2_n389CroHSal1 ;
      private decimal[] H000N2_A388CroHIng1 ;
      private bool[] H000N2_n388CroHIng1 ;
      private string[] H000N2_A1105CroCCId ;
      private bool[] H000N2_n1105CroCCId ;
      private string[] H000N2_A1106CroCCDesc ;
      private bool[] H000N2_n1106CroCCDesc ;
      private string[] H000N2_A386HMDesc ;
      private decimal[] H000N2_A387CroHsExtra ;
      private bool[] H000N2_n387CroHsExtra ;
      private short[] H000N2_A1104CroNroJorn ;
      private DateTime[] H000N2_A378CroFecha ;
      /// <summary>
      /// Receives a record count as long, matching GRDCRONOGRAMA_nRecordCount.
      /// </summary>
      private long[] H000N3_AGRDCRONOGRAMA_nRecordCount ;
      private msglist BackMsgLst ;
      private msglist LclMsgLst ;
      private GXWebForm Form ;
      /// <summary>
      /// Both objects are filled in place from hidden values during a grid refresh and passed on to
      /// gxgrGrdcronograma_refresh.
      /// </summary>
      private SdtsdtGlobal AV6SdtGlobal ;
      private SdtSDTCronograma AV72SDTCronograma ;
      /// <summary>
      /// Row index for grid 39 in numeric and text form. The starting values pair 1 with "0001".
      /// </summary>
      private int nGXsfl_39_idx=1 ;
      private int nGXsfl_39_fel_idx=1 ;
      private string sGXsfl_39_idx="0001" ;
      private string sGXsfl_39_fel_idx="0001" ;
      /// <summary>
      /// Starts as false, so AssignProp calls in INITWEB receive true unless a refresh has set it.
      /// </summary>
      private bool bGXsfl_39_Refreshing=false ;
   }

}
