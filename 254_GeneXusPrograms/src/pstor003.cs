/*
 * Reports whether cloud storage is enabled by reading the GoogleAtivarCloudStorage setting through
 * SdtGxConfigs; the flag is true only when the setting equals S. initialize creates the config
 * reader, and executePrivate performs the check and then cleanup. The flag comes back as an out
 * parameter, or as the return value of executeUdp.
 */
using System;
using System.Threading;
using System.Xml.Serialization;
using GeneXus;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Search;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	public class pstor003 : GXProcedure
	{
		public pstor003( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores(context);
			IsMain = true ;
			context.SetDefaultTheme("Blank");
		}

		/// <summary>
		/// Shares the caller's context, so cleanup leaves its connections open.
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

		/// <summary>
		/// Returns the flag instead of passing it out.
		/// </summary>
		public bool executeUdp( )
		{
			execute(out aP0_isUsarStorage);
			return AV9isUsarStorage ;
		}

		/// <summary>
		/// Queues the check on a thread-pool thread and returns at once, copying this instance's
		/// own flag field.
		/// </summary>
		public void executeSubmit( out bool aP0_isUsarStorage )
		{
			pstor003 objpstor003;
			objpstor003 = new pstor003();
			objpstor003.AV9isUsarStorage = false ;
			objpstor003.context.SetSubmitInitialConfig(context);
			objpstor003.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpstor003);
			aP0_isUsarStorage=this.AV9isUsarStorage;
		}

		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pstor003)(stateInfo)).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -", e);
				throw;
			}
		}

		void executePrivate( )
		{
			AV8GoogleAtivarCloudStorage = GxConfigs.getconfigs("GoogleAtivarCloudStorage");
			// Any value other than S, such as N or an empty string, gives false.
			if ( StringUtil.StrCmp(AV8GoogleAtivarCloudStorage, "S") == 0 )
			{
				AV9isUsarStorage = true;
			}
			else
			{
				AV9isUsarStorage = false;
			}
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
			AV8GoogleAtivarCloudStorage = "";
			GxConfigs = new SdtGxConfigs(context);
			context.Gx_err = 0;
		}

		private bool AV9isUsarStorage ;
		private string AV8GoogleAtivarCloudStorage ;
		private bool aP0_isUsarStorage ;
		private SdtGxConfigs GxConfigs ;
	}

}
