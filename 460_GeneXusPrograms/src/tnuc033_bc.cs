/*
 * Stores, loads, validates and deletes rows of one table through a silent business component, with
 * no user interface. Each row is a long key and a description that has a paired flag. Fields
 * prefixed A hold the working values. Fields prefixed Z hold the values as last read, and the code
 * compares them to catch key changes and concurrent edits. Gx_mode ("INS", "UPD", "DLT", "DSP")
 * picks the path each operation takes. Public entry points copy the bound SdtTNUC033 into the
 * fields, run a pipeline over numbered cursors on pr_default, copy the fields back, and redirect
 * context.GX_msglist to LclMsgLst for the call. pr_default and its result buffers exist only after
 * initialize runs.
 */
using GeneXus;
using System;
using System.Diagnostics;
using System.Web;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Db;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Utils;
using GeneXus.Web.Security;

namespace GeneXus.Programs {
	/// <summary>
	/// Bound to one SdtTNUC033 through SetSDT. The IGxSilentTrn members read and write that SDT,
	/// and the numbered methods move data between it, the fields and the cursors.
	/// </summary>
	public class tnuc033_bc : GXHttpHandler, IGxSilentTrn
	{
		/// <summary>
		/// Standalone construction builds its own context and data stores. IsMain is set true so
		/// that cleanup also closes the connections.
		/// </summary>
		public tnuc033_bc( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true ;
			context.SetDefaultTheme("Blank");
		}

		/// <summary>
		/// Shares the caller's context. IsMain is false, so cleanup leaves the owner's connections
		/// open.
		/// </summary>
		public tnuc033_bc( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		protected void INITTRN( )
		{
		}

		/// <summary>
		/// Yields a blank insert row: the key read from the SDT is kept and the description is
		/// cleared. The SDT is written before Gx_mode becomes INS, so the new mode lands only in
		/// the field.
		/// </summary>
		public void GetInsDefault( )
		{
			ReadRow1S193( ) ;
			standaloneNotModal( ) ;
			InitializeNonKey1S193( ) ;
			standaloneModal( ) ;
			AddRow1S193( );
			Gx_mode = "INS";
		}

		/// <summary>
		/// Acts only after EndLevel1S193 has set trnEnded on success. After an insert it adopts the
		/// key as the stored key and switches mode to UPD, in both the fields and the SDT, so a
		/// second Save updates instead of inserting again.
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
					Z1463CCECodigo = A1463CCECodigo ;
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
			return( null) ;
		}

		public bool Reindex( )
		{
			return true ;
		}

		/// <summary>
		/// Runs the validation steps without writing anything. IsConfirmed becomes 1 only if every
		/// step left AnyError at 0. The delete and non-delete branches are chosen from Gx_mode.
		/// </summary>
		protected void CONFIRM_1S0( )
		{
			BeforeValidate1S193( ) ;
			if ( AnyError == 0 )
			{
				if ( IsDlt( ) )
				{
					OnDeleteControls1S193( ) ;
				}
				else
				{
					CheckExtendedTable1S193( ) ;
					if ( AnyError == 0 )
					{
					}
					CloseExtendedTableCursors1S193( ) ;
				}
			}
			if ( AnyError == 0 )
			{
				IsConfirmed = 1;
			}
		}

		/// <summary>
		/// Copies working values into the snapshot. For example, -1 (after a load) copies both key
		/// and description, while 0 or 1 copies only the description. The concurrency check later
		/// compares Z1464CCEDescricao with the stored value.
		/// </summary>
		protected void ZM1S193( short GX_JID )
		{
			if ( ( GX_JID == 1 ) || ( GX_JID == 0 ) )
			{
				Z1464CCEDescricao = A1464CCEDescricao ;
			}
			if ( GX_JID == -1 )
			{
				Z1463CCECodigo = A1463CCECodigo ;
				Z1464CCEDescricao = A1464CCEDescricao ;
			}
		}

		protected void standaloneNotModal( )
		{
		}

		protected void standaloneModal( )
		{
		}

		protected void Load1S193( )
		{
			/* Using cursor BC001S4 */
			pr_default.execute(2, new Object[] {A1463CCECodigo});
			// Any status other than 101 is treated as a found row. The cursor is closed in both
			// cases.
			if ( (pr_default.getStatus(2) != 101) )
			{
				RcdFound193 = 1;
				A1464CCEDescricao = BC001S4_A1464CCEDescricao[0] ;
				n1464CCEDescricao = BC001S4_n1464CCEDescricao[0] ;
				ZM1S193( -1) ;
			}
			pr_default.close(2);
			OnLoadActions1S193( ) ;
		}

