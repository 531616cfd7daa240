/*
 * Gives a tnuc007_bc instance its starting state. It first sets string fields to "" and date
 * fields to DateTime.MinValue, then allocates the one-element arrays that receive cursor results,
 * and registers those arrays by position with a DataStoreProvider. It then assigns non-empty
 * defaults, which replace some of the earlier blanks. The provider keeps references to the same
 * array objects the fields point at, so the instance and the data store share those arrays as
 * state for as long as the fields are not reassigned. INITTRN and standaloneNotModal run last,
 * once every field and the provider already exist.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using System.Xml.Serialization;
namespace GeneXus.Programs
{
	public partial class tnuc007_bc : GXHttpHandler, IGxSilentTrn
	{
		/// <summary>
		/// The steps run in a fixed order. Blanks and minimum dates come first, then the cursor
		/// buffers, then the provider that captures references to those buffers, then the non-empty
		/// defaults, and last the two calls that build on all of it. The order matters because the
		/// provider table is built from whatever each buffer field holds at that moment. If an
		/// allocation were moved below the provider construction, the table would hold the field's
		/// earlier content (null for a reference field never assigned) instead of the new array.
		/// </summary>
		public override void initialize( )
		{
			// Each string field gets "" instead of being left null, so comparisons and
			// concatenations on it start from an empty value. Several of these blanks are replaced
			// in the default block near the end of the method. For those attributes the later
			// assignment is the value that remains when the method returns.
			scmdbuf = "";
			PreviousTooltip = "";
			PreviousCaption = "";
			// This method only ever gives Gx_mode the empty string. It sets no mode value anywhere
			// here, so the instance leaves initialize with an empty mode.
			Gx_mode = "";
			// Five sMode strings are blanked in this method. sMode7 and sMode24 are set here, and
			// sMode215, sMode81 and sMode210 are set next to the later buffer groups. None of the
			// five receives any other value in this method.
			sMode7 = "";
			sMode24 = "";
			// From here each attribute is set as a Z and A pair with the same value, so both
			// copies start out equal. For most of these strings the pair stays "" until the
			// default block gives some of them single-character values such as "N", "S", "P", "I"
			// or "3". EmpNomComercial itself gets no later default and leaves the method empty.
			Z2EmpNomComercial = "";
			A2EmpNomComercial = "";
			Z560EmpTelefone = "";
			A560EmpTelefone = "";
			Z561EmpTelefone2 = "";
			A561EmpTelefone2 = "";
			Z563EmpNomSucursal = "";
			A563EmpNomSucursal = "";
			Z564EmpCidade = "";
			A564EmpCidade = "";
			Z565EmpDepartamento = "";
			A565EmpDepartamento = "";
			Z566EmpDomFiscal = "";
			A566EmpDomFiscal = "";
			Z159EmpTxtLimiteCAE = "";
			A159EmpTxtLimiteCAE = "";
			Z160EmpEmailResponsavel = "";
			A160EmpEmailResponsavel = "";
			Z387EmpFormaEnvio = "";
			A387EmpFormaEnvio = "";
			// EmpFormaEnvioOld is blanked the same way as EmpFormaEnvio just above it. Neither
			// gets a non-empty default later, so both pairs end the method as empty strings.
			Z1538EmpFormaEnvioOld = "";
			A1538EmpFormaEnvioOld = "";
			Z507EmpChaveAcesso = "";
			A507EmpChaveAcesso = "";
			Z843EmpDirPDF = "";
			A843EmpDirPDF = "";
			Z844EmpGerDirPDF = "";
			A844EmpGerDirPDF = "";
			Z864EmpBase64PDF = "";
			A864EmpBase64PDF = "";
			Z865EmpBase64QRCode = "";
			A865EmpBase64QRCode = "";
			Z964EmpFrmRetXMLEE = "";
			A964EmpFrmRetXMLEE = "";
			Z965EmpDirXML = "";
			A965EmpDirXML = "";
			Z1005EmpEndDorraviaWeb = "";
			A1005EmpEndDorraviaWeb = "";
			Z1049EmpHstInvWeb = "";
			A1049EmpHstInvWeb = "";
			// Date and time attributes start at DateTime.MinValue, which is the same value
			// default(DateTime) produces. An attribute that was never assigned therefore looks
			// identical, by value alone, to one that was set to the minimum date.
			Z1080EmpFchHorCambiado = DateTime.MinValue;
			A1080EmpFchHorCambiado = DateTime.MinValue;
			Z1087EmpDtaHraLimpeza = DateTime.MinValue;
			A1087EmpDtaHraLimpeza = DateTime.MinValue;
			Z1129EmpCFEDatosAvanzados = "";
			A1129EmpCFEDatosAvanzados = "";
			Z1199EmpEmiInfAdicional = "";
			A1199EmpEmiInfAdicional = "";
			Z1202EmpValidarDadosV15 = "";
			A1202EmpValidarDadosV15 = "";
			Z1171EmpImpNvoFormato = "";
			A1171EmpImpNvoFormato = "";
			Z1172EmpImpColCodigo = "";
			A1172EmpImpColCodigo = "";
			Z1173EmpImpIndFaturacao = "";
			A1173EmpImpIndFaturacao = "";
			Z1205EmpImpParceiro = "";
			A1205EmpImpParceiro = "";
			Z1206EmpImpParSoftware = "";
			A1206EmpImpParSoftware = "";
			Z1207EmpImpSitio = "";
			A1207EmpImpSitio = "";
			Z1208EmpImpEmail = "";
			A1208EmpImpEmail = "";
			// The EmpUltCodBar string pairs are blanked here. The numeric members of that family,
			// EmpUltCodBarCuenta and EmpUltCodBarMora, appear only as int and short buffers
			// further down and have no Z or A assignment in this method.
			Z1250EmpUltCodBarCasa = "";
			A1250EmpUltCodBarCasa = "";
			Z1251EmpUltCodBarCodEmpresa = "";
			A1251EmpUltCodBarCodEmpresa = "";
			Z1269EmpSucEmlImpressao = "";
			A1269EmpSucEmlImpressao = "";
			Z1272EmpHstRetLinks = "";
			A1272EmpHstRetLinks = "";
			Z1407EmpIntXMLAdenda = "";
			A1407EmpIntXMLAdenda = "";
			Z1437EmpImpDadosEmissor = "";
			A1437EmpImpDadosEmissor = "";
			Z1694EmpImpDadosEmissorA5 = "";
			A1694EmpImpDadosEmissorA5 = "";
			Z1449EmpImpCotacao = "";
			A1449EmpImpCotacao = "";
			Z1450EmpImpMontoTotal = "";
			A1450EmpImpMontoTotal = "";
			Z1492EmpImpDtaVenCAE = "";
			A1492EmpImpDtaVenCAE = "";
			Z1548EmpImpDesRecItens = "";
			A1548EmpImpDesRecItens = "";
			Z1550EmpImpFonte = "";
			A1550EmpImpFonte = "";
			Z1557EmpImpPercIVARollo = "";
			A1557EmpImpPercIVARollo = "";
			Z1617EmpImpMedPagamento = "";
			A1617EmpImpMedPagamento = "";
			Z1618EmpImpSubTotTopoHoja = "";
			A1618EmpImpSubTotTopoHoja = "";
			Z1619EmpImpDescRecAcimaNetoHoja = "";
			A1619EmpImpDescRecAcimaNetoHoja = "";
			Z1620EmpImpSubTotTopoRollo110 = "";
			A1620EmpImpSubTotTopoRollo110 = "";
			Z1621EmpImpDescRecAcimaNetoRollo110 = "";
			A1621EmpImpDescRecAcimaNetoRollo110 = "";
			Z1626EmpImpDestacarAdenda = "";
			A1626EmpImpDestacarAdenda = "";
			Z1631EmpImpAdendaAbajoTot = "";
			A1631EmpImpAdendaAbajoTot = "";
			Z1638EmpImpMontoTotalA5 = "";
			A1638EmpImpMontoTotalA5 = "";
			Z1639EmpImpSubTotTopoA5 = "";
			A1639EmpImpSubTotTopoA5 = "";
			Z1640EmpImpDescRecAcimaNetoA5 = "";
			A1640EmpImpDescRecAcimaNetoA5 = "";
			// This pair sits in the middle of the string run but is a DateTime. Like the earlier
			// date pairs it takes DateTime.MinValue rather than "".
			Z1652EmpCerFchVencimiento = DateTime.MinValue;
			A1652EmpCerFchVencimiento = DateTime.MinValue;
			Z1654EmpPersonalizacionIDCompra = "";
			A1654EmpPersonalizacionIDCompra = "";
			Z2105EmpPersonalizacionMoneda = "";
			A2105EmpPersonalizacionMoneda = "";
			Z2132EmpCasaPrincipal = "";
			A2132EmpCasaPrincipal = "";
			Z2187EmpImpValorPesoVuelto = "";
			A2187EmpImpValorPesoVuelto = "";
			// EmpRuc, EmpImpPadrao and EmpPersonalizacionAdenda are never assigned again in the
			// default block. All three therefore leave this method as empty strings.
			Z156EmpRuc = "";
			A156EmpRuc = "";
			Z839EmpImpPadrao = "";
			A839EmpImpPadrao = "";
			Z1653EmpPersonalizacionAdenda = "";
			A1653EmpPersonalizacionAdenda = "";
			// AV13Pgmname is blanked here but reassigned to "TNUC007_BC" in the default block, so
			// this empty value never survives the method.
			AV13Pgmname = "";
			// Buffers for the BC000717 entry of the provider table are allocated here. Each is a
			// one-element array, and the provider receives the arrays themselves, not copies of
			// their contents. Anything the data store later places in element 0 is therefore
			// visible through these same fields. Reassigning one of these fields after the
			// provider is built would leave the provider holding the old array.
			BC000717_A1EmpCodigo = new long[1] ;
			// Each n-prefixed bool array sits next to the value array of the same attribute and
			// also has exactly one element. Only some attributes have one. EmpNomComercial,
			// allocated on the next line, has no n companion in any of the large groups.
			BC000717_n1EmpCodigo = new bool[] {false} ;
			// String buffers are created with an element of "" rather than as new string[1], whose
			// element would be null. Reading element 0 before anything is stored there therefore
			// gives an empty string, not a null reference.
			BC000717_A2EmpNomComercial = new string[] {""} ;
			BC000717_A560EmpTelefone = new string[] {""} ;
			BC000717_n560EmpTelefone = new bool[] {false} ;
			BC000717_A561EmpTelefone2 = new string[] {""} ;
			BC000717_n561EmpTelefone2 = new bool[] {false} ;
			// Numeric buffers use new T[1], so their element starts at 0. Each attribute keeps the
			// same element type in every group that carries it. For example, EmpCodDGISucursal is
			// short in BC000717, BC000711, BC000710 and BC000743 alike, so a type change must be
			// made in all four.
			BC000717_A157EmpCodDGISucursal = new short[1] ;
			BC000717_n157EmpCodDGISucursal = new bool[] {false} ;
			BC000717_A563EmpNomSucursal = new string[] {""} ;
			BC000717_A564EmpCidade = new string[] {""} ;
			BC000717_A565EmpDepartamento = new string[] {""} ;
			BC000717_A566EmpDomFiscal = new string[] {""} ;
			// EmpLimiteCAE is the only int-typed value in this run of strings. Its buffer starts
			// at 0 and it has no Z or A field assigned in this method.
			BC000717_A158EmpLimiteCAE = new int[1] ;
			BC000717_n158EmpLimiteCAE = new bool[] {false} ;
			BC000717_A159EmpTxtLimiteCAE = new string[] {""} ;
			BC000717_n159EmpTxtLimiteCAE = new bool[] {false} ;
			BC000717_A160EmpEmailResponsavel = new string[] {""} ;
			BC000717_n160EmpEmailResponsavel = new bool[] {false} ;
			// The three EmpWebRepCod values are long buffers, each with its own n flag. Like the
			// other numeric buffers they start at 0.
			BC000717_A1052EmpWebRepCodLogo = new long[1] ;
			BC000717_n1052EmpWebRepCodLogo = new bool[] {false} ;
			BC000717_A1053EmpWebRepCodRepImpLogo = new long[1] ;
			BC000717_n1053EmpWebRepCodRepImpLogo = new bool[] {false} ;
			BC000717_A1054EmpWebRepCodWebLogo = new long[1] ;
			BC000717_n1054EmpWebRepCodWebLogo = new bool[] {false} ;
			// EmpFormaEnvio has no n flag, while EmpFormaEnvioOld on the next line has one.
			// Whether an attribute has a flag must be checked one by one, not inferred from its
			// neighbours.
			BC000717_A387EmpFormaEnvio = new string[] {""} ;
			BC000717_A1538EmpFormaEnvioOld = new string[] {""} ;
			BC000717_n1538EmpFormaEnvioOld = new bool[] {false} ;
			BC000717_A507EmpChaveAcesso = new string[] {""} ;
			BC000717_A840EmpImpTipo = new short[1] ;
			BC000717_n840EmpImpTipo = new bool[] {false} ;
			BC000717_A843EmpDirPDF = new string[] {""} ;
			BC000717_n843EmpDirPDF = new bool[] {false} ;
			BC000717_A844EmpGerDirPDF = new string[] {""} ;
			BC000717_n844EmpGerDirPDF = new bool[] {false} ;
			BC000717_A864EmpBase64PDF = new string[] {""} ;
			BC000717_n864EmpBase64PDF = new bool[] {false} ;
			BC000717_A865EmpBase64QRCode = new string[] {""} ;
			BC000717_n865EmpBase64QRCode = new bool[] {false} ;
			BC000717_A964EmpFrmRetXMLEE = new string[] {""} ;
			BC000717_n964EmpFrmRetXMLEE = new bool[] {false} ;
			BC000717_A965EmpDirXML = new string[] {""} ;
			BC000717_n965EmpDirXML = new bool[] {false} ;
			BC000717_A1005EmpEndDorraviaWeb = new string[] {""} ;
			BC000717_n1005EmpEndDorraviaWeb = new bool[] {false} ;
			BC000717_A1049EmpHstInvWeb = new string[] {""} ;
			BC000717_n1049EmpHstInvWeb = new bool[] {false} ;
			// EmpWebSincronizar and the EmpWebSnc flags after it are bool buffers with no n
			// companion. EmpMigradaNube, further down, has both a bool value and an n flag.
			BC000717_A1006EmpWebSincronizar = new bool[] {false} ;
			BC000717_A1007EmpWebCodigo = new long[1] ;
			BC000717_n1007EmpWebCodigo = new bool[] {false} ;
			BC000717_A1012EmpWebSncTicket = new bool[] {false} ;
			BC000717_A1013EmpWebSncFactura = new bool[] {false} ;
			BC000717_A1014EmpWebSncRemito = new bool[] {false} ;
			BC000717_A1015EmpWebSncResguardo = new bool[] {false} ;
			BC000717_A1459EmpWebSncBoleta = new bool[] {false} ;
			// DateTime buffers are seeded with DateTime.MinValue. This matches the starting value
			// this method gives the Z and A fields of the same attributes.
			BC000717_A1080EmpFchHorCambiado = new DateTime[] {DateTime.MinValue} ;
			BC000717_n1080EmpFchHorCambiado = new bool[] {false} ;
			BC000717_A1087EmpDtaHraLimpeza = new DateTime[] {DateTime.MinValue} ;
			BC000717_n1087EmpDtaHraLimpeza = new bool[] {false} ;
			BC000717_A1129EmpCFEDatosAvanzados = new string[] {""} ;
			BC000717_A1199EmpEmiInfAdicional = new string[] {""} ;
			BC000717_n1199EmpEmiInfAdicional = new bool[] {false} ;
			BC000717_A1202EmpValidarDadosV15 = new string[] {""} ;
			BC000717_A1171EmpImpNvoFormato = new string[] {""} ;
			BC000717_A1172EmpImpColCodigo = new string[] {""} ;
			BC000717_A1173EmpImpIndFaturacao = new string[] {""} ;
			BC000717_A1205EmpImpParceiro = new string[] {""} ;
			BC000717_A1206EmpImpParSoftware = new string[] {""} ;
			BC000717_n1206EmpImpParSoftware = new bool[] {false} ;
			BC000717_A1207EmpImpSitio = new string[] {""} ;
			BC000717_n1207EmpImpSitio = new bool[] {false} ;
			BC000717_A1208EmpImpEmail = new string[] {""} ;
			BC000717_n1208EmpImpEmail = new bool[] {false} ;
			BC000717_A1250EmpUltCodBarCasa = new string[] {""} ;
			BC000717_n1250EmpUltCodBarCasa = new bool[] {false} ;
			BC000717_A1251EmpUltCodBarCodEmpresa = new string[] {""} ;
			BC000717_n1251EmpUltCodBarCodEmpresa = new bool[] {false} ;
			// EmpUltCodBarCuenta is int and EmpUltCodBarMora is short, each with an n flag. The
			// widths differ even though the names belong to one family, so each buffer's type has
			// to be kept as declared.
			BC000717_A1252EmpUltCodBarCuenta = new int[1] ;
			BC000717_n1252EmpUltCodBarCuenta = new bool[] {false} ;
			BC000717_A1253EmpUltCodBarMora = new short[1] ;
			BC000717_n1253EmpUltCodBarMora = new bool[] {false} ;
			BC000717_A1269EmpSucEmlImpressao = new string[] {""} ;
			BC000717_n1269EmpSucEmlImpressao = new bool[] {false} ;
			BC000717_A1272EmpHstRetLinks = new string[] {""} ;
			BC000717_n1272EmpHstRetLinks = new bool[] {false} ;
			// EmpSucStatus has no n flag. Its buffer starts at 0, while its A, Z and i fields are
			// set to 1 in the default block. The buffer and the fields therefore begin with
			// different values.
			BC000717_A1285EmpSucStatus = new short[1] ;
			BC000717_A1407EmpIntXMLAdenda = new string[] {""} ;
			BC000717_A1437EmpImpDadosEmissor = new string[] {""} ;
			BC000717_A1694EmpImpDadosEmissorA5 = new string[] {""} ;
			BC000717_A1449EmpImpCotacao = new string[] {""} ;
			BC000717_n1449EmpImpCotacao = new bool[] {false} ;
			BC000717_A1450EmpImpMontoTotal = new string[] {""} ;
			BC000717_n1450EmpImpMontoTotal = new bool[] {false} ;
			BC000717_A1492EmpImpDtaVenCAE = new string[] {""} ;
			BC000717_n1492EmpImpDtaVenCAE = new bool[] {false} ;
			// EmpSucVerDados and EmpSucVerDadLimpeza are long buffers with n flags. Only
			// EmpSucVerDados gets a default (1) later; EmpSucVerDadLimpeza has no field assignment
			// in this method.
			BC000717_A1520EmpSucVerDados = new long[1] ;
			BC000717_n1520EmpSucVerDados = new bool[] {false} ;
			BC000717_A1521EmpSucVerDadLimpeza = new long[1] ;
			BC000717_n1521EmpSucVerDadLimpeza = new bool[] {false} ;
			BC000717_A1548EmpImpDesRecItens = new string[] {""} ;
			BC000717_A1550EmpImpFonte = new string[] {""} ;
			BC000717_n1550EmpImpFonte = new bool[] {false} ;
			BC000717_A1557EmpImpPercIVARollo = new string[] {""} ;
			BC000717_n1557EmpImpPercIVARollo = new bool[] {false} ;
			BC000717_A1617EmpImpMedPagamento = new string[] {""} ;
			BC000717_n1617EmpImpMedPagamento = new bool[] {false} ;
			BC000717_A1618EmpImpSubTotTopoHoja = new string[] {""} ;
			BC000717_n1618EmpImpSubTotTopoHoja = new bool[] {false} ;
			BC000717_A1619EmpImpDescRecAcimaNetoHoja = new string[] {""} ;
			BC000717_n1619EmpImpDescRecAcimaNetoHoja = new bool[] {false} ;
			BC000717_A1620EmpImpSubTotTopoRollo110 = new string[] {""} ;
			BC000717_n1620EmpImpSubTotTopoRollo110 = new bool[] {false} ;
			BC000717_A1621EmpImpDescRecAcimaNetoRollo110 = new string[] {""} ;
			BC000717_n1621EmpImpDescRecAcimaNetoRollo110 = new bool[] {false} ;
			BC000717_A1626EmpImpDestacarAdenda = new string[] {""} ;
			BC000717_n1626EmpImpDestacarAdenda = new bool[] {false} ;
			BC000717_A1631EmpImpAdendaAbajoTot = new string[] {""} ;
			BC000717_A1638EmpImpMontoTotalA5 = new string[] {""} ;
			BC000717_A1639EmpImpSubTotTopoA5 = new string[] {""} ;
			BC000717_A1640EmpImpDescRecAcimaNetoA5 = new string[] {""} ;
			BC000717_A1652EmpCerFchVencimiento = new DateTime[] {DateTime.MinValue} ;
			BC000717_n1652EmpCerFchVencimiento = new bool[] {false} ;
			BC000717_A1653EmpPersonalizacionAdenda = new string[] {""} ;
			BC000717_n1653EmpPersonalizacionAdenda = new bool[] {false} ;
			BC000717_A1654EmpPersonalizacionIDCompra = new string[] {""} ;
			BC000717_n1654EmpPersonalizacionIDCompra = new bool[] {false} ;
			BC000717_A1840EmpPersoTpoOperacion = new short[1] ;
			BC000717_n1840EmpPersoTpoOperacion = new bool[] {false} ;
			BC000717_A1841EmpPersoMntBruto = new short[1] ;
			BC000717_n1841EmpPersoMntBruto = new bool[] {false} ;
			// EmpMigradaNube is the one bool attribute in this group that also has an n flag. Both
			// its arrays start as {false}.
			BC000717_A1902EmpMigradaNube = new bool[] {false} ;
			BC000717_n1902EmpMigradaNube = new bool[] {false} ;
			BC000717_A2105EmpPersonalizacionMoneda = new string[] {""} ;
			BC000717_n2105EmpPersonalizacionMoneda = new bool[] {false} ;
			BC000717_A2132EmpCasaPrincipal = new string[] {""} ;
			BC000717_A2187EmpImpValorPesoVuelto = new string[] {""} ;
			BC000717_A156EmpRuc = new string[] {""} ;
			// The logo columns pair each long value with a short ...Tipo companion, and every one
			// of them has its own n flag. These six columns come just before EmpImpPadrao, the
			// last attribute of the BC000717 group.
			BC000717_A271EmpLogo = new long[1] ;
			BC000717_n271EmpLogo = new bool[] {false} ;
			BC000717_A272EmpLogoTipo = new short[1] ;
			BC000717_n272EmpLogoTipo = new bool[] {false} ;
			BC000717_A1010EmpWebLogo = new long[1] ;
			BC000717_n1010EmpWebLogo = new bool[] {false} ;
			BC000717_A1011EmpWebLogoTipo = new short[1] ;
			BC000717_n1011EmpWebLogoTipo = new bool[] {false} ;
			BC000717_A1050EmpRepImpLogo = new long[1] ;
			BC000717_n1050EmpRepImpLogo = new bool[] {false} ;
			BC000717_A1051EmpRepImpLogoTipo = new short[1] ;
			BC000717_n1051EmpRepImpLogoTipo = new bool[] {false} ;
			BC000717_A839EmpImpPadrao = new string[] {""} ;
			BC000717_n839EmpImpPadrao = new bool[] {false} ;
			// BC000712 through BC000716 each carry a single attribute. In the provider table each
			// becomes its own one-buffer entry, at positions 10 to 14.
			BC000712_A156EmpRuc = new string[] {""} ;
			BC000713_A271EmpLogo = new long[1] ;
			BC000713_n271EmpLogo = new bool[] {false} ;
			BC000715_A1050EmpRepImpLogo = new long[1] ;
			BC000715_n1050EmpRepImpLogo = new bool[] {false} ;
			BC000714_A1010EmpWebLogo = new long[1] ;
			BC000714_n1010EmpWebLogo = new bool[] {false} ;
			BC000716_A839EmpImpPadrao = new string[] {""} ;
			BC000716_n839EmpImpPadrao = new bool[] {false} ;
			// BC000718 holds only EmpCodigo. Its provider entry, at position 16, lists just
			// A1EmpCodigo.
			BC000718_A1EmpCodigo = new long[1] ;
			BC000718_n1EmpCodigo = new bool[] {false} ;
			// BC000711 repeats the BC000717 attribute list in the same order with the same element
			// types, and BC000710 and BC000743 below do the same. A change to one attribute's type
			// or position must be mirrored in all four groups and in their four provider entries,
			// or values would land in the wrong slots.
			BC000711_A1EmpCodigo = new long[1] ;
			BC000711_n1EmpCodigo = new bool[] {false} ;
			BC000711_A2EmpNomComercial = new string[] {""} ;
			BC000711_A560EmpTelefone = new string[] {""} ;
			BC000711_n560EmpTelefone = new bool[] {false} ;
			BC000711_A561EmpTelefone2 = new string[] {""} ;
			BC000711_n561EmpTelefone2 = new bool[] {false} ;
			BC000711_A157EmpCodDGISucursal = new short[1] ;
			BC000711_n157EmpCodDGISucursal = new bool[] {false} ;
			BC000711_A563EmpNomSucursal = new string[] {""} ;
			BC000711_A564EmpCidade = new string[] {""} ;
			BC000711_A565EmpDepartamento = new string[] {""} ;
			BC000711_A566EmpDomFiscal = new string[] {""} ;
			BC000711_A158EmpLimiteCAE = new int[1] ;
			BC000711_n158EmpLimiteCAE = new bool[] {false} ;
			BC000711_A159EmpTxtLimiteCAE = new string[] {""} ;
			BC000711_n159EmpTxtLimiteCAE = new bool[] {false} ;
			BC000711_A160EmpEmailResponsavel = new string[] {""} ;
			BC000711_n160EmpEmailResponsavel = new bool[] {false} ;
			BC000711_A1052EmpWebRepCodLogo = new long[1] ;
			BC000711_n1052EmpWebRepCodLogo = new bool[] {false} ;
			BC000711_A1053EmpWebRepCodRepImpLogo = new long[1] ;
			BC000711_n1053EmpWebRepCodRepImpLogo = new bool[] {false} ;
			BC000711_A1054EmpWebRepCodWebLogo = new long[1] ;
			BC000711_n1054EmpWebRepCodWebLogo = new bool[] {false} ;
			BC000711_A387EmpFormaEnvio = new string[] {""} ;
			BC000711_A1538EmpFormaEnvioOld = new string[] {""} ;
			BC000711_n1538EmpFormaEnvioOld = new bool[] {false} ;
			BC000711_A507EmpChaveAcesso = new string[] {""} ;
			BC000711_A840EmpImpTipo = new short[1] ;
			BC000711_n840EmpImpTipo = new bool[] {false} ;
			BC000711_A843EmpDirPDF = new string[] {""} ;
			BC000711_n843EmpDirPDF = new bool[] {false} ;
			BC000711_A844EmpGerDirPDF = new string[] {""} ;
			BC000711_n844EmpGerDirPDF = new bool[] {false} ;
			BC000711_A864EmpBase64PDF = new string[] {""} ;
			BC000711_n864EmpBase64PDF = new bool[] {false} ;
			BC000711_A865EmpBase64QRCode = new string[] {""} ;
			BC000711_n865EmpBase64QRCode = new bool[] {false} ;
			BC000711_A964EmpFrmRetXMLEE = new string[] {""} ;
			BC000711_n964EmpFrmRetXMLEE = new bool[] {false} ;
			BC000711_A965EmpDirXML = new string[] {""} ;
			BC000711_n965EmpDirXML = new bool[] {false} ;
			BC000711_A1005EmpEndDorraviaWeb = new string[] {""} ;
			BC000711_n1005EmpEndDorraviaWeb = new bool[] {false} ;
			BC000711_A1049EmpHstInvWeb = new string[] {""} ;
			BC000711_n1049EmpHstInvWeb = new bool[] {false} ;
			BC000711_A1006EmpWebSincronizar = new bool[] {false} ;
			BC000711_A1007EmpWebCodigo = new long[1] ;
			BC000711_n1007EmpWebCodigo = new bool[] {false} ;
			BC000711_A1012EmpWebSncTicket = new bool[] {false} ;
			BC000711_A1013EmpWebSncFactura = new bool[] {false} ;
			BC000711_A1014EmpWebSncRemito = new bool[] {false} ;
			BC000711_A1015EmpWebSncResguardo = new bool[] {false} ;
			BC000711_A1459EmpWebSncBoleta = new bool[] {false} ;
			BC000711_A1080EmpFchHorCambiado = new DateTime[] {DateTime.MinValue} ;
			BC000711_n1080EmpFchHorCambiado = new bool[] {false} ;
			BC000711_A1087EmpDtaHraLimpeza = new DateTime[] {DateTime.MinValue} ;
			BC000711_n1087EmpDtaHraLimpeza = new bool[] {false} ;
			BC000711_A1129EmpCFEDatosAvanzados = new string[] {""} ;
			BC000711_A1199EmpEmiInfAdicional = new string[] {""} ;
			BC000711_n1199EmpEmiInfAdicional = new bool[] {false} ;
			BC000711_A1202EmpValidarDadosV15 = new string[] {""} ;
			BC000711_A1171EmpImpNvoFormato = new string[] {""} ;
			BC000711_A1172EmpImpColCodigo = new string[] {""} ;
			BC000711_A1173EmpImpIndFaturacao = new string[] {""} ;
			BC000711_A1205EmpImpParceiro = new string[] {""} ;
			BC000711_A1206EmpImpParSoftware = new string[] {""} ;
			BC000711_n1206EmpImpParSoftware = new bool[] {false} ;
			BC000711_A1207EmpImpSitio = new string[] {""} ;
			BC000711_n1207EmpImpSitio = new bool[] {false} ;
			BC000711_A1208EmpImpEmail = new string[] {""} ;
			BC000711_n1208EmpImpEmail = new bool[] {false} ;
			BC000711_A1250EmpUltCodBarCasa = new string[] {""} ;
			BC000711_n1250EmpUltCodBarCasa = new bool[] {false} ;
			BC000711_A1251EmpUltCodBarCodEmpresa = new string[] {""} ;
			BC000711_n1251EmpUltCodBarCodEmpresa = new bool[] {false} ;
			BC000711_A1252EmpUltCodBarCuenta = new int[1] ;
			BC000711_n1252EmpUltCodBarCuenta = new bool[] {false} ;
			BC000711_A1253EmpUltCodBarMora = new short[1] ;
			BC000711_n1253EmpUltCodBarMora = new bool[] {false} ;
			BC000711_A1269EmpSucEmlImpressao = new string[] {""} ;
			BC000711_n1269EmpSucEmlImpressao = new bool[] {false} ;
			BC000711_A1272EmpHstRetLinks = new string[] {""} ;
			BC000711_n1272EmpHstRetLinks = new bool[] {false} ;
			BC000711_A1285EmpSucStatus = new short[1] ;
			BC000711_A1407EmpIntXMLAdenda = new string[] {""} ;
			BC000711_A1437EmpImpDadosEmissor = new string[] {""} ;
			BC000711_A1694EmpImpDadosEmissorA5 = new string[] {""} ;
			BC000711_A1449EmpImpCotacao = new string[] {""} ;
			BC000711_n1449EmpImpCotacao = new bool[] {false} ;
			BC000711_A1450EmpImpMontoTotal = new string[] {""} ;
			BC000711_n1450EmpImpMontoTotal = new bool[] {false} ;
			BC000711_A1492EmpImpDtaVenCAE = new string[] {""} ;
			BC000711_n1492EmpImpDtaVenCAE = new bool[] {false} ;
			BC000711_A1520EmpSucVerDados = new long[1] ;
			BC000711_n1520EmpSucVerDados = new bool[] {false} ;
			BC000711_A1521EmpSucVerDadLimpeza = new long[1] ;
			BC000711_n1521EmpSucVerDadLimpeza = new bool[] {false} ;
			BC000711_A1548EmpImpDesRecItens = new string[] {""} ;
			BC000711_A1550EmpImpFonte = new string[] {""} ;
			BC000711_n1550EmpImpFonte = new bool[] {false} ;
			BC000711_A1557EmpImpPercIVARollo = new string[] {""} ;
			BC000711_n1557EmpImpPercIVARollo = new bool[] {false} ;
			BC000711_A1617EmpImpMedPagamento = new string[] {""} ;
			BC000711_n1617EmpImpMedPagamento = new bool[] {false} ;
			BC000711_A1618EmpImpSubTotTopoHoja = new string[] {""} ;
			BC000711_n1618EmpImpSubTotTopoHoja = new bool[] {false} ;
			BC000711_A1619EmpImpDescRecAcimaNetoHoja = new string[] {""} ;
			BC000711_n1619EmpImpDescRecAcimaNetoHoja = new bool[] {false} ;
			BC000711_A1620EmpImpSubTotTopoRollo110 = new string[] {""} ;
			BC000711_n1620EmpImpSubTotTopoRollo110 = new bool[] {false} ;
			BC000711_A1621EmpImpDescRecAcimaNetoRollo110 = new string[] {""} ;
			BC000711_n1621EmpImpDescRecAcimaNetoRollo110 = new bool[] {false} ;
			BC000711_A1626EmpImpDestacarAdenda = new string[] {""} ;
			BC000711_n1626EmpImpDestacarAdenda = new bool[] {false} ;
			BC000711_A1631EmpImpAdendaAbajoTot = new string[] {""} ;
			BC000711_A1638EmpImpMontoTotalA5 = new string[] {""} ;
			BC000711_A1639EmpImpSubTotTopoA5 = new string[] {""} ;
			BC000711_A1640EmpImpDescRecAcimaNetoA5 = new string[] {""} ;
			BC000711_A1652EmpCerFchVencimiento = new DateTime[] {DateTime.MinValue} ;
			BC000711_n1652EmpCerFchVencimiento = new bool[] {false} ;
			BC000711_A1653EmpPersonalizacionAdenda = new string[] {""} ;
			BC000711_n1653EmpPersonalizacionAdenda = new bool[] {false} ;
			BC000711_A1654EmpPersonalizacionIDCompra = new string[] {""} ;
			BC000711_n1654EmpPersonalizacionIDCompra = new bool[] {false} ;
			BC000711_A1840EmpPersoTpoOperacion = new short[1] ;
			BC000711_n1840EmpPersoTpoOperacion = new bool[] {false} ;
			BC000711_A1841EmpPersoMntBruto = new short[1] ;
			BC000711_n1841EmpPersoMntBruto = new bool[] {false} ;
			BC000711_A1902EmpMigradaNube = new bool[] {false} ;
			BC000711_n1902EmpMigradaNube = new bool[] {false} ;
			BC000711_A2105EmpPersonalizacionMoneda = new string[] {""} ;
			BC000711_n2105EmpPersonalizacionMoneda = new bool[] {false} ;
			BC000711_A2132EmpCasaPrincipal = new string[] {""} ;
			BC000711_A2187EmpImpValorPesoVuelto = new string[] {""} ;
			BC000711_A156EmpRuc = new string[] {""} ;
			BC000711_A271EmpLogo = new long[1] ;
			BC000711_n271EmpLogo = new bool[] {false} ;
			BC000711_A272EmpLogoTipo = new short[1] ;
			BC000711_n272EmpLogoTipo = new bool[] {false} ;
			BC000711_A1010EmpWebLogo = new long[1] ;
			BC000711_n1010EmpWebLogo = new bool[] {false} ;
			BC000711_A1011EmpWebLogoTipo = new short[1] ;
			BC000711_n1011EmpWebLogoTipo = new bool[] {false} ;
			BC000711_A1050EmpRepImpLogo = new long[1] ;
			BC000711_n1050EmpRepImpLogo = new bool[] {false} ;
			BC000711_A1051EmpRepImpLogoTipo = new short[1] ;
			BC000711_n1051EmpRepImpLogoTipo = new bool[] {false} ;
			BC000711_A839EmpImpPadrao = new string[] {""} ;
			BC000711_n839EmpImpPadrao = new bool[] {false} ;
			// Four O-prefixed strings are blanked here, for EmpNomComercial, EmpRuc,
			// EmpEmailResponsavel and EmpFormaEnvio. No other attribute gets an O field in this
			// method.
			O2EmpNomComercial = "";
			O156EmpRuc = "";
			O160EmpEmailResponsavel = "";
			O387EmpFormaEnvio = "";
			// The BC000710 group follows the same layout as BC000717 and BC000711. Its provider
			// entry sits at position 8, ahead of BC000711 at position 9.
			BC000710_A1EmpCodigo = new long[1] ;
			BC000710_n1EmpCodigo = new bool[] {false} ;
			BC000710_A2EmpNomComercial = new string[] {""} ;
			BC000710_A560EmpTelefone = new string[] {""} ;
			BC000710_n560EmpTelefone = new bool[] {false} ;
			BC000710_A561EmpTelefone2 = new string[] {""} ;
			BC000710_n561EmpTelefone2 = new bool[] {false} ;
			BC000710_A157EmpCodDGISucursal = new short[1] ;
			BC000710_n157EmpCodDGISucursal = new bool[] {false} ;
			BC000710_A563EmpNomSucursal = new string[] {""} ;
			BC000710_A564EmpCidade = new string[] {""} ;
			BC000710_A565EmpDepartamento = new string[] {""} ;
			BC000710_A566EmpDomFiscal = new string[] {""} ;
			BC000710_A158EmpLimiteCAE = new int[1] ;
			BC000710_n158EmpLimiteCAE = new bool[] {false} ;
			BC000710_A159EmpTxtLimiteCAE = new string[] {""} ;
			BC000710_n159EmpTxtLimiteCAE = new bool[] {false} ;
			BC000710_A160EmpEmailResponsavel = new string[] {""} ;
			BC000710_n160EmpEmailResponsavel = new bool[] {false} ;
			BC000710_A1052EmpWebRepCodLogo = new long[1] ;
			BC000710_n1052EmpWebRepCodLogo = new bool[] {false} ;
			BC000710_A1053EmpWebRepCodRepImpLogo = new long[1] ;
			BC000710_n1053EmpWebRepCodRepImpLogo = new bool[] {false} ;
			BC000710_A1054EmpWebRepCodWebLogo = new long[1] ;
			BC000710_n1054EmpWebRepCodWebLogo = new bool[] {false} ;
			BC000710_A387EmpFormaEnvio = new string[] {""} ;
			BC000710_A1538EmpFormaEnvioOld = new string[] {""} ;
			BC000710_n1538EmpFormaEnvioOld = new bool[] {false} ;
			BC000710_A507EmpChaveAcesso = new string[] {""} ;
			BC000710_A840EmpImpTipo = new short[1] ;
			BC000710_n840EmpImpTipo = new bool[] {false} ;
			BC000710_A843EmpDirPDF = new string[] {""} ;
			BC000710_n843EmpDirPDF = new bool[] {false} ;
			BC000710_A844EmpGerDirPDF = new string[] {""} ;
			BC000710_n844EmpGerDirPDF = new bool[] {false} ;
			BC000710_A864EmpBase64PDF = new string[] {""} ;
			BC000710_n864EmpBase64PDF = new bool[] {false} ;
			BC000710_A865EmpBase64QRCode = new string[] {""} ;
			BC000710_n865EmpBase64QRCode = new bool[] {false} ;
			BC000710_A964EmpFrmRetXMLEE = new string[] {""} ;
			BC000710_n964EmpFrmRetXMLEE = new bool[] {false} ;
			BC000710_A965EmpDirXML = new string[] {""} ;
			BC000710_n965EmpDirXML = new bool[] {false} ;
			BC000710_A1005EmpEndDorraviaWeb = new string[] {""} ;
			BC000710_n1005EmpEndDorraviaWeb = new bool[] {false} ;
			BC000710_A1049EmpHstInvWeb = new string[] {""} ;
			BC000710_n1049EmpHstInvWeb = new bool[] {false} ;
			BC000710_A1006EmpWebSincronizar = new bool[] {false} ;
			BC000710_A1007EmpWebCodigo = new long[1] ;
			BC000710_n1007EmpWebCodigo = new bool[] {false} ;
			BC000710_A1012EmpWebSncTicket = new bool[] {false} ;
			BC000710_A1013EmpWebSncFactura = new bool[] {false} ;
			BC000710_A1014EmpWebSncRemito = new bool[] {false} ;
			BC000710_A1015EmpWebSncResguardo = new bool[] {false} ;
			BC000710_A1459EmpWebSncBoleta = new bool[] {false} ;
			BC000710_A1080EmpFchHorCambiado = new DateTime[] {DateTime.MinValue} ;
			BC000710_n1080EmpFchHorCambiado = new bool[] {false} ;
			BC000710_A1087EmpDtaHraLimpeza = new DateTime[] {DateTime.MinValue} ;
			BC000710_n1087EmpDtaHraLimpeza = new bool[] {false} ;
			BC000710_A1129EmpCFEDatosAvanzados = new string[] {""} ;
			BC000710_A1199EmpEmiInfAdicional = new string[] {""} ;
			BC000710_n1199EmpEmiInfAdicional = new bool[] {false} ;
			BC000710_A1202EmpValidarDadosV15 = new string[] {""} ;
			BC000710_A1171EmpImpNvoFormato = new string[] {""} ;
			BC000710_A1172EmpImpColCodigo = new string[] {""} ;
			BC000710_A1173EmpImpIndFaturacao = new string[] {""} ;
			BC000710_A1205EmpImpParceiro = new string[] {""} ;
			BC000710_A1206EmpImpParSoftware = new string[] {""} ;
			BC000710_n1206EmpImpParSoftware = new bool[] {false} ;
			BC000710_A1207EmpImpSitio = new string[] {""} ;
			BC000710_n1207EmpImpSitio = new bool[] {false} ;
			BC000710_A1208EmpImpEmail = new string[] {""} ;
			BC000710_n1208EmpImpEmail = new bool[] {false} ;
			BC000710_A1250EmpUltCodBarCasa = new string[] {""} ;
			BC000710_n1250EmpUltCodBarCasa = new bool[] {false} ;
			BC000710_A1251EmpUltCodBarCodEmpresa = new string[] {""} ;
			BC000710_n1251EmpUltCodBarCodEmpresa = new bool[] {false} ;
			BC000710_A1252EmpUltCodBarCuenta = new int[1] ;
			BC000710_n1252EmpUltCodBarCuenta = new bool[] {false} ;
			BC000710_A1253EmpUltCodBarMora = new short[1] ;
			BC000710_n1253EmpUltCodBarMora = new bool[] {false} ;
			BC000710_A1269EmpSucEmlImpressao = new string[] {""} ;
			BC000710_n1269EmpSucEmlImpressao = new bool[] {false} ;
			BC000710_A1272EmpHstRetLinks = new string[] {""} ;
			BC000710_n1272EmpHstRetLinks = new bool[] {false} ;
			BC000710_A1285EmpSucStatus = new short[1] ;
			BC000710_A1407EmpIntXMLAdenda = new string[] {""} ;
			BC000710_A1437EmpImpDadosEmissor = new string[] {""} ;
			BC000710_A1694EmpImpDadosEmissorA5 = new string[] {""} ;
			BC000710_A1449EmpImpCotacao = new string[] {""} ;
			BC000710_n1449EmpImpCotacao = new bool[] {false} ;
			BC000710_A1450EmpImpMontoTotal = new string[] {""} ;
			BC000710_n1450EmpImpMontoTotal = new bool[] {false} ;
			BC000710_A1492EmpImpDtaVenCAE = new string[] {""} ;
			BC000710_n1492EmpImpDtaVenCAE = new bool[] {false} ;
			BC000710_A1520EmpSucVerDados = new long[1] ;
			BC000710_n1520EmpSucVerDados = new bool[] {false} ;
			BC000710_A1521EmpSucVerDadLimpeza = new long[1] ;
			BC000710_n1521EmpSucVerDadLimpeza = new bool[] {false} ;
			BC000710_A1548EmpImpDesRecItens = new string[] {""} ;
			BC000710_A1550EmpImpFonte = new string[] {""} ;
			BC000710_n1550EmpImpFonte = new bool[] {false} ;
			BC000710_A1557EmpImpPercIVARollo = new string[] {""} ;
			BC000710_n1557EmpImpPercIVARollo = new bool[] {false} ;
			BC000710_A1617EmpImpMedPagamento = new string[] {""} ;
			BC000710_n1617EmpImpMedPagamento = new bool[] {false} ;
			BC000710_A1618EmpImpSubTotTopoHoja = new string[] {""} ;
			BC000710_n1618EmpImpSubTotTopoHoja = new bool[] {false} ;
			BC000710_A1619EmpImpDescRecAcimaNetoHoja = new string[] {""} ;
			BC000710_n1619EmpImpDescRecAcimaNetoHoja = new bool[] {false} ;
			BC000710_A1620EmpImpSubTotTopoRollo110 = new string[] {""} ;
			BC000710_n1620EmpImpSubTotTopoRollo110 = new bool[] {false} ;
			BC000710_A1621EmpImpDescRecAcimaNetoRollo110 = new string[] {""} ;
			BC000710_n1621EmpImpDescRecAcimaNetoRollo110 = new bool[] {false} ;
			BC000710_A1626EmpImpDestacarAdenda = new string[] {""} ;
			BC000710_n1626EmpImpDestacarAdenda = new bool[] {false} ;
			BC000710_A1631EmpImpAdendaAbajoTot = new string[] {""} ;
			BC000710_A1638EmpImpMontoTotalA5 = new string[] {""} ;
			BC000710_A1639EmpImpSubTotTopoA5 = new string[] {""} ;
			BC000710_A1640EmpImpDescRecAcimaNetoA5 = new string[] {""} ;
			BC000710_A1652EmpCerFchVencimiento = new DateTime[] {DateTime.MinValue} ;
			BC000710_n1652EmpCerFchVencimiento = new bool[] {false} ;
			BC000710_A1653EmpPersonalizacionAdenda = new string[] {""} ;
			BC000710_n1653EmpPersonalizacionAdenda = new bool[] {false} ;
			BC000710_A1654EmpPersonalizacionIDCompra = new string[] {""} ;
			BC000710_n1654EmpPersonalizacionIDCompra = new bool[] {false} ;
			BC000710_A1840EmpPersoTpoOperacion = new short[1] ;
			BC000710_n1840EmpPersoTpoOperacion = new bool[] {false} ;
			BC000710_A1841EmpPersoMntBruto = new short[1] ;
			BC000710_n1841EmpPersoMntBruto = new bool[] {false} ;
			BC000710_A1902EmpMigradaNube = new bool[] {false} ;
			BC000710_n1902EmpMigradaNube = new bool[] {false} ;
			BC000710_A2105EmpPersonalizacionMoneda = new string[] {""} ;
			BC000710_n2105EmpPersonalizacionMoneda = new bool[] {false} ;
			BC000710_A2132EmpCasaPrincipal = new string[] {""} ;
			BC000710_A2187EmpImpValorPesoVuelto = new string[] {""} ;
			BC000710_A156EmpRuc = new string[] {""} ;
			BC000710_A271EmpLogo = new long[1] ;
			BC000710_n271EmpLogo = new bool[] {false} ;
			BC000710_A272EmpLogoTipo = new short[1] ;
			BC000710_n272EmpLogoTipo = new bool[] {false} ;
			BC000710_A1010EmpWebLogo = new long[1] ;
			BC000710_n1010EmpWebLogo = new bool[] {false} ;
			BC000710_A1011EmpWebLogoTipo = new short[1] ;
			BC000710_n1011EmpWebLogoTipo = new bool[] {false} ;
			BC000710_A1050EmpRepImpLogo = new long[1] ;
			BC000710_n1050EmpRepImpLogo = new bool[] {false} ;
			BC000710_A1051EmpRepImpLogoTipo = new short[1] ;
			BC000710_n1051EmpRepImpLogoTipo = new bool[] {false} ;
			BC000710_A839EmpImpPadrao = new string[] {""} ;
			BC000710_n839EmpImpPadrao = new bool[] {false} ;
			// From BC000722 to BC000742 each group holds one to five buffers. The six groups up to
			// BC000727 carry no EmpCodigo buffer, while every group from BC000728 to BC000742
			// includes EmpCodigo together with its n flag.
			BC000722_A1409WLbCodigo = new long[1] ;
			BC000722_A1590WLbEmpCodigo = new long[1] ;
			// BC000723 and BC000725 both hold CAESeq and FxaCodigo, and BC000723 adds FsuEmpCodigo
			// as a third long buffer. BC000724 and BC000726, in between, each hold a single long.
			BC000723_A30CAESeq = new long[1] ;
			BC000723_A523FxaCodigo = new long[1] ;
			BC000723_A1382FsuEmpCodigo = new long[1] ;
			BC000724_A1562CFESequencial = new long[1] ;
			BC000725_A30CAESeq = new long[1] ;
			BC000725_A523FxaCodigo = new long[1] ;
			BC000726_A202LogSequencial = new long[1] ;
			BC000727_A193RepCodigo = new long[1] ;
			BC000727_A194RepTipo = new short[1] ;
			// BC000728, BC000729 and BC000730 each pair EmpCodigo with one other column:
			// FilSequencial (long), CExTpoProcesso (short) and CFEVldCodigo (long).
			BC000728_A1EmpCodigo = new long[1] ;
			BC000728_n1EmpCodigo = new bool[] {false} ;
			BC000728_A846FilSequencial = new long[1] ;
			BC000729_A1EmpCodigo = new long[1] ;
			BC000729_n1EmpCodigo = new bool[] {false} ;
			BC000729_A1453CExTpoProcesso = new short[1] ;
			BC000730_A1EmpCodigo = new long[1] ;
			BC000730_n1EmpCodigo = new bool[] {false} ;
			BC000730_A1288CFEVldCodigo = new long[1] ;
			// BC000731 and BC000733 to BC000738 share four leading columns, each with an n flag:
			// EmpCodigo, CFEtipo, CFESerie and CFENumero. They differ only in the last column,
			// which is long for BC000731 and short for the other six.
			BC000731_A1EmpCodigo = new long[1] ;
			BC000731_n1EmpCodigo = new bool[] {false} ;
			BC000731_A26CFEtipo = new short[1] ;
			BC000731_n26CFEtipo = new bool[] {false} ;
			BC000731_A27CFESerie = new string[] {""} ;
			BC000731_n27CFESerie = new bool[] {false} ;
			BC000731_A28CFENumero = new int[1] ;
			BC000731_n28CFENumero = new bool[] {false} ;
			BC000731_A1150CFERetSecuencial = new long[1] ;
			// BC000732 lists PdeCodigo before EmpCodigo, and its provider entry keeps that order.
			// EmpCodigo therefore sits at slot 1 here rather than slot 0 as in the neighbouring
			// groups.
			BC000732_A1069PdeCodigo = new long[1] ;
			BC000732_A1EmpCodigo = new long[1] ;
			BC000732_n1EmpCodigo = new bool[] {false} ;
			BC000733_A1EmpCodigo = new long[1] ;
			BC000733_n1EmpCodigo = new bool[] {false} ;
			BC000733_A26CFEtipo = new short[1] ;
			BC000733_n26CFEtipo = new bool[] {false} ;
			BC000733_A27CFESerie = new string[] {""} ;
			BC000733_n27CFESerie = new bool[] {false} ;
			BC000733_A28CFENumero = new int[1] ;
			BC000733_n28CFENumero = new bool[] {false} ;
			// The closing column of each of these CFE groups is a different sequence: CFERefSeq
			// here, then CFEMeioPagSeq, CFEDescAdiSeq, CFESubTotSeq, CFEIteSeq and RetPercSeq in
			// BC000734 to BC000738.
			BC000733_A122CFERefSeq = new short[1] ;
			BC000734_A1EmpCodigo = new long[1] ;
			BC000734_n1EmpCodigo = new bool[] {false} ;
			BC000734_A26CFEtipo = new short[1] ;
			BC000734_n26CFEtipo = new bool[] {false} ;
			BC000734_A27CFESerie = new string[] {""} ;
			BC000734_n27CFESerie = new bool[] {false} ;
			BC000734_A28CFENumero = new int[1] ;
			BC000734_n28CFENumero = new bool[] {false} ;
			BC000734_A117CFEMeioPagSeq = new short[1] ;
			BC000735_A1EmpCodigo = new long[1] ;
			BC000735_n1EmpCodigo = new bool[] {false} ;
			BC000735_A26CFEtipo = new short[1] ;
			BC000735_n26CFEtipo = new bool[] {false} ;
			BC000735_A27CFESerie = new string[] {""} ;
			BC000735_n27CFESerie = new bool[] {false} ;
			BC000735_A28CFENumero = new int[1] ;
			BC000735_n28CFENumero = new bool[] {false} ;
			BC000735_A110CFEDescAdiSeq = new short[1] ;
			BC000736_A1EmpCodigo = new long[1] ;
			BC000736_n1EmpCodigo = new bool[] {false} ;
			BC000736_A26CFEtipo = new short[1] ;
			BC000736_n26CFEtipo = new bool[] {false} ;
			BC000736_A27CFESerie = new string[] {""} ;
			BC000736_n27CFESerie = new bool[] {false} ;
			BC000736_A28CFENumero = new int[1] ;
			BC000736_n28CFENumero = new bool[] {false} ;
			BC000736_A105CFESubTotSeq = new short[1] ;
			BC000737_A1EmpCodigo = new long[1] ;
			BC000737_n1EmpCodigo = new bool[] {false} ;
			BC000737_A26CFEtipo = new short[1] ;
			BC000737_n26CFEtipo = new bool[] {false} ;
			BC000737_A27CFESerie = new string[] {""} ;
			BC000737_n27CFESerie = new bool[] {false} ;
			BC000737_A28CFENumero = new int[1] ;
			BC000737_n28CFENumero = new bool[] {false} ;
			BC000737_A78CFEIteSeq = new short[1] ;
			BC000738_A1EmpCodigo = new long[1] ;
			BC000738_n1EmpCodigo = new bool[] {false} ;
			BC000738_A26CFEtipo = new short[1] ;
			BC000738_n26CFEtipo = new bool[] {false} ;
			BC000738_A27CFESerie = new string[] {""} ;
			BC000738_n27CFESerie = new bool[] {false} ;
			BC000738_A28CFENumero = new int[1] ;
			BC000738_n28CFENumero = new bool[] {false} ;
			BC000738_A75RetPercSeq = new short[1] ;
			// Like BC000732, BC000739 places its own code, UsrCodigo, ahead of EmpCodigo, so the
			// same slot-order caution applies to its provider entry.
			BC000739_A491UsrCodigo = new long[1] ;
			BC000739_A1EmpCodigo = new long[1] ;
			BC000739_n1EmpCodigo = new bool[] {false} ;
			BC000740_A1EmpCodigo = new long[1] ;
			BC000740_n1EmpCodigo = new bool[] {false} ;
			BC000740_A169ProCodigo = new long[1] ;
			BC000741_A1EmpCodigo = new long[1] ;
			BC000741_n1EmpCodigo = new bool[] {false} ;
			BC000741_A133LotCodigo = new long[1] ;
			// BC000742 pairs EmpCodigo with UltTabela, a string column seeded with "" like the
			// other string buffers.
			BC000742_A1EmpCodigo = new long[1] ;
			BC000742_n1EmpCodigo = new bool[] {false} ;
			BC000742_A17UltTabela = new string[] {""} ;
			// BC000743 is the fourth group with the full attribute layout. Its provider entry is
			// at position 41, the number after BC0007 minus two (43 − 2 = 41).
			BC000743_A1EmpCodigo = new long[1] ;
			BC000743_n1EmpCodigo = new bool[] {false} ;
			BC000743_A2EmpNomComercial = new string[] {""} ;
			BC000743_A560EmpTelefone = new string[] {""} ;
			BC000743_n560EmpTelefone = new bool[] {false} ;
			BC000743_A561EmpTelefone2 = new string[] {""} ;
			BC000743_n561EmpTelefone2 = new bool[] {false} ;
			BC000743_A157EmpCodDGISucursal = new short[1] ;
			BC000743_n157EmpCodDGISucursal = new bool[] {false} ;
			BC000743_A563EmpNomSucursal = new string[] {""} ;
			BC000743_A564EmpCidade = new string[] {""} ;
			BC000743_A565EmpDepartamento = new string[] {""} ;
			BC000743_A566EmpDomFiscal = new string[] {""} ;
			BC000743_A158EmpLimiteCAE = new int[1] ;
			BC000743_n158EmpLimiteCAE = new bool[] {false} ;
			BC000743_A159EmpTxtLimiteCAE = new string[] {""} ;
			BC000743_n159EmpTxtLimiteCAE = new bool[] {false} ;
			BC000743_A160EmpEmailResponsavel = new string[] {""} ;
			BC000743_n160EmpEmailResponsavel = new bool[] {false} ;
			BC000743_A1052EmpWebRepCodLogo = new long[1] ;
			BC000743_n1052EmpWebRepCodLogo = new bool[] {false} ;
			BC000743_A1053EmpWebRepCodRepImpLogo = new long[1] ;
			BC000743_n1053EmpWebRepCodRepImpLogo = new bool[] {false} ;
			BC000743_A1054EmpWebRepCodWebLogo = new long[1] ;
			BC000743_n1054EmpWebRepCodWebLogo = new bool[] {false} ;
			BC000743_A387EmpFormaEnvio = new string[] {""} ;
			BC000743_A1538EmpFormaEnvioOld = new string[] {""} ;
			BC000743_n1538EmpFormaEnvioOld = new bool[] {false} ;
			BC000743_A507EmpChaveAcesso = new string[] {""} ;
			BC000743_A840EmpImpTipo = new short[1] ;
			BC000743_n840EmpImpTipo = new bool[] {false} ;
			BC000743_A843EmpDirPDF = new string[] {""} ;
			BC000743_n843EmpDirPDF = new bool[] {false} ;
			BC000743_A844EmpGerDirPDF = new string[] {""} ;
			BC000743_n844EmpGerDirPDF = new bool[] {false} ;
			BC000743_A864EmpBase64PDF = new string[] {""} ;
			BC000743_n864EmpBase64PDF = new bool[] {false} ;
			BC000743_A865EmpBase64QRCode = new string[] {""} ;
			BC000743_n865EmpBase64QRCode = new bool[] {false} ;
			BC000743_A964EmpFrmRetXMLEE = new string[] {""} ;
			BC000743_n964EmpFrmRetXMLEE = new bool[] {false} ;
			BC000743_A965EmpDirXML = new string[] {""} ;
			BC000743_n965EmpDirXML = new bool[] {false} ;
			BC000743_A1005EmpEndDorraviaWeb = new string[] {""} ;
			BC000743_n1005EmpEndDorraviaWeb = new bool[] {false} ;
			BC000743_A1049EmpHstInvWeb = new string[] {""} ;
			BC000743_n1049EmpHstInvWeb = new bool[] {false} ;
			BC000743_A1006EmpWebSincronizar = new bool[] {false} ;
			BC000743_A1007EmpWebCodigo = new long[1] ;
			BC000743_n1007EmpWebCodigo = new bool[] {false} ;
			BC000743_A1012EmpWebSncTicket = new bool[] {false} ;
			BC000743_A1013EmpWebSncFactura = new bool[] {false} ;
			BC000743_A1014EmpWebSncRemito = new bool[] {false} ;
			BC000743_A1015EmpWebSncResguardo = new bool[] {false} ;
			BC000743_A1459EmpWebSncBoleta = new bool[] {false} ;
			BC000743_A1080EmpFchHorCambiado = new DateTime[] {DateTime.MinValue} ;
			BC000743_n1080EmpFchHorCambiado = new bool[] {false} ;
			BC000743_A1087EmpDtaHraLimpeza = new DateTime[] {DateTime.MinValue} ;
			BC000743_n1087EmpDtaHraLimpeza = new bool[] {false} ;
			BC000743_A1129EmpCFEDatosAvanzados = new string[] {""} ;
			BC000743_A1199EmpEmiInfAdicional = new string[] {""} ;
			BC000743_n1199EmpEmiInfAdicional = new bool[] {false} ;
			BC000743_A1202EmpValidarDadosV15 = new string[] {""} ;
			BC000743_A1171EmpImpNvoFormato = new string[] {""} ;
			BC000743_A1172EmpImpColCodigo = new string[] {""} ;
			BC000743_A1173EmpImpIndFaturacao = new string[] {""} ;
			BC000743_A1205EmpImpParceiro = new string[] {""} ;
			BC000743_A1206EmpImpParSoftware = new string[] {""} ;
			BC000743_n1206EmpImpParSoftware = new bool[] {false} ;
			BC000743_A1207EmpImpSitio = new string[] {""} ;
			BC000743_n1207EmpImpSitio = new bool[] {false} ;
			BC000743_A1208EmpImpEmail = new string[] {""} ;
			BC000743_n1208EmpImpEmail = new bool[] {false} ;
			BC000743_A1250EmpUltCodBarCasa = new string[] {""} ;
			BC000743_n1250EmpUltCodBarCasa = new bool[] {false} ;
			BC000743_A1251EmpUltCodBarCodEmpresa = new string[] {""} ;
			BC000743_n1251EmpUltCodBarCodEmpresa = new bool[] {false} ;
			BC000743_A1252EmpUltCodBarCuenta = new int[1] ;
			BC000743_n1252EmpUltCodBarCuenta = new bool[] {false} ;
			BC000743_A1253EmpUltCodBarMora = new short[1] ;
			BC000743_n1253EmpUltCodBarMora = new bool[] {false} ;
			BC000743_A1269EmpSucEmlImpressao = new string[] {""} ;
			BC000743_n1269EmpSucEmlImpressao = new bool[] {false} ;
			BC000743_A1272EmpHstRetLinks = new string[] {""} ;
			BC000743_n1272EmpHstRetLinks = new bool[] {false} ;
			BC000743_A1285EmpSucStatus = new short[1] ;
			BC000743_A1407EmpIntXMLAdenda = new string[] {""} ;
			BC000743_A1437EmpImpDadosEmissor = new string[] {""} ;
			BC000743_A1694EmpImpDadosEmissorA5 = new string[] {""} ;
			BC000743_A1449EmpImpCotacao = new string[] {""} ;
			BC000743_n1449EmpImpCotacao = new bool[] {false} ;
			BC000743_A1450EmpImpMontoTotal = new string[] {""} ;
			BC000743_n1450EmpImpMontoTotal = new bool[] {false} ;
			BC000743_A1492EmpImpDtaVenCAE = new string[] {""} ;
			BC000743_n1492EmpImpDtaVenCAE = new bool[] {false} ;
			BC000743_A1520EmpSucVerDados = new long[1] ;
			BC000743_n1520EmpSucVerDados = new bool[] {false} ;
			BC000743_A1521EmpSucVerDadLimpeza = new long[1] ;
			BC000743_n1521EmpSucVerDadLimpeza = new bool[] {false} ;
			BC000743_A1548EmpImpDesRecItens = new string[] {""} ;
			BC000743_A1550EmpImpFonte = new string[] {""} ;
			BC000743_n1550EmpImpFonte = new bool[] {false} ;
			BC000743_A1557EmpImpPercIVARollo = new string[] {""} ;
			BC000743_n1557EmpImpPercIVARollo = new bool[] {false} ;
			BC000743_A1617EmpImpMedPagamento = new string[] {""} ;
			BC000743_n1617EmpImpMedPagamento = new bool[] {false} ;
			BC000743_A1618EmpImpSubTotTopoHoja = new string[] {""} ;
			BC000743_n1618EmpImpSubTotTopoHoja = new bool[] {false} ;
			BC000743_A1619EmpImpDescRecAcimaNetoHoja = new string[] {""} ;
			BC000743_n1619EmpImpDescRecAcimaNetoHoja = new bool[] {false} ;
			BC000743_A1620EmpImpSubTotTopoRollo110 = new string[] {""} ;
			BC000743_n1620EmpImpSubTotTopoRollo110 = new bool[] {false} ;
			BC000743_A1621EmpImpDescRecAcimaNetoRollo110 = new string[] {""} ;
			BC000743_n1621EmpImpDescRecAcimaNetoRollo110 = new bool[] {false} ;
			BC000743_A1626EmpImpDestacarAdenda = new string[] {""} ;
			BC000743_n1626EmpImpDestacarAdenda = new bool[] {false} ;
			BC000743_A1631EmpImpAdendaAbajoTot = new string[] {""} ;
			BC000743_A1638EmpImpMontoTotalA5 = new string[] {""} ;
			BC000743_A1639EmpImpSubTotTopoA5 = new string[] {""} ;
			BC000743_A1640EmpImpDescRecAcimaNetoA5 = new string[] {""} ;
			BC000743_A1652EmpCerFchVencimiento = new DateTime[] {DateTime.MinValue} ;
			BC000743_n1652EmpCerFchVencimiento = new bool[] {false} ;
			BC000743_A1653EmpPersonalizacionAdenda = new string[] {""} ;
			BC000743_n1653EmpPersonalizacionAdenda = new bool[] {false} ;
			BC000743_A1654EmpPersonalizacionIDCompra = new string[] {""} ;
			BC000743_n1654EmpPersonalizacionIDCompra = new bool[] {false} ;
			BC000743_A1840EmpPersoTpoOperacion = new short[1] ;
			BC000743_n1840EmpPersoTpoOperacion = new bool[] {false} ;
			BC000743_A1841EmpPersoMntBruto = new short[1] ;
			BC000743_n1841EmpPersoMntBruto = new bool[] {false} ;
			BC000743_A1902EmpMigradaNube = new bool[] {false} ;
			BC000743_n1902EmpMigradaNube = new bool[] {false} ;
			BC000743_A2105EmpPersonalizacionMoneda = new string[] {""} ;
			BC000743_n2105EmpPersonalizacionMoneda = new bool[] {false} ;
			BC000743_A2132EmpCasaPrincipal = new string[] {""} ;
			BC000743_A2187EmpImpValorPesoVuelto = new string[] {""} ;
			BC000743_A156EmpRuc = new string[] {""} ;
			BC000743_A271EmpLogo = new long[1] ;
			BC000743_n271EmpLogo = new bool[] {false} ;
			BC000743_A272EmpLogoTipo = new short[1] ;
			BC000743_n272EmpLogoTipo = new bool[] {false} ;
			BC000743_A1010EmpWebLogo = new long[1] ;
			BC000743_n1010EmpWebLogo = new bool[] {false} ;
			BC000743_A1011EmpWebLogoTipo = new short[1] ;
			BC000743_n1011EmpWebLogoTipo = new bool[] {false} ;
			BC000743_A1050EmpRepImpLogo = new long[1] ;
			BC000743_n1050EmpRepImpLogo = new bool[] {false} ;
			BC000743_A1051EmpRepImpLogoTipo = new short[1] ;
			BC000743_n1051EmpRepImpLogoTipo = new bool[] {false} ;
			BC000743_A839EmpImpPadrao = new string[] {""} ;
			BC000743_n839EmpImpPadrao = new bool[] {false} ;
			// The EmpSuc rows are described by a sequence, a DGI code and FechaVigencia. Only
			// FechaVigencia gets Z and A fields here, set to DateTime.MinValue; the numeric
			// columns have no field assignment in this method.
			Z1688EmpSucFechaVigencia = DateTime.MinValue;
			A1688EmpSucFechaVigencia = DateTime.MinValue;
			// BC000744, BC00079, BC00078 and BC000749 carry the same columns in the same order.
			// Each provider entry has five slots: EmpCodigo, EmpSucSequencial, EmpSucCodDGI,
			// EmpSucFechaVigencia and its n flag.
			BC000744_A1EmpCodigo = new long[1] ;
			BC000744_n1EmpCodigo = new bool[] {false} ;
			BC000744_A1691EmpSucSequencial = new long[1] ;
			BC000744_A1687EmpSucCodDGI = new short[1] ;
			BC000744_A1688EmpSucFechaVigencia = new DateTime[] {DateTime.MinValue} ;
			BC000744_n1688EmpSucFechaVigencia = new bool[] {false} ;
			// BC000745 holds only EmpCodigo and EmpSucSequencial, the two columns that lead the
			// fuller EmpSuc groups.
			BC000745_A1EmpCodigo = new long[1] ;
			BC000745_n1EmpCodigo = new bool[] {false} ;
			BC000745_A1691EmpSucSequencial = new long[1] ;
			// BC00079 and BC00078 occupy positions 7 and 6 of the provider table, ahead of all
			// groups with two-digit suffixes. The table is ordered by the number after BC0007: 2,
			// 3, 4 up to 9, then 10, 11 and so on.
			BC00079_A1EmpCodigo = new long[1] ;
			BC00079_n1EmpCodigo = new bool[] {false} ;
			BC00079_A1691EmpSucSequencial = new long[1] ;
			BC00079_A1687EmpSucCodDGI = new short[1] ;
			BC00079_A1688EmpSucFechaVigencia = new DateTime[] {DateTime.MinValue} ;
			BC00079_n1688EmpSucFechaVigencia = new bool[] {false} ;
			// sMode215 is blanked beside the EmpSuc buffer groups and gets no other value in this
			// method.
			sMode215 = "";
			BC00078_A1EmpCodigo = new long[1] ;
			BC00078_n1EmpCodigo = new bool[] {false} ;
			BC00078_A1691EmpSucSequencial = new long[1] ;
			BC00078_A1687EmpSucCodDGI = new short[1] ;
			BC00078_A1688EmpSucFechaVigencia = new DateTime[] {DateTime.MinValue} ;
			BC00078_n1688EmpSucFechaVigencia = new bool[] {false} ;
			// BC000749 repeats the EmpSuc layout. Its entry sits at position 47, right after three
			// empty entries that carry no buffers.
			BC000749_A1EmpCodigo = new long[1] ;
			BC000749_n1EmpCodigo = new bool[] {false} ;
			BC000749_A1691EmpSucSequencial = new long[1] ;
			BC000749_A1687EmpSucCodDGI = new short[1] ;
			BC000749_A1688EmpSucFechaVigencia = new DateTime[] {DateTime.MinValue} ;
			BC000749_n1688EmpSucFechaVigencia = new bool[] {false} ;
			// EmpMeiPagDescricao is the only EmpMeiPag attribute with Z and A fields set here. The
			// code column exists only as long buffers.
			Z572EmpMeiPagDescricao = "";
			A572EmpMeiPagDescricao = "";
			// BC000750, BC00077, BC00076 and BC000755 share the same three columns: EmpCodigo,
			// EmpMeiPagCodigo and EmpMeiPagDescricao. BC000751 keeps only the first two.
			BC000750_A1EmpCodigo = new long[1] ;
			BC000750_n1EmpCodigo = new bool[] {false} ;
			BC000750_A571EmpMeiPagCodigo = new long[1] ;
			BC000750_A572EmpMeiPagDescricao = new string[] {""} ;
			BC000751_A1EmpCodigo = new long[1] ;
			BC000751_n1EmpCodigo = new bool[] {false} ;
			BC000751_A571EmpMeiPagCodigo = new long[1] ;
			// BC00077 and BC00076 land at positions 5 and 4 of the provider table. This follows
			// the same numeric ordering that puts BC00079 at 7.
			BC00077_A1EmpCodigo = new long[1] ;
			BC00077_n1EmpCodigo = new bool[] {false} ;
			BC00077_A571EmpMeiPagCodigo = new long[1] ;
			BC00077_A572EmpMeiPagDescricao = new string[] {""} ;
			// sMode81 is blanked next to the EmpMeiPag groups and receives no other value in this
			// method.
			sMode81 = "";
			BC00076_A1EmpCodigo = new long[1] ;
			BC00076_n1EmpCodigo = new bool[] {false} ;
			BC00076_A571EmpMeiPagCodigo = new long[1] ;
			BC00076_A572EmpMeiPagDescricao = new string[] {""} ;
			// BC000755 repeats the three EmpMeiPag columns. Its entry is at position 53, preceded
			// by three entries with no buffers.
			BC000755_A1EmpCodigo = new long[1] ;
			BC000755_n1EmpCodigo = new bool[] {false} ;
			BC000755_A571EmpMeiPagCodigo = new long[1] ;
			BC000755_A572EmpMeiPagDescricao = new string[] {""} ;
			// Each of these attributes starts as "" or DateTime.MinValue. Only EmpWLAtivo receives
			// a later non-empty default ("N"); the others leave the method blank or at the minimum
			// date.
			Z1438EmpWLAtivo = "";
			A1438EmpWLAtivo = "";
			Z170EmpChvCript = "";
			A170EmpChvCript = "";
			Z455EmpChvLicenca = "";
			A455EmpChvLicenca = "";
			Z171EmpDadRelevantes = "";
			A171EmpDadRelevantes = "";
			Z172EmpLic = "";
			A172EmpLic = "";
			Z508EmpChaveParceiro = "";
			A508EmpChaveParceiro = "";
			Z1435EmpStatusLicenca = "";
			A1435EmpStatusLicenca = "";
			Z1549EmpDatSolLicenca = DateTime.MinValue;
			A1549EmpDatSolLicenca = DateTime.MinValue;
			Z2111EmpDatAtivacaoLic = DateTime.MinValue;
			A2111EmpDatAtivacaoLic = DateTime.MinValue;
			Z2112EmpDatInativacaoLic = DateTime.MinValue;
			A2112EmpDatInativacaoLic = DateTime.MinValue;
			// BC000756, BC00075, BC00074 and BC000761 share one layout of twenty-one provider
			// slots. Each starts with EmpCodigo and ProCodigo and ends with the n flag of
			// EmpDatInativacaoLic.
			BC000756_A1EmpCodigo = new long[1] ;
			BC000756_n1EmpCodigo = new bool[] {false} ;
			BC000756_A169ProCodigo = new long[1] ;
			// EmpLicMigradaInHouse is a bool buffer with no n flag. Its A, Z and i fields are set
			// to false in the default block.
			BC000756_A2156EmpLicMigradaInHouse = new bool[] {false} ;
			BC000756_A1580EmpModComercial = new long[1] ;
			BC000756_n1580EmpModComercial = new bool[] {false} ;
			BC000756_A1438EmpWLAtivo = new string[] {""} ;
			BC000756_n1438EmpWLAtivo = new bool[] {false} ;
			BC000756_A170EmpChvCript = new string[] {""} ;
			BC000756_A455EmpChvLicenca = new string[] {""} ;
			BC000756_n455EmpChvLicenca = new bool[] {false} ;
			BC000756_A171EmpDadRelevantes = new string[] {""} ;
			BC000756_A172EmpLic = new string[] {""} ;
			// EmpAmbiente is a short with no n flag, and this method gives it no Z or A
			// assignment. It is represented here only by buffers.
			BC000756_A451EmpAmbiente = new short[1] ;
			BC000756_A508EmpChaveParceiro = new string[] {""} ;
			BC000756_A1435EmpStatusLicenca = new string[] {""} ;
			BC000756_A1549EmpDatSolLicenca = new DateTime[] {DateTime.MinValue} ;
			BC000756_n1549EmpDatSolLicenca = new bool[] {false} ;
			BC000756_A2111EmpDatAtivacaoLic = new DateTime[] {DateTime.MinValue} ;
			BC000756_n2111EmpDatAtivacaoLic = new bool[] {false} ;
			BC000756_A2112EmpDatInativacaoLic = new DateTime[] {DateTime.MinValue} ;
			BC000756_n2112EmpDatInativacaoLic = new bool[] {false} ;
			// BC000757 holds just EmpCodigo and ProCodigo, the leading pair of the twenty-one-slot
			// layout.
			BC000757_A1EmpCodigo = new long[1] ;
			BC000757_n1EmpCodigo = new bool[] {false} ;
			BC000757_A169ProCodigo = new long[1] ;
			BC00075_A1EmpCodigo = new long[1] ;
			BC00075_n1EmpCodigo = new bool[] {false} ;
			BC00075_A169ProCodigo = new long[1] ;
			BC00075_A2156EmpLicMigradaInHouse = new bool[] {false} ;
			BC00075_A1580EmpModComercial = new long[1] ;
			BC00075_n1580EmpModComercial = new bool[] {false} ;
			BC00075_A1438EmpWLAtivo = new string[] {""} ;
			BC00075_n1438EmpWLAtivo = new bool[] {false} ;
			BC00075_A170EmpChvCript = new string[] {""} ;
			BC00075_A455EmpChvLicenca = new string[] {""} ;
			BC00075_n455EmpChvLicenca = new bool[] {false} ;
			BC00075_A171EmpDadRelevantes = new string[] {""} ;
			BC00075_A172EmpLic = new string[] {""} ;
			BC00075_A451EmpAmbiente = new short[1] ;
			BC00075_A508EmpChaveParceiro = new string[] {""} ;
			BC00075_A1435EmpStatusLicenca = new string[] {""} ;
			BC00075_A1549EmpDatSolLicenca = new DateTime[] {DateTime.MinValue} ;
			BC00075_n1549EmpDatSolLicenca = new bool[] {false} ;
			BC00075_A2111EmpDatAtivacaoLic = new DateTime[] {DateTime.MinValue} ;
			BC00075_n2111EmpDatAtivacaoLic = new bool[] {false} ;
			BC00075_A2112EmpDatInativacaoLic = new DateTime[] {DateTime.MinValue} ;
			BC00075_n2112EmpDatInativacaoLic = new bool[] {false} ;
			// BC00074 sits at position 2 and BC00075 at position 3 of the provider table. Both are
			// ahead of every group with a two-digit suffix.
			BC00074_A1EmpCodigo = new long[1] ;
			BC00074_n1EmpCodigo = new bool[] {false} ;
			BC00074_A169ProCodigo = new long[1] ;
			BC00074_A2156EmpLicMigradaInHouse = new bool[] {false} ;
			BC00074_A1580EmpModComercial = new long[1] ;
			BC00074_n1580EmpModComercial = new bool[] {false} ;
			BC00074_A1438EmpWLAtivo = new string[] {""} ;
			BC00074_n1438EmpWLAtivo = new bool[] {false} ;
			BC00074_A170EmpChvCript = new string[] {""} ;
			BC00074_A455EmpChvLicenca = new string[] {""} ;
			BC00074_n455EmpChvLicenca = new bool[] {false} ;
			BC00074_A171EmpDadRelevantes = new string[] {""} ;
			BC00074_A172EmpLic = new string[] {""} ;
			BC00074_A451EmpAmbiente = new short[1] ;
			BC00074_A508EmpChaveParceiro = new string[] {""} ;
			BC00074_A1435EmpStatusLicenca = new string[] {""} ;
			BC00074_A1549EmpDatSolLicenca = new DateTime[] {DateTime.MinValue} ;
			BC00074_n1549EmpDatSolLicenca = new bool[] {false} ;
			BC00074_A2111EmpDatAtivacaoLic = new DateTime[] {DateTime.MinValue} ;
			BC00074_n2111EmpDatAtivacaoLic = new bool[] {false} ;
			BC00074_A2112EmpDatInativacaoLic = new DateTime[] {DateTime.MinValue} ;
			BC00074_n2112EmpDatInativacaoLic = new bool[] {false} ;
			// BC000761 is the last group with the twenty-one-slot layout. Its entry is at position
			// 59, after three empty entries.
			BC000761_A1EmpCodigo = new long[1] ;
			BC000761_n1EmpCodigo = new bool[] {false} ;
			BC000761_A169ProCodigo = new long[1] ;
			BC000761_A2156EmpLicMigradaInHouse = new bool[] {false} ;
			BC000761_A1580EmpModComercial = new long[1] ;
			BC000761_n1580EmpModComercial = new bool[] {false} ;
			BC000761_A1438EmpWLAtivo = new string[] {""} ;
			BC000761_n1438EmpWLAtivo = new bool[] {false} ;
			BC000761_A170EmpChvCript = new string[] {""} ;
			BC000761_A455EmpChvLicenca = new string[] {""} ;
			BC000761_n455EmpChvLicenca = new bool[] {false} ;
			BC000761_A171EmpDadRelevantes = new string[] {""} ;
			BC000761_A172EmpLic = new string[] {""} ;
			BC000761_A451EmpAmbiente = new short[1] ;
			BC000761_A508EmpChaveParceiro = new string[] {""} ;
			BC000761_A1435EmpStatusLicenca = new string[] {""} ;
			BC000761_A1549EmpDatSolLicenca = new DateTime[] {DateTime.MinValue} ;
			BC000761_n1549EmpDatSolLicenca = new bool[] {false} ;
			BC000761_A2111EmpDatAtivacaoLic = new DateTime[] {DateTime.MinValue} ;
			BC000761_n2111EmpDatAtivacaoLic = new bool[] {false} ;
			BC000761_A2112EmpDatInativacaoLic = new DateTime[] {DateTime.MinValue} ;
			BC000761_n2112EmpDatInativacaoLic = new bool[] {false} ;
			// EmpHistDataHora starts at DateTime.MinValue and EmpHistChaveParceiro at "". Both
			// keep these values through the rest of the method.
			Z1662EmpHistDataHora = DateTime.MinValue;
			A1662EmpHistDataHora = DateTime.MinValue;
			Z1663EmpHistChaveParceiro = "";
			A1663EmpHistChaveParceiro = "";
			// BC000762, BC00073, BC00072 and BC000767 share a twelve-slot layout. EmpHistUsrCodigo
			// is the only column with an n flag, and EmpHistDataHora is a DateTime without one.
			BC000762_A1EmpCodigo = new long[1] ;
			BC000762_n1EmpCodigo = new bool[] {false} ;
			BC000762_A169ProCodigo = new long[1] ;
			BC000762_A1658EmpHistSeq = new long[1] ;
			BC000762_A1665EmpHistSucStatus = new short[1] ;
			BC000762_A1659EmpHistUsrCodigo = new long[1] ;
			BC000762_n1659EmpHistUsrCodigo = new bool[] {false} ;
			BC000762_A1661EmpHistAcao = new short[1] ;
			BC000762_A1662EmpHistDataHora = new DateTime[] {DateTime.MinValue} ;
			BC000762_A1663EmpHistChaveParceiro = new string[] {""} ;
			BC000762_A1664EmpHistModComercial = new long[1] ;
			BC000762_A1666EmpHistAmbiente = new short[1] ;
			BC000762_A1667EmpHistStatusLicenca = new short[1] ;
			// BC000763 keeps the three leading columns of that layout: EmpCodigo, ProCodigo and
			// EmpHistSeq.
			BC000763_A1EmpCodigo = new long[1] ;
			BC000763_n1EmpCodigo = new bool[] {false} ;
			BC000763_A169ProCodigo = new long[1] ;
			BC000763_A1658EmpHistSeq = new long[1] ;
			// BC00073 and BC00072 fill positions 1 and 0, the first two entries of the provider
			// table.
			BC00073_A1EmpCodigo = new long[1] ;
			BC00073_n1EmpCodigo = new bool[] {false} ;
			BC00073_A169ProCodigo = new long[1] ;
			BC00073_A1658EmpHistSeq = new long[1] ;
			BC00073_A1665EmpHistSucStatus = new short[1] ;
			BC00073_A1659EmpHistUsrCodigo = new long[1] ;
			BC00073_n1659EmpHistUsrCodigo = new bool[] {false} ;
			BC00073_A1661EmpHistAcao = new short[1] ;
			BC00073_A1662EmpHistDataHora = new DateTime[] {DateTime.MinValue} ;
			BC00073_A1663EmpHistChaveParceiro = new string[] {""} ;
			BC00073_A1664EmpHistModComercial = new long[1] ;
			BC00073_A1666EmpHistAmbiente = new short[1] ;
			BC00073_A1667EmpHistStatusLicenca = new short[1] ;
			// sMode210 is blanked next to the EmpHist groups and gets no other value in this
			// method.
			sMode210 = "";
			BC00072_A1EmpCodigo = new long[1] ;
			BC00072_n1EmpCodigo = new bool[] {false} ;
			BC00072_A169ProCodigo = new long[1] ;
			BC00072_A1658EmpHistSeq = new long[1] ;
			BC00072_A1665EmpHistSucStatus = new short[1] ;
			BC00072_A1659EmpHistUsrCodigo = new long[1] ;
			BC00072_n1659EmpHistUsrCodigo = new bool[] {false} ;
			BC00072_A1661EmpHistAcao = new short[1] ;
			BC00072_A1662EmpHistDataHora = new DateTime[] {DateTime.MinValue} ;
			BC00072_A1663EmpHistChaveParceiro = new string[] {""} ;
			BC00072_A1664EmpHistModComercial = new long[1] ;
			BC00072_A1666EmpHistAmbiente = new short[1] ;
			BC00072_A1667EmpHistStatusLicenca = new short[1] ;
			// BC000767 is the final group. Its entry, at position 65, closes the provider table
			// after three empty entries.
			BC000767_A1EmpCodigo = new long[1] ;
			BC000767_n1EmpCodigo = new bool[] {false} ;
			BC000767_A169ProCodigo = new long[1] ;
			BC000767_A1658EmpHistSeq = new long[1] ;
			BC000767_A1665EmpHistSucStatus = new short[1] ;
			BC000767_A1659EmpHistUsrCodigo = new long[1] ;
			BC000767_n1659EmpHistUsrCodigo = new bool[] {false} ;
			BC000767_A1661EmpHistAcao = new short[1] ;
			BC000767_A1662EmpHistDataHora = new DateTime[] {DateTime.MinValue} ;
			BC000767_A1663EmpHistChaveParceiro = new string[] {""} ;
			BC000767_A1664EmpHistModComercial = new long[1] ;
			BC000767_A1666EmpHistAmbiente = new short[1] ;
			BC000767_A1667EmpHistStatusLicenca = new short[1] ;
			// The i-prefixed strings are blanked here, and every one of them is reassigned in the
			// default block. The only step in between is building the provider, which takes none
			// of the i fields.
			i2187EmpImpValorPesoVuelto = "";
			i2132EmpCasaPrincipal = "";
			i1640EmpImpDescRecAcimaNetoA5 = "";
			i1639EmpImpSubTotTopoA5 = "";
			i1638EmpImpMontoTotalA5 = "";
			i1631EmpImpAdendaAbajoTot = "";
			i1626EmpImpDestacarAdenda = "";
			i1621EmpImpDescRecAcimaNetoRollo110 = "";
			i1620EmpImpSubTotTopoRollo110 = "";
			i1619EmpImpDescRecAcimaNetoHoja = "";
			i1618EmpImpSubTotTopoHoja = "";
			i1557EmpImpPercIVARollo = "";
			i1550EmpImpFonte = "";
			i1548EmpImpDesRecItens = "";
			i1492EmpImpDtaVenCAE = "";
			i1694EmpImpDadosEmissorA5 = "";
			i1437EmpImpDadosEmissor = "";
			i1407EmpIntXMLAdenda = "";
			i1205EmpImpParceiro = "";
			i1173EmpImpIndFaturacao = "";
			i1172EmpImpColCodigo = "";
			i1171EmpImpNvoFormato = "";
			i1202EmpValidarDadosV15 = "";
			i1129EmpCFEDatosAvanzados = "";
			i864EmpBase64PDF = "";
			i1449EmpImpCotacao = "";
			i1450EmpImpMontoTotal = "";
			i1438EmpWLAtivo = "";
			// BackMsgLst and LclMsgLst receive two distinct msglist instances rather than sharing
			// one object.
			BackMsgLst = new msglist();
			LclMsgLst = new msglist();
			// The provider receives the context, a new tnuc007_bc__default, and a table of buffer
			// rows matched only by position. Row 0 is BC00072; in general the row index is the
			// number after BC0007 minus two, so BC000711 is row 9. Rows with no buffers occupy the
			// gaps, for example rows 17 to 19 between BC000718 and BC000722. Inserting or removing
			// a row shifts every later one.
			pr_default = new DataStoreProvider(context, new tnuc007_bc__default(),
				new Object[][] {
					new Object[] {
					BC00072_A1EmpCodigo, BC00072_A169ProCodigo, BC00072_A1658EmpHistSeq, BC00072_A1665EmpHistSucStatus, BC00072_A1659EmpHistUsrCodigo, BC00072_n1659EmpHistUsrCodigo, BC00072_A1661EmpHistAcao, BC00072_A1662EmpHistDataHora, BC00072_A1663EmpHistChaveParceiro, BC00072_A1664EmpHistModComercial,
					BC00072_A1666EmpHistAmbiente, BC00072_A1667EmpHistStatusLicenca
					}
					,
					new Object[] {
					BC00073_A1EmpCodigo, BC00073_A169ProCodigo, BC00073_A1658EmpHistSeq, BC00073_A1665EmpHistSucStatus, BC00073_A1659EmpHistUsrCodigo, BC00073_n1659EmpHistUsrCodigo, BC00073_A1661EmpHistAcao, BC00073_A1662EmpHistDataHora, BC00073_A1663EmpHistChaveParceiro, BC00073_A1664EmpHistModComercial,
					BC00073_A1666EmpHistAmbiente, BC00073_A1667EmpHistStatusLicenca
					}
					,
					new Object[] {
					BC00074_A1EmpCodigo, BC00074_A169ProCodigo, BC00074_A2156EmpLicMigradaInHouse, BC00074_A1580EmpModComercial, BC00074_n1580EmpModComercial, BC00074_A1438EmpWLAtivo, BC00074_n1438EmpWLAtivo, BC00074_A170EmpChvCript, BC00074_A455EmpChvLicenca, BC00074_n455EmpChvLicenca,
					BC00074_A171EmpDadRelevantes, BC00074_A172EmpLic, BC00074_A451EmpAmbiente, BC00074_A508EmpChaveParceiro, BC00074_A1435EmpStatusLicenca, BC00074_A1549EmpDatSolLicenca, BC00074_n1549EmpDatSolLicenca, BC00074_A2111EmpDatAtivacaoLic, BC00074_n2111EmpDatAtivacaoLic, BC00074_A2112EmpDatInativacaoLic,
					BC00074_n2112EmpDatInativacaoLic
					}
					,
					new Object[] {
					BC00075_A1EmpCodigo, BC00075_A169ProCodigo, BC00075_A2156EmpLicMigradaInHouse, BC00075_A1580EmpModComercial, BC00075_n1580EmpModComercial, BC00075_A1438EmpWLAtivo, BC00075_n1438EmpWLAtivo, BC00075_A170EmpChvCript, BC00075_A455EmpChvLicenca, BC00075_n455EmpChvLicenca,
					BC00075_A171EmpDadRelevantes, BC00075_A172EmpLic, BC00075_A451EmpAmbiente, BC00075_A508EmpChaveParceiro, BC00075_A1435EmpStatusLicenca, BC00075_A1549EmpDatSolLicenca, BC00075_n1549EmpDatSolLicenca, BC00075_A2111EmpDatAtivacaoLic, BC00075_n2111EmpDatAtivacaoLic, BC00075_A2112EmpDatInativacaoLic,
					BC00075_n2112EmpDatInativacaoLic
					}
					,
					new Object[] {
					BC00076_A1EmpCodigo, BC00076_A571EmpMeiPagCodigo, BC00076_A572EmpMeiPagDescricao
					}
					,
					new Object[] {
					BC00077_A1EmpCodigo, BC00077_A571EmpMeiPagCodigo, BC00077_A572EmpMeiPagDescricao
					}
					,
					new Object[] {
					BC00078_A1EmpCodigo, BC00078_A1691EmpSucSequencial, BC00078_A1687EmpSucCodDGI, BC00078_A1688EmpSucFechaVigencia, BC00078_n1688EmpSucFechaVigencia
					}
					,
					new Object[] {
					BC00079_A1EmpCodigo, BC00079_A1691EmpSucSequencial, BC00079_A1687EmpSucCodDGI, BC00079_A1688EmpSucFechaVigencia, BC00079_n1688EmpSucFechaVigencia
					}
					,
					new Object[] {
					BC000710_A1EmpCodigo, BC000710_A2EmpNomComercial, BC000710_A560EmpTelefone, BC000710_n560EmpTelefone, BC000710_A561EmpTelefone2, BC000710_n561EmpTelefone2, BC000710_A157EmpCodDGISucursal, BC000710_n157EmpCodDGISucursal, BC000710_A563EmpNomSucursal, BC000710_A564EmpCidade,
					BC000710_A565EmpDepartamento, BC000710_A566EmpDomFiscal, BC000710_A158EmpLimiteCAE, BC000710_n158EmpLimiteCAE, BC000710_A159EmpTxtLimiteCAE, BC000710_n159EmpTxtLimiteCAE, BC000710_A160EmpEmailResponsavel, BC000710_n160EmpEmailResponsavel, BC000710_A1052EmpWebRepCodLogo, BC000710_n1052EmpWebRepCodLogo,
					BC000710_A1053EmpWebRepCodRepImpLogo, BC000710_n1053EmpWebRepCodRepImpLogo, BC000710_A1054EmpWebRepCodWebLogo, BC000710_n1054EmpWebRepCodWebLogo, BC000710_A387EmpFormaEnvio, BC000710_A1538EmpFormaEnvioOld, BC000710_n1538EmpFormaEnvioOld, BC000710_A507EmpChaveAcesso, BC000710_A840EmpImpTipo, BC000710_n840EmpImpTipo,
					BC000710_A843EmpDirPDF, BC000710_n843EmpDirPDF, BC000710_A844EmpGerDirPDF, BC000710_n844EmpGerDirPDF, BC000710_A864EmpBase64PDF, BC000710_n864EmpBase64PDF, BC000710_A865EmpBase64QRCode, BC000710_n865EmpBase64QRCode, BC000710_A964EmpFrmRetXMLEE, BC000710_n964EmpFrmRetXMLEE,
					BC000710_A965EmpDirXML, BC000710_n965EmpDirXML, BC000710_A1005EmpEndDorraviaWeb, BC000710_n1005EmpEndDorraviaWeb, BC000710_A1049EmpHstInvWeb, BC000710_n1049EmpHstInvWeb, BC000710_A1006EmpWebSincronizar, BC000710_A1007EmpWebCodigo, BC000710_n1007EmpWebCodigo, BC000710_A1012EmpWebSncTicket,
					BC000710_A1013EmpWebSncFactura, BC000710_A1014EmpWebSncRemito, BC000710_A1015EmpWebSncResguardo, BC000710_A1459EmpWebSncBoleta, BC000710_A1080EmpFchHorCambiado, BC000710_n1080EmpFchHorCambiado, BC000710_A1087EmpDtaHraLimpeza, BC000710_n1087EmpDtaHraLimpeza, BC000710_A1129EmpCFEDatosAvanzados, BC000710_A1199EmpEmiInfAdicional,
					BC000710_n1199EmpEmiInfAdicional, BC000710_A1202EmpValidarDadosV15, BC000710_A1171EmpImpNvoFormato, BC000710_A1172EmpImpColCodigo, BC000710_A1173EmpImpIndFaturacao, BC000710_A1205EmpImpParceiro, BC000710_A1206EmpImpParSoftware, BC000710_n1206EmpImpParSoftware, BC000710_A1207EmpImpSitio, BC000710_n1207EmpImpSitio,
					BC000710_A1208EmpImpEmail, BC000710_n1208EmpImpEmail, BC000710_A1250EmpUltCodBarCasa, BC000710_n1250EmpUltCodBarCasa, BC000710_A1251EmpUltCodBarCodEmpresa, BC000710_n1251EmpUltCodBarCodEmpresa, BC000710_A1252EmpUltCodBarCuenta, BC000710_n1252EmpUltCodBarCuenta, BC000710_A1253EmpUltCodBarMora, BC000710_n1253EmpUltCodBarMora,
					BC000710_A1269EmpSucEmlImpressao, BC000710_n1269EmpSucEmlImpressao, BC000710_A1272EmpHstRetLinks, BC000710_n1272EmpHstRetLinks, BC000710_A1285EmpSucStatus, BC000710_A1407EmpIntXMLAdenda, BC000710_A1437EmpImpDadosEmissor, BC000710_A1694EmpImpDadosEmissorA5, BC000710_A1449EmpImpCotacao, BC000710_n1449EmpImpCotacao,
					BC000710_A1450EmpImpMontoTotal, BC000710_n1450EmpImpMontoTotal, BC000710_A1492EmpImpDtaVenCAE, BC000710_n1492EmpImpDtaVenCAE, BC000710_A1520EmpSucVerDados, BC000710_n1520EmpSucVerDados, BC000710_A1521EmpSucVerDadLimpeza, BC000710_n1521EmpSucVerDadLimpeza, BC000710_A1548EmpImpDesRecItens, BC000710_A1550EmpImpFonte,
					BC000710_n1550EmpImpFonte, BC000710_A1557EmpImpPercIVARollo, BC000710_n1557EmpImpPercIVARollo, BC000710_A1617EmpImpMedPagamento, BC000710_n1617EmpImpMedPagamento, BC000710_A1618EmpImpSubTotTopoHoja, BC000710_n1618EmpImpSubTotTopoHoja, BC000710_A1619EmpImpDescRecAcimaNetoHoja, BC000710_n1619EmpImpDescRecAcimaNetoHoja, BC000710_A1620EmpImpSubTotTopoRollo110,
					BC000710_n1620EmpImpSubTotTopoRollo110, BC000710_A1621EmpImpDescRecAcimaNetoRollo110, BC000710_n1621EmpImpDescRecAcimaNetoRollo110, BC000710_A1626EmpImpDestacarAdenda, BC000710_n1626EmpImpDestacarAdenda, BC000710_A1631EmpImpAdendaAbajoTot, BC000710_A1638EmpImpMontoTotalA5, BC000710_A1639EmpImpSubTotTopoA5, BC000710_A1640EmpImpDescRecAcimaNetoA5, BC000710_A1652EmpCerFchVencimiento,
					BC000710_n1652EmpCerFchVencimiento, BC000710_A1653EmpPersonalizacionAdenda, BC000710_n1653EmpPersonalizacionAdenda, BC000710_A1654EmpPersonalizacionIDCompra, BC000710_n1654EmpPersonalizacionIDCompra, BC000710_A1840EmpPersoTpoOperacion, BC000710_n1840EmpPersoTpoOperacion, BC000710_A1841EmpPersoMntBruto, BC000710_n1841EmpPersoMntBruto, BC000710_A1902EmpMigradaNube,
					BC000710_n1902EmpMigradaNube, BC000710_A2105EmpPersonalizacionMoneda, BC000710_n2105EmpPersonalizacionMoneda, BC000710_A2132EmpCasaPrincipal, BC000710_A2187EmpImpValorPesoVuelto, BC000710_A156EmpRuc, BC000710_A271EmpLogo, BC000710_n271EmpLogo, BC000710_A272EmpLogoTipo, BC000710_n272EmpLogoTipo,
					BC000710_A1010EmpWebLogo, BC000710_n1010EmpWebLogo, BC000710_A1011EmpWebLogoTipo, BC000710_n1011EmpWebLogoTipo, BC000710_A1050EmpRepImpLogo, BC000710_n1050EmpRepImpLogo, BC000710_A1051EmpRepImpLogoTipo, BC000710_n1051EmpRepImpLogoTipo, BC000710_A839EmpImpPadrao, BC000710_n839EmpImpPadrao
					}
					,
					new Object[] {
					BC000711_A1EmpCodigo, BC000711_A2EmpNomComercial, BC000711_A560EmpTelefone, BC000711_n560EmpTelefone, BC000711_A561EmpTelefone2, BC000711_n561EmpTelefone2, BC000711_A157EmpCodDGISucursal, BC000711_n157EmpCodDGISucursal, BC000711_A563EmpNomSucursal, BC000711_A564EmpCidade,
					BC000711_A565EmpDepartamento, BC000711_A566EmpDomFiscal, BC000711_A158EmpLimiteCAE, BC000711_n158EmpLimiteCAE, BC000711_A159EmpTxtLimiteCAE, BC000711_n159EmpTxtLimiteCAE, BC000711_A160EmpEmailResponsavel, BC000711_n160EmpEmailResponsavel, BC000711_A1052EmpWebRepCodLogo, BC000711_n1052EmpWebRepCodLogo,
					BC000711_A1053EmpWebRepCodRepImpLogo, BC000711_n1053EmpWebRepCodRepImpLogo, BC000711_A1054EmpWebRepCodWebLogo, BC000711_n1054EmpWebRepCodWebLogo, BC000711_A387EmpFormaEnvio, BC000711_A1538EmpFormaEnvioOld, BC000711_n1538EmpFormaEnvioOld, BC000711_A507EmpChaveAcesso, BC000711_A840EmpImpTipo, BC000711_n840EmpImpTipo,
					BC000711_A843EmpDirPDF, BC000711_n843EmpDirPDF, BC000711_A844EmpGerDirPDF, BC000711_n844EmpGerDirPDF, BC000711_A864EmpBase64PDF, BC000711_n864EmpBase64PDF, BC000711_A865EmpBase64QRCode, BC000711_n865EmpBase64QRCode, BC000711_A964EmpFrmRetXMLEE, BC000711_n964EmpFrmRetXMLEE,
					BC000711_A965EmpDirXML, BC000711_n965EmpDirXML, BC000711_A1005EmpEndDorraviaWeb, BC000711_n1005EmpEndDorraviaWeb, BC000711_A1049EmpHstInvWeb, BC000711_n1049EmpHstInvWeb, BC000711_A1006EmpWebSincronizar, BC000711_A1007EmpWebCodigo, BC000711_n1007EmpWebCodigo, BC000711_A1012EmpWebSncTicket,
					BC000711_A1013EmpWebSncFactura, BC000711_A1014EmpWebSncRemito, BC000711_A1015EmpWebSncResguardo, BC000711_A1459EmpWebSncBoleta, BC000711_A1080EmpFchHorCambiado, BC000711_n1080EmpFchHorCambiado, BC000711_A1087EmpDtaHraLimpeza, BC000711_n1087EmpDtaHraLimpeza, BC000711_A1129EmpCFEDatosAvanzados, BC000711_A1199EmpEmiInfAdicional,
					BC000711_n1199EmpEmiInfAdicional, BC000711_A1202EmpValidarDadosV15, BC000711_A1171EmpImpNvoFormato, BC000711_A1172EmpImpColCodigo, BC000711_A1173EmpImpIndFaturacao, BC000711_A1205EmpImpParceiro, BC000711_A1206EmpImpParSoftware, BC000711_n1206EmpImpParSoftware, BC000711_A1207EmpImpSitio, BC000711_n1207EmpImpSitio,
					BC000711_A1208EmpImpEmail, BC000711_n1208EmpImpEmail, BC000711_A1250EmpUltCodBarCasa, BC000711_n1250EmpUltCodBarCasa, BC000711_A1251EmpUltCodBarCodEmpresa, BC000711_n1251EmpUltCodBarCodEmpresa, BC000711_A1252EmpUltCodBarCuenta, BC000711_n1252EmpUltCodBarCuenta, BC000711_A1253EmpUltCodBarMora, BC000711_n1253EmpUltCodBarMora,
					BC000711_A1269EmpSucEmlImpressao, BC000711_n1269EmpSucEmlImpressao, BC000711_A1272EmpHstRetLinks, BC000711_n1272EmpHstRetLinks, BC000711_A1285EmpSucStatus, BC000711_A1407EmpIntXMLAdenda, BC000711_A1437EmpImpDadosEmissor, BC000711_A1694EmpImpDadosEmissorA5, BC000711_A1449EmpImpCotacao, BC000711_n1449EmpImpCotacao,
					BC000711_A1450EmpImpMontoTotal, BC000711_n1450EmpImpMontoTotal, BC000711_A1492EmpImpDtaVenCAE, BC000711_n1492EmpImpDtaVenCAE, BC000711_A1520EmpSucVerDados, BC000711_n1520EmpSucVerDados, BC000711_A1521EmpSucVerDadLimpeza, BC000711_n1521EmpSucVerDadLimpeza, BC000711_A1548EmpImpDesRecItens, BC000711_A1550EmpImpFonte,
					BC000711_n1550EmpImpFonte, BC000711_A1557EmpImpPercIVARollo, BC000711_n1557EmpImpPercIVARollo, BC000711_A1617EmpImpMedPagamento, BC000711_n1617EmpImpMedPagamento, BC000711_A1618EmpImpSubTotTopoHoja, BC000711_n1618EmpImpSubTotTopoHoja, BC000711_A1619EmpImpDescRecAcimaNetoHoja, BC000711_n1619EmpImpDescRecAcimaNetoHoja, BC000711_A1620EmpImpSubTotTopoRollo110,
					BC000711_n1620EmpImpSubTotTopoRollo110, BC000711_A1621EmpImpDescRecAcimaNetoRollo110, BC000711_n1621EmpImpDescRecAcimaNetoRollo110, BC000711_A1626EmpImpDestacarAdenda, BC000711_n1626EmpImpDestacarAdenda, BC000711_A1631EmpImpAdendaAbajoTot, BC000711_A1638EmpImpMontoTotalA5, BC000711_A1639EmpImpSubTotTopoA5, BC000711_A1640EmpImpDescRecAcimaNetoA5, BC000711_A1652EmpCerFchVencimiento,
					BC000711_n1652EmpCerFchVencimiento, BC000711_A1653EmpPersonalizacionAdenda, BC000711_n1653EmpPersonalizacionAdenda, BC000711_A1654EmpPersonalizacionIDCompra, BC000711_n1654EmpPersonalizacionIDCompra, BC000711_A1840EmpPersoTpoOperacion, BC000711_n1840EmpPersoTpoOperacion, BC000711_A1841EmpPersoMntBruto, BC000711_n1841EmpPersoMntBruto, BC000711_A1902EmpMigradaNube,
					BC000711_n1902EmpMigradaNube, BC000711_A2105EmpPersonalizacionMoneda, BC000711_n2105EmpPersonalizacionMoneda, BC000711_A2132EmpCasaPrincipal, BC000711_A2187EmpImpValorPesoVuelto, BC000711_A156EmpRuc, BC000711_A271EmpLogo, BC000711_n271EmpLogo, BC000711_A272EmpLogoTipo, BC000711_n272EmpLogoTipo,
					BC000711_A1010EmpWebLogo, BC000711_n1010EmpWebLogo, BC000711_A1011EmpWebLogoTipo, BC000711_n1011EmpWebLogoTipo, BC000711_A1050EmpRepImpLogo, BC000711_n1050EmpRepImpLogo, BC000711_A1051EmpRepImpLogoTipo, BC000711_n1051EmpRepImpLogoTipo, BC000711_A839EmpImpPadrao, BC000711_n839EmpImpPadrao
					}
					,
					new Object[] {
					BC000712_A156EmpRuc
					}
					,
					new Object[] {
					BC000713_A271EmpLogo
					}
					,
					new Object[] {
					BC000714_A1010EmpWebLogo
					}
					,
					new Object[] {
					BC000715_A1050EmpRepImpLogo
					}
					,
					new Object[] {
					BC000716_A839EmpImpPadrao
					}
					,
					new Object[] {
					BC000717_A1EmpCodigo, BC000717_A2EmpNomComercial, BC000717_A560EmpTelefone, BC000717_n560EmpTelefone, BC000717_A561EmpTelefone2, BC000717_n561EmpTelefone2, BC000717_A157EmpCodDGISucursal, BC000717_n157EmpCodDGISucursal, BC000717_A563EmpNomSucursal, BC000717_A564EmpCidade,
					BC000717_A565EmpDepartamento, BC000717_A566EmpDomFiscal, BC000717_A158EmpLimiteCAE, BC000717_n158EmpLimiteCAE, BC000717_A159EmpTxtLimiteCAE, BC000717_n159EmpTxtLimiteCAE, BC000717_A160EmpEmailResponsavel, BC000717_n160EmpEmailResponsavel, BC000717_A1052EmpWebRepCodLogo, BC000717_n1052EmpWebRepCodLogo,
					BC000717_A1053EmpWebRepCodRepImpLogo, BC000717_n1053EmpWebRepCodRepImpLogo, BC000717_A1054EmpWebRepCodWebLogo, BC000717_n1054EmpWebRepCodWebLogo, BC000717_A387EmpFormaEnvio, BC000717_A1538EmpFormaEnvioOld, BC000717_n1538EmpFormaEnvioOld, BC000717_A507EmpChaveAcesso, BC000717_A840EmpImpTipo, BC000717_n840EmpImpTipo,
					BC000717_A843EmpDirPDF, BC000717_n843EmpDirPDF, BC000717_A844EmpGerDirPDF, BC000717_n844EmpGerDirPDF, BC000717_A864EmpBase64PDF, BC000717_n864EmpBase64PDF, BC000717_A865EmpBase64QRCode, BC000717_n865EmpBase64QRCode, BC000717_A964EmpFrmRetXMLEE, BC000717_n964EmpFrmRetXMLEE,
					BC000717_A965EmpDirXML, BC000717_n965EmpDirXML, BC000717_A1005EmpEndDorraviaWeb, BC000717_n1005EmpEndDorraviaWeb, BC000717_A1049EmpHstInvWeb, BC000717_n1049EmpHstInvWeb, BC000717_A1006EmpWebSincronizar, BC000717_A1007EmpWebCodigo, BC000717_n1007EmpWebCodigo, BC000717_A1012EmpWebSncTicket,
					BC000717_A1013EmpWebSncFactura, BC000717_A1014EmpWebSncRemito, BC000717_A1015EmpWebSncResguardo, BC000717_A1459EmpWebSncBoleta, BC000717_A1080EmpFchHorCambiado, BC000717_n1080EmpFchHorCambiado, BC000717_A1087EmpDtaHraLimpeza, BC000717_n1087EmpDtaHraLimpeza, BC000717_A1129EmpCFEDatosAvanzados, BC000717_A1199EmpEmiInfAdicional,
					BC000717_n1199EmpEmiInfAdicional, BC000717_A1202EmpValidarDadosV15, BC000717_A1171EmpImpNvoFormato, BC000717_A1172EmpImpColCodigo, BC000717_A1173EmpImpIndFaturacao, BC000717_A1205EmpImpParceiro, BC000717_A1206EmpImpParSoftware, BC000717_n1206EmpImpParSoftware, BC000717_A1207EmpImpSitio, BC000717_n1207EmpImpSitio,
					BC000717_A1208EmpImpEmail, BC000717_n1208EmpImpEmail, BC000717_A1250EmpUltCodBarCasa, BC000717_n1250EmpUltCodBarCasa, BC000717_A1251EmpUltCodBarCodEmpresa, BC000717_n1251EmpUltCodBarCodEmpresa, BC000717_A1252EmpUltCodBarCuenta, BC000717_n1252EmpUltCodBarCuenta, BC000717_A1253EmpUltCodBarMora, BC000717_n1253EmpUltCodBarMora,
					BC000717_A1269EmpSucEmlImpressao, BC000717_n1269EmpSucEmlImpressao, BC000717_A1272EmpHstRetLinks, BC000717_n1272EmpHstRetLinks, BC000717_A1285EmpSucStatus, BC000717_A1407EmpIntXMLAdenda, BC000717_A1437EmpImpDadosEmissor, BC000717_A1694EmpImpDadosEmissorA5, BC000717_A1449EmpImpCotacao, BC000717_n1449EmpImpCotacao,
					BC000717_A1450EmpImpMontoTotal, BC000717_n1450EmpImpMontoTotal, BC000717_A1492EmpImpDtaVenCAE, BC000717_n1492EmpImpDtaVenCAE, BC000717_A1520EmpSucVerDados, BC000717_n1520EmpSucVerDados, BC000717_A1521EmpSucVerDadLimpeza, BC000717_n1521EmpSucVerDadLimpeza, BC000717_A1548EmpImpDesRecItens, BC000717_A1550EmpImpFonte,
					BC000717_n1550EmpImpFonte, BC000717_A1557EmpImpPercIVARollo, BC000717_n1557EmpImpPercIVARollo, BC000717_A1617EmpImpMedPagamento, BC000717_n1617EmpImpMedPagamento, BC000717_A1618EmpImpSubTotTopoHoja, BC000717_n1618EmpImpSubTotTopoHoja, BC000717_A1619EmpImpDescRecAcimaNetoHoja, BC000717_n1619EmpImpDescRecAcimaNetoHoja, BC000717_A1620EmpImpSubTotTopoRollo110,
					BC000717_n1620EmpImpSubTotTopoRollo110, BC000717_A1621EmpImpDescRecAcimaNetoRollo110, BC000717_n1621EmpImpDescRecAcimaNetoRollo110, BC000717_A1626EmpImpDestacarAdenda, BC000717_n1626EmpImpDestacarAdenda, BC000717_A1631EmpImpAdendaAbajoTot, BC000717_A1638EmpImpMontoTotalA5, BC000717_A1639EmpImpSubTotTopoA5, BC000717_A1640EmpImpDescRecAcimaNetoA5, BC000717_A1652EmpCerFchVencimiento,
					BC000717_n1652EmpCerFchVencimiento, BC000717_A1653EmpPersonalizacionAdenda, BC000717_n1653EmpPersonalizacionAdenda, BC000717_A1654EmpPersonalizacionIDCompra, BC000717_n1654EmpPersonalizacionIDCompra, BC000717_A1840EmpPersoTpoOperacion, BC000717_n1840EmpPersoTpoOperacion, BC000717_A1841EmpPersoMntBruto, BC000717_n1841EmpPersoMntBruto, BC000717_A1902EmpMigradaNube,
					BC000717_n1902EmpMigradaNube, BC000717_A2105EmpPersonalizacionMoneda, BC000717_n2105EmpPersonalizacionMoneda, BC000717_A2132EmpCasaPrincipal, BC000717_A2187EmpImpValorPesoVuelto, BC000717_A156EmpRuc, BC000717_A271EmpLogo, BC000717_n271EmpLogo, BC000717_A272EmpLogoTipo, BC000717_n272EmpLogoTipo,
					BC000717_A1010EmpWebLogo, BC000717_n1010EmpWebLogo, BC000717_A1011EmpWebLogoTipo, BC000717_n1011EmpWebLogoTipo, BC000717_A1050EmpRepImpLogo, BC000717_n1050EmpRepImpLogo, BC000717_A1051EmpRepImpLogoTipo, BC000717_n1051EmpRepImpLogoTipo, BC000717_A839EmpImpPadrao, BC000717_n839EmpImpPadrao
					}
					,
					new Object[] {
					BC000718_A1EmpCodigo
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
					BC000722_A1409WLbCodigo, BC000722_A1590WLbEmpCodigo
					}
					,
					new Object[] {
					BC000723_A30CAESeq, BC000723_A523FxaCodigo, BC000723_A1382FsuEmpCodigo
					}
					,
					new Object[] {
					BC000724_A1562CFESequencial
					}
					,
					new Object[] {
					BC000725_A30CAESeq, BC000725_A523FxaCodigo
					}
					,
					new Object[] {
					BC000726_A202LogSequencial
					}
					,
					new Object[] {
					BC000727_A193RepCodigo, BC000727_A194RepTipo
					}
					,
					new Object[] {
					BC000728_A1EmpCodigo, BC000728_A846FilSequencial
					}
					,
					new Object[] {
					BC000729_A1EmpCodigo, BC000729_A1453CExTpoProcesso
					}
					,
					new Object[] {
					BC000730_A1EmpCodigo, BC000730_A1288CFEVldCodigo
					}
					,
					new Object[] {
					BC000731_A1EmpCodigo, BC000731_A26CFEtipo, BC000731_A27CFESerie, BC000731_A28CFENumero, BC000731_A1150CFERetSecuencial
					}
					,
					new Object[] {
					BC000732_A1069PdeCodigo, BC000732_A1EmpCodigo
					}
					,
					new Object[] {
					BC000733_A1EmpCodigo, BC000733_A26CFEtipo, BC000733_A27CFESerie, BC000733_A28CFENumero, BC000733_A122CFERefSeq
					}
					,
					new Object[] {
					BC000734_A1EmpCodigo, BC000734_A26CFEtipo, BC000734_A27CFESerie, BC000734_A28CFENumero, BC000734_A117CFEMeioPagSeq
					}
					,
					new Object[] {
					BC000735_A1EmpCodigo, BC000735_A26CFEtipo, BC000735_A27CFESerie, BC000735_A28CFENumero, BC000735_A110CFEDescAdiSeq
					}
					,
					new Object[] {
					BC000736_A1EmpCodigo, BC000736_A26CFEtipo, BC000736_A27CFESerie, BC000736_A28CFENumero, BC000736_A105CFESubTotSeq
					}
					,
					new Object[] {
					BC000737_A1EmpCodigo, BC000737_A26CFEtipo, BC000737_A27CFESerie, BC000737_A28CFENumero, BC000737_A78CFEIteSeq
					}
					,
					new Object[] {
					BC000738_A1EmpCodigo, BC000738_A26CFEtipo, BC000738_A27CFESerie, BC000738_A28CFENumero, BC000738_A75RetPercSeq
					}
					,
					new Object[] {
					BC000739_A491UsrCodigo, BC000739_A1EmpCodigo
					}
					,
					new Object[] {
					BC000740_A1EmpCodigo, BC000740_A169ProCodigo
					}
					,
					new Object[] {
					BC000741_A1EmpCodigo, BC000741_A133LotCodigo
					}
					,
					new Object[] {
					BC000742_A1EmpCodigo, BC000742_A17UltTabela
					}
					,
					new Object[] {
					BC000743_A1EmpCodigo, BC000743_A2EmpNomComercial, BC000743_A560EmpTelefone, BC000743_n560EmpTelefone, BC000743_A561EmpTelefone2, BC000743_n561EmpTelefone2, BC000743_A157EmpCodDGISucursal, BC000743_n157EmpCodDGISucursal, BC000743_A563EmpNomSucursal, BC000743_A564EmpCidade,
					BC000743_A565EmpDepartamento, BC000743_A566EmpDomFiscal, BC000743_A158EmpLimiteCAE, BC000743_n158EmpLimiteCAE, BC000743_A159EmpTxtLimiteCAE, BC000743_n159EmpTxtLimiteCAE, BC000743_A160EmpEmailResponsavel, BC000743_n160EmpEmailResponsavel, BC000743_A1052EmpWebRepCodLogo, BC000743_n1052EmpWebRepCodLogo,
					BC000743_A1053EmpWebRepCodRepImpLogo, BC000743_n1053EmpWebRepCodRepImpLogo, BC000743_A1054EmpWebRepCodWebLogo, BC000743_n1054EmpWebRepCodWebLogo, BC000743_A387EmpFormaEnvio, BC000743_A1538EmpFormaEnvioOld, BC000743_n1538EmpFormaEnvioOld, BC000743_A507EmpChaveAcesso, BC000743_A840EmpImpTipo, BC000743_n840EmpImpTipo,
					BC000743_A843EmpDirPDF, BC000743_n843EmpDirPDF, BC000743_A844EmpGerDirPDF, BC000743_n844EmpGerDirPDF, BC000743_A864EmpBase64PDF, BC000743_n864EmpBase64PDF, BC000743_A865EmpBase64QRCode, BC000743_n865EmpBase64QRCode, BC000743_A964EmpFrmRetXMLEE, BC000743_n964EmpFrmRetXMLEE,
					BC000743_A965EmpDirXML, BC000743_n965EmpDirXML, BC000743_A1005EmpEndDorraviaWeb, BC000743_n1005EmpEndDorraviaWeb, BC000743_A1049EmpHstInvWeb, BC000743_n1049EmpHstInvWeb, BC000743_A1006EmpWebSincronizar, BC000743_A1007EmpWebCodigo, BC000743_n1007EmpWebCodigo, BC000743_A1012EmpWebSncTicket,
					BC000743_A1013EmpWebSncFactura, BC000743_A1014EmpWebSncRemito, BC000743_A1015EmpWebSncResguardo, BC000743_A1459EmpWebSncBoleta, BC000743_A1080EmpFchHorCambiado, BC000743_n1080EmpFchHorCambiado, BC000743_A1087EmpDtaHraLimpeza, BC000743_n1087EmpDtaHraLimpeza, BC000743_A1129EmpCFEDatosAvanzados, BC000743_A1199EmpEmiInfAdicional,
					BC000743_n1199EmpEmiInfAdicional, BC000743_A1202EmpValidarDadosV15, BC000743_A1171EmpImpNvoFormato, BC000743_A1172EmpImpColCodigo, BC000743_A1173EmpImpIndFaturacao, BC000743_A1205EmpImpParceiro, BC000743_A1206EmpImpParSoftware, BC000743_n1206EmpImpParSoftware, BC000743_A1207EmpImpSitio, BC000743_n1207EmpImpSitio,
					BC000743_A1208EmpImpEmail, BC000743_n1208EmpImpEmail, BC000743_A1250EmpUltCodBarCasa, BC000743_n1250EmpUltCodBarCasa, BC000743_A1251EmpUltCodBarCodEmpresa, BC000743_n1251EmpUltCodBarCodEmpresa, BC000743_A1252EmpUltCodBarCuenta, BC000743_n1252EmpUltCodBarCuenta, BC000743_A1253EmpUltCodBarMora, BC000743_n1253EmpUltCodBarMora,
					BC000743_A1269EmpSucEmlImpressao, BC000743_n1269EmpSucEmlImpressao, BC000743_A1272EmpHstRetLinks, BC000743_n1272EmpHstRetLinks, BC000743_A1285EmpSucStatus, BC000743_A1407EmpIntXMLAdenda, BC000743_A1437EmpImpDadosEmissor, BC000743_A1694EmpImpDadosEmissorA5, BC000743_A1449EmpImpCotacao, BC000743_n1449EmpImpCotacao,
					BC000743_A1450EmpImpMontoTotal, BC000743_n1450EmpImpMontoTotal, BC000743_A1492EmpImpDtaVenCAE, BC000743_n1492EmpImpDtaVenCAE, BC000743_A1520EmpSucVerDados, BC000743_n1520EmpSucVerDados, BC000743_A1521EmpSucVerDadLimpeza, BC000743_n1521EmpSucVerDadLimpeza, BC000743_A1548EmpImpDesRecItens, BC000743_A1550EmpImpFonte,
					BC000743_n1550EmpImpFonte, BC000743_A1557EmpImpPercIVARollo, BC000743_n1557EmpImpPercIVARollo, BC000743_A1617EmpImpMedPagamento, BC000743_n1617EmpImpMedPagamento, BC000743_A1618EmpImpSubTotTopoHoja, BC000743_n1618EmpImpSubTotTopoHoja, BC000743_A1619EmpImpDescRecAcimaNetoHoja, BC000743_n1619EmpImpDescRecAcimaNetoHoja, BC000743_A1620EmpImpSubTotTopoRollo110,
					BC000743_n1620EmpImpSubTotTopoRollo110, BC000743_A1621EmpImpDescRecAcimaNetoRollo110, BC000743_n1621EmpImpDescRecAcimaNetoRollo110, BC000743_A1626EmpImpDestacarAdenda, BC000743_n1626EmpImpDestacarAdenda, BC000743_A1631EmpImpAdendaAbajoTot, BC000743_A1638EmpImpMontoTotalA5, BC000743_A1639EmpImpSubTotTopoA5, BC000743_A1640EmpImpDescRecAcimaNetoA5, BC000743_A1652EmpCerFchVencimiento,
					BC000743_n1652EmpCerFchVencimiento, BC000743_A1653EmpPersonalizacionAdenda, BC000743_n1653EmpPersonalizacionAdenda, BC000743_A1654EmpPersonalizacionIDCompra, BC000743_n1654EmpPersonalizacionIDCompra, BC000743_A1840EmpPersoTpoOperacion, BC000743_n1840EmpPersoTpoOperacion, BC000743_A1841EmpPersoMntBruto, BC000743_n1841EmpPersoMntBruto, BC000743_A1902EmpMigradaNube,
					BC000743_n1902EmpMigradaNube, BC000743_A2105EmpPersonalizacionMoneda, BC000743_n2105EmpPersonalizacionMoneda, BC000743_A2132EmpCasaPrincipal, BC000743_A2187EmpImpValorPesoVuelto, BC000743_A156EmpRuc, BC000743_A271EmpLogo, BC000743_n271EmpLogo, BC000743_A272EmpLogoTipo, BC000743_n272EmpLogoTipo,
					BC000743_A1010EmpWebLogo, BC000743_n1010EmpWebLogo, BC000743_A1011EmpWebLogoTipo, BC000743_n1011EmpWebLogoTipo, BC000743_A1050EmpRepImpLogo, BC000743_n1050EmpRepImpLogo, BC000743_A1051EmpRepImpLogoTipo, BC000743_n1051EmpRepImpLogoTipo, BC000743_A839EmpImpPadrao, BC000743_n839EmpImpPadrao
					}
					,
					new Object[] {
					BC000744_A1EmpCodigo, BC000744_A1691EmpSucSequencial, BC000744_A1687EmpSucCodDGI, BC000744_A1688EmpSucFechaVigencia, BC000744_n1688EmpSucFechaVigencia
					}
					,
					new Object[] {
					BC000745_A1EmpCodigo, BC000745_A1691EmpSucSequencial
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
					BC000749_A1EmpCodigo, BC000749_A1691EmpSucSequencial, BC000749_A1687EmpSucCodDGI, BC000749_A1688EmpSucFechaVigencia, BC000749_n1688EmpSucFechaVigencia
					}
					,
					new Object[] {
					BC000750_A1EmpCodigo, BC000750_A571EmpMeiPagCodigo, BC000750_A572EmpMeiPagDescricao
					}
					,
					new Object[] {
					BC000751_A1EmpCodigo, BC000751_A571EmpMeiPagCodigo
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
					BC000755_A1EmpCodigo, BC000755_A571EmpMeiPagCodigo, BC000755_A572EmpMeiPagDescricao
					}
					,
					new Object[] {
					BC000756_A1EmpCodigo, BC000756_A169ProCodigo, BC000756_A2156EmpLicMigradaInHouse, BC000756_A1580EmpModComercial, BC000756_n1580EmpModComercial, BC000756_A1438EmpWLAtivo, BC000756_n1438EmpWLAtivo, BC000756_A170EmpChvCript, BC000756_A455EmpChvLicenca, BC000756_n455EmpChvLicenca,
					BC000756_A171EmpDadRelevantes, BC000756_A172EmpLic, BC000756_A451EmpAmbiente, BC000756_A508EmpChaveParceiro, BC000756_A1435EmpStatusLicenca, BC000756_A1549EmpDatSolLicenca, BC000756_n1549EmpDatSolLicenca, BC000756_A2111EmpDatAtivacaoLic, BC000756_n2111EmpDatAtivacaoLic, BC000756_A2112EmpDatInativacaoLic,
					BC000756_n2112EmpDatInativacaoLic
					}
					,
					new Object[] {
					BC000757_A1EmpCodigo, BC000757_A169ProCodigo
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
					BC000761_A1EmpCodigo, BC000761_A169ProCodigo, BC000761_A2156EmpLicMigradaInHouse, BC000761_A1580EmpModComercial, BC000761_n1580EmpModComercial, BC000761_A1438EmpWLAtivo, BC000761_n1438EmpWLAtivo, BC000761_A170EmpChvCript, BC000761_A455EmpChvLicenca, BC000761_n455EmpChvLicenca,
					BC000761_A171EmpDadRelevantes, BC000761_A172EmpLic, BC000761_A451EmpAmbiente, BC000761_A508EmpChaveParceiro, BC000761_A1435EmpStatusLicenca, BC000761_A1549EmpDatSolLicenca, BC000761_n1549EmpDatSolLicenca, BC000761_A2111EmpDatAtivacaoLic, BC000761_n2111EmpDatAtivacaoLic, BC000761_A2112EmpDatInativacaoLic,
					BC000761_n2112EmpDatInativacaoLic
					}
					,
					new Object[] {
					BC000762_A1EmpCodigo, BC000762_A169ProCodigo, BC000762_A1658EmpHistSeq, BC000762_A1665EmpHistSucStatus, BC000762_A1659EmpHistUsrCodigo, BC000762_n1659EmpHistUsrCodigo, BC000762_A1661EmpHistAcao, BC000762_A1662EmpHistDataHora, BC000762_A1663EmpHistChaveParceiro, BC000762_A1664EmpHistModComercial,
					BC000762_A1666EmpHistAmbiente, BC000762_A1667EmpHistStatusLicenca
					}
					,
					new Object[] {
					BC000763_A1EmpCodigo, BC000763_A169ProCodigo, BC000763_A1658EmpHistSeq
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
					BC000767_A1EmpCodigo, BC000767_A169ProCodigo, BC000767_A1658EmpHistSeq, BC000767_A1665EmpHistSucStatus, BC000767_A1659EmpHistUsrCodigo, BC000767_n1659EmpHistUsrCodigo, BC000767_A1661EmpHistAcao, BC000767_A1662EmpHistDataHora, BC000767_A1663EmpHistChaveParceiro, BC000767_A1664EmpHistModComercial,
					BC000767_A1666EmpHistAmbiente, BC000767_A1667EmpHistStatusLicenca
					}
				}
			);
			// The non-empty defaults start here. Each attribute gets the same value in its Z, A
			// and i fields, and where an n flag exists it is set to false after each of the three
			// assignments. Because these lines come after the blanks above, these are the values
			// in place when INITTRN runs.
			Z1665EmpHistSucStatus = 1;
			A1665EmpHistSucStatus = 1;
			i1665EmpHistSucStatus = 1;
			// EmpLicMigradaInHouse starts false in all three copies. This matches the {false} its
			// buffers were created with.
			Z2156EmpLicMigradaInHouse = false;
			A2156EmpLicMigradaInHouse = false;
			i2156EmpLicMigradaInHouse = false;
			// EmpModComercial starts at 0 with its n flag false. The flag is cleared three times,
			// and the last assignment leaves it false.
			Z1580EmpModComercial = 0;
			n1580EmpModComercial = false;
			A1580EmpModComercial = 0;
			n1580EmpModComercial = false;
			i1580EmpModComercial = 0;
			n1580EmpModComercial = false;
			// EmpWLAtivo becomes "N" here. This overrides the "" given to its A, Z and i fields
			// earlier, so changing this default means editing these lines, not the blanks.
			Z1438EmpWLAtivo = "N";
			n1438EmpWLAtivo = false;
			A1438EmpWLAtivo = "N";
			n1438EmpWLAtivo = false;
			i1438EmpWLAtivo = "N";
			n1438EmpWLAtivo = false;
			// The EmpImp and related string defaults are mostly "S" or "N". EmpImpValorPesoVuelto,
			// EmpImpMontoTotalA5, EmpImpSubTotTopoRollo110, EmpImpPercIVARollo, EmpImpDtaVenCAE,
			// EmpImpDadosEmissorA5, EmpValidarDadosV15 and EmpImpMontoTotal take "S", and most of
			// the rest take "N".
			Z2187EmpImpValorPesoVuelto = "S";
			A2187EmpImpValorPesoVuelto = "S";
			i2187EmpImpValorPesoVuelto = "S";
			Z2132EmpCasaPrincipal = "N";
			A2132EmpCasaPrincipal = "N";
			i2132EmpCasaPrincipal = "N";
			Z1640EmpImpDescRecAcimaNetoA5 = "N";
			A1640EmpImpDescRecAcimaNetoA5 = "N";
			i1640EmpImpDescRecAcimaNetoA5 = "N";
			Z1639EmpImpSubTotTopoA5 = "N";
			A1639EmpImpSubTotTopoA5 = "N";
			i1639EmpImpSubTotTopoA5 = "N";
			Z1638EmpImpMontoTotalA5 = "S";
			A1638EmpImpMontoTotalA5 = "S";
			i1638EmpImpMontoTotalA5 = "S";
			Z1631EmpImpAdendaAbajoTot = "N";
			A1631EmpImpAdendaAbajoTot = "N";
			i1631EmpImpAdendaAbajoTot = "N";
			Z1626EmpImpDestacarAdenda = "N";
			n1626EmpImpDestacarAdenda = false;
			A1626EmpImpDestacarAdenda = "N";
			n1626EmpImpDestacarAdenda = false;
			i1626EmpImpDestacarAdenda = "N";
			n1626EmpImpDestacarAdenda = false;
			Z1621EmpImpDescRecAcimaNetoRollo110 = "N";
			n1621EmpImpDescRecAcimaNetoRollo110 = false;
			A1621EmpImpDescRecAcimaNetoRollo110 = "N";
			n1621EmpImpDescRecAcimaNetoRollo110 = false;
			i1621EmpImpDescRecAcimaNetoRollo110 = "N";
			n1621EmpImpDescRecAcimaNetoRollo110 = false;
			Z1620EmpImpSubTotTopoRollo110 = "S";
			n1620EmpImpSubTotTopoRollo110 = false;
			A1620EmpImpSubTotTopoRollo110 = "S";
			n1620EmpImpSubTotTopoRollo110 = false;
			i1620EmpImpSubTotTopoRollo110 = "S";
			n1620EmpImpSubTotTopoRollo110 = false;
			Z1619EmpImpDescRecAcimaNetoHoja = "N";
			n1619EmpImpDescRecAcimaNetoHoja = false;
			A1619EmpImpDescRecAcimaNetoHoja = "N";
			n1619EmpImpDescRecAcimaNetoHoja = false;
			i1619EmpImpDescRecAcimaNetoHoja = "N";
			n1619EmpImpDescRecAcimaNetoHoja = false;
			Z1618EmpImpSubTotTopoHoja = "N";
			n1618EmpImpSubTotTopoHoja = false;
			A1618EmpImpSubTotTopoHoja = "N";
			n1618EmpImpSubTotTopoHoja = false;
			i1618EmpImpSubTotTopoHoja = "N";
			n1618EmpImpSubTotTopoHoja = false;
			Z1557EmpImpPercIVARollo = "S";
			n1557EmpImpPercIVARollo = false;
			A1557EmpImpPercIVARollo = "S";
			n1557EmpImpPercIVARollo = false;
			i1557EmpImpPercIVARollo = "S";
			n1557EmpImpPercIVARollo = false;
			// EmpImpFonte is one of three defaults here outside "S" and "N": it takes "P".
			// EmpIntXMLAdenda takes "I" and EmpImpNvoFormato takes "3".
			Z1550EmpImpFonte = "P";
			n1550EmpImpFonte = false;
			A1550EmpImpFonte = "P";
			n1550EmpImpFonte = false;
			i1550EmpImpFonte = "P";
			n1550EmpImpFonte = false;
			Z1548EmpImpDesRecItens = "N";
			A1548EmpImpDesRecItens = "N";
			i1548EmpImpDesRecItens = "N";
			Z1492EmpImpDtaVenCAE = "S";
			n1492EmpImpDtaVenCAE = false;
			A1492EmpImpDtaVenCAE = "S";
			n1492EmpImpDtaVenCAE = false;
			i1492EmpImpDtaVenCAE = "S";
			n1492EmpImpDtaVenCAE = false;
			Z1694EmpImpDadosEmissorA5 = "S";
			A1694EmpImpDadosEmissorA5 = "S";
			i1694EmpImpDadosEmissorA5 = "S";
			Z1437EmpImpDadosEmissor = "N";
			A1437EmpImpDadosEmissor = "N";
			i1437EmpImpDadosEmissor = "N";
			// EmpIntXMLAdenda has no n flag, so only its three string copies are set.
			Z1407EmpIntXMLAdenda = "I";
			A1407EmpIntXMLAdenda = "I";
			i1407EmpIntXMLAdenda = "I";
			// EmpSucStatus starts at 1 in all three fields, while its buffers were allocated as
			// new short[1] and hold 0.
			Z1285EmpSucStatus = 1;
			A1285EmpSucStatus = 1;
			i1285EmpSucStatus = 1;
			Z1205EmpImpParceiro = "N";
			A1205EmpImpParceiro = "N";
			i1205EmpImpParceiro = "N";
			Z1173EmpImpIndFaturacao = "N";
			A1173EmpImpIndFaturacao = "N";
			i1173EmpImpIndFaturacao = "N";
			Z1172EmpImpColCodigo = "N";
			A1172EmpImpColCodigo = "N";
			i1172EmpImpColCodigo = "N";
			// The default is the one-character string "3", not a number. The field and its buffers
			// are strings.
			Z1171EmpImpNvoFormato = "3";
			A1171EmpImpNvoFormato = "3";
			i1171EmpImpNvoFormato = "3";
			Z1202EmpValidarDadosV15 = "S";
			A1202EmpValidarDadosV15 = "S";
			i1202EmpValidarDadosV15 = "S";
			Z1129EmpCFEDatosAvanzados = "N";
			A1129EmpCFEDatosAvanzados = "N";
			i1129EmpCFEDatosAvanzados = "N";
			// Of the five EmpWebSnc flags, only EmpWebSncTicket starts true. EmpWebSincronizar
			// also starts true, and the other four Snc flags start false.
			Z1459EmpWebSncBoleta = false;
			A1459EmpWebSncBoleta = false;
			i1459EmpWebSncBoleta = false;
			Z1015EmpWebSncResguardo = false;
			A1015EmpWebSncResguardo = false;
			i1015EmpWebSncResguardo = false;
			Z1014EmpWebSncRemito = false;
			A1014EmpWebSncRemito = false;
			i1014EmpWebSncRemito = false;
			Z1013EmpWebSncFactura = false;
			A1013EmpWebSncFactura = false;
			i1013EmpWebSncFactura = false;
			Z1012EmpWebSncTicket = true;
			A1012EmpWebSncTicket = true;
			i1012EmpWebSncTicket = true;
			Z1006EmpWebSincronizar = true;
			A1006EmpWebSincronizar = true;
			i1006EmpWebSincronizar = true;
			// EmpBase64PDF starts as "N" with its n flag cleared. It is the only one of the
			// EmpDirPDF/EmpGerDirPDF/EmpBase64 string family given a non-empty default.
			Z864EmpBase64PDF = "N";
			n864EmpBase64PDF = false;
			A864EmpBase64PDF = "N";
			n864EmpBase64PDF = false;
			i864EmpBase64PDF = "N";
			n864EmpBase64PDF = false;
			// AV13Pgmname takes the class name in upper case, "TNUC007_BC", and keeps it as the
			// last value assigned in this method.
			AV13Pgmname = "TNUC007_BC";
			// EmpSucVerDados starts at 1, so its long fields and its buffer (which holds 0) differ
			// at first. EmpSucVerDadLimpeza gets no default and keeps whatever the field already
			// held.
			Z1520EmpSucVerDados = 1;
			n1520EmpSucVerDados = false;
			A1520EmpSucVerDados = 1;
			n1520EmpSucVerDados = false;
			i1520EmpSucVerDados = 1;
			n1520EmpSucVerDados = false;
			// EmpImpMontoTotal and EmpImpCotacao are set after AV13Pgmname. These are independent
			// field assignments, so their position within the default block does not change the
			// outcome.
			Z1450EmpImpMontoTotal = "S";
			n1450EmpImpMontoTotal = false;
			A1450EmpImpMontoTotal = "S";
			n1450EmpImpMontoTotal = false;
			i1450EmpImpMontoTotal = "S";
			n1450EmpImpMontoTotal = false;
			Z1449EmpImpCotacao = "N";
			n1449EmpImpCotacao = false;
			A1449EmpImpCotacao = "N";
			n1449EmpImpCotacao = false;
			i1449EmpImpCotacao = "N";
			n1449EmpImpCotacao = false;
			// INITTRN runs only after the provider and every default above exist. Anything it
			// reads from these fields sees the values assigned in this method.
			INITTRN( ) ;
			// standaloneNotModal is the last step of initialize, called after INITTRN.
			standaloneNotModal( ) ;
		}

	}
}
