using GeneXus.Windows;
namespace GeneXus.Programs {
   /// <summary>
   /// The object that a start of apupd099 registers as the program it runs: a GXJWin with nothing of its own.
   /// </summary>
   public class apupd099_wrapper : GXJWin
   {
      public apupd099_wrapper( int hnd ,
                               com.genexus.ModelContext jContext ) : base( hnd , jContext )
      {
      }

   }

}
