/*
 * Copies the properties of an SdtTNUC007 object into fields of the tnuc007_bc handler through one
 * method, RowToVars7. It makes three passes over the same object. Current values go into the
 * A-prefixed fields. Values from the _Z properties go into the Z-prefixed fields and into five
 * O-prefixed fields. Values from the _N properties go into the n-prefixed flags. These fields are
 * shared state of the partial class, so other code that reads them sees the object's contents only
 * after this method has run, and Gx_mode is taken from the object's mode both first and last.
 */
using System;
using GeneXus.Application;

using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
	public partial class tnuc007_bc : GeneXus.Http.GXHttpHandler, GeneXus.Utils.IGxSilentTrn
	{

		/// <summary>
		/// RowToVars7 returns nothing and reads no handler field, so its whole result is the set of
		/// fields it leaves written. obj7 must not be null, because the first line dereferences it
		/// and would throw NullReferenceException before any field changes. If a property getter
		/// throws partway through, the fields assigned before that point keep their new values and
		/// the rest keep their old ones, so the handler can end up holding values from two
		/// different records.
		/// </summary>
		public void RowToVars7( SdtTNUC007 obj7 ,
							   int forceLoad )
		{
			// Because the mode is set before any attribute, a failure in a later getter still
			// leaves Gx_mode matching obj7.
			Gx_mode = obj7.gxTpr_Mode;
			// This method sets no n-prefixed flag for this attribute, nor for A156EmpRuc,
			// A563EmpNomSucursal, A564EmpCidade and A565EmpDepartamento, so only the value moves.
			// The (String) cast passes a null reference through unchanged.
			A2EmpNomComercial = (String)(obj7.gxTpr_Empnomcomercial);
			A156EmpRuc = (String)(obj7.gxTpr_Empruc);
			A560EmpTelefone = (String)(obj7.gxTpr_Emptelefone);
			// This false is provisional, because the flag is written again from
			// gxTpr_Emptelefone_N in the last block and that later value is the one that stays.
			// For example, if that _N property is numeric and holds 1, n560EmpTelefone ends true
			// even though this line set it false.
			n560EmpTelefone = false;
			A561EmpTelefone2 = (String)(obj7.gxTpr_Emptelefone2);
			n561EmpTelefone2 = false;
			A157EmpCodDGISucursal = (String)(obj7.gxTpr_Empcoddgisucursal);
			n157EmpCodDGISucursal = false;
			A563EmpNomSucursal = (String)(obj7.gxTpr_Empnomsucursal);
			A564EmpCidade = (int)(obj7.gxTpr_Empcidade);
			A565EmpDepartamento = (int)(obj7.gxTpr_Empdepartamento);
			// Lines with no cast, such as this one and those for A271EmpLogo, A1050EmpRepImpLogo,
			// A1010EmpWebLogo, A839EmpImpPadrao, A865EmpBase64QRCode, A1206EmpImpParSoftware and
			// A1EmpCodigo, compile only while the property type stays assignable to the field. A
			// type change on either side has to be made on both, and the same holds for the
			// matching Z lines.
			A566EmpDomFiscal = obj7.gxTpr_Empdomfiscal;
			// DateTime is a value type, so this field can never hold null. Whether the value
			// counts as absent is carried only by n158EmpLimiteCAE, which is finally set from
			// gxTpr_Emplimitecae_N. The same holds for the other DateTime, Guid, int and bool
			// fields that have an n-prefixed flag.
			A158EmpLimiteCAE = (DateTime)(obj7.gxTpr_Emplimitecae);
			n158EmpLimiteCAE = false;
			A159EmpTxtLimiteCAE = (String)(obj7.gxTpr_Emptxtlimitecae);
			n159EmpTxtLimiteCAE = false;
			A160EmpEmailResponsavel = (String)(obj7.gxTpr_Empemailresponsavel);
			n160EmpEmailResponsavel = false;
			// Three logo groups follow, each made of a content value, a type string and a Guid:
			// A271/A272/A1052, A1050/A1051/A1053 and A1010/A1011/A1054. Every member has its own
			// flag, so the flags of one group are set independently of the others and of each
			// other.
			A271EmpLogo = obj7.gxTpr_Emplogo;
			n271EmpLogo = false;
			A272EmpLogoTipo = (String)(obj7.gxTpr_Emplogotipo);
			n272EmpLogoTipo = false;
			A1052EmpWebRepCodLogo = (Guid)(obj7.gxTpr_Empwebrepcodlogo);
			n1052EmpWebRepCodLogo = false;
			A1050EmpRepImpLogo = obj7.gxTpr_Emprepimplogo;
			n1050EmpRepImpLogo = false;
			A1051EmpRepImpLogoTipo = (String)(obj7.gxTpr_Emprepimplogotipo);
			n1051EmpRepImpLogoTipo = false;
			A1053EmpWebRepCodRepImpLogo = (Guid)(obj7.gxTpr_Empwebrepcodrepimplogo);
			n1053EmpWebRepCodRepImpLogo = false;
			A1010EmpWebLogo = obj7.gxTpr_Empweblogo;
			n1010EmpWebLogo = false;
			A1011EmpWebLogoTipo = (String)(obj7.gxTpr_Empweblogotipo);
			n1011EmpWebLogoTipo = false;
			A1054EmpWebRepCodWebLogo = (Guid)(obj7.gxTpr_Empwebrepcodweblogo);
			n1054EmpWebRepCodWebLogo = false;
			// A387EmpFormaEnvio gets no n-prefixed flag here while A1538EmpFormaEnvioOld does.
			// Neither value is computed from the other in this method, since both come straight
			// from their own properties.
			A387EmpFormaEnvio = (int)(obj7.gxTpr_Empformaenvio);
			A1538EmpFormaEnvioOld = (int)(obj7.gxTpr_Empformaenvioold);
			n1538EmpFormaEnvioOld = false;
			A507EmpChaveAcesso = (String)(obj7.gxTpr_Empchaveacesso);
			A839EmpImpPadrao = obj7.gxTpr_Empimppadrao;
			n839EmpImpPadrao = false;
			A840EmpImpTipo = (String)(obj7.gxTpr_Empimptipo);
			n840EmpImpTipo = false;
			A843EmpDirPDF = (String)(obj7.gxTpr_Empdirpdf);
			n843EmpDirPDF = false;
			A844EmpGerDirPDF = (bool)(obj7.gxTpr_Empgerdirpdf);
			n844EmpGerDirPDF = false;
			A865EmpBase64QRCode = obj7.gxTpr_Empbase64qrcode;
			n865EmpBase64QRCode = false;
			A964EmpFrmRetXMLEE = (bool)(obj7.gxTpr_Empfrmretxmlee);
			n964EmpFrmRetXMLEE = false;
			A965EmpDirXML = (String)(obj7.gxTpr_Empdirxml);
			n965EmpDirXML = false;
			A1005EmpEndDorraviaWeb = (String)(obj7.gxTpr_Empenddorraviaweb);
			n1005EmpEndDorraviaWeb = false;
			A1049EmpHstInvWeb = (String)(obj7.gxTpr_Emphstinvweb);
			n1049EmpHstInvWeb = false;
			A1007EmpWebCodigo = (Guid)(obj7.gxTpr_Empwebcodigo);
			n1007EmpWebCodigo = false;
			A1080EmpFchHorCambiado = (DateTime)(obj7.gxTpr_Empfchhorcambiado);
			n1080EmpFchHorCambiado = false;
			A1087EmpDtaHraLimpeza = (DateTime)(obj7.gxTpr_Empdtahralimpeza);
			n1087EmpDtaHraLimpeza = false;
			A1199EmpEmiInfAdicional = (String)(obj7.gxTpr_Empemiinfadicional);
			n1199EmpEmiInfAdicional = false;
			A2434EmpImpColCodigoA5 = (int)(obj7.gxTpr_Empimpcolcodigoa5);
			n2434EmpImpColCodigoA5 = false;
			A2542EmpImpQuaIndFaturacao = (int)(obj7.gxTpr_Empimpquaindfaturacao);
			n2542EmpImpQuaIndFaturacao = false;
			A1206EmpImpParSoftware = obj7.gxTpr_Empimpparsoftware;
			n1206EmpImpParSoftware = false;
			A1207EmpImpSitio = (String)(obj7.gxTpr_Empimpsitio);
			n1207EmpImpSitio = false;
			A1208EmpImpEmail = (String)(obj7.gxTpr_Empimpemail);
			n1208EmpImpEmail = false;
			A1250EmpUltCodBarCasa = (int)(obj7.gxTpr_Empultcodbarcasa);
			n1250EmpUltCodBarCasa = false;
			A1251EmpUltCodBarCodEmpresa = (int)(obj7.gxTpr_Empultcodbarcodempresa);
			n1251EmpUltCodBarCodEmpresa = false;
			A1252EmpUltCodBarCuenta = (int)(obj7.gxTpr_Empultcodbarcuenta);
			n1252EmpUltCodBarCuenta = false;
			A1253EmpUltCodBarMora = (int)(obj7.gxTpr_Empultcodbarmora);
			n1253EmpUltCodBarMora = false;
			A1269EmpSucEmlImpressao = (String)(obj7.gxTpr_Empsucemlimpressao);
			n1269EmpSucEmlImpressao = false;
			A1272EmpHstRetLinks = (String)(obj7.gxTpr_Emphstretlinks);
			n1272EmpHstRetLinks = false;
			A1521EmpSucVerDadLimpeza = (int)(obj7.gxTpr_Empsucverdadlimpeza);
			n1521EmpSucVerDadLimpeza = false;
			A1617EmpImpMedPagamento = (int)(obj7.gxTpr_Empimpmedpagamento);
			n1617EmpImpMedPagamento = false;
			A1652EmpCerFchVencimiento = (DateTime)(obj7.gxTpr_Empcerfchvencimiento);
			n1652EmpCerFchVencimiento = false;
			A1653EmpPersonalizacionAdenda = (bool)(obj7.gxTpr_Emppersonalizacionadenda);
			n1653EmpPersonalizacionAdenda = false;
			A1654EmpPersonalizacionIDCompra = (String)(obj7.gxTpr_Emppersonalizacionidcompra);
			n1654EmpPersonalizacionIDCompra = false;
			A1840EmpPersoTpoOperacion = (bool)(obj7.gxTpr_Emppersotpooperacion);
			n1840EmpPersoTpoOperacion = false;
			A1841EmpPersoMntBruto = (bool)(obj7.gxTpr_Emppersomntbruto);
			n1841EmpPersoMntBruto = false;
			A1902EmpMigradaNube = (bool)(obj7.gxTpr_Empmigradanube);
			n1902EmpMigradaNube = false;
			A2105EmpPersonalizacionMoneda = (int)(obj7.gxTpr_Emppersonalizacionmoneda);
			n2105EmpPersonalizacionMoneda = false;
			A2330EmpPersonalizacionFmaPagamento = (int)(obj7.gxTpr_Emppersonalizacionfmapagamento);
			n2330EmpPersonalizacionFmaPagamento = false;
			A2282EmpImpQtdPreServico = (bool)(obj7.gxTpr_Empimpqtdpreservico);
			n2282EmpImpQtdPreServico = false;
			A2370EmpImpPreUnitServico = (bool)(obj7.gxTpr_Empimppreunitservico);
			n2370EmpImpPreUnitServico = false;
			A2371EmpImpIndFaturacaoNoFacturable = (bool)(obj7.gxTpr_Empimpindfaturacaonofacturable);
			n2371EmpImpIndFaturacaoNoFacturable = false;
			A2372EmpImpRcpEndDstEntrega = (bool)(obj7.gxTpr_Empimprcpenddstentrega);
			n2372EmpImpRcpEndDstEntrega = false;
			A2291EmpImpRolloCodigo = (int)(obj7.gxTpr_Empimprollocodigo);
			n2291EmpImpRolloCodigo = false;
			A2292EmpImpFormatoDecimales = (int)(obj7.gxTpr_Empimpformatodecimales);
			n2292EmpImpFormatoDecimales = false;
			A2293EmpImpSinalDescRec = (bool)(obj7.gxTpr_Empimpsinaldescrec);
			n2293EmpImpSinalDescRec = false;
			A2314EmpImpValCFEReferencia = (bool)(obj7.gxTpr_Empimpvalcfereferencia);
			n2314EmpImpValCFEReferencia = false;
			// A864EmpBase64PDF is copied here, away from A865EmpBase64QRCode. The order of the A
			// assignments has no effect inside this method, because each line writes its own field
			// and reads nothing but obj7.
			A864EmpBase64PDF = (string)(obj7.gxTpr_Empbase64pdf);
			n864EmpBase64PDF = false;
			// From this line through A1205EmpImpParceiro, and for several lines further down,
			// values are copied with no n-prefixed flag set in this method. When adding an
			// attribute, check which kind it is so that the flag lines are added only where one
			// exists.
			A1006EmpWebSincronizar = (bool)(obj7.gxTpr_Empwebsincronizar);
			A1012EmpWebSncTicket = (bool)(obj7.gxTpr_Empwebsncticket);
			A1013EmpWebSncFactura = (bool)(obj7.gxTpr_Empwebsncfactura);
			A1014EmpWebSncRemito = (bool)(obj7.gxTpr_Empwebsncremito);
			A1015EmpWebSncResguardo = (bool)(obj7.gxTpr_Empwebsncresguardo);
			A1459EmpWebSncBoleta = (bool)(obj7.gxTpr_Empwebsncboleta);
			A1129EmpCFEDatosAvanzados = (bool)(obj7.gxTpr_Empcfedatosavanzados);
			A1202EmpValidarDadosV15 = (bool)(obj7.gxTpr_Empvalidardadosv15);
			A1171EmpImpNvoFormato = (int)(obj7.gxTpr_Empimpnvoformato);
			A1172EmpImpColCodigo = (int)(obj7.gxTpr_Empimpcolcodigo);
			A1173EmpImpIndFaturacao = (int)(obj7.gxTpr_Empimpindfaturacao);
			A1205EmpImpParceiro = (String)(obj7.gxTpr_Empimpparceiro);
			A1285EmpSucStatus = (bool)(obj7.gxTpr_Empsucstatus);
			A1407EmpIntXMLAdenda = (int)(obj7.gxTpr_Empintxmladenda);
			A1437EmpImpDadosEmissor = (int)(obj7.gxTpr_Empimpdadosemissor);
			A1694EmpImpDadosEmissorA5 = (bool)(obj7.gxTpr_Empimpdadosemissora5);
			A1449EmpImpCotacao = (bool)(obj7.gxTpr_Empimpcotacao);
			n1449EmpImpCotacao = false;
			A1450EmpImpMontoTotal = (bool)(obj7.gxTpr_Empimpmontototal);
			n1450EmpImpMontoTotal = false;
			A1492EmpImpDtaVenCAE = (bool)(obj7.gxTpr_Empimpdtavencae);
			n1492EmpImpDtaVenCAE = false;
			A1520EmpSucVerDados = (bool)(obj7.gxTpr_Empsucverdados);
			n1520EmpSucVerDados = false;
			A1548EmpImpDesRecItens = (bool)(obj7.gxTpr_Empimpdesrecitens);
			A1550EmpImpFonte = (bool)(obj7.gxTpr_Empimpfonte);
			n1550EmpImpFonte = false;
			A1557EmpImpPercIVARollo = (bool)(obj7.gxTpr_Empimppercivarollo);
			n1557EmpImpPercIVARollo = false;
			A1618EmpImpSubTotTopoHoja = (bool)(obj7.gxTpr_Empimpsubtottopohoja);
			n1618EmpImpSubTotTopoHoja = false;
			A1619EmpImpDescRecAcimaNetoHoja = (bool)(obj7.gxTpr_Empimpdescrecacimanetohoja);
			n1619EmpImpDescRecAcimaNetoHoja = false;
			A1620EmpImpSubTotTopoRollo110 = (bool)(obj7.gxTpr_Empimpsubtottoporollo110);
			n1620EmpImpSubTotTopoRollo110 = false;
			A1621EmpImpDescRecAcimaNetoRollo110 = (bool)(obj7.gxTpr_Empimpdescrecacimanetorollo110);
			n1621EmpImpDescRecAcimaNetoRollo110 = false;
			A1626EmpImpDestacarAdenda = (bool)(obj7.gxTpr_Empimpdestacaradenda);
			n1626EmpImpDestacarAdenda = false;
			A1631EmpImpAdendaAbajoTot = (bool)(obj7.gxTpr_Empimpadendaabajotot);
			// A1631EmpImpAdendaAbajoTot through A1640EmpImpDescRecAcimaNetoA5,
			// A2132EmpCasaPrincipal and A2187EmpImpValorPesoVuelto again get no flag. The
			// neighbouring A1449 to A1626 options and A2225 onward do get one, so the two kinds
			// are interleaved here.
			A1638EmpImpMontoTotalA5 = (bool)(obj7.gxTpr_Empimpmontototala5);
			A1639EmpImpSubTotTopoA5 = (bool)(obj7.gxTpr_Empimpsubtottopoa5);
			A1640EmpImpDescRecAcimaNetoA5 = (bool)(obj7.gxTpr_Empimpdescrecacimanetoa5);
			A2132EmpCasaPrincipal = (int)(obj7.gxTpr_Empcasaprincipal);
			A2187EmpImpValorPesoVuelto = (int)(obj7.gxTpr_Empimpvalorpesovuelto);
			A2225EmpImpPercIVAA4 = (bool)(obj7.gxTpr_Empimppercivaa4);
			n2225EmpImpPercIVAA4 = false;
			A2286EmpImpCFEInfAdicional = (String)(obj7.gxTpr_Empimpcfeinfadicional);
			n2286EmpImpCFEInfAdicional = false;
			A2287EmpImpEmiInfAdicional = (String)(obj7.gxTpr_Empimpemiinfadicional);
			n2287EmpImpEmiInfAdicional = false;
			A2288EmpImpRcpInfAdiRecep = (String)(obj7.gxTpr_Empimprcpinfadirecep);
			n2288EmpImpRcpInfAdiRecep = false;
			A2290EmpImpCFEIteDescricao = (String)(obj7.gxTpr_Empimpcfeitedescricao);
			n2290EmpImpCFEIteDescricao = false;
			A2289EmpImpIteRetPercInfoAdicional = (String)(obj7.gxTpr_Empimpiteretpercinfoadicional);
			n2289EmpImpIteRetPercInfoAdicional = false;
			// The key is the last current value copied. Its flag is cleared here and set again
			// from gxTpr_Empcodigo_N as the first line of the flag block.
			A1EmpCodigo = obj7.gxTpr_Empcodigo;
			n1EmpCodigo = false;
			// The Z block stores the object's _Z properties next to the current values. This
			// method never compares Z with A; it only makes the Z fields available to code that
			// reads them later. The key's Z copy takes an (int) cast, while A1EmpCodigo above is
			// assigned without one.
			Z1EmpCodigo = (int)(obj7.gxTpr_Empcodigo_Z);
			Z2EmpNomComercial = (String)(obj7.gxTpr_Empnomcomercial_Z);
			// O-prefixed fields are written for only five attributes: O2EmpNomComercial,
			// O156EmpRuc, O157EmpCodDGISucursal, O160EmpEmailResponsavel and O387EmpFormaEnvio.
			// Each takes the same _Z property as its Z partner, so right after this method O
			// equals Z for those five. For example, if gxTpr_Empruc_Z returns "X", both Z156EmpRuc
			// and O156EmpRuc hold "X" whatever A156EmpRuc holds.
			O2EmpNomComercial = (String)(obj7.gxTpr_Empnomcomercial_Z);
			Z156EmpRuc = (String)(obj7.gxTpr_Empruc_Z);
			O156EmpRuc = (String)(obj7.gxTpr_Empruc_Z);
			Z560EmpTelefone = (String)(obj7.gxTpr_Emptelefone_Z);
			Z561EmpTelefone2 = (String)(obj7.gxTpr_Emptelefone2_Z);
			Z157EmpCodDGISucursal = (String)(obj7.gxTpr_Empcoddgisucursal_Z);
			O157EmpCodDGISucursal = (String)(obj7.gxTpr_Empcoddgisucursal_Z);
			Z563EmpNomSucursal = (String)(obj7.gxTpr_Empnomsucursal_Z);
			Z564EmpCidade = (int)(obj7.gxTpr_Empcidade_Z);
			Z565EmpDepartamento = (int)(obj7.gxTpr_Empdepartamento_Z);
			Z566EmpDomFiscal = obj7.gxTpr_Empdomfiscal_Z;
			Z158EmpLimiteCAE = (DateTime)(obj7.gxTpr_Emplimitecae_Z);
			Z159EmpTxtLimiteCAE = (String)(obj7.gxTpr_Emptxtlimitecae_Z);
			Z160EmpEmailResponsavel = (String)(obj7.gxTpr_Empemailresponsavel_Z);
			O160EmpEmailResponsavel = (String)(obj7.gxTpr_Empemailresponsavel_Z);
			Z271EmpLogo = obj7.gxTpr_Emplogo_Z;
			Z272EmpLogoTipo = (String)(obj7.gxTpr_Emplogotipo_Z);
			Z1052EmpWebRepCodLogo = (Guid)(obj7.gxTpr_Empwebrepcodlogo_Z);
			Z1050EmpRepImpLogo = obj7.gxTpr_Emprepimplogo_Z;
			Z1051EmpRepImpLogoTipo = (String)(obj7.gxTpr_Emprepimplogotipo_Z);
			Z1053EmpWebRepCodRepImpLogo = (Guid)(obj7.gxTpr_Empwebrepcodrepimplogo_Z);
			Z1010EmpWebLogo = obj7.gxTpr_Empweblogo_Z;
			Z1011EmpWebLogoTipo = (String)(obj7.gxTpr_Empweblogotipo_Z);
			Z1054EmpWebRepCodWebLogo = (Guid)(obj7.gxTpr_Empwebrepcodweblogo_Z);
			Z387EmpFormaEnvio = (int)(obj7.gxTpr_Empformaenvio_Z);
			// Like the other O copies above, this mirrors the Z value read from
			// gxTpr_Empformaenvio_Z, not A387EmpFormaEnvio.
			O387EmpFormaEnvio = (int)(obj7.gxTpr_Empformaenvio_Z);
			// The old delivery form has a Z copy but no O copy, unlike A387EmpFormaEnvio just
			// above.
			Z1538EmpFormaEnvioOld = (int)(obj7.gxTpr_Empformaenvioold_Z);
			Z507EmpChaveAcesso = (String)(obj7.gxTpr_Empchaveacesso_Z);
			Z839EmpImpPadrao = obj7.gxTpr_Empimppadrao_Z;
			Z840EmpImpTipo = (String)(obj7.gxTpr_Empimptipo_Z);
			Z843EmpDirPDF = (String)(obj7.gxTpr_Empdirpdf_Z);
			Z844EmpGerDirPDF = (bool)(obj7.gxTpr_Empgerdirpdf_Z);
			// Z864EmpBase64PDF is placed with the Z block's own ordering, next to
			// Z865EmpBase64QRCode, although A864EmpBase64PDF was copied near the end of the value
			// block. Each Z line writes a distinct field, so the position does not change the
			// outcome.
			Z864EmpBase64PDF = (string)(obj7.gxTpr_Empbase64pdf_Z);
			Z865EmpBase64QRCode = obj7.gxTpr_Empbase64qrcode_Z;
			Z964EmpFrmRetXMLEE = (bool)(obj7.gxTpr_Empfrmretxmlee_Z);
			Z965EmpDirXML = (String)(obj7.gxTpr_Empdirxml_Z);
			Z1005EmpEndDorraviaWeb = (String)(obj7.gxTpr_Empenddorraviaweb_Z);
			Z1049EmpHstInvWeb = (String)(obj7.gxTpr_Emphstinvweb_Z);
			// Attributes that have no n-prefixed flag, such as A1006EmpWebSincronizar and the
			// other sync switches that follow, still get a Z copy here.
			Z1006EmpWebSincronizar = (bool)(obj7.gxTpr_Empwebsincronizar_Z);
			Z1007EmpWebCodigo = (Guid)(obj7.gxTpr_Empwebcodigo_Z);
			Z1012EmpWebSncTicket = (bool)(obj7.gxTpr_Empwebsncticket_Z);
			Z1013EmpWebSncFactura = (bool)(obj7.gxTpr_Empwebsncfactura_Z);
			Z1014EmpWebSncRemito = (bool)(obj7.gxTpr_Empwebsncremito_Z);
			Z1015EmpWebSncResguardo = (bool)(obj7.gxTpr_Empwebsncresguardo_Z);
			Z1459EmpWebSncBoleta = (bool)(obj7.gxTpr_Empwebsncboleta_Z);
			Z1080EmpFchHorCambiado = (DateTime)(obj7.gxTpr_Empfchhorcambiado_Z);
			Z1087EmpDtaHraLimpeza = (DateTime)(obj7.gxTpr_Empdtahralimpeza_Z);
			Z1129EmpCFEDatosAvanzados = (bool)(obj7.gxTpr_Empcfedatosavanzados_Z);
			Z1199EmpEmiInfAdicional = (String)(obj7.gxTpr_Empemiinfadicional_Z);
			Z1202EmpValidarDadosV15 = (bool)(obj7.gxTpr_Empvalidardadosv15_Z);
			Z1171EmpImpNvoFormato = (int)(obj7.gxTpr_Empimpnvoformato_Z);
			Z1172EmpImpColCodigo = (int)(obj7.gxTpr_Empimpcolcodigo_Z);
			Z2434EmpImpColCodigoA5 = (int)(obj7.gxTpr_Empimpcolcodigoa5_Z);
			Z1173EmpImpIndFaturacao = (int)(obj7.gxTpr_Empimpindfaturacao_Z);
			Z2542EmpImpQuaIndFaturacao = (int)(obj7.gxTpr_Empimpquaindfaturacao_Z);
			Z1205EmpImpParceiro = (String)(obj7.gxTpr_Empimpparceiro_Z);
			Z1206EmpImpParSoftware = obj7.gxTpr_Empimpparsoftware_Z;
			Z1207EmpImpSitio = (String)(obj7.gxTpr_Empimpsitio_Z);
			Z1208EmpImpEmail = (String)(obj7.gxTpr_Empimpemail_Z);
			Z1250EmpUltCodBarCasa = (int)(obj7.gxTpr_Empultcodbarcasa_Z);
			Z1251EmpUltCodBarCodEmpresa = (int)(obj7.gxTpr_Empultcodbarcodempresa_Z);
			Z1252EmpUltCodBarCuenta = (int)(obj7.gxTpr_Empultcodbarcuenta_Z);
			Z1253EmpUltCodBarMora = (int)(obj7.gxTpr_Empultcodbarmora_Z);
			Z1269EmpSucEmlImpressao = (String)(obj7.gxTpr_Empsucemlimpressao_Z);
			Z1272EmpHstRetLinks = (String)(obj7.gxTpr_Emphstretlinks_Z);
			Z1285EmpSucStatus = (bool)(obj7.gxTpr_Empsucstatus_Z);
			Z1407EmpIntXMLAdenda = (int)(obj7.gxTpr_Empintxmladenda_Z);
			Z1437EmpImpDadosEmissor = (int)(obj7.gxTpr_Empimpdadosemissor_Z);
			Z1694EmpImpDadosEmissorA5 = (bool)(obj7.gxTpr_Empimpdadosemissora5_Z);
			Z1449EmpImpCotacao = (bool)(obj7.gxTpr_Empimpcotacao_Z);
			Z1450EmpImpMontoTotal = (bool)(obj7.gxTpr_Empimpmontototal_Z);
			Z1492EmpImpDtaVenCAE = (bool)(obj7.gxTpr_Empimpdtavencae_Z);
			Z1520EmpSucVerDados = (bool)(obj7.gxTpr_Empsucverdados_Z);
			Z1521EmpSucVerDadLimpeza = (int)(obj7.gxTpr_Empsucverdadlimpeza_Z);
			Z1548EmpImpDesRecItens = (bool)(obj7.gxTpr_Empimpdesrecitens_Z);
			Z1550EmpImpFonte = (bool)(obj7.gxTpr_Empimpfonte_Z);
			Z1557EmpImpPercIVARollo = (bool)(obj7.gxTpr_Empimppercivarollo_Z);
			Z1617EmpImpMedPagamento = (int)(obj7.gxTpr_Empimpmedpagamento_Z);
			Z1618EmpImpSubTotTopoHoja = (bool)(obj7.gxTpr_Empimpsubtottopohoja_Z);
			Z1619EmpImpDescRecAcimaNetoHoja = (bool)(obj7.gxTpr_Empimpdescrecacimanetohoja_Z);
			Z1620EmpImpSubTotTopoRollo110 = (bool)(obj7.gxTpr_Empimpsubtottoporollo110_Z);
			Z1621EmpImpDescRecAcimaNetoRollo110 = (bool)(obj7.gxTpr_Empimpdescrecacimanetorollo110_Z);
			Z1626EmpImpDestacarAdenda = (bool)(obj7.gxTpr_Empimpdestacaradenda_Z);
			Z1631EmpImpAdendaAbajoTot = (bool)(obj7.gxTpr_Empimpadendaabajotot_Z);
			Z1638EmpImpMontoTotalA5 = (bool)(obj7.gxTpr_Empimpmontototala5_Z);
			Z1639EmpImpSubTotTopoA5 = (bool)(obj7.gxTpr_Empimpsubtottopoa5_Z);
			Z1640EmpImpDescRecAcimaNetoA5 = (bool)(obj7.gxTpr_Empimpdescrecacimanetoa5_Z);
			Z1652EmpCerFchVencimiento = (DateTime)(obj7.gxTpr_Empcerfchvencimiento_Z);
			Z1654EmpPersonalizacionIDCompra = (String)(obj7.gxTpr_Emppersonalizacionidcompra_Z);
			Z1840EmpPersoTpoOperacion = (bool)(obj7.gxTpr_Emppersotpooperacion_Z);
			Z1841EmpPersoMntBruto = (bool)(obj7.gxTpr_Emppersomntbruto_Z);
			Z1902EmpMigradaNube = (bool)(obj7.gxTpr_Empmigradanube_Z);
			Z2105EmpPersonalizacionMoneda = (int)(obj7.gxTpr_Emppersonalizacionmoneda_Z);
			Z2330EmpPersonalizacionFmaPagamento = (int)(obj7.gxTpr_Emppersonalizacionfmapagamento_Z);
			Z2132EmpCasaPrincipal = (int)(obj7.gxTpr_Empcasaprincipal_Z);
			Z2187EmpImpValorPesoVuelto = (int)(obj7.gxTpr_Empimpvalorpesovuelto_Z);
			Z2225EmpImpPercIVAA4 = (bool)(obj7.gxTpr_Empimppercivaa4_Z);
			Z2282EmpImpQtdPreServico = (bool)(obj7.gxTpr_Empimpqtdpreservico_Z);
			Z2370EmpImpPreUnitServico = (bool)(obj7.gxTpr_Empimppreunitservico_Z);
			Z2371EmpImpIndFaturacaoNoFacturable = (bool)(obj7.gxTpr_Empimpindfaturacaonofacturable_Z);
			Z2372EmpImpRcpEndDstEntrega = (bool)(obj7.gxTpr_Empimprcpenddstentrega_Z);
			Z2286EmpImpCFEInfAdicional = (String)(obj7.gxTpr_Empimpcfeinfadicional_Z);
			Z2287EmpImpEmiInfAdicional = (String)(obj7.gxTpr_Empimpemiinfadicional_Z);
			Z2288EmpImpRcpInfAdiRecep = (String)(obj7.gxTpr_Empimprcpinfadirecep_Z);
			Z2290EmpImpCFEIteDescricao = (String)(obj7.gxTpr_Empimpcfeitedescricao_Z);
			Z2289EmpImpIteRetPercInfoAdicional = (String)(obj7.gxTpr_Empimpiteretpercinfoadicional_Z);
			Z2291EmpImpRolloCodigo = (int)(obj7.gxTpr_Empimprollocodigo_Z);
			Z2292EmpImpFormatoDecimales = (int)(obj7.gxTpr_Empimpformatodecimales_Z);
			Z2293EmpImpSinalDescRec = (bool)(obj7.gxTpr_Empimpsinaldescrec_Z);
			Z2314EmpImpValCFEReferencia = (bool)(obj7.gxTpr_Empimpvalcfereferencia_Z);
			// The flag block runs after every value and Z assignment, so these results replace
			// each "= false" written earlier. Convert.ToBoolean turns each _N value into the flag.
			// If the property is numeric, 0 gives false and any other number gives true. The outer
			// (bool) cast changes nothing further, since Convert.ToBoolean already returns bool.
			n1EmpCodigo = (bool)(Convert.ToBoolean(obj7.gxTpr_Empcodigo_N));
			// Adding an attribute that has a flag takes three lines that must stay in step: the
			// value copy with its "= false", the Z copy, and a line here reading its _N property.
			// Without the last line, the flag would stay false from the first block no matter what
			// the object holds.
			n560EmpTelefone = (bool)(Convert.ToBoolean(obj7.gxTpr_Emptelefone_N));
			n561EmpTelefone2 = (bool)(Convert.ToBoolean(obj7.gxTpr_Emptelefone2_N));
			n157EmpCodDGISucursal = (bool)(Convert.ToBoolean(obj7.gxTpr_Empcoddgisucursal_N));
			n158EmpLimiteCAE = (bool)(Convert.ToBoolean(obj7.gxTpr_Emplimitecae_N));
			n159EmpTxtLimiteCAE = (bool)(Convert.ToBoolean(obj7.gxTpr_Emptxtlimitecae_N));
			n160EmpEmailResponsavel = (bool)(Convert.ToBoolean(obj7.gxTpr_Empemailresponsavel_N));
			n271EmpLogo = (bool)(Convert.ToBoolean(obj7.gxTpr_Emplogo_N));
			n272EmpLogoTipo = (bool)(Convert.ToBoolean(obj7.gxTpr_Emplogotipo_N));
			n1052EmpWebRepCodLogo = (bool)(Convert.ToBoolean(obj7.gxTpr_Empwebrepcodlogo_N));
			n1050EmpRepImpLogo = (bool)(Convert.ToBoolean(obj7.gxTpr_Emprepimplogo_N));
			n1051EmpRepImpLogoTipo = (bool)(Convert.ToBoolean(obj7.gxTpr_Emprepimplogotipo_N));
			n1053EmpWebRepCodRepImpLogo = (bool)(Convert.ToBoolean(obj7.gxTpr_Empwebrepcodrepimplogo_N));
			n1010EmpWebLogo = (bool)(Convert.ToBoolean(obj7.gxTpr_Empweblogo_N));
			n1011EmpWebLogoTipo = (bool)(Convert.ToBoolean(obj7.gxTpr_Empweblogotipo_N));
			n1054EmpWebRepCodWebLogo = (bool)(Convert.ToBoolean(obj7.gxTpr_Empwebrepcodweblogo_N));
			n1538EmpFormaEnvioOld = (bool)(Convert.ToBoolean(obj7.gxTpr_Empformaenvioold_N));
			n839EmpImpPadrao = (bool)(Convert.ToBoolean(obj7.gxTpr_Empimppadrao_N));
			n840EmpImpTipo = (bool)(Convert.ToBoolean(obj7.gxTpr_Empimptipo_N));
			n843EmpDirPDF = (bool)(Convert.ToBoolean(obj7.gxTpr_Empdirpdf_N));
			n844EmpGerDirPDF = (bool)(Convert.ToBoolean(obj7.gxTpr_Empgerdirpdf_N));
			// n864EmpBase64PDF is read here in Z-block order rather than next to its late value
			// copy. The order inside this block is free, because each line writes a different flag
			// and reads only obj7.
			n864EmpBase64PDF = (bool)(Convert.ToBoolean(obj7.gxTpr_Empbase64pdf_N));
			n865EmpBase64QRCode = (bool)(Convert.ToBoolean(obj7.gxTpr_Empbase64qrcode_N));
			n964EmpFrmRetXMLEE = (bool)(Convert.ToBoolean(obj7.gxTpr_Empfrmretxmlee_N));
			n965EmpDirXML = (bool)(Convert.ToBoolean(obj7.gxTpr_Empdirxml_N));
			n1005EmpEndDorraviaWeb = (bool)(Convert.ToBoolean(obj7.gxTpr_Empenddorraviaweb_N));
			n1049EmpHstInvWeb = (bool)(Convert.ToBoolean(obj7.gxTpr_Emphstinvweb_N));
			n1007EmpWebCodigo = (bool)(Convert.ToBoolean(obj7.gxTpr_Empwebcodigo_N));
			n1080EmpFchHorCambiado = (bool)(Convert.ToBoolean(obj7.gxTpr_Empfchhorcambiado_N));
			n1087EmpDtaHraLimpeza = (bool)(Convert.ToBoolean(obj7.gxTpr_Empdtahralimpeza_N));
			n1199EmpEmiInfAdicional = (bool)(Convert.ToBoolean(obj7.gxTpr_Empemiinfadicional_N));
			n2434EmpImpColCodigoA5 = (bool)(Convert.ToBoolean(obj7.gxTpr_Empimpcolcodigoa5_N));
			n2542EmpImpQuaIndFaturacao = (bool)(Convert.ToBoolean(obj7.gxTpr_Empimpquaindfaturacao_N));
			n1206EmpImpParSoftware = (bool)(Convert.ToBoolean(obj7.gxTpr_Empimpparsoftware_N));
			n1207EmpImpSitio = (bool)(Convert.ToBoolean(obj7.gxTpr_Empimpsitio_N));
			n1208EmpImpEmail = (bool)(Convert.ToBoolean(obj7.gxTpr_Empimpemail_N));
			n1250EmpUltCodBarCasa = (bool)(Convert.ToBoolean(obj7.gxTpr_Empultcodbarcasa_N));
			n1251EmpUltCodBarCodEmpresa = (bool)(Convert.ToBoolean(obj7.gxTpr_Empultcodbarcodempresa_N));
			n1252EmpUltCodBarCuenta = (bool)(Convert.ToBoolean(obj7.gxTpr_Empultcodbarcuenta_N));
			n1253EmpUltCodBarMora = (bool)(Convert.ToBoolean(obj7.gxTpr_Empultcodbarmora_N));
			n1269EmpSucEmlImpressao = (bool)(Convert.ToBoolean(obj7.gxTpr_Empsucemlimpressao_N));
			n1272EmpHstRetLinks = (bool)(Convert.ToBoolean(obj7.gxTpr_Emphstretlinks_N));
			n1449EmpImpCotacao = (bool)(Convert.ToBoolean(obj7.gxTpr_Empimpcotacao_N));
			n1450EmpImpMontoTotal = (bool)(Convert.ToBoolean(obj7.gxTpr_Empimpmontototal_N));
			n1492EmpImpDtaVenCAE = (bool)(Convert.ToBoolean(obj7.gxTpr_Empimpdtavencae_N));
			n1520EmpSucVerDados = (bool)(Convert.ToBoolean(obj7.gxTpr_Empsucverdados_N));
			n1521EmpSucVerDadLimpeza = (bool)(Convert.ToBoolean(obj7.gxTpr_Empsucverdadlimpeza_N));
			n1550EmpImpFonte = (bool)(Convert.ToBoolean(obj7.gxTpr_Empimpfonte_N));
			n1557EmpImpPercIVARollo = (bool)(Convert.ToBoolean(obj7.gxTpr_Empimppercivarollo_N));
			n1617EmpImpMedPagamento = (bool)(Convert.ToBoolean(obj7.gxTpr_Empimpmedpagamento_N));
			n1618EmpImpSubTotTopoHoja = (bool)(Convert.ToBoolean(obj7.gxTpr_Empimpsubtottopohoja_N));
			n1619EmpImpDescRecAcimaNetoHoja = (bool)(Convert.ToBoolean(obj7.gxTpr_Empimpdescrecacimanetohoja_N));
			n1620EmpImpSubTotTopoRollo110 = (bool)(Convert.ToBoolean(obj7.gxTpr_Empimpsubtottoporollo110_N));
			n1621EmpImpDescRecAcimaNetoRollo110 = (bool)(Convert.ToBoolean(obj7.gxTpr_Empimpdescrecacimanetorollo110_N));
			n1626EmpImpDestacarAdenda = (bool)(Convert.ToBoolean(obj7.gxTpr_Empimpdestacaradenda_N));
			// n1653EmpPersonalizacionAdenda is set from its _N property here, like the flags
			// around it, so the flag's final value comes from obj7 and not from the false written
			// next to A1653EmpPersonalizacionAdenda.
			n1652EmpCerFchVencimiento = (bool)(Convert.ToBoolean(obj7.gxTpr_Empcerfchvencimiento_N));
			n1653EmpPersonalizacionAdenda = (bool)(Convert.ToBoolean(obj7.gxTpr_Emppersonalizacionadenda_N));
			n1654EmpPersonalizacionIDCompra = (bool)(Convert.ToBoolean(obj7.gxTpr_Emppersonalizacionidcompra_N));
			n1840EmpPersoTpoOperacion = (bool)(Convert.ToBoolean(obj7.gxTpr_Emppersotpooperacion_N));
			n1841EmpPersoMntBruto = (bool)(Convert.ToBoolean(obj7.gxTpr_Emppersomntbruto_N));
			n1902EmpMigradaNube = (bool)(Convert.ToBoolean(obj7.gxTpr_Empmigradanube_N));
			n2105EmpPersonalizacionMoneda = (bool)(Convert.ToBoolean(obj7.gxTpr_Emppersonalizacionmoneda_N));
			n2330EmpPersonalizacionFmaPagamento = (bool)(Convert.ToBoolean(obj7.gxTpr_Emppersonalizacionfmapagamento_N));
			n2225EmpImpPercIVAA4 = (bool)(Convert.ToBoolean(obj7.gxTpr_Empimppercivaa4_N));
			n2282EmpImpQtdPreServico = (bool)(Convert.ToBoolean(obj7.gxTpr_Empimpqtdpreservico_N));
			n2370EmpImpPreUnitServico = (bool)(Convert.ToBoolean(obj7.gxTpr_Empimppreunitservico_N));
			n2371EmpImpIndFaturacaoNoFacturable = (bool)(Convert.ToBoolean(obj7.gxTpr_Empimpindfaturacaonofacturable_N));
			n2372EmpImpRcpEndDstEntrega = (bool)(Convert.ToBoolean(obj7.gxTpr_Empimprcpenddstentrega_N));
			n2286EmpImpCFEInfAdicional = (bool)(Convert.ToBoolean(obj7.gxTpr_Empimpcfeinfadicional_N));
			n2287EmpImpEmiInfAdicional = (bool)(Convert.ToBoolean(obj7.gxTpr_Empimpemiinfadicional_N));
			n2288EmpImpRcpInfAdiRecep = (bool)(Convert.ToBoolean(obj7.gxTpr_Empimprcpinfadirecep_N));
			n2290EmpImpCFEIteDescricao = (bool)(Convert.ToBoolean(obj7.gxTpr_Empimpcfeitedescricao_N));
			n2289EmpImpIteRetPercInfoAdicional = (bool)(Convert.ToBoolean(obj7.gxTpr_Empimpiteretpercinfoadicional_N));
			n2291EmpImpRolloCodigo = (bool)(Convert.ToBoolean(obj7.gxTpr_Empimprollocodigo_N));
			n2292EmpImpFormatoDecimales = (bool)(Convert.ToBoolean(obj7.gxTpr_Empimpformatodecimales_N));
			n2293EmpImpSinalDescRec = (bool)(Convert.ToBoolean(obj7.gxTpr_Empimpsinaldescrec_N));
			n2314EmpImpValCFEReferencia = (bool)(Convert.ToBoolean(obj7.gxTpr_Empimpvalcfereferencia_N));
			// Gx_mode is assigned again from the same property as the first line. Nothing in
			// between writes Gx_mode, so the method ends with it equal to obj7.gxTpr_Mode as read
			// at this point.
			Gx_mode = obj7.gxTpr_Mode;
		}

	}
}
