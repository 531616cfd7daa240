/*
 * Windows wrapper that passes a handle and model context to GXJWin.
 */
using GeneXus.Windows;
namespace GeneXus.Programs {
	public class pnuc032_wrapper : GXJWin {
		public pnuc032_wrapper(int hnd, com.genexus.ModelContext jContext):base(hnd, jContext) {
		}
	}
}
