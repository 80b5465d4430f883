/*
 * Defines a serializable data type holding an application namespace, an object name, an alternate
 * object type and numeric id, and an optional nested Sdtgxpl_QueryInfo, plus two REST wrapper
 * classes that expose this type and the nested query info through DataContract JSON. Each wrapper
 * holds an underlying instance in the base item's Sdt and forwards every property get and set to
 * it. On the way out, the wrappers right-trim strings, render the integer id as text, and return
 * null for nested objects and collections the wrapped type says not to serialize. On the way in,
 * an OnDeserializing hook creates the wrapped instance before any setter runs. Setters on the
 * plain type record each change through SetDirty.
 */
using System;
using System.Collections;
using GeneXus.Application;
using GeneXus.Utils;
using System.ServiceModel;
using GeneXus.Encryption;
using GeneXus.Http;
using System.Xml.Serialization;
using System.Xml;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using GeneXus.Xml;
using GeneXus.XML;
using QueryViewer.Services;
using JSONSerializationHelper;
namespace QueryViewer.Services
{
	/// <summary>
	/// QueryViewer.Services.Sdtgxpl_QueryInfo_RESTInterface
	/// </summary>
	[DataContract(Name="gxpl_QueryInfo" , Namespace="QueryViewerServices" )]
	[GxUnWrappedJson()]
   public class Sdtgxpl_QueryInfo_RESTInterface : GxGenericCollectionItem<Sdtgxpl_QueryInfo>, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// This constructor leaves the wrapped instance unset, and checkSdt creates it when the
		/// deserializer uses this path.
		/// </summary>
		public Sdtgxpl_QueryInfo_RESTInterface( ) : base()
		{	
		}

		public Sdtgxpl_QueryInfo_RESTInterface( Sdtgxpl_QueryInfo psdt ) : base(psdt)
		{	
		}

		#region Json
		[DataMember( Name="ErrDsc" , Order=0 )]
		public  string gxTpr_Errdsc
		{
			get { 
				// Reads drop trailing spaces from the stored value, while the setter stores
				// incoming text unchanged, so a padded value does not round-trip byte for byte.
				return StringUtil.RTrim( sdt.gxTpr_Errdsc);
			}
			set { 
				sdt.gxTpr_Errdsc = value;
			}
		}

