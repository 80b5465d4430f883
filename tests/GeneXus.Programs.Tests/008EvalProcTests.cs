using System;
using GeneXus.Application;
using GeneXus.Programs;
using Xunit;

namespace GeneXus.Programs.Tests
{
	/// The evaluation procedures the evaluation screens share (app/Added): an evaluee's row,
	/// the scores of a competencies and of an objectives evaluation, the nominations quota and the
	/// counters of the result lists.
	[Collection("db")]
	public class EvalProcTests
	{
		class Ev
		{
			public int CFun; public DateTime Fec, UltFec; public decimal CalifA;
			public short CalifR, Postulado, EEGId1, Feedback; public bool Publicar;
			public string RObs = "", OObs = "", Fuertes = "", Debiles = "", Recom = "", FundExc = "", PostFund = "", JuiGlobal = "", PermEdic = "", ObsPost = "";
		}

		static Ev Lge(IGxContext c, string modo, int fun, int rfun, Ev e, bool conObsPostulado = true)
		{
			if (conObsPostulado)
				new lgeevaluado(c).execute(modo, 1, fun, 5, rfun, ref e.CFun, ref e.Fec, ref e.RObs, ref e.OObs, ref e.Fuertes, ref e.Debiles, ref e.Recom, ref e.FundExc, ref e.CalifR, ref e.CalifA, ref e.Postulado, ref e.PostFund, ref e.EEGId1, ref e.UltFec, ref e.JuiGlobal, ref e.Publicar, ref e.PermEdic, ref e.Feedback, ref e.ObsPost);
			else
				new lgeevaluado(c).execute(modo, 1, fun, 5, rfun, ref e.CFun, ref e.Fec, ref e.RObs, ref e.OObs, ref e.Fuertes, ref e.Debiles, ref e.Recom, ref e.FundExc, ref e.CalifR, ref e.CalifA, ref e.Postulado, ref e.PostFund, ref e.EEGId1, ref e.UltFec, ref e.JuiGlobal, ref e.Publicar, ref e.PermEdic, ref e.Feedback);
			return e;
		}

		[Fact]
		public void Lgeevaluado_WritesReadsBackUpdatesAndDeletesWithItsResults()
		{
			using (var db = new ProcDb("DEMO"))
			{
				Lge(db.Context, "G", 100, 200, new Ev { CalifA = -2, PermEdic = "E", ObsPost = "propuesto" });
				Assert.Equal(DBNull.Value, db.Scalar("SELECT EVCFunId FROM Evaluado WHERE EvOFunId = 100"));
				var e = Lge(db.Context, "G", 100, 200, new Ev { CFun = 300, Fec = new DateTime(2024, 7, 2), JuiGlobal = "Muy bueno", CalifA = 12.5m, CalifR = 80, PermEdic = "A" }, false);
				e = Lge(db.Context, "L", 100, 200, new Ev());
				Assert.Equal(300, e.CFun);
				Assert.Equal(new DateTime(2024, 7, 2), e.Fec);
				Assert.Equal("Muy bueno", e.JuiGlobal);
				Assert.Equal(12.5m, e.CalifA);
				Assert.Equal("A", e.PermEdic);
				Assert.Equal("propuesto", e.ObsPost);
				decimal grado = 3; string coment = "ok", hay;
				new lgeevresulc(db.Context).execute("G", 1, 100, 5, 200, 10, ref grado, ref coment, out hay);
				Lge(db.Context, "E", 100, 200, new Ev());
				Assert.Equal(0L, db.Scalar("SELECT COUNT(*) FROM Evaluado"));
				Assert.Equal(0L, db.Scalar("SELECT COUNT(*) FROM EvResulC"));
			}
		}

