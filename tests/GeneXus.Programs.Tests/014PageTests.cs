using System.Collections.Generic;
using System.IO;
using System.Linq;
using GeneXus.Office;
using Xunit;

namespace GeneXus.Programs.Tests
{
	/// Part 014, evresultobjwc.aspx (a web component that no page embeds, served standalone): the
	/// people evaluated in an objectives evaluation with their score text and the counters, paged;
	/// a row's buttons open its objectives and its form; the import hands a workbook to impevobjetivos.
	[Collection("db")]
	public class Tests014Page
	{
		// Evaluation 7 (objectives); evaluator 1 evaluates 10 (not evaluated), 11 (incomplete) and
		// 12 (87.5); evaluator 2 evaluates 13.
		static PageHost Host()
		{
			var host = new PageHost(1);
			ProcDb db = host.Db;
			db.Exec("INSERT INTO Evaluaci (EvId, EvNom, EvMetodo, EvIngIni, EvIngFin) VALUES (7, 'OBJETIVOS 2024', 1, '2024-01-01', '2025-02-28')");
			db.Exec("INSERT INTO Cargos (CarId, CarDesc1) VALUES (3, 'ANALISTA'), (4, 'CAJERO')");
			db.Exec("INSERT INTO Funciona (FunId, FunApe1, FunApe2, FunNom1, FunNom2, FunActEgr) VALUES (1, 'JEFE', '', 'ANA', '', 'A'), (2, 'OTRO', '', 'LUIS', '', 'A'), (10, 'PEREZ', 'GIL', 'JUAN', '', 'A'), (11, 'GOMEZ', '', 'EVA', 'MARIA', 'A'), (12, 'ABAD', '', 'RAUL', '', 'E'), (13, 'RUIZ', '', 'PAZ', '', 'A')");
			db.Exec("INSERT INTO Evaluado (EvId, EvOFunId, EvOCarId, EvRFunId, EvCalifAEv) VALUES (7, 10, 3, 1, -2), (7, 11, 4, 1, -1), (7, 12, 3, 1, 87.5), (7, 13, 3, 2, 50)");
			return host;
		}

		static string List(PageHost host)
		{
			return host.Get(host.EncryptedUrl("evresultobjwc.aspx", "UPD", 7));
		}

		static string Field(PageHost host, string name)
		{
			return PageHost.FormFields(host.Html).Where(f => f.Key == name).Select(f => f.Value).LastOrDefault();
		}

		static string Column(PageHost host, string name, int rows)
		{
			return string.Join("|", Enumerable.Range(1, rows).Select(r => Field(host, name + "_" + r.ToString("0000"))));
		}

		static string Counters(PageHost host)
		{
			return string.Join("|", new[] { "vSINEVALUAR", "vAMEDIOEVALUAR", "vEVALUADOS", "vTOTAL" }.Select(n => Field(host, n)));
		}

		[Fact]
		public void ListsTheEvaluatorsEvalueesWithScoreTextAndCounters()
		{
			using (var host = Host())
			{
				List(host);
				Assert.Equal(200, host.Status);
				Assert.Equal("ABAD, RAUL|GOMEZ, EVA MARIA|PEREZ GIL, JUAN|", Column(host, "EVOFUNAPEN", 4));
				Assert.Equal("12|11|10", Column(host, "EVOFUNID", 3));
				Assert.Equal("ANALISTA|CAJERO|ANALISTA", Column(host, "EVOCARDESC", 3));
				Assert.Equal("        88%|Incompleta|", Column(host, "vPUNTAJE", 3));
				Assert.Equal("1|1|1|3", Counters(host));
				Assert.DoesNotContain("RUIZ", host.Html);
			}
		}

		[Fact]
		public void OutsideTheEvaluatorsApplicationEveryEvaluatorsRowsShowInEvaluatorOrder()
		{
			using (var host = Host())
			{
				host.Global.gxTpr_Aplicacion = "H";
				host.SignIn();
				List(host);
				Assert.Equal("12|11|10|13|", Column(host, "EVOFUNID", 5));
				Assert.Equal("JEFE, ANA|OTRO, LUIS", Field(host, "EVRFUNAPEN_0001") + "|" + Field(host, "EVRFUNAPEN_0004"));
				Assert.Equal("1|1|1|3", Counters(host));
			}
		}

