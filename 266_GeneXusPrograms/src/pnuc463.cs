/*
 * Reads the configuration entry named CriptoKeyMicroServicesGX through SdtGxConfigs and trims
 * surrounding whitespace. It returns the result through execute's out parameter, or as
 * executeUdp's return value. execute clears the result, calls initialize to create the config
 * reader, then runs the lookup, which finishes with cleanup.
 */
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Utils;
using GeneXus.Procedure;
using GeneXus.Data;
using System;
using GeneXus.Data.NTier;
using GeneXus.Search;
using GeneXus.Web.Security;
using System.Web;
namespace GeneXus.Programs
{
	public class pnuc463 : GXProcedure
	{
		public pnuc463( )
		{
			// Standalone use creates its own context, so IsMain is set and cleanup later closes
			// that context's connections.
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
			AV8chave = GxConfigs.getconfigs( "CriptoKeyMicroServicesGX") ;
			AV8chave = StringUtil.Trim( AV8chave) ;
			cleanup();
		}

		public override void cleanup( )
		{
			CloseCursors();
			// A context passed in by a caller belongs to that caller, so its connections stay
			// open.
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
			AV8chave = "" ;
			GxConfigs = new SdtGxConfigs(context);
		}

		private string AV8chave ;
		private SdtGxConfigs GxConfigs ;
		private string aP0_chave ;
	}

}