		[DataMember( Name="Name" , Order=1 )]
		public  string gxTpr_Name
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Name);
			}
			set { 
				sdt.gxTpr_Name = value;
			}
		}

		[DataMember( Name="TextForNullValues" , Order=2 )]
		public  string gxTpr_Textfornullvalues
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Textfornullvalues);
			}
			set { 
				sdt.gxTpr_Textfornullvalues = value;
			}
		}

		[DataMember( Name="SQLSentence" , Order=3 )]
		public  string gxTpr_Sqlsentence
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Sqlsentence);
			}
			set { 
				sdt.gxTpr_Sqlsentence = value;
			}
		}

		[DataMember( Name="DataStore" , Order=4 )]
		public  string gxTpr_Datastore
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Datastore);
			}
			set { 
				sdt.gxTpr_Datastore = value;
			}
		}

		[DataMember( Name="ConnectionInfo" , Order=5 , EmitDefaultValue=false )]
		public  Sdtgxpl_ConnectionInfo_RESTInterface gxTpr_Connectioninfo
		{
			get { 
				// A new wrapper is built on every read; returning null together with
				// EmitDefaultValue=false drops ConnectionInfo from the JSON output entirely.
				if (sdt.ShouldSerializegxTpr_Connectioninfo_Json())
					return new Sdtgxpl_ConnectionInfo_RESTInterface(sdt.gxTpr_Connectioninfo);
				else
					return null;
			}
			set { 
				// Stores the wrapped object taken from the incoming wrapper, so the query info
				// ends up referencing the instance the deserializer built.
				sdt.gxTpr_Connectioninfo =value.sdt;
			}
		}

		[DataMember( Name="Fields" , Order=6 , EmitDefaultValue=false )]
		public  GxGenericCollection<Sdtgxpl_Field_RESTInterface> gxTpr_Fields
		{
			get { 
				if (sdt.ShouldSerializegxTpr_Fields_GXBaseCollection_Json())
					return new GxGenericCollection<Sdtgxpl_Field_RESTInterface>(sdt.gxTpr_Fields);
				else
					return null;
			}
			set { 
				// The existing collection on the wrapped object is handed to the incoming
				// collection's LoadCollection, rather than replacing the collection reference.
				value.LoadCollection(sdt.gxTpr_Fields);
			}
		}

		[DataMember( Name="Parameters" , Order=7 , EmitDefaultValue=false )]
		public  GxGenericCollection<Sdtgxpl_Parameter_RESTInterface> gxTpr_Parameters
		{
			get { 
				if (sdt.ShouldSerializegxTpr_Parameters_GXBaseCollection_Json())
					return new GxGenericCollection<Sdtgxpl_Parameter_RESTInterface>(sdt.gxTpr_Parameters);
				else
					return null;
			}
			set { 
				value.LoadCollection(sdt.gxTpr_Parameters);
			}
		}

		[DataMember( Name="TranslatableConstants" , Order=8 , EmitDefaultValue=false )]
		public  GxGenericCollection<Sdtgxpl_TranslatableConstant_RESTInterface> gxTpr_Translatableconstants
		{
			get { 
				if (sdt.ShouldSerializegxTpr_Translatableconstants_GXBaseCollection_Json())
					return new GxGenericCollection<Sdtgxpl_TranslatableConstant_RESTInterface>(sdt.gxTpr_Translatableconstants);
				else
					return null;
			}
			set { 
				value.LoadCollection(sdt.gxTpr_Translatableconstants);
			}
		}

		#endregion

		public Sdtgxpl_QueryInfo sdt
		{
			get { 
				return (Sdtgxpl_QueryInfo)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// The parameterless constructor creates no wrapped object, so without this hook every
		/// property setter would dereference a null sdt during deserialization.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new Sdtgxpl_QueryInfo() ;
			}
		}
	}

	/// <summary>
	/// QueryViewer.Services.Sdtgxpl_QueryParametersPostInfo
	/// </summary>
	[XmlSerializerFormat]
	[XmlRoot(ElementName="gxpl_QueryParametersPostInfo")]
	[XmlType(TypeName="gxpl_QueryParametersPostInfo" , Namespace="QueryViewerServices" )]
	[Serializable]
	public class Sdtgxpl_QueryParametersPostInfo : GxUserType
	{
		/// <summary>
		/// Unlike initialize, this path leaves context null and does not set the QueryInfo null
		/// flag.
		/// </summary>
		public Sdtgxpl_QueryParametersPostInfo( )
		{
			/* Constructor for serialization */
			gxTv_Sdtgxpl_QueryParametersPostInfo_Applicationnamespace = "";

			gxTv_Sdtgxpl_QueryParametersPostInfo_Objectname = "";

			gxTv_Sdtgxpl_QueryParametersPostInfo_Alt_objecttype = "";

		}

		/// <summary>
		/// The stored context is later passed to the QueryInfo that the getter creates on demand.
		/// </summary>
		public Sdtgxpl_QueryParametersPostInfo(IGxContext context)
		{
			this.context = context;	
			initialize();
		}
		private static Hashtable mapper;
		/// <summary>
		/// The static table starts empty and nothing in this class adds entries, so every lookup
		/// returns null.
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

		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("ApplicationNamespace", gxTpr_Applicationnamespace, false);


			AddObjectProperty("ObjectName", gxTpr_Objectname, false);


			AddObjectProperty("Alt_ObjectType", gxTpr_Alt_objecttype, false);


			AddObjectProperty("Alt_ObjectId", gxTpr_Alt_objectid, false);

			// Reads the backing field instead of the property, so emitting JSON never creates an
			// empty QueryInfo as a side effect.
			if (gxTv_Sdtgxpl_QueryParametersPostInfo_Queryinfo != null)
			{
				AddObjectProperty("QueryInfo", gxTv_Sdtgxpl_QueryParametersPostInfo_Queryinfo, false);
			}
			return;
		}

		[ SoapElement( ElementName = "ApplicationNamespace" )]
		[XmlElement( ElementName = "ApplicationNamespace"   )]
		public string gxTpr_Applicationnamespace
		{
			get { 
				return gxTv_Sdtgxpl_QueryParametersPostInfo_Applicationnamespace; 
			}
			set {
				gxTv_Sdtgxpl_QueryParametersPostInfo_Applicationnamespace = value;
				// Records the member as changed under this name, which differs in casing from the
				// JSON and XML element name.
				SetDirty("Applicationnamespace");
			}
		}


		[ SoapElement( ElementName = "ObjectName" )]
		[XmlElement( ElementName = "ObjectName"   )]
		public string gxTpr_Objectname
		{
			get { 
				return gxTv_Sdtgxpl_QueryParametersPostInfo_Objectname; 
			}
			set {
				gxTv_Sdtgxpl_QueryParametersPostInfo_Objectname = value;
				SetDirty("Objectname");
			}
		}


		[ SoapElement( ElementName = "Alt_ObjectType" )]
		[XmlElement( ElementName = "Alt_ObjectType"   )]
		public string gxTpr_Alt_objecttype
		{
			get { 
				return gxTv_Sdtgxpl_QueryParametersPostInfo_Alt_objecttype; 
			}
			set {
				gxTv_Sdtgxpl_QueryParametersPostInfo_Alt_objecttype = value;
				SetDirty("Alt_objecttype");
			}
		}


		[ SoapElement( ElementName = "Alt_ObjectId" )]
		[XmlElement( ElementName = "Alt_ObjectId"   )]
		public int gxTpr_Alt_objectid
		{
			get { 
				return gxTv_Sdtgxpl_QueryParametersPostInfo_Alt_objectid; 
			}
			set {
				gxTv_Sdtgxpl_QueryParametersPostInfo_Alt_objectid = value;
				SetDirty("Alt_objectid");
			}
		}



		[ SoapElement( ElementName = "QueryInfo" )]
		[XmlElement( ElementName = "QueryInfo"   )]
		public Sdtgxpl_QueryInfo gxTpr_Queryinfo
		{
			get { 
				// Reading the property creates an empty QueryInfo on demand; after any read,
				// ShouldSerializegxTpr_Queryinfo_Json returns true even though nothing was
				// assigned.
				if ( gxTv_Sdtgxpl_QueryParametersPostInfo_Queryinfo == null )
				{
					gxTv_Sdtgxpl_QueryParametersPostInfo_Queryinfo = new Sdtgxpl_QueryInfo(context);
				}
				return gxTv_Sdtgxpl_QueryParametersPostInfo_Queryinfo; 
			}
			set {
				gxTv_Sdtgxpl_QueryParametersPostInfo_Queryinfo = value;
				SetDirty("Queryinfo");
			}
		}
		/// <summary>
		/// Clears the reference and raises the flag; the next getter call creates a fresh empty
		/// instance again.
		/// </summary>
		public void gxTv_Sdtgxpl_QueryParametersPostInfo_Queryinfo_SetNull()
		{
			gxTv_Sdtgxpl_QueryParametersPostInfo_Queryinfo_N = true;
			gxTv_Sdtgxpl_QueryParametersPostInfo_Queryinfo = null;
		}
		public bool gxTv_Sdtgxpl_QueryParametersPostInfo_Queryinfo_IsNull()
		{
			return (gxTv_Sdtgxpl_QueryParametersPostInfo_Queryinfo==null) ? true : false;
		}
		/// <summary>
		/// The REST wrapper calls this to decide whether to emit QueryInfo, and it tests the
		/// reference rather than the _N flag.
		/// </summary>
		public bool ShouldSerializegxTpr_Queryinfo_Json()
		{
			return gxTv_Sdtgxpl_QueryParametersPostInfo_Queryinfo != null ? true : false;
		}
		 

		#region Json

		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}

		#endregion

		/// <summary>
		/// Sets strings to empty and marks QueryInfo as null; Alt_objectid keeps the int default of
		/// 0.
		/// </summary>
		public void initialize( )
		{
			gxTv_Sdtgxpl_QueryParametersPostInfo_Applicationnamespace = "";
			gxTv_Sdtgxpl_QueryParametersPostInfo_Objectname = "";
			gxTv_Sdtgxpl_QueryParametersPostInfo_Alt_objecttype = "";
			gxTv_Sdtgxpl_QueryParametersPostInfo_Queryinfo_N = true;
			return  ;
		}
		

		protected string gxTv_Sdtgxpl_QueryParametersPostInfo_Applicationnamespace;

		protected string gxTv_Sdtgxpl_QueryParametersPostInfo_Objectname;

		protected string gxTv_Sdtgxpl_QueryParametersPostInfo_Alt_objecttype;

		protected int gxTv_Sdtgxpl_QueryParametersPostInfo_Alt_objectid;

		/// <summary>
		/// Only initialize and SetNull write this flag, and neither accessor of gxTpr_Queryinfo
		/// reads or resets it.
		/// </summary>
		protected bool gxTv_Sdtgxpl_QueryParametersPostInfo_Queryinfo_N;
		protected Sdtgxpl_QueryInfo gxTv_Sdtgxpl_QueryParametersPostInfo_Queryinfo=null ;
	}

	#region Rest interface
	[DataContract(Name="gxpl_QueryParametersPostInfo" , Namespace="QueryViewerServices" )]
	[GxUnWrappedJson()]
   public class Sdtgxpl_QueryParametersPostInfo_RESTInterface : GxGenericCollectionItem<Sdtgxpl_QueryParametersPostInfo>, System.Web.SessionState.IRequiresSessionState
	{
		public Sdtgxpl_QueryParametersPostInfo_RESTInterface( ) : base()
		{	
		}

		public Sdtgxpl_QueryParametersPostInfo_RESTInterface( Sdtgxpl_QueryParametersPostInfo psdt ) : base(psdt)
		{	
		}

		#region Json
		[DataMember( Name="ApplicationNamespace" , Order=0 )]
		public  string gxTpr_Applicationnamespace
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Applicationnamespace);
			}
			set { 
				sdt.gxTpr_Applicationnamespace = value;
			}
		}

		[DataMember( Name="ObjectName" , Order=1 )]
		public  string gxTpr_Objectname
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Objectname);
			}
			set { 
				sdt.gxTpr_Objectname = value;
			}
		}

		[DataMember( Name="Alt_ObjectType" , Order=2 )]
		public  string gxTpr_Alt_objecttype
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Alt_objecttype);
			}
			set { 
				sdt.gxTpr_Alt_objecttype = value;
			}
		}

		[DataMember( Name="Alt_ObjectId" , Order=3 )]
		public  string gxTpr_Alt_objectid
		{
			get { 
				// Str formats the id to a width of 8 with no decimals, and LTrim strips the
				// leading padding, so 42 is sent as "42" and the default 0 as "0".
				return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Alt_objectid), 8, 0));
			}
			set { 
				// Parses the text with "." as the decimal separator, and the cast to int drops any
				// fractional part, so "12.7" is stored as 12.
				sdt.gxTpr_Alt_objectid = (int)(NumberUtil.Val(value, "."));
			}
		}

		[DataMember( Name="QueryInfo" , Order=4 , EmitDefaultValue=false )]
		public  Sdtgxpl_QueryInfo_RESTInterface gxTpr_Queryinfo
		{
			get { 
				// Because the getter of the wrapped type creates QueryInfo on demand, this check
				// also passes once anything has read that property.
				if (sdt.ShouldSerializegxTpr_Queryinfo_Json())
					return new Sdtgxpl_QueryInfo_RESTInterface(sdt.gxTpr_Queryinfo);
				else
					return null;
			}
			set { 
				// Replaces the QueryInfo reference with the instance unwrapped from the incoming
				// wrapper, and the wrapped type's setter marks it dirty.
				sdt.gxTpr_Queryinfo =value.sdt;
			}
		}

		#endregion

		public Sdtgxpl_QueryParametersPostInfo sdt
		{
			get { 
				return (Sdtgxpl_QueryParametersPostInfo)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				// This hook runs before member setters during deserialization, supplying a wrapped
				// instance for the setters to write into.
				sdt = new Sdtgxpl_QueryParametersPostInfo() ;
			}
		}
	}
	#endregion
}
