// Stand-in for the GeneXus runtime (see shared/design.md): the decimal conversion that grid paging calls.
using System;

namespace GeneXus.Utils
{
	public static class DecimalUtil
	{
		/// <summary>The number as a decimal (a grid's record count or offset, divided by its page size).</summary>
		public static decimal DoubleToDec(double value) => Convert.ToDecimal(value);
	}
}
