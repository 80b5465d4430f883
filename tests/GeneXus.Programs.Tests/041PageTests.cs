using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using Xunit;

namespace GeneXus.Programs.Tests
{
	/// Part 041, selevaluados.aspx: choosing the employees evaluation EvId evaluates. The candidates are
	/// the positions (CargosFu) still held when the evaluation starts, not yet in it; ticking rows (their
	/// row activation) or all of them, Confirm (ENTER) writes an Evaluado row for each ticked one with
	/// lgeevaluado, by the signed-in evaluator, not evaluated yet.
	[Collection("db")]
	public class Tests041Page
	{
		// Evaluator 1; evaluation 7 from 1 March 2024; Gómez (11) and Pérez (10) administrative clerks;
		// Suárez (12) left before it started; Ríos (13) already evaluated in it.
		static PageHost Host()
		{
			var host = new PageHost(1);
			host.Db.Exec("INSERT INTO Evaluaci (EvId, EvNom, EvFecIni, EvMetodo) VALUES (7, 'Anual', '2024-03-01 00:00:00', 2)");
			host.Db.Exec("INSERT INTO Funciona (FunId, FunApeNom, FunActEgr) VALUES (1, 'Jefe, Ana', 'A'), (10, 'Pérez, Juan', 'A'), (11, 'Gómez, Luis', 'A'), (12, 'Suárez, Eva', 'E'), (13, 'Ríos, Pía', 'A')");
			host.Db.Exec("INSERT INTO Cargos (CarId, CarDesc1) VALUES (3, 'Administrativo'), (4, 'Chofer')");
			host.Db.Exec("INSERT INTO CargosFu (FunId, FunAL, FunCarId, FunFecBaja) VALUES (10, 1, 3, NULL), (11, 1, 3, NULL), (12, 1, 4, '2023-12-31 00:00:00'), (13, 1, 3, NULL)");
			host.Db.Exec("INSERT INTO Evaluado (EvId, EvOFunId, EvOCarId, EvRFunId, EvCalifAEv) VALUES (7, 13, 3, 5, -2)");
			host.Get(host.EncryptedUrl("selevaluados.aspx", 7));
			return host;
		}

		// The employees listed, in order.
		static string Listed(string html)
		{
			return string.Join(",", Regex.Matches(html, "name=\"CTLEVOFUNID_\\d{4}\" id=\"[^\"]*\" value=\"([^\"]*)\"").Cast<Match>().Select(m => m.Groups[1].Value));
		}

		static string Evaluees(PageHost host)
		{
			return string.Join(",", host.Db.Rows("SELECT EvOFunId, EvOCarId, EvRFunId, EvCalifAEv, EvPermEdic FROM Evaluado WHERE EvId = 7 AND EvRFunId = 1 ORDER BY EvOFunId").Select(r => string.Join("|", r.Select(v => System.Convert.ToString(v, System.Globalization.CultureInfo.InvariantCulture)))));
		}

		static string Messages(string html)
		{
			return string.Join("|", Regex.Matches(html, "<span class=\"gx-message\">([^<]*)</span>").Cast<Match>().Select(m => System.Net.WebUtility.HtmlDecode(m.Groups[1].Value)));
		}

		[Fact]
		public void ListsTheCandidatesAndWritesTheTickedOnes()
		{
			using (var host = Host())
			{
				Assert.Equal(200, host.Status);
				Assert.Equal("11,10", Listed(host.Html));
				Assert.Contains("value=\"Administrativo\"", host.Html);
				Assert.Contains("value=\"EGRIDEVALUADOS.ONLINEACTIVATE.0002\"", host.Html);
				host.Submit("EGRIDEVALUADOS.ONLINEACTIVATE.0002");
				Assert.Matches("name=\"CTLSELECC_0002\" [^>]* checked", host.Html);
				Assert.Contains("name=\"vCANTSELECCIONADOS\" id=\"vCANTSELECCIONADOS\" value=\"1\"", host.Html);
				host.Submit("EENTER.");
				Assert.Equal("", Messages(host.Html));
				Assert.Equal("10|3|1|-2|E", Evaluees(host));
			}
		}

