using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using Xunit;

namespace GeneXus.Programs.Tests
{
	/// Part 035, resulevalext.aspx: the extended evaluation form of one evaluee (competencies graded on
	/// their scale, conducts rated with a concept scale, global grade and nomination), its Modify /
	/// Cancel / Save with the checks before saving, and the conduct scale help. Opened as 034 links it
	/// (mode, evaluation, evaluee, position, evaluator, caller), signed in as the evaluator.
	[Collection("db")]
	public class Tests035Page
	{
		// Evaluation 1 (period 2024, competencies, global scale 1): evaluee 5 (position 3) by evaluator 1.
		// Position 3's competency 10 is graded (scale 1: Bajo, Alto); competency 20 (conducts Saluda,
		// Escucha, rated with concept scale 7: Regular 1 point, Bueno 3 points) is the position's only one
		// when conducts is set. The form reads them from the TELLAVIO_* tables of position 3 and global
		// scale 1 (ConCarId); the scores the save computes, from CoCargo, CoDiccio, CoDicci1, CoEscal1.
		static PageHost Host(bool conducts = false)
		{
			var host = new PageHost(1);
			ProcDb db = host.Db;
			db.Exec("INSERT INTO Funciona (FunId, FunApeNom) VALUES (1, 'GOMEZ ANA'), (5, 'PEREZ JUAN'), (6, 'RUIZ EVA')");
			db.Exec("INSERT INTO Evaluaci (EvId, EvNom, EvDesc, EvFecIni, EvFecFin, EvMetodo, EvIncObser, EvIncPunto, EvIncRecom, EvIncSegui, EvCantMaxP, EEGId, EvObsEvalu, EvComentar, EvJuicioGl, EvFunExcel, EvPostular) VALUES (1, 'Desempeño 2024', 'Anual', '2024-01-01 00:00:00', '2024-12-31 00:00:00', 2, 1, 1, 0, 0, 0, 1, 0, 0, 0, 0, 0)");
			db.Exec("INSERT INTO Evaluado (EvId, EvOFunId, EvOCarId, EvRFunId, EVCFunId, EvFec, EvPostulad, EEGId1, EvCalifAEv, EvFeedback) VALUES (1, 5, 3, 1, 0, '1753-01-01 00:00:00', 0, 0, -2, 0)");
			db.Exec("INSERT INTO CoCargo (CarId, CoCaFecVig, CoCId, CoCaOrden, CoCaReq) VALUES (3, '2024-01-01 00:00:00', @p0, 1, 0)", conducts ? 20 : 10);
			db.Exec("INSERT INTO CoDiccio (CoCId, CoCNom, CoCDes, CoEId, CoCCompTip, ConEId) VALUES (10, 'Trabajo en equipo', 'Colabora', 1, 1, 0), (20, 'Atención al cliente', 'Trato', 0, 2, 7)");
			db.Exec("INSERT INTO CoDicci1 (CoCId, CoEId1, CoCGDes) VALUES (10, 1, 'Trabaja solo'), (10, 2, 'Ayuda a todos'), (20, 1, 'Saluda'), (20, 2, 'Escucha')");
			db.Exec("INSERT INTO CoEscal1 (CoEId, CoEId1, CoEGrado, CoENA) VALUES (1, 1, 'Bajo', 'N'), (1, 2, 'Alto', 'N')");
			db.Exec("INSERT INTO TELLAVIO_AEDG_COMPETENCIA (CarId, CoCaFecVig, ConCarId, CoCId, ConEId, CoCaOrden) VALUES (3, '2024-01-01 00:00:00', 1, @p0, @p1, 1)", conducts ? 20 : 10, conducts ? 7 : 0);
			db.Exec("INSERT INTO TELLAVIO_COMPETENCIA (CoCId, CoCNom, CoCDes, CoCCompTip) VALUES (10, 'Trabajo en equipo', 'Colabora', 1), (20, 'Atención al cliente', 'Trato', 2)");
			db.Exec("INSERT INTO TELLAVIO_COMPETENCIA_ESCALAS (CarId, CoCaFecVig, CoCId, CoEId, CoEId1, CoEGrado, CoENA, CoCGDes) VALUES (3, '2024-01-01 00:00:00', 10, 1, 1, 'Bajo', 'N', 'Trabaja solo'), (3, '2024-01-01 00:00:00', 10, 1, 2, 'Alto', 'N', 'Ayuda a todos'), (3, '2024-01-01 00:00:00', 20, 7, 1, NULL, NULL, 'Saluda'), (3, '2024-01-01 00:00:00', 20, 7, 2, NULL, NULL, 'Escucha')");
			db.Exec("INSERT INTO TELLAVIO_CONEVAL (ConEId, ConEId1, ConEPuntaj, ConEAclara, ConEGrado) VALUES (7, 1, 1, 'Cumple a veces', 'Regular'), (7, 2, 3, 'Cumple siempre', 'Bueno')");
			return host;
		}

