using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.WebControls;
using System.Web.SessionState;
namespace GeneXus.Programs {
   public partial class evaluacio : GXWebComponent, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Standalone: its own context and data stores, the component is the page (IsMain).
      /// </summary>
      public evaluacio( )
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
      public evaluacio( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = context.GetDataStore("Master");
         dsDefault = context.GetDataStore("Default");
      }

      public void execute( string aP0_Gx_mode ,
                           int aP1_EvId )
      {
         this.Gx_mode = aP0_Gx_mode;
         this.AV7EvId = aP1_EvId;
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
         cmbEvMetodo = new GXCombobox();
         chkEvIncObser = new GXCheckbox();
         chkEvIncPunto = new GXCheckbox();
         chkEvIncRecom = new GXCheckbox();
         cmbEvObsEvalu = new GXCombobox();
         chkEvPublicar = new GXCheckbox();
         dynEEGId = new GXCombobox();
      }

      /// <summary>
      /// Standalone request: the form's start and posted event (UserMain), then the whole form.
      /// </summary>
      public override void webExecute( )
      {
         if ( initialized == 0 )
         {
            createObjects();
            initialize();
         }
         INITENV( ) ;
         INITTRN( ) ;
         if ( ( GxWebError == 0 ) && ! isAjaxCallMode( ) )
         {
            UserMain( ) ;
            if ( ( GxWebError == 0 ) && ! isFullAjaxMode( ) )
            {
               Draw( ) ;
            }
         }
         cleanup();
      }

      protected void INITENV( )
      {
         if ( GxWebError != 0 )
         {
            return  ;
         }
      }

