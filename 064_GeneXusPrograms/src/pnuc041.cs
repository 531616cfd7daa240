/*
 * Switches the running context's language to Spanish when it is not already the active language,
 * then releases resources and exits.
 */
using GeneXus.Application;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Db;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
namespace GeneXus.Programs
{
   public class pnuc041 : GXProcedure
   {
      /// <summary>
      /// The parameterless constructor builds and owns its own context and loads the data stores,
      /// so IsMain makes cleanup also close connections. The constructor that takes a context
      /// reuses the caller's context and leaves its connections open.
      /// </summary>
      public pnuc041( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      public pnuc041( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( )
      {
         initialize();
         ExecutePrivate();
      }

      public void executeSubmit( )
      {
         SubmitImpl();
      }

      protected override void ExecutePrivate( )
      {
         AV8idioma = "Spanish";
         if ( StringUtil.StrCmp(AV8idioma, context.GetLanguage( )) != 0 )
         {
            AV9ret = (short)(context.SetLanguage( AV8idioma));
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
         AV8idioma = "";
      }

      private short AV9ret ;
      private String AV8idioma ;
   }

}
