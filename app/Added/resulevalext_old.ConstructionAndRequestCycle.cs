using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Metadata;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs {
   // The request pipeline of the page resulevalext_old (036) that none of its files holds: its entry
   // (six parameters, encrypted in the URL as its own Save links it back in "DSP"), start, posted
   // events, refresh of the competencies grid and its nested scales grid, the form's hidden values
   // and the Valid* handlers of its event map.
   public partial class resulevalext_old : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      public resulevalext_old( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = context.GetDataStore("Master");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("FennovanCarmine");
      }

      public resulevalext_old( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = context.GetDataStore("Master");
         dsDefault = context.GetDataStore("Default");
      }

      public void execute( string aP0_modo ,
                           int aP1_EvId ,
                           int aP2_EvOFunId ,
                           short aP3_EvOCarId ,
                           int aP4_EvRFunId ,
                           string aP5_llamador )
      {
         this.AV44modo = aP0_modo;
         this.AV14EvId = aP1_EvId;
         this.AV22EvOFunId = aP2_EvOFunId;
         this.AV20EvOCarId = aP3_EvOCarId;
         this.AV26EvRFunId = aP4_EvRFunId;
         this.AV51llamador = aP5_llamador;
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
         context.AddJavascriptSource("gxcfg.js", "?2024327155233", false, true);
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
      /// salt and the read-only header fields that STRUP190 checks on every post.
      /// </summary>
      protected void send_integrity_footer_hashes( )
      {
         GxWebStd.gx_hidden_field( context, "gxhash_vEVMETODO", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV17EvMetodo), "Z9"), context));
         GxWebStd.gx_hidden_field( context, "gxhash_vEVID", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV14EvId), "ZZZZZZZ9"), context));
         GxWebStd.gx_hidden_field( context, "gxhash_vEVOFUNID", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV22EvOFunId), "ZZZZZZZZ9"), context));
         GxWebStd.gx_hidden_field( context, "gxhash_vEVOCARID", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV20EvOCarId), "ZZZ9"), context));
         GxWebStd.gx_hidden_field( context, "gxhash_vEVRFUNID", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV26EvRFunId), "ZZZZZZZZ9"), context));
         GxWebStd.gx_hidden_field( context, "gxhash_vMODOCOMPROMISO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV107modoCompromiso, "")), context));
         GxWebStd.gx_hidden_field( context, "gxhash_vMODOSEGUIMIENTO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV108modoSeguimiento, "")), context));
         GxWebStd.gx_hidden_field( context, "gxhash_vMODO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV44modo, "")), context));
         GxWebStd.gx_hidden_field( context, "gxhash_vEVOBSEVALUADO", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV81EvObsEvaluado), "9"), context));
         GxWebStd.gx_hidden_field( context, "gxhash_vEVFECINGDOBSEV", GetSecureSignedToken( "", AV79EvFecIngDObsEv, context));
         GxWebStd.gx_hidden_field( context, "gxhash_vEVFECINGHOBSEV", GetSecureSignedToken( "", AV80EvFecIngHObsEv, context));
         GxWebStd.gx_hidden_field( context, "gxhash_vEVJUICIOGLOBAL", GetSecureSignedToken( "", AV92EvJuicioGlobal, context));
         GxWebStd.gx_hidden_field( context, "gxhash_vEVFUNEXCELENTE", GetSecureSignedToken( "", AV93EvFunExcelente, context));
         GxWebStd.gx_hidden_field( context, "gxhash_vEEGID", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV74EEGId), "ZZZ9"), context));
         GxWebStd.gx_hidden_field( context, "gxhash_vEVCANTMAXPOST", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV73EvCantMaxPost), "ZZ9"), context));
         GxWebStd.gx_hidden_field( context, "gxhash_vEVCOMENTARIOS", GetSecureSignedToken( "", AV91EvComentarios, context));
         GxWebStd.gx_hidden_field( context, "gxhash_vLLAMADOR", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV51llamador, "")), context));
         GxWebStd.gx_hidden_field( context, "gxhash_vPUNTAJE", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV114Puntaje, "")), context));
         GxWebStd.gx_hidden_field( context, "gxhash_vSDTRESEVAL", GetSecureSignedToken( "", AV47SDTResEval, context));
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
         forbiddenHiddens = new GXProperties();
         forbiddenHiddens.Add("hshsalt", "hshResulEvalExt_Old");
         forbiddenHiddens.Add("EvNom", StringUtil.RTrim( context.localUtil.Format( AV18EvNom, "")));
         forbiddenHiddens.Add("EvDesc", StringUtil.RTrim( context.localUtil.Format( AV10EvDesc, "")));
         forbiddenHiddens.Add("EvFecIni", context.localUtil.Format( AV13EvFecIni, "99/99/99"));
         forbiddenHiddens.Add("EvFecFin", context.localUtil.Format( AV12EvFecFin, "99/99/99"));
         forbiddenHiddens.Add("EvIngIni", context.localUtil.Format( AV16EvIngIni, "99/99/99"));
         forbiddenHiddens.Add("EvIngFin", context.localUtil.Format( AV15EvIngFin, "99/99/99"));
         GxWebStd.gx_hidden_field( context, "hsh", GetEncryptedHash( forbiddenHiddens.ToString(), GXKey));
         GXUtil.WriteLogInfo("resulevalext_old:[ SendSecurityCheck value for]"+forbiddenHiddens.ToJSonString());
      }

      /// <summary>
      /// The hidden form state: the competencies (read back as "Sdtreseval"), the grid's row count,
      /// the values the events read and the message control's settings.
      /// </summary>
      protected void SendCloseFormHiddens( )
      {
         /* Send hidden variables. */
         send_integrity_footer_hashes( ) ;
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "Sdtreseval", AV47SDTResEval);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("Sdtreseval", AV47SDTResEval);
         }
         GxWebStd.gx_hidden_field( context, "nRC_GXsfl_110", StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_GXsfl_110), 8, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "CONEID1", StringUtil.LTrim( StringUtil.NToC( (decimal)(A1137ConEId1), 2, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "CONEID", StringUtil.LTrim( StringUtil.NToC( (decimal)(A1133ConEId), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "CONEGRADO", StringUtil.RTrim( A1140ConEGrado));
         GxWebStd.gx_hidden_field( context, "vEVCFUNID", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV96EvCFunId), 9, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "vEVMETODO", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV17EvMetodo), 2, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "vEVID", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV14EvId), 8, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "vEVOFUNID", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV22EvOFunId), 9, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "vEVOCARID", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV20EvOCarId), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "vEVRFUNID", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV26EvRFunId), 9, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "vMODOCOMPROMISO", StringUtil.RTrim( AV107modoCompromiso));
         GxWebStd.gx_hidden_field( context, "vMODOSEGUIMIENTO", StringUtil.RTrim( AV108modoSeguimiento));
         GxWebStd.gx_hidden_field( context, "vMODO", StringUtil.RTrim( AV44modo));
         GxWebStd.gx_hidden_field( context, "vEVOBSEVALUADO", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV81EvObsEvaluado), 1, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "vEVFECINGDOBSEV", context.localUtil.DToC( AV79EvFecIngDObsEv, 0, "/"));
         GxWebStd.gx_hidden_field( context, "vSERVERDATE", context.localUtil.DToC( AV83serverDate, 0, "/"));
         GxWebStd.gx_hidden_field( context, "vEVFECINGHOBSEV", context.localUtil.DToC( AV80EvFecIngHObsEv, 0, "/"));
         GxWebStd.gx_boolean_hidden_field( context, "vEVJUICIOGLOBAL", AV92EvJuicioGlobal);
         GxWebStd.gx_boolean_hidden_field( context, "vEVFUNEXCELENTE", AV93EvFunExcelente);
         GxWebStd.gx_hidden_field( context, "EEGID", StringUtil.LTrim( StringUtil.NToC( (decimal)(A1387EEGId), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "vEEGID", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV74EEGId), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "EEGID1", StringUtil.LTrim( StringUtil.NToC( (decimal)(A1388EEGId1), 2, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "EEGPOSTULA", StringUtil.LTrim( StringUtil.NToC( (decimal)(A1391EEGPostula), 1, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "vEVCANTMAXPOST", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV73EvCantMaxPost), 3, 0, ",", "")));
         GxWebStd.gx_boolean_hidden_field( context, "vEVCOMENTARIOS", AV91EvComentarios);
         GxWebStd.gx_hidden_field( context, "vLLAMADOR", StringUtil.RTrim( AV51llamador));
         GxWebStd.gx_hidden_field( context, "vPUNTAJE", StringUtil.RTrim( AV114Puntaje));
         GxWebStd.gx_hidden_field( context, "vEVRECOMENDACIONES", AV38EvRecomendaciones);
         GxWebStd.gx_hidden_field( context, "vEVCALIFREVAL", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV9EvCalifREval), 3, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "vEVCALIFAEVAL", StringUtil.LTrim( StringUtil.NToC( AV8EvCalifAEval, 7, 2, ",", "")));
         GxWebStd.gx_boolean_hidden_field( context, "vEVFUNPUBLICAR", AV99EvFunPublicar);
         GxWebStd.gx_hidden_field( context, "vEVRESUL", StringUtil.LTrim( StringUtil.NToC( AV24EvResul, 4, 1, ",", "")));
         GxWebStd.gx_hidden_field( context, "GXUI_MESSAGE1_Type", StringUtil.RTrim( Gxui_message1_Type));
         GxWebStd.gx_hidden_field( context, "GXUI_MESSAGE1_Position", StringUtil.RTrim( Gxui_message1_Position));
         GxWebStd.gx_hidden_field( context, "GXUI_MESSAGE1_Duration", StringUtil.LTrim( StringUtil.NToC( (decimal)(Gxui_message1_Duration), 9, 0, ".", "")));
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
            WE192( ) ;
            context.WriteHtmlText( "</div>") ;
         }
      }

      public override void DispatchEvents( )
      {
         EVT192( ) ;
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
      /// The page's own URL with its six parameters, encrypted with the session key as Save's link
      /// back to the page makes it.
      /// </summary>
      public override string GetSelfLink( )
      {
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
         GXEncryptionTmp = "resulevalext_old.aspx"+UrlEncode(StringUtil.RTrim(AV44modo)) + "," + UrlEncode(StringUtil.LTrimStr(AV14EvId,8,0)) + "," + UrlEncode(StringUtil.LTrimStr(AV22EvOFunId,9,0)) + "," + UrlEncode(StringUtil.LTrimStr(AV20EvOCarId,4,0)) + "," + UrlEncode(StringUtil.LTrimStr(AV26EvRFunId,9,0)) + "," + UrlEncode(StringUtil.RTrim(AV51llamador));
         return formatLink("resulevalext_old.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey) ;
      }

      public override string GetPgmname( )
      {
         return "ResulEvalExt_Old" ;
      }

      public override string GetPgmdesc( )
      {
         return "Formulario de evaluación extendido" ;
      }

      protected void START192( )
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
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
         }
         wbErr = false;
         STRUP190( ) ;
      }

      protected void WS192( )
      {
         START192( ) ;
         EVT192( ) ;
      }

      /// <summary>
      /// Runs the event posted in _EventName: a page event ends in "."; an event of a competency row
      /// ends in the row's four digits, one of a scale row in the scale's four digits and then its
      /// competency's, and those rows are made the current ones before the handler runs.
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
                        else
                        {
                           sEvtType = StringUtil.Right( sEvt, 4);
                           sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-4));
                           if ( ( StringUtil.StrCmp(StringUtil.Left( sEvt, 5), "START") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 7), "REFRESH") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 20), "GRDCOMPETENCIAS.LOAD") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 5), "ENTER") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 10), "'CANCELAR'") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 6), "CANCEL") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 24), "HELPESCALACONDUCTA.CLICK") == 0 ) )
                           {
                              nGXsfl_110_idx = (int)(NumberUtil.Val( sEvtType, "."));
                              sGXsfl_110_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_110_idx), 4, 0), 4, "0");
                              SubsflControlProps_1102( ) ;
                              AV117GXV1 = nGXsfl_110_idx;
                              if ( ( AV47SDTResEval.Count >= AV117GXV1 ) && ( AV117GXV1 > 0 ) )
                              {
                                 AV47SDTResEval.CurrentItem = ((SdtSDTResEvalExt_Competencias)AV47SDTResEval.Item(AV117GXV1));
                              }
                              if ( StringUtil.StrCmp(StringUtil.Left( sEvt, 24), "HELPESCALACONDUCTA.CLICK") == 0 )
                              {
                                 /* A scale row's event: its own four digits stand before its competency's. */
                                 sEvtType = StringUtil.Right( sEvt, 4);
                                 sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-4));
                                 nGXsfl_129_idx = (int)(NumberUtil.Val( sEvtType, "."));
                                 sGXsfl_129_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_129_idx), 4, 0), 4, "0")+sGXsfl_110_idx;
                                 SubsflControlProps_1294( ) ;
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
                                    E13192 ();
                                 }
                                 else if ( StringUtil.StrCmp(sEvt, "REFRESH") == 0 )
                                 {
                                    context.wbHandled = 1;
                                    dynload_actions( ) ;
                                    /* Execute user event: Refresh */
                                    E14192 ();
                                 }
                                 else if ( StringUtil.StrCmp(sEvt, "GRDCOMPETENCIAS.LOAD") == 0 )
                                 {
                                    context.wbHandled = 1;
                                    dynload_actions( ) ;
                                    /* Execute user event: Grdcompetencias.Load */
                                    E15192 ();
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
                                 else if ( StringUtil.StrCmp(sEvt, "HELPESCALACONDUCTA.CLICK") == 0 )
                                 {
                                    context.wbHandled = 1;
                                    dynload_actions( ) ;
                                    /* Execute user event: Helpescalaconducta.Click */
                                    E17192 ();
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
      /// The page's setup: the session key, the six parameters decrypted from the URL (a URL not
      /// made with this session's key answers 403), the controls.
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
               if ( ( StringUtil.StrCmp(StringUtil.Right( GXDecQS, 6), Crypto.CheckSum( StringUtil.Left( GXDecQS, StringUtil.Len( GXDecQS)-6), 6)) == 0 ) && ( StringUtil.StrCmp(StringUtil.Substring( GXDecQS, 1, StringUtil.Len( "resulevalext_old.aspx")), "resulevalext_old.aspx") == 0 ) )
               {
                  SetQueryString( StringUtil.Right( StringUtil.Left( GXDecQS, StringUtil.Len( GXDecQS)-6), StringUtil.Len( StringUtil.Left( GXDecQS, StringUtil.Len( GXDecQS)-6))-StringUtil.Len( "resulevalext_old.aspx"))) ;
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

      /// <summary>
      /// The evaluation's header, the evaluee's names and the grids' descriptive columns are never
      /// edited here.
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
         edtavEvofunapenom_Enabled = 0;
         AssignProp("", false, edtavEvofunapenom_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavEvofunapenom_Enabled), 5, 0), true);
         edtavEvocardesc1_Enabled = 0;
         AssignProp("", false, edtavEvocardesc1_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavEvocardesc1_Enabled), 5, 0), true);
         edtavEvrfunapenom_Enabled = 0;
         AssignProp("", false, edtavEvrfunapenom_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavEvrfunapenom_Enabled), 5, 0), true);
         edtavEvcfunapenom_Enabled = 0;
         AssignProp("", false, edtavEvcfunapenom_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavEvcfunapenom_Enabled), 5, 0), true);
         cmbavEvpermedicion.Enabled = 0;
         AssignProp("", false, cmbavEvpermedicion_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavEvpermedicion.Enabled), 5, 0), true);
         edtavCtlcocnom_Enabled = 0;
         AssignProp("", false, edtavCtlcocnom_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlcocnom_Enabled), 5, 0), !bGXsfl_110_Refreshing);
         edtavCtlcocdes_Enabled = 0;
         AssignProp("", false, edtavCtlcocdes_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlcocdes_Enabled), 5, 0), !bGXsfl_110_Refreshing);
         edtavCtlpuntaje_Enabled = 0;
         AssignProp("", false, edtavCtlpuntaje_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlpuntaje_Enabled), 5, 0), !bGXsfl_110_Refreshing);
         edtavCtlcoegrado_Enabled = 0;
         AssignProp("", false, edtavCtlcoegrado_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlcoegrado_Enabled), 5, 0), !bGXsfl_129_Refreshing);
         edtavCtlcocgdes_Enabled = 0;
         AssignProp("", false, edtavCtlcocgdes_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlcocgdes_Enabled), 5, 0), !bGXsfl_129_Refreshing);
         edtavEvultfecmodevaluado_Enabled = 0;
         AssignProp("", false, edtavEvultfecmodevaluado_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavEvultfecmodevaluado_Enabled), 5, 0), true);
         fix_multi_value_controls( ) ;
      }

      protected void dynload_actions( )
      {
         /* End function dynload_actions */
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
         if ( cmbavEvpermedicion.ItemCount > 0 )
         {
            AV101EvPermEdicion = cmbavEvpermedicion.getValidValue(AV101EvPermEdicion);
            AssignAttri("", false, "AV101EvPermEdicion", AV101EvPermEdicion);
         }
         if ( context.isAjaxRequest( ) )
         {
            cmbavEvpermedicion.CurrentValue = StringUtil.RTrim( AV101EvPermEdicion);
            AssignProp("", false, cmbavEvpermedicion_Internalname, "Values", cmbavEvpermedicion.ToJavascriptSource(), true);
         }
         if ( cmbavEegid1.ItemCount > 0 )
         {
            AV77EEGId1 = (short)(NumberUtil.Val( cmbavEegid1.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV77EEGId1), 2, 0))), "."));
            AssignAttri("", false, "AV77EEGId1", StringUtil.LTrimStr( (decimal)(AV77EEGId1), 2, 0));
         }
         if ( context.isAjaxRequest( ) )
         {
            cmbavEegid1.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV77EEGId1), 2, 0));
            AssignProp("", false, cmbavEegid1_Internalname, "Values", cmbavEegid1.ToJavascriptSource(), true);
         }
         AV75EvPostulado = (short)((StringUtil.StrCmp(StringUtil.LTrim( StringUtil.NToC( (decimal)(AV75EvPostulado), 1, 0, ".", "")), "1")==0) ? 1 : 0);
         AssignAttri("", false, "AV75EvPostulado", StringUtil.Str( (decimal)(AV75EvPostulado), 1, 0));
         AV109EvFeedback = (short)((StringUtil.StrCmp(StringUtil.LTrim( StringUtil.NToC( (decimal)(AV109EvFeedback), 1, 0, ".", "")), "1")==0) ? 1 : 0);
         AssignAttri("", false, "AV109EvFeedback", StringUtil.Str( (decimal)(AV109EvFeedback), 1, 0));
      }

      protected void initialize_formulas( )
      {
         /* GeneXus formulas. */
         context.Gx_err = 0;
         before_start_formulas( ) ;
      }

      /// <summary>
      /// Draws the competencies grid: Refresh (E14192), then the Load of grid 110 (E15192) writing a
      /// row a competency, each with its nested grid; the layout's last call closes the grid.
      /// </summary>
      protected void RF192( )
      {
         initialize_formulas( ) ;
         clear_multi_value_controls();
         if ( isAjaxCallMode( ) )
         {
            GrdcompetenciasContainer.ClearRows();
         }
         wbStart = 110;
         /* Execute user event: Refresh */
         E14192 ();
         nGXsfl_110_idx = 1;
         sGXsfl_110_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_110_idx), 4, 0), 4, "0");
         SubsflControlProps_1102( ) ;
         bGXsfl_110_Refreshing = true;
         GrdcompetenciasContainer.AddObjectProperty("GridName", "Grdcompetencias");
         GrdcompetenciasContainer.AddObjectProperty("CmpContext", "");
         GrdcompetenciasContainer.AddObjectProperty("InMasterPage", "false");
         GrdcompetenciasContainer.AddObjectProperty("Class", "FreeStyleGridMargLeft");
         GrdcompetenciasContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
         GrdcompetenciasContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
         GrdcompetenciasContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdcompetencias_Backcolorstyle), 1, 0, ".", "")));
         GrdcompetenciasContainer.PageSize = subGrdcompetencias_fnc_Recordsperpage( );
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
            SubsflControlProps_1102( ) ;
            /* Execute user event: Grdcompetencias.Load */
            E15192 ();
            wbEnd = 110;
            WB190( ) ;
         }
         bGXsfl_110_Refreshing = true;
      }

      protected void send_integrity_lvl_hashes192( )
      {
      }

      /// <summary>
      /// Draws the grades or conducts of the competency at AV117GXV1 (grid 129, inside its row).
      /// </summary>
      protected void RF194( )
      {
         if ( isAjaxCallMode( ) )
         {
            GrdescalasContainer.ClearRows();
         }
         wbStart = 129;
         nGXsfl_129_idx = 1;
         sGXsfl_129_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_129_idx), 4, 0), 4, "0")+sGXsfl_110_idx;
         SubsflControlProps_1294( ) ;
         bGXsfl_129_Refreshing = true;
         GrdescalasContainer.AddObjectProperty("GridName", "Grdescalas");
         GrdescalasContainer.AddObjectProperty("CmpContext", "");
         GrdescalasContainer.AddObjectProperty("InMasterPage", "false");
         GrdescalasContainer.AddObjectProperty("Class", "FreeStyleGrid");
         GrdescalasContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdescalas_Backcolorstyle), 1, 0, ".", "")));
         GrdescalasContainer.PageSize = subGrdescalas_fnc_Recordsperpage( );
         if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
         {
            SubsflControlProps_1294( ) ;
            /* Execute user event: Grdescalas.Load */
            E16194 ();
            wbEnd = 129;
            WB190( ) ;
         }
         bGXsfl_129_Refreshing = true;
      }

      protected void send_integrity_lvl_hashes194( )
      {
      }

      protected int subGrdcompetencias_fnc_Pagecount( )
      {
         return -1 ;
      }

      protected int subGrdcompetencias_fnc_Recordcount( )
      {
         return -1 ;
      }

      protected int subGrdcompetencias_fnc_Recordsperpage( )
      {
         return -1 ;
      }

      protected int subGrdcompetencias_fnc_Currentpage( )
      {
         return -1 ;
      }

      protected int subGrdescalas_fnc_Pagecount( )
      {
         return -1 ;
      }

      protected int subGrdescalas_fnc_Recordcount( )
      {
         return -1 ;
      }

      protected int subGrdescalas_fnc_Recordsperpage( )
      {
         return -1 ;
      }

      protected int subGrdescalas_fnc_Currentpage( )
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
         context.AddJavascriptSource("resulevalext_old.js", "?2024327155235", false, true);
      }

      public void Validv_Evfecini( )
      {
         if ( ! ( (DateTime.MinValue==AV13EvFecIni) || ( DateTimeUtil.ResetTime ( AV13EvFecIni ) >= DateTimeUtil.ResetTime ( context.localUtil.YMDToD( 1753, 1, 1) ) ) ) )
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
         if ( ! ( (DateTime.MinValue==AV12EvFecFin) || ( DateTimeUtil.ResetTime ( AV12EvFecFin ) >= DateTimeUtil.ResetTime ( context.localUtil.YMDToD( 1753, 1, 1) ) ) ) )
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
         if ( ! ( (DateTime.MinValue==AV16EvIngIni) || ( DateTimeUtil.ResetTime ( AV16EvIngIni ) >= DateTimeUtil.ResetTime ( context.localUtil.YMDToD( 1753, 1, 1) ) ) ) )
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
         if ( ! ( (DateTime.MinValue==AV15EvIngFin) || ( DateTimeUtil.ResetTime ( AV15EvIngFin ) >= DateTimeUtil.ResetTime ( context.localUtil.YMDToD( 1753, 1, 1) ) ) ) )
         {
            GX_msglist.addItem("Campo Ev Ing Fin fuera de rango", "OutOfRange", 1, "vEVINGFIN");
            GX_FocusControl = edtavEvingfin_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            wbErr = true;
         }
         dynload_actions( ) ;
         /*  Sending validation outputs */
      }

      public void Validv_Evfec( )
      {
         if ( ! ( (DateTime.MinValue==AV11EvFec) || ( DateTimeUtil.ResetTime ( AV11EvFec ) >= DateTimeUtil.ResetTime ( context.localUtil.YMDToD( 1753, 1, 1) ) ) ) )
         {
            GX_msglist.addItem("Campo Ev Fec fuera de rango", "OutOfRange", 1, "vEVFEC");
            GX_FocusControl = edtavEvfec_Internalname;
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

      public void Validv_Evultfecmodevaluado( )
      {
         if ( ! ( (DateTime.MinValue==AV82EvUltFecModEvaluado) || ( AV82EvUltFecModEvaluado >= context.localUtil.YMDHMSToT( 1753, 1, 1, 0, 0, 0) ) ) )
         {
            GX_msglist.addItem("Campo Fecha y hora de última modificación fuera de rango", "OutOfRange", 1, "vEVULTFECMODEVALUADO");
            GX_FocusControl = edtavEvultfecmodevaluado_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            wbErr = true;
         }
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
