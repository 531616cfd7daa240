/*
 * Stores a key/value pair for the current web user, with the value trimmed. The value goes into
 * the current HTTP request's Items and into the GeneXus web session obtained in initialize. If the
 * request write fails, for example when there is no current HttpContext, the catch still saves the
 * value in the session.
 */
namespace GeneXus.Programs
{
   using System;
   using System.Xml.Serialization;
   using GeneXus.Application;
   using GeneXus.Data.NTier;
   using GeneXus.Procedure;
   using GeneXus.Utils;
   using GeneXus.Http;
   using System.Web;

   public class setrequestcontextitem : GXProcedure
   {
      public setrequestcontextitem( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      public setrequestcontextitem( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( string aP0_Key ,
                           string aP1_Value )
      {
         this.AV10Key = aP0_Key;
         this.AV9Value = aP1_Value;
         initialize();
         ExecutePrivate();
      }

      public void executeSubmit( string aP0_Key ,
                                 string aP1_Value )
      {
         this.AV10Key = aP0_Key;
         this.AV9Value = aP1_Value;
         SubmitImpl();
      }

      protected override void ExecutePrivate( )
      {
         try
         {
            /* GeneXus formulas */
            AV9Value = StringUtil.Trim( AV9Value);
            // Items lives only for the current request. The session copy set next is the one that
            // persists across requests.
            System.Web.HttpContext.Current.Items[AV10Key] = AV9Value;
            AV8WebSession.Set(AV10Key, AV9Value);
         }
         catch ( Exception )
         {
            // If the exception came from Trim, the value saved here is untrimmed. If it came after
            // the Items write, the session write is simply attempted again.
            AV8WebSession.Set(AV10Key, AV9Value);
         }
         this.cleanup();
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
         AV8WebSession = context.GetSession();
      }

      private string AV9Value ;
      private string AV10Key ;
      private IGxSession AV8WebSession ;
   }

}
