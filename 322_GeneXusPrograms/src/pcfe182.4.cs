/*
 * Sets the procedure's whole starting state. Text fields start empty, dates start at
 * DateTime.MinValue and GUIDs at Guid.Empty, while a few flag-like variables get fixed letter or
 * digit defaults. Each query's output columns get one-element arrays, and these arrays are passed
 * to the pr_default DataStoreProvider inside an Object[][]. Each position in that table is a
 * cursor index, so a fetch on a cursor writes its row into the arrays at that position. Both
 * providers are created here, so initialize must finish before any cursor is opened on either of
 * them.
 */
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;

namespace GeneXus.Programs {
	public partial class pcfe182 : GXProcedure {
		/// <summary>
		/// Overrides the GXProcedure hook that prepares the instance. Nothing in it reads the
		/// database or runs a cursor; it only allocates objects and assigns defaults. That makes
		/// the order of these assignments unimportant, except that every buffer array must exist
		/// before it is placed into the pr_default table at the end.
		/// </summary>
		public override void initialize() {
			// Both date variables start at DateTime.MinValue, the same "no date" value used for
			// every other DateTime field here. That way they never hold an undefined time before
			// the procedure assigns them.
			AV41Now = DateTime.MinValue;
			GXt_dtime1 = DateTime.MinValue;
			// The P01K02 arrays are the output buffers for cursor 0 of pr_default. Each array has
			// exactly one slot because a fetch fills one row at a time into element 0; numeric
			// arrays such as this long[1] start at zero by default.
			P01K02_A1EmpCodigo = new long[1];
			// String buffers are given an explicit "" element rather than the default null. Code
			// that reads element 0 before the first fetch therefore sees an empty string.
			P01K02_A156EmpRuc = new string[] {""} ;
			P01K02_A840EmpImpTipo = new short[1];
			// Each bool array whose name starts with n sits next to the value array it
			// accompanies, here P01K02_A840EmpImpTipo. It starts false, and the pr_default table
			// lists it right after that value array.
			P01K02_n840EmpImpTipo = new bool[] {false} ;
			P01K02_A1199EmpEmiInfAdicional = new string[] {""} ;
			P01K02_n1199EmpEmiInfAdicional = new bool[] {false} ;
			P01K02_A1269EmpSucEmlImpressao = new string[] {""} ;
			P01K02_n1269EmpSucEmlImpressao = new bool[] {false} ;
			P01K02_A864EmpBase64PDF = new string[] {""} ;
			P01K02_n864EmpBase64PDF = new bool[] {false} ;
			P01K02_A1507EmpIvaAlDia = new string[] {""} ;
			P01K02_n1507EmpIvaAlDia = new bool[] {false} ;
			// These A-prefixed scalars share their names with the P01K02 buffer columns and are
			// cleared to empty strings. None of them is null when first read.
			A156EmpRuc = "";
			A1199EmpEmiInfAdicional = "";
			A1269EmpSucEmlImpressao = "";
			A864EmpBase64PDF = "";
			A1507EmpIvaAlDia = "";
			// The OV and AV variables come in pairs that start different. OV27EmpBase64PDF is ""
			// while AV27EmpBase64PDF is "N", and OV73EmpIvaAlDia is "" while AV73EmpIvaAlDia is
			// "S". A comparison between the members of a pair is unequal until the procedure
			// assigns one of them.
			OV27EmpBase64PDF = "";
			AV27EmpBase64PDF = "N";
			OV73EmpIvaAlDia = "";
			AV73EmpIvaAlDia = "S";
			AV32EmpRuc = "";
			AV30EmpEmiInfAdicional = "";
			AV33EmpSucEmlImpressao = "";
			// The P01K03 arrays are the buffers for cursor 1 of pr_default: a RUC value plus two
			// text columns, each with its n flag.
			P01K03_A156EmpRuc = new string[] {""} ;
			P01K03_A1500EmpContriExonerado = new string[] {""} ;
			P01K03_n1500EmpContriExonerado = new bool[] {false} ;
			P01K03_A1501EmpNormaExoneracion = new string[] {""} ;
			P01K03_n1501EmpNormaExoneracion = new bool[] {false} ;
			A1500EmpContriExonerado = "";
			A1501EmpNormaExoneracion = "";
			OV61EmpContriExonerado = "";
			// AV61EmpContriExonerado defaults to "N" while its twin OV61EmpContriExonerado stays
			// "". This follows the same pairing pattern as AV27 and AV73 above.
			AV61EmpContriExonerado = "N";
			AV62EmpNormaExoneracion = "";
			// The SDT objects are created up front with the procedure's context, so the
			// item-building code can set their properties without null checks.
			AV46SDTEnvioCFE_CFE = new SdtSDTEnvioCFE_CFEItem(context);
			AV21CFESerie = "";
			AV8CAEApodo = "";
			AV35ErrorDsc = "";
			AV77CFECodBarCasa = "";
			AV76CFECodBarCodEmpresa = "";
			// This item object is used for retention and perception totals. Like the other SDT
			// item holders it exists from the start rather than being created on first use.
			AV55SDTEnvioCFE_RetencPercep_Item = new SdtSDTEnvioCFE_CFEItem_Totales_RetencPercepTotItem(context);
			A27CFESerie = "";
			A76RetPercCodigo = "";
			Gx_emsg = "";
			// This is the detail line item holder. The string and date fields after it start empty
			// or at MinValue so that no value is undefined before it is read.
			AV47SDTEnvioCFE_Detale_Item = new SdtSDTEnvioCFE_CFEItem_Item(context);
			A80CFEIteAgeResponsavel = "";
			A81CFEIteNome = "";
			A82CFEIteDescricao = "";
			A84CFEIteUniMedida = "";
			A1928CFEIteDatEmiss = DateTime.MinValue;
			A2011CFEIteNCM = "";
			// The code-item, discount, surcharge and retention-perception holders all belong to
			// the detail item level. Each is built with the same context object as
			// AV47SDTEnvioCFE_Detale_Item.
			AV48SDTEnvioCFE_Detale_Item_CodItem = new SdtSDTEnvioCFE_CFEItem_Item_CodItemItem(context);
			A92CFEIteCodTpoCodigo = "";
			A93CFEIteCodCodigo = "";
			AV50SDTEnvioCFE_Detale_Item_SubDescuento = new SdtSDTEnvioCFE_CFEItem_Item_SubDescuentoItem(context);
			AV51SDTEnvioCFE_Detale_Item_SubRecargo = new SdtSDTEnvioCFE_CFEItem_Item_SubRecargoItem(context);
			AV49SDTEnvioCFE_Detale_Item_RetencPercep = new SdtSDTEnvioCFE_CFEItem_Item_RetencPercepItem(context);
			A101CFEIteRetPercCodigo = "";
			A936CFEIteRetPercDescricao = "";
			A966CFEIteRetPerc = "";
			A1527CFEIteRetPercInfoAdicional = "";
			// These are the holders for subtotal info, global discount or surcharge, payment means
			// and references. Each is paired with the A-prefixed text fields cleared right after
			// it.
			AV56SDTEnvioCFE_SubTotInfo_Item = new SdtSDTEnvioCFE_CFEItem_STIItem(context);
			A107CFESubTotDescricao = "";
			AV52SDTEnvioCFE_DscRcgGlobal_Item = new SdtSDTEnvioCFE_CFEItem_DRGItem(context);
			A111CFEDescAdiTipMovimento = "";
			A114CFEDescAdiDescricao = "";
			AV53SDTEnvioCFE_MediosPago_Item = new SdtSDTEnvioCFE_CFEItem_MediosPagoItem(context);
			A119CFEMeioPagDescricao = "";
			AV54SDTEnvioCFE_Referencia_Item = new SdtSDTEnvioCFE_CFEItem_ReferenciaItem(context);
			A125CFERefSerie = "";
			A127CFERefMotivo = "";
			// A128CFERefData uses the same MinValue default as the other dates.
			A128CFERefData = DateTime.MinValue;
			// AV103Pgmname starts empty here and later receives the fixed text "PCFE182" near the
			// end of this method.
			AV103Pgmname = "";
			// The P01K014 arrays are the buffers for cursor 12 of pr_default, with six columns:
			// number, series, type, company code, status and origin. The empty table entries
			// before this one keep the positions aligned.
			P01K014_A28CFENumero = new int[1];
			P01K014_A27CFESerie = new string[] {""} ;
			P01K014_A26CFEtipo = new short[1];
			P01K014_A1EmpCodigo = new long[1];
			P01K014_A29CFEStatus = new short[1];
			P01K014_A812CFEOrigem = new short[1];
			OV81CFESecretoProfesional = "";
			// AV81CFESecretoProfesional starts as the text "0" while OV81CFESecretoProfesional
			// starts empty. The pair differs from the outset, like the other OV and AV pairs.
			AV81CFESecretoProfesional = "0";
			// Wrapping DateTime.MinValue in a DateTime cast does not change the value. These
			// fields end up with the same MinValue default as the ones assigned without the cast.
			A1146CFEDatProcesamiento = (DateTime)(DateTime.MinValue);
			A1927CFEDatInclusao = DateTime.MinValue;
			A2326CFENomeLogo = "";
			A273CFEHASH = "";
			A448CFEDatAssinatura = (DateTime)(DateTime.MinValue);
			A31CFEDatHorAssinatura = DateTime.MinValue;
			A32CFEDatEmiss = DateTime.MinValue;
			A33CFEPerDesde = (DateTime)(DateTime.MinValue);
			A34CFEPerHasta = (DateTime)(DateTime.MinValue);
			A37CFEDtaVencimento = (DateTime)(DateTime.MinValue);
			A386CFEAdenda = "";
			A1376CFEAdendaImagen = "";
			AV9CFEAcimaUI = "";
			A445CFEAcimaUI = "";
			A813CFECAEFxaApelido = "";
			A919CFEIdCompra = "";
			A1176CFEIdCompraApodo = "";
			A953CFEExpClaVenta = "";
			A855CFEImp = "";
			A854CFEImpresora = "";
			A1190CFEInfAdicional = "";
			A1504CFESecretoProfesional = "";
			A1508CFEIvaAlDia = "";
			A2008CFEFechaValor = DateTime.MinValue;
			A39CFEEmiRazSocial = "";
			A40CFEEmiNomComercial = "";
			A41CFEEmiGiroEmis = "";
			A42CFEEmiTelefone = "";
			A243CFEEmiTelefone2 = "";
			A43CFEEmiEmail = "";
			A44CFEEmiNomSucursal = "";
			A45CFEEmiDomFiscal = "";
			A46CFEEmiCidade = "";
			A47CFEEmiDepartamento = "";
			A1188CFEEmiInfAdicional = "";
			A1502CFEEmpContriExonerado = "";
			A1503CFEEmpNormaExoneracion = "";
			A990CFERcpTipDocDsc = "";
			A49CFERcpCodPais = "";
			A50CFERcpNroDocumento = "";
			A51CFERcpRazSocial = "";
			A52CFERcpEndereco = "";
			A53CFERcpCidade = "";
			A54CFERcpDepartamento = "";
			A56CFERcpEmail = "";
			A898CFERcpInfoAdicional = "";
			A912CFERcpEndPais = "";
			A922CFERcpEndDstEntrega = "";
			A2007CFERcpIsEmailInvalido = "";
			// AV87CFERcpIsEmailInvalido is a separate variable from A2007CFERcpIsEmailInvalido on
			// the line above, and both start as empty strings.
			AV87CFERcpIsEmailInvalido = "";
			A1102CFEMndRutEmi = "";
			A1104CFEMndTipDocDsc = "";
			A1105CFEMndCodPais = "";
			A1106CFEMndNroDocumento = "";
			A1107CFEMndRazSocial = "";
			A1108CFEMndEncriptar = "";
			A1496CFEPrmTipDocDsc = "";
			A1497CFEPrmNumDoc = "";
			A1498CFEPrmRznSoc = "";
			A1499CFEPrmCodPais = "";
			A57CFETotTipMoeda = "";
			A1209CFECodBarCasa = "";
			A1212CFECodBarCodEmpresa = "";
			A1214CFECodBarFchVencimiento = DateTime.MinValue;
			A2255CFECodBarPagoEletronico = "";
			A446CFEEmpRuc = "";
			A1065CFEFchHorCambiado = (DateTime)(DateTime.MinValue);
			A2388CFEOmitirsePrecio = "";
			A1183CFEAnulacao = "";
			// AV10CFEAnulacao and A1183CFEAnulacao start empty. The matching P01K016 buffer also
			// starts "" with its n flag false.
			AV10CFEAnulacao = "";
			// A1545CFEReqGUIDEnvio starts at Guid.Empty, the all-zero GUID. The P01K016 GUID
			// buffer uses the same default.
			A1545CFEReqGUIDEnvio = Guid.Empty;
			// The P01K016 arrays are the buffers for cursor 14 of pr_default, the widest row in
			// this table. They cover header fields, dates, issuer, receiver, third-party, totals
			// and barcode columns. Their order here does not matter, but their order in the
			// Object[] below must match the columns that cursor returns.
			P01K016_A447CFEEmpCodDGISucursal = new short[1];
			P01K016_A1209CFECodBarCasa = new string[] {""} ;
			P01K016_n1209CFECodBarCasa = new bool[] {false} ;
			P01K016_A1212CFECodBarCodEmpresa = new string[] {""} ;
			P01K016_n1212CFECodBarCodEmpresa = new bool[] {false} ;
			P01K016_A1213CFECodBarNroCliente = new int[1];
			P01K016_n1213CFECodBarNroCliente = new bool[] {false} ;
			// DateTime buffers are built with an explicit MinValue element. element 0 starts at
			// the same default as the scalar date fields.
			P01K016_A1214CFECodBarFchVencimiento = new DateTime[] {DateTime.MinValue} ;
			P01K016_n1214CFECodBarFchVencimiento = new bool[] {false} ;
			P01K016_A1215CFECodBarMoneda = new short[1];
			P01K016_n1215CFECodBarMoneda = new bool[] {false} ;
			P01K016_A1216CFECodBarImpMinimo = new decimal[1];
			P01K016_n1216CFECodBarImpMinimo = new bool[] {false} ;
			P01K016_A1217CFECodBarImpTotal = new decimal[1];
			P01K016_n1217CFECodBarImpTotal = new bool[] {false} ;
			P01K016_A1211CFECodBarNroDocumento = new int[1];
			P01K016_n1211CFECodBarNroDocumento = new bool[] {false} ;
			P01K016_A1210CFECodBarTipDocumento = new short[1];
			P01K016_n1210CFECodBarTipDocumento = new bool[] {false} ;
			P01K016_A1220CFECodBarCuota = new short[1];
			P01K016_n1220CFECodBarCuota = new bool[] {false} ;
			P01K016_A1219CFECodBarMora = new short[1];
			P01K016_n1219CFECodBarMora = new bool[] {false} ;
			P01K016_A1218CFECodBarCuenta = new int[1];
			P01K016_n1218CFECodBarCuenta = new bool[] {false} ;
			P01K016_A1545CFEReqGUIDEnvio = new Guid[] {Guid.Empty} ;
			P01K016_n1545CFEReqGUIDEnvio = new bool[] {false} ;
			P01K016_A28CFENumero = new int[1];
			P01K016_A27CFESerie = new string[] {""} ;
			P01K016_A26CFEtipo = new short[1];
			P01K016_A1EmpCodigo = new long[1];
			P01K016_A1380CFECerSequencial = new long[1];
			P01K016_n1380CFECerSequencial = new bool[] {false} ;
			P01K016_A1183CFEAnulacao = new string[] {""} ;
			P01K016_n1183CFEAnulacao = new bool[] {false} ;
			P01K016_A1146CFEDatProcesamiento = new DateTime[] {DateTime.MinValue} ;
			P01K016_n1146CFEDatProcesamiento = new bool[] {false} ;
			P01K016_A855CFEImp = new string[] {""} ;
			P01K016_n855CFEImp = new bool[] {false} ;
			P01K016_A858CFEImpCantidad = new short[1];
			P01K016_n858CFEImpCantidad = new bool[] {false} ;
			P01K016_A854CFEImpresora = new string[] {""} ;
			P01K016_n854CFEImpresora = new bool[] {false} ;
			P01K016_A29CFEStatus = new short[1];
			P01K016_A812CFEOrigem = new short[1];
			P01K016_A1927CFEDatInclusao = new DateTime[] {DateTime.MinValue} ;
			P01K016_A480CFEProcessamento = new short[1];
			P01K016_A273CFEHASH = new string[] {""} ;
			P01K016_n273CFEHASH = new bool[] {false} ;
			P01K016_A448CFEDatAssinatura = new DateTime[] {DateTime.MinValue} ;
			P01K016_A31CFEDatHorAssinatura = new DateTime[] {DateTime.MinValue} ;
			P01K016_n31CFEDatHorAssinatura = new bool[] {false} ;
			P01K016_A32CFEDatEmiss = new DateTime[] {DateTime.MinValue} ;
			P01K016_A33CFEPerDesde = new DateTime[] {DateTime.MinValue} ;
			P01K016_A34CFEPerHasta = new DateTime[] {DateTime.MinValue} ;
			P01K016_A35CFEMntBruto = new short[1];
			P01K016_A36CFEFmaPagamento = new short[1];
			P01K016_A37CFEDtaVencimento = new DateTime[] {DateTime.MinValue} ;
			P01K016_A38CFETipTranslado = new short[1];
			P01K016_A386CFEAdenda = new string[] {""} ;
			P01K016_A1376CFEAdendaImagen = new string[] {""} ;
			P01K016_n1376CFEAdendaImagen = new bool[] {false} ;
			P01K016_A30CAESeq = new long[1];
			P01K016_A523FxaCodigo = new long[1];
			P01K016_n523FxaCodigo = new bool[] {false} ;
			P01K016_A437CFECambio = new decimal[1];
			P01K016_A435CFEEfectivo = new decimal[1];
			P01K016_A436CFEPesoTotal = new decimal[1];
			P01K016_A445CFEAcimaUI = new string[] {""} ;
			P01K016_A499CFENumReferencia = new long[1];
			P01K016_A813CFECAEFxaApelido = new string[] {""} ;
			P01K016_n813CFECAEFxaApelido = new bool[] {false} ;
			P01K016_A1190CFEInfAdicional = new string[] {""} ;
			P01K016_n1190CFEInfAdicional = new bool[] {false} ;
			P01K016_A953CFEExpClaVenta = new string[] {""} ;
			P01K016_n953CFEExpClaVenta = new bool[] {false} ;
			P01K016_A954CFEExpModVenta = new short[1];
			P01K016_n954CFEExpModVenta = new bool[] {false} ;
			P01K016_A955CFEExpViaTransporte = new short[1];
			P01K016_n955CFEExpViaTransporte = new bool[] {false} ;
			P01K016_A1632CFEPagoCuentaTerceros = new short[1];
			P01K016_n1632CFEPagoCuentaTerceros = new bool[] {false} ;
			P01K016_A1628CFECobranzaPropia = new short[1];
			P01K016_n1628CFECobranzaPropia = new bool[] {false} ;
			P01K016_A2004CFEIndCompraME = new short[1];
			P01K016_n2004CFEIndCompraME = new bool[] {false} ;
			P01K016_A2008CFEFechaValor = new DateTime[] {DateTime.MinValue} ;
			P01K016_n2008CFEFechaValor = new bool[] {false} ;
			P01K016_A2064CFEXMLOrigem = new short[1];
			P01K016_n2064CFEXMLOrigem = new bool[] {false} ;
			P01K016_A1504CFESecretoProfesional = new string[] {""} ;
			P01K016_n1504CFESecretoProfesional = new bool[] {false} ;
			P01K016_A1508CFEIvaAlDia = new string[] {""} ;
			P01K016_n1508CFEIvaAlDia = new bool[] {false} ;
			P01K016_A39CFEEmiRazSocial = new string[] {""} ;
			P01K016_A40CFEEmiNomComercial = new string[] {""} ;
			P01K016_A41CFEEmiGiroEmis = new string[] {""} ;
			P01K016_A42CFEEmiTelefone = new string[] {""} ;
			P01K016_A243CFEEmiTelefone2 = new string[] {""} ;
			P01K016_A43CFEEmiEmail = new string[] {""} ;
			P01K016_A44CFEEmiNomSucursal = new string[] {""} ;
			P01K016_A45CFEEmiDomFiscal = new string[] {""} ;
			P01K016_A46CFEEmiCidade = new string[] {""} ;
			P01K016_A47CFEEmiDepartamento = new string[] {""} ;
			P01K016_A1188CFEEmiInfAdicional = new string[] {""} ;
			P01K016_n1188CFEEmiInfAdicional = new bool[] {false} ;
			P01K016_A1502CFEEmpContriExonerado = new string[] {""} ;
			P01K016_n1502CFEEmpContriExonerado = new bool[] {false} ;
			P01K016_A1503CFEEmpNormaExoneracion = new string[] {""} ;
			P01K016_n1503CFEEmpNormaExoneracion = new bool[] {false} ;
			P01K016_A48CFERcpTipDoc = new short[1];
			P01K016_n48CFERcpTipDoc = new bool[] {false} ;
			P01K016_A49CFERcpCodPais = new string[] {""} ;
			P01K016_n49CFERcpCodPais = new bool[] {false} ;
			P01K016_A50CFERcpNroDocumento = new string[] {""} ;
			P01K016_n50CFERcpNroDocumento = new bool[] {false} ;
			P01K016_A51CFERcpRazSocial = new string[] {""} ;
			P01K016_A52CFERcpEndereco = new string[] {""} ;
			P01K016_A53CFERcpCidade = new string[] {""} ;
			P01K016_A54CFERcpDepartamento = new string[] {""} ;
			P01K016_A55CFERcpCodPostal = new int[1];
			P01K016_A56CFERcpEmail = new string[] {""} ;
			P01K016_A898CFERcpInfoAdicional = new string[] {""} ;
			P01K016_n898CFERcpInfoAdicional = new bool[] {false} ;
			P01K016_A912CFERcpEndPais = new string[] {""} ;
			P01K016_n912CFERcpEndPais = new bool[] {false} ;
			P01K016_A922CFERcpEndDstEntrega = new string[] {""} ;
			P01K016_n922CFERcpEndDstEntrega = new bool[] {false} ;
			P01K016_A976CFEEmlArchivos = new short[1];
			P01K016_n976CFEEmlArchivos = new bool[] {false} ;
			P01K016_A2007CFERcpIsEmailInvalido = new string[] {""} ;
			P01K016_n2007CFERcpIsEmailInvalido = new bool[] {false} ;
			// This column's value buffer is itself a bool array and starts false. It still has its
			// own n flag array beside it, so two separate bools describe one column.
			P01K016_A1493CFEMrcTerceiros = new bool[] {false} ;
			P01K016_n1493CFEMrcTerceiros = new bool[] {false} ;
			P01K016_A1494CFEPrmCodDorraVia = new long[1];
			P01K016_n1494CFEPrmCodDorraVia = new bool[] {false} ;
			P01K016_A1495CFEPrmTipDoc = new short[1];
			P01K016_n1495CFEPrmTipDoc = new bool[] {false} ;
			P01K016_A1496CFEPrmTipDocDsc = new string[] {""} ;
			P01K016_n1496CFEPrmTipDocDsc = new bool[] {false} ;
			P01K016_A1497CFEPrmNumDoc = new string[] {""} ;
			P01K016_n1497CFEPrmNumDoc = new bool[] {false} ;
			P01K016_A1498CFEPrmRznSoc = new string[] {""} ;
			P01K016_n1498CFEPrmRznSoc = new bool[] {false} ;
			P01K016_A1499CFEPrmCodPais = new string[] {""} ;
			P01K016_n1499CFEPrmCodPais = new bool[] {false} ;
			P01K016_A57CFETotTipMoeda = new string[] {""} ;
			// The decimal and short total buffers, such as this exchange-rate column and the IVA
			// rate and amount columns, have no n flag arrays. Element 0 starts at zero.
			P01K016_A58CFETotTipCambio = new decimal[1];
			P01K016_A59CFETotMntNaoGravado = new decimal[1];
			P01K016_A60CFETotMntExportacao = new decimal[1];
			P01K016_A61CFETotMntImpPercebido = new decimal[1];
			P01K016_A62CFETotMntIVASuspenso = new decimal[1];
			P01K016_A63CFETotMntIVAMinima = new decimal[1];
			P01K016_A64CFETotMntIVABasica = new decimal[1];
			P01K016_A65CFETotMntIVAOutra = new decimal[1];
			P01K016_A66CFETotIVATaxMinima = new short[1];
			P01K016_A67CFETotIVATaxBasica = new short[1];
			P01K016_A68CFETotIVAMinima = new decimal[1];
			P01K016_A69CFETotIVABasica = new decimal[1];
			P01K016_A70CFETotIVAOutra = new decimal[1];
			P01K016_A71CFETotMntTotal = new decimal[1];
			P01K016_A72CFETotMntTotRetido = new decimal[1];
			P01K016_A73CFETotMntNaoFaturavel = new decimal[1];
			P01K016_A74CFETotMntPagar = new decimal[1];
			P01K016_A1189CFETotMntCreditoFiscal = new decimal[1];
			P01K016_n1189CFETotMntCreditoFiscal = new bool[] {false} ;
			P01K016_A1627CFETotMntGrid = new decimal[1];
			P01K016_n1627CFETotMntGrid = new bool[] {false} ;
			P01K016_A446CFEEmpRuc = new string[] {""} ;
			// The P01K019 arrays are the buffers for cursor 17 of pr_default. They hold the item
			// sequence plus the four key columns: number, series, type and company code.
			P01K019_A78CFEIteSeq = new short[1];
			P01K019_A28CFENumero = new int[1];
			P01K019_A27CFESerie = new string[] {""} ;
			P01K019_A26CFEtipo = new short[1];
			P01K019_A1EmpCodigo = new long[1];
			// The notification SDT and its inner Notificacion object are created together and
			// share this procedure's context.
			AV43SDTCreaNotificacion = new SdtSDTCreaNotificacion(context);
			AV44SDTCreaNotificacion_Notificacion = new SdtSDTCreaNotificacion_Notificacion(context);
			// AV71AuxErrorDsc and AV64FilPrmNroDocumento start empty. AV35ErrorDsc was cleared
			// earlier in the same way.
			AV71AuxErrorDsc = "";
			AV64FilPrmNroDocumento = "";
			// The P01K029 arrays are the buffers for cursor 27 of pr_default. They hold a document
			// number, a document type, a RUC value, a description, a name, a country code and a
			// long code, with n flags for the nullable ones.
			P01K029_A1485PrmNroDocumento = new string[] {""} ;
			P01K029_n1485PrmNroDocumento = new bool[] {false} ;
			P01K029_A1483PrmTipDocumento = new short[1];
			P01K029_n1483PrmTipDocumento = new bool[] {false} ;
			P01K029_A156EmpRuc = new string[] {""} ;
			P01K029_A1484PrmTipDocDsc = new string[] {""} ;
			P01K029_n1484PrmTipDocDsc = new bool[] {false} ;
			P01K029_A1486PrmRznSocial = new string[] {""} ;
			P01K029_n1486PrmRznSocial = new bool[] {false} ;
			P01K029_A1487PrmCodPais = new string[] {""} ;
			P01K029_n1487PrmCodPais = new bool[] {false} ;
			P01K029_A1482PrmCodigo = new long[1];
			// These A-prefixed fields clear the scalar side of the P01K029 columns that share
			// their names.
			A1485PrmNroDocumento = "";
			A1484PrmTipDocDsc = "";
			A1486PrmRznSocial = "";
			A1487PrmCodPais = "";
			// AV85EmailCollection starts as an empty string collection rather than null. Code that
			// adds to it or counts it works before anything is added, and its count starts at
			// zero.
			AV85EmailCollection = new GxSimpleCollection<string>();
			// GXt_char5 is a work string, like GXt_dtime1, and starts empty.
			GXt_char5 = "";
			// The P01K033 arrays are the buffers for cursor 31 of pr_default, the last entry in
			// the table.
			P01K033_A534CadRcpNroDocumento = new string[] {""} ;
			P01K033_n534CadRcpNroDocumento = new bool[] {false} ;
			P01K033_A533CadRcpTipDoc = new short[1];
			P01K033_n533CadRcpTipDoc = new bool[] {false} ;
			P01K033_A531CadRcpCodigo = new long[1];
			P01K033_A156EmpRuc = new string[] {""} ;
			A534CadRcpNroDocumento = "";
			// pr_logs receives an empty Object[][], so none of its statements has output buffers
			// in this class.
			pr_logs = new DataStoreProvider(context, new pcfe182__logs(), new Object[][] {
			}
			);
			// The table passed to pr_default is positional, so each entry's index is its cursor
			// number. For example, P01K02 is at 0, P01K03 at 1 and P01K016 at 14, with ten empty
			// entries between 1 and 12. Empty entries keep their slots so the later indexes stay
			// correct. Inserting or removing an entry would shift every later cursor onto the
			// wrong buffers.
			pr_default = new DataStoreProvider(context, new pcfe182__default(), new Object[][]{
			new Object[]{
			P01K02_A1EmpCodigo, P01K02_A156EmpRuc, P01K02_A840EmpImpTipo, P01K02_n840EmpImpTipo, P01K02_A1199EmpEmiInfAdicional, P01K02_n1199EmpEmiInfAdicional, P01K02_A1269EmpSucEmlImpressao, P01K02_n1269EmpSucEmlImpressao, P01K02_A864EmpBase64PDF, P01K02_n864EmpBase64PDF, 
			P01K02_A1507EmpIvaAlDia, P01K02_n1507EmpIvaAlDia
			}
			, new Object[] {
			P01K03_A156EmpRuc, P01K03_A1500EmpContriExonerado, P01K03_n1500EmpContriExonerado, P01K03_A1501EmpNormaExoneracion, P01K03_n1501EmpNormaExoneracion
			}
			, new Object[] {
			}
			, new Object[] {
			}
			, new Object[] {
			}
			, new Object[] {
			}
			, new Object[] {
			}
			, new Object[] {
			}
			, new Object[] {
			}
			, new Object[] {
			}
			, new Object[] {
			}
			, new Object[] {
			}
			, new Object[] {
			P01K014_A28CFENumero, P01K014_A27CFESerie, P01K014_A26CFEtipo, P01K014_A1EmpCodigo, P01K014_A29CFEStatus, P01K014_A812CFEOrigem
			}
			, new Object[] {
			}
			, new Object[] {
			P01K016_A447CFEEmpCodDGISucursal, P01K016_A1209CFECodBarCasa, P01K016_n1209CFECodBarCasa, P01K016_A1212CFECodBarCodEmpresa, P01K016_n1212CFECodBarCodEmpresa, P01K016_A1213CFECodBarNroCliente, P01K016_n1213CFECodBarNroCliente, P01K016_A1214CFECodBarFchVencimiento, P01K016_n1214CFECodBarFchVencimiento, P01K016_A1215CFECodBarMoneda, 
			P01K016_n1215CFECodBarMoneda, P01K016_A1216CFECodBarImpMinimo, P01K016_n1216CFECodBarImpMinimo, P01K016_A1217CFECodBarImpTotal, P01K016_n1217CFECodBarImpTotal, P01K016_A1211CFECodBarNroDocumento, P01K016_n1211CFECodBarNroDocumento, P01K016_A1210CFECodBarTipDocumento, P01K016_n1210CFECodBarTipDocumento, P01K016_A1220CFECodBarCuota, 
			P01K016_n1220CFECodBarCuota, P01K016_A1219CFECodBarMora, P01K016_n1219CFECodBarMora, P01K016_A1218CFECodBarCuenta, P01K016_n1218CFECodBarCuenta, P01K016_A1545CFEReqGUIDEnvio, P01K016_n1545CFEReqGUIDEnvio, P01K016_A28CFENumero, P01K016_A27CFESerie, P01K016_A26CFEtipo, 
			P01K016_A1EmpCodigo, P01K016_A1380CFECerSequencial, P01K016_n1380CFECerSequencial, P01K016_A1183CFEAnulacao, P01K016_n1183CFEAnulacao, P01K016_A1146CFEDatProcesamiento, P01K016_n1146CFEDatProcesamiento, P01K016_A855CFEImp, P01K016_n855CFEImp, P01K016_A858CFEImpCantidad, 
			P01K016_n858CFEImpCantidad, P01K016_A854CFEImpresora, P01K016_n854CFEImpresora, P01K016_A29CFEStatus, P01K016_A812CFEOrigem, P01K016_A1927CFEDatInclusao, P01K016_A480CFEProcessamento, P01K016_A273CFEHASH, P01K016_n273CFEHASH, P01K016_A448CFEDatAssinatura, 
			P01K016_A31CFEDatHorAssinatura, P01K016_n31CFEDatHorAssinatura, P01K016_A32CFEDatEmiss, P01K016_A33CFEPerDesde, P01K016_A34CFEPerHasta, P01K016_A35CFEMntBruto, P01K016_A36CFEFmaPagamento, P01K016_A37CFEDtaVencimento, P01K016_A38CFETipTranslado, P01K016_A386CFEAdenda, 
			P01K016_A1376CFEAdendaImagen, P01K016_n1376CFEAdendaImagen, P01K016_A30CAESeq, P01K016_A523FxaCodigo, P01K016_n523FxaCodigo, P01K016_A437CFECambio, P01K016_A435CFEEfectivo, P01K016_A436CFEPesoTotal, P01K016_A445CFEAcimaUI, P01K016_A499CFENumReferencia, 
			P01K016_A813CFECAEFxaApelido, P01K016_n813CFECAEFxaApelido, P01K016_A1190CFEInfAdicional, P01K016_n1190CFEInfAdicional, P01K016_A953CFEExpClaVenta, P01K016_n953CFEExpClaVenta, P01K016_A954CFEExpModVenta, P01K016_n954CFEExpModVenta, P01K016_A955CFEExpViaTransporte, P01K016_n955CFEExpViaTransporte, 
			P01K016_A1632CFEPagoCuentaTerceros, P01K016_n1632CFEPagoCuentaTerceros, P01K016_A1628CFECobranzaPropia, P01K016_n1628CFECobranzaPropia, P01K016_A2004CFEIndCompraME, P01K016_n2004CFEIndCompraME, P01K016_A2008CFEFechaValor, P01K016_n2008CFEFechaValor, P01K016_A2064CFEXMLOrigem, P01K016_n2064CFEXMLOrigem, 
			P01K016_A1504CFESecretoProfesional, P01K016_n1504CFESecretoProfesional, P01K016_A1508CFEIvaAlDia, P01K016_n1508CFEIvaAlDia, P01K016_A39CFEEmiRazSocial, P01K016_A40CFEEmiNomComercial, P01K016_A41CFEEmiGiroEmis, P01K016_A42CFEEmiTelefone, P01K016_A243CFEEmiTelefone2, P01K016_A43CFEEmiEmail, 
			P01K016_A44CFEEmiNomSucursal, P01K016_A45CFEEmiDomFiscal, P01K016_A46CFEEmiCidade, P01K016_A47CFEEmiDepartamento, P01K016_A1188CFEEmiInfAdicional, P01K016_n1188CFEEmiInfAdicional, P01K016_A1502CFEEmpContriExonerado, P01K016_n1502CFEEmpContriExonerado, P01K016_A1503CFEEmpNormaExoneracion, P01K016_n1503CFEEmpNormaExoneracion, 
			P01K016_A48CFERcpTipDoc, P01K016_n48CFERcpTipDoc, P01K016_A49CFERcpCodPais, P01K016_n49CFERcpCodPais, P01K016_A50CFERcpNroDocumento, P01K016_n50CFERcpNroDocumento, P01K016_A51CFERcpRazSocial, P01K016_A52CFERcpEndereco, P01K016_A53CFERcpCidade, P01K016_A54CFERcpDepartamento, 
			P01K016_A55CFERcpCodPostal, P01K016_A56CFERcpEmail, P01K016_A898CFERcpInfoAdicional, P01K016_n898CFERcpInfoAdicional, P01K016_A912CFERcpEndPais, P01K016_n912CFERcpEndPais, P01K016_A922CFERcpEndDstEntrega, P01K016_n922CFERcpEndDstEntrega, P01K016_A976CFEEmlArchivos, P01K016_n976CFEEmlArchivos, 
			P01K016_A2007CFERcpIsEmailInvalido, P01K016_n2007CFERcpIsEmailInvalido, P01K016_A1493CFEMrcTerceiros, P01K016_n1493CFEMrcTerceiros, P01K016_A1494CFEPrmCodDorraVia, P01K016_n1494CFEPrmCodDorraVia, P01K016_A1495CFEPrmTipDoc, P01K016_n1495CFEPrmTipDoc, P01K016_A1496CFEPrmTipDocDsc, P01K016_n1496CFEPrmTipDocDsc, 
			P01K016_A1497CFEPrmNumDoc, P01K016_n1497CFEPrmNumDoc, P01K016_A1498CFEPrmRznSoc, P01K016_n1498CFEPrmRznSoc, P01K016_A1499CFEPrmCodPais, P01K016_n1499CFEPrmCodPais, P01K016_A57CFETotTipMoeda, P01K016_A58CFETotTipCambio, P01K016_A59CFETotMntNaoGravado, P01K016_A60CFETotMntExportacao, 
			P01K016_A61CFETotMntImpPercebido, P01K016_A62CFETotMntIVASuspenso, P01K016_A63CFETotMntIVAMinima, P01K016_A64CFETotMntIVABasica, P01K016_A65CFETotMntIVAOutra, P01K016_A66CFETotIVATaxMinima, P01K016_A67CFETotIVATaxBasica, P01K016_A68CFETotIVAMinima, P01K016_A69CFETotIVABasica, P01K016_A70CFETotIVAOutra, 
			P01K016_A71CFETotMntTotal, P01K016_A72CFETotMntTotRetido, P01K016_A73CFETotMntNaoFaturavel, P01K016_A74CFETotMntPagar, P01K016_A1189CFETotMntCreditoFiscal, P01K016_n1189CFETotMntCreditoFiscal, P01K016_A1627CFETotMntGrid, P01K016_n1627CFETotMntGrid, P01K016_A446CFEEmpRuc
			}
			, new Object[] {
			}
			, new Object[] {
			}
			, new Object[] {
			P01K019_A78CFEIteSeq, P01K019_A28CFENumero, P01K019_A27CFESerie, P01K019_A26CFEtipo, P01K019_A1EmpCodigo
			}
			, new Object[] {
			}
			, new Object[] {
			}
			, new Object[] {
			}
			, new Object[] {
			}
			, new Object[] {
			}
			, new Object[] {
			}
			, new Object[] {
			}
			, new Object[] {
			}
			, new Object[] {
			}
			, new Object[] {
			P01K029_A1485PrmNroDocumento, P01K029_n1485PrmNroDocumento, P01K029_A1483PrmTipDocumento, P01K029_n1483PrmTipDocumento, P01K029_A156EmpRuc, P01K029_A1484PrmTipDocDsc, P01K029_n1484PrmTipDocDsc, P01K029_A1486PrmRznSocial, P01K029_n1486PrmRznSocial, P01K029_A1487PrmCodPais, 
			P01K029_n1487PrmCodPais, P01K029_A1482PrmCodigo
			}
			, new Object[] {
			}
			, new Object[] {
			}
			, new Object[] {
			}
			, new Object[] {
			P01K033_A534CadRcpNroDocumento, P01K033_n534CadRcpNroDocumento, P01K033_A533CadRcpTipDoc, P01K033_n533CadRcpTipDoc, P01K033_A531CadRcpCodigo, P01K033_A156EmpRuc
			}
			}
			);
			// This gives AV103Pgmname its value, "PCFE182", replacing the empty string assigned
			// earlier in this method.
			AV103Pgmname = "PCFE182";
			/* GeneXus formulas. */
			AV103Pgmname = "PCFE182";
		}
	}
}
