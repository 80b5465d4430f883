// Stand-in for the runtime's date functions (GeneXus.Utils.DateTimeUtil), the context's local
// formats (context.localUtil: dates D/M/Y, decimal comma, as the pages' scripts declare) and the
// XML date-time text (GxDatetimeString). The empty date is DateTime.MinValue.
using System;
using System.Globalization;
using System.Text;
using GeneXus.Application;

namespace GeneXus.Utils
{
	public static class DateTimeUtil
	{
		static readonly CultureInfo Inv = CultureInfo.InvariantCulture;
		static readonly string[] DayNamesSpa = { "Domingo", "Lunes", "Martes", "Miércoles", "Jueves", "Viernes", "Sábado" };

		internal static bool IsEmpty(DateTime d) { return d == DateTime.MinValue; }
		static DateTime NoMs(DateTime d) { return new DateTime(d.Year, d.Month, d.Day, d.Hour, d.Minute, d.Second); }

		public static DateTime ResetTime(DateTime d) { return d.Date; }
		public static DateTime Today(IGxContext context) { return DateTime.Today; }
		public static DateTime Now(IGxContext context) { return NoMs(DateTime.Now); }
		// The database runs on this host, so its clock is this clock.
		public static DateTime ServerDate(IGxContext context, object dataStore) { return DateTime.Today; }
		public static DateTime ServerNow(IGxContext context, object dataStore) { return NoMs(DateTime.Now); }

		// Arithmetic on the empty date gives the empty date.
		public static DateTime DAdd(DateTime d, int days) { return IsEmpty(d) ? d : d.AddDays(days); }
		public static DateTime DAdd(DateTime d, double days) { return IsEmpty(d) ? d : d.AddDays(Math.Truncate(days)); }
		public static DateTime TAdd(DateTime d, long seconds) { return IsEmpty(d) ? d : d.AddSeconds(seconds); }
		public static DateTime TAdd(DateTime d, double seconds) { return IsEmpty(d) ? d : d.AddSeconds(seconds); }
		public static DateTime AddMth(DateTime d, int months) { return IsEmpty(d) ? d : d.AddMonths(months); }
		// a - b in seconds / days.
		public static long TDiff(DateTime a, DateTime b) { return (long)Math.Truncate((a - b).TotalSeconds); }
		public static int DDiff(DateTime a, DateTime b) { return (int)(a.Date - b.Date).TotalDays; }

		public static int Year(DateTime d) { return IsEmpty(d) ? 0 : d.Year; }
		public static int Month(DateTime d) { return IsEmpty(d) ? 0 : d.Month; }
		public static int Day(DateTime d) { return IsEmpty(d) ? 0 : d.Day; }
		public static int Hour(DateTime d) { return d.Hour; }
		public static int Minute(DateTime d) { return d.Minute; }
		public static int Second(DateTime d) { return d.Second; }
		public static int MilliSecond(DateTime d) { return d.Millisecond; }
		// 1 = Sunday .. 7 = Saturday; 0 for the empty date.
		public static short Dow(DateTime d) { return (short)(IsEmpty(d) ? 0 : (int)d.DayOfWeek + 1); }
		public static string CDow(DateTime d, string lang)
		{
			if (IsEmpty(d)) return "";
			if (lang != null && lang.StartsWith("eng", StringComparison.OrdinalIgnoreCase)) return d.DayOfWeek.ToString();
			return DayNamesSpa[(int)d.DayOfWeek];
		}
		public static DateTime DateEndOfMonth(DateTime d)
		{
			if (IsEmpty(d)) return d;
			return new DateTime(d.Year, d.Month, DateTime.DaysInMonth(d.Year, d.Month));
		}

		// Date format names to the codes that localUtil takes (1 = M/D/Y, 4 = Y/M/D, the others D/M/Y).
		public static int MapDateFormat(string fmt)
		{
			switch ((fmt ?? "").Trim().ToUpperInvariant())
			{
				case "MDY": return 1;
				case "YMD": return 4;
				default: return 2;
			}
		}
		public static int MapDateTimeFormat(string fmt) { return MapDateFormat(fmt); }

		// URL parameter form of a date (read back by localUtil.ParseDateParm).
		public static string FormatDateParm(DateTime d)
		{
			if (IsEmpty(d)) return "";
			return d.TimeOfDay == TimeSpan.Zero ? d.ToString("yyyyMMdd", Inv) : d.ToString("yyyyMMddHHmmss", Inv);
		}

