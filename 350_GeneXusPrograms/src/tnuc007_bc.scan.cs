/*
 * Reads rows through data-store cursor 41, copying each row's columns into the A-prefixed fields
 * and their n-prefixed null flags, and adds a before-update step that reports changes to five
 * fields. ScanKeyStart077 opens the cursor with the current key and loads the first row.
 * ScanKeyNext077 advances the cursor and hands the copying to ScanKeyLoad077, and ScanKeyEnd077
 * closes it. RcdFound7 is the state the scan methods share: each one clears it, then sets it to 1
 * only when cursor 41 reports a status other than 101. BeforeUpdate077 compares the O-prefixed
 * values with the A-prefixed ones and calls pnuc052 once for each field that differs, while the
 * other rule hooks hold no statements.
 */
namespace GeneXus.Programs {
	using GeneXus.Procedure;
	using System;
	using GeneXus.Data;
	using GeneXus.Data.NTier;
	using GeneXus.Utils;
	using GeneXus.Expressions;
	using GeneXus.Http;
	using GeneXus.Storage;
	public partial class tnuc007_bc : GXHttpHandler, IGxSilentTrn
	{
		/// <summary>
		/// Opens cursor 41 for the current key and, if a row comes back, copies it into the A and n
		/// fields. Unlike ScanKeyLoad077 it leaves Gx_mode alone. The cursor stays open afterwards,
		/// so ScanKeyNext077 can continue from it and ScanKeyEnd077 has to close it.
		/// </summary>
		public void ScanKeyStart077( )
		{
			// The null flag is passed ahead of the key value, so the query receives both whether
			// the key is empty and what it is. Both come from the fields as they stand before this
			// call.
			pr_default.execute(41, new Object[] {n1EmpCodigo, A1EmpCodigo});
			// Cleared before the status check so that a query with no row leaves RcdFound7 at 0.
			// In that case every A and n field keeps the value it had before the call.
			RcdFound7 = 0;
			// Status 101 is the only value treated as "no row". Any other status counts as a row
			// and triggers the copy below.
			if ( (pr_default.getStatus(41) != 101) )
			{
				// A value of 1 tells the caller that the A and n fields now describe the row just
				// read.
				RcdFound7 = 1;
				// The key field is overwritten with the key of the fetched row. Index 0 of each
				// BC000743 buffer holds the row the cursor is on.
				A1EmpCodigo = BC000743_A1EmpCodigo[0];
				// Each n flag is copied right after its value so the two always describe the same
				// row. Columns with no n companion, such as A2EmpNomComercial, have no null flag
				// to carry.
				n1EmpCodigo = BC000743_n1EmpCodigo[0];
				A2EmpNomComercial = BC000743_A2EmpNomComercial[0];
				A560EmpTelefone = BC000743_A560EmpTelefone[0];
				n560EmpTelefone = BC000743_n560EmpTelefone[0];
				A561EmpTelefone2 = BC000743_A561EmpTelefone2[0];
				n561EmpTelefone2 = BC000743_n561EmpTelefone2[0];
				A157EmpCodDGISucursal = BC000743_A157EmpCodDGISucursal[0];
				n157EmpCodDGISucursal = BC000743_n157EmpCodDGISucursal[0];
				A563EmpNomSucursal = BC000743_A563EmpNomSucursal[0];
				A564EmpCidade = BC000743_A564EmpCidade[0];
				A565EmpDepartamento = BC000743_A565EmpDepartamento[0];
				A566EmpDomFiscal = BC000743_A566EmpDomFiscal[0];
				A158EmpLimiteCAE = BC000743_A158EmpLimiteCAE[0];
				n158EmpLimiteCAE = BC000743_n158EmpLimiteCAE[0];
				A159EmpTxtLimiteCAE = BC000743_A159EmpTxtLimiteCAE[0];
				n159EmpTxtLimiteCAE = BC000743_n159EmpTxtLimiteCAE[0];
				A160EmpEmailResponsavel = BC000743_A160EmpEmailResponsavel[0];
				n160EmpEmailResponsavel = BC000743_n160EmpEmailResponsavel[0];
				A1052EmpWebRepCodLogo = BC000743_A1052EmpWebRepCodLogo[0];
				n1052EmpWebRepCodLogo = BC000743_n1052EmpWebRepCodLogo[0];
				A1053EmpWebRepCodRepImpLogo = BC000743_A1053EmpWebRepCodRepImpLogo[0];
				n1053EmpWebRepCodRepImpLogo = BC000743_n1053EmpWebRepCodRepImpLogo[0];
				A1054EmpWebRepCodWebLogo = BC000743_A1054EmpWebRepCodWebLogo[0];
				n1054EmpWebRepCodWebLogo = BC000743_n1054EmpWebRepCodWebLogo[0];
				// A387EmpFormaEnvio is one of the columns BeforeUpdate077 compares against its
				// O-prefixed copy. Its text is passed through gxdomainformaenvio before it is
				// reported.
				A387EmpFormaEnvio = BC000743_A387EmpFormaEnvio[0];
				A1538EmpFormaEnvioOld = BC000743_A1538EmpFormaEnvioOld[0];
				n1538EmpFormaEnvioOld = BC000743_n1538EmpFormaEnvioOld[0];
				A507EmpChaveAcesso = BC000743_A507EmpChaveAcesso[0];
				A840EmpImpTipo = BC000743_A840EmpImpTipo[0];
				n840EmpImpTipo = BC000743_n840EmpImpTipo[0];
				A843EmpDirPDF = BC000743_A843EmpDirPDF[0];
				n843EmpDirPDF = BC000743_n843EmpDirPDF[0];
				A844EmpGerDirPDF = BC000743_A844EmpGerDirPDF[0];
				n844EmpGerDirPDF = BC000743_n844EmpGerDirPDF[0];
				A864EmpBase64PDF = BC000743_A864EmpBase64PDF[0];
				n864EmpBase64PDF = BC000743_n864EmpBase64PDF[0];
				A865EmpBase64QRCode = BC000743_A865EmpBase64QRCode[0];
				n865EmpBase64QRCode = BC000743_n865EmpBase64QRCode[0];
				A964EmpFrmRetXMLEE = BC000743_A964EmpFrmRetXMLEE[0];
				n964EmpFrmRetXMLEE = BC000743_n964EmpFrmRetXMLEE[0];
				A965EmpDirXML = BC000743_A965EmpDirXML[0];
				n965EmpDirXML = BC000743_n965EmpDirXML[0];
				A1005EmpEndDorraviaWeb = BC000743_A1005EmpEndDorraviaWeb[0];
				n1005EmpEndDorraviaWeb = BC000743_n1005EmpEndDorraviaWeb[0];
				A1049EmpHstInvWeb = BC000743_A1049EmpHstInvWeb[0];
				n1049EmpHstInvWeb = BC000743_n1049EmpHstInvWeb[0];
				A1006EmpWebSincronizar = BC000743_A1006EmpWebSincronizar[0];
				A1007EmpWebCodigo = BC000743_A1007EmpWebCodigo[0];
				n1007EmpWebCodigo = BC000743_n1007EmpWebCodigo[0];
				A1012EmpWebSncTicket = BC000743_A1012EmpWebSncTicket[0];
				A1013EmpWebSncFactura = BC000743_A1013EmpWebSncFactura[0];
				A1014EmpWebSncRemito = BC000743_A1014EmpWebSncRemito[0];
				A1015EmpWebSncResguardo = BC000743_A1015EmpWebSncResguardo[0];
				A1459EmpWebSncBoleta = BC000743_A1459EmpWebSncBoleta[0];
				A1080EmpFchHorCambiado = BC000743_A1080EmpFchHorCambiado[0];
				n1080EmpFchHorCambiado = BC000743_n1080EmpFchHorCambiado[0];
				A1087EmpDtaHraLimpeza = BC000743_A1087EmpDtaHraLimpeza[0];
				n1087EmpDtaHraLimpeza = BC000743_n1087EmpDtaHraLimpeza[0];
				A1129EmpCFEDatosAvanzados = BC000743_A1129EmpCFEDatosAvanzados[0];
				A1199EmpEmiInfAdicional = BC000743_A1199EmpEmiInfAdicional[0];
				n1199EmpEmiInfAdicional = BC000743_n1199EmpEmiInfAdicional[0];
				A1202EmpValidarDadosV15 = BC000743_A1202EmpValidarDadosV15[0];
				A1171EmpImpNvoFormato = BC000743_A1171EmpImpNvoFormato[0];
				A1172EmpImpColCodigo = BC000743_A1172EmpImpColCodigo[0];
				A1173EmpImpIndFaturacao = BC000743_A1173EmpImpIndFaturacao[0];
				A1205EmpImpParceiro = BC000743_A1205EmpImpParceiro[0];
				A1206EmpImpParSoftware = BC000743_A1206EmpImpParSoftware[0];
				n1206EmpImpParSoftware = BC000743_n1206EmpImpParSoftware[0];
				A1207EmpImpSitio = BC000743_A1207EmpImpSitio[0];
				n1207EmpImpSitio = BC000743_n1207EmpImpSitio[0];
				A1208EmpImpEmail = BC000743_A1208EmpImpEmail[0];
				n1208EmpImpEmail = BC000743_n1208EmpImpEmail[0];
				A1250EmpUltCodBarCasa = BC000743_A1250EmpUltCodBarCasa[0];
				n1250EmpUltCodBarCasa = BC000743_n1250EmpUltCodBarCasa[0];
				A1251EmpUltCodBarCodEmpresa = BC000743_A1251EmpUltCodBarCodEmpresa[0];
				n1251EmpUltCodBarCodEmpresa = BC000743_n1251EmpUltCodBarCodEmpresa[0];
				A1252EmpUltCodBarCuenta = BC000743_A1252EmpUltCodBarCuenta[0];
				n1252EmpUltCodBarCuenta = BC000743_n1252EmpUltCodBarCuenta[0];
				A1253EmpUltCodBarMora = BC000743_A1253EmpUltCodBarMora[0];
				n1253EmpUltCodBarMora = BC000743_n1253EmpUltCodBarMora[0];
				A1269EmpSucEmlImpressao = BC000743_A1269EmpSucEmlImpressao[0];
				n1269EmpSucEmlImpressao = BC000743_n1269EmpSucEmlImpressao[0];
				A1272EmpHstRetLinks = BC000743_A1272EmpHstRetLinks[0];
				n1272EmpHstRetLinks = BC000743_n1272EmpHstRetLinks[0];
				A1285EmpSucStatus = BC000743_A1285EmpSucStatus[0];
				A1407EmpIntXMLAdenda = BC000743_A1407EmpIntXMLAdenda[0];
				A1437EmpImpDadosEmissor = BC000743_A1437EmpImpDadosEmissor[0];
				A1694EmpImpDadosEmissorA5 = BC000743_A1694EmpImpDadosEmissorA5[0];
				A1449EmpImpCotacao = BC000743_A1449EmpImpCotacao[0];
				n1449EmpImpCotacao = BC000743_n1449EmpImpCotacao[0];
				A1450EmpImpMontoTotal = BC000743_A1450EmpImpMontoTotal[0];
				n1450EmpImpMontoTotal = BC000743_n1450EmpImpMontoTotal[0];
				A1492EmpImpDtaVenCAE = BC000743_A1492EmpImpDtaVenCAE[0];
				n1492EmpImpDtaVenCAE = BC000743_n1492EmpImpDtaVenCAE[0];
				A1520EmpSucVerDados = BC000743_A1520EmpSucVerDados[0];
				n1520EmpSucVerDados = BC000743_n1520EmpSucVerDados[0];
				A1521EmpSucVerDadLimpeza = BC000743_A1521EmpSucVerDadLimpeza[0];
				n1521EmpSucVerDadLimpeza = BC000743_n1521EmpSucVerDadLimpeza[0];
				A1548EmpImpDesRecItens = BC000743_A1548EmpImpDesRecItens[0];
				A1550EmpImpFonte = BC000743_A1550EmpImpFonte[0];
				n1550EmpImpFonte = BC000743_n1550EmpImpFonte[0];
				A1557EmpImpPercIVARollo = BC000743_A1557EmpImpPercIVARollo[0];
				n1557EmpImpPercIVARollo = BC000743_n1557EmpImpPercIVARollo[0];
				A1617EmpImpMedPagamento = BC000743_A1617EmpImpMedPagamento[0];
				n1617EmpImpMedPagamento = BC000743_n1617EmpImpMedPagamento[0];
				A1618EmpImpSubTotTopoHoja = BC000743_A1618EmpImpSubTotTopoHoja[0];
				n1618EmpImpSubTotTopoHoja = BC000743_n1618EmpImpSubTotTopoHoja[0];
				A1619EmpImpDescRecAcimaNetoHoja = BC000743_A1619EmpImpDescRecAcimaNetoHoja[0];
				n1619EmpImpDescRecAcimaNetoHoja = BC000743_n1619EmpImpDescRecAcimaNetoHoja[0];
				A1620EmpImpSubTotTopoRollo110 = BC000743_A1620EmpImpSubTotTopoRollo110[0];
				n1620EmpImpSubTotTopoRollo110 = BC000743_n1620EmpImpSubTotTopoRollo110[0];
				A1621EmpImpDescRecAcimaNetoRollo110 = BC000743_A1621EmpImpDescRecAcimaNetoRollo110[0];
				n1621EmpImpDescRecAcimaNetoRollo110 = BC000743_n1621EmpImpDescRecAcimaNetoRollo110[0];
				A1626EmpImpDestacarAdenda = BC000743_A1626EmpImpDestacarAdenda[0];
				n1626EmpImpDestacarAdenda = BC000743_n1626EmpImpDestacarAdenda[0];
				A1631EmpImpAdendaAbajoTot = BC000743_A1631EmpImpAdendaAbajoTot[0];
				A1638EmpImpMontoTotalA5 = BC000743_A1638EmpImpMontoTotalA5[0];
				A1639EmpImpSubTotTopoA5 = BC000743_A1639EmpImpSubTotTopoA5[0];
				A1640EmpImpDescRecAcimaNetoA5 = BC000743_A1640EmpImpDescRecAcimaNetoA5[0];
				A1652EmpCerFchVencimiento = BC000743_A1652EmpCerFchVencimiento[0];
				n1652EmpCerFchVencimiento = BC000743_n1652EmpCerFchVencimiento[0];
				A1653EmpPersonalizacionAdenda = BC000743_A1653EmpPersonalizacionAdenda[0];
				n1653EmpPersonalizacionAdenda = BC000743_n1653EmpPersonalizacionAdenda[0];
				A1654EmpPersonalizacionIDCompra = BC000743_A1654EmpPersonalizacionIDCompra[0];
				n1654EmpPersonalizacionIDCompra = BC000743_n1654EmpPersonalizacionIDCompra[0];
				A1840EmpPersoTpoOperacion = BC000743_A1840EmpPersoTpoOperacion[0];
				n1840EmpPersoTpoOperacion = BC000743_n1840EmpPersoTpoOperacion[0];
				A1841EmpPersoMntBruto = BC000743_A1841EmpPersoMntBruto[0];
				n1841EmpPersoMntBruto = BC000743_n1841EmpPersoMntBruto[0];
				A1902EmpMigradaNube = BC000743_A1902EmpMigradaNube[0];
				n1902EmpMigradaNube = BC000743_n1902EmpMigradaNube[0];
				A2105EmpPersonalizacionMoneda = BC000743_A2105EmpPersonalizacionMoneda[0];
				n2105EmpPersonalizacionMoneda = BC000743_n2105EmpPersonalizacionMoneda[0];
				A2132EmpCasaPrincipal = BC000743_A2132EmpCasaPrincipal[0];
				A2187EmpImpValorPesoVuelto = BC000743_A2187EmpImpValorPesoVuelto[0];
				// A156EmpRuc has no n flag here. BeforeUpdate077 compares it as a string with
				// O156EmpRuc.
				A156EmpRuc = BC000743_A156EmpRuc[0];
				A271EmpLogo = BC000743_A271EmpLogo[0];
				n271EmpLogo = BC000743_n271EmpLogo[0];
				A272EmpLogoTipo = BC000743_A272EmpLogoTipo[0];
				n272EmpLogoTipo = BC000743_n272EmpLogoTipo[0];
				A1010EmpWebLogo = BC000743_A1010EmpWebLogo[0];
				n1010EmpWebLogo = BC000743_n1010EmpWebLogo[0];
				A1011EmpWebLogoTipo = BC000743_A1011EmpWebLogoTipo[0];
				n1011EmpWebLogoTipo = BC000743_n1011EmpWebLogoTipo[0];
				A1050EmpRepImpLogo = BC000743_A1050EmpRepImpLogo[0];
				n1050EmpRepImpLogo = BC000743_n1050EmpRepImpLogo[0];
				A1051EmpRepImpLogoTipo = BC000743_A1051EmpRepImpLogoTipo[0];
				n1051EmpRepImpLogoTipo = BC000743_n1051EmpRepImpLogoTipo[0];
				A839EmpImpPadrao = BC000743_A839EmpImpPadrao[0];
				// This list of assignments matches the one in ScanKeyLoad077 one for one. A column
				// added to or removed from the cursor has to change in both places, or the first
				// row and later rows will fill different fields.
				n839EmpImpPadrao = BC000743_n839EmpImpPadrao[0];
			}
		}

