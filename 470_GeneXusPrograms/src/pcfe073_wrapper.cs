/*
 * Declares only a wrapper class whose constructor passes the window handle and model context to
 * its GXJWin base.
 */
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
public class pcfe073_wrapper : GeneXus.Windows.GXJWin {
   public pcfe073_wrapper( int hnd ,
                           com.genexus.ModelContext jContext ) : base( hnd, jContext)
   {
   }

}
}
