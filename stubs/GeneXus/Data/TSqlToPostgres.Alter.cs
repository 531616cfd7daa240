// Stand-in for the GeneXus runtime (see shared/design.md): the T-SQL forms of ALTER TABLE that the
// database update procedures (pupdNNN) run, put in the shape PostgreSQL's ALTER TABLE takes before
// Translate turns their names and types; the dynamic drop of a server-named default found in
// sysconstraints ('DF__<table>__<column prefix>%') drops the default of the columns of that prefix;
// a PERSIST after an UPDATE is dropped.
using System.Text.RegularExpressions;

namespace GeneXus.Data
{
	public partial class TSqlToPostgres
	{
		static readonly Regex AlterStart = new Regex(@"^\s*ALTER\s+TABLE\s+\[?(\w+)\]?\s+", RegexOptions.IgnoreCase);
		static readonly Regex AlterColumn = new Regex(@"^ALTER\s+COLUMN\s+(\S+)\s+(.+?)\s+(NOT\s+)?NULL\s*;?\s*$", RegexOptions.IgnoreCase | RegexOptions.Singleline);
		const RegexOptions Options = RegexOptions.IgnoreCase | RegexOptions.Singleline;
		static readonly Regex DroppedDefaults = new Regex(@"^\s*IF\s+EXISTS\s*\(\s*select\s+object_name\(constid\)\s+from\s+sysconstraints\s+where\s+object_name\(id\)\s*=\s*'(\w+)'\s+and\s+object_name\(constid\)\s+like\s+'DF__\w*?__(\w+)%'\s*\).*EXEC\s*\(\s*@\w+\s*\)\s*;?\s*$", Options);
		static readonly Regex Persist = new Regex(@"^(\s*UPDATE\s.*?)\s+PERSIST\s*;?\s*$", Options);
		static readonly Regex DropDefault = new Regex(@"^DROP\s+CONSTRAINT\s+(\w+)_DEFAULT\s*;?\s*$", RegexOptions.IgnoreCase);

		/// <summary>The PostgreSQL form of these two statements; null for any other SQL.</summary>
		static string Altered(string sql)
		{
			Match m = DroppedDefaults.Match(sql);
			if (m.Success)
				return "DO $$ DECLARE c text; BEGIN FOR c IN SELECT column_name FROM information_schema.columns WHERE table_schema = current_schema() AND table_name = '"
					+ m.Groups[1].Value.ToLowerInvariant() + "' AND column_name LIKE '" + m.Groups[2].Value.ToLowerInvariant()
					+ "%' AND column_default IS NOT NULL LOOP EXECUTE format('ALTER TABLE %I ALTER COLUMN %I DROP DEFAULT', '" + m.Groups[1].Value.ToLowerInvariant() + "', c); END LOOP; END $$";
			m = Persist.Match(sql);
			return m.Success ? Translate(m.Groups[1].Value) : null;
		}

		/// <summary>
		/// INSERT t (..) becomes INSERT INTO t (..);
		/// ALTER COLUMN c type [NOT] NULL becomes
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
			return sql.Substring(0, m.Length) + rest;
		}
	}
}
