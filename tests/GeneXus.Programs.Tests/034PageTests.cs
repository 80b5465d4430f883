using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using Xunit;

namespace GeneXus.Programs.Tests
{
	/// Part 034, resulevalcomp_u.aspx: the compact competency evaluation form of one evaluee, as the
	/// evaluation lists open it (modo, evaluation, evaluee, position, evaluator, caller), posted as a
	/// browser posts it.
	[Collection("db")]
	public class Tests034Page
	{
		// Evaluation 7 (period 2023) of employee 5 in position 3 by evaluator 1: competencies 10 and 11
		// of the position, graded on scale 1 (A, B, C, and N/A left out).
		static PageHost Host(bool comentarios = false)
		{
			var host = new PageHost(1);
			ProcDb db = host.Db;
			db.Exec("INSERT INTO Funciona (FunId, FunApeNom) VALUES (1, 'GOMEZ, LUIS'), (5, 'PEREZ, ANA')");
			db.Exec("INSERT INTO Cargos (CarId, CarDesc1) VALUES (3, 'Analista')");
			db.Exec("INSERT INTO Evaluaci (EvId, EvNom, EvDesc, EvFecIni, EvFecFin, EvIngIni, EvIngFin, EvMetodo, EvObsEvalu, EvComentar) VALUES (7, 'Desempeño 2023', 'Anual', '2023-01-01 00:00:00', '2023-12-31 00:00:00', '2024-01-01 00:00:00', '2024-03-31 00:00:00', 2, 0, @p0)", comentarios);
			db.Exec("INSERT INTO Evaluado (EvId, EvOFunId, EvOCarId, EvRFunId, EVCFunId, EvCalifAEv) VALUES (7, 5, 3, 1, 0, -2)");
			db.Exec("INSERT INTO CoEscal1 (CoEId, CoEId1, CoEGrado, CoENA) VALUES (1, 1, 'A', 'N'), (1, 2, 'B', 'N'), (1, 3, 'C', 'N'), (1, 4, 'N/A', 'S')");
			db.Exec("INSERT INTO CoDiccio (CoCId, CoCNom, CoCDes, CoEId, CoCCompTip) VALUES (10, 'Liderazgo', 'Conduce al equipo', 1, 1), (11, 'Comunicación', 'Se hace entender', 1, 1)");
			db.Exec("INSERT INTO CoDicci1 (CoCId, CoEId1, CoCGDes) VALUES (10, 1, 'Lidera siempre'), (10, 2, 'Lidera a veces'), (10, 3, 'No lidera'), (10, 4, ''), (11, 1, 'Clara'), (11, 2, 'Confusa'), (11, 3, 'Ausente')");
			db.Exec("INSERT INTO CoCargo (CarId, CoCaFecVig, CoCId, CoCaOrden) VALUES (3, '2022-01-01 00:00:00', 10, 1), (3, '2022-01-01 00:00:00', 11, 2)");
			return host;
		}

		// The page's seven parameters, as the lists link it; after a save or cancel it reopens itself
		// with the first six.
		static string Url(PageHost host, string modo, int count = 7)
		{
			return host.EncryptedUrl("resulevalcomp_u.aspx", new object[] { modo, 7, 5, 3, 1, "E", "" }.Take(count).ToArray());
		}

		static string Field(PageHost host, string name)
		{
			return PageHost.FormFields(host.Html).Where(f => f.Key == name).Select(f => f.Value).LastOrDefault();
		}

		static string Messages(string html)
		{
			return string.Join("|", Regex.Matches(html, "<span class=\"gx-message\">([^<]*)</span>").Cast<Match>().Select(m => System.Net.WebUtility.HtmlDecode(m.Groups[1].Value).TrimEnd()));
		}

		static string Tag(PageHost host, string name)
		{
			return Regex.Match(host.Html, "<input type=\"checkbox\" name=\"" + name + "\"[^>]*>").Value;
		}

