using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Text.RegularExpressions;
using Xunit;

namespace GeneXus.Programs.Tests
{
	/// Part 025, marcasunfunold.aspx: the older screen of one employee's marks over a date range, the
	/// schedules saved on ENTER, marks pasted, another employee loaded.
	[Collection("db")]
	public class Tests025Page
	{
		// Supervisor 1 supervises value VENTAS of attribute 3 (MARCAS/FunAId): employee 10 of group T1.
		// T1 works timetable 5 (8 to 12) on 4 and 5 March; employee 10 has his own row on 5 March,
		// timetable 6 (9 to 13). He marked 8 to 12 on the 4th and 9:30 to 13 on the 5th.
		static PageHost Host()
		{
			var host = new PageHost(1);
			ProcDb db = host.Db;
			db.Exec("INSERT INTO Parametr (ParTabla, ParParamet, ParIndice, ParValorNu, ParValorFe) VALUES ('MARCAS', 'FunAId', 0, 3, NULL), ('MARCAS', 'FCIERRE', 0, 0, '2024-02-29 00:00:00')");
			db.Exec("INSERT INTO Funciona (FunId, FunApeNom, GHId, FunSModMar) VALUES (1, 'SUPERVISOR', 'T1', 1), (10, 'PEREZ JUAN', 'T1', 0), (11, 'GOMEZ ANA', 'T1', 0)");
			db.Exec("INSERT INTO Supervi1 (SupFunId, SupFunAId, SupA) VALUES (1, 3, 'VENTAS')");
			db.Exec("INSERT INTO FunAtrVa (FunId, FunAL, FunAId, FunAValor) VALUES (10, 0, 3, 'VENTAS'), (11, 0, 3, 'VENTAS')");
			db.Exec("INSERT INTO GruposHo (GHId, GHDesc) VALUES ('T1', 'TURNO UNO')");
			db.Exec("INSERT INTO HorMarca (HMId, HMDesc, HMHIng1, HMHSal1, HMHIng2, HMHSal2, HMHsExtras, HMFormula, HMConHNor) VALUES (5, 'MANANA', 8, 12, 0, 0, 0, 1, 100), (6, 'TARDE', 9, 13, 0, 0, 0, 1, 100)");
			db.Exec("INSERT INTO Concept (ConId, ConDesc) VALUES (100, 'Horas normales')");
			db.Exec("INSERT INTO Cronogra (CroFecha, CroGHId, CroFunId, CroNroJorn, HMId) VALUES ('2024-03-04 00:00:00', 'T1', 0, 1, 5), ('2024-03-05 00:00:00', 'T1', 0, 1, 5), ('2024-03-05 00:00:00', '', 10, 1, 6)");
			db.Exec("INSERT INTO Marcas (FunId, MarFecha, MarNroJorn, MarHIng1, MarHSal1, MarHIng2, MarHSal2) VALUES (10, '2024-03-04 00:00:00', 1, 8, 12, 0, 0), (10, '2024-03-05 00:00:00', 1, 9.3, 13, 0, 0)");
			return host;
		}

		static string Url(PageHost host, object funId, string modo = "UPD", string desde = "20240304", string hasta = "20240305")
		{
			return host.EncryptedUrl("marcasunfunold.aspx", funId, desde, hasta, modo, "S");
		}

		static string Field(PageHost host, string name)
		{
			return PageHost.FormFields(host.Html).Where(f => f.Key == name).Select(f => f.Value).FirstOrDefault();
		}

		// The event that the shown control of this id posts.
		static string Button(PageHost host, string id)
		{
			return WebUtility.HtmlDecode(Regex.Match(host.Html, "<button [^>]*value=\"([^\"]*)\" id=\"" + id + "\"(?![^>]*(display:none|disabled))").Groups[1].Value);
		}

		[Fact]
		public void ShowsTheEmployeesMarksScheduleAndHoursDayByDay()
		{
			using (var host = Host())
			{
				host.Get(Url(host, 10));
				Assert.Equal(200, host.Status);
				Assert.Equal("PEREZ JUAN", Field(host, "vFUNAPENOM"));
				Assert.Equal("TURNO UNO", Field(host, "vGHDESC"));
				Assert.Equal("04/03/24", Field(host, "vMARFECHASTR_0001"));
				Assert.Equal("MANANA", Field(host, "vHMDESC_0001"));
				Assert.Equal("08:00", Field(host, "vMARHING1STR_0001"));
				Assert.Contains("value=\"· Horas normales: 4,00&lt;Br>\"", host.Html);
				Assert.Equal("05/03/24", Field(host, "vMARFECHASTR_0002"));
				Assert.Equal("TARDE", Field(host, "vHMDESC_0002"));
				Assert.Equal("09:00", Field(host, "vHMHING1STR_0002"));
				Assert.Equal("09:30", Field(host, "vMARHING1STR_0002"));
				Assert.Contains("value=\"· Horas normales: 3,30&lt;Br>\"", host.Html);
				Assert.Contains("value=\"· Llegada tarde: 30 min.&lt;Br>\"", host.Html);
				Assert.Null(Field(host, "vMARFECHASTR_0003"));
			}
		}

