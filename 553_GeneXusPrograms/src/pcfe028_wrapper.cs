/*
 * Declares a window wrapper class whose only member, its constructor, passes a handle and a model
 * context to GXJWin.
 */
using GeneXus.Data;
using GeneXus.Utils;
namespace GeneXus.Programs {
	public class pcfe028_wrapper :  GeneXus.Windows.GXJWin {
		public pcfe028_wrapper(int hnd, com.genexus.ModelContext jContext) : base(hnd, jContext) { }
	}
}
