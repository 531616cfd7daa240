/*
 * Declares a window class deriving from GeneXus.Windows.GXJWin that adds no members beyond its
 * constructor.
 */
using System.Windows.Forms;
using com.genexus;
using com.genexus.win;
using com.genexus.launcher;
namespace GeneXus.Programs {
#pragma warning disable CS1591 // Missing XML comment for publicly visible type or member
	public class pnuc014_wrapper : GeneXus.Windows.GXJWin
#pragma warning restore CS1591 // Missing XML comment for publicly visible type or member
	{
		/// <summary>
		/// Passes hnd and jContext unchanged to the GXJWin constructor and does nothing else.
		/// </summary>
		public pnuc014_wrapper( int hnd , com.genexus.ModelContext jContext) : base(hnd, jContext)
		{
		}

	}
}
