using System;
using GeneXus.Application;
using GeneXus.Programs;
using Xunit;

namespace GeneXus.Programs.Tests
{
	/// Part 001: the salary-advance procedures.
	[Collection("db")]
	public class Part001Tests
	{
		const string Day = "2020-01-01 00:00:00";

		static SdtSDTAdelantos_SDTAdelantosItem Item(IGxContext ctx, short desde, short hasta, short imp1, short imp2)
		{
			var it = new SdtSDTAdelantos_SDTAdelantosItem(ctx);
			it.gxTpr_Diadesde = desde; it.gxTpr_Diahasta = hasta; it.gxTpr_Importe1 = imp1; it.gxTpr_Importe2 = imp2;
			return it;
		}

		[Fact]
		public void Adelmax_RoundsDownTheProductOfTheChosenAmountsOfTheOpenRow()
		{
			using (var db = new ProcDb("EMPRESA"))
			{
				db.Exec("INSERT INTO Funciona (FunId, FunFicto) VALUES (7, 'N')");
				db.Exec("INSERT INTO CargosFu (FunId, FunAL, FunFecReco, FunPTCobra, FunImp1, FunImp2, FunImp3, FunFecBaja) VALUES (7, 1, @p0, 'MEN', 1234.56, 0.5, 9, NULL)", (object)Day);
				db.Exec("INSERT INTO CargosFu (FunId, FunAL, FunFecReco, FunPTCobra, FunImp1, FunImp2, FunImp3, FunFecBaja) VALUES (7, 2, @p0, 'MEN', 9999, 9, 9, @p0)", (object)Day);
				decimal max; short ret;
				new adelmax(db.Context).execute(7, Item(db.Context, 1, 10, 1, 2), 100m, out max, out ret);
				Assert.Equal(0, ret);
				Assert.Equal(600m, max);   // 1234.56 * 0.5 = 617.28, down to a multiple of 100
			}
		}

		[Fact]
		public void Adelmax_LeavesOutSrRowsUnlessTheEmployeeIsFicto()
		{
			using (var db = new ProcDb("EMPRESA"))
			{
				db.Exec("INSERT INTO Funciona (FunId, FunFicto) VALUES (7, 'N')");
				db.Exec("INSERT INTO Funciona (FunId, FunFicto) VALUES (8, 'S')");
				db.Exec("INSERT INTO CargosFu (FunId, FunAL, FunFecReco, FunPTCobra, FunImp1) VALUES (7, 1, @p0, 'SR', 500)", (object)Day);
				db.Exec("INSERT INTO CargosFu (FunId, FunAL, FunFecReco, FunPTCobra, FunImp1) VALUES (8, 1, @p0, 'SR', 500)", (object)Day);
				decimal max; short ret;
				new adelmax(db.Context).execute(7, Item(db.Context, 1, 10, 1, 0), 1m, out max, out ret);
				Assert.Equal(1, ret);
				new adelmax(db.Context).execute(8, Item(db.Context, 1, 10, 1, 0), 1m, out max, out ret);
				Assert.Equal(0, ret);
				Assert.Equal(500m, max);
			}
		}

		[Fact]
		public void Grabamovadelanto_InsertsUpdatesAndDeletesTheAdvanceMovement()
		{
			using (var db = new ProcDb("EMPRESA"))
			{
				new grabamovadelanto(db.Context).execute(7, 5, "A", 1500m);
				var rows = db.Rows("SELECT MovId, MovFunId, ConId, MovTLId, MovTipo, MovImp FROM Movimien");
				Assert.Single(rows);
				Assert.Equal("1|7|5|A|V|1500", string.Join("|", rows[0]));
				new grabamovadelanto(db.Context).execute(7, 5, "A", 2000m);
				Assert.Equal(2000m, db.Scalar("SELECT MovImp FROM Movimien WHERE MovId = 1"));
				Assert.Equal(1L, db.Scalar("SELECT COUNT(*) FROM Movimien"));
				new grabamovadelanto(db.Context).execute(7, 5, "A", 0m);
				Assert.Equal(0L, db.Scalar("SELECT COUNT(*) FROM Movimien"));
			}
		}

