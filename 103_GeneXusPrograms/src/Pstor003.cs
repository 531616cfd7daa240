/*
 * Reports whether cloud storage is enabled by reading the configuration entry
 * GoogleAtivarCloudStorage through SdtGxConfigs. The result is true only when that entry equals
 * "S"; any other value gives false.
 */
using GeneXus;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
	public class pstor003 : GXProcedure
	{
		public pstor003( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		public pstor003( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( out bool aP0_isUsarStorage )
		{
			this.AV9isUsarStorage = false ;
			initialize();
			ExecutePrivate();
			aP0_isUsarStorage=this.AV9isUsarStorage;
		}

		public bool executeUdp( )
		{
			execute(out aP0_isUsarStorage);
			return AV9isUsarStorage ;
		}

		public void executeSubmit( out bool aP0_isUsarStorage )
		{
			this.AV9isUsarStorage = false ;
			SubmitImpl();
			aP0_isUsarStorage=this.AV9isUsarStorage;
		}

		protected override void ExecutePrivate( )
		{
			AV8GoogleAtivarCloudStorage = GxConfigs.getconfigs( "GoogleAtivarCloudStorage");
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
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
			AV8GoogleAtivarCloudStorage = "";
			// GxConfigs is built here on the current context, so initialize must run before
			// ExecutePrivate reads the setting, as execute does.
			GxConfigs = new SdtGxConfigs(context);
		}

		private bool AV9isUsarStorage ;
		private string AV8GoogleAtivarCloudStorage ;
		private SdtGxConfigs GxConfigs ;
		private bool aP0_isUsarStorage ;
	}

}
