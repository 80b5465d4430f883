// Project SDT SDTPlanMenLicenciaGrid.SDTPlanMenLicenciaGridItem (absent from every part): one employee's row of the monthly leave calendar, written from its callers (030).
using System;
using System.Collections;
using System.Xml.Serialization;
using System.ServiceModel;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	/// <summary>
	/// One employee's row of the monthly leave calendar (planmenlicencia, planmenlicenciatoxlsx): the
	/// employee, and for each day 1..31 of the month the cell's text (the leave type's abbreviation, "*" on
	/// a holiday), the plan row on that day (PLiCorrel, 0 for none) and when it was requested.
	/// </summary>
	[XmlRoot(ElementName="SDTPlanMenLicenciaGrid.SDTPlanMenLicenciaGridItem")]
	[XmlType(TypeName="SDTPlanMenLicenciaGrid.SDTPlanMenLicenciaGridItem" , Namespace="FennoVan" )]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem : GxUserType
	{
		private static Hashtable mapper;
		protected int gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_Funid ;
		protected short gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_Funal ;
		protected string gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_Funapenom ;
		protected DateTime gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_Funfecrecono ;
		protected string gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D1 ;
		protected string gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D2 ;
		protected string gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D3 ;
		protected string gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D4 ;
		protected string gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D5 ;
		protected string gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D6 ;
		protected string gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D7 ;
		protected string gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D8 ;
		protected string gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D9 ;
		protected string gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D10 ;
		protected string gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D11 ;
		protected string gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D12 ;
		protected string gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D13 ;
		protected string gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D14 ;
		protected string gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D15 ;
		protected string gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D16 ;
		protected string gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D17 ;
		protected string gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D18 ;
		protected string gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D19 ;
		protected string gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D20 ;
		protected string gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D21 ;
		protected string gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D22 ;
		protected string gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D23 ;
		protected string gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D24 ;
		protected string gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D25 ;
		protected string gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D26 ;
		protected string gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D27 ;
		protected string gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D28 ;
		protected string gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D29 ;
		protected string gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D30 ;
		protected string gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D31 ;
		protected long gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D1plicorrel ;
		protected long gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D2plicorrel ;
		protected long gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D3plicorrel ;
		protected long gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D4plicorrel ;
		protected long gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D5plicorrel ;
		protected long gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D6plicorrel ;
		protected long gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D7plicorrel ;
		protected long gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D8plicorrel ;
		protected long gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D9plicorrel ;
		protected long gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D10plicorrel ;
		protected long gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D11plicorrel ;
		protected long gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D12plicorrel ;
		protected long gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D13plicorrel ;
		protected long gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D14plicorrel ;
		protected long gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D15plicorrel ;
		protected long gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D16plicorrel ;
		protected long gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D17plicorrel ;
		protected long gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D18plicorrel ;
		protected long gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D19plicorrel ;
		protected long gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D20plicorrel ;
		protected long gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D21plicorrel ;
		protected long gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D22plicorrel ;
		protected long gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D23plicorrel ;
		protected long gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D24plicorrel ;
		protected long gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D25plicorrel ;
		protected long gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D26plicorrel ;
		protected long gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D27plicorrel ;
		protected long gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D28plicorrel ;
		protected long gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D29plicorrel ;
		protected long gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D30plicorrel ;
		protected long gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D31plicorrel ;
		protected DateTime gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D1fechasolicitud ;
		protected DateTime gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D2fechasolicitud ;
		protected DateTime gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D3fechasolicitud ;
		protected DateTime gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D4fechasolicitud ;
		protected DateTime gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D5fechasolicitud ;
		protected DateTime gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D6fechasolicitud ;
		protected DateTime gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D7fechasolicitud ;
		protected DateTime gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D8fechasolicitud ;
		protected DateTime gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D9fechasolicitud ;
		protected DateTime gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D10fechasolicitud ;
		protected DateTime gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D11fechasolicitud ;
		protected DateTime gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D12fechasolicitud ;
		protected DateTime gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D13fechasolicitud ;
		protected DateTime gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D14fechasolicitud ;
		protected DateTime gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D15fechasolicitud ;
		protected DateTime gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D16fechasolicitud ;
		protected DateTime gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D17fechasolicitud ;
		protected DateTime gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D18fechasolicitud ;
		protected DateTime gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D19fechasolicitud ;
		protected DateTime gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D20fechasolicitud ;
		protected DateTime gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D21fechasolicitud ;
		protected DateTime gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D22fechasolicitud ;
		protected DateTime gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D23fechasolicitud ;
		protected DateTime gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D24fechasolicitud ;
		protected DateTime gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D25fechasolicitud ;
		protected DateTime gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D26fechasolicitud ;
		protected DateTime gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D27fechasolicitud ;
		protected DateTime gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D28fechasolicitud ;
		protected DateTime gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D29fechasolicitud ;
		protected DateTime gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D30fechasolicitud ;
		protected DateTime gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D31fechasolicitud ;

		public SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem()
		{
			initialize();
		}

		public SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem(IGxContext context)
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
			AddObjectProperty("FunFecRecono", gxTpr_Funfecrecono, false);
			AddObjectProperty("D1", gxTpr_D1, false);
			AddObjectProperty("D2", gxTpr_D2, false);
			AddObjectProperty("D3", gxTpr_D3, false);
			AddObjectProperty("D4", gxTpr_D4, false);
			AddObjectProperty("D5", gxTpr_D5, false);
			AddObjectProperty("D6", gxTpr_D6, false);
			AddObjectProperty("D7", gxTpr_D7, false);
			AddObjectProperty("D8", gxTpr_D8, false);
			AddObjectProperty("D9", gxTpr_D9, false);
			AddObjectProperty("D10", gxTpr_D10, false);
			AddObjectProperty("D11", gxTpr_D11, false);
			AddObjectProperty("D12", gxTpr_D12, false);
			AddObjectProperty("D13", gxTpr_D13, false);
			AddObjectProperty("D14", gxTpr_D14, false);
			AddObjectProperty("D15", gxTpr_D15, false);
			AddObjectProperty("D16", gxTpr_D16, false);
			AddObjectProperty("D17", gxTpr_D17, false);
			AddObjectProperty("D18", gxTpr_D18, false);
			AddObjectProperty("D19", gxTpr_D19, false);
			AddObjectProperty("D20", gxTpr_D20, false);
			AddObjectProperty("D21", gxTpr_D21, false);
			AddObjectProperty("D22", gxTpr_D22, false);
			AddObjectProperty("D23", gxTpr_D23, false);
			AddObjectProperty("D24", gxTpr_D24, false);
			AddObjectProperty("D25", gxTpr_D25, false);
			AddObjectProperty("D26", gxTpr_D26, false);
			AddObjectProperty("D27", gxTpr_D27, false);
			AddObjectProperty("D28", gxTpr_D28, false);
			AddObjectProperty("D29", gxTpr_D29, false);
			AddObjectProperty("D30", gxTpr_D30, false);
			AddObjectProperty("D31", gxTpr_D31, false);
			AddObjectProperty("D1PLiCorrel", gxTpr_D1plicorrel, false);
			AddObjectProperty("D2PLiCorrel", gxTpr_D2plicorrel, false);
			AddObjectProperty("D3PLiCorrel", gxTpr_D3plicorrel, false);
			AddObjectProperty("D4PLiCorrel", gxTpr_D4plicorrel, false);
			AddObjectProperty("D5PLiCorrel", gxTpr_D5plicorrel, false);
			AddObjectProperty("D6PLiCorrel", gxTpr_D6plicorrel, false);
			AddObjectProperty("D7PLiCorrel", gxTpr_D7plicorrel, false);
			AddObjectProperty("D8PLiCorrel", gxTpr_D8plicorrel, false);
			AddObjectProperty("D9PLiCorrel", gxTpr_D9plicorrel, false);
			AddObjectProperty("D10PLiCorrel", gxTpr_D10plicorrel, false);
			AddObjectProperty("D11PLiCorrel", gxTpr_D11plicorrel, false);
			AddObjectProperty("D12PLiCorrel", gxTpr_D12plicorrel, false);
			AddObjectProperty("D13PLiCorrel", gxTpr_D13plicorrel, false);
			AddObjectProperty("D14PLiCorrel", gxTpr_D14plicorrel, false);
			AddObjectProperty("D15PLiCorrel", gxTpr_D15plicorrel, false);
			AddObjectProperty("D16PLiCorrel", gxTpr_D16plicorrel, false);
			AddObjectProperty("D17PLiCorrel", gxTpr_D17plicorrel, false);
			AddObjectProperty("D18PLiCorrel", gxTpr_D18plicorrel, false);
			AddObjectProperty("D19PLiCorrel", gxTpr_D19plicorrel, false);
			AddObjectProperty("D20PLiCorrel", gxTpr_D20plicorrel, false);
			AddObjectProperty("D21PLiCorrel", gxTpr_D21plicorrel, false);
			AddObjectProperty("D22PLiCorrel", gxTpr_D22plicorrel, false);
			AddObjectProperty("D23PLiCorrel", gxTpr_D23plicorrel, false);
			AddObjectProperty("D24PLiCorrel", gxTpr_D24plicorrel, false);
			AddObjectProperty("D25PLiCorrel", gxTpr_D25plicorrel, false);
			AddObjectProperty("D26PLiCorrel", gxTpr_D26plicorrel, false);
			AddObjectProperty("D27PLiCorrel", gxTpr_D27plicorrel, false);
			AddObjectProperty("D28PLiCorrel", gxTpr_D28plicorrel, false);
			AddObjectProperty("D29PLiCorrel", gxTpr_D29plicorrel, false);
			AddObjectProperty("D30PLiCorrel", gxTpr_D30plicorrel, false);
			AddObjectProperty("D31PLiCorrel", gxTpr_D31plicorrel, false);
			AddObjectProperty("D1FechaSolicitud", gxTpr_D1fechasolicitud, false);
			AddObjectProperty("D2FechaSolicitud", gxTpr_D2fechasolicitud, false);
			AddObjectProperty("D3FechaSolicitud", gxTpr_D3fechasolicitud, false);
			AddObjectProperty("D4FechaSolicitud", gxTpr_D4fechasolicitud, false);
			AddObjectProperty("D5FechaSolicitud", gxTpr_D5fechasolicitud, false);
			AddObjectProperty("D6FechaSolicitud", gxTpr_D6fechasolicitud, false);
			AddObjectProperty("D7FechaSolicitud", gxTpr_D7fechasolicitud, false);
			AddObjectProperty("D8FechaSolicitud", gxTpr_D8fechasolicitud, false);
			AddObjectProperty("D9FechaSolicitud", gxTpr_D9fechasolicitud, false);
			AddObjectProperty("D10FechaSolicitud", gxTpr_D10fechasolicitud, false);
			AddObjectProperty("D11FechaSolicitud", gxTpr_D11fechasolicitud, false);
			AddObjectProperty("D12FechaSolicitud", gxTpr_D12fechasolicitud, false);
			AddObjectProperty("D13FechaSolicitud", gxTpr_D13fechasolicitud, false);
			AddObjectProperty("D14FechaSolicitud", gxTpr_D14fechasolicitud, false);
			AddObjectProperty("D15FechaSolicitud", gxTpr_D15fechasolicitud, false);
			AddObjectProperty("D16FechaSolicitud", gxTpr_D16fechasolicitud, false);
			AddObjectProperty("D17FechaSolicitud", gxTpr_D17fechasolicitud, false);
			AddObjectProperty("D18FechaSolicitud", gxTpr_D18fechasolicitud, false);
			AddObjectProperty("D19FechaSolicitud", gxTpr_D19fechasolicitud, false);
			AddObjectProperty("D20FechaSolicitud", gxTpr_D20fechasolicitud, false);
			AddObjectProperty("D21FechaSolicitud", gxTpr_D21fechasolicitud, false);
			AddObjectProperty("D22FechaSolicitud", gxTpr_D22fechasolicitud, false);
			AddObjectProperty("D23FechaSolicitud", gxTpr_D23fechasolicitud, false);
			AddObjectProperty("D24FechaSolicitud", gxTpr_D24fechasolicitud, false);
			AddObjectProperty("D25FechaSolicitud", gxTpr_D25fechasolicitud, false);
			AddObjectProperty("D26FechaSolicitud", gxTpr_D26fechasolicitud, false);
			AddObjectProperty("D27FechaSolicitud", gxTpr_D27fechasolicitud, false);
			AddObjectProperty("D28FechaSolicitud", gxTpr_D28fechasolicitud, false);
			AddObjectProperty("D29FechaSolicitud", gxTpr_D29fechasolicitud, false);
			AddObjectProperty("D30FechaSolicitud", gxTpr_D30fechasolicitud, false);
			AddObjectProperty("D31FechaSolicitud", gxTpr_D31fechasolicitud, false);
			return;
		}

		[XmlElement(ElementName="FunId")]
		public int gxTpr_Funid
		{
			get { return gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_Funid; }
			set { gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_Funid = value; SetDirty("Funid"); }
		}

		[XmlElement(ElementName="FunAL")]
		public short gxTpr_Funal
		{
			get { return gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_Funal; }
			set { gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_Funal = value; SetDirty("Funal"); }
		}

		[XmlElement(ElementName="FunApeNom")]
		public string gxTpr_Funapenom
		{
			get { return gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_Funapenom; }
			set { gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_Funapenom = value; SetDirty("Funapenom"); }
		}

		[XmlElement(ElementName="FunFecRecono" , DataType="date")]
		public DateTime gxTpr_Funfecrecono
		{
			get { return gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_Funfecrecono; }
			set { gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_Funfecrecono = value; SetDirty("Funfecrecono"); }
		}

		[XmlElement(ElementName="D1")]
		public string gxTpr_D1
		{
			get { return gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D1; }
			set { gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D1 = value; SetDirty("D1"); }
		}

		[XmlElement(ElementName="D2")]
		public string gxTpr_D2
		{
			get { return gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D2; }
			set { gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D2 = value; SetDirty("D2"); }
		}

		[XmlElement(ElementName="D3")]
		public string gxTpr_D3
		{
			get { return gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D3; }
			set { gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D3 = value; SetDirty("D3"); }
		}

		[XmlElement(ElementName="D4")]
		public string gxTpr_D4
		{
			get { return gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D4; }
			set { gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D4 = value; SetDirty("D4"); }
		}

		[XmlElement(ElementName="D5")]
		public string gxTpr_D5
		{
			get { return gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D5; }
			set { gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D5 = value; SetDirty("D5"); }
		}

		[XmlElement(ElementName="D6")]
		public string gxTpr_D6
		{
			get { return gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D6; }
			set { gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D6 = value; SetDirty("D6"); }
		}

		[XmlElement(ElementName="D7")]
		public string gxTpr_D7
		{
			get { return gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D7; }
			set { gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D7 = value; SetDirty("D7"); }
		}

		[XmlElement(ElementName="D8")]
		public string gxTpr_D8
		{
			get { return gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D8; }
			set { gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D8 = value; SetDirty("D8"); }
		}

		[XmlElement(ElementName="D9")]
		public string gxTpr_D9
		{
			get { return gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D9; }
			set { gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D9 = value; SetDirty("D9"); }
		}

		[XmlElement(ElementName="D10")]
		public string gxTpr_D10
		{
			get { return gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D10; }
			set { gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D10 = value; SetDirty("D10"); }
		}

		[XmlElement(ElementName="D11")]
		public string gxTpr_D11
		{
			get { return gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D11; }
			set { gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D11 = value; SetDirty("D11"); }
		}

		[XmlElement(ElementName="D12")]
		public string gxTpr_D12
		{
			get { return gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D12; }
			set { gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D12 = value; SetDirty("D12"); }
		}

		[XmlElement(ElementName="D13")]
		public string gxTpr_D13
		{
			get { return gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D13; }
			set { gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D13 = value; SetDirty("D13"); }
		}

		[XmlElement(ElementName="D14")]
		public string gxTpr_D14
		{
			get { return gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D14; }
			set { gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D14 = value; SetDirty("D14"); }
		}

		[XmlElement(ElementName="D15")]
		public string gxTpr_D15
		{
			get { return gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D15; }
			set { gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D15 = value; SetDirty("D15"); }
		}

		[XmlElement(ElementName="D16")]
		public string gxTpr_D16
		{
			get { return gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D16; }
			set { gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D16 = value; SetDirty("D16"); }
		}

		[XmlElement(ElementName="D17")]
		public string gxTpr_D17
		{
			get { return gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D17; }
			set { gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D17 = value; SetDirty("D17"); }
		}

		[XmlElement(ElementName="D18")]
		public string gxTpr_D18
		{
			get { return gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D18; }
			set { gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D18 = value; SetDirty("D18"); }
		}

		[XmlElement(ElementName="D19")]
		public string gxTpr_D19
		{
			get { return gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D19; }
			set { gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D19 = value; SetDirty("D19"); }
		}

		[XmlElement(ElementName="D20")]
		public string gxTpr_D20
		{
			get { return gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D20; }
			set { gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D20 = value; SetDirty("D20"); }
		}

		[XmlElement(ElementName="D21")]
		public string gxTpr_D21
		{
			get { return gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D21; }
			set { gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D21 = value; SetDirty("D21"); }
		}

		[XmlElement(ElementName="D22")]
		public string gxTpr_D22
		{
			get { return gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D22; }
			set { gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D22 = value; SetDirty("D22"); }
		}

		[XmlElement(ElementName="D23")]
		public string gxTpr_D23
		{
			get { return gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D23; }
			set { gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D23 = value; SetDirty("D23"); }
		}

		[XmlElement(ElementName="D24")]
		public string gxTpr_D24
		{
			get { return gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D24; }
			set { gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D24 = value; SetDirty("D24"); }
		}

		[XmlElement(ElementName="D25")]
		public string gxTpr_D25
		{
			get { return gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D25; }
			set { gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D25 = value; SetDirty("D25"); }
		}

		[XmlElement(ElementName="D26")]
		public string gxTpr_D26
		{
			get { return gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D26; }
			set { gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D26 = value; SetDirty("D26"); }
		}

		[XmlElement(ElementName="D27")]
		public string gxTpr_D27
		{
			get { return gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D27; }
			set { gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D27 = value; SetDirty("D27"); }
		}

		[XmlElement(ElementName="D28")]
		public string gxTpr_D28
		{
			get { return gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D28; }
			set { gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D28 = value; SetDirty("D28"); }
		}

		[XmlElement(ElementName="D29")]
		public string gxTpr_D29
		{
			get { return gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D29; }
			set { gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D29 = value; SetDirty("D29"); }
		}

		[XmlElement(ElementName="D30")]
		public string gxTpr_D30
		{
			get { return gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D30; }
			set { gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D30 = value; SetDirty("D30"); }
		}

		[XmlElement(ElementName="D31")]
		public string gxTpr_D31
		{
			get { return gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D31; }
			set { gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D31 = value; SetDirty("D31"); }
		}

		[XmlElement(ElementName="D1PLiCorrel")]
		public long gxTpr_D1plicorrel
		{
			get { return gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D1plicorrel; }
			set { gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D1plicorrel = value; SetDirty("D1plicorrel"); }
		}

		[XmlElement(ElementName="D2PLiCorrel")]
		public long gxTpr_D2plicorrel
		{
			get { return gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D2plicorrel; }
			set { gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D2plicorrel = value; SetDirty("D2plicorrel"); }
		}

		[XmlElement(ElementName="D3PLiCorrel")]
		public long gxTpr_D3plicorrel
		{
			get { return gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D3plicorrel; }
			set { gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D3plicorrel = value; SetDirty("D3plicorrel"); }
		}

		[XmlElement(ElementName="D4PLiCorrel")]
		public long gxTpr_D4plicorrel
		{
			get { return gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D4plicorrel; }
			set { gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D4plicorrel = value; SetDirty("D4plicorrel"); }
		}

		[XmlElement(ElementName="D5PLiCorrel")]
		public long gxTpr_D5plicorrel
		{
			get { return gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D5plicorrel; }
			set { gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D5plicorrel = value; SetDirty("D5plicorrel"); }
		}

		[XmlElement(ElementName="D6PLiCorrel")]
		public long gxTpr_D6plicorrel
		{
			get { return gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D6plicorrel; }
			set { gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D6plicorrel = value; SetDirty("D6plicorrel"); }
		}

		[XmlElement(ElementName="D7PLiCorrel")]
		public long gxTpr_D7plicorrel
		{
			get { return gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D7plicorrel; }
			set { gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D7plicorrel = value; SetDirty("D7plicorrel"); }
		}

		[XmlElement(ElementName="D8PLiCorrel")]
		public long gxTpr_D8plicorrel
		{
			get { return gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D8plicorrel; }
			set { gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D8plicorrel = value; SetDirty("D8plicorrel"); }
		}

		[XmlElement(ElementName="D9PLiCorrel")]
		public long gxTpr_D9plicorrel
		{
			get { return gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D9plicorrel; }
			set { gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D9plicorrel = value; SetDirty("D9plicorrel"); }
		}

		[XmlElement(ElementName="D10PLiCorrel")]
		public long gxTpr_D10plicorrel
		{
			get { return gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D10plicorrel; }
			set { gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D10plicorrel = value; SetDirty("D10plicorrel"); }
		}

		[XmlElement(ElementName="D11PLiCorrel")]
		public long gxTpr_D11plicorrel
		{
			get { return gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D11plicorrel; }
			set { gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D11plicorrel = value; SetDirty("D11plicorrel"); }
		}

		[XmlElement(ElementName="D12PLiCorrel")]
		public long gxTpr_D12plicorrel
		{
			get { return gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D12plicorrel; }
			set { gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D12plicorrel = value; SetDirty("D12plicorrel"); }
		}

		[XmlElement(ElementName="D13PLiCorrel")]
		public long gxTpr_D13plicorrel
		{
			get { return gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D13plicorrel; }
			set { gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D13plicorrel = value; SetDirty("D13plicorrel"); }
		}

		[XmlElement(ElementName="D14PLiCorrel")]
		public long gxTpr_D14plicorrel
		{
			get { return gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D14plicorrel; }
			set { gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D14plicorrel = value; SetDirty("D14plicorrel"); }
		}

		[XmlElement(ElementName="D15PLiCorrel")]
		public long gxTpr_D15plicorrel
		{
			get { return gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D15plicorrel; }
			set { gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D15plicorrel = value; SetDirty("D15plicorrel"); }
		}

		[XmlElement(ElementName="D16PLiCorrel")]
		public long gxTpr_D16plicorrel
		{
			get { return gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D16plicorrel; }
			set { gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D16plicorrel = value; SetDirty("D16plicorrel"); }
		}

		[XmlElement(ElementName="D17PLiCorrel")]
		public long gxTpr_D17plicorrel
		{
			get { return gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D17plicorrel; }
			set { gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D17plicorrel = value; SetDirty("D17plicorrel"); }
		}

		[XmlElement(ElementName="D18PLiCorrel")]
		public long gxTpr_D18plicorrel
		{
			get { return gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D18plicorrel; }
			set { gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D18plicorrel = value; SetDirty("D18plicorrel"); }
		}

		[XmlElement(ElementName="D19PLiCorrel")]
		public long gxTpr_D19plicorrel
		{
			get { return gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D19plicorrel; }
			set { gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D19plicorrel = value; SetDirty("D19plicorrel"); }
		}

		[XmlElement(ElementName="D20PLiCorrel")]
		public long gxTpr_D20plicorrel
		{
			get { return gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D20plicorrel; }
			set { gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D20plicorrel = value; SetDirty("D20plicorrel"); }
		}

		[XmlElement(ElementName="D21PLiCorrel")]
		public long gxTpr_D21plicorrel
		{
			get { return gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D21plicorrel; }
			set { gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D21plicorrel = value; SetDirty("D21plicorrel"); }
		}

		[XmlElement(ElementName="D22PLiCorrel")]
		public long gxTpr_D22plicorrel
		{
			get { return gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D22plicorrel; }
			set { gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D22plicorrel = value; SetDirty("D22plicorrel"); }
		}

		[XmlElement(ElementName="D23PLiCorrel")]
		public long gxTpr_D23plicorrel
		{
			get { return gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D23plicorrel; }
			set { gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D23plicorrel = value; SetDirty("D23plicorrel"); }
		}

		[XmlElement(ElementName="D24PLiCorrel")]
		public long gxTpr_D24plicorrel
		{
			get { return gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D24plicorrel; }
			set { gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D24plicorrel = value; SetDirty("D24plicorrel"); }
		}

		[XmlElement(ElementName="D25PLiCorrel")]
		public long gxTpr_D25plicorrel
		{
			get { return gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D25plicorrel; }
			set { gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D25plicorrel = value; SetDirty("D25plicorrel"); }
		}

		[XmlElement(ElementName="D26PLiCorrel")]
		public long gxTpr_D26plicorrel
		{
			get { return gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D26plicorrel; }
			set { gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D26plicorrel = value; SetDirty("D26plicorrel"); }
		}

		[XmlElement(ElementName="D27PLiCorrel")]
		public long gxTpr_D27plicorrel
		{
			get { return gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D27plicorrel; }
			set { gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D27plicorrel = value; SetDirty("D27plicorrel"); }
		}

		[XmlElement(ElementName="D28PLiCorrel")]
		public long gxTpr_D28plicorrel
		{
			get { return gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D28plicorrel; }
			set { gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D28plicorrel = value; SetDirty("D28plicorrel"); }
		}

		[XmlElement(ElementName="D29PLiCorrel")]
		public long gxTpr_D29plicorrel
		{
			get { return gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D29plicorrel; }
			set { gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D29plicorrel = value; SetDirty("D29plicorrel"); }
		}

		[XmlElement(ElementName="D30PLiCorrel")]
		public long gxTpr_D30plicorrel
		{
			get { return gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D30plicorrel; }
			set { gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D30plicorrel = value; SetDirty("D30plicorrel"); }
		}

		[XmlElement(ElementName="D31PLiCorrel")]
		public long gxTpr_D31plicorrel
		{
			get { return gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D31plicorrel; }
			set { gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D31plicorrel = value; SetDirty("D31plicorrel"); }
		}

		[XmlElement(ElementName="D1FechaSolicitud")]
		public DateTime gxTpr_D1fechasolicitud
		{
			get { return gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D1fechasolicitud; }
			set { gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D1fechasolicitud = value; SetDirty("D1fechasolicitud"); }
		}

		[XmlElement(ElementName="D2FechaSolicitud")]
		public DateTime gxTpr_D2fechasolicitud
		{
			get { return gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D2fechasolicitud; }
			set { gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D2fechasolicitud = value; SetDirty("D2fechasolicitud"); }
		}

		[XmlElement(ElementName="D3FechaSolicitud")]
		public DateTime gxTpr_D3fechasolicitud
		{
			get { return gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D3fechasolicitud; }
			set { gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D3fechasolicitud = value; SetDirty("D3fechasolicitud"); }
		}

		[XmlElement(ElementName="D4FechaSolicitud")]
		public DateTime gxTpr_D4fechasolicitud
		{
			get { return gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D4fechasolicitud; }
			set { gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D4fechasolicitud = value; SetDirty("D4fechasolicitud"); }
		}

		[XmlElement(ElementName="D5FechaSolicitud")]
		public DateTime gxTpr_D5fechasolicitud
		{
			get { return gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D5fechasolicitud; }
			set { gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D5fechasolicitud = value; SetDirty("D5fechasolicitud"); }
		}

		[XmlElement(ElementName="D6FechaSolicitud")]
		public DateTime gxTpr_D6fechasolicitud
		{
			get { return gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D6fechasolicitud; }
			set { gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D6fechasolicitud = value; SetDirty("D6fechasolicitud"); }
		}

		[XmlElement(ElementName="D7FechaSolicitud")]
		public DateTime gxTpr_D7fechasolicitud
		{
			get { return gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D7fechasolicitud; }
			set { gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D7fechasolicitud = value; SetDirty("D7fechasolicitud"); }
		}

		[XmlElement(ElementName="D8FechaSolicitud")]
		public DateTime gxTpr_D8fechasolicitud
		{
			get { return gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D8fechasolicitud; }
			set { gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D8fechasolicitud = value; SetDirty("D8fechasolicitud"); }
		}

		[XmlElement(ElementName="D9FechaSolicitud")]
		public DateTime gxTpr_D9fechasolicitud
		{
			get { return gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D9fechasolicitud; }
			set { gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D9fechasolicitud = value; SetDirty("D9fechasolicitud"); }
		}

		[XmlElement(ElementName="D10FechaSolicitud")]
		public DateTime gxTpr_D10fechasolicitud
		{
			get { return gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D10fechasolicitud; }
			set { gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D10fechasolicitud = value; SetDirty("D10fechasolicitud"); }
		}

		[XmlElement(ElementName="D11FechaSolicitud")]
		public DateTime gxTpr_D11fechasolicitud
		{
			get { return gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D11fechasolicitud; }
			set { gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D11fechasolicitud = value; SetDirty("D11fechasolicitud"); }
		}

		[XmlElement(ElementName="D12FechaSolicitud")]
		public DateTime gxTpr_D12fechasolicitud
		{
			get { return gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D12fechasolicitud; }
			set { gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D12fechasolicitud = value; SetDirty("D12fechasolicitud"); }
		}

		[XmlElement(ElementName="D13FechaSolicitud")]
		public DateTime gxTpr_D13fechasolicitud
		{
			get { return gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D13fechasolicitud; }
			set { gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D13fechasolicitud = value; SetDirty("D13fechasolicitud"); }
		}

		[XmlElement(ElementName="D14FechaSolicitud")]
		public DateTime gxTpr_D14fechasolicitud
		{
			get { return gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D14fechasolicitud; }
			set { gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D14fechasolicitud = value; SetDirty("D14fechasolicitud"); }
		}

		[XmlElement(ElementName="D15FechaSolicitud")]
		public DateTime gxTpr_D15fechasolicitud
		{
			get { return gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D15fechasolicitud; }
			set { gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D15fechasolicitud = value; SetDirty("D15fechasolicitud"); }
		}

		[XmlElement(ElementName="D16FechaSolicitud")]
		public DateTime gxTpr_D16fechasolicitud
		{
			get { return gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D16fechasolicitud; }
			set { gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D16fechasolicitud = value; SetDirty("D16fechasolicitud"); }
		}

		[XmlElement(ElementName="D17FechaSolicitud")]
		public DateTime gxTpr_D17fechasolicitud
		{
			get { return gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D17fechasolicitud; }
			set { gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D17fechasolicitud = value; SetDirty("D17fechasolicitud"); }
		}

		[XmlElement(ElementName="D18FechaSolicitud")]
		public DateTime gxTpr_D18fechasolicitud
		{
			get { return gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D18fechasolicitud; }
			set { gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D18fechasolicitud = value; SetDirty("D18fechasolicitud"); }
		}

		[XmlElement(ElementName="D19FechaSolicitud")]
		public DateTime gxTpr_D19fechasolicitud
		{
			get { return gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D19fechasolicitud; }
			set { gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D19fechasolicitud = value; SetDirty("D19fechasolicitud"); }
		}

		[XmlElement(ElementName="D20FechaSolicitud")]
		public DateTime gxTpr_D20fechasolicitud
		{
			get { return gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D20fechasolicitud; }
			set { gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D20fechasolicitud = value; SetDirty("D20fechasolicitud"); }
		}

		[XmlElement(ElementName="D21FechaSolicitud")]
		public DateTime gxTpr_D21fechasolicitud
		{
			get { return gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D21fechasolicitud; }
			set { gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D21fechasolicitud = value; SetDirty("D21fechasolicitud"); }
		}

		[XmlElement(ElementName="D22FechaSolicitud")]
		public DateTime gxTpr_D22fechasolicitud
		{
			get { return gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D22fechasolicitud; }
			set { gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D22fechasolicitud = value; SetDirty("D22fechasolicitud"); }
		}

		[XmlElement(ElementName="D23FechaSolicitud")]
		public DateTime gxTpr_D23fechasolicitud
		{
			get { return gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D23fechasolicitud; }
			set { gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D23fechasolicitud = value; SetDirty("D23fechasolicitud"); }
		}

		[XmlElement(ElementName="D24FechaSolicitud")]
		public DateTime gxTpr_D24fechasolicitud
		{
			get { return gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D24fechasolicitud; }
			set { gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D24fechasolicitud = value; SetDirty("D24fechasolicitud"); }
		}

		[XmlElement(ElementName="D25FechaSolicitud")]
		public DateTime gxTpr_D25fechasolicitud
		{
			get { return gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D25fechasolicitud; }
			set { gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D25fechasolicitud = value; SetDirty("D25fechasolicitud"); }
		}

		[XmlElement(ElementName="D26FechaSolicitud")]
		public DateTime gxTpr_D26fechasolicitud
		{
			get { return gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D26fechasolicitud; }
			set { gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D26fechasolicitud = value; SetDirty("D26fechasolicitud"); }
		}

		[XmlElement(ElementName="D27FechaSolicitud")]
		public DateTime gxTpr_D27fechasolicitud
		{
			get { return gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D27fechasolicitud; }
			set { gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D27fechasolicitud = value; SetDirty("D27fechasolicitud"); }
		}

		[XmlElement(ElementName="D28FechaSolicitud")]
		public DateTime gxTpr_D28fechasolicitud
		{
			get { return gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D28fechasolicitud; }
			set { gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D28fechasolicitud = value; SetDirty("D28fechasolicitud"); }
		}

		[XmlElement(ElementName="D29FechaSolicitud")]
		public DateTime gxTpr_D29fechasolicitud
		{
			get { return gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D29fechasolicitud; }
			set { gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D29fechasolicitud = value; SetDirty("D29fechasolicitud"); }
		}

		[XmlElement(ElementName="D30FechaSolicitud")]
		public DateTime gxTpr_D30fechasolicitud
		{
			get { return gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D30fechasolicitud; }
			set { gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D30fechasolicitud = value; SetDirty("D30fechasolicitud"); }
		}

		[XmlElement(ElementName="D31FechaSolicitud")]
		public DateTime gxTpr_D31fechasolicitud
		{
			get { return gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D31fechasolicitud; }
			set { gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D31fechasolicitud = value; SetDirty("D31fechasolicitud"); }
		}

		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}

		public void initialize()
		{
			gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_Funid = 0;
			gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_Funal = 0;
			gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_Funapenom = "";
			gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_Funfecrecono = DateTime.MinValue;
			gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D1 = "";
			gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D2 = "";
			gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D3 = "";
			gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D4 = "";
			gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D5 = "";
			gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D6 = "";
			gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D7 = "";
			gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D8 = "";
			gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D9 = "";
			gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D10 = "";
			gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D11 = "";
			gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D12 = "";
			gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D13 = "";
			gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D14 = "";
			gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D15 = "";
			gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D16 = "";
			gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D17 = "";
			gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D18 = "";
			gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D19 = "";
			gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D20 = "";
			gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D21 = "";
			gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D22 = "";
			gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D23 = "";
			gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D24 = "";
			gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D25 = "";
			gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D26 = "";
			gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D27 = "";
			gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D28 = "";
			gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D29 = "";
			gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D30 = "";
			gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D31 = "";
			gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D1plicorrel = 0;
			gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D2plicorrel = 0;
			gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D3plicorrel = 0;
			gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D4plicorrel = 0;
			gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D5plicorrel = 0;
			gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D6plicorrel = 0;
			gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D7plicorrel = 0;
			gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D8plicorrel = 0;
			gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D9plicorrel = 0;
			gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D10plicorrel = 0;
			gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D11plicorrel = 0;
			gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D12plicorrel = 0;
			gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D13plicorrel = 0;
			gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D14plicorrel = 0;
			gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D15plicorrel = 0;
			gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D16plicorrel = 0;
			gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D17plicorrel = 0;
			gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D18plicorrel = 0;
			gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D19plicorrel = 0;
			gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D20plicorrel = 0;
			gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D21plicorrel = 0;
			gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D22plicorrel = 0;
			gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D23plicorrel = 0;
			gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D24plicorrel = 0;
			gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D25plicorrel = 0;
			gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D26plicorrel = 0;
			gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D27plicorrel = 0;
			gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D28plicorrel = 0;
			gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D29plicorrel = 0;
			gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D30plicorrel = 0;
			gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D31plicorrel = 0;
			gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D1fechasolicitud = (DateTime)(DateTime.MinValue);
			gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D2fechasolicitud = (DateTime)(DateTime.MinValue);
			gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D3fechasolicitud = (DateTime)(DateTime.MinValue);
			gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D4fechasolicitud = (DateTime)(DateTime.MinValue);
			gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D5fechasolicitud = (DateTime)(DateTime.MinValue);
			gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D6fechasolicitud = (DateTime)(DateTime.MinValue);
			gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D7fechasolicitud = (DateTime)(DateTime.MinValue);
			gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D8fechasolicitud = (DateTime)(DateTime.MinValue);
			gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D9fechasolicitud = (DateTime)(DateTime.MinValue);
			gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D10fechasolicitud = (DateTime)(DateTime.MinValue);
			gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D11fechasolicitud = (DateTime)(DateTime.MinValue);
			gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D12fechasolicitud = (DateTime)(DateTime.MinValue);
			gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D13fechasolicitud = (DateTime)(DateTime.MinValue);
			gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D14fechasolicitud = (DateTime)(DateTime.MinValue);
			gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D15fechasolicitud = (DateTime)(DateTime.MinValue);
			gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D16fechasolicitud = (DateTime)(DateTime.MinValue);
			gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D17fechasolicitud = (DateTime)(DateTime.MinValue);
			gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D18fechasolicitud = (DateTime)(DateTime.MinValue);
			gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D19fechasolicitud = (DateTime)(DateTime.MinValue);
			gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D20fechasolicitud = (DateTime)(DateTime.MinValue);
			gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D21fechasolicitud = (DateTime)(DateTime.MinValue);
			gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D22fechasolicitud = (DateTime)(DateTime.MinValue);
			gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D23fechasolicitud = (DateTime)(DateTime.MinValue);
			gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D24fechasolicitud = (DateTime)(DateTime.MinValue);
			gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D25fechasolicitud = (DateTime)(DateTime.MinValue);
			gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D26fechasolicitud = (DateTime)(DateTime.MinValue);
			gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D27fechasolicitud = (DateTime)(DateTime.MinValue);
			gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D28fechasolicitud = (DateTime)(DateTime.MinValue);
			gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D29fechasolicitud = (DateTime)(DateTime.MinValue);
			gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D30fechasolicitud = (DateTime)(DateTime.MinValue);
			gxTv_SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem_D31fechasolicitud = (DateTime)(DateTime.MinValue);
			return  ;
		}

	}
}
