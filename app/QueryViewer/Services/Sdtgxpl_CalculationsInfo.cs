/*
 * Two serializable record types with a DataContract wrapper for REST for each. The outer record
 * holds a text value, an integer count, a string list and a list of nested entries. Each nested
 * entry holds a Sdtgxpl_Field, an integer and an integer list. The records carry XML and SOAP
 * element names, build their own JSON in ToJSON, and call SetDirty from most setters. Collections
 * and the nested field are created on first read, and a separate _N flag per member is set by
 * initialize and SetNull and cleared by assignment or by the XmlIgnore getters. The wrappers keep
 * the record in their base Sdt slot, turn integers into trimmed text, and return null for empty or
 * absent members so they are left out of output.
 */
using System;
using System.Security;
using System.ServiceModel;
using System.Xml.Serialization;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Search;
using GeneXus.Xml;
using System.Reflection;
using System.Xml;
using GeneXus.Encryption;
using System.Runtime.Serialization;
namespace QueryViewer.Services
{
	using String = System.String;
	using DateTime = System.DateTime;
	
	#region Class Sdtgxpl_CalculationsInfo
	/// <summary>
	/// Serialized as the gxpl_CalculationsInfo element in the QueryViewerServices namespace. XML
	/// and SOAP go through the gxTpr_ properties below, and JSON goes through ToJSON.
	/// </summary>
	[Serializable]
	[XmlRoot(ElementName="gxpl_CalculationsInfo")]
	[XmlType(TypeName="gxpl_CalculationsInfo" , Namespace="QueryViewerServices" )]
	[XmlSerializerFormat]
	public class Sdtgxpl_CalculationsInfo : GeneXus.Utils.GxUserType
	{
		/// <summary>
		/// Used by serializers and by checkSdt. It sets only the text value, so both _N flags keep
		/// their default false instead of the true that initialize sets, and no context is stored.
		/// </summary>
		public Sdtgxpl_CalculationsInfo( )
		{
			/* Constructor for serialization */
			gxTv_Sdtgxpl_CalculationsInfo_Runningaxis = "";
		}

		/// <summary>
		/// The context is stored before initialize because the FieldsInfo getter later passes it to
		/// the collection it creates.
		/// </summary>
		public Sdtgxpl_CalculationsInfo( IGxContext context )
		{
			this.context = context;
			initialize();
		}

		/// <summary>
		/// Creates the shared static map on first use. Nothing in this class adds entries to that
		/// private map, so the lookup returns null for every name.
		/// </summary>
		public override string JsonMap( string value )
		{
			if ( mapper == null )
			{
				mapper = new System.Collections.Hashtable();
			}
			return (string)(mapper[value]) ;
		}

		public override void ToJSON( )
		{
			ToJSON( true) ;
		}

		/// <summary>
		/// includeState is not consulted. Both scalar values are always written. The collections
		/// are read through the fields rather than the getters, so an absent collection is skipped
		/// instead of being created empty and written.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("RunningAxis", gxTpr_Runningaxis, false);

			AddObjectProperty("TotElementsInAxis", gxTpr_Totelementsinaxis, false);

			if ( gxTv_Sdtgxpl_CalculationsInfo_Datafields != null )
			{
				AddObjectProperty("DataFields", gxTv_Sdtgxpl_CalculationsInfo_Datafields, false);
			}
			if ( gxTv_Sdtgxpl_CalculationsInfo_Fieldsinfo != null )
			{
				AddObjectProperty("FieldsInfo", gxTv_Sdtgxpl_CalculationsInfo_Fieldsinfo, false);
			}
		}

		[SoapElement(ElementName="RunningAxis")]
		[XmlElement(ElementName="RunningAxis")]
		public string gxTpr_Runningaxis
		{
			get {
				return gxTv_Sdtgxpl_CalculationsInfo_Runningaxis ;
			}

			set {
				gxTv_Sdtgxpl_CalculationsInfo_Runningaxis = value;
				SetDirty("Runningaxis");
			}

		}

		[SoapElement(ElementName="TotElementsInAxis")]
		[XmlElement(ElementName="TotElementsInAxis")]
		public int gxTpr_Totelementsinaxis
		{
			get {
				return gxTv_Sdtgxpl_CalculationsInfo_Totelementsinaxis ;
			}

			set {
				gxTv_Sdtgxpl_CalculationsInfo_Totelementsinaxis = value;
				SetDirty("Totelementsinaxis");
			}

		}

