/*
 * Builds the print settings for a CFE record and passes them to pnuc129, whose result code and
 * message go back to the caller. ExecutePrivate seeds an SdtSDTRepImpresa with the table string,
 * file name, input record and company keys, then fills company data and print options from Empresa
 * and EscritorioMaster. A table string of "ent1" looks the company up by RUC and branch and takes
 * options from the company in the global variables; any other value reads one row by company code.
 * On both paths S111 loads the logo from RepImpresa as base64, and pnuc119__default supplies the
 * five SQL cursors and their column mapping.
 */
using GeneXus.Utils;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Search;
using GeneXus.Resources;
using GeneXus.WebControls;
using GeneXus.XML;
using GeneXus.Http;
using GeneXus.Http.Server;
using System;
using System.Xml.Serialization;
namespace GeneXus.Programs {
	/// <summary>
	/// Runs as a GXProcedure. A caller enters through execute, executeUdp or executeSubmit, and
	/// each stores the three inputs in AV fields before ExecutePrivate reads them. All working
	/// state lives in instance fields, including the cursor buffers that pr_default fills, so one
	/// instance carries one run at a time. Every return path of ExecutePrivate goes through
	/// cleanup.
	/// </summary>
	public class pnuc119 : GXProcedure
	{
		/// <summary>
		/// Standalone constructor: it creates its own GxContext and loads the data stores, so
		/// IsMain is true and cleanup will also close this context's connections when the run ends.
		/// </summary>
		public pnuc119( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			// Both the Logs and Default stores are fetched here, but every cursor in this class
			// runs through pr_default, which initialize builds on this same context.
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// Nested constructor: it reuses the caller's context, so IsMain is false and cleanup
		/// leaves the shared connections open for the caller to close.
		/// </summary>
		public pnuc119( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// Synchronous entry point. The outputs start at 0 and an empty string, initialize
		/// allocates the result buffers and the cursor provider, and ExecutePrivate does the work.
		/// The out parameters are copied from the fields only after it returns, so the caller sees
		/// whatever pnuc129 wrote into AV11ResultadoCodigo and AV12ResultadoMsg.
		/// </summary>
		public void execute( SdtSDTCFE001 aP0_SDTCFE001 ,
							 string aP1_TabelnorteRia ,
							 string aP2_Filename ,
							 out long aP3_ResultadoCodigo ,
							 out string aP4_ResultadoMsg )
		{
			// The input record is kept in a field and later attached to the print object as
			// Sdtcfe001, so pnuc129 works with this same record.
			this.AV8SDTCFE001 = aP0_SDTCFE001;
			this.AV20TabelnorteRia = aP1_TabelnorteRia;
			this.AV10Filename = aP2_Filename;
			this.AV11ResultadoCodigo = 0 ;
			this.AV12ResultadoMsg = "" ;
			// initialize must run before ExecutePrivate because it creates pr_default and the
			// one-element arrays the cursor reads write into; without it pr_default is still null
			// when ExecutePrivate first uses it.
			initialize();
			ExecutePrivate();
			aP3_ResultadoCodigo=this.AV11ResultadoCodigo;
			aP4_ResultadoMsg=this.AV12ResultadoMsg;
		}

		/// <summary>
		/// Variant that returns the message as the method result instead of through an out
		/// parameter. The message out of execute lands in the aP4_ResultadoMsg field, and the
		/// return value is read from AV12ResultadoMsg, which holds the same text once execute has
		/// finished.
		/// </summary>
		public string executeUdp( SdtSDTCFE001 aP0_SDTCFE001 ,
								  string aP1_TabelnorteRia ,
								  string aP2_Filename ,
								  out long aP3_ResultadoCodigo )
		{
			// The result code still comes back through the caller's out parameter, exactly as in
			// execute.
			execute(aP0_SDTCFE001, aP1_TabelnorteRia, aP2_Filename, out aP3_ResultadoCodigo, out aP4_ResultadoMsg);
			return AV12ResultadoMsg ;
		}

		/// <summary>
		/// Submit entry: it stores the inputs the same way as execute, but then calls SubmitImpl
		/// from the GXProcedure base instead of calling initialize and ExecutePrivate itself. The
		/// out parameters are copied from the fields as soon as SubmitImpl returns.
		/// </summary>
		public void executeSubmit( SdtSDTCFE001 aP0_SDTCFE001 ,
								   string aP1_TabelnorteRia ,
								   string aP2_Filename ,
								   out long aP3_ResultadoCodigo ,
								   out string aP4_ResultadoMsg )
		{
			this.AV8SDTCFE001 = aP0_SDTCFE001;
			this.AV20TabelnorteRia = aP1_TabelnorteRia;
			this.AV10Filename = aP2_Filename;
			this.AV11ResultadoCodigo = 0 ;
			this.AV12ResultadoMsg = "" ;
			SubmitImpl();
			aP3_ResultadoCodigo=this.AV11ResultadoCodigo;
			aP4_ResultadoMsg=this.AV12ResultadoMsg;
		}

		/// <summary>
		/// Main routine. It first fills the print object with the caller's values and the company
		/// keys. It then branches on the table string to load company data and print options, adds
		/// three parameter values, and hands the object to pnuc129, whose out values become this
		/// procedure's result.
		/// </summary>
		protected override void ExecutePrivate( )
		{
			// These three keys from the input record drive the lookups. RUC and branch feed cursor
			// 0, RUC alone feeds cursor 1, and the company code feeds cursor 3 on the non-ent1
			// path.
			AV26EmpCodigo = AV8SDTCFE001.gxTpr_Empcodigo ;
			AV27EmpRuc = AV8SDTCFE001.gxTpr_Cfeempruc ;
			AV30EmpCodDGISucursal = AV8SDTCFE001.gxTpr_Cfeempcoddgisucursal ;
			// A fresh SdtSDTRepImpresa is built for each run, replacing the one created in
			// initialize, so nothing from an earlier call reaches the object passed to pnuc129.
			AV21SDTRepImpresa = new SdtSDTRepImpresa(context);
			AV21SDTRepImpresa.gxTpr_Tabela = AV20TabelnorteRia ;
			AV21SDTRepImpresa.gxTpr_Filename = AV10Filename ;
			AV21SDTRepImpresa.gxTpr_Sdtcfe001 = AV8SDTCFE001 ;
			// Only a blank Tempdiretorio, empty or only trailing spaces after RTrim, triggers the
			// call to pnuc027 with argument 2, and its output string becomes the temporary
			// directory. A non-blank value is kept as it is.
			if ( StringUtil.RTrim( AV21SDTRepImpresa.gxTpr_Tempdiretorio) == "" )
			{
				GXt_char1 = "" ;
				new pnuc027(context ).execute( 2, out  GXt_char1) ;
				AV21SDTRepImpresa.gxTpr_Tempdiretorio = GXt_char1 ;
			}
			// The Empresa sub-object gets the keys from the input record before any lookup, so
			// these three values are set even when no company row is found.
			AV21SDTRepImpresa.gxTpr_Empresa.gxTpr_Empcodigo = AV26EmpCodigo ;
			AV21SDTRepImpresa.gxTpr_Empresa.gxTpr_Empruc = AV27EmpRuc ;
			AV21SDTRepImpresa.gxTpr_Empresa.gxTpr_Empcoddgisucursal = AV30EmpCodDGISucursal ;
			// Only a table string that StrCmp reports equal to "ent1" takes this path; every other
			// value, "web1" included, goes to the else branch.
			if ( StringUtil.StrCmp(AV20TabelnorteRia, "ent1") == 0 )
			{
				// Set to true inside the loop once any row matches RUC and branch; it gates the
				// cursor 1 lookup of the environment value.
				AV33isAchouEmpresa = false;
				/* Using cursor P00EV2 */
				pr_default.execute(0, new Object[] {AV27EmpRuc, AV30EmpCodDGISucursal});
				// Unlike the other loops, this one has no break. Every matching row is read, each
				// overwrites the resolution fields, site, address and logo code, and each triggers
				// its own S111 call. With two rows of sequence 1 and 2, the values and logo of
				// sequence 2 are what remain afterwards.
				while ( (pr_default.getStatus(0) != 101) )
				{
					// The P00EV2 arrays hold the current row, filled by getResults case 0 when the
					// cursor was opened or advanced. Each n-prefixed flag is true when its column
					// was NULL, as reported by wasNull.
					A1EmpCodigo = P00EV2_A1EmpCodigo[0] ;
					A1687EmpSucCodDGI = P00EV2_A1687EmpSucCodDGI[0] ;
					A156EmpRuc = P00EV2_A156EmpRuc[0] ;
					A276EmpResNumero = P00EV2_A276EmpResNumero[0] ;
					n276EmpResNumero = P00EV2_n276EmpResNumero[0] ;
					A277EmpResAno = P00EV2_A277EmpResAno[0] ;
					n277EmpResAno = P00EV2_n277EmpResAno[0] ;
					A1558EmpResMes = P00EV2_A1558EmpResMes[0] ;
					n1558EmpResMes = P00EV2_n1558EmpResMes[0] ;
					A1863EmpResDia = P00EV2_A1863EmpResDia[0] ;
					n1863EmpResDia = P00EV2_n1863EmpResDia[0] ;
					A1005EmpEndDorraviaWeb = P00EV2_A1005EmpEndDorraviaWeb[0] ;
					n1005EmpEndDorraviaWeb = P00EV2_n1005EmpEndDorraviaWeb[0] ;
					A1175EmpSite = P00EV2_A1175EmpSite[0] ;
					A1050EmpRepImpLogo = P00EV2_A1050EmpRepImpLogo[0] ;
					n1050EmpRepImpLogo = P00EV2_n1050EmpRepImpLogo[0] ;
					A1691EmpSucSequencial = P00EV2_A1691EmpSucSequencial[0] ;
					A156EmpRuc = P00EV2_A156EmpRuc[0] ;
					A1005EmpEndDorraviaWeb = P00EV2_A1005EmpEndDorraviaWeb[0] ;
					n1005EmpEndDorraviaWeb = P00EV2_n1005EmpEndDorraviaWeb[0] ;
					A1050EmpRepImpLogo = P00EV2_A1050EmpRepImpLogo[0] ;
					n1050EmpRepImpLogo = P00EV2_n1050EmpRepImpLogo[0] ;
					A276EmpResNumero = P00EV2_A276EmpResNumero[0] ;
					n276EmpResNumero = P00EV2_n276EmpResNumero[0] ;
					A277EmpResAno = P00EV2_A277EmpResAno[0] ;
					n277EmpResAno = P00EV2_n277EmpResAno[0] ;
					A1558EmpResMes = P00EV2_A1558EmpResMes[0] ;
					n1558EmpResMes = P00EV2_n1558EmpResMes[0] ;
					A1863EmpResDia = P00EV2_A1863EmpResDia[0] ;
					n1863EmpResDia = P00EV2_n1863EmpResDia[0] ;
					A1175EmpSite = P00EV2_A1175EmpSite[0] ;
					// Marks that a company row exists, then copies the resolution number, year,
					// month, day, address and site of this row into the Empresa sub-object.
					AV33isAchouEmpresa = true;
					AV21SDTRepImpresa.gxTpr_Empresa.gxTpr_Empresnumero = A276EmpResNumero ;
					AV21SDTRepImpresa.gxTpr_Empresa.gxTpr_Empresano = A277EmpResAno ;
					AV21SDTRepImpresa.gxTpr_Empresa.gxTpr_Empresmes = A1558EmpResMes ;
					AV21SDTRepImpresa.gxTpr_Empresa.gxTpr_Empresdia = A1863EmpResDia ;
					AV21SDTRepImpresa.gxTpr_Empresa.gxTpr_Empenddorraviaweb = A1005EmpEndDorraviaWeb ;
					AV21SDTRepImpresa.gxTpr_Empresa.gxTpr_Empsite = A1175EmpSite ;
					// S111 reads the logo code from AV23EmpRepImpLogo as its cursor parameter, so
					// it must be set before the call.
					AV23EmpRepImpLogo = A1050EmpRepImpLogo ;
					S111 ();
					// On an early return the normal close after the loop would be skipped. Cursor
					// 0 is therefore closed here, and cleanup runs before leaving, so pnuc129 is
					// not called on that path.
					if ( returnInSub )
					{
						pr_default.close(0);
						cleanup();
						return  ;
					}
					// Advances cursor 0. The loop ends when getStatus(0) reports 101, the value
					// every loop in this class treats as no more rows.
					pr_default.readNext(0);
				}
				pr_default.close(0);
				// The environment is read by RUC alone only when at least one company row matched
				// RUC and branch. Otherwise Esqambiente stays 0 until the cursor 2 step below.
				if ( AV33isAchouEmpresa )
				{
					/* Using cursor P00EV3 */
					pr_default.execute(1, new Object[] {AV27EmpRuc});
					while ( (pr_default.getStatus(1) != 101) )
					{
						A240EmpEsqCodigo = P00EV3_A240EmpEsqCodigo[0] ;
						n240EmpEsqCodigo = P00EV3_n240EmpEsqCodigo[0] ;
						A156EmpRuc = P00EV3_A156EmpRuc[0] ;
						A497EsqAmbiente = P00EV3_A497EsqAmbiente[0] ;
						n497EsqAmbiente = P00EV3_n497EsqAmbiente[0] ;
						A497EsqAmbiente = P00EV3_A497EsqAmbiente[0] ;
						n497EsqAmbiente = P00EV3_n497EsqAmbiente[0] ;
						AV21SDTRepImpresa.gxTpr_Empresa.gxTpr_Esqambiente = A497EsqAmbiente ;
						// The unconditional break keeps only the first joined row's EsqAmbiente,
						// even when the RUC has several company rows.
						if (true) break;
					}
					pr_default.close(1);
				}
				// pnuc004 fills AV31VariaveisGlobais by reference when called with 2. Its
				// Codigoempresa is the key for cursor 2, so print options come from the company
				// code in those globals, not from the company found by RUC and branch.
				new pnuc004(context ).execute( 2, ref  AV31VariaveisGlobais) ;
				// Reset to 0 so it can record whether cursor 2 returned a row; the fallback after
				// the loop depends on it.
				AV42GXLvl64 = 0;
				/* Using cursor P00EV4 */
				pr_default.execute(2, new Object[] {AV31VariaveisGlobais.gxTpr_Codigoempresa});
				while ( (pr_default.getStatus(2) != 101) )
				{
					A156EmpRuc = P00EV4_A156EmpRuc[0] ;
					A240EmpEsqCodigo = P00EV4_A240EmpEsqCodigo[0] ;
					n240EmpEsqCodigo = P00EV4_n240EmpEsqCodigo[0] ;
					A1EmpCodigo = P00EV4_A1EmpCodigo[0] ;
					A497EsqAmbiente = P00EV4_A497EsqAmbiente[0] ;
					n497EsqAmbiente = P00EV4_n497EsqAmbiente[0] ;
					A1171EmpImpNvoFormato = P00EV4_A1171EmpImpNvoFormato[0] ;
					A1172EmpImpColCodigo = P00EV4_A1172EmpImpColCodigo[0] ;
					A2434EmpImpColCodigoA5 = P00EV4_A2434EmpImpColCodigoA5[0] ;
					n2434EmpImpColCodigoA5 = P00EV4_n2434EmpImpColCodigoA5[0] ;
					A1173EmpImpIndFaturacao = P00EV4_A1173EmpImpIndFaturacao[0] ;
					A2542EmpImpQuaIndFaturacao = P00EV4_A2542EmpImpQuaIndFaturacao[0] ;
					n2542EmpImpQuaIndFaturacao = P00EV4_n2542EmpImpQuaIndFaturacao[0] ;
					A1437EmpImpDadosEmissor = P00EV4_A1437EmpImpDadosEmissor[0] ;
					A1450EmpImpMontoTotal = P00EV4_A1450EmpImpMontoTotal[0] ;
					n1450EmpImpMontoTotal = P00EV4_n1450EmpImpMontoTotal[0] ;
					A1548EmpImpDesRecItens = P00EV4_A1548EmpImpDesRecItens[0] ;
					A1550EmpImpFonte = P00EV4_A1550EmpImpFonte[0] ;
					n1550EmpImpFonte = P00EV4_n1550EmpImpFonte[0] ;
					A1557EmpImpPercIVARollo = P00EV4_A1557EmpImpPercIVARollo[0] ;
					n1557EmpImpPercIVARollo = P00EV4_n1557EmpImpPercIVARollo[0] ;
					A1617EmpImpMedPagamento = P00EV4_A1617EmpImpMedPagamento[0] ;
					n1617EmpImpMedPagamento = P00EV4_n1617EmpImpMedPagamento[0] ;
					A2291EmpImpRolloCodigo = P00EV4_A2291EmpImpRolloCodigo[0] ;
					n2291EmpImpRolloCodigo = P00EV4_n2291EmpImpRolloCodigo[0] ;
					A2292EmpImpFormatoDecimales = P00EV4_A2292EmpImpFormatoDecimales[0] ;
					n2292EmpImpFormatoDecimales = P00EV4_n2292EmpImpFormatoDecimales[0] ;
					A2293EmpImpSinalDescRec = P00EV4_A2293EmpImpSinalDescRec[0] ;
					n2293EmpImpSinalDescRec = P00EV4_n2293EmpImpSinalDescRec[0] ;
					A1618EmpImpSubTotTopoHoja = P00EV4_A1618EmpImpSubTotTopoHoja[0] ;
					n1618EmpImpSubTotTopoHoja = P00EV4_n1618EmpImpSubTotTopoHoja[0] ;
					A1619EmpImpDescRecAcimaNetoHoja = P00EV4_A1619EmpImpDescRecAcimaNetoHoja[0] ;
					n1619EmpImpDescRecAcimaNetoHoja = P00EV4_n1619EmpImpDescRecAcimaNetoHoja[0] ;
					A1620EmpImpSubTotTopoRollo110 = P00EV4_A1620EmpImpSubTotTopoRollo110[0] ;
					n1620EmpImpSubTotTopoRollo110 = P00EV4_n1620EmpImpSubTotTopoRollo110[0] ;
					A1621EmpImpDescRecAcimaNetoRollo110 = P00EV4_A1621EmpImpDescRecAcimaNetoRollo110[0] ;
					n1621EmpImpDescRecAcimaNetoRollo110 = P00EV4_n1621EmpImpDescRecAcimaNetoRollo110[0] ;
					A1626EmpImpDestacarAdenda = P00EV4_A1626EmpImpDestacarAdenda[0] ;
					n1626EmpImpDestacarAdenda = P00EV4_n1626EmpImpDestacarAdenda[0] ;
					A1631EmpImpAdendaAbajoTot = P00EV4_A1631EmpImpAdendaAbajoTot[0] ;
					A2187EmpImpValorPesoVuelto = P00EV4_A2187EmpImpValorPesoVuelto[0] ;
					A1640EmpImpDescRecAcimaNetoA5 = P00EV4_A1640EmpImpDescRecAcimaNetoA5[0] ;
					A1638EmpImpMontoTotalA5 = P00EV4_A1638EmpImpMontoTotalA5[0] ;
					A1639EmpImpSubTotTopoA5 = P00EV4_A1639EmpImpSubTotTopoA5[0] ;
					A1694EmpImpDadosEmissorA5 = P00EV4_A1694EmpImpDadosEmissorA5[0] ;
					A2225EmpImpPercIVAA4 = P00EV4_A2225EmpImpPercIVAA4[0] ;
					n2225EmpImpPercIVAA4 = P00EV4_n2225EmpImpPercIVAA4[0] ;
					A2282EmpImpQtdPreServico = P00EV4_A2282EmpImpQtdPreServico[0] ;
					n2282EmpImpQtdPreServico = P00EV4_n2282EmpImpQtdPreServico[0] ;
					A2370EmpImpPreUnitServico = P00EV4_A2370EmpImpPreUnitServico[0] ;
					n2370EmpImpPreUnitServico = P00EV4_n2370EmpImpPreUnitServico[0] ;
					A2371EmpImpIndFaturacaoNoFacturable = P00EV4_A2371EmpImpIndFaturacaoNoFacturable[0] ;
					n2371EmpImpIndFaturacaoNoFacturable = P00EV4_n2371EmpImpIndFaturacaoNoFacturable[0] ;
					A2372EmpImpRcpEndDstEntrega = P00EV4_A2372EmpImpRcpEndDstEntrega[0] ;
					n2372EmpImpRcpEndDstEntrega = P00EV4_n2372EmpImpRcpEndDstEntrega[0] ;
					A2286EmpImpCFEInfAdicional = P00EV4_A2286EmpImpCFEInfAdicional[0] ;
					n2286EmpImpCFEInfAdicional = P00EV4_n2286EmpImpCFEInfAdicional[0] ;
					A2287EmpImpEmiInfAdicional = P00EV4_A2287EmpImpEmiInfAdicional[0] ;
					n2287EmpImpEmiInfAdicional = P00EV4_n2287EmpImpEmiInfAdicional[0] ;
					A2288EmpImpRcpInfAdiRecep = P00EV4_A2288EmpImpRcpInfAdiRecep[0] ;
					n2288EmpImpRcpInfAdiRecep = P00EV4_n2288EmpImpRcpInfAdiRecep[0] ;
					A2290EmpImpCFEIteDescricao = P00EV4_A2290EmpImpCFEIteDescricao[0] ;
					n2290EmpImpCFEIteDescricao = P00EV4_n2290EmpImpCFEIteDescricao[0] ;
					A2289EmpImpIteRetPercInfoAdicional = P00EV4_A2289EmpImpIteRetPercInfoAdicional[0] ;
					n2289EmpImpIteRetPercInfoAdicional = P00EV4_n2289EmpImpIteRetPercInfoAdicional[0] ;
					A240EmpEsqCodigo = P00EV4_A240EmpEsqCodigo[0] ;
					n240EmpEsqCodigo = P00EV4_n240EmpEsqCodigo[0] ;
					A497EsqAmbiente = P00EV4_A497EsqAmbiente[0] ;
					n497EsqAmbiente = P00EV4_n497EsqAmbiente[0] ;
					AV42GXLvl64 = 1;
					// The environment from cursor 1 wins: this row's EsqAmbiente is applied only
					// while the value is still 0. Example: if cursor 1 gave 2, a value of 1 here
					// is ignored; if cursor 1 found nothing, 1 is used.
					if ( AV21SDTRepImpresa.gxTpr_Empresa.gxTpr_Esqambiente == 0 )
					{
						AV21SDTRepImpresa.gxTpr_Empresa.gxTpr_Esqambiente = A497EsqAmbiente ;
					}
					// Print options are copied one to one from the cursor row. This path copies no
					// partner, software, site, email or quotation values, because only cursor 3
					// selects those columns.
					AV21SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpnvoformato = A1171EmpImpNvoFormato ;
					AV21SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpcolcodigo = A1172EmpImpColCodigo ;
					AV21SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpcolcodigoa5 = A2434EmpImpColCodigoA5 ;
					AV21SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpindfaturacao = A1173EmpImpIndFaturacao ;
					AV21SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpquaindfaturacao = A2542EmpImpQuaIndFaturacao ;
					AV21SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpdadosemissor = A1437EmpImpDadosEmissor ;
					AV21SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpmontototal = A1450EmpImpMontoTotal ;
					AV21SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpdesrecitens = A1548EmpImpDesRecItens ;
					AV21SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpfonte = A1550EmpImpFonte ;
					AV21SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimppercivarollo = A1557EmpImpPercIVARollo ;
					AV21SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpmedpagamento = A1617EmpImpMedPagamento ;
					AV21SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimprollocodigo = A2291EmpImpRolloCodigo ;
					AV21SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpformatodecimales = A2292EmpImpFormatoDecimales ;
					AV21SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpsinaldescrec = A2293EmpImpSinalDescRec ;
					// Empimpvalcfereferencia is not read from the database; it is set to "S" on
					// both paths.
					AV21SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpvalcfereferencia = "S" ;
					AV21SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpsubtottopohoja = A1618EmpImpSubTotTopoHoja ;
					AV21SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpdescrecacimanetohoja = A1619EmpImpDescRecAcimaNetoHoja ;
					AV21SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpsubtottoporollo110 = A1620EmpImpSubTotTopoRollo110 ;
					AV21SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpdescrecacimanetorollo110 = A1621EmpImpDescRecAcimaNetoRollo110 ;
					AV21SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpdestacaradenda = A1626EmpImpDestacarAdenda ;
					AV21SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpadendaabajotot = A1631EmpImpAdendaAbajoTot ;
					AV21SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpvalorpesovuelto = A2187EmpImpValorPesoVuelto ;
					AV21SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpdescrecacimanetoa5 = A1640EmpImpDescRecAcimaNetoA5 ;
					AV21SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpmontototala5 = A1638EmpImpMontoTotalA5 ;
					AV21SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpsubtottopoa5 = A1639EmpImpSubTotTopoA5 ;
					AV21SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpdadosemissora5 = A1694EmpImpDadosEmissorA5 ;
					AV21SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimppercivaa4 = A2225EmpImpPercIVAA4 ;
					AV21SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpqtdpreservico = A2282EmpImpQtdPreServico ;
					AV21SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimppreunitservico = A2370EmpImpPreUnitServico ;
					AV21SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpindfaturacaonofacturable = A2371EmpImpIndFaturacaoNoFacturable ;
					AV21SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimprcpenddstentrega = A2372EmpImpRcpEndDstEntrega ;
					AV21SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpcfeinfadicional = A2286EmpImpCFEInfAdicional ;
					AV21SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpemiinfadicional = A2287EmpImpEmiInfAdicional ;
					AV21SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimprcpinfadirecep = A2288EmpImpRcpInfAdiRecep ;
					AV21SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpcfeitedescricao = A2290EmpImpCFEIteDescricao ;
					AV21SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpiteretpercinfoadicional = A2289EmpImpIteRetPercInfoAdicional ;
					// The break keeps only the first row, so later joined rows for the same code
					// are never applied.
					if (true) break;
				}
				pr_default.close(2);
				// If cursor 2 returned no row and no environment was found earlier, Esqambiente
				// falls back to 3, while a nonzero value from cursor 1 is kept. No print options
				// are set in that case, so they stay as the fresh object has them.
				if ( AV42GXLvl64 == 0 )
				{
					if ( AV21SDTRepImpresa.gxTpr_Empresa.gxTpr_Esqambiente == 0 )
					{
						AV21SDTRepImpresa.gxTpr_Empresa.gxTpr_Esqambiente = 3 ;
					}
				}
			}
			else
			{
				// Non-ent1 path. pnuc029 returns a directory and "Logotipos\" is appended with no
				// separator. A returned base\ becomes base\Logotipos\, but a value without a
				// trailing backslash is joined straight onto the folder name.
				GXt_char1 = AV25DiretorioLogotipos ;
				new pnuc029(context ).execute( out  GXt_char1) ;
				AV25DiretorioLogotipos = GXt_char1 ;
				AV25DiretorioLogotipos = AV25DiretorioLogotipos + "Logotipos\\" ;
				/* Using cursor P00EV5 */
				pr_default.execute(3, new Object[] {AV26EmpCodigo});
				while ( (pr_default.getStatus(3) != 101) )
				{
					A156EmpRuc = P00EV5_A156EmpRuc[0] ;
					A240EmpEsqCodigo = P00EV5_A240EmpEsqCodigo[0] ;
					n240EmpEsqCodigo = P00EV5_n240EmpEsqCodigo[0] ;
					A1EmpCodigo = P00EV5_A1EmpCodigo[0] ;
					A497EsqAmbiente = P00EV5_A497EsqAmbiente[0] ;
					n497EsqAmbiente = P00EV5_n497EsqAmbiente[0] ;
					A1053EmpWebRepCodRepImpLogo = P00EV5_A1053EmpWebRepCodRepImpLogo[0] ;
					n1053EmpWebRepCodRepImpLogo = P00EV5_n1053EmpWebRepCodRepImpLogo[0] ;
					A1050EmpRepImpLogo = P00EV5_A1050EmpRepImpLogo[0] ;
					n1050EmpRepImpLogo = P00EV5_n1050EmpRepImpLogo[0] ;
					A276EmpResNumero = P00EV5_A276EmpResNumero[0] ;
					n276EmpResNumero = P00EV5_n276EmpResNumero[0] ;
					A277EmpResAno = P00EV5_A277EmpResAno[0] ;
					n277EmpResAno = P00EV5_n277EmpResAno[0] ;
					A1558EmpResMes = P00EV5_A1558EmpResMes[0] ;
					n1558EmpResMes = P00EV5_n1558EmpResMes[0] ;
					A1863EmpResDia = P00EV5_A1863EmpResDia[0] ;
					n1863EmpResDia = P00EV5_n1863EmpResDia[0] ;
					A1005EmpEndDorraviaWeb = P00EV5_A1005EmpEndDorraviaWeb[0] ;
					n1005EmpEndDorraviaWeb = P00EV5_n1005EmpEndDorraviaWeb[0] ;
					A1171EmpImpNvoFormato = P00EV5_A1171EmpImpNvoFormato[0] ;
					A1175EmpSite = P00EV5_A1175EmpSite[0] ;
					A1172EmpImpColCodigo = P00EV5_A1172EmpImpColCodigo[0] ;
					A2434EmpImpColCodigoA5 = P00EV5_A2434EmpImpColCodigoA5[0] ;
					n2434EmpImpColCodigoA5 = P00EV5_n2434EmpImpColCodigoA5[0] ;
					A1173EmpImpIndFaturacao = P00EV5_A1173EmpImpIndFaturacao[0] ;
					A2542EmpImpQuaIndFaturacao = P00EV5_A2542EmpImpQuaIndFaturacao[0] ;
					n2542EmpImpQuaIndFaturacao = P00EV5_n2542EmpImpQuaIndFaturacao[0] ;
					A1205EmpImpParceiro = P00EV5_A1205EmpImpParceiro[0] ;
					A1206EmpImpParSoftware = P00EV5_A1206EmpImpParSoftware[0] ;
					n1206EmpImpParSoftware = P00EV5_n1206EmpImpParSoftware[0] ;
					A1207EmpImpSitio = P00EV5_A1207EmpImpSitio[0] ;
					n1207EmpImpSitio = P00EV5_n1207EmpImpSitio[0] ;
					A1208EmpImpEmail = P00EV5_A1208EmpImpEmail[0] ;
					n1208EmpImpEmail = P00EV5_n1208EmpImpEmail[0] ;
					A1437EmpImpDadosEmissor = P00EV5_A1437EmpImpDadosEmissor[0] ;
					A1449EmpImpCotacao = P00EV5_A1449EmpImpCotacao[0] ;
					n1449EmpImpCotacao = P00EV5_n1449EmpImpCotacao[0] ;
					A1450EmpImpMontoTotal = P00EV5_A1450EmpImpMontoTotal[0] ;
					n1450EmpImpMontoTotal = P00EV5_n1450EmpImpMontoTotal[0] ;
					A1548EmpImpDesRecItens = P00EV5_A1548EmpImpDesRecItens[0] ;
					A1550EmpImpFonte = P00EV5_A1550EmpImpFonte[0] ;
					n1550EmpImpFonte = P00EV5_n1550EmpImpFonte[0] ;
					A1557EmpImpPercIVARollo = P00EV5_A1557EmpImpPercIVARollo[0] ;
					n1557EmpImpPercIVARollo = P00EV5_n1557EmpImpPercIVARollo[0] ;
					A1617EmpImpMedPagamento = P00EV5_A1617EmpImpMedPagamento[0] ;
					n1617EmpImpMedPagamento = P00EV5_n1617EmpImpMedPagamento[0] ;
					A2291EmpImpRolloCodigo = P00EV5_A2291EmpImpRolloCodigo[0] ;
					n2291EmpImpRolloCodigo = P00EV5_n2291EmpImpRolloCodigo[0] ;
					A2292EmpImpFormatoDecimales = P00EV5_A2292EmpImpFormatoDecimales[0] ;
					n2292EmpImpFormatoDecimales = P00EV5_n2292EmpImpFormatoDecimales[0] ;
					A2293EmpImpSinalDescRec = P00EV5_A2293EmpImpSinalDescRec[0] ;
					n2293EmpImpSinalDescRec = P00EV5_n2293EmpImpSinalDescRec[0] ;
					A1618EmpImpSubTotTopoHoja = P00EV5_A1618EmpImpSubTotTopoHoja[0] ;
					n1618EmpImpSubTotTopoHoja = P00EV5_n1618EmpImpSubTotTopoHoja[0] ;
					A1619EmpImpDescRecAcimaNetoHoja = P00EV5_A1619EmpImpDescRecAcimaNetoHoja[0] ;
					n1619EmpImpDescRecAcimaNetoHoja = P00EV5_n1619EmpImpDescRecAcimaNetoHoja[0] ;
					A1620EmpImpSubTotTopoRollo110 = P00EV5_A1620EmpImpSubTotTopoRollo110[0] ;
					n1620EmpImpSubTotTopoRollo110 = P00EV5_n1620EmpImpSubTotTopoRollo110[0] ;
					A1621EmpImpDescRecAcimaNetoRollo110 = P00EV5_A1621EmpImpDescRecAcimaNetoRollo110[0] ;
					n1621EmpImpDescRecAcimaNetoRollo110 = P00EV5_n1621EmpImpDescRecAcimaNetoRollo110[0] ;
					A1626EmpImpDestacarAdenda = P00EV5_A1626EmpImpDestacarAdenda[0] ;
					n1626EmpImpDestacarAdenda = P00EV5_n1626EmpImpDestacarAdenda[0] ;
					A1631EmpImpAdendaAbajoTot = P00EV5_A1631EmpImpAdendaAbajoTot[0] ;
					A2187EmpImpValorPesoVuelto = P00EV5_A2187EmpImpValorPesoVuelto[0] ;
					A1694EmpImpDadosEmissorA5 = P00EV5_A1694EmpImpDadosEmissorA5[0] ;
					A1640EmpImpDescRecAcimaNetoA5 = P00EV5_A1640EmpImpDescRecAcimaNetoA5[0] ;
					A1638EmpImpMontoTotalA5 = P00EV5_A1638EmpImpMontoTotalA5[0] ;
					A1639EmpImpSubTotTopoA5 = P00EV5_A1639EmpImpSubTotTopoA5[0] ;
					A2225EmpImpPercIVAA4 = P00EV5_A2225EmpImpPercIVAA4[0] ;
					n2225EmpImpPercIVAA4 = P00EV5_n2225EmpImpPercIVAA4[0] ;
					A2282EmpImpQtdPreServico = P00EV5_A2282EmpImpQtdPreServico[0] ;
					n2282EmpImpQtdPreServico = P00EV5_n2282EmpImpQtdPreServico[0] ;
					A2370EmpImpPreUnitServico = P00EV5_A2370EmpImpPreUnitServico[0] ;
					n2370EmpImpPreUnitServico = P00EV5_n2370EmpImpPreUnitServico[0] ;
					A2371EmpImpIndFaturacaoNoFacturable = P00EV5_A2371EmpImpIndFaturacaoNoFacturable[0] ;
					n2371EmpImpIndFaturacaoNoFacturable = P00EV5_n2371EmpImpIndFaturacaoNoFacturable[0] ;
					A2372EmpImpRcpEndDstEntrega = P00EV5_A2372EmpImpRcpEndDstEntrega[0] ;
					n2372EmpImpRcpEndDstEntrega = P00EV5_n2372EmpImpRcpEndDstEntrega[0] ;
					A2286EmpImpCFEInfAdicional = P00EV5_A2286EmpImpCFEInfAdicional[0] ;
					n2286EmpImpCFEInfAdicional = P00EV5_n2286EmpImpCFEInfAdicional[0] ;
					A2287EmpImpEmiInfAdicional = P00EV5_A2287EmpImpEmiInfAdicional[0] ;
					n2287EmpImpEmiInfAdicional = P00EV5_n2287EmpImpEmiInfAdicional[0] ;
					A2288EmpImpRcpInfAdiRecep = P00EV5_A2288EmpImpRcpInfAdiRecep[0] ;
					n2288EmpImpRcpInfAdiRecep = P00EV5_n2288EmpImpRcpInfAdiRecep[0] ;
					A2290EmpImpCFEIteDescricao = P00EV5_A2290EmpImpCFEIteDescricao[0] ;
					n2290EmpImpCFEIteDescricao = P00EV5_n2290EmpImpCFEIteDescricao[0] ;
					A2289EmpImpIteRetPercInfoAdicional = P00EV5_A2289EmpImpIteRetPercInfoAdicional[0] ;
					n2289EmpImpIteRetPercInfoAdicional = P00EV5_n2289EmpImpIteRetPercInfoAdicional[0] ;
					A240EmpEsqCodigo = P00EV5_A240EmpEsqCodigo[0] ;
					n240EmpEsqCodigo = P00EV5_n240EmpEsqCodigo[0] ;
					A276EmpResNumero = P00EV5_A276EmpResNumero[0] ;
					n276EmpResNumero = P00EV5_n276EmpResNumero[0] ;
					A277EmpResAno = P00EV5_A277EmpResAno[0] ;
					n277EmpResAno = P00EV5_n277EmpResAno[0] ;
					A1558EmpResMes = P00EV5_A1558EmpResMes[0] ;
					n1558EmpResMes = P00EV5_n1558EmpResMes[0] ;
					A1863EmpResDia = P00EV5_A1863EmpResDia[0] ;
					n1863EmpResDia = P00EV5_n1863EmpResDia[0] ;
					A1175EmpSite = P00EV5_A1175EmpSite[0] ;
					A497EsqAmbiente = P00EV5_A497EsqAmbiente[0] ;
					n497EsqAmbiente = P00EV5_n497EsqAmbiente[0] ;
					// Here the environment is taken from the row unconditionally, unlike the ent1
					// path, which fills it only while it is still 0.
					AV21SDTRepImpresa.gxTpr_Empresa.gxTpr_Esqambiente = A497EsqAmbiente ;
					// Logo choice: only for the table string "web1" does a non-NULL, nonzero web
					// logo code replace the general one. Example: web1 with web code 7 and general
					// code 4 gives 7. Web1 with web code 0 or NULL gives 4. Any other table string
					// gives 4.
					if ( ( StringUtil.StrCmp(AV20TabelnorteRia, "web1") == 0 ) && ! P00EV5_n1053EmpWebRepCodRepImpLogo[0] && ( 0 != A1053EmpWebRepCodRepImpLogo ) )
					{
						AV23EmpRepImpLogo = A1053EmpWebRepCodRepImpLogo ;
					}
					else
					{
						AV23EmpRepImpLogo = A1050EmpRepImpLogo ;
					}
					// S111 runs before the resolution and print fields are copied. It writes only
					// the logo fields of the object, so this order leaves those fields unaffected.
					S111 ();
					if ( returnInSub )
					{
						pr_default.close(3);
						cleanup();
						return  ;
					}
					// These copies run only if S111 did not end the run. This list also includes
					// partner, software, site, email and quotation, which cursor 2 does not
					// select.
					AV21SDTRepImpresa.gxTpr_Empresa.gxTpr_Empresnumero = A276EmpResNumero ;
					AV21SDTRepImpresa.gxTpr_Empresa.gxTpr_Empresano = A277EmpResAno ;
					AV21SDTRepImpresa.gxTpr_Empresa.gxTpr_Empresmes = A1558EmpResMes ;
					AV21SDTRepImpresa.gxTpr_Empresa.gxTpr_Empresdia = A1863EmpResDia ;
					AV21SDTRepImpresa.gxTpr_Empresa.gxTpr_Empenddorraviaweb = A1005EmpEndDorraviaWeb ;
					AV21SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpnvoformato = A1171EmpImpNvoFormato ;
					AV21SDTRepImpresa.gxTpr_Empresa.gxTpr_Empsite = A1175EmpSite ;
					AV21SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpcolcodigo = A1172EmpImpColCodigo ;
					AV21SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpcolcodigoa5 = A2434EmpImpColCodigoA5 ;
					AV21SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpindfaturacao = A1173EmpImpIndFaturacao ;
					AV21SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpquaindfaturacao = A2542EmpImpQuaIndFaturacao ;
					AV21SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpparceiro = A1205EmpImpParceiro ;
					AV21SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpparsoftware = A1206EmpImpParSoftware ;
					AV21SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpsitio = A1207EmpImpSitio ;
					AV21SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpemail = A1208EmpImpEmail ;
					AV21SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpdadosemissor = A1437EmpImpDadosEmissor ;
					AV21SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpcotacao = A1449EmpImpCotacao ;
					AV21SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpmontototal = A1450EmpImpMontoTotal ;
					AV21SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpdesrecitens = A1548EmpImpDesRecItens ;
					AV21SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpfonte = A1550EmpImpFonte ;
					AV21SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimppercivarollo = A1557EmpImpPercIVARollo ;
					AV21SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpmedpagamento = A1617EmpImpMedPagamento ;
					AV21SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimprollocodigo = A2291EmpImpRolloCodigo ;
					AV21SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpformatodecimales = A2292EmpImpFormatoDecimales ;
					AV21SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpsinaldescrec = A2293EmpImpSinalDescRec ;
					AV21SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpvalcfereferencia = "S" ;
					AV21SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpsubtottopohoja = A1618EmpImpSubTotTopoHoja ;
					AV21SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpdescrecacimanetohoja = A1619EmpImpDescRecAcimaNetoHoja ;
					AV21SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpsubtottoporollo110 = A1620EmpImpSubTotTopoRollo110 ;
					AV21SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpdescrecacimanetorollo110 = A1621EmpImpDescRecAcimaNetoRollo110 ;
					AV21SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpdestacaradenda = A1626EmpImpDestacarAdenda ;
					AV21SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpadendaabajotot = A1631EmpImpAdendaAbajoTot ;
					AV21SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpvalorpesovuelto = A2187EmpImpValorPesoVuelto ;
					AV21SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpdadosemissora5 = A1694EmpImpDadosEmissorA5 ;
					AV21SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpdescrecacimanetoa5 = A1640EmpImpDescRecAcimaNetoA5 ;
					AV21SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpmontototala5 = A1638EmpImpMontoTotalA5 ;
					AV21SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpsubtottopoa5 = A1639EmpImpSubTotTopoA5 ;
					AV21SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimppercivaa4 = A2225EmpImpPercIVAA4 ;
					AV21SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpqtdpreservico = A2282EmpImpQtdPreServico ;
					AV21SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimppreunitservico = A2370EmpImpPreUnitServico ;
					AV21SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpindfaturacaonofacturable = A2371EmpImpIndFaturacaoNoFacturable ;
					AV21SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimprcpenddstentrega = A2372EmpImpRcpEndDstEntrega ;
					AV21SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpcfeinfadicional = A2286EmpImpCFEInfAdicional ;
					AV21SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpemiinfadicional = A2287EmpImpEmiInfAdicional ;
					AV21SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimprcpinfadirecep = A2288EmpImpRcpInfAdiRecep ;
					AV21SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpcfeitedescricao = A2290EmpImpCFEIteDescricao ;
					AV21SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpiteretpercinfoadicional = A2289EmpImpIteRetPercInfoAdicional ;
					// TOP 1 already limits the cursor to one row; the break leaves the loop after
					// it so the close below runs.
					if (true) break;
				}
				pr_default.close(3);
			}
			// Runs on both paths. pnuc449 supplies a decimal that becomes Paruicotizacion, and
			// pcfe172 and pcfe187 each supply a string for Parformatov24 and Parformatov25.
			// GXt_char1 is a shared temporary, so each result is stored into the object before the
			// next call reuses it.
			GXt_decimal2 = AV39ParUICotizacion ;
			new pnuc449(context ).execute( out  GXt_decimal2) ;
			AV39ParUICotizacion = GXt_decimal2 ;
			AV21SDTRepImpresa.gxTpr_Paruicotizacion = AV39ParUICotizacion ;
			GXt_char1 = "" ;
			new pcfe172(context ).execute( out  GXt_char1) ;
			AV21SDTRepImpresa.gxTpr_Parformatov24 = GXt_char1 ;
			GXt_char1 = "" ;
			new pcfe187(context ).execute( out  GXt_char1) ;
			AV21SDTRepImpresa.gxTpr_Parformatov25 = GXt_char1 ;
			// pnuc129 receives the completed object by reference and writes the result code and
			// message straight into the fields that execute copies to the caller.
			new pnuc129(context ).execute( ref  AV21SDTRepImpresa, out  AV11ResultadoCodigo, out  AV12ResultadoMsg) ;
			// On the normal path as well, cleanup closes the cursors and, for a standalone run,
			// the connections.
			cleanup();
		}

		/// <summary>
		/// Logo loader, called once per company row on both paths. Cursor 4 looks in RepImpresa for
		/// the logo code under RepTipo 1, 11 or 12. Being ordered by RepTipo with TOP 1, it takes
		/// the lowest of those types that exists: with rows of type 11 and 12 for the same code,
		/// the type 11 row is used. With no row, the base64 field keeps its earlier value, which on
		/// the ent1 path can be the logo of a previous company row.
		/// </summary>
		protected void S111( )
		{
			/* 'REPIMPRESATIPOLOGOTIPO' Routine */
			returnInSub = false;
			/* Using cursor P00EV6 */
			pr_default.execute(4, new Object[] {AV23EmpRepImpLogo});
			// Reads at most one row, and the break below leaves after it. returnInSub was cleared
			// at the top, so the caller's check after S111 reflects only this call.
			while ( (pr_default.getStatus(4) != 101) )
			{
				A194RepTipo = P00EV6_A194RepTipo[0] ;
				A193RepCodigo = P00EV6_A193RepCodigo[0] ;
				A196RepNome = P00EV6_A196RepNome[0] ;
				n196RepNome = P00EV6_n196RepNome[0] ;
				A341RepExtArquivo = P00EV6_A341RepExtArquivo[0] ;
				n341RepExtArquivo = P00EV6_n341RepExtArquivo[0] ;
				A1536ReqArqTipo = P00EV6_A1536ReqArqTipo[0] ;
				n1536ReqArqTipo = P00EV6_n1536ReqArqTipo[0] ;
				A1535ReqArqBase64 = P00EV6_A1535ReqArqBase64[0] ;
				n1535ReqArqBase64 = P00EV6_n1535ReqArqBase64[0] ;
				A195RepArquivo = P00EV6_A195RepArquivo[0] ;
				n195RepArquivo = P00EV6_n195RepArquivo[0] ;
				// When ReqArqTipo is 1, the ReqArqBase64 column is stored directly as the logo
				// text. Any other value takes the file path below.
				if ( A1536ReqArqTipo == 1 )
				{
					AV21SDTRepImpresa.gxTpr_Empresa.gxTpr_Emprepimplogobase64 = A1535ReqArqBase64 ;
				}
				else
				{
					// RepArquivo holds the string that getBLOBFile returned for the blob column in
					// getResults case 4. AV24File was created with the context's physical path as
					// its base, and GetAbsoluteName gives the full name passed to pnuc098.
					AV24File.Source = A195RepArquivo;
					// The logo field is emptied first, so pnuc098 starts from an empty string in
					// its second ref argument.
					AV21SDTRepImpresa.gxTpr_Empresa.gxTpr_Emprepimplogobase64 = "" ;
					GXt_char1 = "" ;
					GXt_vchar3 = AV21SDTRepImpresa.gxTpr_Empresa.gxTpr_Emprepimplogobase64 ;
					// pnuc098 receives the absolute file name and two ref strings, an empty
					// GXt_char1 and the emptied logo text. Only the second is read back, as the
					// base64 logo.
					new pnuc098(context ).execute( AV24File.GetAbsoluteName(), ref  GXt_char1, ref  GXt_vchar3) ;
					AV21SDTRepImpresa.gxTpr_Empresa.gxTpr_Emprepimplogobase64 = GXt_vchar3 ;
				}
				if (true) break;
			}
			// Closing cursor 4 here lets the next S111 call execute it again with a new logo code.
			pr_default.close(4);
		}

		/// <summary>
		/// Shared exit path: CloseCursors runs first, connections are closed only when this
		/// instance created its own context, and then ExitApp from the base class is called.
		/// </summary>
		public override void cleanup( )
		{
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		/// <summary>
		/// Prepares every buffer before any cursor opens. Each P00EVn array has one element because
		/// getResults writes only index 0. The string arrays start as {""} and the flag arrays as
		/// {false}, so each holds a defined value before the first read.
		/// </summary>
		public override void initialize( )
		{
			AV12ResultadoMsg = "";
			AV27EmpRuc = "";
			AV21SDTRepImpresa = new SdtSDTRepImpresa(context);
			P00EV2_A1EmpCodigo = new long[1] ;
			P00EV2_A1687EmpSucCodDGI = new short[1] ;
			P00EV2_A156EmpRuc = new string[] {""} ;
			P00EV2_A276EmpResNumero = new long[1] ;
			P00EV2_n276EmpResNumero = new bool[] {false} ;
			P00EV2_A277EmpResAno = new short[1] ;
			P00EV2_n277EmpResAno = new bool[] {false} ;
			P00EV2_A1558EmpResMes = new short[1] ;
			P00EV2_n1558EmpResMes = new bool[] {false} ;
			P00EV2_A1863EmpResDia = new short[1] ;
			P00EV2_n1863EmpResDia = new bool[] {false} ;
			P00EV2_A1005EmpEndDorraviaWeb = new string[] {""} ;
			P00EV2_n1005EmpEndDorraviaWeb = new bool[] {false} ;
			P00EV2_A1175EmpSite = new string[] {""} ;
			P00EV2_A1050EmpRepImpLogo = new long[1] ;
			P00EV2_n1050EmpRepImpLogo = new bool[] {false} ;
			P00EV2_A1691EmpSucSequencial = new long[1] ;
			A156EmpRuc = "";
			A1005EmpEndDorraviaWeb = "";
			A1175EmpSite = "";
			P00EV3_A240EmpEsqCodigo = new long[1] ;
			P00EV3_n240EmpEsqCodigo = new bool[] {false} ;
			P00EV3_A156EmpRuc = new string[] {""} ;
			P00EV3_A497EsqAmbiente = new short[1] ;
			P00EV3_n497EsqAmbiente = new bool[] {false} ;
			AV31VariaveisGlobais = new SdtVariaveisGlobais(context);
			P00EV4_A156EmpRuc = new string[] {""} ;
			P00EV4_A240EmpEsqCodigo = new long[1] ;
			P00EV4_n240EmpEsqCodigo = new bool[] {false} ;
			P00EV4_A1EmpCodigo = new long[1] ;
			P00EV4_A497EsqAmbiente = new short[1] ;
			P00EV4_n497EsqAmbiente = new bool[] {false} ;
			P00EV4_A1171EmpImpNvoFormato = new string[] {""} ;
			P00EV4_A1172EmpImpColCodigo = new string[] {""} ;
			P00EV4_A2434EmpImpColCodigoA5 = new string[] {""} ;
			P00EV4_n2434EmpImpColCodigoA5 = new bool[] {false} ;
			P00EV4_A1173EmpImpIndFaturacao = new string[] {""} ;
			P00EV4_A2542EmpImpQuaIndFaturacao = new string[] {""} ;
			P00EV4_n2542EmpImpQuaIndFaturacao = new bool[] {false} ;
			P00EV4_A1437EmpImpDadosEmissor = new string[] {""} ;
			P00EV4_A1450EmpImpMontoTotal = new string[] {""} ;
			P00EV4_n1450EmpImpMontoTotal = new bool[] {false} ;
			P00EV4_A1548EmpImpDesRecItens = new string[] {""} ;
			P00EV4_A1550EmpImpFonte = new string[] {""} ;
			P00EV4_n1550EmpImpFonte = new bool[] {false} ;
			P00EV4_A1557EmpImpPercIVARollo = new string[] {""} ;
			P00EV4_n1557EmpImpPercIVARollo = new bool[] {false} ;
			P00EV4_A1617EmpImpMedPagamento = new string[] {""} ;
			P00EV4_n1617EmpImpMedPagamento = new bool[] {false} ;
			P00EV4_A2291EmpImpRolloCodigo = new string[] {""} ;
			P00EV4_n2291EmpImpRolloCodigo = new bool[] {false} ;
			P00EV4_A2292EmpImpFormatoDecimales = new string[] {""} ;
			P00EV4_n2292EmpImpFormatoDecimales = new bool[] {false} ;
			P00EV4_A2293EmpImpSinalDescRec = new string[] {""} ;
			P00EV4_n2293EmpImpSinalDescRec = new bool[] {false} ;
			P00EV4_A1618EmpImpSubTotTopoHoja = new string[] {""} ;
			P00EV4_n1618EmpImpSubTotTopoHoja = new bool[] {false} ;
			P00EV4_A1619EmpImpDescRecAcimaNetoHoja = new string[] {""} ;
			P00EV4_n1619EmpImpDescRecAcimaNetoHoja = new bool[] {false} ;
			P00EV4_A1620EmpImpSubTotTopoRollo110 = new string[] {""} ;
			P00EV4_n1620EmpImpSubTotTopoRollo110 = new bool[] {false} ;
			P00EV4_A1621EmpImpDescRecAcimaNetoRollo110 = new string[] {""} ;
			P00EV4_n1621EmpImpDescRecAcimaNetoRollo110 = new bool[] {false} ;
			P00EV4_A1626EmpImpDestacarAdenda = new string[] {""} ;
			P00EV4_n1626EmpImpDestacarAdenda = new bool[] {false} ;
			P00EV4_A1631EmpImpAdendaAbajoTot = new string[] {""} ;
			P00EV4_A2187EmpImpValorPesoVuelto = new string[] {""} ;
			P00EV4_A1640EmpImpDescRecAcimaNetoA5 = new string[] {""} ;
			P00EV4_A1638EmpImpMontoTotalA5 = new string[] {""} ;
			P00EV4_A1639EmpImpSubTotTopoA5 = new string[] {""} ;
			P00EV4_A1694EmpImpDadosEmissorA5 = new string[] {""} ;
			P00EV4_A2225EmpImpPercIVAA4 = new string[] {""} ;
			P00EV4_n2225EmpImpPercIVAA4 = new bool[] {false} ;
			P00EV4_A2282EmpImpQtdPreServico = new string[] {""} ;
			P00EV4_n2282EmpImpQtdPreServico = new bool[] {false} ;
			P00EV4_A2370EmpImpPreUnitServico = new string[] {""} ;
			P00EV4_n2370EmpImpPreUnitServico = new bool[] {false} ;
			P00EV4_A2371EmpImpIndFaturacaoNoFacturable = new string[] {""} ;
			P00EV4_n2371EmpImpIndFaturacaoNoFacturable = new bool[] {false} ;
			P00EV4_A2372EmpImpRcpEndDstEntrega = new string[] {""} ;
			P00EV4_n2372EmpImpRcpEndDstEntrega = new bool[] {false} ;
			P00EV4_A2286EmpImpCFEInfAdicional = new string[] {""} ;
			P00EV4_n2286EmpImpCFEInfAdicional = new bool[] {false} ;
			P00EV4_A2287EmpImpEmiInfAdicional = new string[] {""} ;
			P00EV4_n2287EmpImpEmiInfAdicional = new bool[] {false} ;
			P00EV4_A2288EmpImpRcpInfAdiRecep = new string[] {""} ;
			P00EV4_n2288EmpImpRcpInfAdiRecep = new bool[] {false} ;
			P00EV4_A2290EmpImpCFEIteDescricao = new string[] {""} ;
			P00EV4_n2290EmpImpCFEIteDescricao = new bool[] {false} ;
			P00EV4_A2289EmpImpIteRetPercInfoAdicional = new string[] {""} ;
			P00EV4_n2289EmpImpIteRetPercInfoAdicional = new bool[] {false} ;
			A1171EmpImpNvoFormato = "";
			A1172EmpImpColCodigo = "";
			A2434EmpImpColCodigoA5 = "";
			A1173EmpImpIndFaturacao = "";
			A2542EmpImpQuaIndFaturacao = "";
			A1437EmpImpDadosEmissor = "";
			A1450EmpImpMontoTotal = "";
			A1548EmpImpDesRecItens = "";
			A1550EmpImpFonte = "";
			A1557EmpImpPercIVARollo = "";
			A1617EmpImpMedPagamento = "";
			A2291EmpImpRolloCodigo = "";
			A2292EmpImpFormatoDecimales = "";
			A2293EmpImpSinalDescRec = "";
			A1618EmpImpSubTotTopoHoja = "";
			A1619EmpImpDescRecAcimaNetoHoja = "";
			A1620EmpImpSubTotTopoRollo110 = "";
			A1621EmpImpDescRecAcimaNetoRollo110 = "";
			A1626EmpImpDestacarAdenda = "";
			A1631EmpImpAdendaAbajoTot = "";
			A2187EmpImpValorPesoVuelto = "";
			A1640EmpImpDescRecAcimaNetoA5 = "";
			A1638EmpImpMontoTotalA5 = "";
			A1639EmpImpSubTotTopoA5 = "";
			A1694EmpImpDadosEmissorA5 = "";
			A2225EmpImpPercIVAA4 = "";
			A2282EmpImpQtdPreServico = "";
			A2370EmpImpPreUnitServico = "";
			A2371EmpImpIndFaturacaoNoFacturable = "";
			A2372EmpImpRcpEndDstEntrega = "";
			A2286EmpImpCFEInfAdicional = "";
			A2287EmpImpEmiInfAdicional = "";
			A2288EmpImpRcpInfAdiRecep = "";
			A2290EmpImpCFEIteDescricao = "";
			A2289EmpImpIteRetPercInfoAdicional = "";
			AV25DiretorioLogotipos = "";
			P00EV5_A156EmpRuc = new string[] {""} ;
			P00EV5_A240EmpEsqCodigo = new long[1] ;
			P00EV5_n240EmpEsqCodigo = new bool[] {false} ;
			P00EV5_A1EmpCodigo = new long[1] ;
			P00EV5_A497EsqAmbiente = new short[1] ;
			P00EV5_n497EsqAmbiente = new bool[] {false} ;
			P00EV5_A1053EmpWebRepCodRepImpLogo = new long[1] ;
			P00EV5_n1053EmpWebRepCodRepImpLogo = new bool[] {false} ;
			P00EV5_A1050EmpRepImpLogo = new long[1] ;
			P00EV5_n1050EmpRepImpLogo = new bool[] {false} ;
			P00EV5_A276EmpResNumero = new long[1] ;
			P00EV5_n276EmpResNumero = new bool[] {false} ;
			P00EV5_A277EmpResAno = new short[1] ;
			P00EV5_n277EmpResAno = new bool[] {false} ;
			P00EV5_A1558EmpResMes = new short[1] ;
			P00EV5_n1558EmpResMes = new bool[] {false} ;
			P00EV5_A1863EmpResDia = new short[1] ;
			P00EV5_n1863EmpResDia = new bool[] {false} ;
			P00EV5_A1005EmpEndDorraviaWeb = new string[] {""} ;
			P00EV5_n1005EmpEndDorraviaWeb = new bool[] {false} ;
			P00EV5_A1171EmpImpNvoFormato = new string[] {""} ;
			P00EV5_A1175EmpSite = new string[] {""} ;
			P00EV5_A1172EmpImpColCodigo = new string[] {""} ;
			P00EV5_A2434EmpImpColCodigoA5 = new string[] {""} ;
			P00EV5_n2434EmpImpColCodigoA5 = new bool[] {false} ;
			P00EV5_A1173EmpImpIndFaturacao = new string[] {""} ;
			P00EV5_A2542EmpImpQuaIndFaturacao = new string[] {""} ;
			P00EV5_n2542EmpImpQuaIndFaturacao = new bool[] {false} ;
			P00EV5_A1205EmpImpParceiro = new string[] {""} ;
			P00EV5_A1206EmpImpParSoftware = new string[] {""} ;
			P00EV5_n1206EmpImpParSoftware = new bool[] {false} ;
			P00EV5_A1207EmpImpSitio = new string[] {""} ;
			P00EV5_n1207EmpImpSitio = new bool[] {false} ;
			P00EV5_A1208EmpImpEmail = new string[] {""} ;
			P00EV5_n1208EmpImpEmail = new bool[] {false} ;
			P00EV5_A1437EmpImpDadosEmissor = new string[] {""} ;
			P00EV5_A1449EmpImpCotacao = new string[] {""} ;
			P00EV5_n1449EmpImpCotacao = new bool[] {false} ;
			P00EV5_A1450EmpImpMontoTotal = new string[] {""} ;
			P00EV5_n1450EmpImpMontoTotal = new bool[] {false} ;
			P00EV5_A1548EmpImpDesRecItens = new string[] {""} ;
			P00EV5_A1550EmpImpFonte = new string[] {""} ;
			P00EV5_n1550EmpImpFonte = new bool[] {false} ;
			P00EV5_A1557EmpImpPercIVARollo = new string[] {""} ;
			P00EV5_n1557EmpImpPercIVARollo = new bool[] {false} ;
			P00EV5_A1617EmpImpMedPagamento = new string[] {""} ;
			P00EV5_n1617EmpImpMedPagamento = new bool[] {false} ;
			P00EV5_A2291EmpImpRolloCodigo = new string[] {""} ;
			P00EV5_n2291EmpImpRolloCodigo = new bool[] {false} ;
			P00EV5_A2292EmpImpFormatoDecimales = new string[] {""} ;
			P00EV5_n2292EmpImpFormatoDecimales = new bool[] {false} ;
			P00EV5_A2293EmpImpSinalDescRec = new string[] {""} ;
			P00EV5_n2293EmpImpSinalDescRec = new bool[] {false} ;
			P00EV5_A1618EmpImpSubTotTopoHoja = new string[] {""} ;
			P00EV5_n1618EmpImpSubTotTopoHoja = new bool[] {false} ;
			P00EV5_A1619EmpImpDescRecAcimaNetoHoja = new string[] {""} ;
			P00EV5_n1619EmpImpDescRecAcimaNetoHoja = new bool[] {false} ;
			P00EV5_A1620EmpImpSubTotTopoRollo110 = new string[] {""} ;
			P00EV5_n1620EmpImpSubTotTopoRollo110 = new bool[] {false} ;
			P00EV5_A1621EmpImpDescRecAcimaNetoRollo110 = new string[] {""} ;
			P00EV5_n1621EmpImpDescRecAcimaNetoRollo110 = new bool[] {false} ;
			P00EV5_A1626EmpImpDestacarAdenda = new string[] {""} ;
			P00EV5_n1626EmpImpDestacarAdenda = new bool[] {false} ;
			P00EV5_A1631EmpImpAdendaAbajoTot = new string[] {""} ;
			P00EV5_A2187EmpImpValorPesoVuelto = new string[] {""} ;
			P00EV5_A1694EmpImpDadosEmissorA5 = new string[] {""} ;
			P00EV5_A1640EmpImpDescRecAcimaNetoA5 = new string[] {""} ;
			P00EV5_A1638EmpImpMontoTotalA5 = new string[] {""} ;
			P00EV5_A1639EmpImpSubTotTopoA5 = new string[] {""} ;
			P00EV5_A2225EmpImpPercIVAA4 = new string[] {""} ;
			P00EV5_n2225EmpImpPercIVAA4 = new bool[] {false} ;
			P00EV5_A2282EmpImpQtdPreServico = new string[] {""} ;
			P00EV5_n2282EmpImpQtdPreServico = new bool[] {false} ;
			P00EV5_A2370EmpImpPreUnitServico = new string[] {""} ;
			P00EV5_n2370EmpImpPreUnitServico = new bool[] {false} ;
			P00EV5_A2371EmpImpIndFaturacaoNoFacturable = new string[] {""} ;
			P00EV5_n2371EmpImpIndFaturacaoNoFacturable = new bool[] {false} ;
			P00EV5_A2372EmpImpRcpEndDstEntrega = new string[] {""} ;
			P00EV5_n2372EmpImpRcpEndDstEntrega = new bool[] {false} ;
			P00EV5_A2286EmpImpCFEInfAdicional = new string[] {""} ;
			P00EV5_n2286EmpImpCFEInfAdicional = new bool[] {false} ;
			P00EV5_A2287EmpImpEmiInfAdicional = new string[] {""} ;
			P00EV5_n2287EmpImpEmiInfAdicional = new bool[] {false} ;
			P00EV5_A2288EmpImpRcpInfAdiRecep = new string[] {""} ;
			P00EV5_n2288EmpImpRcpInfAdiRecep = new bool[] {false} ;
			P00EV5_A2290EmpImpCFEIteDescricao = new string[] {""} ;
			P00EV5_n2290EmpImpCFEIteDescricao = new bool[] {false} ;
			P00EV5_A2289EmpImpIteRetPercInfoAdicional = new string[] {""} ;
			P00EV5_n2289EmpImpIteRetPercInfoAdicional = new bool[] {false} ;
			A1205EmpImpParceiro = "";
			A1206EmpImpParSoftware = "";
			A1207EmpImpSitio = "";
			A1208EmpImpEmail = "";
			A1449EmpImpCotacao = "";
			P00EV6_A194RepTipo = new short[1] ;
			P00EV6_A193RepCodigo = new long[1] ;
			P00EV6_A196RepNome = new string[] {""} ;
			P00EV6_n196RepNome = new bool[] {false} ;
			P00EV6_A341RepExtArquivo = new string[] {""} ;
			P00EV6_n341RepExtArquivo = new bool[] {false} ;
			P00EV6_A1536ReqArqTipo = new short[1] ;
			P00EV6_n1536ReqArqTipo = new bool[] {false} ;
			P00EV6_A1535ReqArqBase64 = new string[] {""} ;
			P00EV6_n1535ReqArqBase64 = new bool[] {false} ;
			P00EV6_A195RepArquivo = new string[] {""} ;
			P00EV6_n195RepArquivo = new bool[] {false} ;
			A196RepNome = "";
			A341RepExtArquivo = "";
			A1535ReqArqBase64 = "";
			A195RepArquivo = "";
			// Created once per initialize and reused for each S111 file read, with Source set anew
			// each time.
			AV24File = new GxFile(context.GetPhysicalPath());
			GXt_char1 = "";
			GXt_vchar3 = "";
			// The provider takes the helper holding the SQL texts and one Object[] per cursor. The
			// position of each array in these lists is the buf index used by getResults, so adding
			// or reordering a column means changing both places together. Example: for cursor 3,
			// buf[6] is P00EV5_A1053EmpWebRepCodRepImpLogo and buf[7] is its NULL flag, which the
			// web1 logo test reads.
			pr_default = new DataStoreProvider(context, new pnuc119__default(),
				new Object[][] {
					new Object[] {
					P00EV2_A1EmpCodigo, P00EV2_A1687EmpSucCodDGI, P00EV2_A156EmpRuc, P00EV2_A276EmpResNumero, P00EV2_n276EmpResNumero, P00EV2_A277EmpResAno, P00EV2_n277EmpResAno, P00EV2_A1558EmpResMes, P00EV2_n1558EmpResMes, P00EV2_A1863EmpResDia,
					P00EV2_n1863EmpResDia, P00EV2_A1005EmpEndDorraviaWeb, P00EV2_n1005EmpEndDorraviaWeb, P00EV2_A1175EmpSite, P00EV2_A1050EmpRepImpLogo, P00EV2_n1050EmpRepImpLogo, P00EV2_A1691EmpSucSequencial
					}
					, new Object[] {
					P00EV3_A240EmpEsqCodigo, P00EV3_n240EmpEsqCodigo, P00EV3_A156EmpRuc, P00EV3_A497EsqAmbiente, P00EV3_n497EsqAmbiente
					}
					, new Object[] {
					P00EV4_A156EmpRuc, P00EV4_A240EmpEsqCodigo, P00EV4_n240EmpEsqCodigo, P00EV4_A1EmpCodigo, P00EV4_A497EsqAmbiente, P00EV4_n497EsqAmbiente, P00EV4_A1171EmpImpNvoFormato, P00EV4_A1172EmpImpColCodigo, P00EV4_A2434EmpImpColCodigoA5, P00EV4_n2434EmpImpColCodigoA5,
					P00EV4_A1173EmpImpIndFaturacao, P00EV4_A2542EmpImpQuaIndFaturacao, P00EV4_n2542EmpImpQuaIndFaturacao, P00EV4_A1437EmpImpDadosEmissor, P00EV4_A1450EmpImpMontoTotal, P00EV4_n1450EmpImpMontoTotal, P00EV4_A1548EmpImpDesRecItens, P00EV4_A1550EmpImpFonte, P00EV4_n1550EmpImpFonte, P00EV4_A1557EmpImpPercIVARollo,
					P00EV4_n1557EmpImpPercIVARollo, P00EV4_A1617EmpImpMedPagamento, P00EV4_n1617EmpImpMedPagamento, P00EV4_A2291EmpImpRolloCodigo, P00EV4_n2291EmpImpRolloCodigo, P00EV4_A2292EmpImpFormatoDecimales, P00EV4_n2292EmpImpFormatoDecimales, P00EV4_A2293EmpImpSinalDescRec, P00EV4_n2293EmpImpSinalDescRec, P00EV4_A1618EmpImpSubTotTopoHoja,
					P00EV4_n1618EmpImpSubTotTopoHoja, P00EV4_A1619EmpImpDescRecAcimaNetoHoja, P00EV4_n1619EmpImpDescRecAcimaNetoHoja, P00EV4_A1620EmpImpSubTotTopoRollo110, P00EV4_n1620EmpImpSubTotTopoRollo110, P00EV4_A1621EmpImpDescRecAcimaNetoRollo110, P00EV4_n1621EmpImpDescRecAcimaNetoRollo110, P00EV4_A1626EmpImpDestacarAdenda, P00EV4_n1626EmpImpDestacarAdenda, P00EV4_A1631EmpImpAdendaAbajoTot,
					P00EV4_A2187EmpImpValorPesoVuelto, P00EV4_A1640EmpImpDescRecAcimaNetoA5, P00EV4_A1638EmpImpMontoTotalA5, P00EV4_A1639EmpImpSubTotTopoA5, P00EV4_A1694EmpImpDadosEmissorA5, P00EV4_A2225EmpImpPercIVAA4, P00EV4_n2225EmpImpPercIVAA4, P00EV4_A2282EmpImpQtdPreServico, P00EV4_n2282EmpImpQtdPreServico, P00EV4_A2370EmpImpPreUnitServico,
					P00EV4_n2370EmpImpPreUnitServico, P00EV4_A2371EmpImpIndFaturacaoNoFacturable, P00EV4_n2371EmpImpIndFaturacaoNoFacturable, P00EV4_A2372EmpImpRcpEndDstEntrega, P00EV4_n2372EmpImpRcpEndDstEntrega, P00EV4_A2286EmpImpCFEInfAdicional, P00EV4_n2286EmpImpCFEInfAdicional, P00EV4_A2287EmpImpEmiInfAdicional, P00EV4_n2287EmpImpEmiInfAdicional, P00EV4_A2288EmpImpRcpInfAdiRecep,
					P00EV4_n2288EmpImpRcpInfAdiRecep, P00EV4_A2290EmpImpCFEIteDescricao, P00EV4_n2290EmpImpCFEIteDescricao, P00EV4_A2289EmpImpIteRetPercInfoAdicional, P00EV4_n2289EmpImpIteRetPercInfoAdicional
					}
					, new Object[] {
					P00EV5_A156EmpRuc, P00EV5_A240EmpEsqCodigo, P00EV5_n240EmpEsqCodigo, P00EV5_A1EmpCodigo, P00EV5_A497EsqAmbiente, P00EV5_n497EsqAmbiente, P00EV5_A1053EmpWebRepCodRepImpLogo, P00EV5_n1053EmpWebRepCodRepImpLogo, P00EV5_A1050EmpRepImpLogo, P00EV5_n1050EmpRepImpLogo,
					P00EV5_A276EmpResNumero, P00EV5_n276EmpResNumero, P00EV5_A277EmpResAno, P00EV5_n277EmpResAno, P00EV5_A1558EmpResMes, P00EV5_n1558EmpResMes, P00EV5_A1863EmpResDia, P00EV5_n1863EmpResDia, P00EV5_A1005EmpEndDorraviaWeb, P00EV5_n1005EmpEndDorraviaWeb,
					P00EV5_A1171EmpImpNvoFormato, P00EV5_A1175EmpSite, P00EV5_A1172EmpImpColCodigo, P00EV5_A2434EmpImpColCodigoA5, P00EV5_n2434EmpImpColCodigoA5, P00EV5_A1173EmpImpIndFaturacao, P00EV5_A2542EmpImpQuaIndFaturacao, P00EV5_n2542EmpImpQuaIndFaturacao, P00EV5_A1205EmpImpParceiro, P00EV5_A1206EmpImpParSoftware,
					P00EV5_n1206EmpImpParSoftware, P00EV5_A1207EmpImpSitio, P00EV5_n1207EmpImpSitio, P00EV5_A1208EmpImpEmail, P00EV5_n1208EmpImpEmail, P00EV5_A1437EmpImpDadosEmissor, P00EV5_A1449EmpImpCotacao, P00EV5_n1449EmpImpCotacao, P00EV5_A1450EmpImpMontoTotal, P00EV5_n1450EmpImpMontoTotal,
					P00EV5_A1548EmpImpDesRecItens, P00EV5_A1550EmpImpFonte, P00EV5_n1550EmpImpFonte, P00EV5_A1557EmpImpPercIVARollo, P00EV5_n1557EmpImpPercIVARollo, P00EV5_A1617EmpImpMedPagamento, P00EV5_n1617EmpImpMedPagamento, P00EV5_A2291EmpImpRolloCodigo, P00EV5_n2291EmpImpRolloCodigo, P00EV5_A2292EmpImpFormatoDecimales,
					P00EV5_n2292EmpImpFormatoDecimales, P00EV5_A2293EmpImpSinalDescRec, P00EV5_n2293EmpImpSinalDescRec, P00EV5_A1618EmpImpSubTotTopoHoja, P00EV5_n1618EmpImpSubTotTopoHoja, P00EV5_A1619EmpImpDescRecAcimaNetoHoja, P00EV5_n1619EmpImpDescRecAcimaNetoHoja, P00EV5_A1620EmpImpSubTotTopoRollo110, P00EV5_n1620EmpImpSubTotTopoRollo110, P00EV5_A1621EmpImpDescRecAcimaNetoRollo110,
					P00EV5_n1621EmpImpDescRecAcimaNetoRollo110, P00EV5_A1626EmpImpDestacarAdenda, P00EV5_n1626EmpImpDestacarAdenda, P00EV5_A1631EmpImpAdendaAbajoTot, P00EV5_A2187EmpImpValorPesoVuelto, P00EV5_A1694EmpImpDadosEmissorA5, P00EV5_A1640EmpImpDescRecAcimaNetoA5, P00EV5_A1638EmpImpMontoTotalA5, P00EV5_A1639EmpImpSubTotTopoA5, P00EV5_A2225EmpImpPercIVAA4,
					P00EV5_n2225EmpImpPercIVAA4, P00EV5_A2282EmpImpQtdPreServico, P00EV5_n2282EmpImpQtdPreServico, P00EV5_A2370EmpImpPreUnitServico, P00EV5_n2370EmpImpPreUnitServico, P00EV5_A2371EmpImpIndFaturacaoNoFacturable, P00EV5_n2371EmpImpIndFaturacaoNoFacturable, P00EV5_A2372EmpImpRcpEndDstEntrega, P00EV5_n2372EmpImpRcpEndDstEntrega, P00EV5_A2286EmpImpCFEInfAdicional,
					P00EV5_n2286EmpImpCFEInfAdicional, P00EV5_A2287EmpImpEmiInfAdicional, P00EV5_n2287EmpImpEmiInfAdicional, P00EV5_A2288EmpImpRcpInfAdiRecep, P00EV5_n2288EmpImpRcpInfAdiRecep, P00EV5_A2290EmpImpCFEIteDescricao, P00EV5_n2290EmpImpCFEIteDescricao, P00EV5_A2289EmpImpIteRetPercInfoAdicional, P00EV5_n2289EmpImpIteRetPercInfoAdicional
					}
					, new Object[] {
					P00EV6_A194RepTipo, P00EV6_A193RepCodigo, P00EV6_A196RepNome, P00EV6_n196RepNome, P00EV6_A341RepExtArquivo, P00EV6_n341RepExtArquivo, P00EV6_A1536ReqArqTipo, P00EV6_n1536ReqArqTipo, P00EV6_A1535ReqArqBase64, P00EV6_n1535ReqArqBase64,
					P00EV6_A195RepArquivo, P00EV6_n195RepArquivo
					}
				}
			);
		}

		/// <summary>
		/// Branch code from the input record, sent as the Int16 second parameter of cursor 0.
		/// </summary>
		private short AV30EmpCodDGISucursal ;
		private short A1687EmpSucCodDGI ;
		private short A277EmpResAno ;
		private short A1558EmpResMes ;
		private short A1863EmpResDia ;
		private short A497EsqAmbiente ;
		/// <summary>
		/// Row-found flag for cursor 2: 0 before the loop and 1 once a row is read. A 0 after the
		/// loop triggers the environment fallback.
		/// </summary>
		private short AV42GXLvl64 ;
		private short A194RepTipo ;
		private short A1536ReqArqTipo ;
		/// <summary>
		/// Result code returned to the caller; it starts at 0 and is set by pnuc129.
		/// </summary>
		private long AV11ResultadoCodigo ;
		private long AV26EmpCodigo ;
		private long A1EmpCodigo ;
		private long A276EmpResNumero ;
		private long A1050EmpRepImpLogo ;
		private long A1691EmpSucSequencial ;
		/// <summary>
		/// Logo code handed to S111 as the cursor 4 parameter; it is set from the company row just
		/// before each S111 call.
		/// </summary>
		private long AV23EmpRepImpLogo ;
		private long A240EmpEsqCodigo ;
		private long A1053EmpWebRepCodRepImpLogo ;
		private long A193RepCodigo ;
		private decimal AV39ParUICotizacion ;
		private decimal GXt_decimal2 ;
		private string AV27EmpRuc ;
		private string A156EmpRuc ;
		private string GXt_char1 ;
		/// <summary>
		/// True once cursor 0 returned at least one row; it enables cursor 1.
		/// </summary>
		private bool AV33isAchouEmpresa ;
		private bool n276EmpResNumero ;
		private bool n277EmpResAno ;
		private bool n1558EmpResMes ;
		private bool n1863EmpResDia ;
		private bool n1005EmpEndDorraviaWeb ;
		private bool n1050EmpRepImpLogo ;
		/// <summary>
		/// Early-exit signal from S111. Each caller checks it right after the call and, if it is
		/// set, closes its open cursor and runs cleanup.
		/// </summary>
		private bool returnInSub ;
		private bool n240EmpEsqCodigo ;
		private bool n497EsqAmbiente ;
		private bool n2434EmpImpColCodigoA5 ;
		private bool n2542EmpImpQuaIndFaturacao ;
		private bool n1450EmpImpMontoTotal ;
		private bool n1550EmpImpFonte ;
		private bool n1557EmpImpPercIVARollo ;
		private bool n1617EmpImpMedPagamento ;
		private bool n2291EmpImpRolloCodigo ;
		private bool n2292EmpImpFormatoDecimales ;
		private bool n2293EmpImpSinalDescRec ;
		private bool n1618EmpImpSubTotTopoHoja ;
		private bool n1619EmpImpDescRecAcimaNetoHoja ;
		private bool n1620EmpImpSubTotTopoRollo110 ;
		private bool n1621EmpImpDescRecAcimaNetoRollo110 ;
		private bool n1626EmpImpDestacarAdenda ;
		private bool n2225EmpImpPercIVAA4 ;
		private bool n2282EmpImpQtdPreServico ;
		private bool n2370EmpImpPreUnitServico ;
		private bool n2371EmpImpIndFaturacaoNoFacturable ;
		private bool n2372EmpImpRcpEndDstEntrega ;
		private bool n2286EmpImpCFEInfAdicional ;
		private bool n2287EmpImpEmiInfAdicional ;
		private bool n2288EmpImpRcpInfAdiRecep ;
		private bool n2290EmpImpCFEIteDescricao ;
		private bool n2289EmpImpIteRetPercInfoAdicional ;
		private bool n1053EmpWebRepCodRepImpLogo ;
		private bool n1206EmpImpParSoftware ;
		private bool n1207EmpImpSitio ;
		private bool n1208EmpImpEmail ;
		private bool n1449EmpImpCotacao ;
		private bool n196RepNome ;
		private bool n341RepExtArquivo ;
		private bool n1536ReqArqTipo ;
		private bool n1535ReqArqBase64 ;
		private bool n195RepArquivo ;
		private string A1535ReqArqBase64 ;
		private string GXt_vchar3 ;
		/// <summary>
		/// Table string from the caller; "ent1" and "web1" are the only values the code tests for.
		/// </summary>
		private string AV20TabelnorteRia ;
		private string AV10Filename ;
		private string AV12ResultadoMsg ;
		private string A1005EmpEndDorraviaWeb ;
		private string A1175EmpSite ;
		private string A1171EmpImpNvoFormato ;
		private string A1172EmpImpColCodigo ;
		private string A2434EmpImpColCodigoA5 ;
		private string A1173EmpImpIndFaturacao ;
		private string A2542EmpImpQuaIndFaturacao ;
		private string A1437EmpImpDadosEmissor ;
		private string A1450EmpImpMontoTotal ;
		private string A1548EmpImpDesRecItens ;
		private string A1550EmpImpFonte ;
		private string A1557EmpImpPercIVARollo ;
		private string A1617EmpImpMedPagamento ;
		private string A2291EmpImpRolloCodigo ;
		private string A2292EmpImpFormatoDecimales ;
		private string A2293EmpImpSinalDescRec ;
		private string A1618EmpImpSubTotTopoHoja ;
		private string A1619EmpImpDescRecAcimaNetoHoja ;
		private string A1620EmpImpSubTotTopoRollo110 ;
		private string A1621EmpImpDescRecAcimaNetoRollo110 ;
		private string A1626EmpImpDestacarAdenda ;
		private string A1631EmpImpAdendaAbajoTot ;
		private string A2187EmpImpValorPesoVuelto ;
		private string A1640EmpImpDescRecAcimaNetoA5 ;
		private string A1638EmpImpMontoTotalA5 ;
		private string A1639EmpImpSubTotTopoA5 ;
		private string A1694EmpImpDadosEmissorA5 ;
		private string A2225EmpImpPercIVAA4 ;
		private string A2282EmpImpQtdPreServico ;
		private string A2370EmpImpPreUnitServico ;
		private string A2371EmpImpIndFaturacaoNoFacturable ;
		private string A2372EmpImpRcpEndDstEntrega ;
		private string A2286EmpImpCFEInfAdicional ;
		private string A2287EmpImpEmiInfAdicional ;
		private string A2288EmpImpRcpInfAdiRecep ;
		private string A2290EmpImpCFEIteDescricao ;
		private string A2289EmpImpIteRetPercInfoAdicional ;
		/// <summary>
		/// Logo directory built on the non-ent1 path from pnuc029's result plus "Logotipos\".
		/// </summary>
		private string AV25DiretorioLogotipos ;
		private string A1205EmpImpParceiro ;
		private string A1206EmpImpParSoftware ;
		private string A1207EmpImpSitio ;
		private string A1208EmpImpEmail ;
		private string A1449EmpImpCotacao ;
		private string A196RepNome ;
		private string A341RepExtArquivo ;
		private string A195RepArquivo ;
		/// <summary>
		/// File handle used by S111 only when ReqArqTipo is not 1.
		/// </summary>
		private GxFile AV24File ;
		private IGxDataStore dsLogs;
		private IGxDataStore dsDefault;
		private SdtSDTCFE001 AV8SDTCFE001 ;
		/// <summary>
		/// Print object filled across ExecutePrivate and S111, then passed by reference to pnuc129.
		/// </summary>
		private SdtSDTRepImpresa AV21SDTRepImpresa ;
		/// <summary>
		/// Runs cursors 0 to 4 by index. The index passed to execute, readNext, getStatus and close
		/// must match the cursor's position in getCursors.
		/// </summary>
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// Buffers for cursor 0, each of length one and overwritten on every row read. The matching
		/// A fields are copied from index 0 inside the loop.
		/// </summary>
		private long[] P00EV2_A1EmpCodigo ;
		private short[] P00EV2_A1687EmpSucCodDGI ;
		private string[] P00EV2_A156EmpRuc ;
		private long[] P00EV2_A276EmpResNumero ;
		private bool[] P00EV2_n276EmpResNumero ;
		private short[] P00EV2_A277EmpResAno ;
		private bool[] P00EV2_n277EmpResAno ;
		private short[] P00EV2_A1558EmpResMes ;
		private bool[] P00EV2_n1558EmpResMes ;
		private short[] P00EV2_A1863EmpResDia ;
		private bool[] P00EV2_n1863EmpResDia ;
		private string[] P00EV2_A1005EmpEndDorraviaWeb ;
		private bool[] P00EV2_n1005EmpEndDorraviaWeb ;
		private string[] P00EV2_A1175EmpSite ;
		private long[] P00EV2_A1050EmpRepImpLogo ;
		private bool[] P00EV2_n1050EmpRepImpLogo ;
		private long[] P00EV2_A1691EmpSucSequencial ;
		private long[] P00EV3_A240EmpEsqCodigo ;
		private bool[] P00EV3_n240EmpEsqCodigo ;
		private string[] P00EV3_A156EmpRuc ;
		private short[] P00EV3_A497EsqAmbiente ;
		private bool[] P00EV3_n497EsqAmbiente ;
		/// <summary>
		/// Globals filled by pnuc004; only Codigoempresa is used, as the cursor 2 key.
		/// </summary>
		private SdtVariaveisGlobais AV31VariaveisGlobais ;
		private string[] P00EV4_A156EmpRuc ;
		private long[] P00EV4_A240EmpEsqCodigo ;
		private bool[] P00EV4_n240EmpEsqCodigo ;
		private long[] P00EV4_A1EmpCodigo ;
		private short[] P00EV4_A497EsqAmbiente ;
		private bool[] P00EV4_n497EsqAmbiente ;
		private string[] P00EV4_A1171EmpImpNvoFormato ;
		private string[] P00EV4_A1172EmpImpColCodigo ;
		private string[] P00EV4_A2434EmpImpColCodigoA5 ;
		private bool[] P00EV4_n2434EmpImpColCodigoA5 ;
		private string[] P00EV4_A1173EmpImpIndFaturacao ;
		private string[] P00EV4_A2542EmpImpQuaIndFaturacao ;
		private bool[] P00EV4_n2542EmpImpQuaIndFaturacao ;
		private string[] P00EV4_A1437EmpImpDadosEmissor ;
		private string[] P00EV4_A1450EmpImpMontoTotal ;
		private bool[] P00EV4_n1450EmpImpMontoTotal ;
		private string[] P00EV4_A1548EmpImpDesRecItens ;
		private string[] P00EV4_A1550EmpImpFonte ;
		private bool[] P00EV4_n1550EmpImpFonte ;
		private string[] P00EV4_A1557EmpImpPercIVARollo ;
		private bool[] P00EV4_n1557EmpImpPercIVARollo ;
		private string[] P00EV4_A1617EmpImpMedPagamento ;
		private bool[] P00EV4_n1617EmpImpMedPagamento ;
		private string[] P00EV4_A2291EmpImpRolloCodigo ;
		private bool[] P00EV4_n2291EmpImpRolloCodigo ;
		private string[] P00EV4_A2292EmpImpFormatoDecimales ;
		private bool[] P00EV4_n2292EmpImpFormatoDecimales ;
		private string[] P00EV4_A2293EmpImpSinalDescRec ;
		private bool[] P00EV4_n2293EmpImpSinalDescRec ;
		private string[] P00EV4_A1618EmpImpSubTotTopoHoja ;
		private bool[] P00EV4_n1618EmpImpSubTotTopoHoja ;
		private string[] P00EV4_A1619EmpImpDescRecAcimaNetoHoja ;
		private bool[] P00EV4_n1619EmpImpDescRecAcimaNetoHoja ;
		private string[] P00EV4_A1620EmpImpSubTotTopoRollo110 ;
		private bool[] P00EV4_n1620EmpImpSubTotTopoRollo110 ;
		private string[] P00EV4_A1621EmpImpDescRecAcimaNetoRollo110 ;
		private bool[] P00EV4_n1621EmpImpDescRecAcimaNetoRollo110 ;
		private string[] P00EV4_A1626EmpImpDestacarAdenda ;
		private bool[] P00EV4_n1626EmpImpDestacarAdenda ;
		private string[] P00EV4_A1631EmpImpAdendaAbajoTot ;
		private string[] P00EV4_A2187EmpImpValorPesoVuelto ;
		private string[] P00EV4_A1640EmpImpDescRecAcimaNetoA5 ;
		private string[] P00EV4_A1638EmpImpMontoTotalA5 ;
		private string[] P00EV4_A1639EmpImpSubTotTopoA5 ;
		private string[] P00EV4_A1694EmpImpDadosEmissorA5 ;
		private string[] P00EV4_A2225EmpImpPercIVAA4 ;
		private bool[] P00EV4_n2225EmpImpPercIVAA4 ;
		private string[] P00EV4_A2282EmpImpQtdPreServico ;
		private bool[] P00EV4_n2282EmpImpQtdPreServico ;
		private string[] P00EV4_A2370EmpImpPreUnitServico ;
		private bool[] P00EV4_n2370EmpImpPreUnitServico ;
		private string[] P00EV4_A2371EmpImpIndFaturacaoNoFacturable ;
		private bool[] P00EV4_n2371EmpImpIndFaturacaoNoFacturable ;
		private string[] P00EV4_A2372EmpImpRcpEndDstEntrega ;
		private bool[] P00EV4_n2372EmpImpRcpEndDstEntrega ;
		private string[] P00EV4_A2286EmpImpCFEInfAdicional ;
		private bool[] P00EV4_n2286EmpImpCFEInfAdicional ;
		private string[] P00EV4_A2287EmpImpEmiInfAdicional ;
		private bool[] P00EV4_n2287EmpImpEmiInfAdicional ;
		private string[] P00EV4_A2288EmpImpRcpInfAdiRecep ;
		private bool[] P00EV4_n2288EmpImpRcpInfAdiRecep ;
		private string[] P00EV4_A2290EmpImpCFEIteDescricao ;
		private bool[] P00EV4_n2290EmpImpCFEIteDescricao ;
		private string[] P00EV4_A2289EmpImpIteRetPercInfoAdicional ;
		private bool[] P00EV4_n2289EmpImpIteRetPercInfoAdicional ;
		private string[] P00EV5_A156EmpRuc ;
		private long[] P00EV5_A240EmpEsqCodigo ;
		private bool[] P00EV5_n240EmpEsqCodigo ;
		private long[] P00EV5_A1EmpCodigo ;
		private short[] P00EV5_A497EsqAmbiente ;
		private bool[] P00EV5_n497EsqAmbiente ;
		private long[] P00EV5_A1053EmpWebRepCodRepImpLogo ;
		private bool[] P00EV5_n1053EmpWebRepCodRepImpLogo ;
		private long[] P00EV5_A1050EmpRepImpLogo ;
		private bool[] P00EV5_n1050EmpRepImpLogo ;
		private long[] P00EV5_A276EmpResNumero ;
		private bool[] P00EV5_n276EmpResNumero ;
		private short[] P00EV5_A277EmpResAno ;
		private bool[] P00EV5_n277EmpResAno ;
		private short[] P00EV5_A1558EmpResMes ;
		private bool[] P00EV5_n1558EmpResMes ;
		private short[] P00EV5_A1863EmpResDia ;
		private bool[] P00EV5_n1863EmpResDia ;
		private string[] P00EV5_A1005EmpEndDorraviaWeb ;
		private bool[] P00EV5_n1005EmpEndDorraviaWeb ;
		private string[] P00EV5_A1171EmpImpNvoFormato ;
		private string[] P00EV5_A1175EmpSite ;
		private string[] P00EV5_A1172EmpImpColCodigo ;
		private string[] P00EV5_A2434EmpImpColCodigoA5 ;
		private bool[] P00EV5_n2434EmpImpColCodigoA5 ;
		private string[] P00EV5_A1173EmpImpIndFaturacao ;
		private string[] P00EV5_A2542EmpImpQuaIndFaturacao ;
		private bool[] P00EV5_n2542EmpImpQuaIndFaturacao ;
		private string[] P00EV5_A1205EmpImpParceiro ;
		private string[] P00EV5_A1206EmpImpParSoftware ;
		private bool[] P00EV5_n1206EmpImpParSoftware ;
		private string[] P00EV5_A1207EmpImpSitio ;
		private bool[] P00EV5_n1207EmpImpSitio ;
		private string[] P00EV5_A1208EmpImpEmail ;
		private bool[] P00EV5_n1208EmpImpEmail ;
		private string[] P00EV5_A1437EmpImpDadosEmissor ;
		private string[] P00EV5_A1449EmpImpCotacao ;
		private bool[] P00EV5_n1449EmpImpCotacao ;
		private string[] P00EV5_A1450EmpImpMontoTotal ;
		private bool[] P00EV5_n1450EmpImpMontoTotal ;
		private string[] P00EV5_A1548EmpImpDesRecItens ;
		private string[] P00EV5_A1550EmpImpFonte ;
		private bool[] P00EV5_n1550EmpImpFonte ;
		private string[] P00EV5_A1557EmpImpPercIVARollo ;
		private bool[] P00EV5_n1557EmpImpPercIVARollo ;
		private string[] P00EV5_A1617EmpImpMedPagamento ;
		private bool[] P00EV5_n1617EmpImpMedPagamento ;
		private string[] P00EV5_A2291EmpImpRolloCodigo ;
		private bool[] P00EV5_n2291EmpImpRolloCodigo ;
		private string[] P00EV5_A2292EmpImpFormatoDecimales ;
		private bool[] P00EV5_n2292EmpImpFormatoDecimales ;
		private string[] P00EV5_A2293EmpImpSinalDescRec ;
		private bool[] P00EV5_n2293EmpImpSinalDescRec ;
		private string[] P00EV5_A1618EmpImpSubTotTopoHoja ;
		private bool[] P00EV5_n1618EmpImpSubTotTopoHoja ;
		private string[] P00EV5_A1619EmpImpDescRecAcimaNetoHoja ;
		private bool[] P00EV5_n1619EmpImpDescRecAcimaNetoHoja ;
		private string[] P00EV5_A1620EmpImpSubTotTopoRollo110 ;
		private bool[] P00EV5_n1620EmpImpSubTotTopoRollo110 ;
		private string[] P00EV5_A1621EmpImpDescRecAcimaNetoRollo110 ;
		private bool[] P00EV5_n1621EmpImpDescRecAcimaNetoRollo110 ;
		private string[] P00EV5_A1626EmpImpDestacarAdenda ;
		private bool[] P00EV5_n1626EmpImpDestacarAdenda ;
		private string[] P00EV5_A1631EmpImpAdendaAbajoTot ;
		private string[] P00EV5_A2187EmpImpValorPesoVuelto ;
		private string[] P00EV5_A1694EmpImpDadosEmissorA5 ;
		private string[] P00EV5_A1640EmpImpDescRecAcimaNetoA5 ;
		private string[] P00EV5_A1638EmpImpMontoTotalA5 ;
		private string[] P00EV5_A1639EmpImpSubTotTopoA5 ;
		private string[] P00EV5_A2225EmpImpPercIVAA4 ;
		private bool[] P00EV5_n2225EmpImpPercIVAA4 ;
		private string[] P00EV5_A2282EmpImpQtdPreServico ;
		private bool[] P00EV5_n2282EmpImpQtdPreServico ;
		private string[] P00EV5_A2370EmpImpPreUnitServico ;
		private bool[] P00EV5_n2370EmpImpPreUnitServico ;
		private string[] P00EV5_A2371EmpImpIndFaturacaoNoFacturable ;
		private bool[] P00EV5_n2371EmpImpIndFaturacaoNoFacturable ;
		private string[] P00EV5_A2372EmpImpRcpEndDstEntrega ;
		private bool[] P00EV5_n2372EmpImpRcpEndDstEntrega ;
		private string[] P00EV5_A2286EmpImpCFEInfAdicional ;
		private bool[] P00EV5_n2286EmpImpCFEInfAdicional ;
		private string[] P00EV5_A2287EmpImpEmiInfAdicional ;
		private bool[] P00EV5_n2287EmpImpEmiInfAdicional ;
		private string[] P00EV5_A2288EmpImpRcpInfAdiRecep ;
		private bool[] P00EV5_n2288EmpImpRcpInfAdiRecep ;
		private string[] P00EV5_A2290EmpImpCFEIteDescricao ;
		private bool[] P00EV5_n2290EmpImpCFEIteDescricao ;
		private string[] P00EV5_A2289EmpImpIteRetPercInfoAdicional ;
		private bool[] P00EV5_n2289EmpImpIteRetPercInfoAdicional ;
		private short[] P00EV6_A194RepTipo ;
		private long[] P00EV6_A193RepCodigo ;
		private string[] P00EV6_A196RepNome ;
		private bool[] P00EV6_n196RepNome ;
		private string[] P00EV6_A341RepExtArquivo ;
		private bool[] P00EV6_n341RepExtArquivo ;
		private short[] P00EV6_A1536ReqArqTipo ;
		private bool[] P00EV6_n1536ReqArqTipo ;
		private string[] P00EV6_A1535ReqArqBase64 ;
		private bool[] P00EV6_n1535ReqArqBase64 ;
		private string[] P00EV6_A195RepArquivo ;
		private bool[] P00EV6_n195RepArquivo ;
		/// <summary>
		/// Holder for the message out argument of execute when it is called through executeUdp,
		/// which returns the message as its result instead.
		/// </summary>
		private long aP3_ResultadoCodigo ;
		private string aP4_ResultadoMsg ;
	}

	/// <summary>
	/// Data-store helper for pnuc119. It defines the five SQL statements and their parameters,
	/// reports parameter counts, and copies each fetched row into the buffers registered in
	/// initialize. Cursor indexes 0 to 4 correspond to P00EV2 to P00EV6 in that order.
	/// </summary>
	public class pnuc119__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Builds one ForEachCursor per definition in index order, so def[n] is the statement run
		/// by pr_default.execute(n).
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				 new ForEachCursor(def[0])
				,new ForEachCursor(def[1])
				,new ForEachCursor(def[2])
				,new ForEachCursor(def[3])
				,new ForEachCursor(def[4])
			};
		}