		static string Url(PageHost host, string mode)
		{
			return host.EncryptedUrl("resulevalext.aspx", mode, 1, 5, 3, 1, "", "");
		}

		static string Messages(string html)
		{
			return string.Join("|", Regex.Matches(html, "<span class=\"gx-message\">([^<]*)</span>").Cast<Match>().Select(m => System.Net.WebUtility.HtmlDecode(m.Groups[1].Value)));
		}

		// The tag of the control named name (the last one: a box's unticked value comes before it).
		static string Control(PageHost host, string name)
		{
			return Regex.Matches(host.Html, "<(input|select|textarea) [^>]*name=\"" + name + "\"[^>]*>").Cast<Match>().Select(m => m.Value).LastOrDefault() ?? "";
		}

		static string Value(PageHost host, string name)
		{
			return PageHost.FormFields(host.Html).LastOrDefault(f => f.Key == name).Value;
		}

		static string Saved(PageHost host, string sql)
		{
			return string.Join(";", host.Db.Rows(sql).Select(r => string.Join("|", r)));
		}

		[Fact]
		public void SavesAGradeAndShowsItBackInDisplayMode()
		{
			using (var host = Host())
			{
				host.Get(Url(host, "UPD"));
				Assert.Equal(200, host.Status);
				Assert.Contains("value=\"PEREZ JUAN\"", host.Html);
				Assert.Contains("value=\"Alto\"", Control(host, "CTLCOEGRADO_00010001"));
				host.Submit("EENTER.", new Dictionary<string, string> { { "vEVFEC", "10/01/25" }, { "CTLSELECC_00010001", "true" }, { "vEVROBS", "Muy bien" } });
				Assert.Equal("", Messages(host.Html));
				Assert.Equal("10|2", Saved(host, "SELECT CoCId, EvResul FROM EvResulC"));
				Assert.Equal("2025-01-10|Muy bien|2", Saved(host, "SELECT strftime('%Y-%m-%d', EvFec), EvRObs, EvCalifAEv FROM Evaluado"));
				host.Get(Url(host, "DSP"));
				Assert.Matches("checked.* disabled", Control(host, "CTLSELECC_00010001"));
				Assert.DoesNotContain("checked", Control(host, "CTLSELECC_00020001"));
				Assert.Contains("value=\"10/01/25\" class=\"Attribute\" size=\"8\" maxlength=\"8\" readonly", Control(host, "vEVFEC"));
				Assert.Contains("id=\"TBLBOTONES\" class=\"Table\" border=\"0\" cellpadding=\"1\" cellspacing=\"2\" style=\"display:none;\"", host.Html);
			}
		}

		[Fact]
		public void ASaveWithoutDateGetsThePagesOwnMessage()
		{
			using (var host = Host())
			{
				host.Get(Url(host, "UPD"));
				host.Submit("EENTER.", new Dictionary<string, string> { { "vEVFEC", "" }, { "CTLSELECC_00010001", "true" } });
				Assert.Equal("Falta indicar la fecha de evaluación", Messages(host.Html));
				Assert.Equal("", Saved(host, "SELECT CoCId FROM EvResulC"));
				Assert.Equal("1753-01-01", Saved(host, "SELECT strftime('%Y-%m-%d', EvFec) FROM Evaluado"));
			}
		}

		[Theory]
		[InlineData("", "31/12/24", false, "La fecha de evaluación debe ser posterior a período evaluado")]
		[InlineData("EvJuicioGl = 1", "10/01/25", false, "Falta indicar juicio global")]
		[InlineData("EvComentar = 1", "10/01/25", false, "Falta indicar comentarios en la competencia Trabajo en equipo")]
		[InlineData("", "10/01/25", true, "Debe seleccionar un solo valor en la competencia Trabajo en equipo")]
		public void ChecksTheFormBeforeSaving(string evaluation, string date, bool bothGrades, string message)
		{
			using (var host = Host())
			{
				if (evaluation.Length > 0)
					host.Db.Exec("UPDATE Evaluaci SET " + evaluation);
				host.Get(Url(host, "UPD"));
				host.Submit("EENTER.", new Dictionary<string, string> { { "vEVFEC", date }, { "CTLSELECC_00010001", "true" }, { "CTLSELECC_00020001", bothGrades ? "true" : "false" } });
				Assert.Equal(message, Messages(host.Html));
				Assert.Equal("", Saved(host, "SELECT CoCId FROM EvResulC"));
			}
		}

