/*
 * Clears one keyed value for the current request by setting its entry in the HTTP request items to
 * null and writing an empty string to the session under the same key. execute stores the key,
 * calls initialize to get the session handle, then runs ExecutePrivate, which clears the value and
 * ends in cleanup. cleanup closes connections only when this instance created its own context.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Web.Configuration;
using System.Security.Cryptography;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http.Client;
using GeneXus.Mail;
using GeneXus.Mail.Message;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Search;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Programs;

namespace GeneXus.Programs {
   public class clearrequestcontextitem : GXProcedure
   {
      string AV8Value ;
      string AV9Key ;
      GeneXus.Http.IGxSession AV10WebSession ;

      public clearrequestcontextitem()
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
            // If there is no current HTTP context this assignment throws. The catch below still
            // writes the empty value to the session, so the session entry is cleared either way.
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
         AV8Value = "" ;
         AV10WebSession = context.GetSession();
      }

   }

}
