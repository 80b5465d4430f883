// Project SDT SDTFunIdFunAL.SDTFunIdFunALItem (absent from every part): a supervised employee of the leave plan, written from its callers (029).
using System;
using System.Collections;
using System.Xml.Serialization;
using System.ServiceModel;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	/// <summary>
	/// A supervised employee in the year of the leave plan (planlicenciasupervisor): the employee and his
	/// employment (FunAL), name, holiday calendar and the annual-leave days he generated the year before.
	/// </summary>
	[XmlRoot(ElementName="SDTFunIdFunAL.SDTFunIdFunALItem")]
	[XmlType(TypeName="SDTFunIdFunAL.SDTFunIdFunALItem" , Namespace="FennoVan" )]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtSDTFunIdFunAL_SDTFunIdFunALItem : GxUserType
	{
		private static Hashtable mapper;
		protected int gxTv_SdtSDTFunIdFunAL_SDTFunIdFunALItem_Funid ;
		protected short gxTv_SdtSDTFunIdFunAL_SDTFunIdFunALItem_Funal ;
		protected string gxTv_SdtSDTFunIdFunAL_SDTFunIdFunALItem_Funapenom ;
		protected string gxTv_SdtSDTFunIdFunAL_SDTFunIdFunALItem_Calferdsc ;
		protected decimal gxTv_SdtSDTFunIdFunAL_SDTFunIdFunALItem_Diasant ;

		public SdtSDTFunIdFunAL_SDTFunIdFunALItem()
		{
			initialize();
		}

		public SdtSDTFunIdFunAL_SDTFunIdFunALItem(IGxContext context)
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
			AddObjectProperty("FunId", gxTpr_Funid, false);
			AddObjectProperty("FunAL", gxTpr_Funal, false);
			AddObjectProperty("FunApeNom", gxTpr_Funapenom, false);
			AddObjectProperty("CalFerDsc", gxTpr_Calferdsc, false);
			AddObjectProperty("DiasAnt", gxTpr_Diasant, false);
			return;
		}

		[XmlElement(ElementName="FunId")]
		public int gxTpr_Funid
		{
			get { return gxTv_SdtSDTFunIdFunAL_SDTFunIdFunALItem_Funid; }
			set { gxTv_SdtSDTFunIdFunAL_SDTFunIdFunALItem_Funid = value; SetDirty("Funid"); }
		}

		[XmlElement(ElementName="FunAL")]
		public short gxTpr_Funal
		{
			get { return gxTv_SdtSDTFunIdFunAL_SDTFunIdFunALItem_Funal; }
			set { gxTv_SdtSDTFunIdFunAL_SDTFunIdFunALItem_Funal = value; SetDirty("Funal"); }
		}

		[XmlElement(ElementName="FunApeNom")]
		public string gxTpr_Funapenom
		{
			get { return gxTv_SdtSDTFunIdFunAL_SDTFunIdFunALItem_Funapenom; }
			set { gxTv_SdtSDTFunIdFunAL_SDTFunIdFunALItem_Funapenom = value; SetDirty("Funapenom"); }
		}

		[XmlElement(ElementName="CalFerDsc")]
		public string gxTpr_Calferdsc
		{
			get { return gxTv_SdtSDTFunIdFunAL_SDTFunIdFunALItem_Calferdsc; }
			set { gxTv_SdtSDTFunIdFunAL_SDTFunIdFunALItem_Calferdsc = value; SetDirty("Calferdsc"); }
		}

		[XmlElement(ElementName="DiasAnt")]
		public decimal gxTpr_Diasant
		{
			get { return gxTv_SdtSDTFunIdFunAL_SDTFunIdFunALItem_Diasant; }
			set { gxTv_SdtSDTFunIdFunAL_SDTFunIdFunALItem_Diasant = value; SetDirty("Diasant"); }
		}

		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}

		public void initialize()
		{
			gxTv_SdtSDTFunIdFunAL_SDTFunIdFunALItem_Funid = 0;
			gxTv_SdtSDTFunIdFunAL_SDTFunIdFunALItem_Funal = 0;
			gxTv_SdtSDTFunIdFunAL_SDTFunIdFunALItem_Funapenom = "";
			gxTv_SdtSDTFunIdFunAL_SDTFunIdFunALItem_Calferdsc = "";
			gxTv_SdtSDTFunIdFunAL_SDTFunIdFunALItem_Diasant = 0;
			return  ;
		}

	}
}
