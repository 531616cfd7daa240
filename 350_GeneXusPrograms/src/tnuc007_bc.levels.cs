/*
 * Reads, checks and writes three kinds of child rows that all belong to the company in
 * A1EmpCodigo: rows keyed by A1691EmpSucSequencial (level 215), rows keyed by A571EmpMeiPagCodigo
 * (level 81) and rows keyed by A169ProCodigo (level 24). Each level works the same way: A fields
 * hold the current values, Z fields keep a snapshot of the row as last read, and RcdFound215,
 * RcdFound81 or RcdFound24 record whether a read hit. Every step of Insert, Update and Delete runs
 * only while the shared AnyError flag is still 0, so the first failure stops all later steps. The
 * concurrency check opens a cursor that EndLevel closes afterwards, and a key scan opened by
 * ScanKeyStart stays open until ScanKeyEnd closes it.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Links;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.XML;
using GeneXus.Encryption;
namespace GeneXus.Programs
{
   public partial class tnuc007_bc : GXHttpHandler, IGxSilentTrn
   {
      /// <summary>
      /// Copies the current values into the Z snapshot. JID 112 or 0 copies only the two non-key
      /// fields, while -112 (used after Load07215 reads a row) also copies both keys.
      /// CheckOptimisticConcurrency07215 compares against these Z values, so they must match the
      /// row as it was last read.
      /// </summary>
      protected void ZM07215( short GX_JID )
      {
         if ( ( GX_JID == 112 ) || ( GX_JID == 0 ) )
         {
            Z1687EmpSucCodDGI = A1687EmpSucCodDGI;
            Z1688EmpSucFechaVigencia = A1688EmpSucFechaVigencia;
         }
         if ( ( GX_JID == -112 ) )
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
      /// Re-reads the non-key fields with cursor 42 for the current company and sequence, including
      /// the null indicator of the date, and then snapshots them with ZM07215(-112). On a miss no
      /// field is changed and RcdFound215 keeps whatever value it already had.
      /// </summary>
      protected void Load07215( )
      {
         /* Using cursor BC000744 */
         pr_default.execute(42, new Object[] {n1EmpCodigo, A1EmpCodigo, A1691EmpSucSequencial});
         // Throughout this file a cursor status of 101 means that no row was returned.
         if ( (pr_default.getStatus(42) != 101) )
         {
            RcdFound215 = 1;
            A1687EmpSucCodDGI = BC000744_A1687EmpSucCodDGI[0];
            A1688EmpSucFechaVigencia = BC000744_A1688EmpSucFechaVigencia[0];
            n1688EmpSucFechaVigencia = BC000744_n1688EmpSucFechaVigencia[0];
            ZM07215( -112) ;
         }
         pr_default.close(42);
         OnLoadActions07215( ) ;
      }

      protected void OnLoadActions07215( )
      {
      }

      protected void CheckExtendedTable07215( )
      {
         nIsDirty_215 = 0;
         // Gx_BScreen is 1 only while standaloneModal runs here; the insert defaults in
         // standaloneModal0724 apply only when it is 0, so validation never reapplies defaults.
         Gx_BScreen = 1;
         standaloneModal07215( ) ;
         Gx_BScreen = 0;
         // An empty date (DateTime.MinValue) passes, and so does any date on or after 1753-01-01.
         // For example, 1700-05-01 adds an OutOfRange message and sets AnyError, which stops the
         // rest of Insert or Update.
         if ( ! ( ( DateTime.MinValue == A1688EmpSucFechaVigencia ) || ( (typeof( DateTime ) == typeof( DateTime )) && ( A1688EmpSucFechaVigencia >= context.localUtil.YMDToD( 1753, 01, 01) ) ) ) )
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
      /// Only tests whether the key exists with cursor 43, setting RcdFound215 to 1 or 0. No field
      /// values are loaded.
      /// </summary>
      protected void GetKey07215( )
      {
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
      /// Looks up the row by company and sequence with cursor 7. On a hit it clears the non-key
      /// fields, copies the cursor values, stores the keys in Z and then calls Load07215, which
      /// re-reads the row and refreshes the snapshot. On a miss it only clears the non-key fields
      /// and sets RcdFound215 to 0. Cursor 7 is closed on both paths.
      /// </summary>
      protected void getByPrimaryKey07215( )
      {
         /* Using cursor BC00079 */
         pr_default.execute(7, new Object[] {n1EmpCodigo, A1EmpCodigo, A1691EmpSucSequencial});
         if ( (pr_default.getStatus(7) != 101) )
         {
            ZM07215( 112) ;
            RcdFound215 = 1;
            InitializeNonKey07215( ) ;
            A1691EmpSucSequencial = BC00079_A1691EmpSucSequencial[0];
            A1687EmpSucCodDGI = BC00079_A1687EmpSucCodDGI[0];
            A1688EmpSucFechaVigencia = BC00079_A1688EmpSucFechaVigencia[0];
            n1688EmpSucFechaVigencia = BC00079_n1688EmpSucFechaVigencia[0];
            Z1EmpCodigo = A1EmpCodigo;
            Z1691EmpSucSequencial = A1691EmpSucSequencial;
            // The caller's mode is saved because standaloneModal and Load run in "DSP" mode. If it
            // were not restored, the caller's insert or update mode would be lost.
            sMode215 = Gx_mode;
            Gx_mode = "DSP";
            standaloneModal07215( ) ;
            Load07215( ) ;
            Gx_mode = sMode215;
         }
         else
         {
            RcdFound215 = 0;
            InitializeNonKey07215( ) ;
            sMode215 = Gx_mode;
            Gx_mode = "DSP";
            standaloneModal07215( ) ;
            Gx_mode = sMode215;
         }
         // Attributes are disabled only when the component is displaying or deleting.
         if ( IsDsp() || IsDlt() )
         {
            DisableAttributes07215( ) ;
         }
         pr_default.close(7);
      }

      /// <summary>
      /// Skipped on insert. Otherwise cursor 6 re-reads the row: status 103 is reported as a locked
      /// record. A missing row, or a DGI code or effective date that differs from the Z snapshot,
      /// is reported as RecordWasChanged. Cursor 6 stays open here and is closed by EndLevel07215,
      /// so EndLevel must follow this check in non-insert modes.
      /// </summary>
      protected void CheckOptimisticConcurrency07215( )
      {
         if ( ! IsIns( ) )
         {
            /* Using cursor BC00078 */
            pr_default.execute(6, new Object[] {n1EmpCodigo, A1EmpCodigo, A1691EmpSucSequencial});
            if ( (pr_default.getStatus(6) == 103) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"TNUC007CodigosSucursal"}), "RecordIsLocked", 1, "");
               AnyError = 1;
            }
            else
            {
               // For example, if another session changed the effective date after this component
               // read it, the stored date no longer equals Z1688EmpSucFechaVigencia, and the
               // update or delete is refused.
               if ( (pr_default.getStatus(6) == 101) || ( Z1687EmpSucCodDGI != BC00078_A1687EmpSucCodDGI[0] ) || ( Z1688EmpSucFechaVigencia != BC00078_A1688EmpSucFechaVigencia[0] ) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"TNUC007CodigosSucursal"}), "RecordWasChanged", 1, "");
                  AnyError = 1;
               }
            }
         }
      }

      /// <summary>
      /// Runs validation, extended-table checks, the Z snapshot, the concurrency check,
      /// AfterConfirm and BeforeInsert in that order, each only while AnyError is 0, and then
      /// inserts with cursor 44. Afterwards a status of 1 is reported as a duplicate primary key.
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
            // ZM07215(0) records the non-key values being inserted as the new snapshot.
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
                     pr_default.execute(44, new Object[] {n1EmpCodigo, A1EmpCodigo, A1691EmpSucSequencial, A1687EmpSucCodDGI, n1688EmpSucFechaVigencia, A1688EmpSucFechaVigencia});
                     pr_default.close(44);
                     // The smart-cache entry for the table is marked updated right after the
                     // statement runs, before its status is checked, so it is marked even when the
                     // insert is refused as a duplicate.
                     dsDefault.SmartCacheProvider.SetUpdated("TNUC007CodigosSucursal");
                     if ( (pr_default.getStatus(44) == 1) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
                        AnyError = 1;
                     }
                     else
                     {
                        if ( AnyError == 0 )
                        {
                           if ( AnyError == 0 )
                           {
                           }
                        }
                     }
                  }
                  else
                  {
                     // Reached only when BeforeInsert07215 left AnyError set.
                     GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                     AnyError = 1;
                  }
               }
            }
            else
            {
               // When the concurrency check has set an error, the stored values are reloaded into
               // the A fields.
               Load07215( ) ;
            }
            EndLevel07215( ) ;
         }
         CloseExtendedTableCursors07215( ) ;
      }

      /// <summary>
      /// Follows the same gated sequence as Insert07215 but writes with cursor 45, which takes the
      /// non-key values first and the keys last. Status 103 is reported as locked. After a clean
      /// write, getByPrimaryKey07215 reloads the row so that the A and Z fields match the stored
      /// data for any later update.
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
                     pr_default.execute(45, new Object[] {A1687EmpSucCodDGI, n1688EmpSucFechaVigencia, A1688EmpSucFechaVigencia, n1EmpCodigo, A1EmpCodigo, A1691EmpSucSequencial});
                     pr_default.close(45);
                     dsDefault.SmartCacheProvider.SetUpdated("TNUC007CodigosSucursal");
                     if ( (pr_default.getStatus(45) == 103) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"TNUC007CodigosSucursal"}), "RecordIsLocked", 1, "");
                        AnyError = 1;
                     }
                     DeferredUpdate07215( ) ;
                     if ( AnyError == 0 )
                     {
                        if ( AnyError == 0 )
                        {
                           getByPrimaryKey07215( ) ;
                        }
                     }
                     else
                     {
                        // Any error still set here, including the lock error above, adds a second,
                        // generic message.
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
      /// Forces "DLT" mode. It validates, checks concurrency against the Z snapshot, runs
      /// OnDeleteControls, AfterConfirm and BeforeDelete, and then deletes with cursor 46; the
      /// status of cursor 46 is not inspected.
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
            OnDeleteControls07215( ) ;
            AfterConfirm07215( ) ;
            if ( AnyError == 0 )
            {
               BeforeDelete07215( ) ;
               if ( AnyError == 0 )
               {
                  pr_default.execute(46, new Object[] {n1EmpCodigo, A1EmpCodigo, A1691EmpSucSequencial});
                  pr_default.close(46);
                  dsDefault.SmartCacheProvider.SetUpdated("TNUC007CodigosSucursal");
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
         // EndLevel07215 runs in "DLT" mode, so its non-insert branch closes the concurrency
         // cursor 6 opened above.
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
      /// Closes concurrency cursor 6 in every mode except insert, because that is when
      /// CheckOptimisticConcurrency07215 may have opened it. When an error is pending, it also
      /// clears context.wjLoc and context.nUserReturn.
      /// </summary>
      protected void EndLevel07215( )
      {
         if ( ! IsIns( ) )
         {
            pr_default.close(6);
         }
         if ( AnyError != 0 )
         {
            context.wjLoc = "";
            context.nUserReturn = 0;
         }
      }

      /// <summary>
      /// Opens cursor 47 over every row of the current company and loads the first one into the A
      /// fields, with RcdFound215 showing whether one existed. The cursor stays open: callers step
      /// through it with ScanKeyNext07215 and must finish with ScanKeyEnd07215.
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

      protected void ScanKeyNext07215( )
      {
         // RcdFound215 is reset before ScanKeyLoad07215 runs, so once the cursor is exhausted
         // (status 101) it stays 0 and ends the loop.
         pr_default.readNext(47);
         RcdFound215 = 0;
         ScanKeyLoad07215( ) ;
      }

      /// <summary>
      /// Copies the current row of cursor 47 into the A fields while temporarily in "DSP" mode,
      /// then restores the saved mode.
      /// </summary>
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
      /// Same snapshot rule as ZM07215 for the level-81 rows, which have only one non-key field.
      /// JID 113 or 0 copies the description, and -113 also copies the company and payment-method
      /// keys.
      /// </summary>
      protected void ZM0781( short GX_JID )
      {
         if ( ( GX_JID == 113 ) || ( GX_JID == 0 ) )
         {
            Z572EmpMeiPagDescricao = A572EmpMeiPagDescricao;
         }
         if ( ( GX_JID == -113 ) )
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
      /// Reads the description with cursor 48 and snapshots it. On a miss it changes no field and
      /// leaves RcdFound81 as it was.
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
      /// This level has no range checks; it only resets nIsDirty_81 and runs standaloneModal0781
      /// with Gx_BScreen set to 1.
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
      /// Existence test only, using cursor 49.
      /// </summary>
      protected void GetKey0781( )
      {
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
      /// Looks up by company and payment-method code with cursor 5, following the same hit and miss
      /// handling as getByPrimaryKey07215, including the switch to "DSP" mode and the reload
      /// through Load0781.
      /// </summary>
      protected void getByPrimaryKey0781( )
      {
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
         if ( IsDsp() || IsDlt() )
         {
            DisableAttributes0781( ) ;
         }
         pr_default.close(5);
      }

      /// <summary>
      /// Skipped on insert. Otherwise cursor 4 re-reads the row: status 103 means locked, and a
      /// missing row or a description that StringUtil.StrCmp finds different from
      /// Z572EmpMeiPagDescricao means changed. Cursor 4 is closed later by EndLevel0781.
      /// </summary>
      protected void CheckOptimisticConcurrency0781( )
      {
         if ( ! IsIns( ) )
         {
            /* Using cursor BC00076 */
            pr_default.execute(4, new Object[] {n1EmpCodigo, A1EmpCodigo, A571EmpMeiPagCodigo});
            if ( (pr_default.getStatus(4) == 103) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"TNUC007MeiosPagamento"}), "RecordIsLocked", 1, "");
               AnyError = 1;
            }
            else
            {
               if ( (pr_default.getStatus(4) == 101) || ( StringUtil.StrCmp(Z572EmpMeiPagDescricao, BC00076_A572EmpMeiPagDescricao[0]) != 0 ) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"TNUC007MeiosPagamento"}), "RecordWasChanged", 1, "");
                  AnyError = 1;
               }
            }
         }
      }

      /// <summary>
      /// Gated insert of a payment-method row with cursor 50. Status 1 is reported as a duplicate
      /// key, and the cache entry is marked updated before the status check.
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
                     pr_default.execute(50, new Object[] {n1EmpCodigo, A1EmpCodigo, A571EmpMeiPagCodigo, A572EmpMeiPagDescricao});
                     pr_default.close(50);
                     dsDefault.SmartCacheProvider.SetUpdated("TNUC007MeiosPagamento");
                     if ( (pr_default.getStatus(50) == 1) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
                        AnyError = 1;
                     }
                     else
                     {
                        if ( AnyError == 0 )
                        {
                           if ( AnyError == 0 )
                           {
                           }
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
               Load0781( ) ;
            }
            EndLevel0781( ) ;
         }
         CloseExtendedTableCursors0781( ) ;
      }

      /// <summary>
      /// Gated update with cursor 51, with the description first and the keys after it. Status 103
      /// means locked. A clean write is followed by a reload through getByPrimaryKey0781 to refresh
      /// the A and Z values.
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
      /// Forces "DLT" mode and deletes with cursor 52 once validation and the concurrency check
      /// pass. The delete status is not examined.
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
                  pr_default.execute(52, new Object[] {n1EmpCodigo, A1EmpCodigo, A571EmpMeiPagCodigo});
                  pr_default.close(52);
                  dsDefault.SmartCacheProvider.SetUpdated("TNUC007MeiosPagamento");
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
         // Running EndLevel0781 in "DLT" mode ensures that cursor 4 is closed.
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
      /// Closes cursor 4 in every mode except insert. When an error is pending, it clears
      /// context.wjLoc and context.nUserReturn.
      /// </summary>
      protected void EndLevel0781( )
      {
         if ( ! IsIns( ) )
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
      /// Opens cursor 53 over the company's payment-method rows and loads the first one. The cursor
      /// stays open until ScanKeyEnd0781, and ScanKeyNext0781 advances it.
      /// </summary>
      public void ScanKeyStart0781( )
      {
         pr_default.execute(53, new Object[] {n1EmpCodigo, A1EmpCodigo});
         RcdFound81 = 0;
         if ( (pr_default.getStatus(53) != 101) )
         {
            RcdFound81 = 1;
            A571EmpMeiPagCodigo = BC000755_A571EmpMeiPagCodigo[0];
            A572EmpMeiPagDescricao = BC000755_A572EmpMeiPagDescricao[0];
         }
      }

      protected void ScanKeyNext0781( )
      {
         // RcdFound81 is cleared before reloading, so it stays 0 once no more rows remain.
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
      /// Snapshot for the level-24 rows. JID 114 or 0 copies the thirteen non-key fields, and -114
      /// also copies the company and A169ProCodigo keys that identify the row for a later
      /// concurrency comparison.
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
         if ( ( GX_JID == -114 ) )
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
      /// Applies insert defaults, but only in insert mode and only when Gx_BScreen is 0, which
      /// excludes calls made from extended-table validation. A1580EmpModComercial of 0 stays 0 but
      /// is marked non-null. A1438EmpWLAtivo that is empty after right-trimming, for example "  ",
      /// becomes "N" and is marked non-null.
      /// </summary>
      protected void standaloneModal0724( )
      {
         if ( IsIns( )  && ( A2156EmpLicMigradaInHouse == false ) && ( Gx_BScreen == 0 ) )
         {
            A2156EmpLicMigradaInHouse = false;
         }
         if ( IsIns( ) && (0==A1580EmpModComercial) && ( Gx_BScreen == 0 ) )
         {
            A1580EmpModComercial = 0;
            // Clearing the n flag means the zero is stored as a value rather than as null.
            n1580EmpModComercial = false;
         }
         if ( IsIns( )  && (string.IsNullOrEmpty(StringUtil.RTrim( A1438EmpWLAtivo))) && ( Gx_BScreen == 0 ) )
         {
            A1438EmpWLAtivo = "N";
            n1438EmpWLAtivo = false;
         }
      }

      /// <summary>
      /// Reads the full level-24 row with cursor 54 for the company and A169ProCodigo. Only the
      /// nullable columns also copy their n indicators. On a hit the snapshot is refreshed with
      /// ZM0724(-114).
      /// </summary>
      protected void Load0724( )
      {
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
   }
}
