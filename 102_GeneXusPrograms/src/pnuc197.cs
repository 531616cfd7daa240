/*
 * Exposes two entry points that share the caller's context. gxep_get returns the DateTime produced
 * by pnuc453, and gxep_remove runs pnuc454. execute and executeSubmit do no work of their own,
 * because ExecutePrivate only calls cleanup.
 */
using GeneXus.Printer;
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Application;
using GeneXus.Objects;
using GeneXus.Procedure;
using GeneXus.Web.Security;
using GeneXus.Data.NTier.ADO;
using System.Xml.Serialization;
using GeneXus.Search;
namespace GeneXus.Programs
{
	public class pnuc197 : GXProcedure
	{
		public pnuc197( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public pnuc197( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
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
			// initialize sets AV16Now and GXt_dtime1 back to DateTime.MinValue before pnuc453
			// writes its result into GXt_dtime1.
			initialize();
			GXt_dtime1 = AV16Now;
			new pnuc453(context ).execute( out  GXt_dtime1) ;
			AV16Now = GXt_dtime1;
			ExecutePrivate();
			// The out value is copied from AV16Now after ExecutePrivate has run cleanup; cleanup
			// does not touch AV16Now, so the pnuc453 result is kept.
			aP0_Now=this.AV16Now;
			cleanup();
		}

		public void gxep_remove( )
		{
			initialize();
			// pnuc454 takes no arguments and returns nothing here, so gxep_remove has no result to
			// pass on.
			new pnuc454(context ).execute();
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
