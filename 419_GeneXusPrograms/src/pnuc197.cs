/*
 * Offers two entry points that delegate to other procedures on the same context: gxep_get returns
 * the DateTime that pnuc453 writes, and gxep_remove runs pnuc454. Plain execute does nothing
 * beyond cleanup, which closes connections only for an instance that built its own context.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Application;
using System.Web.Services.Protocols;
namespace GeneXus.Programs {
	public class pnuc197 : GeneXus.Procedure.GXProcedure {
		public pnuc197( )
		{
			context = new GeneXus.Application.GxContext() ;
			DataStoreUtil.LoadDataStores(context);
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
			AV16Now = DateTime.MinValue ;
			initialize();
			// GXt_dtime1 carries the value through pnuc453's out parameter before it becomes the
			// returned AV16Now.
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
			AV16Now = DateTime.MinValue;
			GXt_dtime1 = DateTime.MinValue;
		}

		private DateTime AV16Now ;
		private DateTime GXt_dtime1 ;
	}

}
