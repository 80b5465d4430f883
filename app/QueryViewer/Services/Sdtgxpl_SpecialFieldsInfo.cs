/*
 * Describes extra fields a query needs: a collection of grouping-field descriptions plus two
 * yes/no flags for whether a quantity field and a data field are needed. The same data is exposed
 * to XML/SOAP, to the framework's JSON writer and, through the REST wrapper, to DataContract. The
 * collection is created on demand by its getters, and a separate flag marks an explicit null
 * state. The two booleans default to false and are always written in both JSON forms. The grouping
 * list is written in JSON only when its field is non-null, and through REST only when it is also
 * non-empty.
 */
using System;
using System.Runtime.Serialization;
using System.Collections;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Programs;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using System.ServiceModel;
namespace QueryViewer.Services
{
	[XmlSerializerFormat]
	[XmlRoot(ElementName="gxpl_SpecialFieldsInfo")]
	[XmlType(TypeName ="gxpl_SpecialFieldsInfo" , Namespace ="QueryViewerServices" )]
	[Serializable]
	public class Sdtgxpl_SpecialFieldsInfo : GxUserType
	{
		/// <summary>
		/// Created empty on first use and never filled within this class, so the mapping returns
		/// null for any name.
		/// </summary>
		static System.Collections.Hashtable mapper;
		public override string JsonMap(string value)
		{
			if (mapper == null)
			{
				mapper = new System.Collections.Hashtable();
			}
			return (string)mapper[value]; ;
		}

		public override void ToJSON()
		{
			ToJSON(true) ;
			return;
		}

		/// <summary>
		/// The grouping list is added only when its field is non-null, including an empty
		/// collection left by an earlier getter call. Both flags are always added, even when false.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			if(gxTv_Sdtgxpl_SpecialFieldsInfo_Groupingfieldsinfo != null)
			{
				AddObjectProperty("GroupingFieldsInfo", gxTv_Sdtgxpl_SpecialFieldsInfo_Groupingfieldsinfo, false);
			}
			AddObjectProperty("QuantityFieldNeeded", gxTpr_Quantityfieldneeded, false);
			AddObjectProperty("SomeDataFieldNeeded", gxTpr_Somedatafieldneeded, false);
			return;
		}

		/// <summary>
		/// Used by the XML serializer; it creates the collection on demand but leaves the null flag
		/// unchanged, and its setter skips SetDirty.
		/// </summary>
		[SoapElement(ElementName="GroupingFieldsInfo" )]
		[XmlArray(ElementName="GroupingFieldsInfo"  )]
		[XmlArrayItemAttribute(ElementName="GroupingFieldInfo"  , IsNullable=false )]
		public GXBaseCollection<Sdtgxpl_GroupingFieldInfo> gxTpr_Groupingfieldsinfo_GXBaseCollection
		{
			get {
				if ( gxTv_Sdtgxpl_SpecialFieldsInfo_Groupingfieldsinfo == null )
				{
					gxTv_Sdtgxpl_SpecialFieldsInfo_Groupingfieldsinfo = new GXBaseCollection<Sdtgxpl_GroupingFieldInfo>( context, "gxpl_GroupingFieldInfo", "");
				}
				return gxTv_Sdtgxpl_SpecialFieldsInfo_Groupingfieldsinfo  ;
			}

			set {
				gxTv_Sdtgxpl_SpecialFieldsInfo_Groupingfieldsinfo_N = false;
				gxTv_Sdtgxpl_SpecialFieldsInfo_Groupingfieldsinfo = value;
			}

		}

		/// <summary>
		/// The code-facing accessor: reading clears the null flag and creates the collection if
		/// needed, and writing passes "Groupingfieldsinfo" to SetDirty.
		/// </summary>
		[SoapIgnore]
		[XmlIgnore]
		public GXBaseCollection<Sdtgxpl_GroupingFieldInfo> gxTpr_Groupingfieldsinfo
		{
			get {
				if ( gxTv_Sdtgxpl_SpecialFieldsInfo_Groupingfieldsinfo == null )
				{
					gxTv_Sdtgxpl_SpecialFieldsInfo_Groupingfieldsinfo = new GXBaseCollection<Sdtgxpl_GroupingFieldInfo>( context, "gxpl_GroupingFieldInfo", "");
				}
				gxTv_Sdtgxpl_SpecialFieldsInfo_Groupingfieldsinfo_N = false;
				return gxTv_Sdtgxpl_SpecialFieldsInfo_Groupingfieldsinfo  ;
			}

			set {
				gxTv_Sdtgxpl_SpecialFieldsInfo_Groupingfieldsinfo_N = false;
				gxTv_Sdtgxpl_SpecialFieldsInfo_Groupingfieldsinfo = value;
				SetDirty("Groupingfieldsinfo");
			}

		}

		/// <summary>
		/// Sets the flag and drops the collection together; a later read through either getter
		/// replaces it with a new empty collection.
		/// </summary>
		public void gxTv_Sdtgxpl_SpecialFieldsInfo_Groupingfieldsinfo_SetNull()
		{
			gxTv_Sdtgxpl_SpecialFieldsInfo_Groupingfieldsinfo_N = true;
			gxTv_Sdtgxpl_SpecialFieldsInfo_Groupingfieldsinfo = null;
		}

		/// <summary>
		/// Tests the field only; the flag is not consulted.
		/// </summary>
		public bool gxTv_Sdtgxpl_SpecialFieldsInfo_Groupingfieldsinfo_IsNull()
		{
			return (gxTv_Sdtgxpl_SpecialFieldsInfo_Groupingfieldsinfo==null) ;
		}