		[Fact]
		public void AnUnknownEmployeeOrAReversedRangeGetsThePagesAnswer()
		{
			using (var host = Host())
			{
				host.Get(Url(host, 99));
				Assert.Contains("El funcionario no existe", host.Html);
				Assert.Null(Field(host, "vMARFECHASTR_0001"));
				host.Get(Url(host, 10, "UPD", "20240305", "20240304"));
				Assert.Contains("La fecha desde debe ser menor que la fecha hasta", host.Html);
				Assert.Null(Field(host, "vMARFECHASTR_0001"));
			}
		}

		[Fact]
		public void EnterSavesTheRowsSchedulesAndGoesToTheList()
		{
			using (var host = Host())
			{
				string url = Url(host, 10);
				host.Get(url);
				// The 4th gets a timetable of its own; the 5th keeps his.
				host.Post(url, "EENTER.", new Dictionary<string, string> { { "vHMID_0001", "6" }, { "vHMHING1_0001", "9,00" }, { "vHMHSAL1_0001", "13,00" } });
				Assert.Equal(host.EncryptedUrl("lismarunfun.aspx", "S").TrimStart('/'), host.Location);
				var rows = host.Db.Rows("SELECT CroFecha, HMId, CroHIng1, CroHSal1 FROM Cronogra WHERE CroFunId = 10 ORDER BY CroFecha");
				Assert.Equal(new[] { "2024-03-04 6 9 13", "2024-03-05 6 9 13" }, rows.Select(r => string.Format("{0:yyyy-MM-dd} {1} {2} {3}", r)));
				// A row equal to its group's schedule is removed.
				host.Get(url);
				host.Post(url, "EENTER.", new Dictionary<string, string> { { "vHMID_0002", "5" }, { "vHMHING1_0002", "8,00" }, { "vHMHSAL1_0002", "12,00" } });
				Assert.Equal("2024-03-04", string.Format("{0:yyyy-MM-dd}", host.Db.Scalar("SELECT CroFecha FROM Cronogra WHERE CroFunId = 10")));
			}
		}

		[Fact]
		public void PegarWritesTheCopiedMarksToTheRowAfterTheClosingDate()
		{
			using (var host = Host())
			{
				host.Db.Exec("UPDATE Parametr SET ParValorFe = '2024-03-04 00:00:00' WHERE ParParamet = 'FCIERRE'");
				host.Get(Url(host, 10));
				// The 5th's marks pasted on the 4th, the closing date: refused.
				host.Submit(Button(host, "vBTNCOPIAR_0002"));
				Assert.Equal("9,30", Field(host, "vMARHING1ANT"));
				host.Submit(Button(host, "vBTNPEGAR_0001"));
				Assert.Contains("No puede modificar el registro de fecha 04/03/2024, porque es anterior a la fecha de cierre.", host.Html);
				Assert.Equal("8 12", string.Join(" ", host.Db.Rows("SELECT MarHIng1, MarHSal1 FROM Marcas WHERE FunId = 10 AND MarFecha LIKE '2024-03-04%'")[0]));
				// The 4th's marks pasted on the 5th.
				host.Submit(Button(host, "vBTNCOPIAR_0001"));
				host.Submit(Button(host, "vBTNPEGAR_0002"));
				Assert.Equal("8 12", string.Join(" ", host.Db.Rows("SELECT MarHIng1, MarHSal1 FROM Marcas WHERE FunId = 10 AND MarFecha LIKE '2024-03-05%'")[0]));
				Assert.Equal("08:00", Field(host, "vMARHING1STR_0002"));
			}
		}

		[Fact]
		public void CargaFunLoadsTheChosenEmployee()
		{
			using (var host = Host())
			{
				string url = Url(host, 10, "INS");
				host.Get(url);
				host.Post(url, "E'CARGAFUN'.", new Dictionary<string, string> { { "vFUNID", "11" } });
				Assert.Equal(host.EncryptedUrl("marcasunfun.aspx", 11, "20240304", "20240305", "INS", "S").TrimStart('/'), host.Location);
			}
		}

		[Fact]
		public void InDisplayModeTheRangeStepsByHalfMonthsAndPrintsTheRangeShown()
		{
			using (var host = Host())
			{
				string url = Url(host, 10, "DSP", "20240216", "20240229");
				host.Get(url);
				host.Post(url, "E'AGREGADIAS'.");
				Assert.Equal("01/03/24", Field(host, "vFECDESDE"));
				Assert.Equal("15/03/24", Field(host, "vFECHASTA"));
				Assert.Equal("01/03/24", Field(host, "vMARFECHASTR_0001"));
				Assert.Equal("15/03/24", Field(host, "vMARFECHASTR_0015"));
				host.Post(url, "E'IMPRIMIR'.");
				Assert.Equal(host.EncryptedUrl("alistmarcas.aspx", 10, "20240301", "20240315").TrimStart('/'), host.Location);
			}
		}
	}
}
