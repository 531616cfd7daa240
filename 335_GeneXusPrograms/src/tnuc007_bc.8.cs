/*
 * Saves one company-product row and the history rows nested under it, working on the in-memory
 * component bcTNUC007 rather than on a screen. Insert0724, Update0724 and Delete0724 each run a
 * fixed chain: rule hooks, range checks, an optimistic-concurrency comparison against the Z
 * snapshot, the write through a numbered pr_default cursor, ProcessLevel0724 for the history
 * collection, and EndLevel0724 for cleanup. Every step reads and sets the shared AnyError flag,
 * and later steps are skipped once it is nonzero. Gx_mode is saved and restored around steps that
 * need a different mode. A fields hold working values, Z fields the values last read, and n fields
 * travel beside the values they pair with.
 */
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Cryptography;
using System;
using System.Xml.Serialization;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.WebControls;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Encryption;
using GeneXus.Programs;
using GeneXus.Storage;
namespace GeneXus.Programs
{
	public partial class tnuc007_bc : GXHttpHandler, IGxSilentTrn
	{
		/// <summary>
		/// Reads the parent row by company and product key through cursor 3 and fills the A fields.
		/// Status 101 is treated as no row, which sets RcdFound24 to 0 and clears the non-key
		/// fields. Gx_mode is forced to DSP only while standaloneModal0724 and Load0724 run, so the
		/// caller's mode survives.
		/// </summary>
		protected void getByPrimaryKey0724( )
		{
			/* Using cursor BC00075 */
			pr_default.execute(3, new Object[] {n1EmpCodigo, A1EmpCodigo, A169ProCodigo});
			if ( (pr_default.getStatus(3) != 101) )
			{
				// Snapshots the current values into the Z fields before they are overwritten by
				// the row just read.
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
				// The key snapshot is set from the key just used, so a later concurrency check
				// compares against this same record.
				Z1EmpCodigo = A1EmpCodigo;
				Z169ProCodigo = A169ProCodigo;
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
			// Display and delete modes lock the fields so the loaded values cannot be edited.
			if ( IsDsp() || IsDlt() )
			{
				DisableAttributes0724( ) ;
			}
			// The cursor is closed on both paths, so a second call reopens it cleanly.
			pr_default.close(3);
		}

		/// <summary>
		/// Skipped for inserts because there is no stored row to compare against. Otherwise it
		/// re-reads the row through cursor 2, which EndLevel0724 closes later. Status 103 is
		/// reported as a lock. A missing row (101), or any field whose Z value differs from the
		/// stored one, is reported as changed by someone else. Strings are compared with StrCmp and
		/// numbers and dates with !=.
		/// </summary>
		protected void CheckOptimisticConcurrency0724( )
		{
			if ( ! IsIns( ) )
			{
				/* Using cursor BC00074 */
				pr_default.execute(2, new Object[] {n1EmpCodigo, A1EmpCodigo, A169ProCodigo});
				if ( (pr_default.getStatus(2) == 103) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_lock", new   Object[]  {"TNUC007Produtos"}), "RecordIsLocked", 1, "");
					AnyError = 1;
					return  ;
				}
				// For example, if Z1435EmpStatusLicenca was read as one value and another session
				// has since stored a different one, StrCmp returns nonzero and the update is
				// refused.
				if ( (pr_default.getStatus(2) == 101) || ( Z2156EmpLicMigradaInHouse != BC00074_A2156EmpLicMigradaInHouse[0] ) || ( Z1580EmpModComercial != BC00074_A1580EmpModComercial[0] ) || ( StringUtil.StrCmp(Z1438EmpWLAtivo, BC00074_A1438EmpWLAtivo[0]) != 0 ) || ( StringUtil.StrCmp(Z170EmpChvCript, BC00074_A170EmpChvCript[0]) != 0 ) || ( StringUtil.StrCmp(Z455EmpChvLicenca, BC00074_A455EmpChvLicenca[0]) != 0 ) || ( StringUtil.StrCmp(Z171EmpDadRelevantes, BC00074_A171EmpDadRelevantes[0]) != 0 ) || ( StringUtil.StrCmp(Z172EmpLic, BC00074_A172EmpLic[0]) != 0 ) || ( Z451EmpAmbiente != BC00074_A451EmpAmbiente[0] ) || ( StringUtil.StrCmp(Z508EmpChaveParceiro, BC00074_A508EmpChaveParceiro[0]) != 0 ) || ( StringUtil.StrCmp(Z1435EmpStatusLicenca, BC00074_A1435EmpStatusLicenca[0]) != 0 ) || ( Z1549EmpDatSolLicenca != BC00074_A1549EmpDatSolLicenca[0] ) || ( Z2111EmpDatAtivacaoLic != BC00074_A2111EmpDatAtivacaoLic[0] ) || ( Z2112EmpDatInativacaoLic != BC00074_A2112EmpDatInativacaoLic[0] ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   Object[]  {"TNUC007Produtos"}), "RecordWasChanged", 1, "");
					AnyError = 1;
					return  ;
				}
			}
		}

