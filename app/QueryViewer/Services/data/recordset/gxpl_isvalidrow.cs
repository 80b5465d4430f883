/*
 * Decides whether one row of a recordset passes every filter in a list. execute stores the inputs,
 * initialize resets the working objects, and executePrivate checks the filters in order. For each
 * filter it finds the column whose field name matches the filter's data field, reads that column's
 * value in the chosen row, and passes the null flag, the value and the filter to
 * gxpl_isvalidvalue. The first filter that fails ends the loop with false; an empty filter list
 * leaves the row valid. executeSubmit runs the same check on a thread pool worker using a new
 * instance.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace QueryViewer.Services.data.recordset {
	public class gxpl_isvalidrow : GeneXus.Procedure.GXProcedure {
		int AV14RowNumber;
		GeneXus.Utils.GXBaseCollection<Sdtgxpl_Filter> AV10Filters;
		Sdtgxpl_Filter AV9Filter;
		int AV18GXV1;
		int AV8ColumnIndex;
		bool AV11IsValidRow;
		bool aP3_IsValidRow;
		Sdtgxpl_Recordset AV12Recordset;
		Sdtgxpl_Row AV13Row;
		Sdtgxpl_Value AV15Value;
		bool GXt_boolean1;
		/// <summary>
		/// Standalone construction creates its own context and loads data stores; IsMain makes
		/// cleanup close the connections afterwards.
		/// </summary>
		public gxpl_isvalidrow() {
			context = new GeneXus.Application.GxContext();
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores(context);
			IsMain = true;
			context.SetDefaultTheme("GeneXusX");
		}
		/// <summary>
		/// Nested construction shares the caller's context, so cleanup leaves its connections open.
		/// </summary>
		public gxpl_isvalidrow(IGxContext context) {
			this.context = context;
			IsMain = false;
		}
		public void execute(Sdtgxpl_Recordset aP0_Recordset, int aP1_RowNumber, GeneXus.Utils.GXBaseCollection<Sdtgxpl_Filter> aP2_Filters, out bool aP3_IsValidRow) {
			this.AV12Recordset = aP0_Recordset;
			this.AV14RowNumber = aP1_RowNumber;
			this.AV10Filters = aP2_Filters;
			this.AV11IsValidRow = false;
			initialize();
			executePrivate();
			aP3_IsValidRow = this.AV11IsValidRow;
		}
		public bool executeUdp(Sdtgxpl_Recordset aP0_Recordset, int aP1_RowNumber, GeneXus.Utils.GXBaseCollection<Sdtgxpl_Filter> aP2_Filters) {
			execute(aP0_Recordset, aP1_RowNumber, aP2_Filters, out aP3_IsValidRow);
			return AV11IsValidRow;
		}
		public void executeSubmit(Sdtgxpl_Recordset aP0_Recordset, int aP1_RowNumber, GeneXus.Utils.GXBaseCollection<Sdtgxpl_Filter> aP2_Filters, out bool aP3_IsValidRow) {
			gxpl_isvalidrow objgxpl_isvalidrow;
			objgxpl_isvalidrow = new gxpl_isvalidrow();
			objgxpl_isvalidrow.AV12Recordset = aP0_Recordset;
			objgxpl_isvalidrow.AV14RowNumber = aP1_RowNumber;
			objgxpl_isvalidrow.AV10Filters = aP2_Filters;
			objgxpl_isvalidrow.AV11IsValidRow = false;
			objgxpl_isvalidrow.context.SetSubmitInitialConfig(context);
			objgxpl_isvalidrow.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(GeneXus.Procedure.GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objgxpl_isvalidrow);
			aP3_IsValidRow=this.AV11IsValidRow;
		}
		/// <summary>
		/// Thread pool entry point: logs any exception to the event log and rethrows it.
		/// </summary>
		void executePrivateCatch(object stateInfo) {
			try {
				((gxpl_isvalidrow)stateInfo).executePrivate();
			}
			catch(Exception e){
				GeneXus.Utils.GXUtil.SaveToEventLog("GeneXus 17 U9 - Trunk", e);
				throw;
			}
		}

		void executePrivate() {
			// Starting at true means a filter list with no entries accepts the row; each filter
			// can only change it to false.
			this.AV11IsValidRow = true;
			AV18GXV1 = 1;
			while ( AV18GXV1 <= AV10Filters.Count )
			{
				AV9Filter = ((Sdtgxpl_Filter)AV10Filters.Item(AV18GXV1));
				// The column position comes from looking up the filter's data field in the
				// recordset's list of all field names.
				AV8ColumnIndex = AV12Recordset.gxTpr_Allfieldnames.IndexOf(AV9Filter.gxTpr_Datafield);
				AV13Row = ((Sdtgxpl_Row)AV12Recordset.gxTpr_Rows.Item(AV14RowNumber));
				AV15Value = ((Sdtgxpl_Value)AV13Row.gxTpr_Columns.Item(AV8ColumnIndex));
				// The current result seeds the out argument; gxpl_isvalidvalue then replaces it
				// with this filter's verdict.
				GXt_boolean1 = AV11IsValidRow;
				new QueryViewer.Services.data.recordset.gxpl_isvalidvalue(context).execute( AV15Value.gxTpr_Isnull, AV15Value.gxTpr_Value, AV9Filter, out  GXt_boolean1) ;
				AV11IsValidRow = GXt_boolean1;
				// Stopping at the first failure makes the filters an AND, so later filters are not
				// evaluated.
				if ( ! this.AV11IsValidRow )
				{
					break;
				}
				AV18GXV1 = (int)(AV18GXV1+1);
			}
			this.cleanup();
		}

		public override void cleanup() {
			CloseOpenCursors();
			if (IsMain)
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		protected void CloseOpenCursors() {
		}

		/// <summary>
		/// Runs after execute has stored the inputs and does not touch them; it only resets the
		/// scratch row, value, filter and error code.
		/// </summary>
		public override void initialize() {
			AV9Filter = new Sdtgxpl_Filter(context);
			AV13Row = new Sdtgxpl_Row(context);
			AV15Value = new Sdtgxpl_Value(context);
			context.Gx_err = 0;
		}
	}
}
