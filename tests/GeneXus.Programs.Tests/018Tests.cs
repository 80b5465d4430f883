using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using System.Web;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Programs;
using Xunit;

namespace GeneXus.Programs.Tests
{
	/// Part 018, the procedures the login page calls: 2FA validity, portal permission, password check,
	/// history and forced change, the brute-force delay, cookies, Entra ID settings JSON, the company
	/// database and version checks, and the small helpers.
	[Collection("db")]
	public class Tests018
	{
		static string Sha256(string text)
		{
			using (SHA256 sha = SHA256.Create())
				return BitConverter.ToString(sha.ComputeHash(Encoding.UTF8.GetBytes(text))).Replace("-", "").ToLowerInvariant();
		}

		static string Day(int days) { return DateTime.Today.AddDays(days).ToString("yyyy-MM-dd HH:mm:ss"); }

		// A Parametr row; the key columns are NChar(10), so longer names are cut as the database does.
		static void Par(ProcDb db, string tabla, string param, object nu, string ca = null)
		{
			if (param.Length > 10) param = param.Substring(0, 10);
			db.Exec("INSERT OR REPLACE INTO Parametr (ParTabla, ParParamet, ParIndice, ParValorNu, ParValorCa) VALUES (@p0,@p1,0,@p2,@p3)", tabla, param, nu, (object)ca ?? DBNull.Value);
		}

		[Fact]
		public void TwoFactorValidityFollowsTheExpiryPolicy()
		{
			using (ProcDb db = new ProcDb("EMPRESA"))
			{
				db.Exec("INSERT INTO TotpFunc (TotpId, TotpFunId, TotpFchVen) VALUES (1, 7, @p0)", Day(-1));
				db.Exec("INSERT INTO TotpFunc (TotpId, TotpFunId, TotpFchVen) VALUES (2, 8, @p0)", Day(0));
				Func<int, bool> valid = funId => { bool ok; new is2favalid(db.Context).execute(funId, out ok); return ok; };
				Par(db, "FENNOVAN", "AUT2PASOSCADU", 30);
				Assert.False(valid(7));
				Assert.True(valid(8));
				Assert.False(valid(9));
				Par(db, "FENNOVAN", "AUT2PASOSCADU", 99);
				Assert.True(valid(7));
				Par(db, "FENNOVAN", "AUT2PASOSCADU", 0);
				Assert.False(valid(8));
			}
		}

		[Fact]
		public void PortalPermissionByStateAndSettings()
		{
			using (ProcDb db = new ProcDb("EMPRESA"))
			{
				string fun = "INSERT INTO Funciona (FunId, FunActEgr, FunUsaAG) VALUES (@p0,@p1,@p2)";
				db.Exec(fun, 1, "A", 1);
				db.Exec(fun, 2, "A", 0);
				db.Exec(fun, 3, "E", 1);
				db.Exec(fun, 4, "G", 1);
				db.Exec(fun, 5, "B", 1);
				Func<int, short> check = funId => { short retN; new validaci(db.Context).execute(funId, out retN); return retN; };
				// PERMISOS: position 12 former employees, 22 temporary ones, 23 beneficiaries.
				Action<string, int> settings = (s, recibo) =>
				{
					Par(db, "CONFAG", "PERMISOS", 0, "NNNNNNNNNNN" + s[0] + "NNNNNNNNN" + s[1] + s[2] + "NNNNNNN");
					Par(db, "RECIBOELEC", "RECIBOELEC", recibo);
				};
				settings("NNN", 0);
				Assert.Equal(0, check(1));
				Assert.Equal(1, check(2));
				Assert.Equal(1, check(3));
				Assert.Equal(1, check(4));
				Assert.Equal(1, check(5));
				Assert.Equal(1, check(99));
				Assert.Contains("Cédula de identidad incorrecta", db.Context.GX_msglist.getItemText(db.Context.GX_msglist.ItemCount));
				settings("SSS", 1);
				Assert.Equal(0, check(3));
				Assert.Equal(0, check(4));
				Assert.Equal(0, check(5));
				settings("SSS", 0);
				Assert.Equal(1, check(3));
			}
		}

