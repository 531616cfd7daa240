// Stand-in for the GeneXus runtime (see shared/design.md): SQL Server is replaced by PostgreSQL, so the
// GxSqlServer provider hands every generated T-SQL statement through this translation first.
using System;
using System.Collections.Generic;
using System.Text;

namespace GeneXus.Data
{
	/// <summary>
	/// Turns the T-SQL that the generated code writes into PostgreSQL's dialect:
	/// [Name] becomes "name" (SQL Server is case-insensitive and some SQL names columns without
	/// brackets, which PostgreSQL folds to lower case, so bracketed names are lower-cased too);
	/// N'..' becomes '..'; SELECT TOP n / TOP (n) becomes LIMIT n at the end of its (sub)query;
	/// WITH (NOLOCK) and the other table hints are dropped, WITH (UPDLOCK) becomes FOR UPDATE OF
	/// that table; OPTION (...) is dropped; CONVERT(type, x[, style]) becomes CAST(x AS type);
	/// the SQL Server types become PostgreSQL's in CREATE/ALTER TABLE and casts (BIT stays a number,
	/// smallint, as the SQL compares it with 0 and 1; VARCHAR and NVARCHAR become citext, which
	/// compares, sorts and matches LIKE without case, as SQL Server's default collation does);
	/// CLUSTERED,
	/// NONCLUSTERED and ROWGUIDCOL are dropped; DROP INDEX [i] ON [t] becomes DROP INDEX "i";
	/// + next to a string literal becomes ||; DATEADD(unit, n, x) becomes x + n * INTERVAL '1 unit';
	/// YEAR(x), MONTH(x) and DAY(x) become EXTRACT(YEAR FROM x) and so on;
	/// 0x.. literals become decimal ones; ? placeholders become $1, $2, ... in order.
	/// </summary>
	public partial class TSqlToPostgres
	{
		enum Kind { Space, Str, Ident, Word, Punct }

		struct Tok
		{
			public Kind Kind;
			public string Text;
			public Tok(Kind kind, string text) { Kind = kind; Text = text; }
			public bool Is(string word) => Kind == Kind.Word && string.Equals(Text, word, StringComparison.OrdinalIgnoreCase);
			public bool IsPunct(string p) => Kind == Kind.Punct && Text == p;
		}

		static readonly Dictionary<string, string> Types = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
		{
			{"DATETIME", "timestamp"}, {"DATETIME2", "timestamp"}, {"BIT", "smallint"},
			{"MONEY", "numeric(19,4)"}, {"SMALLMONEY", "numeric(10,4)"}, {"UNIQUEIDENTIFIER", "uuid"},
			{"VARCHAR", "citext"}, {"NVARCHAR", "citext"}, {"NCHAR", "char"}, {"VARBINARY", "bytea"},
		};

		// Functions written with empty parentheses in T-SQL whose PostgreSQL form takes none.
		static readonly Dictionary<string, string> NiladicFunctions = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
		{
			{"SCHEMA_NAME", "current_schema"}, {"USER_NAME", "current_user"}, {"GETDATE", "localtimestamp"},
		};

		static readonly Dictionary<string, string> DateParts = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
		{
			{"yy", "year"}, {"yyyy", "year"}, {"year", "year"}, {"mm", "month"}, {"m", "month"}, {"month", "month"},
			{"dd", "day"}, {"d", "day"}, {"day", "day"}, {"wk", "week"}, {"ww", "week"}, {"week", "week"},
			{"hh", "hour"}, {"hour", "hour"}, {"mi", "minute"}, {"n", "minute"}, {"minute", "minute"},
			{"ss", "second"}, {"s", "second"}, {"second", "second"},
		};

		static readonly HashSet<string> Hints = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
		{
			"NOLOCK", "UPDLOCK", "ROWLOCK", "READUNCOMMITTED", "FASTFIRSTROW",
		};

		static readonly HashSet<string> Aggregates = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
		{
			"COUNT", "SUM", "MIN", "MAX", "AVG",
		};

		readonly List<Tok> toks;
		readonly bool ddl;
		int pos, placeholders;

		TSqlToPostgres(string sql)
		{
			toks = Tokenize(sql);
			int first = Next(0);
			int second = Next(first + 1);
			ddl = first < toks.Count && (toks[first].Is("CREATE") || toks[first].Is("ALTER"))
				&& second < toks.Count && toks[second].Is("TABLE");
			if (ddl)
				AddEach();
		}

