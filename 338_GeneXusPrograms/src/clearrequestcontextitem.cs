/*
 * Clears one keyed value for the current web request. The entry under the given key in
 * HttpContext.Current.Items is overwritten with null, and the same key in the web session is set
 * to an empty string. execute stores the key, calls initialize to fetch the session, then runs
 * ExecutePrivate. executeSubmit stores the key and hands off to SubmitImpl instead.
 */
using System;
using System.Web;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Mail;
using GeneXus.Programs;
using GeneXus.Procedure;
using GeneXus.Search;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.WebServices;
using GeneXus.XML;
using Artech.Uruguay.NCR.DGI.InvoicingService;
using Artech.Uruguay.NCR.DGI.Resguardo;
namespace GeneXus.Programs
{
   public class clearrequestcontextitem : GXProcedure
   {
      public clearrequestcontextitem( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         // IsMain true marks a standalone run, so cleanup also closes the connections of the
         // context this constructor created.
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      public clearrequestcontextitem( IGxContext context )
      {
         this.context = context;
         // A nested call shares the caller's context; IsMain false leaves its connections open for
         // the caller.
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
            AV8Value = "" ;
            System.Web.HttpContext.Current.Items[AV9Key] = null ;
            AV10WebSession.Set(AV9Key, AV8Value);
         }
         catch ( Exception )
         {
            // If the request store fails, for example when HttpContext.Current is null outside a
            // request, the session value is still reset here.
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
