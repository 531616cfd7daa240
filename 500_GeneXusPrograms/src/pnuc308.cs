/*
 * Reports whether the TipoDorraVia value obtained from pnuc547 is 2 or 3, and returns that as
 * isNuvem. Any other value, including 0, gives false.
 */
using GeneXus;
using GeneXus.Application;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
namespace GeneXus.Programs {
   public class pnuc308 : GeneXus.Procedure.GXProcedure
   {
      public pnuc308( )
      {
         context = new GeneXus.Application.GxContext( );
         DataStoreUtil.LoadDataStores(context);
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
         // Reset before the run, so the out value is defined even when ExecutePrivate does not set
         // it.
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
         // GXt_int1 is the out target for pnuc547, which runs on this procedure's context and so
         // leaves its connections open.
         GXt_int1 = (short)(AV15auxTipoDorraVia);
         new pnuc547(context ).execute( out  GXt_int1) ;
         AV15auxTipoDorraVia = GXt_int1;
         // For example, 2 or 3 gives true, while 1 gives false.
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
