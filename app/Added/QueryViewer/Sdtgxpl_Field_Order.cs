// Project SDT gxpl_Field.Order (absent from every part), written from its callers in 002/033.
using System;
using System.Collections;
using System.Xml.Serialization;
using System.ServiceModel;
using GeneXus.Application;
using GeneXus.Utils;
namespace QueryViewer.Services
{
	/// <summary>
	/// The order of a field's values: its type and, for a custom order, the values in order.
	/// </summary>
	[XmlRoot(ElementName="gxpl_Field.Order")]
	[XmlType(TypeName="gxpl_Field.Order" , Namespace="QueryViewerServices" )]
	[Serializable]
	[XmlSerializerFormat]
	public class Sdtgxpl_Field_Order : GxUserType
	{
		private static Hashtable mapper;
		protected string gxTv_Sdtgxpl_Field_Order_Type ;
		protected GxSimpleCollection<string> gxTv_Sdtgxpl_Field_Order_Values ;

		public Sdtgxpl_Field_Order()
		{
			initialize();
		}

		public Sdtgxpl_Field_Order(IGxContext context)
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
			get { return gxTv_Sdtgxpl_Field_Order_Type; }
			set { gxTv_Sdtgxpl_Field_Order_Type = value; SetDirty("Type"); }
		}

		[XmlArray(ElementName="Values")]
		[XmlArrayItem(ElementName="Value", IsNullable=false)]
		public GxSimpleCollection<string> gxTpr_Values
		{
			get {
				if ( gxTv_Sdtgxpl_Field_Order_Values == null )
				{
					gxTv_Sdtgxpl_Field_Order_Values = new GxSimpleCollection<string>();
				}
				return gxTv_Sdtgxpl_Field_Order_Values;
			}
			set { gxTv_Sdtgxpl_Field_Order_Values = value; SetDirty("Values"); }
		}


		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}

		public void initialize()
		{
			gxTv_Sdtgxpl_Field_Order_Type = "";
			return  ;
		}

	}
}