		/// <summary>The PostgreSQL form of one T-SQL statement.</summary>
		public static string Translate(string sql)
		{
			if (string.IsNullOrEmpty(sql))
				return sql;
			string guarded = Guarded(sql) ?? Altered(sql);
			if (guarded != null)
				return guarded;
			sql = AlterTable(sql);
			TSqlToPostgres t = new TSqlToPostgres(sql);
			StringBuilder sb = new StringBuilder(sql.Length + 16);
			while (t.pos < t.toks.Count)
			{
				t.Region(sb, null);
				if (t.pos < t.toks.Count)
					sb.Append(t.toks[t.pos++].Text);	// a ')' without its '('
			}
			return sb.ToString();
		}

		/// <summary>What one (sub)query gathers while it is translated.</summary>
		sealed class Scope
		{
			public string Limit;
			public readonly List<string> Locked = new List<string>();
			public bool IsSelect, Aggregate;
		}

		/// <summary>
		/// Translates up to the ')' that closes the current level (or the end), which it leaves in place.
		/// A level that is no query of its own (a join in parentheses, a function's arguments) hands
		/// its locks and aggregates on to the query around it.
		/// </summary>
		void Region(StringBuilder sb, Scope outer)
		{
			Scope q = new Scope();
			string prev = null;	// translated text of the last significant token
			int prevIndex = -1;
			while (pos < toks.Count)
			{
				Tok t = toks[pos];
				if (t.IsPunct(")"))
					break;
				if (t.Kind == Kind.Space)
				{
					sb.Append(t.Text);
					pos++;
					continue;
				}
				int start = pos;
				string text = Token(sb, t, q, prev, prevIndex);
				if (text != null)
				{
					if (t.Is("SELECT") && prev == null)
						q.IsSelect = true;
					prev = text;
					prevIndex = start;
				}
			}
			if (q.Limit != null)
				sb.Append(" LIMIT ").Append(q.Limit);
			if (outer != null && !q.IsSelect)
			{
				outer.Locked.AddRange(q.Locked);
				outer.Aggregate |= q.Aggregate;
			}
			else if (outer == null && q.IsSelect && q.Locked.Count > 0 && !q.Aggregate)
				sb.Append(" FOR UPDATE OF ").Append(string.Join(", ", q.Locked));
		}

		/// <summary>Writes the translation of the token at pos (and whatever it consumes); returns its text, or null when it wrote nothing.</summary>
		string Token(StringBuilder sb, Tok t, Scope q, string prev, int prevIndex)
		{
			if (t.IsPunct("("))
			{
				pos++;
				sb.Append('(');
				Region(sb, q);
				if (pos < toks.Count)
				{
					sb.Append(')');
					pos++;
				}
				return ")";
			}
			pos++;
			switch (t.Kind)
			{
				case Kind.Punct when t.Text == "?":
					string placeholder = "$" + ++placeholders;
					sb.Append(placeholder);
					return placeholder;
				case Kind.Punct when t.Text == "+" && (prev != null && prev.StartsWith("'", StringComparison.Ordinal) || Next(pos) < toks.Count && toks[Next(pos)].Kind == Kind.Str):
					sb.Append("||");
					return "||";
				case Kind.Str:
				case Kind.Punct:
					sb.Append(t.Text);
					return t.Text;
				case Kind.Ident:
					string id = QuoteIdent(t.Text);
					sb.Append(id);
					return id;
			}
			string w = t.Text;
			string upper = w.ToUpperInvariant();
			int next = Next(pos);
			bool call = next < toks.Count && toks[next].IsPunct("(");
			if (upper == "TOP" && prevIndex >= 0 && (toks[prevIndex].Is("SELECT") || toks[prevIndex].Is("DISTINCT")))
			{
				q.Limit = ReadTop();
				return null;
			}
			if (upper == "WITH" && call && IsHintList(next))
			{
				bool updlock = false;
				for (pos = next + 1; !toks[pos].IsPunct(")"); pos++)
					updlock |= toks[pos].Is("UPDLOCK");
				pos++;
				if (updlock && prev != null)
					q.Locked.Add(prev);
				return null;
			}
			if (upper == "OPTION" && call)
			{
				pos = Close(next) + 1;
				return null;
			}
			if (upper == "CLUSTERED" || upper == "NONCLUSTERED" || upper == "ROWGUIDCOL")
				return null;
			if (upper == "ON" && prevIndex >= 0 && IsDropIndex(prevIndex))
			{
				// DROP INDEX [i] ON [t]: index names are unique per schema in PostgreSQL.
				for (pos = next; pos < toks.Count && (toks[pos].Kind == Kind.Ident || toks[pos].Kind == Kind.Word || toks[pos].IsPunct(".")); pos++) { }
				return null;
			}
			if (upper == "CONVERT" && call)
			{
				Convert(sb, next);
				return ")";
			}
			if (upper == "DATEADD" && call)
			{
				DateAdd(sb, next);
				return ")";
			}
			if ((upper == "YEAR" || upper == "MONTH" || upper == "DAY") && call)
			{
				DatePart(sb, upper, next, q);
				return ")";
			}
			ulong hex;
			if (upper.StartsWith("0X", StringComparison.Ordinal) && ulong.TryParse(w.Substring(2), System.Globalization.NumberStyles.HexNumber, null, out hex))
			{
				sb.Append(hex);
				return hex.ToString();
			}
			if (Aggregates.Contains(w) && call || upper == "DISTINCT" || upper == "GROUP")
				q.Aggregate = true;
			string niladic;
			if (call && NiladicFunctions.TryGetValue(w, out niladic) && Next(next + 1) < toks.Count && toks[Next(next + 1)].IsPunct(")"))
			{
				pos = Next(next + 1) + 1;
				sb.Append(niladic);
				return niladic;
			}
			if ((ddl || (prev != null && prev.Equals("AS", StringComparison.OrdinalIgnoreCase))) && IsType(w))
			{
				string type = Type();
				sb.Append(type);
				return type;
			}
			sb.Append(w);
			return w;
		}

