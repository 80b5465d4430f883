/*
 * Holds five procedures for a query viewer's recordset handling. One steps a rolling cursor
 * through the valid rows of a recordset, one decodes field metadata in place, one tags formula
 * items with a value, one reads a dictionary entry by key, and one decides whether a value is
 * expanded. Each procedure follows the same path: execute copies its arguments into fields,
 * initialize resets the context error code and allocates work objects, and executePrivate computes
 * the result and calls cleanup. execute then copies the by-ref and out fields back to the caller.
 * executeUdp wraps execute to return the last output, and executeSubmit queues a fresh instance on
 * the thread pool.
 */
using GeneXus;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Diagnostics;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Utils;
using GeneXus.Web;
using System;
using System.Data;
using System.Threading;
using System.Web;
using System.Web.UI;


namespace QueryViewer.Services.data.recordset
{
	/// <summary>
	/// Moves a rolling cursor one position forward within its current group and reports the
	/// recordset row it lands on. On lap 1 it scans the recordset's valid rows. When more laps
	/// follow, it records each row number and numeric value so that later laps replay the same
	/// positions without scanning the recordset again.
	/// </summary>
	public class gxpl_nextrecordsetrollingterm : GXProcedure
	{
		/// <summary>
		/// Standalone construction creates its own context with loaded data stores, and IsMain
		/// makes cleanup close the connections this instance opened.
		/// </summary>
		public gxpl_nextrecordsetrollingterm( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GeneXusX");
		}

		/// <summary>
		/// Shares the caller's context; IsMain false keeps cleanup from closing connections the
		/// caller still uses.
		/// </summary>
		public gxpl_nextrecordsetrollingterm( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// The rolling cursor, recordset and index cursor are by-ref because the work mutates the
		/// cursor and may advance the index cursor. Arguments are copied into fields before
		/// initialize and copied back after executePrivate returns.
		/// </summary>
		public void execute( ref Sdtgxpl_RollingCursor aP0_RollingCursor ,
							 Sdtgxpl_CalculationsInfo_FieldInfo aP1_FieldInfo ,
							 ref Sdtgxpl_Recordset aP2_Recordset ,
							 bool aP3_UseIndex ,
							 Sdtgxpl_Index aP4_Index ,
							 Sdtgxpl_IndexOrder aP5_FirstOrder ,
							 GXBaseCollection<Sdtgxpl_Filter> aP6_Filters ,
							 ref Sdtgxpl_IndexCursor aP7_Cursor )
		{
			this.AV16RollingCursor = aP0_RollingCursor;
			this.AV10FieldInfo = aP1_FieldInfo;
			this.AV15Recordset = aP2_Recordset;
			this.AV18UseIndex = aP3_UseIndex;
			this.AV13Index = aP4_Index;
			this.AV12FirstOrder = aP5_FirstOrder;
			this.AV11Filters = aP6_Filters;
			this.AV8Cursor = aP7_Cursor;
			initialize();
			executePrivate();
			aP0_RollingCursor=this.AV16RollingCursor;
			aP2_Recordset=this.AV15Recordset;
			aP7_Cursor=this.AV8Cursor;
		}

		/// <summary>
		/// Does the same work as execute and returns the index cursor. The aP7_Cursor field serves
		/// as the by-ref slot, so the cursor passed in is whatever that field currently holds.
		/// </summary>
		public Sdtgxpl_IndexCursor executeUdp( ref Sdtgxpl_RollingCursor aP0_RollingCursor ,
												Sdtgxpl_CalculationsInfo_FieldInfo aP1_FieldInfo ,
												ref Sdtgxpl_Recordset aP2_Recordset ,
												bool aP3_UseIndex ,
												Sdtgxpl_Index aP4_Index ,
												Sdtgxpl_IndexOrder aP5_FirstOrder ,
												GXBaseCollection<Sdtgxpl_Filter> aP6_Filters )
		{
			execute(ref aP0_RollingCursor, aP1_FieldInfo, ref aP2_Recordset, aP3_UseIndex, aP4_Index, aP5_FirstOrder, aP6_Filters, ref aP7_Cursor);
			return AV8Cursor ;
		}

		/// <summary>
		/// Runs the work on a fresh standalone instance queued to the thread pool with the caller's
		/// culture, and the caller does not wait for it. The values written back below are read
		/// from this instance's fields, not from the queued instance.
		/// </summary>
		public void executeSubmit( ref Sdtgxpl_RollingCursor aP0_RollingCursor ,
								   Sdtgxpl_CalculationsInfo_FieldInfo aP1_FieldInfo ,
								   ref Sdtgxpl_Recordset aP2_Recordset ,
								   bool aP3_UseIndex ,
								   Sdtgxpl_Index aP4_Index ,
								   Sdtgxpl_IndexOrder aP5_FirstOrder ,
								   GXBaseCollection<Sdtgxpl_Filter> aP6_Filters ,
								   ref Sdtgxpl_IndexCursor aP7_Cursor )
		{
			gxpl_nextrecordsetrollingterm objgxpl_nextrecordsetrollingterm;
			objgxpl_nextrecordsetrollingterm = new gxpl_nextrecordsetrollingterm();
			objgxpl_nextrecordsetrollingterm.AV16RollingCursor = aP0_RollingCursor;
			objgxpl_nextrecordsetrollingterm.AV10FieldInfo = aP1_FieldInfo;
			objgxpl_nextrecordsetrollingterm.AV15Recordset = aP2_Recordset;
			objgxpl_nextrecordsetrollingterm.AV18UseIndex = aP3_UseIndex;
			objgxpl_nextrecordsetrollingterm.AV13Index = aP4_Index;
			objgxpl_nextrecordsetrollingterm.AV12FirstOrder = aP5_FirstOrder;
			objgxpl_nextrecordsetrollingterm.AV11Filters = aP6_Filters;
			objgxpl_nextrecordsetrollingterm.AV8Cursor = aP7_Cursor;
			// Copies the caller's submit configuration into the new instance's own context before
			// initialize clears its error code.
			objgxpl_nextrecordsetrollingterm.context.SetSubmitInitialConfig(context);
			objgxpl_nextrecordsetrollingterm.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objgxpl_nextrecordsetrollingterm);
			aP0_RollingCursor=this.AV16RollingCursor;
			aP2_Recordset=this.AV15Recordset;
			aP7_Cursor=this.AV8Cursor;
		}

