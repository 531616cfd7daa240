using GeneXus.Windows;
namespace GeneXus.Programs {
   /// <summary>
   /// The object that a start of apupd102 registers as the program it runs: a GXJWin with nothing of its own.
   /// </summary>
   public class apupd102_wrapper : GXJWin
   {
      public apupd102_wrapper( int hnd ,
                               com.genexus.ModelContext jContext ) : base( hnd , jContext )
      {
      }

   }

}
