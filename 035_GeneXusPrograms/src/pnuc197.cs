/*
 * Exposes two entry points that delegate to other procedures on the same context. gxep_get hands
 * back the DateTime that pnuc453 yields, and gxep_remove runs pnuc454. execute itself only runs
 * cleanup.
 */
using GeneXus.Utils;
using System;
using GeneXus;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Storage;
using GeneXus.Programs;
using GeneXus.Mail;
using System.Web.Services;
namespace GeneXus.Programs {
	public class pnuc197 : GXProcedure
	{
		public pnuc197( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// This constructor shares the caller's context, so cleanup leaves its connections open.
		/// </summary>
		public pnuc197( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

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

		public void gxep_get( out DateTime aP0_Now )
		{
			this.AV16Now = DateTime.MinValue ;
			initialize();
			// pnuc453 writes through the out argument into GXt_dtime1, and that value is then
			// copied to AV16Now and returned.
			GXt_dtime1 = AV16Now;
			new pnuc453(context ).execute( out  GXt_dtime1) ;
			AV16Now = GXt_dtime1;
			ExecutePrivate();
			aP0_Now=this.AV16Now;
			cleanup();
		}

		public void gxep_remove( )
		{
			initialize();
			new pnuc454(context ).execute();
			ExecutePrivate();
			cleanup();
		}

		public override void cleanup( )
		{
			this.CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
			AV16Now = (DateTime)(DateTime.MinValue);
			GXt_dtime1 = (DateTime)(DateTime.MinValue);
		}

		private DateTime AV16Now ;
		private DateTime GXt_dtime1 ;
	}

}
