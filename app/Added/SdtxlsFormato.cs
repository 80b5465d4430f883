// Project SDT xlsFormato (absent from every part): the format of a workbook cell that xlschar/xlsnum write, written from its callers (030 planmenlicenciatoxlsx).
using System;
using System.Collections;
using System.Xml.Serialization;
using System.ServiceModel;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	/// <summary>
	/// The format of a workbook cell, passed as XML to xlschar / xlsnum: Negrita 1 for bold, Color the
	/// Excel colour index of the font (1 black, 3 red; 0 leaves the colour as it is).
	/// </summary>
	[XmlRoot(ElementName="xlsFormato")]
	[XmlType(TypeName="xlsFormato" , Namespace="FennoVan" )]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtxlsFormato : GxUserType
	{
		private static Hashtable mapper;
		protected short gxTv_SdtxlsFormato_Negrita ;
		protected short gxTv_SdtxlsFormato_Color ;

		public SdtxlsFormato()
		{
			initialize();
		}

		public SdtxlsFormato(IGxContext context)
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
			AddObjectProperty("Negrita", gxTpr_Negrita, false);
			AddObjectProperty("Color", gxTpr_Color, false);
			return;
		}

		[XmlElement(ElementName="Negrita")]
		public short gxTpr_Negrita
		{
			get { return gxTv_SdtxlsFormato_Negrita; }
			set { gxTv_SdtxlsFormato_Negrita = value; SetDirty("Negrita"); }
		}

		[XmlElement(ElementName="Color")]
		public short gxTpr_Color
		{
			get { return gxTv_SdtxlsFormato_Color; }
			set { gxTv_SdtxlsFormato_Color = value; SetDirty("Color"); }
		}

		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}

		public void initialize()
		{
			gxTv_SdtxlsFormato_Negrita = 0;
			gxTv_SdtxlsFormato_Color = 0;
			return  ;
		}

	}
}
