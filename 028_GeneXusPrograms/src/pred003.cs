/*
 * Builds a key string by putting the literal prefix "UY:" in front of the given value and returns
 * it through an out parameter. No database is read or written, although the standalone constructor
 * loads the data stores.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Utils;

namespace GeneXus.Programs
{
   public class pred003 : GeneXus.Procedure.GXProcedure
   {
      private string AV8ChaveRedis;
      private string AV9ChaveStr;
      private string aP1_ChaveStr ;

      public pred003( )
      {
         context = new GxContext();
         DataStoreUtil.LoadDataStores(context);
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
         // The output is cleared before the run, and initialize only resets Gx_err.
         this.AV8ChaveRedis = aP0_ChaveRedis;
         this.AV9ChaveStr = "";
         initialize();
         executePrivate();
         aP1_ChaveStr=this.AV9ChaveStr;
      }

      public string executeUdp( string aP0_ChaveRedis )
      {
         // Besides returning the result, this stores it in the aP1_ChaveStr field.
         execute(aP0_ChaveRedis, out aP1_ChaveStr);
         return AV9ChaveStr ;
      }

      public void executeSubmit( string aP0_ChaveRedis ,
                                 out string aP1_ChaveStr )
      {
         pred003 objpred003;
         objpred003 = new pred003();
         objpred003.AV8ChaveRedis = aP0_ChaveRedis;
         objpred003.AV9ChaveStr = "";
         objpred003.context.SetSubmitInitialConfig(context);
         objpred003.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(GeneXus.Procedure.GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objpred003);
         // The value written back is this instance's AV9ChaveStr and not the queued worker's
         // result.
         aP1_ChaveStr=this.AV9ChaveStr;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pred003)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Upgrades for Versão 1.62.0.0 -", e);
            throw e;
         }
      }

      void executePrivate( )
      {
         // For example, "123" gives "UY:123", and both an empty string and null give "UY:", since
         // C# concatenation treats null as empty.
         AV9ChaveStr = "UY:" + AV8ChaveRedis;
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
         context.Gx_err = 0 ;
      }

   }

}