		static void Competencias(ProcDb db)
		{
			db.Exec("INSERT INTO Evaluaci (EvId, EvNom, EvFecIni, EvFecFin) VALUES (1, 'Anual', '2024-01-01 00:00:00', '2024-06-30 00:00:00')");
			db.Exec("INSERT INTO CoCargo (CarId, CoCaFecVig, CoCId, CoCaOrden, CoCaReq) VALUES (5, '2023-01-01 00:00:00', 10, 1, 3), (5, '2023-01-01 00:00:00', 20, 2, 8), (5, '2025-01-01 00:00:00', 30, 1, 0)");
			db.Exec("INSERT INTO CoDiccio (CoCId, CoCNom, CoEId, CoCCompTip, ConEId) VALUES (10, 'Liderazgo', 1, 1, NULL), (20, 'Trato', NULL, 2, 7)");
			db.Exec("INSERT INTO CoEscal1 (CoEId, CoEId1, CoEGrado, CoENA) VALUES (1, 1, 'Bajo', 'N'), (1, 2, 'Medio', 'N'), (1, 3, 'Bueno', 'N'), (1, 4, 'Alto', 'N'), (1, 5, 'N/A', 'S')");
			db.Exec("INSERT INTO CoDicci1 (CoCId, CoEId1) VALUES (10, 1), (10, 2), (10, 3), (10, 4), (10, 5), (20, 1), (20, 2)");
			db.Exec("INSERT INTO TELLAVIO_CONEVAL (ConEId, ConEId1, ConEPuntaj, ConEGrado) VALUES (7, 1, 0, 'Nunca'), (7, 2, 5, 'A veces'), (7, 3, 10, 'Siempre')");
			db.Exec("INSERT INTO Evaluado (EvId, EvOFunId, EvOCarId, EvRFunId, EvCalifAEv) VALUES (1, 100, 5, 200, -2)");
		}

		[Fact]
		public void CompetencyScore_GradesAndConceptPointsOverThePositionsCompetenciesInForce()
		{
			using (var db = new ProcDb("DEMO"))
			{
				Competencias(db);
				DateTime vig;
				new obtcocafecvig(db.Context).execute(5, new DateTime(2024, 1, 1), out vig);
				Assert.Equal(new DateTime(2023, 1, 1), vig);
				decimal max, min, score;
				new calpuntajemaxmineval(db.Context).execute(5, vig, 1, 100, 200, 10, out max, out min, out score);
				Assert.Equal(new[] { 4m, 1m, -2m }, new[] { max, min, score });
				decimal grado = 3; string coment = "", hay;
				new lgeevresulc(db.Context).execute("G", 1, 100, 5, 200, 10, ref grado, ref coment, out hay);
				short concepto = 3;
				new lgeevrescnd(db.Context).execute("G", 1, 100, 5, 200, 20, 1, ref concepto, ref coment);
				new evcalcalificacionescomp_u(db.Context).execute(1, 100, 5, 200);
				Assert.Equal(-1.0, Convert.ToDouble(db.Scalar("SELECT EvCalifAEv FROM Evaluado")));
				concepto = 2;
				new lgeevrescnd(db.Context).execute("G", 1, 100, 5, 200, 20, 2, ref concepto, ref coment);
				new calpuntajemaxmineval(db.Context).execute(5, vig, 1, 100, 200, 20, out max, out min, out score);
				Assert.Equal(new[] { 20m, 0m, 15m }, new[] { max, min, score });
				new evcalcalificacionescomp_u(db.Context).execute(1, 100, 5, 200);
				object[] row = db.Rows("SELECT EvCalifAEv, EvCalifREv FROM Evaluado")[0];
				Assert.Equal(18.0, Convert.ToDouble(row[0]));
				Assert.Equal(74L, Convert.ToInt64(row[1]));
				decimal req;
				new calpuntajemaxminreq(db.Context).execute(5, vig, out max, out min, out req);
				Assert.Equal(new[] { 24m, 1m, 11m }, new[] { max, min, req });
			}
		}

		[Fact]
		public void Convpuntabsrel_PercentOfTheRangeZeroForMarksAndEmptyRanges()
		{
			short rel;
			new convpuntabsrel(new GxContext()).execute(24, 1, 11, out rel);
			Assert.Equal(43, rel);
			new convpuntabsrel(new GxContext()).execute(24, 1, -1, out rel);
			Assert.Equal(0, rel);
			new convpuntabsrel(new GxContext()).execute(4, 4, 4, out rel);
			Assert.Equal(0, rel);
		}

