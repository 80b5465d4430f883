/*
 * Builds one page of a pivot-table line set from a query or data-provider recordset and returns it
 * as an XML string, with an error description as the second output. executePrivate works out the
 * effective fields and loads the recordset. When the layout changed or no line set is cached, it
 * rebuilds the line set: it walks the filtered rows in index order, opens subtotal lines whenever
 * the row-axis values change, then applies calculations. It then writes the
 * Recordset/Page/Columns/Rows XML. The subroutines S111, S121 and S131 share the writer, the
 * current header, line and info-item fields, and the returnInSub flag with executePrivate.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace QueryViewer.Services
{
	public class gxpl_getlinesetpagedata : GXProcedure
	{
		/// <summary>
		/// Standalone entry: builds its own context and loads the data stores. IsMain is set to
		/// true, so cleanup will later close this context's connections.
		/// </summary>
		public gxpl_getlinesetpagedata( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GeneXusX");
		}

		/// <summary>
		/// Runs inside the caller's context. IsMain is false, so cleanup leaves the caller's
		/// connections open.
		/// </summary>
		public gxpl_getlinesetpagedata( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// Copies every input into fields and clears both outputs. initialize must run before
		/// executePrivate, because it creates the working collections that executePrivate fills.
		/// Outputs are read back only after executePrivate finishes. AV26ErrDsc stays empty unless
		/// the recordset reports an error; in that case AV86XML stays empty.
		/// </summary>
		public void execute( String aP0_StaticFolder ,
							 QueryViewer.Services.Sdtgxpl_RecordsetCacheInfo aP1_RecordsetCacheInfo ,
							 bool aP2_LayoutChanged ,
							 String aP3_ObjectType ,
							 QueryViewer.Services.Sdtgxpl_QueryInfo aP4_QueryInfo ,
							 QueryViewer.Services.Sdtgxpl_DataproviderInfo aP5_DataproviderInfo ,
							 String aP6_TranslationType ,
							 GXBaseCollection<QueryViewer.Services.Sdtgxpl_Field> aP7_RuntimeFields ,
							 GXBaseCollection<QueryViewer.Services.Sdtgxpl_Parameter> aP8_RuntimeParameters ,
							 bool aP9_AllowElementsOrderChange ,
							 String aP10_ShowDataLabelsIn ,
							 String aP11_TotalForRows ,
							 String aP12_TotalForColumns ,
							 GXBaseCollection<QueryViewer.Services.Sdtgxpl_AppSetting> aP13_AppSettings ,
							 bool aP14_ReturnSampleData ,
							 int aP15_PageNumber ,
							 int aP16_PageSize ,
							 bool aP17_ReturnTotPages ,
							 GXBaseCollection<QueryViewer.Services.Sdtgxpl_AxisInfo> aP18_AxesInfo ,
							 GXBaseCollection<QueryViewer.Services.Sdtgxpl_DatumInfo> aP19_DataInfo ,
							 GXBaseCollection<QueryViewer.Services.Sdtgxpl_Filter> aP20_Filters ,
							 GXBaseCollection<QueryViewer.Services.Sdtgxpl_ExpandCollapseInfo> aP21_ExpandCollapseInfoCol ,
							 bool aP22_ReadFromDisk ,
							 bool aP23_SaveToDisk ,
							 out String aP24_XML ,
							 out String aP25_ErrDsc )
		{
			this.AV106StaticFolder = aP0_StaticFolder;
			this.AV56RecordsetCacheInfo = aP1_RecordsetCacheInfo;
			this.AV91LayoutChanged = aP2_LayoutChanged;
			this.AV49ObjectType = aP3_ObjectType;
			this.AV54QueryInfo = aP4_QueryInfo;
			this.AV22DataproviderInfo = aP5_DataproviderInfo;
			this.AV113TranslationType = aP6_TranslationType;
			this.AV64RuntimeFields = aP7_RuntimeFields;
			this.AV65RuntimeParameters = aP8_RuntimeParameters;
			this.AV111AllowElementsOrderChange = aP9_AllowElementsOrderChange;
			this.AV67ShowDataLabelsIn = aP10_ShowDataLabelsIn;
			this.AV115TotalForRows = aP11_TotalForRows;
			this.AV116TotalForColumns = aP12_TotalForColumns;
			this.AV9AppSettings = aP13_AppSettings;
			this.AV105ReturnSampleData = aP14_ReturnSampleData;
			this.AV50PageNumber = aP15_PageNumber;
			this.AV51PageSize = aP16_PageSize;
			this.AV58ReturnTotPages = aP17_ReturnTotPages;
			this.AV10AxesInfo = aP18_AxesInfo;
			this.AV104DataInfo = aP19_DataInfo;
			this.AV32Filters = aP20_Filters;
			this.AV27ExpandCollapseInfoCol = aP21_ExpandCollapseInfoCol;
			this.AV107ReadFromDisk = aP22_ReadFromDisk;
			this.AV108SaveToDisk = aP23_SaveToDisk;
			this.AV86XML = "" ;
			this.AV26ErrDsc = "" ;
			initialize();
			executePrivate();
			aP24_XML=this.AV86XML;
			aP25_ErrDsc=this.AV26ErrDsc;
		}

		/// <summary>
		/// Same as execute, except the error description is the return value and the XML comes back
		/// through the out parameter.
		/// </summary>
		public String executeUdp( String aP0_StaticFolder ,
								  QueryViewer.Services.Sdtgxpl_RecordsetCacheInfo aP1_RecordsetCacheInfo ,
								  bool aP2_LayoutChanged ,
								  String aP3_ObjectType ,
								  QueryViewer.Services.Sdtgxpl_QueryInfo aP4_QueryInfo ,
								  QueryViewer.Services.Sdtgxpl_DataproviderInfo aP5_DataproviderInfo ,
								  String aP6_TranslationType ,
								  GXBaseCollection<QueryViewer.Services.Sdtgxpl_Field> aP7_RuntimeFields ,
								  GXBaseCollection<QueryViewer.Services.Sdtgxpl_Parameter> aP8_RuntimeParameters ,
								  bool aP9_AllowElementsOrderChange ,
								  String aP10_ShowDataLabelsIn ,
								  String aP11_TotalForRows ,
								  String aP12_TotalForColumns ,
								  GXBaseCollection<QueryViewer.Services.Sdtgxpl_AppSetting> aP13_AppSettings ,
								  bool aP14_ReturnSampleData ,
								  int aP15_PageNumber ,
								  int aP16_PageSize ,
								  bool aP17_ReturnTotPages ,
								  GXBaseCollection<QueryViewer.Services.Sdtgxpl_AxisInfo> aP18_AxesInfo ,
								  GXBaseCollection<QueryViewer.Services.Sdtgxpl_DatumInfo> aP19_DataInfo ,
								  GXBaseCollection<QueryViewer.Services.Sdtgxpl_Filter> aP20_Filters ,
								  GXBaseCollection<QueryViewer.Services.Sdtgxpl_ExpandCollapseInfo> aP21_ExpandCollapseInfoCol ,
								  bool aP22_ReadFromDisk ,
								  bool aP23_SaveToDisk ,
								  out String aP24_XML )
		{
			execute(aP0_StaticFolder, aP1_RecordsetCacheInfo, aP2_LayoutChanged, aP3_ObjectType, aP4_QueryInfo, aP5_DataproviderInfo, aP6_TranslationType, aP7_RuntimeFields, aP8_RuntimeParameters, aP9_AllowElementsOrderChange, aP10_ShowDataLabelsIn, aP11_TotalForRows, aP12_TotalForColumns, aP13_AppSettings, aP14_ReturnSampleData, aP15_PageNumber, aP16_PageSize, aP17_ReturnTotPages, aP18_AxesInfo, aP19_DataInfo, aP20_Filters, aP21_ExpandCollapseInfoCol, aP22_ReadFromDisk, aP23_SaveToDisk, out aP24_XML, out aP25_ErrDsc);
			return AV26ErrDsc ;
		}

		/// <summary>
		/// Loads a fresh instance with the inputs, then hands its executePrivate to a thread-pool
		/// worker with the caller's culture propagated. The method returns right after queuing. Its
		/// out parameters are copied from this instance's fields, not from the queued instance.
		/// </summary>
		public void executeSubmit( String aP0_StaticFolder ,
								   QueryViewer.Services.Sdtgxpl_RecordsetCacheInfo aP1_RecordsetCacheInfo ,
								   bool aP2_LayoutChanged ,
								   String aP3_ObjectType ,
								   QueryViewer.Services.Sdtgxpl_QueryInfo aP4_QueryInfo ,
								   QueryViewer.Services.Sdtgxpl_DataproviderInfo aP5_DataproviderInfo ,
								   String aP6_TranslationType ,
								   GXBaseCollection<QueryViewer.Services.Sdtgxpl_Field> aP7_RuntimeFields ,
								   GXBaseCollection<QueryViewer.Services.Sdtgxpl_Parameter> aP8_RuntimeParameters ,
								   bool aP9_AllowElementsOrderChange ,
								   String aP10_ShowDataLabelsIn ,
								   String aP11_TotalForRows ,
								   String aP12_TotalForColumns ,
								   GXBaseCollection<QueryViewer.Services.Sdtgxpl_AppSetting> aP13_AppSettings ,
								   bool aP14_ReturnSampleData ,
								   int aP15_PageNumber ,
								   int aP16_PageSize ,
								   bool aP17_ReturnTotPages ,
								   GXBaseCollection<QueryViewer.Services.Sdtgxpl_AxisInfo> aP18_AxesInfo ,
								   GXBaseCollection<QueryViewer.Services.Sdtgxpl_DatumInfo> aP19_DataInfo ,
								   GXBaseCollection<QueryViewer.Services.Sdtgxpl_Filter> aP20_Filters ,
								   GXBaseCollection<QueryViewer.Services.Sdtgxpl_ExpandCollapseInfo> aP21_ExpandCollapseInfoCol ,
								   bool aP22_ReadFromDisk ,
								   bool aP23_SaveToDisk ,
								   out String aP24_XML ,
								   out String aP25_ErrDsc )
		{
			gxpl_getlinesetpagedata objgxpl_getlinesetpagedata;
			objgxpl_getlinesetpagedata = new gxpl_getlinesetpagedata();
			objgxpl_getlinesetpagedata.AV106StaticFolder = aP0_StaticFolder;
			objgxpl_getlinesetpagedata.AV56RecordsetCacheInfo = aP1_RecordsetCacheInfo;
			objgxpl_getlinesetpagedata.AV91LayoutChanged = aP2_LayoutChanged;
			objgxpl_getlinesetpagedata.AV49ObjectType = aP3_ObjectType;
			objgxpl_getlinesetpagedata.AV54QueryInfo = aP4_QueryInfo;
			objgxpl_getlinesetpagedata.AV22DataproviderInfo = aP5_DataproviderInfo;
			objgxpl_getlinesetpagedata.AV113TranslationType = aP6_TranslationType;
			objgxpl_getlinesetpagedata.AV64RuntimeFields = aP7_RuntimeFields;
			objgxpl_getlinesetpagedata.AV65RuntimeParameters = aP8_RuntimeParameters;
			objgxpl_getlinesetpagedata.AV111AllowElementsOrderChange = aP9_AllowElementsOrderChange;
			objgxpl_getlinesetpagedata.AV67ShowDataLabelsIn = aP10_ShowDataLabelsIn;
			objgxpl_getlinesetpagedata.AV115TotalForRows = aP11_TotalForRows;
			objgxpl_getlinesetpagedata.AV116TotalForColumns = aP12_TotalForColumns;
			objgxpl_getlinesetpagedata.AV9AppSettings = aP13_AppSettings;
			objgxpl_getlinesetpagedata.AV105ReturnSampleData = aP14_ReturnSampleData;
			objgxpl_getlinesetpagedata.AV50PageNumber = aP15_PageNumber;
			objgxpl_getlinesetpagedata.AV51PageSize = aP16_PageSize;
			objgxpl_getlinesetpagedata.AV58ReturnTotPages = aP17_ReturnTotPages;
			objgxpl_getlinesetpagedata.AV10AxesInfo = aP18_AxesInfo;
			objgxpl_getlinesetpagedata.AV104DataInfo = aP19_DataInfo;
			objgxpl_getlinesetpagedata.AV32Filters = aP20_Filters;
			objgxpl_getlinesetpagedata.AV27ExpandCollapseInfoCol = aP21_ExpandCollapseInfoCol;
			objgxpl_getlinesetpagedata.AV107ReadFromDisk = aP22_ReadFromDisk;
			objgxpl_getlinesetpagedata.AV108SaveToDisk = aP23_SaveToDisk;
			objgxpl_getlinesetpagedata.AV86XML = "" ;
			objgxpl_getlinesetpagedata.AV26ErrDsc = "" ;
			objgxpl_getlinesetpagedata.context.SetSubmitInitialConfig(context);
			objgxpl_getlinesetpagedata.initialize();
			ThreadPool.QueueUserWorkItem( GXProcedure.PropagateCulture(new WaitCallback( executePrivateCatch )),objgxpl_getlinesetpagedata);
			aP24_XML=this.AV86XML;
			aP25_ErrDsc=this.AV26ErrDsc;
		}

		/// <summary>
		/// Runs on the worker thread. Any exception is written to the event log and then rethrown,
		/// so it is not swallowed.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((gxpl_getlinesetpagedata)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				 GXUtil.SaveToEventLog("GeneXus 17 U9 - Trunk", e);
				throw ;
			}
		}

		/// <summary>
		/// Output type is fixed to PivotTable for every helper below. Design-time fields come from
		/// the query info only when ObjectType is exactly "Query"; any other value uses the
		/// data-provider info.
		/// </summary>
		void executePrivate( )
		{
			AV112OutputType = "PivotTable";
			AV101DesigntimeFields = (StringUtil.StrCmp(AV49ObjectType, "Query")==0) ? AV54QueryInfo.gxTpr_Fields : AV22DataproviderInfo.gxTpr_Fields;
			// Runtime fields are merged over the design-time ones into AV30Fields, which every
			// later step reads. gxpl_getrecordset may then adjust the fields and the
			// special-fields info by ref, using the cache info and the disk read/save flags.
			new QueryViewer.Services.gxpl_substitutefieldvalues(context ).execute(  AV101DesigntimeFields,  AV64RuntimeFields,  AV49ObjectType,  AV112OutputType,  AV111AllowElementsOrderChange, out AV30Fields) ;
			new QueryViewer.Services.gxpl_getspecialfieldsinfo(context ).execute(  AV30Fields,  AV101DesigntimeFields,  AV104DataInfo,  AV112OutputType, out AV68SpecialFieldsInfo) ;
			new QueryViewer.Services.data.recordset.gxpl_getrecordset(context ).execute(  AV106StaticFolder,  AV56RecordsetCacheInfo, ref AV68SpecialFieldsInfo,  AV49ObjectType,  AV54QueryInfo,  AV22DataproviderInfo,  AV65RuntimeParameters,  AV9AppSettings,  AV105ReturnSampleData,  AV107ReadFromDisk,  AV108SaveToDisk, ref AV30Fields, out AV55Recordset) ;
			// Every step through the XML build runs only when the recordset reports no error.
			// Otherwise the method skips straight to copying the recordset's error text.
			if ( StringUtil.StrCmp(AV55Recordset.gxTpr_Errdsc, "") == 0 )
			{
				new QueryViewer.Services.gxpl_addspecialfields(context ).execute( ref  AV30Fields, ref  AV55Recordset, ref  AV68SpecialFieldsInfo,  AV112OutputType,  "None") ;
				new QueryViewer.Services.metadata.gxpl_mergeuiandmetadatainfo(context ).execute(  AV112OutputType,  AV10AxesInfo,  AV104DataInfo, ref  AV30Fields) ;
				// Splits the field positions into row-axis and column-axis index lists, each with
				// a variant that carries subtotals. It also produces the data-field info that
				// later decides per-group column and row counts.
				new QueryViewer.Services.gxpl_splitfieldindexesbyaxistype(context ).execute(  AV55Recordset,  AV30Fields,  AV67ShowDataLabelsIn, out  AV61RowIndexes, out  AV62RowIndexesWithSubtotals, out  AV16ColumnIndexes, out  AV96ColumnIndexesWithSubtotals, out  AV21DataFieldsInfo) ;
				// A page size of 0 means everything on one page: the page is forced to 1 and the
				// totals are always written. Otherwise the caller's page number and total flag are
				// used as given.
				if ( AV51PageSize == 0 )
				{
					AV109PageNumberAux = 1;
					AV110ReturnTotPagesAux = true;
				}
				else
				{
					AV109PageNumberAux = AV50PageNumber;
					AV110ReturnTotPagesAux = AV58ReturnTotPages;
				}
				// Equivalent to "layout changed or current line set empty". Only then is the line
				// set rebuilt; otherwise the cached line set is paged out unchanged.
				if ( ! ( ! AV91LayoutChanged && ! new QueryViewer.Services.data.lineset.gxpl_linesetisempty(context).executeUdp(  AV55Recordset.gxTpr_Currentlineset) ) )
				{
					// On a layout change the existing line set is emptied first, so the rebuild
					// starts from nothing and new lines are not added to old ones.
					if ( AV91LayoutChanged )
					{
						GXt_Sdtgxpl_Lineset2 = AV55Recordset.gxTpr_Currentlineset;
						new QueryViewer.Services.data.lineset.gxpl_linesetsetempty(context ).execute( ref  GXt_Sdtgxpl_Lineset2) ;
						AV55Recordset.gxTpr_Currentlineset = GXt_Sdtgxpl_Lineset2;
					}
					// The first valid sort order drives row traversal, and the remaining orders
					// break ties.
					new QueryViewer.Services.gxpl_getvalidorders(context ).execute(  AV10AxesInfo,  AV30Fields,  true, out  AV33FirstOrder, out  AV57RemainingOrders) ;
					new QueryViewer.Services.gxpl_isvaliddatafield(context ).execute(  AV33FirstOrder.gxTpr_Datafield,  AV30Fields, out  AV114FirstOrderField, out  AV81UseIndex) ;
					// The full index is used only when the first order names a non-empty data
					// field and that field checked out as valid. Otherwise rows are walked without
					// an index.
					AV81UseIndex = (StringUtil.StrCmp(AV33FirstOrder.gxTpr_Datafield, "")!=0) && AV81UseIndex;
					if ( AV81UseIndex )
					{
						new QueryViewer.Services.data.recordset.gxpl_getfullindex(context ).execute(  AV33FirstOrder.gxTpr_Datafield,  AV57RemainingOrders,  AV30Fields, ref  AV55Recordset,  AV68SpecialFieldsInfo, out  AV39Index) ;
					}
					// Column headers are computed before any line is built, because later steps
					// address line columns by header position.
					new QueryViewer.Services.data.lineset.gxpl_calculatelinesetcolumnheaders(context ).execute( ref  AV55Recordset,  AV30Fields,  AV116TotalForColumns,  AV68SpecialFieldsInfo,  AV32Filters,  AV27ExpandCollapseInfoCol,  AV10AxesInfo,  AV16ColumnIndexes,  AV96ColumnIndexesWithSubtotals,  AV21DataFieldsInfo) ;
					// Stays 0 if no row passes the filters. The closing-totals step below uses 0
					// to mean that no subtotal levels are needed.
					AV44LastRowNumber = 0;
					// Positions the cursor on the first row that passes the filters, starting at
					// row 1. If no such row exists, EOF is set and the row loop below never runs.
					new QueryViewer.Services.data.recordset.gxpl_firstvalidrow(context ).execute(  AV55Recordset,  AV81UseIndex,  AV39Index,  AV33FirstOrder,  AV32Filters, ref  AV19Cursor, 1, out  AV63RowNumber, out  AV25EOF, out  AV45LastValidPosition) ;
					if ( ! AV25EOF )
					{
						// Opens the first detail line (not a subtotal, level 0) from the first
						// valid row, and adds that row's values to it.
						new QueryViewer.Services.data.lineset.gxpl_newlines(context ).execute( ref  AV55Recordset,  AV63RowNumber,  AV30Fields,  false,  AV61RowIndexes, 0,  AV62RowIndexesWithSubtotals,  AV21DataFieldsInfo,  AV27ExpandCollapseInfoCol) ;
						new QueryViewer.Services.data.lineset.gxpl_addvaluestocurrentline(context ).execute(  AV55Recordset,  AV63RowNumber,  AV21DataFieldsInfo,  AV30Fields,  AV68SpecialFieldsInfo) ;
					}
					while ( ! AV25EOF )
					{
						// The previous row number is kept so the next row can be compared with it.
						// It also identifies whose values fill the subtotal lines opened on a
						// break.
						AV44LastRowNumber = AV63RowNumber;
						new QueryViewer.Services.data.recordset.gxpl_nextvalidrow(context ).execute(  AV55Recordset,  AV81UseIndex,  AV39Index,  AV33FirstOrder,  AV32Filters, ref  AV19Cursor, ref  AV63RowNumber, out  AV25EOF) ;
						if ( ! AV25EOF )
						{
							// Compares the previous and current rows on the row and column axes.
							// The result says whether they fall on the same line, and which
							// row-axis level is the first one that differs.
							new QueryViewer.Services.data.lineset.gxpl_comparerows(context ).execute(  AV55Recordset,  AV44LastRowNumber,  AV63RowNumber,  AV30Fields,  true,  AV61RowIndexes,  true,  AV16ColumnIndexes,  AV27ExpandCollapseInfoCol, out  AV66SameRow, out  AV34FirstRowIndexWithDifferences, out  AV23DummyBoolean, out  AV24DummyInteger) ;
							if ( ! AV66SameRow )
							{
								// On a break, subtotal lines are opened for the previous row from
								// its deepest subtotalled level up to the first differing level.
								// Example: last level with subtotal 3 and first difference 2 gives
								// subtotal lines for levels 3 and 2, then a new detail line for
								// the current row.
								new QueryViewer.Services.data.lineset.gxpl_lastindexwithsubtotal(context ).execute(  AV55Recordset,  AV44LastRowNumber,  AV27ExpandCollapseInfoCol,  AV30Fields,  AV61RowIndexes, out  AV43LastRowIndexWithSubtotal) ;
								AV38i = AV43LastRowIndexWithSubtotal;
								while ( AV38i >= AV34FirstRowIndexWithDifferences )
								{
									new QueryViewer.Services.data.lineset.gxpl_newlines(context ).execute( ref  AV55Recordset,  AV44LastRowNumber,  AV30Fields,  true,  AV61RowIndexes,  AV38i,  AV62RowIndexesWithSubtotals,  AV21DataFieldsInfo,  AV27ExpandCollapseInfoCol) ;
									AV38i = (int)(AV38i+-1);
								}
								new QueryViewer.Services.data.lineset.gxpl_newlines(context ).execute( ref  AV55Recordset,  AV63RowNumber,  AV30Fields,  false,  AV61RowIndexes, 0,  AV62RowIndexesWithSubtotals,  AV21DataFieldsInfo,  AV27ExpandCollapseInfoCol) ;
							}
							// Runs for every valid row, break or not. Rows that land on the same
							// line accumulate into the line that is already open.
							new QueryViewer.Services.data.lineset.gxpl_addvaluestocurrentline(context ).execute(  AV55Recordset,  AV63RowNumber,  AV21DataFieldsInfo,  AV30Fields,  AV68SpecialFieldsInfo) ;
						}
					}
					// With no valid row, the closing loop runs at most once, at level 0. Otherwise
					// it starts from the last row's deepest subtotalled level.
					if ( AV44LastRowNumber == 0 )
					{
						AV43LastRowIndexWithSubtotal = 0;
					}
					else
					{
						new QueryViewer.Services.data.lineset.gxpl_lastindexwithsubtotal(context ).execute(  AV55Recordset,  AV44LastRowNumber,  AV27ExpandCollapseInfoCol,  AV30Fields,  AV61RowIndexes, out  AV43LastRowIndexWithSubtotal) ;
					}
					// The lowest level to close is 0 unless TotalForRows is exactly "No", in which
					// case it is 1 and the level-0 line is not emitted. Example: deepest level 2
					// and TotalForRows "No" close levels 2 and 1 only.
					AV117FirstRowIndexWithSubtotal = (int)(((StringUtil.StrCmp(AV115TotalForRows, "No")==0) ? 1 : 0));
					// The closing lines are flagged as subtotals only when there is at least one
					// row axis.
					AV95IsSubtotal = AV61RowIndexes.Count>0;
					AV38i = AV43LastRowIndexWithSubtotal;
					while ( AV38i >= AV117FirstRowIndexWithSubtotal )
					{
						new QueryViewer.Services.data.lineset.gxpl_newlines(context ).execute( ref  AV55Recordset,  AV44LastRowNumber,  AV30Fields,  AV95IsSubtotal,  AV61RowIndexes,  AV38i,  AV62RowIndexesWithSubtotals,  AV21DataFieldsInfo,  AV27ExpandCollapseInfoCol) ;
						AV38i = (int)(AV38i+-1);
					}
					// Calculations are loaded from the final row and column axis counts and
					// applied over the finished line set, so they see every detail and subtotal
					// line.
					new QueryViewer.Services.gxpl_loadcalculationsinfo(context ).execute(  AV112OutputType,  AV30Fields,  AV61RowIndexes.Count,  AV16ColumnIndexes.Count,  AV55Recordset, out  AV118CalculationsInfo) ;
					new QueryViewer.Services.data.lineset.gxpl_applycalculationsoverlineset(context ).execute(  AV55Recordset,  AV118CalculationsInfo,  AV67ShowDataLabelsIn) ;
				}
				// The XML is built in memory: a Recordset element wrapping one Page, with Columns
				// on page 1 only, followed by Rows.
				AV87XMLWriter.OpenToString();
				AV87XMLWriter.WriteStartDocument("UTF-8", 0);
				AV87XMLWriter.WriteStartElement("Recordset");
				// The record count is the number of visible lines, not the number of recordset
				// rows, so collapsed or filtered-out lines are not counted. Both counts are
				// written as integers of up to 8 digits.
				if ( AV110ReturnTotPagesAux )
				{
					AV77TotRecords = AV55Recordset.gxTpr_Currentlineset.gxTpr_Visiblelinenumbers.Count;
					new QueryViewer.Services.gxpl_getpagestotal(context ).execute(  AV77TotRecords,  AV51PageSize, out  AV76TotPages) ;
					AV87XMLWriter.WriteAttribute("RecordCount", StringUtil.LTrimStr( (decimal)(AV77TotRecords), 8, 0));
					AV87XMLWriter.WriteAttribute("PageCount", StringUtil.LTrimStr( (decimal)(AV76TotPages), 8, 0));
				}
				// By default every data field gets its own column in each group and each line is
				// one row. When data labels are shown in rows, each group has one column and one
				// row per data field instead.
				if ( StringUtil.StrCmp(AV21DataFieldsInfo.gxTpr_Showdatalabelsin, "Rows") != 0 )
				{
					AV72TotColumnsPerGroup = AV21DataFieldsInfo.gxTpr_Info.Count;
					AV79TotRowsPerGroup = 1;
				}
				else
				{
					AV72TotColumnsPerGroup = 1;
					AV79TotRowsPerGroup = AV21DataFieldsInfo.gxTpr_Info.Count;
					// Finds the first info item that is not a component item and records it as the
					// start of the data-field cycle. If none is found, the start index keeps its
					// previous value.
					AV38i = 1;
					while ( AV38i <= AV21DataFieldsInfo.gxTpr_Info.Count )
					{
						if ( ! new QueryViewer.Services.gxpl_iscomponentinfoitem(context).executeUdp( ((QueryViewer.Services.Sdtgxpl_DataFieldsInfo_InfoItem)AV21DataFieldsInfo.gxTpr_Info.Item(AV38i))) )
						{
							AV102DataFieldInfoStartIndex = AV38i;
							if (true) break;
						}
						AV38i = (int)(AV38i+1);
					}
				}
				AV87XMLWriter.WriteStartElement("Page");
				AV87XMLWriter.WriteAttribute("PageNumber", StringUtil.LTrimStr( (decimal)(AV109PageNumberAux), 8, 0));
				// Column headers are written only on the first page. If the subroutine sets
				// returnInSub, cleanup runs and no XML is returned.
				if ( AV109PageNumberAux == 1 )
				{
					/* Execute user subroutine: 'WRITECOLUMNINFO' */
					S111 ();
					if ( returnInSub )
					{
						cleanup();
						return;
					}
				}
				AV87XMLWriter.WriteStartElement("Rows");
				AV69Start = (int)((AV109PageNumberAux-1)*AV51PageSize+1);
				AV90End = AV109PageNumberAux*AV51PageSize;
				if ( (AV51PageSize == 0) || ( AV90End > AV55Recordset.gxTpr_Currentlineset.gxTpr_Visiblelinenumbers.Count ) )
				{
					AV90End = AV55Recordset.gxTpr_Currentlineset.gxTpr_Visiblelinenumbers.Count;
				}
				// Looks up which field-name positions hold translatable values, so S121 can
				// translate only those header values.
				new QueryViewer.Services.gxpl_gettranslatablefieldnameindexes(context ).execute(  AV30Fields,  AV55Recordset.gxTpr_Allfieldnames, out  AV99TranslatableFieldNameIndexes) ;
				// Starts one below the first non-component item, so the first increment in the
				// loop lands on it.
				AV103DataFieldInfoIndex = (int)(AV102DataFieldInfoStartIndex-1);
				AV47LineNumber = AV69Start;
				while ( AV47LineNumber <= AV90End )
				{
					if ( StringUtil.StrCmp(AV21DataFieldsInfo.gxTpr_Showdatalabelsin, "Rows") == 0 )
					{
						// In rows mode each line belongs to the next data field, wrapping back to
						// the start. Example: 3 info items with start 2 gives 2, 3, 2, 3, and so
						// on for successive lines.
						AV103DataFieldInfoIndex = (int)(AV103DataFieldInfoIndex+1);
						if ( AV103DataFieldInfoIndex > AV79TotRowsPerGroup )
						{
							AV103DataFieldInfoIndex = AV102DataFieldInfoStartIndex;
						}
					}
					// Maps the page position to the real line index through the visible-line list,
					// so hidden lines are skipped.
					AV98VisibleLineNumber = AV55Recordset.gxTpr_Currentlineset.gxTpr_Visiblelinenumbers.GetNumeric(AV47LineNumber);
					AV46Line_ = ((QueryViewer.Services.Sdtgxpl_Line)AV55Recordset.gxTpr_Currentlineset.gxTpr_Lines.Item(AV98VisibleLineNumber));
					AV87XMLWriter.WriteStartElement("Row");
					AV88Header = AV46Line_.gxTpr_Header;
					/* Execute user subroutine: 'ADDHEADER' */
					S121 ();
					if ( returnInSub )
					{
						cleanup();
						return;
					}
					// The line header is also kept as the row header, because S131 checks it to
					// decide whether empty cells still print a subtotal value.
					AV94RowHeader = AV46Line_.gxTpr_Header;
					/* Execute user subroutine: 'ADDROWVALUES' */
					S131 ();
					if ( returnInSub )
					{
						cleanup();
						return;
					}
					AV87XMLWriter.WriteEndElement();
					AV47LineNumber = (int)(AV47LineNumber+1);
				}
				// Closes Rows, Page and Recordset in that order. The resulting string is taken
				// before the writer is closed.
				AV87XMLWriter.WriteEndElement();
				AV87XMLWriter.WriteEndElement();
				AV87XMLWriter.WriteEndElement();
				AV86XML = AV87XMLWriter.ResultingString;
				AV87XMLWriter.Close();
			}
			// Reached on both paths. Because it is the recordset's own error text, it is empty
			// when the XML was produced.
			AV26ErrDsc = AV55Recordset.gxTpr_Errdsc;
			cleanup();
		}

		/// <summary>
		/// Writes the Columns element. Column headers are split into groups of TotColumnsPerGroup
		/// using integer division, and each group is written header by header. Example: 12 headers
		/// at 3 per group give 4 groups, and group 2 covers headers 4 to 6.
		/// </summary>
		protected void S111( )
		{
			/* 'WRITECOLUMNINFO' Routine */
			returnInSub = false;
			AV87XMLWriter.WriteStartElement("Columns");
			new QueryViewer.Services.gxpl_intdiv(context ).execute(  AV55Recordset.gxTpr_Currentlineset.gxTpr_Columnheaders.Count,  AV72TotColumnsPerGroup, out  AV74TotGroups) ;
			AV36GroupNumber = 1;
			while ( AV36GroupNumber <= AV74TotGroups )
			{
				AV70StartColumn = (int)(AV72TotColumnsPerGroup*(AV36GroupNumber-1)+1);
				AV38i = 1;
				while ( AV38i <= AV72TotColumnsPerGroup )
				{
					AV40InfoItem = ((QueryViewer.Services.Sdtgxpl_DataFieldsInfo_InfoItem)AV21DataFieldsInfo.gxTpr_Info.Item(AV38i));
					// In column mode, headers for component info items are skipped. In rows mode
					// every header in the group is written.
					if ( ! new QueryViewer.Services.gxpl_iscomponentinfoitem(context).executeUdp( AV40InfoItem) || ( StringUtil.StrCmp(AV21DataFieldsInfo.gxTpr_Showdatalabelsin, "Rows") == 0 ) )
					{
						AV88Header = ((QueryViewer.Services.Sdtgxpl_Header)AV55Recordset.gxTpr_Currentlineset.gxTpr_Columnheaders.Item(AV70StartColumn+AV38i-1));
						/* Execute user subroutine: 'ADDHEADER' */
						S121 ();
						// Propagates an early return from S121 to executePrivate by leaving the
						// shared flag set.
						if ( returnInSub )
						{
							returnInSub = true;
							if (true) return;
						}
					}
					AV38i = (int)(AV38i+1);
				}
				AV36GroupNumber = (int)(AV36GroupNumber+1);
			}
			AV87XMLWriter.WriteEndElement();
		}

		/// <summary>
		/// Writes one Header element for AV88Header. It carries a Subtotal attribute when the
		/// header is a subtotal, and a DataField attribute when the data-field index is nonzero.
		/// Each axis becomes a child element named by the recordset's field name at that axis's
		/// index.
		/// </summary>
		protected void S121( )
		{
			/* 'ADDHEADER' Routine */
			returnInSub = false;
			AV87XMLWriter.WriteStartElement("Header");
			if ( AV88Header.gxTpr_Issubtotal )
			{
				AV87XMLWriter.WriteAttribute("Subtotal", "true");
			}
			if ( AV88Header.gxTpr_Datafieldnameindex != 0 )
			{
				AV87XMLWriter.WriteAttribute("DataField", AV55Recordset.gxTpr_Allfieldnames.GetString(AV88Header.gxTpr_Datafieldnameindex));
			}
			AV121GXV1 = 1;
			while ( AV121GXV1 <= AV88Header.gxTpr_Axes.Count )
			{
				AV37HeaderAxis = ((QueryViewer.Services.Sdtgxpl_Header_Axis)AV88Header.gxTpr_Axes.Item(AV121GXV1));
				// A null axis value is written as an empty element marked IsNull. A non-null value
				// is translated only when its field-name index appears in the translatable list.
				if ( AV37HeaderAxis.gxTpr_Value.gxTpr_Isnull )
				{
					AV100FieldValue = "";
				}
				else
				{
					AV100FieldValue = AV37HeaderAxis.gxTpr_Value.gxTpr_Value;
					if ( AV99TranslatableFieldNameIndexes.IndexOf(AV37HeaderAxis.gxTpr_Fieldnameindex) > 0 )
					{
						new QueryViewer.Services.gxpl_gettranslation(context ).execute(  AV113TranslationType,  AV100FieldValue,  false, out  AV100FieldValue) ;
					}
				}
				AV87XMLWriter.WriteElement(AV55Recordset.gxTpr_Allfieldnames.GetString(AV37HeaderAxis.gxTpr_Fieldnameindex), AV100FieldValue);
				if ( AV37HeaderAxis.gxTpr_Value.gxTpr_Isnull )
				{
					AV87XMLWriter.WriteAttribute("IsNull", StringUtil.BoolToStr( true));
				}
				AV121GXV1 = (int)(AV121GXV1+1);
			}
			AV87XMLWriter.WriteEndElement();
		}

		/// <summary>
		/// Writes the Cells of the current line, walking its columns in groups of
		/// TotColumnsPerGroup. The column number keeps counting across groups and is shared with
		/// the column-header lookup.
		/// </summary>
		protected void S131( )
		{
			/* 'ADDROWVALUES' Routine */
			returnInSub = false;
			AV87XMLWriter.WriteStartElement("Cells");
			AV17ColumnNumber = 0;
			while ( AV17ColumnNumber < AV46Line_.gxTpr_Columns.Count )
			{
				AV42j = 1;
				while ( AV42j <= AV72TotColumnsPerGroup )
				{
					AV17ColumnNumber = (int)(AV17ColumnNumber+1);
					AV93ColumnHeader = ((QueryViewer.Services.Sdtgxpl_Header)AV55Recordset.gxTpr_Currentlineset.gxTpr_Columnheaders.Item(AV17ColumnNumber));
					// In column mode the info item follows the position within the group, and
					// component items produce no cell. In rows mode the line's cycling info item
					// applies and every column is printed.
					if ( StringUtil.StrCmp(AV21DataFieldsInfo.gxTpr_Showdatalabelsin, "Rows") != 0 )
					{
						AV40InfoItem = ((QueryViewer.Services.Sdtgxpl_DataFieldsInfo_InfoItem)AV21DataFieldsInfo.gxTpr_Info.Item(AV42j));
						new QueryViewer.Services.gxpl_iscomponentinfoitem(context).execute( AV40InfoItem, out  AV52PrintColumn) ;
						AV52PrintColumn = (bool)(!AV52PrintColumn);
					}
					else
					{
						AV40InfoItem = ((QueryViewer.Services.Sdtgxpl_DataFieldsInfo_InfoItem)AV21DataFieldsInfo.gxTpr_Info.Item(AV103DataFieldInfoIndex));
						AV52PrintColumn = true;
					}
					if ( AV52PrintColumn )
					{
						AV71Subtotal = ((QueryViewer.Services.Sdtgxpl_Subtotal)AV46Line_.gxTpr_Columns.Item(AV17ColumnNumber));
						// A value is written when the cell has aggregated items, or when either
						// the row or the column header is a subtotal. A null value is written as
						// "-", and every other cell is empty.
						if ( ( AV71Subtotal.gxTpr_Totitems > 0 ) || ( AV94RowHeader.gxTpr_Issubtotal ) || ( AV93ColumnHeader.gxTpr_Issubtotal ) )
						{
							if ( AV71Subtotal.gxTpr_Isnull )
							{
								AV87XMLWriter.WriteElement("Cell", "-");
							}
							else
							{
								// The stored subtotal is reduced with the info item's aggregation,
								// and the real number is then rendered as text.
								new QueryViewer.Services.gxpl_getsubtotalvalue(context ).execute(  AV71Subtotal,  AV40InfoItem.gxTpr_Aggregation, out  AV97SubtotalValue) ;
								AV87XMLWriter.WriteElement("Cell", new QueryViewer.Services.gxpl_realtostring(context).executeUdp(  AV97SubtotalValue));
							}
						}
						else
						{
							AV87XMLWriter.WriteElement("Cell", "");
						}
					}
					AV42j = (int)(AV42j+1);
				}
			}
			AV87XMLWriter.WriteEndElement();
		}

		/// <summary>
		/// Connections are closed only for the standalone instance. ExitApp always runs.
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
		/// Gives every working field a fresh empty object, so one run's state never leaks into the
		/// next. It also resets the context error code to 0. Both execute and executeSubmit call it
		/// after setting the inputs, which it does not touch.
		/// </summary>
		public override void initialize( )
		{
			AV86XML = "";
			AV26ErrDsc = "";
			AV112OutputType = "";
			AV101DesigntimeFields = new GXBaseCollection<QueryViewer.Services.Sdtgxpl_Field>( context, "gxpl_Field", "QueryViewerServices");
			AV30Fields = new GXBaseCollection<QueryViewer.Services.Sdtgxpl_Field>( context, "gxpl_Field", "QueryViewerServices");
			AV68SpecialFieldsInfo = new QueryViewer.Services.Sdtgxpl_SpecialFieldsInfo(context);
			AV55Recordset = new QueryViewer.Services.Sdtgxpl_Recordset(context);
			AV61RowIndexes = new GeneXus.Utils.GxSimpleCollection<int>();
			AV62RowIndexesWithSubtotals = new GeneXus.Utils.GxSimpleCollection<int>();
			AV16ColumnIndexes = new GeneXus.Utils.GxSimpleCollection<int>();
			AV96ColumnIndexesWithSubtotals = new GeneXus.Utils.GxSimpleCollection<int>();
			AV21DataFieldsInfo = new QueryViewer.Services.Sdtgxpl_DataFieldsInfo(context);
			GXt_Sdtgxpl_Lineset2 = new QueryViewer.Services.Sdtgxpl_Lineset(context);
			AV33FirstOrder = new QueryViewer.Services.Sdtgxpl_IndexOrder(context);
			AV57RemainingOrders = new GXBaseCollection<QueryViewer.Services.Sdtgxpl_IndexOrder>( context, "gxpl_IndexOrder", "");
			AV114FirstOrderField = new QueryViewer.Services.Sdtgxpl_Field(context);
			AV39Index = new QueryViewer.Services.Sdtgxpl_Index(context);
			AV19Cursor = new QueryViewer.Services.Sdtgxpl_IndexCursor(context);
			AV118CalculationsInfo = new QueryViewer.Services.Sdtgxpl_CalculationsInfo(context);
			// Writer rooted at the application's physical path. executePrivate only writes to an
			// in-memory string with it.
			AV87XMLWriter = new GeneXus.XML.GXXMLWriter(context.GetPhysicalPath());
			AV99TranslatableFieldNameIndexes = new GeneXus.Utils.GxSimpleCollection<int>();
			AV46Line_ = new QueryViewer.Services.Sdtgxpl_Line(context);
			AV88Header = new QueryViewer.Services.Sdtgxpl_Header(context);
			AV94RowHeader = new QueryViewer.Services.Sdtgxpl_Header(context);
			AV40InfoItem = new QueryViewer.Services.Sdtgxpl_DataFieldsInfo_InfoItem(context);
			AV37HeaderAxis = new QueryViewer.Services.Sdtgxpl_Header_Axis(context);
			AV100FieldValue = "";
			AV93ColumnHeader = new QueryViewer.Services.Sdtgxpl_Header(context);
			AV71Subtotal = new QueryViewer.Services.Sdtgxpl_Subtotal(context);
			context.Gx_err = 0;
		}

		private int AV50PageNumber ;
		private int AV51PageSize ;
		/// <summary>
		/// Effective page number after the size-0 rule; the caller's AV50PageNumber is left as
		/// given.
		/// </summary>
		private int AV109PageNumberAux ;
		/// <summary>
		/// Row number of the previous valid row during traversal; 0 means no valid row has been
		/// read yet.
		/// </summary>
		private int AV44LastRowNumber ;
		private int AV63RowNumber ;
		private int AV45LastValidPosition ;
		private int AV34FirstRowIndexWithDifferences ;
		private int AV24DummyInteger ;
		private int AV43LastRowIndexWithSubtotal ;
		private int AV38i ;
		private int AV117FirstRowIndexWithSubtotal ;
		private int AV77TotRecords ;
		private int AV76TotPages ;
		/// <summary>
		/// Columns and rows per data-field group, set from the data-field info and the show-labels
		/// mode.
		/// </summary>
		private int AV72TotColumnsPerGroup ;
		private int AV79TotRowsPerGroup ;
		private int AV74TotGroups ;
		/// <summary>
		/// First non-component info item, used only in rows mode as the start of the per-line
		/// cycle.
		/// </summary>
		private int AV102DataFieldInfoStartIndex ;
		private int AV69Start ;
		private int AV90End ;
		/// <summary>
		/// Info item used for the current line in rows mode; S131 reads it.
		/// </summary>
		private int AV103DataFieldInfoIndex ;
		private int AV47LineNumber ;
		private int AV98VisibleLineNumber ;
		private int AV36GroupNumber ;
		private int AV70StartColumn ;
		private int AV121GXV1 ;
		private int AV17ColumnNumber ;
		private int AV42j ;
		private decimal AV97SubtotalValue ;
		private String AV106StaticFolder ;
		private String AV112OutputType ;
		private String AV49ObjectType ;
		private String AV113TranslationType ;
		private String AV67ShowDataLabelsIn ;
		private String AV115TotalForRows ;
		private String AV116TotalForColumns ;
		private String AV86XML ;
		private String AV26ErrDsc ;
		private String AV100FieldValue ;
		private bool AV91LayoutChanged ;
		private bool AV111AllowElementsOrderChange ;
		private bool AV105ReturnSampleData ;
		private bool AV58ReturnTotPages ;
		private bool AV107ReadFromDisk ;
		private bool AV108SaveToDisk ;
		private bool AV110ReturnTotPagesAux ;
		private bool AV81UseIndex ;
		private bool AV25EOF ;
		private bool AV66SameRow ;
		private bool AV23DummyBoolean ;
		private bool AV95IsSubtotal ;
		/// <summary>
		/// Set by a subroutine to ask its caller to run cleanup and return early; each subroutine
		/// clears it on entry.
		/// </summary>
		private bool returnInSub ;
		private bool AV52PrintColumn ;
		/// <summary>
		/// Row-axis field positions from the split step. Their count also decides whether the
		/// closing lines are subtotals.
		/// </summary>
		private GeneXus.Utils.GxSimpleCollection<int> AV61RowIndexes ;
		private GeneXus.Utils.GxSimpleCollection<int> AV62RowIndexesWithSubtotals ;
		private GeneXus.Utils.GxSimpleCollection<int> AV16ColumnIndexes ;
		private GeneXus.Utils.GxSimpleCollection<int> AV96ColumnIndexesWithSubtotals ;
		private GeneXus.Utils.GxSimpleCollection<int> AV99TranslatableFieldNameIndexes ;
		private String aP24_XML ;
		private String aP25_ErrDsc ;
		private GXBaseCollection<QueryViewer.Services.Sdtgxpl_Field> AV101DesigntimeFields ;
		private GXBaseCollection<QueryViewer.Services.Sdtgxpl_Field> AV30Fields ;
		private GXBaseCollection<QueryViewer.Services.Sdtgxpl_IndexOrder> AV57RemainingOrders ;
		private GeneXus.XML.GXXMLWriter AV87XMLWriter ;
		private GXBaseCollection<QueryViewer.Services.Sdtgxpl_AppSetting> AV9AppSettings ;
		private GXBaseCollection<QueryViewer.Services.Sdtgxpl_AxisInfo> AV10AxesInfo ;
		private GXBaseCollection<QueryViewer.Services.Sdtgxpl_DatumInfo> AV104DataInfo ;
		private GXBaseCollection<QueryViewer.Services.Sdtgxpl_Field> AV64RuntimeFields ;
		private GXBaseCollection<QueryViewer.Services.Sdtgxpl_Parameter> AV65RuntimeParameters ;
		private GXBaseCollection<QueryViewer.Services.Sdtgxpl_ExpandCollapseInfo> AV27ExpandCollapseInfoCol ;
		private GXBaseCollection<QueryViewer.Services.Sdtgxpl_Filter> AV32Filters ;
		private QueryViewer.Services.Sdtgxpl_Header AV88Header ;
		private QueryViewer.Services.Sdtgxpl_Header AV94RowHeader ;
		private QueryViewer.Services.Sdtgxpl_Header AV93ColumnHeader ;
		private QueryViewer.Services.Sdtgxpl_Header_Axis AV37HeaderAxis ;
		private QueryViewer.Services.Sdtgxpl_IndexCursor AV19Cursor ;
		/// <summary>
		/// Data-field info, including the show-labels mode and the info items that drive grouping
		/// and cell aggregation.
		/// </summary>
		private QueryViewer.Services.Sdtgxpl_DataFieldsInfo AV21DataFieldsInfo ;
		private QueryViewer.Services.Sdtgxpl_DataFieldsInfo_InfoItem AV40InfoItem ;
		private QueryViewer.Services.Sdtgxpl_DataproviderInfo AV22DataproviderInfo ;
		private QueryViewer.Services.Sdtgxpl_Field AV114FirstOrderField ;
		private QueryViewer.Services.Sdtgxpl_IndexOrder AV33FirstOrder ;
		private QueryViewer.Services.Sdtgxpl_Index AV39Index ;
		private QueryViewer.Services.Sdtgxpl_Line AV46Line_ ;
		private QueryViewer.Services.Sdtgxpl_Lineset GXt_Sdtgxpl_Lineset2 ;
		private QueryViewer.Services.Sdtgxpl_Subtotal AV71Subtotal ;
		private QueryViewer.Services.Sdtgxpl_QueryInfo AV54QueryInfo ;
		/// <summary>
		/// Loaded recordset holding the current line set, its column headers and all field names;
		/// later steps mutate it in place.
		/// </summary>
		private QueryViewer.Services.Sdtgxpl_Recordset AV55Recordset ;
		private QueryViewer.Services.Sdtgxpl_SpecialFieldsInfo AV68SpecialFieldsInfo ;
		private QueryViewer.Services.Sdtgxpl_RecordsetCacheInfo AV56RecordsetCacheInfo ;
		private QueryViewer.Services.Sdtgxpl_CalculationsInfo AV118CalculationsInfo ;
	}

}
