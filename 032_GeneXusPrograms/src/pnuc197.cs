/*
 * Groups two date-time entry points that each delegate to one helper procedure. gxep_get obtains a
 * value from pnuc453 and returns it; gxep_remove calls pnuc454, which takes no arguments.
 * ExecutePrivate only runs cleanup.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	public class pnuc197 : GXProcedure
	{

		public pnuc197( )
		{
			context = new GxContext( );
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
			this.AV16Now = DateTime.MinValue ;
			initialize();
			// GXt_dtime1 receives the out value from pnuc453, which is then copied into AV16Now.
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

		/// <summary>
		/// Both fields start at DateTime.MinValue, so what gxep_get returns is whatever pnuc453
		/// wrote.
		/// </summary>
		public override void initialize( )
		{
			AV16Now = (DateTime)(DateTime.MinValue);
			GXt_dtime1 = (DateTime)(DateTime.MinValue);
		}

		private DateTime AV16Now ;
		private DateTime GXt_dtime1 ;
	}

}
