/*
 * Collects diagnostic facts about the running process and request: the managed id of the current
 * thread, the machine name, the process working set in bytes and the ASP.NET session id. execute
 * resets the four values, runs executePrivate, then copies them to its out parameters. executeUdp
 * returns the session id instead of passing it out. Each value is read inside its own try block
 * whose failure is ignored, so a missing HttpContext or session leaves only that value at its
 * reset default (0 or empty).
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Cryptography;
using GeneXus.Http;
using GeneXus.Metadata;
using GeneXus.Data.NTier;
using GeneXus.Procedure;

namespace GeneXus.Programs
{
   public class pnuc055 : GXProcedure
   {
		public pnuc055( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank") ;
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
			// The fourth result lands in the aP3_SessionId field and is handed back as the return
			// value.
			execute( out aP0_ThreadId, out aP1_MachineName, out aP2_MemoriaFisica, out aP3_SessionId);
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
			// The work runs on a thread-pool thread, so the thread id it records is that pool
			// thread's, not the caller's.
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpnuc055);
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
				GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -",e);
				throw;
			}
		}

		void executePrivate( )
		{
			try
			{
				AV14ThreadId = System.Threading.Thread.CurrentThread.ManagedThreadId;
			}
			catch(Exception)
			{
			}
			try
			{
				AV15MachineName = System.Environment.MachineName;
			}
			catch(Exception)
			{
			}
			try
			{
				AV16MemoriaFisica = System.Environment.WorkingSet;
			}
			catch(Exception)
			{
			}
			try
			{
				// This throws when there is no current HTTP request or no session state, and the
				// empty catch then leaves the session id empty.
				AV17SessionId = System.Web.HttpContext.Current.Session.SessionID;
			}
			catch(Exception)
			{
			}
			cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			// Only an instance built by the parameterless constructor owns its context and closes
			// its connections. One that shares a caller's context leaves them open for the caller.
			if ( IsMain )
			{
				context.CloseConnections() ;
			}
			exitApplication();
		}

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			context.Gx_err = (short)(0);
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
