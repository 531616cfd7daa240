/*
 * Records a log entry by passing its six arguments to plog001. The other positional arguments of
 * plog001 are filled with 0 or an empty string. execute runs the call at once; executeSubmit hands
 * the same stored values to SubmitImpl. Nothing is returned to the caller.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Reorg;
namespace GeneXus.Programs {
   public class plog002 : GeneXus.Procedure.GXProcedure
   {
      public plog002( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Other procedures, such as pdel009's S111, use this constructor to share their context.
      /// IsMain stays false, so cleanup leaves the caller's connections open.
      /// </summary>
      public plog002( IGxContext context )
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

      /// <summary>
      /// The arguments are stored in fields first, so ExecutePrivate reads the same values
      /// whichever way it is started.
      /// </summary>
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
         SubmitImpl();
      }

      protected override void ExecutePrivate( )
      {
         // EmpRuc goes in the second position. Origin, error code, description, object and type
         // take positions eight to twelve, in that order.
         new plog001(context ).execute(  0,  AV21EmpRuc,  0,  0,  "",  0,  0,  AV14LogOrigem,  AV15LogErrCodigo,  AV16LogErrDescricao,  AV17LogObj,  AV19LogTipo);
         this.cleanup();
      }

      public override void cleanup( )
      {
         CloseCursors();
         // Connections are closed only when this procedure created its own context.
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      /// <summary>
      /// Nothing needs resetting, since every field is set from the arguments before each run.
      /// </summary>
      public override void initialize( )
      {
      }

      private short AV14LogOrigem ;
      private short AV15LogErrCodigo ;
      private short AV19LogTipo ;
      private String AV21EmpRuc ;
      private String AV16LogErrDescricao ;
      private String AV17LogObj ;
   }

}
