using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Text.RegularExpressions;
using Xunit;

namespace GeneXus.Programs.Tests
{
	/// Part 037, resulevalext_u.aspx: the "_u" extended evaluation form of one evaluee (evaluation 1,
	/// evaluee 100 in position 5, evaluator 200 signed in), run at its URL with its parameters encrypted
	/// with the session key, as the pages link each other, and posted as a browser posts it. Position 5
	/// has a graded competency (Liderazgo: Bajo, Medio, Alto) and a conducts one (Trato: two conducts
	/// rated Nunca 0, A veces 5, Siempre 10 points).
	[Collection("db")]
	public class Tests037Page
	{
		static PageHost Host(bool comentarios = false, short cantMaxPost = 0, object eegId = null, bool postular = false)
		{
			var host = new PageHost(200);
			host.Db.Exec("INSERT INTO Evaluaci (EvId, EvNom, EvFecIni, EvFecFin, EvMetodo, EvIncObser, EvIncPunto, EvIncRecom, EvIncSegui, EvObsEvalu, EvJuicioGl, EvFunExcel, EvComentar, EvCantMaxP, EEGId, EvPostular) VALUES (1, 'Anual', '2024-01-01 00:00:00', '2024-06-30 00:00:00', 2, 1, 1, 0, 0, 0, 0, 0, @p0, @p1, @p2, @p3)", comentarios, cantMaxPost, eegId, postular);
			host.Db.Exec("INSERT INTO Evaluado (EvId, EvOFunId, EvOCarId, EvRFunId, EvCalifAEv, EvPostulad) VALUES (1, 100, 5, 200, -2, 0)");
			host.Db.Exec("INSERT INTO CoCargo (CarId, CoCaFecVig, CoCId, CoCaOrden) VALUES (5, '2023-01-01 00:00:00', 10, 1), (5, '2023-01-01 00:00:00', 20, 2)");
			host.Db.Exec("INSERT INTO CoDiccio (CoCId, CoCNom, CoEId, CoCCompTip, ConEId) VALUES (10, 'Liderazgo', 1, 1, NULL), (20, 'Trato', NULL, 2, 7)");
			host.Db.Exec("INSERT INTO CoEscal1 (CoEId, CoEId1, CoEGrado, CoENA) VALUES (1, 1, 'Bajo', 'N'), (1, 2, 'Medio', 'N'), (1, 3, 'Alto', 'N')");
			host.Db.Exec("INSERT INTO CoDicci1 (CoCId, CoEId1, CoCGDes) VALUES (10, 1, 'Poco'), (10, 2, 'Suficiente'), (10, 3, 'Mucho'), (20, 1, 'Escucha'), (20, 2, 'Responde')");
			host.Db.Exec("INSERT INTO TELLAVIO_CONEVAL (ConEId, ConEId1, ConEPuntaj, ConEGrado) VALUES (7, 1, 0, 'Nunca'), (7, 2, 5, 'A veces'), (7, 3, 10, 'Siempre')");
			return host;
		}

		static string Url(PageHost host, string mode)
		{
			return host.EncryptedUrl("resulevalext_u.aspx", mode, 1, 100, 5, 200, "E");
		}

		static string Messages(string html)
		{
			return string.Join("|", Regex.Matches(html, "<span class=\"gx-message\">([^<]*)</span>").Cast<Match>().Select(m => WebUtility.HtmlDecode(m.Groups[1].Value)));
		}

		// Liderazgo graded Medio; Trato's conducts Siempre and A veces.
		static Dictionary<string, string> Grades(string fecha)
		{
			return new Dictionary<string, string> { { "vEVFEC", fecha }, { "vEVROBS", "Cumple" }, { "CTLSELECC_00020001", "true" }, { "CTLEVCONEID1_00010002", "3" }, { "CTLEVCONEID1_00020002", "2" } };
		}

