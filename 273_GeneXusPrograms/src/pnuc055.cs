/*
 * Collects four facts about the running process and request: the managed thread id, the machine
 * name, the working-set memory and the web session id. It returns them through out parameters.
 * execute resets the fields, calls initialize and ExecutePrivate, then copies the fields out.
 * executeUdp returns the session id instead, and executeSubmit hands the run to SubmitImpl. Each
 * value is read in its own try block, so one failed read never stops the others.
 */
using System;
using GeneXus.Application;

namespace GeneXus.Programs {
   public class pnuc055 : GeneXus.Procedure.GXProcedure {
      /// <summary>
      /// The parameterless form builds and owns its own context, so IsMain is true and cleanup will
      /// close that context's connections.
      /// </summary>
      public pnuc055()
      {
         context = new GeneXus.Application.GxContext();
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// When a caller supplies its context, IsMain is false and cleanup leaves that context's
      /// connections open for the caller.
      /// </summary>
      public pnuc055( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( out long aP0_ThreadId ,
                           out string aP1_MachineName ,
                           out long aP2_MemoriaFisica ,
                           out string aP3_SessionId )
      {
         this.AV14ThreadId = 0 ;
         this.AV15MachineName = "" ;
         this.AV16MemoriaFisica = 0 ;
         this.AV17SessionId = "" ;
         initialize();
         ExecutePrivate();
         aP0_ThreadId=this.AV14ThreadId;
         aP1_MachineName=this.AV15MachineName;
         aP2_MemoriaFisica=this.AV16MemoriaFisica;
         aP3_SessionId=this.AV17SessionId;
      }

      public string executeUdp( out long aP0_ThreadId ,
                                out string aP1_MachineName ,
                                out long aP2_MemoriaFisica )
      {
         // The fourth value lands in the private aP3_SessionId field only to satisfy the out
         // parameter; the caller receives it as the return value.
         execute(out aP0_ThreadId, out aP1_MachineName, out aP2_MemoriaFisica, out aP3_SessionId);
         return AV17SessionId ;
      }

      public void executeSubmit( out long aP0_ThreadId ,
                                 out string aP1_MachineName ,
                                 out long aP2_MemoriaFisica ,
                                 out string aP3_SessionId )
      {
         this.AV14ThreadId = 0 ;
         this.AV15MachineName = "" ;
         this.AV16MemoriaFisica = 0 ;
         this.AV17SessionId = "" ;
         SubmitImpl();
         aP0_ThreadId=this.AV14ThreadId;
         aP1_MachineName=this.AV15MachineName;
         aP2_MemoriaFisica=this.AV16MemoriaFisica;
         aP3_SessionId=this.AV17SessionId;
      }

      protected override void ExecutePrivate( )
      {
         try
         {
            // ManagedThreadId is an int, widened to long to match the out parameter.
            AV14ThreadId = (long)(System.Threading.Thread.CurrentThread.ManagedThreadId) ;
         }
         catch ( Exception e )
         {
         }
         try
         {
            AV15MachineName = System.Environment.MachineName ;
         }
         catch ( Exception e )
         {
         }
         try
         {
            // WorkingSet is the physical memory mapped to the process, in bytes.
            AV16MemoriaFisica = System.Environment.WorkingSet ;
         }
         catch ( Exception e )
         {
         }
         try
         {
            // Outside a web request HttpContext.Current or its Session is null; the exception is
            // swallowed and the session id stays empty, just as any failed read leaves its value
            // at 0 or empty.
            AV17SessionId = System.Web.HttpContext.Current.Session.SessionID ;
         }
         catch ( Exception e )
         {
         }
         cleanup();
      }

      public override void cleanup( )
      {
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      public override void initialize( )
      {
         AV15MachineName = "" ;
         AV17SessionId = "" ;
      }

      private long AV14ThreadId ;
      private long AV16MemoriaFisica ;
      private string AV15MachineName ;
      private string AV17SessionId ;
      private long aP0_ThreadId ;
      private string aP1_MachineName ;
      private long aP2_MemoriaFisica ;
      private string aP3_SessionId ;
   }

}
