/*
 * Runs one procedure that takes a log code and a complementary code and yields an error
 * description, through three entry points that seed the same fields before the body runs. execute
 * hands the description back through an out parameter, and executeUdp returns it as a value.
 * executeSubmit builds a fresh instance and runs it on a thread-pool thread. Each entry point
 * first resets the description to empty and calls initialize, so no text is left over from an
 * earlier run.
 */
using GeneXus;
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Programs;
namespace GeneXus.Programs {
   public partial class pcfe025 : GXProcedure
   {
      /// <summary>
      /// Standalone constructor: builds its own context, loads the data stores into it and marks
      /// the procedure as the main program.
      /// </summary>
      public pcfe025( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// Nested constructor: reuses the caller's context, so it loads no data stores and is not
      /// main.
      /// </summary>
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
         // Copies the submit settings from the caller's context into the new instance's own
         // context before the instance is queued.
         objpcfe025.context.SetSubmitInitialConfig(context);
         objpcfe025.initialize();
         // Passes the new instance as the callback state and returns at once, without waiting for
         // it to run.
         System.Threading.ThreadPool.QueueUserWorkItem(GeneXus.Procedure.GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objpcfe025);
         aP2_LogErrDescricao=this.AV10LogErrDescricao;
      }

      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((pcfe025)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // Logs the exception under "Design" and then rethrows it on the worker thread.
            GeneXus.Utils.GXUtil.SaveToEventLog("Design", e);
            throw;
         }
      }

      long AV12LogCodigo ;
      long AV16CodComplementar ;
      String GXt_char1 ;
      String AV10LogErrDescricao ;
      String aP2_LogErrDescricao ;
   }

}
