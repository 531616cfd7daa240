/*
 * Persists three child levels of the tnuc007rut_bc business component, each keyed by the parent
 * A156EmpRuc plus its own key: level 185 writes TNUC007RUTTareasAgendadas keyed by
 * A1364EmpTarTipo, level 167 writes TNUC007RUTNotificacoes keyed by A1270EmpNotAcao, and level 250
 * is keyed by A2000EmpInfTipo. Each level follows one pattern: A fields hold current values, Z
 * fields hold a snapshot taken by the ZM methods, and n fields carry the null flag passed beside
 * each nullable value. Insert, Update and Delete chain validation, the optimistic concurrency
 * check and a numbered pr_default cursor, skipping later steps once AnyError is set, and finish
 * through EndLevel, which closes the concurrency cursor. The ScanKey methods walk all rows of a
 * level for one parent key through a cursor opened by ScanKeyStart and closed by ScanKeyEnd.
 */
using System;
using GeneXus.Mail;
using GeneXus.Http;
using GeneXus.Db;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
namespace GeneXus.Programs {
public partial class tnuc007rut_bc : GXHttpHandler, IGxSilentTrn
{
   /// <summary>
   /// Validates the task row's domain ranges. Each failing check adds its own OutOfRange message
   /// and sets AnyError without returning, so one call can report several errors at once.
   /// </summary>
   protected void CheckExtendedTable12185( )
   {
      // Gx_BScreen is 1 only while standaloneModal12185 runs and is reset to 0 right after it.
      Gx_BScreen = 1;
      standaloneModal12185( ) ;
      Gx_BScreen = 0;
      // Accepted task types are 1 to 3 and 5 to 36. For example A1364EmpTarTipo = 4 matches none
      // of the comparisons, so the negated condition is true and the error is added; 37 fails the
      // same way.
      if ( ! ( ( A1364EmpTarTipo == 1 ) || ( A1364EmpTarTipo == 2 ) || ( A1364EmpTarTipo == 3 ) || ( A1364EmpTarTipo == 5 ) || ( A1364EmpTarTipo == 6 ) || ( A1364EmpTarTipo == 7 ) || ( A1364EmpTarTipo == 8 ) || ( A1364EmpTarTipo == 9 ) || ( A1364EmpTarTipo == 10 ) || ( A1364EmpTarTipo == 11 ) || ( A1364EmpTarTipo == 12 ) || ( A1364EmpTarTipo == 13 ) || ( A1364EmpTarTipo == 14 ) || ( A1364EmpTarTipo == 15 ) || ( A1364EmpTarTipo == 16 ) || ( A1364EmpTarTipo == 17 ) || ( A1364EmpTarTipo == 18 ) || ( A1364EmpTarTipo == 19 ) || ( A1364EmpTarTipo == 20 ) || ( A1364EmpTarTipo == 21 ) || ( A1364EmpTarTipo == 22 ) || ( A1364EmpTarTipo == 23 ) || ( A1364EmpTarTipo == 24 ) || ( A1364EmpTarTipo == 25 ) || ( A1364EmpTarTipo == 26 ) || ( A1364EmpTarTipo == 27 ) || ( A1364EmpTarTipo == 28 ) || ( A1364EmpTarTipo == 29 ) || ( A1364EmpTarTipo == 30 ) || ( A1364EmpTarTipo == 31 ) || ( A1364EmpTarTipo == 32 ) || ( A1364EmpTarTipo == 33 ) || ( A1364EmpTarTipo == 34 ) || ( A1364EmpTarTipo == 35 ) || ( A1364EmpTarTipo == 36 ) ) )
      {
         GX_msglist.addItem("Campo Tarea Agendada  fuera de rango", "OutOfRange", 1, "");
         AnyError = 1;
      }
      // Status is compared as exact strings, so only "A" or "I" pass; a lowercase or padded value
      // is rejected.
      if ( ! ( ( StringUtil.StrCmp(A1365EmpTarStatus, "A") == 0 ) || ( StringUtil.StrCmp(A1365EmpTarStatus, "I") == 0 ) ) )
      {
         GX_msglist.addItem("Campo Estado de la tarea fuera de rango", "OutOfRange", 1, "");
         AnyError = 1;
      }
      // An empty start date (DateTime.MinValue) is accepted; any other value has its time part
      // removed and must not fall before the lower bound built by YMDToD.
      if ( ! ( (DateTime.MinValue==A1559EmpTarDataInicio) || ( DateTimeUtil.ResetTime ( A1559EmpTarDataInicio ) >= DateTimeUtil.ResetTime ( context.localUtil.YMDToD( 1753, 1, 1) ) ) ) )
      {
         GX_msglist.addItem("Campo Data de inicio da execução da tarefa para essa empresa fuera de rango", "OutOfRange", 1, "");
         AnyError = 1;
      }
   }

