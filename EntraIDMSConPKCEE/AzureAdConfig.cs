/*
 * Supplies Azure AD settings from two sources. Instance properties are filled by deserializing
 * AzureAdSettings.json, and static properties are read from appSettings on each access.
 * LoadFromJson maps the file's virtual path when a request is in progress, and otherwise looks
 * beside the application's base directory.
 */
using System;
using System.Configuration;
using System.IO;
using Newtonsoft.Json;
using System.Web;

namespace EntraIDMSConPKCEE
{
    public class AzureAdConfig
    {
        public string ClientId { get; set; }
        public string TenantId { get; set; }
        public string RedirectUri { get; set; }
        public string Instance { get; set; }
        public static string[] Scopes
        {
            get
            {
                // The setting is one space-separated string; "openid profile" becomes two entries,
                // and a doubled space would add an empty one.
                return ConfigurationManager.AppSettings["AzureAd:Scopes"].Split(' ');
            }
        }
        
        public static string Domain
        {
            get
            {
                return ConfigurationManager.AppSettings["AzureAd:Domain"];
            }
        }


        public static AzureAdConfig LoadFromJson()
        {
            string jsonFilePath;
            if (HttpContext.Current != null)
            {
                // Get the file from the virtual path (~/)
                jsonFilePath = HttpContext.Current.Server.MapPath("~/AzureAdSettings.json");
            }
            else
            {
                // Without a current request there is no Server to map "~/", so the base directory
                // is used instead.
                jsonFilePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "AzureAdSettings.json");
            }

            string jsonContent = File.ReadAllText(jsonFilePath);
            Console.WriteLine("Contenido JSON: " + jsonContent);

            // Json.NET matches JSON keys to the four instance properties ignoring case, and any
            // key that is missing leaves its property null.
            AzureAdConfig config = JsonConvert.DeserializeObject<AzureAdConfig>(jsonContent);
            return config;
        }
    }
}
