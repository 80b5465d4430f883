// Stand-in for the runtime's general helpers (GeneXus.Utils.GXUtil): logging, colours,
// hashes of hidden values, script constants, the terminal id, sleeping.
using System;
using System.Diagnostics;
using System.Text;
using GeneXus.Application;

namespace GeneXus.Utils
{
	public static class GXUtil
	{
		static readonly object logLock = new object();

		// Writes one line to the trace and to the file named by env GX_LOG_FILE (if set).
		internal static void Log(string level, string msg)
		{
			string line = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " [" + level + "] " + msg;
			Trace.WriteLine(line);
			string file = Environment.GetEnvironmentVariable("GX_LOG_FILE");
			lock (logLock)
			{
				if (!string.IsNullOrEmpty(file))
					try { System.IO.File.AppendAllText(file, line + Environment.NewLine); } catch (Exception) { }
				else
					Console.Error.WriteLine(line);
			}
		}

		public static void SaveToEventLog(string source, Exception e) { Log("ERROR", source + ": " + e); }
		public static void SaveToEventLog(string source, string msg) { Log("ERROR", source + ": " + msg); }
		public static void WriteLog(string msg) { Log("DEBUG", msg); }
		public static void WriteLogInfo(string msg) { Log("INFO", msg); }
		public static void WriteLogError(string msg) { Log("ERROR", msg); }
		public static void WriteLogRaw(string msg, object value) { Log("DEBUG", msg + Convert.ToString(value)); }

		// Colour as 0xRRGGBB.
		public static int RGB(int r, int g, int b) { return ((r & 0xFF) << 16) | ((g & 0xFF) << 8) | (b & 0xFF); }

		// Signed hash of a value under a key (the hidden-values check of the pages).
		public static string GetEncryptedHash(string value, string key)
		{
			using (var h = new System.Security.Cryptography.HMACSHA256(Encoding.UTF8.GetBytes(key ?? "")))
				return Convert.ToBase64String(h.ComputeHash(Encoding.UTF8.GetBytes(value ?? "")));
		}

		public static bool CheckEncryptedHash(string value, string hash, string key)
		{
			return string.Equals(GetEncryptedHash(value, key), (hash ?? "").Trim(), StringComparison.Ordinal);
		}

		public static string EncodeJSConstant(string s)
		{
			var sb = new StringBuilder();
			foreach (char c in s ?? "")
			{
				switch (c)
				{
					case '\\': sb.Append("\\\\"); break;
					case '"': sb.Append("\\\""); break;
					case '\'': sb.Append("\\'"); break;
					case '\n': sb.Append("\\n"); break;
					case '\r': sb.Append("\\r"); break;
					case '\t': sb.Append("\\t"); break;
					case '<': sb.Append("\\x3C"); break;
					default: sb.Append(c); break;
				}
			}
			return sb.ToString();
		}

		public static string UrlEncode(string s) { return Uri.EscapeDataString(s ?? ""); }

		// The workstation: the client's address when there is a request, else this machine's name.
		public static string WrkSt(IGxContext context)
		{
			string a = context != null ? context.GetRemoteAddress() : "";
			return string.IsNullOrEmpty(a) ? Environment.MachineName : a;
		}

		public static short Sleep(int seconds)
		{
			if (seconds > 0) System.Threading.Thread.Sleep(seconds * 1000);
			return 0;
		}
	}
}

namespace GeneXus.Utils
{
	// Named by a using-alias in the code; no member is called.
	public class GxZipUtil { }
}
