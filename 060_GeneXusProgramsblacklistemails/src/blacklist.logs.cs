/*
 * Handles, inside the blacklist web form, the header scan over blacklisted emails (suffix 2T267)
 * and the nested log rows for each email (suffix 2T268), keyed by email plus log sequence. A log
 * row is read by getByPrimaryKey2T268 into the A fields, and old values are saved in the Z fields.
 * Insert, update and delete each run a chain of steps that stops once AnyError is non-zero; they
 * recheck the stored row against the Z values before writing. Cursor status 101 is treated as no
 * row and 103 as a locked row. Gx_mode, the RcdFound flags and AnyError are shared across all
 * these methods.
 */
namespace GeneXus.Programs.blacklistemails {
   using System;
   using System.Web;
   using System.Web.SessionState;
   using GeneXus.Application;
   using GeneXus.Data;
   using GeneXus.Data.NTier;
   using GeneXus.Utils;
   using GeneXus.Http;
   using GeneXus.Http.Server;
   using GeneXus.Http.Client;
   using GeneXus.Procedure;
   using GeneXus.XML;
   using GeneXus.Search;
   using System.Xml.Serialization;
   using GeneXus.Encryption;
   using GeneXus.WebControls;
   using System.Web.UI;
   using GeneXus.Diagnostics;
   using GeneXus.Diagnostics.Test;
   using GeneXus.Metadata;
   using GeneXus.Services;
   using GeneXus.Package;
   using GxClasses.Web;
   using GeneXus.Http.Services;
   public partial class blacklist : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Opens cursor 11 with no parameters and loads the first email. ScanNext2T267 reads further
      /// rows from the same cursor and ScanEnd2T267 closes it, so callers must start, step, then
      /// end in that order.
      /// </summary>
      public void ScanStart2T267( )
      {
         /* Using cursor T002T13 */
         pr_default.execute(11);
         // Reset first, so a no-row status leaves the flag at 0 and A2068BlkEmail untouched.
         RcdFound267 = 0;
         if ( (pr_default.getStatus(11) != 101) )
         {
            RcdFound267 = 1;
            // Copy the current row's email and push it to the client so the form shows it.
            A2068BlkEmail = T002T13_A2068BlkEmail[0] ;
            AssignAttri("", false, "A2068BlkEmail", A2068BlkEmail);
         }
      }

      /// <summary>
      /// Advances cursor 11, which must already be open from ScanStart2T267; the flag and email
      /// follow the same rule as the start step.
      /// </summary>
      protected void ScanNext2T267( )
      {
         /* Scan next routine */
         pr_default.readNext(11);
         RcdFound267 = 0;
         if ( (pr_default.getStatus(11) != 101) )
         {
            RcdFound267 = 1;
            A2068BlkEmail = T002T13_A2068BlkEmail[0] ;
            AssignAttri("", false, "A2068BlkEmail", A2068BlkEmail);
         }
      }

      protected void ScanEnd2T267( )
      {
         // Releases cursor 11; a later scan has to begin again with ScanStart2T267.
         pr_default.close(11);
      }

      /// <summary>
      /// Empty rule hooks for the header level; calling them changes no state.
      /// </summary>
      protected void AfterConfirm2T267( )
      {
         /* After Confirm Rules */
      }

      protected void BeforeInsert2T267( )
      {
         /* Before Insert Rules */
      }

      protected void BeforeUpdate2T267( )
      {
         /* Before Update Rules */
      }

      protected void BeforeDelete2T267( )
      {
         /* Before Delete Rules */
      }

      protected void BeforeComplete2T267( )
      {
         /* Before Complete Rules */
      }

      protected void BeforeValidate2T267( )
      {
         /* Before Validate Rules */
      }

