/*
 * Reports runtime facts about the current process: the managed thread id, the machine name, the
 * working set size and the ASP.NET session id. Each value is read in its own try block, and any
 * exception there is discarded. A failing read therefore leaves only that output at its starting
 * value of 0 or empty, and the other outputs still fill in.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GeneXus.Programs {
	public class pnuc055 : GXProcedure {
		public pnuc055( )  {
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		public pnuc055( IGxContext context )  {
			this.context = context;
			IsMain = false;
		}

		public void release( ) {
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
			executePrivate();
			aP0_ThreadId=this.AV14ThreadId;
			aP1_MachineName=this.AV15MachineName;
			aP2_MemoriaFisica=this.AV16MemoriaFisica;
			aP3_SessionId=this.AV17SessionId;
		}

		/// <summary>
		/// Returns the session id and gives the other three values through out parameters.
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
			pnuc055 objpnuc055;
			objpnuc055 = new pnuc055();
			objpnuc055.AV14ThreadId = 0 ;
			objpnuc055.AV15MachineName = "" ;
			objpnuc055.AV16MemoriaFisica = 0 ;
			objpnuc055.AV17SessionId = "" ;
			objpnuc055.context.SetSubmitInitialConfig(context);
			objpnuc055.initialize();
			// The out values are copied from this instance's fields, not from the queued run.
			System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objpnuc055);
			aP0_ThreadId=this.AV14ThreadId;
			aP1_MachineName=this.AV15MachineName;
			aP2_MemoriaFisica=this.AV16MemoriaFisica;
			aP3_SessionId=this.AV17SessionId;
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((pnuc055)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 "+"-", e);
				throw e;
			}
		}

		void executePrivate( )
		{
			try
			{
				// On the submit path this is the id of the thread-pool thread, not of the caller.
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
				// Environment.WorkingSet gives the physical memory mapped to the process, in
				// bytes.
				AV16MemoriaFisica = System.Environment.WorkingSet;
			}
			catch ( Exception e )
			{
			}
			try
			{
				// Outside a web request, HttpContext.Current or its Session is null. The exception
				// that follows is swallowed, and the id stays empty.
				AV17SessionId = System.Web.HttpContext.Current.Session.SessionID;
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
		private String AV17SessionId ;
		private String AV15MachineName ;
		private long aP0_ThreadId ;
		private String aP1_MachineName ;
		private long aP2_MemoriaFisica ;
		private String aP3_SessionId ;
	}

}
