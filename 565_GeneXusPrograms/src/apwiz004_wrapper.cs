using GeneXus.Windows;
namespace GeneXus.Programs {
   /// <summary>
   /// The object that a start of apwiz004 registers as the program it runs: a GXJWin with nothing of its own.
   /// </summary>
   public class apwiz004_wrapper : GXJWin
   {
      public apwiz004_wrapper( int hnd ,
                               com.genexus.ModelContext jContext ) : base( hnd , jContext )
      {
      }

   }

}