		/// <summary>
		/// Thread-pool entry point: casts the state object back to the procedure, runs it, and on
		/// any exception writes it to the event log and rethrows.
		/// </summary>
		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((gxpl_nextrecordsetrollingterm)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "GeneXus 17 U9 - Trunk", e);
				throw;
			}
		}

		void executePrivate( )
		{
			// Positions are 1-based. A cursor reset to 0 moves to 1 here, which selects the
			// first-row search on lap 1 or the first recorded row on later laps.
			this.AV16RollingCursor.gxTpr_Currentindexwithingroup = (int)(this.AV16RollingCursor.gxTpr_Currentindexwithingroup+1);
			// Only lap 1 reads the recordset; every later lap replays the row numbers captured
			// while lap 1 ran.
			if ( this.AV16RollingCursor.gxTpr_Lapnumber == 1 )
			{
				if ( this.AV16RollingCursor.gxTpr_Currentindexwithingroup == 1 )
				{
					// Starts the group at the first row that passes the index order and filters.
					// It returns that row number, the end-of-data flag and a last valid position.
					new gxpl_firstvalidrow(context ).execute(  this.AV15Recordset,  this.AV18UseIndex,  this.AV13Index,  this.AV12FirstOrder,  this.AV11Filters, ref  this.AV8Cursor, 1, out  AV17RowNumber, out  AV9EOF, out  AV14LastValidPosition) ;
				}
				else
				{
					// Seeds the search with the row reached on the previous call, so
					// gxpl_nextvalidrow continues after it and writes the next valid row back
					// through the ref argument.
					AV17RowNumber = (int)(this.AV16RollingCursor.gxTpr_Currentindex);
					new gxpl_nextvalidrow(context ).execute(  this.AV15Recordset,  this.AV18UseIndex,  this.AV13Index,  this.AV12FirstOrder,  this.AV11Filters, ref  this.AV8Cursor, ref  AV17RowNumber, out  AV9EOF) ;
				}
				// EndOfSeries mirrors the search result, so the caller can stop as soon as no
				// further valid row exists.
				this.AV16RollingCursor.gxTpr_Endofseries = AV9EOF;
				if ( ! AV9EOF )
				{
					this.AV16RollingCursor.gxTpr_Currentindex = AV17RowNumber;
					// Takes the row at CurrentIndex and its column at the field's
					// DataFieldNameIndex, then parses the column's text as a number with "." as
					// the decimal separator.
					this.AV16RollingCursor.gxTpr_Currentvalue = NumberUtil.Val( ((Sdtgxpl_Value)((Sdtgxpl_Row)AV15Recordset.gxTpr_Rows.Item(this.AV16RollingCursor.gxTpr_Currentindex)).gxTpr_Columns.Item(AV10FieldInfo.gxTpr_Datafieldnameindex)).gxTpr_Value, ".");
					// With a single lap nothing is replayed, so row numbers and values are stored
					// only when at least one more lap follows.
					if ( this.AV16RollingCursor.gxTpr_Totlaps > 1 )
					{
						// Rows are added in visiting order, so the n-th valid row of lap 1 becomes
						// entry n, which later laps read back by CurrentIndexWithinGroup.
						this.AV16RollingCursor.gxTpr_Indexes.Add(AV17RowNumber, 0);
						this.AV16RollingCursor.gxTpr_Seriesvalues.Add(this.AV16RollingCursor.gxTpr_Currentvalue, 0);
					}
				}
				else
				{
					// At end of data all three counters return to 0. The next call then increments
					// the position to 1 and restarts the group with gxpl_firstvalidrow.
					this.AV16RollingCursor.gxTpr_Currentindex = 0;
					this.AV16RollingCursor.gxTpr_Currentindexwithingroup = 0;
					this.AV16RollingCursor.gxTpr_Currentcalculatedvalue = 0;
				}
			}
			else
			{
				// The series ends once the position passes the number of rows recorded on lap 1.
				// For example, with 3 rows stored, the fourth call yields 4 > 3 and sets
				// EndOfSeries.
				this.AV16RollingCursor.gxTpr_Endofseries = (bool)(this.AV16RollingCursor.gxTpr_Currentindexwithingroup>this.AV16RollingCursor.gxTpr_Indexes.Count);
				if ( ! AV16RollingCursor.gxTpr_Endofseries )
				{
					// Maps the position within the group to the recordset row stored on lap 1.
					// Only CurrentIndex changes on later laps; the matching value sits at the same
					// position in SeriesValues.
					this.AV16RollingCursor.gxTpr_Currentindex = this.AV16RollingCursor.gxTpr_Indexes.GetNumeric(this.AV16RollingCursor.gxTpr_Currentindexwithingroup);
				}
			}
			cleanup();
		}

		/// <summary>
		/// Closes cursors, closes database connections only when this instance created its own
		/// context, and then ends the procedure.
		/// </summary>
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

		/// <summary>
		/// Clears the context's error code so a code left by an earlier call on a shared context
		/// does not appear as this call's result.
		/// </summary>
		public override void initialize( )
		{
			context.Gx_err = 0;
		}

		/// <summary>
		/// Row number produced by the valid-row searches; it becomes CurrentIndex when the end of
		/// data has not been reached.
		/// </summary>
		private int AV17RowNumber ;
		private int AV14LastValidPosition ;
		private bool AV18UseIndex ;
		private bool AV9EOF ;
		/// <summary>
		/// These aP fields act only as ref and out slots for executeUdp, and they hold whatever the
		/// last call left in them.
		/// </summary>
		private Sdtgxpl_RollingCursor aP0_RollingCursor ;
		private Sdtgxpl_Recordset aP2_Recordset ;
		private Sdtgxpl_IndexCursor aP7_Cursor ;
		private GXBaseCollection<Sdtgxpl_Filter> AV11Filters ;
		private Sdtgxpl_IndexCursor AV8Cursor ;
		private Sdtgxpl_CalculationsInfo_FieldInfo AV10FieldInfo ;
		private Sdtgxpl_IndexOrder AV12FirstOrder ;
		private Sdtgxpl_Index AV13Index ;
		private Sdtgxpl_Recordset AV15Recordset ;
		private Sdtgxpl_RollingCursor AV16RollingCursor ;
	}

}

