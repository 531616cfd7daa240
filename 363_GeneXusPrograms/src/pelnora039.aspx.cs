/*
 * Loads one row for the key in A1EmpCodigo, with its null flag n1EmpCodigo, into the fields of the
 * partial class tnuc007_bc. Load077 runs cursor 15 of pr_default. When the status is anything but
 * 101, it marks the record as found in RcdFound7. It then copies the row's values from the
 * BC000717 buffers into the matching A fields, and where a column has one, into its n null flag,
 * before calling ZM077 with -129. It closes the cursor on both paths and then runs
 * OnLoadActions077, so the key fields must be set first and the copied fields are state the rest
 * of the class reads.
 */
using System;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web.Security;

namespace GeneXus.Programs
{
	public partial class tnuc007_bc : GXHttpHandler, IGxSilentTrn
	{
		/// <summary>
		/// Fetches by key and fills the A and n fields in place. It returns nothing, so a caller
		/// learns the outcome only through RcdFound7 and those fields. A1EmpCodigo and n1EmpCodigo
		/// must hold the key before the call, because they are the two values bound to the cursor.
		/// </summary>
		protected void Load077( )
		{
			/* Using cursor BC000717 */
			pr_default.execute(15, new Object[] {n1EmpCodigo, A1EmpCodigo});
			// Status 101 is the only case treated as no row, and any other status is taken as a
			// row to copy. On 101 none of the A or n fields below are written, so they keep
			// whatever they held before the call, and RcdFound7 is not touched by this method
			// either.
			if ( (pr_default.getStatus(15) != 101) )
			{
				// Set only on the found path, so code that reads RcdFound7 after Load077 can tell
				// that the fields below came from this cursor fetch.
				RcdFound7 = 1;
				// Each value is read from slot 0 of its BC000717 buffer array. Columns such as
				// this one are copied with no n flag beside them, so only their value is carried
				// over.
				A156EmpRuc = BC000717_A156EmpRuc[0];
				A271EmpLogo = BC000717_A271EmpLogo[0];
				// Each n flag is copied right after its A value, so the pair stays in step: the
				// value, and the flag telling whether that column was null in this row.
				n271EmpLogo = BC000717_n271EmpLogo[0];
				A272EmpLogoTipo = BC000717_A272EmpLogoTipo[0];
				n272EmpLogoTipo = BC000717_n272EmpLogoTipo[0];
				A1010EmpWebLogo = BC000717_A1010EmpWebLogo[0];
				n1010EmpWebLogo = BC000717_n1010EmpWebLogo[0];
				A1011EmpWebLogoTipo = BC000717_A1011EmpWebLogoTipo[0];
				n1011EmpWebLogoTipo = BC000717_n1011EmpWebLogoTipo[0];
				A1050EmpRepImpLogo = BC000717_A1050EmpRepImpLogo[0];
				n1050EmpRepImpLogo = BC000717_n1050EmpRepImpLogo[0];
				A1051EmpRepImpLogoTipo = BC000717_A1051EmpRepImpLogoTipo[0];
				n1051EmpRepImpLogoTipo = BC000717_n1051EmpRepImpLogoTipo[0];
				A839EmpImpPadrao = BC000717_A839EmpImpPadrao[0];
				n839EmpImpPadrao = BC000717_n839EmpImpPadrao[0];
				// Like A156EmpRuc, A2EmpNomComercial has no matching n flag, and the same holds
				// for A563EmpNomSucursal, A564EmpCidade, A565EmpDepartamento and A566EmpDomFiscal
				// a few lines further down.
				A2EmpNomComercial = BC000717_A2EmpNomComercial[0];
				A560EmpTelefone = BC000717_A560EmpTelefone[0];
				n560EmpTelefone = BC000717_n560EmpTelefone[0];
				A561EmpTelefone2 = BC000717_A561EmpTelefone2[0];
				n561EmpTelefone2 = BC000717_n561EmpTelefone2[0];
				A157EmpCodDGISucursal = BC000717_A157EmpCodDGISucursal[0];
				n157EmpCodDGISucursal = BC000717_n157EmpCodDGISucursal[0];
				A563EmpNomSucursal = BC000717_A563EmpNomSucursal[0];
				A564EmpCidade = BC000717_A564EmpCidade[0];
				A565EmpDepartamento = BC000717_A565EmpDepartamento[0];
				A566EmpDomFiscal = BC000717_A566EmpDomFiscal[0];
				A158EmpLimiteCAE = BC000717_A158EmpLimiteCAE[0];
				n158EmpLimiteCAE = BC000717_n158EmpLimiteCAE[0];
				A159EmpTxtLimiteCAE = BC000717_A159EmpTxtLimiteCAE[0];
				n159EmpTxtLimiteCAE = BC000717_n159EmpTxtLimiteCAE[0];
				A160EmpEmailResponsavel = BC000717_A160EmpEmailResponsavel[0];
				n160EmpEmailResponsavel = BC000717_n160EmpEmailResponsavel[0];
				A1052EmpWebRepCodLogo = BC000717_A1052EmpWebRepCodLogo[0];
				n1052EmpWebRepCodLogo = BC000717_n1052EmpWebRepCodLogo[0];
				A1053EmpWebRepCodRepImpLogo = BC000717_A1053EmpWebRepCodRepImpLogo[0];
				n1053EmpWebRepCodRepImpLogo = BC000717_n1053EmpWebRepCodRepImpLogo[0];
				A1054EmpWebRepCodWebLogo = BC000717_A1054EmpWebRepCodWebLogo[0];
				n1054EmpWebRepCodWebLogo = BC000717_n1054EmpWebRepCodWebLogo[0];
				// A387EmpFormaEnvio is copied without a null flag, while A1538EmpFormaEnvioOld on
				// the next line carries one, so only the second of the two records whether its
				// column was null.
				A387EmpFormaEnvio = BC000717_A387EmpFormaEnvio[0];
				A1538EmpFormaEnvioOld = BC000717_A1538EmpFormaEnvioOld[0];
				n1538EmpFormaEnvioOld = BC000717_n1538EmpFormaEnvioOld[0];
				// A507EmpChaveAcesso has no n flag; the run from A840EmpImpTipo to
				// A1049EmpHstInvWeb that follows copies each value together with its flag.
				A507EmpChaveAcesso = BC000717_A507EmpChaveAcesso[0];
				A840EmpImpTipo = BC000717_A840EmpImpTipo[0];
				n840EmpImpTipo = BC000717_n840EmpImpTipo[0];
				A843EmpDirPDF = BC000717_A843EmpDirPDF[0];
				n843EmpDirPDF = BC000717_n843EmpDirPDF[0];
				A844EmpGerDirPDF = BC000717_A844EmpGerDirPDF[0];
				n844EmpGerDirPDF = BC000717_n844EmpGerDirPDF[0];
				A864EmpBase64PDF = BC000717_A864EmpBase64PDF[0];
				n864EmpBase64PDF = BC000717_n864EmpBase64PDF[0];
				A865EmpBase64QRCode = BC000717_A865EmpBase64QRCode[0];
				n865EmpBase64QRCode = BC000717_n865EmpBase64QRCode[0];
				A964EmpFrmRetXMLEE = BC000717_A964EmpFrmRetXMLEE[0];
				n964EmpFrmRetXMLEE = BC000717_n964EmpFrmRetXMLEE[0];
				A965EmpDirXML = BC000717_A965EmpDirXML[0];
				n965EmpDirXML = BC000717_n965EmpDirXML[0];
				A1005EmpEndDorraviaWeb = BC000717_A1005EmpEndDorraviaWeb[0];
				n1005EmpEndDorraviaWeb = BC000717_n1005EmpEndDorraviaWeb[0];
				A1049EmpHstInvWeb = BC000717_A1049EmpHstInvWeb[0];
				n1049EmpHstInvWeb = BC000717_n1049EmpHstInvWeb[0];
				// A1006EmpWebSincronizar and the five values A1012 to A1015 and A1459 have no n
				// flags; between them only A1007EmpWebCodigo carries one.
				A1006EmpWebSincronizar = BC000717_A1006EmpWebSincronizar[0];
				A1007EmpWebCodigo = BC000717_A1007EmpWebCodigo[0];
				n1007EmpWebCodigo = BC000717_n1007EmpWebCodigo[0];
				A1012EmpWebSncTicket = BC000717_A1012EmpWebSncTicket[0];
				A1013EmpWebSncFactura = BC000717_A1013EmpWebSncFactura[0];
				A1014EmpWebSncRemito = BC000717_A1014EmpWebSncRemito[0];
				A1015EmpWebSncResguardo = BC000717_A1015EmpWebSncResguardo[0];
				A1459EmpWebSncBoleta = BC000717_A1459EmpWebSncBoleta[0];
				A1080EmpFchHorCambiado = BC000717_A1080EmpFchHorCambiado[0];
				n1080EmpFchHorCambiado = BC000717_n1080EmpFchHorCambiado[0];
				A1087EmpDtaHraLimpeza = BC000717_A1087EmpDtaHraLimpeza[0];
				n1087EmpDtaHraLimpeza = BC000717_n1087EmpDtaHraLimpeza[0];
				A1129EmpCFEDatosAvanzados = BC000717_A1129EmpCFEDatosAvanzados[0];
				A1199EmpEmiInfAdicional = BC000717_A1199EmpEmiInfAdicional[0];
				n1199EmpEmiInfAdicional = BC000717_n1199EmpEmiInfAdicional[0];
				A1202EmpValidarDadosV15 = BC000717_A1202EmpValidarDadosV15[0];
				// A1171EmpImpNvoFormato, A1172EmpImpColCodigo and A1173EmpImpIndFaturacao are
				// copied without flags, while A2434EmpImpColCodigoA5 and
				// A2542EmpImpQuaIndFaturacao, placed between and after them, each come with one.
				A1171EmpImpNvoFormato = BC000717_A1171EmpImpNvoFormato[0];
				A1172EmpImpColCodigo = BC000717_A1172EmpImpColCodigo[0];
				A2434EmpImpColCodigoA5 = BC000717_A2434EmpImpColCodigoA5[0];
				n2434EmpImpColCodigoA5 = BC000717_n2434EmpImpColCodigoA5[0];
				A1173EmpImpIndFaturacao = BC000717_A1173EmpImpIndFaturacao[0];
				A2542EmpImpQuaIndFaturacao = BC000717_A2542EmpImpQuaIndFaturacao[0];
				n2542EmpImpQuaIndFaturacao = BC000717_n2542EmpImpQuaIndFaturacao[0];
				A1205EmpImpParceiro = BC000717_A1205EmpImpParceiro[0];
				A1206EmpImpParSoftware = BC000717_A1206EmpImpParSoftware[0];
				n1206EmpImpParSoftware = BC000717_n1206EmpImpParSoftware[0];
				A1207EmpImpSitio = BC000717_A1207EmpImpSitio[0];
				n1207EmpImpSitio = BC000717_n1207EmpImpSitio[0];
				A1208EmpImpEmail = BC000717_A1208EmpImpEmail[0];
				n1208EmpImpEmail = BC000717_n1208EmpImpEmail[0];
				// The four fields A1250 to A1253 are each copied together with their n flag.
				A1250EmpUltCodBarCasa = BC000717_A1250EmpUltCodBarCasa[0];
				n1250EmpUltCodBarCasa = BC000717_n1250EmpUltCodBarCasa[0];
				A1251EmpUltCodBarCodEmpresa = BC000717_A1251EmpUltCodBarCodEmpresa[0];
				n1251EmpUltCodBarCodEmpresa = BC000717_n1251EmpUltCodBarCodEmpresa[0];
				A1252EmpUltCodBarCuenta = BC000717_A1252EmpUltCodBarCuenta[0];
				n1252EmpUltCodBarCuenta = BC000717_n1252EmpUltCodBarCuenta[0];
				A1253EmpUltCodBarMora = BC000717_A1253EmpUltCodBarMora[0];
				n1253EmpUltCodBarMora = BC000717_n1253EmpUltCodBarMora[0];
				A1269EmpSucEmlImpressao = BC000717_A1269EmpSucEmlImpressao[0];
				n1269EmpSucEmlImpressao = BC000717_n1269EmpSucEmlImpressao[0];
				A1272EmpHstRetLinks = BC000717_A1272EmpHstRetLinks[0];
				n1272EmpHstRetLinks = BC000717_n1272EmpHstRetLinks[0];
				// A1285EmpSucStatus, A1407EmpIntXMLAdenda, A1437EmpImpDadosEmissor and
				// A1694EmpImpDadosEmissorA5 are plain copies without flags; flagged pairs resume
				// with A1449EmpImpCotacao.
				A1285EmpSucStatus = BC000717_A1285EmpSucStatus[0];
				A1407EmpIntXMLAdenda = BC000717_A1407EmpIntXMLAdenda[0];
				A1437EmpImpDadosEmissor = BC000717_A1437EmpImpDadosEmissor[0];
				A1694EmpImpDadosEmissorA5 = BC000717_A1694EmpImpDadosEmissorA5[0];
				A1449EmpImpCotacao = BC000717_A1449EmpImpCotacao[0];
				n1449EmpImpCotacao = BC000717_n1449EmpImpCotacao[0];
				A1450EmpImpMontoTotal = BC000717_A1450EmpImpMontoTotal[0];
				n1450EmpImpMontoTotal = BC000717_n1450EmpImpMontoTotal[0];
				A1492EmpImpDtaVenCAE = BC000717_A1492EmpImpDtaVenCAE[0];
				n1492EmpImpDtaVenCAE = BC000717_n1492EmpImpDtaVenCAE[0];
				A1520EmpSucVerDados = BC000717_A1520EmpSucVerDados[0];
				n1520EmpSucVerDados = BC000717_n1520EmpSucVerDados[0];
				A1521EmpSucVerDadLimpeza = BC000717_A1521EmpSucVerDadLimpeza[0];
				n1521EmpSucVerDadLimpeza = BC000717_n1521EmpSucVerDadLimpeza[0];
				A1548EmpImpDesRecItens = BC000717_A1548EmpImpDesRecItens[0];
				A1550EmpImpFonte = BC000717_A1550EmpImpFonte[0];
				n1550EmpImpFonte = BC000717_n1550EmpImpFonte[0];
				A1557EmpImpPercIVARollo = BC000717_A1557EmpImpPercIVARollo[0];
				n1557EmpImpPercIVARollo = BC000717_n1557EmpImpPercIVARollo[0];
				A1617EmpImpMedPagamento = BC000717_A1617EmpImpMedPagamento[0];
				n1617EmpImpMedPagamento = BC000717_n1617EmpImpMedPagamento[0];
				A1618EmpImpSubTotTopoHoja = BC000717_A1618EmpImpSubTotTopoHoja[0];
				n1618EmpImpSubTotTopoHoja = BC000717_n1618EmpImpSubTotTopoHoja[0];
				A1619EmpImpDescRecAcimaNetoHoja = BC000717_A1619EmpImpDescRecAcimaNetoHoja[0];
				n1619EmpImpDescRecAcimaNetoHoja = BC000717_n1619EmpImpDescRecAcimaNetoHoja[0];
				A1620EmpImpSubTotTopoRollo110 = BC000717_A1620EmpImpSubTotTopoRollo110[0];
				n1620EmpImpSubTotTopoRollo110 = BC000717_n1620EmpImpSubTotTopoRollo110[0];
				A1621EmpImpDescRecAcimaNetoRollo110 = BC000717_A1621EmpImpDescRecAcimaNetoRollo110[0];
				n1621EmpImpDescRecAcimaNetoRollo110 = BC000717_n1621EmpImpDescRecAcimaNetoRollo110[0];
				A1626EmpImpDestacarAdenda = BC000717_A1626EmpImpDestacarAdenda[0];
				n1626EmpImpDestacarAdenda = BC000717_n1626EmpImpDestacarAdenda[0];
				// A1631EmpImpAdendaAbajoTot and the three A5 values A1638 to A1640 are copied
				// without n flags, unlike the flagged pairs around them.
				A1631EmpImpAdendaAbajoTot = BC000717_A1631EmpImpAdendaAbajoTot[0];
				A1638EmpImpMontoTotalA5 = BC000717_A1638EmpImpMontoTotalA5[0];
				A1639EmpImpSubTotTopoA5 = BC000717_A1639EmpImpSubTotTopoA5[0];
				A1640EmpImpDescRecAcimaNetoA5 = BC000717_A1640EmpImpDescRecAcimaNetoA5[0];
				A1652EmpCerFchVencimiento = BC000717_A1652EmpCerFchVencimiento[0];
				n1652EmpCerFchVencimiento = BC000717_n1652EmpCerFchVencimiento[0];
				A1653EmpPersonalizacionAdenda = BC000717_A1653EmpPersonalizacionAdenda[0];
				n1653EmpPersonalizacionAdenda = BC000717_n1653EmpPersonalizacionAdenda[0];
				A1654EmpPersonalizacionIDCompra = BC000717_A1654EmpPersonalizacionIDCompra[0];
				n1654EmpPersonalizacionIDCompra = BC000717_n1654EmpPersonalizacionIDCompra[0];
				A1840EmpPersoTpoOperacion = BC000717_A1840EmpPersoTpoOperacion[0];
				n1840EmpPersoTpoOperacion = BC000717_n1840EmpPersoTpoOperacion[0];
				A1841EmpPersoMntBruto = BC000717_A1841EmpPersoMntBruto[0];
				n1841EmpPersoMntBruto = BC000717_n1841EmpPersoMntBruto[0];
				A1902EmpMigradaNube = BC000717_A1902EmpMigradaNube[0];
				n1902EmpMigradaNube = BC000717_n1902EmpMigradaNube[0];
				A2105EmpPersonalizacionMoneda = BC000717_A2105EmpPersonalizacionMoneda[0];
				n2105EmpPersonalizacionMoneda = BC000717_n2105EmpPersonalizacionMoneda[0];
				A2330EmpPersonalizacionFmaPagamento = BC000717_A2330EmpPersonalizacionFmaPagamento[0];
				n2330EmpPersonalizacionFmaPagamento = BC000717_n2330EmpPersonalizacionFmaPagamento[0];
				// A2132EmpCasaPrincipal and A2187EmpImpValorPesoVuelto have no n flags; every
				// assignment from A2225EmpImpPercIVAA4 to the end of the block is a flagged pair.
				A2132EmpCasaPrincipal = BC000717_A2132EmpCasaPrincipal[0];
				A2187EmpImpValorPesoVuelto = BC000717_A2187EmpImpValorPesoVuelto[0];
				A2225EmpImpPercIVAA4 = BC000717_A2225EmpImpPercIVAA4[0];
				n2225EmpImpPercIVAA4 = BC000717_n2225EmpImpPercIVAA4[0];
				A2282EmpImpQtdPreServico = BC000717_A2282EmpImpQtdPreServico[0];
				n2282EmpImpQtdPreServico = BC000717_n2282EmpImpQtdPreServico[0];
				A2370EmpImpPreUnitServico = BC000717_A2370EmpImpPreUnitServico[0];
				n2370EmpImpPreUnitServico = BC000717_n2370EmpImpPreUnitServico[0];
				A2371EmpImpIndFaturacaoNoFacturable = BC000717_A2371EmpImpIndFaturacaoNoFacturable[0];
				n2371EmpImpIndFaturacaoNoFacturable = BC000717_n2371EmpImpIndFaturacaoNoFacturable[0];
				A2372EmpImpRcpEndDstEntrega = BC000717_A2372EmpImpRcpEndDstEntrega[0];
				n2372EmpImpRcpEndDstEntrega = BC000717_n2372EmpImpRcpEndDstEntrega[0];
				A2286EmpImpCFEInfAdicional = BC000717_A2286EmpImpCFEInfAdicional[0];
				n2286EmpImpCFEInfAdicional = BC000717_n2286EmpImpCFEInfAdicional[0];
				A2287EmpImpEmiInfAdicional = BC000717_A2287EmpImpEmiInfAdicional[0];
				n2287EmpImpEmiInfAdicional = BC000717_n2287EmpImpEmiInfAdicional[0];
				A2288EmpImpRcpInfAdiRecep = BC000717_A2288EmpImpRcpInfAdiRecep[0];
				n2288EmpImpRcpInfAdiRecep = BC000717_n2288EmpImpRcpInfAdiRecep[0];
				A2290EmpImpCFEIteDescricao = BC000717_A2290EmpImpCFEIteDescricao[0];
				n2290EmpImpCFEIteDescricao = BC000717_n2290EmpImpCFEIteDescricao[0];
				A2289EmpImpIteRetPercInfoAdicional = BC000717_A2289EmpImpIteRetPercInfoAdicional[0];
				n2289EmpImpIteRetPercInfoAdicional = BC000717_n2289EmpImpIteRetPercInfoAdicional[0];
				A2291EmpImpRolloCodigo = BC000717_A2291EmpImpRolloCodigo[0];
				n2291EmpImpRolloCodigo = BC000717_n2291EmpImpRolloCodigo[0];
				A2292EmpImpFormatoDecimales = BC000717_A2292EmpImpFormatoDecimales[0];
				n2292EmpImpFormatoDecimales = BC000717_n2292EmpImpFormatoDecimales[0];
				A2293EmpImpSinalDescRec = BC000717_A2293EmpImpSinalDescRec[0];
				n2293EmpImpSinalDescRec = BC000717_n2293EmpImpSinalDescRec[0];
				// Last pair copied. No other step of Load077 reads the buffers, so a column added
				// to this load needs its own A assignment in this block, plus its n flag
				// assignment when the column has one.
				A2314EmpImpValCFEReferencia = BC000717_A2314EmpImpValCFEReferencia[0];
				n2314EmpImpValCFEReferencia = BC000717_n2314EmpImpValCFEReferencia[0];
				// Called with -129 only after a row has been copied and while the cursor is still
				// open; on the status 101 path this call is skipped.
				ZM077( -129) ;
			}
			// Reached on both the found and the not-found path, so cursor 15 is always closed
			// before OnLoadActions077 runs.
			pr_default.close(15);
			// Runs whether or not a row was found, after the cursor has been closed.
			OnLoadActions077( ) ;
		}

		/// <summary>
		/// Has an empty body, so the call at the end of Load077 changes no state. Any step placed
		/// here would run after each load, on the found and not-found paths alike, with the cursor
		/// already closed.
		/// </summary>
		protected void OnLoadActions077( )
		{
		}

	}
}
