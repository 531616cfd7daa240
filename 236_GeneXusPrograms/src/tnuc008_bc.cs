/*
 * Creates, reads, updates and deletes one record keyed by A184EsqCodigo, and can also run a
 * dry-run check. It exchanges the record's values with a bound SdtTNUC008 (bcTNUC008) through the
 * IGxSilentTrn interface. Save, Insert, Update, InsertOrUpdate, Check, Load and LoadKey each swap
 * the context message list for LclMsgLst and reset AnyError. Most of them then copy the SDT into
 * the A-, Z-, O- and n-prefixed fields with RowToVars26 and run range checks, referenced-row
 * lookups, an optimistic-concurrency comparison and the write through pr_default cursors.
 * Afterwards they copy the fields back with VarsToRow26 and restore the caller's list. Gx_mode,
 * AnyError and RcdFound26 are shared by every step and steer the branches. initialize must run
 * before any database work, and SetSDT must bind bcTNUC008 before the SDT-based methods, because
 * it is the only place that assigns it.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Mail;
using GeneXus.Http;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
namespace GeneXus.Programs {
   /// <summary>
   /// Keeps several parallel copies of each column. The A-prefixed fields hold current values. The
   /// Z-prefixed ones hold the snapshot compared against the stored row for concurrency. The
   /// O-prefixed ones hold the old values that BeforeUpdate0B26 compares for change logging. The
   /// n-prefixed flags travel beside nullable values into every cursor call.
   /// </summary>
   public class tnuc008_bc : GXHttpHandler, IGxSilentTrn
   {
      /// <summary>
      /// Standalone construction builds its own context and loads its data stores. IsMain is set
      /// true so that cleanup also closes the context's connections. initialize is not called here,
      /// so pr_default stays unset until webExecute or another caller runs initialize.
      /// </summary>
      public tnuc008_bc( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Shares the caller's context without loading data stores again. IsMain is false, so cleanup
      /// closes this object's cursors but leaves the shared connections open for the caller.
      /// </summary>
      public tnuc008_bc( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
      }

      protected void INITTRN( )
      {
      }

      /// <summary>
      /// Reads the bound SDT into the fields, then InitializeNonKey0B26 wipes every non-key value
      /// it read, and AddRow0B26 writes the blanked row back to the SDT. The SDT receives the mode
      /// that RowToVars26 took from it, because Gx_mode only becomes INS in the field after
      /// AddRow0B26 has already run.
      /// </summary>
      public void GetInsDefault( )
      {
         ReadRow0B26( ) ;
         standaloneNotModal( ) ;
         InitializeNonKey0B26( ) ;
         standaloneModal( ) ;
         AddRow0B26( ) ;
         Gx_mode = "INS";
      }

      /// <summary>
      /// Finishes a successful operation. trnEnded is 1 only when EndLevel0B26 ran without errors.
      /// In that case the success text prepared by Insert0B26, Update0B26 or delete is posted and
      /// the flag is cleared. endTrnMsgTxt is emptied on every call, so a failed run leaves no
      /// stale success text for the next one.
      /// </summary>
      protected void AfterTrn( )
      {
         if ( trnEnded == 1 )
         {
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( endTrnMsgTxt)) )
            {
               GX_msglist.addItem(endTrnMsgTxt, endTrnMsgCod, 0, "", true);
            }
            // Clearing the flag first makes a repeated call, such as the one at the end of
            // SaveImpl after delete, skip this block.
            trnEnded = 0;
            standaloneNotModal( ) ;
            standaloneModal( ) ;
            // After an insert the key is copied into Z184EsqCodigo and SetMode writes UPD both to
            // the field and to the SDT. A second Save on the same SDT then passes the
            // key-unchanged test in SaveImpl and updates instead of inserting again.
            if ( IsIns( ) )
            {
               /* Start of After( insert) rules */
               /* End of After( insert) rules */
               Z184EsqCodigo = A184EsqCodigo;
               SetMode( "UPD");
            }
         }
         endTrnMsgTxt = "";
      }

      public override string ToString( )
      {
         return "" ;
      }

      public GeneXus.Utils.GxContentInfo GetContentInfo( )
      {
         return (GeneXus.Utils.GxContentInfo)(null) ;
      }

      public bool Reindex( )
      {
         return true ;
      }

      /// <summary>
      /// Validation path used by Check through insert_Check, update_Check and delete_Check, which
      /// all end here, so the branch depends only on Gx_mode. Delete mode runs the referencing-row
      /// checks. Other modes run the range and referenced-row checks, then snapshot the lookup
      /// descriptions into their Z-prefixed fields. Nothing is written.
      /// </summary>
      protected void CONFIRM_0B0( )
      {
         BeforeValidate0B26( ) ;
         if ( AnyError == 0 )
         {
            if ( IsDlt( ) )
            {
               OnDeleteControls0B26( ) ;
            }
            else
            {
               CheckExtendedTable0B26( ) ;
               if ( AnyError == 0 )
               {
                  // Groups 24 to 29 of ZM0B26 copy only the description and address fields loaded
                  // from referenced rows. The main columns (group 23) are left as they were.
                  ZM0B26( 24) ;
                  ZM0B26( 25) ;
                  ZM0B26( 26) ;
                  ZM0B26( 27) ;
                  ZM0B26( 28) ;
                  ZM0B26( 29) ;
               }
               // Runs even when CheckExtendedTable0B26 set an error, so the six lookup cursors it
               // opens are closed on both outcomes.
               CloseExtendedTableCursors0B26( ) ;
            }
         }
      }

      /// <summary>
      /// Copies current A-prefixed values into their Z-prefixed snapshots, with GX_JID selecting
      /// which group. Code 23 covers the main columns except the key. Codes 24 to 28 cover the
      /// lookup descriptions, and 29 copies nothing. Code 0 runs every positive group, and -23
      /// copies everything including the key. For example, Insert0B26 calls ZM0B26(0) before
      /// writing, which fills groups 23 through 28 in one call. Load0B26 calls ZM0B26(-23) after a
      /// fetch, so Z184EsqCodigo also matches the loaded key.
      /// </summary>
      protected void ZM0B26( short GX_JID )
      {
         if ( ( GX_JID == 23 ) || ( GX_JID == 0 ) )
         {
            Z187EsqVerCFE = A187EsqVerCFE;
            Z185EsqAtivoInativo = A185EsqAtivoInativo;
            Z450EsqDescricao = A450EsqDescricao;
            Z497EsqAmbiente = A497EsqAmbiente;
            Z186EsqVerSobre = A186EsqVerSobre;
            Z188EsqVerConsulta = A188EsqVerConsulta;
            Z189EsqVerReporte = A189EsqVerReporte;
            Z559EsqVerAnulacao = A559EsqVerAnulacao;
            Z190EsqArquivoSobre = A190EsqArquivoSobre;
            Z191EsqArquivoReporte = A191EsqArquivoReporte;
            Z192EsqArquivoCFE = A192EsqArquivoCFE;
            Z489EsqArquivoCAE = A489EsqArquivoCAE;
            Z558EsqArquivoAnulacao = A558EsqArquivoAnulacao;
            Z826EsqArquivoAceitacao = A826EsqArquivoAceitacao;
            Z250EsqWsvCodigo = A250EsqWsvCodigo;
            Z465WsvAssAdmin = A465WsvAssAdmin;
            Z466WsvAssGestao = A466WsvAssGestao;
            Z467WsvAssFirma = A467WsvAssFirma;
            Z1177EsqDgiCnsWsvCodigo = A1177EsqDgiCnsWsvCodigo;
            Z1366EsqDgiCnRWsvCodigo = A1366EsqDgiCnRWsvCodigo;
         }
         if ( ( GX_JID == 24 ) || ( GX_JID == 0 ) )
         {
            Z515EsqWsvDescricao = A515EsqWsvDescricao;
            Z1181EsqWsvDireccion = A1181EsqWsvDireccion;
         }
         if ( ( GX_JID == 25 ) || ( GX_JID == 0 ) )
         {
            Z516WsvAssAdminDescricao = A516WsvAssAdminDescricao;
         }
         if ( ( GX_JID == 26 ) || ( GX_JID == 0 ) )
         {
            Z517WsvAssGestaoDescricao = A517WsvAssGestaoDescricao;
         }
         if ( ( GX_JID == 27 ) || ( GX_JID == 0 ) )
         {
            Z518WsvAssFirmaDescricao = A518WsvAssFirmaDescricao;
         }
         if ( ( GX_JID == 28 ) || ( GX_JID == 0 ) )
         {
            Z1178EsqDgiCnsWsvDescricao = A1178EsqDgiCnsWsvDescricao;
            Z1182EsqDgiCnsWsvDireccion = A1182EsqDgiCnsWsvDireccion;
         }
         if ( ( GX_JID == 29 ) || ( GX_JID == 0 ) )
         {
         }
         // Only the negative code copies Z184EsqCodigo. A positive-code snapshot therefore never
         // changes the key that SaveImpl and Check compare against.
         if ( GX_JID == -23 )
         {
            Z184EsqCodigo = A184EsqCodigo;
            Z187EsqVerCFE = A187EsqVerCFE;
            Z185EsqAtivoInativo = A185EsqAtivoInativo;
            Z450EsqDescricao = A450EsqDescricao;
            Z497EsqAmbiente = A497EsqAmbiente;
            Z186EsqVerSobre = A186EsqVerSobre;
            Z188EsqVerConsulta = A188EsqVerConsulta;
            Z189EsqVerReporte = A189EsqVerReporte;
            Z559EsqVerAnulacao = A559EsqVerAnulacao;
            Z190EsqArquivoSobre = A190EsqArquivoSobre;
            Z191EsqArquivoReporte = A191EsqArquivoReporte;
            Z192EsqArquivoCFE = A192EsqArquivoCFE;
            Z489EsqArquivoCAE = A489EsqArquivoCAE;
            Z558EsqArquivoAnulacao = A558EsqArquivoAnulacao;
            Z826EsqArquivoAceitacao = A826EsqArquivoAceitacao;
            Z250EsqWsvCodigo = A250EsqWsvCodigo;
            Z465WsvAssAdmin = A465WsvAssAdmin;
            Z466WsvAssGestao = A466WsvAssGestao;
            Z467WsvAssFirma = A467WsvAssFirma;
            Z1177EsqDgiCnsWsvCodigo = A1177EsqDgiCnsWsvCodigo;
            Z1366EsqDgiCnRWsvCodigo = A1366EsqDgiCnRWsvCodigo;
            Z515EsqWsvDescricao = A515EsqWsvDescricao;
            Z1181EsqWsvDireccion = A1181EsqWsvDireccion;
            Z1178EsqDgiCnsWsvDescricao = A1178EsqDgiCnsWsvDescricao;
            Z1182EsqDgiCnsWsvDireccion = A1182EsqDgiCnsWsvDireccion;
            Z516WsvAssAdminDescricao = A516WsvAssAdminDescricao;
            Z517WsvAssGestaoDescricao = A517WsvAssGestaoDescricao;
            Z518WsvAssFirmaDescricao = A518WsvAssFirmaDescricao;
         }
      }

      /// <summary>
      /// AV19Pgmname is the program name passed as the third argument of every pnuc052 call in
      /// BeforeUpdate0B26.
      /// </summary>
      protected void standaloneNotModal( )
      {
         AV19Pgmname = "TNUC008_BC";
      }

      protected void standaloneModal( )
      {
      }

      /// <summary>
      /// Reads the full row for A184EsqCodigo with cursor index 8. That index is the ninth entry of
      /// the result-buffer table built in initialize, which holds the BC000B10 arrays. The row
      /// includes the descriptions and addresses of the referenced rows.
      /// </summary>
      protected void Load0B26( )
      {
         /* Using cursor BC000B10 */
         pr_default.execute(8, new Object[] {A184EsqCodigo});
         // Status 101 is the case this code treats as no row, as the ForeignKeyNotFound messages
         // elsewhere show. When no row is found, the fields and RcdFound26 keep whatever values
         // they had before the call.
         if ( (pr_default.getStatus(8) != 101) )
         {
            RcdFound26 = 1;
            A187EsqVerCFE = BC000B10_A187EsqVerCFE[0];
            A185EsqAtivoInativo = BC000B10_A185EsqAtivoInativo[0];
            A450EsqDescricao = BC000B10_A450EsqDescricao[0];
            A497EsqAmbiente = BC000B10_A497EsqAmbiente[0];
            A186EsqVerSobre = BC000B10_A186EsqVerSobre[0];
            A188EsqVerConsulta = BC000B10_A188EsqVerConsulta[0];
            A189EsqVerReporte = BC000B10_A189EsqVerReporte[0];
            A559EsqVerAnulacao = BC000B10_A559EsqVerAnulacao[0];
            A190EsqArquivoSobre = BC000B10_A190EsqArquivoSobre[0];
            A191EsqArquivoReporte = BC000B10_A191EsqArquivoReporte[0];
            A192EsqArquivoCFE = BC000B10_A192EsqArquivoCFE[0];
            A489EsqArquivoCAE = BC000B10_A489EsqArquivoCAE[0];
            A558EsqArquivoAnulacao = BC000B10_A558EsqArquivoAnulacao[0];
            A826EsqArquivoAceitacao = BC000B10_A826EsqArquivoAceitacao[0];
            A515EsqWsvDescricao = BC000B10_A515EsqWsvDescricao[0];
            A1181EsqWsvDireccion = BC000B10_A1181EsqWsvDireccion[0];
            n1181EsqWsvDireccion = BC000B10_n1181EsqWsvDireccion[0];
            A1178EsqDgiCnsWsvDescricao = BC000B10_A1178EsqDgiCnsWsvDescricao[0];
            A1182EsqDgiCnsWsvDireccion = BC000B10_A1182EsqDgiCnsWsvDireccion[0];
            n1182EsqDgiCnsWsvDireccion = BC000B10_n1182EsqDgiCnsWsvDireccion[0];
            A516WsvAssAdminDescricao = BC000B10_A516WsvAssAdminDescricao[0];
            A517WsvAssGestaoDescricao = BC000B10_A517WsvAssGestaoDescricao[0];
            A518WsvAssFirmaDescricao = BC000B10_A518WsvAssFirmaDescricao[0];
            A250EsqWsvCodigo = BC000B10_A250EsqWsvCodigo[0];
            A465WsvAssAdmin = BC000B10_A465WsvAssAdmin[0];
            n465WsvAssAdmin = BC000B10_n465WsvAssAdmin[0];
            A466WsvAssGestao = BC000B10_A466WsvAssGestao[0];
            n466WsvAssGestao = BC000B10_n466WsvAssGestao[0];
            A467WsvAssFirma = BC000B10_A467WsvAssFirma[0];
            n467WsvAssFirma = BC000B10_n467WsvAssFirma[0];
            A1177EsqDgiCnsWsvCodigo = BC000B10_A1177EsqDgiCnsWsvCodigo[0];
            n1177EsqDgiCnsWsvCodigo = BC000B10_n1177EsqDgiCnsWsvCodigo[0];
            A1366EsqDgiCnRWsvCodigo = BC000B10_A1366EsqDgiCnRWsvCodigo[0];
            n1366EsqDgiCnRWsvCodigo = BC000B10_n1366EsqDgiCnRWsvCodigo[0];
            // Snapshots every column, key included, right after the fetch. The Z-prefixed values
            // then equal the stored row, which is what CheckOptimisticConcurrency0B26 later
            // compares against.
            ZM0B26( -23) ;
         }
         pr_default.close(8);
         // Runs even when no row was found, copying whatever the O-prefixed fields currently hold.
         OnLoadActions0B26( ) ;
      }

      /// <summary>
      /// Copies the old values of four version columns into the AV-prefixed fields.
      /// BeforeUpdate0B26 prints these, rather than the O-prefixed fields, as the previous value in
      /// its change messages.
      /// </summary>
      protected void OnLoadActions0B26( )
      {
         AV14OldEsqVerSobre = O186EsqVerSobre;
         AV15OldEsqVerCFE = O187EsqVerCFE;
         AV16OldEsqVerConsulta = O188EsqVerConsulta;
         AV17OldEsqVerReporte = O189EsqVerReporte;
      }

      /// <summary>
      /// Validates the row before a write or check. Each test runs even after an earlier one
      /// failed, so one call can add several messages while AnyError simply stays 1. Each
      /// referenced-row lookup also copies the referenced description and address into the current
      /// fields, so later steps and the SDT see text matching the codes being saved.
      /// </summary>
      protected void CheckExtendedTable0B26( )
      {
         standaloneModal( ) ;
         // Status must be exactly "A" or "I". After InitializeNonKey0B26 the value is an empty
         // string, so a blank row fails this test with the out-of-range message.
         if ( ! ( ( StringUtil.StrCmp(A185EsqAtivoInativo, "A") == 0 ) || ( StringUtil.StrCmp(A185EsqAtivoInativo, "I") == 0 ) ) )
         {
            GX_msglist.addItem("Campo Status fuera de rango", "OutOfRange", 1, "");
            AnyError = 1;
         }
         // Only 1, 2 or 3 are accepted. The 0 left by InitializeNonKey0B26 fails, so a new row
         // must set this column before it can be saved.
         if ( ! ( ( A497EsqAmbiente == 1 ) || ( A497EsqAmbiente == 2 ) || ( A497EsqAmbiente == 3 ) ) )
         {
            GX_msglist.addItem("Campo Ambiente fuera de rango", "OutOfRange", 1, "");
            AnyError = 1;
         }
         AV14OldEsqVerSobre = O186EsqVerSobre;
         AV15OldEsqVerCFE = O187EsqVerCFE;
         AV16OldEsqVerConsulta = O188EsqVerConsulta;
         AV17OldEsqVerReporte = O189EsqVerReporte;
         /* Using cursor BC000B4 */
         pr_default.execute(2, new Object[] {A250EsqWsvCodigo});
         if ( (pr_default.getStatus(2) == 101) )
         {
            GX_msglist.addItem("No existe 'Subtipo de Web Services apra Esquemas'.", "ForeignKeyNotFound", 1, "ESQWSVCODIGO");
            AnyError = 1;
         }
         A515EsqWsvDescricao = BC000B4_A515EsqWsvDescricao[0];
         A1181EsqWsvDireccion = BC000B4_A1181EsqWsvDireccion[0];
         n1181EsqWsvDireccion = BC000B4_n1181EsqWsvDireccion[0];
         pr_default.close(2);
         /* Using cursor BC000B8 */
         pr_default.execute(6, new Object[] {n1177EsqDgiCnsWsvCodigo, A1177EsqDgiCnsWsvCodigo});
         if ( (pr_default.getStatus(6) == 101) )
         {
            if ( ! ( ( (0==A1177EsqDgiCnsWsvCodigo) ) ) )
            {
               GX_msglist.addItem("No existe 'Web Service_ X_ Esquema_ Consulta DGI'.", "ForeignKeyNotFound", 1, "ESQDGICNSWSVCODIGO");
               AnyError = 1;
            }
         }
         A1178EsqDgiCnsWsvDescricao = BC000B8_A1178EsqDgiCnsWsvDescricao[0];
         A1182EsqDgiCnsWsvDireccion = BC000B8_A1182EsqDgiCnsWsvDireccion[0];
         n1182EsqDgiCnsWsvDireccion = BC000B8_n1182EsqDgiCnsWsvDireccion[0];
         pr_default.close(6);
         /* Using cursor BC000B5 */
         pr_default.execute(3, new Object[] {n465WsvAssAdmin, A465WsvAssAdmin});
         if ( (pr_default.getStatus(3) == 101) )
         {
            if ( ! ( ( (0==A465WsvAssAdmin) ) ) )
            {
               GX_msglist.addItem("No existe 'WS_ X_ Esq ADM'.", "ForeignKeyNotFound", 1, "WSVASSADMIN");
               AnyError = 1;
            }
         }
         A516WsvAssAdminDescricao = BC000B5_A516WsvAssAdminDescricao[0];
         pr_default.close(3);
         /* Using cursor BC000B6 */
         pr_default.execute(4, new Object[] {n466WsvAssGestao, A466WsvAssGestao});
         if ( (pr_default.getStatus(4) == 101) )
         {
            if ( ! ( ( (0==A466WsvAssGestao) ) ) )
            {
               GX_msglist.addItem("No existe 'WS_ X_ Esq Claves'.", "ForeignKeyNotFound", 1, "WSVASSGESTAO");
               AnyError = 1;
            }
         }
         A517WsvAssGestaoDescricao = BC000B6_A517WsvAssGestaoDescricao[0];
         pr_default.close(4);
         /* Using cursor BC000B7 */
         pr_default.execute(5, new Object[] {n467WsvAssFirma, A467WsvAssFirma});
         if ( (pr_default.getStatus(5) == 101) )
         {
            if ( ! ( ( (0==A467WsvAssFirma) ) ) )
            {
               GX_msglist.addItem("No existe 'WS_ X_ Esq Firma'.", "ForeignKeyNotFound", 1, "WSVASSFIRMA");
               AnyError = 1;
            }
         }
         A518WsvAssFirmaDescricao = BC000B7_A518WsvAssFirmaDescricao[0];
         pr_default.close(5);
         /* Using cursor BC000B9 */
         pr_default.execute(7, new Object[] {n1366EsqDgiCnRWsvCodigo, A1366EsqDgiCnRWsvCodigo});
         if ( (pr_default.getStatus(7) == 101) )
         {
            if ( ! ( ( (0==A1366EsqDgiCnRWsvCodigo) ) ) )
            {
               GX_msglist.addItem("No existe 'Esquema_x_Web Services'.", "ForeignKeyNotFound", 1, "ESQDGICNRWSVCODIGO");
               AnyError = 1;
            }
         }
         pr_default.close(7);
      }

      /// <summary>
      /// Closes the same six cursor indexes that CheckExtendedTable0B26 opens. Insert0B26,
      /// Update0B26 and CONFIRM_0B0 call it after the check, whether or not it failed.
      /// </summary>
      protected void CloseExtendedTableCursors0B26( )
      {
         pr_default.close(2);
         pr_default.close(6);
         pr_default.close(3);
         pr_default.close(4);
         pr_default.close(5);
         pr_default.close(7);
      }

      protected void enableDisable( )
      {
      }

      /// <summary>
      /// Tests only whether a row with the current key exists, using cursor 9 (BC000B11), without
      /// loading any column. SaveImpl and Check base their insert, update or delete decision on the
      /// RcdFound26 it leaves.
      /// </summary>
      protected void GetKey0B26( )
      {
         /* Using cursor BC000B11 */
         pr_default.execute(9, new Object[] {A184EsqCodigo});
         if ( (pr_default.getStatus(9) != 101) )
         {
            RcdFound26 = 1;
         }
         else
         {
            RcdFound26 = 0;
         }
         pr_default.close(9);
      }

      /// <summary>
      /// Loads the stored row for the current key with cursor 1 (BC000B3). ZM0B26(23) runs before
      /// the fetch overwrites the A-prefixed fields, and Load0B26 later resnapshots with -23. As a
      /// result, the Z-prefixed fields end up matching the stored row whenever Load0B26 finds it.
      /// </summary>
      protected void getByPrimaryKey( )
      {
         /* Using cursor BC000B3 */
         pr_default.execute(1, new Object[] {A184EsqCodigo});
         if ( (pr_default.getStatus(1) != 101) )
         {
            ZM0B26( 23) ;
            RcdFound26 = 1;
            A184EsqCodigo = BC000B3_A184EsqCodigo[0];
            A187EsqVerCFE = BC000B3_A187EsqVerCFE[0];
            A185EsqAtivoInativo = BC000B3_A185EsqAtivoInativo[0];
            A450EsqDescricao = BC000B3_A450EsqDescricao[0];
            A497EsqAmbiente = BC000B3_A497EsqAmbiente[0];
            A186EsqVerSobre = BC000B3_A186EsqVerSobre[0];
            A188EsqVerConsulta = BC000B3_A188EsqVerConsulta[0];
            A189EsqVerReporte = BC000B3_A189EsqVerReporte[0];
            A559EsqVerAnulacao = BC000B3_A559EsqVerAnulacao[0];
            A190EsqArquivoSobre = BC000B3_A190EsqArquivoSobre[0];
            A191EsqArquivoReporte = BC000B3_A191EsqArquivoReporte[0];
            A192EsqArquivoCFE = BC000B3_A192EsqArquivoCFE[0];
            A489EsqArquivoCAE = BC000B3_A489EsqArquivoCAE[0];
            A558EsqArquivoAnulacao = BC000B3_A558EsqArquivoAnulacao[0];
            A826EsqArquivoAceitacao = BC000B3_A826EsqArquivoAceitacao[0];
            A250EsqWsvCodigo = BC000B3_A250EsqWsvCodigo[0];
            A465WsvAssAdmin = BC000B3_A465WsvAssAdmin[0];
            n465WsvAssAdmin = BC000B3_n465WsvAssAdmin[0];
            A466WsvAssGestao = BC000B3_A466WsvAssGestao[0];
            n466WsvAssGestao = BC000B3_n466WsvAssGestao[0];
            A467WsvAssFirma = BC000B3_A467WsvAssFirma[0];
            n467WsvAssFirma = BC000B3_n467WsvAssFirma[0];
            A1177EsqDgiCnsWsvCodigo = BC000B3_A1177EsqDgiCnsWsvCodigo[0];
            n1177EsqDgiCnsWsvCodigo = BC000B3_n1177EsqDgiCnsWsvCodigo[0];
            A1366EsqDgiCnRWsvCodigo = BC000B3_A1366EsqDgiCnRWsvCodigo[0];
            n1366EsqDgiCnRWsvCodigo = BC000B3_n1366EsqDgiCnRWsvCodigo[0];
            // The O-prefixed fields receive the freshly loaded values, so a following
            // BeforeUpdate0B26 compares the caller's new values against what was stored.
            O189EsqVerReporte = A189EsqVerReporte;
            O188EsqVerConsulta = A188EsqVerConsulta;
            O187EsqVerCFE = A187EsqVerCFE;
            O186EsqVerSobre = A186EsqVerSobre;
            O185EsqAtivoInativo = A185EsqAtivoInativo;
            O450EsqDescricao = A450EsqDescricao;
            O497EsqAmbiente = A497EsqAmbiente;
            O190EsqArquivoSobre = A190EsqArquivoSobre;
            O191EsqArquivoReporte = A191EsqArquivoReporte;
            O192EsqArquivoCFE = A192EsqArquivoCFE;
            O489EsqArquivoCAE = A489EsqArquivoCAE;
            O250EsqWsvCodigo = A250EsqWsvCodigo;
            O465WsvAssAdmin = A465WsvAssAdmin;
            // These three null flags are forced false here. Load0B26 below sets them again from
            // its own cursor when it finds the row.
            n465WsvAssAdmin = false;
            O466WsvAssGestao = A466WsvAssGestao;
            n466WsvAssGestao = false;
            O467WsvAssFirma = A467WsvAssFirma;
            n467WsvAssFirma = false;
            Z184EsqCodigo = A184EsqCodigo;
            // The mode is held at DSP only while standaloneModal and Load0B26 run, then put back.
            // The caller's INS, UPD or DLT choice survives the reload.
            sMode26 = Gx_mode;
            Gx_mode = "DSP";
            standaloneModal( ) ;
            Load0B26( ) ;
            // When Load0B26 or an earlier step left AnyError at 1, the fields are blanked and
            // RcdFound26 reports not found. A partly loaded row is therefore never presented as
            // valid.
            if ( AnyError == 1 )
            {
               RcdFound26 = 0;
               InitializeNonKey0B26( ) ;
            }
            Gx_mode = sMode26;
         }
         else
         {
            // No stored row: the non-key fields are blanked, while the key the caller supplied is
            // kept.
            RcdFound26 = 0;
            InitializeNonKey0B26( ) ;
            sMode26 = Gx_mode;
            Gx_mode = "DSP";
            standaloneModal( ) ;
            Gx_mode = sMode26;
         }
         pr_default.close(1);
      }

      /// <summary>
      /// Picks INS when the key has no row and UPD when it has one, then loads whatever exists for
      /// that key.
      /// </summary>
      protected void getEqualNoModal( )
      {
         GetKey0B26( ) ;
         if ( RcdFound26 == 0 )
         {
            Gx_mode = "INS";
         }
         else
         {
            Gx_mode = "UPD";
         }
         getByPrimaryKey( ) ;
      }

      /// <summary>
      /// Dry-run entry for Check. It validates only, and Check rolls back afterwards.
      /// </summary>
      protected void insert_Check( )
      {
         CONFIRM_0B0( ) ;
      }

      /// <summary>
      /// Reuses the insert path, and CONFIRM_0B0 itself tells the modes apart through IsDlt.
      /// </summary>
      protected void update_Check( )
      {
         insert_Check( ) ;
      }

      /// <summary>
      /// Reuses the insert path as well. CONFIRM_0B0 sees DLT and runs the referencing-row checks
      /// instead of the range checks.
      /// </summary>
      protected void delete_Check( )
      {
         insert_Check( ) ;
      }

      /// <summary>
      /// Detects that the stored row was locked or changed since it was loaded. Inserts skip it
      /// entirely. Cursor 0 (BC000B2) is opened and left open, and EndLevel0B26 closes it for every
      /// mode except INS.
      /// </summary>
      protected void CheckOptimisticConcurrency0B26( )
      {
         if ( ! IsIns( ) )
         {
            /* Using cursor BC000B2 */
            pr_default.execute(0, new Object[] {A184EsqCodigo});
            // Status 103 is the case this code pairs with the RecordIsLocked message. It is
            // reported instead of comparing any columns.
            if ( (pr_default.getStatus(0) == 103) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"TNUC008"}), "RecordIsLocked", 1, "");
               AnyError = 1;
            }
            else
            {
               Gx_longc = false;
               // A missing row (101) counts as a change, and so does any difference between a
               // Z-prefixed snapshot and the fresh row. For example, if another session changed
               // the description from X to Y after this object loaded X, StrCmp returns nonzero
               // and the record is reported as changed.
               if ( (pr_default.getStatus(0) == 101) || ( Z187EsqVerCFE != BC000B2_A187EsqVerCFE[0] ) || ( StringUtil.StrCmp(Z185EsqAtivoInativo, BC000B2_A185EsqAtivoInativo[0]) != 0 ) || ( StringUtil.StrCmp(Z450EsqDescricao, BC000B2_A450EsqDescricao[0]) != 0 ) || ( Z497EsqAmbiente != BC000B2_A497EsqAmbiente[0] ) || ( Z186EsqVerSobre != BC000B2_A186EsqVerSobre[0] ) )
               {
                  Gx_longc = true;
               }
               // The comparison is split over four conditions. Each later one starts with
               // Gx_longc, so a mismatch found earlier carries through to the last one.
               if ( Gx_longc || ( Z188EsqVerConsulta != BC000B2_A188EsqVerConsulta[0] ) || ( Z189EsqVerReporte != BC000B2_A189EsqVerReporte[0] ) || ( Z559EsqVerAnulacao != BC000B2_A559EsqVerAnulacao[0] ) || ( StringUtil.StrCmp(Z190EsqArquivoSobre, BC000B2_A190EsqArquivoSobre[0]) != 0 ) || ( StringUtil.StrCmp(Z191EsqArquivoReporte, BC000B2_A191EsqArquivoReporte[0]) != 0 ) )
               {
                  Gx_longc = true;
               }
               if ( Gx_longc || ( StringUtil.StrCmp(Z192EsqArquivoCFE, BC000B2_A192EsqArquivoCFE[0]) != 0 ) || ( StringUtil.StrCmp(Z489EsqArquivoCAE, BC000B2_A489EsqArquivoCAE[0]) != 0 ) || ( StringUtil.StrCmp(Z558EsqArquivoAnulacao, BC000B2_A558EsqArquivoAnulacao[0]) != 0 ) || ( StringUtil.StrCmp(Z826EsqArquivoAceitacao, BC000B2_A826EsqArquivoAceitacao[0]) != 0 ) || ( Z250EsqWsvCodigo != BC000B2_A250EsqWsvCodigo[0] ) )
               {
                  Gx_longc = true;
               }
               // Only this last condition reports. The early return leaves cursor 0 open for
               // EndLevel0B26 to close.
               if ( Gx_longc || ( Z465WsvAssAdmin != BC000B2_A465WsvAssAdmin[0] ) || ( Z466WsvAssGestao != BC000B2_A466WsvAssGestao[0] ) || ( Z467WsvAssFirma != BC000B2_A467WsvAssFirma[0] ) || ( Z1177EsqDgiCnsWsvCodigo != BC000B2_A1177EsqDgiCnsWsvCodigo[0] ) || ( Z1366EsqDgiCnRWsvCodigo != BC000B2_A1366EsqDgiCnRWsvCodigo[0] ) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"TNUC008"}), "RecordWasChanged", 1, "");
                  AnyError = 1;
                  return  ;
               }
            }
         }
      }

      /// <summary>
      /// Insert pipeline, which stops at the first step that sets AnyError. The steps run in order:
      /// BeforeValidate0B26, the range and referenced-row checks, the ZM0B26(0) snapshot, the
      /// concurrency check, AfterConfirm0B26, BeforeInsert0B26, then the write through cursor 10.
      /// The snapshot is taken before BeforeInsert0B26 resets A187EsqVerCFE, so Z187EsqVerCFE keeps
      /// the value from before that reset.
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
            /* Save values for previous() function. */
            ZM0B26( 0) ;
            // With Gx_mode at INS, as every caller here sets it, this check returns at once.
            CheckOptimisticConcurrency0B26( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm0B26( ) ;
               if ( AnyError == 0 )
               {
                  BeforeInsert0B26( ) ;
                  if ( AnyError == 0 )
                  {
                     // The key goes first and each nullable value is preceded by its n-prefixed
                     // flag, matching the pairs used in the lookups.
                     pr_default.execute(10, new Object[] {A184EsqCodigo, A187EsqVerCFE, A185EsqAtivoInativo, A450EsqDescricao, A497EsqAmbiente, A186EsqVerSobre, A188EsqVerConsulta, A189EsqVerReporte, A559EsqVerAnulacao, A190EsqArquivoSobre, A191EsqArquivoReporte, A192EsqArquivoCFE, A489EsqArquivoCAE, A558EsqArquivoAnulacao, A826EsqArquivoAceitacao, A250EsqWsvCodigo, n465WsvAssAdmin, A465WsvAssAdmin, n466WsvAssGestao, A466WsvAssGestao, n467WsvAssFirma, A467WsvAssFirma, n1177EsqDgiCnsWsvCodigo, A1177EsqDgiCnsWsvCodigo, n1366EsqDgiCnRWsvCodigo, A1366EsqDgiCnRWsvCodigo});
                     pr_default.close(10);
                     // Marks TNUC008 as updated in the data store's smart cache after the write.
                     // Update0B26 and delete do the same after their writes.
                     pr_default.SmartCacheProvider.SetUpdated("TNUC008");
                     // Status 1 from the write is reported with the DuplicatePrimaryKey code.
                     // InsertOrUpdate looks for exactly that code to decide whether to fall back
                     // to an update.
                     if ( (pr_default.getStatus(10) == 1) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
                        AnyError = 1;
                     }
                     else
                     {
                        if ( AnyError == 0 )
                        {
                           /* Start of After( insert) rules */
                           /* End of After( insert) rules */
                        }
                        if ( AnyError == 0 )
                        {
                           // Only prepares the text. AfterTrn posts it later, and only if
                           // EndLevel0B26 set trnEnded.
                           endTrnMsgTxt = context.GetMessage( "GXM_sucadded", "");
                           endTrnMsgCod = "SuccessfullyAdded";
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
               // After a failed concurrency check the row is reloaded, so the fields and
               // Z-prefixed snapshots show what is stored now.
               Load0B26( ) ;
            }
            // Runs on success and on failure alike. It closes cursor 0 for non-insert modes and
            // sets trnEnded only when no error was recorded.
            EndLevel0B26( ) ;
         }
         CloseExtendedTableCursors0B26( ) ;
      }

      /// <summary>
      /// Update pipeline in the same order as Insert0B26, but without the ZM0B26(0) snapshot. The
      /// Z-prefixed values from the load or from the SDT's _Z members are kept for the concurrency
      /// comparison. BeforeUpdate0B26 runs after CheckExtendedTable0B26, so its messages use
      /// descriptions that already match the new codes.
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
                     // The key comes last here, after every updatable column.
                     pr_default.execute(11, new Object[] {A187EsqVerCFE, A185EsqAtivoInativo, A450EsqDescricao, A497EsqAmbiente, A186EsqVerSobre, A188EsqVerConsulta, A189EsqVerReporte, A559EsqVerAnulacao, A190EsqArquivoSobre, A191EsqArquivoReporte, A192EsqArquivoCFE, A489EsqArquivoCAE, A558EsqArquivoAnulacao, A826EsqArquivoAceitacao, A250EsqWsvCodigo, n465WsvAssAdmin, A465WsvAssAdmin, n466WsvAssGestao, A466WsvAssGestao, n467WsvAssFirma, A467WsvAssFirma, n1177EsqDgiCnsWsvCodigo, A1177EsqDgiCnsWsvCodigo, n1366EsqDgiCnRWsvCodigo, A1366EsqDgiCnRWsvCodigo, A184EsqCodigo});
                     pr_default.close(11);
                     pr_default.SmartCacheProvider.SetUpdated("TNUC008");
                     // A lock reported by the update sets AnyError. Since DeferredUpdate0B26
                     // changes nothing, the following test then also adds the GXM_unexp message.
                     if ( (pr_default.getStatus(11) == 103) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"TNUC008"}), "RecordIsLocked", 1, "");
                        AnyError = 1;
                     }
                     DeferredUpdate0B26( ) ;
                     if ( AnyError == 0 )
                     {
                        if ( AnyError == 0 )
                        {
                           /* Start of After( update) rules */
                           /* End of After( update) rules */
                        }
                        if ( AnyError == 0 )
                        {
                           // Reloads the stored row after the write. The fields, the Z- and
                           // O-prefixed values and the lookup descriptions then reflect the
                           // database before VarsToRow26 copies them to the SDT.
                           getByPrimaryKey( ) ;
                           endTrnMsgTxt = context.GetMessage( "GXM_sucupdated", "");
                           endTrnMsgCod = "SuccessfullyUpdated";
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

      protected void DeferredUpdate0B26( )
      {
      }

      /// <summary>
      /// Delete pipeline: concurrency check, referencing-row checks, then a delete by key through
      /// cursor 12. There are no range or referenced-row checks, because the values themselves are
      /// not written. Errors from any step stop the steps after it.
      /// </summary>
      protected void delete( )
      {
         Gx_mode = "DLT";
         BeforeValidate0B26( ) ;
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency0B26( ) ;
         }
         if ( AnyError == 0 )
         {
            OnDeleteControls0B26( ) ;
            AfterConfirm0B26( ) ;
            if ( AnyError == 0 )
            {
               BeforeDelete0B26( ) ;
               if ( AnyError == 0 )
               {
                  /* No cascading delete specified. */
                  pr_default.execute(12, new Object[] {A184EsqCodigo});
                  pr_default.close(12);
                  pr_default.SmartCacheProvider.SetUpdated("TNUC008");
                  if ( AnyError == 0 )
                  {
                     if ( AnyError == 0 )
                     {
                        /* Start of After( delete) rules */
                        /* End of After( delete) rules */
                     }
                     if ( AnyError == 0 )
                     {
                        endTrnMsgTxt = context.GetMessage( "GXM_sucdeleted", "");
                        endTrnMsgCod = "SuccessfullyDeleted";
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
         // DLT is forced around EndLevel0B26 so that IsIns is false and cursor 0, opened by the
         // concurrency check, gets closed. The previous mode is restored afterwards.
         sMode26 = Gx_mode;
         Gx_mode = "DLT";
         EndLevel0B26( ) ;
         Gx_mode = sMode26;
      }

      /// <summary>
      /// Prepares a delete. It first refreshes the lookup descriptions through cursors 13 to 17
      /// (BC000B15 to BC000B19) without any existence test. It then refuses the delete while any
      /// row in three other tables still refers to this key.
      /// </summary>
      protected void OnDeleteControls0B26( )
      {
         standaloneModal( ) ;
         if ( AnyError == 0 )
         {
            AV14OldEsqVerSobre = O186EsqVerSobre;
            AV15OldEsqVerCFE = O187EsqVerCFE;
            AV16OldEsqVerConsulta = O188EsqVerConsulta;
            AV17OldEsqVerReporte = O189EsqVerReporte;
            /* Using cursor BC000B15 */
            pr_default.execute(13, new Object[] {A250EsqWsvCodigo});
            A515EsqWsvDescricao = BC000B15_A515EsqWsvDescricao[0];
            A1181EsqWsvDireccion = BC000B15_A1181EsqWsvDireccion[0];
            n1181EsqWsvDireccion = BC000B15_n1181EsqWsvDireccion[0];
            pr_default.close(13);
            /* Using cursor BC000B16 */
            pr_default.execute(14, new Object[] {n1177EsqDgiCnsWsvCodigo, A1177EsqDgiCnsWsvCodigo});
            A1178EsqDgiCnsWsvDescricao = BC000B16_A1178EsqDgiCnsWsvDescricao[0];
            A1182EsqDgiCnsWsvDireccion = BC000B16_A1182EsqDgiCnsWsvDireccion[0];
            n1182EsqDgiCnsWsvDireccion = BC000B16_n1182EsqDgiCnsWsvDireccion[0];
            pr_default.close(14);
            /* Using cursor BC000B17 */
            pr_default.execute(15, new Object[] {n465WsvAssAdmin, A465WsvAssAdmin});
            A516WsvAssAdminDescricao = BC000B17_A516WsvAssAdminDescricao[0];
            pr_default.close(15);
            /* Using cursor BC000B18 */
            pr_default.execute(16, new Object[] {n466WsvAssGestao, A466WsvAssGestao});
            A517WsvAssGestaoDescricao = BC000B18_A517WsvAssGestaoDescricao[0];
            pr_default.close(16);
            /* Using cursor BC000B19 */
            pr_default.execute(17, new Object[] {n467WsvAssFirma, A467WsvAssFirma});
            A518WsvAssFirmaDescricao = BC000B19_A518WsvAssFirmaDescricao[0];
            pr_default.close(17);
         }
         if ( AnyError == 0 )
         {
            /* Using cursor BC000B20 */
            pr_default.execute(18, new Object[] {A184EsqCodigo});
            if ( (pr_default.getStatus(18) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {"Cadastro de Empresas"}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1;
            }
            pr_default.close(18);
            /* Using cursor BC000B21 */
            pr_default.execute(19, new Object[] {A184EsqCodigo});
            if ( (pr_default.getStatus(19) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {"Campo para validación"}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1;
            }
            pr_default.close(19);
            /* Using cursor BC000B22 */
            pr_default.execute(20, new Object[] {A184EsqCodigo});
            if ( (pr_default.getStatus(20) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {"Regras"}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1;
            }
            pr_default.close(20);
         }
      }

      /// <summary>
      /// Closing step shared by Insert0B26, Update0B26 and delete. trnEnded becomes 1 only when no
      /// step failed, and AfterTrn relies on that flag to post the success message.
      /// </summary>
      protected void EndLevel0B26( )
      {
         if ( ! IsIns( ) )
         {
            pr_default.close(0);
         }
         if ( AnyError == 0 )
         {
            BeforeComplete0B26( ) ;
            if ( AnyError == 0 )
            {
               trnEnded = 1;
            }
         }
         // On failure the context's wjLoc is emptied and nUserReturn set to 0 before control
         // returns.
         if ( AnyError != 0 )
         {
            context.wjLoc = "";
            context.nUserReturn = 0;
         }
      }

      /// <summary>
      /// Opens cursor 21 (BC000B23) by key and copies the first row, descriptions included. The
      /// cursor stays open until ScanKeyEnd0B26, which Load and LoadKey call once they have copied
      /// the row.
      /// </summary>
      public void ScanKeyStart0B26( )
      {
         /* Using cursor BC000B23 */
         pr_default.execute(21, new Object[] {A184EsqCodigo});
         // RcdFound26 is cleared before the status test, so a key with no row always reports 0
         // here.
         RcdFound26 = 0;
         if ( (pr_default.getStatus(21) != 101) )
         {
            RcdFound26 = 1;
            A184EsqCodigo = BC000B23_A184EsqCodigo[0];
            A187EsqVerCFE = BC000B23_A187EsqVerCFE[0];
            A185EsqAtivoInativo = BC000B23_A185EsqAtivoInativo[0];
            A450EsqDescricao = BC000B23_A450EsqDescricao[0];
            A497EsqAmbiente = BC000B23_A497EsqAmbiente[0];
            A186EsqVerSobre = BC000B23_A186EsqVerSobre[0];
            A188EsqVerConsulta = BC000B23_A188EsqVerConsulta[0];
            A189EsqVerReporte = BC000B23_A189EsqVerReporte[0];
            A559EsqVerAnulacao = BC000B23_A559EsqVerAnulacao[0];
            A190EsqArquivoSobre = BC000B23_A190EsqArquivoSobre[0];
            A191EsqArquivoReporte = BC000B23_A191EsqArquivoReporte[0];
            A192EsqArquivoCFE = BC000B23_A192EsqArquivoCFE[0];
            A489EsqArquivoCAE = BC000B23_A489EsqArquivoCAE[0];
            A558EsqArquivoAnulacao = BC000B23_A558EsqArquivoAnulacao[0];
            A826EsqArquivoAceitacao = BC000B23_A826EsqArquivoAceitacao[0];
            A515EsqWsvDescricao = BC000B23_A515EsqWsvDescricao[0];
            A1181EsqWsvDireccion = BC000B23_A1181EsqWsvDireccion[0];
            n1181EsqWsvDireccion = BC000B23_n1181EsqWsvDireccion[0];
            A1178EsqDgiCnsWsvDescricao = BC000B23_A1178EsqDgiCnsWsvDescricao[0];
            A1182EsqDgiCnsWsvDireccion = BC000B23_A1182EsqDgiCnsWsvDireccion[0];
            n1182EsqDgiCnsWsvDireccion = BC000B23_n1182EsqDgiCnsWsvDireccion[0];
            A516WsvAssAdminDescricao = BC000B23_A516WsvAssAdminDescricao[0];
            A517WsvAssGestaoDescricao = BC000B23_A517WsvAssGestaoDescricao[0];
            A518WsvAssFirmaDescricao = BC000B23_A518WsvAssFirmaDescricao[0];
            A250EsqWsvCodigo = BC000B23_A250EsqWsvCodigo[0];
            A465WsvAssAdmin = BC000B23_A465WsvAssAdmin[0];
            n465WsvAssAdmin = BC000B23_n465WsvAssAdmin[0];
            A466WsvAssGestao = BC000B23_A466WsvAssGestao[0];
            n466WsvAssGestao = BC000B23_n466WsvAssGestao[0];
            A467WsvAssFirma = BC000B23_A467WsvAssFirma[0];
            n467WsvAssFirma = BC000B23_n467WsvAssFirma[0];
            A1177EsqDgiCnsWsvCodigo = BC000B23_A1177EsqDgiCnsWsvCodigo[0];
            n1177EsqDgiCnsWsvCodigo = BC000B23_n1177EsqDgiCnsWsvCodigo[0];
            A1366EsqDgiCnRWsvCodigo = BC000B23_A1366EsqDgiCnRWsvCodigo[0];
            n1366EsqDgiCnRWsvCodigo = BC000B23_n1366EsqDgiCnRWsvCodigo[0];
         }
      }

      /// <summary>
      /// Advances cursor 21 and copies the next row through ScanKeyLoad0B26. RcdFound26 is cleared
      /// first, so it ends at 0 when the cursor is exhausted.
      /// </summary>
      protected void ScanKeyNext0B26( )
      {
         pr_default.readNext(21);
         RcdFound26 = 0;
         ScanKeyLoad0B26( ) ;
      }

      /// <summary>
      /// Copies the current row of cursor 21 with the mode held at DSP, then restores the mode. It
      /// copies the same fields as ScanKeyStart0B26.
      /// </summary>
      protected void ScanKeyLoad0B26( )
      {
         sMode26 = Gx_mode;
         Gx_mode = "DSP";
         if ( (pr_default.getStatus(21) != 101) )
         {
            RcdFound26 = 1;
            A184EsqCodigo = BC000B23_A184EsqCodigo[0];
            A187EsqVerCFE = BC000B23_A187EsqVerCFE[0];
            A185EsqAtivoInativo = BC000B23_A185EsqAtivoInativo[0];
            A450EsqDescricao = BC000B23_A450EsqDescricao[0];
            A497EsqAmbiente = BC000B23_A497EsqAmbiente[0];
            A186EsqVerSobre = BC000B23_A186EsqVerSobre[0];
            A188EsqVerConsulta = BC000B23_A188EsqVerConsulta[0];
            A189EsqVerReporte = BC000B23_A189EsqVerReporte[0];
            A559EsqVerAnulacao = BC000B23_A559EsqVerAnulacao[0];
            A190EsqArquivoSobre = BC000B23_A190EsqArquivoSobre[0];
            A191EsqArquivoReporte = BC000B23_A191EsqArquivoReporte[0];
            A192EsqArquivoCFE = BC000B23_A192EsqArquivoCFE[0];
            A489EsqArquivoCAE = BC000B23_A489EsqArquivoCAE[0];
            A558EsqArquivoAnulacao = BC000B23_A558EsqArquivoAnulacao[0];
            A826EsqArquivoAceitacao = BC000B23_A826EsqArquivoAceitacao[0];
            A515EsqWsvDescricao = BC000B23_A515EsqWsvDescricao[0];
            A1181EsqWsvDireccion = BC000B23_A1181EsqWsvDireccion[0];
            n1181EsqWsvDireccion = BC000B23_n1181EsqWsvDireccion[0];
            A1178EsqDgiCnsWsvDescricao = BC000B23_A1178EsqDgiCnsWsvDescricao[0];
            A1182EsqDgiCnsWsvDireccion = BC000B23_A1182EsqDgiCnsWsvDireccion[0];
            n1182EsqDgiCnsWsvDireccion = BC000B23_n1182EsqDgiCnsWsvDireccion[0];
            A516WsvAssAdminDescricao = BC000B23_A516WsvAssAdminDescricao[0];
            A517WsvAssGestaoDescricao = BC000B23_A517WsvAssGestaoDescricao[0];
            A518WsvAssFirmaDescricao = BC000B23_A518WsvAssFirmaDescricao[0];
            A250EsqWsvCodigo = BC000B23_A250EsqWsvCodigo[0];
            A465WsvAssAdmin = BC000B23_A465WsvAssAdmin[0];
            n465WsvAssAdmin = BC000B23_n465WsvAssAdmin[0];
            A466WsvAssGestao = BC000B23_A466WsvAssGestao[0];
            n466WsvAssGestao = BC000B23_n466WsvAssGestao[0];
            A467WsvAssFirma = BC000B23_A467WsvAssFirma[0];
            n467WsvAssFirma = BC000B23_n467WsvAssFirma[0];
            A1177EsqDgiCnsWsvCodigo = BC000B23_A1177EsqDgiCnsWsvCodigo[0];
            n1177EsqDgiCnsWsvCodigo = BC000B23_n1177EsqDgiCnsWsvCodigo[0];
            A1366EsqDgiCnRWsvCodigo = BC000B23_A1366EsqDgiCnRWsvCodigo[0];
            n1366EsqDgiCnRWsvCodigo = BC000B23_n1366EsqDgiCnRWsvCodigo[0];
         }
         Gx_mode = sMode26;
      }

      protected void ScanKeyEnd0B26( )
      {
         pr_default.close(21);
      }

      protected void AfterConfirm0B26( )
      {
      }

      /// <summary>
      /// Every insert stores 1.0 in A187EsqVerCFE, whatever the SDT supplied. Because Insert copies
      /// the fields back afterwards, the SDT also shows 1.0 after a successful insert.
      /// </summary>
      protected void BeforeInsert0B26( )
      {
         A187EsqVerCFE = 1.0M;
      }

      /// <summary>
      /// Records a change message for each column whose O-prefixed old value differs from its
      /// current value. Each message goes to pnuc052 with 0, the text, AV19Pgmname and 0. The old
      /// value in the four version messages comes from the AV-prefixed copies. The path and web
      /// service messages show only the new value. Nothing is passed when no column changed.
      /// </summary>
      protected void BeforeUpdate0B26( )
      {
         if ( O187EsqVerCFE != A187EsqVerCFE )
         {
            // Str with width 3 and one decimal, then Trim, so a change from 1.0 to 1.5 is written
            // as 1.0 and 1.5.
            new pnuc052(context ).execute(  0,  "Versión del archivo de CFE del esquema cambiado de " + StringUtil.Trim( StringUtil.Str( AV15OldEsqVerCFE, 3, 1)) + " para " + StringUtil.Trim( StringUtil.Str( A187EsqVerCFE, 3, 1)),  AV19Pgmname,  0) ;
         }
         if ( StringUtil.StrCmp(O185EsqAtivoInativo, A185EsqAtivoInativo) != 0 )
         {
            // Both status values pass through gxdomainativoinativo.getDescription before being
            // joined into the text. The ambiente column below uses gxdomainambientelicenca the
            // same way.
            new pnuc052(context ).execute(  0,  "Estado del esquema cambiado de " + gxdomainativoinativo.getDescription(context,O185EsqAtivoInativo) + " para " + gxdomainativoinativo.getDescription(context,A185EsqAtivoInativo),  AV19Pgmname,  0) ;
         }
         if ( StringUtil.StrCmp(O450EsqDescricao, A450EsqDescricao) != 0 )
         {
            new pnuc052(context ).execute(  0,  "Descripción del esquema cambiado de " + O450EsqDescricao + " para " + A450EsqDescricao,  AV19Pgmname,  0) ;
         }
         if ( O497EsqAmbiente != A497EsqAmbiente )
         {
            new pnuc052(context ).execute(  0,  "Ambiente del esquema cambiado de " + gxdomainambientelicenca.getDescription(context,O497EsqAmbiente) + " para " + gxdomainambientelicenca.getDescription(context,A497EsqAmbiente),  AV19Pgmname,  0) ;
         }
         if ( O186EsqVerSobre != A186EsqVerSobre )
         {
            // Width 5 with two decimals, so a value of 2.1 is written as 2.10 once trimmed. The
            // report version below uses one decimal instead.
            new pnuc052(context ).execute(  0,  "Versión del archivo del sobre del esquema cambiado de " + StringUtil.Trim( StringUtil.Str( AV14OldEsqVerSobre, 5, 2)) + " para " + StringUtil.Trim( StringUtil.Str( A186EsqVerSobre, 5, 2)),  AV19Pgmname,  0) ;
         }
         if ( O188EsqVerConsulta != A188EsqVerConsulta )
         {
            new pnuc052(context ).execute(  0,  "Versión del archivo de consulta del esquema cambiado de " + StringUtil.Trim( StringUtil.Str( AV16OldEsqVerConsulta, 5, 2)) + " para " + StringUtil.Trim( StringUtil.Str( A188EsqVerConsulta, 5, 2)),  AV19Pgmname,  0) ;
         }
         if ( O189EsqVerReporte != A189EsqVerReporte )
         {
            new pnuc052(context ).execute(  0,  "Versión del archivo de reporte diario del esquema cambiado de " + StringUtil.Trim( StringUtil.Str( AV17OldEsqVerReporte, 5, 1)) + " para " + StringUtil.Trim( StringUtil.Str( A189EsqVerReporte, 5, 1)),  AV19Pgmname,  0) ;
         }
         // The XSD path messages show only the new path.
         if ( StringUtil.StrCmp(O190EsqArquivoSobre, A190EsqArquivoSobre) != 0 )
         {
            new pnuc052(context ).execute(  0,  "Ruta del archivo XSD del sobre de los esquemas cambiado para: " + A190EsqArquivoSobre,  AV19Pgmname,  0) ;
         }
         if ( StringUtil.StrCmp(O191EsqArquivoReporte, A191EsqArquivoReporte) != 0 )
         {
            new pnuc052(context ).execute(  0,  "Ruta del archivo XSD del reporte diario en los esquemas cambiado para: " + A191EsqArquivoReporte,  AV19Pgmname,  0) ;
         }
         if ( StringUtil.StrCmp(O192EsqArquivoCFE, A192EsqArquivoCFE) != 0 )
         {
            new pnuc052(context ).execute(  0,  "Ruta del archivo XSD del CFE en los esquemas cambiado para: " + A192EsqArquivoCFE,  AV19Pgmname,  0) ;
         }
         if ( StringUtil.StrCmp(O489EsqArquivoCAE, A489EsqArquivoCAE) != 0 )
         {
            new pnuc052(context ).execute(  0,  "Ruta del archivo XSD de la CAE en los esquemas cambiado para: " + A489EsqArquivoCAE,  AV19Pgmname,  0) ;
         }
         if ( O250EsqWsvCodigo != A250EsqWsvCodigo )
         {
            // The text uses A515EsqWsvDescricao, which CheckExtendedTable0B26 has just read for
            // the new code, so it names the new target rather than the old one.
            new pnuc052(context ).execute(  0,  "Web Service de la DGI en los esquemas fue cambiado para " + A515EsqWsvDescricao,  AV19Pgmname,  0) ;
         }
         if ( O465WsvAssAdmin != A465WsvAssAdmin )
         {
            new pnuc052(context ).execute(  0,  "Web Service de administración de IXDAVEL en los esquemas fue cambiado para " + A516WsvAssAdminDescricao,  AV19Pgmname,  0) ;
         }
         if ( O466WsvAssGestao != A466WsvAssGestao )
         {
            new pnuc052(context ).execute(  0,  "Web Service de gestión de claves de IXDAVEL en los esquemas fue cambiado para " + A517WsvAssGestaoDescricao,  AV19Pgmname,  0) ;
         }
         if ( O467WsvAssFirma != A467WsvAssFirma )
         {
            new pnuc052(context ).execute(  0,  "Web Service de firma de IXDAVEL en los esquemas fue cambiado para " + A518WsvAssFirmaDescricao,  AV19Pgmname,  0) ;
         }
      }

      protected void BeforeDelete0B26( )
      {
      }

      protected void BeforeComplete0B26( )
      {
      }

      /// <summary>
      /// First step of Insert0B26, Update0B26, delete and CONFIRM_0B0. Anything added here runs
      /// before every other check.
      /// </summary>
      protected void BeforeValidate0B26( )
      {
      }

      protected void DisableAttributes0B26( )
      {
      }

      protected void send_integrity_lvl_hashes0B26( )
      {
      }

      /// <summary>
      /// Copies the fields into the bound SDT, including mode, Z-prefixed snapshots and null flags.
      /// </summary>
      protected void AddRow0B26( )
      {
         VarsToRow26( bcTNUC008) ;
      }

      /// <summary>
      /// Copies the bound SDT into the fields.
      /// </summary>
      protected void ReadRow0B26( )
      {
         RowToVars26( bcTNUC008, 1) ;
      }

      /// <summary>
      /// Blanks every non-key field, leaving A184EsqCodigo and Z184EsqCodigo as they are. The
      /// O-prefixed fields are then set equal to the blanked values, so BeforeUpdate0B26 sees no
      /// change until the caller sets new values. The Z-prefixed columns are zeroed too.
      /// </summary>
      protected void InitializeNonKey0B26( )
      {
         A187EsqVerCFE = 0;
         AV14OldEsqVerSobre = 0;
         AV15OldEsqVerCFE = 0;
         AV16OldEsqVerConsulta = 0;
         AV17OldEsqVerReporte = 0;
         A185EsqAtivoInativo = "";
         A450EsqDescricao = "";
         A497EsqAmbiente = 0;
         A186EsqVerSobre = 0;
         A188EsqVerConsulta = 0;
         A189EsqVerReporte = 0;
         A559EsqVerAnulacao = 0;
         A190EsqArquivoSobre = "";
         A191EsqArquivoReporte = "";
         A192EsqArquivoCFE = "";
         A489EsqArquivoCAE = "";
         A558EsqArquivoAnulacao = "";
         A826EsqArquivoAceitacao = "";
         A250EsqWsvCodigo = 0;
         A515EsqWsvDescricao = "";
         A1181EsqWsvDireccion = "";
         n1181EsqWsvDireccion = false;
         A1177EsqDgiCnsWsvCodigo = 0;
         n1177EsqDgiCnsWsvCodigo = false;
         A1178EsqDgiCnsWsvDescricao = "";
         A1182EsqDgiCnsWsvDireccion = "";
         n1182EsqDgiCnsWsvDireccion = false;
         A465WsvAssAdmin = 0;
         n465WsvAssAdmin = false;
         A516WsvAssAdminDescricao = "";
         A466WsvAssGestao = 0;
         n466WsvAssGestao = false;
         A517WsvAssGestaoDescricao = "";
         A467WsvAssFirma = 0;
         n467WsvAssFirma = false;
         A518WsvAssFirmaDescricao = "";
         A1366EsqDgiCnRWsvCodigo = 0;
         n1366EsqDgiCnRWsvCodigo = false;
         // This must follow the resets above. Copying before them would leave the O-prefixed
         // fields holding the previous row's values.
         O189EsqVerReporte = A189EsqVerReporte;
         O188EsqVerConsulta = A188EsqVerConsulta;
         O187EsqVerCFE = A187EsqVerCFE;
         O186EsqVerSobre = A186EsqVerSobre;
         O185EsqAtivoInativo = A185EsqAtivoInativo;
         O450EsqDescricao = A450EsqDescricao;
         O497EsqAmbiente = A497EsqAmbiente;
         O190EsqArquivoSobre = A190EsqArquivoSobre;
         O191EsqArquivoReporte = A191EsqArquivoReporte;
         O192EsqArquivoCFE = A192EsqArquivoCFE;
         O489EsqArquivoCAE = A489EsqArquivoCAE;
         O250EsqWsvCodigo = A250EsqWsvCodigo;
         O465WsvAssAdmin = A465WsvAssAdmin;
         n465WsvAssAdmin = false;
         O466WsvAssGestao = A466WsvAssGestao;
         n466WsvAssGestao = false;
         O467WsvAssFirma = A467WsvAssFirma;
         n467WsvAssFirma = false;
         Z187EsqVerCFE = 0;
         Z185EsqAtivoInativo = "";
         Z450EsqDescricao = "";
         Z497EsqAmbiente = 0;
         Z186EsqVerSobre = 0;
         Z188EsqVerConsulta = 0;
         Z189EsqVerReporte = 0;
         Z559EsqVerAnulacao = 0;
         Z190EsqArquivoSobre = "";
         Z191EsqArquivoReporte = "";
         Z192EsqArquivoCFE = "";
         Z489EsqArquivoCAE = "";
         Z558EsqArquivoAnulacao = "";
         Z826EsqArquivoAceitacao = "";
         Z250EsqWsvCodigo = 0;
         Z465WsvAssAdmin = 0;
         Z466WsvAssGestao = 0;
         Z467WsvAssFirma = 0;
         Z1177EsqDgiCnsWsvCodigo = 0;
         Z1366EsqDgiCnRWsvCodigo = 0;
      }

      /// <summary>
      /// Like InitializeNonKey0B26, but also sets the key to 0.
      /// </summary>
      protected void InitAll0B26( )
      {
         A184EsqCodigo = 0;
         InitializeNonKey0B26( ) ;
      }

      protected void StandaloneModalInsert( )
      {
      }

      /// <summary>
      /// Compares Gx_mode with StrCmp against one fixed code. IsDlt, IsUpd and IsDsp below do the
      /// same for their codes.
      /// </summary>
      protected bool IsIns( )
      {
         return ((StringUtil.StrCmp(Gx_mode, "INS")==0) ? true : false) ;
      }

      protected bool IsDlt( )
      {
         return ((StringUtil.StrCmp(Gx_mode, "DLT")==0) ? true : false) ;
      }

      protected bool IsUpd( )
      {
         return ((StringUtil.StrCmp(Gx_mode, "UPD")==0) ? true : false) ;
      }

      protected bool IsDsp( )
      {
         return ((StringUtil.StrCmp(Gx_mode, "DSP")==0) ? true : false) ;
      }

      /// <summary>
      /// Exports every current field and every Z-prefixed snapshot to the SDT. The O-prefixed
      /// fields are not exported. RowToVars26 rebuilds them from the _Z members, so an SDT that
      /// went through a load carries its old values into the next update.
      /// </summary>
      public void VarsToRow26( SdtTNUC008 obj26 )
      {
         obj26.gxTpr_Mode = Gx_mode;
         obj26.gxTpr_Esqvercfe = A187EsqVerCFE;
         obj26.gxTpr_Esqativoinativo = A185EsqAtivoInativo;
         obj26.gxTpr_Esqdescricao = A450EsqDescricao;
         obj26.gxTpr_Esqambiente = A497EsqAmbiente;
         obj26.gxTpr_Esqversobre = A186EsqVerSobre;
         obj26.gxTpr_Esqverconsulta = A188EsqVerConsulta;
         obj26.gxTpr_Esqverreporte = A189EsqVerReporte;
         obj26.gxTpr_Esqveranulacao = A559EsqVerAnulacao;
         obj26.gxTpr_Esqarquivosobre = A190EsqArquivoSobre;
         obj26.gxTpr_Esqarquivoreporte = A191EsqArquivoReporte;
         obj26.gxTpr_Esqarquivocfe = A192EsqArquivoCFE;
         obj26.gxTpr_Esqarquivocae = A489EsqArquivoCAE;
         obj26.gxTpr_Esqarquivoanulacao = A558EsqArquivoAnulacao;
         obj26.gxTpr_Esqarquivoaceitacao = A826EsqArquivoAceitacao;
         obj26.gxTpr_Esqwsvcodigo = A250EsqWsvCodigo;
         obj26.gxTpr_Esqwsvdescricao = A515EsqWsvDescricao;
         obj26.gxTpr_Esqwsvdireccion = A1181EsqWsvDireccion;
         obj26.gxTpr_Esqdgicnswsvcodigo = A1177EsqDgiCnsWsvCodigo;
         obj26.gxTpr_Esqdgicnswsvdescricao = A1178EsqDgiCnsWsvDescricao;
         obj26.gxTpr_Esqdgicnswsvdireccion = A1182EsqDgiCnsWsvDireccion;
         obj26.gxTpr_Wsvassadmin = A465WsvAssAdmin;
         obj26.gxTpr_Wsvassadmindescricao = A516WsvAssAdminDescricao;
         obj26.gxTpr_Wsvassgestao = A466WsvAssGestao;
         obj26.gxTpr_Wsvassgestaodescricao = A517WsvAssGestaoDescricao;
         obj26.gxTpr_Wsvassfirma = A467WsvAssFirma;
         obj26.gxTpr_Wsvassfirmadescricao = A518WsvAssFirmaDescricao;
         obj26.gxTpr_Esqdgicnrwsvcodigo = A1366EsqDgiCnRWsvCodigo;
         obj26.gxTpr_Esqcodigo = A184EsqCodigo;
         obj26.gxTpr_Esqcodigo_Z = Z184EsqCodigo;
         obj26.gxTpr_Esqativoinativo_Z = Z185EsqAtivoInativo;
         obj26.gxTpr_Esqdescricao_Z = Z450EsqDescricao;
         obj26.gxTpr_Esqambiente_Z = Z497EsqAmbiente;
         obj26.gxTpr_Esqversobre_Z = Z186EsqVerSobre;
         obj26.gxTpr_Esqvercfe_Z = Z187EsqVerCFE;
         obj26.gxTpr_Esqverconsulta_Z = Z188EsqVerConsulta;
         obj26.gxTpr_Esqverreporte_Z = Z189EsqVerReporte;
         obj26.gxTpr_Esqveranulacao_Z = Z559EsqVerAnulacao;
         obj26.gxTpr_Esqarquivosobre_Z = Z190EsqArquivoSobre;
         obj26.gxTpr_Esqarquivoreporte_Z = Z191EsqArquivoReporte;
         obj26.gxTpr_Esqarquivocfe_Z = Z192EsqArquivoCFE;
         obj26.gxTpr_Esqarquivocae_Z = Z489EsqArquivoCAE;
         obj26.gxTpr_Esqarquivoanulacao_Z = Z558EsqArquivoAnulacao;
         obj26.gxTpr_Esqarquivoaceitacao_Z = Z826EsqArquivoAceitacao;
         obj26.gxTpr_Esqwsvcodigo_Z = Z250EsqWsvCodigo;
         obj26.gxTpr_Esqwsvdescricao_Z = Z515EsqWsvDescricao;
         obj26.gxTpr_Esqwsvdireccion_Z = Z1181EsqWsvDireccion;
         obj26.gxTpr_Esqdgicnswsvcodigo_Z = Z1177EsqDgiCnsWsvCodigo;
         obj26.gxTpr_Esqdgicnswsvdescricao_Z = Z1178EsqDgiCnsWsvDescricao;
         obj26.gxTpr_Esqdgicnswsvdireccion_Z = Z1182EsqDgiCnsWsvDireccion;
         obj26.gxTpr_Wsvassadmin_Z = Z465WsvAssAdmin;
         obj26.gxTpr_Wsvassadmindescricao_Z = Z516WsvAssAdminDescricao;
         obj26.gxTpr_Wsvassgestao_Z = Z466WsvAssGestao;
         obj26.gxTpr_Wsvassgestaodescricao_Z = Z517WsvAssGestaoDescricao;
         obj26.gxTpr_Wsvassfirma_Z = Z467WsvAssFirma;
         obj26.gxTpr_Wsvassfirmadescricao_Z = Z518WsvAssFirmaDescricao;
         obj26.gxTpr_Esqdgicnrwsvcodigo_Z = Z1366EsqDgiCnRWsvCodigo;
         // Convert.ToInt16 turns each null flag into 1 for true and 0 for false. For example,
         // n465WsvAssAdmin true becomes Wsvassadmin_N 1.
         obj26.gxTpr_Esqwsvdireccion_N = (short)(Convert.ToInt16(n1181EsqWsvDireccion));
         obj26.gxTpr_Esqdgicnswsvcodigo_N = (short)(Convert.ToInt16(n1177EsqDgiCnsWsvCodigo));
         obj26.gxTpr_Esqdgicnswsvdireccion_N = (short)(Convert.ToInt16(n1182EsqDgiCnsWsvDireccion));
         obj26.gxTpr_Wsvassadmin_N = (short)(Convert.ToInt16(n465WsvAssAdmin));
         obj26.gxTpr_Wsvassgestao_N = (short)(Convert.ToInt16(n466WsvAssGestao));
         obj26.gxTpr_Wsvassfirma_N = (short)(Convert.ToInt16(n467WsvAssFirma));
         obj26.gxTpr_Esqdgicnrwsvcodigo_N = (short)(Convert.ToInt16(n1366EsqDgiCnRWsvCodigo));
         // The mode is written again at the end, so the SDT ends with the mode held when the copy
         // finished.
         obj26.gxTpr_Mode = Gx_mode;
      }

      /// <summary>
      /// Writes only the key into the SDT.
      /// </summary>
      public void KeyVarsToRow26( SdtTNUC008 obj26 )
      {
         obj26.gxTpr_Esqcodigo = A184EsqCodigo;
      }

      /// <summary>
      /// Imports the SDT into the fields, including mode, current values, Z-prefixed snapshots and
      /// null flags. For most columns the O-prefixed old value is taken from the same _Z member as
      /// the snapshot. The version-of-annulment, annulment-file and acceptance-file columns have no
      /// O-prefixed field.
      /// </summary>
      public void RowToVars26( SdtTNUC008 obj26 ,
                               int forceLoad )
      {
         Gx_mode = obj26.gxTpr_Mode;
         A187EsqVerCFE = obj26.gxTpr_Esqvercfe;
         A185EsqAtivoInativo = obj26.gxTpr_Esqativoinativo;
         A450EsqDescricao = obj26.gxTpr_Esqdescricao;
         A497EsqAmbiente = obj26.gxTpr_Esqambiente;
         A186EsqVerSobre = obj26.gxTpr_Esqversobre;
         A188EsqVerConsulta = obj26.gxTpr_Esqverconsulta;
         A189EsqVerReporte = obj26.gxTpr_Esqverreporte;
         A559EsqVerAnulacao = obj26.gxTpr_Esqveranulacao;
         A190EsqArquivoSobre = obj26.gxTpr_Esqarquivosobre;
         A191EsqArquivoReporte = obj26.gxTpr_Esqarquivoreporte;
         A192EsqArquivoCFE = obj26.gxTpr_Esqarquivocfe;
         A489EsqArquivoCAE = obj26.gxTpr_Esqarquivocae;
         A558EsqArquivoAnulacao = obj26.gxTpr_Esqarquivoanulacao;
         A826EsqArquivoAceitacao = obj26.gxTpr_Esqarquivoaceitacao;
         A250EsqWsvCodigo = obj26.gxTpr_Esqwsvcodigo;
         A515EsqWsvDescricao = obj26.gxTpr_Esqwsvdescricao;
         A1181EsqWsvDireccion = obj26.gxTpr_Esqwsvdireccion;
         // These false assignments are overwritten at the end of this method, so the final null
         // flags come from the _N members.
         n1181EsqWsvDireccion = false;
         A1177EsqDgiCnsWsvCodigo = obj26.gxTpr_Esqdgicnswsvcodigo;
         n1177EsqDgiCnsWsvCodigo = false;
         A1178EsqDgiCnsWsvDescricao = obj26.gxTpr_Esqdgicnswsvdescricao;
         A1182EsqDgiCnsWsvDireccion = obj26.gxTpr_Esqdgicnswsvdireccion;
         n1182EsqDgiCnsWsvDireccion = false;
         A465WsvAssAdmin = obj26.gxTpr_Wsvassadmin;
         n465WsvAssAdmin = false;
         A516WsvAssAdminDescricao = obj26.gxTpr_Wsvassadmindescricao;
         A466WsvAssGestao = obj26.gxTpr_Wsvassgestao;
         n466WsvAssGestao = false;
         A517WsvAssGestaoDescricao = obj26.gxTpr_Wsvassgestaodescricao;
         A467WsvAssFirma = obj26.gxTpr_Wsvassfirma;
         n467WsvAssFirma = false;
         A518WsvAssFirmaDescricao = obj26.gxTpr_Wsvassfirmadescricao;
         A1366EsqDgiCnRWsvCodigo = obj26.gxTpr_Esqdgicnrwsvcodigo;
         n1366EsqDgiCnRWsvCodigo = false;
         A184EsqCodigo = obj26.gxTpr_Esqcodigo;
         Z184EsqCodigo = obj26.gxTpr_Esqcodigo_Z;
         Z185EsqAtivoInativo = obj26.gxTpr_Esqativoinativo_Z;
         O185EsqAtivoInativo = obj26.gxTpr_Esqativoinativo_Z;
         Z450EsqDescricao = obj26.gxTpr_Esqdescricao_Z;
         O450EsqDescricao = obj26.gxTpr_Esqdescricao_Z;
         Z497EsqAmbiente = obj26.gxTpr_Esqambiente_Z;
         O497EsqAmbiente = obj26.gxTpr_Esqambiente_Z;
         Z186EsqVerSobre = obj26.gxTpr_Esqversobre_Z;
         O186EsqVerSobre = obj26.gxTpr_Esqversobre_Z;
         Z187EsqVerCFE = obj26.gxTpr_Esqvercfe_Z;
         O187EsqVerCFE = obj26.gxTpr_Esqvercfe_Z;
         Z188EsqVerConsulta = obj26.gxTpr_Esqverconsulta_Z;
         O188EsqVerConsulta = obj26.gxTpr_Esqverconsulta_Z;
         Z189EsqVerReporte = obj26.gxTpr_Esqverreporte_Z;
         O189EsqVerReporte = obj26.gxTpr_Esqverreporte_Z;
         Z559EsqVerAnulacao = obj26.gxTpr_Esqveranulacao_Z;
         Z190EsqArquivoSobre = obj26.gxTpr_Esqarquivosobre_Z;
         O190EsqArquivoSobre = obj26.gxTpr_Esqarquivosobre_Z;
         Z191EsqArquivoReporte = obj26.gxTpr_Esqarquivoreporte_Z;
         O191EsqArquivoReporte = obj26.gxTpr_Esqarquivoreporte_Z;
         Z192EsqArquivoCFE = obj26.gxTpr_Esqarquivocfe_Z;
         O192EsqArquivoCFE = obj26.gxTpr_Esqarquivocfe_Z;
         Z489EsqArquivoCAE = obj26.gxTpr_Esqarquivocae_Z;
         O489EsqArquivoCAE = obj26.gxTpr_Esqarquivocae_Z;
         Z558EsqArquivoAnulacao = obj26.gxTpr_Esqarquivoanulacao_Z;
         Z826EsqArquivoAceitacao = obj26.gxTpr_Esqarquivoaceitacao_Z;
         Z250EsqWsvCodigo = obj26.gxTpr_Esqwsvcodigo_Z;
         O250EsqWsvCodigo = obj26.gxTpr_Esqwsvcodigo_Z;
         Z515EsqWsvDescricao = obj26.gxTpr_Esqwsvdescricao_Z;
         Z1181EsqWsvDireccion = obj26.gxTpr_Esqwsvdireccion_Z;
         Z1177EsqDgiCnsWsvCodigo = obj26.gxTpr_Esqdgicnswsvcodigo_Z;
         Z1178EsqDgiCnsWsvDescricao = obj26.gxTpr_Esqdgicnswsvdescricao_Z;
         Z1182EsqDgiCnsWsvDireccion = obj26.gxTpr_Esqdgicnswsvdireccion_Z;
         Z465WsvAssAdmin = obj26.gxTpr_Wsvassadmin_Z;
         O465WsvAssAdmin = obj26.gxTpr_Wsvassadmin_Z;
         Z516WsvAssAdminDescricao = obj26.gxTpr_Wsvassadmindescricao_Z;
         Z466WsvAssGestao = obj26.gxTpr_Wsvassgestao_Z;
         O466WsvAssGestao = obj26.gxTpr_Wsvassgestao_Z;
         Z517WsvAssGestaoDescricao = obj26.gxTpr_Wsvassgestaodescricao_Z;
         Z467WsvAssFirma = obj26.gxTpr_Wsvassfirma_Z;
         O467WsvAssFirma = obj26.gxTpr_Wsvassfirma_Z;
         Z518WsvAssFirmaDescricao = obj26.gxTpr_Wsvassfirmadescricao_Z;
         Z1366EsqDgiCnRWsvCodigo = obj26.gxTpr_Esqdgicnrwsvcodigo_Z;
         // Convert.ToBoolean gives false for 0 and true for any other short. For example, an _N of
         // 1 sets the flag to true.
         n1181EsqWsvDireccion = (bool)(Convert.ToBoolean(obj26.gxTpr_Esqwsvdireccion_N));
         n1177EsqDgiCnsWsvCodigo = (bool)(Convert.ToBoolean(obj26.gxTpr_Esqdgicnswsvcodigo_N));
         n1182EsqDgiCnsWsvDireccion = (bool)(Convert.ToBoolean(obj26.gxTpr_Esqdgicnswsvdireccion_N));
         n465WsvAssAdmin = (bool)(Convert.ToBoolean(obj26.gxTpr_Wsvassadmin_N));
         n466WsvAssGestao = (bool)(Convert.ToBoolean(obj26.gxTpr_Wsvassgestao_N));
         n467WsvAssFirma = (bool)(Convert.ToBoolean(obj26.gxTpr_Wsvassfirma_N));
         n1366EsqDgiCnRWsvCodigo = (bool)(Convert.ToBoolean(obj26.gxTpr_Esqdgicnrwsvcodigo_N));
         Gx_mode = obj26.gxTpr_Mode;
      }

      /// <summary>
      /// Loads the row whose key is obj[0] into the bound SDT. The row is read with cursor 21 and
      /// the caller's message list is restored at the end. When no row exists, the SDT receives
      /// blanked fields with mode INS, and a PrimaryKeyNotFound error is left in LclMsgLst.
      /// </summary>
      public void LoadKey( Object[] obj )
      {
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         A184EsqCodigo = (long)getParm(obj,0);
         AnyError = 0;
         // Here the list is cleared after the swap, so it is LclMsgLst that starts empty.
         context.GX_msglist.removeAllItems();
         InitializeNonKey0B26( ) ;
         ScanKeyStart0B26( ) ;
         if ( RcdFound26 == 0 )
         {
            Gx_mode = "INS";
         }
         else
         {
            // A found row switches to UPD, and its key and old values become the baseline for the
            // next Save.
            Gx_mode = "UPD";
            Z184EsqCodigo = A184EsqCodigo;
            O189EsqVerReporte = A189EsqVerReporte;
            O188EsqVerConsulta = A188EsqVerConsulta;
            O187EsqVerCFE = A187EsqVerCFE;
            O186EsqVerSobre = A186EsqVerSobre;
            O185EsqAtivoInativo = A185EsqAtivoInativo;
            O450EsqDescricao = A450EsqDescricao;
            O497EsqAmbiente = A497EsqAmbiente;
            O190EsqArquivoSobre = A190EsqArquivoSobre;
            O191EsqArquivoReporte = A191EsqArquivoReporte;
            O192EsqArquivoCFE = A192EsqArquivoCFE;
            O489EsqArquivoCAE = A489EsqArquivoCAE;
            O250EsqWsvCodigo = A250EsqWsvCodigo;
            O465WsvAssAdmin = A465WsvAssAdmin;
            n465WsvAssAdmin = false;
            O466WsvAssGestao = A466WsvAssGestao;
            n466WsvAssGestao = false;
            O467WsvAssFirma = A467WsvAssFirma;
            n467WsvAssFirma = false;
         }
         // Snapshots the loaded values, key included, into the Z-prefixed fields for the later
         // concurrency comparison.
         ZM0B26( -23) ;
         OnLoadActions0B26( ) ;
         AddRow0B26( ) ;
         ScanKeyEnd0B26( ) ;
         // The error is recorded after AddRow0B26, so the SDT has already been overwritten by the
         // time the caller learns the key was not found.
         if ( RcdFound26 == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_keynfound", ""), "PrimaryKeyNotFound", 1, "");
            AnyError = 1;
         }
         // The caller's list comes back. The messages stay in LclMsgLst, where GetMessages returns
         // them.
         context.GX_msglist = BackMsgLst;
      }

      /// <summary>
      /// Like LoadKey, but the key and every other value come from the bound SDT, and
      /// InitializeNonKey0B26 is not called. When no row exists, the SDT's own non-key values are
      /// written back with mode INS.
      /// </summary>
      public void Load( )
      {
         AnyError = 0;
         // The clearing happens before the swap, so it empties the list that was current on entry
         // rather than LclMsgLst.
         context.GX_msglist.removeAllItems();
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         RowToVars26( bcTNUC008, 0) ;
         ScanKeyStart0B26( ) ;
         if ( RcdFound26 == 0 )
         {
            Gx_mode = "INS";
         }
         else
         {
            Gx_mode = "UPD";
            Z184EsqCodigo = A184EsqCodigo;
            O189EsqVerReporte = A189EsqVerReporte;
            O188EsqVerConsulta = A188EsqVerConsulta;
            O187EsqVerCFE = A187EsqVerCFE;
            O186EsqVerSobre = A186EsqVerSobre;
            O185EsqAtivoInativo = A185EsqAtivoInativo;
            O450EsqDescricao = A450EsqDescricao;
            O497EsqAmbiente = A497EsqAmbiente;
            O190EsqArquivoSobre = A190EsqArquivoSobre;
            O191EsqArquivoReporte = A191EsqArquivoReporte;
            O192EsqArquivoCFE = A192EsqArquivoCFE;
            O489EsqArquivoCAE = A489EsqArquivoCAE;
            O250EsqWsvCodigo = A250EsqWsvCodigo;
            O465WsvAssAdmin = A465WsvAssAdmin;
            n465WsvAssAdmin = false;
            O466WsvAssGestao = A466WsvAssGestao;
            n466WsvAssGestao = false;
            O467WsvAssFirma = A467WsvAssFirma;
            n467WsvAssFirma = false;
         }
         ZM0B26( -23) ;
         OnLoadActions0B26( ) ;
         AddRow0B26( ) ;
         ScanKeyEnd0B26( ) ;
         if ( RcdFound26 == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_keynfound", ""), "PrimaryKeyNotFound", 1, "");
            AnyError = 1;
         }
         context.GX_msglist = BackMsgLst;
      }

      /// <summary>
      /// Chooses the write from the mode and whether the current key exists. INS inserts. When the
      /// row exists: a changed key is rejected, DLT deletes, and anything else updates. When it is
      /// missing: DLT is rejected, and a changed key under UPD is rejected while other modes
      /// insert. An unchanged key under UPD reports the row as deleted, and other modes insert. For
      /// example, mode UPD with key 5 and Z key 5, but no stored row, yields GXM_recdeleted.
      /// </summary>
      protected void SaveImpl( )
      {
         GetKey0B26( ) ;
         if ( IsIns( ) )
         {
            /* Insert record */
            Insert0B26( ) ;
         }
         else
         {
            if ( RcdFound26 == 1 )
            {
               // The key differs from the one that was loaded. It is put back, and nothing is
               // written.
               if ( A184EsqCodigo != Z184EsqCodigo )
               {
                  A184EsqCodigo = Z184EsqCodigo;
                  GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "");
                  AnyError = 1;
               }
               else
               {
                  if ( IsDlt( ) )
                  {
                     delete( ) ;
                     // Delete posts its result here. The call at the end of this method then finds
                     // trnEnded at 0 and only clears the text.
                     AfterTrn( ) ;
                  }
                  else
                  {
                     Gx_mode = "UPD";
                     /* Update record */
                     Update0B26( ) ;
                  }
               }
            }
            else
            {
               if ( IsDlt( ) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "");
                  AnyError = 1;
               }
               else
               {
                  if ( A184EsqCodigo != Z184EsqCodigo )
                  {
                     if ( IsUpd( ) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "DuplicatePrimaryKey", 1, "");
                        AnyError = 1;
                     }
                     else
                     {
                        Gx_mode = "INS";
                        /* Insert record */
                        Insert0B26( ) ;
                     }
                  }
                  else
                  {
                     if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "");
                        AnyError = 1;
                     }
                     else
                     {
                        Gx_mode = "INS";
                        /* Insert record */
                        Insert0B26( ) ;
                     }
                  }
               }
            }
         }
         AfterTrn( ) ;
      }

      /// <summary>
      /// Runs SaveImpl on the bound SDT, then writes the outcome back to it, including mode,
      /// reloaded values and snapshots. Success is read afterwards through Errors.
      /// </summary>
      public void Save( )
      {
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         RowToVars26( bcTNUC008, 1) ;
         SaveImpl( ) ;
         VarsToRow26( bcTNUC008) ;
         context.GX_msglist = BackMsgLst;
      }

      /// <summary>
      /// Forces an insert whatever mode the SDT carries. After success, AfterTrn switches the mode
      /// to UPD before VarsToRow26, so the SDT comes back ready for an update. The result is true
      /// only when AnyError is 0.
      /// </summary>
      public bool Insert( )
      {
         bool result ;
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         RowToVars26( bcTNUC008, 1) ;
         Gx_mode = "INS";
         /* Insert record */
         Insert0B26( ) ;
         AfterTrn( ) ;
         VarsToRow26( bcTNUC008) ;
         context.GX_msglist = BackMsgLst;
         result = (AnyError==0) ;
         return result ;
      }

      /// <summary>
      /// In UPD mode it simply saves. In any other mode it loads the stored row into a second
      /// SdtTNUC008 and applies the bound SDT's values with UpdateDirties. It then saves that
      /// second object and copies it back into the bound SDT.
      /// </summary>
      protected void UpdateImpl( )
      {
         if ( IsUpd( ) )
         {
            SaveImpl( ) ;
            VarsToRow26( bcTNUC008) ;
         }
         else
         {
            SdtTNUC008 auxBC = new SdtTNUC008(context) ;
            IGxSilentTrn auxTrn ;
            auxTrn = auxBC.getTransaction() ;
            auxBC.Load(A184EsqCodigo);
            // The merge and save happen only when the auxiliary load succeeded. A missing key
            // leaves the bound SDT untouched.
            if ( auxTrn.Errors() == 0 )
            {
               auxBC.UpdateDirties(bcTNUC008);
               auxBC.Save();
               ((GxUserType)(bcTNUC008)).Copy((GxUserType)(auxBC));
            }
            // Takes over the auxiliary object's messages and error state. Because LclMsgLst now
            // refers to that list, GetMessages reports what the auxiliary save produced.
            LclMsgLst = auxTrn.GetMessages();
            AnyError = (short)(auxTrn.Errors());
            context.GX_msglist = LclMsgLst;
            if ( auxTrn.Errors() == 0 )
            {
               Gx_mode = auxTrn.GetMode();
               AfterTrn( ) ;
            }
         }
      }

      /// <summary>
      /// Copies the SDT into the fields and runs UpdateImpl, returning true only when AnyError is
      /// 0. The caller's message list is restored before returning.
      /// </summary>
      public bool Update( )
      {
         bool result ;
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         RowToVars26( bcTNUC008, 1) ;
         UpdateImpl( ) ;
         context.GX_msglist = BackMsgLst;
         result = (AnyError==0) ;
         return result ;
      }

      /// <summary>
      /// Tries an insert first. If it fails only because the key already exists, it clears the
      /// messages and updates instead. Gx_mode is still INS at that point, so UpdateImpl takes the
      /// path that loads the stored row and merges the SDT into it. Validation failures never reach
      /// the write, so they keep the insert failure and just copy the fields back.
      /// </summary>
      public bool InsertOrUpdate( )
      {
         bool result ;
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         RowToVars26( bcTNUC008, 1) ;
         Gx_mode = "INS";
         Insert0B26( ) ;
         if ( AnyError == 1 )
         {
            // Only the message item at position 1 is inspected, for the DuplicatePrimaryKey code
            // that Insert0B26 adds when its write reports status 1.
            if ( StringUtil.StrCmp(context.GX_msglist.getItemValue(1), "DuplicatePrimaryKey") == 0 )
            {
               AnyError = 0;
               context.GX_msglist.removeAllItems();
               UpdateImpl( ) ;
            }
            else
            {
               VarsToRow26( bcTNUC008) ;
            }
         }
         else
         {
            // On a successful insert, AfterTrn switches to UPD before the fields go back to the
            // SDT.
            AfterTrn( ) ;
            VarsToRow26( bcTNUC008) ;
         }
         context.GX_msglist = BackMsgLst;
         result = (AnyError==0) ;
         return result ;
      }

      /// <summary>
      /// Runs the same decision as SaveImpl, but through the check methods, so only validation
      /// happens. The chosen mode and any lookup descriptions are still copied back to the SDT.
      /// RcdFound26 from GetKey0B26 and the key comparison with Z184EsqCodigo pick insert, update
      /// or delete validation, as in SaveImpl.
      /// </summary>
      public void Check( )
      {
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         RowToVars26( bcTNUC008, 0) ;
         GetKey0B26( ) ;
         if ( RcdFound26 == 1 )
         {
            if ( IsIns( ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
               AnyError = 1;
            }
            else
            {
               // The key was changed after loading. It is restored and reported with the
               // DuplicatePrimaryKey code, whereas SaveImpl uses CandidateKeyNotFound for the same
               // case.
               if ( A184EsqCodigo != Z184EsqCodigo )
               {
                  A184EsqCodigo = Z184EsqCodigo;
                  GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "DuplicatePrimaryKey", 1, "");
                  AnyError = 1;
               }
               else
               {
                  if ( IsDlt( ) )
                  {
                     delete_Check( ) ;
                  }
                  else
                  {
                     Gx_mode = "UPD";
                     update_Check( ) ;
                  }
               }
            }
         }
         else
         {
            if ( A184EsqCodigo != Z184EsqCodigo )
            {
               Gx_mode = "INS";
               insert_Check( ) ;
            }
            else
            {
               if ( IsUpd( ) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "");
                  AnyError = 1;
               }
               else
               {
                  Gx_mode = "INS";
                  insert_Check( ) ;
               }
            }
         }
         // Closes the load and delete-lookup cursors, then rolls back the data stores for this
         // object so no work done during the check is kept.
         pr_default.close(1);
         pr_default.close(13);
         pr_default.close(15);
         pr_default.close(16);
         pr_default.close(17);
         pr_default.close(14);
         context.RollbackDataStores("tnuc008_bc",pr_default);
         VarsToRow26( bcTNUC008) ;
         context.GX_msglist = BackMsgLst;
      }

      /// <summary>
      /// Collapses AnyError into 0 or 1 for the interface.
      /// </summary>
      public int Errors( )
      {
         if ( AnyError == 0 )
         {
            return 0 ;
         }
         return 1 ;
      }

      public GeneXus.Application.msglist GetMessages( )
      {
         return LclMsgLst ;
      }

      /// <summary>
      /// Reads the mode from the bound SDT and overwrites the field with it, so the SDT is treated
      /// as the source of the mode.
      /// </summary>
      public string GetMode( )
      {
         Gx_mode = bcTNUC008.gxTpr_Mode;
         return Gx_mode ;
      }

      /// <summary>
      /// Sets the mode in the field and in the bound SDT together, keeping both in step.
      /// </summary>
      public void SetMode( string lMode )
      {
         Gx_mode = lMode;
         bcTNUC008.gxTpr_Mode = Gx_mode;
      }

      /// <summary>
      /// Binds a new SDT and syncs it in the direction sdtToBc gives. A value of 1 runs
      /// VarsToRow26, copying this object's fields into the SDT. Any other value runs RowToVars26,
      /// copying the SDT into the fields. Rebinding the same SDT copies nothing. In both branches
      /// an empty mode on the SDT is replaced by INS.
      /// </summary>
      public void SetSDT( GeneXus.Utils.GxSilentTrnSdt sdt ,
                          short sdtToBc )
      {
         if ( sdt != bcTNUC008 )
         {
            bcTNUC008 = (SdtTNUC008)(sdt);
            if ( StringUtil.StrCmp(bcTNUC008.gxTpr_Mode, "") == 0 )
            {
               bcTNUC008.gxTpr_Mode = "INS";
            }
            if ( sdtToBc == 1 )
            {
               VarsToRow26( bcTNUC008) ;
            }
            else
            {
               RowToVars26( bcTNUC008, 1) ;
            }
         }
         else
         {
            if ( StringUtil.StrCmp(bcTNUC008.gxTpr_Mode, "") == 0 )
            {
               bcTNUC008.gxTpr_Mode = "INS";
            }
         }
      }

      /// <summary>
      /// Copies the bound SDT into the fields again, for example after the caller edited it
      /// directly.
      /// </summary>
      public void ReloadFromSDT( )
      {
         RowToVars26( bcTNUC008, 1) ;
      }

      public void ForceCommitOnExit( )
      {
      }

      public SdtTNUC008 TNUC008_BC
      {
         get {
            return bcTNUC008 ;
         }

      }

      /// <summary>
      /// Web entry point. It only builds the cursors and buffers, since createObjects is empty.
      /// </summary>
      public override void webExecute( )
      {
         createObjects();
         initialize();
      }

      public bool isMasterPage( )
      {
         return false;
      }

      protected override void createObjects( )
      {
      }

      protected void Process( )
      {
      }

      /// <summary>
      /// Closes this object's open cursors. Connections are closed only by an instance built with
      /// its own context, where IsMain is true.
      /// </summary>
      public override void cleanup( )
      {
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      /// <summary>
      /// Closes cursor indexes 1, 13, 14, 15, 16 and 17, the same set Check closes before rolling
      /// back.
      /// </summary>
      protected override void CloseCursors( )
      {
         pr_default.close(1);
         pr_default.close(13);
         pr_default.close(15);
         pr_default.close(16);
         pr_default.close(17);
         pr_default.close(14);
      }

      /// <summary>
      /// Resets every string field and allocates a one-element buffer for each selected column,
      /// because every read takes element [0]. The pr_default table is positional: entry n holds
      /// the buffers filled by cursor index n. For example, entry 8 holds the BC000B10 arrays that
      /// Load0B26 reads after execute(8). Entries 10, 11 and 12 are empty because the insert,
      /// update and delete return no columns.
      /// </summary>
      public override void initialize( )
      {
         Gx_mode = "";
         endTrnMsgTxt = "";
         endTrnMsgCod = "";
         Z185EsqAtivoInativo = "";
         A185EsqAtivoInativo = "";
         Z450EsqDescricao = "";
         A450EsqDescricao = "";
         Z190EsqArquivoSobre = "";
         A190EsqArquivoSobre = "";
         Z191EsqArquivoReporte = "";
         A191EsqArquivoReporte = "";
         Z192EsqArquivoCFE = "";
         A192EsqArquivoCFE = "";
         Z489EsqArquivoCAE = "";
         A489EsqArquivoCAE = "";
         Z558EsqArquivoAnulacao = "";
         A558EsqArquivoAnulacao = "";
         Z826EsqArquivoAceitacao = "";
         A826EsqArquivoAceitacao = "";
         Z515EsqWsvDescricao = "";
         A515EsqWsvDescricao = "";
         Z1181EsqWsvDireccion = "";
         A1181EsqWsvDireccion = "";
         Z516WsvAssAdminDescricao = "";
         A516WsvAssAdminDescricao = "";
         Z517WsvAssGestaoDescricao = "";
         A517WsvAssGestaoDescricao = "";
         Z518WsvAssFirmaDescricao = "";
         A518WsvAssFirmaDescricao = "";
         Z1178EsqDgiCnsWsvDescricao = "";
         A1178EsqDgiCnsWsvDescricao = "";
         Z1182EsqDgiCnsWsvDireccion = "";
         A1182EsqDgiCnsWsvDireccion = "";
         AV19Pgmname = "";
         BC000B10_A184EsqCodigo = new long[1] ;
         BC000B10_A187EsqVerCFE = new decimal[1] ;
         BC000B10_A185EsqAtivoInativo = new string[] {""} ;
         BC000B10_A450EsqDescricao = new string[] {""} ;
         BC000B10_A497EsqAmbiente = new short[1] ;
         BC000B10_A186EsqVerSobre = new decimal[1] ;
         BC000B10_A188EsqVerConsulta = new decimal[1] ;
         BC000B10_A189EsqVerReporte = new decimal[1] ;
         BC000B10_A559EsqVerAnulacao = new decimal[1] ;
         BC000B10_A190EsqArquivoSobre = new string[] {""} ;
         BC000B10_A191EsqArquivoReporte = new string[] {""} ;
         BC000B10_A192EsqArquivoCFE = new string[] {""} ;
         BC000B10_A489EsqArquivoCAE = new string[] {""} ;
         BC000B10_A558EsqArquivoAnulacao = new string[] {""} ;
         BC000B10_A826EsqArquivoAceitacao = new string[] {""} ;
         BC000B10_A515EsqWsvDescricao = new string[] {""} ;
         BC000B10_A1181EsqWsvDireccion = new string[] {""} ;
         BC000B10_n1181EsqWsvDireccion = new bool[] {false} ;
         BC000B10_A1178EsqDgiCnsWsvDescricao = new string[] {""} ;
         BC000B10_A1182EsqDgiCnsWsvDireccion = new string[] {""} ;
         BC000B10_n1182EsqDgiCnsWsvDireccion = new bool[] {false} ;
         BC000B10_A516WsvAssAdminDescricao = new string[] {""} ;
         BC000B10_A517WsvAssGestaoDescricao = new string[] {""} ;
         BC000B10_A518WsvAssFirmaDescricao = new string[] {""} ;
         BC000B10_A250EsqWsvCodigo = new long[1] ;
         BC000B10_A465WsvAssAdmin = new long[1] ;
         BC000B10_n465WsvAssAdmin = new bool[] {false} ;
         BC000B10_A466WsvAssGestao = new long[1] ;
         BC000B10_n466WsvAssGestao = new bool[] {false} ;
         BC000B10_A467WsvAssFirma = new long[1] ;
         BC000B10_n467WsvAssFirma = new bool[] {false} ;
         BC000B10_A1177EsqDgiCnsWsvCodigo = new long[1] ;
         BC000B10_n1177EsqDgiCnsWsvCodigo = new bool[] {false} ;
         BC000B10_A1366EsqDgiCnRWsvCodigo = new long[1] ;
         BC000B10_n1366EsqDgiCnRWsvCodigo = new bool[] {false} ;
         BC000B4_A515EsqWsvDescricao = new string[] {""} ;
         BC000B4_A1181EsqWsvDireccion = new string[] {""} ;
         BC000B4_n1181EsqWsvDireccion = new bool[] {false} ;
         BC000B8_A1178EsqDgiCnsWsvDescricao = new string[] {""} ;
         BC000B8_A1182EsqDgiCnsWsvDireccion = new string[] {""} ;
         BC000B8_n1182EsqDgiCnsWsvDireccion = new bool[] {false} ;
         BC000B5_A516WsvAssAdminDescricao = new string[] {""} ;
         BC000B6_A517WsvAssGestaoDescricao = new string[] {""} ;
         BC000B7_A518WsvAssFirmaDescricao = new string[] {""} ;
         BC000B9_A1366EsqDgiCnRWsvCodigo = new long[1] ;
         BC000B9_n1366EsqDgiCnRWsvCodigo = new bool[] {false} ;
         BC000B11_A184EsqCodigo = new long[1] ;
         BC000B3_A184EsqCodigo = new long[1] ;
         BC000B3_A187EsqVerCFE = new decimal[1] ;
         BC000B3_A185EsqAtivoInativo = new string[] {""} ;
         BC000B3_A450EsqDescricao = new string[] {""} ;
         BC000B3_A497EsqAmbiente = new short[1] ;
         BC000B3_A186EsqVerSobre = new decimal[1] ;
         BC000B3_A188EsqVerConsulta = new decimal[1] ;
         BC000B3_A189EsqVerReporte = new decimal[1] ;
         BC000B3_A559EsqVerAnulacao = new decimal[1] ;
         BC000B3_A190EsqArquivoSobre = new string[] {""} ;
         BC000B3_A191EsqArquivoReporte = new string[] {""} ;
         BC000B3_A192EsqArquivoCFE = new string[] {""} ;
         BC000B3_A489EsqArquivoCAE = new string[] {""} ;
         BC000B3_A558EsqArquivoAnulacao = new string[] {""} ;
         BC000B3_A826EsqArquivoAceitacao = new string[] {""} ;
         BC000B3_A250EsqWsvCodigo = new long[1] ;
         BC000B3_A465WsvAssAdmin = new long[1] ;
         BC000B3_n465WsvAssAdmin = new bool[] {false} ;
         BC000B3_A466WsvAssGestao = new long[1] ;
         BC000B3_n466WsvAssGestao = new bool[] {false} ;
         BC000B3_A467WsvAssFirma = new long[1] ;
         BC000B3_n467WsvAssFirma = new bool[] {false} ;
         BC000B3_A1177EsqDgiCnsWsvCodigo = new long[1] ;
         BC000B3_n1177EsqDgiCnsWsvCodigo = new bool[] {false} ;
         BC000B3_A1366EsqDgiCnRWsvCodigo = new long[1] ;
         BC000B3_n1366EsqDgiCnRWsvCodigo = new bool[] {false} ;
         O185EsqAtivoInativo = "";
         O450EsqDescricao = "";
         O190EsqArquivoSobre = "";
         O191EsqArquivoReporte = "";
         O192EsqArquivoCFE = "";
         O489EsqArquivoCAE = "";
         sMode26 = "";
         BC000B2_A184EsqCodigo = new long[1] ;
         BC000B2_A187EsqVerCFE = new decimal[1] ;
         BC000B2_A185EsqAtivoInativo = new string[] {""} ;
         BC000B2_A450EsqDescricao = new string[] {""} ;
         BC000B2_A497EsqAmbiente = new short[1] ;
         BC000B2_A186EsqVerSobre = new decimal[1] ;
         BC000B2_A188EsqVerConsulta = new decimal[1] ;
         BC000B2_A189EsqVerReporte = new decimal[1] ;
         BC000B2_A559EsqVerAnulacao = new decimal[1] ;
         BC000B2_A190EsqArquivoSobre = new string[] {""} ;
         BC000B2_A191EsqArquivoReporte = new string[] {""} ;
         BC000B2_A192EsqArquivoCFE = new string[] {""} ;
         BC000B2_A489EsqArquivoCAE = new string[] {""} ;
         BC000B2_A558EsqArquivoAnulacao = new string[] {""} ;
         BC000B2_A826EsqArquivoAceitacao = new string[] {""} ;
         BC000B2_A250EsqWsvCodigo = new long[1] ;
         BC000B2_A465WsvAssAdmin = new long[1] ;
         BC000B2_n465WsvAssAdmin = new bool[] {false} ;
         BC000B2_A466WsvAssGestao = new long[1] ;
         BC000B2_n466WsvAssGestao = new bool[] {false} ;
         BC000B2_A467WsvAssFirma = new long[1] ;
         BC000B2_n467WsvAssFirma = new bool[] {false} ;
         BC000B2_A1177EsqDgiCnsWsvCodigo = new long[1] ;
         BC000B2_n1177EsqDgiCnsWsvCodigo = new bool[] {false} ;
         BC000B2_A1366EsqDgiCnRWsvCodigo = new long[1] ;
         BC000B2_n1366EsqDgiCnRWsvCodigo = new bool[] {false} ;
         BC000B15_A515EsqWsvDescricao = new string[] {""} ;
         BC000B15_A1181EsqWsvDireccion = new string[] {""} ;
         BC000B15_n1181EsqWsvDireccion = new bool[] {false} ;
         BC000B16_A1178EsqDgiCnsWsvDescricao = new string[] {""} ;
         BC000B16_A1182EsqDgiCnsWsvDireccion = new string[] {""} ;
         BC000B16_n1182EsqDgiCnsWsvDireccion = new bool[] {false} ;
         BC000B17_A516WsvAssAdminDescricao = new string[] {""} ;
         BC000B18_A517WsvAssGestaoDescricao = new string[] {""} ;
         BC000B19_A518WsvAssFirmaDescricao = new string[] {""} ;
         BC000B20_A156EmpRuc = new string[] {""} ;
         BC000B21_A184EsqCodigo = new long[1] ;
         BC000B21_A227CamCodigo = new long[1] ;
         BC000B22_A184EsqCodigo = new long[1] ;
         BC000B22_A247EsqRegCodigo = new long[1] ;
         BC000B23_A184EsqCodigo = new long[1] ;
         BC000B23_A187EsqVerCFE = new decimal[1] ;
         BC000B23_A185EsqAtivoInativo = new string[] {""} ;
         BC000B23_A450EsqDescricao = new string[] {""} ;
         BC000B23_A497EsqAmbiente = new short[1] ;
         BC000B23_A186EsqVerSobre = new decimal[1] ;
         BC000B23_A188EsqVerConsulta = new decimal[1] ;
         BC000B23_A189EsqVerReporte = new decimal[1] ;
         BC000B23_A559EsqVerAnulacao = new decimal[1] ;
         BC000B23_A190EsqArquivoSobre = new string[] {""} ;
         BC000B23_A191EsqArquivoReporte = new string[] {""} ;
         BC000B23_A192EsqArquivoCFE = new string[] {""} ;
         BC000B23_A489EsqArquivoCAE = new string[] {""} ;
         BC000B23_A558EsqArquivoAnulacao = new string[] {""} ;
         BC000B23_A826EsqArquivoAceitacao = new string[] {""} ;
         BC000B23_A515EsqWsvDescricao = new string[] {""} ;
         BC000B23_A1181EsqWsvDireccion = new string[] {""} ;
         BC000B23_n1181EsqWsvDireccion = new bool[] {false} ;
         BC000B23_A1178EsqDgiCnsWsvDescricao = new string[] {""} ;
         BC000B23_A1182EsqDgiCnsWsvDireccion = new string[] {""} ;
         BC000B23_n1182EsqDgiCnsWsvDireccion = new bool[] {false} ;
         BC000B23_A516WsvAssAdminDescricao = new string[] {""} ;
         BC000B23_A517WsvAssGestaoDescricao = new string[] {""} ;
         BC000B23_A518WsvAssFirmaDescricao = new string[] {""} ;
         BC000B23_A250EsqWsvCodigo = new long[1] ;
         BC000B23_A465WsvAssAdmin = new long[1] ;
         BC000B23_n465WsvAssAdmin = new bool[] {false} ;
         BC000B23_A466WsvAssGestao = new long[1] ;
         BC000B23_n466WsvAssGestao = new bool[] {false} ;
         BC000B23_A467WsvAssFirma = new long[1] ;
         BC000B23_n467WsvAssFirma = new bool[] {false} ;
         BC000B23_A1177EsqDgiCnsWsvCodigo = new long[1] ;
         BC000B23_n1177EsqDgiCnsWsvCodigo = new bool[] {false} ;
         BC000B23_A1366EsqDgiCnRWsvCodigo = new long[1] ;
         BC000B23_n1366EsqDgiCnRWsvCodigo = new bool[] {false} ;
         BackMsgLst = new GeneXus.Application.msglist();
         LclMsgLst = new GeneXus.Application.msglist();
         // The Logs store gets a provider with no cursor buffers, and nothing in this class
         // executes on it.
         pr_logs = new GeneXus.Data.NTier.DataStoreProvider(context, new tnuc008_bc__logs(),
            new Object[][] {
            }
         );
         pr_default = new GeneXus.Data.NTier.DataStoreProvider(context, new tnuc008_bc__default(),
            new Object[][]{
                new Object[] {
               BC000B2_A184EsqCodigo, BC000B2_A187EsqVerCFE, BC000B2_A185EsqAtivoInativo, BC000B2_A450EsqDescricao, BC000B2_A497EsqAmbiente, BC000B2_A186EsqVerSobre, BC000B2_A188EsqVerConsulta, BC000B2_A189EsqVerReporte, BC000B2_A559EsqVerAnulacao, BC000B2_A190EsqArquivoSobre,
               BC000B2_A191EsqArquivoReporte, BC000B2_A192EsqArquivoCFE, BC000B2_A489EsqArquivoCAE, BC000B2_A558EsqArquivoAnulacao, BC000B2_A826EsqArquivoAceitacao, BC000B2_A250EsqWsvCodigo, BC000B2_A465WsvAssAdmin, BC000B2_n465WsvAssAdmin, BC000B2_A466WsvAssGestao, BC000B2_n466WsvAssGestao,
               BC000B2_A467WsvAssFirma, BC000B2_n467WsvAssFirma, BC000B2_A1177EsqDgiCnsWsvCodigo, BC000B2_n1177EsqDgiCnsWsvCodigo, BC000B2_A1366EsqDgiCnRWsvCodigo, BC000B2_n1366EsqDgiCnRWsvCodigo
               }
               , new Object[] {
               BC000B3_A184EsqCodigo, BC000B3_A187EsqVerCFE, BC000B3_A185EsqAtivoInativo, BC000B3_A450EsqDescricao, BC000B3_A497EsqAmbiente, BC000B3_A186EsqVerSobre, BC000B3_A188EsqVerConsulta, BC000B3_A189EsqVerReporte, BC000B3_A559EsqVerAnulacao, BC000B3_A190EsqArquivoSobre,
               BC000B3_A191EsqArquivoReporte, BC000B3_A192EsqArquivoCFE, BC000B3_A489EsqArquivoCAE, BC000B3_A558EsqArquivoAnulacao, BC000B3_A826EsqArquivoAceitacao, BC000B3_A250EsqWsvCodigo, BC000B3_A465WsvAssAdmin, BC000B3_n465WsvAssAdmin, BC000B3_A466WsvAssGestao, BC000B3_n466WsvAssGestao,
               BC000B3_A467WsvAssFirma, BC000B3_n467WsvAssFirma, BC000B3_A1177EsqDgiCnsWsvCodigo, BC000B3_n1177EsqDgiCnsWsvCodigo, BC000B3_A1366EsqDgiCnRWsvCodigo, BC000B3_n1366EsqDgiCnRWsvCodigo
               }
               , new Object[] {
               BC000B4_A515EsqWsvDescricao, BC000B4_A1181EsqWsvDireccion, BC000B4_n1181EsqWsvDireccion
               }
               , new Object[] {
               BC000B5_A516WsvAssAdminDescricao
               }
               , new Object[] {
               BC000B6_A517WsvAssGestaoDescricao
               }
               , new Object[] {
               BC000B7_A518WsvAssFirmaDescricao
               }
               , new Object[] {
               BC000B8_A1178EsqDgiCnsWsvDescricao, BC000B8_A1182EsqDgiCnsWsvDireccion, BC000B8_n1182EsqDgiCnsWsvDireccion
               }
               , new Object[] {
               BC000B9_A1366EsqDgiCnRWsvCodigo
               }
               , new Object[] {
               BC000B10_A184EsqCodigo, BC000B10_A187EsqVerCFE, BC000B10_A185EsqAtivoInativo, BC000B10_A450EsqDescricao, BC000B10_A497EsqAmbiente, BC000B10_A186EsqVerSobre, BC000B10_A188EsqVerConsulta, BC000B10_A189EsqVerReporte, BC000B10_A559EsqVerAnulacao, BC000B10_A190EsqArquivoSobre,
               BC000B10_A191EsqArquivoReporte, BC000B10_A192EsqArquivoCFE, BC000B10_A489EsqArquivoCAE, BC000B10_A558EsqArquivoAnulacao, BC000B10_A826EsqArquivoAceitacao, BC000B10_A515EsqWsvDescricao, BC000B10_A1181EsqWsvDireccion, BC000B10_n1181EsqWsvDireccion, BC000B10_A1178EsqDgiCnsWsvDescricao, BC000B10_A1182EsqDgiCnsWsvDireccion,
               BC000B10_n1182EsqDgiCnsWsvDireccion, BC000B10_A516WsvAssAdminDescricao, BC000B10_A517WsvAssGestaoDescricao, BC000B10_A518WsvAssFirmaDescricao, BC000B10_A250EsqWsvCodigo, BC000B10_A465WsvAssAdmin, BC000B10_n465WsvAssAdmin, BC000B10_A466WsvAssGestao, BC000B10_n466WsvAssGestao, BC000B10_A467WsvAssFirma,
               BC000B10_n467WsvAssFirma, BC000B10_A1177EsqDgiCnsWsvCodigo, BC000B10_n1177EsqDgiCnsWsvCodigo, BC000B10_A1366EsqDgiCnRWsvCodigo, BC000B10_n1366EsqDgiCnRWsvCodigo
               }
               , new Object[] {
               BC000B11_A184EsqCodigo
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               BC000B15_A515EsqWsvDescricao, BC000B15_A1181EsqWsvDireccion, BC000B15_n1181EsqWsvDireccion
               }
               , new Object[] {
               BC000B16_A1178EsqDgiCnsWsvDescricao, BC000B16_A1182EsqDgiCnsWsvDireccion, BC000B16_n1182EsqDgiCnsWsvDireccion
               }
               , new Object[] {
               BC000B17_A516WsvAssAdminDescricao
               }
               , new Object[] {
               BC000B18_A517WsvAssGestaoDescricao
               }
               , new Object[] {
               BC000B19_A518WsvAssFirmaDescricao
               }
               , new Object[] {
               BC000B20_A156EmpRuc
               }
               , new Object[] {
               BC000B21_A184EsqCodigo, BC000B21_A227CamCodigo
               }
               , new Object[] {
               BC000B22_A184EsqCodigo, BC000B22_A247EsqRegCodigo
               }
               , new Object[] {
               BC000B23_A184EsqCodigo, BC000B23_A187EsqVerCFE, BC000B23_A185EsqAtivoInativo, BC000B23_A450EsqDescricao, BC000B23_A497EsqAmbiente, BC000B23_A186EsqVerSobre, BC000B23_A188EsqVerConsulta, BC000B23_A189EsqVerReporte, BC000B23_A559EsqVerAnulacao, BC000B23_A190EsqArquivoSobre,
               BC000B23_A191EsqArquivoReporte, BC000B23_A192EsqArquivoCFE, BC000B23_A489EsqArquivoCAE, BC000B23_A558EsqArquivoAnulacao, BC000B23_A826EsqArquivoAceitacao, BC000B23_A515EsqWsvDescricao, BC000B23_A1181EsqWsvDireccion, BC000B23_n1181EsqWsvDireccion, BC000B23_A1178EsqDgiCnsWsvDescricao, BC000B23_A1182EsqDgiCnsWsvDireccion,
               BC000B23_n1182EsqDgiCnsWsvDireccion, BC000B23_A516WsvAssAdminDescricao, BC000B23_A517WsvAssGestaoDescricao, BC000B23_A518WsvAssFirmaDescricao, BC000B23_A250EsqWsvCodigo, BC000B23_A465WsvAssAdmin, BC000B23_n465WsvAssAdmin, BC000B23_A466WsvAssGestao, BC000B23_n466WsvAssGestao, BC000B23_A467WsvAssFirma,
               BC000B23_n467WsvAssFirma, BC000B23_A1177EsqDgiCnsWsvCodigo, BC000B23_n1177EsqDgiCnsWsvCodigo, BC000B23_A1366EsqDgiCnRWsvCodigo, BC000B23_n1366EsqDgiCnRWsvCodigo
               }
            }
         );
         // Sets the program name here and again through standaloneNotModal, since INITTRN does
         // nothing.
         AV19Pgmname = "TNUC008_BC";
         INITTRN();
         standaloneNotModal( ) ;
      }

      /// <summary>
      /// Explicit IGxSilentTrn context property, reading and replacing the context this object
      /// works with.
      /// </summary>
      GeneXus.Application.IGxContext GeneXus.Utils.IGxSilentTrn.context
      {
         get {
            return context ;
         }

         set {
            context = value;
         }

      }

      /// <summary>
      /// 0 or 1. Each public entry point resets it, every step tests it before continuing, and
      /// Errors reports it.
      /// </summary>
      private short AnyError ;
      private short Z497EsqAmbiente ;
      private short A497EsqAmbiente ;
      /// <summary>
      /// 1 when the last key lookup or scan found a row, 0 otherwise. It steers the insert, update
      /// and delete choice.
      /// </summary>
      private short RcdFound26 ;
      private short O497EsqAmbiente ;
      /// <summary>
      /// Set to 1 by EndLevel0B26 after an error-free operation, and consumed and cleared by
      /// AfterTrn.
      /// </summary>
      private int trnEnded ;
      /// <summary>
      /// The key that was loaded. SaveImpl and Check compare it with A184EsqCodigo to tell a
      /// changed key from the same one.
      /// </summary>
      private long Z184EsqCodigo ;
      private long A184EsqCodigo ;
      private long Z250EsqWsvCodigo ;
      private long A250EsqWsvCodigo ;
      private long Z465WsvAssAdmin ;
      private long A465WsvAssAdmin ;
      private long Z466WsvAssGestao ;
      private long A466WsvAssGestao ;
      private long Z467WsvAssFirma ;
      private long A467WsvAssFirma ;
      private long Z1177EsqDgiCnsWsvCodigo ;
      private long A1177EsqDgiCnsWsvCodigo ;
      private long Z1366EsqDgiCnRWsvCodigo ;
      private long A1366EsqDgiCnRWsvCodigo ;
      private long O250EsqWsvCodigo ;
      private long O465WsvAssAdmin ;
      private long O466WsvAssGestao ;
      private long O467WsvAssFirma ;
      private decimal Z187EsqVerCFE ;
      private decimal A187EsqVerCFE ;
      private decimal Z186EsqVerSobre ;
      private decimal A186EsqVerSobre ;
      private decimal Z188EsqVerConsulta ;
      private decimal A188EsqVerConsulta ;
      private decimal Z189EsqVerReporte ;
      private decimal A189EsqVerReporte ;
      private decimal Z559EsqVerAnulacao ;
      private decimal A559EsqVerAnulacao ;
      /// <summary>
      /// Old version values printed in BeforeUpdate0B26, filled from the O-prefixed fields by
      /// OnLoadActions0B26, CheckExtendedTable0B26 and OnDeleteControls0B26.
      /// </summary>
      private decimal AV14OldEsqVerSobre ;
      private decimal O186EsqVerSobre ;
      private decimal AV15OldEsqVerCFE ;
      private decimal O187EsqVerCFE ;
      private decimal AV16OldEsqVerConsulta ;
      private decimal O188EsqVerConsulta ;
      private decimal AV17OldEsqVerReporte ;
      private decimal O189EsqVerReporte ;
      /// <summary>
      /// One of INS, UPD, DLT or DSP, or empty before the first use. It decides which pipeline runs
      /// and is exchanged with the SDT's mode member.
      /// </summary>
      private string Gx_mode ;
      private string endTrnMsgTxt ;
      private string endTrnMsgCod ;
      private string AV19Pgmname ;
      /// <summary>
      /// Holds the mode while a step temporarily switches to DSP or DLT, so it can be restored
      /// afterwards.
      /// </summary>
      private string sMode26 ;
      private bool n1181EsqWsvDireccion ;
      private bool n1182EsqDgiCnsWsvDireccion ;
      private bool n465WsvAssAdmin ;
      private bool n466WsvAssGestao ;
      private bool n467WsvAssFirma ;
      private bool n1177EsqDgiCnsWsvCodigo ;
      private bool n1366EsqDgiCnRWsvCodigo ;
      /// <summary>
      /// Carries a detected difference across the four comparison conditions in
      /// CheckOptimisticConcurrency0B26.
      /// </summary>
      private bool Gx_longc ;
      private string Z185EsqAtivoInativo ;
      private string A185EsqAtivoInativo ;
      private string Z450EsqDescricao ;
      private string A450EsqDescricao ;
      private string Z190EsqArquivoSobre ;
      private string A190EsqArquivoSobre ;
      private string Z191EsqArquivoReporte ;
      private string A191EsqArquivoReporte ;
      private string Z192EsqArquivoCFE ;
      private string A192EsqArquivoCFE ;
      private string Z489EsqArquivoCAE ;
      private string A489EsqArquivoCAE ;
      private string Z558EsqArquivoAnulacao ;
      private string A558EsqArquivoAnulacao ;
      private string Z826EsqArquivoAceitacao ;
      private string A826EsqArquivoAceitacao ;
      private string Z515EsqWsvDescricao ;
      private string A515EsqWsvDescricao ;
      private string Z1181EsqWsvDireccion ;
      private string A1181EsqWsvDireccion ;
      private string Z516WsvAssAdminDescricao ;
      private string A516WsvAssAdminDescricao ;
      private string Z517WsvAssGestaoDescricao ;
      private string A517WsvAssGestaoDescricao ;
      private string Z518WsvAssFirmaDescricao ;
      private string A518WsvAssFirmaDescricao ;
      private string Z1178EsqDgiCnsWsvDescricao ;
      private string A1178EsqDgiCnsWsvDescricao ;
      private string Z1182EsqDgiCnsWsvDireccion ;
      private string A1182EsqDgiCnsWsvDireccion ;
      private string O185EsqAtivoInativo ;
      private string O450EsqDescricao ;
      private string O190EsqArquivoSobre ;
      private string O191EsqArquivoReporte ;
      private string O192EsqArquivoCFE ;
      private string O489EsqArquivoCAE ;
      private IGxDataStore dsLogs ;
      private IGxDataStore dsDefault ;
      /// <summary>
      /// Cursor provider for the Default store. Each execute, readNext, getStatus and close call
      /// names a cursor by its index in the table built in initialize.
      /// </summary>
      private IDataStoreProvider pr_default ;
      private long[] BC000B10_A184EsqCodigo ;
      private decimal[] BC000B10_A187EsqVerCFE ;
      private string[] BC000B10_A185EsqAtivoInativo ;
      private string[] BC000B10_A450EsqDescricao ;
      private short[] BC000B10_A497EsqAmbiente ;
      private decimal[] BC000B10_A186EsqVerSobre ;
      private decimal[] BC000B10_A188EsqVerConsulta ;
      private decimal[] BC000B10_A189EsqVerReporte ;
      private decimal[] BC000B10_A559EsqVerAnulacao ;
      private string[] BC000B10_A190EsqArquivoSobre ;
      private string[] BC000B10_A191EsqArquivoReporte ;
      private string[] BC000B10_A192EsqArquivoCFE ;
      private string[] BC000B10_A489EsqArquivoCAE ;
      private string[] BC000B10_A558EsqArquivoAnulacao ;
      private string[] BC000B10_A826EsqArquivoAceitacao ;
      private string[] BC000B10_A515EsqWsvDescricao ;
      private string[] BC000B10_A1181EsqWsvDireccion ;
      private bool[] BC000B10_n1181EsqWsvDireccion ;
      private string[] BC000B10_A1178EsqDgiCnsWsvDescricao ;
      private string[] BC000B10_A1182EsqDgiCnsWsvDireccion ;
      private bool[] BC000B10_n1182EsqDgiCnsWsvDireccion ;
      private string[] BC000B10_A516WsvAssAdminDescricao ;
      private string[] BC000B10_A517WsvAssGestaoDescricao ;
      private string[] BC000B10_A518WsvAssFirmaDescricao ;
      private long[] BC000B10_A250EsqWsvCodigo ;
      private long[] BC000B10_A465WsvAssAdmin ;
      private bool[] BC000B10_n465WsvAssAdmin ;
      private long[] BC000B10_A466WsvAssGestao ;
      private bool[] BC000B10_n466WsvAssGestao ;
      private long[] BC000B10_A467WsvAssFirma ;
      private bool[] BC000B10_n467WsvAssFirma ;
      private long[] BC000B10_A1177EsqDgiCnsWsvCodigo ;
      private bool[] BC000B10_n1177EsqDgiCnsWsvCodigo ;
      private long[] BC000B10_A1366EsqDgiCnRWsvCodigo ;
      private bool[] BC000B10_n1366EsqDgiCnRWsvCodigo ;
      private string[] BC000B4_A515EsqWsvDescricao ;
      private string[] BC000B4_A1181EsqWsvDireccion ;
      private bool[] BC000B4_n1181EsqWsvDireccion ;
      private string[] BC000B8_A1178EsqDgiCnsWsvDescricao ;
      private string[] BC000B8_A1182EsqDgiCnsWsvDireccion ;
      private bool[] BC000B8_n1182EsqDgiCnsWsvDireccion ;
      private string[] BC000B5_A516WsvAssAdminDescricao ;
      private string[] BC000B6_A517WsvAssGestaoDescricao ;
      private string[] BC000B7_A518WsvAssFirmaDescricao ;
      private long[] BC000B9_A1366EsqDgiCnRWsvCodigo ;
      private bool[] BC000B9_n1366EsqDgiCnRWsvCodigo ;
      private long[] BC000B11_A184EsqCodigo ;
      private long[] BC000B3_A184EsqCodigo ;
      private decimal[] BC000B3_A187EsqVerCFE ;
      private string[] BC000B3_A185EsqAtivoInativo ;
      private string[] BC000B3_A450EsqDescricao ;
      private short[] BC000B3_A497EsqAmbiente ;
      private decimal[] BC000B3_A186EsqVerSobre ;
      private decimal[] BC000B3_A188EsqVerConsulta ;
      private decimal[] BC000B3_A189EsqVerReporte ;
      private decimal[] BC000B3_A559EsqVerAnulacao ;
      private string[] BC000B3_A190EsqArquivoSobre ;
      private string[] BC000B3_A191EsqArquivoReporte ;
      private string[] BC000B3_A192EsqArquivoCFE ;
      private string[] BC000B3_A489EsqArquivoCAE ;
      private string[] BC000B3_A558EsqArquivoAnulacao ;
      private string[] BC000B3_A826EsqArquivoAceitacao ;
      private long[] BC000B3_A250EsqWsvCodigo ;
      private long[] BC000B3_A465WsvAssAdmin ;
      private bool[] BC000B3_n465WsvAssAdmin ;
      private long[] BC000B3_A466WsvAssGestao ;
      private bool[] BC000B3_n466WsvAssGestao ;
      private long[] BC000B3_A467WsvAssFirma ;
      private bool[] BC000B3_n467WsvAssFirma ;
      private long[] BC000B3_A1177EsqDgiCnsWsvCodigo ;
      private bool[] BC000B3_n1177EsqDgiCnsWsvCodigo ;
      private long[] BC000B3_A1366EsqDgiCnRWsvCodigo ;
      private bool[] BC000B3_n1366EsqDgiCnRWsvCodigo ;
      private long[] BC000B2_A184EsqCodigo ;
      private decimal[] BC000B2_A187EsqVerCFE ;
      private string[] BC000B2_A185EsqAtivoInativo ;
      private string[] BC000B2_A450EsqDescricao ;
      private short[] BC000B2_A497EsqAmbiente ;
      private decimal[] BC000B2_A186EsqVerSobre ;
      private decimal[] BC000B2_A188EsqVerConsulta ;
      private decimal[] BC000B2_A189EsqVerReporte ;
      private decimal[] BC000B2_A559EsqVerAnulacao ;
      private string[] BC000B2_A190EsqArquivoSobre ;
      private string[] BC000B2_A191EsqArquivoReporte ;
      private string[] BC000B2_A192EsqArquivoCFE ;
      private string[] BC000B2_A489EsqArquivoCAE ;
      private string[] BC000B2_A558EsqArquivoAnulacao ;
      private string[] BC000B2_A826EsqArquivoAceitacao ;
      private long[] BC000B2_A250EsqWsvCodigo ;
      private long[] BC000B2_A465WsvAssAdmin ;
      private bool[] BC000B2_n465WsvAssAdmin ;
      private long[] BC000B2_A466WsvAssGestao ;
      private bool[] BC000B2_n466WsvAssGestao ;
      private long[] BC000B2_A467WsvAssFirma ;
      private bool[] BC000B2_n467WsvAssFirma ;
      private long[] BC000B2_A1177EsqDgiCnsWsvCodigo ;
      private bool[] BC000B2_n1177EsqDgiCnsWsvCodigo ;
      private long[] BC000B2_A1366EsqDgiCnRWsvCodigo ;
      private bool[] BC000B2_n1366EsqDgiCnRWsvCodigo ;
      private string[] BC000B15_A515EsqWsvDescricao ;
      private string[] BC000B15_A1181EsqWsvDireccion ;
      private bool[] BC000B15_n1181EsqWsvDireccion ;
      private string[] BC000B16_A1178EsqDgiCnsWsvDescricao ;
      private string[] BC000B16_A1182EsqDgiCnsWsvDireccion ;
      private bool[] BC000B16_n1182EsqDgiCnsWsvDireccion ;
      private string[] BC000B17_A516WsvAssAdminDescricao ;
      private string[] BC000B18_A517WsvAssGestaoDescricao ;
      private string[] BC000B19_A518WsvAssFirmaDescricao ;
      private string[] BC000B20_A156EmpRuc ;
      private long[] BC000B21_A184EsqCodigo ;
      private long[] BC000B21_A227CamCodigo ;
      private long[] BC000B22_A184EsqCodigo ;
      private long[] BC000B22_A247EsqRegCodigo ;
      private long[] BC000B23_A184EsqCodigo ;
      private decimal[] BC000B23_A187EsqVerCFE ;
      private string[] BC000B23_A185EsqAtivoInativo ;
      private string[] BC000B23_A450EsqDescricao ;
      private short[] BC000B23_A497EsqAmbiente ;
      private decimal[] BC000B23_A186EsqVerSobre ;
      private decimal[] BC000B23_A188EsqVerConsulta ;
      private decimal[] BC000B23_A189EsqVerReporte ;
      private decimal[] BC000B23_A559EsqVerAnulacao ;
      private string[] BC000B23_A190EsqArquivoSobre ;
      private string[] BC000B23_A191EsqArquivoReporte ;
      private string[] BC000B23_A192EsqArquivoCFE ;
      private string[] BC000B23_A489EsqArquivoCAE ;
      private string[] BC000B23_A558EsqArquivoAnulacao ;
      private string[] BC000B23_A826EsqArquivoAceitacao ;
      private string[] BC000B23_A515EsqWsvDescricao ;
      private string[] BC000B23_A1181EsqWsvDireccion ;
      private bool[] BC000B23_n1181EsqWsvDireccion ;
      private string[] BC000B23_A1178EsqDgiCnsWsvDescricao ;
      private string[] BC000B23_A1182EsqDgiCnsWsvDireccion ;
      private bool[] BC000B23_n1182EsqDgiCnsWsvDireccion ;
      private string[] BC000B23_A516WsvAssAdminDescricao ;
      private string[] BC000B23_A517WsvAssGestaoDescricao ;
      private string[] BC000B23_A518WsvAssFirmaDescricao ;
      private long[] BC000B23_A250EsqWsvCodigo ;
      private long[] BC000B23_A465WsvAssAdmin ;
      private bool[] BC000B23_n465WsvAssAdmin ;
      private long[] BC000B23_A466WsvAssGestao ;
      private bool[] BC000B23_n466WsvAssGestao ;
      private long[] BC000B23_A467WsvAssFirma ;
      private bool[] BC000B23_n467WsvAssFirma ;
      private long[] BC000B23_A1177EsqDgiCnsWsvCodigo ;
      private bool[] BC000B23_n1177EsqDgiCnsWsvCodigo ;
      private long[] BC000B23_A1366EsqDgiCnRWsvCodigo ;
      private bool[] BC000B23_n1366EsqDgiCnRWsvCodigo ;
      /// <summary>
      /// The SDT this object reads from and writes to. It is assigned only in SetSDT and exposed
      /// through the TNUC008_BC property.
      /// </summary>
      private SdtTNUC008 bcTNUC008 ;
      /// <summary>
      /// BackMsgLst holds the caller's message list while LclMsgLst collects this object's
      /// messages. The public methods swap them in and out of the context.
      /// </summary>
      private GeneXus.Application.msglist BackMsgLst ;
      private GeneXus.Application.msglist LclMsgLst ;
      private IDataStoreProvider pr_logs ;
   }

}
