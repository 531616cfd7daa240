/*
 * Routes one log entry by company: when the company code is 0, plog002 records it under the RUC;
 * otherwise plog004 records it under the code. It can run on the caller's thread through execute,
 * or on a thread-pool thread through executeSubmit. In both cases the seven inputs are stored in
 * fields first, and executePrivate reads them.
 */
using System;
using System.Threading;
using System.Xml.Serialization;
using System.Web.Services.Protocols;
using com.genexus.reports;
using System.Drawing.Imaging;
using com.genexus;
using com.genexus.webpanels;
using GeneXus.Http;
namespace GeneXus.Programs {
   /// <summary>
   /// Only forwards a window handle and model context to GXJWin.
   /// </summary>
   public class plog005_wrapper : GeneXus.Windows.GXJWin
   {
      public plog005_wrapper( int hnd ,
                             com.genexus.ModelContext jContext )
         : base( hnd, jContext)
      {
      }

   }

   public class plog005 : GeneXus.Windows.GXWinProcedure
   {
      private short AV18LogOrigem ;
      private short AV14LogErrCodigo ;
      private short AV20LogTipo ;
      private long AV8EmpCodigo ;
      private string AV21EmpRuc ;
      private string AV15LogErrDescricao ;
      private string AV17LogObj ;
      /// <summary>
      /// Creates its own context and data stores, so IsMain is true and cleanup also closes the
      /// connections.
      /// </summary>
      public plog005( int hnd ,
                      com.genexus.ModelContext jContext )
         : base( hnd, jContext)
      {
         IsMain = true;
         context = (GeneXus.Application.IGxContext) new GeneXus.Application.GxContext();
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
         context.SetDefaultTheme("Blank");
      }

      public plog005( )
      {
         context = (GeneXus.Application.IGxContext) new GeneXus.Application.GxContext();
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// Shares the caller's context; IsMain stays false, so the caller keeps its connections.
      /// </summary>
      public plog005( GeneXus.Application.IGxContext context )
         : base( -1 , null )
      {
         this.context = context;
         IsMain = false;
      }

      public plog005( GeneXus.Application.IGxContext context ,
                      int hnd ,
                      com.genexus.ModelContext jContext )
         : base( hnd, jContext)
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// Copies the inputs into fields, resets the error state, routes the entry and then cleans
      /// up.
      /// </summary>
      public void execute( long aP0_EmpCodigo ,
                           string aP1_EmpRuc ,
                           short aP2_LogOrigem ,
                           short aP3_LogErrCodigo ,
                           string aP4_LogErrDescricao ,
                           string aP5_LogObj ,
                           short aP6_LogTipo )
      {
         AV8EmpCodigo = aP0_EmpCodigo;
         AV21EmpRuc = aP1_EmpRuc;
         AV18LogOrigem = aP2_LogOrigem;
         AV14LogErrCodigo = aP3_LogErrCodigo;
         AV15LogErrDescricao = aP4_LogErrDescricao;
         AV17LogObj = aP5_LogObj;
         AV20LogTipo = aP6_LogTipo;
         initialize();
         executePrivate();
      }

      /// <summary>
      /// Queues a separate instance with copied inputs and the caller's submit settings on the
      /// thread pool; this call returns before the entry is written.
      /// </summary>
      public void executeSubmit( long aP0_EmpCodigo ,
                                 string aP1_EmpRuc ,
                                 short aP2_LogOrigem ,
                                 short aP3_LogErrCodigo ,
                                 string aP4_LogErrDescricao ,
                                 string aP5_LogObj ,
                                 short aP6_LogTipo )
      {
         plog005 objplog005;
         objplog005 = new plog005();
         objplog005.AV8EmpCodigo = aP0_EmpCodigo;
         objplog005.AV21EmpRuc = aP1_EmpRuc;
         objplog005.AV18LogOrigem = aP2_LogOrigem;
         objplog005.AV14LogErrCodigo = aP3_LogErrCodigo;
         objplog005.AV15LogErrDescricao = aP4_LogErrDescricao;
         objplog005.AV17LogObj = aP5_LogObj;
         objplog005.AV20LogTipo = aP6_LogTipo;
         objplog005.context.SetSubmitInitialConfig(context);
         objplog005.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(GeneXus.Procedure.GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objplog005);
      }

      /// <summary>
      /// Thread-pool entry point: it writes an exception to the event log and rethrows it.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((plog005)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GeneXus.Utils.GXUtil.SaveToEventLog("Upgrades for Versão 1.25.0.0 -", e);
            throw e;
         }
      }

      void executePrivate()
      {
         // A company code of exactly 0 selects the RUC-based route. For example, code 0 with RUC
         // "123" goes to plog002, while code 7 goes to plog004 and the RUC is not passed on.
         if ( (0==AV8EmpCodigo) )
         {
            new plog002(context, remoteHandle, jContext).execute( AV21EmpRuc,  AV18LogOrigem,  AV14LogErrCodigo,  AV15LogErrDescricao,  AV17LogObj,  AV20LogTipo) ;
         }
         else
         {
            new plog004(context, remoteHandle, jContext).execute( AV8EmpCodigo,  AV18LogOrigem,  AV14LogErrCodigo,  AV15LogErrDescricao,  AV17LogObj,  AV20LogTipo) ;
         }
         cleanup();
      }

      public override int getOutputType( )
      {
         return GeneXus.Procedure.GxReportUtils.OUTPUT_RVIEWER_DLL ;
      }

      /// <summary>
      /// There is no commit here; it closes connections only when this instance created its own
      /// context.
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
      /// Clears the context error code before each run.
      /// </summary>
      public override void initialize( )
      {
         context.Gx_err = 0;
      }

   }

}
