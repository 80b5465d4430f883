/*
 * Sets up the ASP.NET application. At start it registers areas, global filters, routes and bundles
 * in that order. On every request it adds CORS headers and answers OPTIONS preflight requests
 * directly.
 */
using System;
using System.Web;
using System.Web.Mvc;
using System.Web.Optimization;
using System.Web.Routing;
using Newtonsoft.Json;

namespace EntraIDMS
{
    public class MvcApplication : System.Web.HttpApplication
    {
        protected void Application_Start()
        {
            AreaRegistration.RegisterAllAreas();

            // Registrar filtros globales
            FilterConfig.RegisterGlobalFilters(GlobalFilters.Filters);

            // Registrar rutas
            RouteConfig.RegisterRoutes(RouteTable.Routes);

            // Registrar bundles
            BundleConfig.RegisterBundles(BundleTable.Bundles);
        }

        protected void Application_BeginRequest()
        {
            // Configurar cabeceras CORS básicas
            HttpContext.Current.Response.AddHeader("Access-Control-Allow-Origin", "http://localhost");
            // The headers are added before the OPTIONS check, so preflight responses carry them as
            // well.
            HttpContext.Current.Response.AddHeader("Access-Control-Allow-Methods", "GET, POST");
            HttpContext.Current.Response.AddHeader("Access-Control-Allow-Headers", "Content-Type");

            // Manejar preflight CORS
            if (HttpContext.Current.Request.HttpMethod == "OPTIONS")
            {
                HttpContext.Current.Response.StatusCode = 200;
                // Response.End stops the request at this point, so no controller runs for an
                // OPTIONS request.
                HttpContext.Current.Response.End();
            }
        }
    }
}
