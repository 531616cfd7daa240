/*
 * Routes two entry points to other procedures. gxep_get returns the DateTime produced by pnuc453,
 * and gxep_remove runs pnuc454. ExecutePrivate does no work of its own beyond cleanup.
 */
namespace GeneXus.Programs {
	using System;
	using GeneXus;
	using GeneXus.Application;
	using GeneXus.Deploy.AzureFunctions.HttpHandler;
	using GeneXus.Http;
	using GeneXus.Http.Client;
	using GeneXus.Http.Server;
	using GeneXus.Mail;
	using GeneXus.Procedure;
	using GeneXus.Reorg;
	using GeneXus.Webhook;
	using GeneXus.Utils;
	using GeneXus.Data.NTier;
	using GeneXus.Data.NTier.ADO;
	public class pnuc197 : GXProcedure
	{
		public pnuc197( ) : base()
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		public pnuc197( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// Running this directly only initializes fields and cleans up; the work is in the gxep_
		/// methods.
		/// </summary>
		public void execute( )
		{
			initialize();
			ExecutePrivate();
		}

		public void executeSubmit( )
		{
			SubmitImpl();
		}

		protected override void ExecutePrivate( )
		{
			cleanup();
		}

		/// <summary>
		/// The DateTime comes from pnuc453, runs on the same context, and is copied out through
		/// GXt_dtime1. ExecutePrivate then calls cleanup, and cleanup runs again at the end.
		/// </summary>
		public void gxep_get( out DateTime aP0_Now )
		{
			this.AV16Now = DateTime.MinValue ;
			initialize();
			GXt_dtime1 = AV16Now;
			new pnuc453(context ).execute( out  GXt_dtime1) ;
			AV16Now = GXt_dtime1;
			ExecutePrivate();
			aP0_Now=this.AV16Now;
			cleanup();
		}

		/// <summary>
		/// Runs pnuc454 on the same context, then cleans up in the same way as gxep_get.
		/// </summary>
		public void gxep_remove( )
		{
			initialize();
			new pnuc454(context ).execute(  ) ;
			ExecutePrivate();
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
			AV16Now = DateTime.MinValue ;
			GXt_dtime1 = (DateTime)(DateTime.MinValue) ;
		}

		private DateTime AV16Now ;
		private DateTime GXt_dtime1 ;
	}

}
