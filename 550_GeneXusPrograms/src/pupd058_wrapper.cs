/*
 * Wraps a window, passing its handle and model context unchanged to GXJWin.
 */
namespace GeneXus.Programs {
	public class pupd058_wrapper : GeneXus.Windows.GXJWin
	{
		public pupd058_wrapper( int hnd ,com.genexus.ModelContext jContext) : base ( hnd , jContext)
		{
		}
	}
}
