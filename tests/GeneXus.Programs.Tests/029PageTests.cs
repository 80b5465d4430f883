using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using GeneXus.Office;
using Xunit;

namespace GeneXus.Programs.Tests
{
	/// Part 029, planlicenciasupervisor.aspx: the leave plans of the staff a supervisor supervises, their
	/// filters and order, the confirm steps, the acceptance step, the workbook export and the pages it hands
	/// over to (add, change, delete, print, import).
	[Collection("db")]
	public class Tests029Page
	{
		const string Url = "/planlicenciasupervisor.aspx";

		// Supervisor 1 supervises value VENTAS of attribute 3 (PLANLICEN/FunAId): employees 10 (hired 2015) and
		// 11 (hired 2020); 12 is of COMPRAS. Year 2024 is open, 2023 closed. 10 requested annual leave in
		// February, 11 has a study leave in May with no state; 12 requested annual leave in March.
		static PageHost Host()
		{
			var host = new PageHost(1);
			ProcDb db = host.Db;
			db.Exec("INSERT INTO Parametr (ParTabla, ParParamet, ParIndice, ParValorNu) VALUES ('PLANLICEN', 'ANIOHABIL', 0, 2024), ('PLANLICEN', 'ANIOCERRA', 0, 2023), ('PLANLICEN', 'ANIODESDE', 0, 2022), ('PLANLICEN', 'FunAId', 0, 3)");
			db.Exec("INSERT INTO FunAtrib (FunAId, FunADescri) VALUES (3, 'Grupo de licencia')");
			db.Exec("INSERT INTO Funciona (FunId, FunApeNom, FunActEgr) VALUES (1, 'SUPERVISOR', 'A'), (10, 'PEREZ JUAN', 'A'), (11, 'GOMEZ ANA', 'A'), (12, 'RUIZ EVA', 'A')");
			db.Exec("INSERT INTO CargosFu (FunId, FunAL, FunFecReco, FunFecIngr, CalFerId, FunMenJor, FunDiasTra) VALUES (10, 1, '2015-03-01', '2015-03-01', 'M', 'M', 30), (11, 1, '2020-03-01', '2020-03-01', 'M', 'M', 30), (12, 1, '2015-03-01', '2015-03-01', 'M', 'M', 30)");
			db.Exec("INSERT INTO CalFer (CalFerId, CalFerDsc) VALUES ('M', 'Montevideo')");
			db.Exec("INSERT INTO FunAtrVa (FunId, FunAL, FunAId, FunAValor) VALUES (10, 0, 3, 'VENTAS'), (11, 0, 3, 'VENTAS'), (12, 0, 3, 'COMPRAS')");
			db.Exec("INSERT INTO Supervi1 (SupFunId, SupFunAId, SupA) VALUES (1, 3, 'VENTAS')");
			db.Exec("INSERT INTO TiposLic (TLicId, TLicDes, TLicTipo, TLicAbrevi, TLicPermSu, TLicReqAce, TLicCantMa) VALUES ('LAR', 'Licencia anual', 'LA', 'LA', 'M', 'N', 0), ('EST', 'Estudio', 'ES', 'ES', 'M', 'S', 10)");
			db.Exec("INSERT INTO PlanLice (FunId, FunAL, PLiCorrel, TLicId, PLiDias, PLiFecInic, PLiFecFin, PLiFecRein, PLiEstado, PLiAceptad, PLiAnioGoz, PLiCantDia) VALUES " +
				"(10, 1, 1, 'LAR', 10, '2024-02-01', '2024-02-14', '2024-02-15', 'SO', 'N', 2024, 0), (11, 1, 1, 'EST', 3, '2024-05-06', '2024-05-08', '2024-05-09', 'N', 'N', 2024, 0), " +
				"(12, 1, 1, 'LAR', 5, '2024-03-01', '2024-03-05', '2024-03-06', 'SO', 'N', 2024, 0)");
			return host;
		}

		static string Field(PageHost host, string name)
		{
			return PageHost.FormFields(host.Html).Where(f => f.Key == name).Select(f => f.Value).LastOrDefault();
		}

		// The employees of the grid's rows, in order.
		static string Names(PageHost host)
		{
			return string.Join(",", Enumerable.Range(1, 12).Select(i => Field(host, "CTLFUNAPENOM_" + i.ToString("0000"))).TakeWhile(n => n != null));
		}

		// The page as the browser shows it (its text decoded).
		static string Text(PageHost host)
		{
			return WebUtility.HtmlDecode(host.Html);
		}