		[Fact]
		public void PasswordCheckAcceptsCurrentOrTemporaryOne()
		{
			using (ProcDb db = new ProcDb("EMPRESA"))
			{
				db.Exec("INSERT INTO Funciona (FunId, FunPwdAG, FunPwdAgAu, FunPwdFech) VALUES (7,@p0,@p1,'2024-01-10')", Sha256("actual"), Sha256("temporal"));
				Func<int, string, short> login = (funId, pwd) => { short ret; string msg; new pvalidagrabacontrasenialogin(db.Context).execute(funId, pwd, out ret, out msg); return ret; };
				short r;
				string m;
				new pvalidagrabacontrasenialogin(db.Context).execute(7, "mala", out r, out m);
				Assert.Equal(1, r);
				Assert.Equal("Usuario, contraseña o empresa incorrecta", m);
				Assert.Equal(1, login(99, "actual"));
				// The temporary password (mailed by the forgot-password page) becomes the current one.
				Assert.Equal(0, login(7, " temporal "));
				object[] row = db.Rows("SELECT FunPwdAG, FunPwdAgAu FROM Funciona WHERE FunId = 7")[0];
				Assert.Equal(Sha256("temporal"), row[0]);
				Assert.True(row[1] is DBNull || (string)row[1] == "");
				Assert.Equal(1, login(7, "actual"));
				Assert.Equal(0, login(7, "temporal"));
			}
		}

		[Fact]
		public void PasswordReadAndHistoryKeepsTheLastOnes()
		{
			using (ProcDb db = new ProcDb("EMPRESA"))
			{
				db.Exec("INSERT INTO Funciona (FunId, FunPwdAG, FunPwdAgAu, FunPwdFech) VALUES (7,'h1','h2','2024-01-10')");
				db.Exec("INSERT INTO FunSegAg (FunId, PwdAgFun, PwdFecha) VALUES (7,@p0,'2024-01-01 10:00:00')", Sha256("uno"));
				db.Exec("INSERT INTO FunSegAg (FunId, PwdAgFun, PwdFecha) VALUES (7,@p0,'2024-02-01 10:00:00')", Sha256("dos"));
				string msg, pwd = "", aux = "";
				DateTime fecha = DateTime.MinValue;
				new plgcontrasenia(db.Context).execute(7, "L", 0, out msg, ref pwd, ref aux, ref fecha);
				Assert.Equal("h1", pwd);
				Assert.Equal("h2", aux);
				Assert.Equal(new DateTime(2024, 1, 10), fecha);
				Par(db, "FENNOVAN", "CONTRACADU", 90);
				Par(db, "FENNOVAN", "CNTCONTRA", 2);
				pwd = "tres";
				new plgcontrasenia(db.Context).execute(7, "G", 1, out msg, ref pwd, ref aux, ref fecha);
				var hist = db.Rows("SELECT PwdAgFun FROM FunSegAg WHERE FunId = 7 ORDER BY PwdFecha");
				Assert.Equal(2, hist.Count);
				Assert.Equal(Sha256("dos"), hist[0][0]);
				Assert.Equal(Sha256("tres"), hist[1][0]);
				// Without password expiry no history is kept.
				Par(db, "FENNOVAN", "CONTRACADU", 0);
				pwd = "cuatro";
				new plgcontrasenia(db.Context).execute(7, "G", 1, out msg, ref pwd, ref aux, ref fecha);
				Assert.Equal(2L, db.Scalar("SELECT COUNT(*) FROM FunSegAg"));
			}
		}

