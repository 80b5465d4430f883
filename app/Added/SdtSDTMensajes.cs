// Project SDT SDTMensajes (absent from every part): a list of message texts, written from its callers.
using System;
using System.Collections;
using System.Xml.Serialization;
using System.ServiceModel;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	/// <summary>
	/// Message texts gathered by a check (pctrjmultiples, pctrhoras); callers show the first one
	/// (Mensaje.GetString(1)) when the check fails.
	/// </summary>
	[XmlRoot(ElementName="SDTMensajes")]
	[XmlType(TypeName="SDTMensajes" , Namespace="FennoVan" )]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtSDTMensajes : GxUserType
	{
		private static Hashtable mapper;
		protected GxSimpleCollection<string> gxTv_SdtSDTMensajes_Mensaje ;

		public SdtSDTMensajes()
		{
			initialize();
		}

		public SdtSDTMensajes(IGxContext context)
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
			AddObjectProperty("Mensaje", gxTpr_Mensaje, false);
			return;
		}

		[SoapElement(ElementName="Mensaje")]
		[XmlArray(ElementName="Mensaje")]
		[XmlArrayItem(ElementName="item")]
		public GxSimpleCollection<string> gxTpr_Mensaje
		{
			get { return gxTv_SdtSDTMensajes_Mensaje; }
			set { gxTv_SdtSDTMensajes_Mensaje = value; SetDirty("Mensaje"); }
		}

		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}

		public void initialize()
		{
			gxTv_SdtSDTMensajes_Mensaje = new GxSimpleCollection<string>();
			return  ;
		}

	}
}
