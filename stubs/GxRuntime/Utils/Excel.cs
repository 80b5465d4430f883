// Stand-in for the runtime's Excel document classes (GeneXus.Office.ExcelDocumentI and its cells): an .xlsx workbook over NPOI.
using System;
using System.Collections.Generic;
using System.IO;
using GeneXus.Application;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;

namespace GeneXus.Office
{
	// The first sheet of one workbook file. ErrCode 0 after a call means it worked.
	public class ExcelDocumentI
	{
		IWorkbook book;
		ISheet sheet;
		string file = "";
		string dateFormat = "dd/MM/yy", timeFormat = "";
		readonly Dictionary<string, ICellStyle> styles = new Dictionary<string, ICellStyle>();

		public short ErrCode { get; private set; }
		public string ErrDescription { get; private set; } = "";

		// Opens the file, or starts a new workbook that Save writes there. Paths written with
		// Windows separators name the same folders here.
		public short Open(string fileName)
		{
			Ok();
			file = Path.DirectorySeparatorChar == '\\' ? fileName : fileName.Replace('\\', Path.DirectorySeparatorChar);
			styles.Clear();
			try
			{
				if (File.Exists(file))
					using (FileStream s = File.OpenRead(file))
						book = new XSSFWorkbook(s);
				else
					book = new XSSFWorkbook();
				sheet = book.NumberOfSheets > 0 ? book.GetSheetAt(0) : book.CreateSheet("Sheet1");
			}
			catch (Exception e)
			{
				return Fail(e);
			}
			return ErrCode;
		}

		public short Save()
		{
			Ok();
			try
			{
				using (FileStream s = File.Create(file))
					book.Write(s, true);
			}
			catch (Exception e)
			{
				return Fail(e);
			}
			return ErrCode;
		}

		public short Close()
		{
			Ok();
			if (book != null)
				book.Close();
			book = null;
			sheet = null;
			return ErrCode;
		}

		// The cells from (row, col), 1-based, height rows by width columns.
		public ExcelCells get_Cells(int row, int col, int height, int width)
		{
			return new ExcelCells(this, row, col, height, width);
		}

		// Format of the dates written from now on: date length 8 (2-digit year) or 10, time length
		// 0, 5 (hh:mm) or 8 (hh:mm:ss), 12/24 hours (ampm 1/0), date order (1 M/D/Y, 3 Y/M/D,
		// otherwise D/M/Y), separators. The time shows only for values that have one.
		public void SetDateFormat(IGxContext context, int lenDate, int lenTime, int ampm, int order, string dateSep, string timeSep, string dateTimeSep)
		{
			string y = lenDate >= 10 ? "yyyy" : "yy";
			if (order == 1)
				dateFormat = "MM" + dateSep + "dd" + dateSep + y;
			else if (order == 3)
				dateFormat = y + dateSep + "MM" + dateSep + "dd";
			else
				dateFormat = "dd" + dateSep + "MM" + dateSep + y;
			timeFormat = lenTime <= 0 ? "" : dateTimeSep + "hh" + timeSep + "mm" + (lenTime >= 8 ? timeSep + "ss" : "") + (ampm == 1 ? " AM/PM" : "");
		}

		internal ICell Cell(int row, int col)
		{
			IRow r = sheet.GetRow(row - 1) ?? sheet.CreateRow(row - 1);
			return r.GetCell(col - 1) ?? r.CreateCell(col - 1);
		}

		internal string DateFormatFor(DateTime d)
		{
			return d.TimeOfDay == TimeSpan.Zero || timeFormat == "" ? dateFormat : dateFormat + timeFormat;
		}

		// A cell style per combination of bold, color and number format.
		internal void Style(ICell cell, bool? bold, short? color, string format)
		{
			ICellStyle old = cell.CellStyle;
			IFont oldFont = old.GetFont(book);
			bool b = bold ?? oldFont.IsBold;
			short c = color ?? oldFont.Color;
			string f = format ?? old.GetDataFormatString();
			string key = b + "|" + c + "|" + f;
			ICellStyle style;
			if (!styles.TryGetValue(key, out style))
			{
				IFont font = book.CreateFont();
				font.IsBold = b;
				font.Color = c;
				style = book.CreateCellStyle();
				style.SetFont(font);
				style.DataFormat = book.CreateDataFormat().GetFormat(f);
				styles[key] = style;
			}
			cell.CellStyle = style;
		}

		void Ok() { ErrCode = 0; ErrDescription = ""; }

		short Fail(Exception e)
		{
			ErrCode = 1;
			ErrDescription = e.Message;
			return ErrCode;
		}
	}

	// A range of cells; setting a property sets it on every cell of the range, reading gives the
	// first cell's.
	public class ExcelCells
	{
		readonly ExcelDocumentI doc;
		readonly int row, col, height, width;

		internal ExcelCells(ExcelDocumentI doc, int row, int col, int height, int width)
		{
			this.doc = doc;
			this.row = row;
			this.col = col;
			this.height = Math.Max(height, 1);
			this.width = Math.Max(width, 1);
		}

		IEnumerable<ICell> All()
		{
			for (int r = row; r < row + height; r++)
				for (int c = col; c < col + width; c++)
					yield return doc.Cell(r, c);
		}

		ICell First { get { return doc.Cell(row, col); } }

		public string Text
		{
			get
			{
				ICell c = First;
				return c.CellType == CellType.String ? c.StringCellValue : c.CellType == CellType.Numeric ? c.NumericCellValue.ToString(System.Globalization.CultureInfo.InvariantCulture) : "";
			}
			set { foreach (ICell c in All()) c.SetCellValue(value ?? ""); }
		}

		public double Number
		{
			get { ICell c = First; return c.CellType == CellType.Numeric ? c.NumericCellValue : 0; }
			set { foreach (ICell c in All()) c.SetCellValue(value); }
		}

		public DateTime Date
		{
			get { ICell c = First; return c.CellType == CellType.Numeric ? (c.DateCellValue ?? DateTime.MinValue) : DateTime.MinValue; }
			set
			{
				foreach (ICell c in All())
				{
					c.SetCellValue(value);
					doc.Style(c, null, null, doc.DateFormatFor(value));
				}
			}
		}

		public int Bold
		{
			get { return First.CellStyle.GetFont(First.Sheet.Workbook).IsBold ? 1 : 0; }
			set { foreach (ICell c in All()) doc.Style(c, value != 0, null, null); }
		}

		// The Excel color index (1 black, 2 white, 3 red, 4 bright green, 5 blue, ... 10 green) of
		// the font.
		public int Color
		{
			get { return First.CellStyle.GetFont(First.Sheet.Workbook).Color - 7; }
			set { foreach (ICell c in All()) doc.Style(c, null, (short)(value + 7), null); }
		}
	}
}
