/*
 * Writes spreadsheet files in three ways: cell by cell through a shared NPOI workbook, as a whole
 * report copied from a DataGridView into .xls or .xlsx, or as an HTML table that Excel can open.
 * All fields are static, so every instance shares one workbook, sheet, cursor, style set and HTML
 * row buffer. The cell-by-cell path needs the order XLSCreaDoc, then XLSFila before each row's
 * cells, then XLSChar, XLSFecha or XLSImpo, and finally XLSFinDoc. The three report methods lay
 * out the same title, filter, header and data rows. They share the same rules for skipping
 * columns, typing values and marking totals rows.
 */
using System;
using System.Windows.Forms;
using System.IO;
using NPOI.HSSF.UserModel;
using NPOI.HSSF.Model;
using NPOI.SS.UserModel;
using NPOI.POIFS.FileSystem;

namespace RutinasNET
{
    public class A_Excel
    {
        /// <summary>
        /// Buffer for the HTML row being built: XLS_Fila "ini" starts it, XLS_Char appends cells to
        /// it, and XLS_Fila "fin" closes it and writes it out.
        /// </summary>
        static string lineaTemporal = "";
        /// <summary>
        /// Workbook and sheet used by the cell-by-cell methods and by ExportarInforme; each of
        /// XLSCreaDoc and ExportarInforme replaces them with a new workbook.
        /// </summary>
        static HSSFWorkbook wb;
        static HSSFSheet sh;
        /// <summary>
        /// Cell styles belong to the workbook that created them, so DefineEstilosCeldas or
        /// DefineEstilosCeldasXLSX refills these fields each time a new workbook is made.
        /// </summary>
        static ICellStyle styleTitulo;
        static ICellStyle styleEncabezado;
        static ICellStyle styleTotal;
        static ICellStyle styleFecha;
        static ICellStyle styleFechaHora;
        static ICellStyle styleImporte;
        static ICellStyle styleEntero;
        /// <summary>
        /// Format text last given to XLSFila and to the cell methods, set to null when an empty
        /// string is passed.
        /// </summary>
        static string formatoRow;
        static string formatoCell;
        /// <summary>
        /// Zero-based cursor of the cell-by-cell API: XLSFila moves the row and resets the column,
        /// and each successful cell write moves the column one place right.
        /// </summary>
        static int currentRow;
        static int currentCol;
        /// <summary>
        /// Keeps the first XLSFila call on row 0 instead of advancing, so the first row written is
        /// row 0.
        /// </summary>
        static Boolean primerFila;

