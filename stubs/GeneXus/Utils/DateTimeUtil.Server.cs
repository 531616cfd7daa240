// Stand-in for the GeneXus runtime (see shared/design.md): the database server's clock. The database
// runs on this machine (settings point at 127.0.0.1), so its clock is this one.
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;

namespace GeneXus.Utils
{
	public static partial class DateTimeUtil
	{
		public static DateTime ServerNow(IGxContext context, IDataStoreProvider dataStore) => Now(context);
	}
}
