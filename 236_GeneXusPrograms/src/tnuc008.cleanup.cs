/*
 * Releases database resources for this page: cleanup closes its cursors on pr_default and, only
 * when IsMain is true, also closes the context's connections.
 */
using GeneXus.Http;
using System.Web.SessionState;

namespace GeneXus.Programs {
   public partial class tnuc008 : GXDataArea, IRequiresSessionState
   {
      public override void cleanup( )
      {
         this.CloseCursors();
         // When IsMain is false, the context's connections stay open.
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      protected override void CloseCursors( )
      {
         // Cursors are closed by numeric index.
         pr_default.close(1);
         pr_default.close(36);
         pr_default.close(21);
         pr_default.close(39);
         pr_default.close(23);
         pr_default.close(40);
         pr_default.close(24);
         pr_default.close(41);
         pr_default.close(25);
         pr_default.close(37);
         pr_default.close(22);
         pr_default.close(38);
      }

   }
}
