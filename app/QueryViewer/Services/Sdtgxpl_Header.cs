/*
 * Represents a header entry made of an integer data field index, a subtotal flag and an optional
 * list of Sdtgxpl_Header_Axis items, with the same XML/SOAP, JSON and DataContract views as the
 * other types here. The axis list is created on first read through its property. ToJSON, the null
 * checks and the REST wrapper look at the backing field directly, so they never create the list. A
 * _N flag tracks whether the list counts as null: initialize and SetNull set it, and assigning a
 * list clears it. The REST wrapper converts the index to and from text and converts axis items
 * through their own wrapper type.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using System.Xml;
using System.ServiceModel;
using System.Runtime.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Web.Security;

namespace QueryViewer.Services
{
	[XmlSerializerFormat]
	[XmlRoot(ElementName="gxpl_Header")]
	[XmlType(TypeName="gxpl_Header" , Namespace="QueryViewerServices" )]
	[Serializable]
	public class Sdtgxpl_Header : GxUserType
	{
		/// <summary>
		/// Unlike the context constructor, this leaves the _N flag false and the context null.
		/// </summary>
		public Sdtgxpl_Header( )
		{
			/* Constructor for serialization */
		}

		public Sdtgxpl_Header(IGxContext context)
		{
			this.context = context;
			initialize();
		}

		#region Json
		private static Hashtable mapper;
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
			AddObjectProperty("DataFieldNameIndex", gxTpr_Datafieldnameindex, false);


			AddObjectProperty("IsSubtotal", gxTpr_Issubtotal, false);
			// Checks the field rather than the property, so ToJSON never creates an empty list. A
			// list that exists but is empty is still written, whereas the REST view omits it.
			if (gxTv_Sdtgxpl_Header_Axes != null)
			{
				AddObjectProperty("Axes", gxTv_Sdtgxpl_Header_Axes, false);
			}
		}
		#endregion

		#region Properties

		[XmlElement(ElementName="DataFieldNameIndex")]
		[SoapElement(ElementName="DataFieldNameIndex")]
		public int gxTpr_Datafieldnameindex
		{
			get {
				return gxTv_Sdtgxpl_Header_Datafieldnameindex; 
			}
			set {
				gxTv_Sdtgxpl_Header_Datafieldnameindex = value;
				SetDirty("Datafieldnameindex");
			}
		}
		


		[SoapElement(ElementName="IsSubtotal")]
		[XmlElement(ElementName="IsSubtotal")]
		public bool gxTpr_Issubtotal
		{
			get {
				return gxTv_Sdtgxpl_Header_Issubtotal; 
			}
			set {
				gxTv_Sdtgxpl_Header_Issubtotal = value;
				SetDirty("Issubtotal");
			}
		}
		


		[SoapElement(ElementName="Axes")]
		[XmlArray(ElementName="Axes")]
		[XmlArrayItemAttribute(ElementName="Axis"  , IsNullable=false )]
		public GXBaseCollection<Sdtgxpl_Header_Axis> gxTpr_Axes
		{
			get {
				// The first read creates an empty collection bound to the context and the item
				// type name, but it neither clears the _N flag nor calls SetDirty.
				if ( gxTv_Sdtgxpl_Header_Axes == null )
				{
					gxTv_Sdtgxpl_Header_Axes = new GXBaseCollection<Sdtgxpl_Header_Axis>( context, "gxpl_Header.Axis", "");
				}
				return gxTv_Sdtgxpl_Header_Axes;
			}
			set {
				gxTv_Sdtgxpl_Header_Axes_N = false;
				gxTv_Sdtgxpl_Header_Axes = value;
				SetDirty("Axes");
			}
		}

		/// <summary>
		/// Drops the list and marks it null; a later read through gxTpr_Axes recreates an empty
		/// one.
		/// </summary>
		public void gxTv_Sdtgxpl_Header_Axes_SetNull()
		{
			gxTv_Sdtgxpl_Header_Axes_N = true;
			gxTv_Sdtgxpl_Header_Axes = null;
		}

		/// <summary>
		/// Tests only the reference, not the _N flag.
		/// </summary>
		public bool gxTv_Sdtgxpl_Header_Axes_IsNull()
		{
			return (gxTv_Sdtgxpl_Header_Axes==null) ;
		}
		/// <summary>
		/// True only for an allocated list with at least one item, so null and empty lists both
		/// count as absent.
		/// </summary>
		public bool ShouldSerializegxTpr_Axes_GxSimpleCollection_Json()
		{
			return (gxTv_Sdtgxpl_Header_Axes!=null && gxTv_Sdtgxpl_Header_Axes.Count>0) ;
		}


		#endregion


		#region Initialization

		/// <summary>
		/// Marks the list as null; the index and the subtotal flag keep their defaults.
		/// </summary>
		public void initialize()
		{
			gxTv_Sdtgxpl_Header_Axes_N = true;
			return  ;
		}
		#endregion

		#region Declaration

		protected int gxTv_Sdtgxpl_Header_Datafieldnameindex;

		protected bool gxTv_Sdtgxpl_Header_Issubtotal;

		protected bool gxTv_Sdtgxpl_Header_Axes_N;
		protected GXBaseCollection<Sdtgxpl_Header_Axis> gxTv_Sdtgxpl_Header_Axes=null ;
		#endregion

		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}
	}
	#region Rest interface
	[GxUnWrappedJson()]
	[DataContract(Name=@"gxpl_Header", Namespace="QueryViewerServices")]
	public class Sdtgxpl_Header_RESTInterface : GxGenericCollectionItem<Sdtgxpl_Header>, System.Web.SessionState.IRequiresSessionState
	{
		public Sdtgxpl_Header_RESTInterface() : base()
		{	
		}

		public Sdtgxpl_Header_RESTInterface(Sdtgxpl_Header psdt) : base(psdt)
		{	
		}

		#region Rest Properties
		[DataMember(Name="DataFieldNameIndex", Order=0)]
		 public  string gxTpr_Datafieldnameindex
		{
			get { 
				// Uses the same text conversion as the other integer members: 7 is sent as "7",
				// and "7.5" is stored as 7.
				return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Datafieldnameindex), 8, 0));
			}

			set { 
				 sdt.gxTpr_Datafieldnameindex = (int)(NumberUtil.Val( value, "."));
			}
		
		}

		[DataMember(Name="IsSubtotal", Order=1)]
		 public  bool gxTpr_Issubtotal
		{
			get { 
				return sdt.gxTpr_Issubtotal;
			}

			set { 
				 sdt.gxTpr_Issubtotal = value;
			}
		
		}

		[DataMember(Name="Axes", Order=2, EmitDefaultValue=false)]
		 public GxGenericCollection<Sdtgxpl_Header_Axis_RESTInterface> gxTpr_Axes
		{
			get { 
				// Returning null for a missing or empty list lets EmitDefaultValue=false leave
				// Axes out; otherwise the core items are exposed as REST wrapper items.
				if (sdt.ShouldSerializegxTpr_Axes_GxSimpleCollection_Json())
					return new GxGenericCollection<Sdtgxpl_Header_Axis_RESTInterface>(sdt.gxTpr_Axes);
				else
					return null;
			}

			set { 
				// Loads the incoming REST items into the core list, which the getter creates first
				// if needed.
				value.LoadCollection(sdt.gxTpr_Axes);
			}
		
		}

		#endregion

		public Sdtgxpl_Header sdt
		{
			get { 
				return (Sdtgxpl_Header)Sdt;
			}

			set { 
				Sdt = value;
			}
		}
		/// <summary>
		/// Creates the wrapped header before deserialization sets members, since every setter, Axes
		/// included, writes through sdt.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new Sdtgxpl_Header() ;
			}
		}
	}
	#endregion
}
