/*
 * Records a log entry for a company identified by its numeric code by passing the code, origin,
 * error code, description, object and type on to plog001, and filling plog001's remaining
 * arguments with empty strings and zeros. Callers set the six fields through execute or
 * executeSubmit. execute then runs initialize and ExecutePrivate, which makes the plog001 call and
 * then runs cleanup.
 */
using System.Data.SqlTypes;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
namespace GeneXus.Programs {
   public class plog004 : GXProcedure
   {
      /// <summary>
      /// The parameterless constructor builds its own context and loads the data stores. It sets
      /// IsMain so that cleanup also closes that context's connections.
      /// </summary>
      public plog004( )
      {
         context = new GeneXus.Application.GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Sharing the caller's context leaves IsMain false, so cleanup leaves the caller's
      /// connections open.
      /// </summary>
      public plog004( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( long aP0_EmpCodigo ,
                           short aP1_LogOrigem ,
                           short aP2_LogErrCodigo ,
                           string aP3_LogErrDescricao ,
                           string aP4_LogObj ,
                           short aP5_LogTipo )
      {
         this.AV20EmpCodigo = aP0_EmpCodigo;
         this.AV14LogOrigem = aP1_LogOrigem;
         this.AV15LogErrCodigo = aP2_LogErrCodigo;
         this.AV16LogErrDescricao = aP3_LogErrDescricao;
         this.AV17LogObj = aP4_LogObj;
         this.AV19LogTipo = aP5_LogTipo;
         initialize();
         ExecutePrivate();
      }

      /// <summary>
      /// Sets the same fields as execute, but hands control to the base class's SubmitImpl instead
      /// of calling initialize and ExecutePrivate directly.
      /// </summary>
      public void executeSubmit( long aP0_EmpCodigo ,
                                 short aP1_LogOrigem ,
                                 short aP2_LogErrCodigo ,
                                 string aP3_LogErrDescricao ,
                                 string aP4_LogObj ,
                                 short aP5_LogTipo )
      {
         this.AV20EmpCodigo = aP0_EmpCodigo;
         this.AV14LogOrigem = aP1_LogOrigem;
         this.AV15LogErrCodigo = aP2_LogErrCodigo;
         this.AV16LogErrDescricao = aP3_LogErrDescricao;
         this.AV17LogObj = aP4_LogObj;
         this.AV19LogTipo = aP5_LogTipo;
         SubmitImpl();
      }

      protected override void ExecutePrivate( )
      {
         // Only the company code and the last five values come from the caller; the literals fill
         // plog001's other positions.
         new plog001(context ).execute(  AV20EmpCodigo,  "",  0,  0,  "",  0,  0,  AV14LogOrigem,  AV15LogErrCodigo,  AV16LogErrDescricao,  AV17LogObj,  AV19LogTipo) ;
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
      private long AV20EmpCodigo ;
      private string AV16LogErrDescricao ;
      private string AV17LogObj ;
   }

}
