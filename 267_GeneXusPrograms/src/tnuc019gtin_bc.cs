/*
 * Provides a windowless transaction over one table row, keyed by A156EmpRuc, A541CadIteCodigo and
 * A2272CadIteGtinSeq, with two nullable string columns. Public entry points (Load, LoadKey, Save,
 * Insert, Update, InsertOrUpdate, Check) copy the bound SdtTNUC019GTIN into the A and Z fields
 * with RowToVars297. They then run a pipeline chosen by the Gx_mode string ("INS", "UPD", "DLT",
 * "DSP") and copy the results back with VarsToRow297. AnyError gates every step, and the Z fields
 * keep the values as last loaded, for key-change detection and the optimistic concurrency check.
 * Each entry point swaps context.GX_msglist for LclMsgLst and restores it before returning.
 * initialize must run before any data access, because it registers the result buffers that cursors
 * 0 to 9 fill.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Runtime.CompilerServices;
namespace GeneXus.Programs
{
	/// <summary>
	/// Implements IGxSilentTrn so that a SdtTNUC019GTIN row object can drive it; the fields hold
	/// the state of a single row between calls.
	/// </summary>
	public class tnuc019gtin_bc : GXHttpHandler, IGxSilentTrn
	{
		/// <summary>
		/// Builds its own context and sets IsMain, so cleanup also closes that context's
		/// connections.
		/// </summary>
		public tnuc019gtin_bc( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// Shares the caller's context; IsMain is false, so cleanup leaves the caller's connections
		/// open.
		/// </summary>
		public tnuc019gtin_bc( IGxContext context )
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
		/// ReadRow35297 sets Gx_mode from the row object and AddRow35297 writes that mode back, so
		/// only the field becomes "INS" here; the row object's mode is unchanged.
		/// </summary>
		public void GetInsDefault( )
		{
			ReadRow35297( ) ;
			standaloneNotModal( ) ;
			InitializeNonKey35297( ) ;
			standaloneModal( ) ;
			AddRow35297( ) ;
			Gx_mode = "INS";
		}

		/// <summary>
		/// Consumes trnEnded, which EndLevel35297 sets when a write succeeds. After an insert, it
		/// copies the key into Z and switches to UPD through SetMode, which also updates the row
		/// object. A second Save on the same object therefore updates the row instead of inserting
		/// it again.
		/// </summary>
		protected void AfterTrn( )
		{
			if ( trnEnded == 1 )
			{
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( endTrnMsgTxt)) )
				{
					GX_msglist.addItem(endTrnMsgTxt, endTrnMsgCod, 0, "", true);
				}
				trnEnded = 0;
				standaloneNotModal( ) ;
				standaloneModal( ) ;
				if ( IsIns( )  )
				{
					Z156EmpRuc = A156EmpRuc;
					Z541CadIteCodigo = A541CadIteCodigo;
					Z2272CadIteGtinSeq = A2272CadIteGtinSeq;
					SetMode( "UPD") ;
				}
			}
			endTrnMsgTxt = "";
		}

		public override String ToString( )
		{
			return "" ;
		}

		public GeneXus.Utils.GxContentInfo GetContentInfo( )
		{
			return  null ;
		}

		public bool Reindex( )
		{
			return true ;
		}

		/// <summary>
		/// Validates without writing. In delete mode it runs only the delete controls; otherwise it
		/// checks that the parent row exists, and it closes cursor 2 in both outcomes.
		/// </summary>
		protected void CONFIRM_350( )
		{
			BeforeValidate35297( ) ;
			if ( AnyError == 0 )
			{
				if ( IsDlt( )  )
				{
					OnDeleteControls35297( ) ;
				}
				else
				{
					CheckExtendedTable35297( ) ;
					if ( AnyError == 0 )
					{
						ZM35297( 2) ;
					}
					CloseExtendedTableCursors35297( ) ;
				}
			}
			if ( AnyError == 0 )
			{
			}
		}

		/// <summary>
		/// Copies current A values into Z according to GX_JID. Both 1 and 0 copy the two non-key
		/// columns, -1 copies all five columns including the keys, and 2 copies nothing.
		/// </summary>
		protected void ZM35297( short GX_JID )
		{
			if ( ( GX_JID == 1 ) || ( GX_JID == 0 ) )
			{
				Z2270CadIteGtinTipo = A2270CadIteGtinTipo;
				Z2271CadIteGtinCod = A2271CadIteGtinCod;
			}
			if ( ( GX_JID == 2 ) || ( GX_JID == 0 ) )
			{
			}
			if ( GX_JID == -1 )
			{
				Z2272CadIteGtinSeq = A2272CadIteGtinSeq;
				Z2270CadIteGtinTipo = A2270CadIteGtinTipo;
				Z2271CadIteGtinCod = A2271CadIteGtinCod;
				Z156EmpRuc = A156EmpRuc;
				Z541CadIteCodigo = A541CadIteCodigo;
			}
		}

		protected void standaloneNotModal( )
		{
		}

		protected void standaloneModal( )
		{
		}

		/// <summary>
		/// Re-reads the non-key columns by full key through cursor 3. On a hit, ZM35297(-1)
		/// resynchronises every Z value with what was just read.
		/// </summary>
		protected void Load35297( )
		{
			/* Using cursor BC00355 */
			pr_default.execute(3, new Object[] {A156EmpRuc, A541CadIteCodigo, A2272CadIteGtinSeq});
			if ( (pr_default.getStatus(3) != 101) )
			{
				RcdFound297 = 1;
				A2270CadIteGtinTipo = BC00355_A2270CadIteGtinTipo[0];
				n2270CadIteGtinTipo = BC00355_n2270CadIteGtinTipo[0];
				A2271CadIteGtinCod = BC00355_A2271CadIteGtinCod[0];
				n2271CadIteGtinCod = BC00355_n2271CadIteGtinCod[0];
				ZM35297( -1) ;
			}
			pr_default.close(3);
			OnLoadActions35297( ) ;
		}

		protected void OnLoadActions35297( )
		{
		}

		/// <summary>
		/// Cursor 2 looks up the parent row by EmpRuc and CadIteCodigo. Status 101 is handled as no
		/// row: it adds a ForeignKeyNotFound message on the CADITECODIGO field and sets AnyError.
		/// </summary>
		protected void CheckExtendedTable35297( )
		{
			standaloneModal( ) ;
			/* Using cursor BC00354 */
			pr_default.execute(2, new Object[] {A156EmpRuc, A541CadIteCodigo});
			if ( (pr_default.getStatus(2) == 101) )
			{
				GX_msglist.addItem("No existe 'Cadastro de itens'.", "ForeignKeyNotFound", 1, "CADITECODIGO");
				AnyError = 1;
			}
			pr_default.close(2);
		}

		protected void CloseExtendedTableCursors35297( )
		{
			pr_default.close(2);
		}

		protected void enableDisable( )
		{
		}

		/// <summary>
		/// Tests only whether the key exists, setting RcdFound297 to 1 or 0; it loads no column
		/// values.
		/// </summary>
		protected void GetKey35297( )
		{
			/* Using cursor BC00356 */
			pr_default.execute(4, new Object[] {A156EmpRuc, A541CadIteCodigo, A2272CadIteGtinSeq});
			if ( (pr_default.getStatus(4) != 101) )
			{
				RcdFound297 = 1;
			}
			else
			{
				RcdFound297 = 0;
			}
			pr_default.close(4);
		}

		/// <summary>
		/// ZM35297(1) runs before the fetched values are copied into A, so Z briefly holds the
		/// previous non-key values until Load35297 overwrites them. The mode is switched to DSP
		/// only around standaloneModal and Load35297, then restored from sMode297.
		/// </summary>
		protected void getByPrimaryKey( )
		{
			/* Using cursor BC00353 */
			pr_default.execute(1, new Object[] {A156EmpRuc, A541CadIteCodigo, A2272CadIteGtinSeq});
			if ( (pr_default.getStatus(1) != 101) )
			{
				ZM35297( 1) ;
				RcdFound297 = 1;
				A2272CadIteGtinSeq = BC00353_A2272CadIteGtinSeq[0];
				A2270CadIteGtinTipo = BC00353_A2270CadIteGtinTipo[0];
				n2270CadIteGtinTipo = BC00353_n2270CadIteGtinTipo[0];
				A2271CadIteGtinCod = BC00353_A2271CadIteGtinCod[0];
				n2271CadIteGtinCod = BC00353_n2271CadIteGtinCod[0];
				A156EmpRuc = BC00353_A156EmpRuc[0];
				A541CadIteCodigo = BC00353_A541CadIteCodigo[0];
				Z156EmpRuc = A156EmpRuc;
				Z541CadIteCodigo = A541CadIteCodigo;
				Z2272CadIteGtinSeq = A2272CadIteGtinSeq;
				sMode297 = Gx_mode;
				Gx_mode = "DSP";
				standaloneModal( ) ;
				Load35297( ) ;
				if ( AnyError == 1 )
				{
					// A failed reload counts as not found, and the non-key columns are blanked so
					// that no partial data remains.
					RcdFound297 = 0;
					InitializeNonKey35297( ) ;
				}
				Gx_mode = sMode297;
			}
			else
			{
				RcdFound297 = 0;
				InitializeNonKey35297( ) ;
				sMode297 = Gx_mode;
				Gx_mode = "DSP";
				standaloneModal( ) ;
				Gx_mode = sMode297;
			}
			pr_default.close(1);
		}

		/// <summary>
		/// Chooses INS or UPD by whether the key exists, then fetches the row with that mode saved
		/// and restored.
		/// </summary>
		protected void getEqualNoModal( )
		{
			GetKey35297( ) ;
			if ( RcdFound297 == 0 )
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
			CONFIRM_350( ) ;
		}

		/// <summary>
		/// Update and delete checks share the same confirmation; CONFIRM_350 itself branches on
		/// IsDlt.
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
		/// Skipped in INS mode. Cursor 0 re-reads the stored row: status 103 becomes
		/// RecordIsLocked, and status 101 or any difference in the two non-key columns becomes
		/// RecordWasChanged. Example: Z2271CadIteGtinCod is "A" but the stored value is now "B", so
		/// StrCmp is non-zero and AnyError becomes 1. Keys are not compared because cursor 0
		/// selects by them.
		/// </summary>
		protected void CheckOptimisticConcurrency35297( )
		{
			if ( ! IsIns( ) )
			{
				/* Using cursor BC00352 */
				pr_default.execute(0, new Object[] {A156EmpRuc, A541CadIteCodigo, A2272CadIteGtinSeq});
				if ( (pr_default.getStatus(0) == 103) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"TNUC019GTIN"}), "RecordIsLocked", 1, "");
					AnyError = 1;
				}
				else
				{
					if ( (pr_default.getStatus(0) == 101) || ( StringUtil.StrCmp(Z2270CadIteGtinTipo, BC00352_A2270CadIteGtinTipo[0]) != 0 ) || ( StringUtil.StrCmp(Z2271CadIteGtinCod, BC00352_A2271CadIteGtinCod[0]) != 0 ) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"TNUC019GTIN"}), "RecordWasChanged", 1, "");
						AnyError = 1;
					}
				}
			}
		}

		/// <summary>
		/// Steps run in this order: validate, parent check, snapshot A into Z, concurrency, hooks,
		/// then the cursor 5 insert. Each step is skipped once AnyError is set. EndLevel35297 runs
		/// only if the parent check passed.
		/// </summary>
		protected void Insert35297( )
		{
			BeforeValidate35297( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable35297( ) ;
			}
			if ( AnyError == 0 )
			{
				// Takes the snapshot before writing, so Z matches the inserted values for any
				// later update on this instance.
				ZM35297( 0) ;
				CheckOptimisticConcurrency35297( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm35297( ) ;
					if ( AnyError == 0 )
					{
						BeforeInsert35297( ) ;
						if ( AnyError == 0 )
						{
							/* Using cursor BC00357 */
							pr_default.execute(5, new Object[] {A2272CadIteGtinSeq, n2270CadIteGtinTipo, A2270CadIteGtinTipo, n2271CadIteGtinCod, A2271CadIteGtinCod, A156EmpRuc, A541CadIteCodigo});
							pr_default.close(5);
							pr_default.SmartCacheProvider.SetUpdated("TNUC019GTIN") ;
							// Status 1 after the insert is reported as DuplicatePrimaryKey;
							// InsertOrUpdate looks for that exact code to fall back to an update.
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
					Load35297( ) ;
				}
				EndLevel35297( ) ;
			}
			CloseExtendedTableCursors35297( ) ;
		}

		/// <summary>
		/// Unlike Insert35297, this does not snapshot before writing, so the concurrency check
		/// compares the stored row against the Z values from the last load.
		/// </summary>
		protected void Update35297( )
		{
			BeforeValidate35297( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable35297( ) ;
			}
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency35297( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm35297( ) ;
					if ( AnyError == 0 )
					{
						BeforeUpdate35297( ) ;
						if ( AnyError == 0 )
						{
							/* Using cursor BC00358 */
							pr_default.execute(6, new Object[] {n2270CadIteGtinTipo, A2270CadIteGtinTipo, n2271CadIteGtinCod, A2271CadIteGtinCod, A156EmpRuc, A541CadIteCodigo, A2272CadIteGtinSeq});
							pr_default.close(6);
							pr_default.SmartCacheProvider.SetUpdated("TNUC019GTIN") ;
							if ( (pr_default.getStatus(6) == 103) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"TNUC019GTIN"}), "RecordIsLocked", 1, "");
								AnyError = 1;
							}
							DeferredUpdate35297( ) ;
							if ( AnyError == 0 )
							{
								if ( AnyError == 0 )
								{
									// Re-reads the row after a successful update, so A and Z
									// reflect the stored values and the next concurrency check
									// starts from them.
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
				EndLevel35297( ) ;
			}
			CloseExtendedTableCursors35297( ) ;
		}

		protected void DeferredUpdate35297( )
		{
		}

		/// <summary>
		/// Forces DLT mode, then validates, checks concurrency and deletes by key through cursor 7.
		/// EndLevel35297 runs with the mode still DLT, so it closes cursor 0, which the concurrency
		/// check opened.
		/// </summary>
		protected void delete( )
		{
			Gx_mode = "DLT";
			BeforeValidate35297( ) ;
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency35297( ) ;
			}
			if ( AnyError == 0 )
			{
				OnDeleteControls35297( ) ;
				AfterConfirm35297( ) ;
				if ( AnyError == 0 )
				{
					BeforeDelete35297( ) ;
					if ( AnyError == 0 )
					{
						/* Using cursor BC00359 */
						pr_default.execute(7, new Object[] {A156EmpRuc, A541CadIteCodigo, A2272CadIteGtinSeq});
						pr_default.close(7);
						pr_default.SmartCacheProvider.SetUpdated("TNUC019GTIN") ;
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
			sMode297 = Gx_mode;
			Gx_mode = "DLT";
			EndLevel35297( ) ;
			Gx_mode = sMode297;
		}

		protected void OnDeleteControls35297( )
		{
			standaloneModal( ) ;
		}

		/// <summary>
		/// Cursor 0 is closed only outside INS mode, since that is when
		/// CheckOptimisticConcurrency35297 opens it. Setting trnEnded here is what lets AfterTrn
		/// report success. On error, it clears the context's wjLoc and nUserReturn.
		/// </summary>
		protected void EndLevel35297( )
		{
			if ( ! IsIns( ) )
			{
				pr_default.close(0);
			}
			if ( AnyError == 0 )
			{
				BeforeComplete35297( ) ;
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
				context.wjLoc = "";
				context.nUserReturn = 0;
			}
		}

		/// <summary>
		/// Opens cursor 8 by key and leaves it open for ScanKeyNext35297; the caller must end with
		/// ScanKeyEnd35297. RcdFound297 becomes 1 only if a row was read.
		/// </summary>
		public void ScanKeyStart35297( )
		{
			/* Using cursor BC003510 */
			pr_default.execute(8, new Object[] {A156EmpRuc, A541CadIteCodigo, A2272CadIteGtinSeq});
			RcdFound297 = 0;
			if ( (pr_default.getStatus(8) != 101) )
			{
				RcdFound297 = 1;
				A2272CadIteGtinSeq = BC003510_A2272CadIteGtinSeq[0];
				A2270CadIteGtinTipo = BC003510_A2270CadIteGtinTipo[0];
				n2270CadIteGtinTipo = BC003510_n2270CadIteGtinTipo[0];
				A2271CadIteGtinCod = BC003510_A2271CadIteGtinCod[0];
				n2271CadIteGtinCod = BC003510_n2271CadIteGtinCod[0];
				A156EmpRuc = BC003510_A156EmpRuc[0];
				A541CadIteCodigo = BC003510_A541CadIteCodigo[0];
			}
		}

		/// <summary>
		/// RcdFound297 is reset before loading, so reaching the end of the cursor (status 101)
		/// leaves it at 0.
		/// </summary>
		protected void ScanKeyNext35297( )
		{
			pr_default.readNext(8);
			RcdFound297 = 0;
			ScanKeyLoad35297( ) ;
		}

		/// <summary>
		/// Copies the current cursor 8 row into A with the mode set to DSP, then restores the saved
		/// mode.
		/// </summary>
		protected void ScanKeyLoad35297( )
		{
			sMode297 = Gx_mode;
			Gx_mode = "DSP";
			if ( (pr_default.getStatus(8) != 101) )
			{
				RcdFound297 = 1;
				A2272CadIteGtinSeq = BC003510_A2272CadIteGtinSeq[0];
				A2270CadIteGtinTipo = BC003510_A2270CadIteGtinTipo[0];
				n2270CadIteGtinTipo = BC003510_n2270CadIteGtinTipo[0];
				A2271CadIteGtinCod = BC003510_A2271CadIteGtinCod[0];
				n2271CadIteGtinCod = BC003510_n2271CadIteGtinCod[0];
				A156EmpRuc = BC003510_A156EmpRuc[0];
				A541CadIteCodigo = BC003510_A541CadIteCodigo[0];
			}
			Gx_mode = sMode297;
		}

		protected void ScanKeyEnd35297( )
		{
			pr_default.close(8);
		}

		protected void AfterConfirm35297( )
		{
		}

		protected void BeforeInsert35297( )
		{
		}

		protected void BeforeUpdate35297( )
		{
		}

		protected void BeforeDelete35297( )
		{
		}

		protected void BeforeComplete35297( )
		{
		}

		protected void BeforeValidate35297( )
		{
		}

		protected void DisableAttributes35297( )
		{
		}

		protected void send_integrity_lvl_hashes35297( )
		{
		}

		/// <summary>
		/// Pushes the fields into the bound row object.
		/// </summary>
		protected void AddRow35297( )
		{
			VarsToRow297( bcTNUC019GTIN) ;
		}

		/// <summary>
		/// Pulls the bound row object into the fields.
		/// </summary>
		protected void ReadRow35297( )
		{
			RowToVars297( bcTNUC019GTIN, 1) ;
		}

		/// <summary>
		/// Blanks both non-key columns, clears their null flags and clears their Z copies; the key
		/// fields are not touched.
		/// </summary>
		protected void InitializeNonKey35297( )
		{
			A2270CadIteGtinTipo = "";
			n2270CadIteGtinTipo = false;
			A2271CadIteGtinCod = "";
			n2271CadIteGtinCod = false;
			Z2270CadIteGtinTipo = "";
			Z2271CadIteGtinCod = "";
		}

		/// <summary>
		/// Also clears the three keys, leaving an empty string and two zero numeric keys.
		/// </summary>
		protected void InitAll35297( )
		{
			A156EmpRuc = "";
			A541CadIteCodigo = 0;
			A2272CadIteGtinSeq = 0;
			InitializeNonKey35297( ) ;
		}

		protected void StandaloneModalInsert( )
		{
		}

		/// <summary>
		/// These mode tests are exact string comparisons, so an empty Gx_mode matches none of them;
		/// SetSDT turns an empty row mode into "INS".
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
		/// Copies the current values, the Z values and both null flags into the row object. Each
		/// flag is stored as a short, 1 for true and 0 for false.
		/// </summary>
		public void VarsToRow297( SdtTNUC019GTIN obj297 )
		{
			obj297.gxTpr_Mode = Gx_mode;
			obj297.gxTpr_Caditegtintipo = A2270CadIteGtinTipo;
			obj297.gxTpr_Caditegtincod = A2271CadIteGtinCod;
			obj297.gxTpr_Empruc = A156EmpRuc;
			obj297.gxTpr_Caditecodigo = A541CadIteCodigo;
			obj297.gxTpr_Caditegtinseq = A2272CadIteGtinSeq;
			obj297.gxTpr_Empruc_Z = Z156EmpRuc;
			obj297.gxTpr_Caditecodigo_Z = Z541CadIteCodigo;
			obj297.gxTpr_Caditegtinseq_Z = Z2272CadIteGtinSeq;
			obj297.gxTpr_Caditegtintipo_Z = Z2270CadIteGtinTipo;
			obj297.gxTpr_Caditegtincod_Z = Z2271CadIteGtinCod;
			obj297.gxTpr_Caditegtintipo_N = (short)(Convert.ToInt16(n2270CadIteGtinTipo));
			obj297.gxTpr_Caditegtincod_N = (short)(Convert.ToInt16(n2271CadIteGtinCod));
			obj297.gxTpr_Mode = Gx_mode;
		}

		/// <summary>
		/// Copies only the three key values, leaving the other properties of the row object
		/// unchanged.
		/// </summary>
		public void KeyVarsToRow297( SdtTNUC019GTIN obj297 )
		{
			obj297.gxTpr_Empruc = A156EmpRuc;
			obj297.gxTpr_Caditecodigo = A541CadIteCodigo;
			obj297.gxTpr_Caditegtinseq = A2272CadIteGtinSeq;
		}

		/// <summary>
		/// Reverse of VarsToRow297. The null flags are first set to false and then replaced by the
		/// row object's _N values, where any non-zero value converts to true.
		/// </summary>
		public void RowToVars297( SdtTNUC019GTIN obj297 ,
								  int forceLoad )
		{
			Gx_mode = obj297.gxTpr_Mode;
			A2270CadIteGtinTipo = obj297.gxTpr_Caditegtintipo;
			n2270CadIteGtinTipo = false;
			A2271CadIteGtinCod = obj297.gxTpr_Caditegtincod;
			n2271CadIteGtinCod = false;
			A156EmpRuc = obj297.gxTpr_Empruc;
			A541CadIteCodigo = obj297.gxTpr_Caditecodigo;
			A2272CadIteGtinSeq = obj297.gxTpr_Caditegtinseq;
			Z156EmpRuc = obj297.gxTpr_Empruc_Z;
			Z541CadIteCodigo = obj297.gxTpr_Caditecodigo_Z;
			Z2272CadIteGtinSeq = obj297.gxTpr_Caditegtinseq_Z;
			Z2270CadIteGtinTipo = obj297.gxTpr_Caditegtintipo_Z;
			Z2271CadIteGtinCod = obj297.gxTpr_Caditegtincod_Z;
			n2270CadIteGtinTipo = (bool)(Convert.ToBoolean(obj297.gxTpr_Caditegtintipo_N));
			n2271CadIteGtinCod = (bool)(Convert.ToBoolean(obj297.gxTpr_Caditegtincod_N));
			Gx_mode = obj297.gxTpr_Mode;
		}

		/// <summary>
		/// Keys are cast from positions 0 (String), 1 (long) and 2 (long), so arguments of other
		/// types throw InvalidCastException. If no row is found, the mode becomes INS and cursor 9
		/// checks the parent, but PrimaryKeyNotFound is still added at the end because RcdFound297
		/// stays 0. On a hit, the mode becomes UPD and ZM35297(-1) makes Z equal the loaded values.
		/// </summary>
		public void LoadKey( Object[] obj )
		{
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			A156EmpRuc = (String)getParm(obj,0);
			A541CadIteCodigo = (long)getParm(obj,1);
			A2272CadIteGtinSeq = (long)getParm(obj,2);
			AnyError = 0;
			context.GX_msglist.removeAllItems();
			InitializeNonKey35297( ) ;
			ScanKeyStart35297( ) ;
			if ( RcdFound297 == 0 )
			{
				Gx_mode = "INS";
				/* Using cursor BC003511 */
				pr_default.execute(9, new Object[] {A156EmpRuc, A541CadIteCodigo});
				if ( (pr_default.getStatus(9) == 101) )
				{
					GX_msglist.addItem("No existe 'Cadastro de itens'.", "ForeignKeyNotFound", 1, "CADITECODIGO");
					AnyError = 1;
				}
				pr_default.close(9);
			}
			else
			{
				Gx_mode = "UPD";
				Z156EmpRuc = A156EmpRuc;
				Z541CadIteCodigo = A541CadIteCodigo;
				Z2272CadIteGtinSeq = A2272CadIteGtinSeq;
			}
			ZM35297( -1) ;
			OnLoadActions35297( ) ;
			AddRow35297( ) ;
			ScanKeyEnd35297( ) ;
			if ( RcdFound297 == 0 )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_keynfound", ""), "PrimaryKeyNotFound", 1, "");
				AnyError = 1;
			}
			context.GX_msglist = BackMsgLst;
		}

		/// <summary>
		/// Same lookup as LoadKey, except that the keys come from the bound row object instead of
		/// an argument array.
		/// </summary>
		public void Load( )
		{
			AnyError = 0;
			context.GX_msglist.removeAllItems();
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			RowToVars297( bcTNUC019GTIN, 0) ;
			ScanKeyStart35297( ) ;
			if ( RcdFound297 == 0 )
			{
				Gx_mode = "INS";
				/* Using cursor BC003511 */
				pr_default.execute(9, new Object[] {A156EmpRuc, A541CadIteCodigo});
				if ( (pr_default.getStatus(9) == 101) )
				{
					GX_msglist.addItem("No existe 'Cadastro de itens'.", "ForeignKeyNotFound", 1, "CADITECODIGO");
					AnyError = 1;
				}
				pr_default.close(9);
			}
			else
			{
				Gx_mode = "UPD";
				Z156EmpRuc = A156EmpRuc;
				Z541CadIteCodigo = A541CadIteCodigo;
				Z2272CadIteGtinSeq = A2272CadIteGtinSeq;
			}
			ZM35297( -1) ;
			OnLoadActions35297( ) ;
			AddRow35297( ) ;
			ScanKeyEnd35297( ) ;
			if ( RcdFound297 == 0 )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_keynfound", ""), "PrimaryKeyNotFound", 1, "");
				AnyError = 1;
			}
			context.GX_msglist = BackMsgLst;
		}

		/// <summary>
		/// Decides the action from key existence, mode and key change. Found with keys unchanged:
		/// delete in DLT mode, otherwise update. Found with changed keys: restore the keys from Z
		/// and fail. Not found in DLT mode: fail. Not found with changed keys: fail in UPD mode,
		/// otherwise insert. Not found with unchanged keys: report a deleted record in UPD mode,
		/// otherwise insert. Example: loaded key (X,10,1), seq changed to 2 in UPD mode, key
		/// (X,10,2) absent, so the result is a DuplicatePrimaryKey error.
		/// </summary>
		protected void SaveImpl( )
		{
			GetKey35297( ) ;
			if ( IsIns( ) )
			{
				/* Insert record */
				Insert35297( ) ;
			}
			else
			{
				if ( RcdFound297 == 1 )
				{
					if ( ( StringUtil.StrCmp(A156EmpRuc, Z156EmpRuc) != 0 ) || ( A541CadIteCodigo != Z541CadIteCodigo ) || ( A2272CadIteGtinSeq != Z2272CadIteGtinSeq ) )
					{
						A156EmpRuc = Z156EmpRuc;
						A541CadIteCodigo = Z541CadIteCodigo;
						A2272CadIteGtinSeq = Z2272CadIteGtinSeq;
						GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "");
						AnyError = 1;
					}
					else if ( IsDlt( ) )
					{
						delete( ) ;
						AfterTrn( ) ;
					}
					else
					{
						/* Update record */
						Gx_mode = "UPD";
						Update35297( ) ;
					}
				}
				else
				{
					if ( IsDlt( ) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "");
						AnyError = 1;
					}
					else if ( ( StringUtil.StrCmp(A156EmpRuc, Z156EmpRuc) != 0 ) || ( A541CadIteCodigo != Z541CadIteCodigo ) || ( A2272CadIteGtinSeq != Z2272CadIteGtinSeq ) )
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
							Insert35297( ) ;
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
							Insert35297( ) ;
						}
					}
				}
			}
			// Runs after every path; after a delete, AfterTrn has already run once, so this call
			// finds trnEnded at 0.
			AfterTrn( ) ;
		}

		/// <summary>
		/// Errors are read through Errors() and messages through GetMessages(), because Save
		/// returns nothing.
		/// </summary>
		public void Save( )
		{
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			AnyError = 0;
			context.GX_msglist.removeAllItems();
			RowToVars297( bcTNUC019GTIN, 1) ;
			SaveImpl( ) ;
			VarsToRow297( bcTNUC019GTIN) ;
			context.GX_msglist = BackMsgLst;
		}

		/// <summary>
		/// Forces INS whatever mode the row object carries, and returns true only when AnyError is
		/// 0.
		/// </summary>
		public bool Insert( )
		{
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			AnyError = 0;
			context.GX_msglist.removeAllItems();
			RowToVars297( bcTNUC019GTIN, 1) ;
			Gx_mode = "INS";
			/* Insert record */
			Insert35297( ) ;
			AfterTrn( );
			VarsToRow297( bcTNUC019GTIN) ;
			context.GX_msglist = BackMsgLst;
			return (AnyError==0) ;
		}

		/// <summary>
		/// In UPD mode, it saves directly. Otherwise it loads a separate SdtTNUC019GTIN by the
		/// current keys, applies only the changed fields with UpdateDirties, saves, and copies the
		/// result into the bound row. The separate transaction's message list and error count then
		/// replace this instance's own.
		/// </summary>
		protected void UpdateImpl( )
		{
			if ( IsUpd( ) )
			{
				SaveImpl( ) ;
				VarsToRow297( bcTNUC019GTIN) ;
			}
			else
			{
				SdtTNUC019GTIN auxBC = new SdtTNUC019GTIN(context) ;
				IGxSilentTrn auxTrn = auxBC.getTransaction() ;
				auxBC.Load(A156EmpRuc, A541CadIteCodigo, A2272CadIteGtinSeq);
				if ( auxTrn.Errors() == 0 )
				{
					auxBC.UpdateDirties(bcTNUC019GTIN);
					auxBC.Save();
					bcTNUC019GTIN.Copy((GxUserType)(auxBC));
				}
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
		/// Returns true only when AnyError is 0 after UpdateImpl.
		/// </summary>
		public bool Update( )
		{
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			AnyError = 0;
			context.GX_msglist.removeAllItems();
			RowToVars297( bcTNUC019GTIN, 1) ;
			UpdateImpl( ) ;
			context.GX_msglist = BackMsgLst;
			return (AnyError==0) ;
		}

		/// <summary>
		/// Tries an insert first. If the message list item at position 1 has the code
		/// DuplicatePrimaryKey, it clears the error and runs UpdateImpl; since the mode is still
		/// INS, that goes through the separately loaded copy. Any other failure copies the fields
		/// back and returns false.
		/// </summary>
		public bool InsertOrUpdate( )
		{
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			AnyError = 0;
			context.GX_msglist.removeAllItems();
			RowToVars297( bcTNUC019GTIN, 1) ;
			Gx_mode = "INS";
			/* Insert record */
			Insert35297( ) ;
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
					VarsToRow297( bcTNUC019GTIN) ;
				}
			}
			else
			{
				AfterTrn( ) ;
				VarsToRow297( bcTNUC019GTIN) ;
			}
			context.GX_msglist = BackMsgLst;
			return (AnyError==0) ;
		}

		/// <summary>
		/// Follows the SaveImpl decision table but calls the *_Check methods, so nothing is
		/// written. Differences from SaveImpl: an existing key in INS mode fails as
		/// DuplicatePrimaryKey, and an absent key with changed keys is checked as an insert even in
		/// UPD mode.
		/// </summary>
		public void Check( )
		{
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			AnyError = 0;
			context.GX_msglist.removeAllItems();
			RowToVars297( bcTNUC019GTIN, 0) ;
			GetKey35297( ) ;
			if ( RcdFound297 == 1 )
			{
				if ( IsIns( ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
					AnyError = 1;
				}
				else if ( ( StringUtil.StrCmp(A156EmpRuc, Z156EmpRuc) != 0 ) || ( A541CadIteCodigo != Z541CadIteCodigo ) || ( A2272CadIteGtinSeq != Z2272CadIteGtinSeq ) )
				{
					A156EmpRuc = Z156EmpRuc;
					A541CadIteCodigo = Z541CadIteCodigo;
					A2272CadIteGtinSeq = Z2272CadIteGtinSeq;
					GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "DuplicatePrimaryKey", 1, "");
					AnyError = 1;
				}
				else if ( IsDlt( ) )
				{
					delete_Check( ) ;
				}
				else
				{
					/* Update record */
					Gx_mode = "UPD";
					update_Check( );
				}
			}
			else
			{
				if ( ( StringUtil.StrCmp(A156EmpRuc, Z156EmpRuc) != 0 ) || ( A541CadIteCodigo != Z541CadIteCodigo ) || ( A2272CadIteGtinSeq != Z2272CadIteGtinSeq ) )
				{
					Gx_mode = "INS";
					insert_Check( );
				}
				else if ( IsUpd( ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "");
					AnyError = 1;
				}
				else
				{
					Gx_mode = "INS";
					insert_Check( );
				}
			}
			pr_default.close(1);
			pr_default.close(9);
			// Rolls back this program's work on pr_default, so lookups done during the check leave
			// no effect in the database.
			context.RollbackDataStores("tnuc019gtin_bc",pr_default);
			VarsToRow297( bcTNUC019GTIN) ;
			context.GX_msglist = BackMsgLst;
		}

		/// <summary>
		/// Reduces AnyError to 0 or 1.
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
		/// Takes the mode from the row object, overwriting the field, so a mode set directly on the
		/// row object wins.
		/// </summary>
		public String GetMode( )
		{
			Gx_mode = bcTNUC019GTIN.gxTpr_Mode;
			return Gx_mode ;
		}

		public void SetMode( String lMode )
		{
			Gx_mode = lMode;
			bcTNUC019GTIN.gxTpr_Mode = Gx_mode;
		}

		/// <summary>
		/// When a different row object is bound, an empty mode defaults to INS. sdtToBc equal to 1
		/// pushes the current fields into the new object; any other value loads the fields from it.
		/// Rebinding the same object only applies the empty-mode default.
		/// </summary>
		public void SetSDT( GeneXus.Utils.GxSilentTrnSdt sdt ,
							short sdtToBc )
		{
			if ( sdt != bcTNUC019GTIN )
			{
				bcTNUC019GTIN = (SdtTNUC019GTIN)(sdt);
				if ( StringUtil.StrCmp(bcTNUC019GTIN.gxTpr_Mode, "") == 0 )
				{
					bcTNUC019GTIN.gxTpr_Mode = "INS";
				}
				if ( sdtToBc == 1 )
				{
					VarsToRow297( bcTNUC019GTIN) ;
				}
				else
				{
					RowToVars297( bcTNUC019GTIN, 1) ;
				}
			}
			else
			{
				if ( StringUtil.StrCmp(bcTNUC019GTIN.gxTpr_Mode, "") == 0 )
				{
					bcTNUC019GTIN.gxTpr_Mode = "INS";
				}
			}
		}

		public void ReloadFromSDT( )
		{
			RowToVars297( bcTNUC019GTIN, 1) ;
		}

		public void ForceCommitOnExit( )
		{
		}

		public SdtTNUC019GTIN TNUC019GTIN_BC
		{
			get {
				return bcTNUC019GTIN ;
			}

		}

		/// <summary>
		/// Only creates and initializes the objects; no request data is read here.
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
		/// Closes cursors 1 and 9, and closes connections only when this instance created its own
		/// context.
		/// </summary>
		public override void cleanup( )
		{
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
		}

		protected override void CloseCursors( )
		{
			pr_default.close(1);
			pr_default.close(9);
		}

		/// <summary>
		/// Resets the strings and allocates one-element result buffers that the cursors fill in
		/// place. This must happen before any cursor runs, or the BC arrays read by Load35297,
		/// getByPrimaryKey and the scan methods are null.
		/// </summary>
		public override void initialize( )
		{
			Gx_mode = "";
			endTrnMsgTxt = "";
			endTrnMsgCod = "";
			Z156EmpRuc = "";
			A156EmpRuc = "";
			Z2270CadIteGtinTipo = "";
			A2270CadIteGtinTipo = "";
			Z2271CadIteGtinCod = "";
			A2271CadIteGtinCod = "";
			BC00355_A2272CadIteGtinSeq = new long[1] ;
			BC00355_A2270CadIteGtinTipo = new String[] {""} ;
			BC00355_n2270CadIteGtinTipo = new bool[] {false} ;
			BC00355_A2271CadIteGtinCod = new String[] {""} ;
			BC00355_n2271CadIteGtinCod = new bool[] {false} ;
			BC00355_A156EmpRuc = new String[] {""} ;
			BC00355_A541CadIteCodigo = new long[1] ;
			BC00354_A156EmpRuc = new String[] {""} ;
			BC00356_A156EmpRuc = new String[] {""} ;
			BC00356_A541CadIteCodigo = new long[1] ;
			BC00356_A2272CadIteGtinSeq = new long[1] ;
			BC00353_A2272CadIteGtinSeq = new long[1] ;
			BC00353_A2270CadIteGtinTipo = new String[] {""} ;
			BC00353_n2270CadIteGtinTipo = new bool[] {false} ;
			BC00353_A2271CadIteGtinCod = new String[] {""} ;
			BC00353_n2271CadIteGtinCod = new bool[] {false} ;
			BC00353_A156EmpRuc = new String[] {""} ;
			BC00353_A541CadIteCodigo = new long[1] ;
			sMode297 = "";
			BC00352_A2272CadIteGtinSeq = new long[1] ;
			BC00352_A2270CadIteGtinTipo = new String[] {""} ;
			BC00352_n2270CadIteGtinTipo = new bool[] {false} ;
			BC00352_A2271CadIteGtinCod = new String[] {""} ;
			BC00352_n2271CadIteGtinCod = new bool[] {false} ;
			BC00352_A156EmpRuc = new String[] {""} ;
			BC00352_A541CadIteCodigo = new long[1] ;
			BC003510_A2272CadIteGtinSeq = new long[1] ;
			BC003510_A2270CadIteGtinTipo = new String[] {""} ;
			BC003510_n2270CadIteGtinTipo = new bool[] {false} ;
			BC003510_A2271CadIteGtinCod = new String[] {""} ;
			BC003510_n2271CadIteGtinCod = new bool[] {false} ;
			BC003510_A156EmpRuc = new String[] {""} ;
			BC003510_A541CadIteCodigo = new long[1] ;
			BackMsgLst = new GeneXus.Application.msglist();
			LclMsgLst = new GeneXus.Application.msglist();
			BC003511_A156EmpRuc = new String[] {""} ;
			pr_logs = new DataStoreProvider(context, new GeneXus.Programs.tnuc019gtin_bc__logs(),
				new Object[][] {
				}
			);
			// The position of each buffer group is its cursor number: 0 concurrency re-read, 1
			// primary key read, 2 parent check, 3 reload, 4 key existence, 5 to 7 writes with no
			// result columns, 8 key scan, 9 parent check used by Load and LoadKey.
			pr_default = new DataStoreProvider(context, new GeneXus.Programs.tnuc019gtin_bc__default(),
				new Object[][] {
					new Object[] {
					BC00352_A2272CadIteGtinSeq, BC00352_A2270CadIteGtinTipo, BC00352_n2270CadIteGtinTipo, BC00352_A2271CadIteGtinCod, BC00352_n2271CadIteGtinCod, BC00352_A156EmpRuc, BC00352_A541CadIteCodigo
					}
					, new Object[] {
					BC00353_A2272CadIteGtinSeq, BC00353_A2270CadIteGtinTipo, BC00353_n2270CadIteGtinTipo, BC00353_A2271CadIteGtinCod, BC00353_n2271CadIteGtinCod, BC00353_A156EmpRuc, BC00353_A541CadIteCodigo
					}
					, new Object[] {
					BC00354_A156EmpRuc
					}
					, new Object[] {
					BC00355_A2272CadIteGtinSeq, BC00355_A2270CadIteGtinTipo, BC00355_n2270CadIteGtinTipo, BC00355_A2271CadIteGtinCod, BC00355_n2271CadIteGtinCod, BC00355_A156EmpRuc, BC00355_A541CadIteCodigo
					}
					, new Object[] {
					BC00356_A156EmpRuc, BC00356_A541CadIteCodigo, BC00356_A2272CadIteGtinSeq
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					BC003510_A2272CadIteGtinSeq, BC003510_A2270CadIteGtinTipo, BC003510_n2270CadIteGtinTipo, BC003510_A2271CadIteGtinCod, BC003510_n2271CadIteGtinCod, BC003510_A156EmpRuc, BC003510_A541CadIteCodigo
					}
					, new Object[] {
					BC003511_A156EmpRuc
					}
				}
			);
			/* Execute Start event if defined. */
			INITTRN();
			// Runs after pr_default exists, so any standalone logic can use the cursors.
			standaloneNotModal( ) ;
		}

		GeneXus.Application.IGxContext GeneXus.Utils.IGxSilentTrn.context
		{
			get {
				return context ;
			}

			set {
				context = value ;
			}

		}

		/// <summary>
		/// Error gate checked after each step: 0 means continue, and 1 is set on the first failure
		/// and skips the remaining write steps.
		/// </summary>
		private short AnyError;
		/// <summary>
		/// Set to 1 or 0 by the last lookup; SaveImpl, Check and LoadKey branch on it.
		/// </summary>
		private short RcdFound297;
		/// <summary>
		/// Set to 1 by EndLevel35297 and reset to 0 by AfterTrn, so each success is reported once.
		/// </summary>
		private int trnEnded;
		/// <summary>
		/// Z fields hold values as last loaded or written, and are compared against A to detect key
		/// changes and concurrent edits.
		/// </summary>
		private long Z541CadIteCodigo ;
		private long A541CadIteCodigo ;
		private long Z2272CadIteGtinSeq ;
		private long A2272CadIteGtinSeq ;
		/// <summary>
		/// Current action as one of "INS", "UPD", "DLT" or "DSP"; also mirrored on the row object's
		/// Mode property.
		/// </summary>
		private String Gx_mode ;
		private String endTrnMsgTxt ;
		private String endTrnMsgCod ;
		private String Z156EmpRuc ;
		private String A156EmpRuc ;
		/// <summary>
		/// Holds Gx_mode while it is switched temporarily to DSP or DLT.
		/// </summary>
		private String sMode297 ;
		/// <summary>
		/// Null flags paired with each nullable column, both in cursor parameters and in the row
		/// object's _N properties.
		/// </summary>
		private bool n2270CadIteGtinTipo ;
		private bool n2271CadIteGtinCod ;
		private String Z2270CadIteGtinTipo ;
		private String A2270CadIteGtinTipo ;
		private String Z2271CadIteGtinCod ;
		private String A2271CadIteGtinCod ;
		private IGxDataStore dsLogs ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// Result buffers read at index 0 after each fetch; the cursor provider fills them in
		/// place, so they must not be reassigned after initialize.
		/// </summary>
		private long[] BC00355_A2272CadIteGtinSeq ;
		private String[] BC00355_A2270CadIteGtinTipo ;
		private bool[] BC00355_n2270CadIteGtinTipo ;
		private String[] BC00355_A2271CadIteGtinCod ;
		private bool[] BC00355_n2271CadIteGtinCod ;
		private String[] BC00355_A156EmpRuc ;
		private long[] BC00355_A541CadIteCodigo ;
		private String[] BC00354_A156EmpRuc ;
		private String[] BC00356_A156EmpRuc ;
		private long[] BC00356_A541CadIteCodigo ;
		private long[] BC00356_A2272CadIteGtinSeq ;
		private long[] BC00353_A2272CadIteGtinSeq ;
		private String[] BC00353_A2270CadIteGtinTipo ;
		private bool[] BC00353_n2270CadIteGtinTipo ;
		private String[] BC00353_A2271CadIteGtinCod ;
		private bool[] BC00353_n2271CadIteGtinCod ;
		private String[] BC00353_A156EmpRuc ;
		private long[] BC00353_A541CadIteCodigo ;
		private long[] BC00352_A2272CadIteGtinSeq ;
		private String[] BC00352_A2270CadIteGtinTipo ;
		private bool[] BC00352_n2270CadIteGtinTipo ;
		private String[] BC00352_A2271CadIteGtinCod ;
		private bool[] BC00352_n2271CadIteGtinCod ;
		private String[] BC00352_A156EmpRuc ;
		private long[] BC00352_A541CadIteCodigo ;
		private long[] BC003510_A2272CadIteGtinSeq ;
		private String[] BC003510_A2270CadIteGtinTipo ;
		private bool[] BC003510_n2270CadIteGtinTipo ;
		private String[] BC003510_A2271CadIteGtinCod ;
		private bool[] BC003510_n2271CadIteGtinCod ;
		private String[] BC003510_A156EmpRuc ;
		private long[] BC003510_A541CadIteCodigo ;
		/// <summary>
		/// Row object bound by SetSDT; it is the source and target of every RowToVars297 and
		/// VarsToRow297 call.
		/// </summary>
		private SdtTNUC019GTIN bcTNUC019GTIN ;
		/// <summary>
		/// BackMsgLst keeps the caller's message list during a call, and LclMsgLst collects this
		/// transaction's messages for GetMessages.
		/// </summary>
		private GeneXus.Application.msglist BackMsgLst ;
		private GeneXus.Application.msglist LclMsgLst ;
		private String[] BC003511_A156EmpRuc ;
		private IDataStoreProvider pr_logs ;
	}

}
