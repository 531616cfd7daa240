/*
 * Collects facts about the running process: the current managed thread id, the machine name, the
 * process working set in bytes, and the ASP.NET session id of the current request. Each value is
 * read in its own try block. A failure in one read leaves that output at its starting 0 or empty
 * string and does not stop the others. execute resets the four fields, runs the reads and copies
 * the fields into the out parameters, while executeUdp returns the session id directly.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System.Threading;
using System.Web;
namespace GeneXus.Programs {
   public class pnuc055 : GXProcedure
   {
      public pnuc055( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      public pnuc055( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( out long aP0_ThreadId ,
                           out string aP1_MachineName ,
                           out long aP2_MemoriaFisica ,
                           out string aP3_SessionId )
      {
         // These starting values stay in the outputs whenever the matching read throws.
         this.AV14ThreadId = 0 ;
         this.AV15MachineName = "" ;
         this.AV16MemoriaFisica = 0 ;
         this.AV17SessionId = "" ;
         initialize();
         executePrivate();
         aP0_ThreadId=this.AV14ThreadId;
         aP1_MachineName=this.AV15MachineName;
         aP2_MemoriaFisica=this.AV16MemoriaFisica;
         aP3_SessionId=this.AV17SessionId;
      }

      public string executeUdp( out long aP0_ThreadId ,
                                out string aP1_MachineName ,
                                out long aP2_MemoriaFisica )
      {
         // Here aP3_SessionId is a private field used only as the out target, and the session id
         // is returned instead.
         execute(out aP0_ThreadId, out aP1_MachineName, out aP2_MemoriaFisica, out aP3_SessionId);
         return AV17SessionId ;
      }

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
         // The caller returns at once. The queued instance does the reads on a thread-pool thread,
         // so any thread id it records belongs to that pool thread.
         System.Threading.ThreadPool.QueueUserWorkItem( GXProcedure.PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch)), objpnuc055);
         aP0_ThreadId=this.AV14ThreadId;
         aP1_MachineName=this.AV15MachineName;
         aP2_MemoriaFisica=this.AV16MemoriaFisica;
         aP3_SessionId=this.AV17SessionId;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pnuc055)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Upgrades for Versão 1.42.0.0 -", e);
            throw e;
         }
      }

      void executePrivate( )
      {
         try
         {
            // This is the id of the thread running executePrivate, which under execute is the
            // caller's own thread.
            AV14ThreadId = ((long)(Thread.CurrentThread.ManagedThreadId));
         }
         catch ( Exception e )
         {
         }
         try
         {
            AV15MachineName = Environment.MachineName;
         }
         catch ( Exception e )
         {
         }
         try
         {
            // Environment.WorkingSet is the amount of physical memory mapped to the process, in
            // bytes.
            AV16MemoriaFisica = (long)(Environment.WorkingSet);
         }
         catch ( Exception e )
         {
         }
         try
         {
            // Outside an HTTP request, or without session state, HttpContext.Current or its
            // Session is null. The exception that follows is caught, and the session id stays
            // empty.
            AV17SessionId = HttpContext.Current.Session.SessionID;
         }
         catch ( Exception e )
         {
         }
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
         context.Gx_err = 0;
      }

      private long AV14ThreadId ;
      private long AV16MemoriaFisica ;
      private string AV17SessionId ;
      private string AV15MachineName ;
      private long aP0_ThreadId ;
      private string aP1_MachineName ;
      private long aP2_MemoriaFisica ;
      private string aP3_SessionId ;
   }

}
