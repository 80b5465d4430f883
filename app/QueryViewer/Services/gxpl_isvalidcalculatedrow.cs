/*
 * Checks whether one calculated row of a recordset passes every calculation filter. For each
 * filter it finds the filter's data field among the calculation data fields and reads that
 * column's number from the row. It turns the number into text with gxpl_realtostring and asks
 * gxpl_isvalidvalue whether that text passes the filter. The first failing filter ends the check
 * with false.
 */
using System;
using GeneXus;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Metadata;
namespace QueryViewer.Services
{
	public class gxpl_isvalidcalculatedrow : GXProcedure
	{
		private int AV14RowNumber ;
		private int AV19GXV1 ;
		private int AV8ColumnIndex ;
		private decimal AV15Value ;
		private string GXt_char2 ;
		private bool AV11IsValidCalculatedRow ;
		private bool GXt_boolean1 ;
		private bool aP4_IsValidCalculatedRow ;
		private GXBaseCollection<Sdtgxpl_Filter> AV10CalculationsFilters ;
		private Sdtgxpl_Filter AV9Filter ;
		private Sdtgxpl_Recordset AV12Recordset ;
		private Sdtgxpl_CalculatedRow AV13Row ;
		private Sdtgxpl_CalculationsInfo AV16CalculationsInfo ;

		public gxpl_isvalidcalculatedrow( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GeneXusX");
		}

		public gxpl_isvalidcalculatedrow( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( Sdtgxpl_Recordset aP0_Recordset ,
							 int aP1_RowNumber ,
							 Sdtgxpl_CalculationsInfo aP2_CalculationsInfo ,
							 GXBaseCollection<Sdtgxpl_Filter> aP3_CalculationsFilters ,
							 out bool aP4_IsValidCalculatedRow )
		{
			this.AV12Recordset = aP0_Recordset;
			this.AV14RowNumber = aP1_RowNumber;
			this.AV16CalculationsInfo = aP2_CalculationsInfo;
			this.AV10CalculationsFilters = aP3_CalculationsFilters;
			this.AV11IsValidCalculatedRow = false ;
			initialize();
			executePrivate();
			aP4_IsValidCalculatedRow=this.AV11IsValidCalculatedRow;
		}

		public bool executeUdp( Sdtgxpl_Recordset aP0_Recordset ,
								int aP1_RowNumber ,
								Sdtgxpl_CalculationsInfo aP2_CalculationsInfo ,
								GXBaseCollection<Sdtgxpl_Filter> aP3_CalculationsFilters )
		{
			execute(aP0_Recordset, aP1_RowNumber, aP2_CalculationsInfo, aP3_CalculationsFilters, out aP4_IsValidCalculatedRow);
			return AV11IsValidCalculatedRow ;
		}

		public void executeSubmit( Sdtgxpl_Recordset aP0_Recordset ,
								   int aP1_RowNumber ,
								   Sdtgxpl_CalculationsInfo aP2_CalculationsInfo ,
								   GXBaseCollection<Sdtgxpl_Filter> aP3_CalculationsFilters ,
								   out bool aP4_IsValidCalculatedRow )
		{
			gxpl_isvalidcalculatedrow objgxpl_isvalidcalculatedrow;
			objgxpl_isvalidcalculatedrow = new gxpl_isvalidcalculatedrow();
			objgxpl_isvalidcalculatedrow.AV12Recordset = aP0_Recordset;
			objgxpl_isvalidcalculatedrow.AV14RowNumber = aP1_RowNumber;
			objgxpl_isvalidcalculatedrow.AV16CalculationsInfo = aP2_CalculationsInfo;
			objgxpl_isvalidcalculatedrow.AV10CalculationsFilters = aP3_CalculationsFilters;
			objgxpl_isvalidcalculatedrow.AV11IsValidCalculatedRow = false ;
			objgxpl_isvalidcalculatedrow.context.SetSubmitInitialConfig(context);
			objgxpl_isvalidcalculatedrow.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objgxpl_isvalidcalculatedrow);
			aP4_IsValidCalculatedRow=this.AV11IsValidCalculatedRow;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((gxpl_isvalidcalculatedrow)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "GeneXus 17 U9 - Trunk", e);
				throw;
			}
		}

		void executePrivate( )
		{
			// The result starts true, so an empty filter collection makes every row valid.
			AV11IsValidCalculatedRow = true ;
			AV19GXV1 = 1 ;
			while ( AV19GXV1 <= AV10CalculationsFilters.Count )
			{
				AV9Filter = ((Sdtgxpl_Filter)AV10CalculationsFilters.Item(AV19GXV1));
				// The column index is the data field's position in Datafields, so the row's
				// Columns must be in the same order as Datafields.
				AV8ColumnIndex = AV16CalculationsInfo.gxTpr_Datafields.IndexOf(AV9Filter.gxTpr_Datafield);
				// The row is picked by RowNumber from the current calculations, and it is the same
				// row on every pass.
				AV13Row = ((Sdtgxpl_CalculatedRow)AV12Recordset.gxTpr_Currentcalculations.gxTpr_Rows.Item(AV14RowNumber));
				AV15Value = AV13Row.gxTpr_Columns.GetNumeric(AV8ColumnIndex);
				GXt_boolean1 = AV11IsValidCalculatedRow;
				GXt_char2 = "";
				// Filters match values as text, so their included and excluded lists must hold the
				// same text that gxpl_realtostring produces for the number.
				new gxpl_realtostring(context ).execute(  AV15Value, out  GXt_char2) ;
				// The value is passed as non-null, so the filter's null setting never applies to
				// calculated rows.
				new QueryViewer.Services.data.recordset.gxpl_isvalidvalue(context ).execute(  false,  GXt_char2,  AV9Filter, out  GXt_boolean1) ;
				AV11IsValidCalculatedRow = GXt_boolean1;
				if ( ! ( AV11IsValidCalculatedRow ) )
				{
					// The loop stops at the first rejection, and later filters are not evaluated.
					if (true) break;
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
			// These are placeholder objects that each loop pass replaces with the current filter
			// and row.
			AV9Filter = new Sdtgxpl_Filter(context);
			AV13Row = new Sdtgxpl_CalculatedRow(context);
			GXt_char2 = "";
			/*GeneXus formulas*/
			context.Gx_err = 0;
		}

	}

}
