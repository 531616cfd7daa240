/*
 * Reports whether the value returned by pnuc547 is 2 or 3, passing that back as the boolean
 * isNuvem. Callers use execute for a direct run, executeUdp to get the value as a return, or
 * executeSubmit to run through SubmitImpl.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
	public class pnuc308 : GXProcedure
	{
		public pnuc308( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// Reuses the caller's context, and IsMain false keeps cleanup from closing that caller's
		/// connections.
		/// </summary>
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
			AV9isNuvem = false ;
			SubmitImpl();
			aP0_isNuvem=this.AV9isNuvem;
		}

		protected override void ExecutePrivate( )
		{
			GXt_int1 = AV15auxTipoDorraVia ;
			new pnuc547(context ).execute( out  GXt_int1) ;
			AV15auxTipoDorraVia = GXt_int1 ;
			// Any other value, including 0, gives false.
			if ( ( AV15auxTipoDorraVia == 2 ) || ( AV15auxTipoDorraVia == 3 ) )
			{
				AV9isNuvem = true ;
			}
			else
			{
				AV9isNuvem = false ;
			}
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
		}

		private short AV15auxTipoDorraVia ;
		private short GXt_int1 ;
		private bool aP0_isNuvem ;
		private bool AV9isNuvem ;
	}

}
