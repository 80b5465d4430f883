// Project SDT SDTPlanLicenciaGrid.SDTPlanLicenciaGridItem (absent from every part): one row of the leave-plan grids, written from its callers (027, 029, planlicenciatoxlsx).
using System;
using System.Collections;
using System.Xml.Serialization;
using System.ServiceModel;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	/// <summary>
	/// One row of the leave-plan grids (planlicencia, planlicenciasupervisor): the employee (FunId, FunAL,
	/// name, holiday calendar), the plan row (PLiCorrel 0 for the annual-leave row not yet stored), its
	/// leave type with the employee's / supervisor's permission on it, the days, dates, state (N, SO, CO,
	/// LI, SU), acceptance and remarks, the total days of the type and the sort key of its start date.
	/// </summary>
	[XmlRoot(ElementName="SDTPlanLicenciaGrid.SDTPlanLicenciaGridItem")]
	[XmlType(TypeName="SDTPlanLicenciaGrid.SDTPlanLicenciaGridItem" , Namespace="FennoVan" )]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtSDTPlanLicenciaGrid_SDTPlanLicenciaGridItem : GxUserType
	{
		private static Hashtable mapper;
		protected int gxTv_SdtSDTPlanLicenciaGrid_SDTPlanLicenciaGridItem_Funid ;
		protected short gxTv_SdtSDTPlanLicenciaGrid_SDTPlanLicenciaGridItem_Funal ;
		protected string gxTv_SdtSDTPlanLicenciaGrid_SDTPlanLicenciaGridItem_Funapenom ;
		protected string gxTv_SdtSDTPlanLicenciaGrid_SDTPlanLicenciaGridItem_Calferdsc ;
		protected long gxTv_SdtSDTPlanLicenciaGrid_SDTPlanLicenciaGridItem_Plicorrel ;
		protected string gxTv_SdtSDTPlanLicenciaGrid_SDTPlanLicenciaGridItem_Tlicid ;
		protected string gxTv_SdtSDTPlanLicenciaGrid_SDTPlanLicenciaGridItem_Tlicdes ;
		protected string gxTv_SdtSDTPlanLicenciaGrid_SDTPlanLicenciaGridItem_Tlicdesgrid ;
		protected string gxTv_SdtSDTPlanLicenciaGrid_SDTPlanLicenciaGridItem_Tlicabrevia ;
		protected string gxTv_SdtSDTPlanLicenciaGrid_SDTPlanLicenciaGridItem_Tlictipo ;
		protected string gxTv_SdtSDTPlanLicenciaGrid_SDTPlanLicenciaGridItem_Tlicpermfunc ;
		protected string gxTv_SdtSDTPlanLicenciaGrid_SDTPlanLicenciaGridItem_Tlicpermsuper ;
		protected short gxTv_SdtSDTPlanLicenciaGrid_SDTPlanLicenciaGridItem_Totaldias ;
		protected short gxTv_SdtSDTPlanLicenciaGrid_SDTPlanLicenciaGridItem_Plicantdiasmodificado ;
		protected int gxTv_SdtSDTPlanLicenciaGrid_SDTPlanLicenciaGridItem_Plidias ;
		protected int gxTv_SdtSDTPlanLicenciaGrid_SDTPlanLicenciaGridItem_Plidiase ;
		protected DateTime gxTv_SdtSDTPlanLicenciaGrid_SDTPlanLicenciaGridItem_Plifecinicio ;
		protected DateTime gxTv_SdtSDTPlanLicenciaGrid_SDTPlanLicenciaGridItem_Plifecinicioorden ;
		protected DateTime gxTv_SdtSDTPlanLicenciaGrid_SDTPlanLicenciaGridItem_Plifecfin ;
		protected DateTime gxTv_SdtSDTPlanLicenciaGrid_SDTPlanLicenciaGridItem_Plifecreintegro ;
		protected string gxTv_SdtSDTPlanLicenciaGrid_SDTPlanLicenciaGridItem_Pliestado ;
		protected string gxTv_SdtSDTPlanLicenciaGrid_SDTPlanLicenciaGridItem_Pliaceptada ;
		protected string gxTv_SdtSDTPlanLicenciaGrid_SDTPlanLicenciaGridItem_Pliobsfun ;
		protected string gxTv_SdtSDTPlanLicenciaGrid_SDTPlanLicenciaGridItem_Pliobssuper ;
		protected DateTime gxTv_SdtSDTPlanLicenciaGrid_SDTPlanLicenciaGridItem_Plifecmodif ;

		public SdtSDTPlanLicenciaGrid_SDTPlanLicenciaGridItem()
		{
			initialize();
		}

		public SdtSDTPlanLicenciaGrid_SDTPlanLicenciaGridItem(IGxContext context)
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
			AddObjectProperty("PLiCorrel", gxTpr_Plicorrel, false);
			AddObjectProperty("TLicId", gxTpr_Tlicid, false);
			AddObjectProperty("TLicDes", gxTpr_Tlicdes, false);
			AddObjectProperty("TLicDesGrid", gxTpr_Tlicdesgrid, false);
			AddObjectProperty("TLicAbrevia", gxTpr_Tlicabrevia, false);
			AddObjectProperty("TLicTipo", gxTpr_Tlictipo, false);
			AddObjectProperty("TLicPermFunc", gxTpr_Tlicpermfunc, false);
			AddObjectProperty("TLicPermSuper", gxTpr_Tlicpermsuper, false);
			AddObjectProperty("TotalDias", gxTpr_Totaldias, false);
			AddObjectProperty("PLiCantDiasModificado", gxTpr_Plicantdiasmodificado, false);
			AddObjectProperty("PLiDias", gxTpr_Plidias, false);
			AddObjectProperty("PLiDiasE", gxTpr_Plidiase, false);
			AddObjectProperty("PLiFecInicio", gxTpr_Plifecinicio, false);
			AddObjectProperty("PLiFecInicioOrden", gxTpr_Plifecinicioorden, false);
			AddObjectProperty("PLiFecFin", gxTpr_Plifecfin, false);
			AddObjectProperty("PLiFecReintegro", gxTpr_Plifecreintegro, false);
			AddObjectProperty("PLiEstado", gxTpr_Pliestado, false);
			AddObjectProperty("PLiAceptada", gxTpr_Pliaceptada, false);
			AddObjectProperty("PLiObsFun", gxTpr_Pliobsfun, false);
			AddObjectProperty("PLiObsSuper", gxTpr_Pliobssuper, false);
			AddObjectProperty("PLiFecModif", gxTpr_Plifecmodif, false);
			return;
		}

		[XmlElement(ElementName="FunId")]
		public int gxTpr_Funid
		{
			get { return gxTv_SdtSDTPlanLicenciaGrid_SDTPlanLicenciaGridItem_Funid; }
			set { gxTv_SdtSDTPlanLicenciaGrid_SDTPlanLicenciaGridItem_Funid = value; SetDirty("Funid"); }
		}

		[XmlElement(ElementName="FunAL")]
		public short gxTpr_Funal
		{
			get { return gxTv_SdtSDTPlanLicenciaGrid_SDTPlanLicenciaGridItem_Funal; }
			set { gxTv_SdtSDTPlanLicenciaGrid_SDTPlanLicenciaGridItem_Funal = value; SetDirty("Funal"); }
		}

		[XmlElement(ElementName="FunApeNom")]
		public string gxTpr_Funapenom
		{
			get { return gxTv_SdtSDTPlanLicenciaGrid_SDTPlanLicenciaGridItem_Funapenom; }
			set { gxTv_SdtSDTPlanLicenciaGrid_SDTPlanLicenciaGridItem_Funapenom = value; SetDirty("Funapenom"); }
		}

		[XmlElement(ElementName="CalFerDsc")]
		public string gxTpr_Calferdsc
		{
			get { return gxTv_SdtSDTPlanLicenciaGrid_SDTPlanLicenciaGridItem_Calferdsc; }
			set { gxTv_SdtSDTPlanLicenciaGrid_SDTPlanLicenciaGridItem_Calferdsc = value; SetDirty("Calferdsc"); }
		}

		[XmlElement(ElementName="PLiCorrel")]
		public long gxTpr_Plicorrel
		{
			get { return gxTv_SdtSDTPlanLicenciaGrid_SDTPlanLicenciaGridItem_Plicorrel; }
			set { gxTv_SdtSDTPlanLicenciaGrid_SDTPlanLicenciaGridItem_Plicorrel = value; SetDirty("Plicorrel"); }
		}

		[XmlElement(ElementName="TLicId")]
		public string gxTpr_Tlicid
		{
			get { return gxTv_SdtSDTPlanLicenciaGrid_SDTPlanLicenciaGridItem_Tlicid; }
			set { gxTv_SdtSDTPlanLicenciaGrid_SDTPlanLicenciaGridItem_Tlicid = value; SetDirty("Tlicid"); }
		}

		[XmlElement(ElementName="TLicDes")]
		public string gxTpr_Tlicdes
		{
			get { return gxTv_SdtSDTPlanLicenciaGrid_SDTPlanLicenciaGridItem_Tlicdes; }
			set { gxTv_SdtSDTPlanLicenciaGrid_SDTPlanLicenciaGridItem_Tlicdes = value; SetDirty("Tlicdes"); }
		}

		[XmlElement(ElementName="TLicDesGrid")]
		public string gxTpr_Tlicdesgrid
		{
			get { return gxTv_SdtSDTPlanLicenciaGrid_SDTPlanLicenciaGridItem_Tlicdesgrid; }
			set { gxTv_SdtSDTPlanLicenciaGrid_SDTPlanLicenciaGridItem_Tlicdesgrid = value; SetDirty("Tlicdesgrid"); }
		}

		[XmlElement(ElementName="TLicAbrevia")]
		public string gxTpr_Tlicabrevia
		{
			get { return gxTv_SdtSDTPlanLicenciaGrid_SDTPlanLicenciaGridItem_Tlicabrevia; }
			set { gxTv_SdtSDTPlanLicenciaGrid_SDTPlanLicenciaGridItem_Tlicabrevia = value; SetDirty("Tlicabrevia"); }
		}

		[XmlElement(ElementName="TLicTipo")]
		public string gxTpr_Tlictipo
		{
			get { return gxTv_SdtSDTPlanLicenciaGrid_SDTPlanLicenciaGridItem_Tlictipo; }
			set { gxTv_SdtSDTPlanLicenciaGrid_SDTPlanLicenciaGridItem_Tlictipo = value; SetDirty("Tlictipo"); }
		}

		[XmlElement(ElementName="TLicPermFunc")]
		public string gxTpr_Tlicpermfunc
		{
			get { return gxTv_SdtSDTPlanLicenciaGrid_SDTPlanLicenciaGridItem_Tlicpermfunc; }
			set { gxTv_SdtSDTPlanLicenciaGrid_SDTPlanLicenciaGridItem_Tlicpermfunc = value; SetDirty("Tlicpermfunc"); }
		}

		[XmlElement(ElementName="TLicPermSuper")]
		public string gxTpr_Tlicpermsuper
		{
			get { return gxTv_SdtSDTPlanLicenciaGrid_SDTPlanLicenciaGridItem_Tlicpermsuper; }
			set { gxTv_SdtSDTPlanLicenciaGrid_SDTPlanLicenciaGridItem_Tlicpermsuper = value; SetDirty("Tlicpermsuper"); }
		}

		[XmlElement(ElementName="TotalDias")]
		public short gxTpr_Totaldias
		{
			get { return gxTv_SdtSDTPlanLicenciaGrid_SDTPlanLicenciaGridItem_Totaldias; }
			set { gxTv_SdtSDTPlanLicenciaGrid_SDTPlanLicenciaGridItem_Totaldias = value; SetDirty("Totaldias"); }
		}

		[XmlElement(ElementName="PLiCantDiasModificado")]
		public short gxTpr_Plicantdiasmodificado
		{
			get { return gxTv_SdtSDTPlanLicenciaGrid_SDTPlanLicenciaGridItem_Plicantdiasmodificado; }
			set { gxTv_SdtSDTPlanLicenciaGrid_SDTPlanLicenciaGridItem_Plicantdiasmodificado = value; SetDirty("Plicantdiasmodificado"); }
		}

		[XmlElement(ElementName="PLiDias")]
		public int gxTpr_Plidias
		{
			get { return gxTv_SdtSDTPlanLicenciaGrid_SDTPlanLicenciaGridItem_Plidias; }
			set { gxTv_SdtSDTPlanLicenciaGrid_SDTPlanLicenciaGridItem_Plidias = value; SetDirty("Plidias"); }
		}

		[XmlElement(ElementName="PLiDiasE")]
		public int gxTpr_Plidiase
		{
			get { return gxTv_SdtSDTPlanLicenciaGrid_SDTPlanLicenciaGridItem_Plidiase; }
			set { gxTv_SdtSDTPlanLicenciaGrid_SDTPlanLicenciaGridItem_Plidiase = value; SetDirty("Plidiase"); }
		}

		[XmlElement(ElementName="PLiFecInicio" , DataType="date")]
		public DateTime gxTpr_Plifecinicio
		{
			get { return gxTv_SdtSDTPlanLicenciaGrid_SDTPlanLicenciaGridItem_Plifecinicio; }
			set { gxTv_SdtSDTPlanLicenciaGrid_SDTPlanLicenciaGridItem_Plifecinicio = value; SetDirty("Plifecinicio"); }
		}

		[XmlElement(ElementName="PLiFecInicioOrden" , DataType="date")]
		public DateTime gxTpr_Plifecinicioorden
		{
			get { return gxTv_SdtSDTPlanLicenciaGrid_SDTPlanLicenciaGridItem_Plifecinicioorden; }
			set { gxTv_SdtSDTPlanLicenciaGrid_SDTPlanLicenciaGridItem_Plifecinicioorden = value; SetDirty("Plifecinicioorden"); }
		}

		[XmlElement(ElementName="PLiFecFin" , DataType="date")]
		public DateTime gxTpr_Plifecfin
		{
			get { return gxTv_SdtSDTPlanLicenciaGrid_SDTPlanLicenciaGridItem_Plifecfin; }
			set { gxTv_SdtSDTPlanLicenciaGrid_SDTPlanLicenciaGridItem_Plifecfin = value; SetDirty("Plifecfin"); }
		}

		[XmlElement(ElementName="PLiFecReintegro" , DataType="date")]
		public DateTime gxTpr_Plifecreintegro
		{
			get { return gxTv_SdtSDTPlanLicenciaGrid_SDTPlanLicenciaGridItem_Plifecreintegro; }
			set { gxTv_SdtSDTPlanLicenciaGrid_SDTPlanLicenciaGridItem_Plifecreintegro = value; SetDirty("Plifecreintegro"); }
		}

		[XmlElement(ElementName="PLiEstado")]
		public string gxTpr_Pliestado
		{
			get { return gxTv_SdtSDTPlanLicenciaGrid_SDTPlanLicenciaGridItem_Pliestado; }
			set { gxTv_SdtSDTPlanLicenciaGrid_SDTPlanLicenciaGridItem_Pliestado = value; SetDirty("Pliestado"); }
		}

		[XmlElement(ElementName="PLiAceptada")]
		public string gxTpr_Pliaceptada
		{
			get { return gxTv_SdtSDTPlanLicenciaGrid_SDTPlanLicenciaGridItem_Pliaceptada; }
			set { gxTv_SdtSDTPlanLicenciaGrid_SDTPlanLicenciaGridItem_Pliaceptada = value; SetDirty("Pliaceptada"); }
		}

		[XmlElement(ElementName="PLiObsFun")]
		public string gxTpr_Pliobsfun
		{
			get { return gxTv_SdtSDTPlanLicenciaGrid_SDTPlanLicenciaGridItem_Pliobsfun; }
			set { gxTv_SdtSDTPlanLicenciaGrid_SDTPlanLicenciaGridItem_Pliobsfun = value; SetDirty("Pliobsfun"); }
		}

		[XmlElement(ElementName="PLiObsSuper")]
		public string gxTpr_Pliobssuper
		{
			get { return gxTv_SdtSDTPlanLicenciaGrid_SDTPlanLicenciaGridItem_Pliobssuper; }
			set { gxTv_SdtSDTPlanLicenciaGrid_SDTPlanLicenciaGridItem_Pliobssuper = value; SetDirty("Pliobssuper"); }
		}

		[XmlElement(ElementName="PLiFecModif")]
		public DateTime gxTpr_Plifecmodif
		{
			get { return gxTv_SdtSDTPlanLicenciaGrid_SDTPlanLicenciaGridItem_Plifecmodif; }
			set { gxTv_SdtSDTPlanLicenciaGrid_SDTPlanLicenciaGridItem_Plifecmodif = value; SetDirty("Plifecmodif"); }
		}

		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}

		public void initialize()
		{
			gxTv_SdtSDTPlanLicenciaGrid_SDTPlanLicenciaGridItem_Funid = 0;
			gxTv_SdtSDTPlanLicenciaGrid_SDTPlanLicenciaGridItem_Funal = 0;
			gxTv_SdtSDTPlanLicenciaGrid_SDTPlanLicenciaGridItem_Funapenom = "";
			gxTv_SdtSDTPlanLicenciaGrid_SDTPlanLicenciaGridItem_Calferdsc = "";
			gxTv_SdtSDTPlanLicenciaGrid_SDTPlanLicenciaGridItem_Plicorrel = 0;
			gxTv_SdtSDTPlanLicenciaGrid_SDTPlanLicenciaGridItem_Tlicid = "";
			gxTv_SdtSDTPlanLicenciaGrid_SDTPlanLicenciaGridItem_Tlicdes = "";
			gxTv_SdtSDTPlanLicenciaGrid_SDTPlanLicenciaGridItem_Tlicdesgrid = "";
			gxTv_SdtSDTPlanLicenciaGrid_SDTPlanLicenciaGridItem_Tlicabrevia = "";
			gxTv_SdtSDTPlanLicenciaGrid_SDTPlanLicenciaGridItem_Tlictipo = "";
			gxTv_SdtSDTPlanLicenciaGrid_SDTPlanLicenciaGridItem_Tlicpermfunc = "";
			gxTv_SdtSDTPlanLicenciaGrid_SDTPlanLicenciaGridItem_Tlicpermsuper = "";
			gxTv_SdtSDTPlanLicenciaGrid_SDTPlanLicenciaGridItem_Totaldias = 0;
			gxTv_SdtSDTPlanLicenciaGrid_SDTPlanLicenciaGridItem_Plicantdiasmodificado = 0;
			gxTv_SdtSDTPlanLicenciaGrid_SDTPlanLicenciaGridItem_Plidias = 0;
			gxTv_SdtSDTPlanLicenciaGrid_SDTPlanLicenciaGridItem_Plidiase = 0;
			gxTv_SdtSDTPlanLicenciaGrid_SDTPlanLicenciaGridItem_Plifecinicio = DateTime.MinValue;
			gxTv_SdtSDTPlanLicenciaGrid_SDTPlanLicenciaGridItem_Plifecinicioorden = DateTime.MinValue;
			gxTv_SdtSDTPlanLicenciaGrid_SDTPlanLicenciaGridItem_Plifecfin = DateTime.MinValue;
			gxTv_SdtSDTPlanLicenciaGrid_SDTPlanLicenciaGridItem_Plifecreintegro = DateTime.MinValue;
			gxTv_SdtSDTPlanLicenciaGrid_SDTPlanLicenciaGridItem_Pliestado = "";
			gxTv_SdtSDTPlanLicenciaGrid_SDTPlanLicenciaGridItem_Pliaceptada = "";
			gxTv_SdtSDTPlanLicenciaGrid_SDTPlanLicenciaGridItem_Pliobsfun = "";
			gxTv_SdtSDTPlanLicenciaGrid_SDTPlanLicenciaGridItem_Pliobssuper = "";
			gxTv_SdtSDTPlanLicenciaGrid_SDTPlanLicenciaGridItem_Plifecmodif = (DateTime)(DateTime.MinValue);
			return  ;
		}

	}
}
