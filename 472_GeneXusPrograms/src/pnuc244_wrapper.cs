/*
 * Window class whose constructor only passes its handle and model context to the base class.
 */
using GeneXus.Windows;

namespace GeneXus.Programs {
	public class pnuc244_wrapper : GXJWin {
		public pnuc244_wrapper( int hnd ,
								com.genexus.ModelContext jContext ) : base( hnd , jContext )
		{
		}
	}

}
