/*
 * Runs inserts, updates, deletes, loads and validation-only checks for a three-level record
 * without a screen. The header row is keyed by A30CAESeq, each Rangos row adds A523FxaCodigo, and
 * each Sucursales row under a Rangos row adds A1382FsuEmpCodigo. Callers bind an SdtTCAE001 with
 * SetSDT. Load and LoadKey fill it from read cursors, and the save entry points copy it into the A
 * (current), Z (previous) and n (null flag) fields, then validate, check concurrency, write
 * through pr_default, and copy the result back. Gx_mode, AnyError and the two 1-based row indexes
 * are shared by every level, so each nested loop saves and restores the parent mode around child
 * work.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Application;
using GeneXus.Programs;
using GeneXus.Utils;
namespace GeneXus.Programs {
	/// <summary>
	/// Business component for the TCAE001 header with two nested collections. Public entry points
	/// swap context.GX_msglist for LclMsgLst while they run, so errors are collected per call, and
	/// restore the caller's list before returning.
	/// </summary>
	public class tcae001_bc : GeneXus.Http.GXHttpHandler, GeneXus.Utils.IGxSilentTrn
	{
		/// <summary>
		/// Set to 1 by the confirm passes and by the save entry points once rows pass validation;
		/// insert_Check clears it again after a confirm-only pass.
		/// </summary>
		short IsConfirmed ;
		short IsModified ;
		/// <summary>
		/// Single error flag shared by all three levels. Almost every step runs only while it is 0,
		/// so the first failure stops later writes, but the range checks inside one
		/// CheckExtendedTable routine all still run and can add several messages. Errors() reports
		/// it as 0 or 1.
		/// </summary>
		short AnyError ;
		short nKeyPressed ;
		/// <summary>
		/// Modified flag copied from the current Sucursales SDT row by RowToVars188; a row in INS
		/// mode with this at 0 is skipped as an untouched new row.
		/// </summary>
		short nIsMod_188 ;
		/// <summary>
		/// 1 when the last cursor read or existence probe for a Sucursales key found a row, 0
		/// otherwise; the scan loops in Delete0A77 and LoadKey run while it is non-zero.
		/// </summary>
		short RcdFound188 ;
		short nIsMod_77 ;
		short RcdFound77 ;
		short GX_JID ;
		short Z155CAETipoCFE ;
		short A155CAETipoCFE ;
		short Z1692CAETipoCAEEspecial ;
		short A1692CAETipoCAEEspecial ;
		/// <summary>
		/// Set to 1 around the standaloneModal0A77 call in CheckExtendedTable0A77 so that the
		/// insert defaults there, guarded by Gx_BScreen == 0, are not applied during validation.
		/// </summary>
		short Gx_BScreen ;
		short RcdFound67 ;
		short nIsDirty_67 ;
		/// <summary>
		/// Set to 1 for each Rangos row rebuilt from the database and reset to 0 after
		/// ProcessNestedLevel0A77 finishes.
		/// </summary>
		short nRcdExists_77 ;
		short Gxremove77 ;
		short Z1560EmpCAETpoEmissao ;
		short A1560EmpCAETpoEmissao ;
		short nIsDirty_77 ;
		short nRcdExists_188 ;
		short Gxremove188 ;
		short nIsDirty_188 ;
		/// <summary>
		/// Initial value that StandaloneModalInsert0A77 copies into A1560EmpCAETpoEmissao;
		/// initialize sets it to 0.
		/// </summary>
		short i1560EmpCAETpoEmissao ;
		int trnEnded ;
		/// <summary>
		/// 1-based position of the current Sucursales item inside the Rangos row selected by
		/// nGXsfl_77_idx. Loops set it to 0 and ReadRow0A188 increments it before reading, so a
		/// collection with Count 2 is read at items 1 and 2.
		/// </summary>
		int nGXsfl_188_idx=1 ;
		/// <summary>
		/// 1-based position of the current Rangos item. It also selects which Rangos row's
		/// Sucursales collection every level-188 routine works on, so it must not change while a
		/// child loop runs.
		/// </summary>
		int nGXsfl_77_idx=1 ;
		int Z150CAENroIni ;
		int A150CAENroIni ;
		int Z151CAENroFim ;
		int A151CAENroFim ;
		int Z1387CAEQtdNroDisponiveis ;
		int A1387CAEQtdNroDisponiveis ;
		int Z904EmpCAEProxNumUtilizar ;
		int A904EmpCAEProxNumUtilizar ;
		int Z500EmpCAENroIni ;
		int A500EmpCAENroIni ;
		int Z501EmpCAENroFim ;
		int A501EmpCAENroFim ;
		int Z1388EmpCAEQtdNroDisponiveis ;
		int A1388EmpCAEQtdNroDisponiveis ;
		int i904EmpCAEProxNumUtilizar ;
		long Z30CAESeq ;
		/// <summary>
		/// Header key. The Z copy holds the key the SDT was loaded with; SaveImpl and Check compare
		/// A with Z to detect a key change on an existing row.
		/// </summary>
		long A30CAESeq ;
		long Z148CAEId ;
		long A148CAEId ;
		long Z1489CAECCECodigo ;
		long A1489CAECCECodigo ;
		long Z1523CAEVerDados ;
		long A1523CAEVerDados ;
		long Z1905CAESeqInHouse ;
		long A1905CAESeqInHouse ;
		long Z1907FxaCodigoInHouse ;
		long A1907FxaCodigoInHouse ;
		long Z1EmpCodigo ;
		long A1EmpCodigo ;
		long Z523FxaCodigo ;
		long A523FxaCodigo ;
		long Z1382FsuEmpCodigo ;
		long A1382FsuEmpCodigo ;
		string scmdbuf ;
		string PreviousTooltip ;
		string PreviousCaption ;
		/// <summary>
		/// Current mode string: INS, UPD, DLT or DSP, or empty when an SDT row carries no mode. It
		/// is read from and written back to each SDT row, and the nested routines change it per
		/// row.
		/// </summary>
		string Gx_mode ;
		/// <summary>
		/// Saved header mode, restored after child processing or after a temporary switch to DSP
		/// during a load.
		/// </summary>
		string sMode67 ;
		string sMode77 ;
		string Z469CAERuc ;
		string A469CAERuc ;
		string sMode188 ;
		DateTime Z1060CAEFchHorCambiado ;
		DateTime A1060CAEFchHorCambiado ;
		/// <summary>
		/// Temporary passed by out to pnuc140 in BeforeInsert0A67 and BeforeUpdate0A67; its result
		/// becomes A1060CAEFchHorCambiado.
		/// </summary>
		DateTime GXt_dtime1 ;
		DateTime Z152CAEDtaAutorizacao ;
		DateTime A152CAEDtaAutorizacao ;
		DateTime Z153CAEDtaVencimento ;
		DateTime A153CAEDtaVencimento ;
		DateTime Z479CAEDtaEnvMailLimite ;
		DateTime A479CAEDtaEnvMailLimite ;
		/// <summary>
		/// Today's date from standaloneNotModal and initialize; used as the default for
		/// A479CAEDtaEnvMailLimite when a header is inserted with that date empty.
		/// </summary>
		DateTime Gx_date ;
		bool Z1906CAEMigradoInHouse ;
		bool A1906CAEMigradoInHouse ;
		bool n1060CAEFchHorCambiado ;
		bool n479CAEDtaEnvMailLimite ;
		bool n1387CAEQtdNroDisponiveis ;
		bool n1488CAEEspecial ;
		bool n1489CAECCECodigo ;
		bool n1523CAEVerDados ;
		bool n1692CAETipoCAEEspecial ;
		bool n1905CAESeqInHouse ;
		bool n1906CAEMigradoInHouse ;
		bool n2155CAENormaExoneracion ;
		bool n1490CAECCEDescricao ;
		/// <summary>
		/// Accumulates the result of the field-by-field comparisons in the concurrency checks; once
		/// true, later comparison groups short-circuit.
		/// </summary>
		bool Gx_longc ;
		bool n1560EmpCAETpoEmissao ;
		bool n523FxaCodigo ;
		bool n1388EmpCAEQtdNroDisponiveis ;
		bool n1907FxaCodigoInHouse ;
		/// <summary>
		/// Set by ForceCommitOnExit.
		/// </summary>
		bool mustCommit ;
		string Z149CAESerie ;
		string A149CAESerie ;
		string Z154CAEPadrao ;
		string A154CAEPadrao ;
		string Z1488CAEEspecial ;
		string A1488CAEEspecial ;
		string Z2155CAENormaExoneracion ;
		string A2155CAENormaExoneracion ;
		string Z1490CAECCEDescricao ;
		string A1490CAECCEDescricao ;
		string Z525FxaApelido ;
		string A525FxaApelido ;
		string Z2EmpNomComercial ;
		string A2EmpNomComercial ;
		string Z1383FsuEmpNomComercial ;
		string A1383FsuEmpNomComercial ;
		/// <summary>
		/// SDT the component reads from and writes to; replaced by SetSDT and exposed through
		/// TCAE001_BC.
		/// </summary>
		SdtTCAE001 bcTCAE001 ;
		IGxDataStore dsDefault ;
		/// <summary>
		/// Cursor provider created in initialize. Cursor numbers passed to execute, readNext,
		/// getStatus and close index the buffer table given to its constructor.
		/// </summary>
		IDataStoreProvider pr_default ;
		/// <summary>
		/// One-element output buffers, one array per column, that pr_default fills when a cursor is
		/// executed; the code always reads element [0]. The BC000Ann prefix groups the buffers of
		/// one cursor.
		/// </summary>
		long[] BC000A11_A1463CCECodigo ;
		long[] BC000A11_A30CAESeq ;
		DateTime[] BC000A11_A1060CAEFchHorCambiado ;
		bool[] BC000A11_n1060CAEFchHorCambiado ;
		string[] BC000A11_A469CAERuc ;
		long[] BC000A11_A148CAEId ;
		string[] BC000A11_A149CAESerie ;
		int[] BC000A11_A150CAENroIni ;
		int[] BC000A11_A151CAENroFim ;
		string[] BC000A11_A154CAEPadrao ;
		short[] BC000A11_A155CAETipoCFE ;
		DateTime[] BC000A11_A152CAEDtaAutorizacao ;
		DateTime[] BC000A11_A153CAEDtaVencimento ;
		DateTime[] BC000A11_A479CAEDtaEnvMailLimite ;
		bool[] BC000A11_n479CAEDtaEnvMailLimite ;
		int[] BC000A11_A1387CAEQtdNroDisponiveis ;
		bool[] BC000A11_n1387CAEQtdNroDisponiveis ;
		string[] BC000A11_A1488CAEEspecial ;
		bool[] BC000A11_n1488CAEEspecial ;
		long[] BC000A11_A1489CAECCECodigo ;
		bool[] BC000A11_n1489CAECCECodigo ;
		long[] BC000A11_A1523CAEVerDados ;
		bool[] BC000A11_n1523CAEVerDados ;
		short[] BC000A11_A1692CAETipoCAEEspecial ;
		bool[] BC000A11_n1692CAETipoCAEEspecial ;
		long[] BC000A11_A1905CAESeqInHouse ;
		bool[] BC000A11_n1905CAESeqInHouse ;
		bool[] BC000A11_A1906CAEMigradoInHouse ;
		bool[] BC000A11_n1906CAEMigradoInHouse ;
		string[] BC000A11_A2155CAENormaExoneracion ;
		bool[] BC000A11_n2155CAENormaExoneracion ;
		string[] BC000A11_A1490CAECCEDescricao ;
		bool[] BC000A11_n1490CAECCEDescricao ;
		string[] BC000A10_A1490CAECCEDescricao ;
		bool[] BC000A10_n1490CAECCEDescricao ;
		long[] BC000A12_A30CAESeq ;
		long[] BC000A9_A30CAESeq ;
		DateTime[] BC000A9_A1060CAEFchHorCambiado ;
		bool[] BC000A9_n1060CAEFchHorCambiado ;
		string[] BC000A9_A469CAERuc ;
		long[] BC000A9_A148CAEId ;
		string[] BC000A9_A149CAESerie ;
		int[] BC000A9_A150CAENroIni ;
		int[] BC000A9_A151CAENroFim ;
		string[] BC000A9_A154CAEPadrao ;
		short[] BC000A9_A155CAETipoCFE ;
		DateTime[] BC000A9_A152CAEDtaAutorizacao ;
		DateTime[] BC000A9_A153CAEDtaVencimento ;
		DateTime[] BC000A9_A479CAEDtaEnvMailLimite ;
		bool[] BC000A9_n479CAEDtaEnvMailLimite ;
		int[] BC000A9_A1387CAEQtdNroDisponiveis ;
		bool[] BC000A9_n1387CAEQtdNroDisponiveis ;
		string[] BC000A9_A1488CAEEspecial ;
		bool[] BC000A9_n1488CAEEspecial ;
		long[] BC000A9_A1489CAECCECodigo ;
		bool[] BC000A9_n1489CAECCECodigo ;
		long[] BC000A9_A1523CAEVerDados ;
		bool[] BC000A9_n1523CAEVerDados ;
		short[] BC000A9_A1692CAETipoCAEEspecial ;
		bool[] BC000A9_n1692CAETipoCAEEspecial ;
		long[] BC000A9_A1905CAESeqInHouse ;
		bool[] BC000A9_n1905CAESeqInHouse ;
		bool[] BC000A9_A1906CAEMigradoInHouse ;
		bool[] BC000A9_n1906CAEMigradoInHouse ;
		string[] BC000A9_A2155CAENormaExoneracion ;
		bool[] BC000A9_n2155CAENormaExoneracion ;
		long[] BC000A8_A30CAESeq ;
		DateTime[] BC000A8_A1060CAEFchHorCambiado ;
		bool[] BC000A8_n1060CAEFchHorCambiado ;
		string[] BC000A8_A469CAERuc ;
		long[] BC000A8_A148CAEId ;
		string[] BC000A8_A149CAESerie ;
		int[] BC000A8_A150CAENroIni ;
		int[] BC000A8_A151CAENroFim ;
		string[] BC000A8_A154CAEPadrao ;
		short[] BC000A8_A155CAETipoCFE ;
		DateTime[] BC000A8_A152CAEDtaAutorizacao ;
		DateTime[] BC000A8_A153CAEDtaVencimento ;
		DateTime[] BC000A8_A479CAEDtaEnvMailLimite ;
		bool[] BC000A8_n479CAEDtaEnvMailLimite ;
		int[] BC000A8_A1387CAEQtdNroDisponiveis ;
		bool[] BC000A8_n1387CAEQtdNroDisponiveis ;
		string[] BC000A8_A1488CAEEspecial ;
		bool[] BC000A8_n1488CAEEspecial ;
		long[] BC000A8_A1489CAECCECodigo ;
		bool[] BC000A8_n1489CAECCECodigo ;
		long[] BC000A8_A1523CAEVerDados ;
		bool[] BC000A8_n1523CAEVerDados ;
		short[] BC000A8_A1692CAETipoCAEEspecial ;
		bool[] BC000A8_n1692CAETipoCAEEspecial ;
		long[] BC000A8_A1905CAESeqInHouse ;
		bool[] BC000A8_n1905CAESeqInHouse ;
		bool[] BC000A8_A1906CAEMigradoInHouse ;
		bool[] BC000A8_n1906CAEMigradoInHouse ;
		string[] BC000A8_A2155CAENormaExoneracion ;
		bool[] BC000A8_n2155CAENormaExoneracion ;
		string[] BC000A16_A1490CAECCEDescricao ;
		bool[] BC000A16_n1490CAECCEDescricao ;
		long[] BC000A17_A30CAESeq ;
		long[] BC000A17_A523FxaCodigo ;
		bool[] BC000A17_n523FxaCodigo ;
		long[] BC000A18_A1463CCECodigo ;
		long[] BC000A18_A30CAESeq ;
		DateTime[] BC000A18_A1060CAEFchHorCambiado ;
		bool[] BC000A18_n1060CAEFchHorCambiado ;
		string[] BC000A18_A469CAERuc ;
		long[] BC000A18_A148CAEId ;
		string[] BC000A18_A149CAESerie ;
		int[] BC000A18_A150CAENroIni ;
		int[] BC000A18_A151CAENroFim ;
		string[] BC000A18_A154CAEPadrao ;
		short[] BC000A18_A155CAETipoCFE ;
		DateTime[] BC000A18_A152CAEDtaAutorizacao ;
		DateTime[] BC000A18_A153CAEDtaVencimento ;
		DateTime[] BC000A18_A479CAEDtaEnvMailLimite ;
		bool[] BC000A18_n479CAEDtaEnvMailLimite ;
		int[] BC000A18_A1387CAEQtdNroDisponiveis ;
		bool[] BC000A18_n1387CAEQtdNroDisponiveis ;
		string[] BC000A18_A1488CAEEspecial ;
		bool[] BC000A18_n1488CAEEspecial ;
		long[] BC000A18_A1489CAECCECodigo ;
		bool[] BC000A18_n1489CAECCECodigo ;
		long[] BC000A18_A1523CAEVerDados ;
		bool[] BC000A18_n1523CAEVerDados ;
		short[] BC000A18_A1692CAETipoCAEEspecial ;
		bool[] BC000A18_n1692CAETipoCAEEspecial ;
		long[] BC000A18_A1905CAESeqInHouse ;
		bool[] BC000A18_n1905CAESeqInHouse ;
		bool[] BC000A18_A1906CAEMigradoInHouse ;
		bool[] BC000A18_n1906CAEMigradoInHouse ;
		string[] BC000A18_A2155CAENormaExoneracion ;
		bool[] BC000A18_n2155CAENormaExoneracion ;
		string[] BC000A18_A1490CAECCEDescricao ;
		bool[] BC000A18_n1490CAECCEDescricao ;
		long[] BC000A19_A30CAESeq ;
		long[] BC000A19_A523FxaCodigo ;
		bool[] BC000A19_n523FxaCodigo ;
		short[] BC000A19_A1560EmpCAETpoEmissao ;
		bool[] BC000A19_n1560EmpCAETpoEmissao ;
		int[] BC000A19_A904EmpCAEProxNumUtilizar ;
		string[] BC000A19_A525FxaApelido ;
		string[] BC000A19_A2EmpNomComercial ;
		int[] BC000A19_A500EmpCAENroIni ;
		int[] BC000A19_A501EmpCAENroFim ;
		int[] BC000A19_A1388EmpCAEQtdNroDisponiveis ;
		bool[] BC000A19_n1388EmpCAEQtdNroDisponiveis ;
		long[] BC000A19_A1907FxaCodigoInHouse ;
		bool[] BC000A19_n1907FxaCodigoInHouse ;
		long[] BC000A19_A1EmpCodigo ;
		string[] BC000A7_A2EmpNomComercial ;
		long[] BC000A20_A30CAESeq ;
		long[] BC000A20_A523FxaCodigo ;
		bool[] BC000A20_n523FxaCodigo ;
		long[] BC000A6_A30CAESeq ;
		long[] BC000A6_A523FxaCodigo ;
		bool[] BC000A6_n523FxaCodigo ;
		short[] BC000A6_A1560EmpCAETpoEmissao ;
		bool[] BC000A6_n1560EmpCAETpoEmissao ;
		int[] BC000A6_A904EmpCAEProxNumUtilizar ;
		string[] BC000A6_A525FxaApelido ;
		int[] BC000A6_A500EmpCAENroIni ;
		int[] BC000A6_A501EmpCAENroFim ;
		int[] BC000A6_A1388EmpCAEQtdNroDisponiveis ;
		bool[] BC000A6_n1388EmpCAEQtdNroDisponiveis ;
		long[] BC000A6_A1907FxaCodigoInHouse ;
		bool[] BC000A6_n1907FxaCodigoInHouse ;
		long[] BC000A6_A1EmpCodigo ;
		long[] BC000A5_A30CAESeq ;
		long[] BC000A5_A523FxaCodigo ;
		bool[] BC000A5_n523FxaCodigo ;
		short[] BC000A5_A1560EmpCAETpoEmissao ;
		bool[] BC000A5_n1560EmpCAETpoEmissao ;
		int[] BC000A5_A904EmpCAEProxNumUtilizar ;
		string[] BC000A5_A525FxaApelido ;
		int[] BC000A5_A500EmpCAENroIni ;
		int[] BC000A5_A501EmpCAENroFim ;
		int[] BC000A5_A1388EmpCAEQtdNroDisponiveis ;
		bool[] BC000A5_n1388EmpCAEQtdNroDisponiveis ;
		long[] BC000A5_A1907FxaCodigoInHouse ;
		bool[] BC000A5_n1907FxaCodigoInHouse ;
		long[] BC000A5_A1EmpCodigo ;
		string[] BC000A24_A2EmpNomComercial ;
		long[] BC000A25_A1EmpCodigo ;
		short[] BC000A25_A26CFEtipo ;
		string[] BC000A25_A27CFESerie ;
		int[] BC000A25_A28CFENumero ;
		long[] BC000A26_A30CAESeq ;
		long[] BC000A26_A523FxaCodigo ;
		bool[] BC000A26_n523FxaCodigo ;
		short[] BC000A26_A1560EmpCAETpoEmissao ;
		bool[] BC000A26_n1560EmpCAETpoEmissao ;
		int[] BC000A26_A904EmpCAEProxNumUtilizar ;
		string[] BC000A26_A525FxaApelido ;
		string[] BC000A26_A2EmpNomComercial ;
		int[] BC000A26_A500EmpCAENroIni ;
		int[] BC000A26_A501EmpCAENroFim ;
		int[] BC000A26_A1388EmpCAEQtdNroDisponiveis ;
		bool[] BC000A26_n1388EmpCAEQtdNroDisponiveis ;
		long[] BC000A26_A1907FxaCodigoInHouse ;
		bool[] BC000A26_n1907FxaCodigoInHouse ;
		long[] BC000A26_A1EmpCodigo ;
		long[] BC000A27_A30CAESeq ;
		long[] BC000A27_A523FxaCodigo ;
		bool[] BC000A27_n523FxaCodigo ;
		string[] BC000A27_A1383FsuEmpNomComercial ;
		long[] BC000A27_A1382FsuEmpCodigo ;
		string[] BC000A4_A1383FsuEmpNomComercial ;
		long[] BC000A28_A30CAESeq ;
		long[] BC000A28_A523FxaCodigo ;
		bool[] BC000A28_n523FxaCodigo ;
		long[] BC000A28_A1382FsuEmpCodigo ;
		long[] BC000A3_A30CAESeq ;
		long[] BC000A3_A523FxaCodigo ;
		bool[] BC000A3_n523FxaCodigo ;
		long[] BC000A3_A1382FsuEmpCodigo ;
		long[] BC000A2_A30CAESeq ;
		long[] BC000A2_A523FxaCodigo ;
		bool[] BC000A2_n523FxaCodigo ;
		long[] BC000A2_A1382FsuEmpCodigo ;
		string[] BC000A31_A1383FsuEmpNomComercial ;
		long[] BC000A32_A30CAESeq ;
		long[] BC000A32_A523FxaCodigo ;
		bool[] BC000A32_n523FxaCodigo ;
		string[] BC000A32_A1383FsuEmpNomComercial ;
		long[] BC000A32_A1382FsuEmpCodigo ;
		/// <summary>
		/// Caller's message list, saved at the start of each public entry point and restored at the
		/// end.
		/// </summary>
		msglist BackMsgLst ;
		/// <summary>
		/// Message list used during a call; GetMessages returns it, so callers read errors from
		/// here after a call.
		/// </summary>
		msglist LclMsgLst ;
		/// <summary>
		/// Standalone constructor: builds its own context, loads the data stores and marks itself
		/// as main so cleanup closes the connections.
		/// </summary>
		public tcae001_bc( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true ;
			context.SetDefaultTheme("Blank");
		}

		/// <summary>
		/// Constructor for use inside an existing context; IsMain is false, so cleanup leaves the
		/// shared connections open.
		/// </summary>
		public tcae001_bc( IGxContext context )
		{
			this.context = context;
			IsMain = false ;
			dsDefault = context.GetDataStore("Default");
		}

		protected void INITTRN( )
		{
		}

		/// <summary>
		/// Prepares the bound SDT as a new header. It reads the SDT into the fields, refreshes
		/// Gx_date, blanks all non-key fields and writes them back. The SDT receives the mode it
		/// already had; only this component's Gx_mode becomes INS afterwards.
		/// </summary>
		public void GetInsDefault( )
		{
			ReadRow0A67( ) ;
			standaloneNotModal( ) ;
			InitializeNonKey0A67( ) ;
			standaloneModal( ) ;
			AddRow0A67( ) ;
			Gx_mode = "INS";
		}

		/// <summary>
		/// Runs once after a transaction that EndLevel0A67 marked as finished. After an insert it
		/// records the key as the Z key and switches the component and SDT to UPD, so a second Save
		/// on the same SDT updates the row instead of inserting it again.
		/// </summary>
		protected void AfterTrn( )
		{
			if ( ( trnEnded == 1 ) )
			{
				// Cleared first, so a second AfterTrn call without a new completed transaction
				// does nothing.
				trnEnded = 0;
				standaloneNotModal( ) ;
				standaloneModal( ) ;
				if ( IsIns( )  )
				{
					Z30CAESeq = A30CAESeq;
					SetMode( "UPD") ;
				}
			}
		}

		/// <summary>
		/// Returns an empty string rather than a description of the record.
		/// </summary>
		public override string ToString( )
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
		/// Validation-only pass over the header and its Rangos rows, reached through insert_Check
		/// from Check; it writes nothing. In DLT mode it runs the delete-reference checks,
		/// otherwise the range and lookup checks. It then confirms every child row.
		/// </summary>
		protected void CONFIRM_0A0( )
		{
			BeforeValidate0A67( ) ;
			if ( ( AnyError == 0 ) )
			{
				if ( IsDlt( )  )
				{
					OnDeleteControls0A67( ) ;
				}
				else
				{
					CheckExtendedTable0A67( ) ;
					if ( ( AnyError == 0 ) )
					{
						// Records the looked-up description as its previous value so later
						// comparisons start from it.
						ZM0A67( 15) ;
					}
					CloseExtendedTableCursors0A67( ) ;
				}
			}
			if ( ( AnyError == 0 ) )
			{
				// The child confirm loop rewrites Gx_mode for each row, so the header mode is
				// saved here and restored on both the success and the failure path.
				sMode67 = Gx_mode ;
				CONFIRM_0A77( ) ;
				if ( ( AnyError == 0 ) )
				{
					/* Restore parent mode. */
					Gx_mode = sMode67 ;
					IsConfirmed = 1 ;
				}
				/* Restore parent mode. */
				Gx_mode = sMode67 ;
			}
		}

		/// <summary>
		/// Validation-only pass over the Sucursales rows of the Rangos row at nGXsfl_77_idx. Each
		/// row's mode picks its checks: INS requires the key to be absent, UPD or DLT require it to
		/// be present, and every row touched is written back to the SDT.
		/// </summary>
		protected void CONFIRM_0A188( )
		{
			nGXsfl_188_idx = 0;
			// Count is read on each pass, so the loop follows the collection's current size.
			while ( nGXsfl_188_idx < ((SdtTCAE001_Rangos)bcTCAE001.gxTpr_Rangos.Item(nGXsfl_77_idx)).gxTpr_Sucursales.Count )
			{
				ReadRow0A188( ) ;
				// A row with no mode is treated as an insert when the earlier read left
				// RcdFound188 at 0, or as an update when it was 1.
				if ( ( StringUtil.StrCmp(Gx_mode, "") == 0 ) && ( RcdFound188 == 0 ) )
				{
					Gx_mode = "INS";
				}
				else
				{
					if ( ( StringUtil.StrCmp(Gx_mode, "") == 0 ) && ( RcdFound188 == 1 ) )
					{
						Gx_mode = "UPD";
					}
				}
				// New rows never marked modified are skipped entirely, including the write back to
				// the SDT.
				if ( ! ( IsIns( )  && ( nIsMod_188 == 0 ) ) )
				{
					// Probes the database for the row's key, which decides the branch below.
					GetKey0A188( ) ;
					// An insert is valid only when the key is absent; otherwise a
					// DuplicatePrimaryKey error is raised.
					if ( IsIns( )  && ! IsDlt( ) )
					{
						if ( RcdFound188 == 0 )
						{
							Gx_mode = "INS";
							BeforeValidate0A188( ) ;
							if ( ( AnyError == 0 ) )
							{
								CheckExtendedTable0A188( ) ;
								if ( ( AnyError == 0 ) )
								{
									ZM0A188( 19) ;
								}
								CloseExtendedTableCursors0A188( ) ;
								if ( ( AnyError == 0 ) )
								{
									IsConfirmed = 1;
								}
							}
						}
						else
						{
							GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
							AnyError = 1;
						}
					}
					else
					{
						// Non-insert modes require the row to exist. DLT runs the delete-reference
						// checks, UPD runs the full checks only when the row is marked modified,
						// and a missing row is reported as deleted unless the row was being
						// deleted anyway.
						if ( RcdFound188 != 0 )
						{
							if ( IsDlt( )  )
							{
								Gx_mode = "DLT";
								getByPrimaryKey0A188( ) ;
								Load0A188( ) ;
								BeforeValidate0A188( ) ;
								if ( ( AnyError == 0 ) )
								{
									OnDeleteControls0A188( ) ;
								}
							}
							else
							{
								if ( nIsMod_188 != 0 )
								{
									Gx_mode = "UPD";
									BeforeValidate0A188( ) ;
									if ( ( AnyError == 0 ) )
									{
										CheckExtendedTable0A188( ) ;
										if ( ( AnyError == 0 ) )
										{
											ZM0A188( 19) ;
										}
										CloseExtendedTableCursors0A188( ) ;
										if ( ( AnyError == 0 ) )
										{
											IsConfirmed = 1;
										}
									}
								}
							}
						}
						else
						{
							if ( ! ( IsDlt( ) ) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "");
								AnyError = 1;
							}
						}
					}
					// Writes the row's fields, mode and modified flag back to its SDT item.
					VarsToRow188( ((SdtTCAE001_Rangos_Sucursales)((SdtTCAE001_Rangos)bcTCAE001.gxTpr_Rangos.Item(nGXsfl_77_idx)).gxTpr_Sucursales.Item(nGXsfl_188_idx))) ;
				}
			}
		}

		/// <summary>
		/// Validation-only pass over all Rangos rows, structured like CONFIRM_0A188. After a Rangos
		/// row passes its own checks, its Sucursales rows are confirmed with nGXsfl_77_idx still
		/// pointing at it.
		/// </summary>
		protected void CONFIRM_0A77( )
		{
			nGXsfl_77_idx = 0;
			while ( nGXsfl_77_idx < bcTCAE001.gxTpr_Rangos.Count )
			{
				ReadRow0A77( ) ;
				if ( ( StringUtil.StrCmp(Gx_mode, "") == 0 ) && ( RcdFound77 == 0 ) )
				{
					Gx_mode = "INS";
				}
				else
				{
					if ( ( StringUtil.StrCmp(Gx_mode, "") == 0 ) && ( RcdFound77 == 1 ) )
					{
						Gx_mode = "UPD";
					}
				}
				// Untouched new rows are skipped, as on the child level.
				if ( ! ( IsIns( )  && ( nIsMod_77 == 0 ) ) )
				{
					GetKey0A77( ) ;
					if ( IsIns( )  && ! IsDlt( ) )
					{
						if ( RcdFound77 == 0 )
						{
							Gx_mode = "INS";
							BeforeValidate0A77( ) ;
							if ( ( AnyError == 0 ) )
							{
								CheckExtendedTable0A77( ) ;
								if ( ( AnyError == 0 ) )
								{
									ZM0A77( 17) ;
								}
								CloseExtendedTableCursors0A77( ) ;
								if ( ( AnyError == 0 ) )
								{
									// Saves the Rangos mode because CONFIRM_0A188 changes Gx_mode
									// per child row.
									sMode77 = Gx_mode ;
									CONFIRM_0A188( ) ;
									if ( ( AnyError == 0 ) )
									{
										/* Restore parent mode. */
										Gx_mode = sMode77 ;
										IsConfirmed = 1;
									}
									/* Restore parent mode. */
									Gx_mode = sMode77 ;
								}
							}
						}
						else
						{
							GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
							AnyError = 1;
						}
					}
					else
					{
						// Existing row: DLT runs the reference checks, and a modified UPD row is
						// validated and its children confirmed. An unmodified UPD row only gets
						// its fields written back to the SDT.
						if ( RcdFound77 != 0 )
						{
							if ( IsDlt( )  )
							{
								Gx_mode = "DLT";
								getByPrimaryKey0A77( ) ;
								Load0A77( ) ;
								BeforeValidate0A77( ) ;
								if ( ( AnyError == 0 ) )
								{
									OnDeleteControls0A77( ) ;
								}
							}
							else
							{
								if ( nIsMod_77 != 0 )
								{
									Gx_mode = "UPD";
									BeforeValidate0A77( ) ;
									if ( ( AnyError == 0 ) )
									{
										CheckExtendedTable0A77( ) ;
										if ( ( AnyError == 0 ) )
										{
											ZM0A77( 17) ;
										}
										CloseExtendedTableCursors0A77( ) ;
										if ( ( AnyError == 0 ) )
										{
											sMode77 = Gx_mode ;
											CONFIRM_0A188( ) ;
											if ( ( AnyError == 0 ) )
											{
												/* Restore parent mode. */
												Gx_mode = sMode77 ;
												IsConfirmed = 1;
											}
											/* Restore parent mode. */
											Gx_mode = sMode77 ;
										}
									}
								}
							}
						}
						else
						{
							if ( ! ( IsDlt( ) ) )
							{
								// Raised when a row in UPD or an empty mode no longer exists in
								// the database.
								GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "");
								AnyError = 1;
							}
						}
					}
					VarsToRow77( ((SdtTCAE001_Rangos)bcTCAE001.gxTpr_Rangos.Item(nGXsfl_77_idx))) ;
				}
			}
		}

		/// <summary>
		/// Copies current A values into the Z previous-value fields by job id. 14 or 0 copies every
		/// non-key header column, 15 or 0 copies only the looked-up description, and -14 also
		/// copies the key. Insert0A67 calls it with 0, so Z equals A for every column; Load0A67
		/// calls it with -14 after reading a row.
		/// </summary>
		protected void ZM0A67( short GX_JID )
		{
			if ( ( GX_JID == 14 ) || ( GX_JID == 0 ) )
			{
				Z1060CAEFchHorCambiado = A1060CAEFchHorCambiado;
				Z469CAERuc = A469CAERuc;
				Z148CAEId = A148CAEId;
				Z149CAESerie = A149CAESerie;
				Z150CAENroIni = A150CAENroIni;
				Z151CAENroFim = A151CAENroFim;
				Z154CAEPadrao = A154CAEPadrao;
				Z155CAETipoCFE = A155CAETipoCFE;
				Z152CAEDtaAutorizacao = A152CAEDtaAutorizacao;
				Z153CAEDtaVencimento = A153CAEDtaVencimento;
				Z479CAEDtaEnvMailLimite = A479CAEDtaEnvMailLimite;
				Z1387CAEQtdNroDisponiveis = A1387CAEQtdNroDisponiveis;
				Z1488CAEEspecial = A1488CAEEspecial;
				Z1489CAECCECodigo = A1489CAECCECodigo;
				Z1523CAEVerDados = A1523CAEVerDados;
				Z1692CAETipoCAEEspecial = A1692CAETipoCAEEspecial;
				Z1905CAESeqInHouse = A1905CAESeqInHouse;
				Z1906CAEMigradoInHouse = A1906CAEMigradoInHouse;
				Z2155CAENormaExoneracion = A2155CAENormaExoneracion;
				Z1490CAECCEDescricao = A1490CAECCEDescricao;
			}
			if ( ( GX_JID == 15 ) || ( GX_JID == 0 ) )
			{
				Z1490CAECCEDescricao = A1490CAECCEDescricao;
			}
			if ( ( GX_JID == -14 ) )
			{
				Z30CAESeq = A30CAESeq;
				Z1060CAEFchHorCambiado = A1060CAEFchHorCambiado;
				Z469CAERuc = A469CAERuc;
				Z148CAEId = A148CAEId;
				Z149CAESerie = A149CAESerie;
				Z150CAENroIni = A150CAENroIni;
				Z151CAENroFim = A151CAENroFim;
				Z154CAEPadrao = A154CAEPadrao;
				Z155CAETipoCFE = A155CAETipoCFE;
				Z152CAEDtaAutorizacao = A152CAEDtaAutorizacao;
				Z153CAEDtaVencimento = A153CAEDtaVencimento;
				Z479CAEDtaEnvMailLimite = A479CAEDtaEnvMailLimite;
				Z1387CAEQtdNroDisponiveis = A1387CAEQtdNroDisponiveis;
				Z1488CAEEspecial = A1488CAEEspecial;
				Z1489CAECCECodigo = A1489CAECCECodigo;
				Z1523CAEVerDados = A1523CAEVerDados;
				Z1692CAETipoCAEEspecial = A1692CAETipoCAEEspecial;
				Z1905CAESeqInHouse = A1905CAESeqInHouse;
				Z1906CAEMigradoInHouse = A1906CAEMigradoInHouse;
				Z2155CAENormaExoneracion = A2155CAENormaExoneracion;
				Z1490CAECCEDescricao = A1490CAECCEDescricao;
			}
		}

		/// <summary>
		/// Resets Gx_BScreen and refreshes Gx_date; it runs before modal defaults in GetInsDefault
		/// and AfterTrn, and at the end of initialize.
		/// </summary>
		protected void standaloneNotModal( )
		{
			Gx_BScreen = 0;
			Gx_date = DateTimeUtil.Today( context);
		}

		protected void standaloneModal( )
		{
		}

		/// <summary>
		/// Reads the header by A30CAESeq through cursor 9, which also returns the description
		/// joined from the CCE code. On a hit it fills all fields and snapshots them into Z.
		/// OnLoadActions0A67 runs whether or not a row was found.
		/// </summary>
		protected void Load0A67( )
		{
			/* Using cursor BC000A11 */
			pr_default.execute(9, new Object[] {A30CAESeq});
			// A status other than 101 is treated as a row read; 101 leaves every field unchanged
			// and RcdFound67 untouched.
			if ( (pr_default.getStatus(9) != 101) )
			{
				RcdFound67 = 1;
				A1060CAEFchHorCambiado = BC000A11_A1060CAEFchHorCambiado[0];
				n1060CAEFchHorCambiado = BC000A11_n1060CAEFchHorCambiado[0];
				A469CAERuc = BC000A11_A469CAERuc[0];
				A148CAEId = BC000A11_A148CAEId[0];
				A149CAESerie = BC000A11_A149CAESerie[0];
				A150CAENroIni = BC000A11_A150CAENroIni[0];
				A151CAENroFim = BC000A11_A151CAENroFim[0];
				A154CAEPadrao = BC000A11_A154CAEPadrao[0];
				A155CAETipoCFE = BC000A11_A155CAETipoCFE[0];
				A152CAEDtaAutorizacao = BC000A11_A152CAEDtaAutorizacao[0];
				A153CAEDtaVencimento = BC000A11_A153CAEDtaVencimento[0];
				A479CAEDtaEnvMailLimite = BC000A11_A479CAEDtaEnvMailLimite[0];
				n479CAEDtaEnvMailLimite = BC000A11_n479CAEDtaEnvMailLimite[0];
				A1387CAEQtdNroDisponiveis = BC000A11_A1387CAEQtdNroDisponiveis[0];
				n1387CAEQtdNroDisponiveis = BC000A11_n1387CAEQtdNroDisponiveis[0];
				A1488CAEEspecial = BC000A11_A1488CAEEspecial[0];
				n1488CAEEspecial = BC000A11_n1488CAEEspecial[0];
				A1489CAECCECodigo = BC000A11_A1489CAECCECodigo[0];
				n1489CAECCECodigo = BC000A11_n1489CAECCECodigo[0];
				A1523CAEVerDados = BC000A11_A1523CAEVerDados[0];
				n1523CAEVerDados = BC000A11_n1523CAEVerDados[0];
				A1692CAETipoCAEEspecial = BC000A11_A1692CAETipoCAEEspecial[0];
				n1692CAETipoCAEEspecial = BC000A11_n1692CAETipoCAEEspecial[0];
				A1905CAESeqInHouse = BC000A11_A1905CAESeqInHouse[0];
				n1905CAESeqInHouse = BC000A11_n1905CAESeqInHouse[0];
				A1906CAEMigradoInHouse = BC000A11_A1906CAEMigradoInHouse[0];
				n1906CAEMigradoInHouse = BC000A11_n1906CAEMigradoInHouse[0];
				A2155CAENormaExoneracion = BC000A11_A2155CAENormaExoneracion[0];
				n2155CAENormaExoneracion = BC000A11_n2155CAENormaExoneracion[0];
				A1490CAECCEDescricao = BC000A11_A1490CAECCEDescricao[0];
				n1490CAECCEDescricao = BC000A11_n1490CAECCEDescricao[0];
				ZM0A67( -14) ;
			}
			pr_default.close(9);
			OnLoadActions0A67( ) ;
		}

		/// <summary>
		/// When inserting with an empty mail-limit date, defaults it to today and marks it not
		/// null. Example: a new header with A479 at DateTime.MinValue gets Gx_date.
		/// </summary>
		protected void OnLoadActions0A67( )
		{
			if ( ( DateTime.MinValue == A479CAEDtaEnvMailLimite ) && IsIns( ) )
			{
				A479CAEDtaEnvMailLimite = Gx_date;
				n479CAEDtaEnvMailLimite = false;
			}
		}

		/// <summary>
		/// Range and lookup checks for the header. Each failing check adds an OutOfRange message
		/// and sets AnyError, but the remaining checks still run, so several messages can come back
		/// from one call. It also refreshes the description and marks nIsDirty_67 when it changes a
		/// value.
		/// </summary>
		protected void CheckExtendedTable0A67( )
		{
			nIsDirty_67 = 0;
			standaloneModal( ) ;
			// Only the exact strings S and N are accepted; an empty or lowercase value fails.
			if ( ! ( ( StringUtil.StrCmp(A154CAEPadrao, "S") == 0 ) || ( StringUtil.StrCmp(A154CAEPadrao, "N") == 0 ) ) )
			{
				GX_msglist.addItem("Campo CAEPadrao fuera de rango", "OutOfRange", 1, "");
				AnyError = 1;
			}
			// Only the listed CFE type codes pass. Example: 101 passes, while 104 or 0 fail
			// because neither is listed.
			if ( ! ( ( A155CAETipoCFE == 101 ) || ( A155CAETipoCFE == 102 ) || ( A155CAETipoCFE == 103 ) || ( A155CAETipoCFE == 111 ) || ( A155CAETipoCFE == 112 ) || ( A155CAETipoCFE == 113 ) || ( A155CAETipoCFE == 151 ) || ( A155CAETipoCFE == 152 ) || ( A155CAETipoCFE == 153 ) || ( A155CAETipoCFE == 181 ) || ( A155CAETipoCFE == 182 ) || ( A155CAETipoCFE == 121 ) || ( A155CAETipoCFE == 122 ) || ( A155CAETipoCFE == 123 ) || ( A155CAETipoCFE == 124 ) || ( A155CAETipoCFE == 131 ) || ( A155CAETipoCFE == 132 ) || ( A155CAETipoCFE == 133 ) || ( A155CAETipoCFE == 141 ) || ( A155CAETipoCFE == 142 ) || ( A155CAETipoCFE == 143 ) || ( A155CAETipoCFE == 201 ) || ( A155CAETipoCFE == 202 ) || ( A155CAETipoCFE == 203 ) || ( A155CAETipoCFE == 211 ) || ( A155CAETipoCFE == 212 ) || ( A155CAETipoCFE == 213 ) || ( A155CAETipoCFE == 251 ) || ( A155CAETipoCFE == 252 ) || ( A155CAETipoCFE == 253 ) || ( A155CAETipoCFE == 281 ) || ( A155CAETipoCFE == 282 ) || ( A155CAETipoCFE == 221 ) || ( A155CAETipoCFE == 222 ) || ( A155CAETipoCFE == 223 ) || ( A155CAETipoCFE == 224 ) || ( A155CAETipoCFE == 231 ) || ( A155CAETipoCFE == 232 ) || ( A155CAETipoCFE == 233 ) || ( A155CAETipoCFE == 241 ) || ( A155CAETipoCFE == 242 ) || ( A155CAETipoCFE == 243 ) ) )
			{
				GX_msglist.addItem("Campo Tipo do CFE fuera de rango", "OutOfRange", 1, "");
				AnyError = 1;
			}
			// An empty date (DateTime.MinValue) is allowed; any other value must be on or after
			// 1753-01-01. Example: 1752-12-31 is rejected.
			if ( ! ( ( DateTime.MinValue == A152CAEDtaAutorizacao ) || ( A152CAEDtaAutorizacao >= context.localUtil.YMDToD( 1753, 1, 1) ) ) )
			{
				GX_msglist.addItem("Campo Data e Hora da Autorização fuera de rango", "OutOfRange", 1, "");
				AnyError = 1;
			}
			if ( ! ( ( DateTime.MinValue == A153CAEDtaVencimento ) || ( A153CAEDtaVencimento >= context.localUtil.YMDToD( 1753, 1, 1) ) ) )
			{
				GX_msglist.addItem("Campo Data de Vencimento fuera de rango", "OutOfRange", 1, "");
				AnyError = 1;
			}
			if ( ! ( ( DateTime.MinValue == A1060CAEFchHorCambiado ) || ( A1060CAEFchHorCambiado >= context.localUtil.YMDHMSToT( 1753, 1, 1, 0, 0, 0) ) ) )
			{
				GX_msglist.addItem("Campo Fecha y hora de la ultima modificación de la CAE fuera de rango", "OutOfRange", 1, "");
				AnyError = 1;
			}
			// Unlike CAEPadrao, this flag may also be blank or only spaces, since RTrim reduces it
			// to empty.
			if ( ! ( ( StringUtil.StrCmp(A1488CAEEspecial, "S") == 0 ) || ( StringUtil.StrCmp(A1488CAEEspecial, "N") == 0 ) || String.IsNullOrEmpty(StringUtil.RTrim( A1488CAEEspecial)) ) )
			{
				GX_msglist.addItem("Campo Sinaliza se o CAE é especial ou não fuera de rango", "OutOfRange", 1, "");
				AnyError = 1;
			}
			/* Using cursor BC000A10 */
			pr_default.execute(8, new Object[] {n1489CAECCECodigo, A1489CAECCECodigo});
			// Cursor 8 looks up the description for A1489CAECCECodigo, with its null flag as a
			// parameter; when no row matches, the description becomes empty and the record is
			// marked dirty.
			if ( (pr_default.getStatus(8) != 101) )
			{
				A1490CAECCEDescricao = BC000A10_A1490CAECCEDescricao[0];
				n1490CAECCEDescricao = BC000A10_n1490CAECCEDescricao[0];
			}
			else
			{
				nIsDirty_67 = 1;
				A1490CAECCEDescricao = "";
				n1490CAECCEDescricao = false;
			}
			pr_default.close(8);
			// Accepts 0 through 4; 0 is the value a blank field holds.
			if ( ! ( ( A1692CAETipoCAEEspecial == 1 ) || ( A1692CAETipoCAEEspecial == 2 ) || ( A1692CAETipoCAEEspecial == 3 ) || ( A1692CAETipoCAEEspecial == 4 ) || ( 0 == A1692CAETipoCAEEspecial ) ) )
			{
				GX_msglist.addItem("Campo CAETipo CAEEspecial fuera de rango", "OutOfRange", 1, "");
				AnyError = 1;
			}
			// The today default is applied before the range check below, so a defaulted date
			// always passes it.
			if ( ( DateTime.MinValue == A479CAEDtaEnvMailLimite ) && IsIns( ) )
			{
				nIsDirty_67 = 1;
				A479CAEDtaEnvMailLimite = Gx_date;
				n479CAEDtaEnvMailLimite = false;
			}
			if ( ! ( ( DateTime.MinValue == A479CAEDtaEnvMailLimite ) || ( A479CAEDtaEnvMailLimite >= context.localUtil.YMDToD( 1753, 1, 1) ) ) )
			{
				GX_msglist.addItem("Campo Data Último Envio e-mail Alerta Limite CAE fuera de rango", "OutOfRange", 1, "");
				AnyError = 1;
			}
		}

		/// <summary>
		/// Closes the description lookup cursor; callers run it even when the check failed partway.
		/// </summary>
		protected void CloseExtendedTableCursors0A67( )
		{
			pr_default.close(8);
		}

		protected void enableDisable( )
		{
		}

		/// <summary>
		/// Existence probe only: sets RcdFound67 from cursor 10 without touching any other field.
		/// </summary>
		protected void GetKey0A67( )
		{
			/* Using cursor BC000A12 */
			pr_default.execute(10, new Object[] {A30CAESeq});
			if ( (pr_default.getStatus(10) != 101) )
			{
				RcdFound67 = 1;
			}
			else
			{
				RcdFound67 = 0;
			}
			pr_default.close(10);
		}

		/// <summary>
		/// Loads the header into the fields. ZM0A67(14) first keeps the outgoing values as Z, then
		/// the cursor 7 columns are copied in and Load0A67 runs in DSP mode, which takes a fresh Z
		/// snapshot and the description. If the load reports an error, the row is treated as
		/// missing and its fields are blanked. The previous mode is restored in both branches.
		/// </summary>
		protected void getByPrimaryKey( )
		{
			/* Using cursor BC000A9 */
			pr_default.execute(7, new Object[] {A30CAESeq});
			if ( (pr_default.getStatus(7) != 101) )
			{
				ZM0A67( 14) ;
				RcdFound67 = 1;
				A30CAESeq = BC000A9_A30CAESeq[0];
				A1060CAEFchHorCambiado = BC000A9_A1060CAEFchHorCambiado[0];
				n1060CAEFchHorCambiado = BC000A9_n1060CAEFchHorCambiado[0];
				A469CAERuc = BC000A9_A469CAERuc[0];
				A148CAEId = BC000A9_A148CAEId[0];
				A149CAESerie = BC000A9_A149CAESerie[0];
				A150CAENroIni = BC000A9_A150CAENroIni[0];
				A151CAENroFim = BC000A9_A151CAENroFim[0];
				A154CAEPadrao = BC000A9_A154CAEPadrao[0];
				A155CAETipoCFE = BC000A9_A155CAETipoCFE[0];
				A152CAEDtaAutorizacao = BC000A9_A152CAEDtaAutorizacao[0];
				A153CAEDtaVencimento = BC000A9_A153CAEDtaVencimento[0];
				A479CAEDtaEnvMailLimite = BC000A9_A479CAEDtaEnvMailLimite[0];
				n479CAEDtaEnvMailLimite = BC000A9_n479CAEDtaEnvMailLimite[0];
				A1387CAEQtdNroDisponiveis = BC000A9_A1387CAEQtdNroDisponiveis[0];
				n1387CAEQtdNroDisponiveis = BC000A9_n1387CAEQtdNroDisponiveis[0];
				A1488CAEEspecial = BC000A9_A1488CAEEspecial[0];
				n1488CAEEspecial = BC000A9_n1488CAEEspecial[0];
				A1489CAECCECodigo = BC000A9_A1489CAECCECodigo[0];
				n1489CAECCECodigo = BC000A9_n1489CAECCECodigo[0];
				A1523CAEVerDados = BC000A9_A1523CAEVerDados[0];
				n1523CAEVerDados = BC000A9_n1523CAEVerDados[0];
				A1692CAETipoCAEEspecial = BC000A9_A1692CAETipoCAEEspecial[0];
				n1692CAETipoCAEEspecial = BC000A9_n1692CAETipoCAEEspecial[0];
				A1905CAESeqInHouse = BC000A9_A1905CAESeqInHouse[0];
				n1905CAESeqInHouse = BC000A9_n1905CAESeqInHouse[0];
				A1906CAEMigradoInHouse = BC000A9_A1906CAEMigradoInHouse[0];
				n1906CAEMigradoInHouse = BC000A9_n1906CAEMigradoInHouse[0];
				A2155CAENormaExoneracion = BC000A9_A2155CAENormaExoneracion[0];
				n2155CAENormaExoneracion = BC000A9_n2155CAENormaExoneracion[0];
				Z30CAESeq = A30CAESeq;
				sMode67 = Gx_mode;
				Gx_mode = "DSP";
				standaloneModal( ) ;
				Load0A67( ) ;
				if ( AnyError == 1 )
				{
					RcdFound67 = 0;
					InitializeNonKey0A67( ) ;
				}
				Gx_mode = sMode67;
			}
			else
			{
				RcdFound67 = 0;
				InitializeNonKey0A67( ) ;
				sMode67 = Gx_mode;
				Gx_mode = "DSP";
				standaloneModal( ) ;
				Gx_mode = sMode67;
			}
			pr_default.close(7);
		}

		/// <summary>
		/// Chooses INS or UPD from whether the key exists, then loads whatever row the key finds.
		/// </summary>
		protected void getEqualNoModal( )
		{
			GetKey0A67( ) ;
			if ( RcdFound67 == 0 )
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
		/// Confirm-only path: validates through CONFIRM_0A0 and clears IsConfirmed, so Check never
		/// reports the record as confirmed.
		/// </summary>
		protected void insert_Check( )
		{
			CONFIRM_0A0( ) ;
			IsConfirmed = 0;
		}

		/// <summary>
		/// Updates and deletes share the insert validation path; CONFIRM_0A0 branches on Gx_mode.
		/// </summary>
		protected void update_Check( )
		{
			insert_Check();
		}

		protected void delete_Check( )
		{
			insert_Check();
		}

		/// <summary>
		/// Optimistic concurrency for a non-insert: re-reads the row with cursor 6 and compares
		/// every stored column with its Z value. Status 103 is reported as a locked record; a
		/// missing row (status 101) or any differing column is reported as changed. Example:
		/// Z151CAENroFim 500 against a stored 400 sets Gx_longc and raises RecordWasChanged.
		/// </summary>
		protected void CheckOptimisticConcurrency0A67( )
		{
			if ( ! IsIns( ) )
			{
				/* Using cursor BC000A8 */
				pr_default.execute(6, new Object[] {A30CAESeq});
				if ( (pr_default.getStatus(6) == 103) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_lock", new   Object[]  {"TCAE001"}), "RecordIsLocked", 1, "");
					AnyError = 1;
				}
				else
				{
					Gx_longc = false;
					// The comparisons are split into groups; each later group starts with
					// Gx_longc, so once one difference is found the rest are not evaluated.
					if ( (pr_default.getStatus(6) == 101) || ( Z1060CAEFchHorCambiado != BC000A8_A1060CAEFchHorCambiado[0] ) || ( StringUtil.StrCmp(Z469CAERuc, BC000A8_A469CAERuc[0]) != 0 ) || ( Z148CAEId != BC000A8_A148CAEId[0] ) || ( StringUtil.StrCmp(Z149CAESerie, BC000A8_A149CAESerie[0]) != 0 ) || ( Z150CAENroIni != BC000A8_A150CAENroIni[0] ) )
					{
						Gx_longc = true;
					}
					if ( Gx_longc || ( Z151CAENroFim != BC000A8_A151CAENroFim[0] ) || ( StringUtil.StrCmp(Z154CAEPadrao, BC000A8_A154CAEPadrao[0]) != 0 ) || ( Z155CAETipoCFE != BC000A8_A155CAETipoCFE[0] ) || ( Z152CAEDtaAutorizacao != BC000A8_A152CAEDtaAutorizacao[0] ) || ( Z153CAEDtaVencimento != BC000A8_A153CAEDtaVencimento[0] ) )
					{
						Gx_longc = true;
					}
					if ( Gx_longc || ( Z479CAEDtaEnvMailLimite != BC000A8_A479CAEDtaEnvMailLimite[0] ) || ( Z1387CAEQtdNroDisponiveis != BC000A8_A1387CAEQtdNroDisponiveis[0] ) || ( StringUtil.StrCmp(Z1488CAEEspecial, BC000A8_A1488CAEEspecial[0]) != 0 ) || ( Z1489CAECCECodigo != BC000A8_A1489CAECCECodigo[0] ) || ( Z1523CAEVerDados != BC000A8_A1523CAEVerDados[0] ) )
					{
						Gx_longc = true;
					}
					if ( Gx_longc || ( Z1692CAETipoCAEEspecial != BC000A8_A1692CAETipoCAEEspecial[0] ) || ( Z1905CAESeqInHouse != BC000A8_A1905CAESeqInHouse[0] ) || ( Z1906CAEMigradoInHouse != BC000A8_A1906CAEMigradoInHouse[0] ) || ( StringUtil.StrCmp(Z2155CAENormaExoneracion, BC000A8_A2155CAENormaExoneracion[0]) != 0 ) )
					{
						Gx_longc = true;
					}
					if ( Gx_longc )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   Object[]  {"TCAE001"}), "RecordWasChanged", 1, "");
						AnyError = 1;
					}
				}
				if (true) pr_default.close(6);
			}
		}

		/// <summary>
		/// Header insert pipeline: validate, snapshot Z, check concurrency (skipped in INS), run
		/// the before-insert rule, insert through cursor 11, then write the child collections. Any
		/// error stops the later steps, but EndLevel0A67 and the cursor close still run.
		/// </summary>
		protected void Insert0A67( )
		{
			BeforeValidate0A67( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable0A67( ) ;
			}
			if ( AnyError == 0 )
			{
				// Makes every Z equal to its A value before the write.
				ZM0A67( 0) ;
				CheckOptimisticConcurrency0A67( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm0A67( ) ;
					if ( AnyError == 0 )
					{
						BeforeInsert0A67( ) ;
						if ( AnyError == 0 )
						{
							/* Using cursor BC000A13 */
							pr_default.execute(11, new Object[] {A30CAESeq, n1060CAEFchHorCambiado, A1060CAEFchHorCambiado, A469CAERuc, A148CAEId, A149CAESerie, A150CAENroIni, A151CAENroFim, A154CAEPadrao, A155CAETipoCFE, A152CAEDtaAutorizacao, A153CAEDtaVencimento, n479CAEDtaEnvMailLimite, A479CAEDtaEnvMailLimite, n1387CAEQtdNroDisponiveis, A1387CAEQtdNroDisponiveis, n1488CAEEspecial, A1488CAEEspecial, n1489CAECCECodigo, A1489CAECCECodigo, n1523CAEVerDados, A1523CAEVerDados, n1692CAETipoCAEEspecial, A1692CAETipoCAEEspecial, n1905CAESeqInHouse, A1905CAESeqInHouse, n1906CAEMigradoInHouse, A1906CAEMigradoInHouse, n2155CAENormaExoneracion, A2155CAENormaExoneracion});
							pr_default.close(11);
							// Marks the table name as updated in the data store's smart cache so
							// cached reads of it are refreshed.
							dsDefault.SmartCacheProvider.SetUpdated("TCAE001");
							// Status 1 from the insert cursor is reported as a duplicate key;
							// InsertOrUpdate looks for exactly this message to switch to an
							// update.
							if ( (pr_default.getStatus(11) == 1) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
								AnyError = 1;
							}
							if ( AnyError == 0 )
							{
								if ( AnyError == 0 )
								{
									// Child Rangos and Sucursales rows are written only after the
									// header row has been written, each using the same A30CAESeq.
									ProcessLevel0A67( ) ;
									if ( AnyError == 0 )
									{
										GX_msglist.addItem(context.GetMessage( "GXM_sucadded", ""), "SuccessfullyAdded", 0, "", true);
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
					// Reloads the stored row when the concurrency check fails, so the fields show
					// the database values.
					Load0A67( ) ;
				}
				EndLevel0A67( ) ;
			}
			CloseExtendedTableCursors0A67( ) ;
		}

		/// <summary>
		/// Header update pipeline. Unlike the insert path it does not overwrite Z, so the
		/// concurrency check compares against the previous values that came in with the SDT.
		/// </summary>
		protected void Update0A67( )
		{
			BeforeValidate0A67( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable0A67( ) ;
			}
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency0A67( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm0A67( ) ;
					if ( AnyError == 0 )
					{
						BeforeUpdate0A67( ) ;
						if ( AnyError == 0 )
						{
							/* Using cursor BC000A14 */
							pr_default.execute(12, new Object[] {n1060CAEFchHorCambiado, A1060CAEFchHorCambiado, A469CAERuc, A148CAEId, A149CAESerie, A150CAENroIni, A151CAENroFim, A154CAEPadrao, A155CAETipoCFE, A152CAEDtaAutorizacao, A153CAEDtaVencimento, n479CAEDtaEnvMailLimite, A479CAEDtaEnvMailLimite, n1387CAEQtdNroDisponiveis, A1387CAEQtdNroDisponiveis, n1488CAEEspecial, A1488CAEEspecial, n1489CAECCECodigo, A1489CAECCECodigo, n1523CAEVerDados, A1523CAEVerDados, n1692CAETipoCAEEspecial, A1692CAETipoCAEEspecial, n1905CAESeqInHouse, A1905CAESeqInHouse, n1906CAEMigradoInHouse, A1906CAEMigradoInHouse, n2155CAENormaExoneracion, A2155CAENormaExoneracion, A30CAESeq});
							pr_default.close(12);
							dsDefault.SmartCacheProvider.SetUpdated("TCAE001");
							// Status 103 from the update is reported as a locked record.
							if ( (pr_default.getStatus(12) == 103) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_lock", new   Object[]  {"TCAE001"}), "RecordIsLocked", 1, "");
								AnyError = 1;
							}
							DeferredUpdate0A67( ) ;
							if ( AnyError == 0 )
							{
								if ( AnyError == 0 )
								{
									ProcessLevel0A67( ) ;
									if ( AnyError == 0 )
									{
										// After a clean update the row is read back, so A and Z
										// reflect what was stored, including the timestamp from
										// BeforeUpdate0A67.
										getByPrimaryKey( ) ;
										GX_msglist.addItem(context.GetMessage( "GXM_sucupdated", ""), "SuccessfullyUpdated", 0, "", true);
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
				EndLevel0A67( ) ;
			}
			CloseExtendedTableCursors0A67( ) ;
		}

		protected void DeferredUpdate0A67( )
		{
		}

		/// <summary>
		/// Deletes the header row only. OnDeleteControls0A67 refuses the delete while any Rangos
		/// row still references the header, so the children must be removed first. EndLevel0A67
		/// always runs in DLT mode, after which the previous mode is restored.
		/// </summary>
		protected void delete( )
		{
			Gx_mode = "DLT";
			BeforeValidate0A67( ) ;
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency0A67( ) ;
			}
			if ( AnyError == 0 )
			{
				OnDeleteControls0A67( ) ;
				AfterConfirm0A67( ) ;
				if ( AnyError == 0 )
				{
					BeforeDelete0A67( ) ;
					if ( AnyError == 0 )
					{
						/* Using cursor BC000A15 */
						pr_default.execute(13, new Object[] {A30CAESeq});
						pr_default.close(13);
						dsDefault.SmartCacheProvider.SetUpdated("TCAE001");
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
			sMode67 = Gx_mode ;
			Gx_mode = "DLT";
			EndLevel0A67( ) ;
			Gx_mode = sMode67;
		}

		/// <summary>
		/// Before a delete, refreshes the description through cursor 14 and uses cursor 15 to find
		/// Rangos rows for this header. Any hit adds a CannotDeleteReferencedRecord message and
		/// sets AnyError.
		/// </summary>
		protected void OnDeleteControls0A67( )
		{
			standaloneModal( ) ;
			if ( AnyError == 0 )
			{
				/* Using cursor BC000A16 */
				pr_default.execute(14, new Object[] {n1489CAECCECodigo, A1489CAECCECodigo});
				if ( (pr_default.getStatus(14) != 101) )
				{
					A1490CAECCEDescricao = BC000A16_A1490CAECCEDescricao[0];
					n1490CAECCEDescricao = BC000A16_n1490CAECCEDescricao[0];
				}
				else
				{
					A1490CAECCEDescricao = "";
					n1490CAECCEDescricao = false;
				}
				pr_default.close(14);
			}
			if ( AnyError == 0 )
			{
				/* Using cursor BC000A17 */
				pr_default.execute(15, new Object[] {A30CAESeq});
				if ( (pr_default.getStatus(15) != 101) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_del", new   Object[]  {"Empresas"}), "CannotDeleteReferencedRecord", 1, "");
					AnyError = 1;
				}
				pr_default.close(15);
			}
		}

		/// <summary>
		/// Writes every Rangos row in two passes. The first pass runs insert, update or delete per
		/// row mode and writes the key back to the SDT item. The second pass runs only without
		/// errors: it removes DLT items from the collection and reloads the others from the
		/// database in UPD mode. The child variables and flags are reset at the end.
		/// </summary>
		protected void ProcessNestedLevel0A77( )
		{
			nGXsfl_77_idx = 0;
			while ( nGXsfl_77_idx < bcTCAE001.gxTpr_Rangos.Count )
			{
				ReadRow0A77( ) ;
				if ( ( StringUtil.StrCmp(Gx_mode, "") == 0 ) && ( RcdFound77 == 0 ) )
				{
					Gx_mode = "INS";
				}
				else
				{
					if ( ( StringUtil.StrCmp(Gx_mode, "") == 0 ) && ( RcdFound77 == 1 ) )
					{
						Gx_mode = "UPD";
					}
				}
				// Untouched new rows are skipped, but their key is still written back below.
				if ( ! ( IsIns( )  && ( nIsMod_77 == 0 ) ) )
				{
					standaloneNotModal0A77( ) ;
					if ( IsIns( )  )
					{
						Gx_mode = "INS";
						Insert0A77( ) ;
					}
					else
					{
						if ( IsDlt( )  )
						{
							Gx_mode = "DLT";
							Delete0A77( ) ;
						}
						else
						{
							Gx_mode = "UPD";
							Update0A77( ) ;
						}
					}
				}
				KeyVarsToRow77( ((SdtTCAE001_Rangos)bcTCAE001.gxTpr_Rangos.Item(nGXsfl_77_idx))) ;
			}
			if ( AnyError == 0 )
			{
				/* Batch update SDT rows */
				nGXsfl_77_idx = 0;
				while ( nGXsfl_77_idx < bcTCAE001.gxTpr_Rangos.Count )
				{
					ReadRow0A77( ) ;
					if ( ( StringUtil.StrCmp(Gx_mode, "") == 0 ) && ( RcdFound77 == 0 ) )
					{
						Gx_mode = "INS";
					}
					else
					{
						if ( ( StringUtil.StrCmp(Gx_mode, "") == 0 ) && ( RcdFound77 == 1 ) )
						{
							Gx_mode = "UPD";
						}
					}
					if ( IsDlt( )  )
					{
						// After removing an item the index steps back, so the next ReadRow0A77
						// rereads the same position, which now holds the following item. Example:
						// items 1,2,3 with item 2 deleted: idx 2 removes it, drops to 1, then
						// ReadRow moves to 2, which is the former item 3.
						bcTCAE001.gxTpr_Rangos.RemoveElement(nGXsfl_77_idx);
						nGXsfl_77_idx = (int)(nGXsfl_77_idx-1);
					}
					else
					{
						Gx_mode = "UPD";
						getByPrimaryKey0A77( ) ;
						VarsToRow77( ((SdtTCAE001_Rangos)bcTCAE001.gxTpr_Rangos.Item(nGXsfl_77_idx))) ;
					}
				}
			}
			InitAll0A77( ) ;
			if ( AnyError != 0 )
			{
			}
			nRcdExists_77 = 0;
			nIsMod_77 = 0;
			Gxremove77 = 0;
		}

		/// <summary>
		/// Saves the header mode around the Rangos write loop, which sets Gx_mode per row.
		/// </summary>
		protected void ProcessLevel0A67( )
		{
			/* Save parent mode. */
			sMode67 = Gx_mode ;
			ProcessNestedLevel0A77( ) ;
			if ( AnyError != 0 )
			{
			}
			/* Restore parent mode. */
			Gx_mode = sMode67 ;
		}

		/// <summary>
		/// Closes the concurrency cursor opened on non-insert paths. It marks the transaction ended
		/// for AfterTrn only when no error occurred, and on error clears the context's redirect
		/// location and user return code.
		/// </summary>
		protected void EndLevel0A67( )
		{
			if ( ! IsIns( ) )
			{
				pr_default.close(6);
			}
			if ( AnyError == 0 )
			{
				BeforeComplete0A67( ) ;
			}
			if ( AnyError == 0 )
			{
				trnEnded = 1;
			}
			IsModified = 0;
			if ( AnyError != 0 )
			{
				context.wjLoc = "";
				context.nUserReturn = 0;
			}
		}

		/// <summary>
		/// Opens cursor 16 on the header key and loads the first row if any. The cursor stays open
		/// until ScanKeyEnd0A67, and ScanKeyNext0A67 reads further rows from it.
		/// </summary>
		public void ScanKeyStart0A67( )
		{
			/* Using cursor BC000A18 */
			pr_default.execute(16, new Object[] {A30CAESeq});
			RcdFound67 = 0;
			if ( (pr_default.getStatus(16) != 101) )
			{
				RcdFound67 = 1;
				A30CAESeq = BC000A18_A30CAESeq[0];
				A1060CAEFchHorCambiado = BC000A18_A1060CAEFchHorCambiado[0];
				n1060CAEFchHorCambiado = BC000A18_n1060CAEFchHorCambiado[0];
				A469CAERuc = BC000A18_A469CAERuc[0];
				A148CAEId = BC000A18_A148CAEId[0];
				A149CAESerie = BC000A18_A149CAESerie[0];
				A150CAENroIni = BC000A18_A150CAENroIni[0];
				A151CAENroFim = BC000A18_A151CAENroFim[0];
				A154CAEPadrao = BC000A18_A154CAEPadrao[0];
				A155CAETipoCFE = BC000A18_A155CAETipoCFE[0];
				A152CAEDtaAutorizacao = BC000A18_A152CAEDtaAutorizacao[0];
				A153CAEDtaVencimento = BC000A18_A153CAEDtaVencimento[0];
				A479CAEDtaEnvMailLimite = BC000A18_A479CAEDtaEnvMailLimite[0];
				n479CAEDtaEnvMailLimite = BC000A18_n479CAEDtaEnvMailLimite[0];
				A1387CAEQtdNroDisponiveis = BC000A18_A1387CAEQtdNroDisponiveis[0];
				n1387CAEQtdNroDisponiveis = BC000A18_n1387CAEQtdNroDisponiveis[0];
				A1488CAEEspecial = BC000A18_A1488CAEEspecial[0];
				n1488CAEEspecial = BC000A18_n1488CAEEspecial[0];
				A1489CAECCECodigo = BC000A18_A1489CAECCECodigo[0];
				n1489CAECCECodigo = BC000A18_n1489CAECCECodigo[0];
				A1523CAEVerDados = BC000A18_A1523CAEVerDados[0];
				n1523CAEVerDados = BC000A18_n1523CAEVerDados[0];
				A1692CAETipoCAEEspecial = BC000A18_A1692CAETipoCAEEspecial[0];
				n1692CAETipoCAEEspecial = BC000A18_n1692CAETipoCAEEspecial[0];
				A1905CAESeqInHouse = BC000A18_A1905CAESeqInHouse[0];
				n1905CAESeqInHouse = BC000A18_n1905CAESeqInHouse[0];
				A1906CAEMigradoInHouse = BC000A18_A1906CAEMigradoInHouse[0];
				n1906CAEMigradoInHouse = BC000A18_n1906CAEMigradoInHouse[0];
				A2155CAENormaExoneracion = BC000A18_A2155CAENormaExoneracion[0];
				n2155CAENormaExoneracion = BC000A18_n2155CAENormaExoneracion[0];
				A1490CAECCEDescricao = BC000A18_A1490CAECCEDescricao[0];
				n1490CAECCEDescricao = BC000A18_n1490CAECCEDescricao[0];
			}
		}

		protected void ScanKeyNext0A67( )
		{
			pr_default.readNext(16);
			RcdFound67 = 0;
			ScanKeyLoad0A67( ) ;
		}

		/// <summary>
		/// Copies the current cursor 16 row into the fields while in DSP mode; RcdFound67 stays 0
		/// when the cursor is exhausted.
		/// </summary>
		protected void ScanKeyLoad0A67( )
		{
			sMode67 = Gx_mode ;
			Gx_mode = "DSP";
			if ( (pr_default.getStatus(16) != 101) )
			{
				RcdFound67 = 1;
				A30CAESeq = BC000A18_A30CAESeq[0];
				A1060CAEFchHorCambiado = BC000A18_A1060CAEFchHorCambiado[0];
				n1060CAEFchHorCambiado = BC000A18_n1060CAEFchHorCambiado[0];
				A469CAERuc = BC000A18_A469CAERuc[0];
				A148CAEId = BC000A18_A148CAEId[0];
				A149CAESerie = BC000A18_A149CAESerie[0];
				A150CAENroIni = BC000A18_A150CAENroIni[0];
				A151CAENroFim = BC000A18_A151CAENroFim[0];
				A154CAEPadrao = BC000A18_A154CAEPadrao[0];
				A155CAETipoCFE = BC000A18_A155CAETipoCFE[0];
				A152CAEDtaAutorizacao = BC000A18_A152CAEDtaAutorizacao[0];
				A153CAEDtaVencimento = BC000A18_A153CAEDtaVencimento[0];
				A479CAEDtaEnvMailLimite = BC000A18_A479CAEDtaEnvMailLimite[0];
				n479CAEDtaEnvMailLimite = BC000A18_n479CAEDtaEnvMailLimite[0];
				A1387CAEQtdNroDisponiveis = BC000A18_A1387CAEQtdNroDisponiveis[0];
				n1387CAEQtdNroDisponiveis = BC000A18_n1387CAEQtdNroDisponiveis[0];
				A1488CAEEspecial = BC000A18_A1488CAEEspecial[0];
				n1488CAEEspecial = BC000A18_n1488CAEEspecial[0];
				A1489CAECCECodigo = BC000A18_A1489CAECCECodigo[0];
				n1489CAECCECodigo = BC000A18_n1489CAECCECodigo[0];
				A1523CAEVerDados = BC000A18_A1523CAEVerDados[0];
				n1523CAEVerDados = BC000A18_n1523CAEVerDados[0];
				A1692CAETipoCAEEspecial = BC000A18_A1692CAETipoCAEEspecial[0];
				n1692CAETipoCAEEspecial = BC000A18_n1692CAETipoCAEEspecial[0];
				A1905CAESeqInHouse = BC000A18_A1905CAESeqInHouse[0];
				n1905CAESeqInHouse = BC000A18_n1905CAESeqInHouse[0];
				A1906CAEMigradoInHouse = BC000A18_A1906CAEMigradoInHouse[0];
				n1906CAEMigradoInHouse = BC000A18_n1906CAEMigradoInHouse[0];
				A2155CAENormaExoneracion = BC000A18_A2155CAENormaExoneracion[0];
				n2155CAENormaExoneracion = BC000A18_n2155CAENormaExoneracion[0];
				A1490CAECCEDescricao = BC000A18_A1490CAECCEDescricao[0];
				n1490CAECCEDescricao = BC000A18_n1490CAECCEDescricao[0];
			}
			Gx_mode = sMode67;
		}

		protected void ScanKeyEnd0A67( )
		{
			pr_default.close(16);
		}

		protected void AfterConfirm0A67( )
		{
			/* After Confirm Rules */
		}

		/// <summary>
		/// Before each insert, replaces the change timestamp with the value pnuc140 returns and
		/// marks it not null. The range check already ran on the caller's value, not on this one.
		/// </summary>
		protected void BeforeInsert0A67( )
		{
			/* Before Insert Rules */
			GXt_dtime1 = A1060CAEFchHorCambiado;
			new pnuc140(context ).execute( out  GXt_dtime1) ;
			A1060CAEFchHorCambiado = GXt_dtime1;
			n1060CAEFchHorCambiado = false;
		}

		/// <summary>
		/// Same timestamp rule as the insert path, applied before each header update.
		/// </summary>
		protected void BeforeUpdate0A67( )
		{
			/* Before Update Rules */
			GXt_dtime1 = A1060CAEFchHorCambiado;
			new pnuc140(context ).execute( out  GXt_dtime1) ;
			A1060CAEFchHorCambiado = GXt_dtime1;
			n1060CAEFchHorCambiado = false;
		}

		protected void BeforeDelete0A67( )
		{
			/* Before Delete Rules */
		}

		protected void BeforeComplete0A67( )
		{
		}

		protected void BeforeValidate0A67( )
		{
			/* Before Validate Rules */
		}

		protected void DisableAttributes0A67( )
		{
		}

		/// <summary>
		/// Z snapshot for a Rangos row: 16 or 0 copies the stored non-key columns, 17 or 0 the
		/// looked-up commercial name, and -16 also the two key parts.
		/// </summary>
		protected void ZM0A77( short GX_JID )
		{
			if ( ( GX_JID == 16 ) || ( GX_JID == 0 ) )
			{
				Z1560EmpCAETpoEmissao = A1560EmpCAETpoEmissao;
				Z904EmpCAEProxNumUtilizar = A904EmpCAEProxNumUtilizar;
				Z525FxaApelido = A525FxaApelido;
				Z500EmpCAENroIni = A500EmpCAENroIni;
				Z501EmpCAENroFim = A501EmpCAENroFim;
				Z1388EmpCAEQtdNroDisponiveis = A1388EmpCAEQtdNroDisponiveis;
				Z1907FxaCodigoInHouse = A1907FxaCodigoInHouse;
				Z1EmpCodigo = A1EmpCodigo;
			}
			if ( ( GX_JID == 17 ) || ( GX_JID == 0 ) )
			{
				Z2EmpNomComercial = A2EmpNomComercial;
			}
			if ( ( GX_JID == -16 ) )
			{
				Z30CAESeq = A30CAESeq;
				Z523FxaCodigo = A523FxaCodigo;
				Z1560EmpCAETpoEmissao = A1560EmpCAETpoEmissao;
				Z904EmpCAEProxNumUtilizar = A904EmpCAEProxNumUtilizar;
				Z525FxaApelido = A525FxaApelido;
				Z500EmpCAENroIni = A500EmpCAENroIni;
				Z501EmpCAENroFim = A501EmpCAENroFim;
				Z1388EmpCAEQtdNroDisponiveis = A1388EmpCAEQtdNroDisponiveis;
				Z1907FxaCodigoInHouse = A1907FxaCodigoInHouse;
				Z1EmpCodigo = A1EmpCodigo;
				Z2EmpNomComercial = A2EmpNomComercial;
			}
		}

		protected void standaloneNotModal0A77( )
		{
		}

		/// <summary>
		/// Insert defaults for a Rangos row, applied only when Gx_BScreen is 0; both defaults are
		/// 0, the value an empty field already holds.
		/// </summary>
		protected void standaloneModal0A77( )
		{
			if ( IsIns( )  && (0==A1560EmpCAETpoEmissao) && ( Gx_BScreen == 0 ) )
			{
				A1560EmpCAETpoEmissao = 0;
				n1560EmpCAETpoEmissao = false;
			}
			if ( IsIns( )  && (0==A904EmpCAEProxNumUtilizar) && ( Gx_BScreen == 0 ) )
			{
				A904EmpCAEProxNumUtilizar = 0;
			}
			if ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) && ( Gx_BScreen == 0 ) )
			{
			}
		}

		/// <summary>
		/// Reads one Rangos row by header key plus A523FxaCodigo through cursor 17, passing the
		/// null flag for that key part. On a hit it snapshots Z with -16; OnLoadActions0A77 runs
		/// either way.
		/// </summary>
		protected void Load0A77( )
		{
			/* Using cursor BC000A19 */
			pr_default.execute(17, new Object[] {A30CAESeq, n523FxaCodigo, A523FxaCodigo});
			if ( (pr_default.getStatus(17) != 101) )
			{
				RcdFound77 = 1;
				A1560EmpCAETpoEmissao = BC000A19_A1560EmpCAETpoEmissao[0];
				n1560EmpCAETpoEmissao = BC000A19_n1560EmpCAETpoEmissao[0];
				A904EmpCAEProxNumUtilizar = BC000A19_A904EmpCAEProxNumUtilizar[0];
				A525FxaApelido = BC000A19_A525FxaApelido[0];
				A2EmpNomComercial = BC000A19_A2EmpNomComercial[0];
				A500EmpCAENroIni = BC000A19_A500EmpCAENroIni[0];
				A501EmpCAENroFim = BC000A19_A501EmpCAENroFim[0];
				A1388EmpCAEQtdNroDisponiveis = BC000A19_A1388EmpCAEQtdNroDisponiveis[0];
				n1388EmpCAEQtdNroDisponiveis = BC000A19_n1388EmpCAEQtdNroDisponiveis[0];
				A1907FxaCodigoInHouse = BC000A19_A1907FxaCodigoInHouse[0];
				n1907FxaCodigoInHouse = BC000A19_n1907FxaCodigoInHouse[0];
				A1EmpCodigo = BC000A19_A1EmpCodigo[0];
				ZM0A77( -16) ;
			}
			pr_default.close(17);
			OnLoadActions0A77( ) ;
		}

		protected void OnLoadActions0A77( )
		{
		}

		/// <summary>
		/// Validates a Rangos row. Cursor 5 must find A1EmpCodigo, otherwise a ForeignKeyNotFound
		/// message names the EMPCODIGO field, and the commercial name is taken from the cursor
		/// buffer. The emission type must be between 0 and 5.
		/// </summary>
		protected void CheckExtendedTable0A77( )
		{
			nIsDirty_77 = 0;
			Gx_BScreen = 1;
			standaloneModal0A77( ) ;
			Gx_BScreen = 0;
			/* Using cursor BC000A7 */
			pr_default.execute(5, new Object[] {A1EmpCodigo});
			if ( (pr_default.getStatus(5) == 101) )
			{
				GX_msglist.addItem("No existe 'Cadastro de Sucursais'.", "ForeignKeyNotFound", 1, "EMPCODIGO");
				AnyError = 1;
			}
			A2EmpNomComercial = BC000A7_A2EmpNomComercial[0];
			pr_default.close(5);
			if ( ! ( ( A1560EmpCAETpoEmissao == 0 ) || ( A1560EmpCAETpoEmissao == 1 ) || ( A1560EmpCAETpoEmissao == 2 ) || ( A1560EmpCAETpoEmissao == 3 ) || ( A1560EmpCAETpoEmissao == 4 ) || ( A1560EmpCAETpoEmissao == 5 ) || ( 0 == A1560EmpCAETpoEmissao ) ) )
			{
				GX_msglist.addItem("Campo Tipo de emisión utilizado por rango fuera de rango", "OutOfRange", 1, "");
				AnyError = 1;
			}
		}

		protected void CloseExtendedTableCursors0A77( )
		{
			pr_default.close(5);
		}

		protected void enableDisable0A77( )
		{
		}

		/// <summary>
		/// Existence probe for a Rangos key through cursor 18; it changes only RcdFound77.
		/// </summary>
		protected void GetKey0A77( )
		{
			/* Using cursor BC000A20 */
			pr_default.execute(18, new Object[] {A30CAESeq, n523FxaCodigo, A523FxaCodigo});
			if ( (pr_default.getStatus(18) != 101) )
			{
				RcdFound77 = 1;
			}
			else
			{
				RcdFound77 = 0;
			}
			pr_default.close(18);
		}

		/// <summary>
		/// Loads a Rangos row by its composite key through cursor 4, blanks the non-key fields
		/// first, then loads in DSP mode with Load0A77. Unlike the header version, it does not
		/// treat an error during the load as a missing row.
		/// </summary>
		protected void getByPrimaryKey0A77( )
		{
			/* Using cursor BC000A6 */
			pr_default.execute(4, new Object[] {A30CAESeq, n523FxaCodigo, A523FxaCodigo});
			if ( (pr_default.getStatus(4) != 101) )
			{
				ZM0A77( 16) ;
				RcdFound77 = 1;
				InitializeNonKey0A77( ) ;
				A523FxaCodigo = BC000A6_A523FxaCodigo[0];
				n523FxaCodigo = BC000A6_n523FxaCodigo[0];
				A1560EmpCAETpoEmissao = BC000A6_A1560EmpCAETpoEmissao[0];
				n1560EmpCAETpoEmissao = BC000A6_n1560EmpCAETpoEmissao[0];
				A904EmpCAEProxNumUtilizar = BC000A6_A904EmpCAEProxNumUtilizar[0];
				A525FxaApelido = BC000A6_A525FxaApelido[0];
				A500EmpCAENroIni = BC000A6_A500EmpCAENroIni[0];
				A501EmpCAENroFim = BC000A6_A501EmpCAENroFim[0];
				A1388EmpCAEQtdNroDisponiveis = BC000A6_A1388EmpCAEQtdNroDisponiveis[0];
				n1388EmpCAEQtdNroDisponiveis = BC000A6_n1388EmpCAEQtdNroDisponiveis[0];
				A1907FxaCodigoInHouse = BC000A6_A1907FxaCodigoInHouse[0];
				n1907FxaCodigoInHouse = BC000A6_n1907FxaCodigoInHouse[0];
				A1EmpCodigo = BC000A6_A1EmpCodigo[0];
				Z30CAESeq = A30CAESeq;
				Z523FxaCodigo = A523FxaCodigo;
				sMode77 = Gx_mode;
				Gx_mode = "DSP";
				standaloneModal0A77( ) ;
				Load0A77( ) ;
				Gx_mode = sMode77;
			}
			else
			{
				RcdFound77 = 0;
				InitializeNonKey0A77( ) ;
				sMode77 = Gx_mode;
				Gx_mode = "DSP";
				standaloneModal0A77( ) ;
				Gx_mode = sMode77;
			}
			if ( IsDsp() || IsDlt() )
			{
				DisableAttributes0A77( ) ;
			}
			pr_default.close(4);
		}

		/// <summary>
		/// Concurrency check for a non-insert Rangos row through cursor 3, with the same lock and
		/// changed rules as the header. The cursor is closed by EndLevel0A77, not here.
		/// </summary>
		protected void CheckOptimisticConcurrency0A77( )
		{
			if ( ! IsIns( ) )
			{
				/* Using cursor BC000A5 */
				pr_default.execute(3, new Object[] {A30CAESeq, n523FxaCodigo, A523FxaCodigo});
				if ( (pr_default.getStatus(3) == 103) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_lock", new   Object[]  {"TCAE001Empresas"}), "RecordIsLocked", 1, "");
					AnyError = 1;
				}
				else
				{
					Gx_longc = false;
					if ( (pr_default.getStatus(3) == 101) || ( Z1560EmpCAETpoEmissao != BC000A5_A1560EmpCAETpoEmissao[0] ) || ( Z904EmpCAEProxNumUtilizar != BC000A5_A904EmpCAEProxNumUtilizar[0] ) || ( StringUtil.StrCmp(Z525FxaApelido, BC000A5_A525FxaApelido[0]) != 0 ) || ( Z500EmpCAENroIni != BC000A5_A500EmpCAENroIni[0] ) || ( Z501EmpCAENroFim != BC000A5_A501EmpCAENroFim[0] ) )
					{
						Gx_longc = true;
					}
					if ( Gx_longc || ( Z1388EmpCAEQtdNroDisponiveis != BC000A5_A1388EmpCAEQtdNroDisponiveis[0] ) || ( Z1907FxaCodigoInHouse != BC000A5_A1907FxaCodigoInHouse[0] ) || ( Z1EmpCodigo != BC000A5_A1EmpCodigo[0] ) )
					{
						Gx_longc = true;
					}
					if ( Gx_longc )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   Object[]  {"TCAE001Empresas"}), "RecordWasChanged", 1, "");
						AnyError = 1;
					}
				}
			}
		}

		/// <summary>
		/// Rangos insert pipeline, the same order as the header's. After the row is written,
		/// ProcessLevel0A77 writes the Sucursales collection of the Rangos item at nGXsfl_77_idx.
		/// </summary>
		protected void Insert0A77( )
		{
			BeforeValidate0A77( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable0A77( ) ;
			}
			if ( AnyError == 0 )
			{
				ZM0A77( 0) ;
				CheckOptimisticConcurrency0A77( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm0A77( ) ;
					if ( AnyError == 0 )
					{
						BeforeInsert0A77( ) ;
						if ( AnyError == 0 )
						{
							/* Using cursor BC000A21 */
							pr_default.execute(19, new Object[] {A30CAESeq, n523FxaCodigo, A523FxaCodigo, n1560EmpCAETpoEmissao, A1560EmpCAETpoEmissao, A904EmpCAEProxNumUtilizar, A525FxaApelido, A500EmpCAENroIni, A501EmpCAENroFim, n1388EmpCAEQtdNroDisponiveis, A1388EmpCAEQtdNroDisponiveis, n1907FxaCodigoInHouse, A1907FxaCodigoInHouse, A1EmpCodigo});
							pr_default.close(19);
							dsDefault.SmartCacheProvider.SetUpdated("TCAE001Empresas");
							if ( (pr_default.getStatus(19) == 1) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
								AnyError = 1;
							}
							if ( AnyError == 0 )
							{
								if ( AnyError == 0 )
								{
									ProcessLevel0A77( ) ;
									if ( AnyError == 0 )
									{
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
					Load0A77( ) ;
				}
				EndLevel0A77( ) ;
			}
			CloseExtendedTableCursors0A77( ) ;
		}

		/// <summary>
		/// Rangos update pipeline. The Sucursales rows are processed after the update, and the row
		/// is read back only when everything succeeded.
		/// </summary>
		protected void Update0A77( )
		{
			BeforeValidate0A77( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable0A77( ) ;
			}
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency0A77( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm0A77( ) ;
					if ( AnyError == 0 )
					{
						BeforeUpdate0A77( ) ;
						if ( AnyError == 0 )
						{
							/* Using cursor BC000A22 */
							pr_default.execute(20, new Object[] {n1560EmpCAETpoEmissao, A1560EmpCAETpoEmissao, A904EmpCAEProxNumUtilizar, A525FxaApelido, A500EmpCAENroIni, A501EmpCAENroFim, n1388EmpCAEQtdNroDisponiveis, A1388EmpCAEQtdNroDisponiveis, n1907FxaCodigoInHouse, A1907FxaCodigoInHouse, A1EmpCodigo, A30CAESeq, n523FxaCodigo, A523FxaCodigo});
							pr_default.close(20);
							dsDefault.SmartCacheProvider.SetUpdated("TCAE001Empresas");
							if ( (pr_default.getStatus(20) == 103) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_lock", new   Object[]  {"TCAE001Empresas"}), "RecordIsLocked", 1, "");
								AnyError = 1;
							}
							DeferredUpdate0A77( ) ;
							if ( AnyError == 0 )
							{
								if ( AnyError == 0 )
								{
									ProcessLevel0A77( ) ;
									if ( AnyError == 0 )
									{
										getByPrimaryKey0A77( ) ;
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
				EndLevel0A77( ) ;
			}
			CloseExtendedTableCursors0A77( ) ;
		}

		protected void DeferredUpdate0A77( )
		{
		}

		/// <summary>
		/// Deletes a Rangos row together with its branch rows. After the reference check, cursor 30
		/// lists every stored Sucursales row for this key and each one is loaded and deleted, then
		/// the Rangos row is removed through cursor 21.
		/// </summary>
		protected void Delete0A77( )
		{
			Gx_mode = "DLT";
			BeforeValidate0A77( ) ;
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency0A77( ) ;
			}
			if ( AnyError == 0 )
			{
				OnDeleteControls0A77( ) ;
				AfterConfirm0A77( ) ;
				if ( AnyError == 0 )
				{
					BeforeDelete0A77( ) ;
					if ( AnyError == 0 )
					{
						ScanKeyStart0A188( ) ;
						// Each Delete0A188 sets Gx_mode to DLT and restores it, so the scan keeps
						// going whatever the Rangos mode was.
						while ( RcdFound188 != 0 )
						{
							getByPrimaryKey0A188( ) ;
							Delete0A188( ) ;
							ScanKeyNext0A188( ) ;
						}
						ScanKeyEnd0A188( ) ;
						if ( AnyError == 0 )
						{
							/* Using cursor BC000A23 */
							pr_default.execute(21, new Object[] {A30CAESeq, n523FxaCodigo, A523FxaCodigo});
							pr_default.close(21);
							dsDefault.SmartCacheProvider.SetUpdated("TCAE001Empresas");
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
			sMode77 = Gx_mode ;
			Gx_mode = "DLT";
			EndLevel0A77( ) ;
			Gx_mode = sMode77;
		}

		/// <summary>
		/// Refreshes the commercial name through cursor 22 and blocks the delete when cursor 23
		/// finds rows that reference this Rangos key.
		/// </summary>
		protected void OnDeleteControls0A77( )
		{
			standaloneModal0A77( ) ;
			if ( AnyError == 0 )
			{
				/* Using cursor BC000A24 */
				pr_default.execute(22, new Object[] {A1EmpCodigo});
				A2EmpNomComercial = BC000A24_A2EmpNomComercial[0];
				pr_default.close(22);
			}
			if ( AnyError == 0 )
			{
				/* Using cursor BC000A25 */
				pr_default.execute(23, new Object[] {A30CAESeq, n523FxaCodigo, A523FxaCodigo});
				if ( (pr_default.getStatus(23) != 101) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_del", new   Object[]  {"Tabela de CFE"}), "CannotDeleteReferencedRecord", 1, "");
					AnyError = 1;
				}
				pr_default.close(23);
			}
		}

		/// <summary>
		/// Two-pass write of the Sucursales rows of the Rangos item at nGXsfl_77_idx, with the same
		/// rules as ProcessNestedLevel0A77: per-row insert, update or delete, then on success
		/// remove DLT items (stepping the index back) and reload the rest.
		/// </summary>
		protected void ProcessNestedLevel0A188( )
		{
			nGXsfl_188_idx = 0;
			while ( nGXsfl_188_idx < ((SdtTCAE001_Rangos)bcTCAE001.gxTpr_Rangos.Item(nGXsfl_77_idx)).gxTpr_Sucursales.Count )
			{
				ReadRow0A188( ) ;
				if ( ( StringUtil.StrCmp(Gx_mode, "") == 0 ) && ( RcdFound188 == 0 ) )
				{
					Gx_mode = "INS";
				}
				else
				{
					if ( ( StringUtil.StrCmp(Gx_mode, "") == 0 ) && ( RcdFound188 == 1 ) )
					{
						Gx_mode = "UPD";
					}
				}
				if ( ! ( IsIns( )  && ( nIsMod_188 == 0 ) ) )
				{
					standaloneNotModal0A188( ) ;
					if ( IsIns( )  )
					{
						Gx_mode = "INS";
						Insert0A188( ) ;
					}
					else
					{
						if ( IsDlt( )  )
						{
							Gx_mode = "DLT";
							Delete0A188( ) ;
						}
						else
						{
							Gx_mode = "UPD";
							Update0A188( ) ;
						}
					}
				}
				KeyVarsToRow188( ((SdtTCAE001_Rangos_Sucursales)((SdtTCAE001_Rangos)bcTCAE001.gxTpr_Rangos.Item(nGXsfl_77_idx)).gxTpr_Sucursales.Item(nGXsfl_188_idx))) ;
			}
			if ( AnyError == 0 )
			{
				/* Batch update SDT rows */
				nGXsfl_188_idx = 0;
				while ( nGXsfl_188_idx < ((SdtTCAE001_Rangos)bcTCAE001.gxTpr_Rangos.Item(nGXsfl_77_idx)).gxTpr_Sucursales.Count )
				{
					ReadRow0A188( ) ;
					if ( ( StringUtil.StrCmp(Gx_mode, "") == 0 ) && ( RcdFound188 == 0 ) )
					{
						Gx_mode = "INS";
					}
					else
					{
						if ( ( StringUtil.StrCmp(Gx_mode, "") == 0 ) && ( RcdFound188 == 1 ) )
						{
							Gx_mode = "UPD";
						}
					}
					if ( IsDlt( )  )
					{
						((SdtTCAE001_Rangos)bcTCAE001.gxTpr_Rangos.Item(nGXsfl_77_idx)).gxTpr_Sucursales.RemoveElement(nGXsfl_188_idx);
						nGXsfl_188_idx = (int)(nGXsfl_188_idx-1);
					}
					else
					{
						Gx_mode = "UPD";
						getByPrimaryKey0A188( ) ;
						VarsToRow188( ((SdtTCAE001_Rangos_Sucursales)((SdtTCAE001_Rangos)bcTCAE001.gxTpr_Rangos.Item(nGXsfl_77_idx)).gxTpr_Sucursales.Item(nGXsfl_188_idx))) ;
					}
				}
			}
			InitAll0A188( ) ;
			if ( AnyError != 0 )
			{
			}
			nRcdExists_188 = 0;
			nIsMod_188 = 0;
			Gxremove188 = 0;
		}

		/// <summary>
		/// Saves the Rangos mode around the Sucursales loop and restores it afterwards, so the
		/// caller's mode checks still see the Rangos mode.
		/// </summary>
		protected void ProcessLevel0A77( )
		{
			/* Save parent mode. */
			sMode77 = Gx_mode ;
			ProcessNestedLevel0A188( ) ;
			if ( AnyError != 0 )
			{
			}
			/* Restore parent mode. */
			Gx_mode = sMode77 ;
		}

		/// <summary>
		/// Closes the Rangos concurrency cursor on non-insert paths; on error clears the context's
		/// redirect location and user return code. It does not set trnEnded, which only the header
		/// level does.
		/// </summary>
		protected void EndLevel0A77( )
		{
			if ( ! IsIns( ) )
			{
				pr_default.close(3);
			}
			if ( AnyError != 0 )
			{
				context.wjLoc = "";
				context.nUserReturn = 0;
			}
		}

		/// <summary>
		/// Opens cursor 24 over every Rangos row of the current header and loads the first; it
		/// stays open for ScanKeyNext0A77 until ScanKeyEnd0A77.
		/// </summary>
		public void ScanKeyStart0A77( )
		{
			/* Using cursor BC000A26 */
			pr_default.execute(24, new Object[] {A30CAESeq});
			RcdFound77 = 0;
			if ( (pr_default.getStatus(24) != 101) )
			{
				RcdFound77 = 1;
				A523FxaCodigo = BC000A26_A523FxaCodigo[0];
				n523FxaCodigo = BC000A26_n523FxaCodigo[0];
				A1560EmpCAETpoEmissao = BC000A26_A1560EmpCAETpoEmissao[0];
				n1560EmpCAETpoEmissao = BC000A26_n1560EmpCAETpoEmissao[0];
				A904EmpCAEProxNumUtilizar = BC000A26_A904EmpCAEProxNumUtilizar[0];
				A525FxaApelido = BC000A26_A525FxaApelido[0];
				A2EmpNomComercial = BC000A26_A2EmpNomComercial[0];
				A500EmpCAENroIni = BC000A26_A500EmpCAENroIni[0];
				A501EmpCAENroFim = BC000A26_A501EmpCAENroFim[0];
				A1388EmpCAEQtdNroDisponiveis = BC000A26_A1388EmpCAEQtdNroDisponiveis[0];
				n1388EmpCAEQtdNroDisponiveis = BC000A26_n1388EmpCAEQtdNroDisponiveis[0];
				A1907FxaCodigoInHouse = BC000A26_A1907FxaCodigoInHouse[0];
				n1907FxaCodigoInHouse = BC000A26_n1907FxaCodigoInHouse[0];
				A1EmpCodigo = BC000A26_A1EmpCodigo[0];
			}
		}

		protected void ScanKeyNext0A77( )
		{
			pr_default.readNext(24);
			RcdFound77 = 0;
			ScanKeyLoad0A77( ) ;
		}

		/// <summary>
		/// Copies the current cursor 24 row, leaving A30CAESeq as it is, since every row shares the
		/// header key.
		/// </summary>
		protected void ScanKeyLoad0A77( )
		{
			sMode77 = Gx_mode ;
			Gx_mode = "DSP";
			if ( (pr_default.getStatus(24) != 101) )
			{
				RcdFound77 = 1;
				A523FxaCodigo = BC000A26_A523FxaCodigo[0];
				n523FxaCodigo = BC000A26_n523FxaCodigo[0];
				A1560EmpCAETpoEmissao = BC000A26_A1560EmpCAETpoEmissao[0];
				n1560EmpCAETpoEmissao = BC000A26_n1560EmpCAETpoEmissao[0];
				A904EmpCAEProxNumUtilizar = BC000A26_A904EmpCAEProxNumUtilizar[0];
				A525FxaApelido = BC000A26_A525FxaApelido[0];
				A2EmpNomComercial = BC000A26_A2EmpNomComercial[0];
				A500EmpCAENroIni = BC000A26_A500EmpCAENroIni[0];
				A501EmpCAENroFim = BC000A26_A501EmpCAENroFim[0];
				A1388EmpCAEQtdNroDisponiveis = BC000A26_A1388EmpCAEQtdNroDisponiveis[0];
				n1388EmpCAEQtdNroDisponiveis = BC000A26_n1388EmpCAEQtdNroDisponiveis[0];
				A1907FxaCodigoInHouse = BC000A26_A1907FxaCodigoInHouse[0];
				n1907FxaCodigoInHouse = BC000A26_n1907FxaCodigoInHouse[0];
				A1EmpCodigo = BC000A26_A1EmpCodigo[0];
			}
			Gx_mode = sMode77;
		}

		protected void ScanKeyEnd0A77( )
		{
			pr_default.close(24);
		}

		protected void AfterConfirm0A77( )
		{
			/* After Confirm Rules */
		}

		protected void BeforeInsert0A77( )
		{
			/* Before Insert Rules */
		}

		protected void BeforeUpdate0A77( )
		{
			/* Before Update Rules */
		}

		protected void BeforeDelete0A77( )
		{
			/* Before Delete Rules */
		}

		protected void BeforeComplete0A77( )
		{
		}

		protected void BeforeValidate0A77( )
		{
			/* Before Validate Rules */
		}

		protected void DisableAttributes0A77( )
		{
		}

		/// <summary>
		/// Z snapshot for a Sucursales row. Job -18 copies the three key parts and the looked-up
		/// name; 19 or 0 copies only the name.
		/// </summary>
		protected void ZM0A188( short GX_JID )
		{
			if ( ( GX_JID == 18 ) || ( GX_JID == 0 ) )
			{
			}
			if ( ( GX_JID == 19 ) || ( GX_JID == 0 ) )
			{
				Z1383FsuEmpNomComercial = A1383FsuEmpNomComercial;
			}
			if ( ( GX_JID == -18 ) )
			{
				Z30CAESeq = A30CAESeq;
				Z523FxaCodigo = A523FxaCodigo;
				Z1382FsuEmpCodigo = A1382FsuEmpCodigo;
				Z1383FsuEmpNomComercial = A1383FsuEmpNomComercial;
			}
		}

		protected void standaloneNotModal0A188( )
		{
		}

		protected void standaloneModal0A188( )
		{
		}

		/// <summary>
		/// Reads one Sucursales row by its three key parts through cursor 25; the only non-key
		/// value it gets is the joined commercial name.
		/// </summary>
		protected void Load0A188( )
		{
			/* Using cursor BC000A27 */
			pr_default.execute(25, new Object[] {A30CAESeq, n523FxaCodigo, A523FxaCodigo, A1382FsuEmpCodigo});
			if ( (pr_default.getStatus(25) != 101) )
			{
				RcdFound188 = 1;
				A1383FsuEmpNomComercial = BC000A27_A1383FsuEmpNomComercial[0];
				ZM0A188( -18) ;
			}
			pr_default.close(25);
			OnLoadActions0A188( ) ;
		}

		protected void OnLoadActions0A188( )
		{
		}

		/// <summary>
		/// Validates a Sucursales row: cursor 2 must find A1382FsuEmpCodigo, otherwise a
		/// ForeignKeyNotFound message names the FSUEMPCODIGO field; the name comes from that
		/// cursor's buffer.
		/// </summary>
		protected void CheckExtendedTable0A188( )
		{
			nIsDirty_188 = 0;
			Gx_BScreen = 1;
			standaloneModal0A188( ) ;
			Gx_BScreen = 0;
			/* Using cursor BC000A4 */
			pr_default.execute(2, new Object[] {A1382FsuEmpCodigo});
			if ( (pr_default.getStatus(2) == 101) )
			{
				GX_msglist.addItem("No existe 'TCAE001 Rangos Sucursales_X_TNUC007'.", "ForeignKeyNotFound", 1, "FSUEMPCODIGO");
				AnyError = 1;
			}
			A1383FsuEmpNomComercial = BC000A4_A1383FsuEmpNomComercial[0];
			pr_default.close(2);
		}

		protected void CloseExtendedTableCursors0A188( )
		{
			pr_default.close(2);
		}

		protected void enableDisable0A188( )
		{
		}

		/// <summary>
		/// Existence probe for a Sucursales key through cursor 26.
		/// </summary>
		protected void GetKey0A188( )
		{
			/* Using cursor BC000A28 */
			pr_default.execute(26, new Object[] {A30CAESeq, n523FxaCodigo, A523FxaCodigo, A1382FsuEmpCodigo});
			if ( (pr_default.getStatus(26) != 101) )
			{
				RcdFound188 = 1;
			}
			else
			{
				RcdFound188 = 0;
			}
			pr_default.close(26);
		}

		/// <summary>
		/// Loads a Sucursales row by its three key parts, setting the Z key from the stored row,
		/// then fills the name through Load0A188 in DSP mode.
		/// </summary>
		protected void getByPrimaryKey0A188( )
		{
			/* Using cursor BC000A3 */
			pr_default.execute(1, new Object[] {A30CAESeq, n523FxaCodigo, A523FxaCodigo, A1382FsuEmpCodigo});
			if ( (pr_default.getStatus(1) != 101) )
			{
				ZM0A188( 18) ;
				RcdFound188 = 1;
				InitializeNonKey0A188( ) ;
				A1382FsuEmpCodigo = BC000A3_A1382FsuEmpCodigo[0];
				Z30CAESeq = A30CAESeq;
				Z523FxaCodigo = A523FxaCodigo;
				Z1382FsuEmpCodigo = A1382FsuEmpCodigo;
				sMode188 = Gx_mode;
				Gx_mode = "DSP";
				standaloneModal0A188( ) ;
				Load0A188( ) ;
				Gx_mode = sMode188;
			}
			else
			{
				RcdFound188 = 0;
				InitializeNonKey0A188( ) ;
				sMode188 = Gx_mode;
				Gx_mode = "DSP";
				standaloneModal0A188( ) ;
				Gx_mode = sMode188;
			}
			if ( IsDsp() || IsDlt() )
			{
				DisableAttributes0A188( ) ;
			}
			pr_default.close(1);
		}

		/// <summary>
		/// A Sucursales row has no stored non-key columns to compare, so the check only asks
		/// whether the row is locked (status 103) or gone (status 101).
		/// </summary>
		protected void CheckOptimisticConcurrency0A188( )
		{
			if ( ! IsIns( ) )
			{
				/* Using cursor BC000A2 */
				pr_default.execute(0, new Object[] {A30CAESeq, n523FxaCodigo, A523FxaCodigo, A1382FsuEmpCodigo});
				if ( (pr_default.getStatus(0) == 103) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_lock", new   Object[]  {"TCAE001RangosSucursales"}), "RecordIsLocked", 1, "");
					AnyError = 1;
				}
				else if ( (pr_default.getStatus(0) == 101) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   Object[]  {"TCAE001RangosSucursales"}), "RecordWasChanged", 1, "");
					AnyError = 1;
				}
				else
				{
				}
			}
		}

		/// <summary>
		/// Inserts a Sucursales row through cursor 27 with only its key parts; a status of 1 is
		/// reported as a duplicate.
		/// </summary>
		protected void Insert0A188( )
		{
			BeforeValidate0A188( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable0A188( ) ;
			}
			if ( AnyError == 0 )
			{
				ZM0A188( 0) ;
				CheckOptimisticConcurrency0A188( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm0A188( ) ;
					if ( AnyError == 0 )
					{
						BeforeInsert0A188( ) ;
						if ( AnyError == 0 )
						{
							/* Using cursor BC000A29 */
							pr_default.execute(27, new Object[] {A30CAESeq, n523FxaCodigo, A523FxaCodigo, A1382FsuEmpCodigo});
							pr_default.close(27);
							dsDefault.SmartCacheProvider.SetUpdated("TCAE001RangosSucursales");
							if ( (pr_default.getStatus(27) == 1) )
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
					Load0A188( ) ;
				}
				EndLevel0A188( ) ;
			}
			CloseExtendedTableCursors0A188( ) ;
		}

		/// <summary>
		/// Validates and checks concurrency, then reloads the row without a database write, since
		/// cursor 27 shows the table stores only key columns.
		/// </summary>
		protected void Update0A188( )
		{
			BeforeValidate0A188( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable0A188( ) ;
			}
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency0A188( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm0A188( ) ;
					if ( AnyError == 0 )
					{
						BeforeUpdate0A188( ) ;
						if ( AnyError == 0 )
						{
							DeferredUpdate0A188( ) ;
							if ( AnyError == 0 )
							{
								if ( AnyError == 0 )
								{
									getByPrimaryKey0A188( ) ;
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
				EndLevel0A188( ) ;
			}
			CloseExtendedTableCursors0A188( ) ;
		}

		protected void DeferredUpdate0A188( )
		{
		}

		/// <summary>
		/// Deletes one Sucursales row through cursor 28 after the concurrency check; EndLevel0A188
		/// runs in DLT mode, after which the previous mode is restored.
		/// </summary>
		protected void Delete0A188( )
		{
			Gx_mode = "DLT";
			BeforeValidate0A188( ) ;
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency0A188( ) ;
			}
			if ( AnyError == 0 )
			{
				OnDeleteControls0A188( ) ;
				AfterConfirm0A188( ) ;
				if ( AnyError == 0 )
				{
					BeforeDelete0A188( ) ;
					if ( AnyError == 0 )
					{
						/* Using cursor BC000A30 */
						pr_default.execute(28, new Object[] {A30CAESeq, n523FxaCodigo, A523FxaCodigo, A1382FsuEmpCodigo});
						pr_default.close(28);
						dsDefault.SmartCacheProvider.SetUpdated("TCAE001RangosSucursales");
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
			sMode188 = Gx_mode ;
			Gx_mode = "DLT";
			EndLevel0A188( ) ;
			Gx_mode = sMode188;
		}

		/// <summary>
		/// Only refreshes the commercial name through cursor 29; nothing blocks a Sucursales delete
		/// here.
		/// </summary>
		protected void OnDeleteControls0A188( )
		{
			standaloneModal0A188( ) ;
			if ( AnyError == 0 )
			{
				/* Using cursor BC000A31 */
				pr_default.execute(29, new Object[] {A1382FsuEmpCodigo});
				A1383FsuEmpNomComercial = BC000A31_A1383FsuEmpNomComercial[0];
				pr_default.close(29);
			}
		}

		/// <summary>
		/// Closes the Sucursales concurrency cursor for non-insert paths and clears the context's
		/// redirect location and user return code after an error.
		/// </summary>
		protected void EndLevel0A188( )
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
		/// Opens cursor 30 over all Sucursales rows of the current Rangos key; it is used by
		/// Delete0A77 and by the load routines and stays open until ScanKeyEnd0A188.
		/// </summary>
		public void ScanKeyStart0A188( )
		{
			/* Using cursor BC000A32 */
			pr_default.execute(30, new Object[] {A30CAESeq, n523FxaCodigo, A523FxaCodigo});
			RcdFound188 = 0;
			if ( (pr_default.getStatus(30) != 101) )
			{
				RcdFound188 = 1;
				A1383FsuEmpNomComercial = BC000A32_A1383FsuEmpNomComercial[0];
				A1382FsuEmpCodigo = BC000A32_A1382FsuEmpCodigo[0];
			}
		}

		protected void ScanKeyNext0A188( )
		{
			pr_default.readNext(30);
			RcdFound188 = 0;
			ScanKeyLoad0A188( ) ;
		}

		protected void ScanKeyLoad0A188( )
		{
			sMode188 = Gx_mode ;
			Gx_mode = "DSP";
			if ( (pr_default.getStatus(30) != 101) )
			{
				RcdFound188 = 1;
				A1383FsuEmpNomComercial = BC000A32_A1383FsuEmpNomComercial[0];
				A1382FsuEmpCodigo = BC000A32_A1382FsuEmpCodigo[0];
			}
			Gx_mode = sMode188;
		}

		protected void ScanKeyEnd0A188( )
		{
			pr_default.close(30);
		}

		protected void AfterConfirm0A188( )
		{
			/* After Confirm Rules */
		}

		protected void BeforeInsert0A188( )
		{
			/* Before Insert Rules */
		}

		protected void BeforeUpdate0A188( )
		{
			/* Before Update Rules */
		}

		protected void BeforeDelete0A188( )
		{
			/* Before Delete Rules */
		}

		protected void BeforeComplete0A188( )
		{
		}

		protected void BeforeValidate0A188( )
		{
			/* Before Validate Rules */
		}

		protected void DisableAttributes0A188( )
		{
		}

		protected void send_integrity_lvl_hashes0A188( )
		{
		}

		protected void send_integrity_lvl_hashes0A77( )
		{
		}

		protected void send_integrity_lvl_hashes0A67( )
		{
		}

		/// <summary>
		/// Copies the header fields into the bound SDT.
		/// </summary>
		protected void AddRow0A67( )
		{
			VarsToRow67( bcTCAE001) ;
		}

		/// <summary>
		/// Copies the bound SDT into the header fields, including its mode.
		/// </summary>
		protected void ReadRow0A67( )
		{
			RowToVars67( bcTCAE001, 1) ;
		}

		/// <summary>
		/// Appends a new Rangos item built from the current fields, marked UPD and unmodified. On a
		/// later save such a row is not skipped: it goes through Update0A77, while the confirm pass
		/// leaves it unvalidated.
		/// </summary>
		protected void AddRow0A77( )
		{
			SdtTCAE001_Rangos obj77;
			obj77 = new SdtTCAE001_Rangos(context);
			VarsToRow77( obj77) ;
			bcTCAE001.gxTpr_Rangos.Add(obj77, 0);
			obj77.gxTpr_Mode = "UPD";
			obj77.gxTpr_Modified = 0;
		}

		/// <summary>
		/// Advances the Rangos index before reading, which gives the 1-based access the loops
		/// depend on.
		/// </summary>
		protected void ReadRow0A77( )
		{
			nGXsfl_77_idx = (int)(nGXsfl_77_idx+1);
			RowToVars77( ((SdtTCAE001_Rangos)bcTCAE001.gxTpr_Rangos.Item(nGXsfl_77_idx)), 1) ;
		}

		/// <summary>
		/// Appends a Sucursales item to the Rangos item at nGXsfl_77_idx, marked UPD and
		/// unmodified.
		/// </summary>
		protected void AddRow0A188( )
		{
			SdtTCAE001_Rangos_Sucursales obj188;
			obj188 = new SdtTCAE001_Rangos_Sucursales(context);
			VarsToRow188( obj188) ;
			((SdtTCAE001_Rangos)bcTCAE001.gxTpr_Rangos.Item(nGXsfl_77_idx)).gxTpr_Sucursales.Add(obj188, 0);
			obj188.gxTpr_Mode = "UPD";
			obj188.gxTpr_Modified = 0;
		}

		/// <summary>
		/// Advances the Sucursales index, then reads that item of the Rangos item at nGXsfl_77_idx.
		/// </summary>
		protected void ReadRow0A188( )
		{
			nGXsfl_188_idx = (int)(nGXsfl_188_idx+1);
			RowToVars188( ((SdtTCAE001_Rangos_Sucursales)((SdtTCAE001_Rangos)bcTCAE001.gxTpr_Rangos.Item(nGXsfl_77_idx)).gxTpr_Sucursales.Item(nGXsfl_188_idx)), 1) ;
		}

		/// <summary>
		/// Blanks every non-key header field and its Z copy. Dates become DateTime.MinValue, which
		/// the range checks treat as empty, and null flags become false. The key and the
		/// description's Z copy are left unchanged.
		/// </summary>
		protected void InitializeNonKey0A67( )
		{
			A1060CAEFchHorCambiado = (DateTime)(DateTime.MinValue);
			n1060CAEFchHorCambiado = false;
			A1490CAECCEDescricao = "";
			n1490CAECCEDescricao = false;
			A469CAERuc = "";
			A148CAEId = 0;
			A149CAESerie = "";
			A150CAENroIni = 0;
			A151CAENroFim = 0;
			A154CAEPadrao = "";
			A155CAETipoCFE = 0;
			A152CAEDtaAutorizacao = (DateTime)(DateTime.MinValue);
			A153CAEDtaVencimento = (DateTime)(DateTime.MinValue);
			A479CAEDtaEnvMailLimite = DateTime.MinValue;
			n479CAEDtaEnvMailLimite = false;
			A1387CAEQtdNroDisponiveis = 0;
			n1387CAEQtdNroDisponiveis = false;
			A1488CAEEspecial = "";
			n1488CAEEspecial = false;
			A1489CAECCECodigo = 0;
			n1489CAECCECodigo = false;
			A1523CAEVerDados = 0;
			n1523CAEVerDados = false;
			A1692CAETipoCAEEspecial = 0;
			n1692CAETipoCAEEspecial = false;
			A1905CAESeqInHouse = 0;
			n1905CAESeqInHouse = false;
			A1906CAEMigradoInHouse = false;
			n1906CAEMigradoInHouse = false;
			A2155CAENormaExoneracion = "";
			n2155CAENormaExoneracion = false;
			Z1060CAEFchHorCambiado = (DateTime)(DateTime.MinValue);
			Z469CAERuc = "";
			Z148CAEId = 0;
			Z149CAESerie = "";
			Z150CAENroIni = 0;
			Z151CAENroFim = 0;
			Z154CAEPadrao = "";
			Z155CAETipoCFE = 0;
			Z152CAEDtaAutorizacao = (DateTime)(DateTime.MinValue);
			Z153CAEDtaVencimento = (DateTime)(DateTime.MinValue);
			Z479CAEDtaEnvMailLimite = (DateTime)(DateTime.MinValue);
			Z1387CAEQtdNroDisponiveis = 0;
			Z1488CAEEspecial = "";
			Z1489CAECCECodigo = 0;
			Z1523CAEVerDados = 0;
			Z1692CAETipoCAEEspecial = 0;
			Z1905CAESeqInHouse = 0;
			Z1906CAEMigradoInHouse = false;
			Z2155CAENormaExoneracion = "";
		}

		/// <summary>
		/// Also zeroes the header key.
		/// </summary>
		protected void InitAll0A67( )
		{
			A30CAESeq = 0;
			InitializeNonKey0A67( ) ;
		}

		protected void StandaloneModalInsert( )
		{
		}

		/// <summary>
		/// Blanks the non-key Rangos fields and their Z copies; the key part A523FxaCodigo and the
		/// name's Z copy are left unchanged.
		/// </summary>
		protected void InitializeNonKey0A77( )
		{
			A525FxaApelido = "";
			A1EmpCodigo = 0;
			A2EmpNomComercial = "";
			A500EmpCAENroIni = 0;
			A501EmpCAENroFim = 0;
			A1388EmpCAEQtdNroDisponiveis = 0;
			n1388EmpCAEQtdNroDisponiveis = false;
			A1907FxaCodigoInHouse = 0;
			n1907FxaCodigoInHouse = false;
			A1560EmpCAETpoEmissao = 0;
			n1560EmpCAETpoEmissao = false;
			A904EmpCAEProxNumUtilizar = 0;
			Z1560EmpCAETpoEmissao = 0;
			Z904EmpCAEProxNumUtilizar = 0;
			Z525FxaApelido = "";
			Z500EmpCAENroIni = 0;
			Z501EmpCAENroFim = 0;
			Z1388EmpCAEQtdNroDisponiveis = 0;
			Z1907FxaCodigoInHouse = 0;
			Z1EmpCodigo = 0;
		}

		/// <summary>
		/// Also zeroes the key part A523FxaCodigo and clears its null flag.
		/// </summary>
		protected void InitAll0A77( )
		{
			A523FxaCodigo = 0;
			n523FxaCodigo = false;
			InitializeNonKey0A77( ) ;
		}

		/// <summary>
		/// Applies the initial values kept in the i fields to the emission type and next number of
		/// a new Rangos row.
		/// </summary>
		protected void StandaloneModalInsert0A77( )
		{
			A1560EmpCAETpoEmissao = i1560EmpCAETpoEmissao;
			n1560EmpCAETpoEmissao = false;
			A904EmpCAEProxNumUtilizar = i904EmpCAEProxNumUtilizar;
		}

		protected void InitializeNonKey0A188( )
		{
			A1383FsuEmpNomComercial = "";
		}

		protected void InitAll0A188( )
		{
			A1382FsuEmpCodigo = 0;
			InitializeNonKey0A188( ) ;
		}

		protected void StandaloneModalInsert0A188( )
		{
		}

		/// <summary>
		/// Mode tests compare the whole string, so an empty mode counts as none of the four modes.
		/// </summary>
		protected bool IsIns( )
		{
			return (StringUtil.StrCmp(Gx_mode,"INS")==0) ;
		}

		protected bool IsDlt( )
		{
			return (StringUtil.StrCmp(Gx_mode,"DLT")==0) ;
		}

		protected bool IsUpd( )
		{
			return (StringUtil.StrCmp(Gx_mode,"UPD")==0) ;
		}

		protected bool IsDsp( )
		{
			return (StringUtil.StrCmp(Gx_mode,"DSP")==0) ;
		}

		/// <summary>
		/// Writes current values, previous values, the mode, and each null flag as 0 or 1 into the
		/// header SDT. RowToVars67 reads the same properties back, so both must stay in step when a
		/// column is added.
		/// </summary>
		public void VarsToRow67( SdtTCAE001 obj67 )
		{
			obj67.gxTpr_Mode = Gx_mode;
			obj67.gxTpr_Caefchhorcambiado = A1060CAEFchHorCambiado;
			obj67.gxTpr_Caeccedescricao = A1490CAECCEDescricao;
			obj67.gxTpr_Caeruc = A469CAERuc;
			obj67.gxTpr_Caeid = A148CAEId;
			obj67.gxTpr_Caeserie = A149CAESerie;
			obj67.gxTpr_Caenroini = A150CAENroIni;
			obj67.gxTpr_Caenrofim = A151CAENroFim;
			obj67.gxTpr_Caepadrao = A154CAEPadrao;
			obj67.gxTpr_Caetipocfe = A155CAETipoCFE;
			obj67.gxTpr_Caedtaautorizacao = A152CAEDtaAutorizacao;
			obj67.gxTpr_Caedtavencimento = A153CAEDtaVencimento;
			obj67.gxTpr_Caedtaenvmaillimite = A479CAEDtaEnvMailLimite;
			obj67.gxTpr_Caeqtdnrodisponiveis = A1387CAEQtdNroDisponiveis;
			obj67.gxTpr_Caeespecial = A1488CAEEspecial;
			obj67.gxTpr_Caeccecodigo = A1489CAECCECodigo;
			obj67.gxTpr_Caeverdados = A1523CAEVerDados;
			obj67.gxTpr_Caetipocaeespecial = A1692CAETipoCAEEspecial;
			obj67.gxTpr_Caeseqinhouse = A1905CAESeqInHouse;
			obj67.gxTpr_Caemigradoinhouse = A1906CAEMigradoInHouse;
			obj67.gxTpr_Caenormaexoneracion = A2155CAENormaExoneracion;
			obj67.gxTpr_Caeseq = A30CAESeq;
			obj67.gxTpr_Caeseq_Z = Z30CAESeq;
			obj67.gxTpr_Caeruc_Z = Z469CAERuc;
			obj67.gxTpr_Caeid_Z = Z148CAEId;
			obj67.gxTpr_Caeserie_Z = Z149CAESerie;
			obj67.gxTpr_Caenroini_Z = Z150CAENroIni;
			obj67.gxTpr_Caenrofim_Z = Z151CAENroFim;
			obj67.gxTpr_Caepadrao_Z = Z154CAEPadrao;
			obj67.gxTpr_Caetipocfe_Z = Z155CAETipoCFE;
			obj67.gxTpr_Caedtaautorizacao_Z = Z152CAEDtaAutorizacao;
			obj67.gxTpr_Caedtavencimento_Z = Z153CAEDtaVencimento;
			obj67.gxTpr_Caedtaenvmaillimite_Z = Z479CAEDtaEnvMailLimite;
			obj67.gxTpr_Caefchhorcambiado_Z = Z1060CAEFchHorCambiado;
			obj67.gxTpr_Caeqtdnrodisponiveis_Z = Z1387CAEQtdNroDisponiveis;
			obj67.gxTpr_Caeespecial_Z = Z1488CAEEspecial;
			obj67.gxTpr_Caeccecodigo_Z = Z1489CAECCECodigo;
			obj67.gxTpr_Caeccedescricao_Z = Z1490CAECCEDescricao;
			obj67.gxTpr_Caeverdados_Z = Z1523CAEVerDados;
			obj67.gxTpr_Caetipocaeespecial_Z = Z1692CAETipoCAEEspecial;
			obj67.gxTpr_Caeseqinhouse_Z = Z1905CAESeqInHouse;
			obj67.gxTpr_Caemigradoinhouse_Z = Z1906CAEMigradoInHouse;
			obj67.gxTpr_Caenormaexoneracion_Z = Z2155CAENormaExoneracion;
			obj67.gxTpr_Caedtaenvmaillimite_N = (short)(Convert.ToInt16(n479CAEDtaEnvMailLimite));
			obj67.gxTpr_Caefchhorcambiado_N = (short)(Convert.ToInt16(n1060CAEFchHorCambiado));
			obj67.gxTpr_Caeqtdnrodisponiveis_N = (short)(Convert.ToInt16(n1387CAEQtdNroDisponiveis));
			obj67.gxTpr_Caeespecial_N = (short)(Convert.ToInt16(n1488CAEEspecial));
			obj67.gxTpr_Caeccecodigo_N = (short)(Convert.ToInt16(n1489CAECCECodigo));
			obj67.gxTpr_Caeccedescricao_N = (short)(Convert.ToInt16(n1490CAECCEDescricao));
			obj67.gxTpr_Caeverdados_N = (short)(Convert.ToInt16(n1523CAEVerDados));
			obj67.gxTpr_Caetipocaeespecial_N = (short)(Convert.ToInt16(n1692CAETipoCAEEspecial));
			obj67.gxTpr_Caeseqinhouse_N = (short)(Convert.ToInt16(n1905CAESeqInHouse));
			obj67.gxTpr_Caemigradoinhouse_N = (short)(Convert.ToInt16(n1906CAEMigradoInHouse));
			obj67.gxTpr_Caenormaexoneracion_N = (short)(Convert.ToInt16(n2155CAENormaExoneracion));
			obj67.gxTpr_Mode = Gx_mode;
		}

		/// <summary>
		/// Writes back only the key.
		/// </summary>
		public void KeyVarsToRow67( SdtTCAE001 obj67 )
		{
			obj67.gxTpr_Caeseq = A30CAESeq;
		}

		/// <summary>
		/// Reads the header SDT into the fields. Null flags are first set to false, then replaced
		/// from the _N properties at the end, so the SDT's flags win. The previous values come from
		/// the _Z properties, which the concurrency check later compares with the database. The
		/// forceLoad argument is not read here.
		/// </summary>
		public void RowToVars67( SdtTCAE001 obj67 ,
								 int forceLoad )
		{
			Gx_mode = obj67.gxTpr_Mode;
			A1060CAEFchHorCambiado = obj67.gxTpr_Caefchhorcambiado;
			n1060CAEFchHorCambiado = false;
			A1490CAECCEDescricao = obj67.gxTpr_Caeccedescricao;
			n1490CAECCEDescricao = false;
			A469CAERuc = obj67.gxTpr_Caeruc;
			A148CAEId = obj67.gxTpr_Caeid;
			A149CAESerie = obj67.gxTpr_Caeserie;
			A150CAENroIni = obj67.gxTpr_Caenroini;
			A151CAENroFim = obj67.gxTpr_Caenrofim;
			A154CAEPadrao = obj67.gxTpr_Caepadrao;
			A155CAETipoCFE = obj67.gxTpr_Caetipocfe;
			A152CAEDtaAutorizacao = obj67.gxTpr_Caedtaautorizacao;
			A153CAEDtaVencimento = obj67.gxTpr_Caedtavencimento;
			A479CAEDtaEnvMailLimite = obj67.gxTpr_Caedtaenvmaillimite;
			n479CAEDtaEnvMailLimite = false;
			A1387CAEQtdNroDisponiveis = obj67.gxTpr_Caeqtdnrodisponiveis;
			n1387CAEQtdNroDisponiveis = false;
			A1488CAEEspecial = obj67.gxTpr_Caeespecial;
			n1488CAEEspecial = false;
			A1489CAECCECodigo = obj67.gxTpr_Caeccecodigo;
			n1489CAECCECodigo = false;
			A1523CAEVerDados = obj67.gxTpr_Caeverdados;
			n1523CAEVerDados = false;
			A1692CAETipoCAEEspecial = obj67.gxTpr_Caetipocaeespecial;
			n1692CAETipoCAEEspecial = false;
			A1905CAESeqInHouse = obj67.gxTpr_Caeseqinhouse;
			n1905CAESeqInHouse = false;
			A1906CAEMigradoInHouse = obj67.gxTpr_Caemigradoinhouse;
			n1906CAEMigradoInHouse = false;
			A2155CAENormaExoneracion = obj67.gxTpr_Caenormaexoneracion;
			n2155CAENormaExoneracion = false;
			A30CAESeq = obj67.gxTpr_Caeseq;
			Z30CAESeq = obj67.gxTpr_Caeseq_Z;
			Z469CAERuc = obj67.gxTpr_Caeruc_Z;
			Z148CAEId = obj67.gxTpr_Caeid_Z;
			Z149CAESerie = obj67.gxTpr_Caeserie_Z;
			Z150CAENroIni = obj67.gxTpr_Caenroini_Z;
			Z151CAENroFim = obj67.gxTpr_Caenrofim_Z;
			Z154CAEPadrao = obj67.gxTpr_Caepadrao_Z;
			Z155CAETipoCFE = obj67.gxTpr_Caetipocfe_Z;
			Z152CAEDtaAutorizacao = obj67.gxTpr_Caedtaautorizacao_Z;
			Z153CAEDtaVencimento = obj67.gxTpr_Caedtavencimento_Z;
			Z479CAEDtaEnvMailLimite = obj67.gxTpr_Caedtaenvmaillimite_Z;
			Z1060CAEFchHorCambiado = obj67.gxTpr_Caefchhorcambiado_Z;
			Z1387CAEQtdNroDisponiveis = obj67.gxTpr_Caeqtdnrodisponiveis_Z;
			Z1488CAEEspecial = obj67.gxTpr_Caeespecial_Z;
			Z1489CAECCECodigo = obj67.gxTpr_Caeccecodigo_Z;
			Z1490CAECCEDescricao = obj67.gxTpr_Caeccedescricao_Z;
			Z1523CAEVerDados = obj67.gxTpr_Caeverdados_Z;
			Z1692CAETipoCAEEspecial = obj67.gxTpr_Caetipocaeespecial_Z;
			Z1905CAESeqInHouse = obj67.gxTpr_Caeseqinhouse_Z;
			Z1906CAEMigradoInHouse = obj67.gxTpr_Caemigradoinhouse_Z;
			Z2155CAENormaExoneracion = obj67.gxTpr_Caenormaexoneracion_Z;
			n479CAEDtaEnvMailLimite = (bool)(Convert.ToBoolean(obj67.gxTpr_Caedtaenvmaillimite_N));
			n1060CAEFchHorCambiado = (bool)(Convert.ToBoolean(obj67.gxTpr_Caefchhorcambiado_N));
			n1387CAEQtdNroDisponiveis = (bool)(Convert.ToBoolean(obj67.gxTpr_Caeqtdnrodisponiveis_N));
			n1488CAEEspecial = (bool)(Convert.ToBoolean(obj67.gxTpr_Caeespecial_N));
			n1489CAECCECodigo = (bool)(Convert.ToBoolean(obj67.gxTpr_Caeccecodigo_N));
			n1490CAECCEDescricao = (bool)(Convert.ToBoolean(obj67.gxTpr_Caeccedescricao_N));
			n1523CAEVerDados = (bool)(Convert.ToBoolean(obj67.gxTpr_Caeverdados_N));
			n1692CAETipoCAEEspecial = (bool)(Convert.ToBoolean(obj67.gxTpr_Caetipocaeespecial_N));
			n1905CAESeqInHouse = (bool)(Convert.ToBoolean(obj67.gxTpr_Caeseqinhouse_N));
			n1906CAEMigradoInHouse = (bool)(Convert.ToBoolean(obj67.gxTpr_Caemigradoinhouse_N));
			n2155CAENormaExoneracion = (bool)(Convert.ToBoolean(obj67.gxTpr_Caenormaexoneracion_N));
			Gx_mode = obj67.gxTpr_Mode;
		}

		/// <summary>
		/// Writes the Rangos fields, their Z values, the null flags as 0 or 1, the mode and
		/// nIsMod_77 into one Rangos item.
		/// </summary>
		public void VarsToRow77( SdtTCAE001_Rangos obj77 )
		{
			obj77.gxTpr_Mode = Gx_mode;
			obj77.gxTpr_Fxaapelido = A525FxaApelido;
			obj77.gxTpr_Empcodigo = A1EmpCodigo;
			obj77.gxTpr_Empnomcomercial = A2EmpNomComercial;
			obj77.gxTpr_Empcaenroini = A500EmpCAENroIni;
			obj77.gxTpr_Empcaenrofim = A501EmpCAENroFim;
			obj77.gxTpr_Empcaeqtdnrodisponiveis = A1388EmpCAEQtdNroDisponiveis;
			obj77.gxTpr_Fxacodigoinhouse = A1907FxaCodigoInHouse;
			obj77.gxTpr_Empcaetpoemissao = A1560EmpCAETpoEmissao;
			obj77.gxTpr_Empcaeproxnumutilizar = A904EmpCAEProxNumUtilizar;
			obj77.gxTpr_Fxacodigo = A523FxaCodigo;
			obj77.gxTpr_Fxacodigo_Z = Z523FxaCodigo;
			obj77.gxTpr_Fxaapelido_Z = Z525FxaApelido;
			obj77.gxTpr_Empcodigo_Z = Z1EmpCodigo;
			obj77.gxTpr_Empnomcomercial_Z = Z2EmpNomComercial;
			obj77.gxTpr_Empcaenroini_Z = Z500EmpCAENroIni;
			obj77.gxTpr_Empcaenrofim_Z = Z501EmpCAENroFim;
			obj77.gxTpr_Empcaeproxnumutilizar_Z = Z904EmpCAEProxNumUtilizar;
			obj77.gxTpr_Empcaeqtdnrodisponiveis_Z = Z1388EmpCAEQtdNroDisponiveis;
			obj77.gxTpr_Empcaetpoemissao_Z = Z1560EmpCAETpoEmissao;
			obj77.gxTpr_Fxacodigoinhouse_Z = Z1907FxaCodigoInHouse;
			obj77.gxTpr_Fxacodigo_N = (short)(Convert.ToInt16(n523FxaCodigo));
			obj77.gxTpr_Empcaeqtdnrodisponiveis_N = (short)(Convert.ToInt16(n1388EmpCAEQtdNroDisponiveis));
			obj77.gxTpr_Empcaetpoemissao_N = (short)(Convert.ToInt16(n1560EmpCAETpoEmissao));
			obj77.gxTpr_Fxacodigoinhouse_N = (short)(Convert.ToInt16(n1907FxaCodigoInHouse));
			obj77.gxTpr_Modified = nIsMod_77;
		}

		public void KeyVarsToRow77( SdtTCAE001_Rangos obj77 )
		{
			obj77.gxTpr_Fxacodigo = A523FxaCodigo;
		}

		/// <summary>
		/// Reads one Rangos item, including its Modified flag into nIsMod_77, which the loops use
		/// to skip untouched new rows.
		/// </summary>
		public void RowToVars77( SdtTCAE001_Rangos obj77 ,
								 int forceLoad )
		{
			Gx_mode = obj77.gxTpr_Mode;
			A525FxaApelido = obj77.gxTpr_Fxaapelido;
			A1EmpCodigo = obj77.gxTpr_Empcodigo;
			A2EmpNomComercial = obj77.gxTpr_Empnomcomercial;
			A500EmpCAENroIni = obj77.gxTpr_Empcaenroini;
			A501EmpCAENroFim = obj77.gxTpr_Empcaenrofim;
			A1388EmpCAEQtdNroDisponiveis = obj77.gxTpr_Empcaeqtdnrodisponiveis;
			n1388EmpCAEQtdNroDisponiveis = false;
			A1907FxaCodigoInHouse = obj77.gxTpr_Fxacodigoinhouse;
			n1907FxaCodigoInHouse = false;
			A1560EmpCAETpoEmissao = obj77.gxTpr_Empcaetpoemissao;
			n1560EmpCAETpoEmissao = false;
			A904EmpCAEProxNumUtilizar = obj77.gxTpr_Empcaeproxnumutilizar;
			A523FxaCodigo = obj77.gxTpr_Fxacodigo;
			n523FxaCodigo = false;
			Z523FxaCodigo = obj77.gxTpr_Fxacodigo_Z;
			Z525FxaApelido = obj77.gxTpr_Fxaapelido_Z;
			Z1EmpCodigo = obj77.gxTpr_Empcodigo_Z;
			Z2EmpNomComercial = obj77.gxTpr_Empnomcomercial_Z;
			Z500EmpCAENroIni = obj77.gxTpr_Empcaenroini_Z;
			Z501EmpCAENroFim = obj77.gxTpr_Empcaenrofim_Z;
			Z904EmpCAEProxNumUtilizar = obj77.gxTpr_Empcaeproxnumutilizar_Z;
			Z1388EmpCAEQtdNroDisponiveis = obj77.gxTpr_Empcaeqtdnrodisponiveis_Z;
			Z1560EmpCAETpoEmissao = obj77.gxTpr_Empcaetpoemissao_Z;
			Z1907FxaCodigoInHouse = obj77.gxTpr_Fxacodigoinhouse_Z;
			n523FxaCodigo = (bool)(Convert.ToBoolean(obj77.gxTpr_Fxacodigo_N));
			n1388EmpCAEQtdNroDisponiveis = (bool)(Convert.ToBoolean(obj77.gxTpr_Empcaeqtdnrodisponiveis_N));
			n1560EmpCAETpoEmissao = (bool)(Convert.ToBoolean(obj77.gxTpr_Empcaetpoemissao_N));
			n1907FxaCodigoInHouse = (bool)(Convert.ToBoolean(obj77.gxTpr_Fxacodigoinhouse_N));
			nIsMod_77 = obj77.gxTpr_Modified;
		}

		/// <summary>
		/// Writes a Sucursales item's key, name, Z values, mode and modified flag.
		/// </summary>
		public void VarsToRow188( SdtTCAE001_Rangos_Sucursales obj188 )
		{
			obj188.gxTpr_Mode = Gx_mode;
			obj188.gxTpr_Fsuempnomcomercial = A1383FsuEmpNomComercial;
			obj188.gxTpr_Fsuempcodigo = A1382FsuEmpCodigo;
			obj188.gxTpr_Fsuempcodigo_Z = Z1382FsuEmpCodigo;
			obj188.gxTpr_Fsuempnomcomercial_Z = Z1383FsuEmpNomComercial;
			obj188.gxTpr_Modified = nIsMod_188;
		}

		public void KeyVarsToRow188( SdtTCAE001_Rangos_Sucursales obj188 )
		{
			obj188.gxTpr_Fsuempcodigo = A1382FsuEmpCodigo;
		}

		/// <summary>
		/// Reads a Sucursales item, including its mode and modified flag.
		/// </summary>
		public void RowToVars188( SdtTCAE001_Rangos_Sucursales obj188 ,
								  int forceLoad )
		{
			Gx_mode = obj188.gxTpr_Mode;
			A1383FsuEmpNomComercial = obj188.gxTpr_Fsuempnomcomercial;
			A1382FsuEmpCodigo = obj188.gxTpr_Fsuempcodigo;
			Z1382FsuEmpCodigo = obj188.gxTpr_Fsuempcodigo_Z;
			Z1383FsuEmpNomComercial = obj188.gxTpr_Fsuempnomcomercial_Z;
			nIsMod_188 = obj188.gxTpr_Modified;
		}

		/// <summary>
		/// Loads the whole record for the key in obj[0] into the bound SDT. Header fields are
		/// scanned by key; the Rangos collection is cleared and rebuilt from cursor 24, and each
		/// Rangos item's Sucursales collection from cursor 30. A missing header leaves the SDT in
		/// INS mode and adds a PrimaryKeyNotFound error.
		/// </summary>
		public void LoadKey( Object[] obj )
		{
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			A30CAESeq = (long)getParm(obj,0);
			AnyError = 0;
			context.GX_msglist.removeAllItems();
			InitializeNonKey0A67( ) ;
			ScanKeyStart0A67( ) ;
			if ( RcdFound67 == 0 )
			{
				Gx_mode = "INS";
			}
			else
			{
				Gx_mode = "UPD";
				Z30CAESeq = A30CAESeq;
			}
			// Snapshots the loaded values as Z even when no row was found, so they match the
			// blanked current values.
			ZM0A67( -14) ;
			OnLoadActions0A67( ) ;
			AddRow0A67( ) ;
			bcTCAE001.gxTpr_Rangos.ClearCollection();
			if ( RcdFound67 == 1 )
			{
				ScanKeyStart0A77( ) ;
				// The index starts at 1 and is incremented after each appended row, so it always
				// points at the item AddRow0A77 just added, whose Sucursales collection is then
				// cleared and filled. Example: the third stored range row is Item(3).
				nGXsfl_77_idx = 1;
				while ( RcdFound77 != 0 )
				{
					Z30CAESeq = A30CAESeq;
					Z523FxaCodigo = A523FxaCodigo;
					ZM0A77( -16) ;
					OnLoadActions0A77( ) ;
					// Loaded rows are marked as existing and unmodified before they are appended.
					nRcdExists_77 = 1;
					nIsMod_77 = 0;
					AddRow0A77( ) ;
					((SdtTCAE001_Rangos)bcTCAE001.gxTpr_Rangos.Item(nGXsfl_77_idx)).gxTpr_Sucursales.ClearCollection();
					if ( RcdFound77 == 1 )
					{
						ScanKeyStart0A188( ) ;
						nGXsfl_188_idx = 1;
						while ( RcdFound188 != 0 )
						{
							Z30CAESeq = A30CAESeq;
							Z523FxaCodigo = A523FxaCodigo;
							Z1382FsuEmpCodigo = A1382FsuEmpCodigo;
							ZM0A188( -18) ;
							OnLoadActions0A188( ) ;
							nRcdExists_188 = 1;
							nIsMod_188 = 0;
							AddRow0A188( ) ;
							// Kept in step with the appended Sucursales items, in the same way as
							// the Rangos index.
							nGXsfl_188_idx = (int)(nGXsfl_188_idx+1);
							ScanKeyNext0A188( ) ;
						}
						ScanKeyEnd0A188( ) ;
					}
					nGXsfl_77_idx = (int)(nGXsfl_77_idx+1);
					ScanKeyNext0A77( ) ;
				}
				ScanKeyEnd0A77( ) ;
			}
			ScanKeyEnd0A67( ) ;
			if ( RcdFound67 == 0 )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_keynfound", ""), "PrimaryKeyNotFound", 1, "");
				AnyError = 1;
			}
			context.GX_msglist = BackMsgLst;
		}

		/// <summary>
		/// Same load as LoadKey, except that the key comes from the SDT already bound, through
		/// RowToVars67, instead of a parameter.
		/// </summary>
		public void Load( )
		{
			AnyError = 0;
			context.GX_msglist.removeAllItems();
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			RowToVars67( bcTCAE001, 0) ;
			ScanKeyStart0A67( ) ;
			if ( RcdFound67 == 0 )
			{
				Gx_mode = "INS";
			}
			else
			{
				Gx_mode = "UPD";
				Z30CAESeq = A30CAESeq;
			}
			ZM0A67( -14) ;
			OnLoadActions0A67( ) ;
			AddRow0A67( ) ;
			bcTCAE001.gxTpr_Rangos.ClearCollection();
			if ( RcdFound67 == 1 )
			{
				ScanKeyStart0A77( ) ;
				nGXsfl_77_idx = 1;
				while ( RcdFound77 != 0 )
				{
					Z30CAESeq = A30CAESeq;
					Z523FxaCodigo = A523FxaCodigo;
					ZM0A77( -16) ;
					OnLoadActions0A77( ) ;
					nRcdExists_77 = 1;
					nIsMod_77 = 0;
					AddRow0A77( ) ;
					((SdtTCAE001_Rangos)bcTCAE001.gxTpr_Rangos.Item(nGXsfl_77_idx)).gxTpr_Sucursales.ClearCollection();
					if ( RcdFound77 == 1 )
					{
						ScanKeyStart0A188( ) ;
						nGXsfl_188_idx = 1;
						while ( RcdFound188 != 0 )
						{
							Z30CAESeq = A30CAESeq;
							Z523FxaCodigo = A523FxaCodigo;
							Z1382FsuEmpCodigo = A1382FsuEmpCodigo;
							ZM0A188( -18) ;
							OnLoadActions0A188( ) ;
							nRcdExists_188 = 1;
							nIsMod_188 = 0;
							AddRow0A188( ) ;
							nGXsfl_188_idx = (int)(nGXsfl_188_idx+1);
							ScanKeyNext0A188( ) ;
						}
						ScanKeyEnd0A188( ) ;
					}
					nGXsfl_77_idx = (int)(nGXsfl_77_idx+1);
					ScanKeyNext0A77( ) ;
				}
				ScanKeyEnd0A77( ) ;
			}
			ScanKeyEnd0A67( ) ;
			if ( RcdFound67 == 0 )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_keynfound", ""), "PrimaryKeyNotFound", 1, "");
				AnyError = 1;
			}
			context.GX_msglist = BackMsgLst;
		}

		/// <summary>
		/// Picks the action from the mode and whether the key exists. INS always inserts. For a
		/// found row, a key differing from the loaded Z key is refused and restored, DLT deletes,
		/// anything else updates. For a missing row, DLT is refused, UPD with a changed key is
		/// refused, a changed key in other modes inserts, UPD with the same key reports the record
		/// deleted, and other modes insert.
		/// </summary>
		protected void SaveImpl( )
		{
			nKeyPressed = 1;
			GetKey0A67( ) ;
			if ( IsIns( )  )
			{
				/* Insert record */
				Insert0A67( ) ;
			}
			else
			{
				if ( RcdFound67 == 1 )
				{
					// Example: a row loaded with key 5 whose key was edited to 6 while 6 exists:
					// A30CAESeq is set back to 5 and CandidateKeyNotFound is raised.
					if ( A30CAESeq != Z30CAESeq )
					{
						A30CAESeq = Z30CAESeq;
						GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "");
						AnyError = 1;
					}
					else if ( IsDlt( )  )
					{
						delete( ) ;
						AfterTrn( ) ;
					}
					else
					{
						Gx_mode = "UPD";
						Update0A67( ) ;
					}
				}
				else
				{
					if ( IsDlt( )  )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "");
						AnyError = 1;
					}
					else
					{
						if ( A30CAESeq != Z30CAESeq )
						{
							if ( IsUpd( )  )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "DuplicatePrimaryKey", 1, "");
								AnyError = 1;
							}
							else
							{
								Gx_mode = "INS";
								/* Insert record */
								Insert0A67( ) ;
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
								Insert0A67( ) ;
							}
						}
					}
				}
			}
			// AfterTrn also runs on the delete branch right after delete(); its first call resets
			// trnEnded, so this later call does nothing.
			AfterTrn( ) ;
		}

		/// <summary>
		/// Saves the bound SDT in its own mode and copies the result, including new Z values and
		/// mode, back into it.
		/// </summary>
		public void Save( )
		{
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			AnyError = 0;
			context.GX_msglist.removeAllItems();
			IsConfirmed = 1;
			RowToVars67( bcTCAE001, 0) ;
			SaveImpl( ) ;
			VarsToRow67( bcTCAE001) ;
			context.GX_msglist = BackMsgLst;
		}

		/// <summary>
		/// Forces insert mode whatever the SDT mode is and returns true when no error was raised.
		/// </summary>
		public bool Insert( )
		{
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			AnyError = 0;
			context.GX_msglist.removeAllItems();
			IsConfirmed = 1;
			RowToVars67( bcTCAE001, 0) ;
			Gx_mode = "INS";
			/* Insert record */
			Insert0A67( ) ;
			AfterTrn( ) ;
			VarsToRow67( bcTCAE001) ;
			context.GX_msglist = BackMsgLst;
			return (AnyError==0) ;
		}

		/// <summary>
		/// In UPD mode it goes straight to SaveImpl. Otherwise it loads a fresh SdtTCAE001 by key,
		/// copies only the changed values of the bound SDT into it with UpdateDirties, and saves
		/// that object. Its messages, error count and mode are then adopted.
		/// </summary>
		protected void UpdateImpl( )
		{
			SdtTCAE001 obj67;
			IGxSilentTrn sdtTrn;
			if ( IsUpd( ) )
			{
				SaveImpl( ) ;
			}
			else
			{
				obj67 = new SdtTCAE001(context);
				sdtTrn = obj67.getTransaction();
				obj67.Load(A30CAESeq);
				if ( sdtTrn.Errors() == 0 )
				{
					obj67.UpdateDirties(bcTCAE001);
					obj67.Save();
				}
				// The other transaction's message list replaces LclMsgLst, so GetMessages
				// afterwards returns its messages.
				LclMsgLst = sdtTrn.GetMessages();
				AnyError = (short)(sdtTrn.Errors());
				context.GX_msglist = LclMsgLst;
				if ( sdtTrn.Errors() == 0 )
				{
					Gx_mode = sdtTrn.GetMode();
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
			RowToVars67( bcTCAE001, 0) ;
			UpdateImpl( ) ;
			VarsToRow67( bcTCAE001) ;
			context.GX_msglist = BackMsgLst;
			return (AnyError==0) ;
		}

		/// <summary>
		/// Tries an insert first. If it fails and the message at index 1 has the id
		/// DuplicatePrimaryKey, the error and messages are cleared and the record is updated
		/// instead; any other failure is returned as it is.
		/// </summary>
		public bool InsertOrUpdate( )
		{
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			AnyError = 0;
			context.GX_msglist.removeAllItems();
			IsConfirmed = 1;
			RowToVars67( bcTCAE001, 0) ;
			Gx_mode = "INS";
			/* Insert record */
			Insert0A67( ) ;
			if ( AnyError == 1 )
			{
				if ( StringUtil.StrCmp(context.GX_msglist.getItemValue(1), "DuplicatePrimaryKey") == 0 )
				{
					AnyError = 0;
					context.GX_msglist.removeAllItems();
					/* Update record */
					UpdateImpl( ) ;
				}
			}
			else
			{
				AfterTrn( ) ;
			}
			VarsToRow67( bcTCAE001) ;
			context.GX_msglist = BackMsgLst;
			return (AnyError==0) ;
		}

		/// <summary>
		/// Validates the bound SDT with the same key rules as SaveImpl but without writing. It then
		/// closes the lookup cursors and rolls back the data stores, so nothing the checks touched
		/// persists. The SDT still receives the mode and fields the checks left behind.
		/// </summary>
		public void Check( )
		{
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			AnyError = 0;
			context.GX_msglist.removeAllItems();
			RowToVars67( bcTCAE001, 0) ;
			nKeyPressed = 3;
			IsConfirmed = 0;
			GetKey0A67( ) ;
			if ( RcdFound67 == 1 )
			{
				if ( IsIns( )  )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
					AnyError = 1;
				}
				else if ( A30CAESeq != Z30CAESeq )
				{
					A30CAESeq = Z30CAESeq;
					GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "DuplicatePrimaryKey", 1, "");
					AnyError = 1;
				}
				else if ( IsDlt( )  )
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
				if ( A30CAESeq != Z30CAESeq )
				{
					Gx_mode = "INS";
					insert_Check( ) ;
				}
				else
				{
					if ( IsUpd( )  )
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
			pr_default.close(7);
			pr_default.close(4);
			pr_default.close(1);
			pr_default.close(14);
			pr_default.close(22);
			pr_default.close(29);
			// Rolls back any pending work on pr_default under this component's name.
			context.RollbackDataStores("tcae001_bc",pr_default);
			VarsToRow67( bcTCAE001) ;
			context.GX_msglist = BackMsgLst;
		}

		/// <summary>
		/// Reports 1 when any error was raised during the last call, otherwise 0.
		/// </summary>
		public int Errors( )
		{
			if ( AnyError == 0 )
			{
				return (int)(0) ;
			}
			return (int)(1) ;
		}

		public msglist GetMessages( )
		{
			return LclMsgLst ;
		}

		/// <summary>
		/// Takes the mode from the bound SDT and stores it on the component before returning it.
		/// </summary>
		public String GetMode( )
		{
			Gx_mode = bcTCAE001.gxTpr_Mode;
			return (string)(Gx_mode) ;
		}

		/// <summary>
		/// Sets the mode on both the component and the bound SDT.
		/// </summary>
		public void SetMode( String lMode )
		{
			Gx_mode = lMode;
			bcTCAE001.gxTpr_Mode = Gx_mode;
		}

		/// <summary>
		/// Binds a new SDT. With sdtToBc 1 the component's fields are written into it, otherwise
		/// the SDT's fields are read into the component. An empty mode on the SDT becomes INS,
		/// including when the same SDT is bound again.
		/// </summary>
		public void SetSDT( GeneXus.Utils.GxSilentTrnSdt sdt ,
							short sdtToBc )
		{
			if ( sdt != bcTCAE001 )
			{
				bcTCAE001 = (SdtTCAE001)(sdt);
				if ( StringUtil.StrCmp(bcTCAE001.gxTpr_Mode, "") == 0 )
				{
					bcTCAE001.gxTpr_Mode = "INS";
				}
				if ( sdtToBc == 1 )
				{
					VarsToRow67( bcTCAE001) ;
				}
				else
				{
					RowToVars67( bcTCAE001, 1) ;
				}
			}
			else
			{
				if ( StringUtil.StrCmp(bcTCAE001.gxTpr_Mode, "") == 0 )
				{
					bcTCAE001.gxTpr_Mode = "INS";
				}
			}
		}

		public void ReloadFromSDT( )
		{
			RowToVars67( bcTCAE001, 1) ;
		}

		/// <summary>
		/// Only sets mustCommit.
		/// </summary>
		public void ForceCommitOnExit( )
		{
			mustCommit = true;
		}

		public SdtTCAE001 TCAE001_BC
		{
			get {
				return bcTCAE001 ;
			}

		}

		/// <summary>
		/// Creates objects and runs initialize; this component does no page processing of its own.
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
		/// Flushes output and closes the lookup cursors; database connections are closed only when
		/// this instance created its own context.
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

		/// <summary>
		/// Closes the read cursors used for key loads and reference lookups; the scan and
		/// concurrency cursors are closed by their own End routines.
		/// </summary>
		protected void CloseOpenCursors( )
		{
			pr_default.close(1);
			pr_default.close(29);
			pr_default.close(4);
			pr_default.close(22);
			pr_default.close(7);
			pr_default.close(14);
		}

		/// <summary>
		/// Resets every field to empty and allocates each cursor's one-element output buffers. It
		/// then hands them to a DataStoreProvider: the position of each inner array is the cursor
		/// number used in execute, so entry 9 holds the BC000A11 buffers that Load0A67 reads. The
		/// empty entries belong to cursors that return no columns, such as the insert at 11, update
		/// at 12 and delete at 13. Adding or reordering entries shifts every later cursor number.
		/// </summary>
		public override void initialize( )
		{
			scmdbuf = "";
			PreviousTooltip = "";
			PreviousCaption = "";
			Gx_mode = "";
			sMode67 = "";
			sMode77 = "";
			Z1060CAEFchHorCambiado = (DateTime)(DateTime.MinValue);
			A1060CAEFchHorCambiado = (DateTime)(DateTime.MinValue);
			Z469CAERuc = "";
			A469CAERuc = "";
			Z149CAESerie = "";
			A149CAESerie = "";
			Z154CAEPadrao = "";
			A154CAEPadrao = "";
			Z152CAEDtaAutorizacao = (DateTime)(DateTime.MinValue);
			A152CAEDtaAutorizacao = (DateTime)(DateTime.MinValue);
			Z153CAEDtaVencimento = (DateTime)(DateTime.MinValue);
			A153CAEDtaVencimento = (DateTime)(DateTime.MinValue);
			Z479CAEDtaEnvMailLimite = DateTime.MinValue;
			A479CAEDtaEnvMailLimite = DateTime.MinValue;
			Z1488CAEEspecial = "";
			A1488CAEEspecial = "";
			Z2155CAENormaExoneracion = "";
			A2155CAENormaExoneracion = "";
			Z1490CAECCEDescricao = "";
			A1490CAECCEDescricao = "";
			Gx_date = DateTime.MinValue;
			BC000A11_A1463CCECodigo = new long[1] ;
			BC000A11_A30CAESeq = new long[1] ;
			BC000A11_A1060CAEFchHorCambiado = new DateTime[] {DateTime.MinValue} ;
			BC000A11_n1060CAEFchHorCambiado = new bool[] {false} ;
			BC000A11_A469CAERuc = new string[] {""} ;
			BC000A11_A148CAEId = new long[1] ;
			BC000A11_A149CAESerie = new string[] {""} ;
			BC000A11_A150CAENroIni = new int[1] ;
			BC000A11_A151CAENroFim = new int[1] ;
			BC000A11_A154CAEPadrao = new string[] {""} ;
			BC000A11_A155CAETipoCFE = new short[1] ;
			BC000A11_A152CAEDtaAutorizacao = new DateTime[] {DateTime.MinValue} ;
			BC000A11_A153CAEDtaVencimento = new DateTime[] {DateTime.MinValue} ;
			BC000A11_A479CAEDtaEnvMailLimite = new DateTime[] {DateTime.MinValue} ;
			BC000A11_n479CAEDtaEnvMailLimite = new bool[] {false} ;
			BC000A11_A1387CAEQtdNroDisponiveis = new int[1] ;
			BC000A11_n1387CAEQtdNroDisponiveis = new bool[] {false} ;
			BC000A11_A1488CAEEspecial = new string[] {""} ;
			BC000A11_n1488CAEEspecial = new bool[] {false} ;
			BC000A11_A1489CAECCECodigo = new long[1] ;
			BC000A11_n1489CAECCECodigo = new bool[] {false} ;
			BC000A11_A1523CAEVerDados = new long[1] ;
			BC000A11_n1523CAEVerDados = new bool[] {false} ;
			BC000A11_A1692CAETipoCAEEspecial = new short[1] ;
			BC000A11_n1692CAETipoCAEEspecial = new bool[] {false} ;
			BC000A11_A1905CAESeqInHouse = new long[1] ;
			BC000A11_n1905CAESeqInHouse = new bool[] {false} ;
			BC000A11_A1906CAEMigradoInHouse = new bool[] {false} ;
			BC000A11_n1906CAEMigradoInHouse = new bool[] {false} ;
			BC000A11_A2155CAENormaExoneracion = new string[] {""} ;
			BC000A11_n2155CAENormaExoneracion = new bool[] {false} ;
			BC000A11_A1490CAECCEDescricao = new string[] {""} ;
			BC000A11_n1490CAECCEDescricao = new bool[] {false} ;
			BC000A10_A1490CAECCEDescricao = new string[] {""} ;
			BC000A10_n1490CAECCEDescricao = new bool[] {false} ;
			BC000A12_A30CAESeq = new long[1] ;
			BC000A9_A30CAESeq = new long[1] ;
			BC000A9_A1060CAEFchHorCambiado = new DateTime[] {DateTime.MinValue} ;
			BC000A9_n1060CAEFchHorCambiado = new bool[] {false} ;
			BC000A9_A469CAERuc = new string[] {""} ;
			BC000A9_A148CAEId = new long[1] ;
			BC000A9_A149CAESerie = new string[] {""} ;
			BC000A9_A150CAENroIni = new int[1] ;
			BC000A9_A151CAENroFim = new int[1] ;
			BC000A9_A154CAEPadrao = new string[] {""} ;
			BC000A9_A155CAETipoCFE = new short[1] ;
			BC000A9_A152CAEDtaAutorizacao = new DateTime[] {DateTime.MinValue} ;
			BC000A9_A153CAEDtaVencimento = new DateTime[] {DateTime.MinValue} ;
			BC000A9_A479CAEDtaEnvMailLimite = new DateTime[] {DateTime.MinValue} ;
			BC000A9_n479CAEDtaEnvMailLimite = new bool[] {false} ;
			BC000A9_A1387CAEQtdNroDisponiveis = new int[1] ;
			BC000A9_n1387CAEQtdNroDisponiveis = new bool[] {false} ;
			BC000A9_A1488CAEEspecial = new string[] {""} ;
			BC000A9_n1488CAEEspecial = new bool[] {false} ;
			BC000A9_A1489CAECCECodigo = new long[1] ;
			BC000A9_n1489CAECCECodigo = new bool[] {false} ;
			BC000A9_A1523CAEVerDados = new long[1] ;
			BC000A9_n1523CAEVerDados = new bool[] {false} ;
			BC000A9_A1692CAETipoCAEEspecial = new short[1] ;
			BC000A9_n1692CAETipoCAEEspecial = new bool[] {false} ;
			BC000A9_A1905CAESeqInHouse = new long[1] ;
			BC000A9_n1905CAESeqInHouse = new bool[] {false} ;
			BC000A9_A1906CAEMigradoInHouse = new bool[] {false} ;
			BC000A9_n1906CAEMigradoInHouse = new bool[] {false} ;
			BC000A9_A2155CAENormaExoneracion = new string[] {""} ;
			BC000A9_n2155CAENormaExoneracion = new bool[] {false} ;
			BC000A8_A30CAESeq = new long[1] ;
			BC000A8_A1060CAEFchHorCambiado = new DateTime[] {DateTime.MinValue} ;
			BC000A8_n1060CAEFchHorCambiado = new bool[] {false} ;
			BC000A8_A469CAERuc = new string[] {""} ;
			BC000A8_A148CAEId = new long[1] ;
			BC000A8_A149CAESerie = new string[] {""} ;
			BC000A8_A150CAENroIni = new int[1] ;
			BC000A8_A151CAENroFim = new int[1] ;
			BC000A8_A154CAEPadrao = new string[] {""} ;
			BC000A8_A155CAETipoCFE = new short[1] ;
			BC000A8_A152CAEDtaAutorizacao = new DateTime[] {DateTime.MinValue} ;
			BC000A8_A153CAEDtaVencimento = new DateTime[] {DateTime.MinValue} ;
			BC000A8_A479CAEDtaEnvMailLimite = new DateTime[] {DateTime.MinValue} ;
			BC000A8_n479CAEDtaEnvMailLimite = new bool[] {false} ;
			BC000A8_A1387CAEQtdNroDisponiveis = new int[1] ;
			BC000A8_n1387CAEQtdNroDisponiveis = new bool[] {false} ;
			BC000A8_A1488CAEEspecial = new string[] {""} ;
			BC000A8_n1488CAEEspecial = new bool[] {false} ;
			BC000A8_A1489CAECCECodigo = new long[1] ;
			BC000A8_n1489CAECCECodigo = new bool[] {false} ;
			BC000A8_A1523CAEVerDados = new long[1] ;
			BC000A8_n1523CAEVerDados = new bool[] {false} ;
			BC000A8_A1692CAETipoCAEEspecial = new short[1] ;
			BC000A8_n1692CAETipoCAEEspecial = new bool[] {false} ;
			BC000A8_A1905CAESeqInHouse = new long[1] ;
			BC000A8_n1905CAESeqInHouse = new bool[] {false} ;
			BC000A8_A1906CAEMigradoInHouse = new bool[] {false} ;
			BC000A8_n1906CAEMigradoInHouse = new bool[] {false} ;
			BC000A8_A2155CAENormaExoneracion = new string[] {""} ;
			BC000A8_n2155CAENormaExoneracion = new bool[] {false} ;
			BC000A16_A1490CAECCEDescricao = new string[] {""} ;
			BC000A16_n1490CAECCEDescricao = new bool[] {false} ;
			BC000A17_A30CAESeq = new long[1] ;
			BC000A17_A523FxaCodigo = new long[1] ;
			BC000A17_n523FxaCodigo = new bool[] {false} ;
			BC000A18_A1463CCECodigo = new long[1] ;
			BC000A18_A30CAESeq = new long[1] ;
			BC000A18_A1060CAEFchHorCambiado = new DateTime[] {DateTime.MinValue} ;
			BC000A18_n1060CAEFchHorCambiado = new bool[] {false} ;
			BC000A18_A469CAERuc = new string[] {""} ;
			BC000A18_A148CAEId = new long[1] ;
			BC000A18_A149CAESerie = new string[] {""} ;
			BC000A18_A150CAENroIni = new int[1] ;
			BC000A18_A151CAENroFim = new int[1] ;
			BC000A18_A154CAEPadrao = new string[] {""} ;
			BC000A18_A155CAETipoCFE = new short[1] ;
			BC000A18_A152CAEDtaAutorizacao = new DateTime[] {DateTime.MinValue} ;
			BC000A18_A153CAEDtaVencimento = new DateTime[] {DateTime.MinValue} ;
			BC000A18_A479CAEDtaEnvMailLimite = new DateTime[] {DateTime.MinValue} ;
			BC000A18_n479CAEDtaEnvMailLimite = new bool[] {false} ;
			BC000A18_A1387CAEQtdNroDisponiveis = new int[1] ;
			BC000A18_n1387CAEQtdNroDisponiveis = new bool[] {false} ;
			BC000A18_A1488CAEEspecial = new string[] {""} ;
			BC000A18_n1488CAEEspecial = new bool[] {false} ;
			BC000A18_A1489CAECCECodigo = new long[1] ;
			BC000A18_n1489CAECCECodigo = new bool[] {false} ;
			BC000A18_A1523CAEVerDados = new long[1] ;
			BC000A18_n1523CAEVerDados = new bool[] {false} ;
			BC000A18_A1692CAETipoCAEEspecial = new short[1] ;
			BC000A18_n1692CAETipoCAEEspecial = new bool[] {false} ;
			BC000A18_A1905CAESeqInHouse = new long[1] ;
			BC000A18_n1905CAESeqInHouse = new bool[] {false} ;
			BC000A18_A1906CAEMigradoInHouse = new bool[] {false} ;
			BC000A18_n1906CAEMigradoInHouse = new bool[] {false} ;
			BC000A18_A2155CAENormaExoneracion = new string[] {""} ;
			BC000A18_n2155CAENormaExoneracion = new bool[] {false} ;
			BC000A18_A1490CAECCEDescricao = new string[] {""} ;
			BC000A18_n1490CAECCEDescricao = new bool[] {false} ;
			GXt_dtime1 = (DateTime)(DateTime.MinValue);
			Z525FxaApelido = "";
			A525FxaApelido = "";
			Z2EmpNomComercial = "";
			A2EmpNomComercial = "";
			BC000A19_A30CAESeq = new long[1] ;
			BC000A19_A523FxaCodigo = new long[1] ;
			BC000A19_n523FxaCodigo = new bool[] {false} ;
			BC000A19_A1560EmpCAETpoEmissao = new short[1] ;
			BC000A19_n1560EmpCAETpoEmissao = new bool[] {false} ;
			BC000A19_A904EmpCAEProxNumUtilizar = new int[1] ;
			BC000A19_A525FxaApelido = new string[] {""} ;
			BC000A19_A2EmpNomComercial = new string[] {""} ;
			BC000A19_A500EmpCAENroIni = new int[1] ;
			BC000A19_A501EmpCAENroFim = new int[1] ;
			BC000A19_A1388EmpCAEQtdNroDisponiveis = new int[1] ;
			BC000A19_n1388EmpCAEQtdNroDisponiveis = new bool[] {false} ;
			BC000A19_A1907FxaCodigoInHouse = new long[1] ;
			BC000A19_n1907FxaCodigoInHouse = new bool[] {false} ;
			BC000A19_A1EmpCodigo = new long[1] ;
			BC000A7_A2EmpNomComercial = new string[] {""} ;
			BC000A20_A30CAESeq = new long[1] ;
			BC000A20_A523FxaCodigo = new long[1] ;
			BC000A20_n523FxaCodigo = new bool[] {false} ;
			BC000A6_A30CAESeq = new long[1] ;
			BC000A6_A523FxaCodigo = new long[1] ;
			BC000A6_n523FxaCodigo = new bool[] {false} ;
			BC000A6_A1560EmpCAETpoEmissao = new short[1] ;
			BC000A6_n1560EmpCAETpoEmissao = new bool[] {false} ;
			BC000A6_A904EmpCAEProxNumUtilizar = new int[1] ;
			BC000A6_A525FxaApelido = new string[] {""} ;
			BC000A6_A500EmpCAENroIni = new int[1] ;
			BC000A6_A501EmpCAENroFim = new int[1] ;
			BC000A6_A1388EmpCAEQtdNroDisponiveis = new int[1] ;
			BC000A6_n1388EmpCAEQtdNroDisponiveis = new bool[] {false} ;
			BC000A6_A1907FxaCodigoInHouse = new long[1] ;
			BC000A6_n1907FxaCodigoInHouse = new bool[] {false} ;
			BC000A6_A1EmpCodigo = new long[1] ;
			BC000A5_A30CAESeq = new long[1] ;
			BC000A5_A523FxaCodigo = new long[1] ;
			BC000A5_n523FxaCodigo = new bool[] {false} ;
			BC000A5_A1560EmpCAETpoEmissao = new short[1] ;
			BC000A5_n1560EmpCAETpoEmissao = new bool[] {false} ;
			BC000A5_A904EmpCAEProxNumUtilizar = new int[1] ;
			BC000A5_A525FxaApelido = new string[] {""} ;
			BC000A5_A500EmpCAENroIni = new int[1] ;
			BC000A5_A501EmpCAENroFim = new int[1] ;
			BC000A5_A1388EmpCAEQtdNroDisponiveis = new int[1] ;
			BC000A5_n1388EmpCAEQtdNroDisponiveis = new bool[] {false} ;
			BC000A5_A1907FxaCodigoInHouse = new long[1] ;
			BC000A5_n1907FxaCodigoInHouse = new bool[] {false} ;
			BC000A5_A1EmpCodigo = new long[1] ;
			BC000A24_A2EmpNomComercial = new string[] {""} ;
			BC000A25_A1EmpCodigo = new long[1] ;
			BC000A25_A26CFEtipo = new short[1] ;
			BC000A25_A27CFESerie = new string[] {""} ;
			BC000A25_A28CFENumero = new int[1] ;
			BC000A26_A30CAESeq = new long[1] ;
			BC000A26_A523FxaCodigo = new long[1] ;
			BC000A26_n523FxaCodigo = new bool[] {false} ;
			BC000A26_A1560EmpCAETpoEmissao = new short[1] ;
			BC000A26_n1560EmpCAETpoEmissao = new bool[] {false} ;
			BC000A26_A904EmpCAEProxNumUtilizar = new int[1] ;
			BC000A26_A525FxaApelido = new string[] {""} ;
			BC000A26_A2EmpNomComercial = new string[] {""} ;
			BC000A26_A500EmpCAENroIni = new int[1] ;
			BC000A26_A501EmpCAENroFim = new int[1] ;
			BC000A26_A1388EmpCAEQtdNroDisponiveis = new int[1] ;
			BC000A26_n1388EmpCAEQtdNroDisponiveis = new bool[] {false} ;
			BC000A26_A1907FxaCodigoInHouse = new long[1] ;
			BC000A26_n1907FxaCodigoInHouse = new bool[] {false} ;
			BC000A26_A1EmpCodigo = new long[1] ;
			Z1383FsuEmpNomComercial = "";
			A1383FsuEmpNomComercial = "";
			BC000A27_A30CAESeq = new long[1] ;
			BC000A27_A523FxaCodigo = new long[1] ;
			BC000A27_n523FxaCodigo = new bool[] {false} ;
			BC000A27_A1383FsuEmpNomComercial = new string[] {""} ;
			BC000A27_A1382FsuEmpCodigo = new long[1] ;
			BC000A4_A1383FsuEmpNomComercial = new string[] {""} ;
			BC000A28_A30CAESeq = new long[1] ;
			BC000A28_A523FxaCodigo = new long[1] ;
			BC000A28_n523FxaCodigo = new bool[] {false} ;
			BC000A28_A1382FsuEmpCodigo = new long[1] ;
			BC000A3_A30CAESeq = new long[1] ;
			BC000A3_A523FxaCodigo = new long[1] ;
			BC000A3_n523FxaCodigo = new bool[] {false} ;
			BC000A3_A1382FsuEmpCodigo = new long[1] ;
			sMode188 = "";
			BC000A2_A30CAESeq = new long[1] ;
			BC000A2_A523FxaCodigo = new long[1] ;
			BC000A2_n523FxaCodigo = new bool[] {false} ;
			BC000A2_A1382FsuEmpCodigo = new long[1] ;
			BC000A31_A1383FsuEmpNomComercial = new string[] {""} ;
			BC000A32_A30CAESeq = new long[1] ;
			BC000A32_A523FxaCodigo = new long[1] ;
			BC000A32_n523FxaCodigo = new bool[] {false} ;
			BC000A32_A1383FsuEmpNomComercial = new string[] {""} ;
			BC000A32_A1382FsuEmpCodigo = new long[1] ;
			BackMsgLst = new msglist();
			LclMsgLst = new msglist();
			pr_default = new DataStoreProvider(context, new tcae001_bc__default(),
				new Object[][] {
					new Object[] {
					BC000A2_A30CAESeq, BC000A2_A523FxaCodigo, BC000A2_A1382FsuEmpCodigo
					}
					,
					new Object[] {
					BC000A3_A30CAESeq, BC000A3_A523FxaCodigo, BC000A3_A1382FsuEmpCodigo
					}
					,
					new Object[] {
					BC000A4_A1383FsuEmpNomComercial
					}
					,
					new Object[] {
					BC000A5_A30CAESeq, BC000A5_A523FxaCodigo, BC000A5_A1560EmpCAETpoEmissao, BC000A5_n1560EmpCAETpoEmissao, BC000A5_A904EmpCAEProxNumUtilizar, BC000A5_A525FxaApelido, BC000A5_A500EmpCAENroIni, BC000A5_A501EmpCAENroFim, BC000A5_A1388EmpCAEQtdNroDisponiveis, BC000A5_n1388EmpCAEQtdNroDisponiveis,
					BC000A5_A1907FxaCodigoInHouse, BC000A5_n1907FxaCodigoInHouse, BC000A5_A1EmpCodigo
					}
					,
					new Object[] {
					BC000A6_A30CAESeq, BC000A6_A523FxaCodigo, BC000A6_A1560EmpCAETpoEmissao, BC000A6_n1560EmpCAETpoEmissao, BC000A6_A904EmpCAEProxNumUtilizar, BC000A6_A525FxaApelido, BC000A6_A500EmpCAENroIni, BC000A6_A501EmpCAENroFim, BC000A6_A1388EmpCAEQtdNroDisponiveis, BC000A6_n1388EmpCAEQtdNroDisponiveis,
					BC000A6_A1907FxaCodigoInHouse, BC000A6_n1907FxaCodigoInHouse, BC000A6_A1EmpCodigo
					}
					,
					new Object[] {
					BC000A7_A2EmpNomComercial
					}
					,
					new Object[] {
					BC000A8_A30CAESeq, BC000A8_A1060CAEFchHorCambiado, BC000A8_n1060CAEFchHorCambiado, BC000A8_A469CAERuc, BC000A8_A148CAEId, BC000A8_A149CAESerie, BC000A8_A150CAENroIni, BC000A8_A151CAENroFim, BC000A8_A154CAEPadrao, BC000A8_A155CAETipoCFE,
					BC000A8_A152CAEDtaAutorizacao, BC000A8_A153CAEDtaVencimento, BC000A8_A479CAEDtaEnvMailLimite, BC000A8_n479CAEDtaEnvMailLimite, BC000A8_A1387CAEQtdNroDisponiveis, BC000A8_n1387CAEQtdNroDisponiveis, BC000A8_A1488CAEEspecial, BC000A8_n1488CAEEspecial, BC000A8_A1489CAECCECodigo, BC000A8_n1489CAECCECodigo,
					BC000A8_A1523CAEVerDados, BC000A8_n1523CAEVerDados, BC000A8_A1692CAETipoCAEEspecial, BC000A8_n1692CAETipoCAEEspecial, BC000A8_A1905CAESeqInHouse, BC000A8_n1905CAESeqInHouse, BC000A8_A1906CAEMigradoInHouse, BC000A8_n1906CAEMigradoInHouse, BC000A8_A2155CAENormaExoneracion, BC000A8_n2155CAENormaExoneracion
					}
					,
					new Object[] {
					BC000A9_A30CAESeq, BC000A9_A1060CAEFchHorCambiado, BC000A9_n1060CAEFchHorCambiado, BC000A9_A469CAERuc, BC000A9_A148CAEId, BC000A9_A149CAESerie, BC000A9_A150CAENroIni, BC000A9_A151CAENroFim, BC000A9_A154CAEPadrao, BC000A9_A155CAETipoCFE,
					BC000A9_A152CAEDtaAutorizacao, BC000A9_A153CAEDtaVencimento, BC000A9_A479CAEDtaEnvMailLimite, BC000A9_n479CAEDtaEnvMailLimite, BC000A9_A1387CAEQtdNroDisponiveis, BC000A9_n1387CAEQtdNroDisponiveis, BC000A9_A1488CAEEspecial, BC000A9_n1488CAEEspecial, BC000A9_A1489CAECCECodigo, BC000A9_n1489CAECCECodigo,
					BC000A9_A1523CAEVerDados, BC000A9_n1523CAEVerDados, BC000A9_A1692CAETipoCAEEspecial, BC000A9_n1692CAETipoCAEEspecial, BC000A9_A1905CAESeqInHouse, BC000A9_n1905CAESeqInHouse, BC000A9_A1906CAEMigradoInHouse, BC000A9_n1906CAEMigradoInHouse, BC000A9_A2155CAENormaExoneracion, BC000A9_n2155CAENormaExoneracion
					}
					,
					new Object[] {
					BC000A10_A1490CAECCEDescricao, BC000A10_n1490CAECCEDescricao
					}
					,
					new Object[] {
					BC000A11_A1463CCECodigo, BC000A11_A30CAESeq, BC000A11_A1060CAEFchHorCambiado, BC000A11_n1060CAEFchHorCambiado, BC000A11_A469CAERuc, BC000A11_A148CAEId, BC000A11_A149CAESerie, BC000A11_A150CAENroIni, BC000A11_A151CAENroFim, BC000A11_A154CAEPadrao,
					BC000A11_A155CAETipoCFE, BC000A11_A152CAEDtaAutorizacao, BC000A11_A153CAEDtaVencimento, BC000A11_A479CAEDtaEnvMailLimite, BC000A11_n479CAEDtaEnvMailLimite, BC000A11_A1387CAEQtdNroDisponiveis, BC000A11_n1387CAEQtdNroDisponiveis, BC000A11_A1488CAEEspecial, BC000A11_n1488CAEEspecial, BC000A11_A1489CAECCECodigo,
					BC000A11_n1489CAECCECodigo, BC000A11_A1523CAEVerDados, BC000A11_n1523CAEVerDados, BC000A11_A1692CAETipoCAEEspecial, BC000A11_n1692CAETipoCAEEspecial, BC000A11_A1905CAESeqInHouse, BC000A11_n1905CAESeqInHouse, BC000A11_A1906CAEMigradoInHouse, BC000A11_n1906CAEMigradoInHouse, BC000A11_A2155CAENormaExoneracion,
					BC000A11_n2155CAENormaExoneracion, BC000A11_A1490CAECCEDescricao, BC000A11_n1490CAECCEDescricao
					}
					,
					new Object[] {
					BC000A12_A30CAESeq
					}
					,
					new Object[] {
					}
					,
					new Object[] {
					}
					,
					new Object[] {
					}
					,
					new Object[] {
					BC000A16_A1490CAECCEDescricao, BC000A16_n1490CAECCEDescricao
					}
					,
					new Object[] {
					BC000A17_A30CAESeq, BC000A17_A523FxaCodigo
					}
					,
					new Object[] {
					BC000A18_A1463CCECodigo, BC000A18_A30CAESeq, BC000A18_A1060CAEFchHorCambiado, BC000A18_n1060CAEFchHorCambiado, BC000A18_A469CAERuc, BC000A18_A148CAEId, BC000A18_A149CAESerie, BC000A18_A150CAENroIni, BC000A18_A151CAENroFim, BC000A18_A154CAEPadrao,
					BC000A18_A155CAETipoCFE, BC000A18_A152CAEDtaAutorizacao, BC000A18_A153CAEDtaVencimento, BC000A18_A479CAEDtaEnvMailLimite, BC000A18_n479CAEDtaEnvMailLimite, BC000A18_A1387CAEQtdNroDisponiveis, BC000A18_n1387CAEQtdNroDisponiveis, BC000A18_A1488CAEEspecial, BC000A18_n1488CAEEspecial, BC000A18_A1489CAECCECodigo,
					BC000A18_n1489CAECCECodigo, BC000A18_A1523CAEVerDados, BC000A18_n1523CAEVerDados, BC000A18_A1692CAETipoCAEEspecial, BC000A18_n1692CAETipoCAEEspecial, BC000A18_A1905CAESeqInHouse, BC000A18_n1905CAESeqInHouse, BC000A18_A1906CAEMigradoInHouse, BC000A18_n1906CAEMigradoInHouse, BC000A18_A2155CAENormaExoneracion,
					BC000A18_n2155CAENormaExoneracion, BC000A18_A1490CAECCEDescricao, BC000A18_n1490CAECCEDescricao
					}
					,
					new Object[] {
					BC000A19_A30CAESeq, BC000A19_A523FxaCodigo, BC000A19_A1560EmpCAETpoEmissao, BC000A19_n1560EmpCAETpoEmissao, BC000A19_A904EmpCAEProxNumUtilizar, BC000A19_A525FxaApelido, BC000A19_A2EmpNomComercial, BC000A19_A500EmpCAENroIni, BC000A19_A501EmpCAENroFim, BC000A19_A1388EmpCAEQtdNroDisponiveis,
					BC000A19_n1388EmpCAEQtdNroDisponiveis, BC000A19_A1907FxaCodigoInHouse, BC000A19_n1907FxaCodigoInHouse, BC000A19_A1EmpCodigo
					}
					,
					new Object[] {
					BC000A20_A30CAESeq, BC000A20_A523FxaCodigo
					}
					,
					new Object[] {
					}
					,
					new Object[] {
					}
					,
					new Object[] {
					}
					,
					new Object[] {
					BC000A24_A2EmpNomComercial
					}
					,
					new Object[] {
					BC000A25_A1EmpCodigo, BC000A25_A26CFEtipo, BC000A25_A27CFESerie, BC000A25_A28CFENumero
					}
					,
					new Object[] {
					BC000A26_A30CAESeq, BC000A26_A523FxaCodigo, BC000A26_A1560EmpCAETpoEmissao, BC000A26_n1560EmpCAETpoEmissao, BC000A26_A904EmpCAEProxNumUtilizar, BC000A26_A525FxaApelido, BC000A26_A2EmpNomComercial, BC000A26_A500EmpCAENroIni, BC000A26_A501EmpCAENroFim, BC000A26_A1388EmpCAEQtdNroDisponiveis,
					BC000A26_n1388EmpCAEQtdNroDisponiveis, BC000A26_A1907FxaCodigoInHouse, BC000A26_n1907FxaCodigoInHouse, BC000A26_A1EmpCodigo
					}
					,
					new Object[] {
					BC000A27_A30CAESeq, BC000A27_A523FxaCodigo, BC000A27_A1383FsuEmpNomComercial, BC000A27_A1382FsuEmpCodigo
					}
					,
					new Object[] {
					BC000A28_A30CAESeq, BC000A28_A523FxaCodigo, BC000A28_A1382FsuEmpCodigo
					}
					,
					new Object[] {
					}
					,
					new Object[] {
					}
					,
					new Object[] {
					BC000A31_A1383FsuEmpNomComercial
					}
					,
					new Object[] {
					BC000A32_A30CAESeq, BC000A32_A523FxaCodigo, BC000A32_A1383FsuEmpNomComercial, BC000A32_A1382FsuEmpCodigo
					}
				}
			);
			// Initial values for the emission type and next number of new Rangos rows, used by
			// StandaloneModalInsert0A77.
			Z1560EmpCAETpoEmissao = 0;
			n1560EmpCAETpoEmissao = false;
			A1560EmpCAETpoEmissao = 0;
			n1560EmpCAETpoEmissao = false;
			i1560EmpCAETpoEmissao = 0;
			n1560EmpCAETpoEmissao = false;
			Z904EmpCAEProxNumUtilizar = 0;
			A904EmpCAEProxNumUtilizar = 0;
			i904EmpCAEProxNumUtilizar = 0;
			// Sets today's date once more after the buffers exist, then runs the empty INITTRN and
			// resets Gx_BScreen through standaloneNotModal.
			Gx_date = DateTimeUtil.Today( context);
			INITTRN();
			standaloneNotModal();
		}

		/// <summary>
		/// Explicit interface property that exposes and replaces the context used by the cursors
		/// and message lists.
		/// </summary>
		IGxContext GeneXus.Utils.IGxSilentTrn.context
		{
			get {
				return context ;
			}

			set {
				context = value;
			}

		}

	}

}
