using System;
using System.IO;
using GeneXus.Programs;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;
using Xunit;

namespace GeneXus.Programs.Tests
{
	/// Part 017: the workbook previewing the movements that the supervised employees' marks give.
	[Collection("db")]
	public class Tests017
	{
		// The supervisor (employee 100) of shift group T1, where employee 7 works, and concept 10.
		static void Staff(ProcDb db)
		{
			SdtsdtGlobal global = new SdtsdtGlobal(db.Context);
			global.gxTpr_Base = "EMPRESA";
			global.gxTpr_Funid = 100;
			new set_sdtglobal(db.Context).execute(ref global);
			db.Exec("INSERT INTO Supervi (SupFunId, SupFunAId, SupA) VALUES (100, 1, 'T1')");
			db.Exec("INSERT INTO Funcionario (FunId, FunAL, GHId, FunApeNom, FunFecBaja, TraId) VALUES (7, 1, 'T1', 'Pérez, Ana', '1753-01-01 00:00:00', 2)");
			db.Exec("INSERT INTO Funciona (FunId, GHId) VALUES (7, 'T1')");
			db.Exec("INSERT INTO GruposHo (GHId, GHDesc) VALUES ('T1', 'Turno mañana')");
			db.Exec("INSERT INTO Concept (ConId, ConDesc) VALUES (10, 'Horas comunes')");
		}

		// The preview workbook from 2024-03-04 to the day given, for concept 10: its first sheet's cells,
		// numbered from 1.
		static Func<int, int, ICell> Preview(ProcDb db, DateTime hasta)
		{
			Directory.CreateDirectory(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "tmp"));
			string archivo;
			new vistaprevia(db.Context).execute(new DateTime(2024, 3, 4), hasta, "", "", 0, 0, new short[] { 10, 0 }, 2, 0, 1, out archivo);
			string file = archivo.Replace('\\', Path.DirectorySeparatorChar);
			Assert.Contains("Vista_previa_de_movimientos_de_marcas_100_", file);
			IWorkbook book;
			using (FileStream s = File.OpenRead(file))
				book = new XSSFWorkbook(s);
			File.Delete(file);
			ISheet sheet = book.GetSheetAt(0);
			return (r, c) => sheet.GetRow(r - 1)?.GetCell(c - 1);
		}

