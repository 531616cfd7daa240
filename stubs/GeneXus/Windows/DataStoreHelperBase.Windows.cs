// Stand-in for the GeneXus runtime (see shared/design.md): the members of a data store helper that the
// Windows program's helpers override. getCursors of those helpers calls cursorDefinitions to build its
// statements; the cursors read their rows through getResults, so the remote-call reader stays empty.
using System;

namespace GeneXus.Data.NTier
{
	public abstract partial class DataStoreHelperBase
	{
		/// <summary>Builds the helper's cursor definitions (a helper without any has none to build).</summary>
		public virtual void cursorDefinitions()
		{
		}

		/// <summary>The reader of a cursor's row when it comes from a remote call (none here).</summary>
		public virtual void getResultsSky(int cursor, IFieldGetter rslt, Object[] buf)
		{
		}

		public virtual void getResultsSky(int cursor, IFieldGetter rslt, Object[] buf, bool isRemoteProc)
		{
		}
	}
}
