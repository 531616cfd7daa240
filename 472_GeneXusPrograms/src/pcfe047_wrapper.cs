/*
 * Subclasses GXJWin, adding only a constructor that forwards its arguments to the base.
 */
using System.Web;
using System.Windows.Forms;
using GeneXus.Windows;
using GeneXus.Data;
using GeneXus.Application;

namespace GeneXus.Programs
{
	public class pcfe047_wrapper : GXJWin
	{
		/// <summary>
		/// Does no work of its own beyond the base constructor.
		/// </summary>
		public pcfe047_wrapper( int hnd ,com.genexus.ModelContext jContext ): base(hnd, jContext ) {}
			
	}

}
