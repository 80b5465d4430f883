using System;
using GeneXus.Application;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public partial class crogrupo : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Signs the page values that the events read back (hsh:true in the event map), and the
      /// "hsh" of the salt and the two range dates that STRUP0N0 checks on every post.
      /// </summary>
      protected void send_integrity_footer_hashes( )
      {
         GxWebStd.gx_hidden_field( context, "gxhash_vJORNADAMULTIPLE", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV60JornadaMultiple), "9"), context));
         GxWebStd.gx_hidden_field( context, "gxhash_vFUNSMODCRO", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV87FunSModCro), "9"), context));
         GxWebStd.gx_hidden_field( context, "gxhash_vSDTGLOBAL", GetSecureSignedToken( "", AV6SdtGlobal, context));
         GxWebStd.gx_hidden_field( context, "gxhash_vSINCRO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV76Sincro, "")), context));
         GxWebStd.gx_hidden_field( context, "gxhash_vHAY", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV52Hay, "")), context));
         GxWebStd.gx_hidden_field( context, "gxhash_vFECHACIERRE", GetSecureSignedToken( "", AV86FechaCierre, context));
         GxWebStd.gx_hidden_field( context, "gxhash_vPFECDESDE", GetSecureSignedToken( "", AV66pFecDesde, context));
         GxWebStd.gx_hidden_field( context, "gxhash_vPFECHASTA", GetSecureSignedToken( "", AV67pFecHasta, context));
         GxWebStd.gx_hidden_field( context, "gxhash_vPGHID", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV68pGHID, "@!")), context));
         GxWebStd.gx_hidden_field( context, "gxhash_vPAR", GetSecureSignedToken( "", AV63par, context));
         GxWebStd.gx_hidden_field( context, "gxhash_vSDTCRONOGRAMA", GetSecureSignedToken( "", AV72SDTCronograma, context));
         GxWebStd.gx_hidden_field( context, "gxhash_vHMIDTURNO", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV57HMIdTurno), "ZZZZ"), context));
         GxWebStd.gx_hidden_field( context, "gxhash_vCROHING1COLOR", GetSecureSignedToken( "", context.localUtil.Format( AV27CroHIng1Color, "ZZ.ZZ"), context));
         GxWebStd.gx_hidden_field( context, "gxhash_vCROHSAL1COLOR", GetSecureSignedToken( "", context.localUtil.Format( AV33CroHSal1Color, "ZZ.ZZ"), context));
         GxWebStd.gx_hidden_field( context, "gxhash_vCROHING2COLOR", GetSecureSignedToken( "", context.localUtil.Format( AV30CroHIng2Color, "ZZ.ZZ"), context));
         GxWebStd.gx_hidden_field( context, "gxhash_vCROHSAL2COLOR", GetSecureSignedToken( "", context.localUtil.Format( AV36CroHSal2Color, "ZZ.ZZ"), context));
         GxWebStd.gx_hidden_field( context, "gxhash_vCROHSEXTRASCOLOR", GetSecureSignedToken( "", context.localUtil.Format( AV39CroHsExtrasColor, "ZZ.ZZ"), context));
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
         forbiddenHiddens = new GXProperties();
         forbiddenHiddens.Add("hshsalt", "hshCroGrupo");
         forbiddenHiddens.Add("FecDesde", context.localUtil.Format(AV45FecDesde, "99/99/99"));
         forbiddenHiddens.Add("FecHasta", context.localUtil.Format(AV46FecHasta, "99/99/99"));
         GxWebStd.gx_hidden_field( context, "hsh", GetEncryptedHash( forbiddenHiddens.ToString(), GXKey));
         GXUtil.WriteLogInfo("crogrupo:[ SendSecurityCheck value for]"+forbiddenHiddens.ToJSonString());
      }

      /// <summary>
      /// The hidden form state: the filters as rendered (GXH_), the signatures, the grid's row
      /// count and paging, and the page values the events read.
      /// </summary>
      protected void SendCloseFormHiddens( )
      {
         GxWebStd.gx_hidden_field( context, "GXH_vFECDESDE", context.localUtil.Format(AV45FecDesde, "99/99/99"));
         GxWebStd.gx_hidden_field( context, "GXH_vFECHASTA", context.localUtil.Format(AV46FecHasta, "99/99/99"));
         GxWebStd.gx_hidden_field( context, "GXH_vGHID", StringUtil.RTrim( AV49GHId));
         send_integrity_footer_hashes( ) ;
         GxWebStd.gx_hidden_field( context, "nRC_GXsfl_39", StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_GXsfl_39), 8, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "vJORNADAMULTIPLE", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV60JornadaMultiple), 1, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "vFUNSMODCRO", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV87FunSModCro), 1, 0, ",", "")));
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vSDTGLOBAL", AV6SdtGlobal);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vSDTGLOBAL", AV6SdtGlobal);
         }
         GxWebStd.gx_hidden_field( context, "vSINCRO", StringUtil.RTrim( AV76Sincro));
         GxWebStd.gx_hidden_field( context, "vHAY", StringUtil.RTrim( AV52Hay));
         GxWebStd.gx_hidden_field( context, "vFECHACIERRE", context.localUtil.DToC( AV86FechaCierre, 0, "/"));
         GxWebStd.gx_hidden_field( context, "vPFECDESDE", context.localUtil.DToC( AV66pFecDesde, 0, "/"));
         GxWebStd.gx_hidden_field( context, "vPFECHASTA", context.localUtil.DToC( AV67pFecHasta, 0, "/"));
         GxWebStd.gx_hidden_field( context, "vPGHID", StringUtil.RTrim( AV68pGHID));
         GxWebStd.gx_hidden_field( context, "vMODO", StringUtil.RTrim( AV62Modo));
         GxWebStd.gx_boolean_hidden_field( context, "vPAR", AV63par);
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vSDTCRONOGRAMA", AV72SDTCronograma);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vSDTCRONOGRAMA", AV72SDTCronograma);
         }
         GxWebStd.gx_hidden_field( context, "vHMIDTURNO", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV57HMIdTurno), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "vCROHING1COLOR", StringUtil.LTrim( StringUtil.NToC( AV27CroHIng1Color, 5, 2, ",", "")));
         GxWebStd.gx_hidden_field( context, "vCROHSAL1COLOR", StringUtil.LTrim( StringUtil.NToC( AV33CroHSal1Color, 5, 2, ",", "")));
         GxWebStd.gx_hidden_field( context, "vCROHING2COLOR", StringUtil.LTrim( StringUtil.NToC( AV30CroHIng2Color, 5, 2, ",", "")));
         GxWebStd.gx_hidden_field( context, "vCROHSAL2COLOR", StringUtil.LTrim( StringUtil.NToC( AV36CroHSal2Color, 5, 2, ",", "")));
         GxWebStd.gx_hidden_field( context, "vCROHSEXTRASCOLOR", StringUtil.LTrim( StringUtil.NToC( AV39CroHsExtrasColor, 5, 2, ",", "")));
         GxWebStd.gx_hidden_field( context, "vGHIDAUX", StringUtil.RTrim( AV50GHIdAux));
         GxWebStd.gx_hidden_field( context, "vERROR", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV44error), 1, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "vPROCESO", StringUtil.RTrim( AV69Proceso));
         GxWebStd.gx_hidden_field( context, "vRESPUESTA", StringUtil.RTrim( AV70respuesta));
         GxWebStd.gx_hidden_field( context, "vCROFECHAPANT", context.localUtil.DToC( AV23CroFechaPant, 0, "/"));
         GxWebStd.gx_hidden_field( context, "vCRONROJORNADAPANT", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV42CroNroJornadaPant), 1, 0, ",", "")));
         GxWebStd.gx_boolean_hidden_field( context, "vCOPIO", AV16copio);
         GxWebStd.gx_hidden_field( context, "vHMIDANT", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV56HMIdAnt), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "vHMDESCANT", StringUtil.RTrim( AV54HMDescAnt));
         GxWebStd.gx_hidden_field( context, "vCROHING1ANT", StringUtil.LTrim( StringUtil.NToC( AV26CroHIng1Ant, 5, 2, ",", "")));
         GxWebStd.gx_hidden_field( context, "vCROHSAL1ANT", StringUtil.LTrim( StringUtil.NToC( AV32CroHSal1Ant, 5, 2, ",", "")));
         GxWebStd.gx_hidden_field( context, "vCROHING2ANT", StringUtil.LTrim( StringUtil.NToC( AV29CroHIng2Ant, 5, 2, ",", "")));
         GxWebStd.gx_hidden_field( context, "vCROHSAL2ANT", StringUtil.LTrim( StringUtil.NToC( AV35CroHSal2Ant, 5, 2, ",", "")));
         GxWebStd.gx_hidden_field( context, "vCROHSEXTRASANT", StringUtil.LTrim( StringUtil.NToC( AV38CroHsExtrasAnt, 5, 2, ",", "")));
         GxWebStd.gx_hidden_field( context, "vCROCCIDANT", StringUtil.RTrim( AV20CroCCIdAnt));
         GxWebStd.gx_hidden_field( context, "vRETN", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV71retN), 2, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "vCANCELA", StringUtil.RTrim( AV14Cancela));
         GxWebStd.gx_hidden_field( context, "vCRONROJORNADAAUX", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV41CroNroJornadaAux), 1, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "GRDCRONOGRAMA_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRDCRONOGRAMA_nFirstRecordOnPage), 15, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "GRDCRONOGRAMA_nEOF", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRDCRONOGRAMA_nEOF), 1, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "vBTNAGREGARJORNADA_Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavBtnagregarjornada_Visible), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "vCROCCID_Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCroccid_Visible), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "vCROCCDESC_Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCroccdesc_Visible), 5, 0, ".", "")));
      }

      public override void RenderHtmlOpenForm( )
      {
         if (context.isSpaRequest( ))
         {
            enableOutput();
         }
         context.WriteHtmlText( "<title>") ;
         context.SendWebValue( Form.Caption) ;
         context.WriteHtmlTextNl( "</title>") ;
         if (context.isSpaRequest( ))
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
         context.AddJavascriptSource("gxcfg.js", "?202432715523082", false, true);
         if (context.isSpaRequest( ))
         {
            enableOutput();
         }
         context.AddJavascriptSource("calendar.js", "?"+context.GetBuildNumber( 159740), false, true);
         context.AddJavascriptSource("calendar-setup.js", "?"+context.GetBuildNumber( 159740), false, true);
         context.AddJavascriptSource("calendar-es.js", "?"+context.GetBuildNumber( 159740), false, true);
         context.WriteHtmlText( Form.Headerrawhtml) ;
         context.CloseHtmlHeader();
         if (context.isSpaRequest( ))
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
         // The form posts back to this page with its own four parameters, encrypted with the
         // session key as every link of the page is.
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
         GXEncryptionTmp = "crogrupo.aspx"+UrlEncode(DateTimeUtil.FormatDateParm(AV66pFecDesde)) + "," + UrlEncode(DateTimeUtil.FormatDateParm(AV67pFecHasta)) + "," + UrlEncode(StringUtil.RTrim(AV68pGHID)) + "," + UrlEncode(StringUtil.RTrim(AV62Modo));
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" tabindex=-1  class=\"form-horizontal Form\" data-gx-class=\"form-horizontal Form\" novalidate action=\""+formatLink("crogrupo.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey)+"\">") ;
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
            WE0N2( ) ;
            context.WriteHtmlText( "</div>") ;
         }
      }

      public override void DispatchEvents( )
      {
         EVT0N2( ) ;
      }

      public override bool HasEnterEvent( )
      {
         return true ;
      }

      public override GXWebForm GetForm( )
      {
         return Form ;
      }

      public override string GetSelfLink( )
      {
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
         GXEncryptionTmp = "crogrupo.aspx"+UrlEncode(DateTimeUtil.FormatDateParm(AV66pFecDesde)) + "," + UrlEncode(DateTimeUtil.FormatDateParm(AV67pFecHasta)) + "," + UrlEncode(StringUtil.RTrim(AV68pGHID)) + "," + UrlEncode(StringUtil.RTrim(AV62Modo));
         return formatLink("crogrupo.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey) ;
      }

      public override string GetPgmname( )
      {
         return "CroGrupo" ;
      }

      public override string GetPgmdesc( )
      {
         return "Cronograma del turno" ;
      }

      protected void START0N2( )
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
            Form.Meta.addItem("description", "Cronograma del turno", 0) ;
         }
         context.wjLoc = "";
         context.nUserReturn = 0;
         context.wbHandled = 0;
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
         }
         wbErr = false;
         STRUP0N0( ) ;
      }

      protected void WS0N2( )
      {
         START0N2( ) ;
         EVT0N2( ) ;
      }

      /// <summary>
      /// Runs the event posted in _EventName. A page event ends in "."; a grid row event ends in
      /// the row's four digits, and that row's posted columns are read before its handler runs.
      /// </summary>
      protected void EVT0N2( )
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
                           else if ( StringUtil.StrCmp(sEvt, "VGHID.ISVALID") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              /* Execute user event: Vghid.Isvalid */
                              E110N2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "'BUSCATURNO'") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              /* Execute user event: 'BuscaTurno' */
                              E130N2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "'HORDIASHAB'") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              /* Execute user event: 'HorDiasHab' */
                              E140N2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "'AYUDA'") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              /* Execute user event: 'Ayuda' */
                              E150N2 ();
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
                                    E120N2 ();
                                 }
                                 dynload_actions( ) ;
                              }
                           }
                           else if ( StringUtil.StrCmp(sEvt, "LSCR") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                           }
                           else if ( StringUtil.StrCmp(sEvt, "GRDCRONOGRAMAPAGING") == 0 )
                           {
                              context.wbHandled = 1;
                              sEvt = cgiGet( "GRDCRONOGRAMAPAGING");
                              if ( StringUtil.StrCmp(sEvt, "FIRST") == 0 )
                              {
                                 subgrdcronograma_firstpage( ) ;
                              }
                              else if ( StringUtil.StrCmp(sEvt, "PREV") == 0 )
                              {
                                 subgrdcronograma_previouspage( ) ;
                              }
                              else if ( StringUtil.StrCmp(sEvt, "NEXT") == 0 )
                              {
                                 subgrdcronograma_nextpage( ) ;
                              }
                              else if ( StringUtil.StrCmp(sEvt, "LAST") == 0 )
                              {
                                 subgrdcronograma_lastpage( ) ;
                              }
                              dynload_actions( ) ;
                           }
                        }
                        else
                        {
                           sEvtType = StringUtil.Right( sEvt, 4);
                           sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-4));
                           if ( ( StringUtil.StrCmp(StringUtil.Left( sEvt, 5), "START") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 7), "REFRESH") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 18), "GRDCRONOGRAMA.LOAD") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 8), "'COPIAR'") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 7), "'PEGAR'") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 15), "'AGREGAJORNADA'") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 16), "'ELIMINAJORNADA'") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 5), "ENTER") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 11), "'MODIFICAR'") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 16), "'COPIARAVANZADO'") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 6), "CANCEL") == 0 ) )
                           {
                              nGXsfl_39_idx = (int)(NumberUtil.Val( sEvtType, "."));
                              sGXsfl_39_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_39_idx), 4, 0), 4, "0");
                              SubsflControlProps_392( ) ;
                              AV24CroFechaStr = cgiGet( edtavCrofechastr_Internalname);
                              AssignAttri("", false, edtavCrofechastr_Internalname, AV24CroFechaStr);
                              GxWebStd.gx_hidden_field( context, "gxhash_vCROFECHASTR_"+sGXsfl_39_idx, GetSecureSignedToken( sGXsfl_39_idx, StringUtil.RTrim( context.localUtil.Format( AV24CroFechaStr, "")), context));
                              AV21CroDiaSemanaCorta = cgiGet( edtavCrodiasemanacorta_Internalname);
                              AssignAttri("", false, edtavCrodiasemanacorta_Internalname, AV21CroDiaSemanaCorta);
                              GxWebStd.gx_hidden_field( context, "gxhash_vCRODIASEMANACORTA_"+sGXsfl_39_idx, GetSecureSignedToken( sGXsfl_39_idx, StringUtil.RTrim( context.localUtil.Format( AV21CroDiaSemanaCorta, "")), context));
                              if ( ( context.localUtil.CToN( cgiGet( edtavHmid_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavHmid_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) )
                              {
                                 GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vHMID");
                                 GX_FocusControl = edtavHmid_Internalname;
                                 AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                                 wbErr = true;
                                 AV55HMId = 0;
                              }
                              else
                              {
                                 AV55HMId = (short)(context.localUtil.CToN( cgiGet( edtavHmid_Internalname), ",", "."));
                              }
                              AssignAttri("", false, edtavHmid_Internalname, StringUtil.LTrimStr( (decimal)(AV55HMId), 4, 0));
                              AV53HMDesc = cgiGet( edtavHmdesc_Internalname);
                              AssignAttri("", false, edtavHmdesc_Internalname, AV53HMDesc);
                              GxWebStd.gx_hidden_field( context, "gxhash_vHMDESC_"+sGXsfl_39_idx, GetSecureSignedToken( sGXsfl_39_idx, StringUtil.RTrim( context.localUtil.Format( AV53HMDesc, "")), context));
                              AV25CroHIng1 = EVT0N2_hora( edtavCrohing1_Internalname, "vCROHING1");
                              AV80CroHIng1Str = cgiGet( edtavCrohing1str_Internalname);
                              AV31CroHSal1 = EVT0N2_hora( edtavCrohsal1_Internalname, "vCROHSAL1");
                              AV81CroHSal1Str = cgiGet( edtavCrohsal1str_Internalname);
                              AV28CroHIng2 = EVT0N2_hora( edtavCrohing2_Internalname, "vCROHING2");
                              AV82CroHIng2Str = cgiGet( edtavCrohing2str_Internalname);
                              AV34CroHSal2 = EVT0N2_hora( edtavCrohsal2_Internalname, "vCROHSAL2");
                              AV83CroHSal2Str = cgiGet( edtavCrohsal2str_Internalname);
                              AV37CroHsExtras = EVT0N2_hora( edtavCrohsextras_Internalname, "vCROHSEXTRAS");
                              AV84CroHsExtrasStr = cgiGet( edtavCrohsextrasstr_Internalname);
                              AV19CroCCId = cgiGet( edtavCroccid_Internalname);
                              AssignAttri("", false, edtavCroccid_Internalname, AV19CroCCId);
                              AV17CroCCDesc = cgiGet( edtavCroccdesc_Internalname);
                              AssignAttri("", false, edtavCroccdesc_Internalname, AV17CroCCDesc);
                              GxWebStd.gx_hidden_field( context, "gxhash_vCROCCDESC_"+sGXsfl_39_idx, GetSecureSignedToken( sGXsfl_39_idx, StringUtil.RTrim( context.localUtil.Format( AV17CroCCDesc, "")), context));
                              AV12btnModificar = cgiGet( edtavBtnmodificar_Internalname);
                              AV9btnCopiar = cgiGet( edtavBtncopiar_Internalname);
                              AV13btnPegar = cgiGet( edtavBtnpegar_Internalname);
                              AV10btnCopiarAv = cgiGet( edtavBtncopiarav_Internalname);
                              AV8BtnAgregarJornada = cgiGet( edtavBtnagregarjornada_Internalname);
                              AV11btnEliminarJornada = cgiGet( edtavBtneliminarjornada_Internalname);
                              A378CroFecha = DateTimeUtil.ResetTime(context.localUtil.CToT( cgiGet( edtCroFecha_Internalname), 0));
                              A1104CroNroJorn = (short)(context.localUtil.CToN( cgiGet( edtCroNroJorn_Internalname), ",", "."));
                              A383CroGHId = StringUtil.Upper( cgiGet( edtCroGHId_Internalname));
                              sEvtType = StringUtil.Right( sEvt, 1);
                              if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                              {
                                 sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                                 if ( StringUtil.StrCmp(sEvt, "START") == 0 )
                                 {
                                    context.wbHandled = 1;
                                    dynload_actions( ) ;
                                    /* Execute user event: Start */
                                    E160N2 ();
                                 }
                                 else if ( StringUtil.StrCmp(sEvt, "REFRESH") == 0 )
                                 {
                                    context.wbHandled = 1;
                                    dynload_actions( ) ;
                                    /* Execute user event: Refresh */
                                    E170N2 ();
                                 }
                                 else if ( StringUtil.StrCmp(sEvt, "GRDCRONOGRAMA.LOAD") == 0 )
                                 {
                                    context.wbHandled = 1;
                                    dynload_actions( ) ;
                                    /* Execute user event: Grdcronograma.Load */
                                    E180N2 ();
                                 }
                                 else if ( StringUtil.StrCmp(sEvt, "'COPIAR'") == 0 )
                                 {
                                    context.wbHandled = 1;
                                    dynload_actions( ) ;
                                    /* Execute user event: 'Copiar' */
                                    E190N2 ();
                                 }
                                 else if ( StringUtil.StrCmp(sEvt, "'PEGAR'") == 0 )
                                 {
                                    context.wbHandled = 1;
                                    dynload_actions( ) ;
                                    /* Execute user event: 'Pegar' */
                                    E200N2 ();
                                 }
                                 else if ( StringUtil.StrCmp(sEvt, "'AGREGAJORNADA'") == 0 )
                                 {
                                    context.wbHandled = 1;
                                    dynload_actions( ) ;
                                    /* Execute user event: 'AgregaJornada' */
                                    E210N2 ();
                                 }
                                 else if ( StringUtil.StrCmp(sEvt, "'ELIMINAJORNADA'") == 0 )
                                 {
                                    context.wbHandled = 1;
                                    dynload_actions( ) ;
                                    /* Execute user event: 'EliminaJornada' */
                                    E220N2 ();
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
                                          E120N2 ();
                                       }
                                       dynload_actions( ) ;
                                    }
                                 }
                                 else if ( StringUtil.StrCmp(sEvt, "'MODIFICAR'") == 0 )
                                 {
                                    context.wbHandled = 1;
                                    dynload_actions( ) ;
                                    /* Execute user event: 'Modificar' */
                                    E230N2 ();
                                 }
                                 else if ( StringUtil.StrCmp(sEvt, "'COPIARAVANZADO'") == 0 )
                                 {
                                    context.wbHandled = 1;
                                    dynload_actions( ) ;
                                    /* Execute user event: 'CopiarAvanzado' */
                                    E240N2 ();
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
      /// One hour column of the posted row: 0 to 99.99, else the page's bad-number message on that
      /// column and 0.
      /// </summary>
      decimal EVT0N2_hora( string ctrlName ,
                           string attName )
      {
         if ( ( context.localUtil.CToN( cgiGet( ctrlName), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( ctrlName), ",", ".") > 99.99m ) )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, attName);
            GX_FocusControl = ctrlName;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            wbErr = true;
            return 0 ;
         }
         return context.localUtil.CToN( cgiGet( ctrlName), ",", ".") ;
      }

      protected void WE0N2( )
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
      /// Reads the page's parameters (from date, to date, group, mode) from its encrypted query
      /// string; a request without the session cookie, or whose query string is not this page's
      /// with its check sum, gets 403.
      /// </summary>
      protected void PA0N2( )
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
               if ( ( StringUtil.StrCmp(StringUtil.Right( GXDecQS, 6), Crypto.CheckSum( StringUtil.Left( GXDecQS, StringUtil.Len( GXDecQS)-6), 6)) == 0 ) && ( StringUtil.StrCmp(StringUtil.Substring( GXDecQS, 1, StringUtil.Len( "crogrupo.aspx")), "crogrupo.aspx") == 0 ) )
               {
                  SetQueryString( StringUtil.Right( StringUtil.Left( GXDecQS, StringUtil.Len( GXDecQS)-6), StringUtil.Len( StringUtil.Left( GXDecQS, StringUtil.Len( GXDecQS)-6))-StringUtil.Len( "crogrupo.aspx"))) ;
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
                  gxfirstwebparm = GetFirstPar( "pFecDesde");
                  toggleJsOutput = isJsOutputEnabled( );
                  if ( context.isSpaRequest( ) )
                  {
                     disableJsOutput();
                  }
                  if ( ! entryPointCalled )
                  {
                     AV66pFecDesde = context.localUtil.ParseDateParm( gxfirstwebparm);
                     AssignAttri("", false, "AV66pFecDesde", context.localUtil.Format(AV66pFecDesde, "99/99/99"));
                     GxWebStd.gx_hidden_field( context, "gxhash_vPFECDESDE", GetSecureSignedToken( "", AV66pFecDesde, context));
                     if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") != 0 )
                     {
                        AV67pFecHasta = context.localUtil.ParseDateParm( GetPar( "pFecHasta"));
                        AssignAttri("", false, "AV67pFecHasta", context.localUtil.Format(AV67pFecHasta, "99/99/99"));
                        GxWebStd.gx_hidden_field( context, "gxhash_vPFECHASTA", GetSecureSignedToken( "", AV67pFecHasta, context));
                        AV68pGHID = GetPar( "pGHID");
                        AssignAttri("", false, "AV68pGHID", AV68pGHID);
                        GxWebStd.gx_hidden_field( context, "gxhash_vPGHID", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV68pGHID, "@!")), context));
                        AV62Modo = GetPar( "Modo");
                        AssignAttri("", false, "AV62Modo", AV62Modo);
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
               GX_FocusControl = edtavGhid_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            }
            nDonePA = 1;
         }
      }

      protected void dynload_actions( )
      {
         /* End function dynload_actions */
      }

      protected void gxnrGrdcronograma_newrow( )
      {
         GxWebStd.set_html_headers( context, 0, "", "");
         SubsflControlProps_392( ) ;
         while ( nGXsfl_39_idx <= nRC_GXsfl_39 )
         {
            sendrow_392( ) ;
            nGXsfl_39_idx = ((subGrdcronograma_Islastpage==1)&&(nGXsfl_39_idx+1>subGrdcronograma_fnc_Recordsperpage( )) ? 1 : nGXsfl_39_idx+1);
            sGXsfl_39_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_39_idx), 4, 0), 4, "0");
            SubsflControlProps_392( ) ;
         }
         context.httpAjaxContext.ajax_sending_grid_row(GrdcronogramaContainer) ;
      }

      public void Validv_Fecdesde( )
      {
         if ( ! ( (DateTime.MinValue==AV45FecDesde) || ( DateTimeUtil.ResetTime ( AV45FecDesde ) >= DateTimeUtil.ResetTime ( context.localUtil.YMDToD( 1753, 1, 1) ) ) ) )
         {
            GX_msglist.addItem("Campo Fec Desde fuera de rango", "OutOfRange", 1, "vFECDESDE");
            GX_FocusControl = edtavFecdesde_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            wbErr = true;
         }
         dynload_actions( ) ;
         /*  Sending validation outputs */
      }

      public void Validv_Fechasta( )
      {
         if ( ! ( (DateTime.MinValue==AV46FecHasta) || ( DateTimeUtil.ResetTime ( AV46FecHasta ) >= DateTimeUtil.ResetTime ( context.localUtil.YMDToD( 1753, 1, 1) ) ) ) )
         {
            GX_msglist.addItem("Campo Fec Hasta fuera de rango", "OutOfRange", 1, "vFECHASTA");
            GX_FocusControl = edtavFechasta_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            wbErr = true;
         }
         dynload_actions( ) ;
         /*  Sending validation outputs */
      }

      public void Valid_Crofecha( )
      {
         if ( ! ( (DateTime.MinValue==A378CroFecha) || ( DateTimeUtil.ResetTime ( A378CroFecha ) >= DateTimeUtil.ResetTime ( context.localUtil.YMDToD( 1753, 1, 1) ) ) ) )
         {
            GX_msglist.addItem("Campo Fecha fuera de rango", "OutOfRange", 1, "CROFECHA");
            GX_FocusControl = edtCroFecha_Internalname;
            wbErr = true;
         }
         dynload_actions( ) ;
         /*  Sending validation outputs */
      }

      public void Valid_Croghid( )
      {
         dynload_actions( ) ;
         /*  Sending validation outputs */
      }

   }

}
