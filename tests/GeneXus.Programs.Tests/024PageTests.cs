using System.Collections.Generic;
using System.Net;
using System.Text.RegularExpressions;
using Xunit;

namespace GeneXus.Programs.Tests
{
	/// Part 024, marcasunfun.aspx: one employee's marks over a date range, one row a day and workday
	/// with its schedule; ENTER stores the rows' schedules, SUMADIAS moves the range, PEGAR pastes the
	/// copied marks, the REFRESH deletes a workday the user confirmed.
	[Collection("db")]
	public class Tests024Page
	{
		// Supervisor 1 supervises the value 'G1' of attribute 3 (MARCAS/FunAId); employee 10 has it.
		static PageHost Host()
		{
			var host = new PageHost(1);
			host.Global.gxTpr_Permisosag = new string('S', 30);
			host.SignIn();
			foreach (string sql in new[] {
				"INSERT INTO Parametr (ParTabla, ParParamet, ParIndice, ParValorNu) VALUES ('MARCAS', 'FunAId', 0, 3)",
				"INSERT INTO Supervi1 (SupFunId, SupFunAId, SupA) VALUES (1, 3, 'G1')",
				"INSERT INTO FunAtrVa (FunId, FunAL, FunAId, FunAValor) VALUES (10, 0, 3, 'G1')",
				"INSERT INTO Funciona (FunId, FunApeNom, GHId, FunSModMar) VALUES (1, 'JEFE ANA', 'G1', 1)",
				"INSERT INTO Funciona (FunId, FunApeNom, GHId) VALUES (10, 'PEREZ JUAN', 'G1')",
				"INSERT INTO GruposHo (GHId, GHDesc) VALUES ('G1', 'Turno uno')",
				"INSERT INTO HorMarca (HMId, HMDesc, HMHIng1, HMHSal1) VALUES (1, 'Comun', 8, 12)",
				"INSERT INTO HorMarca (HMId, HMDesc, HMHIng1, HMHSal1) VALUES (2, 'Tarde', 9, 13)",
				"INSERT INTO Cronogra (CroFecha, CroGHId, CroFunId, CroNroJorn, HMId, CroHIng1, CroHSal1, CroHIng2, CroHSal2, CroHsExtra) VALUES ('2024-03-04 00:00:00', 'G1', 0, 1, 1, 0, 0, 0, 0, 0)",
				"INSERT INTO Marcas (FunId, MarFecha, MarNroJorn, MarHIng1, MarHSal1) VALUES (10, '2024-03-04 00:00:00', 1, 8.05, 12.10)" })
				host.Db.Exec(sql);
			return host;
		}

		static string Field(string html, string name)
		{
			return WebUtility.HtmlDecode(Regex.Match(html, "name=\"" + name + "\"[^>]*value=\"([^\"]*)\"").Groups[1].Value);
		}

		[Fact]
		public void ShowsTheMarksAndSchedulesOfTheRangeAndEnterStoresTheSchedules()
		{
			using (var host = Host())
			{
				// The employee's own row of the 5th: timetable 2, its times from the timetable.
				host.Db.Exec("INSERT INTO Cronogra (CroFecha, CroGHId, CroFunId, CroNroJorn, HMId, CroHIng1, CroHSal1, CroHIng2, CroHSal2, CroHsExtra) VALUES ('2024-03-05 00:00:00', '', 10, 1, 2, 0, 0, 0, 0, 0)");
				string html = host.Get(host.EncryptedUrl("marcasunfun.aspx", 10, "20240304", "20240305", "UPD", "N"));
				Assert.Equal(200, host.Status);
				Assert.Equal("PEREZ JUAN", Field(html, "vFUNAPENOM"));
				Assert.Equal("04/03/24", Field(html, "vMARFECHASTR_0001"));
				Assert.Equal("08:05", Field(html, "vMARHING1STR_0001"));
				Assert.Equal("12:10", Field(html, "vMARHSAL1STR_0001"));
				Assert.Equal("08:00", Field(html, "vHMHING1STR_0001"));
				Assert.Equal("05/03/24", Field(html, "vMARFECHASTR_0002"));
				Assert.Equal("09:00", Field(html, "vHMHING1STR_0002"));
				Assert.Equal("2", Field(html, "nRC_GXsfl_58"));
				host.Submit("EENTER.");
				Assert.Equal(302, host.Status);
				Assert.StartsWith("lismarunfun.aspx?", host.Location);
				var rows = host.Db.Rows("SELECT CroHIng1, CroHSal1, HMId FROM Cronogra WHERE CroFunId = 10");
				Assert.Single(rows);
				Assert.Equal(new object[] { 9m, 13m, (short)2 }, rows[0]);
			}
		}

