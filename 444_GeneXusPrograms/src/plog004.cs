/*
 * Records a log entry for a company by forwarding its six inputs to plog001, filling that
 * procedure's other arguments with empty strings and zeros. Both execute and executeSubmit store
 * the inputs in fields and call initialize before executePrivate runs. executePrivate calls
 * plog001 and then cleanup. execute runs inline, while executeSubmit queues a separate instance on
 * the thread pool.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public class plog004 : GXProcedure
   {
      private short AV14LogOrigem ;
      private short AV15LogErrCodigo ;
      private short AV19LogTipo ;
      private long AV20EmpCodigo ;
      private String AV16LogErrDescricao ;
      private String AV17LogObj ;

      /// <summary>
      /// Standalone use: builds its own context and sets IsMain, so cleanup closes that context's
      /// connections when the run ends.
      /// </summary>
      public plog004( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// The remote handle and model context are not used; this only chains to the context-sharing
      /// constructor.
      /// </summary>
      public plog004( IGxContext context , int remoteHandle , com.genexus.ModelContext jContext ) : this( context )
      {
      }

      /// <summary>
      /// Runs inside a caller's context; IsMain is false, so cleanup leaves the shared connections
      /// open.
      /// </summary>
      public plog004( IGxContext context )
      {
         this.context = context;
         IsMain = false ;
      }

      public void release( )
      {
      }

      public void execute( long aP0_EmpCodigo ,
                           short aP1_LogOrigem ,
                           short aP2_LogErrCodigo ,
                           String aP3_LogErrDescricao ,
                           String aP4_LogObj ,
                           short aP5_LogTipo )
      {
         this.AV20EmpCodigo = aP0_EmpCodigo;
         this.AV14LogOrigem = aP1_LogOrigem;
         this.AV15LogErrCodigo = aP2_LogErrCodigo;
         this.AV16LogErrDescricao = aP3_LogErrDescricao;
         this.AV17LogObj = aP4_LogObj;
         this.AV19LogTipo = aP5_LogTipo;
         initialize();
         executePrivate();
      }

      /// <summary>
      /// Copies the inputs into a fresh instance that owns its own context and takes the caller's
      /// submit settings, then queues it; this call returns without waiting for the log to be
      /// written.
      /// </summary>
      public void executeSubmit( long aP0_EmpCodigo ,
                                 short aP1_LogOrigem ,
                                 short aP2_LogErrCodigo ,
                                 String aP3_LogErrDescricao ,
                                 String aP4_LogObj ,
                                 short aP5_LogTipo )
      {
         plog004 objplog004;
         objplog004 = new plog004();
         objplog004.AV20EmpCodigo = aP0_EmpCodigo;
         objplog004.AV14LogOrigem = aP1_LogOrigem;
         objplog004.AV15LogErrCodigo = aP2_LogErrCodigo;
         objplog004.AV16LogErrDescricao = aP3_LogErrDescricao;
         objplog004.AV17LogObj = aP4_LogObj;
         objplog004.AV19LogTipo = aP5_LogTipo;
         objplog004.context.SetSubmitInitialConfig(context);
         objplog004.initialize();
         ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new WaitCallback(executePrivateCatch)), objplog004);
      }

      /// <summary>
      /// An exception from the queued run is written to the event log and not rethrown, so a failed
      /// background log never reaches the worker thread.
      /// </summary>
      private void executePrivateCatch( Object stateInfoObject )
      {
         try
         {
            ((plog004)stateInfoObject).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Upgrades for Versão 1.42.0.0 -", e);
         }
      }

      private void executePrivate( )
      {
         // Positions two through seven of plog001 get fixed blanks and zeros; only the company
         // code and the last five inputs come from the caller.
         new plog001(context ).execute(  AV20EmpCodigo,  "",  0,  0,  "",  0,  0,  AV14LogOrigem,  AV15LogErrCodigo,  AV16LogErrDescricao,  AV17LogObj,  AV19LogTipo) ;
         cleanup();
      }

      /// <summary>
      /// Closes cursors, closes connections only when this instance created its context, then calls
      /// exitApplication.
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
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

   }

}
