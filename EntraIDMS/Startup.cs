/*
 * Configures the OWIN pipeline with cookie authentication as the default sign-in target. It adds
 * OpenID Connect against Entra ID, taking ClientId, TenantId and RedirectUri from AzureAdConfig
 * and asking for an id token only. Validation failures redirect to /Home/Error with the exception
 * message. A validated token passes through SecurityTokenValidated and is then signed into the
 * cookie scheme.
 */
using System;
using System.Configuration;
using System.Security.Claims;
using System.Threading.Tasks;
using System.Web;
using Microsoft.IdentityModel.Protocols.OpenIdConnect;
using Microsoft.Owin.Security;
using Microsoft.Owin.Security.Cookies;
using Microsoft.Owin.Security.OpenIdConnect;
using Owin;
using Microsoft.IdentityModel.Tokens;
using Microsoft.Owin;
using EntraIDMSConPKCEE;

namespace EntraIDMS
{
    public class Startup
    {
        public void Configuration(IAppBuilder app)
        {
            // Cargar configuración usando nuestro método seguro
            var config = AzureAdConfig.LoadFromJson();

            // The OpenID Connect middleware signs validated identities into this type, which must
            // match the AuthenticationType of the cookie middleware registered next.
            app.SetDefaultSignInAsAuthenticationType(CookieAuthenticationDefaults.AuthenticationType);

            app.UseCookieAuthentication(new CookieAuthenticationOptions
            {
                AuthenticationType = CookieAuthenticationDefaults.AuthenticationType
            });

            app.UseOpenIdConnectAuthentication(
            new OpenIdConnectAuthenticationOptions
            {
                ClientId = config.ClientId,
                Authority = "https://login.microsoftonline.com/" + config.TenantId + "/v2.0",
                RedirectUri = config.RedirectUri,
                ResponseType = "id_token",
                Scope = "openid profile email",
                PostLogoutRedirectUri = "https://localhost:44310/",
                TokenValidationParameters = new TokenValidationParameters
                {
                    NameClaimType = "name",
                    ValidateIssuer = true
                },
                Notifications = new OpenIdConnectAuthenticationNotifications
                {
                    AuthenticationFailed = context =>
                    {
                        // HandleResponse stops the middleware's own error handling so that the
                        // redirect below becomes the response; the exception message is
                        // URL-encoded into the query string.
                        context.HandleResponse();
                        context.Response.Redirect("/Home/Error?message=" + HttpUtility.UrlEncode(context.Exception.Message));
                        return Task.CompletedTask;
                    },
                    SecurityTokenValidated = ctx =>
                    {
                        string state = ctx.ProtocolMessage.State;

                        // Builds an AuthResult from the protocol message and the ticket's identity
                        // name; the task then completes without changing the ticket.
                        var authResult = new AuthResult
                        {
                            Success = true,
                            IdToken = ctx.ProtocolMessage.IdToken,
                            UserName = ctx.AuthenticationTicket.Identity.Name
                        };

                        return Task.CompletedTask;
                    }
                }
            });
        }
    }
}
