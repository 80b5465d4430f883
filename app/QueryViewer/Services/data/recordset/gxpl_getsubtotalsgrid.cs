/*
 * Builds a subtotals grid from a recordset in two passes. The first pass walks the aggregable
 * field indexes. For each field it appends the data field, aggregation, average numerator and
 * denominator, and client-side-formula settings to parallel grid collections. It also stores the
 * field's position in the recordset's field names. The second pass turns every recordset row into
 * a subtotals row, running each selected column value through gxpl_valuetosubtotal with that
 * column's aggregation. The second pass depends on the first, because it reads back the stored
 * column indexes and aggregations by the same 1-based position.
 */
using System;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Web;
namespace QueryViewer.Services.data.recordset
{
	/// <summary>
	/// Procedure gxpl_GetSubtotalsGrid
	/// </summary>
	public class gxpl_getsubtotalsgrid : GXProcedure
	{
		/// <summary>
		/// Standalone use: creates its own context and sets IsMain, so cleanup also closes the
		/// context's connections.
		/// </summary>
		public gxpl_getsubtotalsgrid( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GeneXusX");
		}

		/// <summary>
		/// Nested use: shares the caller's context and leaves IsMain false, so cleanup leaves the
		/// caller's connections open.
		/// </summary>
		public gxpl_getsubtotalsgrid( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// Each entry of aP2_AggregableFieldIndexes is a 1-based position into aP1_Fields; the grid
		/// handed back is the one filled by executePrivate.
		/// </summary>
		public void execute( Sdtgxpl_Recordset aP0_Recordset ,
							 GXBaseCollection<Sdtgxpl_Field> aP1_Fields ,
							 GxSimpleCollection<int> aP2_AggregableFieldIndexes ,
							 out Sdtgxpl_SubtotalsGrid aP3_SubtotalsGrid )
		{
			this.AV16Recordset = aP0_Recordset;
			this.AV14Fields = aP1_Fields;
			this.AV8AggregableFieldIndexes = aP2_AggregableFieldIndexes;
			this.AV20SubtotalsGrid = new Sdtgxpl_SubtotalsGrid(context) ;
			initialize();
			executePrivate();
			aP3_SubtotalsGrid=this.AV20SubtotalsGrid;
		}

		/// <summary>
		/// Function-style wrapper: the out argument lands in the private aP3_SubtotalsGrid field,
		/// and the filled grid is returned.
		/// </summary>
		public Sdtgxpl_SubtotalsGrid executeUdp( Sdtgxpl_Recordset aP0_Recordset ,
												 GXBaseCollection<Sdtgxpl_Field> aP1_Fields ,
												 GxSimpleCollection<int> aP2_AggregableFieldIndexes )
		{
			execute(aP0_Recordset, aP1_Fields, aP2_AggregableFieldIndexes, out aP3_SubtotalsGrid);
			return AV20SubtotalsGrid ;
		}

		/// <summary>
		/// Runs the work on a separate instance queued to the thread pool and returns without
		/// waiting for it to finish.
		/// </summary>
		public void executeSubmit( Sdtgxpl_Recordset aP0_Recordset ,
								   GXBaseCollection<Sdtgxpl_Field> aP1_Fields ,
								   GxSimpleCollection<int> aP2_AggregableFieldIndexes ,
								   out Sdtgxpl_SubtotalsGrid aP3_SubtotalsGrid )
		{
			gxpl_getsubtotalsgrid objgxpl_getsubtotalsgrid;
			objgxpl_getsubtotalsgrid = new gxpl_getsubtotalsgrid();
			objgxpl_getsubtotalsgrid.AV16Recordset = aP0_Recordset;
			objgxpl_getsubtotalsgrid.AV14Fields = aP1_Fields;
			objgxpl_getsubtotalsgrid.AV8AggregableFieldIndexes = aP2_AggregableFieldIndexes;
			objgxpl_getsubtotalsgrid.AV20SubtotalsGrid = new Sdtgxpl_SubtotalsGrid(context) ;
			objgxpl_getsubtotalsgrid.context.SetSubmitInitialConfig(context);
			objgxpl_getsubtotalsgrid.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objgxpl_getsubtotalsgrid);
			aP3_SubtotalsGrid=this.AV20SubtotalsGrid;
		}

