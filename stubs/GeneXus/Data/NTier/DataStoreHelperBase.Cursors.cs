// Stand-in for the GeneXus runtime (see shared/design.md): the cursor classes under the short names that
// older generated helpers use. Those import GeneXus.Data and GeneXus.Data.NTier only, not the namespaces
// where newer ones find them (GeneXus.Data.NTier.ADO, GeneXus.Data.ADO, which they also name in full).
// A helper's names are looked up in its base class before the namespaces it imports, so every helper
// finds them here, with no clash between the two: each is the runtime's own class (ADO/Cursors.cs,
// ../ADO/ParDef.cs); Cursor is what they have in common, the element of getCursors' array.
using System.Data;

namespace GeneXus.Data.NTier
{
	public abstract partial class DataStoreHelperBase
	{
		public class CursorDef : ADO.CursorDef
		{
			public CursorDef(string name, string statement, params object[] settings) : base(name, statement, settings)
			{
			}

			/// <summary>The older form: target names the data store the statement runs on; the fetch size and dynForUpdate decide nothing here.</summary>
			public CursorDef(string name, string statement, string target, int fetchSize, bool dynForUpdate) : base(name, statement)
			{
				Target = target;
			}
		}

		public class UpdateCursorDef : CursorDef
		{
			public UpdateCursorDef(string name, string statement, params object[] settings) : base(name, statement, settings)
			{
			}
		}

		public class ForEachCursorDef : CursorDef
		{
			public ForEachCursorDef(string name, string statement, params object[] settings) : base(name, statement, settings)
			{
			}
		}

		public class ParDef : GeneXus.Data.ADO.ParDef
		{
			public ParDef(string name, GXType type, int size, int scale) : base(name, type, size, scale)
			{
			}

			public ParDef(string name, SqlDbType type, int size, int scale) : base(name, type, size, scale)
			{
			}

			/// <summary>The older form with two flags more: its callers pass one value for each parameter whichever flags they give, so they decide nothing here.</summary>
			public ParDef(string name, GXType type, int size, int scale, bool flag1, bool flag2) : base(name, type, size, scale)
			{
			}
		}

		public interface Cursor : ICursor
		{
		}

		public class ForEachCursor : ADO.ForEachCursor, Cursor
		{
			public ForEachCursor(ADO.CursorDef def) : base(def)
			{
			}

			public ForEachCursor(string name, string statement, params object[] settings) : base(name, statement, settings)
			{
			}
		}

		public class UpdateCursor : ADO.UpdateCursor, Cursor
		{
			public UpdateCursor(ADO.CursorDef def) : base(def)
			{
			}

			public UpdateCursor(string name, string statement, params object[] settings) : base(name, statement, settings)
			{
			}
		}

		public class CallCursor : ADO.CallCursor, Cursor
		{
			public CallCursor(ADO.CursorDef def) : base(def)
			{
			}
		}
	}
}
