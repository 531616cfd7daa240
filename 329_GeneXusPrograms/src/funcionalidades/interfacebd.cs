/*
 * Offers three entry points, and each forwards its arguments to another procedure that shares this
 * instance's context: buscatodosdatos, buscaestado or buscaparametros. Each gxep_ method stores
 * its inputs in fields, runs initialize, calls the target with out arguments that write straight
 * into those fields, runs ExecutePrivate and copies the field to its own out parameter.
 */
using GeneXus.Application;
using GeneXus.Data.NTier;

namespace GeneXus.Programs.funcionalidades {
   public class interfacebd : GeneXus.Procedure.GXProcedure {
      public void gxep_buscatodosdatos( short aP0_FuncTipo ,
                                        out SdtSDTDatosFuncionalidades aP1_SDTDatosFuncionalidades )
      {
         this.AV17FuncTipo = aP0_FuncTipo;
         // initialize replaces this object with a fresh one, and the callee's out argument
         // replaces it again. The object returned is therefore the one buscatodosdatos produced.
         this.AV22SDTDatosFuncionalidades = new SdtSDTDatosFuncionalidades(context) ;
         initialize();
         // The callee is built on this context, so its IsMain is false and it leaves connection
         // closing to this procedure's cleanup.
         new buscatodosdatos(context ).execute(  AV17FuncTipo, out  AV22SDTDatosFuncionalidades) ;
         ExecutePrivate();
         aP1_SDTDatosFuncionalidades=this.AV22SDTDatosFuncionalidades;
         cleanup();
      }

      public void gxep_buscaestado( short aP0_FuncTipo ,
                                    string aP1_EmpRuc ,
                                    long aP2_EmpCodigo ,
                                    long aP3_UsrCodigo ,
                                    out bool aP4_isUsarFuncionalidade )
      {
         this.AV17FuncTipo = aP0_FuncTipo;
         this.AV18EmpRuc = aP1_EmpRuc;
         this.AV19EmpCodigo = aP2_EmpCodigo;
         this.AV20UsrCodigo = aP3_UsrCodigo;
         this.AV21isUsarFuncionalidade = false ;
         initialize();
         // Resolves to the buscaestado in this namespace, which sets AV21isUsarFuncionalidade
         // through its out parameter.
         new buscaestado(context ).execute(  AV17FuncTipo,  AV18EmpRuc,  AV19EmpCodigo,  AV20UsrCodigo, out  AV21isUsarFuncionalidade) ;
         ExecutePrivate();
         aP4_isUsarFuncionalidade=this.AV21isUsarFuncionalidade;
         cleanup();
      }

      public void gxep_buscaparametros( short aP0_FuncTipo ,
                                        out string aP1_JSON )
      {
         this.AV17FuncTipo = aP0_FuncTipo;
         this.AV23JSON = "" ;
         initialize();
         // buscaparametros writes its JSON string into AV23JSON, which was reset to empty by
         // initialize just before.
         new buscaparametros(context ).execute(  AV17FuncTipo, out  AV23JSON) ;
         ExecutePrivate();
         aP1_JSON=this.AV23JSON;
         cleanup();
      }

      public interfacebd()
      {
         context = new GeneXus.Application.GxContext() ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank", false) ;
      }

      public interfacebd( GeneXus.Application.IGxContext context )
      {
         this.context = context ;
         IsMain = false;
      }

      public void execute( )
      {
         initialize();
         ExecutePrivate();
      }

      public void executeSubmit( )
      {
         SubmitImpl();
      }

      /// <summary>
      /// ExecutePrivate only runs cleanup, so the parameterless execute does nothing beyond
      /// initializing and cleaning up.
      /// </summary>
      protected override void ExecutePrivate( )
      {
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
         // Gives each run a fresh SDT and an empty JSON string before any forwarded call writes
         // its output.
         AV22SDTDatosFuncionalidades = new SdtSDTDatosFuncionalidades(context);
         AV23JSON = "" ;
      }

      private short AV17FuncTipo ;
      private long AV19EmpCodigo ;
      private long AV20UsrCodigo ;
      private string AV18EmpRuc ;
      private bool AV21isUsarFuncionalidade ;
      private string AV23JSON ;
      private SdtSDTDatosFuncionalidades AV22SDTDatosFuncionalidades ;
   }

}
