/*
 * Runs create, read, update and delete on one table row, keyed by the short A1868CotUIAno and
 * carrying the decimal A1869CotUIValor, with no user interface. Each public entry point copies the
 * bound SdtTNUC043 into the A fields with RowToVars234, runs a pipeline over numbered cursors on
 * pr_default, and copies the result back with VarsToRow234. The Z fields keep the last values read
 * from the database and are used to spot key changes and concurrent edits. Gx_mode ("INS", "UPD",
 * "DLT", "DSP") chooses the branches, and the short AnyError flag stops later steps once one
 * fails. Messages collect in LclMsgLst while the caller's list is set aside and then restored;
 * initialize must run before any cursor is used.
 */
using System;
using Microsoft.Win32;
using GeneXus.Application;

namespace GeneXus.Programs {
	public class tnuc043_bc : GeneXus.Http.GXHttpHandler, GeneXus.Utils.IGxSilentTrn
	{
		/// <summary>
		/// Standalone construction: builds its own context and loads its data stores; IsMain = true
		/// makes cleanup close the connections.
		/// </summary>
		public tnuc043_bc( )
		{
			context = new GeneXus.Application.GxContext() ;
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true ;
			context.SetDefaultTheme("Blank");
		}

		/// <summary>
		/// Shares the caller's context, so IsMain = false and cleanup leaves the caller's
		/// connections open.
		/// </summary>
		public tnuc043_bc( IGxContext context )
		{
			this.context = context ;
			IsMain = false ;
			dsDefault = context.GetDataStore("Default");
		}

		protected void INITTRN( )
		{
		}

		/// <summary>
		/// Rebuilds the bound SDT with its key kept and its value reset to 0. Gx_mode becomes "INS"
		/// only after AddRow2H234 has written the SDT, so the SDT keeps the mode it was read with.
		/// </summary>
		public void GetInsDefault( )
		{
			ReadRow2H234( ) ;
			standaloneNotModal( ) ;
			InitializeNonKey2H234( ) ;
			standaloneModal( ) ;
			AddRow2H234( ) ;
			Gx_mode = "INS";
		}

		/// <summary>
		/// Acts once per finished transaction, because EndLevel2H234 sets trnEnded and this clears
		/// it. After a successful insert it copies the key into Z and switches to "UPD", so a
		/// following Save updates the row instead of inserting it again.
		/// </summary>
		protected void AfterTrn( )
		{
			if ( ( trnEnded == 1 ) )
			{
				trnEnded = 0;
				standaloneNotModal( ) ;
				standaloneModal( ) ;
				if ( IsIns( ) )
				{
					Z1868CotUIAno = A1868CotUIAno;
					SetMode( "UPD") ;
				}
			}
		}

		public override string ToString( )
		{
			return "" ;
		}

		public GeneXus.Utils.GxContentInfo GetContentInfo( )
		{
			return null ;
		}

		public bool Reindex( )
		{
			return true ;
		}

		/// <summary>
		/// Validates without writing: delete checks in "DLT" mode, extended-table checks otherwise.
		/// IsConfirmed becomes 1 only when no error was raised.
		/// </summary>
		protected void CONFIRM_2H0( )
		{
			BeforeValidate2H234( ) ;
			if ( AnyError == 0 )
			{
				if ( IsDlt( ) )
				{
					OnDeleteControls2H234( ) ;
				}
				else
				{
					CheckExtendedTable2H234( ) ;
					if ( AnyError == 0 )
					{
						/* Save parent SDT. */
					}
					CloseExtendedTableCursors2H234( ) ;
				}
			}
			if ( AnyError == 0 )
			{
				IsConfirmed = 1;
			}
		}

		/// <summary>
		/// Snapshots current values into Z. With 0 or 1 only the value is copied; with -1 (after a
		/// database read) both key and value are copied, so Z matches the stored row.
		/// </summary>
		protected void ZM2H234( short GX_JID )
		{
			if ( ( GX_JID == 1 ) || ( GX_JID == 0 ) )
			{
				Z1869CotUIValor = A1869CotUIValor;
			}
			if ( GX_JID == -1 )
			{
				Z1868CotUIAno = A1868CotUIAno;
				Z1869CotUIValor = A1869CotUIValor;
			}
		}

