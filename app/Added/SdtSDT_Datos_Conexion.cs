// Project SDT SDT_Datos_Conexion (absent from every part): the session's connection data, written from its callers.
using System;
using System.Collections;
using System.Xml.Serialization;
using System.ServiceModel;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	/// <summary>
	/// Connection data of the session (company base, server, database user and password, the user's
	/// password and LDAP flag); kept in the web session under "datos_conexion" as XML.
	/// </summary>
	[XmlRoot(ElementName="SDT_Datos_Conexion")]
	[XmlType(TypeName="SDT_Datos_Conexion" , Namespace="FennoVan" )]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtSDT_Datos_Conexion : GxUserType
	{
		private static Hashtable mapper;
		protected string gxTv_SdtSDT_Datos_Conexion_Base ;
		protected string gxTv_SdtSDT_Datos_Conexion_Servidor ;
		protected string gxTv_SdtSDT_Datos_Conexion_Usuariobd ;
		protected string gxTv_SdtSDT_Datos_Conexion_Contraseniabd ;
		protected string gxTv_SdtSDT_Datos_Conexion_Contrasenia ;
		protected short gxTv_SdtSDT_Datos_Conexion_Usaldap ;

		public SdtSDT_Datos_Conexion()
		{
			initialize();
		}

		public SdtSDT_Datos_Conexion(IGxContext context)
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
			AddObjectProperty("Base", gxTpr_Base, false);
			AddObjectProperty("Servidor", gxTpr_Servidor, false);
			AddObjectProperty("UsuarioBD", gxTpr_Usuariobd, false);
			AddObjectProperty("ContraseniaBD", gxTpr_Contraseniabd, false);
			AddObjectProperty("Contrasenia", gxTpr_Contrasenia, false);
			AddObjectProperty("UsaLDAP", gxTpr_Usaldap, false);
			return;
		}

		[SoapElement(ElementName="Base")]
		[XmlElement(ElementName="Base")]
		public string gxTpr_Base
		{
			get {
				return gxTv_SdtSDT_Datos_Conexion_Base; 
			}
			set {
				gxTv_SdtSDT_Datos_Conexion_Base = value;
				SetDirty("Base");
			}
		}

		[SoapElement(ElementName="Servidor")]
		[XmlElement(ElementName="Servidor")]
		public string gxTpr_Servidor
		{
			get {
				return gxTv_SdtSDT_Datos_Conexion_Servidor; 
			}
			set {
				gxTv_SdtSDT_Datos_Conexion_Servidor = value;
				SetDirty("Servidor");
			}
		}

		[SoapElement(ElementName="UsuarioBD")]
		[XmlElement(ElementName="UsuarioBD")]
		public string gxTpr_Usuariobd
		{
			get {
				return gxTv_SdtSDT_Datos_Conexion_Usuariobd; 
			}
			set {
				gxTv_SdtSDT_Datos_Conexion_Usuariobd = value;
				SetDirty("Usuariobd");
			}
		}

		[SoapElement(ElementName="ContraseniaBD")]
		[XmlElement(ElementName="ContraseniaBD")]
		public string gxTpr_Contraseniabd
		{
			get {
				return gxTv_SdtSDT_Datos_Conexion_Contraseniabd; 
			}
			set {
				gxTv_SdtSDT_Datos_Conexion_Contraseniabd = value;
				SetDirty("Contraseniabd");
			}
		}

		[SoapElement(ElementName="Contrasenia")]
		[XmlElement(ElementName="Contrasenia")]
		public string gxTpr_Contrasenia
		{
			get {
				return gxTv_SdtSDT_Datos_Conexion_Contrasenia; 
			}
			set {
				gxTv_SdtSDT_Datos_Conexion_Contrasenia = value;
				SetDirty("Contrasenia");
			}
		}

		[SoapElement(ElementName="UsaLDAP")]
		[XmlElement(ElementName="UsaLDAP")]
		public short gxTpr_Usaldap
		{
			get {
				return gxTv_SdtSDT_Datos_Conexion_Usaldap; 
			}
			set {
				gxTv_SdtSDT_Datos_Conexion_Usaldap = value;
				SetDirty("Usaldap");
			}
		}

		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}

		public void initialize()
		{
			gxTv_SdtSDT_Datos_Conexion_Base = "";
			gxTv_SdtSDT_Datos_Conexion_Servidor = "";
			gxTv_SdtSDT_Datos_Conexion_Usuariobd = "";
			gxTv_SdtSDT_Datos_Conexion_Contraseniabd = "";
			gxTv_SdtSDT_Datos_Conexion_Contrasenia = "";
			gxTv_SdtSDT_Datos_Conexion_Usaldap = 0;
			return  ;
		}

	}
}
