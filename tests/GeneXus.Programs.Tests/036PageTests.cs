using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using Xunit;

namespace GeneXus.Programs.Tests
{
	/// Part 036, resulevalext_old.aspx: the older extended evaluation form of one evaluee (competencies
	/// graded on their scale, conducts rated with a concept scale, global grade and nomination), its
	/// Save with the checks before saving (then shown back in "DSP"), Cancel, and the co-evaluator rows
	/// its Refresh shows. Opened with its six parameters (mode, evaluation, evaluee, position, evaluator,
	/// caller), signed in as the evaluator.
	[Collection("db")]
	public class Tests036Page
	{
		// Evaluation 1 (period 2024, competencies, one nominee every 3 evaluees, global scale 1:
		// Insuficiente, Excelente the one allowing a nomination): evaluee 5 (position 3) by evaluator 1.
		// Position 3's competencies: 10 graded (scale 1: Bajo, Alto) and 20 with the conducts Saluda and
		// Escucha rated with concept scale 7 (Regular 1 point, Bueno 3 points); only 20 when conducts.
		static PageHost Host(bool conducts = false)
		{
			var host = new PageHost(1);
			ProcDb db = host.Db;
			db.Exec("INSERT INTO Funciona (FunId, FunApeNom) VALUES (1, 'GOMEZ ANA'), (5, 'PEREZ JUAN'), (6, 'RUIZ EVA')");
			db.Exec("INSERT INTO Cargos (CarId, CarDesc1) VALUES (3, 'Vendedor')");
			db.Exec("INSERT INTO Evaluaci (EvId, EvNom, EvDesc, EvFecIni, EvFecFin, EvMetodo, EvIncObser, EvIncPunto, EvIncRecom, EvIncSegui, EvCantMaxP, EEGId, EvObsEvalu, EvComentar, EvJuicioGl, EvFunExcel, EvPostular) VALUES (1, 'Desempeño 2024', 'Anual', '2024-01-01 00:00:00', '2024-12-31 00:00:00', 2, 1, 1, 0, 0, 3, 1, 0, 0, 0, 0, 0)");
			db.Exec("INSERT INTO Evaluado (EvId, EvOFunId, EvOCarId, EvRFunId, EVCFunId, EvFec, EvPostulad, EEGId1, EvCalifAEv, EvFeedback) VALUES (1, 5, 3, 1, 0, '1753-01-01 00:00:00', 0, 0, -2, 0)");
			if (!conducts)
				db.Exec("INSERT INTO CoCargo (CarId, CoCaFecVig, CoCId, CoCaOrden, CoCaReq) VALUES (3, '2024-01-01 00:00:00', 10, 1, 0)");
			db.Exec("INSERT INTO CoCargo (CarId, CoCaFecVig, CoCId, CoCaOrden, CoCaReq) VALUES (3, '2024-01-01 00:00:00', 20, 2, 0)");
			db.Exec("INSERT INTO CoDiccio (CoCId, CoCNom, CoCDes, CoEId, CoCCompTip, ConEId) VALUES (10, 'Trabajo en equipo', 'Colabora', 1, 1, 0), (20, 'Atención al cliente', 'Trato', 0, 2, 7)");
			db.Exec("INSERT INTO CoDicci1 (CoCId, CoEId1, CoCGDes) VALUES (10, 1, 'Trabaja solo'), (10, 2, 'Ayuda a todos'), (20, 1, 'Saluda'), (20, 2, 'Escucha')");
			db.Exec("INSERT INTO CoEscal1 (CoEId, CoEId1, CoEGrado, CoENA) VALUES (1, 1, 'Bajo', 'N'), (1, 2, 'Alto', 'N')");
			db.Exec("INSERT INTO TELLAVIO_CONEVAL (ConEId, ConEId1, ConEPuntaj, ConEAclara, ConEGrado) VALUES (7, 1, 1, 'Cumple a veces', 'Regular'), (7, 2, 3, 'Cumple siempre', 'Bueno')");
			db.Exec("INSERT INTO TELLAVIO_ESCALACALIFGLOBAL (EEGId, EEGId1, EEGDesc, EEGPostula) VALUES (1, 1, 'Insuficiente', 0), (1, 2, 'Excelente', 1)");
			return host;
		}

		static string Url(PageHost host, string mode, string llamador = "")
		{
			return host.EncryptedUrl("resulevalext_old.aspx", mode, 1, 5, 3, 1, llamador);
		}

