/*
 * Declares a window class that only passes its handle and model context to its base class.
 */
using GeneXus.Windows;
using com.genexus;

namespace GeneXus.Programs {
	public class pnuc215_wrapper : GeneXus.Windows.GXJWin
	{
		public pnuc215_wrapper(int hnd, ModelContext jContext) : base(hnd, jContext)
		{
		}
	}
}
