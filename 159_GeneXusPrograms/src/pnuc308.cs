/*
 * Turns a short code from pnuc547 into a flag: true when the code is 2 or 3, false for any other
 * value. pnuc547 runs on this context, so its cleanup leaves this context's connections open.
 */
using GeneXus;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Threading;
namespace GeneXus.Programs {
   public class pnuc308 : GXProcedure
   {
      public pnuc308( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      public pnuc308( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( out bool aP0_isNuvem )
      {
         this.AV9isNuvem = false ;
         initialize();
         executePrivate();
         aP0_isNuvem=this.AV9isNuvem;
      }

      /// <summary>
      /// Function-style wrapper: uses the aP0_isNuvem field as the out target and returns
      /// AV9isNuvem.
      /// </summary>
      public bool executeUdp( )
      {
         execute(out aP0_isNuvem);
         return AV9isNuvem ;
      }

      /// <summary>
      /// Queues a separate instance on the thread pool; the out value is read from this instance
      /// right away and stays false.
      /// </summary>
      public void executeSubmit( out bool aP0_isNuvem )
      {
         pnuc308 objpnuc308;
         objpnuc308 = new pnuc308();
         objpnuc308.AV9isNuvem = false ;
         objpnuc308.context.SetSubmitInitialConfig(context);
         objpnuc308.initialize();
         ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new WaitCallback(executePrivateCatch)), objpnuc308);
         aP0_isNuvem=this.AV9isNuvem;
      }

      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pnuc308)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -", e);
            throw e;
         }
      }

      void executePrivate( )
      {
         /* GeneXus formulas */
         /* Output device settings */
         GXt_int1 = AV15auxTipoDorraVia;
         // GXt_int1 is seeded from AV15auxTipoDorraVia, which is 0 on a fresh instance, and
         // receives pnuc547's out value.
         new pnuc547(context ).execute( out  GXt_int1) ;
         AV15auxTipoDorraVia = GXt_int1;
         // Any other code, such as 0, 1 or 4, sets the flag to false.
         if ( ( AV15auxTipoDorraVia == 2 ) || ( AV15auxTipoDorraVia == 3 ) )
         {
            AV9isNuvem = true;
         }
         else
         {
            AV9isNuvem = false;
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

      private short AV15auxTipoDorraVia ;
      private short GXt_int1 ;
      private bool AV9isNuvem ;
      private bool aP0_isNuvem ;
   }

}
