/*
 * Declares an empty window-program wrapper whose only constructor passes its handle and model
 * context to GXJWin.
 */
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Web;
using GeneXus.Windows;
using GeneXus.Data.Helpers;
using GeneXus.Security;

namespace GeneXus.Programs
{
	public class pupd109_wrapper : GXJWin
	{
		public pupd109_wrapper( int hnd , com.genexus.ModelContext jContext ) : base( hnd , jContext ){ }
	}
}
