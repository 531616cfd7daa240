/*
 * Clears one request-scoped value by key. It drops the entry from the current HTTP request's Items
 * collection and stores an empty string under the same key in the web session. execute runs
 * initialize before ExecutePrivate because initialize fetches the session object that
 * ExecutePrivate writes to.
 */
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Http.Client;
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using System.Web;
namespace GeneXus.Programs {
   public class clearrequestcontextitem : GXProcedure
   {
      public clearrequestcontextitem( )
      {
         context = new GxContext( ) ;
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
            AV8Value = "";
            // HttpContext.Current is null outside an HTTP request, so this line can throw; the
            // catch below still blanks the session entry in that case.
            HttpContext.Current.Items[AV9Key] = null;
            AV10WebSession.Set(AV9Key, AV8Value);
         }
         catch ( Exception )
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