		[Fact]
		public void Pnummov_CreatesTheCounterThenHandsOutTheNextNumber()
		{
			using (var db = new ProcDb("EMPRESA"))
			{
				int id = 0;
				new pnummov(db.Context).execute(ref id);
				Assert.Equal(1, id);
				new pnummov(db.Context).execute(ref id);
				Assert.Equal(2, id);
				Assert.Equal(2m, db.Scalar("SELECT ParValorNu FROM Parametr WHERE ParTabla = 'VARIOS' AND ParParamet = 'UltMov' AND ParIndice = 0"));
			}
		}

		[Fact]
		public void Pnummov_RenumbersTheMovementsWhenTheCounterOverflows()
		{
			using (var db = new ProcDb("EMPRESA"))
			{
				db.Exec("INSERT INTO Parametr (ParTabla, ParParamet, ParIndice, ParValorNu) VALUES ('VARIOS', 'UltMov', 0, 9999989)");
				db.Exec("INSERT INTO Movimien (MovId, MovFunId, MovImp) VALUES (700, 7, 70)");
				db.Exec("INSERT INTO Movimien (MovId, MovFunId, MovImp) VALUES (500, 5, 50)");
				int id = 0;
				new pnummov(db.Context).execute(ref id);
				Assert.Equal(3, id);
				var rows = db.Rows("SELECT MovId, MovFunId FROM Movimien ORDER BY MovId");
				Assert.Equal("1|5 2|7", string.Join("|", rows[0]) + " " + string.Join("|", rows[1]));
				Assert.Equal(3m, db.Scalar("SELECT ParValorNu FROM Parametr WHERE ParTabla = 'VARIOS'"));
			}
		}

		[Fact]
		public void Plgadelantos_SavesTheSettingsAndLoadsThemBack()
		{
			using (var db = new ProcDb("EMPRESA"))
			{
				db.Exec("INSERT INTO Parametr (ParTabla, ParParamet, ParIndice, ParValorNu) VALUES ('ADELANTOS', 'DiaDesde', 2, 20)");
				var sdt = new SdtSDTAdelantos(db.Context);
				sdt.gxTpr_Importeminimo = 500.5m;
				var it = Item(db.Context, 25, 5, 1, 3);
				it.gxTpr_Concepto = 12; it.gxTpr_Tipoliq = "Q";
				sdt.gxTpr_Adelantos.Add(it, 0);
				new plgadelantos(db.Context).execute("G", ref sdt);
				var loaded = new SdtSDTAdelantos(db.Context);
				new plgadelantos(db.Context).execute("L", ref loaded);
				Assert.Equal(500.5m, loaded.gxTpr_Importeminimo);
				Assert.Single(loaded.gxTpr_Adelantos);   // the earlier slot 2 is gone
				var got = loaded.gxTpr_Adelantos.Item(1);
				Assert.Equal(new short[] { 25, 5, 12, 1, 3, 0, 0 }, new[] { got.gxTpr_Diadesde, got.gxTpr_Diahasta, got.gxTpr_Concepto, got.gxTpr_Importe1, got.gxTpr_Importe2, got.gxTpr_Importe3, got.gxTpr_Importe4 });
				Assert.Equal("Q", got.gxTpr_Tipoliq.Trim());
			}
		}

