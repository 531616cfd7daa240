/*
 * Reads and writes single rows of the TNUC028 table, keyed by the string IctClaVenta, for callers
 * that have no screen. Each public entry point (Load, LoadKey, Save, Insert, Update,
 * InsertOrUpdate, Check) copies the bound SdtTNUC028 object into the A* (current), Z* (last-read)
 * and n* (null-flag) fields, runs a flow chosen by the Gx_mode string (INS, UPD, DLT, DSP), then
 * copies the fields back into that object. Database work goes through pr_default, whose cursors
 * are numbered 0 to 7 and whose result buffers are created in initialize, so initialize must run
 * before any data call. Messages collect in LclMsgLst, which is swapped in for the context's list
 * and swapped back on exit.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Db;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
	/// <summary>
	/// A silent transaction: one instance keeps a single row's state in its fields between calls,
	/// so the bound object and the fields must be kept in step through RowToVars161 and
	/// VarsToRow161.
	/// </summary>
	public class tnuc028_bc : GXHttpHandler, IGxSilentTrn {
		/// <summary>
		/// Owns its context, so IsMain is true and cleanup closes the connections this instance
		/// opened.
		/// </summary>
		public tnuc028_bc( )
		{
			context = new GxContext(  );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		/// <summary>
		/// Shares the caller's context; IsMain is false, so cleanup leaves the caller's connections
		/// open.
		/// </summary>
		public tnuc028_bc( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		protected void INITTRN( )
		{
		}

		/// <summary>
		/// Reads the object, clears the non-key fields, applies defaults and writes them back; the
		/// object keeps the mode it was read with, and only the Gx_mode field becomes INS
		/// afterwards.
		/// </summary>
		public void GetInsDefault( )
		{
			ReadRow1E161( ) ;
			standaloneNotModal( ) ;
			InitializeNonKey1E161( ) ;
			standaloneModal( ) ;
			AddRow1E161( ) ;
			Gx_mode = "INS";
		}

		/// <summary>
		/// Acts only when EndLevel1E161 set trnEnded, and resets it, so a second call does nothing.
		/// After a successful insert it records the key as last-read and switches both field and
		/// object to UPD, so a later Save updates the same row instead of inserting again.
		/// </summary>
		protected void AfterTrn( )
		{
			if ( trnEnded == 1 )
			{
				trnEnded = 0;
				standaloneNotModal( ) ;
				standaloneModal( ) ;
				if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
				{
					Z1131IctClaVenta = A1131IctClaVenta;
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
			return null;
		}

		public bool Reindex( )
		{
			return true ;
		}

		/// <summary>
		/// Validates without writing: DLT runs the delete controls, other modes the extended-table
		/// check. IsConfirmed becomes 1 only when no error was raised.
		/// </summary>
		protected void CONFIRM_1E0( )
		{
			BeforeValidate1E161( ) ;
			if ( AnyError == 0 )
			{
				if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
				{
					OnDeleteControls1E161( ) ;
				}
				else
				{
					CheckExtendedTable1E161( ) ;
					CloseExtendedTableCursors1E161( ) ;
				}
			}
			if ( AnyError == 0 )
			{
				IsConfirmed = 1;
			}
		}

		/// <summary>
		/// Snapshots current values into the Z fields. Codes 2 and 0 copy only the description and
		/// uses, the two columns the concurrency check compares; -2 copies every column, including
		/// the key.
		/// </summary>
		protected void ZM1E161( short GX_JID )
		{
			if ( ( GX_JID == 2 ) || ( GX_JID == 0 ) )
			{
				Z1132IctClaDescripcion = A1132IctClaDescripcion;
				Z1135IctClaUsos = A1135IctClaUsos;
			}
			if ( GX_JID == -2 )
			{
				Z1131IctClaVenta = A1131IctClaVenta;
				Z1132IctClaDescripcion = A1132IctClaDescripcion;
				Z1133IctClaDetalle = A1133IctClaDetalle;
				Z1134IctClaGlosa = A1134IctClaGlosa;
				Z1135IctClaUsos = A1135IctClaUsos;
			}
		}

		protected void standaloneNotModal( )
		{
			Gx_BScreen = 0;
		}

		protected void standaloneModal( )
		{
			if ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) && ( 0 == A1135IctClaUsos ) && ( Gx_BScreen == 0 ) )
			{
				A1135IctClaUsos = 0;
			}
		}

		/// <summary>
		/// Rereads the row through cursor 2. On a hit it copies the non-key columns with their null
		/// flags and snapshots all of them with ZM1E161(-2); on a miss it changes no field and
		/// leaves RcdFound161 as it was.
		/// </summary>
		protected void Load1E161( )
		{
			/* Using cursor BC001E4 */
			pr_default.execute(2, new Object[] {A1131IctClaVenta});
			if ( (pr_default.getStatus(2) != 101) )
			{
				RcdFound161 = 1;
				A1132IctClaDescripcion = BC001E4_A1132IctClaDescripcion[0];
				n1132IctClaDescripcion = BC001E4_n1132IctClaDescripcion[0];
				A1133IctClaDetalle = BC001E4_A1133IctClaDetalle[0];
				n1133IctClaDetalle = BC001E4_n1133IctClaDetalle[0];
				A1134IctClaGlosa = BC001E4_A1134IctClaGlosa[0];
				n1134IctClaGlosa = BC001E4_n1134IctClaGlosa[0];
				A1135IctClaUsos = BC001E4_A1135IctClaUsos[0];
				ZM1E161( -2) ;
			}
			pr_default.close(2);
			OnLoadActions1E161( ) ;
		}

		protected void OnLoadActions1E161( )
		{
		}

		protected void CheckExtendedTable1E161( )
		{
			standaloneModal( ) ;
		}

		protected void CloseExtendedTableCursors1E161( )
		{
		}

		protected void enableDisable( )
		{
		}

		/// <summary>
		/// Existence test only, through cursor 3: sets RcdFound161 to 1 when a status other than
		/// 101 comes back, else 0, and touches no other field.
		/// </summary>
		protected void GetKey1E161( )
		{
			/* Using cursor BC001E5 */
			pr_default.execute(3, new Object[] {A1131IctClaVenta});
			if ( (pr_default.getStatus(3) != 101) )
			{
				RcdFound161 = 1;
			}
			else
			{
				RcdFound161 = 0;
			}
			pr_default.close(3);
		}

		/// <summary>
		/// Full read through cursor 1. ZM1E161(2) runs before the copy, so the Z fields first
		/// receive the values being replaced; Load1E161 then rereads and snapshots the stored row.
		/// Gx_mode is set to DSP for the read and restored after it. On a miss the non-key fields
		/// are cleared.
		/// </summary>
		protected void getByPrimaryKey( )
		{
			/* Using cursor BC001E3 */
			pr_default.execute(1, new Object[] {A1131IctClaVenta});
			if ( (pr_default.getStatus(1) != 101) )
			{
				ZM1E161( 2) ;
				RcdFound161 = 1;
				A1131IctClaVenta = BC001E3_A1131IctClaVenta[0];
				A1132IctClaDescripcion = BC001E3_A1132IctClaDescripcion[0];
				n1132IctClaDescripcion = BC001E3_n1132IctClaDescripcion[0];
				A1133IctClaDetalle = BC001E3_A1133IctClaDetalle[0];
				n1133IctClaDetalle = BC001E3_n1133IctClaDetalle[0];
				A1134IctClaGlosa = BC001E3_A1134IctClaGlosa[0];
				n1134IctClaGlosa = BC001E3_n1134IctClaGlosa[0];
				A1135IctClaUsos = BC001E3_A1135IctClaUsos[0];
				Z1131IctClaVenta = A1131IctClaVenta;
				sMode161 = Gx_mode;
				Gx_mode = "DSP";
				standaloneModal( ) ;
				Load1E161( ) ;
				if ( AnyError == 1 )
				{
					RcdFound161 = 0;
					InitializeNonKey1E161( ) ;
				}
				Gx_mode = sMode161;
			}
			else
			{
				RcdFound161 = 0;
				InitializeNonKey1E161( ) ;
				sMode161 = Gx_mode;
				Gx_mode = "DSP";
				standaloneModal( ) ;
				Gx_mode = sMode161;
			}
			pr_default.close(1);
		}

		/// <summary>
		/// Chooses INS or UPD from whether the key exists, then loads the row under that mode.
		/// </summary>
		protected void getEqualNoModal( )
		{
			GetKey1E161( ) ;
			if ( RcdFound161 == 0 )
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
		/// Runs the validation and then resets IsConfirmed, so the check routines never leave the
		/// instance confirmed.
		/// </summary>
		protected void insert_Check( )
		{
			CONFIRM_1E0( ) ;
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
		/// Skipped in INS. Cursor 0 reads the stored row and is left open for EndLevel1E161 to
		/// close. Status 103 reports a lock. A missing row (101), or a description or uses value
		/// differing from its Z snapshot, reports a change; detail and gloss are not compared.
		/// Example: Z uses 5 while the stored uses is 6 gives RecordWasChanged and AnyError 1.
		/// </summary>
		protected void CheckOptimisticConcurrency1E161( )
		{
			if ( ( StringUtil.StrCmp(Gx_mode, "INS") != 0 ) )
			{
				/* Using cursor BC001E2 */
				pr_default.execute(0, new Object[] {A1131IctClaVenta});
				if ( (pr_default.getStatus(0) == 103) )
				{
					AnyError = 1;
					GX_msglist.addItem(context.GetMessage("GXM_lock", new   object[]  {"TNUC028"}), "RecordIsLocked", 1, "");
				}
				else
				{
					if ( (pr_default.getStatus(0) == 101) || ( StringUtil.StrCmp(Z1132IctClaDescripcion, BC001E2_A1132IctClaDescripcion[0]) != 0 ) || ( Z1135IctClaUsos != BC001E2_A1135IctClaUsos[0] ) )
					{
						AnyError = 1;
						GX_msglist.addItem(context.GetMessage("GXM_waschg", new   object[]  {"TNUC028"}), "RecordWasChanged", 1, "");
					}
				}
			}
		}

		/// <summary>
		/// Steps run in order and each is gated by AnyError: validate, extended check, snapshot,
		/// concurrency check (a no-op here because the mode is INS), hooks, then the insert through
		/// cursor 4. EndLevel1E161 runs whenever validation passed, so trnEnded reflects the final
		/// outcome.
		/// </summary>
		protected void Insert1E161( )
		{
			BeforeValidate1E161( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable1E161( ) ;
			}
			if ( AnyError == 0 )
			{
				ZM1E161( 0) ;
				/* Check concurrency control */
				CheckOptimisticConcurrency1E161( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm1E161( ) ;
					if ( AnyError == 0 )
					{
						BeforeInsert1E161( ) ;
						if ( AnyError == 0 )
						{
							// Each nullable column is passed as its null flag followed by its
							// value, the key first; this order has to match cursor 4's parameter
							// list in tnuc028_bc__default.
							pr_default.execute(4, new Object[] {A1131IctClaVenta, n1132IctClaDescripcion, A1132IctClaDescripcion, n1133IctClaDetalle, A1133IctClaDetalle, n1134IctClaGlosa, A1134IctClaGlosa, A1135IctClaUsos});
							pr_default.close(4);
							// The cache entry for the table is marked updated before the status is
							// checked, so it is marked even when the insert fails.
							dsDefault.SmartCacheProvider.SetUpdated("TNUC028");
							// Status 1 from the insert cursor is reported as a duplicate primary
							// key.
							if ( (pr_default.getStatus(4) == 1) )
							{
								AnyError = 1;
								GX_msglist.addItem(context.GetMessage("GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
							}
							else
							{
								if ( AnyError == 0 )
								{
									if ( AnyError == 0 )
									{
										GX_msglist.addItem(context.GetMessage("GXM_sucadded", ""), "SuccessfullyAdded", 0, "", true);
									}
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
					// When the concurrency check fails, the stored row is reloaded so the caller
					// sees the current values.
					Load1E161( ) ;
				}
				EndLevel1E161( ) ;
			}
			CloseExtendedTableCursors1E161( ) ;
		}

		/// <summary>
		/// Same gated sequence as the insert, with cursor 5. A 103 status reports a lock. On
		/// success getByPrimaryKey rereads the row, refreshing both current and Z values before
		/// they are copied back to the object.
		/// </summary>
		protected void Update1E161( )
		{
			BeforeValidate1E161( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable1E161( ) ;
			}
			if ( AnyError == 0 )
			{
				/* Check concurrency control */
				CheckOptimisticConcurrency1E161( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm1E161( ) ;
					if ( AnyError == 0 )
					{
						BeforeUpdate1E161( ) ;
						if ( AnyError == 0 )
						{
							// Unlike the insert, the key is passed last, after the null-flag and
							// value pairs for the columns being set.
							pr_default.execute(5, new Object[] {n1132IctClaDescripcion, A1132IctClaDescripcion, n1133IctClaDetalle, A1133IctClaDetalle, n1134IctClaGlosa, A1134IctClaGlosa, A1135IctClaUsos, A1131IctClaVenta});
							pr_default.close(5);
							dsDefault.SmartCacheProvider.SetUpdated("TNUC028");
							if ( (pr_default.getStatus(5) == 103) )
							{
								AnyError = 1;
								GX_msglist.addItem(context.GetMessage("GXM_lock", new   object[]  {"TNUC028"}), "RecordIsLocked", 1, "");
							}
							DeferredUpdate1E161( ) ;
							if ( AnyError == 0 )
							{
								if ( AnyError == 0 )
								{
									getByPrimaryKey( ) ;
									GX_msglist.addItem(context.GetMessage("GXM_sucupdated", ""), "SuccessfullyUpdated", 0, "", true);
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
				EndLevel1E161( ) ;
			}
			CloseExtendedTableCursors1E161( ) ;
		}

		protected void DeferredUpdate1E161( )
		{
		}

		/// <summary>
		/// Forces DLT, checks concurrency, runs the delete controls and hooks, then deletes by key
		/// through cursor 6. Gx_mode is already DLT when it is saved and restored around
		/// EndLevel1E161, so it stays DLT on return.
		/// </summary>
		protected void delete( )
		{
			Gx_mode = "DLT";
			BeforeValidate1E161( ) ;
			if ( AnyError == 0 )
			{
				/* Check concurrency control */
				CheckOptimisticConcurrency1E161( ) ;
			}
			if ( AnyError == 0 )
			{
				OnDeleteControls1E161( ) ;
				AfterConfirm1E161( ) ;
				if ( AnyError == 0 )
				{
					BeforeDelete1E161( ) ;
					if ( AnyError == 0 )
					{
						pr_default.execute(6, new Object[] {A1131IctClaVenta});
						pr_default.close(6);
						dsDefault.SmartCacheProvider.SetUpdated("TNUC028");
						if ( AnyError == 0 )
						{
							if ( AnyError == 0 )
							{
								GX_msglist.addItem(context.GetMessage("GXM_sucdeleted", ""), "SuccessfullyDeleted", 0, "", true);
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
			sMode161 = Gx_mode;
			Gx_mode = "DLT";
			EndLevel1E161( ) ;
			Gx_mode = sMode161;
		}

		protected void OnDeleteControls1E161( )
		{
			standaloneModal( ) ;
		}

		/// <summary>
		/// Closes cursor 0 outside INS, because only the concurrency check in other modes opens it.
		/// On success it sets trnEnded for AfterTrn; on error it clears the context's redirect
		/// location and user-return flag. IsModified is reset in both cases.
		/// </summary>
		protected void EndLevel1E161( )
		{
			if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
			{
				pr_default.close(0);
			}
			if ( AnyError == 0 )
			{
				BeforeComplete1E161( ) ;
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
		/// Opens cursor 7 and leaves it open; ScanKeyEnd1E161 must close it. On a hit it copies
		/// every column, the key included.
		/// </summary>
		public void ScanKeyStart1E161( )
		{
			/* Using cursor BC001E9 */
			pr_default.execute(7, new Object[] {A1131IctClaVenta});
			RcdFound161 = 0;
			if ( (pr_default.getStatus(7) != 101) )
			{
				RcdFound161 = 1;
				A1131IctClaVenta = BC001E9_A1131IctClaVenta[0];
				A1132IctClaDescripcion = BC001E9_A1132IctClaDescripcion[0];
				n1132IctClaDescripcion = BC001E9_n1132IctClaDescripcion[0];
				A1133IctClaDetalle = BC001E9_A1133IctClaDetalle[0];
				n1133IctClaDetalle = BC001E9_n1133IctClaDetalle[0];
				A1134IctClaGlosa = BC001E9_A1134IctClaGlosa[0];
				n1134IctClaGlosa = BC001E9_n1134IctClaGlosa[0];
				A1135IctClaUsos = BC001E9_A1135IctClaUsos[0];
			}
		}

		/// <summary>
		/// Advances cursor 7 and loads the next row through ScanKeyLoad1E161, which sets
		/// RcdFound161 back to 1 only when a row is present.
		/// </summary>
		protected void ScanKeyNext1E161( )
		{
			/* Scan next routine */
			pr_default.readNext(7);
			RcdFound161 = 0;
			ScanKeyLoad1E161( ) ;
		}

		/// <summary>
		/// Gx_mode is held at DSP during the copy and then restored, so the caller's mode survives
		/// the scan.
		/// </summary>
		protected void ScanKeyLoad1E161( )
		{
			sMode161 = Gx_mode;
			Gx_mode = "DSP";
			if ( (pr_default.getStatus(7) != 101) )
			{
				RcdFound161 = 1;
				A1131IctClaVenta = BC001E9_A1131IctClaVenta[0];
				A1132IctClaDescripcion = BC001E9_A1132IctClaDescripcion[0];
				n1132IctClaDescripcion = BC001E9_n1132IctClaDescripcion[0];
				A1133IctClaDetalle = BC001E9_A1133IctClaDetalle[0];
				n1133IctClaDetalle = BC001E9_n1133IctClaDetalle[0];
				A1134IctClaGlosa = BC001E9_A1134IctClaGlosa[0];
				n1134IctClaGlosa = BC001E9_n1134IctClaGlosa[0];
				A1135IctClaUsos = BC001E9_A1135IctClaUsos[0];
			}
			Gx_mode = sMode161;
		}

		protected void ScanKeyEnd1E161( )
		{
			pr_default.close(7);
		}

		protected void AfterConfirm1E161( )
		{
		}

		protected void BeforeInsert1E161( )
		{
		}

		protected void BeforeUpdate1E161( )
		{
		}

		protected void BeforeDelete1E161( )
		{
		}

		protected void BeforeComplete1E161( )
		{
		}

		protected void BeforeValidate1E161( )
		{
		}

		protected void DisableAttributes1E161( )
		{
		}

		protected void send_integrity_lvl_hashes1E161( )
		{
		}

		/// <summary>
		/// Copies the fields into the bound object.
		/// </summary>
		protected void AddRow1E161( )
		{
			VarsToRow161( bcTNUC028) ;
		}

		/// <summary>
		/// Copies the bound object into the fields.
		/// </summary>
		protected void ReadRow1E161( )
		{
			RowToVars161( bcTNUC028, 1) ;
		}

		/// <summary>
		/// Clears the non-key values, their null flags and the Z snapshots of the two compared
		/// columns; the key and its Z copy are kept.
		/// </summary>
		protected void InitializeNonKey1E161( )
		{
			A1132IctClaDescripcion = "";
			n1132IctClaDescripcion = false;
			A1133IctClaDetalle = "";
			n1133IctClaDetalle = false;
			A1134IctClaGlosa = "";
			n1134IctClaGlosa = false;
			A1135IctClaUsos = 0;
			Z1132IctClaDescripcion = "";
			Z1135IctClaUsos = 0;
		}

		protected void InitAll1E161( )
		{
			A1131IctClaVenta = "";
			InitializeNonKey1E161( ) ;
		}

		/// <summary>
		/// Applies the insert default for uses from i1135IctClaUsos, which initialize sets to 0.
		/// </summary>
		protected void StandaloneModalInsert( )
		{
			A1135IctClaUsos = i1135IctClaUsos;
		}

		/// <summary>
		/// Null flags become shorts (true gives 1, false gives 0). The mode is written both first
		/// and last.
		/// </summary>
		public void VarsToRow161( SdtTNUC028 obj161 )
		{
			obj161.gxTpr_Mode = Gx_mode;
			obj161.gxTpr_Ictcladescripcion = A1132IctClaDescripcion;
			obj161.gxTpr_Ictcladetalle = A1133IctClaDetalle;
			obj161.gxTpr_Ictclaglosa = A1134IctClaGlosa;
			obj161.gxTpr_Ictclausos = A1135IctClaUsos;
			obj161.gxTpr_Ictclaventa = A1131IctClaVenta;
			obj161.gxTpr_Ictclaventa_Z = Z1131IctClaVenta;
			obj161.gxTpr_Ictcladescripcion_Z = Z1132IctClaDescripcion;
			obj161.gxTpr_Ictclausos_Z = Z1135IctClaUsos;
			obj161.gxTpr_Ictcladescripcion_N = Convert.ToInt16(n1132IctClaDescripcion);
			obj161.gxTpr_Ictcladetalle_N = Convert.ToInt16(n1133IctClaDetalle);
			obj161.gxTpr_Ictclaglosa_N = Convert.ToInt16(n1134IctClaGlosa);
			obj161.gxTpr_Mode = Gx_mode;
		}

		public void KeyVarsToRow161( SdtTNUC028 obj161 )
		{
			obj161.gxTpr_Ictclaventa = A1131IctClaVenta;
		}

		/// <summary>
		/// Null flags are first set to false, then overwritten from the object's _N values;
		/// forceLoad is not read in this body.
		/// </summary>
		public void RowToVars161( SdtTNUC028 obj161 ,
								  int forceLoad )
		{
			Gx_mode = obj161.gxTpr_Mode;
			A1132IctClaDescripcion = obj161.gxTpr_Ictcladescripcion;
			n1132IctClaDescripcion = false;
			A1133IctClaDetalle = obj161.gxTpr_Ictcladetalle;
			n1133IctClaDetalle = false;
			A1134IctClaGlosa = obj161.gxTpr_Ictclaglosa;
			n1134IctClaGlosa = false;
			A1135IctClaUsos = obj161.gxTpr_Ictclausos;
			A1131IctClaVenta = obj161.gxTpr_Ictclaventa;
			Z1131IctClaVenta = obj161.gxTpr_Ictclaventa_Z;
			Z1132IctClaDescripcion = obj161.gxTpr_Ictcladescripcion_Z;
			Z1135IctClaUsos = obj161.gxTpr_Ictclausos_Z;
			n1132IctClaDescripcion = Convert.ToBoolean(obj161.gxTpr_Ictcladescripcion_N);
			n1133IctClaDetalle = Convert.ToBoolean(obj161.gxTpr_Ictcladetalle_N);
			n1134IctClaGlosa = Convert.ToBoolean(obj161.gxTpr_Ictclaglosa_N);
			Gx_mode = obj161.gxTpr_Mode;
		}

		/// <summary>
		/// The message list is swapped before clearing, so only the local list is emptied. The key
		/// comes from obj[0] as a string. A miss sets INS and adds PrimaryKeyNotFound; a hit sets
		/// UPD and records the key as last-read. ZM1E161(-2) runs in both cases, so on a miss the Z
		/// fields take the cleared values and the requested key.
		/// </summary>
		public void LoadKey( Object[] obj )
		{
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			A1131IctClaVenta = (string)getParm(obj,0);
			AnyError = 0;
			context.GX_msglist.removeAllItems();
			InitializeNonKey1E161( ) ;
			ScanKeyStart1E161( ) ;
			if ( RcdFound161 == 0 )
			{
				Gx_mode = "INS";
			}
			else
			{
				Gx_mode = "UPD";
				Z1131IctClaVenta = A1131IctClaVenta;
			}
			ZM1E161( -2) ;
			OnLoadActions1E161( ) ;
			AddRow1E161( ) ;
			ScanKeyEnd1E161( ) ;
			if ( RcdFound161 == 0 )
			{
				GX_msglist.addItem(context.GetMessage("GXM_keynfound", ""), "PrimaryKeyNotFound", 1, "");
				AnyError = 1;
			}
			context.GX_msglist = BackMsgLst;
		}

		/// <summary>
		/// Clears whichever list the context holds on entry, then swaps in LclMsgLst. The key is
		/// taken from the bound object rather than a parameter; otherwise it follows LoadKey.
		/// </summary>
		public void Load( )
		{
			AnyError = 0;
			context.GX_msglist.removeAllItems();
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			RowToVars161( bcTNUC028, 0) ;
			ScanKeyStart1E161( ) ;
			if ( RcdFound161 == 0 )
			{
				Gx_mode = "INS";
			}
			else
			{
				Gx_mode = "UPD";
				Z1131IctClaVenta = A1131IctClaVenta;
			}
			ZM1E161( -2) ;
			OnLoadActions1E161( ) ;
			AddRow1E161( ) ;
			ScanKeyEnd1E161( ) ;
			if ( RcdFound161 == 0 )
			{
				GX_msglist.addItem(context.GetMessage("GXM_keynfound", ""), "PrimaryKeyNotFound", 1, "");
				AnyError = 1;
			}
			context.GX_msglist = BackMsgLst;
		}

		/// <summary>
		/// Picks the action from the mode and the key. Found and A key differs from Z key: the key
		/// is put back and CandidateKeyNotFound is raised. Found in DLT: delete. Otherwise found:
		/// update. Missing in DLT: error. Missing, key changed, UPD: DuplicatePrimaryKey. Missing,
		/// key unchanged, UPD: recdeleted. Any other miss inserts. Example: mode UPD, key "A", Z
		/// key "A", no stored row gives recdeleted.
		/// </summary>
		protected void SaveImpl( )
		{
			nKeyPressed = 1;
			GetKey1E161( ) ;
			if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
			{
				Insert1E161( ) ;
			}
			else
			{
				if ( RcdFound161 == 1 )
				{
					if ( StringUtil.StrCmp(A1131IctClaVenta, Z1131IctClaVenta) != 0 )
					{
						A1131IctClaVenta = Z1131IctClaVenta;
						GX_msglist.addItem(context.GetMessage("GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "");
						AnyError = 1;
					}
					else if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
					{
						delete( ) ;
						// AfterTrn also runs at the end of this method; it resets trnEnded on this
						// first call, so the later call does nothing.
						AfterTrn( ) ;
					}
					else
					{
						Gx_mode = "UPD";
						Update1E161( ) ;
					}
				}
				else
				{
					if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
					{
						GX_msglist.addItem(context.GetMessage("GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "");
						AnyError = 1;
					}
					else
					{
						if ( StringUtil.StrCmp(A1131IctClaVenta, Z1131IctClaVenta) != 0 )
						{
							if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
							{
								GX_msglist.addItem(context.GetMessage("GXM_getbeforeupd", ""), "DuplicatePrimaryKey", 1, "");
								AnyError = 1;
							}
							else
							{
								Gx_mode = "INS";
								Insert1E161( ) ;
							}
						}
						else
						{
							if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
							{
								GX_msglist.addItem(context.GetMessage("GXM_recdeleted", ""), 1, "");
								AnyError = 1;
							}
							else
							{
								Gx_mode = "INS";
								Insert1E161( ) ;
							}
						}
					}
				}
			}
			AfterTrn( ) ;
		}

		/// <summary>
		/// Marks the instance confirmed, loads the fields from the object, runs SaveImpl and writes
		/// the results back, including any new mode.
		/// </summary>
		public void Save( )
		{
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			AnyError = 0;
			context.GX_msglist.removeAllItems();
			IsConfirmed = 1;
			RowToVars161( bcTNUC028, 0) ;
			SaveImpl( ) ;
			VarsToRow161( bcTNUC028) ;
			context.GX_msglist = BackMsgLst;
		}

		/// <summary>
		/// Inserts whatever mode the object held and returns true only when no error was raised.
		/// </summary>
		public bool Insert( )
		{
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			AnyError = 0;
			context.GX_msglist.removeAllItems();
			IsConfirmed = 1;
			RowToVars161( bcTNUC028, 0) ;
			Gx_mode = "INS";
			Insert1E161( ) ;
			AfterTrn( ) ;
			VarsToRow161( bcTNUC028) ;
			context.GX_msglist = BackMsgLst;
			return (AnyError==0) ;
		}

		/// <summary>
		/// In UPD this is SaveImpl. In any other mode it loads a fresh object by the current key,
		/// applies this object's dirty fields to it and saves it; that transaction's message list,
		/// error flag and mode then replace this instance's own.
		/// </summary>
		protected void UpdateImpl( )
		{
			if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
			{
				SaveImpl( ) ;
			}
			else
			{
				SdtTNUC028 auxBC = new SdtTNUC028(context);
				auxBC.Load(A1131IctClaVenta);
				auxBC.UpdateDirties(bcTNUC028);
				((GxSilentTrnSdt)auxBC).Save();
				IGxSilentTrn auxTrn = ((GxSilentTrnSdt)auxBC).getTransaction();
				LclMsgLst = auxTrn.GetMessages();
				AnyError = (short)(auxTrn.Errors());
				Gx_mode = auxTrn.GetMode();
				context.GX_msglist = LclMsgLst;
				AfterTrn( ) ;
			}
		}

		/// <summary>
		/// Returns true only when UpdateImpl leaves AnyError at 0.
		/// </summary>
		public bool Update( )
		{
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			AnyError = 0;
			context.GX_msglist.removeAllItems();
			IsConfirmed = 1;
			RowToVars161( bcTNUC028, 0) ;
			UpdateImpl( ) ;
			VarsToRow161( bcTNUC028) ;
			context.GX_msglist = BackMsgLst;
			return (AnyError==0) ;
		}

		/// <summary>
		/// Tries an insert first; on any error, not only a duplicate key, it clears the messages
		/// and calls UpdateImpl. The mode is still INS at that point, so UpdateImpl takes its
		/// load-and-apply path.
		/// </summary>
		public bool InsertOrUpdate( )
		{
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			AnyError = 0;
			context.GX_msglist.removeAllItems();
			IsConfirmed = 1;
			RowToVars161( bcTNUC028, 0) ;
			Gx_mode = "INS";
			Insert1E161( ) ;
			if ( AnyError == 1 )
			{
				AnyError = 0;
				context.GX_msglist.removeAllItems();
				UpdateImpl( ) ;
			}
			else
			{
				AfterTrn( ) ;
			}
			VarsToRow161( bcTNUC028) ;
			context.GX_msglist = BackMsgLst;
			return (AnyError==0) ;
		}

		/// <summary>
		/// Uses the same decision table as SaveImpl but runs only the *_Check validations, then
		/// closes cursor 1 and rolls back the data stores, so nothing is kept. IsConfirmed stays 0.
		/// </summary>
		public void Check( )
		{
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			AnyError = 0;
			context.GX_msglist.removeAllItems();
			RowToVars161( bcTNUC028, 0) ;
			nKeyPressed = 3;
			IsConfirmed = 0;
			GetKey1E161( ) ;
			if ( RcdFound161 == 1 )
			{
				if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
				{
					GX_msglist.addItem(context.GetMessage("GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
					AnyError = 1;
				}
				else
				{
					if ( StringUtil.StrCmp(A1131IctClaVenta, Z1131IctClaVenta) != 0 )
					{
						A1131IctClaVenta = Z1131IctClaVenta;
						GX_msglist.addItem(context.GetMessage("GXM_getbeforeupd", ""), "DuplicatePrimaryKey", 1, "");
						AnyError = 1;
					}
					else
					{
						if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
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
				if ( StringUtil.StrCmp(A1131IctClaVenta, Z1131IctClaVenta) != 0 )
				{
					Gx_mode = "INS";
					insert_Check( ) ;
				}
				else
				{
					if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
					{
						GX_msglist.addItem(context.GetMessage("GXM_recdeleted", ""), 1, "");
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
			context.RollbackDataStores("tnuc028_bc",pr_default);
			VarsToRow161( bcTNUC028) ;
			context.GX_msglist = BackMsgLst;
		}

		/// <summary>
		/// Returns 1 for any error state, not a count.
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
		/// Reads the mode from the bound object, overwriting the field.
		/// </summary>
		public string GetMode( )
		{
			Gx_mode = bcTNUC028.gxTpr_Mode;
			return Gx_mode ;
		}

		/// <summary>
		/// Sets the mode on both the field and the bound object so the two agree.
		/// </summary>
		public void SetMode( string lMode )
		{
			Gx_mode = lMode;
			bcTNUC028.gxTpr_Mode = Gx_mode;
		}

		/// <summary>
		/// For a different object: an empty mode defaults to INS, then sdtToBc 1 copies the fields
		/// into the object and any other value copies the object into the fields. For the same
		/// object only the mode default is applied.
		/// </summary>
		public void SetSDT( GeneXus.Utils.GxSilentTrnSdt sdt ,
							short sdtToBc )
		{
			if ( ! ( sdt == bcTNUC028 ) )
			{
				bcTNUC028 = (SdtTNUC028)(sdt);
				if ( StringUtil.StrCmp(bcTNUC028.gxTpr_Mode, "") == 0 )
				{
					bcTNUC028.gxTpr_Mode = "INS";
				}
				if ( sdtToBc == 1 )
				{
					VarsToRow161( bcTNUC028) ;
				}
				else
				{
					RowToVars161( bcTNUC028, 1) ;
				}
			}
			else
			{
				if ( StringUtil.StrCmp(bcTNUC028.gxTpr_Mode, "") == 0 )
				{
					bcTNUC028.gxTpr_Mode = "INS";
				}
			}
		}

		public void ReloadFromSDT( )
		{
			RowToVars161( bcTNUC028, 1) ;
		}

		public SdtTNUC028 TNUC028_BC
		{
			get {
				return bcTNUC028 ;
			}

		}

		/// <summary>
		/// Only creates the objects and runs initialize; no request data is processed here.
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
		/// Closes cursor 1, and closes the connections only when this instance owns its context.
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

		protected void CloseOpenCursors()
		{
			pr_default.close(1);
		}

		/// <summary>
		/// Creates every result buffer before pr_default, because the provider receives them by
		/// position; row n of the array is filled by cursor n. Rows 4 to 6 are empty because the
		/// insert, update and delete cursors return no columns.
		/// </summary>
		public override void initialize( )
		{
			scmdbuf = "";
			PreviousTooltip = "";
			PreviousCaption = "";
			Gx_mode = "";
			Z1131IctClaVenta = "";
			A1131IctClaVenta = "";
			Z1132IctClaDescripcion = "";
			A1132IctClaDescripcion = "";
			Z1133IctClaDetalle = "";
			A1133IctClaDetalle = "";
			Z1134IctClaGlosa = "";
			A1134IctClaGlosa = "";
			BC001E4_A1131IctClaVenta = new string[] {""} ;
			BC001E4_A1132IctClaDescripcion = new string[] {""} ;
			BC001E4_n1132IctClaDescripcion = new bool[] {false} ;
			BC001E4_A1133IctClaDetalle = new string[] {""} ;
			BC001E4_n1133IctClaDetalle = new bool[] {false} ;
			BC001E4_A1134IctClaGlosa = new string[] {""} ;
			BC001E4_n1134IctClaGlosa = new bool[] {false} ;
			BC001E4_A1135IctClaUsos = new long[1] ;
			BC001E5_A1131IctClaVenta = new string[] {""} ;
			BC001E3_A1131IctClaVenta = new string[] {""} ;
			BC001E3_A1132IctClaDescripcion = new string[] {""} ;
			BC001E3_n1132IctClaDescripcion = new bool[] {false} ;
			BC001E3_A1133IctClaDetalle = new string[] {""} ;
			BC001E3_n1133IctClaDetalle = new bool[] {false} ;
			BC001E3_A1134IctClaGlosa = new string[] {""} ;
			BC001E3_n1134IctClaGlosa = new bool[] {false} ;
			BC001E3_A1135IctClaUsos = new long[1] ;
			sMode161 = "";
			BC001E2_A1131IctClaVenta = new string[] {""} ;
			BC001E2_A1132IctClaDescripcion = new string[] {""} ;
			BC001E2_n1132IctClaDescripcion = new bool[] {false} ;
			BC001E2_A1133IctClaDetalle = new string[] {""} ;
			BC001E2_n1133IctClaDetalle = new bool[] {false} ;
			BC001E2_A1134IctClaGlosa = new string[] {""} ;
			BC001E2_n1134IctClaGlosa = new bool[] {false} ;
			BC001E2_A1135IctClaUsos = new long[1] ;
			BC001E9_A1131IctClaVenta = new string[] {""} ;
			BC001E9_A1132IctClaDescripcion = new string[] {""} ;
			BC001E9_n1132IctClaDescripcion = new bool[] {false} ;
			BC001E9_A1133IctClaDetalle = new string[] {""} ;
			BC001E9_n1133IctClaDetalle = new bool[] {false} ;
			BC001E9_A1134IctClaGlosa = new string[] {""} ;
			BC001E9_n1134IctClaGlosa = new bool[] {false} ;
			BC001E9_A1135IctClaUsos = new long[1] ;
			BackMsgLst = new msglist();
			LclMsgLst = new msglist();
			// The order of the rows here fixes the cursor numbers used in each execute, getStatus
			// and close call above.
			pr_default = new DataStoreProvider(context, new tnuc028_bc__default(),
				new Object[][] {
					new Object[] {
					BC001E2_A1131IctClaVenta, BC001E2_A1132IctClaDescripcion, BC001E2_n1132IctClaDescripcion, BC001E2_A1133IctClaDetalle, BC001E2_n1133IctClaDetalle, BC001E2_A1134IctClaGlosa, BC001E2_n1134IctClaGlosa, BC001E2_A1135IctClaUsos
					}
					, new Object[] {
					BC001E3_A1131IctClaVenta, BC001E3_A1132IctClaDescripcion, BC001E3_n1132IctClaDescripcion, BC001E3_A1133IctClaDetalle, BC001E3_n1133IctClaDetalle, BC001E3_A1134IctClaGlosa, BC001E3_n1134IctClaGlosa, BC001E3_A1135IctClaUsos
					}
					, new Object[] {
					BC001E4_A1131IctClaVenta, BC001E4_A1132IctClaDescripcion, BC001E4_n1132IctClaDescripcion, BC001E4_A1133IctClaDetalle, BC001E4_n1133IctClaDetalle, BC001E4_A1134IctClaGlosa, BC001E4_n1134IctClaGlosa, BC001E4_A1135IctClaUsos
					}
					, new Object[] {
					BC001E5_A1131IctClaVenta
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					BC001E9_A1131IctClaVenta, BC001E9_A1132IctClaDescripcion, BC001E9_n1132IctClaDescripcion, BC001E9_A1133IctClaDetalle, BC001E9_n1133IctClaDetalle, BC001E9_A1134IctClaGlosa, BC001E9_n1134IctClaGlosa, BC001E9_A1135IctClaUsos
					}
				}
			);
			Z1135IctClaUsos = 0;
			A1135IctClaUsos = 0;
			i1135IctClaUsos = 0;
			INITTRN( ) ;
			standaloneNotModal( ) ;
		}

		/// <summary>
		/// Set to 1 by Save, Insert, Update and InsertOrUpdate, and by CONFIRM_1E0 on success;
		/// reset to 0 by insert_Check and Check.
		/// </summary>
		private short IsConfirmed;
		private short IsModified;
		/// <summary>
		/// Error flag, 0 or 1, that gates each step and is read by Errors and the boolean entry
		/// points.
		/// </summary>
		private short AnyError;
		private short nKeyPressed;
		private short GX_JID;
		private short Gx_BScreen;
		/// <summary>
		/// 1 when the last cursor read found a row, else 0. Load1E161 leaves it unchanged on a
		/// miss.
		/// </summary>
		private short RcdFound161;
		/// <summary>
		/// Set by EndLevel1E161 on success and consumed by AfterTrn.
		/// </summary>
		private int trnEnded;
		/// <summary>
		/// Z fields hold the values last read or saved; the concurrency check compares them with
		/// the stored row.
		/// </summary>
		private long Z1135IctClaUsos;
		private long A1135IctClaUsos;
		private long i1135IctClaUsos;
		private string scmdbuf;
		private string PreviousTooltip;
		private string PreviousCaption;
		/// <summary>
		/// Drives every flow; the code uses INS, UPD, DLT and DSP, and an empty value is treated as
		/// INS when an object is bound.
		/// </summary>
		private string Gx_mode;
		/// <summary>
		/// Holds Gx_mode while a read temporarily switches it to DSP.
		/// </summary>
		private string sMode161;
		/// <summary>
		/// Null flags sent with each nullable column; the object stores them as shorts.
		/// </summary>
		private bool n1132IctClaDescripcion;
		private bool n1133IctClaDetalle;
		private bool n1134IctClaGlosa;
		private string Z1133IctClaDetalle;
		private string A1133IctClaDetalle;
		private string Z1134IctClaGlosa;
		private string A1134IctClaGlosa;
		private string Z1131IctClaVenta;
		private string A1131IctClaVenta;
		private string Z1132IctClaDescripcion;
		private string A1132IctClaDescripcion;
		/// <summary>
		/// The bound object that the entry points read from and write back to; SetSDT replaces it.
		/// </summary>
		private SdtTNUC028 bcTNUC028;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private string[] BC001E9_A1131IctClaVenta ;
		private string[] BC001E9_A1132IctClaDescripcion ;
		private bool[] BC001E9_n1132IctClaDescripcion ;
		private string[] BC001E9_A1133IctClaDetalle ;
		private bool[] BC001E9_n1133IctClaDetalle ;
		private string[] BC001E9_A1134IctClaGlosa ;
		private bool[] BC001E9_n1134IctClaGlosa ;
		private long[] BC001E9_A1135IctClaUsos ;
		private string[] BC001E4_A1131IctClaVenta ;
		private string[] BC001E4_A1132IctClaDescripcion ;
		private bool[] BC001E4_n1132IctClaDescripcion ;
		private string[] BC001E4_A1133IctClaDetalle ;
		private bool[] BC001E4_n1133IctClaDetalle ;
		private string[] BC001E4_A1134IctClaGlosa ;
		private bool[] BC001E4_n1134IctClaGlosa ;
		private long[] BC001E4_A1135IctClaUsos ;
		private string[] BC001E5_A1131IctClaVenta ;
		private string[] BC001E3_A1131IctClaVenta ;
		private string[] BC001E3_A1132IctClaDescripcion ;
		private bool[] BC001E3_n1132IctClaDescripcion ;
		private string[] BC001E3_A1133IctClaDetalle ;
		private bool[] BC001E3_n1133IctClaDetalle ;
		private string[] BC001E3_A1134IctClaGlosa ;
		private bool[] BC001E3_n1134IctClaGlosa ;
		private long[] BC001E3_A1135IctClaUsos ;
		private string[] BC001E2_A1131IctClaVenta ;
		private string[] BC001E2_A1132IctClaDescripcion ;
		private bool[] BC001E2_n1132IctClaDescripcion ;
		private string[] BC001E2_A1133IctClaDetalle ;
		private bool[] BC001E2_n1133IctClaDetalle ;
		private string[] BC001E2_A1134IctClaGlosa ;
		private bool[] BC001E2_n1134IctClaGlosa ;
		private long[] BC001E2_A1135IctClaUsos ;
		/// <summary>
		/// Holds the context's message list while LclMsgLst stands in, and is put back on exit.
		/// </summary>
		private msglist BackMsgLst ;
		private msglist LclMsgLst ;
	}

}
