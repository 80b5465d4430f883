// Project SDT SDTResEvalExt.Competencias.Escalas (absent from every part): one grade or conduct of a competency of the extended forms, written from its callers.
using System;
using System.Collections;
using System.Xml.Serialization;
using System.ServiceModel;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	/// <summary>
	/// One grade of a graded competency (ticked in Selecc) or one conduct of a conducts competency (rated
	/// with the concept EvConEId1, 0 none) on the extended evaluation forms.
	/// </summary>
	[XmlRoot(ElementName="SDTResEvalExt.Competencias.Escalas")]
	[XmlType(TypeName="SDTResEvalExt.Competencias.Escalas" , Namespace="FennoVangx17" )]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtSDTResEvalExt_Competencias_Escalas : GxUserType
	{
		private static Hashtable mapper;
		protected short gxTv_SdtSDTResEvalExt_Competencias_Escalas_Coeid1 ;
		protected string gxTv_SdtSDTResEvalExt_Competencias_Escalas_Coegrado ;
		protected string gxTv_SdtSDTResEvalExt_Competencias_Escalas_Cocgdes ;
		protected bool gxTv_SdtSDTResEvalExt_Competencias_Escalas_Selecc ;
		protected short gxTv_SdtSDTResEvalExt_Competencias_Escalas_Evconeid1 ;

		public SdtSDTResEvalExt_Competencias_Escalas()
		{
			initialize();
		}

		public SdtSDTResEvalExt_Competencias_Escalas(IGxContext context)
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
			AddObjectProperty("CoEId1", gxTpr_Coeid1, false);
			AddObjectProperty("CoEGrado", gxTpr_Coegrado, false);
			AddObjectProperty("CoCGDes", gxTpr_Cocgdes, false);
			AddObjectProperty("Selecc", gxTpr_Selecc, false);
			AddObjectProperty("EvConEId1", gxTpr_Evconeid1, false);
			return;
		}

		[XmlElement(ElementName="CoEId1")]
		public short gxTpr_Coeid1
		{
			get { return gxTv_SdtSDTResEvalExt_Competencias_Escalas_Coeid1; }
			set { gxTv_SdtSDTResEvalExt_Competencias_Escalas_Coeid1 = value; SetDirty("Coeid1"); }
		}

		[XmlElement(ElementName="CoEGrado")]
		public string gxTpr_Coegrado
		{
			get { return gxTv_SdtSDTResEvalExt_Competencias_Escalas_Coegrado; }
			set { gxTv_SdtSDTResEvalExt_Competencias_Escalas_Coegrado = value; SetDirty("Coegrado"); }
		}

		[XmlElement(ElementName="CoCGDes")]
		public string gxTpr_Cocgdes
		{
			get { return gxTv_SdtSDTResEvalExt_Competencias_Escalas_Cocgdes; }
			set { gxTv_SdtSDTResEvalExt_Competencias_Escalas_Cocgdes = value; SetDirty("Cocgdes"); }
		}

		[XmlElement(ElementName="Selecc")]
		public bool gxTpr_Selecc
		{
			get { return gxTv_SdtSDTResEvalExt_Competencias_Escalas_Selecc; }
			set { gxTv_SdtSDTResEvalExt_Competencias_Escalas_Selecc = value; SetDirty("Selecc"); }
		}

		[XmlElement(ElementName="EvConEId1")]
		public short gxTpr_Evconeid1
		{
			get { return gxTv_SdtSDTResEvalExt_Competencias_Escalas_Evconeid1; }
			set { gxTv_SdtSDTResEvalExt_Competencias_Escalas_Evconeid1 = value; SetDirty("Evconeid1"); }
		}

		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}

		public void initialize()
		{
			gxTv_SdtSDTResEvalExt_Competencias_Escalas_Coeid1 = 0;
			gxTv_SdtSDTResEvalExt_Competencias_Escalas_Coegrado = "";
			gxTv_SdtSDTResEvalExt_Competencias_Escalas_Cocgdes = "";
			gxTv_SdtSDTResEvalExt_Competencias_Escalas_Selecc = false;
			gxTv_SdtSDTResEvalExt_Competencias_Escalas_Evconeid1 = 0;
			return  ;
		}

	}
}