		bool IsType(string w) => Types.ContainsKey(w);

		/// <summary>Reads the type word at pos-1 with its (length) and returns the PostgreSQL type.</summary>
		string Type()
		{
			string w = toks[pos - 1].Text;
			int open = Next(pos);
			string size = null;
			if (open < toks.Count && toks[open].IsPunct("("))
			{
				int close = Close(open);
				size = Text(open + 1, close).Trim();
				pos = close + 1;
			}
			bool max = size != null && size.Equals("MAX", StringComparison.OrdinalIgnoreCase);
			string mapped;
			if (!Types.TryGetValue(w, out mapped))
				mapped = w.ToLowerInvariant();
			if (mapped == "bytea" || mapped == "citext")
				return mapped;
			if (max)
				return "text";
			return size != null && mapped.IndexOf('(') < 0 ? mapped + "(" + size + ")" : mapped;
		}

		/// <summary>CONVERT(type, expr[, style]) at pos-1, its '(' at open: writes CAST(expr AS type).</summary>
		void Convert(StringBuilder sb, int open)
		{
			int close = Close(open);
			List<int> commas = Commas(open, close);
			string type = Translate("CAST(x AS " + Text(open + 1, commas[0]).Trim() + ")");
			type = type.Substring(10, type.Length - 11);
			string expr = Translate(Text(commas[0] + 1, commas.Count > 1 ? commas[1] : close).Trim());
			sb.Append("CAST(").Append(expr).Append(" AS ").Append(type).Append(')');
			pos = close + 1;
		}

		/// <summary>DATEADD(unit, n, expr) at pos-1, its '(' at open: writes (expr + (n) * INTERVAL '1 unit').</summary>
		void DateAdd(StringBuilder sb, int open)
		{
			int close = Close(open);
			List<int> commas = Commas(open, close);
			string n = Translate(Text(commas[0] + 1, commas[1]).Trim());
			string expr = Translate(Text(commas[1] + 1, close).Trim());
			sb.Append('(').Append(expr).Append(" + (").Append(n).Append(") * INTERVAL '1 ").Append(DateParts[Text(open + 1, commas[0]).Trim()]).Append("')");
			pos = close + 1;
		}

		/// <summary>YEAR(expr), MONTH(expr) or DAY(expr) at pos-1, its '(' at open: writes EXTRACT(part FROM expr).</summary>
		void DatePart(StringBuilder sb, string part, int open, Scope q)
		{
			sb.Append("EXTRACT(").Append(part).Append(" FROM ");
			pos = open + 1;
			Region(sb, q);
			if (pos < toks.Count)
			{
				sb.Append(')');
				pos++;
			}
		}

		/// <summary>The commas between open and close that separate its arguments.</summary>
		List<int> Commas(int open, int close)
		{
			List<int> commas = new List<int>();
			int depth = 0;
			for (int i = open + 1; i < close; i++)
			{
				if (toks[i].IsPunct("(")) depth++;
				else if (toks[i].IsPunct(")")) depth--;
				else if (depth == 0 && toks[i].IsPunct(",")) commas.Add(i);
			}
			return commas;
		}

