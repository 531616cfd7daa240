/*
 * Builds a file name from a response ID, an issuer RUC, a date and an issuer ID. It only computes
 * the string and writes nothing. Each entry point stores the inputs, resets the error code in
 * initialize, runs executePrivate and hands back the name. executeSubmit does the same work on a
 * thread-pool thread.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Resources;
using GeneXus.XML;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public class pnom002 : GeneXus.Windows.GXWinProcedure
   {
      /// <summary>
      /// Creates and owns its context, so IsMain is true and cleanup closes that context's
      /// connections.
      /// </summary>
      public pnom002( int hnd , com.genexus.ModelContext jContext) : base(hnd, jContext)
      {
         IsMain = true;
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         context.SetDefaultTheme("Blank");
      }

      public pnom002( )
      {
         this.context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }
      /// <summary>
      /// Uses the caller's context, and IsMain is false so that cleanup does not close the caller's
      /// connections.
      /// </summary>
      public pnom002( IGxContext context ) : base(-1, default(com.genexus.ModelContext))
      {
         this.context = context;
         IsMain = false;
      }
      public pnom002( IGxContext context ,
                      int hnd ,
                      com.genexus.ModelContext jContext ) : base(hnd, jContext)
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }
      public void execute( long aP0_IDRespuesta ,
                           string aP1_RUCEmisor ,
                           long aP2_IdEmisor ,
                           System.DateTime aP3_Data ,
                           out string aP4_Filename )
      {
         this.AV13IDRespuesta = aP0_IDRespuesta;
         this.AV14RUCEmisor = aP1_RUCEmisor;
         this.AV15IdEmisor = aP2_IdEmisor;
         this.AV16Data = aP3_Data;
         this.AV12Filename = "" ;
         initialize();
         executePrivate();
         aP4_Filename=this.AV12Filename;
      }

      /// <summary>
      /// Does the same as execute but returns the name directly.
      /// </summary>
      public string executeUdp( long aP0_IDRespuesta ,
                                string aP1_RUCEmisor ,
                                long aP2_IdEmisor ,
                                System.DateTime aP3_Data )
      {
         this.AV13IDRespuesta = aP0_IDRespuesta;
         this.AV14RUCEmisor = aP1_RUCEmisor;
         this.AV15IdEmisor = aP2_IdEmisor;
         this.AV16Data = aP3_Data;
         this.AV12Filename = "" ;
         initialize();
         executePrivate();
         aP4_Filename=this.AV12Filename;
         return AV12Filename ;
      }

      /// <summary>
      /// Queues a separate instance with its own context on the thread pool and returns without
      /// waiting for it.
      /// </summary>
      public void executeSubmit( long aP0_IDRespuesta ,
                                 string aP1_RUCEmisor ,
                                 long aP2_IdEmisor ,
                                 System.DateTime aP3_Data ,
                                 out string aP4_Filename )
      {
         pnom002 objpnom002;
         objpnom002 = new pnom002();
         objpnom002.AV13IDRespuesta = aP0_IDRespuesta;
         objpnom002.AV14RUCEmisor = aP1_RUCEmisor;
         objpnom002.AV15IdEmisor = aP2_IdEmisor;
         objpnom002.AV16Data = aP3_Data;
         objpnom002.AV12Filename = "" ;
         objpnom002.context.SetSubmitInitialConfig(context);
         objpnom002.initialize();
         ThreadPool.QueueUserWorkItem(GeneXus.Procedure.GXProcedure.PropagateCulture(new WaitCallback(executePrivateCatch)),(Object)(objpnom002));
         aP4_Filename=this.AV12Filename;
      }

      /// <summary>
      /// This thread-pool callback logs any exception to the event log under a fixed label, then
      /// rethrows it.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((pnom002)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Upgrades for Versão 1.25.0.0 -", e);
            throw;
         }
      }

      private void executePrivate( )
      {
         // The layout is M_ID_Sob_RUC_ then year, month and day, then _IdEmisor. Str renders each
         // number in a 10-character field and Trim strips the padding. Month and day are
         // zero-padded to two digits but the year is not. Example: IDRespuesta 57, RUC " X1 ",
         // month 4, day 9 and IdEmisor 8 give "M_57_Sob_X1_", then the year, then "0409_8".
         AV12Filename = "M_" + StringUtil.Trim( StringUtil.Str( AV13IDRespuesta, 10, 0)) + "_Sob_" + StringUtil.Trim( AV14RUCEmisor) + "_" + StringUtil.Trim( StringUtil.Str( DateTimeUtil.Year( AV16Data), 10, 0)) + StringUtil.PadL( StringUtil.Trim( StringUtil.Str( DateTimeUtil.Month( AV16Data), 10, 0)), 2, "0") + StringUtil.PadL( StringUtil.Trim( StringUtil.Str( DateTimeUtil.Day( AV16Data), 10, 0)), 2, "0") + "_" + StringUtil.Trim( StringUtil.Str( AV15IdEmisor, 10, 0));
         cleanup();
      }

      public override int getOutputType( )
      {
         return GxReportUtils.OUTPUT_RVIEWER_DLL;
      }

      /// <summary>
      /// Closes connections only for an owned context (IsMain), then exits the procedure.
      /// </summary>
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

      /// <summary>
      /// Only the error code needs resetting, because every other field is set by the entry point
      /// before this runs.
      /// </summary>
      public override void initialize( )
      {
         context.Gx_err = 0;
      }

      private long AV13IDRespuesta ;
      private long AV15IdEmisor ;
      private string aP4_Filename ;
      private string AV14RUCEmisor ;
      private string AV12Filename ;
      private DateTime AV16Data ;
   }

}
