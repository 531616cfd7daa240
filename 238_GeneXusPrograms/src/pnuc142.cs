/*
 * Rebuilds the access-rights lists inside the shared SdtVariaveisGlobais structure for the active
 * company, user and profile. executePrivate reads the company code, RUC, profile code and logged
 * user. It refills Acessosusuario from cursor 0, which gives the user's per-object rights in the
 * company, and Acessosperfil from cursor 1, which gives the profile's per-object rights under that
 * RUC. Each list is cleared before its guard is checked, so a missing key leaves an empty list
 * rather than old entries. The structure travels by reference and is handed back after the run.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   public class pnuc142 : GXProcedure
   {
      /// <summary>
      /// Standalone entry with its own context; IsMain makes cleanup close the connections it
      /// opened.
      /// </summary>
      public pnuc142( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// Nested entry sharing the caller's context; cleanup leaves those connections open.
      /// </summary>
      public pnuc142( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// The caller's structure is edited in place and also assigned back through the ref
      /// parameter.
      /// </summary>
      public void execute( ref SdtVariaveisGlobais aP0_VariaveisGlobais )
      {
         this.AV8VariaveisGlobais = aP0_VariaveisGlobais;
         initialize();
         executePrivate();
         aP0_VariaveisGlobais=this.AV8VariaveisGlobais;
      }

      public SdtVariaveisGlobais executeUdp( )
      {
         this.AV8VariaveisGlobais = aP0_VariaveisGlobais;
         initialize();
         executePrivate();
         aP0_VariaveisGlobais=this.AV8VariaveisGlobais;
         return AV8VariaveisGlobais ;
      }

      /// <summary>
      /// Queues the rebuild on the thread pool in a new instance with its own context; the method
      /// returns before the lists are refilled.
      /// </summary>
      public void executeSubmit( ref SdtVariaveisGlobais aP0_VariaveisGlobais )
      {
         pnuc142 objpnuc142;
         objpnuc142 = new pnuc142();
         objpnuc142.AV8VariaveisGlobais = aP0_VariaveisGlobais;
         objpnuc142.context.SetSubmitInitialConfig(context);
         objpnuc142.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objpnuc142);
         aP0_VariaveisGlobais=this.AV8VariaveisGlobais;
      }

      /// <summary>
      /// Thread-pool callback that logs any exception under a fixed label and rethrows it.
      /// </summary>
      void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((pnuc142)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Upgrades for Versão 1.39.0.0 -", e);
            throw e;
         }
      }

      void executePrivate( )
      {
         // The keys are copied out first, and the loops below only append to the list fields of
         // the same structure.
         AV10EmpCodigo = AV8VariaveisGlobais.gxTpr_Codigoempresa;
         AV13EmpRuc = AV8VariaveisGlobais.gxTpr_Rucempresa;
         AV12PerCodigo = AV8VariaveisGlobais.gxTpr_Perfilcodigo;
         AV11UsrCodigo = AV8VariaveisGlobais.gxTpr_Usuariologado;
         AV8VariaveisGlobais.gxTpr_Acessosusuario.Clear();
         // A zero company code or a zero user code skips the query, leaving Acessosusuario empty.
         if ( ! ( (0==AV10EmpCodigo) || (0==AV11UsrCodigo) ) )
         {
            /* Using cursor P00H22 */
            pr_default.execute(0, new Object[] {AV10EmpCodigo, AV11UsrCodigo});
            // Rows are read until status 101 ends the loop. Each row becomes one item, with
            // ObjUsrAlterar, ObjUsrExcluir, ObjUsrIncluir and ObjUsrConsultar copied unchanged.
            while ( (pr_default.getStatus(0) != 101) )
            {
               A491UsrCodigo = P00H22_A491UsrCodigo[0];
               A1EmpCodigo = P00H22_A1EmpCodigo[0];
               A14SisObjNome = P00H22_A14SisObjNome[0];
               A3ObjUsrAlterar = P00H22_A3ObjUsrAlterar[0];
               A5ObjUsrExcluir = P00H22_A5ObjUsrExcluir[0];
               A6ObjUsrIncluir = P00H22_A6ObjUsrIncluir[0];
               A4ObjUsrConsultar = P00H22_A4ObjUsrConsultar[0];
               // A new item is created per row so each added entry is a separate object.
               AV9VariaveisGlobais_UsrAcesso = new SdtVariaveisGlobais_UsrAcesso(context);
               AV9VariaveisGlobais_UsrAcesso.gxTpr_Sisobjnome = A14SisObjNome;
               AV9VariaveisGlobais_UsrAcesso.gxTpr_Objusralterar = A3ObjUsrAlterar;
               AV9VariaveisGlobais_UsrAcesso.gxTpr_Objusrexcluir = A5ObjUsrExcluir;
               AV9VariaveisGlobais_UsrAcesso.gxTpr_Objusrincluir = A6ObjUsrIncluir;
               AV9VariaveisGlobais_UsrAcesso.gxTpr_Objusrconsultar = A4ObjUsrConsultar;
               AV8VariaveisGlobais.gxTpr_Acessosusuario.Add(AV9VariaveisGlobais_UsrAcesso, 0);
               // readNext moves to the next row and refreshes the P00H22 buffers that the top of
               // the loop reads.
               pr_default.readNext(0);
            }
            pr_default.close(0);
         }
         AV8VariaveisGlobais.gxTpr_Acessosperfil.Clear();
         // A blank RUC (after right-trim) or a zero profile code skips the profile query, leaving
         // Acessosperfil empty.
         if ( ! ( (String.IsNullOrEmpty(StringUtil.RTrim( AV13EmpRuc))) || (0==AV12PerCodigo) ) )
         {
            /* Using cursor P00H23 */
            pr_default.execute(1, new Object[] {AV13EmpRuc, AV12PerCodigo});
            // Same row-by-row pattern on cursor 1, keyed by RUC and profile code and filling the
            // P00H23 buffers.
            while ( (pr_default.getStatus(1) != 101) )
            {
               A8PerCodigo = P00H23_A8PerCodigo[0];
               A156EmpRuc = P00H23_A156EmpRuc[0];
               A14SisObjNome = P00H23_A14SisObjNome[0];
               A7PerAlterar = P00H23_A7PerAlterar[0];
               A11PerExcluir = P00H23_A11PerExcluir[0];
               A12PerIncluir = P00H23_A12PerIncluir[0];
               A10PerConsultar = P00H23_A10PerConsultar[0];
               AV14VariaveisGlobais_PerAcesso = new SdtVariaveisGlobais_PerAcesso(context);
               AV14VariaveisGlobais_PerAcesso.gxTpr_Sisobjnome = A14SisObjNome;
               AV14VariaveisGlobais_PerAcesso.gxTpr_Peralterar = A7PerAlterar;
               AV14VariaveisGlobais_PerAcesso.gxTpr_Perexcluir = A11PerExcluir;
               AV14VariaveisGlobais_PerAcesso.gxTpr_Perincluir = A12PerIncluir;
               AV14VariaveisGlobais_PerAcesso.gxTpr_Perconsultar = A10PerConsultar;
               AV8VariaveisGlobais.gxTpr_Acessosperfil.Add(AV14VariaveisGlobais_PerAcesso, 0);
               pr_default.readNext(1);
            }
            pr_default.close(1);
         }
         cleanup();
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         // Connections are closed only when this instance created its own context.
         if ( IsMain )
         {
            context.CloseConnections();
         }
         exitApplication();
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Per-cursor buffer order, P00H22 then P00H23, must match what pnuc142__default writes by
      /// position. The outer array index is the cursor number used in execute, getStatus, readNext
      /// and close.
      /// </summary>
      public override void initialize( )
      {
         AV13EmpRuc = "";
         scmdbuf = "";
         P00H22_A491UsrCodigo = new long[1] ;
         P00H22_A1EmpCodigo = new long[1] ;
         P00H22_A14SisObjNome = new string[] {""} ;
         P00H22_A3ObjUsrAlterar = new short[1] ;
         P00H22_A5ObjUsrExcluir = new short[1] ;
         P00H22_A6ObjUsrIncluir = new short[1] ;
         P00H22_A4ObjUsrConsultar = new short[1] ;
         A14SisObjNome = "";
         AV9VariaveisGlobais_UsrAcesso = new SdtVariaveisGlobais_UsrAcesso(context);
         P00H23_A8PerCodigo = new long[1] ;
         P00H23_A156EmpRuc = new string[] {""} ;
         P00H23_A14SisObjNome = new string[] {""} ;
         P00H23_A7PerAlterar = new short[1] ;
         P00H23_A11PerExcluir = new short[1] ;
         P00H23_A12PerIncluir = new short[1] ;
         P00H23_A10PerConsultar = new short[1] ;
         A156EmpRuc = "";
         AV14VariaveisGlobais_PerAcesso = new SdtVariaveisGlobais_PerAcesso(context);
         pr_default = new DataStoreProvider(context, new pnuc142__default(),
            new Object[][] {
                new Object[] {
               P00H22_A491UsrCodigo, P00H22_A1EmpCodigo, P00H22_A14SisObjNome, P00H22_A3ObjUsrAlterar, P00H22_A5ObjUsrExcluir, P00H22_A6ObjUsrIncluir, P00H22_A4ObjUsrConsultar
               }
               , new Object[] {
               P00H23_A8PerCodigo, P00H23_A156EmpRuc, P00H23_A14SisObjNome, P00H23_A7PerAlterar, P00H23_A11PerExcluir, P00H23_A12PerIncluir, P00H23_A10PerConsultar
               }
            }
         );
         context.Gx_err = 0;
      }

      private short A3ObjUsrAlterar ;
      private short A5ObjUsrExcluir ;
      private short A6ObjUsrIncluir ;
      private short A4ObjUsrConsultar ;
      private short A7PerAlterar ;
      private short A11PerExcluir ;
      private short A12PerIncluir ;
      private short A10PerConsultar ;
      private long AV10EmpCodigo ;
      private long AV12PerCodigo ;
      private long AV11UsrCodigo ;
      private long A491UsrCodigo ;
      private long A1EmpCodigo ;
      private long A8PerCodigo ;
      private string AV13EmpRuc ;
      private string scmdbuf ;
      private string A156EmpRuc ;
      private string A14SisObjNome ;
      private IGxDataStore dsDefault ;
      private SdtVariaveisGlobais aP0_VariaveisGlobais ;
      private IDataStoreProvider pr_default ;
      private long[] P00H22_A491UsrCodigo ;
      private long[] P00H22_A1EmpCodigo ;
      private string[] P00H22_A14SisObjNome ;
      private short[] P00H22_A3ObjUsrAlterar ;
      private short[] P00H22_A5ObjUsrExcluir ;
      private short[] P00H22_A6ObjUsrIncluir ;
      private short[] P00H22_A4ObjUsrConsultar ;
      private long[] P00H23_A8PerCodigo ;
      private string[] P00H23_A156EmpRuc ;
      private string[] P00H23_A14SisObjNome ;
      private short[] P00H23_A7PerAlterar ;
      private short[] P00H23_A11PerExcluir ;
      private short[] P00H23_A12PerIncluir ;
      private short[] P00H23_A10PerConsultar ;
      private SdtVariaveisGlobais AV8VariaveisGlobais ;
      private SdtVariaveisGlobais_UsrAcesso AV9VariaveisGlobais_UsrAcesso ;
      private SdtVariaveisGlobais_PerAcesso AV14VariaveisGlobais_PerAcesso ;
   }

}
