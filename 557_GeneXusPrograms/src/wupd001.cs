/*
 * Declares a GXJWin wrapper that only forwards its handle and model context to the base.
 */
using GeneXus.Windows;
namespace GeneXus.Programs { public class wupd001_wrapper : GeneXus.Windows.GXJWin
{
	public wupd001_wrapper( int hnd , com.genexus.ModelContext jContext ):base( hnd , jContext )
	{
	}
}
}
