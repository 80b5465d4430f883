using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Metadata;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs {
   // The request pipeline of the page resulevalobj (038) that none of its files holds: its entry
   // (seven parameters, encrypted in the URL as the evaluation pages link each other), start,
   // posted events, refresh of the objectives grid and its nested scale grid, the form's hidden
   // values and the Valid* handlers of its event map.
   public partial class resulevalobj : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      public resulevalobj( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = context.GetDataStore("Master");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("FennovanCarmine");
      }

      public resulevalobj( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = context.GetDataStore("Master");
         dsDefault = context.GetDataStore("Default");
      }

      public void execute( string aP0_pmodo ,
                           int aP1_EvId ,
                           int aP2_EvOFunId ,
                           short aP3_EvOCarId ,
                           int aP4_EvRFunId ,
                           string aP5_llamador ,
                           string aP6_Puntaje )
      {
         this.AV94pmodo = aP0_pmodo;
         this.AV12EvId = aP1_EvId;
         this.AV23EvOFunId = aP2_EvOFunId;
         this.AV21EvOCarId = aP3_EvOCarId;
         this.AV26EvRFunId = aP4_EvRFunId;
         this.AV45llamador = aP5_llamador;
         this.AV99Puntaje = aP6_Puntaje;
         executePrivate();
      }

      void executePrivate( )
      {
         isStatic = false;
         webExecute();
      }

      protected override void createObjects( )
      {
      }

      protected void INITWEB( )
      {
         initialize_properties( ) ;
         if ( nGotPars == 0 )
         {
            entryPointCalled = false;
            gxfirstwebparm = GetFirstPar( "pmodo");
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
               gxfirstwebparm = GetFirstPar( "pmodo");
            }
            else if ( StringUtil.StrCmp(gxfirstwebparm, "gxfullajaxEvt") == 0 )
            {
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1;
                  return  ;
               }
               gxfirstwebparm = GetFirstPar( "pmodo");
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
         PA442( ) ;
         gxajaxcallmode = (short)((isAjaxCallMode( ) ? 1 : 0));
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            START442( ) ;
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
         context.AddJavascriptSource("gxcfg.js", "?2024327155233", false, true);
         if ( context.isSpaRequest( ) )
         {
            enableOutput();
         }
         context.AddJavascriptSource("calendar.js", "?"+context.GetBuildNumber( 159740), false, true);
         context.AddJavascriptSource("calendar-setup.js", "?"+context.GetBuildNumber( 159740), false, true);
         context.AddJavascriptSource("calendar-es.js", "?"+context.GetBuildNumber( 159740), false, true);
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
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" tabindex=-1  class=\"form-horizontal Form\" data-gx-class=\"form-horizontal Form\" novalidate action=\""+GetSelfLink( )+"\">") ;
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
      /// Signs the values the events read back (hsh:true in the event map), and the "hsh" of the
      /// salt and the read-only header fields that STRUP440 checks on every post.
      /// </summary>
      protected void send_integrity_footer_hashes( )
      {
         GxWebStd.gx_hidden_field( context, "gxhash_vEVINCRECOMENDACIONES", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV15EvIncRecomendaciones), "9"), context));
         GxWebStd.gx_hidden_field( context, "gxhash_vEVCNFECINI", GetSecureSignedToken( "", AV75EvCNFecIni, context));
         GxWebStd.gx_hidden_field( context, "gxhash_vEVCNFECFIN", GetSecureSignedToken( "", AV76EvCNFecFin, context));
         GxWebStd.gx_hidden_field( context, "gxhash_vEVINCSEGUIMIENTO", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV79EvIncSeguimiento), "9"), context));
         GxWebStd.gx_hidden_field( context, "gxhash_vEVSEGFECINI", GetSecureSignedToken( "", AV77EvSegFecIni, context));
         GxWebStd.gx_hidden_field( context, "gxhash_vEVSEGFECFIN", GetSecureSignedToken( "", AV78EvSegFecFin, context));
         GxWebStd.gx_hidden_field( context, "gxhash_vEVMETODO", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV18EvMetodo), "Z9"), context));
         GxWebStd.gx_hidden_field( context, "gxhash_vEVID", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV12EvId), "ZZZZZZZ9"), context));
         GxWebStd.gx_hidden_field( context, "gxhash_vEVOFUNID", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV23EvOFunId), "ZZZZZZZZ9"), context));
         GxWebStd.gx_hidden_field( context, "gxhash_vEVOCARID", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV21EvOCarId), "ZZZ9"), context));
         GxWebStd.gx_hidden_field( context, "gxhash_vEVRFUNID", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV26EvRFunId), "ZZZZZZZZ9"), context));
         GxWebStd.gx_hidden_field( context, "gxhash_vSDTGLOBAL", GetSecureSignedToken( "", AV30SdtGlobal, context));
         GxWebStd.gx_hidden_field( context, "gxhash_vDESHABILITATODO", GetSecureSignedToken( "", AV91deshabilitaTodo, context));
         GxWebStd.gx_hidden_field( context, "gxhash_vMODOCOMPROMISO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV93modoCompromiso, "")), context));
         GxWebStd.gx_hidden_field( context, "gxhash_vMODOSEGUIMIENTO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV95modoSeguimiento, "")), context));
         GxWebStd.gx_hidden_field( context, "gxhash_vLLAMADOR", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV45llamador, "")), context));
         GxWebStd.gx_hidden_field( context, "gxhash_vEVOBSEVALUADO", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV63EvObsEvaluado), "9"), context));
         GxWebStd.gx_hidden_field( context, "gxhash_vEVFECINGDOBSEV", GetSecureSignedToken( "", AV64EvFecIngDObsEv, context));
         GxWebStd.gx_hidden_field( context, "gxhash_vEVFECINGHOBSEV", GetSecureSignedToken( "", AV62EvFecIngHObsEv, context));
         GxWebStd.gx_hidden_field( context, "gxhash_vSERVERDATE", GetSecureSignedToken( "", AV81serverDate, context));
         GxWebStd.gx_hidden_field( context, "gxhash_vEVINCOBSERVACIONES", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV13EvIncObservaciones), "9"), context));
         GxWebStd.gx_hidden_field( context, "gxhash_vEVINCPUNTOS", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV14EvIncPuntos), "9"), context));
         GxWebStd.gx_hidden_field( context, "gxhash_vEVJUICIOGLOBAL", GetSecureSignedToken( "", AV69EvJuicioGlobal, context));
         GxWebStd.gx_hidden_field( context, "gxhash_vSDTEVOBJRES", GetSecureSignedToken( "", AV50SDTEvObjRes, context));
         GxWebStd.gx_hidden_field( context, "gxhash_vPMODO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV94pmodo, "")), context));
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
         forbiddenHiddens = new GXProperties();
         forbiddenHiddens.Add("hshsalt", "hshResulEvalObj");
         forbiddenHiddens.Add("EvNom", StringUtil.RTrim( context.localUtil.Format( AV19EvNom, "")));
         forbiddenHiddens.Add("EvDesc", StringUtil.RTrim( context.localUtil.Format( AV8EvDesc, "")));
         forbiddenHiddens.Add("EvFecIni", context.localUtil.Format(AV11EvFecIni, "99/99/99"));
         forbiddenHiddens.Add("EvFecFin", context.localUtil.Format(AV10EvFecFin, "99/99/99"));
         forbiddenHiddens.Add("EvIngIni", context.localUtil.Format(AV17EvIngIni, "99/99/99"));
         forbiddenHiddens.Add("EvIngFin", context.localUtil.Format(AV16EvIngFin, "99/99/99"));
         forbiddenHiddens.Add("EvAutEDFecIng", context.localUtil.Format(AV67EvAutEDFecIng, "99/99/99"));
         forbiddenHiddens.Add("EvAutEHFecIng", context.localUtil.Format(AV66EvAutEHFecIng, "99/99/99"));
         GxWebStd.gx_hidden_field( context, "hsh", GetEncryptedHash( forbiddenHiddens.ToString(), GXKey));
         GXUtil.WriteLogInfo("resulevalobj:[ SendSecurityCheck value for]"+forbiddenHiddens.ToJSonString());
      }

      /// <summary>
      /// The hidden form state: the grid's objectives (read back as "Sdtevobjres"), its row count,
      /// the page values its events read and the mode the page is in.
      /// </summary>
      protected void SendCloseFormHiddens( )
      {
         /* Send hidden variables. */
         send_integrity_footer_hashes( ) ;
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "Sdtevobjres", AV50SDTEvObjRes);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("Sdtevobjres", AV50SDTEvObjRes);
         }
         GxWebStd.gx_hidden_field( context, "nRC_GXsfl_113", StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_GXsfl_113), 8, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "vMODO", StringUtil.RTrim( AV47modo));
         GxWebStd.gx_hidden_field( context, "vEVINCRECOMENDACIONES", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV15EvIncRecomendaciones), 1, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "vEVCNFECINI", context.localUtil.DToC( AV75EvCNFecIni, 0, "/"));
         GxWebStd.gx_hidden_field( context, "vEVCNFECFIN", context.localUtil.DToC( AV76EvCNFecFin, 0, "/"));
         GxWebStd.gx_hidden_field( context, "vEVINCSEGUIMIENTO", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV79EvIncSeguimiento), 1, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "vEVSEGFECINI", context.localUtil.DToC( AV77EvSegFecIni, 0, "/"));
         GxWebStd.gx_hidden_field( context, "vEVSEGFECFIN", context.localUtil.DToC( AV78EvSegFecFin, 0, "/"));
         GxWebStd.gx_hidden_field( context, "vEVMETODO", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV18EvMetodo), 2, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "vEVID", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV12EvId), 8, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "vEVOFUNID", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV23EvOFunId), 9, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "vEVOCARID", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV21EvOCarId), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "vEVRFUNID", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV26EvRFunId), 9, 0, ",", "")));
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vSDTGLOBAL", AV30SdtGlobal);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vSDTGLOBAL", AV30SdtGlobal);
         }
         GxWebStd.gx_boolean_hidden_field( context, "vDESHABILITATODO", AV91deshabilitaTodo);
         GxWebStd.gx_hidden_field( context, "vMODOCOMPROMISO", StringUtil.RTrim( AV93modoCompromiso));
         GxWebStd.gx_hidden_field( context, "vMODOSEGUIMIENTO", StringUtil.RTrim( AV95modoSeguimiento));
         GxWebStd.gx_hidden_field( context, "vLLAMADOR", StringUtil.RTrim( AV45llamador));
         GxWebStd.gx_hidden_field( context, "vEVOBSEVALUADO", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV63EvObsEvaluado), 1, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "vEVFECINGDOBSEV", context.localUtil.DToC( AV64EvFecIngDObsEv, 0, "/"));
         GxWebStd.gx_hidden_field( context, "vEVFECINGHOBSEV", context.localUtil.DToC( AV62EvFecIngHObsEv, 0, "/"));
         GxWebStd.gx_boolean_hidden_field( context, "vFORZARDSP", AV92forzarDSP);
         GxWebStd.gx_hidden_field( context, "vSERVERDATE", context.localUtil.DToC( AV81serverDate, 0, "/"));
         GxWebStd.gx_hidden_field( context, "vEVINCOBSERVACIONES", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV13EvIncObservaciones), 1, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "vEVINCPUNTOS", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV14EvIncPuntos), 1, 0, ",", "")));
         GxWebStd.gx_boolean_hidden_field( context, "vEVJUICIOGLOBAL", AV69EvJuicioGlobal);
         GxWebStd.gx_hidden_field( context, "vEVCFUNID", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV72EvCFunId), 9, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "vEVRECOMENDACIONES", AV39EvRecomendaciones);
         GxWebStd.gx_hidden_field( context, "vEVCALIFREVAL", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV7EvCalifREval), 3, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "vEVCALIFAEVAL", StringUtil.LTrim( StringUtil.NToC( AV6EvCalifAEval, 7, 2, ",", "")));
         GxWebStd.gx_hidden_field( context, "vEVPOSTULADO", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV60EvPostulado), 1, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "vEVPOSTFUND", AV61EvPostFund);
         GxWebStd.gx_hidden_field( context, "vEEGID1", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV59EEGId1), 2, 0, ",", "")));
         GxWebStd.gx_boolean_hidden_field( context, "vEVFUNPUBLICAR", AV74EvFunPublicar);
         GxWebStd.gx_hidden_field( context, "vEVPERMEDICION", StringUtil.RTrim( AV73EvPermEdicion));
         GxWebStd.gx_hidden_field( context, "vEVOBSPOSTULADO", AV97EvObsPostulado);
         GxWebStd.gx_hidden_field( context, "vPMODO", StringUtil.RTrim( AV94pmodo));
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
         if ( ! ( WebComp_Compnecev == null ) )
         {
            WebComp_Compnecev.componentjscripts();
         }
         if ( ! ( WebComp_Compevsegreu == null ) )
         {
            WebComp_Compevsegreu.componentjscripts();
         }
      }

      public override void RenderHtmlContent( )
      {
         gxajaxcallmode = (short)((isAjaxCallMode( ) ? 1 : 0));
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            context.WriteHtmlText( "<div") ;
            GxWebStd.ClassAttribute( context, "gx-ct-body"+" "+(String.IsNullOrEmpty(StringUtil.RTrim( Form.Class)) ? "form-horizontal Form" : Form.Class)+"-fx");
            context.WriteHtmlText( ">") ;
            WE442( ) ;
            context.WriteHtmlText( "</div>") ;
         }
      }

      public override void DispatchEvents( )
      {
         EVT442( ) ;
      }

      public override bool HasEnterEvent( )
      {
         return true ;
      }

      public override GXWebForm GetForm( )
      {
         return Form ;
      }

      /// <summary>
      /// The page's own URL with its seven parameters, encrypted with the session key as the
      /// evaluation pages link each other.
      /// </summary>
      public override string GetSelfLink( )
      {
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
         GXEncryptionTmp = "resulevalobj.aspx"+UrlEncode(StringUtil.RTrim(AV94pmodo)) + "," + UrlEncode(StringUtil.LTrimStr(AV12EvId,8,0)) + "," + UrlEncode(StringUtil.LTrimStr(AV23EvOFunId,9,0)) + "," + UrlEncode(StringUtil.LTrimStr(AV21EvOCarId,4,0)) + "," + UrlEncode(StringUtil.LTrimStr(AV26EvRFunId,9,0)) + "," + UrlEncode(StringUtil.RTrim(AV45llamador)) + "," + UrlEncode(StringUtil.RTrim(AV99Puntaje));
         return formatLink("resulevalobj.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey) ;
      }

      public override string GetPgmname( )
      {
         return "ResulEvalObj" ;
      }

      public override string GetPgmdesc( )
      {
         return "Formulario de evaluación por objetivos" ;
      }

      protected void START442( )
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
            Form.Meta.addItem("description", "Formulario de evaluación por objetivos", 0) ;
         }
         context.wjLoc = "";
         context.nUserReturn = 0;
         context.wbHandled = 0;
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
         }
         wbErr = false;
         STRUP440( ) ;
      }

      protected void WS442( )
      {
         START442( ) ;
         EVT442( ) ;
      }

      protected void EVT442( )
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
                           else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
                           {
                              context.wbHandled = 1;
                              if ( ! wbErr )
                              {
                                 Rfr0gs = false;
                                 if ( ! Rfr0gs )
                                 {
                                    /* Execute user event: Enter */
                                    E11442 ();
                                 }
                                 dynload_actions( ) ;
                              }
                           }
                           else if ( StringUtil.StrCmp(sEvt, "'MODIFICAR'") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              /* Execute user event: 'EDITAR' */
                              E12442 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "'CANCELAR'") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              /* Execute user event: 'CANCELAR' */
                              E13442 ();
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
                           if ( ( StringUtil.StrCmp(StringUtil.Left( sEvt, 5), "START") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 7), "REFRESH") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 9), "GRID.LOAD") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 5), "ENTER") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 6), "CANCEL") == 0 ) )
                           {
                              nGXsfl_113_idx = (int)(NumberUtil.Val( sEvtType, "."));
                              sGXsfl_113_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_113_idx), 4, 0), 4, "0");
                              SubsflControlProps_1132( ) ;
                              AV101GXV1 = nGXsfl_113_idx;
                              if ( ( AV50SDTEvObjRes.Count >= AV101GXV1 ) && ( AV101GXV1 > 0 ) )
                              {
                                 AV50SDTEvObjRes.CurrentItem = ((SdtSDTEvObjRes_SDTEvObjResItem)AV50SDTEvObjRes.Item(AV101GXV1));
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
                                    E14442 ();
                                 }
                                 else if ( StringUtil.StrCmp(sEvt, "REFRESH") == 0 )
                                 {
                                    context.wbHandled = 1;
                                    dynload_actions( ) ;
                                    /* Execute user event: Refresh */
                                    E15442 ();
                                 }
                                 else if ( StringUtil.StrCmp(sEvt, "GRID.LOAD") == 0 )
                                 {
                                    context.wbHandled = 1;
                                    dynload_actions( ) ;
                                    /* Execute user event: Grid.Load */
                                    E16442 ();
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
                                          E11442 ();
                                       }
                                       dynload_actions( ) ;
                                    }
                                 }
                                 else if ( StringUtil.StrCmp(sEvt, "CANCEL") == 0 )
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

      protected void WE442( )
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
      /// The page's setup: the session key, the seven parameters decrypted from the URL (a URL not
      /// made with this session's key answers 403), the controls.
      /// </summary>
      protected void PA442( )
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
               if ( ( StringUtil.StrCmp(StringUtil.Right( GXDecQS, 6), Crypto.CheckSum( StringUtil.Left( GXDecQS, StringUtil.Len( GXDecQS)-6), 6)) == 0 ) && ( StringUtil.StrCmp(StringUtil.Substring( GXDecQS, 1, StringUtil.Len( "resulevalobj.aspx")), "resulevalobj.aspx") == 0 ) )
               {
                  SetQueryString( StringUtil.Right( StringUtil.Left( GXDecQS, StringUtil.Len( GXDecQS)-6), StringUtil.Len( StringUtil.Left( GXDecQS, StringUtil.Len( GXDecQS)-6))-StringUtil.Len( "resulevalobj.aspx"))) ;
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
                     AV94pmodo = gxfirstwebparm;
                     AssignAttri("", false, "AV94pmodo", AV94pmodo);
                     GxWebStd.gx_hidden_field( context, "gxhash_vPMODO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV94pmodo, "")), context));
                     if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") != 0 )
                     {
                        AV12EvId = (int)(NumberUtil.Val( GetPar( "EvId"), "."));
                        AssignAttri("", false, "AV12EvId", StringUtil.LTrimStr( (decimal)(AV12EvId), 8, 0));
                        AV23EvOFunId = (int)(NumberUtil.Val( GetPar( "EvOFunId"), "."));
                        AssignAttri("", false, "AV23EvOFunId", StringUtil.LTrimStr( (decimal)(AV23EvOFunId), 9, 0));
                        AV21EvOCarId = (short)(NumberUtil.Val( GetPar( "EvOCarId"), "."));
                        AssignAttri("", false, "AV21EvOCarId", StringUtil.LTrimStr( (decimal)(AV21EvOCarId), 4, 0));
                        AV26EvRFunId = (int)(NumberUtil.Val( GetPar( "EvRFunId"), "."));
                        AssignAttri("", false, "AV26EvRFunId", StringUtil.LTrimStr( (decimal)(AV26EvRFunId), 9, 0));
                        AV45llamador = GetPar( "llamador");
                        AssignAttri("", false, "AV45llamador", AV45llamador);
                        AV99Puntaje = GetPar( "Puntaje");
                        AssignAttri("", false, "AV99Puntaje", AV99Puntaje);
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

      /// <summary>
      /// The evaluation's and the evaluee's header fields are never edited here.
      /// </summary>
      protected void before_start_formulas( )
      {
         /* Before Start, stand alone formulas. */
         context.Gx_err = 0;
         edtavEvnom_Enabled = 0;
         AssignProp("", false, edtavEvnom_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavEvnom_Enabled), 5, 0), true);
         edtavEvdesc_Enabled = 0;
         AssignProp("", false, edtavEvdesc_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavEvdesc_Enabled), 5, 0), true);
         edtavEvfecini_Enabled = 0;
         AssignProp("", false, edtavEvfecini_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavEvfecini_Enabled), 5, 0), true);
         edtavEvfecfin_Enabled = 0;
         AssignProp("", false, edtavEvfecfin_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavEvfecfin_Enabled), 5, 0), true);
         edtavEvingini_Enabled = 0;
         AssignProp("", false, edtavEvingini_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavEvingini_Enabled), 5, 0), true);
         edtavEvingfin_Enabled = 0;
         AssignProp("", false, edtavEvingfin_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavEvingfin_Enabled), 5, 0), true);
         edtavEvautedfecing_Enabled = 0;
         AssignProp("", false, edtavEvautedfecing_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavEvautedfecing_Enabled), 5, 0), true);
         edtavEvautehfecing_Enabled = 0;
         AssignProp("", false, edtavEvautehfecing_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavEvautehfecing_Enabled), 5, 0), true);
         edtavEvofunapenom_Enabled = 0;
         AssignProp("", false, edtavEvofunapenom_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavEvofunapenom_Enabled), 5, 0), true);
         edtavEvocardesc1_Enabled = 0;
         AssignProp("", false, edtavEvocardesc1_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavEvocardesc1_Enabled), 5, 0), true);
         edtavEvrfunapenom_Enabled = 0;
         AssignProp("", false, edtavEvrfunapenom_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavEvrfunapenom_Enabled), 5, 0), true);
         edtavEvultfecmodevaluado_Enabled = 0;
         AssignProp("", false, edtavEvultfecmodevaluado_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavEvultfecmodevaluado_Enabled), 5, 0), true);
      }

      protected void dynload_actions( )
      {
         /* End function dynload_actions */
      }

      public void Refresh( )
      {
         send_integrity_hashes( ) ;
         RF442( ) ;
         if ( isFullAjaxMode( ) )
         {
            send_integrity_footer_hashes( ) ;
         }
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
         AV80EvFeedback = (short)((StringUtil.StrCmp(StringUtil.LTrim( StringUtil.NToC( (decimal)(AV80EvFeedback), 1, 0, ".", "")), "1")==0) ? 1 : 0);
         AssignAttri("", false, "AV80EvFeedback", StringUtil.Str( (decimal)(AV80EvFeedback), 1, 0));
      }

      /// <summary>
      /// The read-only controls: the header, the grid's columns but the compliance and the
      /// observation, and the scale levels.
      /// </summary>
      protected void initialize_formulas( )
      {
         /* GeneXus formulas. */
         context.Gx_err = 0;
         before_start_formulas( ) ;
         edtavPuntaje_Enabled = 0;
         AssignProp("", false, edtavPuntaje_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavPuntaje_Enabled), 5, 0), true);
         edtavCtlevobnom_Enabled = 0;
         edtavCtlevobdesc_Enabled = 0;
         edtavCtlevobpond_Enabled = 0;
         edtavCtlesconom_Enabled = 0;
         edtavCtlevobres_Enabled = 0;
         edtavCtlescovacl_Enabled = 0;
         edtavCtlescovpord_Enabled = 0;
         edtavGuion_Enabled = 0;
         edtavCtlescovporh_Enabled = 0;
      }

      /// <summary>
      /// Draws the objectives grid: Refresh (E15442), then the Load of grid 113 (E16442) writing a
      /// row an objective, each with its nested grid; the layout's last call closes the grid.
      /// </summary>
      protected void RF442( )
      {
         initialize_formulas( ) ;
         clear_multi_value_controls();
         if ( isAjaxCallMode( ) )
         {
            GridContainer.ClearRows();
         }
         wbStart = 113;
         /* Execute user event: Refresh */
         E15442 ();
         nGXsfl_113_idx = 1;
         sGXsfl_113_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_113_idx), 4, 0), 4, "0");
         SubsflControlProps_1132( ) ;
         bGXsfl_113_Refreshing = true;
         GridContainer.AddObjectProperty("GridName", "Grid");
         GridContainer.AddObjectProperty("CmpContext", "");
         GridContainer.AddObjectProperty("InMasterPage", "false");
         GridContainer.AddObjectProperty("Class", "FreeStyleGrid");
         GridContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
         GridContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
         GridContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid_Backcolorstyle), 1, 0, ".", "")));
         GridContainer.PageSize = subGrid_fnc_Recordsperpage( );
         if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
         {
            if ( StringUtil.Len( WebComp_Compnecev_Component) != 0 )
            {
               WebComp_Compnecev.componentstart();
            }
         }
         if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
         {
            if ( StringUtil.Len( WebComp_Compevsegreu_Component) != 0 )
            {
               WebComp_Compevsegreu.componentstart();
            }
         }
         gxdyncontrolsrefreshing = true;
         fix_multi_value_controls( ) ;
         gxdyncontrolsrefreshing = false;
         if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
         {
            SubsflControlProps_1132( ) ;
            /* Execute user event: Grid.Load */
            E16442 ();
            wbEnd = 113;
            WB440( ) ;
         }
         bGXsfl_113_Refreshing = true;
      }

      protected void send_integrity_lvl_hashes442( )
      {
      }

      /// <summary>
      /// Draws the scale levels of the objective at AV101GXV1 (grid 138, inside its row).
      /// </summary>
      protected void RF445( )
      {
         if ( isAjaxCallMode( ) )
         {
            GridescalasContainer.ClearRows();
         }
         wbStart = 138;
         nGXsfl_138_idx = 1;
         sGXsfl_138_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_138_idx), 4, 0), 4, "0")+sGXsfl_113_idx;
         SubsflControlProps_1385( ) ;
         bGXsfl_138_Refreshing = true;
         GridescalasContainer.AddObjectProperty("GridName", "Gridescalas");
         GridescalasContainer.AddObjectProperty("CmpContext", "");
         GridescalasContainer.AddObjectProperty("InMasterPage", "false");
         GridescalasContainer.AddObjectProperty("Class", "FreeStyleGrid");
         GridescalasContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridescalas_Backcolorstyle), 1, 0, ".", "")));
         GridescalasContainer.PageSize = subGridescalas_fnc_Recordsperpage( );
         if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
         {
            SubsflControlProps_1385( ) ;
            /* Execute user event: Gridescalas.Load */
            E17445 ();
            wbEnd = 138;
            WB440( ) ;
         }
         bGXsfl_138_Refreshing = true;
      }

      protected void send_integrity_lvl_hashes445( )
      {
      }

      protected int subGrid_fnc_Pagecount( )
      {
         return -1 ;
      }

      protected int subGrid_fnc_Recordcount( )
      {
         return -1 ;
      }

      protected int subGrid_fnc_Recordsperpage( )
      {
         return -1 ;
      }

      protected int subGrid_fnc_Currentpage( )
      {
         return -1 ;
      }

      protected int subGridescalas_fnc_Pagecount( )
      {
         return -1 ;
      }

      protected int subGridescalas_fnc_Recordcount( )
      {
         return -1 ;
      }

      protected int subGridescalas_fnc_Recordsperpage( )
      {
         return -1 ;
      }

      protected int subGridescalas_fnc_Currentpage( )
      {
         return -1 ;
      }

      protected void define_styles( )
      {
         AddStyleSheetFile("calendar-system.css", "", false);
         AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?" + GetCacheInvalidationToken( ));
         bool outputEnabled = isOutputEnabled( );
         if ( context.isSpaRequest( ) )
         {
            enableOutput();
         }
         idxLst = 1;
         while ( idxLst <= Form.Jscriptsrc.Count )
         {
            context.AddJavascriptSource(StringUtil.RTrim( ((string)Form.Jscriptsrc.Item(idxLst))), "?2024327155235", true, true);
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
         context.AddJavascriptSource("resulevalobj.js", "?2024327155235", false, true);
      }

      public void Validv_Evfecini( )
      {
         if ( ! ( (DateTime.MinValue==AV11EvFecIni) || ( DateTimeUtil.ResetTime ( AV11EvFecIni ) >= DateTimeUtil.ResetTime ( context.localUtil.YMDToD( 1753, 1, 1) ) ) ) )
         {
            GX_msglist.addItem("Campo Ev Fec Ini fuera de rango", "OutOfRange", 1, "vEVFECINI");
            GX_FocusControl = edtavEvfecini_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            wbErr = true;
         }
         dynload_actions( ) ;
         /*  Sending validation outputs */
      }

      public void Validv_Evfecfin( )
      {
         if ( ! ( (DateTime.MinValue==AV10EvFecFin) || ( DateTimeUtil.ResetTime ( AV10EvFecFin ) >= DateTimeUtil.ResetTime ( context.localUtil.YMDToD( 1753, 1, 1) ) ) ) )
         {
            GX_msglist.addItem("Campo Ev Fec Fin fuera de rango", "OutOfRange", 1, "vEVFECFIN");
            GX_FocusControl = edtavEvfecfin_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            wbErr = true;
         }
         dynload_actions( ) ;
         /*  Sending validation outputs */
      }

      public void Validv_Evingini( )
      {
         if ( ! ( (DateTime.MinValue==AV17EvIngIni) || ( DateTimeUtil.ResetTime ( AV17EvIngIni ) >= DateTimeUtil.ResetTime ( context.localUtil.YMDToD( 1753, 1, 1) ) ) ) )
         {
            GX_msglist.addItem("Campo Ev Ing Ini fuera de rango", "OutOfRange", 1, "vEVINGINI");
            GX_FocusControl = edtavEvingini_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            wbErr = true;
         }
         dynload_actions( ) ;
         /*  Sending validation outputs */
      }

      public void Validv_Evingfin( )
      {
         if ( ! ( (DateTime.MinValue==AV16EvIngFin) || ( DateTimeUtil.ResetTime ( AV16EvIngFin ) >= DateTimeUtil.ResetTime ( context.localUtil.YMDToD( 1753, 1, 1) ) ) ) )
         {
            GX_msglist.addItem("Campo Ev Ing Fin fuera de rango", "OutOfRange", 1, "vEVINGFIN");
            GX_FocusControl = edtavEvingfin_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            wbErr = true;
         }
         dynload_actions( ) ;
         /*  Sending validation outputs */
      }

      public void Validv_Evautedfecing( )
      {
         if ( ! ( (DateTime.MinValue==AV67EvAutEDFecIng) || ( DateTimeUtil.ResetTime ( AV67EvAutEDFecIng ) >= DateTimeUtil.ResetTime ( context.localUtil.YMDToD( 1753, 1, 1) ) ) ) )
         {
            GX_msglist.addItem("Campo Ev Aut EDFec Ing fuera de rango", "OutOfRange", 1, "vEVAUTEDFECING");
            GX_FocusControl = edtavEvautedfecing_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            wbErr = true;
         }
         dynload_actions( ) ;
         /*  Sending validation outputs */
      }

      public void Validv_Evautehfecing( )
      {
         if ( ! ( (DateTime.MinValue==AV66EvAutEHFecIng) || ( DateTimeUtil.ResetTime ( AV66EvAutEHFecIng ) >= DateTimeUtil.ResetTime ( context.localUtil.YMDToD( 1753, 1, 1) ) ) ) )
         {
            GX_msglist.addItem("Campo Ev Aut EHFec Ing fuera de rango", "OutOfRange", 1, "vEVAUTEHFECING");
            GX_FocusControl = edtavEvautehfecing_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            wbErr = true;
         }
         dynload_actions( ) ;
         /*  Sending validation outputs */
      }

      public void Validv_Evfec( )
      {
         if ( ! ( (DateTime.MinValue==AV9EvFec) || ( DateTimeUtil.ResetTime ( AV9EvFec ) >= DateTimeUtil.ResetTime ( context.localUtil.YMDToD( 1753, 1, 1) ) ) ) )
         {
            GX_msglist.addItem("Campo Ev Fec fuera de rango", "OutOfRange", 1, "vEVFEC");
            GX_FocusControl = edtavEvfec_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            wbErr = true;
         }
         dynload_actions( ) ;
         /*  Sending validation outputs */
      }

      public void Validv_Evultfecmodevaluado( )
      {
         if ( ! ( (DateTime.MinValue==AV65EvUltFecModEvaluado) || ( AV65EvUltFecModEvaluado >= context.localUtil.YMDHMSToT( 1753, 1, 1, 0, 0, 0) ) ) )
         {
            GX_msglist.addItem("Campo Fecha y hora de última modificación fuera de rango", "OutOfRange", 1, "vEVULTFECMODEVALUADO");
            GX_FocusControl = edtavEvultfecmodevaluado_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            wbErr = true;
         }
         dynload_actions( ) ;
         /*  Sending validation outputs */
      }

      public void Validv_Gxv9( )
      {
         dynload_actions( ) ;
         /*  Sending validation outputs */
      }

      public void Validv_Gxv10( )
      {
         dynload_actions( ) ;
         /*  Sending validation outputs */
      }
   }
}
