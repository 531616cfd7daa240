/*
 * Returns a date-time obtained from pnuc197's gxep_get through a single out parameter. execute
 * resets the result, initialize clears the temporary, and executePrivate makes the call and then
 * runs cleanup. cleanup closes connections only when this instance created its own context.
 * executeUdp returns the same value directly, and executeSubmit queues executePrivate for a fresh
 * instance on the thread pool.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	public class pnuc140 : GXProcedure
	{
		private DateTime AV8Now ;
		private DateTime GXt_dtime1 ;
		private DateTime aP0_Now ;

		public pnuc140( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		public pnuc140( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( out DateTime aP0_Now )
		{
			this.AV8Now = DateTime.MinValue ;
			initialize();
			executePrivate();
			aP0_Now=this.AV8Now;
		}

		public DateTime executeUdp( )
		{
			execute(out aP0_Now);
			return AV8Now ;
		}

		public void executeSubmit( out DateTime aP0_Now )
		{
			pnuc140 objpnuc140;
			objpnuc140 = new pnuc140();
			objpnuc140.AV8Now = DateTime.MinValue ;
			objpnuc140.context.SetSubmitInitialConfig(context);
			objpnuc140.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch))), objpnuc140);
			aP0_Now=this.AV8Now;
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((pnuc140)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -",e);
				throw e;
			}
		}

		private void executePrivate( )
		{
			AV8Now = DateTime.MinValue ;
			GXt_dtime1 = DateTime.MinValue ;
			// Passing this procedure's context lets the callee share it instead of building its
			// own.
			new pnuc197(context ).gxep_get( out  GXt_dtime1) ;
			AV8Now = GXt_dtime1;
			this.cleanup();
		}

		/// <summary>
		/// exitApplication runs for both standalone and nested instances; only the connection
		/// closing depends on IsMain.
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
			GXt_dtime1 = (DateTime)(DateTime.MinValue);
			context.Gx_err = 0;
		}

	}

}
