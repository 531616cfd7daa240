/*
 * Returns a date-time obtained from pnuc197's gxep_get, either through an out argument in execute
 * or as the return value of executeUdp. The field is reset to DateTime.MinValue, the call fills it
 * through a temporary, and cleanup then runs.
 */
using System;
using System.Threading;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Definitions;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	public class pnuc140 : GXProcedure
	{
		public pnuc140( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		public pnuc140( IGxContext context )
		{
			this.context = context;
			// Passing the caller's context lets pnuc197 run on that same context, and cleanup
			// leaves its connections open.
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
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )), objpnuc140);
			aP0_Now=this.AV8Now;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pnuc140)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Upgrades for Versão 1.68.0.0 -", e);
				throw e;
			}
		}

		void executePrivate( )
		{
			// This reset only gives a known starting value. The out argument of gxep_get always
			// replaces it, so callers see MinValue only if gxep_get itself returns MinValue.
			AV8Now = DateTime.MinValue;
			GXt_dtime1 = AV8Now;
			new GeneXus.Programs.pnuc197(context ).gxep_get( out  GXt_dtime1) ;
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
			GXt_dtime1 = (DateTime)(DateTime.MinValue);
			context.Gx_err = 0;
		}

		private DateTime AV8Now ;
		private DateTime GXt_dtime1 ;
		private DateTime aP0_Now ;
	}

}
