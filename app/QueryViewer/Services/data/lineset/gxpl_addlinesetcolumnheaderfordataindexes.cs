/*
 * Copies the column headers computed by gxpl_getlinesetheadersfordataindexes into the current line
 * set of a recordset. All nine inputs go unchanged to that procedure, which returns a header
 * collection. Each returned header is then added to Currentlineset.Columnheaders of the passed
 * recordset. No other state is touched, so the result depends only on the inputs and on what the
 * called procedure computes. execute runs this inline, and executeSubmit queues it on a
 * thread-pool thread with a separate instance and context.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Utils;

namespace QueryViewer.Services.data.lineset
{
	/// <summary>
	/// IsMain selects who closes database connections: it is true only when the parameterless
	/// constructor created the context.
	/// </summary>
	public class gxpl_addlinesetcolumnheaderfordataindexes : GXProcedure
	{
		public gxpl_addlinesetcolumnheaderfordataindexes()
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GeneXusX");
		}

		public gxpl_addlinesetcolumnheaderfordataindexes( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// The recordset is changed in place through its Currentlineset property, and the same
		/// reference is written back to aP0_Recordset after the run; every other argument is only
		/// forwarded to the header procedure.
		/// </summary>
		public void execute( ref Sdtgxpl_Recordset aP0_Recordset ,
                           int aP1_RowNumber ,
                           GXBaseCollection<Sdtgxpl_Field> aP2_Fields ,
                           bool aP3_IsSubtotal ,
                           GxSimpleCollection<int> aP4_ColumnIndexes ,
                           int aP5_ColumnIndexesTope ,
                           GxSimpleCollection<int> aP6_ColumnIndexesWithSubtotals ,
                           Sdtgxpl_DataFieldsInfo aP7_DataFieldsInfo ,
                           GXBaseCollection<Sdtgxpl_ExpandCollapseInfo> aP8_ExpandCollapseInfoCol )
		{
			this.AV18Recordset = aP0_Recordset;
			this.AV19RowNumber = aP1_RowNumber;
			this.AV20Fields = aP2_Fields;
			this.AV16IsSubtotal = aP3_IsSubtotal;
			this.AV11ColumnIndexes = aP4_ColumnIndexes;
			this.AV12ColumnIndexesTope = aP5_ColumnIndexesTope;
			this.AV13ColumnIndexesWithSubtotals = aP6_ColumnIndexesWithSubtotals;
			this.AV14DataFieldsInfo = aP7_DataFieldsInfo;
			this.AV8ExpandCollapseInfoCol = aP8_ExpandCollapseInfoCol;
			initialize();
			executePrivate();
			aP0_Recordset=this.AV18Recordset;
		}

		/// <summary>
		/// The queued instance receives copies of every argument reference and a context seeded
		/// through SetSubmitInitialConfig; executePrivateCatch logs an exception from the worker
		/// thread and rethrows it.
		/// </summary>
		public void executeSubmit( ref Sdtgxpl_Recordset aP0_Recordset ,
                                 int aP1_RowNumber ,
                                 GXBaseCollection<Sdtgxpl_Field> aP2_Fields ,
                                 bool aP3_IsSubtotal ,
                                 GxSimpleCollection<int> aP4_ColumnIndexes ,
                                 int aP5_ColumnIndexesTope ,
                                 GxSimpleCollection<int> aP6_ColumnIndexesWithSubtotals ,
                                 Sdtgxpl_DataFieldsInfo aP7_DataFieldsInfo ,
                                 GXBaseCollection<Sdtgxpl_ExpandCollapseInfo> aP8_ExpandCollapseInfoCol )
		{
			gxpl_addlinesetcolumnheaderfordataindexes objgxpl_addlinesetcolumnheaderfordataindexes;
			objgxpl_addlinesetcolumnheaderfordataindexes = new gxpl_addlinesetcolumnheaderfordataindexes();
			objgxpl_addlinesetcolumnheaderfordataindexes.AV18Recordset = aP0_Recordset;
			objgxpl_addlinesetcolumnheaderfordataindexes.AV19RowNumber = aP1_RowNumber;
			objgxpl_addlinesetcolumnheaderfordataindexes.AV20Fields = aP2_Fields;
			objgxpl_addlinesetcolumnheaderfordataindexes.AV16IsSubtotal = aP3_IsSubtotal;
			objgxpl_addlinesetcolumnheaderfordataindexes.AV11ColumnIndexes = aP4_ColumnIndexes;
			objgxpl_addlinesetcolumnheaderfordataindexes.AV12ColumnIndexesTope = aP5_ColumnIndexesTope;
			objgxpl_addlinesetcolumnheaderfordataindexes.AV13ColumnIndexesWithSubtotals = aP6_ColumnIndexesWithSubtotals;
			objgxpl_addlinesetcolumnheaderfordataindexes.AV14DataFieldsInfo = aP7_DataFieldsInfo;
			objgxpl_addlinesetcolumnheaderfordataindexes.AV8ExpandCollapseInfoCol = aP8_ExpandCollapseInfoCol;
			objgxpl_addlinesetcolumnheaderfordataindexes.context.SetSubmitInitialConfig(context);
			objgxpl_addlinesetcolumnheaderfordataindexes.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),(Object)(objgxpl_addlinesetcolumnheaderfordataindexes));
			aP0_Recordset=this.AV18Recordset;
		}

		private void executePrivateCatch(Object stateInfo)
		{
			try
			{
				((gxpl_addlinesetcolumnheaderfordataindexes)stateInfo).executePrivate();
			}
			catch (Exception e)
			{
				GXUtil.SaveToEventLog("GeneXus 17 U9 - Trunk", e);
				throw;
			}
		}

		void executePrivate()
		{
			// The temporary starts as the current collection and is replaced by the procedure's
			// out parameter, and the result is then copied back into AV10ColumnHeaders.
			GXt_objcol_Sdtgxpl_Header1 = AV10ColumnHeaders;
			new QueryViewer.Services.data.lineset.gxpl_getlinesetheadersfordataindexes(context ).execute(  AV18Recordset,  AV19RowNumber,  AV20Fields,  AV16IsSubtotal,  AV11ColumnIndexes,  AV12ColumnIndexesTope,  AV13ColumnIndexesWithSubtotals,  AV14DataFieldsInfo,  AV8ExpandCollapseInfoCol, out  GXt_objcol_Sdtgxpl_Header1) ;
			AV10ColumnHeaders = GXt_objcol_Sdtgxpl_Header1;
			AV23GXV1 = 1;
			// The loop index is 1-based and runs up to Count inclusive: with three headers
			// returned it visits 1, 2 and 3 and stops at 4; an empty result adds nothing and
			// leaves the recordset as it was.
			while ( AV23GXV1 <= AV10ColumnHeaders.Count )
			{
				AV9ColumnHeader = ((Sdtgxpl_Header)AV10ColumnHeaders.Item(AV23GXV1));
				// The headers are passed to Add in the order the procedure returned them, each
				// with 0 as the second argument.
				AV18Recordset.gxTpr_Currentlineset.gxTpr_Columnheaders.Add(AV9ColumnHeader, 0);
				AV23GXV1 = (int)(AV23GXV1+1);
			}
			cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			// Connections are closed only by an instance that created its own context, so a caller
			// that shared its context keeps its connections.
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
			// Both collections are created with the "gxpl_Header" item type in the
			// "QueryViewerServices" namespace, matching the header type that the header procedure
			// returns.
			AV10ColumnHeaders = new GXBaseCollection<Sdtgxpl_Header>( context, "gxpl_Header", "QueryViewerServices");
			GXt_objcol_Sdtgxpl_Header1 = new GXBaseCollection<Sdtgxpl_Header>( context, "gxpl_Header", "QueryViewerServices");
			AV9ColumnHeader = new Sdtgxpl_Header(context);
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		private int AV19RowNumber ;
		private int AV12ColumnIndexesTope ;
		/// <summary>
		/// 1-based loop counter over AV10ColumnHeaders in executePrivate.
		/// </summary>
		private int AV23GXV1 ;
		private bool AV16IsSubtotal ;
		private GxSimpleCollection<int> AV11ColumnIndexes ;
		private GxSimpleCollection<int> AV13ColumnIndexesWithSubtotals ;
		private Sdtgxpl_Recordset aP0_Recordset ;
		private GXBaseCollection<Sdtgxpl_Header> AV10ColumnHeaders ;
		private GXBaseCollection<Sdtgxpl_Header> GXt_objcol_Sdtgxpl_Header1 ;
		private GXBaseCollection<Sdtgxpl_ExpandCollapseInfo> AV8ExpandCollapseInfoCol ;
		private GXBaseCollection<Sdtgxpl_Field> AV20Fields ;
		private Sdtgxpl_Header AV9ColumnHeader ;
		private Sdtgxpl_DataFieldsInfo AV14DataFieldsInfo ;
		private Sdtgxpl_Recordset AV18Recordset ;
	}
}
