// Stand-in for the GeneXus runtime (see shared/design.md): date and time arithmetic. DateTime.MinValue
// is the empty date: its parts read 0, arithmetic leaves it empty, and it is written as "".
using System;
using System.Globalization;
using GeneXus.Application;

namespace GeneXus.Utils
{
	public static partial class DateTimeUtil
	{
		static bool Empty(DateTime d) => d == DateTime.MinValue;

		public static DateTime Today(IGxContext context) => DateTime.Today;

		/// <summary>The current time to the second.</summary>
		public static DateTime Now(IGxContext context) => ResetMilliseconds(DateTime.Now);

		public static DateTime NowMS(IGxContext context) => DateTime.Now;

		public static DateTime ResetTime(DateTime d) => d.Date;

		/// <summary>The time of day alone (on the empty date).</summary>
		public static DateTime ResetDate(DateTime d) => DateTime.MinValue + d.TimeOfDay;

		public static DateTime ResetMilliseconds(DateTime d) => d.AddTicks(-(d.Ticks % TimeSpan.TicksPerSecond));

		public static int Year(DateTime d) => Empty(d) ? 0 : d.Year;

		public static int Month(DateTime d) => Empty(d) ? 0 : d.Month;

		public static int Day(DateTime d) => Empty(d) ? 0 : d.Day;

		public static int Hour(DateTime d) => d.Hour;

		public static int Minute(DateTime d) => d.Minute;

		public static int Second(DateTime d) => d.Second;

		/// <summary>The day of the week, 1 (Sunday) to 7 (Saturday); 0 for the empty date.</summary>
		public static int Dow(DateTime d) => Empty(d) ? 0 : (int)d.DayOfWeek + 1;

		/// <summary>The day's name in that language ("por", "spa", else English).</summary>
		public static string CDow(DateTime d, string language)
		{
			if (Empty(d))
				return "";
			string lang = (language ?? "").Trim().ToLowerInvariant();
			string culture = lang.StartsWith("por") ? "pt-BR" : lang.StartsWith("spa") ? "es-ES" : "en-US";
			string name = CultureInfo.GetCultureInfo(culture).DateTimeFormat.GetDayName(d.DayOfWeek);
			return char.ToUpperInvariant(name[0]) + name.Substring(1);
		}

		static DateTime Shift(DateTime d, Func<DateTime, DateTime> add)
		{
			if (Empty(d))
				return d;
			try
			{
				return add(d);
			}
			catch (ArgumentOutOfRangeException)
			{
				return DateTime.MinValue;
			}
		}

		public static DateTime DAdd(DateTime d, int days) => Shift(d, x => x.AddDays(days));

		public static DateTime TAdd(DateTime d, double seconds) => Shift(d, x => x.AddSeconds(seconds));

		public static DateTime TAddMs(DateTime d, double seconds) => Shift(d, x => x.AddMilliseconds(Math.Round(seconds * 1000)));

		public static DateTime AddMth(DateTime d, int months) => Shift(d, x => x.AddMonths(months));

		public static DateTime AddYr(DateTime d, int years) => Shift(d, x => x.AddYears(years));

		public static DateTime DateEndOfMonth(DateTime d) => Shift(d, x => new DateTime(x.Year, x.Month, DateTime.DaysInMonth(x.Year, x.Month)));

		/// <summary>Days from b to a.</summary>
		public static int DDiff(DateTime a, DateTime b) => (int)(a.Date - b.Date).TotalDays;

		/// <summary>Whole seconds from b to a.</summary>
		public static long TDiff(DateTime a, DateTime b) => (long)Math.Truncate((ResetMilliseconds(a) - ResetMilliseconds(b)).TotalSeconds);

		/// <summary>Seconds from b to a, with the milliseconds as decimals.</summary>
		public static decimal TDiffMs(DateTime a, DateTime b) => (decimal)(a - b).Ticks / TimeSpan.TicksPerMillisecond / 1000m;

		public static DateTime toUniversalTime(DateTime d, IGxContext context) => Empty(d) ? d : DateTime.SpecifyKind(d, DateTimeKind.Local).ToUniversalTime();

		/// <summary>A date as a URL parameter (yyyyMMdd; "" for the empty date), read back by LocalUtil.ParseDateParm.</summary>
		public static string FormatDateParm(DateTime d) => Empty(d) ? "" : d.ToString("yyyyMMdd", CultureInfo.InvariantCulture);

		/// <summary>A date and time as a URL parameter, to the millisecond (yyyyMMddHHmmssfff).</summary>
		public static string FormatDateTimeParmMS(DateTime d) => Empty(d) ? "" : d.ToString("yyyyMMddHHmmssfff", CultureInfo.InvariantCulture);

		/// <summary>The XML/REST form of a date: yyyy-MM-dd ("" for the empty date).</summary>
		public static string DToC2(DateTime d) => Empty(d) ? "" : d.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);

		public static string TToC2(DateTime d) => Empty(d) ? "" : d.ToString("yyyy-MM-ddTHH:mm:ss", CultureInfo.InvariantCulture);

		public static string TToC2(DateTime d, IGxContext context) => TToC2(d);

		static readonly string[] IsoForms = { "yyyy-MM-dd", "yyyy-MM-ddTHH:mm:ss", "yyyy-MM-ddTHH:mm:ss.FFFFFFF", "yyyy-MM-ddTHH:mm:ssK", "yyyy-MM-ddTHH:mm:ss.FFFFFFFK", "yyyy-MM-dd HH:mm:ss", "yyyy-MM-ddTHH:mm" };

		/// <summary>A date or date-time in the XML/REST form (with a zone: in local time); the empty date for "" or text that is not one.</summary>
		public static DateTime CToT2(string s)
		{
			DateTime d;
			return DateTime.TryParseExact((s ?? "").Trim(), IsoForms, CultureInfo.InvariantCulture, DateTimeStyles.None, out d) ? d : DateTime.MinValue;
		}

		public static DateTime CToT2(string s, IGxContext context) => CToT2(s);

		public static DateTime CToD2(string s) => CToT2(s).Date;
	}
}
