/*
 * Forwards a window handle and model context to the GXJWin base.
 */
using GeneXus.Windows;
namespace GeneXus.Programs
{
	public class rcfe021_folha_wrapper : GXJWin
	{
		public rcfe021_folha_wrapper( int hnd ,
									  com.genexus.ModelContext jContext ) :base(hnd, jContext)
		{
		}

	}

}
