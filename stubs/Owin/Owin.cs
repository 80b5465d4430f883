// Stand-in for the Owin package's IAppBuilder and the Katana "Use..." extensions that EntraIDMS (part 010) calls.
using System;
using System.Collections.Generic;
using Microsoft.Owin.Security.Cookies;
using Microsoft.Owin.Security.OpenIdConnect;

namespace Owin
{
	public interface IAppBuilder
	{
		IDictionary<string, object> Properties { get; }
		IAppBuilder Use(object middleware, params object[] args);
	}

	public static class AppBuilderSecurityExtensions
	{
		public static void SetDefaultSignInAsAuthenticationType(this IAppBuilder app, string authenticationType)
		{
			app.Properties["security.DefaultSignInAsAuthenticationType"] = authenticationType;
		}

		public static IAppBuilder UseCookieAuthentication(this IAppBuilder app, CookieAuthenticationOptions options)
		{
			return app.Use(typeof(CookieAuthenticationOptions), options);
		}

		public static IAppBuilder UseOpenIdConnectAuthentication(this IAppBuilder app, OpenIdConnectAuthenticationOptions options)
		{
			return app.Use(typeof(OpenIdConnectAuthenticationOptions), options);
		}
	}
}
