// Stand-in for the query viewer's native class gxpl_Config (wrapped by Sdtgxpl_Config in 033), written
// from its callers in 002: the settings of the query viewer, read from queryviewer.ini in the web root
// (lines key=value; a missing file or key takes the default given here).
using System;
using System.Collections.Generic;
using System.IO;

namespace QueryViewer.Services
{
	public class gxpl_Config
	{
		static Dictionary<string, string> settings;

		static string Setting(string key, string defaultValue)
		{
			if (settings == null)
			{
				Dictionary<string, string> s = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
				string file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "queryviewer.ini");
				if (File.Exists(file))
					foreach (string line in File.ReadAllLines(file))
					{
						int eq = line.IndexOf('=');
						if (eq > 0 && !line.TrimStart().StartsWith("#"))
							s[line.Substring(0, eq).Trim()] = line.Substring(eq + 1).Trim();
					}
				settings = s;
			}
			string v;
			return settings.TryGetValue(key, out v) && v.Length > 0 ? v : defaultValue;
		}

		// The DBMS whose SQL the queries are written in (one of gxdomaingxpl_dbms); the data layer
		// runs it on its own database.
		public string GetDBMS(string dsName)
		{
			return Setting("DBMS", "SQLServer");
		}

		// Order of day, month and year in dates: DMY, MDY or YMD.
		public string GetDateFmt(string language)
		{
			return Setting("DateFormat", "DMY");
		}

		// Two-digit years below it are taken as 20xx, the others as 19xx.
		public int GetYearLimit()
		{
			return int.Parse(Setting("YearLimit", "40"));
		}

		public string GetDecimalPoint(string language)
		{
			return Setting("DecimalPoint", ".");
		}

		public string GetDB2iSeriesDateDatatype(string dsName)
		{
			return Setting("DB2iSeriesDateDatatype", "");
		}

		// The namespace of the application's objects (data providers among them).
		public string GetNamespace()
		{
			return Setting("Namespace", "GeneXus.Programs");
		}

		public bool GetEnableIntegratedSecurity()
		{
			string v = Setting("EnableIntegratedSecurity", "N");
			return v.Equals("Y", StringComparison.OrdinalIgnoreCase) || v.Equals("true", StringComparison.OrdinalIgnoreCase);
		}
	}
}
