/*
 * Builds a string key by prefixing the given value with "UY:", e.g. "abc" becomes "UY:abc".
 * execute returns it through an out parameter and executeUdp returns it directly. executeSubmit
 * instead queues the work on a fresh instance on the thread pool. No data store is touched;
 * cleanup only closes connections when the procedure runs standalone.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GeneXus.Programs {
   public class pred003 : GXProcedure
   {
      public pred003( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      public pred003( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( string aP0_ChaveRedis ,
                           out string aP1_ChaveStr )
      {
         this.AV8ChaveRedis = aP0_ChaveRedis;
         this.AV9ChaveStr = "" ;
         initialize();
         executePrivate();
         aP1_ChaveStr=this.AV9ChaveStr;
      }

      /// <summary>
      /// Wrapper over execute that returns the built key instead of using an out parameter.
      /// </summary>
      public string executeUdp( string aP0_ChaveRedis )
      {
         execute(aP0_ChaveRedis, out aP1_ChaveStr);
         return AV9ChaveStr ;
      }

      /// <summary>
      /// Copies the input into a new instance and queues it on the thread pool, returning without
      /// waiting.
      /// </summary>
      public void executeSubmit( string aP0_ChaveRedis ,
                                 out string aP1_ChaveStr )
      {
         pred003 objpred003;
         objpred003 = new pred003();
         objpred003.AV8ChaveRedis = aP0_ChaveRedis;
         objpred003.AV9ChaveStr = "" ;
         objpred003.context.SetSubmitInitialConfig(context);
         objpred003.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpred003);
         aP1_ChaveStr=this.AV9ChaveStr;
      }

      /// <summary>
      /// Logs any exception from the background run to the event log, then rethrows it.
      /// </summary>
      void executePrivateCatch( System.Object stateInfo )
      {
         try
         {
            ((pred003)stateInfo).executePrivate();
         }
         catch ( Exception ex )
         {
            GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -", ex);
            throw ex;
         }
      }

      void executePrivate( )
      {
         // C# concatenation turns a null input into an empty string here, so a null key yields
         // just "UY:".
         AV9ChaveStr = "UY:" + AV8ChaveRedis ;
         cleanup();
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections() ;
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

      private string AV8ChaveRedis ;
      private string AV9ChaveStr ;
      private string aP1_ChaveStr ;
   }
}
