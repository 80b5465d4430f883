using System;
using GeneXus.Application;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Metadata;
using GeneXus.Utils;
namespace GeneXus.Programs {
   // Pieces of the page resulevalext_u (037) that none of its files holds: the request entry, the
   // page cycle (PA/WS/WE/EVT), the form's opening with its encrypted self link and the form hash,
   // the refresh that its event map names and the validation handlers of the map.
   public partial class resulevalext_u : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      protected void INITWEB( )
      {
         initialize_properties( ) ;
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
         PA192( ) ;
         gxajaxcallmode = (short)((isAjaxCallMode( ) ? 1 : 0));
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            START192( ) ;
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
         context.AddJavascriptSource("gxcfg.js", "?2025781125990", false, true);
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
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
         GXEncryptionTmp = "resulevalext_u.aspx"+UrlEncode(StringUtil.RTrim(AV44modo)) + "," + UrlEncode(StringUtil.LTrimStr(AV14EvId,8,0)) + "," + UrlEncode(StringUtil.LTrimStr(AV22EvOFunId,9,0)) + "," + UrlEncode(StringUtil.LTrimStr(AV20EvOCarId,4,0)) + "," + UrlEncode(StringUtil.LTrimStr(AV26EvRFunId,9,0)) + "," + UrlEncode(StringUtil.RTrim(AV51llamador));
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" tabindex=-1  class=\"form-horizontal Form\" data-gx-class=\"form-horizontal Form\" novalidate action=\""+formatLink("resulevalext_u.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey)+"\">") ;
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
      /// The "hsh" of the salt and the fixed header values (name, description, the four period
      /// dates) that STRUP190 checks on every post.
      /// </summary>
      protected void send_integrity_footer_hashes( )
      {
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
         forbiddenHiddens = new GXProperties();
         forbiddenHiddens.Add("hshsalt", "hshResulEvalExt_U");
         forbiddenHiddens.Add("EvNom", StringUtil.RTrim( context.localUtil.Format( AV18EvNom, "")));
         forbiddenHiddens.Add("EvDesc", StringUtil.RTrim( context.localUtil.Format( AV10EvDesc, "")));
         forbiddenHiddens.Add("EvFecIni", context.localUtil.Format(AV13EvFecIni, "99/99/99"));
         forbiddenHiddens.Add("EvFecFin", context.localUtil.Format(AV12EvFecFin, "99/99/99"));
         forbiddenHiddens.Add("EvIngIni", context.localUtil.Format(AV16EvIngIni, "99/99/99"));
         forbiddenHiddens.Add("EvIngFin", context.localUtil.Format(AV15EvIngFin, "99/99/99"));
         GxWebStd.gx_hidden_field( context, "hsh", GetEncryptedHash( forbiddenHiddens.ToString(), GXKey));
         GXUtil.WriteLogInfo("resulevalext_u:[ SendSecurityCheck value for]"+forbiddenHiddens.ToJSonString());
      }

      protected void send_integrity_hashes( )
      {
      }

