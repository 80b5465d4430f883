/*
 * Builds an XML description of a pivot cube from a query's or data provider's field definitions.
 * It merges design-time fields with runtime overrides, gathers special-field and per-record field
 * info, and fetches a recordset only when there is per-record field info. If the recordset's error
 * text is empty, it writes an OLAPCube document with one measure or dimension element for each
 * included field. Inputs travel through instance fields: callers assign them, then call
 * initialize, then executePrivate. initialize resets every working field but leaves the inputs as
 * they are. The XML and the error text come back through out parameters.
 */
using System;
using System.Web.UI;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.Types;
using GeneXus.HttpHandler;
using GeneXus.Images;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.XML;
using GxClasses.Web;
using GxEncryption;
using QueryViewer.Services.data.recordset;
using System.Threading;
namespace QueryViewer.Services
{
	/// <summary>
	/// A procedure object. How it is constructed decides whether it owns its context and database
	/// connections.
	/// </summary>
	public class gxpl_getmetadata_main : GXProcedure
	{
		/// <summary>
		/// Standalone construction: creates and owns a fresh context and loads its data stores. It
		/// sets IsMain, so cleanup will also close that context's connections.
		/// </summary>
		public gxpl_getmetadata_main( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GeneXusX");
		}

		/// <summary>
		/// Nested construction: reuses the caller's context. IsMain is false, so cleanup leaves the
		/// shared connections open for the caller.
		/// </summary>
		public gxpl_getmetadata_main( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// Synchronous entry point. It copies every argument into its field and clears both
		/// outputs. It then runs initialize before executePrivate, because executePrivate
		/// dereferences the writer, recordset and collections that initialize creates. Finally it
		/// hands back the XML and the error text.
		/// </summary>
		public void execute( string aP0_StaticFolder ,
							 Sdtgxpl_RecordsetCacheInfo aP1_RecordsetCacheInfo ,
							 string aP2_ObjectType ,
							 Sdtgxpl_QueryInfo aP3_QueryInfo ,
							 Sdtgxpl_DataproviderInfo aP4_DataproviderInfo ,
							 string aP5_TextForNullValues ,
							 string aP6_TranslationType ,
							 GXBaseCollection<Sdtgxpl_Field> aP7_RuntimeFields ,
							 GXBaseCollection<Sdtgxpl_Parameter> aP8_RuntimeParameters ,
							 string aP9_OutputType ,
							 bool aP10_AllowElementsOrderChange ,
							 GXBaseCollection<Sdtgxpl_AppSetting> aP11_AppSettings ,
							 bool aP12_ReturnSampleData ,
							 bool aP13_RememberLayout ,
							 string aP14_ShowDataLabelsIn ,
							 bool aP15_ReadFromDisk ,
							 bool aP16_SaveToDisk ,
							 out string aP17_XML ,
							 out string aP18_ErrDsc )
		{
			this.AV76StaticFolder = aP0_StaticFolder;
			this.AV72RecordsetCacheInfo = aP1_RecordsetCacheInfo;
			this.AV69ObjectType = aP2_ObjectType;
			this.AV70QueryInfo = aP3_QueryInfo;
			this.AV68DataproviderInfo = aP4_DataproviderInfo;
			this.AV61TextForNullValues = aP5_TextForNullValues;
			this.AV81TranslationType = aP6_TranslationType;
			this.AV27RuntimeFields = aP7_RuntimeFields;
			this.AV73RuntimeParameters = aP8_RuntimeParameters;
			this.AV80OutputType = aP9_OutputType;
			this.AV79AllowElementsOrderChange = aP10_AllowElementsOrderChange;
			this.AV66AppSettings = aP11_AppSettings;
			this.AV75ReturnSampleData = aP12_ReturnSampleData;
			this.AV40RememberLayout = aP13_RememberLayout;
			this.AV60ShowDataLabelsIn = aP14_ShowDataLabelsIn;
			this.AV77ReadFromDisk = aP15_ReadFromDisk;
			this.AV78SaveToDisk = aP16_SaveToDisk;
			this.AV41XML = "" ;
			this.AV42ErrDsc = "" ;
			initialize();
			executePrivate();
			aP17_XML=this.AV41XML;
			aP18_ErrDsc=this.AV42ErrDsc;
		}

		/// <summary>
		/// Runs execute and also returns the error text, so callers can test it directly. The XML
		/// still comes back through the out parameter.
		/// </summary>
		public string executeUdp( string aP0_StaticFolder ,
								  Sdtgxpl_RecordsetCacheInfo aP1_RecordsetCacheInfo ,
								  string aP2_ObjectType ,
								  Sdtgxpl_QueryInfo aP3_QueryInfo ,
								  Sdtgxpl_DataproviderInfo aP4_DataproviderInfo ,
								  string aP5_TextForNullValues ,
								  string aP6_TranslationType ,
								  GXBaseCollection<Sdtgxpl_Field> aP7_RuntimeFields ,
								  GXBaseCollection<Sdtgxpl_Parameter> aP8_RuntimeParameters ,
								  string aP9_OutputType ,
								  bool aP10_AllowElementsOrderChange ,
								  GXBaseCollection<Sdtgxpl_AppSetting> aP11_AppSettings ,
								  bool aP12_ReturnSampleData ,
								  bool aP13_RememberLayout ,
								  string aP14_ShowDataLabelsIn ,
								  bool aP15_ReadFromDisk ,
								  bool aP16_SaveToDisk ,
								  out string aP17_XML )
		{
			// aP18_ErrDsc here is the private field of that name, because this overload has no
			// such parameter; the error text therefore also lands in that field.
			execute(aP0_StaticFolder, aP1_RecordsetCacheInfo, aP2_ObjectType, aP3_QueryInfo, aP4_DataproviderInfo, aP5_TextForNullValues, aP6_TranslationType, aP7_RuntimeFields, aP8_RuntimeParameters, aP9_OutputType, aP10_AllowElementsOrderChange, aP11_AppSettings, aP12_ReturnSampleData, aP13_RememberLayout, aP14_ShowDataLabelsIn, aP15_ReadFromDisk, aP16_SaveToDisk, out aP17_XML, out aP18_ErrDsc);
			return AV42ErrDsc ;
		}

		/// <summary>
		/// Asynchronous entry point. A separate standalone instance receives copies of the
		/// arguments and takes its submit configuration from this instance's context. That instance
		/// is initialized here and then executed on a thread-pool thread.
		/// </summary>
		public void executeSubmit( string aP0_StaticFolder ,
								  Sdtgxpl_RecordsetCacheInfo aP1_RecordsetCacheInfo ,
								  string aP2_ObjectType ,
								  Sdtgxpl_QueryInfo aP3_QueryInfo ,
								  Sdtgxpl_DataproviderInfo aP4_DataproviderInfo ,
								  string aP5_TextForNullValues ,
								  string aP6_TranslationType ,
								  GXBaseCollection<Sdtgxpl_Field> aP7_RuntimeFields ,
								  GXBaseCollection<Sdtgxpl_Parameter> aP8_RuntimeParameters ,
								  string aP9_OutputType ,
								  bool aP10_AllowElementsOrderChange ,
								  GXBaseCollection<Sdtgxpl_AppSetting> aP11_AppSettings ,
								  bool aP12_ReturnSampleData ,
								  bool aP13_RememberLayout ,
								  string aP14_ShowDataLabelsIn ,
								  bool aP15_ReadFromDisk ,
								  bool aP16_SaveToDisk ,
								  out string aP17_XML ,
								  out string aP18_ErrDsc )
		{
			gxpl_getmetadata_main objgxpl_getmetadata_main;
			objgxpl_getmetadata_main = new gxpl_getmetadata_main();
			objgxpl_getmetadata_main.AV76StaticFolder = aP0_StaticFolder;
			objgxpl_getmetadata_main.AV72RecordsetCacheInfo = aP1_RecordsetCacheInfo;
			objgxpl_getmetadata_main.AV69ObjectType = aP2_ObjectType;
			objgxpl_getmetadata_main.AV70QueryInfo = aP3_QueryInfo;
			objgxpl_getmetadata_main.AV68DataproviderInfo = aP4_DataproviderInfo;
			objgxpl_getmetadata_main.AV61TextForNullValues = aP5_TextForNullValues;
			objgxpl_getmetadata_main.AV81TranslationType = aP6_TranslationType;
			objgxpl_getmetadata_main.AV27RuntimeFields = aP7_RuntimeFields;
			objgxpl_getmetadata_main.AV73RuntimeParameters = aP8_RuntimeParameters;
			objgxpl_getmetadata_main.AV80OutputType = aP9_OutputType;
			objgxpl_getmetadata_main.AV79AllowElementsOrderChange = aP10_AllowElementsOrderChange;
			objgxpl_getmetadata_main.AV66AppSettings = aP11_AppSettings;
			objgxpl_getmetadata_main.AV75ReturnSampleData = aP12_ReturnSampleData;
			objgxpl_getmetadata_main.AV40RememberLayout = aP13_RememberLayout;
			objgxpl_getmetadata_main.AV60ShowDataLabelsIn = aP14_ShowDataLabelsIn;
			objgxpl_getmetadata_main.AV77ReadFromDisk = aP15_ReadFromDisk;
			objgxpl_getmetadata_main.AV78SaveToDisk = aP16_SaveToDisk;
			objgxpl_getmetadata_main.AV41XML = "" ;
			objgxpl_getmetadata_main.AV42ErrDsc = "" ;
			// Applied after the arguments are copied and before initialize, so the new instance's
			// context is configured before any working objects are created with it.
			objgxpl_getmetadata_main.context.SetSubmitInitialConfig(context);
			objgxpl_getmetadata_main.initialize();
			// The new instance is passed as the state object, and executePrivateCatch casts it
			// back. The callback is wrapped by PropagateCulture before it is queued.
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objgxpl_getmetadata_main);
			// These outputs are read from this calling instance's own fields right after queuing.
			// The queued instance keeps its XML and error text in its own fields.
			aP17_XML=this.AV41XML;
			aP18_ErrDsc=this.AV42ErrDsc;
		}

