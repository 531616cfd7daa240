/*
 * Resets every working field of the pcfe090 procedure to an empty starting value, then builds the
 * data-store provider that its statements run through. Scalar fields get empty strings, zero,
 * DateTime.MinValue or Guid.Empty. Each per-statement buffer is a one-element array, and the bool
 * arrays are seeded false. The buffers are grouped by statement into an array of arrays and
 * passed, with a new pcfe090__default instance and the context, to a DataStoreProvider stored in
 * pr_default. Because arrays are reference types, the provider and the P00DX fields share the same
 * storage. The last step sets the context error code to zero.
 */
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Programs;
using System;
using System.Runtime.CompilerServices;
namespace GeneXus.Programs
{
	public partial class pcfe090 : GXProcedure
	{
		/// <summary>
		/// This must run before any statement goes through pr_default, because the provider is only
		/// created near its end. Its only input is context: it takes a session object from it,
		/// passes it to the provider, and writes its error code. Every other step only assigns
		/// fields. Calling it again allocates fresh arrays and a fresh provider. Anything still
		/// holding an earlier buffer then holds an array the fields no longer point to.
		/// </summary>
		public override void initialize ()
		{
			// Set to an empty string rather than null, so the command buffer starts as a usable
			// string value.
			scmdbuf = "";
			// These are the buffers for the P00DX2 group. Each length-one array holds one column
			// of one row: new long[1] starts as {0}. Only element 0 exists, so any index other
			// than 0 throws IndexOutOfRangeException.
			P00DX2_A1EmpCodigo = new long[1] ;
			// A bool array written as {false} starts with its single element false, exactly like
			// new bool[1]. These n-named arrays are each allocated right after the value array of
			// the same column.
			P00DX2_n1EmpCodigo = new bool[] {false} ;
			// The four key columns keep the same element types in every group that carries them:
			// EmpCodigo long, CFENumero int, CFESerie string and CFEtipo short.
			P00DX2_A28CFENumero = new int[1] ;
			P00DX2_n28CFENumero = new bool[] {false} ;
			// String buffers are seeded with an empty string instead of being left as {null},
			// which is what new string[1] would give.
			P00DX2_A27CFESerie = new string[] {""} ;
			P00DX2_n27CFESerie = new bool[] {false} ;
			P00DX2_A26CFEtipo = new short[1] ;
			P00DX2_n26CFEtipo = new bool[] {false} ;
			// P00DX2_A156EmpRuc has no bool partner. It is the fifth and last array that entry 0
			// of the provider list holds.
			P00DX2_A156EmpRuc = new string[] {""} ;
			// The scalar fields that share column names with the buffers are separate storage.
			// Assigning one never changes the array element, and the reverse holds too.
			A27CFESerie = "";
			A156EmpRuc = "";
			// Takes the session object from the procedure context once and keeps it in
			// AV49WebSession for the rest of the run.
			AV49WebSession = context.GetSession();
			// AV48CAETipoCAEEspecial and GXt_char1 both start as empty strings, never null.
			AV48CAETipoCAEEspecial = "";
			GXt_char1 = "";
			// P00DX3 is the widest group. Its allocations here follow the same order as its entry
			// in the provider list (entry 1), starting with CFETotTipCambio, so the two can be
			// checked against each other line by line. Each n-named array sits right after its
			// value array in both places.
			P00DX3_A58CFETotTipCambio = new decimal[1] ;
			P00DX3_A57CFETotTipMoeda = new string[] {""} ;
			P00DX3_A922CFERcpEndDstEntrega = new string[] {""} ;
			P00DX3_n922CFERcpEndDstEntrega = new bool[] {false} ;
			P00DX3_A912CFERcpEndPais = new string[] {""} ;
			P00DX3_n912CFERcpEndPais = new bool[] {false} ;
			P00DX3_A898CFERcpInfoAdicional = new string[] {""} ;
			P00DX3_n898CFERcpInfoAdicional = new bool[] {false} ;
			P00DX3_A56CFERcpEmail = new string[] {""} ;
			// A numeric buffer starts at 0 from new int[1]. Because 0 is also a valid stored
			// value, the start value alone cannot show whether a column was filled.
			P00DX3_A55CFERcpCodPostal = new int[1] ;
			P00DX3_A54CFERcpDepartamento = new string[] {""} ;
			P00DX3_A53CFERcpCidade = new string[] {""} ;
			P00DX3_A52CFERcpEndereco = new string[] {""} ;
			P00DX3_A51CFERcpRazSocial = new string[] {""} ;
			P00DX3_A50CFERcpNroDocumento = new string[] {""} ;
			P00DX3_n50CFERcpNroDocumento = new bool[] {false} ;
			P00DX3_A49CFERcpCodPais = new string[] {""} ;
			P00DX3_n49CFERcpCodPais = new bool[] {false} ;
			P00DX3_A990CFERcpTipDocDsc = new string[] {""} ;
			P00DX3_n990CFERcpTipDocDsc = new bool[] {false} ;
			P00DX3_A48CFERcpTipDoc = new short[1] ;
			P00DX3_n48CFERcpTipDoc = new bool[] {false} ;
			P00DX3_A568CFERcpCodDorraVia = new long[1] ;
			P00DX3_A47CFEEmiDepartamento = new string[] {""} ;
			P00DX3_A46CFEEmiCidade = new string[] {""} ;
			P00DX3_A45CFEEmiDomFiscal = new string[] {""} ;
			P00DX3_A44CFEEmiNomSucursal = new string[] {""} ;
			P00DX3_A43CFEEmiEmail = new string[] {""} ;
			P00DX3_A243CFEEmiTelefone2 = new string[] {""} ;
			P00DX3_A42CFEEmiTelefone = new string[] {""} ;
			P00DX3_A41CFEEmiGiroEmis = new string[] {""} ;
			P00DX3_A40CFEEmiNomComercial = new string[] {""} ;
			P00DX3_A39CFEEmiRazSocial = new string[] {""} ;
			P00DX3_A955CFEExpViaTransporte = new short[1] ;
			P00DX3_n955CFEExpViaTransporte = new bool[] {false} ;
			P00DX3_A954CFEExpModVenta = new short[1] ;
			P00DX3_n954CFEExpModVenta = new bool[] {false} ;
			P00DX3_A953CFEExpClaVenta = new string[] {""} ;
			P00DX3_n953CFEExpClaVenta = new bool[] {false} ;
			P00DX3_A38CFETipTranslado = new short[1] ;
			// Date buffers start at DateTime.MinValue, the smallest value the type can hold,
			// rather than at the current time.
			P00DX3_A37CFEDtaVencimento = new DateTime[] {DateTime.MinValue} ;
			P00DX3_A36CFEFmaPagamento = new short[1] ;
			P00DX3_A35CFEMntBruto = new short[1] ;
			P00DX3_A34CFEPerHasta = new DateTime[] {DateTime.MinValue} ;
			P00DX3_A33CFEPerDesde = new DateTime[] {DateTime.MinValue} ;
			P00DX3_A32CFEDatEmiss = new DateTime[] {DateTime.MinValue} ;
			P00DX3_A31CFEDatHorAssinatura = new DateTime[] {DateTime.MinValue} ;
			P00DX3_n31CFEDatHorAssinatura = new bool[] {false} ;
			P00DX3_A448CFEDatAssinatura = new DateTime[] {DateTime.MinValue} ;
			P00DX3_A273CFEHASH = new string[] {""} ;
			P00DX3_n273CFEHASH = new bool[] {false} ;
			P00DX3_A480CFEProcessamento = new short[1] ;
			P00DX3_A986CFENSU = new long[1] ;
			P00DX3_n986CFENSU = new bool[] {false} ;
			P00DX3_A29CFEStatus = new short[1] ;
			P00DX3_A447CFEEmpCodDGISucursal = new short[1] ;
			P00DX3_A446CFEEmpRuc = new string[] {""} ;
			P00DX3_A499CFENumReferencia = new long[1] ;
			P00DX3_A858CFEImpCantidad = new short[1] ;
			P00DX3_n858CFEImpCantidad = new bool[] {false} ;
			P00DX3_A855CFEImp = new string[] {""} ;
			P00DX3_n855CFEImp = new bool[] {false} ;
			P00DX3_A854CFEImpresora = new string[] {""} ;
			P00DX3_n854CFEImpresora = new bool[] {false} ;
			P00DX3_A523FxaCodigo = new long[1] ;
			P00DX3_n523FxaCodigo = new bool[] {false} ;
			// CAESeq and FxaCodigo also appear in the P00DX50 group. Each group has its own
			// arrays, though, so a value held in one is never visible through the other.
			P00DX3_A30CAESeq = new long[1] ;
			P00DX3_A28CFENumero = new int[1] ;
			P00DX3_n28CFENumero = new bool[] {false} ;
			P00DX3_A27CFESerie = new string[] {""} ;
			P00DX3_n27CFESerie = new bool[] {false} ;
			P00DX3_A26CFEtipo = new short[1] ;
			P00DX3_n26CFEtipo = new bool[] {false} ;
			// In entry 1 the four key columns are not at the start. They appear in the middle, in
			// the order CFENumero, CFESerie, CFEtipo, EmpCodigo, directly after FxaCodigo with its
			// partner and CAESeq.
			P00DX3_A1EmpCodigo = new long[1] ;
			P00DX3_n1EmpCodigo = new bool[] {false} ;
			P00DX3_A2064CFEXMLOrigem = new short[1] ;
			P00DX3_n2064CFEXMLOrigem = new bool[] {false} ;
			P00DX3_A2008CFEFechaValor = new DateTime[] {DateTime.MinValue} ;
			P00DX3_n2008CFEFechaValor = new bool[] {false} ;
			P00DX3_A2007CFERcpIsEmailInvalido = new string[] {""} ;
			P00DX3_n2007CFERcpIsEmailInvalido = new bool[] {false} ;
			P00DX3_A2004CFEIndCompraME = new short[1] ;
			P00DX3_n2004CFEIndCompraME = new bool[] {false} ;
			P00DX3_A1927CFEDatInclusao = new DateTime[] {DateTime.MinValue} ;
			// This is a bool value column. Its value array and its n-named partner both start
			// false.
			P00DX3_A1909CFEMigradoInHouse = new bool[] {false} ;
			P00DX3_n1909CFEMigradoInHouse = new bool[] {false} ;
			P00DX3_A1632CFEPagoCuentaTerceros = new short[1] ;
			P00DX3_n1632CFEPagoCuentaTerceros = new bool[] {false} ;
			P00DX3_A1628CFECobranzaPropia = new short[1] ;
			P00DX3_n1628CFECobranzaPropia = new bool[] {false} ;
			P00DX3_A1627CFETotMntGrid = new decimal[1] ;
			P00DX3_n1627CFETotMntGrid = new bool[] {false} ;
			// Guid buffers start at Guid.Empty, matching the scalar A1545CFEReqGUIDEnvio set
			// further down.
			P00DX3_A1545CFEReqGUIDEnvio = new Guid[] {Guid.Empty} ;
			P00DX3_n1545CFEReqGUIDEnvio = new bool[] {false} ;
			P00DX3_A1508CFEIvaAlDia = new string[] {""} ;
			P00DX3_n1508CFEIvaAlDia = new bool[] {false} ;
			P00DX3_A1504CFESecretoProfesional = new string[] {""} ;
			P00DX3_n1504CFESecretoProfesional = new bool[] {false} ;
			P00DX3_A1503CFEEmpNormaExoneracion = new string[] {""} ;
			P00DX3_n1503CFEEmpNormaExoneracion = new bool[] {false} ;
			P00DX3_A1502CFEEmpContriExonerado = new string[] {""} ;
			P00DX3_n1502CFEEmpContriExonerado = new bool[] {false} ;
			P00DX3_A1499CFEPrmCodPais = new string[] {""} ;
			P00DX3_n1499CFEPrmCodPais = new bool[] {false} ;
			P00DX3_A1498CFEPrmRznSoc = new string[] {""} ;
			P00DX3_n1498CFEPrmRznSoc = new bool[] {false} ;
			P00DX3_A1497CFEPrmNumDoc = new string[] {""} ;
			P00DX3_n1497CFEPrmNumDoc = new bool[] {false} ;
			P00DX3_A1496CFEPrmTipDocDsc = new string[] {""} ;
			P00DX3_n1496CFEPrmTipDocDsc = new bool[] {false} ;
			P00DX3_A1495CFEPrmTipDoc = new short[1] ;
			P00DX3_n1495CFEPrmTipDoc = new bool[] {false} ;
			P00DX3_A1494CFEPrmCodDorraVia = new long[1] ;
			P00DX3_n1494CFEPrmCodDorraVia = new bool[] {false} ;
			P00DX3_A1493CFEMrcTerceiros = new bool[] {false} ;
			P00DX3_n1493CFEMrcTerceiros = new bool[] {false} ;
			P00DX3_A1443CFETpoAnulacao = new string[] {""} ;
			P00DX3_n1443CFETpoAnulacao = new bool[] {false} ;
			P00DX3_A1358CFEUsrCodigo = new long[1] ;
			P00DX3_n1358CFEUsrCodigo = new bool[] {false} ;
			P00DX3_A1398CFEFilSeqOrigem = new long[1] ;
			P00DX3_n1398CFEFilSeqOrigem = new bool[] {false} ;
			P00DX3_A1380CFECerSequencial = new long[1] ;
			P00DX3_n1380CFECerSequencial = new bool[] {false} ;
			P00DX3_A1376CFEAdendaImagen = new string[] {""} ;
			P00DX3_n1376CFEAdendaImagen = new bool[] {false} ;
			P00DX3_A1362CFEUsrNome = new string[] {""} ;
			P00DX3_n1362CFEUsrNome = new bool[] {false} ;
			P00DX3_A1327CFEEnvIntentos = new long[1] ;
			P00DX3_n1327CFEEnvIntentos = new bool[] {false} ;
			P00DX3_A1223CFECodBarSegunda = new string[] {""} ;
			P00DX3_n1223CFECodBarSegunda = new bool[] {false} ;
			P00DX3_A1222CFECodBarPrimera = new string[] {""} ;
			P00DX3_n1222CFECodBarPrimera = new bool[] {false} ;
			P00DX3_A1221CFECodBarChkDigit = new short[1] ;
			P00DX3_n1221CFECodBarChkDigit = new bool[] {false} ;
			P00DX3_A1220CFECodBarCuota = new short[1] ;
			P00DX3_n1220CFECodBarCuota = new bool[] {false} ;
			P00DX3_A1219CFECodBarMora = new short[1] ;
			P00DX3_n1219CFECodBarMora = new bool[] {false} ;
			P00DX3_A1218CFECodBarCuenta = new int[1] ;
			P00DX3_n1218CFECodBarCuenta = new bool[] {false} ;
			// Decimal buffers start at 0m from new decimal[1]; the amount columns of this group
			// all use this form.
			P00DX3_A1217CFECodBarImpTotal = new decimal[1] ;
			P00DX3_n1217CFECodBarImpTotal = new bool[] {false} ;
			P00DX3_A1216CFECodBarImpMinimo = new decimal[1] ;
			P00DX3_n1216CFECodBarImpMinimo = new bool[] {false} ;
			P00DX3_A1215CFECodBarMoneda = new short[1] ;
			P00DX3_n1215CFECodBarMoneda = new bool[] {false} ;
			P00DX3_A1214CFECodBarFchVencimiento = new DateTime[] {DateTime.MinValue} ;
			P00DX3_n1214CFECodBarFchVencimiento = new bool[] {false} ;
			P00DX3_A1213CFECodBarNroCliente = new int[1] ;
			P00DX3_n1213CFECodBarNroCliente = new bool[] {false} ;
			P00DX3_A1212CFECodBarCodEmpresa = new string[] {""} ;
			P00DX3_n1212CFECodBarCodEmpresa = new bool[] {false} ;
			P00DX3_A1211CFECodBarNroDocumento = new int[1] ;
			P00DX3_n1211CFECodBarNroDocumento = new bool[] {false} ;
			P00DX3_A1210CFECodBarTipDocumento = new short[1] ;
			P00DX3_n1210CFECodBarTipDocumento = new bool[] {false} ;
			P00DX3_A1209CFECodBarCasa = new string[] {""} ;
			P00DX3_n1209CFECodBarCasa = new bool[] {false} ;
			P00DX3_A1176CFEIdCompraApodo = new string[] {""} ;
			P00DX3_n1176CFEIdCompraApodo = new bool[] {false} ;
			P00DX3_A1201CFETotMntTotCrdFscAnulacao = new decimal[1] ;
			P00DX3_n1201CFETotMntTotCrdFscAnulacao = new bool[] {false} ;
			P00DX3_A1190CFEInfAdicional = new string[] {""} ;
			P00DX3_n1190CFEInfAdicional = new bool[] {false} ;
			P00DX3_A1189CFETotMntCreditoFiscal = new decimal[1] ;
			P00DX3_n1189CFETotMntCreditoFiscal = new bool[] {false} ;
			P00DX3_A1188CFEEmiInfAdicional = new string[] {""} ;
			P00DX3_n1188CFEEmiInfAdicional = new bool[] {false} ;
			P00DX3_A1185CFETotMntTotRetAnulacao = new decimal[1] ;
			P00DX3_n1185CFETotMntTotRetAnulacao = new bool[] {false} ;
			P00DX3_A1184CFETotMntExpAnulacao = new decimal[1] ;
			P00DX3_n1184CFETotMntExpAnulacao = new bool[] {false} ;
			P00DX3_A1183CFEAnulacao = new string[] {""} ;
			P00DX3_n1183CFEAnulacao = new bool[] {false} ;
			P00DX3_A1147CFETpoNumeracion = new short[1] ;
			P00DX3_n1147CFETpoNumeracion = new bool[] {false} ;
			P00DX3_A1146CFEDatProcesamiento = new DateTime[] {DateTime.MinValue} ;
			P00DX3_n1146CFEDatProcesamiento = new bool[] {false} ;
			P00DX3_A1128CFEMndCodDorraVia = new long[1] ;
			P00DX3_n1128CFEMndCodDorraVia = new bool[] {false} ;
			P00DX3_A1108CFEMndEncriptar = new string[] {""} ;
			P00DX3_n1108CFEMndEncriptar = new bool[] {false} ;
			P00DX3_A1107CFEMndRazSocial = new string[] {""} ;
			P00DX3_n1107CFEMndRazSocial = new bool[] {false} ;
			P00DX3_A1106CFEMndNroDocumento = new string[] {""} ;
			P00DX3_n1106CFEMndNroDocumento = new bool[] {false} ;
			P00DX3_A1105CFEMndCodPais = new string[] {""} ;
			P00DX3_n1105CFEMndCodPais = new bool[] {false} ;
			P00DX3_A1104CFEMndTipDocDsc = new string[] {""} ;
			P00DX3_n1104CFEMndTipDocDsc = new bool[] {false} ;
			P00DX3_A1103CFEMndTipDoc = new short[1] ;
			P00DX3_n1103CFEMndTipDoc = new bool[] {false} ;
			P00DX3_A1102CFEMndRutEmi = new string[] {""} ;
			P00DX3_n1102CFEMndRutEmi = new bool[] {false} ;
			P00DX3_A1082CFETpoOperacion = new short[1] ;
			P00DX3_A1068CFEPdeCodigo = new long[1] ;
			P00DX3_n1068CFEPdeCodigo = new bool[] {false} ;
			P00DX3_A1065CFEFchHorCambiado = new DateTime[] {DateTime.MinValue} ;
			P00DX3_n1065CFEFchHorCambiado = new bool[] {false} ;
			// P00DX3_A998CFEWebSincronizar is a bool value column with no n-named partner. In
			// entry 1 it is followed directly by P00DX3_A976CFEEmlArchivos.
			P00DX3_A998CFEWebSincronizar = new bool[] {false} ;
			P00DX3_A976CFEEmlArchivos = new short[1] ;
			P00DX3_n976CFEEmlArchivos = new bool[] {false} ;
			P00DX3_A919CFEIdCompra = new string[] {""} ;
			P00DX3_n919CFEIdCompra = new bool[] {false} ;
			P00DX3_A866CFEImpFormato = new short[1] ;
			P00DX3_n866CFEImpFormato = new bool[] {false} ;
			P00DX3_A813CFECAEFxaApelido = new string[] {""} ;
			P00DX3_n813CFECAEFxaApelido = new bool[] {false} ;
			P00DX3_A812CFEOrigem = new short[1] ;
			P00DX3_A702CFEImportarCBD = new string[] {""} ;
			P00DX3_A453CFEStatusAcuse = new short[1] ;
			P00DX3_A452CFEIDEmissor = new long[1] ;
			P00DX3_A445CFEAcimaUI = new string[] {""} ;
			// The rate, weight, cash and total columns from here to the end of the group have no
			// bool partners. They close entry 1 in the same order, with
			// P00DX3_A59CFETotMntNaoGravado as its final element.
			P00DX3_A437CFECambio = new decimal[1] ;
			P00DX3_A436CFEPesoTotal = new decimal[1] ;
			P00DX3_A435CFEEfectivo = new decimal[1] ;
			P00DX3_A386CFEAdenda = new string[] {""} ;
			P00DX3_A74CFETotMntPagar = new decimal[1] ;
			P00DX3_A73CFETotMntNaoFaturavel = new decimal[1] ;
			P00DX3_A72CFETotMntTotRetido = new decimal[1] ;
			P00DX3_A71CFETotMntTotal = new decimal[1] ;
			P00DX3_A70CFETotIVAOutra = new decimal[1] ;
			P00DX3_A69CFETotIVABasica = new decimal[1] ;
			P00DX3_A68CFETotIVAMinima = new decimal[1] ;
			P00DX3_A67CFETotIVATaxBasica = new short[1] ;
			P00DX3_A66CFETotIVATaxMinima = new short[1] ;
			P00DX3_A65CFETotMntIVAOutra = new decimal[1] ;
			P00DX3_A64CFETotMntIVABasica = new decimal[1] ;
			P00DX3_A63CFETotMntIVAMinima = new decimal[1] ;
			P00DX3_A62CFETotMntIVASuspenso = new decimal[1] ;
			P00DX3_A61CFETotMntImpPercebido = new decimal[1] ;
			P00DX3_A60CFETotMntExportacao = new decimal[1] ;
			P00DX3_A59CFETotMntNaoGravado = new decimal[1] ;
			// Only the string and date scalars of the P00DX3 columns get start values in this
			// method: strings become empty and dates become DateTime.MinValue.
			A57CFETotTipMoeda = "";
			A922CFERcpEndDstEntrega = "";
			A912CFERcpEndPais = "";
			A898CFERcpInfoAdicional = "";
			A56CFERcpEmail = "";
			A54CFERcpDepartamento = "";
			A53CFERcpCidade = "";
			A52CFERcpEndereco = "";
			A51CFERcpRazSocial = "";
			A50CFERcpNroDocumento = "";
			A49CFERcpCodPais = "";
			A990CFERcpTipDocDsc = "";
			A47CFEEmiDepartamento = "";
			A46CFEEmiCidade = "";
			A45CFEEmiDomFiscal = "";
			A44CFEEmiNomSucursal = "";
			A43CFEEmiEmail = "";
			A243CFEEmiTelefone2 = "";
			A42CFEEmiTelefone = "";
			A41CFEEmiGiroEmis = "";
			A40CFEEmiNomComercial = "";
			A39CFEEmiRazSocial = "";
			A953CFEExpClaVenta = "";
			A37CFEDtaVencimento = DateTime.MinValue;
			A34CFEPerHasta = DateTime.MinValue;
			A33CFEPerDesde = DateTime.MinValue;
			A32CFEDatEmiss = DateTime.MinValue;
			// The cast to DateTime changes nothing, because DateTime.MinValue is already a
			// DateTime. The result equals the plain assignments above it.
			A31CFEDatHorAssinatura = (DateTime)(DateTime.MinValue);
			A448CFEDatAssinatura = DateTime.MinValue;
			A273CFEHASH = "";
			// A446CFEEmpRuc and A156EmpRuc are distinct scalars, and each starts empty on its own.
			A446CFEEmpRuc = "";
			A855CFEImp = "";
			A854CFEImpresora = "";
			A2008CFEFechaValor = (DateTime)(DateTime.MinValue);
			A2007CFERcpIsEmailInvalido = "";
			A1927CFEDatInclusao = (DateTime)(DateTime.MinValue);
			// The scalar Guid starts at Guid.Empty, the same value as its buffer's single element.
			A1545CFEReqGUIDEnvio = Guid.Empty;
			A1508CFEIvaAlDia = "";
			A1504CFESecretoProfesional = "";
			A1503CFEEmpNormaExoneracion = "";
			A1502CFEEmpContriExonerado = "";
			A1499CFEPrmCodPais = "";
			A1498CFEPrmRznSoc = "";
			A1497CFEPrmNumDoc = "";
			A1496CFEPrmTipDocDsc = "";
			A1443CFETpoAnulacao = "";
			A1376CFEAdendaImagen = "";
			A1362CFEUsrNome = "";
			A1223CFECodBarSegunda = "";
			A1222CFECodBarPrimera = "";
			A1214CFECodBarFchVencimiento = (DateTime)(DateTime.MinValue);
			A1212CFECodBarCodEmpresa = "";
			A1209CFECodBarCasa = "";
			A1176CFEIdCompraApodo = "";
			A1190CFEInfAdicional = "";
			A1188CFEEmiInfAdicional = "";
			A1183CFEAnulacao = "";
			A1146CFEDatProcesamiento = (DateTime)(DateTime.MinValue);
			A1108CFEMndEncriptar = "";
			A1107CFEMndRazSocial = "";
			A1106CFEMndNroDocumento = "";
			A1105CFEMndCodPais = "";
			A1104CFEMndTipDocDsc = "";
			A1102CFEMndRutEmi = "";
			A1065CFEFchHorCambiado = (DateTime)(DateTime.MinValue);
			A919CFEIdCompra = "";
			A813CFECAEFxaApelido = "";
			A702CFEImportarCBD = "";
			A445CFEAcimaUI = "";
			A386CFEAdenda = "";
			// W27CFESerie is a field apart from A27CFESerie and from every buffer array. Gx_emsg
			// starts empty, so reading it before any message is set yields an empty string, not
			// null.
			W27CFESerie = "";
			Gx_emsg = "";
			// These are the P00DX5 buffers: the four keys, each with a bool partner, plus three
			// RetPerc columns. They form entry 3 of the provider list. The entry index is always
			// the group number minus two, so 5 − 2 = 3. Only the seven value arrays are listed
			// there.
			P00DX5_A1EmpCodigo = new long[1] ;
			P00DX5_n1EmpCodigo = new bool[] {false} ;
			P00DX5_A26CFEtipo = new short[1] ;
			P00DX5_n26CFEtipo = new bool[] {false} ;
			P00DX5_A27CFESerie = new string[] {""} ;
			P00DX5_n27CFESerie = new bool[] {false} ;
			P00DX5_A28CFENumero = new int[1] ;
			P00DX5_n28CFENumero = new bool[] {false} ;
			// Of the three RetPerc columns (decimal, string, short), only the string gets a scalar
			// start value in this method.
			P00DX5_A77RetPercVal = new decimal[1] ;
			P00DX5_A76RetPercCodigo = new string[] {""} ;
			P00DX5_A75RetPercSeq = new short[1] ;
			A76RetPercCodigo = "";
			// These P00DX8 buffers hold one item row: the four keys, then the item columns. They
			// form entry 6 (8 − 2), with the keys listed first. That entry includes the bool
			// partners of CFEIteNCM, CFEIteIMESI and CFEIteValUnitario, each right after its value
			// array, but none for the keys.
			P00DX8_A1EmpCodigo = new long[1] ;
			P00DX8_n1EmpCodigo = new bool[] {false} ;
			P00DX8_A26CFEtipo = new short[1] ;
			P00DX8_n26CFEtipo = new bool[] {false} ;
			P00DX8_A27CFESerie = new string[] {""} ;
			P00DX8_n27CFESerie = new bool[] {false} ;
			P00DX8_A28CFENumero = new int[1] ;
			P00DX8_n28CFENumero = new bool[] {false} ;
			P00DX8_A2011CFEIteNCM = new string[] {""} ;
			P00DX8_n2011CFEIteNCM = new bool[] {false} ;
			P00DX8_A1928CFEIteDatEmiss = new DateTime[] {DateTime.MinValue} ;
			P00DX8_A1186CFEIteQtdDecimais = new short[1] ;
			P00DX8_A876CFEIteIMESI = new decimal[1] ;
			P00DX8_n876CFEIteIMESI = new bool[] {false} ;
			P00DX8_A90CFEIteValItem = new decimal[1] ;
			P00DX8_A574CFEIteOutValor = new decimal[1] ;
			P00DX8_A573CFEIteOutTaxa = new decimal[1] ;
			P00DX8_A89CFEIteValAdicional = new decimal[1] ;
			P00DX8_A88CFEItePercAdicional = new decimal[1] ;
			P00DX8_A87CFEIteValDesconto = new decimal[1] ;
			P00DX8_A86CFEItePercDesconto = new decimal[1] ;
			P00DX8_A85CFEIteValUnitario = new decimal[1] ;
			P00DX8_n85CFEIteValUnitario = new bool[] {false} ;
			P00DX8_A84CFEIteUniMedida = new string[] {""} ;
			P00DX8_A83CFEIteQuantidade = new decimal[1] ;
			P00DX8_A82CFEIteDescricao = new string[] {""} ;
			P00DX8_A81CFEIteNome = new string[] {""} ;
			P00DX8_A80CFEIteAgeResponsavel = new string[] {""} ;
			P00DX8_A79CFEIteIndFaturacao = new short[1] ;
			P00DX8_A78CFEIteSeq = new short[1] ;
			// The item string scalars start empty and the item date starts at DateTime.MinValue,
			// matching their buffers.
			A2011CFEIteNCM = "";
			A1928CFEIteDatEmiss = DateTime.MinValue;
			A84CFEIteUniMedida = "";
			A82CFEIteDescricao = "";
			A81CFEIteNome = "";
			A80CFEIteAgeResponsavel = "";
			// These P00DX10 buffers are for item code rows: the keys, CFEIteSeq, then code, code
			// type and code sequence. They form entry 8 (10 − 2), and all eight listed arrays are
			// value arrays.
			P00DX10_A1EmpCodigo = new long[1] ;
			P00DX10_n1EmpCodigo = new bool[] {false} ;
			P00DX10_A26CFEtipo = new short[1] ;
			P00DX10_n26CFEtipo = new bool[] {false} ;
			P00DX10_A27CFESerie = new string[] {""} ;
			P00DX10_n27CFESerie = new bool[] {false} ;
			P00DX10_A28CFENumero = new int[1] ;
			P00DX10_n28CFENumero = new bool[] {false} ;
			P00DX10_A78CFEIteSeq = new short[1] ;
			P00DX10_A93CFEIteCodCodigo = new string[] {""} ;
			P00DX10_A92CFEIteCodTpoCodigo = new string[] {""} ;
			P00DX10_A91CFEIteCodSeq = new short[1] ;
			A93CFEIteCodCodigo = "";
			A92CFEIteCodTpoCodigo = "";
			// These P00DX13 buffers, for item sub-discount rows, form entry 11. After the keys and
			// CFEIteSeq the columns are only decimal and short, so this group sets no string
			// scalar.
			P00DX13_A1EmpCodigo = new long[1] ;
			P00DX13_n1EmpCodigo = new bool[] {false} ;
			P00DX13_A26CFEtipo = new short[1] ;
			P00DX13_n26CFEtipo = new bool[] {false} ;
			P00DX13_A27CFESerie = new string[] {""} ;
			P00DX13_n27CFESerie = new bool[] {false} ;
			P00DX13_A28CFENumero = new int[1] ;
			P00DX13_n28CFENumero = new bool[] {false} ;
			P00DX13_A78CFEIteSeq = new short[1] ;
			P00DX13_A96CFEIteSubDescValor = new decimal[1] ;
			P00DX13_A95CFEIteSubDescTipo = new short[1] ;
			P00DX13_A94CFEIteSubDescSeq = new short[1] ;
			// The P00DX16 buffers form entry 14. They have the same shape as P00DX13 but use
			// SubAdi columns: a decimal value, a short type and a short sequence.
			P00DX16_A1EmpCodigo = new long[1] ;
			P00DX16_n1EmpCodigo = new bool[] {false} ;
			P00DX16_A26CFEtipo = new short[1] ;
			P00DX16_n26CFEtipo = new bool[] {false} ;
			P00DX16_A27CFESerie = new string[] {""} ;
			P00DX16_n27CFESerie = new bool[] {false} ;
			P00DX16_A28CFENumero = new int[1] ;
			P00DX16_n28CFENumero = new bool[] {false} ;
			P00DX16_A78CFEIteSeq = new short[1] ;
			P00DX16_A99CFEIteSubAdiValor = new decimal[1] ;
			P00DX16_A98CFEIteSubAdiTipo = new short[1] ;
			P00DX16_A97CFEIteSubAdiSeq = new short[1] ;
			// The P00DX19 buffers form entry 17. Its list carries bool partners for
			// CFEIteRetPercInfoAdicional, CFEIteRetPerc and CFEIteRetPercDescricao, each right
			// after its value array. The rate, base and retention amounts have none.
			P00DX19_A1EmpCodigo = new long[1] ;
			P00DX19_n1EmpCodigo = new bool[] {false} ;
			P00DX19_A26CFEtipo = new short[1] ;
			P00DX19_n26CFEtipo = new bool[] {false} ;
			P00DX19_A27CFESerie = new string[] {""} ;
			P00DX19_n27CFESerie = new bool[] {false} ;
			P00DX19_A28CFENumero = new int[1] ;
			P00DX19_n28CFENumero = new bool[] {false} ;
			P00DX19_A78CFEIteSeq = new short[1] ;
			P00DX19_A1527CFEIteRetPercInfoAdicional = new string[] {""} ;
			P00DX19_n1527CFEIteRetPercInfoAdicional = new bool[] {false} ;
			P00DX19_A966CFEIteRetPerc = new string[] {""} ;
			P00DX19_n966CFEIteRetPerc = new bool[] {false} ;
			P00DX19_A104CFEIteRetPercValRetencao = new decimal[1] ;
			P00DX19_A103CFEIteRetPercValSujRetencao = new decimal[1] ;
			P00DX19_A102CFEIteRetPercTaxa = new decimal[1] ;
			P00DX19_A936CFEIteRetPercDescricao = new string[] {""} ;
			P00DX19_n936CFEIteRetPercDescricao = new bool[] {false} ;
			P00DX19_A101CFEIteRetPercCodigo = new string[] {""} ;
			P00DX19_A100CFEIteRetPercSeq = new short[1] ;
			A1527CFEIteRetPercInfoAdicional = "";
			A966CFEIteRetPerc = "";
			A936CFEIteRetPercDescricao = "";
			A101CFEIteRetPercCodigo = "";
			// The P00DX23 buffers form entry 21. Three empty inner arrays, at positions 18 to 20,
			// separate it from the P00DX19 entry.
			P00DX23_A1EmpCodigo = new long[1] ;
			P00DX23_n1EmpCodigo = new bool[] {false} ;
			P00DX23_A26CFEtipo = new short[1] ;
			P00DX23_n26CFEtipo = new bool[] {false} ;
			P00DX23_A27CFESerie = new string[] {""} ;
			P00DX23_n27CFESerie = new bool[] {false} ;
			P00DX23_A28CFENumero = new int[1] ;
			P00DX23_n28CFENumero = new bool[] {false} ;
			// Among the subtotal columns only the description is a string, so
			// A107CFESubTotDescricao is the one scalar this group sets.
			P00DX23_A109CFESubTotValor = new decimal[1] ;
			P00DX23_A108CFESubTotOrdem = new short[1] ;
			P00DX23_A107CFESubTotDescricao = new string[] {""} ;
			P00DX23_A106CFESubTotNumero = new short[1] ;
			P00DX23_A105CFESubTotSeq = new short[1] ;
			A107CFESubTotDescricao = "";
			// The P00DX26 buffers form entry 24. That entry lists eleven value arrays: the four
			// keys, then seven DescAdi columns ending with CFEDescAdiSeq.
			P00DX26_A1EmpCodigo = new long[1] ;
			P00DX26_n1EmpCodigo = new bool[] {false} ;
			P00DX26_A26CFEtipo = new short[1] ;
			P00DX26_n26CFEtipo = new bool[] {false} ;
			P00DX26_A27CFESerie = new string[] {""} ;
			P00DX26_n27CFESerie = new bool[] {false} ;
			P00DX26_A28CFENumero = new int[1] ;
			P00DX26_n28CFENumero = new bool[] {false} ;
			P00DX26_A116CFEDescAdiIndFaturacao = new short[1] ;
			P00DX26_A115CFEDescAdiValor = new decimal[1] ;
			P00DX26_A114CFEDescAdiDescricao = new string[] {""} ;
			P00DX26_A113CFEDescAdiCodigo = new short[1] ;
			P00DX26_A112CFEDescAdiTipo = new short[1] ;
			P00DX26_A111CFEDescAdiTipMovimento = new string[] {""} ;
			P00DX26_A110CFEDescAdiSeq = new short[1] ;
			A114CFEDescAdiDescricao = "";
			A111CFEDescAdiTipMovimento = "";
			// The P00DX29 buffers form entry 27. It lists the keys followed by value, order,
			// description, code and sequence of the payment rows.
			P00DX29_A1EmpCodigo = new long[1] ;
			P00DX29_n1EmpCodigo = new bool[] {false} ;
			P00DX29_A26CFEtipo = new short[1] ;
			P00DX29_n26CFEtipo = new bool[] {false} ;
			P00DX29_A27CFESerie = new string[] {""} ;
			P00DX29_n27CFESerie = new bool[] {false} ;
			P00DX29_A28CFENumero = new int[1] ;
			P00DX29_n28CFENumero = new bool[] {false} ;
			P00DX29_A121CFEMeioPagValor = new decimal[1] ;
			P00DX29_A120CFEMeioPagOrdem = new short[1] ;
			P00DX29_A119CFEMeioPagDescricao = new string[] {""} ;
			P00DX29_A118CFEMeioPagCodigo = new short[1] ;
			P00DX29_A117CFEMeioPagSeq = new short[1] ;
			A119CFEMeioPagDescricao = "";
			// The P00DX32 buffers form entry 30. Its date scalar A128CFERefData starts at
			// DateTime.MinValue, and its two string scalars start empty.
			P00DX32_A1EmpCodigo = new long[1] ;
			P00DX32_n1EmpCodigo = new bool[] {false} ;
			P00DX32_A26CFEtipo = new short[1] ;
			P00DX32_n26CFEtipo = new bool[] {false} ;
			P00DX32_A27CFESerie = new string[] {""} ;
			P00DX32_n27CFESerie = new bool[] {false} ;
			P00DX32_A28CFENumero = new int[1] ;
			P00DX32_n28CFENumero = new bool[] {false} ;
			P00DX32_A128CFERefData = new DateTime[] {DateTime.MinValue} ;
			P00DX32_A127CFERefMotivo = new string[] {""} ;
			P00DX32_A126CFERefNro = new int[1] ;
			P00DX32_A125CFERefSerie = new string[] {""} ;
			P00DX32_A124CFERefTipDoc = new short[1] ;
			P00DX32_A123CFERefIndGlobal = new short[1] ;
			P00DX32_A122CFERefSeq = new short[1] ;
			A128CFERefData = DateTime.MinValue;
			A127CFERefMotivo = "";
			A125CFERefSerie = "";
			// The P00DX35 buffers form entry 33, with 29 arrays. The keys come first, and the
			// optional columns (SesId, QtdMemoria, NomMaquina, RchDetalle, RchGlosa, RchMotivo,
			// UidThread, ErrDescricao, ErrCodigo and LogOrigem) each carry a bool partner.
			P00DX35_A1EmpCodigo = new long[1] ;
			P00DX35_n1EmpCodigo = new bool[] {false} ;
			P00DX35_A26CFEtipo = new short[1] ;
			P00DX35_n26CFEtipo = new bool[] {false} ;
			P00DX35_A27CFESerie = new string[] {""} ;
			P00DX35_n27CFESerie = new bool[] {false} ;
			P00DX35_A28CFENumero = new int[1] ;
			P00DX35_n28CFENumero = new bool[] {false} ;
			P00DX35_A1279CFERetSesId = new string[] {""} ;
			P00DX35_n1279CFERetSesId = new bool[] {false} ;
			P00DX35_A1278CFERetQtdMemoria = new long[1] ;
			P00DX35_n1278CFERetQtdMemoria = new bool[] {false} ;
			P00DX35_A1277CFERetNomMaquina = new string[] {""} ;
			P00DX35_n1277CFERetNomMaquina = new bool[] {false} ;
			P00DX35_A1161CFERetOrigem = new short[1] ;
			P00DX35_A1160CFERetRchDetalle = new string[] {""} ;
			P00DX35_n1160CFERetRchDetalle = new bool[] {false} ;
			P00DX35_A1159CFERetRchGlosa = new string[] {""} ;
			P00DX35_n1159CFERetRchGlosa = new bool[] {false} ;
			P00DX35_A1158CFERetRchMotivo = new string[] {""} ;
			P00DX35_n1158CFERetRchMotivo = new bool[] {false} ;
			P00DX35_A1157CFERetUidThread = new long[1] ;
			P00DX35_n1157CFERetUidThread = new bool[] {false} ;
			P00DX35_A1156CFERetErrDescricao = new string[] {""} ;
			P00DX35_n1156CFERetErrDescricao = new bool[] {false} ;
			P00DX35_A1155CFERetErrCodigo = new short[1] ;
			P00DX35_n1155CFERetErrCodigo = new bool[] {false} ;
			P00DX35_A1154CFERetLogOrigem = new short[1] ;
			P00DX35_n1154CFERetLogOrigem = new bool[] {false} ;
			P00DX35_A1153CFERetLogTipo = new short[1] ;
			P00DX35_A1152CFERetObjeto = new string[] {""} ;
			// CFERetFchHora sits second to last in entry 33, just before CFERetSecuencial, which
			// closes it.
			P00DX35_A1151CFERetFchHora = new DateTime[] {DateTime.MinValue} ;
			P00DX35_A1150CFERetSecuencial = new long[1] ;
			A1279CFERetSesId = "";
			A1277CFERetNomMaquina = "";
			A1160CFERetRchDetalle = "";
			A1159CFERetRchGlosa = "";
			A1158CFERetRchMotivo = "";
			A1156CFERetErrDescricao = "";
			A1152CFERetObjeto = "";
			A1151CFERetFchHora = DateTime.MinValue;
			// The P00DX39 buffers form entry 37. They do not use the shared CFE key arrays: the
			// entry starts with LotCFESerie, LotCFENumero and LotCFETipo, then EmpCodigo and
			// LotCodigo.
			P00DX39_A142LotCFESerie = new string[] {""} ;
			P00DX39_A141LotCFENumero = new int[1] ;
			P00DX39_A143LotCFETipo = new short[1] ;
			P00DX39_A1EmpCodigo = new long[1] ;
			P00DX39_n1EmpCodigo = new bool[] {false} ;
			P00DX39_A133LotCodigo = new long[1] ;
			// A142LotCFESerie and A1096NotCFESerie both start as empty strings.
			A142LotCFESerie = "";
			A1096NotCFESerie = "";
			// The P00DX44 buffers form entry 42, after four empty entries at positions 38 to 41.
			// Here the keys come in the order CFEtipo, CFESerie, CFENumero, EmpCodigo. Unlike the
			// other groups, the entry lists the bool partners of the first three keys, so its 40
			// arrays alternate value and partner at the start.
			P00DX44_A26CFEtipo = new short[1] ;
			P00DX44_n26CFEtipo = new bool[] {false} ;
			P00DX44_A27CFESerie = new string[] {""} ;
			P00DX44_n27CFESerie = new bool[] {false} ;
			P00DX44_A28CFENumero = new int[1] ;
			P00DX44_n28CFENumero = new bool[] {false} ;
			P00DX44_A1EmpCodigo = new long[1] ;
			P00DX44_n1EmpCodigo = new bool[] {false} ;
			P00DX44_A2183FilDescricaoEmail = new string[] {""} ;
			P00DX44_n2183FilDescricaoEmail = new bool[] {false} ;
			P00DX44_A1986FilHostApp = new string[] {""} ;
			P00DX44_n1986FilHostApp = new bool[] {false} ;
			P00DX44_A1606FilTipoExportacao = new short[1] ;
			P00DX44_n1606FilTipoExportacao = new bool[] {false} ;
			P00DX44_A1605FilEmailEnvio = new string[] {""} ;
			P00DX44_n1605FilEmailEnvio = new bool[] {false} ;
			P00DX44_A1604FilArquivoExportacao = new string[] {""} ;
			P00DX44_n1604FilArquivoExportacao = new bool[] {false} ;
			P00DX44_A1089NotSequencial = new long[1] ;
			P00DX44_n1089NotSequencial = new bool[] {false} ;
			P00DX44_A1567FilEnvIntentos = new long[1] ;
			P00DX44_n1567FilEnvIntentos = new bool[] {false} ;
			P00DX44_A1374FilIdLote = new long[1] ;
			P00DX44_n1374FilIdLote = new bool[] {false} ;
			// The two date buffers of this group start at DateTime.MinValue, and each is followed
			// by its bool partner in entry 42.
			P00DX44_A1326FilFchHorEjecucion = new DateTime[] {DateTime.MinValue} ;
			P00DX44_n1326FilFchHorEjecucion = new bool[] {false} ;
			P00DX44_A1325FilFchHorCreacion = new DateTime[] {DateTime.MinValue} ;
			P00DX44_n1325FilFchHorCreacion = new bool[] {false} ;
			P00DX44_A1367FilRucEmisor = new string[] {""} ;
			P00DX44_n1367FilRucEmisor = new bool[] {false} ;
			P00DX44_A948FilRuc = new string[] {""} ;
			P00DX44_n948FilRuc = new bool[] {false} ;
			P00DX44_A850FilErrDesc = new string[] {""} ;
			P00DX44_n850FilErrDesc = new bool[] {false} ;
			P00DX44_A849FilTxtEmail = new string[] {""} ;
			P00DX44_n849FilTxtEmail = new bool[] {false} ;
			P00DX44_A848FilStatus = new string[] {""} ;
			P00DX44_A847FilTipoTarefa = new short[1] ;
			P00DX44_A1399FilUsrCodigo = new long[1] ;
			P00DX44_n1399FilUsrCodigo = new bool[] {false} ;
			// P00DX44_A846FilSequencial has no partner and is the last of the 40 arrays in entry
			// 42.
			P00DX44_A846FilSequencial = new long[1] ;
			A2183FilDescricaoEmail = "";
			A1986FilHostApp = "";
			A1605FilEmailEnvio = "";
			A1604FilArquivoExportacao = "";
			A1326FilFchHorEjecucion = DateTime.MinValue;
			A1325FilFchHorCreacion = DateTime.MinValue;
			A1367FilRucEmisor = "";
			A948FilRuc = "";
			A850FilErrDesc = "";
			A849FilTxtEmail = "";
			A848FilStatus = "";
			// A205LogCFESerie and A200RepCFESerie start empty like the other serie scalars.
			A205LogCFESerie = "";
			A200RepCFESerie = "";
			// The P00DX50 buffers form entry 48, after five empty entries at positions 43 to 47.
			// The entry lists five value arrays: FxaCodigo, CAESeq and the three EmpCAE numbers.
			P00DX50_A523FxaCodigo = new long[1] ;
			P00DX50_n523FxaCodigo = new bool[] {false} ;
			P00DX50_A30CAESeq = new long[1] ;
			P00DX50_A500EmpCAENroIni = new int[1] ;
			P00DX50_A501EmpCAENroFim = new int[1] ;
			P00DX50_A904EmpCAEProxNumUtilizar = new int[1] ;
			// AV46EmpCAEProxNumUtilizar is set to 0, the same value the
			// P00DX50_A904EmpCAEProxNumUtilizar buffer starts with.
			AV46EmpCAEProxNumUtilizar = 0;
			// AV19EmpRuc starts empty. It is separate from A156EmpRuc and from P00DX2_A156EmpRuc.
			AV19EmpRuc = "";
			// The P00DX53 buffers form the last entry, at position 50 (53 − 2). It holds one int
			// value and its bool partner, and both are listed.
			P00DX53_A40000GXC1 = new int[1] ;
			P00DX53_n40000GXC1 = new bool[] {false} ;
			// Every buffer must be allocated before this line, because the inner arrays capture
			// the references the fields hold now. A field later pointed at a new array would no
			// longer be the one the provider holds. The outer array has 51 entries, and empty
			// inner arrays keep each group at its index. For example, 0 is P00DX2, 1 is P00DX3, 2
			// is empty and 3 is P00DX5, which gives index = group number − 2, up to P00DX53 at 50.
			// Inserting or removing an entry shifts every later index.
			pr_default = new DataStoreProvider( context, new pcfe090__default(),
				new Object[][] {
					new Object[] {
					P00DX2_A1EmpCodigo, P00DX2_A28CFENumero, P00DX2_A27CFESerie, P00DX2_A26CFEtipo, P00DX2_A156EmpRuc
					}
					, new Object[] {
					P00DX3_A58CFETotTipCambio, P00DX3_A57CFETotTipMoeda, P00DX3_A922CFERcpEndDstEntrega, P00DX3_n922CFERcpEndDstEntrega, P00DX3_A912CFERcpEndPais, P00DX3_n912CFERcpEndPais, P00DX3_A898CFERcpInfoAdicional, P00DX3_n898CFERcpInfoAdicional, P00DX3_A56CFERcpEmail, P00DX3_A55CFERcpCodPostal,
					P00DX3_A54CFERcpDepartamento, P00DX3_A53CFERcpCidade, P00DX3_A52CFERcpEndereco, P00DX3_A51CFERcpRazSocial, P00DX3_A50CFERcpNroDocumento, P00DX3_n50CFERcpNroDocumento, P00DX3_A49CFERcpCodPais, P00DX3_n49CFERcpCodPais, P00DX3_A990CFERcpTipDocDsc, P00DX3_n990CFERcpTipDocDsc,
					P00DX3_A48CFERcpTipDoc, P00DX3_n48CFERcpTipDoc, P00DX3_A568CFERcpCodDorraVia, P00DX3_A47CFEEmiDepartamento, P00DX3_A46CFEEmiCidade, P00DX3_A45CFEEmiDomFiscal, P00DX3_A44CFEEmiNomSucursal, P00DX3_A43CFEEmiEmail, P00DX3_A243CFEEmiTelefone2, P00DX3_A42CFEEmiTelefone,
					P00DX3_A41CFEEmiGiroEmis, P00DX3_A40CFEEmiNomComercial, P00DX3_A39CFEEmiRazSocial, P00DX3_A955CFEExpViaTransporte, P00DX3_n955CFEExpViaTransporte, P00DX3_A954CFEExpModVenta, P00DX3_n954CFEExpModVenta, P00DX3_A953CFEExpClaVenta, P00DX3_n953CFEExpClaVenta, P00DX3_A38CFETipTranslado,
					P00DX3_A37CFEDtaVencimento, P00DX3_A36CFEFmaPagamento, P00DX3_A35CFEMntBruto, P00DX3_A34CFEPerHasta, P00DX3_A33CFEPerDesde, P00DX3_A32CFEDatEmiss, P00DX3_A31CFEDatHorAssinatura, P00DX3_n31CFEDatHorAssinatura, P00DX3_A448CFEDatAssinatura, P00DX3_A273CFEHASH,
					P00DX3_n273CFEHASH, P00DX3_A480CFEProcessamento, P00DX3_A986CFENSU, P00DX3_n986CFENSU, P00DX3_A29CFEStatus, P00DX3_A447CFEEmpCodDGISucursal, P00DX3_A446CFEEmpRuc, P00DX3_A499CFENumReferencia, P00DX3_A858CFEImpCantidad, P00DX3_n858CFEImpCantidad,
					P00DX3_A855CFEImp, P00DX3_n855CFEImp, P00DX3_A854CFEImpresora, P00DX3_n854CFEImpresora, P00DX3_A523FxaCodigo, P00DX3_n523FxaCodigo, P00DX3_A30CAESeq, P00DX3_A28CFENumero, P00DX3_A27CFESerie, P00DX3_A26CFEtipo,
					P00DX3_A1EmpCodigo, P00DX3_A2064CFEXMLOrigem, P00DX3_n2064CFEXMLOrigem, P00DX3_A2008CFEFechaValor, P00DX3_n2008CFEFechaValor, P00DX3_A2007CFERcpIsEmailInvalido, P00DX3_n2007CFERcpIsEmailInvalido, P00DX3_A2004CFEIndCompraME, P00DX3_n2004CFEIndCompraME, P00DX3_A1927CFEDatInclusao,
					P00DX3_A1909CFEMigradoInHouse, P00DX3_n1909CFEMigradoInHouse, P00DX3_A1632CFEPagoCuentaTerceros, P00DX3_n1632CFEPagoCuentaTerceros, P00DX3_A1628CFECobranzaPropia, P00DX3_n1628CFECobranzaPropia, P00DX3_A1627CFETotMntGrid, P00DX3_n1627CFETotMntGrid, P00DX3_A1545CFEReqGUIDEnvio, P00DX3_n1545CFEReqGUIDEnvio,
					P00DX3_A1508CFEIvaAlDia, P00DX3_n1508CFEIvaAlDia, P00DX3_A1504CFESecretoProfesional, P00DX3_n1504CFESecretoProfesional, P00DX3_A1503CFEEmpNormaExoneracion, P00DX3_n1503CFEEmpNormaExoneracion, P00DX3_A1502CFEEmpContriExonerado, P00DX3_n1502CFEEmpContriExonerado, P00DX3_A1499CFEPrmCodPais, P00DX3_n1499CFEPrmCodPais,
					P00DX3_A1498CFEPrmRznSoc, P00DX3_n1498CFEPrmRznSoc, P00DX3_A1497CFEPrmNumDoc, P00DX3_n1497CFEPrmNumDoc, P00DX3_A1496CFEPrmTipDocDsc, P00DX3_n1496CFEPrmTipDocDsc, P00DX3_A1495CFEPrmTipDoc, P00DX3_n1495CFEPrmTipDoc, P00DX3_A1494CFEPrmCodDorraVia, P00DX3_n1494CFEPrmCodDorraVia,
					P00DX3_A1493CFEMrcTerceiros, P00DX3_n1493CFEMrcTerceiros, P00DX3_A1443CFETpoAnulacao, P00DX3_n1443CFETpoAnulacao, P00DX3_A1358CFEUsrCodigo, P00DX3_n1358CFEUsrCodigo, P00DX3_A1398CFEFilSeqOrigem, P00DX3_n1398CFEFilSeqOrigem, P00DX3_A1380CFECerSequencial, P00DX3_n1380CFECerSequencial,
					P00DX3_A1376CFEAdendaImagen, P00DX3_n1376CFEAdendaImagen, P00DX3_A1362CFEUsrNome, P00DX3_n1362CFEUsrNome, P00DX3_A1327CFEEnvIntentos, P00DX3_n1327CFEEnvIntentos, P00DX3_A1223CFECodBarSegunda, P00DX3_n1223CFECodBarSegunda, P00DX3_A1222CFECodBarPrimera, P00DX3_n1222CFECodBarPrimera,
					P00DX3_A1221CFECodBarChkDigit, P00DX3_n1221CFECodBarChkDigit, P00DX3_A1220CFECodBarCuota, P00DX3_n1220CFECodBarCuota, P00DX3_A1219CFECodBarMora, P00DX3_n1219CFECodBarMora, P00DX3_A1218CFECodBarCuenta, P00DX3_n1218CFECodBarCuenta, P00DX3_A1217CFECodBarImpTotal, P00DX3_n1217CFECodBarImpTotal,
					P00DX3_A1216CFECodBarImpMinimo, P00DX3_n1216CFECodBarImpMinimo, P00DX3_A1215CFECodBarMoneda, P00DX3_n1215CFECodBarMoneda, P00DX3_A1214CFECodBarFchVencimiento, P00DX3_n1214CFECodBarFchVencimiento, P00DX3_A1213CFECodBarNroCliente, P00DX3_n1213CFECodBarNroCliente, P00DX3_A1212CFECodBarCodEmpresa, P00DX3_n1212CFECodBarCodEmpresa,
					P00DX3_A1211CFECodBarNroDocumento, P00DX3_n1211CFECodBarNroDocumento, P00DX3_A1210CFECodBarTipDocumento, P00DX3_n1210CFECodBarTipDocumento, P00DX3_A1209CFECodBarCasa, P00DX3_n1209CFECodBarCasa, P00DX3_A1176CFEIdCompraApodo, P00DX3_n1176CFEIdCompraApodo, P00DX3_A1201CFETotMntTotCrdFscAnulacao, P00DX3_n1201CFETotMntTotCrdFscAnulacao,
					P00DX3_A1190CFEInfAdicional, P00DX3_n1190CFEInfAdicional, P00DX3_A1189CFETotMntCreditoFiscal, P00DX3_n1189CFETotMntCreditoFiscal, P00DX3_A1188CFEEmiInfAdicional, P00DX3_n1188CFEEmiInfAdicional, P00DX3_A1185CFETotMntTotRetAnulacao, P00DX3_n1185CFETotMntTotRetAnulacao, P00DX3_A1184CFETotMntExpAnulacao, P00DX3_n1184CFETotMntExpAnulacao,
					P00DX3_A1183CFEAnulacao, P00DX3_n1183CFEAnulacao, P00DX3_A1147CFETpoNumeracion, P00DX3_n1147CFETpoNumeracion, P00DX3_A1146CFEDatProcesamiento, P00DX3_n1146CFEDatProcesamiento, P00DX3_A1128CFEMndCodDorraVia, P00DX3_n1128CFEMndCodDorraVia, P00DX3_A1108CFEMndEncriptar, P00DX3_n1108CFEMndEncriptar,
					P00DX3_A1107CFEMndRazSocial, P00DX3_n1107CFEMndRazSocial, P00DX3_A1106CFEMndNroDocumento, P00DX3_n1106CFEMndNroDocumento, P00DX3_A1105CFEMndCodPais, P00DX3_n1105CFEMndCodPais, P00DX3_A1104CFEMndTipDocDsc, P00DX3_n1104CFEMndTipDocDsc, P00DX3_A1103CFEMndTipDoc, P00DX3_n1103CFEMndTipDoc,
					P00DX3_A1102CFEMndRutEmi, P00DX3_n1102CFEMndRutEmi, P00DX3_A1082CFETpoOperacion, P00DX3_A1068CFEPdeCodigo, P00DX3_n1068CFEPdeCodigo, P00DX3_A1065CFEFchHorCambiado, P00DX3_n1065CFEFchHorCambiado, P00DX3_A998CFEWebSincronizar, P00DX3_A976CFEEmlArchivos, P00DX3_n976CFEEmlArchivos,
					P00DX3_A919CFEIdCompra, P00DX3_n919CFEIdCompra, P00DX3_A866CFEImpFormato, P00DX3_n866CFEImpFormato, P00DX3_A813CFECAEFxaApelido, P00DX3_n813CFECAEFxaApelido, P00DX3_A812CFEOrigem, P00DX3_A702CFEImportarCBD, P00DX3_A453CFEStatusAcuse, P00DX3_A452CFEIDEmissor,
					P00DX3_A445CFEAcimaUI, P00DX3_A437CFECambio, P00DX3_A436CFEPesoTotal, P00DX3_A435CFEEfectivo, P00DX3_A386CFEAdenda, P00DX3_A74CFETotMntPagar, P00DX3_A73CFETotMntNaoFaturavel, P00DX3_A72CFETotMntTotRetido, P00DX3_A71CFETotMntTotal, P00DX3_A70CFETotIVAOutra,
					P00DX3_A69CFETotIVABasica, P00DX3_A68CFETotIVAMinima, P00DX3_A67CFETotIVATaxBasica, P00DX3_A66CFETotIVATaxMinima, P00DX3_A65CFETotMntIVAOutra, P00DX3_A64CFETotMntIVABasica, P00DX3_A63CFETotMntIVAMinima, P00DX3_A62CFETotMntIVASuspenso, P00DX3_A61CFETotMntImpPercebido, P00DX3_A60CFETotMntExportacao,
					P00DX3_A59CFETotMntNaoGravado
					}
					,
					new Object[] {
					}
					, new Object[] {
					P00DX5_A1EmpCodigo, P00DX5_A26CFEtipo, P00DX5_A27CFESerie, P00DX5_A28CFENumero, P00DX5_A77RetPercVal, P00DX5_A76RetPercCodigo, P00DX5_A75RetPercSeq
					}
					,
					new Object[] {
					}
					,
					new Object[] {
					}
					,
					new Object[] {
					P00DX8_A1EmpCodigo, P00DX8_A26CFEtipo, P00DX8_A27CFESerie, P00DX8_A28CFENumero, P00DX8_A2011CFEIteNCM, P00DX8_n2011CFEIteNCM, P00DX8_A1928CFEIteDatEmiss, P00DX8_A1186CFEIteQtdDecimais, P00DX8_A876CFEIteIMESI, P00DX8_n876CFEIteIMESI,
					P00DX8_A90CFEIteValItem, P00DX8_A574CFEIteOutValor, P00DX8_A573CFEIteOutTaxa, P00DX8_A89CFEIteValAdicional, P00DX8_A88CFEItePercAdicional, P00DX8_A87CFEIteValDesconto, P00DX8_A86CFEItePercDesconto, P00DX8_A85CFEIteValUnitario, P00DX8_n85CFEIteValUnitario, P00DX8_A84CFEIteUniMedida,
					P00DX8_A83CFEIteQuantidade, P00DX8_A82CFEIteDescricao, P00DX8_A81CFEIteNome, P00DX8_A80CFEIteAgeResponsavel, P00DX8_A79CFEIteIndFaturacao, P00DX8_A78CFEIteSeq
					}
					,
					new Object[] {
					}
					,
					new Object[] {
					P00DX10_A1EmpCodigo, P00DX10_A26CFEtipo, P00DX10_A27CFESerie, P00DX10_A28CFENumero, P00DX10_A78CFEIteSeq, P00DX10_A93CFEIteCodCodigo, P00DX10_A92CFEIteCodTpoCodigo, P00DX10_A91CFEIteCodSeq
					}
					,
					new Object[] {
					}
					,
					new Object[] {
					}
					,
					new Object[] {
					P00DX13_A1EmpCodigo, P00DX13_A26CFEtipo, P00DX13_A27CFESerie, P00DX13_A28CFENumero, P00DX13_A78CFEIteSeq, P00DX13_A96CFEIteSubDescValor, P00DX13_A95CFEIteSubDescTipo, P00DX13_A94CFEIteSubDescSeq
					}
					,
					new Object[] {
					}
					,
					new Object[] {
					}
					,
					new Object[] {
					P00DX16_A1EmpCodigo, P00DX16_A26CFEtipo, P00DX16_A27CFESerie, P00DX16_A28CFENumero, P00DX16_A78CFEIteSeq, P00DX16_A99CFEIteSubAdiValor, P00DX16_A98CFEIteSubAdiTipo, P00DX16_A97CFEIteSubAdiSeq
					}
					,
					new Object[] {
					}
					,
					new Object[] {
					}
					,
					new Object[] {
					P00DX19_A1EmpCodigo, P00DX19_A26CFEtipo, P00DX19_A27CFESerie, P00DX19_A28CFENumero, P00DX19_A78CFEIteSeq, P00DX19_A1527CFEIteRetPercInfoAdicional, P00DX19_n1527CFEIteRetPercInfoAdicional, P00DX19_A966CFEIteRetPerc, P00DX19_n966CFEIteRetPerc, P00DX19_A104CFEIteRetPercValRetencao,
					P00DX19_A103CFEIteRetPercValSujRetencao, P00DX19_A102CFEIteRetPercTaxa, P00DX19_A936CFEIteRetPercDescricao, P00DX19_n936CFEIteRetPercDescricao, P00DX19_A101CFEIteRetPercCodigo, P00DX19_A100CFEIteRetPercSeq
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
					P00DX23_A1EmpCodigo, P00DX23_A26CFEtipo, P00DX23_A27CFESerie, P00DX23_A28CFENumero, P00DX23_A109CFESubTotValor, P00DX23_A108CFESubTotOrdem, P00DX23_A107CFESubTotDescricao, P00DX23_A106CFESubTotNumero, P00DX23_A105CFESubTotSeq
					}
					,
					new Object[] {
					}
					,
					new Object[] {
					}
					,
					new Object[] {
					P00DX26_A1EmpCodigo, P00DX26_A26CFEtipo, P00DX26_A27CFESerie, P00DX26_A28CFENumero, P00DX26_A116CFEDescAdiIndFaturacao, P00DX26_A115CFEDescAdiValor, P00DX26_A114CFEDescAdiDescricao, P00DX26_A113CFEDescAdiCodigo, P00DX26_A112CFEDescAdiTipo, P00DX26_A111CFEDescAdiTipMovimento,
					P00DX26_A110CFEDescAdiSeq
					}
					,
					new Object[] {
					}
					,
					new Object[] {
					}
					,
					new Object[] {
					P00DX29_A1EmpCodigo, P00DX29_A26CFEtipo, P00DX29_A27CFESerie, P00DX29_A28CFENumero, P00DX29_A121CFEMeioPagValor, P00DX29_A120CFEMeioPagOrdem, P00DX29_A119CFEMeioPagDescricao, P00DX29_A118CFEMeioPagCodigo, P00DX29_A117CFEMeioPagSeq
					}
					,
					new Object[] {
					}
					,
					new Object[] {
					}
					,
					new Object[] {
					P00DX32_A1EmpCodigo, P00DX32_A26CFEtipo, P00DX32_A27CFESerie, P00DX32_A28CFENumero, P00DX32_A128CFERefData, P00DX32_A127CFERefMotivo, P00DX32_A126CFERefNro, P00DX32_A125CFERefSerie, P00DX32_A124CFERefTipDoc, P00DX32_A123CFERefIndGlobal,
					P00DX32_A122CFERefSeq
					}
					,
					new Object[] {
					}
					,
					new Object[] {
					}
					,
					new Object[] {
					P00DX35_A1EmpCodigo, P00DX35_A26CFEtipo, P00DX35_A27CFESerie, P00DX35_A28CFENumero, P00DX35_A1279CFERetSesId, P00DX35_n1279CFERetSesId, P00DX35_A1278CFERetQtdMemoria, P00DX35_n1278CFERetQtdMemoria, P00DX35_A1277CFERetNomMaquina, P00DX35_n1277CFERetNomMaquina,
					P00DX35_A1161CFERetOrigem, P00DX35_A1160CFERetRchDetalle, P00DX35_n1160CFERetRchDetalle, P00DX35_A1159CFERetRchGlosa, P00DX35_n1159CFERetRchGlosa, P00DX35_A1158CFERetRchMotivo, P00DX35_n1158CFERetRchMotivo, P00DX35_A1157CFERetUidThread, P00DX35_n1157CFERetUidThread, P00DX35_A1156CFERetErrDescricao,
					P00DX35_n1156CFERetErrDescricao, P00DX35_A1155CFERetErrCodigo, P00DX35_n1155CFERetErrCodigo, P00DX35_A1154CFERetLogOrigem, P00DX35_n1154CFERetLogOrigem, P00DX35_A1153CFERetLogTipo, P00DX35_A1152CFERetObjeto, P00DX35_A1151CFERetFchHora, P00DX35_A1150CFERetSecuencial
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
					P00DX39_A142LotCFESerie, P00DX39_A141LotCFENumero, P00DX39_A143LotCFETipo, P00DX39_A1EmpCodigo, P00DX39_A133LotCodigo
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
					}
					,
					new Object[] {
					P00DX44_A26CFEtipo, P00DX44_n26CFEtipo, P00DX44_A27CFESerie, P00DX44_n27CFESerie, P00DX44_A28CFENumero, P00DX44_n28CFENumero, P00DX44_A1EmpCodigo, P00DX44_A2183FilDescricaoEmail, P00DX44_n2183FilDescricaoEmail, P00DX44_A1986FilHostApp,
					P00DX44_n1986FilHostApp, P00DX44_A1606FilTipoExportacao, P00DX44_n1606FilTipoExportacao, P00DX44_A1605FilEmailEnvio, P00DX44_n1605FilEmailEnvio, P00DX44_A1604FilArquivoExportacao, P00DX44_n1604FilArquivoExportacao, P00DX44_A1089NotSequencial, P00DX44_n1089NotSequencial, P00DX44_A1567FilEnvIntentos,
					P00DX44_n1567FilEnvIntentos, P00DX44_A1374FilIdLote, P00DX44_n1374FilIdLote, P00DX44_A1326FilFchHorEjecucion, P00DX44_n1326FilFchHorEjecucion, P00DX44_A1325FilFchHorCreacion, P00DX44_n1325FilFchHorCreacion, P00DX44_A1367FilRucEmisor, P00DX44_n1367FilRucEmisor, P00DX44_A948FilRuc,
					P00DX44_n948FilRuc, P00DX44_A850FilErrDesc, P00DX44_n850FilErrDesc, P00DX44_A849FilTxtEmail, P00DX44_n849FilTxtEmail, P00DX44_A848FilStatus, P00DX44_A847FilTipoTarefa, P00DX44_A1399FilUsrCodigo, P00DX44_n1399FilUsrCodigo, P00DX44_A846FilSequencial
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
					}
					,
					new Object[] {
					}
					,
					new Object[] {
					P00DX50_A523FxaCodigo, P00DX50_A30CAESeq, P00DX50_A500EmpCAENroIni, P00DX50_A501EmpCAENroFim, P00DX50_A904EmpCAEProxNumUtilizar
					}
					,
					new Object[] {
					}
					,
					new Object[] {
					P00DX53_A40000GXC1, P00DX53_n40000GXC1
					}
				}
			);
			// Setting the context error code to 0 is the final step, so code that checks it right
			// after this method sees zero, whatever value it held before.
			context.Gx_err = (short)(0) ;
		}

	}

}
