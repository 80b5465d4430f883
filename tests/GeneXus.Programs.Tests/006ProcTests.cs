using System;
using GeneXus.Programs;
using GeneXus.Utils;
using Xunit;

namespace GeneXus.Programs.Tests
{
	/// The procedures that the clock-mark and schedule screens (009, 023, 024, 025, 042)
	/// share: schedule and mark writes, the next shift of a day, the supervisor's staff, the audit
	/// entry, the concept list, the last payroll run and the hour text.
	[Collection("db")]
	public class Issue006ProcTests
	{
		static void SetFunId(ProcDb db, int funId)
		{
			SdtsdtGlobal global;
			new get_sdtglobal(db.Context).execute(out global);
			global.gxTpr_Funid = funId;
			new set_sdtglobal(db.Context).execute(ref global);
		}

		static void Graba(ProcDb db, string modo, DateTime fecha, int funId, short jornada, string ghId, short hmId, decimal ing1, decimal sal1, string ccId)
		{
			decimal extras = 0, ing2 = 0, sal2 = 0;
			new pgrabacronograma(db.Context).execute(ref modo, ref fecha, ref funId, ref jornada, ref ghId, ref hmId, ref extras, ref ing1, ref sal1, ref ing2, ref sal2, ref ccId);
		}

		[Fact]
		public void Pgrabacronograma_SavesRemovesAndCreatesSlots_Existecronograma_Finds()
		{
			using (var db = new ProcDb("EMPRESA"))
			{
				DateTime dia = new DateTime(2024, 5, 6);
				Graba(db, "G", dia, 10, 1, "", 4, 8m, 12m, "CC1");
				Graba(db, "G", dia, 10, 1, "", 0, 9m, 13m, "");
				// A timetable 0 and an empty cost centre are stored as none.
				Assert.Equal("|9|13|", string.Join("|", db.Rows("SELECT HMId, CroHIng1, CroHSal1, CroCCId FROM Cronogra WHERE CroFunId = 10")[0]));
				Assert.Equal("S", new existecronograma(db.Context).executeUdp(dia, 10, 1, ""));
				Assert.Equal("N", new existecronograma(db.Context).executeUdp(dia, 10, 2, ""));
				Graba(db, "B", dia, 10, 1, "", 0, 0, 0, "");
				Assert.Equal("N", new existecronograma(db.Context).executeUdp(dia, 10, 1, ""));
				// "C" creates a group's missing day and leaves an existing one as it is.
				Graba(db, "G", dia, 0, 1, "T1", 4, 8m, 12m, "");
				Graba(db, "C", dia, 0, 1, "T1", 0, 0, 0, "");
				Graba(db, "C", dia.AddDays(1), 0, 1, "T1", 0, 0, 0, "");
				Assert.Equal("4|1", string.Join("|", db.Rows("SELECT HMId, COUNT(*) FROM Cronogra WHERE CroGHId = 'T1' AND CroFunId = 0 AND CroFecha = '2024-05-06 00:00:00'")[0]));
				Assert.Equal("S", new existecronograma(db.Context).executeUdp(dia.AddDays(1), 0, 1, "T1"));
				Assert.Equal("N", new existecronograma(db.Context).executeUdp(dia.AddDays(1), 0, 1, "T2"));
			}
		}

		[Fact]
		public void Pgrabamarcas_InsertsThenUpdatesTheShiftsMarks()
		{
			using (var db = new ProcDb("EMPRESA"))
			{
				DateTime dia = new DateTime(2024, 5, 6);
				short jornada = 1, funcion = 0;
				int funId = 10;
				decimal ing1 = 8m, sal1 = 12m, ing2 = 13m, sal2 = 17.3m;
				string obs = "pegada";
				new pgrabamarcas(db.Context).execute(ref dia, ref jornada, ref funId, ref funcion, ref ing1, ref sal1, ref ing2, ref sal2, ref obs);
				ing1 = 8.15m;
				new pgrabamarcas(db.Context).execute(ref dia, ref jornada, ref funId, ref funcion, ref ing1, ref sal1, ref ing2, ref sal2, ref obs);
				var rows = db.Rows("SELECT MarHIng1, MarHSal2, MarObs2 FROM Marcas WHERE FunId = 10 AND MarNroJorn = 1");
				Assert.Single(rows);
				Assert.Equal(8.15, Convert.ToDouble(rows[0][0]));
				Assert.Equal(17.3, Convert.ToDouble(rows[0][1]));
				Assert.Equal("pegada", rows[0][2]);
			}
		}

