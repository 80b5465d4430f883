// Project SDT SDTResEvalExt.Competencias (absent from every part): one competency of the extended evaluation forms (035, 036, 037), written from its callers.
using System;
using System.Collections;
using System.Xml.Serialization;
using System.ServiceModel;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	/// <summary>
	/// One competency of the extended evaluation forms (resulevalext, resulevalext_old, resulevalext_u):
	/// type (CoCCompTip 1 grades, 2 conducts rated with the concept scale ConEId), comment, score text,
	/// the text of the concept scale, and its grades or conducts (Escalas). The forms keep the list in the
	/// web session as XML under "SDTResEvalAnt".
	/// </summary>
	[XmlRoot(ElementName="SDTResEvalExt.Competencias")]
	[XmlType(TypeName="SDTResEvalExt.Competencias" , Namespace="FennoVangx17" )]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtSDTResEvalExt_Competencias : GxUserType
	{
		private static Hashtable mapper;
		protected int gxTv_SdtSDTResEvalExt_Competencias_Cocid ;
		protected string gxTv_SdtSDTResEvalExt_Competencias_Cocnom ;
		protected string gxTv_SdtSDTResEvalExt_Competencias_Cocdes ;
		protected short gxTv_SdtSDTResEvalExt_Competencias_Coccomptipo ;
		protected short gxTv_SdtSDTResEvalExt_Competencias_Coneid ;
		protected string gxTv_SdtSDTResEvalExt_Competencias_Evingcomentario ;
		protected string gxTv_SdtSDTResEvalExt_Competencias_Puntaje ;
		protected string gxTv_SdtSDTResEvalExt_Competencias_Textoescalas ;
		protected GXBaseCollection<SdtSDTResEvalExt_Competencias_Escalas> gxTv_SdtSDTResEvalExt_Competencias_Escalas ;

		public SdtSDTResEvalExt_Competencias()
		{
			initialize();
		}

		public SdtSDTResEvalExt_Competencias(IGxContext context)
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
			AddObjectProperty("CoCId", gxTpr_Cocid, false);
			AddObjectProperty("CoCNom", gxTpr_Cocnom, false);
			AddObjectProperty("CoCDes", gxTpr_Cocdes, false);
			AddObjectProperty("CoCCompTipo", gxTpr_Coccomptipo, false);
			AddObjectProperty("ConEId", gxTpr_Coneid, false);
			AddObjectProperty("EvIngComentario", gxTpr_Evingcomentario, false);
			AddObjectProperty("Puntaje", gxTpr_Puntaje, false);
			AddObjectProperty("TextoEscalas", gxTpr_Textoescalas, false);
			AddObjectProperty("Escalas", gxTpr_Escalas, false);
			return;
		}

		[XmlElement(ElementName="CoCId")]
		public int gxTpr_Cocid
		{
			get { return gxTv_SdtSDTResEvalExt_Competencias_Cocid; }
			set { gxTv_SdtSDTResEvalExt_Competencias_Cocid = value; SetDirty("Cocid"); }
		}

		[XmlElement(ElementName="CoCNom")]
		public string gxTpr_Cocnom
		{
			get { return gxTv_SdtSDTResEvalExt_Competencias_Cocnom; }
			set { gxTv_SdtSDTResEvalExt_Competencias_Cocnom = value; SetDirty("Cocnom"); }
		}

		[XmlElement(ElementName="CoCDes")]
		public string gxTpr_Cocdes
		{
			get { return gxTv_SdtSDTResEvalExt_Competencias_Cocdes; }
			set { gxTv_SdtSDTResEvalExt_Competencias_Cocdes = value; SetDirty("Cocdes"); }
		}

		[XmlElement(ElementName="CoCCompTipo")]
		public short gxTpr_Coccomptipo
		{
			get { return gxTv_SdtSDTResEvalExt_Competencias_Coccomptipo; }
			set { gxTv_SdtSDTResEvalExt_Competencias_Coccomptipo = value; SetDirty("Coccomptipo"); }
		}

		[XmlElement(ElementName="ConEId")]
		public short gxTpr_Coneid
		{
			get { return gxTv_SdtSDTResEvalExt_Competencias_Coneid; }
			set { gxTv_SdtSDTResEvalExt_Competencias_Coneid = value; SetDirty("Coneid"); }
		}

		[XmlElement(ElementName="EvIngComentario")]
		public string gxTpr_Evingcomentario
		{
			get { return gxTv_SdtSDTResEvalExt_Competencias_Evingcomentario; }
			set { gxTv_SdtSDTResEvalExt_Competencias_Evingcomentario = value; SetDirty("Evingcomentario"); }
		}

		[XmlElement(ElementName="Puntaje")]
		public string gxTpr_Puntaje
		{
			get { return gxTv_SdtSDTResEvalExt_Competencias_Puntaje; }
			set { gxTv_SdtSDTResEvalExt_Competencias_Puntaje = value; SetDirty("Puntaje"); }
		}

		[XmlElement(ElementName="TextoEscalas")]
		public string gxTpr_Textoescalas
		{
			get { return gxTv_SdtSDTResEvalExt_Competencias_Textoescalas; }
			set { gxTv_SdtSDTResEvalExt_Competencias_Textoescalas = value; SetDirty("Textoescalas"); }
		}

		[XmlArray(ElementName="Escalas")]
		[XmlArrayItemAttribute(ElementName="Escalas" , IsNullable=false )]
		public GXBaseCollection<SdtSDTResEvalExt_Competencias_Escalas> gxTpr_Escalas
		{
			get {
				if ( gxTv_SdtSDTResEvalExt_Competencias_Escalas == null )
				{
					gxTv_SdtSDTResEvalExt_Competencias_Escalas = new GXBaseCollection<SdtSDTResEvalExt_Competencias_Escalas>( context, "Escalas", "FennoVangx17");
				}
				return gxTv_SdtSDTResEvalExt_Competencias_Escalas;
			}
			set {
				gxTv_SdtSDTResEvalExt_Competencias_Escalas = value;
				SetDirty("Escalas");
			}
		}

		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}

		public void initialize()
		{
			gxTv_SdtSDTResEvalExt_Competencias_Cocid = 0;
			gxTv_SdtSDTResEvalExt_Competencias_Cocnom = "";
			gxTv_SdtSDTResEvalExt_Competencias_Cocdes = "";
			gxTv_SdtSDTResEvalExt_Competencias_Coccomptipo = 0;
			gxTv_SdtSDTResEvalExt_Competencias_Coneid = 0;
			gxTv_SdtSDTResEvalExt_Competencias_Evingcomentario = "";
			gxTv_SdtSDTResEvalExt_Competencias_Puntaje = "";
			gxTv_SdtSDTResEvalExt_Competencias_Textoescalas = "";
			return  ;
		}

	}
}
