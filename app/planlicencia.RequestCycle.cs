using System;
using GeneXus.Application;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs {
   public partial class planlicencia : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Writes the hidden form state: the grid collection and its row count, the page variables
      /// with their signed tokens, the record attributes the events read back, and the grid's paging
      /// position and page size.
      /// </summary>
      protected void SendCloseFormHiddens( )
      {
         send_integrity_footer_hashes( ) ;
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "Sdtplanlicenciagrid", AV14SDTPlanLicenciaGrid);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("Sdtplanlicenciagrid", AV14SDTPlanLicenciaGrid);
         }
         GxWebStd.gx_hidden_field( context, "nRC_GXsfl_65", StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_GXsfl_65), 8, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "vANIOHABILITADO", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV22anioHabilitado), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "gxhash_vANIOHABILITADO", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV22anioHabilitado), "ZZZ9"), context));
         GxWebStd.gx_hidden_field( context, "vANIOCERRADO", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV20anioCerrado), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "gxhash_vANIOCERRADO", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV20anioCerrado), "ZZZ9"), context));
         GxWebStd.gx_hidden_field( context, "vFUNAID", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV7FunAId), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "gxhash_vFUNAID", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV7FunAId), "ZZZ9"), context));
         GxWebStd.gx_boolean_hidden_field( context, "vCARGARGRID", AV94cargarGrid);
         GxWebStd.gx_hidden_field( context, "vOCULTAFECHAREINTEGRO", StringUtil.RTrim( AV97OcultaFechaReintegro));
         GxWebStd.gx_hidden_field( context, "gxhash_vOCULTAFECHAREINTEGRO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV97OcultaFechaReintegro, "")), context));
         GxWebStd.gx_hidden_field( context, "vTLICIDFANT", StringUtil.RTrim( AV56TLicIdFAnt));
         GxWebStd.gx_hidden_field( context, "gxhash_vTLICIDFANT", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV56TLicIdFAnt, "@!")), context));
         GxWebStd.gx_hidden_field( context, "TLICID", StringUtil.RTrim( A1300TLicId));
         GxWebStd.gx_hidden_field( context, "TLICTIPO", StringUtil.RTrim( A1310TLicTipo));
         GxWebStd.gx_hidden_field( context, "FUNID", StringUtil.LTrim( StringUtil.NToC( (decimal)(A81FunId), 9, 0, ",", "")));
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vSDTGLOBAL", AV13SdtGlobal);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vSDTGLOBAL", AV13SdtGlobal);
         }
         GxWebStd.gx_hidden_field( context, "gxhash_vSDTGLOBAL", GetSecureSignedToken( "", AV13SdtGlobal, context));
         GxWebStd.gx_hidden_field( context, "vDIASM", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV70diasM), 3, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "gxhash_vDIASM", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV70diasM), "ZZ9"), context));
         GxWebStd.gx_hidden_field( context, "vDIASJ", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV69diasJ), 3, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "gxhash_vDIASJ", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV69diasJ), "ZZ9"), context));
         GxWebStd.gx_hidden_field( context, "vFUNDIASTRA", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV73FunDiasTra), 3, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "gxhash_vFUNDIASTRA", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV73FunDiasTra), "ZZ9"), context));
         GxWebStd.gx_hidden_field( context, "vFECHACIERRE", context.localUtil.DToC( AV88FechaCierre, 0, "/"));
         GxWebStd.gx_hidden_field( context, "gxhash_vFECHACIERRE", GetSecureSignedToken( "", AV88FechaCierre, context));
         GxWebStd.gx_hidden_field( context, "vREDONDEOMODO", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV76RedondeoModo), 1, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "gxhash_vREDONDEOMODO", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV76RedondeoModo), "9"), context));
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vSDTPLANLICENCIAGRID", AV14SDTPlanLicenciaGrid);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vSDTPLANLICENCIAGRID", AV14SDTPlanLicenciaGrid);
         }
         GxWebStd.gx_hidden_field( context, "gxhash_vSDTPLANLICENCIAGRID", GetSecureSignedToken( "", AV14SDTPlanLicenciaGrid, context));
         GxWebStd.gx_hidden_field( context, "vTLICTIPO", StringUtil.RTrim( AV15TLicTipo));
         GxWebStd.gx_hidden_field( context, "gxhash_vTLICTIPO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV15TLicTipo, "")), context));
         GxWebStd.gx_hidden_field( context, "vFUNID", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV12FunId), 9, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "gxhash_vFUNID", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV12FunId), "ZZZZZZZZ9"), context));
         GxWebStd.gx_hidden_field( context, "vFUNAL", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV8FunAL), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "gxhash_vFUNAL", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV8FunAL), "ZZZ9"), context));
         GxWebStd.gx_hidden_field( context, "vDIASANT", StringUtil.LTrim( StringUtil.NToC( AV28DiasAnt, 12, 2, ",", "")));
         GxWebStd.gx_hidden_field( context, "gxhash_vDIASANT", GetSecureSignedToken( "", context.localUtil.Format( AV28DiasAnt, "ZZZZZZZZ9.99"), context));
         GxWebStd.gx_hidden_field( context, "vTLICTIPOF", StringUtil.RTrim( AV57TLicTipoF));
         GxWebStd.gx_hidden_field( context, "vCANTDIAS", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV25cantDias), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "gxhash_vCANTDIAS", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV25cantDias), "ZZZ9"), context));
         GxWebStd.gx_hidden_field( context, "vTLICCANTMAXIMAF", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV53TLicCantMaximaF), 3, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "vFUNAPENOM", StringUtil.RTrim( AV9FunApeNom));
         GxWebStd.gx_hidden_field( context, "gxhash_vFUNAPENOM", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV9FunApeNom, "")), context));
         GxWebStd.gx_hidden_field( context, "vCALFERDSC", StringUtil.RTrim( AV5CalFerDsc));
         GxWebStd.gx_hidden_field( context, "gxhash_vCALFERDSC", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV5CalFerDsc, "")), context));
         GxWebStd.gx_hidden_field( context, "vTLICIDLICANUAL", StringUtil.RTrim( AV68TLicIdLicAnual));
         GxWebStd.gx_hidden_field( context, "gxhash_vTLICIDLICANUAL", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV68TLicIdLicAnual, "@!")), context));
         GxWebStd.gx_hidden_field( context, "vTLICID", StringUtil.RTrim( AV63TLicId));
         GxWebStd.gx_hidden_field( context, "gxhash_vTLICID", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV63TLicId, "@!")), context));
         GxWebStd.gx_hidden_field( context, "vTLICDES", StringUtil.RTrim( AV62TLicDes));
         GxWebStd.gx_hidden_field( context, "gxhash_vTLICDES", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV62TLicDes, "")), context));
         GxWebStd.gx_hidden_field( context, "vTLICPERMFUNC", StringUtil.RTrim( AV61TLicPermFunc));
         GxWebStd.gx_hidden_field( context, "gxhash_vTLICPERMFUNC", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV61TLicPermFunc, "")), context));
         GxWebStd.gx_hidden_field( context, "vPUEDEMODIFICARSOLICITUD", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV90puedeModificarSolicitud), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "gxhash_vPUEDEMODIFICARSOLICITUD", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV90puedeModificarSolicitud), "ZZZ9"), context));
         GxWebStd.gx_hidden_field( context, "vFUNAL1", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV67FunAL1), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "GRID_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRID_nFirstRecordOnPage), 15, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "GRID_nEOF", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRID_nEOF), 1, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "GRID_Rows", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid_Rows), 6, 0, ".", "")));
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
         gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0);
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            context.WriteHtmlText( "<div") ;
            GxWebStd.ClassAttribute( context, "gx-ct-body"+" "+(String.IsNullOrEmpty(StringUtil.RTrim( Form.Class)) ? "form-horizontal Form" : Form.Class)+"-fx");
            context.WriteHtmlText( ">") ;
            WE3W2( ) ;
            context.WriteHtmlText( "</div>") ;
         }
      }

      public override void DispatchEvents( )
      {
         EVT3W2( ) ;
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
         return formatLink("planlicencia.aspx")  ;
      }

      public override string GetPgmname( )
      {
         return "PlanLicencia" ;
      }

      public override string GetPgmdesc( )
      {
         return "Licencias" ;
      }

      /// <summary>
      /// Opens the page layout on the first pass; once wbLoad is set only the table routine runs,
      /// which closes the grid and what follows it when wbEnd is 65.
      /// </summary>
      protected void WB3W0( )
      {
         if ( context.isAjaxRequest( ) )
         {
            disableOutput();
         }
         if ( ! wbLoad )
         {
            if ( nGXWrapped == 1 )
            {
               RenderHtmlHeaders( ) ;
               RenderHtmlOpenForm( ) ;
            }
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "Section", "left", "top", " "+"data-gx-base-lib=\"bootstrapv3\""+" "+"data-abstract-form"+" ", "", "div");
            GxWebStd.gx_div_start( context, divMaintable_Internalname, 1, 0, "px", 0, "px", "Table", "left", "top", "", "", "div");
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "row", "left", "top", "", "", "div");
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "col-xs-12", "left", "top", "", "", "div");
            wb_table1_6_3W2( true) ;
         }
         else
         {
            wb_table1_6_3W2( false) ;
         }
      }

      protected void wb_table1_6_3W2e( bool wbgen )
      {
         if ( wbgen )
         {
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "row", "left", "top", "", "", "div");
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "col-xs-12", "left", "top", "", "", "div");
            ClassString = "ErrorViewer";
            StyleString = "";
            GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, StyleString, ClassString, "", "false");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
         }
         wbLoad = true;
      }

      protected void START3W2( )
      {
         wbLoad = false;
         wbEnd = 0;
         wbStart = 0;
         if ( ! context.isSpaRequest( ) )
         {
            Form.Meta.addItem("description", "Licencias", 0) ;
         }
         context.wjLoc = "";
         context.nUserReturn = 0;
         context.wbHandled = 0;
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
         }
         wbErr = false;
         STRUP3W0( ) ;
      }

      protected void WS3W2( )
      {
         START3W2( ) ;
         EVT3W2( ) ;
      }

      /// <summary>
      /// Dispatches the posted event. Page events end in "."; a grid row's events end in the row's
      /// four digits, for which the row's item of the posted collection is made current first.
      /// </summary>
      protected void EVT3W2( )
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
                           else if ( StringUtil.StrCmp(sEvt, "'AGREGAR'") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              /* Execute user event: 'Agregar' */
                              E113W2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "'RENOVAR'") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              /* Execute user event: 'Renovar' */
                              E123W2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "VTLICIDF.ISVALID") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              E133W2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "VLINEASPORPAGINA.CONTROLVALUECHANGED") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              E143W2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "GRID_FIRSTPAGE") == 0 )
                           {
                              context.wbHandled = 1;
                              subgrid_firstpage( ) ;
                              dynload_actions( ) ;
                           }
                           else if ( StringUtil.StrCmp(sEvt, "GRID_PREVPAGE") == 0 )
                           {
                              context.wbHandled = 1;
                              subgrid_previouspage( ) ;
                              dynload_actions( ) ;
                           }
                           else if ( StringUtil.StrCmp(sEvt, "GRID_NEXTPAGE") == 0 )
                           {
                              context.wbHandled = 1;
                              subgrid_nextpage( ) ;
                              dynload_actions( ) ;
                           }
                           else if ( StringUtil.StrCmp(sEvt, "GRID_LASTPAGE") == 0 )
                           {
                              context.wbHandled = 1;
                              subgrid_lastpage( ) ;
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
                           if ( ( StringUtil.StrCmp(StringUtil.Left( sEvt, 5), "START") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 7), "REFRESH") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 9), "GRID.LOAD") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 5), "'VER'") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 11), "'MODIFICAR'") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 10), "'ELIMINAR'") == 0 ) )
                           {
                              nGXsfl_65_idx = (int)(NumberUtil.Val( sEvtType, "."));
                              sGXsfl_65_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_65_idx), 4, 0), 4, "0");
                              SubsflControlProps_652( ) ;
                              AV101GXV1 = (int)(nGXsfl_65_idx+GRID_nFirstRecordOnPage);
                              if ( ( AV14SDTPlanLicenciaGrid.Count >= AV101GXV1 ) && ( AV101GXV1 > 0 ) )
                              {
                                 AV14SDTPlanLicenciaGrid.CurrentItem = ((SdtSDTPlanLicenciaGrid_SDTPlanLicenciaGridItem)AV14SDTPlanLicenciaGrid.Item(AV101GXV1));
                                 AV60ver = cgiGet( edtavVer_Internalname);
                                 AV44modificar = cgiGet( edtavModificar_Internalname);
                                 AV30eliminar = cgiGet( edtavEliminar_Internalname);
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
                                    E153W2 ();
                                 }
                                 else if ( StringUtil.StrCmp(sEvt, "REFRESH") == 0 )
                                 {
                                    context.wbHandled = 1;
                                    dynload_actions( ) ;
                                    /* Execute user event: Refresh */
                                    E163W2 ();
                                 }
                                 else if ( StringUtil.StrCmp(sEvt, "GRID.LOAD") == 0 )
                                 {
                                    context.wbHandled = 1;
                                    dynload_actions( ) ;
                                    /* Execute user event: Grid.Load */
                                    E203W2 ();
                                 }
                                 else if ( StringUtil.StrCmp(sEvt, "'VER'") == 0 )
                                 {
                                    context.wbHandled = 1;
                                    dynload_actions( ) ;
                                    /* Execute user event: 'Ver' */
                                    E173W2 ();
                                 }
                                 else if ( StringUtil.StrCmp(sEvt, "'MODIFICAR'") == 0 )
                                 {
                                    context.wbHandled = 1;
                                    dynload_actions( ) ;
                                    /* Execute user event: 'Modificar' */
                                    E183W2 ();
                                 }
                                 else if ( StringUtil.StrCmp(sEvt, "'ELIMINAR'") == 0 )
                                 {
                                    context.wbHandled = 1;
                                    dynload_actions( ) ;
                                    /* Execute user event: 'Eliminar' */
                                    E193W2 ();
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

      protected void WE3W2( )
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
      /// Binds the controls once per request; the page takes no parameters, so the session key is
      /// all it derives before the controls are set up.
      /// </summary>
      protected void PA3W2( )
      {
         if ( nDonePA == 0 )
         {
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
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
               GX_FocusControl = cmbavAnio_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            }
            nDonePA = 1;
         }
      }

      protected void dynload_actions( )
      {
         /* End function dynload_actions */
      }

      /// <summary>
      /// The leave types of the type filter as the client's combo asks for them: [[{c,d},...]], with
      /// 101 after the list when it is empty.
      /// </summary>
      protected void GXDLVvTLICIDF3W2( )
      {
         if ( ! context.isAjaxRequest( ) )
         {
            context.GX_webresponse.AppendHeader("Cache-Control", "no-store");
         }
         AddString( "[[") ;
         GXDLVvTLICIDF_data3W2( ) ;
         gxdynajaxindex = 1;
         while ( gxdynajaxindex <= gxdynajaxctrlcodr.Count )
         {
            AddString( gxwrpcisep+"{\"c\":\""+GXUtil.EncodeJSConstant( ((string)gxdynajaxctrlcodr.Item(gxdynajaxindex)))+"\",\"d\":\""+GXUtil.EncodeJSConstant( ((string)gxdynajaxctrldescr.Item(gxdynajaxindex)))+"\"}") ;
            gxdynajaxindex = (int)(gxdynajaxindex+1);
            gxwrpcisep = ",";
         }
         AddString( "]") ;
         if ( gxdynajaxctrlcodr.Count == 0 )
         {
            AddString( ",101") ;
         }
         AddString( "]") ;
      }

      /// <summary>
      /// Fills the type filter's combo with its items and keeps the filter to one of them.
      /// </summary>
      protected void GXVvTLICIDF_html3W2( )
      {
         string gxdynajaxvalue;
         GXDLVvTLICIDF_data3W2( ) ;
         gxdynajaxindex = 1;
         dynavTlicidf.removeAllItems();
         while ( gxdynajaxindex <= gxdynajaxctrlcodr.Count )
         {
            gxdynajaxvalue = ((string)gxdynajaxctrlcodr.Item(gxdynajaxindex));
            dynavTlicidf.addItem(gxdynajaxvalue, ((string)gxdynajaxctrldescr.Item(gxdynajaxindex)), 0);
            gxdynajaxindex = (int)(gxdynajaxindex+1);
         }
         if ( dynavTlicidf.ItemCount > 0 )
         {
            AV55TLicIdF = dynavTlicidf.getValidValue(AV55TLicIdF);
            AssignAttri("", false, "AV55TLicIdF", AV55TLicIdF);
         }
      }

      /// <summary>
      /// The type filter's items: none (all types), then the types of H003W2 by description.
      /// </summary>
      protected void GXDLVvTLICIDF_data3W2( )
      {
         gxdynajaxctrlcodr.Clear();
         gxdynajaxctrldescr.Clear();
         gxdynajaxctrlcodr.Add("");
         gxdynajaxctrldescr.Add("(Todas)");
         /* Using cursor H003W2 */
         pr_default.execute(0);
         while ( (pr_default.getStatus(0) != 101) )
         {
            gxdynajaxctrlcodr.Add(StringUtil.RTrim( H003W2_A1300TLicId[0]));
            gxdynajaxctrldescr.Add(StringUtil.RTrim( H003W2_A1309TLicDes[0]));
            pr_default.readNext(0);
         }
         pr_default.close(0);
      }

      protected void gxnrGrid_newrow( )
      {
         GxWebStd.set_html_headers( context, 0, "", "");
         SubsflControlProps_652( ) ;
         while ( nGXsfl_65_idx <= nRC_GXsfl_65 )
         {
            sendrow_652( ) ;
            nGXsfl_65_idx = ((subGrid_Islastpage==1)&&(nGXsfl_65_idx+1>subGrid_fnc_Recordsperpage( )) ? 1 : nGXsfl_65_idx+1);
            sGXsfl_65_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_65_idx), 4, 0), 4, "0");
            SubsflControlProps_652( ) ;
         }
         context.httpAjaxContext.ajax_sending_grid_row(GridContainer) ;
      }

      /// <summary>
      /// The grid's refresh: the Refresh event, then the rows from the first record. The values the
      /// client sends stand in the page's own variables, which the events read.
      /// </summary>
      protected void gxgrGrid_refresh( int subGrid_Rows ,
                                       short AV18anio ,
                                       short AV22anioHabilitado ,
                                       string AV55TLicIdF ,
                                       bool AV26conDiasPendientes ,
                                       string AV48PLiEstadoF ,
                                       string AV46PLiAceptadaF ,
                                       DateTime AV50PLiFecInicioF ,
                                       DateTime AV49PLiFecFinF ,
                                       short AV20anioCerrado ,
                                       short AV7FunAId ,
                                       bool AV94cargarGrid ,
                                       string AV97OcultaFechaReintegro ,
                                       string AV56TLicIdFAnt ,
                                       string A1300TLicId ,
                                       string A1310TLicTipo ,
                                       int A81FunId ,
                                       string A87FunApe1 ,
                                       string A88FunApe2 ,
                                       string A85FunNom1 ,
                                       string A86FunNom2 ,
                                       DateTime A147FunFecReco ,
                                       SdtsdtGlobal AV13SdtGlobal ,
                                       string A118FunActEgr ,
                                       DateTime A145FunFecIngr ,
                                       DateTime A151FunFecBaja ,
                                       string A84FunApeNom ,
                                       short A82FunAL ,
                                       string A101CalFerDsc ,
                                       short A149DiLId ,
                                       decimal A155FunHrsDiar ,
                                       string A122FunMenJor ,
                                       short A148FunDiasTra ,
                                       short AV70diasM ,
                                       short AV69diasJ ,
                                       short A1349PLiCantDia ,
                                       short AV73FunDiasTra ,
                                       DateTime AV88FechaCierre ,
                                       short AV76RedondeoModo ,
                                       GXBaseCollection<SdtSDTPlanLicenciaGrid_SDTPlanLicenciaGridItem> AV14SDTPlanLicenciaGrid ,
                                       string AV15TLicTipo ,
                                       int AV12FunId ,
                                       short AV8FunAL ,
                                       DateTime A1302PLiFecInic ,
                                       string A1305PLiEstado ,
                                       int A1301PLiDias ,
                                       string A1314TLicPermFu ,
                                       short A1348PLiAnioGoz ,
                                       string A1313TLicReqAce ,
                                       string A1306PLiAceptad ,
                                       DateTime A1303PLiFecFin ,
                                       decimal AV28DiasAnt ,
                                       string AV57TLicTipoF ,
                                       short AV25cantDias ,
                                       short AV53TLicCantMaximaF ,
                                       string AV9FunApeNom ,
                                       string AV5CalFerDsc ,
                                       short A1312TLicCantMa ,
                                       long A1299PLiCorrel ,
                                       string A1309TLicDes ,
                                       string A1317TLicAbrevi ,
                                       DateTime A1304PLiFecRein ,
                                       string A1307PLiObsFun ,
                                       string A1308PLiObsSupe ,
                                       DateTime A1346PLiFecModi ,
                                       string AV68TLicIdLicAnual ,
                                       string AV63TLicId ,
                                       string AV62TLicDes ,
                                       string AV61TLicPermFunc ,
                                       short AV90puedeModificarSolicitud )
      {
         initialize_formulas( ) ;
         GxWebStd.set_html_headers( context, 0, "", "");
         /* Execute user event: Refresh */
         E163W2 ( ) ;
         GRID_nCurrentRecord = 0;
         RF3W2( ) ;
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
         send_integrity_footer_hashes( ) ;
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
         /* End function gxgrGrid_refresh */
      }

      /// <summary>
      /// The page's own edits carry no signed value: its signed values are hidden variables, written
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

      /// <summary>
      /// Keeps each filter combo's value to one of its items, and gives an AJAX client the items.
      /// </summary>
      protected void fix_multi_value_controls( )
      {
         if ( cmbavAnio.ItemCount > 0 )
         {
            AV18anio = (short)(NumberUtil.Val( cmbavAnio.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV18anio), 4, 0))), "."));
            AssignAttri("", false, "AV18anio", StringUtil.LTrimStr( (decimal)(AV18anio), 4, 0));
         }
         if ( context.isAjaxRequest( ) )
         {
            cmbavAnio.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV18anio), 4, 0));
            AssignProp("", false, cmbavAnio_Internalname, "Values", cmbavAnio.ToJavascriptSource(), true);
         }
         if ( dynavTlicidf.ItemCount > 0 )
         {
            AV55TLicIdF = dynavTlicidf.getValidValue(AV55TLicIdF);
            AssignAttri("", false, "AV55TLicIdF", AV55TLicIdF);
         }
         if ( context.isAjaxRequest( ) )
         {
            dynavTlicidf.CurrentValue = StringUtil.RTrim( AV55TLicIdF);
            AssignProp("", false, dynavTlicidf_Internalname, "Values", dynavTlicidf.ToJavascriptSource(), true);
         }
         if ( cmbavPliestadof.ItemCount > 0 )
         {
            AV48PLiEstadoF = cmbavPliestadof.getValidValue(AV48PLiEstadoF);
            AssignAttri("", false, "AV48PLiEstadoF", AV48PLiEstadoF);
         }
         if ( context.isAjaxRequest( ) )
         {
            cmbavPliestadof.CurrentValue = StringUtil.RTrim( AV48PLiEstadoF);
            AssignProp("", false, cmbavPliestadof_Internalname, "Values", cmbavPliestadof.ToJavascriptSource(), true);
         }
         if ( cmbavPliaceptadaf.ItemCount > 0 )
         {
            AV46PLiAceptadaF = cmbavPliaceptadaf.getValidValue(AV46PLiAceptadaF);
            AssignAttri("", false, "AV46PLiAceptadaF", AV46PLiAceptadaF);
         }
         if ( context.isAjaxRequest( ) )
         {
            cmbavPliaceptadaf.CurrentValue = StringUtil.RTrim( AV46PLiAceptadaF);
            AssignProp("", false, cmbavPliaceptadaf_Internalname, "Values", cmbavPliaceptadaf.ToJavascriptSource(), true);
         }
      }

      public void Refresh( )
      {
         send_integrity_hashes( ) ;
         RF3W2( ) ;
         if ( isFullAjaxMode( ) )
         {
            send_integrity_footer_hashes( ) ;
         }
      }

      protected void initialize_formulas( )
      {
         /* GeneXus formulas. */
         AV114Pgmname = "PlanLicencia";
         context.Gx_err = 0;
         edtavCtlcalferdsc_Enabled = 0;
         AssignProp("", false, edtavCtlcalferdsc_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlcalferdsc_Enabled), 5, 0), !bGXsfl_65_Refreshing);
         edtavCtltlicdesgrid_Enabled = 0;
         AssignProp("", false, edtavCtltlicdesgrid_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtltlicdesgrid_Enabled), 5, 0), !bGXsfl_65_Refreshing);
         edtavCtltotaldias_Enabled = 0;
         AssignProp("", false, edtavCtltotaldias_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtltotaldias_Enabled), 5, 0), !bGXsfl_65_Refreshing);
         edtavCtlplidiase_Enabled = 0;
         AssignProp("", false, edtavCtlplidiase_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlplidiase_Enabled), 5, 0), !bGXsfl_65_Refreshing);
         edtavCtlplifecinicio_Enabled = 0;
         AssignProp("", false, edtavCtlplifecinicio_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlplifecinicio_Enabled), 5, 0), !bGXsfl_65_Refreshing);
         edtavCtlplifecfin_Enabled = 0;
         AssignProp("", false, edtavCtlplifecfin_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlplifecfin_Enabled), 5, 0), !bGXsfl_65_Refreshing);
         edtavCtlplifecreintegro_Enabled = 0;
         AssignProp("", false, edtavCtlplifecreintegro_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlplifecreintegro_Enabled), 5, 0), !bGXsfl_65_Refreshing);
         cmbavCtlpliestado.Enabled = 0;
         AssignProp("", false, cmbavCtlpliestado_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavCtlpliestado.Enabled), 5, 0), !bGXsfl_65_Refreshing);
         chkavCtlpliaceptada.Enabled = 0;
         AssignProp("", false, chkavCtlpliaceptada_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkavCtlpliaceptada.Enabled), 5, 0), !bGXsfl_65_Refreshing);
         edtavCtlfunid_Enabled = 0;
         AssignProp("", false, edtavCtlfunid_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlfunid_Enabled), 5, 0), !bGXsfl_65_Refreshing);
         edtavCtlfunal_Enabled = 0;
         AssignProp("", false, edtavCtlfunal_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlfunal_Enabled), 5, 0), !bGXsfl_65_Refreshing);
         edtavCtlplicorrel_Enabled = 0;
         AssignProp("", false, edtavCtlplicorrel_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlplicorrel_Enabled), 5, 0), !bGXsfl_65_Refreshing);
      }

      /// <summary>
      /// Draws the grid: the Refresh event, then the Load event, which sends the rows of the current
      /// page. A page past the rows goes back to the first one; the layout is then closed.
      /// </summary>
      protected void RF3W2( )
      {
         initialize_formulas( ) ;
         clear_multi_value_controls();
         if ( isAjaxCallMode( ) )
         {
            GridContainer.ClearRows();
         }
         wbStart = 65;
         /* Execute user event: Refresh */
         E163W2 ();
         nGXsfl_65_idx = 1;
         sGXsfl_65_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_65_idx), 4, 0), 4, "0");
         SubsflControlProps_652( ) ;
         bGXsfl_65_Refreshing = true;
         GridContainer.AddObjectProperty("GridName", "Grid");
         GridContainer.AddObjectProperty("CmpContext", "");
         GridContainer.AddObjectProperty("InMasterPage", "false");
         GridContainer.AddObjectProperty("Class", "Grid");
         GridContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
         GridContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
         GridContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid_Backcolorstyle), 1, 0, ".", "")));
         GridContainer.AddObjectProperty("Sortable", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid_Sortable), 1, 0, ".", "")));
         GridContainer.PageSize = subGrid_fnc_Recordsperpage( );
         gxdyncontrolsrefreshing = true;
         fix_multi_value_controls( ) ;
         gxdyncontrolsrefreshing = false;
         if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
         {
            SubsflControlProps_652( ) ;
            GRID_nCurrentRecord = 0;
            /* Execute user event: Grid.Load */
            E203W2 ();
            if ( ( GRID_nGridOutOfScope == 0 ) && ( GRID_nCurrentRecord > 0 ) && ( nGXsfl_65_idx == 1 ) )
            {
               GRID_nCurrentRecord = 0;
               GRID_nGridOutOfScope = 1;
               subgrid_firstpage( ) ;
               /* Execute user event: Grid.Load */
               E203W2 ();
            }
            wbEnd = 65;
            WB3W0( ) ;
         }
         bGXsfl_65_Refreshing = true;
      }

      protected void define_styles( )
      {
         AddStyleSheetFile("calendar-system.css", "", false);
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
         context.AddJavascriptSource("planlicencia.js", "?"+GetCacheInvalidationToken( ), false, true);
      }

      protected void SubsflControlProps_652( )
      {
         edtavCtlcalferdsc_Internalname = "CTLCALFERDSC_"+sGXsfl_65_idx;
         edtavCtltlicdesgrid_Internalname = "CTLTLICDESGRID_"+sGXsfl_65_idx;
         edtavCtltotaldias_Internalname = "CTLTOTALDIAS_"+sGXsfl_65_idx;
         edtavCtlplidiase_Internalname = "CTLPLIDIASE_"+sGXsfl_65_idx;
         edtavCtlplifecinicio_Internalname = "CTLPLIFECINICIO_"+sGXsfl_65_idx;
         edtavCtlplifecfin_Internalname = "CTLPLIFECFIN_"+sGXsfl_65_idx;
         edtavCtlplifecreintegro_Internalname = "CTLPLIFECREINTEGRO_"+sGXsfl_65_idx;
         cmbavCtlpliestado_Internalname = "CTLPLIESTADO_"+sGXsfl_65_idx;
         chkavCtlpliaceptada_Internalname = "CTLPLIACEPTADA_"+sGXsfl_65_idx;
         edtavVer_Internalname = "vVER_"+sGXsfl_65_idx;
         edtavModificar_Internalname = "vMODIFICAR_"+sGXsfl_65_idx;
         edtavEliminar_Internalname = "vELIMINAR_"+sGXsfl_65_idx;
         edtavCtlfunid_Internalname = "CTLFUNID_"+sGXsfl_65_idx;
         edtavCtlfunal_Internalname = "CTLFUNAL_"+sGXsfl_65_idx;
         edtavCtlplicorrel_Internalname = "CTLPLICORREL_"+sGXsfl_65_idx;
      }

      protected void SubsflControlProps_fel_652( )
      {
         edtavCtlcalferdsc_Internalname = "CTLCALFERDSC_"+sGXsfl_65_fel_idx;
         edtavCtltlicdesgrid_Internalname = "CTLTLICDESGRID_"+sGXsfl_65_fel_idx;
         edtavCtltotaldias_Internalname = "CTLTOTALDIAS_"+sGXsfl_65_fel_idx;
         edtavCtlplidiase_Internalname = "CTLPLIDIASE_"+sGXsfl_65_fel_idx;
         edtavCtlplifecinicio_Internalname = "CTLPLIFECINICIO_"+sGXsfl_65_fel_idx;
         edtavCtlplifecfin_Internalname = "CTLPLIFECFIN_"+sGXsfl_65_fel_idx;
         edtavCtlplifecreintegro_Internalname = "CTLPLIFECREINTEGRO_"+sGXsfl_65_fel_idx;
         cmbavCtlpliestado_Internalname = "CTLPLIESTADO_"+sGXsfl_65_fel_idx;
         chkavCtlpliaceptada_Internalname = "CTLPLIACEPTADA_"+sGXsfl_65_fel_idx;
         edtavVer_Internalname = "vVER_"+sGXsfl_65_fel_idx;
         edtavModificar_Internalname = "vMODIFICAR_"+sGXsfl_65_fel_idx;
         edtavEliminar_Internalname = "vELIMINAR_"+sGXsfl_65_fel_idx;
         edtavCtlfunid_Internalname = "CTLFUNID_"+sGXsfl_65_fel_idx;
         edtavCtlfunal_Internalname = "CTLFUNAL_"+sGXsfl_65_fel_idx;
         edtavCtlplicorrel_Internalname = "CTLPLICORREL_"+sGXsfl_65_fel_idx;
      }

      /// <summary>
      /// Field validations named in InitializeDynEvents: their event map takes and returns only the
      /// type filter and the pending-days flag, which they leave as they are.
      /// </summary>
      public void Validv_Tlicidf( )
      {
      }

      public void Validv_Plifeciniciof( )
      {
      }

      public void Validv_Plifecfinf( )
      {
      }

      public void Validv_Gxv13( )
      {
      }

   }

}