		[Fact]
		public void SumadiasMovesTheRange()
		{
			using (var host = Host())
			{
				string html = host.Get(host.EncryptedUrl("marcasunfun.aspx", 10, "20240304", "20240305", "UPD", "N"));
				html = host.Submit("E'SUMADIAS'.");
				Assert.Equal(200, host.Status);
				Assert.Equal("06/03/24", Field(html, "vFECDESDE"));
				Assert.Equal("07/03/24", Field(html, "vFECHASTA"));
				Assert.Equal("06/03/24", Field(html, "vMARFECHASTR_0001"));
				// The grid the event refreshed is drawn once, inside the page.
				Assert.Single(Regex.Matches(html, "name=\"vMARFECHASTR_0001\""));
				Assert.True(html.IndexOf("<table id=\"GRDMARCAS\"") > html.IndexOf("<form "));
			}
		}
	
		[Fact]
		public void AnUnknownOrUnsupervisedEmployeeAndABadRangeGetThePagesAnswers()
		{
			using (var host = Host())
			{
				host.Db.Exec("INSERT INTO Funciona (FunId, FunApeNom, GHId) VALUES (11, 'GOMEZ LUIS', 'G2')");
				string html = host.Get(host.EncryptedUrl("marcasunfun.aspx", 99, "20240304", "20240305", "UPD", "N"));
				Assert.Contains("El funcionario no existe", html);
				Assert.Equal("0", Field(html, "nRC_GXsfl_58"));
				html = host.Get(host.EncryptedUrl("marcasunfun.aspx", 11, "20240304", "20240305", "UPD", "N"));
				Assert.Contains("No supervisa al funcionario", html);
				Assert.Equal("0", Field(html, "nRC_GXsfl_58"));
				html = host.Get(host.EncryptedUrl("marcasunfun.aspx", 10, "20240305", "20240304", "UPD", "N"));
				Assert.Contains("La fecha desde debe ser menor que la fecha hasta", html);
				html = host.Submit("E'SUMADIAS'.", new Dictionary<string, string> { { "vFECDESDE", "" }, { "vFECHASTA", "" } });
				Assert.Contains("Debe ingresar fecha desde y hasta", html);
			}
		}

		[Fact]
		public void PegarWritesTheCopiedMarksToADayAfterTheClosingDateOnly()
		{
			using (var host = Host())
			{
				host.Db.Exec("INSERT INTO Parametr (ParTabla, ParParamet, ParIndice, ParValorFe) VALUES ('MARCAS', 'FCIERRE', 0, '2024-03-05 00:00:00')");
				string html = host.Get(host.EncryptedUrl("marcasunfun.aspx", 10, "20240304", "20240306", "UPD", "N"));
				html = host.Submit("E'COPIAR'.0001");
				Assert.Equal("8,05", Field(html, "vMARHING1ANT"));
				html = host.Submit("E'PEGAR'.0002");
				Assert.Contains("No puede modificar el registro de fecha 05/03/2024, porque es anterior a la fecha de cierre.", html);
				html = host.Submit("E'PEGAR'.0003");
				Assert.Equal("08:05", Field(html, "vMARHING1STR_0003"));
				var rows = host.Db.Rows("SELECT substr(MarFecha, 1, 10), MarHIng1, MarHSal1 FROM Marcas WHERE FunId = 10 ORDER BY MarFecha");
				Assert.Equal(2, rows.Count);
				Assert.Equal(new object[] { "2024-03-06", 8.05m, 12.10m }, rows[1]);
			}
		}

