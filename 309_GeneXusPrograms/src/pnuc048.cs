/*
 * Returns the MD5 hex digest of a string by handing the work to pnuc046.gxep_md5string. execute
 * resets the output, runs ExecutePrivate and copies AV10MD5 to the out parameter, and executeUdp
 * returns the same value directly.
 */
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Data.NTier;
namespace GeneXus.Programs {
   public class pnuc048 : GXProcedure {
      public pnuc048( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores(context);
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      public pnuc048( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( string aP0_Dados ,
                           out string aP1_MD5 )
      {
         this.AV11Dados = aP0_Dados;
         this.AV10MD5 = "" ;
         initialize();
         ExecutePrivate();
         aP1_MD5=this.AV10MD5;
      }

      public string executeUdp( string aP0_Dados )
      {
         execute(aP0_Dados, out aP1_MD5);
         return AV10MD5 ;
      }

      public void executeSubmit( string aP0_Dados ,
                                 out string aP1_MD5 )
      {
         this.AV11Dados = aP0_Dados;
         this.AV10MD5 = "" ;
         SubmitImpl();
         aP1_MD5=this.AV10MD5;
      }

      protected override void ExecutePrivate( )
      {
         // Passing context makes the helper a nested procedure, so its cleanup leaves this
         // procedure's connections open; the digest is written straight into AV10MD5.
         new pnuc046(context ).gxep_md5string( AV11Dados, out  AV10MD5) ;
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
         AV10MD5 = "";
      }

      private string AV11Dados ;
      private string AV10MD5 ;
      private string aP1_MD5 ;
   }

}
