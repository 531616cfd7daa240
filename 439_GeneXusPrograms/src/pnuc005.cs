/*
 * Returns a fixed 32-character string of zeros as its only output, without reading any input or
 * data store. A caller can run it in two ways. execute and executeUdp reset the field, call
 * initialize, run executePrivate and copy the field out. executeSubmit instead queues a fresh
 * instance on the thread pool.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.XML;
namespace GeneXus.Programs {
   /// <summary>
   /// Summary description: pnuc005
   /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
   public class pnuc005 : GXProcedure
   {
      /// <summary>
      /// Standalone entry point: it creates its own context and loads data stores, and setting
      /// IsMain to true makes cleanup close that context's connections.
      /// </summary>
      public pnuc005( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
   	   IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// Nested entry point: it shares the caller's context, and IsMain false keeps cleanup from
      /// closing connections the caller still uses.
      /// </summary>
      public pnuc005( IGxContext context )
      {
         this.context = context;
   	   IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( out string aP0_KeyCrip )
      {
         this.AV8KeyCrip = "" ;
         initialize();
         executePrivate();
         aP0_KeyCrip=this.AV8KeyCrip;
      }

      public string executeUdp( )
      {
         this.AV8KeyCrip = "" ;
         initialize();
         executePrivate();
         aP0_KeyCrip=this.AV8KeyCrip;
         return AV8KeyCrip ;
      }

      public void executeSubmit( out string aP0_KeyCrip )
      {
         pnuc005 objpnuc005;
         objpnuc005 = new pnuc005();
         objpnuc005.AV8KeyCrip = "" ;
         objpnuc005.context.SetSubmitInitialConfig(context);
         objpnuc005.initialize();
         // The queued instance carries its own state, separate from this one. Exceptions on that
         // thread are written to the event log by executePrivateCatch and then rethrown.
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpnuc005);
         aP0_KeyCrip=this.AV8KeyCrip;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pnuc005)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "Upgrades for Versão 1.25.0.0 -", e);
            throw;
         }
      }

      void executePrivate( )
      {
         AV8KeyCrip = "00000000000000000000000000000000";
         cleanup();
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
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

      private string AV8KeyCrip ;
      private string aP0_KeyCrip ;
   }
}