   /// <summary>
   /// The extended-table check opens no cursor, so there is nothing to close here.
   /// </summary>
   protected void CloseExtendedTableCursors12185( )
   {
   }

   protected void enableDisable12185( )
   {
   }

   /// <summary>
   /// Existence check only: looks up the row by parent key and task type and sets RcdFound185
   /// without copying any column into the A fields.
   /// </summary>
   protected void GetKey12185( )
   {
      /* Using cursor BC001237 */
      pr_default.execute(35, new Object[] {n156EmpRuc, A156EmpRuc, A1364EmpTarTipo});
      // Status 101 is treated as no row throughout this class; any other status counts as found.
      if ( (pr_default.getStatus(35) != 101) )
      {
         RcdFound185 = 1;
      }
      else
      {
         RcdFound185 = 0;
      }
      pr_default.close(35);
   }

   /// <summary>
   /// Loads the row for the current key into the A fields and records the key in the Z fields. When
   /// the row is missing, non-key fields are reset and RcdFound185 is 0, so callers can tell the
   /// two outcomes apart.
   /// </summary>
   protected void getByPrimaryKey12185( )
   {
      /* Using cursor BC001210 */
      pr_default.execute(8, new Object[] {n156EmpRuc, A156EmpRuc, A1364EmpTarTipo});
      if ( (pr_default.getStatus(8) != 101) )
      {
         // ZM12185 with 56 runs before the columns are copied in, so it sees the values held
         // before this read.
         ZM12185( 56) ;
         RcdFound185 = 1;
         InitializeNonKey12185( ) ;
         A1364EmpTarTipo = BC001210_A1364EmpTarTipo[0];
         A1365EmpTarStatus = BC001210_A1365EmpTarStatus[0];
         A1559EmpTarDataInicio = BC001210_A1559EmpTarDataInicio[0];
         n1559EmpTarDataInicio = BC001210_n1559EmpTarDataInicio[0];
         A1565EmpTarQtdIntentos = BC001210_A1565EmpTarQtdIntentos[0];
         n1565EmpTarQtdIntentos = BC001210_n1565EmpTarQtdIntentos[0];
         Z156EmpRuc = A156EmpRuc;
         Z1364EmpTarTipo = A1364EmpTarTipo;
         // Mode is switched to DSP only around standaloneModal12185 and Load12185 and restored
         // afterwards, so the caller's mode is unchanged on return.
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
      if ( ! IsDsp( ) && ! IsDlt( ) )
      {
         DisableAttributes12185( ) ;
      }
      // Cursor 8 is closed on both branches, after its buffers have been copied out.
      pr_default.close(8);
   }

   /// <summary>
   /// Skipped in insert mode, where there is no stored row to compare. Otherwise rereads the row
   /// with cursor 7 and compares each non-key column with its Z snapshot, the date without its time
   /// part. Cursor 7 is left open here and closed by EndLevel12185.
   /// </summary>
   protected void CheckOptimisticConcurrency12185( )
   {
      if ( ! IsIns( ) )
      {
         /* Using cursor BC00129 */
         pr_default.execute(7, new Object[] {n156EmpRuc, A156EmpRuc, A1364EmpTarTipo});
         // Status 103 is handled as a lock held elsewhere and reported separately from a changed
         // row.
         if ( (pr_default.getStatus(7) == 103) )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_lock", new   Object[]  {"TNUC007RUTTareasAgendadas"}), "RecordIsLocked", 1, "");
            AnyError = 1;
         }
         else
         {
            // A missing row (status 101) is also reported as RecordWasChanged, so a row removed
            // meanwhile fails the check just like one whose columns differ.
            if ( (pr_default.getStatus(7) == 101) || ( StringUtil.StrCmp(Z1365EmpTarStatus, BC00129_A1365EmpTarStatus[0]) != 0 ) || ( DateTimeUtil.ResetTime ( Z1559EmpTarDataInicio ) != DateTimeUtil.ResetTime ( BC00129_A1559EmpTarDataInicio[0] ) ) || ( Z1565EmpTarQtdIntentos != BC00129_A1565EmpTarQtdIntentos[0] ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   Object[]  {"TNUC007RUTTareasAgendadas"}), "RecordWasChanged", 1, "");
               AnyError = 1;
            }
         }
      }
   }

