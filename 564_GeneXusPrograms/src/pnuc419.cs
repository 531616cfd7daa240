using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
namespace GeneXus.Programs {
   /// <summary>
   /// The lock notice that Gestión de Empresas (pelnora010) shows above its company list on its first
   /// load (TXBMENSAGEMBLOQUEIO). Its caller shows only that it answers the notice's text; what the
   /// notice says and what it is read from stand in no part, so it answers a text naming what is missing.
   /// </summary>
   public class pnuc419 : GXProcedure
   {
      public pnuc419( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      public pnuc419( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( out string aP0_Mensagem )
      {
         initialize();
         ExecutePrivate();
         aP0_Mensagem=this.AV8Mensagem;
      }

      protected override void ExecutePrivate( )
      {
         AV8Mensagem = "pnuc419: the lock notice's text is not available";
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
         AV8Mensagem = "";
      }

      private string AV8Mensagem ;
   }

}