		/// <summary>
		/// Moves cursor 41 to its next row and reloads the fields from it. This only makes sense
		/// after ScanKeyStart077 has opened the cursor and before ScanKeyEnd077 has closed it.
		/// </summary>
		protected void ScanKeyNext077( )
		{
			// Advances the same cursor number that ScanKeyStart077 executed, so the BC000743
			// buffers now hold the next row.
			pr_default.readNext(41);
			// Cleared before loading so that once the rows run out, RcdFound7 ends at 0 and the
			// caller can stop the scan.
			RcdFound7 = 0;
			// The status check and the column copy are left to ScanKeyLoad077, which reads the
			// status that readNext just set.
			ScanKeyLoad077( ) ;
		}

		/// <summary>
		/// Copies the cursor's current row into the A and n fields with Gx_mode set to "DSP" for
		/// the duration, then puts the caller's mode back. It does not reset RcdFound7;
		/// ScanKeyNext077 does that before calling it.
		/// </summary>
		protected void ScanKeyLoad077( )
		{
			// The caller's mode is saved in sMode7 so it can be restored at the end. Because
			// sMode7 is a field, a nested call to this method between these lines would overwrite
			// the saved value.
			sMode7 = Gx_mode;
			// The mode stays "DSP" while the fields are filled. The original mode is restored
			// after the copy whether or not a row was found.
			Gx_mode = "DSP";
			// As in ScanKeyStart077, only status 101 means there is no row. In that case the
			// fields keep their previous values.
			if ( (pr_default.getStatus(41) != 101) )
			{
				// Set only on a real row. With no row, the 0 written by ScanKeyNext077 remains.
				RcdFound7 = 1;
				// The fetched key replaces A1EmpCodigo. Later steps that use the key, such as the
				// pnuc052 calls in BeforeUpdate077, see this row's key.
				A1EmpCodigo = BC000743_A1EmpCodigo[0];
				n1EmpCodigo = BC000743_n1EmpCodigo[0];
				A2EmpNomComercial = BC000743_A2EmpNomComercial[0];
				A560EmpTelefone = BC000743_A560EmpTelefone[0];
				n560EmpTelefone = BC000743_n560EmpTelefone[0];
				A561EmpTelefone2 = BC000743_A561EmpTelefone2[0];
				n561EmpTelefone2 = BC000743_n561EmpTelefone2[0];
				A157EmpCodDGISucursal = BC000743_A157EmpCodDGISucursal[0];
				n157EmpCodDGISucursal = BC000743_n157EmpCodDGISucursal[0];
				A563EmpNomSucursal = BC000743_A563EmpNomSucursal[0];
				A564EmpCidade = BC000743_A564EmpCidade[0];
				A565EmpDepartamento = BC000743_A565EmpDepartamento[0];
				A566EmpDomFiscal = BC000743_A566EmpDomFiscal[0];
				A158EmpLimiteCAE = BC000743_A158EmpLimiteCAE[0];
				n158EmpLimiteCAE = BC000743_n158EmpLimiteCAE[0];
				A159EmpTxtLimiteCAE = BC000743_A159EmpTxtLimiteCAE[0];
				n159EmpTxtLimiteCAE = BC000743_n159EmpTxtLimiteCAE[0];
				A160EmpEmailResponsavel = BC000743_A160EmpEmailResponsavel[0];
				n160EmpEmailResponsavel = BC000743_n160EmpEmailResponsavel[0];
				A1052EmpWebRepCodLogo = BC000743_A1052EmpWebRepCodLogo[0];
				n1052EmpWebRepCodLogo = BC000743_n1052EmpWebRepCodLogo[0];
				A1053EmpWebRepCodRepImpLogo = BC000743_A1053EmpWebRepCodRepImpLogo[0];
				n1053EmpWebRepCodRepImpLogo = BC000743_n1053EmpWebRepCodRepImpLogo[0];
				A1054EmpWebRepCodWebLogo = BC000743_A1054EmpWebRepCodWebLogo[0];
				n1054EmpWebRepCodWebLogo = BC000743_n1054EmpWebRepCodWebLogo[0];
				A387EmpFormaEnvio = BC000743_A387EmpFormaEnvio[0];
				A1538EmpFormaEnvioOld = BC000743_A1538EmpFormaEnvioOld[0];
				n1538EmpFormaEnvioOld = BC000743_n1538EmpFormaEnvioOld[0];
				A507EmpChaveAcesso = BC000743_A507EmpChaveAcesso[0];
				A840EmpImpTipo = BC000743_A840EmpImpTipo[0];
				n840EmpImpTipo = BC000743_n840EmpImpTipo[0];
				A843EmpDirPDF = BC000743_A843EmpDirPDF[0];
				n843EmpDirPDF = BC000743_n843EmpDirPDF[0];
				A844EmpGerDirPDF = BC000743_A844EmpGerDirPDF[0];
				n844EmpGerDirPDF = BC000743_n844EmpGerDirPDF[0];
				A864EmpBase64PDF = BC000743_A864EmpBase64PDF[0];
				n864EmpBase64PDF = BC000743_n864EmpBase64PDF[0];
				A865EmpBase64QRCode = BC000743_A865EmpBase64QRCode[0];
				n865EmpBase64QRCode = BC000743_n865EmpBase64QRCode[0];
				A964EmpFrmRetXMLEE = BC000743_A964EmpFrmRetXMLEE[0];
				n964EmpFrmRetXMLEE = BC000743_n964EmpFrmRetXMLEE[0];
				A965EmpDirXML = BC000743_A965EmpDirXML[0];
				n965EmpDirXML = BC000743_n965EmpDirXML[0];
				A1005EmpEndDorraviaWeb = BC000743_A1005EmpEndDorraviaWeb[0];
				n1005EmpEndDorraviaWeb = BC000743_n1005EmpEndDorraviaWeb[0];
				A1049EmpHstInvWeb = BC000743_A1049EmpHstInvWeb[0];
				n1049EmpHstInvWeb = BC000743_n1049EmpHstInvWeb[0];
				A1006EmpWebSincronizar = BC000743_A1006EmpWebSincronizar[0];
				A1007EmpWebCodigo = BC000743_A1007EmpWebCodigo[0];
				n1007EmpWebCodigo = BC000743_n1007EmpWebCodigo[0];
				A1012EmpWebSncTicket = BC000743_A1012EmpWebSncTicket[0];
				A1013EmpWebSncFactura = BC000743_A1013EmpWebSncFactura[0];
				A1014EmpWebSncRemito = BC000743_A1014EmpWebSncRemito[0];
				A1015EmpWebSncResguardo = BC000743_A1015EmpWebSncResguardo[0];
				A1459EmpWebSncBoleta = BC000743_A1459EmpWebSncBoleta[0];
				A1080EmpFchHorCambiado = BC000743_A1080EmpFchHorCambiado[0];
				n1080EmpFchHorCambiado = BC000743_n1080EmpFchHorCambiado[0];
				A1087EmpDtaHraLimpeza = BC000743_A1087EmpDtaHraLimpeza[0];
				n1087EmpDtaHraLimpeza = BC000743_n1087EmpDtaHraLimpeza[0];
				A1129EmpCFEDatosAvanzados = BC000743_A1129EmpCFEDatosAvanzados[0];
				A1199EmpEmiInfAdicional = BC000743_A1199EmpEmiInfAdicional[0];
				n1199EmpEmiInfAdicional = BC000743_n1199EmpEmiInfAdicional[0];
				A1202EmpValidarDadosV15 = BC000743_A1202EmpValidarDadosV15[0];
				A1171EmpImpNvoFormato = BC000743_A1171EmpImpNvoFormato[0];
				A1172EmpImpColCodigo = BC000743_A1172EmpImpColCodigo[0];
				A1173EmpImpIndFaturacao = BC000743_A1173EmpImpIndFaturacao[0];
				A1205EmpImpParceiro = BC000743_A1205EmpImpParceiro[0];
				A1206EmpImpParSoftware = BC000743_A1206EmpImpParSoftware[0];
				n1206EmpImpParSoftware = BC000743_n1206EmpImpParSoftware[0];
				A1207EmpImpSitio = BC000743_A1207EmpImpSitio[0];
				n1207EmpImpSitio = BC000743_n1207EmpImpSitio[0];
				A1208EmpImpEmail = BC000743_A1208EmpImpEmail[0];
				n1208EmpImpEmail = BC000743_n1208EmpImpEmail[0];
				A1250EmpUltCodBarCasa = BC000743_A1250EmpUltCodBarCasa[0];
				n1250EmpUltCodBarCasa = BC000743_n1250EmpUltCodBarCasa[0];
				A1251EmpUltCodBarCodEmpresa = BC000743_A1251EmpUltCodBarCodEmpresa[0];
				n1251EmpUltCodBarCodEmpresa = BC000743_n1251EmpUltCodBarCodEmpresa[0];
				A1252EmpUltCodBarCuenta = BC000743_A1252EmpUltCodBarCuenta[0];
				n1252EmpUltCodBarCuenta = BC000743_n1252EmpUltCodBarCuenta[0];
				A1253EmpUltCodBarMora = BC000743_A1253EmpUltCodBarMora[0];
				n1253EmpUltCodBarMora = BC000743_n1253EmpUltCodBarMora[0];
				A1269EmpSucEmlImpressao = BC000743_A1269EmpSucEmlImpressao[0];
				n1269EmpSucEmlImpressao = BC000743_n1269EmpSucEmlImpressao[0];
				A1272EmpHstRetLinks = BC000743_A1272EmpHstRetLinks[0];
				n1272EmpHstRetLinks = BC000743_n1272EmpHstRetLinks[0];
				A1285EmpSucStatus = BC000743_A1285EmpSucStatus[0];
				A1407EmpIntXMLAdenda = BC000743_A1407EmpIntXMLAdenda[0];
				A1437EmpImpDadosEmissor = BC000743_A1437EmpImpDadosEmissor[0];
				A1694EmpImpDadosEmissorA5 = BC000743_A1694EmpImpDadosEmissorA5[0];
				A1449EmpImpCotacao = BC000743_A1449EmpImpCotacao[0];
				n1449EmpImpCotacao = BC000743_n1449EmpImpCotacao[0];
				A1450EmpImpMontoTotal = BC000743_A1450EmpImpMontoTotal[0];
				n1450EmpImpMontoTotal = BC000743_n1450EmpImpMontoTotal[0];
				A1492EmpImpDtaVenCAE = BC000743_A1492EmpImpDtaVenCAE[0];
				n1492EmpImpDtaVenCAE = BC000743_n1492EmpImpDtaVenCAE[0];
				A1520EmpSucVerDados = BC000743_A1520EmpSucVerDados[0];
				n1520EmpSucVerDados = BC000743_n1520EmpSucVerDados[0];
				A1521EmpSucVerDadLimpeza = BC000743_A1521EmpSucVerDadLimpeza[0];
				n1521EmpSucVerDadLimpeza = BC000743_n1521EmpSucVerDadLimpeza[0];
				A1548EmpImpDesRecItens = BC000743_A1548EmpImpDesRecItens[0];
				A1550EmpImpFonte = BC000743_A1550EmpImpFonte[0];
				n1550EmpImpFonte = BC000743_n1550EmpImpFonte[0];
				A1557EmpImpPercIVARollo = BC000743_A1557EmpImpPercIVARollo[0];
				n1557EmpImpPercIVARollo = BC000743_n1557EmpImpPercIVARollo[0];
				A1617EmpImpMedPagamento = BC000743_A1617EmpImpMedPagamento[0];
				n1617EmpImpMedPagamento = BC000743_n1617EmpImpMedPagamento[0];
				A1618EmpImpSubTotTopoHoja = BC000743_A1618EmpImpSubTotTopoHoja[0];
				n1618EmpImpSubTotTopoHoja = BC000743_n1618EmpImpSubTotTopoHoja[0];
				A1619EmpImpDescRecAcimaNetoHoja = BC000743_A1619EmpImpDescRecAcimaNetoHoja[0];
				n1619EmpImpDescRecAcimaNetoHoja = BC000743_n1619EmpImpDescRecAcimaNetoHoja[0];
				A1620EmpImpSubTotTopoRollo110 = BC000743_A1620EmpImpSubTotTopoRollo110[0];
				n1620EmpImpSubTotTopoRollo110 = BC000743_n1620EmpImpSubTotTopoRollo110[0];
				A1621EmpImpDescRecAcimaNetoRollo110 = BC000743_A1621EmpImpDescRecAcimaNetoRollo110[0];
				n1621EmpImpDescRecAcimaNetoRollo110 = BC000743_n1621EmpImpDescRecAcimaNetoRollo110[0];
				A1626EmpImpDestacarAdenda = BC000743_A1626EmpImpDestacarAdenda[0];
				n1626EmpImpDestacarAdenda = BC000743_n1626EmpImpDestacarAdenda[0];
				A1631EmpImpAdendaAbajoTot = BC000743_A1631EmpImpAdendaAbajoTot[0];
				A1638EmpImpMontoTotalA5 = BC000743_A1638EmpImpMontoTotalA5[0];
				A1639EmpImpSubTotTopoA5 = BC000743_A1639EmpImpSubTotTopoA5[0];
				A1640EmpImpDescRecAcimaNetoA5 = BC000743_A1640EmpImpDescRecAcimaNetoA5[0];
				A1652EmpCerFchVencimiento = BC000743_A1652EmpCerFchVencimiento[0];
				n1652EmpCerFchVencimiento = BC000743_n1652EmpCerFchVencimiento[0];
				A1653EmpPersonalizacionAdenda = BC000743_A1653EmpPersonalizacionAdenda[0];
				n1653EmpPersonalizacionAdenda = BC000743_n1653EmpPersonalizacionAdenda[0];
				A1654EmpPersonalizacionIDCompra = BC000743_A1654EmpPersonalizacionIDCompra[0];
				n1654EmpPersonalizacionIDCompra = BC000743_n1654EmpPersonalizacionIDCompra[0];
				A1840EmpPersoTpoOperacion = BC000743_A1840EmpPersoTpoOperacion[0];
				n1840EmpPersoTpoOperacion = BC000743_n1840EmpPersoTpoOperacion[0];
				A1841EmpPersoMntBruto = BC000743_A1841EmpPersoMntBruto[0];
				n1841EmpPersoMntBruto = BC000743_n1841EmpPersoMntBruto[0];
				A1902EmpMigradaNube = BC000743_A1902EmpMigradaNube[0];
				n1902EmpMigradaNube = BC000743_n1902EmpMigradaNube[0];
				A2105EmpPersonalizacionMoneda = BC000743_A2105EmpPersonalizacionMoneda[0];
				n2105EmpPersonalizacionMoneda = BC000743_n2105EmpPersonalizacionMoneda[0];
				A2132EmpCasaPrincipal = BC000743_A2132EmpCasaPrincipal[0];
				A2187EmpImpValorPesoVuelto = BC000743_A2187EmpImpValorPesoVuelto[0];
				A156EmpRuc = BC000743_A156EmpRuc[0];
				A271EmpLogo = BC000743_A271EmpLogo[0];
				n271EmpLogo = BC000743_n271EmpLogo[0];
				A272EmpLogoTipo = BC000743_A272EmpLogoTipo[0];
				n272EmpLogoTipo = BC000743_n272EmpLogoTipo[0];
				A1010EmpWebLogo = BC000743_A1010EmpWebLogo[0];
				n1010EmpWebLogo = BC000743_n1010EmpWebLogo[0];
				A1011EmpWebLogoTipo = BC000743_A1011EmpWebLogoTipo[0];
				n1011EmpWebLogoTipo = BC000743_n1011EmpWebLogoTipo[0];
				A1050EmpRepImpLogo = BC000743_A1050EmpRepImpLogo[0];
				n1050EmpRepImpLogo = BC000743_n1050EmpRepImpLogo[0];
				A1051EmpRepImpLogoTipo = BC000743_A1051EmpRepImpLogoTipo[0];
				n1051EmpRepImpLogoTipo = BC000743_n1051EmpRepImpLogoTipo[0];
				A839EmpImpPadrao = BC000743_A839EmpImpPadrao[0];
				// Ends the same column list that ScanKeyStart077 copies, in the same order.
				n839EmpImpPadrao = BC000743_n839EmpImpPadrao[0];
			}
			// Without this line the object would stay in "DSP" mode after the scan, whatever mode
			// the caller had set.
			Gx_mode = sMode7;
		}

