/*
 * Records a log entry by handing its six arguments to plog001, filling plog001's other parameters
 * with zeros and an empty string. A caller either runs it at once through execute, which stores
 * the arguments and runs the forwarding call, or passes it to SubmitImpl through executeSubmit.
 */
namespace GeneXus.Programs {
   public class plog002 : GeneXus.Procedure.GXProcedure
   {
      /// <summary>
      /// Used when this procedure runs on its own: it builds its own context and sets IsMain, so
      /// cleanup later closes the connections this context opened.
      /// </summary>
      public plog002( )
      {
         context = new GeneXus.Application.GxContext( ) ;
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme( "Blank", false);
      }

      /// <summary>
      /// Shares the caller's context; IsMain stays false so cleanup leaves the caller's connections
      /// open.
      /// </summary>
      public plog002( GeneXus.Application.IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( string aP0_EmpRuc ,
                           short aP1_LogOrigem ,
                           short aP2_LogErrCodigo ,
                           string aP3_LogErrDescricao ,
                           string aP4_LogObj ,
                           short aP5_LogTipo )
      {
         this.AV21EmpRuc = aP0_EmpRuc;
         this.AV14LogOrigem = aP1_LogOrigem;
         this.AV15LogErrCodigo = aP2_LogErrCodigo;
         this.AV16LogErrDescricao = aP3_LogErrDescricao;
         this.AV17LogObj = aP4_LogObj;
         this.AV19LogTipo = aP5_LogTipo;
         initialize();
         ExecutePrivate();
      }

      public void executeSubmit( string aP0_EmpRuc ,
                                 short aP1_LogOrigem ,
                                 short aP2_LogErrCodigo ,
                                 string aP3_LogErrDescricao ,
                                 string aP4_LogObj ,
                                 short aP5_LogTipo )
      {
         this.AV21EmpRuc = aP0_EmpRuc;
         this.AV14LogOrigem = aP1_LogOrigem;
         this.AV15LogErrCodigo = aP2_LogErrCodigo;
         this.AV16LogErrDescricao = aP3_LogErrDescricao;
         this.AV17LogObj = aP4_LogObj;
         this.AV19LogTipo = aP5_LogTipo;
         // Unlike execute, this path does not call initialize before handing off.
         SubmitImpl();
      }

      protected override void ExecutePrivate( )
      {
         // plog001 gets the same context, so it works on this procedure's connections; the literal
         // zeros and empty string fill the plog001 parameters this procedure takes no value for.
         new GeneXus.Programs.plog001(context ).execute(  0L, AV21EmpRuc,  0,  0,  "",  0L,  0L, AV14LogOrigem, AV15LogErrCodigo, AV16LogErrDescricao, AV17LogObj, AV19LogTipo) ;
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

      private short AV14LogOrigem ;
      private short AV15LogErrCodigo ;
      private short AV19LogTipo ;
      private string AV21EmpRuc ;
      private string AV16LogErrDescricao ;
      private string AV17LogObj ;
   }

}
