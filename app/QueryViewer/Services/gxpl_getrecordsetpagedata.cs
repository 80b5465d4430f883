/*
 * Builds one page of a query or data-provider result as an XML string. executePrivate picks the
 * design-time fields, merges the runtime field values into them, loads the recordset with the
 * cache and disk flags, and adds special fields. It then chooses a sort order and, when the first
 * order's data field is valid, builds a full index. Filters on calculated fields are kept apart
 * from ordinary ones: ordinary filters steer row navigation, calculated ones are tested row by
 * row. Rows are walked from the page's start position to collect the page's row numbers and, when
 * needed, to count the total. The XML has a Recordset root with optional counts, one Page, and a
 * Record per row holding each visible non-null field; an error text from the recordset load skips
 * all of this.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
namespace QueryViewer.Services
{
   public class gxpl_getrecordsetpagedata : GXProcedure
   {
      /// <summary>
      /// Top-level entry: creates and owns its context, so cleanup closes connections at the end.
      /// </summary>
      public gxpl_getrecordsetpagedata( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GeneXusX");
      }

      /// <summary>
      /// Nested call: shares the caller's context, so its connections are left open after the run.
      /// </summary>
      public gxpl_getrecordsetpagedata( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( string aP0_StaticFolder ,
                           Sdtgxpl_RecordsetCacheInfo aP1_RecordsetCacheInfo ,
                           bool aP2_LayoutChanged ,
                           string aP3_ObjectType ,
                           Sdtgxpl_QueryInfo aP4_QueryInfo ,
                           Sdtgxpl_DataproviderInfo aP5_DataproviderInfo ,
                           string aP6_TranslationType ,
                           GXBaseCollection<Sdtgxpl_Field> aP7_RuntimeFields ,
                           GXBaseCollection<Sdtgxpl_Parameter> aP8_RuntimeParameters ,
                           string aP9_OutputType ,
                           bool aP10_AllowElementsOrderChange ,
                           GXBaseCollection<Sdtgxpl_AppSetting> aP11_AppSettings ,
                           bool aP12_ReturnSampleData ,
                           int aP13_PageNumber ,
                           int aP14_PageSize ,
                           bool aP15_ReturnTotPages ,
                           bool aP16_OrderSetInUI ,
                           bool aP17_SortAscendingForced ,
                           Sdtgxpl_IndexOrder aP18_FirstOrder ,
                           GXBaseCollection<Sdtgxpl_IndexOrder> aP19_RemainingOrders ,
                           GXBaseCollection<Sdtgxpl_Filter> aP20_FiltersAux ,
                           bool aP21_ReadFromDisk ,
                           bool aP22_SaveToDisk ,
                           out string aP23_XML ,
                           out string aP24_ErrDsc )
      {
         this.AV67StaticFolder = aP0_StaticFolder;
         this.AV30RecordsetCacheInfo = aP1_RecordsetCacheInfo;
         this.AV80LayoutChanged = aP2_LayoutChanged;
         this.AV24ObjectType = aP3_ObjectType;
         this.AV28QueryInfo = aP4_QueryInfo;
         this.AV11DataproviderInfo = aP5_DataproviderInfo;
         this.AV76TranslationType = aP6_TranslationType;
         this.AV33RuntimeFields = aP7_RuntimeFields;
         this.AV34RuntimeParameters = aP8_RuntimeParameters;
         this.AV75OutputType = aP9_OutputType;
         this.AV74AllowElementsOrderChange = aP10_AllowElementsOrderChange;
         this.AV9AppSettings = aP11_AppSettings;
         this.AV66ReturnSampleData = aP12_ReturnSampleData;
         this.AV26PageNumber = aP13_PageNumber;
         this.AV27PageSize = aP14_PageSize;
         this.AV47ReturnTotPages = aP15_ReturnTotPages;
         this.AV61OrderSetInUI = aP16_OrderSetInUI;
         this.AV65SortAscendingForced = aP17_SortAscendingForced;
         this.AV49FirstOrder = aP18_FirstOrder;
         this.AV62RemainingOrders = aP19_RemainingOrders;
         this.AV82FiltersAux = aP20_FiltersAux;
         this.AV68ReadFromDisk = aP21_ReadFromDisk;
         this.AV69SaveToDisk = aP22_SaveToDisk;
         // Outputs start empty so that a failed recordset load returns an empty XML alongside the
         // error text.
         this.AV39XML = "" ;
         this.AV13ErrDsc = "" ;
         // initialize must run before executePrivate because it creates the collections and writer
         // that executePrivate fills.
         initialize();
         executePrivate();
         aP23_XML=this.AV39XML;
         aP24_ErrDsc=this.AV13ErrDsc;
      }

      public string executeUdp( string aP0_StaticFolder ,
                                Sdtgxpl_RecordsetCacheInfo aP1_RecordsetCacheInfo ,
                                bool aP2_LayoutChanged ,
                                string aP3_ObjectType ,
                                Sdtgxpl_QueryInfo aP4_QueryInfo ,
                                Sdtgxpl_DataproviderInfo aP5_DataproviderInfo ,
                                string aP6_TranslationType ,
                                GXBaseCollection<Sdtgxpl_Field> aP7_RuntimeFields ,
                                GXBaseCollection<Sdtgxpl_Parameter> aP8_RuntimeParameters ,
                                string aP9_OutputType ,
                                bool aP10_AllowElementsOrderChange ,
                                GXBaseCollection<Sdtgxpl_AppSetting> aP11_AppSettings ,
                                bool aP12_ReturnSampleData ,
                                int aP13_PageNumber ,
                                int aP14_PageSize ,
                                bool aP15_ReturnTotPages ,
                                bool aP16_OrderSetInUI ,
                                bool aP17_SortAscendingForced ,
                                Sdtgxpl_IndexOrder aP18_FirstOrder ,
                                GXBaseCollection<Sdtgxpl_IndexOrder> aP19_RemainingOrders ,
                                GXBaseCollection<Sdtgxpl_Filter> aP20_FiltersAux ,
                                bool aP21_ReadFromDisk ,
                                bool aP22_SaveToDisk ,
                                out string aP23_XML )
      {
         // Returns the error text, which is empty on success; the XML still comes back through the
         // out parameter.
         execute(aP0_StaticFolder, aP1_RecordsetCacheInfo, aP2_LayoutChanged, aP3_ObjectType, aP4_QueryInfo, aP5_DataproviderInfo, aP6_TranslationType, aP7_RuntimeFields, aP8_RuntimeParameters, aP9_OutputType, aP10_AllowElementsOrderChange, aP11_AppSettings, aP12_ReturnSampleData, aP13_PageNumber, aP14_PageSize, aP15_ReturnTotPages, aP16_OrderSetInUI, aP17_SortAscendingForced, aP18_FirstOrder, aP19_RemainingOrders, aP20_FiltersAux, aP21_ReadFromDisk, aP22_SaveToDisk, out aP23_XML, out aP24_ErrDsc) ;
         return AV13ErrDsc ;
      }

      public void executeSubmit( string aP0_StaticFolder ,
                                 Sdtgxpl_RecordsetCacheInfo aP1_RecordsetCacheInfo ,
                                 bool aP2_LayoutChanged ,
                                 string aP3_ObjectType ,
                                 Sdtgxpl_QueryInfo aP4_QueryInfo ,
                                 Sdtgxpl_DataproviderInfo aP5_DataproviderInfo ,
                                 string aP6_TranslationType ,
                                 GXBaseCollection<Sdtgxpl_Field> aP7_RuntimeFields ,
                                 GXBaseCollection<Sdtgxpl_Parameter> aP8_RuntimeParameters ,
                                 string aP9_OutputType ,
                                 bool aP10_AllowElementsOrderChange ,
                                 GXBaseCollection<Sdtgxpl_AppSetting> aP11_AppSettings ,
                                 bool aP12_ReturnSampleData ,
                                 int aP13_PageNumber ,
                                 int aP14_PageSize ,
                                 bool aP15_ReturnTotPages ,
                                 bool aP16_OrderSetInUI ,
                                 bool aP17_SortAscendingForced ,
                                 Sdtgxpl_IndexOrder aP18_FirstOrder ,
                                 GXBaseCollection<Sdtgxpl_IndexOrder> aP19_RemainingOrders ,
                                 GXBaseCollection<Sdtgxpl_Filter> aP20_FiltersAux ,
                                 bool aP21_ReadFromDisk ,
                                 bool aP22_SaveToDisk ,
                                 out string aP23_XML ,
                                 out string aP24_ErrDsc )
      {
         // The work runs on a separate instance with its own context, queued on the thread pool.
         gxpl_getrecordsetpagedata executor = new gxpl_getrecordsetpagedata( );
         executor.AV67StaticFolder = aP0_StaticFolder;
         executor.AV30RecordsetCacheInfo = aP1_RecordsetCacheInfo;
         executor.AV80LayoutChanged = aP2_LayoutChanged;
         executor.AV24ObjectType = aP3_ObjectType;
         executor.AV28QueryInfo = aP4_QueryInfo;
         executor.AV11DataproviderInfo = aP5_DataproviderInfo;
         executor.AV76TranslationType = aP6_TranslationType;
         executor.AV33RuntimeFields = aP7_RuntimeFields;
         executor.AV34RuntimeParameters = aP8_RuntimeParameters;
         executor.AV75OutputType = aP9_OutputType;
         executor.AV74AllowElementsOrderChange = aP10_AllowElementsOrderChange;
         executor.AV9AppSettings = aP11_AppSettings;
         executor.AV66ReturnSampleData = aP12_ReturnSampleData;
         executor.AV26PageNumber = aP13_PageNumber;
         executor.AV27PageSize = aP14_PageSize;
         executor.AV47ReturnTotPages = aP15_ReturnTotPages;
         executor.AV61OrderSetInUI = aP16_OrderSetInUI;
         executor.AV65SortAscendingForced = aP17_SortAscendingForced;
         executor.AV49FirstOrder = aP18_FirstOrder;
         executor.AV62RemainingOrders = aP19_RemainingOrders;
         executor.AV82FiltersAux = aP20_FiltersAux;
         executor.AV68ReadFromDisk = aP21_ReadFromDisk;
         executor.AV69SaveToDisk = aP22_SaveToDisk;
         executor.AV39XML = "" ;
         executor.AV13ErrDsc = "" ;
         executor.context.SetSubmitInitialConfig(context);
         executor.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( GXProcedure.PropagateCulture( new System.Threading.WaitCallback( executePrivateCatch )),(Object)(executor));
         // These out values are read from this instance's fields at once, not from the queued
         // executor.
         aP23_XML=this.AV39XML;
         aP24_ErrDsc=this.AV13ErrDsc;
      }

      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((gxpl_getrecordsetpagedata)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 17 U9 - Trunk", e);
            throw;
         }
      }

      private void executePrivate( )
      {
         // Only the exact text "Query" selects the query's fields; any other object type,
         // including an empty one, takes the data provider's fields.
         AV59DesigntimeFields = (StringUtil.StrCmp(AV24ObjectType, "Query")==0) ? AV28QueryInfo.gxTpr_Fields : AV11DataproviderInfo.gxTpr_Fields;
         // AV18Fields is the working field list used by every later step; the design-time list is
         // kept for the special-fields lookup.
         new  gxpl_substitutefieldvalues(context ).execute(  AV59DesigntimeFields,  AV33RuntimeFields,  AV24ObjectType,  AV75OutputType,  AV74AllowElementsOrderChange, out  AV18Fields) ;
         // The temporary is seeded, filled through the out parameter and copied back; the same
         // pattern repeats for the other GXt_ variables below.
         GXt_Sdtgxpl_SpecialFieldsInfo1 = AV35SpecialFieldsInfo;
         // AV60DummyDataInfo is the empty collection made in initialize, since nothing here fills
         // it.
         new gxpl_getspecialfieldsinfo(context ).execute(  AV18Fields,  AV59DesigntimeFields,  AV60DummyDataInfo,  AV75OutputType, out  GXt_Sdtgxpl_SpecialFieldsInfo1) ;
         AV35SpecialFieldsInfo = GXt_Sdtgxpl_SpecialFieldsInfo1;
         // Both the special-fields info and the field list are passed by ref, so the recordset
         // load can change them before the later steps use them.
         new QueryViewer.Services.data.recordset.gxpl_getrecordset(context ).execute(  AV67StaticFolder,  AV30RecordsetCacheInfo, ref  AV35SpecialFieldsInfo,  AV24ObjectType,  AV28QueryInfo,  AV11DataproviderInfo,  AV34RuntimeParameters,  AV9AppSettings,  AV66ReturnSampleData,  AV68ReadFromDisk,  AV69SaveToDisk, ref  AV18Fields, out  AV29Recordset) ;
         // Any error text from the load skips page building entirely, leaving AV39XML empty and
         // only the error returned.
         if ( StringUtil.StrCmp(AV29Recordset.gxTpr_Errdsc, "") == 0 )
         {
            new gxpl_addspecialfields(context ).execute( ref  AV18Fields, ref  AV29Recordset, ref  AV35SpecialFieldsInfo,  AV75OutputType,  "None") ;
            // A page size of 0 means everything on one page: the page number is forced to 1 and
            // the totals are always computed, whatever the caller asked.
            if ( AV27PageSize == 0 )
            {
               AV73PageNumberAux = 1;
               AV72ReturnTotPagesAux = true;
            }
            else
            {
               AV73PageNumberAux = AV26PageNumber;
               AV72ReturnTotPagesAux = AV47ReturnTotPages;
            }
            // First row position of the page, counted from 1: page 3 with page size 20 gives
            // (3-1)*20+1 = 41; with page size 0 it is always 1.
            AV36Start = (int)((AV73PageNumberAux-1)*AV27PageSize+1);
            // Without an order chosen in the UI, the order is derived from the fields, with
            // SortAscendingForced passed along; otherwise the caller's orders are used as given.
            if ( ! AV61OrderSetInUI )
            {
               new gxpl_getindexordersfromfields(context ).execute(  AV18Fields,  AV65SortAscendingForced, out  AV70FirstOrderAux, out  AV71RemainingOrdersAux) ;
            }
            else
            {
               AV70FirstOrderAux = AV49FirstOrder;
               AV71RemainingOrdersAux = AV62RemainingOrders;
            }
            GXt_boolean2 = AV38UseIndex;
            new gxpl_isvaliddatafield(context ).execute(  AV70FirstOrderAux.gxTpr_Datafield,  AV18Fields, out  AV77FirstOrderField, out  GXt_boolean2) ;
            // The index is used only when the first order names a data field and that field is
            // valid among the working fields; an empty data field turns it off even if the check
            // passed.
            AV38UseIndex = (bool)(StringUtil.StrCmp(AV70FirstOrderAux.gxTpr_Datafield, "")!=0&&GXt_boolean2);
            if ( AV38UseIndex )
            {
               GXt_Sdtgxpl_Index3 = AV22Index;
               // The full index covers the first order plus the remaining orders; the recordset is
               // passed by ref and may be changed by the call.
               new QueryViewer.Services.data.recordset.gxpl_getfullindex(context ).execute(  AV70FirstOrderAux.gxTpr_Datafield,  AV71RemainingOrdersAux,  AV18Fields, ref  AV29Recordset,  AV35SpecialFieldsInfo, out  GXt_Sdtgxpl_Index3) ;
               AV22Index = GXt_Sdtgxpl_Index3;
            }
            GXt_Sdtgxpl_CalculationsInfo4 = AV79CalculationsInfo;
            new gxpl_loadcalculationsinfo(context ).execute(  AV75OutputType,  AV18Fields,  1,  0,  AV29Recordset, out  GXt_Sdtgxpl_CalculationsInfo4) ;
            AV79CalculationsInfo = GXt_Sdtgxpl_CalculationsInfo4;
            // Splits the caller's filters: those on calculated data fields go to
            // AV81CalculationsFilters, all others to AV20Filters. Both lists start empty for each
            // run because initialize creates them anew.
            AV85GXV1 = 1;
            while ( AV85GXV1 <= AV82FiltersAux.Count )
            {
               AV19Filter = ((Sdtgxpl_Filter)AV82FiltersAux.Item(AV85GXV1));
               // IndexOf is compared with 0 because these collections count from 1, as the loops
               // starting at 1 show, so a positive result means the field is a calculated one.
               if ( AV79CalculationsInfo.gxTpr_Datafields.IndexOf(AV19Filter.gxTpr_Datafield)>0 )
               {
                  AV81CalculationsFilters.Add(AV19Filter, 0);
               }
               else
               {
                  AV20Filters.Add(AV19Filter, 0);
               }
               AV85GXV1 = (int)(AV85GXV1+1);
            }
            // Calculations are applied only when there are calculated fields and either the layout
            // changed or the recordset holds no current calculations; otherwise the calculations
            // already on the recordset are reused.
            if ( (AV79CalculationsInfo.gxTpr_Fieldsinfo.Count>0) && ( AV80LayoutChanged || new QueryViewer.Services.data.recordset.gxpl_calculationsisempty(context).executeUdp(  AV29Recordset.gxTpr_Currentcalculations)) )
            {
               new QueryViewer.Services.data.recordset.gxpl_applycalculationsoverrecordset(context ).execute( ref  AV29Recordset,  AV79CalculationsInfo,  AV38UseIndex,  AV22Index,  AV70FirstOrderAux,  AV20Filters) ;
            }
            // Places the cursor on the first row at or after position AV36Start that passes the
            // ordinary filters, following the index when it is used; it also reports EOF and the
            // last valid position reached.
            new QueryViewer.Services.data.recordset.gxpl_firstvalidrow(context ).execute(  AV29Recordset,  AV38UseIndex,  AV22Index,  AV70FirstOrderAux,  AV20Filters, ref  AV10Cursor,  AV36Start, out  AV32RowNumber, out  AV12EOF, out  AV46LastValidPosition) ;
            // When the total can be counted up front, AV44TotRecordsCalculated lets the row loop
            // below stop once the page is full.
            if ( AV72ReturnTotPagesAux )
            {
               new QueryViewer.Services.data.recordset.gxpl_calculatetotrecords(context ).execute(  AV29Recordset,  AV20Filters, out  AV41TotRecords, out  AV44TotRecordsCalculated) ;
            }
            AV45TotRows = 0;
            AV43CurrentPageRowNumbers.Clear();
            // The loop runs until EOF while the page is not full, and also past a full page when
            // totals are wanted but not yet counted, so then the rest of the recordset is walked
            // just to count rows. Example: page size 10 with an uncounted total keeps going after
            // the tenth kept row.
            while ( (AV27PageSize==0||AV45TotRows<AV27PageSize||(AV72ReturnTotPagesAux&&!AV44TotRecordsCalculated))&&!AV12EOF )
            {
               // Rows that fail the calculated-field filters are neither kept nor counted.
               if ( new gxpl_isvalidcalculatedrow(context).executeUdp(  AV29Recordset,  AV32RowNumber,  AV79CalculationsInfo,  AV81CalculationsFilters) )
               {
                  // Past the page size a valid row is still counted in AV45TotRows but not kept
                  // for output.
                  if ( (AV27PageSize==0||AV45TotRows<AV27PageSize) )
                  {
                     AV43CurrentPageRowNumbers.Add(AV32RowNumber, 0);
                  }
                  AV45TotRows = (int)(AV45TotRows+1);
               }
               new QueryViewer.Services.data.recordset.gxpl_nextvalidrow(context ).execute(  AV29Recordset,  AV38UseIndex,  AV22Index,  AV70FirstOrderAux,  AV20Filters, ref  AV10Cursor, ref  AV32RowNumber, out  AV12EOF) ;
            }
            AV40XMLWriter.OpenToString();
            AV40XMLWriter.WriteStartDocument("UTF-8", 0);
            AV40XMLWriter.WriteStartElement("Recordset");
            if ( AV72ReturnTotPagesAux )
            {
               if ( ! AV44TotRecordsCalculated )
               {
                  // Without an up-front count, the total is the rows counted from the start
                  // position plus the rows before it: start 41 with 35 rows counted gives 35+40 =
                  // 75. When the page kept no rows, the last valid position reached is added
                  // instead of Start-1.
                  AV41TotRecords = (int)(AV45TotRows+((AV43CurrentPageRowNumbers.Count>0) ? AV36Start-1 : AV46LastValidPosition));
               }
               GXt_int5 = AV42TotPages;
               // The page count comes from the total records and the page size, which may be 0.
               new gxpl_getpagestotal(context ).execute(  AV41TotRecords,  AV27PageSize, out  GXt_int5) ;
               AV42TotPages = GXt_int5;
               // LTrimStr with length 8 and 0 decimals writes the count as a whole number without
               // leading blanks.
               AV40XMLWriter.WriteAttribute("RecordCount", StringUtil.LTrimStr( (decimal)(AV41TotRecords), 8, 0));
               AV40XMLWriter.WriteAttribute("PageCount", StringUtil.LTrimStr( (decimal)(AV42TotPages), 8, 0));
            }
            AV40XMLWriter.WriteStartElement("Page");
            // Writes the effective page number, so a page size of 0 always reports page 1.
            AV40XMLWriter.WriteAttribute("PageNumber", StringUtil.LTrimStr( (decimal)(AV73PageNumberAux), 8, 0));
            GXt_objcol_int6 = AV55TranslatableFieldNameIndexes;
            // Positions in the recordset's full field-name list whose values are passed through
            // translation before being written.
            new gxpl_gettranslatablefieldnameindexes(context ).execute(  AV18Fields,  AV29Recordset.gxTpr_Allfieldnames, out  GXt_objcol_int6) ;
            AV55TranslatableFieldNameIndexes = GXt_objcol_int6;
            GXt_objcol_char7 = AV58VisibleDataFields;
            // Only fields in this list get an element in each Record; other fields are skipped.
            new gxpl_getvisibledatafields(context ).execute(  AV18Fields, out  GXt_objcol_char7) ;
            AV58VisibleDataFields = GXt_objcol_char7;
            AV86GXV2 = 1;
            // Row numbers were collected in walk order, so Records come out in index or filter
            // order, not in raw row order.
            while ( AV86GXV2 <= AV43CurrentPageRowNumbers.Count )
            {
               AV32RowNumber = AV43CurrentPageRowNumbers.GetNumeric(AV86GXV2);
               AV31Row = ((Sdtgxpl_Row)AV29Recordset.gxTpr_Rows.Item(AV32RowNumber));
               // Special fields are filled in the row before its values are read, so they appear
               // alongside the stored columns.
               new gxpl_fillspecialfields(context ).execute( ref  AV31Row,  AV18Fields,  AV29Recordset.gxTpr_Allfieldnames,  AV35SpecialFieldsInfo) ;
               AV40XMLWriter.WriteStartElement("Record");
               AV87GXV3 = 1;
               while ( AV87GXV3 <= AV18Fields.Count )
               {
                  AV14Field = ((Sdtgxpl_Field)AV18Fields.Item(AV87GXV3));
                  if ( AV58VisibleDataFields.IndexOf(AV14Field.gxTpr_Datafield) > 0 )
                  {
                     // The field's column in the row is found by its position in the recordset's
                     // field names, not by its position in AV18Fields.
                     AV57FieldNameIndex = AV29Recordset.gxTpr_Allfieldnames.IndexOf(AV14Field.gxTpr_Datafield);
                     AV78CalculatedFieldIndex = AV79CalculationsInfo.gxTpr_Datafields.IndexOf(AV14Field.gxTpr_Datafield);
                     // A calculated field's value comes from the current calculations, using the
                     // same row number and the field's column within the calculated data fields,
                     // written as text.
                     if ( AV78CalculatedFieldIndex > 0 )
                     {
                        AV40XMLWriter.WriteElement(AV14Field.gxTpr_Datafield, new gxpl_realtostring(context).executeUdp(((Sdtgxpl_CalculatedRow)AV29Recordset.gxTpr_Currentcalculations.gxTpr_Rows.Item(AV32RowNumber)).gxTpr_Columns.GetNumeric(AV78CalculatedFieldIndex)));
                     }
                     else
                     {
                        AV23IsNull = ((Sdtgxpl_Value)AV31Row.gxTpr_Columns.Item(AV57FieldNameIndex)).gxTpr_Isnull;
                        // A null value produces no element at all, so a Record may lack some
                        // visible fields.
                        if ( ! AV23IsNull )
                        {
                           AV56FieldValue = ((Sdtgxpl_Value)AV31Row.gxTpr_Columns.Item(AV57FieldNameIndex)).gxTpr_Value;
                           // Only values whose field position is in the translatable list are
                           // translated, using the caller's translation type.
                           if ( AV55TranslatableFieldNameIndexes.IndexOf(AV57FieldNameIndex) > 0 )
                           {
                              GXt_char8 = AV56FieldValue;
                              new gxpl_gettranslation(context ).execute(  AV76TranslationType,  AV56FieldValue,  false, out  GXt_char8) ;
                              AV56FieldValue = GXt_char8;
                           }
                           AV40XMLWriter.WriteElement(AV14Field.gxTpr_Datafield, AV56FieldValue);
                        }
                     }
                  }
                  AV87GXV3 = (int)(AV87GXV3+1);
               }
               // Closes the Record, then after the loop the Page and finally the Recordset root.
               AV40XMLWriter.WriteEndElement();
               AV86GXV2 = (int)(AV86GXV2+1);
            }
            AV40XMLWriter.WriteEndElement();
            AV40XMLWriter.WriteEndElement();
            // The resulting string is taken before Close, which ends the writer.
            AV39XML = AV40XMLWriter.ResultingString;
            AV40XMLWriter.Close();
         }
         // Copied on both paths, so it is empty when the page was built and holds the load error
         // otherwise.
         AV13ErrDsc = AV29Recordset.gxTpr_Errdsc;
         cleanup();
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         // Only a top-level instance closes the connections; a shared context stays open for its
         // caller.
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
      /// Creates fresh working objects for every run, so nothing carries over from an earlier call
      /// on the same instance.
      /// </summary>
      public override void initialize( )
      {
         AV59DesigntimeFields = new GXBaseCollection<Sdtgxpl_Field>(context, "gxpl_Field", "QueryViewerServices")  ;
         AV18Fields = new GXBaseCollection<Sdtgxpl_Field>(context, "gxpl_Field", "QueryViewerServices")  ;
         AV35SpecialFieldsInfo = new Sdtgxpl_SpecialFieldsInfo(context);
         GXt_Sdtgxpl_SpecialFieldsInfo1 = new Sdtgxpl_SpecialFieldsInfo(context);
         AV60DummyDataInfo = new GXBaseCollection<Sdtgxpl_DatumInfo>(context, "gxpl_DatumInfo", "QueryViewerServices")  ;
         AV29Recordset = new Sdtgxpl_Recordset(context);
         AV70FirstOrderAux = new Sdtgxpl_IndexOrder(context);
         AV71RemainingOrdersAux = new GXBaseCollection<Sdtgxpl_IndexOrder>(context, "gxpl_IndexOrder", "")  ;
         AV77FirstOrderField = new Sdtgxpl_Field(context);
         AV22Index = new Sdtgxpl_Index(context);
         GXt_Sdtgxpl_Index3 = new Sdtgxpl_Index(context);
         AV79CalculationsInfo = new Sdtgxpl_CalculationsInfo(context);
         GXt_Sdtgxpl_CalculationsInfo4 = new Sdtgxpl_CalculationsInfo(context);
         AV19Filter = new Sdtgxpl_Filter(context);
         AV81CalculationsFilters = new GXBaseCollection<Sdtgxpl_Filter>(context, "gxpl_Filter", "QueryViewerServices")  ;
         AV20Filters = new GXBaseCollection<Sdtgxpl_Filter>(context, "gxpl_Filter", "QueryViewerServices")  ;
         AV10Cursor = new Sdtgxpl_IndexCursor(context);
         AV43CurrentPageRowNumbers = new GxSimpleCollection<int>();
         // The writer is created with the context's physical path, though the output is written to
         // a string.
         AV40XMLWriter = new GeneXus.XML.GXXMLWriter(context.GetPhysicalPath());
         AV55TranslatableFieldNameIndexes = new GxSimpleCollection<int>();
         GXt_objcol_int6 = new GxSimpleCollection<int>();
         AV58VisibleDataFields = new GxSimpleCollection<string>();
         GXt_objcol_char7 = new GxSimpleCollection<string>();
         AV31Row = new Sdtgxpl_Row(context);
         AV14Field = new Sdtgxpl_Field(context);
         AV56FieldValue = "";
         GXt_char8 = "";
         AV39XML = "";
         AV13ErrDsc = "";
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private int AV26PageNumber ;
      private int AV27PageSize ;
      /// <summary>
      /// Effective page number: the caller's value, or 1 when the page size is 0.
      /// </summary>
      private int AV73PageNumberAux ;
      /// <summary>
      /// Position counted from 1 of the first row of the requested page.
      /// </summary>
      private int AV36Start ;
      private int AV85GXV1 ;
      private int AV32RowNumber ;
      /// <summary>
      /// Position reached while looking for the first valid row, used for the total when the page
      /// kept no rows.
      /// </summary>
      private int AV46LastValidPosition ;
      private int AV41TotRecords ;
      /// <summary>
      /// Count of rows passing every filter from the start position on, including rows beyond the
      /// page when totals are being counted.
      /// </summary>
      private int AV45TotRows ;
      private int AV42TotPages ;
      private int GXt_int5 ;
      private int AV86GXV2 ;
      private int AV87GXV3 ;
      private int AV57FieldNameIndex ;
      private int AV78CalculatedFieldIndex ;
      private string AV67StaticFolder ;
      private string AV24ObjectType ;
      private string AV76TranslationType ;
      private string AV75OutputType ;
      private string GXt_char8 ;
      private bool AV80LayoutChanged ;
      private bool AV74AllowElementsOrderChange ;
      private bool AV66ReturnSampleData ;
      private bool AV47ReturnTotPages ;
      private bool AV61OrderSetInUI ;
      private bool AV65SortAscendingForced ;
      private bool AV68ReadFromDisk ;
      private bool AV69SaveToDisk ;
      /// <summary>
      /// Effective flag for returning totals: always true when the page size is 0.
      /// </summary>
      private bool AV72ReturnTotPagesAux ;
      private bool AV38UseIndex ;
      private bool GXt_boolean2 ;
      private bool AV12EOF ;
      /// <summary>
      /// True when the total was counted up front, which lets the row loop stop at a full page.
      /// </summary>
      private bool AV44TotRecordsCalculated ;
      private bool AV23IsNull ;
      private string AV39XML ;
      private string AV13ErrDsc ;
      private string AV56FieldValue ;
      private string aP23_XML ;
      private string aP24_ErrDsc ;
      private GeneXus.XML.GXXMLWriter AV40XMLWriter ;
      private GxSimpleCollection<string> AV58VisibleDataFields ;
      private GxSimpleCollection<string> GXt_objcol_char7 ;
      /// <summary>
      /// Recordset row numbers kept for the page, in walk order; at most the page size unless the
      /// page size is 0.
      /// </summary>
      private GxSimpleCollection<int> AV43CurrentPageRowNumbers ;
      private GxSimpleCollection<int> AV55TranslatableFieldNameIndexes ;
      private GxSimpleCollection<int> GXt_objcol_int6 ;
      private GXBaseCollection<Sdtgxpl_AppSetting> AV9AppSettings ;
      private GXBaseCollection<Sdtgxpl_Field> AV33RuntimeFields ;
      private GXBaseCollection<Sdtgxpl_Field> AV59DesigntimeFields ;
      private GXBaseCollection<Sdtgxpl_Field> AV18Fields ;
      private GXBaseCollection<Sdtgxpl_Parameter> AV34RuntimeParameters ;
      private GXBaseCollection<Sdtgxpl_DatumInfo> AV60DummyDataInfo ;
      private GXBaseCollection<Sdtgxpl_Filter> AV82FiltersAux ;
      private GXBaseCollection<Sdtgxpl_Filter> AV81CalculationsFilters ;
      private GXBaseCollection<Sdtgxpl_Filter> AV20Filters ;
      private GXBaseCollection<Sdtgxpl_IndexOrder> AV62RemainingOrders ;
      private GXBaseCollection<Sdtgxpl_IndexOrder> AV71RemainingOrdersAux ;
      private Sdtgxpl_RecordsetCacheInfo AV30RecordsetCacheInfo ;
      private Sdtgxpl_CalculationsInfo AV79CalculationsInfo ;
      private Sdtgxpl_CalculationsInfo GXt_Sdtgxpl_CalculationsInfo4 ;
      private Sdtgxpl_Field AV77FirstOrderField ;
      private Sdtgxpl_Field AV14Field ;
      private Sdtgxpl_Filter AV19Filter ;
      private Sdtgxpl_QueryInfo AV28QueryInfo ;
      private Sdtgxpl_DataproviderInfo AV11DataproviderInfo ;
      private Sdtgxpl_IndexOrder AV49FirstOrder ;
      private Sdtgxpl_IndexOrder AV70FirstOrderAux ;
      private Sdtgxpl_Index AV22Index ;
      private Sdtgxpl_Index GXt_Sdtgxpl_Index3 ;
      private Sdtgxpl_IndexCursor AV10Cursor ;
      private Sdtgxpl_Recordset AV29Recordset ;
      private Sdtgxpl_Row AV31Row ;
      private Sdtgxpl_SpecialFieldsInfo AV35SpecialFieldsInfo ;
      private Sdtgxpl_SpecialFieldsInfo GXt_Sdtgxpl_SpecialFieldsInfo1 ;
   }

}
