/*
 * Part of a procedure class supplying teardown and reset: cleanup closes connections only for a
 * standalone (IsMain) run, then exits, and initialize clears the scratch string and the context
 * error code.
 */
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using GeneXus.Graphics;
using System.Data.SqlTypes;
using GeneXus.Procedure;
using GeneXus.XML;
using System.Xml.Serialization;
using GeneXus.WebControls;
using GeneXus.Http;
namespace GeneXus.Programs {
   public partial class pcfe025 : GXProcedure
   {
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
