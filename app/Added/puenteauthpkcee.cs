// Project web panel puenteauthpkcee (absent from every part): the page the Entra ID sign-in service sends the browser back to (RedirectUri of obtenerjsonazurepkcee), written from its callers.
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Metadata;
using GeneXus.Programs;
using GeneXus.Utils;
using System;
using System.Web.SessionState;
namespace GeneXus.Programs
{
   /// <summary>
   /// Bridge back from the Entra ID sign-in (PKCE). The service sends the browser here with code and
   /// state, or error and error_description. The Start event keeps them in the cookies auth_code,
   /// auth_state and auth_error_description, where pprocesocallbackentraidpkcee and the sign-in
   /// helper read them, for the 5 minutes that the sign-in's own cookies last, and sends the browser
   /// on to process_tokenpkcee. The page draws nothing.
   /// </summary>
   public class puenteauthpkcee : GeneXus.Http.GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      public puenteauthpkcee( )
      {
         context = new GeneXus.Application.GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true ;
         context.SetDefaultTheme("FennovanCarmine");
      }

      public puenteauthpkcee( IGxContext context )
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
      /// The master page runs the Start event (ExecuteStartEvent) and sends the redirect it asked for.
      /// </summary>
      public override void webExecute( )
      {
         if ( initialized == 0 )
         {
            createObjects();
            initialize();
         }
         MasterPageObj = (GeneXus.Http.GXMasterPage) ClassLoader.GetInstance("appmasterpage", "GeneXus.Programs.appmasterpage", new Object[] {new GxContext( context.handle, context.DataStores, context.HttpContext)});
         MasterPageObj.setDataArea(this,false);
         MasterPageObj.webExecute();
         cleanup();
      }

      public override short ExecuteStartEvent( )
      {
         START2P2( ) ;
         return 0 ;
      }

      protected void START2P2( )
      {
         context.wjLoc = "";
         context.nUserReturn = 0;
         context.wbHandled = 0;
         /* Execute Start event if defined. */
         E112P2 ();
      }

      /// <summary>
      /// Start event. The values the sign-in service sent back go to the cookies, as they came (an
      /// absent one as empty), and the browser goes on to process_tokenpkcee.
      /// </summary>
      protected void E112P2( )
      {
         /* Start Routine */
         returnInSub = false;
         AV8code = AV11httpRequest.GetValue("code");
         AV9state = AV11httpRequest.GetValue("state");
         AV10error_description = AV11httpRequest.GetValue("error_description");
         // A code comes back only with the state that this browser's sign-in began with (the
         // auth_state cookie); with any other state it is not kept.
         if ( StringUtil.StrCmp(AV9state, context.GetCookie( "auth_state")) != 0 )
         {
            AV8code = "";
         }
         AV12Fecha = DateTimeUtil.TAdd( DateTimeUtil.Now( context), 300);
         new guardarcookie(context ).execute(  "auth_code",  AV8code,  AV12Fecha,  false) ;
         new guardarcookie(context ).execute(  "auth_state",  AV9state,  AV12Fecha,  false) ;
         new guardarcookie(context ).execute(  "auth_error_description",  AV10error_description,  AV12Fecha,  false) ;
         this.CallWebObject(formatLink("process_tokenpkcee.aspx") );
         context.wjLocDisableFrm = 1;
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
         AV8code = "";
         AV9state = "";
         AV10error_description = "";
         AV11httpRequest = new GxHttpRequest( context);
         AV12Fecha = (DateTime)(DateTime.MinValue);
         initialized = 1;
      }

      private short initialized ;
      private bool returnInSub ;
      private String AV8code ;
      private String AV9state ;
      private String AV10error_description ;
      private DateTime AV12Fecha ;
      private GxHttpRequest AV11httpRequest ;
   }

}