		protected void OnLoadActions1S193( )
		{
		}

		/// <summary>
		/// Resets the dirty counter; this level has no extra table checks.
		/// </summary>
		protected void CheckExtendedTable1S193( )
		{
			nIsDirty_193 = 0;
			standaloneModal( ) ;
		}

		protected void CloseExtendedTableCursors1S193( )
		{
		}

		protected void enableDisable( )
		{
		}

		/// <summary>
		/// Existence test only: sets RcdFound193 to 1 or 0 and leaves every field untouched.
		/// </summary>
		protected void GetKey1S193( )
		{
			/* Using cursor BC001S5 */
			pr_default.execute(3, new Object[] {A1463CCECodigo});
			if ( (pr_default.getStatus(3) != 101) )
			{
				RcdFound193 = 1;
			}
			else
			{
				RcdFound193 = 0;
			}
			pr_default.close(3);
		}

		/// <summary>
		/// Reads the full row by key. Mode is switched to DSP for the nested load and then restored
		/// from sMode193, so the caller's mode survives.
		/// </summary>
		protected void getByPrimaryKey( )
		{
			/* Using cursor BC001S3 */
			pr_default.execute(1, new Object[] {A1463CCECodigo});
			if ( (pr_default.getStatus(1) != 101) )
			{
				ZM1S193( 1) ;
				RcdFound193 = 1;
				A1463CCECodigo = BC001S3_A1463CCECodigo[0] ;
				A1464CCEDescricao = BC001S3_A1464CCEDescricao[0] ;
				n1464CCEDescricao = BC001S3_n1464CCEDescricao[0] ;
				Z1463CCECodigo = A1463CCECodigo ;
				sMode193 = Gx_mode ;
				Gx_mode = "DSP";
				standaloneModal( ) ;
				Load1S193( ) ;
				// A load error counts as not found and blanks the non-key fields.
				if ( AnyError == 1 )
				{
					RcdFound193 = 0;
					InitializeNonKey1S193( ) ;
				}
				Gx_mode = sMode193 ;
			}
			else
			{
				RcdFound193 = 0;
				InitializeNonKey1S193( ) ;
				sMode193 = Gx_mode ;
				Gx_mode = "DSP";
				standaloneModal( ) ;
				Gx_mode = sMode193 ;
			}
			pr_default.close(1);
		}

