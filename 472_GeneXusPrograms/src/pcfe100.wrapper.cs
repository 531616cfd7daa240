/*
 * Subclass of GXJWin that adds nothing beyond forwarding its constructor arguments.
 */
using System.Windows.Forms;
using com.genexus;
using GeneXus.Windows;
namespace GeneXus.Programs {
	public class pcfe100_wrapper : GeneXus.Windows.GXJWin
	{
		/// <summary>
		/// Passes the handle and context unchanged to the base constructor.
		/// </summary>
		public pcfe100_wrapper( int hnd , com.genexus.ModelContext jContext ) : base( hnd , jContext )
		{
		}

	}

}
