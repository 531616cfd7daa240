using GeneXus.Windows;
namespace GeneXus.Programs {
   /// <summary>
   /// The object that a start of apnuc062 registers as the program it runs: a GXJWin with nothing of its own.
   /// </summary>
   public class apnuc062_wrapper : GXJWin
   {
      public apnuc062_wrapper( int hnd ,
                               com.genexus.ModelContext jContext ) : base( hnd , jContext )
      {
      }

   }

}
