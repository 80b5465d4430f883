using System;
using GeneXus.Application;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs {
   // Request pipeline of the web component evresultwc_u (015) that none of its files holds: parameters,
   // start, the posted event's dispatch, the draw, the grid's refresh entries, the row control names and
   // the component entries its dynamic load calls (prepare, start, draw).
   public partial class evresultwc_u : GXWebComponent, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Once per request: standalone, the parameters (mode, EvId) from its URL, encrypted with the
      /// session key as its form action writes them (403 for a URL of another session or page); the
      /// combos' fixed items.
      /// </summary>
      protected void PA1D2( )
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
               if ( ( StringUtil.StrCmp(context.GetRequestQueryString( ), "") != 0 ) && ( GxWebError == 0 ) && ! ( isAjaxCallMode( ) || isFullAjaxMode( ) ) )
               {
                  GXDecQS = UriDecrypt64( context.GetRequestQueryString( ), GXKey);
                  if ( ( StringUtil.StrCmp(StringUtil.Right( GXDecQS, 6), Crypto.CheckSum( StringUtil.Left( GXDecQS, (short)(StringUtil.Len( GXDecQS)-6)), 6)) == 0 ) && ( StringUtil.StrCmp(StringUtil.Substring( GXDecQS, 1, StringUtil.Len( "evresultwc_u.aspx")), "evresultwc_u.aspx") == 0 ) )
                  {
                     SetQueryString( StringUtil.Right( StringUtil.Left( GXDecQS, (short)(StringUtil.Len( GXDecQS)-6)), (short)(StringUtil.Len( StringUtil.Left( GXDecQS, (short)(StringUtil.Len( GXDecQS)-6)))-StringUtil.Len( "evresultwc_u.aspx"))));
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
               // Standalone the component writes the page's own shell.
               nGXWrapped = 1;
               if ( nGotPars == 0 )
               {
                  entryPointCalled = false;
                  gxfirstwebparm = GetFirstPar( "modo");
                  if ( ! entryPointCalled )
                  {
                     AV25modo = gxfirstwebparm;
                     AssignAttri(sPrefix, false, "AV25modo", AV25modo);
                     AV21EvId = (int)(NumberUtil.Val( GetPar( "EvId"), "."));
                     AssignAttri(sPrefix, false, "AV21EvId", StringUtil.LTrimStr( (decimal)(AV21EvId), 8, 0));
                  }
                  nGotPars = 1;
               }
            }
            init_web_controls( ) ;
            if ( ! context.isAjaxRequest( ) )
            {
               GX_FocusControl = cmbavEstado_Internalname;
               AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
            }
            nDonePA = 1;
         }
      }

      protected void START1D2( )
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
               STRUP1D0( ) ;
            }
         }
      }

      /// <summary>
      /// The start, then the posted event as the client framework sends it (its input values first,
      /// DispatchPostedEvents), as the master page does for a page.
      /// </summary>
      protected void WS1D2( )
      {
         START1D2( ) ;
         DispatchPostedEvents( ) ;
      }

      public override void DispatchEvents( )
      {
         EVT1D2( ) ;
      }

      /// <summary>
      /// Dispatches the posted event (an embedded component's carries its prefix). Component events end
      /// in "."; a grid row's in the row's four digits, for which the row's posted values are read
      /// first.
      /// </summary>
      protected void EVT1D2( )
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
                        else if ( StringUtil.StrCmp(sEvt, "VESTADO.ISVALID") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           E121D2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "VEVOCARIDFILTRO.ISVALID") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           E131D2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "VORDEN.ISVALID") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           E141D2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "VEVOFUNIDFILTRO.ISVALID") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           E151D2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'SELEVOFUNID'") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           /* Execute user event: 'SelEvOFunId' */
                           E161D2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'SELEVCFUNID'") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           /* Execute user event: 'SelEvCFunId' */
                           E211D2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'AGREGAR'") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           /* Execute user event: 'Agregar' */
                           E171D2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'COPIAEVAL'") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           /* Execute user event: 'CopiaEval' */
                           E111D1 ();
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
                        if ( ( StringUtil.StrCmp(StringUtil.Left( sEvt, 5), "'VER'") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 10), "'ELIMINAR'") == 0 ) )
                        {
                           nGXsfl_65_idx = (int)(NumberUtil.Val( sEvtType, "."));
                           sGXsfl_65_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_65_idx), 4, 0), 4, "0");
                           SubsflControlProps_652( ) ;
                           A1158EvOFunApeN = cgiGet( edtEvOFunApeN_Internalname);
                           A1156EvOFunId = (int)(context.localUtil.CToN( cgiGet( edtEvOFunId_Internalname), ",", "."));
                           A1161EvOCarDesc = cgiGet( edtEvOCarDesc_Internalname);
                           n1161EvOCarDesc = false;
                           A1159EvRFunApeN = cgiGet( edtEvRFunApeN_Internalname);
                           A1157EvRFunId = (int)(context.localUtil.CToN( cgiGet( edtEvRFunId_Internalname), ",", "."));
                           A1439EVCFunApeN = cgiGet( edtEVCFunApeN_Internalname);
                           A1434EVCFunId = (int)(context.localUtil.CToN( cgiGet( edtEVCFunId_Internalname), ",", "."));
                           n1434EVCFunId = false;
                           AV26Puntaje = cgiGet( edtavPuntaje_Internalname);
                           AV27Requerido = cgiGet( edtavRequerido_Internalname);
                           A1160EvOCarId = (short)(context.localUtil.CToN( cgiGet( edtEvOCarId_Internalname), ",", "."));
                           sEvtType = StringUtil.Right( sEvt, 1);
                           if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                           {
                              sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                              if ( StringUtil.StrCmp(sEvt, "'VER'") == 0 )
                              {
                                 context.wbHandled = 1;
                                 dynload_actions( ) ;
                                 /* Execute user event: 'Ver' */
                                 E231D2 ();
                              }
                              else if ( StringUtil.StrCmp(sEvt, "'ELIMINAR'") == 0 )
                              {
                                 context.wbHandled = 1;
                                 dynload_actions( ) ;
                                 /* Execute user event: 'Eliminar' */
                                 E221D2 ();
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
      protected void WE1D2( )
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
         RenderHtmlCloseForm1D2( ) ;
      }

      protected void dynload_actions( )
      {
         /* End function dynload_actions */
      }

      /// <summary>
      /// The grid's rows again from the client's row count (an AJAX client's new rows).
      /// </summary>
      protected void gxnrGridevresult_newrow( )
      {
         GxWebStd.set_html_headers( context, 0, "", "");
         SubsflControlProps_652( ) ;
         while ( nGXsfl_65_idx <= nRC_GXsfl_65 )
         {
            sendrow_652( ) ;
            nGXsfl_65_idx = ((subGridevresult_Islastpage==1)&&(nGXsfl_65_idx+1>subGridevresult_fnc_Recordsperpage( )) ? 1 : nGXsfl_65_idx+1);
            sGXsfl_65_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_65_idx), 4, 0), 4, "0");
            SubsflControlProps_652( ) ;
         }
         context.httpAjaxContext.ajax_sending_grid_row(GridevresultContainer) ;
      }

      /// <summary>
      /// The grid's refresh: the rows from the current record of the page. The values the client sends
      /// stand in the component's own variables, which the events read.
      /// </summary>
      protected void gxgrGridevresult_refresh( int subGridevresult_Rows ,
                                               short AV49EvOCarIdFiltro ,
                                               string AV75ObsEvaluado ,
                                               int AV51EvOFunIdFiltro ,
                                               short AV56Orden ,
                                               int AV21EvId ,
                                               SdtsdtGlobal AV62SdtGlobal ,
                                               int AV53EvRFunIdFiltro ,
                                               string AV57respuesta ,
                                               int AV39EvOFunIdElim ,
                                               short AV38EvOCarIdElim ,
                                               int AV40EvRFunIdElim ,
                                               int AV60EvIdCopiar ,
                                               int AV6EvRFunId ,
                                               short AV45Estado ,
                                               DateTime AV32EvFecIni ,
                                               string AV25modo ,
                                               short AV36EvMetodo ,
                                               decimal AV14califReqPorcSobre ,
                                               decimal AV15califReqPorcSub ,
                                               DateTime AV77EvAutEDFecIng ,
                                               DateTime AV78EvAutEHFecIng ,
                                               DateTime AV34EvIngIni ,
                                               DateTime AV35EvIngFin ,
                                               short AV65EvIncRecomendaciones ,
                                               DateTime AV85EvCNFecIni ,
                                               DateTime AV86EvCNFecFin ,
                                               short AV89EvIncSeguimiento ,
                                               DateTime AV87EvSegFecIni ,
                                               DateTime AV88EvSegFecFin ,
                                               string sPrefix )
      {
         initialize_formulas( ) ;
         GxWebStd.set_html_headers( context, 0, "", "");
         GRIDEVRESULT_nCurrentRecord = 0;
         RF1D2( ) ;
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

      protected void define_styles( )
      {
         AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
         bool outputEnabledBackup;
         outputEnabledBackup = isOutputEnabled();
         if ( context.isSpaRequest( ) )
         {
            enableOutput();
         }
         idxLst = 1;
         while ( idxLst <= Form.Jscriptsrc.Count )
         {
            context.AddJavascriptSource(StringUtil.RTrim( Form.Jscriptsrc.Item(idxLst)), "?"+GetCacheInvalidationToken( ), true, true);
            idxLst = (int)(idxLst+1);
         }
         if ( ! outputEnabledBackup )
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
         context.AddJavascriptSource("evresultwc_u.js", "?"+GetCacheInvalidationToken( ), false, true);
      }

      /// <summary>
      /// The row controls' names for the current row (the post reads the row's values back by them).
      /// </summary>
      protected void SubsflControlProps_652( )
      {
         edtEvOFunApeN_Internalname = sPrefix+"EVOFUNAPEN_"+sGXsfl_65_idx;
         edtEvOFunId_Internalname = sPrefix+"EVOFUNID_"+sGXsfl_65_idx;
         edtEvOCarDesc_Internalname = sPrefix+"EVOCARDESC_"+sGXsfl_65_idx;
         edtEvRFunApeN_Internalname = sPrefix+"EVRFUNAPEN_"+sGXsfl_65_idx;
         edtEvRFunId_Internalname = sPrefix+"EVRFUNID_"+sGXsfl_65_idx;
         edtEVCFunApeN_Internalname = sPrefix+"EVCFUNAPEN_"+sGXsfl_65_idx;
         edtEVCFunId_Internalname = sPrefix+"EVCFUNID_"+sGXsfl_65_idx;
         edtavPuntaje_Internalname = sPrefix+"vPUNTAJE_"+sGXsfl_65_idx;
         chkEvPostulad_Internalname = sPrefix+"EVPOSTULAD_"+sGXsfl_65_idx;
         edtavBtnver_Internalname = sPrefix+"vBTNVER_"+sGXsfl_65_idx;
         edtavRequerido_Internalname = sPrefix+"vREQUERIDO_"+sGXsfl_65_idx;
         edtavBtneliminar_Internalname = sPrefix+"vBTNELIMINAR_"+sGXsfl_65_idx;
         edtEvOCarId_Internalname = sPrefix+"EVOCARID_"+sGXsfl_65_idx;
      }

      /// <summary>
      /// Embedded in a page, or loaded by the runtime as a dynamic component: the prefix, then the
      /// parameters mode and EvId.
      /// </summary>
      public override void componentprepare( Object[] obj )
      {
         wbLoad = false;
         sCompPrefix = (String)getParm(obj,0);
         sSFPrefix = (String)getParm(obj,1);
         sPrefix = sCompPrefix + sSFPrefix;
         initialize_properties( ) ;
         PA1D2( ) ;
         WCParametersGet( obj) ;
      }

      /// <summary>
      /// The parameters the page passes; on its post, those it passed when it drew the component are
      /// read back (wcpO*).
      /// </summary>
      protected void WCParametersGet( Object[] obj )
      {
         /* Read Component Parameters. */
         AV25modo = (String)getParm(obj,2);
         AssignAttri(sPrefix, false, "AV25modo", AV25modo);
         AV21EvId = Convert.ToInt32(getParm(obj,3));
         AssignAttri(sPrefix, false, "AV21EvId", StringUtil.LTrimStr( (decimal)(AV21EvId), 8, 0));
         if ( ! GetJustCreated( ) && ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) )
         {
            wcpOAV25modo = cgiGet( sPrefix+"wcpOAV25modo");
            wcpOAV21EvId = (int)(context.localUtil.CToN( cgiGet( sPrefix+"wcpOAV21EvId"), ",", "."));
         }
         else
         {
            wcpOAV25modo = AV25modo;
            wcpOAV21EvId = AV21EvId;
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
      /// The component's start with its own messages, kept apart from the page's.
      /// </summary>
      protected void WCStart( )
      {
         nDraw = 1;
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         WS1D2( ) ;
         if ( isFullAjaxMode( ) )
         {
            componentdraw();
         }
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
         WE1D2( ) ;
         SaveComponentMsgList(sPrefix);
         context.GX_msglist = BackMsgLst;
      }

   }

}
