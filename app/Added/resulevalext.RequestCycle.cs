using System;
using GeneXus.Application;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs {
   public partial class resulevalext : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      protected void START4T2( )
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
            Form.Meta.addItem("description", "Formulario de evaluación extendido", 0) ;
         }
         context.wjLoc = "";
         context.nUserReturn = 0;
         context.wbHandled = 0;
         wbErr = false;
         STRUP4T0( ) ;
      }

      protected void WS4T2( )
      {
         START4T2( ) ;
         EVT4T2( ) ;
      }

      /// <summary>
      /// Runs the event posted in _EventName: a page event ends in "."; an event of a competency
      /// row ends in the row's four digits, and that row is made the current one before its
      /// handler runs.
      /// </summary>
      protected void EVT4T2( )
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
                           else if ( StringUtil.StrCmp(sEvt, "'MODIFICAR'") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              /* Execute user event: 'Modificar' */
                              E114T2 ();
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
                                    E124T2 ();
                                 }
                                 dynload_actions( ) ;
                              }
                           }
                           else if ( StringUtil.StrCmp(sEvt, "'CANCELAR'") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              /* Execute user event: 'Cancelar' */
                              E134T2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "HELPESCALACONDUCTA.CLICK") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              E184T2 ();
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
                           if ( ( StringUtil.StrCmp(StringUtil.Left( sEvt, 5), "START") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 7), "REFRESH") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 11), "'MODIFICAR'") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 5), "ENTER") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 10), "'CANCELAR'") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 24), "HELPESCALACONDUCTA.CLICK") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 6), "CANCEL") == 0 ) )
                           {
                              nGXsfl_122_idx = (int)(NumberUtil.Val( sEvtType, "."));
                              sGXsfl_122_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_122_idx), 4, 0), 4, "0");
                              SubsflControlProps_1222( ) ;
                              AV116GXV1 = nGXsfl_122_idx;
                              if ( ( AV101SDTResEval.Count >= AV116GXV1 ) && ( AV116GXV1 > 0 ) )
                              {
                                 AV101SDTResEval.CurrentItem = ((SdtSDTResEvalExt_Competencias)AV101SDTResEval.Item(AV116GXV1));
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
                                    E144T2 ();
                                 }
                                 else if ( StringUtil.StrCmp(sEvt, "REFRESH") == 0 )
                                 {
                                    context.wbHandled = 1;
                                    dynload_actions( ) ;
                                    /* Execute user event: Refresh */
                                    E154T2 ();
                                 }
                                 else if ( StringUtil.StrCmp(sEvt, "'MODIFICAR'") == 0 )
                                 {
                                    context.wbHandled = 1;
                                    dynload_actions( ) ;
                                    /* Execute user event: 'Modificar' */
                                    E114T2 ();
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
                                          E124T2 ();
                                       }
                                       dynload_actions( ) ;
                                    }
                                 }
                                 else if ( StringUtil.StrCmp(sEvt, "'CANCELAR'") == 0 )
                                 {
                                    context.wbHandled = 1;
                                    dynload_actions( ) ;
                                    /* Execute user event: 'Cancelar' */
                                    E134T2 ();
                                 }
                                 else if ( StringUtil.StrCmp(sEvt, "HELPESCALACONDUCTA.CLICK") == 0 )
                                 {
                                    context.wbHandled = 1;
                                    dynload_actions( ) ;
                                    E184T2 ();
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

      protected void WE4T2( )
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
      /// Reads the page's parameters (mode, evaluation, evaluee, position, evaluator, caller,
      /// score) from its encrypted query string; a request without the session cookie, or whose
      /// query string is not this page's with its check sum, gets 403.
      /// </summary>
      protected void PA4T2( )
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
               if ( ( StringUtil.StrCmp(StringUtil.Right( GXDecQS, 6), Crypto.CheckSum( StringUtil.Left( GXDecQS, StringUtil.Len( GXDecQS)-6), 6)) == 0 ) && ( StringUtil.StrCmp(StringUtil.Substring( GXDecQS, 1, StringUtil.Len( "resulevalext.aspx")), "resulevalext.aspx") == 0 ) )
               {
                  SetQueryString( StringUtil.Right( StringUtil.Left( GXDecQS, StringUtil.Len( GXDecQS)-6), StringUtil.Len( StringUtil.Left( GXDecQS, StringUtil.Len( GXDecQS)-6))-StringUtil.Len( "resulevalext.aspx"))) ;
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
                  gxfirstwebparm = GetFirstPar( "pmodo");
                  toggleJsOutput = isJsOutputEnabled( );
                  if ( context.isSpaRequest( ) )
                  {
                     disableJsOutput();
                  }
                  if ( ! entryPointCalled )
                  {
                     AV108pmodo = gxfirstwebparm;
                     AssignAttri("", false, "AV108pmodo", AV108pmodo);
                     GxWebStd.gx_hidden_field( context, "gxhash_vPMODO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV108pmodo, "")), context));
                     if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") != 0 )
                     {
                        AV32EvId = (int)(NumberUtil.Val( GetPar( "EvId"), "."));
                        AssignAttri("", false, "AV32EvId", StringUtil.LTrimStr( (decimal)(AV32EvId), 8, 0));
                        GxWebStd.gx_hidden_field( context, "gxhash_vEVID", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV32EvId), "ZZZZZZZ9"), context));
                        AV45EvOFunId = (int)(NumberUtil.Val( GetPar( "EvOFunId"), "."));
                        AssignAttri("", false, "AV45EvOFunId", StringUtil.LTrimStr( (decimal)(AV45EvOFunId), 9, 0));
                        GxWebStd.gx_hidden_field( context, "gxhash_vEVOFUNID", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV45EvOFunId), "ZZZZZZZZ9"), context));
                        AV43EvOCarId = (short)(NumberUtil.Val( GetPar( "EvOCarId"), "."));
                        AssignAttri("", false, "AV43EvOCarId", StringUtil.LTrimStr( (decimal)(AV43EvOCarId), 4, 0));
                        GxWebStd.gx_hidden_field( context, "gxhash_vEVOCARID", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV43EvOCarId), "ZZZ9"), context));
                        AV53EvRFunId = (int)(NumberUtil.Val( GetPar( "EvRFunId"), "."));
                        AssignAttri("", false, "AV53EvRFunId", StringUtil.LTrimStr( (decimal)(AV53EvRFunId), 9, 0));
                        GxWebStd.gx_hidden_field( context, "gxhash_vEVRFUNID", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV53EvRFunId), "ZZZZZZZZ9"), context));
                        AV94llamador = GetPar( "llamador");
                        AssignAttri("", false, "AV94llamador", AV94llamador);
                        GxWebStd.gx_hidden_field( context, "gxhash_vLLAMADOR", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV94llamador, "")), context));
                        AV111Puntaje = GetPar( "Puntaje");
                        AssignAttri("", false, "AV111Puntaje", AV111Puntaje);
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
               GX_FocusControl = edtavEvnom_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            }
            nDonePA = 1;
         }
      }

      protected void dynload_actions( )
      {
         /* End function dynload_actions */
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
            context.AddJavascriptSource(StringUtil.RTrim( ((string)Form.Jscriptsrc.Item(idxLst))), "?2025781125986", true, true);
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
         context.AddJavascriptSource("resulevalext.js", "?2025781125986", false, true);
         context.AddJavascriptSource("gxui/gxui-all.js", "", false, true);
      }

      /// <summary>
      /// The scales grid's controls of the current row get the row's suffix: the scale's four
      /// digits, then the competency row's.
      /// </summary>
      protected void SubsflControlProps_1413( )
      {
         edtavCtlcoeid1_Internalname = "CTLCOEID1_"+sGXsfl_141_idx;
         edtavCtlcoegrado_Internalname = "CTLCOEGRADO_"+sGXsfl_141_idx;
         edtavCtlcocgdes_Internalname = "CTLCOCGDES_"+sGXsfl_141_idx;
         chkavCtlselecc_Internalname = "CTLSELECC_"+sGXsfl_141_idx;
         cmbavCtlevconeid1_Internalname = "CTLEVCONEID1_"+sGXsfl_141_idx;
      }

      protected void SubsflControlProps_fel_1413( )
      {
         edtavCtlcoeid1_Internalname = "CTLCOEID1_"+sGXsfl_141_fel_idx;
         edtavCtlcoegrado_Internalname = "CTLCOEGRADO_"+sGXsfl_141_fel_idx;
         edtavCtlcocgdes_Internalname = "CTLCOCGDES_"+sGXsfl_141_fel_idx;
         chkavCtlselecc_Internalname = "CTLSELECC_"+sGXsfl_141_fel_idx;
         cmbavCtlevconeid1_Internalname = "CTLEVCONEID1_"+sGXsfl_141_fel_idx;
      }

      protected void building_webgrid_0454( )
      {
         GrdcompetenciasContainer.SetIsFreestyle(true);
         GrdcompetenciasContainer.SetWrapped(nGXWrapped);
      }

      protected void gxnrGrdcompetencias_newrow( )
      {
         GxWebStd.set_html_headers( context, 0, "", "");
         SubsflControlProps_1222( ) ;
         while ( nGXsfl_122_idx <= nRC_GXsfl_122 )
         {
            AV116GXV1 = nGXsfl_122_idx;
            sendrow_1222( ) ;
         }
         context.httpAjaxContext.ajax_sending_grid_row(GrdcompetenciasContainer) ;
      }

      protected void gxnrGrdescalas_newrow( )
      {
         GxWebStd.set_html_headers( context, 0, "", "");
         SubsflControlProps_1413( ) ;
         while ( nGXsfl_141_idx <= nRC_GXsfl_141 )
         {
            AV120GXV5 = nGXsfl_141_idx;
            sendrow_1413( ) ;
         }
         context.httpAjaxContext.ajax_sending_grid_row(GrdescalasContainer) ;
      }

      protected void gxgrGrdescalas_refresh( string AV95modo ,
                                             short AV85EvIncRecomendaciones ,
                                             DateTime AV20EvCNFecIni ,
                                             DateTime AV19EvCNFecFin ,
                                             short AV33EvIncSeguimiento ,
                                             DateTime AV56EvSegFecIni ,
                                             DateTime AV55EvSegFecFin ,
                                             short AV39EvMetodo ,
                                             int AV32EvId ,
                                             int AV45EvOFunId ,
                                             short AV43EvOCarId ,
                                             int AV53EvRFunId ,
                                             SdtsdtGlobal AV60SdtGlobal ,
                                             DateTime AV26EvFecIngDObsEv ,
                                             DateTime AV61serverDate ,
                                             DateTime AV27EvFecIngHObsEv ,
                                             short AV11EEGId ,
                                             bool AV112EvPostular ,
                                             bool AV80deshabilitaTodo ,
                                             string AV96modoCompromiso ,
                                             string AV97modoSeguimiento ,
                                             string AV94llamador ,
                                             short AV41EvObsEvaluado ,
                                             bool AV110forzarDSP ,
                                             short AV83EvIncObservaciones ,
                                             short AV84EvIncPuntos ,
                                             bool AV21EvComentarios ,
                                             int AV18EvCFunId ,
                                             bool AV37EvJuicioGlobal ,
                                             bool AV30EvFunExcelente ,
                                             GXBaseCollection<SdtSDTResEvalExt_Competencias> AV101SDTResEval ,
                                             short AV17EvCantMaxPost ,
                                             short A1387EEGId ,
                                             short A1388EEGId1 ,
                                             string A1390EEGDesc ,
                                             short AV109EEGId1Aux ,
                                             short A1137ConEId1 ,
                                             short A1133ConEId ,
                                             string A1140ConEGrado ,
                                             short AV49EvPostulado ,
                                             short AV29EvFeedback ,
                                             string AV108pmodo ,
                                             string AV40EvNom ,
                                             string AV23EvDesc ,
                                             DateTime AV28EvFecIni ,
                                             DateTime AV25EvFecFin ,
                                             DateTime AV36EvIngIni ,
                                             DateTime AV35EvIngFin ,
                                             DateTime AV13EvAutEDFecIng ,
                                             DateTime AV14EvAutEHFecIng )
      {
         initialize_formulas( ) ;
         GxWebStd.set_html_headers( context, 0, "", "");
         RF4T3( ) ;
         send_integrity_footer_hashes( ) ;
      }

      public void Validv_Evfecini( )
      {
         Validv_Fecha( AV28EvFecIni, "Ev Fec Ini", "vEVFECINI", edtavEvfecini_Internalname) ;
      }

      public void Validv_Evfecfin( )
      {
         Validv_Fecha( AV25EvFecFin, "Ev Fec Fin", "vEVFECFIN", edtavEvfecfin_Internalname) ;
      }

      public void Validv_Evingini( )
      {
         Validv_Fecha( AV36EvIngIni, "Ev Ing Ini", "vEVINGINI", edtavEvingini_Internalname) ;
      }

      public void Validv_Evingfin( )
      {
         Validv_Fecha( AV35EvIngFin, "Ev Ing Fin", "vEVINGFIN", edtavEvingfin_Internalname) ;
      }

      public void Validv_Evautedfecing( )
      {
         Validv_Fecha( AV13EvAutEDFecIng, "Ev Aut EDFec Ing", "vEVAUTEDFECING", edtavEvautedfecing_Internalname) ;
      }

      public void Validv_Evautehfecing( )
      {
         Validv_Fecha( AV14EvAutEHFecIng, "Ev Aut EHFec Ing", "vEVAUTEHFECING", edtavEvautehfecing_Internalname) ;
      }

      public void Validv_Evfec( )
      {
         Validv_Fecha( AV24EvFec, "Ev Fec", "vEVFEC", edtavEvfec_Internalname) ;
      }

      public void Validv_Evultfecmodevaluado( )
      {
         Validv_Fecha( AV57EvUltFecModEvaluado, "Fecha y hora de última modificación", "vEVULTFECMODEVALUADO", edtavEvultfecmodevaluado_Internalname) ;
      }

      /// <summary>
      /// A date field's check: empty, or from 1753 on.
      /// </summary>
      void Validv_Fecha( DateTime fecha ,
                         string titulo ,
                         string atributo ,
                         string control )
      {
         if ( ! ( (DateTime.MinValue==fecha) || ( DateTimeUtil.ResetTime ( fecha ) >= DateTimeUtil.ResetTime ( context.localUtil.YMDToD( 1753, 1, 1) ) ) ) )
         {
            GX_msglist.addItem("Campo "+titulo+" fuera de rango", "OutOfRange", 1, atributo);
            GX_FocusControl = control;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            wbErr = true;
         }
         dynload_actions( ) ;
         /*  Sending validation outputs */
      }

      public void Validv_Eegid1( )
      {
         dynload_actions( ) ;
         /*  Sending validation outputs */
      }

      public void Validv_Gxv10( )
      {
         dynload_actions( ) ;
         /*  Sending validation outputs */
      }

      public void Validv_Gxv12( )
      {
         dynload_actions( ) ;
         /*  Sending validation outputs */
      }

   }
}
