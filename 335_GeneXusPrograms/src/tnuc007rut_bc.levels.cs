/*
 * Performs the read, insert, update and delete steps for three row sets that share the key part
 * A156EmpRuc: TNUC007RUTTareasAgendadas (methods ending 12185, also keyed by A1364EmpTarTipo),
 * TNUC007RUTNotificacoes (12167, also keyed by A1270EmpNotAcao) and TNUC007RUTInformes (12250,
 * also keyed by A2000EmpInfTipo). For each set, Insert, Update and Delete call rule hooks, range
 * checks and an optimistic concurrency check, then write through a pr_default cursor. Each step
 * runs only while the shared AnyError flag is still 0. A-prefixed fields hold the working values,
 * Z-prefixed fields hold the values last read so that later writes can detect changes, and
 * n-prefixed flags mark nulls. The ScanKey methods walk every row for one A156EmpRuc; they must be
 * called as Start, then Next repeatedly, then End.
 */
using GeneXus;
using System;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public partial class tnuc007rut_bc : GXHttpHandler, IGxSilentTrn
   {
      /// <summary>
      /// Reads one task row by its full key (A156EmpRuc, A1364EmpTarTipo) and sets RcdFound185 to 1
      /// if the row exists or 0 if it does not. On a hit it copies the columns into the A fields
      /// and records the key in the Z fields. On a miss it resets the non-key fields, so callers
      /// must check RcdFound185 before trusting the A values.
      /// </summary>
      protected void getByPrimaryKey12185( )
      {
         /* Using cursor BC001210 */
         pr_default.execute(8, new Object[] {A156EmpRuc, A1364EmpTarTipo});
         // The code treats status 101 from pr_default as "no row returned"; every other status
         // counts as a hit.
         if ( (pr_default.getStatus(8) != 101) )
         {
            // Snapshots non-key values into the Z fields before the columns are overwritten.
            // ZM12185 itself is defined elsewhere in the class.
            ZM12185( 51) ;
            RcdFound185 = 1;
            InitializeNonKey12185( ) ;
            A1364EmpTarTipo = BC001210_A1364EmpTarTipo[0];
            A1365EmpTarStatus = BC001210_A1365EmpTarStatus[0];
            A1559EmpTarDataInicio = BC001210_A1559EmpTarDataInicio[0];
            n1559EmpTarDataInicio = BC001210_n1559EmpTarDataInicio[0];
            A1565EmpTarQtdIntentos = BC001210_A1565EmpTarQtdIntentos[0];
            n1565EmpTarQtdIntentos = BC001210_n1565EmpTarQtdIntentos[0];
            // The key is stored in the Z fields so that later checks compare against the row that
            // was actually read.
            Z156EmpRuc = A156EmpRuc;
            Z1364EmpTarTipo = A1364EmpTarTipo;
            // The caller's mode is saved and display mode is forced while the modal defaults and
            // Load run, then the saved mode is restored. Without the restore, a later Update or
            // Delete would run in "DSP".
            sMode185 = Gx_mode;
            Gx_mode = "DSP";
            standaloneModal12185( ) ;
            Load12185( ) ;
            Gx_mode = sMode185;
         }
         else
         {
            RcdFound185 = 0;
            InitializeNonKey12185( ) ;
            sMode185 = Gx_mode;
            Gx_mode = "DSP";
            standaloneModal12185( ) ;
            Gx_mode = sMode185;
         }
         // Attributes are disabled only in display or delete mode. DisableAttributes12185 has no
         // body here.
         if ( IsDsp() || IsDlt() )
         {
            DisableAttributes12185( ) ;
         }
         // The cursor is closed on both the hit and the miss path, so the next execute on slot 8
         // starts fresh.
         pr_default.close(8);
      }

      /// <summary>
      /// Re-reads the stored task row and compares it with the Z snapshot; insert mode skips the
      /// check entirely. Status 103 is reported as a lock. A missing row (101) or any difference in
      /// status, start date or attempt count is reported as "was changed". Both cases set AnyError
      /// = 1. Example: Z1565EmpTarQtdIntentos is 2 but the stored value is now 3, so the check
      /// reports RecordWasChanged. Cursor 7 is left open here and is closed later by EndLevel12185.
      /// </summary>
      protected void CheckOptimisticConcurrency12185( )
      {
         if ( ! IsIns( ) )
         {
            /* Using cursor BC00129 */
            pr_default.execute(7, new Object[] {A156EmpRuc, A1364EmpTarTipo});
            // Status 103 is the lock outcome. A row that has vanished (101) falls into the next
            // branch as "was changed", not as a lock.
            if ( (pr_default.getStatus(7) == 103) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_lock", new   Object[]  {"TNUC007RUTTareasAgendadas"}), "RecordIsLocked", 1, "");
               AnyError = 1;
            }
            else if ( (pr_default.getStatus(7) == 101) || ( StringUtil.StrCmp(Z1365EmpTarStatus, BC00129_A1365EmpTarStatus[0]) != 0 ) || ( Z1559EmpTarDataInicio != BC00129_A1559EmpTarDataInicio[0] ) || ( Z1565EmpTarQtdIntentos != BC00129_A1565EmpTarQtdIntentos[0] ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   Object[]  {"TNUC007RUTTareasAgendadas"}), "RecordWasChanged", 1, "");
               AnyError = 1;
            }
         }
      }

      /// <summary>
      /// Insert path for one task row. Steps run in this order: validate hooks, range checks, a Z
      /// snapshot, the concurrency check, the confirm and before-insert hooks, and then the insert
      /// cursor. Each step is skipped once AnyError is non-zero. CloseExtendedTableCursors12185
      /// runs even when validation failed.
      /// </summary>
      protected void Insert12185( )
      {
         BeforeValidate12185( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable12185( ) ;
         }
         if ( AnyError == 0 )
         {
            // With argument 0, ZM copies the current non-key values into the Z fields, so the
            // snapshot matches what is about to be written.
            ZM12185( 0) ;
            CheckOptimisticConcurrency12185( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm12185( ) ;
               if ( AnyError == 0 )
               {
                  BeforeInsert12185( ) ;
                  if ( AnyError == 0 )
                  {
                     /* Using cursor BC001238 */
                     pr_default.execute(36, new Object[] {A156EmpRuc, A1364EmpTarTipo, A1365EmpTarStatus, n1559EmpTarDataInicio, A1559EmpTarDataInicio, n1565EmpTarQtdIntentos, A1565EmpTarQtdIntentos});
                     pr_default.close(36);
                     // The table is marked updated in the smart cache right after the write. This
                     // call runs whatever status the insert returned.
                     dsDefault.SmartCacheProvider.SetUpdated("TNUC007RUTTareasAgendadas");
                     // Status 1 from the insert cursor is reported as a duplicate primary key, for
                     // example a second row with the same A156EmpRuc and A1364EmpTarTipo.
                     if ( (pr_default.getStatus(36) == 1) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
                        AnyError = 1;
                     }
                     if ( AnyError == 0 )
                     {
                        if ( AnyError == 0 )
                        {
                        }
                     }
                  }
                  else
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                     AnyError = 1;
                  }
               }
            }
            else
            {
               // When the concurrency check fails, the row is reloaded so that the A fields
               // reflect the stored data.
               Load12185( ) ;
            }
            // EndLevel runs only on the path that passed the first range check; the outer closing
            // of extended-table cursors always runs.
            EndLevel12185( ) ;
         }
         CloseExtendedTableCursors12185( ) ;
      }

      /// <summary>
      /// Update path for one task row. It follows the same gated order as Insert but does not
      /// refresh the Z snapshot before the concurrency check, so the comparison uses the values
      /// from the last read. The key fields are passed last to cursor 37 and select the row; only
      /// status, start date and attempt count are written.
      /// </summary>
      protected void Update12185( )
      {
         BeforeValidate12185( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable12185( ) ;
         }
         if ( AnyError == 0 )
         {
            // This compares the Z values from the last read with the stored row; any change made
            // by someone else since that read stops the update.
            CheckOptimisticConcurrency12185( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm12185( ) ;
               if ( AnyError == 0 )
               {
                  BeforeUpdate12185( ) ;
                  if ( AnyError == 0 )
                  {
                     /* Using cursor BC001239 */
                     pr_default.execute(37, new Object[] {A1365EmpTarStatus, n1559EmpTarDataInicio, A1559EmpTarDataInicio, n1565EmpTarQtdIntentos, A1565EmpTarQtdIntentos, A156EmpRuc, A1364EmpTarTipo});
                     pr_default.close(37);
                     dsDefault.SmartCacheProvider.SetUpdated("TNUC007RUTTareasAgendadas");
                     // Status 103 from the update cursor sets AnyError. The else branch below then
                     // also adds the unexpected-error message.
                     if ( (pr_default.getStatus(37) == 103) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_lock", new   Object[]  {"TNUC007RUTTareasAgendadas"}), "RecordIsLocked", 1, "");
                        AnyError = 1;
                     }
                     // DeferredUpdate12185 has no body; it sits between the write and the re-read.
                     DeferredUpdate12185( ) ;
                     if ( AnyError == 0 )
                     {
                        if ( AnyError == 0 )
                        {
                           // After a successful update, the row is re-read so that the A and Z
                           // fields match the stored values for the next concurrency check.
                           getByPrimaryKey12185( ) ;
                        }
                     }
                     else
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                        AnyError = 1;
                     }
                  }
               }
            }
            EndLevel12185( ) ;
         }
         CloseExtendedTableCursors12185( ) ;
      }

      protected void DeferredUpdate12185( )
      {
      }

      /// <summary>
      /// Delete path for one task row. It forces mode "DLT", runs no range checks, and needs the
      /// concurrency check to pass before the delete cursor runs. Only this row is removed; no
      /// dependent rows are deleted.
      /// </summary>
      protected void Delete12185( )
      {
         Gx_mode = "DLT";
         BeforeValidate12185( ) ;
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency12185( ) ;
         }
         if ( AnyError == 0 )
         {
            // This runs the modal defaults before the confirm hook. No delete-mode formulas exist
            // for this level.
            OnDeleteControls12185( ) ;
            AfterConfirm12185( ) ;
            if ( AnyError == 0 )
            {
               BeforeDelete12185( ) ;
               if ( AnyError == 0 )
               {
                  /* No cascading delete specified. */
                  /* Using cursor BC001240 */
                  pr_default.execute(38, new Object[] {A156EmpRuc, A1364EmpTarTipo});
                  pr_default.close(38);
                  dsDefault.SmartCacheProvider.SetUpdated("TNUC007RUTTareasAgendadas");
                  if ( AnyError == 0 )
                  {
                  }
                  else
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                     AnyError = 1;
                  }
               }
            }
         }
         // EndLevel runs with Gx_mode = "DLT" so that its not-insert branch closes the concurrency
         // cursor, and the previous mode is restored afterwards.
         sMode185 = Gx_mode;
         Gx_mode = "DLT";
         EndLevel12185( ) ;
         Gx_mode = sMode185;
      }

      protected void OnDeleteControls12185( )
      {
         standaloneModal12185( ) ;
         /* No delete mode formulas found. */
      }

      /// <summary>
      /// Closes level state. Outside insert mode it closes cursor 7, which
      /// CheckOptimisticConcurrency12185 opened. When any error is pending, it clears context.wjLoc
      /// and context.nUserReturn so that no redirect or return happens.
      /// </summary>
      protected void EndLevel12185( )
      {
         if ( ! IsIns() )
         {
            pr_default.close(7);
         }
         if ( AnyError != 0 )
         {
            context.wjLoc = "";
            context.nUserReturn = 0;
         }
      }

      /// <summary>
      /// Opens cursor 39 over every task row for the current A156EmpRuc and loads the first row
      /// into the A fields. RcdFound185 is 1 if a row was found and 0 if none was. The cursor stays
      /// open until ScanKeyEnd12185.
      /// </summary>
      public void ScanKeyStart12185( )
      {
         /* Using cursor BC001241 */
         pr_default.execute(39, new Object[] {A156EmpRuc});
         // The flag is reset before the status test, so an empty result leaves RcdFound185 at 0
         // and the A fields unchanged.
         RcdFound185 = 0;
         if ( (pr_default.getStatus(39) != 101) )
         {
            RcdFound185 = 1;
            A1364EmpTarTipo = BC001241_A1364EmpTarTipo[0];
            A1365EmpTarStatus = BC001241_A1365EmpTarStatus[0];
            A1559EmpTarDataInicio = BC001241_A1559EmpTarDataInicio[0];
            n1559EmpTarDataInicio = BC001241_n1559EmpTarDataInicio[0];
            A1565EmpTarQtdIntentos = BC001241_A1565EmpTarQtdIntentos[0];
            n1565EmpTarQtdIntentos = BC001241_n1565EmpTarQtdIntentos[0];
         }
      }

      /// <summary>
      /// Moves cursor 39 to the next row. The flag is cleared first, so reading past the last row
      /// ends a loop that tests RcdFound185.
      /// </summary>
      protected void ScanKeyNext12185( )
      {
         pr_default.readNext(39);
         RcdFound185 = 0;
         ScanKeyLoad12185( ) ;
      }

      /// <summary>
      /// Copies the current row of cursor 39 into the A fields if one exists. It does this under a
      /// temporary display mode and then restores the caller's mode.
      /// </summary>
      protected void ScanKeyLoad12185( )
      {
         sMode185 = Gx_mode;
         Gx_mode = "DSP";
         if ( (pr_default.getStatus(39) != 101) )
         {
            RcdFound185 = 1;
            A1364EmpTarTipo = BC001241_A1364EmpTarTipo[0];
            A1365EmpTarStatus = BC001241_A1365EmpTarStatus[0];
            A1559EmpTarDataInicio = BC001241_A1559EmpTarDataInicio[0];
            n1559EmpTarDataInicio = BC001241_n1559EmpTarDataInicio[0];
            A1565EmpTarQtdIntentos = BC001241_A1565EmpTarQtdIntentos[0];
            n1565EmpTarQtdIntentos = BC001241_n1565EmpTarQtdIntentos[0];
         }
         Gx_mode = sMode185;
      }

      /// <summary>
      /// Releases cursor 39. Call it after the scan loop, including when ScanKeyStart found no
      /// rows.
      /// </summary>
      protected void ScanKeyEnd12185( )
      {
         pr_default.close(39);
      }

      /// <summary>
      /// Rule hooks for the task level, all empty here. Each write path checks AnyError after
      /// calling them, so a rule added here that sets AnyError stops the write.
      /// </summary>
      protected void AfterConfirm12185( )
      {
         /* After Confirm Rules */
      }

      protected void BeforeInsert12185( )
      {
         /* Before Insert Rules */
      }

      protected void BeforeUpdate12185( )
      {
         /* Before Update Rules */
      }

      protected void BeforeDelete12185( )
      {
         /* Before Delete Rules */
      }

      protected void BeforeComplete12185( )
      {
         /* Before Complete Rules */
      }

      protected void BeforeValidate12185( )
      {
         /* Before Validate Rules */
      }

      protected void DisableAttributes12185( )
      {
      }

      protected void send_integrity_lvl_hashes12185( )
      {
      }

      /// <summary>
      /// Keeps the Z snapshot for notification rows. GX_JID 52 or 0 copies only the non-key mode
      /// value. GX_JID -52 copies the key and the mode after a Load. Any other value changes
      /// nothing.
      /// </summary>
      protected void ZM12167( short GX_JID )
      {
         if ( ( GX_JID == 52 ) || ( GX_JID == 0 ) )
         {
            Z1271EmpNotModo = A1271EmpNotModo;
         }
         if ( GX_JID == -52 )
         {
            Z156EmpRuc = A156EmpRuc;
            Z1270EmpNotAcao = A1270EmpNotAcao;
            Z1271EmpNotModo = A1271EmpNotModo;
         }
      }

      protected void standaloneNotModal12167( )
      {
      }

      protected void standaloneModal12167( )
      {
      }

      /// <summary>
      /// Re-reads the notification row through cursor 40. On a hit it sets RcdFound167 = 1, loads
      /// A1271EmpNotModo, and calls ZM12167(-52) so that the Z fields equal the stored row. A miss
      /// leaves RcdFound167 untouched.
      /// </summary>
      protected void Load12167( )
      {
         /* Using cursor BC001242 */
         pr_default.execute(40, new Object[] {A156EmpRuc, A1270EmpNotAcao});
         if ( (pr_default.getStatus(40) != 101) )
         {
            RcdFound167 = 1;
            A1271EmpNotModo = BC001242_A1271EmpNotModo[0];
            ZM12167( -52) ;
         }
         pr_default.close(40);
         // OnLoadActions12167 runs whether or not the row was found; it has no body.
         OnLoadActions12167( ) ;
      }

      protected void OnLoadActions12167( )
      {
      }

      /// <summary>
      /// Range checks for a notification row. Each failure adds an OutOfRange message and sets
      /// AnyError, and both checks always run, so two errors can be reported at once.
      /// </summary>
      protected void CheckExtendedTable12167( )
      {
         // This clears the dirty counter for the level before validation.
         nIsDirty_167 = 0;
         // Gx_BScreen is 1 only while the modal defaults run, and is set back to 0 before the
         // checks.
         Gx_BScreen = 1;
         standaloneModal12167( ) ;
         Gx_BScreen = 0;
         // Only A1270EmpNotAcao values 2 to 10 pass. For example, 1 or 11 fails and 10 passes.
         if ( ! ( ( A1270EmpNotAcao == 2 ) || ( A1270EmpNotAcao == 3 ) || ( A1270EmpNotAcao == 4 ) || ( A1270EmpNotAcao == 5 ) || ( A1270EmpNotAcao == 6 ) || ( A1270EmpNotAcao == 7 ) || ( A1270EmpNotAcao == 8 ) || ( A1270EmpNotAcao == 9 ) || ( A1270EmpNotAcao == 10 ) ) )
         {
            GX_msglist.addItem("Campo Categoría de la notificación fuera de rango", "OutOfRange", 1, "");
            AnyError = 1;
         }
         // A1271EmpNotModo must be 1, 2, 3 or 4; 0 and 5 fail.
         if ( ! ( ( A1271EmpNotModo == 1 ) || ( A1271EmpNotModo == 2 ) || ( A1271EmpNotModo == 3 ) || ( A1271EmpNotModo == 4 ) ) )
         {
            GX_msglist.addItem("Campo Modo de notificación fuera de rango", "OutOfRange", 1, "");
            AnyError = 1;
         }
      }

      protected void CloseExtendedTableCursors12167( )
      {
      }

      protected void enableDisable12167( )
      {
      }

      /// <summary>
      /// Checks whether a notification row exists for the key and sets RcdFound167 to 1 or 0
      /// without loading any columns.
      /// </summary>
      protected void GetKey12167( )
      {
         /* Using cursor BC001243 */
         pr_default.execute(41, new Object[] {A156EmpRuc, A1270EmpNotAcao});
         if ( (pr_default.getStatus(41) != 101) )
         {
            RcdFound167 = 1;
         }
         else
         {
            RcdFound167 = 0;
         }
         pr_default.close(41);
      }

      /// <summary>
      /// Reads one notification row by (A156EmpRuc, A1270EmpNotAcao), the same way
      /// getByPrimaryKey12185 reads a task row. On a hit it also calls Load12167, which refreshes
      /// the Z fields from the stored row. On a miss it sets RcdFound167 = 0 and resets the non-key
      /// fields.
      /// </summary>
      protected void getByPrimaryKey12167( )
      {
         /* Using cursor BC00128 */
         pr_default.execute(6, new Object[] {A156EmpRuc, A1270EmpNotAcao});
         if ( (pr_default.getStatus(6) != 101) )
         {
            ZM12167( 52) ;
            RcdFound167 = 1;
            InitializeNonKey12167( ) ;
            A1270EmpNotAcao = BC00128_A1270EmpNotAcao[0];
            A1271EmpNotModo = BC00128_A1271EmpNotModo[0];
            Z156EmpRuc = A156EmpRuc;
            Z1270EmpNotAcao = A1270EmpNotAcao;
            sMode167 = Gx_mode;
            Gx_mode = "DSP";
            standaloneModal12167( ) ;
            Load12167( ) ;
            Gx_mode = sMode167;
         }
         else
         {
            RcdFound167 = 0;
            InitializeNonKey12167( ) ;
            sMode167 = Gx_mode;
            Gx_mode = "DSP";
            standaloneModal12167( ) ;
            Gx_mode = sMode167;
         }
         if ( IsDsp() || IsDlt() )
         {
            DisableAttributes12167( ) ;
         }
         pr_default.close(6);
      }

      /// <summary>
      /// Optimistic concurrency check for notifications; insert mode skips it. Only A1271EmpNotModo
      /// is compared. Example: Z1271EmpNotModo is 1 but the stored mode is now 3, which is reported
      /// as RecordWasChanged. A missing row gives the same result. Status 103 is reported as a lock
      /// instead.
      /// </summary>
      protected void CheckOptimisticConcurrency12167( )
      {
         if ( ! IsIns( ) )
         {
            /* Using cursor BC00127 */
            pr_default.execute(5, new Object[] {A156EmpRuc, A1270EmpNotAcao});
            if ( (pr_default.getStatus(5) == 103) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_lock", new   Object[]  {"TNUC007RUTNotificacoes"}), "RecordIsLocked", 1, "");
               AnyError = 1;
            }
            else if ( (pr_default.getStatus(5) == 101) || ( Z1271EmpNotModo != BC00127_A1271EmpNotModo[0] ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   Object[]  {"TNUC007RUTNotificacoes"}), "RecordWasChanged", 1, "");
               AnyError = 1;
            }
         }
      }

      /// <summary>
      /// Insert path for one notification row. It runs the gated steps in the same order as
      /// Insert12185 and ends by inserting the key and the mode through cursor 42.
      /// </summary>
      protected void Insert12167( )
      {
         BeforeValidate12167( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable12167( ) ;
         }
         if ( AnyError == 0 )
         {
            ZM12167( 0) ;
            CheckOptimisticConcurrency12167( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm12167( ) ;
               if ( AnyError == 0 )
               {
                  BeforeInsert12167( ) ;
                  if ( AnyError == 0 )
                  {
                     /* Using cursor BC001244 */
                     pr_default.execute(42, new Object[] {A156EmpRuc, A1270EmpNotAcao, A1271EmpNotModo});
                     pr_default.close(42);
                     dsDefault.SmartCacheProvider.SetUpdated("TNUC007RUTNotificacoes");
                     // Status 1 from cursor 42 is reported as a duplicate primary key.
                     if ( (pr_default.getStatus(42) == 1) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
                        AnyError = 1;
                     }
                     if ( AnyError == 0 )
                     {
                        if ( AnyError == 0 )
                        {
                        }
                     }
                  }
                  else
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                     AnyError = 1;
                  }
               }
            }
            else
            {
               // This reloads the stored row when the concurrency check rejected the insert.
               Load12167( ) ;
            }
            EndLevel12167( ) ;
         }
         CloseExtendedTableCursors12167( ) ;
      }

      /// <summary>
      /// Update path for one notification row. Only A1271EmpNotModo is written, and the row is
      /// located by the two key values that follow it in the parameter list.
      /// </summary>
      protected void Update12167( )
      {
         BeforeValidate12167( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable12167( ) ;
         }
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency12167( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm12167( ) ;
               if ( AnyError == 0 )
               {
                  BeforeUpdate12167( ) ;
                  if ( AnyError == 0 )
                  {
                     /* Using cursor BC001245 */
                     pr_default.execute(43, new Object[] {A1271EmpNotModo, A156EmpRuc, A1270EmpNotAcao});
                     pr_default.close(43);
                     dsDefault.SmartCacheProvider.SetUpdated("TNUC007RUTNotificacoes");
                     // A lock on the update sets AnyError; the else branch below then adds the
                     // unexpected-error message as well.
                     if ( (pr_default.getStatus(43) == 103) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_lock", new   Object[]  {"TNUC007RUTNotificacoes"}), "RecordIsLocked", 1, "");
                        AnyError = 1;
                     }
                     DeferredUpdate12167( ) ;
                     if ( AnyError == 0 )
                     {
                        if ( AnyError == 0 )
                        {
                           // The row is re-read so that the Z snapshot matches the updated row.
                           getByPrimaryKey12167( ) ;
                        }
                     }
                     else
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                        AnyError = 1;
                     }
                  }
               }
            }
            EndLevel12167( ) ;
         }
         CloseExtendedTableCursors12167( ) ;
      }

      protected void DeferredUpdate12167( )
      {
      }

      /// <summary>
      /// Delete path for one notification row. Like Delete12185, it forces "DLT", skips the range
      /// checks and deletes only after the concurrency check passes.
      /// </summary>
      protected void Delete12167( )
      {
         Gx_mode = "DLT";
         BeforeValidate12167( ) ;
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency12167( ) ;
         }
         if ( AnyError == 0 )
         {
            OnDeleteControls12167( ) ;
            AfterConfirm12167( ) ;
            if ( AnyError == 0 )
            {
               BeforeDelete12167( ) ;
               if ( AnyError == 0 )
               {
                  /* No cascading delete specified. */
                  /* Using cursor BC001246 */
                  pr_default.execute(44, new Object[] {A156EmpRuc, A1270EmpNotAcao});
                  pr_default.close(44);
                  dsDefault.SmartCacheProvider.SetUpdated("TNUC007RUTNotificacoes");
                  if ( AnyError == 0 )
                  {
                  }
                  else
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                     AnyError = 1;
                  }
               }
            }
         }
         // EndLevel12167 runs in "DLT" so that cursor 5 is closed, and then the caller's mode is
         // restored.
         sMode167 = Gx_mode;
         Gx_mode = "DLT";
         EndLevel12167( ) ;
         Gx_mode = sMode167;
      }

      protected void OnDeleteControls12167( )
      {
         standaloneModal12167( ) ;
         /* No delete mode formulas found. */
      }

      /// <summary>
      /// Closes cursor 5 outside insert mode. When AnyError is set, it clears the redirect location
      /// and the return flag.
      /// </summary>
      protected void EndLevel12167( )
      {
         if ( ! IsIns() )
         {
            pr_default.close(5);
         }
         if ( AnyError != 0 )
         {
            context.wjLoc = "";
            context.nUserReturn = 0;
         }
      }

      /// <summary>
      /// Opens cursor 45 over every notification row for A156EmpRuc and loads the first one.
      /// Callers then loop on ScanKeyNext12167 and finish with ScanKeyEnd12167.
      /// </summary>
      public void ScanKeyStart12167( )
      {
         /* Using cursor BC001247 */
         pr_default.execute(45, new Object[] {A156EmpRuc});
         RcdFound167 = 0;
         if ( (pr_default.getStatus(45) != 101) )
         {
            RcdFound167 = 1;
            A1270EmpNotAcao = BC001247_A1270EmpNotAcao[0];
            A1271EmpNotModo = BC001247_A1271EmpNotModo[0];
         }
      }

      /// <summary>
      /// Advances cursor 45. RcdFound167 stays 0 once the rows are used up.
      /// </summary>
      protected void ScanKeyNext12167( )
      {
         pr_default.readNext(45);
         RcdFound167 = 0;
         ScanKeyLoad12167( ) ;
      }

      /// <summary>
      /// Copies the current cursor 45 row into the A fields under a temporary display mode.
      /// </summary>
      protected void ScanKeyLoad12167( )
      {
         sMode167 = Gx_mode;
         Gx_mode = "DSP";
         if ( (pr_default.getStatus(45) != 101) )
         {
            RcdFound167 = 1;
            A1270EmpNotAcao = BC001247_A1270EmpNotAcao[0];
            A1271EmpNotModo = BC001247_A1271EmpNotModo[0];
         }
         Gx_mode = sMode167;
      }

      /// <summary>
      /// Closes cursor 45 and must follow every ScanKeyStart12167.
      /// </summary>
      protected void ScanKeyEnd12167( )
      {
         pr_default.close(45);
      }

      protected void AfterConfirm12167( )
      {
         /* After Confirm Rules */
      }

      protected void BeforeInsert12167( )
      {
         /* Before Insert Rules */
      }

      protected void BeforeUpdate12167( )
      {
         /* Before Update Rules */
      }

      protected void BeforeDelete12167( )
      {
         /* Before Delete Rules */
      }

      protected void BeforeComplete12167( )
      {
         /* Before Complete Rules */
      }

      protected void BeforeValidate12167( )
      {
         /* Before Validate Rules */
      }

      protected void DisableAttributes12167( )
      {
      }

      protected void send_integrity_lvl_hashes12167( )
      {
      }

      /// <summary>
      /// Keeps the Z snapshot for report rows. GX_JID 53 or 0 copies A2001EmpInfEnviar and
      /// A2002EmpInfDatUltimo. GX_JID -53 also copies both key fields.
      /// </summary>
      protected void ZM12250( short GX_JID )
      {
         if ( ( GX_JID == 53 ) || ( GX_JID == 0 ) )
         {
            Z2001EmpInfEnviar = A2001EmpInfEnviar;
            Z2002EmpInfDatUltimo = A2002EmpInfDatUltimo;
         }
         // The -53 branch runs from Load12250 after the row is read, so the Z fields match the
         // stored row.
         if ( GX_JID == -53 )
         {
            Z156EmpRuc = A156EmpRuc;
            Z2000EmpInfTipo = A2000EmpInfTipo;
            Z2001EmpInfEnviar = A2001EmpInfEnviar;
            Z2002EmpInfDatUltimo = A2002EmpInfDatUltimo;
         }
      }

      protected void standaloneNotModal12250( )
      {
      }

      protected void standaloneModal12250( )
      {
      }

      /// <summary>
      /// Re-reads the report row through cursor 46. On a hit it sets RcdFound250 = 1, loads the
      /// send flag, the last date and its null flag, and refreshes the Z fields. A miss leaves
      /// RcdFound250 as it was.
      /// </summary>
      protected void Load12250( )
      {
         /* Using cursor BC001248 */
         pr_default.execute(46, new Object[] {A156EmpRuc, A2000EmpInfTipo});
         if ( (pr_default.getStatus(46) != 101) )
         {
            RcdFound250 = 1;
            A2001EmpInfEnviar = BC001248_A2001EmpInfEnviar[0];
            A2002EmpInfDatUltimo = BC001248_A2002EmpInfDatUltimo[0];
            n2002EmpInfDatUltimo = BC001248_n2002EmpInfDatUltimo[0];
            ZM12250( -53) ;
         }
         pr_default.close(46);
         OnLoadActions12250( ) ;
      }

      protected void OnLoadActions12250( )
      {
      }

      /// <summary>
      /// Range checks for a report row. All three checks run and each failure adds its own
      /// OutOfRange message.
      /// </summary>
      protected void CheckExtendedTable12250( )
      {
         nIsDirty_250 = 0;
         Gx_BScreen = 1;
         standaloneModal12250( ) ;
         Gx_BScreen = 0;
         // A2000EmpInfTipo must be 1, 2 or 3.
         if ( ! ( ( A2000EmpInfTipo == 1 ) || ( A2000EmpInfTipo == 2 ) || ( A2000EmpInfTipo == 3 ) ) )
         {
            GX_msglist.addItem("Campo Indica qual é o Informe que está sendo configurado. fuera de rango", "OutOfRange", 1, "");
            AnyError = 1;
         }
         // The send flag must equal exactly "S" or "N". Any other string fails, including a
         // lowercase value or one with a different length.
         if ( ! ( ( StringUtil.StrCmp(A2001EmpInfEnviar, "S") == 0 ) || ( StringUtil.StrCmp(A2001EmpInfEnviar, "N") == 0 ) ) )
         {
            GX_msglist.addItem("Campo Indica se o informe está configurado para ser enviado ou não. fuera de rango", "OutOfRange", 1, "");
            AnyError = 1;
         }
         // The date passes if it is DateTime.MinValue, which the code treats as empty, or if it is
         // on or after 1753-01-01. For example, 1700-05-01 fails and 1753-01-01 passes.
         if ( ! ( (DateTime.MinValue==A2002EmpInfDatUltimo) || ( A2002EmpInfDatUltimo >= context.localUtil.YMDToD( 1753, 1, 1) ) ) )
         {
            GX_msglist.addItem("Campo Data do último relatório gerado/enviado. fuera de rango", "OutOfRange", 1, "");
            AnyError = 1;
         }
      }

      protected void CloseExtendedTableCursors12250( )
      {
      }

      protected void enableDisable12250( )
      {
      }

      /// <summary>
      /// Sets RcdFound250 to 1 or 0 according to whether a report row exists for the key; no
      /// columns are loaded.
      /// </summary>
      protected void GetKey12250( )
      {
         /* Using cursor BC001249 */
         pr_default.execute(47, new Object[] {A156EmpRuc, A2000EmpInfTipo});
         if ( (pr_default.getStatus(47) != 101) )
         {
            RcdFound250 = 1;
         }
         else
         {
            RcdFound250 = 0;
         }
         pr_default.close(47);
      }

      /// <summary>
      /// Reads one report row by (A156EmpRuc, A2000EmpInfTipo), the same way as the other
      /// getByPrimaryKey methods. On a hit it fills the A fields and calls Load12250 to refresh the
      /// Z snapshot. On a miss it sets RcdFound250 = 0 and resets the non-key fields.
      /// </summary>
      protected void getByPrimaryKey12250( )
      {
         /* Using cursor BC00126 */
         pr_default.execute(4, new Object[] {A156EmpRuc, A2000EmpInfTipo});
         if ( (pr_default.getStatus(4) != 101) )
         {
            // Snapshots the current non-key values before the cursor overwrites them; Load12250
            // then replaces the snapshot with the stored values.
            ZM12250( 53) ;
            RcdFound250 = 1;
            InitializeNonKey12250( ) ;
            A2000EmpInfTipo = BC00126_A2000EmpInfTipo[0];
            A2001EmpInfEnviar = BC00126_A2001EmpInfEnviar[0];
            A2002EmpInfDatUltimo = BC00126_A2002EmpInfDatUltimo[0];
            n2002EmpInfDatUltimo = BC00126_n2002EmpInfDatUltimo[0];
            Z156EmpRuc = A156EmpRuc;
            Z2000EmpInfTipo = A2000EmpInfTipo;
            sMode250 = Gx_mode;
            Gx_mode = "DSP";
            standaloneModal12250( ) ;
            Load12250( ) ;
            Gx_mode = sMode250;
         }
         else
         {
            RcdFound250 = 0;
            InitializeNonKey12250( ) ;
            sMode250 = Gx_mode;
            Gx_mode = "DSP";
            standaloneModal12250( ) ;
            Gx_mode = sMode250;
         }
         if ( IsDsp() || IsDlt() )
         {
            DisableAttributes12250( ) ;
         }
         pr_default.close(4);
      }

      /// <summary>
      /// Optimistic concurrency check for reports; insert mode skips it. Both the send flag and the
      /// last-report date are compared with their Z values. A mismatch or a missing row reports
      /// RecordWasChanged, and status 103 reports RecordIsLocked. Cursor 3 stays open until
      /// EndLevel12250.
      /// </summary>
      protected void CheckOptimisticConcurrency12250( )
      {
         if ( ! IsIns( ) )
         {
            /* Using cursor BC00125 */
            pr_default.execute(3, new Object[] {A156EmpRuc, A2000EmpInfTipo});
            if ( (pr_default.getStatus(3) == 103) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_lock", new   Object[]  {"TNUC007RUTInformes"}), "RecordIsLocked", 1, "");
               AnyError = 1;
            }
            else if ( (pr_default.getStatus(3) == 101) || ( StringUtil.StrCmp(Z2001EmpInfEnviar, BC00125_A2001EmpInfEnviar[0]) != 0 ) || ( Z2002EmpInfDatUltimo != BC00125_A2002EmpInfDatUltimo[0] ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   Object[]  {"TNUC007RUTInformes"}), "RecordWasChanged", 1, "");
               AnyError = 1;
            }
         }
      }

      /// <summary>
      /// Insert path for one report row. The null flag n2002EmpInfDatUltimo is passed just before
      /// the date, so the cursor can store the date as null.
      /// </summary>
      protected void Insert12250( )
      {
         BeforeValidate12250( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable12250( ) ;
         }
         if ( AnyError == 0 )
         {
            ZM12250( 0) ;
            CheckOptimisticConcurrency12250( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm12250( ) ;
               if ( AnyError == 0 )
               {
                  BeforeInsert12250( ) ;
                  if ( AnyError == 0 )
                  {
                     /* Using cursor BC001250 */
                     pr_default.execute(48, new Object[] {A156EmpRuc, A2000EmpInfTipo, A2001EmpInfEnviar, n2002EmpInfDatUltimo, A2002EmpInfDatUltimo});
                     pr_default.close(48);
                     dsDefault.SmartCacheProvider.SetUpdated("TNUC007RUTInformes");
                     // Status 1 from cursor 48 is reported as a duplicate primary key.
                     if ( (pr_default.getStatus(48) == 1) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
                        AnyError = 1;
                     }
                     if ( AnyError == 0 )
                     {
                        if ( AnyError == 0 )
                        {
                        }
                     }
                  }
                  else
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                     AnyError = 1;
                  }
               }
            }
            else
            {
               // This reloads the stored row when the concurrency check rejects the insert.
               Load12250( ) ;
            }
            EndLevel12250( ) ;
         }
         CloseExtendedTableCursors12250( ) ;
      }

      /// <summary>
      /// Update path for one report row. It writes the send flag and the date with its null flag,
      /// then re-reads the row if no error occurred.
      /// </summary>
      protected void Update12250( )
      {
         BeforeValidate12250( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable12250( ) ;
         }
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency12250( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm12250( ) ;
               if ( AnyError == 0 )
               {
                  BeforeUpdate12250( ) ;
                  if ( AnyError == 0 )
                  {
                     /* Using cursor BC001251 */
                     pr_default.execute(49, new Object[] {A2001EmpInfEnviar, n2002EmpInfDatUltimo, A2002EmpInfDatUltimo, A156EmpRuc, A2000EmpInfTipo});
                     pr_default.close(49);
                     dsDefault.SmartCacheProvider.SetUpdated("TNUC007RUTInformes");
                     // A lock here sets AnyError, and the else branch below then also adds the
                     // unexpected-error message.
                     if ( (pr_default.getStatus(49) == 103) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_lock", new   Object[]  {"TNUC007RUTInformes"}), "RecordIsLocked", 1, "");
                        AnyError = 1;
                     }
                     DeferredUpdate12250( ) ;
                     if ( AnyError == 0 )
                     {
                        if ( AnyError == 0 )
                        {
                           // This refreshes the A and Z fields from the updated row.
                           getByPrimaryKey12250( ) ;
                        }
                     }
                     else
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                        AnyError = 1;
                     }
                  }
               }
            }
            EndLevel12250( ) ;
         }
         CloseExtendedTableCursors12250( ) ;
      }

      protected void DeferredUpdate12250( )
      {
      }

      /// <summary>
      /// Delete path for one report row. It forces "DLT", skips the range checks, and deletes
      /// through cursor 50 only after the concurrency check passes.
      /// </summary>
      protected void Delete12250( )
      {
         Gx_mode = "DLT";
         BeforeValidate12250( ) ;
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency12250( ) ;
         }
         if ( AnyError == 0 )
         {
            OnDeleteControls12250( ) ;
            AfterConfirm12250( ) ;
            if ( AnyError == 0 )
            {
               BeforeDelete12250( ) ;
               if ( AnyError == 0 )
               {
                  /* No cascading delete specified. */
                  /* Using cursor BC001252 */
                  pr_default.execute(50, new Object[] {A156EmpRuc, A2000EmpInfTipo});
                  pr_default.close(50);
                  dsDefault.SmartCacheProvider.SetUpdated("TNUC007RUTInformes");
                  if ( AnyError == 0 )
                  {
                  }
                  else
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                     AnyError = 1;
                  }
               }
            }
         }
         // EndLevel12250 must see "DLT" so that it closes cursor 3; the saved mode is restored
         // afterwards.
         sMode250 = Gx_mode;
         Gx_mode = "DLT";
         EndLevel12250( ) ;
         Gx_mode = sMode250;
      }

      protected void OnDeleteControls12250( )
      {
         standaloneModal12250( ) ;
         /* No delete mode formulas found. */
      }

      /// <summary>
      /// Closes cursor 3 outside insert mode. When AnyError is set, it clears context.wjLoc and
      /// context.nUserReturn.
      /// </summary>
      protected void EndLevel12250( )
      {
         if ( ! IsIns() )
         {
            pr_default.close(3);
         }
         if ( AnyError != 0 )
         {
            context.wjLoc = "";
            context.nUserReturn = 0;
         }
      }

   }

}
