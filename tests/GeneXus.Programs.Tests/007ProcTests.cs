using System;
using System.IO;
using System.Linq;
using GeneXus.Office;
using GeneXus.Programs;
using GeneXus.Utils;
using Xunit;

namespace GeneXus.Programs.Tests
{
	/// The procedures that the leave-plan screens (027, 029, 030) share: the annual leave's
	/// days, who may see and change what, the confirm step and the two workbook exports.
	[Collection("db")]
	public class Issue007ProcTests
	{
		static readonly DateTime Empty = DateTime.MinValue;

		// As planlicencia (027) calls it: 1 January of the plan's year, 30 working days a month.
		static decimal[] Calc(ProcDb db, int funId, DateTime reco, DateTime baja, int anio, DateTime cierre, out short ret)
		{
			var o = new decimal[10];
			new pcalclicencia(db.Context).execute(funId, 0, 30, 8m, reco, baja, "M", new DateTime(anio, 1, 1), 0m, 1, cierre,
				out o[0], out o[1], out o[2], out o[3], out o[4], out o[5], out o[6], out o[7], out o[8], out o[9], out ret);
			return o;
		}

		static void Leave(ProcDb db, int funId, long correl, string tipo, short anio, string estado, int dias, string inicio)
		{
			db.Exec("INSERT INTO PlanLice (FunId, FunAL, PLiCorrel, TLicId, PLiAnioGoz, PLiEstado, PLiDias, PLiFecInic) VALUES (@p0, 1, @p1, @p2, @p3, @p4, @p5, @p6)",
				funId, correl, tipo, anio, estado, dias, inicio);
		}

		static void Types(ProcDb db)
		{
			db.Exec("INSERT INTO TiposLic (TLicId, TLicDes, TLicTipo, TLicPermFu, TLicPermSu) VALUES ('EST', 'Estudio', 'ES', 'C', 'M'), ('LAR', 'Anual', 'LA', 'M', 'M'), ('SIN', 'Sin goce', 'SG', '', '')");
		}

		[Fact]
		public void Pcalclicencia_GeneratesTheYearBeforesLeaveBySeniorityAndDaysEmployed()
		{
			using (var db = new ProcDb("DEMO"))
			{
				short ret;
				// A whole year: 20 days, one more from the fifth year of service (8 years on 1/1/2024).
				decimal[] o = Calc(db, 1, new DateTime(2015, 3, 1), Empty, 2024, Empty, out ret);
				Assert.Equal(new[] { 21m, 0m, 21m, 21m, 0m, 21m, 0m, 0m, 360m, 0m }, o);
				Assert.Equal(0, ret);
				Assert.Equal(20m, Calc(db, 1, new DateTime(2020, 3, 1), Empty, 2024, Empty, out ret)[3]);
				// Hired on 1 July: 184 of 365 days; left on 31 March after 14 years: 23 days for 90 days.
				Assert.Equal(10.08m, Calc(db, 1, new DateTime(2023, 7, 1), Empty, 2024, Empty, out ret)[3]);
				Assert.Equal(5.67m, Calc(db, 1, new DateTime(2010, 1, 1), new DateTime(2023, 3, 31), 2024, Empty, out ret)[3]);
				Assert.Equal(0m, Calc(db, 1, Empty, Empty, 2024, Empty, out ret)[3]);
				Assert.Equal(1, ret);
				// planlicenciasupervisor (029) calls it with every argument by reference: the same figures.
				int funId = 1; short dil = 0, dias = 30; decimal hrs = 8m, valor = 0m; string mj = "M";
				DateTime reco = new DateTime(2015, 3, 1), baja = Empty, fec = new DateTime(2024, 1, 1);
				decimal a = 0, b = 0, c = 0, liq = 0, e = 0, f = 0, g = 0, h = 0, i = 0, j = 0; short r = 0;
				new pcalclicencia(db.Context).execute(ref funId, ref dil, ref dias, ref hrs, ref reco, ref baja, ref mj, ref fec, ref valor, 1, Empty,
					ref a, ref b, ref c, ref liq, ref e, ref f, ref g, ref h, ref i, ref j, ref r);
				Assert.Equal(21m, liq);
			}
		}

