// Project SDT SDTMarcasDiaFiltros (absent from every part): the filters of the daily marks screen, written from its callers.
using System;
using System.Collections;
using System.Xml.Serialization;
using System.ServiceModel;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	/// <summary>
	/// The filters of a supervisor's daily marks (marcasdiasup keeps them in the web session as XML
	/// under "&SDTMarcasDiaFiltros"): the date, the shift group and the workplace.
	/// </summary>
	[XmlRoot(ElementName="SDTMarcasDiaFiltros")]
	[XmlType(TypeName="SDTMarcasDiaFiltros" , Namespace="FennoVan" )]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtSDTMarcasDiaFiltros : GxUserType
	{
		private static Hashtable mapper;
		protected DateTime gxTv_SdtSDTMarcasDiaFiltros_Fecha ;
		protected string gxTv_SdtSDTMarcasDiaFiltros_Ghid ;
		protected short gxTv_SdtSDTMarcasDiaFiltros_Traid ;

		public SdtSDTMarcasDiaFiltros()
		{
			initialize();
		}

		public SdtSDTMarcasDiaFiltros(IGxContext context)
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
			AddObjectProperty("Fecha", gxTpr_Fecha, false);
			AddObjectProperty("GHId", gxTpr_Ghid, false);
			AddObjectProperty("TraId", gxTpr_Traid, false);
			return;
		}

		[XmlElement(ElementName="Fecha" , DataType="date")]
		public DateTime gxTpr_Fecha
		{
			get { return gxTv_SdtSDTMarcasDiaFiltros_Fecha; }
			set { gxTv_SdtSDTMarcasDiaFiltros_Fecha = value; SetDirty("Fecha"); }
		}

		[XmlElement(ElementName="GHId")]
		public string gxTpr_Ghid
		{
			get { return gxTv_SdtSDTMarcasDiaFiltros_Ghid; }
			set { gxTv_SdtSDTMarcasDiaFiltros_Ghid = value; SetDirty("Ghid"); }
		}

		[XmlElement(ElementName="TraId")]
		public short gxTpr_Traid
		{
			get { return gxTv_SdtSDTMarcasDiaFiltros_Traid; }
			set { gxTv_SdtSDTMarcasDiaFiltros_Traid = value; SetDirty("Traid"); }
		}

		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}

		public void initialize()
		{
			gxTv_SdtSDTMarcasDiaFiltros_Fecha = DateTime.MinValue;
			gxTv_SdtSDTMarcasDiaFiltros_Ghid = "";
			gxTv_SdtSDTMarcasDiaFiltros_Traid = 0;
			return  ;
		}

	}
}