      /// <summary>
      /// Turns off every header field and sends each Enabled value to the client as text, so 0 is
      /// sent as "0".
      /// </summary>
      protected void DisableAttributes2T267( )
      {
         edtBlkEmail_Enabled = 0;
         AssignProp("", false, edtBlkEmail_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtBlkEmail_Enabled), 5, 0), true);
         cmbBlkTipo.Enabled = 0;
         AssignProp("", false, cmbBlkTipo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbBlkTipo.Enabled), 5, 0), true);
         edtBlkCantBloqueos_Enabled = 0;
         AssignProp("", false, edtBlkCantBloqueos_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtBlkCantBloqueos_Enabled), 5, 0), true);
         edtBlkFechaRegistro_Enabled = 0;
         AssignProp("", false, edtBlkFechaRegistro_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtBlkFechaRegistro_Enabled), 5, 0), true);
         edtBlkFechaLiberacion_Enabled = 0;
         AssignProp("", false, edtBlkFechaLiberacion_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtBlkFechaLiberacion_Enabled), 5, 0), true);
      }

      /// <summary>
      /// Fills the Z (old value) fields that CheckOptimisticConcurrency2T268 compares against. With
      /// GX_JID 7 or 0, outside insert mode it copies from the T002T3 buffer just read, and in
      /// insert mode it copies the current A values. Only BlkLogTipo and BlkFechaLog are saved
      /// there, which are the two columns the concurrency check compares. With GX_JID -7 all five
      /// fields, keys included, are copied from A after a load.
      /// </summary>
      protected void ZM2T268( short GX_JID )
      {
         if ( ( GX_JID == 7 ) || ( GX_JID == 0 ) )
         {
            if ( ! IsIns( ) )
            {
               Z2074BlkLogTipo = T002T3_A2074BlkLogTipo[0] ;
               Z2076BlkFechaLog = T002T3_A2076BlkFechaLog[0] ;
            }
            else
            {
               Z2074BlkLogTipo = A2074BlkLogTipo ;
               Z2076BlkFechaLog = A2076BlkFechaLog ;
            }
         }
         if ( GX_JID == -7 )
         {
            Z2068BlkEmail = A2068BlkEmail ;
            Z2073BlkLogSeq = A2073BlkLogSeq ;
            Z2074BlkLogTipo = A2074BlkLogTipo ;
            Z2075BlkLogDesc = A2075BlkLogDesc ;
            Z2076BlkFechaLog = A2076BlkFechaLog ;
         }
      }

      protected void standaloneNotModal2T268( )
      {
      }

      /// <summary>
      /// The sequence field is part of the key, so it is editable only in "INS" mode; "UPD", "DSP",
      /// "DLT" or any other mode disables it.
      /// </summary>
      protected void standaloneModal2T268( )
      {
         if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
         {
            edtBlkLogSeq_Enabled = 0;
         }
         else
         {
            edtBlkLogSeq_Enabled = 1;
         }
      }

      /// <summary>
      /// Reads the row for the current email and sequence through cursor 12 and copies the non-key
      /// fields with their null flags. It then calls ZM2T268(-7) so the Z fields match what was
      /// loaded.
      /// </summary>
      protected void Load2T268( )
      {
         /* Using cursor T002T14 */
         pr_default.execute(12, new Object[] {A2068BlkEmail, A2073BlkLogSeq});
         if ( (pr_default.getStatus(12) != 101) )
         {
            RcdFound268 = 1;
            A2074BlkLogTipo = T002T14_A2074BlkLogTipo[0] ;
            n2074BlkLogTipo = T002T14_n2074BlkLogTipo[0] ;
            A2075BlkLogDesc = T002T14_A2075BlkLogDesc[0] ;
            n2075BlkLogDesc = T002T14_n2075BlkLogDesc[0] ;
            A2076BlkFechaLog = T002T14_A2076BlkFechaLog[0] ;
            ZM2T268( -7) ;
         }
         // The cursor is closed before OnLoadActions2T268, which is empty here.
         pr_default.close(12);
         OnLoadActions2T268( ) ;
      }

      protected void OnLoadActions2T268( )
      {
      }

      protected void CheckExtendedTable2T268( )
      {
         // Clears the dirty flag, reapplies mode-based enabling and checks the two ranged fields.
         // Any error adds a message, sets AnyError and moves focus.
         nIsDirty_268 = 0;
         Gx_BScreen = 1;
         standaloneModal2T268( ) ;
         // BlkLogTipo may be 1, 2 or 3, or 0 for empty. For example a value of 4 fails here.
         if ( ! ( ( A2074BlkLogTipo == 1 ) || ( A2074BlkLogTipo == 2 ) || ( A2074BlkLogTipo == 3 ) || (0==A2074BlkLogTipo) ) )
         {
            // The row suffix ties the message to the right grid row; a failure on row 3 is
            // reported against "BLKLOGTIPO_0003".
            GXCCtl = "BLKLOGTIPO_" + sGXsfl_66_idx;
            GX_msglist.addItem("Campo Tipo de Bloqueio (valor retornado pela Amazon) fuera de rango", "OutOfRange", 1, GXCCtl);
            AnyError = 1;
            GX_FocusControl = cmbBlkLogTipo_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         // The log date must be empty (DateTime.MinValue) or not earlier than the start of year
         // 1753.
         if ( ! ( (DateTime.MinValue==A2076BlkFechaLog) || ( A2076BlkFechaLog >= context.localUtil.YMDHMSToT( 1753, 1, 1, 0, 0, 0) ) ) )
         {
            GXCCtl = "BLKFECHALOG_" + sGXsfl_66_idx;
            GX_msglist.addItem("Campo Data que o log foi gravado fuera de rango", "OutOfRange", 1, GXCCtl);
            AnyError = 1;
            GX_FocusControl = edtBlkFechaLog_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
      }

      protected void CloseExtendedTableCursors2T268( )
      {
      }

      protected void enableDisable2T268( )
      {
      }

      /// <summary>
      /// Checks only whether the key exists, through cursor 13; it sets RcdFound268 but loads no
      /// fields.
      /// </summary>
      protected void GetKey2T268( )
      {
         /* Using cursor T002T15 */
         pr_default.execute(13, new Object[] {A2068BlkEmail, A2073BlkLogSeq});
         if ( (pr_default.getStatus(13) != 101) )
         {
            RcdFound268 = 1;
         }
         else
         {
            RcdFound268 = 0;
         }
         pr_default.close(13);
      }

      /// <summary>
      /// Reads the row by key through cursor 1 (T002T3). On a hit it saves Z values, copies the
      /// fields, then switches briefly to "DSP" so standaloneModal2T268 and Load2T268 run with the
      /// sequence field disabled, and finally restores the caller's mode. On a miss it clears the
      /// non-key fields and does the same mode switch without loading.
      /// </summary>
      protected void getByPrimaryKey2T268( )
      {
         /* Using cursor T002T3 */
         pr_default.execute(1, new Object[] {A2068BlkEmail, A2073BlkLogSeq});
         if ( (pr_default.getStatus(1) != 101) )
         {
            // Runs before the A fields are overwritten, so outside insert mode Z comes from the
            // T002T3 buffer, and in insert mode it comes from the values the user entered.
            ZM2T268( 7) ;
            RcdFound268 = 1;
            InitializeNonKey2T268( ) ;
            A2073BlkLogSeq = T002T3_A2073BlkLogSeq[0] ;
            A2074BlkLogTipo = T002T3_A2074BlkLogTipo[0] ;
            n2074BlkLogTipo = T002T3_n2074BlkLogTipo[0] ;
            A2075BlkLogDesc = T002T3_A2075BlkLogDesc[0] ;
            n2075BlkLogDesc = T002T3_n2075BlkLogDesc[0] ;
            A2076BlkFechaLog = T002T3_A2076BlkFechaLog[0] ;
            Z2068BlkEmail = A2068BlkEmail ;
            Z2073BlkLogSeq = A2073BlkLogSeq ;
            // The caller's mode is saved so the temporary "DSP" switch does not leak out of this
            // method.
            sMode268 = Gx_mode;
            Gx_mode = "DSP";
            AssignAttri("", false, "Gx_mode", Gx_mode);
            standaloneModal2T268( ) ;
            Load2T268( ) ;
            Gx_mode = sMode268;
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         else
         {
            RcdFound268 = 0;
            InitializeNonKey2T268( ) ;
            sMode268 = Gx_mode;
            Gx_mode = "DSP";
            AssignAttri("", false, "Gx_mode", Gx_mode);
            standaloneModal2T268( ) ;
            Gx_mode = sMode268;
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         // Attribute disabling happens only in display and delete modes.
         if ( IsDsp() || IsDlt() )
         {
            DisableAttributes2T268( ) ;
         }
         // Cursor 1 is closed after both branches, once the buffer is no longer needed.
         pr_default.close(1);
      }

      /// <summary>
      /// Skipped in insert mode. Rereads the row through cursor 0 (T002T2). A lock status gives
      /// RecordIsLocked. A missing row, or a BlkLogTipo or BlkFechaLog that differs from its Z
      /// value, logs the old and current values and gives RecordWasChanged. BlkLogDesc is not
      /// compared. Cursor 0 stays open and is closed by EndLevel2T268.
      /// </summary>
      protected void CheckOptimisticConcurrency2T268( )
      {
         if ( ! IsIns( ) )
         {
            /* Using cursor T002T2 */
            pr_default.execute(0, new Object[] {A2068BlkEmail, A2073BlkLogSeq});
            if ( (pr_default.getStatus(0) == 103) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"BlackListBlackListLogs"}), "RecordIsLocked", 1, "");
               AnyError = 1;
            }
            else
            {
               if ( (pr_default.getStatus(0) == 101) || ( Z2074BlkLogTipo != T002T2_A2074BlkLogTipo[0] ) || ( Z2076BlkFechaLog != T002T2_A2076BlkFechaLog[0] ) )
               {
                  if ( Z2074BlkLogTipo != T002T2_A2074BlkLogTipo[0] )
                  {
                     GXUtil.WriteLog("blacklistemails.blacklist:[seudo value changed for attri]"+"BlkLogTipo");
                     GXUtil.WriteLogRaw("Old: ",Z2074BlkLogTipo);
                     GXUtil.WriteLogRaw("Current: ",T002T2_A2074BlkLogTipo[0]);
                  }
                  if ( Z2076BlkFechaLog != T002T2_A2076BlkFechaLog[0] )
                  {
                     GXUtil.WriteLog("blacklistemails.blacklist:[seudo value changed for attri]"+"BlkFechaLog");
                     GXUtil.WriteLogRaw("Old: ",Z2076BlkFechaLog);
                     GXUtil.WriteLogRaw("Current: ",T002T2_A2076BlkFechaLog[0]);
                  }
                  GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"BlackListBlackListLogs"}), "RecordWasChanged", 1, "");
                  AnyError = 1;
               }
            }
         }
      }

      /// <summary>
      /// Validates the row, saves Z from the current values with ZM2T268(0), checks concurrency,
      /// then inserts through cursor 14. Null flags are passed just before their values. A status
      /// of 1 afterwards is reported as a duplicate key. If the concurrency check fails, the stored
      /// row is reloaded instead.
      /// </summary>
      protected void Insert2T268( )
      {
         BeforeValidate2T268( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable2T268( ) ;
         }
         if ( AnyError == 0 )
         {
            ZM2T268( 0) ;
            CheckOptimisticConcurrency2T268( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm2T268( ) ;
               if ( AnyError == 0 )
               {
                  BeforeInsert2T268( ) ;
                  if ( AnyError == 0 )
                  {
                     /* Using cursor T002T21 */
                     pr_default.execute(14, new Object[] {A2068BlkEmail, A2073BlkLogSeq, n2074BlkLogTipo, A2074BlkLogTipo, n2075BlkLogDesc, A2075BlkLogDesc, A2076BlkFechaLog});
                     pr_default.close(14);
                     // The table is marked updated in the cache before the insert status is
                     // checked.
                     dsDefault.SmartCacheProvider.SetUpdated("BlackListBlackListLogs");
                     if ( (pr_default.getStatus(14) == 1) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
                        AnyError = 1;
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
               Load2T268( ) ;
            }
            EndLevel2T268( ) ;
         }
         CloseExtendedTableCursors2T268( ) ;
      }

      /// <summary>
      /// Writes only when the row is marked modified or dirty. When CheckExtendedTable2T268 has run
      /// it has already cleared nIsDirty_268, so nIsMod_268 then decides.
      /// </summary>
      protected void Update2T268( )
      {
         BeforeValidate2T268( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable2T268( ) ;
         }
         if ( ( nIsMod_268 != 0 ) || ( nIsDirty_268 != 0 ) )
         {
            if ( AnyError == 0 )
            {
               CheckOptimisticConcurrency2T268( ) ;
               if ( AnyError == 0 )
               {
                  AfterConfirm2T268( ) ;
                  if ( AnyError == 0 )
                  {
                     BeforeUpdate2T268( ) ;
                     if ( AnyError == 0 )
                     {
                        /* Using cursor T002T22 */
                        pr_default.execute(15, new Object[] {n2074BlkLogTipo, A2074BlkLogTipo, n2075BlkLogDesc, A2075BlkLogDesc, A2076BlkFechaLog, A2068BlkEmail, A2073BlkLogSeq});
                        pr_default.close(15);
                        dsDefault.SmartCacheProvider.SetUpdated("BlackListBlackListLogs");
                        if ( (pr_default.getStatus(15) == 103) )
                        {
                           GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"BlackListBlackListLogs"}), "RecordIsLocked", 1, "");
                           AnyError = 1;
                        }
                        // DeferredUpdate2T268 is empty here.
                        DeferredUpdate2T268( ) ;
                        if ( AnyError == 0 )
                        {
                           if ( AnyError == 0 )
                           {
                              // Rereads the saved row so the Z fields hold the new stored values
                              // for the next concurrency check.
                              getByPrimaryKey2T268( ) ;
                           }
                        }
                        else
                        {
                           // Reached on any error, a lock included, so a generic unexpected-error
                           // message is added as well.
                           GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                           AnyError = 1;
                        }
                     }
                  }
               }
               EndLevel2T268( ) ;
            }
         }
         CloseExtendedTableCursors2T268( ) ;
      }

      protected void DeferredUpdate2T268( )
      {
      }

      /// <summary>
      /// Forces "DLT" mode and checks concurrency, but skips the range checks of
      /// CheckExtendedTable2T268. It then deletes by key through cursor 16. Because the mode is
      /// already "DLT", the save and restore around EndLevel2T268 leave it at "DLT".
      /// </summary>
      protected void Delete2T268( )
      {
         Gx_mode = "DLT";
         AssignAttri("", false, "Gx_mode", Gx_mode);
         BeforeValidate2T268( ) ;
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency2T268( ) ;
         }
         if ( AnyError == 0 )
         {
            // Only reapplies mode-based enabling, which disables the sequence field.
            OnDeleteControls2T268( ) ;
            AfterConfirm2T268( ) ;
            if ( AnyError == 0 )
            {
               BeforeDelete2T268( ) ;
               if ( AnyError == 0 )
               {
                  /* Using cursor T002T23 */
                  pr_default.execute(16, new Object[] {A2068BlkEmail, A2073BlkLogSeq});
                  pr_default.close(16);
                  dsDefault.SmartCacheProvider.SetUpdated("BlackListBlackListLogs");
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
         sMode268 = Gx_mode;
         Gx_mode = "DLT";
         AssignAttri("", false, "Gx_mode", Gx_mode);
         EndLevel2T268( ) ;
         Gx_mode = sMode268;
         AssignAttri("", false, "Gx_mode", Gx_mode);
      }

      protected void OnDeleteControls2T268( )
      {
         standaloneModal2T268( ) ;
      }

      /// <summary>
      /// Outside insert mode it closes cursor 0, which was opened by the concurrency check. On
      /// error it clears the pending redirect location and user return so the page stays in place.
      /// </summary>
      protected void EndLevel2T268( )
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
      /// Lists the log sequences of the current email through cursor 17, loading only
      /// A2073BlkLogSeq; full fields need getByPrimaryKey2T268. ScanNext2T268 and ScanEnd2T268 step
      /// through and close the same cursor.
      /// </summary>
      public void ScanStart2T268( )
      {
         /* Using cursor T002T19 */
         pr_default.execute(17, new Object[] {A2068BlkEmail});
         RcdFound268 = 0;
         if ( (pr_default.getStatus(17) != 101) )
         {
            RcdFound268 = 1;
            A2073BlkLogSeq = T002T19_A2073BlkLogSeq[0] ;
         }
      }

      /// <summary>
      /// Cursor 17 must already be open from ScanStart2T268.
      /// </summary>
      protected void ScanNext2T268( )
      {
         /* Scan next routine */
         pr_default.readNext(17);
         RcdFound268 = 0;
         if ( (pr_default.getStatus(17) != 101) )
         {
            RcdFound268 = 1;
            A2073BlkLogSeq = T002T19_A2073BlkLogSeq[0] ;
         }
      }

      protected void ScanEnd2T268( )
      {
         pr_default.close(17);
      }

      protected void AfterConfirm2T268( )
      {
         /* After Confirm Rules */
      }

      protected void BeforeInsert2T268( )
      {
         /* Before Insert Rules */
      }

      protected void BeforeUpdate2T268( )
      {
         /* Before Update Rules */
      }

      protected void BeforeDelete2T268( )
      {
         /* Before Delete Rules */
      }

      protected void BeforeComplete2T268( )
      {
         /* Before Complete Rules */
      }

      protected void BeforeValidate2T268( )
      {
         /* Before Validate Rules */
      }

      /// <summary>
      /// Unlike the header version, this only sets the flags and sends no property to the client.
      /// </summary>
      protected void DisableAttributes2T268( )
      {
         edtBlkLogSeq_Enabled = 0;
         cmbBlkLogTipo.Enabled = 0;
         edtBlkLogDesc_Enabled = 0;
         edtBlkFechaLog_Enabled = 0;
      }

      protected void send_integrity_lvl_hashes2T268( )
      {
      }

      protected void send_integrity_lvl_hashes2T267( )
      {
      }

      /// <summary>
      /// Gives each grid control its row-specific name from the four-digit row suffix; row 7 yields
      /// "BLKLOGSEQ_0007".
      /// </summary>
      protected void SubsflControlProps_66268( )
      {
         edtBlkLogSeq_Internalname = "BLKLOGSEQ_"+sGXsfl_66_idx;
         cmbBlkLogTipo_Internalname = "BLKLOGTIPO_"+sGXsfl_66_idx;
         edtBlkLogDesc_Internalname = "BLKLOGDESC_"+sGXsfl_66_idx;
         edtBlkFechaLog_Internalname = "BLKFECHALOG_"+sGXsfl_66_idx;
      }

      /// <summary>
      /// Same naming, but based on the fel row suffix.
      /// </summary>
      protected void SubsflControlProps_fel_66268( )
      {
         edtBlkLogSeq_Internalname = "BLKLOGSEQ_"+sGXsfl_66_fel_idx;
         cmbBlkLogTipo_Internalname = "BLKLOGTIPO_"+sGXsfl_66_fel_idx;
         edtBlkLogDesc_Internalname = "BLKLOGDESC_"+sGXsfl_66_fel_idx;
         edtBlkFechaLog_Internalname = "BLKFECHALOG_"+sGXsfl_66_fel_idx;
      }

      /// <summary>
      /// Moves to the next row and pads its number to four digits, so row 12 becomes "0012". It
      /// renames the row's controls before SendRow2T268, so the row is sent under its new names.
      /// </summary>
      protected void AddRow2T268( )
      {
         nGXsfl_66_idx = (int)(nGXsfl_66_idx+1);
         sGXsfl_66_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_66_idx), 4, 0), 4, "0");
         SubsflControlProps_66268( ) ;
         SendRow2T268( ) ;
      }

   }

}
