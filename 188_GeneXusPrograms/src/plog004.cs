/*
 * Writes a log entry by forwarding its six inputs to plog001 and filling the arguments plog004
 * does not take with fixed blanks. execute runs it inline on the caller's thread, while
 * executeSubmit runs it on a pool thread with a fresh instance. Either way executePrivate makes
 * the single call and then runs cleanup.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public class plog004 : GXProcedure
   {
      public plog004( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true ;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// Shares the caller's context, so plog001 runs in that same context and cleanup leaves the
      /// connections open.
      /// </summary>
      public plog004( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( long aP0_EmpCodigo ,
                           short aP1_LogOrigem ,
                           short aP2_LogErrCodigo ,
                           string aP3_LogErrDescricao ,
                           string aP4_LogObj ,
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
      /// Copies every input onto a new instance before queuing it, so the call returns before the
      /// log entry is written.
      /// </summary>
      public void executeSubmit( long aP0_EmpCodigo ,
                                 short aP1_LogOrigem ,
                                 short aP2_LogErrCodigo ,
                                 string aP3_LogErrDescricao ,
                                 string aP4_LogObj ,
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
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objplog004);
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((plog004)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -", e);
            throw e;
         }
      }

      void executePrivate( )
      {
         // Positions two to seven get an empty string, two zeros, an empty string and two zeros;
         // the company code comes first and the five log values last, in the order plog001 takes
         // them.
         new plog001(context ).execute(  AV20EmpCodigo,  "",  0,  0,  "",  0,  0,  AV14LogOrigem,  AV15LogErrCodigo,  AV16LogErrDescricao,  AV17LogObj,  AV19LogTipo) ;
         cleanup();
      }

      /// <summary>
      /// No data store is opened here and no commit is made; connections are closed only for a
      /// standalone run.
      /// </summary>
      public override void cleanup( )
      {
         this.CloseOpenCursors();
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
      private long AV20EmpCodigo ;
      private string AV16LogErrDescricao ;
      private string AV17LogObj ;
   }

}
