// Stand-in for the GeneXus runtime: the text forms of dates that the SDTs write into XML
// (the "_Nullable" members); the SDTs read them back through DateTimeUtil.CToD2.
using System;
using System.Globalization;

namespace GeneXus.Utils
{
	/// <summary>A date as yyyy-MM-dd.</summary>
	public partial class GxDateString
	{
		public GxDateString(DateTime d)
		{
			value = d.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
		}

		public string value;
	}

	/// <summary>A date and time as yyyy-MM-ddTHH:mm:ss.</summary>
	public partial class GxDatetimeString
	{
		public GxDatetimeString(DateTime d)
		{
			value = d.ToString("yyyy-MM-ddTHH:mm:ss", CultureInfo.InvariantCulture);
		}

		public string value;
	}
}
