/*
 * Holds one index entry: a string Value and a list of integer row numbers, serializable as XML,
 * SOAP or JSON. Either getter creates the row-number list on demand, so callers always receive a
 * collection. A separate _N flag records whether the list counts as null: initialize and SetNull
 * set it, while both setters and the gxTpr_Rownumbers getter clear it. ToJSON looks only at
 * whether the list object exists. The JSON-emission check also requires at least one element.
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
	[XmlRoot(ElementName="gxpl_Index.IndexEntry")]
	[XmlType(TypeName="gxpl_Index.IndexEntry" , Namespace="QueryViewerServices" )]
	[Serializable]
	[XmlSerializerFormat]
	public class Sdtgxpl_Index_IndexEntry : GxUserType
	{
		/// <summary>
		/// Shared by all instances and left empty by this class, so JsonMap returns null for every
		/// name.
		/// </summary>
		private static Hashtable mapper;
		protected string gxTv_Sdtgxpl_Index_IndexEntry_Value;
		/// <summary>
		/// Set by initialize and SetNull, and cleared by both setters and the gxTpr_Rownumbers
		/// getter. IsNull does not read this flag; it tests the list reference instead.
		/// </summary>
		protected bool gxTv_Sdtgxpl_Index_IndexEntry_Rownumbers_N;
		/// <summary>
		/// Starts as null and is built by either getter on first read.
		/// </summary>
		protected GxSimpleCollection<int> gxTv_Sdtgxpl_Index_IndexEntry_Rownumbers=null ;
		public Sdtgxpl_Index_IndexEntry( )
		{
			gxTv_Sdtgxpl_Index_IndexEntry_Value = "";
		}

		public Sdtgxpl_Index_IndexEntry(IGxContext context)
		{
			this.context = context;	
			initialize();
		}


		#region Json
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
		/// RowNumbers is added whenever the list object exists. A list that was created but left
		/// empty is still written, while a list never touched is left out.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("Value", gxTpr_Value, false);

			if (gxTv_Sdtgxpl_Index_IndexEntry_Rownumbers != null)
			{
				AddObjectProperty("RowNumbers", gxTv_Sdtgxpl_Index_IndexEntry_Rownumbers, false);
			}
		}
		#endregion

		#region Properties


		[SoapElement(ElementName="Value" )]
		[XmlElement(ElementName="Value"   )]
		public string gxTpr_Value
		{
			get {
				return gxTv_Sdtgxpl_Index_IndexEntry_Value; 
			}
			set {
				gxTv_Sdtgxpl_Index_IndexEntry_Value = value;
				SetDirty("Value");
			}
		}



		/// <summary>
		/// XML and SOAP view of the list, written as a RowNumbers element that wraps RowNumber
		/// items. Its getter does not clear the null flag, and its setter does not call SetDirty.
		/// </summary>
		[ XmlArray(ElementName="RowNumbers")]
		[ XmlArrayItem(ElementName="RowNumber"   , IsNullable=false )]
		[ SoapElement(ElementName="RowNumbers" )]
		public GxSimpleCollection<int> gxTpr_Rownumbers_GxSimpleCollection
		{
			get {
				// Building the list on read means this getter never returns null.
				if ( gxTv_Sdtgxpl_Index_IndexEntry_Rownumbers == null )
				{
					gxTv_Sdtgxpl_Index_IndexEntry_Rownumbers = new GxSimpleCollection<int>();
				}
				return gxTv_Sdtgxpl_Index_IndexEntry_Rownumbers; 
			}
			set {
				gxTv_Sdtgxpl_Index_IndexEntry_Rownumbers_N = false;
				gxTv_Sdtgxpl_Index_IndexEntry_Rownumbers = value;
			}
		}

		/// <summary>
		/// Program-facing view, hidden from XML and SOAP. Reading it counts as using the list, so
		/// it clears the null flag even if nothing is added afterwards.
		/// </summary>
		[XmlIgnore]
		[SoapIgnore]
		public GxSimpleCollection<int> gxTpr_Rownumbers
		{
			get {
				if ( gxTv_Sdtgxpl_Index_IndexEntry_Rownumbers == null )
				{
					gxTv_Sdtgxpl_Index_IndexEntry_Rownumbers = new GxSimpleCollection<int>();
				}
				 gxTv_Sdtgxpl_Index_IndexEntry_Rownumbers_N = false;
				return gxTv_Sdtgxpl_Index_IndexEntry_Rownumbers; 
			}
			set {
				gxTv_Sdtgxpl_Index_IndexEntry_Rownumbers_N = false;
				gxTv_Sdtgxpl_Index_IndexEntry_Rownumbers = value;
				// Unlike the XML-facing setter, this one reports the change to SetDirty.
				SetDirty("Rownumbers");
			}
		}

		/// <summary>
		/// Dropping the reference makes IsNull return true and makes ToJSON skip RowNumbers. The
		/// next getter call then builds a fresh empty list.
		/// </summary>
		public void gxTv_Sdtgxpl_Index_IndexEntry_Rownumbers_SetNull()
		{
			gxTv_Sdtgxpl_Index_IndexEntry_Rownumbers_N = true;
			gxTv_Sdtgxpl_Index_IndexEntry_Rownumbers = null;
		}

		/// <summary>
		/// Tests the reference, not the _N flag. An instance from the parameterless constructor
		/// therefore reports null even though its flag was never set.
		/// </summary>
		public bool gxTv_Sdtgxpl_Index_IndexEntry_Rownumbers_IsNull()
		{
			return gxTv_Sdtgxpl_Index_IndexEntry_Rownumbers == null;
		}
		/// <summary>
		/// Requires an existing, non-empty list. For example, Count 0 gives false and Count 3 gives
		/// true, and the REST wrapper omits RowNumbers in the false case.
		/// </summary>
		public bool ShouldSerializegxTpr_Rownumbers_GxSimpleCollection_Json()
		{
			return (gxTv_Sdtgxpl_Index_IndexEntry_Rownumbers != null && gxTv_Sdtgxpl_Index_IndexEntry_Rownumbers.Count>0);
 		}
		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}

		#endregion

		#region Initialization

		/// <summary>
		/// Marks the list as null without creating it, and resets Value to empty.
		/// </summary>
		public void initialize( )
		{
			gxTv_Sdtgxpl_Index_IndexEntry_Value = "";
			gxTv_Sdtgxpl_Index_IndexEntry_Rownumbers_N=true;
			return  ;
		}



		#endregion
	}
}
