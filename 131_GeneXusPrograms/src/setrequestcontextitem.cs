/*
 * Stores a key and a trimmed value for the current request, both in HttpContext.Current.Items and
 * in the web session that initialize takes from the context.
 */
using GeneXus.Procedure;
using GeneXus.Configuration;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using System;
namespace GeneXus.Programs
{
    public class setrequestcontextitem : GXProcedure
    {
        public setrequestcontextitem( )
        {
            context = new GxContext( ) ;
            DataStoreUtil.LoadDataStores( context);
            IsMain = true;
            context.SetDefaultTheme("Blank", false);
      }

        public setrequestcontextitem(IGxContext context )
        {
            this.context = context;
            IsMain = false;
        }

        public void execute( string aP0_Key ,
                             string aP1_Value )
      {
         AV10Key = aP0_Key;
         AV9Value = aP1_Value;
         initialize();
         ExecutePrivate();
      }

      public void executeSubmit( string aP0_Key ,
                                 string aP1_Value )
      {
         AV10Key = aP0_Key;
         AV9Value = aP1_Value;
         SubmitImpl();
      }

      protected override void ExecutePrivate( )
      {
         try
         {
            // The value is trimmed first, so both stores and the fallback in the catch all get the
            // trimmed text.
            AV9Value = StringUtil.Trim( AV9Value);
            // Outside a web request HttpContext.Current is null and this line throws; the catch
            // then still saves the pair to the session.
            System.Web.HttpContext.Current.Items[(object)(AV10Key)] = (string)(AV9Value);
            AV8WebSession.Set(AV10Key, AV9Value);
         }
         catch ( System.Exception )
         {
            // Also reached when the first Set throws, in which case Set is attempted a second
            // time; an exception thrown here is not caught.
            AV8WebSession.Set(AV10Key, AV9Value);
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
         AV8WebSession = context.GetSession();
      }

      private string AV9Value ;
      private string AV10Key ;
      private GeneXus.Http.IGxSession AV8WebSession ;
   }

}
