/*
 * Declares the instance fields of pcbd001, a partial class deriving from GXProcedure; no method is
 * declared among them. The A-prefixed scalars each take one column type (short, int, long,
 * decimal, string, DateTime). The n-prefixed bools share number and name with an A field. The AV
 * and OV fields sit beside the A fields. Arrays in groups P00752 through P007521 have element
 * types that match the A scalar of the same name. Two parallel scalar families, one named with CBD
 * and one with CFE, hold many fields whose same-typed counterpart sits in the other family, and
 * the SDT objects at the end hold structured values built from them.
 */
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
namespace GeneXus.Programs
{
	public partial class pcbd001 : GXProcedure
	{
		/// <summary>
		/// A994ParWebTipo, OV51ParWebTipo and AV51ParWebTipo are all short, so a value passes among
		/// the three by plain assignment with no cast. The same A/OV/AV triplet shape recurs
		/// further down for EmpBase64PDF and EmpIvaAlDia, there with string type.
		/// </summary>
		short A994ParWebTipo;
		short OV51ParWebTipo;
		short AV51ParWebTipo;
		short AV74GXLvl53;
		/// <summary>
		/// The short fields from here through A1246CBDCodBarAbtMora carry CBD in their names.
		/// A576CBDCFEtipo, with A575CBDEmpCodigo (long), A577CBDCFESerie (string) and
		/// A578CBDCFENumero (int), forms the four arrays that open each buffer group from P00755 to
		/// P007515, so changing the type of any of these scalars means changing every matching
		/// array as well.
		/// </summary>
		short A576CBDCFEtipo;
		short A857CBDCFEImpCantidad;
		short A867CBDCFEImpFormato;
		short A590CBDCFEMntBruto;
		short A715CBDCFEFmaPago;
		short A717CBDCFETipoTraslado;
		short A957CBDExpModVenta;
		short A958CBDExpViaTransporte;
		short A1634CBDCFEPagoCuentaTerceros;
		short A1630CBDCFECobranzaPropia;
		short A727CBDRcpTipoDocRecep;
		short A977CBDCFEEmlArchivos;
		short A1109CBDCFEMndTipDoc;
		short A1511CBDPrmTipDocumento;
		/// <summary>
		/// A747CBDTotIVATasaMin and A748CBDTotIVATasaBasica are short although the CBDTot values
		/// around them from A739 on are decimal. A fractional value stored here through an explicit
		/// cast loses its fraction: (short)22.5m gives 22, because decimal-to-short conversion
		/// truncates toward zero. Their CFE-side counterparts A66CFETotIVATaxMinima and
		/// A67CFETotIVATaxBasica are short too.
		/// </summary>
		short A747CBDTotIVATasaMin;
		short A748CBDTotIVATasaBasica;
		short A1083CBDCFETpoOperacion;
		/// <summary>
		/// Each Seq short from A640CBDRetPercSeq to A687CBDCFERefSeq is fetched right after the
		/// four leading key arrays of its buffer group. P00758 to P007511 fetch A643CBDCFEIteSeq in
		/// that place and their own Seq (A656, A659, A662, A665) one column later, so those four
		/// groups carry the same five leading values as P00757.
		/// </summary>
		short A640CBDRetPercSeq;
		short A643CBDCFEIteSeq;
		short A759CBDIteIndFact;
		short A1187CBDIteQtdDecimais;
		short A656CBDCFEIteCodSeq;
		short A659CBDCFEIteSubDescSeq;
		short A773CBDSubDescDescTipo;
		short A662CBDCFEIteSubAdiSeq;
		short A775CBDSubRecaRecargoTipo;
		short A665CBDCFEIteRetPercSeq;
		short A670CBDCFESubTotSeq;
		short A782CBDSubTotNroSTI;
		short A784CBDSubTotOrdenSTI;
		short A675CBDCFEDescAdiSeq;
		short A787CBDDscRcgTpoDR;
		short A788CBDDscRcgCodDR;
		short A791CBDDscRcgIndFactDR;
		short A682CBDCFEMeioPagSeq;
		short A792CBDMedPagCodMP;
		short A794CBDMedPagOrdenMP;
		short A687CBDCFERefSeq;
		short A796CBDRefIndGlobal;
		short A797CBDRefTpoDocRef;
		short A1225CBDRedPagCFEtipo;
		short A1231CBDCodBarRedPagMoneda;
		short A1237CBDAbtCFEtipo;
		short A1243CBDCodBarAbtMoneda;
		short A1245CBDCodBarAbtCuota;
		short A1246CBDCodBarAbtMora;
		/// <summary>
		/// GXt_int2 (short), GXt_int3 (long) and GXt_char1 (string) are not paired by name with any
		/// A field or buffer array, and each has a type of its own among the three.
		/// </summary>
		short GXt_int2;
		short AV46NotCodigo;
		/// <summary>
		/// A26CFEtipo opens the CFE family. Its four key fields are A1EmpCodigo (long), A26CFEtipo
		/// (short), A27CFESerie (string) and A28CFENumero (int), the same types as A575, A576, A577
		/// and A578 on the CBD side, so each pair can be assigned directly. P007518 and P007521
		/// both fetch all four of them.
		/// </summary>
		short A26CFEtipo;
		/// <summary>
		/// A29CFEStatus is fetched by both P007518 and P007521. It has no n flag, so any value read
		/// into it is a plain short with no separate indicator beside it.
		/// </summary>
		short A29CFEStatus;
		short AV90GXLvl452;
		short A453CFEStatusAcuse;
		short A1082CFETpoOperacion;
		short A812CFEOrigem;
		short A858CFEImpCantidad;
		short A447CFEEmpCodDGISucursal;
		short A35CFEMntBruto;
		short A36CFEFmaPagamento;
		short A38CFETipTranslado;
		short A866CFEImpFormato;
		short A954CFEExpModVenta;
		short A955CFEExpViaTransporte;
		short A1632CFEPagoCuentaTerceros;
		short A1628CFECobranzaPropia;
		short A48CFERcpTipDoc;
		short A976CFEEmlArchivos;
		short A1103CFEMndTipDoc;
		short A1495CFEPrmTipDoc;
		short A66CFETotIVATaxMinima;
		short A67CFETotIVATaxBasica;
		short A1215CFECodBarMoneda;
		short A1220CFECodBarCuota;
		short A1219CFECodBarMora;
		/// <summary>
		/// Each AV…Seq short from here to AV29CFEDescAdiSeq is declared right before an A…Seq short
		/// with the same name tail (AV30RetPercSeq with A75RetPercSeq, AV25CFEIteSeq with
		/// A78CFEIteSeq, and so on), so one copies to the other without conversion.
		/// A117CFEMeioPagSeq and A122CFERefSeq have no AV partner.
		/// </summary>
		short AV30RetPercSeq;
		short A75RetPercSeq;
		/// <summary>
		/// Being short, these Seq fields hold at most 32767. Incrementing one past that through a
		/// cast in C#'s default unchecked context wraps around: (short)(32767 + 1) gives -32768.
		/// Any arithmetic on them therefore has to stay inside the short range.
		/// </summary>
		short AV25CFEIteSeq;
		short A78CFEIteSeq;
		short A79CFEIteIndFaturacao;
		short A1186CFEIteQtdDecimais;
		short AV26CFEIteCodSeq;
		short A91CFEIteCodSeq;
		short AV31CFEIteSubDescSeq;
		short A94CFEIteSubDescSeq;
		short A95CFEIteSubDescTipo;
		short AV27CFEIteSubAdiSeq;
		short A97CFEIteSubAdiSeq;
		short A98CFEIteSubAdiTipo;
		short AV32CFEIteRetPercSeq;
		short A100CFEIteRetPercSeq;
		short AV28CFESubTotSeq;
		short A105CFESubTotSeq;
		short A106CFESubTotNumero;
		short A108CFESubTotOrdem;
		short AV29CFEDescAdiSeq;
		short A110CFEDescAdiSeq;
		short A113CFEDescAdiCodigo;
		short A116CFEDescAdiIndFaturacao;
		short A112CFEDescAdiTipo;
		short A117CFEMeioPagSeq;
		short A118CFEMeioPagCodigo;
		short A120CFEMeioPagOrdem;
		short A122CFERefSeq;
		short A123CFERefIndGlobal;
		short A124CFERefTipDoc;
		short AV50ErrorCode;
		int AV71GXV1;
		int A578CBDCFENumero;
		int A734CBDRcpCP;
		int A799CBDRefNroCFERef;
		int A1227CBDRedPagCFENumero;
		int A1229CBDCodBarRedPagNroCliente;
		int A1239CBDAbtCFENumero;
		int A1241CBDCodBarAbtNroCliente;
		int A1247CBDCodBarAbtCuenta;
		int A28CFENumero;
		int AV89GXV2;
		int A1218CFECodBarCuenta;
		int A55CFERcpCodPostal;
		int A1213CFECodBarNroCliente;
		/// <summary>
		/// Each int from AV92GXV3 to AV110GXV12 is declared directly before one GX_INS field,
		/// numbered 143 through 152, ten pairs in all. AV71GXV1 and AV89GXV2 have no such partner.
		/// An int reaches 2147483647, far beyond the short range of the Seq fields, so narrowing
		/// one of these into a Seq short needs an explicit cast.
		/// </summary>
		int AV92GXV3;
		int GX_INS143;
		int AV98GXV4;
		int GX_INS144;
		int AV99GXV5;
		int GX_INS145;
		int AV100GXV6;
		int GX_INS146;
		int AV101GXV7;
		int GX_INS147;
		int AV102GXV8;
		int GX_INS148;
		int AV104GXV9;
		int GX_INS149;
		int AV106GXV10;
		int GX_INS150;
		int AV108GXV11;
		int GX_INS151;
		int AV110GXV12;
		int GX_INS152;
		int A126CFERefNro;
		/// <summary>
		/// A1EmpCodigo and the CBD-side A575CBDEmpCodigo, A1224CBDRedPagEmpCodigo and
		/// A1236CBDAbtEmpCodigo are all long, as is AV8EmpCodigo, so values pass among them without
		/// narrowing. Storing one in an int would need a cast and would not keep any value above
		/// 2147483647.
		/// </summary>
		long A224ParCodigo;
		long A1EmpCodigo;
		long A575CBDEmpCodigo;
		long A1224CBDRedPagEmpCodigo;
		long A1236CBDAbtEmpCodigo;
		long A452CFEIDEmissor;
		long A986CFENSU;
		long GXt_int3;
		long AV8EmpCodigo;
		/// <summary>
		/// Decimal keeps base-10 values exactly, so 0.1m + 0.2m equals 0.3m where double would not,
		/// and it holds 28 to 29 significant digits. The CBD decimals run from here to
		/// A1244CBDCodBarAbtImporte, and the CFE decimals follow from A58CFETotTipCambio to
		/// A121CFEMeioPagValor.
		/// </summary>
		decimal A739CBDTotTpoCambio;
		decimal A740CBDTotMntNoGrv;
		decimal A741CBDTotMntExpoyAsim;
		decimal A742CBDTotMntImpuestoPerc;
		decimal A743CBDTotMntIVaenSusp;
		decimal A744CBDTotMntNetoIvaTasaMin;
		decimal A745CBDTotMntNetoIVATasaBasica;
		decimal A746CBDTotMntNetoIVAOtra;
		decimal A749CBDTotMntIVATasaMin;
		decimal A750CBDTotMntIVATasaBasica;
		decimal A751CBDTotMntIVAOtra;
		decimal A756CBDTotMntTotal;
		decimal A753CBDTotMntTotRetenido;
		decimal A754CBDTotMontoNF;
		decimal A755CBDTotMntPagar;
		decimal A1192CBDTotMntCreditoFiscal;
		decimal A632CBDCFEEfectivo;
		decimal A633CBDCFEPesoTotal;
		decimal A634CBDCFECambio;
		decimal A1194CBDRetPercValCreditoFiscal;
		decimal A758CBDRetPercValRetPerc;
		decimal A763CBDIteCantidad;
		decimal A765CBDItePrecioUnitario;
		decimal A766CBDIteDescuentoPct;
		decimal A781CBDIteDescuentoMonto;
		decimal A768CBDIteRecargoPct;
		decimal A769CBDIteRecargoMnt;
		decimal A770CBDIteMontoItem;
		decimal A774CBDSubDescDescVal;
		decimal A776CBDSubRecaRecargoVal;
		decimal A778CBDIteRetPercTasa;
		decimal A779CBDIteRetPercMntSujetoaRet;
		decimal A780CBDIteRetPercValRetPerc;
		decimal A785CBDSubTotValSubtotSTI;
		decimal A790CBDDscRcgValorDR;
		decimal A795CBDMedPagValorPago;
		decimal A1232CBDCodBarRedPagImpMinimo;
		decimal A1233CBDCodBarRedPagImpTotal;
		decimal A1244CBDCodBarAbtImporte;
		decimal A58CFETotTipCambio;
		decimal A59CFETotMntNaoGravado;
		decimal A60CFETotMntExportacao;
		decimal A61CFETotMntImpPercebido;
		decimal A62CFETotMntIVASuspenso;
		decimal A63CFETotMntIVAMinima;
		decimal A64CFETotMntIVABasica;
		decimal A65CFETotMntIVAOutra;
		decimal A68CFETotIVAMinima;
		decimal A69CFETotIVABasica;
		decimal A70CFETotIVAOutra;
		decimal A71CFETotMntTotal;
		decimal A72CFETotMntTotRetido;
		decimal A1189CFETotMntCreditoFiscal;
		decimal A73CFETotMntNaoFaturavel;
		decimal A74CFETotMntPagar;
		decimal A435CFEEfectivo;
		decimal A436CFEPesoTotal;
		decimal A437CFECambio;
		decimal A1216CFECodBarImpMinimo;
		decimal A1217CFECodBarImpTotal;
		decimal A77RetPercVal;
		decimal A88CFEItePercAdicional;
		decimal A86CFEItePercDesconto;
		decimal A89CFEIteValAdicional;
		decimal A87CFEIteValDesconto;
		decimal A90CFEIteValItem;
		decimal A83CFEIteQuantidade;
		decimal A85CFEIteValUnitario;
		decimal A96CFEIteSubDescValor;
		decimal A99CFEIteSubAdiValor;
		decimal A102CFEIteRetPercTaxa;
		decimal A104CFEIteRetPercValRetencao;
		decimal A103CFEIteRetPercValSujRetencao;
		decimal A109CFESubTotValor;
		decimal A115CFEDescAdiValor;
		decimal A121CFEMeioPagValor;
		/// <summary>
		/// scmdbuf, like every string field declared here without an initializer, is null on a
		/// freshly created instance until something assigns it.
		/// </summary>
		string scmdbuf;
		string A156EmpRuc;
		string AV65EmpRuc;
		string A728CBDRcpCodPaisRecep;
		string A1111CBDCFEMndCodPais;
		string A1515CBDPrmCodPais;
		string AV87Pgmname;
		string A446CFEEmpRuc;
		string A49CFERcpCodPais;
		string A1102CFEMndRutEmi;
		string A1105CFEMndCodPais;
		string A1499CFEPrmCodPais;
		string Gx_emsg;
		string GXt_char1;
		/// <summary>
		/// DateTime is a value type, so these fields always hold a date, DateTime.MinValue by
		/// default, and can never be null. Some have an n flag declared below, such as
		/// n713CBDCFEPeriodoDesde, n716CBDCFEFchVenc, n801CBDRefFechaCFEref and
		/// n1146CFEDatProcesamiento. A712CBDCFEFchEmis, A32CFEDatEmiss, A37CFEDtaVencimento and
		/// A128CFERefData have none.
		/// </summary>
		DateTime A1146CFEDatProcesamiento;
		DateTime A712CBDCFEFchEmis;
		DateTime A713CBDCFEPeriodoDesde;
		DateTime A714CBDCFEPeriodoHasta;
		DateTime A716CBDCFEFchVenc;
		DateTime A801CBDRefFechaCFEref;
		DateTime A1230CBDCodBarRedPagFchVencimiento;
		DateTime A1242CBDCodBarAbtFchVencimiento;
		/// <summary>
		/// A33CFEPerDesde and A34CFEPerHasta have no n flag, while the CBD-side
		/// A713CBDCFEPeriodoDesde and A714CBDCFEPeriodoHasta each have one. When a value is copied
		/// between the two families, a flag set on the CBD side has no field to go to on the CFE
		/// side.
		/// </summary>
		DateTime A32CFEDatEmiss;
		DateTime A33CFEPerDesde;
		DateTime A34CFEPerHasta;
		DateTime A37CFEDtaVencimento;
		DateTime A1214CFECodBarFchVencimiento;
		DateTime A128CFERefData;
		/// <summary>
		/// Each n-prefixed bool from here to n1527CFEIteRetPercInfoAdicional shares its number and
		/// name with an A field of the class, e.g. n864EmpBase64PDF with A864EmpBase64PDF. Not
		/// every A field has one: A576CBDCFEtipo and A26CFEtipo have none. The buffer arrays follow
		/// the same rule, with P00753_n864EmpBase64PDF declared beside P00753_A864EmpBase64PDF.
		/// </summary>
		bool n864EmpBase64PDF;
		bool n1507EmpIvaAlDia;
		bool n851CBDCFEImpresora;
		bool n857CBDCFEImpCantidad;
		bool n852CBDCFEImp;
		bool n867CBDCFEImpFormato;
		bool n962CBDCFERepImpresa;
		bool n713CBDCFEPeriodoDesde;
		bool n714CBDCFEPeriodoHasta;
		bool n590CBDCFEMntBruto;
		bool n715CBDCFEFmaPago;
		bool n716CBDCFEFchVenc;
		bool n717CBDCFETipoTraslado;
		bool n814CBDCAEApodo;
		bool n921CBDCFEIdCompra;
		bool n1204CBDCFEIdCompraApodo;
		bool n956CBDExpClaVenta;
		bool n957CBDExpModVenta;
		bool n958CBDExpViaTransporte;
		bool n1193CBDCFEInfAdicional;
		bool n1634CBDCFEPagoCuentaTerceros;
		bool n1630CBDCFECobranzaPropia;
		bool n719CBDEmiComercial;
		bool n720CBDEmiGiroEmis;
		bool n736CBDEmiTelefono;
		bool n722CBDEmiTelefono2;
		bool n723CBDEmiCorreoEmisor;
		bool n1191CBDEmiInfAdicional;
		bool n727CBDRcpTipoDocRecep;
		bool n993CBDRcpTipoDocDscRecep;
		bool n728CBDRcpCodPaisRecep;
		bool n729CBDRcpDocRecep;
		bool n730CBDRcpRznSocRecep;
		bool n731CBDRcpDirRecep;
		bool n732CBDRcpCiudadRecep;
		bool n733CBDRcpDeptoRecep;
		bool n734CBDRcpCP;
		bool n737CBDRcpCorreoRecep;
		bool n899CBDRcpInfoAdicional;
		bool n925CBDRcpDirPais;
		bool n926CBDRcpDstEntrega;
		bool n977CBDCFEEmlArchivos;
		bool n1109CBDCFEMndTipDoc;
		bool n1110CBDCFEMndTipDocDsc;
		bool n1111CBDCFEMndCodPais;
		bool n1112CBDCFEMndNroDocumento;
		bool n1113CBDCFEMndRazSocial;
		bool n1114CBDCFEMndEncriptar;
		bool n1511CBDPrmTipDocumento;
		bool n1512CBDPrmTipDocDsc;
		bool n1513CBDPrmNroDocumento;
		bool n1514CBDPrmRznSocial;
		bool n1515CBDPrmCodPais;
		bool n738CBDTotTpoMoneda;
		bool n739CBDTotTpoCambio;
		bool n740CBDTotMntNoGrv;
		bool n741CBDTotMntExpoyAsim;
		bool n742CBDTotMntImpuestoPerc;
		bool n743CBDTotMntIVaenSusp;
		bool n744CBDTotMntNetoIvaTasaMin;
		bool n745CBDTotMntNetoIVATasaBasica;
		bool n746CBDTotMntNetoIVAOtra;
		bool n747CBDTotIVATasaMin;
		bool n748CBDTotIVATasaBasica;
		bool n749CBDTotMntIVATasaMin;
		bool n750CBDTotMntIVATasaBasica;
		bool n751CBDTotMntIVAOtra;
		bool n756CBDTotMntTotal;
		bool n753CBDTotMntTotRetenido;
		bool n754CBDTotMontoNF;
		bool n755CBDTotMntPagar;
		bool n1192CBDTotMntCreditoFiscal;
		bool n631CBDCFEAdenda;
		bool n1377CBDCFEAdendaImagen;
		bool n632CBDCFEEfectivo;
		bool n633CBDCFEPesoTotal;
		bool n634CBDCFECambio;
		bool n635CBDCFEAcimaUI;
		bool n1083CBDCFETpoOperacion;
		bool n1505CBDCFESecretoProfesional;
		bool n1194CBDRetPercValCreditoFiscal;
		bool n759CBDIteIndFact;
		bool n760CBDIteIndAgenteResp;
		bool n761CBDIteNomItem;
		bool n762CBDIteDscItem;
		bool n763CBDIteCantidad;
		bool n1187CBDIteQtdDecimais;
		bool n764CBDIteUniMed;
		bool n765CBDItePrecioUnitario;
		bool n766CBDIteDescuentoPct;
		bool n781CBDIteDescuentoMonto;
		bool n768CBDIteRecargoPct;
		bool n769CBDIteRecargoMnt;
		bool n770CBDIteMontoItem;
		bool n937CBDIteRetPercDscRet;
		bool n778CBDIteRetPercTasa;
		bool n779CBDIteRetPercMntSujetoaRet;
		bool n967CBDIteRetPerc;
		bool n1528CBDIteRetPercInfoAdicional;
		bool n784CBDSubTotOrdenSTI;
		bool n787CBDDscRcgTpoDR;
		bool n788CBDDscRcgCodDR;
		bool n789CBDDscRcgGlosaDR;
		bool n791CBDDscRcgIndFactDR;
		bool n792CBDMedPagCodMP;
		bool n794CBDMedPagOrdenMP;
		bool n796CBDRefIndGlobal;
		bool n797CBDRefTpoDocRef;
		bool n798CBDRefSerie;
		bool n799CBDRefNroCFERef;
		bool n800CBDRefRazonRef;
		bool n801CBDRefFechaCFEref;
		bool n1228CBDCodBarRedPagCodEmpresa;
		bool n1229CBDCodBarRedPagNroCliente;
		bool n1230CBDCodBarRedPagFchVencimiento;
		bool n1231CBDCodBarRedPagMoneda;
		bool n1232CBDCodBarRedPagImpMinimo;
		bool n1233CBDCodBarRedPagImpTotal;
		bool n1240CBDCodBarAbtCodEmpresa;
		bool n1241CBDCodBarAbtNroCliente;
		bool n1242CBDCodBarAbtFchVencimiento;
		bool n1243CBDCodBarAbtMoneda;
		bool n1244CBDCodBarAbtImporte;
		bool n1245CBDCodBarAbtCuota;
		bool n1246CBDCodBarAbtMora;
		bool n1247CBDCodBarAbtCuenta;
		bool n1218CFECodBarCuenta;
		bool n1504CFESecretoProfesional;
		/// <summary>
		/// A998CFEWebSincronizar is a value field, not a flag. It is the only A field among these
		/// bools, and P007521 fetches it into a bool[] with no n array beside it, so it must not be
		/// read as the indicator of some other column.
		/// </summary>
		bool A998CFEWebSincronizar;
		bool n1146CFEDatProcesamiento;
		bool n854CFEImpresora;
		bool n858CFEImpCantidad;
		bool n855CFEImp;
		bool n986CFENSU;
		bool n813CFECAEFxaApelido;
		bool n866CFEImpFormato;
		bool n919CFEIdCompra;
		bool n1176CFEIdCompraApodo;
		bool n953CFEExpClaVenta;
		bool n954CFEExpModVenta;
		bool n955CFEExpViaTransporte;
		bool n1190CFEInfAdicional;
		bool n1508CFEIvaAlDia;
		bool n1632CFEPagoCuentaTerceros;
		bool n1628CFECobranzaPropia;
		bool n1188CFEEmiInfAdicional;
		bool n48CFERcpTipDoc;
		bool n49CFERcpCodPais;
		bool n50CFERcpNroDocumento;
		bool n898CFERcpInfoAdicional;
		bool n912CFERcpEndPais;
		bool n922CFERcpEndDstEntrega;
		bool n976CFEEmlArchivos;
		bool n1102CFEMndRutEmi;
		bool n1103CFEMndTipDoc;
		bool n1104CFEMndTipDocDsc;
		bool n1105CFEMndCodPais;
		bool n1106CFEMndNroDocumento;
		bool n1107CFEMndRazSocial;
		bool n1108CFEMndEncriptar;
		bool n1495CFEPrmTipDoc;
		bool n1496CFEPrmTipDocDsc;
		bool n1497CFEPrmNumDoc;
		bool n1498CFEPrmRznSoc;
		bool n1499CFEPrmCodPais;
		bool n1189CFETotMntCreditoFiscal;
		bool n1376CFEAdendaImagen;
		bool n1209CFECodBarCasa;
		bool n1212CFECodBarCodEmpresa;
		bool n1213CFECodBarNroCliente;
		bool n1214CFECodBarFchVencimiento;
		bool n1215CFECodBarMoneda;
		bool n1216CFECodBarImpMinimo;
		bool n1217CFECodBarImpTotal;
		bool n1220CFECodBarCuota;
		bool n1219CFECodBarMora;
		bool n85CFEIteValUnitario;
		bool n936CFEIteRetPercDescricao;
		bool n966CFEIteRetPerc;
		bool n1527CFEIteRetPercInfoAdicional;
		/// <summary>
		/// Of the five strings declared here, A386CFEAdenda is the only one without an n flag.
		/// P007521 also fetches it with no flag array, while A631CBDCFEAdenda,
		/// A1377CBDCFEAdendaImagen, A962CBDCFERepImpresa and A1376CFEAdendaImagen each have one.
		/// </summary>
		string A962CBDCFERepImpresa;
		string A631CBDCFEAdenda;
		string A1377CBDCFEAdendaImagen;
		string A386CFEAdenda;
		string A1376CFEAdendaImagen;
		/// <summary>
		/// EmpBase64PDF and EmpIvaAlDia each have an A, an OV and an AV string field, plus one n
		/// flag, n864 and n1507, and that flag sits beside the A field only. The OV and AV copies
		/// carry no flag, so copying into them keeps the text but not the indicator.
		/// </summary>
		string A864EmpBase64PDF;
		string OV67EmpBase64PDF;
		string AV67EmpBase64PDF;
		string A1507EmpIvaAlDia;
		string OV66EmpIvaAlDia;
		string AV66EmpIvaAlDia;
		string A577CBDCFESerie;
		string A851CBDCFEImpresora;
		string A852CBDCFEImp;
		string A814CBDCAEApodo;
		string A921CBDCFEIdCompra;
		string A1204CBDCFEIdCompraApodo;
		string A956CBDExpClaVenta;
		string A1193CBDCFEInfAdicional;
		string A718CBDEmiRznSoc;
		string A719CBDEmiComercial;
		string A720CBDEmiGiroEmis;
		string A736CBDEmiTelefono;
		string A722CBDEmiTelefono2;
		string A723CBDEmiCorreoEmisor;
		string A711CBDEmiSucursal;
		string A724CBDEmiDomFiscal;
		string A725CBDEmiCiudad;
		string A726CBDEmiDepartamento;
		string A1191CBDEmiInfAdicional;
		string A993CBDRcpTipoDocDscRecep;
		string A729CBDRcpDocRecep;
		string A730CBDRcpRznSocRecep;
		string A731CBDRcpDirRecep;
		string A732CBDRcpCiudadRecep;
		string A733CBDRcpDeptoRecep;
		string A737CBDRcpCorreoRecep;
		string A899CBDRcpInfoAdicional;
		string A925CBDRcpDirPais;
		string A926CBDRcpDstEntrega;
		string A1110CBDCFEMndTipDocDsc;
		string A1112CBDCFEMndNroDocumento;
		string A1113CBDCFEMndRazSocial;
		string A1114CBDCFEMndEncriptar;
		string A1512CBDPrmTipDocDsc;
		string A1513CBDPrmNroDocumento;
		string A1514CBDPrmRznSocial;
		string A738CBDTotTpoMoneda;
		string A635CBDCFEAcimaUI;
		string A1505CBDCFESecretoProfesional;
		string A757CBDRetPercCodRet;
		string A760CBDIteIndAgenteResp;
		string A761CBDIteNomItem;
		string A762CBDIteDscItem;
		string A764CBDIteUniMed;
		string A771CBDIteCodiTpoCod;
		string A772CBDIteCodiCod;
		string A777CBDIteRetPercCodRet;
		string A937CBDIteRetPercDscRet;
		string A967CBDIteRetPerc;
		string A1528CBDIteRetPercInfoAdicional;
		string A783CBDSubTotGlosaSTI;
		string A786CBDDscRcgTpoMovDR;
		string A789CBDDscRcgGlosaDR;
		string A793CBDMedPagGlosaMP;
		string A798CBDRefSerie;
		string A800CBDRefRazonRef;
		string A1226CBDRedPagCFESerie;
		string A1228CBDCodBarRedPagCodEmpresa;
		string A1238CBDAbtCFESerie;
		string A1240CBDCodBarAbtCodEmpresa;
		/// <summary>
		/// AV9ErrorDsc is a string and AV50ErrorCode a short. As instance fields they keep whatever
		/// they were last given between calls on the same object, until something assigns them
		/// again.
		/// </summary>
		string AV9ErrorDsc;
		/// <summary>
		/// A27CFESerie and A702CFEImportarCBD head the CFE-side strings. A702CFEImportarCBD is
		/// fetched by both P007518 and P007521 and has no n flag in either.
		/// </summary>
		string A27CFESerie;
		string A702CFEImportarCBD;
		string A1504CFESecretoProfesional;
		string A854CFEImpresora;
		string A855CFEImp;
		string A813CFECAEFxaApelido;
		string A919CFEIdCompra;
		string A1176CFEIdCompraApodo;
		string A953CFEExpClaVenta;
		string A1190CFEInfAdicional;
		string A1508CFEIvaAlDia;
		string A39CFEEmiRazSocial;
		string A40CFEEmiNomComercial;
		string A41CFEEmiGiroEmis;
		string A42CFEEmiTelefone;
		string A243CFEEmiTelefone2;
		string A43CFEEmiEmail;
		string A44CFEEmiNomSucursal;
		string A45CFEEmiDomFiscal;
		string A46CFEEmiCidade;
		string A47CFEEmiDepartamento;
		string A1188CFEEmiInfAdicional;
		string A50CFERcpNroDocumento;
		string A51CFERcpRazSocial;
		string A52CFERcpEndereco;
		string A53CFERcpCidade;
		string A54CFERcpDepartamento;
		string A56CFERcpEmail;
		string A898CFERcpInfoAdicional;
		string A912CFERcpEndPais;
		string A922CFERcpEndDstEntrega;
		string A1104CFEMndTipDocDsc;
		string A1106CFEMndNroDocumento;
		string A1107CFEMndRazSocial;
		string A1108CFEMndEncriptar;
		string A1496CFEPrmTipDocDsc;
		string A1497CFEPrmNumDoc;
		string A1498CFEPrmRznSoc;
		string A57CFETotTipMoeda;
		string A445CFEAcimaUI;
		string A1209CFECodBarCasa;
		string A1212CFECodBarCodEmpresa;
		string A76RetPercCodigo;
		string A80CFEIteAgeResponsavel;
		string A82CFEIteDescricao;
		string A84CFEIteUniMedida;
		string A81CFEIteNome;
		string A93CFEIteCodCodigo;
		string A92CFEIteCodTpoCodigo;
		string A101CFEIteRetPercCodigo;
		string A936CFEIteRetPercDescricao;
		string A966CFEIteRetPerc;
		string A1527CFEIteRetPercInfoAdicional;
		string A107CFESubTotDescricao;
		string A114CFEDescAdiDescricao;
		string A111CFEDescAdiTipMovimento;
		string A119CFEMeioPagDescricao;
		string A125CFERefSerie;
		string A127CFERefMotivo;
		string AV63NomeArquivo;
		/// <summary>
		/// dsDefault and every declaration above it have no access modifier, which in a C# class
		/// means private. That is the same access as the explicitly private pr_default and buffer
		/// arrays below.
		/// </summary>
		IGxDataStore dsDefault;
		/// <summary>
		/// pr_default is the only field of type IDataStoreProvider, and dsDefault the only one of
		/// type IGxDataStore.
		/// </summary>
		private IDataStoreProvider pr_default;
		/// <summary>
		/// Each P… array group holds one array per column of a fetch, and each element type matches
		/// the A scalar of the same name. For example, P00752_A994ParWebTipo is short[] for short
		/// A994ParWebTipo, so an element can be assigned to the scalar without a cast. The arrays
		/// are null on a new instance until assigned.
		/// </summary>
		private short[] P00752_A994ParWebTipo;
		private long[] P00752_A224ParCodigo;
		/// <summary>
		/// P00753 and P00754 both carry A156EmpRuc as string[]. P00753 adds A1EmpCodigo and
		/// A864EmpBase64PDF with its flag array, while P00754 adds A1507EmpIvaAlDia with its flag
		/// array. AV65EmpRuc is the only AV field of the same name.
		/// </summary>
		private long[] P00753_A1EmpCodigo;
		private string[] P00753_A156EmpRuc;
		private string[] P00753_A864EmpBase64PDF;
		private bool[] P00753_n864EmpBase64PDF;
		private string[] P00754_A156EmpRuc;
		private string[] P00754_A1507EmpIvaAlDia;
		private bool[] P00754_n1507EmpIvaAlDia;
		/// <summary>
		/// P00755 is the widest CBD group. It opens with A578, A577, A576 and A575, the reverse of
		/// the order used by P00756 to P007515, and pairs most columns with a P00755_n flag array.
		/// A712CBDCFEFchEmis, A718CBDEmiRznSoc, A711CBDEmiSucursal, A724CBDEmiDomFiscal,
		/// A725CBDEmiCiudad and A726CBDEmiDepartamento come without one.
		/// </summary>
		private int[] P00755_A578CBDCFENumero;
		private string[] P00755_A577CBDCFESerie;
		private short[] P00755_A576CBDCFEtipo;
		private long[] P00755_A575CBDEmpCodigo;
		private string[] P00755_A851CBDCFEImpresora;
		private bool[] P00755_n851CBDCFEImpresora;
		private short[] P00755_A857CBDCFEImpCantidad;
		private bool[] P00755_n857CBDCFEImpCantidad;
		private string[] P00755_A852CBDCFEImp;
		private bool[] P00755_n852CBDCFEImp;
		private short[] P00755_A867CBDCFEImpFormato;
		private bool[] P00755_n867CBDCFEImpFormato;
		private string[] P00755_A962CBDCFERepImpresa;
		private bool[] P00755_n962CBDCFERepImpresa;
		private DateTime[] P00755_A712CBDCFEFchEmis;
		private DateTime[] P00755_A713CBDCFEPeriodoDesde;
		private bool[] P00755_n713CBDCFEPeriodoDesde;
		private DateTime[] P00755_A714CBDCFEPeriodoHasta;
		private bool[] P00755_n714CBDCFEPeriodoHasta;
		private short[] P00755_A590CBDCFEMntBruto;
		private bool[] P00755_n590CBDCFEMntBruto;
		private short[] P00755_A715CBDCFEFmaPago;
		private bool[] P00755_n715CBDCFEFmaPago;
		private DateTime[] P00755_A716CBDCFEFchVenc;
		private bool[] P00755_n716CBDCFEFchVenc;
		private short[] P00755_A717CBDCFETipoTraslado;
		private bool[] P00755_n717CBDCFETipoTraslado;
		private string[] P00755_A814CBDCAEApodo;
		private bool[] P00755_n814CBDCAEApodo;
		private string[] P00755_A921CBDCFEIdCompra;
		private bool[] P00755_n921CBDCFEIdCompra;
		private string[] P00755_A1204CBDCFEIdCompraApodo;
		private bool[] P00755_n1204CBDCFEIdCompraApodo;
		private string[] P00755_A956CBDExpClaVenta;
		private bool[] P00755_n956CBDExpClaVenta;
		private short[] P00755_A957CBDExpModVenta;
		private bool[] P00755_n957CBDExpModVenta;
		private short[] P00755_A958CBDExpViaTransporte;
		private bool[] P00755_n958CBDExpViaTransporte;
		private string[] P00755_A1193CBDCFEInfAdicional;
		private bool[] P00755_n1193CBDCFEInfAdicional;
		private short[] P00755_A1634CBDCFEPagoCuentaTerceros;
		private bool[] P00755_n1634CBDCFEPagoCuentaTerceros;
		private short[] P00755_A1630CBDCFECobranzaPropia;
		private bool[] P00755_n1630CBDCFECobranzaPropia;
		private string[] P00755_A718CBDEmiRznSoc;
		private string[] P00755_A719CBDEmiComercial;
		private bool[] P00755_n719CBDEmiComercial;
		private string[] P00755_A720CBDEmiGiroEmis;
		private bool[] P00755_n720CBDEmiGiroEmis;
		private string[] P00755_A736CBDEmiTelefono;
		private bool[] P00755_n736CBDEmiTelefono;
		private string[] P00755_A722CBDEmiTelefono2;
		private bool[] P00755_n722CBDEmiTelefono2;
		private string[] P00755_A723CBDEmiCorreoEmisor;
		private bool[] P00755_n723CBDEmiCorreoEmisor;
		private string[] P00755_A711CBDEmiSucursal;
		private string[] P00755_A724CBDEmiDomFiscal;
		private string[] P00755_A725CBDEmiCiudad;
		private string[] P00755_A726CBDEmiDepartamento;
		private string[] P00755_A1191CBDEmiInfAdicional;
		private bool[] P00755_n1191CBDEmiInfAdicional;
		private short[] P00755_A727CBDRcpTipoDocRecep;
		private bool[] P00755_n727CBDRcpTipoDocRecep;
		private string[] P00755_A993CBDRcpTipoDocDscRecep;
		private bool[] P00755_n993CBDRcpTipoDocDscRecep;
		private string[] P00755_A728CBDRcpCodPaisRecep;
		private bool[] P00755_n728CBDRcpCodPaisRecep;
		private string[] P00755_A729CBDRcpDocRecep;
		private bool[] P00755_n729CBDRcpDocRecep;
		private string[] P00755_A730CBDRcpRznSocRecep;
		private bool[] P00755_n730CBDRcpRznSocRecep;
		private string[] P00755_A731CBDRcpDirRecep;
		private bool[] P00755_n731CBDRcpDirRecep;
		private string[] P00755_A732CBDRcpCiudadRecep;
		private bool[] P00755_n732CBDRcpCiudadRecep;
		private string[] P00755_A733CBDRcpDeptoRecep;
		private bool[] P00755_n733CBDRcpDeptoRecep;
		private int[] P00755_A734CBDRcpCP;
		private bool[] P00755_n734CBDRcpCP;
		private string[] P00755_A737CBDRcpCorreoRecep;
		private bool[] P00755_n737CBDRcpCorreoRecep;
		private string[] P00755_A899CBDRcpInfoAdicional;
		private bool[] P00755_n899CBDRcpInfoAdicional;
		private string[] P00755_A925CBDRcpDirPais;
		private bool[] P00755_n925CBDRcpDirPais;
		private string[] P00755_A926CBDRcpDstEntrega;
		private bool[] P00755_n926CBDRcpDstEntrega;
		private short[] P00755_A977CBDCFEEmlArchivos;
		private bool[] P00755_n977CBDCFEEmlArchivos;
		private short[] P00755_A1109CBDCFEMndTipDoc;
		private bool[] P00755_n1109CBDCFEMndTipDoc;
		private string[] P00755_A1110CBDCFEMndTipDocDsc;
		private bool[] P00755_n1110CBDCFEMndTipDocDsc;
		private string[] P00755_A1111CBDCFEMndCodPais;
		private bool[] P00755_n1111CBDCFEMndCodPais;
		private string[] P00755_A1112CBDCFEMndNroDocumento;
		private bool[] P00755_n1112CBDCFEMndNroDocumento;
		private string[] P00755_A1113CBDCFEMndRazSocial;
		private bool[] P00755_n1113CBDCFEMndRazSocial;
		private string[] P00755_A1114CBDCFEMndEncriptar;
		private bool[] P00755_n1114CBDCFEMndEncriptar;
		private short[] P00755_A1511CBDPrmTipDocumento;
		private bool[] P00755_n1511CBDPrmTipDocumento;
		private string[] P00755_A1512CBDPrmTipDocDsc;
		private bool[] P00755_n1512CBDPrmTipDocDsc;
		private string[] P00755_A1513CBDPrmNroDocumento;
		private bool[] P00755_n1513CBDPrmNroDocumento;
		private string[] P00755_A1514CBDPrmRznSocial;
		private bool[] P00755_n1514CBDPrmRznSocial;
		private string[] P00755_A1515CBDPrmCodPais;
		private bool[] P00755_n1515CBDPrmCodPais;
		/// <summary>
		/// Every CBDTot column from A738CBDTotTpoMoneda to A1192CBDTotMntCreditoFiscal has its own
		/// flag array in P00755, the two short rate columns included.
		/// </summary>
		private string[] P00755_A738CBDTotTpoMoneda;
		private bool[] P00755_n738CBDTotTpoMoneda;
		private decimal[] P00755_A739CBDTotTpoCambio;
		private bool[] P00755_n739CBDTotTpoCambio;
		private decimal[] P00755_A740CBDTotMntNoGrv;
		private bool[] P00755_n740CBDTotMntNoGrv;
		private decimal[] P00755_A741CBDTotMntExpoyAsim;
		private bool[] P00755_n741CBDTotMntExpoyAsim;
		private decimal[] P00755_A742CBDTotMntImpuestoPerc;
		private bool[] P00755_n742CBDTotMntImpuestoPerc;
		private decimal[] P00755_A743CBDTotMntIVaenSusp;
		private bool[] P00755_n743CBDTotMntIVaenSusp;
		private decimal[] P00755_A744CBDTotMntNetoIvaTasaMin;
		private bool[] P00755_n744CBDTotMntNetoIvaTasaMin;
		private decimal[] P00755_A745CBDTotMntNetoIVATasaBasica;
		private bool[] P00755_n745CBDTotMntNetoIVATasaBasica;
		private decimal[] P00755_A746CBDTotMntNetoIVAOtra;
		private bool[] P00755_n746CBDTotMntNetoIVAOtra;
		private short[] P00755_A747CBDTotIVATasaMin;
		private bool[] P00755_n747CBDTotIVATasaMin;
		private short[] P00755_A748CBDTotIVATasaBasica;
		private bool[] P00755_n748CBDTotIVATasaBasica;
		private decimal[] P00755_A749CBDTotMntIVATasaMin;
		private bool[] P00755_n749CBDTotMntIVATasaMin;
		private decimal[] P00755_A750CBDTotMntIVATasaBasica;
		private bool[] P00755_n750CBDTotMntIVATasaBasica;
		private decimal[] P00755_A751CBDTotMntIVAOtra;
		private bool[] P00755_n751CBDTotMntIVAOtra;
		private decimal[] P00755_A756CBDTotMntTotal;
		private bool[] P00755_n756CBDTotMntTotal;
		private decimal[] P00755_A753CBDTotMntTotRetenido;
		private bool[] P00755_n753CBDTotMntTotRetenido;
		private decimal[] P00755_A754CBDTotMontoNF;
		private bool[] P00755_n754CBDTotMontoNF;
		private decimal[] P00755_A755CBDTotMntPagar;
		private bool[] P00755_n755CBDTotMntPagar;
		private decimal[] P00755_A1192CBDTotMntCreditoFiscal;
		private bool[] P00755_n1192CBDTotMntCreditoFiscal;
		private string[] P00755_A631CBDCFEAdenda;
		private bool[] P00755_n631CBDCFEAdenda;
		private string[] P00755_A1377CBDCFEAdendaImagen;
		private bool[] P00755_n1377CBDCFEAdendaImagen;
		private decimal[] P00755_A632CBDCFEEfectivo;
		private bool[] P00755_n632CBDCFEEfectivo;
		private decimal[] P00755_A633CBDCFEPesoTotal;
		private bool[] P00755_n633CBDCFEPesoTotal;
		private decimal[] P00755_A634CBDCFECambio;
		private bool[] P00755_n634CBDCFECambio;
		private string[] P00755_A635CBDCFEAcimaUI;
		private bool[] P00755_n635CBDCFEAcimaUI;
		private short[] P00755_A1083CBDCFETpoOperacion;
		private bool[] P00755_n1083CBDCFETpoOperacion;
		private string[] P00755_A1505CBDCFESecretoProfesional;
		private bool[] P00755_n1505CBDCFESecretoProfesional;
		/// <summary>
		/// P00756 fetches the four keys, then A640CBDRetPercSeq, A757CBDRetPercCodRet and two
		/// decimals. Of these, only A1194CBDRetPercValCreditoFiscal has a flag array, so
		/// A758CBDRetPercValRetPerc arrives as a bare decimal.
		/// </summary>
		private long[] P00756_A575CBDEmpCodigo;
		private short[] P00756_A576CBDCFEtipo;
		private string[] P00756_A577CBDCFESerie;
		private int[] P00756_A578CBDCFENumero;
		private short[] P00756_A640CBDRetPercSeq;
		private string[] P00756_A757CBDRetPercCodRet;
		private decimal[] P00756_A1194CBDRetPercValCreditoFiscal;
		private bool[] P00756_n1194CBDRetPercValCreditoFiscal;
		private decimal[] P00756_A758CBDRetPercValRetPerc;
		/// <summary>
		/// P00757 adds A643CBDCFEIteSeq as its fifth column. Every column after those five leading
		/// ones has its own flag array, from A759CBDIteIndFact through A770CBDIteMontoItem.
		/// </summary>
		private long[] P00757_A575CBDEmpCodigo;
		private short[] P00757_A576CBDCFEtipo;
		private string[] P00757_A577CBDCFESerie;
		private int[] P00757_A578CBDCFENumero;
		private short[] P00757_A643CBDCFEIteSeq;
		private short[] P00757_A759CBDIteIndFact;
		private bool[] P00757_n759CBDIteIndFact;
		private string[] P00757_A760CBDIteIndAgenteResp;
		private bool[] P00757_n760CBDIteIndAgenteResp;
		private string[] P00757_A761CBDIteNomItem;
		private bool[] P00757_n761CBDIteNomItem;
		private string[] P00757_A762CBDIteDscItem;
		private bool[] P00757_n762CBDIteDscItem;
		private decimal[] P00757_A763CBDIteCantidad;
		private bool[] P00757_n763CBDIteCantidad;
		private short[] P00757_A1187CBDIteQtdDecimais;
		private bool[] P00757_n1187CBDIteQtdDecimais;
		private string[] P00757_A764CBDIteUniMed;
		private bool[] P00757_n764CBDIteUniMed;
		private decimal[] P00757_A765CBDItePrecioUnitario;
		private bool[] P00757_n765CBDItePrecioUnitario;
		private decimal[] P00757_A766CBDIteDescuentoPct;
		private bool[] P00757_n766CBDIteDescuentoPct;
		private decimal[] P00757_A781CBDIteDescuentoMonto;
		private bool[] P00757_n781CBDIteDescuentoMonto;
		private decimal[] P00757_A768CBDIteRecargoPct;
		private bool[] P00757_n768CBDIteRecargoPct;
		private decimal[] P00757_A769CBDIteRecargoMnt;
		private bool[] P00757_n769CBDIteRecargoMnt;
		private decimal[] P00757_A770CBDIteMontoItem;
		private bool[] P00757_n770CBDIteMontoItem;
		/// <summary>
		/// P00758, P00759 and P007510 repeat the five leading columns of P00757 and add a Seq short
		/// and two value columns after them. None of the three declares any flag array.
		/// </summary>
		private long[] P00758_A575CBDEmpCodigo;
		private short[] P00758_A576CBDCFEtipo;
		private string[] P00758_A577CBDCFESerie;
		private int[] P00758_A578CBDCFENumero;
		private short[] P00758_A643CBDCFEIteSeq;
		private short[] P00758_A656CBDCFEIteCodSeq;
		private string[] P00758_A771CBDIteCodiTpoCod;
		private string[] P00758_A772CBDIteCodiCod;
		private long[] P00759_A575CBDEmpCodigo;
		private short[] P00759_A576CBDCFEtipo;
		private string[] P00759_A577CBDCFESerie;
		private int[] P00759_A578CBDCFENumero;
		private short[] P00759_A643CBDCFEIteSeq;
		private short[] P00759_A659CBDCFEIteSubDescSeq;
		private short[] P00759_A773CBDSubDescDescTipo;
		private decimal[] P00759_A774CBDSubDescDescVal;
		private long[] P007510_A575CBDEmpCodigo;
		private short[] P007510_A576CBDCFEtipo;
		private string[] P007510_A577CBDCFESerie;
		private int[] P007510_A578CBDCFENumero;
		private short[] P007510_A643CBDCFEIteSeq;
		private short[] P007510_A662CBDCFEIteSubAdiSeq;
		private short[] P007510_A775CBDSubRecaRecargoTipo;
		private decimal[] P007510_A776CBDSubRecaRecargoVal;
		/// <summary>
		/// P007511 also repeats P00757's five leading columns. It flags A937, A778, A779, A967 and
		/// A1528, but not A777CBDIteRetPercCodRet or A780CBDIteRetPercValRetPerc.
		/// </summary>
		private long[] P007511_A575CBDEmpCodigo;
		private short[] P007511_A576CBDCFEtipo;
		private string[] P007511_A577CBDCFESerie;
		private int[] P007511_A578CBDCFENumero;
		private short[] P007511_A643CBDCFEIteSeq;
		private short[] P007511_A665CBDCFEIteRetPercSeq;
		private string[] P007511_A777CBDIteRetPercCodRet;
		private string[] P007511_A937CBDIteRetPercDscRet;
		private bool[] P007511_n937CBDIteRetPercDscRet;
		private decimal[] P007511_A778CBDIteRetPercTasa;
		private bool[] P007511_n778CBDIteRetPercTasa;
		private decimal[] P007511_A779CBDIteRetPercMntSujetoaRet;
		private bool[] P007511_n779CBDIteRetPercMntSujetoaRet;
		private decimal[] P007511_A780CBDIteRetPercValRetPerc;
		private string[] P007511_A967CBDIteRetPerc;
		private bool[] P007511_n967CBDIteRetPerc;
		private string[] P007511_A1528CBDIteRetPercInfoAdicional;
		private bool[] P007511_n1528CBDIteRetPercInfoAdicional;
		/// <summary>
		/// P007512 to P007515 go back to the four leading keys followed by one Seq short each:
		/// A670, A675, A682 and A687.
		/// </summary>
		private long[] P007512_A575CBDEmpCodigo;
		private short[] P007512_A576CBDCFEtipo;
		private string[] P007512_A577CBDCFESerie;
		private int[] P007512_A578CBDCFENumero;
		private short[] P007512_A670CBDCFESubTotSeq;
		private short[] P007512_A782CBDSubTotNroSTI;
		private string[] P007512_A783CBDSubTotGlosaSTI;
		private short[] P007512_A784CBDSubTotOrdenSTI;
		private bool[] P007512_n784CBDSubTotOrdenSTI;
		private decimal[] P007512_A785CBDSubTotValSubtotSTI;
		private long[] P007513_A575CBDEmpCodigo;
		private short[] P007513_A576CBDCFEtipo;
		private string[] P007513_A577CBDCFESerie;
		private int[] P007513_A578CBDCFENumero;
		private short[] P007513_A675CBDCFEDescAdiSeq;
		private string[] P007513_A786CBDDscRcgTpoMovDR;
		private short[] P007513_A787CBDDscRcgTpoDR;
		private bool[] P007513_n787CBDDscRcgTpoDR;
		private short[] P007513_A788CBDDscRcgCodDR;
		private bool[] P007513_n788CBDDscRcgCodDR;
		private string[] P007513_A789CBDDscRcgGlosaDR;
		private bool[] P007513_n789CBDDscRcgGlosaDR;
		private decimal[] P007513_A790CBDDscRcgValorDR;
		private short[] P007513_A791CBDDscRcgIndFactDR;
		private bool[] P007513_n791CBDDscRcgIndFactDR;
		/// <summary>
		/// In P007513, A786CBDDscRcgTpoMovDR and A790CBDDscRcgValorDR have no flag array, while the
		/// code, glosa, type and indicator columns beside them do.
		/// </summary>
		private long[] P007514_A575CBDEmpCodigo;
		private short[] P007514_A576CBDCFEtipo;
		private string[] P007514_A577CBDCFESerie;
		private int[] P007514_A578CBDCFENumero;
		private short[] P007514_A682CBDCFEMeioPagSeq;
		private short[] P007514_A792CBDMedPagCodMP;
		private bool[] P007514_n792CBDMedPagCodMP;
		private string[] P007514_A793CBDMedPagGlosaMP;
		private short[] P007514_A794CBDMedPagOrdenMP;
		private bool[] P007514_n794CBDMedPagOrdenMP;
		private decimal[] P007514_A795CBDMedPagValorPago;
		private long[] P007515_A575CBDEmpCodigo;
		private short[] P007515_A576CBDCFEtipo;
		private string[] P007515_A577CBDCFESerie;
		private int[] P007515_A578CBDCFENumero;
		private short[] P007515_A687CBDCFERefSeq;
		private short[] P007515_A796CBDRefIndGlobal;
		private bool[] P007515_n796CBDRefIndGlobal;
		private short[] P007515_A797CBDRefTpoDocRef;
		private bool[] P007515_n797CBDRefTpoDocRef;
		private string[] P007515_A798CBDRefSerie;
		private bool[] P007515_n798CBDRefSerie;
		private int[] P007515_A799CBDRefNroCFERef;
		private bool[] P007515_n799CBDRefNroCFERef;
		private string[] P007515_A800CBDRefRazonRef;
		private bool[] P007515_n800CBDRefRazonRef;
		private DateTime[] P007515_A801CBDRefFechaCFEref;
		private bool[] P007515_n801CBDRefFechaCFEref;
		/// <summary>
		/// P007516 and P007517 open with their own four key arrays, A1224 to A1227 and A1236 to
		/// A1239, typed long, short, string, int like A575 to A578, so their values compare with
		/// the CBD keys without conversion. Every column after those keys has a flag array.
		/// </summary>
		private long[] P007516_A1224CBDRedPagEmpCodigo;
		private short[] P007516_A1225CBDRedPagCFEtipo;
		private string[] P007516_A1226CBDRedPagCFESerie;
		private int[] P007516_A1227CBDRedPagCFENumero;
		private string[] P007516_A1228CBDCodBarRedPagCodEmpresa;
		private bool[] P007516_n1228CBDCodBarRedPagCodEmpresa;
		private int[] P007516_A1229CBDCodBarRedPagNroCliente;
		private bool[] P007516_n1229CBDCodBarRedPagNroCliente;
		private DateTime[] P007516_A1230CBDCodBarRedPagFchVencimiento;
		private bool[] P007516_n1230CBDCodBarRedPagFchVencimiento;
		private short[] P007516_A1231CBDCodBarRedPagMoneda;
		private bool[] P007516_n1231CBDCodBarRedPagMoneda;
		private decimal[] P007516_A1232CBDCodBarRedPagImpMinimo;
		private bool[] P007516_n1232CBDCodBarRedPagImpMinimo;
		private decimal[] P007516_A1233CBDCodBarRedPagImpTotal;
		private bool[] P007516_n1233CBDCodBarRedPagImpTotal;
		private long[] P007517_A1236CBDAbtEmpCodigo;
		private short[] P007517_A1237CBDAbtCFEtipo;
		private string[] P007517_A1238CBDAbtCFESerie;
		private int[] P007517_A1239CBDAbtCFENumero;
		private string[] P007517_A1240CBDCodBarAbtCodEmpresa;
		private bool[] P007517_n1240CBDCodBarAbtCodEmpresa;
		private int[] P007517_A1241CBDCodBarAbtNroCliente;
		private bool[] P007517_n1241CBDCodBarAbtNroCliente;
		private DateTime[] P007517_A1242CBDCodBarAbtFchVencimiento;
		private bool[] P007517_n1242CBDCodBarAbtFchVencimiento;
		private short[] P007517_A1243CBDCodBarAbtMoneda;
		private bool[] P007517_n1243CBDCodBarAbtMoneda;
		private decimal[] P007517_A1244CBDCodBarAbtImporte;
		private bool[] P007517_n1244CBDCodBarAbtImporte;
		private short[] P007517_A1245CBDCodBarAbtCuota;
		private bool[] P007517_n1245CBDCodBarAbtCuota;
		private short[] P007517_A1246CBDCodBarAbtMora;
		private bool[] P007517_n1246CBDCodBarAbtMora;
		private int[] P007517_A1247CBDCodBarAbtCuenta;
		private bool[] P007517_n1247CBDCodBarAbtCuenta;
		/// <summary>
		/// P007518 fetches the four CFE keys in the order A27, A28, A26, A1, plus
		/// A702CFEImportarCBD and A29CFEStatus. It declares no flag arrays.
		/// </summary>
		private string[] P007518_A27CFESerie;
		private int[] P007518_A28CFENumero;
		private short[] P007518_A26CFEtipo;
		private long[] P007518_A1EmpCodigo;
		private string[] P007518_A702CFEImportarCBD;
		private short[] P007518_A29CFEStatus;
		/// <summary>
		/// P007521 is the widest CFE group and carries the four CFE keys in the order A28, A27,
		/// A26, A1 after several other columns. It flags only some columns: A33CFEPerDesde and the
		/// CFETot values from A57 to A74 have no flag array, apart from
		/// A1189CFETotMntCreditoFiscal. P00755, by contrast, flags A713CBDCFEPeriodoDesde and every
		/// CBDTot column.
		/// </summary>
		private int[] P007521_A1218CFECodBarCuenta;
		private bool[] P007521_n1218CFECodBarCuenta;
		private long[] P007521_A452CFEIDEmissor;
		private short[] P007521_A453CFEStatusAcuse;
		private short[] P007521_A1082CFETpoOperacion;
		private short[] P007521_A812CFEOrigem;
		private string[] P007521_A1504CFESecretoProfesional;
		private bool[] P007521_n1504CFESecretoProfesional;
		private string[] P007521_A702CFEImportarCBD;
		private bool[] P007521_A998CFEWebSincronizar;
		private int[] P007521_A28CFENumero;
		private string[] P007521_A27CFESerie;
		private short[] P007521_A26CFEtipo;
		private long[] P007521_A1EmpCodigo;
		private DateTime[] P007521_A1146CFEDatProcesamiento;
		private bool[] P007521_n1146CFEDatProcesamiento;
		private string[] P007521_A854CFEImpresora;
		private bool[] P007521_n854CFEImpresora;
		private short[] P007521_A858CFEImpCantidad;
		private bool[] P007521_n858CFEImpCantidad;
		private string[] P007521_A855CFEImp;
		private bool[] P007521_n855CFEImp;
		private string[] P007521_A446CFEEmpRuc;
		private short[] P007521_A447CFEEmpCodDGISucursal;
		private short[] P007521_A29CFEStatus;
		private long[] P007521_A986CFENSU;
		private bool[] P007521_n986CFENSU;
		private DateTime[] P007521_A32CFEDatEmiss;
		private DateTime[] P007521_A33CFEPerDesde;
		private DateTime[] P007521_A34CFEPerHasta;
		private short[] P007521_A35CFEMntBruto;
		private short[] P007521_A36CFEFmaPagamento;
		private DateTime[] P007521_A37CFEDtaVencimento;
		private short[] P007521_A38CFETipTranslado;
		private string[] P007521_A813CFECAEFxaApelido;
		private bool[] P007521_n813CFECAEFxaApelido;
		private short[] P007521_A866CFEImpFormato;
		private bool[] P007521_n866CFEImpFormato;
		private string[] P007521_A919CFEIdCompra;
		private bool[] P007521_n919CFEIdCompra;
		private string[] P007521_A1176CFEIdCompraApodo;
		private bool[] P007521_n1176CFEIdCompraApodo;
		private string[] P007521_A953CFEExpClaVenta;
		private bool[] P007521_n953CFEExpClaVenta;
		private short[] P007521_A954CFEExpModVenta;
		private bool[] P007521_n954CFEExpModVenta;
		private short[] P007521_A955CFEExpViaTransporte;
		private bool[] P007521_n955CFEExpViaTransporte;
		private string[] P007521_A1190CFEInfAdicional;
		private bool[] P007521_n1190CFEInfAdicional;
		private string[] P007521_A1508CFEIvaAlDia;
		private bool[] P007521_n1508CFEIvaAlDia;
		private short[] P007521_A1632CFEPagoCuentaTerceros;
		private bool[] P007521_n1632CFEPagoCuentaTerceros;
		private short[] P007521_A1628CFECobranzaPropia;
		private bool[] P007521_n1628CFECobranzaPropia;
		private string[] P007521_A39CFEEmiRazSocial;
		private string[] P007521_A40CFEEmiNomComercial;
		private string[] P007521_A41CFEEmiGiroEmis;
		private string[] P007521_A42CFEEmiTelefone;
		private string[] P007521_A243CFEEmiTelefone2;
		private string[] P007521_A43CFEEmiEmail;
		private string[] P007521_A44CFEEmiNomSucursal;
		private string[] P007521_A45CFEEmiDomFiscal;
		private string[] P007521_A46CFEEmiCidade;
		private string[] P007521_A47CFEEmiDepartamento;
		private string[] P007521_A1188CFEEmiInfAdicional;
		private bool[] P007521_n1188CFEEmiInfAdicional;
		private short[] P007521_A48CFERcpTipDoc;
		private bool[] P007521_n48CFERcpTipDoc;
		private string[] P007521_A49CFERcpCodPais;
		private bool[] P007521_n49CFERcpCodPais;
		private string[] P007521_A50CFERcpNroDocumento;
		private bool[] P007521_n50CFERcpNroDocumento;
		private string[] P007521_A51CFERcpRazSocial;
		private string[] P007521_A52CFERcpEndereco;
		private string[] P007521_A53CFERcpCidade;
		private string[] P007521_A54CFERcpDepartamento;
		private int[] P007521_A55CFERcpCodPostal;
		private string[] P007521_A56CFERcpEmail;
		private string[] P007521_A898CFERcpInfoAdicional;
		private bool[] P007521_n898CFERcpInfoAdicional;
		private string[] P007521_A912CFERcpEndPais;
		private bool[] P007521_n912CFERcpEndPais;
		private string[] P007521_A922CFERcpEndDstEntrega;
		private bool[] P007521_n922CFERcpEndDstEntrega;
		private short[] P007521_A976CFEEmlArchivos;
		private bool[] P007521_n976CFEEmlArchivos;
		private string[] P007521_A1102CFEMndRutEmi;
		private bool[] P007521_n1102CFEMndRutEmi;
		private short[] P007521_A1103CFEMndTipDoc;
		private bool[] P007521_n1103CFEMndTipDoc;
		private string[] P007521_A1104CFEMndTipDocDsc;
		private bool[] P007521_n1104CFEMndTipDocDsc;
		private string[] P007521_A1105CFEMndCodPais;
		private bool[] P007521_n1105CFEMndCodPais;
		private string[] P007521_A1106CFEMndNroDocumento;
		private bool[] P007521_n1106CFEMndNroDocumento;
		private string[] P007521_A1107CFEMndRazSocial;
		private bool[] P007521_n1107CFEMndRazSocial;
		private string[] P007521_A1108CFEMndEncriptar;
		private bool[] P007521_n1108CFEMndEncriptar;
		private short[] P007521_A1495CFEPrmTipDoc;
		private bool[] P007521_n1495CFEPrmTipDoc;
		private string[] P007521_A1496CFEPrmTipDocDsc;
		private bool[] P007521_n1496CFEPrmTipDocDsc;
		private string[] P007521_A1497CFEPrmNumDoc;
		private bool[] P007521_n1497CFEPrmNumDoc;
		private string[] P007521_A1498CFEPrmRznSoc;
		private bool[] P007521_n1498CFEPrmRznSoc;
		private string[] P007521_A1499CFEPrmCodPais;
		private bool[] P007521_n1499CFEPrmCodPais;
		private string[] P007521_A57CFETotTipMoeda;
		private decimal[] P007521_A58CFETotTipCambio;
		private decimal[] P007521_A59CFETotMntNaoGravado;
		private decimal[] P007521_A60CFETotMntExportacao;
		private decimal[] P007521_A61CFETotMntImpPercebido;
		private decimal[] P007521_A62CFETotMntIVASuspenso;
		private decimal[] P007521_A63CFETotMntIVAMinima;
		private decimal[] P007521_A64CFETotMntIVABasica;
		private decimal[] P007521_A65CFETotMntIVAOutra;
		private short[] P007521_A66CFETotIVATaxMinima;
		private short[] P007521_A67CFETotIVATaxBasica;
		private decimal[] P007521_A68CFETotIVAMinima;
		private decimal[] P007521_A69CFETotIVABasica;
		private decimal[] P007521_A70CFETotIVAOutra;
		private decimal[] P007521_A71CFETotMntTotal;
		private decimal[] P007521_A72CFETotMntTotRetido;
		private decimal[] P007521_A1189CFETotMntCreditoFiscal;
		private bool[] P007521_n1189CFETotMntCreditoFiscal;
		private decimal[] P007521_A73CFETotMntNaoFaturavel;
		private decimal[] P007521_A74CFETotMntPagar;
		private string[] P007521_A386CFEAdenda;
		private string[] P007521_A1376CFEAdendaImagen;
		private bool[] P007521_n1376CFEAdendaImagen;
		private decimal[] P007521_A435CFEEfectivo;
		private decimal[] P007521_A436CFEPesoTotal;
		private decimal[] P007521_A437CFECambio;
		private string[] P007521_A445CFEAcimaUI;
		private string[] P007521_A1209CFECodBarCasa;
		private bool[] P007521_n1209CFECodBarCasa;
		private string[] P007521_A1212CFECodBarCodEmpresa;
		private bool[] P007521_n1212CFECodBarCodEmpresa;
		private int[] P007521_A1213CFECodBarNroCliente;
		private bool[] P007521_n1213CFECodBarNroCliente;
		private DateTime[] P007521_A1214CFECodBarFchVencimiento;
		private bool[] P007521_n1214CFECodBarFchVencimiento;
		private short[] P007521_A1215CFECodBarMoneda;
		private bool[] P007521_n1215CFECodBarMoneda;
		private decimal[] P007521_A1216CFECodBarImpMinimo;
		private bool[] P007521_n1216CFECodBarImpMinimo;
		private decimal[] P007521_A1217CFECodBarImpTotal;
		private bool[] P007521_n1217CFECodBarImpTotal;
		private short[] P007521_A1220CFECodBarCuota;
		private bool[] P007521_n1220CFECodBarCuota;
		private short[] P007521_A1219CFECodBarMora;
		private bool[] P007521_n1219CFECodBarMora;
		/// <summary>
		/// The element type of AV13SDTCFE001Collection is SdtSDTCFE001, the type of AV12SDTCFE001,
		/// so an AV12 value can be added to it directly. AV10SDTCBD001 and AV11SDTCBD001Item belong
		/// to the separate SdtSDTCBD001 type family.
		/// </summary>
		private GXBaseCollection<SdtSDTCFE001> AV13SDTCFE001Collection;
		private SdtSDTCBD001 AV10SDTCBD001;
		private SdtSDTCBD001_CBDItem AV11SDTCBD001Item;
		private SdtSDTCFE001 AV12SDTCFE001;
		/// <summary>
		/// AV14 to AV23 are ten fields whose type names extend SdtSDTCFE001 with an underscore
		/// suffix: RetPercItem, ItensItem with its CodiItem, SubDescItem, SubAdicItem and
		/// ItensRetPercItem, then SubTotItem, DescAdiItem, MeioPagItem and ReferItem. There are as
		/// many of them as there are buffer groups from P00756 to P007515.
		/// </summary>
		private SdtSDTCFE001_RetPercItem AV14SDTCFE001_RetPerc;
		private SdtSDTCFE001_ItensItem AV15SDTCFE001_Itens;
		private SdtSDTCFE001_ItensItem_CodiItem AV16SDTCFE001_Itens_Codi;
		private SdtSDTCFE001_ItensItem_SubDescItem AV17SDTCFE001_Itens_SubDesc;
		private SdtSDTCFE001_ItensItem_SubAdicItem AV18SDTCFE001_Itens_SubAdic;
		private SdtSDTCFE001_ItensItem_ItensRetPercItem AV19SDTCFE001_Itens_ItensRetPerc;
		private SdtSDTCFE001_SubTotItem AV20SDTCFE001_SubTot;
		private SdtSDTCFE001_DescAdiItem AV21SDTCFE001_DescAdi;
		private SdtSDTCFE001_MeioPagItem AV22SDTCFE001_MeioPag;
		private SdtSDTCFE001_ReferItem AV23SDTCFE001_Refer;
		/// <summary>
		/// AV41SDTCreaNotificacion and AV42SDTCreaNotificacion_Notificacion are declared as a pair,
		/// the second type's name extending the first with an underscore suffix. Neither has an A
		/// field or buffer array of matching name.
		/// </summary>
		private SdtSDTCreaNotificacion AV41SDTCreaNotificacion;
		private SdtSDTCreaNotificacion_Notificacion AV42SDTCreaNotificacion_Notificacion;
	}
}
