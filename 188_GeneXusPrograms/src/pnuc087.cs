/*
 * Decides whether a document total reaches a limit of 10000 times a quote value, returning "S"
 * when it does and "N" when it does not. The quote comes from the caller, or from pnuc449 when the
 * caller passes 0. A total in "UYU" is compared directly. Any other currency is first multiplied
 * by its exchange rate, and a rate of 0 always yields "N". The shared fields carry the inputs from
 * execute into executePrivate.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data.NTier;
namespace GeneXus.Programs {
   public class pnuc087 : GXProcedure
   {
      public pnuc087( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      public pnuc087( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// Copies the four inputs into fields and clears the flag before running. The flag is then
      /// returned through aP4_CFEAcimaUI.
      /// </summary>
      public void execute( decimal aP0_CFETotUIValor ,
                           string aP1_CFETotTipMoeda ,
                           decimal aP2_CFETotTipCambio ,
                           decimal aP3_pParUICotizacion ,
                           out string aP4_CFEAcimaUI )
      {
         this.AV11CFETotUIValor = aP0_CFETotUIValor;
         this.AV8CFETotTipMoeda = aP1_CFETotTipMoeda;
         this.AV9CFETotTipCambio = aP2_CFETotTipCambio;
         this.AV14pParUICotizacion = aP3_pParUICotizacion;
         this.AV10CFEAcimaUI = "" ;
         initialize();
         executePrivate();
         aP4_CFEAcimaUI=this.AV10CFEAcimaUI;
      }

      public string executeUdp( decimal aP0_CFETotUIValor ,
                                string aP1_CFETotTipMoeda ,
                                decimal aP2_CFETotTipCambio ,
                                decimal aP3_pParUICotizacion )
      {
         execute(aP0_CFETotUIValor, aP1_CFETotTipMoeda, aP2_CFETotTipCambio, aP3_pParUICotizacion, out aP4_CFEAcimaUI);
         return AV10CFEAcimaUI ;
      }

      public void executeSubmit( decimal aP0_CFETotUIValor ,
                                 string aP1_CFETotTipMoeda ,
                                 decimal aP2_CFETotTipCambio ,
                                 decimal aP3_pParUICotizacion ,
                                 out string aP4_CFEAcimaUI )
      {
         pnuc087 objpnuc087;
         objpnuc087 = new pnuc087();
         objpnuc087.AV11CFETotUIValor = aP0_CFETotUIValor;
         objpnuc087.AV8CFETotTipMoeda = aP1_CFETotTipMoeda;
         objpnuc087.AV9CFETotTipCambio = aP2_CFETotTipCambio;
         objpnuc087.AV14pParUICotizacion = aP3_pParUICotizacion;
         objpnuc087.AV10CFEAcimaUI = "" ;
         objpnuc087.context.SetSubmitInitialConfig(context);
         objpnuc087.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objpnuc087);
         aP4_CFEAcimaUI=this.AV10CFEAcimaUI;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
             ((pnuc087)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -", e);
            throw ;
         }
      }

      private void executePrivate( )
      {
         // A caller quote of 0 means none was provided, so pnuc449 is run on the same context to
         // fetch one. The GXt_decimal1 temporary receives its out value.
         if ( Convert.ToDecimal(0)==AV14pParUICotizacion )
         {
            GXt_decimal1 = AV15ParUICotizacion;
            new pnuc449(context ).execute( out  GXt_decimal1) ;
            AV15ParUICotizacion = GXt_decimal1;
            // If pnuc449 finds no quote and returns 0, the limit becomes 0, and any total of 0 or
            // more then yields "S".
            AV13CFELimiteAcimaUIValor = (decimal)(AV15ParUICotizacion*10000);
         }
         else
         {
            AV13CFELimiteAcimaUIValor = (decimal)(AV14pParUICotizacion*10000);
         }
         AV10CFEAcimaUI = "N";
         // Example: with quote 5.5 the limit is 55000, so a "UYU" total of 55000 or more sets "S".
         // The currency is compared as an exact string match.
         if ( StringUtil.StrCmp(AV8CFETotTipMoeda, "UYU") == 0 )
         {
            if ( AV11CFETotUIValor >= AV13CFELimiteAcimaUIValor )
            {
               AV10CFEAcimaUI = "S";
            }
         }
         else
         {
            // A zero exchange rate prevents converting the total, so the result stays "N" whatever
            // the amount.
            if ( Convert.ToDecimal(0)==AV9CFETotTipCambio )
            {
               AV10CFEAcimaUI = "N";
            }
            else
            {
               // Example: a total of 1500 at rate 40 converts to 60000. That is at or above a
               // limit of 55000, so the result is "S".
               AV12auxCFETotUIValor = (decimal)(AV11CFETotUIValor*AV9CFETotTipCambio);
               if ( AV12auxCFETotUIValor >= AV13CFELimiteAcimaUIValor )
               {
                  AV10CFEAcimaUI = "S";
               }
            }
         }
         cleanup();
      }

      /// <summary>
      /// Closes connections only when this instance created its own context, so a caller's shared
      /// context stays open.
      /// </summary>
      public override void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      protected void CloseOpenCursors( )
      {
      }

      public override void initialize( )
      {
         Gx_err = 0;
      }

      private decimal AV11CFETotUIValor ;
      private decimal AV9CFETotTipCambio ;
      private decimal AV14pParUICotizacion ;
      private decimal AV15ParUICotizacion ;
      private decimal GXt_decimal1 ;
      private decimal AV13CFELimiteAcimaUIValor ;
      private decimal AV12auxCFETotUIValor ;
      private string AV8CFETotTipMoeda ;
      private string AV10CFEAcimaUI ;
      private string aP4_CFEAcimaUI ;
   }

}
