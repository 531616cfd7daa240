// Stand-in for the GeneXus runtime: CallResult, the outcome of a call as the core module's
// SdtCallResult reads it: its messages, and success while none of them is an error.
using System.Linq;
using GeneXus.Application;

namespace GeneXus.Utils
{
	public partial class CallResult
	{
		readonly msglist messages = new msglist();

		public msglist GetMessages() => messages;

		public bool Success() => !messages.Any(m => m.gxTpr_Type == 1);

		public bool Fail() => !Success();
	}
}
