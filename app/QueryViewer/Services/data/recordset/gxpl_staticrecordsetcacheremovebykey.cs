/*
 * Marks the first live entry in the static recordset cache whose key matches the given key as
 * deleted. Nothing happens unless caching is enabled for the supplied cache info and the key is
 * non-empty. The entry is not removed from the collection. Its key is blanked and its deleted flag
 * is set, so the entry count and the positions of other entries stay the same. The scan runs
 * inside the cache's lock, which is always released in a finally block.
 */
using System;
using System.Data.Common;
using System.Web;
using System.Web.Security;
using System.Web.Services;
using System.Xml.Serialization;
using System.Threading;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Messaging;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Diagnostics;
using GeneXus.Printer;
using GeneXus.XML;
using GeneXus.Encryption;
using QueryViewer.Services;
namespace QueryViewer.Services.data.recordset
{
   public class gxpl_staticrecordsetcacheremovebykey : GXProcedure
   {
      /// <summary>
      /// Owns a new context, so cleanup closes its connections.
      /// </summary>
      public gxpl_staticrecordsetcacheremovebykey( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores(context);
         IsMain = true;
         context.SetDefaultTheme("GeneXusX");
      }

      /// <summary>
      /// Uses the caller's context; cleanup leaves its connections open.
      /// </summary>
      public gxpl_staticrecordsetcacheremovebykey( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// Takes the cache info and the key, and returns nothing. The effect is the change to the
      /// shared cache entry.
      /// </summary>
      public void execute( Sdtgxpl_RecordsetCacheInfo aP0_RecordsetCacheInfo ,
                           string aP1_Key )
      {
         this.AV10RecordsetCacheInfo = aP0_RecordsetCacheInfo;
         this.AV9Key = aP1_Key;
         initialize();
         executePrivate();
      }

      /// <summary>
      /// Runs the removal on a thread-pool worker in a separate instance that has its own context.
      /// </summary>
      public void executeSubmit( Sdtgxpl_RecordsetCacheInfo aP0_RecordsetCacheInfo ,
                                 string aP1_Key )
      {
         gxpl_staticrecordsetcacheremovebykey objgxpl_staticrecordsetcacheremovebykey;
         objgxpl_staticrecordsetcacheremovebykey = new gxpl_staticrecordsetcacheremovebykey();
         objgxpl_staticrecordsetcacheremovebykey.AV10RecordsetCacheInfo = aP0_RecordsetCacheInfo;
         objgxpl_staticrecordsetcacheremovebykey.AV9Key = aP1_Key;
         objgxpl_staticrecordsetcacheremovebykey.context.SetSubmitInitialConfig(context);
         objgxpl_staticrecordsetcacheremovebykey.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )), objgxpl_staticrecordsetcacheremovebykey);
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((gxpl_staticrecordsetcacheremovebykey)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "GeneXus 17 U9 - Trunk", e);
            throw;
         }
      }

      void executePrivate( )
      {
         // The enabled check decides, from the supplied cache info, whether the cache is touched
         // at all.
         if ( new gxpl_staticrecordsetcacheenabled(context).executeUdp(  AV10RecordsetCacheInfo) )
         {
            // An empty key leaves the cache unchanged.
            if ( StringUtil.StrCmp(AV9Key, "") != 0 )
            {
               try
               {
                  // The lock is entered before the scan, and the finally block releases it whether
                  // the scan finishes, breaks or throws.
                  AV11StaticRecordsetCache.enternonexclusivelock();
                  AV14GXV1 = 1;
                  // Entries are 1-based and the count is read again on each loop test.
                  while ( AV14GXV1 <= AV11StaticRecordsetCache.gxTpr_Recordsetcache.gxTpr_Entries.Count )
                  {
                     AV8CacheEntry = ((Sdtgxpl_RecordsetCacheEntry)AV11StaticRecordsetCache.gxTpr_Recordsetcache.gxTpr_Entries.Item(AV14GXV1));
                     // Entries already marked deleted are skipped, so only a live entry with this
                     // key matches.
                     if ( ( StringUtil.StrCmp(AV8CacheEntry.gxTpr_Key, AV9Key) == 0 ) && ( AV8CacheEntry.gxTpr_Deleted == false ) )
                     {
                        // Blanking the key keeps the deleted slot from matching this key on later
                        // searches.
                        AV8CacheEntry.gxTpr_Key = "";
                        AV8CacheEntry.gxTpr_Deleted = true;
                        // Only the first match is marked; later entries with the same key stay
                        // live.
                        break;
                     }
                     AV14GXV1 = (int)(AV14GXV1+1);
                  }
               }
               catch ( Exception e )
               {
               }
               finally
               {
                  AV11StaticRecordsetCache.exitnonexclusivelock();
               }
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
         AV11StaticRecordsetCache = new Sdtgxpl_StaticRecordsetCache(context);
         AV8CacheEntry = new Sdtgxpl_RecordsetCacheEntry(context);
         context.Gx_err = 0;
      }

      private int AV14GXV1 ;
      private string AV9Key ;
      private Sdtgxpl_RecordsetCacheEntry AV8CacheEntry ;
      private Sdtgxpl_RecordsetCacheInfo AV10RecordsetCacheInfo ;
      private Sdtgxpl_StaticRecordsetCache AV11StaticRecordsetCache ;
   }

}
