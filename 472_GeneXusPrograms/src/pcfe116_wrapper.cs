/*
 * Declares a window wrapper class whose only constructor passes the handle and model context on to
 * GXJWin.
 */
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Windows;
using GxClasses.Web;
namespace GeneXus.Programs {
	public class pcfe116_wrapper : GXJWin
	{
		public pcfe116_wrapper(int hnd, com.genexus.ModelContext jContext) : base(hnd,jContext)
		{
		}
	}
}
