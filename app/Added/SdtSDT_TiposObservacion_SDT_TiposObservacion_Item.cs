// Project SDT SDT_TiposObservacion.SDT_TiposObservacion_Item (absent from every part): one type of schedule observation, written from its filler dptiposobservacion.
using System;
using System.Collections;
using System.Xml.Serialization;
using System.ServiceModel;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	/// <summary>
	/// One type of observation that a schedule slot may carry (dptiposobservacion): its code and text.
	/// </summary>
	[XmlRoot(ElementName="SDT_TiposObservacion.SDT_TiposObservacion_Item")]
	[XmlType(TypeName="SDT_TiposObservacion.SDT_TiposObservacion_Item" , Namespace="FennoVan" )]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtSDT_TiposObservacion_SDT_TiposObservacion_Item : GxUserType
	{
		private static Hashtable mapper;
		protected string gxTv_SdtSDT_TiposObservacion_SDT_TiposObservacion_Item_Tipoobscod ;
		protected string gxTv_SdtSDT_TiposObservacion_SDT_TiposObservacion_Item_Tipoobsdet ;

		public SdtSDT_TiposObservacion_SDT_TiposObservacion_Item()
		{
			initialize();
		}

		public SdtSDT_TiposObservacion_SDT_TiposObservacion_Item(IGxContext context)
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
			AddObjectProperty("TipoObsCod", gxTpr_Tipoobscod, false);
			AddObjectProperty("TipoObsDet", gxTpr_Tipoobsdet, false);
			return;
		}

		[XmlElement(ElementName="TipoObsCod")]
		public string gxTpr_Tipoobscod
		{
			get { return gxTv_SdtSDT_TiposObservacion_SDT_TiposObservacion_Item_Tipoobscod; }
			set { gxTv_SdtSDT_TiposObservacion_SDT_TiposObservacion_Item_Tipoobscod = value; SetDirty("Tipoobscod"); }
		}

		[XmlElement(ElementName="TipoObsDet")]
		public string gxTpr_Tipoobsdet
		{
			get { return gxTv_SdtSDT_TiposObservacion_SDT_TiposObservacion_Item_Tipoobsdet; }
			set { gxTv_SdtSDT_TiposObservacion_SDT_TiposObservacion_Item_Tipoobsdet = value; SetDirty("Tipoobsdet"); }
		}

		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}

		public void initialize()
		{
			gxTv_SdtSDT_TiposObservacion_SDT_TiposObservacion_Item_Tipoobscod = "";
			gxTv_SdtSDT_TiposObservacion_SDT_TiposObservacion_Item_Tipoobsdet = "";
			return  ;
		}

	}
}
