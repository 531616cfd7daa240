// Stand-in for the GeneXus runtime (see shared/design.md): the update steps change columns in SQL Server's forms,
// which PostgreSQL writes otherwise:
// "ALTER TABLE t ALTER COLUMN c type [NOT] NULL" sets the type and the nullability in two clauses;
// a default is no constraint in PostgreSQL, so dropping a named default "<Column><Table>_DEFAULT" drops the
// column's default, and the dynamic drop of a server-named default found in sysconstraints
// ('DF__<table>__<column prefix>%') drops the default of the columns of that prefix;
// a PERSIST after an UPDATE is dropped.
using System.Text.RegularExpressions;

namespace GeneXus.Data
{
	public partial class TSqlToPostgres
	{
		const RegexOptions Options = RegexOptions.IgnoreCase | RegexOptions.Singleline;
		static readonly Regex AlterColumn = new Regex(@"^\s*ALTER\s+TABLE\s+(\S+)\s+ALTER\s+COLUMN\s+(\S+)\s+(.*?)\s+(NOT\s+)?NULL\s*;?\s*$", Options);
		static readonly Regex DropDefault = new Regex(@"^\s*ALTER\s+TABLE\s+\[?(\w+)\]?\s+DROP\s+CONSTRAINT\s+\[?(\w+)\]?\s*;?\s*$", Options);
		static readonly Regex DroppedDefaults = new Regex(@"^\s*IF\s+EXISTS\s*\(\s*select\s+object_name\(constid\)\s+from\s+sysconstraints\s+where\s+object_name\(id\)\s*=\s*'(\w+)'\s+and\s+object_name\(constid\)\s+like\s+'DF__\w*?__(\w+)%'\s*\).*EXEC\s*\(\s*@\w+\s*\)\s*;?\s*$", Options);
		static readonly Regex Persist = new Regex(@"^(\s*UPDATE\s.*?)\s+PERSIST\s*;?\s*$", Options);

		/// <summary>The PostgreSQL form of these column changes; null for any other SQL.</summary>
		static string Altered(string sql)
		{
			Match m = AlterColumn.Match(sql);
			if (m.Success)
			{
				string column = Translate(m.Groups[2].Value), type = Translate("CAST(x AS " + m.Groups[3].Value.Trim() + ")");
				type = type.Substring(10, type.Length - 11);
				return "ALTER TABLE " + Translate(m.Groups[1].Value) + " ALTER COLUMN " + column + " TYPE " + type + " USING " + column + "::" + type
					+ ", ALTER COLUMN " + column + (m.Groups[4].Success ? " SET" : " DROP") + " NOT NULL";
			}
			m = DropDefault.Match(sql);
			string suffix = m.Success ? m.Groups[1].Value + "_DEFAULT" : null;
			if (m.Success && m.Groups[2].Value.Length > suffix.Length && m.Groups[2].Value.EndsWith(suffix, System.StringComparison.OrdinalIgnoreCase))
				return "ALTER TABLE " + QuoteIdent(m.Groups[1].Value) + " ALTER COLUMN " + QuoteIdent(m.Groups[2].Value.Substring(0, m.Groups[2].Value.Length - suffix.Length)) + " DROP DEFAULT";
			m = DroppedDefaults.Match(sql);
			if (m.Success)
				return "DO $$ DECLARE c text; BEGIN FOR c IN SELECT column_name FROM information_schema.columns WHERE table_schema = current_schema() AND table_name = '"
					+ m.Groups[1].Value.ToLowerInvariant() + "' AND column_name LIKE '" + m.Groups[2].Value.ToLowerInvariant()
					+ "%' AND column_default IS NOT NULL LOOP EXECUTE format('ALTER TABLE %I ALTER COLUMN %I DROP DEFAULT', '" + m.Groups[1].Value.ToLowerInvariant() + "', c); END LOOP; END $$";
			m = Persist.Match(sql);
			return m.Success ? Translate(m.Groups[1].Value) : null;
		}
	}
}
