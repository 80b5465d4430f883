// Page planlicenciasupervisor (029): the pieces of its generated class that no file holds (the event loop, the end of
// the page, the grid's refresh and new-row entries, the row control names, the type filter's list, the styles and
// scripts, the field validations of its event map), written in the style of the page's own files.
using System;
using GeneXus.Application;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs {
   public partial class planlicenciasupervisor : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      protected void WE3X2( )
      {
         if ( ! GxWebStd.gx_redirect( context) )
         {
            Rfr0gs = true;
            Refresh( ) ;
            if ( ! GxWebStd.gx_redirect( context) )
            {
               if ( nGXWrapped == 1 )
               {
                  RenderHtmlCloseForm( ) ;
               }
            }
         }
      }

      protected void PA3X2( )
      {
         if ( nDonePA == 0 )
         {
            if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
            {
               gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", DateTime.MinValue, "", (int)(context.GetHttpSecure( )));
            }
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

      /// <summary>
      /// Dispatches the posted event. Page events end in "."; the grid's row events end in the row
      /// number, whose item of the grid collection becomes the current one before the event runs.
      /// A refresh reads back the values the form keeps for it (its inputs in InitializeDynEvents):
      /// the pending confirmation's flag, the answer and the confirmed row's keys.
      /// </summary>
      protected void EVT3X2( )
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
                              AV97flagRefresh = cgiGet( "vFLAGREFRESH");
                              AV98respuesta = cgiGet( "vRESPUESTA");
                              AV99FunIdGrid = (int)(context.localUtil.CToN( cgiGet( "vFUNIDGRID"), ",", "."));
                              AV100FunALGrid = (short)(context.localUtil.CToN( cgiGet( "vFUNALGRID"), ",", "."));
                              AV101PLiCorrelGrid = (long)(context.localUtil.CToN( cgiGet( "vPLICORRELGRID"), ",", "."));
                              dynload_actions( ) ;
                           }
                           else if ( StringUtil.StrCmp(sEvt, "'SELFUNCIONARIO'") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              /* Execute user event: 'SelFuncionario' */
                              E113X2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "VTLICIDF.ISVALID") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              /* Execute user event: VTLICIDF.Isvalid */
                              E123X2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "'CONFIRMARTODOS'") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              /* Execute user event: 'ConfirmarTodos' */
                              E133X2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "'EXCELEXPORTA'") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              /* Execute user event: 'ExcelExporta' */
                              E143X2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "'EXCELIMPORTA'") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              /* Execute user event: 'ExcelImporta' */
                              E253X2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "'IMPRESION'") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              /* Execute user event: 'Impresion' */
                              E153X2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "'AYUDA'") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              /* Execute user event: 'Ayuda' */
                              E163X2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "'BUSCAGRUPO'") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              /* Execute user event: 'BuscaGrupo' */
                              E173X2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "GRIDPLANLICENCIA_FIRSTPAGE") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              subgridplanlicencia_firstpage( ) ;
                           }
                           else if ( StringUtil.StrCmp(sEvt, "GRIDPLANLICENCIA_PREVPAGE") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              subgridplanlicencia_previouspage( ) ;
                           }
                           else if ( StringUtil.StrCmp(sEvt, "GRIDPLANLICENCIA_NEXTPAGE") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              subgridplanlicencia_nextpage( ) ;
                           }
                           else if ( StringUtil.StrCmp(sEvt, "GRIDPLANLICENCIA_LASTPAGE") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              subgridplanlicencia_lastpage( ) ;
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
                           if ( ( StringUtil.StrCmp(StringUtil.Left( sEvt, 5), "START") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 7), "REFRESH") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 21), "GRIDPLANLICENCIA.LOAD") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 9), "'AGREGAR'") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 11), "'MODIFICAR'") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 10), "'ELIMINAR'") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 12), "'CONFIRMADA'") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 22), "'FORMULARIOACEPTACION'") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 6), "CANCEL") == 0 ) )
                           {
                              nGXsfl_95_idx = (int)(NumberUtil.Val( sEvtType, "."));
                              sGXsfl_95_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_95_idx), 4, 0), 4, "0");
                              SubsflControlProps_952( ) ;
                              AV108GXV1 = (int)(nGXsfl_95_idx+GRIDPLANLICENCIA_nFirstRecordOnPage);
                              if ( ( AV17SDTPlanLicenciaGrid.Count >= AV108GXV1 ) && ( AV108GXV1 > 0 ) )
                              {
                                 AV17SDTPlanLicenciaGrid.CurrentItem = ((SdtSDTPlanLicenciaGrid_SDTPlanLicenciaGridItem)AV17SDTPlanLicenciaGrid.Item(AV108GXV1));
                                 AV30confirmada = cgiGet( edtavConfirmada_Internalname);
                                 AV38formAceptacion = cgiGet( edtavFormaceptacion_Internalname);
                                 AV20agregar = cgiGet( edtavAgregar_Internalname);
                                 AV51modificar = cgiGet( edtavModificar_Internalname);
                                 AV34eliminar = cgiGet( edtavEliminar_Internalname);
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
                                    E183X2 ();
                                 }
                                 else if ( StringUtil.StrCmp(sEvt, "REFRESH") == 0 )
                                 {
                                    context.wbHandled = 1;
                                    dynload_actions( ) ;
                                    /* Execute user event: Refresh */
                                    E193X2 ();
                                 }
                                 else if ( StringUtil.StrCmp(sEvt, "GRIDPLANLICENCIA.LOAD") == 0 )
                                 {
                                    context.wbHandled = 1;
                                    dynload_actions( ) ;
                                    /* Execute user event: Gridplanlicencia.Load */
                                    E263X2 ();
                                 }
                                 else if ( StringUtil.StrCmp(sEvt, "'AGREGAR'") == 0 )
                                 {
                                    context.wbHandled = 1;
                                    dynload_actions( ) ;
                                    /* Execute user event: 'Agregar' */
                                    E203X2 ();
                                 }
                                 else if ( StringUtil.StrCmp(sEvt, "'MODIFICAR'") == 0 )
                                 {
                                    context.wbHandled = 1;
                                    dynload_actions( ) ;
                                    /* Execute user event: 'Modificar' */
                                    E213X2 ();
                                 }
                                 else if ( StringUtil.StrCmp(sEvt, "'ELIMINAR'") == 0 )
                                 {
                                    context.wbHandled = 1;
                                    dynload_actions( ) ;
                                    /* Execute user event: 'Eliminar' */
                                    E223X2 ();
                                 }
                                 else if ( StringUtil.StrCmp(sEvt, "'CONFIRMADA'") == 0 )
                                 {
                                    context.wbHandled = 1;
                                    dynload_actions( ) ;
                                    /* Execute user event: 'Confirmada' */
                                    E233X2 ();
                                 }
                                 else if ( StringUtil.StrCmp(sEvt, "'FORMULARIOACEPTACION'") == 0 )
                                 {
                                    context.wbHandled = 1;
                                    dynload_actions( ) ;
                                    /* Execute user event: 'FormularioAceptacion' */
                                    E243X2 ();
                                 }
                                 else if ( StringUtil.StrCmp(sEvt, "LSCR") == 0 )
                                 {
                                    context.wbHandled = 1;
                                    dynload_actions( ) ;
                                 }
                              }
                              else
                              {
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

      protected void gxnrGridplanlicencia_newrow( )
      {
         GxWebStd.set_html_headers( context, 0, "", "");
         SubsflControlProps_952( ) ;
         while ( nGXsfl_95_idx <= nRC_GXsfl_95 )
         {
            sendrow_952( ) ;
            nGXsfl_95_idx = ((subGridplanlicencia_Islastpage==1)&&(nGXsfl_95_idx+1>subGridplanlicencia_fnc_Recordsperpage( )) ? 1 : nGXsfl_95_idx+1);
            sGXsfl_95_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_95_idx), 4, 0), 4, "0");
            SubsflControlProps_952( ) ;
         }
         context.httpAjaxContext.ajax_sending_grid_row(GridplanlicenciaContainer) ;
      }

      protected void gxgrGridplanlicencia_refresh( int subGridplanlicencia_Rows ,
                                                   short AV21anio ,
                                                   short AV25anioHabilitado ,
                                                   string AV42grupoLicenciaF ,
                                                   short AV95ModalidadBusqueda ,
                                                   int AV40FunIdF ,
                                                   string AV62TLicIdF ,
                                                   bool AV29conDiasPendientes ,
                                                   string AV55PLiEstadoF ,
                                                   string AV53PLiAceptadaF ,
                                                   DateTime AV57PLiFecInicioF ,
                                                   DateTime AV56PLiFecFinF ,
                                                   short AV52orden ,
                                                   short AV23anioCerrado ,
                                                   short AV7FunAId ,
                                                   string AV97flagRefresh ,
                                                   string AV98respuesta ,
                                                   int AV99FunIdGrid ,
                                                   short AV100FunALGrid ,
                                                   long AV101PLiCorrelGrid ,
                                                   string AV63TLicIdFAnt ,
                                                   string A1300TLicId ,
                                                   string A1310TLicTipo ,
                                                   int A81FunId ,
                                                   SdtsdtGlobal AV16SdtGlobal ,
                                                   string A118FunActEgr ,
                                                   DateTime A145FunFecIngr ,
                                                   DateTime A151FunFecBaja ,
                                                   string A84FunApeNom ,
                                                   short A82FunAL ,
                                                   string A101CalFerDsc ,
                                                   short A149DiLId ,
                                                   DateTime A147FunFecReco ,
                                                   GxSimpleCollection<string> AV43gruposSupervisados ,
                                                   decimal A155FunHrsDiar ,
                                                   string A122FunMenJor ,
                                                   short A148FunDiasTra ,
                                                   short AV90diasM ,
                                                   short AV91diasJ ,
                                                   short AV89FunDiasTra ,
                                                   DateTime AV77FechaCierre ,
                                                   decimal AV79GozAntGen ,
                                                   decimal AV80GozAntGoz ,
                                                   decimal AV81GozAntNog ,
                                                   decimal AV82LiqAntGen ,
                                                   decimal AV83LiqAntLiq ,
                                                   decimal AV84LiqAntNol ,
                                                   decimal AV85GozCorGen ,
                                                   decimal AV86LiqCorGen ,
                                                   decimal AV87DiasTraAnt ,
                                                   decimal AV88DiasTraCor ,
                                                   short AV92RedondeoModo ,
                                                   GXBaseCollection<SdtSDTPlanLicenciaGrid_SDTPlanLicenciaGridItem> AV17SDTPlanLicenciaGrid ,
                                                   string AV18TLicTipo ,
                                                   DateTime A1302PLiFecInic ,
                                                   string A1305PLiEstado ,
                                                   GXBaseCollection<SdtSDTFunIdFunAL_SDTFunIdFunALItem> AV104SDTFunIdFunAL ,
                                                   int A1301PLiDias ,
                                                   string A1315TLicPermSu ,
                                                   short A1344PLiAnioGoz ,
                                                   string A1313TLicReqAce ,
                                                   string A1306PLiAceptad ,
                                                   DateTime A1303PLiFecFin ,
                                                   short A1345PLiCantDia ,
                                                   decimal AV32DiasAnt ,
                                                   short A1312TLicCantMa ,
                                                   short AV28cantDias ,
                                                   long A1299PLiCorrel ,
                                                   string A1309TLicDes ,
                                                   string A1317TLicAbrevi ,
                                                   DateTime A1304PLiFecRein ,
                                                   string A1307PLiObsFun ,
                                                   string A1308PLiObsSupe ,
                                                   DateTime A1342PLiFecModi ,
                                                   string AV75TLicIdLicAnual ,
                                                   string AV69TLicId ,
                                                   string AV70TLicDes ,
                                                   string AV71TLicPermSuper ,
                                                   string AV20agregar ,
                                                   string AV51modificar ,
                                                   string AV34eliminar ,
                                                   string AV38formAceptacion ,
                                                   string AV30confirmada )
      {
         initialize_formulas( ) ;
         GxWebStd.set_html_headers( context, 0, "", "");
         /* Execute user event: Refresh */
         E193X2 ();
         GRIDPLANLICENCIA_nCurrentRecord = 0;
         RF3X2( ) ;
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
         send_integrity_footer_hashes( ) ;
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
         /* End function gxgrGridplanlicencia_refresh */
      }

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
         if ( cmbavAnio.ItemCount > 0 )
         {
            AV21anio = (short)(NumberUtil.Val( cmbavAnio.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV21anio), 4, 0))), "."));
            AssignAttri("", false, "AV21anio", StringUtil.LTrimStr( (decimal)(AV21anio), 4, 0));
         }
         if ( context.isAjaxRequest( ) )
         {
            cmbavAnio.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV21anio), 4, 0));
            AssignProp("", false, cmbavAnio_Internalname, "Values", cmbavAnio.ToJavascriptSource(), true);
         }
         if ( cmbavModalidadbusqueda.ItemCount > 0 )
         {
            AV95ModalidadBusqueda = (short)(NumberUtil.Val( cmbavModalidadbusqueda.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV95ModalidadBusqueda), 1, 0))), "."));
            AssignAttri("", false, "AV95ModalidadBusqueda", StringUtil.Str( (decimal)(AV95ModalidadBusqueda), 1, 0));
         }
         if ( context.isAjaxRequest( ) )
         {
            cmbavModalidadbusqueda.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV95ModalidadBusqueda), 1, 0));
            AssignProp("", false, cmbavModalidadbusqueda_Internalname, "Values", cmbavModalidadbusqueda.ToJavascriptSource(), true);
         }
         if ( dynavTlicidf.ItemCount > 0 )
         {
            AV62TLicIdF = dynavTlicidf.getValidValue(AV62TLicIdF);
            AssignAttri("", false, "AV62TLicIdF", AV62TLicIdF);
         }
         if ( context.isAjaxRequest( ) )
         {
            dynavTlicidf.CurrentValue = StringUtil.RTrim( AV62TLicIdF);
            AssignProp("", false, dynavTlicidf_Internalname, "Values", dynavTlicidf.ToJavascriptSource(), true);
         }
         if ( cmbavPliestadof.ItemCount > 0 )
         {
            AV55PLiEstadoF = cmbavPliestadof.getValidValue(AV55PLiEstadoF);
            AssignAttri("", false, "AV55PLiEstadoF", AV55PLiEstadoF);
         }
         if ( context.isAjaxRequest( ) )
         {
            cmbavPliestadof.CurrentValue = StringUtil.RTrim( AV55PLiEstadoF);
            AssignProp("", false, cmbavPliestadof_Internalname, "Values", cmbavPliestadof.ToJavascriptSource(), true);
         }
         if ( cmbavPliaceptadaf.ItemCount > 0 )
         {
            AV53PLiAceptadaF = cmbavPliaceptadaf.getValidValue(AV53PLiAceptadaF);
            AssignAttri("", false, "AV53PLiAceptadaF", AV53PLiAceptadaF);
         }
         if ( context.isAjaxRequest( ) )
         {
            cmbavPliaceptadaf.CurrentValue = StringUtil.RTrim( AV53PLiAceptadaF);
            AssignProp("", false, cmbavPliaceptadaf_Internalname, "Values", cmbavPliaceptadaf.ToJavascriptSource(), true);
         }
         if ( cmbavOrden.ItemCount > 0 )
         {
            AV52orden = (short)(NumberUtil.Val( cmbavOrden.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV52orden), 1, 0))), "."));
            AssignAttri("", false, "AV52orden", StringUtil.Str( (decimal)(AV52orden), 1, 0));
         }
         if ( context.isAjaxRequest( ) )
         {
            cmbavOrden.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV52orden), 1, 0));
            AssignProp("", false, cmbavOrden_Internalname, "Values", cmbavOrden.ToJavascriptSource(), true);
         }
      }

      public void Refresh( )
      {
         send_integrity_hashes( ) ;
         RF3X2( ) ;
         if ( isFullAjaxMode( ) )
         {
            send_integrity_footer_hashes( ) ;
         }
      }

      /// <summary>
      /// The list of the leave-type filter as the AJAX client asks for it: [[{"c":code,"d":desc},...]].
      /// </summary>
      protected void GXDLVvTLICIDF3X2( )
      {
         if ( ! context.isAjaxRequest( ) )
         {
            context.GX_webresponse.AppendHeader("Cache-Control", "no-store");
         }
         AddString( "[[") ;
         GXDLVvTLICIDF_data3X2( ) ;
         gxdynajaxindex = 1;
         while ( gxdynajaxindex <= gxdynajaxctrlcodr.Count )
         {
            AddString( gxwrpcisep + "{\"c\":\"" + GXUtil.EncodeJSConstant( ((string)gxdynajaxctrlcodr.Item(gxdynajaxindex))) + "\",\"d\":\"" + GXUtil.EncodeJSConstant( ((string)gxdynajaxctrldescr.Item(gxdynajaxindex))) + "\"}") ;
            gxdynajaxindex = (int)(gxdynajaxindex+1);
            gxwrpcisep = ",";
         }
         AddString( "]");
         if ( gxdynajaxctrlcodr.Count == 0 )
         {
            AddString( ",101");
         }
         AddString( "]");
      }

      protected void GXVvTLICIDF_html3X2( )
      {
         string gxdynajaxvalue ;
         GXDLVvTLICIDF_data3X2( ) ;
         gxdynajaxindex = 1;
         if ( ! ( gxdyncontrolsrefreshing && context.isAjaxRequest( ) ) )
         {
            dynavTlicidf.removeAllItems();
         }
         while ( gxdynajaxindex <= gxdynajaxctrlcodr.Count )
         {
            gxdynajaxvalue = ((string)gxdynajaxctrlcodr.Item(gxdynajaxindex));
            dynavTlicidf.addItem(gxdynajaxvalue, ((string)gxdynajaxctrldescr.Item(gxdynajaxindex)), 0);
            gxdynajaxindex = (int)(gxdynajaxindex+1);
         }
      }

      /// <summary>
      /// The leave types the supervisor may see (H003X2), after a blank entry that filters none.
      /// </summary>
      protected void GXDLVvTLICIDF_data3X2( )
      {
         gxdynajaxctrlcodr.Clear();
         gxdynajaxctrldescr.Clear();
         gxdynajaxctrlcodr.Add("");
         gxdynajaxctrldescr.Add(" ");
         /* Using cursor H003X2 */
         pr_default.execute(0);
         while ( (pr_default.getStatus(0) != 101) )
         {
            gxdynajaxctrlcodr.Add(StringUtil.RTrim( H003X2_A1300TLicId[0]));
            gxdynajaxctrldescr.Add(StringUtil.RTrim( H003X2_A1309TLicDes[0]));
            pr_default.readNext(0);
         }
         pr_default.close(0);
      }

      public void Validv_Tlicidf( )
      {
         dynload_actions( ) ;
         /*  Sending validation outputs */
      }

      public void Validv_Plifeciniciof( )
      {
         if ( ! ( (DateTime.MinValue==AV57PLiFecInicioF) || ( DateTimeUtil.ResetTime ( AV57PLiFecInicioF ) >= DateTimeUtil.ResetTime ( context.localUtil.YMDToD( 1753, 1, 1) ) ) ) )
         {
            GX_msglist.addItem("Campo PLi Fec Inicio F fuera de rango", "OutOfRange", 1, "vPLIFECINICIOF");
            GX_FocusControl = edtavPlifeciniciof_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            wbErr = true;
         }
         dynload_actions( ) ;
         /*  Sending validation outputs */
      }

      public void Validv_Plifecfinf( )
      {
         if ( ! ( (DateTime.MinValue==AV56PLiFecFinF) || ( DateTimeUtil.ResetTime ( AV56PLiFecFinF ) >= DateTimeUtil.ResetTime ( context.localUtil.YMDToD( 1753, 1, 1) ) ) ) )
         {
            GX_msglist.addItem("Campo PLi Fec Fin F fuera de rango", "OutOfRange", 1, "vPLIFECFINF");
            GX_FocusControl = edtavPlifecfinf_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            wbErr = true;
         }
         dynload_actions( ) ;
         /*  Sending validation outputs */
      }

      public void Validv_Gxv14( )
      {
         dynload_actions( ) ;
         /*  Sending validation outputs */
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
            context.AddJavascriptSource(StringUtil.RTrim( ((string)Form.Jscriptsrc.Item(idxLst))), "?"+GetCacheInvalidationToken( ), true, true);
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
         context.AddJavascriptSource("planlicenciasupervisor.js", "?"+GetCacheInvalidationToken( ), false, true);
      }

      /// <summary>
      /// The names of the grid's row controls: the control's name and the row number, "CTLFUNAPENOM_0001".
      /// </summary>
      protected void SubsflControlProps_952( )
      {
         edtavCtlfunapenom_Internalname = "CTLFUNAPENOM_"+sGXsfl_95_idx;
         edtavCtlcalferdsc_Internalname = "CTLCALFERDSC_"+sGXsfl_95_idx;
         edtavCtltlicdesgrid_Internalname = "CTLTLICDESGRID_"+sGXsfl_95_idx;
         edtavCtltotaldias_Internalname = "CTLTOTALDIAS_"+sGXsfl_95_idx;
         edtavCtlplidiase_Internalname = "CTLPLIDIASE_"+sGXsfl_95_idx;
         edtavCtlplifecinicio_Internalname = "CTLPLIFECINICIO_"+sGXsfl_95_idx;
         edtavCtlplifecfin_Internalname = "CTLPLIFECFIN_"+sGXsfl_95_idx;
         edtavCtlplifecreintegro_Internalname = "CTLPLIFECREINTEGRO_"+sGXsfl_95_idx;
         cmbavCtlpliestado_Internalname = "CTLPLIESTADO_"+sGXsfl_95_idx;
         chkavCtlpliaceptada_Internalname = "CTLPLIACEPTADA_"+sGXsfl_95_idx;
         edtavConfirmada_Internalname = "vCONFIRMADA_"+sGXsfl_95_idx;
         edtavFormaceptacion_Internalname = "vFORMACEPTACION_"+sGXsfl_95_idx;
         edtavAgregar_Internalname = "vAGREGAR_"+sGXsfl_95_idx;
         edtavModificar_Internalname = "vMODIFICAR_"+sGXsfl_95_idx;
         edtavEliminar_Internalname = "vELIMINAR_"+sGXsfl_95_idx;
         edtavCtlfunid_Internalname = "CTLFUNID_"+sGXsfl_95_idx;
         edtavCtlfunal_Internalname = "CTLFUNAL_"+sGXsfl_95_idx;
         edtavCtlplicorrel_Internalname = "CTLPLICORREL_"+sGXsfl_95_idx;
      }

      protected void SubsflControlProps_fel_952( )
      {
         edtavCtlfunapenom_Internalname = "CTLFUNAPENOM_"+sGXsfl_95_fel_idx;
         edtavCtlcalferdsc_Internalname = "CTLCALFERDSC_"+sGXsfl_95_fel_idx;
         edtavCtltlicdesgrid_Internalname = "CTLTLICDESGRID_"+sGXsfl_95_fel_idx;
         edtavCtltotaldias_Internalname = "CTLTOTALDIAS_"+sGXsfl_95_fel_idx;
         edtavCtlplidiase_Internalname = "CTLPLIDIASE_"+sGXsfl_95_fel_idx;
         edtavCtlplifecinicio_Internalname = "CTLPLIFECINICIO_"+sGXsfl_95_fel_idx;
         edtavCtlplifecfin_Internalname = "CTLPLIFECFIN_"+sGXsfl_95_fel_idx;
         edtavCtlplifecreintegro_Internalname = "CTLPLIFECREINTEGRO_"+sGXsfl_95_fel_idx;
         cmbavCtlpliestado_Internalname = "CTLPLIESTADO_"+sGXsfl_95_fel_idx;
         chkavCtlpliaceptada_Internalname = "CTLPLIACEPTADA_"+sGXsfl_95_fel_idx;
         edtavConfirmada_Internalname = "vCONFIRMADA_"+sGXsfl_95_fel_idx;
         edtavFormaceptacion_Internalname = "vFORMACEPTACION_"+sGXsfl_95_fel_idx;
         edtavAgregar_Internalname = "vAGREGAR_"+sGXsfl_95_fel_idx;
         edtavModificar_Internalname = "vMODIFICAR_"+sGXsfl_95_fel_idx;
         edtavEliminar_Internalname = "vELIMINAR_"+sGXsfl_95_fel_idx;
         edtavCtlfunid_Internalname = "CTLFUNID_"+sGXsfl_95_fel_idx;
         edtavCtlfunal_Internalname = "CTLFUNAL_"+sGXsfl_95_fel_idx;
         edtavCtlplicorrel_Internalname = "CTLPLICORREL_"+sGXsfl_95_fel_idx;
      }

   }

}
