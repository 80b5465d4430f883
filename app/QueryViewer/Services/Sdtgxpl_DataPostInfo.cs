/*
 * Carries the settings for one query-viewer data request and lets the same object be read and
 * written as XML or SOAP, as the platform's JSON, and as a REST data contract.
 * Sdtgxpl_DataPostInfo holds the values in protected backing fields: the strings, number and flags
 * are plain properties, while the query info, the cache info and the three collections are created
 * lazily on first read and tracked with matching _N flags. Each property setter records a change
 * through SetDirty. Sdtgxpl_DataPostInfo_RESTInterface wraps one instance and exposes the same
 * members in a fixed order, trimming strings, turning the id into text and leaving out empty
 * children.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Collections;
using System.ServiceModel;
using GeneXus.Application;
using GeneXus.Data.NTier.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data;
using System.Web.Security;
using System.Web;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Mail;
using System.Xml;
using System.Net.Security;
using GeneXus.Mime;

namespace QueryViewer.Services
{
	[XmlSerializerFormat]
	[XmlRoot(ElementName = "gxpl_DataPostInfo")]
	[XmlType(TypeName = "gxpl_DataPostInfo", Namespace = "QueryViewerServices")]
	[Serializable]
	public class Sdtgxpl_DataPostInfo : GxUserType
	{
		/// <summary>
		/// Sets the five strings to "" but assigns neither context nor the _N flags. Only the
		/// constructor that takes a context runs initialize. Lazily created children therefore
		/// receive whatever context holds at the time they are read.
		/// </summary>
		public Sdtgxpl_DataPostInfo()
		{
	         /* Constructor for serialization */
	        gxTv_Sdtgxpl_DataPostInfo_Applicationnamespace = "";

	        gxTv_Sdtgxpl_DataPostInfo_Objectname = "";

	        gxTv_Sdtgxpl_DataPostInfo_Alt_objecttype = "";

	        gxTv_Sdtgxpl_DataPostInfo_Outputtype = "";

	        gxTv_Sdtgxpl_DataPostInfo_Translationtype = "";

		}

		/// <summary>
		/// The context must be stored before anything else, because every lazily created child and
		/// collection is built with it.
		/// </summary>
		public Sdtgxpl_DataPostInfo(IGxContext context)
		{
			this.context = context;	
			initialize();
		}

		#region Json
		/// <summary>
		/// The table is static, so every instance shares it, and it is only created on the first
		/// JsonMap call.
		/// </summary>
		private static Hashtable mapper;
		/// <summary>
		/// Looks value up in the shared table and returns the mapped name, or null when the key is
		/// absent, because a Hashtable indexer gives null for a missing key.
		/// </summary>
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
			ToJSON(true) ;
			return;
		}

		/// <summary>
		/// Writes the members in the same order as the REST contract. Scalars are always written,
		/// so an unset string appears as "" and an unset bool as false. Object and collection
		/// members are checked through their backing fields rather than their properties, because
		/// reading a property would create an empty instance and make it appear. A collection that
		/// exists but is empty is still written here, unlike the Count &gt; 0 test used by the REST
		/// side.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("ApplicationNamespace", gxTpr_Applicationnamespace, false);


			AddObjectProperty("ObjectName", gxTpr_Objectname, false);


			AddObjectProperty("Alt_ObjectType", gxTpr_Alt_objecttype, false);


			AddObjectProperty("Alt_ObjectId", gxTpr_Alt_objectid, false);

			if (gxTv_Sdtgxpl_DataPostInfo_Queryinfo != null)
			{
				AddObjectProperty("QueryInfo", gxTv_Sdtgxpl_DataPostInfo_Queryinfo, false);
			}

			if (gxTv_Sdtgxpl_DataPostInfo_Appsettings != null)
			{
				AddObjectProperty("AppSettings", gxTv_Sdtgxpl_DataPostInfo_Appsettings, false);
			}

			if (gxTv_Sdtgxpl_DataPostInfo_Runtimeparameters != null)
			{
				AddObjectProperty("RuntimeParameters", gxTv_Sdtgxpl_DataPostInfo_Runtimeparameters, false);
			}

			if (gxTv_Sdtgxpl_DataPostInfo_Runtimefields != null)
			{
				AddObjectProperty("RuntimeFields", gxTv_Sdtgxpl_DataPostInfo_Runtimefields, false);
			}


			AddObjectProperty("OutputType", gxTpr_Outputtype, false);


			AddObjectProperty("SortAscendingForced", gxTpr_Sortascendingforced, false);


			AddObjectProperty("AllowElementsOrderChange", gxTpr_Allowelementsorderchange, false);

			if (gxTv_Sdtgxpl_DataPostInfo_Recordsetcacheinfo != null)
			{
				AddObjectProperty("RecordsetCacheInfo", gxTv_Sdtgxpl_DataPostInfo_Recordsetcacheinfo, false);
			}

			AddObjectProperty("ReturnSampleData", gxTpr_Returnsampledata, false);


			AddObjectProperty("TranslationType", gxTpr_Translationtype, false);
		}
		#endregion

		#region Properties
		[XmlElement(ElementName="ApplicationNamespace")]
		[SoapElement(ElementName="ApplicationNamespace")]
		public  string gxTpr_Applicationnamespace
		{
			get {
				return gxTv_Sdtgxpl_DataPostInfo_Applicationnamespace; 
			}
			set { 
				gxTv_Sdtgxpl_DataPostInfo_Applicationnamespace = value;
				SetDirty("Applicationnamespace");
			}
		}

		[XmlElement(ElementName="ObjectName")]
		[SoapElement(ElementName="ObjectName")]
		public  string gxTpr_Objectname
		{
			get {
				return gxTv_Sdtgxpl_DataPostInfo_Objectname; 
			}
			set { 
				gxTv_Sdtgxpl_DataPostInfo_Objectname = value;
				SetDirty("Objectname");
			}
		}

		[XmlElement(ElementName="Alt_ObjectType")]
		[SoapElement(ElementName="Alt_ObjectType")]
		public  string gxTpr_Alt_objecttype
		{
			get {
				return gxTv_Sdtgxpl_DataPostInfo_Alt_objecttype; 
			}
			set { 
				gxTv_Sdtgxpl_DataPostInfo_Alt_objecttype = value;
				SetDirty("Alt_objecttype");
			}
		}

		[XmlElement(ElementName="Alt_ObjectId")]
		[SoapElement(ElementName="Alt_ObjectId")]
		public  int gxTpr_Alt_objectid
		{
			get {
				return gxTv_Sdtgxpl_DataPostInfo_Alt_objectid; 
			}
			set { 
				gxTv_Sdtgxpl_DataPostInfo_Alt_objectid = value;
				SetDirty("Alt_objectid");
			}
		}

		/// <summary>
		/// Reading this property is enough to create an empty Sdtgxpl_QueryInfo. After that,
		/// _IsNull returns false and ShouldSerializegxTpr_Queryinfo_Json returns true, even though
		/// nothing was set.
		/// </summary>
		[XmlElement(ElementName="QueryInfo")]
		[SoapElement(ElementName="QueryInfo" )]
		public Sdtgxpl_QueryInfo gxTpr_Queryinfo
		{
			get {
				if ( gxTv_Sdtgxpl_DataPostInfo_Queryinfo == null )
				{
					gxTv_Sdtgxpl_DataPostInfo_Queryinfo = new Sdtgxpl_QueryInfo(context);
				}
				return gxTv_Sdtgxpl_DataPostInfo_Queryinfo; 
			}
			set { 
				gxTv_Sdtgxpl_DataPostInfo_Queryinfo = value;
				SetDirty("Queryinfo");
			}
		}
		/// <summary>
		/// Drops the child and raises the _N flag, but records no dirty change, unlike the setter.
		/// </summary>
		public void gxTv_Sdtgxpl_DataPostInfo_Queryinfo_SetNull()
		{
			gxTv_Sdtgxpl_DataPostInfo_Queryinfo_N = true;
			gxTv_Sdtgxpl_DataPostInfo_Queryinfo = null;
		}

		/// <summary>
		/// Tests the reference itself, not the _N flag, so the two can disagree, for example after
		/// the setter assigns a value without clearing the flag.
		/// </summary>
		public bool gxTv_Sdtgxpl_DataPostInfo_Queryinfo_IsNull()
		{
			return gxTv_Sdtgxpl_DataPostInfo_Queryinfo == null ;
		}
		public bool ShouldSerializegxTpr_Queryinfo_Json()
		{
			return ( gxTv_Sdtgxpl_DataPostInfo_Queryinfo != null );
		}

		/// <summary>
		/// Used by XmlSerializer to read and write the list as an AppSettings element holding Item
		/// children. Its setter clears the _N flag but records no dirty change. The getter creates
		/// the collection when it is missing, which gives the deserializer a list to add items to.
		/// </summary>
		[XmlArray(ElementName="AppSettings")]
		[XmlArrayItem(ElementName="Item", IsNullable=false)]
		[SoapElement(ElementName="AppSettings" )]
		public GXBaseCollection<Sdtgxpl_AppSetting> gxTpr_Appsettings_GXBaseCollection
		{
			get {
				if ( gxTv_Sdtgxpl_DataPostInfo_Appsettings == null )
				{
					gxTv_Sdtgxpl_DataPostInfo_Appsettings = new GXBaseCollection<Sdtgxpl_AppSetting>( context, "gxpl_AppSetting", "");
				}
				return gxTv_Sdtgxpl_DataPostInfo_Appsettings; 
			}
			set {
				gxTv_Sdtgxpl_DataPostInfo_Appsettings_N = false;
				gxTv_Sdtgxpl_DataPostInfo_Appsettings = value;
			}
		}

		/// <summary>
		/// The property for code rather than the XML serializer. Every read clears the _N flag,
		/// even when the caller only inspects the list, and only its setter calls SetDirty.
		/// </summary>
		[XmlIgnore]
		[SoapIgnore]
		public GXBaseCollection<Sdtgxpl_AppSetting> gxTpr_Appsettings
		{
			get {
				if ( gxTv_Sdtgxpl_DataPostInfo_Appsettings == null )
				{
					gxTv_Sdtgxpl_DataPostInfo_Appsettings = new GXBaseCollection<Sdtgxpl_AppSetting>( context, "gxpl_AppSetting", "");
				}
				gxTv_Sdtgxpl_DataPostInfo_Appsettings_N = false;
				return gxTv_Sdtgxpl_DataPostInfo_Appsettings; 
			}
			set {
				gxTv_Sdtgxpl_DataPostInfo_Appsettings_N = false;
				gxTv_Sdtgxpl_DataPostInfo_Appsettings = value;
				SetDirty("Appsettings");
			}
		}
		public void gxTv_Sdtgxpl_DataPostInfo_Appsettings_SetNull()
		{
			gxTv_Sdtgxpl_DataPostInfo_Appsettings_N = true;
			gxTv_Sdtgxpl_DataPostInfo_Appsettings = null;
		}

		public bool gxTv_Sdtgxpl_DataPostInfo_Appsettings_IsNull()
		{
			return gxTv_Sdtgxpl_DataPostInfo_Appsettings == null ;
		}
		/// <summary>
		/// Requires a collection with at least one item. A list created empty by a getter read
		/// therefore gives false, and the REST member is left out.
		/// </summary>
		public bool ShouldSerializegxTpr_Appsettings_GXBaseCollection_Json()
		{
			return ( gxTv_Sdtgxpl_DataPostInfo_Appsettings != null && (gxTv_Sdtgxpl_DataPostInfo_Appsettings.Count > 0 ));
		}

		/// <summary>
		/// XML form of the runtime parameters, arranged like AppSettings: the getter creates the
		/// list on demand and the setter clears _N without marking the field dirty.
		/// </summary>
		[SoapElement(ElementName="RuntimeParameters" )]
		[XmlArray(ElementName="RuntimeParameters")]
		[XmlArrayItem(ElementName="Item", IsNullable=false)]
		public GXBaseCollection<Sdtgxpl_Parameter> gxTpr_Runtimeparameters_GXBaseCollection
		{
			get {
				if ( gxTv_Sdtgxpl_DataPostInfo_Runtimeparameters == null )
				{
					gxTv_Sdtgxpl_DataPostInfo_Runtimeparameters = new GXBaseCollection<Sdtgxpl_Parameter>( context, "gxpl_Parameter", "");
				}
				return gxTv_Sdtgxpl_DataPostInfo_Runtimeparameters; 
			}
			set {
				gxTv_Sdtgxpl_DataPostInfo_Runtimeparameters_N = false;
				gxTv_Sdtgxpl_DataPostInfo_Runtimeparameters = value;
			}
		}

		/// <summary>
		/// Every read clears the _N flag, so merely reading the parameters counts them as present.
		/// </summary>
		[XmlIgnore]
		[SoapIgnore]
		public GXBaseCollection<Sdtgxpl_Parameter> gxTpr_Runtimeparameters
		{
			get {
				if ( gxTv_Sdtgxpl_DataPostInfo_Runtimeparameters == null )
				{
					gxTv_Sdtgxpl_DataPostInfo_Runtimeparameters = new GXBaseCollection<Sdtgxpl_Parameter>( context, "gxpl_Parameter", "");
				}
				gxTv_Sdtgxpl_DataPostInfo_Runtimeparameters_N = false;
				return gxTv_Sdtgxpl_DataPostInfo_Runtimeparameters; 
			}
			set {
				gxTv_Sdtgxpl_DataPostInfo_Runtimeparameters_N = false;
				gxTv_Sdtgxpl_DataPostInfo_Runtimeparameters = value;
				SetDirty("Runtimeparameters");
			}
		}
		public void gxTv_Sdtgxpl_DataPostInfo_Runtimeparameters_SetNull()
		{
			gxTv_Sdtgxpl_DataPostInfo_Runtimeparameters_N = true;
			gxTv_Sdtgxpl_DataPostInfo_Runtimeparameters = null;
		}

		public bool gxTv_Sdtgxpl_DataPostInfo_Runtimeparameters_IsNull()
		{
			return gxTv_Sdtgxpl_DataPostInfo_Runtimeparameters == null ;
		}
		/// <summary>
		/// False for both a null list and an empty list, for example one created only by a previous
		/// getter read.
		/// </summary>
		public bool ShouldSerializegxTpr_Runtimeparameters_GXBaseCollection_Json()
		{
			return ( gxTv_Sdtgxpl_DataPostInfo_Runtimeparameters != null && (gxTv_Sdtgxpl_DataPostInfo_Runtimeparameters.Count > 0 ));
		}

		/// <summary>
		/// XML form of the runtime fields, with the same lazy creation and the same setter
		/// behaviour as the other two XML collection properties.
		/// </summary>
		[XmlArray(ElementName="RuntimeFields")]
		[XmlArrayItem(ElementName="Item", IsNullable=false)]
		[SoapElement(ElementName="RuntimeFields" )]
		public GXBaseCollection<Sdtgxpl_Field> gxTpr_Runtimefields_GXBaseCollection
		{
			get {
				if ( gxTv_Sdtgxpl_DataPostInfo_Runtimefields == null )
				{
					gxTv_Sdtgxpl_DataPostInfo_Runtimefields = new GXBaseCollection<Sdtgxpl_Field>( context, "gxpl_Field", "");
				}
				return gxTv_Sdtgxpl_DataPostInfo_Runtimefields; 
			}
			set {
				gxTv_Sdtgxpl_DataPostInfo_Runtimefields_N = false;
				gxTv_Sdtgxpl_DataPostInfo_Runtimefields = value;
			}
		}

		/// <summary>
		/// Every read creates the list if needed and clears _N. The setter replaces the whole list
		/// and marks it dirty.
		/// </summary>
		[XmlIgnore]
		[SoapIgnore]
		public GXBaseCollection<Sdtgxpl_Field> gxTpr_Runtimefields
		{
			get {
				if ( gxTv_Sdtgxpl_DataPostInfo_Runtimefields == null )
				{
					gxTv_Sdtgxpl_DataPostInfo_Runtimefields = new GXBaseCollection<Sdtgxpl_Field>( context, "gxpl_Field", "");
				}
				gxTv_Sdtgxpl_DataPostInfo_Runtimefields_N = false;
				return gxTv_Sdtgxpl_DataPostInfo_Runtimefields; 
			}
			set {
				gxTv_Sdtgxpl_DataPostInfo_Runtimefields_N = false;
				gxTv_Sdtgxpl_DataPostInfo_Runtimefields = value;
				SetDirty("Runtimefields");
			}
		}
		public void gxTv_Sdtgxpl_DataPostInfo_Runtimefields_SetNull()
		{
			gxTv_Sdtgxpl_DataPostInfo_Runtimefields_N = true;
			gxTv_Sdtgxpl_DataPostInfo_Runtimefields = null;
		}

		public bool gxTv_Sdtgxpl_DataPostInfo_Runtimefields_IsNull()
		{
			return gxTv_Sdtgxpl_DataPostInfo_Runtimefields == null ;
		}
		/// <summary>
		/// Same rule as the other collections: the list must exist and hold at least one item.
		/// </summary>
		public bool ShouldSerializegxTpr_Runtimefields_GXBaseCollection_Json()
		{
			return ( gxTv_Sdtgxpl_DataPostInfo_Runtimefields != null && (gxTv_Sdtgxpl_DataPostInfo_Runtimefields.Count > 0 ));
		}

		[XmlElement(ElementName="OutputType")]
		[SoapElement(ElementName="OutputType")]
		public  string gxTpr_Outputtype
		{
			get {
				return gxTv_Sdtgxpl_DataPostInfo_Outputtype; 
			}
			set { 
				gxTv_Sdtgxpl_DataPostInfo_Outputtype = value;
				SetDirty("Outputtype");
			}
		}

		[XmlElement(ElementName="SortAscendingForced")]
		[SoapElement(ElementName="SortAscendingForced")]
		public  bool gxTpr_Sortascendingforced
		{
			get {
				return gxTv_Sdtgxpl_DataPostInfo_Sortascendingforced; 
			}
			set { 
				gxTv_Sdtgxpl_DataPostInfo_Sortascendingforced = value;
				SetDirty("Sortascendingforced");
			}
		}

		[XmlElement(ElementName="AllowElementsOrderChange")]
		[SoapElement(ElementName="AllowElementsOrderChange")]
		public  bool gxTpr_Allowelementsorderchange
		{
			get {
				return gxTv_Sdtgxpl_DataPostInfo_Allowelementsorderchange; 
			}
			set { 
				gxTv_Sdtgxpl_DataPostInfo_Allowelementsorderchange = value;
				SetDirty("Allowelementsorderchange");
			}
		}

		/// <summary>
		/// Reading this property creates an empty Sdtgxpl_RecordsetCacheInfo if none exists, after
		/// which the cache info counts as present for JSON and REST output.
		/// </summary>
		[XmlElement(ElementName="RecordsetCacheInfo")]
		[SoapElement(ElementName="RecordsetCacheInfo" )]
		public Sdtgxpl_RecordsetCacheInfo gxTpr_Recordsetcacheinfo
		{
			get {
				if ( gxTv_Sdtgxpl_DataPostInfo_Recordsetcacheinfo == null )
				{
					gxTv_Sdtgxpl_DataPostInfo_Recordsetcacheinfo = new Sdtgxpl_RecordsetCacheInfo(context);
				}
				return gxTv_Sdtgxpl_DataPostInfo_Recordsetcacheinfo; 
			}
			set { 
				gxTv_Sdtgxpl_DataPostInfo_Recordsetcacheinfo = value;
				SetDirty("Recordsetcacheinfo");
			}
		}
		/// <summary>
		/// Sets the flag and clears the reference without calling SetDirty.
		/// </summary>
		public void gxTv_Sdtgxpl_DataPostInfo_Recordsetcacheinfo_SetNull()
		{
			gxTv_Sdtgxpl_DataPostInfo_Recordsetcacheinfo_N = true;
			gxTv_Sdtgxpl_DataPostInfo_Recordsetcacheinfo = null;
		}

		/// <summary>
		/// Only the reference decides the result; the _N flag is not consulted.
		/// </summary>
		public bool gxTv_Sdtgxpl_DataPostInfo_Recordsetcacheinfo_IsNull()
		{
			return gxTv_Sdtgxpl_DataPostInfo_Recordsetcacheinfo == null ;
		}
		public bool ShouldSerializegxTpr_Recordsetcacheinfo_Json()
		{
			return ( gxTv_Sdtgxpl_DataPostInfo_Recordsetcacheinfo != null );
		}

		[XmlElement(ElementName="ReturnSampleData")]
		[SoapElement(ElementName="ReturnSampleData")]
		public  bool gxTpr_Returnsampledata
		{
			get {
				return gxTv_Sdtgxpl_DataPostInfo_Returnsampledata; 
			}
			set { 
				gxTv_Sdtgxpl_DataPostInfo_Returnsampledata = value;
				SetDirty("Returnsampledata");
			}
		}

		[XmlElement(ElementName="TranslationType")]
		[SoapElement(ElementName="TranslationType")]
		public  string gxTpr_Translationtype
		{
			get {
				return gxTv_Sdtgxpl_DataPostInfo_Translationtype; 
			}
			set { 
				gxTv_Sdtgxpl_DataPostInfo_Translationtype = value;
				SetDirty("Translationtype");
			}
		}

		/// <summary>
		/// Always true, so this object is included whenever its parent serializes it as JSON.
		/// </summary>
		public override bool ShouldSerializeSdtJson()
		{
			return true ;
		}
		#endregion

		#region Initialization

		/// <summary>
		/// Empties the strings and marks every object and collection member as having no value. The
		/// int and the bools are not touched here and keep their language defaults of 0 and false
		/// until they are set.
		/// </summary>
		public void initialize( )
		{
			gxTv_Sdtgxpl_DataPostInfo_Applicationnamespace = "";
			gxTv_Sdtgxpl_DataPostInfo_Objectname = "";
			gxTv_Sdtgxpl_DataPostInfo_Alt_objecttype = "";
			gxTv_Sdtgxpl_DataPostInfo_Queryinfo_N = true;
			gxTv_Sdtgxpl_DataPostInfo_Appsettings_N = true;
			gxTv_Sdtgxpl_DataPostInfo_Runtimeparameters_N = true;
			gxTv_Sdtgxpl_DataPostInfo_Runtimefields_N = true;
			gxTv_Sdtgxpl_DataPostInfo_Outputtype = "";
			gxTv_Sdtgxpl_DataPostInfo_Recordsetcacheinfo_N = true;
			gxTv_Sdtgxpl_DataPostInfo_Translationtype = "";
			return  ;
		}



		#endregion

		#region Declaration

		protected string gxTv_Sdtgxpl_DataPostInfo_Applicationnamespace;
		protected string gxTv_Sdtgxpl_DataPostInfo_Objectname;
		protected string gxTv_Sdtgxpl_DataPostInfo_Alt_objecttype;
		protected int gxTv_Sdtgxpl_DataPostInfo_Alt_objectid;
		protected Sdtgxpl_QueryInfo gxTv_Sdtgxpl_DataPostInfo_Queryinfo=null ;
		protected GXBaseCollection<Sdtgxpl_AppSetting> gxTv_Sdtgxpl_DataPostInfo_Appsettings=null ;
		protected GXBaseCollection<Sdtgxpl_Parameter> gxTv_Sdtgxpl_DataPostInfo_Runtimeparameters=null ;
		protected GXBaseCollection<Sdtgxpl_Field> gxTv_Sdtgxpl_DataPostInfo_Runtimefields=null ;
		protected string gxTv_Sdtgxpl_DataPostInfo_Outputtype;
		protected bool gxTv_Sdtgxpl_DataPostInfo_Sortascendingforced;
		protected bool gxTv_Sdtgxpl_DataPostInfo_Allowelementsorderchange;
		protected Sdtgxpl_RecordsetCacheInfo gxTv_Sdtgxpl_DataPostInfo_Recordsetcacheinfo=null ;
		protected bool gxTv_Sdtgxpl_DataPostInfo_Returnsampledata;
		protected string gxTv_Sdtgxpl_DataPostInfo_Translationtype;

		/// <summary>
		/// The _N flags record that a member has no value. Only initialize and the SetNull methods
		/// set them to true. The collection setters, and the code-facing collection getters, set
		/// them back to false.
		/// </summary>
		protected bool gxTv_Sdtgxpl_DataPostInfo_Queryinfo_N;
		protected bool gxTv_Sdtgxpl_DataPostInfo_Appsettings_N;
		protected bool gxTv_Sdtgxpl_DataPostInfo_Runtimeparameters_N;
		protected bool gxTv_Sdtgxpl_DataPostInfo_Runtimefields_N;
		protected bool gxTv_Sdtgxpl_DataPostInfo_Recordsetcacheinfo_N;

		#endregion
	}
	#region Rest interface
	/// <summary>
	/// ASP.NET gives handlers that use this type access to session state through the
	/// IRequiresSessionState marker interface.
	/// </summary>
	[GxUnWrappedJson]
	[DataContract(Name = @"gxpl_DataPostInfo", Namespace = "QueryViewerServices")]
	public class Sdtgxpl_DataPostInfo_RESTInterface : GxGenericCollectionItem<Sdtgxpl_DataPostInfo>, System.Web.SessionState.IRequiresSessionState
	{
		public Sdtgxpl_DataPostInfo_RESTInterface() : base()
		{	
		}

		/// <summary>
		/// Wraps an existing instance, so every property below reads from and writes to that
		/// instance directly.
		/// </summary>
		public Sdtgxpl_DataPostInfo_RESTInterface( Sdtgxpl_DataPostInfo psdt ) : base(psdt)
		{	
		}

		#region Rest Properties
		/// <summary>
		/// Reads return the value with trailing spaces removed. Writes store the value unchanged.
		/// </summary>
		[DataMember(Name="ApplicationNamespace", Order=0)]
		public  String gxTpr_Applicationnamespace
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Applicationnamespace);
			}
			set { 
				 sdt.gxTpr_Applicationnamespace = value;
			}
		}

		[DataMember(Name="ObjectName", Order=1)]
		public  String gxTpr_Objectname
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Objectname);
			}
			set { 
				 sdt.gxTpr_Objectname = value;
			}
		}

		[DataMember(Name="Alt_ObjectType", Order=2)]
		public  String gxTpr_Alt_objecttype
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Alt_objecttype);
			}
			set { 
				 sdt.gxTpr_Alt_objecttype = value;
			}
		}

		/// <summary>
		/// The id travels as text. Reading formats it to width 8 with no decimals and strips any
		/// leading padding, so 42 gives "42". Writing parses the text with "." as the decimal
		/// separator and casts the result to int, which truncates, so "12.7" stores 12.
		/// </summary>
		[DataMember(Name="Alt_ObjectId", Order=3)]
		public  String gxTpr_Alt_objectid
		{
			get { 
				return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Alt_objectid), 8, 0));
			}
			set { 
				 sdt.gxTpr_Alt_objectid = (int)(NumberUtil.Val( value, "."));
			}
		}

		/// <summary>
		/// Returns a new wrapper on every read, or null when there is no query info, so that
		/// EmitDefaultValue=false leaves the member out. The setter dereferences value.sdt, so a
		/// null value throws instead of clearing the child.
		/// </summary>
		[DataMember(Name="QueryInfo", Order=4, EmitDefaultValue=false)]
		public Sdtgxpl_QueryInfo_RESTInterface gxTpr_Queryinfo
		{
			get { 
				if ( sdt.ShouldSerializegxTpr_Queryinfo_Json())
					return new Sdtgxpl_QueryInfo_RESTInterface(sdt.gxTpr_Queryinfo);
				else
					return null;
			}
			set { 
				 sdt.gxTpr_Queryinfo = value.sdt;
			}
		}

		/// <summary>
		/// A null result here leaves AppSettings out of the output when the list is missing or
		/// empty. On write, reading sdt.gxTpr_Appsettings first creates the target list if needed
		/// and clears its _N flag, and then the incoming items are loaded into it.
		/// </summary>
		[DataMember(Name="AppSettings", Order=5, EmitDefaultValue=false)]
		public GxGenericCollection<Sdtgxpl_AppSetting_RESTInterface> gxTpr_Appsettings
		{
			get { 
				if ( sdt.ShouldSerializegxTpr_Appsettings_GXBaseCollection_Json())
					return new GxGenericCollection<Sdtgxpl_AppSetting_RESTInterface>(sdt.gxTpr_Appsettings);
				else
					return null;
			}
			set { 
				value.LoadCollection(sdt.gxTpr_Appsettings);
			}
		}

		/// <summary>
		/// Follows the AppSettings pattern: null output for a missing or empty list, and input
		/// loaded into a list created on demand.
		/// </summary>
		[DataMember(Name="RuntimeParameters", Order=6, EmitDefaultValue=false)]
		public GxGenericCollection<Sdtgxpl_Parameter_RESTInterface> gxTpr_Runtimeparameters
		{
			get { 
				if ( sdt.ShouldSerializegxTpr_Runtimeparameters_GXBaseCollection_Json())
					return new GxGenericCollection<Sdtgxpl_Parameter_RESTInterface>(sdt.gxTpr_Runtimeparameters);
				else
					return null;
			}
			set { 
				value.LoadCollection(sdt.gxTpr_Runtimeparameters);
			}
		}

		/// <summary>
		/// Follows the same pattern for runtime fields.
		/// </summary>
		[DataMember(Name="RuntimeFields", Order=7, EmitDefaultValue=false)]
		public GxGenericCollection<Sdtgxpl_Field_RESTInterface> gxTpr_Runtimefields
		{
			get { 
				if ( sdt.ShouldSerializegxTpr_Runtimefields_GXBaseCollection_Json())
					return new GxGenericCollection<Sdtgxpl_Field_RESTInterface>(sdt.gxTpr_Runtimefields);
				else
					return null;
			}
			set { 
				value.LoadCollection(sdt.gxTpr_Runtimefields);
			}
		}

		/// <summary>
		/// Trailing spaces are removed on read. The stored value keeps whatever it was given.
		/// </summary>
		[DataMember(Name="OutputType", Order=8)]
		public  String gxTpr_Outputtype
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Outputtype);
			}
			set { 
				 sdt.gxTpr_Outputtype = value;
			}
		}

		[DataMember(Name="SortAscendingForced", Order=9)]
		public bool gxTpr_Sortascendingforced
		{
			get { 
				return sdt.gxTpr_Sortascendingforced;
			}
			set { 
				 sdt.gxTpr_Sortascendingforced = value;
			}
		}

		[DataMember(Name="AllowElementsOrderChange", Order=10)]
		public bool gxTpr_Allowelementsorderchange
		{
			get { 
				return sdt.gxTpr_Allowelementsorderchange;
			}
			set { 
				 sdt.gxTpr_Allowelementsorderchange = value;
			}
		}

		/// <summary>
		/// Wrapped afresh on each read and omitted when absent. A null value on write throws when
		/// value.sdt is read.
		/// </summary>
		[DataMember(Name="RecordsetCacheInfo", Order=11, EmitDefaultValue=false)]
		public Sdtgxpl_RecordsetCacheInfo_RESTInterface gxTpr_Recordsetcacheinfo
		{
			get { 
				if ( sdt.ShouldSerializegxTpr_Recordsetcacheinfo_Json())
					return new Sdtgxpl_RecordsetCacheInfo_RESTInterface(sdt.gxTpr_Recordsetcacheinfo);
				else
					return null;
			}
			set { 
				 sdt.gxTpr_Recordsetcacheinfo = value.sdt;
			}
		}

		[DataMember(Name="ReturnSampleData", Order=12)]
		public bool gxTpr_Returnsampledata
		{
			get { 
				return sdt.gxTpr_Returnsampledata;
			}
			set { 
				 sdt.gxTpr_Returnsampledata = value;
			}
		}

		/// <summary>
		/// Trailing spaces are removed on read. The stored value keeps whatever it was given.
		/// </summary>
		[DataMember(Name="TranslationType", Order=13)]
		public  String gxTpr_Translationtype
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Translationtype);
			}
			set { 
				 sdt.gxTpr_Translationtype = value;
			}
		}
		#endregion

		/// <summary>
		/// A typed view of the base item's Sdt. A wrapper built with the parameterless constructor
		/// has nothing to cast until checkSdt or a caller assigns one.
		/// </summary>
		public Sdtgxpl_DataPostInfo sdt
		{
			get { 
				return (Sdtgxpl_DataPostInfo)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// DataContractSerializer does not run constructors when it deserializes. Without this
		/// step, sdt would still be null when the member setters run, and every one of them would
		/// throw. The fresh instance comes from the parameterless constructor, so initialize is not
		/// run for it.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new Sdtgxpl_DataPostInfo() ;
			}
		}
	}
	#endregion
}