		static short Siguiente(ProcDb db, int funId, string ghId, short tipo, out string cancela)
		{
			DateTime dia = new DateTime(2024, 5, 6);
			short jornada = 0;
			cancela = "";
			new pobtienejornada(db.Context).execute(ref dia, ref funId, ref ghId, ref tipo, ref jornada, ref cancela);
			return jornada;
		}

		[Fact]
		public void Pobtienejornada_FollowsTheDaysLastShiftAndRefusesAFourth()
		{
			using (var db = new ProcDb("EMPRESA"))
			{
				string cancela;
				Assert.Equal(1, Siguiente(db, 10, "", 1, out cancela));
				db.Exec("INSERT INTO Marcas (FunId, MarFecha, MarNroJorn) VALUES (10, '2024-05-06 00:00:00', 1)");
				db.Exec("INSERT INTO Cronogra (CroFecha, CroGHId, CroFunId, CroNroJorn) VALUES ('2024-05-06 00:00:00', '', 10, 2)");
				Assert.Equal(3, Siguiente(db, 10, "", 1, out cancela));
				Assert.Equal("N", cancela);
				db.Exec("INSERT INTO Cronogra (CroFecha, CroGHId, CroFunId, CroNroJorn) VALUES ('2024-05-06 00:00:00', 'T1', 0, 3)");
				Assert.Equal(4, Siguiente(db, 0, "T1", 2, out cancela));
				Assert.Equal("S", cancela);
			}
		}

		[Fact]
		public void Funidessupervisor_ListsTheStaffOfTheSupervisedShifts()
		{
			using (var db = new ProcDb("EMPRESA"))
			{
				db.Exec("INSERT INTO Parametr (ParTabla, ParParamet, ParIndice, ParValorNu) VALUES ('MARCAS', 'FunAId', 0, 3)");
				db.Exec("INSERT INTO Supervi1 (SupFunId, SupFunAId, SupA) VALUES (20, 3, 'T1')");
				db.Exec("INSERT INTO AtrCodig (FunAId, AtrCCod, AtrCDes) VALUES (3, 'T1', 'Turno mañana')");
				foreach (object[] f in new[] { new object[] { 10, "Pérez, Ana", 2, "T1" }, new object[] { 11, "Gómez, Luis", 1, "T1" }, new object[] { 12, "Ruiz, Eva", 0, "T2" } })
				{
					db.Exec("INSERT INTO Funciona (FunId, FunApeNom, FunOrdPMov) VALUES (@p0, @p1, @p2)", f[0], f[1], f[2]);
					db.Exec("INSERT INTO FunAtrVa (FunId, FunAL, FunAId, FunAValor) VALUES (@p0, 0, 3, @p1)", f[0], f[3]);
				}
				string es;
				GXBaseCollection<SdtSDTFuncSupervisados_SDTFuncSupervisadosItem> staff;
				new funidessupervisor(db.Context).execute(20, "MA", out es, out staff);
				Assert.Equal("S", es);
				Assert.Equal(new[] { 10, 11 }, new[] { staff[0].gxTpr_Funid, staff[1].gxTpr_Funid });
				Assert.Equal(new object[] { "Gómez, Luis", (short)1, "T1" }, new object[] { staff[1].gxTpr_Funapenom.Trim(), staff[1].gxTpr_Funordpmov, staff[1].gxTpr_Funavalor.Trim() });
				// Leave plans read their own attribute parameter, which is not set here.
				new funidessupervisor(db.Context).execute(20, "PL", out es, out staff);
				Assert.Equal("N", es);
				Assert.Empty(staff);
				// The shifts themselves: the supervised one, with its description.
				GXBaseCollection<SdtSDTTurnosSupervisados_SDTTurnosSupervisadosItem> turnos;
				new cargaturnossupervisadosdp(db.Context).execute(20, 3, out turnos);
				Assert.Equal("T1 Turno mañana", turnos[0].gxTpr_Ghid.Trim() + " " + turnos[0].gxTpr_Ghdesc.Trim());
				SetFunId(db, 20);
				Assert.Equal("S", new supervisaturno(db.Context).executeUdp("T1", 3, 0));
				Assert.Equal("N", new supervisaturno(db.Context).executeUdp("T2", 3, 0));
			}
		}