		static string Messages(PageHost host)
		{
			return string.Join("|", Regex.Matches(host.Html, "<span class=\"gx-message\">([^<]*)</span>").Cast<Match>().Select(m => System.Net.WebUtility.HtmlDecode(m.Groups[1].Value)));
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

		static bool Shown(PageHost host, string id)
		{
			string tag = Regex.Match(host.Html, "<[a-z]+ [^>]*id=\"" + id + "\"[^>]*>").Value;
			return tag.Length > 0 && !tag.Contains("display:none");
		}

		static string Saved(PageHost host, string sql)
		{
			return string.Join(";", host.Db.Rows(sql).Select(r => string.Join("|", r)));
		}

		[Fact]
		public void SavesGradesAndConductsAndShowsThemBackInDisplayMode()
		{
			using (var host = Host())
			{
				host.Get(Url(host, "UPD"));
				Assert.Equal(200, host.Status);
				Assert.Equal("PEREZ JUAN", Value(host, "vEVOFUNAPENOM"));
				Assert.Equal("Alto", Value(host, "CTLCOEGRADO_00010001"));
				Assert.Equal("Escucha", Value(host, "CTLCOCGDES_00020002"));
				host.Submit("EENTER.", new Dictionary<string, string> { { "vEVFEC", "10/01/25" }, { "CTLSELECC_00010001", "true" }, { "CTLEVINGCOMENTARIO_0001", "Colabora mucho" }, { "CTLEVCONEID1_00010002", "2" }, { "CTLEVCONEID1_00020002", "1" }, { "vEVROBS", "Muy bien" }, { "vEEGID1", "1" } });
				Assert.Equal("", Messages(host));
				Assert.Equal(Url(host, "DSP").Substring(1), host.Location);
				Assert.Equal("10|2|Colabora mucho", Saved(host, "SELECT CoCId, EvResul, EvIngComen FROM EvResulC"));
				Assert.Equal("20|1|2;20|2|1", Saved(host, "SELECT CoCId, EvRCId, EvConEId1 FROM EvResCnd ORDER BY EvRCId"));
				Assert.Equal("2025-01-10|Muy bien|1|6|60", Saved(host, "SELECT strftime('%Y-%m-%d', EvFec), EvRObs, EEGId1, EvCalifAEv, EvCalifREv FROM Evaluado"));
				host.Get("/" + host.Location);
				Assert.Equal("10/01/25", Value(host, "vEVFEC"));
				Assert.Contains(" checked", Control(host, "CTLSELECC_00010001"));
				Assert.DoesNotContain(" checked", Control(host, "CTLSELECC_00020001"));
				Assert.Equal("Colabora mucho", Value(host, "CTLEVINGCOMENTARIO_0001"));
				Assert.Equal("2", Value(host, "CTLEVCONEID1_00010002"));
				Assert.Equal("1", Value(host, "vEEGID1"));
				Assert.Equal("4,00 (50%)", Value(host, "CTLPUNTAJE_0002").Trim());
			}
		}

		[Fact]
		public void ASaveWithoutDateGetsThePagesOwnMessage()
		{
			using (var host = Host())
			{
				host.Get(Url(host, "UPD"));
				host.Submit("EENTER.", new Dictionary<string, string> { { "vEVFEC", "" }, { "CTLSELECC_00010001", "true" } });
				Assert.Equal("Falta indicar la fecha de evaluación", Messages(host));
				Assert.Null(host.Location);
				Assert.Contains(" checked", Control(host, "CTLSELECC_00010001"));
				Assert.Equal("", Saved(host, "SELECT CoCId FROM EvResulC"));
				Assert.Equal("1753-01-01", Saved(host, "SELECT strftime('%Y-%m-%d', EvFec) FROM Evaluado"));
			}
		}

		[Theory]
		[InlineData("", "31/12/24", "", "La fecha de evaluación debe ser posterior a período evaluado")]
		[InlineData("EvJuicioGl = 1", "10/01/25", "", "Falta indicar juicio global")]
		[InlineData("EvFunExcel = 1", "10/01/25", "", "Debe indicar Fundamentación de excelente")]
		[InlineData("EvComentar = 1", "10/01/25", "", "Falta indicar comentarios en la competencia Trabajo en equipo")]
		[InlineData("", "10/01/25", "true", "Debe seleccionar un solo valor en la competencia Trabajo en equipo")]
		public void ChecksTheFormBeforeSaving(string evaluation, string date, string bothGrades, string message)
		{
			using (var host = Host())
			{
				if (evaluation.Length > 0)
					host.Db.Exec("UPDATE Evaluaci SET " + evaluation);
				// Concept Bueno of scale 7 needs a foundation when the evaluation asks for it.
				host.Db.Exec("INSERT INTO TELLAVIO_ConEvaResultado (ConEId, ConEId1, ConEFund) VALUES (7, 2, 1)");
				host.Get(Url(host, "UPD"));
				host.Submit("EENTER.", new Dictionary<string, string> { { "vEVFEC", date }, { "CTLSELECC_00010001", "true" }, { "CTLSELECC_00020001", bothGrades }, { "CTLEVCONEID1_00010002", "2" } });
				Assert.Equal(message, Messages(host));
				Assert.Equal("", Saved(host, "SELECT CoCId FROM EvResulC"));
				Assert.Equal("", Saved(host, "SELECT CoCId FROM EvResCnd"));
			}
		}

		// A nomination needs a global grade that allows one, its foundation, every conduct rated, and
		// room in the quota: the evaluator's evaluees (here 5 and 6) over 3, rounded up, less the
		// others already nominated.
		[Theory]
		[InlineData("0", "Lo merece", "2", 0, "Debe indicar Fundamentación de la postulación")]
		[InlineData("1", "Lo merece", "2", 0, "Evaluación global no postula")]
		[InlineData("2", "", "2", 0, "Debe indicar Fundamentación de la postulación")]
		[InlineData("2", "Lo merece", "0", 0, "Para postular debe haber evaluado a todos los funcionarios")]
		[InlineData("2", "Lo merece", "2", 1, "Se excede la cantidad a postular (1)")]
		[InlineData("2", "Lo merece", "2", 0, "")]
		public void NominatesWithinItsRules(string grade, string foundation, string secondConcept, int otherNominated, string message)
		{
			using (var host = Host(conducts: true))
			{
				host.Db.Exec("INSERT INTO Evaluado (EvId, EvOFunId, EvOCarId, EvRFunId, EvPostulad) VALUES (1, 6, 3, 1, @p0)", otherNominated);
				host.Get(Url(host, "UPD"));
				host.Submit("EENTER.", new Dictionary<string, string> { { "vEVFEC", "10/01/25" }, { "CTLEVCONEID1_00010001", "2" }, { "CTLEVCONEID1_00020001", secondConcept }, { "vEEGID1", grade }, { "vEVPOSTULADO", "1" }, { "vEVPOSTFUND", foundation } });
				Assert.Equal(message, Messages(host));
				Assert.Equal(message.Length == 0 ? "1|2|Lo merece" : "0|0|", Saved(host, "SELECT EvPostulad, EEGId1, IFNULL(EvPostFund, '') FROM Evaluado WHERE EvOFunId = 5"));
			}
		}

		[Fact]
		public void CancelReopensTheFormInDisplayModeWithoutSaving()
		{
			using (var host = Host())
			{
				host.Get(Url(host, "UPD", "C"));
				host.Submit("E'CANCELAR'.", new Dictionary<string, string> { { "vEVFEC", "10/01/25" }, { "CTLSELECC_00010001", "true" } });
				Assert.Equal(Url(host, "DSP", "C").Substring(1), host.Location);
				Assert.Equal("", Saved(host, "SELECT CoCId FROM EvResulC"));
				Assert.Equal("1753-01-01", Saved(host, "SELECT strftime('%Y-%m-%d', EvFec) FROM Evaluado"));
			}
		}

		// Refresh shows the co-evaluator (and the edit permission when there is one) unless the
		// evaluation is by objectives (method 1).
		[Theory]
		[InlineData(2, 6, true, true)]
		[InlineData(2, 0, true, false)]
		[InlineData(1, 6, false, false)]
		public void RefreshShowsTheCoEvaluator(int method, int coEvaluator, bool shown, bool permission)
		{
			using (var host = Host())
			{
				host.Db.Exec("UPDATE Evaluaci SET EvMetodo = @p0", method);
				host.Db.Exec("UPDATE Evaluado SET EVCFunId = @p0, EvPermEdic = 'C'", coEvaluator);
				host.Get(Url(host, "UPD"));
				Assert.Equal(shown, Shown(host, "TEXTBLOCKEVCFUNID"));
				Assert.Equal(shown, Shown(host, "vEVCFUNAPENOM"));
				Assert.Equal(permission, Shown(host, "vEVPERMEDICION"));
				Assert.Equal(permission ? "RUIZ EVA" : "", Value(host, "vEVCFUNAPENOM"));
				Assert.Equal("C", Value(host, "vEVPERMEDICION"));
			}
		}

		// In "DSP" while the evaluee may write his observations, a save needs no date, stamps the
		// evaluee's change when he is the caller ("C"), and leaves the form with his observations
		// locked and no buttons.
		[Fact]
		public void SavesTheEvalueesObservationsInDisplayModeWithinTheirPeriod()
		{
			using (var host = Host())
			{
				host.Db.Exec("UPDATE Evaluaci SET EvObsEvalu = 1, EvFecIngDO = '2000-01-01 00:00:00', EvFecIngHO = '2099-12-31 00:00:00'");
				host.Get(Url(host, "DSP", "C"));
				Assert.True(Shown(host, "TBLBOTONES"));
				host.Submit("EENTER.", new Dictionary<string, string> { { "vEVFEC", "" }, { "vEVOOBS", "De acuerdo" } });
				Assert.Equal("", Messages(host));
				Assert.Null(host.Location);
				Assert.Equal("De acuerdo|1", Saved(host, "SELECT EvOObs, EvUltFecMo > '2000-01-01' FROM Evaluado"));
				Assert.Contains(" readonly", Control(host, "vEVOOBS"));
				Assert.False(Shown(host, "TBLBOTONES"));
			}
		}
	}
}
