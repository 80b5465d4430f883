/*
 * Holds three integer positions (IndexEntryIndex, RowNumberIndex, CurrentRowValue) as a
 * serializable object that can be read as XML, SOAP or JSON in the QueryViewerServices namespace.
 * Each property setter stores its value and then passes the property's name to SetDirty. ToJSON
 * writes all three fields on every call, because plain ints here have no null state. The
 * parameterless constructor leaves the fields at zero and does not run initialize. The context
 * constructor stores the context first and then calls initialize, which does nothing for this
 * type.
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
	[XmlRoot(ElementName="gxpl_IndexCursor")]
	[XmlType(TypeName="gxpl_IndexCursor" , Namespace="QueryViewerServices" )]
	[Serializable]
	[XmlSerializerFormat]
	public class Sdtgxpl_IndexCursor : GxUserType
	{
		/// <summary>
		/// Shared by all instances. JsonMap creates it empty on first use, and nothing in this
		/// class adds entries, so every lookup returns null.
		/// </summary>
		private static Hashtable mapper;
		protected int gxTv_Sdtgxpl_IndexCursor_Indexentryindex;
		protected int gxTv_Sdtgxpl_IndexCursor_Rownumberindex;
		protected int gxTv_Sdtgxpl_IndexCursor_Currentrowvalue;
		public Sdtgxpl_IndexCursor( )
		{
		}

		public Sdtgxpl_IndexCursor(IGxContext context)
		{
			this.context = context;	
			initialize();
		}


		#region Json
		/// <summary>
		/// Looks up a JSON name in mapper. A missing key makes the Hashtable indexer return null,
		/// so the cast result is null.
		/// </summary>
		public override string JsonMap(string value)
		{
			if (mapper == null)
			{
				mapper = new Hashtable ();
			}
			return (string)mapper[value]; ;
		}

		/// <summary>
		/// The parameterless form always delegates with includeState set to true.
		/// </summary>
		public override void ToJSON()
		{
			ToJSON(true) ;
		}

		/// <summary>
		/// includeState is not read. The three fields are added in the fixed order IndexEntryIndex,
		/// RowNumberIndex, CurrentRowValue, each under its public JSON name.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("IndexEntryIndex", gxTpr_Indexentryindex, false);


			AddObjectProperty("RowNumberIndex", gxTpr_Rownumberindex, false);


			AddObjectProperty("CurrentRowValue", gxTpr_Currentrowvalue, false);
		}
		#endregion

		#region Properties


		[SoapElement(ElementName="IndexEntryIndex" )]
		[XmlElement(ElementName="IndexEntryIndex"   )]
		public int gxTpr_Indexentryindex
		{
			get {
				return gxTv_Sdtgxpl_IndexCursor_Indexentryindex; 
			}
			set {
				gxTv_Sdtgxpl_IndexCursor_Indexentryindex = value;
				// The dirty key is the property suffix "Indexentryindex", not the JSON name
				// "IndexEntryIndex". The other two setters follow the same pattern.
				SetDirty("Indexentryindex");
			}
		}



		[SoapElement(ElementName="RowNumberIndex" )]
		[XmlElement(ElementName="RowNumberIndex"   )]
		public int gxTpr_Rownumberindex
		{
			get {
				return gxTv_Sdtgxpl_IndexCursor_Rownumberindex; 
			}
			set {
				gxTv_Sdtgxpl_IndexCursor_Rownumberindex = value;
				SetDirty("Rownumberindex");
			}
		}



		[SoapElement(ElementName="CurrentRowValue" )]
		[XmlElement(ElementName="CurrentRowValue"   )]
		public int gxTpr_Currentrowvalue
		{
			get {
				return gxTv_Sdtgxpl_IndexCursor_Currentrowvalue; 
			}
			set {
				gxTv_Sdtgxpl_IndexCursor_Currentrowvalue = value;
				SetDirty("Currentrowvalue");
			}
		}



		/// <summary>
		/// Returning true unconditionally means the object is emitted as JSON even when all three
		/// values are zero.
		/// </summary>
		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}

		#endregion

		#region Initialization

		/// <summary>
		/// Nothing needs resetting here because int fields already start at zero.
		/// </summary>
		public void initialize( )
		{
			return  ;
		}



		#endregion
	}
}
