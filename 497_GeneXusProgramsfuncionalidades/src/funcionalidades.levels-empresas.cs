/*
 * Saves the three child grids of the funcionalidades transaction and closes the transaction around
 * them. Each grid's rows share the parent key A2017FuncTipo and add their own key: FuncRUC,
 * FuncEmpCodigo or FuncUsrCodigo. ProcessLevel2R261 runs the three nested-level loops in a fixed
 * order, and each loop reads posted rows, picks insert, update or delete from per-row flags, then
 * posts the flags back. Every step talks to the database through numbered cursors on the shared
 * pr_default provider and is gated on the shared AnyError and Gx_mode fields. EndLevel2R261 then
 * commits or rolls back depending on whether AnyError stayed 0.
 */
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
namespace GeneXus.Programs.funcionalidades {
	public partial class funcionalidades : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Walks the posted rows of grid 76 (FuncRUC children) until the index reaches the row count
      /// nRC_GXsfl_76. The index is reset to 0 here and is not incremented in this method's own
      /// body. Each row's nRcdExists_262, nIsMod_262 and nRcdDeleted_262 flags, plus the
      /// RcdFound262 result of the key probe, choose the database action.
      /// </summary>
      protected void ProcessNestedLevel2R262( )
      {
         nGXsfl_76_idx = 0;
         while ( nGXsfl_76_idx < nRC_GXsfl_76 )
         {
            ReadRow2R262( ) ;
            // Rows that are neither known to exist nor modified get no database action, but their
            // values and flags are still posted back further down.
            if ( ( nRcdExists_262 != 0 ) || ( nIsMod_262 != 0 ) )
            {
               standaloneNotModal2R262( ) ;
               GetKey2R262( ) ;
               // Decision table: a row that does not exist and is not deleted is inserted.
               // Otherwise, when GetKey2R262 found the key, deleted-and-existing means delete and
               // existing means update. When the key was not found and the row is not marked
               // deleted, an error is reported. Example: exists=1, deleted=1, found=1 gives DLT.
               if ( ( nRcdExists_262 == 0 ) && ( nRcdDeleted_262 == 0 ) )
               {
                  // Gx_mode is set before calling Insert2R262 because standaloneModal2R262 and the
                  // IsIns checks inside the insert path read it.
                  Gx_mode = "INS";
                  AssignAttri("", false, "Gx_mode", Gx_mode);
                  Insert2R262( ) ;
               }
               else
               {
                  if ( RcdFound262 != 0 )
                  {
                     if ( ( nRcdDeleted_262 != 0 ) && ( nRcdExists_262 != 0 ) )
                     {
                        Gx_mode = "DLT";
                        AssignAttri("", false, "Gx_mode", Gx_mode);
                        Delete2R262( ) ;
                     }
                     else
                     {
                        if ( nRcdExists_262 != 0 )
                        {
                           Gx_mode = "UPD";
                           AssignAttri("", false, "Gx_mode", Gx_mode);
                           Update2R262( ) ;
                        }
                     }
                  }
                  else
                  {
                     // The row claims to exist but its key is no longer in the table. The message
                     // is attached to this row's FuncRUC cell and focus moves to that column, for
                     // example cell FUNCRUC_ followed by the row suffix in sGXsfl_76_idx.
                     if ( nRcdDeleted_262 == 0 )
                     {
                        GXCCtl = "FUNCRUC_" + sGXsfl_76_idx;
                        GX_msglist.addItem(context.GetMessage("GXM_recdeleted", ""), 1, GXCCtl);
                        AnyError = 1;
                        GX_FocusControl = edtFuncRUC_Internalname;
                        AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                     }
                  }
               }
            }
            // Echoes the current key, its old Z value and the three flags into the post data under
            // row-suffixed names, so the next round trip rebuilds the same row state. Flags are
            // formatted with length 4 and no decimals, so a flag of 1 posts as "1".
            ChangePostValue(edtFuncRUC_Internalname, StringUtil.RTrim( A2022FuncRUC)) ;
            ChangePostValue("ZT_Z2022FuncRUC_"+sGXsfl_76_idx, StringUtil.RTrim( Z2022FuncRUC)) ;
            ChangePostValue("nRcdDeleted_262_"+sGXsfl_76_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_262), 4, 0, ",", ""))) ;
            ChangePostValue("nRcdExists_262_"+sGXsfl_76_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_262), 4, 0, ",", ""))) ;
            ChangePostValue("nIsMod_262_"+sGXsfl_76_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_262), 4, 0, ",", ""))) ;
            // The cell's enabled state is posted only for modified rows.
            if ( nIsMod_262 != 0 )
            {
               ChangePostValue("FUNCRUC_"+sGXsfl_76_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtFuncRUC_Enabled), 5, 0, ".", ""))) ;
            }
         }
         // The flags are cleared after the loop so values from the last row do not carry into the
         // next level or request.
         InitAll2R262( ) ;
         if ( AnyError != 0 )
         {
         }
         nRcdExists_262 = 0;
         nIsMod_262 = 0;
         nRcdDeleted_262 = 0;
      }

      /// <summary>
      /// Same row loop as ProcessNestedLevel2R262, applied to grid 84, whose child key is the
      /// numeric A2023FuncEmpCodigo. It uses the 263 flags, cursors and methods.
      /// </summary>
      protected void ProcessNestedLevel2R263( )
      {
         nGXsfl_84_idx = 0;
         while ( nGXsfl_84_idx < nRC_GXsfl_84 )
         {
            ReadRow2R263( ) ;
            if ( ( nRcdExists_263 != 0 ) || ( nIsMod_263 != 0 ) )
            {
               standaloneNotModal2R263( ) ;
               GetKey2R263( ) ;
               if ( ( nRcdExists_263 == 0 ) && ( nRcdDeleted_263 == 0 ) )
               {
                  Gx_mode = "INS";
                  AssignAttri("", false, "Gx_mode", Gx_mode);
                  Insert2R263( ) ;
               }
               else
               {
                  if ( RcdFound263 != 0 )
                  {
                     if ( ( nRcdDeleted_263 != 0 ) && ( nRcdExists_263 != 0 ) )
                     {
                        Gx_mode = "DLT";
                        AssignAttri("", false, "Gx_mode", Gx_mode);
                        Delete2R263( ) ;
                     }
                     else
                     {
                        if ( nRcdExists_263 != 0 )
                        {
                           Gx_mode = "UPD";
                           AssignAttri("", false, "Gx_mode", Gx_mode);
                           Update2R263( ) ;
                        }
                     }
                  }
                  else
                  {
                     // The row is flagged as existing but its key was not found, so the error is
                     // tied to this row's FUNCEMPCODIGO_ cell and AnyError is raised.
                     if ( nRcdDeleted_263 == 0 )
                     {
                        GXCCtl = "FUNCEMPCODIGO_" + sGXsfl_84_idx;
                        GX_msglist.addItem(context.GetMessage("GXM_recdeleted", ""), 1, GXCCtl);
                        AnyError = 1;
                        GX_FocusControl = edtFuncEmpCodigo_Internalname;
                        AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                     }
                  }
               }
            }
            // The numeric key is formatted with length 10 and no decimals, and LTrim removes
            // leading padding, so a code of 42 posts as "42".
            ChangePostValue(edtFuncEmpCodigo_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A2023FuncEmpCodigo), 10, 0, ",", ""))) ;
            ChangePostValue("ZT_Z2023FuncEmpCodigo_"+sGXsfl_84_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z2023FuncEmpCodigo), 10, 0, ",", ""))) ;
            ChangePostValue("nRcdDeleted_263_"+sGXsfl_84_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_263), 4, 0, ",", ""))) ;
            ChangePostValue("nRcdExists_263_"+sGXsfl_84_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_263), 4, 0, ",", ""))) ;
            ChangePostValue("nIsMod_263_"+sGXsfl_84_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_263), 4, 0, ",", ""))) ;
            if ( nIsMod_263 != 0 )
            {
               ChangePostValue("FUNCEMPCODIGO_"+sGXsfl_84_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtFuncEmpCodigo_Enabled), 5, 0, ".", ""))) ;
            }
         }
         InitAll2R263( ) ;
         if ( AnyError != 0 )
         {
         }
         nRcdExists_263 = 0;
         nIsMod_263 = 0;
         nRcdDeleted_263 = 0;
      }

      /// <summary>
      /// Same row loop applied to grid 92, whose child key is the numeric A2024FuncUsrCodigo, using
      /// the 264 flags and methods.
      /// </summary>
      protected void ProcessNestedLevel2R264( )
      {
         nGXsfl_92_idx = 0;
         while ( nGXsfl_92_idx < nRC_GXsfl_92 )
         {
            ReadRow2R264( ) ;
            if ( ( nRcdExists_264 != 0 ) || ( nIsMod_264 != 0 ) )
            {
               standaloneNotModal2R264( ) ;
               GetKey2R264( ) ;
               if ( ( nRcdExists_264 == 0 ) && ( nRcdDeleted_264 == 0 ) )
               {
                  Gx_mode = "INS";
                  AssignAttri("", false, "Gx_mode", Gx_mode);
                  Insert2R264( ) ;
               }
               else
               {
                  if ( RcdFound264 != 0 )
                  {
                     if ( ( nRcdDeleted_264 != 0 ) && ( nRcdExists_264 != 0 ) )
                     {
                        Gx_mode = "DLT";
                        AssignAttri("", false, "Gx_mode", Gx_mode);
                        Delete2R264( ) ;
                     }
                     else
                     {
                        if ( nRcdExists_264 != 0 )
                        {
                           Gx_mode = "UPD";
                           AssignAttri("", false, "Gx_mode", Gx_mode);
                           Update2R264( ) ;
                        }
                     }
                  }
                  else
                  {
                     // A missing key on a row that is not being deleted reports GXM_recdeleted on
                     // that row's FUNCUSRCODIGO_ cell.
                     if ( nRcdDeleted_264 == 0 )
                     {
                        GXCCtl = "FUNCUSRCODIGO_" + sGXsfl_92_idx;
                        GX_msglist.addItem(context.GetMessage("GXM_recdeleted", ""), 1, GXCCtl);
                        AnyError = 1;
                        GX_FocusControl = edtFuncUsrCodigo_Internalname;
                        AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                     }
                  }
               }
            }
            ChangePostValue(edtFuncUsrCodigo_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A2024FuncUsrCodigo), 10, 0, ",", ""))) ;
            ChangePostValue("ZT_Z2024FuncUsrCodigo_"+sGXsfl_92_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z2024FuncUsrCodigo), 10, 0, ",", ""))) ;
            ChangePostValue("nRcdDeleted_264_"+sGXsfl_92_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_264), 4, 0, ",", ""))) ;
            ChangePostValue("nRcdExists_264_"+sGXsfl_92_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_264), 4, 0, ",", ""))) ;
            ChangePostValue("nIsMod_264_"+sGXsfl_92_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_264), 4, 0, ",", ""))) ;
            if ( nIsMod_264 != 0 )
            {
               ChangePostValue("FUNCUSRCODIGO_"+sGXsfl_92_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtFuncUsrCodigo_Enabled), 5, 0, ".", ""))) ;
            }
         }
         InitAll2R264( ) ;
         if ( AnyError != 0 )
         {
         }
         nRcdExists_264 = 0;
         nIsMod_264 = 0;
         nRcdDeleted_264 = 0;
      }

      /// <summary>
      /// Runs the three child grids in order: RUC rows, then FuncEmpCodigo rows, then FuncUsrCodigo
      /// rows. Each nested loop overwrites Gx_mode per row with INS, UPD or DLT, so the header mode
      /// is saved first and restored at the end. An error in one grid does not stop the later grids
      /// from running.
      /// </summary>
      protected void ProcessLevel2R261( )
      {
         sMode261 = Gx_mode;
         ProcessNestedLevel2R262( ) ;
         ProcessNestedLevel2R263( ) ;
         ProcessNestedLevel2R264( ) ;
         if ( AnyError != 0 )
         {
         }
         Gx_mode = sMode261;
         AssignAttri("", false, "Gx_mode", Gx_mode);
      }

      /// <summary>
      /// Finishes the whole transaction. Cursor 6 is closed only outside insert mode. When AnyError
      /// is still 0 after BeforeComplete2R261, cursors 7 and 5 down to 0 are closed and the data
      /// stores are committed. Otherwise the same cursors are closed and everything is rolled back,
      /// including rows already written by the nested levels.
      /// </summary>
      protected void EndLevel2R261( )
      {
         if ( ! IsIns( ) )
         {
            pr_default.close(6);
         }
         if ( AnyError == 0 )
         {
            BeforeComplete2R261( ) ;
         }
         if ( AnyError == 0 )
         {
            pr_default.close(7);
            pr_default.close(5);
            pr_default.close(4);
            pr_default.close(3);
            pr_default.close(2);
            pr_default.close(1);
            pr_default.close(0);
            context.CommitDataStores("funcionalidades.funcionalidades", pr_default);
            // AnyError is tested again after the commit, so ConfirmValues2R0 runs only if it is
            // still 0. trnEnded is set to 1 on this branch in either case.
            if ( AnyError == 0 )
            {
               ConfirmValues2R0( ) ;
            }
            trnEnded = 1;
         }
         else
         {
            pr_default.close(7);
            pr_default.close(5);
            pr_default.close(4);
            pr_default.close(3);
            pr_default.close(2);
            pr_default.close(1);
            pr_default.close(0);
            context.RollbackDataStores("funcionalidades.funcionalidades", pr_default);
         }
         // IsModified is reset on both the commit and the rollback paths. On error, wjLoc and
         // nUserReturn are also cleared.
         IsModified = 0;
         if ( AnyError != 0 )
         {
            context.wjLoc = "";
            context.nUserReturn = 0;
         }
      }

      /// <summary>
      /// Opens cursor 15 with no parameters and loads the first FuncTipo into A2017FuncTipo,
      /// pushing it to the client as text of length 3. Status 101 is treated as no row and leaves
      /// RcdFound261 at 0. Cursor 15 stays open for ScanNext2R261 until ScanEnd2R261 closes it.
      /// </summary>
      public void ScanStart2R261( )
      {
         /* Scan By routine */
         pr_default.execute(15);
         RcdFound261 = 0;
         if ( (pr_default.getStatus(15) != 101) )
         {
            RcdFound261 = 1;
            A2017FuncTipo = T002R17_A2017FuncTipo[0];
            AssignAttri("", false, "A2017FuncTipo", StringUtil.LTrimStr( (decimal)(A2017FuncTipo), 3, 0));
         }
      }

      /// <summary>
      /// Reads the next row from cursor 15, which ScanStart2R261 must already have opened.
      /// RcdFound261 drops to 0 once status 101 comes back.
      /// </summary>
      protected void ScanNext2R261( )
      {
         /* Scan next routine */
         pr_default.readNext(15);
         RcdFound261 = 0;
         if ( (pr_default.getStatus(15) != 101) )
         {
            RcdFound261 = 1;
            A2017FuncTipo = T002R17_A2017FuncTipo[0];
            AssignAttri("", false, "A2017FuncTipo", StringUtil.LTrimStr( (decimal)(A2017FuncTipo), 3, 0));
         }
      }

      protected void ScanEnd2R261( )
      {
         pr_default.close(15);
      }

      protected void AfterConfirm2R261( )
      {
      }

      protected void BeforeInsert2R261( )
      {
      }

      protected void BeforeUpdate2R261( )
      {
      }

      protected void BeforeDelete2R261( )
      {
      }

      protected void BeforeComplete2R261( )
      {
      }

      protected void BeforeValidate2R261( )
      {
      }

      /// <summary>
      /// Sets every header control to disabled and sends each change to the client with AssignProp,
      /// so the value 0 is sent as "0".
      /// </summary>
      protected void DisableAttributes2R261( )
      {
         cmbFuncTipo.Enabled = 0;
         AssignProp("", false, cmbFuncTipo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbFuncTipo.Enabled), 5, 0), true);
         edtFuncNombre_Enabled = 0;
         AssignProp("", false, edtFuncNombre_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtFuncNombre_Enabled), 5, 0), true);
         edtFuncDesc_Enabled = 0;
         AssignProp("", false, edtFuncDesc_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtFuncDesc_Enabled), 5, 0), true);
         cmbFuncEstado.Enabled = 0;
         AssignProp("", false, cmbFuncEstado_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbFuncEstado.Enabled), 5, 0), true);
         cmbFuncEntidade.Enabled = 0;
         AssignProp("", false, cmbFuncEntidade_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbFuncEntidade.Enabled), 5, 0), true);
         cmbFuncActivoTodos.Enabled = 0;
         AssignProp("", false, cmbFuncActivoTodos_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbFuncActivoTodos.Enabled), 5, 0), true);
         edtFuncParametros_Enabled = 0;
         AssignProp("", false, edtFuncParametros_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtFuncParametros_Enabled), 5, 0), true);
      }

      /// <summary>
      /// A GX_JID of -6 copies the current FuncTipo and FuncRUC into their Z old-value fields.
      /// Load2R262 passes -6 after a row is found. Calls with 6 or 0 change no fields.
      /// </summary>
      protected void ZM2R262( short GX_JID )
      {
         if ( ( GX_JID == 6 ) || ( GX_JID == 0 ) )
         {
            if ( ! IsIns( ) )
            {
            }
            else
            {
            }
         }
         if ( GX_JID == -6 )
         {
            Z2017FuncTipo = A2017FuncTipo;
            Z2022FuncRUC = A2022FuncRUC;
         }
      }

      protected void standaloneNotModal2R262( )
      {
      }

      /// <summary>
      /// The child key FuncRUC is editable only in INS mode. In UPD, DLT or DSP mode it is
      /// disabled, because an existing row's key cannot be changed.
      /// </summary>
      protected void standaloneModal2R262( )
      {
         if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
         {
            edtFuncRUC_Enabled = 0;
         }
         else
         {
            edtFuncRUC_Enabled = 1;
         }
      }

      /// <summary>
      /// Looks up the row by parent and child key with cursor 16. On a hit it sets RcdFound262 and
      /// snapshots the Z values. When no row comes back, RcdFound262 keeps its previous value. The
      /// cursor is closed before OnLoadActions2R262 runs.
      /// </summary>
      protected void Load2R262( )
      {
         pr_default.execute(16, new Object[] {A2017FuncTipo, A2022FuncRUC});
         if ( (pr_default.getStatus(16) != 101) )
         {
            RcdFound262 = 1;
            ZM2R262( -6) ;
         }
         pr_default.close(16);
         OnLoadActions2R262( ) ;
      }

      protected void OnLoadActions2R262( )
      {
      }

      /// <summary>
      /// Clears the dirty flag, sets Gx_BScreen to 1 and reapplies the mode-based enable rule.
      /// Because this resets nIsDirty_262 to 0, Update2R262 then writes only when nIsMod_262 is
      /// set.
      /// </summary>
      protected void CheckExtendedTable2R262( )
      {
         nIsDirty_262 = 0;
         Gx_BScreen = 1;
         standaloneModal2R262( ) ;
      }

      protected void CloseExtendedTableCursors2R262( )
      {
      }

      protected void enableDisable2R262( )
      {
      }

      /// <summary>
      /// Existence probe with cursor 17: RcdFound262 becomes 1 unless the status is 101, and the
      /// cursor is closed right away. ProcessNestedLevel2R262 uses the result to choose the
      /// update/delete branch or the error branch.
      /// </summary>
      protected void GetKey2R262( )
      {
         pr_default.execute(17, new Object[] {A2017FuncTipo, A2022FuncRUC});
         if ( (pr_default.getStatus(17) != 101) )
         {
            RcdFound262 = 1;
         }
         else
         {
            RcdFound262 = 0;
         }
         pr_default.close(17);
      }

      /// <summary>
      /// Re-reads the row by key with cursor 5 and refreshes the key and its Z copies. Load2R262
      /// and standaloneModal2R262 run under a temporary DSP mode, so the key field ends up
      /// disabled. The caller's Gx_mode is then restored. Attributes are disabled unless the
      /// restored mode is DSP or DLT. Update2R262 calls this after a successful update.
      /// </summary>
      protected void getByPrimaryKey2R262( )
      {
         pr_default.execute(5, new Object[] {A2017FuncTipo, A2022FuncRUC});
         if ( (pr_default.getStatus(5) != 101) )
         {
            ZM2R262( 6) ;
            RcdFound262 = 1;
            InitializeNonKey2R262( ) ;
            A2022FuncRUC = T002R7_A2022FuncRUC[0];
            Z2017FuncTipo = A2017FuncTipo;
            Z2022FuncRUC = A2022FuncRUC;
            sMode262 = Gx_mode;
            Gx_mode = "DSP";
            AssignAttri("", false, "Gx_mode", Gx_mode);
            standaloneModal2R262( ) ;
            Load2R262( ) ;
            Gx_mode = sMode262;
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         else
         {
            RcdFound262 = 0;
            InitializeNonKey2R262( ) ;
            sMode262 = Gx_mode;
            Gx_mode = "DSP";
            AssignAttri("", false, "Gx_mode", Gx_mode);
            standaloneModal2R262( ) ;
            Gx_mode = sMode262;
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         if ( ! IsDsp( ) && ! IsDlt( ) )
         {
            DisableAttributes2R262( ) ;
         }
         pr_default.close(5);
      }

      /// <summary>
      /// Runs only outside INS mode. It opens cursor 4 on the row's key; status 103 is reported as
      /// a locked record and status 101 as a record that changed, and both set AnyError. Cursor 4
      /// is left open here and closed later by EndLevel2R262 or EndLevel2R261.
      /// </summary>
      protected void CheckOptimisticConcurrency2R262( )
      {
         if ( ! IsIns( ) )
         {
            pr_default.execute(4, new Object[] {A2017FuncTipo, A2022FuncRUC});
            if ( (pr_default.getStatus(4) == 103) )
            {
               GX_msglist.addItem(context.GetMessage("GXM_lock", new   object[]  {"FuncionalidadesEmpresas"}), "RecordIsLocked", 1, "");
               AnyError = 1;
            }
            else if ( (pr_default.getStatus(4) == 101) )
            {
               GX_msglist.addItem(context.GetMessage("GXM_waschg", new   object[]  {"FuncionalidadesEmpresas"}), "RecordWasChanged", 1, "");
               AnyError = 1;
            }
            else
            {
            }
         }
      }

      /// <summary>
      /// Insert pipeline for one RUC row, with each stage running only while AnyError is 0:
      /// validate, extended checks, ZM2R262(0), concurrency (skipped in INS mode), confirm hooks,
      /// then the insert through cursor 18. EndLevel2R262 runs whenever the extended checks passed.
      /// </summary>
      protected void Insert2R262( )
      {
         BeforeValidate2R262( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable2R262( ) ;
         }
         if ( AnyError == 0 )
         {
            ZM2R262( 0) ;
            CheckOptimisticConcurrency2R262( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm2R262( ) ;
               if ( AnyError == 0 )
               {
                  BeforeInsert2R262( ) ;
                  if ( AnyError == 0 )
                  {
                     // The insert status is read after the cursor is closed, and the smart cache
                     // is marked updated for FuncionalidadesEmpresas first. A status of 1 is
                     // reported as a duplicate primary key.
                     pr_default.execute(18, new Object[] {A2017FuncTipo, A2022FuncRUC});
                     pr_default.close(18);
                     dsDefault.SmartCacheProvider.SetUpdated("FuncionalidadesEmpresas");
                     if ( (pr_default.getStatus(18) == 1) )
                     {
                        GX_msglist.addItem(context.GetMessage("GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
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
                     GX_msglist.addItem(context.GetMessage("GXM_unexp", ""), 1, "");
                     AnyError = 1;
                  }
               }
            }
            else
            {
               // When the concurrency check failed, the row's stored values are reloaded.
               Load2R262( ) ;
            }
            EndLevel2R262( ) ;
         }
         CloseExtendedTableCursors2R262( ) ;
      }

      /// <summary>
      /// Update pipeline for one RUC row. Validation always runs, but the concurrency check and
      /// write run only when the row is modified or dirty. DeferredUpdate2R262 has an empty body,
      /// so this path only takes the lock through cursor 4 and then re-reads the row with
      /// getByPrimaryKey2R262.
      /// </summary>
      protected void Update2R262( )
      {
         BeforeValidate2R262( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable2R262( ) ;
         }
         if ( ( nIsMod_262 != 0 ) || ( nIsDirty_262 != 0 ) )
         {
            if ( AnyError == 0 )
            {
               CheckOptimisticConcurrency2R262( ) ;
               if ( AnyError == 0 )
               {
                  AfterConfirm2R262( ) ;
                  if ( AnyError == 0 )
                  {
                     BeforeUpdate2R262( ) ;
                     if ( AnyError == 0 )
                     {
                        DeferredUpdate2R262( ) ;
                        if ( AnyError == 0 )
                        {
                           if ( AnyError == 0 )
                           {
                              getByPrimaryKey2R262( ) ;
                           }
                        }
                        else
                        {
                           GX_msglist.addItem(context.GetMessage("GXM_unexp", ""), 1, "");
                           AnyError = 1;
                        }
                     }
                  }
               }
               EndLevel2R262( ) ;
            }
         }
         CloseExtendedTableCursors2R262( ) ;
      }

      protected void DeferredUpdate2R262( )
      {
      }

      /// <summary>
      /// Deletes one RUC row. It forces DLT mode, checks for locks or changes through cursor 4,
      /// applies the delete-mode enable rule, removes the row with cursor 19 and marks
      /// FuncionalidadesEmpresas updated in the smart cache.
      /// </summary>
      protected void Delete2R262( )
      {
         Gx_mode = "DLT";
         AssignAttri("", false, "Gx_mode", Gx_mode);
         BeforeValidate2R262( ) ;
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency2R262( ) ;
         }
         if ( AnyError == 0 )
         {
            OnDeleteControls2R262( ) ;
            AfterConfirm2R262( ) ;
            if ( AnyError == 0 )
            {
               BeforeDelete2R262( ) ;
               if ( AnyError == 0 )
               {
                  pr_default.execute(19, new Object[] {A2017FuncTipo, A2022FuncRUC});
                  pr_default.close(19);
                  dsDefault.SmartCacheProvider.SetUpdated("FuncionalidadesEmpresas");
                  if ( AnyError == 0 )
                  {
                  }
                  else
                  {
                     GX_msglist.addItem(context.GetMessage("GXM_unexp", ""), 1, "");
                     AnyError = 1;
                  }
               }
            }
         }
         // Gx_mode already holds DLT at this point, so saving and restoring it around
         // EndLevel2R262 leaves it at DLT. ProcessLevel2R261 later restores the header mode.
         sMode262 = Gx_mode;
         Gx_mode = "DLT";
         AssignAttri("", false, "Gx_mode", Gx_mode);
         EndLevel2R262( ) ;
         Gx_mode = sMode262;
         AssignAttri("", false, "Gx_mode", Gx_mode);
      }

      protected void OnDeleteControls2R262( )
      {
         standaloneModal2R262( ) ;
         /* No delete mode formulas found. */
      }

      /// <summary>
      /// Closes lock cursor 4 outside insert mode, since only the concurrency check opens it.
      /// Commit or rollback is left to EndLevel2R261. On error it clears wjLoc and nUserReturn.
      /// </summary>
      protected void EndLevel2R262( )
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
      /// Opens cursor 20 filtered by the parent A2017FuncTipo and loads the first child FuncRUC.
      /// ScanNext2R262 advances the same open cursor and ScanEnd2R262 closes it.
      /// </summary>
      public void ScanStart2R262( )
      {
         /* Scan By routine */
         pr_default.execute(20, new Object[] {A2017FuncTipo});
         RcdFound262 = 0;
         if ( (pr_default.getStatus(20) != 101) )
         {
            RcdFound262 = 1;
            A2022FuncRUC = T002R22_A2022FuncRUC[0];
         }
      }

      protected void ScanNext2R262( )
      {
         /* Scan next routine */
         pr_default.readNext(20);
         RcdFound262 = 0;
         if ( (pr_default.getStatus(20) != 101) )
         {
            RcdFound262 = 1;
            A2022FuncRUC = T002R22_A2022FuncRUC[0];
         }
      }

      protected void ScanEnd2R262( )
      {
         pr_default.close(20);
      }

      protected void AfterConfirm2R262( )
      {
      }

      protected void BeforeInsert2R262( )
      {
      }

      protected void BeforeUpdate2R262( )
      {
      }

      protected void BeforeDelete2R262( )
      {
      }

      protected void BeforeComplete2R262( )
      {
      }

      protected void BeforeValidate2R262( )
      {
      }

      /// <summary>
      /// Only the field is cleared here. Unlike DisableAttributes2R261, no AssignProp is sent to
      /// the client.
      /// </summary>
      protected void DisableAttributes2R262( )
      {
         edtFuncRUC_Enabled = 0;
      }

      protected void send_integrity_lvl_hashes2R262( )
      {
      }

      /// <summary>
      /// A GX_JID of -7, passed by Load2R263 on a hit, snapshots FuncTipo and FuncEmpCodigo into
      /// their Z fields. Other values change nothing.
      /// </summary>
      protected void ZM2R263( short GX_JID )
      {
         if ( ( GX_JID == 7 ) || ( GX_JID == 0 ) )
         {
            if ( ! IsIns( ) )
            {
            }
            else
            {
            }
         }
         if ( GX_JID == -7 )
         {
            Z2017FuncTipo = A2017FuncTipo;
            Z2023FuncEmpCodigo = A2023FuncEmpCodigo;
         }
      }

      protected void standaloneNotModal2R263( )
      {
      }

      /// <summary>
      /// FuncEmpCodigo is editable only when Gx_mode is INS and is disabled in every other mode.
      /// </summary>
      protected void standaloneModal2R263( )
      {
         if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
         {
            edtFuncEmpCodigo_Enabled = 0;
         }
         else
         {
            edtFuncEmpCodigo_Enabled = 1;
         }
      }

      /// <summary>
      /// Fetches the row by FuncTipo and FuncEmpCodigo with cursor 21. On a hit it sets RcdFound263
      /// and snapshots the Z values. On a miss it leaves RcdFound263 unchanged.
      /// </summary>
      protected void Load2R263( )
      {
         pr_default.execute(21, new Object[] {A2017FuncTipo, A2023FuncEmpCodigo});
         if ( (pr_default.getStatus(21) != 101) )
         {
            RcdFound263 = 1;
            ZM2R263( -7) ;
         }
         pr_default.close(21);
         OnLoadActions2R263( ) ;
      }

      protected void OnLoadActions2R263( )
      {
      }

      protected void CheckExtendedTable2R263( )
      {
         nIsDirty_263 = 0;
         Gx_BScreen = 1;
         standaloneModal2R263( ) ;
      }

      protected void CloseExtendedTableCursors2R263( )
      {
      }

      protected void enableDisable2R263( )
      {
      }

      /// <summary>
      /// Existence probe with cursor 22. It sets RcdFound263 to 1 or 0 and closes the cursor;
      /// ProcessNestedLevel2R263 uses the result to choose its branch.
      /// </summary>
      protected void GetKey2R263( )
      {
         pr_default.execute(22, new Object[] {A2017FuncTipo, A2023FuncEmpCodigo});
         if ( (pr_default.getStatus(22) != 101) )
         {
            RcdFound263 = 1;
         }
         else
         {
            RcdFound263 = 0;
         }
         pr_default.close(22);
      }

      /// <summary>
      /// Re-reads the row with cursor 3 and copies the key from T002R5_A2023FuncEmpCodigo. It runs
      /// the enable rule and Load2R263 under a temporary DSP mode, then restores Gx_mode.
      /// Attributes are disabled unless the mode is DSP or DLT.
      /// </summary>
      protected void getByPrimaryKey2R263( )
      {
         pr_default.execute(3, new Object[] {A2017FuncTipo, A2023FuncEmpCodigo});
         if ( (pr_default.getStatus(3) != 101) )
         {
            ZM2R263( 7) ;
            RcdFound263 = 1;
            InitializeNonKey2R263( ) ;
            A2023FuncEmpCodigo = T002R5_A2023FuncEmpCodigo[0];
            Z2017FuncTipo = A2017FuncTipo;
            Z2023FuncEmpCodigo = A2023FuncEmpCodigo;
            sMode263 = Gx_mode;
            Gx_mode = "DSP";
            AssignAttri("", false, "Gx_mode", Gx_mode);
            standaloneModal2R263( ) ;
            Load2R263( ) ;
            Gx_mode = sMode263;
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         else
         {
            RcdFound263 = 0;
            InitializeNonKey2R263( ) ;
            sMode263 = Gx_mode;
            Gx_mode = "DSP";
            AssignAttri("", false, "Gx_mode", Gx_mode);
            standaloneModal2R263( ) ;
            Gx_mode = sMode263;
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         if ( ! IsDsp( ) && ! IsDlt( ) )
         {
            DisableAttributes2R263( ) ;
         }
         pr_default.close(3);
      }

      /// <summary>
      /// Runs outside INS mode only, using cursor 2. Status 103 is reported as locked and 101 as
      /// changed, with messages that name FuncionalidadesSucursales. Cursor 2 stays open until
      /// EndLevel2R261 closes it.
      /// </summary>
      protected void CheckOptimisticConcurrency2R263( )
      {
         if ( ! IsIns( ) )
         {
            pr_default.execute(2, new Object[] {A2017FuncTipo, A2023FuncEmpCodigo});
            if ( (pr_default.getStatus(2) == 103) )
            {
               GX_msglist.addItem(context.GetMessage("GXM_lock", new   object[]  {"FuncionalidadesSucursales"}), "RecordIsLocked", 1, "");
               AnyError = 1;
            }
            else if ( (pr_default.getStatus(2) == 101) )
            {
               GX_msglist.addItem(context.GetMessage("GXM_waschg", new   object[]  {"FuncionalidadesSucursales"}), "RecordWasChanged", 1, "");
               AnyError = 1;
            }
            else
            {
            }
         }
      }

      /// <summary>
      /// Same gated insert pipeline as Insert2R262, for a FuncEmpCodigo row. The write goes through
      /// cursor 23, and if the concurrency check fails the row is reloaded with Load2R263.
      /// </summary>
      protected void Insert2R263( )
      {
         BeforeValidate2R263( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable2R263( ) ;
         }
         if ( AnyError == 0 )
         {
            ZM2R263( 0) ;
            CheckOptimisticConcurrency2R263( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm2R263( ) ;
               if ( AnyError == 0 )
               {
                  BeforeInsert2R263( ) ;
                  if ( AnyError == 0 )
                  {
                     // After closing cursor 23 the FuncionalidadesSucursales cache is marked
                     // updated. A status of 1 is then reported as a duplicate primary key, which
                     // sets AnyError.
                     pr_default.execute(23, new Object[] {A2017FuncTipo, A2023FuncEmpCodigo});
                     pr_default.close(23);
                     dsDefault.SmartCacheProvider.SetUpdated("FuncionalidadesSucursales");
                     if ( (pr_default.getStatus(23) == 1) )
                     {
                        GX_msglist.addItem(context.GetMessage("GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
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
                     GX_msglist.addItem(context.GetMessage("GXM_unexp", ""), 1, "");
                     AnyError = 1;
                  }
               }
            }
            else
            {
               Load2R263( ) ;
            }
            EndLevel2R263( ) ;
         }
         CloseExtendedTableCursors2R263( ) ;
      }
   }
}
