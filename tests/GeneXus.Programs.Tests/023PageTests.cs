using System.Linq;
using Xunit;

namespace GeneXus.Programs.Tests
{
	/// Part 023, marcasdiasup.aspx: a supervisor's marks of the day of the staff he supervises, the
	/// schedules saved on ENTER, marks pasted, the row buttons that open the schedule and mark pages.
	[Collection("db")]
	public class Tests023Page
	{
		// Supervisor 1 supervises value VENTAS of attribute 3 (MARCAS/FunAId): employees 10, 11 and 12.
		// Shift group T1 works timetable 5 (8 to 12, its normal hours need supervision); employee 10
		// has his own row on 5 March, timetable 6 (9 to 13); employee 12's timetable 7 needs none.
		static PageHost Host()
		{
			var host = new PageHost(1);
			ProcDb db = host.Db;
			db.Exec("INSERT INTO Parametr (ParTabla, ParParamet, ParIndice, ParValorNu, ParValorFe) VALUES ('MARCAS', 'FunAId', 0, 3, NULL), ('MARCAS', 'FCIERRE', 0, 0, '2024-02-29 00:00:00')");
			db.Exec("INSERT INTO Funciona (FunId, FunApeNom, GHId, FunSModMar) VALUES (1, 'SUPERVISOR', 'T1', 1), (10, 'PEREZ JUAN', 'T1', 0), (11, 'GOMEZ ANA', 'T1', 0), (12, 'RUIZ EVA', 'T2', 0)");
			db.Exec("INSERT INTO Supervi1 (SupFunId, SupFunAId, SupA) VALUES (1, 3, 'VENTAS')");
			db.Exec("INSERT INTO FunAtrVa (FunId, FunAL, FunAId, FunAValor) VALUES (10, 0, 3, 'VENTAS'), (11, 0, 3, 'VENTAS'), (12, 0, 3, 'VENTAS')");
			db.Exec("INSERT INTO HorMarca (HMId, HMDesc, HMHIng1, HMHSal1, HMHIng2, HMHSal2, HMHsExtras, HMFormula, HMConHNor, HMReqSupN) VALUES (5, 'MANANA', 8, 12, 0, 0, 0, 1, 100, 1), (6, 'TARDE', 9, 13, 0, 0, 0, 1, 100, 1), (7, 'LIBRE', 8, 12, 0, 0, 0, 1, 100, 0)");
			db.Exec("INSERT INTO Concept (ConId, ConDesc) VALUES (100, 'Horas normales')");
			db.Exec("INSERT INTO Cronogra (CroFecha, CroGHId, CroFunId, CroNroJorn, HMId) VALUES ('2024-03-05 00:00:00', 'T1', 0, 1, 5), ('2024-03-05 00:00:00', '', 10, 1, 6), ('2024-03-05 00:00:00', 'T2', 0, 1, 7)");
			db.Exec("INSERT INTO Marcas (FunId, MarFecha, MarNroJorn, MarHIng1, MarHSal1, MarHIng2, MarHSal2) VALUES (10, '2024-03-05 00:00:00', 1, 8, 12, 0, 0), (11, '2024-03-05 00:00:00', 1, 8.3, 12, 0, 0), (12, '2024-03-05 00:00:00', 1, 8, 12, 0, 0)");
			return host;
		}

		static string Day(PageHost host, string date = "20240305")
		{
			return host.EncryptedUrl("marcasdiasup.aspx", "UPD", date);
		}

		static string Field(PageHost host, string name)
		{
			return PageHost.FormFields(host.Html).Where(f => f.Key == name).Select(f => f.Value).FirstOrDefault();
		}

		[Fact]
		public void ShowsTheSupervisedStaffWithTheirScheduleMarksAndHours()
		{
			using (var host = Host())
			{
				host.Get(Day(host));
				Assert.Equal(200, host.Status);
				Assert.Equal("Martes", Field(host, "vMARDIASEMANA"));
				Assert.Equal("PEREZ JUAN", Field(host, "vFUNAPENOM_0001"));
				Assert.Equal("TARDE", Field(host, "vHMDESC_0001"));
				Assert.Equal("09:00", Field(host, "vHMHING1STR_0001"));
				Assert.Equal("08:00", Field(host, "vMARHING1STR_0001"));
				Assert.Equal("GOMEZ ANA", Field(host, "vFUNAPENOM_0002"));
				Assert.Equal("MANANA", Field(host, "vHMDESC_0002"));
				Assert.Equal("08:30", Field(host, "vMARHING1STR_0002"));
				Assert.Contains("· Horas normales: 4,00", host.Html);
				Assert.Contains("· Horas normales: 3,30", host.Html);
				Assert.Contains("· Llegada tarde: 30 min.", host.Html);
				// Employee 12's hours need no supervision: he is not listed.
				Assert.Null(Field(host, "vFUNAPENOM_0003"));
				Assert.DoesNotContain("RUIZ EVA", host.Html);
			}
		}

