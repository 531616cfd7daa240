/*
 * Reports whether cloud storage is enabled by reading the GoogleAtivarCloudStorage configuration
 * value through SdtGxConfigs. execute creates the config object in initialize, executePrivate sets
 * the flag, and the result comes back through the out parameter, or from executeUdp as the return
 * value.
 */
using com.genexus;
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using GeneXus.Procedure;

namespace GeneXus.Programs
{
using System.Threading;
	public class pstor003 : GXProcedure
	{
		public pstor003( )
		{
			context = new GxContext();

			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		/// <summary>
		/// Shares the caller's context, and IsMain = false keeps cleanup from closing the caller's
		/// connections.
		/// </summary>
		public pstor003( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( out bool aP0_isUsarStorage )
		{
			this.AV9isUsarStorage = false ;
			initialize();
			executePrivate();
			aP0_isUsarStorage=this.AV9isUsarStorage;
		}

		public bool executeUdp( )
		{
			execute(out aP0_isUsarStorage);
			return AV9isUsarStorage ;
		}

		/// <summary>
		/// Queues a separate instance on the thread pool and returns at once; the out flag comes
		/// from this instance's field, not from the queued run.
		/// </summary>
		public void executeSubmit( out bool aP0_isUsarStorage )
		{
			pstor003 objpstor003;
			objpstor003 = new pstor003();
			objpstor003.AV9isUsarStorage = false ;
			objpstor003.context.SetSubmitInitialConfig(context);
			objpstor003.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objpstor003);
			aP0_isUsarStorage=this.AV9isUsarStorage;
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				 ((pstor003)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -", e);
				throw e;
			}
		}

		void executePrivate( )
		{
			/* GeneXus formulas. */
			AV8GoogleAtivarCloudStorage = GxConfigs.getconfigs("GoogleAtivarCloudStorage") ;
			// Only a configuration value equal to S enables storage; any other value, including an
			// empty one, gives false.
			if ( StringUtil.StrCmp(AV8GoogleAtivarCloudStorage, "S") == 0 )
			{
				AV9isUsarStorage = true ;
			}
			else
			{
				AV9isUsarStorage = false ;
			}
			cleanup();
			if (true) return;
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
			AV8GoogleAtivarCloudStorage = "";
			GxConfigs = new SdtGxConfigs(context);
			context.Gx_err = (short)(0);
		}

		private bool AV9isUsarStorage ;
		private string AV8GoogleAtivarCloudStorage ;
		private SdtGxConfigs GxConfigs ;
		private bool aP0_isUsarStorage ;
	}

}
