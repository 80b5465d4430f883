// Project SDT SDTTipLicencia.SDTTipLicenciaItem (absent from every part): a leave type the user may use, written from its callers (027, 029) and cargatiplic.
using System;
using System.Collections;
using System.Xml.Serialization;
using System.ServiceModel;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	/// <summary>
	/// A leave type (TiposLic) that the employee or the supervisor may use in a mode (cargatiplic).
	/// </summary>
	[XmlRoot(ElementName="SDTTipLicencia.SDTTipLicenciaItem")]
	[XmlType(TypeName="SDTTipLicencia.SDTTipLicenciaItem" , Namespace="FennoVan" )]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtSDTTipLicencia_SDTTipLicenciaItem : GxUserType
	{
		private static Hashtable mapper;
		protected string gxTv_SdtSDTTipLicencia_SDTTipLicenciaItem_Tlicid ;
		protected string gxTv_SdtSDTTipLicencia_SDTTipLicenciaItem_Tlicdes ;

		public SdtSDTTipLicencia_SDTTipLicenciaItem()
		{
			initialize();
		}

		public SdtSDTTipLicencia_SDTTipLicenciaItem(IGxContext context)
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
			AddObjectProperty("TLicId", gxTpr_Tlicid, false);
			AddObjectProperty("TLicDes", gxTpr_Tlicdes, false);
			return;
		}

		[XmlElement(ElementName="TLicId")]
		public string gxTpr_Tlicid
		{
			get { return gxTv_SdtSDTTipLicencia_SDTTipLicenciaItem_Tlicid; }
			set { gxTv_SdtSDTTipLicencia_SDTTipLicenciaItem_Tlicid = value; SetDirty("Tlicid"); }
		}

		[XmlElement(ElementName="TLicDes")]
		public string gxTpr_Tlicdes
		{
			get { return gxTv_SdtSDTTipLicencia_SDTTipLicenciaItem_Tlicdes; }
			set { gxTv_SdtSDTTipLicencia_SDTTipLicenciaItem_Tlicdes = value; SetDirty("Tlicdes"); }
		}

		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}

		public void initialize()
		{
			gxTv_SdtSDTTipLicencia_SDTTipLicenciaItem_Tlicid = "";
			gxTv_SdtSDTTipLicencia_SDTTipLicenciaItem_Tlicdes = "";
			return  ;
		}

	}
}