		protected void standaloneNotModal( )
		{
		}

		protected void standaloneModal( )
		{
		}

		/// <summary>
		/// Cursor 2 reads the value by key; status 101 means no row. On a miss RcdFound234 keeps
		/// its earlier value and the A fields are left as they were.
		/// </summary>
		protected void Load2H234( )
		{
			/* Using cursor BC002H4 */
			pr_default.execute(2, new Object[] {A1868CotUIAno});
			if ( (pr_default.getStatus(2) != 101) )
			{
				RcdFound234 = 1;
				A1869CotUIValor = BC002H4_A1869CotUIValor[0];
				ZM2H234( -1) ;
			}
			pr_default.close(2);
			OnLoadActions2H234( ) ;
		}

		protected void OnLoadActions2H234( )
		{
		}

		protected void CheckExtendedTable2H234( )
		{
			nIsDirty_234 = 0;
			standaloneModal( ) ;
		}

		protected void CloseExtendedTableCursors2H234( )
		{
		}

		protected void enableDisable( )
		{
		}

		/// <summary>
		/// Existence check only: cursor 3 sets RcdFound234 to 1 or 0 and reads no value.
		/// </summary>
		protected void GetKey2H234( )
		{
			/* Using cursor BC002H5 */
			pr_default.execute(3, new Object[] {A1868CotUIAno});
			if ( (pr_default.getStatus(3) != 101) )
			{
				RcdFound234 = 1;
			}
			else
			{
				RcdFound234 = 0;
			}
			pr_default.close(3);
		}

		/// <summary>
		/// Loads the row into the A fields with the mode set to "DSP" for the duration, then
		/// restores the caller's mode. ZM2H234(1) runs before the fetch, and Load2H234 then resets
		/// Z from a second read. If nothing matches, the non-key fields are zeroed.
		/// </summary>
		protected void getByPrimaryKey( )
		{
			/* Using cursor BC002H3 */
			pr_default.execute(1, new Object[] {A1868CotUIAno});
			if ( (pr_default.getStatus(1) != 101) )
			{
				ZM2H234( 1) ;
				RcdFound234 = 1;
				A1868CotUIAno = BC002H3_A1868CotUIAno[0];
				A1869CotUIValor = BC002H3_A1869CotUIValor[0];
				Z1868CotUIAno = A1868CotUIAno;
				sMode234 = Gx_mode;
				Gx_mode = "DSP";
				standaloneModal( ) ;
				Load2H234( ) ;
				if ( AnyError == 1 )
				{
					RcdFound234 = 0;
					InitializeNonKey2H234( ) ;
				}
				Gx_mode = sMode234;
			}
			else
			{
				RcdFound234 = 0;
				InitializeNonKey2H234( ) ;
				sMode234 = Gx_mode;
				Gx_mode = "DSP";
				standaloneModal( ) ;
				Gx_mode = sMode234;
			}
			pr_default.close(1);
		}