		[Fact]
		public void WithoutADateThePageAsksForOne()
		{
			using (var host = Host())
			{
				host.Get("/marcasdiasup.aspx");
				Assert.Equal(200, host.Status);
				Assert.Contains("Debe indicar una fecha", host.Html);
				Assert.Null(Field(host, "vFUNID_0001"));
				host.Get(Day(host, "20240306"));
				Assert.Contains("No hay datos que cumplan con los filtros", host.Html);
			}
		}

		[Fact]
		public void EnterSavesTheRowsSchedulesAndGoesToTheDaysList()
		{
			using (var host = Host())
			{
				host.Db.Exec("INSERT INTO Cronogra (CroFecha, CroGHId, CroFunId, CroNroJorn, HMId) VALUES ('2024-03-05 00:00:00', '', 11, 1, 5)");
				string url = Day(host);
				host.Get(url);
				host.Post(url, "EENTER.");
				Assert.Equal("lismardia.aspx", host.Location);
				// A row whose schedule differs from its group's is written with its timetable's times; one
				// equal to it is removed.
				var rows = host.Db.Rows("SELECT CroFunId, HMId, CroHIng1, CroHSal1 FROM Cronogra WHERE CroFunId <> 0");
				Assert.Single(rows);
				Assert.Equal("10 6 9 13", string.Join(" ", rows[0]));
			}
		}

		// An hour typed out of range (123) is reported and nothing is saved or removed: the page stays.
		[Fact]
		public void EnterWithAnHourOutOfRangeSavesNothingAndStays()
		{
			using (var host = Host())
			{
				host.Db.Exec("INSERT INTO Cronogra (CroFecha, CroGHId, CroFunId, CroNroJorn, HMId) VALUES ('2024-03-05 00:00:00', '', 11, 1, 5)");
				System.Func<string> schedules = () => string.Join(";", host.Db.Rows("SELECT CroFunId, HMId, CroHIng1, CroHSal1 FROM Cronogra ORDER BY CroFunId, CroGHId").Select(r => string.Join(" ", r)));
				string before = schedules();
				string url = Day(host);
				host.Get(url);
				host.Post(url, "EENTER.", new System.Collections.Generic.Dictionary<string, string> { { "vHMHING1_0001", "123" } });
				Assert.NotEqual("lismardia.aspx", host.Location);
				Assert.Contains("Número inválido", System.Net.WebUtility.HtmlDecode(host.Html));
				// Neither employee 10's row is written with 0 as its entry time nor employee 11's removed.
				Assert.Equal(before, schedules());
			}
		}

		// 25 employees: GOMEZ, PEREZ and TORRES 20 to 42; the second and last page holds TORRES 33 to 42.
		[Fact]
		public void TheNextAndLastPagesShowTheStaffBeyondTheFirstFifteen()
		{
			using (var host = Host())
			{
				for (int id = 20; id < 43; id++)
				{
					host.Db.Exec("INSERT INTO Funciona (FunId, FunApeNom, GHId, FunSModMar) VALUES (@p0, @p1, 'T1', 0)", id, "TORRES " + id);
					host.Db.Exec("INSERT INTO FunAtrVa (FunId, FunAL, FunAId, FunAValor) VALUES (@p0, 0, 3, 'VENTAS')", id);
					host.Db.Exec("INSERT INTO Marcas (FunId, MarFecha, MarNroJorn, MarHIng1, MarHSal1, MarHIng2, MarHSal2) VALUES (@p0, '2024-03-05 00:00:00', 1, 8, 12, 0, 0)", id);
				}
				host.Get(Day(host));
				Assert.NotNull(Field(host, "vFUNAPENOM_0015"));
				Assert.Null(Field(host, "vFUNAPENOM_0016"));
				string first = Field(host, "vFUNAPENOM_0001");
				host.Submit("EGRDMARCAS_NEXTPAGE.");
				Assert.Equal("TORRES 33", Field(host, "vFUNAPENOM_0001"));
				Assert.Equal("TORRES 42", Field(host, "vFUNAPENOM_0010"));
				Assert.Null(Field(host, "vFUNAPENOM_0011"));
				host.Submit("EGRDMARCAS_PREVPAGE.");
				Assert.Equal(first, Field(host, "vFUNAPENOM_0001"));
				// The pager's last-page button: only the last page's own rows, each under its own suffix.
				Assert.Contains("value=\"EGRDMARCAS_LASTPAGE.\"", host.Html);
				host.Submit("EGRDMARCAS_LASTPAGE.");
				var names = PageHost.FormFields(host.Html).Where(f => f.Key.StartsWith("vFUNAPENOM_")).ToList();
				Assert.Equal(Enumerable.Range(1, 10).Select(i => "vFUNAPENOM_" + i.ToString("0000")), names.Select(f => f.Key));
				Assert.Equal(Enumerable.Range(33, 10).Select(i => "TORRES " + i), names.Select(f => f.Value));
				host.Submit("EGRDMARCAS_PREVPAGE.");
				Assert.Equal(first, Field(host, "vFUNAPENOM_0001"));
			}
		}

