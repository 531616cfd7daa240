/*
 * Updates one company's integration schema row and can also write its scheduled task rows, all
 * through the Default data store. pnuc337 reads the company row for the given code and takes the
 * environment value from the first matching parameter row. It then rewrites the schema row with
 * fixed service codes chosen by that environment, runs pnuc245 in the same context and, when the
 * task flag is set, writes seventeen task types for the company's RUC through S111 or S121.
 * pnuc337__default holds the SQL, the parameter lists and the column-to-buffer mapping for eight
 * cursors, whose indexes must match the numbers passed to pr_default.execute and the buffer groups
 * built in initialize. The writes are committed together in cleanup.
 */
using System;
using System.Linq;
using GeneXus.Metadata;
using GeneXus.Cryptography;
using GeneXus.Reports;
using GeneXus.Programs;
using GeneXus.Procedure;
using GeneXus.Data.NTier;
using GeneXus.Graphics;
using System.Threading;
using System.Web;
using GeneXus.Http.Server;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
namespace GeneXus.Programs
{
    /// <summary>
    /// Callers use execute for a run on the calling thread or executeSubmit for a background run.
    /// Both call initialize before executePrivate, because the cursor buffers and pr_default are
    /// only created there.
    /// </summary>
    public class pnuc337 : GXProcedure
    {
        /// <summary>
        /// Standalone entry point: builds its own context and sets IsMain, so that cleanup closes
        /// the connections this instance opened.
        /// </summary>
        public pnuc337( )
        {
            context = new GxContext( );
            // Data stores are loaded before Default is looked up, since the lookup reads from
            // them.
            DataStoreUtil.LoadDataStores( context);
            dsDefault = context.GetDataStore("Default");
            IsMain = true;
            context.SetDefaultTheme("Blank");
        }

        /// <summary>
        /// Nested entry point: reuses the caller's context and its Default data store. IsMain stays
        /// false, so cleanup commits but leaves the caller's connections open.
        /// </summary>
        public pnuc337( IGxContext context )
        {
            this.context = context;
            IsMain = false;
            dsDefault = context.GetDataStore("Default");
        }

        public void release( )
        {
        }

        /// <summary>
        /// Both arguments are stored in fields before initialize, because executePrivate reads them
        /// from fields rather than parameters. The company code selects the company row, and the
        /// flag decides whether task rows are written.
        /// </summary>
        public void execute( long aP0_EmpCodigo ,
                             bool aP1_isAtualizarTarefas )
        {
            this.AV9EmpCodigo = aP0_EmpCodigo;
            this.AV18isAtualizarTarefas = aP1_isAtualizarTarefas;
            initialize();
            executePrivate();
         }

