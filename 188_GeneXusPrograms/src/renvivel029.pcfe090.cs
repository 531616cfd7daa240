/*
 * Runs a database procedure that takes an original and a new CFE key item plus a company
 * identifier, and returns the identifier by reference along with a short error code. Callers can
 * run it inline on the current context through execute or executeUdp. They can also use
 * executeSubmit, which copies the inputs into a fresh instance and runs it on a thread pool
 * worker.
 */
using GeneXus;
using System;
using System.Web;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   public partial class pcfe090 : GXProcedure
   {
      public pcfe090( )
      {
         // A standalone instance builds its own context and loads the data stores before the
         // Default store is looked up, and is marked as the main program.
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true ;
         context.SetDefaultTheme( "Blank");
      }

      public pcfe090( IGxContext context )
      {
         // Shares the caller's context and its data stores instead of creating new ones.
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      public void execute( SdtSDTCFE001Chaves_CFEItem aP0_SDTCFE001Chaves_CFE_Original ,
                           SdtSDTCFE001Chaves_CFEItem aP1_SDTCFE001Chaves_CFE_Novo ,
                           ref string aP2_pEmpRuc ,
                           out short aP3_ErrorCode )
      {
         this.AV20SDTCFE001Chaves_CFE_Original = aP0_SDTCFE001Chaves_CFE_Original;
         this.AV21SDTCFE001Chaves_CFE_Novo = aP1_SDTCFE001Chaves_CFE_Novo;
         this.AV47pEmpRuc = aP2_pEmpRuc;
         // The error code starts at 0 on every call, and initialize runs before executePrivate.
         this.AV22ErrorCode = 0 ;
         initialize();
         executePrivate();
         aP2_pEmpRuc=this.AV47pEmpRuc;
         aP3_ErrorCode=this.AV22ErrorCode;
      }

      public short executeUdp( SdtSDTCFE001Chaves_CFEItem aP0_SDTCFE001Chaves_CFE_Original ,
                               SdtSDTCFE001Chaves_CFEItem aP1_SDTCFE001Chaves_CFE_Novo ,
                               ref string aP2_pEmpRuc )
      {
         execute(aP0_SDTCFE001Chaves_CFE_Original, aP1_SDTCFE001Chaves_CFE_Novo, ref aP2_pEmpRuc, out aP3_ErrorCode);
         return AV22ErrorCode ;
      }

      public void executeSubmit( SdtSDTCFE001Chaves_CFEItem aP0_SDTCFE001Chaves_CFE_Original ,
                                 SdtSDTCFE001Chaves_CFEItem aP1_SDTCFE001Chaves_CFE_Novo ,
                                 ref string aP2_pEmpRuc ,
                                 out short aP3_ErrorCode )
      {
         pcfe090 objpcfe090;
         objpcfe090 = new pcfe090();
         objpcfe090.AV20SDTCFE001Chaves_CFE_Original = aP0_SDTCFE001Chaves_CFE_Original;
         objpcfe090.AV21SDTCFE001Chaves_CFE_Novo = aP1_SDTCFE001Chaves_CFE_Novo;
         objpcfe090.AV47pEmpRuc = aP2_pEmpRuc;
         objpcfe090.AV22ErrorCode = 0 ;
         // The new instance takes its submit settings from this caller's context while keeping its
         // own context object.
         objpcfe090.context.SetSubmitInitialConfig(context);
         objpcfe090.initialize();
         // PropagateCulture wraps the callback so the worker thread runs with the caller's
         // culture, and the call returns without waiting for the work to finish.
         System.Threading.ThreadPool.QueueUserWorkItem(GeneXus.Procedure.GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),(Object)(objpcfe090));
         aP2_pEmpRuc=this.AV47pEmpRuc;
         aP3_ErrorCode=this.AV22ErrorCode;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pcfe090)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // Failures on the worker thread are written to the event log and then rethrown.
            GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -", e);
            throw e;
         }
      }

   }

}
