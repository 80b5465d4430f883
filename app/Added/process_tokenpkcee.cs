// Project web panel process_tokenpkcee (absent from every part): the end of the Entra ID sign-in (ProcessUri of obtenerjsonazurepkcee, where puenteauthpkcee sends the browser), written from its callers.
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Metadata;
using GeneXus.Programs;
using GeneXus.Utils;
using GeneXus.Web;
using System;
using System.Web.SessionState;
namespace GeneXus.Programs
{
   /// <summary>
   /// Ends the Entra ID sign-in (PKCE). The Start event runs pprocesocallbackentraidpkcee on the
   /// cookies puenteauthpkcee left and, when it answers an e-mail, pvalidologinentraid with it and the
   /// company the login page reads (getbaseglobal). Accepted, the browser goes where the login page
   /// sends it after its own sign-in (fennovan1); refused, the page shows the login page's refusal
   /// and stays, so the browser is not sent to the sign-in service again.
   /// </summary>
   public class process_tokenpkcee : GeneXus.Http.GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      public process_tokenpkcee( )
      {
         context = new GeneXus.Application.GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true ;
         context.SetDefaultTheme("FennovanCarmine");
      }

      public process_tokenpkcee( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( )
      {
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

      /// <summary>
      /// The master page runs the Start event (ExecuteStartEvent), then draws the page around its
      /// content and messages, unless a redirect is pending.
      /// </summary>
      public override void webExecute( )
      {
         if ( initialized == 0 )
         {
            createObjects();
            initialize();
         }
         initialize_properties( ) ;
         MasterPageObj = (GeneXus.Http.GXMasterPage) ClassLoader.GetInstance("appmasterpage", "GeneXus.Programs.appmasterpage", new Object[] {new GxContext( context.handle, context.DataStores, context.HttpContext)});
         MasterPageObj.setDataArea(this,false);
         MasterPageObj.webExecute();
         cleanup();
      }

      public override short ExecuteStartEvent( )
      {
         START2Q2( ) ;
         return 0 ;
      }

      public override void RenderHtmlHeaders( )
      {
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, true);
      }

      public override void RenderHtmlOpenForm( )
      {
         context.WriteHtmlText( "<title>") ;
         context.SendWebValue( Form.Caption) ;
         context.WriteHtmlTextNl( "</title>") ;
         MasterPageObj.master_styles();
         context.CloseHtmlHeader( ) ;
         context.WriteHtmlText( "<body ") ;
         context.WriteHtmlText( " class=\"form-horizontal Form\""+">") ;
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" tabindex=-1  class=\"form-horizontal Form\" data-gx-class=\"form-horizontal Form\" novalidate "+"action=\""+formatLink("process_tokenpkcee.aspx")+"\">") ;
      }

      public override void RenderHtmlCloseForm( )
      {
         context.WriteHtmlTextNl( "</form>") ;
      }

      public override void RenderHtmlContent( )
      {
         context.WriteHtmlText( "<div") ;
         GxWebStd.ClassAttribute( context, "gx-ct-body form-horizontal Form-fx");
         context.WriteHtmlText( ">") ;
         context.WriteHtmlText( "</div>") ;
      }

      public override GeneXus.Http.GXWebForm GetForm( )
      {
         return Form ;
      }

      protected void START2Q2( )
      {
         context.wjLoc = "";
         context.nUserReturn = 0;
         context.wbHandled = 0;
         /* Execute Start event if defined. */
         E112Q2 ();
      }

      /// <summary>
      /// Start event. Only an e-mail that the sign-in answered goes on to the login check.
      /// </summary>
      protected void E112Q2( )
      {
         /* Start Routine */
         returnInSub = false;
         AV12isOkLogin = false;
         new pprocesocallbackentraidpkcee(context ).execute( out  AV8isOkCallback, out  AV9emailEntra) ;
         if ( AV8isOkCallback )
         {
            new getbaseglobal(context ).execute( out  AV10base, out  AV11autEntraId) ;
            new pvalidologinentraid(context ).execute(  AV9emailEntra,  AV10base, out  AV12isOkLogin) ;
         }
         if ( AV12isOkLogin )
         {
            this.CallWebObject(formatLink("fennovan1.aspx") );
            context.wjLocDisableFrm = 1;
         }
         else
         {
            GX_msglist.addItem("Usuario, contraseña o empresa incorrecta");
         }
      }

      public override void initialize_properties( )
      {
         Form.Caption = "Ingreso Autogestión";
         context.GX_msglist.DisplayMode = 1;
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
         Form = new GXWebForm();
         AV9emailEntra = "";
         AV10base = "";
         AV11autEntraId = "";
         initialized = 1;
      }

      private short initialized ;
      private bool returnInSub ;
      private bool AV8isOkCallback ;
      private bool AV12isOkLogin ;
      private String AV9emailEntra ;
      private String AV10base ;
      private String AV11autEntraId ;
      private GXWebForm Form ;
   }

}
