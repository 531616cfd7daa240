/*
 * Reads and writes the child rows of a business-component transaction for one EmpRuc. There are
 * three kinds of row: notification rows keyed by EmpNotAcao, report rows keyed by EmpInfTipo, and
 * solution rows keyed by SolSequencial. Each level keeps its working values in A-prefixed fields
 * and the values last read from the database in Z-prefixed fields. Insert, Update and Delete
 * validate, re-read the stored row to compare it with the Z values, then run a numbered cursor on
 * pr_default. Every step checks and sets the shared AnyError flag and reports to GX_msglist, while
 * Gx_mode is switched to display during reads and restored afterwards.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Messages;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Search;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.WebControls;
using System;
using System.Web;
using System.Web.SessionState;
using System.Xml.Serialization;

namespace GeneXus.Programs
{
    public partial class tnuc007rut_bc : GXHttpHandler, IGxSilentTrn
   {
      /// <summary>
      /// Reads one notification row by EmpRuc and EmpNotAcao through cursor 6 and sets RcdFound167
      /// to 1 or 0. Both branches reset the non-key fields, so values from an earlier row are never
      /// left behind.
      /// </summary>
      protected void getByPrimaryKey12167( )
      {
         /* Using cursor BC00128 */
         pr_default.execute(6, new Object[] {A156EmpRuc, A1270EmpNotAcao});
         // Status 101 means no row was found, and this file uses that meaning everywhere; any
         // other status counts as a hit.
         if ( (pr_default.getStatus(6) != 101) )
         {
            ZM12167( 52) ;
            RcdFound167 = 1;
            InitializeNonKey12167( ) ;
            A1270EmpNotAcao = BC00128_A1270EmpNotAcao[0];
            A1271EmpNotModo = BC00128_A1271EmpNotModo[0];
            // The Z keys record which row was read, so a later concurrency check or reload targets
            // this same row.
            Z156EmpRuc = A156EmpRuc;
            Z1270EmpNotAcao = A1270EmpNotAcao;
            // Display mode is set only for standaloneModal12167 and Load12167 and then restored,
            // so the caller's insert, update or delete mode is unchanged after the read.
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
         // In display or delete mode the attributes are made read-only for this row.
         if ( IsDsp() || IsDlt() )
         {
            DisableAttributes12167( ) ;
         }
         // Cursor 6 is closed after either branch, so the next read can reopen it.
         pr_default.close(6);
      }

      /// <summary>
      /// Skipped on insert, because no stored row exists to compare with. Otherwise cursor 5
      /// re-reads the row by key. Status 103 means another session holds a lock on it. A missing
      /// row (101), or an EmpNotModo that differs from the Z snapshot, means it was deleted or
      /// changed since it was read. Either case sets AnyError and stops the write.
      /// </summary>
      protected void CheckOptimisticConcurrency12167( )
      {
         if ( ! IsIns() )
         {
            /* Using cursor BC00127 */
            pr_default.execute(5, new Object[] {A156EmpRuc, A1270EmpNotAcao});
            // Cursor 5 is not closed here; EndLevel12167 closes it under the same not-insert
            // condition.
            if ( (pr_default.getStatus(5) == 103) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"TNUC007RUTNotificacoes"}), "RecordIsLocked", 1, "");
               AnyError = 1;
            }
            else
            {
               // Only EmpNotModo is compared, because it is the only non-key column at this level.
               if ( (pr_default.getStatus(5) == 101) || ( Z1271EmpNotModo != BC00127_A1271EmpNotModo[0] ) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"TNUC007RUTNotificacoes"}), "RecordWasChanged", 1, "");
                  AnyError = 1;
               }
            }
         }
      }

      /// <summary>
      /// Runs the validation chain and then inserts with cursor 42. Each stage runs only while
      /// AnyError is still 0, and CloseExtendedTableCursors12167 runs at the end whether or not an
      /// error occurred.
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
                     // The cursor is closed straight after executing, but its status is still read
                     // below.
                     pr_default.close(42);
                     // Marks the table as updated in the smart cache, so cached reads of it are
                     // not reused after the write.
                     dsDefault.SmartCacheProvider.SetUpdated("TNUC007RUTNotificacoes") ;
                     // After an insert, status 1 is reported as a duplicate primary key.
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
               // When the concurrency check fails, the row is reloaded so the fields hold the
               // stored values again.
               Load12167( ) ;
            }
            EndLevel12167( ) ;
         }
         CloseExtendedTableCursors12167( ) ;
      }

      /// <summary>
      /// Same chain as Insert12167, but the write is cursor 43. Its parameters put the non-key
      /// value first and the two keys last. A successful write is followed by a fresh keyed read.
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
                     dsDefault.SmartCacheProvider.SetUpdated("TNUC007RUTNotificacoes") ;
                     // Status 103 means the row became locked before the update could run.
                     if ( (pr_default.getStatus(43) == 103) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"TNUC007RUTNotificacoes"}), "RecordIsLocked", 1, "");
                        AnyError = 1;
                     }
                     DeferredUpdate12167( ) ;
                     if ( AnyError == 0 )
                     {
                        if ( AnyError == 0 )
                        {
                           // Re-reading by key refreshes the A and Z fields. A following update
                           // then compares against what was just stored.
                           getByPrimaryKey12167( ) ;
                        }
                     }
                     else
                     {
                        // This branch also runs when the lock status above set AnyError, so a
                        // locked update reports both the lock and the unexpected-error message.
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
      /// Forces delete mode first, so IsIns is false for both the concurrency check and
      /// EndLevel12167. CheckExtendedTable12167 is not called, so the row's values are not
      /// range-checked before removal.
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
            // Runs the modal rules in delete mode before confirmation.
            OnDeleteControls12167( ) ;
            AfterConfirm12167( ) ;
            if ( AnyError == 0 )
            {
               BeforeDelete12167( ) ;
               if ( AnyError == 0 )
               {
                  /* Using cursor BC001246 */
                  pr_default.execute(44, new Object[] {A156EmpRuc, A1270EmpNotAcao});
                  pr_default.close(44);
                  dsDefault.SmartCacheProvider.SetUpdated("TNUC007RUTNotificacoes") ;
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
         // EndLevel12167 runs in delete mode even if an earlier step failed; the previous mode is
         // restored afterwards.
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
      /// Closes cursor 5 only when not inserting, which matches when
      /// CheckOptimisticConcurrency12167 opened it. After an error it clears the context's location
      /// and return flag.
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
      /// Opens cursor 45 over every notification row of the current EmpRuc and loads the first one.
      /// RcdFound167 stays 0 when there are none. The cursor stays open for ScanKeyNext12167 until
      /// ScanKeyEnd12167 closes it.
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

      protected void ScanKeyNext12167( )
      {
         /* Scan next routine */
         pr_default.readNext(45);
         // The flag is reset before loading, so it stays 0 once the cursor is exhausted; that is
         // the end-of-scan signal.
         RcdFound167 = 0;
         ScanKeyLoad12167( ) ;
      }

      protected void ScanKeyLoad12167( )
      {
         // Display mode applies only while the current cursor row is copied into the fields.
         sMode167 = Gx_mode ;
         Gx_mode = "DSP";
         if ( (pr_default.getStatus(45) != 101) )
         {
            RcdFound167 = 1;
            A1270EmpNotAcao = BC001247_A1270EmpNotAcao[0];
            A1271EmpNotModo = BC001247_A1271EmpNotModo[0];
         }
         Gx_mode = sMode167 ;
      }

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
      /// Keeps the Z snapshots for the report level. Code 53 (after a keyed read) and code 0
      /// (before an insert) copy EmpInfEnviar and EmpInfDatUltimo. Code -53 (from Load12250) copies
      /// the keys as well. Any other code copies nothing.
      /// </summary>
      protected void ZM12250( short GX_JID )
      {
         if ( ( GX_JID == 53 ) || ( GX_JID == 0 ) )
         {
            Z2001EmpInfEnviar = A2001EmpInfEnviar;
            Z2002EmpInfDatUltimo = A2002EmpInfDatUltimo;
         }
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
      /// Reads the full report row by EmpRuc and EmpInfTipo through cursor 46. On a hit it copies
      /// the values, including the date's null flag, and calls ZM12250(-53) so every Z field
      /// matches. On a miss the fields and RcdFound250 are left as they were.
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
            // The null flag travels with the date and is passed next to it on insert and update.
            n2002EmpInfDatUltimo = BC001248_n2002EmpInfDatUltimo[0];
            ZM12250( -53) ;
         }
         pr_default.close(46);
         // OnLoadActions12250 runs whether or not a row was found.
         OnLoadActions12250( ) ;
      }

      protected void OnLoadActions12250( )
      {
      }

      /// <summary>
      /// Range-checks the report row. None of the checks returns early, so every failing rule adds
      /// its own OutOfRange message and several can be reported together.
      /// </summary>
      protected void CheckExtendedTable12250( )
      {
         nIsDirty_250 = 0;
         // Gx_BScreen is 1 only while standaloneModal12250 runs.
         Gx_BScreen = 1;
         standaloneModal12250( ) ;
         Gx_BScreen = 0;
         // Only 1, 2 and 3 are accepted; for example, 0 or 4 fails.
         if ( ! ( ( A2000EmpInfTipo == 1 ) || ( A2000EmpInfTipo == 2 ) || ( A2000EmpInfTipo == 3 ) ) )
         {
            GX_msglist.addItem("Campo Indica qual é o Informe que está sendo configurado. fuera de rango", "OutOfRange", 1, "");
            AnyError = 1;
         }
         // Only "S" and "N" pass; a value such as "X" fails.
         if ( ! ( ( StringUtil.StrCmp(A2001EmpInfEnviar, "S") == 0 ) || ( StringUtil.StrCmp(A2001EmpInfEnviar, "N") == 0 ) ) )
         {
            GX_msglist.addItem("Campo Indica se o informe está configurado para ser enviado ou não. fuera de rango", "OutOfRange", 1, "");
            AnyError = 1;
         }
         // The empty date (DateTime.MinValue) passes, and so does any date on or after 1 January
         // 1753. For example, 1700-06-30 fails and 1753-01-01 passes.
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
      /// Checks only whether a row with these keys exists, through cursor 47. It sets RcdFound250
      /// without loading any values.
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
      /// Same pattern as getByPrimaryKey12167 but for report rows, through cursor 4. It copies
      /// EmpInfTipo, EmpInfEnviar, the date and its null flag, then takes the key snapshots.
      /// </summary>
      protected void getByPrimaryKey12250( )
      {
         /* Using cursor BC00126 */
         pr_default.execute(4, new Object[] {A156EmpRuc, A2000EmpInfTipo});
         if ( (pr_default.getStatus(4) != 101) )
         {
            ZM12250( 53) ;
            RcdFound250 = 1;
            InitializeNonKey12250( ) ;
            A2000EmpInfTipo = BC00126_A2000EmpInfTipo[0];
            A2001EmpInfEnviar = BC00126_A2001EmpInfEnviar[0];
            A2002EmpInfDatUltimo = BC00126_A2002EmpInfDatUltimo[0];
            n2002EmpInfDatUltimo = BC00126_n2002EmpInfDatUltimo[0];
            Z156EmpRuc = A156EmpRuc;
            Z2000EmpInfTipo = A2000EmpInfTipo;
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
         // In display or delete mode the report attributes are made read-only.
         if ( IsDsp() || IsDlt() )
         {
            DisableAttributes12250( ) ;
         }
         pr_default.close(4);
      }

      /// <summary>
      /// Re-reads through cursor 3 and compares both non-key columns with their Z snapshots.
      /// EmpInfEnviar is compared with StrCmp and the date is compared directly, so a change in
      /// either reports RecordWasChanged.
      /// </summary>
      protected void CheckOptimisticConcurrency12250( )
      {
         if ( ! IsIns() )
         {
            /* Using cursor BC00125 */
            pr_default.execute(3, new Object[] {A156EmpRuc, A2000EmpInfTipo});
            if ( (pr_default.getStatus(3) == 103) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"TNUC007RUTInformes"}), "RecordIsLocked", 1, "");
               AnyError = 1;
            }
            else
            {
               if ( (pr_default.getStatus(3) == 101) || ( StringUtil.StrCmp(Z2001EmpInfEnviar, BC00125_A2001EmpInfEnviar[0]) != 0 ) || ( Z2002EmpInfDatUltimo != BC00125_A2002EmpInfDatUltimo[0] ) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"TNUC007RUTInformes"}), "RecordWasChanged", 1, "");
                  AnyError = 1;
               }
            }
         }
      }

      /// <summary>
      /// Inserts a report row with cursor 48. The parameters are the two keys, EmpInfEnviar, then
      /// the date's null flag followed by the date.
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
            // ZM12250(0) copies EmpInfEnviar and EmpInfDatUltimo into their Z fields before the
            // write.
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
                     dsDefault.SmartCacheProvider.SetUpdated("TNUC007RUTInformes") ;
                     // Status 1 after the insert means a row with the same EmpRuc and EmpInfTipo
                     // already exists.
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
               // A failed concurrency check reloads the stored report row into the fields.
               Load12250( ) ;
            }
            EndLevel12250( ) ;
         }
         CloseExtendedTableCursors12250( ) ;
      }

      /// <summary>
      /// Updates through cursor 49. The parameters put the SET values first (EmpInfEnviar, null
      /// flag, date) and the key values EmpRuc and EmpInfTipo last.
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
                     dsDefault.SmartCacheProvider.SetUpdated("TNUC007RUTInformes") ;
                     if ( (pr_default.getStatus(49) == 103) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"TNUC007RUTInformes"}), "RecordIsLocked", 1, "");
                        AnyError = 1;
                     }
                     DeferredUpdate12250( ) ;
                     if ( AnyError == 0 )
                     {
                        if ( AnyError == 0 )
                        {
                           // Reading back by key leaves the A and Z fields equal to the stored
                           // row.
                           getByPrimaryKey12250( ) ;
                        }
                     }
                     else
                     {
                        // This branch also runs after a lock status above, so both messages are
                        // reported.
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
      /// Deletes the report row through cursor 50 after the concurrency and modal checks. No range
      /// validation runs on this path.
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
                  /* Using cursor BC001252 */
                  pr_default.execute(50, new Object[] {A156EmpRuc, A2000EmpInfTipo});
                  pr_default.close(50);
                  dsDefault.SmartCacheProvider.SetUpdated("TNUC007RUTInformes") ;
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
         sMode250 = Gx_mode ;
         Gx_mode = "DLT";
         EndLevel12250( ) ;
         Gx_mode = sMode250 ;
      }

      protected void OnDeleteControls12250( )
      {
         standaloneModal12250( ) ;
      }

      /// <summary>
      /// Closes cursor 3 only when not inserting, which matches when
      /// CheckOptimisticConcurrency12250 opened it. On error it clears the context's location and
      /// return flag.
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

      /// <summary>
      /// Opens cursor 51 over every report row of the current EmpRuc and loads the first one with
      /// its null flag. The cursor stays open for ScanKeyNext12250 until ScanKeyEnd12250 closes it.
      /// </summary>
      public void ScanKeyStart12250( )
      {
         /* Using cursor BC001253 */
         pr_default.execute(51, new Object[] {A156EmpRuc});
         RcdFound250 = 0;
         if ( (pr_default.getStatus(51) != 101) )
         {
            RcdFound250 = 1;
            A2000EmpInfTipo = BC001253_A2000EmpInfTipo[0];
            A2001EmpInfEnviar = BC001253_A2001EmpInfEnviar[0];
            A2002EmpInfDatUltimo = BC001253_A2002EmpInfDatUltimo[0];
            n2002EmpInfDatUltimo = BC001253_n2002EmpInfDatUltimo[0];
         }
      }

      protected void ScanKeyNext12250( )
      {
         /* Scan next routine */
         pr_default.readNext(51);
         // The flag is reset first, so it remains 0 when no next row exists.
         RcdFound250 = 0;
         ScanKeyLoad12250( ) ;
      }

      protected void ScanKeyLoad12250( )
      {
         sMode250 = Gx_mode ;
         Gx_mode = "DSP";
         if ( (pr_default.getStatus(51) != 101) )
         {
            RcdFound250 = 1;
            A2000EmpInfTipo = BC001253_A2000EmpInfTipo[0];
            A2001EmpInfEnviar = BC001253_A2001EmpInfEnviar[0];
            A2002EmpInfDatUltimo = BC001253_A2002EmpInfDatUltimo[0];
            n2002EmpInfDatUltimo = BC001253_n2002EmpInfDatUltimo[0];
         }
         Gx_mode = sMode250 ;
      }

      protected void ScanKeyEnd12250( )
      {
         pr_default.close(51);
      }

      protected void AfterConfirm12250( )
      {
         /* After Confirm Rules */
      }

      protected void BeforeInsert12250( )
      {
         /* Before Insert Rules */
      }

      protected void BeforeUpdate12250( )
      {
         /* Before Update Rules */
      }

      protected void BeforeDelete12250( )
      {
         /* Before Delete Rules */
      }

      protected void BeforeComplete12250( )
      {
         /* Before Complete Rules */
      }

      protected void BeforeValidate12250( )
      {
         /* Before Validate Rules */
      }

      protected void DisableAttributes12250( )
      {
      }

      protected void send_integrity_lvl_hashes12250( )
      {
      }

      /// <summary>
      /// Keeps the Z snapshots for the solution level. Code 54 copies status and inactivation date,
      /// and code 55 copies SolNomSoftware. Code 0 matches both blocks and so copies all three.
      /// Code -54 also copies both keys.
      /// </summary>
      protected void ZM12292( short GX_JID )
      {
         if ( ( GX_JID == 54 ) || ( GX_JID == 0 ) )
         {
            Z2195EmpSolStatus = A2195EmpSolStatus;
            Z2196EmpSolDtaInativacao = A2196EmpSolDtaInativacao;
         }
         if ( ( GX_JID == 55 ) || ( GX_JID == 0 ) )
         {
            Z2189SolNomSoftware = A2189SolNomSoftware;
         }
         if ( GX_JID == -54 )
         {
            Z156EmpRuc = A156EmpRuc;
            Z2195EmpSolStatus = A2195EmpSolStatus;
            Z2196EmpSolDtaInativacao = A2196EmpSolDtaInativacao;
            Z2188SolSequencial = A2188SolSequencial;
            Z2189SolNomSoftware = A2189SolNomSoftware;
         }
      }

      protected void standaloneNotModal12292( )
      {
      }

      protected void standaloneModal12292( )
      {
      }

      /// <summary>
      /// Loads the solution row through cursor 52, including SolNomSoftware, then calls
      /// ZM12292(-54) so every Z field matches.
      /// </summary>
      protected void Load12292( )
      {
         /* Using cursor BC001254 */
         pr_default.execute(52, new Object[] {A156EmpRuc, A2188SolSequencial});
         if ( (pr_default.getStatus(52) != 101) )
         {
            RcdFound292 = 1;
            A2189SolNomSoftware = BC001254_A2189SolNomSoftware[0];
            A2195EmpSolStatus = BC001254_A2195EmpSolStatus[0];
            A2196EmpSolDtaInativacao = BC001254_A2196EmpSolDtaInativacao[0];
            ZM12292( -54) ;
         }
         pr_default.close(52);
         OnLoadActions12292( ) ;
      }

      protected void OnLoadActions12292( )
      {
      }

      /// <summary>
      /// Validates a solution row. Cursor 2 checks that SolSequencial exists in the referenced
      /// table and supplies SolNomSoftware from it. Status and inactivation date are then
      /// range-checked, and all checks run so several messages can be reported together.
      /// </summary>
      protected void CheckExtendedTable12292( )
      {
         nIsDirty_292 = 0;
         Gx_BScreen = 1;
         standaloneModal12292( ) ;
         Gx_BScreen = 0;
         /* Using cursor BC00124 */
         pr_default.execute(2, new Object[] {A2188SolSequencial});
         // A missing referenced row is reported against the SOLSEQUENCIAL field.
         if ( (pr_default.getStatus(2) == 101) )
         {
            GX_msglist.addItem("No existe 'TNUC048'.", "ForeignKeyNotFound", 1, "SOLSEQUENCIAL");
            AnyError = 1;
         }
         A2189SolNomSoftware = BC00124_A2189SolNomSoftware[0];
         // Cursor 2 is closed here and again by CloseExtendedTableCursors12292, which runs at the
         // end of Insert12292.
         pr_default.close(2);
         // Only "A" and "I" pass; for example, "X" fails.
         if ( ! ( ( StringUtil.StrCmp(A2195EmpSolStatus, "A") == 0 ) || ( StringUtil.StrCmp(A2195EmpSolStatus, "I") == 0 ) ) )
         {
            GX_msglist.addItem("Campo Emp Sol Status fuera de rango", "OutOfRange", 1, "");
            AnyError = 1;
         }
         // Same date rule as the report level: the empty date, or any date from 1 January 1753
         // onward.
         if ( ! ( (DateTime.MinValue==A2196EmpSolDtaInativacao) || ( A2196EmpSolDtaInativacao >= context.localUtil.YMDToD( 1753, 1, 1) ) ) )
         {
            GX_msglist.addItem("Campo Emp Sol Dta Inativacao fuera de rango", "OutOfRange", 1, "");
            AnyError = 1;
         }
      }

      protected void CloseExtendedTableCursors12292( )
      {
         pr_default.close(2);
      }

      protected void enableDisable12292( )
      {
      }

      /// <summary>
      /// Checks only whether a solution row exists, through cursor 53, and sets RcdFound292 without
      /// loading values.
      /// </summary>
      protected void GetKey12292( )
      {
         /* Using cursor BC001255 */
         pr_default.execute(53, new Object[] {A156EmpRuc, A2188SolSequencial});
         if ( (pr_default.getStatus(53) != 101) )
         {
            RcdFound292 = 1;
         }
         else
         {
            RcdFound292 = 0;
         }
         pr_default.close(53);
      }

      /// <summary>
      /// Reads the solution row through cursor 1. It copies status, date and SolSequencial, takes
      /// the key snapshots, and then calls Load12292 in display mode, which also fills
      /// SolNomSoftware.
      /// </summary>
      protected void getByPrimaryKey12292( )
      {
         /* Using cursor BC00123 */
         pr_default.execute(1, new Object[] {A156EmpRuc, A2188SolSequencial});
         if ( (pr_default.getStatus(1) != 101) )
         {
            ZM12292( 54) ;
            RcdFound292 = 1;
            InitializeNonKey12292( ) ;
            A2195EmpSolStatus = BC00123_A2195EmpSolStatus[0];
            A2196EmpSolDtaInativacao = BC00123_A2196EmpSolDtaInativacao[0];
            A2188SolSequencial = BC00123_A2188SolSequencial[0];
            Z156EmpRuc = A156EmpRuc;
            Z2188SolSequencial = A2188SolSequencial;
            sMode292 = Gx_mode ;
            Gx_mode = "DSP";
            standaloneModal12292( ) ;
            Load12292( ) ;
            Gx_mode = sMode292 ;
         }
         else
         {
            RcdFound292 = 0;
            InitializeNonKey12292( ) ;
            sMode292 = Gx_mode ;
            Gx_mode = "DSP";
            standaloneModal12292( ) ;
            Gx_mode = sMode292 ;
         }
         if ( IsDsp() || IsDlt() )
         {
            DisableAttributes12292( ) ;
         }
         pr_default.close(1);
      }

      /// <summary>
      /// Re-reads through cursor 0 and compares status and inactivation date with their Z
      /// snapshots. SolNomSoftware is not compared because it comes from the referenced row.
      /// </summary>
      protected void CheckOptimisticConcurrency12292( )
      {
         if ( ! IsIns() )
         {
            /* Using cursor BC00122 */
            pr_default.execute(0, new Object[] {A156EmpRuc, A2188SolSequencial});
            if ( (pr_default.getStatus(0) == 103) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"TNUC007RUTSoluciones"}), "RecordIsLocked", 1, "");
               AnyError = 1;
            }
            else
            {
               if ( (pr_default.getStatus(0) == 101) || ( StringUtil.StrCmp(Z2195EmpSolStatus, BC00122_A2195EmpSolStatus[0]) != 0 ) || ( Z2196EmpSolDtaInativacao != BC00122_A2196EmpSolDtaInativacao[0] ) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"TNUC007RUTSoluciones"}), "RecordWasChanged", 1, "");
                  AnyError = 1;
               }
            }
         }
      }

      /// <summary>
      /// Inserts a solution row with cursor 54. Only EmpRuc, status, date and SolSequencial are
      /// written; SolNomSoftware stays in the referenced table.
      /// </summary>
      protected void Insert12292( )
      {
         BeforeValidate12292( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable12292( ) ;
         }
         if ( AnyError == 0 )
         {
            // ZM12292(0) matches both of its blocks, so status, date and SolNomSoftware are all
            // copied to Z before the write.
            ZM12292( 0) ;
            CheckOptimisticConcurrency12292( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm12292( ) ;
               if ( AnyError == 0 )
               {
                  BeforeInsert12292( ) ;
                  if ( AnyError == 0 )
                  {
                     /* Using cursor BC001256 */
                     pr_default.execute(54, new Object[] {A156EmpRuc, A2195EmpSolStatus, A2196EmpSolDtaInativacao, A2188SolSequencial});
                     pr_default.close(54);
                     dsDefault.SmartCacheProvider.SetUpdated("TNUC007RUTSoluciones") ;
                     if ( (pr_default.getStatus(54) == 1) )
                     {
                        // Status 1 after the insert means the EmpRuc and SolSequencial pair
                        // already exists.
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
               // On a concurrency failure the stored solution row is reloaded into the fields.
               Load12292( ) ;
            }
            EndLevel12292( ) ;
         }
         CloseExtendedTableCursors12292( ) ;
      }

   }

}
