/*
 * Represents one structure as a collection of item objects and exposes it three ways: XML/SOAP
 * through attributes, the framework's JSON writer through ToJSON, and DataContract through the
 * REST wrapper. The class and the wrapper share one backing collection field. Either collection
 * getter creates that field when it is null, so reading it on any path leaves an empty collection
 * in place of null. A flag field marks an explicit null state: initialize and SetNull set it, and
 * the setters and the non-XML getter clear it.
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
	[XmlRoot(ElementName="gxpl_SDTStruct")]
	[XmlType(TypeName ="gxpl_SDTStruct" , Namespace ="QueryViewerServices" )]
	[Serializable]
	public class Sdtgxpl_SDTStruct : GxUserType
	{
		static System.Collections.Hashtable mapper;
		/// <summary>
		/// The table starts empty on the first call and nothing in this class adds entries, so
		/// every name maps to null.
		/// </summary>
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
		/// Items is passed to AddObjectProperty only when the field is non-null. Once either getter
		/// has run, that includes an empty collection.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			if(gxTv_Sdtgxpl_SDTStruct_Items != null)
			{
				AddObjectProperty("Items", gxTv_Sdtgxpl_SDTStruct_Items, false);
			}
			return;
		}

		/// <summary>
		/// Used by the XML serializer; its setter neither calls SetDirty nor is paired with a
		/// getter that clears the flag.
		/// </summary>
		[SoapElement(ElementName="Items" )]
		[XmlArray(ElementName="Items"  )]
		[XmlArrayItemAttribute(ElementName="Item"  , IsNullable=false )]
		public GXBaseCollection<Sdtgxpl_SDTItem> gxTpr_Items_GXBaseCollection
		{
			get {
				if ( gxTv_Sdtgxpl_SDTStruct_Items == null )
				{
					gxTv_Sdtgxpl_SDTStruct_Items = new GXBaseCollection<Sdtgxpl_SDTItem>( context, "gxpl_SDTItem", "");
				}
				return gxTv_Sdtgxpl_SDTStruct_Items  ;
			}

			set {
				gxTv_Sdtgxpl_SDTStruct_Items_N = false;
				gxTv_Sdtgxpl_SDTStruct_Items = value;
			}

		}

		/// <summary>
		/// Unlike the XML property, reading clears the null flag and writing passes "Items" to
		/// SetDirty.
		/// </summary>
		[SoapIgnore]
		[XmlIgnore]
		public GXBaseCollection<Sdtgxpl_SDTItem> gxTpr_Items
		{
			get {
				if ( gxTv_Sdtgxpl_SDTStruct_Items == null )
				{
					gxTv_Sdtgxpl_SDTStruct_Items = new GXBaseCollection<Sdtgxpl_SDTItem>( context, "gxpl_SDTItem", "");
				}
				gxTv_Sdtgxpl_SDTStruct_Items_N = false;
				return gxTv_Sdtgxpl_SDTStruct_Items  ;
			}

			set {
				gxTv_Sdtgxpl_SDTStruct_Items_N = false;
				gxTv_Sdtgxpl_SDTStruct_Items = value;
				SetDirty("Items");
			}

		}

		public void gxTv_Sdtgxpl_SDTStruct_Items_SetNull()
		{
			gxTv_Sdtgxpl_SDTStruct_Items_N = true;
			gxTv_Sdtgxpl_SDTStruct_Items = null;
		}

		public bool gxTv_Sdtgxpl_SDTStruct_Items_IsNull()
		{
			return (gxTv_Sdtgxpl_SDTStruct_Items==null) ;
		}

		/// <summary>
		/// False for a null field and also for an empty one, for example right after a getter
		/// created it with Count 0.
		/// </summary>
		public bool ShouldSerializegxTpr_Items_GXBaseCollection_Json()
		{
			return gxTv_Sdtgxpl_SDTStruct_Items != null && gxTv_Sdtgxpl_SDTStruct_Items.Count > 0 ;

		}

		/// <summary>
		/// Ties the whole instance's JSON check to the collection check, so an instance with no
		/// items returns false.
		/// </summary>
		public override bool ShouldSerializeSdtJson()
		{
			return ShouldSerializegxTpr_Items_GXBaseCollection_Json();
		}

		public void initialize( )
		{
			gxTv_Sdtgxpl_SDTStruct_Items_N = true;
			return  ;
		}

		/// <summary>
		/// Sets neither context nor the flag, so the flag stays false and a collection created
		/// later receives whatever context the base holds. checkSdt builds instances with this
		/// constructor.
		/// </summary>
		public Sdtgxpl_SDTStruct()
		{
			/*constructor*/
		}

		public Sdtgxpl_SDTStruct(IGxContext context)
		{
			this.context = context;	
			initialize();
		}

		protected bool gxTv_Sdtgxpl_SDTStruct_Items_N;
		protected GXBaseCollection<Sdtgxpl_SDTItem> gxTv_Sdtgxpl_SDTStruct_Items=null ;
	}

	[DataContract(Name="gxpl_SDTStruct", Namespace="QueryViewerServices")]
	[GxUnWrappedJson()]
	public class Sdtgxpl_SDTStruct_RESTInterface : GxGenericCollectionItem<Sdtgxpl_SDTStruct>, System.Web.SessionState.IRequiresSessionState
	{
		public Sdtgxpl_SDTStruct_RESTInterface() : base()
		{	
		}

		public Sdtgxpl_SDTStruct_RESTInterface( Sdtgxpl_SDTStruct psdt ) : base(psdt)
		{	
		}

		#region Rest Properties
		/// <summary>
		/// Returns null for an empty or missing collection so that EmitDefaultValue=false leaves
		/// the member out; otherwise it wraps sdt.gxTpr_Items.
		/// </summary>
		[DataMember(Name="Items", Order=0, EmitDefaultValue=false)]
		public GxGenericCollection<Sdtgxpl_SDTItem_RESTInterface> gxTpr_Items
		{
			get {
				if (sdt.ShouldSerializegxTpr_Items_GXBaseCollection_Json())
					return new GxGenericCollection<Sdtgxpl_SDTItem_RESTInterface>(sdt.gxTpr_Items); 
				else return null;
			}

			set {
				value.LoadCollection(sdt.gxTpr_Items);
			}
		}
		#endregion
		public Sdtgxpl_SDTStruct sdt
		{
			get { 
				return (Sdtgxpl_SDTStruct)Sdt;
			}

			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// DataContract deserialization runs no constructors, so without this hook sdt would be
		/// null when the member setters run.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new Sdtgxpl_SDTStruct() ;
			}
		}
	}
}
