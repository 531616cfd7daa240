// Stand-in for the GeneXus runtime (see shared/design.md): the update steps guard their index DDL with
// SQL Server's catalog, "IF [NOT] EXISTS (SELECT name FROM sysindexes WHERE name = 'X') statement";
// PostgreSQL runs the statement in a DO block that asks its own catalog (pg_class) for the index.
// Likewise a column guard, "IF [NOT] EXISTS (SELECT 1 FROM sys.columns WHERE object_id = OBJECT_ID('T')
// AND name = 'C') statement" (information_schema.columns), and an index renamed by
// "EXEC sp_rename N'T.I', N'J', N'INDEX'" (ALTER INDEX).
// And "ALTER TABLE t ADD a .., b ..": PostgreSQL takes one ADD per column.
using System.Text.RegularExpressions;

namespace GeneXus.Data
{
	public partial class TSqlToPostgres
	{
		static readonly Regex IndexGuard = new Regex(@"^\s*IF\s+(NOT\s+)?EXISTS\s*\(\s*SELECT\s+name\s+FROM\s+sysindexes\s+WHERE\s+name\s*=\s*'([^']*)'\s*\)(.*)$", RegexOptions.IgnoreCase | RegexOptions.Singleline);

		static readonly Regex ColumnGuard = new Regex(@"^\s*IF\s+(NOT\s+)?EXISTS\s*\(\s*SELECT\s+1\s+FROM\s+sys\.columns\s+WHERE\s+object_id\s*=\s*OBJECT_ID\s*\(\s*'(\w+)'\s*\)\s+AND\s+name\s*=\s*'(\w+)'\s*\)(.*)$", RegexOptions.IgnoreCase | RegexOptions.Singleline);
		static readonly Regex IndexRename = new Regex(@"^\s*EXEC\s+sp_rename\s+N?'\w+\.(\w+)'\s*,\s*N?'(\w+)'\s*,\s*N?'INDEX'\s*;?\s*$", RegexOptions.IgnoreCase);

		/// <summary>The PostgreSQL form of a statement behind an index or column guard, or of an index rename; null for any other SQL.</summary>
		static string Guarded(string sql)
		{
			Match m = ColumnGuard.Match(sql);
			if (m.Success)
				return "DO $$ BEGIN IF " + m.Groups[1].Value + "EXISTS (SELECT 1 FROM information_schema.columns WHERE table_schema = current_schema() AND table_name = '"
					+ m.Groups[2].Value.ToLowerInvariant() + "' AND column_name = '" + m.Groups[3].Value.ToLowerInvariant() + "') THEN EXECUTE '" + Translate(m.Groups[4].Value).Trim().Replace("'", "''") + "'; END IF; END $$";
			m = IndexRename.Match(sql);
			if (m.Success)
				return "ALTER INDEX " + m.Groups[1].Value.ToLowerInvariant() + " RENAME TO " + m.Groups[2].Value.ToLowerInvariant();
			m = IndexGuard.Match(sql);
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
