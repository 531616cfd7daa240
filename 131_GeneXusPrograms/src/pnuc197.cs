/*
 * Exposes two entry points over other procedures: gxep_get obtains a date and time from pnuc453
 * and returns it, and gxep_remove runs pnuc454. Both call initialize first to reset the date
 * fields. ExecutePrivate, and so execute, only performs cleanup.
 */
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using GeneXus.Metadata;

namespace GeneXus.Programs
{

	public class pnuc197 : GXProcedure
	{
		public pnuc197( )
		{
			context = new GeneXus.Application.GxContext();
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
			// GXt_dtime1 serves as the out target for pnuc453; its value is then copied into
			// AV16Now for return.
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
			this.CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections() ;
			}
			ExitApp();
		}

		public override void initialize( )
		{
			// DateTime.MinValue acts as the blank date until pnuc453 supplies a value.
			AV16Now = (DateTime)(DateTime.MinValue);
			GXt_dtime1 = (DateTime)(DateTime.MinValue);
		}

		private DateTime AV16Now ;
		private DateTime GXt_dtime1 ;
	}

}
