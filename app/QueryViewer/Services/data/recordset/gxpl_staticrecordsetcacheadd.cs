/*
 * Adds a recordset to the static recordset cache under a string key. This only happens when
 * gxpl_staticrecordsetcacheenabled reports caching as enabled for the given cache info and the key
 * is not empty. The new entry is appended to the cache's entries list while the cache's exclusive
 * lock is held. initialize must run before executePrivate, because it creates the cache object
 * that is locked and written. execute runs on the caller's thread; executeSubmit does the same
 * work on a pool thread with its own instance.
 */
using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using System.Threading;
namespace QueryViewer.Services.data.recordset
{
	public class gxpl_staticrecordsetcacheadd : GXProcedure
	{
		public gxpl_staticrecordsetcacheadd( )
		{
			/* Constructor for console application type import */
			context = new GxContext( );

			DataStoreUtil.LoadDataStores( context);
			IsMain = true ;
			context.SetDefaultTheme("GeneXusX");
		}

		public gxpl_staticrecordsetcacheadd( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( Sdtgxpl_RecordsetCacheInfo aP0_RecordsetCacheInfo ,
				    String aP1_Key ,
				    Sdtgxpl_Recordset aP2_Recordset )
		{
			this.AV12RecordsetCacheInfo = aP0_RecordsetCacheInfo;
			this.AV8Key = aP1_Key;
			this.AV9Recordset = aP2_Recordset;
			initialize();
			executePrivate();
		}

		public void executeSubmit( Sdtgxpl_RecordsetCacheInfo aP0_RecordsetCacheInfo ,
				    String aP1_Key ,
				    Sdtgxpl_Recordset aP2_Recordset )
		{
			gxpl_staticrecordsetcacheadd objgxpl_staticrecordsetcacheadd;
			objgxpl_staticrecordsetcacheadd = new gxpl_staticrecordsetcacheadd();
			objgxpl_staticrecordsetcacheadd.AV12RecordsetCacheInfo = aP0_RecordsetCacheInfo;
			objgxpl_staticrecordsetcacheadd.AV8Key = aP1_Key;
			objgxpl_staticrecordsetcacheadd.AV9Recordset = aP2_Recordset;
			objgxpl_staticrecordsetcacheadd.context.SetSubmitInitialConfig(context);
			objgxpl_staticrecordsetcacheadd.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objgxpl_staticrecordsetcacheadd);
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((gxpl_staticrecordsetcacheadd)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 17 U9 - Trunk", e);
				throw;
			}
		}

		void executePrivate( )
		{
			// When caching is disabled nothing is stored, but cleanup still runs at the end.
			if ( new gxpl_staticrecordsetcacheenabled(context).executeUdp( AV12RecordsetCacheInfo) )
			{
				// A key of "" is skipped, so an entry is only added under a non-empty key.
				if ( StringUtil.StrCmp(AV8Key, "") != 0 )
				{
					try
					{
						// The entry is added under the cache's exclusive lock, and the finally
						// block always releases it.
						AV10StaticRecordsetCache.enterexclusivelock();
						// A fresh entry is built for each add instead of reusing the one made in
						// initialize, so each cached entry is a separate object.
						AV11CacheEntry = new Sdtgxpl_RecordsetCacheEntry(context);
						AV11CacheEntry.gxTpr_Key = AV8Key;
						AV11CacheEntry.gxTpr_Recordset = AV9Recordset;
						AV11CacheEntry.gxTpr_Deleted = false;
						// No search for an existing entry with the same key is made here, so
						// adding the same key twice leaves two entries in the list.
						AV10StaticRecordsetCache.gxTpr_Recordsetcache.gxTpr_Entries.Add(AV11CacheEntry, 0);
					}
					catch ( Exception  )
					{
					}
					finally
					{
						AV10StaticRecordsetCache.exitexclusivelock();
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
			// Without this the lock calls in executePrivate would run on an unset field.
			AV10StaticRecordsetCache = new Sdtgxpl_StaticRecordsetCache(context);
			AV11CacheEntry = new Sdtgxpl_RecordsetCacheEntry(context);
			context.Gx_err = 0;
		}

		private String AV8Key ;
		private Sdtgxpl_RecordsetCacheEntry AV11CacheEntry ;
		private Sdtgxpl_Recordset AV9Recordset ;
		private Sdtgxpl_RecordsetCacheInfo AV12RecordsetCacheInfo ;
		private Sdtgxpl_StaticRecordsetCache AV10StaticRecordsetCache ;
	}

}