      /// <summary>
      /// Control names and properties; a standalone form also reads its encrypted URL (mode, EvId),
      /// refused with 403 without the session cookie or with a URL of another session or page.
      /// </summary>
      protected void INITTRN( )
      {
         initialize_properties( ) ;
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            entryPointCalled = false;
            gxfirstwebparm = GetFirstPar( "Mode");
            gxfirstwebparm_bkp = gxfirstwebparm;
            gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
            if ( StringUtil.StrCmp(gxfirstwebparm, "dyncall") == 0 )
            {
               setAjaxCallMode();
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1;
                  return  ;
               }
               dyncall( GetNextPar( ));
               return  ;
            }
            else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxExecAct_gxLoad_14") == 0 )
            {
               A1378EEGId = (short)(NumberUtil.Val( GetPar( "EEGId"), "."));
               n1378EEGId = false;
               setAjaxCallMode();
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1;
                  return  ;
               }
               gxLoad_14( A1378EEGId) ;
               return  ;
            }
            if ( ! IsValidAjaxCall( false) )
            {
               GxWebError = 1;
               return  ;
            }
            gxfirstwebparm = gxfirstwebparm_bkp;
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
            if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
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
            if ( StringUtil.StrCmp(context.GetRequestQueryString( ), "") != 0 )
            {
               GXDecQS = UriDecrypt64( context.GetRequestQueryString( ), GXKey);
               if ( ( StringUtil.StrCmp(StringUtil.Right( GXDecQS, 6), Crypto.CheckSum( StringUtil.Left( GXDecQS, (short)(StringUtil.Len( GXDecQS)-6)), 6)) == 0 ) && ( StringUtil.StrCmp(StringUtil.Substring( GXDecQS, 1, StringUtil.Len( "evaluacio.aspx")), "evaluacio.aspx") == 0 ) )
               {
                  SetQueryString( StringUtil.Right( StringUtil.Left( GXDecQS, (short)(StringUtil.Len( GXDecQS)-6)), (short)(StringUtil.Len( StringUtil.Left( GXDecQS, (short)(StringUtil.Len( GXDecQS)-6)))-StringUtil.Len( "evaluacio.aspx"))));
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
            // In viewer mode the key is read later by name (EvId) and the mode forced to DSP.
            gxfirstwebparm = GetFirstPar( "Mode");
            if ( ! entryPointCalled )
            {
               Gx_mode = gxfirstwebparm;
               AssignAttri(sPrefix, false, "Gx_mode", Gx_mode);
               if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") != 0 )
               {
                  AV7EvId = (int)(NumberUtil.Val( GetPar( "EvId"), "."));
                  AssignAttri(sPrefix, false, "AV7EvId", StringUtil.LTrimStr( (decimal)(AV7EvId), 8, 0));
               }
            }
            context.wjLoc = "";
            context.nUserReturn = 0;
            context.wbHandled = 0;
            wbErr = false;
         }
         init_web_controls( ) ;
         if ( ! context.isSpaRequest( ) )
         {
            Form.Meta.addItem("description", "Evaluación", 0) ;
         }
         if ( ! context.isAjaxRequest( ) )
         {
            GX_FocusControl = edtEvNom_Internalname;
         }
      }

      /// <summary>
      /// Embedded in a page: prefix, then the parameters mode and EvId.
      /// </summary>
      public override void componentprepare( Object[] obj )
      {
         sCompPrefix = (String)getParm(obj,0);
         sSFPrefix = (String)getParm(obj,1);
         sPrefix = sCompPrefix + sSFPrefix;
         INITTRN( ) ;
         Gx_mode = (String)getParm(obj,2);
         AV7EvId = Convert.ToInt32(getParm(obj,3));
         wcpOGx_mode = Gx_mode;
         wcpOAV7EvId = AV7EvId;
      }

      public override void componentstart( )
      {
         if ( nDoneStart == 0 )
         {
            WCStart( ) ;
         }
      }

      /// <summary>
      /// The start of the embedded form (nDraw 1 lets standaloneStartup run it), its messages kept
      /// apart from the page's.
      /// </summary>
      protected void WCStart( )
      {
         nDraw = 1;
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         UserMain( ) ;
         context.GX_msglist = BackMsgLst;
      }

      /// <summary>
      /// The event the page posted for this component (its prefix stripped by the page).
      /// </summary>
      public override void componentprocess( String sPPrefix ,
                                             String sPSFPrefix ,
                                             String sCompEvt )
      {
         sCompPrefix = sPPrefix;
         sSFPrefix = sPSFPrefix;
         sPrefix = sCompPrefix + sSFPrefix;
         sEvt = sCompEvt;
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         Process( ) ;
         context.GX_msglist = BackMsgLst;
      }

      protected void RenderHtmlHeaders( )
      {
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, true);
      }

      /// <summary>
      /// Standalone: title, styles and the form posting to this URL (its parameters encrypted with
      /// the session key); embedded: the component's div.
      /// </summary>
      protected void RenderHtmlOpenForm( )
      {
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            context.WriteHtmlText( "<title>") ;
            context.SendWebValue( "Evaluación") ;
            context.WriteHtmlTextNl( "</title>") ;
            if ( StringUtil.Len( sDynURL) > 0 )
            {
               context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
            }
            define_styles( ) ;
            context.CloseHtmlHeader();
            FormProcess = " data-HasEnter=\"true\" data-Skiponenter=\"false\"";
            context.WriteHtmlText( "<body ") ;
            bodyStyle = "";
            context.WriteHtmlText( " class=\"form-horizontal Form\" style='"+bodyStyle+"'") ;
            context.WriteHtmlText( FormProcess+">") ;
            context.skipLines(1);
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
            GXEncryptionTmp = "evaluacio.aspx"+UrlEncode(StringUtil.RTrim(Gx_mode)) + "," + UrlEncode(StringUtil.LTrimStr(AV7EvId,8,0));
            context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" tabindex=-1  class=\"form-horizontal Form\" data-gx-class=\"form-horizontal Form\" novalidate action=\""+formatLink("evaluacio.aspx")+"?"+UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey)+"\">") ;
            GxWebStd.gx_hidden_field( context, "_EventName", "");
            GxWebStd.gx_hidden_field( context, "_EventGridId", "");
            GxWebStd.gx_hidden_field( context, "_EventRowId", "");
            context.WriteHtmlText( "<input type=\"submit\" title=\"submit\" style=\"display:block;height:0;border:0;padding:0\" disabled>") ;
         }
         else
         {
            context.WriteHtmlText( "<div") ;
            GxWebStd.ClassAttribute( context, "gxwebcomponent-body "+(String.IsNullOrEmpty(StringUtil.RTrim( Form.Class)) ? "form-horizontal Form" : Form.Class)+"-fx");
            context.WriteHtmlText( ">") ;
         }
      }

      /// <summary>
      /// The form hash standaloneStartupServer checks: the method and the mode, salted with the
      /// component's prefix.
      /// </summary>
      protected void send_integrity_footer_hashes( )
      {
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         forbiddenHiddens = new GXProperties();
         forbiddenHiddens.Add("hshsalt", sPrefix+"hshEvaluacio"+"");
         forbiddenHiddens.Add("EvMetodo", context.localUtil.Format( (decimal)(A1155EvMetodo), "Z9"));
         forbiddenHiddens.Add("Gx_mode", StringUtil.RTrim( context.localUtil.Format( Gx_mode, "@!")));
         GxWebStd.gx_hidden_field( context, sPrefix+"hsh", GetEncryptedHash( forbiddenHiddens.ToString(), GXKey));
         GXUtil.WriteLogInfo("evaluacio:[ SendSecurityCheck value for]"+forbiddenHiddens.ToJSonString());
      }

      /// <summary>
      /// The values standaloneStartupServer reads back on a post: the row as loaded (Z*), the state
      /// of the transaction, the mode and key, the parameters as received.
      /// </summary>
      protected void SendCloseFormHiddens( )
      {
         /* Send hidden variables. */
         send_integrity_footer_hashes( ) ;
         GxWebStd.gx_hidden_field( context, sPrefix+"Z1148EvId", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z1148EvId), 8, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"Z1149EvNom", StringUtil.RTrim( Z1149EvNom));
         GxWebStd.gx_hidden_field( context, sPrefix+"Z1152EvDesc", Z1152EvDesc);
         GxWebStd.gx_hidden_field( context, sPrefix+"Z1150EvFecIni", context.localUtil.DToC( Z1150EvFecIni, 0, "/"));
         GxWebStd.gx_hidden_field( context, sPrefix+"Z1151EvFecFin", context.localUtil.DToC( Z1151EvFecFin, 0, "/"));
         GxWebStd.gx_hidden_field( context, sPrefix+"Z1153EvIngIni", context.localUtil.DToC( Z1153EvIngIni, 0, "/"));
         GxWebStd.gx_hidden_field( context, sPrefix+"Z1154EvIngFin", context.localUtil.DToC( Z1154EvIngFin, 0, "/"));
         GxWebStd.gx_hidden_field( context, sPrefix+"Z1155EvMetodo", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z1155EvMetodo), 2, 0, ",", "")));
         GxWebStd.gx_boolean_hidden_field( context, sPrefix+"Z1195EvPublicar", Z1195EvPublicar);
         GxWebStd.gx_hidden_field( context, sPrefix+"Z1220EvIncObser", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z1220EvIncObser), 1, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"Z1221EvIncPunto", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z1221EvIncPunto), 1, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"Z1222EvIncRecom", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z1222EvIncRecom), 1, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"Z1398EvCantMaxP", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z1398EvCantMaxP), 3, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"Z1399EvObsEvalu", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z1399EvObsEvalu), 1, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"Z1400EvFecIngDO", context.localUtil.DToC( Z1400EvFecIngDO, 0, "/"));
         GxWebStd.gx_hidden_field( context, sPrefix+"Z1401EvFecIngHO", context.localUtil.DToC( Z1401EvFecIngHO, 0, "/"));
         GxWebStd.gx_hidden_field( context, sPrefix+"Z1403EvAutEDFec", context.localUtil.DToC( Z1403EvAutEDFec, 0, "/"));
         GxWebStd.gx_hidden_field( context, sPrefix+"Z1404EvAutEHFec", context.localUtil.DToC( Z1404EvAutEHFec, 0, "/"));
         GxWebStd.gx_hidden_field( context, sPrefix+"Z1378EEGId", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z1378EEGId), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"wcpOGx_mode", StringUtil.RTrim( wcpOGx_mode));
         GxWebStd.gx_hidden_field( context, sPrefix+"wcpOAV7EvId", StringUtil.LTrim( StringUtil.NToC( (decimal)(wcpOAV7EvId), 8, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"IsConfirmed", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsConfirmed), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"IsModified", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsModified), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"Mode", StringUtil.RTrim( Gx_mode));
         GxWebStd.gx_hidden_field( context, sPrefix+"vEVID", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV7EvId), 8, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"EVID", StringUtil.LTrim( StringUtil.NToC( (decimal)(A1148EvId), 8, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"vGXBSCREEN", StringUtil.LTrim( StringUtil.NToC( (decimal)(Gx_BScreen), 1, 0, ",", "")));
      }

      /// <summary>
      /// Closes what RenderHtmlOpenForm opened, after the hidden values and the focus.
      /// </summary>
      protected void RenderHtmlCloseForm2V101( )
      {
         SendCloseFormHiddens( ) ;
         GxWebStd.gx_hidden_field( context, sPrefix+"GX_FocusControl", GX_FocusControl);
         SendSecurityToken(sPrefix);
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            SendAjaxEncryptionKey();
            SendComponentObjects();
            SendServerCommands();
            SendState();
            context.WriteHtmlTextNl( "</form>") ;
            include_jscripts( ) ;
            context.WriteHtmlTextNl( "</body>") ;
            context.WriteHtmlTextNl( "</html>") ;
         }
         else
         {
            SendWebComponentState();
            context.WriteHtmlText( "</div>") ;
         }
      }

      public override string GetPgmname( )
      {
         return "Evaluacio" ;
      }

      public override string GetPgmdesc( )
      {
         return "Evaluación" ;
      }

      protected void assign_properties_default( )
      {
      }

      protected void BeforeValidate2V101( )
      {
      }

      protected void AfterConfirm2V101( )
      {
      }

      protected void BeforeInsert2V101( )
      {
      }

      protected void BeforeUpdate2V101( )
      {
      }

      protected void BeforeDelete2V101( )
      {
      }

      /// <summary>
      /// An evaluation that has evaluees (Evaluado) is not deleted.
      /// </summary>
      protected void OnDeleteControls2V101( )
      {
         standaloneModal( ) ;
         if ( AnyError == 0 )
         {
            /* Using cursor T002V13 */
            pr_default.execute(11, new Object[] {A1148EvId});
            if ( (pr_default.getStatus(11) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {"Evaluados"}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1;
            }
            pr_default.close(11);
         }
      }

      /// <summary>
      /// Commits what the level wrote, or rolls it back on an error; trnEnded tells AfterTrn to show
      /// the closing message.
      /// </summary>
      protected void EndLevel2V101( )
      {
         if ( ! IsIns( ) )
         {
            pr_default.close(0);
         }
         pr_default.close(1);
         if ( AnyError == 0 )
         {
            context.CommitDataStores("evaluacio",pr_default);
            trnEnded = 1;
         }
         else
         {
            context.RollbackDataStores("evaluacio",pr_default);
         }
         IsModified = 0;
         if ( AnyError != 0 )
         {
            context.wjLoc = "";
            context.nUserReturn = 0;
         }
      }

      protected void InitializeNonKey2V101( )
      {
         A1149EvNom = "";
         AssignAttri(sPrefix, false, "A1149EvNom", A1149EvNom);
         A1152EvDesc = "";
         AssignAttri(sPrefix, false, "A1152EvDesc", A1152EvDesc);
         A1150EvFecIni = DateTime.MinValue;
         AssignAttri(sPrefix, false, "A1150EvFecIni", context.localUtil.Format(A1150EvFecIni, "99/99/99"));
         A1151EvFecFin = DateTime.MinValue;
         AssignAttri(sPrefix, false, "A1151EvFecFin", context.localUtil.Format(A1151EvFecFin, "99/99/99"));
         A1153EvIngIni = DateTime.MinValue;
         AssignAttri(sPrefix, false, "A1153EvIngIni", context.localUtil.Format(A1153EvIngIni, "99/99/99"));
         A1154EvIngFin = DateTime.MinValue;
         AssignAttri(sPrefix, false, "A1154EvIngFin", context.localUtil.Format(A1154EvIngFin, "99/99/99"));
         A1155EvMetodo = 0;
         AssignAttri(sPrefix, false, "A1155EvMetodo", StringUtil.LTrimStr( (decimal)(A1155EvMetodo), 2, 0));
         A1220EvIncObser = 0;
         AssignAttri(sPrefix, false, "A1220EvIncObser", StringUtil.Str( (decimal)(A1220EvIncObser), 1, 0));
         A1221EvIncPunto = 0;
         AssignAttri(sPrefix, false, "A1221EvIncPunto", StringUtil.Str( (decimal)(A1221EvIncPunto), 1, 0));
         A1222EvIncRecom = 0;
         AssignAttri(sPrefix, false, "A1222EvIncRecom", StringUtil.Str( (decimal)(A1222EvIncRecom), 1, 0));
         A1398EvCantMaxP = 0;
         AssignAttri(sPrefix, false, "A1398EvCantMaxP", StringUtil.LTrimStr( (decimal)(A1398EvCantMaxP), 3, 0));
         A1399EvObsEvalu = 0;
         AssignAttri(sPrefix, false, "A1399EvObsEvalu", StringUtil.Str( (decimal)(A1399EvObsEvalu), 1, 0));
         A1400EvFecIngDO = DateTime.MinValue;
         AssignAttri(sPrefix, false, "A1400EvFecIngDO", context.localUtil.Format(A1400EvFecIngDO, "99/99/99"));
         A1401EvFecIngHO = DateTime.MinValue;
         AssignAttri(sPrefix, false, "A1401EvFecIngHO", context.localUtil.Format(A1401EvFecIngHO, "99/99/99"));
         A1403EvAutEDFec = DateTime.MinValue;
         AssignAttri(sPrefix, false, "A1403EvAutEDFec", context.localUtil.Format(A1403EvAutEDFec, "99/99/99"));
         A1404EvAutEHFec = DateTime.MinValue;
         AssignAttri(sPrefix, false, "A1404EvAutEHFec", context.localUtil.Format(A1404EvAutEHFec, "99/99/99"));
         A1378EEGId = 0;
         n1378EEGId = ((0==A1378EEGId) ? true : false);
         AssignAttri(sPrefix, false, "A1378EEGId", StringUtil.LTrimStr( (decimal)(A1378EEGId), 4, 0));
         A1195EvPublicar = false;
         AssignAttri(sPrefix, false, "A1195EvPublicar", A1195EvPublicar);
         Z1149EvNom = "";
         Z1152EvDesc = "";
         Z1150EvFecIni = DateTime.MinValue;
         Z1151EvFecFin = DateTime.MinValue;
         Z1153EvIngIni = DateTime.MinValue;
         Z1154EvIngFin = DateTime.MinValue;
         Z1155EvMetodo = 0;
         Z1195EvPublicar = false;
         Z1220EvIncObser = 0;
         Z1221EvIncPunto = 0;
         Z1222EvIncRecom = 0;
         Z1398EvCantMaxP = 0;
         Z1399EvObsEvalu = 0;
         Z1400EvFecIngDO = DateTime.MinValue;
         Z1401EvFecIngHO = DateTime.MinValue;
         Z1403EvAutEDFec = DateTime.MinValue;
         Z1404EvAutEHFec = DateTime.MinValue;
         Z1378EEGId = 0;
      }

      protected void InitAll2V101( )
      {
         A1148EvId = 0;
         AssignAttri(sPrefix, false, "A1148EvId", StringUtil.LTrimStr( (decimal)(A1148EvId), 8, 0));
         InitializeNonKey2V101( ) ;
         i1195EvPublicar = A1195EvPublicar;
      }

      protected void DisableAttributes2V101( )
      {
         edtEvNom_Enabled = 0;
         AssignProp(sPrefix, false, edtEvNom_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtEvNom_Enabled), 5, 0), true);
         edtEvDesc_Enabled = 0;
         AssignProp(sPrefix, false, edtEvDesc_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtEvDesc_Enabled), 5, 0), true);
         edtEvFecIni_Enabled = 0;
         AssignProp(sPrefix, false, edtEvFecIni_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtEvFecIni_Enabled), 5, 0), true);
         edtEvFecFin_Enabled = 0;
         AssignProp(sPrefix, false, edtEvFecFin_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtEvFecFin_Enabled), 5, 0), true);
         edtEvIngIni_Enabled = 0;
         AssignProp(sPrefix, false, edtEvIngIni_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtEvIngIni_Enabled), 5, 0), true);
         edtEvIngFin_Enabled = 0;
         AssignProp(sPrefix, false, edtEvIngFin_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtEvIngFin_Enabled), 5, 0), true);
         edtEvAutEDFec_Enabled = 0;
         AssignProp(sPrefix, false, edtEvAutEDFec_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtEvAutEDFec_Enabled), 5, 0), true);
         edtEvAutEHFec_Enabled = 0;
         AssignProp(sPrefix, false, edtEvAutEHFec_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtEvAutEHFec_Enabled), 5, 0), true);
         cmbEvMetodo.Enabled = 0;
         AssignProp(sPrefix, false, cmbEvMetodo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbEvMetodo.Enabled), 5, 0), true);
         chkEvIncObser.Enabled = 0;
         AssignProp(sPrefix, false, chkEvIncObser_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkEvIncObser.Enabled), 5, 0), true);
         chkEvIncPunto.Enabled = 0;
         AssignProp(sPrefix, false, chkEvIncPunto_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkEvIncPunto.Enabled), 5, 0), true);
         chkEvIncRecom.Enabled = 0;
         AssignProp(sPrefix, false, chkEvIncRecom_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkEvIncRecom.Enabled), 5, 0), true);
         cmbEvObsEvalu.Enabled = 0;
         AssignProp(sPrefix, false, cmbEvObsEvalu_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbEvObsEvalu.Enabled), 5, 0), true);
         edtEvFecIngDO_Enabled = 0;
         AssignProp(sPrefix, false, edtEvFecIngDO_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtEvFecIngDO_Enabled), 5, 0), true);
         edtEvFecIngHO_Enabled = 0;
         AssignProp(sPrefix, false, edtEvFecIngHO_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtEvFecIngHO_Enabled), 5, 0), true);
         chkEvPublicar.Enabled = 0;
         AssignProp(sPrefix, false, chkEvPublicar_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkEvPublicar.Enabled), 5, 0), true);
         edtEvCantMaxP_Enabled = 0;
         AssignProp(sPrefix, false, edtEvCantMaxP_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtEvCantMaxP_Enabled), 5, 0), true);
         dynEEGId.Enabled = 0;
         AssignProp(sPrefix, false, dynEEGId_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(dynEEGId.Enabled), 5, 0), true);
      }

      public void Refresh( )
      {
         send_integrity_footer_hashes( ) ;
         dynload_actions( ) ;
      }

      /// <summary>
      /// The dates' checks of CheckExtendedTable2V101, one date at a time (the event map's
      /// validators, reached by an AJAX client).
      /// </summary>
      public void Valid_Evfecini( )
      {
         if ( ! ( (DateTime.MinValue==A1150EvFecIni) || ( DateTimeUtil.ResetTime ( A1150EvFecIni ) >= DateTimeUtil.ResetTime ( context.localUtil.YMDToD( 1753, 1, 1) ) ) ) )
         {
            GX_msglist.addItem("Campo Fecha inicio fuera de rango", "OutOfRange", 1, "EVFECINI");
            AnyError = 1;
            GX_FocusControl = edtEvFecIni_Internalname;
         }
         dynload_actions( ) ;
      }

      public void Valid_Evfecfin( )
      {
         if ( ! ( (DateTime.MinValue==A1151EvFecFin) || ( DateTimeUtil.ResetTime ( A1151EvFecFin ) >= DateTimeUtil.ResetTime ( context.localUtil.YMDToD( 1753, 1, 1) ) ) ) )
         {
            GX_msglist.addItem("Campo Fecha fin fuera de rango", "OutOfRange", 1, "EVFECFIN");
            AnyError = 1;
            GX_FocusControl = edtEvFecFin_Internalname;
         }
         dynload_actions( ) ;
      }

      public void Valid_Evingini( )
      {
         if ( ! ( (DateTime.MinValue==A1153EvIngIni) || ( DateTimeUtil.ResetTime ( A1153EvIngIni ) >= DateTimeUtil.ResetTime ( context.localUtil.YMDToD( 1753, 1, 1) ) ) ) )
         {
            GX_msglist.addItem("Campo Fecha inicio de ingreso de resultados de evaluaciones fuera de rango", "OutOfRange", 1, "EVINGINI");
            AnyError = 1;
            GX_FocusControl = edtEvIngIni_Internalname;
         }
         dynload_actions( ) ;
      }

      public void Valid_Evingfin( )
      {
         if ( ! ( (DateTime.MinValue==A1154EvIngFin) || ( DateTimeUtil.ResetTime ( A1154EvIngFin ) >= DateTimeUtil.ResetTime ( context.localUtil.YMDToD( 1753, 1, 1) ) ) ) )
         {
            GX_msglist.addItem("Campo Fecha fin de ingreso de resultados de evaluaciones fuera de rango", "OutOfRange", 1, "EVINGFIN");
            AnyError = 1;
            GX_FocusControl = edtEvIngFin_Internalname;
         }
         dynload_actions( ) ;
      }

      public void Valid_Evautedfec( )
      {
         if ( ! ( (DateTime.MinValue==A1403EvAutEDFec) || ( DateTimeUtil.ResetTime ( A1403EvAutEDFec ) >= DateTimeUtil.ResetTime ( context.localUtil.YMDToD( 1753, 1, 1) ) ) ) )
         {
            GX_msglist.addItem("Campo Ev Aut EDFec Ing fuera de rango", "OutOfRange", 1, "EVAUTEDFEC");
            AnyError = 1;
            GX_FocusControl = edtEvAutEDFec_Internalname;
         }
         dynload_actions( ) ;
      }

      public void Valid_Evautehfec( )
      {
         if ( ! ( (DateTime.MinValue==A1404EvAutEHFec) || ( DateTimeUtil.ResetTime ( A1404EvAutEHFec ) >= DateTimeUtil.ResetTime ( context.localUtil.YMDToD( 1753, 1, 1) ) ) ) )
         {
            GX_msglist.addItem("Campo Ev Aut EHFec Ing fuera de rango", "OutOfRange", 1, "EVAUTEHFEC");
            AnyError = 1;
            GX_FocusControl = edtEvAutEHFec_Internalname;
         }
         dynload_actions( ) ;
      }

      public void Valid_Evfecingdo( )
      {
         if ( ! ( (DateTime.MinValue==A1400EvFecIngDO) || ( DateTimeUtil.ResetTime ( A1400EvFecIngDO ) >= DateTimeUtil.ResetTime ( context.localUtil.YMDToD( 1753, 1, 1) ) ) ) )
         {
            GX_msglist.addItem("Campo Ingreso de observaciones del evaluado desde fuera de rango", "OutOfRange", 1, "EVFECINGDO");
            AnyError = 1;
            GX_FocusControl = edtEvFecIngDO_Internalname;
         }
         dynload_actions( ) ;
      }

      public void Valid_Evfecingho( )
      {
         if ( ! ( (DateTime.MinValue==A1401EvFecIngHO) || ( DateTimeUtil.ResetTime ( A1401EvFecIngHO ) >= DateTimeUtil.ResetTime ( context.localUtil.YMDToD( 1753, 1, 1) ) ) ) )
         {
            GX_msglist.addItem("Campo Ingreso de observaciones del evaluado hasta fuera de rango", "OutOfRange", 1, "EVFECINGHO");
            AnyError = 1;
            GX_FocusControl = edtEvFecIngHO_Internalname;
         }
         dynload_actions( ) ;
      }
   }
}