namespace QueryViewer.Services
{
	/// <summary>
	/// Decodes every text property of each field in the collection through the same decoder object.
	/// This covers the caption, data field, name, picture and style, the date grouping titles, the
	/// order, expand/collapse and filter value lists, and the value and conditional styles.
	/// </summary>
	public class gxpl_decodefields : GXProcedure
	{
		public gxpl_decodefields( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GeneXusX");
		}

		public gxpl_decodefields( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// The collection is passed by ref and written back after executePrivate has replaced each
		/// property with its decoded text.
		/// </summary>
		public void execute( ref GXBaseCollection<Sdtgxpl_Field> aP0_Fields )
		{
			this.AV9Fields = aP0_Fields;
			initialize();
			executePrivate();
			aP0_Fields=this.AV9Fields;
		}

		public GXBaseCollection<Sdtgxpl_Field> executeUdp( )
		{
			execute(ref aP0_Fields);
			return AV9Fields ;
		}

		public void executeSubmit( ref GXBaseCollection<Sdtgxpl_Field> aP0_Fields )
		{
			gxpl_decodefields objgxpl_decodefields;
			objgxpl_decodefields = new gxpl_decodefields();
			objgxpl_decodefields.AV9Fields = aP0_Fields;
			objgxpl_decodefields.context.SetSubmitInitialConfig(context);
			objgxpl_decodefields.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objgxpl_decodefields);
			aP0_Fields=this.AV9Fields;
		}

		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((gxpl_decodefields)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "GeneXus 17 U9 - Trunk", e);
				throw;
			}
		}

		void executePrivate( )
		{
			// Collections here are 1-based, so the loop runs from 1 up to and including Count.
			AV19GXV1 = 1;
			while ( AV19GXV1 <= AV9Fields.Count )
			{
				AV8Field = ((Sdtgxpl_Field)AV9Fields.Item(AV19GXV1));
				// Each property is passed through the decoder and the result is assigned back onto
				// the same field object.
				AV8Field.gxTpr_Caption = AV10URI.decode(AV8Field.gxTpr_Caption);
				AV8Field.gxTpr_Datafield = AV10URI.decode(AV8Field.gxTpr_Datafield);
				AV8Field.gxTpr_Name = AV10URI.decode(AV8Field.gxTpr_Name);
				AV8Field.gxTpr_Picture = AV10URI.decode(AV8Field.gxTpr_Picture);
				AV8Field.gxTpr_Style = AV10URI.decode(AV8Field.gxTpr_Style);
				AV8Field.gxTpr_Grouping.gxTpr_Yeartitle = AV10URI.decode(AV8Field.gxTpr_Grouping.gxTpr_Yeartitle);
				AV8Field.gxTpr_Grouping.gxTpr_Semestertitle = AV10URI.decode(AV8Field.gxTpr_Grouping.gxTpr_Semestertitle);
				AV8Field.gxTpr_Grouping.gxTpr_Quartertitle = AV10URI.decode(AV8Field.gxTpr_Grouping.gxTpr_Quartertitle);
				AV8Field.gxTpr_Grouping.gxTpr_Monthtitle = AV10URI.decode(AV8Field.gxTpr_Grouping.gxTpr_Monthtitle);
				AV8Field.gxTpr_Grouping.gxTpr_Dayofweektitle = AV10URI.decode(AV8Field.gxTpr_Grouping.gxTpr_Dayofweektitle);
				// Count is read once into AV13Total. Removing the item at i and adding the decoded
				// text back at index i leaves the count unchanged and the list order intact, so
				// the bound stays valid for the whole loop.
				AV13Total = AV8Field.gxTpr_Order.gxTpr_Values.Count;
				AV12i = 1;
				while ( AV12i <= AV13Total )
				{
					AV11Value = AV8Field.gxTpr_Order.gxTpr_Values.GetString(AV12i);
					AV11Value = AV10URI.decode(AV11Value);
					AV8Field.gxTpr_Order.gxTpr_Values.RemoveItem(AV12i);
					AV8Field.gxTpr_Order.gxTpr_Values.Add(AV11Value, AV12i);
					AV12i = (int)(AV12i+1);
				}
				// Same remove-and-reinsert rewrite as for the order values, applied to the
				// expand/collapse values.
				AV13Total = AV8Field.gxTpr_Expandcollapse.gxTpr_Values.Count;
				AV12i = 1;
				while ( AV12i <= AV13Total )
				{
					AV11Value = AV8Field.gxTpr_Expandcollapse.gxTpr_Values.GetString(AV12i);
					AV11Value = AV10URI.decode(AV11Value);
					AV8Field.gxTpr_Expandcollapse.gxTpr_Values.RemoveItem(AV12i);
					AV8Field.gxTpr_Expandcollapse.gxTpr_Values.Add(AV11Value, AV12i);
					AV12i = (int)(AV12i+1);
				}
				// Same rewrite again for the filter values.
				AV13Total = AV8Field.gxTpr_Filter.gxTpr_Values.Count;
				AV12i = 1;
				while ( AV12i <= AV13Total )
				{
					AV11Value = AV8Field.gxTpr_Filter.gxTpr_Values.GetString(AV12i);
					AV11Value = AV10URI.decode(AV11Value);
					AV8Field.gxTpr_Filter.gxTpr_Values.RemoveItem(AV12i);
					AV8Field.gxTpr_Filter.gxTpr_Values.Add(AV11Value, AV12i);
					AV12i = (int)(AV12i+1);
				}
				AV13Total = AV8Field.gxTpr_Valuesstyles.Count;
				AV12i = 1;
				while ( AV12i <= AV13Total )
				{
					// Value styles are objects rather than plain strings, so their Value and Style
					// are decoded and set on the element itself without removing it.
					AV14ValueStyle = ((Sdtgxpl_ValueStyle)AV8Field.gxTpr_Valuesstyles.Item(AV12i));
					AV11Value = AV14ValueStyle.gxTpr_Value;
					AV11Value = AV10URI.decode(AV11Value);
					AV14ValueStyle.gxTpr_Value = AV11Value;
					AV15Style = AV14ValueStyle.gxTpr_Style;
					AV15Style = AV10URI.decode(AV15Style);
					AV14ValueStyle.gxTpr_Style = AV15Style;
					AV12i = (int)(AV12i+1);
				}
				AV13Total = AV8Field.gxTpr_Conditionalstyles.Count;
				AV12i = 1;
				while ( AV12i <= AV13Total )
				{
					// Both comparison operands and the style of each conditional style are
					// decoded.
					AV16ConditionalStyle = ((Sdtgxpl_ConditionalStyle)AV8Field.gxTpr_Conditionalstyles.Item(AV12i));
					AV11Value = AV16ConditionalStyle.gxTpr_Value1;
					AV11Value = AV10URI.decode(AV11Value);
					AV16ConditionalStyle.gxTpr_Value1 = AV11Value;
					AV11Value = AV16ConditionalStyle.gxTpr_Value2;
					AV11Value = AV10URI.decode(AV11Value);
					AV16ConditionalStyle.gxTpr_Value2 = AV11Value;
					AV15Style = AV16ConditionalStyle.gxTpr_Style;
					AV15Style = AV10URI.decode(AV15Style);
					AV16ConditionalStyle.gxTpr_Style = AV15Style;
					AV12i = (int)(AV12i+1);
				}
				AV19GXV1 = (int)(AV19GXV1+1);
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
			// Allocates the work objects so every field is non-null before the loop runs; AV8Field
			// is then replaced by each collection item in turn.
			AV8Field = new Sdtgxpl_Field(context);
			AV10URI = new Sdtgxpl_URI(context);
			AV11Value = "";
			AV14ValueStyle = new Sdtgxpl_ValueStyle(context);
			AV15Style = "";
			AV16ConditionalStyle = new Sdtgxpl_ConditionalStyle(context);
			context.Gx_err = 0;
		}

		private int AV19GXV1 ;
		private int AV13Total ;
		private int AV12i ;
		private string AV11Value ;
		private string AV15Style ;
		/// <summary>
		/// A single decoder is created in initialize and reused for every string in every field.
		/// </summary>
		private Sdtgxpl_URI AV10URI ;
		private GXBaseCollection<Sdtgxpl_Field> aP0_Fields ;
		private GXBaseCollection<Sdtgxpl_Field> AV9Fields ;
		private Sdtgxpl_ConditionalStyle AV16ConditionalStyle ;
		private Sdtgxpl_Field AV8Field ;
		private Sdtgxpl_ValueStyle AV14ValueStyle ;
	}

}

