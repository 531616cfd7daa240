/*
 * Declares only a window wrapper for pupd010, which passes the handle and model context to its
 * base.
 */
using GeneXus.Application;
using GeneXus.Services;
using GeneXus.Cache;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
public class pupd010_wrapper : GeneXus.Windows.GXJWin
{
   public pupd010_wrapper( int hnd ,
                       com.genexus.ModelContext jContext ) : base(hnd, jContext)
   {
   }
}

}
