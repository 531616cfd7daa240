/*
 * Declares an empty GXJWin subclass whose only constructor hands the handle and model context to
 * the base class.
 */
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Windows;
using GeneXus.Data.NTier;
namespace GeneXus.Programs
{
	public class pcfe015_wrapper: GXJWin
	{
		 public pcfe015_wrapper( int hnd ,
					  com.genexus.ModelContext jContext):
			 base(hnd, jContext)
		 {
		 }
	}
}
