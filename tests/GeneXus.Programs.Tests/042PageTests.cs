using System.Collections.Generic;
using System.Linq;
using Xunit;

namespace GeneXus.Programs.Tests
{
	/// Part 042, tcronogramas.aspx: the popup that inserts or updates one schedule slot (Cronogra) of an
	/// employee or a shift group, checks its hours (pctrhoras, ctrdiajmultiples) and writes an audit entry.
	/// Opened as its callers open it (marcasdiasup for an employee, crogrupo for a group), posted as a
	/// browser posts its form.
	[Collection("db")]
	public class Tests042Page
	{
		// Employee 5 of shift group A; timetables 1 (8-12) and 2 (13-17).
		static PageHost Host()
		{
			var host = new PageHost(1);
			host.Db.Exec("INSERT INTO Funciona (FunId, FunApeNom, GHId) VALUES (5, 'Pérez, Ana', 'A')");
			host.Db.Exec("INSERT INTO GruposHo (GHId, GHDesc) VALUES ('A', 'Mañana')");
			host.Db.Exec("INSERT INTO HorMarca (HMId, HMDesc, HMHIng1, HMHSal1, HMHIng2, HMHSal2, HMIgMarInt, HMHRAjuste) VALUES (1, 'Oficina', 8, 12, 0, 0, 0, 0), (2, 'Tarde', 13, 17, 0, 0, 0, 0)");
			return host;
		}

		// The popup's URL: mode, 2 May 2024, workday, CroGHId, CroFunId, GHId, timetable, four times,
		// overtime, cost centre, modo, JornadaMultiple.
		static string Url(PageHost host, string mode, int jornada, string croGHId, int funId, short hmId, string ing1, string sal1, int multiple = 0)
		{
			return host.EncryptedUrl("tcronogramas.aspx", mode, "20240502", jornada, croGHId, funId, "A", hmId, ing1, sal1, "0.00", "0.00", "0.00", "", mode, multiple);
		}

		static string Slot(PageHost host, int funId, int jornada)
		{
			var rows = host.Db.Rows("SELECT HMId, CroHIng1, CroHSal1 FROM Cronogra WHERE CroFecha = '2024-05-02 00:00:00' AND CroFunId = @p0 AND CroNroJorn = @p1", funId, jornada);
			return rows.Count == 0 ? null : string.Join("|", rows[0]);
		}

		static string Messages(string html)
		{
			return string.Join("|", System.Text.RegularExpressions.Regex.Matches(html, "<span class=\"gx-message\">([^<]*)</span>").Cast<System.Text.RegularExpressions.Match>().Select(m => System.Net.WebUtility.HtmlDecode(m.Groups[1].Value)));
		}

		[Fact]
		public void InsertsAnEmployeesSlotAndItsAuditEntry()
		{
			using (var host = Host())
			{
				string url = Url(host, "INS", 1, "", 5, 1, "8.00", "12.00");
				host.Get(url);
				Assert.Contains("value=\"Pérez, Ana\"", host.Html);
				host.Post(url, "EENTER.", new Dictionary<string, string> { { "vCROHSAL1", "12,30" } });
				Assert.Equal("Datos agregados", Messages(host.Html));
				Assert.Equal("1|8|12.3", Slot(host, 5, 1));
				var audit = host.Db.Rows("SELECT TarCodigo, AudDescrip FROM Auditori");
				Assert.Single(audit);
				Assert.Equal(15, System.Convert.ToInt32(audit[0][0]));
				Assert.Equal("Agrega cronograma del turno del funcionario. Funcionario =5 Pérez, Ana, Turno = A - Mañana, fecha = 02/05/2024, jornada = 1, salida 1 = 12.30", ((string)audit[0][1]).Trim());
			}
		}

		// Employee 5's own slot (timetable 2, 13-17) against his group's (timetable 1, 8-12), shown beside it.
		[Fact]
		public void RestablecerPutsTheGroupsScheduleBack()
		{
			using (var host = Host())
			{
				host.Db.Exec("INSERT INTO Cronogra (CroFecha, CroGHId, CroFunId, CroNroJorn, HMId, CroHIng1, CroHSal1, CroHIng2, CroHSal2, CroHsExtra, CroCCId, CroObserva, TipoObsCod, CroPLiCorr) VALUES ('2024-05-02 00:00:00', 'A', 0, 1, 1, 8, 12, 0, 0, 0, '', '', '', 0), ('2024-05-02 00:00:00', '', 5, 1, 2, 13, 17, 0, 0, 0, '', '', '', 0)");
				host.Get(Url(host, "UPD", 1, "", 5, 2, "13.00", "17.00"));
				host.Submit("E'RESTABLECERC'.");
				Assert.Contains("name=\"vCROHING1\" id=\"vCROHING1\" value=\"8,00\"", host.Html);
				host.Submit("EENTER.");
				Assert.Equal("1|8|12", Slot(host, 5, 1));
			}
		}

