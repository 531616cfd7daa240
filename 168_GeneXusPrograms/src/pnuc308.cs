/*
 * Reports a yes/no flag based on a code that pnuc547 returns: true when the code is 2 or 3, false
 * otherwise. execute returns the flag synchronously, executeUdp wraps execute, and executeSubmit
 * queues a fresh instance on the thread pool.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using System.Threading;
using GeneXus.Data;
using GeneXus.Data.NTier;
namespace GeneXus.Programs {
	public class pnuc308 : GXProcedure
	{
		public bool executeUdp( )
		{
			execute(out aP0_isNuvem);
			return AV9isNuvem ;
		}

		public void executeSubmit( out bool aP0_isNuvem )
		{
			pnuc308 objpnuc308;
			objpnuc308 = new pnuc308();
			objpnuc308.AV9isNuvem = false ;
			objpnuc308.context.SetSubmitInitialConfig(context);
			objpnuc308.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpnuc308);
			aP0_isNuvem=this.AV9isNuvem;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pnuc308)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Upgrades for Versão 1.52.0.0 -", e);
				throw e;
			}
		}

		public pnuc308( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		/// <summary>
		/// Shares the caller's context and does not load data stores.
		/// </summary>
		public pnuc308( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( out bool aP0_isNuvem )
		{
			this.AV9isNuvem = false ;
			initialize();
			executePrivate();
			aP0_isNuvem=this.AV9isNuvem;
		}

		private void executePrivate( )
		{
			GXt_int1 = AV15auxTipoDorraVia;
			// GXt_int1 is seeded from the field but passed as out, so only pnuc547's value counts;
			// the call runs on this procedure's context.
			new pnuc547(context ).execute( out  GXt_int1) ;
			AV15auxTipoDorraVia = GXt_int1;
			if ( ( AV15auxTipoDorraVia == 2 ) || ( AV15auxTipoDorraVia == 3 ) )
			{
				AV9isNuvem = true;
			}
			else
			{
				AV9isNuvem = false;
			}
			cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			// Connections are closed only when this instance created its own context through the
			// parameterless constructor.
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

		private short AV15auxTipoDorraVia ;
		private short GXt_int1 ;
		private bool AV9isNuvem ;
		private bool aP0_isNuvem ;
	}

}
