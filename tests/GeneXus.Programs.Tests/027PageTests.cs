using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using Xunit;

namespace GeneXus.Programs.Tests
{
	/// Part 027, planlicencia.aspx: the signed-in employee's own leave plan of a year, with the annual
	/// leave's days (pcalclicencia, rounded up by predond), the row buttons that open the leave's pages
	/// under the type's permission and the leave's state, adding a leave, lines per page and paging.
	[Collection("db")]
	public class Tests027Page
	{
		// Employee 10, position 1 since 1 July 2022 (calendar Montevideo): 2024 is the enabled year, 2022
		// the closed one, attribute 3 relates supervisors. His 2024 plan: an annual leave requested (SO)
		// and a sick leave confirmed (CO, the type's most days 10); the payroll closed on 31 Jan 2024.
		static PageHost Host()
		{
			var host = new PageHost(10);
			ProcDb db = host.Db;
			db.Exec("INSERT INTO Parametr (ParTabla, ParParamet, ParIndice, ParValorNu) VALUES ('PLANLICEN', 'ANIOHABIL', 0, 2024), ('PLANLICEN', 'ANIODESDE', 0, 2022), ('PLANLICEN', 'ANIOCERRA', 0, 2022), ('PLANLICEN', 'FunAId', 0, 3), ('DTrabajo', 'Mensuales', 0, 30)");
			db.Exec("INSERT INTO Configur (CfId, CfFchCierr) VALUES (1, '2024-01-31 00:00:00')");
			db.Exec("INSERT INTO Funciona (FunId, FunApeNom, FunActEgr) VALUES (10, 'PEREZ JUAN', 'A')");
			db.Exec("INSERT INTO CalFer (CalFerId, CalFerDsc) VALUES ('M', 'Montevideo')");
			db.Exec("INSERT INTO CargosFu (FunId, FunAL, FunFecReco, FunFecIngr, FunFecBaja, CalFerId, FunMenJor, FunDiasTra, FunHrsDiar) VALUES (10, 1, '2022-07-01 00:00:00', '2022-07-01 00:00:00', '1753-01-01 00:00:00', 'M', 'M', 0, 8)");
			db.Exec("INSERT INTO TiposLic (TLicId, TLicDes, TLicTipo, TLicPermFu, TLicReqAce, TLicCantMa) VALUES ('LAR', 'Anual', 'LA', 'M', 'N', 0), ('ENF', 'Enfermedad', 'EN', 'M', 'S', 10)");
			Leave(db, 1, "LAR", "SO", 5, "2024-02-05", "2024-02-09");
			Leave(db, 2, "ENF", "CO", 3, "2024-03-04", "2024-03-06");
			return host;
		}

		static void Leave(ProcDb db, int correl, string type, string state, int days, string from, string to)
		{
			db.Exec("INSERT INTO PlanLice (FunId, FunAL, PLiCorrel, TLicId, PLiAnioGoz, PLiEstado, PLiAceptad, PLiDias, PLiCantDia, PLiFecInic, PLiFecFin) VALUES (10, 1, @p0, @p1, 2024, @p2, 'N', @p3, 0, @p4, @p5)",
				correl, type, state, days, from + " 00:00:00", to + " 00:00:00");
		}

		// The grid's rows: leave, total days, days, start and correlative.
		static string Rows(PageHost host)
		{
			var f = PageHost.FormFields(host.Html).GroupBy(p => p.Key).ToDictionary(g => g.Key, g => g.Last().Value);
			var rows = new List<string>();
			for (int i = 1; f.ContainsKey("CTLTLICDESGRID_" + i.ToString("0000")); i++)
			{
				string s = "_" + i.ToString("0000");
				rows.Add(string.Join(" ", f["CTLTLICDESGRID" + s], f["CTLTOTALDIAS" + s], f["CTLPLIDIASE" + s], f["CTLPLIFECINICIO" + s].Trim(), f["CTLPLICORREL" + s]));
			}
			return string.Join("|", rows);
		}

		static string Messages(PageHost host)
		{
			return string.Join("|", Regex.Matches(host.Html, "<span class=\"gx-message\">([^<]*)</span>").Cast<Match>().Select(m => System.Net.WebUtility.HtmlDecode(m.Groups[1].Value)).Distinct());
		}

		static string Popup(PageHost host, string page, params object[] parms)
		{
			return host.EncryptedUrl(page, parms).Substring(1);
		}

		[Fact]
		public void ListsTheYearsLeavesWithTheAnnualLeavesDays()
		{
			using (var host = Host())
			{
				host.Get("/planlicencia.aspx");
				Assert.Equal(200, host.Status);
				// 2023 worked whole: 20 days of annual leave for 2024; the sick leave shows its type's most days.
				Assert.Equal("Anual 20 5 05/02/24 1|Enfermedad 10 3 04/03/24 2", Rows(host));
				Assert.Equal("Montevideo", PageHost.FormFields(host.Html).First(f => f.Key == "CTLCALFERDSC_0001").Value);
				Assert.Equal("", Messages(host));
			}
		}

		[Fact]
		public void AYearWithoutLeavesOffersTheAnnualLeaveUnlessItIsClosed()
		{
			using (var host = Host())
			{
				host.Get("/planlicencia.aspx");
				// 2022 worked from July: 10.08 days, rounded up to 11; the row is not stored yet (0).
				host.Submit("E'RENOVAR'.", new Dictionary<string, string> { { "vANIO", "2023" } });
				Assert.Equal("Anual 11 0 / / 0", Regex.Replace(Rows(host), " +", " "));
				host.Submit("E'MODIFICAR'.0001");
				Assert.Equal(Popup(host, "tplanlicencia.aspx", 10, 1, 0, "LAR", 11, 2023, "INS", "20240131", "N"), host.Location);
				// The closed year lists nothing and offers no adding.
				host.Get("/planlicencia.aspx");
				host.Submit("E'RENOVAR'.", new Dictionary<string, string> { { "vANIO", "2022" } });
				Assert.Equal("", Rows(host));
				Assert.Contains("id=\"TB_AGRSVG\" class=\"TextBlock\" title=\"Agrega\" style=\"display:none\"", host.Html);
			}
		}

