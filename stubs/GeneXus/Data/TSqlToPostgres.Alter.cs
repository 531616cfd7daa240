// Stand-in for the GeneXus runtime (see shared/design.md): the T-SQL forms of ALTER TABLE that the
// database update procedures (pupdNNN) run, put in the shape PostgreSQL's ALTER TABLE takes before
// Translate turns their names and types.
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace GeneXus.Data
{
	public partial class TSqlToPostgres
	{
		static readonly Regex AlterStart = new Regex(@"^\s*ALTER\s+TABLE\s+\[?(\w+)\]?\s+", RegexOptions.IgnoreCase);
		static readonly Regex AlterColumn = new Regex(@"^ALTER\s+COLUMN\s+(\S+)\s+(.+?)\s+(NOT\s+)?NULL\s*$", RegexOptions.IgnoreCase | RegexOptions.Singleline);
		static readonly Regex DropDefault = new Regex(@"^DROP\s+CONSTRAINT\s+(\w+)_DEFAULT\s*$", RegexOptions.IgnoreCase);

		/// <summary>
		/// INSERT t (..) becomes INSERT INTO t (..);
		/// ALTER TABLE t ADD a .., b .. becomes ADD a .., ADD b ..; ALTER COLUMN c type [NOT] NULL becomes
		/// ALTER COLUMN c TYPE type, ALTER COLUMN c SET/DROP NOT NULL; WITH VALUES is dropped (PostgreSQL
		/// fills the rows with a new column's default); DROP CONSTRAINT &lt;column&gt;&lt;table&gt;_DEFAULT, the
		/// name the SQL gives a column's default, becomes ALTER COLUMN &lt;column&gt; DROP DEFAULT; a second
		/// ALTER TABLE written right after the first (T-SQL needs no separator) becomes a statement of its own.
		/// </summary>
		static string AlterTable(string sql)
		{
			sql = Regex.Replace(sql, @"^(\s*INSERT)\s+(?!INTO\b)", "$1 INTO ", RegexOptions.IgnoreCase);
			Match m = AlterStart.Match(sql);
			if (!m.Success)
				return sql;
			Match next = new Regex(@"ALTER\s+TABLE\s", RegexOptions.IgnoreCase).Match(sql, m.Length);
			if (next.Success)
				return AlterTable(sql.Substring(0, next.Index)) + "; " + AlterTable(sql.Substring(next.Index));
			string table = m.Groups[1].Value, rest = Regex.Replace(sql.Substring(m.Length), @"\s+WITH\s+VALUES\b", "", RegexOptions.IgnoreCase);
			Match c = AlterColumn.Match(rest);
			Match d = DropDefault.Match(rest);
			if (c.Success)
				rest = "ALTER COLUMN " + c.Groups[1].Value + " TYPE " + c.Groups[2].Value + ", ALTER COLUMN " + c.Groups[1].Value + (c.Groups[3].Success ? " SET" : " DROP") + " NOT NULL";
			else if (d.Success && d.Groups[1].Value.EndsWith(table, System.StringComparison.OrdinalIgnoreCase))
				rest = "ALTER COLUMN [" + d.Groups[1].Value.Substring(0, d.Groups[1].Value.Length - table.Length) + "] DROP DEFAULT";
			else if (Regex.IsMatch(rest, @"^ADD\s+[^\s(]", RegexOptions.IgnoreCase))
			{
				List<string> columns = new List<string>();
				int depth = 0, start = 0;
				for (int i = 0; i < rest.Length; i++)
					if (rest[i] == '(') depth++;
					else if (rest[i] == ')') depth--;
					else if (rest[i] == ',' && depth == 0) { columns.Add(rest.Substring(start, i - start)); start = i + 1; }
				columns.Add(rest.Substring(start));
				rest = string.Join(", ADD ", columns);
			}
			return sql.Substring(0, m.Length) + rest;
		}
	}
}
