// Stand-in for the GeneXus runtime (see shared/design.md): the update steps guard their index DDL with
// SQL Server's catalog, "IF [NOT] EXISTS (SELECT name FROM sysindexes WHERE name = 'X') statement";
// PostgreSQL runs the statement in a DO block that asks its own catalog (pg_class) for the index.
// And "ALTER TABLE t ADD a .., b ..": PostgreSQL takes one ADD per column.
using System.Text.RegularExpressions;

namespace GeneXus.Data
{
	public partial class TSqlToPostgres
	{
		static readonly Regex IndexGuard = new Regex(@"^\s*IF\s+(NOT\s+)?EXISTS\s*\(\s*SELECT\s+name\s+FROM\s+sysindexes\s+WHERE\s+name\s*=\s*'([^']*)'\s*\)(.*)$", RegexOptions.IgnoreCase | RegexOptions.Singleline);

		/// <summary>The PostgreSQL form of a statement behind an index guard; null for any other SQL.</summary>
		static string Guarded(string sql)
		{
			Match m = IndexGuard.Match(sql);
			if (!m.Success)
				return null;
			return "DO $$ BEGIN IF " + m.Groups[1].Value + "EXISTS (SELECT 1 FROM pg_class WHERE relkind = 'i' AND pg_table_is_visible(oid) AND relname = '"
				+ m.Groups[2].Value.ToLowerInvariant() + "') THEN EXECUTE '" + Translate(m.Groups[3].Value).Trim().Replace("'", "''") + "'; END IF; END $$";
		}

		/// <summary>ALTER TABLE t ADD a .., b ..: writes ADD after each comma between the columns.</summary>
		void AddEach()
		{
			int first = Next(0), add = Next(Next(Next(first + 1) + 1) + 1);
			if (!toks[first].Is("ALTER") || add >= toks.Count || !toks[add].Is("ADD"))
				return;
			int depth = 0;
			for (int i = add + 1; i < toks.Count; i++)
			{
				if (toks[i].IsPunct("(")) depth++;
				else if (toks[i].IsPunct(")")) depth--;
				else if (depth == 0 && toks[i].IsPunct(",")) toks.Insert(++i, new Tok(Kind.Word, " ADD"));
			}
		}
	}
}
