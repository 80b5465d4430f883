using System.Collections.Generic;
using System.Linq;
using Xunit;

namespace GeneXus.Programs.Tests
{
	/// Part 009, crogrupo.aspx: a shift group's schedule over a date range, for the group's supervisor
	/// (employee 7 here), opened as its list opens it (mode UPD).
	[Collection("db")]
	public class Tests009Page
	{
		static PageHost Host(string supervised = "G1")
		{
			var host = new PageHost(7);
			host.Db.Exec("INSERT INTO GruposHo (GHId, GHDesc) VALUES ('G1', 'Mañana'), ('G2', 'Tarde')");
			host.Db.Exec("INSERT INTO Supervi1 (SupFunId, SupFunAId, SupA) VALUES (7, 1, @p0)", supervised);
			host.Db.Exec("INSERT INTO Funciona (FunId, FunApeNom, FunSModCro) VALUES (7, 'Supervisora', 1)");
			host.Db.Exec("INSERT INTO HorMarca (HMId, HMDesc, HMHIng1, HMHSal1) VALUES (3, 'Oficina', 8, 12)");
			host.Db.Exec("INSERT INTO Cronogra (CroFecha, CroGHId, CroFunId, CroNroJorn, HMId, CroHIng1, CroHSal1) VALUES ('2024-05-06 00:00:00', 'G1', 0, 1, 3, 0, 0), ('2024-05-07 00:00:00', 'G1', 0, 1, 3, 9, 13)");
			return host;
		}

		static string Url(PageHost host, string group)
		{
			return host.EncryptedUrl("crogrupo.aspx", "20240506", "20240508", group, "UPD");
		}

		static void Param(PageHost host, string parameter, decimal number, string date = null)
		{
			host.Db.Exec("INSERT INTO Parametr (ParTabla, ParParamet, ParIndice, ParValorNu, ParValorFe) VALUES ('MARCAS', @p0, 0, @p1, @p2)", parameter, number, date);
		}

		[Fact]
		public void ShowsTheGroupsDaysAndEnterSavesThem()
		{
			using (var host = Host())
			{
				string url = Url(host, "G1");
				host.Get(url);
				Assert.Equal(200, host.Status);
				Assert.Contains("name=\"vCROFECHASTR_0001\" id=\"vCROFECHASTR_0001\" value=\"06/05/24\"", host.Html);
				Assert.Contains("name=\"vHMDESC_0001\" id=\"vHMDESC_0001\" value=\"Oficina\"", host.Html);
				Assert.Contains("name=\"vCROHING1STR_0001\" id=\"vCROHING1STR_0001\" value=\"08:00\"", host.Html);
				Assert.Contains("name=\"vCROHSAL1STR_0002\" id=\"vCROHSAL1STR_0002\" value=\"13:00\"", host.Html);
				Assert.Contains("name=\"vCROFECHASTR_0003\" id=\"vCROFECHASTR_0003\" value=\"08/05/24\"", host.Html);
				Assert.Equal(3L, host.Db.Scalar("SELECT COUNT(*) FROM Cronogra WHERE CroGHId = 'G1'"));

				host.Post(url, "EENTER.", new Dictionary<string, string> { { "vHMID_0002", "3" }, { "vCROHING1_0002", "9,30" } });
				Assert.Equal(302, host.Status);
				Assert.Equal("liscrogrupo.aspx", host.Location);
				List<object[]> rows = host.Db.Rows("SELECT CroFecha, HMId, CroHIng1, CroHSal1 FROM Cronogra ORDER BY CroFecha");
				Assert.Equal(2, rows.Count);
				Assert.Equal(new object[] { "2024-05-06 00:00:00", 3L, 8m, 12m }, Normal(rows[0]));
				Assert.Equal(new object[] { "2024-05-07 00:00:00", 3L, 9.3m, 13m }, Normal(rows[1]));
			}
		}

		// A pattern id typed out of range (12000) with no cost centre is reported: the day is not cleared
		// and the page stays.
		[Fact]
		public void EnterWithAPatternIdOutOfRangeKeepsTheDayAndStays()
		{
			using (var host = Host())
			{
				string url = Url(host, "G1");
				host.Get(url);
				host.Post(url, "EENTER.", new Dictionary<string, string> { { "vHMID_0002", "12000" } });
				Assert.NotEqual("liscrogrupo.aspx", host.Location);
				Assert.Contains("Número inválido", System.Net.WebUtility.HtmlDecode(host.Html));
				Assert.Equal(new object[] { "2024-05-07 00:00:00", 3L, 9m, 13m }, Normal(Assert.Single(host.Db.Rows("SELECT CroFecha, HMId, CroHIng1, CroHSal1 FROM Cronogra WHERE CroFecha = '2024-05-07 00:00:00'"))));
			}
		}

		[Fact]
		public void CopiesALineAndPastesItOnAnotherDay()
		{
			using (var host = Host())
			{
				host.Get(Url(host, "G1"));
				Assert.Contains("value=\"E&#39;PEGAR&#39;.0003\"", host.Html);
				host.Submit("E'COPIAR'.0002");
				host.Submit("E'PEGAR'.0003");
				Assert.Equal(new object[] { "2024-05-08 00:00:00", 3L, 9m, 13m }, Normal(host.Db.Rows("SELECT CroFecha, HMId, CroHIng1, CroHSal1 FROM Cronogra WHERE CroFecha = '2024-05-08 00:00:00'")[0]));
			}
		}

