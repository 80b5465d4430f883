/*
 * Holds a serializable record made of application and object identifiers, a data field, paging
 * numbers, a filter text, nested query and cache info objects, lists of app settings, runtime
 * parameters and runtime fields, and output options. Scalar properties store into protected fields
 * and record each change with SetDirty. Nested objects and lists are created on first read with
 * the stored context, so merely reading one makes it non-null, and from then on it is written out.
 * ToJSON emits a fixed property sequence and skips object and list fields that are still null.
 * Each list has two properties over one field: one is mapped for XML arrays of Item elements, and
 * the other is ignored by XML, marks the list present and records changes.
 */
using System;
using System.Xml.Serialization;
using System.Collections;
using System.Xml;
using System.Xml.Schema;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GxClasses.Web;

namespace QueryViewer.Services
{
	[XmlRoot(ElementName = "gxpl_AttributeValuesPostInfo" )]
	[XmlType(TypeName =  "gxpl_AttributeValuesPostInfo" , Namespace = "QueryViewerServices" )]
	[Serializable]
	[System.ServiceModel.XmlSerializerFormat]
	public class Sdtgxpl_AttributeValuesPostInfo : GxUserType
	{
		/// <summary>
		/// Parameterless constructor used by serializers: only the string fields are set to empty,
		/// context is not assigned and initialize is not called. The _N flags therefore stay false,
		/// and numbers and booleans keep their defaults of 0 and false.
		/// </summary>
		public Sdtgxpl_AttributeValuesPostInfo( )
		{
			/* Constructor for serialization */
			gxTv_Sdtgxpl_AttributeValuesPostInfo_Applicationnamespace = "";

			gxTv_Sdtgxpl_AttributeValuesPostInfo_Objectname = "";

			gxTv_Sdtgxpl_AttributeValuesPostInfo_Alt_objecttype = "";



			gxTv_Sdtgxpl_AttributeValuesPostInfo_Datafield = "";

			gxTv_Sdtgxpl_AttributeValuesPostInfo_Filter = "";




















			gxTv_Sdtgxpl_AttributeValuesPostInfo_Outputtype = "";



			gxTv_Sdtgxpl_AttributeValuesPostInfo_Translationtype = "";

		}

		/// <summary>
		/// Stores the context that the lazy getters later pass to new nested objects and lists,
		/// then sets defaults through initialize, which, unlike the parameterless constructor,
		/// marks every nested member as absent through its _N flag.
		/// </summary>
		public Sdtgxpl_AttributeValuesPostInfo(IGxContext context)
		{
			this.context = context;	
			initialize();
		}

		/// <summary>
		/// Shared by all instances and created empty on first use; being private and given no
		/// entries anywhere in this class, it makes JsonMap return null for every name.
		/// </summary>
		static Hashtable mapper;
		public override string JsonMap(string value)
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
			}

