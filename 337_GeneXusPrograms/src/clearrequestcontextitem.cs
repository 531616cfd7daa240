/*
 * Clears a per-request value by key: it sets the current HTTP request's Items entry for that key
 * to null and stores an empty string under the same key in the GeneXus web session. The
 * parameterless constructor builds its own context and marks itself main, so cleanup closes
 * connections. The context constructor shares the caller's context and leaves its connections
 * open.
 */
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Web;
namespace GeneXus.Programs {
   public class clearrequestcontextitem : GXProcedure
   {
      public clearrequestcontextitem( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      public clearrequestcontextitem( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( string aP0_Key )
      {
         this.AV9Key = aP0_Key;
         initialize();
         ExecutePrivate();
      }

      public void executeSubmit( string aP0_Key )
      {
         this.AV9Key = aP0_Key;
         SubmitImpl();
      }

      protected override void ExecutePrivate( )
      {
         try
         {
            this.AV8Value = "" ;
            // If this throws, for example when HttpContext.Current is null outside a request, the
            // catch still writes the empty value to the session, so the session side is cleared
            // either way.
            System.Web.HttpContext.Current.Items[(object)(this.AV9Key)] = null;
            AV10WebSession.Set(AV9Key, AV8Value);
         }
         catch ( Exception e)
         {
            AV10WebSession.Set(AV9Key, AV8Value);
         }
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
         AV8Value = "";
         AV10WebSession = context.GetSession();
      }

      private string AV8Value ;
      private string AV9Key ;
      private IGxSession AV10WebSession ;
   }

}
