/*
 * Empty wrapper that passes a remote handle and model context to GXJWin.
 */
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Windows;
namespace GeneXus.Programs {
	public class pcfe026_wrapper : GXJWin
	{
		public pcfe026_wrapper(int remoteHandle, com.genexus.ModelContext context) : base(remoteHandle, context)
		{
		}
	}
}
