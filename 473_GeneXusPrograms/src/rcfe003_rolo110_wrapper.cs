/*
 * Empty GXJWin shell that only forwards a handle and model context.
 */
using GeneXus.Windows;
namespace GeneXus.Programs {
	public class rcfe003_rolo110_wrapper : GXJWin
	{
		public  rcfe003_rolo110_wrapper( int hnd ,  com.genexus.ModelContext jContext ) :base( hnd , jContext )
		{
		}
	}

}
