// Project procedure gxpl_staticrecordsetcachegetrecordset (absent from every part), written from its caller gxpl_getrecordset and its siblings gxpl_staticrecordsetcache* (002).
using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data.NTier;
namespace QueryViewer.Services.data.recordset
{
   /// <summary>
   /// Looks up the recordset cached under Key, when the cache is enabled for the cache info and the key is not
   /// empty: the first entry with that key not marked deleted, read under the cache's non-exclusive lock.
   /// </summary>
   public class gxpl_staticrecordsetcachegetrecordset : GXProcedure
   {
      public gxpl_staticrecordsetcachegetrecordset( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GeneXusX");
      }

      public gxpl_staticrecordsetcachegetrecordset( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( Sdtgxpl_RecordsetCacheInfo aP0_RecordsetCacheInfo ,
                           string aP1_Key ,
                           out Sdtgxpl_Recordset aP2_Recordset ,
                           out bool aP3_Found )
      {
         this.AV8RecordsetCacheInfo = aP0_RecordsetCacheInfo;
         this.AV9Key = aP1_Key;
         initialize();
         executePrivate();
         aP2_Recordset=this.AV10Recordset;
         aP3_Found=this.AV11Found;
      }

      void executePrivate( )
      {
         AV11Found = false;
         if ( new gxpl_staticrecordsetcacheenabled(context).executeUdp( AV8RecordsetCacheInfo) && ( StringUtil.StrCmp(AV9Key, "") != 0 ) )
         {
            try
            {
               AV12StaticRecordsetCache.enternonexclusivelock();
               AV14GXV1 = 1;
               while ( AV14GXV1 <= AV12StaticRecordsetCache.gxTpr_Recordsetcache.gxTpr_Entries.Count )
               {
                  AV13CacheEntry = ((Sdtgxpl_RecordsetCacheEntry)AV12StaticRecordsetCache.gxTpr_Recordsetcache.gxTpr_Entries.Item(AV14GXV1));
                  if ( ( StringUtil.StrCmp(AV13CacheEntry.gxTpr_Key, AV9Key) == 0 ) && ( AV13CacheEntry.gxTpr_Deleted == false ) )
                  {
                     AV10Recordset = AV13CacheEntry.gxTpr_Recordset;
                     AV11Found = true;
                     break;
                  }
                  AV14GXV1 = (int)(AV14GXV1+1);
               }
            }
            finally
            {
               AV12StaticRecordsetCache.exitnonexclusivelock();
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
         AV10Recordset = new Sdtgxpl_Recordset(context);
         AV12StaticRecordsetCache = new Sdtgxpl_StaticRecordsetCache(context);
         AV13CacheEntry = new Sdtgxpl_RecordsetCacheEntry(context);
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private Sdtgxpl_RecordsetCacheInfo AV8RecordsetCacheInfo ;
      private string AV9Key ;
      private Sdtgxpl_Recordset AV10Recordset ;
      private bool AV11Found ;
      private int AV14GXV1 ;
      private Sdtgxpl_StaticRecordsetCache AV12StaticRecordsetCache ;
      private Sdtgxpl_RecordsetCacheEntry AV13CacheEntry ;
   }

}
