using GeneXus.Windows;
namespace GeneXus.Programs {
   /// <summary>
   /// The object that a start of apupd096 registers as the program it runs: a GXJWin with nothing of its own.
   /// </summary>
   public class apupd096_wrapper : GXJWin
   {
      public apupd096_wrapper( int hnd ,
                               com.genexus.ModelContext jContext ) : base( hnd , jContext )
      {
      }

   }

}
