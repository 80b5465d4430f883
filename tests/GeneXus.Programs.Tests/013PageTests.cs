using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using Xunit;

namespace GeneXus.Programs.Tests
{
	/// Part 013, evaluacio.aspx: the form of one evaluation (Evaluaci) in INS / UPD / DLT / DSP, run
	/// standalone at its URL (mode and EvId encrypted with the session key, as the pages link each other)
	/// and posted as a browser posts it.
	[Collection("db")]
	public class Tests013Page
	{
		static PageHost Host()
		{
			var host = new PageHost(1);
			host.Db.Exec("INSERT INTO EscEvGlo (EEGId, EEGNom) VALUES (3, 'Global 2024')");
			return host;
		}

		static string Url(PageHost host, string mode, int evId)
		{
			return host.EncryptedUrl("evaluacio.aspx", mode, evId);
		}

		static string Messages(string html)
		{
			return string.Join("|", Regex.Matches(html, "<span class=\"gx-message\">([^<]*)</span>").Cast<Match>().Select(m => System.Net.WebUtility.HtmlDecode(m.Groups[1].Value)));
		}

		// A row's values, dates as yyyy-MM-dd.
		static string Text(IEnumerable<object> row)
		{
			return string.Join("|", row.Select(v => v is DateTime ? ((DateTime)v).ToString("yyyy-MM-dd") : Convert.ToString(v)));
		}

		static void Insert(PageHost host, int evId, string nom)
		{
			host.Db.Exec("INSERT INTO Evaluaci (EvId, EvNom, EvDesc, EvFecIni, EvFecFin, EvIngIni, EvIngFin, EvMetodo, EvPublicar, EvIncObser, EvIncPunto, EvIncRecom, EvCantMaxP, EvObsEvalu, EvFecIngDO, EvFecIngHO, EvAutEDFec, EvAutEHFec, EEGId) VALUES (@p0, @p1, '', '2024-01-01 00:00:00', '2024-12-31 00:00:00', '1753-01-01 00:00:00', '1753-01-01 00:00:00', 2, 0, 0, 0, 0, 5, 2, '1753-01-01 00:00:00', '1753-01-01 00:00:00', '1753-01-01 00:00:00', '1753-01-01 00:00:00', NULL)", evId, nom);
		}

		[Fact]
		public void InsertsAnEvaluationAndShowsItBack()
		{
			using (var host = Host())
			{
				host.Get(Url(host, "INS", 0));
				host.Submit("EENTER.", new Dictionary<string, string> { { "EVNOM", "Desempeño 2024" }, { "EVDESC", "Anual" }, { "EVFECINI", "01/03/24" }, { "EVFECFIN", "28/02/25" }, { "EVINGINI", "01/03/25" }, { "EVINCOBSER", "1" }, { "EVOBSEVALU", "2" }, { "EVPUBLICAR", "true" }, { "EVCANTMAXP", "10" }, { "EEGID", "3" } });
				Assert.Equal("Datos agregados", Messages(host.Html));
				Assert.Contains("name=\"EVNOM\" id=\"EVNOM\" value=\"\"", host.Html);
				var row = host.Db.Rows("SELECT EvId, EvNom, EvFecIni, EvFecFin, EvIngIni, EvIngFin, EvMetodo, EvIncObser, EvIncPunto, EvObsEvalu, EvCantMaxP, EEGId FROM Evaluaci").Single();
				Assert.Equal("Desempeño 2024|2024-03-01|2025-02-28|2025-03-01|1753-01-01|1|1|0|2|10|3", Text(row.Skip(1)));
				Assert.True(Convert.ToBoolean(host.Db.Scalar("SELECT EvPublicar FROM Evaluaci")));

				host.Get(Url(host, "DSP", Convert.ToInt32(row[0])));
				Assert.Contains("value=\"Desempeño 2024\" class=\"Attribute\" size=\"60\" maxlength=\"60\" readonly>", host.Html);
				Assert.Contains(">Anual</textarea>", host.Html);
				Assert.Contains("name=\"EVFECFIN\" id=\"EVFECFIN\" value=\"28/02/25\"", host.Html);
				Assert.Contains("<option value=\"3\" selected>Global 2024</option>", host.Html);
				Assert.Contains("<option value=\"2\" selected>Evaluador</option>", host.Html);
				Assert.Matches("name=\"EVPUBLICAR\" id=\"EVPUBLICAR\" value=\"true\" checked disabled", host.Html);
				Assert.Matches("id=\"BTN_ENTER\"[^>]*display:none", host.Html);
			}
		}

