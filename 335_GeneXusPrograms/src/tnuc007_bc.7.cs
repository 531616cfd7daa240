/*
 * Loads, validates, inserts, updates, deletes and scans rows at three levels that all share the
 * company key A1EmpCodigo: branch DGI codes keyed by EmpSucSequencial, payment methods keyed by
 * EmpMeiPagCodigo, and licence data keyed by ProCodigo. Each level copies cursor results into A
 * fields and keeps the last loaded values in matching Z fields, which the concurrency check
 * compares against a fresh read before any change is written. Insert, Update and Delete run the
 * same chain of validation and hooks, and each step runs only while AnyError is still 0. Scans
 * must be run as Start, then Next until the found flag is 0, then End, so that cursor 47 or 53 is
 * opened and closed in pairs.
 */
using System;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public partial class tnuc007_bc : GXHttpHandler, IGxSilentTrn
   {
      /// <summary>
      /// Copies current A values into the Z "old value" fields, and GX_JID picks which ones: 112 or
      /// 0 copies only the non-key columns, while -112 also copies both key parts, as Load07215
      /// does after reading a row.
      /// </summary>
      protected void ZM07215( short GX_JID )
      {
         // Insert07215 calls this with 0 so the values about to be written become the baseline for
         // later concurrency checks.
         if ( ( GX_JID == 112 ) || ( GX_JID == 0 ) )
         {
            Z1687EmpSucCodDGI = A1687EmpSucCodDGI;
            Z1688EmpSucFechaVigencia = A1688EmpSucFechaVigencia;
         }
         if ( GX_JID == -112 )
         {
            Z1EmpCodigo = A1EmpCodigo;
            Z1691EmpSucSequencial = A1691EmpSucSequencial;
            Z1687EmpSucCodDGI = A1687EmpSucCodDGI;
            Z1688EmpSucFechaVigencia = A1688EmpSucFechaVigencia;
         }
      }

      protected void standaloneNotModal07215( )
      {
      }

      protected void standaloneModal07215( )
      {
      }

      /// <summary>
      /// Reads the non-key columns for the current company and sequence key through cursor 42; a
      /// status other than 101 counts as a row found, sets RcdFound215 to 1 and refreshes every Z
      /// field from the row.
      /// </summary>
      protected void Load07215( )
      {
         /* Using cursor BC000744 */
         pr_default.execute(42, new Object[] {n1EmpCodigo, A1EmpCodigo, A1691EmpSucSequencial});
         if ( (pr_default.getStatus(42) != 101) )
         {
            RcdFound215 = 1;
            A1687EmpSucCodDGI = BC000744_A1687EmpSucCodDGI[0];
            A1688EmpSucFechaVigencia = BC000744_A1688EmpSucFechaVigencia[0];
            n1688EmpSucFechaVigencia = BC000744_n1688EmpSucFechaVigencia[0];
            // Runs after the A fields are filled, so Z holds exactly what the database returned.
            ZM07215( -112) ;
         }
         pr_default.close(42);
         OnLoadActions07215( ) ;
      }

      protected void OnLoadActions07215( )
      {
      }

      /// <summary>
      /// Clears the dirty counter and runs the modal defaults with Gx_BScreen set to 1, so defaults
      /// guarded by Gx_BScreen == 0 are skipped during validation.
      /// </summary>
      protected void CheckExtendedTable07215( )
      {
         nIsDirty_215 = 0;
         Gx_BScreen = 1;
         standaloneModal07215( ) ;
         Gx_BScreen = 0;
         // DateTime.MinValue counts as an empty date and is accepted; any other value must fall on
         // or after 1753-01-01. For example, 1700-05-10 queues an OutOfRange message and sets
         // AnyError, while 1753-01-01 passes.
         if ( ! ( (DateTime.MinValue==A1688EmpSucFechaVigencia) ) && ! ( (A1688EmpSucFechaVigencia >= context.localUtil.YMDToD( 1753, 1, 1)) ) )
         {
            GX_msglist.addItem("Campo Emp Suc Fecha Vigencia fuera de rango", "OutOfRange", 1, "");
            AnyError = 1;
         }
      }

      protected void CloseExtendedTableCursors07215( )
      {
      }

      protected void enableDisable07215( )
      {
      }

      /// <summary>
      /// Only tests whether the key exists, through cursor 43, and sets RcdFound215 to 1 or 0
      /// without touching any other field.
      /// </summary>
      protected void GetKey07215( )
      {
         /* Using cursor BC000745 */
         pr_default.execute(43, new Object[] {n1EmpCodigo, A1EmpCodigo, A1691EmpSucSequencial});
         if ( (pr_default.getStatus(43) != 101) )
         {
            RcdFound215 = 1;
         }
         else
         {
            RcdFound215 = 0;
         }
         pr_default.close(43);
      }

      /// <summary>
      /// Fetches the row by its full key through cursor 7 and fills the A fields, or clears the
      /// non-key fields when the status is 101.
      /// </summary>
      protected void getByPrimaryKey07215( )
      {
         /* Using cursor BC00079 */
         pr_default.execute(7, new Object[] {n1EmpCodigo, A1EmpCodigo, A1691EmpSucSequencial});
         if ( (pr_default.getStatus(7) != 101) )
         {
            // Runs before the new values are read, so Z briefly holds the old A values; Load07215
            // below then overwrites them with the fresh row.
            ZM07215( 112) ;
            RcdFound215 = 1;
            // Resets the non-key fields before the cursor values are copied in, so no stale value
            // is left behind.
            InitializeNonKey07215( ) ;
            A1691EmpSucSequencial = BC00079_A1691EmpSucSequencial[0];
            A1687EmpSucCodDGI = BC00079_A1687EmpSucCodDGI[0];
            A1688EmpSucFechaVigencia = BC00079_A1688EmpSucFechaVigencia[0];
            n1688EmpSucFechaVigencia = BC00079_n1688EmpSucFechaVigencia[0];
            Z1EmpCodigo = A1EmpCodigo;
            Z1691EmpSucSequencial = A1691EmpSucSequencial;
            // The caller's mode is saved and "DSP" is forced while defaults and Load run, so
            // insert-only defaults cannot change the loaded values; the mode is restored
            // afterwards.
            sMode215 = Gx_mode;
            Gx_mode = "DSP";
            standaloneModal07215( ) ;
            Load07215( ) ;
            Gx_mode = sMode215;
         }
         else
         {
            RcdFound215 = 0;
            // With no matching row, the non-key fields are reset and the defaults run in display
            // mode, leaving RcdFound215 at 0 for the caller.
            InitializeNonKey07215( ) ;
            sMode215 = Gx_mode;
            Gx_mode = "DSP";
            standaloneModal07215( ) ;
            Gx_mode = sMode215;
         }
         // The check uses the restored caller mode, not the temporary "DSP".
         if ( ( IsDsp() ) || ( IsDlt() ) )
         {
            DisableAttributes07215( ) ;
         }
         pr_default.close(7);
      }

      /// <summary>
      /// Re-reads the stored row through cursor 6 and compares it with the Z snapshot; this is
      /// skipped in insert mode because no stored row exists yet.
      /// </summary>
      protected void CheckOptimisticConcurrency07215( )
      {
         // Cursor 6 stays open after this check and is closed in EndLevel07215 under the same
         // not-insert condition.
         if ( ! IsIns( )  )
         {
            /* Using cursor BC00078 */
            pr_default.execute(6, new Object[] {n1EmpCodigo, A1EmpCodigo, A1691EmpSucSequencial});
            // The code treats status 103 as a row held by another session and reports
            // RecordIsLocked.
            if ( (pr_default.getStatus(6) == 103) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"TNUC007CodigosSucursal"}), "RecordIsLocked", 1, "");
               AnyError = 1;
            }
            else if ( (pr_default.getStatus(6) == 101) || ( Z1687EmpSucCodDGI != BC00078_A1687EmpSucCodDGI[0] ) || ( Z1688EmpSucFechaVigencia != BC00078_A1688EmpSucFechaVigencia[0] ) )
            {
               // Reached when the row is gone (status 101), or when either non-key column differs
               // from the Z snapshot taken at load time, so another writer changed it.
               GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"TNUC007CodigosSucursal"}), "RecordWasChanged", 1, "");
               AnyError = 1;
            }
            else
            {
            }
         }
      }

      /// <summary>
      /// Insert pipeline: validate, range-check, snapshot into Z, check concurrency, then run the
      /// hooks and the insert through cursor 44. Each stage runs only if every earlier stage left
      /// AnyError at 0.
      /// </summary>
      protected void Insert07215( )
      {
         BeforeValidate07215( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable07215( ) ;
         }
         if ( AnyError == 0 )
         {
            // Sets Z to the values being inserted, so a later update of the same record in this
            // session compares against them.
            ZM07215( 0) ;
            CheckOptimisticConcurrency07215( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm07215( ) ;
               if ( AnyError == 0 )
               {
                  BeforeInsert07215( ) ;
                  if ( AnyError == 0 )
                  {
                     /* Using cursor BC000746 */
                     pr_default.execute(44, new Object[] {n1EmpCodigo, A1EmpCodigo, A1691EmpSucSequencial, A1687EmpSucCodDGI, n1688EmpSucFechaVigencia, A1688EmpSucFechaVigencia});
                     // The status is read after the close and still reflects the execute. The code
                     // treats status 1 as a duplicate key and reports DuplicatePrimaryKey.
                     pr_default.close(44);
                     // Marks the table as changed in the smart cache right after the write, so
                     // cached query results for TNUC007CodigosSucursal are dropped.
                     dsDefault.SmartCacheProvider.SetUpdated("TNUC007CodigosSucursal");
                     if ( (pr_default.getStatus(44) == 1) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
                        AnyError = 1;
                     }
                     if ( AnyError == 0 )
                     {
                        /* Save values for previous() function. */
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
               // When the concurrency check fails, the stored row is loaded back into the A and Z
               // fields.
               Load07215( ) ;
            }
            // Closes the concurrency cursor, if it was opened, and clears the pending return on
            // error.
            EndLevel07215( ) ;
         }
         CloseExtendedTableCursors07215( ) ;
      }

      /// <summary>
      /// Update follows the same order as insert but skips the Z snapshot, because the loaded Z
      /// values are the baseline that CheckOptimisticConcurrency07215 compares against.
      /// </summary>
      protected void Update07215( )
      {
         BeforeValidate07215( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable07215( ) ;
         }
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency07215( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm07215( ) ;
               if ( AnyError == 0 )
               {
                  BeforeUpdate07215( ) ;
                  if ( AnyError == 0 )
                  {
                     /* Using cursor BC000747 */
                     pr_default.execute(45, new Object[] {A1687EmpSucCodDGI, n1688EmpSucFechaVigencia, A1688EmpSucFechaVigencia, n1EmpCodigo, A1EmpCodigo, A1691EmpSucSequencial});
                     // Cursor 45 takes the new non-key values first and the two key parts last.
                     // Status 103 after the write means the row was locked.
                     pr_default.close(45);
                     dsDefault.SmartCacheProvider.SetUpdated("TNUC007CodigosSucursal");
                     // Only a lock is detected here; other write failures are not checked at this
                     // point.
                     if ( (pr_default.getStatus(45) == 103) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"TNUC007CodigosSucursal"}), "RecordIsLocked", 1, "");
                        AnyError = 1;
                     }
                     DeferredUpdate07215( ) ;
                     if ( AnyError == 0 )
                     {
                        /* Save values for previous() function. */
                        if ( AnyError == 0 )
                        {
                           // After a successful write the row is read back, which refreshes both
                           // the A and Z fields so a second update compares against the new
                           // values.
                           getByPrimaryKey07215( ) ;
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
            EndLevel07215( ) ;
         }
         CloseExtendedTableCursors07215( ) ;
      }

      protected void DeferredUpdate07215( )
      {
      }

      /// <summary>
      /// Sets mode to "DLT" first, so IsIns() is false and the concurrency check and cursor cleanup
      /// both run.
      /// </summary>
      protected void Delete07215( )
      {
         Gx_mode = "DLT";
         BeforeValidate07215( ) ;
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency07215( ) ;
         }
         if ( AnyError == 0 )
         {
            // OnDeleteControls07215 only runs the modal defaults; no dependent rows are checked at
            // this point.
            OnDeleteControls07215( ) ;
            AfterConfirm07215( ) ;
            if ( AnyError == 0 )
            {
               BeforeDelete07215( ) ;
               if ( AnyError == 0 )
               {
                  /* Using cursor BC000748 */
                  pr_default.execute(46, new Object[] {n1EmpCodigo, A1EmpCodigo, A1691EmpSucSequencial});
                  pr_default.close(46);
                  dsDefault.SmartCacheProvider.SetUpdated("TNUC007CodigosSucursal");
                  if ( AnyError == 0 )
                  {
                     /* Save values for previous() function. */
                  }
                  else
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                     AnyError = 1;
                  }
               }
            }
         }
         // EndLevel07215 is run under "DLT" so it closes cursor 6, and the previous mode is then
         // put back.
         sMode215 = Gx_mode;
         Gx_mode = "DLT";
         EndLevel07215( ) ;
         Gx_mode = sMode215;
      }

      protected void OnDeleteControls07215( )
      {
         standaloneModal07215( ) ;
      }

      /// <summary>
      /// Closes cursor 6 outside insert mode, because only then did CheckOptimisticConcurrency07215
      /// open it.
      /// </summary>
      protected void EndLevel07215( )
      {
         if ( ! IsIns() )
         {
            pr_default.close(6);
         }
         if ( AnyError != 0 )
         {
            // On any error, the pending location and user return are cleared so the request does
            // not move on as if the save had worked.
            context.wjLoc = "";
            context.nUserReturn = 0;
         }
      }

      /// <summary>
      /// Opens cursor 47 over every row of the current company and loads the first one; RcdFound215
      /// stays 0 when the company has none. The cursor stays open until ScanKeyEnd07215.
      /// </summary>
      public void ScanKeyStart07215( )
      {
         /* Using cursor BC000749 */
         pr_default.execute(47, new Object[] {n1EmpCodigo, A1EmpCodigo});
         RcdFound215 = 0;
         if ( (pr_default.getStatus(47) != 101) )
         {
            RcdFound215 = 1;
            A1691EmpSucSequencial = BC000749_A1691EmpSucSequencial[0];
            A1687EmpSucCodDGI = BC000749_A1687EmpSucCodDGI[0];
            A1688EmpSucFechaVigencia = BC000749_A1688EmpSucFechaVigencia[0];
            n1688EmpSucFechaVigencia = BC000749_n1688EmpSucFechaVigencia[0];
         }
      }

      /// <summary>
      /// Advances cursor 47 and reloads the A fields; RcdFound215 is set to 0 first, so it stays 0
      /// once the rows run out and the caller's loop ends.
      /// </summary>
      protected void ScanKeyNext07215( )
      {
         pr_default.readNext(47);
         RcdFound215 = 0;
         ScanKeyLoad07215( ) ;
      }

      protected void ScanKeyLoad07215( )
      {
         sMode215 = Gx_mode;
         Gx_mode = "DSP";
         if ( (pr_default.getStatus(47) != 101) )
         {
            RcdFound215 = 1;
            A1691EmpSucSequencial = BC000749_A1691EmpSucSequencial[0];
            A1687EmpSucCodDGI = BC000749_A1687EmpSucCodDGI[0];
            A1688EmpSucFechaVigencia = BC000749_A1688EmpSucFechaVigencia[0];
            n1688EmpSucFechaVigencia = BC000749_n1688EmpSucFechaVigencia[0];
         }
         Gx_mode = sMode215;
      }

      /// <summary>
      /// Must follow the last ScanKeyNext07215 to release cursor 47.
      /// </summary>
      protected void ScanKeyEnd07215( )
      {
         pr_default.close(47);
      }

      protected void AfterConfirm07215( )
      {
      }

      protected void BeforeInsert07215( )
      {
      }

      protected void BeforeUpdate07215( )
      {
      }

      protected void BeforeDelete07215( )
      {
      }

      protected void BeforeComplete07215( )
      {
      }

      protected void BeforeValidate07215( )
      {
      }

      protected void DisableAttributes07215( )
      {
      }

      protected void send_integrity_lvl_hashes07215( )
      {
      }

      /// <summary>
      /// Same snapshot rule as ZM07215 for the payment-method level: 113 or 0 copies the
      /// description, and -113 also copies the company and payment code keys.
      /// </summary>
      protected void ZM0781( short GX_JID )
      {
         if ( ( GX_JID == 113 ) || ( GX_JID == 0 ) )
         {
            Z572EmpMeiPagDescricao = A572EmpMeiPagDescricao;
         }
         if ( GX_JID == -113 )
         {
            Z1EmpCodigo = A1EmpCodigo;
            Z571EmpMeiPagCodigo = A571EmpMeiPagCodigo;
            Z572EmpMeiPagDescricao = A572EmpMeiPagDescricao;
         }
      }

      protected void standaloneNotModal0781( )
      {
      }

      protected void standaloneModal0781( )
      {
      }

      /// <summary>
      /// Reads the description for the current company and payment code through cursor 48 and
      /// refreshes Z from it when the row exists.
      /// </summary>
      protected void Load0781( )
      {
         /* Using cursor BC000750 */
         pr_default.execute(48, new Object[] {n1EmpCodigo, A1EmpCodigo, A571EmpMeiPagCodigo});
         if ( (pr_default.getStatus(48) != 101) )
         {
            RcdFound81 = 1;
            A572EmpMeiPagDescricao = BC000750_A572EmpMeiPagDescricao[0];
            ZM0781( -113) ;
         }
         pr_default.close(48);
         OnLoadActions0781( ) ;
      }

      protected void OnLoadActions0781( )
      {
      }

      /// <summary>
      /// This level has no range checks of its own; it only resets the dirty counter and runs the
      /// defaults with Gx_BScreen set to 1.
      /// </summary>
      protected void CheckExtendedTable0781( )
      {
         nIsDirty_81 = 0;
         Gx_BScreen = 1;
         standaloneModal0781( ) ;
         Gx_BScreen = 0;
      }

      protected void CloseExtendedTableCursors0781( )
      {
      }

      protected void enableDisable0781( )
      {
      }

      /// <summary>
      /// Sets RcdFound81 to 1 or 0 from cursor 49 to test whether the key exists, and loads no
      /// data.
      /// </summary>
      protected void GetKey0781( )
      {
         /* Using cursor BC000751 */
         pr_default.execute(49, new Object[] {n1EmpCodigo, A1EmpCodigo, A571EmpMeiPagCodigo});
         if ( (pr_default.getStatus(49) != 101) )
         {
            RcdFound81 = 1;
         }
         else
         {
            RcdFound81 = 0;
         }
         pr_default.close(49);
      }

      /// <summary>
      /// Same flow as getByPrimaryKey07215, using cursor 5: either fill the fields from the found
      /// row under a temporary "DSP" mode, or clear the non-key fields and leave RcdFound81 at 0.
      /// </summary>
      protected void getByPrimaryKey0781( )
      {
         /* Using cursor BC00077 */
         pr_default.execute(5, new Object[] {n1EmpCodigo, A1EmpCodigo, A571EmpMeiPagCodigo});
         if ( (pr_default.getStatus(5) != 101) )
         {
            ZM0781( 113) ;
            RcdFound81 = 1;
            InitializeNonKey0781( ) ;
            A571EmpMeiPagCodigo = BC00077_A571EmpMeiPagCodigo[0];
            A572EmpMeiPagDescricao = BC00077_A572EmpMeiPagDescricao[0];
            Z1EmpCodigo = A1EmpCodigo;
            Z571EmpMeiPagCodigo = A571EmpMeiPagCodigo;
            sMode81 = Gx_mode;
            Gx_mode = "DSP";
            standaloneModal0781( ) ;
            Load0781( ) ;
            Gx_mode = sMode81;
         }
         else
         {
            RcdFound81 = 0;
            InitializeNonKey0781( ) ;
            sMode81 = Gx_mode;
            Gx_mode = "DSP";
            standaloneModal0781( ) ;
            Gx_mode = sMode81;
         }
         if ( ( IsDsp() ) || ( IsDlt() ) )
         {
            DisableAttributes0781( ) ;
         }
         pr_default.close(5);
      }

      /// <summary>
      /// Compares the description with StringUtil.StrCmp instead of !=, using cursor 4. Cursor 4
      /// stays open until EndLevel0781.
      /// </summary>
      protected void CheckOptimisticConcurrency0781( )
      {
         if ( ! IsIns( )  )
         {
            /* Using cursor BC00076 */
            pr_default.execute(4, new Object[] {n1EmpCodigo, A1EmpCodigo, A571EmpMeiPagCodigo});
            if ( (pr_default.getStatus(4) == 103) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"TNUC007MeiosPagamento"}), "RecordIsLocked", 1, "");
               AnyError = 1;
            }
            else if ( (pr_default.getStatus(4) == 101) || ( StringUtil.StrCmp(Z572EmpMeiPagDescricao, BC00076_A572EmpMeiPagDescricao[0]) != 0 ) )
            {
               // Raised when the row is missing or its description no longer matches the Z value
               // captured at load time.
               GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"TNUC007MeiosPagamento"}), "RecordWasChanged", 1, "");
               AnyError = 1;
            }
            else
            {
            }
         }
      }

      /// <summary>
      /// Same stage order as Insert07215, writing the company key, payment code and description
      /// through cursor 50 and then marking TNUC007MeiosPagamento changed in the cache.
      /// </summary>
      protected void Insert0781( )
      {
         BeforeValidate0781( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable0781( ) ;
         }
         if ( AnyError == 0 )
         {
            ZM0781( 0) ;
            CheckOptimisticConcurrency0781( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm0781( ) ;
               if ( AnyError == 0 )
               {
                  BeforeInsert0781( ) ;
                  if ( AnyError == 0 )
                  {
                     /* Using cursor BC000752 */
                     pr_default.execute(50, new Object[] {n1EmpCodigo, A1EmpCodigo, A571EmpMeiPagCodigo, A572EmpMeiPagDescricao});
                     pr_default.close(50);
                     dsDefault.SmartCacheProvider.SetUpdated("TNUC007MeiosPagamento");
                     if ( (pr_default.getStatus(50) == 1) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
                        AnyError = 1;
                     }
                     if ( AnyError == 0 )
                     {
                        /* Save values for previous() function. */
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
               Load0781( ) ;
            }
            EndLevel0781( ) ;
         }
         CloseExtendedTableCursors0781( ) ;
      }

      /// <summary>
      /// Cursor 51 takes the description first and the key parts after it; on success
      /// getByPrimaryKey0781 reloads the row, so the Z baseline matches the stored values.
      /// </summary>
      protected void Update0781( )
      {
         BeforeValidate0781( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable0781( ) ;
         }
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency0781( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm0781( ) ;
               if ( AnyError == 0 )
               {
                  BeforeUpdate0781( ) ;
                  if ( AnyError == 0 )
                  {
                     /* Using cursor BC000753 */
                     pr_default.execute(51, new Object[] {A572EmpMeiPagDescricao, n1EmpCodigo, A1EmpCodigo, A571EmpMeiPagCodigo});
                     pr_default.close(51);
                     dsDefault.SmartCacheProvider.SetUpdated("TNUC007MeiosPagamento");
                     if ( (pr_default.getStatus(51) == 103) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"TNUC007MeiosPagamento"}), "RecordIsLocked", 1, "");
                        AnyError = 1;
                     }
                     DeferredUpdate0781( ) ;
                     if ( AnyError == 0 )
                     {
                        /* Save values for previous() function. */
                        if ( AnyError == 0 )
                        {
                           getByPrimaryKey0781( ) ;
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
            EndLevel0781( ) ;
         }
         CloseExtendedTableCursors0781( ) ;
      }

      protected void DeferredUpdate0781( )
      {
      }

      /// <summary>
      /// Forces "DLT" so the concurrency read through cursor 4 runs, then deletes with cursor 52
      /// and closes cursor 4 through EndLevel0781 under the same mode.
      /// </summary>
      protected void Delete0781( )
      {
         Gx_mode = "DLT";
         BeforeValidate0781( ) ;
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency0781( ) ;
         }
         if ( AnyError == 0 )
         {
            OnDeleteControls0781( ) ;
            AfterConfirm0781( ) ;
            if ( AnyError == 0 )
            {
               BeforeDelete0781( ) ;
               if ( AnyError == 0 )
               {
                  /* Using cursor BC000754 */
                  pr_default.execute(52, new Object[] {n1EmpCodigo, A1EmpCodigo, A571EmpMeiPagCodigo});
                  pr_default.close(52);
                  dsDefault.SmartCacheProvider.SetUpdated("TNUC007MeiosPagamento");
                  if ( AnyError == 0 )
                  {
                     /* Save values for previous() function. */
                  }
                  else
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                     AnyError = 1;
                  }
               }
            }
         }
         sMode81 = Gx_mode;
         Gx_mode = "DLT";
         EndLevel0781( ) ;
         Gx_mode = sMode81;
      }

      protected void OnDeleteControls0781( )
      {
         standaloneModal0781( ) ;
      }

      /// <summary>
      /// Closes cursor 4 outside insert mode and clears the pending return when an error was
      /// recorded.
      /// </summary>
      protected void EndLevel0781( )
      {
         if ( ! IsIns() )
         {
            pr_default.close(4);
         }
         if ( AnyError != 0 )
         {
            context.wjLoc = "";
            context.nUserReturn = 0;
         }
      }

      /// <summary>
      /// Opens cursor 53 for all payment methods of the company and loads the first; the caller
      /// must pair it with ScanKeyEnd0781.
      /// </summary>
      public void ScanKeyStart0781( )
      {
         /* Using cursor BC000755 */
         pr_default.execute(53, new Object[] {n1EmpCodigo, A1EmpCodigo});
         RcdFound81 = 0;
         if ( (pr_default.getStatus(53) != 101) )
         {
            RcdFound81 = 1;
            A571EmpMeiPagCodigo = BC000755_A571EmpMeiPagCodigo[0];
            A572EmpMeiPagDescricao = BC000755_A572EmpMeiPagDescricao[0];
         }
      }

      /// <summary>
      /// Resets RcdFound81 before loading, so an exhausted cursor ends the caller's loop.
      /// </summary>
      protected void ScanKeyNext0781( )
      {
         pr_default.readNext(53);
         RcdFound81 = 0;
         ScanKeyLoad0781( ) ;
      }

      protected void ScanKeyLoad0781( )
      {
         sMode81 = Gx_mode;
         Gx_mode = "DSP";
         if ( (pr_default.getStatus(53) != 101) )
         {
            RcdFound81 = 1;
            A571EmpMeiPagCodigo = BC000755_A571EmpMeiPagCodigo[0];
            A572EmpMeiPagDescricao = BC000755_A572EmpMeiPagDescricao[0];
         }
         Gx_mode = sMode81;
      }

      protected void ScanKeyEnd0781( )
      {
         pr_default.close(53);
      }

      protected void AfterConfirm0781( )
      {
      }

      protected void BeforeInsert0781( )
      {
      }

      protected void BeforeUpdate0781( )
      {
      }

      protected void BeforeDelete0781( )
      {
      }

      protected void BeforeComplete0781( )
      {
      }

      protected void BeforeValidate0781( )
      {
      }

      protected void DisableAttributes0781( )
      {
      }

      protected void send_integrity_lvl_hashes0781( )
      {
      }

      /// <summary>
      /// Snapshot for the licence level: 114 or 0 copies the thirteen non-key licence columns into
      /// Z, and -114 also copies EmpCodigo and ProCodigo.
      /// </summary>
      protected void ZM0724( short GX_JID )
      {
         if ( ( GX_JID == 114 ) || ( GX_JID == 0 ) )
         {
            Z2156EmpLicMigradaInHouse = A2156EmpLicMigradaInHouse;
            Z1580EmpModComercial = A1580EmpModComercial;
            Z1438EmpWLAtivo = A1438EmpWLAtivo;
            Z170EmpChvCript = A170EmpChvCript;
            Z455EmpChvLicenca = A455EmpChvLicenca;
            Z171EmpDadRelevantes = A171EmpDadRelevantes;
            Z172EmpLic = A172EmpLic;
            Z451EmpAmbiente = A451EmpAmbiente;
            Z508EmpChaveParceiro = A508EmpChaveParceiro;
            Z1435EmpStatusLicenca = A1435EmpStatusLicenca;
            Z1549EmpDatSolLicenca = A1549EmpDatSolLicenca;
            Z2111EmpDatAtivacaoLic = A2111EmpDatAtivacaoLic;
            Z2112EmpDatInativacaoLic = A2112EmpDatInativacaoLic;
         }
         if ( GX_JID == -114 )
         {
            Z1EmpCodigo = A1EmpCodigo;
            Z169ProCodigo = A169ProCodigo;
            Z2156EmpLicMigradaInHouse = A2156EmpLicMigradaInHouse;
            Z1580EmpModComercial = A1580EmpModComercial;
            Z1438EmpWLAtivo = A1438EmpWLAtivo;
            Z170EmpChvCript = A170EmpChvCript;
            Z455EmpChvLicenca = A455EmpChvLicenca;
            Z171EmpDadRelevantes = A171EmpDadRelevantes;
            Z172EmpLic = A172EmpLic;
            Z451EmpAmbiente = A451EmpAmbiente;
            Z508EmpChaveParceiro = A508EmpChaveParceiro;
            Z1435EmpStatusLicenca = A1435EmpStatusLicenca;
            Z1549EmpDatSolLicenca = A1549EmpDatSolLicenca;
            Z2111EmpDatAtivacaoLic = A2111EmpDatAtivacaoLic;
            Z2112EmpDatInativacaoLic = A2112EmpDatInativacaoLic;
         }
      }

      protected void standaloneNotModal0724( )
      {
      }

      /// <summary>
      /// Applies insert defaults only when in insert mode and outside the validation pass
      /// (Gx_BScreen == 0), and only to fields that are still at their empty value.
      /// </summary>
      protected void standaloneModal0724( )
      {
         if ( ( IsIns( )  ) && (false==A2156EmpLicMigradaInHouse) && ( Gx_BScreen == 0 ) )
         {
            A2156EmpLicMigradaInHouse = false;
         }
         // Besides the zero value, clears the null flag, so the column is written as 0 rather than
         // null.
         if ( ( IsIns( )  ) && (0==A1580EmpModComercial) && ( Gx_BScreen == 0 ) )
         {
            A1580EmpModComercial = 0;
            n1580EmpModComercial = false;
         }
         // A blank or all-space value becomes "N"; for example "   " trims to empty and is
         // replaced, while "S" is kept.
         if ( ( IsIns( )  ) && ( String.IsNullOrEmpty(StringUtil.RTrim( A1438EmpWLAtivo)) ) && ( Gx_BScreen == 0 ) )
         {
            A1438EmpWLAtivo = "N";
            n1438EmpWLAtivo = false;
         }
         if ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) && ( Gx_BScreen == 0 ) )
         {
         }
      }

      /// <summary>
      /// Reads the licence row for the company and product through cursor 54; each nullable column
      /// also copies its null flag, and Z is refreshed through ZM0724(-114).
      /// </summary>
      protected void Load0724( )
      {
         /* Using cursor BC000756 */
         pr_default.execute(54, new Object[] {n1EmpCodigo, A1EmpCodigo, A169ProCodigo});
         if ( (pr_default.getStatus(54) != 101) )
         {
            RcdFound24 = 1;
            A2156EmpLicMigradaInHouse = BC000756_A2156EmpLicMigradaInHouse[0];
            A1580EmpModComercial = BC000756_A1580EmpModComercial[0];
            n1580EmpModComercial = BC000756_n1580EmpModComercial[0];
            A1438EmpWLAtivo = BC000756_A1438EmpWLAtivo[0];
            n1438EmpWLAtivo = BC000756_n1438EmpWLAtivo[0];
            A170EmpChvCript = BC000756_A170EmpChvCript[0];
            A455EmpChvLicenca = BC000756_A455EmpChvLicenca[0];
            n455EmpChvLicenca = BC000756_n455EmpChvLicenca[0];
            A171EmpDadRelevantes = BC000756_A171EmpDadRelevantes[0];
            A172EmpLic = BC000756_A172EmpLic[0];
            A451EmpAmbiente = BC000756_A451EmpAmbiente[0];
            A508EmpChaveParceiro = BC000756_A508EmpChaveParceiro[0];
            A1435EmpStatusLicenca = BC000756_A1435EmpStatusLicenca[0];
            A1549EmpDatSolLicenca = BC000756_A1549EmpDatSolLicenca[0];
            n1549EmpDatSolLicenca = BC000756_n1549EmpDatSolLicenca[0];
            A2111EmpDatAtivacaoLic = BC000756_A2111EmpDatAtivacaoLic[0];
            n2111EmpDatAtivacaoLic = BC000756_n2111EmpDatAtivacaoLic[0];
            A2112EmpDatInativacaoLic = BC000756_A2112EmpDatInativacaoLic[0];
            n2112EmpDatInativacaoLic = BC000756_n2112EmpDatInativacaoLic[0];
            ZM0724( -114) ;
         }
         pr_default.close(54);
         OnLoadActions0724( ) ;
      }

      protected void OnLoadActions0724( )
      {
      }

      /// <summary>
      /// Validation for the licence level; each failed rule adds an OutOfRange message and sets
      /// AnyError, and all rules are checked even after one fails.
      /// </summary>
      protected void CheckExtendedTable0724( )
      {
         nIsDirty_24 = 0;
         // Gx_BScreen = 1 keeps standaloneModal0724 from applying its insert defaults during
         // validation, so blank fields are judged as they are.
         Gx_BScreen = 1;
         standaloneModal0724( ) ;
         Gx_BScreen = 0;
         // The environment field accepts only 1, 2 or 3; 0 and 4 both fail.
         if ( ! ( ( A451EmpAmbiente == 1 ) || ( A451EmpAmbiente == 2 ) || ( A451EmpAmbiente == 3 ) ) )
         {
            GX_msglist.addItem("Campo Ambiente da licença fuera de rango", "OutOfRange", 1, "");
            AnyError = 1;
         }
         // Accepts "S", "N" or a blank value; for example "X" fails, while an all-space value
         // trims to empty and passes.
         if ( ! ( ( StringUtil.StrCmp(A1438EmpWLAtivo, "S") == 0 ) || ( StringUtil.StrCmp(A1438EmpWLAtivo, "N") == 0 ) || String.IsNullOrEmpty(StringUtil.RTrim( A1438EmpWLAtivo)) ) )
         {
            GX_msglist.addItem("Campo //DEPRECATED fuera de rango", "OutOfRange", 1, "");
            AnyError = 1;
         }
         // The three timestamp checks treat DateTime.MinValue as empty and otherwise require
         // 1753-01-01 00:00:00 or later, built with YMDHMSToT rather than the date-only YMDToD
         // used at the branch level.
         if ( ! ( (DateTime.MinValue==A1549EmpDatSolLicenca) ) && ! ( (A1549EmpDatSolLicenca >= context.localUtil.YMDHMSToT( 1753, 1, 1, 0, 0, 0)) ) )
         {
            GX_msglist.addItem("Campo Emp Dat Sol Licenca fuera de rango", "OutOfRange", 1, "");
            AnyError = 1;
         }
         if ( ! ( (DateTime.MinValue==A2111EmpDatAtivacaoLic) ) && ! ( (A2111EmpDatAtivacaoLic >= context.localUtil.YMDHMSToT( 1753, 1, 1, 0, 0, 0)) ) )
         {
            GX_msglist.addItem("Campo Data da ultima ativacao da empresa para licenciamiento fuera de rango", "OutOfRange", 1, "");
            AnyError = 1;
         }
         if ( ! ( (DateTime.MinValue==A2112EmpDatInativacaoLic) ) && ! ( (A2112EmpDatInativacaoLic >= context.localUtil.YMDHMSToT( 1753, 1, 1, 0, 0, 0)) ) )
         {
            GX_msglist.addItem("Campo Data da ultima inativacao da empresa para licenciamiento fuera de rango", "OutOfRange", 1, "");
            AnyError = 1;
         }
      }

      protected void CloseExtendedTableCursors0724( )
      {
      }

      protected void enableDisable0724( )
      {
      }

      /// <summary>
      /// Existence check for the licence key through cursor 55; only RcdFound24 changes.
      /// </summary>
      protected void GetKey0724( )
      {
         /* Using cursor BC000757 */
         pr_default.execute(55, new Object[] {n1EmpCodigo, A1EmpCodigo, A169ProCodigo});
         if ( (pr_default.getStatus(55) != 101) )
         {
            RcdFound24 = 1;
         }
         else
         {
            RcdFound24 = 0;
         }
         pr_default.close(55);
      }
   }
}