		[Fact]
		public void PreviewWorkbookListsTheMarksWithTheirHoursAndErrors()
		{
			using (ProcDb db = new ProcDb("EMPRESA"))
			{
				Staff(db);
				// Timetable 1, 08:00 to 12:00, whose normal hours go to concept 10.
				db.Exec("INSERT INTO HorMarca (HMId, HMDesc, HMHIng1, HMHSal1) VALUES (1, 'Mañana', 8, 12)");
				db.Exec("INSERT INTO HorMarcas (HMId, HMFormula, HMConHNor) VALUES (1, 1, 10)");
				foreach (string dia in new[] { "2024-03-04", "2024-03-05" })
					db.Exec("INSERT INTO Cronogra (CroFecha, CroGHId, CroFunId, CroNroJorn, HMId, CroHIng1, CroHSal1) VALUES (@p0, 'T1', 0, 1, 1, 8, 12)", new object[] { dia + " 00:00:00" });
				// Monday complete; Tuesday late and without exit; Wednesday outside the range.
				db.Exec("INSERT INTO Marca (FunId, MarFecha, MarNroJorn, MarHIng1, MarHSal1, MMarcas, MarMovGenerado) VALUES (7, '2024-03-04 00:00:00', 1, 8, 12, '08:00 12:00', 'N')");
				db.Exec("INSERT INTO Marca (FunId, MarFecha, MarNroJorn, MarHIng1, MarHSal1, MMarcas, MarMovGenerado) VALUES (7, '2024-03-05 00:00:00', 1, 8.05, 0, '08:05', 'N')");
				db.Exec("INSERT INTO Marca (FunId, MarFecha, MarNroJorn, MarHIng1, MarHSal1, MMarcas, MarMovGenerado) VALUES (7, '2024-03-06 00:00:00', 1, 8, 12, '08:00 12:00', 'N')");
				Func<int, int, ICell> cell = Preview(db, new DateTime(2024, 3, 5));
				Assert.StartsWith("Movimientos generados a partir de marcas CON ERRORES", cell(1, 1).StringCellValue);
				Assert.Equal("Horas comunes", cell(5, 14).StringCellValue.Trim());
				// Monday: shift, employee, date, day, marks, timetable and 4 normal hours.
				Assert.Equal("Turno mañana", cell(6, 1).StringCellValue.Trim());
				Assert.Equal(7, cell(6, 2).NumericCellValue);
				Assert.Equal("Pérez, Ana", cell(6, 3).StringCellValue);
				Assert.Equal(new DateTime(2024, 3, 4), cell(6, 4).DateCellValue);
				Assert.Equal("Lun", cell(6, 5).StringCellValue);
				Assert.Equal(8, cell(6, 7).NumericCellValue);
				Assert.Equal(12, cell(6, 8).NumericCellValue);
				Assert.Equal("Mañana", cell(6, 10).StringCellValue.Trim());
				Assert.Equal(4, cell(6, 14).NumericCellValue);
				// Tuesday: its error and its warning on rows of their own, then the totals.
				Assert.Equal("Mar", cell(7, 5).StringCellValue);
				Assert.Equal("Falta la marca de salida 1", cell(8, 15).StringCellValue);
				Assert.Equal("Llegada tarde: 5 min.", cell(9, 15).StringCellValue);
				Assert.Equal("Errores: 1. Avisos: 1.", cell(11, 15).StringCellValue);
				Assert.Null(cell(12, 2));
			}
		}

		[Fact]
		public void PreviewHeaderFollowsASplitScheduleWhenTheMarksAreNotSplit()
		{
			using (ProcDb db = new ProcDb("EMPRESA"))
			{
				Staff(db);
				// Split schedule 08:00-12:00 and 14:00-18:00, but a single pair of marks.
				db.Exec("INSERT INTO HorMarca (HMId, HMDesc, HMHIng1, HMHSal1, HMHIng2, HMHSal2) VALUES (1, 'Partido', 8, 12, 14, 18)");
				db.Exec("INSERT INTO HorMarcas (HMId, HMFormula, HMConHNor) VALUES (1, 1, 10)");
				db.Exec("INSERT INTO Cronogra (CroFecha, CroGHId, CroFunId, CroNroJorn, HMId, CroHIng1, CroHSal1, CroHIng2, CroHSal2) VALUES ('2024-03-04 00:00:00', 'T1', 0, 1, 1, 8, 12, 14, 18)");
				db.Exec("INSERT INTO Marca (FunId, MarFecha, MarNroJorn, MarHIng1, MarHSal1, MMarcas, MarMovGenerado) VALUES (7, '2024-03-04 00:00:00', 1, 8, 12, '08:00 12:00', 'N')");
				Func<int, int, ICell> cell = Preview(db, new DateTime(2024, 3, 4));
				// Marks take columns 7-9, the timetable 10, its times 11-14, then H.E. and the concept.
				Assert.Equal("Marcas", cell(5, 9).StringCellValue);
				Assert.Equal("Ent 2", cell(5, 13).StringCellValue);
				Assert.Equal("Sal 2", cell(5, 14).StringCellValue);
				Assert.Equal("H.E.", cell(5, 15).StringCellValue);
				Assert.Equal("Horas comunes", cell(5, 16).StringCellValue.Trim());
				Assert.Equal(14, cell(6, 13).NumericCellValue);
				Assert.Equal(18, cell(6, 14).NumericCellValue);
				Assert.Equal(4, cell(6, 16).NumericCellValue);
			}
		}
	}
}
