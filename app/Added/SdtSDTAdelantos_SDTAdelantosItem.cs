// Project SDT SDTAdelantos.SDTAdelantosItem (absent from every part): one salary-advance window, written from its callers.
using System;
using System.Collections;
using System.Xml.Serialization;
using System.ServiceModel;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	/// <summary>
	/// One advance window: the days of the month it is open (DiaDesde..DiaHasta, wrapping past month
	/// end when DiaDesde &gt; DiaHasta), the concept and settlement type of the movement, and up to four
	/// 1-based positions of the employee's amounts (FunImp1..12) whose product is the maximum.
	/// </summary>
	[XmlRoot(ElementName="SDTAdelantos.SDTAdelantosItem")]
	[XmlType(TypeName="SDTAdelantos.SDTAdelantosItem" , Namespace="FennoVan" )]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtSDTAdelantos_SDTAdelantosItem : GxUserType
	{
		private static Hashtable mapper;
		protected short gxTv_SdtSDTAdelantos_SDTAdelantosItem_Diadesde ;
		protected short gxTv_SdtSDTAdelantos_SDTAdelantosItem_Diahasta ;
		protected short gxTv_SdtSDTAdelantos_SDTAdelantosItem_Concepto ;
		protected string gxTv_SdtSDTAdelantos_SDTAdelantosItem_Tipoliq ;
		protected short gxTv_SdtSDTAdelantos_SDTAdelantosItem_Importe1 ;
		protected short gxTv_SdtSDTAdelantos_SDTAdelantosItem_Importe2 ;
		protected short gxTv_SdtSDTAdelantos_SDTAdelantosItem_Importe3 ;
		protected short gxTv_SdtSDTAdelantos_SDTAdelantosItem_Importe4 ;

		public SdtSDTAdelantos_SDTAdelantosItem()
		{
			initialize();
		}

		public SdtSDTAdelantos_SDTAdelantosItem(IGxContext context)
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
			AddObjectProperty("DiaDesde", gxTpr_Diadesde, false);
			AddObjectProperty("DiaHasta", gxTpr_Diahasta, false);
			AddObjectProperty("Concepto", gxTpr_Concepto, false);
			AddObjectProperty("TipoLiq", gxTpr_Tipoliq, false);
			AddObjectProperty("Importe1", gxTpr_Importe1, false);
			AddObjectProperty("Importe2", gxTpr_Importe2, false);
			AddObjectProperty("Importe3", gxTpr_Importe3, false);
			AddObjectProperty("Importe4", gxTpr_Importe4, false);
			return;
		}

		[SoapElement(ElementName="DiaDesde")]
		[XmlElement(ElementName="DiaDesde")]
		public short gxTpr_Diadesde
		{
			get {
				return gxTv_SdtSDTAdelantos_SDTAdelantosItem_Diadesde; 
			}
			set {
				gxTv_SdtSDTAdelantos_SDTAdelantosItem_Diadesde = value;
				SetDirty("Diadesde");
			}
		}

		[SoapElement(ElementName="DiaHasta")]
		[XmlElement(ElementName="DiaHasta")]
		public short gxTpr_Diahasta
		{
			get {
				return gxTv_SdtSDTAdelantos_SDTAdelantosItem_Diahasta; 
			}
			set {
				gxTv_SdtSDTAdelantos_SDTAdelantosItem_Diahasta = value;
				SetDirty("Diahasta");
			}
		}

		[SoapElement(ElementName="Concepto")]
		[XmlElement(ElementName="Concepto")]
		public short gxTpr_Concepto
		{
			get {
				return gxTv_SdtSDTAdelantos_SDTAdelantosItem_Concepto; 
			}
			set {
				gxTv_SdtSDTAdelantos_SDTAdelantosItem_Concepto = value;
				SetDirty("Concepto");
			}
		}

		[SoapElement(ElementName="TipoLiq")]
		[XmlElement(ElementName="TipoLiq")]
		public string gxTpr_Tipoliq
		{
			get {
				return gxTv_SdtSDTAdelantos_SDTAdelantosItem_Tipoliq; 
			}
			set {
				gxTv_SdtSDTAdelantos_SDTAdelantosItem_Tipoliq = value;
				SetDirty("Tipoliq");
			}
		}

		[SoapElement(ElementName="Importe1")]
		[XmlElement(ElementName="Importe1")]
		public short gxTpr_Importe1
		{
			get {
				return gxTv_SdtSDTAdelantos_SDTAdelantosItem_Importe1; 
			}
			set {
				gxTv_SdtSDTAdelantos_SDTAdelantosItem_Importe1 = value;
				SetDirty("Importe1");
			}
		}

		[SoapElement(ElementName="Importe2")]
		[XmlElement(ElementName="Importe2")]
		public short gxTpr_Importe2
		{
			get {
				return gxTv_SdtSDTAdelantos_SDTAdelantosItem_Importe2; 
			}
			set {
				gxTv_SdtSDTAdelantos_SDTAdelantosItem_Importe2 = value;
				SetDirty("Importe2");
			}
		}

		[SoapElement(ElementName="Importe3")]
		[XmlElement(ElementName="Importe3")]
		public short gxTpr_Importe3
		{
			get {
				return gxTv_SdtSDTAdelantos_SDTAdelantosItem_Importe3; 
			}
			set {
				gxTv_SdtSDTAdelantos_SDTAdelantosItem_Importe3 = value;
				SetDirty("Importe3");
			}
		}

		[SoapElement(ElementName="Importe4")]
		[XmlElement(ElementName="Importe4")]
		public short gxTpr_Importe4
		{
			get {
				return gxTv_SdtSDTAdelantos_SDTAdelantosItem_Importe4; 
			}
			set {
				gxTv_SdtSDTAdelantos_SDTAdelantosItem_Importe4 = value;
				SetDirty("Importe4");
			}
		}

		public void initialize( )
		{
			gxTv_SdtSDTAdelantos_SDTAdelantosItem_Tipoliq = "";
			return  ;
		}

	}
}
