using System;
using GeneXus.Application;
using GeneXus.Data.ADO;
using GeneXus.Programs;
using Xunit;

namespace GeneXus.Programs.Tests
{
	/// Part 019: the before-connect hook, period shifting and the shift-group name.
	[Collection("db")]
	public class Part019Tests
	{
		static DateTime[] Shift(DateTime ini, DateTime fin, short op)
		{
			new pdifdias(new GxContext()).execute(ref ini, ref fin, ref op);
			return new[] { ini, fin };
		}

		static DateTime D(int y, int m, int d) { return new DateTime(y, m, d); }

		[Fact]
		public void Pdifdias_MovesHalvesAndWholeMonthsKeepingTheirShape()
		{
			Assert.Equal(new[] { D(2024, 3, 16), D(2024, 3, 31) }, Shift(D(2024, 3, 1), D(2024, 3, 15), 1));
			Assert.Equal(new[] { D(2024, 2, 16), D(2024, 2, 29) }, Shift(D(2024, 3, 1), D(2024, 3, 15), 2));
			Assert.Equal(new[] { D(2024, 2, 1), D(2024, 2, 29) }, Shift(D(2024, 3, 1), D(2024, 3, 31), 2));
		}

		[Fact]
		public void Pdifdias_ShiftsOtherPeriodsByTheirLength()
		{
			Assert.Equal(new[] { D(2024, 3, 10), D(2024, 3, 16) }, Shift(D(2024, 3, 3), D(2024, 3, 9), 1));
			Assert.Equal(new[] { D(2024, 3, 9), D(2024, 3, 3) }, Shift(D(2024, 3, 9), D(2024, 3, 3), 1));   // reversed: unchanged
		}

		[Fact]
		public void Pgetdesturno_ReturnsTheShiftGroupDescription()
		{
			using (var db = new ProcDb("EMPRESA"))
			{
				db.Exec("INSERT INTO GruposHo (GHId, GHDesc) VALUES ('G1', 'Turno mañana')");
				string id = "G1", desc = "x";
				new pgetdesturno(db.Context).execute(ref id, ref desc);
				Assert.Equal("Turno mañana", desc.Trim());
				id = "G2";
				new pgetdesturno(db.Context).execute(ref id, ref desc);
				Assert.Equal("", desc.Trim());
			}
		}

		[Fact]
		public void Beforeconnectnet_NamesTheDatabaseOfEachDataStore()
		{
			using (var db = new ProcDb("EMPRESA"))
			{
				var def = new GxDataStore(db.Context, "Default");
				var master = new GxDataStore(db.Context, "Master");
				new beforeconnectnet(db.Context).execute(ref def);
				new beforeconnectnet(db.Context).execute(ref master);
				Assert.StartsWith("Database=EMPRESA;Server=", def.Connection.Data);
				Assert.StartsWith("Database=master;Server=", master.Connection.Data);
				Assert.Equal(2, def.Connection.ShowPrompt);
			}
		}
	}
}