		[Fact]
		public void PasswordChangeForcedWhenExpiredOrFlagged()
		{
			using (ProcDb db = new ProcDb("EMPRESA"))
			{
				string fun = "INSERT INTO Funciona (FunId, FunPwdFech, FunCamCon) VALUES (@p0,@p1,@p2)";
				db.Exec(fun, 7, Day(-91).Substring(0, 10), "N");
				db.Exec(fun, 8, Day(-90).Substring(0, 10), "N");
				db.Exec(fun, 9, Day(0).Substring(0, 10), "S");
				Par(db, "FENNOVAN", "CONTRACADU", 90);
				Func<int, short> control = funId =>
				{
					short ret;
					string msg;
					new pcontrolacambiocontrasenialogin(db.Context).execute(funId, "jperez", " clave ", "EMPRESA", 1, 2, out ret, out msg);
					return ret;
				};
				Assert.Equal(0, control(8));
				Assert.Equal(0, control(0));
				SdtsdtGlobal g;
				new get_sdtglobal(db.Context).execute(out g);
				Assert.False(g.gxTpr_Logged);
				Assert.Equal(1, control(9));
				Assert.Equal(1, control(7));
				new get_sdtglobal(db.Context).execute(out g);
				Assert.Equal(7, g.gxTpr_Funid);
				Assert.True(g.gxTpr_Logged);
				Assert.Equal("jperez", g.gxTpr_Usuario);
				Assert.Equal(2, g.gxTpr_Conexion);
				SdtSDT_Datos_Conexion datos;
				new get_sdt_datos_conexion(db.Context).execute(out datos);
				Assert.Equal("clave", datos.gxTpr_Contrasenia);
				Assert.Equal(1, datos.gxTpr_Usaldap);
			}
		}

		[Fact]
		public void LoginDelayWindowOpensAndIsClearedWhenOver()
		{
			IGxContext ctx = new GxContext();
			IGxSession session = ctx.GetSession();
			// First failed attempt: one second and a five-minute window from the call's start, its
			// end kept to the minute.
			DateTime before = DateTime.Now;
			new pdosleep(ctx).execute("LOGIN", 1);
			DateTime hasta = ctx.localUtil.CToT(session.Get("VentanaSleepLoginHasta"), 2);
			Assert.InRange(hasta, before.AddMinutes(4), DateTime.Now.AddMinutes(5));
			// A window already over: the counters go and there is no delay.
			session.Set("VentanaSleepLoginHasta", ctx.localUtil.Format(DateTime.Now.AddMinutes(-1), "99/99/99 99:99"));
			session.Set("IntentosLogin", "8");
			session.Set("IntentosCodigo2FA", "2");
			DateTime start = DateTime.Now;
			new pdosleep(ctx).execute("LOGIN", 8);
			Assert.True(DateTime.Now - start < TimeSpan.FromSeconds(3));
			Assert.Equal("", session.Get("IntentosLogin"));
			Assert.Equal("", session.Get("IntentosCodigo2FA"));
			Assert.Equal("", session.Get("VentanaSleepLoginHasta"));
		}

		[Fact]
		public void HelpersCedulaAndDate()
		{
			IGxContext ctx = new GxContext();
			long nro;
			new pcedulanro(ctx).execute("1.234.567-8", out nro);
			Assert.Equal(12345678L, nro);
			// Only the first twelve characters count.
			Assert.Equal(123456789L, new pcedulanro(ctx).executeUdp("12.345.678-9 7"));
			DateTime d;
			new pctodaaaammdd(ctx).execute("20240315", out d);
			Assert.Equal(new DateTime(2024, 3, 15), d);
		}

		[Fact]
		public void CompanyDatabaseExists()
		{
			using (ProcDb db = new ProcDb("EMPRESA"))
			{
				short retN;
				new existebd(db.Context).execute("EMPRESA", out retN);
				Assert.Equal(0, retN);
				new existebd(db.Context).execute("NOEXISTE", out retN);
				Assert.Equal(1, retN);
				new existebd(db.Context).execute("master", out retN);
				Assert.Equal(1, retN);
			}
		}

		[Fact]
		public void StoreVersionIsWrittenAndRead()
		{
			using (ProcDb db = new ProcDb("EMPRESA"))
			{
				string clave = "Version";
				decimal version = 0;
				new lgversaicomaster(db.Context).execute("L", ref clave, ref version);
				Assert.Equal(5m, version); // the row the schema ships
				version = 5.5m;
				new lgversaicomaster(db.Context).execute("G", ref clave, ref version);
				version = 6;
				new lgversaicomaster(db.Context).execute("G", ref clave, ref version);
				version = 0;
				new lgversaicomaster(new GxContext()).execute("L", ref clave, ref version);
				Assert.Equal(6m, version);
			}
		}

