/*
 * Computes a user's four permission flags on a named system object. It first loads the user's row
 * into a SdtVariaveisGlobais object. Subroutine S111 then adds company, environment and profile
 * data through pnuc481 and two more cursors, and S121 passes the object to pnuc142. pnuc006
 * finally derives the flags from the filled object and the object name. execute and executeSubmit
 * zero the flags, run the body and copy the flags out.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   public class pnuc729 : GXProcedure
   {
      /// <summary>
      /// Standalone constructor: it owns its context, so cleanup will close the connections.
      /// </summary>
      public pnuc729( )
      {
         context = new GeneXus.Application.GxContext();
         DataStoreUtil.LoadDataStores( context);
         dsLogs = (IGxDataStore)(context.GetDataStore("Logs"));
         dsDefault = (IGxDataStore)(context.GetDataStore("Default"));
         IsMain = true ;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Nested constructor: it uses the caller's context and leaves the connections open on
      /// cleanup.
      /// </summary>
      public pnuc729( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsLogs = (IGxDataStore)(context.GetDataStore("Logs"));
         dsDefault = (IGxDataStore)(context.GetDataStore("Default"));
      }

      /// <summary>
      /// All four flags start at 0 before the run and are copied out after it.
      /// </summary>
      public void execute( long aP0_UsrCodigo ,
                           string aP1_pSisObjNome ,
                           out short aP2_Consultar ,
                           out short aP3_Incluir ,
                           out short aP4_Alterar ,
                           out short aP5_Excluir )
      {
         this.AV8UsrCodigo = aP0_UsrCodigo;
         this.AV9pSisObjNome = aP1_pSisObjNome;
         this.AV10Consultar = 0 ;
         this.AV11Incluir = 0 ;
         this.AV12Alterar = 0 ;
         this.AV13Excluir = 0 ;
         initialize();
         ExecutePrivate();
         aP2_Consultar=this.AV10Consultar;
         aP3_Incluir=this.AV11Incluir;
         aP4_Alterar=this.AV12Alterar;
         aP5_Excluir=this.AV13Excluir;
      }

      /// <summary>
      /// Forwards to execute and returns the fourth flag, which is also stored in the aP5_Excluir
      /// field.
      /// </summary>
      public short executeUdp( long aP0_UsrCodigo ,
                               string aP1_pSisObjNome ,
                               out short aP2_Consultar ,
                               out short aP3_Incluir ,
                               out short aP4_Alterar )
      {
         execute(aP0_UsrCodigo, aP1_pSisObjNome, out aP2_Consultar, out aP3_Incluir, out aP4_Alterar, out aP5_Excluir);
         return AV13Excluir ;
      }

      /// <summary>
      /// Same as execute, except that the body runs through SubmitImpl.
      /// </summary>
      public void executeSubmit( long aP0_UsrCodigo ,
                                 string aP1_pSisObjNome ,
                                 out short aP2_Consultar ,
                                 out short aP3_Incluir ,
                                 out short aP4_Alterar ,
                                 out short aP5_Excluir )
      {
         this.AV8UsrCodigo = aP0_UsrCodigo;
         this.AV9pSisObjNome = aP1_pSisObjNome;
         this.AV10Consultar = 0 ;
         this.AV11Incluir = 0 ;
         this.AV12Alterar = 0 ;
         this.AV13Excluir = 0 ;
         SubmitImpl();
         aP2_Consultar=this.AV10Consultar;
         aP3_Incluir=this.AV11Incluir;
         aP4_Alterar=this.AV12Alterar;
         aP5_Excluir=this.AV13Excluir;
      }

      /// <summary>
      /// Each run starts from a fresh SdtVariaveisGlobais, replacing the one built in initialize.
      /// </summary>
      protected override void ExecutePrivate( )
      {
         AV16VariaveisGlobais = new SdtVariaveisGlobais(context);
         /* Using cursor P01JO2 */
         pr_default.execute(0, new Object[] {AV8UsrCodigo});
         // A For First loop on cursor 0: it reads at most one user row. With no row, the object
         // keeps its defaults and the subroutines still run.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A491UsrCodigo = P01JO2_A491UsrCodigo[0];
            A24UsrNome = P01JO2_A24UsrNome[0];
            A1404UsrTipo = P01JO2_A1404UsrTipo[0];
            A1405UsrChaveParceiro = P01JO2_A1405UsrChaveParceiro[0];
            n1405UsrChaveParceiro = P01JO2_n1405UsrChaveParceiro[0];
            A2319UsrTpoLogin = P01JO2_A2319UsrTpoLogin[0];
            n2319UsrTpoLogin = P01JO2_n2319UsrTpoLogin[0];
            A486UsrEmail = P01JO2_A486UsrEmail[0];
            AV16VariaveisGlobais.gxTpr_Isdorraviaweb = false;
            AV16VariaveisGlobais.gxTpr_Usuariologado = A491UsrCodigo;
            AV16VariaveisGlobais.gxTpr_Nomeusuariologado = A24UsrNome;
            AV16VariaveisGlobais.gxTpr_Usrtipo = A1404UsrTipo;
            AV16VariaveisGlobais.gxTpr_Usrchaveparceiro = A1405UsrChaveParceiro;
            AV16VariaveisGlobais.gxTpr_Tipologin = A2319UsrTpoLogin;
            AV16VariaveisGlobais.gxTpr_Usremail = A486UsrEmail;
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(0);
         /* Execute user subroutine: 'PREENCHE EMPRESAS' */
         S111 ();
         // returnInSub is checked after each subroutine, so a subroutine that sets it would end
         // the run before pnuc006.
         if ( returnInSub )
         {
            cleanup();
            if (true) return;
         }
         /* Execute user subroutine: 'PREENCHE CONFIGURAÇÔES - NFCE' */
         S121 ();
         if ( returnInSub )
         {
            cleanup();
            if (true) return;
         }
         // pnuc006 receives the object as filled by the user row, S111 and S121, together with the
         // object name given by the caller.
         new pnuc006(context ).execute(  AV16VariaveisGlobais,  AV9pSisObjNome, out  AV10Consultar, out  AV11Incluir, out  AV12Alterar, out  AV13Excluir) ;
         cleanup();
      }

      /// <summary>
      /// pnuc481 fills the Empresas list on the shared object. The loop copies one company's fields
      /// into the object's current-company fields. Because the loop body ends with a break, only
      /// the first listed company is applied.
      /// </summary>
      protected void S111( )
      {
         /* 'PREENCHE EMPRESAS' Routine */
         returnInSub = false;
         new pnuc481(context ).execute(  AV8UsrCodigo, ref  AV16VariaveisGlobais, out  AV17ErrorCode, out  AV18ErrorDsc) ;
         // With an empty list, no company fields are set and the list is left as it is.
         if ( ! ( AV16VariaveisGlobais.gxTpr_Empresas.Count == 0 ) )
         {
            AV21GXV1 = 1;
            while ( AV21GXV1 <= AV16VariaveisGlobais.gxTpr_Empresas.Count )
            {
               AV19Empresa = ((SdtVariaveisGlobais_EmpresasItem)AV16VariaveisGlobais.gxTpr_Empresas.Item(AV21GXV1));
               AV16VariaveisGlobais.gxTpr_Codigoempresa = AV19Empresa.gxTpr_Codigoempresa;
               AV16VariaveisGlobais.gxTpr_Nomeempresa = AV19Empresa.gxTpr_Nomeempresa;
               AV16VariaveisGlobais.gxTpr_Rucempresa = AV19Empresa.gxTpr_Rucempresa;
               AV16VariaveisGlobais.gxTpr_Empsucstatus = AV19Empresa.gxTpr_Empsucstatus;
               AV16VariaveisGlobais.gxTpr_Coddgisucursalempresa = AV19Empresa.gxTpr_Coddgisucursalempresa;
               AV16VariaveisGlobais.gxTpr_Emprazsocial = AV19Empresa.gxTpr_Emprazsocial;
               /* Using cursor P01JO3 */
               pr_default.execute(1, new Object[] {AV19Empresa.gxTpr_Codigoempresa});
               while ( (pr_default.getStatus(1) != 101) )
               {
                  A1EmpCodigo = P01JO3_A1EmpCodigo[0];
                  A451EmpAmbiente = P01JO3_A451EmpAmbiente[0];
                  A169ProCodigo = P01JO3_A169ProCodigo[0];
                  AV16VariaveisGlobais.gxTpr_Empambiente = A451EmpAmbiente;
                  /* Exiting from a For First loop. */
                  if (true) break;
               }
               pr_default.close(1);
               /* Using cursor P01JO4 */
               pr_default.execute(2, new Object[] {AV8UsrCodigo, AV19Empresa.gxTpr_Codigoempresa});
               while ( (pr_default.getStatus(2) != 101) )
               {
                  A156EmpRuc = P01JO4_A156EmpRuc[0];
                  A491UsrCodigo = P01JO4_A491UsrCodigo[0];
                  A1EmpCodigo = P01JO4_A1EmpCodigo[0];
                  A8PerCodigo = P01JO4_A8PerCodigo[0];
                  n8PerCodigo = P01JO4_n8PerCodigo[0];
                  A9PerNome = P01JO4_A9PerNome[0];
                  A156EmpRuc = P01JO4_A156EmpRuc[0];
                  A9PerNome = P01JO4_A9PerNome[0];
                  AV16VariaveisGlobais.gxTpr_Perfilcodigo = A8PerCodigo;
                  AV16VariaveisGlobais.gxTpr_Perfilnome = A9PerNome;
                  /* Exiting from a For First loop. */
                  if (true) break;
               }
               pr_default.close(2);
               if (true) break;
            }
            // The list is emptied after the current-company fields are set, so pnuc142 and pnuc006
            // see no Empresas entries.
            AV16VariaveisGlobais.gxTpr_Empresas.Clear();
         }
      }

      /// <summary>
      /// Passes the object by reference so pnuc142 can add to it before pnuc006 runs. This
      /// subroutine always runs after S111.
      /// </summary>
      protected void S121( )
      {
         /* 'PREENCHE CONFIGURAÇÔES - NFCE' Routine */
         returnInSub = false;
         new pnuc142(context ).execute(ref  AV16VariaveisGlobais) ;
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

      /// <summary>
      /// Allocates one-element buffers for each of the three cursors and registers them in cursor
      /// order 0, 1 and 2. The pr_default.execute indices in ExecutePrivate and S111 depend on this
      /// order.
      /// </summary>
      public override void initialize( )
      {
         AV16VariaveisGlobais = new SdtVariaveisGlobais(context);
         P01JO2_A491UsrCodigo = new long[1] ;
         P01JO2_A24UsrNome = new string[] {""} ;
         P01JO2_A1404UsrTipo = new string[] {""} ;
         P01JO2_A1405UsrChaveParceiro = new string[] {""} ;
         P01JO2_n1405UsrChaveParceiro = new bool[] {false} ;
         P01JO2_A2319UsrTpoLogin = new short[1] ;
         P01JO2_n2319UsrTpoLogin = new bool[] {false} ;
         P01JO2_A486UsrEmail = new string[] {""} ;
         A24UsrNome = "";
         A1404UsrTipo = "";
         A1405UsrChaveParceiro = "";
         A486UsrEmail = "";
         AV18ErrorDsc = "";
         AV19Empresa = new SdtVariaveisGlobais_EmpresasItem(context);
         P01JO3_A1EmpCodigo = new long[1] ;
         P01JO3_A451EmpAmbiente = new short[1] ;
         P01JO3_A169ProCodigo = new long[1] ;
         P01JO4_A156EmpRuc = new string[] {""} ;
         P01JO4_A491UsrCodigo = new long[1] ;
         P01JO4_A1EmpCodigo = new long[1] ;
         P01JO4_A8PerCodigo = new long[1] ;
         P01JO4_n8PerCodigo = new bool[] {false} ;
         P01JO4_A9PerNome = new string[] {""} ;
         A156EmpRuc = "";
         A9PerNome = "";
         pr_default = new DataStoreProvider(context, new pnuc729__default(),
            new Object[][] {
                new Object[] {
               P01JO2_A491UsrCodigo, P01JO2_A24UsrNome, P01JO2_A1404UsrTipo, P01JO2_A1405UsrChaveParceiro, P01JO2_n1405UsrChaveParceiro, P01JO2_A2319UsrTpoLogin, P01JO2_n2319UsrTpoLogin, P01JO2_A486UsrEmail
               }
               , new Object[] {
               P01JO3_A1EmpCodigo, P01JO3_A451EmpAmbiente, P01JO3_A169ProCodigo
               }
               , new Object[] {
               P01JO4_A156EmpRuc, P01JO4_A491UsrCodigo, P01JO4_A1EmpCodigo, P01JO4_A8PerCodigo, P01JO4_n8PerCodigo, P01JO4_A9PerNome
               }
            }
         );
      }

      private short AV10Consultar ;
      private short AV11Incluir ;
      private short AV12Alterar ;
      private short AV13Excluir ;
      private short A2319UsrTpoLogin ;
      private short AV17ErrorCode ;
      private short A451EmpAmbiente ;
      private int AV21GXV1 ;
      private long AV8UsrCodigo ;
      private long A491UsrCodigo ;
      private long A1EmpCodigo ;
      private long A169ProCodigo ;
      private long A8PerCodigo ;
      private string A156EmpRuc ;
      private bool n1405UsrChaveParceiro ;
      private bool n2319UsrTpoLogin ;
      /// <summary>
      /// Reset to false at the start of each subroutine and checked after it returns.
      /// </summary>
      private bool returnInSub ;
      private bool n8PerCodigo ;
      private string AV9pSisObjNome ;
      private string A24UsrNome ;
      private string A1404UsrTipo ;
      private string A1405UsrChaveParceiro ;
      private string A486UsrEmail ;
      private string AV18ErrorDsc ;
      private string A9PerNome ;
      private IGxDataStore dsLogs ;
      private IGxDataStore dsDefault ;
      /// <summary>
      /// The object shared by both subroutines and pnuc006; pnuc481 and pnuc142 receive it by
      /// reference.
      /// </summary>
      private SdtVariaveisGlobais AV16VariaveisGlobais ;
      private IDataStoreProvider pr_default ;
      private long[] P01JO2_A491UsrCodigo ;
      private string[] P01JO2_A24UsrNome ;
      private string[] P01JO2_A1404UsrTipo ;
      private string[] P01JO2_A1405UsrChaveParceiro ;
      private bool[] P01JO2_n1405UsrChaveParceiro ;
      private short[] P01JO2_A2319UsrTpoLogin ;
      private bool[] P01JO2_n2319UsrTpoLogin ;
      private string[] P01JO2_A486UsrEmail ;
      private SdtVariaveisGlobais_EmpresasItem AV19Empresa ;
      private long[] P01JO3_A1EmpCodigo ;
      private short[] P01JO3_A451EmpAmbiente ;
      private long[] P01JO3_A169ProCodigo ;
      private string[] P01JO4_A156EmpRuc ;
      private long[] P01JO4_A491UsrCodigo ;
      private long[] P01JO4_A1EmpCodigo ;
      private long[] P01JO4_A8PerCodigo ;
      private bool[] P01JO4_n8PerCodigo ;
      private string[] P01JO4_A9PerNome ;
      private short aP2_Consultar ;
      private short aP3_Incluir ;
      private short aP4_Alterar ;
      private short aP5_Excluir ;
   }

}
