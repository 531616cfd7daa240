/*
 * Keeps a before-image of one record and fills defaults for new records. ZM077 copies each current
 * A-prefixed attribute into its Z-prefixed twin, with the GX_JID code choosing which set of fields
 * is copied. standaloneNotModal sets the program name and sets Gx_BScreen to 0. standaloneModal
 * then fills blank or zero attributes with fixed defaults, but only in insert mode and only while
 * Gx_BScreen is 0. The A, Z and n fields are instance state shared by all three methods, so a
 * value set in one is what the next one reads.
 */
using GxClasses.Core;
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Data.Common;
using GeneXus.Application;
using GxClasses.Data;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Utils;
using System.Xml.Serialization;
using GeneXus.Http;
namespace GeneXus.Programs {
	public partial class tnuc007_bc : GXHttpHandler, IGxSilentTrn
	{
		/// <summary>
		/// Copies current values (A fields) into their saved twins (Z fields) so later code can
		/// compare them. The copy depends only on GX_JID: 129 or 0 runs the first block, -129 runs
		/// the second block, and any other value copies nothing. The two blocks are not mutually
		/// exclusive by code shape, but no single value matches both tests. No field is converted,
		/// checked or null-tested. Each line is a plain assignment, so the order of the lines
		/// inside a block does not change the result.
		/// </summary>
		protected void ZM077( short GX_JID )
		{
			// A GX_JID of 0 takes the same path as 129. Neither this block nor any other copies
			// Z1EmpCodigo or Z1653EmpPersonalizacionAdenda for these codes, so those two saved
			// values keep whatever they held before the call.
			if ( ( GX_JID == 129 ) || ( GX_JID == 0 ) )
			{
				// When adding a new attribute to the record, it must be copied in both blocks if
				// the before-image is meant to include it. A field added to only one block will
				// hold a stale Z value under the other codes.
				Z2EmpNomComercial = A2EmpNomComercial;
				Z560EmpTelefone = A560EmpTelefone;
				Z561EmpTelefone2 = A561EmpTelefone2;
				Z157EmpCodDGISucursal = A157EmpCodDGISucursal;
				Z563EmpNomSucursal = A563EmpNomSucursal;
				Z564EmpCidade = A564EmpCidade;
				Z565EmpDepartamento = A565EmpDepartamento;
				Z566EmpDomFiscal = A566EmpDomFiscal;
				Z158EmpLimiteCAE = A158EmpLimiteCAE;
				Z159EmpTxtLimiteCAE = A159EmpTxtLimiteCAE;
				Z160EmpEmailResponsavel = A160EmpEmailResponsavel;
				Z1052EmpWebRepCodLogo = A1052EmpWebRepCodLogo;
				Z1053EmpWebRepCodRepImpLogo = A1053EmpWebRepCodRepImpLogo;
				Z1054EmpWebRepCodWebLogo = A1054EmpWebRepCodWebLogo;
				Z387EmpFormaEnvio = A387EmpFormaEnvio;
				Z1538EmpFormaEnvioOld = A1538EmpFormaEnvioOld;
				Z507EmpChaveAcesso = A507EmpChaveAcesso;
				Z840EmpImpTipo = A840EmpImpTipo;
				Z843EmpDirPDF = A843EmpDirPDF;
				Z844EmpGerDirPDF = A844EmpGerDirPDF;
				Z864EmpBase64PDF = A864EmpBase64PDF;
				Z865EmpBase64QRCode = A865EmpBase64QRCode;
				Z964EmpFrmRetXMLEE = A964EmpFrmRetXMLEE;
				Z965EmpDirXML = A965EmpDirXML;
				Z1005EmpEndDorraviaWeb = A1005EmpEndDorraviaWeb;
				Z1049EmpHstInvWeb = A1049EmpHstInvWeb;
				Z1006EmpWebSincronizar = A1006EmpWebSincronizar;
				Z1007EmpWebCodigo = A1007EmpWebCodigo;
				Z1012EmpWebSncTicket = A1012EmpWebSncTicket;
				Z1013EmpWebSncFactura = A1013EmpWebSncFactura;
				Z1014EmpWebSncRemito = A1014EmpWebSncRemito;
				Z1015EmpWebSncResguardo = A1015EmpWebSncResguardo;
				Z1459EmpWebSncBoleta = A1459EmpWebSncBoleta;
				Z1080EmpFchHorCambiado = A1080EmpFchHorCambiado;
				Z1087EmpDtaHraLimpeza = A1087EmpDtaHraLimpeza;
				Z1129EmpCFEDatosAvanzados = A1129EmpCFEDatosAvanzados;
				Z1199EmpEmiInfAdicional = A1199EmpEmiInfAdicional;
				Z1202EmpValidarDadosV15 = A1202EmpValidarDadosV15;
				Z1171EmpImpNvoFormato = A1171EmpImpNvoFormato;
				Z1172EmpImpColCodigo = A1172EmpImpColCodigo;
				Z2434EmpImpColCodigoA5 = A2434EmpImpColCodigoA5;
				Z1173EmpImpIndFaturacao = A1173EmpImpIndFaturacao;
				Z2542EmpImpQuaIndFaturacao = A2542EmpImpQuaIndFaturacao;
				Z1205EmpImpParceiro = A1205EmpImpParceiro;
				Z1206EmpImpParSoftware = A1206EmpImpParSoftware;
				Z1207EmpImpSitio = A1207EmpImpSitio;
				Z1208EmpImpEmail = A1208EmpImpEmail;
				Z1250EmpUltCodBarCasa = A1250EmpUltCodBarCasa;
				Z1251EmpUltCodBarCodEmpresa = A1251EmpUltCodBarCodEmpresa;
				Z1252EmpUltCodBarCuenta = A1252EmpUltCodBarCuenta;
				Z1253EmpUltCodBarMora = A1253EmpUltCodBarMora;
				Z1269EmpSucEmlImpressao = A1269EmpSucEmlImpressao;
				Z1272EmpHstRetLinks = A1272EmpHstRetLinks;
				Z1285EmpSucStatus = A1285EmpSucStatus;
				Z1407EmpIntXMLAdenda = A1407EmpIntXMLAdenda;
				Z1437EmpImpDadosEmissor = A1437EmpImpDadosEmissor;
				Z1694EmpImpDadosEmissorA5 = A1694EmpImpDadosEmissorA5;
				Z1449EmpImpCotacao = A1449EmpImpCotacao;
				Z1450EmpImpMontoTotal = A1450EmpImpMontoTotal;
				Z1492EmpImpDtaVenCAE = A1492EmpImpDtaVenCAE;
				Z1520EmpSucVerDados = A1520EmpSucVerDados;
				Z1521EmpSucVerDadLimpeza = A1521EmpSucVerDadLimpeza;
				Z1548EmpImpDesRecItens = A1548EmpImpDesRecItens;
				Z1550EmpImpFonte = A1550EmpImpFonte;
				Z1557EmpImpPercIVARollo = A1557EmpImpPercIVARollo;
				Z1617EmpImpMedPagamento = A1617EmpImpMedPagamento;
				Z1618EmpImpSubTotTopoHoja = A1618EmpImpSubTotTopoHoja;
				Z1619EmpImpDescRecAcimaNetoHoja = A1619EmpImpDescRecAcimaNetoHoja;
				Z1620EmpImpSubTotTopoRollo110 = A1620EmpImpSubTotTopoRollo110;
				Z1621EmpImpDescRecAcimaNetoRollo110 = A1621EmpImpDescRecAcimaNetoRollo110;
				Z1626EmpImpDestacarAdenda = A1626EmpImpDestacarAdenda;
				Z1631EmpImpAdendaAbajoTot = A1631EmpImpAdendaAbajoTot;
				Z1638EmpImpMontoTotalA5 = A1638EmpImpMontoTotalA5;
				Z1639EmpImpSubTotTopoA5 = A1639EmpImpSubTotTopoA5;
				Z1640EmpImpDescRecAcimaNetoA5 = A1640EmpImpDescRecAcimaNetoA5;
				Z1652EmpCerFchVencimiento = A1652EmpCerFchVencimiento;
				Z1654EmpPersonalizacionIDCompra = A1654EmpPersonalizacionIDCompra;
				Z1840EmpPersoTpoOperacion = A1840EmpPersoTpoOperacion;
				Z1841EmpPersoMntBruto = A1841EmpPersoMntBruto;
				Z1902EmpMigradaNube = A1902EmpMigradaNube;
				Z2105EmpPersonalizacionMoneda = A2105EmpPersonalizacionMoneda;
				Z2330EmpPersonalizacionFmaPagamento = A2330EmpPersonalizacionFmaPagamento;
				Z2132EmpCasaPrincipal = A2132EmpCasaPrincipal;
				Z2187EmpImpValorPesoVuelto = A2187EmpImpValorPesoVuelto;
				Z2225EmpImpPercIVAA4 = A2225EmpImpPercIVAA4;
				Z2282EmpImpQtdPreServico = A2282EmpImpQtdPreServico;
				Z2370EmpImpPreUnitServico = A2370EmpImpPreUnitServico;
				Z2371EmpImpIndFaturacaoNoFacturable = A2371EmpImpIndFaturacaoNoFacturable;
				Z2372EmpImpRcpEndDstEntrega = A2372EmpImpRcpEndDstEntrega;
				Z2286EmpImpCFEInfAdicional = A2286EmpImpCFEInfAdicional;
				Z2287EmpImpEmiInfAdicional = A2287EmpImpEmiInfAdicional;
				Z2288EmpImpRcpInfAdiRecep = A2288EmpImpRcpInfAdiRecep;
				Z2290EmpImpCFEIteDescricao = A2290EmpImpCFEIteDescricao;
				Z2289EmpImpIteRetPercInfoAdicional = A2289EmpImpIteRetPercInfoAdicional;
				Z2291EmpImpRolloCodigo = A2291EmpImpRolloCodigo;
				Z2292EmpImpFormatoDecimales = A2292EmpImpFormatoDecimales;
				Z2293EmpImpSinalDescRec = A2293EmpImpSinalDescRec;
				Z2314EmpImpValCFEReferencia = A2314EmpImpValCFEReferencia;
				// These eight fields, from EmpRuc through EmpImpPadrao, sit at the end of this
				// block but at the start of the -129 block. Since each assignment is independent,
				// the different position has no effect on the copied values.
				Z156EmpRuc = A156EmpRuc;
				Z271EmpLogo = A271EmpLogo;
				Z272EmpLogoTipo = A272EmpLogoTipo;
				Z1010EmpWebLogo = A1010EmpWebLogo;
				Z1011EmpWebLogoTipo = A1011EmpWebLogoTipo;
				Z1050EmpRepImpLogo = A1050EmpRepImpLogo;
				Z1051EmpRepImpLogoTipo = A1051EmpRepImpLogoTipo;
				Z839EmpImpPadrao = A839EmpImpPadrao;
			}
			// The -129 path copies every field the 129/0 path copies, plus two more. Those two are
			// Z1EmpCodigo, set a few lines below, and Z1653EmpPersonalizacionAdenda. For example,
			// ZM077(-129) leaves Z1EmpCodigo equal to A1EmpCodigo, while ZM077(129) leaves
			// Z1EmpCodigo unchanged.
			if ( ( GX_JID == -129 ) )
			{
				Z156EmpRuc = A156EmpRuc;
				Z271EmpLogo = A271EmpLogo;
				Z272EmpLogoTipo = A272EmpLogoTipo;
				Z1010EmpWebLogo = A1010EmpWebLogo;
				Z1011EmpWebLogoTipo = A1011EmpWebLogoTipo;
				Z1050EmpRepImpLogo = A1050EmpRepImpLogo;
				Z1051EmpRepImpLogoTipo = A1051EmpRepImpLogoTipo;
				Z839EmpImpPadrao = A839EmpImpPadrao;
				// Only the -129 block copies the EmpCodigo attribute into its Z twin.
				Z1EmpCodigo = A1EmpCodigo;
				Z2EmpNomComercial = A2EmpNomComercial;
				Z560EmpTelefone = A560EmpTelefone;
				Z561EmpTelefone2 = A561EmpTelefone2;
				Z157EmpCodDGISucursal = A157EmpCodDGISucursal;
				Z563EmpNomSucursal = A563EmpNomSucursal;
				Z564EmpCidade = A564EmpCidade;
				Z565EmpDepartamento = A565EmpDepartamento;
				Z566EmpDomFiscal = A566EmpDomFiscal;
				Z158EmpLimiteCAE = A158EmpLimiteCAE;
				Z159EmpTxtLimiteCAE = A159EmpTxtLimiteCAE;
				Z160EmpEmailResponsavel = A160EmpEmailResponsavel;
				Z1052EmpWebRepCodLogo = A1052EmpWebRepCodLogo;
				Z1053EmpWebRepCodRepImpLogo = A1053EmpWebRepCodRepImpLogo;
				Z1054EmpWebRepCodWebLogo = A1054EmpWebRepCodWebLogo;
				Z387EmpFormaEnvio = A387EmpFormaEnvio;
				Z1538EmpFormaEnvioOld = A1538EmpFormaEnvioOld;
				Z507EmpChaveAcesso = A507EmpChaveAcesso;
				Z840EmpImpTipo = A840EmpImpTipo;
				Z843EmpDirPDF = A843EmpDirPDF;
				Z844EmpGerDirPDF = A844EmpGerDirPDF;
				Z864EmpBase64PDF = A864EmpBase64PDF;
				Z865EmpBase64QRCode = A865EmpBase64QRCode;
				Z964EmpFrmRetXMLEE = A964EmpFrmRetXMLEE;
				Z965EmpDirXML = A965EmpDirXML;
				Z1005EmpEndDorraviaWeb = A1005EmpEndDorraviaWeb;
				Z1049EmpHstInvWeb = A1049EmpHstInvWeb;
				Z1006EmpWebSincronizar = A1006EmpWebSincronizar;
				Z1007EmpWebCodigo = A1007EmpWebCodigo;
				Z1012EmpWebSncTicket = A1012EmpWebSncTicket;
				Z1013EmpWebSncFactura = A1013EmpWebSncFactura;
				Z1014EmpWebSncRemito = A1014EmpWebSncRemito;
				Z1015EmpWebSncResguardo = A1015EmpWebSncResguardo;
				Z1459EmpWebSncBoleta = A1459EmpWebSncBoleta;
				Z1080EmpFchHorCambiado = A1080EmpFchHorCambiado;
				Z1087EmpDtaHraLimpeza = A1087EmpDtaHraLimpeza;
				Z1129EmpCFEDatosAvanzados = A1129EmpCFEDatosAvanzados;
				Z1199EmpEmiInfAdicional = A1199EmpEmiInfAdicional;
				Z1202EmpValidarDadosV15 = A1202EmpValidarDadosV15;
				Z1171EmpImpNvoFormato = A1171EmpImpNvoFormato;
				Z1172EmpImpColCodigo = A1172EmpImpColCodigo;
				Z2434EmpImpColCodigoA5 = A2434EmpImpColCodigoA5;
				Z1173EmpImpIndFaturacao = A1173EmpImpIndFaturacao;
				Z2542EmpImpQuaIndFaturacao = A2542EmpImpQuaIndFaturacao;
				Z1205EmpImpParceiro = A1205EmpImpParceiro;
				Z1206EmpImpParSoftware = A1206EmpImpParSoftware;
				Z1207EmpImpSitio = A1207EmpImpSitio;
				Z1208EmpImpEmail = A1208EmpImpEmail;
				Z1250EmpUltCodBarCasa = A1250EmpUltCodBarCasa;
				Z1251EmpUltCodBarCodEmpresa = A1251EmpUltCodBarCodEmpresa;
				Z1252EmpUltCodBarCuenta = A1252EmpUltCodBarCuenta;
				Z1253EmpUltCodBarMora = A1253EmpUltCodBarMora;
				Z1269EmpSucEmlImpressao = A1269EmpSucEmlImpressao;
				Z1272EmpHstRetLinks = A1272EmpHstRetLinks;
				Z1285EmpSucStatus = A1285EmpSucStatus;
				Z1407EmpIntXMLAdenda = A1407EmpIntXMLAdenda;
				Z1437EmpImpDadosEmissor = A1437EmpImpDadosEmissor;
				Z1694EmpImpDadosEmissorA5 = A1694EmpImpDadosEmissorA5;
				Z1449EmpImpCotacao = A1449EmpImpCotacao;
				Z1450EmpImpMontoTotal = A1450EmpImpMontoTotal;
				Z1492EmpImpDtaVenCAE = A1492EmpImpDtaVenCAE;
				Z1520EmpSucVerDados = A1520EmpSucVerDados;
				Z1521EmpSucVerDadLimpeza = A1521EmpSucVerDadLimpeza;
				Z1548EmpImpDesRecItens = A1548EmpImpDesRecItens;
				Z1550EmpImpFonte = A1550EmpImpFonte;
				Z1557EmpImpPercIVARollo = A1557EmpImpPercIVARollo;
				Z1617EmpImpMedPagamento = A1617EmpImpMedPagamento;
				Z1618EmpImpSubTotTopoHoja = A1618EmpImpSubTotTopoHoja;
				Z1619EmpImpDescRecAcimaNetoHoja = A1619EmpImpDescRecAcimaNetoHoja;
				Z1620EmpImpSubTotTopoRollo110 = A1620EmpImpSubTotTopoRollo110;
				Z1621EmpImpDescRecAcimaNetoRollo110 = A1621EmpImpDescRecAcimaNetoRollo110;
				Z1626EmpImpDestacarAdenda = A1626EmpImpDestacarAdenda;
				Z1631EmpImpAdendaAbajoTot = A1631EmpImpAdendaAbajoTot;
				Z1638EmpImpMontoTotalA5 = A1638EmpImpMontoTotalA5;
				Z1639EmpImpSubTotTopoA5 = A1639EmpImpSubTotTopoA5;
				Z1640EmpImpDescRecAcimaNetoA5 = A1640EmpImpDescRecAcimaNetoA5;
				Z1652EmpCerFchVencimiento = A1652EmpCerFchVencimiento;
				// Only the -129 block copies EmpPersonalizacionAdenda into its Z twin. It sits
				// between EmpCerFchVencimiento and EmpPersonalizacionIDCompra, which both blocks
				// copy.
				Z1653EmpPersonalizacionAdenda = A1653EmpPersonalizacionAdenda;
				Z1654EmpPersonalizacionIDCompra = A1654EmpPersonalizacionIDCompra;
				Z1840EmpPersoTpoOperacion = A1840EmpPersoTpoOperacion;
				Z1841EmpPersoMntBruto = A1841EmpPersoMntBruto;
				Z1902EmpMigradaNube = A1902EmpMigradaNube;
				Z2105EmpPersonalizacionMoneda = A2105EmpPersonalizacionMoneda;
				Z2330EmpPersonalizacionFmaPagamento = A2330EmpPersonalizacionFmaPagamento;
				Z2132EmpCasaPrincipal = A2132EmpCasaPrincipal;
				Z2187EmpImpValorPesoVuelto = A2187EmpImpValorPesoVuelto;
				Z2225EmpImpPercIVAA4 = A2225EmpImpPercIVAA4;
				Z2282EmpImpQtdPreServico = A2282EmpImpQtdPreServico;
				Z2370EmpImpPreUnitServico = A2370EmpImpPreUnitServico;
				Z2371EmpImpIndFaturacaoNoFacturable = A2371EmpImpIndFaturacaoNoFacturable;
				Z2372EmpImpRcpEndDstEntrega = A2372EmpImpRcpEndDstEntrega;
				Z2286EmpImpCFEInfAdicional = A2286EmpImpCFEInfAdicional;
				Z2287EmpImpEmiInfAdicional = A2287EmpImpEmiInfAdicional;
				Z2288EmpImpRcpInfAdiRecep = A2288EmpImpRcpInfAdiRecep;
				Z2290EmpImpCFEIteDescricao = A2290EmpImpCFEIteDescricao;
				Z2289EmpImpIteRetPercInfoAdicional = A2289EmpImpIteRetPercInfoAdicional;
				Z2291EmpImpRolloCodigo = A2291EmpImpRolloCodigo;
				Z2292EmpImpFormatoDecimales = A2292EmpImpFormatoDecimales;
				Z2293EmpImpSinalDescRec = A2293EmpImpSinalDescRec;
				Z2314EmpImpValCFEReferencia = A2314EmpImpValCFEReferencia;
			}
		}

