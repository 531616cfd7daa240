/*
 * Offers two entry points: gxep_get fills its out date-time from pnuc453, and gxep_remove runs
 * pnuc454. Plain execute only runs cleanup. Both entry points pass this instance's context on to
 * the procedure they call.
 */
using System;

namespace GeneXus.Programs {
	public class pnuc197 : GeneXus.Procedure.GXProcedure {
		private DateTime AV16Now;
		private DateTime GXt_dtime1;

		public pnuc197() {
			context = new GeneXus.Application.GxContext();
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores(context);
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		public pnuc197(GeneXus.Application.IGxContext context) {
			this.context = context;
			IsMain = false;
		}

		public void execute()
		{
			initialize();
			ExecutePrivate();
		}

		public void executeSubmit()
		{
			SubmitImpl();
		}

		protected override void ExecutePrivate()
		{
			cleanup();
		}

		public void gxep_get( out DateTime aP0_Now )
		{
			this.AV16Now = DateTime.MinValue ;
			initialize();
			// The value travels through the temporary GXt_dtime1 and is copied back into AV16Now,
			// which is handed out after ExecutePrivate.
			GXt_dtime1 = this.AV16Now;
			new pnuc453(context ).execute( out  GXt_dtime1) ;
			this.AV16Now = GXt_dtime1;
			ExecutePrivate();
			aP0_Now=this.AV16Now;
			cleanup();
		}

		public void gxep_remove()
		{
			initialize();
			new pnuc454(context ).execute();
			ExecutePrivate();
			cleanup();
		}

		public override void cleanup() {
			CloseCursors();
			if (IsMain) context.CloseConnections();
			ExitApp();
		}

		public override void initialize() {
			AV16Now = (DateTime)(DateTime.MinValue);
			GXt_dtime1 = (DateTime)(DateTime.MinValue);
		}
	}
}
