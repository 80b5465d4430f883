/*
 * Decides whether the static recordset cache is enabled: it is on only when both the
 * minutes-to-keep setting and the maximum-size setting of the cache info are non-zero. execute
 * resets the flag, runs the check and returns the flag through an out parameter. executeUdp
 * returns the flag directly. executeSubmit runs the check on a thread-pool thread.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace QueryViewer.Services.data.recordset
{
   public class gxpl_staticrecordsetcacheenabled : GXProcedure
   {
      public gxpl_staticrecordsetcacheenabled( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GeneXusX");
      }

      public gxpl_staticrecordsetcacheenabled( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( Sdtgxpl_RecordsetCacheInfo aP0_RecordsetCacheInfo ,
                           out bool aP1_Enabled )
      {
         this.AV9RecordsetCacheInfo = aP0_RecordsetCacheInfo;
         // Starts at false so the out value is defined before the check runs.
         this.AV8Enabled = false ;
         initialize();
         executePrivate();
         aP1_Enabled=this.AV8Enabled;
      }

      public bool executeUdp( Sdtgxpl_RecordsetCacheInfo aP0_RecordsetCacheInfo )
      {
         execute(aP0_RecordsetCacheInfo, out aP1_Enabled);
         return AV8Enabled ;
      }

      public void executeSubmit( Sdtgxpl_RecordsetCacheInfo aP0_RecordsetCacheInfo ,
                                 out bool aP1_Enabled )
      {
         gxpl_staticrecordsetcacheenabled objgxpl_staticrecordsetcacheenabled;
         objgxpl_staticrecordsetcacheenabled = new gxpl_staticrecordsetcacheenabled();
         objgxpl_staticrecordsetcacheenabled.AV9RecordsetCacheInfo = aP0_RecordsetCacheInfo;
         objgxpl_staticrecordsetcacheenabled.AV8Enabled = false ;
         objgxpl_staticrecordsetcacheenabled.context.SetSubmitInitialConfig(context);
         objgxpl_staticrecordsetcacheenabled.initialize();
         // Queues a separate, initialized instance on the thread pool with the caller's culture,
         // and returns without waiting.
         ThreadPool.QueueUserWorkItem(PropagateCulture(new WaitCallback(executePrivateCatch)), objgxpl_staticrecordsetcacheenabled);
         aP1_Enabled=this.AV8Enabled;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((gxpl_staticrecordsetcacheenabled)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // Records the failure in the event log, then rethrows it.
            GXUtil.SaveToEventLog("GeneXus 17 U9 - Trunk", e);
            throw ;
         }
      }

      void executePrivate( )
      {
         // Either setting at zero disables the cache. Minutes 5 with size 0 gives false, and
         // minutes 5 with size 100 gives true. Negative values count as non-zero, so they enable
         // it.
         AV8Enabled = (bool)(!((AV9RecordsetCacheInfo.gxTpr_Minutestokeep==0)) && !((AV9RecordsetCacheInfo.gxTpr_Maximumsize==0)));
         cleanup();
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         // Connections are closed only when this instance owns its context.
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

      private bool AV8Enabled ;
      private bool aP1_Enabled ;
      private Sdtgxpl_RecordsetCacheInfo AV9RecordsetCacheInfo ;
   }

}
