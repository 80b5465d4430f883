// Project SDT AzureAdSettingsPKCE (absent from every part): Entra ID PKCE sign-in settings, written from its callers.
using System;
using System.Collections;
using System.Xml.Serialization;
using System.ServiceModel;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	/// <summary>
	/// Entra ID sign-in settings with client secret (PKCE flow): read from the settings JSON file (credentials
	/// stored encrypted) and passed as JSON to the PKCE sign-in wrapper; the key names are the ones it reads.
	/// </summary>
	[XmlRoot(ElementName="AzureAdSettingsPKCE")]
	[XmlType(TypeName="AzureAdSettingsPKCE" , Namespace="FennoVan" )]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtAzureAdSettingsPKCE : GxUserType
	{
		private static Hashtable mapper;
		protected string gxTv_SdtAzureAdSettingsPKCE_Clientid ;
		protected string gxTv_SdtAzureAdSettingsPKCE_Tenantid ;
		protected string gxTv_SdtAzureAdSettingsPKCE_Instance ;
		protected string gxTv_SdtAzureAdSettingsPKCE_Clientsecret ;
		protected string gxTv_SdtAzureAdSettingsPKCE_Redirecturi ;
		protected string gxTv_SdtAzureAdSettingsPKCE_Processuri ;
		protected string gxTv_SdtAzureAdSettingsPKCE_Logouturi ;
		protected string gxTv_SdtAzureAdSettingsPKCE_Logsactivos ;
		protected string gxTv_SdtAzureAdSettingsPKCE_Forzarlogin ;

		public SdtAzureAdSettingsPKCE()
		{
			initialize();
		}

		public SdtAzureAdSettingsPKCE(IGxContext context)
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
			AddObjectProperty("ClientId", gxTpr_Clientid, false);
			AddObjectProperty("TenantId", gxTpr_Tenantid, false);
			AddObjectProperty("Instance", gxTpr_Instance, false);
			AddObjectProperty("ClientSecret", gxTpr_Clientsecret, false);
			AddObjectProperty("RedirectUri", gxTpr_Redirecturi, false);
			AddObjectProperty("ProcessUri", gxTpr_Processuri, false);
			AddObjectProperty("LogoutUri", gxTpr_Logouturi, false);
			AddObjectProperty("logsActivos", gxTpr_Logsactivos, false);
			AddObjectProperty("forzarLogin", gxTpr_Forzarlogin, false);
			return;
		}

		[SoapElement(ElementName="ClientId")]
		[XmlElement(ElementName="ClientId")]
		public string gxTpr_Clientid
		{
			get {
				return gxTv_SdtAzureAdSettingsPKCE_Clientid; 
			}
			set {
				gxTv_SdtAzureAdSettingsPKCE_Clientid = value;
				SetDirty("Clientid");
			}
		}

		[SoapElement(ElementName="TenantId")]
		[XmlElement(ElementName="TenantId")]
		public string gxTpr_Tenantid
		{
			get {
				return gxTv_SdtAzureAdSettingsPKCE_Tenantid; 
			}
			set {
				gxTv_SdtAzureAdSettingsPKCE_Tenantid = value;
				SetDirty("Tenantid");
			}
		}

		[SoapElement(ElementName="Instance")]
		[XmlElement(ElementName="Instance")]
		public string gxTpr_Instance
		{
			get {
				return gxTv_SdtAzureAdSettingsPKCE_Instance; 
			}
			set {
				gxTv_SdtAzureAdSettingsPKCE_Instance = value;
				SetDirty("Instance");
			}
		}

		[SoapElement(ElementName="ClientSecret")]
		[XmlElement(ElementName="ClientSecret")]
		public string gxTpr_Clientsecret
		{
			get {
				return gxTv_SdtAzureAdSettingsPKCE_Clientsecret; 
			}
			set {
				gxTv_SdtAzureAdSettingsPKCE_Clientsecret = value;
				SetDirty("Clientsecret");
			}
		}

		[SoapElement(ElementName="RedirectUri")]
		[XmlElement(ElementName="RedirectUri")]
		public string gxTpr_Redirecturi
		{
			get {
				return gxTv_SdtAzureAdSettingsPKCE_Redirecturi; 
			}
			set {
				gxTv_SdtAzureAdSettingsPKCE_Redirecturi = value;
				SetDirty("Redirecturi");
			}
		}

		[SoapElement(ElementName="ProcessUri")]
		[XmlElement(ElementName="ProcessUri")]
		public string gxTpr_Processuri
		{
			get {
				return gxTv_SdtAzureAdSettingsPKCE_Processuri; 
			}
			set {
				gxTv_SdtAzureAdSettingsPKCE_Processuri = value;
				SetDirty("Processuri");
			}
		}

		[SoapElement(ElementName="LogoutUri")]
		[XmlElement(ElementName="LogoutUri")]
		public string gxTpr_Logouturi
		{
			get {
				return gxTv_SdtAzureAdSettingsPKCE_Logouturi; 
			}
			set {
				gxTv_SdtAzureAdSettingsPKCE_Logouturi = value;
				SetDirty("Logouturi");
			}
		}

		[SoapElement(ElementName="logsActivos")]
		[XmlElement(ElementName="logsActivos")]
		public string gxTpr_Logsactivos
		{
			get {
				return gxTv_SdtAzureAdSettingsPKCE_Logsactivos; 
			}
			set {
				gxTv_SdtAzureAdSettingsPKCE_Logsactivos = value;
				SetDirty("Logsactivos");
			}
		}

		[SoapElement(ElementName="forzarLogin")]
		[XmlElement(ElementName="forzarLogin")]
		public string gxTpr_Forzarlogin
		{
			get {
				return gxTv_SdtAzureAdSettingsPKCE_Forzarlogin; 
			}
			set {
				gxTv_SdtAzureAdSettingsPKCE_Forzarlogin = value;
				SetDirty("Forzarlogin");
			}
		}

		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}

		public void initialize()
		{
			gxTv_SdtAzureAdSettingsPKCE_Clientid = "";
			gxTv_SdtAzureAdSettingsPKCE_Tenantid = "";
			gxTv_SdtAzureAdSettingsPKCE_Instance = "";
			gxTv_SdtAzureAdSettingsPKCE_Clientsecret = "";
			gxTv_SdtAzureAdSettingsPKCE_Redirecturi = "";
			gxTv_SdtAzureAdSettingsPKCE_Processuri = "";
			gxTv_SdtAzureAdSettingsPKCE_Logouturi = "";
			gxTv_SdtAzureAdSettingsPKCE_Logsactivos = "";
			gxTv_SdtAzureAdSettingsPKCE_Forzarlogin = "";
			return  ;
		}

	}
}
