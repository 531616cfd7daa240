using GeneXus.Windows;
namespace GeneXus.Programs {
   /// <summary>
   /// The object that a start of apupd001 registers as the program it runs: a GXJWin with nothing of its own.
   /// </summary>
   public class apupd001_wrapper : GXJWin
   {
      public apupd001_wrapper( int hnd ,
                               com.genexus.ModelContext jContext ) : base( hnd , jContext )
      {
      }

   }

}
