/*
 * Gets the current date and time from pnuc197 and hands it back through the out parameter of
 * execute or as the return value of executeUdp. The parameterless constructor owns a new context
 * and closes its connections in cleanup; the other shares the caller's.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
namespace GeneXus.Programs {
	public class pnuc140 : GXProcedure {
		public pnuc140( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		public pnuc140( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( out DateTime aP0_Now )
		{
			this.AV8Now = DateTime.MinValue ;
			initialize();
			ExecutePrivate();
			aP0_Now=this.AV8Now;
		}

		public DateTime executeUdp( )
		{
			execute(out aP0_Now);
			return AV8Now ;
		}

		public void executeSubmit( out DateTime aP0_Now )
		{
			this.AV8Now = DateTime.MinValue ;
			SubmitImpl();
			aP0_Now=this.AV8Now;
		}

		protected override void ExecutePrivate( )
		{
			// The result starts at DateTime.MinValue and is replaced by whatever pnuc197 returns.
			AV8Now = (DateTime)(DateTime.MinValue);
			GXt_dtime1 = AV8Now;
			new pnuc197(context ).gxep_get( out  GXt_dtime1) ;
			AV8Now = GXt_dtime1;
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
			/* GeneXus formulas. */
			AV8Now = (DateTime)(DateTime.MinValue);
			GXt_dtime1 = (DateTime)(DateTime.MinValue);
		}

		private DateTime GXt_dtime1 ;
		private DateTime AV8Now ;
		private DateTime aP0_Now ;
	}

}
