/*
 * Wraps a window, passing its handle and model context unchanged to GXJWin.
 */
namespace GeneXus.Programs {
	public class pwiz003_wrapper : GeneXus.Windows.GXJWin
	{
		public pwiz003_wrapper( int hnd ,com.genexus.ModelContext jContext) : base ( hnd , jContext)
		{
		}
	}
}
