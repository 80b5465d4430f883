using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Web;
using System.Web.Hosting;
using System.Web.SessionState;
using EntraSignIn;
using GeneXus.Application;
using GeneXus.Encryption;
using GeneXus.Http;
using Xunit;

namespace GeneXus.Programs.Tests
{
	/// Parts 011, 018, 031: the Entra ID sign-in joined end to end against the sign-in service's
	/// stand-in (stubs/EntraSignIn): the login page's redirect, the callback's token request, the
	/// e-mail's login check up to the licence check.
	[Collection("db")]
	public class Tests011Entra
	{
		/// Requests run in an ASP.NET application of their own over the test's web root (its settings
		/// turn Entra ID on), as the program's host runs them; cookies pass as "name=value".
		public class Host : MarshalByRefObject
		{
			class Worker : SimpleWorkerRequest
			{
				readonly string cookie;

				public Worker(string page, string cookie) : base(page, "", TextWriter.Null) { this.cookie = cookie; }

				public override string GetKnownRequestHeader(int index)
				{
					return index == HeaderCookie ? cookie : index == HeaderHost ? "127.0.0.1" : base.GetKnownRequestHeader(index);
				}
			}

			static HttpContext Request(string page, string[] cookies)
			{
				var http = new HttpContext(new Worker(page, string.Join("; ", cookies)));
				SessionStateUtility.AddHttpSessionStateToContext(http, new HttpSessionStateContainer(Guid.NewGuid().ToString("N"), new SessionStateItemCollection(),
					new HttpStaticObjectsCollection(), 20, true, HttpCookieMode.UseCookies, SessionStateMode.InProc, false));
				HttpContext.Current = http;
				return http;
			}

			/// The login page as web.config maps it: its status, the redirect, the cookies it set.
			public string[] Login()
			{
				HttpContext http = Request("fennovan.aspx", new string[0]);
				new GXHandlerFactory().GetHandler(http, "GET", "/fennovan.aspx", "").ProcessRequest(http);
				var answer = new List<string> { http.Response.StatusCode.ToString(), http.Response.RedirectLocation };
				foreach (string name in http.Response.Cookies.AllKeys)
					answer.Add(name + "=" + http.Response.Cookies[name].Value);
				return answer.ToArray();
			}

			/// The callback on the cookies given, then the login check of the e-mail it gives (company
			/// in the session global, as the login page leaves it); the log lines written meanwhile.
			public string Callback(string[] cookies, string company, out bool isOkCallback, out string email, out bool isOkLogin)
			{
				Request("puenteauthpkcee.aspx", cookies);
				var log = new StringWriter();
				var listener = new TextWriterTraceListener(log);
				Trace.Listeners.Add(listener);
				IGxContext context = new GxContext();
				new pprocesocallbackentraidpkcee(context).execute(out isOkCallback, out email);
				SdtsdtGlobal global = new SdtsdtGlobal(context);
				global.gxTpr_Base = company;
				new set_sdtglobal(context).execute(ref global);
				new pvalidologinentraid(context).execute(email, company, out isOkLogin);
				context.CloseConnections();
				Trace.Listeners.Remove(listener);
				return log.ToString();
			}
		}

		static int FreePort()
		{
			var l = new TcpListener(IPAddress.Loopback, 0);
			l.Start();
			int port = ((IPEndPoint)l.LocalEndpoint).Port;
			l.Stop();
			return port;
		}

