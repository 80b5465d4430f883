/*
 * Holds a data field name and a type string as a serializable object that can be read as XML, SOAP
 * or JSON in the QueryViewerServices namespace. Each setter stores its value and passes the
 * property name to SetDirty. Both constructors leave the two strings empty rather than null: the
 * parameterless one sets them directly, and the context one does so through initialize after
 * storing the context. ToJSON always writes DataField and then Type.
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
	[XmlRoot(ElementName="gxpl_IndexOrder")]
	[XmlType(TypeName="gxpl_IndexOrder" , Namespace="QueryViewerServices" )]
	[Serializable]
	[XmlSerializerFormat]
	public class Sdtgxpl_IndexOrder : GxUserType
	{
		/// <summary>
		/// Shared by all instances. It is created empty on first use and nothing here fills it, so
		/// JsonMap returns null for any name.
		/// </summary>
		private static Hashtable mapper;
		protected string gxTv_Sdtgxpl_IndexOrder_Datafield;
		protected string gxTv_Sdtgxpl_IndexOrder_Type;
		public Sdtgxpl_IndexOrder( )
		{
			gxTv_Sdtgxpl_IndexOrder_Datafield = "";
			gxTv_Sdtgxpl_IndexOrder_Type = "";
		}

		public Sdtgxpl_IndexOrder(IGxContext context)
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
		/// includeState is not read. Both strings are always emitted, including when they are
		/// empty.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("DataField", gxTpr_Datafield, false);


			AddObjectProperty("Type", gxTpr_Type, false);
		}
		#endregion

		#region Properties


		[SoapElement(ElementName="DataField" )]
		[XmlElement(ElementName="DataField"   )]
		public string gxTpr_Datafield
		{
			get {
				return gxTv_Sdtgxpl_IndexOrder_Datafield; 
			}
			set {
				gxTv_Sdtgxpl_IndexOrder_Datafield = value;
				SetDirty("Datafield");
			}
		}



		[SoapElement(ElementName="Type" )]
		[XmlElement(ElementName="Type"   )]
		public string gxTpr_Type
		{
			get {
				return gxTv_Sdtgxpl_IndexOrder_Type; 
			}
			set {
				gxTv_Sdtgxpl_IndexOrder_Type = value;
				SetDirty("Type");
			}
		}



		/// <summary>
		/// Always true, so the object is emitted as JSON even when both strings are empty.
		/// </summary>
		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}

		#endregion

		#region Initialization

		/// <summary>
		/// Resets both strings to empty, so an instance built with a context never holds null
		/// strings at first.
		/// </summary>
		public void initialize( )
		{
			gxTv_Sdtgxpl_IndexOrder_Datafield = "";
			gxTv_Sdtgxpl_IndexOrder_Type = "";
			return  ;
		}



		#endregion
	}
}
