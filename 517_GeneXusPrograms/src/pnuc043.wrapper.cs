/*
 * Declares a window class adding nothing beyond its GXJWin base.
 */
using com.genexus;

namespace GeneXus.Programs
{
	public class pnuc245_wrapper : GeneXus.Windows.GXJWin
	{
		/// <summary>
		/// Hands the handle and context unchanged to the base constructor.
		/// </summary>
		public pnuc245_wrapper(int hnd, ModelContext jContext) : base(hnd, jContext)
		{
		}
	}
}