		[Fact]
		public void UpdatesAGroupsSlotAsCrogrupoOpensIt()
		{
			using (var host = Host())
			{
				host.Db.Exec("INSERT INTO Cronogra (CroFecha, CroGHId, CroFunId, CroNroJorn, HMId, CroHIng1, CroHSal1, CroHIng2, CroHSal2, CroHsExtra, CroCCId, CroObserva, TipoObsCod, CroPLiCorr) VALUES ('2024-05-02 00:00:00', 'A', 0, 1, 1, 8, 12, 0, 0, 0, '', '', '', 0)");
				string url = Url(host, "UPD", 1, "A", 0, 1, "8.00", "12.00");
				host.Get(url);
				host.Post(url, "EENTER.", new Dictionary<string, string> { { "vHMID", "2" }, { "vCROHING1", "13,00" }, { "vCROHSAL1", "17,00" } });
				Assert.Equal("", Messages(host.Html));
				Assert.Equal("2|13|17", Slot(host, 0, 1));
				Assert.StartsWith("Modifica cronograma del turno del funcionario. ", ((string)host.Db.Scalar("SELECT AudDescrip FROM Auditori")).Trim());
			}
		}

		[Fact]
		public void RefusesBadHoursWithItsOwnMessage()
		{
			using (var host = Host())
			{
				string url = Url(host, "INS", 1, "", 5, 1, "8.00", "12.00");
				host.Get(url);
				host.Post(url, "EENTER.", new Dictionary<string, string> { { "vCROHSAL1", "12,75" } });
				Assert.Equal("Hora de salida 1 incorrecta el 02/05/2024", Messages(host.Html));
				Assert.Null(Slot(host, 5, 1));
				host.Post(url, "EENTER.", new Dictionary<string, string> { { "vHMID", "0" }, { "vCROHSAL1", "12,30" } });
				Assert.Equal("Falta indicar el horario", Messages(host.Html));
				Assert.Null(Slot(host, 5, 1));
				Assert.Equal(0, System.Convert.ToInt32(host.Db.Scalar("SELECT COUNT(*) FROM Auditori")));
			}
		}

		[Fact]
		public void AnUnknownEmployeeOrTimetableGetsThePagesAnswer()
		{
			using (var host = Host())
			{
				string url = Url(host, "INS", 1, "", 99, 1, "8.00", "12.00");
				host.Get(url);
				Assert.Equal("No existe 'CronogramaFun'.", Messages(host.Html));
				url = Url(host, "INS", 1, "", 5, 7, "8.00", "12.00");
				host.Get(url);
				Assert.Equal("El horario no existe", Messages(host.Html));
				host.Post(url, "EENTER.");
				Assert.Null(Slot(host, 5, 1));
			}
		}

		[Fact]
		public void ASecondWorkdayOverlappingTheFirstIsRefusedOnlyForAMultipleDay()
		{
			using (var host = Host())
			{
				host.Db.Exec("INSERT INTO Cronogra (CroFecha, CroGHId, CroFunId, CroNroJorn, HMId, CroHIng1, CroHSal1, CroHIng2, CroHSal2, CroHsExtra, CroCCId, CroObserva, TipoObsCod) VALUES ('2024-05-02 00:00:00', '', 5, 1, 1, 8, 12, 0, 0, 0, '', '', '')");
				string url = Url(host, "INS", 2, "", 5, 2, "11.00", "15.00", 1);
				host.Get(url);
				host.Post(url, "EENTER.");
				Assert.StartsWith("Los horarios de la jornada múltiple del 02/05/", Messages(host.Html));
				Assert.Null(Slot(host, 5, 2));
				url = Url(host, "INS", 2, "", 5, 2, "11.00", "15.00", 0);
				host.Get(url);
				host.Post(url, "EENTER.");
				Assert.Equal("2|11|15", Slot(host, 5, 2));
			}
		}
	}
}
