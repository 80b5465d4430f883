/*
 * Prunes a recordset cache under an exclusive lock. It first removes entries flagged as deleted or
 * idle too long. If more entries remain than MaximumSize, it then keeps only the entries whose
 * keys land in the first half of an ordering built from their idle seconds. The lock is released
 * in finally, and any exception inside the work is discarded, so the last clean time is not
 * updated on failure.
 */
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Threading;

namespace QueryViewer.Services.data.recordset
{
	public class gxpl_staticrecordsetcachecleanup : GXProcedure
	{
		public gxpl_staticrecordsetcachecleanup( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GeneXusX");
		}

		public gxpl_staticrecordsetcachecleanup( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( int aP0_MinutesToKeep ,
							 int aP1_MaximumSize )
		{
			this.AV13MinutesToKeep = aP0_MinutesToKeep;
			this.AV23MaximumSize = aP1_MaximumSize;
			initialize();
			executePrivate();
		}

		public void executeSubmit( int aP0_MinutesToKeep ,
								   int aP1_MaximumSize )
		{
			gxpl_staticrecordsetcachecleanup objgxpl_staticrecordsetcachecleanup;
			objgxpl_staticrecordsetcachecleanup = new gxpl_staticrecordsetcachecleanup();
			objgxpl_staticrecordsetcachecleanup.AV13MinutesToKeep = aP0_MinutesToKeep;
			objgxpl_staticrecordsetcachecleanup.AV23MaximumSize = aP1_MaximumSize;
			objgxpl_staticrecordsetcachecleanup.context.SetSubmitInitialConfig(context);
			objgxpl_staticrecordsetcachecleanup.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objgxpl_staticrecordsetcachecleanup);
		}

		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((gxpl_staticrecordsetcachecleanup)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "GeneXus 17 U9 - Trunk", e);
				throw;
			}
		}

	private void executePrivate( )
	{
		try
		{
			try
			{
				AV25StaticRecordsetCache.enterexclusivelock();
				this.AV25Now = DateTimeUtil.Now( context);
				AV30TotEntries = AV25StaticRecordsetCache.gxTpr_Recordsetcache.gxTpr_Entries.Count;
				// Walking from the last entry down lets RemoveItem drop an item without shifting
				// the items not yet visited.
				AV8Index = AV30TotEntries;
				while ( ( AV8Index >= 1 ) )
				{
					AV18CacheEntry = ((Sdtgxpl_RecordsetCacheEntry)AV25StaticRecordsetCache.gxTpr_Recordsetcache.gxTpr_Entries.Item(AV8Index));
					// The idle time is compared in seconds against 60 times MinutesToKeep; with 30
					// minutes, an entry last accessed more than 1800 seconds ago is removed.
					if ( ( AV18CacheEntry.gxTpr_Deleted ) || ( DateTimeUtil.TDiff( AV25Now, AV18CacheEntry.gxTpr_Recordset.gxTpr_Lastaccessed) > 60 * AV13MinutesToKeep ) )
					{
						AV25StaticRecordsetCache.gxTpr_Recordsetcache.gxTpr_Entries.RemoveItem(AV8Index);
					}
					AV8Index = (int)(AV8Index+-1);
				}
				AV30TotEntries = AV25StaticRecordsetCache.gxTpr_Recordsetcache.gxTpr_Entries.Count;
				if ( AV30TotEntries > AV23MaximumSize )
				{
					AV8Index = 1;
					while ( ( AV8Index <= AV30TotEntries ) )
					{
						AV18CacheEntry = ((Sdtgxpl_RecordsetCacheEntry)AV25StaticRecordsetCache.gxTpr_Recordsetcache.gxTpr_Entries.Item(AV8Index));
						AV19DiffSeconds = (int)(DateTimeUtil.TDiff( AV25Now, AV18CacheEntry.gxTpr_Recordset.gxTpr_Lastaccessed));
						// The idle seconds are written as a trimmed number string of up to 8
						// digits with no decimals.
						AV21DiffSecondsStr = StringUtil.Trim( StringUtil.Str( (decimal)(AV19DiffSeconds), 8, 0));
						// gxpl_searchvalueposition gives the position for this value in
						// DiffSecondsArr. The value and the entry key are both inserted at that
						// same position, so the two lists stay aligned and the keys follow the
						// ordering of the idle times.
						new gxpl_searchvalueposition(context ).execute(  AV20DiffSecondsArr,  AV21DiffSecondsStr,  "I", out  AV24Position, out  AV17AlreadyExists) ;
						AV20DiffSecondsArr.Add(AV21DiffSecondsStr, AV24Position);
						AV22KeysArr.Add(AV18CacheEntry.gxTpr_Key, AV24Position);
						AV8Index = (int)(AV8Index+1);
					}
					AV8Index = AV30TotEntries;
					// Drops key positions from the end down to MaximumSize/2 + 1, which keeps the
					// first half rounded up. A MaximumSize of 10 keeps 5 keys, and 9 also keeps 5,
					// because 5 >= 5.5 fails.
					while ( ( Convert.ToDecimal(AV8Index) >= AV23MaximumSize / (decimal)(2) + 1 ) )
					{
						AV22KeysArr.RemoveItem(AV8Index);
						AV8Index = (int)(AV8Index+-1);
					}
					AV8Index = AV30TotEntries;
					while ( ( AV8Index >= 1 ) )
					{
						AV18CacheEntry = ((Sdtgxpl_RecordsetCacheEntry)AV25StaticRecordsetCache.gxTpr_Recordsetcache.gxTpr_Entries.Item(AV8Index));
						// IndexOf is 1-based here, so a result of 0 or less means the key was not
						// kept and the entry is removed. Walking backwards again keeps the indexes
						// of unvisited entries stable.
						if ( AV22KeysArr.IndexOf(AV18CacheEntry.gxTpr_Key)<= 0 )
						{
							AV25StaticRecordsetCache.gxTpr_Recordsetcache.gxTpr_Entries.RemoveItem(AV8Index);
						}
						AV8Index = (int)(AV8Index+-1);
					}
				}
				// Records the time this pass finished; an exception anywhere above skips this
				// assignment.
				AV25StaticRecordsetCache.gxTpr_Recordsetcache.gxTpr_Lastcleantime = DateTimeUtil.Now( context);
			}
			catch ( Exception )
			{
			}
		}
		finally
		{
			AV25StaticRecordsetCache.exitexclusivelock();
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
			AV25StaticRecordsetCache = new Sdtgxpl_StaticRecordsetCache(context);
			AV25Now = (DateTime)(DateTime.MinValue);
			AV18CacheEntry = new Sdtgxpl_RecordsetCacheEntry(context);
			AV21DiffSecondsStr = "";
			AV20DiffSecondsArr = new GxSimpleCollection<string>();
			AV22KeysArr = new GxSimpleCollection<string>();
			context.Gx_err = 0;
		}

		private int AV13MinutesToKeep ;
		private int AV23MaximumSize ;
		private int AV30TotEntries ;
		private int AV8Index ;
		private int AV19DiffSeconds ;
		private int AV24Position ;
		private DateTime AV25Now ;
		private string AV21DiffSecondsStr ;
		private bool AV17AlreadyExists ;
		private GxSimpleCollection<string> AV20DiffSecondsArr ;
		private GxSimpleCollection<string> AV22KeysArr ;
		private Sdtgxpl_RecordsetCacheEntry AV18CacheEntry ;
		private Sdtgxpl_StaticRecordsetCache AV25StaticRecordsetCache ;
	}

}
