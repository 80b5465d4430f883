using System;
using GeneXus.Application;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Metadata;
using GeneXus.Utils;
namespace GeneXus.Programs {
   // Pieces of the page planmenlicencia (030) that none of its files holds: the request entry, the
   // page cycle (PA/WS/WE/START/EVT), the form's opening and closing with its hidden values, and the
   // validation handler that its event map names.
   public partial class planmenlicencia : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      protected void INITWEB( )
      {
         initialize_properties( ) ;
         if ( nGotPars == 0 )
         {
            entryPointCalled = false;
            gxfirstwebparm = GetNextPar( );
            gxfirstwebparm_bkp = gxfirstwebparm;
            gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
            toggleJsOutput = isJsOutputEnabled( );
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
               dyncall( GetNextPar( )) ;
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
            else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxNewRow_"+"Grid1") == 0 )
            {
               nRC_GXsfl_124 = (int)(NumberUtil.Val( GetPar( "nRC_GXsfl_124"), "."));
               nGXsfl_124_idx = (int)(NumberUtil.Val( GetPar( "nGXsfl_124_idx"), "."));
               sGXsfl_124_idx = GetPar( "sGXsfl_124_idx");
               setAjaxCallMode();
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1;
                  return  ;
               }
               gxnrGrid1_newrow( ) ;
               return  ;
            }
            else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxGridRefresh_"+"Grid1") == 0 )
            {
               subGrid1_Rows = (int)(NumberUtil.Val( GetPar( "subGrid1_Rows"), "."));
               AV6FunAId = (short)(NumberUtil.Val( GetPar( "FunAId"), "."));
               AV16anio = (short)(NumberUtil.Val( GetPar( "anio"), "."));
               AV32mes = (short)(NumberUtil.Val( GetPar( "mes"), "."));
               AV30grupoLicenciaF = GetPar( "grupoLicenciaF");
               AV33ModalidadBusqueda = (short)(NumberUtil.Val( GetPar( "ModalidadBusqueda"), "."));
               AV31IncluirNoAceptadasF = StringUtil.StrToBool( GetPar( "IncluirNoAceptadasF"));
               AV77cargarGrid = StringUtil.StrToBool( GetPar( "cargarGrid"));
               AV20anioHabilitado = (short)(NumberUtil.Val( GetPar( "anioHabilitado"), "."));
               AV23fecFinMes = context.localUtil.ParseDateParm( GetPar( "fecFinMes"));
               A81FunId = (int)(NumberUtil.Val( GetPar( "FunId"), "."));
               A147FunFecReco = context.localUtil.ParseDateParm( GetPar( "FunFecReco"));
               ajax_req_read_hidden_sdt(GetNextPar( ), AV70SdtGlobal);
               A118FunActEgr = GetPar( "FunActEgr");
               A145FunFecIngr = context.localUtil.ParseDateParm( GetPar( "FunFecIngr"));
               A151FunFecBaja = context.localUtil.ParseDateParm( GetPar( "FunFecBaja"));
               AV24fecInicioMes = context.localUtil.ParseDateParm( GetPar( "fecInicioMes"));
               A82FunAL = (short)(NumberUtil.Val( GetPar( "FunAL"), "."));
               A100CalFerId = GetPar( "CalFerId");
               ajax_req_read_hidden_sdt(GetNextPar( ), AV68gruposSupervisados);
               A84FunApeNom = GetPar( "FunApeNom");
               ajax_req_read_hidden_sdt(GetNextPar( ), AV12SDTPlanMenLicenciaGrid);
               A103CalFerFch = context.localUtil.ParseDateParm( GetPar( "CalFerFch"));
               AV5CalFerId = GetPar( "CalFerId");
               AV11FunId = (int)(NumberUtil.Val( GetPar( "FunId"), "."));
               AV7FunAL = (short)(NumberUtil.Val( GetPar( "FunAL"), "."));
               A1301PLiDias = (int)(NumberUtil.Val( GetPar( "PLiDias"), "."));
               A1302PLiFecInic = context.localUtil.ParseDateParm( GetPar( "PLiFecInic"));
               A1303PLiFecFin = context.localUtil.ParseDateParm( GetPar( "PLiFecFin"));
               A1304PLiFecRein = context.localUtil.ParseDateParm( GetPar( "PLiFecRein"));
               A1313TLicReqAce = GetPar( "TLicReqAce");
               A1306PLiAceptad = GetPar( "PLiAceptad");
               A1299PLiCorrel = (long)(NumberUtil.Val( GetPar( "PLiCorrel"), "."));
               A1346PLiFecModi = context.localUtil.ParseDTimeParm( GetPar( "PLiFecModi"));
               A1317TLicAbrevi = GetPar( "TLicAbrevi");
               AV73PLiFecModif = context.localUtil.ParseDTimeParm( GetPar( "PLiFecModif"));
               AV72PLiCorrel = (long)(NumberUtil.Val( GetPar( "PLiCorrel"), "."));
               AV67valor = GetPar( "valor");
               ajax_req_read_hidden_sdt(GetNextPar( ), AV34SDTPlanMenLicenciaGridItem);
               AV25fecValor = context.localUtil.ParseDateParm( GetPar( "fecValor"));
               AV19anioDesde = (short)(NumberUtil.Val( GetPar( "anioDesde"), "."));
               AV74FechaCierre = context.localUtil.ParseDateParm( GetPar( "FechaCierre"));
               setAjaxCallMode();
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1;
                  return  ;
               }
               gxgrGrid1_refresh( subGrid1_Rows, AV6FunAId, AV16anio, AV32mes, AV30grupoLicenciaF, AV33ModalidadBusqueda, AV31IncluirNoAceptadasF, AV77cargarGrid, AV20anioHabilitado, AV23fecFinMes, A81FunId, A147FunFecReco, AV70SdtGlobal, A118FunActEgr, A145FunFecIngr, A151FunFecBaja, AV24fecInicioMes, A82FunAL, A100CalFerId, AV68gruposSupervisados, A84FunApeNom, AV12SDTPlanMenLicenciaGrid, A103CalFerFch, AV5CalFerId, AV11FunId, AV7FunAL, A1301PLiDias, A1302PLiFecInic, A1303PLiFecFin, A1304PLiFecRein, A1313TLicReqAce, A1306PLiAceptad, A1299PLiCorrel, A1346PLiFecModi, A1317TLicAbrevi, AV73PLiFecModif, AV72PLiCorrel, AV67valor, AV34SDTPlanMenLicenciaGridItem, AV25fecValor, AV19anioDesde, AV74FechaCierre) ;
               AddString( context.getJSONResponse( )) ;
               return  ;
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
         }
         if ( ! context.IsLocalStorageSupported( ) )
         {
            context.PushCurrentUrl();
         }
      }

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
            MasterPageObj = (GXMasterPage) ClassLoader.GetInstance("appmasterpage", "GeneXus.Programs.appmasterpage", new Object[] {new GxContext( context.handle, context.DataStores, context.HttpContext)});
            MasterPageObj.setDataArea(this,false);
            ValidateSpaRequest();
            MasterPageObj.webExecute();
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
         cleanup();
      }

      public override short ExecuteStartEvent( )
      {
         PA402( ) ;
         gxajaxcallmode = (short)((isAjaxCallMode( ) ? 1 : 0));
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            START402( ) ;
         }
         return gxajaxcallmode ;
      }

      public override void RenderHtmlHeaders( )
      {
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, true);
      }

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
         if ( StringUtil.Len( sDynURL) > 0 )
         {
            context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
         }
         define_styles( ) ;
         if ( nGXWrapped != 1 )
         {
            MasterPageObj.master_styles();
         }
         context.AddJavascriptSource("jquery.js", "?"+context.GetBuildNumber( 159740), false, true);
         context.AddJavascriptSource("gxgral.js", "?"+context.GetBuildNumber( 159740), false, true);
         context.AddJavascriptSource("gxcfg.js", "?202422316381279", false, true);
         if ( context.isSpaRequest( ) )
         {
            enableOutput();
         }
         context.WriteHtmlText( Form.Headerrawhtml) ;
         context.CloseHtmlHeader();
         if ( context.isSpaRequest( ) )
         {
            disableOutput();
         }
         FormProcess = " data-HasEnter=\"false\" data-Skiponenter=\"false\"";
         context.WriteHtmlText( "<body ") ;
         bodyStyle = "background-color:" + context.BuildHTMLColor( Form.Backcolor) + ";color:" + context.BuildHTMLColor( Form.Textcolor) + ";";
         if ( nGXWrapped == 0 )
         {
            bodyStyle += "-moz-opacity:0;opacity:0;";
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( Form.Background)) )
         {
            bodyStyle += " background-image:url(" + context.convertURL( Form.Background) + ")";
         }
         context.WriteHtmlText( " class=\"form-horizontal Form\" style='"+bodyStyle+"'") ;
         context.WriteHtmlText( FormProcess+">") ;
         context.skipLines(1);
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" tabindex=-1  class=\"form-horizontal Form\" data-gx-class=\"form-horizontal Form\" novalidate action=\""+formatLink("planmenlicencia.aspx") +"\">") ;
         GxWebStd.gx_hidden_field( context, "_EventName", "");
         GxWebStd.gx_hidden_field( context, "_EventGridId", "");
         GxWebStd.gx_hidden_field( context, "_EventRowId", "");
         context.WriteHtmlText( "<input type=\"submit\" title=\"submit\" style=\"display:block;height:0;border:0;padding:0\" disabled>") ;
         AssignProp("", false, "FORM", "Class", "form-horizontal Form", true);
         toggleJsOutput = isJsOutputEnabled( );
         if ( context.isSpaRequest( ) )
         {
            disableJsOutput();
         }
      }

      /// <summary>
      /// Signs the page values that the events read back (hsh:true in the event map).
      /// </summary>
      protected void send_integrity_footer_hashes( )
      {
         GxWebStd.gx_hidden_field( context, "gxhash_vANIOHABILITADO", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV20anioHabilitado), "ZZZ9"), context));
         GxWebStd.gx_hidden_field( context, "gxhash_vFECFINMES", GetSecureSignedToken( "", AV23fecFinMes, context));
         GxWebStd.gx_hidden_field( context, "gxhash_vSDTGLOBAL", GetSecureSignedToken( "", AV70SdtGlobal, context));
         GxWebStd.gx_hidden_field( context, "gxhash_vFECINICIOMES", GetSecureSignedToken( "", AV24fecInicioMes, context));
         GxWebStd.gx_hidden_field( context, "gxhash_vGRUPOSSUPERVISADOS", GetSecureSignedToken( "", AV68gruposSupervisados, context));
         GxWebStd.gx_hidden_field( context, "gxhash_vSDTPLANMENLICENCIAGRID", GetSecureSignedToken( "", AV12SDTPlanMenLicenciaGrid, context));
         GxWebStd.gx_hidden_field( context, "gxhash_vANIODESDE", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV19anioDesde), "ZZZ9"), context));
         GxWebStd.gx_hidden_field( context, "gxhash_vFECHACIERRE", GetSecureSignedToken( "", AV74FechaCierre, context));
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
      }

      /// <summary>
      /// The hidden form state that STRUP400 reads back on a post: the grid's row count, its rows,
      /// its paging, the load flag and the year range.
      /// </summary>
      protected void SendCloseFormHiddens( )
      {
         send_integrity_footer_hashes( ) ;
         GxWebStd.gx_hidden_field( context, "nRC_GXsfl_124", StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_GXsfl_124), 8, 0, ",", "")));
         GxWebStd.gx_boolean_hidden_field( context, "vCARGARGRID", AV77cargarGrid);
         GxWebStd.gx_hidden_field( context, "vANIOHABILITADO", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV20anioHabilitado), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "vANIODESDE", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV19anioDesde), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "vFECHACIERRE", context.localUtil.DToC( AV74FechaCierre, 0, "/"));
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vSDTPLANMENLICENCIAGRID", AV12SDTPlanMenLicenciaGrid);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vSDTPLANMENLICENCIAGRID", AV12SDTPlanMenLicenciaGrid);
         }
         GxWebStd.gx_hidden_field( context, "GRID1_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRID1_nFirstRecordOnPage), 15, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "GRID1_nEOF", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRID1_nEOF), 1, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "GRID1_Rows", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid1_Rows), 6, 0, ".", "")));
      }

      public override void RenderHtmlCloseForm( )
      {
         SendCloseFormHiddens( ) ;
         GxWebStd.gx_hidden_field( context, "GX_FocusControl", GX_FocusControl);
         SendAjaxEncryptionKey();
         SendSecurityToken(sPrefix);
         SendComponentObjects();
         SendServerCommands();
         SendState();
         if ( context.isSpaRequest( ) )
         {
            disableOutput();
         }
         context.WriteHtmlTextNl( "</form>") ;
         if ( context.isSpaRequest( ) )
         {
            enableOutput();
         }
         include_jscripts( ) ;
      }

      public override void RenderHtmlContent( )
      {
         gxajaxcallmode = (short)((isAjaxCallMode( ) ? 1 : 0));
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            context.WriteHtmlText( "<div") ;
            GxWebStd.ClassAttribute( context, "gx-ct-body"+" "+(String.IsNullOrEmpty(StringUtil.RTrim( Form.Class)) ? "form-horizontal Form" : Form.Class)+"-fx");
            context.WriteHtmlText( ">") ;
            WE402( ) ;
            context.WriteHtmlText( "</div>") ;
         }
      }

      public override void DispatchEvents( )
      {
         EVT402( ) ;
      }

      public override bool HasEnterEvent( )
      {
         return false ;
      }

      public override GXWebForm GetForm( )
      {
         return Form ;
      }

      public override string GetSelfLink( )
      {
         return formatLink("planmenlicencia.aspx")  ;
      }

      public override string GetPgmname( )
      {
         return "PlanMenLicencia" ;
      }

      public override string GetPgmdesc( )
      {
         return "Plan Menual de Licencias" ;
      }

      protected void START402( )
      {
         wbLoad = false;
         wbEnd = 0;
         wbStart = 0;
         if ( ! context.isSpaRequest( ) )
         {
            if ( context.ExposeMetadata( ) )
            {
               Form.Meta.addItem("generator", "GeneXus .NET Framework 17_0_9-159740", 0) ;
            }
            Form.Meta.addItem("description", "Plan Menual de Licencias", 0) ;
         }
         context.wjLoc = "";
         context.nUserReturn = 0;
         context.wbHandled = 0;
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
         }
         wbErr = false;
         STRUP400( ) ;
      }

      protected void WS402( )
      {
         START402( ) ;
         EVT402( ) ;
      }

      /// <summary>
      /// Runs the event posted in _EventName. A page event ends in "."; a day cell's click ends in
      /// the row's four digits, which pick the grid item its handler opens.
      /// </summary>
      protected void EVT402( )
      {
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) && ! wbErr )
            {
               /* Read Web page. */
               sEvt = cgiGet( "_EventName");
               EvtGridId = cgiGet( "_EventGridId");
               EvtRowId = cgiGet( "_EventRowId");
               if ( StringUtil.Len( sEvt) > 0 )
               {
                  sEvtType = StringUtil.Left( sEvt, 1);
                  sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
                  if ( StringUtil.StrCmp(sEvtType, "M") != 0 )
                  {
                     if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
                     {
                        sEvtType = StringUtil.Right( sEvt, 1);
                        if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                        {
                           sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                           if ( StringUtil.StrCmp(sEvt, "RFR") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                           }
                           else if ( StringUtil.StrCmp(sEvt, "'RENOVAR'") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              /* Execute user event: 'Renovar' */
                              E11402 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "'AYUDA'") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              /* Execute user event: 'Ayuda' */
                              E12402 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "VLINEASPORPAGINA.CONTROLVALUECHANGED") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              /* Execute user event: Vlineasporpagina.Controlvaluechanged */
                              E13402 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "'BUSCAGRUPO'") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              /* Execute user event: 'BuscaGrupo' */
                              E14402 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "'EXCELEXPORTA'") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              /* Execute user event: 'ExcelExporta' */
                              E17402 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "'MESANTERIOR'") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              /* Execute user event: 'MesAnterior' */
                              E50401 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "'MESSIGUIENTE'") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              /* Execute user event: 'MesSiguiente' */
                              E51401 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "LSCR") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                           }
                           else if ( StringUtil.StrCmp(sEvt, "GRID1PAGING") == 0 )
                           {
                              context.wbHandled = 1;
                              sEvt = cgiGet( "GRID1PAGING");
                              if ( StringUtil.StrCmp(sEvt, "FIRST") == 0 )
                              {
                                 subgrid1_firstpage( ) ;
                              }
                              else if ( StringUtil.StrCmp(sEvt, "PREV") == 0 )
                              {
                                 subgrid1_previouspage( ) ;
                              }
                              else if ( StringUtil.StrCmp(sEvt, "NEXT") == 0 )
                              {
                                 subgrid1_nextpage( ) ;
                              }
                              else if ( StringUtil.StrCmp(sEvt, "LAST") == 0 )
                              {
                                 subgrid1_lastpage( ) ;
                              }
                              dynload_actions( ) ;
                           }
                           else if ( StringUtil.StrCmp(sEvt, "GRID1_FIRSTPAGE") == 0 )
                           {
                              context.wbHandled = 1;
                              subgrid1_firstpage( ) ;
                              dynload_actions( ) ;
                           }
                           else if ( StringUtil.StrCmp(sEvt, "GRID1_PREVPAGE") == 0 )
                           {
                              context.wbHandled = 1;
                              subgrid1_previouspage( ) ;
                              dynload_actions( ) ;
                           }
                           else if ( StringUtil.StrCmp(sEvt, "GRID1_NEXTPAGE") == 0 )
                           {
                              context.wbHandled = 1;
                              subgrid1_nextpage( ) ;
                              dynload_actions( ) ;
                           }
                           else if ( StringUtil.StrCmp(sEvt, "GRID1_LASTPAGE") == 0 )
                           {
                              context.wbHandled = 1;
                              subgrid1_lastpage( ) ;
                              dynload_actions( ) ;
                           }
                        }
                        else
                        {
                           sEvtType = StringUtil.Right( sEvt, 4);
                           sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-4));
                           if ( ( StringUtil.StrCmp(StringUtil.Left( sEvt, 5), "START") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 7), "REFRESH") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 10), "GRID1.LOAD") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 4), "CTLD") == 0 ) )
                           {
                              nGXsfl_124_idx = (int)(NumberUtil.Val( sEvtType, "."));
                              sGXsfl_124_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_124_idx), 4, 0), 4, "0");
                              SubsflControlProps_1242( ) ;
                              AV80GXV1 = (int)(nGXsfl_124_idx+GRID1_nFirstRecordOnPage);
                              if ( ( AV12SDTPlanMenLicenciaGrid.Count >= AV80GXV1 ) && ( AV80GXV1 > 0 ) )
                              {
                                 AV12SDTPlanMenLicenciaGrid.CurrentItem = ((SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem)AV12SDTPlanMenLicenciaGrid.Item(AV80GXV1));
                              }
                              sEvtType = StringUtil.Right( sEvt, 1);
                              if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                              {
                                 sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                                 if ( StringUtil.StrCmp(sEvt, "START") == 0 )
                                 {
                                    context.wbHandled = 1;
                                    dynload_actions( ) ;
                                    /* Execute user event: Start */
                                    E15402 ();
                                 }
                                 else if ( StringUtil.StrCmp(sEvt, "REFRESH") == 0 )
                                 {
                                    context.wbHandled = 1;
                                    dynload_actions( ) ;
                                    /* Execute user event: Refresh */
                                    E16402 ();
                                 }
                                 else if ( StringUtil.StrCmp(sEvt, "GRID1.LOAD") == 0 )
                                 {
                                    context.wbHandled = 1;
                                    dynload_actions( ) ;
                                    /* Execute user event: Grid1.Load */
                                    E18402 ();
                                 }
                                 else if ( StringUtil.StrCmp(StringUtil.Left( sEvt, 4), "CTLD") == 0 )
                                 {
                                    context.wbHandled = 1;
                                    dynload_actions( ) ;
                                    /* Execute user event: Ctld<n>.Click, day n of the row */
                                    EVT402_ctld( sEvt) ;
                                 }
                                 else if ( StringUtil.StrCmp(sEvt, "LSCR") == 0 )
                                 {
                                    context.wbHandled = 1;
                                    dynload_actions( ) ;
                                 }
                              }
                           }
                        }
                     }
                     context.wbHandled = 1;
                  }
               }
            }
         }
      }

      /// <summary>
      /// The click of one day cell (CTLD1.CLICK to CTLD31.CLICK) to its handler, E19402 to E49402
      /// as the event map binds them.
      /// </summary>
      void EVT402_ctld( string evt )
      {
         switch ( evt )
         {
               case "CTLD1.CLICK" : E19402 (); break;
               case "CTLD2.CLICK" : E20402 (); break;
               case "CTLD3.CLICK" : E21402 (); break;
               case "CTLD4.CLICK" : E22402 (); break;
               case "CTLD5.CLICK" : E23402 (); break;
               case "CTLD6.CLICK" : E24402 (); break;
               case "CTLD7.CLICK" : E25402 (); break;
               case "CTLD8.CLICK" : E26402 (); break;
               case "CTLD9.CLICK" : E27402 (); break;
               case "CTLD10.CLICK" : E28402 (); break;
               case "CTLD11.CLICK" : E29402 (); break;
               case "CTLD12.CLICK" : E30402 (); break;
               case "CTLD13.CLICK" : E31402 (); break;
               case "CTLD14.CLICK" : E32402 (); break;
               case "CTLD15.CLICK" : E33402 (); break;
               case "CTLD16.CLICK" : E34402 (); break;
               case "CTLD17.CLICK" : E35402 (); break;
               case "CTLD18.CLICK" : E36402 (); break;
               case "CTLD19.CLICK" : E37402 (); break;
               case "CTLD20.CLICK" : E38402 (); break;
               case "CTLD21.CLICK" : E39402 (); break;
               case "CTLD22.CLICK" : E40402 (); break;
               case "CTLD23.CLICK" : E41402 (); break;
               case "CTLD24.CLICK" : E42402 (); break;
               case "CTLD25.CLICK" : E43402 (); break;
               case "CTLD26.CLICK" : E44402 (); break;
               case "CTLD27.CLICK" : E45402 (); break;
               case "CTLD28.CLICK" : E46402 (); break;
               case "CTLD29.CLICK" : E47402 (); break;
               case "CTLD30.CLICK" : E48402 (); break;
               case "CTLD31.CLICK" : E49402 (); break;
         }
      }

      protected void WE402( )
      {
         if ( GxWebStd.gx_redirect( context) )
         {
            return  ;
         }
         Rfr0gs = true;
         Refresh( ) ;
         if ( GxWebStd.gx_redirect( context) )
         {
            return  ;
         }
         if ( nGXWrapped == 1 )
         {
            RenderHtmlCloseForm( ) ;
         }
      }

      /// <summary>
      /// The page takes no parameters; a request without the session cookie gets 403.
      /// </summary>
      protected void PA402( )
      {
         if ( nDonePA == 0 )
         {
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
            if ( StringUtil.StrCmp(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID")), "") == 0 )
            {
               GxWebError = 1;
               context.HttpContext.Response.StatusDescription = 403.ToString();
               context.HttpContext.Response.StatusCode = 403;
               context.WriteHtmlText( "<title>403 Forbidden</title>") ;
               context.WriteHtmlText( "<h1>403 Forbidden</h1>") ;
               context.WriteHtmlText( "<p /><hr />") ;
               GXUtil.WriteLog("send_http_error_code " + 403.ToString());
            }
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
            if ( ! context.isAjaxRequest( ) )
            {
               GX_FocusControl = cmbavMes_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            }
            nDonePA = 1;
         }
      }

      protected void dynload_actions( )
      {
         /* End function dynload_actions */
      }

      public void Validv_Gxv34( )
      {
         dynload_actions( ) ;
         /*  Sending validation outputs */
      }

   }

}
