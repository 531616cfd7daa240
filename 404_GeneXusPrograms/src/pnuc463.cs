/*
 * Returns the value of the configuration entry CriptoKeyMicroServicesGX, read through SdtGxConfigs
 * and trimmed at both ends.
 */
using System;
using System.Data.SqlTypes;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Utils;

namespace GeneXus.Programs
{
	public class pnuc463 : GXProcedure
	{
		public pnuc463( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true ;
			context.SetDefaultTheme("Blank") ;
		}

		public pnuc463( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		/// <summary>
		/// The out string starts empty and receives the trimmed configuration value once
		/// executePrivate has run.
		/// </summary>
		public void execute( out string aP0_chave )
		{
			this.AV8chave = "" ;
			initialize();
			executePrivate();
			aP0_chave=this.AV8chave;
		}

		/// <summary>
		/// Performs the same lookup as execute but hands the value back as the return result. The
		/// out field only fills execute's signature.
		/// </summary>
		public string executeUdp( )
		{
			execute(out aP0_chave);
			return AV8chave ;
		}

		/// <summary>
		/// Reads the value on a pool thread in a separate instance. The string handed back here is
		/// taken from this instance at once and does not carry the worker's result.
		/// </summary>
		public void executeSubmit( out string aP0_chave )
		{
			pnuc463 objpnuc463;
			objpnuc463 = new pnuc463();
			objpnuc463.AV8chave = "" ;
			objpnuc463.context.SetSubmitInitialConfig(context);
			objpnuc463.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objpnuc463);
			aP0_chave=this.AV8chave;
		}

		private void executePrivateCatch(Object stateInfo)
		{
			try
			{
				((pnuc463)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -",e);
				throw e;
			}
		}

		void executePrivate( )
		{
			AV8chave = GxConfigs.getconfigs("CriptoKeyMicroServicesGX");
			// Removes leading and trailing spaces, so a stored value of " abc " comes back as
			// "abc".
			AV8chave = StringUtil.Trim( AV8chave);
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

		protected void CloseOpenCursors()
		{
		}

		public override void initialize( )
		{
			// GxConfigs must exist before executePrivate reads from it, which is why execute calls
			// initialize first.
			GxConfigs = new SdtGxConfigs(context);
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		private string AV8chave ;
		private string aP0_chave ;
		private SdtGxConfigs GxConfigs ;
	}

}
