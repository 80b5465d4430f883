// Stand-in for the runtime's number functions (GeneXus.Utils.NumberUtil).
using System;
using System.Globalization;

namespace GeneXus.Utils
{
	public static class NumberUtil
	{
		// Reads the leading number of s (blanks skipped) with the given decimal point; 0 if none.
		// Blanks after leading zeros are skipped too: PadL(Str(7, 8, 0), 10, "0") ("00       7") reads 7.
		public static decimal Val(string s, string decPoint)
		{
			s = (s ?? "").Trim();
			char dp = string.IsNullOrEmpty(decPoint) ? '.' : decPoint[0];
			int i = 0;
			var sb = new System.Text.StringBuilder();
			if (i < s.Length && (s[i] == '-' || s[i] == '+')) { if (s[i] == '-') sb.Append('-'); i++; }
			bool dot = false, digits = false;
			for (; i < s.Length; i++)
			{
				char c = s[i];
				if (char.IsDigit(c)) { sb.Append(c); digits = true; }
				else if (c == ' ' && digits && !dot && sb.ToString().TrimStart('-').Trim('0').Length == 0) { }
				else if (c == dp && !dot) { sb.Append('.'); dot = true; }
				else break;
			}
			if (!digits) return 0;
			decimal d;
			return decimal.TryParse(sb.ToString(), NumberStyles.Number, CultureInfo.InvariantCulture, out d) ? d : 0;
		}
		public static decimal Val(string s) { return Val(s, "."); }

		// Integer part (truncated toward zero).
		public static long Int(decimal d) { return (long)decimal.Truncate(d); }
		public static long Int(double d) { return (long)Math.Truncate(d); }
		public static long Int(long d) { return d; }

		public static decimal Dec(decimal d) { return d; }
		public static decimal Dec(double d) { return (decimal)d; }

		public static decimal Round(decimal d, int dec) { return Math.Round(d, dec, MidpointRounding.AwayFromZero); }
		public static double Round(double d, int dec) { return Math.Round(d, dec, MidpointRounding.AwayFromZero); }
	}
}
