// Project SDT gxpl_xmlField (absent from every part), written from its callers in 002 (metadata), in the namespace they name.
using System;
using System.Collections;
using System.Xml.Serialization;
using System.ServiceModel;
using GeneXus.Application;
using GeneXus.Utils;
namespace QueryViewer.Services.metadata
{
	/// <summary>
	/// A field of a data provider's interface file: its (prefixed) name, description, one-letter type, picture and default value.
	/// </summary>
	[XmlRoot(ElementName="gxpl_xmlField")]
	[XmlType(TypeName="gxpl_xmlField" , Namespace="QueryViewerServices" )]
	[Serializable]
	[XmlSerializerFormat]
	public class Sdtgxpl_xmlField : GxUserType
	{
		private static Hashtable mapper;
		protected string gxTv_Sdtgxpl_xmlField_Name ;
		protected string gxTv_Sdtgxpl_xmlField_Description ;
		protected string gxTv_Sdtgxpl_xmlField_Type ;
		protected string gxTv_Sdtgxpl_xmlField_Picture ;
		protected string gxTv_Sdtgxpl_xmlField_Defvalue ;

		public Sdtgxpl_xmlField()
		{
			initialize();
		}

		public Sdtgxpl_xmlField(IGxContext context)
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
			AddObjectProperty("Picture", gxTpr_Picture, false);
			AddObjectProperty("DefValue", gxTpr_Defvalue, false);
			return;
		}

		[XmlElement(ElementName="Name")]
		public string gxTpr_Name
		{
			get { return gxTv_Sdtgxpl_xmlField_Name; }
			set { gxTv_Sdtgxpl_xmlField_Name = value; SetDirty("Name"); }
		}

		[XmlElement(ElementName="Description")]
		public string gxTpr_Description
		{
			get { return gxTv_Sdtgxpl_xmlField_Description; }
			set { gxTv_Sdtgxpl_xmlField_Description = value; SetDirty("Description"); }
		}

		[XmlElement(ElementName="Type")]
		public string gxTpr_Type
		{
			get { return gxTv_Sdtgxpl_xmlField_Type; }
			set { gxTv_Sdtgxpl_xmlField_Type = value; SetDirty("Type"); }
		}

		[XmlElement(ElementName="Picture")]
		public string gxTpr_Picture
		{
			get { return gxTv_Sdtgxpl_xmlField_Picture; }
			set { gxTv_Sdtgxpl_xmlField_Picture = value; SetDirty("Picture"); }
		}

		[XmlElement(ElementName="DefValue")]
		public string gxTpr_Defvalue
		{
			get { return gxTv_Sdtgxpl_xmlField_Defvalue; }
			set { gxTv_Sdtgxpl_xmlField_Defvalue = value; SetDirty("Defvalue"); }
		}


		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}

		public void initialize()
		{
			gxTv_Sdtgxpl_xmlField_Name = "";
			gxTv_Sdtgxpl_xmlField_Description = "";
			gxTv_Sdtgxpl_xmlField_Type = "";
			gxTv_Sdtgxpl_xmlField_Picture = "";
			gxTv_Sdtgxpl_xmlField_Defvalue = "";
			return  ;
		}

	}
}