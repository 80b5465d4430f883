// Project SDT SDTEvObjRes.SDTEvObjResItem.EscalasItem (absent from every part): one level of an objective's compliance scale, written from its callers.
using System;
using System.Collections;
using System.Xml.Serialization;
using System.ServiceModel;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	/// <summary>
	/// One level of an objective's compliance scale: id, clarification and the compliance it covers, from
	/// EsCoVPorD to EsCoVPorH %.
	/// </summary>
	[XmlRoot(ElementName="SDTEvObjRes.SDTEvObjResItem.EscalasItem")]
	[XmlType(TypeName="SDTEvObjRes.SDTEvObjResItem.EscalasItem" , Namespace="FennoVan" )]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtSDTEvObjRes_SDTEvObjResItem_EscalasItem : GxUserType
	{
		private static Hashtable mapper;
		protected short gxTv_SdtSDTEvObjRes_SDTEvObjResItem_EscalasItem_Escovid ;
		protected string gxTv_SdtSDTEvObjRes_SDTEvObjResItem_EscalasItem_Escovacl ;
		protected short gxTv_SdtSDTEvObjRes_SDTEvObjResItem_EscalasItem_Escovpord ;
		protected short gxTv_SdtSDTEvObjRes_SDTEvObjResItem_EscalasItem_Escovporh ;

		public SdtSDTEvObjRes_SDTEvObjResItem_EscalasItem()
		{
			initialize();
		}

		public SdtSDTEvObjRes_SDTEvObjResItem_EscalasItem(IGxContext context)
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
			AddObjectProperty("EsCoVId", gxTpr_Escovid, false);
			AddObjectProperty("EsCoVAcl", gxTpr_Escovacl, false);
			AddObjectProperty("EsCoVPorD", gxTpr_Escovpord, false);
			AddObjectProperty("EsCoVPorH", gxTpr_Escovporh, false);
			return;
		}

		[XmlElement(ElementName="EsCoVId")]
		public short gxTpr_Escovid
		{
			get { return gxTv_SdtSDTEvObjRes_SDTEvObjResItem_EscalasItem_Escovid; }
			set { gxTv_SdtSDTEvObjRes_SDTEvObjResItem_EscalasItem_Escovid = value; SetDirty("Escovid"); }
		}

		[XmlElement(ElementName="EsCoVAcl")]
		public string gxTpr_Escovacl
		{
			get { return gxTv_SdtSDTEvObjRes_SDTEvObjResItem_EscalasItem_Escovacl; }
			set { gxTv_SdtSDTEvObjRes_SDTEvObjResItem_EscalasItem_Escovacl = value; SetDirty("Escovacl"); }
		}

		[XmlElement(ElementName="EsCoVPorD")]
		public short gxTpr_Escovpord
		{
			get { return gxTv_SdtSDTEvObjRes_SDTEvObjResItem_EscalasItem_Escovpord; }
			set { gxTv_SdtSDTEvObjRes_SDTEvObjResItem_EscalasItem_Escovpord = value; SetDirty("Escovpord"); }
		}

		[XmlElement(ElementName="EsCoVPorH")]
		public short gxTpr_Escovporh
		{
			get { return gxTv_SdtSDTEvObjRes_SDTEvObjResItem_EscalasItem_Escovporh; }
			set { gxTv_SdtSDTEvObjRes_SDTEvObjResItem_EscalasItem_Escovporh = value; SetDirty("Escovporh"); }
		}

		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}

		public void initialize()
		{
			gxTv_SdtSDTEvObjRes_SDTEvObjResItem_EscalasItem_Escovid = 0;
			gxTv_SdtSDTEvObjRes_SDTEvObjResItem_EscalasItem_Escovacl = "";
			gxTv_SdtSDTEvObjRes_SDTEvObjResItem_EscalasItem_Escovpord = 0;
			gxTv_SdtSDTEvObjRes_SDTEvObjResItem_EscalasItem_Escovporh = 0;
			return  ;
		}

	}
}
