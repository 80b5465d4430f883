// Project SDT gxpl_AppSetting (absent from every part), written from its callers in 033 (its REST view).
using System;
using System.Collections;
using System.Xml.Serialization;
using System.ServiceModel;
using GeneXus.Application;
using GeneXus.Utils;
namespace QueryViewer.Services
{
	/// <summary>
	/// An application setting posted by the client, as a key and its value.
	/// </summary>
	[XmlRoot(ElementName="gxpl_AppSetting")]
	[XmlType(TypeName="gxpl_AppSetting" , Namespace="QueryViewerServices" )]
	[Serializable]
	[XmlSerializerFormat]
	public class Sdtgxpl_AppSetting : GxUserType
	{
		private static Hashtable mapper;
		protected string gxTv_Sdtgxpl_AppSetting_Key ;
		protected string gxTv_Sdtgxpl_AppSetting_Value ;

		public Sdtgxpl_AppSetting()
		{
			initialize();
		}

		public Sdtgxpl_AppSetting(IGxContext context)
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
			AddObjectProperty("Key", gxTpr_Key, false);
			AddObjectProperty("Value", gxTpr_Value, false);
			return;
		}

		[XmlElement(ElementName="Key")]
		public string gxTpr_Key
		{
			get { return gxTv_Sdtgxpl_AppSetting_Key; }
			set { gxTv_Sdtgxpl_AppSetting_Key = value; SetDirty("Key"); }
		}

		[XmlElement(ElementName="Value")]
		public string gxTpr_Value
		{
			get { return gxTv_Sdtgxpl_AppSetting_Value; }
			set { gxTv_Sdtgxpl_AppSetting_Value = value; SetDirty("Value"); }
		}


		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}

		public void initialize()
		{
			gxTv_Sdtgxpl_AppSetting_Key = "";
			gxTv_Sdtgxpl_AppSetting_Value = "";
			return  ;
		}

	}
}