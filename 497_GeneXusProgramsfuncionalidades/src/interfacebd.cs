/*
 * Acts as a facade with three entry points, each forwarding to one of the procedures
 * buscatodosdatos, buscaestado and buscaparametros. Each gxep_ method stores its arguments, runs
 * initialize, calls the procedure with this object's context, then runs executePrivate and cleanup
 * before copying the result to its out parameter. The plain execute and executeSubmit do no work
 * beyond initialize and cleanup. Connections are closed only when this object was created
 * stand-alone.
 */
using System;
using GeneXus.Utils;
namespace GeneXus.Programs.funcionalidades {
   public class interfacebd : GeneXus.Procedure.GXProcedure
   {
      /// <summary>
      /// Stand-alone constructor: IsMain is true, so cleanup closes the connections.
      /// </summary>
      public interfacebd( )
      {
         context = new GeneXus.Application.GxContext( ) ;
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// Reuses the caller's context. IsMain is false, so cleanup leaves its connections open.
      /// </summary>
      public interfacebd( GeneXus.Application.IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( )
      {
         initialize();
         executePrivate();
      }

      public void executeSubmit( )
      {
         interfacebd objinterfacebd;
         objinterfacebd = new interfacebd();
         objinterfacebd.context.SetSubmitInitialConfig(context);
         objinterfacebd.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(GeneXus.Procedure.GXProcedure.PropagateCulture( new System.Threading.WaitCallback( executePrivateCatch )), objinterfacebd);
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((interfacebd)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Upgrades for Versão 1.61.0.0 -", e);
            throw ;
         }
      }

      /// <summary>
      /// The only work is cleanup; the gxep_ methods call the procedures before reaching this
      /// point.
      /// </summary>
      private void executePrivate( )
      {
         cleanup();
      }

      public void gxep_buscatodosdatos( short aP0_FuncTipo ,
                                        out SdtSDTDatosFuncionalidades aP1_SDTDatosFuncionalidades )
      {
         this.AV17FuncTipo = aP0_FuncTipo;
         // This SDT is replaced by initialize and then again by the callee's out argument; the
         // value copied out is the callee's.
         this.AV22SDTDatosFuncionalidades = new SdtSDTDatosFuncionalidades(context) ;
         initialize();
         initialized = 1;
         // Passing this context lets the callee share this object's connections and data stores.
         new buscatodosdatos(context ).execute( AV17FuncTipo, out  AV22SDTDatosFuncionalidades) ;
         executePrivate();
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
         // The result defaults to false until buscaestado assigns it through its out argument.
         this.AV21isUsarFuncionalidade = false ;
         initialize();
         initialized = 1;
         new buscaestado(context ).execute( AV17FuncTipo, AV18EmpRuc, AV19EmpCodigo, AV20UsrCodigo, out  AV21isUsarFuncionalidade) ;
         executePrivate();
         aP4_isUsarFuncionalidade=this.AV21isUsarFuncionalidade;
         cleanup();
      }

      public void gxep_buscaparametros( short aP0_FuncTipo ,
                                        out string aP1_JSON )
      {
         this.AV17FuncTipo = aP0_FuncTipo;
         this.AV23JSON = "" ;
         initialize();
         initialized = 1;
         // buscaparametros, built with this context, has IsMain false and leaves the connections
         // open. It returns the empty string when no row matches the type.
         new buscaparametros(context ).execute( AV17FuncTipo, out  AV23JSON) ;
         executePrivate();
         aP1_JSON=this.AV23JSON;
         cleanup();
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections() ;
         }
         exitApplication();
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Resets the result fields and the context error code before each entry point runs.
      /// </summary>
      public override void initialize( )
      {
         AV22SDTDatosFuncionalidades = new SdtSDTDatosFuncionalidades(context);
         AV23JSON = "";
         context.Gx_err = 0 ;
      }

      private short AV17FuncTipo ;
      private short initialized ;
      private long AV19EmpCodigo ;
      private long AV20UsrCodigo ;
      private string AV18EmpRuc ;
      private bool AV21isUsarFuncionalidade ;
      private string AV23JSON ;
      private SdtSDTDatosFuncionalidades AV22SDTDatosFuncionalidades ;
   }

}
