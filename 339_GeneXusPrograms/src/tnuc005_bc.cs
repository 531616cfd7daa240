/*
 * Provides a UI-less transaction over a single table keyed by EmpRuc and PerCodigo, with the
 * fields PerNome, PerWebSincronizar and PerChaveSocio. Each public entry point (Load, LoadKey,
 * Save, Insert, Update, InsertOrUpdate, Check) copies the bound SdtTNUC005 into the A-prefixed
 * fields, runs a chain of validation and write steps over numbered cursors on pr_default, and
 * copies the result back. Gx_mode ("INS", "UPD", "DLT", "DSP") picks the path, and AnyError
 * carries failure from step to step. The Z-prefixed fields hold the values as last read, so a
 * later write can detect a concurrent change. Messages go to LclMsgLst, which is swapped into the
 * context for the length of each call. SetSDT must bind an object before the entry points run, and
 * initialize must build the cursor buffers first.
 */
using System;
using System.Diagnostics;
using System.Web;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	/// <summary>
	/// Runs a transaction with no screen through IGxSilentTrn, driven by the bound SdtTNUC005
	/// rather than by an HTTP request.
	/// </summary>
	public class tnuc005_bc : GXHttpHandler, IGxSilentTrn
   {
		/// <summary>
		/// The standalone constructor owns its context, so IsMain is true and cleanup closes that
		/// context's connections.
		/// </summary>
		public tnuc005_bc( )
		{
			context = new GxContext( );
			#pragma warning disable 162
			DataStoreUtil.LoadDataStores( context);
			#pragma warning restore 162
			dsDashboards = this.context.GetDataStore("Dashboards");
			dsLogs = this.context.GetDataStore("Logs");
			dsDefault = this.context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// Shares the caller's context; with IsMain false, cleanup leaves the caller's connections
		/// open.
		/// </summary>
		public tnuc005_bc( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDashboards = context.GetDataStore("Dashboards");
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
		}

		protected void INITTRN( )
      {
      }

      /// <summary>
      /// Reads the bound object into the fields, clears the non-key fields, applies the insert
      /// default, and writes the result back. Gx_mode becomes "INS" only after AddRow05118, so the
      /// object keeps the mode it already had.
      /// </summary>
      public void GetInsDefault( )
      {
         ReadRow05118( ) ;
         standaloneNotModal( ) ;
         InitializeNonKey05118( ) ;
         standaloneModal( ) ;
         AddRow05118( ) ;
         Gx_mode = "INS";
         return  ;
      }

      /// <summary>
      /// Does anything only after EndLevel05118 has set trnEnded to 1. It then posts the success
      /// text and resets trnEnded, and after an insert it copies the keys into the Z snapshot and
      /// switches to "UPD". SetMode also writes that mode into the bound object, so a second Save
      /// updates the row just inserted instead of inserting again.
      /// </summary>
      protected void AfterTrn( )
      {
         if ( trnEnded == 1 )
         {
            if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( endTrnMsgTxt)) ) )
            {
               GX_msglist.addItem(endTrnMsgTxt, endTrnMsgCod, 0, "", true);
            }
            trnEnded = 0;
            standaloneNotModal( ) ;
            standaloneModal( ) ;
            if ( IsIns( ))
            {
               Z156EmpRuc = A156EmpRuc;
               Z8PerCodigo = A8PerCodigo;
               SetMode( "UPD") ;
            }
         }
         // Cleared on every call so a success text from an earlier run is never posted by a later
         // one.
         endTrnMsgTxt = "";
      }

		public override string ToString( )
		{
			return "";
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
		/// Runs the checks with no database write; Check reaches it through insert_Check,
		/// update_Check and delete_Check. A delete only checks for referencing rows, while insert
		/// and update check the foreign key and the mandatory name.
		/// </summary>
		protected void CONFIRM_050( )
      {
         BeforeValidate05118( ) ;
         if ( AnyError == 0 )
         {
            if ( IsDlt( ) )
            {
               OnDeleteControls05118( ) ;
            }
            else
            {
               CheckExtendedTable05118( ) ;
               if ( AnyError == 0 )
               {
                  ZM05118( 5) ;
               }
               CloseExtendedTableCursors05118( ) ;
            }
         }
         if ( AnyError == 0 )
         {
         }
      }

      /// <summary>
      /// Copies current values into the Z snapshot according to the code passed in. 4 and 0 copy
      /// the non-key fields, -4 also copies both keys, and 5 copies nothing. For example, Load05118
      /// calls ZM05118(-4) after a read, so the Z fields then equal the stored row.
      /// </summary>
      protected void ZM05118( short GX_JID )
      {
         if ( ( GX_JID == 4 ) || ( GX_JID == 0 ) )
         {
            Z9PerNome = A9PerNome;
            Z999PerWebSincronizar = A999PerWebSincronizar;
            Z2273PerChaveSocio = A2273PerChaveSocio;
         }
         if ( ( GX_JID == 5 ) || ( GX_JID == 0 ) )
         {
         }
         if ( GX_JID == -4 )
         {
            Z8PerCodigo = A8PerCodigo;
            Z9PerNome = A9PerNome;
            Z999PerWebSincronizar = A999PerWebSincronizar;
            Z2273PerChaveSocio = A2273PerChaveSocio;
            Z156EmpRuc = A156EmpRuc;
         }
      }

      /// <summary>
      /// Gx_BScreen must be 0 for standaloneModal to apply its insert default, and this is the only
      /// value the code ever gives it.
      /// </summary>
      protected void standaloneNotModal( )
      {
         Gx_BScreen = 0;
      }

      /// <summary>
      /// In insert mode a false PerWebSincronizar becomes true. Insert05118 reaches this step
      /// through CheckExtendedTable05118 with Gx_mode "INS", so a row inserted on that path is
      /// written with true even when the caller sent false.
      /// </summary>
      protected void standaloneModal( )
      {
         if ( IsIns( )  && ( A999PerWebSincronizar == false ) && ( Gx_BScreen == 0 ) )
         {
            A999PerWebSincronizar = true;
         }
      }

      /// <summary>
      /// Reads the non-key fields again through cursor 3 (BC00055), matching on both keys. On a hit
      /// it sets RcdFound118 and refreshes the full Z snapshot with ZM05118(-4). On a miss (status
      /// 101) the fields keep their values.
      /// </summary>
      protected void Load05118( )
      {
         /* Using cursor BC00055 */
         pr_default.execute(3, new Object[] {A156EmpRuc, A8PerCodigo});
         if ( (pr_default.getStatus(3) != 101) )
         {
            RcdFound118 = 1;
            A9PerNome = BC00055_A9PerNome[0];
            A999PerWebSincronizar = BC00055_A999PerWebSincronizar[0];
            A2273PerChaveSocio = BC00055_A2273PerChaveSocio[0];
            n2273PerChaveSocio = BC00055_n2273PerChaveSocio[0];
            ZM05118( -4) ;
         }
         pr_default.close(3);
         OnLoadActions05118( ) ;
      }

      protected void OnLoadActions05118( )
      {
      }

      /// <summary>
      /// Both checks run even if the first one fails, so a missing company and a blank name are
      /// reported together. Cursor 2 returning status 101 means no row with this EmpRuc exists. A
      /// name of only spaces fails too, because RTrim reduces it to "".
      /// </summary>
      protected void CheckExtendedTable05118( )
      {
         standaloneModal( ) ;
         /* Using cursor BC00054 */
         pr_default.execute(2, new Object[] {A156EmpRuc});
         if ( (pr_default.getStatus(2) == 101) )
         {
            GX_msglist.addItem("No existe 'Cadastro de Empresas'.", "ForeignKeyNotFound", 1, "EMPRUC");
            AnyError = 1;
         }
         pr_default.close(2);
         if ( String.IsNullOrEmpty(StringUtil.RTrim( A9PerNome)) )
         {
            GX_msglist.addItem("¡El nombre del perfil es obligatorio!", "MandatoryField", 1, "");
            AnyError = 1;
         }
      }

      /// <summary>
      /// Callers run this after the checks even when they failed, so cursor 2 is never left open.
      /// </summary>
      protected void CloseExtendedTableCursors05118( )
      {
         pr_default.close(2);
      }

      protected void enableDisable( )
      {
      }

      /// <summary>
      /// Only tests whether the key exists and sets RcdFound118 to 1 or 0; no field is copied.
      /// SaveImpl and Check use it to choose between insert, update and error.
      /// </summary>
      protected void GetKey05118( )
      {
         /* Using cursor BC00056 */
         pr_default.execute(4, new Object[] {A156EmpRuc, A8PerCodigo});
         if ( (pr_default.getStatus(4) != 101) )
         {
            RcdFound118 = 1;
         }
         else
         {
            RcdFound118 = 0;
         }
         pr_default.close(4);
      }

      /// <summary>
      /// Reads the full row through cursor 1. Gx_mode is set to "DSP" around standaloneModal and
      /// Load05118 so the insert default cannot touch the values just read, and the caller's mode
      /// is restored afterwards. On a miss the non-key fields are cleared but the keys are kept.
      /// </summary>
      protected void getByPrimaryKey( )
      {
         /* Using cursor BC00053 */
         pr_default.execute(1, new Object[] {A156EmpRuc, A8PerCodigo});
         if ( (pr_default.getStatus(1) != 101) )
         {
            // Runs before the fields are assigned from the buffer, so the Z fields briefly hold
            // the old values; the ZM05118(-4) inside Load05118 then sets them to the row as read.
            ZM05118( 4) ;
            RcdFound118 = 1;
            A8PerCodigo = BC00053_A8PerCodigo[0];
            A9PerNome = BC00053_A9PerNome[0];
            A999PerWebSincronizar = BC00053_A999PerWebSincronizar[0];
            A2273PerChaveSocio = BC00053_A2273PerChaveSocio[0];
            n2273PerChaveSocio = BC00053_n2273PerChaveSocio[0];
            A156EmpRuc = BC00053_A156EmpRuc[0];
            Z156EmpRuc = A156EmpRuc;
            Z8PerCodigo = A8PerCodigo;
            sMode118 = Gx_mode;
            Gx_mode = "DSP";
            standaloneModal( ) ;
            Load05118( ) ;
            if ( AnyError == 1 )
            {
               RcdFound118 = 0;
               InitializeNonKey05118( ) ;
            }
            Gx_mode = sMode118;
         }
         else
         {
            RcdFound118 = 0;
            InitializeNonKey05118( ) ;
            sMode118 = Gx_mode;
            Gx_mode = "DSP";
            standaloneModal( ) ;
            Gx_mode = sMode118;
         }
         pr_default.close(1);
      }

      /// <summary>
      /// Picks "INS" or "UPD" from key existence and then loads the row; on a miss getByPrimaryKey
      /// leaves the non-key fields cleared.
      /// </summary>
      protected void getEqualNoModal( )
      {
         GetKey05118( ) ;
         if ( RcdFound118 == 0 )
         {
            Gx_mode = "INS";
         }
         else
         {
            Gx_mode = "UPD";
         }
         getByPrimaryKey( ) ;
      }

      protected void insert_Check( )
      {
         CONFIRM_050( ) ;
      }

      /// <summary>
      /// Update and delete checks share the insert path; CONFIRM_050 tells delete apart with IsDlt.
      /// </summary>
      protected void update_Check( )
      {
         insert_Check( ) ;
      }

      protected void delete_Check( )
      {
         insert_Check( ) ;
      }

      /// <summary>
      /// Skipped on insert. Otherwise cursor 0 reads the stored row: status 103 reports a lock, and
      /// a missing row (101) or any difference between a non-key field and its Z value reports
      /// RecordWasChanged. For example, with Z9PerNome "A" and a stored name now "B", StrCmp is
      /// nonzero and the write stops. Cursor 0 stays open until EndLevel05118 closes it.
      /// </summary>
      protected void CheckOptimisticConcurrency05118( )
      {
         if ( ! IsIns( ) )
         {
            /* Using cursor BC00052 */
            pr_default.execute(0, new Object[] {A156EmpRuc, A8PerCodigo});
            if ( (pr_default.getStatus(0) == 103) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"TNUC005"}), "RecordIsLocked", 1, "");
               AnyError = 1;
            }
            else if ( ( (pr_default.getStatus(0) == 101) || ( StringUtil.StrCmp(Z9PerNome, BC00052_A9PerNome[0]) != 0 ) || ( Z999PerWebSincronizar != BC00052_A999PerWebSincronizar[0] ) || ( StringUtil.StrCmp(Z2273PerChaveSocio, BC00052_A2273PerChaveSocio[0]) != 0 ) ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"TNUC005"}), "RecordWasChanged", 1, "");
               AnyError = 1;
            }
         }
      }

      /// <summary>
      /// The order is validate, check the extended table, snapshot, concurrency, before-insert,
      /// write. Each step runs only if AnyError is still 0, and the cursors of the extended check
      /// are closed whatever the outcome.
      /// </summary>
      protected void Insert05118( )
      {
         BeforeValidate05118( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable05118( ) ;
         }
         if ( AnyError == 0 )
         {
            ZM05118( 0) ;
            CheckOptimisticConcurrency05118( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm05118( ) ;
               if ( AnyError == 0 )
               {
                  // BeforeInsert05118 replaces PerCodigo with the value pnuc095 returns, so the
                  // key written is not necessarily the one the caller set.
                  BeforeInsert05118( ) ;
                  if ( AnyError == 0 )
                  {
                     /* Using cursor BC00057 */
                     pr_default.execute(5, new Object[] {A8PerCodigo, A9PerNome, A999PerWebSincronizar, n2273PerChaveSocio, A2273PerChaveSocio, A156EmpRuc});
                     pr_default.close(5);
                     // Marks "TNUC005" as changed in the smart cache after the write, before the
                     // status is checked.
                     pr_default.SmartCacheProvider.SetUpdated("TNUC005");
                     // Status 1 is reported as DuplicatePrimaryKey; InsertOrUpdate looks for
                     // exactly this code to switch to an update.
                     if ( (pr_default.getStatus(5) == 1) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
                        AnyError = 1;
                     }
                     if ( AnyError == 0 )
                     {
                        if ( AnyError == 0 )
                        {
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
               Load05118( ) ;
            }
            EndLevel05118( ) ;
         }
         CloseExtendedTableCursors05118( ) ;
      }

      /// <summary>
      /// Same order as Insert05118, except that the concurrency check really runs here because the
      /// mode is not "INS".
      /// </summary>
      protected void Update05118( )
      {
         BeforeValidate05118( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable05118( ) ;
         }
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency05118( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm05118( ) ;
               if ( AnyError == 0 )
               {
                  BeforeUpdate05118( ) ;
                  if ( AnyError == 0 )
                  {
                     /* Using cursor BC00058 */
                     pr_default.execute(6, new Object[] {A9PerNome, A999PerWebSincronizar, n2273PerChaveSocio, A2273PerChaveSocio, A156EmpRuc, A8PerCodigo});
                     pr_default.close(6);
                     pr_default.SmartCacheProvider.SetUpdated("TNUC005");
                     // A lock on the update cursor (103) sets AnyError, so the success branch
                     // below is skipped.
                     if ( (pr_default.getStatus(6) == 103) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"TNUC005"}), "RecordIsLocked", 1, "");
                        AnyError = 1;
                     }
                     DeferredUpdate05118( ) ;
                     if ( AnyError == 0 )
                     {
                        if ( AnyError == 0 )
                        {
                           // Reads the row back so the A and Z fields, and later the bound object,
                           // hold what was actually stored.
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
            EndLevel05118( ) ;
         }
         CloseExtendedTableCursors05118( ) ;
      }

      protected void DeferredUpdate05118( )
      {
      }

      /// <summary>
      /// The mode is set to "DLT" before anything else, so the concurrency check runs and IsDlt is
      /// true in later steps. It is then saved and restored around EndLevel05118 so that EndLevel
      /// sees a non-insert mode and closes cursor 0.
      /// </summary>
      protected void delete( )
      {
         Gx_mode = "DLT";
         BeforeValidate05118( ) ;
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency05118( ) ;
         }
         if ( AnyError == 0 )
         {
            OnDeleteControls05118( ) ;
            AfterConfirm05118( ) ;
            if ( AnyError == 0 )
            {
               BeforeDelete05118( ) ;
               if ( AnyError == 0 )
               {
                  /* Using cursor BC00059 */
                  pr_default.execute(7, new Object[] {A156EmpRuc, A8PerCodigo});
                  pr_default.close(7);
                  pr_default.SmartCacheProvider.SetUpdated("TNUC005");
                  if ( AnyError == 0 )
                  {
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
         sMode118 = Gx_mode;
         Gx_mode = "DLT";
         EndLevel05118( ) ;
         Gx_mode = sMode118;
      }

      /// <summary>
      /// Cursor 8 (BC000510) looks for a row in "Perfil x Objetos" that still points at this key;
      /// any hit blocks the delete.
      /// </summary>
      protected void OnDeleteControls05118( )
      {
         standaloneModal( ) ;
         if ( AnyError == 0 )
         {
            /* Using cursor BC000510 */
            pr_default.execute(8, new Object[] {A156EmpRuc, A8PerCodigo});
            if ( (pr_default.getStatus(8) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {"Perfil x Objetos"}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1;
            }
            pr_default.close(8);
         }
      }

      /// <summary>
      /// Closes the concurrency cursor 0, which is opened only outside insert mode. Setting
      /// trnEnded to 1 on success is what lets AfterTrn post the message and switch the mode.
      /// </summary>
      protected void EndLevel05118( )
      {
         if ( ! ( IsIns( ) ) )
         {
            pr_default.close(0);
         }
         if ( AnyError == 0 )
         {
            BeforeComplete05118( ) ;
         }
         if ( AnyError == 0 )
         {
            trnEnded = 1;
         }
         else
         {
         }
         if ( AnyError != 0 )
         {
            // On failure the redirect location and the user-return flag in the context are
            // cleared.
            context.wjLoc = "";
            context.nUserReturn = 0;
         }
      }

      /// <summary>
      /// Opens cursor 9 (BC000511) on both keys and resets RcdFound118 to 0 before testing, so a
      /// miss leaves it at 0. The cursor stays open until ScanKeyEnd05118 closes it.
      /// </summary>
      public void ScanKeyStart05118( )
      {
         /* Scan By routine */
         /* Using cursor BC000511 */
         pr_default.execute(9, new Object[] {A156EmpRuc, A8PerCodigo});
         RcdFound118 = 0;
         if ( (pr_default.getStatus(9) != 101) )
         {
            RcdFound118 = 1;
            A8PerCodigo = BC000511_A8PerCodigo[0];
            A9PerNome = BC000511_A9PerNome[0];
            A999PerWebSincronizar = BC000511_A999PerWebSincronizar[0];
            A2273PerChaveSocio = BC000511_A2273PerChaveSocio[0];
            n2273PerChaveSocio = BC000511_n2273PerChaveSocio[0];
            A156EmpRuc = BC000511_A156EmpRuc[0];
         }
      }

      /// <summary>
      /// Moves cursor 9 forward; ScanKeyLoad05118 sets RcdFound118 back to 1 only if a row is still
      /// there.
      /// </summary>
      protected void ScanKeyNext05118( )
      {
         /* Scan next routine */
         pr_default.readNext(9);
         RcdFound118 = 0;
         ScanKeyLoad05118( ) ;
      }

      /// <summary>
      /// Copies with the mode set to "DSP" and restores the caller's mode afterwards, the same
      /// guard used in getByPrimaryKey.
      /// </summary>
      protected void ScanKeyLoad05118( )
      {
         sMode118 = Gx_mode;
         Gx_mode = "DSP";
         if ( (pr_default.getStatus(9) != 101) )
         {
            RcdFound118 = 1;
            A8PerCodigo = BC000511_A8PerCodigo[0];
            A9PerNome = BC000511_A9PerNome[0];
            A999PerWebSincronizar = BC000511_A999PerWebSincronizar[0];
            A2273PerChaveSocio = BC000511_A2273PerChaveSocio[0];
            n2273PerChaveSocio = BC000511_n2273PerChaveSocio[0];
            A156EmpRuc = BC000511_A156EmpRuc[0];
         }
         Gx_mode = sMode118;
      }

      protected void ScanKeyEnd05118( )
      {
         pr_default.close(9);
      }

      protected void AfterConfirm05118( )
      {
      }

      /// <summary>
      /// PerCodigo is taken from the out value of pnuc095, given "TNUC005" and EmpRuc. Because the
      /// argument is out, the value placed in GXt_int1 beforehand does not reach the call.
      /// </summary>
      protected void BeforeInsert05118( )
      {
         GXt_int1 = A8PerCodigo;
         new pnuc095(context ).execute(  "TNUC005",  A156EmpRuc, out  GXt_int1) ;
         A8PerCodigo = GXt_int1;
      }

      protected void BeforeUpdate05118( )
      {
      }

      protected void BeforeDelete05118( )
      {
      }

      protected void BeforeComplete05118( )
      {
      }

      protected void BeforeValidate05118( )
      {
      }

      protected void DisableAttributes05118( )
      {
      }

      protected void send_integrity_lvl_hashes05118( )
      {
      }

      /// <summary>
      /// Writes the current fields and the Z snapshot into the bound object.
      /// </summary>
      protected void AddRow05118( )
      {
         VarsToRow118( bcTNUC005) ;
      }

      /// <summary>
      /// forceLoad 1 means PerCodigo is also read from the bound object.
      /// </summary>
      protected void ReadRow05118( )
      {
         RowToVars118( bcTNUC005, 1) ;
      }

      /// <summary>
      /// A999PerWebSincronizar is reset to true while its Z value is reset to false, so the two
      /// differ until the next snapshot.
      /// </summary>
      protected void InitializeNonKey05118( )
      {
         A9PerNome = "";
         A2273PerChaveSocio = "";
         n2273PerChaveSocio = false;
         A999PerWebSincronizar = true;
         Z9PerNome = "";
         Z999PerWebSincronizar = false;
         Z2273PerChaveSocio = "";
      }

      protected void InitAll05118( )
      {
         A156EmpRuc = "";
         A8PerCodigo = 0;
         InitializeNonKey05118( ) ;
      }

      /// <summary>
      /// Restores the default held in i999PerWebSincronizar, which initialize sets to true.
      /// </summary>
      protected void StandaloneModalInsert( )
      {
         A999PerWebSincronizar = i999PerWebSincronizar;
      }

      /// <summary>
      /// The mode tests compare exact strings, so an empty mode matches none of them.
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
      /// Copies the current values, the Z snapshot and the mode. The PerChaveSocio flag is stored
      /// as a short, so true becomes 1.
      /// </summary>
      public void VarsToRow118( SdtTNUC005 obj118 )
      {
         obj118.gxTpr_Mode = Gx_mode;
         obj118.gxTpr_Pernome = A9PerNome;
         obj118.gxTpr_Perchavesocio = A2273PerChaveSocio;
         obj118.gxTpr_Perwebsincronizar = A999PerWebSincronizar;
         obj118.gxTpr_Empruc = A156EmpRuc;
         obj118.gxTpr_Percodigo = A8PerCodigo;
         obj118.gxTpr_Empruc_Z = Z156EmpRuc;
         obj118.gxTpr_Percodigo_Z = Z8PerCodigo;
         obj118.gxTpr_Pernome_Z = Z9PerNome;
         obj118.gxTpr_Perwebsincronizar_Z = Z999PerWebSincronizar;
         obj118.gxTpr_Perchavesocio_Z = Z2273PerChaveSocio;
         obj118.gxTpr_Perchavesocio_N = (short)(Convert.ToInt16(n2273PerChaveSocio));
         obj118.gxTpr_Mode = Gx_mode;
         return  ;
      }

      public void KeyVarsToRow118( SdtTNUC005 obj118 )
      {
         obj118.gxTpr_Empruc = A156EmpRuc;
         obj118.gxTpr_Percodigo = A8PerCodigo;
         return  ;
      }

      /// <summary>
      /// With forceLoad 0, PerCodigo keeps the value the handler already holds and the one in the
      /// object is ignored. The flag is first set to false and then replaced by the object's _N
      /// value, where any nonzero value becomes true.
      /// </summary>
      public void RowToVars118( SdtTNUC005 obj118 ,
                                int forceLoad )
      {
         Gx_mode = obj118.gxTpr_Mode;
         A9PerNome = obj118.gxTpr_Pernome;
         A2273PerChaveSocio = obj118.gxTpr_Perchavesocio;
         n2273PerChaveSocio = false;
         A999PerWebSincronizar = obj118.gxTpr_Perwebsincronizar;
         A156EmpRuc = obj118.gxTpr_Empruc;
         if ( forceLoad == 1 )
         {
            A8PerCodigo = obj118.gxTpr_Percodigo;
         }
         Z156EmpRuc = obj118.gxTpr_Empruc_Z;
         Z8PerCodigo = obj118.gxTpr_Percodigo_Z;
         Z9PerNome = obj118.gxTpr_Pernome_Z;
         Z999PerWebSincronizar = obj118.gxTpr_Perwebsincronizar_Z;
         Z2273PerChaveSocio = obj118.gxTpr_Perchavesocio_Z;
         n2273PerChaveSocio = Convert.ToBoolean(obj118.gxTpr_Perchavesocio_N);
         Gx_mode = obj118.gxTpr_Mode;
         return  ;
      }

      /// <summary>
      /// Takes the keys from the array: position 0 is cast to string for EmpRuc and position 1 to
      /// long for PerCodigo, and a boxed value of another type makes the cast throw. If no row is
      /// found, the mode becomes "INS" and cursor 10 checks that the company exists.
      /// PrimaryKeyNotFound is still added, so the object is returned with cleared fields and an
      /// error.
      /// </summary>
      public void LoadKey( Object[] obj )
      {
         // The caller's list is saved first and put back at the end, so the messages of this call
         // stay in LclMsgLst for GetMessages.
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         A156EmpRuc = (string)getParm(obj,0);
         A8PerCodigo = (long)getParm(obj,1);
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         InitializeNonKey05118( ) ;
         ScanKeyStart05118( ) ;
         if ( RcdFound118 == 0 )
         {
            Gx_mode = "INS";
            /* Using cursor BC000512 */
            pr_default.execute(10, new Object[] {A156EmpRuc});
            if ( (pr_default.getStatus(10) == 101) )
            {
               GX_msglist.addItem("No existe 'Cadastro de Empresas'.", "ForeignKeyNotFound", 1, "EMPRUC");
               AnyError = 1;
            }
            pr_default.close(10);
         }
         else
         {
            Gx_mode = "UPD";
            Z156EmpRuc = A156EmpRuc;
            Z8PerCodigo = A8PerCodigo;
         }
         ZM05118( -4) ;
         OnLoadActions05118( ) ;
         AddRow05118( ) ;
         ScanKeyEnd05118( ) ;
         if ( RcdFound118 == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_keynfound", ""), "PrimaryKeyNotFound", 1, "");
            AnyError = 1;
         }
         context.GX_msglist = BackMsgLst;
      }

      /// <summary>
      /// Unlike LoadKey, the items are removed from the context's list before the local list is
      /// swapped in. The keys come from the bound object, with PerCodigo taken as already held
      /// because forceLoad is 0.
      /// </summary>
      public void Load( )
      {
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         RowToVars118( bcTNUC005, 0) ;
         ScanKeyStart05118( ) ;
         if ( RcdFound118 == 0 )
         {
            Gx_mode = "INS";
            /* Using cursor BC000512 */
            pr_default.execute(10, new Object[] {A156EmpRuc});
            if ( (pr_default.getStatus(10) == 101) )
            {
               GX_msglist.addItem("No existe 'Cadastro de Empresas'.", "ForeignKeyNotFound", 1, "EMPRUC");
               AnyError = 1;
            }
            pr_default.close(10);
         }
         else
         {
            Gx_mode = "UPD";
            Z156EmpRuc = A156EmpRuc;
            Z8PerCodigo = A8PerCodigo;
         }
         ZM05118( -4) ;
         OnLoadActions05118( ) ;
         AddRow05118( ) ;
         ScanKeyEnd05118( ) ;
         if ( RcdFound118 == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_keynfound", ""), "PrimaryKeyNotFound", 1, "");
            AnyError = 1;
         }
         context.GX_msglist = BackMsgLst;
      }

      /// <summary>
      /// GetKey05118 tests the key as currently set. If the row exists, a key changed from its Z
      /// value is reverted and rejected, "DLT" deletes, and anything else updates. If the row is
      /// missing, a delete is rejected. Changed keys are rejected in "UPD" and inserted otherwise,
      /// and unchanged keys in "UPD" report a deleted record. Example: mode "UPD", row missing,
      /// keys equal to Z gives the recdeleted error.
      /// </summary>
      protected void SaveImpl( )
      {
         GetKey05118( ) ;
         if ( IsIns( ) )
         {
            /* Insert record */
            Insert05118( ) ;
         }
         else
         {
            if ( RcdFound118 == 1 )
            {
               if ( ( StringUtil.StrCmp(A156EmpRuc, Z156EmpRuc) != 0 ) || ( A8PerCodigo != Z8PerCodigo ) )
               {
                  A156EmpRuc = Z156EmpRuc;
                  A8PerCodigo = Z8PerCodigo;
                  GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "");
                  AnyError = 1;
               }
               else if ( IsDlt( ) )
               {
                  delete( ) ;
                  // After this call trnEnded is back to 0, so the AfterTrn at the end only clears
                  // the message text.
                  AfterTrn( ) ;
               }
               else
               {
                  Gx_mode = "UPD";
                  /* Update record */
                  Update05118( ) ;
               }
            }
            else
            {
               if ( IsDlt( ) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "");
                  AnyError = 1;
               }
               else if ( ( StringUtil.StrCmp(A156EmpRuc, Z156EmpRuc) != 0 ) || ( A8PerCodigo != Z8PerCodigo ) )
               {
                  if ( IsUpd( ) )
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "DuplicatePrimaryKey", 1, "");
                     AnyError = 1;
                  }
                  else
                  {
                     Gx_mode = "INS";
                     Insert05118( ) ;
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
                     Insert05118( ) ;
                  }
               }
            }
         }
         AfterTrn( ) ;
      }

      /// <summary>
      /// Returns nothing; callers read the result through Errors and GetMessages. The bound object
      /// is written back whether or not the save succeeded.
      /// </summary>
      public void Save( )
      {
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         RowToVars118( bcTNUC005, 1) ;
         SaveImpl( ) ;
         VarsToRow118( bcTNUC005) ;
         context.GX_msglist = BackMsgLst;
         return  ;
      }

      /// <summary>
      /// Forces "INS" whatever mode the bound object carries. On success AfterTrn switches to "UPD"
      /// before the object is written back.
      /// </summary>
      public bool Insert( )
      {
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         RowToVars118( bcTNUC005, 1) ;
         Gx_mode = "INS";
         Insert05118( ) ;
         AfterTrn( ) ;
         VarsToRow118( bcTNUC005) ;
         context.GX_msglist = BackMsgLst;
         return (AnyError==0) ;
      }

      /// <summary>
      /// In "UPD" the normal save runs. In any other mode, a fresh SdtTNUC005 is loaded by the
      /// current keys through its own transaction, the changed values of the bound object are
      /// applied to it, and it is saved and copied back. Its messages, error count and mode are
      /// then taken over by this handler.
      /// </summary>
      protected void UpdateImpl( )
      {
         if ( IsUpd( ) )
         {
            SaveImpl( ) ;
            VarsToRow118( bcTNUC005) ;
         }
         else
         {
            SdtTNUC005 auxBC = new SdtTNUC005(context) ;
            IGxSilentTrn auxTrn = auxBC.getTransaction() ;
            auxBC.Load(A156EmpRuc, A8PerCodigo);
            if ( auxTrn.Errors() == 0 )
            {
               auxBC.UpdateDirties(bcTNUC005);
               auxBC.Save();
               bcTNUC005.Copy((GxUserType)(auxBC));
            }
            // LclMsgLst itself is replaced by the other transaction's list, not merged into it.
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
      /// forceLoad 1 takes PerCodigo from the bound object; the return value is true only when
      /// AnyError is 0.
      /// </summary>
      public bool Update( )
      {
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         RowToVars118( bcTNUC005, 1) ;
         UpdateImpl( ) ;
         context.GX_msglist = BackMsgLst;
         return (AnyError==0) ;
      }

      /// <summary>
      /// Tries an insert first, and falls back to an update only when the item at position 1 of the
      /// list has the value DuplicatePrimaryKey; any other error ends the call. UpdateImpl then
      /// runs with the mode still "INS", so it takes the path that loads a fresh copy by the keys
      /// held at that point.
      /// </summary>
      public bool InsertOrUpdate( )
      {
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         RowToVars118( bcTNUC005, 1) ;
         Gx_mode = "INS";
         Insert05118( ) ;
         if ( AnyError == 1 )
         {
            if ( StringUtil.StrCmp(context.GX_msglist.getItemValue(1), "DuplicatePrimaryKey") == 0 )
            {
               AnyError = 0;
               context.GX_msglist.removeAllItems();
               UpdateImpl( ) ;
            }
            else
            {
               VarsToRow118( bcTNUC005) ;
            }
         }
         else
         {
            AfterTrn( ) ;
            VarsToRow118( bcTNUC005) ;
         }
         context.GX_msglist = BackMsgLst;
         return (AnyError==0) ;
      }

      /// <summary>
      /// Follows the same decision table as SaveImpl but only runs the checks, and it rolls back
      /// the data stores at the end so nothing is kept. forceLoad is 0, so PerCodigo is not taken
      /// from the bound object.
      /// </summary>
      public void Check( )
      {
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         RowToVars118( bcTNUC005, 0) ;
         GetKey05118( ) ;
         if ( RcdFound118 == 1 )
         {
            if ( IsIns( ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
               AnyError = 1;
            }
            else if ( ( StringUtil.StrCmp(A156EmpRuc, Z156EmpRuc) != 0 ) || ( A8PerCodigo != Z8PerCodigo ) )
            {
               A156EmpRuc = Z156EmpRuc;
               A8PerCodigo = Z8PerCodigo;
               GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "DuplicatePrimaryKey", 1, "");
               AnyError = 1;
            }
            else if ( IsDlt( ) )
            {
               delete_Check( ) ;
            }
            else
            {
               Gx_mode = "UPD";
               update_Check( ) ;
            }
         }
         else
         {
            if ( ( StringUtil.StrCmp(A156EmpRuc, Z156EmpRuc) != 0 ) || ( A8PerCodigo != Z8PerCodigo ) )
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
         // Closes the cursors the key checks may have left open before rolling back.
         pr_default.close(1);
         pr_default.close(10);
         context.RollbackDataStores( "tnuc005_bc",pr_default);
         VarsToRow118( bcTNUC005) ;
         context.GX_msglist = BackMsgLst;
         return  ;
      }

      /// <summary>
      /// Reduces AnyError to 0 or 1, the count the IGxSilentTrn callers expect, as UpdateImpl does
      /// with auxTrn.Errors().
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
      /// Reads the mode from the bound object and overwrites the internal mode with it.
      /// </summary>
      public string GetMode( )
      {
      Gx_mode = bcTNUC005.gxTpr_Mode;
         return Gx_mode ;
      }

      /// <summary>
      /// Writes the mode to both places, so GetMode afterwards returns it.
      /// </summary>
      public void SetMode( string lMode )
      {
         Gx_mode = lMode;
      bcTNUC005.gxTpr_Mode = Gx_mode;
      }

      /// <summary>
      /// Binding a different object sets an empty mode to "INS". sdtToBc 1 then writes this
      /// handler's fields into the object, and any other value loads the fields from it. Passing
      /// the object that is already bound only defaults its mode.
      /// </summary>
      public void SetSDT( GeneXus.Utils.GxSilentTrnSdt sdt ,
                          short sdtToBc )
      {
         if ( sdt != bcTNUC005 )
         {
            bcTNUC005 = (SdtTNUC005)(sdt);
            if ( StringUtil.StrCmp(bcTNUC005.gxTpr_Mode, "") == 0 )
            {
               bcTNUC005.gxTpr_Mode = "INS";
            }
            if ( sdtToBc == 1 )
            {
               VarsToRow118( bcTNUC005) ;
            }
            else
            {
               RowToVars118( bcTNUC005, 1) ;
            }
         }
         else
         {
            if ( StringUtil.StrCmp(bcTNUC005.gxTpr_Mode, "") == 0 )
            {
               bcTNUC005.gxTpr_Mode = "INS";
            }
         }
      }

      /// <summary>
      /// Loads all fields from the bound object, PerCodigo included.
      /// </summary>
      public void ReloadFromSDT( )
      {
         RowToVars118( bcTNUC005, 1) ;
      }

      public void ForceCommitOnExit( )
      {
      }

      public SdtTNUC005 TNUC005_BC
      {
         get {
            return bcTNUC005 ;
         }

      }

		/// <summary>
		/// As an HTTP handler it only builds objects and initializes; every transaction work goes
		/// through the public methods.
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
		/// Only an instance built with its own context closes the connections.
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
		/// Closes cursors 1 and 10, the ones the load and check paths may leave open.
		/// </summary>
		protected override void CloseCursors()
		{
			pr_default.close(1);
			pr_default.close(10);
		}

		/// <summary>
		/// Must run before any cursor call, because the provider writes each result row into the
		/// one-element buffers allocated here.
		/// </summary>
		public override void initialize( )
		{
			Gx_mode = "";
			endTrnMsgTxt = "";
			endTrnMsgCod = "";
			Z156EmpRuc = "";
			A156EmpRuc = "";
			Z9PerNome = "";
			A9PerNome = "";
			Z2273PerChaveSocio = "";
			A2273PerChaveSocio = "";
			BC00055_A8PerCodigo = new long[1] ;
			BC00055_A9PerNome = new string[] {""} ;
			BC00055_A999PerWebSincronizar = new bool[] {false} ;
			BC00055_A2273PerChaveSocio = new string[] {""} ;
			BC00055_n2273PerChaveSocio = new bool[] {false} ;
			BC00055_A156EmpRuc = new string[] {""} ;
			BC00054_A156EmpRuc = new string[] {""} ;
			BC00056_A156EmpRuc = new string[] {""} ;
			BC00056_A8PerCodigo = new long[1] ;
			BC00053_A8PerCodigo = new long[1] ;
			BC00053_A9PerNome = new string[] {""} ;
			BC00053_A999PerWebSincronizar = new bool[] {false} ;
			BC00053_A2273PerChaveSocio = new string[] {""} ;
			BC00053_n2273PerChaveSocio = new bool[] {false} ;
			BC00053_A156EmpRuc = new string[] {""} ;
			sMode118 = "";
			BC00052_A8PerCodigo = new long[1] ;
			BC00052_A9PerNome = new string[] {""} ;
			BC00052_A999PerWebSincronizar = new bool[] {false} ;
			BC00052_A2273PerChaveSocio = new string[] {""} ;
			BC00052_n2273PerChaveSocio = new bool[] {false} ;
			BC00052_A156EmpRuc = new string[] {""} ;
			BC000510_A156EmpRuc = new string[] {""} ;
			BC000510_A14SisObjNome = new string[] {""} ;
			BC000510_A8PerCodigo = new long[1] ;
			BC000511_A8PerCodigo = new long[1] ;
			BC000511_A9PerNome = new string[] {""} ;
			BC000511_A999PerWebSincronizar = new bool[] {false} ;
			BC000511_A2273PerChaveSocio = new string[] {""} ;
			BC000511_n2273PerChaveSocio = new bool[] {false} ;
			BC000511_A156EmpRuc = new string[] {""} ;
			BackMsgLst = new GeneXus.Application.msglist();
			LclMsgLst = new GeneXus.Application.msglist();
			BC000512_A156EmpRuc = new string[] {""} ;
			pr_dashboards = new DataStoreProvider(context, new tnuc005_bc__dashboards(),
				new Object[][] {
				});
			pr_logs = new DataStoreProvider(context, new tnuc005_bc__logs(),
				new Object[][] {
				});
			// The position of each buffer group is the cursor number used with execute: 0 is
			// BC00052, 1 is BC00053, 2 is BC00054, 3 is BC00055, 4 is BC00056, 8 is BC000510, 9 is
			// BC000511 and 10 is BC000512. Positions 5, 6 and 7 are the insert, update and delete
			// cursors, which return no columns.
			pr_default = new DataStoreProvider(context, new tnuc005_bc__default(),
				new Object[][] {
					new Object[] {
					BC00052_A8PerCodigo, BC00052_A9PerNome, BC00052_A999PerWebSincronizar, BC00052_A2273PerChaveSocio, BC00052_n2273PerChaveSocio, BC00052_A156EmpRuc
					}
					, new Object[] {
					BC00053_A8PerCodigo, BC00053_A9PerNome, BC00053_A999PerWebSincronizar, BC00053_A2273PerChaveSocio, BC00053_n2273PerChaveSocio, BC00053_A156EmpRuc
					}
					, new Object[] {
					BC00054_A156EmpRuc
					}
					, new Object[] {
					BC00055_A8PerCodigo, BC00055_A9PerNome, BC00055_A999PerWebSincronizar, BC00055_A2273PerChaveSocio, BC00055_n2273PerChaveSocio, BC00055_A156EmpRuc
					}
					, new Object[] {
					BC00056_A156EmpRuc, BC00056_A8PerCodigo
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					BC000510_A156EmpRuc, BC000510_A14SisObjNome, BC000510_A8PerCodigo
					}
					, new Object[] {
					BC000511_A8PerCodigo, BC000511_A9PerNome, BC000511_A999PerWebSincronizar, BC000511_A2273PerChaveSocio, BC000511_n2273PerChaveSocio, BC000511_A156EmpRuc
					}
					, new Object[] {
					BC000512_A156EmpRuc
					}
				}
			);
			// PerWebSincronizar starts as true in the current, snapshot and default copies.
			Z999PerWebSincronizar = true;
			A999PerWebSincronizar = true;
			i999PerWebSincronizar = true;
			INITTRN();
			/* Execute Start event if defined. */
			standaloneNotModal( ) ;
		}

		/// <summary>
		/// 0 or 1; each step tests it and returns early when it is already 1, so the first failure
		/// stops the later writes.
		/// </summary>
		private short AnyError ;
		private short Gx_BScreen ;
		/// <summary>
		/// Set by the key lookups and scans: 1 when the last lookup found a row, 0 otherwise.
		/// </summary>
		private short RcdFound118 ;
		/// <summary>
		/// Set to 1 by EndLevel05118 on success and reset to 0 by AfterTrn.
		/// </summary>
		private int trnEnded ;
		/// <summary>
		/// The Z-prefixed fields hold values as last read or bound, compared with the A-prefixed
		/// current values to detect changed keys and concurrent edits.
		/// </summary>
		private long Z8PerCodigo ;
		private long A8PerCodigo ;
		/// <summary>
		/// Receives the out value of pnuc095 before it is copied into PerCodigo.
		/// </summary>
		private long GXt_int1 ;
		/// <summary>
		/// "INS", "UPD", "DLT" or "DSP"; it decides which path SaveImpl and Check take and whether
		/// the insert default applies.
		/// </summary>
		private string Gx_mode ;
		private string endTrnMsgTxt ;
		private string endTrnMsgCod ;
		private string Z156EmpRuc ;
		private string A156EmpRuc ;
		/// <summary>
		/// Holds the caller's mode while a step switches to "DSP" or "DLT", and is put back
		/// afterwards.
		/// </summary>
		private string sMode118 ;
		private bool Z999PerWebSincronizar ;
		private bool A999PerWebSincronizar ;
		/// <summary>
		/// Flag paired with PerChaveSocio; it is passed to the insert and update cursors just
		/// before the value and exchanged with the object's _N property.
		/// </summary>
		private bool n2273PerChaveSocio ;
		private bool i999PerWebSincronizar ;
		private string Z9PerNome ;
		private string A9PerNome ;
		private string Z2273PerChaveSocio ;
		private string A2273PerChaveSocio ;
		private GeneXus.Data.IGxDataStore dsDashboards ;
		private GeneXus.Data.IGxDataStore dsLogs ;
		private GeneXus.Data.IGxDataStore dsDefault ;
		private GeneXus.Data.NTier.IDataStoreProvider pr_default ;
		/// <summary>
		/// One-element result buffers; after execute, index 0 holds the current row of that cursor.
		/// </summary>
		private long[] BC00055_A8PerCodigo ;
		private string[] BC00055_A9PerNome ;
		private bool[] BC00055_A999PerWebSincronizar ;
		private string[] BC00055_A2273PerChaveSocio ;
		private bool[] BC00055_n2273PerChaveSocio ;
		private string[] BC00055_A156EmpRuc ;
		private string[] BC00054_A156EmpRuc ;
		private string[] BC00056_A156EmpRuc ;
		private long[] BC00056_A8PerCodigo ;
		private long[] BC00053_A8PerCodigo ;
		private string[] BC00053_A9PerNome ;
		private bool[] BC00053_A999PerWebSincronizar ;
		private string[] BC00053_A2273PerChaveSocio ;
		private bool[] BC00053_n2273PerChaveSocio ;
		private string[] BC00053_A156EmpRuc ;
		private long[] BC00052_A8PerCodigo ;
		private string[] BC00052_A9PerNome ;
		private bool[] BC00052_A999PerWebSincronizar ;
		private string[] BC00052_A2273PerChaveSocio ;
		private bool[] BC00052_n2273PerChaveSocio ;
		private string[] BC00052_A156EmpRuc ;
		private string[] BC000510_A156EmpRuc ;
		private string[] BC000510_A14SisObjNome ;
		private long[] BC000510_A8PerCodigo ;
		private long[] BC000511_A8PerCodigo ;
		private string[] BC000511_A9PerNome ;
		private bool[] BC000511_A999PerWebSincronizar ;
		private string[] BC000511_A2273PerChaveSocio ;
		private bool[] BC000511_n2273PerChaveSocio ;
		private string[] BC000511_A156EmpRuc ;
		/// <summary>
		/// Set only by SetSDT; every entry point reads from and writes to it, so it must be bound
		/// first.
		/// </summary>
		private SdtTNUC005 bcTNUC005 ;
		/// <summary>
		/// BackMsgLst holds the caller's list during a call, and LclMsgLst collects this
		/// transaction's messages.
		/// </summary>
		private GeneXus.Application.msglist BackMsgLst ;
		private GeneXus.Application.msglist LclMsgLst ;
		private string[] BC000512_A156EmpRuc ;
		private IDataStoreProvider pr_dashboards;
		private IDataStoreProvider pr_logs;
      /// <summary>
      /// Explicit interface access to the same context field that the constructors set.
      /// </summary>
      GeneXus.Application.IGxContext GeneXus.Utils.IGxSilentTrn.context 
      {
         get {
            return context  ;
         }
         set {
            context = (GeneXus.Application.IGxContext) value;
         }
      }

	}

}
