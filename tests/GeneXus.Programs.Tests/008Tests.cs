using System;
using GeneXus.Application;
using GeneXus.Programs;
using Xunit;

namespace GeneXus.Programs.Tests
{
	/// Part 008: path/temp folder, session global, crypto, numeric parameter, audit writer, timetable
	/// and schedule reads, and the multi-shift day check (ctrdiajmultiples -> pctrjmultiples).
	[Collection("db")]
	public class Tests008
	{
		static readonly DateTime Day = new DateTime(2024, 5, 6);
		const string DayText = "2024-05-06 00:00:00";

		// Timetables: 1 = 8-12, 2 = 13-17, 3 = rotating (HMHRAjuste set), 4 = 22-6 (crosses midnight).
		static ProcDb Schedules()
		{
			ProcDb db = new ProcDb("EMPRESA");
			string ins = "INSERT INTO HorMarca (HMId, HMDesc, HMHIng1, HMHSal1, HMHIng2, HMHSal2, HMIgMarInt, HMHRAjuste, HMHsExtras, HMConHNor) VALUES (@p0,@p1,@p2,@p3,0,0,0,@p4,0.5,@p5)";
			db.Exec(ins, 1, "Mañana", 8m, 12m, 0m, 1);
			db.Exec(ins, 2, "Tarde", 13m, 17m, 0m, DBNull.Value);
			db.Exec(ins, 3, "Rotativo", 8m, 12m, 1m, DBNull.Value);
			db.Exec(ins, 4, "Noche", 22m, 6m, 0m, DBNull.Value);
			return db;
		}

		static void Shift(ProcDb db, int funId, string ghId, short nro, short hmId, decimal ing1, decimal sal1)
		{
			db.Exec("INSERT INTO Cronogra (CroFunId, CroFecha, CroGHId, CroNroJorn, HMId, CroHIng1, CroHSal1, CroHIng2, CroHSal2, CroHsExtra, CroCCId, CroObserva, TipoObsCod) VALUES (@p0,@p1,@p2,@p3,@p4,@p5,@p6,0,0,0,'',@p7,'')",
				funId, DayText, ghId, nro, hmId, ing1, sal1, "obs " + nro);
		}

		static short Check(ProcDb db, int funId, string ghId, short hmId, decimal ing1, decimal sal1, out string msg)
		{
			short retN;
			new ctrdiajmultiples(db.Context).execute(Day, 2, funId, ghId, hmId, ing1, sal1, 0, 0, out msg, out retN);
			return retN;
		}

		[Fact]
		public void PathAndTempFolder()
		{
			string path, tmp;
			new getpathapplication(new GxContext()).execute(out path);
			new gettemp(new GxContext()).execute(out tmp);
			Assert.Equal(AppDomain.CurrentDomain.BaseDirectory, path);
			Assert.Equal(path + "PublicTempStorage", tmp);
		}

		[Fact]
		public void SessionGlobalRoundTrip()
		{
			using (ProcDb db = new ProcDb("EMPRESA"))
			{
				SdtsdtGlobal g = new SdtsdtGlobal(db.Context);
				g.gxTpr_Base = "EMPRESA";
				g.gxTpr_Funid = 42;
				new set_sdtglobal(db.Context).execute(ref g);
				SdtsdtGlobal back;
				new get_sdtglobal(db.Context).execute(out back);
				Assert.Equal(42, back.gxTpr_Funid);
				Assert.Equal("EMPRESA", back.gxTpr_Base);
			}
		}

		[Fact]
		public void EncryptDecryptRoundTrip()
		{
			string enc, dec;
			new pencryp64(new GxContext()).execute("EA2024050000001", out enc);
			new pdecryp64(new GxContext()).execute(enc, out dec);
			Assert.NotEqual("EA2024050000001", enc);
			Assert.Equal("EA2024050000001", dec);
		}

		[Fact]
		public void NumericParameterOrDefault()
		{
			using (ProcDb db = new ProcDb("EMPRESA"))
			{
				db.Exec("INSERT INTO Parametr (ParTabla, ParParamet, ParIndice, ParValorNu) VALUES ('CONFAG','REQCODATPE',0,12.7)");
				string tabla = "CONFAG", param = "REQCODATPE";
				short ind = 0, val = 0;
				new pparln40(db.Context).execute(ref tabla, ref param, ref ind, ref val);
				Assert.Equal(12, val);
				param = "OTRO";
				val = 5;
				new pparln40(db.Context).execute(ref tabla, ref param, ref ind, ref val);
				Assert.Equal(5, val);
			}
		}

		[Fact]
		public void AuditEntryIsSplitInLinesOf200()
		{
			using (ProcDb db = new ProcDb("EMPRESA"))
			{
				SdtsdtGlobal g = new SdtsdtGlobal(db.Context);
				g.gxTpr_Base = "EMPRESA";
				g.gxTpr_Funid = 7;
				new set_sdtglobal(db.Context).execute(ref g);
				short tarea = 26;
				string linea = new string('a', 200) + new string('b', 200) + "fin";
				new pauditoriaw(db.Context).execute(ref tarea, ref linea);
				var rows = db.Rows("SELECT AudCorrela, AudLinea, TarCodigo, UsuNombre, AudFunId, AudDescrip FROM Auditori ORDER BY AudLinea");
				Assert.Equal(3, rows.Count);
				Assert.All(rows, r => Assert.Equal(Convert.ToInt64(rows[0][0]), Convert.ToInt64(r[0])));
				Assert.Equal(26L, Convert.ToInt64(rows[0][2]));
				Assert.Equal("Autogestion", ((string)rows[0][3]).Trim());
				Assert.Equal(7L, Convert.ToInt64(rows[0][4]));
				Assert.Equal("fin", ((string)rows[2][5]).Trim());
				new pauditoriaw(db.Context).execute(ref tarea, ref linea);
				Assert.True(Convert.ToInt64(db.Scalar("SELECT MAX(AudCorrela) FROM Auditori")) > Convert.ToInt64(rows[0][0]));
			}
		}

