/*
 * Decides whether a data row belongs under a given column header. Each axis of the header names a
 * row column by index and carries a value, and the row matches only if each of those columns holds
 * the same value, as judged by gxpl_samevalue. The caller passes the header and row to execute or
 * executeUdp, and executePrivate does the comparison. cleanup then closes connections only for an
 * instance that built its own context.
 */
using System;
using GeneXus.Application;
using GeneXus.Resources;
using GeneXus.Utils;
using GeneXus.Programs;
using GeneXus.Procedure;
using GeneXus.Data.NTier;
using System.Xml.Serialization;
	namespace QueryViewer.Services.data.lineset
{
	public class gxpl_columnheaderforrow : GXProcedure
	{
		public gxpl_columnheaderforrow( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores(context);
			IsMain = true;
			context.SetDefaultTheme("GeneXusX");
		}

		public gxpl_columnheaderforrow( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// Resets the result to false, then initialize and executePrivate fill it; the out value is
		/// copied after cleanup has run.
		/// </summary>
		public void execute( Sdtgxpl_Header aP0_ColumnHeader ,
							 Sdtgxpl_Row aP1_Row ,
							 out bool aP2_ColumnHeaderForRow )
		{
			this.AV8ColumnHeader = aP0_ColumnHeader;
			this.AV11Row = aP1_Row;
			this.AV10ColumnHeaderForRow = false ;
			initialize();
			executePrivate();
			aP2_ColumnHeaderForRow=this.AV10ColumnHeaderForRow;
		}

		/// <summary>
		/// Expression-style wrapper: the out target given to execute is a spare field, and the flag
		/// is returned directly.
		/// </summary>
		public bool executeUdp( Sdtgxpl_Header aP0_ColumnHeader ,
								Sdtgxpl_Row aP1_Row )
		{
			execute(aP0_ColumnHeader, aP1_Row, out aP2_ColumnHeaderForRow);
			return AV10ColumnHeaderForRow ;
		}

		/// <summary>
		/// Runs a new instance, whose context is configured from this one, on a thread-pool thread
		/// and returns without waiting; the out value is read from this instance's field, not from
		/// the queued run.
		/// </summary>
		public void executeSubmit( Sdtgxpl_Header aP0_ColumnHeader ,
								   Sdtgxpl_Row aP1_Row ,
								   out bool aP2_ColumnHeaderForRow )
		{
			gxpl_columnheaderforrow objgxpl_columnheaderforrow;
			objgxpl_columnheaderforrow = new gxpl_columnheaderforrow();
			objgxpl_columnheaderforrow.AV8ColumnHeader = aP0_ColumnHeader;
			objgxpl_columnheaderforrow.AV11Row = aP1_Row;
			objgxpl_columnheaderforrow.AV10ColumnHeaderForRow = false ;
			objgxpl_columnheaderforrow.context.SetSubmitInitialConfig(context);
			objgxpl_columnheaderforrow.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), (Object)(objgxpl_columnheaderforrow));
			aP2_ColumnHeaderForRow=this.AV10ColumnHeaderForRow;
		}

		/// <summary>
		/// Any exception from the background run is written to the event log and then rethrown on
		/// the pool thread.
		/// </summary>
		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((gxpl_columnheaderforrow)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 17 U9 - Trunk", e);
				throw;
			}
		}

		/// <summary>
		/// Starts at true, so a header with no axes matches every row. Example: with axes (field 2
		/// = 2020, field 5 = Q1) and a row whose columns 2 and 5 hold 2020 and Q2, the first check
		/// passes and the second fails, so the result becomes false and the loop stops.
		/// </summary>
		void executePrivate( )
		{
			AV10ColumnHeaderForRow = true;
			AV15GXV1 = 1;
			// Axes are walked by 1-based index, from 1 up to Count.
			while ( AV15GXV1 <= AV8ColumnHeader.gxTpr_Axes.Count )
			{
				AV9HeaderAxis = ((Sdtgxpl_Header_Axis)AV8ColumnHeader.gxTpr_Axes.Item(AV15GXV1));
				AV12Value = ((Sdtgxpl_Value)AV11Row.gxTpr_Columns.Item(AV9HeaderAxis.gxTpr_Fieldnameindex));
				if ( ! new QueryViewer.Services.data.lineset.gxpl_samevalue(context).executeUdp(  AV12Value,  AV9HeaderAxis.gxTpr_Value) )
				{
					AV10ColumnHeaderForRow = false;
					if (true) break;
				}
				AV15GXV1 = (int)(AV15GXV1+1);
			}
			cleanup();
		}

		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Connections are closed only when IsMain, that is, when the parameterless constructor
		/// created the context; a context passed in by a caller stays open.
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

		/// <summary>
		/// Resets the context's error code to 0 before each run.
		/// </summary>
		public override void initialize( )
		{
			AV9HeaderAxis = new Sdtgxpl_Header_Axis(context);
			AV12Value = new Sdtgxpl_Value(context);
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}
		private int AV15GXV1 ;
		private bool AV10ColumnHeaderForRow ;
		private bool aP2_ColumnHeaderForRow ;
		private Sdtgxpl_Header AV8ColumnHeader ;
		private Sdtgxpl_Header_Axis AV9HeaderAxis ;
		private Sdtgxpl_Value AV12Value ;
		private Sdtgxpl_Row AV11Row ;
	}

}
