/*
 * Looks up the DNS host name of the local machine and hands it back through the out parameter of
 * execute. Each call clears the value, runs the lookup and then tears the procedure down.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// The name of the machine that runs the program, which the log entries sent to the search
   /// engine (inserirlogelastic) carry.
   /// </summary>
   public class gethostname : GXProcedure
   {
      /// <summary>
      /// Owns a new context and loads its data stores itself, and sets IsMain so that cleanup
      /// closes that context's connections.
      /// </summary>
      public gethostname( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Reuses the caller's context, and IsMain stays false so that cleanup leaves the caller's
      /// connections open.
      /// </summary>
      public gethostname( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( out string aP0_NomeHost )
      {
         this.AV8NomeHost = "" ;
         initialize();
         ExecutePrivate();
         aP0_NomeHost=this.AV8NomeHost;
      }

      protected override void ExecutePrivate( )
      {
         AV8NomeHost = System.Net.Dns.GetHostName();
         // Cleanup runs inside ExecutePrivate, so execute returns the name only after the
         // teardown.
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
         AV8NomeHost = "";
      }

      private string AV8NomeHost ;
   }

}
