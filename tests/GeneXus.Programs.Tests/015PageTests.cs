using System.Collections.Generic;
using System.Linq;
using Xunit;

namespace GeneXus.Programs.Tests
{
	/// Part 015, evresultwc_u.aspx (web component, served standalone at its URL): the people evaluated in
	/// one evaluation by the signed-in evaluator, with the score text, the counters (cuentaevaluados), the
	/// filters, the order and the pages of ten.
	[Collection("db")]
	public class Tests015Page
	{
		// Evaluation 1 (competencies); evaluator 200 evaluates Perez (not evaluated), Gomez (incomplete,
		// with observations) and Diaz (12.50, 85%); Sosa is evaluated by 300 with 200 as co-evaluator, Paz
		// by 300 alone.
		static PageHost Host(string aplicacion = "A")
		{
			var host = new PageHost(200);
			host.Global.gxTpr_Aplicacion = aplicacion;
			host.SignIn();
			ProcDb db = host.Db;
			db.Exec("INSERT INTO Evaluaci (EvId, EvNom, EvFecIni, EvFecFin, EvMetodo) VALUES (1, 'Anual', '2024-01-01 00:00:00', '2024-06-30 00:00:00', 2)");
			db.Exec("INSERT INTO Cargos (CarId, CarDesc1) VALUES (5, 'Analista'), (6, 'Cajero')");
			db.Exec("INSERT INTO Funciona (FunId, FunApeNom, FunApe1, FunNom1) VALUES (100, 'PEREZ ANA', 'Perez', 'Ana'), (101, 'GOMEZ LUIS', 'Gomez', 'Luis'), (102, 'DIAZ EVA', 'Diaz', 'Eva'), (103, 'SOSA JUAN', 'Sosa', 'Juan'), (104, 'PAZ INES', 'Paz', 'Ines'), (200, 'REY MARTA', 'Rey', 'Marta'), (300, 'ABAD LUZ', 'Abad', 'Luz')");
			db.Exec("INSERT INTO Evaluado (EvId, EvOFunId, EvOCarId, EvRFunId, EVCFunId, EvCalifAEv, EvCalifREv, EvOObs) VALUES (1, 100, 5, 200, NULL, -2, 0, ''), (1, 101, 6, 200, NULL, -1, 0, 'De acuerdo'), (1, 102, 5, 200, NULL, 12.5, 85, ''), (1, 103, 5, 300, 200, -2, 0, ''), (1, 104, 5, 300, NULL, -2, 0, '')");
			return host;
		}

		static string Url(PageHost host)
		{
			return host.EncryptedUrl("evresultwc_u.aspx", "UPD", 1);
		}

		static Dictionary<string, string> Fields(PageHost host)
		{
			return PageHost.FormFields(host.Html).GroupBy(p => p.Key).ToDictionary(g => g.Key, g => g.Last().Value);
		}

		// The grid's rows: evaluee and score text .
		static string Rows(PageHost host)
		{
			var f = Fields(host);
			var rows = new List<string>();
			for (int i = 1; f.ContainsKey("EVOFUNAPEN_" + i.ToString("0000")); i++)
				rows.Add((f["EVOFUNAPEN_" + i.ToString("0000")] + " " + f["vPUNTAJE_" + i.ToString("0000")].Trim()).Trim());
			return string.Join("|", rows);
		}

		static string Counters(PageHost host)
		{
			var f = Fields(host);
			return string.Join(" ", f["vSINEVALUAR"], f["vAMEDIOEVALUAR"], f["vEVALUADOS"], f["vTOTAL"]);
		}

		[Fact]
		public void ListsTheEvaluatorsEvalueesWithTheirScoresAndCounters()
		{
			using (var host = Host())
			{
				host.Get(Url(host));
				Assert.Equal(200, host.Status);
				// In the order of the evaluators (Abad, Rey); the co-evaluated one is listed too, Paz, of another
				// evaluator, is not. The counters are the
				// evaluator's own evaluees.
				Assert.Equal("Sosa, Juan|Perez, Ana|Gomez, Luis Incompleta|Diaz, Eva 12,50 (85%)", Rows(host));
				Assert.Equal("1 1 1 3", Counters(host));
				// Employees' portal: no evaluator column, no adding or copying.
				Assert.Contains("style=\"display:none;\" >Evaluador</th>", host.Html);
				Assert.Contains("id=\"IMGAGREGAR\" class=\"Image\" title=\"Agregar evaluados\" style=\"display:none;\"", host.Html);
				// A URL not made for this page in this session is refused.
				host.Get(host.EncryptedUrl("evaluacio.aspx", "UPD", 1).Replace("/evaluacio.aspx", "/evresultwc_u.aspx"));
				Assert.Equal(403, host.Status);
			}
		}
	}
}
