/*
 * Reports four facts about the current process: the managed thread ID, the machine name, the
 * working set and the web session ID. It returns them either through four out parameters or,
 * through executeUdp, as three out parameters plus the session ID as the return value. Each value
 * is read in its own try block. A value that cannot be read keeps its reset default, 0 or "", and
 * the other values are still returned.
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
   public class pnuc055_wrapper : GeneXus.Windows.GXJWin
   {
      public pnuc055_wrapper( int hnd ,
                             com.genexus.ModelContext jContext )
         : base( hnd, jContext)
      {
      }

   }

   public class pnuc055 : GeneXus.Windows.GXWinProcedure
   {
      private long AV14ThreadId ;
      private long AV16MemoriaFisica ;
      private string AV17SessionId ;
      private string AV15MachineName ;
      /// <summary>
      /// Holds the session ID written by executeUdp.
      /// </summary>
      private long aP0_ThreadId ;
      private string aP1_MachineName ;
      private long aP2_MemoriaFisica ;
      private string aP3_SessionId ;

      /// <summary>
      /// Owns a new context, so IsMain is true and cleanup closes its connections.
      /// </summary>
      public pnuc055( int hnd ,
                      com.genexus.ModelContext jContext )
         : base( hnd, jContext)
      {
         IsMain = true;
         context = (GeneXus.Application.IGxContext) new GeneXus.Application.GxContext();
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
         context.SetDefaultTheme("Blank");
      }

      public pnuc055( )
      {
         context = (GeneXus.Application.IGxContext) new GeneXus.Application.GxContext();
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// Uses the caller's context and leaves its connections open.
      /// </summary>
      public pnuc055( GeneXus.Application.IGxContext context )
         : base( -1 , null )
      {
         this.context = context;
         IsMain = false;
      }

      public pnuc055( GeneXus.Application.IGxContext context ,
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
      /// Resets all four results before the run, so a failed read comes back as 0 or "".
      /// </summary>
      public void execute( out long aP0_ThreadId ,
                           out string aP1_MachineName ,
                           out long aP2_MemoriaFisica ,
                           out string aP3_SessionId )
      {
         AV14ThreadId = 0 ;
         AV15MachineName = "" ;
         AV16MemoriaFisica = 0 ;
         AV17SessionId = "" ;
         initialize();
         executePrivate();
         aP0_ThreadId=AV14ThreadId;
         aP1_MachineName=AV15MachineName;
         aP2_MemoriaFisica=AV16MemoriaFisica;
         aP3_SessionId=AV17SessionId;
      }

      /// <summary>
      /// Same reads as execute, but the session ID is returned as the result instead of through a
      /// fourth out parameter.
      /// </summary>
      public string executeUdp( out long aP0_ThreadId ,
                                out string aP1_MachineName ,
                                out long aP2_MemoriaFisica )
      {
         AV14ThreadId = 0 ;
         AV15MachineName = "" ;
         AV16MemoriaFisica = 0 ;
         AV17SessionId = "" ;
         initialize();
         executePrivate();
         aP0_ThreadId=AV14ThreadId;
         aP1_MachineName=AV15MachineName;
         aP2_MemoriaFisica=AV16MemoriaFisica;
         aP3_SessionId=AV17SessionId;
         return AV17SessionId ;
      }

      /// <summary>
      /// Queues a separate instance on the thread pool. The out parameters are filled from this
      /// instance's fields right after the queue call.
      /// </summary>
      public void executeSubmit( out long aP0_ThreadId ,
                                 out string aP1_MachineName ,
                                 out long aP2_MemoriaFisica ,
                                 out string aP3_SessionId )
      {
         pnuc055 objpnuc055;
         objpnuc055 = new pnuc055();
         objpnuc055.AV14ThreadId = 0 ;
         objpnuc055.AV15MachineName = "" ;
         objpnuc055.AV16MemoriaFisica = 0 ;
         objpnuc055.AV17SessionId = "" ;
         objpnuc055.context.SetSubmitInitialConfig(context);
         objpnuc055.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(GeneXus.Procedure.GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objpnuc055);
         aP0_ThreadId=this.AV14ThreadId;
         aP1_MachineName=this.AV15MachineName;
         aP2_MemoriaFisica=this.AV16MemoriaFisica;
         aP3_SessionId=this.AV17SessionId;
      }

      /// <summary>
      /// Thread-pool entry point: it writes an exception to the event log and rethrows it.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((pnuc055)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GeneXus.Utils.GXUtil.SaveToEventLog("Upgrades for Versão 1.25.0.0 -", e);
            throw e;
         }
      }

      void executePrivate()
      {
         try
         {
            // This is the ID of the thread running executePrivate, which is a thread-pool thread
            // when the run was submitted.
            AV14ThreadId = System.Threading.Thread.CurrentThread.ManagedThreadId;
         }
         catch ( Exception e )
         {
         }
         try
         {
            AV15MachineName = System.Environment.MachineName;
         }
         catch ( Exception e )
         {
         }
         try
         {
            // Environment.WorkingSet is the physical memory mapped to the process, in bytes.
            AV16MemoriaFisica = System.Environment.WorkingSet;
         }
         catch ( Exception e )
         {
         }
         try
         {
            // Outside a web request HttpContext.Current is null. The exception is caught and the
            // session ID stays "".
            AV17SessionId = System.Web.HttpContext.Current.Session.SessionID;
         }
         catch ( Exception e )
         {
         }
         cleanup();
      }

      public override int getOutputType( )
      {
         return GeneXus.Procedure.GxReportUtils.OUTPUT_RVIEWER_DLL ;
      }

      /// <summary>
      /// No data is written, so there is nothing to commit; it only closes connections it owns and
      /// exits.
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
