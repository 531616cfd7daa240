/*
 * Resets a character work field and the error code on initialize, and on cleanup closes
 * connections only when this instance owns its context, then ends the program.
 */
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
namespace GeneXus.Programs {
   public partial class pcfe025 : GXProcedure {
      public override void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         exitApplication();
      }

      protected void CloseOpenCursors( )
      {
      }

      public override void initialize( )
      {
         GXt_char1 = "";
         context.Gx_err = 0;
      }

   }

}
