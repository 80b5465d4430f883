using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs {
   // Pieces of the web component evresultobjwc (014) that none of its files holds: its entries
   // (standalone at its URL, or embedded), the request pipeline (parameters, start, the posted event,
   // the draw), the form's opening, the grid's refresh and row names, and the component entries.
   public partial class evresultobjwc : GXWebComponent, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Standalone: its own context and data stores, the component is the page (IsMain).
      /// </summary>
      public evresultobjwc( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = context.GetDataStore("Master");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            context.SetDefaultTheme("FennovanCarmine");
         }
      }

      /// <summary>
      /// Embedded: the host page's context and data stores.
      /// </summary>
      public evresultobjwc( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = context.GetDataStore("Master");
         dsDefault = context.GetDataStore("Default");
      }

      public void execute( string aP0_modo ,
                           int aP1_EvId )
      {
         this.AV59modo = aP0_modo;
         this.AV41EvId = aP1_EvId;
         executePrivate();
      }

      void executePrivate( )
      {
         isStatic = false;
         webExecute();
      }

      public override void SetPrefix( string sPPrefix )
      {
         sPrefix = sPPrefix;
      }

      protected override void createObjects( )
      {
         cmbEvOFunActE = new GXCombobox();
      }

      /// <summary>
      /// AJAX markers of the request (refused: no AJAX client is served); else an ordinary request.
      /// </summary>
      protected void INITWEB( )
      {
         initialize_properties( ) ;
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            if ( nGotPars == 0 )
            {
               entryPointCalled = false;
               gxfirstwebparm = GetFirstPar( "modo");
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
         }
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            if ( ! context.IsLocalStorageSupported( ) )
            {
               context.PushCurrentUrl();
            }
         }
      }

      /// <summary>
      /// Standalone at its URL (IsMain): the parameters and start, the posted event, then the whole
      /// page drawn by the component itself.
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
            if ( StringUtil.Len( sPrefix) == 0 )
            {
               ValidateSpaRequest();
            }
            PA432( ) ;
            if ( ( GxWebError == 0 ) && ! isAjaxCallMode( ) )
            {
               WS432( ) ;
               if ( ! isAjaxCallMode( ) )
               {
                  WE432( ) ;
               }
            }
            if ( ( GxWebError == 0 ) && context.isAjaxRequest( ) )
            {
               enableOutput();
               if ( ! context.WillRedirect( ) )
               {
                  AddString( context.getJSONResponse( )) ;
               }
               else
               {
                  RenderHtmlHeaders( ) ;
                  context.Redirect( context.wjLoc );
                  context.DispatchAjaxCommands( );
               }
            }
         }
         cleanup();
      }

      protected void RenderHtmlHeaders( )
      {
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, true);
      }

      /// <summary>
      /// Standalone: title, styles and the form posting to this URL (its parameters encrypted with the
      /// session key); embedded: the component's div.
      /// </summary>
      protected void RenderHtmlOpenForm( )
      {
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            context.WriteHtmlText( "<title>") ;
            context.SendWebValue( "Resultado de la evaluación") ;
            context.WriteHtmlTextNl( "</title>") ;
            if ( StringUtil.Len( sDynURL) > 0 )
            {
               context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
            }
            define_styles( ) ;
            context.AddJavascriptSource("jquery.js", "?"+context.GetBuildNumber( 159740), false, true);
            context.AddJavascriptSource("gxgral.js", "?"+context.GetBuildNumber( 159740), false, true);
            context.CloseHtmlHeader();
            FormProcess = " data-HasEnter=\"false\" data-Skiponenter=\"false\"";
            context.WriteHtmlText( "<body ") ;
            bodyStyle = "";
            context.WriteHtmlText( " class=\"form-horizontal Form\" style='"+bodyStyle+"'") ;
            context.WriteHtmlText( FormProcess+">") ;
            context.skipLines(1);
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
            GXEncryptionTmp = "evresultobjwc.aspx"+UrlEncode(StringUtil.RTrim(AV59modo)) + "," + UrlEncode(StringUtil.LTrimStr(AV41EvId,8,0));
            context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" tabindex=-1  class=\"form-horizontal Form\" data-gx-class=\"form-horizontal Form\" novalidate action=\""+formatLink("evresultobjwc.aspx")+"?"+UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey)+"\">") ;
            GxWebStd.gx_hidden_field( context, "_EventName", "");
            GxWebStd.gx_hidden_field( context, "_EventGridId", "");
            GxWebStd.gx_hidden_field( context, "_EventRowId", "");
            context.WriteHtmlText( "<input type=\"submit\" title=\"submit\" style=\"display:block;height:0;border:0;padding:0\" disabled>") ;
            AssignProp(sPrefix, false, "FORM", "Class", "form-horizontal Form", true);
         }
         else
         {
            context.WriteHtmlText( "<div") ;
            GxWebStd.ClassAttribute( context, "gxwebcomponent-body "+(String.IsNullOrEmpty(StringUtil.RTrim( Form.Class)) ? "form-horizontal Form" : Form.Class)+"-fx");
            context.WriteHtmlText( ">") ;
            toggleJsOutput = isJsOutputEnabled( );
            if ( context.isSpaRequest( ) )
            {
               disableJsOutput();
            }
         }
      }

      /// <summary>
      /// Signs the values the events read back (hsh:true in the event map).
      /// </summary>
      protected void send_integrity_footer_hashes( )
      {
         GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vEVRFUNID", GetSecureSignedToken( sPrefix, context.localUtil.Format( (decimal)(AV51EvRFunId), "ZZZZZZZZ9"), context));
         GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vEVAUTEDFECING", GetSecureSignedToken( sPrefix, AV76EvAutEDFecIng, context));
         GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vEVAUTEHFECING", GetSecureSignedToken( sPrefix, AV77EvAutEHFecIng, context));
         GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vEVINGINI", GetSecureSignedToken( sPrefix, AV12EvIngIni, context));
         GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vEVINGFIN", GetSecureSignedToken( sPrefix, AV11EvIngFin, context));
         GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vEVINCRECOMENDACIONES", GetSecureSignedToken( sPrefix, context.localUtil.Format( (decimal)(AV10EvIncRecomendaciones), "9"), context));
         GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vEVCNFECINI", GetSecureSignedToken( sPrefix, AV82EvCNFecIni, context));
         GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vEVCNFECFIN", GetSecureSignedToken( sPrefix, AV83EvCNFecFin, context));
         GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vEVINCSEGUIMIENTO", GetSecureSignedToken( sPrefix, context.localUtil.Format( (decimal)(AV86EvIncSeguimiento), "9"), context));
         GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vEVSEGFECINI", GetSecureSignedToken( sPrefix, AV84EvSegFecIni, context));
         GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vEVSEGFECFIN", GetSecureSignedToken( sPrefix, AV85EvSegFecFin, context));
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
      }

      /// <summary>
      /// Once per request: standalone, refused (403) without the session cookie, the parameters (mode,
      /// EvId) from its URL, encrypted with the session key as its form action writes them (403 for a
      /// URL of another session or page); the status combo's items.
      /// </summary>
      protected void PA432( )
      {
         if ( nDonePA == 0 )
         {
            if ( StringUtil.Len( sPrefix) != 0 )
            {
               initialize_properties( ) ;
            }
            if ( StringUtil.Len( sPrefix) == 0 )
            {
               GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
               if ( StringUtil.StrCmp(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID")), "") == 0 )
               {
                  GxWebError = 1;
                  context.HttpContext.Response.StatusDescription = 403.ToString();
                  context.HttpContext.Response.StatusCode = 403;
                  context.WriteHtmlText( "<title>403 Forbidden</title>") ;
                  context.WriteHtmlText( "<h1>403 Forbidden</h1>") ;
                  context.WriteHtmlText( "<p /><hr />") ;
                  GXUtil.WriteLog("send_http_error_code " + 403.ToString());
                  return  ;
               }
               if ( ( StringUtil.StrCmp(context.GetRequestQueryString( ), "") != 0 ) && ( GxWebError == 0 ) && ! ( isAjaxCallMode( ) || isFullAjaxMode( ) ) )
               {
                  GXDecQS = UriDecrypt64( context.GetRequestQueryString( ), GXKey);
                  if ( ( StringUtil.StrCmp(StringUtil.Right( GXDecQS, 6), Crypto.CheckSum( StringUtil.Left( GXDecQS, (short)(StringUtil.Len( GXDecQS)-6)), 6)) == 0 ) && ( StringUtil.StrCmp(StringUtil.Substring( GXDecQS, 1, StringUtil.Len( "evresultobjwc.aspx")), "evresultobjwc.aspx") == 0 ) )
                  {
                     SetQueryString( StringUtil.Right( StringUtil.Left( GXDecQS, (short)(StringUtil.Len( GXDecQS)-6)), (short)(StringUtil.Len( StringUtil.Left( GXDecQS, (short)(StringUtil.Len( GXDecQS)-6)))-StringUtil.Len( "evresultobjwc.aspx"))));
                  }
                  else
                  {
                     GxWebError = 1;
                     context.HttpContext.Response.StatusDescription = 403.ToString();
                     context.HttpContext.Response.StatusCode = 403;
                     context.WriteHtmlText( "<title>403 Forbidden</title>") ;
                     context.WriteHtmlText( "<h1>403 Forbidden</h1>") ;
                     context.WriteHtmlText( "<p /><hr />") ;
                     GXUtil.WriteLog("send_http_error_code " + 403.ToString());
                     return  ;
                  }
               }
               if ( nGotPars == 0 )
               {
                  entryPointCalled = false;
                  gxfirstwebparm = GetFirstPar( "modo");
                  if ( ! entryPointCalled )
                  {
                     AV59modo = gxfirstwebparm;
                     AssignAttri(sPrefix, false, "AV59modo", AV59modo);
                     AV41EvId = (int)(NumberUtil.Val( GetPar( "EvId"), "."));
                     AssignAttri(sPrefix, false, "AV41EvId", StringUtil.LTrimStr( (decimal)(AV41EvId), 8, 0));
                  }
                  nGotPars = 1;
               }
            }
            init_web_controls( ) ;
            nDonePA = 1;
         }
      }

      protected void START432( )
      {
         wbLoad = false;
         wbEnd = 0;
         wbStart = 0;
         if ( StringUtil.Len( sPrefix) != 0 )
         {
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         }
         if ( ( StringUtil.Len( sPrefix) == 0 ) || ( nDraw == 1 ) )
         {
            if ( ! context.isSpaRequest( ) )
            {
               Form.Meta.addItem("description", "Resultado de la evaluación", 0) ;
            }
            context.wjLoc = "";
            context.nUserReturn = 0;
            context.wbHandled = 0;
         }
         wbErr = false;
         if ( ( StringUtil.Len( sPrefix) == 0 ) || ( nDraw == 1 ) )
         {
            if ( nDoneStart == 0 )
            {
               STRUP430( ) ;
            }
         }
      }

      protected void WS432( )
      {
         START432( ) ;
         EVT432( ) ;
      }

      /// <summary>
      /// Dispatches the posted event (an embedded component's carries its prefix). Component events end
      /// in "."; a grid row's in the row's four digits, for which the row's posted values are read
      /// first.
      /// </summary>
      protected void EVT432( )
      {
         sXEvt = cgiGet( "_EventName");
         if ( ( ( StringUtil.Len( sPrefix) == 0 ) || ( StringUtil.StringSearch( sXEvt, sPrefix, 1) == 1 ) ) && ! GetJustCreated( ) && ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) )
         {
            if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) && ! wbErr )
            {
               /* Read Web page. */
               sEvt = StringUtil.Right( sXEvt, (short)(StringUtil.Len( sXEvt)-StringUtil.Len( sPrefix)));
               EvtGridId = cgiGet( "_EventGridId");
               EvtRowId = cgiGet( "_EventRowId");
               if ( StringUtil.Len( sEvt) > 0 )
               {
                  sEvtType = StringUtil.Left( sEvt, 1);
                  sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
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
                        else if ( StringUtil.StrCmp(sEvt, "'IMPORTAR'") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           /* Execute user event: 'Importar' */
                           E11432 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "GRIDEVRESULT_FIRSTPAGE") == 0 )
                        {
                           context.wbHandled = 1;
                           subgridevresult_firstpage( ) ;
                           dynload_actions( ) ;
                        }
                        else if ( StringUtil.StrCmp(sEvt, "GRIDEVRESULT_PREVPAGE") == 0 )
                        {
                           context.wbHandled = 1;
                           subgridevresult_previouspage( ) ;
                           dynload_actions( ) ;
                        }
                        else if ( StringUtil.StrCmp(sEvt, "GRIDEVRESULT_NEXTPAGE") == 0 )
                        {
                           context.wbHandled = 1;
                           subgridevresult_nextpage( ) ;
                           dynload_actions( ) ;
                        }
                        else if ( StringUtil.StrCmp(sEvt, "GRIDEVRESULT_LASTPAGE") == 0 )
                        {
                           context.wbHandled = 1;
                           subgridevresult_lastpage( ) ;
                           dynload_actions( ) ;
                        }
                        else if ( StringUtil.StrCmp(sEvt, "LSCR") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                        }
                     }
                     else
                     {
                        sEvtType = StringUtil.Right( sEvt, 4);
                        sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-4));
                        if ( ( StringUtil.StrCmp(StringUtil.Left( sEvt, 16), "'CARGAOBJETIVOS'") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 5), "'VER'") == 0 ) )
                        {
                           nGXsfl_13_idx = (int)(NumberUtil.Val( sEvtType, "."));
                           sGXsfl_13_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_13_idx), 4, 0), 4, "0");
                           SubsflControlProps_132( ) ;
                           A1158EvOFunApeN = cgiGet( edtEvOFunApeN_Internalname);
                           A1156EvOFunId = (int)(context.localUtil.CToN( cgiGet( edtEvOFunId_Internalname), ",", "."));
                           A1161EvOCarDesc = cgiGet( edtEvOCarDesc_Internalname);
                           n1161EvOCarDesc = false;
                           A1159EvRFunApeN = cgiGet( edtEvRFunApeN_Internalname);
                           A1157EvRFunId = (int)(context.localUtil.CToN( cgiGet( edtEvRFunId_Internalname), ",", "."));
                           AV68Puntaje = cgiGet( edtavPuntaje_Internalname);
                           A1160EvOCarId = (short)(context.localUtil.CToN( cgiGet( edtEvOCarId_Internalname), ",", "."));
                           cmbEvOFunActE.Name = cmbEvOFunActE_Internalname;
                           cmbEvOFunActE.CurrentValue = cgiGet( cmbEvOFunActE_Internalname);
                           A1360EvOFunActE = cgiGet( cmbEvOFunActE_Internalname);
                           n1360EvOFunActE = false;
                           sEvtType = StringUtil.Right( sEvt, 1);
                           if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                           {
                              sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                              if ( StringUtil.StrCmp(sEvt, "'CARGAOBJETIVOS'") == 0 )
                              {
                                 context.wbHandled = 1;
                                 dynload_actions( ) ;
                                 /* Execute user event: 'CargaObjetivos' */
                                 E15432 ();
                              }
                              else if ( StringUtil.StrCmp(sEvt, "'VER'") == 0 )
                              {
                                 context.wbHandled = 1;
                                 dynload_actions( ) ;
                                 /* Execute user event: 'Ver' */
                                 E16432 ();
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

      /// <summary>
      /// The draw: the grid (Refresh, the rows of the page, the layout around them) and the form's close.
      /// </summary>
      protected void WE432( )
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
         RenderHtmlCloseForm432( ) ;
      }

      public void Refresh( )
      {
         send_integrity_hashes( ) ;
         RF432( ) ;
         if ( isFullAjaxMode( ) )
         {
            send_integrity_footer_hashes( ) ;
         }
      }

      protected void dynload_actions( )
      {
         /* End function dynload_actions */
      }

      /// <summary>
      /// The grid's refresh (paging in full AJAX mode): the rows from the current record of the page,
      /// with the values the client sends standing in the component's own variables.
      /// </summary>
      protected void gxgrGridevresult_refresh( int subGridevresult_Rows ,
                                               int AV51EvRFunId ,
                                               short AV60Orden ,
                                               int AV41EvId ,
                                               SdtsdtGlobal AV19SdtGlobal ,
                                               string AV87ArchUpload ,
                                               string AV59modo ,
                                               DateTime AV76EvAutEDFecIng ,
                                               DateTime AV77EvAutEHFecIng ,
                                               DateTime AV12EvIngIni ,
                                               DateTime AV11EvIngFin ,
                                               short AV10EvIncRecomendaciones ,
                                               DateTime AV82EvCNFecIni ,
                                               DateTime AV83EvCNFecFin ,
                                               short AV86EvIncSeguimiento ,
                                               DateTime AV84EvSegFecIni ,
                                               DateTime AV85EvSegFecFin ,
                                               string sPrefix )
      {
         initialize_formulas( ) ;
         GxWebStd.set_html_headers( context, 0, "", "");
         GRIDEVRESULT_nCurrentRecord = 0;
         RF432( ) ;
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         send_integrity_footer_hashes( ) ;
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         /* End function gxgrGridevresult_refresh */
      }

      /// <summary>
      /// The component's own edits carry no signed value: its signed values are hidden variables, written
      /// with the form's close and with each grid row.
      /// </summary>
      protected void send_integrity_hashes( )
      {
      }

      protected void clear_multi_value_controls( )
      {
         if ( context.isAjaxRequest( ) )
         {
            dynload_actions( ) ;
            before_start_formulas( ) ;
         }
      }

      protected void fix_multi_value_controls( )
      {
      }

      protected void initialize_formulas( )
      {
         /* GeneXus formulas. */
         context.Gx_err = 0;
         edtavPuntaje_Enabled = 0;
         AssignProp(sPrefix, false, edtavPuntaje_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavPuntaje_Enabled), 5, 0), !bGXsfl_13_Refreshing);
         edtavSinevaluar_Enabled = 0;
         AssignProp(sPrefix, false, edtavSinevaluar_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavSinevaluar_Enabled), 5, 0), true);
         edtavAmedioevaluar_Enabled = 0;
         AssignProp(sPrefix, false, edtavAmedioevaluar_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavAmedioevaluar_Enabled), 5, 0), true);
         edtavEvaluados_Enabled = 0;
         AssignProp(sPrefix, false, edtavEvaluados_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavEvaluados_Enabled), 5, 0), true);
         edtavTotal_Enabled = 0;
         AssignProp(sPrefix, false, edtavTotal_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavTotal_Enabled), 5, 0), true);
      }

      protected void define_styles( )
      {
         AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
         idxLst = 1;
         while ( idxLst <= Form.Jscriptsrc.Count )
         {
            context.AddJavascriptSource(StringUtil.RTrim( Form.Jscriptsrc.Item(idxLst)), "?"+GetCacheInvalidationToken( ), true, true);
            idxLst = (int)(idxLst+1);
         }
      }

      protected void include_jscripts( )
      {
         context.AddJavascriptSource("messages.spa.js", "?"+GetCacheInvalidationToken( ), false, true);
         context.AddJavascriptSource("evresultobjwc.js", "?"+GetCacheInvalidationToken( ), false, true);
      }

      public override void componentjscripts( )
      {
         include_jscripts( ) ;
      }

      /// <summary>
      /// The row controls' names for the current row (the post reads the row's values back by them).
      /// </summary>
      protected void SubsflControlProps_132( )
      {
         edtEvOFunApeN_Internalname = sPrefix+"EVOFUNAPEN_"+sGXsfl_13_idx;
         edtEvOFunId_Internalname = sPrefix+"EVOFUNID_"+sGXsfl_13_idx;
         edtEvOCarDesc_Internalname = sPrefix+"EVOCARDESC_"+sGXsfl_13_idx;
         edtEvRFunApeN_Internalname = sPrefix+"EVRFUNAPEN_"+sGXsfl_13_idx;
         edtEvRFunId_Internalname = sPrefix+"EVRFUNID_"+sGXsfl_13_idx;
         edtavPuntaje_Internalname = sPrefix+"vPUNTAJE_"+sGXsfl_13_idx;
         edtavBtncargaobjetivos_Internalname = sPrefix+"vBTNCARGAOBJETIVOS_"+sGXsfl_13_idx;
         edtavBtnver_Internalname = sPrefix+"vBTNVER_"+sGXsfl_13_idx;
         edtEvOCarId_Internalname = sPrefix+"EVOCARID_"+sGXsfl_13_idx;
         cmbEvOFunActE_Internalname = sPrefix+"EVOFUNACTE_"+sGXsfl_13_idx;
      }

      /// <summary>
      /// Embedded in a page, or loaded as a dynamic component: the prefix, then the parameters mode and
      /// EvId.
      /// </summary>
      public override void componentprepare( Object[] obj )
      {
         wbLoad = false;
         sCompPrefix = (String)getParm(obj,0);
         sSFPrefix = (String)getParm(obj,1);
         sPrefix = sCompPrefix + sSFPrefix;
         initialize_properties( ) ;
         PA432( ) ;
         WCParametersGet( obj) ;
      }

      /// <summary>
      /// The parameters the page passes; on its post, those it passed when it drew the component are
      /// read back (wcpO*).
      /// </summary>
      protected void WCParametersGet( Object[] obj )
      {
         /* Read Component Parameters. */
         AV59modo = (String)getParm(obj,2);
         AssignAttri(sPrefix, false, "AV59modo", AV59modo);
         AV41EvId = Convert.ToInt32(getParm(obj,3));
         AssignAttri(sPrefix, false, "AV41EvId", StringUtil.LTrimStr( (decimal)(AV41EvId), 8, 0));
         if ( ! GetJustCreated( ) && ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) )
         {
            wcpOAV59modo = cgiGet( sPrefix+"wcpOAV59modo");
            wcpOAV41EvId = (int)(context.localUtil.CToN( cgiGet( sPrefix+"wcpOAV41EvId"), ",", "."));
         }
         else
         {
            wcpOAV59modo = AV59modo;
            wcpOAV41EvId = AV41EvId;
         }
      }

      public override void componentstart( )
      {
         if ( nDoneStart == 0 )
         {
            WCStart( ) ;
         }
      }

      /// <summary>
      /// The component's start and posted event with its own messages, kept apart from the page's.
      /// </summary>
      protected void WCStart( )
      {
         nDraw = 1;
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         WS432( ) ;
         context.GX_msglist = BackMsgLst;
      }

      public override void componentdraw( )
      {
         if ( nDoneStart == 0 )
         {
            WCStart( ) ;
         }
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         WE432( ) ;
         SaveComponentMsgList(sPrefix);
         context.GX_msglist = BackMsgLst;
      }

   }

}
