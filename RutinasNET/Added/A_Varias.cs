using System;
using System.IO;
using System.Text;

namespace RutinasNET
{
    /// <summary>
    /// General file helpers of the library. A_Excel's HTML export writes its file one line at a time
    /// through EscribirLineaArchivo.
    /// </summary>
    public class A_Varias
    {
        /// <summary>
        /// Appends linea and a line break to archivo (UTF-8, as the HTML head declares), creating the
        /// file when it does not exist.
        /// </summary>
        public static void EscribirLineaArchivo(string archivo, string linea)
        {
            File.AppendAllText(archivo, linea + Environment.NewLine, new UTF8Encoding(false));
        }
    }
}
