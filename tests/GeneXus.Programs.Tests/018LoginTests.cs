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

		// Posts the login page's form with the three fields filled, pressing the button whose id is given.
		static Task<HttpResponseMessage> Post(HttpClient client, string page, string button, string user, string password, string company)
		{
			return Submit(client, page, button, new Dictionary<string, string> { { "vUSUNOMBRE", user }, { "vUSUCONTRA", password }, { "vBASE", company } });
		}

		// Posts a page's form to its action as a browser does: every input of the page (those named
		// in values filled with them), plus the name and value of the pressed button.
		static Task<HttpResponseMessage> Submit(HttpClient client, string page, string button, Dictionary<string, string> values)
		{
			var fields = new List<KeyValuePair<string, string>>();
			foreach (Match input in Regex.Matches(page, "<input ([^>]*)>"))
			{
				string name = Attr(input.Value, "name");
				if (name == null) continue;
				string value;
				if (!values.TryGetValue(name, out value)) value = Attr(input.Value, "value") ?? "";
				fields.Add(new KeyValuePair<string, string>(name, value));
			}
			Match pressed = Regex.Match(page, "<button [^>]*id=\"" + button + "\"[^>]*>");
			Assert.True(pressed.Success && !pressed.Value.Contains("display:none"), "no button shown " + button);
			fields.Add(new KeyValuePair<string, string>(Attr(pressed.Value, "name"), Attr(pressed.Value, "value")));
			return client.PostAsync(Attr(Regex.Match(page, "<form [^>]*>").Value, "action"), new FormUrlEncodedContent(fields));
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
			TestDb.Execute(data, company, "INSERT INTO Funciona (FunId, FunNomApe, FunActEgr, FunUsaAG, FunPwdAG, FunPwdFech, FunEmail) VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6)",
				7, "Juan Perez", "A", 1, Sha256("clave-buena"), DateTime.Today.ToString("yyyy-MM-dd"), "jperez@empresa.uy");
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

		// The login page's forgot-password link (shown, gente.ini recuperacontrasiemprevisible=S; its event
		// is E'NUEVACONTRASENIA') leads to enviacontrasenia.aspx, where the address on record gets a new
		// password by mail.
		async Task<string> ForgotPasswordPage(HttpClient client, string company)
		{
			string page = await Text(client.GetAsync("fennovan.aspx"));
			HttpResponseMessage response = await Post(client, page, "NUEVACONTRA", "1.234.567-8", "", company);
			Assert.Equal(HttpStatusCode.Found, response.StatusCode);
			Assert.StartsWith("enviacontrasenia.aspx?", response.Headers.Location.OriginalString);
			return await Text(client.GetAsync(response.Headers.Location.OriginalString));
		}

		[Fact]
		public async Task ForgottenPasswordIsMailedToTheAddressOnRecord()
		{
			MakeCompany("CLAVE018");
			using (HttpClient client = NewClient())
			using (var smtp = new Tests012.SmtpListener())
			{
				string mail = "INSERT INTO Parametr (ParTabla, ParParamet, ParIndice, ParValorCa, ParValorNu) VALUES ('AGSMTP', @p0, 0, @p1, @p2)";
				TestDb.Execute(server.DataFolder, "CLAVE018", mail, "direccion", "gente@empresa.uy", 0);
				TestDb.Execute(server.DataFolder, "CLAVE018", mail, "host", "127.0.0.1", 0);
				TestDb.Execute(server.DataFolder, "CLAVE018", mail, "PUERTOSMTP", "", smtp.Port);
				string page = await ForgotPasswordPage(client, "CLAVE018");
				page = await Text(Submit(client, page, "BTN_ENVIAR", new Dictionary<string, string> { { "vFUNEMAIL", "JPerez@empresa.uy" } }));
				smtp.Dispose();
				Assert.Contains("Se envió una nueva contraseña a la casilla de correo ingresada.", WebUtility.HtmlDecode(page));
				Assert.Contains("jperez@empresa.uy", smtp.Recipients, StringComparison.OrdinalIgnoreCase);
				Assert.Matches("contraseña es:\\s+[A-Z0-9]{8}", smtp.Body());
				// Back to the login page.
				HttpResponseMessage response = await Submit(client, page, "BTN_VOLVER", new Dictionary<string, string>());
				Assert.Equal(HttpStatusCode.Found, response.StatusCode);
				Assert.Equal("fennovan.aspx", response.Headers.Location.OriginalString);
			}
		}

		[Fact]
		public async Task ForgottenPasswordToAnAddressNotOnRecordSendsNothingAndCountsTwoFailures()
		{
			MakeCompany("CLAVEMAL018");
			using (HttpClient client = NewClient())
			{
				string page = await ForgotPasswordPage(client, "CLAVEMAL018");
				page = await Text(Submit(client, page, "BTN_ENVIAR", new Dictionary<string, string> { { "vFUNEMAIL", "otra@empresa.uy" } }));
				Assert.Contains("no coincide con las registradas", WebUtility.HtmlDecode(page));
				// The failures are the session's login count, which the login page keeps: two (a
				// mail sent would have put it back to 0, a mail failed added one).
				page = await Text(client.GetAsync("fennovan.aspx"));
				Assert.Matches("name=\"vAUXINT\"[^>]* value=\"2\"", page);
			}
		}
	}
}
