// Stand-in for the runtime's geographic point (GeneXus.Utils.Geospatial) as the query viewer (002)
// uses it: a point read from and written as well-known text, POINT (longitude latitude).
using System;
using System.Globalization;
using System.Text.RegularExpressions;

namespace GeneXus.Utils
{
	[Serializable]
	public class Geospatial
	{
		static readonly Regex point = new Regex(@"^\s*POINT\s*\(\s*([-+0-9.eE]+)\s+([-+0-9.eE]+)\s*\)\s*$", RegexOptions.IgnoreCase);
		bool empty = true;

		public double Latitude { get; private set; }
		public double Longitude { get; private set; }

		public Geospatial() { }

		public Geospatial(decimal latitude, decimal longitude)
		{
			Latitude = (double)latitude;
			Longitude = (double)longitude;
			empty = false;
		}

		// Well-known text of a point; anything else gives the empty point.
		public Geospatial(string wkt)
		{
			Match m = point.Match(wkt ?? "");
			if (!m.Success)
				return;
			Longitude = double.Parse(m.Groups[1].Value, CultureInfo.InvariantCulture);
			Latitude = double.Parse(m.Groups[2].Value, CultureInfo.InvariantCulture);
			empty = false;
		}

		public static bool IsNullOrEmpty(Geospatial g)
		{
			return g == null || g.empty;
		}

		public override string ToString()
		{
			return empty ? "" : "POINT (" + Longitude.ToString("R", CultureInfo.InvariantCulture) + " " + Latitude.ToString("R", CultureInfo.InvariantCulture) + ")";
		}
	}
}