		[Fact]
		public void UpdatesTheRowUnlessAnotherUserChangedIt()
		{
			using (var host = Host())
			{
				Insert(host, 7, "Anual");
				string url = Url(host, "UPD", 7);
				host.Get(url);
				Assert.Contains("<option value=\"2\" selected>Por competencias</option>", host.Html);
				host.Submit("EENTER.", new Dictionary<string, string> { { "EVNOM", "Anual 2024" }, { "EVAUTEDFEC", "01/02/25" } });
				Assert.Equal("", Messages(host.Html));
				Assert.Equal("Anual 2024|2025-02-01|5|2", Text(host.Db.Rows("SELECT EvNom, EvAutEDFec, EvCantMaxP, EvMetodo FROM Evaluaci WHERE EvId = 7").Single()));

				host.Get(url);
				host.Db.Exec("UPDATE Evaluaci SET EvCantMaxP = 9 WHERE EvId = 7");
				host.Submit("EENTER.", new Dictionary<string, string> { { "EVNOM", "Otra" } });
				Assert.Equal("El registro fue modificado por otro usuario (Evaluaci)", Messages(host.Html));
				Assert.Equal("Anual 2024", host.Db.Scalar("SELECT EvNom FROM Evaluaci WHERE EvId = 7"));
			}
		}

		[Fact]
		public void DeletesOnlyAnEvaluationWithoutEvaluees()
		{
			using (var host = Host())
			{
				Insert(host, 7, "Anual");
				host.Db.Exec("INSERT INTO Evaluado (EvId, EvOFunId, EvOCarId, EvRFunId) VALUES (7, 5, 2, 1)");
				string url = Url(host, "DLT", 7);
				host.Get(url);
				Assert.Equal("No se puede eliminar: hay Evaluados que lo referencian", Messages(host.Html));
				host.Submit("EENTER.");
				Assert.Equal(1L, host.Db.Scalar("SELECT COUNT(*) FROM Evaluaci"));

				host.Db.Exec("DELETE FROM Evaluado");
				host.Get(url);
				Assert.Equal("Confirme la eliminación", Messages(host.Html));
				host.Submit("EENTER.");
				Assert.Equal(0L, host.Db.Scalar("SELECT COUNT(*) FROM Evaluaci"));
			}
		}

		[Fact]
		public void RefusesABadDateQuotaOrScaleWithThePagesMessages()
		{
			using (var host = Host())
			{
				host.Get(Url(host, "INS", 0));
				host.Submit("EENTER.", new Dictionary<string, string> { { "EVNOM", "Anual" }, { "EVFECINI", "31/02/24" }, { "EVFECINGHO", "1/13/24" } });
				Assert.Equal("Fecha inválida en Fecha inicio|Fecha inválida en Ingreso de observaciones del evaluado hasta", Messages(host.Html));
				host.Submit("EENTER.", new Dictionary<string, string> { { "EVNOM", "Anual" }, { "EVFECINI", "" }, { "EVFECINGHO", "" }, { "EVCANTMAXP", "1000" } });
				Assert.Equal("Número inválido", Messages(host.Html));
				host.Submit("EENTER.", new Dictionary<string, string> { { "EVNOM", "Anual" }, { "EEGID", "4" } });
				Assert.Equal("No existe 'Escalas de evaluación global'.", Messages(host.Html));
				Assert.Equal(0L, host.Db.Scalar("SELECT COUNT(*) FROM Evaluaci"));
			}
		}

		[Fact]
		public void AChangedModeOrAnotherPagesUrlIsForbidden()
		{
			using (var host = Host())
			{
				Insert(host, 7, "Anual");
				host.Get(Url(host, "DSP", 7));
				host.Submit("EENTER.", new Dictionary<string, string> { { "Mode", "UPD" }, { "EVNOM", "Otra" } });
				Assert.Equal(403, host.Status);
				Assert.Equal("Anual", host.Db.Scalar("SELECT EvNom FROM Evaluaci"));
				host.Get(host.EncryptedUrl("tcronogramas.aspx", "UPD", 7).Replace("tcronogramas", "evaluacio"));
				Assert.Equal(403, host.Status);
			}
		}
	}
}