			return (string)mapper[value]; ;
		}

		public override void ToJSON()
		{
			// Delegates with includeState set to true; the overload below produces the same output
			// either way, since it does not read the flag.
			ToJSON(true) ;
		}

		public override void ToJSON(bool includeState)
		{
			// Properties are added in this fixed order; scalars always go out through their
			// getters, while nested objects and lists are checked on the backing field so that
			// writing JSON never creates them.
			AddObjectProperty("ApplicationNamespace", gxTpr_Applicationnamespace, false);
			AddObjectProperty("ObjectName", gxTpr_Objectname, false);
			AddObjectProperty("Alt_ObjectType", gxTpr_Alt_objecttype, false);
			AddObjectProperty("Alt_ObjectId", gxTpr_Alt_objectid, false);
			if ( gxTv_Sdtgxpl_AttributeValuesPostInfo_Queryinfo != null )
			{
				AddObjectProperty("QueryInfo", gxTv_Sdtgxpl_AttributeValuesPostInfo_Queryinfo, false);
			}
			AddObjectProperty("DataField", gxTpr_Datafield, false);
			AddObjectProperty("PageNumber", gxTpr_Pagenumber, false);
			AddObjectProperty("PageSize", gxTpr_Pagesize, false);
			AddObjectProperty("Filter", gxTpr_Filter, false);
			// A list that is non-null but empty is still written here, unlike the Count > 0 rule
			// of the ShouldSerialize..._Json methods.
			if (gxTv_Sdtgxpl_AttributeValuesPostInfo_Appsettings != null)
			{
				AddObjectProperty("AppSettings", gxTv_Sdtgxpl_AttributeValuesPostInfo_Appsettings, false);
			}
			if ( gxTv_Sdtgxpl_AttributeValuesPostInfo_Runtimeparameters != null )
			{
				AddObjectProperty("RuntimeParameters", gxTv_Sdtgxpl_AttributeValuesPostInfo_Runtimeparameters, false);
			}
			if ( gxTv_Sdtgxpl_AttributeValuesPostInfo_Runtimefields != null )
			{
				AddObjectProperty("RuntimeFields", gxTv_Sdtgxpl_AttributeValuesPostInfo_Runtimefields, false);
			}
			AddObjectProperty("OutputType", gxTpr_Outputtype, false);
			AddObjectProperty("AllowElementsOrderChange", gxTpr_Allowelementsorderchange, false);
			if ( gxTv_Sdtgxpl_AttributeValuesPostInfo_Recordsetcacheinfo != null )
			{
				AddObjectProperty("RecordsetCacheInfo", gxTv_Sdtgxpl_AttributeValuesPostInfo_Recordsetcacheinfo, false);
			}
			// The two boolean options are always present in the output, as false when never set.
			AddObjectProperty("ReturnSampleData", gxTpr_Returnsampledata, false);
			AddObjectProperty("TranslationType", gxTpr_Translationtype, false);
		}
		[XmlElement(ElementName = "ApplicationNamespace" )]
		[SoapElement(ElementName = "ApplicationNamespace" )]
		public string gxTpr_Applicationnamespace
		{

			get{
				return gxTv_Sdtgxpl_AttributeValuesPostInfo_Applicationnamespace; 
			}
			set{
				gxTv_Sdtgxpl_AttributeValuesPostInfo_Applicationnamespace = value;
				// Records the change by property name; every scalar setter below follows the same
				// pattern.
				SetDirty("Applicationnamespace");
			}
		}

		[XmlElement(ElementName = "ObjectName" )]
		[SoapElement(ElementName = "ObjectName" )]
		public string gxTpr_Objectname
		{

			get{
				return gxTv_Sdtgxpl_AttributeValuesPostInfo_Objectname; 
			}
			set{
				gxTv_Sdtgxpl_AttributeValuesPostInfo_Objectname = value;
				SetDirty("Objectname");
			}
		}

		[XmlElement(ElementName = "Alt_ObjectType" )]
		[SoapElement(ElementName = "Alt_ObjectType" )]
		public string gxTpr_Alt_objecttype
		{

			get{
				return gxTv_Sdtgxpl_AttributeValuesPostInfo_Alt_objecttype; 
			}
			set{
				gxTv_Sdtgxpl_AttributeValuesPostInfo_Alt_objecttype = value;
				SetDirty("Alt_objecttype");
			}
		}

		[XmlElement(ElementName = "Alt_ObjectId" )]
		[SoapElement(ElementName = "Alt_ObjectId" )]
		public int gxTpr_Alt_objectid
		{

			get{
				return gxTv_Sdtgxpl_AttributeValuesPostInfo_Alt_objectid; 
			}
			set{
				gxTv_Sdtgxpl_AttributeValuesPostInfo_Alt_objectid = value;
				SetDirty("Alt_objectid");
			}
		}

		[XmlElement(ElementName = "QueryInfo" )]
		[SoapElement(ElementName = "QueryInfo" )]
		public Sdtgxpl_QueryInfo gxTpr_Queryinfo
		{

			// Creates an empty QueryInfo with the stored context on first read, which the
			// parameterless constructor leaves unassigned; even a read-only access makes ToJSON
			// and ShouldSerializegxTpr_Queryinfo_Json include it.
			get{
				if ( gxTv_Sdtgxpl_AttributeValuesPostInfo_Queryinfo == null )
				{
					gxTv_Sdtgxpl_AttributeValuesPostInfo_Queryinfo = new Sdtgxpl_QueryInfo(context);
				}

				return gxTv_Sdtgxpl_AttributeValuesPostInfo_Queryinfo; 
			}
			// Assigning null is allowed and removes the object from JSON output, but unlike
			// SetNull it leaves the _N flag unchanged.
			set{
				gxTv_Sdtgxpl_AttributeValuesPostInfo_Queryinfo = value;
				SetDirty("Queryinfo");
			}
		}

		/// <summary>
		/// Clears the object and raises its _N flag without calling SetDirty; the next read of
		/// gxTpr_Queryinfo creates a fresh object while the flag stays true.
		/// </summary>
		public void gxTv_Sdtgxpl_AttributeValuesPostInfo_Queryinfo_SetNull()
		{
			gxTv_Sdtgxpl_AttributeValuesPostInfo_Queryinfo_N = true; 
			gxTv_Sdtgxpl_AttributeValuesPostInfo_Queryinfo = null;
		}

		/// <summary>
		/// Tests only the reference, not the _N flag, so after a lazy read it returns false even if
		/// SetNull was called earlier.
		/// </summary>
		public bool gxTv_Sdtgxpl_AttributeValuesPostInfo_Queryinfo_IsNull()
		{
			return (gxTv_Sdtgxpl_AttributeValuesPostInfo_Queryinfo==null) ;
		}
		/// <summary>
		/// Presence is judged by reference alone, so an object created by a read counts even with
		/// none of its fields set.
		/// </summary>
		public bool ShouldSerializegxTpr_Queryinfo_Json()
		{
			return gxTv_Sdtgxpl_AttributeValuesPostInfo_Queryinfo != null;
		}
		[XmlElement(ElementName = "DataField" )]
		[SoapElement(ElementName = "DataField" )]
		public string gxTpr_Datafield
		{

			get{
				return gxTv_Sdtgxpl_AttributeValuesPostInfo_Datafield; 
			}
			set{
				gxTv_Sdtgxpl_AttributeValuesPostInfo_Datafield = value;
				SetDirty("Datafield");
			}
		}

		[XmlElement(ElementName = "PageNumber" )]
		[SoapElement(ElementName = "PageNumber" )]
		public int gxTpr_Pagenumber
		{

			get{
				return gxTv_Sdtgxpl_AttributeValuesPostInfo_Pagenumber; 
			}
			set{
				gxTv_Sdtgxpl_AttributeValuesPostInfo_Pagenumber = value;
				SetDirty("Pagenumber");
			}
		}

		[XmlElement(ElementName = "PageSize" )]
		[SoapElement(ElementName = "PageSize" )]
		public int gxTpr_Pagesize
		{

			get{
				return gxTv_Sdtgxpl_AttributeValuesPostInfo_Pagesize; 
			}
			set{
				gxTv_Sdtgxpl_AttributeValuesPostInfo_Pagesize = value;
				SetDirty("Pagesize");
			}
		}

		[XmlElement(ElementName = "Filter" )]
		[SoapElement(ElementName = "Filter" )]
		public string gxTpr_Filter
		{

			get{
				return gxTv_Sdtgxpl_AttributeValuesPostInfo_Filter; 
			}
			set{
				gxTv_Sdtgxpl_AttributeValuesPostInfo_Filter = value;
				SetDirty("Filter");
			}
		}

		/// <summary>
		/// XML-mapped view of the settings list, written as an AppSettings element with one Item
		/// per entry; the getter creates the list without touching the _N flag, and the setter
		/// clears the flag but records no dirty state.
		/// </summary>
		[XmlArrayItemAttribute(ElementName="Item", IsNullable=false), XmlArray(ElementName="AppSettings")]
		[SoapElement(ElementName = "AppSettings" )]
		public GXBaseCollection<Sdtgxpl_AppSetting> gxTpr_Appsettings_GXBaseCollection
		{ 
			get {
				if ( gxTv_Sdtgxpl_AttributeValuesPostInfo_Appsettings == null )
				{
					gxTv_Sdtgxpl_AttributeValuesPostInfo_Appsettings = new GXBaseCollection<Sdtgxpl_AppSetting>( context, "gxpl_AppSetting", "");
				}

				return gxTv_Sdtgxpl_AttributeValuesPostInfo_Appsettings; 
			}
			set { 
				gxTv_Sdtgxpl_AttributeValuesPostInfo_Appsettings_N = false;
				gxTv_Sdtgxpl_AttributeValuesPostInfo_Appsettings = value;
			}
		}

		/// <summary>
		/// Code-facing view over the same field: XML and SOAP serialization skip it, both its
		/// getter and setter clear the _N flag, and only the setter calls SetDirty.
		/// </summary>
		[SoapIgnore]
		[XmlIgnore]
		public GXBaseCollection<Sdtgxpl_AppSetting> gxTpr_Appsettings
		{ 
			get {
				if ( gxTv_Sdtgxpl_AttributeValuesPostInfo_Appsettings == null )
				{
					gxTv_Sdtgxpl_AttributeValuesPostInfo_Appsettings = new GXBaseCollection<Sdtgxpl_AppSetting>( context, "gxpl_AppSetting", "");
				}

				// Reading through this property counts as using the list, so the _N flag is
				// cleared even when nothing is added afterwards.
				gxTv_Sdtgxpl_AttributeValuesPostInfo_Appsettings_N = false;
				return gxTv_Sdtgxpl_AttributeValuesPostInfo_Appsettings; 
			}
			set { 
				gxTv_Sdtgxpl_AttributeValuesPostInfo_Appsettings_N = false;
				gxTv_Sdtgxpl_AttributeValuesPostInfo_Appsettings = value;
				SetDirty("Appsettings");
			}
		}

		public void gxTv_Sdtgxpl_AttributeValuesPostInfo_Appsettings_SetNull()
		{
			gxTv_Sdtgxpl_AttributeValuesPostInfo_Appsettings_N = true; 
			gxTv_Sdtgxpl_AttributeValuesPostInfo_Appsettings = null;
		}

		public bool gxTv_Sdtgxpl_AttributeValuesPostInfo_Appsettings_IsNull()
		{
			return (gxTv_Sdtgxpl_AttributeValuesPostInfo_Appsettings==null) ;
		}
		/// <summary>
		/// True only for a non-null list with at least one item, so an empty list is left out
		/// wherever this rule is applied.
		/// </summary>
		public bool ShouldSerializegxTpr_Appsettings_GXBaseCollection_Json()
		{
			return  ( gxTv_Sdtgxpl_AttributeValuesPostInfo_Appsettings != null ) && (gxTv_Sdtgxpl_AttributeValuesPostInfo_Appsettings.Count > 0); 
		}

		/// <summary>
		/// Same two-view layout as the settings list, here for gxpl_Parameter entries under
		/// RuntimeParameters.
		/// </summary>
		[XmlArrayItemAttribute(ElementName="Item", IsNullable=false), XmlArray(ElementName="RuntimeParameters")]
		[SoapElement(ElementName = "RuntimeParameters" )]
		public GXBaseCollection<Sdtgxpl_Parameter> gxTpr_Runtimeparameters_GXBaseCollection
		{ 
			get {
				if ( gxTv_Sdtgxpl_AttributeValuesPostInfo_Runtimeparameters == null )
				{
					gxTv_Sdtgxpl_AttributeValuesPostInfo_Runtimeparameters = new GXBaseCollection<Sdtgxpl_Parameter>( context, "gxpl_Parameter", "");
				}

				return gxTv_Sdtgxpl_AttributeValuesPostInfo_Runtimeparameters; 
			}
			set { 
				gxTv_Sdtgxpl_AttributeValuesPostInfo_Runtimeparameters_N = false;
				gxTv_Sdtgxpl_AttributeValuesPostInfo_Runtimeparameters = value;
			}
		}

		[SoapIgnore]
		[XmlIgnore]
		public GXBaseCollection<Sdtgxpl_Parameter> gxTpr_Runtimeparameters
		{ 
			get {
				if ( gxTv_Sdtgxpl_AttributeValuesPostInfo_Runtimeparameters == null )
				{
					gxTv_Sdtgxpl_AttributeValuesPostInfo_Runtimeparameters = new GXBaseCollection<Sdtgxpl_Parameter>( context, "gxpl_Parameter", "");
				}

				gxTv_Sdtgxpl_AttributeValuesPostInfo_Runtimeparameters_N = false;
				return gxTv_Sdtgxpl_AttributeValuesPostInfo_Runtimeparameters; 
			}
			set { 
				gxTv_Sdtgxpl_AttributeValuesPostInfo_Runtimeparameters_N = false;
				gxTv_Sdtgxpl_AttributeValuesPostInfo_Runtimeparameters = value;
				SetDirty("Runtimeparameters");
			}
		}

		public void gxTv_Sdtgxpl_AttributeValuesPostInfo_Runtimeparameters_SetNull()
		{
			gxTv_Sdtgxpl_AttributeValuesPostInfo_Runtimeparameters_N = true; 
			gxTv_Sdtgxpl_AttributeValuesPostInfo_Runtimeparameters = null;
		}

		public bool gxTv_Sdtgxpl_AttributeValuesPostInfo_Runtimeparameters_IsNull()
		{
			return (gxTv_Sdtgxpl_AttributeValuesPostInfo_Runtimeparameters==null) ;
		}
		public bool ShouldSerializegxTpr_Runtimeparameters_GXBaseCollection_Json()
		{
			return  ( gxTv_Sdtgxpl_AttributeValuesPostInfo_Runtimeparameters != null ) && (gxTv_Sdtgxpl_AttributeValuesPostInfo_Runtimeparameters.Count > 0); 
		}

		/// <summary>
		/// Same two-view layout for gxpl_Field entries under RuntimeFields; the getter of the
		/// code-facing view below marks the list present even when it stays empty.
		/// </summary>
		[XmlArrayItemAttribute(ElementName="Item", IsNullable=false), XmlArray(ElementName="RuntimeFields")]
		[SoapElement(ElementName = "RuntimeFields" )]
		public GXBaseCollection<Sdtgxpl_Field> gxTpr_Runtimefields_GXBaseCollection
		{ 
			get {
				if ( gxTv_Sdtgxpl_AttributeValuesPostInfo_Runtimefields == null )
				{
					gxTv_Sdtgxpl_AttributeValuesPostInfo_Runtimefields = new GXBaseCollection<Sdtgxpl_Field>( context, "gxpl_Field", "");
				}

				return gxTv_Sdtgxpl_AttributeValuesPostInfo_Runtimefields; 
			}
			set { 
				gxTv_Sdtgxpl_AttributeValuesPostInfo_Runtimefields_N = false;
				gxTv_Sdtgxpl_AttributeValuesPostInfo_Runtimefields = value;
			}
		}

		[SoapIgnore]
		[XmlIgnore]
		public GXBaseCollection<Sdtgxpl_Field> gxTpr_Runtimefields
		{ 
			get {
				if ( gxTv_Sdtgxpl_AttributeValuesPostInfo_Runtimefields == null )
				{
					gxTv_Sdtgxpl_AttributeValuesPostInfo_Runtimefields = new GXBaseCollection<Sdtgxpl_Field>( context, "gxpl_Field", "");
				}

				gxTv_Sdtgxpl_AttributeValuesPostInfo_Runtimefields_N = false;
				return gxTv_Sdtgxpl_AttributeValuesPostInfo_Runtimefields; 
			}
			set { 
				gxTv_Sdtgxpl_AttributeValuesPostInfo_Runtimefields_N = false;
				gxTv_Sdtgxpl_AttributeValuesPostInfo_Runtimefields = value;
				SetDirty("Runtimefields");
			}
		}

		public void gxTv_Sdtgxpl_AttributeValuesPostInfo_Runtimefields_SetNull()
		{
			gxTv_Sdtgxpl_AttributeValuesPostInfo_Runtimefields_N = true; 
			gxTv_Sdtgxpl_AttributeValuesPostInfo_Runtimefields = null;
		}

		public bool gxTv_Sdtgxpl_AttributeValuesPostInfo_Runtimefields_IsNull()
		{
			return (gxTv_Sdtgxpl_AttributeValuesPostInfo_Runtimefields==null) ;
		}
		public bool ShouldSerializegxTpr_Runtimefields_GXBaseCollection_Json()
		{
			return  ( gxTv_Sdtgxpl_AttributeValuesPostInfo_Runtimefields != null ) && (gxTv_Sdtgxpl_AttributeValuesPostInfo_Runtimefields.Count > 0); 
		}

		[XmlElement(ElementName = "OutputType" )]
		[SoapElement(ElementName = "OutputType" )]
		public string gxTpr_Outputtype
		{

			get{
				return gxTv_Sdtgxpl_AttributeValuesPostInfo_Outputtype; 
			}
			set{
				gxTv_Sdtgxpl_AttributeValuesPostInfo_Outputtype = value;
				SetDirty("Outputtype");
			}
		}

		[XmlElement(ElementName = "AllowElementsOrderChange" )]
		[SoapElement(ElementName = "AllowElementsOrderChange" )]
		public bool gxTpr_Allowelementsorderchange
		{

			get{
				return gxTv_Sdtgxpl_AttributeValuesPostInfo_Allowelementsorderchange; 
			}
			set{
				gxTv_Sdtgxpl_AttributeValuesPostInfo_Allowelementsorderchange = value;
				SetDirty("Allowelementsorderchange");
			}
		}

		[XmlElement(ElementName = "RecordsetCacheInfo" )]
		[SoapElement(ElementName = "RecordsetCacheInfo" )]
		public Sdtgxpl_RecordsetCacheInfo gxTpr_Recordsetcacheinfo
		{

			// Lazy creation works as for QueryInfo: reading this property makes the cache info
			// non-null, after which ToJSON writes it.
			get{
				if ( gxTv_Sdtgxpl_AttributeValuesPostInfo_Recordsetcacheinfo == null )
				{
					gxTv_Sdtgxpl_AttributeValuesPostInfo_Recordsetcacheinfo = new Sdtgxpl_RecordsetCacheInfo(context);
				}

				return gxTv_Sdtgxpl_AttributeValuesPostInfo_Recordsetcacheinfo; 
			}
			set{
				gxTv_Sdtgxpl_AttributeValuesPostInfo_Recordsetcacheinfo = value;
				SetDirty("Recordsetcacheinfo");
			}
		}

		public void gxTv_Sdtgxpl_AttributeValuesPostInfo_Recordsetcacheinfo_SetNull()
		{
			// Same as the QueryInfo version: flag raised, reference dropped, nothing marked dirty.
			gxTv_Sdtgxpl_AttributeValuesPostInfo_Recordsetcacheinfo_N = true; 
			gxTv_Sdtgxpl_AttributeValuesPostInfo_Recordsetcacheinfo = null;
		}

		public bool gxTv_Sdtgxpl_AttributeValuesPostInfo_Recordsetcacheinfo_IsNull()
		{
			return (gxTv_Sdtgxpl_AttributeValuesPostInfo_Recordsetcacheinfo==null) ;
		}
		public bool ShouldSerializegxTpr_Recordsetcacheinfo_Json()
		{
			return gxTv_Sdtgxpl_AttributeValuesPostInfo_Recordsetcacheinfo != null;
		}
		[XmlElement(ElementName = "ReturnSampleData" )]
		[SoapElement(ElementName = "ReturnSampleData" )]
		public bool gxTpr_Returnsampledata
		{

			get{
				return gxTv_Sdtgxpl_AttributeValuesPostInfo_Returnsampledata; 
			}
			set{
				gxTv_Sdtgxpl_AttributeValuesPostInfo_Returnsampledata = value;
				SetDirty("Returnsampledata");
			}
		}

		[XmlElement(ElementName = "TranslationType" )]
		[SoapElement(ElementName = "TranslationType" )]
		public string gxTpr_Translationtype
		{

			get{
				return gxTv_Sdtgxpl_AttributeValuesPostInfo_Translationtype; 
			}
			set{
				gxTv_Sdtgxpl_AttributeValuesPostInfo_Translationtype = value;
				SetDirty("Translationtype");
			}
		}

		/// <summary>
		/// Always true, so this check never suppresses JSON output for this type as a whole.
		/// </summary>
		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}
		/// <summary>
		/// Resets strings to empty and marks the five nested members as absent; it neither clears
		/// existing references nor resets Alt_ObjectId, the paging numbers or the boolean options,
		/// so calling it on a filled object keeps those values.
		/// </summary>
		public void initialize( )
		{
			gxTv_Sdtgxpl_AttributeValuesPostInfo_Applicationnamespace = "";
			gxTv_Sdtgxpl_AttributeValuesPostInfo_Objectname = "";
			gxTv_Sdtgxpl_AttributeValuesPostInfo_Alt_objecttype = "";
			gxTv_Sdtgxpl_AttributeValuesPostInfo_Queryinfo_N = true;
			gxTv_Sdtgxpl_AttributeValuesPostInfo_Datafield = "";
			gxTv_Sdtgxpl_AttributeValuesPostInfo_Filter = "";
			gxTv_Sdtgxpl_AttributeValuesPostInfo_Appsettings_N = true;
			gxTv_Sdtgxpl_AttributeValuesPostInfo_Runtimeparameters_N = true;
			gxTv_Sdtgxpl_AttributeValuesPostInfo_Runtimefields_N = true;
			gxTv_Sdtgxpl_AttributeValuesPostInfo_Outputtype = "";
			gxTv_Sdtgxpl_AttributeValuesPostInfo_Recordsetcacheinfo_N = true;
			gxTv_Sdtgxpl_AttributeValuesPostInfo_Translationtype = "";
		}
		protected string gxTv_Sdtgxpl_AttributeValuesPostInfo_Applicationnamespace ;
		protected string gxTv_Sdtgxpl_AttributeValuesPostInfo_Objectname ;
		protected string gxTv_Sdtgxpl_AttributeValuesPostInfo_Alt_objecttype ;

		/// <summary>
		/// Nested members start null and are created only by their getters; a null field is what
		/// ToJSON and the IsNull methods test.
		/// </summary>
		protected Sdtgxpl_QueryInfo gxTv_Sdtgxpl_AttributeValuesPostInfo_Queryinfo = null;
		protected string gxTv_Sdtgxpl_AttributeValuesPostInfo_Datafield ;

		protected string gxTv_Sdtgxpl_AttributeValuesPostInfo_Filter ;
		protected GXBaseCollection<Sdtgxpl_AppSetting> gxTv_Sdtgxpl_AttributeValuesPostInfo_Appsettings = null;

		protected GXBaseCollection<Sdtgxpl_Parameter> gxTv_Sdtgxpl_AttributeValuesPostInfo_Runtimeparameters = null;
		protected GXBaseCollection<Sdtgxpl_Field> gxTv_Sdtgxpl_AttributeValuesPostInfo_Runtimefields = null;

		protected string gxTv_Sdtgxpl_AttributeValuesPostInfo_Outputtype ;

		protected Sdtgxpl_RecordsetCacheInfo gxTv_Sdtgxpl_AttributeValuesPostInfo_Recordsetcacheinfo = null;

		protected string gxTv_Sdtgxpl_AttributeValuesPostInfo_Translationtype ;
		/// <summary>
		/// Absence flags for the nested members: initialize and SetNull raise them, the list
		/// setters and the code-facing list getters clear them, and the QueryInfo and cache info
		/// accessors never change theirs.
		/// </summary>
		protected bool gxTv_Sdtgxpl_AttributeValuesPostInfo_Queryinfo_N ;
		protected bool gxTv_Sdtgxpl_AttributeValuesPostInfo_Appsettings_N ;
		protected bool gxTv_Sdtgxpl_AttributeValuesPostInfo_Runtimeparameters_N ;
		protected bool gxTv_Sdtgxpl_AttributeValuesPostInfo_Runtimefields_N ;
		protected bool gxTv_Sdtgxpl_AttributeValuesPostInfo_Recordsetcacheinfo_N ;
		/// <summary>
		/// Scalars with no explicit default: 0 for numbers and false for flags until set.
		/// </summary>
		protected int gxTv_Sdtgxpl_AttributeValuesPostInfo_Alt_objectid ;
		protected bool gxTv_Sdtgxpl_AttributeValuesPostInfo_Allowelementsorderchange ;
		protected bool gxTv_Sdtgxpl_AttributeValuesPostInfo_Returnsampledata ;
		/// <summary>
		/// Any int is accepted here, including zero or negative values, and is written to JSON as
		/// given.
		/// </summary>
		protected int gxTv_Sdtgxpl_AttributeValuesPostInfo_Pagenumber ;
		protected int gxTv_Sdtgxpl_AttributeValuesPostInfo_Pagesize ;
	}
}
