/*
 * Defines a subclass of GXJWin whose only constructor forwards both arguments unchanged to the
 * base.
 */
namespace GeneXus.Programs
{
	using System.Resources;

	#pragma warning disable 414
	public class pcfe025_wrapper : GeneXus.Windows.GXJWin
	{
		public pcfe025_wrapper( int hnd ,com.genexus.ModelContext jContext) : base(hnd, jContext)
		{
		}
	}
}
