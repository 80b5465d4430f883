// Stand-in for the runtime's file objects (GeneXus.Utils.GxFile, GxDirectory) and the delimited
// text reader of the context (FileIOInstance: dfropen/dfrnext/dfrgtxt/dfrclose). Relative paths
// resolve against the application folder; '\' separators are taken as '/' on this host.
// Also the file attribute URL helper (GXDbFile) and the style text helper (CSSHelper).
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using GeneXus.Application;

namespace GeneXus.Utils
{
	public class GxFile
	{
		string baseDir, source = "";
		public int ErrCode { get; private set; }
		public string ErrDescription { get; private set; } = "";

		public GxFile() : this(AppDomain.CurrentDomain.BaseDirectory) { }
		public GxFile(string baseDir) { this.baseDir = baseDir ?? ""; }

		public string Source { get { return source; } set { source = value ?? ""; } }
		public string Separator { get { return Path.DirectorySeparatorChar.ToString(); } }

		internal string FullName
		{
			get
			{
				string p = source.Trim();
				if (Path.DirectorySeparatorChar == '/') p = p.Replace('\\', '/');
				return Path.IsPathRooted(p) ? p : Path.Combine(baseDir, p);
			}
		}
		public string GetAbsoluteName() { return FullName; }
		public string GetName() { return Path.GetFileName(FullName); }
		public string GetPath() { return Path.GetDirectoryName(FullName); }

		public bool Exists() { return File.Exists(FullName); }

		void Fail(Exception e) { ErrCode = 1; ErrDescription = e.Message; }
		void Ok() { ErrCode = 0; ErrDescription = ""; }

		public void Copy(string target)
		{
			try
			{
				var t = new GxFile(baseDir) { Source = target };
				File.Copy(FullName, t.FullName, true);
				Ok();
			}
			catch (Exception e) { Fail(e); }
		}

		public void Delete() { try { File.Delete(FullName); Ok(); } catch (Exception e) { Fail(e); } }

		public string ReadAllText(string encoding)
		{
			try { string s = File.ReadAllText(FullName, Encoding.UTF8); Ok(); return s; }
			catch (Exception e) { Fail(e); return ""; }
		}

		public GxSimpleCollection<string> ReadAllLines(string encoding)
		{
			var c = new GxSimpleCollection<string>();
			try { foreach (string l in File.ReadAllLines(FullName, Encoding.UTF8)) c.Add(l); Ok(); }
			catch (Exception e) { Fail(e); }
			return c;
		}

		public void WriteAllText(string text, string encoding)
		{
			try { File.WriteAllText(FullName, text ?? "", new UTF8Encoding(false)); Ok(); }
			catch (Exception e) { Fail(e); }
		}
	}

	public class GxDirectory
	{
		string baseDir, source = "";
		public int ErrCode { get; private set; }
		public string ErrDescription { get; private set; } = "";

		public GxDirectory() : this(AppDomain.CurrentDomain.BaseDirectory) { }
		public GxDirectory(string baseDir) { this.baseDir = baseDir ?? ""; }

		public string Source { get { return source; } set { source = value ?? ""; } }

		string FullName
		{
			get
			{
				string p = source.Trim();
				if (Path.DirectorySeparatorChar == '/') p = p.Replace('\\', '/');
				return Path.IsPathRooted(p) ? p : Path.Combine(baseDir, p);
			}
		}

		public bool Exists() { return Directory.Exists(FullName); }

		public void Create()
		{
			try { Directory.CreateDirectory(FullName); ErrCode = 0; ErrDescription = ""; }
			catch (Exception e) { ErrCode = 1; ErrDescription = e.Message; }
		}

		public void Delete()
		{
			try { Directory.Delete(FullName, true); ErrCode = 0; ErrDescription = ""; }
			catch (Exception e) { ErrCode = 1; ErrDescription = e.Message; }
		}
	}

	// Reads a text file record by record (lines), each record field by field.
	public class FileIO
	{
		StreamReader reader;
		string sep = ",", delim = "\"";
		string line;
		int pos;

