/*
 * Returns, as JSON, one page of the distinct values a single data field takes in a query or data
 * provider result, with an optional substring filter. executePrivate first merges design-time
 * fields with runtime overrides. It then loads the recordset through the recordset service. If no
 * error is reported, it takes values either from calculated rows, for fields shown as a
 * calculation, or from the field's full index. The values are then paged and optionally
 * translated, and the response records the page number, the total value count and the page count.
 * The recordset's error text is returned alongside the JSON.
 */
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Storage;
using System;
namespace QueryViewer.Services
{
	public class gxpl_getattributevalues_main : GXProcedure
	{
		public gxpl_getattributevalues_main( )
		{
			context = new GeneXus.Application.GxContext();
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GeneXusX");
		}

		public gxpl_getattributevalues_main( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// Copies every input into fields and resets both outputs. initialize and executePrivate
		/// then run on this instance, and the outputs are read back once executePrivate returns.
		/// </summary>
		public void execute( string aP0_StaticFolder ,
							 Sdtgxpl_RecordsetCacheInfo aP1_RecordsetCacheInfo ,
							 string aP2_ObjectType ,
							 Sdtgxpl_QueryInfo aP3_QueryInfo ,
							 Sdtgxpl_DataproviderInfo aP4_DataproviderInfo ,
							 string aP5_TranslationType ,
							 GXBaseCollection<Sdtgxpl_Field> aP6_RuntimeFields ,
							 GXBaseCollection<Sdtgxpl_Parameter> aP7_RuntimeParameters ,
							 string aP8_OutputType ,
							 bool aP9_AllowElementsOrderChange ,
							 GXBaseCollection<Sdtgxpl_AppSetting> aP10_AppSettings ,
							 bool aP11_ReturnSampleData ,
							 string aP12_DataField ,
							 int aP13_PageNumber ,
							 int aP14_PageSize ,
							 string aP15_Filter ,
							 bool aP16_ReadFromDisk ,
							 bool aP17_SaveToDisk ,
							 out string aP18_JSON ,
							 out string aP19_ErrDsc )
		{
			this.AV44StaticFolder = aP0_StaticFolder;
			this.AV36RecordsetCacheInfo = aP1_RecordsetCacheInfo;
			this.AV22ObjectType = aP2_ObjectType;
			this.AV26QueryInfo = aP3_QueryInfo;
			this.AV10DataproviderInfo = aP4_DataproviderInfo;
			this.AV50TranslationType = aP5_TranslationType;
			this.AV29RuntimeFields = aP6_RuntimeFields;
			this.AV30RuntimeParameters = aP7_RuntimeParameters;
			this.AV49OutputType = aP8_OutputType;
			this.AV48AllowElementsOrderChange = aP9_AllowElementsOrderChange;
			this.AV9AppSettings = aP10_AppSettings;
			this.AV43ReturnSampleData = aP11_ReturnSampleData;
			this.AV37DataField = aP12_DataField;
			this.AV24PageNumber = aP13_PageNumber;
			this.AV25PageSize = aP14_PageSize;
			this.AV15Filter = aP15_Filter;
			this.AV45ReadFromDisk = aP16_ReadFromDisk;
			this.AV46SaveToDisk = aP17_SaveToDisk;
			this.AV20JSON = "" ;
			this.AV12ErrDsc = "" ;
			initialize();
			executePrivate();
			aP18_JSON=this.AV20JSON;
			aP19_ErrDsc=this.AV12ErrDsc;
		}

		/// <summary>
		/// Returns the error description and passes the JSON out through aP18_JSON. aP19_ErrDsc
		/// only receives the discarded out value.
		/// </summary>
		public string executeUdp( string aP0_StaticFolder ,
								  Sdtgxpl_RecordsetCacheInfo aP1_RecordsetCacheInfo ,
								  string aP2_ObjectType ,
								  Sdtgxpl_QueryInfo aP3_QueryInfo ,
								  Sdtgxpl_DataproviderInfo aP4_DataproviderInfo ,
								  string aP5_TranslationType ,
								  GXBaseCollection<Sdtgxpl_Field> aP6_RuntimeFields ,
								  GXBaseCollection<Sdtgxpl_Parameter> aP7_RuntimeParameters ,
								  string aP8_OutputType ,
								  bool aP9_AllowElementsOrderChange ,
								  GXBaseCollection<Sdtgxpl_AppSetting> aP10_AppSettings ,
								  bool aP11_ReturnSampleData ,
								  string aP12_DataField ,
								  int aP13_PageNumber ,
								  int aP14_PageSize ,
								  string aP15_Filter ,
								  bool aP16_ReadFromDisk ,
								  bool aP17_SaveToDisk ,
								  out string aP18_JSON )
		{
			execute(aP0_StaticFolder, aP1_RecordsetCacheInfo, aP2_ObjectType, aP3_QueryInfo, aP4_DataproviderInfo, aP5_TranslationType, aP6_RuntimeFields, aP7_RuntimeParameters, aP8_OutputType, aP9_AllowElementsOrderChange, aP10_AppSettings, aP11_ReturnSampleData, aP12_DataField, aP13_PageNumber, aP14_PageSize, aP15_Filter, aP16_ReadFromDisk, aP17_SaveToDisk, out aP18_JSON, out aP19_ErrDsc);
			return AV12ErrDsc ;
		}

		public void executeSubmit( string aP0_StaticFolder ,
								   Sdtgxpl_RecordsetCacheInfo aP1_RecordsetCacheInfo ,
								   string aP2_ObjectType ,
								   Sdtgxpl_QueryInfo aP3_QueryInfo ,
								   Sdtgxpl_DataproviderInfo aP4_DataproviderInfo ,
								   string aP5_TranslationType ,
								   GXBaseCollection<Sdtgxpl_Field> aP6_RuntimeFields ,
								   GXBaseCollection<Sdtgxpl_Parameter> aP7_RuntimeParameters ,
								   string aP8_OutputType ,
								   bool aP9_AllowElementsOrderChange ,
								   GXBaseCollection<Sdtgxpl_AppSetting> aP10_AppSettings ,
								   bool aP11_ReturnSampleData ,
								   string aP12_DataField ,
								   int aP13_PageNumber ,
								   int aP14_PageSize ,
								   string aP15_Filter ,
								   bool aP16_ReadFromDisk ,
								   bool aP17_SaveToDisk ,
								   out string aP18_JSON ,
								   out string aP19_ErrDsc )
		{
			gxpl_getattributevalues_main objgxpl_getattributevalues_main;
			objgxpl_getattributevalues_main = new gxpl_getattributevalues_main();
			objgxpl_getattributevalues_main.AV44StaticFolder = aP0_StaticFolder;
			objgxpl_getattributevalues_main.AV36RecordsetCacheInfo = aP1_RecordsetCacheInfo;
			objgxpl_getattributevalues_main.AV22ObjectType = aP2_ObjectType;
			objgxpl_getattributevalues_main.AV26QueryInfo = aP3_QueryInfo;
			objgxpl_getattributevalues_main.AV10DataproviderInfo = aP4_DataproviderInfo;
			objgxpl_getattributevalues_main.AV50TranslationType = aP5_TranslationType;
			objgxpl_getattributevalues_main.AV29RuntimeFields = aP6_RuntimeFields;
			objgxpl_getattributevalues_main.AV30RuntimeParameters = aP7_RuntimeParameters;
			objgxpl_getattributevalues_main.AV49OutputType = aP8_OutputType;
			objgxpl_getattributevalues_main.AV48AllowElementsOrderChange = aP9_AllowElementsOrderChange;
			objgxpl_getattributevalues_main.AV9AppSettings = aP10_AppSettings;
			objgxpl_getattributevalues_main.AV43ReturnSampleData = aP11_ReturnSampleData;
			objgxpl_getattributevalues_main.AV37DataField = aP12_DataField;
			objgxpl_getattributevalues_main.AV24PageNumber = aP13_PageNumber;
			objgxpl_getattributevalues_main.AV25PageSize = aP14_PageSize;
			objgxpl_getattributevalues_main.AV15Filter = aP15_Filter;
			objgxpl_getattributevalues_main.AV45ReadFromDisk = aP16_ReadFromDisk;
			objgxpl_getattributevalues_main.AV46SaveToDisk = aP17_SaveToDisk;
			objgxpl_getattributevalues_main.AV20JSON = "" ;
			objgxpl_getattributevalues_main.AV12ErrDsc = "" ;
			objgxpl_getattributevalues_main.context.SetSubmitInitialConfig(context);
			objgxpl_getattributevalues_main.initialize();
			// The work runs on the thread pool on the new instance. This call does not wait, so
			// both outputs come from this instance rather than from the worker.
			System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )), objgxpl_getattributevalues_main);
			aP18_JSON=this.AV20JSON;
			aP19_ErrDsc=this.AV12ErrDsc;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((gxpl_getattributevalues_main)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// Logs the exception and rethrows it, so it still surfaces on the worker thread.
				GXUtil.SaveToEventLog( "GeneXus 17 U9 - Trunk", e);
				throw;
			}
		}

		void executePrivate( )
		{
			// Any ObjectType other than exactly "Query" takes the data provider's fields.
			AV41DesigntimeFields = StringUtil.StrCmp(AV22ObjectType, "Query") == 0 ? AV26QueryInfo.gxTpr_Fields : AV10DataproviderInfo.gxTpr_Fields;
			// Runtime field settings are merged over the design-time ones into AV14Fields. Later
			// steps read AV14Fields and may update it by reference.
			new gxpl_substitutefieldvalues(context ).execute( AV41DesigntimeFields, AV29RuntimeFields, AV22ObjectType, AV49OutputType, AV48AllowElementsOrderChange, out  AV14Fields) ;
			GXt_Sdtgxpl_SpecialFieldsInfo1 = AV31SpecialFieldsInfo;
			// The GXt_ temporaries carry out-parameters back into the AV fields. AV42DummyDataInfo
			// goes in as the empty collection that initialize created.
			new gxpl_getspecialfieldsinfo(context ).execute( AV14Fields, AV41DesigntimeFields, AV42DummyDataInfo, AV49OutputType, out  GXt_Sdtgxpl_SpecialFieldsInfo1) ;
			AV31SpecialFieldsInfo = GXt_Sdtgxpl_SpecialFieldsInfo1;
			// The recordset call may update both the special-fields info and the field list, which
			// is why both are passed by ref.
			new QueryViewer.Services.data.recordset.gxpl_getrecordset(context ).execute( AV44StaticFolder, AV36RecordsetCacheInfo, ref AV31SpecialFieldsInfo, AV22ObjectType, AV26QueryInfo, AV10DataproviderInfo, AV30RuntimeParameters, AV9AppSettings, AV43ReturnSampleData, AV45ReadFromDisk, AV46SaveToDisk, ref AV14Fields, out  AV27Recordset) ;
			// Any error text skips all value gathering. The response then stays unfilled and the
			// error text is returned.
			if ( StringUtil.StrCmp(AV27Recordset.gxTpr_Errdsc, "") == 0 )
			{
				new gxpl_addspecialfields(context ).execute( ref  AV14Fields, ref  AV27Recordset, ref  AV31SpecialFieldsInfo, AV49OutputType, "None") ;
				// An invalid data field also leaves the response unfilled. The returned error is
				// then empty, because the recordset reported none.
				if ( new gxpl_isvaliddatafield(context).executeUdp( AV37DataField, AV14Fields, out  AV51Field) )
				{
					// Calculated fields take their values from the calculated rows instead of the
					// index, and they never report a null entry.
					if ( StringUtil.StrCmp(AV51Field.gxTpr_Analytics.gxTpr_Showvaluesas, "NoCalculation") != 0 )
					{
						GXt_Sdtgxpl_CalculationsInfo2 = AV52CalculationsInfo;
						new gxpl_loadcalculationsinfo(context ).execute( AV49OutputType, AV14Fields, (short)(1), 0, AV27Recordset, out  GXt_Sdtgxpl_CalculationsInfo2) ;
						AV52CalculationsInfo = GXt_Sdtgxpl_CalculationsInfo2;
						// Finds the data field's column among the calculated columns, so each
						// row's value can be read from that column.
						AV53CalculatedColumnIndex = AV52CalculationsInfo.gxTpr_Datafields.IndexOf(AV37DataField);
						AV54CalculatedValues.Clear();
						AV33TotalAvailableValues = 0;
						AV61GXV1 = 1;
						while ( AV61GXV1 <= AV27Recordset.gxTpr_Currentcalculations.gxTpr_Rows.Count )
						{
							AV55CalculatedRow = ((Sdtgxpl_CalculatedRow)AV27Recordset.gxTpr_Currentcalculations.gxTpr_Rows.Item(AV61GXV1));
							GXt_char3 = AV56CalculatedValue;
							// Each row's number is turned into text, so filtering and duplicate
							// checks compare strings.
							new gxpl_realtostring(context ).execute( AV55CalculatedRow.gxTpr_Columns.GetNumeric(AV53CalculatedColumnIndex), out  GXt_char3) ;
							AV56CalculatedValue = GXt_char3;
							// A value is kept when there is no filter or when it contains the
							// filter text. This test is case-sensitive, unlike the index branch
							// below.
							if ( ! ( StringUtil.StrCmp(AV15Filter, "") != 0 && ! ( StringUtil.StringSearch( AV56CalculatedValue, AV15Filter, 1) > 0 ) ) )
							{
								// gxpl_searchvalueposition returns where the value goes in the
								// list, judged by the field's type, and whether the value is
								// already there. Duplicates are dropped, so
								// AV33TotalAvailableValues counts distinct values.
								new gxpl_searchvalueposition(context ).execute( AV54CalculatedValues, AV56CalculatedValue, AV51Field.gxTpr_Gxtype, out  AV58Position, out  AV57AlreadyExists) ;
								if ( ! AV57AlreadyExists )
								{
									AV54CalculatedValues.Add(AV56CalculatedValue, AV58Position);
									AV33TotalAvailableValues = (int)(AV33TotalAvailableValues+1);
								}
							}
							AV61GXV1 = (int)(AV61GXV1+1);
						}
					}
					else
					{
						GXt_Sdtgxpl_Index4 = AV18Index;
						// The full index supplies the field's non-null entries and the row numbers
						// of its null values. The extra-orders list is the empty one from
						// initialize.
						new QueryViewer.Services.data.recordset.gxpl_getfullindex(context ).execute( AV37DataField, AV38RemainingOrdersDummy, AV14Fields, ref  AV27Recordset, AV31SpecialFieldsInfo, out  GXt_Sdtgxpl_Index4) ;
						AV18Index = GXt_Sdtgxpl_Index4;
						if ( StringUtil.StrCmp(AV15Filter, "") == 0 )
						{
							AV33TotalAvailableValues = AV18Index.gxTpr_Notnullvalues.Count;
						}
						else
						{
							AV16FilteredValues.Clear();
							AV62GXV2 = 1;
							while ( AV62GXV2 <= AV18Index.gxTpr_Notnullvalues.Count )
							{
								AV19IndexEntry = ((Sdtgxpl_Index_IndexEntry)AV18Index.gxTpr_Notnullvalues.Item(AV62GXV2));
								// Case-insensitive substring match, since both sides are
								// upper-cased. Matches are appended in index order.
								if ( StringUtil.StringSearch( StringUtil.Upper( AV19IndexEntry.gxTpr_Value), StringUtil.Upper( AV15Filter), 1) > 0 )
								{
									AV16FilteredValues.Add(AV19IndexEntry.gxTpr_Value, 0);
								}
								AV62GXV2 = (int)(AV62GXV2+1);
							}
							AV33TotalAvailableValues = AV16FilteredValues.Count;
						}
					}
					AV28Response.gxTpr_Notnullvalues.Clear();
					if ( StringUtil.StrCmp(AV51Field.gxTpr_Analytics.gxTpr_Showvaluesas, "NoCalculation") != 0 )
					{
						AV21NullValueExist = false;
					}
					else
					{
						// Nulls are tracked only in this branch, from the index's null row
						// numbers.
						AV21NullValueExist = (bool)(AV18Index.gxTpr_Nullvaluerownumbers.Count>0);
					}
					// A page size of 0 returns every value as page 1.
					if ( AV25PageSize == 0 )
					{
						AV47PageNumberAux = 1;
						AV32Start = 1;
						AV11End = AV33TotalAvailableValues;
					}
					else
					{
						AV47PageNumberAux = AV24PageNumber;
						// With a null and no filter, the null takes the first slot of page 1, so
						// every page's value range shifts back by one. With size 10, page 1 gives
						// values 1..9 plus the null, page 2 gives 10..19, and page 3 gives 20..29.
						if ( AV21NullValueExist && StringUtil.StrCmp(AV15Filter, "") == 0 )
						{
							if ( AV47PageNumberAux == 1 )
							{
								AV32Start = 1;
							}
							else
							{
								AV32Start = (int)((AV47PageNumberAux-1)*AV25PageSize);
							}
							AV11End = (int)(AV47PageNumberAux*AV25PageSize-1);
						}
						else
						{
							// Plain paging: page 2 with size 10 gives values 11..20.
							AV32Start = (int)((AV47PageNumberAux-1)*AV25PageSize+1);
							AV11End = (int)(AV47PageNumberAux*AV25PageSize);
						}
					}
					// The null entry is flagged only on page 1 and only when there is no filter,
					// so any filter hides it.
					AV28Response.gxTpr_Null = (bool)(AV21NullValueExist&&AV47PageNumberAux==1&&StringUtil.StrCmp(AV15Filter, "")==0);
					AV17i = AV32Start;
					// Stops at the page end or at the last available value, whichever comes first.
					// A page past the data therefore returns no values but still echoes its page
					// number.
					while ( AV17i <= AV11End && ! ( AV17i > AV33TotalAvailableValues ) )
					{
						// Positions are 1-based in whichever list applies: calculated values,
						// filtered values, or the index's non-null entries.
						if ( StringUtil.StrCmp(AV51Field.gxTpr_Analytics.gxTpr_Showvaluesas, "NoCalculation") != 0 )
						{
							AV35Value = AV54CalculatedValues.GetString(AV17i);
						}
						else if ( StringUtil.StrCmp(AV15Filter, "") != 0 )
						{
							AV35Value = AV16FilteredValues.GetString(AV17i);
						}
						else
						{
							AV35Value = ((Sdtgxpl_Index_IndexEntry)AV18Index.gxTpr_Notnullvalues.Item(AV17i)).gxTpr_Value;
						}
						// Translation runs after filtering and paging, so both act on the
						// untranslated values.
						if ( AV51Field.gxTpr_Istranslatable )
						{
							GXt_char3 = AV35Value;
							new gxpl_gettranslation(context ).execute( AV50TranslationType, AV35Value, false, out  GXt_char3) ;
							AV35Value = GXt_char3;
						}
						AV28Response.gxTpr_Notnullvalues.Add(AV35Value, 0);
						AV17i = (int)(AV17i+1);
					}
					// Echoes the requested page, or 1 when the page size is 0.
					AV28Response.gxTpr_Pagenumber = AV47PageNumberAux;
					// When there is no filter, the null entry counts as one value when working out the number of pages.
					AV28Response.gxTpr_Valuescount = (int)(((AV21NullValueExist&&StringUtil.StrCmp(AV15Filter, "")==0) ? AV33TotalAvailableValues+1 : AV33TotalAvailableValues));
					GXt_int5 = 0;
					// The page count comes from the value count with the null slot included, and
					// from the requested page size.
					new gxpl_getpagestotal(context ).execute( AV28Response.gxTpr_Valuescount, AV25PageSize, out  GXt_int5) ;
					AV28Response.gxTpr_Pagescount = (int)(GXt_int5);
				}
			}
			// Serialized on every path, so an error or an invalid data field still yields the JSON
			// of an unfilled response.
			AV20JSON = AV28Response.ToJSonString(false, true);
			AV12ErrDsc = AV27Recordset.gxTpr_Errdsc;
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
		/// Creates fresh objects on each run, so the collections, index and response start empty
		/// for every execution.
		/// </summary>
		public override void initialize( )
		{
			AV20JSON = "";
			AV12ErrDsc = "";
			AV41DesigntimeFields = new GXBaseCollection<Sdtgxpl_Field>( context, "gxpl_Field", "QueryViewerServices");
			AV14Fields = new GXBaseCollection<Sdtgxpl_Field>( context, "gxpl_Field", "QueryViewerServices");
			AV31SpecialFieldsInfo = new Sdtgxpl_SpecialFieldsInfo(context);
			GXt_Sdtgxpl_SpecialFieldsInfo1 = new Sdtgxpl_SpecialFieldsInfo(context);
			AV42DummyDataInfo = new GXBaseCollection<Sdtgxpl_DatumInfo>( context, "gxpl_DatumInfo", "QueryViewerServices");
			AV27Recordset = new Sdtgxpl_Recordset(context);
			AV51Field = new Sdtgxpl_Field(context);
			AV52CalculationsInfo = new Sdtgxpl_CalculationsInfo(context);
			GXt_Sdtgxpl_CalculationsInfo2 = new Sdtgxpl_CalculationsInfo(context);
			AV54CalculatedValues = new GxSimpleCollection<string>();
			AV55CalculatedRow = new Sdtgxpl_CalculatedRow(context);
			AV56CalculatedValue = "";
			AV18Index = new Sdtgxpl_Index(context);
			GXt_Sdtgxpl_Index4 = new Sdtgxpl_Index(context);
			AV38RemainingOrdersDummy = new GXBaseCollection<Sdtgxpl_IndexOrder>( context, "gxpl_IndexOrder", "");
			AV16FilteredValues = new GxSimpleCollection<string>();
			AV19IndexEntry = new Sdtgxpl_Index_IndexEntry(context);
			AV28Response = new Sdtgxpl_GetAttributeValuesResponse(context);
			AV35Value = "";
			GXt_char3 = "";
			context.Gx_err = 0;
		}

		private int AV24PageNumber ;
		private int AV25PageSize ;
		private int AV53CalculatedColumnIndex ;
		/// <summary>
		/// Number of values that pass the filter, not counting a null entry.
		/// </summary>
		private int AV33TotalAvailableValues ;
		private int AV61GXV1 ;
		private int AV58Position ;
		private int AV62GXV2 ;
		private int AV47PageNumberAux ;
		private int AV32Start ;
		private int AV11End ;
		private int AV17i ;
		private int GXt_int5 ;
		private string AV44StaticFolder ;
		private string AV22ObjectType ;
		private string AV50TranslationType ;
		private string AV49OutputType ;
		private string AV37DataField ;
		private string AV15Filter ;
		private string AV20JSON ;
		private string AV12ErrDsc ;
		private string AV56CalculatedValue ;
		private string AV35Value ;
		private string GXt_char3 ;
		private bool AV48AllowElementsOrderChange ;
		private bool AV43ReturnSampleData ;
		private bool AV45ReadFromDisk ;
		private bool AV46SaveToDisk ;
		private bool AV57AlreadyExists ;
		private bool AV21NullValueExist ;
		private string aP18_JSON ;
		private string aP19_ErrDsc ;
		private GeneXus.Utils.GxSimpleCollection<string> AV54CalculatedValues ;
		private GeneXus.Utils.GxSimpleCollection<string> AV16FilteredValues ;
		private GeneXus.Utils.GXBaseCollection<Sdtgxpl_AppSetting> AV9AppSettings ;
		private GeneXus.Utils.GXBaseCollection<Sdtgxpl_Field> AV29RuntimeFields ;
		private GeneXus.Utils.GXBaseCollection<Sdtgxpl_Field> AV41DesigntimeFields ;
		private GeneXus.Utils.GXBaseCollection<Sdtgxpl_Field> AV14Fields ;
		private GeneXus.Utils.GXBaseCollection<Sdtgxpl_Parameter> AV30RuntimeParameters ;
		private GeneXus.Utils.GXBaseCollection<Sdtgxpl_DatumInfo> AV42DummyDataInfo ;
		private GeneXus.Utils.GXBaseCollection<Sdtgxpl_IndexOrder> AV38RemainingOrdersDummy ;
		private Sdtgxpl_DataproviderInfo AV10DataproviderInfo ;
		private Sdtgxpl_Field AV51Field ;
		private Sdtgxpl_Index AV18Index ;
		private Sdtgxpl_Index GXt_Sdtgxpl_Index4 ;
		private Sdtgxpl_Index_IndexEntry AV19IndexEntry ;
		private Sdtgxpl_QueryInfo AV26QueryInfo ;
		private Sdtgxpl_Recordset AV27Recordset ;
		private Sdtgxpl_CalculatedRow AV55CalculatedRow ;
		private Sdtgxpl_SpecialFieldsInfo AV31SpecialFieldsInfo ;
		private Sdtgxpl_SpecialFieldsInfo GXt_Sdtgxpl_SpecialFieldsInfo1 ;
		private Sdtgxpl_RecordsetCacheInfo AV36RecordsetCacheInfo ;
		private Sdtgxpl_GetAttributeValuesResponse AV28Response ;
		private Sdtgxpl_CalculationsInfo AV52CalculationsInfo ;
		private Sdtgxpl_CalculationsInfo GXt_Sdtgxpl_CalculationsInfo2 ;
	}

}
