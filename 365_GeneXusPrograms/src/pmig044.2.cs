/*
 * Migrates a batch of users, with their company links and per-object permissions, into the default
 * data store for one installation. execute copies the inputs into fields, initialize binds result
 * buffers to six numbered cursors, and executePrivate first filters the user list in place with
 * email lookups. It then runs the write phase (S121 to S131), which for each user may insert the
 * user row (S141), then writes its company links (S151) and object permissions (S161). Company
 * codes from the input are translated through a per-installation mapping (S183), and entries
 * without a mapping are skipped. A failed write phase is rolled back and retried after a short
 * sleep, and cleanup commits and ends the run.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// All working values live in fields, and the subroutines pass data to each other only through
   /// them: AV18item for the current user, AV19UsrCodigo from the email lookup, and AV23EmpCodigo
   /// with AV39isEmpMapeada from the company mapping.
   /// </summary>
   public class pmig044 : GXProcedure
   {
      /// <summary>
      /// Standalone use creates its own context and loads the data stores; IsMain is true, so
      /// cleanup also closes the connections.
      /// </summary>
      public pmig044( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsDefault = this.context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// Nested use shares the caller's context and data store; IsMain is false, so cleanup leaves
      /// the connections open for the caller.
      /// </summary>
      public pmig044( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      public void execute( SdtSDTMigracionUsuarios aP0_SDTMigracionUsuarios ,
                           Guid aP1_InsId ,
                           string aP2_RUC ,
                           out long aP3_countMig ,
                           out bool aP4_isError ,
                           out string aP5_ErrorDsc ,
                           out bool aP6_isReturn )
      {
         // The user collection is held by reference, and executePrivate removes items from it, so
         // the caller's object sees the filtered list.
         this.AV17SDTMigracionUsuarios = aP0_SDTMigracionUsuarios;
         this.AV22InsId = aP1_InsId;
         this.AV28RUC = aP2_RUC;
         this.AV15countMig = 0 ;
         this.AV11isError = false ;
         this.AV12ErrorDsc = "" ;
         this.AV16isReturn = false ;
         // initialize must run before executePrivate because it creates pr_default and the cursor
         // result buffers that every subroutine reads.
         initialize();
         executePrivate();
         aP3_countMig=this.AV15countMig;
         aP4_isError=this.AV11isError;
         aP5_ErrorDsc=this.AV12ErrorDsc;
         aP6_isReturn=this.AV16isReturn;
      }

      /// <summary>
      /// Runs execute and returns the isReturn output as the result; the other outputs still come
      /// back through the out parameters.
      /// </summary>
      public bool executeUdp( SdtSDTMigracionUsuarios aP0_SDTMigracionUsuarios ,
                              Guid aP1_InsId ,
                              string aP2_RUC ,
                              out long aP3_countMig ,
                              out bool aP4_isError ,
                              out string aP5_ErrorDsc )
      {
         execute(aP0_SDTMigracionUsuarios, aP1_InsId, aP2_RUC, out aP3_countMig, out aP4_isError, out aP5_ErrorDsc, out aP6_isReturn);
         return AV16isReturn ;
      }

      public void executeSubmit( SdtSDTMigracionUsuarios aP0_SDTMigracionUsuarios ,
                                 Guid aP1_InsId ,
                                 string aP2_RUC ,
                                 out long aP3_countMig ,
                                 out bool aP4_isError ,
                                 out string aP5_ErrorDsc ,
                                 out bool aP6_isReturn )
      {
         pmig044 objpmig044;
         // The work runs on a new standalone instance, so it gets its own context and connections.
         objpmig044 = new pmig044();
         objpmig044.AV17SDTMigracionUsuarios = aP0_SDTMigracionUsuarios;
         objpmig044.AV22InsId = aP1_InsId;
         objpmig044.AV28RUC = aP2_RUC;
         objpmig044.AV15countMig = 0 ;
         objpmig044.AV11isError = false ;
         objpmig044.AV12ErrorDsc = "" ;
         objpmig044.AV16isReturn = false ;
         // Passes this context's settings to the new instance before it is queued.
         objpmig044.context.SetSubmitInitialConfig(context);
         objpmig044.initialize();
         // The run continues on a thread-pool thread, and this method returns without waiting for
         // it.
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpmig044);
         // The outputs are read from this instance, not from the queued one, so they don't carry
         // the background run's results.
         aP3_countMig=this.AV15countMig;
         aP4_isError=this.AV11isError;
         aP5_ErrorDsc=this.AV12ErrorDsc;
         aP6_isReturn=this.AV16isReturn;
      }

      /// <summary>
      /// Thread-pool entry point; any exception is written to the event log and then thrown again.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((pmig044)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GeneXus.Utils.GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -", e);
            throw e;
         }
      }

      void executePrivate( )
      {
         /* Execute Start event if defined. */
         /* Execute user event: Start */
         AV15countMig = 0;
         AV16isReturn = false;
         // An empty origin on the first lookup of each item makes the user query run without an
         // installation value.
         AV25UsrIdInHouseOrigem = System.Guid.Empty;
         AV27isDuplicado = false;
         AV33GXV1 = 1;
         // Count is read again on every pass because items can be removed inside the loop.
         while ( AV33GXV1 <= AV17SDTMigracionUsuarios.gxTpr_Usuarios.Count )
         {
            AV18item = ((SdtSDTMigracionUsuarios_UsuariosItem)AV17SDTMigracionUsuarios.gxTpr_Usuarios.Item(AV33GXV1));
            /* Execute user subroutine: 'SUBROTINA LIMPAR DADOS' */
            S111 ();
            if ( returnInSub )
            {
               cleanup();
               return;
            }
            // A user with this email already exists, so a second lookup is made with this
            // installation's id as the origin value.
            if ( AV21isJaExiste )
            {
               AV25UsrIdInHouseOrigem = AV22InsId;
               /* Execute user subroutine: 'SUBROTINA LIMPAR DADOS' */
               S111 ();
               if ( returnInSub )
               {
                  cleanup();
                  return;
               }
               // The existing user was found again with this installation as origin: the item
               // stays, for its companies and objects, but its user row is not inserted.
               if ( AV21isJaExiste )
               {
                  AV18item.gxTpr_Isatualizar = false;
               }
               else
               {
                  // Otherwise the item is dropped from the batch entirely. The index is stepped
                  // back so the increment below lands on the item that moved into this slot:
                  // removing item 3 of 5 takes the index from 3 to 2 and back to 3, now pointing
                  // at the former item 4.
                  AV17SDTMigracionUsuarios.gxTpr_Usuarios.RemoveItem(AV17SDTMigracionUsuarios.gxTpr_Usuarios.IndexOf(AV18item));
                  AV33GXV1 = (int)(AV33GXV1-1);
               }
            }
            AV33GXV1 = (int)(AV33GXV1+1);
         }
         // The attempt counter starts at 0, so the catch below retries up to three times before
         // it takes its error branch.
         AV13tentativas = 0;
         // The retry jumps back here and runs the whole write phase again from the first user.
         MODO_CONVENTIONAL:
         try
         {
            /* Execute user subroutine: 'MODO CONVENTIONAL' */
            S121 ();
            if ( returnInSub )
            {
               cleanup();
               return;
            }
         }
         catch ( Exception e )
         {
            // Undoes the uncommitted writes of the failed attempt before retrying or giving up.
            context.RollbackDataStores("pmig044",pr_default);
            if ( AV13tentativas < 3 )
            {
               AV13tentativas = (short)(AV13tentativas+1);
               // Waits briefly before jumping back for another attempt.
               AV14slp = (short)(GeneXus.Utils.GXUtil.Sleep( (int)(1)));
               goto MODO_CONVENTIONAL;
            }
            else
            {
               // After the retries are used up, the exception text becomes the error output and is
               // logged through plog001 with this program's name.
               AV10ExceptionErrorDsc = e.ToString();
               AV11isError = true;
               AV12ErrorDsc = AV10ExceptionErrorDsc;
               new plog001(context ).execute(  0,  "",  0,  0,  "",  0,  0,  45,  0,  AV10ExceptionErrorDsc,  AV34Pgmname,  1) ;
               cleanup();
               return;
            }
         }
         // On success, cleanup commits all writes of the run at once.
         cleanup();
      }

      /// <summary>
      /// Sets AV21isJaExiste when at least one user row matches the item's email, taking
      /// AV25UsrIdInHouseOrigem into account as well.
      /// </summary>
      protected void S111( )
      {
         /* 'SUBROTINA LIMPAR DADOS' Routine */
         AV21isJaExiste = false ;
         // The query text depends on these values, so it is prepared again on each call before the
         // cursor runs.
         pr_default.dynParam(0, new Object[]{ new Object[]{
                                               AV25UsrIdInHouseOrigem ,
                                               A2184UsrIdInHouseOrigem ,
                                               AV18item.gxTpr_Usremail ,
                                               A486UsrEmail } ,
                                               new int[] {
                                               10, 7, 7
                                               }
                                               });
         /* Using cursor P01FE2 */
         pr_default.execute(0, new Object[] {AV18item.gxTpr_Usremail, AV25UsrIdInHouseOrigem});
         // Only the first row matters: the loop breaks after it, and status 101 ends the loop at
         // once when nothing matches.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A2184UsrIdInHouseOrigem = P01FE2_A2184UsrIdInHouseOrigem[0] ;
            n2184UsrIdInHouseOrigem = P01FE2_n2184UsrIdInHouseOrigem[0] ;
            A486UsrEmail = P01FE2_A486UsrEmail[0] ;
            A491UsrCodigo = P01FE2_A491UsrCodigo[0] ;
            AV21isJaExiste = true ;
            break;
         }
         pr_default.close(0);
         // Clears the origin so the next call starts with an empty one unless the caller sets it
         // again.
         AV25UsrIdInHouseOrigem = System.Guid.Empty;
      }

      protected void S121( )
      {
         /* 'MODO CONVENTIONAL' Routine */
         /* Execute user subroutine: 'USUARIO' */
         S131 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Walks the list as it stands after filtering, so removed items are neither inserted nor
      /// counted.
      /// </summary>
      protected void S131( )
      {
         /* 'USUARIO' Routine */
         AV36GXV2 = 1;
         while ( AV36GXV2 <= AV17SDTMigracionUsuarios.gxTpr_Usuarios.Count )
         {
            AV18item = ((SdtSDTMigracionUsuarios_UsuariosItem)AV17SDTMigracionUsuarios.gxTpr_Usuarios.Item(AV36GXV2));
            // Only items not marked by the filter are inserted as new users; the others keep the
            // code of their existing row.
            if ( AV18item.gxTpr_Isatualizar )
            {
               /* Execute user subroutine: 'ATUALIZAR' */
               S141 ();
               if (returnInSub) return;
            }
            /* Execute user subroutine: 'EMPRESA' */
            S151 ();
            if (returnInSub) return;
            /* Execute user subroutine: 'OBJETO DO SISTEMA' */
            S161 ();
            if (returnInSub) return;
            // The count covers every processed item, including those whose user row was not
            // inserted.
            AV15countMig = (long)(AV15countMig+1);
            AV36GXV2 = (int)(AV36GXV2+1);
         }
      }

      /// <summary>
      /// Writes one company link per mapped company entry, giving the user the profile from the
      /// input entry.
      /// </summary>
      protected void S151( )
      {
         /* 'EMPRESA' Routine */
         AV37GXV3 = 1;
         while ( AV37GXV3 <= AV18item.gxTpr_Empresa.Count )
         {
            AV24empItem = ((SdtSDTMigracionUsuarios_UsuariosItem_EmpresaItem)AV18item.gxTpr_Empresa.Item(AV37GXV3));
            AV30usrEmail = AV18item.gxTpr_Usremail;
            /* Execute user subroutine: 'SUB-ROTINA: BUSCA USUARIO' */
            S173 ();
            if (returnInSub) return;
            A491UsrCodigo = AV19UsrCodigo;
            AV26InHouseEmpCodigo = AV24empItem.gxTpr_Empcodigo;
            /* Execute user subroutine: 'SUB-ROTINA: MIGRASEC' */
            S183 ();
            if (returnInSub) return;
            // Entries whose company has no mapping for this installation are skipped.
            if ( ! AV39isEmpMapeada )
            {
               AV37GXV3 = (int)(AV37GXV3+1);
               continue;
            }
            // The cloud company code from the mapping replaces the in-house code of the input.
            A1EmpCodigo = AV23EmpCodigo;
            A8PerCodigo = AV24empItem.gxTpr_Percodigo;
            n8PerCodigo = false ;
            // Cursor 1 writes the link from user code, company code and profile code; the profile
            // is marked as not null.
            pr_default.execute(1, new Object[] {A491UsrCodigo, A1EmpCodigo, n8PerCodigo, A8PerCodigo});
            pr_default.close(1);
            // Marks the company-link table as changed in the smart cache.
            dsDefault.SmartCacheProvider.SetUpdated("TNUC002Empresas") ;
            // Status 1 from the write sets the noupdate message; unlike S141, no retry follows and
            // the loop moves on.
            if ( (pr_default.getStatus(1) == 1) )
            {
               context.Gx_err = 1;
               Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
            }
            else
            {
               context.Gx_err = 0;
               Gx_emsg = "";
            }
            AV37GXV3 = (int)(AV37GXV3+1);
         }
      }

      /// <summary>
      /// Writes one permission row per mapped object entry, with the change, delete, insert and
      /// query flags taken from the input.
      /// </summary>
      protected void S161( )
      {
         /* 'OBJETO DO SISTEMA' Routine */
         AV38GXV4 = 1;
         while ( AV38GXV4 <= AV18item.gxTpr_Objetos.Count )
         {
            AV20objItem = ((SdtSDTMigracionUsuarios_UsuariosItem_ObjetosItem)AV18item.gxTpr_Objetos.Item(AV38GXV4));
            AV26InHouseEmpCodigo = AV20objItem.gxTpr_Empcodigo;
            /* Execute user subroutine: 'SUB-ROTINA: MIGRASEC' */
            S183 ();
            if (returnInSub) return;
            if ( ! AV39isEmpMapeada )
            {
               AV38GXV4 = (int)(AV38GXV4+1);
               continue;
            }
            A1EmpCodigo = AV23EmpCodigo;
            AV30usrEmail = AV18item.gxTpr_Usremail;
            /* Execute user subroutine: 'SUB-ROTINA: BUSCA USUARIO' */
            S173 ();
            if (returnInSub) return;
            A491UsrCodigo = AV19UsrCodigo;
            A14SisObjNome = AV20objItem.gxTpr_Sisobjnome;
            A3ObjUsrAlterar = AV20objItem.gxTpr_Objusralterar;
            A5ObjUsrExcluir = AV20objItem.gxTpr_Objusrexcluir;
            A6ObjUsrIncluir = AV20objItem.gxTpr_Objusrincluir;
            A4ObjUsrConsultar = AV20objItem.gxTpr_Objusrconsultar;
            // Cursor 2 writes the permission row keyed by company, user and system object name.
            pr_default.execute(2, new Object[] {A1EmpCodigo, A491UsrCodigo, A14SisObjNome, A3ObjUsrAlterar, A5ObjUsrExcluir, A6ObjUsrIncluir, A4ObjUsrConsultar});
            pr_default.close(2);
            // Marks the permission table as changed in the smart cache.
            dsDefault.SmartCacheProvider.SetUpdated("TNUC004") ;
            if ( (pr_default.getStatus(2) == 1) )
            {
               context.Gx_err = 1;
               Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
            }
            else
            {
               context.Gx_err = 0;
               Gx_emsg = "";
            }
            AV38GXV4 = (int)(AV38GXV4+1);
         }
      }

      /// <summary>
      /// Looks up the mapping row for this installation and the in-house company code in
      /// AV26InHouseEmpCodigo, and uses only the first row found.
      /// </summary>
      protected void S183( )
      {
         /* 'SUB-ROTINA: MIGRASEC' Routine */
         AV39isEmpMapeada = false;
         /* Using cursor P01FE5 */
         pr_default.execute(3, new Object[] {AV22InsId, AV26InHouseEmpCodigo});
         while ( (pr_default.getStatus(3) != 101) )
         {
            A1879MigSec = P01FE5_A1879MigSec[0] ;
            A1886MigEmpCodigoInHouse = P01FE5_A1886MigEmpCodigoInHouse[0] ;
            A1880MigInsId = P01FE5_A1880MigInsId[0] ;
            n1880MigInsId = P01FE5_n1880MigInsId[0] ;
            A1894MigEmpCodigoNube = P01FE5_A1894MigEmpCodigoNube[0] ;
            n1894MigEmpCodigoNube = P01FE5_n1894MigEmpCodigoNube[0] ;
            A1880MigInsId = P01FE5_A1880MigInsId[0] ;
            n1880MigInsId = P01FE5_n1880MigInsId[0] ;
            // With no mapping row, AV23EmpCodigo keeps its previous value, but the callers do not
            // read it because the flag stays false.
            AV23EmpCodigo = A1894MigEmpCodigoNube;
            AV39isEmpMapeada = true;
            break;
         }
         pr_default.close(3);
      }

      /// <summary>
      /// Inserts the current item as a new user under a freshly obtained code and writes that code
      /// back into the item.
      /// </summary>
      protected void S141( )
      {
         /* 'ATUALIZAR' Routine */
         GXt_int1 = AV19UsrCodigo;
         // pnuc019 supplies the next user code for the user table.
         new pnuc019(context ).execute( "TNUC002", out  GXt_int1) ;
         AV19UsrCodigo = GXt_int1;
         AV18item.gxTpr_Usrcodigo = AV19UsrCodigo;
         A491UsrCodigo = AV18item.gxTpr_Usrcodigo;
         A486UsrEmail = AV18item.gxTpr_Usremail;
         A25UsrSenha = AV18item.gxTpr_Usrsenha;
         A24UsrNome = AV18item.gxTpr_Usrnome;
         A18UsrAtivo = AV18item.gxTpr_Usrativo;
         A19UsrAutenticacao = AV18item.gxTpr_Usrautenticacao;
         A1404UsrTipo = AV18item.gxTpr_Usrtipo;
         A1405UsrChaveParceiro = AV18item.gxTpr_Usrchaveparceiro;
         n1405UsrChaveParceiro = false ;
         A1711UsrSal = AV18item.gxTpr_Usrsal;
         n1711UsrSal = false ;
         A2096UsrEmailConfirmado = AV18item.gxTpr_Usremailconfirmado;
         n2096UsrEmailConfirmado = false ;
         A2097UsrEmailConfirmadoData = AV18item.gxTpr_Usremailconfirmadodata;
         n2097UsrEmailConfirmadoData = false ;
         A2098UsrEmailLimiteLogin = AV18item.gxTpr_Usremaillimitelogin;
         n2098UsrEmailLimiteLogin = false ;
         // The origin column records this installation, which is the value the second S111 lookup
         // in executePrivate passes for later batches.
         A2184UsrIdInHouseOrigem = AV22InsId;
         n2184UsrIdInHouseOrigem = false ;
         // New users are always written as not corporate and with both web flags off, whatever the
         // input holds.
         A21UsrCorporativo = false;
         A1001UsrWebSincronizar = false;
         A1003UsrWebEliminar = false;
         pr_default.execute(4, new Object[] {A491UsrCodigo, A486UsrEmail, A25UsrSenha, A24UsrNome, A21UsrCorporativo, A18UsrAtivo, A19UsrAutenticacao, A1001UsrWebSincronizar, A1003UsrWebEliminar, A1404UsrTipo, n1405UsrChaveParceiro, A1405UsrChaveParceiro, n1711UsrSal, A1711UsrSal, n2096UsrEmailConfirmado, A2096UsrEmailConfirmado, n2097UsrEmailConfirmadoData, A2097UsrEmailConfirmadoData, n2098UsrEmailLimiteLogin, A2098UsrEmailLimiteLogin, n2184UsrIdInHouseOrigem, A2184UsrIdInHouseOrigem});
         pr_default.close(4);
         dsDefault.SmartCacheProvider.SetUpdated("TNUC002") ;
         // Status 1 on the insert leads to a recursive call, which fetches another code from
         // pnuc019 and tries the insert again.
         if ( (pr_default.getStatus(4) == 1) )
         {
            context.Gx_err = 1;
            Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
            /* Execute user subroutine: 'ATUALIZAR' */
            S141 ();
            if (returnInSub) return;
         }
         else
         {
            context.Gx_err = 0;
            Gx_emsg = "";
         }
      }

      /// <summary>
      /// Puts the code of the first user with email AV30usrEmail into AV19UsrCodigo; if no row
      /// matches, AV19UsrCodigo keeps whatever value it already had.
      /// </summary>
      protected void S173( )
      {
         /* 'SUB-ROTINA: BUSCA USUARIO' Routine */
         pr_default.execute(5, new Object[] {AV30usrEmail});
         while ( (pr_default.getStatus(5) != 101) )
         {
            A486UsrEmail = P01FE7_A486UsrEmail[0] ;
            A491UsrCodigo = P01FE7_A491UsrCodigo[0] ;
            AV19UsrCodigo = A491UsrCodigo;
            break;
         }
         pr_default.close(5);
      }

      /// <summary>
      /// Commits the pending writes, closes connections only for a standalone run, and ends the
      /// application.
      /// </summary>
      public override void cleanup( )
      {
         context.CommitDataStores("pmig044",pr_default);
         CloseOpenCursors();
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
      /// Resets the working fields and builds pr_default; the buffer arrays become the result
      /// targets of cursors 0, 3 and 5, while cursors 1, 2 and 4 only write and get empty buffer
      /// lists.
      /// </summary>
      public override void initialize( )
      {
         AV25UsrIdInHouseOrigem = (Guid)(System.Guid.Empty);
         AV18item = new SdtSDTMigracionUsuarios_UsuariosItem(context);
         AV10ExceptionErrorDsc = "";
         AV34Pgmname = "";
         scmdbuf = "";
         A2184UsrIdInHouseOrigem = (Guid)(System.Guid.Empty);
         A486UsrEmail = "";
         P01FE2_A2184UsrIdInHouseOrigem = new Guid[] {System.Guid.Empty} ;
         P01FE2_n2184UsrIdInHouseOrigem = new bool[] {false} ;
         P01FE2_A486UsrEmail = new string[] {""} ;
         P01FE2_A491UsrCodigo = new long[1] ;
         AV24empItem = new SdtSDTMigracionUsuarios_UsuariosItem_EmpresaItem(context);
         AV30usrEmail = "";
         Gx_emsg = "";
         AV20objItem = new SdtSDTMigracionUsuarios_UsuariosItem_ObjetosItem(context);
         A14SisObjNome = "";
         P01FE5_A1879MigSec = new long[1] ;
         P01FE5_A1886MigEmpCodigoInHouse = new long[1] ;
         P01FE5_A1880MigInsId = new Guid[] {System.Guid.Empty} ;
         P01FE5_n1880MigInsId = new bool[] {false} ;
         P01FE5_A1894MigEmpCodigoNube = new long[1] ;
         P01FE5_n1894MigEmpCodigoNube = new bool[] {false} ;
         A1880MigInsId = (Guid)(System.Guid.Empty);
         A25UsrSenha = "";
         A24UsrNome = "";
         A1404UsrTipo = "";
         A1405UsrChaveParceiro = "";
         A1711UsrSal = (Guid)(System.Guid.Empty);
         A2097UsrEmailConfirmadoData = (DateTime)(DateTime.MinValue);
         A2098UsrEmailLimiteLogin = (DateTime)(DateTime.MinValue);
         P01FE7_A486UsrEmail = new string[] {""} ;
         P01FE7_A491UsrCodigo = new long[1] ;
         // The position of each buffer list matches the cursor number used in the
         // pr_default.execute calls.
         pr_default = new DataStoreProvider(context, new pmig044__default(),
            new Object[][] {
                new Object[] {
               P01FE2_A2184UsrIdInHouseOrigem, P01FE2_n2184UsrIdInHouseOrigem, P01FE2_A486UsrEmail, P01FE2_A491UsrCodigo
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P01FE5_A1879MigSec, P01FE5_A1886MigEmpCodigoInHouse, P01FE5_A1880MigInsId, P01FE5_n1880MigInsId, P01FE5_A1894MigEmpCodigoNube, P01FE5_n1894MigEmpCodigoNube
               }
               , new Object[] {
               }
               , new Object[] {
               P01FE7_A486UsrEmail, P01FE7_A491UsrCodigo
               }
            }
         );
         // The program name is passed to plog001 when the retries fail.
         AV34Pgmname = "PMIG044";
         /* GeneXus formulas. */
         AV34Pgmname = "PMIG044";
         context.Gx_err = 0;
      }

      /// <summary>
      /// Number of retries done so far in executePrivate; it stays between 0 and 3.
      /// </summary>
      private short AV13tentativas ;
      private short AV14slp ;
      private short A3ObjUsrAlterar ;
      private short A5ObjUsrExcluir ;
      private short A6ObjUsrIncluir ;
      private short A4ObjUsrConsultar ;
      private short A19UsrAutenticacao ;
      /// <summary>
      /// Loop indices over the user, company and object collections; these collections are indexed
      /// from 1.
      /// </summary>
      private int AV33GXV1 ;
      private int AV36GXV2 ;
      private int AV37GXV3 ;
      private int GX_INS70 ;
      private int AV38GXV4 ;
      private int GX_INS73 ;
      private int GX_INS69 ;
      private long AV15countMig ;
      private long A491UsrCodigo ;
      private long AV19UsrCodigo ;
      private long AV26InHouseEmpCodigo ;
      private long A1EmpCodigo ;
      private long AV23EmpCodigo ;
      private long A8PerCodigo ;
      private long A1879MigSec ;
      private long A1886MigEmpCodigoInHouse ;
      private long A1894MigEmpCodigoNube ;
      private long GXt_int1 ;
      private string AV28RUC ;
      private string AV34Pgmname ;
      private string scmdbuf ;
      private string Gx_emsg ;
      private DateTime A2097UsrEmailConfirmadoData ;
      private DateTime A2098UsrEmailLimiteLogin ;
      private bool AV16isReturn ;
      private bool AV27isDuplicado ;
      private bool returnInSub ;
      private bool AV21isJaExiste ;
      private bool AV39isEmpMapeada ;
      private bool AV11isError ;
      private bool n2184UsrIdInHouseOrigem ;
      private bool n8PerCodigo ;
      private bool n1880MigInsId ;
      private bool n1894MigEmpCodigoNube ;
      private bool A18UsrAtivo ;
      private bool n1405UsrChaveParceiro ;
      private bool n1711UsrSal ;
      private bool A2096UsrEmailConfirmado ;
      private bool n2096UsrEmailConfirmado ;
      private bool n2097UsrEmailConfirmadoData ;
      private bool n2098UsrEmailLimiteLogin ;
      private bool A21UsrCorporativo ;
      private bool A1001UsrWebSincronizar ;
      private bool A1003UsrWebEliminar ;
      private string AV10ExceptionErrorDsc ;
      private string AV12ErrorDsc ;
      private string AV18item_gxTpr_Usremail ;
      private string A486UsrEmail ;
      private string AV30usrEmail ;
      private string A14SisObjNome ;
      private string A25UsrSenha ;
      private string A24UsrNome ;
      private string A1404UsrTipo ;
      private string A1405UsrChaveParceiro ;
      private Guid AV22InsId ;
      private Guid AV25UsrIdInHouseOrigem ;
      private Guid A2184UsrIdInHouseOrigem ;
      private Guid A1880MigInsId ;
      private Guid A1711UsrSal ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// One-element buffers that the cursors fill with the current row; the subroutines read index
      /// 0 right after each execute.
      /// </summary>
      private Guid[] P01FE2_A2184UsrIdInHouseOrigem ;
      private bool[] P01FE2_n2184UsrIdInHouseOrigem ;
      private string[] P01FE2_A486UsrEmail ;
      private long[] P01FE2_A491UsrCodigo ;
      private long[] P01FE5_A1879MigSec ;
      private long[] P01FE5_A1886MigEmpCodigoInHouse ;
      private Guid[] P01FE5_A1880MigInsId ;
      private bool[] P01FE5_n1880MigInsId ;
      private long[] P01FE5_A1894MigEmpCodigoNube ;
      private bool[] P01FE5_n1894MigEmpCodigoNube ;
      private string[] P01FE7_A486UsrEmail ;
      private long[] P01FE7_A491UsrCodigo ;
      private long aP3_countMig ;
      private bool aP4_isError ;
      private string aP5_ErrorDsc ;
      private bool aP6_isReturn ;
      private SdtSDTMigracionUsuarios AV17SDTMigracionUsuarios ;
      private SdtSDTMigracionUsuarios_UsuariosItem AV18item ;
      private SdtSDTMigracionUsuarios_UsuariosItem_EmpresaItem AV24empItem ;
      private SdtSDTMigracionUsuarios_UsuariosItem_ObjetosItem AV20objItem ;
   }

}