		[Fact]
		public void TimetableLoadsOrReportsMissing()
		{
			using (ProcDb db = Schedules())
			{
				SdtSDTCronograma sdt = new SdtSDTCronograma(db.Context);
				sdt.gxTpr_Hmid = 1;
				short retN;
				new pleehorario(db.Context).execute(ref sdt, out retN);
				Assert.Equal(0, retN);
				Assert.Equal("Mañana", sdt.gxTpr_Hmdesc.Trim());
				Assert.Equal(12m, sdt.gxTpr_Hmhsal1);
				Assert.Equal(1, sdt.gxTpr_Hmconhnor);
				sdt.gxTpr_Hmid = 99;
				new pleehorario(db.Context).execute(ref sdt, out retN);
				Assert.Equal(1, retN);
			}
		}

		[Fact]
		public void ScheduleReadsOwnRowElseGroupRow()
		{
			using (ProcDb db = Schedules())
			{
				db.Exec("INSERT INTO Funciona (FunId, GHId, FunActEgr) VALUES (5,'T1','A')");
				Shift(db, 0, "T1", 1, 1, 0m, 0m);
				SdtSDTCronograma sdt;
				string found;
				new pleecronograma(db.Context).execute(5, "", Day, 0, 1, out sdt, out found);
				Assert.Equal("S", found);
				Assert.Equal("G", sdt.gxTpr_Tipocronograma);
				Assert.Equal(8m, sdt.gxTpr_Hmhing1);
				Shift(db, 5, "T1", 1, 2, 14m, 18m);
				new pleecronograma(db.Context).execute(5, "", Day, 0, 1, out sdt, out found);
				Assert.Equal("F", sdt.gxTpr_Tipocronograma);
				Assert.Equal(2, sdt.gxTpr_Hmid);
				Assert.Equal(14m, sdt.gxTpr_Hmhing1);
				Assert.Equal("obs 1", sdt.gxTpr_Croobservaciones.Trim());
				new pleecronograma(db.Context).execute(5, "", Day, 1, 1, out sdt, out found);
				Assert.Equal(8m, sdt.gxTpr_Hmhing1);
				new pleecronograma(db.Context).execute(5, "", Day, 0, 3, out sdt, out found);
				Assert.Equal("N", found);
			}
		}

		[Fact]
		public void SeparateShiftsPass()
		{
			using (ProcDb db = Schedules())
			{
				Shift(db, 5, "T1", 1, 1, 8m, 12m);
				string msg;
				Assert.Equal(0, Check(db, 5, "", 2, 13m, 17m, out msg));
				Assert.Equal("", msg);
			}
		}

		[Fact]
		public void OverlappingShiftsAreRefused()
		{
			using (ProcDb db = Schedules())
			{
				Shift(db, 5, "T1", 1, 1, 8m, 12m);
				string msg;
				Assert.Equal(1, Check(db, 5, "", 2, 11m, 15m, out msg));
				Assert.StartsWith("Los horarios de la jornada múltiple del 06/05/", msg);
				Assert.EndsWith(" no están ordenados cronológicamente o están superpuestos.", msg);
			}
		}

		[Fact]
		public void GroupShiftsAreCheckedForGroupAndItsEmployees()
		{
			using (ProcDb db = Schedules())
			{
				db.Exec("INSERT INTO Funciona (FunId, GHId, FunActEgr) VALUES (6,'T1','A')");
				Shift(db, 0, "T1", 1, 1, 8m, 12m);
				string msg;
				Assert.Equal(0, Check(db, 0, "T1", 2, 13m, 17m, out msg));
				Assert.Equal(1, Check(db, 0, "T1", 2, 11m, 15m, out msg));
				Assert.Equal(1, Check(db, 6, "", 2, 11m, 15m, out msg));
			}
		}

		[Fact]
		public void RotatingTimetableIsRefused()
		{
			using (ProcDb db = Schedules())
			{
				Shift(db, 5, "T1", 1, 1, 8m, 12m);
				string msg;
				Assert.Equal(1, Check(db, 5, "", 3, 13m, 17m, out msg));
				Assert.StartsWith("No se permite horario libre, rotativo o con ignora marcas intermedias", msg);
			}
		}

		[Fact]
		public void ShiftAfterOneCrossingMidnightIsRefused()
		{
			using (ProcDb db = Schedules())
			{
				// The first shift keeps the night timetable's own times (22 to 6).
				Shift(db, 5, "T1", 1, 4, 0m, 0m);
				string msg;
				Assert.Equal(1, Check(db, 5, "", 2, 13m, 17m, out msg));
				Assert.EndsWith("deben comenzar el mismo día (jornada 2)", msg);
			}
		}
	}
}
