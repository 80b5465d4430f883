// Project SDT SDTTurnosSupervisados.SDTTurnosSupervisadosItem (absent from every part): one shift a supervisor supervises, written from its filler cargaturnossupervisadosdp.
using System;
using System.Collections;
using System.Xml.Serialization;
using System.ServiceModel;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	/// <summary>
	/// One shift (a value of the grouping attribute) that a supervisor supervises, with its description
	/// (cargaturnossupervisadosdp).
	/// </summary>
	[XmlRoot(ElementName="SDTTurnosSupervisados.SDTTurnosSupervisadosItem")]
	[XmlType(TypeName="SDTTurnosSupervisados.SDTTurnosSupervisadosItem" , Namespace="FennoVan" )]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtSDTTurnosSupervisados_SDTTurnosSupervisadosItem : GxUserType
	{
		private static Hashtable mapper;
		protected string gxTv_SdtSDTTurnosSupervisados_SDTTurnosSupervisadosItem_Ghid ;
		protected string gxTv_SdtSDTTurnosSupervisados_SDTTurnosSupervisadosItem_Ghdesc ;

		public SdtSDTTurnosSupervisados_SDTTurnosSupervisadosItem()
		{
			initialize();
		}

		public SdtSDTTurnosSupervisados_SDTTurnosSupervisadosItem(IGxContext context)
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
			AddObjectProperty("GHId", gxTpr_Ghid, false);
			AddObjectProperty("GHDesc", gxTpr_Ghdesc, false);
			return;
		}

		[XmlElement(ElementName="GHId")]
		public string gxTpr_Ghid
		{
			get { return gxTv_SdtSDTTurnosSupervisados_SDTTurnosSupervisadosItem_Ghid; }
			set { gxTv_SdtSDTTurnosSupervisados_SDTTurnosSupervisadosItem_Ghid = value; SetDirty("Ghid"); }
		}

		[XmlElement(ElementName="GHDesc")]
		public string gxTpr_Ghdesc
		{
			get { return gxTv_SdtSDTTurnosSupervisados_SDTTurnosSupervisadosItem_Ghdesc; }
			set { gxTv_SdtSDTTurnosSupervisados_SDTTurnosSupervisadosItem_Ghdesc = value; SetDirty("Ghdesc"); }
		}

		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}

		public void initialize()
		{
			gxTv_SdtSDTTurnosSupervisados_SDTTurnosSupervisadosItem_Ghid = "";
			gxTv_SdtSDTTurnosSupervisados_SDTTurnosSupervisadosItem_Ghdesc = "";
			return  ;
		}

	}
}