        /// <summary>
        /// The work runs on a fresh instance whose context takes its initial configuration from
        /// this one, so this object holds no state from the run. The thread pool call returns at
        /// once, and PropagateCulture carries the caller's culture onto the worker thread.
        /// </summary>
        public void executeSubmit( long aP0_EmpCodigo ,
                                   bool aP1_isAtualizarTarefas )
        {
            pnuc337 objpnuc337;
            objpnuc337 = new pnuc337();
            objpnuc337.AV9EmpCodigo = aP0_EmpCodigo;
            objpnuc337.AV18isAtualizarTarefas = aP1_isAtualizarTarefas;
            objpnuc337.context.SetSubmitInitialConfig(context);
            objpnuc337.initialize();
            System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new WaitCallback(executePrivateCatch)), (Object) objpnuc337);
         }

        /// <summary>
        /// Worker-thread body for executeSubmit; the state object is the instance prepared there.
        /// Any exception is written to the event log before being rethrown, so a failure leaves a
        /// log entry even though the submitting caller has already returned.
        /// </summary>
        private void executePrivateCatch( object stateInfo )
        {
           try
           {
              ((pnuc337)stateInfo).executePrivate();
           }
           catch ( Exception e )
           {
              GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -", e);
              throw e;
           }
        }

        /// <summary>
        /// The steps run in a fixed order: read the company and environment, update the schema row,
        /// run pnuc245, then write task rows. The later steps depend on AV8EmpAmbiente,
        /// AV16EmpEsqCodigo and AV17EmpRuc, which are set by the first step.
        /// </summary>
        private void executePrivate( )
        {
            /* Using cursor P00VM2 */
            pr_default.execute(0, new Object[] {AV9EmpCodigo});
            // Status 101 means the cursor has no more rows. If the company code matches nothing,
            // the body never runs and AV16EmpEsqCodigo, AV17EmpRuc and AV8EmpAmbiente keep the
            // values they had before the run.
            while ( (pr_default.getStatus(0) != 101) )
            {
               A1EmpCodigo = P00VM2_A1EmpCodigo[0];
               A563EmpNomSucursal = P00VM2_A563EmpNomSucursal[0];
               A561EmpTelefone2 = P00VM2_A561EmpTelefone2[0];
               n561EmpTelefone2 = P00VM2_n561EmpTelefone2[0];
               A240EmpEsqCodigo = P00VM2_A240EmpEsqCodigo[0];
               n240EmpEsqCodigo = P00VM2_n240EmpEsqCodigo[0];
               A156EmpRuc = P00VM2_A156EmpRuc[0];
               A240EmpEsqCodigo = P00VM2_A240EmpEsqCodigo[0];
               n240EmpEsqCodigo = P00VM2_n240EmpEsqCodigo[0];
               // The schema code and the RUC are copied into AV fields because the next query
               // overwrites A240EmpEsqCodigo and A156EmpRuc with values from its own row. The task
               // rows later use this RUC, not the one read by that query.
               AV16EmpEsqCodigo = A240EmpEsqCodigo;
               AV17EmpRuc = A156EmpRuc;
               /* Using cursor P00VM3 */
               pr_default.execute(1, new Object[] {A1EmpCodigo});
               while ( (pr_default.getStatus(1) != 101) )
               {
                  A169ProCodigo = P00VM3_A169ProCodigo[0];
                  A451EmpAmbiente = P00VM3_A451EmpAmbiente[0];
                  AV8EmpAmbiente = A451EmpAmbiente;
                  /* Exiting from a For First loop. */
                  if (true) break;
               }
               // Cursor 1 is closed even though its loop broke early. The outer loop likewise
               // stops after its first company row.
               pr_default.close(1);
               /* Exiting from a For First loop. */
               if (true) break;
            }
            pr_default.close(0);
            /* Using cursor P00VM4 */
            pr_default.execute(2, new Object[] {AV9EmpCodigo, AV16EmpEsqCodigo});
            // Reads the schema row joined to the company, its RUC and the SIS table, filtered by
            // both the company code and the schema code found above. Only the first row is used.
            // If there is no row, the schema update is skipped, but pnuc245 and the task writes
            // still run.
            while ( (pr_default.getStatus(2) != 101) )
            {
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
               // The values just read are replaced: the environment comes from the parameter row,
               // and the three signer fields get fixed codes. Clearing each null flag makes the
               // update write the value rather than NULL.
               A497EsqAmbiente = AV8EmpAmbiente;
               n497EsqAmbiente = false;
               A466WsvAssGestao = 3;
               n466WsvAssGestao = false;
               A465WsvAssAdmin = 4;
               n465WsvAssAdmin = false;
               A467WsvAssFirma = 5;
               n467WsvAssFirma = false;
               // Each environment picks a fixed trio of service codes; for example, environment 2
               // gives 1, 8 and 16. For any other value, including the case of no parameter row,
               // these three keep the values read from the schema row and are written back
               // unchanged, while EsqAmbiente is still overwritten.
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
               pr_default.close(3);
               // Marks the schema table as changed in the smart cache, so later cached reads of it
               // are not served stale.
               dsDefault.SmartCacheProvider.SetUpdated("TNUC008");
               /* Exiting from a For First loop. */
               if (true) break;
            }
            pr_default.close(2);
            // Runs pnuc245 in this same context after the schema step, whether or not a schema row
            // was found, and before any task rows are written.
            new pnuc245(context ).execute(  1,  "",  AV9EmpCodigo) ;
            // Task rows are written only when the flag is set. Both branches cover the same
            // seventeen types in the same order; they differ only in which types go through S121
            // (status A) and which through S111 (status I). With environment 3, every type except
            // 14 and 15 uses S121; otherwise only types 1, 5, 11 and 12 do.
            if ( AV18isAtualizarTarefas )
            {
               if ( AV8EmpAmbiente == 3 )
               {
                  /*
                     INSERT RECORD ON TABLE TNUC007RUTTareasAgendadas
                  */
                  AV13EmpTarTipo = 1;
                  // Besides the RUC, AV13EmpTarTipo is the only input S111 and S121 read, so it
                  // must be set before each call.
                  S121 ();
                  // If returnInSub is set, the run ends here through cleanup, which still commits
                  // the rows written so far.
                  if (returnInSub) {cleanup(); return;}
                  /*
                     INSERT RECORD ON TABLE TNUC007RUTTareasAgendadas
                  */
                  AV13EmpTarTipo = 2;
                  S121 ();
                  if (returnInSub) {cleanup(); return;}
                  /*
                     INSERT RECORD ON TABLE TNUC007RUTTareasAgendadas
                  */
                  AV13EmpTarTipo = 3;
                  S121 ();
                  if (returnInSub) {cleanup(); return;}
                  /*
                     INSERT RECORD ON TABLE TNUC007RUTTareasAgendadas
                  */
                  AV13EmpTarTipo = 5;
                  S121 ();
                  if (returnInSub) {cleanup(); return;}
                  /*
                     INSERT RECORD ON TABLE TNUC007RUTTareasAgendadas
                  */
                  AV13EmpTarTipo = 6;
                  S121 ();
                  if (returnInSub) {cleanup(); return;}
                  /*
                     INSERT RECORD ON TABLE TNUC007RUTTareasAgendadas
                  */
                  AV13EmpTarTipo = 7;
                  S121 ();
                  if (returnInSub) {cleanup(); return;}
                  /*
                     INSERT RECORD ON TABLE TNUC007RUTTareasAgendadas
                  */
                  AV13EmpTarTipo = 8;
                  S121 ();
                  if (returnInSub) {cleanup(); return;}
                  /*
                     INSERT RECORD ON TABLE TNUC007RUTTareasAgendadas
                  */
                  AV13EmpTarTipo = 9;
                  S121 ();
                  if (returnInSub) {cleanup(); return;}
                  /*
                     INSERT RECORD ON TABLE TNUC007RUTTareasAgendadas
                  */
                  AV13EmpTarTipo = 10;
                  S121 ();
                  if (returnInSub) {cleanup(); return;}
                  /*
                     INSERT RECORD ON TABLE TNUC007RUTTareasAgendadas
                  */
                  AV13EmpTarTipo = 11;
                  S121 ();
                  if (returnInSub) {cleanup(); return;}
                  /*
                     INSERT RECORD ON TABLE TNUC007RUTTareasAgendadas
                  */
                  AV13EmpTarTipo = 12;
                  S121 ();
                  if (returnInSub) {cleanup(); return;}
                  /*
                     INSERT RECORD ON TABLE TNUC007RUTTareasAgendadas
                  */
                  AV13EmpTarTipo = 13;
                  S121 ();
                  if (returnInSub) {cleanup(); return;}
                  /*
                     INSERT RECORD ON TABLE TNUC007RUTTareasAgendadas
                  */
                  AV13EmpTarTipo = 14;
                  S111 ();
                  if (returnInSub) {cleanup(); return;}
                  /*
                     INSERT RECORD ON TABLE TNUC007RUTTareasAgendadas
                  */
                  AV13EmpTarTipo = 15;
                  S111 ();
                  if (returnInSub) {cleanup(); return;}
                  /*
                     INSERT RECORD ON TABLE TNUC007RUTTareasAgendadas
                  */
                  AV13EmpTarTipo = 19;
                  S121 ();
                  if (returnInSub) {cleanup(); return;}
                  /*
                     INSERT RECORD ON TABLE TNUC007RUTTareasAgendadas
                  */
                  AV13EmpTarTipo = 25;
                  S121 ();
                  if (returnInSub) {cleanup(); return;}
                  /*
                     INSERT RECORD ON TABLE TNUC007RUTTareasAgendadas
                  */
                  AV13EmpTarTipo = 26;
                  S121 ();
                  if (returnInSub) {cleanup(); return;}
               }
               else
               {
                  /*
                     INSERT RECORD ON TABLE TNUC007RUTTareasAgendadas
                  */
                  AV13EmpTarTipo = 1;
                  // Outside environment 3 the list starts the same way but moves several types to
                  // S111. For example, type 2 below gets status I, where environment 3 gives it A.
                  S121 ();
                  if (returnInSub) {cleanup(); return;}
                  /*
                     INSERT RECORD ON TABLE TNUC007RUTTareasAgendadas
                  */
                  AV13EmpTarTipo = 2;
                  S111 ();
                  if (returnInSub) {cleanup(); return;}
                  /*
                     INSERT RECORD ON TABLE TNUC007RUTTareasAgendadas
                  */
                  AV13EmpTarTipo = 3;
                  S111 ();
                  if (returnInSub) {cleanup(); return;}
                  /*
                     INSERT RECORD ON TABLE TNUC007RUTTareasAgendadas
                  */
                  AV13EmpTarTipo = 5;
                  S121 ();
                  if (returnInSub) {cleanup(); return;}
                  /*
                     INSERT RECORD ON TABLE TNUC007RUTTareasAgendadas
                  */
                  AV13EmpTarTipo = 6;
                  S111 ();
                  if (returnInSub) {cleanup(); return;}
                  /*
                     INSERT RECORD ON TABLE TNUC007RUTTareasAgendadas
                  */
                  AV13EmpTarTipo = 7;
                  S111 ();
                  if (returnInSub) {cleanup(); return;}
                  /*
                     INSERT RECORD ON TABLE TNUC007RUTTareasAgendadas
                  */
                  AV13EmpTarTipo = 8;
                  S111 ();
                  if (returnInSub) {cleanup(); return;}
                  /*
                     INSERT RECORD ON TABLE TNUC007RUTTareasAgendadas
                  */
                  AV13EmpTarTipo = 9;
                  S111 ();
                  if (returnInSub) {cleanup(); return;}
                  /*
                     INSERT RECORD ON TABLE TNUC007RUTTareasAgendadas
                  */
                  AV13EmpTarTipo = 10;
                  S111 ();
                  if (returnInSub) {cleanup(); return;}
                  /*
                     INSERT RECORD ON TABLE TNUC007RUTTareasAgendadas
                  */
                  AV13EmpTarTipo = 11;
                  S121 ();
                  if (returnInSub) {cleanup(); return;}
                  /*
                     INSERT RECORD ON TABLE TNUC007RUTTareasAgendadas
                  */
                  AV13EmpTarTipo = 12;
                  S121 ();
                  if (returnInSub) {cleanup(); return;}
                  /*
                     INSERT RECORD ON TABLE TNUC007RUTTareasAgendadas
                  */
                  AV13EmpTarTipo = 13;
                  S111 ();
                  if (returnInSub) {cleanup(); return;}
                  /*
                     INSERT RECORD ON TABLE TNUC007RUTTareasAgendadas
                  */
                  AV13EmpTarTipo = 14;
                  S111 ();
                  if (returnInSub) {cleanup(); return;}
                  /*
                     INSERT RECORD ON TABLE TNUC007RUTTareasAgendadas
                  */
                  AV13EmpTarTipo = 15;
                  S111 ();
                  if (returnInSub) {cleanup(); return;}
                  /*
                     INSERT RECORD ON TABLE TNUC007RUTTareasAgendadas
                  */
                  AV13EmpTarTipo = 19;
                  S111 ();
                  if (returnInSub) {cleanup(); return;}
                  /*
                     INSERT RECORD ON TABLE TNUC007RUTTareasAgendadas
                  */
                  AV13EmpTarTipo = 25;
                  S111 ();
                  if (returnInSub) {cleanup(); return;}
                  /*
                     INSERT RECORD ON TABLE TNUC007RUTTareasAgendadas
                  */
                  AV13EmpTarTipo = 26;
                  S111 ();
                  if (returnInSub) {cleanup(); return;}
               }
            }
            // The normal path also ends through cleanup, which commits the schema update and the
            // task rows together.
            cleanup();
         }

      protected void S111( )
      {
         A156EmpRuc = AV17EmpRuc;
         A1364EmpTarTipo = AV13EmpTarTipo;
         A1365EmpTarStatus = "I";
         A1565EmpTarQtdIntentos = 0;
         // Clearing the null flag stores the attempt count as 0 rather than NULL.
         n1565EmpTarQtdIntentos = false;
         /* Using cursor P00VM6 */
         pr_default.execute(4, new Object[] {A156EmpRuc, A1364EmpTarTipo, A1365EmpTarStatus, n1565EmpTarQtdIntentos, A1565EmpTarQtdIntentos});
         pr_default.close(4);
         // The cache mark is set right after the insert, whether or not it succeeded.
         dsDefault.SmartCacheProvider.SetUpdated("TNUC007RUTTareasAgendadas");
         // The status of cursor 4 is read after close. Status 1 takes the update path and leaves
         // Gx_err at 1 with the no-update message; otherwise both are cleared.
         if ( (pr_default.getStatus(4) == 1) )
         {
            context.Gx_err = 1;
            Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
            /* Using cursor P00VM7 */
            pr_default.execute(5, new Object[] {A156EmpRuc, A1364EmpTarTipo});
            pr_default.close(5);
            dsDefault.SmartCacheProvider.SetUpdated("TNUC007RUTTareasAgendadas");
         }
         else
         {
            context.Gx_err = 0;
            Gx_emsg = "";
         }
      }

      /// <summary>
      /// Same as S111 but with status A, using cursors 6 and 7 instead of 4 and 5. A type that
      /// already has a row gets that row reset to status A and zero attempts.
      /// </summary>
      protected void S121( )
      {
         A156EmpRuc = AV17EmpRuc;
         A1364EmpTarTipo = AV13EmpTarTipo;
         A1365EmpTarStatus = "A";
         A1565EmpTarQtdIntentos = 0;
         n1565EmpTarQtdIntentos = false;
         /* Using cursor P00VM8 */
         pr_default.execute(6, new Object[] {A156EmpRuc, A1364EmpTarTipo, A1365EmpTarStatus, n1565EmpTarQtdIntentos, A1565EmpTarQtdIntentos});
         pr_default.close(6);
         dsDefault.SmartCacheProvider.SetUpdated("TNUC007RUTTareasAgendadas");
         if ( (pr_default.getStatus(6) == 1) )
         {
            context.Gx_err = 1;
            Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
            /* Using cursor P00VM9 */
            pr_default.execute(7, new Object[] {A156EmpRuc, A1364EmpTarTipo});
            pr_default.close(7);
            dsDefault.SmartCacheProvider.SetUpdated("TNUC007RUTTareasAgendadas");
         }
         else
         {
            context.Gx_err = 0;
            Gx_emsg = "";
         }
      }

      /// <summary>
      /// Commits this run's data-store work in one step and closes connections only when this
      /// instance built its own context, then exits. Every path out of executePrivate ends here.
      /// </summary>
      public override void cleanup( )
      {
         context.CommitDataStores( "pnuc337", pr_default);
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
      /// Creates the one-element arrays that receive each fetched column, plus a DataStoreProvider
      /// that pairs cursor index N with the Nth group of arrays. Within a group, the order must
      /// match the buf indexes in getResults; for example, cursor 0's EmpRuc goes to buf[6]. Groups
      /// 3 to 7 are empty because those cursors only write.
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "";
         P00VM2_A1EmpCodigo = new long[1] ;
         P00VM2_A563EmpNomSucursal = new string[] {""} ;
         P00VM2_A561EmpTelefone2 = new string[] {""} ;
         P00VM2_n561EmpTelefone2 = new bool[] {false} ;
         P00VM2_A240EmpEsqCodigo = new long[1] ;
         P00VM2_n240EmpEsqCodigo = new bool[] {false} ;
         P00VM2_A156EmpRuc = new string[] {""} ;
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
         // The run starts with no error recorded in the context.
         context.Gx_err = 0;
      }

      private short A451EmpAmbiente ;
      /// <summary>
      /// Environment taken from the first parameter row. It chooses the service codes and whether
      /// each task type gets status A or I.
      /// </summary>
      private short AV8EmpAmbiente ;
      private short A497EsqAmbiente ;
      /// <summary>
      /// Task type currently handed to S111 or S121.
      /// </summary>
      private short AV13EmpTarTipo ;
      private short A1364EmpTarTipo ;
      private int GX_INS185 ;
      private long AV9EmpCodigo ;
      private long A1EmpCodigo ;
      private long A240EmpEsqCodigo ;
      /// <summary>
      /// Schema code of the company row, used to filter the schema query.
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
      private string scmdbuf ;
      private string A156EmpRuc ;
      /// <summary>
      /// RUC of the company row, used as the RUC value of every task row.
      /// </summary>
      private string AV17EmpRuc ;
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
      private bool returnInSub ;
      private bool n1565EmpTarQtdIntentos ;
      private string A563EmpNomSucursal ;
      private string A561EmpTelefone2 ;
      private string A1365EmpTarStatus ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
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

   /// <summary>
   /// Defines the SQL and parameters of pnuc337's eight cursors and copies fetched columns into its
   /// buffers.
   /// </summary>
   public class pnuc337__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// The order of the cursor array is the index contract: 0 to 2 are reading cursors used in
      /// loops, and 3 to 7 are write statements run once per call. The definitions are built first
      /// because each cursor wraps def entry N.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new UpdateCursor(def[3])
         ,new UpdateCursor(def[4])
         ,new UpdateCursor(def[5])
         ,new UpdateCursor(def[6])
         ,new UpdateCursor(def[7])
       };
    }

    /// <summary>
    /// Static, so the definitions are built once and shared by every instance of the helper.
    /// </summary>
    private static CursorDef[] def;

    private void cursorDefinitions( )
    {
       // Definitions are built only on the first call and reused after that.
       if ( def == null )
       {
          Object[] prmP00VM2;
          prmP00VM2 = new Object[] {
          new ParDef("AV9EmpCodigo",GXType.Int64,6,0)
          };
          Object[] prmP00VM3;
          prmP00VM3 = new Object[] {
          new ParDef("EmpCodigo",GXType.Int64,6,0)
          };
          Object[] prmP00VM4;
          prmP00VM4 = new Object[] {
          new ParDef("AV9EmpCodigo",GXType.Int64,6,0) ,
          new ParDef("AV16EmpEsqCodigo",GXType.Int64,6,0)
          };
          // Each nullable column has two entries, matching the null flag and value passed for it
          // by the update call. EmpEsqWsvCodigo has a single entry.
          Object[] prmP00VM5;
          prmP00VM5 = new Object[] {
          new ParDef("EsqAmbiente",GXType.Int16,5,0){Nullable=true} ,
          new ParDef("EsqAmbiente",GXType.Int16,5,0){Nullable=true} ,
          new ParDef("WsvAssGestao",GXType.Int64,6,0){Nullable=true} ,
          new ParDef("WsvAssGestao",GXType.Int64,6,0){Nullable=true} ,
          new ParDef("WsvAssAdmin",GXType.Int64,6,0){Nullable=true} ,
          new ParDef("WsvAssAdmin",GXType.Int64,6,0){Nullable=true} ,
          new ParDef("WsvAssFirma",GXType.Int64,6,0){Nullable=true} ,
          new ParDef("WsvAssFirma",GXType.Int64,6,0){Nullable=true} ,
          new ParDef("EmpEsqWsvCodigo",GXType.Int64,6,0) ,
          new ParDef("EsqDgiCnsWsvCodigo",GXType.Int64,6,0){Nullable=true} ,
          new ParDef("EsqDgiCnsWsvCodigo",GXType.Int64,6,0){Nullable=true} ,
          new ParDef("EsqDgiCnRWsvCodigo",GXType.Int64,6,0){Nullable=true} ,
          new ParDef("EsqDgiCnRWsvCodigo",GXType.Int64,6,0){Nullable=true} ,
          new ParDef("EmpEsqCodigo",GXType.Int64,6,0){Nullable=true} ,
          new ParDef("EmpEsqCodigo",GXType.Int64,6,0){Nullable=true}
          };
          // The insert and its fallback update both match on RUC and type. The RUC allows up to 15
          // characters, the same length used when it is read in getResults.
          Object[] prmP00VM6;
          prmP00VM6 = new Object[] {
          new ParDef("EmpRuc",GXType.VarChar,15,0) ,
          new ParDef("EmpTarTipo",GXType.Int16,4,0) ,
          new ParDef("EmpTarStatus",GXType.VarChar,1,0) ,
          new ParDef("EmpTarQtdIntentos",GXType.Int64,3,0){Nullable=true} ,
          new ParDef("EmpTarQtdIntentos",GXType.Int64,3,0){Nullable=true}
          };
          Object[] prmP00VM7;
          prmP00VM7 = new Object[] {
          new ParDef("EmpRuc",GXType.VarChar,15,0) ,
          new ParDef("EmpTarTipo",GXType.Int16,4,0)
          };
          Object[] prmP00VM8;
          prmP00VM8 = new Object[] {
          new ParDef("EmpRuc",GXType.VarChar,15,0) ,
          new ParDef("EmpTarTipo",GXType.Int16,4,0) ,
          new ParDef("EmpTarStatus",GXType.VarChar,1,0) ,
          new ParDef("EmpTarQtdIntentos",GXType.Int64,3,0){Nullable=true} ,
          new ParDef("EmpTarQtdIntentos",GXType.Int64,3,0){Nullable=true}
          };
          Object[] prmP00VM9;
          prmP00VM9 = new Object[] {
          new ParDef("EmpRuc",GXType.VarChar,15,0) ,
          new ParDef("EmpTarTipo",GXType.Int16,4,0)
          };
          // Statement text and settings for each cursor, in the same order as getCursors. The
          // first three are SELECTs and the last five write. P00VM7 and P00VM9 hardcode the same
          // status and zero attempt count that S111 and S121 insert.
          def= new CursorDef[] {
              new CursorDef("P00VM2", "SELECT EmpCodigo, EmpNomSucursal, EmpTelefone2, EmpEsqCodigo, EmpRuc FROM TNUC007RUTEmpresa WHERE EmpCodigo = :AV9EmpCodigo ORDER BY EmpCodigo ",true, GxErrorMask.GX_NOMASK, false, this,prmP00VM2,0, GxCacheFrequency.OFF ,false,false )
             ,new CursorDef("P00VM3", "SELECT EmpCodigo, ProCodigo, EmpAmbiente FROM TCFG003RUTEmpresaParam WHERE EmpCodigo = :EmpCodigo ORDER BY EmpCodigo ",true, GxErrorMask.GX_NOMASK, false, this,prmP00VM3,0, GxCacheFrequency.OFF ,false,true )
             ,new CursorDef("P00VM4", "SELECT RUC.EmpRuc AS EmpRuc, ESQ.EmpEsqCodigo, EMP.EmpCodigo, ESQ.EsqAmbiente, ESQ.WsvAssGestao, ESQ.WsvAssAdmin, ESQ.WsvAssFirma, ESQ.EmpEsqWsvCodigo, ESQ.EsqDgiCnsWsvCodigo, ESQ.EsqDgiCnRWsvCodigo FROM (((TNUC008IntegradoraEsquema ESQ LEFT JOIN TNUC007RUTEmpresa EMP ON EMP.EmpEsqCodigo = ESQ.EmpEsqCodigo) INNER JOIN DBAMDSEG.SISTEMAS SIS ON SIS.CODIGO = EMP.EmpCodigo) LEFT JOIN TNUC007RUTEmpresaRuc RUC ON RUC.EmpCodigo = EMP.EmpCodigo) WHERE (EMP.EmpCodigo = :AV9EmpCodigo) AND (EMP.EmpEsqCodigo = :AV16EmpEsqCodigo) ORDER BY EMP.EmpCodigo ",false, GxErrorMask.GX_NOMASK, false, this,prmP00VM4,0, GxCacheFrequency.OFF ,false,true )
             ,new CursorDef("P00VM5", "UPDATE TNUC008IntegradoraEsquema SET EsqAmbiente=:EsqAmbiente, WsvAssGestao=:WsvAssGestao, WsvAssAdmin=:WsvAssAdmin, WsvAssFirma=:WsvAssFirma, EmpEsqWsvCodigo=:EmpEsqWsvCodigo, EsqDgiCnsWsvCodigo=:EsqDgiCnsWsvCodigo, EsqDgiCnRWsvCodigo=:EsqDgiCnRWsvCodigo  WHERE EmpEsqCodigo = :EmpEsqCodigo", GxErrorMask.GX_NOMASK,prmP00VM5)
             ,new CursorDef("P00VM6", "INSERT INTO TNUC007RUTTareasAgendadas(EmpRuc, EmpTarTipo, EmpTarStatus, EmpTarQtdIntentos) VALUES(:EmpRuc, :EmpTarTipo, :EmpTarStatus, :EmpTarQtdIntentos)", GxErrorMask.GX_NOMASK,prmP00VM6)
             ,new CursorDef("P00VM7", "UPDATE TNUC007RUTTareasAgendadas SET EmpTarStatus='I', EmpTarQtdIntentos=0  WHERE EmpRuc = :EmpRuc AND EmpTarTipo = :EmpTarTipo", GxErrorMask.GX_NOMASK,prmP00VM7)
             ,new CursorDef("P00VM8", "INSERT INTO TNUC007RUTTareasAgendadas(EmpRuc, EmpTarTipo, EmpTarStatus, EmpTarQtdIntentos) VALUES(:EmpRuc, :EmpTarTipo, :EmpTarStatus, :EmpTarQtdIntentos)", GxErrorMask.GX_NOMASK,prmP00VM8)
             ,new CursorDef("P00VM9", "UPDATE TNUC007RUTTareasAgendadas SET EmpTarStatus='A', EmpTarQtdIntentos=0  WHERE EmpRuc = :EmpRuc AND EmpTarTipo = :EmpTarTipo", GxErrorMask.GX_NOMASK,prmP00VM9)
          };
       }
    }

    /// <summary>
    /// Copies the current row of a reading cursor into the buffer group set up in initialize.
    /// Column numbers start at 1, and each wasNull call checks the column just read, filling the
    /// flag slot after its value. Write cursors return no rows, so only cases 0 to 2 exist.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // Company row: five columns go into seven slots, since the telephone and the schema
             // code carry null flags. Text is read with fixed lengths of 40 and 15.
             case 0 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((string[]) buf[1])[0] = rslt.getString(2, 40);
                ((string[]) buf[2])[0] = rslt.getString(3, 15);
                ((bool[]) buf[3])[0] = rslt.wasNull(3);
                ((long[]) buf[4])[0] = rslt.getLong(4);
                ((bool[]) buf[5])[0] = rslt.wasNull(4);
                ((string[]) buf[6])[0] = rslt.getString(5, 15);
                return;
             // Parameter row: three columns and no null flags.
             case 1 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((long[]) buf[1])[0] = rslt.getLong(2);
                ((short[]) buf[2])[0] = rslt.getShort(3);
                return;
             // Schema row: ten columns go into seventeen slots. EmpRuc, EmpCodigo and
             // EmpEsqWsvCodigo have no flag; each of the other seven has its flag right after its
             // value.
             case 2 :
                ((string[]) buf[0])[0] = rslt.getString(1, 15);
                ((long[]) buf[1])[0] = rslt.getLong(2);
                ((bool[]) buf[2])[0] = rslt.wasNull(2);
                ((long[]) buf[3])[0] = rslt.getLong(3);
                ((short[]) buf[4])[0] = rslt.getShort(4);
                ((bool[]) buf[5])[0] = rslt.wasNull(4);
                ((long[]) buf[6])[0] = rslt.getLong(5);
                ((bool[]) buf[7])[0] = rslt.wasNull(5);
                ((long[]) buf[8])[0] = rslt.getLong(6);
                ((bool[]) buf[9])[0] = rslt.wasNull(6);
                ((long[]) buf[10])[0] = rslt.getLong(7);
                ((bool[]) buf[11])[0] = rslt.wasNull(7);
                ((long[]) buf[12])[0] = rslt.getLong(8);
                ((long[]) buf[13])[0] = rslt.getLong(9);
                ((bool[]) buf[14])[0] = rslt.wasNull(9);
                ((long[]) buf[15])[0] = rslt.getLong(10);
                ((bool[]) buf[16])[0] = rslt.wasNull(10);
                return;
       }
    }

 }

}
