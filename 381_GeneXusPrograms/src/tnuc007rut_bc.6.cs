/*
 * Reads, validates and writes rows for three child levels of one transaction, all keyed by EmpRuc
 * plus one level key: EmpTarTipo for the TNUC007RUTTareasAgendadas level, EmpNotAcao for
 * TNUC007RUTNotificacoes and EmpInfTipo for TNUC007RUTInformes. Each level follows the same path:
 * look up by key, run validation hooks and range checks, compare the Z snapshot with the stored
 * row, then run an insert, update or delete cursor and mark that table as changed in the smart
 * cache. The levels share the A fields (current values), Z fields (values last read), n fields
 * (null flags), Gx_mode, AnyError and the pr_default cursors. The concurrency check leaves its
 * cursor open until the matching EndLevel closes it. Scans must run in the order ScanKeyStart,
 * then ScanKeyNext while RcdFound is 1, then ScanKeyEnd.
 */
using System;
using System.Drawing.Imaging;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.XML;
using GeneXus.Http;
using GeneXus.Programs;
namespace GeneXus.Programs {
   public partial class tnuc007rut_bc : GXHttpHandler, IGxSilentTrn
   {
      /// <summary>
      /// Checks only whether a row with this EmpRuc and EmpTarTipo exists, using cursor 43; no
      /// column values are copied, and the cursor is closed before returning, so only RcdFound185
      /// carries the result (1 for any status other than 101, else 0).
      /// </summary>
      protected void GetKey12185( )
      {
         /* Using key to select data for edit */
         pr_default.execute(43, new Object[] {n156EmpRuc, A156EmpRuc, A1364EmpTarTipo});
         if ( (pr_default.getStatus(43) != 101) )
         {
            RcdFound185 = 1;
         }
         else
         {
            RcdFound185 = 0;
         }
         pr_default.close(43);
      }

      /// <summary>
      /// Fetches the row for the current EmpRuc and EmpTarTipo with cursor 8 and fills the A
      /// fields, or clears the non-key fields when no row matches; RcdFound185 tells the caller
      /// which case happened.
      /// </summary>
      protected void getByPrimaryKey12185( )
      {
         /* Using cursor BC001210 */
         pr_default.execute(8, new Object[] {n156EmpRuc, A156EmpRuc, A1364EmpTarTipo});
         if ( (pr_default.getStatus(8) != 101) )
         {
            ZM12185( 58) ;
            RcdFound185 = 1;
            InitializeNonKey12185( ) ;
            // The n flags copied with the start date and attempt count record whether those
            // columns were null in the stored row.
            A1364EmpTarTipo = BC001210_A1364EmpTarTipo[0];
            A1365EmpTarStatus = BC001210_A1365EmpTarStatus[0];
            A1559EmpTarDataInicio = BC001210_A1559EmpTarDataInicio[0];
            n1559EmpTarDataInicio = BC001210_n1559EmpTarDataInicio[0];
            A1565EmpTarQtdIntentos = BC001210_A1565EmpTarQtdIntentos[0];
            n1565EmpTarQtdIntentos = BC001210_n1565EmpTarQtdIntentos[0];
            // Setting the Z key fields here makes later concurrency checks and writes aim at the
            // row just read.
            Z156EmpRuc = A156EmpRuc;
            Z1364EmpTarTipo = A1364EmpTarTipo;
            // Gx_mode is switched to DSP only around standaloneModal12185 and Load12185 and then
            // restored, so the caller's insert, update or delete mode is unchanged after the
            // fetch.
            sMode185 = Gx_mode ;
            Gx_mode = "DSP";
            standaloneModal12185( ) ;
            Load12185( ) ;
            Gx_mode = sMode185 ;
         }
         else
         {
            // When no row matches, the key values the caller set stay in the A fields, and only
            // the non-key fields are reset.
            RcdFound185 = 0;
            InitializeNonKey12185( ) ;
            sMode185 = Gx_mode ;
            Gx_mode = "DSP";
            standaloneModal12185( ) ;
            Gx_mode = sMode185 ;
         }
         // Attributes are disabled only in display or delete mode, whether or not the row was
         // found.
         if ( IsDsp() || IsDlt( ) )
         {
            DisableAttributes12185( ) ;
         }
         // Cursor 8 is closed on both branches, so each call opens it afresh.
         pr_default.close(8);
      }

