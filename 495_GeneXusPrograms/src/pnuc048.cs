/*
 * Computes an MD5 digest of a string by handing it to the pnuc046 procedure's gxep_md5string
 * method and returning what that method writes back. The callers set the input and clear the
 * output before running, and the result is copied into the out parameter afterwards.
 */
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Data.NTier;
namespace GeneXus.Programs {
   public class pnuc048 : GXProcedure
   {
      public pnuc048( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      public pnuc048( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// Runs synchronously: it stores the input, resets the result through initialize, runs
      /// ExecutePrivate, and then copies AV10MD5 into the out parameter.
      /// </summary>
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
         // The private field aP1_MD5 only receives the out value, and the method returns AV10MD5,
         // which holds the same string.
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
         new pnuc046(context ).gxep_md5string( AV11Dados, out  AV10MD5) ;
         cleanup();
      }

      public override void cleanup( )
      {
         this.CloseCursors();
         // IsMain is true only when the parameterless constructor created its own context. A
         // context passed in by a caller keeps its connections open.
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      public override void initialize( )
      {
         AV10MD5 = "" ;
      }

      private string AV11Dados ;
      private string AV10MD5 ;
      private string aP1_MD5 ;
   }

}
