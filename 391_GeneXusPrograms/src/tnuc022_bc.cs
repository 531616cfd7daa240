/*
 * Keeps one row of the TNUC022 table, keyed by a long company code and a short type, in step with
 * a bound SdtTNUC022 object. The public calls Load, LoadKey, Save, Insert, Update, InsertOrUpdate
 * and Check each follow the same pattern: copy the object into A-prefixed working fields with
 * RowToVars99, run the key lookup, range checks, optimistic-concurrency check and SQL cursor, then
 * copy the result back with VarsToRow99. Z-prefixed fields hold the last values read, serving both
 * as the original key and as the concurrency snapshot, and n-prefixed flags mark nullable columns
 * as null. Gx_mode (INS, UPD, DLT, DSP) picks the path, and failures gather in AnyError and in a
 * message list swapped into the context for the length of each call. pr_default and the cursor
 * buffers are created only in initialize, so it has to run before any data call.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.DataAccess;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Utils;
using System;

namespace GeneXus.Programs {
	/// <summary>
	/// Exposed through IGxSilentTrn, so callers can drive it with Load, Save, Errors, GetMessages
	/// and GetMode; UpdateImpl uses that same interface on a second instance obtained from
	/// SdtTNUC022.getTransaction.
	/// </summary>
	public class tnuc022_bc : GXHttpHandler, IGxSilentTrn
	{
		/// <summary>
		/// Standalone constructor: builds its own context and data stores and sets IsMain, so
		/// cleanup closes the connections this instance opened; initialize is not called here.
		/// </summary>
		public tnuc022_bc( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		/// <summary>
		/// Nested constructor: shares the caller's context and sets IsMain false, so cleanup leaves
		/// the caller's connections open.
		/// </summary>
		public tnuc022_bc( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		protected void INITTRN( )
		{
		}

		/// <summary>
		/// Reads the bound object into the fields, resets non-key fields (TarTipExecucao becomes
		/// 1), applies standaloneModal (company code becomes 0) and writes back; Gx_mode is set to
		/// INS only after that write, so the object keeps the mode ReadRow1199 read from it.
		/// </summary>
		public void GetInsDefault( )
		{
			ReadRow1199( ) ;
			standaloneNotModal( ) ;
			InitializeNonKey1199( ) ;
			standaloneModal( ) ;
			AddRow1199( );
			Gx_mode = "INS";
		}

		/// <summary>
		/// EndLevel1199 sets trnEnded to 1 only on success, and this clears it, so a second
		/// AfterTrn call for the same operation does nothing.
		/// </summary>
		protected void AfterTrn( )
		{
			if ( trnEnded == 1 )
			{
				trnEnded = 0;
				standaloneNotModal( ) ;
				standaloneModal( ) ;
				// After a successful insert the key is copied into the Z fields and the mode
				// becomes UPD, on the object too through SetMode, so a following Save updates this
				// row instead of inserting it again.
				if ( IsIns( ) )
				{
					Z859TarEmpCodigo = A859TarEmpCodigo;
					Z860TarTipo = A860TarTipo;
					SetMode( "UPD") ;
				}
			}
		}

		public override string ToString( )
		{
			return "" ;
		}

		public GxContentInfo GetContentInfo( )
		{
			return null ;
		}

		public bool Reindex( )
		{
			return true ;
		}

		/// <summary>
		/// Validation-only pass used by Check: a delete runs only OnDeleteControls1199, and any
		/// other mode runs the range checks; nothing is written.
		/// </summary>
		protected void CONFIRM_110( )
		{
			BeforeValidate1199( ) ;
			if ( AnyError == 0 )
			{
				if ( IsDlt( ) )
				{
					OnDeleteControls1199( ) ;
				}
				else
				{
					CheckExtendedTable1199( ) ;
					if ( AnyError == 0 )
					{
					}
					CloseExtendedTableCursors1199( ) ;
				}
			}
			if ( AnyError == 0 )
			{
				// insert_Check sets this back to 0 right after, so Check never leaves the
				// transaction confirmed.
				IsConfirmed = 1;
			}
		}

		/// <summary>
		/// Copies working fields into the Z snapshot that CheckOptimisticConcurrency1199 compares
		/// against. JID 9 (getByPrimaryKey) and 0 (Insert1199) copy only non-key columns; -9 (after
		/// a reload or key load) copies the key as well.
		/// </summary>
		protected void ZM1199 ( short GX_JID )
		{
			if ( ( GX_JID == 9 ) || ( GX_JID == 0 ) )
			{
				Z861TarAtiva = A861TarAtiva;
				Z1539TarAtivaOld = A1539TarAtivaOld;
				Z862TarIntervalo = A862TarIntervalo;
				Z868TarIniciarEm = A868TarIniciarEm;
				Z863TarUltExecucao = A863TarUltExecucao;
				Z1357TarTipExecucao = A1357TarTipExecucao;
				Z1543TarQtdExecucao = A1543TarQtdExecucao;
				Z1544TarQtdLote = A1544TarQtdLote;
				Z1566TarConfQtdIntentos = A1566TarConfQtdIntentos;
			}
			if ( GX_JID == -9 )
			{
				Z859TarEmpCodigo = A859TarEmpCodigo;
				Z860TarTipo = A860TarTipo;
				Z861TarAtiva = A861TarAtiva;
				Z1539TarAtivaOld = A1539TarAtivaOld;
				Z862TarIntervalo = A862TarIntervalo;
				Z868TarIniciarEm = A868TarIniciarEm;
				Z863TarUltExecucao = A863TarUltExecucao;
				Z1357TarTipExecucao = A1357TarTipExecucao;
				Z1543TarQtdExecucao = A1543TarQtdExecucao;
				Z1544TarQtdLote = A1544TarQtdLote;
				Z1566TarConfQtdIntentos = A1566TarConfQtdIntentos;
			}
		}

		/// <summary>
		/// Gx_BScreen at 0 is what allows standaloneModal to apply the TarTipExecucao default.
		/// </summary>
		protected void standaloneNotModal( )
		{
			Gx_BScreen = 0;
		}

		/// <summary>
		/// Sets the company code to 0 on each run, and CheckExtendedTable1199, OnDeleteControls1199
		/// and getByPrimaryKey call it, so the rows those paths check, write, delete or read use
		/// company code 0.
		/// </summary>
		protected void standaloneModal( )
		{
			A859TarEmpCodigo = 0;
			// Insert default: a TarTipExecucao of 0 becomes 1 in INS mode, so the range check
			// below then accepts it.
			if ( IsIns( )  && ( A1357TarTipExecucao == 0 ) && ( Gx_BScreen == 0 ) )
			{
				A1357TarTipExecucao = 1;
			}
			if ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) && ( Gx_BScreen == 0 ) )
			{
			}
		}

		/// <summary>
		/// Re-reads the non-key columns by the current key through cursor index 2 (BC00114); status
		/// 101 means no row, and then the fields and RcdFound99 are left as they were.
		/// </summary>
		protected void Load1199( )
		{
			/* Using cursor BC00114 */
			pr_default.execute(2, new Object[] {A859TarEmpCodigo, A860TarTipo});
			if ( (pr_default.getStatus(2) != 101) )
			{
				RcdFound99 = 1;
				A861TarAtiva = BC00114_A861TarAtiva[0];
				A1539TarAtivaOld = BC00114_A1539TarAtivaOld[0];
				n1539TarAtivaOld = BC00114_n1539TarAtivaOld[0];
				A862TarIntervalo = BC00114_A862TarIntervalo[0];
				A868TarIniciarEm = BC00114_A868TarIniciarEm[0];
				A863TarUltExecucao = BC00114_A863TarUltExecucao[0];
				n863TarUltExecucao = BC00114_n863TarUltExecucao[0];
				A1357TarTipExecucao = BC00114_A1357TarTipExecucao[0];
				A1543TarQtdExecucao = BC00114_A1543TarQtdExecucao[0];
				n1543TarQtdExecucao = BC00114_n1543TarQtdExecucao[0];
				A1544TarQtdLote = BC00114_A1544TarQtdLote[0];
				n1544TarQtdLote = BC00114_n1544TarQtdLote[0];
				A1566TarConfQtdIntentos = BC00114_A1566TarConfQtdIntentos[0];
				n1566TarConfQtdIntentos = BC00114_n1566TarConfQtdIntentos[0];
				// Makes the snapshot equal the values just read, so the next concurrency check
				// compares against this reload.
				ZM1199( -9) ;
			}
			pr_default.close(2);
			// Runs after the cursor is closed, whether or not a row was found.
			OnLoadActions1199( ) ;
		}

		protected void OnLoadActions1199( )
		{
		}

		/// <summary>
		/// Range checks on the working fields. Each failure adds an OutOfRange message and sets
		/// AnyError, but none returns early, so the caller gets every failing field in one pass.
		/// </summary>
		protected void CheckExtendedTable1199( )
		{
			// standaloneModal runs before the checks, so an insert with TarTipExecucao 0 passes as
			// 1, while an update with 0 fails the last check.
			nIsDirty_99 = 0;
			standaloneModal( ) ;
			// Accepted TarTipo values are 1 to 3 and 5 to 32; 4, 0 and anything above 32 are
			// rejected.
			if ( ! ( ( A860TarTipo == 1 ) || ( A860TarTipo == 2 ) || ( A860TarTipo == 3 ) || ( A860TarTipo == 5 ) || ( A860TarTipo == 6 ) || ( A860TarTipo == 7 ) || ( A860TarTipo == 8 ) || ( A860TarTipo == 9 ) || ( A860TarTipo == 10 ) || ( A860TarTipo == 11 ) || ( A860TarTipo == 12 ) || ( A860TarTipo == 13 ) || ( A860TarTipo == 14 ) || ( A860TarTipo == 15 ) || ( A860TarTipo == 16 ) || ( A860TarTipo == 17 ) || ( A860TarTipo == 18 ) || ( A860TarTipo == 19 ) || ( A860TarTipo == 20 ) || ( A860TarTipo == 21 ) || ( A860TarTipo == 22 ) || ( A860TarTipo == 23 ) || ( A860TarTipo == 24 ) || ( A860TarTipo == 25 ) || ( A860TarTipo == 26 ) || ( A860TarTipo == 27 ) || ( A860TarTipo == 28 ) || ( A860TarTipo == 29 ) || ( A860TarTipo == 30 ) || ( A860TarTipo == 31 ) || ( A860TarTipo == 32 ) ) )
			{
				GX_msglist.addItem("Campo Tipo da tarefa fuera de rango", "OutOfRange", 1, "");
				AnyError = 1;
			}
			if ( ! ( ( StringUtil.StrCmp(A861TarAtiva, "A") == 0 ) || ( StringUtil.StrCmp(A861TarAtiva, "I") == 0 ) ) )
			{
				GX_msglist.addItem("Campo A tarefa está ativa? fuera de rango", "OutOfRange", 1, "");
				AnyError = 1;
			}
			// Unlike TarAtiva, this field may also be blank: RTrim makes an all-space value count
			// as empty.
			if ( ! ( ( StringUtil.StrCmp(A1539TarAtivaOld, "A") == 0 ) || ( StringUtil.StrCmp(A1539TarAtivaOld, "I") == 0 ) || String.IsNullOrEmpty(StringUtil.RTrim( A1539TarAtivaOld)) ) )
			{
				GX_msglist.addItem("Campo Tar Ativa Old fuera de rango", "OutOfRange", 1, "");
				AnyError = 1;
			}
			// DateTime.MinValue is accepted as an empty date; any other value must not be earlier
			// than the lower bound YMDHMSToT builds here.
			if ( ! ( (DateTime.MinValue==A868TarIniciarEm) || ( A868TarIniciarEm >= context.localUtil.YMDHMSToT( 1753, 1, 1, 0, 0, 0)) ) )
			{
				GX_msglist.addItem("Campo Data e hora em que a tarefa começará a ser executada fuera de rango", "OutOfRange", 1, "");
				AnyError = 1;
			}
			if ( ! ( (DateTime.MinValue==A863TarUltExecucao) || ( A863TarUltExecucao >= context.localUtil.YMDHMSToT( 1753, 1, 1, 0, 0, 0)) ) )
			{
				GX_msglist.addItem("Campo Data e hora da última execução fuera de rango", "OutOfRange", 1, "");
				AnyError = 1;
			}
			if ( ! ( ( A1357TarTipExecucao == 1 ) || ( A1357TarTipExecucao == 2 ) ) )
			{
				GX_msglist.addItem("Campo Tiempo de ejecución de la tarea fuera de rango", "OutOfRange", 1, "");
				AnyError = 1;
			}
		}

		protected void CloseExtendedTableCursors1199( )
		{
		}

		protected void enableDisable( )
		{
		}

		/// <summary>
		/// Existence probe only: cursor index 3 (BC00115) returns key columns, and the working
		/// fields are not changed; RcdFound99 becomes 1 on a hit and 0 on status 101.
		/// </summary>
		protected void GetKey1199( )
		{
			/* Using cursor BC00115 */
			pr_default.execute(3, new Object[] {A859TarEmpCodigo, A860TarTipo});
			if ( (pr_default.getStatus(3) != 101) )
			{
				RcdFound99 = 1;
			}
			else
			{
				RcdFound99 = 0;
			}
			pr_default.close(3);
		}

		/// <summary>
		/// Full read by key through cursor index 1 (BC00113). ZM1199(9) runs before the row is
		/// copied in, so it snapshots the non-key values held before the read.
		/// </summary>
		protected void getByPrimaryKey( )
		{
			/* Using cursor BC00113 */
			pr_default.execute(1, new Object[] {A859TarEmpCodigo, A860TarTipo});
			if ( (pr_default.getStatus(1) != 101) )
			{
				ZM1199( 9) ;
				RcdFound99 = 1;
				A859TarEmpCodigo = BC00113_A859TarEmpCodigo[0];
				A860TarTipo = BC00113_A860TarTipo[0];
				A861TarAtiva = BC00113_A861TarAtiva[0];
				A1539TarAtivaOld = BC00113_A1539TarAtivaOld[0];
				n1539TarAtivaOld = BC00113_n1539TarAtivaOld[0];
				A862TarIntervalo = BC00113_A862TarIntervalo[0];
				A868TarIniciarEm = BC00113_A868TarIniciarEm[0];
				A863TarUltExecucao = BC00113_A863TarUltExecucao[0];
				n863TarUltExecucao = BC00113_n863TarUltExecucao[0];
				A1357TarTipExecucao = BC00113_A1357TarTipExecucao[0];
				A1543TarQtdExecucao = BC00113_A1543TarQtdExecucao[0];
				n1543TarQtdExecucao = BC00113_n1543TarQtdExecucao[0];
				A1544TarQtdLote = BC00113_A1544TarQtdLote[0];
				n1544TarQtdLote = BC00113_n1544TarQtdLote[0];
				A1566TarConfQtdIntentos = BC00113_A1566TarConfQtdIntentos[0];
				n1566TarConfQtdIntentos = BC00113_n1566TarConfQtdIntentos[0];
				Z859TarEmpCodigo = A859TarEmpCodigo;
				Z860TarTipo = A860TarTipo;
				// The mode is switched to DSP while standaloneModal and Load1199 run and then
				// restored, so the caller's INS, UPD or DLT survives the read.
				sMode99 = Gx_mode;
				Gx_mode = "DSP";
				standaloneModal( ) ;
				Load1199( ) ;
				// A failure during the reload marks the row as not found and clears its non-key
				// fields rather than leaving a half-loaded row.
				if ( AnyError == 1 )
				{
					RcdFound99 = 0;
					InitializeNonKey1199( ) ;
				}
				Gx_mode = sMode99;
			}
			else
			{
				RcdFound99 = 0;
				InitializeNonKey1199( ) ;
				sMode99 = Gx_mode;
				Gx_mode = "DSP";
				standaloneModal( ) ;
				Gx_mode = sMode99;
			}
			// Cursor index 1 is closed here on both paths; Check and CloseOpenCursors close it
			// too.
			pr_default.close(1);
		}

		/// <summary>
		/// Picks INS or UPD by whether the key exists, then reloads the row with getByPrimaryKey.
		/// </summary>
		protected void getEqualNoModal( )
		{
			GetKey1199( ) ;
			if ( RcdFound99 == 0 )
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
		/// update_Check and delete_Check also land here; the mode already set decides the branch
		/// taken inside CONFIRM_110.
		/// </summary>
		protected void insert_Check( )
		{
			CONFIRM_110( ) ;
			IsConfirmed = 0;
		}

		protected void update_Check( )
		{
			insert_Check( );
		}

		protected void delete_Check( )
		{
			insert_Check( );
		}

		/// <summary>
		/// Skipped on insert. Re-reads the stored row through cursor index 0 (BC00112) and compares
		/// it with the Z snapshot; for example, a snapshot TarQtdLote of 5 against a stored 6 gives
		/// RecordWasChanged.
		/// </summary>
		protected void CheckOptimisticConcurrency1199( )
		{
			if ( ! IsIns( ) )
			{
				/* Using cursor BC00112 */
				pr_default.execute(0, new Object[] {A859TarEmpCodigo, A860TarTipo});
				// Status 103 here leads to the RecordIsLocked message, and the field comparison is
				// not done.
				if ( (pr_default.getStatus(0) == 103) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"TNUC022"}), "RecordIsLocked", 1, "");
					AnyError = 1;
				}
				else
				{
					Gx_longc = false;
					// A missing row (status 101) is treated as changed. The comparisons are split
					// across two conditions joined through Gx_longc; together they cover each
					// non-key column.
					if ( (pr_default.getStatus(0) == 101) || ( StringUtil.StrCmp(Z861TarAtiva, BC00112_A861TarAtiva[0]) != 0 ) || ( StringUtil.StrCmp(Z1539TarAtivaOld, BC00112_A1539TarAtivaOld[0]) != 0 ) || ( Z862TarIntervalo != BC00112_A862TarIntervalo[0] ) || ( Z868TarIniciarEm != BC00112_A868TarIniciarEm[0] ) || ( Z863TarUltExecucao != BC00112_A863TarUltExecucao[0] ) )
					{
						Gx_longc = true;
					}
					if ( Gx_longc || ( Z1357TarTipExecucao != BC00112_A1357TarTipExecucao[0] ) || ( Z1543TarQtdExecucao != BC00112_A1543TarQtdExecucao[0] ) || ( Z1544TarQtdLote != BC00112_A1544TarQtdLote[0] ) || ( Z1566TarConfQtdIntentos != BC00112_A1566TarConfQtdIntentos[0] ) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"TNUC022"}), "RecordWasChanged", 1, "");
						AnyError = 1;
					}
				}
			}
		}

		/// <summary>
		/// Order: hook, range checks, snapshot with ZM1199(0), concurrency check (a no-op in INS),
		/// hooks, then the insert through cursor index 4 (BC00116). In the parameter array each
		/// nullable value is preceded by its n-flag.
		/// </summary>
		protected void Insert1199( )
		{
			BeforeValidate1199( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable1199( ) ;
			}
			if ( AnyError == 0 )
			{
				ZM1199( 0) ;
				CheckOptimisticConcurrency1199( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm1199( ) ;
					if ( AnyError == 0 )
					{
						BeforeInsert1199( ) ;
						if ( AnyError == 0 )
						{
							/* Using cursor BC00116 */
							pr_default.execute(4, new Object[] {A859TarEmpCodigo, A860TarTipo, A861TarAtiva, n1539TarAtivaOld, A1539TarAtivaOld, A862TarIntervalo, A868TarIniciarEm, n863TarUltExecucao, A863TarUltExecucao, A1357TarTipExecucao, n1543TarQtdExecucao, A1543TarQtdExecucao, n1544TarQtdLote, A1544TarQtdLote, n1566TarConfQtdIntentos, A1566TarConfQtdIntentos});
							// The cursor is closed before its status is read, and the cache entry
							// for TNUC022 is marked updated whether or not the insert succeeded.
							pr_default.close(4);
							dsDefault.SmartCacheProvider.SetUpdated("TNUC022");
							// Status 1 is reported as DuplicatePrimaryKey; InsertOrUpdate relies
							// on that message value to switch to an update.
							if ( (pr_default.getStatus(4) == 1) )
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
					// Reached only when the concurrency check fails; reloads the stored values
					// into the fields.
					Load1199( ) ;
				}
				// Runs only when validation passed, so trnEnded is set only after an attempted
				// write.
				EndLevel1199( ) ;
			}
			CloseExtendedTableCursors1199( ) ;
		}

		/// <summary>
		/// Same sequence as Insert1199 but without ZM1199(0), so the concurrency check compares
		/// against the snapshot taken when the row was loaded into the object.
		/// </summary>
		protected void Update1199( )
		{
			BeforeValidate1199( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable1199( ) ;
			}
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency1199( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm1199( ) ;
					if ( AnyError == 0 )
					{
						BeforeUpdate1199( ) ;
						if ( AnyError == 0 )
						{
							/* Using cursor BC00117 */
							pr_default.execute(5, new Object[] {A861TarAtiva, n1539TarAtivaOld, A1539TarAtivaOld, A862TarIntervalo, A868TarIniciarEm, n863TarUltExecucao, A863TarUltExecucao, A1357TarTipExecucao, n1543TarQtdExecucao, A1543TarQtdExecucao, n1544TarQtdLote, A1544TarQtdLote, n1566TarConfQtdIntentos, A1566TarConfQtdIntentos, A859TarEmpCodigo, A860TarTipo});
							pr_default.close(5);
							dsDefault.SmartCacheProvider.SetUpdated("TNUC022");
							if ( (pr_default.getStatus(5) == 103) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"TNUC022"}), "RecordIsLocked", 1, "");
								AnyError = 1;
							}
							DeferredUpdate1199( ) ;
							if ( AnyError == 0 )
							{
								if ( AnyError == 0 )
								{
									// Re-reads the row after a successful update so the working
									// fields and the Z snapshot match what is now stored.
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
				EndLevel1199( ) ;
			}
			CloseExtendedTableCursors1199( ) ;
		}

		protected void DeferredUpdate1199( )
		{
		}

		/// <summary>
		/// Delete skips the range checks: only the concurrency check runs before
		/// OnDeleteControls1199, which zeroes the company code before cursor index 6 (BC00118)
		/// deletes by key.
		/// </summary>
		protected void delete( )
		{
			Gx_mode = "DLT";
			BeforeValidate1199( ) ;
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency1199( ) ;
			}
			if ( AnyError == 0 )
			{
				OnDeleteControls1199( ) ;
				AfterConfirm1199( ) ;
				if ( AnyError == 0 )
				{
					BeforeDelete1199( ) ;
					if ( AnyError == 0 )
					{
						/* Using cursor BC00118 */
						pr_default.execute(6, new Object[] {A859TarEmpCodigo, A860TarTipo});
						pr_default.close(6);
						dsDefault.SmartCacheProvider.SetUpdated("TNUC022");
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
			// EndLevel1199 runs with the mode held at DLT, so it closes concurrency cursor 0, and
			// the mode is restored afterwards.
			sMode99 = Gx_mode;
			Gx_mode = "DLT";
			EndLevel1199( ) ;
			Gx_mode = sMode99;
		}

		protected void OnDeleteControls1199( )
		{
			standaloneModal( ) ;
		}

		/// <summary>
		/// Closes cursor index 0 only outside INS, the only case in which
		/// CheckOptimisticConcurrency1199 opened it.
		/// </summary>
		protected void EndLevel1199( )
		{
			if ( ! IsIns( ) )
			{
				pr_default.close(0);
			}
			if ( AnyError == 0 )
			{
				BeforeComplete1199( ) ;
			}
			if ( AnyError == 0 )
			{
				// trnEnded is the signal AfterTrn checks; it is set only when no error occurred.
				trnEnded = 1;
			}
			else
			{
			}
			IsModified = 0;
			// On failure, clears the context's wjLoc and nUserReturn.
			if ( AnyError != 0 )
			{
				context.wjLoc = "";
				context.nUserReturn = 0;
			}
		}

		/// <summary>
		/// Opens cursor index 7 (BC00119) by key and loads its first row. The cursor stays open for
		/// ScanKeyNext1199 until ScanKeyEnd1199 closes it, as Load and LoadKey do.
		/// </summary>
		public void ScanKeyStart1199( )
		{
			/* Using cursor BC00119 */
			pr_default.execute(7, new Object[] {A859TarEmpCodigo, A860TarTipo});
			RcdFound99 = 0;
			if ( (pr_default.getStatus(7) != 101) )
			{
				RcdFound99 = 1;
				A859TarEmpCodigo = BC00119_A859TarEmpCodigo[0];
				A860TarTipo = BC00119_A860TarTipo[0];
				A861TarAtiva = BC00119_A861TarAtiva[0];
				A1539TarAtivaOld = BC00119_A1539TarAtivaOld[0];
				n1539TarAtivaOld = BC00119_n1539TarAtivaOld[0];
				A862TarIntervalo = BC00119_A862TarIntervalo[0];
				A868TarIniciarEm = BC00119_A868TarIniciarEm[0];
				A863TarUltExecucao = BC00119_A863TarUltExecucao[0];
				n863TarUltExecucao = BC00119_n863TarUltExecucao[0];
				A1357TarTipExecucao = BC00119_A1357TarTipExecucao[0];
				A1543TarQtdExecucao = BC00119_A1543TarQtdExecucao[0];
				n1543TarQtdExecucao = BC00119_n1543TarQtdExecucao[0];
				A1544TarQtdLote = BC00119_A1544TarQtdLote[0];
				n1544TarQtdLote = BC00119_n1544TarQtdLote[0];
				A1566TarConfQtdIntentos = BC00119_A1566TarConfQtdIntentos[0];
				n1566TarConfQtdIntentos = BC00119_n1566TarConfQtdIntentos[0];
			}
		}

		/// <summary>
		/// RcdFound99 is cleared before the reload, so reaching the end of the cursor (status 101)
		/// reads as not found.
		/// </summary>
		protected void ScanKeyNext1199( )
		{
			pr_default.readNext(7);
			RcdFound99 = 0;
			ScanKeyLoad1199( ) ;
		}

		/// <summary>
		/// Copies the current cursor row while the mode is temporarily DSP, then restores the
		/// previous mode.
		/// </summary>
		protected void ScanKeyLoad1199( )
		{
			sMode99 = Gx_mode;
			Gx_mode = "DSP";
			if ( (pr_default.getStatus(7) != 101) )
			{
				RcdFound99 = 1;
				A859TarEmpCodigo = BC00119_A859TarEmpCodigo[0];
				A860TarTipo = BC00119_A860TarTipo[0];
				A861TarAtiva = BC00119_A861TarAtiva[0];
				A1539TarAtivaOld = BC00119_A1539TarAtivaOld[0];
				n1539TarAtivaOld = BC00119_n1539TarAtivaOld[0];
				A862TarIntervalo = BC00119_A862TarIntervalo[0];
				A868TarIniciarEm = BC00119_A868TarIniciarEm[0];
				A863TarUltExecucao = BC00119_A863TarUltExecucao[0];
				n863TarUltExecucao = BC00119_n863TarUltExecucao[0];
				A1357TarTipExecucao = BC00119_A1357TarTipExecucao[0];
				A1543TarQtdExecucao = BC00119_A1543TarQtdExecucao[0];
				n1543TarQtdExecucao = BC00119_n1543TarQtdExecucao[0];
				A1544TarQtdLote = BC00119_A1544TarQtdLote[0];
				n1544TarQtdLote = BC00119_n1544TarQtdLote[0];
				A1566TarConfQtdIntentos = BC00119_A1566TarConfQtdIntentos[0];
				n1566TarConfQtdIntentos = BC00119_n1566TarConfQtdIntentos[0];
			}
			Gx_mode = sMode99;
		}

		protected void ScanKeyEnd1199( )
		{
			pr_default.close(7);
		}

		protected void AfterConfirm1199( )
		{
		}

		protected void BeforeInsert1199( )
		{
		}

		protected void BeforeUpdate1199( )
		{
		}

		protected void BeforeDelete1199( )
		{
		}

		protected void BeforeComplete1199( )
		{
		}

		protected void BeforeValidate1199( )
		{
		}

		protected void DisableAttributes1199( )
		{
		}

		protected void send_integrity_lvl_hashes1199( )
		{
		}

		/// <summary>
		/// Writes the working fields into the bound object.
		/// </summary>
		protected void AddRow1199( )
		{
			VarsToRow99( bcTNUC022) ;
		}

		/// <summary>
		/// Reads the bound object into the working fields.
		/// </summary>
		protected void ReadRow1199( )
		{
			RowToVars99( bcTNUC022, 1) ;
		}

		/// <summary>
		/// Resets non-key working and snapshot fields and clears the null flags; the key is left as
		/// is. TarTipExecucao is reset to 1, but its snapshot to 0.
		/// </summary>
		protected void InitializeNonKey1199( )
		{
			A861TarAtiva = "";
			A1539TarAtivaOld = "";
			n1539TarAtivaOld = false;
			A862TarIntervalo = 0;
			A868TarIniciarEm = DateTime.MinValue;
			A863TarUltExecucao = DateTime.MinValue;
			n863TarUltExecucao = false;
			A1543TarQtdExecucao = 0;
			n1543TarQtdExecucao = false;
			A1544TarQtdLote = 0;
			n1544TarQtdLote = false;
			A1566TarConfQtdIntentos = 0;
			n1566TarConfQtdIntentos = false;
			A1357TarTipExecucao = 1;
			Z861TarAtiva = "";
			Z1539TarAtivaOld = "";
			Z862TarIntervalo = 0;
			Z868TarIniciarEm = (DateTime)(DateTime.MinValue);
			Z863TarUltExecucao = (DateTime)(DateTime.MinValue);
			Z1357TarTipExecucao = 0;
			Z1543TarQtdExecucao = 0;
			Z1544TarQtdLote = 0;
			Z1566TarConfQtdIntentos = 0;
		}

		/// <summary>
		/// Also zeroes the key pair, unlike InitializeNonKey1199.
		/// </summary>
		protected void InitAll1199( )
		{
			A859TarEmpCodigo = 0;
			A860TarTipo = 0;
			InitializeNonKey1199( ) ;
		}

		/// <summary>
		/// Restores TarTipExecucao from i1357TarTipExecucao, which initialize sets to 1.
		/// </summary>
		protected void StandaloneModalInsert( )
		{
			A1357TarTipExecucao = i1357TarTipExecucao;
		}

		/// <summary>
		/// Mode tests compare Gx_mode by exact string; an empty mode matches none of them.
		/// </summary>
		protected bool IsIns( )
		{
			return (StringUtil.StrCmp(Gx_mode, "INS")==0) ;
		}

		protected bool IsDlt( )
		{
			return (StringUtil.StrCmp(Gx_mode, "DLT")==0) ;
		}

		protected bool IsUpd( )
		{
			return (StringUtil.StrCmp(Gx_mode, "UPD")==0) ;
		}

		protected bool IsDsp( )
		{
			return (StringUtil.StrCmp(Gx_mode, "DSP")==0) ;
		}

		/// <summary>
		/// Writes working values, Z snapshot and null flags (as 0 or 1 shorts) into the object, the
		/// inverse of RowToVars99, so a Save round trip keeps the snapshot needed by the
		/// concurrency check.
		/// </summary>
		public void VarsToRow99( SdtTNUC022 obj99 )
		{
			obj99.gxTpr_Mode = Gx_mode;
			obj99.gxTpr_Tarativa = A861TarAtiva;
			obj99.gxTpr_Tarativaold = A1539TarAtivaOld;
			obj99.gxTpr_Tarintervalo = A862TarIntervalo;
			obj99.gxTpr_Tariniciarem = A868TarIniciarEm;
			obj99.gxTpr_Tarultexecucao = A863TarUltExecucao;
			obj99.gxTpr_Tarqtdexecucao = A1543TarQtdExecucao;
			obj99.gxTpr_Tarqtdlote = A1544TarQtdLote;
			obj99.gxTpr_Tarconfqtdintentos = A1566TarConfQtdIntentos;
			obj99.gxTpr_Tartipexecucao = A1357TarTipExecucao;
			obj99.gxTpr_Tarempcodigo = A859TarEmpCodigo;
			obj99.gxTpr_Tartipo = A860TarTipo;
			obj99.gxTpr_Tarempcodigo_Z = Z859TarEmpCodigo;
			obj99.gxTpr_Tartipo_Z = Z860TarTipo;
			obj99.gxTpr_Tarativa_Z = Z861TarAtiva;
			obj99.gxTpr_Tarativaold_Z = Z1539TarAtivaOld;
			obj99.gxTpr_Tarintervalo_Z = Z862TarIntervalo;
			obj99.gxTpr_Tariniciarem_Z = Z868TarIniciarEm;
			obj99.gxTpr_Tarultexecucao_Z = Z863TarUltExecucao;
			obj99.gxTpr_Tartipexecucao_Z = Z1357TarTipExecucao;
			obj99.gxTpr_Tarqtdexecucao_Z = Z1543TarQtdExecucao;
			obj99.gxTpr_Tarqtdlote_Z = Z1544TarQtdLote;
			obj99.gxTpr_Tarconfqtdintentos_Z = Z1566TarConfQtdIntentos;
			obj99.gxTpr_Tarativaold_N = (short)(Convert.ToInt16(n1539TarAtivaOld));
			obj99.gxTpr_Tarultexecucao_N = (short)(Convert.ToInt16(n863TarUltExecucao));
			obj99.gxTpr_Tarqtdexecucao_N = (short)(Convert.ToInt16(n1543TarQtdExecucao));
			obj99.gxTpr_Tarqtdlote_N = (short)(Convert.ToInt16(n1544TarQtdLote));
			obj99.gxTpr_Tarconfqtdintentos_N = (short)(Convert.ToInt16(n1566TarConfQtdIntentos));
			obj99.gxTpr_Mode = Gx_mode;
		}

		/// <summary>
		/// Copies only the key pair into the object.
		/// </summary>
		public void KeyVarsToRow99( SdtTNUC022 obj99 )
		{
			obj99.gxTpr_Tarempcodigo = A859TarEmpCodigo;
			obj99.gxTpr_Tartipo = A860TarTipo;
		}

		/// <summary>
		/// The null flags are first set to false beside each value and then overwritten from the
		/// object's _N fields, so the object's flags are the ones kept.
		/// </summary>
		public void RowToVars99( SdtTNUC022 obj99 ,
		                         int forceLoad )
		{
			Gx_mode = obj99.gxTpr_Mode;
			A861TarAtiva = obj99.gxTpr_Tarativa;
			A1539TarAtivaOld = obj99.gxTpr_Tarativaold;
			n1539TarAtivaOld = false;
			A862TarIntervalo = obj99.gxTpr_Tarintervalo;
			A868TarIniciarEm = obj99.gxTpr_Tariniciarem;
			A863TarUltExecucao = obj99.gxTpr_Tarultexecucao;
			n863TarUltExecucao = false;
			A1543TarQtdExecucao = obj99.gxTpr_Tarqtdexecucao;
			n1543TarQtdExecucao = false;
			A1544TarQtdLote = obj99.gxTpr_Tarqtdlote;
			n1544TarQtdLote = false;
			A1566TarConfQtdIntentos = obj99.gxTpr_Tarconfqtdintentos;
			n1566TarConfQtdIntentos = false;
			A1357TarTipExecucao = obj99.gxTpr_Tartipexecucao;
			A859TarEmpCodigo = obj99.gxTpr_Tarempcodigo;
			A860TarTipo = obj99.gxTpr_Tartipo;
			Z859TarEmpCodigo = obj99.gxTpr_Tarempcodigo_Z;
			Z860TarTipo = obj99.gxTpr_Tartipo_Z;
			Z861TarAtiva = obj99.gxTpr_Tarativa_Z;
			Z1539TarAtivaOld = obj99.gxTpr_Tarativaold_Z;
			Z862TarIntervalo = obj99.gxTpr_Tarintervalo_Z;
			Z868TarIniciarEm = obj99.gxTpr_Tariniciarem_Z;
			Z863TarUltExecucao = obj99.gxTpr_Tarultexecucao_Z;
			Z1357TarTipExecucao = obj99.gxTpr_Tartipexecucao_Z;
			Z1543TarQtdExecucao = obj99.gxTpr_Tarqtdexecucao_Z;
			Z1544TarQtdLote = obj99.gxTpr_Tarqtdlote_Z;
			Z1566TarConfQtdIntentos = obj99.gxTpr_Tarconfqtdintentos_Z;
			n1539TarAtivaOld = Convert.ToBoolean(obj99.gxTpr_Tarativaold_N);
			n863TarUltExecucao = Convert.ToBoolean(obj99.gxTpr_Tarultexecucao_N);
			n1543TarQtdExecucao = Convert.ToBoolean(obj99.gxTpr_Tarqtdexecucao_N);
			n1544TarQtdLote = Convert.ToBoolean(obj99.gxTpr_Tarqtdlote_N);
			n1566TarConfQtdIntentos = Convert.ToBoolean(obj99.gxTpr_Tarconfqtdintentos_N);
			Gx_mode = obj99.gxTpr_Mode;
		}

		/// <summary>
		/// Loads by a key array: element 0 is cast to long as the company code and element 1 to
		/// short as the type, so other types there fail the cast.
		/// </summary>
		public void LoadKey( Object[] obj )
		{
			// The context's list is saved in BackMsgLst and LclMsgLst is put in its place, so
			// messages from this call stay with this transaction until GetMessages reads them; the
			// context list is restored at the end.
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			A859TarEmpCodigo = (long)getParm(obj,0);
			A860TarTipo = (short)getParm(obj,1);
			AnyError = 0;
			context.GX_msglist.removeAllItems();
			InitializeNonKey1199( ) ;
			ScanKeyStart1199( ) ;
			// A missing row leaves the reset defaults in place with mode INS; a found row gets
			// mode UPD and its key copied into the Z fields.
			if ( RcdFound99 == 0 )
			{
				Gx_mode = "INS";
			}
			else
			{
				Gx_mode = "UPD";
				Z859TarEmpCodigo = A859TarEmpCodigo;
				Z860TarTipo = A860TarTipo;
			}
			// Snapshots whatever the fields now hold, the loaded row or the defaults, so a later
			// update compares against it.
			ZM1199( -9) ;
			OnLoadActions1199( ) ;
			// The bound object is filled before the scan cursor is closed and before the not-found
			// error is added.
			AddRow1199( ) ;
			ScanKeyEnd1199( ) ;
			if ( RcdFound99 == 0 )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_keynfound", ""), "PrimaryKeyNotFound", 1, "");
				AnyError = 1;
			}
			context.GX_msglist = BackMsgLst;
		}

		/// <summary>
		/// Same as LoadKey, but the key comes from the bound object instead of a parameter array.
		/// </summary>
		public void Load( )
		{
			AnyError = 0;
			// Runs before the swap below, so it empties the list installed in the context on
			// entry, not LclMsgLst.
			context.GX_msglist.removeAllItems();
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			RowToVars99( bcTNUC022, 0) ;
			ScanKeyStart1199( ) ;
			if ( RcdFound99 == 0 )
			{
				Gx_mode = "INS";
			}
			else
			{
				Gx_mode = "UPD";
				Z859TarEmpCodigo = A859TarEmpCodigo;
				Z860TarTipo = A860TarTipo;
			}
			ZM1199( -9) ;
			OnLoadActions1199( ) ;
			AddRow1199( ) ;
			ScanKeyEnd1199( ) ;
			if ( RcdFound99 == 0 )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_keynfound", ""), "PrimaryKeyNotFound", 1, "");
				AnyError = 1;
			}
			context.GX_msglist = BackMsgLst;
		}

		/// <summary>
		/// Decides the write from the mode and the existence probe. In INS it inserts without
		/// looking at the probe, and a duplicate key is caught by the insert status instead.
		/// </summary>
		protected void SaveImpl( )
		{
			nKeyPressed = 1;
			GetKey1199( ) ;
			if ( IsIns( ) )
			{
				/* Insert record */
				Insert1199( ) ;
			}
			else
			{
				if ( RcdFound99 == 1 )
				{
					// Row found but key differs from the snapshot: the key is put back from Z and
					// an error raised, for example changing TarTipo from 2 to 3 on a loaded row
					// without reloading it.
					if ( ( A859TarEmpCodigo != Z859TarEmpCodigo ) || ( A860TarTipo != Z860TarTipo ) )
					{
						A859TarEmpCodigo = Z859TarEmpCodigo;
						A860TarTipo = Z860TarTipo;
						GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "");
						AnyError = 1;
					}
					else
					{
						if ( IsDlt( ) )
						{
							delete( ) ;
							// AfterTrn runs here and again at the end of the method; the first
							// call clears trnEnded, so the second does nothing.
							AfterTrn( ) ;
						}
						else
						{
							Gx_mode = "UPD";
							/* Update record */
							Update1199( ) ;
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
						// No row found: with a changed key, UPD fails and other modes insert; with
						// an unchanged key, UPD means the row was deleted since loading, and other
						// modes insert.
						if ( ( A859TarEmpCodigo != Z859TarEmpCodigo ) || ( A860TarTipo != Z860TarTipo ) )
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
								Insert1199( ) ;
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
								Insert1199( ) ;
							}
						}
					}
				}
			}
			AfterTrn( ) ;
		}

		/// <summary>
		/// Wrapper around SaveImpl: swaps message lists, clears errors, marks the transaction
		/// confirmed, copies object to fields and back, then restores the caller's list; the
		/// outcome is read through Errors and GetMessages.
		/// </summary>
		public void Save( )
		{
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			AnyError = 0;
			context.GX_msglist.removeAllItems();
			IsConfirmed = 1;
			RowToVars99( bcTNUC022, 0) ;
			SaveImpl( ) ;
			VarsToRow99( bcTNUC022) ;
			context.GX_msglist = BackMsgLst;
		}

		/// <summary>
		/// Forces INS whatever mode the object carries and returns true when AnyError is 0.
		/// </summary>
		public bool Insert( )
		{
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			AnyError = 0;
			context.GX_msglist.removeAllItems();
			IsConfirmed = 1;
			RowToVars99( bcTNUC022, 0) ;
			Gx_mode = "INS";
			Insert1199( ) ;
			AfterTrn( ) ;
			VarsToRow99( bcTNUC022) ;
			context.GX_msglist = BackMsgLst;
			return (AnyError==0) ;
		}

		/// <summary>
		/// In UPD mode goes through SaveImpl. In any other mode it loads the stored row into a
		/// second SdtTNUC022 on the same context, merges bcTNUC022 into it with UpdateDirties,
		/// saves it, and adopts that instance's messages, error count and, on success, its mode.
		/// </summary>
		protected void UpdateImpl( )
		{
			if ( IsUpd( ) )
			{
				SaveImpl( ) ;
			}
			else
			{
				SdtTNUC022 auxBC = new SdtTNUC022( context) ;
				IGxSilentTrn auxTrn = auxBC.getTransaction();
				auxBC.Load(A859TarEmpCodigo, A860TarTipo);
				if ( auxTrn.Errors() == 0 )
				{
					auxBC.UpdateDirties(bcTNUC022);
					auxBC.Save();
				}
				// LclMsgLst is replaced by the second instance's list and installed in the
				// context; the caller then restores BackMsgLst.
				LclMsgLst = auxTrn.GetMessages();
				AnyError = (short)(auxTrn.Errors());
				context.GX_msglist = LclMsgLst;
				if ( auxTrn.Errors() == 0 )
				{
					Gx_mode = auxTrn.GetMode();
					AfterTrn();
				}
			}
		}

		/// <summary>
		/// Like Save, but routed through UpdateImpl so a non-UPD object is merged into the stored
		/// row.
		/// </summary>
		public bool Update( )
		{
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			AnyError = 0;
			context.GX_msglist.removeAllItems();
			IsConfirmed = 1;
			RowToVars99( bcTNUC022, 0) ;
			UpdateImpl( ) ;
			VarsToRow99( bcTNUC022) ;
			context.GX_msglist = BackMsgLst;
			return (AnyError==0) ;
		}

		/// <summary>
		/// Tries an insert first. On failure, only when message item 1's value is
		/// DuplicatePrimaryKey are the errors cleared and UpdateImpl called; any other failure is
		/// returned as is.
		/// </summary>
		public bool InsertOrUpdate( )
		{
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			AnyError = 0;
			context.GX_msglist.removeAllItems();
			IsConfirmed = 1;
			RowToVars99( bcTNUC022, 0) ;
			Gx_mode = "INS";
			Insert1199( ) ;
			if ( AnyError == 1 )
			{
				if ( ( StringUtil.StrCmp(context.GX_msglist.getItemValue(1), "DuplicatePrimaryKey") == 0 ) )
				{
					AnyError = 0;
					context.GX_msglist.removeAllItems();
					// Gx_mode is still INS here, so UpdateImpl takes the load-merge-save path on a
					// second instance: an existing key 7/2 is thus updated rather than rejected.
					UpdateImpl( ) ;
				}
			}
			else
			{
				AfterTrn( ) ;
			}
			VarsToRow99( bcTNUC022) ;
			context.GX_msglist = BackMsgLst;
			return (AnyError==0) ;
		}

		/// <summary>
		/// Runs SaveImpl's decision table but calls the *_Check methods, so the row is validated
		/// without being written.
		/// </summary>
		public void Check( )
		{
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			AnyError = 0;
			context.GX_msglist.removeAllItems();
			RowToVars99( bcTNUC022, 0) ;
			nKeyPressed = 3;
			IsConfirmed = 0;
			GetKey1199( ) ;
			if ( RcdFound99 == 1 )
			{
				// In INS, an existing key is reported at once as DuplicatePrimaryKey, instead of
				// waiting for the insert status as SaveImpl does.
				if ( IsIns( ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
					AnyError = 1;
				}
				else
				{
					if ( ( A859TarEmpCodigo != Z859TarEmpCodigo ) || ( A860TarTipo != Z860TarTipo ) )
					{
						A859TarEmpCodigo = Z859TarEmpCodigo;
						A860TarTipo = Z860TarTipo;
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
				if ( ( A859TarEmpCodigo != Z859TarEmpCodigo ) || ( A860TarTipo != Z860TarTipo ) )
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
			// Rolls back the data stores so nothing done during the check stays in the open
			// transaction.
			context.RollbackDataStores( "tnuc022_bc",pr_default);
			VarsToRow99( bcTNUC022) ;
			context.GX_msglist = BackMsgLst;
		}

		/// <summary>
		/// Collapses AnyError to 0 or 1; UpdateImpl copies this value back into AnyError.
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
		/// Reads the mode from the bound object, overwriting the field, so the value returned is
		/// the object's.
		/// </summary>
		public string GetMode( )
		{
			Gx_mode = bcTNUC022.gxTpr_Mode;
			return Gx_mode ;
		}

		/// <summary>
		/// Keeps the field and the bound object's mode equal.
		/// </summary>
		public void SetMode( string lMode )
		{
			Gx_mode = lMode;
			bcTNUC022.gxTpr_Mode = Gx_mode;
		}

		/// <summary>
		/// Binds a new object. An empty mode becomes INS; sdtToBc equal to 1 writes the current
		/// fields into the object, and any other value loads the fields from it. Re-binding the
		/// same object only applies the mode default.
		/// </summary>
		public void SetSDT( GxSilentTrnSdt sdt ,
		                    short sdtToBc )
		{
			if ( sdt != bcTNUC022 )
			{
				bcTNUC022 = (SdtTNUC022)(sdt);
				if ( StringUtil.StrCmp(bcTNUC022.gxTpr_Mode, "") == 0 )
				{
					bcTNUC022.gxTpr_Mode = "INS";
				}
				if ( sdtToBc == 1 )
				{
					VarsToRow99( bcTNUC022) ;
				}
				else
				{
					RowToVars99( bcTNUC022, 1) ;
				}
			}
			else
			{
				if ( StringUtil.StrCmp(bcTNUC022.gxTpr_Mode, "") == 0 )
				{
					bcTNUC022.gxTpr_Mode = "INS";
				}
			}
		}

		/// <summary>
		/// Reloads the working fields from the bound object.
		/// </summary>
		public void ReloadFromSDT( )
		{
			RowToVars99( bcTNUC022, 1) ;
		}

		/// <summary>
		/// Sets mustCommit.
		/// </summary>
		public void ForceCommitOnExit( )
		{
			mustCommit = true;
		}

		public SdtTNUC022 TNUC022_BC
		{
			get {
				return bcTNUC022 ;
			}

		}

		/// <summary>
		/// Only creates objects and initializes; no request is processed here.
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
		/// Flushes output and closes cursor index 1; connections are closed only when this instance
		/// built its own context.
		/// </summary>
		public override void cleanup( )
		{
			base.flushBuffer();
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections() ;
			}
		}

		/// <summary>
		/// Only cursor index 1 (getByPrimaryKey) is closed here; the other cursors are closed by
		/// the methods that open them.
		/// </summary>
		protected void CloseOpenCursors( )
		{
			pr_default.close(1);
		}

		/// <summary>
		/// Resets strings and dates and allocates a one-element output array per cursor column; the
		/// methods read index 0 after each execute or readNext.
		/// </summary>
		public override void initialize( )
		{
			scmdbuf = "";
			PreviousTooltip = "";
			PreviousCaption = "";
			Gx_mode = "";
			Z861TarAtiva = "";
			A861TarAtiva = "";
			Z1539TarAtivaOld = "";
			A1539TarAtivaOld = "";
			Z868TarIniciarEm = (DateTime)(DateTime.MinValue);
			A868TarIniciarEm = (DateTime)(DateTime.MinValue);
			Z863TarUltExecucao = (DateTime)(DateTime.MinValue);
			A863TarUltExecucao = (DateTime)(DateTime.MinValue);
			BC00114_A859TarEmpCodigo = new long[1] ;
			BC00114_A860TarTipo = new short[1] ;
			BC00114_A861TarAtiva = new string[] {""} ;
			BC00114_A1539TarAtivaOld = new string[] {""} ;
			BC00114_n1539TarAtivaOld = new bool[] {false} ;
			BC00114_A862TarIntervalo = new long[1] ;
			BC00114_A868TarIniciarEm = new DateTime[] {DateTime.MinValue} ;
			BC00114_A863TarUltExecucao = new DateTime[] {DateTime.MinValue} ;
			BC00114_n863TarUltExecucao = new bool[] {false} ;
			BC00114_A1357TarTipExecucao = new short[1] ;
			BC00114_A1543TarQtdExecucao = new long[1] ;
			BC00114_n1543TarQtdExecucao = new bool[] {false} ;
			BC00114_A1544TarQtdLote = new short[1] ;
			BC00114_n1544TarQtdLote = new bool[] {false} ;
			BC00114_A1566TarConfQtdIntentos = new long[1] ;
			BC00114_n1566TarConfQtdIntentos = new bool[] {false} ;
			BC00115_A859TarEmpCodigo = new long[1] ;
			BC00115_A860TarTipo = new short[1] ;
			BC00113_A859TarEmpCodigo = new long[1] ;
			BC00113_A860TarTipo = new short[1] ;
			BC00113_A861TarAtiva = new string[] {""} ;
			BC00113_A1539TarAtivaOld = new string[] {""} ;
			BC00113_n1539TarAtivaOld = new bool[] {false} ;
			BC00113_A862TarIntervalo = new long[1] ;
			BC00113_A868TarIniciarEm = new DateTime[] {DateTime.MinValue} ;
			BC00113_A863TarUltExecucao = new DateTime[] {DateTime.MinValue} ;
			BC00113_n863TarUltExecucao = new bool[] {false} ;
			BC00113_A1357TarTipExecucao = new short[1] ;
			BC00113_A1543TarQtdExecucao = new long[1] ;
			BC00113_n1543TarQtdExecucao = new bool[] {false} ;
			BC00113_A1544TarQtdLote = new short[1] ;
			BC00113_n1544TarQtdLote = new bool[] {false} ;
			BC00113_A1566TarConfQtdIntentos = new long[1] ;
			BC00113_n1566TarConfQtdIntentos = new bool[] {false} ;
			sMode99 = "";
			BC00112_A859TarEmpCodigo = new long[1] ;
			BC00112_A860TarTipo = new short[1] ;
			BC00112_A861TarAtiva = new string[] {""} ;
			BC00112_A1539TarAtivaOld = new string[] {""} ;
			BC00112_n1539TarAtivaOld = new bool[] {false} ;
			BC00112_A862TarIntervalo = new long[1] ;
			BC00112_A868TarIniciarEm = new DateTime[] {DateTime.MinValue} ;
			BC00112_A863TarUltExecucao = new DateTime[] {DateTime.MinValue} ;
			BC00112_n863TarUltExecucao = new bool[] {false} ;
			BC00112_A1357TarTipExecucao = new short[1] ;
			BC00112_A1543TarQtdExecucao = new long[1] ;
			BC00112_n1543TarQtdExecucao = new bool[] {false} ;
			BC00112_A1544TarQtdLote = new short[1] ;
			BC00112_n1544TarQtdLote = new bool[] {false} ;
			BC00112_A1566TarConfQtdIntentos = new long[1] ;
			BC00112_n1566TarConfQtdIntentos = new bool[] {false} ;
			BC00119_A859TarEmpCodigo = new long[1] ;
			BC00119_A860TarTipo = new short[1] ;
			BC00119_A861TarAtiva = new string[] {""} ;
			BC00119_A1539TarAtivaOld = new string[] {""} ;
			BC00119_n1539TarAtivaOld = new bool[] {false} ;
			BC00119_A862TarIntervalo = new long[1] ;
			BC00119_A868TarIniciarEm = new DateTime[] {DateTime.MinValue} ;
			BC00119_A863TarUltExecucao = new DateTime[] {DateTime.MinValue} ;
			BC00119_n863TarUltExecucao = new bool[] {false} ;
			BC00119_A1357TarTipExecucao = new short[1] ;
			BC00119_A1543TarQtdExecucao = new long[1] ;
			BC00119_n1543TarQtdExecucao = new bool[] {false} ;
			BC00119_A1544TarQtdLote = new short[1] ;
			BC00119_n1544TarQtdLote = new bool[] {false} ;
			BC00119_A1566TarConfQtdIntentos = new long[1] ;
			BC00119_n1566TarConfQtdIntentos = new bool[] {false} ;
			BackMsgLst = new msglist();
			LclMsgLst = new msglist();
			// The output groups follow the cursor indexes: 0 BC00112 (concurrency), 1 BC00113 (key
			// read), 2 BC00114 (reload), 3 BC00115 (existence), 4 to 6 the insert, update and
			// delete with no output, 7 BC00119 (scan).
			pr_default = new DataStoreProvider(context, new tnuc022_bc__default(),
				new Object[][] {
					new Object[] {
					BC00112_A859TarEmpCodigo, BC00112_A860TarTipo, BC00112_A861TarAtiva, BC00112_A1539TarAtivaOld, BC00112_n1539TarAtivaOld, BC00112_A862TarIntervalo, BC00112_A868TarIniciarEm, BC00112_A863TarUltExecucao, BC00112_n863TarUltExecucao, BC00112_A1357TarTipExecucao,
					BC00112_A1543TarQtdExecucao, BC00112_n1543TarQtdExecucao, BC00112_A1544TarQtdLote, BC00112_n1544TarQtdLote, BC00112_A1566TarConfQtdIntentos, BC00112_n1566TarConfQtdIntentos
					}
					, new Object[] {
					BC00113_A859TarEmpCodigo, BC00113_A860TarTipo, BC00113_A861TarAtiva, BC00113_A1539TarAtivaOld, BC00113_n1539TarAtivaOld, BC00113_A862TarIntervalo, BC00113_A868TarIniciarEm, BC00113_A863TarUltExecucao, BC00113_n863TarUltExecucao, BC00113_A1357TarTipExecucao,
					BC00113_A1543TarQtdExecucao, BC00113_n1543TarQtdExecucao, BC00113_A1544TarQtdLote, BC00113_n1544TarQtdLote, BC00113_A1566TarConfQtdIntentos, BC00113_n1566TarConfQtdIntentos
					}
					, new Object[] {
					BC00114_A859TarEmpCodigo, BC00114_A860TarTipo, BC00114_A861TarAtiva, BC00114_A1539TarAtivaOld, BC00114_n1539TarAtivaOld, BC00114_A862TarIntervalo, BC00114_A868TarIniciarEm, BC00114_A863TarUltExecucao, BC00114_n863TarUltExecucao, BC00114_A1357TarTipExecucao,
					BC00114_A1543TarQtdExecucao, BC00114_n1543TarQtdExecucao, BC00114_A1544TarQtdLote, BC00114_n1544TarQtdLote, BC00114_A1566TarConfQtdIntentos, BC00114_n1566TarConfQtdIntentos
					}
					, new Object[] {
					BC00115_A859TarEmpCodigo, BC00115_A860TarTipo
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					BC00119_A859TarEmpCodigo, BC00119_A860TarTipo, BC00119_A861TarAtiva, BC00119_A1539TarAtivaOld, BC00119_n1539TarAtivaOld, BC00119_A862TarIntervalo, BC00119_A868TarIniciarEm, BC00119_A863TarUltExecucao, BC00119_n863TarUltExecucao, BC00119_A1357TarTipExecucao,
					BC00119_A1543TarQtdExecucao, BC00119_n1543TarQtdExecucao, BC00119_A1544TarQtdLote, BC00119_n1544TarQtdLote, BC00119_A1566TarConfQtdIntentos, BC00119_n1566TarConfQtdIntentos
					}
				}
			);
			// Sets TarTipExecucao to 1 in the working field, the snapshot and the value
			// StandaloneModalInsert restores.
			Z1357TarTipExecucao = 1;
			A1357TarTipExecucao = 1;
			i1357TarTipExecucao = 1;
			INITTRN();
			// Leaves Gx_BScreen at 0 so standaloneModal's insert default applies.
			standaloneNotModal();
		}

		/// <summary>
		/// Explicit interface property that reads and replaces the same context field the
		/// constructors set.
		/// </summary>
		IGxContext IGxSilentTrn.context
		{
			get {
				return context ;
			}
			set {
				context = value;
			}
		}

		/// <summary>
		/// Set to 1 by Save, Insert, Update and InsertOrUpdate, and to 0 by Check and insert_Check.
		/// </summary>
		private short IsConfirmed ;
		private short IsModified ;
		/// <summary>
		/// 0 while no error; the methods set it to 1 on failure, and Errors reports it as 0 or 1.
		/// </summary>
		private short AnyError ;
		private short nKeyPressed ;
		private short Z860TarTipo ;
		private short A860TarTipo ;
		private short GX_JID ;
		private short Z1357TarTipExecucao ;
		private short A1357TarTipExecucao ;
		private short Z1544TarQtdLote ;
		private short A1544TarQtdLote ;
		private short Gx_BScreen ;
		/// <summary>
		/// 1 when the last read found a row, 0 otherwise.
		/// </summary>
		private short RcdFound99 ;
		private short nIsDirty_99 ;
		private short i1357TarTipExecucao ;
		/// <summary>
		/// Set by EndLevel1199 on success and consumed by AfterTrn.
		/// </summary>
		private int trnEnded ;
		private long Z859TarEmpCodigo ;
		private long A859TarEmpCodigo ;
		private long Z862TarIntervalo ;
		private long A862TarIntervalo ;
		private long Z1543TarQtdExecucao ;
		private long A1543TarQtdExecucao ;
		private long Z1566TarConfQtdIntentos ;
		private long A1566TarConfQtdIntentos ;
		private string scmdbuf ;
		private string PreviousTooltip ;
		private string PreviousCaption ;
		/// <summary>
		/// Current mode string: INS, UPD, DLT or DSP, or empty before a mode is assigned.
		/// </summary>
		private string Gx_mode ;
		/// <summary>
		/// Holds the mode while a read switches it to DSP.
		/// </summary>
		private string sMode99 ;
		private DateTime Z868TarIniciarEm ;
		private DateTime A868TarIniciarEm ;
		private DateTime Z863TarUltExecucao ;
		private DateTime A863TarUltExecucao ;
		/// <summary>
		/// n-prefixed flags are true when the column is null; the insert and update cursors take
		/// each flag just before its value.
		/// </summary>
		private bool n1539TarAtivaOld ;
		private bool n863TarUltExecucao ;
		private bool n1543TarQtdExecucao ;
		private bool n1544TarQtdLote ;
		private bool n1566TarConfQtdIntentos ;
		/// <summary>
		/// Carries the first group of concurrency comparisons into the second.
		/// </summary>
		private bool Gx_longc ;
		private bool mustCommit ;
		private string Z861TarAtiva ;
		private string A861TarAtiva ;
		private string Z1539TarAtivaOld ;
		private string A1539TarAtivaOld ;
		/// <summary>
		/// The bound object that RowToVars99 and VarsToRow99 copy from and to.
		/// </summary>
		private SdtTNUC022 bcTNUC022 ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private long[] BC00114_A859TarEmpCodigo ;
		private short[] BC00114_A860TarTipo ;
		private string[] BC00114_A861TarAtiva ;
		private string[] BC00114_A1539TarAtivaOld ;
		private bool[] BC00114_n1539TarAtivaOld ;
		private long[] BC00114_A862TarIntervalo ;
		private DateTime[] BC00114_A868TarIniciarEm ;
		private DateTime[] BC00114_A863TarUltExecucao ;
		private bool[] BC00114_n863TarUltExecucao ;
		private short[] BC00114_A1357TarTipExecucao ;
		private long[] BC00114_A1543TarQtdExecucao ;
		private bool[] BC00114_n1543TarQtdExecucao ;
		private short[] BC00114_A1544TarQtdLote ;
		private bool[] BC00114_n1544TarQtdLote ;
		private long[] BC00114_A1566TarConfQtdIntentos ;
		private bool[] BC00114_n1566TarConfQtdIntentos ;
		private long[] BC00115_A859TarEmpCodigo ;
		private short[] BC00115_A860TarTipo ;
		private long[] BC00113_A859TarEmpCodigo ;
		private short[] BC00113_A860TarTipo ;
		private string[] BC00113_A861TarAtiva ;
		private string[] BC00113_A1539TarAtivaOld ;
		private bool[] BC00113_n1539TarAtivaOld ;
		private long[] BC00113_A862TarIntervalo ;
		private DateTime[] BC00113_A868TarIniciarEm ;
		private DateTime[] BC00113_A863TarUltExecucao ;
		private bool[] BC00113_n863TarUltExecucao ;
		private short[] BC00113_A1357TarTipExecucao ;
		private long[] BC00113_A1543TarQtdExecucao ;
		private bool[] BC00113_n1543TarQtdExecucao ;
		private short[] BC00113_A1544TarQtdLote ;
		private bool[] BC00113_n1544TarQtdLote ;
		private long[] BC00113_A1566TarConfQtdIntentos ;
		private bool[] BC00113_n1566TarConfQtdIntentos ;
		private long[] BC00112_A859TarEmpCodigo ;
		private short[] BC00112_A860TarTipo ;
		private string[] BC00112_A861TarAtiva ;
		private string[] BC00112_A1539TarAtivaOld ;
		private bool[] BC00112_n1539TarAtivaOld ;
		private long[] BC00112_A862TarIntervalo ;
		private DateTime[] BC00112_A868TarIniciarEm ;
		private DateTime[] BC00112_A863TarUltExecucao ;
		private bool[] BC00112_n863TarUltExecucao ;
		private short[] BC00112_A1357TarTipExecucao ;
		private long[] BC00112_A1543TarQtdExecucao ;
		private bool[] BC00112_n1543TarQtdExecucao ;
		private short[] BC00112_A1544TarQtdLote ;
		private bool[] BC00112_n1544TarQtdLote ;
		private long[] BC00112_A1566TarConfQtdIntentos ;
		private bool[] BC00112_n1566TarConfQtdIntentos ;
		private long[] BC00119_A859TarEmpCodigo ;
		private short[] BC00119_A860TarTipo ;
		private string[] BC00119_A861TarAtiva ;
		private string[] BC00119_A1539TarAtivaOld ;
		private bool[] BC00119_n1539TarAtivaOld ;
		private long[] BC00119_A862TarIntervalo ;
		private DateTime[] BC00119_A868TarIniciarEm ;
		private DateTime[] BC00119_A863TarUltExecucao ;
		private bool[] BC00119_n863TarUltExecucao ;
		private short[] BC00119_A1357TarTipExecucao ;
		private long[] BC00119_A1543TarQtdExecucao ;
		private bool[] BC00119_n1543TarQtdExecucao ;
		private short[] BC00119_A1544TarQtdLote ;
		private bool[] BC00119_n1544TarQtdLote ;
		private long[] BC00119_A1566TarConfQtdIntentos ;
		private bool[] BC00119_n1566TarConfQtdIntentos ;
		/// <summary>
		/// Holds the context's message list while LclMsgLst is installed.
		/// </summary>
		private msglist BackMsgLst ;
		/// <summary>
		/// This transaction's own messages, returned by GetMessages.
		/// </summary>
		private msglist LclMsgLst ;
	}

}
