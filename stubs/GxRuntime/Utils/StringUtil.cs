// Stand-in for the runtime's string functions (GeneXus.Utils.StringUtil) as the generated code calls them.
using System;
using System.Globalization;
using System.Text;

namespace GeneXus.Utils
{
	public static class StringUtil
	{
		static readonly CultureInfo Inv = CultureInfo.InvariantCulture;

		public static string Trim(string s) { return s == null ? "" : s.Trim(' '); }
		public static string RTrim(string s) { return s == null ? "" : s.TrimEnd(' '); }
		public static string LTrim(string s) { return s == null ? "" : s.TrimStart(' '); }
		public static string Upper(string s) { return s == null ? "" : s.ToUpper(); }
		public static string Lower(string s) { return s == null ? "" : s.ToLower(); }
		public static int Len(string s) { return s == null ? 0 : s.Length; }
		public static string NewLine() { return Environment.NewLine; }
		public static string Space(int n) { return n > 0 ? new string(' ', n) : ""; }
		public static int Asc(string s) { return string.IsNullOrEmpty(s) ? 0 : (int)s[0]; }

		// Compares the way fixed-length strings compare: trailing blanks do not count.
		public static int StrCmp(string a, string b)
		{
			return string.CompareOrdinal(RTrim(a), RTrim(b));
		}

		// 1-based start; a length of -1 (or past the end) takes the rest.
		public static string Substring(string s, int start, int len)
		{
			if (s == null) return "";
			if (start < 1) start = 1;
			if (start > s.Length) return "";
			int max = s.Length - start + 1;
			if (len < 0 || len > max) len = max;
			return s.Substring(start - 1, len);
		}

		public static string Left(string s, int n)
		{
			if (s == null || n <= 0) return "";
			return n >= s.Length ? s : s.Substring(0, n);
		}

		public static string Right(string s, int n)
		{
			if (s == null || n <= 0) return "";
			return n >= s.Length ? s : s.Substring(s.Length - n);
		}

		public static string PadL(string s, int len, string pad)
		{
			s = s ?? "";
			char c = string.IsNullOrEmpty(pad) ? ' ' : pad[0];
			return s.Length >= len ? s.Substring(s.Length - len) : s.PadLeft(len, c);
		}

		public static string PadR(string s, int len, string pad)
		{
			s = s ?? "";
			char c = string.IsNullOrEmpty(pad) ? ' ' : pad[0];
			return s.Length >= len ? s.Substring(0, len) : s.PadRight(len, c);
		}

		// 1-based position of what in s from start; 0 if absent.
		public static int StringSearch(string s, string what, int start)
		{
			if (string.IsNullOrEmpty(s) || string.IsNullOrEmpty(what)) return 0;
			if (start < 1) start = 1;
			if (start > s.Length) return 0;
			return s.IndexOf(what, start - 1, StringComparison.Ordinal) + 1;
		}

		// Searches backwards from start (-1 = from the end); 1-based result, 0 if absent.
		public static int StringSearchRev(string s, string what, int start)
		{
			if (string.IsNullOrEmpty(s) || string.IsNullOrEmpty(what)) return 0;
			int from = (start < 1 || start > s.Length) ? s.Length - 1 : start - 1;
			return s.LastIndexOf(what, from, StringComparison.Ordinal) + 1;
		}

		public static string StringReplace(string s, string from, string to)
		{
			if (string.IsNullOrEmpty(s) || string.IsNullOrEmpty(from)) return s ?? "";
			return s.Replace(from, to ?? "");
		}

		// The i-th character (1-based) as a string; "" outside the text.
		public static string CharAt(string s, int i) { return s != null && i >= 1 && i <= s.Length ? s[i - 1].ToString() : ""; }

		public static Guid StrToGuid(string s) { Guid g; return Guid.TryParse((s ?? "").Trim(), out g) ? g : Guid.Empty; }

