// Project SDT SDTMarDiaFuncs.SDTMarDiaFuncsItem (absent from every part): one employee shown on the day's marks, written from its callers.
using System;
using System.Collections;
using System.Xml.Serialization;
using System.ServiceModel;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	/// <summary>
	/// One employee listed on a supervisor's daily marks (marcasdiasup keeps the list in the web
	/// session as XML under "&SDTMarDiaFuncs").
	/// </summary>
	[XmlRoot(ElementName="SDTMarDiaFuncs.SDTMarDiaFuncsItem")]
	[XmlType(TypeName="SDTMarDiaFuncs.SDTMarDiaFuncsItem" , Namespace="FennoVan" )]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtSDTMarDiaFuncs_SDTMarDiaFuncsItem : GxUserType
	{
		private static Hashtable mapper;
		protected int gxTv_SdtSDTMarDiaFuncs_SDTMarDiaFuncsItem_Funid ;
		protected string gxTv_SdtSDTMarDiaFuncs_SDTMarDiaFuncsItem_Funapenom ;

		public SdtSDTMarDiaFuncs_SDTMarDiaFuncsItem()
		{
			initialize();
		}

		public SdtSDTMarDiaFuncs_SDTMarDiaFuncsItem(IGxContext context)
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
			AddObjectProperty("FunApeNom", gxTpr_Funapenom, false);
			return;
		}

		[XmlElement(ElementName="FunId")]
		public int gxTpr_Funid
		{
			get { return gxTv_SdtSDTMarDiaFuncs_SDTMarDiaFuncsItem_Funid; }
			set { gxTv_SdtSDTMarDiaFuncs_SDTMarDiaFuncsItem_Funid = value; SetDirty("Funid"); }
		}

		[XmlElement(ElementName="FunApeNom")]
		public string gxTpr_Funapenom
		{
			get { return gxTv_SdtSDTMarDiaFuncs_SDTMarDiaFuncsItem_Funapenom; }
			set { gxTv_SdtSDTMarDiaFuncs_SDTMarDiaFuncsItem_Funapenom = value; SetDirty("Funapenom"); }
		}

		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}

		public void initialize()
		{
			gxTv_SdtSDTMarDiaFuncs_SDTMarDiaFuncsItem_Funid = 0;
			gxTv_SdtSDTMarDiaFuncs_SDTMarDiaFuncsItem_Funapenom = "";
			return  ;
		}

	}
}
