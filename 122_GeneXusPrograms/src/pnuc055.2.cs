/*
 * Gathers facts about the running process and hands them back through out parameters: the managed
 * thread id, the machine name, the process working set and, inside an ASP.NET request, the session
 * id. Each entry point resets the four fields, runs the work and copies the fields out, so the
 * fields are the only state passed between steps. Each lookup has its own try block, so a failing
 * value keeps its default of 0 or the empty string without stopping the others.
 */
using System;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Data.NTier;
namespace GeneXus.Programs
{
	public class pnuc055 : GXProcedure
	{
		private long AV14ThreadId ;
		private long AV16MemoriaFisica ;
		private String AV15MachineName ;
		private String AV17SessionId ;
		private long aP0_ThreadId ;
		private String aP1_MachineName ;
		private long aP2_MemoriaFisica ;
		/// <summary>
		/// Receives the session id when executeUdp calls execute, because that overload returns the
		/// id as its result rather than as an out parameter.
		/// </summary>
		private String aP3_SessionId ;

		public pnuc055( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores(context);
			IsMain = true;
			context.SetDefaultTheme("Blank", false );
		}

		public pnuc055( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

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
			catch ( Exception e )
			{
			} ;
			try
			{
				AV15MachineName = System.Environment.MachineName;
			}
			catch ( Exception e )
			{
			} ;
			try
			{
				// WorkingSet is the physical memory mapped to this process, in bytes, read at the
				// moment of the call.
				AV16MemoriaFisica = System.Environment.WorkingSet;
			}
			catch ( Exception e )
			{
			} ;
			try
			{
				// Outside an HTTP request HttpContext.Current is null, and without session state
				// Session is null; the resulting exception is caught and the id stays empty.
				AV17SessionId = System.Web.HttpContext.Current.Session.SessionID;
			}
			catch ( Exception e )
			{
			} ;
			cleanup();
		}

		public override void cleanup( )
		{
			CloseCursors();
			// Connections are closed only when this instance built its own context through the
			// parameterless constructor; a context passed in by a caller keeps them open.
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

	}

}
