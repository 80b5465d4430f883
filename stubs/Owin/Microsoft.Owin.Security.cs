// Stand-in for Microsoft.Owin.Security(.Cookies/.OpenIdConnect): the options and notifications EntraIDMS's Startup sets.
using System;
using System.Security.Claims;
using System.Threading.Tasks;
using Microsoft.IdentityModel.Protocols.OpenIdConnect;
using Microsoft.IdentityModel.Tokens;

namespace Microsoft.Owin.Security
{
	public class AuthenticationTicket
	{
		public AuthenticationTicket(ClaimsIdentity identity)
		{
			Identity = identity;
		}

		public ClaimsIdentity Identity { get; private set; }
	}

	public class AuthenticationOptions
	{
		public string AuthenticationType { get; set; }
	}
}

namespace Microsoft.Owin.Security.Notifications
{
	public class BaseNotification<TOptions>
	{
		public IOwinResponse Response { get; set; } = new OwinResponse();
		public TOptions Options { get; set; }
		public bool Handled { get; private set; }

		public void HandleResponse()
		{
			Handled = true;
		}
	}

	public class AuthenticationFailedNotification<TMessage, TOptions> : BaseNotification<TOptions>
	{
		public TMessage ProtocolMessage { get; set; }
		public Exception Exception { get; set; }
	}

	public class SecurityTokenValidatedNotification<TMessage, TOptions> : BaseNotification<TOptions>
	{
		public TMessage ProtocolMessage { get; set; }
		public AuthenticationTicket AuthenticationTicket { get; set; }
	}
}

namespace Microsoft.Owin.Security.Cookies
{
	public static class CookieAuthenticationDefaults
	{
		public const string AuthenticationType = "Cookies";
	}

	public class CookieAuthenticationOptions : AuthenticationOptions
	{
		public CookieAuthenticationOptions()
		{
			AuthenticationType = CookieAuthenticationDefaults.AuthenticationType;
		}
	}
}

namespace Microsoft.Owin.Security.OpenIdConnect
{
	using Microsoft.Owin.Security.Notifications;

	public class OpenIdConnectAuthenticationOptions : AuthenticationOptions
	{
		public OpenIdConnectAuthenticationOptions()
		{
			AuthenticationType = "OpenIdConnect";
			Notifications = new OpenIdConnectAuthenticationNotifications();
		}

		public string ClientId { get; set; }
		public string Authority { get; set; }
		public string RedirectUri { get; set; }
		public string ResponseType { get; set; }
		public string Scope { get; set; }
		public string PostLogoutRedirectUri { get; set; }
		public TokenValidationParameters TokenValidationParameters { get; set; }
		public OpenIdConnectAuthenticationNotifications Notifications { get; set; }
	}

	public class OpenIdConnectAuthenticationNotifications
	{
		public OpenIdConnectAuthenticationNotifications()
		{
			AuthenticationFailed = n => Task.FromResult(0);
			SecurityTokenValidated = n => Task.FromResult(0);
		}

		public Func<AuthenticationFailedNotification<OpenIdConnectMessage, OpenIdConnectAuthenticationOptions>, Task> AuthenticationFailed { get; set; }
		public Func<SecurityTokenValidatedNotification<OpenIdConnectMessage, OpenIdConnectAuthenticationOptions>, Task> SecurityTokenValidated { get; set; }
	}
}
