/*
 * Positions a cursor on the Nth row of an index, walking its entries in ascending or descending
 * order and skipping entries that gxpl_checkvalidindexentry rejects for the given filter. Entry
 * index 0 stands for the rows whose value is null, and 1 to Count stand for the non-null entries,
 * each holding a list of row numbers. The result is the entry index, the 1-based row slot inside
 * that entry and the slot's row number, plus an end flag and, at the end, how many rows were
 * counted.
 */
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Threading;

namespace QueryViewer.Services.data.recordset
{
	public class gxpl_setindexcursor : GXProcedure
	{
		public gxpl_setindexcursor( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GeneXusX");
		}

		public gxpl_setindexcursor( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// Position is 1-based over all rows of the valid entries in the chosen order. When some
		/// entry is valid, a Position of zero or less skips the search, leaves the cursor as
		/// initialize built it, and returns EOF false with -1.
		/// </summary>
		public void execute( Sdtgxpl_Index aP0_Index ,
							 int aP1_Position ,
							 Sdtgxpl_IndexOrder aP2_FirstOrder ,
							 bool aP3_FilterOverIndex ,
							 Sdtgxpl_Filter aP4_Filter ,
							 out Sdtgxpl_IndexCursor aP5_Cursor ,
							 out bool aP6_EOF ,
							 out int aP7_LastValidPosition )
		{
			this.AV16Index = aP0_Index;
			this.AV21Position = aP1_Position;
			this.AV28FirstOrder = aP2_FirstOrder;
			this.AV13FilterOverIndex = aP3_FilterOverIndex;
			this.AV14Filter = aP4_Filter;
			this.AV10Cursor = new Sdtgxpl_IndexCursor(context);
			this.AV11EOF = false ;
			this.AV24LastValidPosition = 0 ;
			initialize();
			executePrivate();
			aP5_Cursor=this.AV10Cursor;
			aP6_EOF=this.AV11EOF;
			aP7_LastValidPosition=this.AV24LastValidPosition;
		}

		public int executeUdp( Sdtgxpl_Index aP0_Index ,
							   int aP1_Position ,
							   Sdtgxpl_IndexOrder aP2_FirstOrder ,
							   bool aP3_FilterOverIndex ,
							   Sdtgxpl_Filter aP4_Filter ,
							   out Sdtgxpl_IndexCursor aP5_Cursor ,
							   out bool aP6_EOF )
		{
			// Returns the last valid position as the method result, with the cursor and EOF coming
			// back through the out parameters.
			execute(aP0_Index, aP1_Position, aP2_FirstOrder, aP3_FilterOverIndex, aP4_Filter, out aP5_Cursor, out aP6_EOF, out aP7_LastValidPosition);
			return AV24LastValidPosition ;
		}

		public void executeSubmit( Sdtgxpl_Index aP0_Index ,
								   int aP1_Position ,
								   Sdtgxpl_IndexOrder aP2_FirstOrder ,
								   bool aP3_FilterOverIndex ,
								   Sdtgxpl_Filter aP4_Filter ,
								   out Sdtgxpl_IndexCursor aP5_Cursor ,
								   out bool aP6_EOF ,
								   out int aP7_LastValidPosition )
		{
			gxpl_setindexcursor objgxpl_setindexcursor;
			objgxpl_setindexcursor = new gxpl_setindexcursor();
			objgxpl_setindexcursor.AV16Index = aP0_Index;
			objgxpl_setindexcursor.AV21Position = aP1_Position;
			objgxpl_setindexcursor.AV28FirstOrder = aP2_FirstOrder;
			objgxpl_setindexcursor.AV13FilterOverIndex = aP3_FilterOverIndex;
			objgxpl_setindexcursor.AV14Filter = aP4_Filter;
			objgxpl_setindexcursor.AV10Cursor = new Sdtgxpl_IndexCursor(context);
			objgxpl_setindexcursor.AV11EOF = false ;
			objgxpl_setindexcursor.AV24LastValidPosition = 0 ;
			objgxpl_setindexcursor.context.SetSubmitInitialConfig(context);
			objgxpl_setindexcursor.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objgxpl_setindexcursor);
			aP5_Cursor=this.AV10Cursor;
			aP6_EOF=this.AV11EOF;
			aP7_LastValidPosition=this.AV24LastValidPosition;
		}

		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((gxpl_setindexcursor)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "GeneXus 17 U9 - Trunk", e);
				throw;
			}
		}

	private void executePrivate( )
	{
		this.AV11EOF = false;
		// The -1 stays as the result unless the walk runs off the end.
		this.AV24LastValidPosition = -1;
		// Null rows take part only when the index holds some; otherwise index 0 is never visited.
		this.AV19NullValuesInIndex = (AV16Index.gxTpr_Nullvaluerownumbers.Count > 0);
		// Any order type other than exactly "Ascending" takes the descending walk below.
		if ( StringUtil.StrCmp(this.AV28FirstOrder.gxTpr_Type, "Ascending") == 0 )
		{
			// Starts one below the first slot to visit, because the loop increments before it
			// checks. The start is -1 when nulls exist, so entry 0 is checked first, and 0
			// otherwise, so entry 1 is checked first.
			this.AV7IndexEntryIndex = ((this.AV19NullValuesInIndex) ? 0 : 1) - 1;
			this.AV18IsValidIndexEntry = false;
			while ( ! AV18IsValidIndexEntry && ( this.AV7IndexEntryIndex < this.AV16Index.gxTpr_Notnullvalues.Count ) )
			{
				this.AV7IndexEntryIndex = (int)(AV7IndexEntryIndex+1);
				AV35GXt_boolean1 = AV18IsValidIndexEntry;
				new gxpl_checkvalidindexentry(context ).execute(  AV16Index,  AV7IndexEntryIndex,  AV13FilterOverIndex,  AV14Filter, out  AV35GXt_boolean1) ;
				AV18IsValidIndexEntry = AV35GXt_boolean1;
			}
			// With no valid entry at all, no row can be found, so the else branch reports EOF.
			if ( AV18IsValidIndexEntry )
			{
				this.AV22TotRecords = 0;
				// TotRecords counts the rows in valid entries already passed; the loop stops once
				// it reaches Position or the index runs past its last entry.
				while ( ( AV22TotRecords < AV21Position ) && ! ( AV7IndexEntryIndex > AV16Index.gxTpr_Notnullvalues.Count ) )
				{
					if ( AV7IndexEntryIndex == 0 )
					{
						this.AV8CurrentValueRowNumbers = AV16Index.gxTpr_Nullvaluerownumbers;
					}
					else
					{
						this.AV8CurrentValueRowNumbers = ((Sdtgxpl_Index_IndexEntry)AV16Index.gxTpr_Notnullvalues.Item(AV7IndexEntryIndex)).gxTpr_Rownumbers;
					}
					// The target lies in this entry when the rows before it plus its own rows
					// reach Position. For valid entries with 3 and 4 rows and a Position of 5, the
					// first gives 0+3 < 5 and the second gives 3+4 >= 5, so the slot is 5-3 = 2
					// within the second entry.
					if ( AV22TotRecords + AV8CurrentValueRowNumbers.Count >= AV21Position )
					{
						this.AV10Cursor.gxTpr_Indexentryindex = AV7IndexEntryIndex;
						// TotRecords is below Position inside the loop, so the difference is at
						// least 1 and the slot stays 1-based.
						this.AV10Cursor.gxTpr_Rownumberindex = ((AV21Position-AV22TotRecords>1) ? AV21Position-AV22TotRecords : 1);
						this.AV10Cursor.gxTpr_Currentrowvalue = this.AV8CurrentValueRowNumbers.GetNumeric(this.AV10Cursor.gxTpr_Rownumberindex);
					}
					AV22TotRecords = (int)(AV22TotRecords+AV8CurrentValueRowNumbers.Count);
					AV18IsValidIndexEntry = false;
					// Moves to the next valid entry. Stepping past Count sets the flag to true
					// only to end this loop; the outer condition then stops the walk.
					while ( ! AV18IsValidIndexEntry )
					{
						this.AV7IndexEntryIndex = (int)(AV7IndexEntryIndex+1);
						if ( AV7IndexEntryIndex <= AV16Index.gxTpr_Notnullvalues.Count )
						{
							AV35GXt_boolean1 = AV18IsValidIndexEntry;
							new gxpl_checkvalidindexentry(context ).execute(  AV16Index,  AV7IndexEntryIndex,  AV13FilterOverIndex,  AV14Filter, out  AV35GXt_boolean1) ;
							AV18IsValidIndexEntry = AV35GXt_boolean1;
						}
						else
						{
							AV18IsValidIndexEntry = true;
						}
					}
				}
				// EOF means the whole index was walked and held fewer rows than Position.
				this.AV11EOF = ( ( AV22TotRecords < AV21Position ) && ( AV7IndexEntryIndex > AV16Index.gxTpr_Notnullvalues.Count ) );
			}
			else
			{
				this.AV11EOF = true;
			}
		}
		else
		{
			// The descending walk starts one above the last entry and decrements before each
			// check.
			this.AV7IndexEntryIndex = AV16Index.gxTpr_Notnullvalues.Count + 1;
			this.AV18IsValidIndexEntry = false;
			// The lower bound is 0 with null rows and 1 without, so null rows come last in this
			// order.
			while ( ! AV18IsValidIndexEntry && ( this.AV7IndexEntryIndex > ((this.AV19NullValuesInIndex) ? 0 : 1) ) )
			{
				this.AV7IndexEntryIndex = (int)(AV7IndexEntryIndex-1);
				AV35GXt_boolean1 = AV18IsValidIndexEntry;
				new gxpl_checkvalidindexentry(context ).execute(  AV16Index,  AV7IndexEntryIndex,  AV13FilterOverIndex,  AV14Filter, out  AV35GXt_boolean1) ;
				AV18IsValidIndexEntry = AV35GXt_boolean1;
			}
			if ( AV18IsValidIndexEntry )
			{
				this.AV22TotRecords = 0;
				while ( ( AV22TotRecords < AV21Position ) && ! ( AV7IndexEntryIndex < ((this.AV19NullValuesInIndex) ? 0 : 1) ) )
				{
					if ( AV7IndexEntryIndex == 0 )
					{
						this.AV8CurrentValueRowNumbers = AV16Index.gxTpr_Nullvaluerownumbers;
					}
					else
					{
						this.AV8CurrentValueRowNumbers = ((Sdtgxpl_Index_IndexEntry)AV16Index.gxTpr_Notnullvalues.Item(AV7IndexEntryIndex)).gxTpr_Rownumbers;
					}
					if ( AV22TotRecords + AV8CurrentValueRowNumbers.Count >= AV21Position )
					{
						this.AV10Cursor.gxTpr_Indexentryindex = AV7IndexEntryIndex;
						// Rows inside an entry are also taken from the end: the slot is Count +
						// TotRecords - Position + 1, capped at Count. With 4 rows, a TotRecords of
						// 3 and a Position of 5, the slot is 4+3-5+1 = 3, the second row from the
						// end.
						this.AV10Cursor.gxTpr_Rownumberindex = ((AV8CurrentValueRowNumbers.Count+AV22TotRecords-AV21Position+1<AV8CurrentValueRowNumbers.Count) ? AV8CurrentValueRowNumbers.Count+AV22TotRecords-AV21Position+1 : AV8CurrentValueRowNumbers.Count);
						this.AV10Cursor.gxTpr_Currentrowvalue = this.AV8CurrentValueRowNumbers.GetNumeric(this.AV10Cursor.gxTpr_Rownumberindex);
					}
					AV22TotRecords = (int)(AV22TotRecords+AV8CurrentValueRowNumbers.Count);
					AV18IsValidIndexEntry = false;
					while ( ! AV18IsValidIndexEntry )
					{
						this.AV7IndexEntryIndex = (int)(AV7IndexEntryIndex-1);
						// Going below the lower bound ends this loop, and the outer loop condition
						// then fails.
						if ( AV7IndexEntryIndex >= ((this.AV19NullValuesInIndex) ? 0 : 1) )
						{
							AV35GXt_boolean1 = AV18IsValidIndexEntry;
							new gxpl_checkvalidindexentry(context ).execute(  AV16Index,  AV7IndexEntryIndex,  AV13FilterOverIndex,  AV14Filter, out  AV35GXt_boolean1) ;
							AV18IsValidIndexEntry = AV35GXt_boolean1;
						}
						else
						{
							AV18IsValidIndexEntry = true;
						}
					}
				}
				this.AV11EOF = ( ( AV22TotRecords < AV21Position ) && ( AV7IndexEntryIndex < ((this.AV19NullValuesInIndex) ? 0 : 1) ) );
			}
			else
			{
				this.AV11EOF = true;
			}
		}
		// On EOF the caller learns how many rows can be reached; for example, it gets 7 when
		// Position was 10 and the valid entries held 7 rows.
		if ( AV11EOF )
		{
			this.AV24LastValidPosition = AV22TotRecords;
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
			AV10Cursor = new Sdtgxpl_IndexCursor(context);
			AV8CurrentValueRowNumbers = new GxSimpleCollection<int>();
			context.Gx_err = 0;
		}

		private int AV21Position ;
		private int AV24LastValidPosition ;
		private int AV7IndexEntryIndex ;
		private int AV22TotRecords ;
		private bool AV13FilterOverIndex ;
		private bool AV11EOF ;
		private bool AV19NullValuesInIndex ;
		private bool AV18IsValidIndexEntry ;
		private bool AV35GXt_boolean1 ;
		private GxSimpleCollection<int> AV8CurrentValueRowNumbers ;
		private int aP7_LastValidPosition ;
		private Sdtgxpl_IndexCursor AV10Cursor ;
		private Sdtgxpl_Filter AV14Filter ;
		private Sdtgxpl_IndexOrder AV28FirstOrder ;
		private Sdtgxpl_Index AV16Index ;
	}

}
