// Stand-in for the GeneXus runtime: dynParam as newer generated code calls it, with the type codes of
// the constraint values beside them; the values are read as they come, so the codes are not needed.
using System;

namespace GeneXus.Data.NTier
{
	public partial interface IDataStoreProvider
	{
		void dynParam(int cursor, Object[] dynConstraints, int[] kinds);
	}

	public partial class DataStoreProvider
	{
		public void dynParam(int cursor, Object[] dynConstraints, int[] kinds) => dynParam(cursor, dynConstraints);
	}
}
