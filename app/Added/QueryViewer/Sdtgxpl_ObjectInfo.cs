// Project SDT gxpl_ObjectInfo (absent from every part), written from its callers in 002/033.
using System;
using System.Collections;
using System.Xml.Serialization;
using System.ServiceModel;
using GeneXus.Application;
using GeneXus.Utils;
namespace QueryViewer.Services
{
	/// <summary>
	/// An object of the object index: its name, type, default output type and chart type.
	/// </summary>
	[XmlRoot(ElementName="gxpl_ObjectInfo")]
	[XmlType(TypeName="gxpl_ObjectInfo" , Namespace="QueryViewerServices" )]
	[Serializable]
	[XmlSerializerFormat]
	public class Sdtgxpl_ObjectInfo : GxUserType
	{
		private static Hashtable mapper;
		protected string gxTv_Sdtgxpl_ObjectInfo_Name ;
		protected string gxTv_Sdtgxpl_ObjectInfo_Type ;
		protected string gxTv_Sdtgxpl_ObjectInfo_Outputtype ;
		protected string gxTv_Sdtgxpl_ObjectInfo_Charttype ;

		public Sdtgxpl_ObjectInfo()
		{
			initialize();
		}

		public Sdtgxpl_ObjectInfo(IGxContext context)
		{
			this.context = context;
			initialize();
		}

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
			AddObjectProperty("Name", gxTpr_Name, false);
			AddObjectProperty("Type", gxTpr_Type, false);
			AddObjectProperty("OutputType", gxTpr_Outputtype, false);
			AddObjectProperty("ChartType", gxTpr_Charttype, false);
			return;
		}

		[XmlElement(ElementName="Name")]
		public string gxTpr_Name
		{
			get { return gxTv_Sdtgxpl_ObjectInfo_Name; }
			set { gxTv_Sdtgxpl_ObjectInfo_Name = value; SetDirty("Name"); }
		}

		[XmlElement(ElementName="Type")]
		public string gxTpr_Type
		{
			get { return gxTv_Sdtgxpl_ObjectInfo_Type; }
			set { gxTv_Sdtgxpl_ObjectInfo_Type = value; SetDirty("Type"); }
		}

		[XmlElement(ElementName="OutputType")]
		public string gxTpr_Outputtype
		{
			get { return gxTv_Sdtgxpl_ObjectInfo_Outputtype; }
			set { gxTv_Sdtgxpl_ObjectInfo_Outputtype = value; SetDirty("Outputtype"); }
		}

		[XmlElement(ElementName="ChartType")]
		public string gxTpr_Charttype
		{
			get { return gxTv_Sdtgxpl_ObjectInfo_Charttype; }
			set { gxTv_Sdtgxpl_ObjectInfo_Charttype = value; SetDirty("Charttype"); }
		}


		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}

		public void initialize()
		{
			gxTv_Sdtgxpl_ObjectInfo_Name = "";
			gxTv_Sdtgxpl_ObjectInfo_Type = "";
			gxTv_Sdtgxpl_ObjectInfo_Outputtype = "";
			gxTv_Sdtgxpl_ObjectInfo_Charttype = "";
			return  ;
		}

	}
}