		[Fact]
		public void TheRefreshDeletesTheConfirmedWorkday()
		{
			using (var host = Host())
			{
				host.Db.Exec("INSERT INTO Cronogra (CroFecha, CroGHId, CroFunId, CroNroJorn, HMId, CroHIng1, CroHSal1, CroHIng2, CroHSal2, CroHsExtra) VALUES ('2024-03-04 00:00:00', '', 10, 2, 2, 0, 0, 0, 0, 0)");
				host.Db.Exec("INSERT INTO Marcas (FunId, MarFecha, MarNroJorn, MarHIng1, MarHSal1) VALUES (10, '2024-03-04 00:00:00', 2, 14, 18)");
				string html = host.Get(host.EncryptedUrl("marcasunfun.aspx", 10, "20240304", "20240304", "UPD", "N"));
				Assert.Equal("14:00", Field(html, "vMARHING1STR_0002"));
				// The answer of the confirmation the workday's delete button asks for.
				html = host.Submit("ERFR.", new Dictionary<string, string> { { "vPROCESO", "EliJornada" }, { "vRESPUESTA", "S" }, { "vMARFECHAPANT", "04/03/2024" }, { "vMARNROJORNADAPANT", "2" } });
				Assert.Equal(0L, host.Db.Scalar("SELECT COUNT(*) FROM Cronogra WHERE CroFunId = 10"));
				Assert.Equal(0L, host.Db.Scalar("SELECT COUNT(*) FROM Marcas WHERE MarNroJorn = 2"));
				Assert.Equal("1", Field(html, "nRC_GXsfl_58"));
				Assert.Equal("", Field(html, "vPROCESO"));
			}
		}
	
		// A supervisor's "requires supervision" filter, ticked and confirmed (its click event), is kept for the next opening.
		[Fact]
		public void TheSupervisionFilterIsKeptForTheNextOpening()
		{
			using (var host = Host())
			{
				string url = host.EncryptedUrl("marcasunfun.aspx", 10, "20240304", "20240305", "UPD", "S");
				host.Get(url);
				Assert.DoesNotMatch("<input type=\"checkbox\" name=\"vREQSUP\"[^>]* checked", host.Html);
				Assert.Contains("value=\"EVREQSUP.CLICK.\">Ok</button>", host.Html);
				host.Submit("EVREQSUP.CLICK.", new Dictionary<string, string> { { "vREQSUP", "S" } });
				host.Get(url);
				Assert.Matches("<input type=\"checkbox\" name=\"vREQSUP\"[^>]* checked", host.Html);
			}
		}

		// The range's end the page keeps in the form (vFECHASTAAUX, signed) goes with the row's event.
		[Fact]
		public void ModificarmarcasOpensTheMarksPageOverTheRange()
		{
			using (var host = Host())
			{
				host.Get(host.EncryptedUrl("marcasunfun.aspx", 10, "20240304", "20240305", "UPD", "N"));
				host.Submit("E'MODIFICARMARCAS'.0001");
				Assert.Equal(host.EncryptedUrl("marmodificar.aspx", 1, 10, "PEREZ JUAN", "20240304", "20240305", "20240304", 1, "G1", "Turno uno", "UPD"), "/" + host.Location);
			}
		}

		[Fact]
		public void ModificarcronoOpensTheSchedulePageOnTheRowsSlot()
		{
			using (var host = Host())
			{
				string html = host.Get(host.EncryptedUrl("marcasunfun.aspx", 10, "20240304", "20240304", "UPD", "N"));
				// No own row for the slot: the schedule page inserts one, with the row's times.
				host.Submit("E'MODIFICARCRONO'.0001");
				Assert.Equal(302, host.Status);
				Assert.Equal(host.EncryptedUrl("tcronogramas.aspx", "INS", "20240304", 1, "", 10, "G1", 1, "8.00", "12.00", "0.00", "0.00", "0.00", "", "UPD", 0), "/" + host.Location);
				host.Db.Exec("INSERT INTO Cronogra (CroFecha, CroGHId, CroFunId, CroNroJorn, HMId, CroHIng1, CroHSal1, CroHIng2, CroHSal2, CroHsExtra) VALUES ('2024-03-04 00:00:00', '', 10, 1, 2, 0, 0, 0, 0, 0)");
				html = host.Get(host.EncryptedUrl("marcasunfun.aspx", 10, "20240304", "20240304", "UPD", "N"));
				host.Submit("E'MODIFICARCRONO'.0001");
				Assert.Equal(host.EncryptedUrl("tcronogramas.aspx", "UPD", "20240304", 1, "", 10, "G1", 2, "9.00", "13.00", "0.00", "0.00", "0.00", "", "UPD", 0), "/" + host.Location);
			}
		}
	}
}
