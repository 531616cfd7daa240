// Stand-in for the GeneXus runtime: ends a procedure's run after its error handler asked to return;
// the procedure catches it and cleans up.
using System;

namespace GeneXus.Data
{
	public partial class ReturnInErrorHandlerException : Exception
	{
	}
}