		[Fact]
		public void SavesTheGradesAndShowsThemBackInDsp()
		{
			using (var host = Host())
			{
				host.Get(Url(host, "UPD"));
				Assert.Equal(200, host.Status);
				Assert.Contains("value=\"Liderazgo\"", host.Html);
				host.Submit("EENTER.", Grades("15/07/24"));
				Assert.Equal(Url(host, "DSP").TrimStart('/'), host.Location);
				Assert.Equal("2024-07-15|Cumple|17|73", string.Join("|", host.Db.Rows("SELECT EvFec, EvRObs, EvCalifAEv, EvCalifREv FROM Evaluado").Single().Select(v => v is DateTime ? ((DateTime)v).ToString("yyyy-MM-dd") : Convert.ToString(v))));
				Assert.Equal(2m, Convert.ToDecimal(host.Db.Scalar("SELECT EvResul FROM EvResulC WHERE CoCId = 10")));
				Assert.Equal("1:3|2:2", string.Join("|", host.Db.Rows("SELECT EvRCId, EvConEId1 FROM EvResCnd WHERE CoCId = 20 ORDER BY EvRCId").Select(r => r[0] + ":" + r[1])));

				host.Get("/" + host.Location);
				Assert.Contains("name=\"vEVFEC\" id=\"vEVFEC\" value=\"15/07/24\" class=\"Attribute\" size=\"8\" maxlength=\"8\" readonly>", host.Html);
				Assert.Contains(">Cumple</textarea>", host.Html);
				Assert.Contains("id=\"CTLSELECC_00020001\" value=\"true\" checked disabled", host.Html);
				Assert.Contains("id=\"CTLSELECC_00010001\" value=\"true\" disabled", host.Html);
				Assert.Matches("<select name=\"CTLEVCONEID1_00010002\"[^>]* disabled>.*<option value=\"3\" selected>Siempre", host.Html);
				Assert.Matches("<select name=\"CTLEVCONEID1_00020002\"[^>]* disabled>.*<option value=\"2\" selected>A veces", host.Html);
				Assert.Contains("id=\"CTLPUNTAJE_0001\" value=\"   2,00 (50%)\"", host.Html);
				Assert.Contains("id=\"CTLPUNTAJE_0002\" value=\"  15,00 (75%)\"", host.Html);
				Assert.Contains("id=\"TBLBOTONES\" class=\"Table\" style=\"display:none;\"", host.Html);
			}
		}

		[Fact]
		public void RefusesAnEmptyDateOrOneWithinThePeriodWithThePagesMessages()
		{
			using (var host = Host())
			{
				host.Get(Url(host, "UPD"));
				host.Submit("EENTER.", Grades(""));
				Assert.Equal("Falta indicar la fecha de evaluación", Messages(host.Html));
				host.Submit("EENTER.", Grades("30/06/24"));
				Assert.Equal("La fecha de evaluación debe ser posterior a período evaluado", Messages(host.Html));
				Assert.Equal(DBNull.Value, host.Db.Scalar("SELECT EvFec FROM Evaluado"));
				Assert.Equal(0L, host.Db.Scalar("SELECT COUNT(*) FROM EvResulC"));
			}
		}

		[Fact]
		public void CommentsWhenTheEvaluationAsksAndOneGradeACompetency()
		{
			using (var host = Host(comentarios: true))
			{
				host.Get(Url(host, "UPD"));
				var twoGrades = Grades("15/07/24");
				twoGrades["CTLSELECC_00030001"] = "true";
				host.Submit("EENTER.", twoGrades);
				Assert.Equal("Falta indicar comentarios en la competencia Liderazgo", Messages(host.Html));
				twoGrades["CTLEVINGCOMENTARIO_0001"] = "Lidera";
				twoGrades["CTLEVINGCOMENTARIO_0002"] = "Amable";
				host.Submit("EENTER.", twoGrades);
				Assert.Equal("Debe seleccionar un solo valor en la competencia Liderazgo", Messages(host.Html));
				Assert.Equal(DBNull.Value, host.Db.Scalar("SELECT EvFec FROM Evaluado"));
				twoGrades["CTLSELECC_00030001"] = "false";
				host.Submit("EENTER.", twoGrades);
				Assert.Equal("Lidera|Amable", string.Join("|", host.Db.Rows("SELECT EvIngComen FROM EvResulC UNION ALL SELECT DISTINCT EvIngComen FROM EvResCnd").Select(r => r[0])));
			}
		}