		[Fact]
		public void CompanyVersionAndNumericParameter()
		{
			using (ProcDb db = new ProcDb("EMPRESA"))
			{
				Par(db, "VARIOS", "VERGEN", 65);
				Par(db, "FENNOVAN", "LDAPPUERTO", 389);
				decimal version;
				new pgetversionempresa(db.Context).execute(out version);
				Assert.Equal(65m, version);
				string tabla = "FENNOVAN", param = "LDAPPUERTO";
				short indice = 0;
				int valor = 0;
				new pparln90(db.Context).execute(ref tabla, ref param, ref indice, ref valor);
				Assert.Equal(389, valor);
				param = "NOHAY";
				valor = 7;
				new pparln90(db.Context).execute(ref tabla, ref param, ref indice, ref valor);
				Assert.Equal(7, valor);
			}
		}

		[Fact]
		public void OldCookiesMoveToTheNewEncryptedOnes()
		{
			IGxContext ctx = new GxContext();
			DateTime vence = DateTime.Today.AddDays(30);
			new setearcookie(ctx).execute("FennoVan-usuario", "12345678", "/", vence, "");
			new setearcookie(ctx).execute("FennoVan-empresa", "EMPRESA", "/", vence, "");
			new setearcookie(ctx).execute("FennoVan-usuarioBD", "sa", "/", vence, "");
			Assert.Equal("12345678", ctx.GetCookie("FennoVan-usuario"));
			new checkcookies(ctx).execute();
			Assert.Equal("", ctx.GetCookie("FennoVan-usuario"));
			Assert.Equal("", ctx.GetCookie("FennoVan-empresa"));
			Assert.Equal("", ctx.GetCookie("FennoVan-usuarioBD"));
			Assert.NotEqual("", ctx.GetCookie("SAICOAGCK1"));
			string usuario, empresa;
			new getlogincookies(ctx).execute(out usuario, out empresa);
			Assert.Equal("12345678", usuario);
			Assert.Equal("EMPRESA", empresa);
		}

		[Fact]
		public void EntraIdSettingsJsonFromFileAndBaseUrl()
		{
			// The file is <application path><nombreArchivoAzure>.json, the path joined as it is.
			string dir = AppDomain.CurrentDomain.BaseDirectory, ini = Path.Combine(dir, "saicoagentraid.ini"), json = dir + "azure018.json";
			string iniText = File.ReadAllText(ini);
			Func<string, string> enc = s => GeneXus.Encryption.Crypto.Encrypt64(s, "00000000000000000000000000000000");
			try
			{
				File.WriteAllText(ini, "nombreArchivoAzure=azure018\n" + iniText);
				File.WriteAllText(json, "{\"ClientId\":\"" + enc("cliente-1") + "\",\"TenantId\":\"" + enc("tenant-1") + "\",\"Instance\":\"" + enc("https://login.microsoftonline.com/") + "\",\"ClientSecret\":\"" + enc("secreto") + "\"}");
				HttpContext.Current = new HttpContext(new HttpRequest("fennovan.aspx", "http://www.empresa.uy/fennovan.aspx", ""), new HttpResponse(TextWriter.Null));
				IGxContext ctx = new GxContext();
				string plain, pkce;
				new obtenerjsonazure(ctx).execute(out plain);
				Assert.Contains("\"ClientId\":\"cliente-1\"", plain);
				Assert.Contains("\"TenantId\":\"tenant-1\"", plain);
				Assert.Contains("\"RedirectUri\":\"http://www.empresa.uy/puenteauth.aspx\"", plain);
				Assert.Contains("\"LogoutUri\":\"http://www.empresa.uy/fennovan.aspx\"", plain);
				ctx.GetSession().Set("SDTDatPErsonales", "x");
				new obtenerjsonazurepkcee(ctx).execute(out pkce);
				Assert.Contains("\"ClientSecret\":\"secreto\"", pkce);
				Assert.Contains("\"ProcessUri\":\"http://www.empresa.uy/process_tokenpkcee.aspx\"", pkce);
				Assert.Contains("\"logsActivos\":\"N\"", pkce);
				Assert.Contains("\"forzarLogin\":\"S\"", pkce);
			}
			finally
			{
				HttpContext.Current = null;
				File.WriteAllText(ini, iniText);
				File.Delete(json);
			}
		}
	}
}
