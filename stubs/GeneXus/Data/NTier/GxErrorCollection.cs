// Stand-in for the GeneXus runtime: the errors a data store helper's ErrorMessages(cursor, rslt,
// errors, store) may report for a cursor (one helper declares that hook; nothing fills it yet).
using System.Collections.Generic;

namespace GeneXus.Data.NTier
{
	public partial class GxErrorCollection : List<string>
	{
	}
}
