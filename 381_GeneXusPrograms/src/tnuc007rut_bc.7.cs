/*
 * Runs inserts, updates, deletes, key lookups and scans on the TNUC007RUTInformes and
 * TNUC007RUTSoluciones tables for one company key (A156EmpRuc). It also copies rows between
 * working fields and the collections held by bcTNUC007RUT. Methods suffixed 12250 act on Informes
 * rows and those suffixed 12292 on Soluciones rows. Each write runs a fixed chain: validation
 * hooks, extended-table checks, a concurrency check against the Z-prefixed snapshot, the cursor
 * call on pr_default, a smart-cache update, then EndLevel and cursor cleanup. AnyError is shared
 * by every step and stops the chain once set. Gx_mode is switched to "DSP" or "DLT" for single
 * steps and then restored.
 */
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Utils;
using GeneXus.Data;
using System;
using System.Xml.Serialization;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Security;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Services;
namespace GeneXus.Programs
{
	public partial class tnuc007rut_bc : GXHttpHandler, IGxSilentTrn
	{
		#region Standard Methods

      /// <summary>
      /// Each stage runs only while AnyError is still 0, so the first failure skips the write.
      /// Cursor 57 updates EmpInfEnviar and EmpInfDatUltimo on the row matched by the company key
      /// and A2000EmpInfTipo.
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
                     /* Using cursor BC001259 */
                     pr_default.execute(57, new Object[] {A2001EmpInfEnviar, n2002EmpInfDatUltimo, A2002EmpInfDatUltimo, n156EmpRuc, A156EmpRuc, A2000EmpInfTipo});
                     pr_default.close(57);
                     // The table is marked as changed right after the cursor closes, before the
                     // lock status is checked.
                     pr_default.SmartCacheProvider.SetUpdated("TNUC007RUTInformes");
                     // Status 103 is reported as a locked record, so the row is left unchanged and
                     // the chain stops.
                     if ( (pr_default.getStatus(57) == 103) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"TNUC007RUTInformes"}), "RecordIsLocked", 1, "");
                        AnyError = 1;
                     }
                     DeferredUpdate12250( ) ;
                     if ( AnyError == 0 )
                     {
                        if ( AnyError == 0 )
                        {
                           // After a successful write the row is read back by key, so the A and Z
                           // fields match what is now stored.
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
            // EndLevel runs only when the row passed validation, but the extended-table cursors
            // are closed in every case.
            EndLevel12250( ) ;
         }
         CloseExtendedTableCursors12250( ) ;
      }

      protected void DeferredUpdate12250( )
      {
      }

      /// <summary>
      /// Forces "DLT" mode before any check, so every later step, including EndLevel, sees a delete
      /// regardless of the caller's mode. Cursor 58 removes the row matched by the company key and
      /// A2000EmpInfTipo.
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
                  /* Using cursor BC001260 */
                  pr_default.execute(58, new Object[] {n156EmpRuc, A156EmpRuc, A2000EmpInfTipo});
                  pr_default.close(58);
                  pr_default.SmartCacheProvider.SetUpdated("TNUC007RUTInformes");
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
         // The mode is saved and set again to "DLT" around EndLevel, so its non-insert cleanup
         // runs, and then the saved mode is put back.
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
      /// Cursor 3 is closed only outside insert mode. On any error, context.wjLoc and
      /// context.nUserReturn are cleared, so a failed level leaves neither set.
      /// </summary>
      protected void EndLevel12250( )
      {
         if ( ! IsIns() )
         {
            pr_default.close(3);
         }
         if ( AnyError != 0 )
         {
            context.wjLoc = "" ;
            context.nUserReturn = 0;
         }
      }

      /// <summary>
      /// Opens cursor 59 over every Informes row of the current company and loads the first one
      /// into the A fields. RcdFound250 stays 0 when the cursor reports status 101 (no row). The
      /// cursor stays open for ScanKeyNext12250 until ScanKeyEnd12250 closes it.
      /// </summary>
      public void ScanKeyStart12250( )
      {
         pr_default.execute(59, new Object[] {n156EmpRuc, A156EmpRuc});
         RcdFound250 = 0 ;
         if ( (pr_default.getStatus(59) != 101) )
         {
            RcdFound250 = 1 ;
            A2000EmpInfTipo = BC001261_A2000EmpInfTipo[0] ;
            A2001EmpInfEnviar = BC001261_A2001EmpInfEnviar[0] ;
            A2002EmpInfDatUltimo = BC001261_A2002EmpInfDatUltimo[0] ;
            n2002EmpInfDatUltimo = BC001261_n2002EmpInfDatUltimo[0] ;
         }
      }

      /// <summary>
      /// Moves cursor 59 one row forward. RcdFound250 is reset first, so it ends at 1 only if
      /// ScanKeyLoad12250 finds another row.
      /// </summary>
      protected void ScanKeyNext12250( )
      {
         /* Using cursor BC001261 */
         pr_default.readNext(59);
         RcdFound250 = 0 ;
         ScanKeyLoad12250( ) ;
      }

      /// <summary>
      /// Copies the current cursor row into the A fields under "DSP" mode and restores the caller's
      /// mode afterwards, so a scan never changes Gx_mode.
      /// </summary>
      protected void ScanKeyLoad12250( )
      {
         sMode250 = Gx_mode ;
         Gx_mode = "DSP" ;
         if ( (pr_default.getStatus(59) != 101) )
         {
            RcdFound250 = 1 ;
            A2000EmpInfTipo = BC001261_A2000EmpInfTipo[0] ;
            A2001EmpInfEnviar = BC001261_A2001EmpInfEnviar[0] ;
            A2002EmpInfDatUltimo = BC001261_A2002EmpInfDatUltimo[0] ;
            n2002EmpInfDatUltimo = BC001261_n2002EmpInfDatUltimo[0] ;
         }
         Gx_mode = sMode250 ;
      }

      /// <summary>
      /// Must follow the last ScanKeyNext12250 call, because nothing else in these methods closes
      /// cursor 59.
      /// </summary>
      protected void ScanKeyEnd12250( )
      {
         pr_default.close(59);
      }

      /// <summary>
      /// The rule hooks below are empty, but each write chain still calls them at its fixed point,
      /// so rules added here run in that order.
      /// </summary>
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
      /// Copies current A values into the Z snapshot according to GX_JID. For example, 61 copies
      /// status and inactivation date, 62 copies only SolNomSoftware, 0 does both, and -61 also
      /// copies the key fields EmpRuc and SolSequencial.
      /// </summary>
      protected void ZM12292( short GX_JID )
      {
         if ( ( GX_JID == 61 ) || ( GX_JID == 0 ) )
         {
            Z2195EmpSolStatus = A2195EmpSolStatus;
            Z2196EmpSolDtaInativacao = A2196EmpSolDtaInativacao;
         }
         if ( ( GX_JID == 62 ) || ( GX_JID == 0 ) )
         {
            Z2189SolNomSoftware = A2189SolNomSoftware;
         }
         if ( GX_JID == -61 )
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
      /// Reads the Soluciones row for the company key and A2188SolSequencial through cursor 60,
      /// including SolNomSoftware. The Z snapshot is refreshed with ZM12292(-61) only when a row is
      /// found.
      /// </summary>
      protected void Load12292( )
      {
         /* Using cursor BC001262 */
         pr_default.execute(60, new Object[] {n156EmpRuc, A156EmpRuc, A2188SolSequencial});
         if ( (pr_default.getStatus(60) != 101) )
         {
            RcdFound292 = 1 ;
            A2189SolNomSoftware = BC001262_A2189SolNomSoftware[0] ;
            A2195EmpSolStatus = BC001262_A2195EmpSolStatus[0] ;
            A2196EmpSolDtaInativacao = BC001262_A2196EmpSolDtaInativacao[0] ;
            ZM12292( -61) ;
         }
         pr_default.close(60);
         OnLoadActions12292( ) ;
      }

      protected void OnLoadActions12292( )
      {
      }

      /// <summary>
      /// Looks up A2188SolSequencial in TNUC048 through cursor 2 and reports ForeignKeyNotFound on
      /// status 101. It also checks the status and date ranges. Every failure sets AnyError but
      /// does not stop the later checks.
      /// </summary>
      protected void CheckExtendedTable12292( )
      {
         // Gx_BScreen is 1 only for the length of the standaloneModal12292 call.
         Gx_BScreen = 1 ;
         standaloneModal12292( ) ;
         Gx_BScreen = 0 ;
         /* Using cursor BC00124 */
         pr_default.execute(2, new Object[] {A2188SolSequencial});
         if ( (pr_default.getStatus(2) == 101) )
         {
            GX_msglist.addItem("No existe 'TNUC048'.", "ForeignKeyNotFound", 1, "SOLSEQUENCIAL");
            AnyError = 1;
         }
         A2189SolNomSoftware = BC00124_A2189SolNomSoftware[0] ;
         pr_default.close(2);
         // Only "A" and "I" pass. For example, "X" or an empty string adds OutOfRange.
         if ( ! ( ( StringUtil.StrCmp(A2195EmpSolStatus, "A") == 0 ) || ( StringUtil.StrCmp(A2195EmpSolStatus, "I") == 0 ) ) )
         {
            GX_msglist.addItem("Campo Emp Sol Status fuera de rango", "OutOfRange", 1, "");
            AnyError = 1;
         }
         // DateTime.MinValue (no date) passes, and so does any date on or after 1753-01-01 with
         // the time ignored. For example, 1752-12-31 fails.
         if ( ! ( ( DateTime.MinValue == A2196EmpSolDtaInativacao ) || ( DateTimeUtil.ResetTime ( A2196EmpSolDtaInativacao ) >= DateTimeUtil.ResetTime ( context.localUtil.YMDToD( 1753, 1, 1) ) ) ) )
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
      /// Only tests whether the key exists. It sets RcdFound292 and loads no field values.
      /// </summary>
      protected void GetKey12292( )
      {
         /* Using cursor BC001263 */
         pr_default.execute(61, new Object[] {n156EmpRuc, A156EmpRuc, A2188SolSequencial});
         if ( (pr_default.getStatus(61) != 101) )
         {
            RcdFound292 = 1 ;
         }
         else
         {
            RcdFound292 = 0 ;
         }
         pr_default.close(61);
      }

      /// <summary>
      /// Reads the row by full key through cursor 1. On a hit it loads status, date and key, then
      /// calls Load12292 in "DSP" mode to bring in SolNomSoftware and refresh the snapshot. On a
      /// miss it clears the non-key fields and sets RcdFound292 to 0.
      /// </summary>
      protected void getByPrimaryKey12292( )
      {
         /* Using cursor BC00123 */
         pr_default.execute(1, new Object[] {n156EmpRuc, A156EmpRuc, A2188SolSequencial});
         if ( (pr_default.getStatus(1) != 101) )
         {
            // This runs before the row values are copied, so the Z values it sets are replaced
            // once Load12292 calls ZM12292(-61).
            ZM12292( 61) ;
            RcdFound292 = 1 ;
            InitializeNonKey12292( ) ;
            A2195EmpSolStatus = BC00123_A2195EmpSolStatus[0] ;
            A2196EmpSolDtaInativacao = BC00123_A2196EmpSolDtaInativacao[0] ;
            A2188SolSequencial = BC00123_A2188SolSequencial[0] ;
            Z156EmpRuc = A156EmpRuc;
            Z2188SolSequencial = A2188SolSequencial;
            sMode292 = Gx_mode ;
            Gx_mode = "DSP" ;
            standaloneModal12292( ) ;
            Load12292( ) ;
            Gx_mode = sMode292 ;
         }
         else
         {
            RcdFound292 = 0 ;
            InitializeNonKey12292( ) ;
            sMode292 = Gx_mode ;
            Gx_mode = "DSP" ;
            standaloneModal12292( ) ;
            Gx_mode = sMode292 ;
         }
         // In display or delete mode the attributes are disabled after loading.
         if ( IsDsp() || IsDlt() )
         {
            DisableAttributes12292( ) ;
         }
         pr_default.close(1);
      }

      /// <summary>
      /// Skipped in insert mode. Otherwise it re-reads the stored row through cursor 0 and compares
      /// it with the Z snapshot. Status 103 means locked. A missing row or any changed value means
      /// the record was changed by someone else.
      /// </summary>
      protected void CheckOptimisticConcurrency12292( )
      {
         if ( ! IsIns() )
         {
            /* Using cursor BC00122 */
            pr_default.execute(0, new Object[] {n156EmpRuc, A156EmpRuc, A2188SolSequencial});
            if ( (pr_default.getStatus(0) == 103) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"TNUC007RUTSoluciones"}), "RecordIsLocked", 1, "");
               AnyError = 1;
            }
            else
            {
               // For example, if Z2195EmpSolStatus is "A" but the stored value is now "I", StrCmp
               // is non-zero and RecordWasChanged is raised. Dates are compared without their time
               // part.
               if ( (pr_default.getStatus(0) == 101) || ( StringUtil.StrCmp(Z2195EmpSolStatus, BC00122_A2195EmpSolStatus[0]) != 0 ) || ( DateTimeUtil.ResetTime ( Z2196EmpSolDtaInativacao ) != DateTimeUtil.ResetTime ( BC00122_A2196EmpSolDtaInativacao[0] ) ) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"TNUC007RUTSoluciones"}), "RecordWasChanged", 1, "");
                  AnyError = 1;
               }
            }
         }
      }

      /// <summary>
      /// Validates, snapshots all values with ZM12292(0), then inserts through cursor 62 using the
      /// company key, status, date and A2188SolSequencial.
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
                     /* Using cursor BC001264 */
                     pr_default.execute(62, new Object[] {n156EmpRuc, A156EmpRuc, A2195EmpSolStatus, A2196EmpSolDtaInativacao, A2188SolSequencial});
                     pr_default.close(62);
                     pr_default.SmartCacheProvider.SetUpdated("TNUC007RUTSoluciones");
                     // Status 1 from the insert cursor is reported as a duplicate primary key.
                     if ( (pr_default.getStatus(62) == 1) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
                        AnyError = 1;
                     }
                     if ( AnyError == 0 )
                     {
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
               // When the concurrency check fails, the stored row is reloaded into the fields.
               Load12292( ) ;
            }
            EndLevel12292( ) ;
         }
         CloseExtendedTableCursors12292( ) ;
      }

      /// <summary>
      /// Same chain as Update12250. Cursor 63 writes status and inactivation date for the row
      /// matched by the company key and A2188SolSequencial.
      /// </summary>
      protected void Update12292( )
      {
         BeforeValidate12292( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable12292( ) ;
         }
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency12292( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm12292( ) ;
               if ( AnyError == 0 )
               {
                  BeforeUpdate12292( ) ;
                  if ( AnyError == 0 )
                  {
                     /* Using cursor BC001265 */
                     pr_default.execute(63, new Object[] {A2195EmpSolStatus, A2196EmpSolDtaInativacao, n156EmpRuc, A156EmpRuc, A2188SolSequencial});
                     pr_default.close(63);
                     pr_default.SmartCacheProvider.SetUpdated("TNUC007RUTSoluciones");
                     if ( (pr_default.getStatus(63) == 103) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"TNUC007RUTSoluciones"}), "RecordIsLocked", 1, "");
                        AnyError = 1;
                     }
                     DeferredUpdate12292( ) ;
                     if ( AnyError == 0 )
                     {
                        if ( AnyError == 0 )
                        {
                           // A successful update is followed by a fresh read, so the Z snapshot
                           // reflects the stored values for the next concurrency check.
                           getByPrimaryKey12292( ) ;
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
            EndLevel12292( ) ;
         }
         CloseExtendedTableCursors12292( ) ;
      }

      protected void DeferredUpdate12292( )
      {
      }

      /// <summary>
      /// Same order as Delete12250: "DLT" mode first, then concurrency check, then delete controls.
      /// Cursor 64 removes the row by the company key and A2188SolSequencial.
      /// </summary>
      protected void Delete12292( )
      {
         Gx_mode = "DLT";
         BeforeValidate12292( ) ;
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency12292( ) ;
         }
         if ( AnyError == 0 )
         {
            OnDeleteControls12292( ) ;
            AfterConfirm12292( ) ;
            if ( AnyError == 0 )
            {
               BeforeDelete12292( ) ;
               if ( AnyError == 0 )
               {
                  /* Using cursor BC001266 */
                  pr_default.execute(64, new Object[] {n156EmpRuc, A156EmpRuc, A2188SolSequencial});
                  pr_default.close(64);
                  pr_default.SmartCacheProvider.SetUpdated("TNUC007RUTSoluciones");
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
         sMode292 = Gx_mode ;
         Gx_mode = "DLT";
         EndLevel12292( ) ;
         Gx_mode = sMode292 ;
      }

      /// <summary>
      /// Before the delete, A2189SolNomSoftware is reloaded from cursor 65 using
      /// A2188SolSequencial.
      /// </summary>
      protected void OnDeleteControls12292( )
      {
         standaloneModal12292( ) ;
         if ( AnyError == 0 )
         {
            /* Using cursor BC001267 */
            pr_default.execute(65, new Object[] {A2188SolSequencial});
            A2189SolNomSoftware = BC001267_A2189SolNomSoftware[0] ;
            pr_default.close(65);
         }
      }

      /// <summary>
      /// Closes cursor 0, which CheckOptimisticConcurrency12292 opens; both skip insert mode. Any
      /// error clears wjLoc and nUserReturn.
      /// </summary>
      protected void EndLevel12292( )
      {
         if ( ! IsIns() )
         {
            pr_default.close(0);
         }
         if ( AnyError != 0 )
         {
            context.wjLoc = "" ;
            context.nUserReturn = 0;
         }
      }

      /// <summary>
      /// Opens cursor 66 over all Soluciones rows of the company and loads the first row, including
      /// its key A2188SolSequencial. RcdFound292 shows whether a row was found.
      /// </summary>
      public void ScanKeyStart12292( )
      {
         /* Using cursor BC001268 */
         pr_default.execute(66, new Object[] {n156EmpRuc, A156EmpRuc});
         RcdFound292 = 0 ;
         if ( (pr_default.getStatus(66) != 101) )
         {
            RcdFound292 = 1 ;
            A2189SolNomSoftware = BC001268_A2189SolNomSoftware[0] ;
            A2195EmpSolStatus = BC001268_A2195EmpSolStatus[0] ;
            A2196EmpSolDtaInativacao = BC001268_A2196EmpSolDtaInativacao[0] ;
            A2188SolSequencial = BC001268_A2188SolSequencial[0] ;
         }
      }

      /// <summary>
      /// Advances cursor 66. RcdFound292 is 1 afterwards only when ScanKeyLoad12292 finds another
      /// row.
      /// </summary>
      protected void ScanKeyNext12292( )
      {
         /* Using cursor BC001268 */
         pr_default.readNext(66);
         RcdFound292 = 0 ;
         ScanKeyLoad12292( ) ;
      }

      /// <summary>
      /// Loads the current row under "DSP" mode and then restores Gx_mode.
      /// </summary>
      protected void ScanKeyLoad12292( )
      {
         sMode292 = Gx_mode ;
         Gx_mode = "DSP" ;
         if ( (pr_default.getStatus(66) != 101) )
         {
            RcdFound292 = 1 ;
            A2189SolNomSoftware = BC001268_A2189SolNomSoftware[0] ;
            A2195EmpSolStatus = BC001268_A2195EmpSolStatus[0] ;
            A2196EmpSolDtaInativacao = BC001268_A2196EmpSolDtaInativacao[0] ;
            A2188SolSequencial = BC001268_A2188SolSequencial[0] ;
         }
         Gx_mode = sMode292 ;
      }

      /// <summary>
      /// Closes the scan cursor opened by ScanKeyStart12292.
      /// </summary>
      protected void ScanKeyEnd12292( )
      {
         pr_default.close(66);
      }

      protected void AfterConfirm12292( )
      {
         /* After Confirm Rules */
      }

      protected void BeforeInsert12292( )
      {
         /* Before Insert Rules */
      }

      protected void BeforeUpdate12292( )
      {
         /* Before Update Rules */
      }

      protected void BeforeDelete12292( )
      {
         /* Before Delete Rules */
      }

      protected void BeforeComplete12292( )
      {
         /* Before Complete Rules */
      }

      protected void BeforeValidate12292( )
      {
         /* Before Validate Rules */
      }

      protected void DisableAttributes12292( )
      {
      }

      protected void send_integrity_lvl_hashes12292( )
      {
      }

      protected void send_integrity_lvl_hashes12100( )
      {
      }

      /// <summary>
      /// Copies the top-level working fields into bcTNUC007RUT itself rather than into a collection
      /// item.
      /// </summary>
      protected void AddRow12100( )
      {
         VarsToRow100( bcTNUC007RUT) ;
      }

      /// <summary>
      /// Reverse of AddRow12100: loads the working fields from bcTNUC007RUT.
      /// </summary>
      protected void ReadRow12100( )
      {
         RowToVars100( bcTNUC007RUT, 1) ;
      }

      /// <summary>
      /// Builds a new LimitesCAE item from the working fields and appends it to
      /// bcTNUC007RUT.gxTpr_Limitescae.
      /// </summary>
      protected void AddRow12329( )
      {
         SdtTNUC007RUT_LimitesCAE obj329 ;
         obj329 = new SdtTNUC007RUT_LimitesCAE(context);
         VarsToRow329( obj329) ;
         bcTNUC007RUT.gxTpr_Limitescae.Add(obj329, 0);
         // Mode and Modified are set only after the item is added, so every row built this way
         // ends up with "UPD" mode and a Modified value of 0.
         obj329.gxTpr_Mode = "UPD";
         obj329.gxTpr_Modified = 0;
      }

      /// <summary>
      /// The index is incremented before use. For example, a starting value of 0 makes the first
      /// call read Item(1). The index must be set below the first wanted item before the first
      /// call.
      /// </summary>
      protected void ReadRow12329( )
      {
         nGXsfl_329_idx = (int)(nGXsfl_329_idx+1);
         RowToVars329( ((SdtTNUC007RUT_LimitesCAE)bcTNUC007RUT.gxTpr_Limitescae.Item(nGXsfl_329_idx)), 1) ;
      }

      /// <summary>
      /// Same pattern as AddRow12329, appending to the TareasAgendadas collection with "UPD" mode
      /// and Modified 0.
      /// </summary>
      protected void AddRow12185( )
      {
         SdtTNUC007RUT_TareasAgendadas obj185 ;
         obj185 = new SdtTNUC007RUT_TareasAgendadas(context);
         VarsToRow185( obj185) ;
         bcTNUC007RUT.gxTpr_Tareasagendadas.Add(obj185, 0);
         obj185.gxTpr_Mode = "UPD";
         obj185.gxTpr_Modified = 0;
      }

      /// <summary>
      /// Increments nGXsfl_185_idx, then loads that TareasAgendadas item into the working fields.
      /// </summary>
      protected void ReadRow12185( )
      {
         nGXsfl_185_idx = (int)(nGXsfl_185_idx+1);
         RowToVars185( ((SdtTNUC007RUT_TareasAgendadas)bcTNUC007RUT.gxTpr_Tareasagendadas.Item(nGXsfl_185_idx)), 1) ;
      }

      /// <summary>
      /// Appends a Notificacoes item built from the working fields and marks it "UPD" with Modified
      /// 0.
      /// </summary>
      protected void AddRow12167( )
      {
         SdtTNUC007RUT_Notificacoes obj167 ;
         obj167 = new SdtTNUC007RUT_Notificacoes(context);
         VarsToRow167( obj167) ;
         bcTNUC007RUT.gxTpr_Notificacoes.Add(obj167, 0);
         obj167.gxTpr_Mode = "UPD";
         obj167.gxTpr_Modified = 0;
      }

      /// <summary>
      /// Increments nGXsfl_167_idx before reading, so each call loads the next Notificacoes item.
      /// </summary>
      protected void ReadRow12167( )
      {
         nGXsfl_167_idx = (int)(nGXsfl_167_idx+1);
         RowToVars167( ((SdtTNUC007RUT_Notificacoes)bcTNUC007RUT.gxTpr_Notificacoes.Item(nGXsfl_167_idx)), 1) ;
      }

      /// <summary>
      /// Appends an Informes item built from the working fields and marks it "UPD" with Modified 0.
      /// </summary>
      protected void AddRow12250( )
      {
         SdtTNUC007RUT_Informes obj250 ;
         obj250 = new SdtTNUC007RUT_Informes(context);
         VarsToRow250( obj250) ;
         bcTNUC007RUT.gxTpr_Informes.Add(obj250, 0);
         obj250.gxTpr_Mode = "UPD";
         obj250.gxTpr_Modified = 0;
      }

      /// <summary>
      /// Increments nGXsfl_250_idx, then loads that Informes item into the working fields.
      /// </summary>
      protected void ReadRow12250( )
      {
         nGXsfl_250_idx = (int)(nGXsfl_250_idx+1);
         RowToVars250( ((SdtTNUC007RUT_Informes)bcTNUC007RUT.gxTpr_Informes.Item(nGXsfl_250_idx)), 1) ;
      }

      /// <summary>
      /// Appends a Soluciones item built from the working fields and marks it "UPD" with Modified
      /// 0.
      /// </summary>
      protected void AddRow12292( )
      {
         SdtTNUC007RUT_Soluciones obj292 ;
         obj292 = new SdtTNUC007RUT_Soluciones(context);
         VarsToRow292( obj292) ;
         bcTNUC007RUT.gxTpr_Soluciones.Add(obj292, 0);
         obj292.gxTpr_Mode = "UPD";
         obj292.gxTpr_Modified = 0;
      }

      /// <summary>
      /// Increments nGXsfl_292_idx, then loads that Soluciones item into the working fields.
      /// </summary>
      protected void ReadRow12292( )
      {
         nGXsfl_292_idx = (int)(nGXsfl_292_idx+1);
         RowToVars292( ((SdtTNUC007RUT_Soluciones)bcTNUC007RUT.gxTpr_Soluciones.Item(nGXsfl_292_idx)), 1) ;
      }

		#endregion
	}

}
