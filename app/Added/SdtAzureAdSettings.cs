// Project SDT AzureAdSettings (absent from every part): Entra ID sign-in settings, written from its callers.
using System;
using System.Collections;
using System.Xml.Serialization;
using System.ServiceModel;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	/// <summary>
	/// Entra ID sign-in settings passed as JSON to the sign-in wrapper (implicit flow); the key names are the
	/// ones the wrapper reads.
	/// </summary>
	[XmlRoot(ElementName="AzureAdSettings")]
	[XmlType(TypeName="AzureAdSettings" , Namespace="FennoVan" )]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtAzureAdSettings : GxUserType
	{
		private static Hashtable mapper;
		protected string gxTv_SdtAzureAdSettings_Clientid ;
		protected string gxTv_SdtAzureAdSettings_Tenantid ;
		protected string gxTv_SdtAzureAdSettings_Instance ;
		protected string gxTv_SdtAzureAdSettings_Redirecturi ;
		protected string gxTv_SdtAzureAdSettings_Processuri ;
		protected string gxTv_SdtAzureAdSettings_Logouturi ;

		public SdtAzureAdSettings()
		{
			initialize();
		}

		public SdtAzureAdSettings(IGxContext context)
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
			AddObjectProperty("RedirectUri", gxTpr_Redirecturi, false);
			AddObjectProperty("ProcessUri", gxTpr_Processuri, false);
			AddObjectProperty("LogoutUri", gxTpr_Logouturi, false);
			return;
		}

		[SoapElement(ElementName="ClientId")]
		[XmlElement(ElementName="ClientId")]
		public string gxTpr_Clientid
		{
			get {
				return gxTv_SdtAzureAdSettings_Clientid; 
			}
			set {
				gxTv_SdtAzureAdSettings_Clientid = value;
				SetDirty("Clientid");
			}
		}

		[SoapElement(ElementName="TenantId")]
		[XmlElement(ElementName="TenantId")]
		public string gxTpr_Tenantid
		{
			get {
				return gxTv_SdtAzureAdSettings_Tenantid; 
			}
			set {
				gxTv_SdtAzureAdSettings_Tenantid = value;
				SetDirty("Tenantid");
			}
		}

		[SoapElement(ElementName="Instance")]
		[XmlElement(ElementName="Instance")]
		public string gxTpr_Instance
		{
			get {
				return gxTv_SdtAzureAdSettings_Instance; 
			}
			set {
				gxTv_SdtAzureAdSettings_Instance = value;
				SetDirty("Instance");
			}
		}

		[SoapElement(ElementName="RedirectUri")]
		[XmlElement(ElementName="RedirectUri")]
		public string gxTpr_Redirecturi
		{
			get {
				return gxTv_SdtAzureAdSettings_Redirecturi; 
			}
			set {
				gxTv_SdtAzureAdSettings_Redirecturi = value;
				SetDirty("Redirecturi");
			}
		}

		[SoapElement(ElementName="ProcessUri")]
		[XmlElement(ElementName="ProcessUri")]
		public string gxTpr_Processuri
		{
			get {
				return gxTv_SdtAzureAdSettings_Processuri; 
			}
			set {
				gxTv_SdtAzureAdSettings_Processuri = value;
				SetDirty("Processuri");
			}
		}

		[SoapElement(ElementName="LogoutUri")]
		[XmlElement(ElementName="LogoutUri")]
		public string gxTpr_Logouturi
		{
			get {
				return gxTv_SdtAzureAdSettings_Logouturi; 
			}
			set {
				gxTv_SdtAzureAdSettings_Logouturi = value;
				SetDirty("Logouturi");
			}
		}

		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}

		public void initialize()
		{
			gxTv_SdtAzureAdSettings_Clientid = "";
			gxTv_SdtAzureAdSettings_Tenantid = "";
			gxTv_SdtAzureAdSettings_Instance = "";
			gxTv_SdtAzureAdSettings_Redirecturi = "";
			gxTv_SdtAzureAdSettings_Processuri = "";
			gxTv_SdtAzureAdSettings_Logouturi = "";
			return  ;
		}

	}
}
