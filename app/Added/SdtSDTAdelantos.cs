// Project SDT SDTAdelantos (absent from every part): the salary-advance settings, written from its callers.
using System;
using System.Collections;
using System.Xml.Serialization;
using System.ServiceModel;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	/// <summary>
	/// Salary-advance settings: the minimum amount that may be asked for and the advance windows
	/// (parameter group "ADELANTOS", loaded and saved by plgadelantos; kept by the advance page in the
	/// web session as JSON under "SDTAdelantos_Json").
	/// </summary>
	[XmlRoot(ElementName="SDTAdelantos")]
	[XmlType(TypeName="SDTAdelantos" , Namespace="FennoVan" )]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtSDTAdelantos : GxUserType
	{
		private static Hashtable mapper;
		protected decimal gxTv_SdtSDTAdelantos_Importeminimo ;
		protected GXBaseCollection<SdtSDTAdelantos_SDTAdelantosItem> gxTv_SdtSDTAdelantos_Adelantos ;

		public SdtSDTAdelantos()
		{
			initialize();
		}

		public SdtSDTAdelantos(IGxContext context)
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
			AddObjectProperty("ImporteMinimo", gxTpr_Importeminimo, false);
			AddObjectProperty("Adelantos", gxTpr_Adelantos, false);
			return;
		}

		[SoapElement(ElementName="ImporteMinimo")]
		[XmlElement(ElementName="ImporteMinimo")]
		public decimal gxTpr_Importeminimo
		{
			get {
				return gxTv_SdtSDTAdelantos_Importeminimo; 
			}
			set {
				gxTv_SdtSDTAdelantos_Importeminimo = value;
				SetDirty("Importeminimo");
			}
		}

		[SoapElement(ElementName="Adelantos")]
		[XmlArray(ElementName="Adelantos")]
		[XmlArrayItemAttribute(ElementName="SDTAdelantosItem" , IsNullable=false )]
		public GXBaseCollection<SdtSDTAdelantos_SDTAdelantosItem> gxTpr_Adelantos
		{
			get {
				if ( gxTv_SdtSDTAdelantos_Adelantos == null )
				{
					gxTv_SdtSDTAdelantos_Adelantos = new GXBaseCollection<SdtSDTAdelantos_SDTAdelantosItem>( context, "SDTAdelantos.SDTAdelantosItem", "");
				}
				return gxTv_SdtSDTAdelantos_Adelantos;
			}
			set {
				gxTv_SdtSDTAdelantos_Adelantos = value;
				SetDirty("Adelantos");
			}
		}

		public void initialize( )
		{
			gxTv_SdtSDTAdelantos_Importeminimo = 0;
			return  ;
		}

	}
}
