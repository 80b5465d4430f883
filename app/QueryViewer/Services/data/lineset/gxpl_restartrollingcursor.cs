/*
 * Resets a rolling cursor so it can be walked again, either for another lap over the same group or
 * for the first lap of the next group. execute copies the cursor in, runs initialize and then
 * executePrivate, and hands the same object back through the ref parameter; executeUdp wraps that
 * and returns the cursor. executeSubmit instead queues the reset on a separate instance on the
 * thread pool.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Searchable;
using GeneXus.Services;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using QueryViewer.Services.data.lineset;
using System;
using System.Drawing.Imaging;
using System.Xml.Serialization;
using System.Threading;
namespace QueryViewer.Services.data.lineset
{
   public class gxpl_restartrollingcursor : GXProcedure
   {
      /// <summary>
      /// Standalone use: builds its own context and data stores and marks itself main, so cleanup
      /// closes the connections it opened.
      /// </summary>
      public gxpl_restartrollingcursor( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GeneXusX");
      }

      /// <summary>
      /// Used from another procedure: shares the caller's context, and cleanup leaves that
      /// context's connections open.
      /// </summary>
      public gxpl_restartrollingcursor( IGxContext context )
      {
         this.context = context;
         IsMain = false ;
      }

      public void execute( ref Sdtgxpl_RollingCursor aP0_RollingCursor )
      {
         this.AV8RollingCursor = aP0_RollingCursor;
         initialize();
         executePrivate();
         aP0_RollingCursor=this.AV8RollingCursor;
      }

      public Sdtgxpl_RollingCursor executeUdp( Sdtgxpl_RollingCursor aP0_RollingCursor )
      {
         execute(ref aP0_RollingCursor);
         return AV8RollingCursor ;
      }

      public void executeSubmit( ref Sdtgxpl_RollingCursor aP0_RollingCursor )
      {
         gxpl_restartrollingcursor objgxpl_restartrollingcursor;
         objgxpl_restartrollingcursor = new gxpl_restartrollingcursor();
         objgxpl_restartrollingcursor.AV8RollingCursor = aP0_RollingCursor;
         objgxpl_restartrollingcursor.context.SetSubmitInitialConfig(context);
         objgxpl_restartrollingcursor.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objgxpl_restartrollingcursor);
         aP0_RollingCursor=this.AV8RollingCursor;
      }

      /// <summary>
      /// Thread-pool entry point; any failure is written to the event log and then rethrown.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((gxpl_restartrollingcursor)stateInfo).executePrivate();
         }
         catch ( Exception e)
         {
            GXUtil.SaveToEventLog("GeneXus 17 U9 - Trunk",e);
            throw;
         }
      }

      void executePrivate( )
      {
         // Per-lap state always starts over: position 1 within the group, a zero running value, no
         // end of group, and empty series and auxiliary values.
         AV8RollingCursor.gxTpr_Currentindexwithingroup = 1;
         AV8RollingCursor.gxTpr_Currentcalculatedvalue = 0;
         AV8RollingCursor.gxTpr_Endofgroup = false;
         AV8RollingCursor.gxTpr_Seriesvalues.Clear();
         AV8RollingCursor.gxTpr_Auxvalues.Clear();
         // Example: with Totlaps 3, a Lapnumber of 2 becomes 3 and the cursor rewinds to the
         // group's first index; with Lapnumber 3 the group is finished and the else branch moves
         // on.
         if ( AV8RollingCursor.gxTpr_Lapnumber < AV8RollingCursor.gxTpr_Totlaps )
         {
            AV8RollingCursor.gxTpr_Lapnumber = AV8RollingCursor.gxTpr_Lapnumber+1;
            // Indexes is read from position 1, so this is the first index stored for the group;
            // Indexes and Calculatedvalues are kept on this path so later laps can reuse them.
            AV8RollingCursor.gxTpr_Currentindex = AV8RollingCursor.gxTpr_Indexes.GetNumeric(1);
            AV8RollingCursor.gxTpr_Endofseries = false;
         }
         else
         {
            // Moving to the next group: the lap count restarts, and the group's stored indexes and
            // calculated values are dropped.
            AV8RollingCursor.gxTpr_Lapnumber = 1;
            AV8RollingCursor.gxTpr_Indexes.Clear();
            // When Nextgroupaddvalue is set, the next group's first index and series value become
            // the only entries, since both lists are empty at this point.
            if ( AV8RollingCursor.gxTpr_Nextgroupaddvalue )
            {
               AV8RollingCursor.gxTpr_Indexes.Add(AV8RollingCursor.gxTpr_Nextgroupfirstindex, 0);
               AV8RollingCursor.gxTpr_Seriesvalues.Add(AV8RollingCursor.gxTpr_Nextgroupfirstseriesvalue, 0);
            }
            AV8RollingCursor.gxTpr_Calculatedvalues.Clear();
            // With no further groups the cursor reports end of series; otherwise the new group is
            // ready to be walked.
            AV8RollingCursor.gxTpr_Endofseries = !( AV8RollingCursor.gxTpr_Moregroups ) ;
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

      protected void CloseOpenCursors( )
      {
      }

      public override void initialize( )
      {
         /* GeneXus formulas */
         context.Gx_err = 0;
      }

      private Sdtgxpl_RollingCursor aP0_RollingCursor ;
      private Sdtgxpl_RollingCursor AV8RollingCursor ;
   }

}
