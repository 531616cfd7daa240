/*
 * Exposes two entry points that delegate to other procedures sharing this context: gxep_get
 * returns the DateTime produced by pnuc453, and gxep_remove runs pnuc454. Apart from entry-point
 * work, ExecutePrivate only calls cleanup, which closes connections when this instance made its
 * own context.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using System;
namespace GeneXus.Programs
{
	public class pnuc197 : GXProcedure
	{
		public pnuc197( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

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
			// pnuc453 fills GXt_dtime1 through its out parameter; the value then passes through
			// AV16Now to aP0_Now.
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
			new pnuc454(context ).execute() ;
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
			AV16Now = (DateTime)(DateTime.MinValue);
			GXt_dtime1 = (DateTime)(DateTime.MinValue);
		}

		private DateTime AV16Now ;
		private DateTime GXt_dtime1 ;
	}

}
