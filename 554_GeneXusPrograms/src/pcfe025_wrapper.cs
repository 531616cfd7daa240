/*
 * An empty window wrapper that passes its handle and model context straight to GXJWin.
 */
using GeneXus.Windows;
namespace GeneXus.Programs
{
	public class pcfe025_wrapper : GeneXus.Windows.GXJWin
	{
		public pcfe025_wrapper( int hnd, com.genexus.ModelContext jContext)
			: base(hnd, jContext)
		{
		}
	}

}
