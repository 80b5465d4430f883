// Stand-in for the Entra ID sign-in service (the authorize and token endpoints,
// {Instance}{TenantId}/oauth2/v2.0/authorize and /token) that EntraIDMSConPKCEE's EntraIdAuthWrapper
// sends the browser to and posts the code to. It listens on 127.0.0.1 and signs in the one user it was
// started with: authorize answers with a new code for that user (redirect to redirect_uri with code and
// state); token takes a code that it gave, once, with the code_verifier of its code_challenge, and answers
// with an id token (a JWT, not signed) carrying the nonce of the authorize request, the client as
// audience, the issuer the wrapper expects and the user's e-mail. Any other code is refused as the
// service refuses it (400, invalid_grant). Not part of the program's start: a try or a test starts it:
//     mono EntraSignIn.exe [port (8091)] [e-mail]
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Web;
using System.Web.Script.Serialization;

namespace EntraSignIn
{
	public class SignInService : IDisposable
	{
		class Grant
		{
			public string ClientId, RedirectUri, Challenge, Nonce, Tenant;
		}

		readonly HttpListener listener = new HttpListener();
		readonly Dictionary<string, Grant> grants = new Dictionary<string, Grant>();
		readonly JavaScriptSerializer json = new JavaScriptSerializer();

		/// The user signed in, and the service's address (the settings' Instance).
		public string Email { get; private set; }
		public string Instance { get; private set; }

		public SignInService(int port, string email)
		{
			Email = email;
			Instance = "http://127.0.0.1:" + port + "/";
			listener.Prefixes.Add(Instance);
			listener.Start();
			new Thread(Serve) { IsBackground = true }.Start();
		}

		public static void Main(string[] args)
		{
			using (var service = new SignInService(args.Length > 0 ? int.Parse(args[0]) : 8091, args.Length > 1 ? args[1] : "ana@empresa.uy"))
			{
				Console.WriteLine("Entra ID stand-in at " + service.Instance + " signs in " + service.Email + " (Ctrl-C stops)");
				Thread.Sleep(Timeout.Infinite);
			}
		}

		void Serve()
		{
			while (listener.IsListening)
			{
				HttpListenerContext c;
				try { c = listener.GetContext(); }
				catch (Exception) { return; }
				try { Answer(c); }
				catch (Exception e) { Send(c.Response, 500, new Dictionary<string, object> { { "error", "server_error" }, { "error_description", e.Message } }); }
			}
		}

		void Answer(HttpListenerContext c)
		{
			// /{tenant}/oauth2/v2.0/{authorize|token}
			string[] path = c.Request.Url.AbsolutePath.Trim('/').Split('/');
			string endpoint = path.Length == 4 && path[1] == "oauth2" && path[2] == "v2.0" ? path[3] : "";
			if (endpoint == "authorize")
			{
				NameValueCollection q = HttpUtility.ParseQueryString(c.Request.Url.Query);
				if (q["response_type"] != "code" || string.IsNullOrEmpty(q["redirect_uri"]) || q["code_challenge_method"] != "S256")
				{
					Send(c.Response, 400, Error("invalid_request", "response_type code, a redirect_uri and an S256 code_challenge are required."));
					return;
				}
				string code = Random(32);
				lock (grants)
					grants[code] = new Grant { ClientId = q["client_id"], RedirectUri = q["redirect_uri"], Challenge = q["code_challenge"], Nonce = q["nonce"], Tenant = path[0] };
				c.Response.Redirect(q["redirect_uri"] + (q["redirect_uri"].Contains("?") ? "&" : "?") + "code=" + code + "&state=" + HttpUtility.UrlEncode(q["state"]));
				c.Response.Close();
			}
			else if (endpoint == "token" && c.Request.HttpMethod == "POST")
			{
				NameValueCollection f;
				using (var r = new StreamReader(c.Request.InputStream, Encoding.UTF8))
					f = HttpUtility.ParseQueryString(r.ReadToEnd());
				Grant g = null;
				lock (grants)
					if (f["code"] != null && grants.TryGetValue(f["code"], out g))
						grants.Remove(f["code"]);
				if (f["grant_type"] != "authorization_code" || g == null || g.ClientId != f["client_id"] || g.RedirectUri != f["redirect_uri"] || g.Challenge != Challenge(f["code_verifier"] ?? ""))
				{
					Send(c.Response, 400, Error("invalid_grant", "The authorization code is not valid, was already redeemed, or does not match the client, redirect_uri or code_verifier."));
					return;
				}
				long now = (long)(DateTime.UtcNow - new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc)).TotalSeconds;
				var claims = new Dictionary<string, object>
				{
					{ "aud", g.ClientId }, { "iss", "https://login.microsoftonline.com/" + g.Tenant + "/v2.0" },
					{ "iat", now }, { "nbf", now }, { "exp", now + 3600 }, { "nonce", g.Nonce },
					{ "email", Email }, { "preferred_username", Email }, { "tid", g.Tenant }, { "ver", "2.0" },
				};
				string idToken = Base64Url(json.Serialize(new Dictionary<string, object> { { "alg", "none" }, { "typ", "JWT" } })) + "." + Base64Url(json.Serialize(claims)) + ".";
				Send(c.Response, 200, new Dictionary<string, object>
				{
					{ "token_type", "Bearer" }, { "scope", "openid profile email" }, { "expires_in", 3600 },
					{ "access_token", Random(48) }, { "id_token", idToken },
				});
			}
			else
				Send(c.Response, 404, Error("invalid_request", "Unknown endpoint."));
		}

		static Dictionary<string, object> Error(string error, string description)
		{
			return new Dictionary<string, object> { { "error", error }, { "error_description", description } };
		}

		void Send(HttpListenerResponse response, int status, Dictionary<string, object> body)
		{
			byte[] b = Encoding.UTF8.GetBytes(json.Serialize(body));
			response.StatusCode = status;
			response.ContentType = "application/json; charset=utf-8";
			response.ContentLength64 = b.Length;
			response.OutputStream.Write(b, 0, b.Length);
			response.Close();
		}

		static string Base64Url(byte[] b)
		{
			return Convert.ToBase64String(b).TrimEnd('=').Replace('+', '-').Replace('/', '_');
		}

		static string Base64Url(string s)
		{
			return Base64Url(Encoding.UTF8.GetBytes(s));
		}

		static string Random(int bytes)
		{
			byte[] b = new byte[bytes];
			using (var rng = RandomNumberGenerator.Create())
				rng.GetBytes(b);
			return Base64Url(b);
		}

		static string Challenge(string verifier)
		{
			using (var sha = SHA256.Create())
				return Base64Url(sha.ComputeHash(Encoding.ASCII.GetBytes(verifier)));
		}

		public void Dispose()
		{
			listener.Close();
		}
	}
}