		static List<string> Grades(PageHost host)
		{
			return host.Db.Rows("SELECT CoCId, EvResul, EvIngComen FROM EvResulC WHERE EvId = 7 AND EvOFunId = 5 AND EvOCarId = 3 AND EvRFunId = 1 ORDER BY CoCId").Select(r => System.Convert.ToInt32(r[0]) + "=" + System.Convert.ToInt32(r[1]) + (r[2] is string && ((string)r[2]).Length > 0 ? " " + r[2] : "")).ToList();
		}

		static List<string> Audit(PageHost host)
		{
			return host.Db.Rows("SELECT TarCodigo, AudDescrip FROM Auditori ORDER BY AudCorrela, AudLinea").Select(r => r[0] + " " + ((string)r[1]).Trim()).ToList();
		}

		[Fact]
		public void SavesAGradeAndShowsItBackInDisplayMode()
		{
			using (var host = Host())
			{
				host.Get(Url(host, "UPD"));
				Assert.Equal(200, host.Status);
				Assert.Equal("PEREZ, ANA", Field(host, "vEVOFUNAPENOM"));
				Assert.Equal("Analista", Field(host, "vEVOCARDESC1"));
				Assert.Equal("Liderazgo", Field(host, "CTLCOCNOM_0001"));
				Assert.Equal("Comunicación", Field(host, "CTLCOCNOM_0002"));
				host.Submit("EENTER.", new Dictionary<string, string> { { "vEVFEC", "15/01/24" }, { "CTLSELECC_C2_0001", "true" }, { "CTLSELECC_C3_0002", "true" } });
				Assert.Equal("", Messages(host.Html));
				Assert.Equal(Url(host, "DSP", 6), "/" + host.Location);
				Assert.Equal(new[] { "10=2", "11=3" }, Grades(host));
				// The date and the scores evcalcalificacionescomp_u leaves: 2 + 3 of 2 to 6 points, 75%.
				object[] evaluado = host.Db.Rows("SELECT EvFec, EvCalifAEv, EvCalifREv FROM Evaluado")[0];
				Assert.Equal(new System.DateTime(2024, 1, 15), evaluado[0]);
				Assert.Equal("5|75", System.Convert.ToInt32(evaluado[1]) + "|" + System.Convert.ToInt32(evaluado[2]));
				host.Get(Url(host, "DSP"));
				Assert.Equal(200, host.Status);
				Assert.Contains(" checked", Tag(host, "CTLSELECC_C2_0001"));
				Assert.Contains(" disabled", Tag(host, "CTLSELECC_C2_0001"));
				Assert.DoesNotContain(" checked", Tag(host, "CTLSELECC_C1_0001"));
				Assert.Contains(" checked", Tag(host, "CTLSELECC_C3_0002"));
				Assert.Equal("15/01/24", Field(host, "vEVFEC"));
				Assert.Contains("id=\"TBLBOTONES\" class=\"FlexButtons\" style=\"display:none;\"", host.Html);
				// Its links: editing this form, and the extended form of the same evaluee.
				Assert.Contains("<a href=\"" + Url(host, "UPD", 6).Substring(1) + "\" id=\"IMGMODIFICAR\"", host.Html);
				Assert.Contains("<a href=\"" + host.EncryptedUrl("resulevalext.aspx", "DSP", 7, 5, 3, 1, "E").Substring(1) + "\" id=\"IMGDETALLADO\"", host.Html);
				Assert.Equal(new[] { "21 Ingreso/Modificación evaluación 7 Desempeño 2023, Período desde 01/01/2023 hasta 31/12/2023, Evaluador GOMEZ, LUIS, Evaluado PEREZ, ANA",
					"22 Consulta evaluación 7 Desempeño 2023, Período desde 01/01/2023 hasta 31/12/2023, Evaluador GOMEZ, LUIS, Evaluado PEREZ, ANA" }, Audit(host));
			}
		}