		/// <summary>
		/// Each stage runs only while AnyError is still 0, so the first failing check stops the
		/// insert. EndLevel0724 and CloseExtendedTableCursors0724 still run on failure.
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
				// Copies the validated values into the Z snapshot before writing.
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
							/* Using cursor BC000758 */
							pr_default.execute(56, new Object[] {n1EmpCodigo, A1EmpCodigo, A169ProCodigo, A2156EmpLicMigradaInHouse, n1580EmpModComercial, A1580EmpModComercial, n1438EmpWLAtivo, A1438EmpWLAtivo, A170EmpChvCript, n455EmpChvLicenca, A455EmpChvLicenca, A171EmpDadRelevantes, A172EmpLic, A451EmpAmbiente, A508EmpChaveParceiro, A1435EmpStatusLicenca, n1549EmpDatSolLicenca, A1549EmpDatSolLicenca, n2111EmpDatAtivacaoLic, A2111EmpDatAtivacaoLic, n2112EmpDatInativacaoLic, A2112EmpDatInativacaoLic});
							pr_default.close(56);
							// Marks the table as changed in the smart cache so cached reads of it
							// are not reused after this write.
							dsDefault.SmartCacheProvider.SetUpdated("TNUC007Produtos");
							// Status 1 from the insert cursor is reported as a duplicate primary
							// key.
							if ( (pr_default.getStatus(56) == 1) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
								AnyError = 1;
							}
							else
							{
								if ( AnyError == 0 )
								{
									if ( AnyError == 0 )
									{
										// Only after the parent row exists are the nested history
										// rows written, since they carry the parent's key.
										ProcessLevel0724( ) ;
										if ( AnyError == 0 )
										{
										}
									}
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
					// On a concurrency failure the stored values are reloaded into the fields.
					Load0724( ) ;
				}
				EndLevel0724( ) ;
			}
			CloseExtendedTableCursors0724( ) ;
		}