		/// <summary>
		/// Resets state that does not depend on insert or update mode. It runs no checks and reads
		/// no attributes, so calling it repeatedly gives the same result.
		/// </summary>
		protected void standaloneNotModal( )
		{
			AV13Pgmname = "TNUC007_BC";
			// Setting Gx_BScreen to 0 is what allows standaloneModal to apply its defaults. If
			// Gx_BScreen is nonzero when standaloneModal runs, every default below is skipped,
			// even on insert.
			Gx_BScreen = 0;
		}

		/// <summary>
		/// Applies insert-time defaults one attribute at a time. Every test has three parts: insert
		/// mode (IsIns), the attribute looks unset, and Gx_BScreen is 0. For strings, "unset" means
		/// empty after StringUtil.RTrim, so a value of only spaces is replaced too. For numbers it
		/// means 0, and for booleans it means false. An attribute the caller already filled is left
		/// alone. During an update IsIns is false and nothing here changes.
		/// </summary>
		protected void standaloneModal( )
		{
			// Example: on insert with A2289EmpImpIteRetPercInfoAdicional equal to "   ", RTrim
			// gives an empty string, so the value becomes "S". A caller value of "N" fails the
			// emptiness test and is kept.
			if ( IsIns( )  && String.IsNullOrEmpty(StringUtil.RTrim( A2289EmpImpIteRetPercInfoAdicional)) && ( Gx_BScreen == 0 ) )
			{
				A2289EmpImpIteRetPercInfoAdicional = "S";
				// Clearing the n flag marks the attribute as not null, so the default just
				// assigned counts as a real value. The same pairing appears wherever an n flag
				// exists for the attribute.
				n2289EmpImpIteRetPercInfoAdicional = false;
			}
			if ( IsIns( )  && String.IsNullOrEmpty(StringUtil.RTrim( A2290EmpImpCFEIteDescricao)) && ( Gx_BScreen == 0 ) )
			{
				A2290EmpImpCFEIteDescricao = "S";
				n2290EmpImpCFEIteDescricao = false;
			}
			if ( IsIns( )  && String.IsNullOrEmpty(StringUtil.RTrim( A2288EmpImpRcpInfAdiRecep)) && ( Gx_BScreen == 0 ) )
			{
				A2288EmpImpRcpInfAdiRecep = "S";
				n2288EmpImpRcpInfAdiRecep = false;
			}
			if ( IsIns( )  && String.IsNullOrEmpty(StringUtil.RTrim( A2287EmpImpEmiInfAdicional)) && ( Gx_BScreen == 0 ) )
			{
				A2287EmpImpEmiInfAdicional = "S";
				n2287EmpImpEmiInfAdicional = false;
			}
			if ( IsIns( )  && String.IsNullOrEmpty(StringUtil.RTrim( A2286EmpImpCFEInfAdicional)) && ( Gx_BScreen == 0 ) )
			{
				A2286EmpImpCFEInfAdicional = "S";
				n2286EmpImpCFEInfAdicional = false;
			}
			if ( IsIns( )  && String.IsNullOrEmpty(StringUtil.RTrim( A2225EmpImpPercIVAA4)) && ( Gx_BScreen == 0 ) )
			{
				A2225EmpImpPercIVAA4 = "N";
				n2225EmpImpPercIVAA4 = false;
			}
			if ( IsIns( )  && String.IsNullOrEmpty(StringUtil.RTrim( A2187EmpImpValorPesoVuelto)) && ( Gx_BScreen == 0 ) )
			{
				// Some attributes, such as this one, have no n flag reset next to the default.
				// Only the string value is filled for them.
				A2187EmpImpValorPesoVuelto = "S";
			}
			if ( IsIns( )  && String.IsNullOrEmpty(StringUtil.RTrim( A2132EmpCasaPrincipal)) && ( Gx_BScreen == 0 ) )
			{
				A2132EmpCasaPrincipal = "N";
			}
			if ( IsIns( )  && String.IsNullOrEmpty(StringUtil.RTrim( A1640EmpImpDescRecAcimaNetoA5)) && ( Gx_BScreen == 0 ) )
			{
				A1640EmpImpDescRecAcimaNetoA5 = "N";
			}
			if ( IsIns( )  && String.IsNullOrEmpty(StringUtil.RTrim( A1639EmpImpSubTotTopoA5)) && ( Gx_BScreen == 0 ) )
			{
				A1639EmpImpSubTotTopoA5 = "N";
			}
			if ( IsIns( )  && String.IsNullOrEmpty(StringUtil.RTrim( A1638EmpImpMontoTotalA5)) && ( Gx_BScreen == 0 ) )
			{
				A1638EmpImpMontoTotalA5 = "S";
			}
			if ( IsIns( )  && String.IsNullOrEmpty(StringUtil.RTrim( A1631EmpImpAdendaAbajoTot)) && ( Gx_BScreen == 0 ) )
			{
				A1631EmpImpAdendaAbajoTot = "N";
			}
			if ( IsIns( )  && String.IsNullOrEmpty(StringUtil.RTrim( A1626EmpImpDestacarAdenda)) && ( Gx_BScreen == 0 ) )
			{
				A1626EmpImpDestacarAdenda = "N";
				n1626EmpImpDestacarAdenda = false;
			}
			if ( IsIns( )  && String.IsNullOrEmpty(StringUtil.RTrim( A1621EmpImpDescRecAcimaNetoRollo110)) && ( Gx_BScreen == 0 ) )
			{
				A1621EmpImpDescRecAcimaNetoRollo110 = "N";
				n1621EmpImpDescRecAcimaNetoRollo110 = false;
			}
			if ( IsIns( )  && String.IsNullOrEmpty(StringUtil.RTrim( A1620EmpImpSubTotTopoRollo110)) && ( Gx_BScreen == 0 ) )
			{
				A1620EmpImpSubTotTopoRollo110 = "S";
				n1620EmpImpSubTotTopoRollo110 = false;
			}
			if ( IsIns( )  && String.IsNullOrEmpty(StringUtil.RTrim( A1619EmpImpDescRecAcimaNetoHoja)) && ( Gx_BScreen == 0 ) )
			{
				A1619EmpImpDescRecAcimaNetoHoja = "N";
				n1619EmpImpDescRecAcimaNetoHoja = false;
			}
			if ( IsIns( )  && String.IsNullOrEmpty(StringUtil.RTrim( A1618EmpImpSubTotTopoHoja)) && ( Gx_BScreen == 0 ) )
			{
				A1618EmpImpSubTotTopoHoja = "N";
				n1618EmpImpSubTotTopoHoja = false;
			}
			if ( IsIns( )  && String.IsNullOrEmpty(StringUtil.RTrim( A1557EmpImpPercIVARollo)) && ( Gx_BScreen == 0 ) )
			{
				A1557EmpImpPercIVARollo = "S";
				n1557EmpImpPercIVARollo = false;
			}
			if ( IsIns( )  && String.IsNullOrEmpty(StringUtil.RTrim( A1550EmpImpFonte)) && ( Gx_BScreen == 0 ) )
			{
				A1550EmpImpFonte = "P";
				n1550EmpImpFonte = false;
			}
			if ( IsIns( )  && String.IsNullOrEmpty(StringUtil.RTrim( A1548EmpImpDesRecItens)) && ( Gx_BScreen == 0 ) )
			{
				A1548EmpImpDesRecItens = "N";
			}
			if ( IsIns( )  && String.IsNullOrEmpty(StringUtil.RTrim( A1492EmpImpDtaVenCAE)) && ( Gx_BScreen == 0 ) )
			{
				A1492EmpImpDtaVenCAE = "S";
				n1492EmpImpDtaVenCAE = false;
			}
			if ( IsIns( )  && String.IsNullOrEmpty(StringUtil.RTrim( A1694EmpImpDadosEmissorA5)) && ( Gx_BScreen == 0 ) )
			{
				A1694EmpImpDadosEmissorA5 = "S";
			}
			if ( IsIns( )  && String.IsNullOrEmpty(StringUtil.RTrim( A1437EmpImpDadosEmissor)) && ( Gx_BScreen == 0 ) )
			{
				A1437EmpImpDadosEmissor = "N";
			}
			if ( IsIns( )  && String.IsNullOrEmpty(StringUtil.RTrim( A1407EmpIntXMLAdenda)) && ( Gx_BScreen == 0 ) )
			{
				A1407EmpIntXMLAdenda = "I";
			}
			// A1285EmpSucStatus is numeric, so the test is for 0 instead of a blank string. On
			// insert a supplied 0 always becomes 1, which means 0 cannot be stored through this
			// path while Gx_BScreen is 0.
			if ( IsIns( )  && (0==A1285EmpSucStatus) && ( Gx_BScreen == 0 ) )
			{
				A1285EmpSucStatus = 1;
			}
			if ( IsIns( )  && String.IsNullOrEmpty(StringUtil.RTrim( A1205EmpImpParceiro)) && ( Gx_BScreen == 0 ) )
			{
				A1205EmpImpParceiro = "N";
			}
			if ( IsIns( )  && String.IsNullOrEmpty(StringUtil.RTrim( A1173EmpImpIndFaturacao)) && ( Gx_BScreen == 0 ) )
			{
				A1173EmpImpIndFaturacao = "N";
			}
			if ( IsIns( )  && String.IsNullOrEmpty(StringUtil.RTrim( A1172EmpImpColCodigo)) && ( Gx_BScreen == 0 ) )
			{
				A1172EmpImpColCodigo = "N";
			}
			if ( IsIns( )  && String.IsNullOrEmpty(StringUtil.RTrim( A1171EmpImpNvoFormato)) && ( Gx_BScreen == 0 ) )
			{
				// The default here is the string "3", not "S" or "N" like most of the other text
				// flags.
				A1171EmpImpNvoFormato = "3";
			}
			if ( IsIns( )  && String.IsNullOrEmpty(StringUtil.RTrim( A1202EmpValidarDadosV15)) && ( Gx_BScreen == 0 ) )
			{
				A1202EmpValidarDadosV15 = "S";
			}
			if ( IsIns( )  && String.IsNullOrEmpty(StringUtil.RTrim( A1129EmpCFEDatosAvanzados)) && ( Gx_BScreen == 0 ) )
			{
				A1129EmpCFEDatosAvanzados = "N";
			}
			if ( IsIns( )  && ! A1459EmpWebSncBoleta && ( Gx_BScreen == 0 ) )
			{
				A1459EmpWebSncBoleta = false;
			}
			if ( IsIns( )  && ! A1015EmpWebSncResguardo && ( Gx_BScreen == 0 ) )
			{
				A1015EmpWebSncResguardo = false;
			}
			if ( IsIns( )  && ! A1014EmpWebSncRemito && ( Gx_BScreen == 0 ) )
			{
				A1014EmpWebSncRemito = false;
			}
			if ( IsIns( )  && ! A1013EmpWebSncFactura && ( Gx_BScreen == 0 ) )
			{
				A1013EmpWebSncFactura = false;
			}
			// Booleans can only be tested for false, and a false supplied by the caller looks the
			// same as an unset value. On insert with Gx_BScreen 0, A1012EmpWebSncTicket and
			// A1006EmpWebSincronizar therefore end up true even if the caller set them to false.
			// Other boolean flags keep false, for example A1015EmpWebSncResguardo.
			if ( IsIns( )  && ! A1012EmpWebSncTicket && ( Gx_BScreen == 0 ) )
			{
				A1012EmpWebSncTicket = true;
			}
			if ( IsIns( )  && ! A1006EmpWebSincronizar && ( Gx_BScreen == 0 ) )
			{
				A1006EmpWebSincronizar = true;
			}
			// Same blank-string test as above; the default is "N" and the null flag is cleared so
			// the value is treated as set.
			if ( IsIns( )  && String.IsNullOrEmpty(StringUtil.RTrim( A864EmpBase64PDF)) && ( Gx_BScreen == 0 ) )
			{
				A864EmpBase64PDF = "N";
				n864EmpBase64PDF = false;
			}
			if ( IsIns( )  && String.IsNullOrEmpty(StringUtil.RTrim( A1449EmpImpCotacao)) && ( Gx_BScreen == 0 ) )
			{
				A1449EmpImpCotacao = "N";
				n1449EmpImpCotacao = false;
			}
			if ( IsIns( )  && String.IsNullOrEmpty(StringUtil.RTrim( A1450EmpImpMontoTotal)) && ( Gx_BScreen == 0 ) )
			{
				A1450EmpImpMontoTotal = "S";
				n1450EmpImpMontoTotal = false;
			}
			// Works like the status default above. A 0 on insert becomes 1, and
			// n1520EmpSucVerDados is cleared so the 1 counts as a non-null value. On update a
			// stored 0 is left unchanged.
			if ( IsIns( )  && (0==A1520EmpSucVerDados) && ( Gx_BScreen == 0 ) )
			{
				A1520EmpSucVerDados = 1;
				n1520EmpSucVerDados = false;
			}
		}
	}
}