		/// <summary>
		/// Thread-pool body for executeSubmit. Any exception is written to the event log and then
		/// rethrown, so the failure is both recorded and still raised.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((gxpl_getmetadata_main)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 17 U9 - Trunk", e);
				throw;
			}
		}

		/// <summary>
		/// Main work. It resolves fields, gathers metadata, optionally loads the recordset, emits
		/// the cube XML when there is no recordset error, and always finishes by copying the error
		/// text and calling cleanup.
		/// </summary>
		void executePrivate( )
		{
			// Only an object type exactly equal to "Query" uses the query's fields. Every other
			// value, including "DataProvider" or an empty string, takes the data provider's
			// fields.
			AV64DesigntimeFields = (StringUtil.StrCmp(AV69ObjectType, "Query")==0) ? AV70QueryInfo.gxTpr_Fields : AV68DataproviderInfo.gxTpr_Fields;
			// Out-parameter pattern repeated below: a temporary receives the callee's result and
			// is then copied back into the working field.
			GXt_objcol_Sdtgxpl_Field1 = AV16Fields;
			// Produces the working field list from the design-time and runtime fields. Every later
			// step reads AV16Fields rather than the design-time list.
			new QueryViewer.Services.gxpl_substitutefieldvalues(context ).execute( AV64DesigntimeFields,  AV27RuntimeFields,  AV69ObjectType,  AV80OutputType,  AV79AllowElementsOrderChange, out  GXt_objcol_Sdtgxpl_Field1) ;
			AV16Fields = GXt_objcol_Sdtgxpl_Field1;
			GXt_Sdtgxpl_SpecialFieldsInfo2 = AV62SpecialFieldsInfo;
			// AV65DummyDataInfo is passed as the empty collection that initialize created; nothing
			// in this method fills it.
			new QueryViewer.Services.gxpl_getspecialfieldsinfo(context ).execute( AV16Fields,  AV64DesigntimeFields,  AV65DummyDataInfo,  AV80OutputType, out  GXt_Sdtgxpl_SpecialFieldsInfo2) ;
			AV62SpecialFieldsInfo = GXt_Sdtgxpl_SpecialFieldsInfo2;
			GXt_objcol_Sdtgxpl_ForEachFieldInfo3 = AV74ForEachFieldsInfo;
			new QueryViewer.Services.gxpl_getforeachfieldsinfo(context ).execute( AV16Fields, out  GXt_objcol_Sdtgxpl_ForEachFieldInfo3) ;
			AV74ForEachFieldsInfo = GXt_objcol_Sdtgxpl_ForEachFieldInfo3;
			// The recordset is fetched only when at least one per-record field exists. Otherwise
			// AV71Recordset stays the object that initialize created, and its error text is
			// checked as constructed.
			if ( AV74ForEachFieldsInfo.Count > 0 )
			{
				// Fields and special-field info are passed by ref, so the fetch can change both
				// before the XML step reads them.
				new QueryViewer.Services.data.recordset.gxpl_getrecordset(context ).execute( AV76StaticFolder,  AV72RecordsetCacheInfo, ref  AV62SpecialFieldsInfo,  AV69ObjectType,  AV70QueryInfo,  AV68DataproviderInfo,  AV73RuntimeParameters,  AV66AppSettings,  AV75ReturnSampleData,  AV77ReadFromDisk,  AV78SaveToDisk, ref  AV16Fields, out  AV71Recordset) ;
			}
			// XML is produced only when the recordset's error text is empty. With any error text,
			// AV41XML stays empty and only the error description is returned.
			if ( StringUtil.StrCmp(AV71Recordset.gxTpr_Errdsc, "") == 0 )
			{
				// Can rewrite the fields, recordset and special-field info by ref. The loop below
				// therefore iterates the list as changed here.
				new QueryViewer.Services.gxpl_addspecialfields(context ).execute( ref  AV16Fields, ref  AV71Recordset, ref  AV62SpecialFieldsInfo,  AV80OutputType,  AV81TranslationType) ;
				// Separators and date format become root attributes, so the client can parse the
				// values that come with this metadata.
				new QueryViewer.Services.gxpl_getcultureseparators(context ).execute( out  AV43DecimalSeparator, out  AV47ThousandsSeparator) ;
				GXt_char4 = AV48DateFormat;
				new QueryViewer.Services.gxpl_getdateformat(context ).execute( out  GXt_char4) ;
				AV48DateFormat = GXt_char4;
				// The writer builds the document in memory. ResultingString is read after the root
				// is closed and before Close.
				AV34XMLWriter.OpenToString();
				AV34XMLWriter.WriteStartDocument("UTF-8", 0);
				AV34XMLWriter.WriteStartElement("OLAPCube");
				AV34XMLWriter.WriteAttribute("Version", "2");
				AV34XMLWriter.WriteAttribute("format", "compact");
				AV34XMLWriter.WriteAttribute("decimalSeparator", AV43DecimalSeparator);
				AV34XMLWriter.WriteAttribute("thousandsSeparator", AV47ThousandsSeparator);
				AV34XMLWriter.WriteAttribute("dateFormat", AV48DateFormat);
				// The null-value text is translated with the force flag false, unlike field
				// display names.
				AV34XMLWriter.WriteAttribute("textForNullValues", new QueryViewer.Services.gxpl_gettranslation(context ).executeUdp( AV81TranslationType,  AV61TextForNullValues, false));
				// The forceDefaultView attribute appears only when the layout is not remembered;
				// otherwise it is omitted, not written as "no".
				if ( ! AV40RememberLayout )
				{
					AV34XMLWriter.WriteAttribute("forceDefaultView", "yes");
				}
				AV34XMLWriter.WriteAttribute("ShowDataLabelsIn", AV60ShowDataLabelsIn);
				// True only for a data provider with static translation. For example, object type
				// "Query" gives false whatever the translation type.
				AV82ForceDPDisplayNameTranslation = (bool)(StringUtil.StrCmp(AV69ObjectType, "DataProvider")==0&&StringUtil.StrCmp(AV81TranslationType, "Static")==0);
				// Collections here are 1-based: Item runs from 1 through Count. An empty list
				// yields a root element with no children.
				AV85GXV1 = 1;
				while ( AV85GXV1 <= AV16Fields.Count )
				{
					AV13Field = ((Sdtgxpl_Field)AV16Fields.Item(AV85GXV1));
					// Fields that are rejected here write nothing, and the counter still advances
					// at the bottom of the loop.
					if ( new QueryViewer.Services.gxpl_includefield(context ).executeUdp( AV13Field) )
					{
						// Only a Subtotals value of exactly "No" gives "no". "Yes", "Hidden" or
						// anything else gives "yes". The value is written only for dimensions.
						AV28Summarize = (StringUtil.StrCmp(AV13Field.gxTpr_Subtotals, "No")==0) ? "no" : "yes";
						// Field types "I" and "R" align right. Any other type, including an empty
						// one, aligns left.
						AV8Align = ((StringUtil.StrCmp(AV13Field.gxTpr_Gxtype, "I")==0)||(StringUtil.StrCmp(AV13Field.gxTpr_Gxtype, "R")==0)) ? "right" : "left";
						GXt_char4 = AV44Picture;
						new QueryViewer.Services.gxpl_pivottablefieldpicture(context ).execute( AV13Field, out  GXt_char4) ;
						AV44Picture = GXt_char4;
						// A field type of exactly "Datum" becomes a measure. Every other type
						// becomes a dimension.
						if ( StringUtil.StrCmp(AV13Field.gxTpr_Type, "Datum") == 0 )
						{
							AV34XMLWriter.WriteStartElement("OLAPMeasure");
							AV34XMLWriter.WriteAttribute("name", AV13Field.gxTpr_Name);
							AV34XMLWriter.WriteAttribute("displayName", new QueryViewer.Services.gxpl_gettranslation(context ).executeUdp( AV81TranslationType,  AV13Field.gxTpr_Caption,  AV82ForceDPDisplayNameTranslation));
							AV34XMLWriter.WriteAttribute("description", AV13Field.gxTpr_Caption);
							AV34XMLWriter.WriteAttribute("dataField", AV13Field.gxTpr_Datafield);
							// Visible is written as its stored string, not as a boolean.
							AV34XMLWriter.WriteAttribute("visible", AV13Field.gxTpr_Visible);
							AV34XMLWriter.WriteAttribute("aggregation", StringUtil.Lower( AV13Field.gxTpr_Aggregation));
							AV34XMLWriter.WriteAttribute("align", AV8Align);
							AV34XMLWriter.WriteAttribute("picture", AV44Picture);
							AV34XMLWriter.WriteAttribute("targetValue", new QueryViewer.Services.gxpl_realtostring(context ).executeUdp(  AV13Field.gxTpr_Targetvalue));
							AV34XMLWriter.WriteAttribute("maximumValue", new QueryViewer.Services.gxpl_realtostring(context ).executeUdp(  AV13Field.gxTpr_Maximumvalue));
							// The formula attribute is present only for client-side formula
							// fields.
							if ( AV13Field.gxTpr_Isclientsideformula )
							{
								AV34XMLWriter.WriteAttribute("formula", AV13Field.gxTpr_Clientsideformula);
							}
							// dataType is omitted when the field type is empty.
							if ( StringUtil.StrCmp(AV13Field.gxTpr_Gxtype, "") != 0 )
							{
								AV34XMLWriter.WriteAttribute("dataType", new QueryViewer.Services.gxpl_gxtypedescription(context ).executeUdp(  AV13Field.gxTpr_Gxtype));
							}
							AV34XMLWriter.WriteAttribute("format", new QueryViewer.Services.gxpl_styleorclass(context ).executeUdp(  AV13Field.gxTpr_Style));
							// raiseItemClick is written only when the flag is false, lower-cased.
							// When it is true the attribute is absent.
							if ( ! AV13Field.gxTpr_Raiseitemclick )
							{
								AV34XMLWriter.WriteAttribute("raiseItemClick", StringUtil.Lower( StringUtil.BoolToStr( AV13Field.gxTpr_Raiseitemclick)));
							}
							// isComponent is written only when true, the reverse of
							// raiseItemClick.
							if ( AV13Field.gxTpr_Iscomponent )
							{
								AV34XMLWriter.WriteAttribute("isComponent", StringUtil.Lower( StringUtil.BoolToStr( AV13Field.gxTpr_Iscomponent)));
							}
							// The conditionalFormats wrapper is written only when there is at
							// least one rule, so an empty wrapper never appears.
							if ( AV13Field.gxTpr_Conditionalstyles.Count > 0 )
							{
								AV34XMLWriter.WriteStartElement("conditionalFormats");
								AV86GXV2 = 1;
								while ( AV86GXV2 <= AV13Field.gxTpr_Conditionalstyles.Count )
								{
									AV51ConditionalStyle = ((Sdtgxpl_ConditionalStyle)AV13Field.gxTpr_Conditionalstyles.Item(AV86GXV2));
									AV34XMLWriter.WriteStartElement("rule");
									AV34XMLWriter.WriteAttribute("format", new QueryViewer.Services.gxpl_styleorclass(context ).executeUdp(  AV51ConditionalStyle.gxTpr_Style));
									// The operator is split into two output operators. A rule
									// whose second operator comes back empty gets only op1 and
									// value1.
									new QueryViewer.Services.gxpl_translatecondstylesoperators(context ).execute( AV51ConditionalStyle.gxTpr_Operator, out  AV52Op1, out  AV53Op2) ;
									AV34XMLWriter.WriteAttribute("op1", AV52Op1);
									AV34XMLWriter.WriteAttribute("value1", AV51ConditionalStyle.gxTpr_Value1);
									if ( StringUtil.StrCmp(AV53Op2, "") != 0 )
									{
										AV34XMLWriter.WriteAttribute("op2", AV53Op2);
										AV34XMLWriter.WriteAttribute("value2", AV51ConditionalStyle.gxTpr_Value2);
									}
									// Each WriteEndElement closes the most recently opened
									// element. These three close the rule, the conditionalFormats
									// wrapper and the measure, and they must stay paired with
									// their starts.
									AV34XMLWriter.WriteEndElement();
									AV86GXV2 = (int)(AV86GXV2+1);
								}
								AV34XMLWriter.WriteEndElement();
							}
							AV34XMLWriter.WriteEndElement();
						}
						else
						{
							// Lower-cased for output. The "None" and "Custom" tests below use the
							// original case. For example, type "Custom" writes order="custom" plus
							// a customOrder list.
							AV25Order = StringUtil.Lower( AV13Field.gxTpr_Order.gxTpr_Type);
							AV34XMLWriter.WriteStartElement("OLAPDimension");
							AV34XMLWriter.WriteAttribute("name", AV13Field.gxTpr_Name);
							AV34XMLWriter.WriteAttribute("displayName", new QueryViewer.Services.gxpl_gettranslation(context ).executeUdp( AV81TranslationType,  AV13Field.gxTpr_Caption,  AV82ForceDPDisplayNameTranslation));
							AV34XMLWriter.WriteAttribute("description", AV13Field.gxTpr_Caption);
							AV34XMLWriter.WriteAttribute("dataField", AV13Field.gxTpr_Datafield);
							AV34XMLWriter.WriteAttribute("visible", AV13Field.gxTpr_Visible);
							AV34XMLWriter.WriteAttribute("axis", AV13Field.gxTpr_Axis);
							// Written with BoolToStr and not lower-cased, unlike raiseItemClick
							// and isComponent.
							AV34XMLWriter.WriteAttribute("canDragToPages", StringUtil.BoolToStr( AV13Field.gxTpr_Candragtopages));
							AV34XMLWriter.WriteAttribute("summarize", AV28Summarize);
							AV34XMLWriter.WriteAttribute("align", AV8Align);
							AV34XMLWriter.WriteAttribute("picture", AV44Picture);
							if ( StringUtil.StrCmp(AV13Field.gxTpr_Order.gxTpr_Type, "None") != 0 )
							{
								AV34XMLWriter.WriteAttribute("order", AV25Order);
							}
							if ( StringUtil.StrCmp(AV13Field.gxTpr_Gxtype, "") != 0 )
							{
								AV34XMLWriter.WriteAttribute("dataType", new QueryViewer.Services.gxpl_gxtypedescription(context ).executeUdp(  AV13Field.gxTpr_Gxtype));
							}
							AV34XMLWriter.WriteAttribute("format", new QueryViewer.Services.gxpl_styleorclass(context ).executeUdp(  AV13Field.gxTpr_Style));
							if ( ! AV13Field.gxTpr_Raiseitemclick )
							{
								AV34XMLWriter.WriteAttribute("raiseItemClick", StringUtil.Lower( StringUtil.BoolToStr( AV13Field.gxTpr_Raiseitemclick)));
							}
							if ( StringUtil.StrCmp(AV13Field.gxTpr_Order.gxTpr_Type, "Custom") == 0 )
							{
								AV34XMLWriter.WriteStartElement("customOrder");
								AV87GXV3 = 1;
								while ( AV87GXV3 <= AV13Field.gxTpr_Order.gxTpr_Values.Count )
								{
									AV33Value = AV13Field.gxTpr_Order.gxTpr_Values.GetString(AV87GXV3);
									// Custom order entries use the element name "Value" with a
									// capital V, while the other lists use "value".
									AV34XMLWriter.WriteElement("Value", AV33Value);
									AV87GXV3 = (int)(AV87GXV3+1);
								}
								AV34XMLWriter.WriteEndElement();
							}
							// Expansion and value formats are written only for a visible field
							// (Visible "Yes" or "Always") whose type is exactly "Axis" and whose
							// axis is not "Pages".
							if ( ( StringUtil.StrCmp(AV13Field.gxTpr_Visible, "Yes") == 0 || StringUtil.StrCmp(AV13Field.gxTpr_Visible, "Always") == 0 ) && StringUtil.StrCmp(AV13Field.gxTpr_Type, "Axis") == 0 && StringUtil.StrCmp(AV13Field.gxTpr_Axis, "Pages") != 0 )
							{
								// "CollapseAllValues" writes an empty expand element.
								// "ExpandSomeValues" lists the values to expand. Any other type
								// writes no expand element.
								if ( StringUtil.StrCmp(AV13Field.gxTpr_Expandcollapse.gxTpr_Type, "CollapseAllValues") == 0 )
								{
									AV34XMLWriter.WriteStartElement("expand");
									AV34XMLWriter.WriteEndElement();
								}
								else if ( StringUtil.StrCmp(AV13Field.gxTpr_Expandcollapse.gxTpr_Type, "ExpandSomeValues") == 0 )
								{
									AV34XMLWriter.WriteStartElement("expand");
									AV88GXV4 = 1;
									while ( AV88GXV4 <= AV13Field.gxTpr_Expandcollapse.gxTpr_Values.Count )
									{
										AV33Value = AV13Field.gxTpr_Expandcollapse.gxTpr_Values.GetString(AV88GXV4);
										AV34XMLWriter.WriteElement("value", AV33Value);
										AV88GXV4 = (int)(AV88GXV4+1);
									}
									AV34XMLWriter.WriteEndElement();
								}
								if ( AV13Field.gxTpr_Valuesstyles.Count > 0 )
								{
									AV34XMLWriter.WriteStartElement("formatValues");
									AV89GXV5 = 1;
									while ( AV89GXV5 <= AV13Field.gxTpr_Valuesstyles.Count )
									{
										AV45ValueStyle = ((Sdtgxpl_ValueStyle)AV13Field.gxTpr_Valuesstyles.Item(AV89GXV5));
										AV34XMLWriter.WriteStartElement("value");
										AV34XMLWriter.WriteAttribute("format", new QueryViewer.Services.gxpl_styleorclass(context ).executeUdp(  AV45ValueStyle.gxTpr_Style));
										// Propagate maps to "yes" or "no", and the value itself is
										// the element's text.
										AV34XMLWriter.WriteAttribute("recursive", AV45ValueStyle.gxTpr_Propagate ? "yes" : "no");
										AV34XMLWriter.WriteText(AV45ValueStyle.gxTpr_Value);
										AV34XMLWriter.WriteEndElement();
										AV89GXV5 = (int)(AV89GXV5+1);
									}
									AV34XMLWriter.WriteEndElement();
								}
							}
							// Because && binds tighter than ||, this reads: filter is not
							// "ShowAllValues", or Subtotals is neither "Yes" nor "No". For
							// example, filter "ShowAllValues" with Subtotals "Yes" writes nothing
							// here.
							if ( StringUtil.StrCmp(AV13Field.gxTpr_Filter.gxTpr_Type, "ShowAllValues") != 0 || StringUtil.StrCmp(AV13Field.gxTpr_Subtotals, "Yes") != 0 && StringUtil.StrCmp(AV13Field.gxTpr_Subtotals, "No") != 0 )
							{
								// True only when the filter is "ShowAllValues" and Subtotals is
								// "Hidden". That case writes an exclude list holding just TOTAL.
								if ( ! ( StringUtil.StrCmp(AV13Field.gxTpr_Filter.gxTpr_Type, "ShowAllValues") != 0 || StringUtil.StrCmp(AV13Field.gxTpr_Subtotals, "Hidden") != 0 ) )
								{
									AV34XMLWriter.WriteStartElement("exclude");
									AV34XMLWriter.WriteElement("value", "TOTAL");
									AV34XMLWriter.WriteEndElement();
								}
								else if ( StringUtil.StrCmp(AV13Field.gxTpr_Filter.gxTpr_Type, "HideAllValues") == 0 )
								{
									// "HideAllValues" writes an include element with no values.
									AV34XMLWriter.WriteStartElement("include");
									AV34XMLWriter.WriteEndElement();
								}
								else if ( StringUtil.StrCmp(AV13Field.gxTpr_Filter.gxTpr_Type, "ShowSomeValues") == 0 )
								{
									// "ShowSomeValues" lists the chosen values. TOTAL is appended
									// when Subtotals is "Yes", so a field with Subtotals "Yes" and
									// values A and B includes A, B and TOTAL.
									AV34XMLWriter.WriteStartElement("include");
									AV90GXV6 = 1;
									while ( AV90GXV6 <= AV13Field.gxTpr_Filter.gxTpr_Values.Count )
									{
										AV33Value = AV13Field.gxTpr_Filter.gxTpr_Values.GetString(AV90GXV6);
										AV34XMLWriter.WriteElement("value", AV33Value);
										AV90GXV6 = (int)(AV90GXV6+1);
									}
									if ( StringUtil.StrCmp(AV13Field.gxTpr_Subtotals, "Yes") == 0 )
									{
										AV34XMLWriter.WriteElement("value", "TOTAL");
									}
									AV34XMLWriter.WriteEndElement();
								}
							}
							// Closes the dimension element opened for this field.
							AV34XMLWriter.WriteEndElement();
						}
					}
					// Advanced whether or not the field was included, so every field is visited
					// once.
					AV85GXV1 = (int)(AV85GXV1+1);
				}
				// Closes the OLAPCube root, so the resulting string is a complete document.
				AV34XMLWriter.WriteEndElement();
				AV41XML = AV34XMLWriter.ResultingString;
				AV34XMLWriter.Close();
			}
			// Runs whether or not XML was produced. Callers tell success apart by this text being
			// empty.
			AV42ErrDsc = AV71Recordset.gxTpr_Errdsc;
			// Called at the end of every executePrivate run, including the queued one.
			cleanup();
		}

		/// <summary>
		/// Cursors are closed first. The context's connections are closed only when this instance
		/// created the context, and then the procedure exits.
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
		/// No cursors are opened in this procedure, so there is nothing to close.
		/// </summary>
		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Replaces every working field with a fresh empty value or object and leaves the input
		/// fields untouched. It creates the XML writer using the context's physical path and resets
		/// the context error code to zero.
		/// </summary>
		public override void initialize( )
		{
			AV41XML = "";
			AV42ErrDsc = "";
			AV64DesigntimeFields = new GXBaseCollection<Sdtgxpl_Field>( context, "gxpl_Field", "QueryViewerServices");
			AV16Fields = new GXBaseCollection<Sdtgxpl_Field>( context, "gxpl_Field", "QueryViewerServices");
			GXt_objcol_Sdtgxpl_Field1 = new GXBaseCollection<Sdtgxpl_Field>( context, "gxpl_Field", "QueryViewerServices");
			AV62SpecialFieldsInfo = new Sdtgxpl_SpecialFieldsInfo(context);
			GXt_Sdtgxpl_SpecialFieldsInfo2 = new Sdtgxpl_SpecialFieldsInfo(context);
			AV65DummyDataInfo = new GXBaseCollection<Sdtgxpl_DatumInfo>( context, "gxpl_DatumInfo", "QueryViewerServices");
			AV74ForEachFieldsInfo = new GXBaseCollection<Sdtgxpl_ForEachFieldInfo>( context, "gxpl_ForEachFieldInfo", "QueryViewerServices");
			GXt_objcol_Sdtgxpl_ForEachFieldInfo3 = new GXBaseCollection<Sdtgxpl_ForEachFieldInfo>( context, "gxpl_ForEachFieldInfo", "QueryViewerServices");
			AV71Recordset = new Sdtgxpl_Recordset(context);
			AV43DecimalSeparator = "";
			AV47ThousandsSeparator = "";
			AV48DateFormat = "";
			AV34XMLWriter = new GXXMLWriter( context.GetPhysicalPath());
			AV13Field = new Sdtgxpl_Field(context);
			AV28Summarize = "";
			AV8Align = "";
			AV44Picture = "";
			GXt_char4 = "";
			AV51ConditionalStyle = new Sdtgxpl_ConditionalStyle(context);
			AV52Op1 = "";
			AV53Op2 = "";
			AV25Order = "";
			AV33Value = "";
			AV45ValueStyle = new Sdtgxpl_ValueStyle(context);
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		/// <summary>
		/// Loop counters, one for each nested collection walk, all counting from 1.
		/// </summary>
		private int AV85GXV1 ;
		private int AV86GXV2 ;
		private int AV87GXV3 ;
		private int AV88GXV4 ;
		private int AV89GXV5 ;
		private int AV90GXV6 ;
		private string AV76StaticFolder ;
		private string AV69ObjectType ;
		private string AV61TextForNullValues ;
		private string AV81TranslationType ;
		private string AV80OutputType ;
		private string AV60ShowDataLabelsIn ;
		private string AV41XML ;
		private string AV42ErrDsc ;
		private string AV43DecimalSeparator ;
		private string AV47ThousandsSeparator ;
		private string AV48DateFormat ;
		private string AV28Summarize ;
		private string AV8Align ;
		private string AV44Picture ;
		/// <summary>
		/// Shared scratch target for out strings. It is reused for the date format and for each
		/// field's picture.
		/// </summary>
		private string GXt_char4 ;
		private string AV52Op1 ;
		private string AV53Op2 ;
		private string AV25Order ;
		private string AV33Value ;
		private bool AV79AllowElementsOrderChange ;
		private bool AV75ReturnSampleData ;
		private bool AV40RememberLayout ;
		private bool AV77ReadFromDisk ;
		private bool AV78SaveToDisk ;
		/// <summary>
		/// Computed once before the field loop and used for every display name.
		/// </summary>
		private bool AV82ForceDPDisplayNameTranslation ;
		private string aP17_XML ;
		/// <summary>
		/// Receives the error text when executeUdp calls execute.
		/// </summary>
		private string aP18_ErrDsc ;
		/// <summary>
		/// Created by initialize and written only inside the no-error branch of executePrivate.
		/// </summary>
		private GXXMLWriter AV34XMLWriter ;
		private GXBaseCollection<Sdtgxpl_AppSetting> AV66AppSettings ;
		private GXBaseCollection<Sdtgxpl_Field> AV27RuntimeFields ;
		private GXBaseCollection<Sdtgxpl_Field> AV64DesigntimeFields ;
		private GXBaseCollection<Sdtgxpl_Field> AV16Fields ;
		private GXBaseCollection<Sdtgxpl_Field> GXt_objcol_Sdtgxpl_Field1 ;
		private GXBaseCollection<Sdtgxpl_Parameter> AV73RuntimeParameters ;
		private GXBaseCollection<Sdtgxpl_DatumInfo> AV65DummyDataInfo ;
		private GXBaseCollection<Sdtgxpl_ForEachFieldInfo> AV74ForEachFieldsInfo ;
		private GXBaseCollection<Sdtgxpl_ForEachFieldInfo> GXt_objcol_Sdtgxpl_ForEachFieldInfo3 ;
		private Sdtgxpl_ConditionalStyle AV51ConditionalStyle ;
		private Sdtgxpl_DataproviderInfo AV68DataproviderInfo ;
		private Sdtgxpl_Field AV13Field ;
		private Sdtgxpl_ValueStyle AV45ValueStyle ;
		private Sdtgxpl_QueryInfo AV70QueryInfo ;
		/// <summary>
		/// Either the fresh object from initialize or the one returned by the recordset fetch; its
		/// error text decides whether XML is written.
		/// </summary>
		private Sdtgxpl_Recordset AV71Recordset ;
		private Sdtgxpl_SpecialFieldsInfo AV62SpecialFieldsInfo ;
		private Sdtgxpl_SpecialFieldsInfo GXt_Sdtgxpl_SpecialFieldsInfo2 ;
		private Sdtgxpl_RecordsetCacheInfo AV72RecordsetCacheInfo ;
	}

}
