using GeneXus.Windows;
namespace GeneXus.Programs {
   /// <summary>
   /// The object that a start of apnuc043 registers as the program it runs: a GXJWin with nothing of its own.
   /// </summary>
   public class apnuc043_wrapper : GXJWin
   {
      public apnuc043_wrapper( int hnd ,
                               com.genexus.ModelContext jContext ) : base( hnd , jContext )
      {
      }

   }

}
