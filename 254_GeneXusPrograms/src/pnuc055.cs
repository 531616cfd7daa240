/*
 * Collects four facts about the running process: the managed thread id, the machine name, the
 * working set in bytes and the current web session id. executePrivate reads each one inside its
 * own try block that discards any exception. If one read fails, only that value keeps the default
 * set by execute (0 or an empty string), and the others still fill in. execute copies the four
 * fields to its out parameters after the run. executeUdp returns the session id and passes the
 * other three back through out parameters.
 */
using System;
using GeneXus.Data.NTier;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.XML;
using System.Xml.Serialization;
using GeneXus.Encryption;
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
			this.AV14ThreadId = 0L ;
			this.AV15MachineName = "" ;
			this.AV16MemoriaFisica = 0L ;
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
			objpnuc055.AV14ThreadId = 0L ;
			objpnuc055.AV15MachineName = "" ;
			objpnuc055.AV16MemoriaFisica = 0L ;
			objpnuc055.AV17SessionId = "" ;
			objpnuc055.context.SetSubmitInitialConfig(context);
			objpnuc055.initialize();
			// Errors from the queued run are written to the event log in executePrivateCatch and
			// rethrown there.
			System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objpnuc055);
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
				GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -", e);
				throw e;
			}
		}

		void executePrivate( )
		{
			try {
			// ManagedThreadId is the CLR id of the thread running the procedure; under
			// executeSubmit that is a pool thread, not the caller's thread.
			AV14ThreadId = System.Threading.Thread.CurrentThread.ManagedThreadId;
			}
			catch ( Exception e ){
			}
			try {
			AV15MachineName = System.Environment.MachineName;
			}
			catch ( Exception e ){
			}
			try {
			// WorkingSet is the amount of physical memory, in bytes, mapped to the process, read
			// as a long.
			AV16MemoriaFisica = System.Environment.WorkingSet;
			}
			catch ( Exception e ){
			}
			try {
			// Outside an HTTP request, HttpContext.Current or its Session is null, so this line
			// throws. The catch swallows the exception and the id stays empty.
			AV17SessionId = System.Web.HttpContext.Current.Session.SessionID;
			}
			catch ( Exception e ){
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

		protected void CloseOpenCursors()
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
