/*
 * Updates one company's schema row with fixed settings chosen by the company's environment value,
 * then, if asked, sets the status of a fixed list of scheduled task types for that company.
 * ExecutePrivate reads the company through cursor 0 and its environment through cursor 1, keeping
 * only the first row of each. It then rewrites the first matching row of cursor 2 through cursor
 * 3, calls pnuc245, and, if isAtualizarTarefas is set, calls S121 or S111 once per task type. All
 * steps share instance fields, so a value set early, such as the RUC or the environment, drives
 * every later write. initialize must run before ExecutePrivate because it builds pr_default and
 * the row buffers, and cleanup ends every path by committing and closing.
 */
using System;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Programs;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// Parameters, row values and working state are all instance fields shared by ExecutePrivate,
   /// S111 and S121, so the subroutines take no arguments and read whatever the main flow last
   /// assigned.
   /// </summary>
   public class pnuc337 : GXProcedure
   {
      /// <summary>
      /// Standalone entry: it builds its own context and loads the data stores, so IsMain is true
      /// and cleanup closes the connections this instance opened.
      /// </summary>
      public pnuc337( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsDashboards = context.GetDataStore("Dashboards");
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Entry used when another program calls this one: it reuses the caller's context, and IsMain
      /// false keeps cleanup from closing connections the caller still owns.
      /// </summary>
      public pnuc337( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDashboards = context.GetDataStore("Dashboards");
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Synchronous entry: it stores the company code and the task flag, builds cursors and
      /// buffers in initialize, then runs the whole procedure through to cleanup.
      /// </summary>
      public void execute( long aP0_EmpCodigo ,
                           bool aP1_isAtualizarTarefas )
      {
         this.AV9EmpCodigo = aP0_EmpCodigo;
         this.AV18isAtualizarTarefas = aP1_isAtualizarTarefas;
         initialize();
         ExecutePrivate();
      }

      /// <summary>
      /// Stores the same two parameters but hands execution to SubmitImpl instead of calling
      /// initialize and ExecutePrivate here.
      /// </summary>
      public void executeSubmit( long aP0_EmpCodigo ,
                                 bool aP1_isAtualizarTarefas )
      {
         this.AV9EmpCodigo = aP0_EmpCodigo;
         this.AV18isAtualizarTarefas = aP1_isAtualizarTarefas;
         SubmitImpl();
      }

      protected override void ExecutePrivate( )
      {
         /* Using cursor P00VM2 */
         pr_default.execute(0, new Object[] {AV9EmpCodigo});
         // Cursor 0 is keyed on AV9EmpCodigo, and status 101 ends the loop when no row is
         // available. With no matching company the body never runs, so AV16EmpEsqCodigo and
         // AV8EmpAmbiente keep their default of zero.
         while ( (pr_default.getStatus(0) != 101) )
         {
            // Values are copied out of the one-element buffers that pr_default fills for the
            // current row.
            A1EmpCodigo = P00VM2_A1EmpCodigo[0];
            A563EmpNomSucursal = P00VM2_A563EmpNomSucursal[0];
            A561EmpTelefone2 = P00VM2_A561EmpTelefone2[0];
            n561EmpTelefone2 = P00VM2_n561EmpTelefone2[0];
            A240EmpEsqCodigo = P00VM2_A240EmpEsqCodigo[0];
            n240EmpEsqCodigo = P00VM2_n240EmpEsqCodigo[0];
            A156EmpRuc = P00VM2_A156EmpRuc[0];
            A240EmpEsqCodigo = P00VM2_A240EmpEsqCodigo[0];
            n240EmpEsqCodigo = P00VM2_n240EmpEsqCodigo[0];
            // The schema code and RUC are saved in AV fields because cursor 2 later overwrites the
            // A fields. AV16 keys the schema read, and AV17 keys every task write in S111 and
            // S121.
            AV16EmpEsqCodigo = A240EmpEsqCodigo;
            AV17EmpRuc = A156EmpRuc;
            /* Using cursor P00VM3 */
            pr_default.execute(1, new Object[] {A1EmpCodigo});
            // Cursor 1 is keyed on the company code just read. The unconditional break leaves
            // after one pass, so only the environment of its first row is kept.
            while ( (pr_default.getStatus(1) != 101) )
            {
               A169ProCodigo = P00VM3_A169ProCodigo[0];
               A451EmpAmbiente = P00VM3_A451EmpAmbiente[0];
               AV8EmpAmbiente = A451EmpAmbiente;
               /* Exit For each command. Update data (if necessary), close cursors & exit. */
               if (true) break;
            }
            // The inner cursor is closed before the outer loop breaks, so cursor 1 is not left
            // open when cursor 0 is closed.
            pr_default.close(1);
            /* Exit For each command. Update data (if necessary), close cursors & exit. */
            if (true) break;
         }
         pr_default.close(0);
         /* Using cursor P00VM4 */
         pr_default.execute(2, new Object[] {AV9EmpCodigo, AV16EmpEsqCodigo});
         // Cursor 2 is keyed on both the company code and the saved schema code. The break at the
         // end of the body means at most one row is updated.
         while ( (pr_default.getStatus(2) != 101) )
         {
            // Every column of the current row is loaded, so any value not reassigned below is
            // written back exactly as it was read.
            A156EmpRuc = P00VM4_A156EmpRuc[0];
            A240EmpEsqCodigo = P00VM4_A240EmpEsqCodigo[0];
            n240EmpEsqCodigo = P00VM4_n240EmpEsqCodigo[0];
            A1EmpCodigo = P00VM4_A1EmpCodigo[0];
            A497EsqAmbiente = P00VM4_A497EsqAmbiente[0];
            n497EsqAmbiente = P00VM4_n497EsqAmbiente[0];
            A466WsvAssGestao = P00VM4_A466WsvAssGestao[0];
            n466WsvAssGestao = P00VM4_n466WsvAssGestao[0];
            A465WsvAssAdmin = P00VM4_A465WsvAssAdmin[0];
            n465WsvAssAdmin = P00VM4_n465WsvAssAdmin[0];
            A467WsvAssFirma = P00VM4_A467WsvAssFirma[0];
            n467WsvAssFirma = P00VM4_n467WsvAssFirma[0];
            A255EmpEsqWsvCodigo = P00VM4_A255EmpEsqWsvCodigo[0];
            A1177EsqDgiCnsWsvCodigo = P00VM4_A1177EsqDgiCnsWsvCodigo[0];
            n1177EsqDgiCnsWsvCodigo = P00VM4_n1177EsqDgiCnsWsvCodigo[0];
            A1366EsqDgiCnRWsvCodigo = P00VM4_A1366EsqDgiCnRWsvCodigo[0];
            n1366EsqDgiCnRWsvCodigo = P00VM4_n1366EsqDgiCnRWsvCodigo[0];
            A240EmpEsqCodigo = P00VM4_A240EmpEsqCodigo[0];
            n240EmpEsqCodigo = P00VM4_n240EmpEsqCodigo[0];
            A497EsqAmbiente = P00VM4_A497EsqAmbiente[0];
            n497EsqAmbiente = P00VM4_n497EsqAmbiente[0];
            A466WsvAssGestao = P00VM4_A466WsvAssGestao[0];
            n466WsvAssGestao = P00VM4_n466WsvAssGestao[0];
            A465WsvAssAdmin = P00VM4_A465WsvAssAdmin[0];
            n465WsvAssAdmin = P00VM4_n465WsvAssAdmin[0];
            A467WsvAssFirma = P00VM4_A467WsvAssFirma[0];
            n467WsvAssFirma = P00VM4_n467WsvAssFirma[0];
            A255EmpEsqWsvCodigo = P00VM4_A255EmpEsqWsvCodigo[0];
            A1177EsqDgiCnsWsvCodigo = P00VM4_A1177EsqDgiCnsWsvCodigo[0];
            n1177EsqDgiCnsWsvCodigo = P00VM4_n1177EsqDgiCnsWsvCodigo[0];
            A1366EsqDgiCnRWsvCodigo = P00VM4_A1366EsqDgiCnRWsvCodigo[0];
            n1366EsqDgiCnRWsvCodigo = P00VM4_n1366EsqDgiCnRWsvCodigo[0];
            // The environment and the three assignment codes are set to fixed values with their
            // flags cleared, so the update stores these values whatever the row held.
            A497EsqAmbiente = AV8EmpAmbiente;
            n497EsqAmbiente = false;
            A466WsvAssGestao = 3;
            n466WsvAssGestao = false;
            A465WsvAssAdmin = 4;
            n465WsvAssAdmin = false;
            A467WsvAssFirma = 5;
            n467WsvAssFirma = false;
            // The environment picks the three service codes. For example, AV8EmpAmbiente 2 gives
            // A255EmpEsqWsvCodigo 1, A1177EsqDgiCnsWsvCodigo 8 and A1366EsqDgiCnRWsvCodigo 16. Any
            // other value, including 0 when cursor 1 found no row, leaves all three as read from
            // cursor 2.
            if ( AV8EmpAmbiente == 1 )
            {
               A255EmpEsqWsvCodigo = 6;
               A1177EsqDgiCnsWsvCodigo = 7;
               n1177EsqDgiCnsWsvCodigo = false;
               A1366EsqDgiCnRWsvCodigo = 15;
               n1366EsqDgiCnRWsvCodigo = false;
            }
            else if ( AV8EmpAmbiente == 2 )
            {
               A255EmpEsqWsvCodigo = 1;
               A1177EsqDgiCnsWsvCodigo = 8;
               n1177EsqDgiCnsWsvCodigo = false;
               A1366EsqDgiCnRWsvCodigo = 16;
               n1366EsqDgiCnRWsvCodigo = false;
            }
            else if ( AV8EmpAmbiente == 3 )
            {
               A255EmpEsqWsvCodigo = 2;
               A1177EsqDgiCnsWsvCodigo = 14;
               n1177EsqDgiCnsWsvCodigo = false;
               A1366EsqDgiCnRWsvCodigo = 17;
               n1366EsqDgiCnRWsvCodigo = false;
            }
            /* Using cursor P00VM5 */
            pr_default.execute(3, new Object[] {n497EsqAmbiente, A497EsqAmbiente, n466WsvAssGestao, A466WsvAssGestao, n465WsvAssAdmin, A465WsvAssAdmin, n467WsvAssFirma, A467WsvAssFirma, A255EmpEsqWsvCodigo, n1177EsqDgiCnsWsvCodigo, A1177EsqDgiCnsWsvCodigo, n1366EsqDgiCnRWsvCodigo, A1366EsqDgiCnRWsvCodigo, n240EmpEsqCodigo, A240EmpEsqCodigo});
            // Cursor 3 has just run with each value placed after its flag and the schema code
            // passed last. The cursor is closed at once, and SetUpdated marks TNUC008 as changed
            // for the smart cache.
            pr_default.close(3);
            pr_default.SmartCacheProvider.SetUpdated("TNUC008");
            /* Exit For each command. Update data (if necessary), close cursors & exit. */
            if (true) break;
         }
         // Closing cursor 2 here covers both the path after the break and the path where no row
         // was found.
         pr_default.close(2);
         // This call runs whether or not task updates were requested and even when no schema row
         // was found. It receives the literal 1, an empty string and the company code.
         new pnuc245(context ).execute(  1,  "",  AV9EmpCodigo) ;
         // Task statuses are written only when the caller passed isAtualizarTarefas true;
         // otherwise control goes straight to cleanup.
         if ( AV18isAtualizarTarefas )
         {
            // Environment 3 writes status "A" through S121 for types 1, 2, 3, 5 to 13, 19, 25 and
            // 26, and status "I" through S111 for types 14 and 15. AV13EmpTarTipo must be set
            // before each call because both subroutines read it.
            if ( AV8EmpAmbiente == 3 )
            {
               AV13EmpTarTipo = 1;
               /* Execute user subroutine: 'ADICIONAR TAREFA' */
               S121 ();
               // After each subroutine call, a set returnInSub cleans up and leaves the procedure
               // before the next task type is written.
               if (returnInSub) { cleanup(); return; }
               AV13EmpTarTipo = 2;
               /* Execute user subroutine: 'ADICIONAR TAREFA' */
               S121 ();
               if (returnInSub) { cleanup(); return; }
               AV13EmpTarTipo = 3;
               /* Execute user subroutine: 'ADICIONAR TAREFA' */
               S121 ();
               if (returnInSub) { cleanup(); return; }
               AV13EmpTarTipo = 5;
               /* Execute user subroutine: 'ADICIONAR TAREFA' */
               S121 ();
               if (returnInSub) { cleanup(); return; }
               AV13EmpTarTipo = 6;
               /* Execute user subroutine: 'ADICIONAR TAREFA' */
               S121 ();
               if (returnInSub) { cleanup(); return; }
               AV13EmpTarTipo = 7;
               /* Execute user subroutine: 'ADICIONAR TAREFA' */
               S121 ();
               if (returnInSub) { cleanup(); return; }
               AV13EmpTarTipo = 8;
               /* Execute user subroutine: 'ADICIONAR TAREFA' */
               S121 ();
               if (returnInSub) { cleanup(); return; }
               AV13EmpTarTipo = 9;
               /* Execute user subroutine: 'ADICIONAR TAREFA' */
               S121 ();
               if (returnInSub) { cleanup(); return; }
               AV13EmpTarTipo = 10;
               /* Execute user subroutine: 'ADICIONAR TAREFA' */
               S121 ();
               if (returnInSub) { cleanup(); return; }
               AV13EmpTarTipo = 11;
               /* Execute user subroutine: 'ADICIONAR TAREFA' */
               S121 ();
               if (returnInSub) { cleanup(); return; }
               AV13EmpTarTipo = 12;
               /* Execute user subroutine: 'ADICIONAR TAREFA' */
               S121 ();
               if (returnInSub) { cleanup(); return; }
               AV13EmpTarTipo = 13;
               /* Execute user subroutine: 'ADICIONAR TAREFA' */
               S121 ();
               if (returnInSub) { cleanup(); return; }
               AV13EmpTarTipo = 14;
               /* Execute user subroutine: 'REMOVER TAREFA' */
               S111 ();
               if (returnInSub) { cleanup(); return; }
               AV13EmpTarTipo = 15;
               /* Execute user subroutine: 'REMOVER TAREFA' */
               S111 ();
               if (returnInSub) { cleanup(); return; }
               AV13EmpTarTipo = 19;
               /* Execute user subroutine: 'ADICIONAR TAREFA' */
               S121 ();
               if (returnInSub) { cleanup(); return; }
               AV13EmpTarTipo = 25;
               /* Execute user subroutine: 'ADICIONAR TAREFA' */
               S121 ();
               if (returnInSub) { cleanup(); return; }
               AV13EmpTarTipo = 26;
               /* Execute user subroutine: 'ADICIONAR TAREFA' */
               S121 ();
               if (returnInSub) { cleanup(); return; }
            }
            else
            {
               // Every other environment, including 0, writes "A" for types 1, 5, 11 and 12 and
               // "I" for types 2, 3, 6 to 10, 13, 14, 15, 19, 25 and 26. Neither branch writes
               // type 4 or types 16 to 18 and 20 to 24.
               AV13EmpTarTipo = 1;
               /* Execute user subroutine: 'ADICIONAR TAREFA' */
               S121 ();
               if (returnInSub) { cleanup(); return; }
               AV13EmpTarTipo = 2;
               /* Execute user subroutine: 'REMOVER TAREFA' */
               S111 ();
               if (returnInSub) { cleanup(); return; }
               AV13EmpTarTipo = 3;
               /* Execute user subroutine: 'REMOVER TAREFA' */
               S111 ();
               if (returnInSub) { cleanup(); return; }
               AV13EmpTarTipo = 5;
               /* Execute user subroutine: 'ADICIONAR TAREFA' */
               S121 ();
               if (returnInSub) { cleanup(); return; }
               AV13EmpTarTipo = 6;
               /* Execute user subroutine: 'REMOVER TAREFA' */
               S111 ();
               if (returnInSub) { cleanup(); return; }
               AV13EmpTarTipo = 7;
               /* Execute user subroutine: 'REMOVER TAREFA' */
               S111 ();
               if (returnInSub) { cleanup(); return; }
               AV13EmpTarTipo = 8;
               /* Execute user subroutine: 'REMOVER TAREFA' */
               S111 ();
               if (returnInSub) { cleanup(); return; }
               AV13EmpTarTipo = 9;
               /* Execute user subroutine: 'REMOVER TAREFA' */
               S111 ();
               if (returnInSub) { cleanup(); return; }
               AV13EmpTarTipo = 10;
               /* Execute user subroutine: 'REMOVER TAREFA' */
               S111 ();
               if (returnInSub) { cleanup(); return; }
               AV13EmpTarTipo = 11;
               /* Execute user subroutine: 'ADICIONAR TAREFA' */
               S121 ();
               if (returnInSub) { cleanup(); return; }
               AV13EmpTarTipo = 12;
               /* Execute user subroutine: 'ADICIONAR TAREFA' */
               S121 ();
               if (returnInSub) { cleanup(); return; }
               AV13EmpTarTipo = 13;
               /* Execute user subroutine: 'REMOVER TAREFA' */
               S111 ();
               if (returnInSub) { cleanup(); return; }
               AV13EmpTarTipo = 14;
               /* Execute user subroutine: 'REMOVER TAREFA' */
               S111 ();
               if (returnInSub) { cleanup(); return; }
               AV13EmpTarTipo = 15;
               /* Execute user subroutine: 'REMOVER TAREFA' */
               S111 ();
               if (returnInSub) { cleanup(); return; }
               AV13EmpTarTipo = 19;
               /* Execute user subroutine: 'REMOVER TAREFA' */
               S111 ();
               if (returnInSub) { cleanup(); return; }
               AV13EmpTarTipo = 25;
               /* Execute user subroutine: 'REMOVER TAREFA' */
               S111 ();
               if (returnInSub) { cleanup(); return; }
               AV13EmpTarTipo = 26;
               /* Execute user subroutine: 'REMOVER TAREFA' */
               S111 ();
               if (returnInSub) { cleanup(); return; }
            }
         }
         // This normal exit commits all writes made above in one commit, through cleanup.
         cleanup();
      }

      /// <summary>
      /// Writes status "I" for the saved company RUC and the current AV13EmpTarTipo, with an
      /// attempts count of 0 and its flag cleared.
      /// </summary>
      protected void S111( )
      {
         /* 'REMOVER TAREFA' Routine */
         returnInSub = false;
         // The key comes from AV17EmpRuc rather than the A field, because cursor 2 may have
         // changed A156EmpRuc while reading.
         A156EmpRuc = AV17EmpRuc;
         A1364EmpTarTipo = AV13EmpTarTipo;
         A1365EmpTarStatus = "I";
         A1565EmpTarQtdIntentos = 0;
         n1565EmpTarQtdIntentos = false;
         /* Using cursor P00VM6 */
         pr_default.execute(4, new Object[] {A156EmpRuc, A1364EmpTarTipo, A1365EmpTarStatus, n1565EmpTarQtdIntentos, A1565EmpTarQtdIntentos});
         // Cursor 4 receives RUC, type, status, then the attempts flag and value. It is closed and
         // TNUC007RUTTareasAgendadas is marked updated before its status is checked.
         pr_default.close(4);
         pr_default.SmartCacheProvider.SetUpdated("TNUC007RUTTareasAgendadas");
         // A status of 1 from cursor 4 sets Gx_err to 1 with the GXM_noupdate message, then runs
         // cursor 5 with only RUC and type. Any other status resets Gx_err to 0 and clears the
         // message, so only the last task written decides the final error state.
         if ( (pr_default.getStatus(4) == 1) )
         {
            context.Gx_err = 1;
            Gx_emsg = context.GetMessage( "GXM_noupdate", "");
            /* Using cursor P00VM7 */
            pr_default.execute(5, new Object[] {A156EmpRuc, A1364EmpTarTipo});
            pr_default.close(5);
            pr_default.SmartCacheProvider.SetUpdated("TNUC007RUTTareasAgendadas");
         }
         else
         {
            context.Gx_err = 0;
            Gx_emsg = "";
         }
      }

      /// <summary>
      /// Follows the same steps as S111, but writes status "A" and uses cursors 6 and 7. The two
      /// routines differ only in the status letter and the cursor indexes.
      /// </summary>
      protected void S121( )
      {
         /* 'ADICIONAR TAREFA' Routine */
         returnInSub = false;
         A156EmpRuc = AV17EmpRuc;
         A1364EmpTarTipo = AV13EmpTarTipo;
         A1365EmpTarStatus = "A";
         A1565EmpTarQtdIntentos = 0;
         n1565EmpTarQtdIntentos = false;
         /* Using cursor P00VM8 */
         pr_default.execute(6, new Object[] {A156EmpRuc, A1364EmpTarTipo, A1365EmpTarStatus, n1565EmpTarQtdIntentos, A1565EmpTarQtdIntentos});
         pr_default.close(6);
         pr_default.SmartCacheProvider.SetUpdated("TNUC007RUTTareasAgendadas");
         // Same status-1 handling as in S111: the error is recorded and cursor 7 runs with RUC and
         // type only.
         if ( (pr_default.getStatus(6) == 1) )
         {
            context.Gx_err = 1;
            Gx_emsg = context.GetMessage( "GXM_noupdate", "");
            /* Using cursor P00VM9 */
            pr_default.execute(7, new Object[] {A156EmpRuc, A1364EmpTarTipo});
            pr_default.close(7);
            pr_default.SmartCacheProvider.SetUpdated("TNUC007RUTTareasAgendadas");
         }
         else
         {
            context.Gx_err = 0;
            Gx_emsg = "";
         }
      }

      /// <summary>
      /// Commits pending writes of pr_default under this procedure's name, then closes the cursors.
      /// Connections are closed only when this instance created its own context.
      /// </summary>
      public override void cleanup( )
      {
         context.CommitDataStores("pnuc337",pr_default);
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      /// <summary>
      /// Builds the row buffers and pr_default. Each inner array is bound by position to the cursor
      /// with the same index, so cursor 0's seven buffers must stay in the order of its columns.
      /// </summary>
      public override void initialize( )
      {
         P00VM2_A1EmpCodigo = new long[1] ;
         P00VM2_A563EmpNomSucursal = new string[] {""} ;
         P00VM2_A561EmpTelefone2 = new string[] {""} ;
         P00VM2_n561EmpTelefone2 = new bool[] {false} ;
         P00VM2_A240EmpEsqCodigo = new long[1] ;
         P00VM2_n240EmpEsqCodigo = new bool[] {false} ;
         P00VM2_A156EmpRuc = new string[] {""} ;
         // Strings start empty rather than null, so they hold a value even if no row is ever read.
         A563EmpNomSucursal = "";
         A561EmpTelefone2 = "";
         A156EmpRuc = "";
         AV17EmpRuc = "";
         P00VM3_A1EmpCodigo = new long[1] ;
         P00VM3_A169ProCodigo = new long[1] ;
         P00VM3_A451EmpAmbiente = new short[1] ;
         P00VM4_A156EmpRuc = new string[] {""} ;
         P00VM4_A240EmpEsqCodigo = new long[1] ;
         P00VM4_n240EmpEsqCodigo = new bool[] {false} ;
         P00VM4_A1EmpCodigo = new long[1] ;
         P00VM4_A497EsqAmbiente = new short[1] ;
         P00VM4_n497EsqAmbiente = new bool[] {false} ;
         P00VM4_A466WsvAssGestao = new long[1] ;
         P00VM4_n466WsvAssGestao = new bool[] {false} ;
         P00VM4_A465WsvAssAdmin = new long[1] ;
         P00VM4_n465WsvAssAdmin = new bool[] {false} ;
         P00VM4_A467WsvAssFirma = new long[1] ;
         P00VM4_n467WsvAssFirma = new bool[] {false} ;
         P00VM4_A255EmpEsqWsvCodigo = new long[1] ;
         P00VM4_A1177EsqDgiCnsWsvCodigo = new long[1] ;
         P00VM4_n1177EsqDgiCnsWsvCodigo = new bool[] {false} ;
         P00VM4_A1366EsqDgiCnRWsvCodigo = new long[1] ;
         P00VM4_n1366EsqDgiCnRWsvCodigo = new bool[] {false} ;
         A1365EmpTarStatus = "";
         Gx_emsg = "";
         // Every execute, getStatus and close call goes through pr_default, so it must exist
         // before ExecutePrivate runs. Cursors 3 to 7 get empty buffer lists because none of their
         // results are read.
         pr_default = new DataStoreProvider(context, new pnuc337__default(),
            new Object[][] {
                new Object[] {
               P00VM2_A1EmpCodigo, P00VM2_A563EmpNomSucursal, P00VM2_A561EmpTelefone2, P00VM2_n561EmpTelefone2, P00VM2_A240EmpEsqCodigo, P00VM2_n240EmpEsqCodigo, P00VM2_A156EmpRuc
               }
               , new Object[] {
               P00VM3_A1EmpCodigo, P00VM3_A169ProCodigo, P00VM3_A451EmpAmbiente
               }
               , new Object[] {
               P00VM4_A156EmpRuc, P00VM4_A240EmpEsqCodigo, P00VM4_n240EmpEsqCodigo, P00VM4_A1EmpCodigo, P00VM4_A497EsqAmbiente, P00VM4_n497EsqAmbiente, P00VM4_A466WsvAssGestao, P00VM4_n466WsvAssGestao, P00VM4_A465WsvAssAdmin, P00VM4_n465WsvAssAdmin,
               P00VM4_A467WsvAssFirma, P00VM4_n467WsvAssFirma, P00VM4_A255EmpEsqWsvCodigo, P00VM4_A1177EsqDgiCnsWsvCodigo, P00VM4_n1177EsqDgiCnsWsvCodigo, P00VM4_A1366EsqDgiCnRWsvCodigo, P00VM4_n1366EsqDgiCnRWsvCodigo
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
            }
         );
      }

      private short A451EmpAmbiente ;
      /// <summary>
      /// AV8EmpAmbiente carries the environment from cursor 1 into both the schema update and the
      /// choice of task branch.
      /// </summary>
      private short AV8EmpAmbiente ;
      private short A497EsqAmbiente ;
      /// <summary>
      /// AV13EmpTarTipo holds the task type that the next S111 or S121 call writes.
      /// </summary>
      private short AV13EmpTarTipo ;
      private short A1364EmpTarTipo ;
      private int GX_INS185 ;
      private long AV9EmpCodigo ;
      private long A1EmpCodigo ;
      private long A240EmpEsqCodigo ;
      /// <summary>
      /// AV16EmpEsqCodigo keys cursor 2 and stays 0 when cursor 0 returns no row.
      /// </summary>
      private long AV16EmpEsqCodigo ;
      private long A169ProCodigo ;
      private long A466WsvAssGestao ;
      private long A465WsvAssAdmin ;
      private long A467WsvAssFirma ;
      private long A255EmpEsqWsvCodigo ;
      private long A1177EsqDgiCnsWsvCodigo ;
      private long A1366EsqDgiCnRWsvCodigo ;
      private long A1565EmpTarQtdIntentos ;
      private string A156EmpRuc ;
      private string AV17EmpRuc ;
      /// <summary>
      /// Gx_emsg holds the message set by the last S111 or S121 call, alongside context.Gx_err.
      /// </summary>
      private string Gx_emsg ;
      private bool AV18isAtualizarTarefas ;
      private bool n561EmpTelefone2 ;
      private bool n240EmpEsqCodigo ;
      private bool n497EsqAmbiente ;
      private bool n466WsvAssGestao ;
      private bool n465WsvAssAdmin ;
      private bool n467WsvAssFirma ;
      private bool n1177EsqDgiCnsWsvCodigo ;
      private bool n1366EsqDgiCnRWsvCodigo ;
      /// <summary>
      /// returnInSub is reset at the start of each subroutine and checked after each call in
      /// ExecutePrivate.
      /// </summary>
      private bool returnInSub ;
      private bool n1565EmpTarQtdIntentos ;
      private string A563EmpNomSucursal ;
      private string A561EmpTelefone2 ;
      private string A1365EmpTarStatus ;
      private IGxDataStore dsDashboards ;
      private IGxDataStore dsLogs ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// One-element buffers that the provider fills with the current row of cursor 0; cursors 1
      /// and 2 have their own sets below.
      /// </summary>
      private long[] P00VM2_A1EmpCodigo ;
      private string[] P00VM2_A563EmpNomSucursal ;
      private string[] P00VM2_A561EmpTelefone2 ;
      private bool[] P00VM2_n561EmpTelefone2 ;
      private long[] P00VM2_A240EmpEsqCodigo ;
      private bool[] P00VM2_n240EmpEsqCodigo ;
      private string[] P00VM2_A156EmpRuc ;
      private long[] P00VM3_A1EmpCodigo ;
      private long[] P00VM3_A169ProCodigo ;
      private short[] P00VM3_A451EmpAmbiente ;
      private string[] P00VM4_A156EmpRuc ;
      private long[] P00VM4_A240EmpEsqCodigo ;
      private bool[] P00VM4_n240EmpEsqCodigo ;
      private long[] P00VM4_A1EmpCodigo ;
      private short[] P00VM4_A497EsqAmbiente ;
      private bool[] P00VM4_n497EsqAmbiente ;
      private long[] P00VM4_A466WsvAssGestao ;
      private bool[] P00VM4_n466WsvAssGestao ;
      private long[] P00VM4_A465WsvAssAdmin ;
      private bool[] P00VM4_n465WsvAssAdmin ;
      private long[] P00VM4_A467WsvAssFirma ;
      private bool[] P00VM4_n467WsvAssFirma ;
      private long[] P00VM4_A255EmpEsqWsvCodigo ;
      private long[] P00VM4_A1177EsqDgiCnsWsvCodigo ;
      private bool[] P00VM4_n1177EsqDgiCnsWsvCodigo ;
      private long[] P00VM4_A1366EsqDgiCnRWsvCodigo ;
      private bool[] P00VM4_n1366EsqDgiCnRWsvCodigo ;
   }

}