		/// <summary>
		/// The mode follows existence: INS when the key is absent, UPD when it is present. The row
		/// is then read into the fields.
		/// </summary>
		protected void getEqualNoModal( )
		{
			GetKey1S193( ) ;
			if ( RcdFound193 == 0 )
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
		/// Check uses this so validation never leaves IsConfirmed set. update_Check and
		/// delete_Check reuse it, and CONFIRM_1S0 tells them apart through IsDlt.
		/// </summary>
		protected void insert_Check( )
		{
			CONFIRM_1S0( ) ;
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
		/// Skipped in INS mode. Cursor 0 re-reads the stored row and is left open; EndLevel1S193
		/// closes it when not inserting.
		/// </summary>
		protected void CheckOptimisticConcurrency1S193( )
		{
			if ( ! IsIns( ) )
			{
				/* Using cursor BC001S2 */
				pr_default.execute(0, new Object[] {A1463CCECodigo});
				if ( (pr_default.getStatus(0) == 103) )
				{
					context.GX_msglist.addItem(context.GetMessage( "GXM_lock", new Object[] {"TNUC033"}), "RecordIsLocked", 1, "");
					AnyError = 1;
				}
				else
				{
					// A missing row or a changed description both fail. For example,
					// Z1464CCEDescricao "A" against a stored "B" adds RecordWasChanged and sets
					// AnyError to 1.
					if ( (pr_default.getStatus(0) == 101) || ( StringUtil.StrCmp(Z1464CCEDescricao, BC001S2_A1464CCEDescricao[0]) != 0 ) )
					{
						context.GX_msglist.addItem(context.GetMessage( "GXM_waschg", new Object[] {"TNUC033"}), "RecordWasChanged", 1, "");
						AnyError = 1;
					}
				}
			}
		}

		/// <summary>
		/// Pipeline order: before-validate, extended check, snapshot, concurrency, after-confirm
		/// and before-insert hooks, then the write through cursor 4. Each step runs only while
		/// AnyError is still 0.
		/// </summary>
		protected void Insert1S193( )
		{
			BeforeValidate1S193( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable1S193( ) ;
			}
			if ( AnyError == 0 )
			{
				ZM1S193( 0) ;
				CheckOptimisticConcurrency1S193( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm1S193( ) ;
					if ( AnyError == 0 )
					{
						BeforeInsert1S193( ) ;
						if ( AnyError == 0 )
						{
							/* Using cursor BC001S6 */
							pr_default.execute(4, new Object[] {A1463CCECodigo, n1464CCEDescricao, A1464CCEDescricao});
							pr_default.close(4);
							// Marks the table as changed in the smart cache right after the write.
							dsDefault.SmartCacheProvider.SetUpdated("TNUC033") ;
							// A status of 1 is reported with the id DuplicatePrimaryKey.
							// InsertOrUpdate looks for exactly that id to fall back to an update.
							if ( (pr_default.getStatus(4) == 1) )
							{
								context.GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
								AnyError = 1;
							}
							if ( AnyError == 0 )
							{
								/* Start of After( insert) rules */
								/* End of After( insert) rules */
								if ( AnyError == 0 )
								{
									context.GX_msglist.addItem(context.GetMessage( "GXM_sucadded", ""), "SuccessfullyAdded", 0, "", true);
								}
							}
						}
						else
						{
							context.GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
							AnyError = 1;
						}
					}
				}
				else
				{
					Load1S193( ) ;
				}
				EndLevel1S193( ) ;
			}
			CloseExtendedTableCursors1S193( ) ;
		}

		/// <summary>
		/// Same gating as the insert, but it writes through cursor 5 and does not take a new
		/// snapshot first. The concurrency check therefore compares against the Z values brought in
		/// from the SDT.
		/// </summary>
		protected void Update1S193( )
		{
			BeforeValidate1S193( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable1S193( ) ;
			}
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency1S193( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm1S193( ) ;
					if ( AnyError == 0 )
					{
						BeforeUpdate1S193( ) ;
						if ( AnyError == 0 )
						{
							/* Using cursor BC001S7 */
							pr_default.execute(5, new Object[] {n1464CCEDescricao, A1464CCEDescricao, A1463CCECodigo});
							pr_default.close(5);
							dsDefault.SmartCacheProvider.SetUpdated("TNUC033") ;
							// A status of 103 on the update is reported as a locked record.
							if ( (pr_default.getStatus(5) == 103) )
							{
								context.GX_msglist.addItem(context.GetMessage( "GXM_lock", new Object[] {"TNUC033"}), "RecordIsLocked", 1, "");
								AnyError = 1;
							}
							DeferredUpdate1S193( ) ;
							if ( AnyError == 0 )
							{
								/* Start of After( update) rules */
								/* End of After( update) rules */
								if ( AnyError == 0 )
								{
									// Re-reads the row after a successful write, so the fields and
									// the Z key match what was stored.
									getByPrimaryKey( ) ;
									context.GX_msglist.addItem(context.GetMessage( "GXM_sucupdated", ""), "SuccessfullyUpdated", 0, "", true);
								}
							}
							else
							{
								context.GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
								AnyError = 1;
							}
						}
					}
				}
				EndLevel1S193( ) ;
			}
			CloseExtendedTableCursors1S193( ) ;
		}

		protected void DeferredUpdate1S193( )
		{
		}

		/// <summary>
		/// Forces DLT mode, checks concurrency, then deletes by key through cursor 6. No child rows
		/// are touched.
		/// </summary>
		protected void delete( )
		{
			Gx_mode = "DLT";
			BeforeValidate1S193( ) ;
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency1S193( ) ;
			}
			if ( AnyError == 0 )
			{
				OnDeleteControls1S193( ) ;
				AfterConfirm1S193( ) ;
				if ( AnyError == 0 )
				{
					BeforeDelete1S193( ) ;
					if ( AnyError == 0 )
					{
						/* No cascading delete specified. */
						/* Using cursor BC001S8 */
						pr_default.execute(6, new Object[] {A1463CCECodigo});
						pr_default.close(6);
						dsDefault.SmartCacheProvider.SetUpdated("TNUC033") ;
						if ( AnyError == 0 )
						{
							/* Start of After( delete) rules */
							/* End of After( delete) rules */
							if ( AnyError == 0 )
							{
								context.GX_msglist.addItem(context.GetMessage( "GXM_sucdeleted", ""), "SuccessfullyDeleted", 0, "", true);
							}
						}
						else
						{
							context.GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
							AnyError = 1;
						}
					}
				}
			}
			// EndLevel1S193 runs in DLT mode so that it closes cursor 0; the prior mode is
			// restored afterwards.
			sMode193 = Gx_mode ;
			Gx_mode = "DLT";
			EndLevel1S193( ) ;
			Gx_mode = sMode193 ;
		}

		protected void OnDeleteControls1S193( )
		{
			standaloneModal( ) ;
		}