		// XML text forms ("yyyy-MM-dd", "yyyy-MM-ddTHH:mm:ss").
		public static DateTime CToD2(string s) { return CToT2(s).Date; }
		public static DateTime CToT2(string s)
		{
			s = (s ?? "").Trim();
			if (s.Length == 0) return DateTime.MinValue;
			DateTime d;
			if (DateTime.TryParse(s, Inv, DateTimeStyles.AdjustToUniversal | DateTimeStyles.AssumeUniversal, out d))
				return (d.Year <= 1753 && d.Month == 1 && d.Day == 1) ? DateTime.MinValue : d;
			return DateTime.MinValue;
		}
		public static string TToC2(DateTime d) { return IsEmpty(d) ? "" : d.ToString("yyyy-MM-ddTHH:mm:ss", Inv); }
		public static string DToC2(DateTime d) { return IsEmpty(d) ? "" : d.ToString("yyyy-MM-dd", Inv); }
	}

	public class GxDatetimeString
	{
		public string value;
		public GxDatetimeString(DateTime d) { value = DateTimeUtil.TToC2(d); }
	}

	// The context's local formats: day/month/year dates, "," decimal point, "." thousands.
	public class LocalUtil
	{
		static readonly CultureInfo Inv = CultureInfo.InvariantCulture;
		public string DecimalPoint = ",";
		public string ThousandSep = ".";
		// Date order: 1 = M/D/Y, 2 = D/M/Y, 3 = Y/M/D. Format codes the callers pass: 1 = M/D/Y,
		// 4 = Y/M/D, any other (0, 2, 3) the context's order.
		public int DateFormat = 2;
		// Two-digit years below this are 20yy, the others 19yy.
		public int YearLimit = 40;

		int Order(int fmt) { return fmt == 1 ? 1 : fmt == 4 ? 3 : DateFormat; }

		public DateTime YMDToD(int y, int m, int d)
		{
			try { return new DateTime(y, m, d); } catch (Exception) { return DateTime.MinValue; }
		}

		public DateTime YMDHMSToT(int y, int m, int d, int h, int mi, int s)
		{
			try { return new DateTime(y, m, d, h, mi, s); } catch (Exception) { return DateTime.MinValue; }
		}

		public string Time() { return DateTime.Now.ToString("HH:mm:ss", Inv); }

		// Date text in the given order, year of 2 or 4 digits; blanks for the empty date.
		string DatePart(DateTime d, int fmt, string sep, int yearLen)
		{
			if (DateTimeUtil.IsEmpty(d))
				return "  " + sep + "  " + sep + new string(' ', yearLen);
			string dd = d.Day.ToString("00"), mm = d.Month.ToString("00");
			string yy = yearLen == 2 ? (d.Year % 100).ToString("00") : d.Year.ToString("0000");
			switch (Order(fmt))
			{
				case 1: return mm + sep + dd + sep + yy;
				case 3: return yy + sep + mm + sep + dd;
				default: return dd + sep + mm + sep + yy;
			}
		}

		// HH:mm (5), HH:mm:ss (8), HH:mm:ss.fff (12); hh with AM/PM when h12.
		static string TimePart(DateTime d, int len, string sep, bool h12)
		{
			int hour = h12 ? (d.Hour % 12 == 0 ? 12 : d.Hour % 12) : d.Hour;
			string t = hour.ToString("00") + sep + d.Minute.ToString("00") + sep + d.Second.ToString("00") + "." + d.Millisecond.ToString("000");
			if (len <= 0) return "";
			t = len < t.Length ? t.Substring(0, len) : t;
			return h12 ? t + (d.Hour < 12 ? " AM" : " PM") : t;
		}

		public string DToC(DateTime d, int fmt, string sep) { return DatePart(d, fmt, sep ?? "/", 4); }

		// dateLen 10 = four-digit year, 8 = two; timeLen 0 = no time; time12 1 = 12-hour clock.
		public string TToC(DateTime d, int dateLen, int timeLen, int time12, int dateFmt, string dsep, string tsep, string dtsep)
		{
			string date = dateLen > 0 ? DatePart(d, dateFmt, dsep ?? "/", dateLen >= 10 ? 4 : 2) : "";
			if (timeLen <= 0) return date;
			string time = DateTimeUtil.IsEmpty(d) ? new string(' ', Math.Min(timeLen, 12)) : TimePart(d, timeLen, tsep ?? ":", time12 == 1);
			return date.Length == 0 ? time : date + (dtsep ?? " ") + time;
		}