		// 0 = open, 1 = not found / failed.
		public short dfropen(string file, int recLen, string fieldSep, string delimiter, string encoding)
		{
			dfrclose();
			sep = string.IsNullOrEmpty(fieldSep) ? "," : fieldSep;
			delim = delimiter ?? "";
			try
			{
				reader = new StreamReader(GxContext.FullPath(file), Encoding.UTF8, true);
				return 0;
			}
			catch (Exception) { reader = null; return 1; }
		}

		// 0 when a record was read; 1 at the end (or when nothing is open).
		public short dfrnext()
		{
			if (reader == null) return 1;
			line = reader.ReadLine();
			pos = 0;
			return (short)(line == null ? 1 : 0);
		}

		// The next field of the current record; 0 = read, 1 = no field left.
		public short dfrgtxt(out string value, int len)
		{
			value = "";
			if (line == null || pos > line.Length) return 1;
			var sb = new StringBuilder();
			bool quoted = delim.Length > 0 && pos < line.Length && line.Substring(pos).StartsWith(delim);
			if (quoted)
			{
				int i = pos + delim.Length;
				int end = line.IndexOf(delim, i, StringComparison.Ordinal);
				if (end < 0) end = line.Length;
				sb.Append(line, i, end - i);
				int next = line.IndexOf(sep, Math.Min(end + delim.Length, line.Length), StringComparison.Ordinal);
				pos = next < 0 ? line.Length + 1 : next + sep.Length;
			}
			else
			{
				int next = line.IndexOf(sep, pos, StringComparison.Ordinal);
				int end = next < 0 ? line.Length : next;
				sb.Append(line, pos, end - pos);
				pos = next < 0 ? line.Length + 1 : next + sep.Length;
			}
			value = sb.ToString();
			if (len > 0 && value.Length > len) value = value.Substring(0, len);
			return 0;
		}

		public short dfrgnum(out decimal value)
		{
			string s;
			short r = dfrgtxt(out s, 0);
			value = NumberUtil.Val(s, ".");
			return r;
		}

		public short dfrclose()
		{
			if (reader != null) reader.Dispose();
			reader = null;
			line = null;
			return 0;
		}
	}

	public interface IGxSession
	{
		string Id { get; }
		string Get(string key);
		void Set(string key, string value);
		void Remove(string key);
		void Clear();
		void Destroy();
	}

	// The request's session state, or an in-memory one when there is no request.
	public class GxWebSession : IGxSession
	{
		readonly System.Web.SessionState.HttpSessionState web;
		readonly Dictionary<string, string> mem;
		readonly string memId;

		public GxWebSession(System.Web.SessionState.HttpSessionState web) { this.web = web; }
		public GxWebSession() { mem = new Dictionary<string, string>(); memId = Guid.NewGuid().ToString("N"); }

		public string Id { get { return web != null ? web.SessionID : memId; } }

		public string Get(string key)
		{
			if (web != null) return Convert.ToString(web[key]) ?? "";
			lock (mem) { string v; return mem.TryGetValue(key, out v) ? v : ""; }
		}

		public void Set(string key, string value)
		{
			if (web != null) { web[key] = value ?? ""; return; }
			lock (mem) mem[key] = value ?? "";
		}

		public void Remove(string key)
		{
			if (web != null) { web.Remove(key); return; }
			lock (mem) mem.Remove(key);
		}

		public void Clear()
		{
			if (web != null) { web.Clear(); return; }
			lock (mem) mem.Clear();
		}

		public void Destroy()
		{
			if (web != null) { web.Clear(); web.Abandon(); return; }
			lock (mem) mem.Clear();
		}
	}

	// A file attribute's path as a URL (images named by path in the web root).
	public static class GXDbFile
	{
		public static string PathToUrl(string path)
		{
			return PathToUrl(path, null);
		}

		public static string PathToUrl(string path, object context)
		{
			return (path ?? "").Replace('\\', '/');
		}
	}

	// Style text written into a style attribute as it is.
	public static class CSSHelper
	{
		public static string Prettify(string style)
		{
			return style ?? "";
		}
	}
}
