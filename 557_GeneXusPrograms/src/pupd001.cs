/*
 * Declares a GXJWin wrapper that only forwards its handle and model context to the base.
 */
using GeneXus.Windows;
namespace GeneXus.Programs { public class pupd001_wrapper : GeneXus.Windows.GXJWin
{
	public pupd001_wrapper( int hnd , com.genexus.ModelContext jContext ):base( hnd , jContext )
	{
	}
}
}
