// Stand-in for the GeneXus runtime (see shared/design.md): the string functions of the generated code.
// Positions count from 1; out-of-range positions and lengths give what is there instead of failing;
// "blank" is the space character only (the program trims other white space with GxRegex).
using System;
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;

namespace GeneXus.Utils
{
	public static partial class StringUtil
	{
		public static string Trim(string s) => (s ?? "").Trim(' ');

		public static string RTrim(string s) => (s ?? "").TrimEnd(' ');

		public static string LTrim(string s) => (s ?? "").TrimStart(' ');

		public static int Len(string s) => s == null ? 0 : s.Length;

		public static string NewLine() => "\r\n";

		public static string Upper(string s) => (s ?? "").ToUpperInvariant();

		public static string Lower(string s) => (s ?? "").ToLowerInvariant();

		public static string Chr(int code) => ((char)code).ToString();

		/// <summary>-1, 0 or 1; trailing blanks do not count ("A " equals "A").</summary>
		public static int StrCmp(string a, string b) => Math.Sign(string.CompareOrdinal(RTrim(a), RTrim(b)));

		/// <summary>Whether both are the same name, case and trailing blanks aside.</summary>
		public static bool StrCmp2(string a, string b) => string.Equals(RTrim(a), RTrim(b), StringComparison.OrdinalIgnoreCase);

		public static bool IsNullOrEmpty(string s) => string.IsNullOrEmpty(s);

		/// <summary>The characters from position start (1-based) on, at most len of them (len -1: all).</summary>
		public static string Substring(string s, int start, int len)
		{
			s = s ?? "";
			int from = Math.Max(start, 1) - 1;
			if (from >= s.Length)
				return "";
			int n = len < 0 ? s.Length - from : Math.Min(len - Math.Max(0, 1 - start), s.Length - from);
			return n <= 0 ? "" : s.Substring(from, n);
		}

		public static string Substr(string s, int start, int len) => Substring(s, start, len);

		public static string Left(string s, int len) => Substring(s, 1, Math.Max(len, 0));

		public static string Right(string s, int len)
		{
			s = s ?? "";
			return len <= 0 ? "" : len >= s.Length ? s : s.Substring(s.Length - len);
		}

		public static string CharAt(string s, int pos) => Substring(s, pos, 1);

		/// <summary>The 1-based position of sub in s from position start on; 0 when absent.</summary>
		public static int StringSearch(string s, string sub, int start)
		{
			s = s ?? "";
			int from = Math.Max(start, 1) - 1;
			if (string.IsNullOrEmpty(sub) || from > s.Length)
				return 0;
			return s.IndexOf(sub, from, StringComparison.Ordinal) + 1;
		}

		/// <summary>The 1-based position of the last sub in s that starts at or before start (-1: the end); 0 when absent.</summary>
		public static int StringSearchRev(string s, string sub, int start)
		{
			s = s ?? "";
			if (string.IsNullOrEmpty(sub) || s.Length == 0)
				return 0;
			int from = start < 0 || start > s.Length ? s.Length - 1 : start - 1;
			if (from < 0)
				return 0;
			return s.LastIndexOf(sub, Math.Min(s.Length - 1, from + sub.Length - 1), StringComparison.Ordinal) + 1;
		}

		public static string StringReplace(string s, string from, string to) => string.IsNullOrEmpty(from) ? s ?? "" : (s ?? "").Replace(from, to ?? "");

		public static string StrReplace(string s, string from, string to) => StringReplace(s, from, to);

		public static bool Contains(string s, string sub) => (s ?? "").Contains(sub ?? "");

		public static bool StartsWith(string s, string prefix) => (s ?? "").StartsWith(prefix ?? "", StringComparison.Ordinal);

		public static bool EndsWith(string s, string suffix) => (s ?? "").EndsWith(suffix ?? "", StringComparison.Ordinal);

		/// <summary>a, then separator, then b.</summary>
		public static string Concat(string a, string b, string separator) => (a ?? "") + (separator ?? "") + (b ?? "");

		/// <summary>s filled on the left with fill up to len characters; a longer s is kept whole.</summary>
		public static string PadL(string s, int len, string fill) => Pad(s, len, fill, true);

		public static string PadR(string s, int len, string fill) => Pad(s, len, fill, false);

