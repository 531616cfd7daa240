/*
 * Releases this page's resources at teardown: cursors are closed first, then the context's
 * database connections, but only when IsMain is true.
 */
using System.Web;
using System.Web.UI;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.Http.Server;

namespace GeneXus.Programs {
   public partial class hext002 : GXDataArea, IRequiresSessionState
   {
      public override void cleanup( )
      {
         CloseCursors();
         // When IsMain is false, only the cursors are closed and the context's connections stay
         // open.
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }
   }
}
