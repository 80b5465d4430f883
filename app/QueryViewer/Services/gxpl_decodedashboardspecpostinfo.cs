/*
 * Takes a dashboard spec post info object by reference and hands it back; executePrivate does no
 * work besides cleanup, so the object returns as it came in. execute runs on the caller's thread,
 * executeUdp returns the object, and executeSubmit queues the run on the thread pool.
 */
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using GeneXus.Data;
using System;
using GeneXus.Reorg;
using System.Threading;
using System.Data.Common;
using GeneXus.Programs;
namespace QueryViewer.Services {
   public class gxpl_decodedashboardspecpostinfo : GXProcedure
   {

      public gxpl_decodedashboardspecpostinfo( )
      {
         // Creates its own context and, through IsMain, owns the connections that cleanup closes.
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GeneXusX");
      }

      public gxpl_decodedashboardspecpostinfo( IGxContext context )
      {
         // Shares the caller's context, so cleanup leaves its connections open.
         this.context = context;
         IsMain = false;
      }

      public void execute( ref Sdtgxpl_DashboardSpecPostInfo aP0_PostInfo )
      {
         this.AV8PostInfo = aP0_PostInfo;
         initialize();
         executePrivate();
         aP0_PostInfo=this.AV8PostInfo;
      }

      public Sdtgxpl_DashboardSpecPostInfo executeUdp( )
      {
         // Passes the aP0_PostInfo field rather than an argument, so the result is whatever that
         // field holds.
         execute(ref aP0_PostInfo);
         return AV8PostInfo ;
      }

      public void executeSubmit( ref Sdtgxpl_DashboardSpecPostInfo aP0_PostInfo )
      {
         gxpl_decodedashboardspecpostinfo objgxpl_decodedashboardspecpostinfo;
         objgxpl_decodedashboardspecpostinfo = new gxpl_decodedashboardspecpostinfo();
         objgxpl_decodedashboardspecpostinfo.AV8PostInfo = aP0_PostInfo;
         objgxpl_decodedashboardspecpostinfo.context.SetSubmitInitialConfig(context);
         objgxpl_decodedashboardspecpostinfo.initialize();
         // Queues the run and returns at once; the ref argument receives this instance's
         // AV8PostInfo.
         ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objgxpl_decodedashboardspecpostinfo);
         aP0_PostInfo=this.AV8PostInfo;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((gxpl_decodedashboardspecpostinfo)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // Logs the exception to the event log and rethrows it.
            GXUtil.SaveToEventLog("GeneXus 17 U9 - Trunk", e);
            throw;
         }
      }

      void executePrivate( )
      {
         // Nothing is read or changed before cleanup.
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

      protected void CloseOpenCursors( )
      {
      }

      public override void initialize( )
      {
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private Sdtgxpl_DashboardSpecPostInfo aP0_PostInfo ;
      private Sdtgxpl_DashboardSpecPostInfo AV8PostInfo ;
   }

}