		/// <summary>
		/// XML and SOAP view of DataFields. Reading creates an empty list without clearing the _N
		/// flag. Assigning clears the flag but, unlike gxTpr_Datafields, does not call SetDirty.
		/// </summary>
		[SoapElement(ElementName="DataFields" )]
		[XmlArray(ElementName="DataFields"  )]
		[XmlArrayItemAttribute(ElementName="Item" , IsNullable=false )]
		public GxSimpleCollection<string> gxTpr_Datafields_GxSimpleCollection
		{
			get {
				if ( gxTv_Sdtgxpl_CalculationsInfo_Datafields == null )
				{
					gxTv_Sdtgxpl_CalculationsInfo_Datafields = new GxSimpleCollection<string>();
				}
				return  gxTv_Sdtgxpl_CalculationsInfo_Datafields ;
			}

			set {
				gxTv_Sdtgxpl_CalculationsInfo_Datafields_N = false;
				gxTv_Sdtgxpl_CalculationsInfo_Datafields = value;
			}

		}

		[SoapIgnore]
		[XmlIgnore]
		public GxSimpleCollection<string> gxTpr_Datafields
		{
			// Unlike the serializer view above, reading here also clears the _N flag, so merely
			// reading the list marks DataFields as present.
			get {
				if ( gxTv_Sdtgxpl_CalculationsInfo_Datafields == null )
				{
					gxTv_Sdtgxpl_CalculationsInfo_Datafields = new GxSimpleCollection<string>();
				}
				gxTv_Sdtgxpl_CalculationsInfo_Datafields_N = false;
				return gxTv_Sdtgxpl_CalculationsInfo_Datafields ;
			}

			set {
				gxTv_Sdtgxpl_CalculationsInfo_Datafields_N = false;
				gxTv_Sdtgxpl_CalculationsInfo_Datafields = value;
				SetDirty("Datafields");
			}

		}

		public void gxTv_Sdtgxpl_CalculationsInfo_Datafields_SetNull()
		{
			gxTv_Sdtgxpl_CalculationsInfo_Datafields_N = true;
			gxTv_Sdtgxpl_CalculationsInfo_Datafields = null;
		}

		/// <summary>
		/// Checks only the reference and not the _N flag, so it becomes false once either getter
		/// has created the list.
		/// </summary>
		public bool gxTv_Sdtgxpl_CalculationsInfo_Datafields_IsNull()
		{
			if (gxTv_Sdtgxpl_CalculationsInfo_Datafields == null)
			{
				return true;
			}
			return false ;
		}

		/// <summary>
		/// True only for a list with at least one item. For example, a list created empty by an
		/// earlier read gives false, so the REST wrapper returns null and the member is omitted.
		/// </summary>
		public bool ShouldSerializegxTpr_Datafields_GxSimpleCollection_Json()
		{
			return (gxTv_Sdtgxpl_CalculationsInfo_Datafields!=null && gxTv_Sdtgxpl_CalculationsInfo_Datafields.Count>0);
		}

		[SoapElement(ElementName="FieldsInfo" )]
		[XmlArray(ElementName="FieldsInfo"  )]
		[XmlArrayItemAttribute(ElementName="FieldInfo" , IsNullable=false )]
		public GXBaseCollection<Sdtgxpl_CalculationsInfo_FieldInfo> gxTpr_Fieldsinfo
		{
			// Creates the typed collection with the stored context and the nested item type name.
			// Unlike the DataFields getter, this one leaves the _N flag alone.
			get {
				if ( gxTv_Sdtgxpl_CalculationsInfo_Fieldsinfo == null )
				{
					gxTv_Sdtgxpl_CalculationsInfo_Fieldsinfo = new GXBaseCollection<Sdtgxpl_CalculationsInfo_FieldInfo>(context, "gxpl_CalculationsInfo.FieldInfo", "");
				}
				return gxTv_Sdtgxpl_CalculationsInfo_Fieldsinfo ;
			}

			set {
				gxTv_Sdtgxpl_CalculationsInfo_Fieldsinfo_N = false;
				gxTv_Sdtgxpl_CalculationsInfo_Fieldsinfo = value;
				SetDirty("Fieldsinfo");
			}

		}