		[Fact]
		public void PegarWritesTheCopiedMarksToTheRow()
		{
			using (var host = Host())
			{
				string url = Day(host);
				host.Get(url);
				host.Post(url, "E'COPIAR'.0001");
				Assert.Equal("8,00", Field(host, "vMARHING1ANT"));
				host.Post(url, "E'PEGAR'.0002");
				Assert.Equal("8 12", string.Join(" ", host.Db.Rows("SELECT MarHIng1, MarHSal1 FROM Marcas WHERE FunId = 11")[0]));
			}
		}

		[Fact]
		public void NoMarksArePastedOnADayBeforeTheClosingDate()
		{
			using (var host = Host())
			{
				host.Db.Exec("UPDATE Parametr SET ParValorFe = '2024-03-05 00:00:00' WHERE ParParamet = 'FCIERRE'");
				string url = Day(host);
				host.Get(url);
				host.Post(url, "E'COPIAR'.0001");
				host.Post(url, "E'PEGAR'.0002");
				Assert.Contains("No puede modificar el registro de fecha 05/03/2024, porque es anterior a la fecha de cierre.", host.Html);
				Assert.Equal("8.3 12", string.Join(" ", host.Db.Rows("SELECT MarHIng1, MarHSal1 FROM Marcas WHERE FunId = 11")[0]));
			}
		}

		[Fact]
		public void RowButtonsOpenTheMarkAndSchedulePages()
		{
			using (var host = Host())
			{
				string url = Day(host);
				host.Get(url);
				host.Post(url, "E'MODIFICARMARCAS'.0001");
				Assert.Equal(host.EncryptedUrl("marmodificar.aspx", "2", "10", "PEREZ JUAN", "20240305", "20240305", "20240305", "1", "VENTAS", "", "UPD").Substring(1), host.Location);
				// The employee's own schedule row is edited (UPD); without one a row is inserted (INS).
				host.Get(url);
				host.Post(url, "E'MODIFICARCRONO'.0001");
				Assert.Equal(host.EncryptedUrl("tcronogramas.aspx", "UPD", "20240305", "1", "", "10", "", "6", "9.00", "13.00", "0.00", "0.00", "0.00", "", "UPD", "0").Substring(1), host.Location);
				host.Get(url);
				host.Post(url, "E'MODIFICARCRONO'.0002");
				Assert.Equal(host.EncryptedUrl("tcronogramas.aspx", "INS", "20240305", "1", "", "11", "", "5", "8.00", "12.00", "0.00", "0.00", "0.00", "", "", "0").Substring(1), host.Location);
				// With several workdays a day (MARCAS/MULTJOR), a new one is the day's next.
				host.Db.Exec("INSERT INTO Parametr (ParTabla, ParParamet, ParIndice, ParValorNu) VALUES ('MARCAS', 'MULTJOR', 0, 1)");
				host.Get(url);
				host.Post(url, "E'AGREGAJORNADA'.0001");
				Assert.Equal(host.EncryptedUrl("tcronogramas.aspx", "INS", "20240305", "2", "", "10", "", "0", "0", "0", "0", "0", "0", "", "", "1").Substring(1), host.Location);
				host.Get(url);
				host.Post(url, "E'ELIJORNADA'.0001");
				Assert.Equal(host.EncryptedUrl("confirmelijornada.aspx", "20240305", "10", "1").Substring(1), host.Location);
				host.Get(url);
				host.Post(url, "E'AYUDA'.");
				Assert.StartsWith("redireccion.aspx?", host.Location);
			}
		}
	}
}
