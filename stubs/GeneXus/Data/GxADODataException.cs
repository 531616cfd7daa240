// Stand-in for the GeneXus runtime: the exception type of a failed data-access statement (thrown by
// DataStoreProvider), which generated error handlers test for to add the exception's type and stack
// to their message.
using System;

namespace GeneXus.Data
{
	public partial class GxADODataException : Exception
	{
		public GxADODataException(string message, Exception inner) : base(message, inner)
		{
		}
	}
}
