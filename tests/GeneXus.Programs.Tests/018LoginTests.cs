using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Xunit;

namespace GeneXus.Programs.Tests
{
	/// Part 018, fennovan.aspx: the login page served by the started program, its form posted as a
	/// browser posts it (every input of the page, plus the name and value of the pressed button).
	[Collection("server")]
	public class Tests018Login
	{
		readonly ServerFixture server;

		public Tests018Login(ServerFixture server) { this.server = server; }

		HttpClient NewClient()
		{
			var handler = new HttpClientHandler { CookieContainer = new CookieContainer(), AllowAutoRedirect = false };
			return new HttpClient(handler) { BaseAddress = new Uri(server.BaseUrl), Timeout = TimeSpan.FromMinutes(3) };
		}

		// Posts the page's form with the three fields filled, pressing the button whose id is given.
		static Task<HttpResponseMessage> Post(HttpClient client, string page, string button, string user, string password, string company)
		{
			var fields = new List<KeyValuePair<string, string>>();
			foreach (Match input in Regex.Matches(page, "<input ([^>]*)>"))
			{
				string name = Attr(input.Value, "name");
				if (name == null) continue;
				string value = Attr(input.Value, "value") ?? "";
				if (name == "vUSUNOMBRE") value = user;
				if (name == "vUSUCONTRA") value = password;
				if (name == "vBASE") value = company;
				fields.Add(new KeyValuePair<string, string>(name, value));
			}
			Match pressed = Regex.Match(page, "<button [^>]*id=\"" + button + "\"[^>]*>");
			Assert.True(pressed.Success, "no button " + button);
			fields.Add(new KeyValuePair<string, string>(Attr(pressed.Value, "name"), Attr(pressed.Value, "value")));
			return client.PostAsync("fennovan.aspx", new FormUrlEncodedContent(fields));
		}

		static string Attr(string tag, string name)
		{
			Match m = Regex.Match(tag, "\\s" + name + "=\"([^\"]*)\"");
			return m.Success ? WebUtility.HtmlDecode(m.Groups[1].Value) : null;
		}

		static async Task<string> Text(Task<HttpResponseMessage> request)
		{
			HttpResponseMessage response = await request;
			Assert.Equal(HttpStatusCode.OK, response.StatusCode);
			return await response.Content.ReadAsStringAsync();
		}

		static string Sha256(string text)
		{
			using (SHA256 sha = SHA256.Create())
				return BitConverter.ToString(sha.ComputeHash(Encoding.UTF8.GetBytes(text))).Replace("-", "").ToLowerInvariant();
		}

		// A company database with what the login reads before the licence check: application GEN,
		// versions, no LDAP, portal permissions, and one active employee (cédula 12345678) who may
		// use the portal, with password "clave-buena" and an e-mail address.
		void MakeCompany(string company)
		{
			string data = server.DataFolder;
			TestDb.Create(data, "Default", company);
			string ca = "INSERT INTO Parametr (ParTabla, ParParamet, ParIndice, ParValorCa) VALUES (@p0, @p1, 0, @p2)";
			string nu = "INSERT INTO Parametr (ParTabla, ParParamet, ParIndice, ParValorNu) VALUES (@p0, @p1, 0, @p2)";
			TestDb.Execute(data, company, ca, "VARIOS", "Aplicacion", "GEN");
			TestDb.Execute(data, company, nu, "VARIOS", "VERGEN", 65);
			TestDb.Execute(data, company, nu, "VARIOS", "VERGENWEB", 3);
			TestDb.Execute(data, company, nu, "FENNOVAN", "AUTLDAP", 0);
			TestDb.Execute(data, company, ca, "CONFAG", "PERMISOS", "NNNNNNNNNNNSNNNNNNNNNSSNNNNNNN");
			TestDb.Execute(data, company, "INSERT INTO TellavioFuncionarios (FunId, FunDocumNr, FunUsuLDAP, FunActEgr, FunUsaAG, FunEmail) VALUES (@p0, @p1, @p2, @p3, @p4, @p5)",
				7, "12345678", "jperez", "A", 1, "jperez@empresa.uy");
			TestDb.Execute(data, company, "INSERT INTO Funciona (FunId, FunNomApe, FunActEgr, FunUsaAG, FunPwdAG, FunPwdFech) VALUES (@p0, @p1, @p2, @p3, @p4, @p5)",
				7, "Juan Perez", "A", 1, Sha256("clave-buena"), DateTime.Today.ToString("yyyy-MM-dd"));
		}

		string LogFrom(long offset)
		{
			using (var f = new FileStream(server.LogFile, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
			{
				f.Seek(offset, SeekOrigin.Begin);
				return new StreamReader(f).ReadToEnd();
			}
		}

		[Fact]
		public async Task LoginShowsThePagesAnswersUpToTheLicenceCheck()
		{
			MakeCompany("LOGIN018");
			using (HttpClient client = NewClient())
			{
				string page = await Text(client.GetAsync("fennovan.aspx"));
				Assert.Contains("name=\"vUSUNOMBRE\"", page);

				// (1) No user.
				page = await Text(Post(client, page, "BTN_CONFIRMAR", "", "clave-buena", "LOGIN018"));
				Assert.Contains("Debe ingresar cédula de identidad / Usuario de LDAP.", WebUtility.HtmlDecode(page));

				// (2) A company without a database.
				page = await Text(Post(client, page, "BTN_CONFIRMAR", "1.234.567-8", "clave-buena", "NOEXISTE018"));
				Assert.Contains("Usuario, contraseña o empresa incorrecta", WebUtility.HtmlDecode(page));
				Assert.DoesNotContain("Debe ingresar", WebUtility.HtmlDecode(page));

				// (3) The company exists and the employee matches: the login reaches ctrlempresas,
				// which refuses (no [R] control row), so the page gives its answer and the log says why.
				long logSize = new FileInfo(server.LogFile).Length;
				page = await Text(Post(client, page, "BTN_CONFIRMAR", "1.234.567-8", "clave-buena", "LOGIN018"));
				Assert.Contains("Usuario, contraseña o empresa incorrecta", WebUtility.HtmlDecode(page));
				string log = "";
				for (int i = 0; i < 50 && !log.Contains("Error al controlar la cantidad de empresas"); i++)
				{
					log = LogFrom(logSize);
					await Task.Delay(100);
				}
				Assert.Contains("Error al controlar la cantidad de empresas de Autogestión", log);
			}
		}

		[Fact]
		public async Task ForgotPasswordSendsToEnviacontrasenia()
		{
			MakeCompany("CLAVE018");
			using (HttpClient client = NewClient())
			{
				string page = await Text(client.GetAsync("fennovan.aspx"));
				// The link is hidden until a wrong password (gente.ini recuperacontrasiemprevisible=N),
				// but it is in the form and its event is E'NUEVACONTRASENIA'.
				HttpResponseMessage response = await Post(client, page, "NUEVACONTRA", "1.234.567-8", "", "CLAVE018");
				Assert.Equal(HttpStatusCode.Found, response.StatusCode);
				Assert.StartsWith("enviacontrasenia.aspx?", response.Headers.Location.OriginalString);
			}
		}
	}
}
