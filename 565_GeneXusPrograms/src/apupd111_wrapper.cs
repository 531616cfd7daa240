using GeneXus.Windows;
namespace GeneXus.Programs {
   /// <summary>
   /// The object that a start of apupd111 registers as the program it runs: a GXJWin with nothing of its own.
   /// </summary>
   public class apupd111_wrapper : GXJWin
   {
      public apupd111_wrapper( int hnd ,
                               com.genexus.ModelContext jContext ) : base( hnd , jContext )
      {
      }

   }

}
