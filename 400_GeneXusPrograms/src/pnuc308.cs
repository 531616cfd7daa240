/*
 * Reports whether the value returned by pnuc547 is 2 or 3, giving true for those and false for any
 * other value.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	public class pnuc308 : GXProcedure
	{
		public pnuc308( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		public pnuc308( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( out bool aP0_isNuvem )
		{
			this.AV9isNuvem = false ;
			initialize();
			ExecutePrivate();
			aP0_isNuvem=this.AV9isNuvem;
		}

		public bool executeUdp( )
		{
			execute(out aP0_isNuvem);
			return AV9isNuvem ;
		}

		public void executeSubmit( out bool aP0_isNuvem )
		{
			this.AV9isNuvem = false ;
			SubmitImpl();
			aP0_isNuvem=this.AV9isNuvem;
		}

		protected override void ExecutePrivate( )
		{
			GXt_int1 = AV15auxTipoDorraVia;
			// GXt_int1 receives the out value, and it is copied into AV15auxTipoDorraVia so the
			// test below uses it.
			new GeneXus.Programs.pnuc547(context ).execute( out  GXt_int1) ;
			AV15auxTipoDorraVia = GXt_int1;
			if ( ( AV15auxTipoDorraVia == 2 ) || ( AV15auxTipoDorraVia == 3 ) )
			{
				AV9isNuvem = true;
			}
			else
			{
				AV9isNuvem = false;
			}
			cleanup();
		}

		public override void cleanup( )
		{
			// No cursors are opened here; connections are closed only when this instance owns its
			// context.
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
		}

		private short AV15auxTipoDorraVia ;
		private short GXt_int1 ;
		private bool AV9isNuvem ;
		private bool aP0_isNuvem ;
	}

}
