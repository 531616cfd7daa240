// Stand-in for the GeneXus runtime (see shared/design.md): regular expressions (.NET syntax, no options:
// ^ and $ are the ends of the whole text, "." stops at a line break).
using System.Text.RegularExpressions;

namespace GeneXus.Utils
{
	public static partial class GxRegex
	{
		public static bool IsMatch(string s, string pattern) => Regex.IsMatch(s ?? "", pattern ?? "");

		public static string Replace(string s, string pattern, string replacement) => Regex.Replace(s ?? "", pattern ?? "", replacement ?? "");

		/// <summary>The pieces between the matches.</summary>
		public static GxSimpleCollection<string> Split(string s, string pattern)
		{
			GxSimpleCollection<string> pieces = new GxSimpleCollection<string>();
			pieces.AddRange(Regex.Split(s ?? "", pattern ?? ""));
			return pieces;
		}

		/// <summary>The matches (GxRegexMatch items), in order.</summary>
		public static GxUnknownObjectCollection Matches(string s, string pattern)
		{
			GxUnknownObjectCollection matches = new GxUnknownObjectCollection();
			foreach (Match m in Regex.Matches(s ?? "", pattern ?? ""))
				matches.Add(new GxRegexMatch(m));
			return matches;
		}
	}

	/// <summary>One match: its text, and the text of its groups (Groups.Item(1) is the first group).</summary>
	public partial class GxRegexMatch
	{
		public GxRegexMatch()
		{
		}

		internal GxRegexMatch(Match m)
		{
			Value = m.Value;
			for (int i = 1; i < m.Groups.Count; i++)
				Groups.Add(m.Groups[i].Value);
		}

		public string Value { get; set; } = "";

		public GxSimpleCollection<string> Groups { get; } = new GxSimpleCollection<string>();
	}
}