		[Fact]
		public void EliminaJornadaAsksOnTheConfirmPageAndItsSiDeletesTheShift()
		{
			using (var host = Host())
			{
				host.Get(Url(host, "G1"));
				host.Submit("E'ELIMINAJORNADA'.0002");
				host.Get("/" + host.Location);
				Assert.Contains("Esta seguro que desea eliminar la jornada 1 del día 07/05/24?", System.Net.WebUtility.HtmlDecode(host.Html));
				Assert.Equal(3L, host.Db.Scalar("SELECT COUNT(*) FROM Cronogra"));
				host.Submit("E'SI'.");
				host.Get(host.Location);
				Assert.Equal(200, host.Status);
				// The days of the range that had no shift were saved when the page was shown; the 7th's is gone.
				Assert.Equal(new[] { "2024-05-06 00:00:00", "2024-05-08 00:00:00" }, host.Db.Rows("SELECT CroFecha FROM Cronogra ORDER BY CroFecha").Select(r => System.Convert.ToDateTime(r[0]).ToString("yyyy-MM-dd HH:mm:ss")).ToArray());
			}
		}

		// Opened with no group (INS): the group typed in and confirmed (its validation event) is loaded.
		[Fact]
		public void TheGroupTypedInLoadsItsDays()
		{
			using (var host = Host())
			{
				host.Get(host.EncryptedUrl("crogrupo.aspx", "20240506", "20240508", "", "INS"));
				Assert.DoesNotContain("vCROFECHASTR_0001", host.Html);
				host.Submit("EVGHID.ISVALID.", new Dictionary<string, string> { { "vGHID", "g1" } });
				Assert.Contains("name=\"vGHDESC\" id=\"vGHDESC\" value=\"Mañana\"", host.Html);
				Assert.Contains("name=\"vHMDESC_0002\" id=\"vHMDESC_0002\" value=\"Oficina\"", host.Html);
			}
		}

		static object[] Normal(object[] row)
		{
			return new object[] { System.Convert.ToDateTime(row[0]).ToString("yyyy-MM-dd HH:mm:ss"), System.Convert.ToInt64(row[1]), System.Convert.ToDecimal(row[2]), System.Convert.ToDecimal(row[3]) };
		}

		[Fact]
		public void AGroupNotSupervisedOrUnknownOrAnEmptyRangeShowsNoDays()
		{
			using (var host = Host("G2"))
			{
				host.Get(Url(host, "G1"));
				Assert.Contains("No supervisa el turno", host.Html);
				Assert.DoesNotContain("vCROFECHASTR_0001", host.Html);
				Assert.Equal(2L, host.Db.Scalar("SELECT COUNT(*) FROM Cronogra"));
				host.Get(Url(host, "G9"));
				Assert.Contains("Turno no existe", host.Html);
				Assert.DoesNotContain("vCROFECHASTR_0001", host.Html);
				host.Get(host.EncryptedUrl("crogrupo.aspx", "20240508", "20240506", "G2", "UPD"));
				Assert.Equal(200, host.Status);
				Assert.DoesNotContain("vCROFECHASTR_0001", host.Html);
				Assert.Equal(2L, host.Db.Scalar("SELECT COUNT(*) FROM Cronogra"));
			}
		}

		[Fact]
		public void APostWithAnotherDateRangeIsRefused()
		{
			using (var host = Host())
			{
				string url = Url(host, "G1");
				host.Get(url);
				host.Post(url, "EENTER.", new Dictionary<string, string> { { "vFECDESDE", "01/05/24" }, { "vHMID_0002", "0" } });
				Assert.Equal(403, host.Status);
				Assert.Equal(3L, host.Db.Scalar("SELECT COUNT(*) FROM Cronogra"));
			}
		}

		[Fact]
		public void ModificarOpensTheSlotInTcronogramasButNotUpToTheClosingDate()
		{
			using (var host = Host())
			{
				Param(host, "FCIERRE", 0, "2024-05-06 00:00:00");
				string url = Url(host, "G1");
				host.Get(url);
				host.Post(url, "E'MODIFICAR'.0001");
				Assert.Contains("No puede modificar el registro de fecha 06/05/2024, porque es anterior a la fecha de cierre.", host.Html);
				host.Get(url);
				host.Post(url, "E'MODIFICAR'.0002");
				Assert.Equal(302, host.Status);
				Assert.Equal(host.EncryptedUrl("tcronogramas.aspx", "UPD", "20240507", "1", "G1", "0", "G1", "3", "9.00", "13.00", "0.00", "0.00", "0.00", "", "UPD", "0").TrimStart('/'), host.Location);
			}
		}

		[Fact]
		public void AgregaJornadaOpensTheDaysNextShiftUpToThree()
		{
			using (var host = Host())
			{
				Param(host, "MULTJOR", 1);
				host.Db.Exec("INSERT INTO Cronogra (CroFecha, CroGHId, CroFunId, CroNroJorn, HMId) VALUES ('2024-05-07 00:00:00', 'G1', 0, 2, 3), ('2024-05-07 00:00:00', 'G1', 0, 3, 3)");
				string url = Url(host, "G1");
				host.Get(url);
				host.Post(url, "E'AGREGAJORNADA'.0001");
				Assert.Equal(host.EncryptedUrl("tcronogramas.aspx", "INS", "20240506", "2", "G1", "0", "G1", "0", "0", "0", "0", "0", "0", "", "UPD", "1").TrimStart('/'), host.Location);
				host.Get(url);
				host.Post(url, "E'AGREGAJORNADA'.0002");
				Assert.Contains("No puede agregar más jornadas al día 07/05/24", System.Net.WebUtility.HtmlDecode(host.Html));
			}
		}
	}
}
