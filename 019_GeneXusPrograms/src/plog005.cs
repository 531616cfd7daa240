/*
 * Chooses which log procedure records an entry, depending on whether a company code was given. A
 * nonzero EmpCodigo sends the entry to plog004 and the RUC string is not passed on. A zero code
 * sends it to plog002 with the RUC instead, and the code is not passed. The entry points only copy
 * the seven arguments into fields before the run; ExecutePrivate makes one of the two calls with
 * the shared context and then runs cleanup.
 */
using System.Drawing.Printing;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public class plog005 : GXProcedure
   {
      public plog005( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Called from another procedure: the caller's context is reused, so the nested log procedure
      /// and this one work on the same connections.
      /// </summary>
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
         // Example: EmpCodigo 15 with an EmpRuc value still goes to plog004, so the RUC is
         // dropped. EmpCodigo 0 with any RUC goes to plog002, so the company code is never logged
         // on that path.
         if ( AV8EmpCodigo != 0 )
         {
            new GeneXus.Programs.plog004(context ).execute(  AV8EmpCodigo,  AV18LogOrigem,  AV14LogErrCodigo,  AV15LogErrDescricao,  AV17LogObj,  AV20LogTipo) ;
         }
         else
         {
            new GeneXus.Programs.plog002(context ).execute(  AV21EmpRuc,  AV18LogOrigem,  AV14LogErrCodigo,  AV15LogErrDescricao,  AV17LogObj,  AV20LogTipo) ;
         }
         cleanup();
      }

      public override void cleanup( )
      {
         this.CloseCursors();
         // Connections are closed only when the parameterless constructor built a context for this
         // instance. When a caller's context was passed in, the connections stay open for the
         // caller.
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
