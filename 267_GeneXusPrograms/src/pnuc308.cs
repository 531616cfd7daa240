/*
 * Computes the AV9isNuvem flag from the short code that pnuc547 returns. The flag is true only for
 * codes 2 and 3. execute and executeSubmit first set the flag to false, and then copy it to their
 * out parameter.
 */
using GeneXus.Application;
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
			// GXt_int1 carries the code out of pnuc547's out parameter. Because the parameter is
			// out, the value copied in here is never read by the call.
			GXt_int1 = AV15auxTipoDorraVia ;
			new GeneXus.Programs.pnuc547(context ).execute( out  GXt_int1) ;
			AV15auxTipoDorraVia = GXt_int1 ;
			// Example: a code of 2 or 3 gives true. A code of 0, 1, 4 or any other value gives
			// false.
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
