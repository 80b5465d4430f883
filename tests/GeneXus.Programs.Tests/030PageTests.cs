using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using GeneXus.Office;
using Xunit;

namespace GeneXus.Programs.Tests
{
	/// Part 030, planmenlicencia.aspx: the monthly leave calendar of the staff a supervisor supervises,
	/// a row per employee with his leaves' abbreviations and his calendar's holidays on their days, the
	/// free employees of each day; a day's leave opens in tplanlicencia, the month goes to a workbook.
	[Collection("db")]
	public class Tests030Page
	{
		// Supervisor 1 supervises group VENTAS of attribute 5 (PLANLICEN/FunAId): employees 10 and 11;
		// 12 is of COMPRAS. Calendar M has 1 March 2024 as a holiday. Employee 10 takes annual leave
		// (LAR, needs no acceptance) 4 to 8 March; employee 11 a study leave (EST, needs acceptance, not
		// accepted) 29 February to 2 March.
		static PageHost Host()
		{
			var host = new PageHost(1);
			ProcDb db = host.Db;
			db.Exec("INSERT INTO Parametr (ParTabla, ParParamet, ParIndice, ParValorNu) VALUES ('PLANLICEN', 'ANIOHABIL', 0, 2024), ('PLANLICEN', 'ANIODESDE', 0, 2023), ('PLANLICEN', 'FunAId', 0, 5)");
			db.Exec("INSERT INTO FunAtrib (FunAId, FunADescri) VALUES (5, 'Grupo de licencia')");
			db.Exec("INSERT INTO Configur (CfId, CfFchCierr) VALUES (1, '2024-01-31 00:00:00')");
			db.Exec("INSERT INTO Supervi1 (SupFunId, SupFunAId, SupA) VALUES (1, 5, 'VENTAS')");
			db.Exec("INSERT INTO Funciona (FunId, FunApeNom, FunActEgr) VALUES (1, 'SUPERVISOR', 'A'), (10, 'PEREZ JUAN', 'A'), (11, 'GOMEZ ANA', 'A'), (12, 'RUIZ EVA', 'A')");
			db.Exec("INSERT INTO CargosFu (FunId, FunAL, FunFecIngr, CalFerId, FunFecBaja) VALUES (1, 1, '2020-01-01 00:00:00', 'M', '1753-01-01 00:00:00'), (10, 1, '2020-01-01 00:00:00', 'M', '1753-01-01 00:00:00'), (11, 1, '2021-06-01 00:00:00', 'M', '1753-01-01 00:00:00'), (12, 1, '2020-01-01 00:00:00', 'M', '1753-01-01 00:00:00')");
			db.Exec("INSERT INTO FunAtrVa (FunId, FunAL, FunAId, FunAValor) VALUES (10, 0, 5, 'VENTAS'), (11, 0, 5, 'VENTAS'), (12, 0, 5, 'COMPRAS')");
			db.Exec("INSERT INTO CalFer1 (CalFerId, CalFerFch) VALUES ('M', '2024-03-01 00:00:00')");
			db.Exec("INSERT INTO TiposLic (TLicId, TLicDes, TLicTipo, TLicAbrevi, TLicReqAce) VALUES ('LAR', 'Anual', 'LA', 'LA', 'N'), ('EST', 'Estudio', 'ES', 'EST', 'S')");
			db.Exec("INSERT INTO PlanLice (FunId, FunAL, PLiCorrel, TLicId, PLiDias, PLiFecInic, PLiFecFin, PLiEstado, PLiAceptad, PLiFecModi) VALUES (10, 1, 7, 'LAR', 5, '2024-03-04 00:00:00', '2024-03-08 00:00:00', 'SO', 'N', '2024-02-10 09:30:00'), (11, 1, 3, 'EST', 3, '2024-02-29 00:00:00', '2024-03-02 00:00:00', 'SO', 'N', '2024-02-01 08:00:00')");
			return host;
		}

		static string Field(PageHost host, string name)
		{
			return PageHost.FormFields(host.Html).Where(f => f.Key == name).Select(f => f.Value).LastOrDefault();
		}

		// The row's days 1 to 8 as the page shows them.
		static string Week(PageHost host, string row)
		{
			return string.Join("|", Enumerable.Range(1, 8).Select(d => Field(host, "CTLD" + d + "_" + row)));
		}

		static string Month(PageHost host, int mes, int anio, string evt = "E'RENOVAR'.", bool noAceptadas = false)
		{
			host.Get("/planmenlicencia.aspx");
			var values = new Dictionary<string, string> { { "vMES", mes.ToString() }, { "vANIO", anio.ToString() } };
			if (noAceptadas)
				values["vINCLUIRNOACEPTADASF"] = "true";
			return host.Submit(evt, values);
		}

