using System;
using GeneXus.Application;
using GeneXus.Programs;
using Xunit;

namespace GeneXus.Programs.Tests
{
	/// Part 031: Entra ID login check and callback, the company-licence control (which stays in force:
	/// no test row passes it), the registry of companies in TELLAVIO_MASTER..R, its key and data
	/// encoding, the cookie encryption and the GUID.
	[Collection("db")]
	public class Tests031
	{
		static string Key(IGxContext ctx, short anio, short mes, int corr)
		{
			string tipo = "EA", clave = "";
			new pmanrclave(ctx).execute("A", ref tipo, ref anio, ref mes, ref corr, ref clave);
			return clave;
		}

		static void Register(ProcDb db, DateTime fecha, int corr, string empresa)
		{
			short version = 1;
			string data = "";
			new pmaneardata(db.Context).execute("A", ref version, ref empresa, ref fecha, ref data);
			db.ExecIn("TELLAVIO_MASTER", "INSERT INTO R (RClave, RData) VALUES (@p0,@p1)", Key(db.Context, (short)fecha.Year, (short)fecha.Month, corr), data);
		}

		[Fact]
		public void RegistryKeyRoundTrip()
		{
			IGxContext ctx = new GxContext();
			string clave = Key(ctx, 2024, 3, 15);
			Assert.NotEqual("EA202403000015", clave);
			string tipo = "";
			short anio = 0, mes = 0;
			int corr = 0;
			new pmanrclave(ctx).execute("D", ref tipo, ref anio, ref mes, ref corr, ref clave);
			Assert.Equal("EA", tipo);
			Assert.Equal(2024, anio);
			Assert.Equal(3, mes);
			Assert.Equal(15, corr);
		}

		[Fact]
		public void CompaniesOfTheMonthAreListedAndOldKeysPurged()
		{
			using (ProcDb db = new ProcDb("EMPRESA"))
			{
				DateTime hoy = DateTime.Today;
				Register(db, new DateTime(hoy.Year, hoy.Month, 1), 1, "DEMO");
				Register(db, new DateTime(hoy.Year, hoy.Month, 1), 2, "OTRA");
				DateTime viejo = hoy.AddMonths(-4);
				Register(db, new DateTime(viejo.Year, viejo.Month, 1), 3, "VIEJA");
				short retN;
				int cant, mayor;
				string[] empresas;
				new prgbuscaempresa(db.Context).execute((short)hoy.Year, (short)hoy.Month, "NUEVA", out retN, out cant, out mayor, out empresas);
				Assert.Equal(1, retN);
				Assert.Equal(2, cant);
				Assert.Equal(2, mayor);
				Assert.Contains("DEMO", empresas);
				Assert.Contains("OTRA", empresas);
				Assert.Equal(2L, RCount(db));
				new prgbuscaempresa(db.Context).execute((short)hoy.Year, (short)hoy.Month, "demo ", out retN, out cant, out mayor, out empresas);
				Assert.Equal(0, retN);
			}
		}

		static long RCount(ProcDb db)
		{
			using (var con = new Mono.Data.Sqlite.SqliteConnection("Data Source=" + System.IO.Path.Combine(db.Folder, "TELLAVIO_MASTER.db")))
			{
				con.Open();
				using (var cmd = con.CreateCommand())
				{
					cmd.CommandText = "SELECT COUNT(*) FROM R";
					return Convert.ToInt64(cmd.ExecuteScalar());
				}
			}
		}

		[Fact]
		public void LicenceCheckRefusesWithoutItsControlRow()
		{
			using (ProcDb db = new ProcDb("EMPRESA"))
			{
				short retorno;
				string msg;
				new ctrlempresas(db.Context).execute("EMPRESA", out retorno, out msg);
				Assert.Equal(1, retorno);
				Assert.Equal("Error al controlar la cantidad de empresas de Autogestión", msg);
				Assert.Equal(0L, RCount(db));
			}
		}

		[Fact]
		public void EntraLoginRefusesUnknownEmailAndStopsAtTheLicenceCheck()
		{
			using (ProcDb db = new ProcDb("EMPRESA"))
			{
				string par = "INSERT INTO Parametr (ParTabla, ParParamet, ParIndice, ParValorNu, ParValorCa) VALUES ('VARIOS',@p1,0,@p0,@p2)";
				db.Exec(par, 0, "Aplicacion", "GEN");
				db.Exec(par, 60, "VERGEN", "");
				db.Exec(par, 3, "VERGENWEB", "");
				db.Exec("INSERT INTO Funciona (FunId, FunUsuUpn, FunActEgr, FunUsaAG, FunNomApe) VALUES (7,'ana@empresa.uy','A',1,'Ana')");
				bool ok;
				new pvalidologinentraid(db.Context).execute("nadie@empresa.uy", "EMPRESA", out ok);
				Assert.False(ok);
				new pvalidologinentraid(db.Context).execute("ana@empresa.uy", "EMPRESA", out ok);
				Assert.False(ok);
				SdtsdtGlobal g;
				new get_sdtglobal(db.Context).execute(out g);
				Assert.Equal(0, g.gxTpr_Funid);
			}
		}

		[Fact]
		public void EntraCallbackWithoutCookiesFails()
		{
			bool ok;
			string email;
			new pprocesocallbackentraidpkcee(new GxContext()).execute(out ok, out email);
			Assert.False(ok);
			Assert.Equal("", email);
		}

		[Fact]
		public void CompanyCookieIsEncryptedAndReadBack()
		{
			IGxContext ctx = new GxContext();
			string enc;
			new pencryp64cookies(ctx).execute("EMPRESA", out enc);
			Assert.NotEqual("EMPRESA", enc);
			new guardarcookie(ctx).execute("SAICOAGCK2", "EMPRESA", DateTime.Today.AddDays(30), true);
			Assert.Equal(enc, ctx.GetCookie("SAICOAGCK2"));
			string usuario, empresa;
			new getlogincookies(ctx).execute(out usuario, out empresa);
			Assert.Equal("EMPRESA", empresa);
		}

		[Fact]
		public void GuidIsNew()
		{
			string a, b;
			new pgetguid(new GxContext()).execute(out a);
			new pgetguid(new GxContext()).execute(out b);
			Guid g;
			Assert.True(Guid.TryParse(a, out g));
			Assert.NotEqual(a, b);
		}
	}
}