		// Reads a date (and an optional time) in the given order; the empty date for blank or bad text.
		public DateTime CToT(string s, int fmt)
		{
			DateTime r;
			return TryParse(s, fmt, out r) ? r : DateTime.MinValue;
		}
		public DateTime CToT(string s) { return CToT(s, 0); }
		public DateTime CToD(string s, int fmt) { return CToT(s, fmt).Date; }
		public DateTime CToD(string s) { return CToD(s, 0); }

		// 1 if the text is a valid (or empty) date, else 0.
		public int VCDate(string s, int fmt) { DateTime r; return TryParse(s, fmt, out r) ? 1 : 0; }
		public int VCDateTime(string s, int fmt, int timeFmt) { DateTime r; return TryParse(s, fmt, out r) ? 1 : 0; }

		bool TryParse(string s, int fmt, out DateTime result)
		{
			result = DateTime.MinValue;
			s = (s ?? "").Trim();
			if (s.Length == 0) return true;
			var nums = new System.Collections.Generic.List<int>();
			var lens = new System.Collections.Generic.List<int>();
			string run0 = null;
			int i = 0;
			bool pm = false, am = false;
			while (i < s.Length)
			{
				if (char.IsDigit(s[i]))
				{
					int j = i;
					while (j < s.Length && char.IsDigit(s[j])) j++;
					if (run0 == null) run0 = s.Substring(i, j - i);
					nums.Add(j - i > 9 ? 0 : int.Parse(s.Substring(i, j - i), Inv));
					lens.Add(j - i);
					i = j;
				}
				else
				{
					string rest = s.Substring(i).ToUpperInvariant();
					if (rest.StartsWith("PM")) pm = true;
					if (rest.StartsWith("AM")) am = true;
					i++;
				}
			}
			if (nums.Count == 0) return true; // only separators: the empty date
			int y, m, d;
			if (nums.Count == 1 && (lens[0] == 8 || lens[0] == 14))
			{
				// yyyyMMdd[HHmmss]
				string t = run0;
				y = int.Parse(t.Substring(0, 4), Inv); m = int.Parse(t.Substring(4, 2), Inv); d = int.Parse(t.Substring(6, 2), Inv);
				nums = new System.Collections.Generic.List<int> { y, m, d };
				lens = new System.Collections.Generic.List<int> { 4, 2, 2 };
				if (t.Length == 14) { nums.Add(int.Parse(t.Substring(8, 2), Inv)); nums.Add(int.Parse(t.Substring(10, 2), Inv)); nums.Add(int.Parse(t.Substring(12, 2), Inv)); }
			}
			else if (nums.Count < 3) return false;
			else if (lens[0] == 4) { y = nums[0]; m = nums[1]; d = nums[2]; }
			else
			{
				switch (Order(fmt))
				{
					case 1: m = nums[0]; d = nums[1]; y = nums[2]; break;
					case 3: y = nums[0]; m = nums[1]; d = nums[2]; break;
					default: d = nums[0]; m = nums[1]; y = nums[2]; break;
				}
				if (lens[Order(fmt) == 3 ? 0 : 2] <= 2) y += y < YearLimit ? 2000 : 1900;
			}
			int h = nums.Count > 3 ? nums[3] : 0, mi = nums.Count > 4 ? nums[4] : 0, sec = nums.Count > 5 ? nums[5] : 0;
			if (pm && h < 12) h += 12;
			if (am && h == 12) h = 0;
			if (y == 0 && m == 0 && d == 0) return true;
			try { result = new DateTime(y, m, d, h, mi, sec); }
			catch (Exception) { return false; }
			if (result.Year == 1753 && result.Month == 1 && result.Day == 1 && result.TimeOfDay == TimeSpan.Zero) result = DateTime.MinValue;
			return true;
		}

		public DateTime ParseDateParm(string s) { return CToT(s, 0).Date; }
		public DateTime ParseDTimeParm(string s) { return CToT(s, 0); }

		// Text to number with the given decimal point and thousands separator; 0 if not a number.
		public decimal CToN(string s, string decPoint, string thousandSep)
		{
			s = (s ?? "").Trim();
			if (!string.IsNullOrEmpty(thousandSep)) s = s.Replace(thousandSep, "");
			if (!string.IsNullOrEmpty(decPoint) && decPoint != ".") s = s.Replace(decPoint, ".");
			decimal d;
			return decimal.TryParse(s, NumberStyles.Float, Inv, out d) ? d : 0;
		}
		public decimal CToN(string s) { return CToN(s, DecimalPoint, ThousandSep); }

