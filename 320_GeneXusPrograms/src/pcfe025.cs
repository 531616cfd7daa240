/*
 * Teardown and reset for pcfe025: cleanup closes cursors, closes connections only when the
 * procedure runs as the main program, then calls ExitApp; initialize blanks two string fields.
 */
using GeneXus.Data;
using GeneXus.Programs;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Reorg;
using GeneXus.Http;
using GeneXus.Application;
namespace GeneXus.Programs {
   public partial class pcfe025 : GXProcedure
   {
      public override void cleanup( )
      {
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      public override void initialize( )
      {
         AV10LogErrDescricao = "";
         GXt_char1 = "";
      }

   }

}