   /// <summary>
   /// Each step runs only while AnyError is still 0, so the first failing validation or check
   /// prevents the insert cursor from executing.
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
         // ZM12185(0) snapshots the current values into Z before the concurrency check.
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
                  pr_default.execute(36, new Object[] {n156EmpRuc, A156EmpRuc, A1364EmpTarTipo, A1365EmpTarStatus, n1559EmpTarDataInicio, A1559EmpTarDataInicio, n1565EmpTarQtdIntentos, A1565EmpTarQtdIntentos});
                  // Cursor 36 receives the key columns first and then the non-key columns, each
                  // nullable value preceded by its n flag; afterwards the table is marked updated
                  // in the SmartCacheProvider.
                  pr_default.close(36);
                  pr_default.SmartCacheProvider.SetUpdated("TNUC007RUTTareasAgendadas");
                  // Status 1 from the insert is reported as DuplicatePrimaryKey: a row with the
                  // same parent key and task type already exists.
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
            // When the concurrency check fails, the stored values are reloaded into the A fields
            // through Load12185.
            Load12185( ) ;
         }
         // EndLevel12185 runs whether or not an error occurred; it is what closes cursor 7 opened
         // by the concurrency check.
         EndLevel12185( ) ;
      }
      CloseExtendedTableCursors12185( ) ;
   }

   /// <summary>
   /// Same chain as the insert, except no ZM snapshot is taken, cursor 37 takes the non-key columns
   /// first and the key columns last, and on success the row is reread.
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
                  pr_default.execute(37, new Object[] {A1365EmpTarStatus, n1559EmpTarDataInicio, A1559EmpTarDataInicio, n1565EmpTarQtdIntentos, A1565EmpTarQtdIntentos, n156EmpRuc, A156EmpRuc, A1364EmpTarTipo});
                  pr_default.close(37);
                  pr_default.SmartCacheProvider.SetUpdated("TNUC007RUTTareasAgendadas");
                  // Status 103 from the update is reported as a lock.
                  if ( (pr_default.getStatus(37) == 103) )
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_lock", new   Object[]  {"TNUC007RUTTareasAgendadas"}), "RecordIsLocked", 1, "");
                     AnyError = 1;
                  }
                  DeferredUpdate12185( ) ;
                  if ( AnyError == 0 )
                  {
                     if ( AnyError == 0 )
                     {
                        // Rereading through getByPrimaryKey12185 refreshes the A and Z fields from
                        // the stored row, so a following update compares against what was just
                        // written.
                        getByPrimaryKey12185( ) ;
                     }
                  }
                  else
                  {
                     // Reached whenever AnyError is set after the update cursor, including the
                     // lock case above, so a lock produces both the lock message and this generic
                     // one.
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
   /// Mode is forced to DLT first, so IsIns() is false and the concurrency check always runs for a
   /// delete. No range validation is done on this path.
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
         OnDeleteControls12185( ) ;
         AfterConfirm12185( ) ;
         if ( AnyError == 0 )
         {
            BeforeDelete12185( ) ;
            if ( AnyError == 0 )
            {
               /* Using cursor BC001240 */
               pr_default.execute(38, new Object[] {n156EmpRuc, A156EmpRuc, A1364EmpTarTipo});
               pr_default.close(38);
               pr_default.SmartCacheProvider.SetUpdated("TNUC007RUTTareasAgendadas");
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
      // Gx_mode is already DLT from the start of the method, so the save and restore around
      // EndLevel12185 leaves it DLT on return.
      sMode185 = Gx_mode;
      Gx_mode = "DLT";
      EndLevel12185( ) ;
      Gx_mode = sMode185;
   }

   /// <summary>
   /// Only reruns standaloneModal12185; no other rows are checked before the delete.
   /// </summary>
   protected void OnDeleteControls12185( )
   {
      standaloneModal12185( ) ;
   }

   /// <summary>
   /// Closes cursor 7 except in insert mode, where the concurrency check never opened it. On any
   /// error it clears context.wjLoc and context.nUserReturn.
   /// </summary>
   protected void EndLevel12185( )
   {
      if ( ! IsIns( ) )
      {
         pr_default.close(7);
      }
      if ( AnyError != 0 )
      {
         context.wjLoc = "";
         context.nUserReturn = (short)(0);
      }
   }

   /// <summary>
   /// Opens cursor 39 over every task row of the current parent key and loads the first one;
   /// RcdFound185 is 1 while a row is positioned. The cursor stays open for ScanKeyNext12185 and is
   /// closed only by ScanKeyEnd12185.
   /// </summary>
   public void ScanKeyStart12185( )
   {
      /* Using cursor BC001241 */
      pr_default.execute(39, new Object[] {n156EmpRuc, A156EmpRuc});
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
   /// Advances cursor 39 and resets RcdFound185, so ScanKeyLoad12185 sets it back to 1 only when
   /// another row was read.
   /// </summary>
   protected void ScanKeyNext12185( )
   {
      /* Scan next routine */
      pr_default.readNext(39);
      RcdFound185 = 0;
      ScanKeyLoad12185( ) ;
   }

   /// <summary>
   /// Copies the current row of cursor 39 into the A fields and leaves them untouched once the
   /// cursor is exhausted; the switch to DSP is undone before return.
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

   protected void ScanKeyEnd12185( )
   {
      pr_default.close(39);
   }

   /// <summary>
   /// This hook and the others down to send_integrity_lvl_hashes12185 are empty, so their calls in
   /// Insert, Update and Delete never set AnyError.
   /// </summary>
   protected void AfterConfirm12185( )
   {
   }

   protected void BeforeInsert12185( )
   {
   }

   protected void BeforeUpdate12185( )
   {
   }

   protected void BeforeDelete12185( )
   {
   }

   protected void BeforeComplete12185( )
   {
   }

   protected void BeforeValidate12185( )
   {
   }

   protected void DisableAttributes12185( )
   {
   }

   protected void send_integrity_lvl_hashes12185( )
   {
   }

   /// <summary>
   /// Snapshots A into Z: JID 57 or 0 copies only the non-key columns, JID -57 also copies both key
   /// columns, and any other JID copies nothing.
   /// </summary>
   protected void ZM12167( short GX_JID )
   {
      if ( ( GX_JID == 57 ) || ( GX_JID == 0 ) )
      {
         Z1271EmpNotModo = A1271EmpNotModo;
         Z2301EmpNotSuporteLink = A2301EmpNotSuporteLink;
      }
      if ( GX_JID == -57 )
      {
         Z156EmpRuc = A156EmpRuc;
         Z1270EmpNotAcao = A1270EmpNotAcao;
         Z1271EmpNotModo = A1271EmpNotModo;
         Z2301EmpNotSuporteLink = A2301EmpNotSuporteLink;
      }
   }

   protected void standaloneNotModal12167( )
   {
   }

   protected void standaloneModal12167( )
   {
   }

   /// <summary>
   /// Reads the notification row for the current key. When found, ZM12167(-57) snapshots key and
   /// non-key values so a later concurrency check compares against what was read; when not found
   /// the A fields are left as they were.
   /// </summary>
   protected void Load12167( )
   {
      /* Using cursor BC001242 */
      pr_default.execute(40, new Object[] {n156EmpRuc, A156EmpRuc, A1270EmpNotAcao});
      if ( (pr_default.getStatus(40) != 101) )
      {
         RcdFound167 = 1;
         A1271EmpNotModo = BC001242_A1271EmpNotModo[0];
         A2301EmpNotSuporteLink = BC001242_A2301EmpNotSuporteLink[0];
         n2301EmpNotSuporteLink = BC001242_n2301EmpNotSuporteLink[0];
         ZM12167( -57) ;
      }
      pr_default.close(40);
      OnLoadActions12167( ) ;
   }

   protected void OnLoadActions12167( )
   {
   }

   /// <summary>
   /// Category must be 2 through 10 and mode 1 through 4. For example A1270EmpNotAcao = 1 fails
   /// every comparison and adds the category error; both checks always run, so both messages can
   /// appear together.
   /// </summary>
   protected void CheckExtendedTable12167( )
   {
      Gx_BScreen = 1;
      standaloneModal12167( ) ;
      Gx_BScreen = 0;
      if ( ! ( ( A1270EmpNotAcao == 2 ) || ( A1270EmpNotAcao == 3 ) || ( A1270EmpNotAcao == 4 ) || ( A1270EmpNotAcao == 5 ) || ( A1270EmpNotAcao == 6 ) || ( A1270EmpNotAcao == 7 ) || ( A1270EmpNotAcao == 8 ) || ( A1270EmpNotAcao == 9 ) || ( A1270EmpNotAcao == 10 ) ) )
      {
         GX_msglist.addItem("Campo Categoría de la notificación fuera de rango", "OutOfRange", 1, "");
         AnyError = 1;
      }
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

   protected void GetKey12167( )
   {
      /* Using cursor BC001243 */
      pr_default.execute(41, new Object[] {n156EmpRuc, A156EmpRuc, A1270EmpNotAcao});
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
   /// Trace on a found row: ZM12167(57) first copies the old non-key values to Z, the row then
   /// replaces the A fields, and Load12167 rereads the same key and calls ZM12167(-57), so Z ends
   /// up holding the stored row.
   /// </summary>
   protected void getByPrimaryKey12167( )
   {
      /* Using cursor BC00128 */
      pr_default.execute(6, new Object[] {n156EmpRuc, A156EmpRuc, A1270EmpNotAcao});
      if ( (pr_default.getStatus(6) != 101) )
      {
         ZM12167( 57) ;
         RcdFound167 = 1;
         InitializeNonKey12167( ) ;
         A1270EmpNotAcao = BC00128_A1270EmpNotAcao[0];
         A1271EmpNotModo = BC00128_A1271EmpNotModo[0];
         A2301EmpNotSuporteLink = BC00128_A2301EmpNotSuporteLink[0];
         n2301EmpNotSuporteLink = BC00128_n2301EmpNotSuporteLink[0];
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
      if ( ! IsDsp( ) && ! IsDlt( ) )
      {
         DisableAttributes12167( ) ;
      }
      pr_default.close(6);
   }

   /// <summary>
   /// Rereads the row with cursor 5 and compares mode and support link with their Z snapshot;
   /// cursor 5 stays open until EndLevel12167.
   /// </summary>
   protected void CheckOptimisticConcurrency12167( )
   {
      if ( ! IsIns( ) )
      {
         /* Using cursor BC00127 */
         pr_default.execute(5, new Object[] {n156EmpRuc, A156EmpRuc, A1270EmpNotAcao});
         if ( (pr_default.getStatus(5) == 103) )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_lock", new   Object[]  {"TNUC007RUTNotificacoes"}), "RecordIsLocked", 1, "");
            AnyError = 1;
         }
         else
         {
            // The link is compared with StrCmp, so any difference in its text counts as a change,
            // and a missing row counts as changed too.
            if ( (pr_default.getStatus(5) == 101) || ( Z1271EmpNotModo != BC00127_A1271EmpNotModo[0] ) || ( StringUtil.StrCmp(Z2301EmpNotSuporteLink, BC00127_A2301EmpNotSuporteLink[0]) != 0 ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   Object[]  {"TNUC007RUTNotificacoes"}), "RecordWasChanged", 1, "");
               AnyError = 1;
            }
         }
      }
   }

   /// <summary>
   /// Mirrors the task insert: validation, ZM12167(0) snapshot, concurrency check (skipped in
   /// insert mode), then cursor 42 with the key, the mode and the nullable link.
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
                  pr_default.execute(42, new Object[] {n156EmpRuc, A156EmpRuc, A1270EmpNotAcao, A1271EmpNotModo, n2301EmpNotSuporteLink, A2301EmpNotSuporteLink});
                  pr_default.close(42);
                  pr_default.SmartCacheProvider.SetUpdated("TNUC007RUTNotificacoes");
                  // Status 1 means a notification with the same parent key and category already
                  // exists.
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
            Load12167( ) ;
         }
         EndLevel12167( ) ;
      }
      CloseExtendedTableCursors12167( ) ;
   }

   /// <summary>
   /// Writes mode and link for the current key through cursor 43 and, when no error remains,
   /// reloads the row via getByPrimaryKey12167.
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
                  pr_default.execute(43, new Object[] {A1271EmpNotModo, n2301EmpNotSuporteLink, A2301EmpNotSuporteLink, n156EmpRuc, A156EmpRuc, A1270EmpNotAcao});
                  pr_default.close(43);
                  pr_default.SmartCacheProvider.SetUpdated("TNUC007RUTNotificacoes");
                  // Status 103 is reported as a lock; the else branch below then adds the generic
                  // message as well.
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
   /// Deletes by parent key and category through cursor 44 after the concurrency check; as with the
   /// task delete, there is no range validation and Gx_mode is DLT on return.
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
               /* Using cursor BC001246 */
               pr_default.execute(44, new Object[] {n156EmpRuc, A156EmpRuc, A1270EmpNotAcao});
               pr_default.close(44);
               pr_default.SmartCacheProvider.SetUpdated("TNUC007RUTNotificacoes");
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
      sMode167 = Gx_mode;
      Gx_mode = "DLT";
      EndLevel12167( ) ;
      Gx_mode = sMode167;
   }

   protected void OnDeleteControls12167( )
   {
      standaloneModal12167( ) ;
   }

   /// <summary>
   /// Closes concurrency cursor 5 unless inserting, and clears context.wjLoc and
   /// context.nUserReturn when an error was recorded.
   /// </summary>
   protected void EndLevel12167( )
   {
      if ( ! IsIns( ) )
      {
         pr_default.close(5);
      }
      if ( AnyError != 0 )
      {
         context.wjLoc = "";
         context.nUserReturn = (short)(0);
      }
   }

   /// <summary>
   /// Cursor 45 scan over the parent key's notifications: this opens it and loads the first row,
   /// ScanKeyNext12167 advances it and ScanKeyEnd12167 closes it.
   /// </summary>
   public void ScanKeyStart12167( )
   {
      /* Using cursor BC001247 */
      pr_default.execute(45, new Object[] {n156EmpRuc, A156EmpRuc});
      RcdFound167 = 0;
      if ( (pr_default.getStatus(45) != 101) )
      {
         RcdFound167 = 1;
         A1270EmpNotAcao = BC001247_A1270EmpNotAcao[0];
         A1271EmpNotModo = BC001247_A1271EmpNotModo[0];
         A2301EmpNotSuporteLink = BC001247_A2301EmpNotSuporteLink[0];
         n2301EmpNotSuporteLink = BC001247_n2301EmpNotSuporteLink[0];
      }
   }

   protected void ScanKeyNext12167( )
   {
      /* Scan next routine */
      pr_default.readNext(45);
      RcdFound167 = 0;
      ScanKeyLoad12167( ) ;
   }

   protected void ScanKeyLoad12167( )
   {
      sMode167 = Gx_mode;
      Gx_mode = "DSP";
      if ( (pr_default.getStatus(45) != 101) )
      {
         RcdFound167 = 1;
         A1270EmpNotAcao = BC001247_A1270EmpNotAcao[0];
         A1271EmpNotModo = BC001247_A1271EmpNotModo[0];
         A2301EmpNotSuporteLink = BC001247_A2301EmpNotSuporteLink[0];
         n2301EmpNotSuporteLink = BC001247_n2301EmpNotSuporteLink[0];
      }
      Gx_mode = sMode167;
   }

   protected void ScanKeyEnd12167( )
   {
      pr_default.close(45);
   }

   protected void AfterConfirm12167( )
   {
   }

   protected void BeforeInsert12167( )
   {
   }

   protected void BeforeUpdate12167( )
   {
   }

   protected void BeforeDelete12167( )
   {
   }

   protected void BeforeComplete12167( )
   {
   }

   protected void BeforeValidate12167( )
   {
   }

   protected void DisableAttributes12167( )
   {
   }

   protected void send_integrity_lvl_hashes12167( )
   {
   }

   /// <summary>
   /// JID 58 or 0 copies the send flag and last-report date into Z; JID -58 also copies the two key
   /// columns.
   /// </summary>
   protected void ZM12250( short GX_JID )
   {
      if ( ( GX_JID == 58 ) || ( GX_JID == 0 ) )
      {
         Z2001EmpInfEnviar = A2001EmpInfEnviar;
         Z2002EmpInfDatUltimo = A2002EmpInfDatUltimo;
      }
      if ( GX_JID == -58 )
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
   /// Reads the report row by parent key and type through cursor 46; when found, ZM12250(-58)
   /// snapshots the values just read.
   /// </summary>
   protected void Load12250( )
   {
      /* Using cursor BC001248 */
      pr_default.execute(46, new Object[] {n156EmpRuc, A156EmpRuc, A2000EmpInfTipo});
      if ( (pr_default.getStatus(46) != 101) )
      {
         RcdFound250 = 1;
         A2001EmpInfEnviar = BC001248_A2001EmpInfEnviar[0];
         A2002EmpInfDatUltimo = BC001248_A2002EmpInfDatUltimo[0];
         n2002EmpInfDatUltimo = BC001248_n2002EmpInfDatUltimo[0];
         ZM12250( -58) ;
      }
      pr_default.close(46);
      OnLoadActions12250( ) ;
   }

   protected void OnLoadActions12250( )
   {
   }

   /// <summary>
   /// Report type must be 1, 2 or 3, the send flag exactly "S" or "N", and the last date either
   /// empty or not before the YMDToD lower bound. For example A2000EmpInfTipo = 0 fails the first
   /// check.
   /// </summary>
   protected void CheckExtendedTable12250( )
   {
      Gx_BScreen = 1;
      standaloneModal12250( ) ;
      Gx_BScreen = 0;
      if ( ! ( ( A2000EmpInfTipo == 1 ) || ( A2000EmpInfTipo == 2 ) || ( A2000EmpInfTipo == 3 ) ) )
      {
         GX_msglist.addItem("Campo Indica qual é o Informe que está sendo configurado. fuera de rango", "OutOfRange", 1, "");
         AnyError = 1;
      }
      if ( ! ( ( StringUtil.StrCmp(A2001EmpInfEnviar, "S") == 0 ) || ( StringUtil.StrCmp(A2001EmpInfEnviar, "N") == 0 ) ) )
      {
         GX_msglist.addItem("Campo Indica se o informe está configurado para ser enviado ou não. fuera de rango", "OutOfRange", 1, "");
         AnyError = 1;
      }
      if ( ! ( (DateTime.MinValue==A2002EmpInfDatUltimo) || ( DateTimeUtil.ResetTime ( A2002EmpInfDatUltimo ) >= DateTimeUtil.ResetTime ( context.localUtil.YMDToD( 1753, 1, 1) ) ) ) )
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
   /// Existence check by parent key and report type through cursor 47; sets RcdFound250 without
   /// loading any column and closes the cursor.
   /// </summary>
   protected void GetKey12250( )
   {
      /* Using cursor BC001249 */
      pr_default.execute(47, new Object[] {n156EmpRuc, A156EmpRuc, A2000EmpInfTipo});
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
}

}
