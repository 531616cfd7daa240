/*
 * Holds a wrapper class for pnuc022 that only forwards its constructor arguments to GXJWin.
 */
namespace GeneXus.Programs {
	using GeneXus.Procedure;

	public class pnuc022_wrapper : Windows.GXJWin{
		public pnuc022_wrapper(int hnd, com.genexus.ModelContext jContext) : base (hnd, jContext)
		{
		}
	}
}