		[Fact]
		public void AnEmptyOrEarlyDateGetsThePagesMessageAndSavesNothing()
		{
			using (var host = Host())
			{
				host.Get(Url(host, "UPD"));
				host.Submit("EENTER.", new Dictionary<string, string> { { "CTLSELECC_C1_0001", "true" } });
				Assert.Equal("Falta indicar la fecha de evaluación", Messages(host.Html));
				Assert.Equal(200, host.Status);
				// The tick stays on the form that comes back.
				Assert.Contains(" checked", Tag(host, "CTLSELECC_C1_0001"));
				host.Submit("EENTER.", new Dictionary<string, string> { { "vEVFEC", "31/12/23" } });
				Assert.Equal("La fecha de evaluación debe ser posterior a período evaluado", Messages(host.Html));
				Assert.Empty(Grades(host));
				Assert.Empty(Audit(host));
				Assert.Equal(1, System.Convert.ToInt32(host.Db.Scalar("SELECT COUNT(*) FROM Evaluado WHERE EvFec IS NULL")));
			}
		}

		[Fact]
		public void CommentsAreRequiredWhenTheEvaluationAsksForThem()
		{
			using (var host = Host(comentarios: true))
			{
				host.Get(Url(host, "UPD"));
				host.Submit("EENTER.", new Dictionary<string, string> { { "vEVFEC", "15/01/24" }, { "CTLSELECC_C1_0001", "true" }, { "CTLEVINGCOMENTARIO_0002", "Clara siempre" } });
				Assert.Equal("Falta indicar comentarios en la competencia Liderazgo", Messages(host.Html));
				Assert.Empty(Grades(host));
				host.Submit("EENTER.", new Dictionary<string, string> { { "CTLEVINGCOMENTARIO_0001", "Guía al equipo" } });
				Assert.NotNull(host.Location);
				// Competency 11 has its comment but no grade: it stores nothing.
				Assert.Equal(new[] { "10=1 Guía al equipo" }, Grades(host));
				Assert.Equal(-1, System.Convert.ToInt32(host.Db.Scalar("SELECT EvCalifAEv FROM Evaluado")));
			}
		}

		[Fact]
		public void TickingAGradeKeepsOnlyThatOneAndAGradeShowsItsDescription()
		{
			using (var host = Host())
			{
				host.Get(Url(host, "UPD"));
				host.Submit("ECTLSELECC_C3.CLICK.0001", new Dictionary<string, string> { { "CTLSELECC_C1_0001", "true" }, { "CTLSELECC_C3_0001", "true" } });
				Assert.DoesNotContain(" checked", Tag(host, "CTLSELECC_C1_0001"));
				Assert.Contains(" checked", Tag(host, "CTLSELECC_C3_0001"));
				host.Submit("ECTLCOEGRADO_C2.CLICK.0001");
				Assert.Matches("<strong>Liderazgo. Grado: B *</strong><div>Lidera a veces *</div>", host.Html);
				host.Submit("EENTER.", new Dictionary<string, string> { { "vEVFEC", "15/01/24" } });
				Assert.Equal(new[] { "10=3" }, Grades(host));
			}
		}

		[Fact]
		public void AnUntickedCompetencyLosesItsGradeAndCancelSavesNothing()
		{
			using (var host = Host())
			{
				host.Db.Exec("INSERT INTO EvResulC (EvId, EvOFunId, EvOCarId, EvRFunId, CoCId, EvResul, EvIngComen) VALUES (7, 5, 3, 1, 10, 2, ''), (7, 5, 3, 1, 11, 1, '')");
				host.Get(Url(host, "UPD"));
				Assert.Contains(" checked", Tag(host, "CTLSELECC_C2_0001"));
				host.Submit("E'CANCELAR'.", new Dictionary<string, string> { { "vEVFEC", "15/01/24" }, { "CTLSELECC_C2_0001", "false" } });
				Assert.Equal(Url(host, "DSP", 6), "/" + host.Location);
				Assert.Equal(new[] { "10=2", "11=1" }, Grades(host));
				host.Get(Url(host, "UPD"));
				host.Submit("EENTER.", new Dictionary<string, string> { { "vEVFEC", "15/01/24" }, { "CTLSELECC_C2_0001", "false" } });
				Assert.Equal(new[] { "11=1" }, Grades(host));
			}
		}
	}
}