        /// <summary>
        /// Starts a new .xls document for the cell-by-cell API and resets the cursor; ret is 0 on
        /// success or 1 with a message in retMsg, and no exception leaves the method.
        /// </summary>
        public void XLSCreaDoc(out int ret, out string retMsg)
        {
            currentRow = 0;
            currentCol = 0;
            primerFila = true;
            ret = 0;
            retMsg = "";
            try
            {
                wb = HSSFWorkbook.Create(InternalWorkbook.CreateWorkbook());
                sh = (HSSFSheet)wb.CreateSheet("Hoja1");
                // Styles are created after the workbook because they are attached to it.
                DefineEstilosCeldas();
            }
            catch (Exception ex)
            {
                ret = 1;
                retMsg = "Error en rutina A_Excel.XLSCreaDoc: " + ex.Message;

            }
        }
        /// <summary>
        /// Writes the shared workbook to archivo, replacing any existing file; the using block
        /// closes the stream even when Write fails, and failures come back as ret 1 with the
        /// exception text.
        /// </summary>
        public void XLSFinDoc(String archivo, out int ret, out string retMsg)
        {
            ret = 0;
            retMsg = "";
            try
            {
                using (var fileData = new FileStream(archivo, FileMode.Create, FileAccess.Write))
                {
                    wb.Write(fileData);
                }

            }
            catch (Exception ex)
            {
                ret = 1;
                retMsg = "Error en rutina A_Excel.XLSFinDoc: " + ex.Message;

            }
        }
        /// <summary>
        /// Begins a row: the first call after XLSCreaDoc stays on row 0, and each later call moves
        /// down one row, so three calls place cells on rows 0, 1 and 2.
        /// </summary>
        public void XLSFila(string formato)
        {
            if(formato != "")
            {
                formatoRow = formato;
            }
            else
            {
                formatoRow = null;
            }
            currentCol = 0;
            if (primerFila == true)
            {
                primerFila = false;
            }
            else
            {
                currentRow++;
            }
        }
        /// <summary>
        /// Writes valor as text in the cell under the cursor and then moves one column right. If
        /// creating the cell fails, the error code and message from IniCelda are passed back
        /// unchanged and the column does not advance.
        /// </summary>
        public void XLSChar(string formato,string valor, out int ret, out string retMsg)
        {
            ret=0;
            retMsg = "";
            try
            {
                if (formato != "")
                {
                    formatoCell = formato;
                }
                else
                {
                    formatoCell = null;
                }
                IniCelda(out ret, out retMsg);
                if (ret != 0)
                {
                    return;
                }
                // DefineFormato returns at once, so formatoCell has no effect on the cell here.
                DefineFormato();
                sh.GetRow(currentRow).GetCell(currentCol).SetCellValue(valor);
                currentCol++;
            }
            catch (Exception ex)
            {
                ret = 1;
                retMsg = "Error en rutina A_Excel.XLSChar: " + ex.Message + ". Valor:" + valor;
            }
        }
        /// <summary>
        /// Same steps as XLSChar, but stores a date value; the cell keeps whatever style it already
        /// had, because no date style is applied here.
        /// </summary>
        public void XLSFecha(string formato,DateTime valor, out int ret, out string retMsg)
        {
            ret = 0;
            retMsg = "";
            try
            {
                if (formato != "")
                {
                    formatoCell = formato;
                }
                else
                {
                    formatoCell = null;
                }
                IniCelda(out ret, out retMsg);
                if (ret != 0)
                {
                    return;
                }
                DefineFormato();
                sh.GetRow(currentRow).GetCell(currentCol).SetCellValue(valor);
                currentCol++;
            }
            catch (Exception ex)
            {
                ret = 1;
                retMsg = "Error en rutina A_Excel.XLSFecha: " + ex.Message + ". Valor:" + valor;
            }
        }
        /// <summary>
        /// Stores a decimal as a number and picks a display style by whether it is whole: 12 gets
        /// the integer style and shows 12, and 12.5 gets the amount style and shows 12.50.
        /// </summary>
        public void XLSImpo(string formato,decimal valor, out int ret, out string retMsg)
        {
            ret=0;
            retMsg = "";
            try
            {
                if (formato != "")
                {
                    formatoCell = formato;
                }
                else
                {
                    formatoCell = null;
                }
                IniCelda(out ret, out retMsg);
                if (ret != 0)
                {
                    return;
                }
                DefineFormato();
                // The decimal is converted to double because the cell takes a double, so very long
                // decimals can lose precision.
                double valorDouble = Convert.ToDouble(valor);
                sh.GetRow(currentRow).GetCell(currentCol).SetCellValue(valorDouble);
                // A remainder of 0 when divided by 1 means no fractional part; negative whole
                // values such as -3 also give 0 and take the integer style.
                if (valorDouble % 1 == 0)
                {
                    sh.GetRow(currentRow).GetCell(currentCol).CellStyle = styleEntero;
                }
                else
                {
                    sh.GetRow(currentRow).GetCell(currentCol).CellStyle = styleImporte;
                }
                currentCol++;
            }
            catch (Exception ex)
            {
                ret = 1;
                retMsg = "Error en rutina A_Excel.XLSImpo: " + ex.Message + ". Valor:" + valor;
            }
        }
        /// <summary>
        /// Makes sure the row and cell under the cursor exist, creating only what is missing, so a
        /// second write to the same position reuses the existing cell.
        /// </summary>
        void IniCelda(out int ret, out string retMsg)
        {
            ret = 0;
            retMsg = "";
            try
            {
                if (sh.GetRow(currentRow) == null)
                {
                    sh.CreateRow(currentRow);
                }
                if (sh.GetRow(currentRow).GetCell(currentCol) == null)
                {
                    sh.GetRow(currentRow).CreateCell(currentCol);
                }
            }
            catch (Exception ex)
            {
                ret = 1;
                retMsg = "Error en rutina A_Excel.IniCelda: " + ex.Message;
            }
        }
        void DefineFormato()
        {
            return;
        }