		[Fact]
		public void ShowsTheMonthWithEachLeaveAndHolidayOnItsDays()
		{
			using (var host = Host())
			{
				Month(host, 3, 2024);
				Assert.Equal(200, host.Status);
				Assert.Equal("10", Field(host, "CTLFUNID_0001"));
				Assert.Equal("PEREZ JUAN", Field(host, "CTLFUNAPENOM_0001"));
				Assert.Equal("*|||LA|LA|LA|LA|LA", Week(host, "0001"));
				Assert.Equal("GOMEZ ANA", Field(host, "CTLFUNAPENOM_0002"));
				Assert.Equal("*|||||||", Week(host, "0002"));
				Assert.Null(Field(host, "CTLFUNID_0003"));
				Assert.DoesNotContain("RUIZ EVA", host.Html);
				// Free employees a day: none on the holiday, one during the annual leave.
				Assert.Equal("0|2|2|1|1", string.Join("|", new[] { 1, 2, 3, 4, 8 }.Select(d => Field(host, "vTOT" + d))));
				Assert.Contains("title=\"Solicitada 10/02/24 09:30\"", host.Html);
			}
		}

		[Fact]
		public void NotAcceptedLeavesShowWhenAsked_AHolidayKeepsItsMark()
		{
			using (var host = Host())
			{
				Month(host, 3, 2024, noAceptadas: true);
				Assert.Equal("*|EST||||||", Week(host, "0002"));
				Assert.Equal("0|1|2|1", string.Join("|", new[] { 1, 2, 3, 4 }.Select(d => Field(host, "vTOT" + d))));
				Month(host, 2, 2024, noAceptadas: true);
				Assert.Equal("EST", Field(host, "CTLD29_0002"));
			}
		}

		[Fact]
		public void ADaysCellOpensItsLeave_AFreeDayOpensNothing_TheGroupSearchAndHelpOpenTheirPages()
		{
			using (var host = Host())
			{
				Month(host, 3, 2024);
				Assert.Contains("<button type=\"submit\" name=\"_EventName\" value=\"ECTLD4.CLICK.0001\"", host.Html);
				host.Submit("ECTLD2.CLICK.0001");
				Assert.Null(host.Location);
				Assert.Equal("*|||LA|LA|LA|LA|LA", Week(host, "0001"));
				host.Submit("ECTLD4.CLICK.0001");
				Assert.Equal(host.EncryptedUrl("tplanlicencia.aspx", 10, 1, 7, "", 0, 2024, "UPD", "20240131", "S").Substring(1), host.Location);
				Month(host, 3, 2024, "E'BUSCAGRUPO'.");
				Assert.Equal(host.EncryptedUrl("selfunatribcod.aspx", 5, "").Substring(1), host.Location);
				Month(host, 3, 2024, "E'AYUDA'.");
				Assert.StartsWith("redireccion.aspx?", host.Location);
			}
		}

		[Fact]
		public void ExportsTheMonthToAWorkbook()
		{
			using (var host = Host())
			{
				Month(host, 3, 2024);
				host.Submit("E'EXCELEXPORTA'.");
				Assert.StartsWith("apdownload.aspx?", host.Location);
				string file = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory + "PublicTempStorage").GetFiles("PlanMenLicencia_*.xlsx")
					.OrderBy(f => f.LastWriteTimeUtc).Last().FullName;
				// The browser follows to apdownload: the answer is the workbook, as an attachment under its name.
				host.Get("/" + host.Location);
				Assert.Equal(200, host.Status);
				Assert.Equal("application/vnd.openxmlformats-officedocument.spreadsheetml.sheet", host.Headers["Content-Type"]);
				Assert.Equal("attachment; filename=\"PlanMenLicencia.xlsx\"", host.Headers["Content-Disposition"]);
				Assert.Equal(File.ReadAllBytes(file), host.Body);
				var doc = new ExcelDocumentI();
				doc.Open(file);
				File.Delete(file);
				// Row 1 the weekdays, row 2 the days, then a row per employee and the totals.
				Assert.Equal(10, doc.get_Cells(3, 1, 1, 1).Number);
				Assert.Equal("PEREZ JUAN", doc.get_Cells(3, 2, 1, 1).Text);
				Assert.Equal("*", doc.get_Cells(3, 3, 1, 1).Text);
				Assert.Equal("LA", doc.get_Cells(3, 6, 1, 1).Text);
				Assert.Equal("GOMEZ ANA", doc.get_Cells(4, 2, 1, 1).Text);
				Assert.Equal("Total", doc.get_Cells(5, 2, 1, 1).Text);
				Assert.Equal(1, doc.get_Cells(5, 6, 1, 1).Number);
				doc.Close();
			}
		}