		[Fact]
		public void Pcalclicencia_CountsTheConfirmedAndSettledAnnualLeave_AndThePlansYearUpToTheClosingDate()
		{
			using (var db = new ProcDb("DEMO"))
			{
				Types(db);
				Leave(db, 7, 1, "LAR", 2024, "CO", 5, "2024-02-01 00:00:00");
				Leave(db, 7, 2, "LAR", 2024, "LI", 3, "2024-03-01 00:00:00");
				Leave(db, 7, 3, "LAR", 2024, "SO", 2, "2024-04-01 00:00:00");
				Leave(db, 7, 4, "LAR", 2023, "LI", 10, "2023-02-01 00:00:00");
				Leave(db, 7, 5, "EST", 2024, "CO", 4, "2024-05-01 00:00:00");
				Leave(db, 8, 1, "LAR", 2024, "CO", 6, "2024-02-01 00:00:00");
				short ret;
				decimal[] o = Calc(db, 7, new DateTime(2015, 3, 1), Empty, 2024, new DateTime(2024, 3, 31), out ret);
				// Taken: 5 + 3 (confirmed, settled); paid: 3; the plan's year so far: 91 of 366 days at 22 a year.
				Assert.Equal(new[] { 21m, 8m, 13m, 21m, 3m, 18m, 5.47m, 5.47m, 360m, 89.51m }, o);
			}
		}

		[Fact]
		public void Isauthorized_NeedsASignedInUserAndTheLeavePlanModule()
		{
			using (var db = new ProcDb("DEMO"))
			{
				SdtsdtGlobal global;
				new get_sdtglobal(db.Context).execute(out global);
				bool ok;
				new isauthorized(db.Context).execute("PlanLicencia", out ok);
				Assert.False(ok);
				global.gxTpr_Logged = true;
				new set_sdtglobal(db.Context).execute(ref global);
				Assert.False(new isauthorized(db.Context).executeUdp("PlanLicencia"));
				Assert.True(new isauthorized(db.Context).executeUdp("Contacto"));
				global.gxTpr_Rgplanlicencia = true;
				new set_sdtglobal(db.Context).execute(ref global);
				Assert.True(new isauthorized(db.Context).executeUdp("PlanLicencia"));
			}
		}

		[Fact]
		public void Cargatiplic_ListsTheTypesTheRoleMayChange_Tlicidlicenciaanual_IsTheAnnualType()
		{
			using (var db = new ProcDb("DEMO"))
			{
				Types(db);
				GXBaseCollection<SdtSDTTipLicencia_SDTTipLicenciaItem> tipos = null;
				Func<string> ids = () => string.Join(",", tipos.Select(t => t.gxTpr_Tlicid));
				new cargatiplic(db.Context).execute("INS", "N", out tipos);
				Assert.Equal("LAR", ids());
				new cargatiplic(db.Context).execute("INS", "S", out tipos);
				Assert.Equal("EST,LAR", ids());
				new cargatiplic(db.Context).execute("DSP", "N", out tipos);
				Assert.Equal("EST,LAR,SIN", ids());
				Assert.Equal("LAR", new tlicidlicenciaanual(db.Context).executeUdp());
			}
		}

		[Fact]
		public void Cambiapliestado_ConfirmsThatLeave_Controlafeciniciolic_RefusesAStartInTheClosedPeriod()
		{
			using (var db = new ProcDb("DEMO"))
			{
				Leave(db, 7, 1, "LAR", 2024, "SO", 5, "2024-03-31 00:00:00");
				Leave(db, 7, 2, "LAR", 2024, "SO", 5, "2024-04-01 00:00:00");
				Assert.True(new controlafeciniciolic(db.Context).executeUdp(1));
				db.Exec("INSERT INTO Configur (CfId, CfFchCierr) VALUES (1, '2024-03-31 00:00:00')");
				Assert.False(new controlafeciniciolic(db.Context).executeUdp(1));
				Assert.True(new controlafeciniciolic(db.Context).executeUdp(2));
				new cambiapliestado(db.Context).execute(7, 1, 2, "CO");
				Assert.Equal("SO|CO", string.Join("|", db.Rows("SELECT PLiEstado FROM PlanLice ORDER BY PLiCorrel").Select(x => x[0])));
			}
		}

		[Fact]
		public void Pgetvalatradicional_TakesTheEmploymentsValue_ElseTheEmployees()
		{
			using (var db = new ProcDb("DEMO"))
			{
				db.Exec("INSERT INTO FunAtrVa (FunId, FunAL, FunAId, FunAValor, FunAValN) VALUES (7, 0, 3, 'NORTE', 0), (7, 2, 3, 'SUR', 4.5), (8, 0, 3, 'NORTE', 0)");
				DateTime f; decimal n; string v;
				new pgetvalatradicional(db.Context).execute(7, 2, 3, out f, out n, out v);
				Assert.Equal("SUR|4.5", v + "|" + n);
				new pgetvalatradicional(db.Context).execute(8, 1, 3, out f, out n, out v);
				Assert.Equal("NORTE", v);
				new pgetvalatradicional(db.Context).execute(8, 1, 4, out f, out n, out v);
				Assert.Equal("", v);
			}
		}