		[Fact]
		public void Obtadelantoitem_PicksTheWindowOpenOnTheServerDay()
		{
			using (var db = new ProcDb("EMPRESA"))
			{
				short today = (short)DateTime.Now.Day;
				short other = (short)(today <= 15 ? 20 : 1);
				var sdt = new SdtSDTAdelantos(db.Context);
				sdt.gxTpr_Adelantos.Add(Item(db.Context, other, (short)(other + 5), 1, 0), 0);
				sdt.gxTpr_Adelantos.Add(Item(db.Context, today, today, 2, 0), 0);
				SdtSDTAdelantos_SDTAdelantosItem item; string dias; short ret;
				new obtadelantoitem(db.Context).execute(sdt, out item, out dias, out ret);
				Assert.Equal(0, ret);
				Assert.Equal(2, item.gxTpr_Importe1);
				Assert.StartsWith(" del día " + other.ToString().PadLeft(2) + " al ", dias);
				sdt.gxTpr_Adelantos.RemoveItem(2);
				new obtadelantoitem(db.Context).execute(sdt, out item, out dias, out ret);
				Assert.Equal(1, ret);
			}
		}

		[Fact]
		public void Prwconfiguracion_WritesTheConfigurationRowAndReadsItBack()
		{
			using (var db = new ProcDb("EMPRESA"))
			{
				db.Exec("INSERT INTO Configur (CfId, CfEmpresa, CfRedN) VALUES (1, 'Vieja', 1)");
				DateTime cierre = new DateTime(2024, 5, 31); decimal linea = 1, n = 50, e = 10, lic = 5; short rcon = 2;
				string emp = "Empresa SA", ruc = "211234560019", bps = "123", dig = "7", ciuu = "12.34", copias = "S";
				new prwconfiguracion(db.Context).execute("G", ref cierre, ref linea, ref n, ref e, ref lic, ref rcon, ref emp, ref ruc, ref bps, ref dig, ref ciuu, ref copias);
				DateTime c2 = DateTime.MinValue; decimal l2 = 0, n2 = 0, e2 = 0, lic2 = 0; short r2 = 0;
				string emp2 = "", ruc2 = "", bps2 = "", dig2 = "", ciuu2 = "", cop2 = "";
				new prwconfiguracion(db.Context).execute("L", ref c2, ref l2, ref n2, ref e2, ref lic2, ref r2, ref emp2, ref ruc2, ref bps2, ref dig2, ref ciuu2, ref cop2);
				Assert.Equal(cierre, c2);
				Assert.Equal(new decimal[] { 1, 50, 10, 5 }, new[] { l2, n2, e2, lic2 });
				Assert.Equal(2, r2);
				Assert.Equal(new[] { "Empresa SA", "211234560019", "123", "7", "12.34", "S" }, new[] { emp2.Trim(), ruc2.Trim(), bps2.Trim(), dig2.Trim(), ciuu2.Trim(), cop2.Trim() });
			}
		}

		[Fact]
		public void Psacaca1_RemovesEveryOccurrenceOfTheCharacter()
		{
			string entrada = "1.234.5", caracter = ".", salida = "";
			new psacaca1(new GxContext()).execute(ref entrada, ref caracter, ref salida);
			Assert.Equal("12345", salida);
		}

		[Fact]
		public void Pvalimpsoladelanto_ChecksMinimumMaximumAndMultipleFromTheSession()
		{
			using (var db = new ProcDb("EMPRESA"))
			{
				var sdt = new SdtSDTAdelantos(db.Context);
				sdt.gxTpr_Importeminimo = 500m;
				var session = db.Context.GetSession();
				session.Set("SDTAdelantos_Json", sdt.ToJSonString());
				session.Set("ImpMaximo_Adel", "3000");
				session.Set("retorno_Adel", "0");
				session.Set("CfRedN_Adel", "100");
				string mal, msg;
				new pvalimpsoladelanto(db.Context).execute(1500m, out mal, out msg);
				Assert.Equal("N", mal);
				new pvalimpsoladelanto(db.Context).execute(1550m, out mal, out msg);
				Assert.StartsWith("El importe solicitado debe ser múltiplo de 100", msg);
				new pvalimpsoladelanto(db.Context).execute(200m, out mal, out msg);
				Assert.StartsWith("El importe solicitado no puede ser menor a:", msg);
				new pvalimpsoladelanto(db.Context).execute(5000m, out mal, out msg);
				Assert.Equal("El importe solicitado no puede ser mayor al importe máximo", msg);
			}
		}
	}
}
