/*
 * Classifies a short type code into two flags. Twelve listed codes set isNotaCredito, twelve
 * others set isNotaDebito, and any other value leaves both false. The input goes into a field and
 * executePrivate evaluates it. execute copies both flags to its out parameters, while executeUdp
 * returns only the debit flag and passes the credit flag out. executeSubmit runs the same check on
 * a separate instance queued to the thread pool.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public class pnuc012 : GXProcedure
   {
      private short AV8CFETipo ;
      private bool AV10isNotaDebito ;
      private bool AV9isNotaCredito ;
      private bool aP1_isNotaCredito ;
      private bool aP2_isNotaDebito ;
      /// <summary>
      /// Standalone use: owns a new context, so cleanup closes its connections.
      /// </summary>
      public pnuc012( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// Shares the caller's context; cleanup leaves its connections open.
      /// </summary>
      public pnuc012( IGxContext context )
      {
         this.context = context;
         IsMain = false ;
      }

      public void release( )
      {
      }

      public void execute( short aP0_CFETipo ,
                           out bool aP1_isNotaCredito ,
                           out bool aP2_isNotaDebito )
      {
         this.AV8CFETipo = aP0_CFETipo;
         this.AV9isNotaCredito = false ;
         this.AV10isNotaDebito = false ;
         initialize();
         executePrivate();
         aP1_isNotaCredito=this.AV9isNotaCredito;
         aP2_isNotaDebito=this.AV10isNotaDebito;
      }

      /// <summary>
      /// Same run as execute, but the debit flag is the return value and the credit flag comes back
      /// through the out parameter.
      /// </summary>
      public bool executeUdp( short aP0_CFETipo ,
                              out bool aP1_isNotaCredito )
      {
         this.AV8CFETipo = aP0_CFETipo;
         this.AV9isNotaCredito = false ;
         this.AV10isNotaDebito = false ;
         initialize();
         executePrivate();
         aP1_isNotaCredito=this.AV9isNotaCredito;
         aP2_isNotaDebito=this.AV10isNotaDebito;
         return AV10isNotaDebito ;
      }

      /// <summary>
      /// Queues a new instance with its own context on the thread pool and returns without waiting
      /// for it.
      /// </summary>
      public void executeSubmit( short aP0_CFETipo ,
                                 out bool aP1_isNotaCredito ,
                                 out bool aP2_isNotaDebito )
      {
         pnuc012 objpnuc012;
         objpnuc012 = new pnuc012();
         objpnuc012.AV8CFETipo = aP0_CFETipo;
         objpnuc012.AV9isNotaCredito = false ;
         objpnuc012.AV10isNotaDebito = false ;
         objpnuc012.context.SetSubmitInitialConfig(context);
         objpnuc012.initialize();
         ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new WaitCallback(executePrivateCatch)), objpnuc012);
         aP1_isNotaCredito=this.AV9isNotaCredito;
         aP2_isNotaDebito=this.AV10isNotaDebito;
      }

      /// <summary>
      /// Logs any exception from the queued run to the event log, then rethrows it on the worker
      /// thread.
      /// </summary>
      private void executePrivateCatch( Object stateInfoObject )
      {
         try
         {
            ((pnuc012)stateInfoObject).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Upgrades for Versão 1.42.0.0 -", e);
            throw e;
         }
      }

      private void executePrivate( )
      {
         // Both flags are cleared first, so a code in neither list, such as 100 or 114, yields
         // false for both.
         AV9isNotaCredito = false;
         AV10isNotaDebito = false;
         // Credit codes are 102, 112, 122, 132, 142 and 152, plus the same six with a leading 2;
         // for example 212 matches here and sets only the credit flag.
         if ( ( AV8CFETipo == 112 ) || ( AV8CFETipo == 212 ) || ( AV8CFETipo == 122 ) || ( AV8CFETipo == 222 ) || ( AV8CFETipo == 142 ) || ( AV8CFETipo == 242 ) || ( AV8CFETipo == 102 ) || ( AV8CFETipo == 202 ) || ( AV8CFETipo == 132 ) || ( AV8CFETipo == 232 ) || ( AV8CFETipo == 152 ) || ( AV8CFETipo == 252 ) )
         {
            AV9isNotaCredito = true;
         }
         else if ( ( AV8CFETipo == 113 ) || ( AV8CFETipo == 213 ) || ( AV8CFETipo == 123 ) || ( AV8CFETipo == 223 ) || ( AV8CFETipo == 143 ) || ( AV8CFETipo == 243 ) || ( AV8CFETipo == 103 ) || ( AV8CFETipo == 203 ) || ( AV8CFETipo == 133 ) || ( AV8CFETipo == 233 ) || ( AV8CFETipo == 153 ) || ( AV8CFETipo == 253 ) )
         {
            // Debit codes mirror the credit list with a final digit of 3, such as 113 or 253;
            // because this is an else-if, at most one flag is ever true.
            AV10isNotaDebito = true;
         }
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
