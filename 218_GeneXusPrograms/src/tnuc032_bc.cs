/*
 * Validates and stores one TNUC032 row, keyed by A156EmpRuc and A1482PrmCodigo, for a SdtTNUC032
 * row object bound through SetSDT. The public entry points (Load, LoadKey, Save, Insert, Update,
 * InsertOrUpdate, Check) follow the same pattern. Each swaps in a private message list and copies
 * the row object into the A-prefixed fields with RowToVars197. It then runs keyed reads,
 * validation, a concurrency check and a statement through the numbered pr_default cursors. Finally
 * it copies the fields back with VarsToRow197 and restores the caller's list. The Z-prefixed
 * fields hold the values last read or written, and they are the baseline for key-change detection
 * and optimistic concurrency. Gx_mode ("INS", "UPD", "DLT" or "DSP") picks the path, and once
 * AnyError becomes 1 the remaining guarded steps are skipped.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Web.Security;
namespace GeneXus.Programs {
	/// <summary>
	/// Only SetSDT assigns bcTNUC032 in this class, so a row object must be bound through it before
	/// any entry point that reads or writes the row. pr_default and every cursor buffer are created
	/// in initialize, which this class calls from webExecute, so that must run before any database
	/// access.
	/// </summary>
	public class tnuc032_bc : GeneXus.Http.GXHttpHandler, IGxSilentTrn
	{
		/// <summary>
		/// Standalone use: builds and owns a fresh GxContext and loads its data stores. IsMain is
		/// set to true so that cleanup closes the connections this instance opened.
		/// </summary>
		public tnuc032_bc( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		/// <summary>
		/// Embedded use: shares the caller's context and its "Default" data store. IsMain is false,
		/// so cleanup leaves the shared connections open for their owner.
		/// </summary>
		public tnuc032_bc( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		protected void INITTRN( )
		{
		}

		/// <summary>
		/// Prepares the bound row object for a new record. It reads the row into fields, blanks
		/// every non-key field and its baseline while keeping both keys, then writes the result
		/// back. Gx_mode is switched to "INS" only after AddRow1V197, so the row object keeps
		/// whatever mode it already carried.
		/// </summary>
		public void GetInsDefault( )
		{
			ReadRow1V197( ) ;
			standaloneNotModal( ) ;
			InitializeNonKey1V197( ) ;
			standaloneModal( ) ;
			AddRow1V197( );
			Gx_mode = "INS";
		}

		/// <summary>
		/// Runs only once per completed operation: EndLevel1V197 sets trnEnded to 1 on success, and
		/// this method resets it to 0. After an insert, it records the new keys as the baseline and
		/// switches both this instance and the row object to "UPD", so a second Save on the same
		/// object updates that row instead of inserting again.
		/// </summary>
		protected void AfterTrn( )
		{
			if ( trnEnded == 1 )
			{
				trnEnded = 0;
				standaloneNotModal( ) ;
				standaloneModal( ) ;
				if ( IsIns( ) )
				{
					Z156EmpRuc = A156EmpRuc;
					Z1482PrmCodigo = A1482PrmCodigo;
					SetMode( "UPD");
				}
			}
		}

		public override string ToString( )
		{
			return "" ;
		}

		public GxContentInfo GetContentInfo( )
		{
			return null;
		}

		public bool Reindex( )
		{
			return true ;
		}

		/// <summary>
		/// Validation-only pass used by the *_Check methods. A delete runs only the delete
		/// controls, while insert and update check the referenced empresa and the document-type
		/// range. IsConfirmed becomes 1 only when AnyError is still 0 at the end.
		/// </summary>
		protected void CONFIRM_1V0( )
		{
			BeforeValidate1V197( ) ;
			if ( AnyError == 0 )
			{
				if ( IsDlt( ) )
				{
					OnDeleteControls1V197( ) ;
				}
				else
				{
					CheckExtendedTable1V197( ) ;
					if ( AnyError == 0 )
					{
						// GX_JID 3 selects an empty branch in ZM1V197, so this call leaves every
						// field unchanged.
						ZM1V197( 3) ;
					}
					CloseExtendedTableCursors1V197( ) ;
				}
			}
			if ( AnyError == 0 )
			{
				IsConfirmed = 1;
			}
		}

		/// <summary>
		/// Copies current values into the Z baseline. GX_JID 2 or 0 copies the six non-key columns,
		/// 3 copies nothing, and -2 copies every column including both keys. For example, after a
		/// read sets A1486PrmRznSocial to "B", ZM1V197(-2) makes Z1486PrmRznSocial "B" as well.
		/// </summary>
		protected void ZM1V197( short GX_JID )
		{
			if ( ( GX_JID == 2 ) || ( GX_JID == 0 ) )
			{
				Z1483PrmTipDocumento = A1483PrmTipDocumento;
				Z1484PrmTipDocDsc = A1484PrmTipDocDsc;
				Z1485PrmNroDocumento = A1485PrmNroDocumento;
				Z1486PrmRznSocial = A1486PrmRznSocial;
				Z1487PrmCodPais = A1487PrmCodPais;
				Z1915PrmMigradoInHouse = A1915PrmMigradoInHouse;
			}
			if ( ( GX_JID == 3 ) || ( GX_JID == 0 ) )
			{
			}
			if ( GX_JID == -2 )
			{
				Z1482PrmCodigo = A1482PrmCodigo;
				Z1483PrmTipDocumento = A1483PrmTipDocumento;
				Z1484PrmTipDocDsc = A1484PrmTipDocDsc;
				Z1485PrmNroDocumento = A1485PrmNroDocumento;
				Z1486PrmRznSocial = A1486PrmRznSocial;
				Z1487PrmCodPais = A1487PrmCodPais;
				Z1915PrmMigradoInHouse = A1915PrmMigradoInHouse;
				Z156EmpRuc = A156EmpRuc;
			}
		}

		protected void standaloneNotModal( )
		{
		}

		protected void standaloneModal( )
		{
		}

		/// <summary>
		/// Re-reads the non-key columns for the current key through cursor 3, treating status 101
		/// as no row. On a hit it refreshes the whole Z baseline with ZM1V197(-2). On a miss
		/// RcdFound197 and the fields keep their previous values.
		/// </summary>
		protected void Load1V197( )
		{
			/* Using cursor BC001V5 */
			pr_default.execute(3, new Object[] {A156EmpRuc, A1482PrmCodigo});
			if ( (pr_default.getStatus(3) != 101) )
			{
				RcdFound197 = 1;
				A1483PrmTipDocumento = BC001V5_A1483PrmTipDocumento[0];
				n1483PrmTipDocumento = BC001V5_n1483PrmTipDocumento[0];
				A1484PrmTipDocDsc = BC001V5_A1484PrmTipDocDsc[0];
				n1484PrmTipDocDsc = BC001V5_n1484PrmTipDocDsc[0];
				A1485PrmNroDocumento = BC001V5_A1485PrmNroDocumento[0];
				n1485PrmNroDocumento = BC001V5_n1485PrmNroDocumento[0];
				A1486PrmRznSocial = BC001V5_A1486PrmRznSocial[0];
				n1486PrmRznSocial = BC001V5_n1486PrmRznSocial[0];
				A1487PrmCodPais = BC001V5_A1487PrmCodPais[0];
				n1487PrmCodPais = BC001V5_n1487PrmCodPais[0];
				A1915PrmMigradoInHouse = BC001V5_A1915PrmMigradoInHouse[0];
				n1915PrmMigradoInHouse = BC001V5_n1915PrmMigradoInHouse[0];
				ZM1V197( -2) ;
			}
			pr_default.close(3);
			OnLoadActions1V197( ) ;
		}

		protected void OnLoadActions1V197( )
		{
		}

		/// <summary>
		/// Checks the rules that involve more than the row itself. The empresa in A156EmpRuc must
		/// exist (cursor 2, where status 101 means not found), and A1483PrmTipDocumento must be 0
		/// or a value from 2 to 7. Errors are queued, and checking continues after the first
		/// failure.
		/// </summary>
		protected void CheckExtendedTable1V197( )
		{
			nIsDirty_197 = 0;
			standaloneModal( ) ;
			/* Using cursor BC001V4 */
			pr_default.execute(2, new Object[] {A156EmpRuc});
			if ( (pr_default.getStatus(2) == 101) )
			{
				GX_msglist.addItem("No existe 'Cadastro de Empresas'.", "ForeignKeyNotFound", 1, "EMPRUC");
				AnyError = 1;
			}
			pr_default.close(2);
			// Accepted values are 0, 2, 3, 4, 5, 6 and 7. For example, a type of 1 or 8 queues
			// "OutOfRange" and sets AnyError to 1.
			if ( ! ( ( A1483PrmTipDocumento == 2 ) || ( A1483PrmTipDocumento == 3 ) || ( A1483PrmTipDocumento == 4 ) || ( A1483PrmTipDocumento == 5 ) || ( A1483PrmTipDocumento == 6 ) || ( A1483PrmTipDocumento == 7 ) || (0==A1483PrmTipDocumento) ) )
			{
				GX_msglist.addItem("Campo Tipo de documento fuera de rango", "OutOfRange", 1, "");
				AnyError = 1;
			}
		}

		/// <summary>
		/// Closes the empresa lookup cursor opened by CheckExtendedTable1V197. Insert1V197 and
		/// Update1V197 call this even when validation was skipped.
		/// </summary>
		protected void CloseExtendedTableCursors1V197( )
		{
			pr_default.close(2);
		}

		protected void enableDisable( )
		{
		}

		/// <summary>
		/// Checks whether a row exists for the current key, using cursor 4 only for its status. It
		/// sets RcdFound197 to 1 or 0 and loads no column values.
		/// </summary>
		protected void GetKey1V197( )
		{
			/* Using cursor BC001V6 */
			pr_default.execute(4, new Object[] {A156EmpRuc, A1482PrmCodigo});
			if ( (pr_default.getStatus(4) != 101) )
			{
				RcdFound197 = 1;
			}
			else
			{
				RcdFound197 = 0;
			}
			pr_default.close(4);
		}

		/// <summary>
		/// Loads the full row for the current key through cursor 1. Both keys then become the
		/// baseline, and Load1V197 runs to refresh every Z field. If no row exists, the non-key
		/// fields and baselines are reset and RcdFound197 is 0. In both cases Gx_mode is restored
		/// to its value on entry.
		/// </summary>
		protected void getByPrimaryKey( )
		{
			/* Using cursor BC001V3 */
			pr_default.execute(1, new Object[] {A156EmpRuc, A1482PrmCodigo});
			if ( (pr_default.getStatus(1) != 101) )
			{
				// Runs before the new values are copied in, so it snapshots the values held before
				// this read. Load1V197 then overwrites that snapshot with the fresh row through
				// ZM1V197(-2).
				ZM1V197( 2) ;
				RcdFound197 = 1;
				A1482PrmCodigo = BC001V3_A1482PrmCodigo[0];
				A1483PrmTipDocumento = BC001V3_A1483PrmTipDocumento[0];
				n1483PrmTipDocumento = BC001V3_n1483PrmTipDocumento[0];
				A1484PrmTipDocDsc = BC001V3_A1484PrmTipDocDsc[0];
				n1484PrmTipDocDsc = BC001V3_n1484PrmTipDocDsc[0];
				A1485PrmNroDocumento = BC001V3_A1485PrmNroDocumento[0];
				n1485PrmNroDocumento = BC001V3_n1485PrmNroDocumento[0];
				A1486PrmRznSocial = BC001V3_A1486PrmRznSocial[0];
				n1486PrmRznSocial = BC001V3_n1486PrmRznSocial[0];
				A1487PrmCodPais = BC001V3_A1487PrmCodPais[0];
				n1487PrmCodPais = BC001V3_n1487PrmCodPais[0];
				A1915PrmMigradoInHouse = BC001V3_A1915PrmMigradoInHouse[0];
				n1915PrmMigradoInHouse = BC001V3_n1915PrmMigradoInHouse[0];
				A156EmpRuc = BC001V3_A156EmpRuc[0];
				Z156EmpRuc = A156EmpRuc;
				Z1482PrmCodigo = A1482PrmCodigo;
				// The mode is held in sMode197 and forced to "DSP" only around the load, then put
				// back. Any caller that also uses sMode197 must not rely on it across this call.
				sMode197 = Gx_mode;
				Gx_mode = "DSP";
				standaloneModal( ) ;
				Load1V197( ) ;
				// If an error is already flagged, the loaded data is discarded: the row counts as
				// not found and the non-key fields are cleared.
				if ( AnyError == 1 )
				{
					RcdFound197 = 0;
					InitializeNonKey1V197( ) ;
				}
				Gx_mode = sMode197;
			}
			else
			{
				RcdFound197 = 0;
				InitializeNonKey1V197( ) ;
				sMode197 = Gx_mode;
				Gx_mode = "DSP";
				standaloneModal( ) ;
				Gx_mode = sMode197;
			}
			pr_default.close(1);
		}

		/// <summary>
		/// Chooses "INS" or "UPD" from whether the key exists, then loads the row so that the
		/// fields and baseline match the database.
		/// </summary>
		protected void getEqualNoModal( )
		{
			GetKey1V197( ) ;
			if ( RcdFound197 == 0 )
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
		/// Validates without writing. IsConfirmed is cleared after CONFIRM_1V0 so that a check
		/// never leaves the instance in a confirmed state.
		/// </summary>
		protected void insert_Check( )
		{
			CONFIRM_1V0( ) ;
			IsConfirmed = 0;
		}

		/// <summary>
		/// Update and delete checks share the insert path; CONFIRM_1V0 branches on Gx_mode itself.
		/// </summary>
		protected void update_Check( )
		{
			insert_Check( );
		}

		protected void delete_Check( )
		{
			insert_Check( );
		}

		/// <summary>
		/// Skipped for inserts. For updates and deletes, cursor 0 re-reads the stored row. Status
		/// 103 is reported as a lock, while status 101 or any column that differs from its Z
		/// baseline is reported as "RecordWasChanged". Cursor 0 stays open here and is closed by
		/// EndLevel1V197.
		/// </summary>
		protected void CheckOptimisticConcurrency1V197( )
		{
			if ( ! IsIns( ) )
			{
				/* Using cursor BC001V2 */
				pr_default.execute(0, new Object[] {A156EmpRuc, A1482PrmCodigo});
				if ( (pr_default.getStatus(0) == 103) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"TNUC032"}), "RecordIsLocked", 1, "");
					AnyError = 1;
				}
				else
				{
					Gx_longc = false;
					// Gx_longc collects the missing-row and text or number comparisons, and the
					// boolean column is checked on the next condition. For example, if
					// Z1486PrmRznSocial is "A" but the stored value is now "B", the record counts
					// as changed.
					if ( (pr_default.getStatus(0) == 101) || ( Z1483PrmTipDocumento != BC001V2_A1483PrmTipDocumento[0] ) || ( StringUtil.StrCmp(Z1484PrmTipDocDsc, BC001V2_A1484PrmTipDocDsc[0]) != 0 ) || ( StringUtil.StrCmp(Z1485PrmNroDocumento, BC001V2_A1485PrmNroDocumento[0]) != 0 ) || ( StringUtil.StrCmp(Z1486PrmRznSocial, BC001V2_A1486PrmRznSocial[0]) != 0 ) || ( StringUtil.StrCmp(Z1487PrmCodPais, BC001V2_A1487PrmCodPais[0]) != 0 ) )
					{
						Gx_longc = true;
					}
					if ( Gx_longc || ( Z1915PrmMigradoInHouse != BC001V2_A1915PrmMigradoInHouse[0] ) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"TNUC032"}), "RecordWasChanged", 1, "");
						AnyError = 1;
					}
				}
			}
		}

		/// <summary>
		/// Insert sequence: validate, snapshot the current values as the baseline, then run the
		/// hooks and the insert statement on cursor 5. A status of 1 from the insert is reported as
		/// "DuplicatePrimaryKey", which InsertOrUpdate relies on.
		/// </summary>
		protected void Insert1V197( )
		{
			BeforeValidate1V197( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable1V197( ) ;
			}
			if ( AnyError == 0 )
			{
				// ZM1V197(0) makes the Z fields match what is about to be written. The concurrency
				// check right after it does nothing in "INS" mode.
				ZM1V197( 0) ;
				CheckOptimisticConcurrency1V197( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm1V197( ) ;
					if ( AnyError == 0 )
					{
						BeforeInsert1V197( ) ;
						if ( AnyError == 0 )
						{
							// Arguments follow cursor 5's parameter order. Each nullable value is
							// preceded by its n-prefixed flag, with A1482PrmCodigo first and
							// A156EmpRuc last.
							pr_default.execute(5, new Object[] {A1482PrmCodigo, n1483PrmTipDocumento, A1483PrmTipDocumento, n1484PrmTipDocDsc, A1484PrmTipDocDsc, n1485PrmNroDocumento, A1485PrmNroDocumento, n1486PrmRznSocial, A1486PrmRznSocial, n1487PrmCodPais, A1487PrmCodPais, n1915PrmMigradoInHouse, A1915PrmMigradoInHouse, A156EmpRuc});
							pr_default.close(5);
							// The table is marked as updated in the smart cache before the status
							// is examined, so this also happens when the insert reports a
							// duplicate key.
							dsDefault.SmartCacheProvider.SetUpdated("TNUC032") ;
							if ( (pr_default.getStatus(5) == 1) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
								AnyError = 1;
							}
							if ( AnyError == 0 )
							{
								if ( AnyError == 0 )
								{
									GX_msglist.addItem(context.GetMessage( "GXM_sucadded", ""), "SuccessfullyAdded", 0, "", true);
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
					// Reached only when the concurrency check failed; the stored row is reloaded
					// into the fields.
					Load1V197( ) ;
				}
				EndLevel1V197( ) ;
			}
			CloseExtendedTableCursors1V197( ) ;
		}

		/// <summary>
		/// Update sequence: validate, compare with the baseline, run the hooks, then run cursor 6
		/// with the non-key values first and the two keys last. Status 103 is reported as a lock.
		/// On success the row is re-read so the fields and Z baseline reflect what was stored.
		/// </summary>
		protected void Update1V197( )
		{
			BeforeValidate1V197( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable1V197( ) ;
			}
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency1V197( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm1V197( ) ;
					if ( AnyError == 0 )
					{
						BeforeUpdate1V197( ) ;
						if ( AnyError == 0 )
						{
							pr_default.execute(6, new Object[] {n1483PrmTipDocumento, A1483PrmTipDocumento, n1484PrmTipDocDsc, A1484PrmTipDocDsc, n1485PrmNroDocumento, A1485PrmNroDocumento, n1486PrmRznSocial, A1486PrmRznSocial, n1487PrmCodPais, A1487PrmCodPais, n1915PrmMigradoInHouse, A1915PrmMigradoInHouse, A156EmpRuc, A1482PrmCodigo});
							pr_default.close(6);
							dsDefault.SmartCacheProvider.SetUpdated("TNUC032") ;
							if ( (pr_default.getStatus(6) == 103) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"TNUC032"}), "RecordIsLocked", 1, "");
								AnyError = 1;
							}
							DeferredUpdate1V197( ) ;
							if ( AnyError == 0 )
							{
								if ( AnyError == 0 )
								{
									// Re-reading after the write refreshes the baseline, so a
									// following update compares against the values just saved.
									getByPrimaryKey( ) ;
									GX_msglist.addItem(context.GetMessage( "GXM_sucupdated", ""), "SuccessfullyUpdated", 0, "", true);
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
				EndLevel1V197( ) ;
			}
			CloseExtendedTableCursors1V197( ) ;
		}

		protected void DeferredUpdate1V197( )
		{
		}

		/// <summary>
		/// Forces "DLT", checks the stored row against the baseline, then runs cursor 7 with both
		/// keys. Unlike insert and update, the extended-table validation is not run on this path.
		/// </summary>
		protected void delete( )
		{
			Gx_mode = "DLT";
			BeforeValidate1V197( ) ;
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency1V197( ) ;
			}
			if ( AnyError == 0 )
			{
				OnDeleteControls1V197( ) ;
				AfterConfirm1V197( ) ;
				if ( AnyError == 0 )
				{
					BeforeDelete1V197( ) ;
					if ( AnyError == 0 )
					{
						pr_default.execute(7, new Object[] {A156EmpRuc, A1482PrmCodigo});
						pr_default.close(7);
						dsDefault.SmartCacheProvider.SetUpdated("TNUC032") ;
						if ( AnyError == 0 )
						{
							if ( AnyError == 0 )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_sucdeleted", ""), "SuccessfullyDeleted", 0, "", true);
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
			// EndLevel1V197 checks IsIns, so the mode is held at "DLT" while it runs. This makes
			// it close cursor 0, which was opened by the concurrency check, before the saved mode
			// is put back.
			sMode197 = Gx_mode;
			Gx_mode = "DLT";
			EndLevel1V197( ) ;
			Gx_mode = sMode197;
		}

		protected void OnDeleteControls1V197( )
		{
			standaloneModal( ) ;
		}

		/// <summary>
		/// Ends every write attempt. It closes cursor 0 except on insert, where the concurrency
		/// check did not open it, and runs the final hook. On success it sets trnEnded so that
		/// AfterTrn switches modes. On failure it clears context.wjLoc and context.nUserReturn.
		/// </summary>
		protected void EndLevel1V197( )
		{
			if ( ! IsIns( ) )
			{
				pr_default.close(0);
			}
			if ( AnyError == 0 )
			{
				BeforeComplete1V197( ) ;
			}
			if ( AnyError == 0 )
			{
				trnEnded = 1;
			}
			else
			{
			}
			IsModified = 0;
			if ( AnyError != 0 )
			{
				context.wjLoc = "";
				context.nUserReturn = 0;
			}
		}

		/// <summary>
		/// Opens cursor 8 for the current key and loads the first row's columns into the fields,
		/// including the key columns themselves. The cursor is left open for ScanKeyNext1V197 and
		/// must be closed with ScanKeyEnd1V197.
		/// </summary>
		public void ScanKeyStart1V197( )
		{
			/* Using cursor BC001V10 */
			pr_default.execute(8, new Object[] {A156EmpRuc, A1482PrmCodigo});
			RcdFound197 = 0;
			if ( (pr_default.getStatus(8) != 101) )
			{
				RcdFound197 = 1;
				A1482PrmCodigo = BC001V10_A1482PrmCodigo[0];
				A1483PrmTipDocumento = BC001V10_A1483PrmTipDocumento[0];
				n1483PrmTipDocumento = BC001V10_n1483PrmTipDocumento[0];
				A1484PrmTipDocDsc = BC001V10_A1484PrmTipDocDsc[0];
				n1484PrmTipDocDsc = BC001V10_n1484PrmTipDocDsc[0];
				A1485PrmNroDocumento = BC001V10_A1485PrmNroDocumento[0];
				n1485PrmNroDocumento = BC001V10_n1485PrmNroDocumento[0];
				A1486PrmRznSocial = BC001V10_A1486PrmRznSocial[0];
				n1486PrmRznSocial = BC001V10_n1486PrmRznSocial[0];
				A1487PrmCodPais = BC001V10_A1487PrmCodPais[0];
				n1487PrmCodPais = BC001V10_n1487PrmCodPais[0];
				A1915PrmMigradoInHouse = BC001V10_A1915PrmMigradoInHouse[0];
				n1915PrmMigradoInHouse = BC001V10_n1915PrmMigradoInHouse[0];
				A156EmpRuc = BC001V10_A156EmpRuc[0];
			}
		}

		/// <summary>
		/// Advances cursor 8 and reloads the fields from it. RcdFound197 is cleared first, so it
		/// ends as 1 only when another row was read.
		/// </summary>
		protected void ScanKeyNext1V197( )
		{
			pr_default.readNext(8);
			RcdFound197 = 0;
			ScanKeyLoad1V197( );
		}

		protected void ScanKeyLoad1V197( )
		{
			sMode197 = Gx_mode;
			Gx_mode = "DSP";
			if ( (pr_default.getStatus(8) != 101) )
			{
				RcdFound197 = 1;
				A1482PrmCodigo = BC001V10_A1482PrmCodigo[0];
				A1483PrmTipDocumento = BC001V10_A1483PrmTipDocumento[0];
				n1483PrmTipDocumento = BC001V10_n1483PrmTipDocumento[0];
				A1484PrmTipDocDsc = BC001V10_A1484PrmTipDocDsc[0];
				n1484PrmTipDocDsc = BC001V10_n1484PrmTipDocDsc[0];
				A1485PrmNroDocumento = BC001V10_A1485PrmNroDocumento[0];
				n1485PrmNroDocumento = BC001V10_n1485PrmNroDocumento[0];
				A1486PrmRznSocial = BC001V10_A1486PrmRznSocial[0];
				n1486PrmRznSocial = BC001V10_n1486PrmRznSocial[0];
				A1487PrmCodPais = BC001V10_A1487PrmCodPais[0];
				n1487PrmCodPais = BC001V10_n1487PrmCodPais[0];
				A1915PrmMigradoInHouse = BC001V10_A1915PrmMigradoInHouse[0];
				n1915PrmMigradoInHouse = BC001V10_n1915PrmMigradoInHouse[0];
				A156EmpRuc = BC001V10_A156EmpRuc[0];
			}
			Gx_mode = sMode197;
		}

		protected void ScanKeyEnd1V197( )
		{
			pr_default.close(8);
		}

		protected void AfterConfirm1V197( )
		{
		}

		protected void BeforeInsert1V197( )
		{
		}

		protected void BeforeUpdate1V197( )
		{
		}

		protected void BeforeDelete1V197( )
		{
		}

		protected void BeforeComplete1V197( )
		{
		}

		protected void BeforeValidate1V197( )
		{
		}

		protected void DisableAttributes1V197( )
		{
		}

		protected void send_integrity_lvl_hashes1V197( )
		{
		}

		/// <summary>
		/// Writes every field into the bound row object.
		/// </summary>
		protected void AddRow1V197( )
		{
			VarsToRow197( bcTNUC032) ;
		}

		/// <summary>
		/// Reads the bound row object into the fields.
		/// </summary>
		protected void ReadRow1V197( )
		{
			RowToVars197( bcTNUC032, 1) ;
		}

		/// <summary>
		/// Blanks the six non-key columns, their n flags and their Z baselines, leaving both keys
		/// and their baselines unchanged.
		/// </summary>
		protected void InitializeNonKey1V197( )
		{
			A1483PrmTipDocumento = 0;
			n1483PrmTipDocumento = false;
			A1484PrmTipDocDsc = "";
			n1484PrmTipDocDsc = false;
			A1485PrmNroDocumento = "";
			n1485PrmNroDocumento = false;
			A1486PrmRznSocial = "";
			n1486PrmRznSocial = false;
			A1487PrmCodPais = "";
			n1487PrmCodPais = false;
			A1915PrmMigradoInHouse = false;
			n1915PrmMigradoInHouse = false;
			Z1483PrmTipDocumento = 0;
			Z1484PrmTipDocDsc = "";
			Z1485PrmNroDocumento = "";
			Z1486PrmRznSocial = "";
			Z1487PrmCodPais = "";
			Z1915PrmMigradoInHouse = false;
		}

		protected void InitAll1V197( )
		{
			A156EmpRuc = "";
			A1482PrmCodigo = 0;
			InitializeNonKey1V197( ) ;
		}

		protected void StandaloneModalInsert( )
		{
		}

		/// <summary>
		/// Each Is* predicate compares Gx_mode exactly; an empty mode matches none of them.
		/// </summary>
		protected bool IsIns( )
		{
			return (StringUtil.StrCmp(Gx_mode, "INS")==0 ? true : false) ;
		}

		protected bool IsDlt( )
		{
			return (StringUtil.StrCmp(Gx_mode, "DLT")==0 ? true : false) ;
		}

		protected bool IsUpd( )
		{
			return (StringUtil.StrCmp(Gx_mode, "UPD")==0 ? true : false) ;
		}

		protected bool IsDsp( )
		{
			return (StringUtil.StrCmp(Gx_mode, "DSP")==0 ? true : false) ;
		}

		/// <summary>
		/// Publishes current values, baselines and n flags to the row object. Each bool flag is
		/// stored as a short through Convert.ToInt16, so true becomes 1 and false becomes 0.
		/// </summary>
		public void VarsToRow197( SdtTNUC032 obj197 )
		{
			obj197.gxTpr_Mode = Gx_mode;
			obj197.gxTpr_Prmtipdocumento = A1483PrmTipDocumento;
			obj197.gxTpr_Prmtipdocdsc = A1484PrmTipDocDsc;
			obj197.gxTpr_Prmnrodocumento = A1485PrmNroDocumento;
			obj197.gxTpr_Prmrznsocial = A1486PrmRznSocial;
			obj197.gxTpr_Prmcodpais = A1487PrmCodPais;
			obj197.gxTpr_Prmmigradoinhouse = A1915PrmMigradoInHouse;
			obj197.gxTpr_Empruc = A156EmpRuc;
			obj197.gxTpr_Prmcodigo = A1482PrmCodigo;
			obj197.gxTpr_Empruc_Z = Z156EmpRuc;
			obj197.gxTpr_Prmcodigo_Z = Z1482PrmCodigo;
			obj197.gxTpr_Prmtipdocumento_Z = Z1483PrmTipDocumento;
			obj197.gxTpr_Prmtipdocdsc_Z = Z1484PrmTipDocDsc;
			obj197.gxTpr_Prmnrodocumento_Z = Z1485PrmNroDocumento;
			obj197.gxTpr_Prmrznsocial_Z = Z1486PrmRznSocial;
			obj197.gxTpr_Prmcodpais_Z = Z1487PrmCodPais;
			obj197.gxTpr_Prmmigradoinhouse_Z = Z1915PrmMigradoInHouse;
			obj197.gxTpr_Prmtipdocumento_N = (short)(Convert.ToInt16(n1483PrmTipDocumento));
			obj197.gxTpr_Prmtipdocdsc_N = (short)(Convert.ToInt16(n1484PrmTipDocDsc));
			obj197.gxTpr_Prmnrodocumento_N = (short)(Convert.ToInt16(n1485PrmNroDocumento));
			obj197.gxTpr_Prmrznsocial_N = (short)(Convert.ToInt16(n1486PrmRznSocial));
			obj197.gxTpr_Prmcodpais_N = (short)(Convert.ToInt16(n1487PrmCodPais));
			obj197.gxTpr_Prmmigradoinhouse_N = (short)(Convert.ToInt16(n1915PrmMigradoInHouse));
			obj197.gxTpr_Mode = Gx_mode;
		}

		/// <summary>
		/// Copies only the two key fields into the given row object.
		/// </summary>
		public void KeyVarsToRow197( SdtTNUC032 obj197 )
		{
			obj197.gxTpr_Empruc = A156EmpRuc;
			obj197.gxTpr_Prmcodigo = A1482PrmCodigo;
		}

		/// <summary>
		/// Loads current values, baselines and the mode from the row object. The n flags are first
		/// set to false and then replaced by the values converted from the _N fields, where any
		/// nonzero short, such as 2, counts as true. The forceLoad argument does not affect the
		/// result.
		/// </summary>
		public void RowToVars197( SdtTNUC032 obj197 ,
								  int forceLoad )
		{
			Gx_mode = obj197.gxTpr_Mode;
			A1483PrmTipDocumento = obj197.gxTpr_Prmtipdocumento;
			n1483PrmTipDocumento = false;
			A1484PrmTipDocDsc = obj197.gxTpr_Prmtipdocdsc;
			n1484PrmTipDocDsc = false;
			A1485PrmNroDocumento = obj197.gxTpr_Prmnrodocumento;
			n1485PrmNroDocumento = false;
			A1486PrmRznSocial = obj197.gxTpr_Prmrznsocial;
			n1486PrmRznSocial = false;
			A1487PrmCodPais = obj197.gxTpr_Prmcodpais;
			n1487PrmCodPais = false;
			A1915PrmMigradoInHouse = obj197.gxTpr_Prmmigradoinhouse;
			n1915PrmMigradoInHouse = false;
			A156EmpRuc = obj197.gxTpr_Empruc;
			A1482PrmCodigo = obj197.gxTpr_Prmcodigo;
			Z156EmpRuc = obj197.gxTpr_Empruc_Z;
			Z1482PrmCodigo = obj197.gxTpr_Prmcodigo_Z;
			Z1483PrmTipDocumento = obj197.gxTpr_Prmtipdocumento_Z;
			Z1484PrmTipDocDsc = obj197.gxTpr_Prmtipdocdsc_Z;
			Z1485PrmNroDocumento = obj197.gxTpr_Prmnrodocumento_Z;
			Z1486PrmRznSocial = obj197.gxTpr_Prmrznsocial_Z;
			Z1487PrmCodPais = obj197.gxTpr_Prmcodpais_Z;
			Z1915PrmMigradoInHouse = obj197.gxTpr_Prmmigradoinhouse_Z;
			n1483PrmTipDocumento = (bool)(Convert.ToBoolean(obj197.gxTpr_Prmtipdocumento_N));
			n1484PrmTipDocDsc = (bool)(Convert.ToBoolean(obj197.gxTpr_Prmtipdocdsc_N));
			n1485PrmNroDocumento = (bool)(Convert.ToBoolean(obj197.gxTpr_Prmnrodocumento_N));
			n1486PrmRznSocial = (bool)(Convert.ToBoolean(obj197.gxTpr_Prmrznsocial_N));
			n1487PrmCodPais = (bool)(Convert.ToBoolean(obj197.gxTpr_Prmcodpais_N));
			n1915PrmMigradoInHouse = (bool)(Convert.ToBoolean(obj197.gxTpr_Prmmigradoinhouse_N));
			Gx_mode = obj197.gxTpr_Mode;
		}

		/// <summary>
		/// Loads the row for the keys in obj: element 0 is cast to string (A156EmpRuc) and element
		/// 1 to long (A1482PrmCodigo). Messages go to LclMsgLst for the call. A found row puts the
		/// instance in "UPD" with the keys as baseline. A missing row puts it in "INS", checks that
		/// the empresa exists through cursor 9, and always adds "PrimaryKeyNotFound". The result is
		/// written to the bound row object.
		/// </summary>
		public void LoadKey( Object[] obj )
		{
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			A156EmpRuc = (string)getParm(obj,0);
			A1482PrmCodigo = (long)getParm(obj,1);
			AnyError = 0;
			context.GX_msglist.removeAllItems();
			InitializeNonKey1V197( ) ;
			ScanKeyStart1V197( ) ;
			if ( RcdFound197 == 0 )
			{
				Gx_mode = "INS";
				/* Using cursor BC001V11 */
				pr_default.execute(9, new Object[] {A156EmpRuc});
				if ( (pr_default.getStatus(9) == 101) )
				{
					GX_msglist.addItem("No existe 'Cadastro de Empresas'.", "ForeignKeyNotFound", 1, "EMPRUC");
					AnyError = 1;
				}
				pr_default.close(9);
			}
			else
			{
				Gx_mode = "UPD";
				Z156EmpRuc = A156EmpRuc;
				Z1482PrmCodigo = A1482PrmCodigo;
			}
			// Whether found or not, the baseline is aligned with the fields now held. When nothing
			// was found those are the cleared non-key values plus the requested keys.
			ZM1V197( -2) ;
			OnLoadActions1V197( ) ;
			AddRow1V197( ) ;
			ScanKeyEnd1V197( ) ;
			if ( RcdFound197 == 0 )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_keynfound", ""), "PrimaryKeyNotFound", 1, "");
				AnyError = 1;
			}
			context.GX_msglist = BackMsgLst;
		}

		/// <summary>
		/// Same lookup as LoadKey, but the keys come from the bound row object through
		/// RowToVars197. The row object therefore ends as either the stored record in "UPD" or a
		/// blank record with those keys in "INS".
		/// </summary>
		public void Load( )
		{
			AnyError = 0;
			context.GX_msglist.removeAllItems();
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			RowToVars197( bcTNUC032, 0) ;
			ScanKeyStart1V197( ) ;
			if ( RcdFound197 == 0 )
			{
				Gx_mode = "INS";
				/* Using cursor BC001V11 */
				pr_default.execute(9, new Object[] {A156EmpRuc});
				if ( (pr_default.getStatus(9) == 101) )
				{
					GX_msglist.addItem("No existe 'Cadastro de Empresas'.", "ForeignKeyNotFound", 1, "EMPRUC");
					AnyError = 1;
				}
				pr_default.close(9);
			}
			else
			{
				Gx_mode = "UPD";
				Z156EmpRuc = A156EmpRuc;
				Z1482PrmCodigo = A1482PrmCodigo;
			}
			ZM1V197( -2) ;
			OnLoadActions1V197( ) ;
			AddRow1V197( ) ;
			ScanKeyEnd1V197( ) ;
			if ( RcdFound197 == 0 )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_keynfound", ""), "PrimaryKeyNotFound", 1, "");
				AnyError = 1;
			}
			context.GX_msglist = BackMsgLst;
		}

		/// <summary>
		/// Save logic. GetKey1V197 first tells whether the current key exists. Mode "INS" always
		/// inserts. Otherwise, comparing the key with its Z baseline chooses between update,
		/// delete, insert, or an error. For example, in "UPD" with baseline ("X", 5) and key ("X",
		/// 6), when ("X", 6) does not exist, "DuplicatePrimaryKey" is reported.
		/// </summary>
		protected void SaveImpl( )
		{
			nKeyPressed = 1;
			GetKey1V197( ) ;
			if ( IsIns( ) )
			{
				/* Insert record */
				Insert1V197( ) ;
			}
			else
			{
				if ( RcdFound197 == 1 )
				{
					// The row exists but the key differs from the one originally loaded. The key
					// is reset to the baseline and the save is refused with
					// "CandidateKeyNotFound".
					if ( ( StringUtil.StrCmp(A156EmpRuc, Z156EmpRuc) != 0 ) || ( A1482PrmCodigo != Z1482PrmCodigo ) )
					{
						A156EmpRuc = Z156EmpRuc;
						A1482PrmCodigo = Z1482PrmCodigo;
						GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "");
						AnyError = 1;
					}
					else
					{
						if ( IsDlt( ) )
						{
							delete( ) ;
							// AfterTrn is also called at the end of SaveImpl. The second call does
							// nothing, because the first call already reset trnEnded to 0.
							AfterTrn( ) ;
						}
						else
						{
							Gx_mode = "UPD";
							Update1V197( ) ;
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
						// The row does not exist and the key was changed. An update is refused,
						// while any other mode falls back to inserting the new key.
						if ( ( StringUtil.StrCmp(A156EmpRuc, Z156EmpRuc) != 0 ) || ( A1482PrmCodigo != Z1482PrmCodigo ) )
						{
							if ( IsUpd( ) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "DuplicatePrimaryKey", 1, "");
								AnyError = 1;
							}
							else
							{
								Gx_mode = "INS";
								Insert1V197( ) ;
							}
						}
						else
						{
							// The key is unchanged but its row has disappeared. In "UPD" this is
							// reported with the "GXM_recdeleted" message; any other mode inserts
							// it.
							if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "");
								AnyError = 1;
							}
							else
							{
								/* Insert record */
								Gx_mode = "INS";
								Insert1V197( ) ;
							}
						}
					}
				}
			}
			AfterTrn( ) ;
		}

		/// <summary>
		/// Public save: resets errors and messages, runs SaveImpl on the values from the bound row
		/// object, then writes the result and the final mode back to that object.
		/// </summary>
		public void Save( )
		{
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			AnyError = 0;
			context.GX_msglist.removeAllItems();
			IsConfirmed = 1;
			RowToVars197( bcTNUC032, 0) ;
			SaveImpl( ) ;
			VarsToRow197( bcTNUC032) ;
			context.GX_msglist = BackMsgLst;
		}

		/// <summary>
		/// Always inserts, whatever mode the row object carries. Returns true only when AnyError
		/// ended at 0.
		/// </summary>
		public bool Insert( )
		{
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			AnyError = 0;
			context.GX_msglist.removeAllItems();
			IsConfirmed = 1;
			RowToVars197( bcTNUC032, 0) ;
			Gx_mode = "INS";
			Insert1V197( ) ;
			AfterTrn( ) ;
			VarsToRow197( bcTNUC032) ;
			context.GX_msglist = BackMsgLst;
			return (AnyError==0) ;
		}

		/// <summary>
		/// Mode "UPD" goes straight to SaveImpl. In any other mode, a separate SdtTNUC032 loads the
		/// stored row by key. UpdateDirties merges this object's changes into it, and it is saved.
		/// Its messages, error count, values and mode are then taken back.
		/// </summary>
		protected void UpdateImpl( )
		{
			if ( IsUpd( ) )
			{
				SaveImpl( ) ;
			}
			else
			{
				SdtTNUC032 auxBC = new SdtTNUC032(context) ;
				IGxSilentTrn auxTrn = auxBC.getTransaction();
				auxBC.Load(A156EmpRuc, A1482PrmCodigo);
				if ( auxTrn.Errors() == 0 )
				{
					auxBC.UpdateDirties(bcTNUC032);
					auxBC.Save();
				}
				// The auxiliary transaction's message list replaces LclMsgLst and becomes
				// context.GX_msglist, so callers see the errors from that inner load and save.
				LclMsgLst = (msglist)(auxTrn.GetMessages());
				AnyError = (short)(auxTrn.Errors());
				context.GX_msglist = LclMsgLst;
				if ( auxTrn.Errors() == 0 )
				{
					RowToVars197( auxBC, 1) ;
					Gx_mode = auxTrn.GetMode();
					AfterTrn( ) ;
				}
			}
		}

		public bool Update( )
		{
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			AnyError = 0;
			context.GX_msglist.removeAllItems();
			IsConfirmed = 1;
			RowToVars197( bcTNUC032, 0) ;
			UpdateImpl( ) ;
			VarsToRow197( bcTNUC032) ;
			context.GX_msglist = BackMsgLst;
			return (AnyError==0) ;
		}

		/// <summary>
		/// Attempts an insert first. When the first message's value is "DuplicatePrimaryKey", it
		/// clears the error and the messages and updates instead. Any other failure is returned as
		/// is, and AfterTrn runs only after a successful insert.
		/// </summary>
		public bool InsertOrUpdate( )
		{
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			AnyError = 0;
			context.GX_msglist.removeAllItems();
			IsConfirmed = 1;
			RowToVars197( bcTNUC032, 0) ;
			Gx_mode = "INS";
			Insert1V197( ) ;
			if ( AnyError == 1 )
			{
				// The fallback depends on the exact code string that Insert1V197 attaches to a
				// duplicate-key status, and on it being the item at index 1.
				if ( StringUtil.StrCmp(context.GX_msglist.getItemValue(1), "DuplicatePrimaryKey") == 0 )
				{
					AnyError = 0;
					context.GX_msglist.removeAllItems();
					UpdateImpl( ) ;
				}
			}
			else
			{
				AfterTrn( ) ;
			}
			VarsToRow197( bcTNUC032) ;
			context.GX_msglist = BackMsgLst;
			return (AnyError==0) ;
		}

		/// <summary>
		/// Runs the same decision table as SaveImpl but calls only the *_Check validators, so no
		/// statement is executed. Cursors 1 and 9 are closed and the data stores rolled back under
		/// the name "tnuc032_bc" before results are written back to the row object.
		/// </summary>
		public void Check( )
		{
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			AnyError = 0;
			context.GX_msglist.removeAllItems();
			RowToVars197( bcTNUC032, 0) ;
			nKeyPressed = 3;
			IsConfirmed = 0;
			GetKey1V197( ) ;
			if ( RcdFound197 == 1 )
			{
				if ( IsIns( ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
					AnyError = 1;
				}
				else if ( ( StringUtil.StrCmp(A156EmpRuc, Z156EmpRuc) != 0 ) || ( A1482PrmCodigo != Z1482PrmCodigo ) )
				{
					A156EmpRuc = Z156EmpRuc;
					A1482PrmCodigo = Z1482PrmCodigo;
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
				if ( ( StringUtil.StrCmp(A156EmpRuc, Z156EmpRuc) != 0 ) || ( A1482PrmCodigo != Z1482PrmCodigo ) )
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
			pr_default.close(1);
			pr_default.close(9);
			context.RollbackDataStores("tnuc032_bc",pr_default);
			VarsToRow197( bcTNUC032) ;
			context.GX_msglist = BackMsgLst;
		}

		/// <summary>
		/// Collapses AnyError to 0 or 1.
		/// </summary>
		public int Errors( )
		{
			if ( AnyError == 0 )
			{
				return (0) ;
			}
			return (1) ;
		}

		public msglist GetMessages( )
		{
			return LclMsgLst ;
		}

		/// <summary>
		/// Reads the mode from the bound row object and also stores it in Gx_mode.
		/// </summary>
		public string GetMode( )
		{
			Gx_mode = bcTNUC032.gxTpr_Mode;
			return Gx_mode ;
		}

		/// <summary>
		/// Sets the mode on both this instance and the bound row object so that they stay in step.
		/// </summary>
		public void SetMode( string lMode )
		{
			Gx_mode = lMode;
			bcTNUC032.gxTpr_Mode = Gx_mode;
		}

		/// <summary>
		/// Binds a row object. An empty mode on that object defaults to "INS". When a different
		/// object is bound, sdtToBc 1 copies this instance's fields onto it, and any other value
		/// loads the fields from it. Rebinding the same object only applies the mode default.
		/// </summary>
		public void SetSDT( GxSilentTrnSdt sdt ,
							short sdtToBc )
		{
			if ( sdt != bcTNUC032 )
			{
				bcTNUC032 = (SdtTNUC032)(sdt);
				if ( StringUtil.StrCmp(bcTNUC032.gxTpr_Mode, "") == 0 )
				{
					bcTNUC032.gxTpr_Mode = "INS";
				}
				if ( sdtToBc == 1 )
				{
					VarsToRow197( bcTNUC032) ;
				}
				else
				{
					RowToVars197( bcTNUC032, 1) ;
				}
			}
			else
			{
				if ( StringUtil.StrCmp(bcTNUC032.gxTpr_Mode, "") == 0 )
				{
					bcTNUC032.gxTpr_Mode = "INS";
				}
			}
		}

		public void ReloadFromSDT( )
		{
			RowToVars197( bcTNUC032, 1) ;
		}

		public void ForceCommitOnExit( )
		{
			mustCommit = true;
		}

		public SdtTNUC032 TNUC032_BC
		{
			get {
				return bcTNUC032 ;
			}

		}

		/// <summary>
		/// Creates the cursor buffers and the pr_default provider by calling initialize;
		/// createObjects does nothing here.
		/// </summary>
		public override void webExecute( )
		{
			createObjects();
			initialize();
		}

		protected override void createObjects( )
		{
		}

		protected void Process( )
		{
		}

		/// <summary>
		/// Flushes output and closes cursors 1 and 9. Connections are closed only when IsMain,
		/// meaning this instance created its own context.
		/// </summary>
		public override void cleanup( )
		{
			base.flushBuffer() ;
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections() ;
			}
		}

		protected void CloseOpenCursors( )
		{
			pr_default.close(1);
			pr_default.close(9);
		}

		/// <summary>
		/// Resets the string fields and allocates one-element arrays that the cursors fill with the
		/// current row. It then creates pr_default with these arrays listed in cursor order.
		/// </summary>
		public override void initialize( )
		{
			scmdbuf = "";
			PreviousTooltip = "";
			PreviousCaption = "";
			Gx_mode = "";
			Z156EmpRuc = "";
			A156EmpRuc = "";
			Z1484PrmTipDocDsc = "";
			A1484PrmTipDocDsc = "";
			Z1485PrmNroDocumento = "";
			A1485PrmNroDocumento = "";
			Z1486PrmRznSocial = "";
			A1486PrmRznSocial = "";
			Z1487PrmCodPais = "";
			A1487PrmCodPais = "";
			// Every buffer holds one element, so the code reads only index [0] after each execute
			// or readNext.
			BC001V5_A1482PrmCodigo = new long[1] ;
			BC001V5_A1483PrmTipDocumento = new short[1] ;
			BC001V5_n1483PrmTipDocumento = new bool[] {false} ;
			BC001V5_A1484PrmTipDocDsc = new string[] {""} ;
			BC001V5_n1484PrmTipDocDsc = new bool[] {false} ;
			BC001V5_A1485PrmNroDocumento = new string[] {""} ;
			BC001V5_n1485PrmNroDocumento = new bool[] {false} ;
			BC001V5_A1486PrmRznSocial = new string[] {""} ;
			BC001V5_n1486PrmRznSocial = new bool[] {false} ;
			BC001V5_A1487PrmCodPais = new string[] {""} ;
			BC001V5_n1487PrmCodPais = new bool[] {false} ;
			BC001V5_A1915PrmMigradoInHouse = new bool[] {false} ;
			BC001V5_n1915PrmMigradoInHouse = new bool[] {false} ;
			BC001V5_A156EmpRuc = new string[] {""} ;
			BC001V4_A156EmpRuc = new string[] {""} ;
			BC001V6_A156EmpRuc = new string[] {""} ;
			BC001V6_A1482PrmCodigo = new long[1] ;
			BC001V3_A1482PrmCodigo = new long[1] ;
			BC001V3_A1483PrmTipDocumento = new short[1] ;
			BC001V3_n1483PrmTipDocumento = new bool[] {false} ;
			BC001V3_A1484PrmTipDocDsc = new string[] {""} ;
			BC001V3_n1484PrmTipDocDsc = new bool[] {false} ;
			BC001V3_A1485PrmNroDocumento = new string[] {""} ;
			BC001V3_n1485PrmNroDocumento = new bool[] {false} ;
			BC001V3_A1486PrmRznSocial = new string[] {""} ;
			BC001V3_n1486PrmRznSocial = new bool[] {false} ;
			BC001V3_A1487PrmCodPais = new string[] {""} ;
			BC001V3_n1487PrmCodPais = new bool[] {false} ;
			BC001V3_A1915PrmMigradoInHouse = new bool[] {false} ;
			BC001V3_n1915PrmMigradoInHouse = new bool[] {false} ;
			BC001V3_A156EmpRuc = new string[] {""} ;
			sMode197 = "";
			BC001V2_A1482PrmCodigo = new long[1] ;
			BC001V2_A1483PrmTipDocumento = new short[1] ;
			BC001V2_n1483PrmTipDocumento = new bool[] {false} ;
			BC001V2_A1484PrmTipDocDsc = new string[] {""} ;
			BC001V2_n1484PrmTipDocDsc = new bool[] {false} ;
			BC001V2_A1485PrmNroDocumento = new string[] {""} ;
			BC001V2_n1485PrmNroDocumento = new bool[] {false} ;
			BC001V2_A1486PrmRznSocial = new string[] {""} ;
			BC001V2_n1486PrmRznSocial = new bool[] {false} ;
			BC001V2_A1487PrmCodPais = new string[] {""} ;
			BC001V2_n1487PrmCodPais = new bool[] {false} ;
			BC001V2_A1915PrmMigradoInHouse = new bool[] {false} ;
			BC001V2_n1915PrmMigradoInHouse = new bool[] {false} ;
			BC001V2_A156EmpRuc = new string[] {""} ;
			BC001V10_A1482PrmCodigo = new long[1] ;
			BC001V10_A1483PrmTipDocumento = new short[1] ;
			BC001V10_n1483PrmTipDocumento = new bool[] {false} ;
			BC001V10_A1484PrmTipDocDsc = new string[] {""} ;
			BC001V10_n1484PrmTipDocDsc = new bool[] {false} ;
			BC001V10_A1485PrmNroDocumento = new string[] {""} ;
			BC001V10_n1485PrmNroDocumento = new bool[] {false} ;
			BC001V10_A1486PrmRznSocial = new string[] {""} ;
			BC001V10_n1486PrmRznSocial = new bool[] {false} ;
			BC001V10_A1487PrmCodPais = new string[] {""} ;
			BC001V10_n1487PrmCodPais = new bool[] {false} ;
			BC001V10_A1915PrmMigradoInHouse = new bool[] {false} ;
			BC001V10_n1915PrmMigradoInHouse = new bool[] {false} ;
			BC001V10_A156EmpRuc = new string[] {""} ;
			BackMsgLst = new msglist();
			LclMsgLst = new msglist();
			BC001V11_A156EmpRuc = new string[] {""} ;
			// The position of each Object[] is the cursor number used in execute: 0 for BC001V2, 1
			// for V3, 2 for V4, 3 for V5, 4 for V6, 8 for V10 and 9 for V11. Positions 5 to 7 are
			// the insert, update and delete statements, which return no columns. Reordering this
			// list breaks every execute call.
			pr_default = new DataStoreProvider(context, new tnuc032_bc__default(),
				new Object[][] {
					new Object[] {
					BC001V2_A1482PrmCodigo, BC001V2_A1483PrmTipDocumento, BC001V2_n1483PrmTipDocumento, BC001V2_A1484PrmTipDocDsc, BC001V2_n1484PrmTipDocDsc, BC001V2_A1485PrmNroDocumento, BC001V2_n1485PrmNroDocumento, BC001V2_A1486PrmRznSocial, BC001V2_n1486PrmRznSocial, BC001V2_A1487PrmCodPais,
					BC001V2_n1487PrmCodPais, BC001V2_A1915PrmMigradoInHouse, BC001V2_n1915PrmMigradoInHouse, BC001V2_A156EmpRuc
					}
					, new Object[] {
					BC001V3_A1482PrmCodigo, BC001V3_A1483PrmTipDocumento, BC001V3_n1483PrmTipDocumento, BC001V3_A1484PrmTipDocDsc, BC001V3_n1484PrmTipDocDsc, BC001V3_A1485PrmNroDocumento, BC001V3_n1485PrmNroDocumento, BC001V3_A1486PrmRznSocial, BC001V3_n1486PrmRznSocial, BC001V3_A1487PrmCodPais,
					BC001V3_n1487PrmCodPais, BC001V3_A1915PrmMigradoInHouse, BC001V3_n1915PrmMigradoInHouse, BC001V3_A156EmpRuc
					}
					, new Object[] {
					BC001V4_A156EmpRuc
					}
					, new Object[] {
					BC001V5_A1482PrmCodigo, BC001V5_A1483PrmTipDocumento, BC001V5_n1483PrmTipDocumento, BC001V5_A1484PrmTipDocDsc, BC001V5_n1484PrmTipDocDsc, BC001V5_A1485PrmNroDocumento, BC001V5_n1485PrmNroDocumento, BC001V5_A1486PrmRznSocial, BC001V5_n1486PrmRznSocial, BC001V5_A1487PrmCodPais,
					BC001V5_n1487PrmCodPais, BC001V5_A1915PrmMigradoInHouse, BC001V5_n1915PrmMigradoInHouse, BC001V5_A156EmpRuc
					}
					, new Object[] {
					BC001V6_A156EmpRuc, BC001V6_A1482PrmCodigo
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					BC001V10_A1482PrmCodigo, BC001V10_A1483PrmTipDocumento, BC001V10_n1483PrmTipDocumento, BC001V10_A1484PrmTipDocDsc, BC001V10_n1484PrmTipDocDsc, BC001V10_A1485PrmNroDocumento, BC001V10_n1485PrmNroDocumento, BC001V10_A1486PrmRznSocial, BC001V10_n1486PrmRznSocial, BC001V10_A1487PrmCodPais,
					BC001V10_n1487PrmCodPais, BC001V10_A1915PrmMigradoInHouse, BC001V10_n1915PrmMigradoInHouse, BC001V10_A156EmpRuc
					}
					, new Object[] {
					BC001V11_A156EmpRuc
					}
				}
			);
			INITTRN( );
			standaloneNotModal( ) ;
		}

		/// <summary>
		/// Set to 1 by the public write methods and by CONFIRM_1V0 on a clean validation; Check and
		/// insert_Check reset it to 0.
		/// </summary>
		private short IsConfirmed ;
		private short IsModified ;
		/// <summary>
		/// 0 means no error so far. Any failed rule or statement sets it to 1, and most later steps
		/// test it before running.
		/// </summary>
		private short AnyError ;
		private short nKeyPressed ;
		private short GX_JID ;
		private short Z1483PrmTipDocumento ;
		private short A1483PrmTipDocumento ;
		/// <summary>
		/// 1 when the last keyed read or scan found a row, otherwise 0; it drives the mode
		/// decisions in SaveImpl, Check, LoadKey and Load.
		/// </summary>
		private short RcdFound197 ;
		private short nIsDirty_197 ;
		/// <summary>
		/// Handoff flag between EndLevel1V197, which sets it on success, and AfterTrn, which
		/// consumes and clears it.
		/// </summary>
		private int trnEnded ;
		private long Z1482PrmCodigo ;
		private long A1482PrmCodigo ;
		private string scmdbuf ;
		private string PreviousTooltip ;
		private string PreviousCaption ;
		/// <summary>
		/// Current operation: "INS", "UPD", "DLT", or "DSP" while a read is in progress.
		/// </summary>
		private string Gx_mode ;
		/// <summary>
		/// Each Z field mirrors its A field as last read or written. SaveImpl and Check compare
		/// keys with them, and CheckOptimisticConcurrency1V197 compares the stored row with them.
		/// </summary>
		private string Z156EmpRuc ;
		private string A156EmpRuc ;
		private string Z1487PrmCodPais ;
		private string A1487PrmCodPais ;
		private string sMode197 ;
		private bool Z1915PrmMigradoInHouse ;
		private bool A1915PrmMigradoInHouse ;
		/// <summary>
		/// Each n flag travels next to its column value in the insert and update arguments and is
		/// exposed as the matching _N field of the row object.
		/// </summary>
		private bool n1483PrmTipDocumento ;
		private bool n1484PrmTipDocDsc ;
		private bool n1485PrmNroDocumento ;
		private bool n1486PrmRznSocial ;
		private bool n1487PrmCodPais ;
		private bool n1915PrmMigradoInHouse ;
		private bool Gx_longc ;
		private bool mustCommit ;
		private string Z1484PrmTipDocDsc ;
		private string A1484PrmTipDocDsc ;
		private string Z1485PrmNroDocumento ;
		private string A1485PrmNroDocumento ;
		private string Z1486PrmRznSocial ;
		private string A1486PrmRznSocial ;
		private SdtTNUC032 bcTNUC032 ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private long[] BC001V5_A1482PrmCodigo ;
		private short[] BC001V5_A1483PrmTipDocumento ;
		private bool[] BC001V5_n1483PrmTipDocumento ;
		private string[] BC001V5_A1484PrmTipDocDsc ;
		private bool[] BC001V5_n1484PrmTipDocDsc ;
		private string[] BC001V5_A1485PrmNroDocumento ;
		private bool[] BC001V5_n1485PrmNroDocumento ;
		private string[] BC001V5_A1486PrmRznSocial ;
		private bool[] BC001V5_n1486PrmRznSocial ;
		private string[] BC001V5_A1487PrmCodPais ;
		private bool[] BC001V5_n1487PrmCodPais ;
		private bool[] BC001V5_A1915PrmMigradoInHouse ;
		private bool[] BC001V5_n1915PrmMigradoInHouse ;
		private string[] BC001V5_A156EmpRuc ;
		private string[] BC001V4_A156EmpRuc ;
		private string[] BC001V6_A156EmpRuc ;
		private long[] BC001V6_A1482PrmCodigo ;
		private long[] BC001V3_A1482PrmCodigo ;
		private short[] BC001V3_A1483PrmTipDocumento ;
		private bool[] BC001V3_n1483PrmTipDocumento ;
		private string[] BC001V3_A1484PrmTipDocDsc ;
		private bool[] BC001V3_n1484PrmTipDocDsc ;
		private string[] BC001V3_A1485PrmNroDocumento ;
		private bool[] BC001V3_n1485PrmNroDocumento ;
		private string[] BC001V3_A1486PrmRznSocial ;
		private bool[] BC001V3_n1486PrmRznSocial ;
		private string[] BC001V3_A1487PrmCodPais ;
		private bool[] BC001V3_n1487PrmCodPais ;
		private bool[] BC001V3_A1915PrmMigradoInHouse ;
		private bool[] BC001V3_n1915PrmMigradoInHouse ;
		private string[] BC001V3_A156EmpRuc ;
		private long[] BC001V2_A1482PrmCodigo ;
		private short[] BC001V2_A1483PrmTipDocumento ;
		private bool[] BC001V2_n1483PrmTipDocumento ;
		private string[] BC001V2_A1484PrmTipDocDsc ;
		private bool[] BC001V2_n1484PrmTipDocDsc ;
		private string[] BC001V2_A1485PrmNroDocumento ;
		private bool[] BC001V2_n1485PrmNroDocumento ;
		private string[] BC001V2_A1486PrmRznSocial ;
		private bool[] BC001V2_n1486PrmRznSocial ;
		private string[] BC001V2_A1487PrmCodPais ;
		private bool[] BC001V2_n1487PrmCodPais ;
		private bool[] BC001V2_A1915PrmMigradoInHouse ;
		private bool[] BC001V2_n1915PrmMigradoInHouse ;
		private string[] BC001V2_A156EmpRuc ;
		private long[] BC001V10_A1482PrmCodigo ;
		private short[] BC001V10_A1483PrmTipDocumento ;
		private bool[] BC001V10_n1483PrmTipDocumento ;
		private string[] BC001V10_A1484PrmTipDocDsc ;
		private bool[] BC001V10_n1484PrmTipDocDsc ;
		private string[] BC001V10_A1485PrmNroDocumento ;
		private bool[] BC001V10_n1485PrmNroDocumento ;
		private string[] BC001V10_A1486PrmRznSocial ;
		private bool[] BC001V10_n1486PrmRznSocial ;
		private string[] BC001V10_A1487PrmCodPais ;
		private bool[] BC001V10_n1487PrmCodPais ;
		private bool[] BC001V10_A1915PrmMigradoInHouse ;
		private bool[] BC001V10_n1915PrmMigradoInHouse ;
		private string[] BC001V10_A156EmpRuc ;
		/// <summary>
		/// BackMsgLst holds the caller's message list while LclMsgLst is in use as
		/// context.GX_msglist, and each public method restores the caller's list before returning.
		/// </summary>
		private msglist BackMsgLst ;
		private msglist LclMsgLst ;
		private string[] BC001V11_A156EmpRuc ;
	}

}