		[Fact]
		public void MonthStepsAcrossTheYear_AMonthWithoutLeavesListsTheStaffFree()
		{
			using (var host = Host())
			{
				Month(host, 3, 2024, "E'MESSIGUIENTE'.");
				Assert.Equal("4", Field(host, "vMES"));
				Assert.Equal("|||||||", Week(host, "0001"));
				Assert.Equal("|||||||", Week(host, "0002"));
				Assert.Equal("2|2", Field(host, "vTOT1") + "|" + Field(host, "vTOT30"));
				Assert.Contains("<th align=\"center\"  width=25px class=\"Attribute\"  style=\"display:none;\" >31</th>", host.Html);
				Month(host, 1, 2024, "E'MESANTERIOR'.");
				Assert.Equal("12|2023", Field(host, "vMES") + "|" + Field(host, "vANIO"));
			}
		}

		[Fact]
		public void OnlyTheEmploymentsOfTheMonthAndTheGroupAskedFor_NoStaffLeavesTheGridEmpty()
		{
			using (var host = Host())
			{
				host.Db.Exec("INSERT INTO Funciona (FunId, FunApeNom, FunActEgr) VALUES (13, 'NUEVO LUIS', 'A'), (14, 'VIEJO PAZ', 'E')");
				host.Db.Exec("INSERT INTO CargosFu (FunId, FunAL, FunFecIngr, FunFecBaja) VALUES (13, 1, '2024-04-10 00:00:00', '1753-01-01 00:00:00'), (14, 1, '2019-01-01 00:00:00', '2024-02-15 00:00:00')");
				host.Db.Exec("INSERT INTO FunAtrVa (FunId, FunAL, FunAId, FunAValor) VALUES (13, 0, 5, 'VENTAS'), (14, 0, 5, 'VENTAS')");
				Month(host, 3, 2024);
				Assert.Equal("10|11|", Field(host, "CTLFUNID_0001") + "|" + Field(host, "CTLFUNID_0002") + "|" + Field(host, "CTLFUNID_0003"));
				Month(host, 2, 2024);
				Assert.Equal("14", Field(host, "CTLFUNID_0003"));
				Month(host, 4, 2024);
				Assert.Equal("13", Field(host, "CTLFUNID_0003"));
				host.Get("/planmenlicencia.aspx");
				host.Submit("E'RENOVAR'.", new Dictionary<string, string> { { "vMES", "3" }, { "vANIO", "2024" }, { "vGRUPOLICENCIAF", "ven" }, { "vMODALIDADBUSQUEDA", "1" } });
				Assert.Equal("10", Field(host, "CTLFUNID_0001"));
				host.Submit("E'RENOVAR'.", new Dictionary<string, string> { { "vMODALIDADBUSQUEDA", "0" } });
				Assert.Null(Field(host, "CTLFUNID_0001"));
				Assert.Contains("id=\"TABLETOTALES\" class=\"TableDisplayBlock\" border=\"0\" cellpadding=\"1\" cellspacing=\"0\" style=\"display:none;\"", host.Html);
			}
		}

		[Fact]
		public void WithoutTheGroupParameterTheAttributeNamedGrupoDeLicenciaServes_ElseThePagesAnswer()
		{
			using (var host = Host())
			{
				host.Db.Exec("DELETE FROM Parametr WHERE ParParamet = 'FunAId'");
				Month(host, 3, 2024);
				Assert.Equal("10", Field(host, "CTLFUNID_0001"));
				host.Db.Exec("DELETE FROM FunAtrib");
				Month(host, 3, 2024);
				Assert.Contains("No se definió un atributo adicional para relación de supervisor de plan de licencia", System.Net.WebUtility.HtmlDecode(host.Html));
				Assert.Null(Field(host, "CTLFUNID_0001"));
			}
		}

		[Fact]
		public void LinesPerPageAreKeptAndPageTheGrid()
		{
			using (var host = Host())
			{
				Month(host, 3, 2024);
				host.Submit("EVLINEASPORPAGINA.CONTROLVALUECHANGED.", new Dictionary<string, string> { { "vLINEASPORPAGINA", "1" } });
				Assert.Equal("10|", Field(host, "CTLFUNID_0001") + "|" + Field(host, "CTLFUNID_0002"));
				Assert.Equal(1, Convert.ToInt32(host.Db.Scalar("SELECT ParValorNu FROM Parametr WHERE ParTabla = 'PlanMenLic' AND ParParamet = 'Lineas'")));
				host.Submit("EGRID1_NEXTPAGE.");
				Assert.Equal("11", Field(host, "CTLFUNID_0001"));
				Assert.Equal("*|||||||", Week(host, "0001"));
				host.Get("/planmenlicencia.aspx");
				Assert.Equal("1", Field(host, "vLINEASPORPAGINA"));
			}
		}
	}
}
