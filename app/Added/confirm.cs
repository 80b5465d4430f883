using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Metadata;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// The yes/no dialog that 009 crogrupo, 015 evresultwc_u and 029 planlicenciasupervisor open as a
   /// popup with ("", the question, ""), written from those callers: it shows the question, and its
   /// Sí and No buttons return "S" or "N" in its out parameter Respuesta (the third: the one the
   /// callers give "" and read back). The first parameter is given "" by every caller and nothing
   /// tells what it would show: it is read and kept, unused. Both buttons are user events ('Si',
   /// 'No'): the standard Cancel returns without running the page's code, so it could not answer
   /// "N", and Enter would answer on the Return key.
   /// </summary>
   public class confirm : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      public confirm( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("FennovanCarmine");
      }

      public confirm( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( string aP0_Titulo ,
                           string aP1_Mensaje ,
                           out string aP2_Respuesta )
      {
         this.AV5Titulo = aP0_Titulo;
         this.AV6Mensaje = aP1_Mensaje;
         this.AV7Respuesta = "" ;
         executePrivate();
         aP2_Respuesta=this.AV7Respuesta;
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
      }

      public override void webExecute( )
      {
         if ( initialized == 0 )
         {
            createObjects();
            initialize();
         }
         INITWEB( ) ;
         /* Output Masterpage. */
         MasterPageObj = (GXMasterPage) ClassLoader.GetInstance("appmasterpage", "GeneXus.Programs.appmasterpage", new Object[] {new GxContext( context.handle, context.DataStores, context.HttpContext)});
         MasterPageObj.setDataArea(this,false);
         ValidateSpaRequest();
         MasterPageObj.webExecute();
         cleanup();
      }

      public override short ExecuteStartEvent( )
      {
         PA2C2( ) ;
         if ( GxWebError == 0 )
         {
            START2C2( ) ;
         }
         return 0 ;
      }

      public override void RenderHtmlHeaders( )
      {
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, true) ;
      }

      public override void RenderHtmlOpenForm( )
      {
         context.WriteHtmlText( "<title>") ;
         context.SendWebValue( Form.Caption) ;
         context.WriteHtmlTextNl( "</title>") ;
         define_styles( ) ;
         if ( nGXWrapped != 1 )
         {
            MasterPageObj.master_styles();
         }
         context.WriteHtmlText( Form.Headerrawhtml) ;
         context.CloseHtmlHeader();
         FormProcess = " data-HasEnter=\"false\" data-Skiponenter=\"false\"";
         context.WriteHtmlText( "<body ") ;
         bodyStyle = "background-color:" + context.BuildHTMLColor( Form.Backcolor) + ";color:" + context.BuildHTMLColor( Form.Textcolor) + ";";
         if ( nGXWrapped == 0 )
         {
            bodyStyle += "-moz-opacity:0;opacity:0;";
         }
         context.WriteHtmlText( " class=\"form-horizontal Form\" style='"+bodyStyle+"'") ;
         context.WriteHtmlText( FormProcess+">") ;
         context.skipLines(1);
         /* The form posts back to this page with its parameters, encrypted with the session key. */
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" tabindex=-1  class=\"form-horizontal Form\" data-gx-class=\"form-horizontal Form\" novalidate action=\"" + GetSelfLink( ) +"\">") ;
         GxWebStd.gx_hidden_field( context, "_EventName", "");
         GxWebStd.gx_hidden_field( context, "_EventGridId", "");
         GxWebStd.gx_hidden_field( context, "_EventRowId", "");
         context.WriteHtmlText( "<input type=\"submit\" title=\"submit\" style=\"display:block;height:0;border:0;padding:0\" disabled>") ;
      }

      public override void RenderHtmlCloseForm( )
      {
         context.WriteHtmlTextNl( "</form>") ;
      }

      public override void RenderHtmlContent( )
      {
         if ( GxWebError == 0 )
         {
            context.WriteHtmlText( "<div") ;
            GxWebStd.ClassAttribute( context, "gx-ct-body"+" "+( StringUtil.StrCmp(StringUtil.RTrim( Form.Class), "") == 0 ? "form-horizontal Form" : Form.Class)+"-fx");
            context.WriteHtmlText( ">") ;
            WE2C2( ) ;
            context.WriteHtmlText( "</div>") ;
         }
      }

      public override void DispatchEvents( )
      {
         EVT2C2( ) ;
      }

      public override GXWebForm GetForm( )
      {
         return Form ;
      }

      public override string GetSelfLink( )
      {
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
         GXEncryptionTmp = "confirm.aspx"+UrlEncode(StringUtil.RTrim(AV5Titulo)) + "," + UrlEncode(StringUtil.RTrim(AV6Mensaje)) + "," + UrlEncode(StringUtil.RTrim(AV7Respuesta));
         return formatLink("confirm.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey);
      }

      public override string GetPgmname( )
      {
         return "Confirm" ;
      }

      public override string GetPgmdesc( )
      {
         return "Confirmación" ;
      }

      /// <summary>
      /// Layout: the question, then the Sí and No buttons.
      /// </summary>
      protected void WB2C0( )
      {
         if ( ! wbLoad )
         {
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "Section", "left", "top", " "+"data-gx-base-lib=\"bootstrapv3\""+" "+"data-abstract-form"+" ", "", "div");
            GxWebStd.gx_div_start( context, divMaintable_Internalname, 1, 0, "px", 0, "px", "Table", "left", "top", "", "", "div");
            /* Div Control */
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "row", "left", "top", "", "", "div");
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "col-xs-12", "left", "top", "", "", "div");
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblTbmensaje_Internalname, lblTbmensaje_Caption, "", "", lblTbmensaje_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_Confirm.htm");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            /* Div Control */
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "row", "left", "top", "", "", "div");
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "col-xs-12", "Center", "top", "", "", "div");
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 12,'',false,'',0)\"";
            ClassString = "BtnEnter";
            StyleString = "";
            GxWebStd.gx_button_ctrl( context, bttBtnsi_Internalname, "", "Sí", bttBtnsi_Jsonclick, 5, "Sí", "", StyleString, ClassString, 1, 1, "standard", "'"+""+"'"+",false,"+"'"+"E\\'SI\\'."+"'", TempTags, "", context.GetButtonType( ), "HLP_Confirm.htm");
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 14,'',false,'',0)\"";
            ClassString = "BtnCancel";
            StyleString = "";
            GxWebStd.gx_button_ctrl( context, bttBtnno_Internalname, "", "No", bttBtnno_Jsonclick, 5, "No", "", StyleString, ClassString, 1, 1, "standard", "'"+""+"'"+",false,"+"'"+"E\\'NO\\'."+"'", TempTags, "", context.GetButtonType( ), "HLP_Confirm.htm");
            GxWebStd.gx_div_end( context, "Center", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
         }
         wbLoad = true;
      }

      protected void START2C2( )
      {
         wbLoad = false;
         Form.Meta.addItem("description", "Confirmación", 0) ;
         context.wjLoc = "";
         context.nUserReturn = 0;
         context.wbHandled = 0;
         wbErr = false;
         STRUP2C0( ) ;
      }

      protected void EVT2C2( )
      {
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) && ! wbErr )
            {
               /* Read Web page. */
               sEvt = cgiGet( "_EventName");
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
                        if ( StringUtil.StrCmp(sEvt, "'SI'") == 0 )
                        {
                           context.wbHandled = 1;
                           /* Execute user event: 'Si' */
                           E122C2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'NO'") == 0 )
                        {
                           context.wbHandled = 1;
                           /* Execute user event: 'No' */
                           E132C2 ();
                        }
                     }
                  }
                  context.wbHandled = 1;
               }
            }
         }
      }

      protected void WE2C2( )
      {
         if ( GxWebStd.gx_redirect( context) )
         {
            return  ;
         }
         RF2C2( ) ;
      }

      /// <summary>
      /// Reads the parameters from the encrypted query string; a request without the session cookie,
      /// or whose query string is not this page's with its check sum, gets 403.
      /// </summary>
      protected void PA2C2( )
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
            if ( ( StringUtil.StrCmp(context.GetRequestQueryString( ), "") != 0 ) && ( GxWebError == 0 ) )
            {
               GXDecQS = UriDecrypt64( context.GetRequestQueryString( ), GXKey) ;
               if ( ( StringUtil.StrCmp(StringUtil.Right( GXDecQS, 6), Crypto.CheckSum( StringUtil.Left( GXDecQS, StringUtil.Len( GXDecQS)-6), 6)) == 0 ) && ( StringUtil.StrCmp(StringUtil.Substring( GXDecQS, 1, StringUtil.Len( "confirm.aspx")), "confirm.aspx") == 0 ) )
               {
                  SetQueryString( StringUtil.Right( StringUtil.Left( GXDecQS, StringUtil.Len( GXDecQS)-6), StringUtil.Len( StringUtil.Left( GXDecQS, StringUtil.Len( GXDecQS)-6))-StringUtil.Len( "confirm.aspx"))) ;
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
            if ( GxWebError == 0 )
            {
               gxfirstwebparm = GetFirstPar( "Titulo");
               AV5Titulo = gxfirstwebparm;
               AssignAttri("", false, "AV5Titulo", AV5Titulo);
               if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") != 0 )
               {
                  AV6Mensaje = GetPar( "Mensaje");
                  AssignAttri("", false, "AV6Mensaje", AV6Mensaje);
                  AV7Respuesta = GetPar( "Respuesta");
                  AssignAttri("", false, "AV7Respuesta", AV7Respuesta);
               }
            }
            nDonePA = 1;
         }
      }

      protected void RF2C2( )
      {
         if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
         {
            WB2C0( ) ;
         }
      }

      protected void STRUP2C0( )
      {
         context.wbGlbDoneStart = 0;
         /* Execute Start event if defined. */
         E112C2 ();
         context.wbGlbDoneStart = 1;
      }

      protected void E112C2( )
      {
         /* Start Routine */
         returnInSub = false;
         lblTbmensaje_Caption = AV6Mensaje;
         AssignProp("", false, lblTbmensaje_Internalname, "Caption", lblTbmensaje_Caption, true);
      }

      protected void E122C2( )
      {
         /* 'Si' Routine */
         returnInSub = false;
         AV7Respuesta = "S";
         AssignAttri("", false, "AV7Respuesta", AV7Respuesta);
         context.setWebReturnParms(new Object[] {(string)AV7Respuesta});
         context.setWebReturnParmsMetadata(new Object[] {"AV7Respuesta"});
         context.wjLocDisableFrm = 1;
         context.nUserReturn = 1;
         returnInSub = true;
         if (true) return;
      }

      protected void E132C2( )
      {
         /* 'No' Routine */
         returnInSub = false;
         AV7Respuesta = "N";
         AssignAttri("", false, "AV7Respuesta", AV7Respuesta);
         context.setWebReturnParms(new Object[] {(string)AV7Respuesta});
         context.setWebReturnParmsMetadata(new Object[] {"AV7Respuesta"});
         context.wjLocDisableFrm = 1;
         context.nUserReturn = 1;
         returnInSub = true;
         if (true) return;
      }

      protected void define_styles( )
      {
         AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?" + GetCacheInvalidationToken( ));
      }

      protected void init_default_properties( )
      {
         lblTbmensaje_Internalname = "TBMENSAJE";
         bttBtnsi_Internalname = "BTNSI";
         bttBtnno_Internalname = "BTNNO";
         divMaintable_Internalname = "MAINTABLE";
         Form.Internalname = "FORM";
      }

      public override void initialize_properties( )
      {
         context.SetDefaultTheme("FennovanCarmine");
         init_default_properties( ) ;
         bttBtnno_Jsonclick = "";
         bttBtnsi_Jsonclick = "";
         lblTbmensaje_Caption = "";
         Form.Headerrawhtml = "";
         Form.Background = "";
         Form.Textcolor = 0;
         Form.Backcolor = (int)(0xFFFFFF);
         Form.Caption = "Confirmación";
         context.GX_msglist.DisplayMode = 1;
      }

      public override void InitializeDynEvents( )
      {
         setEventMetadata("'SI'","{handler:'E122C2',iparms:[]");
         setEventMetadata("'SI'",",oparms:[{av:'AV7Respuesta',fld:'vRESPUESTA',pic:''}]}");
         setEventMetadata("'NO'","{handler:'E132C2',iparms:[]");
         setEventMetadata("'NO'",",oparms:[{av:'AV7Respuesta',fld:'vRESPUESTA',pic:''}]}");
      }

      public override void cleanup( )
      {
         flushBuffer();
         if ( IsMain )
         {
            context.CloseConnections() ;
         }
      }

      public override void initialize( )
      {
         gxfirstwebparm = "";
         GXKey = "";
         GXDecQS = "";
         GXEncryptionTmp = "";
         FormProcess = "";
         bodyStyle = "";
         sEvt = "";
         sEvtType = "";
         AV5Titulo = "";
         AV6Mensaje = "";
         AV7Respuesta = "";
         lblTbmensaje_Jsonclick = "";
         TempTags = "";
         ClassString = "";
         StyleString = "";
         Form = new GXWebForm();
         initialized = 1;
      }

      private short initialized ;
      private short nDonePA ;
      private short GxWebError ;
      private short nGXWrapped ;
      private bool wbLoad ;
      private bool wbErr ;
      private bool returnInSub ;
      private string gxfirstwebparm ;
      private string GXKey ;
      private string GXDecQS ;
      private string GXEncryptionTmp ;
      private string FormProcess ;
      private string bodyStyle ;
      private string sEvt ;
      private string sEvtType ;
      private string AV5Titulo ;
      private string AV6Mensaje ;
      private string AV7Respuesta ;
      private string lblTbmensaje_Caption ;
      private string lblTbmensaje_Internalname ;
      private string lblTbmensaje_Jsonclick ;
      private string bttBtnsi_Internalname ;
      private string bttBtnsi_Jsonclick ;
      private string bttBtnno_Internalname ;
      private string bttBtnno_Jsonclick ;
      private string divMaintable_Internalname ;
      private string TempTags ;
      private string ClassString ;
      private string StyleString ;
      private GXWebForm Form ;
   }

}
