/*
 * Declares a window wrapper class whose only member, its constructor, passes a handle and a model
 * context to GXJWin.
 */
using GeneXus.Data;
using GeneXus.Utils;
namespace GeneXus.Programs {
	public class prpt003_wrapper :  GeneXus.Windows.GXJWin {
		public prpt003_wrapper(int hnd, com.genexus.ModelContext jContext) : base(hnd, jContext) { }
	}
}
