// Stand-in for the GeneXus runtime (see shared/design.md): a parameter of a generated SQL statement.
using System.Data;

namespace GeneXus.Data.ADO
{
	/// <summary>
	/// A parameter of a cursor, in the order of its placeholders. A Nullable one takes two values from
	/// the program (the null flag, then the value); an Out one takes its value from the call's result.
	/// </summary>
	public partial class ParDef
	{
		public ParDef(string name, GXType type, int size, int scale)
		{
			Name = name;
			Type = type;
		}

		public ParDef(string name, SqlDbType type, int size, int scale) : this(name, type == SqlDbType.Image || type == SqlDbType.VarBinary ? GXType.Blob : GXType.VarChar, size, scale)
		{
		}

		public string Name { get; }
		public GXType Type { get; }
		public bool Nullable { get; set; }
		public bool InOut { get; set; }
		public bool Out { get; set; }
		/// <summary>An image kept in the database itself: its file's bytes go in the column, as every image and BLOB parameter is sent here.</summary>
		public bool InDB { get; set; }
	}
}
