using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading.Tasks;
using System.Web;
using System.Web.Mvc;
using System.Web.Optimization;
using System.Web.Routing;
using System.Web.SessionState;
using EntraIDMS;
using Microsoft.IdentityModel.Protocols.OpenIdConnect;
using Microsoft.Owin.Builder;
using Microsoft.Owin.Security.Cookies;
using Microsoft.Owin.Security.Notifications;
using Microsoft.Owin.Security.OpenIdConnect;
using Xunit;

namespace GeneXus.Programs.Tests
{
	/// Part 010: the template's start (MvcApplication.Application_Start, Startup.Configuration on the
	/// OWIN stand-in) and what it registers.
	public class Tests010
	{
		[Fact]
		public async Task TemplateStartRegistersRoutesFiltersBundlesAndSignIn()
		{
			typeof(MvcApplication).GetMethod("Application_Start", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(new MvcApplication(), null);
			// No area exists: the two routes of RouteConfig.
			Assert.Equal(2, RouteTable.Routes.Count);
			Route axd = (Route)RouteTable.Routes[0], def = (Route)RouteTable.Routes["Default"];
			Assert.Equal("{resource}.axd/{*pathInfo}", axd.Url);
			Assert.IsType<StopRoutingHandler>(axd.RouteHandler);
			Assert.Equal("{controller}/{action}/{id}", def.Url);
			Assert.Equal("Home", def.Defaults["controller"]);
			Assert.Equal("Index", def.Defaults["action"]);
			Assert.Same(UrlParameter.Optional, def.Defaults["id"]);
			Assert.IsType<HandleErrorAttribute>(GlobalFilters.Filters.Single().Instance);
			Assert.Equal(new[] { "~/bundles/jquery", "~/bundles/jqueryval", "~/bundles/modernizr", "~/bundles/bootstrap", "~/Content/css" }, BundleTable.Bundles.Select(b => b.Path));
			Assert.Equal(new[] { "~/Scripts/bootstrap.js", "~/Scripts/respond.js" }, BundleTable.Bundles[3].Files);
			Assert.IsType<StyleBundle>(BundleTable.Bundles[4]);

			// Startup reads AzureAdSettings.json from the application folder.
			string settings = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "AzureAdSettings.json");
			File.WriteAllText(settings, "{\"ClientId\":\"cliente-1\",\"TenantId\":\"tenant-1\",\"RedirectUri\":\"http://127.0.0.1/\",\"Instance\":\"http://127.0.0.1/\"}");
			var app = new AppBuilder();
			try
			{
				new Startup().Configuration(app);
			}
			finally
			{
				File.Delete(settings);
			}
			Assert.Equal("Cookies", app.Properties["security.DefaultSignInAsAuthenticationType"]);
			Assert.Equal(2, app.Middleware.Count);
			Assert.Equal("Cookies", ((CookieAuthenticationOptions)app.Middleware[0].Value[0]).AuthenticationType);
			var oidc = (OpenIdConnectAuthenticationOptions)app.Middleware[1].Value[0];
			Assert.Equal("cliente-1", oidc.ClientId);
			Assert.Equal("https://login.microsoftonline.com/tenant-1/v2.0", oidc.Authority);
			Assert.Equal("http://127.0.0.1/", oidc.RedirectUri);
			Assert.Equal("id_token", oidc.ResponseType);
			Assert.Equal("openid profile email", oidc.Scope);
			Assert.Equal("name", oidc.TokenValidationParameters.NameClaimType);
			Assert.True(oidc.TokenValidationParameters.ValidateIssuer);
			// A failed sign-in is answered by the error page, with the reason.
			var failed = new AuthenticationFailedNotification<OpenIdConnectMessage, OpenIdConnectAuthenticationOptions> { Exception = new Exception("token vencido") };
			await oidc.Notifications.AuthenticationFailed(failed);
			Assert.True(failed.Handled);
			Assert.Equal("/Home/Error?message=token+vencido", failed.Response.Headers["Location"]);
		}

		// The sign-in's callback (ProcessCallback) with the state of this browser's sign-in: a session
		// cookie for the token's e-mail only when the token was issued for this sign-in (its nonce) and
		// this application (its audience, the settings' ClientId).
		[Theory]
		[InlineData("nonce-1", "cliente-1", true)]
		[InlineData("nonce-2", "cliente-1", false)]
		[InlineData("nonce-1", "cliente-2", false)]
		public void CallbackSignsInOnlyWithATokenForThisSignIn(string nonce, string aud, bool signedIn)
		{
			// The application's folder, where System.Web reads web.config, as the page tests set it.
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(PageHost).TypeHandle);
			HttpContext.Current = new HttpContext(new System.Web.Hosting.SimpleWorkerRequest("puenteauth.aspx", "", TextWriter.Null));
			SessionStateUtility.AddHttpSessionStateToContext(HttpContext.Current, new HttpSessionStateContainer("s", new SessionStateItemCollection(), new HttpStaticObjectsCollection(), 20, true, HttpCookieMode.UseCookies, SessionStateMode.InProc, false));
			HttpContext.Current.Request.Cookies.Add(new HttpCookie("auth_state", "sesion-1"));
			HttpContext.Current.Request.Cookies.Add(new HttpCookie("auth_nonce", "nonce-1"));
			string settings = HttpContext.Current.Server.MapPath("~/AzureAdSettings.json");
			File.WriteAllText(settings, "{\"ClientId\":\"cliente-1\",\"TenantId\":\"tenant-1\",\"RedirectUri\":\"http://127.0.0.1/\",\"Instance\":\"https://login.microsoftonline.com/\"}");
			try
			{
				long exp = DateTimeOffset.UtcNow.AddHours(1).ToUnixTimeSeconds();
				string payload = Convert.ToBase64String(Encoding.UTF8.GetBytes("{\"aud\":\"" + aud + "\",\"iss\":\"https://login.microsoftonline.com/tenant-1/v2.0\",\"exp\":" + exp + ",\"nonce\":\"" + nonce + "\",\"email\":\"ana@empresa.uy\"}")).TrimEnd('=').Replace('+', '-').Replace('/', '_');
				EntraIdAuthWrapper.ProcessCallback("eyJhbGciOiJub25lIn0." + payload + ".", "sesion-1");
				Assert.Equal(signedIn, HttpContext.Current.Response.Cookies.AllKeys.Contains("session_token"));
			}
			finally
			{
				HttpContext.Current = null;
				File.Delete(settings);
			}
		}
	}
}