		/// <summary>
		/// Ends a pipeline. It closes the concurrency cursor unless inserting, runs the
		/// before-complete hook, and on success sets trnEnded for AfterTrn. On error it clears
		/// wjLoc and nUserReturn.
		/// </summary>
		protected void EndLevel1S193( )
		{
			if ( ! IsIns( ) )
			{
				pr_default.close(0);
			}
			if ( AnyError == 0 )
			{
				BeforeComplete1S193( ) ;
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
		/// Opens scan cursor 7 by key and leaves it open until ScanKeyEnd1S193. RcdFound193 is
		/// reset first, so a miss reports 0 and leaves the fields as they were.
		/// </summary>
		public void ScanKeyStart1S193( )
		{
			/* Using cursor BC001S9 */
			pr_default.execute(7, new Object[] {A1463CCECodigo});
			RcdFound193 = 0;
			if ( (pr_default.getStatus(7) != 101) )
			{
				RcdFound193 = 1;
				A1463CCECodigo = BC001S9_A1463CCECodigo[0] ;
				A1464CCEDescricao = BC001S9_A1464CCEDescricao[0] ;
				n1464CCEDescricao = BC001S9_n1464CCEDescricao[0] ;
			}
		}

		/// <summary>
		/// Moves cursor 7 to the next row, then reuses ScanKeyLoad1S193 to copy it.
		/// </summary>
		protected void ScanKeyNext1S193( )
		{
			pr_default.readNext(7);
			RcdFound193 = 0;
			ScanKeyLoad1S193( ) ;
		}

		/// <summary>
		/// Copies the current scan row while the mode is briefly DSP, then restores the caller's
		/// mode.
		/// </summary>
		protected void ScanKeyLoad1S193( )
		{
			sMode193 = Gx_mode ;
			Gx_mode = "DSP";
			if ( (pr_default.getStatus(7) != 101) )
			{
				RcdFound193 = 1;
				A1463CCECodigo = BC001S9_A1463CCECodigo[0] ;
				A1464CCEDescricao = BC001S9_A1464CCEDescricao[0] ;
				n1464CCEDescricao = BC001S9_n1464CCEDescricao[0] ;
			}
			Gx_mode = sMode193 ;
		}

		protected void ScanKeyEnd1S193( )
		{
			pr_default.close(7);
		}

		/// <summary>
		/// Rule hooks, empty here. The pipelines still test AnyError after each one, so a rule that
		/// sets AnyError stops the write.
		/// </summary>
		protected void AfterConfirm1S193( )
		{
			/* After Confirm Rules */
		}

		protected void BeforeInsert1S193( )
		{
			/* Before Insert Rules */
		}

		protected void BeforeUpdate1S193( )
		{
			/* Before Update Rules */
		}

		protected void BeforeDelete1S193( )
		{
			/* Before Delete Rules */
		}

		protected void BeforeComplete1S193( )
		{
			/* Before Complete Rules */
		}

		protected void BeforeValidate1S193( )
		{
			/* Before Validate Rules */
		}

		protected void DisableAttributes1S193( )
		{
		}

		protected void send_integrity_lvl_hashes1S193( )
		{
		}

		/// <summary>
		/// Fields are copied into the bound SDT.
		/// </summary>
		protected void AddRow1S193( )
		{
			VarsToRow193( bcTNUC033) ;
		}

		/// <summary>
		/// The bound SDT is copied into the fields.
		/// </summary>
		protected void ReadRow1S193( )
		{
			RowToVars193( bcTNUC033, 1) ;
		}

		/// <summary>
		/// Clears the description, its flag and its snapshot; the key is left as is.
		/// </summary>
		protected void InitializeNonKey1S193( )
		{
			A1464CCEDescricao = "" ;
			n1464CCEDescricao = false ;
			Z1464CCEDescricao = "" ;
		}

		/// <summary>
		/// Also zeroes the key.
		/// </summary>
		protected void InitAll1S193( )
		{
			A1463CCECodigo = 0 ;
			InitializeNonKey1S193( ) ;
		}

		protected void StandaloneModalInsert( )
		{
		}

		/// <summary>
		/// Mode tests compare Gx_mode exactly. An empty mode, which initialize sets, matches none
		/// of them.
		/// </summary>
		protected bool IsIns( )
		{
			return ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ? true : false) ;
		}

		protected bool IsDlt( )
		{
			return ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 ? true : false) ;
		}

		protected bool IsUpd( )
		{
			return ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 ? true : false) ;
		}

