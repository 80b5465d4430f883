/*
 * Holds a sort key: the name of the first data field plus an optional list of further
 * Sdtgxpl_IndexOrder entries, serializable as XML, SOAP or JSON. When the RemainingOrders field is
 * null, both getters create a GXBaseCollection bound to the current context. A _N flag marks the
 * list as null, and SetNull sets that flag and drops the list. Only the program-facing property
 * reports changes to SetDirty. JSON output always includes FirstDataField, and includes
 * RemainingOrders only once the list object exists.
 */
using System;
using System.Collections;
using System.Xml;
using System.ServiceModel;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Http.Client ;
using GeneXus.Http.Server ;
using GeneXus.Http ;
using System.Xml.Serialization;
namespace QueryViewer.Services
{
	[XmlRoot(ElementName="gxpl_Index.Key")]
	[XmlType(TypeName="gxpl_Index.Key" , Namespace="QueryViewerServices" )]
	[Serializable]
	[XmlSerializerFormat]
	public class Sdtgxpl_Index_Key : GxUserType
	{
		/// <summary>
		/// Shared by all instances and never filled here, so JsonMap returns null for any name.
		/// </summary>
		private static Hashtable mapper;
		protected string gxTv_Sdtgxpl_Index_Key_Firstdatafield;
		/// <summary>
		/// Set by initialize and SetNull, and cleared by both setters and the gxTpr_Remainingorders
		/// getter. IsNull ignores it and checks the list reference.
		/// </summary>
		protected bool gxTv_Sdtgxpl_Index_Key_Remainingorders_N;
		/// <summary>
		/// Remains null until a getter runs or a setter assigns a list.
		/// </summary>
		protected GXBaseCollection<Sdtgxpl_IndexOrder> gxTv_Sdtgxpl_Index_Key_Remainingorders=null ;
		public Sdtgxpl_Index_Key( )
		{
			gxTv_Sdtgxpl_Index_Key_Firstdatafield = "";
		}

		public Sdtgxpl_Index_Key(IGxContext context)
		{
			this.context = context;	
			initialize();
		}


		#region Json
		/// <summary>
		/// Looks up the name in mapper and returns null when the key is missing.
		/// </summary>
		public override string JsonMap(string value)
		{
			if (mapper == null)
			{
				mapper = new Hashtable ();
			}
			return (string)mapper[value]; ;
		}

		public override void ToJSON()
		{
			ToJSON(true) ;
		}

		/// <summary>
		/// includeState is not read. RemainingOrders is written when the list exists, even if it is
		/// empty.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("FirstDataField", gxTpr_Firstdatafield, false);

			if (gxTv_Sdtgxpl_Index_Key_Remainingorders != null)
			{
				AddObjectProperty("RemainingOrders", gxTv_Sdtgxpl_Index_Key_Remainingorders, false);
			}
		}
		#endregion

		#region Properties


		[SoapElement(ElementName="FirstDataField" )]
		[XmlElement(ElementName="FirstDataField"   )]
		public string gxTpr_Firstdatafield
		{
			get {
				return gxTv_Sdtgxpl_Index_Key_Firstdatafield; 
			}
			set {
				gxTv_Sdtgxpl_Index_Key_Firstdatafield = value;
				SetDirty("Firstdatafield");
			}
		}



		/// <summary>
		/// XML and SOAP view, written as a RemainingOrders element with one Item per order. Its
		/// getter leaves the null flag untouched, and its setter skips SetDirty.
		/// </summary>
		[ XmlArray(ElementName="RemainingOrders")]
		[ XmlArrayItem(ElementName="Item"   , IsNullable=false )]
		[ SoapElement(ElementName="RemainingOrders" )]
		public GXBaseCollection<Sdtgxpl_IndexOrder> gxTpr_Remainingorders_GXBaseCollection
		{
			get {
				if ( gxTv_Sdtgxpl_Index_Key_Remainingorders == null )
				{
					// The collection is created with the current context and the item type name
					// gxpl_IndexOrder, which matches the XmlType name of Sdtgxpl_IndexOrder.
					gxTv_Sdtgxpl_Index_Key_Remainingorders = new GXBaseCollection<Sdtgxpl_IndexOrder>( context, "gxpl_IndexOrder", "");
				}
				return gxTv_Sdtgxpl_Index_Key_Remainingorders; 
			}
			set {
				gxTv_Sdtgxpl_Index_Key_Remainingorders_N = false;
				gxTv_Sdtgxpl_Index_Key_Remainingorders = value;
			}
		}

		/// <summary>
		/// Program-facing view, hidden from XML and SOAP. Reading it clears the null flag even if
		/// no order is added.
		/// </summary>
		[XmlIgnore]
		[SoapIgnore]
		public GXBaseCollection<Sdtgxpl_IndexOrder> gxTpr_Remainingorders
		{
			get {
				if ( gxTv_Sdtgxpl_Index_Key_Remainingorders == null )
				{
					gxTv_Sdtgxpl_Index_Key_Remainingorders = new GXBaseCollection<Sdtgxpl_IndexOrder>( context, "gxpl_IndexOrder", "");
				}
				 gxTv_Sdtgxpl_Index_Key_Remainingorders_N = false;
				return gxTv_Sdtgxpl_Index_Key_Remainingorders; 
			}
			set {
				gxTv_Sdtgxpl_Index_Key_Remainingorders_N = false;
				gxTv_Sdtgxpl_Index_Key_Remainingorders = value;
				// Only this setter reports the change. Assigning through the XML view does not.
				SetDirty("Remainingorders");
			}
		}

		/// <summary>
		/// Dropping the reference makes IsNull return true and makes ToJSON omit RemainingOrders.
		/// The next getter call builds a new empty collection.
		/// </summary>
		public void gxTv_Sdtgxpl_Index_Key_Remainingorders_SetNull()
		{
			gxTv_Sdtgxpl_Index_Key_Remainingorders_N = true;
			gxTv_Sdtgxpl_Index_Key_Remainingorders = null;
		}

		public bool gxTv_Sdtgxpl_Index_Key_Remainingorders_IsNull()
		{
			return gxTv_Sdtgxpl_Index_Key_Remainingorders == null;
		}
		/// <summary>
		/// Returns false for a list that exists but is empty. The REST wrapper then omits
		/// RemainingOrders, so a key with only FirstDataField serializes as that single member.
		/// </summary>
		public bool ShouldSerializegxTpr_Remainingorders_GXBaseCollection_Json()
		{
			return gxTv_Sdtgxpl_Index_Key_Remainingorders != null && gxTv_Sdtgxpl_Index_Key_Remainingorders.Count > 0;
 		}
		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}

		#endregion

		#region Initialization

		/// <summary>
		/// Clears the field name and marks the orders list as null without creating it.
		/// </summary>
		public void initialize( )
		{
			gxTv_Sdtgxpl_Index_Key_Firstdatafield = "";
			gxTv_Sdtgxpl_Index_Key_Remainingorders_N=true;
			return  ;
		}



		#endregion
	}
}
