namespace GeneXus.Programs {
   public class pnuc725 : GeneXus.Procedure.GXProcedure {
      /// <summary>
      /// Creates its own context and loads the data stores into it, so this instance owns the
      /// connections; IsMain set to true makes cleanup close them after the run.
      /// </summary>
      public pnuc725( )
      {
         context = new GeneXus.Application.GxContext() ;
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
      }

      /// <summary>
      /// Shares the caller's context and its open connections; IsMain is false so cleanup leaves
      /// those connections open for the caller.
      /// </summary>
      public pnuc725( GeneXus.Application.IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Copies the inputs into fields and resets the three outputs before running, so the outputs
      /// never carry values left over from an earlier call on the same instance.
      /// </summary>
      public void execute( long aP0_EmpCodigo ,
                           string aP1_EmpRuc ,
                           short aP2_CFETipo ,
                           short aP3_CFETipoNovo ,
                           string aP4_CFESerie ,
                           int aP5_CFENumero ,
                           out string aP6_HashCFE ,
                           out short aP7_ErrorCode ,
                           out string aP8_ErrorDsc )
      {
         this.AV2EmpCodigo = aP0_EmpCodigo;
         this.AV3EmpRuc = aP1_EmpRuc;
         this.AV4CFETipo = aP2_CFETipo;
         this.AV5CFETipoNovo = aP3_CFETipoNovo;
         this.AV6CFESerie = aP4_CFESerie;
         this.AV7CFENumero = aP5_CFENumero;
         this.AV8HashCFE = "" ;
         this.AV9ErrorCode = 0 ;
         this.AV10ErrorDsc = "" ;
         initialize();
         ExecutePrivate();
         aP6_HashCFE=this.AV8HashCFE;
         aP7_ErrorCode=this.AV9ErrorCode;
         aP8_ErrorDsc=this.AV10ErrorDsc;
      }

      /// <summary>
      /// Runs the same path as execute and returns the error description as its result instead of
      /// through a ninth out parameter.
      /// </summary>
      public string executeUdp( long aP0_EmpCodigo ,
                                string aP1_EmpRuc ,
                                short aP2_CFETipo ,
                                short aP3_CFETipoNovo ,
                                string aP4_CFESerie ,
                                int aP5_CFENumero ,
                                out string aP6_HashCFE ,
                                out short aP7_ErrorCode )
      {
         execute(aP0_EmpCodigo, aP1_EmpRuc, aP2_CFETipo, aP3_CFETipoNovo, aP4_CFESerie, aP5_CFENumero, out aP6_HashCFE, out aP7_ErrorCode, out aP8_ErrorDsc );
         return AV10ErrorDsc ;
      }

      public void executeSubmit( long aP0_EmpCodigo ,
                                 string aP1_EmpRuc ,
                                 short aP2_CFETipo ,
                                 short aP3_CFETipoNovo ,
                                 string aP4_CFESerie ,
                                 int aP5_CFENumero ,
                                 out string aP6_HashCFE ,
                                 out short aP7_ErrorCode ,
                                 out string aP8_ErrorDsc )
      {
         this.AV2EmpCodigo = aP0_EmpCodigo;
         this.AV3EmpRuc = aP1_EmpRuc;
         this.AV4CFETipo = aP2_CFETipo;
         this.AV5CFETipoNovo = aP3_CFETipoNovo;
         this.AV6CFESerie = aP4_CFESerie;
         this.AV7CFENumero = aP5_CFENumero;
         this.AV8HashCFE = "" ;
         this.AV9ErrorCode = 0 ;
         this.AV10ErrorDsc = "" ;
         // The outputs are read from the fields as soon as SubmitImpl returns, so they hold
         // whatever the fields contain at that moment.
         SubmitImpl();
         aP6_HashCFE=this.AV8HashCFE;
         aP7_ErrorCode=this.AV9ErrorCode;
         aP8_ErrorDsc=this.AV10ErrorDsc;
      }

      protected override void ExecutePrivate( )
      {
         // The array order is the contract with the loaded class: inputs sit at indexes 0 to 5 and
         // outputs at 6 to 8, and the results are read back from those same slots.
         args = new object[] {AV2EmpCodigo, AV3EmpRuc, AV4CFETipo, AV5CFETipoNovo, AV6CFESerie, AV7CFENumero, AV8HashCFE, AV9ErrorCode, AV10ErrorDsc} ;
         // Loads the class named apnuc725 at run time, builds it with this context and calls its
         // execute method with args.
         GeneXus.Metadata.ClassLoader.Execute("apnuc725", "GeneXus.Programs", "apnuc725", new object[] {context}, "execute", args);
         // When args comes back null or with another length, the outputs keep their reset values:
         // empty strings and error code 0.
         if ( ( args != null ) && ( args.Length == 9 ) )
         {
            AV8HashCFE = (string)(args[6]) ;
            // Unboxing needs the slot to hold a boxed short exactly; any other boxed type throws
            // an InvalidCastException.
            AV9ErrorCode = (short)(args[7]) ;
            AV10ErrorDsc = (string)(args[8]) ;
         }
         cleanup();
      }

      public override void cleanup( )
      {
         this.CloseCursors();
         // Connections are closed only when the parameterless constructor created the context.
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      /// <summary>
      /// Resets only the two string outputs; execute has already set the error code to 0.
      /// </summary>
      public override void initialize( )
      {
         AV8HashCFE = "" ;
         AV10ErrorDsc = "" ;
      }

      private short AV4CFETipo ;
      private short AV5CFETipoNovo ;
      private short AV9ErrorCode ;
      private int AV7CFENumero ;
      private long AV2EmpCodigo ;
      private string AV3EmpRuc ;
      private string AV6CFESerie ;
      private string AV8HashCFE ;
      private string AV10ErrorDsc ;
      private GeneXus.Data.IGxDataStore dsLogs;
      private GeneXus.Data.IGxDataStore dsDefault;
      private object[] args ;
      private string aP6_HashCFE ;
      private short aP7_ErrorCode ;
      private string aP8_ErrorDsc ;
   }
}
