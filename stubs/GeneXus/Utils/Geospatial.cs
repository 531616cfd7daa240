// Stand-in for the GeneXus runtime: Geospatial, a point or a line kept as well-known text (WKT,
// "POINT (longitude latitude)", "LINESTRING (x y,x y)"), as the core module's directions and location
// objects build, parse and send it.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace GeneXus.Utils
{
	[Serializable]
	public partial class Geospatial
	{
		string kind = "POINT";
		readonly List<double[]> points = new List<double[]>();

		public Geospatial() : this("")
		{
		}

		public Geospatial(decimal latitude, decimal longitude)
		{
			points.Add(new[] { (double)longitude, (double)latitude });
		}

		/// <summary>Parses well-known text; an empty or unreadable text gives an empty point.</summary>
		public Geospatial(string wkt)
		{
			wkt = (wkt ?? "").Trim();
			int open = wkt.IndexOf('(');
			if (open <= 0 || !wkt.EndsWith(")"))
				return;
			kind = wkt.Substring(0, open).Trim().ToUpperInvariant();
			foreach (string pair in wkt.Substring(open + 1, wkt.Length - open - 2).Split(','))
			{
				string[] xy = pair.Trim().Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
				if (xy.Length == 2 && double.TryParse(xy[0], NumberStyles.Float, CultureInfo.InvariantCulture, out double x)
					&& double.TryParse(xy[1], NumberStyles.Float, CultureInfo.InvariantCulture, out double y))
					points.Add(new[] { x, y });
			}
		}

		/// <summary>The first point's latitude (y), 0 when there is none.</summary>
		public double Latitude => points.Count > 0 ? points[0][1] : 0;

		/// <summary>The first point's longitude (x), 0 when there is none.</summary>
		public double Longitude => points.Count > 0 ? points[0][0] : 0;

		public override string ToString()
		{
			if (points.Count == 0)
				return kind == "POINT" ? "" : kind + " (EMPTY)";
			return kind + " (" + string.Join(",", points.Select(p => p[0].ToString("R", CultureInfo.InvariantCulture) + " " + p[1].ToString("R", CultureInfo.InvariantCulture))) + ")";
		}
	}
}