		static string State(PageHost host, int funId)
		{
			return (string)host.Db.Scalar("SELECT PLiEstado FROM PlanLice WHERE FunId = @p0", funId);
		}

		// The confirm page the last click opened, answered with its button (E'SI'. or E'NO'.), and its return to
		// this page followed, and the form refresh this page asks for after a confirmation (served once).
		static void Answer(PageHost host, string button)
		{
			host.Get("/" + host.Location);
			host.Submit(button);
			host.Get(host.Location);
			if (host.Status == 302)
				host.Get(host.Location);
			Assert.Equal(200, host.Status);
		}

		[Fact]
		public void ListsTheLeaveRowsOfTheSupervisedStaff()
		{
			using (var host = Host())
			{
				host.Get(Url);
				Assert.Equal(200, host.Status);
				Assert.Equal("2024", Field(host, "vANIO"));
				Assert.Equal("GOMEZ ANA,PEREZ JUAN", Names(host));
				Assert.Equal("Estudio", Field(host, "CTLTLICDESGRID_0001"));
				// A type's total is its most days; the annual leave's, the employee's own annual days.
				Assert.Equal("10", Field(host, "CTLTOTALDIAS_0001"));
				Assert.Equal("06/05/24", Field(host, "CTLPLIFECINICIO_0001"));
				Assert.Equal("N", Field(host, "CTLPLIESTADO_0001"));
				Assert.Equal("Licencia anual", Field(host, "CTLTLICDESGRID_0002"));
				Assert.Equal("21", Field(host, "CTLTOTALDIAS_0002"));
				Assert.Equal("10", Field(host, "CTLPLIDIASE_0002"));
				Assert.Equal("SO", Field(host, "CTLPLIESTADO_0002"));
				Assert.Contains("value=\"E&#39;CONFIRMADA&#39;.0002\"", host.Html);
			}
		}

		[Fact]
		public void FiltersAndOrderNarrowAndSortTheRows()
		{
			using (var host = Host())
			{
				host.Get(Url);
				host.Submit("ERFR.", new Dictionary<string, string> { { "vORDEN", "1" } });
				Assert.Equal("PEREZ JUAN,GOMEZ ANA", Names(host));
				host.Submit("ERFR.", new Dictionary<string, string> { { "vTLICIDF", "EST" } });
				Assert.Equal("GOMEZ ANA", Names(host));
				host.Submit("ERFR.", new Dictionary<string, string> { { "vTLICIDF", "" }, { "vPLIESTADOF", "SO" } });
				Assert.Equal("PEREZ JUAN", Names(host));
				host.Submit("ERFR.", new Dictionary<string, string> { { "vPLIESTADOF", "TO" }, { "vPLIFECINICIOF", "01/04/24" } });
				Assert.Equal("GOMEZ ANA", Names(host));
				host.Submit("ERFR.", new Dictionary<string, string> { { "vPLIFECINICIOF", "" }, { "vGRUPOLICENCIAF", "VEN" } });
				Assert.Equal("", Names(host));
				host.Submit("ERFR.", new Dictionary<string, string> { { "vMODALIDADBUSQUEDA", "1" } });
				Assert.Equal("PEREZ JUAN,GOMEZ ANA", Names(host));
				// The filters are kept in the session for the next visit.
				host.Get(Url);
				Assert.Equal("VEN", Field(host, "vGRUPOLICENCIAF"));
				Assert.Equal("1", Field(host, "vORDEN"));
			}
		}

		[Fact]
		public void ConfirmAsksOnTheConfirmPageAndItsSiConfirmsTheRow()
		{
			using (var host = Host())
			{
				host.Get(Url);
				host.Submit("E'CONFIRMADA'.0002");
				Assert.Equal(host.EncryptedUrl("confirm.aspx", "", "¿Desea confirmar la licencia?", "").Substring(1), host.Location);
				Answer(host, "E'NO'.");
				Assert.Equal("SO", State(host, 10));
				Assert.Equal("SO", Field(host, "CTLPLIESTADO_0002"));
				host.Submit("E'CONFIRMADA'.0002");
				Answer(host, "E'SI'.");
				Assert.Equal("CO", State(host, 10));
				Assert.Equal("CO", Field(host, "CTLPLIESTADO_0002"));
			}
		}

