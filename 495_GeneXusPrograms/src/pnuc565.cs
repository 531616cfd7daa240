/*
 * Looks up one configuration value by key through SdtGxConfigs and returns it; the output starts
 * as an empty string before the lookup. The procedure opens no cursors of its own, so cleanup only
 * closes connections when it runs standalone.
 */
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
namespace GeneXus.Programs
{
	public partial class pnuc565 : GXProcedure
	{
		private string AV13key ;
		private string AV14value ;
		private SdtGxConfigs GxConfigs ;
		private string aP1_value ;

		public pnuc565( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);

			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		public pnuc565( IGxContext context )
		{
			this.context = context;
			IsMain = false ;
		}

		public void execute( string aP0_key ,
                           out string aP1_value )
		{
			this.AV13key = aP0_key;
			this.AV14value = "" ;
			initialize();
			ExecutePrivate();
			aP1_value=this.AV14value;
		}

		public string executeUdp( string aP0_key )
		{
			execute(aP0_key, out aP1_value);
			return AV14value ;
		}

		public void executeSubmit( string aP0_key ,
                                 out string aP1_value )
		{
			this.AV13key = aP0_key;
			this.AV14value = "" ;
			SubmitImpl();
			aP1_value=this.AV14value;
		}

		protected override void ExecutePrivate( )
		{
			// Whatever getconfigs returns for the key becomes the output; pnuc660 treats a blank
			// result as a missing setting.
			AV14value = GxConfigs.getconfigs(AV13key);
			cleanup();
		}

		public override void cleanup( )
		{
			CloseCursors();
			if (IsMain)
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
			AV14value = "";
			// Created on each run with the current context, so the lookup uses this call's
			// context.
			GxConfigs = new SdtGxConfigs( context);
		}

	}

}
