/*
 * Defines a Windows program class that only forwards a handle and a Java-side model context to its
 * GXJWin base.
 */
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Windows;
namespace GeneXus.Programs {
	public class pcfe025_wrapper : GXJWin
	{
		public pcfe025_wrapper(int hnd, com.genexus.ModelContext jContext) : 
				 base(hnd, jContext)
		{
		}
	}
}
