/*
 * Starting the page runs the E606J2 handler, then stops early if returnInSub is set.
 */
namespace GeneXus.Programs {
   public partial class renvivel029 : GeneXus.Http.GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      protected void GXStart( )
      {
         E606J2 ();
         if (returnInSub) return;
      }
   }
}
