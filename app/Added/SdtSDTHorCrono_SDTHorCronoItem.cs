// Project SDT SDTHorCrono.SDTHorCronoItem (absent from every part): one shift of a day's schedule, written from its callers.
using System;
using System.Collections;
using System.Xml.Serialization;
using System.ServiceModel;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	/// <summary>
	/// One shift (jornada) of a day's schedule for an employee (CroFunId) or a shift group (CroGHId):
	/// the schedule id and the entry/exit times of its two spans (hours as decimals, e.g. 8.30).
	/// </summary>
	[XmlRoot(ElementName="SDTHorCrono.SDTHorCronoItem")]
	[XmlType(TypeName="SDTHorCrono.SDTHorCronoItem" , Namespace="FennoVan" )]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtSDTHorCrono_SDTHorCronoItem : GxUserType
	{
		private static Hashtable mapper;
		protected DateTime gxTv_SdtSDTHorCrono_SDTHorCronoItem_Crofecha ;
		protected short gxTv_SdtSDTHorCrono_SDTHorCronoItem_Cronrojornada ;
		protected int gxTv_SdtSDTHorCrono_SDTHorCronoItem_Crofunid ;
		protected string gxTv_SdtSDTHorCrono_SDTHorCronoItem_Croghid ;
		protected short gxTv_SdtSDTHorCrono_SDTHorCronoItem_Hmid ;
		protected decimal gxTv_SdtSDTHorCrono_SDTHorCronoItem_Crohing1 ;
		protected decimal gxTv_SdtSDTHorCrono_SDTHorCronoItem_Crohsal1 ;
		protected decimal gxTv_SdtSDTHorCrono_SDTHorCronoItem_Crohing2 ;
		protected decimal gxTv_SdtSDTHorCrono_SDTHorCronoItem_Crohsal2 ;

		public SdtSDTHorCrono_SDTHorCronoItem()
		{
			initialize();
		}

		public SdtSDTHorCrono_SDTHorCronoItem(IGxContext context)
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
			AddObjectProperty("CroFecha", gxTpr_Crofecha, false);
			AddObjectProperty("CroNroJornada", gxTpr_Cronrojornada, false);
			AddObjectProperty("CroFunId", gxTpr_Crofunid, false);
			AddObjectProperty("CroGHId", gxTpr_Croghid, false);
			AddObjectProperty("HMId", gxTpr_Hmid, false);
			AddObjectProperty("CroHIng1", gxTpr_Crohing1, false);
			AddObjectProperty("CroHSal1", gxTpr_Crohsal1, false);
			AddObjectProperty("CroHIng2", gxTpr_Crohing2, false);
			AddObjectProperty("CroHSal2", gxTpr_Crohsal2, false);
			return;
		}

		[XmlElement(ElementName="CroFecha" , DataType="date")]
		public DateTime gxTpr_Crofecha
		{
			get { return gxTv_SdtSDTHorCrono_SDTHorCronoItem_Crofecha; }
			set { gxTv_SdtSDTHorCrono_SDTHorCronoItem_Crofecha = value; SetDirty("Crofecha"); }
		}

		[XmlElement(ElementName="CroNroJornada")]
		public short gxTpr_Cronrojornada
		{
			get { return gxTv_SdtSDTHorCrono_SDTHorCronoItem_Cronrojornada; }
			set { gxTv_SdtSDTHorCrono_SDTHorCronoItem_Cronrojornada = value; SetDirty("Cronrojornada"); }
		}

		[XmlElement(ElementName="CroFunId")]
		public int gxTpr_Crofunid
		{
			get { return gxTv_SdtSDTHorCrono_SDTHorCronoItem_Crofunid; }
			set { gxTv_SdtSDTHorCrono_SDTHorCronoItem_Crofunid = value; SetDirty("Crofunid"); }
		}

		[XmlElement(ElementName="CroGHId")]
		public string gxTpr_Croghid
		{
			get { return gxTv_SdtSDTHorCrono_SDTHorCronoItem_Croghid; }
			set { gxTv_SdtSDTHorCrono_SDTHorCronoItem_Croghid = value; SetDirty("Croghid"); }
		}

		[XmlElement(ElementName="HMId")]
		public short gxTpr_Hmid
		{
			get { return gxTv_SdtSDTHorCrono_SDTHorCronoItem_Hmid; }
			set { gxTv_SdtSDTHorCrono_SDTHorCronoItem_Hmid = value; SetDirty("Hmid"); }
		}

		[XmlElement(ElementName="CroHIng1")]
		public decimal gxTpr_Crohing1
		{
			get { return gxTv_SdtSDTHorCrono_SDTHorCronoItem_Crohing1; }
			set { gxTv_SdtSDTHorCrono_SDTHorCronoItem_Crohing1 = value; SetDirty("Crohing1"); }
		}

		[XmlElement(ElementName="CroHSal1")]
		public decimal gxTpr_Crohsal1
		{
			get { return gxTv_SdtSDTHorCrono_SDTHorCronoItem_Crohsal1; }
			set { gxTv_SdtSDTHorCrono_SDTHorCronoItem_Crohsal1 = value; SetDirty("Crohsal1"); }
		}

		[XmlElement(ElementName="CroHIng2")]
		public decimal gxTpr_Crohing2
		{
			get { return gxTv_SdtSDTHorCrono_SDTHorCronoItem_Crohing2; }
			set { gxTv_SdtSDTHorCrono_SDTHorCronoItem_Crohing2 = value; SetDirty("Crohing2"); }
		}

		[XmlElement(ElementName="CroHSal2")]
		public decimal gxTpr_Crohsal2
		{
			get { return gxTv_SdtSDTHorCrono_SDTHorCronoItem_Crohsal2; }
			set { gxTv_SdtSDTHorCrono_SDTHorCronoItem_Crohsal2 = value; SetDirty("Crohsal2"); }
		}

		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}

		public void initialize()
		{
			gxTv_SdtSDTHorCrono_SDTHorCronoItem_Crofecha = DateTime.MinValue;
			gxTv_SdtSDTHorCrono_SDTHorCronoItem_Cronrojornada = 0;
			gxTv_SdtSDTHorCrono_SDTHorCronoItem_Crofunid = 0;
			gxTv_SdtSDTHorCrono_SDTHorCronoItem_Croghid = "";
			gxTv_SdtSDTHorCrono_SDTHorCronoItem_Hmid = 0;
			gxTv_SdtSDTHorCrono_SDTHorCronoItem_Crohing1 = 0;
			gxTv_SdtSDTHorCrono_SDTHorCronoItem_Crohsal1 = 0;
			gxTv_SdtSDTHorCrono_SDTHorCronoItem_Crohing2 = 0;
			gxTv_SdtSDTHorCrono_SDTHorCronoItem_Crohsal2 = 0;
			return  ;
		}

	}
}
