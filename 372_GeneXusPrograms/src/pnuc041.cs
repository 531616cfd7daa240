/*
 * Switches the context's language to "Spanish" when it isn't already that; the procedure takes no
 * arguments and returns nothing.
 */
namespace GeneXus.Programs
{
   using System;
   using GeneXus.Application;
   using GeneXus.Data;
   using GeneXus.Data.NTier;
   using GeneXus.Procedure;
   using GeneXus.Utils;
   public class pnuc041 : GXProcedure
   {
      /// <summary>
      /// A standalone run has its own context, so the language change applies only to that context.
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
         // StrCmp returns 0 on an exact match, so SetLanguage runs only when the current language
         // differs; its result is kept in AV9ret.
         if ( StringUtil.StrCmp(AV8idioma, context.GetLanguage( )) != 0 )
         {
            AV9ret = (short)(context.SetLanguage( StringUtil.Trim( AV8idioma))) ;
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
      private string AV8idioma ;
   }

}
