/*
 * Routes a log entry to one of two procedures depending on how the company is identified: a
 * nonzero company code goes to plog004, and otherwise the RUC string goes to plog002. Both receive
 * the same origin, error code, description, object and type. Each runs on this procedure's context
 * before cleanup.
 */
using System.Data.SqlTypes;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
namespace GeneXus.Programs {
   public class plog005 : GXProcedure
   {
      /// <summary>
      /// Owning a new context makes IsMain true, so cleanup closes its connections; the other
      /// constructor reuses the caller's context and leaves its connections open.
      /// </summary>
      public plog005( )
      {
         context = new GeneXus.Application.GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      public plog005( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( long aP0_EmpCodigo ,
                           string aP1_EmpRuc ,
                           short aP2_LogOrigem ,
                           short aP3_LogErrCodigo ,
                           string aP4_LogErrDescricao ,
                           string aP5_LogObj ,
                           short aP6_LogTipo )
      {
         this.AV8EmpCodigo = aP0_EmpCodigo;
         this.AV21EmpRuc = aP1_EmpRuc;
         this.AV18LogOrigem = aP2_LogOrigem;
         this.AV14LogErrCodigo = aP3_LogErrCodigo;
         this.AV15LogErrDescricao = aP4_LogErrDescricao;
         this.AV17LogObj = aP5_LogObj;
         this.AV20LogTipo = aP6_LogTipo;
         initialize();
         ExecutePrivate();
      }

      /// <summary>
      /// Stores the same seven values as execute, then passes control to SubmitImpl from the base
      /// class rather than running initialize and ExecutePrivate here.
      /// </summary>
      public void executeSubmit( long aP0_EmpCodigo ,
                                 string aP1_EmpRuc ,
                                 short aP2_LogOrigem ,
                                 short aP3_LogErrCodigo ,
                                 string aP4_LogErrDescricao ,
                                 string aP5_LogObj ,
                                 short aP6_LogTipo )
      {
         this.AV8EmpCodigo = aP0_EmpCodigo;
         this.AV21EmpRuc = aP1_EmpRuc;
         this.AV18LogOrigem = aP2_LogOrigem;
         this.AV14LogErrCodigo = aP3_LogErrCodigo;
         this.AV15LogErrDescricao = aP4_LogErrDescricao;
         this.AV17LogObj = aP5_LogObj;
         this.AV20LogTipo = aP6_LogTipo;
         SubmitImpl();
      }

      protected override void ExecutePrivate( )
      {
         // A code of zero means no company code was given. For example, EmpCodigo 0 calls plog002
         // with whatever EmpRuc holds, while EmpCodigo 5 calls plog004 with 5 and ignores EmpRuc
         // entirely.
         if ( ! (0==AV8EmpCodigo) )
         {
            new plog004(context ).execute(  AV8EmpCodigo,  AV18LogOrigem,  AV14LogErrCodigo,  AV15LogErrDescricao,  AV17LogObj,  AV20LogTipo) ;
         }
         else
         {
            new plog002(context ).execute(  AV21EmpRuc,  AV18LogOrigem,  AV14LogErrCodigo,  AV15LogErrDescricao,  AV17LogObj,  AV20LogTipo) ;
         }
         cleanup();
      }


      /// <summary>
      /// CloseCursors runs on every call, but connections are closed only when this instance
      /// created the context itself.
      /// </summary>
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

      private short AV18LogOrigem ;
      private short AV14LogErrCodigo ;
      private short AV20LogTipo ;
      private long AV8EmpCodigo ;
      private string AV21EmpRuc ;
      private string AV15LogErrDescricao ;
      private string AV17LogObj ;
   }

}
