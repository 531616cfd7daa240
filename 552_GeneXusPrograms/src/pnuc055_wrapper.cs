/*
 * Declares pnuc055_wrapper, a GXJWin subclass whose only member is a constructor passing the
 * handle and model context to its base.
 */
namespace GeneXus.Programs {
   using com.genexus;
   using GeneXus.XML;
   using GeneXus.Utils;
   using GeneXus.Web;
   using GeneXus.Windows;
   using GeneXus.Procedure;
   public class pnuc055_wrapper : GXJWin {
      public pnuc055_wrapper( int hnd ,
                              ModelContext jContext ) : base( hnd ,
                                                              jContext )
      {
      }

   }

}
