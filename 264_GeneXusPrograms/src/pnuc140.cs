/*
 * Returns a single date-time taken from pnuc197's gxep_get, either through the out parameter of
 * execute or as the return value of executeUdp. No cursor is used, so cleanup only closes
 * connections when the procedure runs standalone with its own context.
 */
using GeneXus;
using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.Types;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.WebControls;
namespace GeneXus.Programs
{
	public class pnuc140 : GXProcedure
	{
		public pnuc140( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			this.IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// Runs on the caller's context and leaves its connections open at cleanup.
		/// </summary>
		public pnuc140( IGxContext context )
		{
			this.context = context;
			this.IsMain = false;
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
			// The out value lands in a private field; callers read the returned AV8Now.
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
			AV8Now = DateTime.MinValue;
			// GXt_dtime1 receives the out value from gxep_get and is then copied into AV8Now.
			GXt_dtime1 = AV8Now;
			new pnuc197(context).gxep_get( out  GXt_dtime1) ;
			AV8Now = GXt_dtime1;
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
			AV8Now = (DateTime)(DateTime.MinValue);
			GXt_dtime1 = (DateTime)(DateTime.MinValue);
		}

		private DateTime AV8Now ;
		private DateTime GXt_dtime1 ;
		private DateTime aP0_Now ;
	}

}
