// Stand-in for the runtime's SQL Server driver: adapts the generated code's SQL to SQLite when it runs.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace GeneXus.Data.NTier
{
	/// <summary>Rewrites, at run time, what SQLite does not take: table and query hints, TOP n,
	/// OFFSET/FETCH, CONVERT (the empty date literal among them), GETDATE/GETUTCDATE,
	/// SCOPE_IDENTITY, LEN/SUBSTRING/ISNULL, DATEADD/DATEDIFF units (and YEAR, as SQLite functions), [DB]..[T] and owner prefixes,
	/// @name and :name parameters (to positional ?), and + next to text (to ||); LIKE's sets (a function).</summary>
	internal static class SqlDialect
	{
		const RegexOptions I = RegexOptions.IgnoreCase | RegexOptions.CultureInvariant;
		const string Arg = @"((?:[^(),']|'[^']*'|\((?:[^()]|\([^()]*\))*\))+)";
		static readonly Regex hints = new Regex(@"\s*\bWITH\s*\(\s*(?:NOLOCK|UPDLOCK|ROWLOCK|HOLDLOCK|READPAST|READUNCOMMITTED|PAGLOCK|TABLOCK|XLOCK)(?:\s*,\s*\w+)*\s*\)", I);
		static readonly Regex withUr = new Regex(@"\s+WITH\s+UR\b", I);
		static readonly Regex option = new Regex(@"\s*\bOPTION\s*\([^)]*\)", I);
		static readonly Regex dateLiteral = new Regex(@"\bconvert\s*\(\s*DATETIME\s*,\s*'(\d{4})(\d{2})(\d{2})'\s*,\s*112\s*\)", I);
		static readonly Regex convert = new Regex(@"\bconvert\s*\(\s*(\w+)\s*(?:\(\s*\d+(?:\s*,\s*\d+)?\s*\))?\s*," + Arg + @"(?:,\s*\d+\s*)?\)", I);
		static readonly Regex datePart = new Regex(@"\b(DATEADD|DATEDIFF)\s*\(\s*([A-Za-z]+)\s*,", I);
		static readonly Regex offsetFetch = new Regex(@"\bOFFSET\s+(\S+)\s+ROWS?\s+FETCH\s+(?:NEXT|FIRST)\s+(\S+)\s+ROWS?\s+ONLY\b", I);
		static readonly Regex fetchFirst = new Regex(@"\bFETCH\s+FIRST\s+(\S+)\s+ROWS?\s+ONLY\b", I);
		static readonly Regex otherDb = new Regex(@"(?:\[(\w+)\]|\b(\w+))\s*\.\s*(?:\[dbo\]|dbo)?\s*\.\s*(?=(\[?\w+)\]?)", I);
		static readonly Regex owner = new Regex(@"\b(FROM|JOIN|INTO|UPDATE)([\s(]+)(\w+)\.(?=\w)", I);
		static readonly Regex[] functions = {
			new Regex(@"\bGETDATE\s*\(\s*\)", I), new Regex(@"\bGETUTCDATE\s*\(\s*\)", I),
			new Regex(@"\bSCOPE_IDENTITY\s*\(\s*\)|@@IDENTITY\b", I), new Regex(@"\bLEN\s*\(", I),
			new Regex(@"\bSUBSTRING\s*\(", I), new Regex(@"\bISNULL\s*\(", I) };
		static readonly string[] sqliteFunctions = { "datetime('now','localtime')", "datetime('now')", "last_insert_rowid()", "LENGTH(", "SUBSTR(", "IFNULL(" };
		internal static readonly Regex SysDatabases = new Regex(@"\bsysdatabases\b", I);

		/// <summary>Returns the SQLite text of sql with positional (?) parameters; parmIndex gets,
		/// for each ?, the index of the parameter definition that gives its value (-1: none).
		/// schemaOf maps a database named in [DB]..[T] to the prefix to use ("" or "[DB].").</summary>
		internal static string Translate(string sql, ParDef[] defs, bool[] active, Func<string, string> schemaOf, out List<int> parmIndex)
		{
			sql = hints.Replace(sql, "");
			sql = withUr.Replace(sql, "");
			sql = option.Replace(sql, "");
			sql = dateLiteral.Replace(sql, "'$1-$2-$3 00:00:00'");
			sql = convert.Replace(sql, ConvertCall);
			sql = datePart.Replace(sql, "$1('$2',");
			for (int i = 0; i < functions.Length; i++)
				sql = functions[i].Replace(sql, sqliteFunctions[i]);
			sql = offsetFetch.Replace(sql, "LIMIT $2 OFFSET $1");
			sql = fetchFirst.Replace(sql, "LIMIT $1");
			sql = otherDb.Replace(sql, m => SysDatabases.IsMatch(m.Groups[3].Value) ? "" : schemaOf(m.Groups[1].Success ? m.Groups[1].Value : m.Groups[2].Value));
			sql = owner.Replace(sql, m => m.Groups[3].Value.Equals("temp", StringComparison.OrdinalIgnoreCase) ? m.Value : m.Groups[1].Value + m.Groups[2].Value);
			return Tokens(sql, defs, active, out parmIndex);
		}

		static string ConvertCall(Match m)
		{
			string type = m.Groups[1].Value.ToLowerInvariant();
			string arg = m.Groups[2].Value.Trim();
			if (type.Contains("date") || type.Contains("time"))
				return arg;
			if (type.Contains("binary") || type == "image")
				return "CAST(" + arg + " AS BLOB)";
			if (type.Contains("char") || type.Contains("text"))
				return "CAST(" + arg + " AS TEXT)";
			if (type.Contains("int") || type == "bit")
				return "CAST(" + arg + " AS INTEGER)";
			return "CAST(" + arg + " AS NUMERIC)";
		}

		enum Kind { Space, Str, Name, Word, Parm, Other }

		class Tok
		{
			internal Kind Kind;
			internal string Text;
			internal string Parm;
		}

		static List<Tok> Tokenize(string sql)
		{
			List<Tok> toks = new List<Tok>();
			int i = 0;
			while (i < sql.Length)
			{
				char c = sql[i];
				int start = i;
				Kind k;
				string parm = null;
				if (char.IsWhiteSpace(c))
				{
					while (i < sql.Length && char.IsWhiteSpace(sql[i])) i++;
					k = Kind.Space;
				}
				else if (c == '\'')
				{
					for (i++; i < sql.Length; i++)
					{
						if (sql[i] != '\'')
							continue;
						if (i + 1 < sql.Length && sql[i + 1] == '\'')
							i++;
						else
							break;
					}
					i++;
					k = Kind.Str;
				}
				else if (c == '[' || c == '"')
				{
					char close = c == '[' ? ']' : '"';
					for (i++; i < sql.Length && sql[i] != close; i++) { }
					i++;
					k = Kind.Name;
				}
				else if ((c == '@' || c == ':') && i + 1 < sql.Length && (char.IsLetter(sql[i + 1]) || sql[i + 1] == '_'))
				{
					i++;
					while (i < sql.Length && (char.IsLetterOrDigit(sql[i]) || sql[i] == '_')) i++;
					k = Kind.Parm;
					parm = sql.Substring(start + 1, i - start - 1);
				}
				else if (char.IsLetterOrDigit(c) || c == '_')
				{
					while (i < sql.Length && (char.IsLetterOrDigit(sql[i]) || sql[i] == '_')) i++;
					k = Kind.Word;
				}
				else
				{
					i++;
					k = Kind.Other;
				}
				if (i > sql.Length) i = sql.Length;
				toks.Add(new Tok { Kind = k, Text = sql.Substring(start, i - start), Parm = parm });
			}
			return toks;
		}

		static string Tokens(string sql, ParDef[] defs, bool[] active, out List<int> parmIndex)
		{
			List<Tok> toks = Tokenize(sql);
			// Parameters: by name where a definition has the placeholder's name, else in order.
			Dictionary<string, int> byName = new Dictionary<string, int>(StringComparer.OrdinalIgnoreCase);
			List<string> unmatched = new List<string>();
			bool[] used = new bool[defs.Length];
			foreach (Tok t in toks)
			{
				if (t.Kind != Kind.Parm || byName.ContainsKey(t.Parm))
					continue;
				int d = Array.FindIndex(defs, p => p.BareName.Equals(t.Parm, StringComparison.OrdinalIgnoreCase));
				if (d >= 0 && active[d] && !used[d])
				{
					byName[t.Parm] = d;
					used[d] = true;
				}
				else
				{
					byName[t.Parm] = -1;
					unmatched.Add(t.Parm);
				}
			}
			int next = 0;
			foreach (string name in unmatched)
			{
				while (next < defs.Length && (used[next] || !active[next])) next++;
				if (next < defs.Length)
				{
					byName[name] = next;
					used[next] = true;
				}
			}
			// SELECT TOP n: LIMIT n at the end of that SELECT. '+' next to text: '||'.
			List<int[]> tops = new List<int[]>();
			int depth = 0;
			StringBuilder sb = new StringBuilder();
			parmIndex = new List<int>();
			for (int i = 0; i < toks.Count; i++)
			{
				Tok t = toks[i];
				if (t.Kind == Kind.Word && t.Text.Equals("SELECT", StringComparison.OrdinalIgnoreCase))
				{
					int j = Skip(toks, i + 1);
					if (j < toks.Count && toks[j].Text.Equals("TOP", StringComparison.OrdinalIgnoreCase))
					{
						int n = Skip(toks, j + 1);
						bool paren = n < toks.Count && toks[n].Text == "(";
						if (paren) n = Skip(toks, n + 1);
						int count;
						if (n < toks.Count && int.TryParse(toks[n].Text, out count))
						{
							if (paren) n = Skip(toks, n + 1);
							tops.Add(new int[] { depth, count });
							sb.Append(t.Text);
							i = n;
							continue;
						}
					}
				}
				else if (t.Text == "(")
					depth++;
				else if (t.Text == ")" || t.Text == ";")
				{
					while (tops.Count > 0 && tops[tops.Count - 1][0] == depth)
					{
						sb.Append(" LIMIT " + tops[tops.Count - 1][1] + " ");
						tops.RemoveAt(tops.Count - 1);
					}
					if (t.Text == ")") depth--;
				}
				else if (t.Text == "+" && (Texty(toks, Back(toks, i - 1), byName, defs) || Texty(toks, Skip(toks, i + 1), byName, defs)))
				{
					sb.Append("||");
					continue;
				}
				else if (t.Kind == Kind.Parm)
				{
					sb.Append('?');
					parmIndex.Add(byName[t.Parm]);
					continue;
				}
				sb.Append(t.Text);
			}
			for (int k = tops.Count - 1; k >= 0; k--)
				sb.Append(" LIMIT " + tops[k][1]);
			return sb.ToString();
		}

		static int Skip(List<Tok> toks, int i)
		{
			while (i < toks.Count && toks[i].Kind == Kind.Space) i++;
			return i;
		}

		static int Back(List<Tok> toks, int i)
		{
			while (i >= 0 && toks[i].Kind == Kind.Space) i--;
			return i;
		}

		static bool Texty(List<Tok> toks, int i, Dictionary<string, int> byName, ParDef[] defs)
		{
			if (i < 0 || i >= toks.Count)
				return false;
			if (toks[i].Kind == Kind.Str)
				return true;
			int d;
			return toks[i].Kind == Kind.Parm && byName.TryGetValue(toks[i].Parm, out d) && d >= 0 && defs[d].IsChar;
		}

		static bool registered;

		internal static void RegisterFunctions()
		{
			if (registered)
				return;
			SqliteFunction.RegisterFunction(typeof(DateAddFunction));
			SqliteFunction.RegisterFunction(typeof(DateDiffFunction));
			SqliteFunction.RegisterFunction(typeof(LikeFunction));
			SqliteFunction.RegisterFunction(typeof(YearFunction));
			registered = true;
		}

		/// <summary>A date argument of DATEADD/DATEDIFF: stored text, or a day number from 1900-01-01
		/// (SQL Server's reading of 0).</summary>
		internal static DateTime DateArg(object v)
		{
			if (v is long || v is double)
				return new DateTime(1900, 1, 1).AddDays(Convert.ToDouble(v));
			return GxDbValue.ToDateTime(v);
		}

		internal static string Unit(object v)
		{
			switch (Convert.ToString(v).ToLowerInvariant())
			{
				case "yy": case "yyyy": case "year": return "y";
				case "qq": case "q": case "quarter": return "q";
				case "mm": case "m": case "month": return "m";
				case "wk": case "ww": case "week": return "w";
				case "hh": case "hour": return "h";
				case "mi": case "n": case "minute": return "n";
				case "ss": case "s": case "second": return "s";
				default: return "d";
			}
		}
	}

	/// <summary>LIKE as SQL Server reads its pattern (SQLite's own knows no sets): % any text, _ one
	/// character, [abc], [a-c] one of a set, [^abc] none of it; case-insensitive, as the collation was.
	/// SQLite calls like(pattern, value) for "value LIKE pattern".</summary>
	[SqliteFunction(Name = "like", Arguments = 2, FuncType = FunctionType.Scalar)]
	internal class LikeFunction : SqliteFunction
	{
		static readonly System.Collections.Concurrent.ConcurrentDictionary<string, Regex> patterns = new System.Collections.Concurrent.ConcurrentDictionary<string, Regex>();

		public override object Invoke(object[] args)
		{
			if (args[0] is DBNull || args[1] is DBNull)
				return DBNull.Value;
			Regex re = patterns.GetOrAdd(Convert.ToString(args[0], CultureInfo.InvariantCulture), ToRegex);
			return re.IsMatch(Convert.ToString(args[1], CultureInfo.InvariantCulture)) ? 1L : 0L;
		}

		static Regex ToRegex(string pattern)
		{
			StringBuilder sb = new StringBuilder("^");
			for (int i = 0; i < pattern.Length; i++)
			{
				char c = pattern[i];
				int close = c == '[' ? pattern.IndexOf(']', i + 2) : -1;
				if (c == '%')
					sb.Append(".*");
				else if (c == '_')
					sb.Append('.');
				else if (close > 0)
				{
					string set = pattern.Substring(i + 1, close - i - 1);
					bool not = set.StartsWith("^");
					sb.Append(not ? "[^" : "[").Append(Regex.Escape(not ? set.Substring(1) : set).Replace("]", "\\]")).Append(']');
					i = close;
				}
				else
					sb.Append(Regex.Escape(c.ToString()));
			}
			return new Regex(sb.Append('$').ToString(), RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.CultureInvariant);
		}
	}

	[SqliteFunction(Name = "DATEADD", Arguments = 3, FuncType = FunctionType.Scalar)]
	internal class DateAddFunction : SqliteFunction
	{
		public override object Invoke(object[] args)
		{
			if (args[1] is DBNull || args[2] is DBNull)
				return DBNull.Value;
			DateTime d = SqlDialect.DateArg(args[2]);
			int n = Convert.ToInt32(args[1], CultureInfo.InvariantCulture);
			switch (SqlDialect.Unit(args[0]))
			{
				case "y": d = d.AddYears(n); break;
				case "q": d = d.AddMonths(3 * n); break;
				case "m": d = d.AddMonths(n); break;
				case "w": d = d.AddDays(7 * n); break;
				case "h": d = d.AddHours(n); break;
				case "n": d = d.AddMinutes(n); break;
				case "s": d = d.AddSeconds(n); break;
				default: d = d.AddDays(n); break;
			}
			return d.ToString(GxDbValue.DateFormat, CultureInfo.InvariantCulture);
		}
	}

	[SqliteFunction(Name = "YEAR", Arguments = 1, FuncType = FunctionType.Scalar)]
	internal class YearFunction : SqliteFunction
	{
		public override object Invoke(object[] args)
		{
			if (args[0] is DBNull)
				return DBNull.Value;
			return (long)SqlDialect.DateArg(args[0]).Year;
		}
	}

	[SqliteFunction(Name = "DATEDIFF", Arguments = 3, FuncType = FunctionType.Scalar)]
	internal class DateDiffFunction : SqliteFunction
	{
		/// <summary>Counts the unit's boundaries crossed from the second to the third argument.</summary>
		public override object Invoke(object[] args)
		{
			if (args[1] is DBNull || args[2] is DBNull)
				return DBNull.Value;
			DateTime a = SqlDialect.DateArg(args[1]), b = SqlDialect.DateArg(args[2]);
			switch (SqlDialect.Unit(args[0]))
			{
				case "y": return (long)(b.Year - a.Year);
				case "q": return (long)((b.Year - a.Year) * 4 + (b.Month - 1) / 3 - (a.Month - 1) / 3);
				case "m": return (long)((b.Year - a.Year) * 12 + b.Month - a.Month);
				case "w": return (long)Math.Floor((b.Date.AddDays(-(int)b.DayOfWeek) - a.Date.AddDays(-(int)a.DayOfWeek)).TotalDays / 7);
				case "h": return (long)Math.Floor((Trunc(b, TimeSpan.TicksPerHour) - Trunc(a, TimeSpan.TicksPerHour)).TotalHours);
				case "n": return (long)Math.Floor((Trunc(b, TimeSpan.TicksPerMinute) - Trunc(a, TimeSpan.TicksPerMinute)).TotalMinutes);
				case "s": return (long)Math.Floor((Trunc(b, TimeSpan.TicksPerSecond) - Trunc(a, TimeSpan.TicksPerSecond)).TotalSeconds);
				default: return (long)(b.Date - a.Date).TotalDays;
			}
		}

		static DateTime Trunc(DateTime d, long ticks)
		{
			return new DateTime(d.Ticks - d.Ticks % ticks);
		}
	}
}
