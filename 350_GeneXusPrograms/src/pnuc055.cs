/*
 * Reads four facts about the running process: the current managed thread id, the machine name, the
 * process working set and the web session id. Each read sits in its own empty catch, so a failed
 * read leaves that output at the zero or empty value it was reset to. execute resets the fields,
 * runs initialize and then executePrivate, and copies the fields into the out parameters.
 * executeUdp returns the session id as its result. executeSubmit runs a fresh instance on the
 * thread pool.
 */
using System;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using GeneXus.Procedure;
namespace GeneXus.Programs {
	public class pnuc055 : GXProcedure
	{
		long AV14ThreadId ;
		long AV16MemoriaFisica ;
		string AV17SessionId ;
		string AV15MachineName ;
		long aP0_ThreadId ;
		string aP1_MachineName ;
		long aP2_MemoriaFisica ;
		string aP3_SessionId ;

		public pnuc055( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true ;
			context.SetDefaultTheme("Blank");
		}

		public pnuc055( IGxContext context )
		{
			this.context = context;
			IsMain = false ;
		}

		public void release( )
		{
		}

		/// <summary>
		/// The fields are reset here so that a failed read in executePrivate yields 0 or "" rather
		/// than a value left over from an earlier call on the same instance.
		/// </summary>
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
			objpnuc055.AV14ThreadId = 0 ;
			objpnuc055.AV15MachineName = "" ;
			objpnuc055.AV16MemoriaFisica = 0 ;
			objpnuc055.AV17SessionId = "" ;
			objpnuc055.context.SetSubmitInitialConfig(context);
			objpnuc055.initialize();
			// The work runs on a separate instance on a pool thread. The out values below are
			// copied from this instance's fields, not from objpnuc055, so they never carry the
			// queued run's results.
			System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objpnuc055);
			aP0_ThreadId=this.AV14ThreadId;
			aP1_MachineName=this.AV15MachineName;
			aP2_MemoriaFisica=this.AV16MemoriaFisica;
			aP3_SessionId=this.AV17SessionId;
		}

		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pnuc055)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -", e);
				throw;
			}
		}

		void executePrivate( )
		{
			try
			{
				// ManagedThreadId identifies the thread running executePrivate. Under
				// executeSubmit that is a pool thread, not the caller's thread.
				AV14ThreadId = System.Threading.Thread.CurrentThread.ManagedThreadId;
			}
			catch ( Exception )
			{
			}
			try
			{
				AV15MachineName = System.Environment.MachineName;
			}
			catch ( Exception )
			{
			}
			try
			{
				// WorkingSet is the number of bytes of physical memory mapped to the whole
				// process, not only to this thread.
				AV16MemoriaFisica = System.Environment.WorkingSet;
			}
			catch ( Exception )
			{
			}
			try
			{
				// Outside a web request HttpContext.Current is null and this line throws. The
				// catch swallows the exception, so the session id stays "".
				AV17SessionId = System.Web.HttpContext.Current.Session.SessionID;
			}
			catch ( Exception )
			{
			}
			cleanup();
		}

		/// <summary>
		/// Connections are closed only when IsMain is true, meaning this instance built its own
		/// context. A context passed in by a caller is left open for that caller.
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

		public override void initialize( )
		{
			context.Gx_err = 0;
		}

	}

}
