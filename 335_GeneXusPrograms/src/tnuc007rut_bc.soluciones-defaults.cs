/*
 * Handles the Soluciones sub-level, keyed by EmpRuc and SolSequencial, and the Informes scan of
 * the tnuc007rut_bc business component, along with the reset and insert-default routines for the
 * header and its sub-levels. Database access goes through pr_default cursors identified by number,
 * and a status other than 101 is treated as a row found, which sets the RcdFound flags. Insert,
 * Update and Delete run a chain of validation and rule hooks, with most steps gated on AnyError
 * staying 0. They then write the row and mark TNUC007RUTSoluciones as updated in the smart cache.
 * The Z-prefixed fields hold the last-read values that CheckOptimisticConcurrency12292 compares
 * with the stored row, and Gx_mode is saved and restored around loads that switch to display mode.
 */
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Cryptography;
using GeneXus.Http;
/*
				   File: tnuc007rut_BC
			Description: TNUC007RUT
		   Program type: Main program
			 Main DBMS: 
*/
namespace GeneXus.Programs
{
	using System;

	using GeneXus.Data.NTier;
	public partial class tnuc007rut_bc : GXHttpHandler, IGxSilentTrn
	{
		/// <summary>
		/// Opens cursor 51 over the Informes rows of the current EmpRuc and loads the first row
		/// into the A fields; RcdFound250 stays 0 when there is none. Callers continue with
		/// ScanKeyNext12250 and finish with ScanKeyEnd12250, which closes the cursor that this
		/// method leaves open.
		/// </summary>
		public void ScanKeyStart12250( )
		{
			/* Using cursor BC001253 */
			pr_default.execute(51, new Object[] {A156EmpRuc});
			RcdFound250 = 0;
			if ( (pr_default.getStatus(51) != 101) )
			{
				RcdFound250 = 1;
				A2000EmpInfTipo = BC001253_A2000EmpInfTipo[0];
				A2001EmpInfEnviar = BC001253_A2001EmpInfEnviar[0];
				A2002EmpInfDatUltimo = BC001253_A2002EmpInfDatUltimo[0];
				n2002EmpInfDatUltimo = BC001253_n2002EmpInfDatUltimo[0];
			}
			/* Load Subordinate Levels */
		}

		/// <summary>
		/// RcdFound250 is reset before loading because ScanKeyLoad12250 only sets it when a row is
		/// present, so it reads 0 once the cursor is exhausted.
		/// </summary>
		protected void ScanKeyNext12250( )
		{
			/* Scan next routine */
			pr_default.readNext(51);
			RcdFound250 = 0;
			ScanKeyLoad12250( ) ;
		}

		protected void ScanKeyLoad12250( )
		{
			// Display mode is held only while the row is copied, and the caller's mode is put back
			// afterwards, so scanning does not change the mode of the surrounding operation.
			sMode250 = Gx_mode;
			Gx_mode = "DSP";
			if ( (pr_default.getStatus(51) != 101) )
			{
				RcdFound250 = 1;
				A2000EmpInfTipo = BC001253_A2000EmpInfTipo[0];
				A2001EmpInfEnviar = BC001253_A2001EmpInfEnviar[0];
				A2002EmpInfDatUltimo = BC001253_A2002EmpInfDatUltimo[0];
				n2002EmpInfDatUltimo = BC001253_n2002EmpInfDatUltimo[0];
			}
			Gx_mode = sMode250;
		}

		/// <summary>
		/// Releases cursor 51; without this call the scan cursor stays open after the loop.
		/// </summary>
		protected void ScanKeyEnd12250( )
		{
			pr_default.close(51);
		}

		/// <summary>
		/// The rule hooks of the Informes level are empty, so calling them has no effect as
		/// written.
		/// </summary>
		protected void AfterConfirm12250( )
		{
			/* After Confirm Rules */
		}

		protected void BeforeInsert12250( )
		{
			/* Before Insert Rules */
		}

		protected void BeforeUpdate12250( )
		{
			/* Before Update Rules */
		}

		protected void BeforeDelete12250( )
		{
			/* Before Delete Rules */
		}

		protected void BeforeComplete12250( )
		{
			/* Before Complete Rules */
		}

		protected void BeforeValidate12250( )
		{
			/* Before Validate Rules */
		}

		protected void DisableAttributes12250( )
		{
		}

		protected void send_integrity_lvl_hashes12250( )
		{
		}

