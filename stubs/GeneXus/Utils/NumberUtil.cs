// Stand-in for the GeneXus runtime (see shared/design.md): number and boolean conversions.
using System;
using System.Globalization;
using System.Text.RegularExpressions;

namespace GeneXus.Utils
{
	public static partial class NumberUtil
	{
		static readonly Random random = new Random();

		/// <summary>
		/// The number at the start of the text (blanks around it aside), read with that decimal point:
		/// "12.5kg" gives 12.5; text that does not start with a number gives 0.
		/// </summary>
		public static decimal Val(string s, string decimalPoint)
		{
			string dp = Regex.Escape(string.IsNullOrEmpty(decimalPoint) ? "." : decimalPoint);
			Match m = Regex.Match(s ?? "", @"^\s*([+-]?)\s*(\d*)(?:" + dp + @"(\d*))?");
			if (m.Groups[2].Length + m.Groups[3].Length == 0)
				return 0;
			decimal v;
			string digits = (m.Groups[2].Length > 0 ? m.Groups[2].Value : "0") + "." + (m.Groups[3].Length > 0 ? m.Groups[3].Value : "0");
			if (!decimal.TryParse(digits, NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture, out v))
				return 0;
			return m.Groups[1].Value == "-" ? -v : v;
		}

		public static decimal Val(string s) => Val(s, ".");

		/// <summary>The integer part (toward zero).</summary>
		public static decimal Int(decimal v) => Math.Truncate(v);

		public static int Int(int v) => v;

		/// <summary>v cut (toward zero) to that many decimals.</summary>
		public static decimal Trunc(decimal v, int decimals)
		{
			decimal f = Pow10(decimals);
			return Math.Truncate(v * f) / f;
		}

		/// <summary>v rounded to that many decimals, halves away from zero.</summary>
		public static decimal Round(decimal v, int decimals) => Round(v, decimals, MidpointRounding.AwayFromZero);

		public static decimal Round(decimal v, int decimals, MidpointRounding mode)
		{
			if (decimals >= 0)
				return Math.Round(v, Math.Min(decimals, 28), mode);
			decimal f = Pow10(-decimals);
			return Math.Round(v / f, mode) * f;
		}

		static decimal Pow10(int n)
		{
			decimal f = 1;
			for (int i = 0; i < n && i < 28; i++)
				f *= 10;
			return f;
		}

		/// <summary>A number from 0 up to (not including) 1.</summary>
		public static decimal Random()
		{
			lock (random)
				return (decimal)random.NextDouble();
		}

		/// <summary>The remainder of a / b (0 when b is 0).</summary>
		public static decimal Mod(decimal a, decimal b) => b == 0 ? 0 : a % b;

		/// <summary>a / b (0 when b is 0); callers take its whole part with Int.</summary>
		public static decimal Div(decimal a, decimal b) => b == 0 ? 0 : a / b;
	}

	public static partial class BooleanUtil
	{
		/// <summary>"true" (any case) or "1" is true; anything else false.</summary>
		public static bool Val(string s) => StringUtil.StrToBool(s);
	}
}