		[Fact]
		public void ViewAndModifyOpenTheLeaveUnlessItsTypeOrStateForbids()
		{
			using (var host = Host())
			{
				host.Get("/planlicencia.aspx");
				host.Submit("E'VER'.0002");
				Assert.Equal(Popup(host, "tplanlicencia.aspx", 10, 1, 2, "", 0, 2024, "DSP", "20240131", "N"), host.Location);
				host.Get("/planlicencia.aspx");
				host.Submit("E'MODIFICAR'.0001");
				Assert.Equal(Popup(host, "tplanlicencia.aspx", 10, 1, 1, "", 0, 2024, "UPD", "20240131", "N"), host.Location);
				host.Db.Exec("UPDATE PlanLice SET PLiEstado = 'LI' WHERE PLiCorrel = 1");
				host.Db.Exec("UPDATE TiposLic SET TLicPermFu = 'C' WHERE TLicId = 'ENF'");
				host.Get("/planlicencia.aspx");
				host.Submit("E'MODIFICAR'.0001");
				Assert.Null(host.Location);
				Assert.Equal("No puede modificar una licencia liquidada", Messages(host));
				host.Submit("E'MODIFICAR'.0002");
				Assert.Equal("No tiene permiso para este tipo de licencia", Messages(host));
			}
		}

		[Fact]
		public void DeleteAsksForConfirmationOnlyOfARequestThatMayBeWithdrawn()
		{
			using (var host = Host())
			{
				host.Get("/planlicencia.aspx");
				host.Submit("E'ELIMINAR'.0002");
				Assert.Equal("No puede eliminar una licencia confirmada", Messages(host));
				host.Submit("E'ELIMINAR'.0001");
				Assert.Equal(Popup(host, "confirmeliminalicencia.aspx", "", "¿Elimina licencia Anual 05/02/24 - 09/02/24?", 1, "N"), host.Location);
				// PLANLICEN/MODSOLICIT 0: a request stays.
				host.Db.Exec("INSERT INTO Parametr (ParTabla, ParParamet, ParIndice, ParValorNu) VALUES ('PLANLICEN', 'MODSOLICIT', 0, 0)");
				host.Get("/planlicencia.aspx");
				host.Submit("E'ELIMINAR'.0001");
				Assert.Null(host.Location);
				Assert.Equal("No se permite eliminar una solicitud de licencia", Messages(host));
			}
		}

		[Fact]
		public void AddOpensTheAnnualLeaveOfTheYearsPositionWhenATypeMayBeAdded()
		{
			using (var host = Host())
			{
				host.Get("/planlicencia.aspx");
				host.Submit("E'AGREGAR'.");
				Assert.Equal(Popup(host, "tplanlicencia.aspx", 10, 1, 0, "LAR", 0, 2024, "INS", "20240131", "N"), host.Location);
				host.Db.Exec("UPDATE TiposLic SET TLicPermFu = 'C'");
				host.Get("/planlicencia.aspx");
				host.Submit("E'AGREGAR'.");
				Assert.Null(host.Location);
				Assert.Equal("No tiene permiso para ingresar ningún tipo de licencia", Messages(host));
			}
		}

		[Fact]
		public void LinesPerPageAreKeptAsAPreferenceAndTheGridPages()
		{
			using (var host = Host())
			{
				host.Get("/planlicencia.aspx");
				Assert.Contains("value=\"EVLINEASPORPAGINA.CONTROLVALUECHANGED.\">Ok</button>", host.Html);
				host.Submit("EVLINEASPORPAGINA.CONTROLVALUECHANGED.", new Dictionary<string, string> { { "vLINEASPORPAGINA", "1" } });
				Assert.Equal(1, System.Convert.ToInt32(host.Db.Scalar("SELECT ParValorNu FROM Parametr WHERE ParTabla = 'PlanLice' AND ParParamet = 'Lineas'")));
				Assert.Equal("Anual 20 5 05/02/24 1", Rows(host));
				host.Submit("EGRID_NEXTPAGE.");
				Assert.Equal("Enfermedad 10 3 04/03/24 2", Rows(host));
				// A row button on the second page acts on that page's row.
				host.Submit("E'VER'.0001");
				Assert.Equal(Popup(host, "tplanlicencia.aspx", 10, 1, 2, "", 0, 2024, "DSP", "20240131", "N"), host.Location);
				host.Get("/planlicencia.aspx");
				Assert.Equal("Anual 20 5 05/02/24 1", Rows(host));
			}
		}

		[Fact]
		public void NeitherWithoutTheLeavePlanModuleNorWithoutItsSettingsIsAPlanListed()
		{
			using (var host = Host())
			{
				host.Db.Exec("DELETE FROM Parametr WHERE ParParamet = 'FunAId'");
				host.Get("/planlicencia.aspx");
				Assert.Equal("", Rows(host));
				Assert.Equal("Falta indicar el Atributo adicional para relación supervisor de plan de licencia", Messages(host));
				host.Global.gxTpr_Rgplanlicencia = false;
				host.SignIn();
				host.Get("/planlicencia.aspx");
				Assert.DoesNotContain("id=\"GRID\"", host.Html);
			}
		}
	}
}
