/*
 * Returns a flag, through execute's out parameter or through executeUdp, that is true exactly when
 * the short code produced by pnuc547 is 2 or 3.
 */
using GeneXus.Utils;


using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Data.NTier;

namespace GeneXus.Programs
{
	public class pnuc308 : GXProcedure
	{
		public pnuc308()
		{
			context = new GxContext();
			DataStoreUtil.LoadDataStores(context);
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		public pnuc308( IGxContext context)
		{
			this.context = context;			
			IsMain = false;
		}

		public void execute( out bool aP0_isNuvem )
		{
			// The flag starts false, which is also the result for any code other than 2 or 3.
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

		protected override void ExecutePrivate()
		{
         /* GeneXus formulas. */
         GXt_int1 = AV15auxTipoDorraVia;
         // pnuc547 runs on this procedure's context, and GXt_int1 only carries its out value. For
         // example, 3 gives true, while 0 or 1 give false.
         new pnuc547(context ).execute( out  GXt_int1) ;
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
         this.CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections() ;
         }
         base.ExitApp();
      }

      public override void initialize( )
      {
         /* GeneXus formulas. */
      }

		private short AV15auxTipoDorraVia ;
		private short GXt_int1 ;
		private bool AV9isNuvem ;
		private bool aP0_isNuvem ;
	}

}
