/*
 * Supplies a constant key string through an out parameter: execute clears the field, runs
 * ExecutePrivate, which assigns a fixed literal and calls cleanup, then copies the field out.
 * executeUdp returns the value directly, and executeSubmit goes through SubmitImpl instead.
 */
using System.Web;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.ADO;
namespace GeneXus.Programs
{
	public class pnuc005 : GXProcedure
	{
		/// <summary>
		/// Standalone entry point: it builds its own context, and IsMain makes cleanup close that
		/// context's connections.
		/// </summary>
		public pnuc005( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		public pnuc005( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( out string aP0_KeyCrip )
		{
			this.AV8KeyCrip = "" ;
			initialize();
			ExecutePrivate();
			aP0_KeyCrip=this.AV8KeyCrip;
		}

		public string executeUdp( )
		{
			execute(out aP0_KeyCrip);
			return AV8KeyCrip ;
		}

		public void executeSubmit( out string aP0_KeyCrip )
		{
			this.AV8KeyCrip = "" ;
			SubmitImpl();
			aP0_KeyCrip=this.AV8KeyCrip;
		}

		protected override void ExecutePrivate( )
		{
			// The value is a literal, so no data store or input is read.
			AV8KeyCrip = "<ENCRYPTION_KEY>" ;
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
			AV8KeyCrip = "" ;
		}

		private string AV8KeyCrip ;
		private string aP0_KeyCrip ;
	}

}