		protected bool IsDsp( )
		{
			return ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 ? true : false) ;
		}

		/// <summary>
		/// Writes working and snapshot values to the SDT. The description flag becomes a short, so
		/// true is stored as 1.
		/// </summary>
		public void VarsToRow193( SdtTNUC033 obj193 )
		{
			obj193.gxTpr_Mode = Gx_mode;
			obj193.gxTpr_Ccedescricao = A1464CCEDescricao;
			obj193.gxTpr_Ccecodigo = A1463CCECodigo;
			obj193.gxTpr_Ccecodigo_Z = Z1463CCECodigo;
			obj193.gxTpr_Ccedescricao_Z = Z1464CCEDescricao;
			obj193.gxTpr_Ccedescricao_N = (short)(Convert.ToInt16(n1464CCEDescricao));
			obj193.gxTpr_Mode = Gx_mode;
		}

		public void KeyVarsToRow193( SdtTNUC033 obj193 )
		{
			obj193.gxTpr_Ccecodigo = A1463CCECodigo;
		}

		/// <summary>
		/// Reverse of VarsToRow193. The flag is first cleared and then taken from the SDT's _N
		/// property, where any nonzero value means true.
		/// </summary>
		public void RowToVars193( SdtTNUC033 obj193 ,
								  int forceLoad )
		{
			Gx_mode = obj193.gxTpr_Mode;
			A1464CCEDescricao = obj193.gxTpr_Ccedescricao;
			n1464CCEDescricao = false;
			A1463CCECodigo = obj193.gxTpr_Ccecodigo;
			Z1463CCECodigo = obj193.gxTpr_Ccecodigo_Z;
			Z1464CCEDescricao = obj193.gxTpr_Ccedescricao_Z;
			n1464CCEDescricao = (bool)(Convert.ToBoolean(obj193.gxTpr_Ccedescricao_N));
			Gx_mode = obj193.gxTpr_Mode;
		}

		/// <summary>
		/// Loads by the key in obj[0], cast to long, using the scan cursor. A miss still fills the
		/// SDT, in INS mode, and adds PrimaryKeyNotFound with AnyError 1. Messages gather in
		/// LclMsgLst until the original list is restored.
		/// </summary>
		public void LoadKey( Object[] obj )
		{
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			A1463CCECodigo = (long)getParm(obj,0);
			AnyError = 0;
			context.GX_msglist.removeAllItems();
			InitializeNonKey1S193( ) ;
			ScanKeyStart1S193( ) ;
			if ( RcdFound193 == 0 )
			{
				Gx_mode = "INS";
			}
			else
			{
				Gx_mode = "UPD";
				Z1463CCECodigo = A1463CCECodigo;
			}
			// Snapshots the loaded values, or the blanks after a miss, so that a later concurrency
			// check compares against them.
			ZM1S193( -1) ;
			OnLoadActions1S193( ) ;
			AddRow1S193( ) ;
			ScanKeyEnd1S193( ) ;
			if ( RcdFound193 == 0 )
			{
				context.GX_msglist.addItem(context.GetMessage( "GXM_keynfound", ""), "PrimaryKeyNotFound", 1, "");
				AnyError = 1;
			}
			context.GX_msglist = BackMsgLst;
		}

		/// <summary>
		/// Same as LoadKey except that the key comes from the bound SDT.
		/// </summary>
		public void Load( )
		{
			AnyError = 0;
			context.GX_msglist.removeAllItems();
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			RowToVars193( bcTNUC033, 0) ;
			ScanKeyStart1S193( ) ;
			if ( RcdFound193 == 0 )
			{
				Gx_mode = "INS";
			}
			else
			{
				Gx_mode = "UPD";
				Z1463CCECodigo = A1463CCECodigo;
			}
			ZM1S193( -1) ;
			OnLoadActions1S193( ) ;
			AddRow1S193( ) ;
			ScanKeyEnd1S193( ) ;
			if ( RcdFound193 == 0 )
			{
				context.GX_msglist.addItem(context.GetMessage( "GXM_keynfound", ""), "PrimaryKeyNotFound", 1, "");
				AnyError = 1;
			}
			context.GX_msglist = BackMsgLst;
		}

		/// <summary>
		/// Chooses the write from the mode, existence and key change. Example: mode UPD, row
		/// exists, key 5 with Z key 5 runs the update. With Z key 4 instead, the key is reset to 4
		/// and an error is raised.
		/// </summary>
		protected void SaveImpl( )
		{
			nKeyPressed = 1;
			GetKey1S193( ) ;
			if ( IsIns( ) )
			{
				/* Insert record */
				Insert1S193( ) ;
			}
			else
			{
				if ( RcdFound193 == 1 )
				{
					if ( A1463CCECodigo != Z1463CCECodigo )
					{
						A1463CCECodigo = Z1463CCECodigo;
						context.GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "");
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
							Update1S193( ) ;
						}
					}
				}
				else
				{
					// Row absent: DLT fails, and UPD fails whether or not the key changed. Any
					// other mode inserts.
					if ( IsDlt( ) )
					{
						context.GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "");
						AnyError = 1;
					}
					else
					{
						if ( A1463CCECodigo != Z1463CCECodigo )
						{
							if ( IsUpd( ) )
							{
								context.GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "DuplicatePrimaryKey", 1, "");
								AnyError = 1;
							}
							else
							{
								Gx_mode = "INS";
								/* Insert record */
								Insert1S193( ) ;
							}
						}
						else
						{
							if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
							{
								context.GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "");
								AnyError = 1;
							}
							else
							{
								Gx_mode = "INS";
								/* Insert record */
								Insert1S193( ) ;
							}
						}
					}
				}
			}
			AfterTrn( ) ;
		}

		/// <summary>
		/// Sets IsConfirmed, runs SaveImpl, and writes the result back so the SDT carries the new
		/// mode and snapshot.
		/// </summary>
		public void Save( )
		{
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			AnyError = 0;
			context.GX_msglist.removeAllItems();
			IsConfirmed = 1;
			RowToVars193( bcTNUC033, 0) ;
			SaveImpl( ) ;
			VarsToRow193( bcTNUC033) ;
			context.GX_msglist = BackMsgLst;
		}

		/// <summary>
		/// Inserts whatever mode the SDT had. Returns true only when AnyError ended at 0.
		/// </summary>
		public bool Insert( )
		{
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			AnyError = 0;
			context.GX_msglist.removeAllItems();
			IsConfirmed = 1;
			RowToVars193( bcTNUC033, 0) ;
			Gx_mode = "INS";
			/* Insert record */
			Insert1S193( ) ;
			AfterTrn( );
			VarsToRow193( bcTNUC033) ;
			context.GX_msglist = BackMsgLst;
			if (AnyError == 0 )
			{
				return true ;
			}
			else
			{
				return false ;
			}
		}

		/// <summary>
		/// In UPD mode this is an ordinary save. Otherwise a second SdtTNUC033 loads the stored
		/// row, takes the bound SDT's dirty properties through UpdateDirties and saves. Its
		/// messages, error state and, on success, its mode become this instance's.
		/// </summary>
		protected void UpdateImpl( )
		{
			if ( IsUpd( ) )
			{
				SaveImpl( ) ;
			}
			else
			{
				SdtTNUC033 auxBC = new SdtTNUC033(context) ;
				IGxSilentTrn auxTrn = auxBC.getTransaction() ;
				auxBC.Load(A1463CCECodigo);
				if ( auxTrn.Errors() == 0 )
				{
					auxBC.UpdateDirties(bcTNUC033);
					auxBC.Save();
				}
				LclMsgLst = auxTrn.GetMessages();
				AnyError = (short)(auxTrn.Errors());
				context.GX_msglist = LclMsgLst;
				if ( auxTrn.Errors() == 0 )
				{
					Gx_mode = auxTrn.GetMode();
					AfterTrn( );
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
			RowToVars193( bcTNUC033, 0) ;
			UpdateImpl( ) ;
			VarsToRow193( bcTNUC033) ;
			context.GX_msglist = BackMsgLst;
			if (AnyError == 0 )
			{
				return true ;
			}
			else
			{
				return false ;
			}
		}

		/// <summary>
		/// Tries an insert first. It falls back to UpdateImpl only when the message at index 1
		/// carries the id DuplicatePrimaryKey. The mode is still INS at that point, so UpdateImpl
		/// takes the second-instance path.
		/// </summary>
		public bool InsertOrUpdate( )
		{
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			AnyError = 0;
			context.GX_msglist.removeAllItems();
			IsConfirmed = 1;
			RowToVars193( bcTNUC033, 0) ;
			Gx_mode = "INS";
			/* Insert record */
			Insert1S193( ) ;
			if ( AnyError == 1 )
			{
				if ( StringUtil.StrCmp(context.GX_msglist.getItemValue(1), "DuplicatePrimaryKey") == 0 )
				{
					AnyError = 0;
					context.GX_msglist.removeAllItems();
					UpdateImpl( ) ;
				}
			}
			else
			{
				AfterTrn( );
			}
			VarsToRow193( bcTNUC033) ;
			context.GX_msglist = BackMsgLst;
			if (AnyError == 0 )
			{
				return true ;
			}
			else
			{
				return false ;
			}
		}

		/// <summary>
		/// Same decision table as SaveImpl, but it runs only the *_Check validations and then rolls
		/// back the data stores, so nothing persists. Unlike SaveImpl, an existing row in INS mode
		/// fails here at once as a duplicate key.
		/// </summary>
		public void Check( )
		{
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			AnyError = 0;
			context.GX_msglist.removeAllItems();
			RowToVars193( bcTNUC033, 0) ;
			nKeyPressed = 3;
			IsConfirmed = 0;
			GetKey1S193( ) ;
			if ( RcdFound193 == 1 )
			{
				if ( IsIns( ) )
				{
					/* Insert record */
					context.GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
					AnyError = 1;
				}
				else
				{
					if ( A1463CCECodigo != Z1463CCECodigo )
					{
						A1463CCECodigo = Z1463CCECodigo;
						context.GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "DuplicatePrimaryKey", 1, "");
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
							/* Update record */
							update_Check( ) ;
						}
					}
				}
			}
			else
			{
				if ( A1463CCECodigo != Z1463CCECodigo )
				{
					Gx_mode = "INS";
					/* Insert record */
					insert_Check( ) ;
				}
				else
				{
					if ( IsUpd( ) )
					{
						context.GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "");
						AnyError = 1;
					}
					else
					{
						Gx_mode = "INS";
						/* Insert record */
						insert_Check( ) ;
					}
				}
			}
			pr_default.close(1);
			context.RollbackDataStores("tnuc033_bc",pr_default);
			VarsToRow193( bcTNUC033) ;
			context.GX_msglist = BackMsgLst;
		}

		/// <summary>
		/// Collapses AnyError to 0 or 1.
		/// </summary>
		public int Errors( )
		{
			if ( AnyError == 0 )
			{
				return 0 ;
			}
			return 1 ;
		}

		public msglist GetMessages( )
		{
			return LclMsgLst ;
		}

		/// <summary>
		/// Reads the mode from the SDT and overwrites the field with it.
		/// </summary>
		public string GetMode( )
		{
			Gx_mode = bcTNUC033.gxTpr_Mode;
			return Gx_mode ;
		}

		public void SetMode( string lMode )
		{
			Gx_mode = lMode;
			bcTNUC033.gxTpr_Mode = Gx_mode;
		}

		/// <summary>
		/// When given a different SDT, it binds that SDT and defaults an empty mode to INS. With
		/// sdtToBc equal to 1 the fields are written into the new SDT; otherwise the SDT is read
		/// into the fields. When the SDT is the one already bound, only the empty-mode default
		/// applies.
		/// </summary>
		public void SetSDT( GxSilentTrnSdt sdt ,
							short sdtToBc )
		{
			if ( sdt != bcTNUC033 )
			{
				bcTNUC033 = (SdtTNUC033)(sdt);
				if ( StringUtil.StrCmp(bcTNUC033.gxTpr_Mode, "") == 0 )
				{
					bcTNUC033.gxTpr_Mode = "INS";
				}
				if ( sdtToBc == 1 )
				{
					VarsToRow193( bcTNUC033) ;
				}
				else
				{
					RowToVars193( bcTNUC033, 1) ;
				}
			}
			else
			{
				if ( StringUtil.StrCmp(bcTNUC033.gxTpr_Mode, "") == 0 )
				{
					bcTNUC033.gxTpr_Mode = "INS";
				}
			}
		}

		public void ReloadFromSDT( )
		{
			RowToVars193( bcTNUC033, 1) ;
		}

		public void ForceCommitOnExit( )
		{
			mustCommit = true;
		}

		public SdtTNUC033 TNUC033_BC
		{
			get {
				return bcTNUC033 ;
			}

		}

		/// <summary>
		/// Builds state only: createObjects is empty and initialize allocates the cursors; no
		/// request content is read.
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
		/// Closes connections only for an instance that created its own context.
		/// </summary>
		public override void cleanup( )
		{
			flushBuffer();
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
		/// Resets the strings and allocates one-element result buffers. A cursor read fills element
		/// [0] of these buffers.
		/// </summary>
		public override void initialize( )
		{
			scmdbuf = "" ;
			PreviousTooltip = "" ;
			PreviousCaption = "" ;
			Gx_mode = "" ;
			Z1464CCEDescricao = "" ;
			A1464CCEDescricao = "" ;
			BC001S4_A1463CCECodigo = new long[1] ;
			BC001S4_A1464CCEDescricao = new string[] {""} ;
			BC001S4_n1464CCEDescricao = new bool[] {false} ;
			BC001S5_A1463CCECodigo = new long[1] ;
			BC001S3_A1463CCECodigo = new long[1] ;
			BC001S3_A1464CCEDescricao = new string[] {""} ;
			BC001S3_n1464CCEDescricao = new bool[] {false} ;
			sMode193 = "" ;
			BC001S2_A1463CCECodigo = new long[1] ;
			BC001S2_A1464CCEDescricao = new string[] {""} ;
			BC001S2_n1464CCEDescricao = new bool[] {false} ;
			BC001S9_A1463CCECodigo = new long[1] ;
			BC001S9_A1464CCEDescricao = new string[] {""} ;
			BC001S9_n1464CCEDescricao = new bool[] {false} ;
			BackMsgLst = new msglist();
			LclMsgLst = new msglist();
			// Buffer groups are listed by cursor index: 0 is BC001S2, 1 is BC001S3, 2 is BC001S4,
			// 3 is BC001S5, and 7 is BC001S9. Indexes 4 to 6 (insert, update, delete) return
			// nothing. Reordering the groups would send columns to the wrong fields.
			this.pr_default =  new DataStoreProvider(context, new tnuc033_bc__default(),
				new Object[][] {
					new Object[] {
					BC001S2_A1463CCECodigo, BC001S2_A1464CCEDescricao, BC001S2_n1464CCEDescricao
					}
					, new Object[] {
					BC001S3_A1463CCECodigo, BC001S3_A1464CCEDescricao, BC001S3_n1464CCEDescricao
					}
					, new Object[] {
					BC001S4_A1463CCECodigo, BC001S4_A1464CCEDescricao, BC001S4_n1464CCEDescricao
					}
					, new Object[] {
					BC001S5_A1463CCECodigo
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					BC001S9_A1463CCECodigo, BC001S9_A1464CCEDescricao, BC001S9_n1464CCEDescricao
					}
				}
			);
			INITTRN();
			/* Execute Start event if defined. */
			standaloneNotModal( ) ;
		}

		IGxContext IGxSilentTrn.context
		{
			get {
				return context ;
			}

			set {
				context = value ;
			}

		}

		/// <summary>
		/// IsConfirmed is 1 during Save, Insert, Update and InsertOrUpdate, and 0 during Check.
		/// </summary>
		private short IsConfirmed ;
		private short IsModified ;
		/// <summary>
		/// AnyError is 0 or 1. Every pipeline step tests it before running.
		/// </summary>
		private short AnyError ;
		private short nKeyPressed ;
		private short GX_JID ;
		/// <summary>
		/// RcdFound193 is 1 when the most recent key lookup or scan found a row.
		/// </summary>
		private short RcdFound193 ;
		private short nIsDirty_193 ;
		/// <summary>
		/// Set by EndLevel1S193 and consumed by AfterTrn, which resets it.
		/// </summary>
		private int trnEnded ;
		/// <summary>
		/// The Z fields hold the values as last read or as supplied by the SDT. The A fields hold
		/// the working values written to the database.
		/// </summary>
		private long Z1463CCECodigo ;
		private long A1463CCECodigo ;
		private string scmdbuf ;
		private string PreviousTooltip ;
		private string PreviousCaption ;
		private string Gx_mode ;
		/// <summary>
		/// Holds the caller's mode while code runs briefly in DSP or DLT mode.
		/// </summary>
		private string sMode193 ;
		private bool n1464CCEDescricao ;
		private bool mustCommit ;
		private string Z1464CCEDescricao ;
		private string A1464CCEDescricao ;
		private IDataStoreProvider pr_default ;
		private long[] BC001S4_A1463CCECodigo ;
		private string[] BC001S4_A1464CCEDescricao ;
		private bool[] BC001S4_n1464CCEDescricao ;
		private long[] BC001S5_A1463CCECodigo ;
		private long[] BC001S3_A1463CCECodigo ;
		private string[] BC001S3_A1464CCEDescricao ;
		private bool[] BC001S3_n1464CCEDescricao ;
		private long[] BC001S2_A1463CCECodigo ;
		private string[] BC001S2_A1464CCEDescricao ;
		private bool[] BC001S2_n1464CCEDescricao ;
		private long[] BC001S9_A1463CCECodigo ;
		private string[] BC001S9_A1464CCEDescricao ;
		private bool[] BC001S9_n1464CCEDescricao ;
		private msglist BackMsgLst ;
		/// <summary>
		/// Messages collect here during public calls. BackMsgLst keeps the context's own list so it
		/// can be restored afterwards.
		/// </summary>
		private msglist LclMsgLst ;
		private SdtTNUC033 bcTNUC033 ;
		private IGxDataStore dsDefault ;
	}

}
