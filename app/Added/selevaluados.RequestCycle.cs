using System;
using GeneXus.Application;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs {
   // Pieces of the page selevaluados (041) that none of its files holds: its start, its posted
   // events' dispatch, the grid's refresh and paging counts, and the handlers its event map names.
   public partial class selevaluados : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      protected void START1F2( )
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
            Form.Meta.addItem("description", "Selección de funcionarios a evaluar", 0) ;
         }
         context.wjLoc = "";
         context.nUserReturn = 0;
         context.wbHandled = 0;
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
         }
         wbErr = false;
         STRUP1F0( ) ;
      }

      protected void WS1F2( )
      {
         START1F2( ) ;
         EVT1F2( ) ;
      }

      /// <summary>
      /// Runs the event posted in _EventName. A page event ends in "."; a grid row event ends in
      /// the row's four digits, which make that row's item the current one before its handler runs.
      /// </summary>
      protected void EVT1F2( )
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
                           else if ( StringUtil.StrCmp(sEvt, "'RENOVAR'") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              /* Execute user event: 'Renovar' */
                              E121F2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "'BUSEVALUADOR'") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              /* Execute user event: 'BusEvaluador' */
                              E131F2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "'BUSCOEVALUADOR'") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              /* Execute user event: 'BusCoEvaluador' */
                              E141F2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "'BUSCARGO'") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              /* Execute user event: 'BusCargo' */
                              E151F2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "'BUSLUGTRAB'") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              /* Execute user event: 'BusLugTrab' */
                              E111F1 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "'BUSCCOSTO'") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              /* Execute user event: 'BusCCosto' */
                              E161F2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "'BUSLUGCOB'") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              /* Execute user event: 'BusLugCob' */
                              E171F2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "'BUSTURNO'") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              /* Execute user event: 'BusTurno' */
                              E181F2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "'BUSLOCAL'") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              /* Execute user event: 'BusLocal' */
                              E191F2 ();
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
                                    E201F2 ();
                                 }
                                 dynload_actions( ) ;
                              }
                           }
                           else if ( StringUtil.StrCmp(sEvt, "VEVRFUNID.ISVALID") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              /* Execute user event: Vevrfunid.Isvalid */
                              E211F2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "VEVCFUNID.ISVALID") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              /* Execute user event: Vevcfunid.Isvalid */
                              E221F2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "VCOMENZANDO.ISVALID") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              /* Execute user event: Vcomenzando.Isvalid */
                              E231F2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "VFUNCARID.ISVALID") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              /* Execute user event: Vfuncarid.Isvalid */
                              E241F2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "VTRAID.ISVALID") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              /* Execute user event: Vtraid.Isvalid */
                              E251F2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "VFUNCCID.ISVALID") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              /* Execute user event: Vfunccid.Isvalid */
                              E261F2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "VCOBID.ISVALID") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              /* Execute user event: Vcobid.Isvalid */
                              E271F2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "VGHID.ISVALID") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              /* Execute user event: Vghid.Isvalid */
                              E281F2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "VLOCID.ISVALID") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              /* Execute user event: Vlocid.Isvalid */
                              E291F2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "VMOSTRARINCLUIDOS.ISVALID") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              /* Execute user event: Vmostrarincluidos.Isvalid */
                              E301F2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "VMARCARTODOS.ISVALID") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              /* Execute user event: Vmarcartodos.Isvalid */
                              E311F2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "LSCR") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                           }
                           else if ( StringUtil.StrCmp(sEvt, "GRIDEVALUADOSPAGING") == 0 )
                           {
                              context.wbHandled = 1;
                              sEvt = cgiGet( "GRIDEVALUADOSPAGING");
                              if ( StringUtil.StrCmp(sEvt, "FIRST") == 0 )
                              {
                                 subgridevaluados_firstpage( ) ;
                              }
                              else if ( StringUtil.StrCmp(sEvt, "PREV") == 0 )
                              {
                                 subgridevaluados_previouspage( ) ;
                              }
                              else if ( StringUtil.StrCmp(sEvt, "NEXT") == 0 )
                              {
                                 subgridevaluados_nextpage( ) ;
                              }
                              else if ( StringUtil.StrCmp(sEvt, "LAST") == 0 )
                              {
                                 subgridevaluados_lastpage( ) ;
                              }
                              dynload_actions( ) ;
                           }
                           else if ( StringUtil.StrCmp(sEvt, "GRIDEVALUADOS_FIRSTPAGE") == 0 )
                           {
                              context.wbHandled = 1;
                              subgridevaluados_firstpage( ) ;
                              dynload_actions( ) ;
                           }
                           else if ( StringUtil.StrCmp(sEvt, "GRIDEVALUADOS_PREVPAGE") == 0 )
                           {
                              context.wbHandled = 1;
                              subgridevaluados_previouspage( ) ;
                              dynload_actions( ) ;
                           }
                           else if ( StringUtil.StrCmp(sEvt, "GRIDEVALUADOS_NEXTPAGE") == 0 )
                           {
                              context.wbHandled = 1;
                              subgridevaluados_nextpage( ) ;
                              dynload_actions( ) ;
                           }
                           else if ( StringUtil.StrCmp(sEvt, "GRIDEVALUADOS_LASTPAGE") == 0 )
                           {
                              context.wbHandled = 1;
                              subgridevaluados_lastpage( ) ;
                              dynload_actions( ) ;
                           }
                        }
                        else
                        {
                           sEvtType = StringUtil.Right( sEvt, 4);
                           sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-4));
                           if ( ( StringUtil.StrCmp(StringUtil.Left( sEvt, 5), "START") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 7), "REFRESH") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 18), "GRIDEVALUADOS.LOAD") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 28), "GRIDEVALUADOS.ONLINEACTIVATE") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 5), "ENTER") == 0 ) )
                           {
                              nGXsfl_140_idx = (int)(NumberUtil.Val( sEvtType, "."));
                              sGXsfl_140_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_140_idx), 4, 0), 4, "0");
                              SubsflControlProps_1402( ) ;
                              AV66GXV1 = (int)(nGXsfl_140_idx+GRIDEVALUADOS_nFirstRecordOnPage);
                              if ( ( AV41SDTEvResult.Count >= AV66GXV1 ) && ( AV66GXV1 > 0 ) )
                              {
                                 AV41SDTEvResult.CurrentItem = ((SdtSDTEvResult_SDTEvResultItem)AV41SDTEvResult.Item(AV66GXV1));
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
                                    E321F2 ();
                                 }
                                 else if ( StringUtil.StrCmp(sEvt, "REFRESH") == 0 )
                                 {
                                    context.wbHandled = 1;
                                    dynload_actions( ) ;
                                    /* Execute user event: Refresh */
                                    E331F2 ();
                                 }
                                 else if ( StringUtil.StrCmp(sEvt, "GRIDEVALUADOS.LOAD") == 0 )
                                 {
                                    context.wbHandled = 1;
                                    dynload_actions( ) ;
                                    /* Execute user event: Gridevaluados.Load */
                                    E341F2 ();
                                 }
                                 else if ( StringUtil.StrCmp(sEvt, "GRIDEVALUADOS.ONLINEACTIVATE") == 0 )
                                 {
                                    context.wbHandled = 1;
                                    dynload_actions( ) ;
                                    /* Execute user event: Gridevaluados.Onlineactivate */
                                    E351F2 ();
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
                                          E201F2 ();
                                       }
                                       dynload_actions( ) ;
                                    }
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

      protected void WE1F2( )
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
      /// Reads the page's parameter (the evaluation EvId) from its encrypted query string; a
      /// request without the session cookie, or whose query string is not this page's with its
      /// check sum, gets 403.
      /// </summary>
      protected void PA1F2( )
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
               if ( ( StringUtil.StrCmp(StringUtil.Right( GXDecQS, 6), Crypto.CheckSum( StringUtil.Left( GXDecQS, StringUtil.Len( GXDecQS)-6), 6)) == 0 ) && ( StringUtil.StrCmp(StringUtil.Substring( GXDecQS, 1, StringUtil.Len( "selevaluados.aspx")), "selevaluados.aspx") == 0 ) )
               {
                  SetQueryString( StringUtil.Right( StringUtil.Left( GXDecQS, StringUtil.Len( GXDecQS)-6), StringUtil.Len( StringUtil.Left( GXDecQS, StringUtil.Len( GXDecQS)-6))-StringUtil.Len( "selevaluados.aspx"))) ;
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
                  gxfirstwebparm = GetFirstPar( "EvId");
                  toggleJsOutput = isJsOutputEnabled( );
                  if ( context.isSpaRequest( ) )
                  {
                     disableJsOutput();
                  }
                  if ( ! entryPointCalled )
                  {
                     AV6EvId = (int)(NumberUtil.Val( gxfirstwebparm, "."));
                     AssignAttri("", false, "AV6EvId", StringUtil.LTrimStr( (decimal)(AV6EvId), 8, 0));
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
               GX_FocusControl = edtavComenzando_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            }
            nDonePA = 1;
         }
      }

      protected void dynload_actions( )
      {
         /* End function dynload_actions */
      }

      protected void gxnrGridevaluados_newrow( )
      {
         GxWebStd.set_html_headers( context, 0, "", "");
         SubsflControlProps_1402( ) ;
         while ( nGXsfl_140_idx <= nRC_GXsfl_140 )
         {
            sendrow_1402( ) ;
            nGXsfl_140_idx = ((subGridevaluados_Islastpage==1)&&(nGXsfl_140_idx+1>subGridevaluados_fnc_Recordsperpage( )) ? 1 : nGXsfl_140_idx+1);
            sGXsfl_140_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_140_idx), 4, 0), 4, "0");
            SubsflControlProps_1402( ) ;
         }
         context.httpAjaxContext.ajax_sending_grid_row(GridevaluadosContainer) ;
      }

      /// <summary>
      /// Refreshes the candidates' grid: the Refresh event, then its rows from the first record.
      /// The arguments are the page's values an AJAX client posts; the refresh reads the page's own.
      /// </summary>
      protected void gxgrGridevaluados_refresh( int subGridevaluados_Rows ,
                                                int AV23EvRFunId ,
                                                int AV56EvCFunId ,
                                                short AV28FunCarId ,
                                                short AV48TraId ,
                                                String AV32FunCCId ,
                                                short AV5CobId ,
                                                String AV35GHId ,
                                                short AV38LocId ,
                                                String AV18comenzando ,
                                                String AV15carga ,
                                                GXBaseCollection<SdtSDTEvResult_SDTEvResultItem> AV41SDTEvResult ,
                                                String A87FunApe1 ,
                                                String A88FunApe2 ,
                                                String A85FunNom1 ,
                                                String A86FunNom2 ,
                                                String A84FunApeNom ,
                                                String AV46terminando ,
                                                String A118FunActEgr ,
                                                short A125FunCarId ,
                                                short A129TraId ,
                                                short A524CobId ,
                                                String A395GHId ,
                                                short A522LocId ,
                                                DateTime A151FunFecBaja ,
                                                DateTime AV21EvFecIni ,
                                                int A81FunId ,
                                                short A82FunAL ,
                                                short AV20cont ,
                                                String A126FunCarDesc ,
                                                bool AV51MostrarIncluidos ,
                                                int A1148EvId ,
                                                int AV6EvId ,
                                                int A1156EvOFunId ,
                                                int AV8FunId ,
                                                short A1160EvOCarId ,
                                                short AV29FunCarId1 ,
                                                int A1157EvRFunId ,
                                                short AV7FunAl ,
                                                String A213FunCCId ,
                                                int AV14Cantseleccionados ,
                                                bool AV40marcarTodos )
      {
         GxWebStd.set_html_headers( context, 0, "", "");
         /* Execute user event: Refresh */
         E331F2 ();
         GRIDEVALUADOS_nCurrentRecord = 0;
         RF1F2( ) ;
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
         send_integrity_footer_hashes( ) ;
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
         /* End function gxgrGridevaluados_refresh */
      }

      public void Refresh( )
      {
         RF1F2( ) ;
         if ( isFullAjaxMode( ) )
         {
            send_integrity_footer_hashes( ) ;
         }
      }

      /// <summary>
      /// The Refresh event, then the grid's Load event over the result collection; when the page
      /// offset stands past the rows, the first page is loaded instead (once).
      /// </summary>
      protected void RF1F2( )
      {
         if ( isAjaxCallMode( ) )
         {
            GridevaluadosContainer.ClearRows();
         }
         wbStart = 140;
         /* Execute user event: Refresh */
         E331F2 ();
         nGXsfl_140_idx = 1;
         sGXsfl_140_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_140_idx), 4, 0), 4, "0");
         SubsflControlProps_1402( ) ;
         bGXsfl_140_Refreshing = true;
         GridevaluadosContainer.AddObjectProperty("GridName", "Gridevaluados");
         GridevaluadosContainer.AddObjectProperty("CmpContext", "");
         GridevaluadosContainer.AddObjectProperty("InMasterPage", "false");
         GridevaluadosContainer.AddObjectProperty("Class", "Grid");
         GridevaluadosContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
         GridevaluadosContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
         GridevaluadosContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridevaluados_Backcolorstyle), 1, 0, ".", "")));
         GridevaluadosContainer.PageSize = subGridevaluados_fnc_Recordsperpage( );
         gxdyncontrolsrefreshing = true;
         fix_multi_value_controls( ) ;
         gxdyncontrolsrefreshing = false;
         if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
         {
            SubsflControlProps_1402( ) ;
            /* Execute user event: Gridevaluados.Load */
            E341F2 ();
            if ( ( GRIDEVALUADOS_nCurrentRecord > 0 ) && ( GRIDEVALUADOS_nGridOutOfScope == 0 ) && ( nGXsfl_140_idx == 1 ) )
            {
               GRIDEVALUADOS_nCurrentRecord = 0;
               GRIDEVALUADOS_nGridOutOfScope = 1;
               subgridevaluados_firstpage( ) ;
               /* Execute user event: Gridevaluados.Load */
               E341F2 ();
            }
            wbEnd = 140;
            WB1F0( ) ;
         }
         bGXsfl_140_Refreshing = true;
      }

      protected void send_integrity_lvl_hashes1F2( )
      {
         /* End function send_integrity_lvl_hashes1F2 */
      }

      protected int subGridevaluados_fnc_Recordcount( )
      {
         return AV41SDTEvResult.Count ;
      }

      protected int subGridevaluados_fnc_Recordsperpage( )
      {
         if ( subGridevaluados_Rows > 0 )
         {
            return subGridevaluados_Rows*1 ;
         }
         else
         {
            return (int)(-1) ;
         }
      }

      protected void fix_multi_value_controls( )
      {
         if ( cmbavEvpermedicion.ItemCount > 0 )
         {
            AV58EvPermEdicion = cmbavEvpermedicion.getValidValue(AV58EvPermEdicion);
            AssignAttri("", false, "AV58EvPermEdicion", AV58EvPermEdicion);
         }
         if ( context.isAjaxRequest( ) )
         {
            cmbavEvpermedicion.CurrentValue = StringUtil.RTrim( AV58EvPermEdicion);
            AssignProp("", false, cmbavEvpermedicion_Internalname, "Values", cmbavEvpermedicion.ToJavascriptSource(), true);
         }
      }

      /// <summary>
      /// 'BUSLUGTRAB' (the work type's search image): its event map passes nothing but the two
      /// check boxes, in and out.
      /// </summary>
      protected void E111F1( )
      {
         /* 'BusLugTrab' Routine */
         returnInSub = false;
      }

      public void Validv_Evrfunid( )
      {
         /*  Sending validation outputs */
         AssignAttri("", false, "AV51MostrarIncluidos", AV51MostrarIncluidos);
         AssignAttri("", false, "AV40marcarTodos", AV40marcarTodos);
      }

      public void Validv_Funccid( )
      {
         /*  Sending validation outputs */
         AssignAttri("", false, "AV51MostrarIncluidos", AV51MostrarIncluidos);
         AssignAttri("", false, "AV40marcarTodos", AV40marcarTodos);
      }

      public void Validv_Gxv6( )
      {
         /*  Sending validation outputs */
         AssignAttri("", false, "AV51MostrarIncluidos", AV51MostrarIncluidos);
         AssignAttri("", false, "AV40marcarTodos", AV40marcarTodos);
      }

   }

}
