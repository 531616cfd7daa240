/*
 * Declares a GXJWin window wrapper that only forwards its handle and model context.
 */
using com.genexus;
namespace GeneXus.Programs {
   public class pnuc029_wrapper: GeneXus.Windows.GXJWin {
      public pnuc029_wrapper( int hnd ,  com.genexus.ModelContext jContext )
         :base(hnd, jContext)
      {
      }
   }
}
