/*
 * Records a log entry for a company identifier by passing its origin, error code, description,
 * object and type to plog001. It runs on the same context, either directly or on a thread-pool
 * worker. Positions of plog001 that this wrapper does not take are filled with zeros and empty
 * strings.
 */
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using System;
namespace GeneXus.Programs {
   public class plog002 : GXProcedure {
      public plog002( )
      {
         context = new GeneXus.Application.GxContext();
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      public plog002( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// Stores the six inputs in fields before initialize, because executePrivate reads them from
      /// there.
      /// </summary>
      public void execute( string aP0_EmpRuc ,
                           short aP1_LogOrigem ,
                           short aP2_LogErrCodigo ,
                           string aP3_LogErrDescricao ,
                           string aP4_LogObj ,
                           short aP5_LogTipo )
      {
         this.AV21EmpRuc = aP0_EmpRuc;
         this.AV14LogOrigem = aP1_LogOrigem;
         this.AV15LogErrCodigo = aP2_LogErrCodigo;
         this.AV16LogErrDescricao = aP3_LogErrDescricao;
         this.AV17LogObj = aP4_LogObj;
         this.AV19LogTipo = aP5_LogTipo;
         initialize();
         executePrivate();
      }

      /// <summary>
      /// Builds a separate instance with its own context, copies all six inputs into it and queues
      /// its executePrivate. The caller returns without waiting for the log entry to be written.
      /// </summary>
      public void executeSubmit( string aP0_EmpRuc ,
                                 short aP1_LogOrigem ,
                                 short aP2_LogErrCodigo ,
                                 string aP3_LogErrDescricao ,
                                 string aP4_LogObj ,
                                 short aP5_LogTipo )
      {
         plog002 objplog002;
         objplog002 = new plog002();
         objplog002.AV21EmpRuc = aP0_EmpRuc;
         objplog002.AV14LogOrigem = aP1_LogOrigem;
         objplog002.AV15LogErrCodigo = aP2_LogErrCodigo;
         objplog002.AV16LogErrDescricao = aP3_LogErrDescricao;
         objplog002.AV17LogObj = aP4_LogObj;
         objplog002.AV19LogTipo = aP5_LogTipo;
         objplog002.context.SetSubmitInitialConfig(context);
         objplog002.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objplog002);
      }

      /// <summary>
      /// Exceptions on the pool thread are sent to the event log and then thrown again.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((plog002)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -", e);
            throw e;
         }
      }

      void executePrivate( )
      {
         // The argument order matters: the company identifier goes in the second slot and the log
         // fields in the last five. All other slots get 0 or "".
         new plog001(context ).execute(  0, AV21EmpRuc, 0, 0, "", 0, 0, AV14LogOrigem, AV15LogErrCodigo, AV16LogErrDescricao, AV17LogObj, AV19LogTipo) ;
         cleanup();
      }

      /// <summary>
      /// The connections are closed only when this instance created the context itself.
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

      public override void initialize( )
      {
         context.Gx_err = 0;
      }

      private short AV14LogOrigem ;
      private short AV15LogErrCodigo ;
      private short AV19LogTipo ;
      private string AV21EmpRuc ;
      private string AV16LogErrDescricao ;
      private string AV17LogObj ;
   }

}
