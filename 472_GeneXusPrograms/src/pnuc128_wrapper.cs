/*
 * Subclasses GXJWin, adding no members and passing the handle and model context unchanged to the
 * base constructor.
 */
using com.genexus;

namespace GeneXus.Programs {
	public class pnuc128_wrapper : GeneXus.Windows.GXJWin
	{
		public pnuc128_wrapper( int hnd, com.genexus.ModelContext jContext ) : base(hnd, jContext)
		{
		}
	}
}