		// The workbook the export wrote last in the temp folder, read back through the runtime's Excel document.
		static ExcelDocumentI Written(ProcDb db, string prefix)
		{
			Assert.StartsWith("apdownload.aspx?", db.Context.wjLoc);
			string file = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory + "PublicTempStorage").GetFiles(prefix + "_*.xlsx")
				.OrderBy(f => f.LastWriteTimeUtc).Last().FullName;
			var doc = new ExcelDocumentI();
			doc.Open(file);
			File.Delete(file);
			return doc;
		}

		[Fact]
		public void Planlicenciatoxlsx_WritesAWorkbookWithTheGridsRows()
		{
			using (var db = new ProcDb("DEMO"))
			{
				var grid = new GXBaseCollection<SdtSDTPlanLicenciaGrid_SDTPlanLicenciaGridItem>(db.Context, "SDTPlanLicenciaGridItem", "");
				foreach (int fun in new[] { 7, 8 })
				{
					var row = new SdtSDTPlanLicenciaGrid_SDTPlanLicenciaGridItem(db.Context);
					row.gxTpr_Funid = fun; row.gxTpr_Funapenom = "Perez " + fun; row.gxTpr_Tlicdesgrid = "Anual";
					row.gxTpr_Totaldias = 21; row.gxTpr_Plidiase = 5; row.gxTpr_Plifecinicio = new DateTime(2024, 2, fun); row.gxTpr_Pliestado = "SO";
					grid.Add(row, 0);
				}
				new planlicenciatoxlsx(db.Context).execute(grid);
				ExcelDocumentI doc = Written(db, "PlanLicencia");
				Assert.Equal("Apellidos y nombres", doc.get_Cells(1, 2, 1, 1).Text);
				Assert.Equal(1, doc.get_Cells(1, 2, 1, 1).Bold);
				Assert.Equal(8, doc.get_Cells(3, 1, 1, 1).Number);
				Assert.Equal("Perez 8", doc.get_Cells(3, 2, 1, 1).Text);
				Assert.Equal(21, doc.get_Cells(3, 5, 1, 1).Number);
				Assert.Equal("08/02/24", doc.get_Cells(3, 6, 1, 1).Text);
				Assert.Equal("", doc.get_Cells(3, 8, 1, 1).Text);
				Assert.Equal("SO", doc.get_Cells(3, 10, 1, 1).Text);
				doc.Close();
			}
		}

		[Fact]
		public void Planmenlicenciatoxlsx_WritesTheMonthsDaysWithEachLeave_AndTheFreeCountPerDay()
		{
			using (var db = new ProcDb("DEMO"))
			{
				var grid = new GXBaseCollection<SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem>(db.Context, "SDTPlanMenLicenciaGridItem", "");
				var ana = new SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem(db.Context);
				ana.gxTpr_Funid = 7; ana.gxTpr_Funapenom = "Ana"; ana.gxTpr_D5 = "LA"; ana.gxTpr_D6 = "LA";
				var luis = new SdtSDTPlanMenLicenciaGrid_SDTPlanMenLicenciaGridItem(db.Context);
				luis.gxTpr_Funid = 8; luis.gxTpr_Funapenom = "Luis"; luis.gxTpr_D5 = "*";
				grid.Add(ana, 0);
				grid.Add(luis, 0);
				new planmenlicenciatoxlsx(db.Context).execute(2024, 2, grid);
				ExcelDocumentI doc = Written(db, "PlanMenLicencia");
				// Row 1: weekday initials from column 3 (1 February 2024 was a Thursday); row 2: day numbers.
				Assert.Equal("J", doc.get_Cells(1, 3, 1, 1).Text);
				Assert.Equal("29", doc.get_Cells(2, 31, 1, 1).Text);
				Assert.Equal("", doc.get_Cells(2, 32, 1, 1).Text);
				Assert.Equal(7, doc.get_Cells(3, 1, 1, 1).Number);
				Assert.Equal("LA", doc.get_Cells(3, 7, 1, 1).Text);
				Assert.Equal("*", doc.get_Cells(4, 7, 1, 1).Text);
				// Saturday 3 February in the weekend colour.
				Assert.Equal(3, doc.get_Cells(3, 5, 1, 1).Color);
				// Totals: employees free that day; none on the 5th, one on the 6th.
				Assert.Equal("Total", doc.get_Cells(5, 2, 1, 1).Text);
				Assert.Equal("", doc.get_Cells(5, 7, 1, 1).Text);
				Assert.Equal(1, doc.get_Cells(5, 8, 1, 1).Number);
				Assert.Equal(2, doc.get_Cells(5, 9, 1, 1).Number);
				doc.Close();
			}
		}
	}
}
