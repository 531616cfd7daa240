/*
 * Gathers runtime diagnostics for the call: the managed thread id, the machine name, the process
 * working set in bytes, and the current HTTP session id. ExecutePrivate reads each value in its
 * own try block. A failure in one leaves only that value at its default of 0 or an empty string.
 * execute resets the fields, runs the reads, and copies the results to the out parameters. No data
 * store cursors are used.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.WebControls;
using GeneXus.Http;
using GeneXus.Data.ADO;
using GeneXus.XML;
using GeneXus.Search;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
namespace GeneXus.Programs
{
   public class pnuc055 : GXProcedure
   {
      /// <summary>
      /// Nested call: keeps the caller's context, and IsMain false stops cleanup from closing its
      /// connections.
      /// </summary>
      public pnuc055( IGxContext context )
      {
         this.context = context ;
         IsMain = false;
      }

      public pnuc055( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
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
      /// Returns the session id and passes the other three values through out; the session id's own
      /// out target is a private field.
      /// </summary>
      public string executeUdp( out long aP0_ThreadId ,
                                out string aP1_MachineName ,
                                out long aP2_MemoriaFisica )
      {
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
            // This is the id of whichever managed thread is running the procedure, so it can
            // differ between calls.
            AV14ThreadId = System.Threading.Thread.CurrentThread.ManagedThreadId;
         }
         catch (Exception e)
         {
         }
         try
         {
            AV15MachineName = System.Environment.MachineName;
         }
         catch (Exception e)
         {
         }
         try
         {
            // WorkingSet is the physical memory mapped to the process, in bytes.
            AV16MemoriaFisica = System.Environment.WorkingSet;
         }
         catch (Exception e)
         {
         }
         try
         {
            // Outside an HTTP request, or without session state, Current or Session is null. The
            // resulting exception is swallowed and SessionId stays empty.
            AV17SessionId = System.Web.HttpContext.Current.Session.SessionID;
         }
         catch (Exception e)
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

      /// <summary>
      /// Setting the strings here keeps them empty rather than null if the matching read fails.
      /// </summary>
      public override void initialize( )
      {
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
