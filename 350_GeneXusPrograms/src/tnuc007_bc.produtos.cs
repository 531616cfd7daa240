/*
 * Loads, validates and writes one product row of a company together with its nested history rows,
 * working on the in-memory business component passed in through bcTNUC007. Insert, update and
 * delete each run the same gated chain: validation, an optimistic concurrency check, empty rule
 * hooks, the database write, and then the nested history level. Every step checks the shared
 * AnyError flag and is skipped once a step has set it to 1, so the first failure stops the rest.
 * Current values live in the A fields and the values last read from the database live in the Z
 * fields. The concurrency check compares the Z fields with a fresh read, so they must be filled by
 * a load before any update or delete.
 */
using System;
using System.Collections.Generic;
using GeneXus.Application;
using GeneXus.Controls;
using GeneXus.Http;
using GeneXus.Metadata;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	public partial class tnuc007_bc : GXHttpHandler, IGxSilentTrn
	{
		/// <summary>
		/// Range-checks the product row's attributes, adding one OutOfRange message per failing
		/// field and setting AnyError instead of stopping at the first failure. Gx_BScreen is
		/// raised to 1 around standaloneModal0724 so its mode-dependent steps can tell they run
		/// inside validation rather than on screen input.
		/// </summary>
		protected void CheckExtendedTable0724( )
		{
			nIsDirty_24 = 0;
			Gx_BScreen = 1;
			standaloneModal0724( ) ;
			Gx_BScreen = 0;
			// Only 1, 2 and 3 are accepted; for example a value of 4 adds the message and sets
			// AnyError to 1.
			if ( ! ( ( A451EmpAmbiente == 1 ) || ( A451EmpAmbiente == 2 ) || ( A451EmpAmbiente == 3 ) ) )
			{
				GX_msglist.addItem("Campo Ambiente da licença fuera de rango", "OutOfRange", 1, "");
				AnyError = 1;
			}
			// Accepts "S", "N" or a value that is empty after trimming trailing blanks, so a field
			// of only spaces passes.
			if ( ! ( ( StringUtil.StrCmp(A1438EmpWLAtivo, "S") == 0 ) || ( StringUtil.StrCmp(A1438EmpWLAtivo, "N") == 0 ) || String.IsNullOrEmpty(StringUtil.RTrim( A1438EmpWLAtivo)) ) )
			{
				GX_msglist.addItem("Campo //DEPRECATED fuera de rango", "OutOfRange", 1, "");
				AnyError = 1;
			}
			// DateTime.MinValue counts as an empty date and passes. Any other value must fall on
			// or after 1753-01-01 00:00:00, so 1752-12-31 fails. The two dates below use the same
			// rule.
			if ( ! ( (DateTime.MinValue==A1549EmpDatSolLicenca) || ( A1549EmpDatSolLicenca >= context.localUtil.YMDHMSToT( 1753, 1, 1, 0, 0, 0)) ) )
			{
				GX_msglist.addItem("Campo Emp Dat Sol Licenca fuera de rango", "OutOfRange", 1, "");
				AnyError = 1;
			}
			if ( ! ( (DateTime.MinValue==A2111EmpDatAtivacaoLic) || ( A2111EmpDatAtivacaoLic >= context.localUtil.YMDHMSToT( 1753, 1, 1, 0, 0, 0)) ) )
			{
				GX_msglist.addItem("Campo Data da ultima ativacao da empresa para licenciamiento fuera de rango", "OutOfRange", 1, "");
				AnyError = 1;
			}
			if ( ! ( (DateTime.MinValue==A2112EmpDatInativacaoLic) || ( A2112EmpDatInativacaoLic >= context.localUtil.YMDHMSToT( 1753, 1, 1, 0, 0, 0)) ) )
			{
				GX_msglist.addItem("Campo Data da ultima inativacao da empresa para licenciamiento fuera de rango", "OutOfRange", 1, "");
				AnyError = 1;
			}
		}

		protected void CloseExtendedTableCursors0724( )
		{
		}

		protected void enableDisable0724( )
		{
		}

		/// <summary>
		/// Only tests whether the key formed by the company and product codes exists, setting
		/// RcdFound24 to 1 or 0. It copies no column values, unlike getByPrimaryKey0724.
		/// </summary>
		protected void GetKey0724( )
		{
			pr_default.execute(55, new Object[] {n1EmpCodigo, A1EmpCodigo, A169ProCodigo});
			if ( (pr_default.getStatus(55) != 101) )
			{
				RcdFound24 = 1;
			}
			else
			{
				RcdFound24 = 0;
			}
			pr_default.close(55);
		}

		/// <summary>
		/// Reads the product row by its full key and copies every column into the A fields.
		/// </summary>
		protected void getByPrimaryKey0724( )
		{
			/* Using cursor BC00075 */
			pr_default.execute(3, new Object[] {n1EmpCodigo, A1EmpCodigo, A169ProCodigo});
			// Any status other than 101 is treated as a row found. On 101 the non-key fields are
			// reset and RcdFound24 becomes 0.
			if ( (pr_default.getStatus(3) != 101) )
			{
				ZM0724( 114) ;
				RcdFound24 = 1;
				InitializeNonKey0724( ) ;
				A169ProCodigo = BC00075_A169ProCodigo[0];
				A2156EmpLicMigradaInHouse = BC00075_A2156EmpLicMigradaInHouse[0];
				A1580EmpModComercial = BC00075_A1580EmpModComercial[0];
				n1580EmpModComercial = BC00075_n1580EmpModComercial[0];
				A1438EmpWLAtivo = BC00075_A1438EmpWLAtivo[0];
				n1438EmpWLAtivo = BC00075_n1438EmpWLAtivo[0];
				A170EmpChvCript = BC00075_A170EmpChvCript[0];
				A455EmpChvLicenca = BC00075_A455EmpChvLicenca[0];
				n455EmpChvLicenca = BC00075_n455EmpChvLicenca[0];
				A171EmpDadRelevantes = BC00075_A171EmpDadRelevantes[0];
				A172EmpLic = BC00075_A172EmpLic[0];
				A451EmpAmbiente = BC00075_A451EmpAmbiente[0];
				A508EmpChaveParceiro = BC00075_A508EmpChaveParceiro[0];
				A1435EmpStatusLicenca = BC00075_A1435EmpStatusLicenca[0];
				A1549EmpDatSolLicenca = BC00075_A1549EmpDatSolLicenca[0];
				n1549EmpDatSolLicenca = BC00075_n1549EmpDatSolLicenca[0];
				A2111EmpDatAtivacaoLic = BC00075_A2111EmpDatAtivacaoLic[0];
				n2111EmpDatAtivacaoLic = BC00075_n2111EmpDatAtivacaoLic[0];
				A2112EmpDatInativacaoLic = BC00075_A2112EmpDatInativacaoLic[0];
				n2112EmpDatInativacaoLic = BC00075_n2112EmpDatInativacaoLic[0];
				// The key is saved into the Z fields here so that later concurrency and history
				// steps compare against what was just read.
				Z1EmpCodigo = A1EmpCodigo;
				Z169ProCodigo = A169ProCodigo;
				// The mode is switched to display only while the defaults and the load run, then
				// restored, so the caller's INS or UPD mode is unchanged afterwards.
				sMode24 = Gx_mode;
				Gx_mode = "DSP";
				standaloneModal0724( ) ;
				Load0724( ) ;
				Gx_mode = sMode24;
			}
			else
			{
				RcdFound24 = 0;
				InitializeNonKey0724( ) ;
				sMode24 = Gx_mode;
				Gx_mode = "DSP";
				standaloneModal0724( ) ;
				Gx_mode = sMode24;
			}
			// Attributes are disabled only when the record is neither displayed nor being deleted.
			if ( ! ( IsDsp( ) || IsDlt( ) ) )
			{
				DisableAttributes0724( ) ;
			}
			pr_default.close(3);
		}

		/// <summary>
		/// Re-reads the stored row and compares it with the Z snapshot taken at load time. A status
		/// of 103 reports the record as locked, and a status of 101 (row gone) or any differing
		/// column reports it as changed by someone else. Either case sets AnyError.
		/// </summary>
		protected void CheckOptimisticConcurrency0724( )
		{
			// Skipped on insert because there is no earlier snapshot to compare against. The
			// cursor opened here is closed later by EndLevel0724, under the same condition.
			if ( ! IsIns( ) )
			{
				/* Using cursor BC00074 */
				pr_default.execute(2, new Object[] {n1EmpCodigo, A1EmpCodigo, A169ProCodigo});
				if ( (pr_default.getStatus(2) == 103) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"TNUC007Produtos"}), "RecordIsLocked", 1, "");
					AnyError = 1;
				}
				else
				{
					Gx_longc = false;
					// The comparisons are split across three conditions, but Gx_longc ends up true
					// if any compared column differs from its Z value.
					if ( (pr_default.getStatus(2) == 101) || ( Z2156EmpLicMigradaInHouse != BC00074_A2156EmpLicMigradaInHouse[0] ) || ( Z1580EmpModComercial != BC00074_A1580EmpModComercial[0] ) || ( StringUtil.StrCmp(Z1438EmpWLAtivo, BC00074_A1438EmpWLAtivo[0]) != 0 ) || ( StringUtil.StrCmp(Z170EmpChvCript, BC00074_A170EmpChvCript[0]) != 0 ) || ( StringUtil.StrCmp(Z455EmpChvLicenca, BC00074_A455EmpChvLicenca[0]) != 0 ) )
					{
						Gx_longc = true;
					}
					if ( ! Gx_longc && ( StringUtil.StrCmp(Z171EmpDadRelevantes, BC00074_A171EmpDadRelevantes[0]) != 0 ) || ( StringUtil.StrCmp(Z172EmpLic, BC00074_A172EmpLic[0]) != 0 ) || ( Z451EmpAmbiente != BC00074_A451EmpAmbiente[0] ) || ( StringUtil.StrCmp(Z508EmpChaveParceiro, BC00074_A508EmpChaveParceiro[0]) != 0 ) || ( StringUtil.StrCmp(Z1435EmpStatusLicenca, BC00074_A1435EmpStatusLicenca[0]) != 0 ) )
					{
						Gx_longc = true;
					}
					if ( ! Gx_longc && ( Z1549EmpDatSolLicenca != BC00074_A1549EmpDatSolLicenca[0] ) || ( Z2111EmpDatAtivacaoLic != BC00074_A2111EmpDatAtivacaoLic[0] ) || ( Z2112EmpDatInativacaoLic != BC00074_A2112EmpDatInativacaoLic[0] ) )
					{
						Gx_longc = true;
					}
					if ( Gx_longc )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"TNUC007Produtos"}), "RecordWasChanged", 1, "");
						AnyError = 1;
					}
				}
			}
		}

		/// <summary>
		/// Runs validation, the concurrency check and the rule hooks before the insert cursor
		/// executes. The nested history level runs only when everything before it succeeded.
		/// </summary>
		protected void Insert0724( )
		{
			BeforeValidate0724( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable0724( ) ;
			}
			if ( AnyError == 0 )
			{
				// Copies the current values into the Z snapshot before the concurrency check runs.
				ZM0724( 0) ;
				CheckOptimisticConcurrency0724( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm0724( ) ;
					if ( AnyError == 0 )
					{
						BeforeInsert0724( ) ;
						if ( AnyError == 0 )
						{
							// Each nullable column is sent with its paired n flag placed just
							// before its value, in the parameter order this cursor uses.
							pr_default.execute(56, new Object[] {n1EmpCodigo, A1EmpCodigo, A169ProCodigo, A2156EmpLicMigradaInHouse, n1580EmpModComercial, A1580EmpModComercial, n1438EmpWLAtivo, A1438EmpWLAtivo, A170EmpChvCript, n455EmpChvLicenca, A455EmpChvLicenca, A171EmpDadRelevantes, A172EmpLic, A451EmpAmbiente, A508EmpChaveParceiro, A1435EmpStatusLicenca, n1549EmpDatSolLicenca, A1549EmpDatSolLicenca, n2111EmpDatAtivacaoLic, A2111EmpDatAtivacaoLic, n2112EmpDatInativacaoLic, A2112EmpDatInativacaoLic});
							pr_default.close(56);
							// The table is marked as updated in the smart cache right after the
							// write, whatever its outcome.
							dsDefault.SmartCacheProvider.SetUpdated("TNUC007Produtos") ;
							// A status of 1 after the insert is reported as a duplicate primary
							// key.
							if ( (pr_default.getStatus(56) == 1) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
								AnyError = 1;
							}
							if ( AnyError == 0 )
							{
								if ( AnyError == 0 )
								{
									ProcessLevel0724( ) ;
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
					// When the concurrency check fails, the row is reloaded so the component
					// reflects the stored data.
					Load0724( ) ;
				}
				// EndLevel0724 runs on both paths, so the concurrency cursor is closed and
				// navigation is cleared whenever AnyError is set.
				EndLevel0724( ) ;
			}
			CloseExtendedTableCursors0724( ) ;
		}

		/// <summary>
		/// Follows the same chain as Insert0724 but uses the update cursor. After a successful
		/// nested pass it reloads the row so the A and Z fields match the database.
		/// </summary>
		protected void Update0724( )
		{
			BeforeValidate0724( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable0724( ) ;
			}
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency0724( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm0724( ) ;
					if ( AnyError == 0 )
					{
						BeforeUpdate0724( ) ;
						if ( AnyError == 0 )
						{
							// The key columns come last in this parameter list, unlike the insert,
							// where they come first.
							pr_default.execute(57, new Object[] {A2156EmpLicMigradaInHouse, n1580EmpModComercial, A1580EmpModComercial, n1438EmpWLAtivo, A1438EmpWLAtivo, A170EmpChvCript, n455EmpChvLicenca, A455EmpChvLicenca, A171EmpDadRelevantes, A172EmpLic, A451EmpAmbiente, A508EmpChaveParceiro, A1435EmpStatusLicenca, n1549EmpDatSolLicenca, A1549EmpDatSolLicenca, n2111EmpDatAtivacaoLic, A2111EmpDatAtivacaoLic, n2112EmpDatInativacaoLic, A2112EmpDatInativacaoLic, n1EmpCodigo, A1EmpCodigo, A169ProCodigo});
							pr_default.close(57);
							dsDefault.SmartCacheProvider.SetUpdated("TNUC007Produtos") ;
							// Status 103 here means the row could not be locked for the update.
							if ( (pr_default.getStatus(57) == 103) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"TNUC007Produtos"}), "RecordIsLocked", 1, "");
								AnyError = 1;
							}
							DeferredUpdate0724( ) ;
							if ( AnyError == 0 )
							{
								if ( AnyError == 0 )
								{
									ProcessLevel0724( ) ;
									if ( AnyError == 0 )
									{
										// Reloading refreshes the Z snapshot, so a following
										// update compares against the values just written.
										getByPrimaryKey0724( ) ;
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
				EndLevel0724( ) ;
			}
			CloseExtendedTableCursors0724( ) ;
		}

		protected void DeferredUpdate0724( )
		{
		}

		/// <summary>
		/// Deletes the product's history rows first and the product row afterwards, in that order.
		/// No extended-table validation runs for a delete.
		/// </summary>
		protected void Delete0724( )
		{
			Gx_mode = "DLT";
			BeforeValidate0724( ) ;
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency0724( ) ;
			}
			if ( AnyError == 0 )
			{
				OnDeleteControls0724( ) ;
				AfterConfirm0724( ) ;
				if ( AnyError == 0 )
				{
					BeforeDelete0724( ) ;
					if ( AnyError == 0 )
					{
						/* Making a scan using the primary key to delete related records */
						ScanKeyStart07210( ) ;
						// Each history row found by the key scan is loaded and then deleted before
						// the scan moves to the next one.
						while ( RcdFound210 != 0 )
						{
							getByPrimaryKey07210( ) ;
							Delete07210( ) ;
							ScanKeyNext07210( ) ;
						}
						ScanKeyEnd07210( ) ;
						if ( AnyError == 0 )
						{
							// The parent row is removed only if deleting every history row left
							// AnyError at 0.
							pr_default.execute(58, new Object[] {n1EmpCodigo, A1EmpCodigo, A169ProCodigo});
							pr_default.close(58);
							dsDefault.SmartCacheProvider.SetUpdated("TNUC007Produtos") ;
							if ( AnyError != 0 )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
								AnyError = 1;
							}
						}
					}
				}
			}
			// EndLevel0724 is run in DLT mode, and the mode held before that call is restored
			// afterwards.
			sMode24 = Gx_mode;
			Gx_mode = "DLT";
			EndLevel0724( ) ;
			Gx_mode = sMode24;
		}

		protected void OnDeleteControls0724( )
		{
			standaloneModal0724( ) ;
		}

		/// <summary>
		/// Makes two passes over the Historico collection of the product at position nGXsfl_24_idx.
		/// The first pass writes each row to the database; the second pass, which runs only without
		/// errors, syncs the collection with the stored data. The row counters and flags are reset
		/// at the end.
		/// </summary>
		protected void ProcessNestedLevel07210( )
		{
			nGXsfl_210_idx = 0;
			while ( nGXsfl_210_idx < ((System.Collections.Generic.List<SdtTNUC007_Produtos_Historico>)((SdtTNUC007_Produtos)((GeneXus.Utils.GXBaseCollection<SdtTNUC007_Produtos>)(bcTNUC007.gxTpr_Produtos)).Item(nGXsfl_24_idx)).gxTpr_Historico).Count )
			{
				ReadRow07210( ) ;
				// A row that carries no mode is treated as an insert if it was not found in the
				// database, and as an update otherwise.
				if ( String.IsNullOrEmpty(StringUtil.RTrim( Gx_mode)) )
				{
					if ( RcdFound210 == 0 )
					{
						Gx_mode = "INS";
					}
					else
					{
						Gx_mode = "UPD";
					}
				}
				// An insert row that was never modified (nIsMod_210 is 0) is skipped, so blank new
				// rows are not written.
				if ( ! IsIns( ) || ( nIsMod_210 != 0 ) )
				{
					standaloneNotModal07210( ) ;
					if ( IsIns( ) )
					{
						Gx_mode = "INS";
						Insert07210( ) ;
					}
					else
					{
						if ( IsDlt( ) )
						{
							Gx_mode = "DLT";
							Delete07210( ) ;
						}
						else
						{
							Gx_mode = "UPD";
							Update07210( ) ;
						}
					}
				}
				// Key values are copied back into the collection row after every row, whether or
				// not that row was written.
				KeyVarsToRow210( ((SdtTNUC007_Produtos_Historico)((GeneXus.Utils.GXBaseCollection<SdtTNUC007_Produtos_Historico>)((SdtTNUC007_Produtos)((GeneXus.Utils.GXBaseCollection<SdtTNUC007_Produtos>)(bcTNUC007.gxTpr_Produtos)).Item(nGXsfl_24_idx)).gxTpr_Historico).Item(nGXsfl_210_idx))) ;
			}
			// Rows in DLT mode are removed from the collection, and the rest are re-read from the
			// database and their values copied into the row.
			if ( AnyError == 0 )
			{
				/* Batch update SDT rows */
				nGXsfl_210_idx = 0;
				while ( nGXsfl_210_idx < ((System.Collections.Generic.List<SdtTNUC007_Produtos_Historico>)((SdtTNUC007_Produtos)((GeneXus.Utils.GXBaseCollection<SdtTNUC007_Produtos>)(bcTNUC007.gxTpr_Produtos)).Item(nGXsfl_24_idx)).gxTpr_Historico).Count )
				{
					ReadRow07210( ) ;
					if ( String.IsNullOrEmpty(StringUtil.RTrim( Gx_mode)) )
					{
						if ( RcdFound210 == 0 )
						{
							Gx_mode = "INS";
						}
						else
						{
							Gx_mode = "UPD";
						}
					}
					/* Delete caused by: Drop Row */
					if ( IsDlt( ) )
					{
						((GeneXus.Utils.GXBaseCollection<SdtTNUC007_Produtos_Historico>)((SdtTNUC007_Produtos)((GeneXus.Utils.GXBaseCollection<SdtTNUC007_Produtos>)(bcTNUC007.gxTpr_Produtos)).Item(nGXsfl_24_idx)).gxTpr_Historico).RemoveElement(nGXsfl_210_idx);
						// Removing the element shifts later rows down one slot. Stepping the index
						// back keeps the row that moved into this slot from being skipped.
						nGXsfl_210_idx = (int)(nGXsfl_210_idx-1);
					}
					else
					{
						Gx_mode = "UPD";
						getByPrimaryKey07210( ) ;
						/* Update SDT row */
						VarsToRow210( ((SdtTNUC007_Produtos_Historico)((GeneXus.Utils.GXBaseCollection<SdtTNUC007_Produtos_Historico>)((SdtTNUC007_Produtos)((GeneXus.Utils.GXBaseCollection<SdtTNUC007_Produtos>)(bcTNUC007.gxTpr_Produtos)).Item(nGXsfl_24_idx)).gxTpr_Historico).Item(nGXsfl_210_idx))) ;
					}
				}
			}
			// Clears the history fields and flags so the next product processed starts with none
			// of this product's values.
			InitAll07210( ) ;
			nRcdExists_210 = 0;
			nIsMod_210 = 0;
			Gxremove210 = 0;
		}

		/// <summary>
		/// The nested loop overwrites Gx_mode for each history row, so the parent's mode is saved
		/// before it and restored after it.
		/// </summary>
		protected void ProcessLevel0724( )
		{
			/* Save parent mode. */
			sMode24 = Gx_mode;
			ProcessNestedLevel07210( ) ;
			/* Restore parent mode. */
			Gx_mode = sMode24;
		}

		/// <summary>
		/// Closes the concurrency cursor, which only a non-insert opens. On any error it also
		/// clears the pending redirect location and user return code.
		/// </summary>
		protected void EndLevel0724( )
		{
			if ( ! IsIns( ) )
			{
				pr_default.close(2);
			}
			if ( AnyError != 0 )
			{
				context.wjLoc = "";
				context.nUserReturn = 0;
			}
		}

		/// <summary>
		/// Starts a scan over all product rows of the current company; only the company code is
		/// passed, not the product code. The first row, if any, is copied into the A fields.
		/// </summary>
		public void ScanKeyStart0724( )
		{
			/* Using cursor BC000761 */
			pr_default.execute(59, new Object[] {n1EmpCodigo, A1EmpCodigo});
			// RcdFound24 is cleared first so that it stays 0 when the scan finds no row.
			RcdFound24 = 0;
			if ( (pr_default.getStatus(59) != 101) )
			{
				RcdFound24 = 1;
				A169ProCodigo = BC000761_A169ProCodigo[0];
				A2156EmpLicMigradaInHouse = BC000761_A2156EmpLicMigradaInHouse[0];
				A1580EmpModComercial = BC000761_A1580EmpModComercial[0];
				n1580EmpModComercial = BC000761_n1580EmpModComercial[0];
				A1438EmpWLAtivo = BC000761_A1438EmpWLAtivo[0];
				n1438EmpWLAtivo = BC000761_n1438EmpWLAtivo[0];
				A170EmpChvCript = BC000761_A170EmpChvCript[0];
				A455EmpChvLicenca = BC000761_A455EmpChvLicenca[0];
				n455EmpChvLicenca = BC000761_n455EmpChvLicenca[0];
				A171EmpDadRelevantes = BC000761_A171EmpDadRelevantes[0];
				A172EmpLic = BC000761_A172EmpLic[0];
				A451EmpAmbiente = BC000761_A451EmpAmbiente[0];
				A508EmpChaveParceiro = BC000761_A508EmpChaveParceiro[0];
				A1435EmpStatusLicenca = BC000761_A1435EmpStatusLicenca[0];
				A1549EmpDatSolLicenca = BC000761_A1549EmpDatSolLicenca[0];
				n1549EmpDatSolLicenca = BC000761_n1549EmpDatSolLicenca[0];
				A2111EmpDatAtivacaoLic = BC000761_A2111EmpDatAtivacaoLic[0];
				n2111EmpDatAtivacaoLic = BC000761_n2111EmpDatAtivacaoLic[0];
				A2112EmpDatInativacaoLic = BC000761_A2112EmpDatInativacaoLic[0];
				n2112EmpDatInativacaoLic = BC000761_n2112EmpDatInativacaoLic[0];
			}
		}

		/// <summary>
		/// Advances the scan and reloads the fields. The reset to 0 makes RcdFound24 report the end
		/// of the scan once no more rows come back.
		/// </summary>
		protected void ScanKeyNext0724( )
		{
			pr_default.readNext(59);
			RcdFound24 = 0;
			ScanKeyLoad0724( ) ;
		}

		/// <summary>
		/// Copies the current scan row into the A fields while temporarily in display mode, then
		/// restores the caller's mode.
		/// </summary>
		protected void ScanKeyLoad0724( )
		{
			sMode24 = Gx_mode;
			Gx_mode = "DSP";
			if ( (pr_default.getStatus(59) != 101) )
			{
				RcdFound24 = 1;
				A169ProCodigo = BC000761_A169ProCodigo[0];
				A2156EmpLicMigradaInHouse = BC000761_A2156EmpLicMigradaInHouse[0];
				A1580EmpModComercial = BC000761_A1580EmpModComercial[0];
				n1580EmpModComercial = BC000761_n1580EmpModComercial[0];
				A1438EmpWLAtivo = BC000761_A1438EmpWLAtivo[0];
				n1438EmpWLAtivo = BC000761_n1438EmpWLAtivo[0];
				A170EmpChvCript = BC000761_A170EmpChvCript[0];
				A455EmpChvLicenca = BC000761_A455EmpChvLicenca[0];
				n455EmpChvLicenca = BC000761_n455EmpChvLicenca[0];
				A171EmpDadRelevantes = BC000761_A171EmpDadRelevantes[0];
				A172EmpLic = BC000761_A172EmpLic[0];
				A451EmpAmbiente = BC000761_A451EmpAmbiente[0];
				A508EmpChaveParceiro = BC000761_A508EmpChaveParceiro[0];
				A1435EmpStatusLicenca = BC000761_A1435EmpStatusLicenca[0];
				A1549EmpDatSolLicenca = BC000761_A1549EmpDatSolLicenca[0];
				n1549EmpDatSolLicenca = BC000761_n1549EmpDatSolLicenca[0];
				A2111EmpDatAtivacaoLic = BC000761_A2111EmpDatAtivacaoLic[0];
				n2111EmpDatAtivacaoLic = BC000761_n2111EmpDatAtivacaoLic[0];
				A2112EmpDatInativacaoLic = BC000761_A2112EmpDatInativacaoLic[0];
				n2112EmpDatInativacaoLic = BC000761_n2112EmpDatInativacaoLic[0];
			}
			Gx_mode = sMode24;
		}

		/// <summary>
		/// Closes the scan cursor. It must follow ScanKeyStart0724 once the caller stops iterating.
		/// </summary>
		protected void ScanKeyEnd0724( )
		{
			pr_default.close(59);
		}

		protected void AfterConfirm0724( )
		{
			/* After Confirm Rules */
		}

		protected void BeforeInsert0724( )
		{
			/* Before Insert Rules */
		}

		protected void BeforeUpdate0724( )
		{
			/* Before Update Rules */
		}

		protected void BeforeDelete0724( )
		{
			/* Before Delete Rules */
		}

		protected void BeforeComplete0724( )
		{
			/* Before Complete Rules */
		}

		protected void BeforeValidate0724( )
		{
			/* Before Validate Rules */
		}

		protected void DisableAttributes0724( )
		{
		}

		/// <summary>
		/// Fills the Z snapshot of a history row. A code of 115 or 0 copies only the non-key
		/// columns, while -115 also copies the three key parts; Load07210 uses -115 right after
		/// reading the row.
		/// </summary>
		protected void ZM07210( short GX_JID )
		{
			if ( ( GX_JID == 115 ) || ( GX_JID == 0 ) )
			{
				Z1665EmpHistSucStatus = A1665EmpHistSucStatus;
				Z1659EmpHistUsrCodigo = A1659EmpHistUsrCodigo;
				Z1661EmpHistAcao = A1661EmpHistAcao;
				Z1662EmpHistDataHora = A1662EmpHistDataHora;
				Z1663EmpHistChaveParceiro = A1663EmpHistChaveParceiro;
				Z1664EmpHistModComercial = A1664EmpHistModComercial;
				Z1666EmpHistAmbiente = A1666EmpHistAmbiente;
				Z1667EmpHistStatusLicenca = A1667EmpHistStatusLicenca;
			}
			if ( GX_JID == -115 )
			{
				Z1EmpCodigo = A1EmpCodigo;
				Z169ProCodigo = A169ProCodigo;
				Z1658EmpHistSeq = A1658EmpHistSeq;
				Z1665EmpHistSucStatus = A1665EmpHistSucStatus;
				Z1659EmpHistUsrCodigo = A1659EmpHistUsrCodigo;
				Z1661EmpHistAcao = A1661EmpHistAcao;
				Z1662EmpHistDataHora = A1662EmpHistDataHora;
				Z1663EmpHistChaveParceiro = A1663EmpHistChaveParceiro;
				Z1664EmpHistModComercial = A1664EmpHistModComercial;
				Z1666EmpHistAmbiente = A1666EmpHistAmbiente;
				Z1667EmpHistStatusLicenca = A1667EmpHistStatusLicenca;
			}
		}

		protected void standaloneNotModal07210( )
		{
		}

		/// <summary>
		/// On insert, a success status of 0 is defaulted to 1, but only outside validation
		/// (Gx_BScreen 0).
		/// </summary>
		protected void standaloneModal07210( )
		{
			// Because CheckExtendedTable07210 sets Gx_BScreen to 1 before calling this, a new row
			// still holding status 0 is not defaulted during validation. It then fails the 1 to 3
			// range check there.
			if ( IsIns( )  && (0==A1665EmpHistSucStatus) && ( Gx_BScreen == 0 ) )
			{
				A1665EmpHistSucStatus = 1;
			}
		}

		/// <summary>
		/// Reads one history row by company, product and sequence. It sets RcdFound210 only when
		/// the row is found and leaves the flag unchanged otherwise.
		/// </summary>
		protected void Load07210( )
		{
			/* Using cursor BC000762 */
			pr_default.execute(60, new Object[] {n1EmpCodigo, A1EmpCodigo, A169ProCodigo, A1658EmpHistSeq});
			if ( (pr_default.getStatus(60) != 101) )
			{
				RcdFound210 = 1;
				A1665EmpHistSucStatus = BC000762_A1665EmpHistSucStatus[0];
				A1659EmpHistUsrCodigo = BC000762_A1659EmpHistUsrCodigo[0];
				n1659EmpHistUsrCodigo = BC000762_n1659EmpHistUsrCodigo[0];
				A1661EmpHistAcao = BC000762_A1661EmpHistAcao[0];
				A1662EmpHistDataHora = BC000762_A1662EmpHistDataHora[0];
				A1663EmpHistChaveParceiro = BC000762_A1663EmpHistChaveParceiro[0];
				A1664EmpHistModComercial = BC000762_A1664EmpHistModComercial[0];
				A1666EmpHistAmbiente = BC000762_A1666EmpHistAmbiente[0];
				A1667EmpHistStatusLicenca = BC000762_A1667EmpHistStatusLicenca[0];
				// The snapshot is taken after all columns are copied so that it matches the row
				// just read.
				ZM07210( -115) ;
			}
			pr_default.close(60);
			OnLoadActions07210( ) ;
		}

		protected void OnLoadActions07210( )
		{
		}

		/// <summary>
		/// Validates a history row. The action must be 1 to 10, the success status and environment
		/// must be 1 to 3, the license status must be one of 0, 2, 3 or 6, and the date must be
		/// empty or on or after 1753-01-01.
		/// </summary>
		protected void CheckExtendedTable07210( )
		{
			nIsDirty_210 = 0;
			Gx_BScreen = 1;
			standaloneModal07210( ) ;
			Gx_BScreen = 0;
			if ( ! ( ( A1661EmpHistAcao == 1 ) || ( A1661EmpHistAcao == 2 ) || ( A1661EmpHistAcao == 3 ) || ( A1661EmpHistAcao == 4 ) || ( A1661EmpHistAcao == 5 ) || ( A1661EmpHistAcao == 6 ) || ( A1661EmpHistAcao == 7 ) || ( A1661EmpHistAcao == 8 ) || ( A1661EmpHistAcao == 9 ) || ( A1661EmpHistAcao == 10 ) ) )
			{
				GX_msglist.addItem("Campo Emp Hist Acao fuera de rango", "OutOfRange", 1, "");
				AnyError = 1;
			}
			if ( ! ( (DateTime.MinValue==A1662EmpHistDataHora) || ( A1662EmpHistDataHora >= context.localUtil.YMDHMSToT( 1753, 1, 1, 0, 0, 0)) ) )
			{
				GX_msglist.addItem("Campo Emp Hist Data Hora fuera de rango", "OutOfRange", 1, "");
				AnyError = 1;
			}
			if ( ! ( ( A1665EmpHistSucStatus == 1 ) || ( A1665EmpHistSucStatus == 2 ) || ( A1665EmpHistSucStatus == 3 ) ) )
			{
				GX_msglist.addItem("Campo Emp Hist Suc Status fuera de rango", "OutOfRange", 1, "");
				AnyError = 1;
			}
			if ( ! ( ( A1666EmpHistAmbiente == 1 ) || ( A1666EmpHistAmbiente == 2 ) || ( A1666EmpHistAmbiente == 3 ) ) )
			{
				GX_msglist.addItem("Campo Emp Hist Ambiente fuera de rango", "OutOfRange", 1, "");
				AnyError = 1;
			}
			// The accepted license status values are not contiguous; for example 1 or 4 fails and
			// sets AnyError.
			if ( ! ( ( A1667EmpHistStatusLicenca == 0 ) || ( A1667EmpHistStatusLicenca == 2 ) || ( A1667EmpHistStatusLicenca == 6 ) || ( A1667EmpHistStatusLicenca == 3 ) ) )
			{
				GX_msglist.addItem("Campo Emp Hist Status Licenca fuera de rango", "OutOfRange", 1, "");
				AnyError = 1;
			}
		}

		protected void CloseExtendedTableCursors07210( )
		{
		}

		protected void enableDisable07210( )
		{
		}

		/// <summary>
		/// Existence check for a history row by its four key parts, setting RcdFound210 without
		/// loading any columns.
		/// </summary>
		protected void GetKey07210( )
		{
			pr_default.execute(61, new Object[] {n1EmpCodigo, A1EmpCodigo, A169ProCodigo, A1658EmpHistSeq});
			if ( (pr_default.getStatus(61) != 101) )
			{
				RcdFound210 = 1;
			}
			else
			{
				RcdFound210 = 0;
			}
			pr_default.close(61);
		}
	}

}
