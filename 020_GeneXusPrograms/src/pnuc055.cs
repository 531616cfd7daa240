/*
 * Collects the current managed thread id, the machine name, the process working set and the
 * current web session id, and returns them through out arguments. executeUdp returns the session
 * id and gives the other three as outs. Each value is read in its own try block that swallows any
 * exception. A failed read therefore leaves that value at its reset default of 0 or an empty
 * string, while the others are still gathered.
 */
using System;
using System.Threading;
using System.Xml.Serialization;
using System.Web;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Definitions;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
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
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )), objpnuc055);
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
				GXUtil.SaveToEventLog("Upgrades for Versão 1.68.0.0 -", e);
				throw e;
			}
		}

		void executePrivate( )
		{
			try
			{
				// This is the id of the thread that runs executePrivate, which for execute is the
				// caller's own thread.
				AV14ThreadId = Thread.CurrentThread.ManagedThreadId;
			}
			catch ( Exception )
			{
			}
			try
			{
				AV15MachineName = Environment.MachineName;
			}
			catch ( Exception )
			{
			}
			try
			{
				// WorkingSet is the physical memory mapped to this process, in bytes.
				AV16MemoriaFisica = Environment.WorkingSet;
			}
			catch ( Exception )
			{
			}
			try
			{
				// Outside a web request HttpContext.Current is null, and without session state
				// Session is null. In either case the exception is swallowed and the session id
				// stays empty.
				AV17SessionId = System.Web.HttpContext.Current.Session.SessionID;
			}
			catch ( Exception )
			{
			}
			// cleanup closes connections only when this instance created its own context through
			// the parameterless constructor.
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
