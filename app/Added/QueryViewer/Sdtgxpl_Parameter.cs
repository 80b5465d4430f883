// Project SDT gxpl_Parameter (absent from every part), written from its callers in 002/033.
using System;
using System.Collections;
using System.Xml.Serialization;
using System.ServiceModel;
using GeneXus.Application;
using GeneXus.Utils;
namespace QueryViewer.Services
{
	/// <summary>
	/// A parameter of a query or data provider: its name, description, type, value (as text) and whether it is a collection.
	/// </summary>
	[XmlRoot(ElementName="gxpl_Parameter")]
	[XmlType(TypeName="gxpl_Parameter" , Namespace="QueryViewerServices" )]
	[Serializable]
	[XmlSerializerFormat]
	public class Sdtgxpl_Parameter : GxUserType
	{
		private static Hashtable mapper;
		protected string gxTv_Sdtgxpl_Parameter_Name ;
		protected string gxTv_Sdtgxpl_Parameter_Description ;
		protected string gxTv_Sdtgxpl_Parameter_Type ;
		protected string gxTv_Sdtgxpl_Parameter_Sdtname ;
		protected string gxTv_Sdtgxpl_Parameter_Value ;
		protected bool gxTv_Sdtgxpl_Parameter_Iscollection ;

		public Sdtgxpl_Parameter()
		{
			initialize();
		}

		public Sdtgxpl_Parameter(IGxContext context)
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
			AddObjectProperty("Description", gxTpr_Description, false);
			AddObjectProperty("Type", gxTpr_Type, false);
			AddObjectProperty("SDTName", gxTpr_Sdtname, false);
			AddObjectProperty("Value", gxTpr_Value, false);
			AddObjectProperty("IsCollection", gxTpr_Iscollection, false);
			return;
		}

		[XmlElement(ElementName="Name")]
		public string gxTpr_Name
		{
			get { return gxTv_Sdtgxpl_Parameter_Name; }
			set { gxTv_Sdtgxpl_Parameter_Name = value; SetDirty("Name"); }
		}

		[XmlElement(ElementName="Description")]
		public string gxTpr_Description
		{
			get { return gxTv_Sdtgxpl_Parameter_Description; }
			set { gxTv_Sdtgxpl_Parameter_Description = value; SetDirty("Description"); }
		}

		[XmlElement(ElementName="Type")]
		public string gxTpr_Type
		{
			get { return gxTv_Sdtgxpl_Parameter_Type; }
			set { gxTv_Sdtgxpl_Parameter_Type = value; SetDirty("Type"); }
		}

		[XmlElement(ElementName="SDTName")]
		public string gxTpr_Sdtname
		{
			get { return gxTv_Sdtgxpl_Parameter_Sdtname; }
			set { gxTv_Sdtgxpl_Parameter_Sdtname = value; SetDirty("Sdtname"); }
		}

		[XmlElement(ElementName="Value")]
		public string gxTpr_Value
		{
			get { return gxTv_Sdtgxpl_Parameter_Value; }
			set { gxTv_Sdtgxpl_Parameter_Value = value; SetDirty("Value"); }
		}

		[XmlElement(ElementName="IsCollection")]
		public bool gxTpr_Iscollection
		{
			get { return gxTv_Sdtgxpl_Parameter_Iscollection; }
			set { gxTv_Sdtgxpl_Parameter_Iscollection = value; SetDirty("Iscollection"); }
		}


		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}

		public void initialize()
		{
			gxTv_Sdtgxpl_Parameter_Name = "";
			gxTv_Sdtgxpl_Parameter_Description = "";
			gxTv_Sdtgxpl_Parameter_Type = "";
			gxTv_Sdtgxpl_Parameter_Sdtname = "";
			gxTv_Sdtgxpl_Parameter_Value = "";
			gxTv_Sdtgxpl_Parameter_Iscollection = false;
			return  ;
		}

	}
}