		/// A nomination takes a global grade that allows it and stays within the evaluator's quota
		/// (one nominee every EvCantMaxP evaluees, rounded up), counted again when saving.
		[Fact]
		public void ANominationNeedsAGradeThatAllowsItAndRoomInTheQuota()
		{
			using (var host = Host(cantMaxPost: 2, eegId: (short)3, postular: true))
			{
				host.Db.Exec("DELETE FROM CoCargo WHERE CoCId = 10");
				host.Db.Exec("INSERT INTO TELLAVIO_ESCALACALIFGLOBAL (EEGId, EEGId1, EEGDesc, EEGPostula) VALUES (3, 1, 'Cumple', 0), (3, 2, 'Supera', 1)");
				host.Db.Exec("INSERT INTO Evaluado (EvId, EvOFunId, EvOCarId, EvRFunId, EvCalifAEv, EvPostulad) VALUES (1, 101, 5, 200, -2, 0)");
				host.Get(Url(host, "UPD"));
				Assert.Contains("<option value=\"2\">Supera</option>", host.Html);
				var nominate = new Dictionary<string, string> { { "vEVFEC", "15/07/24" }, { "CTLEVCONEID1_00010001", "3" }, { "CTLEVCONEID1_00020001", "3" }, { "vEVPOSTULADO", "1" }, { "vEVPOSTFUND", "Destacado" }, { "vEEGID1", "1" } };
				host.Submit("EENTER.", nominate);
				Assert.Equal("Evaluación global no postula", Messages(host.Html));
				host.Db.Exec("UPDATE Evaluado SET EvPostulad = 1 WHERE EvOFunId = 101");
				nominate["vEEGID1"] = "2";
				host.Submit("EENTER.", nominate);
				Assert.Equal("Se excede la cantidad a postular (1)", Messages(host.Html));
				Assert.Equal("0", Convert.ToString(host.Db.Scalar("SELECT EvPostulad FROM Evaluado WHERE EvOFunId = 100")));
				host.Db.Exec("UPDATE Evaluado SET EvPostulad = 0 WHERE EvOFunId = 101");
				host.Submit("EENTER.", nominate);
				Assert.Equal("1|Destacado|2", string.Join("|", host.Db.Rows("SELECT EvPostulad, EvPostFund, EEGId1 FROM Evaluado WHERE EvOFunId = 100").Single()));
			}
		}

		[Fact]
		public void CancelReopensInDspWithoutSaving()
		{
			using (var host = Host())
			{
				host.Get(Url(host, "UPD"));
				host.Submit("E'CANCELAR'.", Grades("15/07/24"));
				Assert.Equal(Url(host, "DSP").TrimStart('/'), host.Location);
				Assert.Equal(DBNull.Value, host.Db.Scalar("SELECT EvFec FROM Evaluado"));
				Assert.Equal(0L, host.Db.Scalar("SELECT COUNT(*) FROM EvResCnd"));
			}
		}

		/// The refresh shows the co-evaluator and who may edit when there is one, and hides both in an
		/// objectives evaluation (method 1).
		[Fact]
		public void RefreshShowsTheCoEvaluatorButInAnObjectivesEvaluation()
		{
			using (var host = Host())
			{
				host.Db.Exec("INSERT INTO Funciona (FunId, FunApeNom) VALUES (300, 'ROMERO ANA')");
				host.Db.Exec("UPDATE Evaluado SET EVCFunId = 300, EvPermEdic = 'A'");
				host.Get(Url(host, "DSP"));
				Assert.Contains("name=\"vEVCFUNAPENOM\" id=\"vEVCFUNAPENOM\" value=\"ROMERO ANA\"", host.Html);
				Assert.Matches("<select name=\"vEVPERMEDICION\" id=\"vEVPERMEDICION\" class=\"Attribute\" disabled>.*<option value=\"A\" selected>Ambos", host.Html);
				host.Db.Exec("UPDATE Evaluaci SET EvMetodo = 1");
				host.Get(Url(host, "DSP"));
				Assert.Contains("id=\"vEVCFUNAPENOM\" value=\"\" class=\"Attribute\" size=\"80\" maxlength=\"80\" readonly style=\"display:none;\">", host.Html);
				Assert.Contains("<select name=\"vEVPERMEDICION\" id=\"vEVPERMEDICION\" class=\"Attribute\" style=\"display:none\" disabled>", host.Html);
			}
		}

		[Fact]
		public void AChangedHeaderOrAnotherPagesUrlIsForbidden()
		{
			using (var host = Host())
			{
				host.Get(Url(host, "UPD"));
				var changed = Grades("15/07/24");
				changed["vEVNOM"] = "Otra";
				host.Submit("EENTER.", changed);
				Assert.Equal(403, host.Status);
				Assert.Equal(DBNull.Value, host.Db.Scalar("SELECT EvFec FROM Evaluado"));
				host.Get(host.EncryptedUrl("resulevalext.aspx", "UPD", 1, 100, 5, 200, "E").Replace("resulevalext", "resulevalext_u"));
				Assert.Equal(403, host.Status);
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