		/// <summary>
		/// Thread-pool entry point: logs any exception to the event log, then rethrows it.
		/// </summary>
		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((gxpl_getsubtotalsgrid)stateInfo).executePrivate();
			}
			catch ( Exception e)
			{
				GXUtil.SaveToEventLog("GeneXus 17 U9 - Trunk", e);
				throw;
			}
		}

		void executePrivate( )
		{
			// Number of grid columns; every collection appended in this loop ends up with exactly
			// this many entries.
			AV22TotColumns = AV8AggregableFieldIndexes.Count ;
			AV15i = 1 ;
			while ( AV15i <= AV22TotColumns )
			{
				AV13Field = ((Sdtgxpl_Field)AV14Fields.Item(AV8AggregableFieldIndexes.GetNumeric(AV15i))) ;
				AV20SubtotalsGrid.gxTpr_Datafields.Add(AV13Field.gxTpr_Datafield, 0);
				AV20SubtotalsGrid.gxTpr_Aggregations.Add(AV13Field.gxTpr_Aggregation, 0);
				AV20SubtotalsGrid.gxTpr_Averagenumerators.Add(AV13Field.gxTpr_Averagenumerator, 0);
				AV20SubtotalsGrid.gxTpr_Averagedenominators.Add(AV13Field.gxTpr_Averagedenominator, 0);
				AV20SubtotalsGrid.gxTpr_Isclientsideformula.Add(AV13Field.gxTpr_Isclientsideformula, 0);
				// A new formula object per column, so the grid's collection never holds the same
				// instance twice.
				AV11ClientSideFormula = new Sdtgxpl_SubtotalsGrid_ClientSideFormula(context);
				AV11ClientSideFormula.gxTpr_Formula = AV13Field.gxTpr_Clientsideformula;
				if ( AV13Field.gxTpr_Isclientsideformula )
				{
					// The text after the last underscore of the data field is passed to
					// gxpl_getformulaitems; for "A_B", the position 2 gives Substring from 3 with
					// length 3-2=1, which is "B".
					AV25Pos = (int)(StringUtil.StringSearchRev( AV13Field.gxTpr_Datafield, "_", -1));
					AV24ValueForEach = StringUtil.Substring( AV13Field.gxTpr_Datafield, AV25Pos+1, StringUtil.Len( AV13Field.gxTpr_Datafield)-AV25Pos);
					GXt_objcol_char1 = new GxSimpleCollection<string>();
					new gxpl_getformulaitems(context ).execute(  AV13Field.gxTpr_Datafield,  AV13Field.gxTpr_Clientsideformula,  AV24ValueForEach, out  GXt_objcol_char1) ;
					AV11ClientSideFormula.gxTpr_Items = GXt_objcol_char1;
				}
				else
				{
					// Non-formula columns still get a formula entry, with an empty item list, to
					// keep the collections aligned.
					AV11ClientSideFormula.gxTpr_Items.Clear();
				}
				AV20SubtotalsGrid.gxTpr_Clientsideformulas.Add(AV11ClientSideFormula, 0);
				// Column position of this field within the recordset's field names; the row pass
				// uses it to pick the value out of each row.
				AV20SubtotalsGrid.gxTpr_Columnindexes.Add(AV16Recordset.gxTpr_Allfieldnames.IndexOf(AV13Field.gxTpr_Datafield), 0);
				AV15i = (int)(AV15i+1);
			}
			// The row pass reads aggregations back by the same index i that the column pass used
			// to append them.
			AV10Aggregations = AV20SubtotalsGrid.gxTpr_Aggregations;
			AV18RowNumber = 1;
			// One subtotals row per recordset row, kept in the same order; an empty recordset
			// yields a grid with column data but no rows.
			while ( AV18RowNumber <= AV16Recordset.gxTpr_Rows.Count )
			{
				AV17Row = ((Sdtgxpl_Row)AV16Recordset.gxTpr_Rows.Item(AV18RowNumber));
				AV21SubtotalsRow = new Sdtgxpl_SubtotalsRow(context);
				AV15i = 1;
				while ( AV15i <= AV22TotColumns )
				{
					AV12ColumnIndex = (int)(AV20SubtotalsGrid.gxTpr_Columnindexes.GetNumeric(AV15i));
					AV9Aggregation = AV10Aggregations.GetString(AV15i);
					// Uses the stored column index rather than i, because the aggregable fields
					// need not be the first columns of a row.
					AV23Value = ((Sdtgxpl_Value)AV17Row.gxTpr_Columns.Item(AV12ColumnIndex));
					// The out argument goes through a temporary field, then the result is copied
					// back into AV19Subtotal.
					GXt_Sdtgxpl_Subtotal2 = AV19Subtotal;
					new gxpl_valuetosubtotal(context ).execute(  AV23Value,  AV9Aggregation, out  GXt_Sdtgxpl_Subtotal2) ;
					AV19Subtotal = GXt_Sdtgxpl_Subtotal2;
					AV21SubtotalsRow.gxTpr_Columns.Add(AV19Subtotal, 0);
					AV15i = (int)(AV15i+1);
				}
				AV20SubtotalsGrid.gxTpr_Rows.Add(AV21SubtotalsRow, 0);
				AV18RowNumber = (int)(AV18RowNumber+1);
			}
			cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections() ;
			}
			ExitApp();
		}

		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Resets every working variable and clears the context error code before executePrivate
		/// runs.
		/// </summary>
		public override void initialize( )
		{
			AV20SubtotalsGrid = new Sdtgxpl_SubtotalsGrid(context);
			AV13Field = new Sdtgxpl_Field(context);
			AV11ClientSideFormula = new Sdtgxpl_SubtotalsGrid_ClientSideFormula(context);
			AV24ValueForEach = "";
			GXt_objcol_char1 = new GxSimpleCollection<string>();
			AV10Aggregations = new GxSimpleCollection<string>();
			AV17Row = new Sdtgxpl_Row(context);
			AV21SubtotalsRow = new Sdtgxpl_SubtotalsRow(context);
			AV9Aggregation = "";
			AV23Value = new Sdtgxpl_Value(context);
			AV19Subtotal = new Sdtgxpl_Subtotal(context);
			GXt_Sdtgxpl_Subtotal2 = new Sdtgxpl_Subtotal(context);
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		int AV22TotColumns ;
		int AV15i ;
		int AV25Pos ;
		int AV18RowNumber ;
		int AV12ColumnIndex ;
		string AV24ValueForEach ;
		string AV9Aggregation ;
		private GxSimpleCollection<int> AV8AggregableFieldIndexes ;
		private Sdtgxpl_SubtotalsGrid aP3_SubtotalsGrid ;
		private GxSimpleCollection<string> GXt_objcol_char1 ;
		private GxSimpleCollection<string> AV10Aggregations ;
		private GXBaseCollection<Sdtgxpl_Field> AV14Fields ;
		private Sdtgxpl_SubtotalsGrid AV20SubtotalsGrid ;
		private Sdtgxpl_SubtotalsGrid_ClientSideFormula AV11ClientSideFormula ;
		private Sdtgxpl_SubtotalsRow AV21SubtotalsRow ;
		private Sdtgxpl_Subtotal AV19Subtotal ;
		private Sdtgxpl_Subtotal GXt_Sdtgxpl_Subtotal2 ;
		private Sdtgxpl_Field AV13Field ;
		private Sdtgxpl_Recordset AV16Recordset ;
		private Sdtgxpl_Row AV17Row ;
		private Sdtgxpl_Value AV23Value ;
	}

}
