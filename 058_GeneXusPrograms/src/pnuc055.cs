/*
 * Gathers runtime facts about the current process and request: the managed thread id, the machine
 * name, the process working set and the web session id. Each value is read in its own try block
 * with an empty catch. A failing read therefore leaves that output at the default set before the
 * call, 0 or an empty string, while the other values are still filled. The session id comes from
 * System.Web.HttpContext.Current, so outside a web request it stays empty.
 */
using System;
using GeneXus.Utils;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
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

      /// <summary>
      /// All four fields are reset before the run and copied out after it, so a read that fails
      /// never returns a value from an earlier call.
      /// </summary>
      public void execute( out long aP0_ThreadId ,
                           out String aP1_MachineName ,
                           out long aP2_MemoriaFisica ,
                           out String aP3_SessionId )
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
      /// Returns the session id as the result and the other three values through out parameters.
      /// </summary>
      public String executeUdp( out long aP0_ThreadId ,
                                out String aP1_MachineName ,
                                out long aP2_MemoriaFisica )
      {
         execute(out aP0_ThreadId, out aP1_MachineName, out aP2_MemoriaFisica, out aP3_SessionId);
         return AV17SessionId ;
      }

      public void executeSubmit( out long aP0_ThreadId ,
                                 out String aP1_MachineName ,
                                 out long aP2_MemoriaFisica ,
                                 out String aP3_SessionId )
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
            AV14ThreadId = System.Threading.Thread.CurrentThread.ManagedThreadId;
         }
         catch ( System.Exception e )
         {
         }
         try
         {
            AV15MachineName = System.Environment.MachineName;
         }
         catch ( System.Exception e )
         {
         }
         try
         {
            // Environment.WorkingSet is the amount of physical memory mapped to this process, in
            // bytes.
            AV16MemoriaFisica = (long)(System.Environment.WorkingSet);
         }
         catch ( System.Exception e )
         {
         }
         try
         {
            // Current is null when no web request is in progress, and Session can also be null.
            // Either case throws here and leaves the id empty.
            AV17SessionId = System.Web.HttpContext.Current.Session.SessionID;
         }
         catch ( System.Exception e )
         {
         }
         cleanup();
      }

      /// <summary>
      /// Connections are closed only when this procedure created its own context.
      /// </summary>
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
         AV15MachineName = "";
         AV17SessionId = "";
      }

      private long AV14ThreadId ;
      private long AV16MemoriaFisica ;
      private String AV15MachineName ;
      private String AV17SessionId ;
      private long aP0_ThreadId ;
      private String aP1_MachineName ;
      private long aP2_MemoriaFisica ;
      private String aP3_SessionId ;
   }

}