		public void gxTv_Sdtgxpl_CalculationsInfo_Fieldsinfo_SetNull()
		{
			gxTv_Sdtgxpl_CalculationsInfo_Fieldsinfo_N = true;
			gxTv_Sdtgxpl_CalculationsInfo_Fieldsinfo = null;
		}

		public bool gxTv_Sdtgxpl_CalculationsInfo_Fieldsinfo_IsNull()
		{
			if (gxTv_Sdtgxpl_CalculationsInfo_Fieldsinfo == null)
			{
				return true;
			}
			return false ;
		}

		public bool ShouldSerializegxTpr_Fieldsinfo_GxSimpleCollection_Json()
		{
			return (gxTv_Sdtgxpl_CalculationsInfo_Fieldsinfo!=null && gxTv_Sdtgxpl_CalculationsInfo_Fieldsinfo.Count>0);
		}

		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}

		/// <summary>
		/// TotElementsInAxis stays 0, and both collections stay null with their _N flags marking
		/// them as unset.
		/// </summary>
		public void initialize( )
		{
			gxTv_Sdtgxpl_CalculationsInfo_Runningaxis = "";

			gxTv_Sdtgxpl_CalculationsInfo_Datafields_N = true;
			gxTv_Sdtgxpl_CalculationsInfo_Fieldsinfo_N = true;
			return  ;
		}



		#region Attributes

		private static System.Collections.Hashtable mapper;
		protected string gxTv_Sdtgxpl_CalculationsInfo_Runningaxis ;

		protected int gxTv_Sdtgxpl_CalculationsInfo_Totelementsinaxis ;

		protected bool gxTv_Sdtgxpl_CalculationsInfo_Datafields_N ;

		protected GxSimpleCollection<string> gxTv_Sdtgxpl_CalculationsInfo_Datafields = null ;

		protected bool gxTv_Sdtgxpl_CalculationsInfo_Fieldsinfo_N ;

		protected GXBaseCollection<Sdtgxpl_CalculationsInfo_FieldInfo> gxTv_Sdtgxpl_CalculationsInfo_Fieldsinfo = null ;
		#endregion
	}
	/// <summary>
	/// Every property reads and writes straight through to the wrapped record, so a change made
	/// here shows up on that record at once.
	/// </summary>
	[DataContract(Name="gxpl_CalculationsInfo", Namespace="QueryViewerServices")]
	[GxUnWrappedJson]
	public class Sdtgxpl_CalculationsInfo_RESTInterface : GxGenericCollectionItem<Sdtgxpl_CalculationsInfo>, System.Web.SessionState.IRequiresSessionState
	{
		public Sdtgxpl_CalculationsInfo_RESTInterface( ) : base()
		{
		}

		public Sdtgxpl_CalculationsInfo_RESTInterface( Sdtgxpl_CalculationsInfo psdt ) : base(psdt)
		{
		}

		#region Rest Properties
		[DataMember(Name="RunningAxis", Order=0)]
		public  string gxTpr_Runningaxis
		{
			get { 
				// Trailing blanks are dropped on output, while the setter stores input unchanged.
				return StringUtil.RTrim( sdt.gxTpr_Runningaxis) ;
			}
			set { 
				 sdt.gxTpr_Runningaxis = value;
			}
		}

		[DataMember(Name="TotElementsInAxis", Order=1)]
		public  string gxTpr_Totelementsinaxis
		{
			get { 
				// Formats the integer with width 8 and no decimals, then strips the left padding,
				// so 42 is sent as "42".
				return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Totelementsinaxis), 8, 0));
			}
			set { 
				// Parses the text with '.' as the decimal separator, then casts the result to int.
				sdt.gxTpr_Totelementsinaxis = (int)(NumberUtil.Val( value, "."));
			}
		}

		[DataMember(Name="DataFields", Order=2, EmitDefaultValue=false)]
		public GxSimpleCollection<string> gxTpr_Datafields
		{
			get { 
				// Reads through gxTpr_Datafields only when the list has items. An empty or null
				// list becomes null, and with EmitDefaultValue false it is not emitted.
				if ( sdt.ShouldSerializegxTpr_Datafields_GxSimpleCollection_Json() )
				{
				 return sdt.gxTpr_Datafields;
				}
				else
				{
				 return null;
				} 
			}
			set { 
				 sdt.gxTpr_Datafields = value;
			}
		}

		[DataMember(Name="FieldsInfo", Order=3, EmitDefaultValue=false)]
		public GxGenericCollection<Sdtgxpl_CalculationsInfo_FieldInfo_RESTInterface> gxTpr_Fieldsinfo
		{
			get { 
				if ( sdt.ShouldSerializegxTpr_Fieldsinfo_GxSimpleCollection_Json() )
				{
				 // Builds a new collection of item wrappers around the existing entries on each
				 // read.
				 return new GxGenericCollection<Sdtgxpl_CalculationsInfo_FieldInfo_RESTInterface>(sdt.gxTpr_Fieldsinfo);
				}
				else
				{
				 return null;
				} 
			}
			set { 
				// Loads the incoming items into the record's FieldsInfo, which the getter creates
				// first if it is null.
				value.LoadCollection(sdt.gxTpr_Fieldsinfo);
			}
		}


		#endregion

		public Sdtgxpl_CalculationsInfo sdt
		{
			get { 
				return (Sdtgxpl_CalculationsInfo)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Data-contract deserialization builds this wrapper without running a constructor, so Sdt
		/// starts null. Creating a record here gives the property setters a target before any
		/// member is read.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new Sdtgxpl_CalculationsInfo() ;
			}
		}
	}
	#endregion

	#region Class Sdtgxpl_CalculationsInfo_FieldInfo
	/// <summary>
	/// Nested entry kept in FieldsInfo. Its XML type name matches the name passed when that
	/// collection is created.
	/// </summary>
	[Serializable]
	[XmlRoot(ElementName="gxpl_CalculationsInfo.FieldInfo")]
	[XmlType(TypeName="gxpl_CalculationsInfo.FieldInfo" , Namespace="QueryViewerServices" )]
	[XmlSerializerFormat]
	public class Sdtgxpl_CalculationsInfo_FieldInfo : GeneXus.Utils.GxUserType
	{
		/// <summary>
		/// Leaves every member at its default, including both _N flags at false.
		/// </summary>
		public Sdtgxpl_CalculationsInfo_FieldInfo( )
		{
			/* Constructor for serialization */
		}

		public Sdtgxpl_CalculationsInfo_FieldInfo( IGxContext context )
		{
			this.context = context;
			initialize();
		}

		public override string JsonMap( string value )
		{
			if ( mapper == null )
			{
				mapper = new System.Collections.Hashtable();
			}
			return (string)(mapper[value]) ;
		}

		public override void ToJSON( )
		{
			ToJSON( true) ;
		}

		/// <summary>
		/// includeState is ignored. Field and ColumnHeaderIndexes are checked through their fields,
		/// so absent ones are skipped rather than created.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			if ( gxTv_Sdtgxpl_CalculationsInfo_FieldInfo_Field != null )
			{
				AddObjectProperty("Field", gxTv_Sdtgxpl_CalculationsInfo_FieldInfo_Field, false);
			}
			AddObjectProperty("DataFieldNameIndex", gxTpr_Datafieldnameindex, false);

			if ( gxTv_Sdtgxpl_CalculationsInfo_FieldInfo_Columnheaderindexes != null )
			{
				AddObjectProperty("ColumnHeaderIndexes", gxTv_Sdtgxpl_CalculationsInfo_FieldInfo_Columnheaderindexes, false);
			}
		}

		[SoapElement(ElementName="Field")]
		[XmlElement(ElementName="Field")]
		public Sdtgxpl_Field gxTpr_Field
		{
			// Creates a Sdtgxpl_Field with the stored context on first read. The setter does not
			// touch the _N flag.
			get {
				if ( gxTv_Sdtgxpl_CalculationsInfo_FieldInfo_Field == null )
				{
					gxTv_Sdtgxpl_CalculationsInfo_FieldInfo_Field = new Sdtgxpl_Field(context);
				}
				return gxTv_Sdtgxpl_CalculationsInfo_FieldInfo_Field ;
			}

			set {
				gxTv_Sdtgxpl_CalculationsInfo_FieldInfo_Field = value;
				SetDirty("Field");
			}

		}

		public void gxTv_Sdtgxpl_CalculationsInfo_FieldInfo_Field_SetNull()
		{
			gxTv_Sdtgxpl_CalculationsInfo_FieldInfo_Field_N = true;
			gxTv_Sdtgxpl_CalculationsInfo_FieldInfo_Field = null;
		}

		public bool gxTv_Sdtgxpl_CalculationsInfo_FieldInfo_Field_IsNull()
		{
			if (gxTv_Sdtgxpl_CalculationsInfo_FieldInfo_Field == null)
			{
				return true;
			}
			return false ;
		}

		/// <summary>
		/// True whenever Field exists, even one just created by the getter, since its content is
		/// not checked.
		/// </summary>
		public bool ShouldSerializegxTpr_Field_Json()
		{
			return (gxTv_Sdtgxpl_CalculationsInfo_FieldInfo_Field!=null);
		}

		[SoapElement(ElementName="DataFieldNameIndex")]
		[XmlElement(ElementName="DataFieldNameIndex")]
		public int gxTpr_Datafieldnameindex
		{
			get {
				return gxTv_Sdtgxpl_CalculationsInfo_FieldInfo_Datafieldnameindex ;
			}

			set {
				gxTv_Sdtgxpl_CalculationsInfo_FieldInfo_Datafieldnameindex = value;
				SetDirty("Datafieldnameindex");
			}

		}

		[SoapElement(ElementName="ColumnHeaderIndexes" )]
		[XmlArray(ElementName="ColumnHeaderIndexes"  )]
		[XmlArrayItemAttribute(ElementName="Item" , IsNullable=false )]
		public GxSimpleCollection<int> gxTpr_Columnheaderindexes_GxSimpleCollection
		{
			// Serializer view. Reading creates the list without clearing _N, and assigning clears
			// _N without SetDirty.
			get {
				if ( gxTv_Sdtgxpl_CalculationsInfo_FieldInfo_Columnheaderindexes == null )
				{
					gxTv_Sdtgxpl_CalculationsInfo_FieldInfo_Columnheaderindexes = new GxSimpleCollection<int>();
				}
				return  gxTv_Sdtgxpl_CalculationsInfo_FieldInfo_Columnheaderindexes ;
			}

			set {
				gxTv_Sdtgxpl_CalculationsInfo_FieldInfo_Columnheaderindexes_N = false;
				gxTv_Sdtgxpl_CalculationsInfo_FieldInfo_Columnheaderindexes = value;
			}

		}

		[SoapIgnore]
		[XmlIgnore]
		public GxSimpleCollection<int> gxTpr_Columnheaderindexes
		{
			// Reading here clears _N. Because the REST setter fills the list through this getter,
			// loading indexes also marks them present.
			get {
				if ( gxTv_Sdtgxpl_CalculationsInfo_FieldInfo_Columnheaderindexes == null )
				{
					gxTv_Sdtgxpl_CalculationsInfo_FieldInfo_Columnheaderindexes = new GxSimpleCollection<int>();
				}
				gxTv_Sdtgxpl_CalculationsInfo_FieldInfo_Columnheaderindexes_N = false;
				return gxTv_Sdtgxpl_CalculationsInfo_FieldInfo_Columnheaderindexes ;
			}

			set {
				gxTv_Sdtgxpl_CalculationsInfo_FieldInfo_Columnheaderindexes_N = false;
				gxTv_Sdtgxpl_CalculationsInfo_FieldInfo_Columnheaderindexes = value;
				SetDirty("Columnheaderindexes");
			}

		}

		public void gxTv_Sdtgxpl_CalculationsInfo_FieldInfo_Columnheaderindexes_SetNull()
		{
			gxTv_Sdtgxpl_CalculationsInfo_FieldInfo_Columnheaderindexes_N = true;
			gxTv_Sdtgxpl_CalculationsInfo_FieldInfo_Columnheaderindexes = null;
		}

		public bool gxTv_Sdtgxpl_CalculationsInfo_FieldInfo_Columnheaderindexes_IsNull()
		{
			if (gxTv_Sdtgxpl_CalculationsInfo_FieldInfo_Columnheaderindexes == null)
			{
				return true;
			}
			return false ;
		}

		/// <summary>
		/// True only when the list exists and holds at least one index.
		/// </summary>
		public bool ShouldSerializegxTpr_Columnheaderindexes_GxSimpleCollection_Json()
		{
			return (gxTv_Sdtgxpl_CalculationsInfo_FieldInfo_Columnheaderindexes!=null && gxTv_Sdtgxpl_CalculationsInfo_FieldInfo_Columnheaderindexes.Count>0);
		}

		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}

		/// <summary>
		/// DataFieldNameIndex stays 0, while Field and ColumnHeaderIndexes start null and flagged
		/// as unset.
		/// </summary>
		public void initialize( )
		{

			gxTv_Sdtgxpl_CalculationsInfo_FieldInfo_Field_N = true;
			gxTv_Sdtgxpl_CalculationsInfo_FieldInfo_Columnheaderindexes_N = true;
			return  ;
		}



		#region Attributes

		private static System.Collections.Hashtable mapper;
		protected bool gxTv_Sdtgxpl_CalculationsInfo_FieldInfo_Field_N ;

		protected Sdtgxpl_Field gxTv_Sdtgxpl_CalculationsInfo_FieldInfo_Field = null ;

		protected int gxTv_Sdtgxpl_CalculationsInfo_FieldInfo_Datafieldnameindex ;

		protected bool gxTv_Sdtgxpl_CalculationsInfo_FieldInfo_Columnheaderindexes_N ;

		protected GxSimpleCollection<int> gxTv_Sdtgxpl_CalculationsInfo_FieldInfo_Columnheaderindexes = null ;
		#endregion
	}
	[DataContract(Name="gxpl_CalculationsInfo.FieldInfo", Namespace="QueryViewerServices")]
	public class Sdtgxpl_CalculationsInfo_FieldInfo_RESTInterface : GxGenericCollectionItem<Sdtgxpl_CalculationsInfo_FieldInfo>, System.Web.SessionState.IRequiresSessionState
	{
		public Sdtgxpl_CalculationsInfo_FieldInfo_RESTInterface( ) : base()
		{
		}

		public Sdtgxpl_CalculationsInfo_FieldInfo_RESTInterface( Sdtgxpl_CalculationsInfo_FieldInfo psdt ) : base(psdt)
		{
		}

		#region Rest Properties
		[DataMember(Name="Field", Order=0, EmitDefaultValue=false)]
		public Sdtgxpl_Field_RESTInterface gxTpr_Field
		{
			get { 
				// Returns a new wrapper around Field when it exists, and null otherwise, so the
				// member is omitted.
				if ( sdt.ShouldSerializegxTpr_Field_Json() )
				{
				 return new Sdtgxpl_Field_RESTInterface(sdt.gxTpr_Field);
				}
				else
				{
				 return null;
				} 
			}
			set { 
				// Stores the record held by the incoming wrapper, replacing any current Field.
				sdt.gxTpr_Field = value.sdt;
			}
		}

		[DataMember(Name="DataFieldNameIndex", Order=1)]
		public  string gxTpr_Datafieldnameindex
		{
			get { 
				// Same formatting as TotElementsInAxis, so 7 is sent as "7".
				return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Datafieldnameindex), 8, 0));
			}
			set { 
				sdt.gxTpr_Datafieldnameindex = (int)(NumberUtil.Val( value, "."));
			}
		}

		[DataMember(Name="ColumnHeaderIndexes", Order=2, EmitDefaultValue=false)]
		public GxSimpleCollection<string> gxTpr_Columnheaderindexes
		{
			get { 
				if ( sdt.ShouldSerializegxTpr_Columnheaderindexes_GxSimpleCollection_Json() )
				{
				 // Converts each integer to text with width 10 and no decimals before output.
				 return sdt.gxTpr_Columnheaderindexes.ToStringCollection(10,0);
				}
				else
				{
				 return null;
				} 
			}
			set { 
				// Parses the incoming texts into the list returned by the getter, which creates
				// that list and clears its _N flag if needed.
				sdt.gxTpr_Columnheaderindexes.FromStringCollection(value);
			}
		}


		#endregion

		public Sdtgxpl_CalculationsInfo_FieldInfo sdt
		{
			get { 
				return (Sdtgxpl_CalculationsInfo_FieldInfo)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Same as the outer wrapper: a record exists before data-contract members are set.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new Sdtgxpl_CalculationsInfo_FieldInfo() ;
			}
		}
	}
	#endregion
}
