/*
 * Wrapper type whose constructor only forwards the handle and model context to GXJWin.
 */
namespace GeneXus.Programs {
   public class pent012_wrapper : GeneXus.Windows.GXJWin
   {
      public pent012_wrapper(int hnd, com.genexus.ModelContext jContext)
               : base( hnd, jContext )
      {
      }
   }

}
