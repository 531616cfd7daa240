/*
 * Teardown and reset steps of pcfe025: cleanup closes cursors, closes connections only when IsMain
 * is set, then exits, and initialize clears two string fields before a run.
 */
using System.Drawing.Printing;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Printer;
using GeneXus.Security;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.WebControls;
using GeneXus.XML;
using GeneXus.Encryption;
using System.Xml.Serialization;
namespace GeneXus.Programs {
   public partial class pcfe025 : GXProcedure
   {
      public override void cleanup( )
      {
         // Cursors are closed in embedded runs as well.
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