namespace QueryViewer.Services.data.recordset
{
	/// <summary>
	/// Rewrites a base formula so that each formula item found for a data field is followed by "_"
	/// and the given value, producing a formula name specific to that value.
	/// </summary>
	public class gxpl_getclientsideformulaforvalue : GXProcedure
	{
		public gxpl_getclientsideformulaforvalue( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GeneXusX");
		}

		public gxpl_getclientsideformulaforvalue( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( string aP0_DataField ,
							 string aP1_Value ,
							 string aP2_BaseFormula ,
							 out string aP3_Formula )
		{
			this.AV9DataField = aP0_DataField;
			this.AV13Value = aP1_Value;
			this.AV8BaseFormula = aP2_BaseFormula;
			this.AV10Formula = "" ;
			initialize();
			executePrivate();
			aP3_Formula=this.AV10Formula;
		}

		public string executeUdp( string aP0_DataField ,
								  string aP1_Value ,
								  string aP2_BaseFormula )
		{
			execute(aP0_DataField, aP1_Value, aP2_BaseFormula, out aP3_Formula);
			return AV10Formula ;
		}

		public void executeSubmit( string aP0_DataField ,
								   string aP1_Value ,
								   string aP2_BaseFormula ,
								   out string aP3_Formula )
		{
			gxpl_getclientsideformulaforvalue objgxpl_getclientsideformulaforvalue;
			objgxpl_getclientsideformulaforvalue = new gxpl_getclientsideformulaforvalue();
			objgxpl_getclientsideformulaforvalue.AV9DataField = aP0_DataField;
			objgxpl_getclientsideformulaforvalue.AV13Value = aP1_Value;
			objgxpl_getclientsideformulaforvalue.AV8BaseFormula = aP2_BaseFormula;
			objgxpl_getclientsideformulaforvalue.AV10Formula = "" ;
			objgxpl_getclientsideformulaforvalue.context.SetSubmitInitialConfig(context);
			objgxpl_getclientsideformulaforvalue.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objgxpl_getclientsideformulaforvalue);
			aP3_Formula=this.AV10Formula;
		}

		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((gxpl_getclientsideformulaforvalue)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "GeneXus 17 U9 - Trunk", e);
				throw;
			}
		}

		void executePrivate( )
		{
			GXt_objcol_char1 = AV14FormulaItems;
			// gxpl_getformulaitems fills the list of items to rewrite for this data field and base
			// formula; the third argument is passed as an empty string.
			new gxpl_getformulaitems(context ).execute( AV9DataField,  AV8BaseFormula,  "", out  GXt_objcol_char1) ;
			AV14FormulaItems = GXt_objcol_char1;
			// Rewriting starts from the base formula, and each item is applied to the result of
			// the previous replacement.
			AV10Formula = AV8BaseFormula;
			AV17GXV1 = 1;
			while ( AV17GXV1 <= AV14FormulaItems.Count )
			{
				AV11FormulaItem = AV14FormulaItems.GetString(AV17GXV1);
				// StringSearch is 1-based and finds the first occurrence of the item in the
				// formula as rewritten so far.
				AV12Pos = StringUtil.StringSearch( AV10Formula, AV11FormulaItem, 1);
				// Keeps the text before the item, then the item, then "_" plus the value, then the
				// rest of the text. With base "A+B", item "A" and value "3": Pos is 1, the prefix
				// is empty, and the tail is Substring(f, 2, 3-1-1+1 = 2) = "+B", giving "A_3+B".
				AV10Formula = StringUtil.Substring( AV10Formula, 1, AV12Pos-1) + AV11FormulaItem + "_" + AV13Value + StringUtil.Substring( AV10Formula, AV12Pos+StringUtil.Len( AV11FormulaItem), StringUtil.Len( AV10Formula)-AV12Pos-StringUtil.Len( AV11FormulaItem)+1);
				AV17GXV1 = (int)(AV17GXV1+1);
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

		/// <summary>
		/// Starts with an empty formula and empty collections so the fields are usable before
		/// gxpl_getformulaitems replaces the item list.
		/// </summary>
		public override void initialize( )
		{
			AV10Formula = "";
			AV14FormulaItems = new GxSimpleCollection<string>();
			GXt_objcol_char1 = new GxSimpleCollection<string>();
			AV11FormulaItem = "";
			context.Gx_err = 0;
		}

		private int AV17GXV1 ;
		private int AV12Pos ;
		private string AV9DataField ;
		private string AV13Value ;
		private string AV8BaseFormula ;
		private string AV10Formula ;
		private string AV11FormulaItem ;
		private string aP3_Formula ;
		private GxSimpleCollection<string> AV14FormulaItems ;
		private GxSimpleCollection<string> GXt_objcol_char1 ;
	}

}

