/*
 * Returns the trimmed configuration entry CriptoKeyMicroServicesGX, read through SdtGxConfigs, as
 * its single output.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	public class pnuc463 : GXProcedure
	{
		public pnuc463( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		public pnuc463( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( out string aP0_chave )
		{
			this.AV8chave = "" ;
			initialize();
			ExecutePrivate();
			aP0_chave=this.AV8chave;
		}

		public string executeUdp( )
		{
			execute(out aP0_chave);
			return AV8chave ;
		}

		public void executeSubmit( out string aP0_chave )
		{
			this.AV8chave = "" ;
			SubmitImpl();
			aP0_chave=this.AV8chave;
		}

		protected override void ExecutePrivate( )
		{
			AV8chave = GxConfigs.getconfigs("CriptoKeyMicroServicesGX");
			// Leading and trailing blanks in the configured value are removed before it is
			// returned.
			AV8chave = StringUtil.Trim( AV8chave);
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
			AV8chave = "" ;
			// The config reader is created in initialize, which execute calls before
			// ExecutePrivate reads from it.
			GxConfigs = new SdtGxConfigs(context);
		}

		private string AV8chave ;
		private SdtGxConfigs GxConfigs ;
		private string aP0_chave ;
	}

}
