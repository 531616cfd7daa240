/*
 * Calls gxep_remove on a pnuc197 that shares this procedure's context, then releases resources.
 * execute runs this inline on the caller's thread. executeSubmit builds a separate instance with
 * its own context and runs it on a thread pool thread, where any exception is written to the event
 * log and rethrown.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Programs;
using System.Threading;
using System.Xml.Serialization;
namespace GeneXus.Programs {
   public class pnuc198 : GXProcedure
   {
      public pnuc198( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      public pnuc198( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( )
      {
         initialize();
         executePrivate();
      }

      public void executeSubmit( )
      {
         pnuc198 objpnuc198;
         objpnuc198 = new pnuc198();
         // The queued instance was built with the parameterless constructor, so it owns its
         // context and closes its connections in cleanup; the submitting context only supplies its
         // initial configuration.
         objpnuc198.context.SetSubmitInitialConfig(context);
         objpnuc198.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )), objpnuc198) ;
      }

      void executePrivateCatch( object stateInfo )
      {
         try
         {
            pnuc198 pnuc198 = (pnuc198) stateInfo;
            pnuc198.executePrivate();
         }
         catch ( Exception ex )
         {
            GXUtil.SaveToEventLog("Upgrades for Versão 1.42.0.0 -", ex);
            throw ex;
         }
      }

      void executePrivate( )
      {
         new GeneXus.Programs.pnuc197(context ).gxep_remove();
         cleanup();
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         // Only the parameterless constructor sets IsMain, so an instance built over a caller's
         // context leaves that caller's connections open.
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
         context.Gx_err = 0;
      }

   }

}
