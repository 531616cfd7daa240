/*
 * Declares a window wrapper type that only passes its handle and model context to GXJWin.
 */
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Windows;
namespace GeneXus.Programs {
   public class pnuc020_wrapper : GXJWin
   {
      public pnuc020_wrapper( int hnd ,
                              com.genexus.ModelContext jContext ) : base( hnd, jContext)
      {
      }

   }

}
