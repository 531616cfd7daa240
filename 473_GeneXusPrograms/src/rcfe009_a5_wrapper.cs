/*
 * Window wrapper class that only passes its handle and model context to its base class.
 */
using GeneXus.Procedure;
namespace GeneXus.Programs {
	public class rcfe009_a5_wrapper : GeneXus.Windows.GXJWin
	{
		public rcfe009_a5_wrapper( int hnd ,com.genexus.ModelContext jContext):base(hnd, jContext)
		{
		}
	}

}
