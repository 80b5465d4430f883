using System.Collections.Generic;
using System.Linq;
using Xunit;

namespace GeneXus.Programs.Tests
{
	/// Part 015, evresultwc_u.aspx (web component, served standalone at its URL): the people evaluated in
	/// one evaluation by the signed-in evaluator, with the score text, the counters (cuentaevaluados), the
	/// filters, the order, the pages of ten and deleting an evaluee through confirm.aspx.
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

		static Dictionary<string, string> Set(params string[] nameValue)
		{
			var d = new Dictionary<string, string>();
			for (int i = 0; i < nameValue.Length; i += 2)
				d[nameValue[i]] = nameValue[i + 1];
			return d;
		}

		[Fact]
		public void FiltersByStatePositionObservationsAndEvalueeKeptInTheSessionInHumanResources()
		{
			using (var host = Host("H"))
			{
				host.Get(Url(host));
				Assert.Contains("<option value=\"0\" selected>Todos</option><option value=\"5\">Analista</option><option value=\"6\">Cajero</option></select>", host.Html);
				Assert.Contains("style=\"\" >Evaluador</th>", host.Html);
				host.Submit("EVESTADO.ISVALID.", Set("vESTADO", "2"));
				Assert.Equal("Gomez, Luis Incompleta", Rows(host));
				host.Submit("EVEVOCARIDFILTRO.ISVALID.", Set("vESTADO", "0", "vEVOCARIDFILTRO", "5"));
				Assert.Equal("Sosa, Juan|Perez, Ana|Diaz, Eva 12,50 (85%)", Rows(host));
				host.Submit("EVORDEN.ISVALID.", Set("vEVOCARIDFILTRO", "0", "vOBSEVALUADO", "S"));
				Assert.Equal("Gomez, Luis Incompleta", Rows(host));
				host.Submit("EVORDEN.ISVALID.", Set("vOBSEVALUADO", "N", "vEVOFUNIDFILTRO", "102"));
				Assert.Equal("Diaz, Eva 12,50 (85%)", Rows(host));
				Assert.Equal("DIAZ EVA", Fields(host)["vEVOFUNAPENOMFILTRO"]);
				// The counters stay the evaluator's; the filters come back with the next visit.
				Assert.Equal("1 1 1 3", Counters(host));
				host.Get(Url(host));
				Assert.Equal("Diaz, Eva 12,50 (85%)", Rows(host));
				Assert.Equal("N", Fields(host)["vOBSEVALUADO"]);
			}
		}

		[Fact]
		public void OrdersByScoreOrPosition()
		{
			using (var host = Host())
			{
				host.Get(Url(host));
				host.Submit("EVORDEN.ISVALID.", Set("vORDEN", "3"));
				Assert.Equal("Perez, Ana|Sosa, Juan|Gomez, Luis Incompleta|Diaz, Eva 12,50 (85%)", Rows(host));
				host.Submit("EVORDEN.ISVALID.", Set("vORDEN", "4"));
				Assert.Equal("Diaz, Eva 12,50 (85%)|Gomez, Luis Incompleta|Perez, Ana|Sosa, Juan", Rows(host));
				host.Submit("EVORDEN.ISVALID.", Set("vORDEN", "5"));
				Assert.Equal("Perez, Ana|Diaz, Eva 12,50 (85%)|Sosa, Juan|Gomez, Luis Incompleta", Rows(host));
			}
		}

		[Fact]
		public void PagesOfTen()
		{
			using (var host = Host())
			{
				for (int f = 1; f <= 9; f++)
					host.Db.Exec("INSERT INTO Evaluado (EvId, EvOFunId, EvOCarId, EvRFunId, EvCalifAEv, EvCalifREv) VALUES (1, @p0, 5, 200, -2, 0)", 100 + 10 * f);
				host.Db.Exec("INSERT INTO Funciona (FunId, FunApe1, FunNom1) SELECT 100 + 10 * x, 'Z' || x, 'N' FROM (SELECT 1 x UNION SELECT 2 UNION SELECT 3 UNION SELECT 4 UNION SELECT 5 UNION SELECT 6 UNION SELECT 7 UNION SELECT 8 UNION SELECT 9)");
				host.Get(Url(host));
				Assert.Equal(10, Rows(host).Split('|').Length);
				Assert.Equal("10 1 1 12", Counters(host));
				host.Submit("EGRIDEVRESULT_NEXTPAGE.");
				Assert.Equal("Z7, N|Z8, N|Z9, N", Rows(host));
				host.Submit("EGRIDEVRESULT_PREVPAGE.");
				Assert.Equal(10, Rows(host).Split('|').Length);
				host.Submit("EGRIDEVRESULT_LASTPAGE.");
				Assert.Equal("Z7, N|Z8, N|Z9, N", Rows(host));
			}
		}

