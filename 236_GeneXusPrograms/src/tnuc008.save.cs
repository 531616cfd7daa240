/*
 * Code-behind for a web transaction form that inserts, updates and deletes one row of the TNUC008
 * table, keyed by A184EsqCodigo, through numbered cursors on pr_default. Insert0B26, Update0B26
 * and delete run the same chain: validation hooks, CheckOptimisticConcurrency0B26, the write
 * cursor, then EndLevel0B26, which commits or rolls back. The steps share the A* (current), Z* (as
 * first read) and O* (old) attribute fields, and they share the AnyError flag; any nonzero value
 * stops every later step. EndLevel0B26 releases the cursor that the concurrency check leaves open,
 * so it must run after that check in every path.
 */
using System;
using System.Web.Services;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Builtin;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Mail;
using GeneXus.SD;
using GeneXus.Services;
namespace GeneXus.Programs {
   public partial class tnuc008 : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Detects whether another user changed or removed this row since the form loaded it. The Z*
      /// fields hold the values as first read, and the T000B2_* arrays receive the row that cursor
      /// 0 re-reads now. Any difference fails the save with a RecordWasChanged message.
      /// </summary>
      protected void CheckOptimisticConcurrency0B26( )
      {
         // On insert there is no stored row to compare, so the whole check is skipped and cursor 0
         // is never opened.
         if ( ! IsIns( ) )
         {
            // Cursor 0 is left open here and is closed only in EndLevel0B26, so that method must
            // follow every call to this one.
            pr_default.execute(0, new Object[] {A184EsqCodigo});
            // Status 103 is reported as RecordIsLocked: another session holds the row, so the
            // method stops before comparing any fields.
            if ( (pr_default.getStatus(0) == 103) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_lock", new   Object[]  {"TNUC008"}), "RecordIsLocked", 1, "");
               AnyError = 1;
               return  ;
            }
            // Gx_longc is true once any field differs or the row is gone. The comparisons run in
            // groups of five, and each group after the first is skipped as soon as a difference is
            // found.
            Gx_longc = false;
            // Status 101 means cursor 0 returned no row. A row deleted by someone else is
            // therefore treated as a change, through the else branch.
            if ( ! ( (pr_default.getStatus(0) == 101) ) )
            {
               // Strings are compared with StringUtil.StrCmp, and numeric and code fields with !=.
               // For example, Z187EsqVerCFE 1.0 against a stored 1.1 sets Gx_longc.
               if ( ( Z187EsqVerCFE != T000B2_A187EsqVerCFE[0] ) || ( StringUtil.StrCmp(Z185EsqAtivoInativo, T000B2_A185EsqAtivoInativo[0]) != 0 ) || ( StringUtil.StrCmp(Z450EsqDescricao, T000B2_A450EsqDescricao[0]) != 0 ) || ( Z497EsqAmbiente != T000B2_A497EsqAmbiente[0] ) || ( Z186EsqVerSobre != T000B2_A186EsqVerSobre[0] ) )
               {
                  Gx_longc = true;
               }
            }
            else
            {
               Gx_longc = true;
            }
            if ( ! Gx_longc && ( ( Z188EsqVerConsulta != T000B2_A188EsqVerConsulta[0] ) || ( Z189EsqVerReporte != T000B2_A189EsqVerReporte[0] ) || ( Z559EsqVerAnulacao != T000B2_A559EsqVerAnulacao[0] ) || ( StringUtil.StrCmp(Z190EsqArquivoSobre, T000B2_A190EsqArquivoSobre[0]) != 0 ) || ( StringUtil.StrCmp(Z191EsqArquivoReporte, T000B2_A191EsqArquivoReporte[0]) != 0 ) ) )
            {
               Gx_longc = true;
            }
            if ( ! Gx_longc && ( ( StringUtil.StrCmp(Z192EsqArquivoCFE, T000B2_A192EsqArquivoCFE[0]) != 0 ) || ( StringUtil.StrCmp(Z489EsqArquivoCAE, T000B2_A489EsqArquivoCAE[0]) != 0 ) || ( StringUtil.StrCmp(Z558EsqArquivoAnulacao, T000B2_A558EsqArquivoAnulacao[0]) != 0 ) || ( StringUtil.StrCmp(Z826EsqArquivoAceitacao, T000B2_A826EsqArquivoAceitacao[0]) != 0 ) || ( Z250EsqWsvCodigo != T000B2_A250EsqWsvCodigo[0] ) ) )
            {
               Gx_longc = true;
            }
            if ( ! Gx_longc && ( ( Z465WsvAssAdmin != T000B2_A465WsvAssAdmin[0] ) || ( Z466WsvAssGestao != T000B2_A466WsvAssGestao[0] ) || ( Z467WsvAssFirma != T000B2_A467WsvAssFirma[0] ) || ( Z1177EsqDgiCnsWsvCodigo != T000B2_A1177EsqDgiCnsWsvCodigo[0] ) || ( Z1366EsqDgiCnRWsvCodigo != T000B2_A1366EsqDgiCnRWsvCodigo[0] ) ) )
            {
               Gx_longc = true;
            }
            // This block logs each differing attribute with its old and current values, then fails
            // with a single message. Every field is checked again here, so the log lists all
            // changed fields, not just the first one found above.
            if ( Gx_longc )
            {
               if ( Z187EsqVerCFE != T000B2_A187EsqVerCFE[0] )
               {
                  GeneXus.Utils.GXUtil.WriteLog("tnuc008:[seudo value changed for attri]"+"EsqVerCFE");
                  GeneXus.Utils.GXUtil.WriteLogRaw("Old: ",Z187EsqVerCFE);
                  GeneXus.Utils.GXUtil.WriteLogRaw("Current: ",T000B2_A187EsqVerCFE[0]);
               }
               if ( StringUtil.StrCmp(Z185EsqAtivoInativo, T000B2_A185EsqAtivoInativo[0]) != 0 )
               {
                  GeneXus.Utils.GXUtil.WriteLog("tnuc008:[seudo value changed for attri]"+"EsqAtivoInativo");
                  GeneXus.Utils.GXUtil.WriteLogRaw("Old: ",Z185EsqAtivoInativo);
                  GeneXus.Utils.GXUtil.WriteLogRaw("Current: ",T000B2_A185EsqAtivoInativo[0]);
               }
               if ( StringUtil.StrCmp(Z450EsqDescricao, T000B2_A450EsqDescricao[0]) != 0 )
               {
                  GeneXus.Utils.GXUtil.WriteLog("tnuc008:[seudo value changed for attri]"+"EsqDescricao");
                  GeneXus.Utils.GXUtil.WriteLogRaw("Old: ",Z450EsqDescricao);
                  GeneXus.Utils.GXUtil.WriteLogRaw("Current: ",T000B2_A450EsqDescricao[0]);
               }
               if ( Z497EsqAmbiente != T000B2_A497EsqAmbiente[0] )
               {
                  GeneXus.Utils.GXUtil.WriteLog("tnuc008:[seudo value changed for attri]"+"EsqAmbiente");
                  GeneXus.Utils.GXUtil.WriteLogRaw("Old: ",Z497EsqAmbiente);
                  GeneXus.Utils.GXUtil.WriteLogRaw("Current: ",T000B2_A497EsqAmbiente[0]);
               }
               if ( Z186EsqVerSobre != T000B2_A186EsqVerSobre[0] )
               {
                  GeneXus.Utils.GXUtil.WriteLog("tnuc008:[seudo value changed for attri]"+"EsqVerSobre");
                  GeneXus.Utils.GXUtil.WriteLogRaw("Old: ",Z186EsqVerSobre);
                  GeneXus.Utils.GXUtil.WriteLogRaw("Current: ",T000B2_A186EsqVerSobre[0]);
               }
               if ( Z188EsqVerConsulta != T000B2_A188EsqVerConsulta[0] )
               {
                  GeneXus.Utils.GXUtil.WriteLog("tnuc008:[seudo value changed for attri]"+"EsqVerConsulta");
                  GeneXus.Utils.GXUtil.WriteLogRaw("Old: ",Z188EsqVerConsulta);
                  GeneXus.Utils.GXUtil.WriteLogRaw("Current: ",T000B2_A188EsqVerConsulta[0]);
               }
               if ( Z189EsqVerReporte != T000B2_A189EsqVerReporte[0] )
               {
                  GeneXus.Utils.GXUtil.WriteLog("tnuc008:[seudo value changed for attri]"+"EsqVerReporte");
                  GeneXus.Utils.GXUtil.WriteLogRaw("Old: ",Z189EsqVerReporte);
                  GeneXus.Utils.GXUtil.WriteLogRaw("Current: ",T000B2_A189EsqVerReporte[0]);
               }
               if ( Z559EsqVerAnulacao != T000B2_A559EsqVerAnulacao[0] )
               {
                  GeneXus.Utils.GXUtil.WriteLog("tnuc008:[seudo value changed for attri]"+"EsqVerAnulacao");
                  GeneXus.Utils.GXUtil.WriteLogRaw("Old: ",Z559EsqVerAnulacao);
                  GeneXus.Utils.GXUtil.WriteLogRaw("Current: ",T000B2_A559EsqVerAnulacao[0]);
               }
               if ( StringUtil.StrCmp(Z190EsqArquivoSobre, T000B2_A190EsqArquivoSobre[0]) != 0 )
               {
                  GeneXus.Utils.GXUtil.WriteLog("tnuc008:[seudo value changed for attri]"+"EsqArquivoSobre");
                  GeneXus.Utils.GXUtil.WriteLogRaw("Old: ",Z190EsqArquivoSobre);
                  GeneXus.Utils.GXUtil.WriteLogRaw("Current: ",T000B2_A190EsqArquivoSobre[0]);
               }
               if ( StringUtil.StrCmp(Z191EsqArquivoReporte, T000B2_A191EsqArquivoReporte[0]) != 0 )
               {
                  GeneXus.Utils.GXUtil.WriteLog("tnuc008:[seudo value changed for attri]"+"EsqArquivoReporte");
                  GeneXus.Utils.GXUtil.WriteLogRaw("Old: ",Z191EsqArquivoReporte);
                  GeneXus.Utils.GXUtil.WriteLogRaw("Current: ",T000B2_A191EsqArquivoReporte[0]);
               }
               if ( StringUtil.StrCmp(Z192EsqArquivoCFE, T000B2_A192EsqArquivoCFE[0]) != 0 )
               {
                  GeneXus.Utils.GXUtil.WriteLog("tnuc008:[seudo value changed for attri]"+"EsqArquivoCFE");
                  GeneXus.Utils.GXUtil.WriteLogRaw("Old: ",Z192EsqArquivoCFE);
                  GeneXus.Utils.GXUtil.WriteLogRaw("Current: ",T000B2_A192EsqArquivoCFE[0]);
               }
               if ( StringUtil.StrCmp(Z489EsqArquivoCAE, T000B2_A489EsqArquivoCAE[0]) != 0 )
               {
                  GeneXus.Utils.GXUtil.WriteLog("tnuc008:[seudo value changed for attri]"+"EsqArquivoCAE");
                  GeneXus.Utils.GXUtil.WriteLogRaw("Old: ",Z489EsqArquivoCAE);
                  GeneXus.Utils.GXUtil.WriteLogRaw("Current: ",T000B2_A489EsqArquivoCAE[0]);
               }
               if ( StringUtil.StrCmp(Z558EsqArquivoAnulacao, T000B2_A558EsqArquivoAnulacao[0]) != 0 )
               {
                  GeneXus.Utils.GXUtil.WriteLog("tnuc008:[seudo value changed for attri]"+"EsqArquivoAnulacao");
                  GeneXus.Utils.GXUtil.WriteLogRaw("Old: ",Z558EsqArquivoAnulacao);
                  GeneXus.Utils.GXUtil.WriteLogRaw("Current: ",T000B2_A558EsqArquivoAnulacao[0]);
               }
               if ( StringUtil.StrCmp(Z826EsqArquivoAceitacao, T000B2_A826EsqArquivoAceitacao[0]) != 0 )
               {
                  GeneXus.Utils.GXUtil.WriteLog("tnuc008:[seudo value changed for attri]"+"EsqArquivoAceitacao");
                  GeneXus.Utils.GXUtil.WriteLogRaw("Old: ",Z826EsqArquivoAceitacao);
                  GeneXus.Utils.GXUtil.WriteLogRaw("Current: ",T000B2_A826EsqArquivoAceitacao[0]);
               }
               if ( Z250EsqWsvCodigo != T000B2_A250EsqWsvCodigo[0] )
               {
                  GeneXus.Utils.GXUtil.WriteLog("tnuc008:[seudo value changed for attri]"+"EsqWsvCodigo");
                  GeneXus.Utils.GXUtil.WriteLogRaw("Old: ",Z250EsqWsvCodigo);
                  GeneXus.Utils.GXUtil.WriteLogRaw("Current: ",T000B2_A250EsqWsvCodigo[0]);
               }
               if ( Z465WsvAssAdmin != T000B2_A465WsvAssAdmin[0] )
               {
                  GeneXus.Utils.GXUtil.WriteLog("tnuc008:[seudo value changed for attri]"+"WsvAssAdmin");
                  GeneXus.Utils.GXUtil.WriteLogRaw("Old: ",Z465WsvAssAdmin);
                  GeneXus.Utils.GXUtil.WriteLogRaw("Current: ",T000B2_A465WsvAssAdmin[0]);
               }
               if ( Z466WsvAssGestao != T000B2_A466WsvAssGestao[0] )
               {
                  GeneXus.Utils.GXUtil.WriteLog("tnuc008:[seudo value changed for attri]"+"WsvAssGestao");
                  GeneXus.Utils.GXUtil.WriteLogRaw("Old: ",Z466WsvAssGestao);
                  GeneXus.Utils.GXUtil.WriteLogRaw("Current: ",T000B2_A466WsvAssGestao[0]);
               }
               if ( Z467WsvAssFirma != T000B2_A467WsvAssFirma[0] )
               {
                  GeneXus.Utils.GXUtil.WriteLog("tnuc008:[seudo value changed for attri]"+"WsvAssFirma");
                  GeneXus.Utils.GXUtil.WriteLogRaw("Old: ",Z467WsvAssFirma);
                  GeneXus.Utils.GXUtil.WriteLogRaw("Current: ",T000B2_A467WsvAssFirma[0]);
               }
               if ( Z1177EsqDgiCnsWsvCodigo != T000B2_A1177EsqDgiCnsWsvCodigo[0] )
               {
                  GeneXus.Utils.GXUtil.WriteLog("tnuc008:[seudo value changed for attri]"+"EsqDgiCnsWsvCodigo");
                  GeneXus.Utils.GXUtil.WriteLogRaw("Old: ",Z1177EsqDgiCnsWsvCodigo);
                  GeneXus.Utils.GXUtil.WriteLogRaw("Current: ",T000B2_A1177EsqDgiCnsWsvCodigo[0]);
               }
               if ( Z1366EsqDgiCnRWsvCodigo != T000B2_A1366EsqDgiCnRWsvCodigo[0] )
               {
                  GeneXus.Utils.GXUtil.WriteLog("tnuc008:[seudo value changed for attri]"+"EsqDgiCnRWsvCodigo");
                  GeneXus.Utils.GXUtil.WriteLogRaw("Old: ",Z1366EsqDgiCnRWsvCodigo);
                  GeneXus.Utils.GXUtil.WriteLogRaw("Current: ",T000B2_A1366EsqDgiCnRWsvCodigo[0]);
               }
               // Setting AnyError makes the caller skip the write and, on insert, load the row
               // instead.
               GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   Object[]  {"TNUC008"}), "RecordWasChanged", 1, "");
               AnyError = 1;
               return  ;
            }
         }
      }

      /// <summary>
      /// Inserts a new row. BeforeValidate0B26 and CheckExtendedTable0B26 must leave AnyError at 0
      /// before any write is attempted. EndLevel0B26 runs only if validation passed.
      /// CloseExtendedTableCursors0B26 runs in every case.
      /// </summary>
      protected void Insert0B26( )
      {
         BeforeValidate0B26( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable0B26( ) ;
         }
         if ( AnyError == 0 )
         {
            ZM0B26( 0) ;
            // This call skips its read when IsIns() is true, so on insert it only takes effect if
            // the form is in another mode.
            CheckOptimisticConcurrency0B26( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm0B26( ) ;
               if ( AnyError == 0 )
               {
                  // BeforeInsert0B26 overwrites A187EsqVerCFE, so the value the user entered for
                  // it is not what gets stored.
                  BeforeInsert0B26( ) ;
                  if ( AnyError == 0 )
                  {
                     // Cursor 18 takes the key first and then every column. Each nullable column
                     // is passed as a pair: its n-flag, then its value.
                     pr_default.execute(18, new Object[] {A184EsqCodigo, A187EsqVerCFE, A185EsqAtivoInativo, A450EsqDescricao, A497EsqAmbiente, A186EsqVerSobre, A188EsqVerConsulta, A189EsqVerReporte, A559EsqVerAnulacao, A190EsqArquivoSobre, A191EsqArquivoReporte, A192EsqArquivoCFE, A489EsqArquivoCAE, A558EsqArquivoAnulacao, A826EsqArquivoAceitacao, A250EsqWsvCodigo, n465WsvAssAdmin, A465WsvAssAdmin, n466WsvAssGestao, A466WsvAssGestao, n467WsvAssFirma, A467WsvAssFirma, n1177EsqDgiCnsWsvCodigo, A1177EsqDgiCnsWsvCodigo, n1366EsqDgiCnRWsvCodigo, A1366EsqDgiCnRWsvCodigo});
                     pr_default.close(18);
                     // The table is marked updated in the smart cache right after the cursor
                     // closes, before the status is examined, so a failed insert also marks it.
                     pr_default.SmartCacheProvider.SetUpdated("TNUC008");
                     // Status 1 from the insert cursor is reported as DuplicatePrimaryKey, meaning
                     // a row with this A184EsqCodigo already exists.
                     if ( (pr_default.getStatus(18) == 1) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
                        AnyError = 1;
                     }
                     if ( AnyError == 0 )
                     {
                        if ( AnyError == 0 )
                        {
                           if ( IsIns( ) || IsUpd( ) || IsDlt( ) )
                           {
                              if ( AnyError == 0 )
                              {
                                 // nUserReturn = 1 is set only after a successful write.
                                 // EndLevel0B26 resets it to 0 if a later step fails.
                                 context.nUserReturn = 1;
                              }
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
               // When the concurrency check fails, the stored row is loaded back into the form's
               // attributes instead of being written.
               Load0B26( ) ;
            }
            EndLevel0B26( ) ;
         }
         CloseExtendedTableCursors0B26( ) ;
      }

      /// <summary>
      /// Updates the existing row in the same order as Insert0B26, but without ZM0B26 or a fallback
      /// Load0B26.
      /// </summary>
      protected void Update0B26( )
      {
         BeforeValidate0B26( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable0B26( ) ;
         }
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency0B26( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm0B26( ) ;
               if ( AnyError == 0 )
               {
                  BeforeUpdate0B26( ) ;
                  if ( AnyError == 0 )
                  {
                     // The column order matches the insert cursor, except that A184EsqCodigo comes
                     // last, where cursor 19 uses it to select the row to update.
                     pr_default.execute(19, new Object[] {A187EsqVerCFE, A185EsqAtivoInativo, A450EsqDescricao, A497EsqAmbiente, A186EsqVerSobre, A188EsqVerConsulta, A189EsqVerReporte, A559EsqVerAnulacao, A190EsqArquivoSobre, A191EsqArquivoReporte, A192EsqArquivoCFE, A489EsqArquivoCAE, A558EsqArquivoAnulacao, A826EsqArquivoAceitacao, A250EsqWsvCodigo, n465WsvAssAdmin, A465WsvAssAdmin, n466WsvAssGestao, A466WsvAssGestao, n467WsvAssFirma, A467WsvAssFirma, n1177EsqDgiCnsWsvCodigo, A1177EsqDgiCnsWsvCodigo, n1366EsqDgiCnRWsvCodigo, A1366EsqDgiCnRWsvCodigo, A184EsqCodigo});
                     pr_default.close(19);
                     pr_default.SmartCacheProvider.SetUpdated("TNUC008");
                     // A lock reported by the update cursor sets AnyError. The else branch below
                     // then adds a generic unexpected-error message, so a lock produces two
                     // messages.
                     if ( (pr_default.getStatus(19) == 103) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_lock", new   Object[]  {"TNUC008"}), "RecordIsLocked", 1, "");
                        AnyError = 1;
                     }
                     // DeferredUpdate0B26 has no body, so this call currently leaves the state
                     // unchanged.
                     DeferredUpdate0B26( ) ;
                     if ( AnyError == 0 )
                     {
                        if ( AnyError == 0 )
                        {
                           if ( IsIns( ) || IsUpd( ) || IsDlt( ) )
                           {
                              if ( AnyError == 0 )
                              {
                                 context.nUserReturn = 1;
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
            }
            EndLevel0B26( ) ;
         }
         CloseExtendedTableCursors0B26( ) ;
      }

      /// <summary>
      /// Hook called after the update cursor and before the success branch. Its body is empty.
      /// </summary>
      protected void DeferredUpdate0B26( )
      {
      }

      /// <summary>
      /// Deletes the row. Unlike insert and update, it does not call CheckExtendedTable0B26. The
      /// reference checks in OnDeleteControls0B26 run whenever validation and the concurrency check
      /// pass.
      /// </summary>
      protected void delete( )
      {
         BeforeValidate0B26( ) ;
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency0B26( ) ;
         }
         if ( AnyError == 0 )
         {
            // OnDeleteControls0B26 can set AnyError through its reference checks. AfterConfirm0B26
            // is still called right after it, but the delete cursor runs only if AnyError is still
            // 0.
            OnDeleteControls0B26( ) ;
            AfterConfirm0B26( ) ;
            if ( AnyError == 0 )
            {
               BeforeDelete0B26( ) ;
               if ( AnyError == 0 )
               {
                  // Cursor 20 removes the row by key only. Whether it succeeded is not read from
                  // its status here.
                  pr_default.execute(20, new Object[] {A184EsqCodigo});
                  pr_default.close(20);
                  pr_default.SmartCacheProvider.SetUpdated("TNUC008");
                  if ( AnyError == 0 )
                  {
                     if ( AnyError == 0 )
                     {
                        if ( IsIns( ) || IsUpd( ) || IsDlt( ) )
                        {
                           if ( AnyError == 0 )
                           {
                              context.nUserReturn = 1;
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
         }
         // Gx_mode is switched to DLT just for EndLevel0B26 and restored right after, so any mode
         // check made during commit or rollback sees a delete. AssignAttri pushes each change of
         // mode to the form.
         sMode26 = Gx_mode;
         Gx_mode = "DLT";
         AssignAttri("", false, "Gx_mode", Gx_mode);
         EndLevel0B26( ) ;
         Gx_mode = sMode26;
         AssignAttri("", false, "Gx_mode", Gx_mode);
      }

      /// <summary>
      /// Prepares a delete. It fills the display fields and the old-value variables the form shows,
      /// then refuses the delete if any dependent table still references this A184EsqCodigo.
      /// </summary>
      protected void OnDeleteControls0B26( )
      {
         standaloneModal( ) ;
         if ( AnyError == 0 )
         {
            // AV19Pgmname is set to the program name and pushed to the form through AssignAttri.
            AV19Pgmname = "TNUC008";
            AssignAttri("", false, "AV19Pgmname", AV19Pgmname);
            // The three web-service code lists are rebuilt from A497EsqAmbiente, so the form
            // displays entries that match the row's environment.
            GXAESQWSVCODIGO_html0B26( A497EsqAmbiente) ;
            GXAESQDGICNSWSVCODIGO_html0B26( A497EsqAmbiente) ;
            GXAESQDGICNRWSVCODIGO_html0B26( A497EsqAmbiente) ;
            // The O* values are copied into the AV*Old* variables. LTrimStr formats each as text
            // with the given length and decimals; for example, 1.0 with (3, 1) becomes "1.0".
            AV14OldEsqVerSobre = O186EsqVerSobre;
            AssignAttri("", false, "AV14OldEsqVerSobre", StringUtil.LTrimStr( AV14OldEsqVerSobre, 5, 2));
            AV15OldEsqVerCFE = O187EsqVerCFE;
            AssignAttri("", false, "AV15OldEsqVerCFE", StringUtil.LTrimStr( AV15OldEsqVerCFE, 3, 1));
            AV16OldEsqVerConsulta = O188EsqVerConsulta;
            AssignAttri("", false, "AV16OldEsqVerConsulta", StringUtil.LTrimStr( AV16OldEsqVerConsulta, 5, 2));
            AV17OldEsqVerReporte = O189EsqVerReporte;
            AssignAttri("", false, "AV17OldEsqVerReporte", StringUtil.LTrimStr( AV17OldEsqVerReporte, 5, 1));
            // Cursors 21 to 25 read the description fields linked to the row's code values. The
            // nullable codes are passed with their n-flags. Each cursor is closed right after its
            // values are copied.
            pr_default.execute(21, new Object[] {A250EsqWsvCodigo});
            A515EsqWsvDescricao = T000B23_A515EsqWsvDescricao[0];
            A1181EsqWsvDireccion = T000B23_A1181EsqWsvDireccion[0];
            n1181EsqWsvDireccion = T000B23_n1181EsqWsvDireccion[0];
            pr_default.close(21);
            pr_default.execute(22, new Object[] {n1177EsqDgiCnsWsvCodigo, A1177EsqDgiCnsWsvCodigo});
            A1178EsqDgiCnsWsvDescricao = T000B24_A1178EsqDgiCnsWsvDescricao[0];
            A1182EsqDgiCnsWsvDireccion = T000B24_A1182EsqDgiCnsWsvDireccion[0];
            n1182EsqDgiCnsWsvDireccion = T000B24_n1182EsqDgiCnsWsvDireccion[0];
            pr_default.close(22);
            pr_default.execute(23, new Object[] {n465WsvAssAdmin, A465WsvAssAdmin});
            A516WsvAssAdminDescricao = T000B25_A516WsvAssAdminDescricao[0];
            pr_default.close(23);
            pr_default.execute(24, new Object[] {n466WsvAssGestao, A466WsvAssGestao});
            A517WsvAssGestaoDescricao = T000B26_A517WsvAssGestaoDescricao[0];
            pr_default.close(24);
            pr_default.execute(25, new Object[] {n467WsvAssFirma, A467WsvAssFirma});
            A518WsvAssFirmaDescricao = T000B27_A518WsvAssFirmaDescricao[0];
            pr_default.close(25);
         }
         // The three reference checks run one after another without stopping at the first failure,
         // so the user can get up to three CannotDeleteReferencedRecord messages.
         if ( AnyError == 0 )
         {
            pr_default.execute(26, new Object[] {A184EsqCodigo});
            // Any status other than 101 (no row found) means at least one dependent row exists,
            // and that blocks the delete.
            if ( (pr_default.getStatus(26) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new   Object[]  {"Cadastro de Empresas"}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1;
            }
            pr_default.close(26);
            pr_default.execute(27, new Object[] {A184EsqCodigo});
            if ( (pr_default.getStatus(27) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new   Object[]  {"Campo para validación"}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1;
            }
            pr_default.close(27);
            pr_default.execute(28, new Object[] {A184EsqCodigo});
            if ( (pr_default.getStatus(28) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new   Object[]  {"Regras"}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1;
            }
            pr_default.close(28);
         }
      }

      /// <summary>
      /// Ends the transaction. If AnyError is still 0 after BeforeComplete0B26, it commits the data
      /// stores; otherwise it rolls them back. The lookup cursors are closed in both cases.
      /// </summary>
      protected void EndLevel0B26( )
      {
         // Cursor 0 was opened by CheckOptimisticConcurrency0B26 only outside insert mode, so it
         // is closed only in that case.
         if ( ! IsIns( ) )
         {
            pr_default.close(0);
         }
         if ( AnyError == 0 )
         {
            BeforeComplete0B26( ) ;
         }
         if ( AnyError == 0 )
         {
            pr_default.close(1);
            pr_default.close(21);
            pr_default.close(23);
            pr_default.close(24);
            pr_default.close(25);
            pr_default.close(22);
            // The commit covers every write made through pr_default in this request, so all of
            // them are committed or rolled back together.
            context.CommitDataStores("tnuc008",pr_default);
            if ( AnyError == 0 )
            {
               ConfirmValues0B0( ) ;
            }
            // trnEnded is set only on the commit path. After a rollback it keeps its previous
            // value.
            trnEnded = 1;
         }
         else
         {
            pr_default.close(1);
            pr_default.close(21);
            pr_default.close(23);
            pr_default.close(24);
            pr_default.close(25);
            pr_default.close(22);
            context.RollbackDataStores("tnuc008",pr_default);
         }
         IsModified = 0;
         // On error, wjLoc is cleared and nUserReturn is reset, so a success flag set earlier by
         // the insert, update or delete does not survive a failed finish.
         if ( AnyError != 0 )
         {
            context.wjLoc = "";
            context.nUserReturn = 0;
         }
      }

      /// <summary>
      /// Opens cursor 29 filtered by A184EsqCodigo. RcdFound26 becomes 1 if a row was returned
      /// (status other than 101) and 0 otherwise.
      /// </summary>
      public void ScanStart0B26( )
      {
         pr_default.execute(29, new Object[] {A184EsqCodigo});
         RcdFound26 = 0;
         if ( (pr_default.getStatus(29) != 101) )
         {
            RcdFound26 = 1;
         }
      }

      /// <summary>
      /// Advances cursor 29 and recomputes RcdFound26 the same way. It must follow ScanStart0B26,
      /// and ScanEnd0B26 must close the cursor afterwards.
      /// </summary>
      protected void ScanNext0B26( )
      {
         pr_default.readNext(29);
         RcdFound26 = 0;
         if ( (pr_default.getStatus(29) != 101) )
         {
            RcdFound26 = 1;
         }
      }

      /// <summary>
      /// Releases cursor 29. Without this call, the cursor opened by ScanStart0B26 stays open.
      /// </summary>
      protected void ScanEnd0B26( )
      {
         pr_default.close(29);
      }

      /// <summary>
      /// Hook called between the concurrency check and the write in all three operations. It has no
      /// rules at present, so it never sets AnyError.
      /// </summary>
      protected void AfterConfirm0B26( )
      {
         /* After Confirm Rules */
      }

      /// <summary>
      /// Runs just before the insert cursor and forces A187EsqVerCFE to 1.0, so every new row is
      /// stored with that value whatever the user entered.
      /// </summary>
      protected void BeforeInsert0B26( )
      {
         A187EsqVerCFE = 1.0m;
         // The forced value is pushed back to the form as text of length 3 with one decimal, which
         // shows as "1.0".
         AssignAttri("", false, "A187EsqVerCFE", StringUtil.LTrimStr( A187EsqVerCFE, 3, 1));
      }

   }
}
