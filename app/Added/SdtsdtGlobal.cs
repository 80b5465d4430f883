// Project SDT sdtGlobal (absent from every part): the signed-in user's session profile, written from its callers.
using System;
using System.Collections;
using System.Xml.Serialization;
using System.ServiceModel;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	/// <summary>
	/// The signed-in user's profile (user, employee, company, connection kind, 2FA state, licensed modules,
	/// permissions, cached server credentials); kept in the web session under "global" as XML
	/// (set_sdtglobal / get_sdtglobal).
	/// </summary>
	[XmlRoot(ElementName="sdtGlobal")]
	[XmlType(TypeName="sdtGlobal" , Namespace="FennoVan" )]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtsdtGlobal : GxUserType
	{
		private static Hashtable mapper;
		protected bool gxTv_SdtsdtGlobal_Alive ;
		protected string gxTv_SdtsdtGlobal_Usuario ;
		protected int gxTv_SdtsdtGlobal_Funid ;
		protected string gxTv_SdtsdtGlobal_Funnomape ;
		protected string gxTv_SdtsdtGlobal_Base ;
		protected string gxTv_SdtsdtGlobal_Empresa ;
		protected short gxTv_SdtsdtGlobal_Conexion ;
		protected bool gxTv_SdtsdtGlobal_Logged ;
		protected string gxTv_SdtsdtGlobal_Terid ;
		protected bool gxTv_SdtsdtGlobal_Auth2faenabled ;
		protected bool gxTv_SdtsdtGlobal_Auth2favalid ;
		protected bool gxTv_SdtsdtGlobal_Rgfichafuncional ;
		protected bool gxTv_SdtsdtGlobal_Rgevaldesempenio ;
		protected bool gxTv_SdtsdtGlobal_Rgplanlicencia ;
		protected bool gxTv_SdtsdtGlobal_Rgcontacto ;
		protected string gxTv_SdtsdtGlobal_Aplicacion ;
		protected string gxTv_SdtsdtGlobal_Permisosag ;
		protected string gxTv_SdtsdtGlobal_Servidor ;
		protected string gxTv_SdtsdtGlobal_Usuariobd ;
		protected string gxTv_SdtsdtGlobal_Contraseniabd ;

		public SdtsdtGlobal()
		{
			initialize();
		}

		public SdtsdtGlobal(IGxContext context)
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
			AddObjectProperty("Alive", gxTpr_Alive, false);
			AddObjectProperty("Usuario", gxTpr_Usuario, false);
			AddObjectProperty("FunId", gxTpr_Funid, false);
			AddObjectProperty("FunNomApe", gxTpr_Funnomape, false);
			AddObjectProperty("Base", gxTpr_Base, false);
			AddObjectProperty("Empresa", gxTpr_Empresa, false);
			AddObjectProperty("Conexion", gxTpr_Conexion, false);
			AddObjectProperty("Logged", gxTpr_Logged, false);
			AddObjectProperty("TerId", gxTpr_Terid, false);
			AddObjectProperty("Auth2FAEnabled", gxTpr_Auth2faenabled, false);
			AddObjectProperty("Auth2FAValid", gxTpr_Auth2favalid, false);
			AddObjectProperty("RGFichaFuncional", gxTpr_Rgfichafuncional, false);
			AddObjectProperty("RGEvalDesempenio", gxTpr_Rgevaldesempenio, false);
			AddObjectProperty("RGPlanLicencia", gxTpr_Rgplanlicencia, false);
			AddObjectProperty("RGContacto", gxTpr_Rgcontacto, false);
			AddObjectProperty("Aplicacion", gxTpr_Aplicacion, false);
			AddObjectProperty("PermisosAG", gxTpr_Permisosag, false);
			AddObjectProperty("Servidor", gxTpr_Servidor, false);
			AddObjectProperty("UsuarioBD", gxTpr_Usuariobd, false);
			AddObjectProperty("ContraseniaBD", gxTpr_Contraseniabd, false);
			return;
		}

		[SoapElement(ElementName="Alive")]
		[XmlElement(ElementName="Alive")]
		public bool gxTpr_Alive
		{
			get {
				return gxTv_SdtsdtGlobal_Alive; 
			}
			set {
				gxTv_SdtsdtGlobal_Alive = value;
				SetDirty("Alive");
			}
		}

		[SoapElement(ElementName="Usuario")]
		[XmlElement(ElementName="Usuario")]
		public string gxTpr_Usuario
		{
			get {
				return gxTv_SdtsdtGlobal_Usuario; 
			}
			set {
				gxTv_SdtsdtGlobal_Usuario = value;
				SetDirty("Usuario");
			}
		}

		[SoapElement(ElementName="FunId")]
		[XmlElement(ElementName="FunId")]
		public int gxTpr_Funid
		{
			get {
				return gxTv_SdtsdtGlobal_Funid; 
			}
			set {
				gxTv_SdtsdtGlobal_Funid = value;
				SetDirty("Funid");
			}
		}

		[SoapElement(ElementName="FunNomApe")]
		[XmlElement(ElementName="FunNomApe")]
		public string gxTpr_Funnomape
		{
			get {
				return gxTv_SdtsdtGlobal_Funnomape; 
			}
			set {
				gxTv_SdtsdtGlobal_Funnomape = value;
				SetDirty("Funnomape");
			}
		}

		[SoapElement(ElementName="Base")]
		[XmlElement(ElementName="Base")]
		public string gxTpr_Base
		{
			get {
				return gxTv_SdtsdtGlobal_Base; 
			}
			set {
				gxTv_SdtsdtGlobal_Base = value;
				SetDirty("Base");
			}
		}

		[SoapElement(ElementName="Empresa")]
		[XmlElement(ElementName="Empresa")]
		public string gxTpr_Empresa
		{
			get {
				return gxTv_SdtsdtGlobal_Empresa; 
			}
			set {
				gxTv_SdtsdtGlobal_Empresa = value;
				SetDirty("Empresa");
			}
		}

		[SoapElement(ElementName="Conexion")]
		[XmlElement(ElementName="Conexion")]
		public short gxTpr_Conexion
		{
			get {
				return gxTv_SdtsdtGlobal_Conexion; 
			}
			set {
				gxTv_SdtsdtGlobal_Conexion = value;
				SetDirty("Conexion");
			}
		}

		[SoapElement(ElementName="Logged")]
		[XmlElement(ElementName="Logged")]
		public bool gxTpr_Logged
		{
			get {
				return gxTv_SdtsdtGlobal_Logged; 
			}
			set {
				gxTv_SdtsdtGlobal_Logged = value;
				SetDirty("Logged");
			}
		}

		[SoapElement(ElementName="TerId")]
		[XmlElement(ElementName="TerId")]
		public string gxTpr_Terid
		{
			get {
				return gxTv_SdtsdtGlobal_Terid; 
			}
			set {
				gxTv_SdtsdtGlobal_Terid = value;
				SetDirty("Terid");
			}
		}

		[SoapElement(ElementName="Auth2FAEnabled")]
		[XmlElement(ElementName="Auth2FAEnabled")]
		public bool gxTpr_Auth2faenabled
		{
			get {
				return gxTv_SdtsdtGlobal_Auth2faenabled; 
			}
			set {
				gxTv_SdtsdtGlobal_Auth2faenabled = value;
				SetDirty("Auth2faenabled");
			}
		}

		[SoapElement(ElementName="Auth2FAValid")]
		[XmlElement(ElementName="Auth2FAValid")]
		public bool gxTpr_Auth2favalid
		{
			get {
				return gxTv_SdtsdtGlobal_Auth2favalid; 
			}
			set {
				gxTv_SdtsdtGlobal_Auth2favalid = value;
				SetDirty("Auth2favalid");
			}
		}

		[SoapElement(ElementName="RGFichaFuncional")]
		[XmlElement(ElementName="RGFichaFuncional")]
		public bool gxTpr_Rgfichafuncional
		{
			get {
				return gxTv_SdtsdtGlobal_Rgfichafuncional; 
			}
			set {
				gxTv_SdtsdtGlobal_Rgfichafuncional = value;
				SetDirty("Rgfichafuncional");
			}
		}

		[SoapElement(ElementName="RGEvalDesempenio")]
		[XmlElement(ElementName="RGEvalDesempenio")]
		public bool gxTpr_Rgevaldesempenio
		{
			get {
				return gxTv_SdtsdtGlobal_Rgevaldesempenio; 
			}
			set {
				gxTv_SdtsdtGlobal_Rgevaldesempenio = value;
				SetDirty("Rgevaldesempenio");
			}
		}

		[SoapElement(ElementName="RGPlanLicencia")]
		[XmlElement(ElementName="RGPlanLicencia")]
		public bool gxTpr_Rgplanlicencia
		{
			get {
				return gxTv_SdtsdtGlobal_Rgplanlicencia; 
			}
			set {
				gxTv_SdtsdtGlobal_Rgplanlicencia = value;
				SetDirty("Rgplanlicencia");
			}
		}

		[SoapElement(ElementName="RGContacto")]
		[XmlElement(ElementName="RGContacto")]
		public bool gxTpr_Rgcontacto
		{
			get {
				return gxTv_SdtsdtGlobal_Rgcontacto; 
			}
			set {
				gxTv_SdtsdtGlobal_Rgcontacto = value;
				SetDirty("Rgcontacto");
			}
		}

		[SoapElement(ElementName="Aplicacion")]
		[XmlElement(ElementName="Aplicacion")]
		public string gxTpr_Aplicacion
		{
			get {
				return gxTv_SdtsdtGlobal_Aplicacion; 
			}
			set {
				gxTv_SdtsdtGlobal_Aplicacion = value;
				SetDirty("Aplicacion");
			}
		}

		[SoapElement(ElementName="PermisosAG")]
		[XmlElement(ElementName="PermisosAG")]
		public string gxTpr_Permisosag
		{
			get {
				return gxTv_SdtsdtGlobal_Permisosag; 
			}
			set {
				gxTv_SdtsdtGlobal_Permisosag = value;
				SetDirty("Permisosag");
			}
		}

		[SoapElement(ElementName="Servidor")]
		[XmlElement(ElementName="Servidor")]
		public string gxTpr_Servidor
		{
			get {
				return gxTv_SdtsdtGlobal_Servidor; 
			}
			set {
				gxTv_SdtsdtGlobal_Servidor = value;
				SetDirty("Servidor");
			}
		}

		[SoapElement(ElementName="UsuarioBD")]
		[XmlElement(ElementName="UsuarioBD")]
		public string gxTpr_Usuariobd
		{
			get {
				return gxTv_SdtsdtGlobal_Usuariobd; 
			}
			set {
				gxTv_SdtsdtGlobal_Usuariobd = value;
				SetDirty("Usuariobd");
			}
		}

		[SoapElement(ElementName="ContraseniaBD")]
		[XmlElement(ElementName="ContraseniaBD")]
		public string gxTpr_Contraseniabd
		{
			get {
				return gxTv_SdtsdtGlobal_Contraseniabd; 
			}
			set {
				gxTv_SdtsdtGlobal_Contraseniabd = value;
				SetDirty("Contraseniabd");
			}
		}

		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}

		public void initialize()
		{
			gxTv_SdtsdtGlobal_Alive = false;
			gxTv_SdtsdtGlobal_Usuario = "";
			gxTv_SdtsdtGlobal_Funid = 0;
			gxTv_SdtsdtGlobal_Funnomape = "";
			gxTv_SdtsdtGlobal_Base = "";
			gxTv_SdtsdtGlobal_Empresa = "";
			gxTv_SdtsdtGlobal_Conexion = 0;
			gxTv_SdtsdtGlobal_Logged = false;
			gxTv_SdtsdtGlobal_Terid = "";
			gxTv_SdtsdtGlobal_Auth2faenabled = false;
			gxTv_SdtsdtGlobal_Auth2favalid = false;
			gxTv_SdtsdtGlobal_Rgfichafuncional = false;
			gxTv_SdtsdtGlobal_Rgevaldesempenio = false;
			gxTv_SdtsdtGlobal_Rgplanlicencia = false;
			gxTv_SdtsdtGlobal_Rgcontacto = false;
			gxTv_SdtsdtGlobal_Aplicacion = "";
			gxTv_SdtsdtGlobal_Permisosag = "";
			gxTv_SdtsdtGlobal_Servidor = "";
			gxTv_SdtsdtGlobal_Usuariobd = "";
			gxTv_SdtsdtGlobal_Contraseniabd = "";
			return  ;
		}

	}
}
