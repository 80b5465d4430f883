// Stand-in for the runtime's text helpers (GeneXus.Utils): regular-expression split (GxRegex) and
// line wrapping of long text (LVCharUtil).
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace GeneXus.Utils
{
	public static class GxRegex
	{
		public static GxSimpleCollection<string> Split(string s, string pattern)
		{
			var c = new GxSimpleCollection<string>();
			foreach (string x in Regex.Split(s ?? "", pattern ?? "")) c.Add(x);
			return c;
		}
	}

	public static class LVCharUtil
	{
		// Breaks text into lines of at most width characters, at blanks where possible.
		static List<string> Wrap(string s, int width)
		{
			var lines = new List<string>();
			if (width <= 0) width = 1;
			foreach (string para in (s ?? "").Replace("\r\n", "\n").Split('\n'))
			{
				string rest = para;
				while (rest.Length > width)
				{
					int cut = rest.LastIndexOf(' ', width);
					if (cut <= 0) cut = width;
					lines.Add(rest.Substring(0, cut).TrimEnd());
					rest = rest.Substring(cut).TrimStart();
				}
				lines.Add(rest);
			}
			return lines;
		}

		public static int LinesWrap(string s, int width) { return Wrap(s, width).Count; }

		// The n-th line (1-based) of the wrapped text; "" past the end.
		public static string GetLineWrap(string s, int n, int width)
		{
			var l = Wrap(s, width);
			return n >= 1 && n <= l.Count ? l[n - 1] : "";
		}
	}
}
