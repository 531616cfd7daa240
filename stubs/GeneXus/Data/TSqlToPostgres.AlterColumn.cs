// Stand-in for the GeneXus runtime (see shared/design.md): the update steps change a column with
// SQL Server's "ALTER TABLE t ALTER COLUMN c type [NOT] NULL"; PostgreSQL sets the type and the
// nullability apart: "ALTER COLUMN c TYPE type, ALTER COLUMN c SET|DROP NOT NULL".
namespace GeneXus.Data
{
	public partial class TSqlToPostgres
	{
		/// <summary>ALTER TABLE t ALTER COLUMN c type [NOT] NULL in PostgreSQL's form.</summary>
		void AlterColumn()
		{
			int first = Next(0), alter = Next(Next(Next(first + 1) + 1) + 1), column = Next(alter + 1), name = Next(column + 1);
			if (name >= toks.Count || !toks[first].Is("ALTER") || !toks[alter].Is("ALTER") || !toks[column].Is("COLUMN"))
				return;
			toks.Insert(name + 1, new Tok(Kind.Space, " TYPE"));
			int last = toks.FindLastIndex(t => t.Is("NULL"));
			if (last <= name)
				return;
			int not = last - 1;
			while (toks[not].Kind == Kind.Space)
				not--;
			bool notNull = toks[not].Is("NOT");
			int from = notNull ? not : last;
			toks.RemoveRange(from, last - from + 1);
			toks.InsertRange(from, new[] { new Tok(Kind.Space, ", ALTER COLUMN "), toks[name], new Tok(Kind.Space, notNull ? " SET NOT NULL" : " DROP NOT NULL") });
		}
	}
}