		/// <summary>
		/// Releases cursor 41 opened by ScanKeyStart077. After this call, ScanKeyNext077 has no
		/// open cursor to read from until ScanKeyStart077 runs again.
		/// </summary>
		protected void ScanKeyEnd077( )
		{
			pr_default.close(41);
		}

		/// <summary>
		/// Holds no statements, so calling it changes no state.
		/// </summary>
		protected void AfterConfirm077( )
		{
			/* After Confirm Rules */
		}

		/// <summary>
		/// Holds no statements. An insert passes through without any extra checks or side effects
		/// from here.
		/// </summary>
		protected void BeforeInsert077( )
		{
			/* Before Insert Rules */
		}

		/// <summary>
		/// Compares five fields against their O-prefixed copies and calls pnuc052 once for each one
		/// that differs, in a fixed order. Since each check is independent, one update can produce
		/// between zero and five calls. Nothing here stops the update; the method only passes along
		/// messages describing the changes.
		/// </summary>
		protected void BeforeUpdate077( )
		{
			/* Before Update Rules */
			if ( StringUtil.StrCmp(O2EmpNomComercial, A2EmpNomComercial) != 0 )
			{
				// The arguments are 0, a message holding the old and new names, AV13Pgmname and
				// the current A1EmpCodigo. StrCmp returning 0 means the texts are equal, so an
				// unchanged name makes no call.
				new pnuc052(context ).execute(  0, "Nombre de la empresa cambiado de " + O2EmpNomComercial + " para " + A2EmpNomComercial, AV13Pgmname, A1EmpCodigo) ;
			}
			// Example: if O156EmpRuc and A156EmpRuc hold the same text, StrCmp gives 0 and this
			// block is skipped. Any difference, including one only in spacing, triggers the call.
			if ( StringUtil.StrCmp(O156EmpRuc, A156EmpRuc) != 0 )
			{
				new pnuc052(context ).execute(  0, "RUT cambiado de " + O156EmpRuc + " para " + A156EmpRuc, AV13Pgmname, A1EmpCodigo) ;
			}
			// This field is compared as a number rather than with StrCmp.
			if ( O157EmpCodDGISucursal != A157EmpCodDGISucursal )
			{
				// The numbers are turned into text with StringUtil.Str and zero decimals. The old
				// value is formatted with length 10 and the new one with length 4.
				new pnuc052(context ).execute(  0, "Sucursal de la DGI cambiado de " + StringUtil.Str( (decimal)(O157EmpCodDGISucursal), 10, 0) + " para " + StringUtil.Str( (decimal)(A157EmpCodDGISucursal), 4, 0), AV13Pgmname, A1EmpCodigo) ;
			}
			// The call passes the same arguments as the other checks: 0, the message, AV13Pgmname
			// and the key.
			if ( StringUtil.StrCmp(O160EmpEmailResponsavel, A160EmpEmailResponsavel) != 0 )
			{
				new pnuc052(context ).execute(  0, "E-mail del responsable cambiado de " + O160EmpEmailResponsavel + " para " + A160EmpEmailResponsavel, AV13Pgmname, A1EmpCodigo) ;
			}
			// The raw codes are compared. The text in the message comes from gxdomainformaenvio
			// rather than from the stored values.
			if ( StringUtil.StrCmp(O387EmpFormaEnvio, A387EmpFormaEnvio) != 0 )
			{
				// Both the old and the new code go through gxdomainformaenvio.getDescription with
				// the current context, so the message shows descriptions instead of codes.
				new pnuc052(context ).execute(  0, "Modo de Envío de los CFE cambiados de " + gxdomainformaenvio.getDescription(context,O387EmpFormaEnvio) + " para " + gxdomainformaenvio.getDescription(context,A387EmpFormaEnvio), AV13Pgmname, A1EmpCodigo) ;
			}
		}

		/// <summary>
		/// Holds no statements. A delete goes ahead without any rule running here.
		/// </summary>
		protected void BeforeDelete077( )
		{
			/* Before Delete Rules */
		}

		/// <summary>
		/// Holds no statements, so it adds nothing at this point in the save.
		/// </summary>
		protected void BeforeComplete077( )
		{
			/* Before Complete Rules */
		}

		/// <summary>
		/// Holds no statements. No field is checked here before validation.
		/// </summary>
		protected void BeforeValidate077( )
		{
			/* Before Validate Rules */
		}

		/// <summary>
		/// Holds no statements. No attribute's state is changed when it is called.
		/// </summary>
		protected void DisableAttributes077( )
		{
		}

	}
}
