using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System.Threading;
using System.Web;
namespace GeneXus.Programs
{
	public class pnuc055 : GXProcedure
	{
		public pnuc055()
		{
			context = new GxContext();
			#if !MONO
			DataStoreUtil.LoadDataStores(context);
			#endif
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		public pnuc055( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( out long aP0_ThreadId,
							 out string aP1_MachineName,
							 out long aP2_MemoriaFisica,
							 out string aP3_SessionId )
		{
			this.AV14ThreadId = 0;
			this.AV15MachineName = "" ;
			this.AV16MemoriaFisica = 0;
			this.AV17SessionId = "" ;
			initialize();
			ExecutePrivate();
			aP0_ThreadId=this.AV14ThreadId;
			aP1_MachineName=this.AV15MachineName;
			aP2_MemoriaFisica=this.AV16MemoriaFisica;
			aP3_SessionId=this.AV17SessionId;
		}

		public string executeUdp( out long aP0_ThreadId,
							   out string aP1_MachineName,
							   out long aP2_MemoriaFisica )
		{
			execute(out aP0_ThreadId, out aP1_MachineName, out aP2_MemoriaFisica, out aP3_SessionId);
			return AV17SessionId ;
		}



		public void executeSubmit( out long aP0_ThreadId,
								  out string aP1_MachineName,
								  out long aP2_MemoriaFisica,
								  out string aP3_SessionId )
		{
			this.AV14ThreadId = 0;
			this.AV15MachineName = "" ;
			this.AV16MemoriaFisica = 0;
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
				AV14ThreadId = System.Threading.Thread.CurrentThread.ManagedThreadId ;
			}
			catch ( Exception )
			{
			}
			try
			{
				AV15MachineName = System.Environment.MachineName ;
			}
			catch ( Exception )
			{
			}
			try
			{
				AV16MemoriaFisica = System.Environment.WorkingSet ;
			}
			catch ( Exception )
			{
			}
			try
			{
				AV17SessionId = System.Web.HttpContext.Current.Session.SessionID ;
			}
			catch ( Exception )
			{
			}
			cleanup();
		}

		public override void cleanup()
		{
			CloseCursors();
			if ( IsMain )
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
