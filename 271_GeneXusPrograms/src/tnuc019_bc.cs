/*
 * Loads, validates, inserts, updates and deletes one row through the pr_default data store,
 * without a screen. The row is keyed by EmpRuc and CadIteCodigo. Each public entry point swaps the
 * context message list for LclMsgLst, clears AnyError, and copies the bound SdtTNUC019 into the A
 * fields with RowToVars124. It then runs a path chosen by Gx_mode ("INS", "UPD", "DLT" or "DSP"),
 * copies the fields back with VarsToRow124 and restores the caller's list. Z fields keep the
 * values last read, so keys can be compared and optimistic concurrency checked. Every step stops
 * once AnyError is set. The cursor buffers exist only after initialize has run.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
namespace GeneXus.Programs {
	/// <summary>
	/// Used through IGxSilentTrn. Callers bind an SDT with SetSDT, call Load, Save, Insert, Update,
	/// InsertOrUpdate or Check, and then read Errors and GetMessages.
	/// </summary>
	public class tnuc019_bc : GeneXus.Http.GXHttpHandler, GeneXus.Utils.IGxSilentTrn {
		/// <summary>
		/// Creates its own context and loads its data stores before looking them up by name. IsMain
		/// is true, so cleanup closes the connections.
		/// </summary>
		public tnuc019_bc ()
		{
			context = new GeneXus.Application.GxContext () ;
			DataStoreUtil.LoadDataStores( context) ;
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
			IsMain = true ;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// Shares the caller's context. IsMain is false, so cleanup leaves the caller's connections
		/// open.
		/// </summary>
		public tnuc019_bc (IGxContext context)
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
		/// Reads the SDT into the fields, resets every non-key attribute to its default (decimals
		/// 9, responsible "0", the rest empty, zero or false) and writes that row back. Gx_mode
		/// becomes "INS" only after AddRow0V124, so the SDT keeps the mode it was read with.
		/// </summary>
		public  void GetInsDefault( )
		{
			ReadRow0V124( ) ;
			standaloneNotModal( ) ;
			InitializeNonKey0V124( ) ;
			standaloneModal( ) ;
			AddRow0V124( ) ;
			Gx_mode = "INS";
		}

		/// <summary>
		/// Does its work only when EndLevel0V124 has set trnEnded to 1 after an error-free write.
		/// Resetting trnEnded makes a second call a no-op, as happens when SaveImpl deletes.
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
				// After an insert, the new keys become the Z keys and the mode becomes "UPD" in
				// both the field and the SDT. A following Save then updates this row instead of
				// inserting it again.
				if ( IsIns( ) )
				{
					Z156EmpRuc = A156EmpRuc;
					Z541CadIteCodigo = A541CadIteCodigo;
					SetMode( "UPD") ;
				}
			}
			// Cleared on every call, so a later failed operation cannot show an earlier success
			// text.
			endTrnMsgTxt = "";
		}

		public override String ToString( )
		{
			return "" ;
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
		/// Validates without writing; Check reaches it through insert_Check, update_Check and
		/// delete_Check. In "DLT" mode it only looks for referencing rows. In any other mode it
		/// runs the foreign-key and range checks and always closes the extended-table cursor.
		/// </summary>
		protected void CONFIRM_0V0( )
		{
			BeforeValidate0V124( ) ;
			if ( AnyError == 0 )
			{
				if ( IsDlt( ) )
				{
					OnDeleteControls0V124( ) ;
				}
				else
				{
					CheckExtendedTable0V124( ) ;
					if ( AnyError == 0 )
					{
						ZM0V124( 6) ;
					}
					CloseExtendedTableCursors0V124( ) ;
				}
			}
			if ( AnyError == 0 )
			{
			}
		}

		/// <summary>
		/// Copies current A values into the Z snapshot, chosen by GX_JID. With 5 or 0 it copies the
		/// non-key attributes, with -5 it also copies both keys, and with 6 it copies nothing. For
		/// example, Load0V124 passes -5 right after a read, so CheckOptimisticConcurrency0V124
		/// later compares the stored row with exactly what was read.
		/// </summary>
		protected void ZM0V124( short GX_JID )
		{
			if ( ( GX_JID == 5 ) || ( GX_JID == 0 ) )
			{
				Z545CadIteNome = A545CadIteNome;
				Z543CadIteDescricao = A543CadIteDescricao;
				Z542CadIteAgeResponsavel = A542CadIteAgeResponsavel;
				Z544CadIteIndFaturacao = A544CadIteIndFaturacao;
				Z546CadIteUniMedida = A546CadIteUniMedida;
				Z547CadIteValUnitario = A547CadIteValUnitario;
				Z1379CadIteQtdDecimais = A1379CadIteQtdDecimais;
				Z1862CadIteReciboElectronico = A1862CadIteReciboElectronico;
				Z1912CadIteMigradoInHouse = A1912CadIteMigradoInHouse;
				Z2014CadIteNCM = A2014CadIteNCM;
			}
			if ( ( GX_JID == 6 ) || ( GX_JID == 0 ) )
			{
			}
			if ( GX_JID == -5 )
			{
				Z541CadIteCodigo = A541CadIteCodigo;
				Z545CadIteNome = A545CadIteNome;
				Z543CadIteDescricao = A543CadIteDescricao;
				Z542CadIteAgeResponsavel = A542CadIteAgeResponsavel;
				Z544CadIteIndFaturacao = A544CadIteIndFaturacao;
				Z546CadIteUniMedida = A546CadIteUniMedida;
				Z547CadIteValUnitario = A547CadIteValUnitario;
				Z1379CadIteQtdDecimais = A1379CadIteQtdDecimais;
				Z1862CadIteReciboElectronico = A1862CadIteReciboElectronico;
				Z1912CadIteMigradoInHouse = A1912CadIteMigradoInHouse;
				Z2014CadIteNCM = A2014CadIteNCM;
				Z156EmpRuc = A156EmpRuc;
			}
		}

		/// <summary>
		/// Gx_BScreen must be 0 for standaloneModal to apply its insert defaults.
		/// </summary>
		protected void standaloneNotModal( )
		{
			Gx_BScreen = 0;
		}

		/// <summary>
		/// Applies defaults only in "INS" mode. A decimals count of 0 becomes 9 and a responsible
		/// indicator that is empty after RTrim becomes "0". So "   " turns into "0", while a
		/// decimals count of 2 stays 2.
		/// </summary>
		protected void standaloneModal( )
		{
			if ( IsIns( )  && (0==A1379CadIteQtdDecimais) && ( Gx_BScreen == 0 ) )
			{
				A1379CadIteQtdDecimais = 9;
			}
			if ( IsIns( )  && (String.Empty==StringUtil.RTrim( A542CadIteAgeResponsavel)) && ( Gx_BScreen == 0 ) )
			{
				A542CadIteAgeResponsavel = "0";
			}
			if ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) && ( Gx_BScreen == 1 ) )
			{
			}
		}

		/// <summary>
		/// Reads the full row by both keys through cursor 3, which fills the BC000V5 buffers, and
		/// then snapshots it into Z with ZM0V124(-5). A miss leaves RcdFound124 and the fields as
		/// they were, and OnLoadActions0V124 runs either way.
		/// </summary>
		protected void Load0V124( )
		{
			/* Using cursor BC000V5 */
			pr_default.execute(3, new Object[] {A156EmpRuc, A541CadIteCodigo});
			// The code treats status 101 as "no row returned" here and at every other cursor.
			if ( (pr_default.getStatus(3) != 101) )
			{
				RcdFound124 = 1;
				A545CadIteNome = BC000V5_A545CadIteNome[0];
				A543CadIteDescricao = BC000V5_A543CadIteDescricao[0];
				A542CadIteAgeResponsavel = BC000V5_A542CadIteAgeResponsavel[0];
				A544CadIteIndFaturacao = BC000V5_A544CadIteIndFaturacao[0];
				A546CadIteUniMedida = BC000V5_A546CadIteUniMedida[0];
				A547CadIteValUnitario = BC000V5_A547CadIteValUnitario[0];
				n547CadIteValUnitario = BC000V5_n547CadIteValUnitario[0];
				A1379CadIteQtdDecimais = BC000V5_A1379CadIteQtdDecimais[0];
				A1862CadIteReciboElectronico = BC000V5_A1862CadIteReciboElectronico[0];
				n1862CadIteReciboElectronico = BC000V5_n1862CadIteReciboElectronico[0];
				A1912CadIteMigradoInHouse = BC000V5_A1912CadIteMigradoInHouse[0];
				n1912CadIteMigradoInHouse = BC000V5_n1912CadIteMigradoInHouse[0];
				A2014CadIteNCM = BC000V5_A2014CadIteNCM[0];
				n2014CadIteNCM = BC000V5_n2014CadIteNCM[0];
				ZM0V124( -5) ;
			}
			pr_default.close(3);
			OnLoadActions0V124( ) ;
		}

		protected void OnLoadActions0V124( )
		{
		}

		/// <summary>
		/// Collects every failure rather than stopping at the first, so one call can report a
		/// missing company and both range errors. Defaults are applied first, so a blank
		/// responsible indicator on insert passes as "0".
		/// </summary>
		protected void CheckExtendedTable0V124( )
		{
			standaloneModal( ) ;
			/* Using cursor BC000V4 */
			pr_default.execute(2, new Object[] {A156EmpRuc});
			if ( (pr_default.getStatus(2) == 101) )
			{
				GX_msglist.addItem("No existe 'Cadastro de Empresas'.", "ForeignKeyNotFound", 1, "EMPRUC");
				AnyError = 1;
			}
			pr_default.close(2);
			// Only "0", "A" and "R" are accepted. The comparison is exact, so a lower-case "a" is
			// out of range.
			if ( ! ( ( StringUtil.StrCmp(A542CadIteAgeResponsavel, "0") == 0 ) || ( StringUtil.StrCmp(A542CadIteAgeResponsavel, "A") == 0 ) || ( StringUtil.StrCmp(A542CadIteAgeResponsavel, "R") == 0 ) ) )
			{
				GX_msglist.addItem("Campo Indicador Agente/Responsable fuera de rango", "OutOfRange", 1, "");
				AnyError = 1;
			}
			// Accepts whole values 1 through 17. The 0 that InitializeNonKey0V124 leaves in this
			// field fails, so callers must set it before saving.
			if ( ! ( ( A544CadIteIndFaturacao == 1 ) || ( A544CadIteIndFaturacao == 2 ) || ( A544CadIteIndFaturacao == 3 ) || ( A544CadIteIndFaturacao == 4 ) || ( A544CadIteIndFaturacao == 5 ) || ( A544CadIteIndFaturacao == 6 ) || ( A544CadIteIndFaturacao == 7 ) || ( A544CadIteIndFaturacao == 8 ) || ( A544CadIteIndFaturacao == 9 ) || ( A544CadIteIndFaturacao == 10 ) || ( A544CadIteIndFaturacao == 11 ) || ( A544CadIteIndFaturacao == 12 ) || ( A544CadIteIndFaturacao == 13 ) || ( A544CadIteIndFaturacao == 14 ) || ( A544CadIteIndFaturacao == 15 ) || ( A544CadIteIndFaturacao == 16 ) || ( A544CadIteIndFaturacao == 17 ) ) )
			{
				GX_msglist.addItem("Campo Indicador Facturación fuera de rango", "OutOfRange", 1, "");
				AnyError = 1;
			}
		}

		/// <summary>
		/// Runs at the end of Insert0V124 and Update0V124 whichever branch was taken there, so the
		/// company lookup cursor never stays open.
		/// </summary>
		protected void CloseExtendedTableCursors0V124( )
		{
			pr_default.close(2);
		}

		protected void enableDisable( )
		{
		}

		/// <summary>
		/// Only tests whether a row with the current A keys exists, using cursor 4. It sets
		/// RcdFound124 to 1 or 0 and loads no attributes.
		/// </summary>
		protected void GetKey0V124( )
		{
			/* Using cursor BC000V6 */
			pr_default.execute(4, new Object[] {A156EmpRuc, A541CadIteCodigo});
			if ( (pr_default.getStatus(4) != 101) )
			{
				RcdFound124 = 1;
			}
			else
			{
				RcdFound124 = 0;
			}
			pr_default.close(4);
		}

		/// <summary>
		/// Fetches the row with cursor 1. ZM0V124(5) runs before the copy, so it snapshots the old
		/// values; Load0V124 then overwrites Z with the stored row through ZM0V124(-5).
		/// </summary>
		protected void getByPrimaryKey( )
		{
			/* Using cursor BC000V3 */
			pr_default.execute(1, new Object[] {A156EmpRuc, A541CadIteCodigo});
			if ( (pr_default.getStatus(1) != 101) )
			{
				ZM0V124( 5) ;
				RcdFound124 = 1;
				A541CadIteCodigo = BC000V3_A541CadIteCodigo[0];
				A545CadIteNome = BC000V3_A545CadIteNome[0];
				A543CadIteDescricao = BC000V3_A543CadIteDescricao[0];
				A542CadIteAgeResponsavel = BC000V3_A542CadIteAgeResponsavel[0];
				A544CadIteIndFaturacao = BC000V3_A544CadIteIndFaturacao[0];
				A546CadIteUniMedida = BC000V3_A546CadIteUniMedida[0];
				A547CadIteValUnitario = BC000V3_A547CadIteValUnitario[0];
				n547CadIteValUnitario = BC000V3_n547CadIteValUnitario[0];
				A1379CadIteQtdDecimais = BC000V3_A1379CadIteQtdDecimais[0];
				A1862CadIteReciboElectronico = BC000V3_A1862CadIteReciboElectronico[0];
				n1862CadIteReciboElectronico = BC000V3_n1862CadIteReciboElectronico[0];
				A1912CadIteMigradoInHouse = BC000V3_A1912CadIteMigradoInHouse[0];
				n1912CadIteMigradoInHouse = BC000V3_n1912CadIteMigradoInHouse[0];
				A2014CadIteNCM = BC000V3_A2014CadIteNCM[0];
				n2014CadIteNCM = BC000V3_n2014CadIteNCM[0];
				A156EmpRuc = BC000V3_A156EmpRuc[0];
				Z156EmpRuc = A156EmpRuc;
				Z541CadIteCodigo = A541CadIteCodigo;
				// Switching to "DSP" keeps standaloneModal from replacing values just read with
				// insert defaults; the caller's mode is restored afterward.
				sMode124 = Gx_mode;
				Gx_mode = "DSP";
				standaloneModal( ) ;
				Load0V124( ) ;
				// A failure raised while loading counts as not found, and the non-key fields are
				// reset.
				if ( AnyError == 1 )
				{
					RcdFound124 = 0;
					InitializeNonKey0V124( ) ;
				}
				Gx_mode = sMode124;
			}
			else
			{
				// On a miss the non-key fields are reset, so no values from an earlier row remain.
				RcdFound124 = 0;
				InitializeNonKey0V124( ) ;
				sMode124 = Gx_mode;
				Gx_mode = "DSP";
				standaloneModal( ) ;
				Gx_mode = sMode124;
			}
			pr_default.close(1);
		}

		/// <summary>
		/// Chooses "INS" or "UPD" from a key probe and then loads the row, so the mode matches
		/// whether the key exists.
		/// </summary>
		protected void getEqualNoModal( )
		{
			GetKey0V124( ) ;
			if ( RcdFound124 == 0 )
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
			CONFIRM_0V0( ) ;
		}

		/// <summary>
		/// Shares CONFIRM_0V0 with the insert check; that method reads Gx_mode to tell the cases
		/// apart.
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
		/// Skipped on insert. Otherwise it rereads the row with cursor 0 and compares every non-key
		/// column with the Z snapshot. Cursor 0 is left open, and EndLevel0V124 closes it.
		/// </summary>
		protected void CheckOptimisticConcurrency0V124( )
		{
			if ( ! IsIns( ) )
			{
				/* Using cursor BC000V2 */
				pr_default.execute(0, new Object[] {A156EmpRuc, A541CadIteCodigo});
				// Status 103 is reported as RecordIsLocked, and the write does not go ahead.
				if ( (pr_default.getStatus(0) == 103) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_lock", ""), "RecordIsLocked", 1, "");
					AnyError = 1;
				}
				else
				{
					Gx_longc = false;
					// Gx_longc carries the result of the first half of the comparison into the
					// second condition. A missing row (101) counts as changed as well.
					if ( (pr_default.getStatus(0) == 101) || ( StringUtil.StrCmp(Z545CadIteNome, BC000V2_A545CadIteNome[0]) != 0 ) || ( StringUtil.StrCmp(Z543CadIteDescricao, BC000V2_A543CadIteDescricao[0]) != 0 ) || ( StringUtil.StrCmp(Z542CadIteAgeResponsavel, BC000V2_A542CadIteAgeResponsavel[0]) != 0 ) || ( Z544CadIteIndFaturacao != BC000V2_A544CadIteIndFaturacao[0] ) || ( StringUtil.StrCmp(Z546CadIteUniMedida, BC000V2_A546CadIteUniMedida[0]) != 0 ) )
					{
						Gx_longc = true;
					}
					// One differing column is enough. For example, if Z547 is 10.50 and the stored
					// price is now 12.00, the change is reported and AnyError becomes 1.
					if ( Gx_longc || ( Z547CadIteValUnitario != BC000V2_A547CadIteValUnitario[0] ) || ( Z1379CadIteQtdDecimais != BC000V2_A1379CadIteQtdDecimais[0] ) || ( Z1862CadIteReciboElectronico != BC000V2_A1862CadIteReciboElectronico[0] ) || ( Z1912CadIteMigradoInHouse != BC000V2_A1912CadIteMigradoInHouse[0] ) || ( StringUtil.StrCmp(Z2014CadIteNCM, BC000V2_A2014CadIteNCM[0]) != 0 ) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_waschg", ""), "RecordWasChanged", 1, "");
						AnyError = 1;
					}
				}
			}
		}

		/// <summary>
		/// Runs these steps in order: hook, foreign-key and range checks, ZM0V124(0) snapshot,
		/// concurrency check (a no-op in "INS"), hooks, then the insert through cursor 5.
		/// EndLevel0V124 arms AfterTrn only if no step failed.
		/// </summary>
		protected void Insert0V124( )
		{
			BeforeValidate0V124( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable0V124( ) ;
			}
			if ( AnyError == 0 )
			{
				ZM0V124( 0) ;
				CheckOptimisticConcurrency0V124( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm0V124( ) ;
					if ( AnyError == 0 )
					{
						BeforeInsert0V124( ) ;
						if ( AnyError == 0 )
						{
							// The parameter order must match cursor 5: item code first, company
							// last, and each nullable column's n flag just before its value.
							pr_default.execute(5, new Object[] {A541CadIteCodigo, A545CadIteNome, A543CadIteDescricao, A542CadIteAgeResponsavel, A544CadIteIndFaturacao, A546CadIteUniMedida, n547CadIteValUnitario, A547CadIteValUnitario, A1379CadIteQtdDecimais, n1862CadIteReciboElectronico, A1862CadIteReciboElectronico, n1912CadIteMigradoInHouse, A1912CadIteMigradoInHouse, n2014CadIteNCM, A2014CadIteNCM, A156EmpRuc});
							pr_default.close(5);
							// The cache entry is marked updated before the status is read, so this
							// happens for failed inserts too.
							pr_default.SmartCacheProvider.SetUpdated("TNUC019");
							// Status 1 is reported under the code "DuplicatePrimaryKey";
							// InsertOrUpdate looks for that exact code to switch to an update.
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
					// Concurrency failed, so the stored row is read again into the fields.
					Load0V124( ) ;
				}
				EndLevel0V124( ) ;
			}
			CloseExtendedTableCursors0V124( ) ;
		}

		/// <summary>
		/// Follows the same steps as Insert0V124 but writes through cursor 6. The keys come last
		/// there, so it updates only the row selected by the A keys; a key change cannot be made
		/// through this path.
		/// </summary>
		protected void Update0V124( )
		{
			BeforeValidate0V124( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable0V124( ) ;
			}
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency0V124( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm0V124( ) ;
					if ( AnyError == 0 )
					{
						BeforeUpdate0V124( ) ;
						if ( AnyError == 0 )
						{
							pr_default.execute(6, new Object[] {A545CadIteNome, A543CadIteDescricao, A542CadIteAgeResponsavel, A544CadIteIndFaturacao, A546CadIteUniMedida, n547CadIteValUnitario, A547CadIteValUnitario, A1379CadIteQtdDecimais, n1862CadIteReciboElectronico, A1862CadIteReciboElectronico, n1912CadIteMigradoInHouse, A1912CadIteMigradoInHouse, n2014CadIteNCM, A2014CadIteNCM, A156EmpRuc, A541CadIteCodigo});
							pr_default.close(6);
							pr_default.SmartCacheProvider.SetUpdated("TNUC019");
							// Status 103 from the update is reported as a lock on TNUC019.
							if ( (pr_default.getStatus(6) == 103) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_lock", new Object[] {"TNUC019"}), "RecordIsLocked", 1, "");
								AnyError = 1;
							}
							DeferredUpdate0V124( ) ;
							if ( AnyError == 0 )
							{
								if ( AnyError == 0 )
								{
									// Reads the stored row back, so the fields and Z snapshot that
									// go to the SDT match the database.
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
				EndLevel0V124( ) ;
			}
			CloseExtendedTableCursors0V124( ) ;
		}

		protected void DeferredUpdate0V124( )
		{
		}

		/// <summary>
		/// Forces "DLT" mode. Runs the concurrency check and the referencing-row check, then
		/// removes the row through cursor 7 using both keys.
		/// </summary>
		protected void delete( )
		{
			Gx_mode = "DLT";
			BeforeValidate0V124( ) ;
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency0V124( ) ;
			}
			if ( AnyError == 0 )
			{
				OnDeleteControls0V124( ) ;
				AfterConfirm0V124( ) ;
				if ( AnyError == 0 )
				{
					BeforeDelete0V124( ) ;
					if ( AnyError == 0 )
					{
						pr_default.execute(7, new Object[] {A156EmpRuc, A541CadIteCodigo});
						pr_default.close(7);
						pr_default.SmartCacheProvider.SetUpdated("TNUC019");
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
			// EndLevel0V124 runs in "DLT" mode, so its non-insert branch closes cursor 0, which
			// the concurrency read opened.
			sMode124 = Gx_mode;
			Gx_mode = "DLT";
			EndLevel0V124( ) ;
			Gx_mode = sMode124;
		}

		/// <summary>
		/// Cursor 8 looks for TNUC019GTIN rows that share this item's keys. Any such row blocks the
		/// delete with CannotDeleteReferencedRecord.
		/// </summary>
		protected void OnDeleteControls0V124( )
		{
			standaloneModal( ) ;
			if ( AnyError == 0 )
			{
				/* Using cursor BC000V10 */
				pr_default.execute(8, new Object[] {A156EmpRuc, A541CadIteCodigo});
				if ( (pr_default.getStatus(8) != 101) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_del", new Object[] {"TNUC019GTIN"}), "CannotDeleteReferencedRecord", 1, "");
					AnyError = 1;
				}
				pr_default.close(8);
			}
		}

		/// <summary>
		/// Closes the concurrency cursor except on insert. With no error it runs the BeforeComplete
		/// hook and sets trnEnded for AfterTrn. With an error it clears the context's wjLoc and
		/// nUserReturn.
		/// </summary>
		protected void EndLevel0V124( )
		{
			if ( ! IsIns( ) )
			{
				pr_default.close(0);
			}
			if ( AnyError == 0 )
			{
				BeforeComplete0V124( ) ;
			}
			if ( AnyError == 0 )
			{
				trnEnded = 1;
			}
			else
			{
				context.wjLoc = "";
				context.nUserReturn = 0;
			}
		}

		/// <summary>
		/// Opens cursor 9 with both keys and loads the first row, keys included, into the A fields.
		/// The cursor stays open until ScanKeyEnd0V124.
		/// </summary>
		public void ScanKeyStart0V124( )
		{
			/* Scan By routine */
			/* Using cursor BC000V11 */
			pr_default.execute(9, new Object[] {A156EmpRuc, A541CadIteCodigo});
			// Reset before the status test, so a miss reports 0 even after an earlier hit.
			RcdFound124 = 0;
			if ( (pr_default.getStatus(9) != 101) )
			{
				RcdFound124 = 1;
				A541CadIteCodigo = BC000V11_A541CadIteCodigo[0];
				A545CadIteNome = BC000V11_A545CadIteNome[0];
				A543CadIteDescricao = BC000V11_A543CadIteDescricao[0];
				A542CadIteAgeResponsavel = BC000V11_A542CadIteAgeResponsavel[0];
				A544CadIteIndFaturacao = BC000V11_A544CadIteIndFaturacao[0];
				A546CadIteUniMedida = BC000V11_A546CadIteUniMedida[0];
				A547CadIteValUnitario = BC000V11_A547CadIteValUnitario[0];
				n547CadIteValUnitario = BC000V11_n547CadIteValUnitario[0];
				A1379CadIteQtdDecimais = BC000V11_A1379CadIteQtdDecimais[0];
				A1862CadIteReciboElectronico = BC000V11_A1862CadIteReciboElectronico[0];
				n1862CadIteReciboElectronico = BC000V11_n1862CadIteReciboElectronico[0];
				A1912CadIteMigradoInHouse = BC000V11_A1912CadIteMigradoInHouse[0];
				n1912CadIteMigradoInHouse = BC000V11_n1912CadIteMigradoInHouse[0];
				A2014CadIteNCM = BC000V11_A2014CadIteNCM[0];
				n2014CadIteNCM = BC000V11_n2014CadIteNCM[0];
				A156EmpRuc = BC000V11_A156EmpRuc[0];
			}
		}

		/// <summary>
		/// Advances cursor 9 and loads the next row through ScanKeyLoad0V124; it only makes sense
		/// after ScanKeyStart0V124.
		/// </summary>
		protected void ScanKeyNext0V124( )
		{
			/* Scan next routine */
			pr_default.readNext(9);
			RcdFound124 = 0;
			ScanKeyLoad0V124( ) ;
		}

		protected void ScanKeyLoad0V124( )
		{
			// Runs in "DSP" mode while copying and restores the caller's mode afterward.
			sMode124 = Gx_mode;
			Gx_mode = "DSP";
			if ( (pr_default.getStatus(9) != 101) )
			{
				RcdFound124 = 1;
				A541CadIteCodigo = BC000V11_A541CadIteCodigo[0];
				A545CadIteNome = BC000V11_A545CadIteNome[0];
				A543CadIteDescricao = BC000V11_A543CadIteDescricao[0];
				A542CadIteAgeResponsavel = BC000V11_A542CadIteAgeResponsavel[0];
				A544CadIteIndFaturacao = BC000V11_A544CadIteIndFaturacao[0];
				A546CadIteUniMedida = BC000V11_A546CadIteUniMedida[0];
				A547CadIteValUnitario = BC000V11_A547CadIteValUnitario[0];
				n547CadIteValUnitario = BC000V11_n547CadIteValUnitario[0];
				A1379CadIteQtdDecimais = BC000V11_A1379CadIteQtdDecimais[0];
				A1862CadIteReciboElectronico = BC000V11_A1862CadIteReciboElectronico[0];
				n1862CadIteReciboElectronico = BC000V11_n1862CadIteReciboElectronico[0];
				A1912CadIteMigradoInHouse = BC000V11_A1912CadIteMigradoInHouse[0];
				n1912CadIteMigradoInHouse = BC000V11_n1912CadIteMigradoInHouse[0];
				A2014CadIteNCM = BC000V11_A2014CadIteNCM[0];
				n2014CadIteNCM = BC000V11_n2014CadIteNCM[0];
				A156EmpRuc = BC000V11_A156EmpRuc[0];
			}
			Gx_mode = sMode124;
		}

		protected void ScanKeyEnd0V124( )
		{
			pr_default.close(9);
		}

		/// <summary>
		/// This hook and the ones below have empty bodies. Insert0V124, Update0V124 and delete
		/// still check AnyError after each of them.
		/// </summary>
		protected void AfterConfirm0V124( )
		{
			/* After Confirm Rules */
		}

		protected void BeforeInsert0V124( )
		{
			/* Before Insert Rules */
		}

		protected void BeforeUpdate0V124( )
		{
			/* Before Update Rules */
		}

		protected void BeforeDelete0V124( )
		{
			/* Before Delete Rules */
		}

		protected void BeforeComplete0V124( )
		{
			/* Before Complete Rules */
		}

		protected void BeforeValidate0V124( )
		{
			/* Before Validate Rules */
		}

		protected void DisableAttributes0V124( )
		{
		}

		protected void send_integrity_lvl_hashes0V124( )
		{
		}

		/// <summary>
		/// Publishes the current fields to the bound SDT.
		/// </summary>
		protected void AddRow0V124( )
		{
			VarsToRow124( bcTNUC019) ;
		}

		/// <summary>
		/// Loads the fields from the bound SDT, overwriting Gx_mode with the SDT's mode.
		/// </summary>
		protected void ReadRow0V124( )
		{
			RowToVars124( bcTNUC019, 1) ;
		}

		/// <summary>
		/// Leaves both keys unchanged. The responsible indicator and decimals get their insert
		/// defaults "0" and 9, but their Z snapshots become "" and 0.
		/// </summary>
		protected void InitializeNonKey0V124( )
		{
			A545CadIteNome = "";
			A543CadIteDescricao = "";
			A544CadIteIndFaturacao = 0;
			A546CadIteUniMedida = "";
			A547CadIteValUnitario = 0;
			n547CadIteValUnitario = false;
			A1862CadIteReciboElectronico = false;
			n1862CadIteReciboElectronico = false;
			A1912CadIteMigradoInHouse = false;
			n1912CadIteMigradoInHouse = false;
			A2014CadIteNCM = "";
			n2014CadIteNCM = false;
			A542CadIteAgeResponsavel = "0";
			A1379CadIteQtdDecimais = 9;
			Z545CadIteNome = "";
			Z543CadIteDescricao = "";
			Z542CadIteAgeResponsavel = "";
			Z544CadIteIndFaturacao = 0;
			Z546CadIteUniMedida = "";
			Z547CadIteValUnitario = 0;
			Z1379CadIteQtdDecimais = 0;
			Z1862CadIteReciboElectronico = false;
			Z1912CadIteMigradoInHouse = false;
			Z2014CadIteNCM = "";
		}

		/// <summary>
		/// Clears both keys as well, then resets the rest.
		/// </summary>
		protected void InitAll0V124( )
		{
			A156EmpRuc = "";
			A541CadIteCodigo = 0;
			InitializeNonKey0V124( ) ;
		}

		/// <summary>
		/// Restores the two insert defaults from the i fields, which initialize sets to 9 and "0".
		/// </summary>
		protected void StandaloneModalInsert( )
		{
			A1379CadIteQtdDecimais = i1379CadIteQtdDecimais;
			A542CadIteAgeResponsavel = i542CadIteAgeResponsavel;
		}

		/// <summary>
		/// This test and the three below match Gx_mode exactly through StrCmp, so "ins" matches
		/// none of them.
		/// </summary>
		protected bool IsIns( )
		{
			if ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) )
			{
				return true ;
			}
			return false ;
		}

		protected bool IsDlt( )
		{
			if ( ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 ) )
			{
				return true ;
			}
			return false ;
		}

		protected bool IsUpd( )
		{
			if ( ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 ) )
			{
				return true ;
			}
			return false ;
		}

		protected bool IsDsp( )
		{
			if ( ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 ) )
			{
				return true ;
			}
			return false ;
		}

		/// <summary>
		/// Writes the current values, the Z snapshot and the mode into the SDT. Each null flag
		/// becomes a short, 1 for true and 0 for false.
		/// </summary>
		public void VarsToRow124( SdtTNUC019 obj124 )
		{
			obj124.gxTpr_Mode = Gx_mode;
			obj124.gxTpr_Caditenome = A545CadIteNome;
			obj124.gxTpr_Caditedescricao = A543CadIteDescricao;
			obj124.gxTpr_Caditeindfaturacao = A544CadIteIndFaturacao;
			obj124.gxTpr_Caditeunimedida = A546CadIteUniMedida;
			obj124.gxTpr_Caditevalunitario = A547CadIteValUnitario;
			obj124.gxTpr_Caditereciboelectronico = A1862CadIteReciboElectronico;
			obj124.gxTpr_Caditemigradoinhouse = A1912CadIteMigradoInHouse;
			obj124.gxTpr_Caditencm = A2014CadIteNCM;
			obj124.gxTpr_Caditeageresponsavel = A542CadIteAgeResponsavel;
			obj124.gxTpr_Caditeqtddecimais = A1379CadIteQtdDecimais;
			obj124.gxTpr_Empruc = A156EmpRuc;
			obj124.gxTpr_Caditecodigo = A541CadIteCodigo;
			obj124.gxTpr_Empruc_Z = Z156EmpRuc;
			obj124.gxTpr_Caditecodigo_Z = Z541CadIteCodigo;
			obj124.gxTpr_Caditenome_Z = Z545CadIteNome;
			obj124.gxTpr_Caditedescricao_Z = Z543CadIteDescricao;
			obj124.gxTpr_Caditeageresponsavel_Z = Z542CadIteAgeResponsavel;
			obj124.gxTpr_Caditeindfaturacao_Z = Z544CadIteIndFaturacao;
			obj124.gxTpr_Caditeunimedida_Z = Z546CadIteUniMedida;
			obj124.gxTpr_Caditevalunitario_Z = Z547CadIteValUnitario;
			obj124.gxTpr_Caditeqtddecimais_Z = Z1379CadIteQtdDecimais;
			obj124.gxTpr_Caditereciboelectronico_Z = Z1862CadIteReciboElectronico;
			obj124.gxTpr_Caditemigradoinhouse_Z = Z1912CadIteMigradoInHouse;
			obj124.gxTpr_Caditencm_Z = Z2014CadIteNCM;
			obj124.gxTpr_Caditevalunitario_N = (short)(Convert.ToInt16(n547CadIteValUnitario));
			obj124.gxTpr_Caditereciboelectronico_N = (short)(Convert.ToInt16(n1862CadIteReciboElectronico));
			obj124.gxTpr_Caditemigradoinhouse_N = (short)(Convert.ToInt16(n1912CadIteMigradoInHouse));
			obj124.gxTpr_Caditencm_N = (short)(Convert.ToInt16(n2014CadIteNCM));
			obj124.gxTpr_Mode = Gx_mode;
		}

		/// <summary>
		/// Copies only the two key fields into the SDT.
		/// </summary>
		public void KeyVarsToRow124( SdtTNUC019 obj124 )
		{
			obj124.gxTpr_Empruc = A156EmpRuc;
			obj124.gxTpr_Caditecodigo = A541CadIteCodigo;
		}

		/// <summary>
		/// Copies the SDT into the fields; forceLoad is not read in this body. The null flags are
		/// first cleared and then taken from the _N properties. For example, Caditevalunitario_N =
		/// 1 sets n547CadIteValUnitario, so the price is sent flagged as null.
		/// </summary>
		public void RowToVars124( SdtTNUC019 obj124 ,
								  int forceLoad )
		{
			Gx_mode = obj124.gxTpr_Mode;
			A545CadIteNome = obj124.gxTpr_Caditenome;
			A543CadIteDescricao = obj124.gxTpr_Caditedescricao;
			A544CadIteIndFaturacao = obj124.gxTpr_Caditeindfaturacao;
			A546CadIteUniMedida = obj124.gxTpr_Caditeunimedida;
			A547CadIteValUnitario = obj124.gxTpr_Caditevalunitario;
			n547CadIteValUnitario = false;
			A1862CadIteReciboElectronico = obj124.gxTpr_Caditereciboelectronico;
			n1862CadIteReciboElectronico = false;
			A1912CadIteMigradoInHouse = obj124.gxTpr_Caditemigradoinhouse;
			n1912CadIteMigradoInHouse = false;
			A2014CadIteNCM = obj124.gxTpr_Caditencm;
			n2014CadIteNCM = false;
			A542CadIteAgeResponsavel = obj124.gxTpr_Caditeageresponsavel;
			A1379CadIteQtdDecimais = obj124.gxTpr_Caditeqtddecimais;
			A156EmpRuc = obj124.gxTpr_Empruc;
			A541CadIteCodigo = obj124.gxTpr_Caditecodigo;
			Z156EmpRuc = obj124.gxTpr_Empruc_Z;
			Z541CadIteCodigo = obj124.gxTpr_Caditecodigo_Z;
			Z545CadIteNome = obj124.gxTpr_Caditenome_Z;
			Z543CadIteDescricao = obj124.gxTpr_Caditedescricao_Z;
			Z542CadIteAgeResponsavel = obj124.gxTpr_Caditeageresponsavel_Z;
			Z544CadIteIndFaturacao = obj124.gxTpr_Caditeindfaturacao_Z;
			Z546CadIteUniMedida = obj124.gxTpr_Caditeunimedida_Z;
			Z547CadIteValUnitario = obj124.gxTpr_Caditevalunitario_Z;
			Z1379CadIteQtdDecimais = obj124.gxTpr_Caditeqtddecimais_Z;
			Z1862CadIteReciboElectronico = obj124.gxTpr_Caditereciboelectronico_Z;
			Z1912CadIteMigradoInHouse = obj124.gxTpr_Caditemigradoinhouse_Z;
			Z2014CadIteNCM = obj124.gxTpr_Caditencm_Z;
			n547CadIteValUnitario = (bool)(Convert.ToBoolean(obj124.gxTpr_Caditevalunitario_N));
			n1862CadIteReciboElectronico = (bool)(Convert.ToBoolean(obj124.gxTpr_Caditereciboelectronico_N));
			n1912CadIteMigradoInHouse = (bool)(Convert.ToBoolean(obj124.gxTpr_Caditemigradoinhouse_N));
			n2014CadIteNCM = (bool)(Convert.ToBoolean(obj124.gxTpr_Caditencm_N));
			Gx_mode = obj124.gxTpr_Mode;
		}

		/// <summary>
		/// Loads by an explicit key instead of the SDT. The key comes from the array: element 0 is
		/// the company, element 1 the item code. Messages go to LclMsgLst, which is cleared first,
		/// and the caller's list is restored at the end.
		/// </summary>
		public void LoadKey( Object[] obj )
		{
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			A156EmpRuc = (string)getParm(obj,0);
			A541CadIteCodigo = (long)getParm(obj,1);
			AnyError = 0;
			context.GX_msglist.removeAllItems();
			InitializeNonKey0V124( ) ;
			ScanKeyStart0V124( ) ;
			// Missing row: the mode becomes "INS" and the company is checked through cursor 10. A
			// missing company adds ForeignKeyNotFound on top of the PrimaryKeyNotFound reported
			// below.
			if ( RcdFound124 == 0 )
			{
				Gx_mode = "INS";
				/* Using cursor BC000V12 */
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
				// Found row: the Z keys match the loaded keys, so a later Save takes the update
				// branch.
				Gx_mode = "UPD";
				Z156EmpRuc = A156EmpRuc;
				Z541CadIteCodigo = A541CadIteCodigo;
			}
			// When nothing was found, this snapshots the reset non-key fields together with the
			// requested keys.
			ZM0V124( -5) ;
			OnLoadActions0V124( ) ;
			AddRow0V124( ) ;
			ScanKeyEnd0V124( ) ;
			if ( RcdFound124 == 0 )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_keynfound", ""), "PrimaryKeyNotFound", 1, "");
				AnyError = 1;
			}
			context.GX_msglist = BackMsgLst;
		}

		/// <summary>
		/// Works like LoadKey but takes the key from the bound SDT. RowToVars124 brings in the
		/// SDT's other fields too, until the scan overwrites them.
		/// </summary>
		public void Load( )
		{
			AnyError = 0;
			context.GX_msglist.removeAllItems();
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			RowToVars124( bcTNUC019, 0) ;
			ScanKeyStart0V124( ) ;
			if ( RcdFound124 == 0 )
			{
				Gx_mode = "INS";
				/* Using cursor BC000V12 */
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
				Z541CadIteCodigo = A541CadIteCodigo;
			}
			ZM0V124( -5) ;
			OnLoadActions0V124( ) ;
			AddRow0V124( ) ;
			ScanKeyEnd0V124( ) ;
			if ( RcdFound124 == 0 )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_keynfound", ""), "PrimaryKeyNotFound", 1, "");
				AnyError = 1;
			}
			context.GX_msglist = BackMsgLst;
		}

		/// <summary>
		/// Picks insert, update or delete from the mode, whether the key exists, and whether the
		/// key differs from the Z snapshot. For example, in "UPD" with Z = (X, 5) and the item code
		/// changed to 6: if (X, 6) exists, CandidateKeyNotFound is reported and the keys revert to
		/// (X, 5); otherwise DuplicatePrimaryKey is reported.
		/// </summary>
		protected void SaveImpl( )
		{
			GetKey0V124( ) ;
			if ( IsIns( ) )
			{
				/* Insert record */
				Insert0V124( ) ;
			}
			else
			{
				// The row with the A keys exists.
				if ( RcdFound124 == 1 )
				{
					// A key that differs from the loaded one means another row is being targeted.
					// The keys are put back and "get before update" is reported.
					if ( ( StringUtil.StrCmp(A156EmpRuc, Z156EmpRuc) != 0 ) || ( A541CadIteCodigo != Z541CadIteCodigo ) )
					{
						A156EmpRuc = Z156EmpRuc;
						A541CadIteCodigo = Z541CadIteCodigo;
						GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "");
						AnyError = 1;
					}
					else if ( IsDlt( ) )
					{
						// AfterTrn runs here and again at the end; the second call finds trnEnded
						// cleared and only resets the message text.
						delete( ) ;
						AfterTrn( ) ;
					}
					else
					{
						Gx_mode = "UPD";
						Update0V124( ) ;
					}
				}
				else
				{
					// No row with the A keys exists.
					if ( IsDlt( ) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "");
						AnyError = 1;
					}
					else if ( ( StringUtil.StrCmp(A156EmpRuc, Z156EmpRuc) != 0 ) || ( A541CadIteCodigo != Z541CadIteCodigo ) )
					{
						// A changed key with no matching row may be inserted, but not while in
						// "UPD" mode.
						if ( IsUpd( ) )
						{
							GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "DuplicatePrimaryKey", 1, "");
							AnyError = 1;
						}
						else
						{
							Gx_mode = "INS";
							Insert0V124( ) ;
						}
					}
					else
					{
						// The key is unchanged yet the row is gone, so in "UPD" mode it is
						// reported as deleted instead of being recreated.
						if ( ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 ) )
						{
							GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "");
							AnyError = 1;
						}
						else
						{
							Gx_mode = "INS";
							Insert0V124( ) ;
						}
					}
				}
			}
			AfterTrn( ) ;
		}

		/// <summary>
		/// Runs SaveImpl on the bound SDT and writes the outcome back to it. The result is read
		/// through Errors and GetMessages.
		/// </summary>
		public void Save( )
		{
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			AnyError = 0;
			context.GX_msglist.removeAllItems();
			RowToVars124( bcTNUC019, 1) ;
			SaveImpl( ) ;
			VarsToRow124( bcTNUC019) ;
			context.GX_msglist = BackMsgLst;
		}

		/// <summary>
		/// Forces "INS" whatever mode the SDT carries, and returns true only when AnyError is 0.
		/// </summary>
		public bool Insert( )
		{
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			AnyError = 0;
			context.GX_msglist.removeAllItems();
			RowToVars124( bcTNUC019, 1) ;
			Gx_mode = "INS";
			Insert0V124( ) ;
			AfterTrn( ) ;
			VarsToRow124( bcTNUC019) ;
			context.GX_msglist = BackMsgLst;
			return (AnyError==0) ;
		}

		/// <summary>
		/// In "UPD" mode it saves directly. In any other mode it loads a fresh SDT by the current
		/// keys, applies only the changed values from the bound SDT with UpdateDirties, saves that
		/// copy and copies it back.
		/// </summary>
		protected void UpdateImpl( )
		{
			if ( IsUpd( ) )
			{
				SaveImpl( ) ;
				VarsToRow124( bcTNUC019) ;
			}
			else
			{
				SdtTNUC019 auxBC = new SdtTNUC019(context) ;
				IGxSilentTrn auxTrn = auxBC.getTransaction() ;
				auxBC.Load(A156EmpRuc, A541CadIteCodigo);
				if ( auxTrn.Errors() == 0 )
				{
					auxBC.UpdateDirties(bcTNUC019);
					auxBC.Save();
					bcTNUC019.Copy((GeneXus.Utils.GxUserType)(auxBC));
				}
				// Errors and messages are taken from the auxiliary transaction, and LclMsgLst now
				// refers to its list. Update restores the caller's list afterward.
				LclMsgLst = auxTrn.GetMessages();
				AnyError = (short)(auxTrn.Errors());
				context.GX_msglist = LclMsgLst;
				if ( auxTrn.Errors() == 0 )
				{
					// The mode comes from the auxiliary transaction, normally "UPD" after its
					// save, so AfterTrn sees the same state.
					Gx_mode = auxTrn.GetMode();
					AfterTrn( ) ;
				}
			}
		}

		/// <summary>
		/// Returns true when UpdateImpl left AnyError at 0.
		/// </summary>
		public bool Update( )
		{
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			AnyError = 0;
			context.GX_msglist.removeAllItems();
			RowToVars124( bcTNUC019, 1) ;
			UpdateImpl( ) ;
			context.GX_msglist = BackMsgLst;
			return (AnyError==0) ;
		}

		/// <summary>
		/// Tries an insert first and falls back to an update only for a duplicate key. For example,
		/// an existing key gets status 1, then DuplicatePrimaryKey, then UpdateImpl. A missing
		/// company fails with ForeignKeyNotFound and no update is tried.
		/// </summary>
		public bool InsertOrUpdate( )
		{
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			AnyError = 0;
			context.GX_msglist.removeAllItems();
			RowToVars124( bcTNUC019, 1) ;
			Gx_mode = "INS";
			Insert0V124( ) ;
			if ( AnyError == 1 )
			{
				// Only the message item at index 1 is inspected, so the fallback depends on the
				// duplicate-key message being that item.
				if ( StringUtil.StrCmp(context.GX_msglist.getItemValue(1), "DuplicatePrimaryKey") == 0 )
				{
					AnyError = 0;
					context.GX_msglist.removeAllItems();
					UpdateImpl( ) ;
				}
				else
				{
					VarsToRow124( bcTNUC019) ;
				}
			}
			else
			{
				AfterTrn( ) ;
				VarsToRow124( bcTNUC019) ;
			}
			context.GX_msglist = BackMsgLst;
			return (AnyError==0) ;
		}

		/// <summary>
		/// Makes the same decision as SaveImpl but calls only the check methods. It reports
		/// DuplicatePrimaryKey when inserting an existing key, and the result still goes to the
		/// SDT.
		/// </summary>
		public void Check( )
		{
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			AnyError = 0;
			context.GX_msglist.removeAllItems();
			RowToVars124( bcTNUC019, 0) ;
			GetKey0V124( ) ;
			if ( RcdFound124 == 1 )
			{
				if ( IsIns( ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
					AnyError = 1;
				}
				else if ( ( StringUtil.StrCmp(A156EmpRuc, Z156EmpRuc) != 0 ) || ( A541CadIteCodigo != Z541CadIteCodigo ) )
				{
					A156EmpRuc = Z156EmpRuc;
					A541CadIteCodigo = Z541CadIteCodigo;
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
				if ( ( StringUtil.StrCmp(A156EmpRuc, Z156EmpRuc) != 0 ) || ( A541CadIteCodigo != Z541CadIteCodigo ) )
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
			pr_default.close(10);
			// Rolls back the data stores, so nothing done during the check is kept.
			context.RollbackDataStores("tnuc019_bc",pr_default);
			VarsToRow124( bcTNUC019) ;
			context.GX_msglist = BackMsgLst;
		}

		/// <summary>
		/// Returns 0 or 1, never a count.
		/// </summary>
		public int Errors( )
		{
			if ( AnyError == 0 )
			{
				return (0) ;
			}
			return (1) ;
		}

		/// <summary>
		/// May be the auxiliary transaction's list, if UpdateImpl took the fallback path.
		/// </summary>
		public GeneXus.Application.msglist GetMessages( )
		{
			return LclMsgLst ;
		}

		/// <summary>
		/// Takes the mode from the SDT, so a change made there is seen here.
		/// </summary>
		public string GetMode( )
		{
			Gx_mode = bcTNUC019.gxTpr_Mode;
			return Gx_mode ;
		}

		/// <summary>
		/// Keeps the field and the SDT's mode in step.
		/// </summary>
		public void SetMode( string lMode )
		{
			Gx_mode = lMode;
			bcTNUC019.gxTpr_Mode = Gx_mode;
		}

		/// <summary>
		/// Binds a different SDT and gives it "INS" if its mode is empty. With sdtToBc equal to 1
		/// the current fields are written into that SDT; any other value loads the fields from it.
		/// Passing the already bound SDT only fills in the mode.
		/// </summary>
		public void SetSDT( GeneXus.Utils.GxSilentTrnSdt sdt ,
							short sdtToBc )
		{
			if ( sdt != bcTNUC019 )
			{
				bcTNUC019 = (SdtTNUC019)(sdt);
				if ( StringUtil.StrCmp(bcTNUC019.gxTpr_Mode, "") == 0 )
				{
					bcTNUC019.gxTpr_Mode = "INS";
				}
				if ( sdtToBc == 1 )
				{
					VarsToRow124( bcTNUC019) ;
				}
				else
				{
					RowToVars124( bcTNUC019, 1) ;
				}
			}
			else
			{
				if ( StringUtil.StrCmp(bcTNUC019.gxTpr_Mode, "") == 0 )
				{
					bcTNUC019.gxTpr_Mode = "INS";
				}
			}
		}

		public void ReloadFromSDT( )
		{
			RowToVars124( bcTNUC019, 1) ;
		}

		public void ForceCommitOnExit( )
		{
		}

		public SdtTNUC019 TNUC019_BC
		{
			get {
				return bcTNUC019 ;
			}

		}

		/// <summary>
		/// Only prepares the object; no operation runs here.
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
		/// Closes cursors 1 and 10 and closes connections only for the instance that created its
		/// own context.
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
			pr_default.close(10);
		}

		/// <summary>
		/// Allocates one-element output buffers; each cursor writes its current row into index [0].
		/// The buffer sets given to pr_default are in cursor-index order: position 3 holds the
		/// BC000V5 arrays used by execute(3).
		/// </summary>
		public override void initialize( )
		{
			Gx_mode = "";
			endTrnMsgTxt = "";
			endTrnMsgCod = "";
			Z156EmpRuc = "";
			A156EmpRuc = "";
			Z545CadIteNome = "";
			A545CadIteNome = "";
			Z543CadIteDescricao = "";
			A543CadIteDescricao = "";
			Z542CadIteAgeResponsavel = "";
			A542CadIteAgeResponsavel = "";
			Z546CadIteUniMedida = "";
			A546CadIteUniMedida = "";
			Z2014CadIteNCM = "";
			A2014CadIteNCM = "";
			BC000V11_A541CadIteCodigo = new long[1] ;
			BC000V11_A545CadIteNome = new string[] {""} ;
			BC000V11_A543CadIteDescricao = new string[] {""} ;
			BC000V11_A542CadIteAgeResponsavel = new string[] {""} ;
			BC000V11_A544CadIteIndFaturacao = new short[1] ;
			BC000V11_A546CadIteUniMedida = new string[] {""} ;
			BC000V11_A547CadIteValUnitario = new decimal[1] ;
			BC000V11_n547CadIteValUnitario = new bool[] {false} ;
			BC000V11_A1379CadIteQtdDecimais = new short[1] ;
			BC000V11_A1862CadIteReciboElectronico = new bool[] {false} ;
			BC000V11_n1862CadIteReciboElectronico = new bool[] {false} ;
			BC000V11_A1912CadIteMigradoInHouse = new bool[] {false} ;
			BC000V11_n1912CadIteMigradoInHouse = new bool[] {false} ;
			BC000V11_A2014CadIteNCM = new string[] {""} ;
			BC000V11_n2014CadIteNCM = new bool[] {false} ;
			BC000V11_A156EmpRuc = new string[] {""} ;
			BC000V10_A156EmpRuc = new string[] {""} ;
			BC000V3_A541CadIteCodigo = new long[1] ;
			BC000V3_A545CadIteNome = new string[] {""} ;
			BC000V3_A543CadIteDescricao = new string[] {""} ;
			BC000V3_A542CadIteAgeResponsavel = new string[] {""} ;
			BC000V3_A544CadIteIndFaturacao = new short[1] ;
			BC000V3_A546CadIteUniMedida = new string[] {""} ;
			BC000V3_A547CadIteValUnitario = new decimal[1] ;
			BC000V3_n547CadIteValUnitario = new bool[] {false} ;
			BC000V3_A1379CadIteQtdDecimais = new short[1] ;
			BC000V3_A1862CadIteReciboElectronico = new bool[] {false} ;
			BC000V3_n1862CadIteReciboElectronico = new bool[] {false} ;
			BC000V3_A1912CadIteMigradoInHouse = new bool[] {false} ;
			BC000V3_n1912CadIteMigradoInHouse = new bool[] {false} ;
			BC000V3_A2014CadIteNCM = new string[] {""} ;
			BC000V3_n2014CadIteNCM = new bool[] {false} ;
			BC000V3_A156EmpRuc = new string[] {""} ;
			sMode124 = "";
			BC000V2_A541CadIteCodigo = new long[1] ;
			BC000V2_A545CadIteNome = new string[] {""} ;
			BC000V2_A543CadIteDescricao = new string[] {""} ;
			BC000V2_A542CadIteAgeResponsavel = new string[] {""} ;
			BC000V2_A544CadIteIndFaturacao = new short[1] ;
			BC000V2_A546CadIteUniMedida = new string[] {""} ;
			BC000V2_A547CadIteValUnitario = new decimal[1] ;
			BC000V2_n547CadIteValUnitario = new bool[] {false} ;
			BC000V2_A1379CadIteQtdDecimais = new short[1] ;
			BC000V2_A1862CadIteReciboElectronico = new bool[] {false} ;
			BC000V2_n1862CadIteReciboElectronico = new bool[] {false} ;
			BC000V2_A1912CadIteMigradoInHouse = new bool[] {false} ;
			BC000V2_n1912CadIteMigradoInHouse = new bool[] {false} ;
			BC000V2_A2014CadIteNCM = new string[] {""} ;
			BC000V2_n2014CadIteNCM = new bool[] {false} ;
			BC000V2_A156EmpRuc = new string[] {""} ;
			BC000V4_A156EmpRuc = new string[] {""} ;
			BC000V5_A541CadIteCodigo = new long[1] ;
			BC000V5_A545CadIteNome = new string[] {""} ;
			BC000V5_A543CadIteDescricao = new string[] {""} ;
			BC000V5_A542CadIteAgeResponsavel = new string[] {""} ;
			BC000V5_A544CadIteIndFaturacao = new short[1] ;
			BC000V5_A546CadIteUniMedida = new string[] {""} ;
			BC000V5_A547CadIteValUnitario = new decimal[1] ;
			BC000V5_n547CadIteValUnitario = new bool[] {false} ;
			BC000V5_A1379CadIteQtdDecimais = new short[1] ;
			BC000V5_A1862CadIteReciboElectronico = new bool[] {false} ;
			BC000V5_n1862CadIteReciboElectronico = new bool[] {false} ;
			BC000V5_A1912CadIteMigradoInHouse = new bool[] {false} ;
			BC000V5_n1912CadIteMigradoInHouse = new bool[] {false} ;
			BC000V5_A2014CadIteNCM = new string[] {""} ;
			BC000V5_n2014CadIteNCM = new bool[] {false} ;
			BC000V5_A156EmpRuc = new string[] {""} ;
			BC000V6_A156EmpRuc = new string[] {""} ;
			BC000V6_A541CadIteCodigo = new long[1] ;
			BC000V10_A541CadIteCodigo = new long[1] ;
			BC000V10_A2272CadIteGtinSeq = new long[1] ;
			i542CadIteAgeResponsavel = "";
			BackMsgLst = new GeneXus.Application.msglist();
			LclMsgLst = new GeneXus.Application.msglist();
			BC000V12_A156EmpRuc = new string[] {""} ;
			pr_logs = new DataStoreProvider(context, new tnuc019_bc__logs(),
				new Object[][]{
				}
			);
			// Positions 5, 6 and 7 have empty buffer sets because those cursors write rather than
			// return rows.
			pr_default = new DataStoreProvider(context, new tnuc019_bc__default(),
				new Object[][]{
					new Object[] {
					BC000V2_A541CadIteCodigo, BC000V2_A545CadIteNome, BC000V2_A543CadIteDescricao, BC000V2_A542CadIteAgeResponsavel, BC000V2_A544CadIteIndFaturacao, BC000V2_A546CadIteUniMedida, BC000V2_A547CadIteValUnitario, BC000V2_n547CadIteValUnitario, BC000V2_A1379CadIteQtdDecimais, BC000V2_A1862CadIteReciboElectronico,
					BC000V2_n1862CadIteReciboElectronico, BC000V2_A1912CadIteMigradoInHouse, BC000V2_n1912CadIteMigradoInHouse, BC000V2_A2014CadIteNCM, BC000V2_n2014CadIteNCM, BC000V2_A156EmpRuc
					}
					, new Object[] {
					BC000V3_A541CadIteCodigo, BC000V3_A545CadIteNome, BC000V3_A543CadIteDescricao, BC000V3_A542CadIteAgeResponsavel, BC000V3_A544CadIteIndFaturacao, BC000V3_A546CadIteUniMedida, BC000V3_A547CadIteValUnitario, BC000V3_n547CadIteValUnitario, BC000V3_A1379CadIteQtdDecimais, BC000V3_A1862CadIteReciboElectronico,
					BC000V3_n1862CadIteReciboElectronico, BC000V3_A1912CadIteMigradoInHouse, BC000V3_n1912CadIteMigradoInHouse, BC000V3_A2014CadIteNCM, BC000V3_n2014CadIteNCM, BC000V3_A156EmpRuc
					}
					, new Object[] {
					BC000V4_A156EmpRuc
					}
					, new Object[] {
					BC000V5_A541CadIteCodigo, BC000V5_A545CadIteNome, BC000V5_A543CadIteDescricao, BC000V5_A542CadIteAgeResponsavel, BC000V5_A544CadIteIndFaturacao, BC000V5_A546CadIteUniMedida, BC000V5_A547CadIteValUnitario, BC000V5_n547CadIteValUnitario, BC000V5_A1379CadIteQtdDecimais, BC000V5_A1862CadIteReciboElectronico,
					BC000V5_n1862CadIteReciboElectronico, BC000V5_A1912CadIteMigradoInHouse, BC000V5_n1912CadIteMigradoInHouse, BC000V5_A2014CadIteNCM, BC000V5_n2014CadIteNCM, BC000V5_A156EmpRuc
					}
					, new Object[] {
					BC000V6_A156EmpRuc, BC000V6_A541CadIteCodigo
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					BC000V10_A156EmpRuc, BC000V10_A541CadIteCodigo, BC000V10_A2272CadIteGtinSeq
					}
					, new Object[] {
					BC000V11_A541CadIteCodigo, BC000V11_A545CadIteNome, BC000V11_A543CadIteDescricao, BC000V11_A542CadIteAgeResponsavel, BC000V11_A544CadIteIndFaturacao, BC000V11_A546CadIteUniMedida, BC000V11_A547CadIteValUnitario, BC000V11_n547CadIteValUnitario, BC000V11_A1379CadIteQtdDecimais, BC000V11_A1862CadIteReciboElectronico,
					BC000V11_n1862CadIteReciboElectronico, BC000V11_A1912CadIteMigradoInHouse, BC000V11_n1912CadIteMigradoInHouse, BC000V11_A2014CadIteNCM, BC000V11_n2014CadIteNCM, BC000V11_A156EmpRuc
					}
					, new Object[] {
					BC000V12_A156EmpRuc
					}
				}
			);
			// The insert defaults go into Z, A and i, so StandaloneModalInsert can restore them
			// later.
			Z1379CadIteQtdDecimais = 9;
			A1379CadIteQtdDecimais = 9;
			i1379CadIteQtdDecimais = 9;
			Z542CadIteAgeResponsavel = "0";
			A542CadIteAgeResponsavel = "0";
			i542CadIteAgeResponsavel = "0";
			INITTRN();
			standaloneNotModal( ) ;
		}

		GeneXus.Application.IGxContext GeneXus.Utils.IGxSilentTrn.context
		{
			get { return context ; }
			set { context = value ; }
		}

		/// <summary>
		/// Holds 0 or 1. Each pipeline step checks it, and every public entry point resets it.
		/// </summary>
		private short AnyError ;
		private short Z544CadIteIndFaturacao ;
		private short A544CadIteIndFaturacao ;
		private short Z1379CadIteQtdDecimais ;
		private short A1379CadIteQtdDecimais ;
		/// <summary>
		/// Must be 0 for standaloneModal to apply insert defaults; standaloneNotModal resets it.
		/// </summary>
		private short Gx_BScreen ;
		/// <summary>
		/// Set by the key probe, the loads and the scans: 1 when a row was found, 0 when not.
		/// </summary>
		private short RcdFound124 ;
		private short i1379CadIteQtdDecimais ;
		/// <summary>
		/// Set to 1 by EndLevel0V124 after a successful step and cleared by AfterTrn.
		/// </summary>
		private int trnEnded ;
		private long Z541CadIteCodigo ;
		private long A541CadIteCodigo ;
		private decimal Z547CadIteValUnitario ;
		private decimal A547CadIteValUnitario ;
		/// <summary>
		/// Decides the path SaveImpl, Check and the validations take.
		/// </summary>
		private String Gx_mode ;
		private String endTrnMsgTxt ;
		private String endTrnMsgCod ;
		/// <summary>
		/// Each Z field holds the last value read for its A field. Key comparisons and the
		/// concurrency check use them.
		/// </summary>
		private String Z156EmpRuc ;
		private String A156EmpRuc ;
		private String sMode124 ;
		private bool Z1862CadIteReciboElectronico ;
		private bool A1862CadIteReciboElectronico ;
		private bool Z1912CadIteMigradoInHouse ;
		private bool A1912CadIteMigradoInHouse ;
		/// <summary>
		/// Each n flag marks its column as null when sent to the insert or update cursor.
		/// </summary>
		private bool n547CadIteValUnitario ;
		private bool n1862CadIteReciboElectronico ;
		private bool n1912CadIteMigradoInHouse ;
		private bool n2014CadIteNCM ;
		/// <summary>
		/// Holds whether the first group of concurrency comparisons already found a difference.
		/// </summary>
		private bool Gx_longc ;
		private String Z545CadIteNome ;
		private String A545CadIteNome ;
		private String Z543CadIteDescricao ;
		private String A543CadIteDescricao ;
		private String Z542CadIteAgeResponsavel ;
		private String A542CadIteAgeResponsavel ;
		private String Z546CadIteUniMedida ;
		private String A546CadIteUniMedida ;
		private String Z2014CadIteNCM ;
		private String A2014CadIteNCM ;
		/// <summary>
		/// Insert default for the responsible indicator; StandaloneModalInsert copies it back into
		/// A542CadIteAgeResponsavel.
		/// </summary>
		private String i542CadIteAgeResponsavel ;
		private GeneXus.Data.IGxDataStore dsLogs ;
		private GeneXus.Data.IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// Single-slot buffers that cursor 9 fills during scans; the other BC000V* groups serve the
		/// cursors bound in initialize.
		/// </summary>
		private long[] BC000V11_A541CadIteCodigo ;
		private String[] BC000V11_A545CadIteNome ;
		private String[] BC000V11_A543CadIteDescricao ;
		private String[] BC000V11_A542CadIteAgeResponsavel ;
		private short[] BC000V11_A544CadIteIndFaturacao ;
		private String[] BC000V11_A546CadIteUniMedida ;
		private decimal[] BC000V11_A547CadIteValUnitario ;
		private bool[] BC000V11_n547CadIteValUnitario ;
		private short[] BC000V11_A1379CadIteQtdDecimais ;
		private bool[] BC000V11_A1862CadIteReciboElectronico ;
		private bool[] BC000V11_n1862CadIteReciboElectronico ;
		private bool[] BC000V11_A1912CadIteMigradoInHouse ;
		private bool[] BC000V11_n1912CadIteMigradoInHouse ;
		private String[] BC000V11_A2014CadIteNCM ;
		private bool[] BC000V11_n2014CadIteNCM ;
		private String[] BC000V11_A156EmpRuc ;
		private String[] BC000V10_A156EmpRuc ;
		private String[] BC000V12_A156EmpRuc ;
		private long[] BC000V3_A541CadIteCodigo ;
		private String[] BC000V3_A545CadIteNome ;
		private String[] BC000V3_A543CadIteDescricao ;
		private String[] BC000V3_A542CadIteAgeResponsavel ;
		private short[] BC000V3_A544CadIteIndFaturacao ;
		private String[] BC000V3_A546CadIteUniMedida ;
		private decimal[] BC000V3_A547CadIteValUnitario ;
		private bool[] BC000V3_n547CadIteValUnitario ;
		private short[] BC000V3_A1379CadIteQtdDecimais ;
		private bool[] BC000V3_A1862CadIteReciboElectronico ;
		private bool[] BC000V3_n1862CadIteReciboElectronico ;
		private bool[] BC000V3_A1912CadIteMigradoInHouse ;
		private bool[] BC000V3_n1912CadIteMigradoInHouse ;
		private String[] BC000V3_A2014CadIteNCM ;
		private bool[] BC000V3_n2014CadIteNCM ;
		private String[] BC000V3_A156EmpRuc ;
		private long[] BC000V2_A541CadIteCodigo ;
		private String[] BC000V2_A545CadIteNome ;
		private String[] BC000V2_A543CadIteDescricao ;
		private String[] BC000V2_A542CadIteAgeResponsavel ;
		private short[] BC000V2_A544CadIteIndFaturacao ;
		private String[] BC000V2_A546CadIteUniMedida ;
		private decimal[] BC000V2_A547CadIteValUnitario ;
		private bool[] BC000V2_n547CadIteValUnitario ;
		private short[] BC000V2_A1379CadIteQtdDecimais ;
		private bool[] BC000V2_A1862CadIteReciboElectronico ;
		private bool[] BC000V2_n1862CadIteReciboElectronico ;
		private bool[] BC000V2_A1912CadIteMigradoInHouse ;
		private bool[] BC000V2_n1912CadIteMigradoInHouse ;
		private String[] BC000V2_A2014CadIteNCM ;
		private bool[] BC000V2_n2014CadIteNCM ;
		private String[] BC000V2_A156EmpRuc ;
		private String[] BC000V4_A156EmpRuc ;
		private long[] BC000V5_A541CadIteCodigo ;
		private String[] BC000V5_A545CadIteNome ;
		private String[] BC000V5_A543CadIteDescricao ;
		private String[] BC000V5_A542CadIteAgeResponsavel ;
		private short[] BC000V5_A544CadIteIndFaturacao ;
		private String[] BC000V5_A546CadIteUniMedida ;
		private decimal[] BC000V5_A547CadIteValUnitario ;
		private bool[] BC000V5_n547CadIteValUnitario ;
		private short[] BC000V5_A1379CadIteQtdDecimais ;
		private bool[] BC000V5_A1862CadIteReciboElectronico ;
		private bool[] BC000V5_n1862CadIteReciboElectronico ;
		private bool[] BC000V5_A1912CadIteMigradoInHouse ;
		private bool[] BC000V5_n1912CadIteMigradoInHouse ;
		private String[] BC000V5_A2014CadIteNCM ;
		private bool[] BC000V5_n2014CadIteNCM ;
		private String[] BC000V5_A156EmpRuc ;
		private String[] BC000V6_A156EmpRuc ;
		private long[] BC000V6_A541CadIteCodigo ;
		private long[] BC000V10_A541CadIteCodigo ;
		private long[] BC000V10_A2272CadIteGtinSeq ;
		/// <summary>
		/// The SDT read by every entry point and written back after each one; replaced only through
		/// SetSDT.
		/// </summary>
		private SdtTNUC019 bcTNUC019 ;
		/// <summary>
		/// Keeps the caller's message list while LclMsgLst is installed, so it can be put back at
		/// the end.
		/// </summary>
		private GeneXus.Application.msglist BackMsgLst ;
		private GeneXus.Application.msglist LclMsgLst ;
		private IDataStoreProvider pr_logs ;
	}

}
