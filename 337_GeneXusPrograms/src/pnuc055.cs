/*
 * Reports runtime facts about the current call: the managed thread id, the machine name, the
 * process working set in bytes and the ASP.NET session id. Each value is read in its own try
 * block, so a failing read leaves only that output at its reset value (0 or empty) while the
 * others are still filled. executeUdp returns the session id and gives the rest through out
 * parameters.
 */
using GeneXus.ObjectModel;
using GeneXus.Procedure;
using System;
using System.Threading;
using System.Net.Mail;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
namespace GeneXus.Programs {
	public class pnuc055 : GXProcedure
	{
		public pnuc055()
		{
			context = new GxContext();
			DataStoreUtil.LoadDataStores(context);
			IsMain = true;
			context.SetDefaultTheme("Blank"  , false);
		}

		public pnuc055(IGxContext context)
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( out long aP0_ThreadId ,
							 out string aP1_MachineName ,
							 out long aP2_MemoriaFisica ,
							 out string aP3_SessionId )
		{
			// Outputs are reset before running, so execute and executeSubmit both start every
			// value from 0 or "".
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

		protected override void ExecutePrivate()
		{
			try
			{
				AV14ThreadId = Thread.CurrentThread.ManagedThreadId;
			}
			catch ( Exception e )
			{
			}
			try
			{
				AV15MachineName = Environment.MachineName;
			}
			catch ( Exception e )
			{
			}
			try
			{
				// Environment.WorkingSet is the physical memory mapped to the whole process, not
				// to this thread or session.
				AV16MemoriaFisica = Environment.WorkingSet;
			}
			catch ( Exception e )
			{
			}
			try
			{
				// Outside a web request, or without a session, HttpContext.Current or its Session
				// is null. The resulting exception is swallowed and the session id stays "".
				AV17SessionId = System.Web.HttpContext.Current.Session.SessionID;
			}
			catch ( Exception e )
			{
			}
			cleanup();
		}

		public override void cleanup()
		{
			CloseCursors();
			if (IsMain)
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize()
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
