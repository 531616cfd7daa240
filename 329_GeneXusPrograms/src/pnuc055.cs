/*
 * Reports facts about the running process: the current managed thread ID, the machine name, the
 * process working set and, inside a web request, the HTTP session ID. Each value is read in its
 * own try block, so a failure leaves only that output at its start value of 0 or an empty string.
 * No data store is used; cleanup only closes cursors and, when standalone, connections.
 */
using GeneXus;
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.XMLSerializable;
using GeneXus.Programs;
using System.Web;
namespace GeneXus.Programs {
   public class pnuc055 : GXProcedure
   {
      public pnuc055( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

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

      /// <summary>
      /// Returns the session ID; the other three values come back through out arguments.
      /// </summary>
      public string executeUdp( out long aP0_ThreadId ,
                                out string aP1_MachineName ,
                                out long aP2_MemoriaFisica )
      {
         execute(out aP0_ThreadId, out aP1_MachineName, out aP2_MemoriaFisica, out aP3_SessionId);
         return AV17SessionId ;
      }

      /// <summary>
      /// Same outputs as execute, but run through SubmitImpl; the fields are read back right after
      /// it returns.
      /// </summary>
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
         /* GeneXus formulas */
         try
         {
            // The thread ID is an int widened to long.
            AV14ThreadId = Thread.CurrentThread.ManagedThreadId;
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
            // The working set is the physical memory mapped to the process, in bytes.
            AV16MemoriaFisica = Environment.WorkingSet;
         }
         catch ( Exception e )
         {
         }
         try
         {
            // Outside a web request HttpContext.Current is null, so the exception is swallowed and
            // the session ID stays empty.
            AV17SessionId = System.Web.HttpContext.Current.Session.SessionID;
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
         // Only the strings are reset here; the numeric outputs are zeroed by the callers before
         // this runs.
         AV15MachineName = "";
         AV17SessionId = "";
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
