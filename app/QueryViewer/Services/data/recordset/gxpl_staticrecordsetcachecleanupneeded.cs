/*
 * Decides whether the static recordset cache should be cleaned. It returns true only when caching
 * is enabled for the given cache info and either the time since the last clean exceeds the
 * configured minutes or the entry count exceeds the configured maximum. The check runs inside a
 * non-exclusive lock on the cache object, and a finally block releases that lock even when the
 * check throws. Callers use execute for an out flag, executeUdp for a return value, or
 * executeSubmit to run a separate instance through Submit.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Mail;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Webservice;
using GeneXus.Resources;
using GeneXus.Cryptography;
using GeneXus.Reorg;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Encryption;
using GeneXus.Http.Client;
using GeneXus.Http;
namespace QueryViewer.Services.data.recordset
{
   public class gxpl_staticrecordsetcachecleanupneeded : GXProcedure
   {
      /// <summary>
      /// Standalone use builds its own context and loads the data stores, and IsMain makes cleanup
      /// close that context's connections.
      /// </summary>
      public gxpl_staticrecordsetcachecleanupneeded( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GeneXusX");
      }

      /// <summary>
      /// Shares the caller's context, and IsMain false leaves its connections open for the caller.
      /// </summary>
      public gxpl_staticrecordsetcachecleanupneeded( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( Sdtgxpl_RecordsetCacheInfo aP0_RecordsetCacheInfo ,
                           out bool aP1_CleanUpNeeded )
      {
         this.AV10RecordsetCacheInfo = aP0_RecordsetCacheInfo;
         this.AV8CleanUpNeeded = false ;
         initialize();
         executePrivate();
         aP1_CleanUpNeeded=this.AV8CleanUpNeeded;
      }

      public bool executeUdp( Sdtgxpl_RecordsetCacheInfo aP0_RecordsetCacheInfo )
      {
         execute(aP0_RecordsetCacheInfo, out aP1_CleanUpNeeded);
         return AV8CleanUpNeeded ;
      }

      public void executeSubmit( Sdtgxpl_RecordsetCacheInfo aP0_RecordsetCacheInfo ,
                                 out bool aP1_CleanUpNeeded )
      {
         gxpl_staticrecordsetcachecleanupneeded objgxpl_staticrecordsetcachecleanupneeded;
         objgxpl_staticrecordsetcachecleanupneeded = new gxpl_staticrecordsetcachecleanupneeded();
         objgxpl_staticrecordsetcachecleanupneeded.AV10RecordsetCacheInfo = aP0_RecordsetCacheInfo;
         objgxpl_staticrecordsetcachecleanupneeded.AV8CleanUpNeeded = false ;
         objgxpl_staticrecordsetcachecleanupneeded.context.SetSubmitInitialConfig(context);
         objgxpl_staticrecordsetcachecleanupneeded.initialize();
         Submit( executePrivateCatch,objgxpl_staticrecordsetcachecleanupneeded);
         aP1_CleanUpNeeded=this.AV8CleanUpNeeded;
      }

      /// <summary>
      /// Submit runs this on the separate instance; an exception is written to the event log and
      /// then rethrown.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((gxpl_staticrecordsetcachecleanupneeded)(stateInfo)).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 17 U9 - Trunk", e);
            throw;
         }
      }

      void executePrivate( )
      {
         AV8CleanUpNeeded = false;
         // When caching is disabled the flag stays false and no lock is taken.
         if ( new gxpl_staticrecordsetcacheenabled(context).executeUdp( AV10RecordsetCacheInfo) )
         {
            // Any exception raised after the lock is taken is caught and dropped, which leaves the
            // flag false because it is set only in the last step.
            try
            {
               AV11StaticRecordsetCache.enternonexclusivelock() ;
               AV9Now = DateTimeUtil.Now( context);
               // An unset last clean time (DateTime.MinValue) is set to now, so on this first
               // check the elapsed time is zero and only the size test can return true.
               if ( DateTime.MinValue == AV11StaticRecordsetCache.gxTpr_Recordsetcache.gxTpr_Lastcleantime )
               {
                  AV11StaticRecordsetCache.gxTpr_Recordsetcache.gxTpr_Lastcleantime = AV9Now;
               }
               // Minutestokeep is multiplied by 60 to compare in seconds: with 10 minutes the
               // limit is 600, and a last clean 660 seconds ago qualifies. Both tests are strict,
               // so 100 entries with Maximumsize 100 do not qualify.
               if ( ( DateTimeUtil.TDiff( AV9Now, AV11StaticRecordsetCache.gxTpr_Recordsetcache.gxTpr_Lastcleantime) > 60*AV10RecordsetCacheInfo.gxTpr_Minutestokeep ) || ( AV11StaticRecordsetCache.gxTpr_Recordsetcache.gxTpr_Entries.Count > AV10RecordsetCacheInfo.gxTpr_Maximumsize ) )
               {
                  AV8CleanUpNeeded = true;
               }
            }
            catch ( Exception )
            {
            }
            finally
            {
               AV11StaticRecordsetCache.exitnonexclusivelock() ;
            }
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
         // A new cache object is created on every initialize, before executePrivate takes its
         // lock.
         AV11StaticRecordsetCache = new Sdtgxpl_StaticRecordsetCache(context);
         AV9Now = (DateTime)(DateTime.MinValue);
         Gx_err = 0;
         return  ;
      }

      private Sdtgxpl_RecordsetCacheInfo AV10RecordsetCacheInfo ;
      private Sdtgxpl_StaticRecordsetCache AV11StaticRecordsetCache ;
      private DateTime AV9Now ;
      private bool AV8CleanUpNeeded ;
      private bool aP1_CleanUpNeeded ;
      private short Gx_err ;
   }

}