		/// <summary>
		/// Copies current A values into the Z snapshot that CheckOptimisticConcurrency12292
		/// compares against. GX_JID 54 copies the row's own columns, 55 copies SolNomSoftware, 0
		/// copies both, and -54 copies every field including the key. For example,
		/// getByPrimaryKey12292 passes 54, Insert12292 passes 0, and Load12292 passes -54 after a
		/// successful read.
		/// </summary>
		protected void ZM12292( short GX_JID )
		{
			if ( ( GX_JID == 54 ) || ( GX_JID == 0 ) )
			{
				Z2195EmpSolStatus = A2195EmpSolStatus;
				Z2196EmpSolDtaInativacao = A2196EmpSolDtaInativacao;
			}
			if ( ( GX_JID == 55 ) || ( GX_JID == 0 ) )
			{
				Z2189SolNomSoftware = A2189SolNomSoftware;
			}
			if ( GX_JID == -54 )
			{
				Z156EmpRuc = A156EmpRuc;
				Z2195EmpSolStatus = A2195EmpSolStatus;
				Z2196EmpSolDtaInativacao = A2196EmpSolDtaInativacao;
				Z2188SolSequencial = A2188SolSequencial;
				Z2189SolNomSoftware = A2189SolNomSoftware;
			}
		}

		protected void standaloneNotModal12292( )
		{
		}

		protected void standaloneModal12292( )
		{
		}

		/// <summary>
		/// Reads the Soluciones row for (EmpRuc, SolSequencial) through cursor 52, which also
		/// returns SolNomSoftware, and refreshes the full Z snapshot on a hit. RcdFound292 is only
		/// set to 1 here and never cleared, so a miss leaves its earlier value in place.
		/// </summary>
		protected void Load12292( )
		{
			/* Using cursor BC001254 */
			pr_default.execute(52, new Object[] {A156EmpRuc, A2188SolSequencial});
			if ( (pr_default.getStatus(52) != 101) )
			{
				RcdFound292 = 1;
				A2189SolNomSoftware = BC001254_A2189SolNomSoftware[0];
				A2195EmpSolStatus = BC001254_A2195EmpSolStatus[0];
				A2196EmpSolDtaInativacao = BC001254_A2196EmpSolDtaInativacao[0];
				ZM12292(-54) ;
			}
			// Cursor 52 is closed whether or not a row came back, before the load actions run.
			pr_default.close(52);
			OnLoadActions12292( ) ;
		}

		protected void OnLoadActions12292( )
		{
		}

		/// <summary>
		/// Validates the row before a write. SolSequencial must exist in the table read by cursor
		/// 2, which also supplies SolNomSoftware. EmpSolStatus must be "A" or "I", and a non-empty
		/// EmpSolDtaInativacao must not be earlier than YMDToD(1753, 1, 1). Each failure adds a
		/// message and sets AnyError to 1 without stopping the remaining checks, so one call can
		/// report several problems.
		/// </summary>
		protected void CheckExtendedTable12292( )
		{
			nIsDirty_292 = 0;
			Gx_BScreen = 1;
			standaloneModal12292( ) ;
			Gx_BScreen = 0;
			/* Using cursor BC00124 */
			pr_default.execute(2, new Object[] {A2188SolSequencial});
			if ( (pr_default.getStatus(2) == 101) )
			{
				GX_msglist.addItem("No existe 'TNUC048'.", "ForeignKeyNotFound", 1, "SOLSEQUENCIAL");
				AnyError = 1;
			}
			A2189SolNomSoftware = BC00124_A2189SolNomSoftware[0];
			pr_default.close(2);
			// A status must match one of the two literals; for example "X" fails both comparisons
			// and is reported as out of range, and so is an empty status.
			if ( ( StringUtil.StrCmp(A2195EmpSolStatus, "A") != 0 ) && ( StringUtil.StrCmp(A2195EmpSolStatus, "I") != 0 ) )
			{
				GX_msglist.addItem("Campo Emp Sol Status fuera de rango", "OutOfRange", 1, "");
				AnyError = 1;
			}
			// DateTime.MinValue counts as an empty date and passes; any other value must be at
			// least YMDToD(1753, 1, 1), so a year such as 1700 is rejected.
			if ( ! ( (DateTime.MinValue==A2196EmpSolDtaInativacao) || ( A2196EmpSolDtaInativacao >= context.localUtil.YMDToD( 1753, 1, 1) ) ) )
			{
				GX_msglist.addItem("Campo Emp Sol Dta Inativacao fuera de rango", "OutOfRange", 1, "");
				AnyError = 1;
			}
		}

		/// <summary>
		/// Closes cursor 2 from CheckExtendedTable12292; Insert12292 and Update12292 call it at the
		/// end even when that check was skipped because of an earlier error.
		/// </summary>
		protected void CloseExtendedTableCursors12292( )
		{
			pr_default.close(2);
		}

		protected void enableDisable12292( )
		{
		}

		/// <summary>
		/// Only tests whether a row with (EmpRuc, SolSequencial) exists through cursor 53, setting
		/// RcdFound292 to 1 or 0 without loading any field.
		/// </summary>
		protected void GetKey12292( )
		{
			/* Using cursor BC001255 */
			pr_default.execute(53, new Object[] {A156EmpRuc, A2188SolSequencial});
			if ( (pr_default.getStatus(53) != 101) )
			{
				RcdFound292 = 1;
			}
			else
			{
				RcdFound292 = 0;
			}
			pr_default.close(53);
		}

