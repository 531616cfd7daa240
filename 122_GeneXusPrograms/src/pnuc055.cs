/*
 * Gathers runtime details for the caller: the managed thread id, the machine name, the process
 * working set in bytes, and the current web session id. Each value is read in its own try block,
 * so a failure in one still lets the others be filled. A value that cannot be read keeps its reset
 * value of 0 or an empty string.
 */
using GeneXus.Data.NTier;

namespace GeneXus.Programs {
	public class pnuc055 : GeneXus.Procedure.GXProcedure
	{
		public pnuc055( )
		{
			context = new GeneXus.Application.GxContext();
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		public pnuc055( GeneXus.Application.IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// All four outputs are reset before the run, so a caller always gets 0 or "" for any value
		/// that could not be read.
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
			ExecutePrivate();
			aP0_ThreadId=this.AV14ThreadId;
			aP1_MachineName=this.AV15MachineName;
			aP2_MemoriaFisica=this.AV16MemoriaFisica;
			aP3_SessionId=this.AV17SessionId;
		}

		/// <summary>
		/// Returns the session id and hands the other three values out through out parameters.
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
				// This is the id of whichever thread runs the procedure, which for executeSubmit
				// may not be the caller's thread.
				AV14ThreadId = System.Threading.Thread.CurrentThread.ManagedThreadId ;
			}
			catch ( System.Exception e )
			{
			}
			try
			{
				AV15MachineName = System.Environment.MachineName ;
			}
			catch ( System.Exception e )
			{
			}
			try
			{
				// Environment.WorkingSet is the physical memory mapped to this process, not the
				// machine's total.
				AV16MemoriaFisica = System.Environment.WorkingSet ;
			}
			catch ( System.Exception e )
			{
			}
			try
			{
				// Outside a web request or without a session, this chain throws, and the id stays
				// "".
				AV17SessionId = System.Web.HttpContext.Current.Session.SessionID ;
			}
			catch ( System.Exception e )
			{
			}
			cleanup();
		}

		public override void cleanup( )
		{
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections() ;
			}
			ExitApp();
		}

		/// <summary>
		/// Resets the strings again so the values do not depend on which entry point was used.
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
