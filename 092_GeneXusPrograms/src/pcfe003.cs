namespace GeneXus.Programs {
   public partial class pcfe003 : GeneXus.Procedure.GXProcedure
   {
      /// <summary>
      /// Standalone entry point: builds its own context, loads every data store into it before
      /// taking the Logs and Default stores, and marks the run as main.
      /// </summary>
      public pcfe003( )
      {
         context = new GeneXus.Application.GxContext( );
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
         dsLogs = context.GetDataStore( "Logs");
         dsDefault = context.GetDataStore( "Default");
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Nested call: reuses the caller's context and skips the data-store loading step, so that
      /// context must already hold the Logs and Default stores.
      /// </summary>
      public pcfe003( GeneXus.Application.IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsLogs = context.GetDataStore( "Logs");
         dsDefault = context.GetDataStore( "Default");
      }

      public void execute( ref SdtSDTEnvioCFE aP0_SDTEnvioCFE ,
                           ref SdtSDTEnvioCFERetorno aP1_SDTEnvioCFERetorno )
      {
         // Parameters go into fields first because initialize and ExecutePrivate read the fields;
         // copying back afterwards hands the caller any replaced object.
         this.AV8SDTEnvioCFE = aP0_SDTEnvioCFE;
         this.AV174SDTEnvioCFERetorno = aP1_SDTEnvioCFERetorno;
         initialize();
         ExecutePrivate();
         aP0_SDTEnvioCFE=this.AV8SDTEnvioCFE;
         aP1_SDTEnvioCFERetorno=this.AV174SDTEnvioCFERetorno;
      }

      public SdtSDTEnvioCFERetorno executeUdp( ref SdtSDTEnvioCFE aP0_SDTEnvioCFE )
      {
         // The returned object is whatever execute leaves in AV174SDTEnvioCFERetorno, starting
         // from the aP1_SDTEnvioCFERetorno field.
         execute(ref aP0_SDTEnvioCFE, ref aP1_SDTEnvioCFERetorno);
         return AV174SDTEnvioCFERetorno ;
      }

      public void executeSubmit( ref SdtSDTEnvioCFE aP0_SDTEnvioCFE ,
                                 ref SdtSDTEnvioCFERetorno aP1_SDTEnvioCFERetorno )
      {
         this.AV8SDTEnvioCFE = aP0_SDTEnvioCFE;
         this.AV174SDTEnvioCFERetorno = aP1_SDTEnvioCFERetorno;
         // Uses SubmitImpl instead of initialize and ExecutePrivate; the arguments are copied back
         // as soon as it returns.
         SubmitImpl();
         aP0_SDTEnvioCFE=this.AV8SDTEnvioCFE;
         aP1_SDTEnvioCFERetorno=this.AV174SDTEnvioCFERetorno;
      }

   }

}