		/// <summary>
		/// Fetches the row for the key through cursor 1. On a hit it snapshots the current values
		/// with ZM12292(54), clears the non-key fields, copies the columns and the key Z fields,
		/// and calls Load12292 in display mode to fill SolNomSoftware and the full snapshot. On a
		/// miss it clears the non-key fields and sets RcdFound292 to 0. Both paths restore the
		/// caller's Gx_mode before the display or delete test.
		/// </summary>
		protected void getByPrimaryKey12292( )
		{
			/* Using cursor BC00123 */
			pr_default.execute(1, new Object[] {A156EmpRuc, A2188SolSequencial});
			if ( (pr_default.getStatus(1) != 101) )
			{
				ZM12292(54) ;
				RcdFound292 = 1;
				InitializeNonKey12292( ) ;
				A2195EmpSolStatus = BC00123_A2195EmpSolStatus[0];
				A2196EmpSolDtaInativacao = BC00123_A2196EmpSolDtaInativacao[0];
				A2188SolSequencial = BC00123_A2188SolSequencial[0];
				Z156EmpRuc = A156EmpRuc;
				Z2188SolSequencial = A2188SolSequencial;
				sMode292 = Gx_mode;
				Gx_mode = "DSP";
				standaloneModal12292( ) ;
				Load12292( ) ;
				Gx_mode = sMode292;
			}
			else
			{
				RcdFound292 = 0;
				InitializeNonKey12292( ) ;
				sMode292 = Gx_mode;
				Gx_mode = "DSP";
				standaloneModal12292( ) ;
				Gx_mode = sMode292;
			}
			if ( IsDsp() || IsDlt() )
			{
				DisableAttributes12292( ) ;
			}
			pr_default.close(1);
		}