		/// <summary>
		/// Static, so the definitions are built by the first instance that needs them and then
		/// shared by all instances.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			// The null check means the array is built once; later calls reuse it.
			if ( def == null )
			{
				// Parameters for cursor 0: RUC as NChar of length 14 and branch code as Int16. The
				// SQL compares EmpRuc with the RUC after RTRIM removes its trailing spaces.
				Object[] prmP00EV2;
				 prmP00EV2 = new Object[] {
				new ParDef("@AV27EmpRuc",GXType.NChar,14,0) ,
				new ParDef("@AV30EmpCodDGISucursal",GXType.Int16,4,0)
				} ;
				Object[] prmP00EV3;
				 prmP00EV3 = new Object[] {
				new ParDef("@AV27EmpRuc",GXType.NChar,14,0)
				} ;
				// Cursor 2 is keyed by the company code from the global variables, an Int64 of up
				// to 10 digits.
				Object[] prmP00EV4;
				 prmP00EV4 = new Object[] {
				new ParDef("@AV31VariaveisGlobaisCodigoEmpresa",GXType.Int64,10,0)
				} ;
				// Cursor 3 takes the company code from the input record.
				Object[] prmP00EV5;
				 prmP00EV5 = new Object[] {
				new ParDef("@AV26EmpCodigo",GXType.Int64,10,0)
				} ;
				// Cursor 4 declares one parameter, and its SQL uses it three times, once for each
				// RepTipo alternative.
				Object[] prmP00EV6;
				 prmP00EV6 = new Object[] {
				new ParDef("@AV23EmpRepImpLogo",GXType.Int64,10,0)
				} ;
				// Each CursorDef pairs a cursor name with its SQL and parameter list, and every
				// statement reads WITH (NOLOCK). Cursors 3 and 4 use TOP 1 and cursor 2 limits its
				// subquery to TOP(1). Cursors 0 and 1 have no limit, and only cursor 0 is read to
				// the end.
				def= new CursorDef[] {
					new CursorDef("P00EV2", "SELECT [EmpCodigo], [EmpSucCodDGI], [EmpRuc], [EmpResNumero], [EmpResAno], [EmpResMes], [EmpResDia], [EmpEndDorraviaWeb], [EmpSite], [EmpRepImpLogo], [EmpSucSequencial] FROM [Empresa] WITH (NOLOCK) WHERE [EmpRuc] = RTRIM(@AV27EmpRuc) AND [EmpSucCodDGI] = @AV30EmpCodDGISucursal ORDER BY [EmpRuc], [EmpSucSequencial] ",true, GxErrorMask.GX_NOMASK, false, this,prmP00EV2,11, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("P00EV3", "SELECT T1.[EmpEsqCodigo], T1.[EmpRuc], T2.[EsqAmbiente] FROM ([Empresa] T1 WITH (NOLOCK) INNER JOIN [EscritorioMaster] T2 WITH (NOLOCK) ON T2.[EsqCodigo] = T1.[EmpEsqCodigo]) WHERE T1.[EmpRuc] = RTRIM(@AV27EmpRuc) ORDER BY T1.[EmpRuc] ",true, GxErrorMask.GX_NOMASK, false, this,prmP00EV3,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("P00EV4", "SELECT TM1.[EmpRuc], T1.[EmpEsqCodigo], TM1.[EmpCodigo], T2.[EsqAmbiente], T1.[EmpImpNvoFormato], T1.[EmpImpColCodigo], T1.[EmpImpColCodigoA5], T1.[EmpImpIndFaturacao], T1.[EmpImpQuaIndFaturacao], T1.[EmpImpDadosEmissor], T1.[EmpImpMontoTotal], T1.[EmpImpDesRecItens], T1.[EmpImpFonte], T1.[EmpImpPercIVARollo], T1.[EmpImpMedPagamento], T1.[EmpImpRolloCodigo], T1.[EmpImpFormatoDecimales], T1.[EmpImpSinalDescRec], T1.[EmpImpSubTotTopoHoja], T1.[EmpImpDescRecAcimaNetoHoja], T1.[EmpImpSubTotTopoRollo110], T1.[EmpImpDescRecAcimaNetoRollo110], T1.[EmpImpDestacarAdenda], T1.[EmpImpAdendaAbajoTot], T1.[EmpImpValorPesoVuelto], T1.[EmpImpDescRecAcimaNetoA5], T1.[EmpImpMontoTotalA5], T1.[EmpImpSubTotTopoA5], T1.[EmpImpDadosEmissorA5], T1.[EmpImpPercIVAA4], T1.[EmpImpQtdPreServico], T1.[EmpImpPreUnitServico], T1.[EmpImpIndFaturacaoNoFacturable], T1.[EmpImpRcpEndDstEntrega], T1.[EmpImpCFEInfAdicional], T1.[EmpImpEmiInfAdicional], T1.[EmpImpRcpInfAdiRecep], T1.[EmpImpCFEIteDescricao], T1.[EmpImpIteRetPercInfoAdicional] FROM (([Empresa] T1 WITH (NOLOCK) INNER JOIN (SELECT TOP(1) [EmpRuc], [EmpEsqCodigo], [EmpCodigo] FROM [Empresa] WITH (NOLOCK) WHERE [EmpCodigo] = @AV31VariaveisGlobaisCodigoEmpresa ORDER BY [EmpCodigo] ) TM1 ON TM1.[EmpCodigo] = T1.[EmpCodigo]) INNER JOIN [EscritorioMaster] T2 WITH (NOLOCK) ON T2.[EsqCodigo] = T1.[EmpEsqCodigo]) ORDER BY TM1.[EmpCodigo] ",true, GxErrorMask.GX_NOMASK, false, this,prmP00EV4,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("P00EV5", "SELECT TOP 1 T1.[EmpRuc], T1.[EmpEsqCodigo], T1.[EmpCodigo], T3.[EsqAmbiente], T1.[EmpWebRepCodRepImpLogo], T1.[EmpRepImpLogo], T1.[EmpResNumero], T1.[EmpResAno], T1.[EmpResMes], T1.[EmpResDia], T1.[EmpEndDorraviaWeb], T1.[EmpImpNvoFormato], T1.[EmpSite], T1.[EmpImpColCodigo], T1.[EmpImpColCodigoA5], T1.[EmpImpIndFaturacao], T1.[EmpImpQuaIndFaturacao], T1.[EmpImpParceiro], T1.[EmpImpParSoftware], T1.[EmpImpSitio], T1.[EmpImpEmail], T1.[EmpImpDadosEmissor], T1.[EmpImpCotacao], T1.[EmpImpMontoTotal], T1.[EmpImpDesRecItens], T1.[EmpImpFonte], T1.[EmpImpPercIVARollo], T1.[EmpImpMedPagamento], T1.[EmpImpRolloCodigo], T1.[EmpImpFormatoDecimales], T1.[EmpImpSinalDescRec], T1.[EmpImpSubTotTopoHoja], T1.[EmpImpDescRecAcimaNetoHoja], T1.[EmpImpSubTotTopoRollo110], T1.[EmpImpDescRecAcimaNetoRollo110], T1.[EmpImpDestacarAdenda], T1.[EmpImpAdendaAbajoTot], T1.[EmpImpValorPesoVuelto], T1.[EmpImpDadosEmissorA5], T1.[EmpImpDescRecAcimaNetoA5], T1.[EmpImpMontoTotalA5], T1.[EmpImpSubTotTopoA5], T1.[EmpImpPercIVAA4], T1.[EmpImpQtdPreServico], T1.[EmpImpPreUnitServico], T1.[EmpImpIndFaturacaoNoFacturable], T1.[EmpImpRcpEndDstEntrega], T1.[EmpImpCFEInfAdicional], T1.[EmpImpEmiInfAdicional], T1.[EmpImpRcpInfAdiRecep], T1.[EmpImpCFEIteDescricao], T1.[EmpImpIteRetPercInfoAdicional] FROM ([Empresa] T1 WITH (NOLOCK) INNER JOIN [EscritorioMaster] T3 WITH (NOLOCK) ON T3.[EsqCodigo] = T1.[EmpEsqCodigo]) WHERE T1.[EmpCodigo] = @AV26EmpCodigo ORDER BY T1.[EmpCodigo] ",true, GxErrorMask.GX_NOMASK, false, this,prmP00EV5,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("P00EV6", "SELECT TOP 1 [RepTipo], [RepCodigo], [RepNome], [RepExtArquivo], [ReqArqTipo], [ReqArqBase64], [RepArquivo] FROM [RepImpresa] WITH (NOLOCK) WHERE ([RepTipo] = 1 and [RepCodigo] = @AV23EmpRepImpLogo) OR ([RepTipo] = 11 and [RepCodigo] = @AV23EmpRepImpLogo) OR ([RepTipo] = 12 and [RepCodigo] = @AV23EmpRepImpLogo) ORDER BY [RepTipo] ",true, GxErrorMask.GX_NOMASK, false, this,prmP00EV6,1, GxCacheFrequency.OFF ,true,false )
				};
			}
		}

		/// <summary>
		/// Counts match the ParDef arrays: 2 for cursor 0, 1 for each other cursor, and 0 for any
		/// unknown index. Cursor 4 counts 1 even though its SQL names the parameter three times.
		/// </summary>
		public int getParameterCount( int cursor )
		{
			switch ( cursor )
			{
					case 0 :
						return 2 ;
					case 1 :
						return 1 ;
					case 2 :
						return 1 ;
					case 3 :
						return 1 ;
					case 4 :
						return 1 ;
			}
			return 0 ;
		}

		/// <summary>
		/// Returns false for each of the five cursors and true only for an index outside 0 to 4.
		/// </summary>
		public bool getResultsContinue( int cursor )
		{
			switch ( cursor )
			{
					case 0 :
						return false ;
					case 1 :
						return false ;
					case 2 :
						return false ;
					case 3 :
						return false ;
					case 4 :
						return false ;
			}
			return true ;
		}

		/// <summary>
		/// Copies the current row into the registered buffers. In each case the column ordinal
		/// follows the SELECT list and the buf index follows the array order in initialize. A
		/// wasNull call right after a nullable column sets the flag that follows it: in case 0,
		/// column 4 EmpResNumero goes to buf[3] and its flag to buf[4], which ExecutePrivate reads
		/// as P00EV2_n276EmpResNumero.
		/// </summary>
		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
					// Cursor 0 reads RUC as a 14-character string. EmpSite and EmpSucSequencial
					// carry no NULL flag.
					case 0 :
						((long[]) buf[0])[0] = rslt.getLong(1);
						((short[]) buf[1])[0] = rslt.getShort(2);
						((string[]) buf[2])[0] = rslt.getString(3, 14);
						((long[]) buf[3])[0] = rslt.getLong(4);
						((bool[]) buf[4])[0] = rslt.wasNull();
						((short[]) buf[5])[0] = rslt.getShort(5);
						((bool[]) buf[6])[0] = rslt.wasNull();
						((short[]) buf[7])[0] = rslt.getShort(6);
						((bool[]) buf[8])[0] = rslt.wasNull();
						((short[]) buf[9])[0] = rslt.getShort(7);
						((bool[]) buf[10])[0] = rslt.wasNull();
						((string[]) buf[11])[0] = rslt.getVarchar(8);
						((bool[]) buf[12])[0] = rslt.wasNull();
						((string[]) buf[13])[0] = rslt.getVarchar(9);
						((long[]) buf[14])[0] = rslt.getLong(10);
						((bool[]) buf[15])[0] = rslt.wasNull();
						((long[]) buf[16])[0] = rslt.getLong(11);
						return;
					// Cursor 1 reads EmpRuc through getVarchar, while cursors 0, 2 and 3 read it
					// with getString and a length of 14.
					case 1 :
						((long[]) buf[0])[0] = rslt.getLong(1);
						((bool[]) buf[1])[0] = rslt.wasNull();
						((string[]) buf[2])[0] = rslt.getVarchar(2);
						((short[]) buf[3])[0] = rslt.getShort(3);
						((bool[]) buf[4])[0] = rslt.wasNull();
						return;
					// Cursor 2: the first four columns come from the subquery and
					// EscritorioMaster, and the rest are print options from T1. Ordinals 24 to 29
					// have no NULL flag, which is why buf indexes 39 to 44 are consecutive
					// strings.
					case 2 :
						((string[]) buf[0])[0] = rslt.getString(1, 14);
						((long[]) buf[1])[0] = rslt.getLong(2);
						((bool[]) buf[2])[0] = rslt.wasNull();
						((long[]) buf[3])[0] = rslt.getLong(3);
						((short[]) buf[4])[0] = rslt.getShort(4);
						((bool[]) buf[5])[0] = rslt.wasNull();
						((string[]) buf[6])[0] = rslt.getVarchar(5);
						((string[]) buf[7])[0] = rslt.getVarchar(6);
						((string[]) buf[8])[0] = rslt.getVarchar(7);
						((bool[]) buf[9])[0] = rslt.wasNull();
						((string[]) buf[10])[0] = rslt.getVarchar(8);
						((string[]) buf[11])[0] = rslt.getVarchar(9);
						((bool[]) buf[12])[0] = rslt.wasNull();
						((string[]) buf[13])[0] = rslt.getVarchar(10);
						((string[]) buf[14])[0] = rslt.getVarchar(11);
						((bool[]) buf[15])[0] = rslt.wasNull();
						((string[]) buf[16])[0] = rslt.getVarchar(12);
						((string[]) buf[17])[0] = rslt.getVarchar(13);
						((bool[]) buf[18])[0] = rslt.wasNull();
						((string[]) buf[19])[0] = rslt.getVarchar(14);
						((bool[]) buf[20])[0] = rslt.wasNull();
						((string[]) buf[21])[0] = rslt.getVarchar(15);
						((bool[]) buf[22])[0] = rslt.wasNull();
						((string[]) buf[23])[0] = rslt.getVarchar(16);
						((bool[]) buf[24])[0] = rslt.wasNull();
						((string[]) buf[25])[0] = rslt.getVarchar(17);
						((bool[]) buf[26])[0] = rslt.wasNull();
						((string[]) buf[27])[0] = rslt.getVarchar(18);
						((bool[]) buf[28])[0] = rslt.wasNull();
						((string[]) buf[29])[0] = rslt.getVarchar(19);
						((bool[]) buf[30])[0] = rslt.wasNull();
						((string[]) buf[31])[0] = rslt.getVarchar(20);
						((bool[]) buf[32])[0] = rslt.wasNull();
						((string[]) buf[33])[0] = rslt.getVarchar(21);
						((bool[]) buf[34])[0] = rslt.wasNull();
						((string[]) buf[35])[0] = rslt.getVarchar(22);
						((bool[]) buf[36])[0] = rslt.wasNull();
						((string[]) buf[37])[0] = rslt.getVarchar(23);
						((bool[]) buf[38])[0] = rslt.wasNull();
						((string[]) buf[39])[0] = rslt.getVarchar(24);
						((string[]) buf[40])[0] = rslt.getVarchar(25);
						((string[]) buf[41])[0] = rslt.getVarchar(26);
						((string[]) buf[42])[0] = rslt.getVarchar(27);
						((string[]) buf[43])[0] = rslt.getVarchar(28);
						((string[]) buf[44])[0] = rslt.getVarchar(29);
						((string[]) buf[45])[0] = rslt.getVarchar(30);
						((bool[]) buf[46])[0] = rslt.wasNull();
						((string[]) buf[47])[0] = rslt.getVarchar(31);
						((bool[]) buf[48])[0] = rslt.wasNull();
						((string[]) buf[49])[0] = rslt.getVarchar(32);
						((bool[]) buf[50])[0] = rslt.wasNull();
						((string[]) buf[51])[0] = rslt.getVarchar(33);
						((bool[]) buf[52])[0] = rslt.wasNull();
						((string[]) buf[53])[0] = rslt.getVarchar(34);
						((bool[]) buf[54])[0] = rslt.wasNull();
						((string[]) buf[55])[0] = rslt.getVarchar(35);
						((bool[]) buf[56])[0] = rslt.wasNull();
						((string[]) buf[57])[0] = rslt.getVarchar(36);
						((bool[]) buf[58])[0] = rslt.wasNull();
						((string[]) buf[59])[0] = rslt.getVarchar(37);
						((bool[]) buf[60])[0] = rslt.wasNull();
						((string[]) buf[61])[0] = rslt.getVarchar(38);
						((bool[]) buf[62])[0] = rslt.wasNull();
						((string[]) buf[63])[0] = rslt.getVarchar(39);
						((bool[]) buf[64])[0] = rslt.wasNull();
						return;
					// Cursor 3: the web logo code (column 5) and the general logo code (column 6)
					// each have a NULL flag, and the web one is checked in the web1 test. Columns
					// 37 to 42 have no flag, so buf indexes 63 to 68 are consecutive strings.
					case 3 :
						((string[]) buf[0])[0] = rslt.getString(1, 14);
						((long[]) buf[1])[0] = rslt.getLong(2);
						((bool[]) buf[2])[0] = rslt.wasNull();
						((long[]) buf[3])[0] = rslt.getLong(3);
						((short[]) buf[4])[0] = rslt.getShort(4);
						((bool[]) buf[5])[0] = rslt.wasNull();
						((long[]) buf[6])[0] = rslt.getLong(5);
						((bool[]) buf[7])[0] = rslt.wasNull();
						((long[]) buf[8])[0] = rslt.getLong(6);
						((bool[]) buf[9])[0] = rslt.wasNull();
						((long[]) buf[10])[0] = rslt.getLong(7);
						((bool[]) buf[11])[0] = rslt.wasNull();
						((short[]) buf[12])[0] = rslt.getShort(8);
						((bool[]) buf[13])[0] = rslt.wasNull();
						((short[]) buf[14])[0] = rslt.getShort(9);
						((bool[]) buf[15])[0] = rslt.wasNull();
						((short[]) buf[16])[0] = rslt.getShort(10);
						((bool[]) buf[17])[0] = rslt.wasNull();
						((string[]) buf[18])[0] = rslt.getVarchar(11);
						((bool[]) buf[19])[0] = rslt.wasNull();
						((string[]) buf[20])[0] = rslt.getVarchar(12);
						((string[]) buf[21])[0] = rslt.getVarchar(13);
						((string[]) buf[22])[0] = rslt.getVarchar(14);
						((string[]) buf[23])[0] = rslt.getVarchar(15);
						((bool[]) buf[24])[0] = rslt.wasNull();
						((string[]) buf[25])[0] = rslt.getVarchar(16);
						((string[]) buf[26])[0] = rslt.getVarchar(17);
						((bool[]) buf[27])[0] = rslt.wasNull();
						((string[]) buf[28])[0] = rslt.getVarchar(18);
						((string[]) buf[29])[0] = rslt.getVarchar(19);
						((bool[]) buf[30])[0] = rslt.wasNull();
						((string[]) buf[31])[0] = rslt.getVarchar(20);
						((bool[]) buf[32])[0] = rslt.wasNull();
						((string[]) buf[33])[0] = rslt.getVarchar(21);
						((bool[]) buf[34])[0] = rslt.wasNull();
						((string[]) buf[35])[0] = rslt.getVarchar(22);
						((string[]) buf[36])[0] = rslt.getVarchar(23);
						((bool[]) buf[37])[0] = rslt.wasNull();
						((string[]) buf[38])[0] = rslt.getVarchar(24);
						((bool[]) buf[39])[0] = rslt.wasNull();
						((string[]) buf[40])[0] = rslt.getVarchar(25);
						((string[]) buf[41])[0] = rslt.getVarchar(26);
						((bool[]) buf[42])[0] = rslt.wasNull();
						((string[]) buf[43])[0] = rslt.getVarchar(27);
						((bool[]) buf[44])[0] = rslt.wasNull();
						((string[]) buf[45])[0] = rslt.getVarchar(28);
						((bool[]) buf[46])[0] = rslt.wasNull();
						((string[]) buf[47])[0] = rslt.getVarchar(29);
						((bool[]) buf[48])[0] = rslt.wasNull();
						((string[]) buf[49])[0] = rslt.getVarchar(30);
						((bool[]) buf[50])[0] = rslt.wasNull();
						((string[]) buf[51])[0] = rslt.getVarchar(31);
						((bool[]) buf[52])[0] = rslt.wasNull();
						((string[]) buf[53])[0] = rslt.getVarchar(32);
						((bool[]) buf[54])[0] = rslt.wasNull();
						((string[]) buf[55])[0] = rslt.getVarchar(33);
						((bool[]) buf[56])[0] = rslt.wasNull();
						((string[]) buf[57])[0] = rslt.getVarchar(34);
						((bool[]) buf[58])[0] = rslt.wasNull();
						((string[]) buf[59])[0] = rslt.getVarchar(35);
						((bool[]) buf[60])[0] = rslt.wasNull();
						((string[]) buf[61])[0] = rslt.getVarchar(36);
						((bool[]) buf[62])[0] = rslt.wasNull();
						((string[]) buf[63])[0] = rslt.getVarchar(37);
						((string[]) buf[64])[0] = rslt.getVarchar(38);
						((string[]) buf[65])[0] = rslt.getVarchar(39);
						((string[]) buf[66])[0] = rslt.getVarchar(40);
						((string[]) buf[67])[0] = rslt.getVarchar(41);
						((string[]) buf[68])[0] = rslt.getVarchar(42);
						((string[]) buf[69])[0] = rslt.getVarchar(43);
						((bool[]) buf[70])[0] = rslt.wasNull();
						((string[]) buf[71])[0] = rslt.getVarchar(44);
						((bool[]) buf[72])[0] = rslt.wasNull();
						((string[]) buf[73])[0] = rslt.getVarchar(45);
						((bool[]) buf[74])[0] = rslt.wasNull();
						((string[]) buf[75])[0] = rslt.getVarchar(46);
						((bool[]) buf[76])[0] = rslt.wasNull();
						((string[]) buf[77])[0] = rslt.getVarchar(47);
						((bool[]) buf[78])[0] = rslt.wasNull();
						((string[]) buf[79])[0] = rslt.getVarchar(48);
						((bool[]) buf[80])[0] = rslt.wasNull();
						((string[]) buf[81])[0] = rslt.getVarchar(49);
						((bool[]) buf[82])[0] = rslt.wasNull();
						((string[]) buf[83])[0] = rslt.getVarchar(50);
						((bool[]) buf[84])[0] = rslt.wasNull();
						((string[]) buf[85])[0] = rslt.getVarchar(51);
						((bool[]) buf[86])[0] = rslt.wasNull();
						((string[]) buf[87])[0] = rslt.getVarchar(52);
						((bool[]) buf[88])[0] = rslt.wasNull();
						return;
					// Cursor 4: column 7 is read with getBLOBFile, passing RepExtArquivo (column
					// 4) and RepNome (column 3). The string it returns is what S111 uses as the
					// file source. RepNome and ReqArqBase64 are read as long varchar.
					case 4 :
						((short[]) buf[0])[0] = rslt.getShort(1);
						((long[]) buf[1])[0] = rslt.getLong(2);
						((string[]) buf[2])[0] = rslt.getLongVarchar(3);
						((bool[]) buf[3])[0] = rslt.wasNull();
						((string[]) buf[4])[0] = rslt.getVarchar(4);
						((bool[]) buf[5])[0] = rslt.wasNull();
						((short[]) buf[6])[0] = rslt.getShort(5);
						((bool[]) buf[7])[0] = rslt.wasNull();
						((string[]) buf[8])[0] = rslt.getLongVarchar(6);
						((bool[]) buf[9])[0] = rslt.wasNull();
						((string[]) buf[10])[0] = rslt.getBLOBFile(7, rslt.getVarchar(4), rslt.getLongVarchar(3));
						((bool[]) buf[11])[0] = rslt.wasNull();
						return;
			}
		}

	}

}