		[Fact]
		public void RatesConductsWithTheConceptScaleAndShowsItsHelp()
		{
			using (var host = Host(conducts: true))
			{
				host.Get(Url(host, "UPD"));
				Assert.Equal("Escucha", Value(host, "CTLCOCGDES_00010001"));
				host.Submit("EHELPESCALACONDUCTA.CLICK.0001");
				// Its text lists the concepts H004T6 reads for the page's current concept (none yet).
				Assert.Contains("<strong>Escalas de evaluaci&#243;n de conductas</strong>", host.Html);
				// Concept 2 of scale 7 needs the excellence foundation.
				host.Db.Exec("UPDATE Evaluaci SET EvFunExcel = 1");
				host.Db.Exec("INSERT INTO TELLAVIO_ConEvaResultado (ConEId, ConEId1, ConEFund) VALUES (7, 1, 0), (7, 2, 1)");
				// The page keeps what it read when it was opened (its form sends it with each event): opened anew.
				host.Get(Url(host, "UPD"));
				var form = new Dictionary<string, string> { { "vEVFEC", "10/01/25" }, { "CTLEVCONEID1_00010001", "2" }, { "CTLEVCONEID1_00020001", "1" } };
				host.Submit("EENTER.", form);
				Assert.Equal("Debe indicar Fundamentación de excelente", Messages(host.Html));
				form["vEVFUNDEXC"] = "Siempre atento";
				host.Submit("EENTER.", form);
				Assert.Equal("", Messages(host.Html));
				Assert.Equal("20|1|1;20|2|2", Saved(host, "SELECT CoCId, EvRCId, EvConEId1 FROM EvResCnd ORDER BY EvRCId"));
				Assert.Equal("4", Saved(host, "SELECT EvCalifAEv FROM Evaluado"));
				// Each conduct's list offers the concept H004T8 reads for it: the one saved.
				host.Get(Url(host, "UPD"));
				Assert.Contains("<option value=\"2\" selected>Bueno ", host.Html);
				Assert.Contains("<option value=\"1\" selected>Regular ", host.Html);
			}
		}

		// A second conduct competency (30, concept scale 8): each row's help shows that row's text, which
		// holds the concept H004T6 reads for it (the one saved for the conduct read last before it: concept 2 of Saluda).
		[Fact]
		public void EachRowsHelpShowsThatRowsScaleText()
		{
			using (var host = Host(conducts: true))
			{
				host.Db.Exec("INSERT INTO CoCargo (CarId, CoCaFecVig, CoCId, CoCaOrden, CoCaReq) VALUES (3, '2024-01-01 00:00:00', 30, 2, 0)");
				host.Db.Exec("INSERT INTO TELLAVIO_AEDG_COMPETENCIA (CarId, CoCaFecVig, ConCarId, CoCId, ConEId, CoCaOrden) VALUES (3, '2024-01-01 00:00:00', 1, 30, 8, 2)");
				host.Db.Exec("INSERT INTO TELLAVIO_COMPETENCIA (CoCId, CoCNom, CoCDes, CoCCompTip) VALUES (30, 'Iniciativa', 'Propone', 2)");
				host.Db.Exec("INSERT INTO TELLAVIO_COMPETENCIA_ESCALAS (CarId, CoCaFecVig, CoCId, CoEId, CoEId1, CoEGrado, CoENA, CoCGDes) VALUES (3, '2024-01-01 00:00:00', 30, 8, 1, NULL, NULL, 'Propone mejoras')");
				host.Db.Exec("INSERT INTO TELLAVIO_CONEVAL (ConEId, ConEId1, ConEPuntaj, ConEAclara, ConEGrado) VALUES (8, 2, 5, 'Propone siempre', 'Excelente')");
				host.Db.Exec("INSERT INTO EvResCnd (EvId, EvOFunId, EvOCarId, EvRFunId, CoCId, EvRCId, EvConEId1, EvIngComen) VALUES (1, 5, 3, 1, 20, 1, 2, '')");
				host.Get(Url(host, "UPD"));
				Assert.Equal("Propone mejoras", Value(host, "CTLCOCGDES_00010002"));
				host.Submit("EHELPESCALACONDUCTA.CLICK.0002");
				Assert.Contains("conductas</strong><div><B>Excelente</B>:Propone siempre (5)<BR></div>", host.Html);
				host.Submit("EHELPESCALACONDUCTA.CLICK.0001");
				Assert.Contains("conductas</strong><div></div>", host.Html);
			}
		}

