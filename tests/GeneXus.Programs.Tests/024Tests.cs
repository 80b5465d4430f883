using System;
using GeneXus.Application;
using GeneXus.Programs;
using Xunit;

namespace GeneXus.Programs.Tests
{
	/// Part 024, its procedures (the page marcasunfun: 024PageTests): the supervision check, deleting
	/// punches after the closing date, the concept description, the date parameter and rounding.
	[Collection("db")]
	public class Part024Tests
	{
		[Fact]
		public void Supervisafuncionario_YesWhenTheUserSupervisesTheEmployeesValue()
		{
			using (var db = new ProcDb("EMPRESA"))
			{
				SdtsdtGlobal global;
				new get_sdtglobal(db.Context).execute(out global);
				global.gxTpr_Funid = 20;
				new set_sdtglobal(db.Context).execute(ref global);
				db.Exec("INSERT INTO Supervi1 (SupFunId, SupFunAId, SupA) VALUES (20, 3, 'VENTAS')");
				db.Exec("INSERT INTO FunAtrVa (FunId, FunAL, FunAId, FunAValor) VALUES (10, 0, 3, 'VENTAS')");
				db.Exec("INSERT INTO FunAtrVa (FunId, FunAL, FunAId, FunAValor) VALUES (11, 0, 3, 'COMPRAS')");
				Assert.Equal("S", new supervisafuncionario(db.Context).executeUdp(10, 3));
				Assert.Equal("N", new supervisafuncionario(db.Context).executeUdp(11, 3));
			}
		}

		[Fact]
		public void Pelimarunfun_DeletesTheRangesPunchesAfterTheClosingDateOnly()
		{
			using (var db = new ProcDb("EMPRESA"))
			{
				db.Exec("INSERT INTO Parametr (ParTabla, ParParamet, ParIndice, ParValorFe) VALUES ('MARCAS', 'FCIERRE', 0, '2024-03-05 00:00:00')");
				foreach (string f in new[] { "2024-03-05 00:00:00", "2024-03-06 00:00:00", "2024-03-07 00:00:00", "2024-03-20 00:00:00" })
				{
					db.Exec("INSERT INTO Marcas (FunId, MarFecha, MarNroJorn, MarHIng1) VALUES (10, @p0, 1, 8)", (object)f);
					db.Exec("INSERT INTO Marcas (FunId, MarFecha, MarNroJorn, MarHIng1) VALUES (10, @p0, 2, 14)", (object)f);
					db.Exec("INSERT INTO Marcas (FunId, MarFecha, MarNroJorn, MarHIng1) VALUES (11, @p0, 1, 8)", (object)f);
				}
				DateTime desde = new DateTime(2024, 3, 1), hasta = new DateTime(2024, 3, 10);
				short jornada = 1;
				int funId = 10;
				new pelimarunfun(db.Context).execute(ref desde, ref hasta, ref jornada, ref funId);
				var left = db.Rows("SELECT substr(MarFecha, 1, 10) FROM Marcas WHERE FunId = 10 AND MarNroJorn = 1 ORDER BY MarFecha");
				Assert.Equal(new[] { "2024-03-05", "2024-03-20" }, left.ConvertAll(r => (string)r[0]).ToArray());
				Assert.Equal(4L, db.Scalar("SELECT COUNT(*) FROM Marcas WHERE FunId = 10 AND MarNroJorn = 2"));
				// Employee 0 and workday 0: every employee and workday of the range.
				jornada = 0;
				funId = 0;
				new pelimarunfun(db.Context).execute(ref desde, ref hasta, ref jornada, ref funId);
				Assert.Equal(6L, db.Scalar("SELECT COUNT(*) FROM Marcas"));
			}
		}

		[Fact]
		public void Pgetcondesc_DescriptionOrEmpty()
		{
			using (var db = new ProcDb("EMPRESA"))
			{
				db.Exec("INSERT INTO Concept (ConId, ConDesc) VALUES (7, 'Horas extras')");
				string desc = "x";
				new pgetcondesc(db.Context).execute(7, ref desc);
				Assert.Equal("Horas extras", desc.Trim());
				new pgetcondesc(db.Context).execute(8, ref desc);
				Assert.Equal("", desc);
			}
		}

		[Fact]
		public void Pparlf_ReadsTheDateParameterAndKeepsTheCallersDateWithoutRow()
		{
			using (var db = new ProcDb("EMPRESA"))
			{
				db.Exec("INSERT INTO Parametr (ParTabla, ParParamet, ParIndice, ParValorFe) VALUES ('MARCAS', 'FCIERRE', 0, '2024-03-05 00:00:00')");
				string tabla = "MARCAS", param = "FCIERRE";
				short indice = 0;
				DateTime valor = new DateTime(2000, 1, 1);
				new pparlf(db.Context).execute(ref tabla, ref param, ref indice, ref valor);
				Assert.Equal(new DateTime(2024, 3, 5), valor);
				indice = 1;
				new pparlf(db.Context).execute(ref tabla, ref param, ref indice, ref valor);
				Assert.Equal(new DateTime(2024, 3, 5), valor);
			}
		}

		static decimal Redondeo(decimal importe, decimal bas, short modo)
		{
			decimal res = 0;
			new predond(new GxContext()).execute(ref importe, ref bas, ref modo, ref res);
			return res;
		}

		[Fact]
		public void Predond_RoundsToAMultipleOfTheBase()
		{
			Assert.Equal(125m, Redondeo(127m, 5m, 5));    // half up: 25.4 stays 25
			Assert.Equal(130m, Redondeo(128m, 5m, 5));    // 25.6 goes to 26
			Assert.Equal(130m, Redondeo(126m, 5m, 9));    // up
			Assert.Equal(125m, Redondeo(129m, 5m, 1));    // truncate
			Assert.Equal(129m, Redondeo(129m, 0m, 5));    // base 0: unchanged
			Assert.Equal(-130m, Redondeo(-128m, 5m, 5));  // negatives round away from zero: -25.6 goes to -26
			Assert.Equal(-125m, Redondeo(-127m, 5m, 5));  // -25.4 stays -25
			Assert.Equal(-130m, Redondeo(-126m, 5m, 9));  // up, away from zero
		}
	}
}
