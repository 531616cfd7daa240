/*
 * Reads the CriptoKeyMicroServicesGX configuration entry through SdtGxConfigs and returns it
 * trimmed. renbedor_calcularmontositem passes this value as the key when it decrypts request
 * bodies and encrypts responses.
 */
using GeneXus.Utils;
using System;


using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Data.NTier;

namespace GeneXus.Programs
{
	public class pnuc463 : GXProcedure
	{
		public pnuc463()
		{
			context = new GxContext();
			DataStoreUtil.LoadDataStores(context);
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		public pnuc463( IGxContext context)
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

		protected override void ExecutePrivate()
		{
         /* GeneXus formulas. */
         AV8chave = GxConfigs.getconfigs("CriptoKeyMicroServicesGX");
         // Trimming drops leading and trailing spaces that would otherwise become part of the key
         // string.
         AV8chave = StringUtil.Trim( AV8chave);
         cleanup();
      }

      public override void cleanup( )
      {
         this.CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections() ;
         }
         base.ExitApp();
      }

      public override void initialize( )
      {
         AV8chave = "";
         // GxConfigs is created in initialize, so execute must call initialize before
         // ExecutePrivate reads the setting.
         GxConfigs = new SdtGxConfigs(context);
         /* GeneXus formulas. */
      }

		private string AV8chave ;
		private GeneXus.Programs.SdtGxConfigs GxConfigs ;
		private string aP0_chave ;
	}

}
