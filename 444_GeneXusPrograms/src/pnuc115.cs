/*
 * Returns a fixed object name: executePrivate sets the string, and execute or executeUdp hands it
 * back, the latter as its return value. No input is read and no data store is opened.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public class pnuc115 : GXProcedure
   {
      private String AV8SisObjNome ;
      private String aP0_SisObjNome ;

      /// <summary>
      /// Standalone use: owns its context, so cleanup closes its connections.
      /// </summary>
      public pnuc115( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// Shares the caller's context; cleanup leaves its connections open.
      /// </summary>
      public pnuc115( IGxContext context )
      {
         this.context = context;
         IsMain = false ;
      }

      public void release( )
      {
      }

      public void execute( out String aP0_SisObjNome )
      {
         this.AV8SisObjNome = "" ;
         initialize();
         executePrivate();
         aP0_SisObjNome=this.AV8SisObjNome;
      }

      /// <summary>
      /// Same result as execute, returned directly instead of through an out parameter.
      /// </summary>
      public String executeUdp( )
      {
         this.AV8SisObjNome = "" ;
         initialize();
         executePrivate();
         aP0_SisObjNome=this.AV8SisObjNome;
         return AV8SisObjNome ;
      }

      /// <summary>
      /// Queues a new instance on the thread pool and returns without waiting for it.
      /// </summary>
      public void executeSubmit( out String aP0_SisObjNome )
      {
         pnuc115 objpnuc115;
         objpnuc115 = new pnuc115();
         objpnuc115.AV8SisObjNome = "" ;
         objpnuc115.context.SetSubmitInitialConfig(context);
         objpnuc115.initialize();
         ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new WaitCallback(executePrivateCatch)), objpnuc115);
         aP0_SisObjNome=this.AV8SisObjNome;
      }

      /// <summary>
      /// Logs an exception from the queued run to the event log, then rethrows it on the worker
      /// thread.
      /// </summary>
      private void executePrivateCatch( Object stateInfoObject )
      {
         try
         {
            ((pnuc115)stateInfoObject).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Upgrades for Versão 1.42.0.0 -", e);
            throw e;
         }
      }

      private void executePrivate( )
      {
         // The only work done: the name is a constant, so every call yields the same text.
         AV8SisObjNome = "LOGIN EN DORRAVIA WEB";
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
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

   }

}