		[Fact]
		public void TickAllAndAFilterKeepTheTicksAndMostrarIncluidosListsTheOthersEvaluated()
		{
			using (var host = Host())
			{
				Assert.Contains("value=\"EVMARCARTODOS.ISVALID.\"", host.Html);
				host.Submit("EVMARCARTODOS.ISVALID.", new Dictionary<string, string> { { "vMARCARTODOS", "true" } });
				Assert.Contains("name=\"vCANTSELECCIONADOS\" id=\"vCANTSELECCIONADOS\" value=\"2\"", host.Html);
				// The name's start, accents and case aside; the list reloaded keeps the ticks of the one before.
				host.Submit("E'RENOVAR'.", new Dictionary<string, string> { { "vCOMENZANDO", "gomez" } });
				Assert.Equal("11", Listed(host.Html));
				Assert.Matches("name=\"CTLSELECC_0001\" [^>]* checked", host.Html);
				host.Submit("E'RENOVAR'.", new Dictionary<string, string> { { "vCOMENZANDO", "" } });
				Assert.Equal("11,10", Listed(host.Html));
				Assert.Contains("name=\"vCANTSELECCIONADOS\" id=\"vCANTSELECCIONADOS\" value=\"1\"", host.Html);
				host.Submit("EENTER.");
				Assert.Equal("11|3|1|-2|E", Evaluees(host));
				// Those in the evaluation are offered no more; shown included, but for this evaluator's own.
				host.Get(host.EncryptedUrl("selevaluados.aspx", 7));
				Assert.Equal("10", Listed(host.Html));
				host.Submit("E'RENOVAR'.", new Dictionary<string, string> { { "vMOSTRARINCLUIDOS", "true" } });
				Assert.Equal("13", Listed(host.Html));
			}
		}

		[Fact]
		public void PositionAndCostCentreFiltersNarrowTheList()
		{
			using (var host = Host())
			{
				host.Db.Exec("UPDATE CargosFu SET FunCarId = 4 WHERE FunId = 10");
				host.Db.Exec("INSERT INTO CargosF1 (FunId, FunAL, FunCCId) VALUES (11, 1, 'ADM')");
				host.Submit("E'RENOVAR'.", new Dictionary<string, string> { { "vFUNCARID", "4" } });
				Assert.Equal("10", Listed(host.Html));
				Assert.Contains("value=\"Chofer\"", host.Html);
				host.Submit("E'RENOVAR'.", new Dictionary<string, string> { { "vFUNCARID", "0" }, { "vFUNCCID", "adm" } });
				Assert.Equal("11", Listed(host.Html));
			}
		}

		[Fact]
		public void ConfirmRefusesNoTickAndAnUnknownCoevaluator()
		{
			using (var host = Host())
			{
				host.Submit("EENTER.");
				Assert.Equal("No hay funcionarios para evaluar", Messages(host.Html));
				host.Submit("EGRIDEVALUADOS.ONLINEACTIVATE.0001");
				host.Submit("EENTER.", new Dictionary<string, string> { { "vEVCFUNID", "99" } });
				Assert.Equal("No existe el funcionario '       99'", Messages(host.Html));
				Assert.Equal("", Evaluees(host));
			}
		}

		// Tick-all stays usable on the page Confirm redraws with its rows when it refuses (no tick).
		[Fact]
		public void TickAllStaysEnabledWhenConfirmIsRefused()
		{
			using (var host = Host())
			{
				Assert.DoesNotMatch("<input [^>]*name=\"vMARCARTODOS\"[^>]* disabled", host.Html);
				host.Submit("EENTER.");
				Assert.Equal("No hay funcionarios para evaluar", Messages(host.Html));
				Assert.Equal("11,10", Listed(host.Html));
				Assert.DoesNotMatch("<input [^>]*name=\"vMARCARTODOS\"[^>]* disabled", host.Html);
			}
		}
	}
}
