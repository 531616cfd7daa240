/*
 * Wrapper class whose constructor only forwards a handle and model context to GXJWin.
 */
using GeneXus.Data;
using GeneXus.Security;
using GeneXus.Web;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public class pnuc245_wrapper : GeneXus.Windows.GXJWin
   {
      public pnuc245_wrapper( int hnd ,com.genexus.ModelContext jContext  ) : base( hnd, jContext)
      {
      }
   }

}
