/*
 * This partial class holds the row-level persistence and grid rendering for a transaction form
 * with nested levels. Level 263 works on FuncionalidadesSucursales rows and level 264 on
 * FuncionalidadesUsuarios rows. Both are keyed by A2017FuncTipo plus a second code, and each runs
 * a fixed hook chain: validate, concurrency check, confirm, before-action, then the database
 * cursor on pr_default. AnyError is shared by every step, and any nonzero value stops the rest of
 * the chain. Gx_mode ("INS", "DSP", "DLT") decides which key fields are editable, and some methods
 * switch it for a while and then restore it. The grid part writes one row at a time into the
 * empresas (76) and sucursales (84) grids, with hidden per-row fields that ReadRow2R262 later
 * parses back from the post.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;

namespace GeneXus.Programs.funcionalidades {
   public partial class funcionalidades : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Runs the update chain for a level-263 row. Each hook runs only while AnyError is still 0.
      /// On success the row is re-read by key so the form shows the stored values. Extended-table
      /// cursors are closed at the end whatever the outcome.
      /// </summary>
      protected void Update2R263( )
      {
         BeforeValidate2R263( ) ;
         if ( ( AnyError == 0 ) )
         {
            CheckExtendedTable2R263( ) ;
         }
         // Nothing is persisted unless the row was flagged as modified or dirty. A row that
         // arrives with both flags at 0 only gets its cursors closed.
         if ( ( nIsMod_263 != 0 ) || ( nIsDirty_263 != 0 ) )
         {
            if ( AnyError == 0 )
            {
               CheckOptimisticConcurrency2R263( ) ;
               if ( AnyError == 0 )
               {
                  AfterConfirm2R263( ) ;
                  if ( AnyError == 0 )
                  {
                     BeforeUpdate2R263( ) ;
                     if ( AnyError == 0 )
                     {
                        DeferredUpdate2R263( ) ;
                        if ( AnyError == 0 )
                        {
                           if ( AnyError == 0 )
                           {
                              getByPrimaryKey2R263( ) ;
                           }
                        }
                        else
                        {
                           GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                           AnyError = 1 ;
                        }
                     }
                  }
               }
               // EndLevel runs after the concurrency check whether or not the later hooks succeed,
               // so its cursor close and error cleanup always follow that check.
               EndLevel2R263( ) ;
            }
         }
         CloseExtendedTableCursors2R263( ) ;
      }

      /// <summary>
      /// This hook has no body. The update path continues straight to the re-read.
      /// </summary>
      protected void DeferredUpdate2R263( )
      {
      }

      /// <summary>
      /// Deletes the current level-263 row keyed by A2017FuncTipo and A2023FuncEmpCodigo. Gx_mode
      /// is set to "DLT" first so that the modal setup run by OnDeleteControls sees delete mode.
      /// </summary>
      protected void Delete2R263( )
      {
         Gx_mode = "DLT";
         AssignAttri("", false, "Gx_mode", Gx_mode);
         BeforeValidate2R263( ) ;
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency2R263( ) ;
         }
         if ( AnyError == 0 )
         {
            OnDeleteControls2R263( ) ;
            AfterConfirm2R263( ) ;
            if ( AnyError == 0 )
            {
               BeforeDelete2R263( ) ;
               // Only after every earlier hook leaves AnyError at 0 does the delete cursor run,
               // with the two key values.
               if ( AnyError == 0 )
               {
                  /* No cascading delete specified. */
                  /* Using cursor T002R26 */
                  pr_default.execute(24, new Object[] {A2017FuncTipo, A2023FuncEmpCodigo});
                  pr_default.close(24);
                  // The smart cache entry for FuncionalidadesSucursales is marked updated right
                  // after the cursor closes.
                  dsDefault.SmartCacheProvider.SetUpdated("FuncionalidadesSucursales");
                  if ( AnyError == 0 )
                  {
                  }
                  else
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                     AnyError = 1 ;
                  }
               }
            }
         }
         // EndLevel must run in "DLT" mode. The caller's mode is saved and restored around it, so
         // the mode seen after the call matches the one held before EndLevel.
         sMode263 = Gx_mode;
         Gx_mode = "DLT";
         AssignAttri("", false, "Gx_mode", Gx_mode);
         EndLevel2R263( ) ;
         Gx_mode = sMode263;
         AssignAttri("", false, "Gx_mode", Gx_mode);
      }

      protected void OnDeleteControls2R263( )
      {
         standaloneModal2R263( ) ;
      }

      /// <summary>
      /// Finishes a level-263 operation. Cursor 2 is closed only outside insert mode. On any error,
      /// context.wjLoc and context.nUserReturn are reset on the shared context.
      /// </summary>
      protected void EndLevel2R263( )
      {
         if ( ! IsIns( ) )
         {
            pr_default.close(2);
         }
         if ( AnyError != 0 )
         {
            context.wjLoc = "";
            context.nUserReturn = 0;
         }
      }

      /// <summary>
      /// Opens cursor 25 over every level-263 row for the current A2017FuncTipo and loads the first
      /// A2023FuncEmpCodigo. Callers continue with ScanNext2R263 and must finish with ScanEnd2R263,
      /// which closes the cursor.
      /// </summary>
      public void ScanStart2R263( )
      {
         /* Scan By routine */
         /* Using cursor T002R27 */
         pr_default.execute(25, new Object[] {A2017FuncTipo});
         // A cursor status of 101 is treated as no row. RcdFound263 therefore stays 0 for an empty
         // result, and A2023FuncEmpCodigo keeps its previous value.
         RcdFound263 = 0 ;
         if ( (pr_default.getStatus(25) != 101) )
         {
            RcdFound263 = 1 ;
            A2023FuncEmpCodigo = T002R27_A2023FuncEmpCodigo[0] ;
         }
         /* Load Subordinate Levels */
      }

      /// <summary>
      /// Advances cursor 25 by one row. RcdFound263 becomes 0 once status 101 is returned, and that
      /// is the loop's stop signal.
      /// </summary>
      protected void ScanNext2R263( )
      {
         /* Scan next routine */
         pr_default.readNext(25);
         RcdFound263 = 0 ;
         if ( (pr_default.getStatus(25) != 101) )
         {
            RcdFound263 = 1 ;
            A2023FuncEmpCodigo = T002R27_A2023FuncEmpCodigo[0] ;
         }
      }

      protected void ScanEnd2R263( )
      {
         pr_default.close(25);
      }

      /// <summary>
      /// The After Confirm, Before Insert/Update/Delete/Complete and Before Validate hooks here
      /// have no rules. The chains still call them in order, and they never change AnyError.
      /// </summary>
      protected void AfterConfirm2R263( )
      {
         /* After Confirm Rules */
      }

      protected void BeforeInsert2R263( )
      {
         /* Before Insert Rules */
      }

      protected void BeforeUpdate2R263( )
      {
         /* Before Update Rules */
      }

      protected void BeforeDelete2R263( )
      {
         /* Before Delete Rules */
      }

      protected void BeforeComplete2R263( )
      {
         /* Before Complete Rules */
      }

      protected void BeforeValidate2R263( )
      {
         /* Before Validate Rules */
      }

      /// <summary>
      /// Locks the level-263 key field. It is applied when a row is shown or deleted, so the key
      /// cannot be edited in those modes.
      /// </summary>
      protected void DisableAttributes2R263( )
      {
         edtFuncEmpCodigo_Enabled = 0;
      }

      protected void send_integrity_lvl_hashes2R263( )
      {
      }

      /// <summary>
      /// Copies the current key values into the Z (old value) fields only when called with -8,
      /// which Load2R264 does after a row is found. The 8 and 0 codes reach only empty branches.
      /// </summary>
      protected void ZM2R264( short GX_JID )
      {
         if ( ( GX_JID == 8 ) || ( GX_JID == 0 ) )
         {
            if ( IsIns( )  )
            {
            }
            else
            {
            }
         }
         if ( GX_JID == -8 )
         {
            Z2017FuncTipo = A2017FuncTipo;
            Z2024FuncUsrCodigo = A2024FuncUsrCodigo;
         }
      }

      protected void standaloneNotModal2R264( )
      {
      }

      /// <summary>
      /// Makes FuncUsrCodigo editable only in "INS" mode, so an existing row's key cannot be
      /// changed. For example, Gx_mode "DSP" gives edtFuncUsrCodigo_Enabled = 0 and "INS" gives 1.
      /// </summary>
      protected void standaloneModal2R264( )
      {
         if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
         {
            edtFuncUsrCodigo_Enabled = 0;
         }
         else
         {
            edtFuncUsrCodigo_Enabled = 1;
         }
      }

      /// <summary>
      /// Reads a level-264 row by A2017FuncTipo and A2024FuncUsrCodigo through cursor 26. When
      /// found, it sets RcdFound264 and snapshots the key into the Z fields. When not found,
      /// RcdFound264 is left as it was.
      /// </summary>
      protected void Load2R264( )
      {
         /* Using cursor T002R28 */
         pr_default.execute(26, new Object[] {A2017FuncTipo, A2024FuncUsrCodigo});
         if ( (pr_default.getStatus(26) != 101) )
         {
            RcdFound264 = 1 ;
            ZM2R264( -8) ;
         }
         pr_default.close(26);
         OnLoadActions2R264( ) ;
      }

      protected void OnLoadActions2R264( )
      {
      }

      /// <summary>
      /// Resets nIsDirty_264 to 0 and reapplies the mode-based enabling. When this runs inside
      /// Update2R264, only nIsMod_264 can still send that update forward.
      /// </summary>
      protected void CheckExtendedTable2R264( )
      {
         nIsDirty_264 = 0;
         Gx_BScreen = 1;
         standaloneModal2R264( ) ;
      }

      protected void CloseExtendedTableCursors2R264( )
      {
      }

      protected void enableDisable2R264( )
      {
      }

      /// <summary>
      /// Checks through cursor 27 whether a level-264 row with the current composite key exists,
      /// and reports the result only in RcdFound264 (1 or 0).
      /// </summary>
      protected void GetKey2R264( )
      {
         /* Using cursor T002R29 */
         pr_default.execute(27, new Object[] {A2017FuncTipo, A2024FuncUsrCodigo});
         if ( (pr_default.getStatus(27) != 101) )
         {
            RcdFound264 = 1 ;
         }
         else
         {
            RcdFound264 = 0 ;
         }
         pr_default.close(27);
      }

      /// <summary>
      /// Fetches the level-264 row by primary key through cursor 1. On success, A2024FuncUsrCodigo
      /// comes from the cursor buffer and the Z fields are aligned with it.
      /// </summary>
      protected void getByPrimaryKey2R264( )
      {
         /* Using cursor T002R3 */
         pr_default.execute(1, new Object[] {A2017FuncTipo, A2024FuncUsrCodigo});
         if ( (pr_default.getStatus(1) != 101) )
         {
            ZM2R264( 8) ;
            RcdFound264 = 1 ;
            InitializeNonKey2R264( ) ;
            A2024FuncUsrCodigo = T002R3_A2024FuncUsrCodigo[0] ;
            Z2017FuncTipo = A2017FuncTipo;
            Z2024FuncUsrCodigo = A2024FuncUsrCodigo;
            // The mode is switched to "DSP" only for standaloneModal2R264 and Load2R264. Because
            // standaloneModal2R264 runs in "DSP", the key field ends up disabled even when the
            // caller was in "INS" and the mode is then restored.
            sMode264 = Gx_mode;
            Gx_mode = "DSP";
            AssignAttri("", false, "Gx_mode", Gx_mode);
            standaloneModal2R264( ) ;
            Load2R264( ) ;
            Gx_mode = sMode264;
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         else
         {
            // When there is no row, the non-key fields are still initialized and the same "DSP"
            // mode swap is applied, but nothing is loaded.
            RcdFound264 = 0 ;
            InitializeNonKey2R264( ) ;
            sMode264 = Gx_mode;
            Gx_mode = "DSP";
            AssignAttri("", false, "Gx_mode", Gx_mode);
            standaloneModal2R264( ) ;
            Gx_mode = sMode264;
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         // In display or delete mode the key field is locked before cursor 1 is closed.
         if ( IsDsp( ) || IsDlt( ) )
         {
            DisableAttributes2R264( ) ;
         }
         pr_default.close(1);
      }

      /// <summary>
      /// Confirms before changing a level-264 row that it can still be read by its key. Insert mode
      /// skips the check. Cursor 0 stays open here, and EndLevel2R264 closes it under the same
      /// not-inserting condition.
      /// </summary>
      protected void CheckOptimisticConcurrency2R264( )
      {
         if ( ! ( IsIns( ) ) )
         {
            /* Using cursor T002R2 */
            pr_default.execute(0, new Object[] {A2017FuncTipo, A2024FuncUsrCodigo});
            // Status 103 is reported as a lock on FuncionalidadesUsuarios.
            if ( (pr_default.getStatus(0) == 103) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_lock", new   Object[]  {"FuncionalidadesUsuarios"}), "RecordIsLocked", 1, "");
               AnyError = 1;
            }
            else if ( (pr_default.getStatus(0) == 101) )
            {
               // Status 101 means the keyed row was not found, which is reported as the record
               // having been changed by someone else. Either failure sets AnyError to 1.
               GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   Object[]  {"FuncionalidadesUsuarios"}), "RecordWasChanged", 1, "");
               AnyError = 1;
            }
         }
      }

      /// <summary>
      /// Inserts a level-264 row through cursor 28 using A2017FuncTipo and A2024FuncUsrCodigo as
      /// the values.
      /// </summary>
      protected void Insert2R264( )
      {
         BeforeValidate2R264( ) ;
         if ( ( AnyError == 0 ) )
         {
            CheckExtendedTable2R264( ) ;
         }
         if ( ( AnyError == 0 ) )
         {
            ZM2R264( 0) ;
            CheckOptimisticConcurrency2R264( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm2R264( ) ;
               if ( AnyError == 0 )
               {
                  BeforeInsert2R264( ) ;
                  if ( AnyError == 0 )
                  {
                     /* Using cursor T002R30 */
                     pr_default.execute(28, new Object[] {A2017FuncTipo, A2024FuncUsrCodigo});
                     pr_default.close(28);
                     // FuncionalidadesUsuarios is marked updated in the smart cache before the
                     // cursor status is read. Status 1 is then reported as a duplicate primary
                     // key.
                     dsDefault.SmartCacheProvider.SetUpdated("FuncionalidadesUsuarios");
                     if ( (pr_default.getStatus(28) == 1) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
                        AnyError = 1 ;
                     }
                     if ( AnyError == 0 )
                     {
                     }
                     if ( AnyError == 0 )
                     {
                     }
                  }
                  else
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                     AnyError = 1 ;
                  }
               }
            }
            else
            {
               // When the concurrency check fails, the row is reloaded by key instead of being
               // inserted.
               Load2R264( ) ;
            }
            // EndLevel runs on both branches once validation has passed.
            EndLevel2R264( ) ;
         }
         CloseExtendedTableCursors2R264( ) ;
      }

      /// <summary>
      /// Runs the same update chain as level 263, but for a FuncionalidadesUsuarios row. On success
      /// it re-reads the row through getByPrimaryKey2R264, which also re-applies display-mode
      /// locking.
      /// </summary>
      protected void Update2R264( )
      {
         BeforeValidate2R264( ) ;
         if ( ( AnyError == 0 ) )
         {
            CheckExtendedTable2R264( ) ;
         }
         // Unless AnyError skipped CheckExtendedTable2R264, nIsDirty_264 is already 0 here. In
         // that normal case, only nIsMod_264 = 1 from the posted grid row lets the update proceed.
         if ( ( nIsMod_264 != 0 ) || ( nIsDirty_264 != 0 ) )
         {
            if ( AnyError == 0 )
            {
               CheckOptimisticConcurrency2R264( ) ;
               if ( AnyError == 0 )
               {
                  AfterConfirm2R264( ) ;
                  if ( AnyError == 0 )
                  {
                     BeforeUpdate2R264( ) ;
                     if ( AnyError == 0 )
                     {
                        DeferredUpdate2R264( ) ;
                        if ( AnyError == 0 )
                        {
                           if ( AnyError == 0 )
                           {
                              getByPrimaryKey2R264( ) ;
                           }
                        }
                        else
                        {
                           GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                           AnyError = 1 ;
                        }
                     }
                  }
               }
               EndLevel2R264( ) ;
            }
         }
         CloseExtendedTableCursors2R264( ) ;
      }

      protected void DeferredUpdate2R264( )
      {
      }

      /// <summary>
      /// Deletes the level-264 row through cursor 29, after the validate, concurrency, confirm and
      /// before-delete steps have all left AnyError at 0. The smart cache is then marked updated.
      /// </summary>
      protected void Delete2R264( )
      {
         Gx_mode = "DLT";
         AssignAttri("", false, "Gx_mode", Gx_mode);
         BeforeValidate2R264( ) ;
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency2R264( ) ;
         }
         if ( AnyError == 0 )
         {
            OnDeleteControls2R264( ) ;
            AfterConfirm2R264( ) ;
            if ( AnyError == 0 )
            {
               BeforeDelete2R264( ) ;
               if ( AnyError == 0 )
               {
                  /* No cascading delete specified. */
                  /* Using cursor T002R31 */
                  pr_default.execute(29, new Object[] {A2017FuncTipo, A2024FuncUsrCodigo});
                  pr_default.close(29);
                  dsDefault.SmartCacheProvider.SetUpdated("FuncionalidadesUsuarios");
                  if ( AnyError == 0 )
                  {
                  }
                  else
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                     AnyError = 1 ;
                  }
               }
            }
         }
         // The mode is forced to "DLT" around EndLevel2R264 and then restored, so the cursor close
         // and cleanup see delete mode.
         sMode264 = Gx_mode;
         Gx_mode = "DLT";
         AssignAttri("", false, "Gx_mode", Gx_mode);
         EndLevel2R264( ) ;
         Gx_mode = sMode264;
         AssignAttri("", false, "Gx_mode", Gx_mode);
      }

      protected void OnDeleteControls2R264( )
      {
         standaloneModal2R264( ) ;
      }

      /// <summary>
      /// Closes cursor 0, which the concurrency check opened, only outside insert mode. On error it
      /// resets the context's jump location and return flag.
      /// </summary>
      protected void EndLevel2R264( )
      {
         if ( ! IsIns( ) )
         {
            pr_default.close(0);
         }
         if ( AnyError != 0 )
         {
            context.wjLoc = "";
            context.nUserReturn = 0;
         }
      }

      /// <summary>
      /// Opens cursor 30 over the level-264 rows of the current A2017FuncTipo. Use it with
      /// ScanNext2R264 and ScanEnd2R264 in that order. RcdFound264 is 0 when no rows exist.
      /// </summary>
      public void ScanStart2R264( )
      {
         /* Scan By routine */
         /* Using cursor T002R32 */
         pr_default.execute(30, new Object[] {A2017FuncTipo});
         RcdFound264 = 0 ;
         if ( (pr_default.getStatus(30) != 101) )
         {
            RcdFound264 = 1 ;
            A2024FuncUsrCodigo = T002R32_A2024FuncUsrCodigo[0] ;
         }
         /* Load Subordinate Levels */
      }

      /// <summary>
      /// Reads the next row from cursor 30. Status 101 sets RcdFound264 to 0 and leaves
      /// A2024FuncUsrCodigo unchanged.
      /// </summary>
      protected void ScanNext2R264( )
      {
         /* Scan next routine */
         pr_default.readNext(30);
         RcdFound264 = 0 ;
         if ( (pr_default.getStatus(30) != 101) )
         {
            RcdFound264 = 1 ;
            A2024FuncUsrCodigo = T002R32_A2024FuncUsrCodigo[0] ;
         }
      }

      protected void ScanEnd2R264( )
      {
         pr_default.close(30);
      }

      /// <summary>
      /// The level-264 hooks have no rules either. They exist only so the insert, update and delete
      /// chains can call them in order.
      /// </summary>
      protected void AfterConfirm2R264( )
      {
         /* After Confirm Rules */
      }

      protected void BeforeInsert2R264( )
      {
         /* Before Insert Rules */
      }

      protected void BeforeUpdate2R264( )
      {
         /* Before Update Rules */
      }

      protected void BeforeDelete2R264( )
      {
         /* Before Delete Rules */
      }

      protected void BeforeComplete2R264( )
      {
         /* Before Complete Rules */
      }

      protected void BeforeValidate2R264( )
      {
         /* Before Validate Rules */
      }

      /// <summary>
      /// Locks the FuncUsrCodigo field. getByPrimaryKey2R264 calls it when the mode is display or
      /// delete.
      /// </summary>
      protected void DisableAttributes2R264( )
      {
         edtFuncUsrCodigo_Enabled = 0;
      }

      protected void send_integrity_lvl_hashes2R264( )
      {
      }

      protected void send_integrity_lvl_hashes2R261( )
      {
      }

      /// <summary>
      /// Builds the per-row control name for the RUC column of grid 76 from the current row index.
      /// For example, index "0003" gives "FUNCRUC_0003".
      /// </summary>
      protected void SubsflControlProps_76262( )
      {
         edtFuncRUC_Internalname = "FUNCRUC_"+sGXsfl_76_idx ;
      }

      /// <summary>
      /// Same naming as above, but uses the separate sGXsfl_76_fel_idx counter.
      /// </summary>
      protected void SubsflControlProps_fel_76262( )
      {
         edtFuncRUC_Internalname = "FUNCRUC_"+sGXsfl_76_fel_idx ;
      }

      /// <summary>
      /// Appends one row to grid 76. The counter is incremented first, so the first row gets index
      /// 1.
      /// </summary>
      protected void AddRow2R262( )
      {
         nGXsfl_76_idx = (short)(nGXsfl_76_idx+1);
         // The index is padded to four digits, for example 12 becomes "0012". Every hidden field
         // name of the row uses this suffix.
         sGXsfl_76_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_76_idx), 4, 0), 4, "0");
         SubsflControlProps_76262( ) ;
         SendRow2R262( ) ;
      }

      /// <summary>
      /// Renders the current A2022FuncRUC value as one editable grid row. The row's state is
      /// written into hidden fields that ReadRow2R262 reads back under the same names.
      /// </summary>
      protected void SendRow2R262( )
      {
         Gridfuncionalidades_empresasRow = GXWebRow.GetNew(context);
         // The back-color style picks the row's CSS class suffix and background: 0 gives "Odd", 1
         // gives "Uniform" with the shared color, and 2 gives "Odd" with a fixed color.
         if ( subGridfuncionalidades_empresas_Backcolorstyle == 0 )
         {
            /* None style subfile background logic. */
            subGridfuncionalidades_empresas_Backstyle = 0;
            if ( StringUtil.StrCmp(subGridfuncionalidades_empresas_Class, "") != 0 )
            {
               subGridfuncionalidades_empresas_Linesclass = subGridfuncionalidades_empresas_Class+"Odd";
            }
         }
         else if ( subGridfuncionalidades_empresas_Backcolorstyle == 1 )
         {
            /* Uniform style subfile background logic. */
            subGridfuncionalidades_empresas_Backstyle = 0;
            subGridfuncionalidades_empresas_Backcolor = subGridfuncionalidades_empresas_Allbackcolor;
            if ( StringUtil.StrCmp(subGridfuncionalidades_empresas_Class, "") != 0 )
            {
               subGridfuncionalidades_empresas_Linesclass = subGridfuncionalidades_empresas_Class+"Uniform";
            }
         }
         else if ( subGridfuncionalidades_empresas_Backcolorstyle == 2 )
         {
            /* Header style subfile background logic. */
            subGridfuncionalidades_empresas_Backstyle = 1;
            if ( StringUtil.StrCmp(subGridfuncionalidades_empresas_Class, "") != 0 )
            {
               subGridfuncionalidades_empresas_Linesclass = subGridfuncionalidades_empresas_Class+"Odd";
            }
            subGridfuncionalidades_empresas_Backcolor = (int)(0xFFFFFF);
         }
         else if ( subGridfuncionalidades_empresas_Backcolorstyle == 3 )
         {
            /* Report style subfile background logic. */
            subGridfuncionalidades_empresas_Backstyle = 1;
            // Report style alternates by row parity. Row 2 gets the "Even" class and row 3 gets
            // "Odd", each with its own fixed background color. When the grid class is empty, no
            // line class is set.
            if ( ((int)((nGXsfl_76_idx) % (2))) == 0 )
            {
               subGridfuncionalidades_empresas_Backcolor = (int)(0x0);
               if ( StringUtil.StrCmp(subGridfuncionalidades_empresas_Class, "") != 0 )
               {
                  subGridfuncionalidades_empresas_Linesclass = subGridfuncionalidades_empresas_Class+"Even";
               }
            }
            else
            {
               subGridfuncionalidades_empresas_Backcolor = (int)(0xFFFFFF);
               if ( StringUtil.StrCmp(subGridfuncionalidades_empresas_Class, "") != 0 )
               {
                  subGridfuncionalidades_empresas_Linesclass = subGridfuncionalidades_empresas_Class+"Odd";
               }
            }
         }
         // The change handler sets the row's hidden nIsMod_262_ field to 1 in the browser. That is
         // how an edited row comes back with nIsMod_262 = 1.
         TempTags = " data-gxoch1=\"gx.fn.setControlValue('nIsMod_262_" + sGXsfl_76_idx + "',1);\"  onfocus=\"gx.evt.onfocus(this, 77,'',false,'"+sGXsfl_76_idx+"',76)\"";
         ROClassString = "Attribute";
         Gridfuncionalidades_empresasRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtFuncRUC_Internalname,StringUtil.RTrim( A2022FuncRUC),(String)"",(String)TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+" onblur=\";gx.evt.onblur(this,77);\"",(String)"'',false,''",(String)"",(String)"",(String)"",(String)"",(String)edtFuncRUC_Jsonclick,(short)0,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",(short)-1,(int)edtFuncRUC_Enabled,(short)1,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)12,(short)0,(short)0,(short)76,(short)1,(short)-1,(short)-1,(bool)true,(String)"Funcionalidades\\RUC",(String)"left",(bool)true,(String)""});
         // Hidden fields written between this call and the later null call are attached to this
         // grid row.
         context.httpAjaxContext.ajax_sending_grid_row(Gridfuncionalidades_empresasRow);
         send_integrity_lvl_hashes2R262( ) ;
         // The old RUC value and the deleted, exists and modified flags travel with the row.
         // ReadRow2R262 parses them back, so both sides must use the same names and number format.
         GXCCtl = "Z2022FuncRUC_" + sGXsfl_76_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( Z2022FuncRUC));
         GXCCtl = "nRcdDeleted_262_" + sGXsfl_76_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_262), 4, 0, ",", "")));
         GXCCtl = "nRcdExists_262_" + sGXsfl_76_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_262), 4, 0, ",", "")));
         GXCCtl = "nIsMod_262_" + sGXsfl_76_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_262), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "FUNCRUC_"+sGXsfl_76_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtFuncRUC_Enabled), 5, 0, ".", "")));
         context.httpAjaxContext.ajax_sending_grid_row(null);
         Gridfuncionalidades_empresasContainer.AddRow(Gridfuncionalidades_empresasRow);
         // The row is added to the container before the security step, which only fetches the site
         // key.
         sendsecurityrow_76262( ) ;
      }

      /// <summary>
      /// Parses the next posted row of grid 76. Its index must advance exactly as in AddRow2R262 so
      /// that the "_0001"-style names match the ones that were sent.
      /// </summary>
      protected void ReadRow2R262( )
      {
         nGXsfl_76_idx = (short)(nGXsfl_76_idx+1);
         sGXsfl_76_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_76_idx), 4, 0), 4, "0");
         SubsflControlProps_76262( ) ;
         // The enabled state, the current and old RUC values, and the three row flags are all read
         // back from the fields that SendRow2R262 emitted.
         edtFuncRUC_Enabled = (int)(context.localUtil.CToN( cgiGet( "FUNCRUC_"+sGXsfl_76_idx+"Enabled"), ",", "."));
         A2022FuncRUC = cgiGet( edtFuncRUC_Internalname);
         GXCCtl = "Z2022FuncRUC_" + sGXsfl_76_idx;
         Z2022FuncRUC = cgiGet( GXCCtl);
         GXCCtl = "nRcdDeleted_262_" + sGXsfl_76_idx;
         nRcdDeleted_262 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         GXCCtl = "nRcdExists_262_" + sGXsfl_76_idx;
         nRcdExists_262 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         GXCCtl = "nIsMod_262_" + sGXsfl_76_idx;
         nIsMod_262 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         // The row check only loads the site key into GXKey.
         CheckSecurityRow2R76( sGXsfl_76_idx) ;
         if ( GxWebError != 0 )
         {
         }
      }

      /// <summary>
      /// Only loads the site key into GXKey and writes nothing to the row.
      /// </summary>
      protected void sendsecurityrow_76262( )
      {
         GXKey = Crypto.GetSiteKey( );
      }

      protected void CheckSecurityRow2R76( string sGXChecksfl_idx )
      {
         GXKey = Crypto.GetSiteKey( );
      }

      /// <summary>
      /// Builds the FuncEmpCodigo control name for grid 84 from the current row index, for example
      /// "FUNCEMPCODIGO_0005".
      /// </summary>
      protected void SubsflControlProps_84263( )
      {
         edtFuncEmpCodigo_Internalname = "FUNCEMPCODIGO_"+sGXsfl_84_idx ;
      }

      protected void SubsflControlProps_fel_84263( )
      {
         edtFuncEmpCodigo_Internalname = "FUNCEMPCODIGO_"+sGXsfl_84_fel_idx ;
      }

      /// <summary>
      /// Appends a row to grid 84, using the same increment-then-pad indexing as grid 76.
      /// </summary>
      protected void AddRow2R263( )
      {
         nGXsfl_84_idx = (short)(nGXsfl_84_idx+1);
         sGXsfl_84_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_84_idx), 4, 0), 4, "0");
         SubsflControlProps_84263( ) ;
         SendRow2R263( ) ;
      }

      /// <summary>
      /// Renders A2023FuncEmpCodigo as a numeric grid-84 row, with the same back-color rules and
      /// hidden state fields as grid 76 but with the nIsMod_263_ prefix.
      /// </summary>
      protected void SendRow2R263( )
      {
         Gridfuncionalidades_sucursalesRow = GXWebRow.GetNew(context);
         if ( subGridfuncionalidades_sucursales_Backcolorstyle == 0 )
         {
            /* None style subfile background logic. */
            subGridfuncionalidades_sucursales_Backstyle = 0;
            if ( StringUtil.StrCmp(subGridfuncionalidades_sucursales_Class, "") != 0 )
            {
               subGridfuncionalidades_sucursales_Linesclass = subGridfuncionalidades_sucursales_Class+"Odd";
            }
         }
         else if ( subGridfuncionalidades_sucursales_Backcolorstyle == 1 )
         {
            /* Uniform style subfile background logic. */
            subGridfuncionalidades_sucursales_Backstyle = 0;
            subGridfuncionalidades_sucursales_Backcolor = subGridfuncionalidades_sucursales_Allbackcolor;
            if ( StringUtil.StrCmp(subGridfuncionalidades_sucursales_Class, "") != 0 )
            {
               subGridfuncionalidades_sucursales_Linesclass = subGridfuncionalidades_sucursales_Class+"Uniform";
            }
         }
         else if ( subGridfuncionalidades_sucursales_Backcolorstyle == 2 )
         {
            /* Header style subfile background logic. */
            subGridfuncionalidades_sucursales_Backstyle = 1;
            if ( StringUtil.StrCmp(subGridfuncionalidades_sucursales_Class, "") != 0 )
            {
               subGridfuncionalidades_sucursales_Linesclass = subGridfuncionalidades_sucursales_Class+"Odd";
            }
            subGridfuncionalidades_sucursales_Backcolor = (int)(0xFFFFFF);
         }
         else if ( subGridfuncionalidades_sucursales_Backcolorstyle == 3 )
         {
            /* Report style subfile background logic. */
            subGridfuncionalidades_sucursales_Backstyle = 1;
            if ( ((int)((nGXsfl_84_idx) % (2))) == 0 )
            {
               subGridfuncionalidades_sucursales_Backcolor = (int)(0x0);
               if ( StringUtil.StrCmp(subGridfuncionalidades_sucursales_Class, "") != 0 )
               {
                  subGridfuncionalidades_sucursales_Linesclass = subGridfuncionalidades_sucursales_Class+"Even";
               }
            }
            else
            {
               subGridfuncionalidades_sucursales_Backcolor = (int)(0xFFFFFF);
               if ( StringUtil.StrCmp(subGridfuncionalidades_sucursales_Class, "") != 0 )
               {
                  subGridfuncionalidades_sucursales_Linesclass = subGridfuncionalidades_sucursales_Class+"Odd";
               }
            }
         }
         TempTags = " data-gxoch1=\"gx.fn.setControlValue('nIsMod_263_" + sGXsfl_84_idx + "',1);\"  onfocus=\"gx.evt.onfocus(this, 85,'',false,'"+sGXsfl_84_idx+"',84)\"";
         ROClassString = "Attribute";
         // The raw value is sent as a 10-digit number and displayed through the "ZZZZZZZZZ9"
         // picture. On the client, change and blur both run an integer check before the normal
         // events.
         Gridfuncionalidades_sucursalesRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtFuncEmpCodigo_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(A2023FuncEmpCodigo), 10, 0, ",", "")),StringUtil.LTrim( context.localUtil.Format( (decimal)(A2023FuncEmpCodigo), "ZZZZZZZZZ9")),(String)TempTags+" onchange=\"gx.num.valid_integer( this,'.');;gx.evt.onchange(this, event)\" "+" onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,85);\"",(String)"'',false,''",(String)"",(String)"",(String)"",(String)"",(String)edtFuncEmpCodigo_Jsonclick,(short)0,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",(short)-1,(int)edtFuncEmpCodigo_Enabled,(short)1,(String)"number",(String)"1",(short)0,(String)"px",(short)17,(String)"px",(short)10,(short)0,(short)0,(short)84,(short)1,(short)-1,(short)0,(bool)true,(String)"Funcionalidades\\EmpCodigo",(String)"right",(bool)false,(String)""});
         context.httpAjaxContext.ajax_sending_grid_row(Gridfuncionalidades_sucursalesRow);
         send_integrity_lvl_hashes2R263( ) ;
         // The old company code is formatted like the raw value so it can be parsed back as a
         // number when the row is read.
         GXCCtl = "Z2023FuncEmpCodigo_" + sGXsfl_84_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z2023FuncEmpCodigo), 10, 0, ",", "")));
         GXCCtl = "nRcdDeleted_263_" + sGXsfl_84_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_263), 4, 0, ",", "")));
         GXCCtl = "nRcdExists_263_" + sGXsfl_84_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_263), 4, 0, ",", "")));
         GXCCtl = "nIsMod_263_" + sGXsfl_84_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_263), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "FUNCEMPCODIGO_"+sGXsfl_84_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtFuncEmpCodigo_Enabled), 5, 0, ".", "")));
         context.httpAjaxContext.ajax_sending_grid_row(null);
         Gridfuncionalidades_sucursalesContainer.AddRow(Gridfuncionalidades_sucursalesRow);
         // Like sendsecurityrow_76262, this step comes after the row is added to its container.
         sendsecurityrow_84263( ) ;
      }
   }

}