		// The test's web root: the program's assemblies in bin/, web.config and the settings shipped in
		// web/, with Entra ID on and the settings file's Instance at the stand-in.
		static string WebRoot(string instance)
		{
			string web = Path.Combine(ServerFixture.RepoRoot, "web"), root = Path.Combine(Path.GetTempPath(), "gx-entra-" + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(Path.Combine(root, "bin"));
			foreach (string f in Directory.GetFiles(AppDomain.CurrentDomain.BaseDirectory))
				if (f.EndsWith(".dll") || f.EndsWith(".exe"))
					File.Copy(f, Path.Combine(root, "bin", Path.GetFileName(f)));
			foreach (string f in new[] { "web.config", "gente.ini" })
				File.Copy(Path.Combine(web, f), Path.Combine(root, f));
			string ini = File.ReadAllText(Path.Combine(web, "saicoagentraid.ini"));
			File.WriteAllText(Path.Combine(root, "saicoagentraid.ini"), ini.Replace("habilitaEntraID=N", "habilitaEntraID=S"));
			string name = Regex.Match(ini, "nombreArchivoAzure=(.*)").Groups[1].Value.Trim();
			string json = File.ReadAllText(Path.Combine(web, name + ".json"));
			json = Regex.Replace(json, "\"Instance\":\"[^\"]*\"", "\"Instance\":\"" + Crypto.Encrypt64(instance, "00000000000000000000000000000000") + "\"");
			File.WriteAllText(Path.Combine(root, name + ".json"), json);
			return root;
		}

		static string Value(string[] cookies, string name)
		{
			foreach (string c in cookies)
				if (c.StartsWith(name + "="))
					return c.Substring(name.Length + 1);
			return null;
		}

		[Fact]
		public async Task SignInRedirectsGetsTheTokenAndStopsAtTheLicenceCheck()
		{
			using (ProcDb db = new ProcDb("EMPRESA"))
			using (SignInService entra = new SignInService(FreePort(), "ana@empresa.uy"))
			{
				string par = "INSERT INTO Parametr (ParTabla, ParParamet, ParIndice, ParValorNu, ParValorCa) VALUES ('VARIOS',@p1,0,@p0,@p2)";
				db.Exec(par, 0, "Aplicacion", "GEN");
				db.Exec(par, 60, "VERGEN", "");
				db.Exec(par, 3, "VERGENWEB", "");
				db.Exec("INSERT INTO Funciona (FunId, FunUsuUpn, FunActEgr, FunUsaAG, FunNomApe) VALUES (7,'ana@empresa.uy','A',1,'Ana')");
				db.ExecIn("TELLAVIO_MASTER", "INSERT INTO U (UClave, UData) VALUES ('Version','5')");
				string root = WebRoot(entra.Instance);
				try
				{
					var host = (Host)ApplicationHost.CreateApplicationHost(typeof(Host), "/", root + "/");
					// The login page sends the browser to the authorize URL that the wrapper built.
					string[] login = host.Login();
					Assert.Equal("302", login[0]);
					string location = login[1];
					Assert.StartsWith(entra.Instance + "empresa/oauth2/v2.0/authorize?client_id=autogestion&response_type=code&redirect_uri=" + HttpUtility.UrlEncode("http://127.0.0.1/puenteauthpkcee.aspx"), location);
					Assert.Contains("&state=" + Value(login, "auth_state") + "&", location);
					// The service signs the user in and sends the browser back with a code.
					string back;
					using (var client = new HttpClient(new HttpClientHandler { AllowAutoRedirect = false }))
						back = (await client.GetAsync(location)).Headers.Location.ToString();
					Assert.StartsWith("http://127.0.0.1/puenteauthpkcee.aspx?code=", back);
					string code = HttpUtility.ParseQueryString(new Uri(back).Query)["code"];
					var cookies = new List<string>(login);
					cookies.RemoveRange(0, 2);
					// The callback, on the cookies that LoginEntra set and the code, gets the token; the
					// e-mail's login check runs up to the licence check, which refuses it.
					bool isOk, isOkLogin;
					string email;
					string log = host.Callback(cookies.Concat(new[] { "auth_code=" + code }).ToArray(), "EMPRESA", out isOk, out email, out isOkLogin);
					Assert.True(isOk);
					Assert.Equal("ana@empresa.uy", email);
					Assert.False(isOkLogin);
					Assert.Contains("Error al controlar la cantidad de empresas de Autogestión", log);
					// A code the service refuses (this one, redeemed already) ends in the callback's failure.
					host.Callback(cookies.Concat(new[] { "auth_code=" + code }).ToArray(), "EMPRESA", out isOk, out email, out isOkLogin);
					Assert.False(isOk);
					Assert.Equal("", email);
				}
				finally
				{
					Directory.Delete(root, true);
				}
			}
		}
	}
}