		[Fact]
		public void ObjectivesScore_WeightedComplianceOnceEveryObjectiveHasIt()
		{
			using (var db = new ProcDb("DEMO"))
			{
				db.Exec("INSERT INTO EsCumOb1 (EsCOId, EsCoVId, EsCoVPorD, EsCoVPorH) VALUES (1, 1, 0, 49), (1, 2, 50, 89), (1, 3, 90, 200)");
				db.Exec("INSERT INTO Evaluado (EvId, EvOFunId, EvOCarId, EvRFunId, EvCalifAEv) VALUES (1, 100, 5, 200, -2)");
				db.Exec("INSERT INTO EvObjRes (EvId, EvOFunId, EvOCarId, EvRFunId, EvObId, EsCOId, EvObPond) VALUES (1, 100, 5, 200, 1, 1, 60), (1, 100, 5, 200, 2, 1, 40)");
				string desc = "Ventas", obs = "";
				short esc = 1, pond = 60, cump = 100, res = 0;
				new lgeevobjres(db.Context).execute("G", 1, 100, 5, 200, 1, ref desc, ref esc, ref pond, ref cump, ref res, ref obs);
				Assert.Equal(3, res);
				new evcalcalificacionesobj(db.Context).execute(1, 100, 5, 200);
				Assert.Equal(-1.0, Convert.ToDouble(db.Scalar("SELECT EvCalifAEv FROM Evaluado")));
				pond = 40; cump = 50;
				new lgeevobjres(db.Context).execute("G", 1, 100, 5, 200, 2, ref desc, ref esc, ref pond, ref cump, ref res, ref obs);
				Assert.Equal(2, res);
				new evcalcalificacionesobj(db.Context).execute(1, 100, 5, 200);
				object[] row = db.Rows("SELECT EvCalifAEv, EvCalifREv FROM Evaluado")[0];
				Assert.Equal(80.0, Convert.ToDouble(row[0]));
				Assert.Equal(80L, Convert.ToInt64(row[1]));
			}
		}

		[Fact]
		public void NominationQuota_OthersNominatedStayBelowEvalueesOverTheDivisorRoundedUp()
		{
			using (var db = new ProcDb("DEMO"))
			{
				db.Exec("INSERT INTO Evaluaci (EvId, EvPostular, EvCantMaxP) VALUES (3, 1, 3), (4, 0, 3)");
				for (int f = 101; f <= 107; f++)
					db.Exec("INSERT INTO Evaluado (EvId, EvOFunId, EvOCarId, EvRFunId, EvPostulad) VALUES (3, @p0, 5, 200, @p1), (4, @p0, 5, 200, 0)", f, f <= 102 ? 1 : 0);
				short cant, total;
				new evcantpostulados(db.Context).execute(3, 101, 5, 200, out cant, out total);
				Assert.Equal(new short[] { 1, 7 }, new[] { cant, total });
				new evcantpostulados(db.Context).execute(3, 103, 5, 200, out cant, out total);
				Assert.Equal(new short[] { 2, 7 }, new[] { cant, total });
				Func<int, int, int, bool> puede = (ev, rfun, ofun) => { bool p; new evpuedepostular(db.Context).execute(ev, rfun, ofun, out p); return p; };
				Assert.True(puede(3, 200, 103));
				db.Exec("UPDATE Evaluado SET EvPostulad = 1 WHERE EvId = 3 AND EvOFunId = 103");
				Assert.False(puede(3, 200, 104));
				Assert.True(puede(3, 200, 101));
				Assert.False(puede(3, 200, 200));
				Assert.False(puede(4, 200, 101));
			}
		}

		[Fact]
		public void Cuentaevaluados_CountsTheEvaluatorsEvalueesByScoreBand()
		{
			using (var db = new ProcDb("DEMO"))
			{
				db.Exec("INSERT INTO Evaluado (EvId, EvOFunId, EvOCarId, EvRFunId, EvCalifAEv) VALUES (1, 1, 5, 200, -2), (1, 2, 5, 200, -2), (1, 3, 5, 200, -1), (1, 4, 5, 200, 0), (1, 5, 5, 200, 55.5), (1, 6, 5, 201, -2), (2, 7, 5, 200, -2)");
				int sin, medio, evaluados, total;
				new cuentaevaluados(db.Context).execute(1, 200, out sin, out medio, out evaluados, out total);
				Assert.Equal(new[] { 2, 1, 2, 5 }, new[] { sin, medio, evaluados, total });
			}
		}
	}
}
