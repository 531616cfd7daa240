/*
 * Runs a procedure that takes a log code and a complementary code and produces an error
 * description string. It has three entry points: a synchronous call with an out parameter, a call
 * that returns the string, and a submit that runs the work on a thread-pool thread. Each entry
 * point stores the inputs in fields, clears the description, and calls initialize and then
 * executePrivate.
 */
namespace GeneXus.Programs {
   using System;
   using GeneXus.Application;
   using GeneXus.Data.NTier;
   using GeneXus.Procedure;
   using GeneXus.Utils;
   public partial class pcfe025 : GXProcedure {
      public pcfe025( )
      {
         // This constructor builds its own context and marks the instance as main, while the other
         // constructor reuses the caller's context.
         context = new GxContext( );
         DataStoreUtil.LoadDataStores(context);;
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      public pcfe025( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( long aP0_LogCodigo ,
                           long aP1_CodComplementar ,
                           out string aP2_LogErrDescricao )
      {
         this.AV12LogCodigo = aP0_LogCodigo;
         this.AV16CodComplementar = aP1_CodComplementar;
         // Cleared before each run so an earlier call's text is not returned again.
         this.AV10LogErrDescricao = "" ;
         initialize();
         executePrivate();
         aP2_LogErrDescricao=this.AV10LogErrDescricao;
      }

      public string executeUdp( long aP0_LogCodigo ,
                                long aP1_CodComplementar )
      {
         this.AV12LogCodigo = aP0_LogCodigo;
         this.AV16CodComplementar = aP1_CodComplementar;
         this.AV10LogErrDescricao = "" ;
         initialize();
         executePrivate();
         aP2_LogErrDescricao=this.AV10LogErrDescricao;
         return AV10LogErrDescricao ;
      }

      public void executeSubmit( long aP0_LogCodigo ,
                                 long aP1_CodComplementar ,
                                 out string aP2_LogErrDescricao )
      {
         pcfe025 objpcfe025;
         objpcfe025 = new pcfe025();
         objpcfe025.AV12LogCodigo = aP0_LogCodigo;
         objpcfe025.AV16CodComplementar = aP1_CodComplementar;
         objpcfe025.AV10LogErrDescricao = "" ;
         // The new instance takes submit settings from the caller's context before it is
         // initialized.
         objpcfe025.context.SetSubmitInitialConfig(context);
         objpcfe025.initialize();
         // Returns as soon as the work is queued, and the work runs later on a pool thread.
         System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objpcfe025);
         aP2_LogErrDescricao=this.AV10LogErrDescricao;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pcfe025)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // Failures on the pool thread are logged before being rethrown.
            GXUtil.SaveToEventLog("Upgrades for Versão 1.42.0.0 -", e);
            throw e;
         }
      }

      long AV12LogCodigo ;
      long AV16CodComplementar ;
      private string GXt_char1 ;
      private string AV10LogErrDescricao ;
      private string aP2_LogErrDescricao ;
   }

}