		/// <summary>Reads the count after TOP: n, (n) or (@param).</summary>
		string ReadTop()
		{
			int i = Next(pos);
			string n;
			if (toks[i].IsPunct("("))
			{
				int close = Close(i);
				n = Translate(Text(i + 1, close).Trim());
				pos = close + 1;
			}
			else
			{
				n = toks[i].Text;
				pos = i + 1;
			}
			int percent = Next(pos);
			if (percent < toks.Count && toks[percent].Is("PERCENT"))
			{
				pos = percent + 1;
				return null;	// TOP 100 PERCENT: every row
			}
			return n;
		}

		bool IsHintList(int open)
		{
			int close = Close(open);
			for (int i = open + 1; i < close; i++)
				if (!(toks[i].Kind == Kind.Space || toks[i].IsPunct(",") || toks[i].Kind == Kind.Word && Hints.Contains(toks[i].Text)))
					return false;
			return close > open + 1;
		}

		bool IsDropIndex(int nameIndex)
		{
			int i = Prev(nameIndex - 1);
			int j = i < 0 ? -1 : Prev(i - 1);
			return j >= 0 && toks[i].Is("INDEX") && toks[j].Is("DROP");
		}

		int Next(int i)
		{
			while (i < toks.Count && toks[i].Kind == Kind.Space) i++;
			return i;
		}

		int Prev(int i)
		{
			while (i >= 0 && toks[i].Kind == Kind.Space) i--;
			return i;
		}

		int Close(int open)
		{
			int depth = 0;
			for (int i = open; i < toks.Count; i++)
			{
				if (toks[i].IsPunct("(")) depth++;
				else if (toks[i].IsPunct(")") && --depth == 0) return i;
			}
			return toks.Count - 1;
		}

		string Text(int from, int to)
		{
			StringBuilder sb = new StringBuilder();
			for (int i = from; i < to; i++)
				sb.Append(toks[i].Kind == Kind.Ident ? "[" + toks[i].Text.Replace("]", "]]") + "]" : toks[i].Text);
			return sb.ToString();
		}

		static string QuoteIdent(string name) => "\"" + name.ToLowerInvariant().Replace("\"", "\"\"") + "\"";

		static List<Tok> Tokenize(string s)
		{
			List<Tok> list = new List<Tok>();
			int i = 0;
			while (i < s.Length)
			{
				char c = s[i];
				int j = i + 1;
				if (char.IsWhiteSpace(c))
				{
					while (j < s.Length && char.IsWhiteSpace(s[j])) j++;
					list.Add(new Tok(Kind.Space, s.Substring(i, j - i)));
				}
				else if (c == '\'' || (c == 'N' || c == 'n') && j < s.Length && s[j] == '\'')
				{
					int q = c == '\'' ? i : j;
					j = q + 1;
					while (j < s.Length && (s[j] != '\'' || j + 1 < s.Length && s[j + 1] == '\'' && ++j > 0)) j++;
					j = Math.Min(j + 1, s.Length);
					list.Add(new Tok(Kind.Str, s.Substring(q, j - q)));
				}
				else if (c == '[' || c == '"')
				{
					char end = c == '[' ? ']' : '"';
					StringBuilder name = new StringBuilder();
					while (j < s.Length && (s[j] != end || j + 1 < s.Length && s[j + 1] == end && ++j > 0)) name.Append(s[j++]);
					j = Math.Min(j + 1, s.Length);
					list.Add(new Tok(Kind.Ident, name.ToString()));
				}
				else if (c == '$' && j < s.Length && s[j] == '$')
				{
					// A PostgreSQL $$..$$ body (the program's functions, see reorg.CreateStoredProcedures) stays as it is.
					int end = s.IndexOf("$$", j + 1, StringComparison.Ordinal);
					j = end < 0 ? s.Length : end + 2;
					list.Add(new Tok(Kind.Str, s.Substring(i, j - i)));
				}
				else if (c == '-' && j < s.Length && s[j] == '-')
				{
					while (j < s.Length && s[j] != '\n') j++;
					list.Add(new Tok(Kind.Space, s.Substring(i, j - i)));
				}
				else if (char.IsLetterOrDigit(c) || c == '_' || c == '@' || c == '#' || c == ':' && j < s.Length && char.IsLetter(s[j]))
				{
					while (j < s.Length && (char.IsLetterOrDigit(s[j]) || s[j] == '_' || s[j] == '@' || s[j] == '#' || s[j] == '$'
						|| s[j] == '.' && char.IsDigit(c) && j + 1 < s.Length && char.IsDigit(s[j + 1]))) j++;
					list.Add(new Tok(Kind.Word, s.Substring(i, j - i)));
				}
				else
					list.Add(new Tok(Kind.Punct, c.ToString()));
				i = j;
			}
			return list;
		}
	}
}