		[Fact]
		public void Paudit2_WritesTheEntryForTheSignedInEmployee()
		{
			using (var db = new ProcDb("EMPRESA"))
			{
				SetFunId(db, 20);
				short tarea = 15;
				int funId = 0;
				string linea = "Copia Marca del dia del Funcionario: 20";
				new paudit2(db.Context).execute(ref tarea, ref funId, ref linea);
				Assert.Equal("15|Copia Marca del dia del Funcionario: 20|20", string.Join("|", db.Rows("SELECT TarCodigo, AudDescrip, AudFunId FROM Auditori")[0]));
			}
		}

		[Fact]
		public void Pmovmar1_ListsTheFormulasConceptsOnceInOrder()
		{
			using (var db = new ProcDb("EMPRESA"))
			{
				db.Exec("INSERT INTO HorMarca (HMId, HMFormula, HMConHNor, HMConHExtr, HMConJorna) VALUES (1, 1, 30, 10, 0)");
				db.Exec("INSERT INTO HorMarca (HMId, HMFormula, HMConHNor, HMConDFH) VALUES (2, 1, 30, 20)");
				db.Exec("INSERT INTO HorMarca (HMId, HMFormula, HMConHNor) VALUES (3, 2, 99)");
				short[] vec = new short[9999];
				int cantidad = 0;
				new pmovmar1(db.Context).execute(1, ref vec, ref cantidad);
				Assert.Equal(4, cantidad);
				Assert.Equal(new short[] { 10, 20, 30, 0 }, new[] { vec[0], vec[1], vec[2], vec[3] });
			}
		}

		[Fact]
		public void Pleeultliq_ReadsTheLastRunOfAnyTypeOrOfTheTypeGiven()
		{
			using (var db = new ProcDb("EMPRESA"))
			{
				db.Exec("INSERT INTO TiposLiq (TLId, TLDesc) VALUES ('M', 'Mensual')");
				db.Exec("INSERT INTO HisLiqui (HLCorLiq, HLTLId, HLFch, HLDesc) VALUES (7, 'M', '2024-04-30 00:00:00', 'Abril')");
				db.Exec("INSERT INTO HisLiqui (HLCorLiq, HLTLId, HLFch, HLDesc) VALUES (8, 'A', '2024-05-10 00:00:00', 'Aguinaldo')");
				int cor; string tl, tlDesc, desc, pend; DateTime fch, pago, re; decimal coti;
				new pleeultliq(db.Context).execute("", out cor, out tl, out tlDesc, out fch, out desc, out coti, out pend, out pago, out re);
				Assert.Equal(8, cor);
				Assert.Equal(new DateTime(2024, 5, 10), fch);
				new pleeultliq(db.Context).execute("M", out cor, out tl, out tlDesc, out fch, out desc, out coti, out pend, out pago, out re);
				Assert.Equal("7 Mensual Abril", cor + " " + tlDesc.Trim() + " " + desc.Trim());
				Assert.Equal(new DateTime(2024, 4, 30), fch);
			}
		}

		[Fact]
		public void Editahora_WritesHoursAndMinutesAndNothingForNoTime()
		{
			var ctx = new GeneXus.Application.GxContext();
			Assert.Equal("08:30", new editahora(ctx).executeUdp(8.3m));
			Assert.Equal("17:05", new editahora(ctx).executeUdp(17.05m));
			Assert.Equal("", new editahora(ctx).executeUdp(0m));
		}
	}
}
