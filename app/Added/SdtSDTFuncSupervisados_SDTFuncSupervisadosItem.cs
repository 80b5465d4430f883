// Project SDT SDTFuncSupervisados.SDTFuncSupervisadosItem (absent from every part): one employee a supervisor supervises, written from its callers.
using System;
using System.Collections;
using System.Xml.Serialization;
using System.ServiceModel;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	/// <summary>
	/// One employee that a supervisor supervises (funidessupervisor): the employee, his name, his order
	/// in the movement lists and the value of his grouping attribute (the shift he belongs to).
	/// </summary>
	[XmlRoot(ElementName="SDTFuncSupervisados.SDTFuncSupervisadosItem")]
	[XmlType(TypeName="SDTFuncSupervisados.SDTFuncSupervisadosItem" , Namespace="FennoVan" )]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtSDTFuncSupervisados_SDTFuncSupervisadosItem : GxUserType
	{
		private static Hashtable mapper;
		protected int gxTv_SdtSDTFuncSupervisados_SDTFuncSupervisadosItem_Funid ;
		protected string gxTv_SdtSDTFuncSupervisados_SDTFuncSupervisadosItem_Funapenom ;
		protected short gxTv_SdtSDTFuncSupervisados_SDTFuncSupervisadosItem_Funordpmov ;
		protected string gxTv_SdtSDTFuncSupervisados_SDTFuncSupervisadosItem_Funavalor ;

		public SdtSDTFuncSupervisados_SDTFuncSupervisadosItem()
		{
			initialize();
		}

		public SdtSDTFuncSupervisados_SDTFuncSupervisadosItem(IGxContext context)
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
			AddObjectProperty("FunOrdPMov", gxTpr_Funordpmov, false);
			AddObjectProperty("FunAValor", gxTpr_Funavalor, false);
			return;
		}

		[XmlElement(ElementName="FunId")]
		public int gxTpr_Funid
		{
			get { return gxTv_SdtSDTFuncSupervisados_SDTFuncSupervisadosItem_Funid; }
			set { gxTv_SdtSDTFuncSupervisados_SDTFuncSupervisadosItem_Funid = value; SetDirty("Funid"); }
		}

		[XmlElement(ElementName="FunApeNom")]
		public string gxTpr_Funapenom
		{
			get { return gxTv_SdtSDTFuncSupervisados_SDTFuncSupervisadosItem_Funapenom; }
			set { gxTv_SdtSDTFuncSupervisados_SDTFuncSupervisadosItem_Funapenom = value; SetDirty("Funapenom"); }
		}

		[XmlElement(ElementName="FunOrdPMov")]
		public short gxTpr_Funordpmov
		{
			get { return gxTv_SdtSDTFuncSupervisados_SDTFuncSupervisadosItem_Funordpmov; }
			set { gxTv_SdtSDTFuncSupervisados_SDTFuncSupervisadosItem_Funordpmov = value; SetDirty("Funordpmov"); }
		}

		[XmlElement(ElementName="FunAValor")]
		public string gxTpr_Funavalor
		{
			get { return gxTv_SdtSDTFuncSupervisados_SDTFuncSupervisadosItem_Funavalor; }
			set { gxTv_SdtSDTFuncSupervisados_SDTFuncSupervisadosItem_Funavalor = value; SetDirty("Funavalor"); }
		}

		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}

		public void initialize()
		{
			gxTv_SdtSDTFuncSupervisados_SDTFuncSupervisadosItem_Funid = 0;
			gxTv_SdtSDTFuncSupervisados_SDTFuncSupervisadosItem_Funapenom = "";
			gxTv_SdtSDTFuncSupervisados_SDTFuncSupervisadosItem_Funordpmov = 0;
			gxTv_SdtSDTFuncSupervisados_SDTFuncSupervisadosItem_Funavalor = "";
			return  ;
		}

	}
}