		[Fact]
		public void ModifyEnablesTheFormUntilCancel()
		{
			using (var host = Host())
			{
				host.Get(Url(host, "DSP"));
				Assert.Contains(" readonly", Control(host, "vEVFEC"));
				host.Submit("E'MODIFICAR'.");
				Assert.DoesNotContain(" readonly", Control(host, "vEVFEC"));
				Assert.DoesNotContain("disabled", Control(host, "CTLSELECC_00010001"));
				// A failed save keeps the form as Modify left it.
				host.Submit("EENTER.", new Dictionary<string, string> { { "vEVFEC", "" } });
				Assert.Equal("Falta indicar la fecha de evaluación", Messages(host.Html));
				Assert.DoesNotContain(" readonly", Control(host, "vEVFEC"));
				host.Submit("E'CANCELAR'.");
				Assert.Contains(" readonly", Control(host, "vEVFEC"));
				Assert.Contains("disabled", Control(host, "CTLSELECC_00010001"));
			}
		}

		// Nominations: the global grades of position 3 under scale 1 (TELLAVIO_EAEDG: its first grade says
		// whether the position nominates), grade 1 Excelente; evaluee 6 of the same evaluator is already
		// nominated; one nominee every EvCantMaxP evaluees, rounded up.
		[Fact]
		public void NominatesWithinTheQuotaOnly()
		{
			using (var host = Host(conducts: true))
			{
				host.Db.Exec("UPDATE Evaluaci SET EvCantMaxP = 2, EvPostular = 1");
				host.Db.Exec("INSERT INTO TELLAVIO_EAEDG (CarId, ConCarId, EEGId, EEGId1, EEGPostula) VALUES (3, 1, 1, 1, 0), (3, 1, 1, 2, 1)");
				host.Db.Exec("INSERT INTO TELLAVIO_ESCALACALIFGLOBAL (EEGId, EEGId1, EEGDesc, EEGPostula) VALUES (1, 1, 'Excelente', 1)");
				host.Db.Exec("INSERT INTO Evaluado (EvId, EvOFunId, EvOCarId, EvRFunId, EVCFunId, EvPostulad) VALUES (1, 6, 3, 1, 0, 1)");
				host.Get(Url(host, "UPD"));
				var form = new Dictionary<string, string> { { "vEVFEC", "10/01/25" }, { "CTLEVCONEID1_00010001", "2" }, { "CTLEVCONEID1_00020001", "2" }, { "vEVPOSTULADO", "1" }, { "vEEGID1", "1" }, { "vEVPOSTFUND", "Destaca" } };
				host.Submit("EENTER.", form);
				Assert.Equal("Evaluación global no postula", Messages(host.Html));
				host.Db.Exec("UPDATE TELLAVIO_EAEDG SET EEGPostula = 1");
				form["vEVPOSTFUND"] = "";
				host.Submit("EENTER.", form);
				Assert.Equal("Debe indicar Fundamentación de la postulación", Messages(host.Html));
				form["vEVPOSTFUND"] = "Destaca";
				form["CTLEVCONEID1_00020001"] = "0";
				host.Submit("EENTER.", form);
				Assert.Equal("Para postular debe haber evaluado a todos los funcionarios", Messages(host.Html));
				form["CTLEVCONEID1_00020001"] = "2";
				host.Submit("EENTER.", form);
				Assert.Equal("Se excede la cantidad a postular (1)", Messages(host.Html));
				Assert.Equal("0", Saved(host, "SELECT EvPostulad FROM Evaluado WHERE EvOFunId = 5"));
				host.Db.Exec("UPDATE Evaluaci SET EvCantMaxP = 1");
				host.Get(Url(host, "UPD"));
				host.Submit("EENTER.", form);
				Assert.Equal("", Messages(host.Html));
				Assert.Equal("1|Destaca|1", Saved(host, "SELECT EvPostulad, EvPostFund, EEGId1 FROM Evaluado WHERE EvOFunId = 5"));
				host.Get(Url(host, "DSP"));
				Assert.Contains("<option value=\"1\" selected>Excelente</option>", host.Html);
			}
		}

		// Each competency's scale list (a grid drawn inside its row) closes the div it opens right
		// after its table, before the row's cell closes: what follows is not drawn inside it.
		[Fact]
		public void EachScaleListClosesTheDivItOpens()
		{
			using (var host = Host())
			{
				host.Get(Url(host, "UPD"));
				var ends = Regex.Matches(host.Html, "<div id=\"GrdescalasContainerDivS\"[^>]*><table [^>]*>(?:(?!<table).)*?</table>([^\n]*)", RegexOptions.Singleline).Cast<Match>().Select(m => m.Groups[1].Value).ToList();
				Assert.NotEmpty(ends);
				Assert.All(ends, end => Assert.Equal("</div></div>", end));
			}
		}
	}
}