      /// <summary>
      /// Outside insert mode, reads the stored row through cursor 7 and compares its status, start
      /// date and attempt count with the Z snapshot taken when the row was loaded; any mismatch
      /// sets AnyError. Cursor 7 stays open and is closed by EndLevel12185.
      /// </summary>
      protected void CheckOptimisticConcurrency12185( )
      {
         if ( ! IsIns( ) )
         {
            /* Using cursor BC00129 */
            pr_default.execute(7, new Object[] {n156EmpRuc, A156EmpRuc, A1364EmpTarTipo});
            // Status 103 is reported to the user as a locked record.
            if ( (pr_default.getStatus(7) == 103) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_lock", new   Object[]  {"TNUC007RUTTareasAgendadas"}), "RecordIsLocked", 1, "");
               AnyError = 1;
            }
            else if ( (pr_default.getStatus(7) == 101) || ( StringUtil.StrCmp(Z1365EmpTarStatus, BC00129_A1365EmpTarStatus[0]) != 0 ) || ( DateTimeUtil.ResetTime ( Z1559EmpTarDataInicio ) != DateTimeUtil.ResetTime ( BC00129_A1559EmpTarDataInicio[0] ) ) || ( Z1565EmpTarQtdIntentos != BC00129_A1565EmpTarQtdIntentos[0] ) )
            {
               // A missing row (status 101) or any changed column counts as changed. Dates are
               // compared after ResetTime, so 10:00 and 15:30 on the same day count as equal.
               GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   Object[]  {"TNUC007RUTTareasAgendadas"}), "RecordWasChanged", 1, "");
               AnyError = 1;
            }
            else
            {
            }
         }
      }

      /// <summary>
      /// Insert order: validate hooks, extended checks, concurrency check, confirm and
      /// before-insert hooks, then the insert cursor. Each step runs only while AnyError is still
      /// 0, so the first failure stops every later step except the cleanup calls at the end.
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
            ZM12185( 0) ;
            // If this check sets AnyError, the else branch below reloads the stored row instead of
            // inserting.
            CheckOptimisticConcurrency12185( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm12185( ) ;
               if ( AnyError == 0 )
               {
                  BeforeInsert12185( ) ;
                  if ( AnyError == 0 )
                  {
                     /* Using cursor BC001246 */
                     pr_default.execute(44, new Object[] {n156EmpRuc, A156EmpRuc, A1364EmpTarTipo, A1365EmpTarStatus, n1559EmpTarDataInicio, A1559EmpTarDataInicio, n1565EmpTarQtdIntentos, A1565EmpTarQtdIntentos});
                     // The smart cache is marked updated for TNUC007RUTTareasAgendadas before the
                     // status is read, so the mark is set even when the insert reports a
                     // duplicate.
                     pr_default.close(44);
                     pr_default.SmartCacheProvider.SetUpdated("TNUC007RUTTareasAgendadas");
                     // Status 1 from the insert cursor is reported as a duplicate primary key.
                     if ( (pr_default.getStatus(44) == 1) )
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
               Load12185( ) ;
            }
            // EndLevel12185 runs whenever validation passed, closing cursor 7 outside insert mode
            // and clearing the return location if any error was set.
            EndLevel12185( ) ;
         }
         // Runs even when validation failed, so any cursors opened by the extended checks are
         // released on every path.
         CloseExtendedTableCursors12185( ) ;
      }

      /// <summary>
      /// Update follows the same hook order as insert but skips the ZM call. After a successful
      /// write it re-reads the row, so A and Z both hold the stored values before the next update
      /// is attempted.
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
                     /* Using cursor BC001247 */
                     pr_default.execute(45, new Object[] {A1365EmpTarStatus, n1559EmpTarDataInicio, A1559EmpTarDataInicio, n1565EmpTarQtdIntentos, A1565EmpTarQtdIntentos, n156EmpRuc, A156EmpRuc, A1364EmpTarTipo});
                     // Cursor 45 takes the new non-key values first and the key fields last, so
                     // the key selects the row to change.
                     pr_default.close(45);
                     pr_default.SmartCacheProvider.SetUpdated("TNUC007RUTTareasAgendadas");
                     // A lock reported by the update cursor sets AnyError; the error branch below
                     // then also adds the unexpected-error message, so the user sees both.
                     if ( (pr_default.getStatus(45) == 103) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_lock", new   Object[]  {"TNUC007RUTTareasAgendadas"}), "RecordIsLocked", 1, "");
                        AnyError = 1;
                     }
                     DeferredUpdate12185( ) ;
                     if ( AnyError == 0 )
                     {
                        if ( AnyError == 0 )
                        {
                           // Re-reading by primary key refreshes the Z snapshot, so a second
                           // update in the same session compares against the values just written.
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

      /// <summary>
      /// Empty; called by Update12185 right after the write and before the reload.
      /// </summary>
      protected void DeferredUpdate12185( )
      {
      }

      /// <summary>
      /// Delete sets DLT mode first and skips the extended table checks, so range rules on the
      /// row's values never block a delete; only the concurrency check and the rule hooks can stop
      /// it.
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
            // OnDeleteControls12185 runs before AfterConfirm12185, and only when the concurrency
            // check passed.
            OnDeleteControls12185( ) ;
            AfterConfirm12185( ) ;
            if ( AnyError == 0 )
            {
               BeforeDelete12185( ) ;
               if ( AnyError == 0 )
               {
                  /* Using cursor BC001248 */
                  pr_default.execute(46, new Object[] {n156EmpRuc, A156EmpRuc, A1364EmpTarTipo});
                  pr_default.close(46);
                  // The TNUC007RUTTareasAgendadas cache entry is marked updated right after the
                  // delete cursor closes; no status from cursor 46 is checked.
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
         // EndLevel12185 runs in DLT mode even after an error, so cursor 7 from the concurrency
         // check is closed on every delete path; the saved mode is then restored.
         sMode185 = Gx_mode ;
         Gx_mode = "DLT";
         EndLevel12185( ) ;
         Gx_mode = sMode185 ;
      }

      /// <summary>
      /// Only re-runs standaloneModal12185; no child-row checks happen here.
      /// </summary>
      protected void OnDeleteControls12185( )
      {
         standaloneModal12185( ) ;
      }

      /// <summary>
      /// Closes cursor 7 only outside insert mode, which matches the case where
      /// CheckOptimisticConcurrency12185 opened it. On error it clears context.wjLoc and
      /// nUserReturn, so no redirect follows a failed operation.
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
            context.nUserReturn = 0;
         }
      }

      /// <summary>
      /// Opens cursor 47 over every TareasAgendadas row of the current EmpRuc and loads the first
      /// one into the A fields. The cursor stays open: call ScanKeyNext12185 while RcdFound185 is
      /// 1, then ScanKeyEnd12185.
      /// </summary>
      public void ScanKeyStart12185( )
      {
         /* Scan By routine */
         /* Using cursor BC001249 */
         pr_default.execute(47, new Object[] {n156EmpRuc, A156EmpRuc});
         RcdFound185 = 0;
         if ( (pr_default.getStatus(47) != 101) )
         {
            RcdFound185 = 1;
            A1364EmpTarTipo = BC001249_A1364EmpTarTipo[0];
            A1365EmpTarStatus = BC001249_A1365EmpTarStatus[0];
            A1559EmpTarDataInicio = BC001249_A1559EmpTarDataInicio[0];
            n1559EmpTarDataInicio = BC001249_n1559EmpTarDataInicio[0];
            A1565EmpTarQtdIntentos = BC001249_A1565EmpTarQtdIntentos[0];
            n1565EmpTarQtdIntentos = BC001249_n1565EmpTarQtdIntentos[0];
         }
      }

      /// <summary>
      /// Moves cursor 47 forward and clears RcdFound185 first, so when the rows run out the flag
      /// stays 0 and the loop can end.
      /// </summary>
      protected void ScanKeyNext12185( )
      {
         /* Scan next routine */
         pr_default.readNext(47);
         RcdFound185 = 0;
         ScanKeyLoad12185( ) ;
      }

      /// <summary>
      /// Copies the current row of cursor 47 into the A fields in DSP mode and then restores the
      /// mode. At end of data the A fields keep the last row's values.
      /// </summary>
      protected void ScanKeyLoad12185( )
      {
         sMode185 = Gx_mode ;
         Gx_mode = "DSP";
         if ( (pr_default.getStatus(47) != 101) )
         {
            RcdFound185 = 1;
            A1364EmpTarTipo = BC001249_A1364EmpTarTipo[0];
            A1365EmpTarStatus = BC001249_A1365EmpTarStatus[0];
            A1559EmpTarDataInicio = BC001249_A1559EmpTarDataInicio[0];
            n1559EmpTarDataInicio = BC001249_n1559EmpTarDataInicio[0];
            A1565EmpTarQtdIntentos = BC001249_A1565EmpTarQtdIntentos[0];
            n1565EmpTarQtdIntentos = BC001249_n1565EmpTarQtdIntentos[0];
         }
         Gx_mode = sMode185 ;
      }

      /// <summary>
      /// Closes the scan cursor; without this call cursor 47 stays open after the loop.
      /// </summary>
      protected void ScanKeyEnd12185( )
      {
         pr_default.close(47);
      }

      /// <summary>
      /// Rule hooks with no rules. Insert, Update and Delete still call them in fixed order and
      /// check AnyError after each, so a rule added here can stop the write by setting AnyError.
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

      /// <summary>
      /// Empty; called by getByPrimaryKey12185 in display or delete mode.
      /// </summary>
      protected void DisableAttributes12185( )
      {
      }

      protected void send_integrity_lvl_hashes12185( )
      {
      }

      /// <summary>
      /// Copies A values into the Z snapshot. JID 59 or 0 copies only the non-key fields, Modo and
      /// SuporteLink.
      /// </summary>
      protected void ZM12167( short GX_JID )
      {
         if ( ( GX_JID == 59 ) || ( GX_JID == 0 ) )
         {
            Z1271EmpNotModo = A1271EmpNotModo;
            Z2301EmpNotSuporteLink = A2301EmpNotSuporteLink;
         }
         // JID -59, used by Load12167 after a read, also copies the key fields EmpRuc and Acao, so
         // the whole snapshot matches the stored row.
         if ( GX_JID == -59 )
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
      /// Reads the Notificacoes row for EmpRuc and EmpNotAcao with cursor 48. Only when found does
      /// it fill Modo and SuporteLink and copy them into Z; OnLoadActions12167 runs either way.
      /// </summary>
      protected void Load12167( )
      {
         /* Using cursor BC001250 */
         pr_default.execute(48, new Object[] {n156EmpRuc, A156EmpRuc, A1270EmpNotAcao});
         if ( (pr_default.getStatus(48) != 101) )
         {
            RcdFound167 = 1;
            A1271EmpNotModo = BC001250_A1271EmpNotModo[0];
            A2301EmpNotSuporteLink = BC001250_A2301EmpNotSuporteLink[0];
            n2301EmpNotSuporteLink = BC001250_n2301EmpNotSuporteLink[0];
            // Taking the snapshot right after the read is what lets
            // CheckOptimisticConcurrency12167 later detect changes made by others.
            ZM12167( -59) ;
         }
         pr_default.close(48);
         OnLoadActions12167( ) ;
      }

      protected void OnLoadActions12167( )
      {
      }

      /// <summary>
      /// Validates the Notificacoes level's values. Every check runs even after one fails, so
      /// several out-of-range messages can be reported at once.
      /// </summary>
      protected void CheckExtendedTable12167( )
      {
         // Gx_BScreen is 1 only while standaloneModal12167 runs and is reset to 0 afterward.
         Gx_BScreen = 1;
         standaloneModal12167( ) ;
         Gx_BScreen = 0;
         // EmpNotAcao must be an integer from 2 to 10 inclusive; for example 1 or 11 adds the
         // out-of-range message and sets AnyError.
         if ( ! ( ( A1270EmpNotAcao == 2 ) || ( A1270EmpNotAcao == 3 ) || ( A1270EmpNotAcao == 4 ) || ( A1270EmpNotAcao == 5 ) || ( A1270EmpNotAcao == 6 ) || ( A1270EmpNotAcao == 7 ) || ( A1270EmpNotAcao == 8 ) || ( A1270EmpNotAcao == 9 ) || ( A1270EmpNotAcao == 10 ) ) )
         {
            GX_msglist.addItem("Campo Categoría de la notificación fuera de rango", "OutOfRange", 1, "");
            AnyError = 1;
         }
         // EmpNotModo must be 1, 2, 3 or 4; 0 or 5 is rejected.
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
      /// Checks only whether a Notificacoes row with this EmpRuc and EmpNotAcao exists, through
      /// cursor 49; RcdFound167 is the only result and the cursor is closed at once.
      /// </summary>
      protected void GetKey12167( )
      {
         /* Using key to select data for edit */
         pr_default.execute(49, new Object[] {n156EmpRuc, A156EmpRuc, A1270EmpNotAcao});
         if ( (pr_default.getStatus(49) != 101) )
         {
            RcdFound167 = 1;
         }
         else
         {
            RcdFound167 = 0;
         }
         pr_default.close(49);
      }

      /// <summary>
      /// Fetches the Notificacoes row by key with cursor 6; when found it fills the A fields and
      /// loads the snapshot, and otherwise it resets the non-key fields and keeps the key.
      /// </summary>
      protected void getByPrimaryKey12167( )
      {
         /* Using cursor BC00128 */
         pr_default.execute(6, new Object[] {n156EmpRuc, A156EmpRuc, A1270EmpNotAcao});
         if ( (pr_default.getStatus(6) != 101) )
         {
            // ZM12167 with 59 first copies the current Modo and SuporteLink into Z; Load12167
            // below overwrites them with the stored values via -59.
            ZM12167( 59) ;
            RcdFound167 = 1;
            InitializeNonKey12167( ) ;
            A1270EmpNotAcao = BC00128_A1270EmpNotAcao[0];
            A1271EmpNotModo = BC00128_A1271EmpNotModo[0];
            A2301EmpNotSuporteLink = BC00128_A2301EmpNotSuporteLink[0];
            n2301EmpNotSuporteLink = BC00128_n2301EmpNotSuporteLink[0];
            // The Z key fields are set from the key just read, so later writes and checks aim at
            // this row.
            Z156EmpRuc = A156EmpRuc;
            Z1270EmpNotAcao = A1270EmpNotAcao;
            // Display mode is used only during the load and then restored, so the caller's mode is
            // unchanged.
            sMode167 = Gx_mode ;
            Gx_mode = "DSP";
            standaloneModal12167( ) ;
            Load12167( ) ;
            Gx_mode = sMode167 ;
         }
         else
         {
            RcdFound167 = 0;
            InitializeNonKey12167( ) ;
            sMode167 = Gx_mode ;
            Gx_mode = "DSP";
            standaloneModal12167( ) ;
            Gx_mode = sMode167 ;
         }
         if ( IsDsp() || IsDlt( ) )
         {
            DisableAttributes12167( ) ;
         }
         pr_default.close(6);
      }

      /// <summary>
      /// Outside insert mode, reads the Notificacoes row with cursor 5 and compares Modo
      /// numerically and SuporteLink by string comparison with the Z snapshot. Cursor 5 is closed
      /// later by EndLevel12167.
      /// </summary>
      protected void CheckOptimisticConcurrency12167( )
      {
         if ( ! IsIns( ) )
         {
            /* Using cursor BC00127 */
            pr_default.execute(5, new Object[] {n156EmpRuc, A156EmpRuc, A1270EmpNotAcao});
            // Status 103 is reported as a locked record.
            if ( (pr_default.getStatus(5) == 103) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_lock", new   Object[]  {"TNUC007RUTNotificacoes"}), "RecordIsLocked", 1, "");
               AnyError = 1;
            }
            else if ( (pr_default.getStatus(5) == 101) || ( Z1271EmpNotModo != BC00127_A1271EmpNotModo[0] ) || ( StringUtil.StrCmp(Z2301EmpNotSuporteLink, BC00127_A2301EmpNotSuporteLink[0]) != 0 ) )
            {
               // A missing row (status 101) or a different Modo or SuporteLink is reported as
               // changed by someone else.
               GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   Object[]  {"TNUC007RUTNotificacoes"}), "RecordWasChanged", 1, "");
               AnyError = 1;
            }
            else
            {
            }
         }
      }

      /// <summary>
      /// Same step order as Insert12185: each step runs only while AnyError is 0, and EndLevel12167
      /// and CloseExtendedTableCursors12167 clean up at the end.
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
            // ZM12167 with 0 copies Modo and SuporteLink into Z before the write.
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
                     /* Using cursor BC001252 */
                     pr_default.execute(50, new Object[] {n156EmpRuc, A156EmpRuc, A1270EmpNotAcao, A1271EmpNotModo, n2301EmpNotSuporteLink, A2301EmpNotSuporteLink});
                     pr_default.close(50);
                     // The TNUC007RUTNotificacoes cache entry is marked updated before the status
                     // check, so it is marked even when the insert reports a duplicate key.
                     pr_default.SmartCacheProvider.SetUpdated("TNUC007RUTNotificacoes");
                     // Status 1 from the insert cursor is reported as a duplicate primary key.
                     if ( (pr_default.getStatus(50) == 1) )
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
               // When the concurrency check sets AnyError, the stored row is reloaded into the A
               // fields instead of inserting.
               Load12167( ) ;
            }
            EndLevel12167( ) ;
         }
         CloseExtendedTableCursors12167( ) ;
      }

      /// <summary>
      /// Same order as Update12185; a successful write is followed by a reload by primary key, so A
      /// and Z reflect the stored row.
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
                     /* Using cursor BC001253 */
                     pr_default.execute(51, new Object[] {A1271EmpNotModo, n2301EmpNotSuporteLink, A2301EmpNotSuporteLink, n156EmpRuc, A156EmpRuc, A1270EmpNotAcao});
                     // Cursor 51 takes the new Modo and SuporteLink first and the key fields last,
                     // so the key selects the row to change.
                     pr_default.close(51);
                     pr_default.SmartCacheProvider.SetUpdated("TNUC007RUTNotificacoes");
                     // A lock from the update cursor sets AnyError, and the branch below then also
                     // adds the unexpected-error message.
                     if ( (pr_default.getStatus(51) == 103) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_lock", new   Object[]  {"TNUC007RUTNotificacoes"}), "RecordIsLocked", 1, "");
                        AnyError = 1;
                     }
                     DeferredUpdate12167( ) ;
                     if ( AnyError == 0 )
                     {
                        if ( AnyError == 0 )
                        {
                           // The reload refreshes the Z snapshot, so a following update compares
                           // against the values just written.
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
      /// Sets DLT mode and skips the Acao and Modo range checks; the concurrency check and the rule
      /// hooks decide whether cursor 52 deletes the row.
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
                  /* Using cursor BC001254 */
                  pr_default.execute(52, new Object[] {n156EmpRuc, A156EmpRuc, A1270EmpNotAcao});
                  pr_default.close(52);
                  // The cache entry is marked updated right after the delete; no status from
                  // cursor 52 is checked.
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
         // EndLevel12167 always runs in DLT mode, so cursor 5 is closed even when the delete
         // stopped early; the saved mode is restored afterward.
         sMode167 = Gx_mode ;
         Gx_mode = "DLT";
         EndLevel12167( ) ;
         Gx_mode = sMode167 ;
      }

      protected void OnDeleteControls12167( )
      {
         standaloneModal12167( ) ;
      }

      /// <summary>
      /// Closes cursor 5, opened by the concurrency check outside insert mode, and on error clears
      /// the pending redirect and user return.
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
            context.nUserReturn = 0;
         }
      }

      /// <summary>
      /// Opens cursor 53 over every Notificacoes row of the current EmpRuc and loads the first;
      /// call ScanKeyNext12167 while RcdFound167 is 1, then ScanKeyEnd12167 to close it.
      /// </summary>
      public void ScanKeyStart12167( )
      {
         /* Scan By routine */
         /* Using cursor BC001255 */
         pr_default.execute(53, new Object[] {n156EmpRuc, A156EmpRuc});
         RcdFound167 = 0;
         if ( (pr_default.getStatus(53) != 101) )
         {
            RcdFound167 = 1;
            A1270EmpNotAcao = BC001255_A1270EmpNotAcao[0];
            A1271EmpNotModo = BC001255_A1271EmpNotModo[0];
            A2301EmpNotSuporteLink = BC001255_A2301EmpNotSuporteLink[0];
            n2301EmpNotSuporteLink = BC001255_n2301EmpNotSuporteLink[0];
         }
      }

      /// <summary>
      /// Advances cursor 53 and clears RcdFound167 before loading, so the flag stays 0 at end of
      /// data.
      /// </summary>
      protected void ScanKeyNext12167( )
      {
         /* Scan next routine */
         pr_default.readNext(53);
         RcdFound167 = 0;
         ScanKeyLoad12167( ) ;
      }

      /// <summary>
      /// Copies the current scan row into the A fields in DSP mode; at end of data the A fields
      /// keep the previous row.
      /// </summary>
      protected void ScanKeyLoad12167( )
      {
         sMode167 = Gx_mode ;
         Gx_mode = "DSP";
         if ( (pr_default.getStatus(53) != 101) )
         {
            RcdFound167 = 1;
            A1270EmpNotAcao = BC001255_A1270EmpNotAcao[0];
            A1271EmpNotModo = BC001255_A1271EmpNotModo[0];
            A2301EmpNotSuporteLink = BC001255_A2301EmpNotSuporteLink[0];
            n2301EmpNotSuporteLink = BC001255_n2301EmpNotSuporteLink[0];
         }
         Gx_mode = sMode167 ;
      }

      /// <summary>
      /// Closes scan cursor 53.
      /// </summary>
      protected void ScanKeyEnd12167( )
      {
         pr_default.close(53);
      }

      /// <summary>
      /// Rule hooks for the Notificacoes level with no rules; any AnyError set here stops the write
      /// that called them.
      /// </summary>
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
      /// Copies A values into the Informes snapshot. JID 60 or 0 copies only Enviar and DatUltimo.
      /// </summary>
      protected void ZM12250( short GX_JID )
      {
         if ( ( GX_JID == 60 ) || ( GX_JID == 0 ) )
         {
            Z2001EmpInfEnviar = A2001EmpInfEnviar;
            Z2002EmpInfDatUltimo = A2002EmpInfDatUltimo;
         }
         // JID -60, used after a read, also copies the key fields EmpRuc and EmpInfTipo.
         if ( GX_JID == -60 )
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
      /// Reads the Informes row by EmpRuc and EmpInfTipo with cursor 54; if found it fills Enviar
      /// and DatUltimo and takes the Z snapshot, and OnLoadActions12250 runs either way.
      /// </summary>
      protected void Load12250( )
      {
         /* Using cursor BC001256 */
         pr_default.execute(54, new Object[] {n156EmpRuc, A156EmpRuc, A2000EmpInfTipo});
         if ( (pr_default.getStatus(54) != 101) )
         {
            RcdFound250 = 1;
            A2001EmpInfEnviar = BC001256_A2001EmpInfEnviar[0];
            A2002EmpInfDatUltimo = BC001256_A2002EmpInfDatUltimo[0];
            n2002EmpInfDatUltimo = BC001256_n2002EmpInfDatUltimo[0];
            ZM12250( -60) ;
         }
         pr_default.close(54);
         OnLoadActions12250( ) ;
      }

      protected void OnLoadActions12250( )
      {
      }

      /// <summary>
      /// Validates the Informes level. All three checks run, so several out-of-range messages can
      /// be added in one pass.
      /// </summary>
      protected void CheckExtendedTable12250( )
      {
         Gx_BScreen = 1;
         standaloneModal12250( ) ;
         Gx_BScreen = 0;
         // EmpInfTipo must be 1, 2 or 3.
         if ( ! ( ( A2000EmpInfTipo == 1 ) || ( A2000EmpInfTipo == 2 ) || ( A2000EmpInfTipo == 3 ) ) )
         {
            GX_msglist.addItem("Campo Indica qual é o Informe que está sendo configurado. fuera de rango", "OutOfRange", 1, "");
            AnyError = 1;
         }
         // EmpInfEnviar must equal "S" or "N"; any other string, including an empty one, is
         // rejected.
         if ( ! ( ( StringUtil.StrCmp(A2001EmpInfEnviar, "S") == 0 ) || ( StringUtil.StrCmp(A2001EmpInfEnviar, "N") == 0 ) ) )
         {
            GX_msglist.addItem("Campo Indica se o informe está configurado para ser enviado ou não. fuera de rango", "OutOfRange", 1, "");
            AnyError = 1;
         }
         // DatUltimo passes when empty (DateTime.MinValue) or when its date part is on or after
         // 1753-01-01. For example, 1752-12-31 is rejected while 1753-01-01 at any time of day
         // passes.
         if ( ! ( ( DateTime.MinValue == A2002EmpInfDatUltimo ) || ( DateTimeUtil.ResetTime ( A2002EmpInfDatUltimo ) >= DateTimeUtil.ResetTime ( context.localUtil.YMDToD( 1753, 1, 1) ) ) ) )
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
      /// Checks only whether an Informes row with this EmpRuc and EmpInfTipo exists, through cursor
      /// 55; RcdFound250 is set to 1 or 0 and the cursor is closed.
      /// </summary>
      protected void GetKey12250( )
      {
         /* Using key to select data for edit */
         pr_default.execute(55, new Object[] {n156EmpRuc, A156EmpRuc, A2000EmpInfTipo});
         if ( (pr_default.getStatus(55) != 101) )
         {
            RcdFound250 = 1;
         }
         else
         {
            RcdFound250 = 0;
         }
         pr_default.close(55);
      }

      /// <summary>
      /// Fetches the Informes row by key with cursor 4; when found it fills the A fields and
      /// refreshes the snapshot through Load12250, and otherwise it resets the non-key fields and
      /// keeps the key.
      /// </summary>
      protected void getByPrimaryKey12250( )
      {
         /* Using cursor BC00126 */
         pr_default.execute(4, new Object[] {n156EmpRuc, A156EmpRuc, A2000EmpInfTipo});
         if ( (pr_default.getStatus(4) != 101) )
         {
            // ZM12250 with 60 first copies the current Enviar and DatUltimo into Z; Load12250
            // overwrites them from the stored row.
            ZM12250( 60) ;
            RcdFound250 = 1;
            InitializeNonKey12250( ) ;
            A2000EmpInfTipo = BC00126_A2000EmpInfTipo[0];
            A2001EmpInfEnviar = BC00126_A2001EmpInfEnviar[0];
            A2002EmpInfDatUltimo = BC00126_A2002EmpInfDatUltimo[0];
            n2002EmpInfDatUltimo = BC00126_n2002EmpInfDatUltimo[0];
            Z156EmpRuc = A156EmpRuc;
            Z2000EmpInfTipo = A2000EmpInfTipo;
            // Display mode is set only during the load and then restored.
            sMode250 = Gx_mode ;
            Gx_mode = "DSP";
            standaloneModal12250( ) ;
            Load12250( ) ;
            Gx_mode = sMode250 ;
         }
         else
         {
            RcdFound250 = 0;
            InitializeNonKey12250( ) ;
            sMode250 = Gx_mode ;
            Gx_mode = "DSP";
            standaloneModal12250( ) ;
            Gx_mode = sMode250 ;
         }
         if ( IsDsp() || IsDlt( ) )
         {
            DisableAttributes12250( ) ;
         }
         pr_default.close(4);
      }

      /// <summary>
      /// Outside insert mode, reads the Informes row with cursor 3 and compares Enviar by string
      /// and DatUltimo by date only against the snapshot. Cursor 3 stays open for the level's end
      /// step.
      /// </summary>
      protected void CheckOptimisticConcurrency12250( )
      {
         if ( ! IsIns( ) )
         {
            /* Using cursor BC00125 */
            pr_default.execute(3, new Object[] {n156EmpRuc, A156EmpRuc, A2000EmpInfTipo});
            // Status 103 is reported as a locked record.
            if ( (pr_default.getStatus(3) == 103) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_lock", new   Object[]  {"TNUC007RUTInformes"}), "RecordIsLocked", 1, "");
               AnyError = 1;
            }
            else if ( (pr_default.getStatus(3) == 101) || ( StringUtil.StrCmp(Z2001EmpInfEnviar, BC00125_A2001EmpInfEnviar[0]) != 0 ) || ( DateTimeUtil.ResetTime ( Z2002EmpInfDatUltimo ) != DateTimeUtil.ResetTime ( BC00125_A2002EmpInfDatUltimo[0] ) ) )
            {
               // A missing row (status 101), a different Enviar, or a DatUltimo on another
               // calendar day is reported as changed; a difference only in time of day is ignored.
               GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   Object[]  {"TNUC007RUTInformes"}), "RecordWasChanged", 1, "");
               AnyError = 1;
            }
            else
            {
            }
         }
      }

      /// <summary>
      /// Same step order as the other insert methods. Each step runs only while AnyError is 0, and
      /// CloseExtendedTableCursors12250 runs at the end on every path.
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
            // ZM12250 with 0 copies Enviar and DatUltimo into Z before the write.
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
                     /* Using cursor BC001258 */
                     pr_default.execute(56, new Object[] {n156EmpRuc, A156EmpRuc, A2000EmpInfTipo, A2001EmpInfEnviar, n2002EmpInfDatUltimo, A2002EmpInfDatUltimo});
                     pr_default.close(56);
                     // The TNUC007RUTInformes cache entry is marked updated before the status
                     // check, so it is marked even on a duplicate key.
                     pr_default.SmartCacheProvider.SetUpdated("TNUC007RUTInformes");
                     // Status 1 from the insert cursor is reported as a duplicate primary key.
                     if ( (pr_default.getStatus(56) == 1) )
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
               // When the concurrency check sets AnyError, the stored row is reloaded instead of
               // inserting.
               Load12250( ) ;
            }
            // Runs whenever validation passed, ending the level whether or not the insert
            // succeeded.
            EndLevel12250( ) ;
         }
         CloseExtendedTableCursors12250( ) ;
      }
   }
}
