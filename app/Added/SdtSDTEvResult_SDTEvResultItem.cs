// Project SDT SDTEvResult.SDTEvResultItem (absent from every part): one candidate on the choice of the people to evaluate (041), written from its callers.
using System;
using System.Collections;
using System.Xml.Serialization;
using System.ServiceModel;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	/// <summary>
	/// One employee offered for evaluation on selevaluados: ticked ("S"/"N"), id, name, position and its
	/// description. The page keeps the list in the web session as XML under "SDTEvResultAnt".
	/// </summary>
	[XmlRoot(ElementName="SDTEvResult.SDTEvResultItem")]
	[XmlType(TypeName="SDTEvResult.SDTEvResultItem" , Namespace="FennoVangxxe3" )]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtSDTEvResult_SDTEvResultItem : GxUserType
	{
		private static Hashtable mapper;
		protected string gxTv_SdtSDTEvResult_SDTEvResultItem_Selecc ;
		protected int gxTv_SdtSDTEvResult_SDTEvResultItem_Evofunid ;
		protected string gxTv_SdtSDTEvResult_SDTEvResultItem_Evofunapenom ;
		protected short gxTv_SdtSDTEvResult_SDTEvResultItem_Evocarid ;
		protected string gxTv_SdtSDTEvResult_SDTEvResultItem_Evocardesc1 ;

		public SdtSDTEvResult_SDTEvResultItem()
		{
			initialize();
		}

		public SdtSDTEvResult_SDTEvResultItem(IGxContext context)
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
			AddObjectProperty("Selecc", gxTpr_Selecc, false);
			AddObjectProperty("EvOFunId", gxTpr_Evofunid, false);
			AddObjectProperty("EvOFunApeNom", gxTpr_Evofunapenom, false);
			AddObjectProperty("EvOCarId", gxTpr_Evocarid, false);
			AddObjectProperty("EvOCarDesc1", gxTpr_Evocardesc1, false);
			return;
		}

		[XmlElement(ElementName="Selecc")]
		public string gxTpr_Selecc
		{
			get { return gxTv_SdtSDTEvResult_SDTEvResultItem_Selecc; }
			set { gxTv_SdtSDTEvResult_SDTEvResultItem_Selecc = value; SetDirty("Selecc"); }
		}

		[XmlElement(ElementName="EvOFunId")]
		public int gxTpr_Evofunid
		{
			get { return gxTv_SdtSDTEvResult_SDTEvResultItem_Evofunid; }
			set { gxTv_SdtSDTEvResult_SDTEvResultItem_Evofunid = value; SetDirty("Evofunid"); }
		}

		[XmlElement(ElementName="EvOFunApeNom")]
		public string gxTpr_Evofunapenom
		{
			get { return gxTv_SdtSDTEvResult_SDTEvResultItem_Evofunapenom; }
			set { gxTv_SdtSDTEvResult_SDTEvResultItem_Evofunapenom = value; SetDirty("Evofunapenom"); }
		}

		[XmlElement(ElementName="EvOCarId")]
		public short gxTpr_Evocarid
		{
			get { return gxTv_SdtSDTEvResult_SDTEvResultItem_Evocarid; }
			set { gxTv_SdtSDTEvResult_SDTEvResultItem_Evocarid = value; SetDirty("Evocarid"); }
		}

		[XmlElement(ElementName="EvOCarDesc1")]
		public string gxTpr_Evocardesc1
		{
			get { return gxTv_SdtSDTEvResult_SDTEvResultItem_Evocardesc1; }
			set { gxTv_SdtSDTEvResult_SDTEvResultItem_Evocardesc1 = value; SetDirty("Evocardesc1"); }
		}

		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}

		public void initialize()
		{
			gxTv_SdtSDTEvResult_SDTEvResultItem_Selecc = "";
			gxTv_SdtSDTEvResult_SDTEvResultItem_Evofunid = 0;
			gxTv_SdtSDTEvResult_SDTEvResultItem_Evofunapenom = "";
			gxTv_SdtSDTEvResult_SDTEvResultItem_Evocarid = 0;
			gxTv_SdtSDTEvResult_SDTEvResultItem_Evocardesc1 = "";
			return  ;
		}

	}
}
