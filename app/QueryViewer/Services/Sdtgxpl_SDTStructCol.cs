/*
 * Carries an error description plus a collection of structure objects, serialized to XML/SOAP, to
 * the framework's JSON writer and, through the REST wrapper, to DataContract. ErrDsc always
 * appears in output. SDTStructs appears in JSON only when the field is non-null, and in the REST
 * form only when it also holds at least one structure. Either collection getter creates an empty
 * collection on demand. A flag field, set by initialize and SetNull and cleared by the setters,
 * records an explicit null state alongside the field.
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
	[XmlRoot(ElementName="gxpl_SDTStructCol")]
	[XmlType(TypeName ="gxpl_SDTStructCol" , Namespace ="QueryViewerServices" )]
	[Serializable]
	public class Sdtgxpl_SDTStructCol : GxUserType
	{
		/// <summary>
		/// Starts ErrDsc as "" rather than null but leaves the null flag false, unlike the context
		/// constructor, which runs initialize.
		/// </summary>
		public Sdtgxpl_SDTStructCol( )
		{
			/* Constructor for serialization */
			gxTv_Sdtgxpl_SDTStructCol_Errdsc = "";
		}

		public Sdtgxpl_SDTStructCol( IGxContext context )
		{
			this.context = context;	
			initialize();
		}

		#region Json
		private static Hashtable mapper;
		/// <summary>
		/// The table starts empty and this class adds nothing to it, so the lookup yields null for
		/// every name.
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
		/// ErrDsc is always added, even when empty. SDTStructs is added only when its field is
		/// non-null, which includes an empty collection already created by a getter.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("ErrDsc", gxTpr_Errdsc, false);

			if(gxTv_Sdtgxpl_SDTStructCol_Sdtstructs != null)
			{
				AddObjectProperty("SDTStructs", gxTv_Sdtgxpl_SDTStructCol_Sdtstructs, false);
			}
			return;
		}
		#endregion

		#region Properties

		[SoapElement(ElementName="ErrDsc" )]
		[XmlElement(ElementName="ErrDsc"   )]
		public string gxTpr_Errdsc
		{
			get { 
				return gxTv_Sdtgxpl_SDTStructCol_Errdsc; 
			}
			set { 
				gxTv_Sdtgxpl_SDTStructCol_Errdsc = value;
				SetDirty("Errdsc");
			}
		}




		/// <summary>
		/// Serves the XML serializer: the getter creates the collection without touching the null
		/// flag, and the setter does not call SetDirty.
		/// </summary>
		[SoapElement(ElementName="SDTStructs" )]
		[XmlArray(ElementName="SDTStructs"  )]
		[XmlArrayItemAttribute(ElementName="SDTStruct"  , IsNullable=false )]
		public GXBaseCollection<Sdtgxpl_SDTStruct> gxTpr_Sdtstructs_GXBaseCollection
		{
			get {
				if ( gxTv_Sdtgxpl_SDTStructCol_Sdtstructs == null )
				{
					gxTv_Sdtgxpl_SDTStructCol_Sdtstructs = new GXBaseCollection<Sdtgxpl_SDTStruct>( context, "gxpl_SDTStruct", "");
				}
				return gxTv_Sdtgxpl_SDTStructCol_Sdtstructs  ;
			}

			set {
				gxTv_Sdtgxpl_SDTStructCol_Sdtstructs_N = false;
				gxTv_Sdtgxpl_SDTStructCol_Sdtstructs = value;
			}

		}

		/// <summary>
		/// Reading here clears the null flag, and writing passes "Sdtstructs" to SetDirty, which
		/// the XML-facing property does not do.
		/// </summary>
		[SoapIgnore]
		[XmlIgnore]
		public GXBaseCollection<Sdtgxpl_SDTStruct> gxTpr_Sdtstructs
		{
			get {
				if ( gxTv_Sdtgxpl_SDTStructCol_Sdtstructs == null )
				{
					gxTv_Sdtgxpl_SDTStructCol_Sdtstructs = new GXBaseCollection<Sdtgxpl_SDTStruct>( context, "gxpl_SDTStruct", "");
				}
				gxTv_Sdtgxpl_SDTStructCol_Sdtstructs_N = false;
				return gxTv_Sdtgxpl_SDTStructCol_Sdtstructs  ;
			}

			set {
				gxTv_Sdtgxpl_SDTStructCol_Sdtstructs_N = false;
				gxTv_Sdtgxpl_SDTStructCol_Sdtstructs = value;
				SetDirty("Sdtstructs");
			}

		}

		public void gxTv_Sdtgxpl_SDTStructCol_Sdtstructs_SetNull()
		{
			gxTv_Sdtgxpl_SDTStructCol_Sdtstructs_N = true;
			gxTv_Sdtgxpl_SDTStructCol_Sdtstructs = null;
		}

		/// <summary>
		/// Looks only at the field, so the flag and this result can disagree, for example after the
		/// parameterless constructor.
		/// </summary>
		public bool gxTv_Sdtgxpl_SDTStructCol_Sdtstructs_IsNull()
		{
			return (gxTv_Sdtgxpl_SDTStructCol_Sdtstructs==null) ;
		}

		/// <summary>
		/// True only for a non-null collection with Count above zero. The REST getter relies on
		/// this to drop empty lists.
		/// </summary>
		public bool ShouldSerializegxTpr_Sdtstructs_GXBaseCollection_Json()
		{
			 return ( gxTv_Sdtgxpl_SDTStructCol_Sdtstructs !=null && gxTv_Sdtgxpl_SDTStructCol_Sdtstructs.Count > 0 ) ;
		}


		#endregion
		/// <summary>
		/// Unconditionally true here, so the instance itself is always eligible even with no
		/// structures and an empty ErrDsc.
		/// </summary>
		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}

		public void initialize( )
		{
			gxTv_Sdtgxpl_SDTStructCol_Errdsc = "";
			gxTv_Sdtgxpl_SDTStructCol_Sdtstructs_N = true;
			return  ;
		}

		protected string gxTv_Sdtgxpl_SDTStructCol_Errdsc;
		protected bool gxTv_Sdtgxpl_SDTStructCol_Sdtstructs_N;
		protected GXBaseCollection<Sdtgxpl_SDTStruct> gxTv_Sdtgxpl_SDTStructCol_Sdtstructs=null ;
	}

	[DataContract(Name="gxpl_SDTStructCol", Namespace="QueryViewerServices")]
	[GxUnWrappedJson()]
	public class Sdtgxpl_SDTStructCol_RESTInterface : GxGenericCollectionItem<Sdtgxpl_SDTStructCol>, System.Web.SessionState.IRequiresSessionState
	{
		public Sdtgxpl_SDTStructCol_RESTInterface() : base()
		{	
		}

		public Sdtgxpl_SDTStructCol_RESTInterface( Sdtgxpl_SDTStructCol psdt ) : base(psdt)
		{	
		}

		#region Rest Properties
		/// <summary>
		/// Has no EmitDefaultValue=false, so it is always written. RTrim drops trailing blanks on
		/// output only: a stored "Timeout   " is sent as "Timeout", while the setter stores
		/// incoming text unchanged.
		/// </summary>
		[DataMember(Name="ErrDsc", Order=0)]
		public string gxTpr_Errdsc
		{
			get {
				return StringUtil.RTrim( sdt.gxTpr_Errdsc);
			}
			set {
				 sdt.gxTpr_Errdsc = value;
			}

		}

		/// <summary>
		/// Gives null for an empty or missing collection so the member is omitted; otherwise it
		/// wraps sdt.gxTpr_Sdtstructs.
		/// </summary>
		[DataMember(Name="SDTStructs", Order=1, EmitDefaultValue=false)]
		public GxGenericCollection<Sdtgxpl_SDTStruct_RESTInterface> gxTpr_Sdtstructs
		{
			get {
				if (sdt.ShouldSerializegxTpr_Sdtstructs_GXBaseCollection_Json())
					return new GxGenericCollection<Sdtgxpl_SDTStruct_RESTInterface>(sdt.gxTpr_Sdtstructs); 
				else return null;
			}

			// Passes the SDT's collection, created first by the gxTpr_Sdtstructs getter if needed,
			// to LoadCollection on the incoming value.
			set {
				value.LoadCollection(sdt.gxTpr_Sdtstructs);
			}
		}
		#endregion
		public Sdtgxpl_SDTStructCol sdt
		{
			get { 
				return (Sdtgxpl_SDTStructCol)Sdt;
			}

			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Needed because DataContract deserialization bypasses constructors; it gives the setters
		/// an SDT built with the parameterless constructor.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new Sdtgxpl_SDTStructCol() ;
			}
		}
	}
}