		/// <summary>
		/// Follows the same order as Insert0724 but writes with cursor 57, whose parameters list
		/// the non-key columns first and the three key values last. It does not take a new Z
		/// snapshot before checking concurrency, so the comparison uses the values from the last
		/// read.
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
							/* Using cursor BC000759 */
							pr_default.execute(57, new Object[] {A2156EmpLicMigradaInHouse, n1580EmpModComercial, A1580EmpModComercial, n1438EmpWLAtivo, A1438EmpWLAtivo, A170EmpChvCript, n455EmpChvLicenca, A455EmpChvLicenca, A171EmpDadRelevantes, A172EmpLic, A451EmpAmbiente, A508EmpChaveParceiro, A1435EmpStatusLicenca, n1549EmpDatSolLicenca, A1549EmpDatSolLicenca, n2111EmpDatAtivacaoLic, A2111EmpDatAtivacaoLic, n2112EmpDatInativacaoLic, A2112EmpDatInativacaoLic, n1EmpCodigo, A1EmpCodigo, A169ProCodigo});
							pr_default.close(57);
							dsDefault.SmartCacheProvider.SetUpdated("TNUC007Produtos");
							// A lock reported by the update cursor sets AnyError, and the history
							// rows are then skipped.
							if ( (pr_default.getStatus(57) == 103) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_lock", new   Object[]  {"TNUC007Produtos"}), "RecordIsLocked", 1, "");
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
										// After the history rows are saved, the parent row is read
										// again so the fields and key snapshot match what is now
										// stored.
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
		/// Forces DLT mode first so the concurrency check and EndLevel0724 treat this as a delete.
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
				// Runs the modal defaults before the delete hooks.
				OnDeleteControls0724( ) ;
				AfterConfirm0724( ) ;
				if ( AnyError == 0 )
				{
					BeforeDelete0724( ) ;
					if ( AnyError == 0 )
					{
						// Every history row under this product is read and deleted one at a time
						// before the parent row. The loop runs until RcdFound210 reports no
						// further row.
						ScanKeyStart07210( ) ;
						while ( RcdFound210 != 0 )
						{
							getByPrimaryKey07210( ) ;
							Delete07210( ) ;
							ScanKeyNext07210( ) ;
						}
						ScanKeyEnd07210( ) ;
						if ( AnyError == 0 )
						{
							/* Using cursor BC000760 */
							pr_default.execute(58, new Object[] {n1EmpCodigo, A1EmpCodigo, A169ProCodigo});
							pr_default.close(58);
							dsDefault.SmartCacheProvider.SetUpdated("TNUC007Produtos");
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
			}
			// EndLevel0724 runs in DLT mode so it closes concurrency cursor 2, and the caller's
			// mode is then restored.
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
		/// Walks the history collection of the product item at nGXsfl_24_idx in two passes. The
		/// first pass writes each row to the database. The second pass runs only if no error
		/// occurred and brings the collection in line with the database: deleted rows are removed,
		/// and the rest are reloaded from their stored records.
		/// </summary>
		protected void ProcessNestedLevel07210( )
		{
			nGXsfl_210_idx = 0;
			while ( nGXsfl_210_idx < bcTNUC007.gxTpr_Produtos.Item(nGXsfl_24_idx).gxTpr_Historico.Count )
			{
				ReadRow07210( ) ;
				// An empty mode means the row did not state its action, so it becomes an insert
				// when no stored row exists and an update otherwise.
				if ( StringUtil.StrCmp(Gx_mode, "") == 0 )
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
				// A row marked for insert with nIsMod_210 at 0 is skipped, so untouched new rows
				// are never written.
				if ( ( StringUtil.StrCmp(Gx_mode, "INS") != 0 ) || ( nIsMod_210 != 0 ) )
				{
					standaloneNotModal07210( ) ;
					if ( IsIns( )  )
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
				// Writes the key fields back into the collection item, so a row keeps its key even
				// when it was not written.
				KeyVarsToRow210( bcTNUC007.gxTpr_Produtos.Item(nGXsfl_24_idx).gxTpr_Historico.Item(nGXsfl_210_idx)) ;
			}
			if ( AnyError == 0 )
			{
				/* Batch update SDT rows */
				nGXsfl_210_idx = 0;
				while ( nGXsfl_210_idx < bcTNUC007.gxTpr_Produtos.Item(nGXsfl_24_idx).gxTpr_Historico.Count )
				{
					ReadRow07210( ) ;
					if ( StringUtil.StrCmp(Gx_mode, "") == 0 )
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
					// Removing the element shifts the later rows down one place. Stepping the
					// index back by one keeps the next row from being skipped once the index moves
					// on.
					if ( IsDlt() )
					{
						bcTNUC007.gxTpr_Produtos.Item(nGXsfl_24_idx).gxTpr_Historico.RemoveElement(nGXsfl_210_idx);
						nGXsfl_210_idx = (int)(nGXsfl_210_idx-1);
					}
					else
					{
						Gx_mode = "UPD";
						getByPrimaryKey07210( ) ;
						// Each kept row is re-read by key and copied back into its item, so the
						// item matches the stored record.
						VarsToRow210( bcTNUC007.gxTpr_Produtos.Item(nGXsfl_24_idx).gxTpr_Historico.Item(nGXsfl_210_idx)) ;
					}
				}
			}
			InitAll07210( ) ;
			if ( AnyError != 0 )
			{
			}
			// The per-row flags are reset so the next product's history starts clean.
			nRcdExists_210 = 0;
			nIsMod_210 = 0;
			Gxremove210 = 0;
		}

		/// <summary>
		/// Saves the parent mode because the nested loop rewrites Gx_mode for each history row,
		/// then restores it.
		/// </summary>
		protected void ProcessLevel0724( )
		{
			/* Save parent mode. */
			sMode24 = Gx_mode;
			ProcessNestedLevel07210( ) ;
			if ( AnyError != 0 )
			{
			}
			/* Restore parent mode. */
			Gx_mode = sMode24;
		}

		/// <summary>
		/// Cursor 2 is opened only by the concurrency check, which does not run on inserts, so it
		/// is closed only outside insert mode. On error the pending redirect and user return code
		/// are cleared.
		/// </summary>
		protected void EndLevel0724( )
		{
			if ( ! IsIns( ) )
			{
				pr_default.close(2);
			}
			if ( AnyError == 0 )
			{
			}
			else
			{
				context.wjLoc = "";
				context.nUserReturn = (short)(0);
			}
		}

		/// <summary>
		/// Opens cursor 59, filtered by company code alone, to walk every product row of one
		/// company. The caller loops while RcdFound24 is 1, calls ScanKeyNext0724 for each further
		/// row, and must finish with ScanKeyEnd0724 to close the cursor.
		/// </summary>
		public void ScanKeyStart0724( )
		{
			/* Scan By routine */
			/* Using cursor BC000761 */
			pr_default.execute(59, new Object[] {n1EmpCodigo, A1EmpCodigo});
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
		/// Fetches the next row from the open scan cursor and resets RcdFound24, so the loop ends
		/// when ScanKeyLoad0724 sees status 101.
		/// </summary>
		protected void ScanKeyNext0724( )
		{
			/* Scan next routine */
			pr_default.readNext(59);
			RcdFound24 = 0;
			ScanKeyLoad0724( ) ;
		}

		/// <summary>
		/// Copies the current scan row into the A fields under a temporary DSP mode, then restores
		/// the caller's mode.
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

		protected void ScanKeyEnd0724( )
		{
			pr_default.close(59);
		}

		/// <summary>
		/// The rule hooks below are empty but keep their place in the insert, update and delete
		/// chains.
		/// </summary>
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
		/// Fills the history Z snapshot. Codes 115 and 0 copy only the non-key fields. Code -115
		/// also copies the three key fields and is used after a full load. Any other code copies
		/// nothing.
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
		/// On insert, a success status of 0 defaults to 1, but only when Gx_BScreen is 0.
		/// </summary>
		protected void standaloneModal07210( )
		{
			if ( IsIns( ) && ( A1665EmpHistSucStatus == 0 ) && ( Gx_BScreen == 0 ) )
			{
				A1665EmpHistSucStatus = 1;
			}
			if ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) && ( Gx_BScreen == 0 ) )
			{
			}
		}

		/// <summary>
		/// Reads one history row by its full key through cursor 60. When found, it takes a full
		/// snapshot with ZM07210(-115), so this read, rather than the earlier ZM07210(115) call in
		/// getByPrimaryKey07210, sets the compared values.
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
				ZM07210( -115) ;
			}
			pr_default.close(60);
			OnLoadActions07210( ) ;
		}

		protected void OnLoadActions07210( )
		{
		}

		/// <summary>
		/// Checks the history fields against fixed ranges. Each failure adds its own message, so
		/// one row can report several errors. Gx_BScreen is 1 during the standaloneModal07210 call
		/// here, so the success-status default is not applied. For example, a status of 0 is still
		/// 0 when checked and fails the 1 to 3 range.
		/// </summary>
		protected void CheckExtendedTable07210( )
		{
			nIsDirty_210 = 0;
			Gx_BScreen = 1;
			standaloneModal07210( ) ;
			Gx_BScreen = 0;
			// The action must be one of 1 through 10.
			if ( ! ( ( A1661EmpHistAcao == 1 ) || ( A1661EmpHistAcao == 2 ) || ( A1661EmpHistAcao == 3 ) || ( A1661EmpHistAcao == 4 ) || ( A1661EmpHistAcao == 5 ) || ( A1661EmpHistAcao == 6 ) || ( A1661EmpHistAcao == 7 ) || ( A1661EmpHistAcao == 8 ) || ( A1661EmpHistAcao == 9 ) || ( A1661EmpHistAcao == 10 ) ) )
			{
				GX_msglist.addItem("Campo Emp Hist Acao fuera de rango", "OutOfRange", 1, "");
				AnyError = 1;
			}
			// The date-time passes when it is empty (DateTime.MinValue) or falls on or after
			// 1753-01-01 00:00:00.
			if ( ! ( (DateTime.MinValue==A1662EmpHistDataHora) || ( A1662EmpHistDataHora >= context.localUtil.YMDHMSToT( 1753, 1, 1, 0, 0, 0) ) ) )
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
			// The license status allows only 0, 2, 3 and 6. Values such as 1 or 4 fail.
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
		/// Checks only whether the history key exists and sets RcdFound210 to 1 or 0 without
		/// loading any fields.
		/// </summary>
		protected void GetKey07210( )
		{
			/* Using cursor BC000763 */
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

		/// <summary>
		/// Reads one history row by company, product and sequence through cursor 1, following the
		/// same pattern as getByPrimaryKey0724. Load07210 then re-reads the row and takes the final
		/// snapshot.
		/// </summary>
		protected void getByPrimaryKey07210( )
		{
			/* Using cursor BC00073 */
			pr_default.execute(1, new Object[] {n1EmpCodigo, A1EmpCodigo, A169ProCodigo, A1658EmpHistSeq});
			if ( (pr_default.getStatus(1) != 101) )
			{
				ZM07210( 115) ;
				RcdFound210 = 1;
				InitializeNonKey07210( ) ;
				A1658EmpHistSeq = BC00073_A1658EmpHistSeq[0];
				A1665EmpHistSucStatus = BC00073_A1665EmpHistSucStatus[0];
				A1659EmpHistUsrCodigo = BC00073_A1659EmpHistUsrCodigo[0];
				n1659EmpHistUsrCodigo = BC00073_n1659EmpHistUsrCodigo[0];
				A1661EmpHistAcao = BC00073_A1661EmpHistAcao[0];
				A1662EmpHistDataHora = BC00073_A1662EmpHistDataHora[0];
				A1663EmpHistChaveParceiro = BC00073_A1663EmpHistChaveParceiro[0];
				A1664EmpHistModComercial = BC00073_A1664EmpHistModComercial[0];
				A1666EmpHistAmbiente = BC00073_A1666EmpHistAmbiente[0];
				A1667EmpHistStatusLicenca = BC00073_A1667EmpHistStatusLicenca[0];
				Z1EmpCodigo = A1EmpCodigo;
				Z169ProCodigo = A169ProCodigo;
				Z1658EmpHistSeq = A1658EmpHistSeq;
				sMode210 = Gx_mode;
				Gx_mode = "DSP";
				standaloneModal07210( ) ;
				Load07210( ) ;
				Gx_mode = sMode210;
			}
			else
			{
				RcdFound210 = 0;
				InitializeNonKey07210( ) ;
				sMode210 = Gx_mode;
				Gx_mode = "DSP";
				standaloneModal07210( ) ;
				Gx_mode = sMode210;
			}
			if ( IsDsp() || IsDlt() )
			{
				DisableAttributes07210( ) ;
			}
			pr_default.close(1);
		}

		/// <summary>
		/// Does the same as CheckOptimisticConcurrency0724 for one history row, through cursor 0. A
		/// lock, a missing row, or any changed non-key field sets AnyError and ends the check.
		/// </summary>
		protected void CheckOptimisticConcurrency07210( )
		{
			if ( ! IsIns( ) )
			{
				/* Using cursor BC00072 */
				pr_default.execute(0, new Object[] {n1EmpCodigo, A1EmpCodigo, A169ProCodigo, A1658EmpHistSeq});
				if ( (pr_default.getStatus(0) == 103) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_lock", new   Object[]  {"TNUC007ProdutosHistorico"}), "RecordIsLocked", 1, "");
					AnyError = 1;
					return  ;
				}
				if ( (pr_default.getStatus(0) == 101) || ( Z1665EmpHistSucStatus != BC00072_A1665EmpHistSucStatus[0] ) || ( Z1659EmpHistUsrCodigo != BC00072_A1659EmpHistUsrCodigo[0] ) || ( Z1661EmpHistAcao != BC00072_A1661EmpHistAcao[0] ) || ( Z1662EmpHistDataHora != BC00072_A1662EmpHistDataHora[0] ) || ( StringUtil.StrCmp(Z1663EmpHistChaveParceiro, BC00072_A1663EmpHistChaveParceiro[0]) != 0 ) || ( Z1664EmpHistModComercial != BC00072_A1664EmpHistModComercial[0] ) || ( Z1666EmpHistAmbiente != BC00072_A1666EmpHistAmbiente[0] ) || ( Z1667EmpHistStatusLicenca != BC00072_A1667EmpHistStatusLicenca[0] ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   Object[]  {"TNUC007ProdutosHistorico"}), "RecordWasChanged", 1, "");
					AnyError = 1;
					return  ;
				}
			}
		}
	}
}