		static string Pad(string s, int len, string fill, bool left)
		{
			s = s ?? "";
			if (s.Length >= len || string.IsNullOrEmpty(fill))
				return s;
			string pad = new string(fill[0], len - s.Length);
			return left ? pad + s : s + pad;
		}

		/// <summary>The text with %1..%9 replaced by the arguments (other % kept).</summary>
		public static string Format(string text, string p1, string p2, string p3, string p4, string p5, string p6, string p7, string p8, string p9)
		{
			string[] p = { p1, p2, p3, p4, p5, p6, p7, p8, p9 };
			StringBuilder sb = new StringBuilder();
			text = text ?? "";
			for (int i = 0; i < text.Length; i++)
			{
				if (text[i] == '%' && i + 1 < text.Length && text[i + 1] >= '1' && text[i + 1] <= '9')
					sb.Append(p[text[++i] - '1'] ?? "");
				else
					sb.Append(text[i]);
			}
			return sb.ToString();
		}

		public static string Format(string text, string p1, string p2, string p3, string p4) => Format(text, p1, p2, p3, p4, "", "", "", "", "");

		/// <summary>SQL-style LIKE: % any run, _ any character; escape marks the next character as plain (a blank: no escape).</summary>
		public static bool Like(string s, string pattern, char escape)
		{
			StringBuilder rx = new StringBuilder("^");
			pattern = pattern ?? "";
			for (int i = 0; i < pattern.Length; i++)
			{
				char c = pattern[i];
				if (c == escape && escape != ' ' && i + 1 < pattern.Length)
					rx.Append(Regex.Escape(pattern[++i].ToString()));
				else
					rx.Append(c == '%' ? ".*" : c == '_' ? "." : Regex.Escape(c.ToString()));
			}
			return Regex.IsMatch(s ?? "", rx.Append('$').ToString(), RegexOptions.Singleline);
		}

		/// <summary>The value right-aligned in len characters with dec decimals ("." point); asterisks when it does not fit.</summary>
		public static string Str(decimal value, int len, int dec) => NToC(value, len, dec, ".", "");

		public static string LTrimStr(decimal value, int len, int dec) => LTrim(Str(value, len, dec));

		/// <summary>
		/// The value rounded to dec decimals, written with that decimal point and (when not empty)
		/// that thousands separator, right-aligned in len characters. When the decimals do not fit,
		/// fewer are written; when the integer part does not fit, len asterisks.
		/// </summary>
		public static string NToC(decimal value, int len, int dec, string decimalPoint, string thousandSep)
		{
			for (int d = Math.Max(dec, 0); d >= 0; d--)
			{
				decimal v = Math.Round(value, Math.Min(d, 28), MidpointRounding.AwayFromZero);
				string s = v.ToString((string.IsNullOrEmpty(thousandSep) ? "F" : "N") + d, CultureInfo.InvariantCulture);
				if (s == "-" + 0.ToString("F" + d, CultureInfo.InvariantCulture))
					s = s.Substring(1);
				s = s.Replace(",", "\u0001").Replace(".", decimalPoint ?? ".").Replace("\u0001", thousandSep ?? "");
				if (s.Length <= len)
					return s.PadLeft(len);
			}
			return new string('*', Math.Max(len, 0));
		}

		public static bool StrToBool(string s)
		{
			string t = Trim(s).ToLowerInvariant();
			return t == "true" || t == "1";
		}

		public static string BoolToStr(bool b) => b ? "true" : "false";

		public static Guid StrToGuid(string s)
		{
			Guid g;
			return Guid.TryParse(Trim(s), out g) ? g : Guid.Empty;
		}

		/// <summary>The value in that base (e.g. 16: hexadecimal, upper case), at least minDigits digits.</summary>
		public static string NumberToHex(int value, int toBase, int minDigits) => Convert.ToString(value, toBase).ToUpperInvariant().PadLeft(minDigits, '0');

		/// <summary>The text as the inside of a JSON string literal.</summary>
		public static string JSONEncode(string s)
		{
			StringBuilder sb = new StringBuilder();
			foreach (char c in s ?? "")
			{
				int i = "\"\\\b\f\n\r\t".IndexOf(c);
				if (i >= 0)
					sb.Append('\\').Append("\"\\bfnrt"[i]);
				else if (c < ' ')
					sb.Append("\\u").Append(((int)c).ToString("x4"));
				else
					sb.Append(c);
			}
			return sb.ToString();
		}
	}
}
