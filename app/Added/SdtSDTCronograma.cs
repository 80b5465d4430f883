// Project SDT SDTCronograma (absent from every part): one shift of a day's schedule with its timetable, written from its callers.
using System;
using System.Collections;
using System.Xml.Serialization;
using System.ServiceModel;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	/// <summary>
	/// The schedule of one shift of a day (pleecronograma) with the settings of its timetable (HorMarca,
	/// pleehorario): times, tolerances, rounding and which hours count; TipoCronograma "F" when the
	/// employee has a schedule of his own for the day, "G" when it is his shift group's.
	/// </summary>
	[XmlRoot(ElementName="SDTCronograma")]
	[XmlType(TypeName="SDTCronograma" , Namespace="FennoVan" )]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtSDTCronograma : GxUserType
	{
		private static Hashtable mapper;
		protected short gxTv_SdtSDTCronograma_Hmid ;
		protected string gxTv_SdtSDTCronograma_Hmdesc ;
		protected short gxTv_SdtSDTCronograma_Hminactivo ;
		protected decimal gxTv_SdtSDTCronograma_Hmdnduracion ;
		protected decimal gxTv_SdtSDTCronograma_Hmdpduracion ;
		protected decimal gxTv_SdtSDTCronograma_Hmdpminimo ;
		protected decimal gxTv_SdtSDTCronograma_Hmhsextmin ;
		protected decimal gxTv_SdtSDTCronograma_Hmtoldespago ;
		protected decimal gxTv_SdtSDTCronograma_Hmunidadcomputo ;
		protected short gxTv_SdtSDTCronograma_Hmredondeo ;
		protected decimal gxTv_SdtSDTCronograma_Hmhuncomhext ;
		protected short gxTv_SdtSDTCronograma_Hmredhext ;
		protected decimal gxTv_SdtSDTCronograma_Hmhuncomhnoc ;
		protected short gxTv_SdtSDTCronograma_Hmredhenoc ;
		protected decimal gxTv_SdtSDTCronograma_Hmhuncomfaltadas ;
		protected short gxTv_SdtSDTCronograma_Hmredhfaltadas ;
		protected decimal gxTv_SdtSDTCronograma_Hmhuncomnoc ;
		protected short gxTv_SdtSDTCronograma_Hmredhnoc ;
		protected decimal gxTv_SdtSDTCronograma_Hmhuncomtarde ;
		protected short gxTv_SdtSDTCronograma_Hmredhtarde ;
		protected short gxTv_SdtSDTCronograma_Hmredaplidp ;
		protected string gxTv_SdtSDTCronograma_Hmhsextantes ;
		protected short gxTv_SdtSDTCronograma_Hmhrredondeo ;
		protected decimal gxTv_SdtSDTCronograma_Hmhrajuste ;
		protected decimal gxTv_SdtSDTCronograma_Hmuncondpt ;
		protected short gxTv_SdtSDTCronograma_Hmreddpt ;
		protected decimal gxTv_SdtSDTCronograma_Hmuncomhde ;
		protected short gxTv_SdtSDTCronograma_Hmredhde ;
		protected short gxTv_SdtSDTCronograma_Hmcondiafaltado ;
		protected short gxTv_SdtSDTCronograma_Hmconhsfaltadas ;
		protected decimal gxTv_SdtSDTCronograma_Hmcanthsdiarias ;
		protected short gxTv_SdtSDTCronograma_Hmconhenoc ;
		protected short gxTv_SdtSDTCronograma_Hmconhextras ;
		protected short gxTv_SdtSDTCronograma_Hmconhnoc ;
		protected short gxTv_SdtSDTCronograma_Hmconhnor ;
		protected short gxTv_SdtSDTCronograma_Hmconjornal ;
		protected short gxTv_SdtSDTCronograma_Hmcondpt ;
		protected short gxTv_SdtSDTCronograma_Hmconhde ;
		protected decimal gxTv_SdtSDTCronograma_Hmfinhnoc ;
		protected decimal gxTv_SdtSDTCronograma_Hminihnoc ;
		protected decimal gxTv_SdtSDTCronograma_Hmtolentrada ;
		protected decimal gxTv_SdtSDTCronograma_Hmtolsalida ;
		protected decimal gxTv_SdtSDTCronograma_Hmigmarint ;
		protected short gxTv_SdtSDTCronograma_Hmhsextcumplio ;
		protected decimal gxTv_SdtSDTCronograma_Hmhing1 ;
		protected decimal gxTv_SdtSDTCronograma_Hmhsal1 ;
		protected decimal gxTv_SdtSDTCronograma_Hmhing2 ;
		protected decimal gxTv_SdtSDTCronograma_Hmhsal2 ;
		protected decimal gxTv_SdtSDTCronograma_Hmhsextrasaut ;
		protected decimal gxTv_SdtSDTCronograma_Hmhsextrasautantes ;
		protected decimal gxTv_SdtSDTCronograma_Hmminhnoc ;
		protected string gxTv_SdtSDTCronograma_Ghid ;
		protected string gxTv_SdtSDTCronograma_Croccid ;
		protected string gxTv_SdtSDTCronograma_Croobservaciones ;
		protected string gxTv_SdtSDTCronograma_Tipoobscod ;
		protected string gxTv_SdtSDTCronograma_Tipocronograma ;

		public SdtSDTCronograma()
		{
			initialize();
		}

		public SdtSDTCronograma(IGxContext context)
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
			AddObjectProperty("HMId", gxTpr_Hmid, false);
			AddObjectProperty("HMDesc", gxTpr_Hmdesc, false);
			AddObjectProperty("HMInactivo", gxTpr_Hminactivo, false);
			AddObjectProperty("HMDNDuracion", gxTpr_Hmdnduracion, false);
			AddObjectProperty("HMDPDuracion", gxTpr_Hmdpduracion, false);
			AddObjectProperty("HMDPMinimo", gxTpr_Hmdpminimo, false);
			AddObjectProperty("HMHsExtMin", gxTpr_Hmhsextmin, false);
			AddObjectProperty("HMTolDesPago", gxTpr_Hmtoldespago, false);
			AddObjectProperty("HMUnidadComputo", gxTpr_Hmunidadcomputo, false);
			AddObjectProperty("HMRedondeo", gxTpr_Hmredondeo, false);
			AddObjectProperty("HMHUnComHExt", gxTpr_Hmhuncomhext, false);
			AddObjectProperty("HMRedHExt", gxTpr_Hmredhext, false);
			AddObjectProperty("HMHUnComHNoc", gxTpr_Hmhuncomhnoc, false);
			AddObjectProperty("HMRedHENoc", gxTpr_Hmredhenoc, false);
			AddObjectProperty("HMHUnComFaltadas", gxTpr_Hmhuncomfaltadas, false);
			AddObjectProperty("HMRedHFaltadas", gxTpr_Hmredhfaltadas, false);
			AddObjectProperty("HMHUnComNoc", gxTpr_Hmhuncomnoc, false);
			AddObjectProperty("HMRedHNoc", gxTpr_Hmredhnoc, false);
			AddObjectProperty("HMHUnComTarde", gxTpr_Hmhuncomtarde, false);
			AddObjectProperty("HMRedHTarde", gxTpr_Hmredhtarde, false);
			AddObjectProperty("HMRedApliDP", gxTpr_Hmredaplidp, false);
			AddObjectProperty("HMHsExtAntes", gxTpr_Hmhsextantes, false);
			AddObjectProperty("HMHRRedondeo", gxTpr_Hmhrredondeo, false);
			AddObjectProperty("HMHRAjuste", gxTpr_Hmhrajuste, false);
			AddObjectProperty("HMUnConDPT", gxTpr_Hmuncondpt, false);
			AddObjectProperty("HMRedDPT", gxTpr_Hmreddpt, false);
			AddObjectProperty("HMUnComHDE", gxTpr_Hmuncomhde, false);
			AddObjectProperty("HMRedHDE", gxTpr_Hmredhde, false);
			AddObjectProperty("HMConDiaFaltado", gxTpr_Hmcondiafaltado, false);
			AddObjectProperty("HMConHsFaltadas", gxTpr_Hmconhsfaltadas, false);
			AddObjectProperty("HMCantHsDiarias", gxTpr_Hmcanthsdiarias, false);
			AddObjectProperty("HMConHENoc", gxTpr_Hmconhenoc, false);
			AddObjectProperty("HMConHExtras", gxTpr_Hmconhextras, false);
			AddObjectProperty("HMConHNoc", gxTpr_Hmconhnoc, false);
			AddObjectProperty("HMConHNor", gxTpr_Hmconhnor, false);
			AddObjectProperty("HMConJornal", gxTpr_Hmconjornal, false);
			AddObjectProperty("HMConDPT", gxTpr_Hmcondpt, false);
			AddObjectProperty("HMConHDE", gxTpr_Hmconhde, false);
			AddObjectProperty("HMFinHNoc", gxTpr_Hmfinhnoc, false);
			AddObjectProperty("HMIniHNoc", gxTpr_Hminihnoc, false);
			AddObjectProperty("HMTolEntrada", gxTpr_Hmtolentrada, false);
			AddObjectProperty("HMTolSalida", gxTpr_Hmtolsalida, false);
			AddObjectProperty("HMIgMarInt", gxTpr_Hmigmarint, false);
			AddObjectProperty("HMHsExtCumplio", gxTpr_Hmhsextcumplio, false);
			AddObjectProperty("HMHIng1", gxTpr_Hmhing1, false);
			AddObjectProperty("HMHSal1", gxTpr_Hmhsal1, false);
			AddObjectProperty("HMHIng2", gxTpr_Hmhing2, false);
			AddObjectProperty("HMHSal2", gxTpr_Hmhsal2, false);
			AddObjectProperty("HMHsExtrasAut", gxTpr_Hmhsextrasaut, false);
			AddObjectProperty("HMHsExtrasAutAntes", gxTpr_Hmhsextrasautantes, false);
			AddObjectProperty("HMMinHNoc", gxTpr_Hmminhnoc, false);
			AddObjectProperty("GHId", gxTpr_Ghid, false);
			AddObjectProperty("CroCCId", gxTpr_Croccid, false);
			AddObjectProperty("CroObservaciones", gxTpr_Croobservaciones, false);
			AddObjectProperty("TipoObsCod", gxTpr_Tipoobscod, false);
			AddObjectProperty("TipoCronograma", gxTpr_Tipocronograma, false);
			return;
		}

		[XmlElement(ElementName="HMId")]
		public short gxTpr_Hmid
		{
			get { return gxTv_SdtSDTCronograma_Hmid; }
			set { gxTv_SdtSDTCronograma_Hmid = value; SetDirty("Hmid"); }
		}

		[XmlElement(ElementName="HMDesc")]
		public string gxTpr_Hmdesc
		{
			get { return gxTv_SdtSDTCronograma_Hmdesc; }
			set { gxTv_SdtSDTCronograma_Hmdesc = value; SetDirty("Hmdesc"); }
		}

		[XmlElement(ElementName="HMInactivo")]
		public short gxTpr_Hminactivo
		{
			get { return gxTv_SdtSDTCronograma_Hminactivo; }
			set { gxTv_SdtSDTCronograma_Hminactivo = value; SetDirty("Hminactivo"); }
		}

		[XmlElement(ElementName="HMDNDuracion")]
		public decimal gxTpr_Hmdnduracion
		{
			get { return gxTv_SdtSDTCronograma_Hmdnduracion; }
			set { gxTv_SdtSDTCronograma_Hmdnduracion = value; SetDirty("Hmdnduracion"); }
		}

		[XmlElement(ElementName="HMDPDuracion")]
		public decimal gxTpr_Hmdpduracion
		{
			get { return gxTv_SdtSDTCronograma_Hmdpduracion; }
			set { gxTv_SdtSDTCronograma_Hmdpduracion = value; SetDirty("Hmdpduracion"); }
		}

		[XmlElement(ElementName="HMDPMinimo")]
		public decimal gxTpr_Hmdpminimo
		{
			get { return gxTv_SdtSDTCronograma_Hmdpminimo; }
			set { gxTv_SdtSDTCronograma_Hmdpminimo = value; SetDirty("Hmdpminimo"); }
		}

		[XmlElement(ElementName="HMHsExtMin")]
		public decimal gxTpr_Hmhsextmin
		{
			get { return gxTv_SdtSDTCronograma_Hmhsextmin; }
			set { gxTv_SdtSDTCronograma_Hmhsextmin = value; SetDirty("Hmhsextmin"); }
		}

		[XmlElement(ElementName="HMTolDesPago")]
		public decimal gxTpr_Hmtoldespago
		{
			get { return gxTv_SdtSDTCronograma_Hmtoldespago; }
			set { gxTv_SdtSDTCronograma_Hmtoldespago = value; SetDirty("Hmtoldespago"); }
		}

		[XmlElement(ElementName="HMUnidadComputo")]
		public decimal gxTpr_Hmunidadcomputo
		{
			get { return gxTv_SdtSDTCronograma_Hmunidadcomputo; }
			set { gxTv_SdtSDTCronograma_Hmunidadcomputo = value; SetDirty("Hmunidadcomputo"); }
		}

		[XmlElement(ElementName="HMRedondeo")]
		public short gxTpr_Hmredondeo
		{
			get { return gxTv_SdtSDTCronograma_Hmredondeo; }
			set { gxTv_SdtSDTCronograma_Hmredondeo = value; SetDirty("Hmredondeo"); }
		}

		[XmlElement(ElementName="HMHUnComHExt")]
		public decimal gxTpr_Hmhuncomhext
		{
			get { return gxTv_SdtSDTCronograma_Hmhuncomhext; }
			set { gxTv_SdtSDTCronograma_Hmhuncomhext = value; SetDirty("Hmhuncomhext"); }
		}

		[XmlElement(ElementName="HMRedHExt")]
		public short gxTpr_Hmredhext
		{
			get { return gxTv_SdtSDTCronograma_Hmredhext; }
			set { gxTv_SdtSDTCronograma_Hmredhext = value; SetDirty("Hmredhext"); }
		}

		[XmlElement(ElementName="HMHUnComHNoc")]
		public decimal gxTpr_Hmhuncomhnoc
		{
			get { return gxTv_SdtSDTCronograma_Hmhuncomhnoc; }
			set { gxTv_SdtSDTCronograma_Hmhuncomhnoc = value; SetDirty("Hmhuncomhnoc"); }
		}

		[XmlElement(ElementName="HMRedHENoc")]
		public short gxTpr_Hmredhenoc
		{
			get { return gxTv_SdtSDTCronograma_Hmredhenoc; }
			set { gxTv_SdtSDTCronograma_Hmredhenoc = value; SetDirty("Hmredhenoc"); }
		}

		[XmlElement(ElementName="HMHUnComFaltadas")]
		public decimal gxTpr_Hmhuncomfaltadas
		{
			get { return gxTv_SdtSDTCronograma_Hmhuncomfaltadas; }
			set { gxTv_SdtSDTCronograma_Hmhuncomfaltadas = value; SetDirty("Hmhuncomfaltadas"); }
		}

		[XmlElement(ElementName="HMRedHFaltadas")]
		public short gxTpr_Hmredhfaltadas
		{
			get { return gxTv_SdtSDTCronograma_Hmredhfaltadas; }
			set { gxTv_SdtSDTCronograma_Hmredhfaltadas = value; SetDirty("Hmredhfaltadas"); }
		}

		[XmlElement(ElementName="HMHUnComNoc")]
		public decimal gxTpr_Hmhuncomnoc
		{
			get { return gxTv_SdtSDTCronograma_Hmhuncomnoc; }
			set { gxTv_SdtSDTCronograma_Hmhuncomnoc = value; SetDirty("Hmhuncomnoc"); }
		}

		[XmlElement(ElementName="HMRedHNoc")]
		public short gxTpr_Hmredhnoc
		{
			get { return gxTv_SdtSDTCronograma_Hmredhnoc; }
			set { gxTv_SdtSDTCronograma_Hmredhnoc = value; SetDirty("Hmredhnoc"); }
		}

		[XmlElement(ElementName="HMHUnComTarde")]
		public decimal gxTpr_Hmhuncomtarde
		{
			get { return gxTv_SdtSDTCronograma_Hmhuncomtarde; }
			set { gxTv_SdtSDTCronograma_Hmhuncomtarde = value; SetDirty("Hmhuncomtarde"); }
		}

		[XmlElement(ElementName="HMRedHTarde")]
		public short gxTpr_Hmredhtarde
		{
			get { return gxTv_SdtSDTCronograma_Hmredhtarde; }
			set { gxTv_SdtSDTCronograma_Hmredhtarde = value; SetDirty("Hmredhtarde"); }
		}

		[XmlElement(ElementName="HMRedApliDP")]
		public short gxTpr_Hmredaplidp
		{
			get { return gxTv_SdtSDTCronograma_Hmredaplidp; }
			set { gxTv_SdtSDTCronograma_Hmredaplidp = value; SetDirty("Hmredaplidp"); }
		}

		[XmlElement(ElementName="HMHsExtAntes")]
		public string gxTpr_Hmhsextantes
		{
			get { return gxTv_SdtSDTCronograma_Hmhsextantes; }
			set { gxTv_SdtSDTCronograma_Hmhsextantes = value; SetDirty("Hmhsextantes"); }
		}

		[XmlElement(ElementName="HMHRRedondeo")]
		public short gxTpr_Hmhrredondeo
		{
			get { return gxTv_SdtSDTCronograma_Hmhrredondeo; }
			set { gxTv_SdtSDTCronograma_Hmhrredondeo = value; SetDirty("Hmhrredondeo"); }
		}

		[XmlElement(ElementName="HMHRAjuste")]
		public decimal gxTpr_Hmhrajuste
		{
			get { return gxTv_SdtSDTCronograma_Hmhrajuste; }
			set { gxTv_SdtSDTCronograma_Hmhrajuste = value; SetDirty("Hmhrajuste"); }
		}

		[XmlElement(ElementName="HMUnConDPT")]
		public decimal gxTpr_Hmuncondpt
		{
			get { return gxTv_SdtSDTCronograma_Hmuncondpt; }
			set { gxTv_SdtSDTCronograma_Hmuncondpt = value; SetDirty("Hmuncondpt"); }
		}

		[XmlElement(ElementName="HMRedDPT")]
		public short gxTpr_Hmreddpt
		{
			get { return gxTv_SdtSDTCronograma_Hmreddpt; }
			set { gxTv_SdtSDTCronograma_Hmreddpt = value; SetDirty("Hmreddpt"); }
		}

		[XmlElement(ElementName="HMUnComHDE")]
		public decimal gxTpr_Hmuncomhde
		{
			get { return gxTv_SdtSDTCronograma_Hmuncomhde; }
			set { gxTv_SdtSDTCronograma_Hmuncomhde = value; SetDirty("Hmuncomhde"); }
		}

		[XmlElement(ElementName="HMRedHDE")]
		public short gxTpr_Hmredhde
		{
			get { return gxTv_SdtSDTCronograma_Hmredhde; }
			set { gxTv_SdtSDTCronograma_Hmredhde = value; SetDirty("Hmredhde"); }
		}

		[XmlElement(ElementName="HMConDiaFaltado")]
		public short gxTpr_Hmcondiafaltado
		{
			get { return gxTv_SdtSDTCronograma_Hmcondiafaltado; }
			set { gxTv_SdtSDTCronograma_Hmcondiafaltado = value; SetDirty("Hmcondiafaltado"); }
		}

		[XmlElement(ElementName="HMConHsFaltadas")]
		public short gxTpr_Hmconhsfaltadas
		{
			get { return gxTv_SdtSDTCronograma_Hmconhsfaltadas; }
			set { gxTv_SdtSDTCronograma_Hmconhsfaltadas = value; SetDirty("Hmconhsfaltadas"); }
		}

		[XmlElement(ElementName="HMCantHsDiarias")]
		public decimal gxTpr_Hmcanthsdiarias
		{
			get { return gxTv_SdtSDTCronograma_Hmcanthsdiarias; }
			set { gxTv_SdtSDTCronograma_Hmcanthsdiarias = value; SetDirty("Hmcanthsdiarias"); }
		}

		[XmlElement(ElementName="HMConHENoc")]
		public short gxTpr_Hmconhenoc
		{
			get { return gxTv_SdtSDTCronograma_Hmconhenoc; }
			set { gxTv_SdtSDTCronograma_Hmconhenoc = value; SetDirty("Hmconhenoc"); }
		}

		[XmlElement(ElementName="HMConHExtras")]
		public short gxTpr_Hmconhextras
		{
			get { return gxTv_SdtSDTCronograma_Hmconhextras; }
			set { gxTv_SdtSDTCronograma_Hmconhextras = value; SetDirty("Hmconhextras"); }
		}

		[XmlElement(ElementName="HMConHNoc")]
		public short gxTpr_Hmconhnoc
		{
			get { return gxTv_SdtSDTCronograma_Hmconhnoc; }
			set { gxTv_SdtSDTCronograma_Hmconhnoc = value; SetDirty("Hmconhnoc"); }
		}

		[XmlElement(ElementName="HMConHNor")]
		public short gxTpr_Hmconhnor
		{
			get { return gxTv_SdtSDTCronograma_Hmconhnor; }
			set { gxTv_SdtSDTCronograma_Hmconhnor = value; SetDirty("Hmconhnor"); }
		}

		[XmlElement(ElementName="HMConJornal")]
		public short gxTpr_Hmconjornal
		{
			get { return gxTv_SdtSDTCronograma_Hmconjornal; }
			set { gxTv_SdtSDTCronograma_Hmconjornal = value; SetDirty("Hmconjornal"); }
		}

		[XmlElement(ElementName="HMConDPT")]
		public short gxTpr_Hmcondpt
		{
			get { return gxTv_SdtSDTCronograma_Hmcondpt; }
			set { gxTv_SdtSDTCronograma_Hmcondpt = value; SetDirty("Hmcondpt"); }
		}

		[XmlElement(ElementName="HMConHDE")]
		public short gxTpr_Hmconhde
		{
			get { return gxTv_SdtSDTCronograma_Hmconhde; }
			set { gxTv_SdtSDTCronograma_Hmconhde = value; SetDirty("Hmconhde"); }
		}

		[XmlElement(ElementName="HMFinHNoc")]
		public decimal gxTpr_Hmfinhnoc
		{
			get { return gxTv_SdtSDTCronograma_Hmfinhnoc; }
			set { gxTv_SdtSDTCronograma_Hmfinhnoc = value; SetDirty("Hmfinhnoc"); }
		}

		[XmlElement(ElementName="HMIniHNoc")]
		public decimal gxTpr_Hminihnoc
		{
			get { return gxTv_SdtSDTCronograma_Hminihnoc; }
			set { gxTv_SdtSDTCronograma_Hminihnoc = value; SetDirty("Hminihnoc"); }
		}

		[XmlElement(ElementName="HMTolEntrada")]
		public decimal gxTpr_Hmtolentrada
		{
			get { return gxTv_SdtSDTCronograma_Hmtolentrada; }
			set { gxTv_SdtSDTCronograma_Hmtolentrada = value; SetDirty("Hmtolentrada"); }
		}

		[XmlElement(ElementName="HMTolSalida")]
		public decimal gxTpr_Hmtolsalida
		{
			get { return gxTv_SdtSDTCronograma_Hmtolsalida; }
			set { gxTv_SdtSDTCronograma_Hmtolsalida = value; SetDirty("Hmtolsalida"); }
		}

		[XmlElement(ElementName="HMIgMarInt")]
		public decimal gxTpr_Hmigmarint
		{
			get { return gxTv_SdtSDTCronograma_Hmigmarint; }
			set { gxTv_SdtSDTCronograma_Hmigmarint = value; SetDirty("Hmigmarint"); }
		}

		[XmlElement(ElementName="HMHsExtCumplio")]
		public short gxTpr_Hmhsextcumplio
		{
			get { return gxTv_SdtSDTCronograma_Hmhsextcumplio; }
			set { gxTv_SdtSDTCronograma_Hmhsextcumplio = value; SetDirty("Hmhsextcumplio"); }
		}

		[XmlElement(ElementName="HMHIng1")]
		public decimal gxTpr_Hmhing1
		{
			get { return gxTv_SdtSDTCronograma_Hmhing1; }
			set { gxTv_SdtSDTCronograma_Hmhing1 = value; SetDirty("Hmhing1"); }
		}

		[XmlElement(ElementName="HMHSal1")]
		public decimal gxTpr_Hmhsal1
		{
			get { return gxTv_SdtSDTCronograma_Hmhsal1; }
			set { gxTv_SdtSDTCronograma_Hmhsal1 = value; SetDirty("Hmhsal1"); }
		}

		[XmlElement(ElementName="HMHIng2")]
		public decimal gxTpr_Hmhing2
		{
			get { return gxTv_SdtSDTCronograma_Hmhing2; }
			set { gxTv_SdtSDTCronograma_Hmhing2 = value; SetDirty("Hmhing2"); }
		}

		[XmlElement(ElementName="HMHSal2")]
		public decimal gxTpr_Hmhsal2
		{
			get { return gxTv_SdtSDTCronograma_Hmhsal2; }
			set { gxTv_SdtSDTCronograma_Hmhsal2 = value; SetDirty("Hmhsal2"); }
		}

		[XmlElement(ElementName="HMHsExtrasAut")]
		public decimal gxTpr_Hmhsextrasaut
		{
			get { return gxTv_SdtSDTCronograma_Hmhsextrasaut; }
			set { gxTv_SdtSDTCronograma_Hmhsextrasaut = value; SetDirty("Hmhsextrasaut"); }
		}

		[XmlElement(ElementName="HMHsExtrasAutAntes")]
		public decimal gxTpr_Hmhsextrasautantes
		{
			get { return gxTv_SdtSDTCronograma_Hmhsextrasautantes; }
			set { gxTv_SdtSDTCronograma_Hmhsextrasautantes = value; SetDirty("Hmhsextrasautantes"); }
		}

		[XmlElement(ElementName="HMMinHNoc")]
		public decimal gxTpr_Hmminhnoc
		{
			get { return gxTv_SdtSDTCronograma_Hmminhnoc; }
			set { gxTv_SdtSDTCronograma_Hmminhnoc = value; SetDirty("Hmminhnoc"); }
		}

		[XmlElement(ElementName="GHId")]
		public string gxTpr_Ghid
		{
			get { return gxTv_SdtSDTCronograma_Ghid; }
			set { gxTv_SdtSDTCronograma_Ghid = value; SetDirty("Ghid"); }
		}

		[XmlElement(ElementName="CroCCId")]
		public string gxTpr_Croccid
		{
			get { return gxTv_SdtSDTCronograma_Croccid; }
			set { gxTv_SdtSDTCronograma_Croccid = value; SetDirty("Croccid"); }
		}

		[XmlElement(ElementName="CroObservaciones")]
		public string gxTpr_Croobservaciones
		{
			get { return gxTv_SdtSDTCronograma_Croobservaciones; }
			set { gxTv_SdtSDTCronograma_Croobservaciones = value; SetDirty("Croobservaciones"); }
		}

		[XmlElement(ElementName="TipoObsCod")]
		public string gxTpr_Tipoobscod
		{
			get { return gxTv_SdtSDTCronograma_Tipoobscod; }
			set { gxTv_SdtSDTCronograma_Tipoobscod = value; SetDirty("Tipoobscod"); }
		}

		[XmlElement(ElementName="TipoCronograma")]
		public string gxTpr_Tipocronograma
		{
			get { return gxTv_SdtSDTCronograma_Tipocronograma; }
			set { gxTv_SdtSDTCronograma_Tipocronograma = value; SetDirty("Tipocronograma"); }
		}

		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}

		public void initialize()
		{
			gxTv_SdtSDTCronograma_Hmid = 0;
			gxTv_SdtSDTCronograma_Hmdesc = "";
			gxTv_SdtSDTCronograma_Hminactivo = 0;
			gxTv_SdtSDTCronograma_Hmdnduracion = 0;
			gxTv_SdtSDTCronograma_Hmdpduracion = 0;
			gxTv_SdtSDTCronograma_Hmdpminimo = 0;
			gxTv_SdtSDTCronograma_Hmhsextmin = 0;
			gxTv_SdtSDTCronograma_Hmtoldespago = 0;
			gxTv_SdtSDTCronograma_Hmunidadcomputo = 0;
			gxTv_SdtSDTCronograma_Hmredondeo = 0;
			gxTv_SdtSDTCronograma_Hmhuncomhext = 0;
			gxTv_SdtSDTCronograma_Hmredhext = 0;
			gxTv_SdtSDTCronograma_Hmhuncomhnoc = 0;
			gxTv_SdtSDTCronograma_Hmredhenoc = 0;
			gxTv_SdtSDTCronograma_Hmhuncomfaltadas = 0;
			gxTv_SdtSDTCronograma_Hmredhfaltadas = 0;
			gxTv_SdtSDTCronograma_Hmhuncomnoc = 0;
			gxTv_SdtSDTCronograma_Hmredhnoc = 0;
			gxTv_SdtSDTCronograma_Hmhuncomtarde = 0;
			gxTv_SdtSDTCronograma_Hmredhtarde = 0;
			gxTv_SdtSDTCronograma_Hmredaplidp = 0;
			gxTv_SdtSDTCronograma_Hmhsextantes = "";
			gxTv_SdtSDTCronograma_Hmhrredondeo = 0;
			gxTv_SdtSDTCronograma_Hmhrajuste = 0;
			gxTv_SdtSDTCronograma_Hmuncondpt = 0;
			gxTv_SdtSDTCronograma_Hmreddpt = 0;
			gxTv_SdtSDTCronograma_Hmuncomhde = 0;
			gxTv_SdtSDTCronograma_Hmredhde = 0;
			gxTv_SdtSDTCronograma_Hmcondiafaltado = 0;
			gxTv_SdtSDTCronograma_Hmconhsfaltadas = 0;
			gxTv_SdtSDTCronograma_Hmcanthsdiarias = 0;
			gxTv_SdtSDTCronograma_Hmconhenoc = 0;
			gxTv_SdtSDTCronograma_Hmconhextras = 0;
			gxTv_SdtSDTCronograma_Hmconhnoc = 0;
			gxTv_SdtSDTCronograma_Hmconhnor = 0;
			gxTv_SdtSDTCronograma_Hmconjornal = 0;
			gxTv_SdtSDTCronograma_Hmcondpt = 0;
			gxTv_SdtSDTCronograma_Hmconhde = 0;
			gxTv_SdtSDTCronograma_Hmfinhnoc = 0;
			gxTv_SdtSDTCronograma_Hminihnoc = 0;
			gxTv_SdtSDTCronograma_Hmtolentrada = 0;
			gxTv_SdtSDTCronograma_Hmtolsalida = 0;
			gxTv_SdtSDTCronograma_Hmigmarint = 0;
			gxTv_SdtSDTCronograma_Hmhsextcumplio = 0;
			gxTv_SdtSDTCronograma_Hmhing1 = 0;
			gxTv_SdtSDTCronograma_Hmhsal1 = 0;
			gxTv_SdtSDTCronograma_Hmhing2 = 0;
			gxTv_SdtSDTCronograma_Hmhsal2 = 0;
			gxTv_SdtSDTCronograma_Hmhsextrasaut = 0;
			gxTv_SdtSDTCronograma_Hmhsextrasautantes = 0;
			gxTv_SdtSDTCronograma_Hmminhnoc = 0;
			gxTv_SdtSDTCronograma_Ghid = "";
			gxTv_SdtSDTCronograma_Croccid = "";
			gxTv_SdtSDTCronograma_Croobservaciones = "";
			gxTv_SdtSDTCronograma_Tipoobscod = "";
			gxTv_SdtSDTCronograma_Tipocronograma = "";
			return  ;
		}

	}
}
