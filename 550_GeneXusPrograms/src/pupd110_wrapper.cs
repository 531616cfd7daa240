/*
 * Windows wrapper that passes a handle and model context to GXJWin.
 */
using GeneXus.Windows;
namespace GeneXus.Programs {
	public class pupd110_wrapper : GXJWin {
		public pupd110_wrapper(int hnd, com.genexus.ModelContext jContext):base(hnd, jContext) {
		}
	}
}
