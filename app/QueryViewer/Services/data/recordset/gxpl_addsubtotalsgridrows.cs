/*
 * Merges one row of a subtotals grid into another and then removes the merged-away row. For each
 * column listed in the grid's aggregations, the deleted row's subtotal is combined into the kept
 * row's subtotal through gxpl_addsubtotals. Columns whose aggregation is "Average", or that are
 * flagged as client-side formulas, are left untouched. The grid is updated in place, and execute
 * hands it back to the caller through the ref parameter once the work is done.
 */
using GeneXus.Application;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Image;
using GeneXus.Security;
using GeneXus.Storage;
using GeneXus.Utils;
using System.Linq;
using System.Data.Common;
using System.Security.Principal;
using System.Threading;
using System;
namespace QueryViewer.Services.data.recordset
{
	public class gxpl_addsubtotalsgridrows : GeneXus.Procedure.GXProcedure
	{
		/// <summary>
		/// Builds its own context and loads the data stores. IsMain true makes cleanup close this
		/// context's connections when the run ends.
		/// </summary>
		public gxpl_addsubtotalsgridrows( )
		{
			context = new GeneXus.Application.GxContext();
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GeneXusX") ;
		}
		/// <summary>
		/// Shares the caller's context. IsMain false keeps cleanup from closing connections that
		/// the caller still owns.
		/// </summary>
		public gxpl_addsubtotalsgridrows(IGxContext context)
		{
			this.context = context;
			IsMain = false;
		}
		public void execute( ref Sdtgxpl_SubtotalsGrid aP0_SubtotalsGrid ,
		                     int aP1_RowIndexToKeep ,
		                     int aP2_RowIndexToDelete )
		{
			this.AV13SubtotalsGrid = aP0_SubtotalsGrid;
			this.AV12RowIndexToKeep = aP1_RowIndexToKeep;
			this.AV11RowIndexToDelete = aP2_RowIndexToDelete;
			initialize();
			executePrivate();
			aP0_SubtotalsGrid=this.AV13SubtotalsGrid;
		}

		public void executeSubmit( ref Sdtgxpl_SubtotalsGrid aP0_SubtotalsGrid ,
		                           int aP1_RowIndexToKeep ,
		                           int aP2_RowIndexToDelete )
		{
			gxpl_addsubtotalsgridrows objgxpl_addsubtotalsgridrows;
			objgxpl_addsubtotalsgridrows = new gxpl_addsubtotalsgridrows();
			objgxpl_addsubtotalsgridrows.AV13SubtotalsGrid = aP0_SubtotalsGrid;
			objgxpl_addsubtotalsgridrows.AV12RowIndexToKeep = aP1_RowIndexToKeep;
			objgxpl_addsubtotalsgridrows.AV11RowIndexToDelete = aP2_RowIndexToDelete;
			objgxpl_addsubtotalsgridrows.context.SetSubmitInitialConfig(context);
			objgxpl_addsubtotalsgridrows.initialize();
			// executePrivate runs on a thread-pool worker against a fresh instance whose context
			// takes the caller's submit configuration, so this call returns before the merge has
			// run.
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objgxpl_addsubtotalsgridrows);
			aP0_SubtotalsGrid=this.AV13SubtotalsGrid;
		}

		void executePrivateCatch( object stateInfo)
		{
			try
			{
				((gxpl_addsubtotalsgridrows)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// The failure is logged and then rethrown rather than swallowed.
				GXUtil.SaveToEventLog("GeneXus 17 U9 - Trunk",e);
				throw;
			}
		}

		void executePrivate( )
		{
			// Row and column positions are 1-based. Both rows are fetched before anything is
			// removed, so they hold the intended objects even when the delete index is lower than
			// the keep index.
			AV15SubtotalsRowToKeep = (Sdtgxpl_SubtotalsRow)(AV13SubtotalsGrid.gxTpr_Rows.Item(AV12RowIndexToKeep));
			AV14SubtotalsRowToDelete = (Sdtgxpl_SubtotalsRow)(AV13SubtotalsGrid.gxTpr_Rows.Item(AV11RowIndexToDelete));
			AV9Aggregations = AV13SubtotalsGrid.gxTpr_Aggregations;
			// The number of aggregations sets how many columns are visited. Each row's Columns and
			// the Isclientsideformula list therefore need at least that many items.
			AV18TotColumns = (int)(AV9Aggregations.Count);
			AV10i = 1;
			while ( AV10i <= AV18TotColumns )
			{
				AV17SubtotalToKeep = (Sdtgxpl_Subtotal)(AV15SubtotalsRowToKeep.gxTpr_Columns.Item(AV10i));
				AV16SubtotalToDelete = (Sdtgxpl_Subtotal)(AV14SubtotalsRowToDelete.gxTpr_Columns.Item(AV10i));
				AV8Aggregation = AV9Aggregations.GetString(AV10i);
				AV19IsClientSideFormula = ((bool)AV13SubtotalsGrid.gxTpr_Isclientsideformula.Item(AV10i));
				if ( ! ( StringUtil.StrCmp(AV8Aggregation, "Average") == 0 ) && ! AV19IsClientSideFormula )
				{
					// The kept subtotal is passed by ref and the deleted one is passed as the
					// other operand. The aggregation name goes along so gxpl_addsubtotals can
					// choose how to combine the two.
					new QueryViewer.Services.gxpl_addsubtotals(context ).execute(  AV8Aggregation,  AV16SubtotalToDelete, ref  AV17SubtotalToKeep) ;
				}
				AV10i = (int)(((int)(AV10i))+1);
			}
			// Removal comes only after every column has been merged. Rows after the removed
			// position move down by one: with keep 5 and delete 3, the kept row ends up at
			// position 4.
			AV13SubtotalsGrid.gxTpr_Rows.RemoveItem(AV11RowIndexToDelete);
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

		protected void CloseOpenCursors()
		{
		}

		public override void initialize( )
		{
			AV15SubtotalsRowToKeep = new Sdtgxpl_SubtotalsRow(context);
			AV14SubtotalsRowToDelete = new Sdtgxpl_SubtotalsRow(context);
			AV9Aggregations = new GxSimpleCollection<string>();
			AV17SubtotalToKeep = new Sdtgxpl_Subtotal(context);
			AV16SubtotalToDelete = new Sdtgxpl_Subtotal(context);
			AV8Aggregation = "";
			context.Gx_err = 0;
		}

		private int AV12RowIndexToKeep ;
		private int AV11RowIndexToDelete ;
		private int AV18TotColumns ;
		private int AV10i ;
		private string AV8Aggregation ;
		private bool AV19IsClientSideFormula ;
		private GxSimpleCollection<string> AV9Aggregations ;
		private Sdtgxpl_SubtotalsGrid aP0_SubtotalsGrid ;
		private Sdtgxpl_SubtotalsGrid AV13SubtotalsGrid ;
		private Sdtgxpl_SubtotalsRow AV15SubtotalsRowToKeep ;
		private Sdtgxpl_SubtotalsRow AV14SubtotalsRowToDelete ;
		private Sdtgxpl_Subtotal AV17SubtotalToKeep ;
		private Sdtgxpl_Subtotal AV16SubtotalToDelete ;
	}

}