        /// <summary>
        /// Builds a whole .xls report from a grid and writes it to archivoExcel. Row 0 holds the
        /// title and a timestamp, row 1 the filter text, row 2 the headers, and grid row f lands on
        /// sheet row f + 3. It replaces the shared workbook, and exceptions from file writing reach
        /// the caller.
        /// </summary>
        public void ExportarInforme(string titulo, string observaciones, string filtro, string[] camTipo,
            DataGridView grid, string archivoExcel)
        {
            wb = HSSFWorkbook.Create(InternalWorkbook.CreateWorkbook());
            sh = (HSSFSheet)wb.CreateSheet("Hoja1");
            DefineEstilosCeldas();

            int fila = 0;
            sh.CreateRow(fila);
            sh.GetRow(fila).CreateCell(0);
            sh.GetRow(fila).GetCell(0).SetCellValue(titulo);
            sh.GetRow(fila).GetCell(0).CellStyle = styleTitulo;
            sh.GetRow(fila).CreateCell(8);
            // The timestamp goes into column 8 as text in the current culture's format, not as a
            // date cell.
            sh.GetRow(fila).GetCell(8).SetCellValue(DateTime.Now.ToString());
            fila++;
            sh.CreateRow(fila);
            sh.GetRow(fila).CreateCell(0);
            // With blank observations only the filter is shown; otherwise they are joined as
            // "observations - filter".
            if (observaciones.Trim() == "")
            {
                sh.GetRow(fila).GetCell(0).SetCellValue(filtro);
            }
            else
            {
                sh.GetRow(fila).GetCell(0).SetCellValue(observaciones + " - " + filtro);
            }
            fila++;

            int totCols = 0;
            int camTot = 0;
            // Sized to every grid column so the map of output column to grid column always fits,
            // even when no column is skipped.
            int[] colGrid = new int[grid.Columns.Count];
            foreach (DataGridViewColumn col in grid.Columns)
            {
                // Columns whose header is "ID", in any case, are left out. totCols counts only the
                // columns that are written, and colGrid keeps the grid column of each.
                if (col.HeaderText.ToUpper() != "ID")
                {
                    if (col.HeaderText == "*")
                    {
                        // The column headed "*" marks totals rows; if no header is "*", camTot
                        // stays 0 and grid column 0 is tested instead.
                        camTot = col.Index;
                    }
                    if (sh.GetRow(fila) == null)
                    {
                        sh.CreateRow(fila);
                    }
                    sh.GetRow(fila).CreateCell(totCols);
                    sh.GetRow(fila).GetCell(totCols).SetCellValue(col.HeaderText);
                    sh.GetRow(fila).GetCell(totCols).CellStyle = styleEncabezado;
                    colGrid[totCols] = col.Index;
                    totCols++;
                }
            }
            int f;
            for (f = 0; f < grid.RowCount; f++)
            {
                fila++;
                sh.CreateRow(fila);
                Boolean linTot = false;
                // Convert.ToString turns a null cell into an empty string, so such a row is simply
                // not a totals row; a value such as "*Total" marks one.
                string strLin = Convert.ToString(grid[camTot, f].Value).Trim();
                if (strLin.Length > 0 && strLin.Substring(0, 1) == "*")
                {
                    linTot = true;
                }
                int i;
                for (i = 0; i < totCols; i++)
                {
                    // Every output cell is created even when the grid value is null, so totals
                    // rows get their fill across all columns.
                    sh.GetRow(fila).CreateCell(i);
                    if (linTot == true)
                    {
                        sh.GetRow(fila).GetCell(i).CellStyle = styleTotal;
                    }
                    if (grid[colGrid[i], f].Value != null)
                    {
                        // camTipo is indexed by grid column index, not output column, and needs an
                        // entry for each grid column written. "C" is text, "N" is a number, and
                        // any other code is handled as a date.
                        if (camTipo[colGrid[i]] == "C")
                        {
                            sh.GetRow(fila).GetCell(i).SetCellValue(grid[colGrid[i], f].Value.ToString().Trim());
                        }
                        else if (camTipo[colGrid[i]] == "N")
                        {
                            try
                            {
                                double valA = Convert.ToDouble(grid[colGrid[i], f].Value);
                                sh.GetRow(fila).GetCell(i).SetCellValue(valA);
                                // On totals rows the number keeps styleTotal, which always shows
                                // at least two decimals, so a whole total of 12 shows as 12.00.
                                if (linTot == false)
                                {
                                    if (valA % 1 == 0)
                                    {
                                        sh.GetRow(fila).GetCell(i).CellStyle = styleEntero;
                                    }
                                    else
                                    {
                                        sh.GetRow(fila).GetCell(i).CellStyle = styleImporte;
                                    }
                                }
                            }
                            catch (Exception ex)
                            {
                                // A value that cannot be converted becomes an empty text cell
                                // instead of stopping the report.
                                sh.GetRow(fila).GetCell(i).SetCellValue("");
                            }
                        }
                        else  //Fecha
                        {
                            try
                            {
                                DateTime fA = Convert.ToDateTime(grid[colGrid[i], f].Value);
                                sh.GetRow(fila).GetCell(i).SetCellValue(fA);
                                // Only hours, minutes and seconds are checked, so a value at
                                // midnight with milliseconds still gets the date-only style. On
                                // totals rows this style replaces the totals fill.
                                if (fA.Hour == 0 && fA.Minute == 0 && fA.Second == 0)
                                {
                                    sh.GetRow(fila).GetCell(i).CellStyle = styleFecha;
                                }
                                else
                                {
                                    sh.GetRow(fila).GetCell(i).CellStyle = styleFechaHora;
                                }
                            }
                            catch (Exception ex)
                            {
                                sh.GetRow(fila).GetCell(i).SetCellValue("");
                            }
                        }
                    }
                }
            }

            // FileMode.Create replaces an existing file; the finally block releases the stream
            // even when Write throws.
            var fileData = new FileStream(archivoExcel, FileMode.Create, FileAccess.Write);
            try
            {
                wb.Write(fileData);
            }
            finally
            {
                if (fileData != null)
                    (fileData).Dispose();
            }
        }
        /// <summary>
        /// Writes the HTML head that lets Excel open the file as a sheet. The conditional-comment
        /// XML names the worksheet after titulo and sets a default column width of 10. The last
        /// line opens the table that XLS_Fin closes.
        /// </summary>
        void XLS_Ini(String archivo, int tipoXLS, string titulo)
        {
            string linea = "";
            linea = @"<html xmlns:o=""urn:schemas-microsoft-com:office:office"" xmlns:x=""urn:schemas-microsoft-com:office:excel"">";
            A_Varias.EscribirLineaArchivo(archivo, linea);
            linea = @"<head><style><!--table td {white-space:nowrap;} --> </style>";
            A_Varias.EscribirLineaArchivo(archivo, linea);
            linea = @"<!--[if gte mso 9]><xml><x:ExcelWorkbook><x:ExcelWorksheets><x:ExcelWorksheet>";
            A_Varias.EscribirLineaArchivo(archivo, linea);
            linea = @"<x:Name>" + titulo + "</x:Name><x:WorksheetOptions>";
            linea = linea + "<x:DefaultColWidth>10</x:DefaultColWidth>";
            A_Varias.EscribirLineaArchivo(archivo, linea);
            linea = @"</x:WorksheetOptions></x:ExcelWorksheet></x:ExcelWorksheets></x:ExcelWorkbook></xml>";
            A_Varias.EscribirLineaArchivo(archivo, linea);
            linea = @"<![endif]--><meta http-equiv=""Content-Type"" content=""text/html; charset=UTF-8"" /></head>";
            linea = linea + @"<Table>";
            A_Varias.EscribirLineaArchivo(archivo, linea);
        }
        /// <summary>
        /// Closes the table opened by XLS_Ini; it writes only the table tag, not the closing html
        /// tag.
        /// </summary>
        void XLS_Fin(string archivo)
        {
            string linea = "";
            linea = "</TABLE>";
            A_Varias.EscribirLineaArchivo(archivo, linea);
        }
        /// <summary>
        /// "ini" and "fin" are matched without regard to case; any other value of funcion does
        /// nothing. Only "fin" writes anything, so a row reaches the file as one line once it is
        /// closed.
        /// </summary>
        void XLS_Fila(String archivo, int tipoXLS, string funcion, string atrib)
        {
            if (funcion.ToLower() == "ini")
            {
                lineaTemporal = "<TR " + atrib + ">";
                return;
            }
            if (funcion.ToLower() == "fin")
            {
                lineaTemporal = lineaTemporal + "</TR>";
                A_Varias.EscribirLineaArchivo(archivo, lineaTemporal);
            }
        }
        /// <summary>
        /// antes is placed inside the opening TD tag as raw attribute text, such as a bgcolor
        /// setting, and valor is trimmed before it is wrapped.
        /// </summary>
        void XLS_Char(String archivo, int tipoXLS, string antes, string valor)
        {
            string linea = "";
            linea = "<TD " + antes + ">" + valor.Trim() + "</TD>";
            lineaTemporal = lineaTemporal + linea;
        }
        /// <summary>
        /// Formats the number with fewer decimals as it grows, so integer and decimal digits stay
        /// within 17 up to 10^15. For example, 1234.5 gives "1234.500000" and 250000000000 gives
        /// "250000000000.00000". For tipoXLS other than 1 or 2 the cell is empty.
        /// </summary>
        void XLS_Impo(String archivo, int tipoXLS, string antes, double importe)
        {
            string valor = "";
            if (tipoXLS == 1 || tipoXLS == 2)
            {
                // Negative values always fall into this first branch and keep six decimals. The
                // "." in these patterns prints the current culture's decimal separator.
                if (importe < 100000000000)
                {
                    valor = importe.ToString("##########0.000000");
                }
                else if (importe < 1000000000000)
                {
                    valor = importe.ToString("###########0.00000");
                }
                else if (importe < 10000000000000)
                {
                    valor = importe.ToString("############0.0000");
                }
                else if (importe < 100000000000000)
                {
                    valor = importe.ToString("#############0.000");
                }
                else
                {
                    valor = importe.ToString("##############0.00");
                }
            }
            XLS_Char(archivo, tipoXLS, antes, valor);
        }
        void XLS_Fecha(string archivo, int tipoXLS, string antes, DateTime fecha)
        {
            string valor = "";
            // Only this one date, matched on year, month and day whatever its time, is written as
            // an empty cell.
            if (fecha.Year == 1753 && fecha.Month == 1 && fecha.Day == 1)
            {
                valor = "";
            }
            else
            {
                // Codes 1 and 3 put the year first and any other code puts the day first; "/" in
                // these patterns prints the current culture's date separator.
                if (tipoXLS == 1 || tipoXLS == 3)
                {
                    valor = fecha.ToString("yyyy/MM/dd");
                }
                else
                {
                    valor = fecha.ToString("dd/MM/yyyy");
                }
            }
            XLS_Char(archivo, tipoXLS, antes, valor);
    }
        /// <summary>
        /// Writes the same report as ExportarInforme, but as an HTML table. Header cells are bold,
        /// totals rows are coloured, numbers go through XLS_Impo, and dates through XLS_Fecha, with
        /// formato fixed at 1. It shares the static row buffer, so two calls must not run at the
        /// same time.
        /// </summary>
        public void ExportarInformeHTML(string titulo, string observaciones, string filtro, string[] camTipo,
                DataGridView grid, string archivoExcel)
            {
            int formato = 1;

//            formato  tipo de formato:  1 - formato xls americano
//                                       2 - formato xls español


//            fila = "ini" - empieza una fila
//                   "fin" - termina una fila

            if (File.Exists(archivoExcel) == true)
            {            
                try
                {
                    System.IO.File.Delete(archivoExcel);
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Error: No se pudo sobreescribir el archivo " + archivoExcel);
                    return;
                }
            }
            XLS_Ini(archivoExcel, formato, "Hoja 1");
            XLS_Fila(archivoExcel, formato, "ini", "");
            // The title and filter cells are written straight to the file, not through the row
            // buffer, and span 10 columns whatever the grid width.
            A_Varias.EscribirLineaArchivo(archivoExcel, "<TD colspan=\"10\"> <FONT SIZE=\"3\">" + titulo + "</TD>");
            XLS_Fila(archivoExcel, formato, "fin", "");
            XLS_Fila(archivoExcel, formato, "ini", "");
            if(observaciones.Trim()=="") {
                A_Varias.EscribirLineaArchivo(archivoExcel, "<TD colspan=\"10\"> <FONT SIZE=\"2\"> " + filtro + "</TD>");
            } else {
                A_Varias.EscribirLineaArchivo(archivoExcel, "<TD colspan=\"10\"> <FONT SIZE=\"2\"> " + observaciones + " - " + filtro + "</TD>");
            }

            XLS_Fila(archivoExcel, formato, "fin", "");
            XLS_Fila(archivoExcel, formato, "fin", "");
            XLS_Fila(archivoExcel, formato, "ini", "");

            int totCols = 0;
            int camTot = 0;
            int[] colGrid = new int[grid.Columns.Count];
            XLS_Fila(archivoExcel, formato, "ini", "");
            foreach (DataGridViewColumn col in grid.Columns)
            {
                if (col.HeaderText.ToUpper() != "ID")
                {
                    if (col.HeaderText == "*")
                    {
                        camTot = col.Index;
                    }
                    // The bold tag is added to the header text, so headers render bold; the same
                    // skip of "ID" columns and the "*" totals marker apply as in ExportarInforme.
                    XLS_Char(archivoExcel, formato, "", "<B> " + col.HeaderText);
                    colGrid[totCols] = col.Index;
                    totCols++;
                }
            }
                XLS_Fila(archivoExcel, formato, "fin", "");
                int f;
                for (f = 0; f < grid.RowCount; f++)
                {
                    Boolean linTot = false;
                    // Same totals test as in ExportarInforme: the value in the "*" column, or in
                    // column 0 if none is headed "*", starting with "*".
                    string strLin = Convert.ToString(grid[camTot, f].Value).Trim();
                    if (strLin.Length > 0 && strLin.Substring(0, 1) == "*")
                    {
                        linTot = true;
                    }
                    XLS_Fila(archivoExcel, formato, "ini", "");
                    int i;
                    for (i = 0; i < totCols; i++)
                    {
                        if (grid[colGrid[i], f].Value != null)
                        {
                            if (camTipo[colGrid[i]] == "C")
                            {
                                strLin = grid[colGrid[i], f].Value.ToString().Trim();
                                if (linTot == true)
                                {
                                    // Totals rows get the bgcolor attribute on text, number and
                                    // date cells; cells whose conversion fails are written without
                                    // it.
                                    XLS_Char(archivoExcel, formato, "bgcolor=\"#CCFFFF\"", strLin);
                                }
                                else
                                {
                                    XLS_Char(archivoExcel, formato, "", strLin);
                                }
                            }
                            else if (camTipo[colGrid[i]] == "N")
                            {
                                try
                                {
                                    double valA = Convert.ToDouble(grid[colGrid[i], f].Value);
                                    if (linTot == true)
                                    {
                                        XLS_Impo(archivoExcel, formato, "bgcolor=\"#CCFFFF\"", valA);
                                    }
                                    else
                                    {
                                        XLS_Impo(archivoExcel, formato, "", valA);
                                    }
                                }
                                catch (Exception ex)
                                {
                                    XLS_Char(archivoExcel, formato, "", "");
                                }
                            }
                            else  //Fecha
                            {
                                try
                                {
                                    DateTime fA = Convert.ToDateTime(grid[colGrid[i], f].Value);
                                    if (linTot == true)
                                    {
                                        XLS_Fecha(archivoExcel, formato, "bgcolor=\"#CCFFFF\"", fA);
                                    }
                                    else
                                    {
                                        XLS_Fecha(archivoExcel, formato, "", fA);
                                    }
                                }
                                catch (Exception ex)
                                {
                                    XLS_Char(archivoExcel, formato, "", "");
                                }
                            }
                        }
                        else
                        {
                            // A null value also gives an empty cell, so the later cells stay under
                            // their headers.
                            XLS_Char(archivoExcel, formato, "", "");
                        }
                    }
                // Closing the row writes the whole buffered line, so a row is only written out
                // once every column has been appended.
                XLS_Fila(archivoExcel, formato, "fin", "");
                }
            XLS_Fin(archivoExcel);
        }
        /// <summary>
        /// Builds the same layout as ExportarInforme in an .xlsx workbook held in local variables,
        /// so the shared .xls workbook is left in place. The static style fields, however, are
        /// replaced with styles of this new workbook. Exceptions from building or writing reach the
        /// caller.
        /// </summary>
        public void ExportarInformeXLSX(string titulo, string observaciones, string filtro, string[] camTipo,
            DataGridView grid, string archivoExcel)
        {
            NPOI.SS.UserModel.IWorkbook libro;
            libro = new NPOI.XSSF.UserModel.XSSFWorkbook();
            NPOI.SS.UserModel.ISheet hoja;
            hoja = libro.CreateSheet("Hoja1");
            // Styles must come from libro itself, so the shared style fields are refilled here
            // before any cell uses them.
            DefineEstilosCeldasXLSX(libro);

            int fila = 0;
            hoja.CreateRow(fila);
            hoja.GetRow(fila).CreateCell(0);
            hoja.GetRow(fila).GetCell(0).SetCellValue(titulo);
            // Same title row as the .xls report: title in column 0 and a text timestamp in column
            // 8.
            hoja.GetRow(fila).GetCell(0).CellStyle = styleTitulo;
            hoja.GetRow(fila).CreateCell(8);
            hoja.GetRow(fila).GetCell(8).SetCellValue(DateTime.Now.ToString());
            fila++;
            hoja.CreateRow(fila);
            hoja.GetRow(fila).CreateCell(0);
            if (observaciones.Trim() == "")
            {
                hoja.GetRow(fila).GetCell(0).SetCellValue(filtro);
            }
            else
            {
                hoja.GetRow(fila).GetCell(0).SetCellValue(observaciones + " - " + filtro);
            }
            fila++;

            int totCols = 0;
            int camTot = 0;
            int[] colGrid = new int[grid.Columns.Count];
            // Header loop identical to ExportarInforme: "ID" columns are skipped, colGrid maps
            // output to grid columns, and the "*" header sets camTot.
            foreach (DataGridViewColumn col in grid.Columns)
            {
                if (col.HeaderText.ToUpper() != "ID")
                {
                    if (col.HeaderText == "*")
                    {
                        camTot = col.Index;
                    }
                    if (hoja.GetRow(fila) == null)
                    {
                        hoja.CreateRow(fila);
                    }
                    hoja.GetRow(fila).CreateCell(totCols);
                    hoja.GetRow(fila).GetCell(totCols).SetCellValue(col.HeaderText);
                    hoja.GetRow(fila).GetCell(totCols).CellStyle = styleEncabezado;
                    colGrid[totCols] = col.Index;
                    totCols++;
                }
            }
            int f;
            for (f = 0; f < grid.RowCount; f++)
            {
                fila++;
                hoja.CreateRow(fila);
                Boolean linTot = false;
                // A row is a totals row when the value in the "*" column starts with "*"; a null
                // value gives an empty string and a normal row.
                string strLin = Convert.ToString(grid[camTot, f].Value).Trim();
                if (strLin.Length > 0 && strLin.Substring(0, 1) == "*")
                {
                    linTot = true;
                }
                int i;
                for (i = 0; i < totCols; i++)
                {
                    hoja.GetRow(fila).CreateCell(i);
                    if (linTot == true)
                    {
                        hoja.GetRow(fila).GetCell(i).CellStyle = styleTotal;
                    }
                    if (grid[colGrid[i], f].Value != null)
                    {
                        if (camTipo[colGrid[i]] == "C")
                        {
                            hoja.GetRow(fila).GetCell(i).SetCellValue(grid[colGrid[i], f].Value.ToString().Trim());
                        }
                        else if (camTipo[colGrid[i]] == "N")
                        {
                            try
                            {
                                // On normal rows whole numbers take the integer style and others
                                // the amount style; totals rows keep styleTotal with at least two
                                // decimals.
                                double valA = Convert.ToDouble(grid[colGrid[i], f].Value);
                                hoja.GetRow(fila).GetCell(i).SetCellValue(valA);
                                if (linTot == false)
                                {
                                    if (valA % 1 == 0)
                                    {
                                        hoja.GetRow(fila).GetCell(i).CellStyle = styleEntero;
                                    }
                                    else
                                    {
                                        hoja.GetRow(fila).GetCell(i).CellStyle = styleImporte;
                                    }
                                }
                            }
                            catch (Exception ex)
                            {
                                // Conversion failures leave an empty text cell and the report
                                // continues.
                                hoja.GetRow(fila).GetCell(i).SetCellValue("");
                            }
                        }
                        else  //Fecha
                        {
                            try
                            {
                                DateTime fA = Convert.ToDateTime(grid[colGrid[i], f].Value);
                                hoja.GetRow(fila).GetCell(i).SetCellValue(fA);
                                // A value with hours, minutes and seconds all zero gets the
                                // date-only style; any other time of day gets the date-and-time
                                // style.
                                if (fA.Hour == 0 && fA.Minute == 0 && fA.Second == 0)
                                {
                                    hoja.GetRow(fila).GetCell(i).CellStyle = styleFecha;
                                }
                                else
                                {
                                    hoja.GetRow(fila).GetCell(i).CellStyle = styleFechaHora;
                                }
                            }
                            catch (Exception ex)
                            {
                                hoja.GetRow(fila).GetCell(i).SetCellValue("");
                            }
                        }
                    }
                }
            }

            // The stream is closed after writing and disposed again in finally, which also runs
            // when Write throws.
            var fileData = new FileStream(archivoExcel, FileMode.Create, FileAccess.Write);
            try
            {
                libro.Write(fileData);
                fileData.Close();
            }
            finally
            {
                if (fileData != null)
                    (fileData).Dispose();
            }
            libro = null;
        }
        /// <summary>
        /// Creates the seven shared styles in the current wb, so wb must already exist. DataFormat
        /// codes use Excel format syntax, where "#,##0.00##" shows two to four decimals with
        /// grouping: 3 shows 3.00 and 1234.5678 shows 1,234.5678.
        /// </summary>
        void DefineEstilosCeldas()
        {
            IDataFormat datFormat = wb.CreateDataFormat();

            styleTitulo = wb.CreateCellStyle();
            HSSFFont fontTitulo = (HSSFFont)wb.CreateFont();
            // Title style: 14-point bold Calibri; it has no number format because it holds text.
            fontTitulo.FontHeightInPoints = 14;
            fontTitulo.FontName = "Calibri";
            fontTitulo.Boldweight = (short)NPOI.SS.UserModel.FontBoldWeight.Bold;
            styleTitulo.SetFont(fontTitulo);

            styleEncabezado = wb.CreateCellStyle();
            // Headers get a solid pale blue fill; without SolidForeground the fill colour would
            // not be shown.
            styleEncabezado.FillForegroundColor = (short)NPOI.HSSF.Util.HSSFColor.PaleBlue.Index;
            styleEncabezado.FillPattern = NPOI.SS.UserModel.FillPattern.SolidForeground;

            styleTotal = wb.CreateCellStyle();
            styleTotal.FillForegroundColor = (short)NPOI.HSSF.Util.HSSFColor.LightTurquoise.Index;
            styleTotal.FillPattern = NPOI.SS.UserModel.FillPattern.SolidForeground;
            // Totals use the amount format, so whole numbers on totals rows still show two
            // decimals.
            styleTotal.DataFormat = datFormat.GetFormat("###,###,###,##0.00##");

            styleFecha = wb.CreateCellStyle();
            styleFecha.DataFormat = datFormat.GetFormat("dd/MM/yyyy");

            styleFechaHora = wb.CreateCellStyle();
            // Date and time cells show seconds; the date-only style is chosen when the time part
            // is midnight.
            styleFechaHora.DataFormat = datFormat.GetFormat("dd/MM/yyyy HH:mm:ss");

            styleImporte = wb.CreateCellStyle();
            styleImporte.DataFormat = datFormat.GetFormat("###,###,###,##0.00##");

            styleEntero = wb.CreateCellStyle();
            // Integer style groups thousands and shows no decimals: 1234567 shows 1,234,567.
            styleEntero.DataFormat = datFormat.GetFormat("###,###,###,##0");
        }
        /// <summary>
        /// Uses the same style definitions as DefineEstilosCeldas on the given modern workbook, with
        /// the title font cast to the modern font type.
        /// </summary>
        private void DefineEstilosCeldasXLSX(NPOI.SS.UserModel.IWorkbook wb)
        {
        // Every style is created in the wb passed in, which here is the .xlsx workbook and not the
        // shared field of the same name.
        IDataFormat datFormat = wb.CreateDataFormat();

        styleTitulo = wb.CreateCellStyle();
            NPOI.XSSF.UserModel.XSSFFont fontTitulo = (NPOI.XSSF.UserModel.XSSFFont)wb.CreateFont();
        fontTitulo.FontHeightInPoints = 14;
        fontTitulo.FontName = "Calibri";
            fontTitulo.Boldweight = (short)NPOI.SS.UserModel.FontBoldWeight.Bold;
            styleTitulo.SetFont(fontTitulo);

        styleEncabezado = wb.CreateCellStyle();
        // Fill colours are given as indices from the HSSF palette through the common style
        // interface.
        styleEncabezado.FillForegroundColor = (short)NPOI.HSSF.Util.HSSFColor.PaleBlue.Index;
        styleEncabezado.FillPattern = NPOI.SS.UserModel.FillPattern.SolidForeground;

        styleTotal = wb.CreateCellStyle();
        styleTotal.FillForegroundColor = (short)NPOI.HSSF.Util.HSSFColor.LightTurquoise.Index;
        styleTotal.FillPattern = NPOI.SS.UserModel.FillPattern.SolidForeground;
        styleTotal.DataFormat = datFormat.GetFormat("###,###,###,##0.00##");

        styleFecha = wb.CreateCellStyle();
        styleFecha.DataFormat = datFormat.GetFormat("dd/MM/yyyy");

        styleFechaHora = wb.CreateCellStyle();
        styleFechaHora.DataFormat = datFormat.GetFormat("dd/MM/yyyy HH:mm:ss");

        styleImporte = wb.CreateCellStyle();
        styleImporte.DataFormat = datFormat.GetFormat("###,###,###,##0.00##");

        styleEntero = wb.CreateCellStyle();
        styleEntero.DataFormat = datFormat.GetFormat("###,###,###,##0");
    }
}
}