		[Fact]
		public void TenRowsAPage_PagingPostsMoveThroughThem()
		{
			using (var host = Host())
			{
				for (int f = 20; f < 30; f++)
				{
					host.Db.Exec("INSERT INTO Funciona (FunId, FunApe1, FunApe2, FunNom1, FunNom2) VALUES (@p0, @p1, '', 'X', '')", f, "ZZ" + f);
					host.Db.Exec("INSERT INTO Evaluado (EvId, EvOFunId, EvOCarId, EvRFunId, EvCalifAEv) VALUES (7, @p0, 3, 1, -2)", f);
				}
				List(host);
				Assert.Equal("12|11|10|20|21|22|23|24|25|26|", Column(host, "EVOFUNID", 11));
				host.Submit("EGRIDEVRESULT_NEXTPAGE.");
				Assert.Equal("27|28|29|", Column(host, "EVOFUNID", 4));
				Assert.Equal("11|1|1|13", Counters(host));
				host.Submit("EGRIDEVRESULT_NEXTPAGE.");
				Assert.Equal("27", Field(host, "EVOFUNID_0001"));
				host.Submit("EGRIDEVRESULT_PREVPAGE.");
				Assert.Equal("12", Field(host, "EVOFUNID_0001"));
				host.Submit("EGRIDEVRESULT_LASTPAGE.");
				Assert.Equal("27", Field(host, "EVOFUNID_0001"));
				host.Submit("EGRIDEVRESULT_FIRSTPAGE.");
				Assert.Equal("12", Field(host, "EVOFUNID_0001"));
			}
		}

		[Fact]
		public void RowButtonsOpenTheRowsObjectivesAndForm_ImportAsksForTheFile()
		{
			using (var host = Host())
			{
				List(host);
				host.Submit("E'CARGAOBJETIVOS'.0002");
				Assert.Equal(host.EncryptedUrl("evobjcargaobjetivos.aspx", 7, 11, 4, 1).Substring(1), host.Location);
				List(host);
				host.Submit("E'VER'.0001");
				Assert.Equal(host.EncryptedUrl("resulevalobj.aspx", "UPD", 7, 12, 3, 1, "", "        88%").Substring(1), host.Location);
				List(host);
				host.Submit("E'IMPORTAR'.");
				Assert.Equal(host.EncryptedUrl("selfile.aspx", "*", "Seleccione archivo", "", "").Substring(1), host.Location);
			}
		}

		[Fact]
		public void TheChosenFileIsImportedOnce_AMessageOnlyWhenObjectivesWereAdded()
		{
			using (var host = Host())
			{
				string file = Path.Combine(host.Db.Folder, "objetivos.xlsx");
				var doc = new ExcelDocumentI();
				doc.Open(file);
				doc.get_Cells(2, 1, 1, 1).Number = 11;
				doc.get_Cells(2, 2, 1, 1).Text = "Ventas";
				doc.get_Cells(2, 3, 1, 1).Text = "Vender mas";
				doc.get_Cells(2, 4, 1, 1).Number = 60;
				doc.get_Cells(2, 5, 1, 1).Number = 2;
				doc.Save();
				doc.Close();
				List(host);
				host.Submit("ERFR.", new Dictionary<string, string> { { "vARCHUPLOAD", file } });
				Assert.Equal(host.EncryptedUrl("msgimportacion.aspx", "Importacion evaluaciones por objetivos").Substring(1), host.Location);
				Assert.Equal("11 1 1 Ventas 60 2", string.Join(" ", host.Db.Rows("SELECT EvOFunId, EvRFunId, EvObId, EvObNom, EvObPond, EsCOId FROM EvObjRes")[0]));
				List(host);
				Assert.Equal("", Field(host, "vARCHUPLOAD"));
				host.Submit("ERFR.", new Dictionary<string, string> { { "vARCHUPLOAD", Path.Combine(host.Db.Folder, "ninguno.xlsx") } });
				Assert.Null(host.Location);
				Assert.Equal("GOMEZ, EVA MARIA", Field(host, "EVOFUNAPEN_0002"));
				Assert.Single(host.Db.Rows("SELECT * FROM EvObjRes"));
			}
		}

		[Fact]
		public void AUrlOfAnotherPageIsRefused()
		{
			using (var host = Host())
			{
				string other = host.EncryptedUrl("resulevalobj.aspx", "UPD", 7);
				host.Get("/evresultobjwc.aspx" + other.Substring(other.IndexOf('?')));
				Assert.Equal(403, host.Status);
				Assert.DoesNotContain("EVOFUNAPEN", host.Html);
			}
		}
	}
}
