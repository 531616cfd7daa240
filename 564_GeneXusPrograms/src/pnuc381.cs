using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
namespace GeneXus.Programs {
   /// <summary>
   /// Whether this installation is the cloud's test environment: pnuc547's type 3 (1 in-house, 2
   /// cloud production, 3 cloud test, as apupd001 reads it). Mails get the "[PRUEBAS]" tag (pnuc523)
   /// and pnuc521 calls the test service.
   /// </summary>
   public class pnuc381 : GXProcedure
   {
      public pnuc381( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      public pnuc381( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( out bool aP0_isPruebas )
      {
         this.AV8isPruebas = false ;
         initialize();
         ExecutePrivate();
         aP0_isPruebas=this.AV8isPruebas;
      }

      public bool executeUdp( )
      {
         execute(out aP0_isPruebas);
         return AV8isPruebas ;
      }

      protected override void ExecutePrivate( )
      {
         GXt_int1 = AV9auxTipoDorraVia;
         new GeneXus.Programs.pnuc547(context ).execute( out  GXt_int1) ;
         AV9auxTipoDorraVia = GXt_int1;
         AV8isPruebas = (bool)(AV9auxTipoDorraVia==3);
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

      private short AV9auxTipoDorraVia ;
      private short GXt_int1 ;
      private bool AV8isPruebas ;
      private bool aP0_isPruebas ;
   }

}