		public static bool StartsWith(string s, string prefix) { return (s ?? "").StartsWith(prefix ?? "", StringComparison.Ordinal); }
		public static bool EndsWith(string s, string suffix) { return (s ?? "").EndsWith(suffix ?? "", StringComparison.Ordinal); }

		public static bool StrToBool(string s)
		{
			s = Trim(s).ToLowerInvariant();
			return s == "true" || s == "1" || s == "on" || s == "yes";
		}

		public static string BoolToStr(bool b) { return b ? "true" : "false"; }

		// "%1".."%9" are replaced by the arguments.
		public static string Format(string fmt, params object[] args)
		{
			var sb = new StringBuilder();
			fmt = fmt ?? "";
			for (int i = 0; i < fmt.Length; i++)
			{
				if (fmt[i] == '%' && i + 1 < fmt.Length && char.IsDigit(fmt[i + 1]) && fmt[i + 1] != '0')
				{
					int n = fmt[i + 1] - '1';
					if (args != null && n < args.Length) sb.Append(Convert.ToString(args[n], Inv));
					i++;
				}
				else sb.Append(fmt[i]);
			}
			return sb.ToString();
		}

		// Escapes a string so that it can stand inside a quoted script or attribute value.
		public static string EncodeString(string s)
		{
			return (s ?? "").Replace("\\", "\\\\").Replace("\"", "\\\"").Replace("\r", "\\r").Replace("\n", "\\n");
		}

		// The number rounded to dec decimals, right-aligned in a field of len characters; "*" fill
		// when it does not fit.
		public static string Str(decimal value, int len, int dec)
		{
			if (dec < 0) dec = 0;
			if (len < 1) len = 1;
			string s = Math.Round(value, dec, MidpointRounding.AwayFromZero).ToString("F" + dec, Inv);
			if (s.Length > len && dec > 0)
			{
				int fit = Math.Max(0, dec - (s.Length - len));
				s = Math.Round(value, fit, MidpointRounding.AwayFromZero).ToString("F" + fit, Inv);
				if (s.EndsWith(".")) s = s.TrimEnd('.');
			}
			if (s.Length > len) return new string('*', len);
			return s.PadLeft(len);
		}
		public static string Str(double value, int len, int dec) { return Str((decimal)value, len, dec); }
		public static string Str(long value, int len, int dec) { return Str((decimal)value, len, dec); }

		// Str with the leading blanks removed.
		public static string LTrimStr(decimal value, int len, int dec) { return LTrim(Str(value, len, dec)); }
		public static string LTrimStr(double value, int len, int dec) { return LTrimStr((decimal)value, len, dec); }
		public static string LTrimStr(long value, int len, int dec) { return LTrimStr((decimal)value, len, dec); }

		// Number to text with the given decimal point and thousands separator, right-aligned in len.
		public static string NToC(decimal value, int len, int dec, string decPoint, string thousandSep)
		{
			if (dec < 0) dec = 0;
			var nf = new NumberFormatInfo();
			nf.NumberDecimalSeparator = string.IsNullOrEmpty(decPoint) ? "." : decPoint;
			nf.NumberGroupSeparator = thousandSep ?? "";
			nf.NumberGroupSizes = new[] { 3 };
			nf.NegativeSign = "-";
			string s = Math.Round(value, dec, MidpointRounding.AwayFromZero).ToString((string.IsNullOrEmpty(thousandSep) ? "F" : "N") + dec, nf);
			if (len > 0 && s.Length > len) return new string('*', len);
			return len > 0 ? s.PadLeft(len) : s;
		}
		public static string NToC(double value, int len, int dec, string decPoint, string thousandSep) { return NToC((decimal)value, len, dec, decPoint, thousandSep); }
		public static string NToC(long value, int len, int dec, string decPoint, string thousandSep) { return NToC((decimal)value, len, dec, decPoint, thousandSep); }
	}
}