		[Fact]
		public void TheScoreIsRedUnderTheRequiredPercentageGreenOverItGreyIncomplete()
		{
			using (var host = Host())
			{
				// Position 5 requires 3 of its competency's grades 1 to 4: 67%.
				host.Db.Exec("INSERT INTO CoCargo (CarId, CoCaFecVig, CoCId, CoCaOrden, CoCaReq) VALUES (5, '2023-01-01 00:00:00', 10, 1, 3)");
				host.Db.Exec("INSERT INTO CoDiccio (CoCId, CoCNom, CoEId, CoCCompTip) VALUES (10, 'Liderazgo', 1, 1)");
				host.Db.Exec("INSERT INTO CoEscal1 (CoEId, CoEId1, CoEGrado, CoENA) VALUES (1, 1, 'Bajo', 'N'), (1, 2, 'Medio', 'N'), (1, 3, 'Bueno', 'N'), (1, 4, 'Alto', 'N')");
				host.Db.Exec("INSERT INTO CoDicci1 (CoCId, CoEId1) VALUES (10, 1), (10, 2), (10, 3), (10, 4)");
				host.Db.Exec("UPDATE Evaluado SET EvCalifAEv = 3.5, EvCalifREv = 83 WHERE EvOFunId = 100");
				host.Db.Exec("UPDATE Evaluado SET EvCalifAEv = 2, EvCalifREv = 33 WHERE EvOFunId = 102");
				host.Get(Url(host));
				var f = Fields(host);
				Assert.Equal("3,00 (67%)", f["vREQUERIDO_0002"].Trim());
				Assert.Equal("", f["vREQUERIDO_0003"]);
				string[] colours = System.Text.RegularExpressions.Regex.Matches(host.Html, "name=\"vPUNTAJE_[^>]*color:(#[0-9A-F]+);").Cast<System.Text.RegularExpressions.Match>().Select(m => m.Groups[1].Value).ToArray();
				// Sosa not evaluated (0%) red, Perez 83% green, Gomez incomplete grey, Diaz 33% red.
				Assert.Equal(new[] { "#F50000", "#008910", "#808080", "#F50000" }, colours);
			}
		}

		[Fact]
		public void ViewOpensTheRowsEvaluationFormAndAddOpensTheChoiceOfEvaluees()
		{
			using (var host = Host("H"))
			{
				host.Get(Url(host));
				host.Submit("E'VER'.0004");
				Assert.Equal(host.EncryptedUrl("resulevalcomp_u.aspx", "UPD", 1, 102, 5, 200, "", "  12,50 (85%)").Substring(1), host.Location);
				host.Get(Url(host));
				host.Submit("E'AGREGAR'.");
				Assert.Equal(host.EncryptedUrl("selevaluados.aspx", 1).Substring(1), host.Location);
			}
		}

		// Perez's delete control asks on the confirm page; No leaves the row, Sí deletes it.
		[Fact]
		public void DeleteAsksOnTheConfirmPageAndItsSiDeletesTheRowsResult()
		{
			using (var host = Host("H"))
			{
				host.Get(Url(host));
				host.Submit("E'ELIMINAR'.0002");
				Assert.Equal(host.EncryptedUrl("confirm.aspx", "", "¿Elimina el evaluado Perez, Ana del evaluador Rey, Marta?", "").Substring(1), host.Location);
				host.Get("/" + host.Location);
				host.Submit("E'NO'.");
				host.Get(host.Location);
				Assert.Equal("Sosa, Juan|Perez, Ana|Gomez, Luis Incompleta|Diaz, Eva 12,50 (85%)", Rows(host));
				host.Submit("E'ELIMINAR'.0002");
				host.Get("/" + host.Location);
				host.Submit("E'SI'.");
				host.Get(host.Location);
				Assert.Equal("Sosa, Juan|Gomez, Luis Incompleta|Diaz, Eva 12,50 (85%)", Rows(host));
				Assert.Equal("0 1 1 2", Counters(host));
			}
		}
	}
}