		[Fact]
		public void OnlyARequestedCompleteLeaveAfterTheClosingDateIsConfirmed()
		{
			using (var host = Host())
			{
				host.Get(Url);
				host.Submit("E'CONFIRMADA'.0001");
				Assert.Null(host.Location);
				Assert.Contains("No puede confirmar la licencia. Debe estar en estado de solicitud.", Text(host));
				host.Db.Exec("UPDATE PlanLice SET PLiFecRein = NULL WHERE FunId = 10");
				host.Get(Url);
				host.Submit("E'CONFIRMADA'.0002");
				Assert.Contains("Faltan datos en la línea", Text(host));
				host.Db.Exec("UPDATE PlanLice SET PLiFecRein = '2024-02-15' WHERE FunId = 10");
				host.Db.Exec("INSERT INTO Configur (CfId, CfFchCierr) VALUES (1, '2024-02-29')");
				host.Get(Url);
				host.Submit("E'CONFIRMADA'.0002");
				Assert.Contains("No puede confirmar la licencia porque la fecha de inicio es de un período ya liquidado", Text(host));
				Assert.Equal("SO", State(host, 10));
			}
		}

		[Fact]
		public void ConfirmAllConfirmsTheListedRowsWithoutStateOrRequested()
		{
			using (var host = Host())
			{
				host.Get(Url);
				host.Submit("E'CONFIRMARTODOS'.");
				Assert.Equal(host.EncryptedUrl("confirm.aspx", "", "¿Desea confirmar licencias sin estado o en estado solicitud?", "").Substring(1), host.Location);
				Answer(host, "E'SI'.");
				Assert.Equal("CO", State(host, 10));
				Assert.Equal("CO", State(host, 11));
				Assert.Equal("CO", Field(host, "CTLPLIESTADO_0001"));
				Assert.Equal("CO", Field(host, "CTLPLIESTADO_0002"));
				// Not supervised: not listed, not confirmed.
				Assert.Equal("SO", State(host, 12));
			}
		}

		[Fact]
		public void TheAcceptanceStepConfirmsARequestAndOpensTheAcceptanceForm()
		{
			using (var host = Host())
			{
				host.Get(Url);
				host.Submit("E'FORMULARIOACEPTACION'.0002");
				Assert.Equal(host.EncryptedUrl("formaceptacion.aspx", "1", "10", "doc;*.txt;*.rtf", "Seleccione formulario modelo").Substring(1), host.Location);
				Assert.Equal("CO", State(host, 10));
				host.Get(Url);
				host.Submit("E'FORMULARIOACEPTACION'.0001");
				Assert.StartsWith("formaceptacion.aspx?", host.Location);
				Assert.Equal("N", State(host, 11));
			}
		}

		[Fact]
		public void ExcelExportWritesTheGridsRowsToAWorkbook()
		{
			using (var host = Host())
			{
				host.Get(Url);
				host.Submit("E'EXCELEXPORTA'.");
				Assert.StartsWith("apdownload.aspx?", host.Location);
				string file = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory + "PublicTempStorage").GetFiles("PlanLicencia_*.xlsx")
					.OrderBy(f => f.LastWriteTimeUtc).Last().FullName;
				var doc = new ExcelDocumentI();
				doc.Open(file);
				File.Delete(file);
				Assert.Equal("Apellidos y nombres", doc.get_Cells(1, 2, 1, 1).Text);
				Assert.Equal(11, doc.get_Cells(2, 1, 1, 1).Number);
				Assert.Equal("GOMEZ ANA", doc.get_Cells(2, 2, 1, 1).Text);
				Assert.Equal("Estudio", doc.get_Cells(2, 4, 1, 1).Text);
				Assert.Equal("06/05/24", doc.get_Cells(2, 6, 1, 1).Text);
				Assert.Equal("PEREZ JUAN", doc.get_Cells(3, 2, 1, 1).Text);
				Assert.Equal(21, doc.get_Cells(3, 5, 1, 1).Number);
				Assert.Equal(10, doc.get_Cells(3, 7, 1, 1).Number);
				Assert.Equal("SO", doc.get_Cells(3, 10, 1, 1).Text);
				Assert.Equal("", doc.get_Cells(4, 2, 1, 1).Text);
				doc.Close();
			}
		}

		// The import button opens the import page on the year shown and the closing date.
		[Fact]
		public void ImportOpensTheImportPageOnTheYear()
		{
			using (var host = Host())
			{
				host.Get(Url);
				Assert.Contains("value=\"E&#39;EXCELIMPORTA&#39;.\"", host.Html);
				host.Submit("E'EXCELIMPORTA'.");
				Assert.Equal(host.EncryptedUrl("planlicenciaimportacion.aspx", 2024, ""), "/" + host.Location);
			}
		}