		// --- Format: values through a picture ---

		public string Format(string s, string picture)
		{
			s = s ?? "";
			if (picture != null && picture.StartsWith("@!")) return s.ToUpper();
			return s;
		}
		public string Format(bool b, string picture) { return StringUtil.BoolToStr(b); }
		public string Format(long v, string picture) { return Format((decimal)v, picture); }
		public string Format(double v, string picture) { return Format((decimal)v, picture); }

		public string Format(DateTime d, string picture)
		{
			picture = picture ?? "";
			if (picture.Trim().Length == 0)
				return d.TimeOfDay == TimeSpan.Zero ? DatePart(d, 0, "/", 2) : TToC(d, 8, 5, 0, 0, "/", ":", " ");
			string datePic = picture, timePic = "";
			int sp = picture.IndexOf(' ');
			if (sp >= 0) { datePic = picture.Substring(0, sp); timePic = picture.Substring(sp + 1); }
			else if (picture.IndexOf('/') < 0 && picture.IndexOf(':') >= 0) { datePic = ""; timePic = picture; }
			var sb = new StringBuilder();
			if (datePic.Length > 0)
			{
				string[] g = datePic.Split('/');
				int yl = g.Length == 3 ? (DateFormat == 3 ? g[0].Length : g[2].Length) : 2;
				sb.Append(DatePart(d, 0, "/", yl >= 4 ? 4 : 2));
			}
			if (timePic.Length > 0)
			{
				if (sb.Length > 0) sb.Append(' ');
				sb.Append(DateTimeUtil.IsEmpty(d) ? Blank(timePic) : TimePart(d, timePic.Length, ":", false));
			}
			return sb.ToString();
		}

		static string Blank(string pic)
		{
			var sb = new StringBuilder();
			foreach (char c in pic) sb.Append(c == '9' ? ' ' : c);
			return sb.ToString();
		}

		public string Format(decimal v, string picture)
		{
			picture = picture ?? "";
			if (picture.Trim().Length == 0)
				return v.ToString(Inv).Replace(".", DecimalPoint);
			int dp = picture.IndexOf('.');
			string intPic = dp >= 0 ? picture.Substring(0, dp) : picture;
			string decPic = dp >= 0 ? picture.Substring(dp + 1) : "";
			int dec = 0;
			foreach (char c in decPic) if (c == '9' || c == 'Z') dec++;
			bool neg = v < 0;
			decimal a = Math.Round(Math.Abs(v), dec, MidpointRounding.AwayFromZero);
			if (picture.IndexOf('9') < 0 && a == 0) return new string(' ', picture.Length);
			string digits = a.ToString("F" + dec, Inv);
			string intDigits = dec > 0 ? digits.Substring(0, digits.IndexOf('.')) : digits;
			string fracDigits = dec > 0 ? digits.Substring(digits.IndexOf('.') + 1) : "";
			if (intDigits == "0") intDigits = "";
			// integer part, right to left
			var outc = new char[intPic.Length];
			int k = intDigits.Length - 1;
			for (int p = intPic.Length - 1; p >= 0; p--)
			{
				char c = intPic[p];
				if (c == '9' || c == 'Z')
				{
					if (k >= 0) outc[p] = intDigits[k--];
					else outc[p] = c == '9' ? '0' : ' ';
				}
				else if (c == ',')
				{
					bool more = k >= 0;
					if (!more) for (int q = p - 1; q >= 0; q--) if (intPic[q] == '9') { more = true; break; }
					outc[p] = more ? ThousandSep[0] : ' ';
				}
				else outc[p] = c;
			}
			if (k >= 0) return new string('*', picture.Length);
			string ip = new string(outc);
			if (neg)
			{
				int first = 0;
				while (first < ip.Length && ip[first] == ' ') first++;
				ip = first > 0 ? ip.Substring(0, first - 1) + "-" + ip.Substring(first) : "-" + ip;
			}
			if (dp < 0) return ip;
			var fr = new StringBuilder();
			int f = 0;
			foreach (char c in decPic) fr.Append((c == '9' || c == 'Z') ? fracDigits[f++] : c);
			return ip + DecimalPoint + fr;
		}
	}
}
