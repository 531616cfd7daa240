/*
 * Returns a DateTime that comes from pnuc197's gxep_get, run with this procedure's context.
 * execute seeds the value with DateTime.MinValue, calls executePrivate and hands the result back
 * as an out parameter. executeUdp returns the same value directly.
 */
using System;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using GeneXus.Procedure;
namespace GeneXus.Programs {
	public class pnuc140 : GXProcedure
	{
		DateTime AV8Now ;
		DateTime GXt_dtime1 ;
		DateTime aP0_Now ;

		public pnuc140( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true ;
			context.SetDefaultTheme("Blank");
		}

		public pnuc140( IGxContext context )
		{
			this.context = context;
			IsMain = false ;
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
			System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objpnuc140);
			// The queued instance writes only its own AV8Now. The out value here is this
			// instance's field, which stays DateTime.MinValue unless execute ran on it earlier.
			aP0_Now=this.AV8Now;
		}

		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pnuc140)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -", e);
				throw;
			}
		}

		void executePrivate( )
		{
			// gxep_get fills the value through an out parameter, so it always overwrites
			// GXt_dtime1. The MinValue seed only matters if that call throws.
			AV8Now = (DateTime)(DateTime.MinValue);
			/* External procedure launch */
			GXt_dtime1 = AV8Now;
			new pnuc197(context ).gxep_get(out  GXt_dtime1) ;
			AV8Now = GXt_dtime1;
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
			// The temporary is reset so that each run starts from MinValue.
			GXt_dtime1 = (DateTime)(DateTime.MinValue);
			context.Gx_err = 0;
		}

	}

}
