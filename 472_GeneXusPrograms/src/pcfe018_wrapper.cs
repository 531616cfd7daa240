/*
 * A window class whose constructor only forwards its handle and model context to GXJWin.
 */
using com.genexus;
using GeneXus.Windows;

namespace GeneXus.Programs
{
	public  class pcfe018_wrapper : GXJWin
	{
		public pcfe018_wrapper( int hnd ,
								ModelContext jContext ) : base(hnd, jContext)
		{
		}

	}

}
