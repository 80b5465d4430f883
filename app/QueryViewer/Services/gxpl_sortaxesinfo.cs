/*
 * Orders pivot axis descriptors so that all Rows entries come first, then Columns, then Pages,
 * each group following its current Position, and then renumbers positions within each axis as 1,
 * 2, 3 and so on. Each input item becomes a key/value pair: the key is an axis letter followed by
 * the padded position, and the value is the item's padded 1-based index. Keys are checked for
 * ascending order as they are built, and gxpl_bubblesort runs only if they are out of order. The
 * sorted pairs then drive a second pass that fetches each original item, assigns it the next
 * position on its axis and appends it to the output.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace QueryViewer.Services {
	public class gxpl_sortaxesinfo : GeneXus.Procedure.GXProcedure {
		GeneXus.Utils.GXBaseCollection<Sdtgxpl_AxisInfo> AV11AxesInfoIn;
		int AV10AxisNumber;
		int AV13i;
		GeneXus.Utils.GXBaseCollection<Sdtgxpl_AxisInfo> AV12AxesInfoOut;
		int AV21LastRowPosition;
		int AV16LastColumnPosition;
		int AV20LastPagePosition;
		Sdtgxpl_AxisInfo AV9AxisInfo;
		string AV22Prefix;
		GeneXus.Utils.GXBaseCollection<Sdtgxpl_KeyValuePair> AV15KeyValuePairList;
		Sdtgxpl_KeyValuePair AV14KeyValuePair;
		string AV19LastKey;
		bool AV23Sorted;
		bool AV8Ascending;
		GeneXus.Utils.GXBaseCollection<Sdtgxpl_AxisInfo> aP1_AxesInfoOut;
		public gxpl_sortaxesinfo() {
			context = new GeneXus.Application.GxContext();
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores(context);
			IsMain = true;
			context.SetDefaultTheme("GeneXusX");
		}
		public gxpl_sortaxesinfo(IGxContext context) {
			this.context = context;
			IsMain = false;
		}
		/// <summary>
		/// A new output collection is created on each call; the input collection's order is not
		/// rearranged.
		/// </summary>
		public void execute(GeneXus.Utils.GXBaseCollection<Sdtgxpl_AxisInfo> aP0_AxesInfoIn, out GeneXus.Utils.GXBaseCollection<Sdtgxpl_AxisInfo> aP1_AxesInfoOut) {
			this.AV11AxesInfoIn = aP0_AxesInfoIn;
			this.AV12AxesInfoOut = new GeneXus.Utils.GXBaseCollection<Sdtgxpl_AxisInfo>( context, "gxpl_AxisInfo", "QueryViewerServices") ;
			initialize();
			executePrivate();
			aP1_AxesInfoOut=this.AV12AxesInfoOut;
		}
		public GeneXus.Utils.GXBaseCollection<Sdtgxpl_AxisInfo> executeUdp(GeneXus.Utils.GXBaseCollection<Sdtgxpl_AxisInfo> aP0_AxesInfoIn) {
			execute(aP0_AxesInfoIn, out aP1_AxesInfoOut);
			return AV12AxesInfoOut;
		}
		public void executeSubmit(GeneXus.Utils.GXBaseCollection<Sdtgxpl_AxisInfo> aP0_AxesInfoIn, out GeneXus.Utils.GXBaseCollection<Sdtgxpl_AxisInfo> aP1_AxesInfoOut) {
			gxpl_sortaxesinfo objgxpl_sortaxesinfo;
			objgxpl_sortaxesinfo = new gxpl_sortaxesinfo();
			objgxpl_sortaxesinfo.AV11AxesInfoIn = aP0_AxesInfoIn;
			objgxpl_sortaxesinfo.AV12AxesInfoOut = new GeneXus.Utils.GXBaseCollection<Sdtgxpl_AxisInfo>( context, "gxpl_AxisInfo", "QueryViewerServices") ;
			objgxpl_sortaxesinfo.context.SetSubmitInitialConfig(context);
			objgxpl_sortaxesinfo.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(GeneXus.Procedure.GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objgxpl_sortaxesinfo);
			aP1_AxesInfoOut=this.AV12AxesInfoOut;
		}
		void executePrivateCatch(object stateInfo) {
			try {
				((gxpl_sortaxesinfo)stateInfo).executePrivate();
			}
			catch(Exception e){
				GeneXus.Utils.GXUtil.SaveToEventLog("GeneXus 17 U9 - Trunk", e);
				throw;
			}
		}

		/// <summary>
		/// Sorted stays true unless a key comes out lower than the one before it.
		/// </summary>
		void executePrivate() {
			AV23Sorted = true;
			AV15KeyValuePairList.Clear();
			AV10AxisNumber = 1;
			while ( AV10AxisNumber <= AV11AxesInfoIn.Count )
			{
				AV9AxisInfo = ((Sdtgxpl_AxisInfo)AV11AxesInfoIn.Item(AV10AxisNumber));
				AV14KeyValuePair = new Sdtgxpl_KeyValuePair(context);
				// The letters A, B and C sort Rows before Columns before Pages, so the axis
				// outweighs the position. An axis value other than these three keeps the prefix
				// from the previous entry.
				if ( StringUtil.StrCmp(AV9AxisInfo.gxTpr_Axis, "Rows") == 0 )
				{
					AV22Prefix = "A";
				}
				else if ( StringUtil.StrCmp(AV9AxisInfo.gxTpr_Axis, "Columns") == 0 )
				{
					AV22Prefix = "B";
				}
				else if ( StringUtil.StrCmp(AV9AxisInfo.gxTpr_Axis, "Pages") == 0 )
				{
					AV22Prefix = "C";
				}
				// Example: Rows with position 3 gets "A" plus the padded 3, and Columns with
				// position 1 gets "B" plus the padded 1, so the Rows item sorts first despite its
				// higher number.
				AV14KeyValuePair.gxTpr_Key = AV22Prefix + StringUtil.PadL( StringUtil.Str( (decimal)(AV9AxisInfo.gxTpr_Position), 8, 0), 10, "0");
				// The value records where the item sits in the input, so the item can be fetched
				// again after sorting.
				AV14KeyValuePair.gxTpr_Value = StringUtil.PadL( StringUtil.Str( (decimal)(AV10AxisNumber), 8, 0), 10, "0");
				AV15KeyValuePairList.Add(AV14KeyValuePair, 0);
				// Comparing each key with the previous one detects any out-of-order input, which
				// is the only case that needs sorting.
				if ( StringUtil.StrCmp(AV14KeyValuePair.gxTpr_Key, AV19LastKey) < 0 )
				{
					AV23Sorted = false;
				}
				AV19LastKey = AV14KeyValuePair.gxTpr_Key;
				AV10AxisNumber = (int)(AV10AxisNumber+1);
			}
			if ( ! AV23Sorted )
			{
				AV8Ascending = true;
				// gxpl_bubblesort is called only when the keys were out of order; already ordered
				// input keeps its sequence.
				new QueryViewer.Services.gxpl_bubblesort(context).execute(  AV8Ascending,  "C", ref  AV15KeyValuePairList) ;
			}
			AV12AxesInfoOut.Clear();
			AV13i = 1;
			while ( AV13i <= AV15KeyValuePairList.Count )
			{
				AV14KeyValuePair = ((Sdtgxpl_KeyValuePair)AV15KeyValuePairList.Item(AV13i));
				// The padded index is parsed back to a number and used as the 1-based position in
				// the input list.
				AV9AxisInfo = ((Sdtgxpl_AxisInfo)AV11AxesInfoIn.Item((int)(NumberUtil.Val( AV14KeyValuePair.gxTpr_Value, "."))));
				if ( StringUtil.StrCmp(AV9AxisInfo.gxTpr_Axis, "Rows") == 0 )
				{
					// Each axis has its own counter, starting at 0 on a new instance. Example:
					// Rows entries with positions 4 and 9 become 1 and 2, and Columns restarts at
					// 1.
					AV21LastRowPosition = (int)(AV21LastRowPosition+1);
					AV9AxisInfo.gxTpr_Position = AV21LastRowPosition;
				}
				else if ( StringUtil.StrCmp(AV9AxisInfo.gxTpr_Axis, "Columns") == 0 )
				{
					AV16LastColumnPosition = (int)(AV16LastColumnPosition+1);
					AV9AxisInfo.gxTpr_Position = AV16LastColumnPosition;
				}
				else if ( StringUtil.StrCmp(AV9AxisInfo.gxTpr_Axis, "Pages") == 0 )
				{
					AV20LastPagePosition = (int)(AV20LastPagePosition+1);
					AV9AxisInfo.gxTpr_Position = AV20LastPagePosition;
				}
				// An item whose axis is none of the three keeps its original position but is still
				// appended in sorted order.
				AV12AxesInfoOut.Add(AV9AxisInfo, 0);
				AV13i = (int)(AV13i+1);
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
		/// The three position counters are not reset here; they start at zero only because this is
		/// a new instance.
		/// </summary>
		public override void initialize() {
			AV12AxesInfoOut = new GeneXus.Utils.GXBaseCollection<Sdtgxpl_AxisInfo>( context, "gxpl_AxisInfo", "QueryViewerServices");
			AV15KeyValuePairList = new GeneXus.Utils.GXBaseCollection<Sdtgxpl_KeyValuePair>( context, "gxpl_KeyValuePair", "QueryViewerServices");
			AV9AxisInfo = new Sdtgxpl_AxisInfo(context);
			AV14KeyValuePair = new Sdtgxpl_KeyValuePair(context);
			AV22Prefix = "";
			AV19LastKey = "";
			context.Gx_err = 0;
		}
	}
}