		/// <summary>
		/// False for a null collection and for one with Count 0, so a list created but never filled
		/// is treated as absent.
		/// </summary>
		public bool ShouldSerializegxTpr_Groupingfieldsinfo_GXBaseCollection_Json()
		{
			return gxTv_Sdtgxpl_SpecialFieldsInfo_Groupingfieldsinfo != null && gxTv_Sdtgxpl_SpecialFieldsInfo_Groupingfieldsinfo.Count > 0 ;

		}

		/// <summary>
		/// Plain bool with no null tracking, so an unset value and an explicit false look the same
		/// to callers.
		/// </summary>
		[SoapElement(ElementName="QuantityFieldNeeded" )]
		[XmlElement(ElementName="QuantityFieldNeeded"   )]
		public bool gxTpr_Quantityfieldneeded
		{
			get { 
				return gxTv_Sdtgxpl_SpecialFieldsInfo_Quantityfieldneeded; 
			}
			set {
				gxTv_Sdtgxpl_SpecialFieldsInfo_Quantityfieldneeded = value;
				SetDirty("Quantityfieldneeded");
			}
		}



		[SoapElement(ElementName="SomeDataFieldNeeded" )]
		[XmlElement(ElementName="SomeDataFieldNeeded"   )]
		public bool gxTpr_Somedatafieldneeded
		{
			get { 
				return gxTv_Sdtgxpl_SpecialFieldsInfo_Somedatafieldneeded; 
			}
			set {
				gxTv_Sdtgxpl_SpecialFieldsInfo_Somedatafieldneeded = value;
				SetDirty("Somedatafieldneeded");
			}
		}


		/// <summary>
		/// Always true, unlike an override that defers to the collection check, so an instance with
		/// an empty list and both flags false is still eligible.
		/// </summary>
		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}

		/// <summary>
		/// Only the collection's null flag is set here; both booleans keep their default false.
		/// </summary>
		public void initialize( )
		{
			gxTv_Sdtgxpl_SpecialFieldsInfo_Groupingfieldsinfo_N = true;
			return  ;
		}

		/// <summary>
		/// Does not call initialize or set context, so the null flag starts false; checkSdt uses
		/// this constructor during deserialization.
		/// </summary>
		public Sdtgxpl_SpecialFieldsInfo()
		{
			/*constructor*/
		}

		public Sdtgxpl_SpecialFieldsInfo(IGxContext context)
		{
			this.context = context;	
			initialize();
		}

		protected bool gxTv_Sdtgxpl_SpecialFieldsInfo_Groupingfieldsinfo_N;
		protected bool gxTv_Sdtgxpl_SpecialFieldsInfo_Quantityfieldneeded;
		protected bool gxTv_Sdtgxpl_SpecialFieldsInfo_Somedatafieldneeded;
		protected GXBaseCollection<Sdtgxpl_GroupingFieldInfo> gxTv_Sdtgxpl_SpecialFieldsInfo_Groupingfieldsinfo=null ;
	}

	[DataContract(Name="gxpl_SpecialFieldsInfo", Namespace="QueryViewerServices")]
	[GxUnWrappedJson()]
	public class Sdtgxpl_SpecialFieldsInfo_RESTInterface : GxGenericCollectionItem<Sdtgxpl_SpecialFieldsInfo>, System.Web.SessionState.IRequiresSessionState
	{
		public Sdtgxpl_SpecialFieldsInfo_RESTInterface() : base()
		{	
		}

		public Sdtgxpl_SpecialFieldsInfo_RESTInterface( Sdtgxpl_SpecialFieldsInfo psdt ) : base(psdt)
		{	
		}

		#region Rest Properties
		/// <summary>
		/// Null for a missing or empty list, so EmitDefaultValue=false omits the member; otherwise
		/// it wraps sdt.gxTpr_Groupingfieldsinfo.
		/// </summary>
		[DataMember(Name="GroupingFieldsInfo", Order=0, EmitDefaultValue=false)]
		public GxGenericCollection<Sdtgxpl_GroupingFieldInfo_RESTInterface> gxTpr_Groupingfieldsinfo
		{
			get {
				if (sdt.ShouldSerializegxTpr_Groupingfieldsinfo_GXBaseCollection_Json())
					return new GxGenericCollection<Sdtgxpl_GroupingFieldInfo_RESTInterface>(sdt.gxTpr_Groupingfieldsinfo); 
				else return null;
			}

			// Hands the SDT's collection, created first if needed by the gxTpr_Groupingfieldsinfo
			// getter, to LoadCollection on the incoming value.
			set {
				value.LoadCollection(sdt.gxTpr_Groupingfieldsinfo);
			}
		}

		/// <summary>
		/// Without EmitDefaultValue=false, both boolean members are always written, including false
		/// values.
		/// </summary>
		[DataMember(Name="QuantityFieldNeeded", Order=1)]
		public bool gxTpr_Quantityfieldneeded
		{
			get {
				return sdt.gxTpr_Quantityfieldneeded ;
			}

			set {
				sdt.gxTpr_Quantityfieldneeded = value;
			}

		}

		[DataMember(Name="SomeDataFieldNeeded", Order=2)]
		public bool gxTpr_Somedatafieldneeded
		{
			get {
				return sdt.gxTpr_Somedatafieldneeded ;
			}

			set {
				sdt.gxTpr_Somedatafieldneeded = value;
			}

		}
		#endregion
		public Sdtgxpl_SpecialFieldsInfo sdt
		{
			get { 
				return (Sdtgxpl_SpecialFieldsInfo)Sdt;
			}

			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Constructors do not run under DataContract deserialization, so this supplies the SDT
		/// before the member setters use it.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new Sdtgxpl_SpecialFieldsInfo() ;
			}
		}
	}
}