		[Fact]
		public void AYearWithoutRowsShowsNoneOrTheAnnualLeaveToPlan()
		{
			using (var host = Host())
			{
				// The closed year: no rows, and nothing can be added or changed.
				host.Get(Url);
				host.Submit("ERFR.", new Dictionary<string, string> { { "vANIO", "2023" } });
				Assert.Equal("2023", Field(host, "vANIO"));
				Assert.Equal("", Names(host));
				Assert.Contains("<table id=\"GRIDPLANLICENCIA\"", host.Html);
				Assert.Contains("class=\"Image\"  style=\"display:none;\"", host.Html);
				// An open year without leaves: each supervised employee's annual leave to plan, with his days.
				host.Db.Exec("DELETE FROM PlanLice");
				host.Submit("ERFR.", new Dictionary<string, string> { { "vANIO", "2024" } });
				Assert.Equal("GOMEZ ANA,PEREZ JUAN", Names(host));
				Assert.Equal("Licencia anual", Field(host, "CTLTLICDESGRID_0001"));
				Assert.Equal("20", Field(host, "CTLTOTALDIAS_0001"));
				Assert.Equal("21", Field(host, "CTLTOTALDIAS_0002"));
				Assert.Equal("0", Field(host, "CTLPLICORREL_0002"));
				Assert.Equal("  /  /  ", Field(host, "CTLPLIFECINICIO_0002"));
				// A year after the enabled one.
				// (read when the page is opened: opened anew).
				host.Db.Exec("UPDATE Parametr SET ParValorNu = 2022 WHERE ParParamet = 'ANIOHABIL'");
				host.Get(Url);
				host.Submit("ERFR.", new Dictionary<string, string> { { "vANIO", "2024" } });
				Assert.Contains("Se indicó un año posterior al Año habilitado", Text(host));
				Assert.Equal("", Names(host));
			}
		}

		[Fact]
		public void AddChangeDeletePrintAndImportHandOverToTheirPages()
		{
			using (var host = Host())
			{
				host.Get(Url);
				host.Submit("E'AGREGAR'.0001");
				Assert.Equal(host.EncryptedUrl("tplanlicencia.aspx", "11", "1", "0", "EST", "0", "2024", "INS", "", "S").Substring(1), host.Location);
				host.Get(Url);
				host.Submit("E'MODIFICAR'.0002");
				Assert.Equal(host.EncryptedUrl("tplanlicencia.aspx", "10", "1", "1", "", "0", "2024", "UPD", "", "S").Substring(1), host.Location);
				host.Get(Url);
				host.Submit("E'ELIMINAR'.0002");
				Assert.Equal(host.EncryptedUrl("confirmeliminalicencia.aspx", "", "¿Elimina licencia Licencia anual 01/02/24 - 14/02/24?", "1", "S").Substring(1), host.Location);
				host.Get(Url);
				host.Submit("E'IMPRESION'.");
				// The print page by way of redireccion, with the filters, and back to this page.
				string print = host.EncryptedUrl("aplanlicenciaimpreso.aspx", "2024", "", "", "", "", "", "TO").Substring(1);
				Assert.Equal(host.EncryptedUrl("redireccion.aspx", print, "planlicenciasupervisor.aspx").Substring(1), host.Location);
				host.Get(Url);
				Assert.Contains("value=\"E&#39;EXCELIMPORTA&#39;.\"", host.Html);
				host.Submit("E'EXCELIMPORTA'.");
				Assert.Equal(host.EncryptedUrl("planlicenciaimportacion.aspx", "2024", "").Substring(1), host.Location);
			}
		}

		[Fact]
		public void TheSupervisorsTypePermissionAndTheLeavesStateGuardChangeAndDelete()
		{
			using (var host = Host())
			{
				host.Db.Exec("UPDATE PlanLice SET PLiEstado = 'CO' WHERE FunId = 10");
				host.Db.Exec("UPDATE TiposLic SET TLicPermSu = 'C' WHERE TLicId = 'EST'");
				host.Get(Url);
				host.Submit("E'ELIMINAR'.0002");
				Assert.Contains("No puede eliminar una licencia confirmada.", Text(host));
				host.Submit("E'MODIFICAR'.0001");
				Assert.Contains("No tiene permiso para este tipo de licencia", Text(host));
				host.Submit("E'ELIMINAR'.0001");
				Assert.Null(host.Location);
			}
		}

		[Fact]
		public void AnEmployeeWhoSupervisesNoOneGetsNoList()
		{
			using (var host = Host())
			{
				host.Db.Exec("DELETE FROM Supervi1");
				host.Get(Url);
				Assert.Equal(200, host.Status);
				Assert.Equal("", Names(host));
				Assert.Contains("Falta indicar el Atributo adicional para relación supervisor de plan de licencia", Text(host));
			}
		}
	}
}
