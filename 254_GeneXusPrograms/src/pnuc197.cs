/*
 * Offers two entry points, gxep_get and gxep_remove, that each reset state through initialize,
 * delegate to another procedure and then run cleanup. gxep_get returns the DateTime produced by
 * pnuc453 through its out parameter; gxep_remove calls pnuc454 with no arguments. execute and
 * executeSubmit only run initialize and cleanup.
 */
using System;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Mime;
using GeneXus.Utils;
namespace GeneXus.Programs {
	public class pnuc197 : GXProcedure
	{
		public pnuc197( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		public pnuc197( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public  void execute( )
		{
			initialize();
			executePrivate();
		}

		public void executeSubmit( )
		{
			pnuc197 objpnuc197;
			objpnuc197 = new pnuc197();
			objpnuc197.context.SetSubmitInitialConfig(context);
			objpnuc197.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( GeneXus.Procedure.GXProcedure.PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )), objpnuc197);
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((pnuc197)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -", e);
				throw e;
			}
		}

		void executePrivate( )
		{
			cleanup();
		}

		public void gxep_get( out DateTime aP0_Now )
		{
			this.AV16Now = DateTime.MinValue ;
			initialize();
			initialized = 1;
			// The temporary receives the out value from pnuc453 before it is copied into the field
			// that is returned.
			GXt_dtime1 = AV16Now;
			new pnuc453(context ).execute( out  GXt_dtime1) ;
			AV16Now = GXt_dtime1;
			executePrivate();
			aP0_Now=this.AV16Now;
			cleanup();
		}

		public void gxep_remove( )
		{
			initialize();
			initialized = 1;
			new pnuc454(context ).execute();
			executePrivate();
			cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			// Connections are closed only when this instance built its own context; a context
			// passed in by a caller stays open for that caller.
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
			AV16Now = DateTime.MinValue;
			GXt_dtime1 = (DateTime)(DateTime.MinValue);
			context.Gx_err = 0;
		}

		private short initialized ;
		private DateTime AV16Now ;
		private DateTime GXt_dtime1 ;
	}

}
