// Project SDT SDTEvObjRes.SDTEvObjResItem (absent from every part): one objective of the objectives evaluation form (038), written from its callers.
using System;
using System.Collections;
using System.Xml.Serialization;
using System.ServiceModel;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	/// <summary>
	/// One objective of an evaluee on resulevalobj: name, description, weight (%), compliance scale, the
	/// compliance reached (%), the level of the scale it reaches and observations, with the scale's levels.
	/// </summary>
	[XmlRoot(ElementName="SDTEvObjRes.SDTEvObjResItem")]
	[XmlType(TypeName="SDTEvObjRes.SDTEvObjResItem" , Namespace="FennoVan" )]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtSDTEvObjRes_SDTEvObjResItem : GxUserType
	{
		private static Hashtable mapper;
		protected short gxTv_SdtSDTEvObjRes_SDTEvObjResItem_Evobid ;
		protected string gxTv_SdtSDTEvObjRes_SDTEvObjResItem_Evobnom ;
		protected string gxTv_SdtSDTEvObjRes_SDTEvObjResItem_Evobdesc ;
		protected short gxTv_SdtSDTEvObjRes_SDTEvObjResItem_Escoid ;
		protected string gxTv_SdtSDTEvObjRes_SDTEvObjResItem_Esconom ;
		protected short gxTv_SdtSDTEvObjRes_SDTEvObjResItem_Evobpond ;
		protected short gxTv_SdtSDTEvObjRes_SDTEvObjResItem_Evobcump ;
		protected short gxTv_SdtSDTEvObjRes_SDTEvObjResItem_Evobres ;
		protected string gxTv_SdtSDTEvObjRes_SDTEvObjResItem_Evobobs ;
		protected GXBaseCollection<SdtSDTEvObjRes_SDTEvObjResItem_EscalasItem> gxTv_SdtSDTEvObjRes_SDTEvObjResItem_Escalas ;

		public SdtSDTEvObjRes_SDTEvObjResItem()
		{
			initialize();
		}

		public SdtSDTEvObjRes_SDTEvObjResItem(IGxContext context)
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
			AddObjectProperty("EvObId", gxTpr_Evobid, false);
			AddObjectProperty("EvObNom", gxTpr_Evobnom, false);
			AddObjectProperty("EvObDesc", gxTpr_Evobdesc, false);
			AddObjectProperty("EsCOId", gxTpr_Escoid, false);
			AddObjectProperty("EsCONom", gxTpr_Esconom, false);
			AddObjectProperty("EvObPond", gxTpr_Evobpond, false);
			AddObjectProperty("EvObCump", gxTpr_Evobcump, false);
			AddObjectProperty("EvObRes", gxTpr_Evobres, false);
			AddObjectProperty("EvObObs", gxTpr_Evobobs, false);
			AddObjectProperty("Escalas", gxTpr_Escalas, false);
			return;
		}

		[XmlElement(ElementName="EvObId")]
		public short gxTpr_Evobid
		{
			get { return gxTv_SdtSDTEvObjRes_SDTEvObjResItem_Evobid; }
			set { gxTv_SdtSDTEvObjRes_SDTEvObjResItem_Evobid = value; SetDirty("Evobid"); }
		}

		[XmlElement(ElementName="EvObNom")]
		public string gxTpr_Evobnom
		{
			get { return gxTv_SdtSDTEvObjRes_SDTEvObjResItem_Evobnom; }
			set { gxTv_SdtSDTEvObjRes_SDTEvObjResItem_Evobnom = value; SetDirty("Evobnom"); }
		}

		[XmlElement(ElementName="EvObDesc")]
		public string gxTpr_Evobdesc
		{
			get { return gxTv_SdtSDTEvObjRes_SDTEvObjResItem_Evobdesc; }
			set { gxTv_SdtSDTEvObjRes_SDTEvObjResItem_Evobdesc = value; SetDirty("Evobdesc"); }
		}

		[XmlElement(ElementName="EsCOId")]
		public short gxTpr_Escoid
		{
			get { return gxTv_SdtSDTEvObjRes_SDTEvObjResItem_Escoid; }
			set { gxTv_SdtSDTEvObjRes_SDTEvObjResItem_Escoid = value; SetDirty("Escoid"); }
		}

		[XmlElement(ElementName="EsCONom")]
		public string gxTpr_Esconom
		{
			get { return gxTv_SdtSDTEvObjRes_SDTEvObjResItem_Esconom; }
			set { gxTv_SdtSDTEvObjRes_SDTEvObjResItem_Esconom = value; SetDirty("Esconom"); }
		}

		[XmlElement(ElementName="EvObPond")]
		public short gxTpr_Evobpond
		{
			get { return gxTv_SdtSDTEvObjRes_SDTEvObjResItem_Evobpond; }
			set { gxTv_SdtSDTEvObjRes_SDTEvObjResItem_Evobpond = value; SetDirty("Evobpond"); }
		}

		[XmlElement(ElementName="EvObCump")]
		public short gxTpr_Evobcump
		{
			get { return gxTv_SdtSDTEvObjRes_SDTEvObjResItem_Evobcump; }
			set { gxTv_SdtSDTEvObjRes_SDTEvObjResItem_Evobcump = value; SetDirty("Evobcump"); }
		}

		[XmlElement(ElementName="EvObRes")]
		public short gxTpr_Evobres
		{
			get { return gxTv_SdtSDTEvObjRes_SDTEvObjResItem_Evobres; }
			set { gxTv_SdtSDTEvObjRes_SDTEvObjResItem_Evobres = value; SetDirty("Evobres"); }
		}

		[XmlElement(ElementName="EvObObs")]
		public string gxTpr_Evobobs
		{
			get { return gxTv_SdtSDTEvObjRes_SDTEvObjResItem_Evobobs; }
			set { gxTv_SdtSDTEvObjRes_SDTEvObjResItem_Evobobs = value; SetDirty("Evobobs"); }
		}

		[XmlArray(ElementName="Escalas")]
		[XmlArrayItemAttribute(ElementName="EscalasItem" , IsNullable=false )]
		public GXBaseCollection<SdtSDTEvObjRes_SDTEvObjResItem_EscalasItem> gxTpr_Escalas
		{
			get {
				if ( gxTv_SdtSDTEvObjRes_SDTEvObjResItem_Escalas == null )
				{
					gxTv_SdtSDTEvObjRes_SDTEvObjResItem_Escalas = new GXBaseCollection<SdtSDTEvObjRes_SDTEvObjResItem_EscalasItem>( context, "EscalasItem", "FennoVan");
				}
				return gxTv_SdtSDTEvObjRes_SDTEvObjResItem_Escalas;
			}
			set {
				gxTv_SdtSDTEvObjRes_SDTEvObjResItem_Escalas = value;
				SetDirty("Escalas");
			}
		}

		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}

		public void initialize()
		{
			gxTv_SdtSDTEvObjRes_SDTEvObjResItem_Evobid = 0;
			gxTv_SdtSDTEvObjRes_SDTEvObjResItem_Evobnom = "";
			gxTv_SdtSDTEvObjRes_SDTEvObjResItem_Evobdesc = "";
			gxTv_SdtSDTEvObjRes_SDTEvObjResItem_Escoid = 0;
			gxTv_SdtSDTEvObjRes_SDTEvObjResItem_Esconom = "";
			gxTv_SdtSDTEvObjRes_SDTEvObjResItem_Evobpond = 0;
			gxTv_SdtSDTEvObjRes_SDTEvObjResItem_Evobcump = 0;
			gxTv_SdtSDTEvObjRes_SDTEvObjResItem_Evobres = 0;
			gxTv_SdtSDTEvObjRes_SDTEvObjResItem_Evobobs = "";
			return  ;
		}

	}
}