      protected void define_styles( )
      {
         AddStyleSheetFile("calendar-system.css", "", false);
         AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
         bool outputEnabled = isOutputEnabled( );
         if ( context.isSpaRequest( ) )
         {
            enableOutput();
         }
         idxLst = 1;
         while ( idxLst <= Form.Jscriptsrc.Count )
         {
            context.AddJavascriptSource(StringUtil.RTrim( ((string)Form.Jscriptsrc.Item(idxLst))), "?2025781125991", true, true);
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

      protected void include_jscripts( )
      {
         context.AddJavascriptSource("messages.spa.js", "?"+GetCacheInvalidationToken( ), false, true);
         context.AddJavascriptSource("resulevalext_u.js", "?2025781125991", false, true);
      }

      /// <summary>
      /// The parameters come encrypted with the session key (mode, evaluation, evaluee, position,
      /// evaluator, caller, as GetSelfLink writes them); a request without the session cookie, or
      /// with a changed or foreign query, gets 403.
      /// </summary>
      protected void PA192( )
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
            if ( ( StringUtil.StrCmp(context.GetRequestQueryString( ), "") != 0 ) && ( GxWebError == 0 ) && ! isAjaxCallMode( ) && ! isFullAjaxMode( ) )
            {
               GXDecQS = UriDecrypt64( context.GetRequestQueryString( ), GXKey) ;
               if ( ( StringUtil.StrCmp(StringUtil.Right( GXDecQS, 6), Crypto.CheckSum( StringUtil.Left( GXDecQS, (short)(StringUtil.Len( GXDecQS)-6)), 6)) == 0 ) && ( StringUtil.StrCmp(StringUtil.Substring( GXDecQS, 1, StringUtil.Len( "resulevalext_u.aspx")), "resulevalext_u.aspx") == 0 ) )
               {
                  SetQueryString( StringUtil.Right( StringUtil.Left( GXDecQS, (short)(StringUtil.Len( GXDecQS)-6)), (short)(StringUtil.Len( StringUtil.Left( GXDecQS, (short)(StringUtil.Len( GXDecQS)-6)))-StringUtil.Len( "resulevalext_u.aspx")))) ;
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
               }
            }
            if ( ! isAjaxCallMode( ) && ! isFullAjaxMode( ) )
            {
               if ( nGotPars == 0 )
               {
                  entryPointCalled = false;
                  gxfirstwebparm = GetFirstPar( "modo");
                  toggleJsOutput = isJsOutputEnabled( );
                  if ( context.isSpaRequest( ) )
                  {
                     disableJsOutput();
                  }
                  if ( ! entryPointCalled )
                  {
                     AV44modo = gxfirstwebparm;
                     AssignAttri("", false, "AV44modo", AV44modo);
                     if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") != 0 )
                     {
                        AV14EvId = (int)(NumberUtil.Val( GetPar( "EvId"), "."));
                        AssignAttri("", false, "AV14EvId", StringUtil.LTrimStr( (decimal)(AV14EvId), 8, 0));
                        AV22EvOFunId = (int)(NumberUtil.Val( GetPar( "EvOFunId"), "."));
                        AssignAttri("", false, "AV22EvOFunId", StringUtil.LTrimStr( (decimal)(AV22EvOFunId), 9, 0));
                        AV20EvOCarId = (short)(NumberUtil.Val( GetPar( "EvOCarId"), "."));
                        AssignAttri("", false, "AV20EvOCarId", StringUtil.LTrimStr( (decimal)(AV20EvOCarId), 4, 0));
                        AV26EvRFunId = (int)(NumberUtil.Val( GetPar( "EvRFunId"), "."));
                        AssignAttri("", false, "AV26EvRFunId", StringUtil.LTrimStr( (decimal)(AV26EvRFunId), 9, 0));
                        AV51llamador = GetPar( "llamador");
                        AssignAttri("", false, "AV51llamador", AV51llamador);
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
               GX_FocusControl = edtavEvfec_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            }
            nDonePA = 1;
         }
      }

      protected void WE192( )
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
      /// Runs the event posted in _EventName. A page event ends in "."; a row event of the
      /// competencies grid ends in the row's four digits, one of the scales grid nested in it in
      /// eight (the scale's row, then its competency's).
      /// </summary>
      protected void EVT192( )
      {
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) && ! wbErr && ( GxWebError == 0 ) )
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
                           else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
                           {
                              context.wbHandled = 1;
                              if ( ! wbErr )
                              {
                                 Rfr0gs = false;
                                 if ( ! Rfr0gs )
                                 {
                                    /* Execute user event: Enter */
                                    E11192 ();
                                 }
                                 dynload_actions( ) ;
                              }
                           }
                           else if ( StringUtil.StrCmp(sEvt, "'CANCELAR'") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              /* Execute user event: 'Cancelar' */
                              E12192 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "LSCR") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                           }
                        }
                        else if ( StringUtil.StrCmp(StringUtil.Left( sEvt, 25), "HELPESCALACONDUCTA.CLICK.") == 0 )
                        {
                           sEvtType = StringUtil.Right( sEvt, 8);
                           nGXsfl_122_idx = (int)(NumberUtil.Val( StringUtil.Left( sEvtType, 4), "."));
                           nGXsfl_103_idx = (int)(NumberUtil.Val( StringUtil.Right( sEvtType, 4), "."));
                           sGXsfl_103_idx = StringUtil.Right( sEvtType, 4);
                           sGXsfl_122_idx = sEvtType;
                           SubsflControlProps_1032( ) ;
                           SubsflControlProps_1224( ) ;
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           /* Execute user event: Helpescalaconducta.Click */
                           E17192 ();
                        }
                        else
                        {
                           sEvtType = StringUtil.Right( sEvt, 4);
                           sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-4));
                           if ( ( StringUtil.StrCmp(StringUtil.Left( sEvt, 5), "START") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 7), "REFRESH") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 5), "ENTER") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 10), "'CANCELAR'") == 0 ) )
                           {
                              nGXsfl_103_idx = (int)(NumberUtil.Val( sEvtType, "."));
                              sGXsfl_103_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_103_idx), 4, 0), 4, "0");
                              SubsflControlProps_1032( ) ;
                              sEvtType = StringUtil.Right( sEvt, 1);
                              if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                              {
                                 sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                                 if ( StringUtil.StrCmp(sEvt, "START") == 0 )
                                 {
                                    context.wbHandled = 1;
                                    dynload_actions( ) ;
                                    /* Execute user event: Start */
                                    E13192 ();
                                 }
                                 else if ( StringUtil.StrCmp(sEvt, "REFRESH") == 0 )
                                 {
                                    context.wbHandled = 1;
                                    dynload_actions( ) ;
                                    /* Execute user event: Refresh */
                                    E14192 ();
                                 }
                                 else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
                                 {
                                    context.wbHandled = 1;
                                    if ( ! wbErr )
                                    {
                                       Rfr0gs = false;
                                       if ( ! Rfr0gs )
                                       {
                                          /* Execute user event: Enter */
                                          E11192 ();
                                       }
                                       dynload_actions( ) ;
                                    }
                                 }
                                 else if ( StringUtil.StrCmp(sEvt, "'CANCELAR'") == 0 )
                                 {
                                    context.wbHandled = 1;
                                    dynload_actions( ) ;
                                    /* Execute user event: 'Cancelar' */
                                    E12192 ();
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

      protected void dynload_actions( )
      {
         /* End function dynload_actions */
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
         if ( cmbavEvpermedicion.ItemCount > 0 )
         {
            AV102EvPermEdicion = cmbavEvpermedicion.getValidValue(AV102EvPermEdicion);
            AssignAttri("", false, "AV102EvPermEdicion", AV102EvPermEdicion);
         }
         if ( context.isAjaxRequest( ) )
         {
            cmbavEvpermedicion.CurrentValue = StringUtil.RTrim( AV102EvPermEdicion);
            AssignProp("", false, cmbavEvpermedicion_Internalname, "Values", cmbavEvpermedicion.ToJavascriptSource(), true);
         }
         if ( cmbavEegid1.ItemCount > 0 )
         {
            AV62EEGId1 = (short)(NumberUtil.Val( cmbavEegid1.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV62EEGId1), 2, 0))), "."));
            AssignAttri("", false, "AV62EEGId1", StringUtil.LTrimStr( (decimal)(AV62EEGId1), 2, 0));
         }
         if ( context.isAjaxRequest( ) )
         {
            cmbavEegid1.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV62EEGId1), 2, 0));
            AssignProp("", false, cmbavEegid1_Internalname, "Values", cmbavEegid1.ToJavascriptSource(), true);
         }
         AV69EvPostulado = (short)(((StringUtil.StrCmp(StringUtil.LTrim( StringUtil.NToC( (decimal)(AV69EvPostulado), 1, 0, ".", "")), "1")==0) ? 1 : 0));
         AssignAttri("", false, "AV69EvPostulado", StringUtil.Str( (decimal)(AV69EvPostulado), 1, 0));
         AV95EvFeedback = (short)(((StringUtil.StrCmp(StringUtil.LTrim( StringUtil.NToC( (decimal)(AV95EvFeedback), 1, 0, ".", "")), "1")==0) ? 1 : 0));
         AssignAttri("", false, "AV95EvFeedback", StringUtil.Str( (decimal)(AV95EvFeedback), 1, 0));
      }

      public void Refresh( )
      {
         send_integrity_hashes( ) ;
         RF192( ) ;
         if ( isFullAjaxMode( ) )
         {
            send_integrity_footer_hashes( ) ;
         }
      }

      public void Validv_Evfecini( )
      {
         dynload_actions( ) ;
         /*  Sending validation outputs */
         AssignAttri("", false, "AV69EvPostulado", StringUtil.Str( (decimal)(AV69EvPostulado), 1, 0));
         AssignAttri("", false, "AV95EvFeedback", StringUtil.Str( (decimal)(AV95EvFeedback), 1, 0));
      }

      public void Validv_Evfecfin( )
      {
         dynload_actions( ) ;
         /*  Sending validation outputs */
         AssignAttri("", false, "AV69EvPostulado", StringUtil.Str( (decimal)(AV69EvPostulado), 1, 0));
         AssignAttri("", false, "AV95EvFeedback", StringUtil.Str( (decimal)(AV95EvFeedback), 1, 0));
      }

      public void Validv_Evingini( )
      {
         dynload_actions( ) ;
         /*  Sending validation outputs */
         AssignAttri("", false, "AV69EvPostulado", StringUtil.Str( (decimal)(AV69EvPostulado), 1, 0));
         AssignAttri("", false, "AV95EvFeedback", StringUtil.Str( (decimal)(AV95EvFeedback), 1, 0));
      }

      public void Validv_Evingfin( )
      {
         dynload_actions( ) ;
         /*  Sending validation outputs */
         AssignAttri("", false, "AV69EvPostulado", StringUtil.Str( (decimal)(AV69EvPostulado), 1, 0));
         AssignAttri("", false, "AV95EvFeedback", StringUtil.Str( (decimal)(AV95EvFeedback), 1, 0));
      }

      public void Validv_Evfec( )
      {
         dynload_actions( ) ;
         /*  Sending validation outputs */
         AssignAttri("", false, "AV69EvPostulado", StringUtil.Str( (decimal)(AV69EvPostulado), 1, 0));
         AssignAttri("", false, "AV95EvFeedback", StringUtil.Str( (decimal)(AV95EvFeedback), 1, 0));
      }

      public void Validv_Eegid1( )
      {
         dynload_actions( ) ;
         /*  Sending validation outputs */
         AssignAttri("", false, "AV69EvPostulado", StringUtil.Str( (decimal)(AV69EvPostulado), 1, 0));
         AssignAttri("", false, "AV95EvFeedback", StringUtil.Str( (decimal)(AV95EvFeedback), 1, 0));
      }

      public void Validv_Evultfecmodevaluado( )
      {
         dynload_actions( ) ;
         /*  Sending validation outputs */
         AssignAttri("", false, "AV69EvPostulado", StringUtil.Str( (decimal)(AV69EvPostulado), 1, 0));
         AssignAttri("", false, "AV95EvFeedback", StringUtil.Str( (decimal)(AV95EvFeedback), 1, 0));
      }

      public void Validv_Gxv10( )
      {
         dynload_actions( ) ;
         /*  Sending validation outputs */
         AssignAttri("", false, "AV69EvPostulado", StringUtil.Str( (decimal)(AV69EvPostulado), 1, 0));
         AssignAttri("", false, "AV95EvFeedback", StringUtil.Str( (decimal)(AV95EvFeedback), 1, 0));
      }

      public void Validv_Gxv12( )
      {
         dynload_actions( ) ;
         /*  Sending validation outputs */
         AssignAttri("", false, "AV69EvPostulado", StringUtil.Str( (decimal)(AV69EvPostulado), 1, 0));
         AssignAttri("", false, "AV95EvFeedback", StringUtil.Str( (decimal)(AV95EvFeedback), 1, 0));
      }
   }
}