		/// <summary>
		/// Chooses "INS" or "UPD" from whether the key exists, then loads the row.
		/// </summary>
		protected void getEqualNoModal( )
		{
			GetKey2H234( ) ;
			if ( RcdFound234 == 0 )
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
		/// Update and delete checks share this routine. IsConfirmed is reset afterwards so a check
		/// never leaves the row marked confirmed.
		/// </summary>
		protected void insert_Check( )
		{
			CONFIRM_2H0( ) ;
			IsConfirmed = 0;
		}

		protected void update_Check( )
		{
			insert_Check( ) ;
		}

		protected void delete_Check( )
		{
			insert_Check( ) ;
		}

		/// <summary>
		/// Skipped for inserts. Cursor 0 rereads the row by key: status 103 means it is locked;
		/// status 101 or a value that differs from Z means another writer changed it. Example: Z
		/// value 10 and stored value 12 gives RecordWasChanged. Cursor 0 is closed later in
		/// EndLevel2H234.
		/// </summary>
		protected void CheckOptimisticConcurrency2H234( )
		{
			if ( ! IsIns( ) )
			{
				/* Using cursor BC002H2 */
				pr_default.execute(0, new Object[] {A1868CotUIAno});
				if ( (pr_default.getStatus(0) == 103) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"TNUC043"}), "RecordIsLocked", 1, "");
					AnyError = 1;
				}
				else
				{
					if ( (pr_default.getStatus(0) == 101) || ( Z1869CotUIValor != BC002H2_A1869CotUIValor[0] ) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"TNUC043"}), "RecordWasChanged", 1, "");
						AnyError = 1;
					}
					else
					{
					}
				}
			}
		}

		/// <summary>
		/// Runs validation, then the Z snapshot, concurrency check and rules, then the insert on
		/// cursor 4. Status 1 from cursor 4 reports a duplicate key tagged "DuplicatePrimaryKey",
		/// the tag InsertOrUpdate looks for. The cache is marked updated before that status is
		/// checked. A failed concurrency check reloads the row instead.
		/// </summary>
		protected void Insert2H234( )
		{
			BeforeValidate2H234( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable2H234( ) ;
			}
			if ( AnyError == 0 )
			{
				ZM2H234( 0) ;
				CheckOptimisticConcurrency2H234( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm2H234( ) ;
					if ( AnyError == 0 )
					{
						BeforeInsert2H234( ) ;
						if ( AnyError == 0 )
						{
							pr_default.execute(4, new Object[] {A1868CotUIAno, A1869CotUIValor});
							pr_default.close(4);
							dsDefault.SmartCacheProvider.SetUpdated("TNUC043");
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
					Load2H234( ) ;
				}
				EndLevel2H234( ) ;
			}
			CloseExtendedTableCursors2H234( ) ;
		}

		/// <summary>
		/// Cursor 5 takes the value first and the key second. After success getByPrimaryKey rereads
		/// the row, so Z matches the database for the next save.
		/// </summary>
		protected void Update2H234( )
		{
			BeforeValidate2H234( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable2H234( ) ;
			}
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency2H234( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm2H234( ) ;
					if ( AnyError == 0 )
					{
						BeforeUpdate2H234( ) ;
						if ( AnyError == 0 )
						{
							pr_default.execute(5, new Object[] {A1869CotUIValor, A1868CotUIAno});
							pr_default.close(5);
							dsDefault.SmartCacheProvider.SetUpdated("TNUC043");
							if ( (pr_default.getStatus(5) == 103) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"TNUC043"}), "RecordIsLocked", 1, "");
								AnyError = 1;
							}
							DeferredUpdate2H234( ) ;
							if ( AnyError == 0 )
							{
								if ( AnyError == 0 )
								{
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
				EndLevel2H234( ) ;
			}
			CloseExtendedTableCursors2H234( ) ;
		}

		protected void DeferredUpdate2H234( )
		{
		}

		/// <summary>
		/// Forces "DLT" so the checks and EndLevel2H234 act as a delete; cursor 6 removes the row
		/// by key. EndLevel2H234 runs in "DLT" mode, and then the mode saved just before it is
		/// restored.
		/// </summary>
		protected void delete( )
		{
			Gx_mode = "DLT";
			BeforeValidate2H234( ) ;
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency2H234( ) ;
			}
			if ( AnyError == 0 )
			{
				OnDeleteControls2H234( ) ;
				AfterConfirm2H234( ) ;
				if ( AnyError == 0 )
				{
					BeforeDelete2H234( ) ;
					if ( AnyError == 0 )
					{
						pr_default.execute(6, new Object[] {A1868CotUIAno});
						pr_default.close(6);
						dsDefault.SmartCacheProvider.SetUpdated("TNUC043");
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
			sMode234 = Gx_mode;
			Gx_mode = "DLT";
			EndLevel2H234( ) ;
			Gx_mode = sMode234;
		}

		protected void OnDeleteControls2H234( )
		{
			standaloneModal( ) ;
		}

		/// <summary>
		/// Outside insert mode, closes cursor 0 left open by the concurrency check. On success it
		/// sets trnEnded for AfterTrn; on error it clears the context's redirect location and
		/// user-return flag.
		/// </summary>
		protected void EndLevel2H234( )
		{
			if ( ! IsIns( ) )
			{
				pr_default.close(0);
			}
			if ( AnyError == 0 )
			{
				BeforeComplete2H234( ) ;
			}
			if ( AnyError == 0 )
			{
				/* Save parent SDT. */
				if ( AnyError == 0 )
				{
					trnEnded = 1;
				}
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
		/// Opens cursor 7 and leaves it open for ScanKeyNext2H234; ScanKeyEnd2H234 must close it.
		/// RcdFound234 is reset so a miss reads as 0.
		/// </summary>
		public void ScanKeyStart2H234( )
		{
			/* Using cursor BC002H9 */
			pr_default.execute(7, new Object[] {A1868CotUIAno});
			RcdFound234 = 0;
			if ( (pr_default.getStatus(7) != 101) )
			{
				RcdFound234 = 1;
				A1868CotUIAno = BC002H9_A1868CotUIAno[0];
				A1869CotUIValor = BC002H9_A1869CotUIValor[0];
			}
		}

		/// <summary>
		/// Advances cursor 7, and ScanKeyLoad2H234 copies the new row if one exists.
		/// </summary>
		protected void ScanKeyNext2H234( )
		{
			/* Scan next routine */
			pr_default.readNext(7);
			RcdFound234 = 0;
			ScanKeyLoad2H234( ) ;
		}

		protected void ScanKeyLoad2H234( )
		{
			sMode234 = Gx_mode;
			Gx_mode = "DSP";
			if ( (pr_default.getStatus(7) != 101) )
			{
				RcdFound234 = 1;
				A1868CotUIAno = BC002H9_A1868CotUIAno[0];
				A1869CotUIValor = BC002H9_A1869CotUIValor[0];
			}
			Gx_mode = sMode234;
		}

		protected void ScanKeyEnd2H234( )
		{
			pr_default.close(7);
		}

		protected void AfterConfirm2H234( )
		{
			/* After Confirm Rules */
		}

		protected void BeforeInsert2H234( )
		{
			/* Before Insert Rules */
		}

		protected void BeforeUpdate2H234( )
		{
			/* Before Update Rules */
		}

		protected void BeforeDelete2H234( )
		{
			/* Before Delete Rules */
		}

		protected void BeforeComplete2H234( )
		{
			/* Before Complete Rules */
		}

		protected void BeforeValidate2H234( )
		{
			/* Before Validate Rules */
		}

		protected void DisableAttributes2H234( )
		{
		}

		protected void send_integrity_lvl_hashes2H234( )
		{
		}

		protected void AddRow2H234( )
		{
			VarsToRow234( bcTNUC043) ;
		}

		protected void ReadRow2H234( )
		{
			RowToVars234( bcTNUC043, 1) ;
		}

		/// <summary>
		/// Zeroes both the current and the snapshot value, so a new row starts at 0.
		/// </summary>
		protected void InitializeNonKey2H234( )
		{
			A1869CotUIValor = 0;
			Z1869CotUIValor = 0;
		}

		protected void InitAll2H234( )
		{
			A1868CotUIAno = 0;
			InitializeNonKey2H234( ) ;
		}

		protected void StandaloneModalInsert( )
		{
		}

		protected bool IsIns( )
		{
			return (GeneXus.Utils.StringUtil.StrCmp(Gx_mode, "INS")==0) ;
		}

		protected bool IsDlt( )
		{
			return (GeneXus.Utils.StringUtil.StrCmp(Gx_mode, "DLT")==0) ;
		}

		protected bool IsUpd( )
		{
			return (GeneXus.Utils.StringUtil.StrCmp(Gx_mode, "UPD")==0) ;
		}

		protected bool IsDsp( )
		{
			return (GeneXus.Utils.StringUtil.StrCmp(Gx_mode, "DSP")==0) ;
		}

		/// <summary>
		/// Writes mode, values and Z snapshots into the SDT, so a later RowToVars234 restores the
		/// full state, including what concurrency checks need.
		/// </summary>
		public void VarsToRow234( SdtTNUC043 obj234 )
		{
			obj234.gxTpr_Mode = Gx_mode;
			obj234.gxTpr_Cotuivalor = A1869CotUIValor;
			obj234.gxTpr_Cotuiano = A1868CotUIAno;
			obj234.gxTpr_Cotuiano_Z = Z1868CotUIAno;
			obj234.gxTpr_Cotuivalor_Z = Z1869CotUIValor;
			obj234.gxTpr_Mode = Gx_mode;
		}

		public void KeyVarsToRow234( SdtTNUC043 obj234 )
		{
			obj234.gxTpr_Cotuiano = A1868CotUIAno;
		}

		public void RowToVars234( SdtTNUC043 obj234 ,
		                          int forceLoad )
		{
			Gx_mode = obj234.gxTpr_Mode;
			A1869CotUIValor = obj234.gxTpr_Cotuivalor;
			A1868CotUIAno = obj234.gxTpr_Cotuiano;
			Z1868CotUIAno = obj234.gxTpr_Cotuiano_Z;
			Z1869CotUIValor = obj234.gxTpr_Cotuivalor_Z;
			Gx_mode = obj234.gxTpr_Mode;
		}

		/// <summary>
		/// Loads by a key given as obj[0], cast to short. The context's message list is swapped for
		/// the local one before it is cleared. A missing key leaves mode "INS" and a zeroed value
		/// in the SDT and adds PrimaryKeyNotFound.
		/// </summary>
		public void LoadKey( Object[] obj )
		{
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			A1868CotUIAno = (short)getParm(obj,0);
			AnyError = 0;
			context.GX_msglist.removeAllItems();
			InitializeNonKey2H234( ) ;
			ScanKeyStart2H234( ) ;
			if ( RcdFound234 == 0 )
			{
				Gx_mode = "INS";
			}
			else
			{
				Gx_mode = "UPD";
				Z1868CotUIAno = A1868CotUIAno;
			}
			ZM2H234( -1) ;
			OnLoadActions2H234( ) ;
			AddRow2H234( ) ;
			ScanKeyEnd2H234( ) ;
			if ( RcdFound234 == 0 )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_keynfound", ""), "PrimaryKeyNotFound", 1, "");
				AnyError = 1;
			}
			context.GX_msglist = BackMsgLst;
		}

		/// <summary>
		/// Same flow as LoadKey, with the key taken from the bound SDT. removeAllItems runs before
		/// the swap, so it clears the list that was current on entry, not LclMsgLst.
		/// </summary>
		public void Load( )
		{
			AnyError = 0;
			context.GX_msglist.removeAllItems();
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			RowToVars234( bcTNUC043, 0) ;
			ScanKeyStart2H234( ) ;
			if ( RcdFound234 == 0 )
			{
				Gx_mode = "INS";
			}
			else
			{
				Gx_mode = "UPD";
				Z1868CotUIAno = A1868CotUIAno;
			}
			ZM2H234( -1) ;
			OnLoadActions2H234( ) ;
			AddRow2H234( ) ;
			ScanKeyEnd2H234( ) ;
			if ( RcdFound234 == 0 )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_keynfound", ""), "PrimaryKeyNotFound", 1, "");
				AnyError = 1;
			}
			context.GX_msglist = BackMsgLst;
		}

		/// <summary>
		/// Picks an action from the mode, whether the key exists and whether the key moved (A
		/// versus Z). Example: row found, A key 5, Z key 4 puts 4 back and reports
		/// CandidateKeyNotFound. Row missing, key unchanged, mode "UPD" reports the record as
		/// deleted. Row missing and mode not "DLT" or "UPD" inserts.
		/// </summary>
		protected void SaveImpl( )
		{
			nKeyPressed = 1;
			GetKey2H234( ) ;
			if ( IsIns( ) )
			{
				/* Insert record */
				Insert2H234( ) ;
			}
			else
			{
				if ( RcdFound234 == 1 )
				{
					if ( ( A1868CotUIAno != Z1868CotUIAno ) )
					{
						A1868CotUIAno = Z1868CotUIAno;
						GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "");
						AnyError = 1;
					}
					else
					{
						if ( IsDlt( ) )
						{
							delete( ) ;
							AfterTrn( ) ;
						}
						else
						{
							Gx_mode = "UPD";
							/* Update record */
							Update2H234( ) ;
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
					else if ( ( A1868CotUIAno != Z1868CotUIAno ) )
					{
						if ( IsUpd( ) )
						{
							GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "DuplicatePrimaryKey", 1, "");
							AnyError = 1;
						}
						else
						{
							Gx_mode = "INS";
							Insert2H234( ) ;
						}
					}
					else
					{
						if ( ( GeneXus.Utils.StringUtil.StrCmp(Gx_mode, "UPD") == 0 ) )
						{
							GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "");
							AnyError = 1;
						}
						else
						{
							Gx_mode = "INS";
							Insert2H234( ) ;
						}
					}
				}
			}
			AfterTrn( ) ;
		}

		/// <summary>
		/// Public save: sets the message list aside, maps SDT to fields, runs SaveImpl, writes the
		/// result back and restores the list.
		/// </summary>
		public void Save( )
		{
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			AnyError = 0;
			context.GX_msglist.removeAllItems();
			IsConfirmed = 1;
			RowToVars234( bcTNUC043, 0) ;
			SaveImpl( ) ;
			VarsToRow234( bcTNUC043) ;
			context.GX_msglist = BackMsgLst;
		}

		/// <summary>
		/// Inserts regardless of the SDT's mode and returns true when AnyError stayed 0.
		/// </summary>
		public bool Insert( )
		{
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			AnyError = 0;
			context.GX_msglist.removeAllItems();
			IsConfirmed = 1;
			RowToVars234( bcTNUC043, 0) ;
			Gx_mode = "INS";
			/* Insert record */
			Insert2H234( ) ;
			AfterTrn( ) ;
			VarsToRow234( bcTNUC043) ;
			context.GX_msglist = BackMsgLst;
			return (AnyError==0) ;
		}

		/// <summary>
		/// In "UPD" mode it saves directly. Otherwise it loads a fresh SDT by key, merges changed
		/// fields from the bound SDT with UpdateDirties, saves that copy, and takes over its
		/// messages, error count and final mode.
		/// </summary>
		protected void UpdateImpl( )
		{
			if ( IsUpd( ) )
			{
				SaveImpl( ) ;
			}
			else
			{
				SdtTNUC043 auxBC = new SdtTNUC043(context) ;
				GeneXus.Utils.IGxSilentTrn auxTrn = auxBC.getTransaction() ;
				auxBC.Load(A1868CotUIAno);
				if ( auxTrn.Errors() == 0 )
				{
					auxBC.UpdateDirties(bcTNUC043);
					auxBC.Save();
				}
				LclMsgLst = auxTrn.GetMessages() ;
				AnyError = (short)(auxTrn.Errors());
				context.GX_msglist = LclMsgLst;
				if ( auxTrn.Errors() == 0 )
				{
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
			RowToVars234( bcTNUC043, 0) ;
			UpdateImpl( ) ;
			VarsToRow234( bcTNUC043) ;
			context.GX_msglist = BackMsgLst;
			return (AnyError==0) ;
		}

		/// <summary>
		/// Tries an insert first. Only when the message item at index 1 carries the
		/// "DuplicatePrimaryKey" tag are the error and messages cleared and an update run; any
		/// other failure is returned as is.
		/// </summary>
		public bool InsertOrUpdate( )
		{
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			AnyError = 0;
			context.GX_msglist.removeAllItems();
			IsConfirmed = 1;
			RowToVars234( bcTNUC043, 0) ;
			Gx_mode = "INS";
			/* Insert record */
			Insert2H234( ) ;
			if ( AnyError == 1 )
			{
				if ( GeneXus.Utils.StringUtil.StrCmp(context.GX_msglist.getItemValue(1), "DuplicatePrimaryKey") == 0 )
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
			VarsToRow234( bcTNUC043) ;
			context.GX_msglist = BackMsgLst;
			return (AnyError==0) ;
		}

		/// <summary>
		/// Runs the same decisions as SaveImpl, but through the *_Check routines, which validate
		/// only. RollbackDataStores then discards any database work, and the SDT receives the
		/// resulting mode.
		/// </summary>
		public void Check( )
		{
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			AnyError = 0;
			context.GX_msglist.removeAllItems();
			RowToVars234( bcTNUC043, 0) ;
			nKeyPressed = 3;
			IsConfirmed = 0;
			GetKey2H234( ) ;
			if ( RcdFound234 == 1 )
			{
				if ( IsIns( ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
					AnyError = 1;
				}
				else if ( ( A1868CotUIAno != Z1868CotUIAno ) )
				{
					A1868CotUIAno = Z1868CotUIAno;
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
			else
			{
				if ( ( A1868CotUIAno != Z1868CotUIAno ) )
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
			context.RollbackDataStores("tnuc043_bc",pr_default);
			VarsToRow234( bcTNUC043) ;
			context.GX_msglist = BackMsgLst;
		}

		/// <summary>
		/// Collapses AnyError to 0 or 1, the count that UpdateImpl reads from a helper transaction.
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
		/// Reads the mode from the SDT, overwriting Gx_mode as a side effect.
		/// </summary>
		public string GetMode( )
		{
			Gx_mode = bcTNUC043.gxTpr_Mode;
			return Gx_mode ;
		}

		public void SetMode( string lMode )
		{
			Gx_mode = lMode;
			bcTNUC043.gxTpr_Mode = Gx_mode;
		}

		/// <summary>
		/// On a new SDT, sdtToBc == 1 copies this object's fields into the SDT and any other value
		/// copies the SDT into the fields. An empty mode is set to "INS" in both branches.
		/// </summary>
		public void SetSDT( GeneXus.Utils.GxSilentTrnSdt sdt ,
		                    short sdtToBc )
		{
			if ( sdt != bcTNUC043 )
			{
				bcTNUC043 = (SdtTNUC043)(sdt);
				if ( GeneXus.Utils.StringUtil.StrCmp(bcTNUC043.gxTpr_Mode, "") == 0 )
				{
					bcTNUC043.gxTpr_Mode = "INS";
				}
				if ( sdtToBc == 1 )
				{
					VarsToRow234( bcTNUC043) ;
				}
				else
				{
					RowToVars234( bcTNUC043, 1) ;
				}
			}
			else
			{
				if ( GeneXus.Utils.StringUtil.StrCmp(bcTNUC043.gxTpr_Mode, "") == 0 )
				{
					bcTNUC043.gxTpr_Mode = "INS";
				}
			}
		}

		public void ReloadFromSDT( )
		{
			RowToVars234( bcTNUC043, 1) ;
		}

		public void ForceCommitOnExit( )
		{
			mustCommit = true ;
		}

		public SdtTNUC043 TNUC043_BC
		{
			get {
				return bcTNUC043 ;
			}

		}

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
		/// Flushes output, closes cursor 1, and closes connections only for a standalone instance.
		/// </summary>
		public override void cleanup( )
		{
			   base.flushBuffer();
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
		}

		protected void CloseOpenCursors( )
		{
			pr_default.close(1);
		}

		/// <summary>
		/// Each output buffer is a one-element array filled by each read. A buffer group's position
		/// in the array below is the cursor number passed to execute, so group 0 receives what
		/// execute(0) reads. Groups 4 to 6 are empty because the insert, update and delete cursors
		/// return no columns.
		/// </summary>
		public override void initialize( )
		{
			scmdbuf = "";
			PreviousTooltip = "";
			PreviousCaption = "";
			Gx_mode = "";
			BC002H4_A1868CotUIAno = new short[1] ;
			BC002H4_A1869CotUIValor = new decimal[1] ;
			BC002H5_A1868CotUIAno = new short[1] ;
			BC002H3_A1868CotUIAno = new short[1] ;
			BC002H3_A1869CotUIValor = new decimal[1] ;
			sMode234 = "";
			BC002H2_A1868CotUIAno = new short[1] ;
			BC002H2_A1869CotUIValor = new decimal[1] ;
			BC002H9_A1868CotUIAno = new short[1] ;
			BC002H9_A1869CotUIValor = new decimal[1] ;
			BackMsgLst = new GeneXus.Application.msglist();
			LclMsgLst = new GeneXus.Application.msglist();
			pr_default = new GeneXus.Data.NTier.DataStoreProvider(context, new tnuc043_bc__default(),
				new Object[][] {
					new Object[] {
					BC002H2_A1868CotUIAno, BC002H2_A1869CotUIValor
					}
					, new Object[] {
					BC002H3_A1868CotUIAno, BC002H3_A1869CotUIValor
					}
					, new Object[] {
					BC002H4_A1868CotUIAno, BC002H4_A1869CotUIValor
					}
					, new Object[] {
					BC002H5_A1868CotUIAno
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					BC002H9_A1868CotUIAno, BC002H9_A1869CotUIValor
					}
				}
			);
			INITTRN();
			/* Execute Start event if defined. */
			standaloneNotModal( ) ;
		}

		IGxContext GeneXus.Utils.IGxSilentTrn.context
		{
			get {
				return context ;
			}
			set {
				context = value ;
			}
		}

		private short IsConfirmed ;
		private short IsModified ;
		/// <summary>
		/// 0 while the current operation has no error, 1 after any failure; every pipeline step
		/// checks it.
		/// </summary>
		private short AnyError ;
		private short nKeyPressed ;
		/// <summary>
		/// Z fields hold the values last read from the database, and A fields the working values;
		/// comparing them detects key changes and concurrent edits.
		/// </summary>
		private short Z1868CotUIAno ;
		private short A1868CotUIAno ;
		private short GX_JID ;
		private short RcdFound234 ;
		private short nIsDirty_234 ;
		/// <summary>
		/// Set by EndLevel2H234 on success and consumed by AfterTrn.
		/// </summary>
		private int trnEnded ;
		private decimal Z1869CotUIValor ;
		private decimal A1869CotUIValor ;
		private string scmdbuf ;
		private string PreviousTooltip ;
		private string PreviousCaption ;
		/// <summary>
		/// Current operation mode: "INS", "UPD", "DLT", "DSP" or empty before initialization.
		/// </summary>
		private string Gx_mode ;
		private string sMode234 ;
		private bool mustCommit ;
		private SdtTNUC043 bcTNUC043 ;
		private GeneXus.Data.IGxDataStore dsDefault ;
		private GeneXus.Data.NTier.IDataStoreProvider pr_default ;
		private short[] BC002H4_A1868CotUIAno ;
		private decimal[] BC002H4_A1869CotUIValor ;
		private short[] BC002H5_A1868CotUIAno ;
		private short[] BC002H3_A1868CotUIAno ;
		private decimal[] BC002H3_A1869CotUIValor ;
		private short[] BC002H2_A1868CotUIAno ;
		private decimal[] BC002H2_A1869CotUIValor ;
		private short[] BC002H9_A1868CotUIAno ;
		private decimal[] BC002H9_A1869CotUIValor ;
		/// <summary>
		/// Holds the caller's message list while LclMsgLst collects this transaction's messages;
		/// every public entry point restores it before returning.
		/// </summary>
		private GeneXus.Application.msglist BackMsgLst ;
		private GeneXus.Application.msglist LclMsgLst ;
	}

}
