// Project SDT gxpl_ValueStyle (absent from every part), written from its callers in 002/033.
using System;
using System.Collections;
using System.Xml.Serialization;
using System.ServiceModel;
using GeneXus.Application;
using GeneXus.Utils;
namespace QueryViewer.Services
{
	/// <summary>
	/// The style of one value of a field, and whether it propagates to the rows or columns under it.
	/// </summary>
	[XmlRoot(ElementName="gxpl_ValueStyle")]
	[XmlType(TypeName="gxpl_ValueStyle" , Namespace="QueryViewerServices" )]
	[Serializable]
	[XmlSerializerFormat]
	public class Sdtgxpl_ValueStyle : GxUserType
	{
		private static Hashtable mapper;
		protected string gxTv_Sdtgxpl_ValueStyle_Value ;
		protected string gxTv_Sdtgxpl_ValueStyle_Style ;
		protected bool gxTv_Sdtgxpl_ValueStyle_Propagate ;

		public Sdtgxpl_ValueStyle()
		{
			initialize();
		}

		public Sdtgxpl_ValueStyle(IGxContext context)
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
			AddObjectProperty("Value", gxTpr_Value, false);
			AddObjectProperty("Style", gxTpr_Style, false);
			AddObjectProperty("Propagate", gxTpr_Propagate, false);
			return;
		}

		[XmlElement(ElementName="Value")]
		public string gxTpr_Value
		{
			get { return gxTv_Sdtgxpl_ValueStyle_Value; }
			set { gxTv_Sdtgxpl_ValueStyle_Value = value; SetDirty("Value"); }
		}

		[XmlElement(ElementName="Style")]
		public string gxTpr_Style
		{
			get { return gxTv_Sdtgxpl_ValueStyle_Style; }
			set { gxTv_Sdtgxpl_ValueStyle_Style = value; SetDirty("Style"); }
		}

		[XmlElement(ElementName="Propagate")]
		public bool gxTpr_Propagate
		{
			get { return gxTv_Sdtgxpl_ValueStyle_Propagate; }
			set { gxTv_Sdtgxpl_ValueStyle_Propagate = value; SetDirty("Propagate"); }
		}


		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}

		public void initialize()
		{
			gxTv_Sdtgxpl_ValueStyle_Value = "";
			gxTv_Sdtgxpl_ValueStyle_Style = "";
			gxTv_Sdtgxpl_ValueStyle_Propagate = false;
			return  ;
		}

	}
}