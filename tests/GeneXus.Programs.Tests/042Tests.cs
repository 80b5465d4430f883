using System;
using GeneXus.Programs;
using Xunit;

namespace GeneXus.Programs.Tests
{
	/// Part 042 (procedures; the panel tcronogramas is not built): holidays, the timetable
	/// description and the check of a day's entry and exit times.
	[Collection("db")]
	public class Part042Tests
	{
		[Fact]
		public void Pesferiado_OneOnAHolidayOfTheCalendarZeroOnAWorkingDay()
		{
			using (var db = new ProcDb("EMPRESA"))
			{
				db.Exec("INSERT INTO CalFer1 (CalFerId, CalFerFch, CalFchDesc) VALUES ('A', '2024-05-01 00:00:00', 'Día de los trabajadores')");
				Assert.Equal(1, new pesferiado(db.Context).executeUdp("A", new DateTime(2024, 5, 1)));
				Assert.Equal(0, new pesferiado(db.Context).executeUdp("A", new DateTime(2024, 5, 2)));
				Assert.Equal(0, new pesferiado(db.Context).executeUdp("B", new DateTime(2024, 5, 1)));
			}
		}

		[Fact]
		public void Pgetdeshorario_DescriptionOrEmpty()
		{
			using (var db = new ProcDb("EMPRESA"))
			{
				db.Exec("INSERT INTO HorMarca (HMId, HMDesc) VALUES (4, 'Oficina')");
				short id = 4;
				string desc = "x";
				new pgetdeshorario(db.Context).execute(ref id, ref desc);
				Assert.Equal("Oficina", desc.Trim());
				id = 5;
				new pgetdeshorario(db.Context).execute(ref id, ref desc);
				Assert.Equal("", desc);
			}
		}

		static short Control(decimal e1, decimal s1, decimal e2, decimal s2, out SdtSDTMensajes msgs)
		{
			DateTime fecha = new DateTime(2024, 5, 2);
			var ctx = new GeneXus.Application.GxContext();
			msgs = new SdtSDTMensajes(ctx);
			short ret = 0;
			new pctrhoras(ctx).execute(ref fecha, ref e1, ref s1, ref e2, ref s2, ref msgs, ref ret);
			return ret;
		}

		[Fact]
		public void Pctrhoras_AcceptsValidPairsAndReportsBadOrMissingTimes()
		{
			SdtSDTMensajes msgs;
			Assert.Equal(0, Control(8m, 12m, 13.30m, 17m, out msgs));
			Assert.Empty(msgs.gxTpr_Mensaje);
			Assert.Equal(1, Control(8.75m, 12m, 0m, 0m, out msgs));
			Assert.StartsWith("Hora de entrada 1 incorrecta el ", msgs.gxTpr_Mensaje.GetString(1));
			Assert.Equal(1, Control(0m, 12m, 0m, 0m, out msgs));
			Assert.StartsWith("Falta hora de entrada 1 el ", msgs.gxTpr_Mensaje.GetString(1));
			Assert.Equal(1, Control(8m, 12m, 11m, 10m, out msgs));
			Assert.StartsWith("La salida 2 debe ser posterior a la entrada 2 el ", msgs.gxTpr_Mensaje.GetString(1));
		}
	}
}
