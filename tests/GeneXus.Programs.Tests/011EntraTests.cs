using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using EntraSignIn;
using GeneXus.Encryption;
using Xunit;

namespace GeneXus.Programs.Tests
{
	/// Parts 011, 018, 031 and the pages puenteauthpkcee and process_tokenpkcee: the Entra ID sign-in
	/// over HTTP through a program started with Entra ID on, from the login page through the sign-in
	/// service's stand-in (stubs/EntraSignIn) and back, up to the licence check, which refuses it.
	[Collection("server")]
	public class Tests011Entra
	{
		static int FreePort()
		{
			var l = new TcpListener(IPAddress.Loopback, 0);
			l.Start();
			int port = ((IPEndPoint)l.LocalEndpoint).Port;
			l.Stop();
			return port;
		}

		// The program's own web root for the test: the assemblies that start.sh built in web/bin,
		// web.config and the settings shipped in web/, with Entra ID on and the sign-in settings'
		// Instance at the stand-in.
		static string WebRoot(string instance)
		{
			string web = Path.Combine(ServerFixture.RepoRoot, "web"), root = Path.Combine(Path.GetTempPath(), "gx-entra-" + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(Path.Combine(root, "bin"));
			foreach (string f in Directory.GetFiles(Path.Combine(web, "bin")))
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

		// A browser on the program: its own cookies, redirects followed by Browse.
		static HttpClient Browser(ServerFixture server)
		{
			var handler = new HttpClientHandler { CookieContainer = new CookieContainer(), AllowAutoRedirect = false };
			return new HttpClient(handler) { BaseAddress = new Uri(server.BaseUrl), Timeout = TimeSpan.FromMinutes(3) };
		}

		// A browser's GET that follows the redirects; the pages it was sent to are added to path.
		static async Task<HttpResponseMessage> Browse(HttpClient client, string url, List<string> path)
		{
			HttpResponseMessage response = await client.GetAsync(url);
			while (response.StatusCode == HttpStatusCode.Found)
			{
				Uri next = new Uri(response.RequestMessage.RequestUri, response.Headers.Location);
				path.Add(next.GetLeftPart(UriPartial.Path));
				response = await client.GetAsync(next);
			}
			return response;
		}

		[Fact]
		public async Task SignInComesBackThroughTheBridgeAndEndsInTheLicenceCheckRefusal()
		{
			using (SignInService entra = new SignInService(FreePort(), "ana@empresa.uy"))
			{
				string root = WebRoot(entra.Instance);
				try
				{
					using (ServerFixture server = new ServerFixture(root))
					{
						// The default company (a new session names none): what the e-mail's login check reads
						// before the licence check, and the employee signed in.
						string par = "INSERT INTO Parametr (ParTabla, ParParamet, ParIndice, ParValorNu, ParValorCa) VALUES ('VARIOS',@p1,0,@p0,@p2)";
						TestDb.Execute(server.DataFolder, "DEMO", par, 0, "Aplicacion", "GEN");
						TestDb.Execute(server.DataFolder, "DEMO", par, 60, "VERGEN", "");
						TestDb.Execute(server.DataFolder, "DEMO", par, 3, "VERGENWEB", "");
						TestDb.Execute(server.DataFolder, "DEMO", "INSERT INTO Funciona (FunId, FunUsuUpn, FunActEgr, FunUsaAG, FunNomApe) VALUES (7,'ana@empresa.uy','A',1,'Ana')");
						using (HttpClient client = Browser(server))
						{
							// The login page sends the browser to the service, which sends it back to the bridge
							// with a code; the bridge sends it on to process_tokenpkcee, which gets the token and
							// runs the login check: the licence check refuses, and the page stays on its refusal.
							var path = new List<string>();
							HttpResponseMessage response = await Browse(client, "fennovan.aspx", path);
							Assert.Equal(new[] { entra.Instance + "empresa/oauth2/v2.0/authorize", server.BaseUrl + "puenteauthpkcee.aspx", server.BaseUrl + "process_tokenpkcee.aspx" }, path);
							Assert.Equal(HttpStatusCode.OK, response.StatusCode);
							Assert.Contains("Usuario, contraseña o empresa incorrecta", WebUtility.HtmlDecode(await response.Content.ReadAsStringAsync()));
							string log = "";
							for (int i = 0; i < 50 && !log.Contains("pValidoLoginEntraID: Error al controlar"); i++)
							{
								using (var f = new FileStream(server.LogFile, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
									log = new StreamReader(f).ReadToEnd();
								await Task.Delay(100);
							}
							Assert.Contains("emailEntra ana@empresa.uy", log);
							Assert.Contains("pValidoLoginEntraID: Error al controlar la cantidad de empresas de Autogestión", log);
						}
						// An error that the service sends back (no code) ends in the same refusal.
						using (HttpClient client = Browser(server))
						{
							var path = new List<string>();
							HttpResponseMessage response = await Browse(client, "puenteauthpkcee.aspx?error=access_denied&error_description=denegado&state=x", path);
							Assert.Equal(new[] { server.BaseUrl + "process_tokenpkcee.aspx" }, path);
							Assert.Contains("Usuario, contraseña o empresa incorrecta", WebUtility.HtmlDecode(await response.Content.ReadAsStringAsync()));
						}
						// A code that comes back with a state other than the one this browser's sign-in began
						// with is not kept: the same refusal, and no session cookie.
						using (HttpClient client = Browser(server))
						{
							HttpResponseMessage response = await client.GetAsync("fennovan.aspx");
							response = await client.GetAsync(response.Headers.Location);
							response = await Browse(client, Regex.Replace(response.Headers.Location.ToString(), "state=[^&]*", "state=otro"), new List<string>());
							Assert.Contains("Usuario, contraseña o empresa incorrecta", WebUtility.HtmlDecode(await response.Content.ReadAsStringAsync()));
							Assert.DoesNotContain("SAICOAGEIDCK_ST", string.Join(";", response.Headers.TryGetValues("Set-Cookie", out IEnumerable<string> set) ? set : new string[0]));
						}
					}
				}
				finally
				{
					Directory.Delete(root, true);
				}
			}
		}
	}
}
