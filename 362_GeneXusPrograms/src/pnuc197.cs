/*
 * Offers two entry points that delegate to other procedures: gxep_get returns the date-time
 * produced by pnuc453, and gxep_remove runs pnuc454. ExecutePrivate does nothing but cleanup, so
 * execute and executeSubmit do no work of their own.
 */
using GeneXus.Application;
using GeneXus.Utils;
using System;
using System.Xml.Serialization;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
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

		/// <summary>
		/// The output is copied after ExecutePrivate has already run cleanup, and cleanup runs
		/// again after the copy.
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

		public void gxep_remove( )
		{
			initialize();
			new pnuc454(context ).execute( ) ;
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
