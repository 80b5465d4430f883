// Project SDT gxpl_Field.Filter (absent from every part), written from its callers in 002/033.
using System;
using System.Collections;
using System.Xml.Serialization;
using System.ServiceModel;
using GeneXus.Application;
using GeneXus.Utils;
namespace QueryViewer.Services
{
	/// <summary>
	/// The values of a field that are shown: the filter type and the values.
	/// </summary>
	[XmlRoot(ElementName="gxpl_Field.Filter")]
	[XmlType(TypeName="gxpl_Field.Filter" , Namespace="QueryViewerServices" )]
	[Serializable]
	[XmlSerializerFormat]
	public class Sdtgxpl_Field_Filter : GxUserType
	{
		private static Hashtable mapper;
		protected string gxTv_Sdtgxpl_Field_Filter_Type ;
		protected GxSimpleCollection<string> gxTv_Sdtgxpl_Field_Filter_Values ;

		public Sdtgxpl_Field_Filter()
		{
			initialize();
		}

		public Sdtgxpl_Field_Filter(IGxContext context)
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
			AddObjectProperty("Type", gxTpr_Type, false);
			AddObjectProperty("Values", gxTpr_Values, false);
			return;
		}

		[XmlElement(ElementName="Type")]
		public string gxTpr_Type
		{
			get { return gxTv_Sdtgxpl_Field_Filter_Type; }
			set { gxTv_Sdtgxpl_Field_Filter_Type = value; SetDirty("Type"); }
		}

		[XmlArray(ElementName="Values")]
		[XmlArrayItem(ElementName="Value", IsNullable=false)]
		public GxSimpleCollection<string> gxTpr_Values
		{
			get {
				if ( gxTv_Sdtgxpl_Field_Filter_Values == null )
				{
					gxTv_Sdtgxpl_Field_Filter_Values = new GxSimpleCollection<string>();
				}
				return gxTv_Sdtgxpl_Field_Filter_Values;
			}
			set { gxTv_Sdtgxpl_Field_Filter_Values = value; SetDirty("Values"); }
		}


		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}

		public void initialize()
		{
			gxTv_Sdtgxpl_Field_Filter_Type = "";
			return  ;
		}

	}
}