using GeneXus.Windows;
namespace GeneXus.Programs {
   /// <summary>
   /// The object that a start of apupd094 registers as the program it runs: a GXJWin with nothing of its own.
   /// </summary>
   public class apupd094_wrapper : GXJWin
   {
      public apupd094_wrapper( int hnd ,
                               com.genexus.ModelContext jContext ) : base( hnd , jContext )
      {
      }

   }

}
