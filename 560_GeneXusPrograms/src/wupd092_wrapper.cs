/*
 * Declares a window class that only passes its handle and model context to its base class.
 */
using GeneXus.Windows;
using com.genexus;

namespace GeneXus.Programs {
	public class wupd092_wrapper : GeneXus.Windows.GXJWin
	{
		public wupd092_wrapper(int hnd, ModelContext jContext) : base(hnd, jContext)
		{
		}
	}
}
