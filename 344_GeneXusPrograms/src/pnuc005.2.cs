/*
 * Returns a fixed string: ExecutePrivate assigns a literal to AV8KeyCrip, which execute copies to
 * its out parameter and executeUdp returns, with no data access.
 */
using System;
using System.Text;
using System.Web;
using System.Web.Security;
using System.Web.SessionState;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Search;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.WebControls;
using GxExcelUtilities;
namespace GeneXus.Programs {
   public class pnuc005 : GXProcedure
   {
      /// <summary>
      /// Owns a new context, so cleanup also closes its connections; the context-taking constructor
      /// leaves them to the caller.
      /// </summary>
      public pnuc005( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      public pnuc005( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( out string aP0_KeyCrip )
      {
         // The field is reset here and cleared again by initialize before ExecutePrivate sets the
         // literal.
         this.AV8KeyCrip = "" ;
         initialize();
         ExecutePrivate();
         aP0_KeyCrip=this.AV8KeyCrip;
      }

      public string executeUdp( )
      {
         // Passes the aP0_KeyCrip field as the out target, then returns the same value from
         // AV8KeyCrip.
         execute(out aP0_KeyCrip);
         return AV8KeyCrip ;
      }

      public void executeSubmit( out string aP0_KeyCrip )
      {
         this.AV8KeyCrip = "" ;
         SubmitImpl();
         aP0_KeyCrip=this.AV8KeyCrip;
      }

      protected override void ExecutePrivate( )
      {
         // The value is the same on every call, so changing it changes what every caller receives.
         AV8KeyCrip = "<ENCRYPTION_KEY>";
         cleanup();
      }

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
         AV8KeyCrip = "";
      }

      private string AV8KeyCrip ;
      private string aP0_KeyCrip ;
   }
}
