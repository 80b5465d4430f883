// Project SDT gxpl_Variable (absent from every part), written from its callers in 002.
using System;
using System.Collections;
using System.Xml.Serialization;
using System.ServiceModel;
using GeneXus.Application;
using GeneXus.Utils;
namespace QueryViewer.Services
{
	/// <summary>
	/// A named number, a variable of a client side formula.
	/// </summary>
	[XmlRoot(ElementName="gxpl_Variable")]
	[XmlType(TypeName="gxpl_Variable" , Namespace="QueryViewerServices" )]
	[Serializable]
	[XmlSerializerFormat]
	public class Sdtgxpl_Variable : GxUserType
	{
		private static Hashtable mapper;
		protected string gxTv_Sdtgxpl_Variable_Name ;
		protected decimal gxTv_Sdtgxpl_Variable_Value ;

		public Sdtgxpl_Variable()
		{
			initialize();
		}

		public Sdtgxpl_Variable(IGxContext context)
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
			AddObjectProperty("Value", gxTpr_Value, false);
			return;
		}

		[XmlElement(ElementName="Name")]
		public string gxTpr_Name
		{
			get { return gxTv_Sdtgxpl_Variable_Name; }
			set { gxTv_Sdtgxpl_Variable_Name = value; SetDirty("Name"); }
		}

		[XmlElement(ElementName="Value")]
		public decimal gxTpr_Value
		{
			get { return gxTv_Sdtgxpl_Variable_Value; }
			set { gxTv_Sdtgxpl_Variable_Value = value; SetDirty("Value"); }
		}


		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}

		public void initialize()
		{
			gxTv_Sdtgxpl_Variable_Name = "";
			gxTv_Sdtgxpl_Variable_Value = 0;
			return  ;
		}

	}
}