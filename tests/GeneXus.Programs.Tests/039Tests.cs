using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;
using RutinasNET;
using Xunit;

namespace GeneXus.Programs.Tests
{
	/// Part 039, A_Excel: a workbook written cell by cell, and a grid exported to .xls, .xlsx and HTML.
	/// The grid is a WinForms DataGridView, which needs an X display under Mono: Xvfb when none is set.
	public class Tests039 : IClassFixture<Tests039.Display>
	{
		/// Starts Xvfb on :39 for the class when DISPLAY is unset, and stops it after the class's tests:
		/// WinForms opens the display once per process.
		public class Display : IDisposable
		{
			readonly string display = Environment.GetEnvironmentVariable("DISPLAY");
			readonly Process xvfb;

			public Display()
			{
				if (string.IsNullOrEmpty(display))
				{
					xvfb = Process.Start(new ProcessStartInfo("Xvfb", ":39 -nolisten tcp") { UseShellExecute = false });
					System.Threading.Thread.Sleep(1500);
					Environment.SetEnvironmentVariable("DISPLAY", ":39");
				}
			}

			public void Dispose()
			{
				if (xvfb != null)
				{
					xvfb.Kill();
					Environment.SetEnvironmentVariable("DISPLAY", display);
				}
			}
		}

		static readonly string Folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "gx-039-" + Guid.NewGuid().ToString("N"))).FullName;

		static ICell Cell(IWorkbook book, int row, int col) { return book.GetSheetAt(0).GetRow(row).GetCell(col); }

		/// The grid exported titled "Informe", filter "Enero", to name.xls and then name.xlsx, both read back.
		static IWorkbook[] Workbooks(A_Excel excel, string[] tipos, DataGridView grid, string name)
		{
			excel.ExportarInforme("Informe", "", "Enero", tipos, grid, Path.Combine(Folder, name + ".xls"));
			excel.ExportarInformeXLSX("Informe", "", "Enero", tipos, grid, Path.Combine(Folder, name + ".xlsx"));
			using (FileStream xls = File.OpenRead(Path.Combine(Folder, name + ".xls")))
			using (FileStream xlsx = File.OpenRead(Path.Combine(Folder, name + ".xlsx")))
				return new IWorkbook[] { new HSSFWorkbook(xls), new XSSFWorkbook(xlsx) };
		}

		[Fact]
		public void CellByCellKeepsNumberFormats()
		{
			A_Excel excel = new A_Excel();
			int ret; string msg;
			string file = Path.Combine(Folder, "celdas.xls");
			excel.XLSCreaDoc(out ret, out msg);
			excel.XLSFila("");
			excel.XLSChar("", "Ana", out ret, out msg);
			excel.XLSImpo("", 1234.5m, out ret, out msg);
			excel.XLSImpo("", 7m, out ret, out msg);
			excel.XLSFinDoc(file, out ret, out msg);
			Assert.Equal(0, ret);
			using (FileStream s = File.OpenRead(file))
			{
				HSSFWorkbook book = new HSSFWorkbook(s);
				Assert.Equal("Ana", Cell(book, 0, 0).StringCellValue);
				Assert.Equal(1234.5, Cell(book, 0, 1).NumericCellValue);
				Assert.Equal("###,###,###,##0.00##", Cell(book, 0, 1).CellStyle.GetDataFormatString());
				Assert.Equal("###,###,###,##0", Cell(book, 0, 2).CellStyle.GetDataFormatString());
			}
		}

		[Fact]
		public void GridExportsKeepTextNumberAndDateCells()
		{
			DataGridView grid = new DataGridView { AllowUserToAddRows = false };
			grid.Columns.Add("nom", "Nombre");
			grid.Columns.Add("imp", "Importe");
			grid.Columns.Add("fec", "Fecha");
			grid.Rows.Add("Ana", 1234.5, new DateTime(2026, 12, 13));
			grid.Rows.Add("*Total", 1234.5, new DateTime(2026, 12, 13, 8, 30, 0));
			string[] tipos = { "C", "N", "F" };
			// The .xls export first: the .xlsx export must not take its styles.
			foreach (IWorkbook book in Workbooks(new A_Excel(), tipos, grid, "grid"))
			{
				Assert.Equal("Informe", Cell(book, 0, 0).StringCellValue);
				Assert.Equal("Enero", Cell(book, 1, 0).StringCellValue);
				Assert.Equal("Importe", Cell(book, 2, 1).StringCellValue);
				Assert.Equal("Ana", Cell(book, 3, 0).StringCellValue);
				Assert.Equal(1234.5, Cell(book, 3, 1).NumericCellValue);
				Assert.Equal("###,###,###,##0.00##", Cell(book, 3, 1).CellStyle.GetDataFormatString());
				Assert.Equal(new DateTime(2026, 12, 13), Cell(book, 3, 2).DateCellValue);
				Assert.Equal("dd/MM/yyyy", Cell(book, 3, 2).CellStyle.GetDataFormatString());
				Assert.Equal("dd/MM/yyyy HH:mm:ss", Cell(book, 4, 2).CellStyle.GetDataFormatString());
			}
		}

		[Fact]
		public void GridExportsLeaveOutIdColumnAndKeepEmptyCells()
		{
			// The marker column is the ID column, empty in the blank new row; the second row has no name.
			DataGridView grid = new DataGridView { AllowUserToAddRows = true };
			grid.Columns.Add("id", "ID");
			grid.Columns.Add("nom", "Nombre");
			grid.Columns.Add("imp", "Importe");
			grid.Rows.Add(7, "Ana", 1234.5);
			grid.Rows.Add(8, null, 7);
			string[] tipos = { "N", "C", "N" };
			A_Excel excel = new A_Excel();
			excel.ExportarInformeHTML("Informe", "", "Enero", tipos, grid, Path.Combine(Folder, "id.html"));
			foreach (IWorkbook book in Workbooks(excel, tipos, grid, "id"))
			{
				Assert.Equal("Nombre", Cell(book, 2, 0).StringCellValue);
				Assert.Equal("Importe", Cell(book, 2, 1).StringCellValue);
				Assert.Equal("Ana", Cell(book, 3, 0).StringCellValue);
				Assert.Equal(1234.5, Cell(book, 3, 1).NumericCellValue);
				Assert.Equal(7, Cell(book, 4, 1).NumericCellValue);
			}
			string html = File.ReadAllText(Path.Combine(Folder, "id.html"));
			Assert.Contains("<TR ><TD ><B> Nombre</TD><TD ><B> Importe</TD></TR>", html);
			Assert.Contains("<TR ><TD >Ana</TD><TD >1234", html);
			Assert.Contains("<TR ><TD ></TD><TD >7", html);
		}
	}
}
