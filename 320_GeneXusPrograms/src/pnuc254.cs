/*
 * Escapes XML-special characters in a string by chaining four StringReplace passes over AV9InXml
 * and leaving the result in AV8OutXml. Callers run it synchronously through execute or executeUdp,
 * or on a thread pool worker through executeSubmit. Each path calls initialize before
 * executePrivate, and executePrivate ends with cleanup.
 */
using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public class pnuc254 : GXProcedure
   {
      public pnuc254( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// Uses the caller's context, so IsMain is false and cleanup leaves that context's
      /// connections open.
      /// </summary>
      public pnuc254( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// Null or empty input gives an empty or unchanged result only as far as
      /// StringUtil.StringReplace handles it. Calling this twice on the same text escapes
      /// the ampersands of the first result again.
      /// </summary>
      public void execute( string aP0_InXml ,
                           out string aP1_OutXml )
      {
         this.AV9InXml = aP0_InXml;
         this.AV8OutXml = "" ;
         initialize();
         executePrivate();
         aP1_OutXml=this.AV8OutXml;
      }

      public string executeUdp( string aP0_InXml )
      {
         this.AV9InXml = aP0_InXml;
         this.AV8OutXml = "" ;
         initialize();
         executePrivate();
         aP1_OutXml=this.AV8OutXml;
         return AV8OutXml ;
      }

      public void executeSubmit( string aP0_InXml ,
                                 out string aP1_OutXml )
      {
         pnuc254 objpnuc254;
         objpnuc254 = new pnuc254();
         objpnuc254.AV9InXml = aP0_InXml;
         objpnuc254.AV8OutXml = "" ;
         objpnuc254.context.SetSubmitInitialConfig(context);
         objpnuc254.initialize();
         // The work runs on a fresh instance with its own context, and this call returns before
         // that instance has produced its text.
         System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objpnuc254);
         aP1_OutXml=this.AV8OutXml;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pnuc254)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Upgrades for Versão 1.42.0.0 -", e);
            // Logs the exception and then rethrows it, so the failure still leaves the worker
            // thread.
            throw ;
         }
      }

      void executePrivate( )
      {
         // Escapes the ampersand, the angle brackets and the double quote.
         // Apostrophes pass through untouched.
         AV8OutXml = StringUtil.StringReplace( AV9InXml, "&", "&amp;");
         // This pass must come after the ampersand pass. For "a<b&c" the ampersand pass gives
         // "a<b&amp;c" and this pass then gives "a&lt;b&amp;c". Escaping "<" first would turn the
         // new entity into "&amp;lt;".
         AV8OutXml = StringUtil.StringReplace( AV8OutXml, "<", "&lt;");
         AV8OutXml = StringUtil.StringReplace( AV8OutXml, ">", "&gt;");
         AV8OutXml = StringUtil.StringReplace( AV8OutXml, "\"", "&quot;");
         cleanup();
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         // Only an instance built by the parameterless constructor owns its connections, so only
         // that instance closes them.
         if ( IsMain )
         {
            context.CloseConnections();
         }
         exitApplication();
      }

      protected void CloseOpenCursors( )
      {
      }

      public override void initialize( )
      {
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private string AV9InXml ;
      private string AV8OutXml ;
      private string aP1_OutXml ;
   }

}