		/// <summary>
		/// Skipped for inserts. Otherwise it re-reads the stored row with cursor 0 and compares
		/// EmpSolStatus and EmpSolDtaInativacao with the Z snapshot. Status 103 is reported as a
		/// locked record, while a missing row or any differing value is reported as a changed
		/// record; both cases set AnyError. Cursor 0 is left open here and is closed by
		/// EndLevel12292.
		/// </summary>
		protected void CheckOptimisticConcurrency12292( )
		{
			if ( ! IsIns( ) )
			{
				/* Using cursor BC00122 */
				pr_default.execute(0, new Object[] {A156EmpRuc, A2188SolSequencial});
				if ( (pr_default.getStatus(0) == 103) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"TNUC007RUTSoluciones"}), "RecordIsLocked", 1, "");
					AnyError = 1;
				}
				else if ( (pr_default.getStatus(0) == 101) || ( StringUtil.StrCmp(Z2195EmpSolStatus, BC00122_A2195EmpSolStatus[0]) != 0 ) || ( Z2196EmpSolDtaInativacao != BC00122_A2196EmpSolDtaInativacao[0] ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"TNUC007RUTSoluciones"}), "RecordWasChanged", 1, "");
					AnyError = 1;
				}
				else
				{
				}
			}
		}

		/// <summary>
		/// Runs, in order, validation, the extended-table check, the snapshot, the concurrency
		/// check and the rule hooks, each gated on AnyError, then inserts the row through cursor
		/// 54. A status of 1 from the insert is reported as a duplicate primary key. Cursor 2 is
		/// closed at the end on every path.
		/// </summary>
		protected void Insert12292( )
		{
			BeforeValidate12292( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable12292( ) ;
			}
			if ( AnyError == 0 )
			{
				// ZM12292(0) copies both the row columns and SolNomSoftware into Z before the
				// concurrency check and the write.
				ZM12292(0) ;
				CheckOptimisticConcurrency12292( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm12292( ) ;
					if ( AnyError == 0 )
					{
						/* Before Insert Rules */
						BeforeInsert12292( ) ;
						if ( AnyError == 0 )
						{
							/* Using cursor BC001256 */
							pr_default.execute(54, new Object[] {A156EmpRuc, A2195EmpSolStatus, A2196EmpSolDtaInativacao, A2188SolSequencial});
							pr_default.close(54);
							// The table is marked updated in the cache right after the statement
							// and before its status is checked, so this happens even when the
							// insert is reported as a duplicate.
							dsDefault.SmartCacheProvider.SetUpdated("TNUC007RUTSoluciones") ;
							if ( (pr_default.getStatus(54) == 1) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
								AnyError = 1;
							}
							if ( AnyError == 0 )
							{
								if ( AnyError == 0 )
								{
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
					// After a failed concurrency check, the stored row is read back into the
					// fields.
					Load12292( ) ;
				}
				EndLevel12292( ) ;
			}
			CloseExtendedTableCursors12292( ) ;
		}

		/// <summary>
		/// Uses the same validation chain as Insert12292 but without the ZM snapshot, then updates
		/// EmpSolStatus and EmpSolDtaInativacao for the key through cursor 55. After a successful
		/// write, getByPrimaryKey12292 re-reads the row, which also refreshes the Z snapshot for
		/// the next concurrency check.
		/// </summary>
		protected void Update12292( )
		{
			BeforeValidate12292( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable12292( ) ;
			}
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency12292( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm12292( ) ;
					if ( AnyError == 0 )
					{
						/* Before Update Rules */
						BeforeUpdate12292( ) ;
						if ( AnyError == 0 )
						{
							/* Using cursor BC001257 */
							pr_default.execute(55, new Object[] {A2195EmpSolStatus, A2196EmpSolDtaInativacao, A156EmpRuc, A2188SolSequencial});
							pr_default.close(55);
							dsDefault.SmartCacheProvider.SetUpdated("TNUC007RUTSoluciones") ;
							// A status of 103 from the update is reported as a locked record.
							if ( (pr_default.getStatus(55) == 103) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"TNUC007RUTSoluciones"}), "RecordIsLocked", 1, "");
								AnyError = 1;
							}
							DeferredUpdate12292( ) ;
							if ( AnyError == 0 )
							{
								if ( AnyError == 0 )
								{
									getByPrimaryKey12292( ) ;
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
				EndLevel12292( ) ;
			}
			CloseExtendedTableCursors12292( ) ;
		}

		protected void DeferredUpdate12292( )
		{
		}

		/// <summary>
		/// Forces delete mode, checks concurrency against the Z snapshot, and runs
		/// OnDeleteControls12292 and the delete hooks before removing the key's row through cursor
		/// 56. No extended-table check runs here, so the status and date range rules do not apply
		/// to deletes.
		/// </summary>
		protected void Delete12292( )
		{
			Gx_mode = "DLT";
			BeforeValidate12292( ) ;
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency12292( ) ;
			}
			if ( AnyError == 0 )
			{
				OnDeleteControls12292( ) ;
				AfterConfirm12292( ) ;
				if ( AnyError == 0 )
				{
					/* Before Delete Rules */
					BeforeDelete12292( ) ;
					if ( AnyError == 0 )
					{
						/* Using cursor BC001258 */
						pr_default.execute(56, new Object[] {A156EmpRuc, A2188SolSequencial});
						pr_default.close(56);
						dsDefault.SmartCacheProvider.SetUpdated("TNUC007RUTSoluciones") ;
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
			// EndLevel12292 runs in delete mode, so IsIns is false and cursor 0 is closed; the
			// mode that was current just before that call is put back afterwards.
			sMode292 = Gx_mode;
			Gx_mode = "DLT";
			EndLevel12292( ) ;
			Gx_mode = sMode292;
		}

		/// <summary>
		/// Refreshes SolNomSoftware for the current SolSequencial through cursor 57, but only while
		/// AnyError is still 0.
		/// </summary>
		protected void OnDeleteControls12292( )
		{
			standaloneModal12292( ) ;
			if ( AnyError == 0 )
			{
				/* Delete mode formulas */
				/* Using cursor BC001259 */
				pr_default.execute(57, new Object[] {A2188SolSequencial});
				A2189SolNomSoftware = BC001259_A2189SolNomSoftware[0];
				pr_default.close(57);
			}
		}

		/// <summary>
		/// Closes cursor 0 from the concurrency check unless the mode is insert, and on error
		/// clears the context's wjLoc and nUserReturn values.
		/// </summary>
		protected void EndLevel12292( )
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
		/// Uses the same scan pattern as the Informes level, over the Soluciones rows of EmpRuc
		/// through cursor 58, loading SolNomSoftware, status, date and SolSequencial for each row.
		/// The scan must be closed with ScanKeyEnd12292.
		/// </summary>
		public void ScanKeyStart12292( )
		{
			/* Using cursor BC001260 */
			pr_default.execute(58, new Object[] {A156EmpRuc});
			RcdFound292 = 0;
			if ( (pr_default.getStatus(58) != 101) )
			{
				RcdFound292 = 1;
				A2189SolNomSoftware = BC001260_A2189SolNomSoftware[0];
				A2195EmpSolStatus = BC001260_A2195EmpSolStatus[0];
				A2196EmpSolDtaInativacao = BC001260_A2196EmpSolDtaInativacao[0];
				A2188SolSequencial = BC001260_A2188SolSequencial[0];
			}
			/* Load Subordinate Levels */
		}

		/// <summary>
		/// RcdFound292 is reset before loading, so it ends at 0 once cursor 58 has no more rows.
		/// </summary>
		protected void ScanKeyNext12292( )
		{
			/* Scan next routine */
			pr_default.readNext(58);
			RcdFound292 = 0;
			ScanKeyLoad12292( ) ;
		}

		protected void ScanKeyLoad12292( )
		{
			sMode292 = Gx_mode;
			Gx_mode = "DSP";
			if ( (pr_default.getStatus(58) != 101) )
			{
				RcdFound292 = 1;
				A2189SolNomSoftware = BC001260_A2189SolNomSoftware[0];
				A2195EmpSolStatus = BC001260_A2195EmpSolStatus[0];
				A2196EmpSolDtaInativacao = BC001260_A2196EmpSolDtaInativacao[0];
				A2188SolSequencial = BC001260_A2188SolSequencial[0];
			}
			Gx_mode = sMode292;
		}

		protected void ScanKeyEnd12292( )
		{
			pr_default.close(58);
		}

		/// <summary>
		/// These hooks are empty; Insert12292, Update12292 and Delete12292 call them at fixed
		/// points between validation and the write.
		/// </summary>
		protected void AfterConfirm12292( )
		{
			/* After Confirm Rules */
		}

		protected void BeforeInsert12292( )
		{
			/* Before Insert Rules */
		}

		protected void BeforeUpdate12292( )
		{
			/* Before Update Rules */
		}

		protected void BeforeDelete12292( )
		{
			/* Before Delete Rules */
		}

		protected void BeforeComplete12292( )
		{
			/* Before Complete Rules */
		}

		protected void BeforeValidate12292( )
		{
			/* Before Validate Rules */
		}

		protected void DisableAttributes12292( )
		{
		}

		protected void send_integrity_lvl_hashes12292( )
		{
		}

		protected void send_integrity_lvl_hashes12100( )
		{
		}

		/// <summary>
		/// Copies the header fields into bcTNUC007RUT; ReadRow12100 copies them back.
		/// </summary>
		protected void AddRow12100( )
		{
			VarsToRow100( bcTNUC007RUT) ;
		}

		protected void ReadRow12100( )
		{
			RowToVars100( bcTNUC007RUT, 1) ;
		}

		/// <summary>
		/// Builds a TareasAgendadas item from the current fields and appends it to the business
		/// component's collection. It then flags the item with mode "UPD" and Modified 0, so it is
		/// held as an existing, unchanged line. AddRow12167, AddRow12250 and AddRow12292 follow the
		/// same steps for their collections.
		/// </summary>
		protected void AddRow12185( )
		{
			SdtTNUC007RUT_TareasAgendadas obj185;
			obj185 = new SdtTNUC007RUT_TareasAgendadas(context);
			VarsToRow185( obj185) ;
			bcTNUC007RUT.gxTpr_Tareasagendadas.Add(obj185, 0);
			obj185.gxTpr_Mode = "UPD";
			obj185.gxTpr_Modified = 0;
		}

		/// <summary>
		/// The index is incremented before the read, so with nGXsfl_185_idx at 0 the first call
		/// reads Item(1); the other ReadRow methods work the same way on their own indexes.
		/// </summary>
		protected void ReadRow12185( )
		{
			nGXsfl_185_idx = (int)(nGXsfl_185_idx+1);
			RowToVars185( ((SdtTNUC007RUT_TareasAgendadas)bcTNUC007RUT.gxTpr_Tareasagendadas.Item(nGXsfl_185_idx)), 1) ;
		}

		protected void AddRow12167( )
		{
			SdtTNUC007RUT_Notificacoes obj167;
			obj167 = new SdtTNUC007RUT_Notificacoes(context);
			VarsToRow167( obj167) ;
			bcTNUC007RUT.gxTpr_Notificacoes.Add(obj167, 0);
			obj167.gxTpr_Mode = "UPD";
			obj167.gxTpr_Modified = 0;
		}

		protected void ReadRow12167( )
		{
			nGXsfl_167_idx = (int)(nGXsfl_167_idx+1);
			RowToVars167( ((SdtTNUC007RUT_Notificacoes)bcTNUC007RUT.gxTpr_Notificacoes.Item(nGXsfl_167_idx)), 1) ;
		}

		protected void AddRow12250( )
		{
			SdtTNUC007RUT_Informes obj250;
			obj250 = new SdtTNUC007RUT_Informes(context);
			VarsToRow250( obj250) ;
			bcTNUC007RUT.gxTpr_Informes.Add(obj250, 0);
			obj250.gxTpr_Mode = "UPD";
			obj250.gxTpr_Modified = 0;
		}

		protected void ReadRow12250( )
		{
			nGXsfl_250_idx = (int)(nGXsfl_250_idx+1);
			RowToVars250( ((SdtTNUC007RUT_Informes)bcTNUC007RUT.gxTpr_Informes.Item(nGXsfl_250_idx)), 1) ;
		}

		protected void AddRow12292( )
		{
			SdtTNUC007RUT_Soluciones obj292;
			obj292 = new SdtTNUC007RUT_Soluciones(context);
			VarsToRow292( obj292) ;
			bcTNUC007RUT.gxTpr_Soluciones.Add(obj292, 0);
			obj292.gxTpr_Mode = "UPD";
			obj292.gxTpr_Modified = 0;
		}

		protected void ReadRow12292( )
		{
			nGXsfl_292_idx = (int)(nGXsfl_292_idx+1);
			RowToVars292( ((SdtTNUC007RUT_Soluciones)bcTNUC007RUT.gxTpr_Soluciones.Item(nGXsfl_292_idx)), 1) ;
		}

		/// <summary>
		/// Resets the non-key header fields and sets their n flags to false. Most fields become
		/// empty or zero, but some get starting values, such as EmpEmailTimeout 60,
		/// EmpEmailArchivos 2, the two Estado fields "A", EmpIvaAlDia "S" and EmpStatus 1. The Z
		/// fields are cleared without those starting values, so right after a reset those A and Z
		/// values differ, for example 60 against 0 for the timeout.
		/// </summary>
		protected void InitializeNonKey12100( )
		{
			A810EmpRazSocial = "";
			A276EmpResNumero = 0;
			n276EmpResNumero = false;
			A1558EmpResMes = 0;
			n1558EmpResMes = false;
			A1987EmpEmlTplPDFRecibo = "";
			n1987EmpEmlTplPDFRecibo = false;
			A1988EmpEmlTplXMLPDFRecibo = "";
			n1988EmpEmlTplXMLPDFRecibo = false;
			A277EmpResAno = 0;
			n277EmpResAno = false;
			A1989EmpEmlAssXMLPDFRecibo = "";
			n1989EmpEmlAssXMLPDFRecibo = false;
			A1990EmpEmlAssPDFRecibo = "";
			n1990EmpEmlAssPDFRecibo = false;
			A1064RutResFchHorCambiado = (DateTime)(DateTime.MinValue);
			n1064RutResFchHorCambiado = false;
			A1991EmpEmlTplXMLRecibo = "";
			n1991EmpEmlTplXMLRecibo = false;
			A1992EmpEmlAssXMLRecibo = "";
			n1992EmpEmlAssXMLRecibo = false;
			A161EmpEmailUser = "";
			n161EmpEmailUser = false;
			A167EmpEmailRemetente = "";
			n167EmpEmailRemetente = false;
			A162EmpEmailSenha = "";
			n162EmpEmailSenha = false;
			A163EmpEmailHost = "";
			n163EmpEmailHost = false;
			A164EmpEmailSSL = "";
			n164EmpEmailSSL = false;
			A165EmpEmailAutentica = "";
			n165EmpEmailAutentica = false;
			A166EmpEmailPort = 0;
			n166EmpEmailPort = false;
			A1971EmpEmailAuthContaSeq = 0;
			n1971EmpEmailAuthContaSeq = false;
			A869EmpEmailResponsavelRUT = "";
			n869EmpEmailResponsavelRUT = false;
			A459EmpEmlEntUser = "";
			n459EmpEmlEntUser = false;
			A460EmpEmlEntSenha = "";
			n460EmpEmlEntSenha = false;
			A461EmpEmlEntHost = "";
			n461EmpEmlEntHost = false;
			A464EmpEmlEntPort = 0;
			n464EmpEmlEntPort = false;
			A462EmpEmlEntSSL = "";
			n462EmpEmlEntSSL = false;
			A463EmpEmlEntAutentica = "";
			n463EmpEmlEntAutentica = false;
			A974EmpEmlEntGravar = "";
			n974EmpEmlEntGravar = false;
			A975EmpEmlEntDirGravar = "";
			n975EmpEmlEntDirGravar = false;
			A1970EmpEmlAuthContaSeq = 0;
			n1970EmpEmlAuthContaSeq = false;
			A562EmpGirMonEmissor = "";
			n562EmpGirMonEmissor = false;
			A240EmpEsqCodigo = 0;
			n240EmpEsqCodigo = false;
			A255EmpEsqWsvCodigo = 0;
			A456EmpEsqVerCFE = 0;
			A1175EmpSite = "";
			A1256EmpEmlAssCFEEntEmpresas = "";
			n1256EmpEmlAssCFEEntEmpresas = false;
			A1257EmpEmlTplCFEEntEmpresas = "";
			n1257EmpEmlTplCFEEntEmpresas = false;
			A1258EmpEmlAssCFERepImpresa = "";
			n1258EmpEmlAssCFERepImpresa = false;
			A1259EmpEmlTplCFERepImpresa = "";
			n1259EmpEmlTplCFERepImpresa = false;
			A1260EmpEmlAssCFEXMLPDF = "";
			n1260EmpEmlAssCFEXMLPDF = false;
			A1261EmpEmlTplCFEXMLPDF = "";
			n1261EmpEmlTplCFEXMLPDF = false;
			A1262EmpEmlAssAcsRecibo = "";
			n1262EmpEmlAssAcsRecibo = false;
			A1263EmpEmlTplAcsRecibo = "";
			n1263EmpEmlTplAcsRecibo = false;
			A1264EmpEmlAssAceptacion = "";
			n1264EmpEmlAssAceptacion = false;
			A1265EmpEmlTplAceptacion = "";
			n1265EmpEmlTplAceptacion = false;
			A1266EmpEmlAssAnulacion = "";
			n1266EmpEmlAssAnulacion = false;
			A1267EmpEmlTplAnulacion = "";
			n1267EmpEmlTplAnulacion = false;
			A1363EmpCFERecConfirmacao = 0;
			n1363EmpCFERecConfirmacao = false;
			A1433EmpEmlQtdDownload = 0;
			n1433EmpEmlQtdDownload = false;
			A1501EmpNormaExoneracion = "";
			n1501EmpNormaExoneracion = false;
			A1518EmpVOCChave = "";
			n1518EmpVOCChave = false;
			A1908EmpRutMigradoInHouse = false;
			n1908EmpRutMigradoInHouse = false;
			A1930EmpEmisionDigitacion = false;
			A1931EmpEmisionWS = false;
			A1932EmpEmisionConector = false;
			A1933EmpEmisionBD = false;
			A2103EmpEmailNombreRemetente = "";
			n2103EmpEmailNombreRemetente = false;
			A981EmpEmailTimeout = 60;
			A979EmpEmailArchivos = 2;
			n979EmpEmailArchivos = false;
			A1941EmpEmailEstado = "A";
			A1942EmpEmailIsGoogle = false;
			A1943EmpEmailIsOAuth = false;
			A980EmpEmlEntAuthMethod = 2;
			A2089EmpEmlEntMailKitAuth = 0;
			n2089EmpEmlEntMailKitAuth = false;
			A1947EmpEmlEstado = "A";
			A1948EmpEmlIsGoogle = false;
			A1949EmpEmlIsOAuth = false;
			A997RutWebSincronizar = true;
			A1284EmpVldNumReferencia = "N";
			A1286EmpStatus = 1;
			A1500EmpContriExonerado = "N";
			n1500EmpContriExonerado = false;
			A1507EmpIvaAlDia = "S";
			n1507EmpIvaAlDia = false;
			A1522EmpVerDados = 1;
			n1522EmpVerDados = false;
			A1863EmpResDia = 1;
			n1863EmpResDia = false;
			Z810EmpRazSocial = "";
			Z276EmpResNumero = 0;
			Z1558EmpResMes = 0;
			Z277EmpResAno = 0;
			Z1989EmpEmlAssXMLPDFRecibo = "";
			Z1990EmpEmlAssPDFRecibo = "";
			Z1064RutResFchHorCambiado = (DateTime)(DateTime.MinValue);
			Z1992EmpEmlAssXMLRecibo = "";
			Z161EmpEmailUser = "";
			Z167EmpEmailRemetente = "";
			Z162EmpEmailSenha = "";
			Z163EmpEmailHost = "";
			Z164EmpEmailSSL = "";
			Z165EmpEmailAutentica = "";
			Z166EmpEmailPort = 0;
			Z981EmpEmailTimeout = 0;
			Z979EmpEmailArchivos = 0;
			Z1941EmpEmailEstado = "";
			Z1942EmpEmailIsGoogle = false;
			Z1943EmpEmailIsOAuth = false;
			Z1971EmpEmailAuthContaSeq = 0;
			Z869EmpEmailResponsavelRUT = "";
			Z459EmpEmlEntUser = "";
			Z460EmpEmlEntSenha = "";
			Z461EmpEmlEntHost = "";
			Z464EmpEmlEntPort = 0;
			Z462EmpEmlEntSSL = "";
			Z980EmpEmlEntAuthMethod = 0;
			Z2089EmpEmlEntMailKitAuth = 0;
			Z463EmpEmlEntAutentica = "";
			Z974EmpEmlEntGravar = "";
			Z975EmpEmlEntDirGravar = "";
			Z1947EmpEmlEstado = "";
			Z1948EmpEmlIsGoogle = false;
			Z1949EmpEmlIsOAuth = false;
			Z1970EmpEmlAuthContaSeq = 0;
			Z562EmpGirMonEmissor = "";
			Z997RutWebSincronizar = false;
			Z1175EmpSite = "";
			Z1284EmpVldNumReferencia = "";
			Z1256EmpEmlAssCFEEntEmpresas = "";
			Z1258EmpEmlAssCFERepImpresa = "";
			Z1260EmpEmlAssCFEXMLPDF = "";
			Z1262EmpEmlAssAcsRecibo = "";
			Z1264EmpEmlAssAceptacion = "";
			Z1266EmpEmlAssAnulacion = "";
			Z1286EmpStatus = 0;
			Z1363EmpCFERecConfirmacao = 0;
			Z1433EmpEmlQtdDownload = 0;
			Z1500EmpContriExonerado = "";
			Z1501EmpNormaExoneracion = "";
			Z1507EmpIvaAlDia = "";
			Z1518EmpVOCChave = "";
			Z1522EmpVerDados = 0;
			Z1863EmpResDia = 0;
			Z1908EmpRutMigradoInHouse = false;
			Z1930EmpEmisionDigitacion = false;
			Z1931EmpEmisionWS = false;
			Z1932EmpEmisionConector = false;
			Z1933EmpEmisionBD = false;
			Z2103EmpEmailNombreRemetente = "";
			Z240EmpEsqCodigo = 0;
		}

		/// <summary>
		/// Also empties the key EmpRuc before resetting the non-key fields.
		/// </summary>
		protected void InitAll12100( )
		{
			A156EmpRuc = "";
			InitializeNonKey12100( ) ;
		}

		/// <summary>
		/// Copies the i-prefixed values into the matching header fields and sets the related n
		/// flags to false, applying insert defaults for those fields only.
		/// </summary>
		protected void StandaloneModalInsert( )
		{
			A1863EmpResDia = i1863EmpResDia;
			n1863EmpResDia = false;
			A1507EmpIvaAlDia = i1507EmpIvaAlDia;
			n1507EmpIvaAlDia = false;
			A1500EmpContriExonerado = i1500EmpContriExonerado;
			n1500EmpContriExonerado = false;
			A1286EmpStatus = i1286EmpStatus;
			A1284EmpVldNumReferencia = i1284EmpVldNumReferencia;
			A997RutWebSincronizar = i997RutWebSincronizar;
			A1949EmpEmlIsOAuth = i1949EmpEmlIsOAuth;
			A1948EmpEmlIsGoogle = i1948EmpEmlIsGoogle;
			A1947EmpEmlEstado = i1947EmpEmlEstado;
			A2089EmpEmlEntMailKitAuth = i2089EmpEmlEntMailKitAuth;
			n2089EmpEmlEntMailKitAuth = false;
			A980EmpEmlEntAuthMethod = i980EmpEmlEntAuthMethod;
			A1943EmpEmailIsOAuth = i1943EmpEmailIsOAuth;
			A1942EmpEmailIsGoogle = i1942EmpEmailIsGoogle;
			A1941EmpEmailEstado = i1941EmpEmailEstado;
			A979EmpEmailArchivos = i979EmpEmailArchivos;
			n979EmpEmailArchivos = false;
			A981EmpEmailTimeout = i981EmpEmailTimeout;
			A1522EmpVerDados = i1522EmpVerDados;
			n1522EmpVerDados = false;
		}

		/// <summary>
		/// Clears the TareasAgendadas row fields; EmpTarStatus starts at "A" while its Z value is
		/// left empty.
		/// </summary>
		protected void InitializeNonKey12185( )
		{
			A1559EmpTarDataInicio = (DateTime)(DateTime.MinValue);
			n1559EmpTarDataInicio = false;
			A1565EmpTarQtdIntentos = 0;
			n1565EmpTarQtdIntentos = false;
			A1365EmpTarStatus = "A";
			Z1365EmpTarStatus = "";
			Z1559EmpTarDataInicio = (DateTime)(DateTime.MinValue);
			Z1565EmpTarQtdIntentos = 0;
		}

		protected void InitAll12185( )
		{
			A1364EmpTarTipo = 0;
			InitializeNonKey12185( ) ;
		}

		/// <summary>
		/// EmpTarStatus is the only TareasAgendadas field that takes an insert default here.
		/// </summary>
		protected void StandaloneModalInsert12185( )
		{
			A1365EmpTarStatus = i1365EmpTarStatus;
		}

		protected void InitializeNonKey12167( )
		{
			A1271EmpNotModo = 0;
			Z1271EmpNotModo = 0;
		}

		protected void InitAll12167( )
		{
			A1270EmpNotAcao = 0;
			InitializeNonKey12167( ) ;
		}

		protected void StandaloneModalInsert12167( )
		{
		}

		protected void InitializeNonKey12250( )
		{
			A2001EmpInfEnviar = "";
			A2002EmpInfDatUltimo = (DateTime)(DateTime.MinValue);
			n2002EmpInfDatUltimo = false;
			Z2001EmpInfEnviar = "";
			Z2002EmpInfDatUltimo = (DateTime)(DateTime.MinValue);
		}

		protected void InitAll12250( )
		{
			A2000EmpInfTipo = 0;
			InitializeNonKey12250( ) ;
		}

		protected void StandaloneModalInsert12250( )
		{
		}

		/// <summary>
		/// Clears SolNomSoftware, status and date along with their Z values; getByPrimaryKey12292
		/// calls it both before copying a found row and after a miss.
		/// </summary>
		protected void InitializeNonKey12292( )
		{
			A2189SolNomSoftware = "";
			A2195EmpSolStatus = "";
			A2196EmpSolDtaInativacao = (DateTime)(DateTime.MinValue);
			Z2195EmpSolStatus = "";
			Z2196EmpSolDtaInativacao = (DateTime)(DateTime.MinValue);
		}

		/// <summary>
		/// Zeroes the sub-level key SolSequencial before the non-key reset; the other InitAll
		/// methods do the same with their own keys.
		/// </summary>
		protected void InitAll12292( )
		{
			A2188SolSequencial = 0;
			InitializeNonKey12292( ) ;
		}

		protected void StandaloneModalInsert12292( )
		{
		}

		/// <summary>
		/// The four mode tests compare Gx_mode with "INS", "DLT", "UPD" and "DSP" as whole strings,
		/// so any other value makes all four return false.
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

	}

}
