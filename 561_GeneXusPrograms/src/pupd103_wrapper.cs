/*
 * Only forwards a window handle and model context to GXJWin.
 */
using GeneXus.Windows;
namespace GeneXus.Programs {
	public class pupd103_wrapper : GeneXus.Windows.GXJWin {
		public pupd103_wrapper( int hnd ,  com.genexus.ModelContext jContext ):base(hnd, jContext)
		{
		}
	}
}
