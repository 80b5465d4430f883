/*
 * Sends the spec of a dashboard as a JSON response. The posted JSON is parsed into a post-info
 * object and decoded by gxpl_decodedashboardspecpostinfo. Its namespace, object name and alternate
 * object id are then passed, together with the private folder, to gxpl_getdashboardinfomain. Only
 * when that call returns error id 0 are the content type and the spec sent. Any other error id
 * sends nothing, and the error description is not used.
 */
namespace QueryViewer.Services {
   using GeneXus;
   using GeneXus.Application;
   using GeneXus.Data.NTier;
   using GeneXus.Procedure;
   using GeneXus.Utils;
   using QueryViewer.Services.metadata;
   using System;
   using System.Threading;
   public class gxpl_getdashboardspec : GXProcedure
   {
      public gxpl_getdashboardspec( )
      {
         context = new GxContext();
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GeneXusX");
      }

      public gxpl_getdashboardspec( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( string aP0_PrivateFolder ,
                           string aP1_PostInfoJSON )
      {
         this.AV14PrivateFolder = aP0_PrivateFolder;
         this.AV13PostInfoJSON = aP1_PostInfoJSON;
         initialize();
         executePrivate();
      }

      public void executeSubmit( string aP0_PrivateFolder ,
                                 string aP1_PostInfoJSON )
      {
         gxpl_getdashboardspec objgxpl_getdashboardspec;
         objgxpl_getdashboardspec = new gxpl_getdashboardspec();
         objgxpl_getdashboardspec.AV14PrivateFolder = aP0_PrivateFolder;
         objgxpl_getdashboardspec.AV13PostInfoJSON = aP1_PostInfoJSON;
         objgxpl_getdashboardspec.context.SetSubmitInitialConfig(context);
         objgxpl_getdashboardspec.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objgxpl_getdashboardspec);
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((gxpl_getdashboardspec)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 17 U9 - Trunk", e);
            throw;
         }
      }

      void executePrivate( )
      {
         // AV12PostInfo is created in initialize, so the JSON has to be parsed after initialize
         // has run.
         AV12PostInfo.FromJSonString(AV13PostInfoJSON, null);
         new gxpl_decodedashboardspecpostinfo(context ).execute( ref  AV12PostInfo) ;
         new QueryViewer.Services.metadata.gxpl_getdashboardinfomain(context ).execute(  AV12PostInfo.gxTpr_Applicationnamespace,  AV14PrivateFolder,  AV12PostInfo.gxTpr_Objectname,  AV12PostInfo.gxTpr_Alt_objectid, out  AV15DashboardInfo, out  AV9ErrId, out  AV8ErrDsc) ;
         if ( AV9ErrId == 0 )
         {
            new gxpl_addcontenttype(context ).execute(  "application/json") ;
            // The spec is sent with SaveToDisk false and empty folder, object, field and program
            // names.
            new gxpl_sendresponse(context ).execute(  AV15DashboardInfo.gxTpr_Spec,  false,  "",  "",  "",  "") ;
         }
         cleanup();
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      protected void CloseOpenCursors()
      {
      }

      public override void initialize( )
      {
         AV12PostInfo = new Sdtgxpl_DashboardSpecPostInfo(context);
         AV15DashboardInfo = new Sdtgxpl_DashboardInfo(context);
         AV8ErrDsc = "";
         context.Gx_err = 0;
      }

      private int AV9ErrId ;
      private string AV14PrivateFolder ;
      private string AV13PostInfoJSON ;
      private string AV8ErrDsc ;
      private Sdtgxpl_DashboardSpecPostInfo AV12PostInfo ;
      private Sdtgxpl_DashboardInfo AV15DashboardInfo ;
   }
}