namespace QueryViewer.Services
{
	/// <summary>
	/// Looks up a key in a dictionary and returns the matching entry's value along with a found
	/// flag.
	/// </summary>
	public class gxpl_dictionarygetvalue : GXProcedure
	{
		public gxpl_dictionarygetvalue( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GeneXusX");
		}

		public gxpl_dictionarygetvalue( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( Sdtgxpl_Dictionary aP0_Dictionary ,
							 string aP1_Key ,
							 out string aP2_Value ,
							 out bool aP3_Found )
		{
			this.AV8Dictionary = aP0_Dictionary;
			this.AV10Key = aP1_Key;
			this.AV12Value = "" ;
			this.AV9Found = false ;
			initialize();
			executePrivate();
			aP2_Value=this.AV12Value;
			aP3_Found=this.AV9Found;
		}

		/// <summary>
		/// Returns the found flag and passes the value through out; aP3_Found is only the field
		/// used as the out slot.
		/// </summary>
		public bool executeUdp( Sdtgxpl_Dictionary aP0_Dictionary ,
								string aP1_Key ,
								out string aP2_Value )
		{
			execute(aP0_Dictionary, aP1_Key, out aP2_Value, out aP3_Found);
			return AV9Found ;
		}

		public void executeSubmit( Sdtgxpl_Dictionary aP0_Dictionary ,
								   string aP1_Key ,
								   out string aP2_Value ,
								   out bool aP3_Found )
		{
			gxpl_dictionarygetvalue objgxpl_dictionarygetvalue;
			objgxpl_dictionarygetvalue = new gxpl_dictionarygetvalue();
			objgxpl_dictionarygetvalue.AV8Dictionary = aP0_Dictionary;
			objgxpl_dictionarygetvalue.AV10Key = aP1_Key;
			objgxpl_dictionarygetvalue.AV12Value = "" ;
			objgxpl_dictionarygetvalue.AV9Found = false ;
			objgxpl_dictionarygetvalue.context.SetSubmitInitialConfig(context);
			objgxpl_dictionarygetvalue.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objgxpl_dictionarygetvalue);
			aP2_Value=this.AV12Value;
			aP3_Found=this.AV9Found;
		}

		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((gxpl_dictionarygetvalue)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "GeneXus 17 U9 - Trunk", e);
				throw;
			}
		}

		void executePrivate( )
		{
			// Finds the key's position in the Keys list, comparing by KeysGxType. That position
			// then indexes Entries, so Keys and Entries must stay aligned position for position.
			new gxpl_searchvalueposition(context ).execute( AV8Dictionary.gxTpr_Keys,  AV10Key,  AV8Dictionary.gxTpr_Keysgxtype, out  AV11Position, out  AV9Found) ;
			// When the key is missing, Value keeps the empty string set in execute and initialize.
			if ( AV9Found )
			{
				AV12Value = ((Sdtgxpl_KeyValuePair)AV8Dictionary.gxTpr_Entries.Item(AV11Position)).gxTpr_Value;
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
			AV12Value = "";
			context.Gx_err = 0;
		}

		private int AV11Position ;
		private string AV10Key ;
		private string AV12Value ;
		private bool AV9Found ;
		private string aP2_Value ;
		private bool aP3_Found ;
		private Sdtgxpl_Dictionary AV8Dictionary ;
	}

}

