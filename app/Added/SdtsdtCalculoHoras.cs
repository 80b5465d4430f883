// Project SDT sdtCalculoHoras (absent from every part): the hours one day's marks give against the schedule (pcalcho1), written from its callers.
using System;
using System.Collections;
using System.Xml.Serialization;
using System.ServiceModel;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	/// <summary>
	/// Result of pcalcho1 for one day and work shift: normal, overtime, night, night overtime and
	/// missing hours (hh.mm), worked shift and missed day (0/1), late arrivals (count and minutes),
	/// and the error and warning texts the marks raise.
	/// </summary>
	[XmlRoot(ElementName="sdtCalculoHoras")]
	[XmlType(TypeName="sdtCalculoHoras" , Namespace="FennoVan" )]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtsdtCalculoHoras : GxUserType
	{
		private static Hashtable mapper;
		protected decimal gxTv_SdtsdtCalculoHoras_Marhsnormales ;
		protected decimal gxTv_SdtsdtCalculoHoras_Marhsextras ;
		protected decimal gxTv_SdtsdtCalculoHoras_Marhsnocturnas ;
		protected decimal gxTv_SdtsdtCalculoHoras_Marhsextnocturnas ;
		protected decimal gxTv_SdtsdtCalculoHoras_Marhsfaltadas ;
		protected short gxTv_SdtsdtCalculoHoras_Marjornaltra ;
		protected short gxTv_SdtsdtCalculoHoras_Mardiafaltado ;
		protected short gxTv_SdtsdtCalculoHoras_Marcntlt ;
		protected decimal gxTv_SdtsdtCalculoHoras_Marminlt ;
		protected decimal gxTv_SdtsdtCalculoHoras_Marhsdpt ;
		protected decimal gxTv_SdtsdtCalculoHoras_Marhshde ;
		protected GxSimpleCollection<string> gxTv_SdtsdtCalculoHoras_Errores ;
		protected GxSimpleCollection<string> gxTv_SdtsdtCalculoHoras_Avisos ;

		public SdtsdtCalculoHoras()
		{
			initialize();
		}

		public SdtsdtCalculoHoras(IGxContext context)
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
			AddObjectProperty("MarHsNormales", gxTpr_Marhsnormales, false);
			AddObjectProperty("MarHsExtras", gxTpr_Marhsextras, false);
			AddObjectProperty("MarHsNocturnas", gxTpr_Marhsnocturnas, false);
			AddObjectProperty("MarHsExtNocturnas", gxTpr_Marhsextnocturnas, false);
			AddObjectProperty("MarHsFaltadas", gxTpr_Marhsfaltadas, false);
			AddObjectProperty("MarJornalTra", gxTpr_Marjornaltra, false);
			AddObjectProperty("MarDiaFaltado", gxTpr_Mardiafaltado, false);
			AddObjectProperty("MarCntLT", gxTpr_Marcntlt, false);
			AddObjectProperty("MarMinLT", gxTpr_Marminlt, false);
			AddObjectProperty("MarHsDPT", gxTpr_Marhsdpt, false);
			AddObjectProperty("MarHsHDE", gxTpr_Marhshde, false);
			AddObjectProperty("Errores", gxTpr_Errores, false);
			AddObjectProperty("Avisos", gxTpr_Avisos, false);
			return;
		}

		[XmlElement(ElementName="MarHsNormales")]
		public decimal gxTpr_Marhsnormales
		{
			get { return gxTv_SdtsdtCalculoHoras_Marhsnormales; }
			set { gxTv_SdtsdtCalculoHoras_Marhsnormales = value; SetDirty("Marhsnormales"); }
		}

		[XmlElement(ElementName="MarHsExtras")]
		public decimal gxTpr_Marhsextras
		{
			get { return gxTv_SdtsdtCalculoHoras_Marhsextras; }
			set { gxTv_SdtsdtCalculoHoras_Marhsextras = value; SetDirty("Marhsextras"); }
		}

		[XmlElement(ElementName="MarHsNocturnas")]
		public decimal gxTpr_Marhsnocturnas
		{
			get { return gxTv_SdtsdtCalculoHoras_Marhsnocturnas; }
			set { gxTv_SdtsdtCalculoHoras_Marhsnocturnas = value; SetDirty("Marhsnocturnas"); }
		}

		[XmlElement(ElementName="MarHsExtNocturnas")]
		public decimal gxTpr_Marhsextnocturnas
		{
			get { return gxTv_SdtsdtCalculoHoras_Marhsextnocturnas; }
			set { gxTv_SdtsdtCalculoHoras_Marhsextnocturnas = value; SetDirty("Marhsextnocturnas"); }
		}

		[XmlElement(ElementName="MarHsFaltadas")]
		public decimal gxTpr_Marhsfaltadas
		{
			get { return gxTv_SdtsdtCalculoHoras_Marhsfaltadas; }
			set { gxTv_SdtsdtCalculoHoras_Marhsfaltadas = value; SetDirty("Marhsfaltadas"); }
		}

		[XmlElement(ElementName="MarJornalTra")]
		public short gxTpr_Marjornaltra
		{
			get { return gxTv_SdtsdtCalculoHoras_Marjornaltra; }
			set { gxTv_SdtsdtCalculoHoras_Marjornaltra = value; SetDirty("Marjornaltra"); }
		}

		[XmlElement(ElementName="MarDiaFaltado")]
		public short gxTpr_Mardiafaltado
		{
			get { return gxTv_SdtsdtCalculoHoras_Mardiafaltado; }
			set { gxTv_SdtsdtCalculoHoras_Mardiafaltado = value; SetDirty("Mardiafaltado"); }
		}

		[XmlElement(ElementName="MarCntLT")]
		public short gxTpr_Marcntlt
		{
			get { return gxTv_SdtsdtCalculoHoras_Marcntlt; }
			set { gxTv_SdtsdtCalculoHoras_Marcntlt = value; SetDirty("Marcntlt"); }
		}

		[XmlElement(ElementName="MarMinLT")]
		public decimal gxTpr_Marminlt
		{
			get { return gxTv_SdtsdtCalculoHoras_Marminlt; }
			set { gxTv_SdtsdtCalculoHoras_Marminlt = value; SetDirty("Marminlt"); }
		}

		[XmlElement(ElementName="MarHsDPT")]
		public decimal gxTpr_Marhsdpt
		{
			get { return gxTv_SdtsdtCalculoHoras_Marhsdpt; }
			set { gxTv_SdtsdtCalculoHoras_Marhsdpt = value; SetDirty("Marhsdpt"); }
		}

		[XmlElement(ElementName="MarHsHDE")]
		public decimal gxTpr_Marhshde
		{
			get { return gxTv_SdtsdtCalculoHoras_Marhshde; }
			set { gxTv_SdtsdtCalculoHoras_Marhshde = value; SetDirty("Marhshde"); }
		}

		[XmlArray(ElementName="Errores")]
		[XmlArrayItemAttribute(ElementName="Item", IsNullable=false)]
		public GxSimpleCollection<string> gxTpr_Errores
		{
			get { return gxTv_SdtsdtCalculoHoras_Errores; }
			set { gxTv_SdtsdtCalculoHoras_Errores = value; SetDirty("Errores"); }
		}

		[XmlArray(ElementName="Avisos")]
		[XmlArrayItemAttribute(ElementName="Item", IsNullable=false)]
		public GxSimpleCollection<string> gxTpr_Avisos
		{
			get { return gxTv_SdtsdtCalculoHoras_Avisos; }
			set { gxTv_SdtsdtCalculoHoras_Avisos = value; SetDirty("Avisos"); }
		}

		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}

		public void initialize()
		{
			gxTv_SdtsdtCalculoHoras_Marhsnormales = 0;
			gxTv_SdtsdtCalculoHoras_Marhsextras = 0;
			gxTv_SdtsdtCalculoHoras_Marhsnocturnas = 0;
			gxTv_SdtsdtCalculoHoras_Marhsextnocturnas = 0;
			gxTv_SdtsdtCalculoHoras_Marhsfaltadas = 0;
			gxTv_SdtsdtCalculoHoras_Marjornaltra = 0;
			gxTv_SdtsdtCalculoHoras_Mardiafaltado = 0;
			gxTv_SdtsdtCalculoHoras_Marcntlt = 0;
			gxTv_SdtsdtCalculoHoras_Marminlt = 0;
			gxTv_SdtsdtCalculoHoras_Marhsdpt = 0;
			gxTv_SdtsdtCalculoHoras_Marhshde = 0;
			gxTv_SdtsdtCalculoHoras_Errores = new GxSimpleCollection<string>();
			gxTv_SdtsdtCalculoHoras_Avisos = new GxSimpleCollection<string>();
			return  ;
		}

	}
}
