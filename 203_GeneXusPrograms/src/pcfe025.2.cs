/*
 * Completes the pcfe025 procedure with its teardown, which closes cursors, closes connections only
 * when it runs as the main program, then exits, and its initialization, which blanks two string
 * fields.
 */
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Procedure;
using System.Xml.Serialization;
using GeneXus.Programs;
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