namespace QueryViewer.Services.data.lineset
{
	/// <summary>
	/// Decides whether a grouped value is shown expanded, using the value's null flag and the
	/// expand/collapse settings of its field.
	/// </summary>
	public class gxpl_isexpandedvalue : GXProcedure
	{
		public gxpl_isexpandedvalue( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GeneXusX");
		}

		public gxpl_isexpandedvalue( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( Sdtgxpl_Value aP0_Value ,
							 Sdtgxpl_ExpandCollapseInfo aP1_ExpandCollapseInfo ,
							 out bool aP2_IsExpandedValue )
		{
			this.AV10Value = aP0_Value;
			this.AV8ExpandCollapseInfo = aP1_ExpandCollapseInfo;
			this.AV9IsExpandedValue = false ;
			initialize();
			executePrivate();
			aP2_IsExpandedValue=this.AV9IsExpandedValue;
		}

		public bool executeUdp( Sdtgxpl_Value aP0_Value ,
								Sdtgxpl_ExpandCollapseInfo aP1_ExpandCollapseInfo )
		{
			execute(aP0_Value, aP1_ExpandCollapseInfo, out aP2_IsExpandedValue);
			return AV9IsExpandedValue ;
		}

		public void executeSubmit( Sdtgxpl_Value aP0_Value ,
								   Sdtgxpl_ExpandCollapseInfo aP1_ExpandCollapseInfo ,
								   out bool aP2_IsExpandedValue )
		{
			gxpl_isexpandedvalue objgxpl_isexpandedvalue;
			objgxpl_isexpandedvalue = new gxpl_isexpandedvalue();
			objgxpl_isexpandedvalue.AV10Value = aP0_Value;
			objgxpl_isexpandedvalue.AV8ExpandCollapseInfo = aP1_ExpandCollapseInfo;
			objgxpl_isexpandedvalue.AV9IsExpandedValue = false ;
			objgxpl_isexpandedvalue.context.SetSubmitInitialConfig(context);
			objgxpl_isexpandedvalue.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objgxpl_isexpandedvalue);
			aP2_IsExpandedValue=this.AV9IsExpandedValue;
		}

		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((gxpl_isexpandedvalue)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "GeneXus 17 U9 - Trunk", e);
				throw;
			}
		}

		void executePrivate( )
		{
			// Checks run in order: a null value uses NullExpanded; a non-null value listed in
			// Expanded is true even if it is also listed in Collapsed; a value listed only in
			// Collapsed is false. IndexOf returning a positive position counts as found.
			if ( AV10Value.gxTpr_Isnull )
			{
				AV9IsExpandedValue = AV8ExpandCollapseInfo.gxTpr_Nullexpanded;
			}
			else if ( AV8ExpandCollapseInfo.gxTpr_Notnullvalues.gxTpr_Expanded.IndexOf(AV10Value.gxTpr_Value) > 0 )
			{
				AV9IsExpandedValue = true;
			}
			else if ( AV8ExpandCollapseInfo.gxTpr_Notnullvalues.gxTpr_Collapsed.IndexOf(AV10Value.gxTpr_Value) > 0 )
			{
				AV9IsExpandedValue = false;
			}
			else
			{
				// An unlisted value is expanded only when DefaultAction compares equal to
				// "Expand"; any other default yields false.
				AV9IsExpandedValue = (bool)(StringUtil.StrCmp(AV8ExpandCollapseInfo.gxTpr_Notnullvalues.gxTpr_Defaultaction, "Expand")==0);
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
			context.Gx_err = 0;
		}

		/// <summary>
		/// Starts as false in execute and is set on every branch of executePrivate.
		/// </summary>
		private bool AV9IsExpandedValue ;
		private bool aP2_IsExpandedValue ;
		private Sdtgxpl_ExpandCollapseInfo AV8ExpandCollapseInfo ;
		private Sdtgxpl_Value AV10Value ;
	}

}
