/*
 * Reads the "RabbitApiURL" configuration value and hands it back through an out parameter. execute
 * resets the result, calls initialize to create the configuration reader, then runs
 * executePrivate, which reads the value and cleans up. executeSubmit queues that work on a fresh
 * instance in the thread pool.
 */
namespace GeneXus.Programs
{
	using System;
	using System.Threading;
	using GeneXus.Application;
	using GeneXus.Procedure;
	using GeneXus.Utils;

	public class pnuc529 : GXProcedure
	{
		/// <summary>
		/// Standalone use: builds its own context, so IsMain lets cleanup close its connections.
		/// </summary>
		public pnuc529()
		{
			context = new GxContext();

			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores(context);
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		public pnuc529(IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
				{
		}

		public void execute(out string aP0_URLRabbit )
		{
			AV10URLRabbit = "" ;
			initialize();
			executePrivate();
			aP0_URLRabbit=AV10URLRabbit;
		}

		public string executeUdp( )
		{
			// The out value goes into a field, and the same result is returned.
			execute(out aP0_URLRabbit);
			return AV10URLRabbit;
		}

		public void executeSubmit( out string aP0_URLRabbit )
		{
			pnuc529 objpnuc529;
			objpnuc529 = new pnuc529();
			objpnuc529.AV10URLRabbit = "" ;
			objpnuc529.context.SetSubmitInitialConfig(context);
			objpnuc529.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new WaitCallback(executePrivateCatch)), (object)objpnuc529);
			// This copies this instance's field, not the queued instance's result.
			aP0_URLRabbit=this.AV10URLRabbit;
		}

		private void executePrivateCatch(object stateInfo)
		{
			try
			{
				((pnuc529)stateInfo).executePrivate();
			}
			catch ( Exception e)
			{
				GXUtil.SaveToEventLog("Upgrades for Versão 1.68.0.0 -", e);
				throw e;
			}
		}

		void executePrivate()
		{
			AV10URLRabbit = GxConfigs.getconfigs("RabbitApiURL");
			cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			// Only a standalone instance closes connections; a shared context is left open.
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		protected void CloseOpenCursors()
		{
		}

		public override void initialize( )
		{
			// Must run before executePrivate, which reads through GxConfigs.
			GxConfigs = new SdtGxConfigs(context);
			context.Gx_err = 0;
		}

		private string AV10URLRabbit ;
		private SdtGxConfigs GxConfigs;
		private string aP0_URLRabbit ;
	}

}
