/*
 * Reports whether the type value returned by pnuc547 is 2 or 3, giving the result as one boolean
 * out parameter. Callers use execute, executeUdp or executeSubmit, and all of them run the same
 * check.
 */
using System;
using GeneXus.Application;
namespace GeneXus.Programs {
   public class pnuc308 : GeneXus.Procedure.GXProcedure {
      public pnuc308( ) {
         context = new GeneXus.Application.GxContext();
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores(context);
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

      /// <summary>
      /// The output starts as false and is set by executePrivate before it is copied out.
      /// </summary>
      public void execute( out bool aP0_isNuvem )
      {
         this.AV9isNuvem = false ;
         initialize();
         executePrivate();
         aP0_isNuvem=this.AV9isNuvem;
      }

      public bool executeUdp( )
      {
         execute(out aP0_isNuvem);
         return AV9isNuvem ;
      }

      public void executeSubmit( out bool aP0_isNuvem )
      {
         pnuc308 objpnuc308;
         objpnuc308 = new pnuc308();
         objpnuc308.AV9isNuvem = false ;
         objpnuc308.context.SetSubmitInitialConfig(context);
         objpnuc308.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(GeneXus.Procedure.GXProcedure.PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )), (Object)(objpnuc308) );
         aP0_isNuvem=this.AV9isNuvem;
      }

      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((pnuc308)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GeneXus.Utils.GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -", e);
            throw e;
         }
      }

      void executePrivate( )
      {
         GXt_int1 = AV15auxTipoDorraVia;
         // pnuc547 supplies the type through its out parameter, so the value held before the call
         // is discarded.
         new pnuc547(context ).execute(out  GXt_int1) ;
         AV15auxTipoDorraVia = GXt_int1;
         // Only 2 and 3 give true. For example, 2 gives true, while 1 or 0 gives false, as does
         // any other value.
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
         context.Gx_err = 0;
      }

      private short AV15auxTipoDorraVia ;
      private short GXt_int1 ;
      private bool AV9isNuvem ;
      private bool aP0_isNuvem ;
   }

}
