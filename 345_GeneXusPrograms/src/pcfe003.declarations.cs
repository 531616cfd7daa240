/*
 * Sets up the starting state of procedure pcfe003 before it runs. Every string field is set to an
 * empty string, every date to DateTime.MinValue, the GUID to Guid.Empty, and each structured
 * object is built against the current context. One-element arrays are allocated to receive single
 * column values, grouped by slot, and handed to a DataStoreProvider backed by pcfe003__default,
 * which is stored in pr_default. The method ends by setting the program name and clearing the
 * context's error code. Because each array is passed as an object reference, code that reads a
 * value must use element 0 of the same array object passed here; assigning a new array to one of
 * these fields afterward would break that link.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;

namespace GeneXus.Programs {
	public partial class pcfe003 : GXProcedure {
		/// <summary>
		/// Must run before any member uses pr_default or the P000L buffer arrays, because
		/// pr_default is only assigned here. Until then it holds no provider.
		/// </summary>
		public override void initialize ()
		{
			// DateTime.MinValue is the empty date used throughout this method. The (DateTime) cast
			// changes nothing, since the value is already a DateTime.
			AV195Now = (DateTime)(DateTime.MinValue) ;
			GXt_dtime1 = (DateTime)(DateTime.MinValue) ;
			scmdbuf = "" ;
			// Buffers for the first provider slot. Each is a one-element array so a single row's
			// column can be written into element 0. String buffers are seeded with {""} instead of
			// new string[1], so reading element 0 before any row arrives gives an empty string
			// rather than null. Numeric buffers such as new long[1] start at 0.
			P000L2_A1EmpCodigo = new long[1] ;
			P000L2_A156EmpRuc = new string[] {""} ;
			P000L2_A840EmpImpTipo = new short[1] ;
			// Each n-prefixed bool array sits directly after its value array in the provider row.
			// Keep the pair adjacent and in this order whenever a column is added or moved.
			P000L2_n840EmpImpTipo = new bool[] {false} ;
			P000L2_A1199EmpEmiInfAdicional = new string[] {""} ;
			P000L2_n1199EmpEmiInfAdicional = new bool[] {false} ;
			P000L2_A1269EmpSucEmlImpressao = new string[] {""} ;
			P000L2_n1269EmpSucEmlImpressao = new bool[] {false} ;
			P000L2_A864EmpBase64PDF = new string[] {""} ;
			P000L2_n864EmpBase64PDF = new bool[] {false} ;
			P000L2_A1507EmpIvaAlDia = new string[] {""} ;
			P000L2_n1507EmpIvaAlDia = new bool[] {false} ;
			// These A-prefixed scalars share column names with the buffers but are plain fields,
			// not arrays. They are not given to the provider, so a fetched value reaches them only
			// if other code copies it out of element 0.
			A156EmpRuc = "" ;
			A1199EmpEmiInfAdicional = "" ;
			A1269EmpSucEmlImpressao = "" ;
			A864EmpBase64PDF = "" ;
			A1507EmpIvaAlDia = "" ;
			// The OV and AV copies start with different values: "" against "N". Any comparison
			// between them sees a difference until one of them is assigned.
			OV200EmpBase64PDF = "" ;
			AV200EmpBase64PDF = "N" ;
			// Same pattern as the pair above: OV219EmpIvaAlDia starts as "" while AV219EmpIvaAlDia
			// starts as "S".
			OV219EmpIvaAlDia = "" ;
			AV219EmpIvaAlDia = "S" ;
			AV138EmpRuc = "" ;
			AV191EmpEmiInfAdicional = "" ;
			AV197EmpSucEmlImpressao = "" ;
			// Buffers for the second provider slot hold three columns. Only the two later columns
			// have companion bool arrays, so A156EmpRuc is followed directly by
			// A1500EmpContriExonerado in the provider row.
			P000L3_A156EmpRuc = new string[] {""} ;
			P000L3_A1500EmpContriExonerado = new string[] {""} ;
			P000L3_n1500EmpContriExonerado = new bool[] {false} ;
			P000L3_A1501EmpNormaExoneracion = new string[] {""} ;
			P000L3_n1501EmpNormaExoneracion = new bool[] {false} ;
			A1500EmpContriExonerado = "" ;
			A1501EmpNormaExoneracion = "" ;
			// Another OV/AV pair with differing defaults ("" against "N").
			// AV208EmpNormaExoneracion starts empty.
			OV207EmpContriExonerado = "" ;
			AV207EmpContriExonerado = "N" ;
			AV208EmpNormaExoneracion = "" ;
			// The structured objects are created here, each with the procedure's context, so later
			// code can set their members without a null check. AV9SDTEnvioCFE_CFE is the outer
			// item. The following AV objects are separate per-entry instances: retention, detail
			// line, item code, discount, surcharge, subtotal, global discount/surcharge, payment
			// means and reference.
			AV9SDTEnvioCFE_CFE = new SdtSDTEnvioCFE_CFEItem(context);
			AV155CFESerie = "" ;
			AV164CAEApodo = "" ;
			AV224CFECodBarCasa = "" ;
			AV222CFECodBarCodEmpresa = "" ;
			AV58SDTEnvioCFE_RetencPercep_Item = new SdtSDTEnvioCFE_CFEItem_Totales_RetencPercepTotItem(context);
			A27CFESerie = "" ;
			A76RetPercCodigo = "" ;
			// Gx_emsg starts empty so any message text seen later was produced during this run.
			Gx_emsg = "" ;
			AV66SDTEnvioCFE_Detale_Item = new SdtSDTEnvioCFE_CFEItem_Item(context);
			A80CFEIteAgeResponsavel = "" ;
			A81CFEIteNome = "" ;
			A82CFEIteDescricao = "" ;
			A84CFEIteUniMedida = "" ;
			AV81SDTEnvioCFE_Detale_Item_CodItem = new SdtSDTEnvioCFE_CFEItem_Item_CodItemItem(context);
			A92CFEIteCodTpoCodigo = "" ;
			A93CFEIteCodCodigo = "" ;
			AV86SDTEnvioCFE_Detale_Item_SubDescuento = new SdtSDTEnvioCFE_CFEItem_Item_SubDescuentoItem(context);
			AV93SDTEnvioCFE_Detale_Item_SubRecargo = new SdtSDTEnvioCFE_CFEItem_Item_SubRecargoItem(context);
			AV94SDTEnvioCFE_Detale_Item_RetencPercep = new SdtSDTEnvioCFE_CFEItem_Item_RetencPercepItem(context);
			A101CFEIteRetPercCodigo = "" ;
			A936CFEIteRetPercDescricao = "" ;
			A966CFEIteRetPerc = "" ;
			A1527CFEIteRetPercInfoAdicional = "" ;
			AV131SDTEnvioCFE_SubTotInfo_Item = new SdtSDTEnvioCFE_CFEItem_STIItem(context);
			A107CFESubTotDescricao = "" ;
			AV130SDTEnvioCFE_DscRcgGlobal_Item = new SdtSDTEnvioCFE_CFEItem_DRGItem(context);
			A111CFEDescAdiTipMovimento = "" ;
			A114CFEDescAdiDescricao = "" ;
			AV116SDTEnvioCFE_MediosPago_Item = new SdtSDTEnvioCFE_CFEItem_MediosPagoItem(context);
			A119CFEMeioPagDescricao = "" ;
			AV122SDTEnvioCFE_Referencia_Item = new SdtSDTEnvioCFE_CFEItem_ReferenciaItem(context);
			A125CFERefSerie = "" ;
			A127CFERefMotivo = "" ;
			// A128CFERefData gets DateTime.MinValue without the cast used on the date-time fields;
			// both forms give the same empty value.
			A128CFERefData = DateTime.MinValue;
			AV173ErrorDsc = "" ;
			// Cleared here, then given its fixed value after the provider is built.
			AV245Pgmname = "" ;
			// Buffers for slot 12 (counting from 0) take six columns. None has a companion bool
			// array, so the provider row lists exactly these six in this order.
			P000L14_A28CFENumero = new int[1] ;
			P000L14_A27CFESerie = new string[] {""} ;
			P000L14_A26CFEtipo = new short[1] ;
			P000L14_A1EmpCodigo = new long[1] ;
			P000L14_A29CFEStatus = new short[1] ;
			P000L14_A812CFEOrigem = new short[1] ;
			// AV228CFESecretoProfesional defaults to the string "0", not a number, while its OV
			// copy starts as "". Comparisons between the two differ until one is assigned.
			OV228CFESecretoProfesional = "" ;
			AV228CFESecretoProfesional = "0" ;
			// Header-level A fields for the document: dates, texts, issuer, receiver, third-party
			// and totals data. All start empty or at DateTime.MinValue. None of them is passed to
			// the provider.
			A1146CFEDatProcesamiento = DateTime.MinValue;
			A273CFEHASH = "" ;
			A448CFEDatAssinatura = DateTime.MinValue;
			A31CFEDatHorAssinatura = (DateTime)(DateTime.MinValue) ;
			A32CFEDatEmiss = DateTime.MinValue;
			A33CFEPerDesde = DateTime.MinValue;
			A34CFEPerHasta = DateTime.MinValue;
			A37CFEDtaVencimento = DateTime.MinValue;
			A386CFEAdenda = "" ;
			A1376CFEAdendaImagen = "" ;
			AV201CFEAcimaUI = "" ;
			A445CFEAcimaUI = "" ;
			A813CFECAEFxaApelido = "" ;
			A919CFEIdCompra = "" ;
			A1176CFEIdCompraApodo = "" ;
			A953CFEExpClaVenta = "" ;
			A855CFEImp = "" ;
			A854CFEImpresora = "" ;
			A1190CFEInfAdicional = "" ;
			A1504CFESecretoProfesional = "" ;
			A1508CFEIvaAlDia = "" ;
			A39CFEEmiRazSocial = "" ;
			A40CFEEmiNomComercial = "" ;
			A41CFEEmiGiroEmis = "" ;
			A42CFEEmiTelefone = "" ;
			A243CFEEmiTelefone2 = "" ;
			A43CFEEmiEmail = "" ;
			A44CFEEmiNomSucursal = "" ;
			A45CFEEmiDomFiscal = "" ;
			A46CFEEmiCidade = "" ;
			A47CFEEmiDepartamento = "" ;
			A1188CFEEmiInfAdicional = "" ;
			A1502CFEEmpContriExonerado = "" ;
			A1503CFEEmpNormaExoneracion = "" ;
			A990CFERcpTipDocDsc = "" ;
			A49CFERcpCodPais = "" ;
			A50CFERcpNroDocumento = "" ;
			A51CFERcpRazSocial = "" ;
			A52CFERcpEndereco = "" ;
			A53CFERcpCidade = "" ;
			A54CFERcpDepartamento = "" ;
			A56CFERcpEmail = "" ;
			A898CFERcpInfoAdicional = "" ;
			A912CFERcpEndPais = "" ;
			A922CFERcpEndDstEntrega = "" ;
			A1102CFEMndRutEmi = "" ;
			A1104CFEMndTipDocDsc = "" ;
			A1105CFEMndCodPais = "" ;
			A1106CFEMndNroDocumento = "" ;
			A1107CFEMndRazSocial = "" ;
			A1108CFEMndEncriptar = "" ;
			A1496CFEPrmTipDocDsc = "" ;
			A1497CFEPrmNumDoc = "" ;
			A1498CFEPrmRznSoc = "" ;
			A1499CFEPrmCodPais = "" ;
			A57CFETotTipMoeda = "" ;
			A1209CFECodBarCasa = "" ;
			A1212CFECodBarCodEmpresa = "" ;
			A1214CFECodBarFchVencimiento = DateTime.MinValue;
			A446CFEEmpRuc = "" ;
			A1065CFEFchHorCambiado = (DateTime)(DateTime.MinValue) ;
			A1183CFEAnulacao = "" ;
			AV194CFEAnulacao = "" ;
			// Guid.Empty is the GUID counterpart of the empty string and DateTime.MinValue used
			// above.
			A1545CFEReqGUIDEnvio = Guid.Empty;
			// P000L16 is the largest buffer set and fills slot 14. The order of declarations here
			// does not matter, but the order in the provider row does. Each value is followed by
			// its bool array where one exists, for example CFECodBarMoneda then its n flag.
			// Columns such as A28CFENumero or A29CFEStatus have no flag and are listed on their
			// own.
			P000L16_A1215CFECodBarMoneda = new short[1] ;
			P000L16_n1215CFECodBarMoneda = new bool[] {false} ;
			P000L16_A1216CFECodBarImpMinimo = new decimal[1] ;
			P000L16_n1216CFECodBarImpMinimo = new bool[] {false} ;
			P000L16_A1217CFECodBarImpTotal = new decimal[1] ;
			P000L16_n1217CFECodBarImpTotal = new bool[] {false} ;
			P000L16_A1211CFECodBarNroDocumento = new int[1] ;
			P000L16_n1211CFECodBarNroDocumento = new bool[] {false} ;
			P000L16_A1210CFECodBarTipDocumento = new short[1] ;
			P000L16_n1210CFECodBarTipDocumento = new bool[] {false} ;
			P000L16_A1220CFECodBarCuota = new short[1] ;
			P000L16_n1220CFECodBarCuota = new bool[] {false} ;
			P000L16_A1219CFECodBarMora = new short[1] ;
			P000L16_n1219CFECodBarMora = new bool[] {false} ;
			P000L16_A1218CFECodBarCuenta = new int[1] ;
			P000L16_n1218CFECodBarCuenta = new bool[] {false} ;
			P000L16_A1545CFEReqGUIDEnvio = new Guid[] {Guid.Empty} ;
			P000L16_n1545CFEReqGUIDEnvio = new bool[] {false} ;
			P000L16_A28CFENumero = new int[1] ;
			P000L16_A27CFESerie = new string[] {""} ;
			P000L16_A26CFEtipo = new short[1] ;
			P000L16_A1EmpCodigo = new long[1] ;
			P000L16_A1380CFECerSequencial = new long[1] ;
			P000L16_n1380CFECerSequencial = new bool[] {false} ;
			P000L16_A1183CFEAnulacao = new string[] {""} ;
			P000L16_n1183CFEAnulacao = new bool[] {false} ;
			P000L16_A1146CFEDatProcesamiento = new DateTime[] {DateTime.MinValue} ;
			P000L16_n1146CFEDatProcesamiento = new bool[] {false} ;
			P000L16_A855CFEImp = new string[] {""} ;
			P000L16_n855CFEImp = new bool[] {false} ;
			P000L16_A858CFEImpCantidad = new short[1] ;
			P000L16_n858CFEImpCantidad = new bool[] {false} ;
			P000L16_A854CFEImpresora = new string[] {""} ;
			P000L16_n854CFEImpresora = new bool[] {false} ;
			P000L16_A29CFEStatus = new short[1] ;
			P000L16_A812CFEOrigem = new short[1] ;
			P000L16_A480CFEProcessamento = new short[1] ;
			P000L16_A273CFEHASH = new string[] {""} ;
			P000L16_n273CFEHASH = new bool[] {false} ;
			P000L16_A448CFEDatAssinatura = new DateTime[] {DateTime.MinValue} ;
			P000L16_A31CFEDatHorAssinatura = new DateTime[] {DateTime.MinValue} ;
			P000L16_n31CFEDatHorAssinatura = new bool[] {false} ;
			P000L16_A32CFEDatEmiss = new DateTime[] {DateTime.MinValue} ;
			P000L16_A33CFEPerDesde = new DateTime[] {DateTime.MinValue} ;
			P000L16_A34CFEPerHasta = new DateTime[] {DateTime.MinValue} ;
			P000L16_A35CFEMntBruto = new short[1] ;
			P000L16_A36CFEFmaPagamento = new short[1] ;
			P000L16_A37CFEDtaVencimento = new DateTime[] {DateTime.MinValue} ;
			P000L16_A38CFETipTranslado = new short[1] ;
			P000L16_A386CFEAdenda = new string[] {""} ;
			P000L16_A1376CFEAdendaImagen = new string[] {""} ;
			P000L16_n1376CFEAdendaImagen = new bool[] {false} ;
			P000L16_A30CAESeq = new long[1] ;
			P000L16_A523FxaCodigo = new long[1] ;
			P000L16_n523FxaCodigo = new bool[] {false} ;
			P000L16_A437CFECambio = new decimal[1] ;
			P000L16_A435CFEEfectivo = new decimal[1] ;
			P000L16_A436CFEPesoTotal = new decimal[1] ;
			P000L16_A445CFEAcimaUI = new string[] {""} ;
			P000L16_A499CFENumReferencia = new long[1] ;
			P000L16_A813CFECAEFxaApelido = new string[] {""} ;
			P000L16_n813CFECAEFxaApelido = new bool[] {false} ;
			P000L16_A1190CFEInfAdicional = new string[] {""} ;
			P000L16_n1190CFEInfAdicional = new bool[] {false} ;
			P000L16_A953CFEExpClaVenta = new string[] {""} ;
			P000L16_n953CFEExpClaVenta = new bool[] {false} ;
			P000L16_A954CFEExpModVenta = new short[1] ;
			P000L16_n954CFEExpModVenta = new bool[] {false} ;
			P000L16_A955CFEExpViaTransporte = new short[1] ;
			P000L16_n955CFEExpViaTransporte = new bool[] {false} ;
			P000L16_A1632CFEPagoCuentaTerceros = new short[1] ;
			P000L16_n1632CFEPagoCuentaTerceros = new bool[] {false} ;
			P000L16_A1628CFECobranzaPropia = new short[1] ;
			P000L16_n1628CFECobranzaPropia = new bool[] {false} ;
			P000L16_A1504CFESecretoProfesional = new string[] {""} ;
			P000L16_n1504CFESecretoProfesional = new bool[] {false} ;
			P000L16_A1508CFEIvaAlDia = new string[] {""} ;
			P000L16_n1508CFEIvaAlDia = new bool[] {false} ;
			P000L16_A39CFEEmiRazSocial = new string[] {""} ;
			P000L16_A40CFEEmiNomComercial = new string[] {""} ;
			P000L16_A41CFEEmiGiroEmis = new string[] {""} ;
			P000L16_A42CFEEmiTelefone = new string[] {""} ;
			P000L16_A243CFEEmiTelefone2 = new string[] {""} ;
			P000L16_A43CFEEmiEmail = new string[] {""} ;
			P000L16_A44CFEEmiNomSucursal = new string[] {""} ;
			P000L16_A45CFEEmiDomFiscal = new string[] {""} ;
			P000L16_A46CFEEmiCidade = new string[] {""} ;
			P000L16_A47CFEEmiDepartamento = new string[] {""} ;
			P000L16_A1188CFEEmiInfAdicional = new string[] {""} ;
			P000L16_n1188CFEEmiInfAdicional = new bool[] {false} ;
			P000L16_A1502CFEEmpContriExonerado = new string[] {""} ;
			P000L16_n1502CFEEmpContriExonerado = new bool[] {false} ;
			P000L16_A1503CFEEmpNormaExoneracion = new string[] {""} ;
			P000L16_n1503CFEEmpNormaExoneracion = new bool[] {false} ;
			P000L16_A48CFERcpTipDoc = new short[1] ;
			P000L16_n48CFERcpTipDoc = new bool[] {false} ;
			P000L16_A49CFERcpCodPais = new string[] {""} ;
			P000L16_n49CFERcpCodPais = new bool[] {false} ;
			P000L16_A50CFERcpNroDocumento = new string[] {""} ;
			P000L16_n50CFERcpNroDocumento = new bool[] {false} ;
			P000L16_A51CFERcpRazSocial = new string[] {""} ;
			P000L16_A52CFERcpEndereco = new string[] {""} ;
			P000L16_A53CFERcpCidade = new string[] {""} ;
			P000L16_A54CFERcpDepartamento = new string[] {""} ;
			P000L16_A55CFERcpCodPostal = new int[1] ;
			P000L16_A56CFERcpEmail = new string[] {""} ;
			P000L16_A898CFERcpInfoAdicional = new string[] {""} ;
			P000L16_n898CFERcpInfoAdicional = new bool[] {false} ;
			P000L16_A912CFERcpEndPais = new string[] {""} ;
			P000L16_n912CFERcpEndPais = new bool[] {false} ;
			P000L16_A922CFERcpEndDstEntrega = new string[] {""} ;
			P000L16_n922CFERcpEndDstEntrega = new bool[] {false} ;
			P000L16_A976CFEEmlArchivos = new short[1] ;
			P000L16_n976CFEEmlArchivos = new bool[] {false} ;
			// A1493CFEMrcTerceiros is itself a bool buffer. Both it and its n-prefixed companion
			// start as separate arrays holding false, so the two must not be confused when reading
			// the row.
			P000L16_A1493CFEMrcTerceiros = new bool[] {false} ;
			P000L16_n1493CFEMrcTerceiros = new bool[] {false} ;
			P000L16_A1494CFEPrmCodDorraVia = new long[1] ;
			P000L16_n1494CFEPrmCodDorraVia = new bool[] {false} ;
			P000L16_A1495CFEPrmTipDoc = new short[1] ;
			P000L16_n1495CFEPrmTipDoc = new bool[] {false} ;
			P000L16_A1496CFEPrmTipDocDsc = new string[] {""} ;
			P000L16_n1496CFEPrmTipDocDsc = new bool[] {false} ;
			P000L16_A1497CFEPrmNumDoc = new string[] {""} ;
			P000L16_n1497CFEPrmNumDoc = new bool[] {false} ;
			P000L16_A1498CFEPrmRznSoc = new string[] {""} ;
			P000L16_n1498CFEPrmRznSoc = new bool[] {false} ;
			P000L16_A1499CFEPrmCodPais = new string[] {""} ;
			P000L16_n1499CFEPrmCodPais = new bool[] {false} ;
			P000L16_A57CFETotTipMoeda = new string[] {""} ;
			P000L16_A58CFETotTipCambio = new decimal[1] ;
			P000L16_A59CFETotMntNaoGravado = new decimal[1] ;
			P000L16_A60CFETotMntExportacao = new decimal[1] ;
			P000L16_A61CFETotMntImpPercebido = new decimal[1] ;
			P000L16_A62CFETotMntIVASuspenso = new decimal[1] ;
			P000L16_A63CFETotMntIVAMinima = new decimal[1] ;
			P000L16_A64CFETotMntIVABasica = new decimal[1] ;
			P000L16_A65CFETotMntIVAOutra = new decimal[1] ;
			P000L16_A66CFETotIVATaxMinima = new short[1] ;
			P000L16_A67CFETotIVATaxBasica = new short[1] ;
			P000L16_A68CFETotIVAMinima = new decimal[1] ;
			P000L16_A69CFETotIVABasica = new decimal[1] ;
			P000L16_A70CFETotIVAOutra = new decimal[1] ;
			P000L16_A71CFETotMntTotal = new decimal[1] ;
			P000L16_A72CFETotMntTotRetido = new decimal[1] ;
			P000L16_A73CFETotMntNaoFaturavel = new decimal[1] ;
			P000L16_A74CFETotMntPagar = new decimal[1] ;
			P000L16_A1189CFETotMntCreditoFiscal = new decimal[1] ;
			P000L16_n1189CFETotMntCreditoFiscal = new bool[] {false} ;
			P000L16_A1627CFETotMntGrid = new decimal[1] ;
			P000L16_n1627CFETotMntGrid = new bool[] {false} ;
			P000L16_A446CFEEmpRuc = new string[] {""} ;
			P000L16_A447CFEEmpCodDGISucursal = new short[1] ;
			P000L16_A1209CFECodBarCasa = new string[] {""} ;
			P000L16_n1209CFECodBarCasa = new bool[] {false} ;
			P000L16_A1212CFECodBarCodEmpresa = new string[] {""} ;
			P000L16_n1212CFECodBarCodEmpresa = new bool[] {false} ;
			P000L16_A1213CFECodBarNroCliente = new int[1] ;
			P000L16_n1213CFECodBarNroCliente = new bool[] {false} ;
			P000L16_A1214CFECodBarFchVencimiento = new DateTime[] {DateTime.MinValue} ;
			P000L16_n1214CFECodBarFchVencimiento = new bool[] {false} ;
			// Buffers for slot 17 hold the item sequence followed by four columns whose names
			// match the document key columns of the other buffer sets; none has a bool companion.
			P000L19_A78CFEIteSeq = new short[1] ;
			P000L19_A28CFENumero = new int[1] ;
			P000L19_A27CFESerie = new string[] {""} ;
			P000L19_A26CFEtipo = new short[1] ;
			P000L19_A1EmpCodigo = new long[1] ;
			// GXt_char6, like GXt_dtime1, is a scratch field that starts empty.
			GXt_char6 = "" ;
			// Notification objects are created up front with the same context so they can be
			// filled without null checks; AV217AuxErrorDsc starts empty.
			AV175SDTCreaNotificacion = new SdtSDTCreaNotificacion(context);
			AV176SDTCreaNotificacion_Notificacion = new SdtSDTCreaNotificacion_Notificacion(context);
			AV217AuxErrorDsc = "" ;
			// AV210FilPrmNroDocumento starts empty before any value is assigned to it.
			AV210FilPrmNroDocumento = "" ;
			// Buffers for slot 27. A156EmpRuc and A1482PrmCodigo have no bool companion; every
			// other value is followed by its n flag in the provider row.
			P000L29_A1485PrmNroDocumento = new string[] {""} ;
			P000L29_n1485PrmNroDocumento = new bool[] {false} ;
			P000L29_A1483PrmTipDocumento = new short[1] ;
			P000L29_n1483PrmTipDocumento = new bool[] {false} ;
			P000L29_A156EmpRuc = new string[] {""} ;
			P000L29_A1484PrmTipDocDsc = new string[] {""} ;
			P000L29_n1484PrmTipDocDsc = new bool[] {false} ;
			P000L29_A1486PrmRznSocial = new string[] {""} ;
			P000L29_n1486PrmRznSocial = new bool[] {false} ;
			P000L29_A1487PrmCodPais = new string[] {""} ;
			P000L29_n1487PrmCodPais = new bool[] {false} ;
			P000L29_A1482PrmCodigo = new long[1] ;
			A1485PrmNroDocumento = "" ;
			A1484PrmTipDocDsc = "" ;
			A1486PrmRznSocial = "" ;
			A1487PrmCodPais = "" ;
			// The provider receives one Object[] per slot, read by position. The empty Object[]
			// entries hold slots that bind no buffers, keeping later buffer sets at their
			// positions: slots 0, 1, 12, 14, 17 and 27 are filled, out of 31 in total. Removing or
			// inserting an entry, or reordering arrays inside one, would line every later value up
			// with the wrong column.
			pr_default = new DataStoreProvider(context, new GeneXus.Programs.pcfe003__default(),
				new Object[][] {
					new Object[] {
					P000L2_A1EmpCodigo, P000L2_A156EmpRuc, P000L2_A840EmpImpTipo, P000L2_n840EmpImpTipo, P000L2_A1199EmpEmiInfAdicional, P000L2_n1199EmpEmiInfAdicional, P000L2_A1269EmpSucEmlImpressao, P000L2_n1269EmpSucEmlImpressao, P000L2_A864EmpBase64PDF, P000L2_n864EmpBase64PDF,
					P000L2_A1507EmpIvaAlDia, P000L2_n1507EmpIvaAlDia
					}
					, new Object[] {
					P000L3_A156EmpRuc, P000L3_A1500EmpContriExonerado, P000L3_n1500EmpContriExonerado, P000L3_A1501EmpNormaExoneracion, P000L3_n1501EmpNormaExoneracion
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
					P000L14_A28CFENumero, P000L14_A27CFESerie, P000L14_A26CFEtipo, P000L14_A1EmpCodigo, P000L14_A29CFEStatus, P000L14_A812CFEOrigem
					}
					, new Object[] {
					}
					, new Object[] {
					P000L16_A1215CFECodBarMoneda, P000L16_n1215CFECodBarMoneda, P000L16_A1216CFECodBarImpMinimo, P000L16_n1216CFECodBarImpMinimo, P000L16_A1217CFECodBarImpTotal, P000L16_n1217CFECodBarImpTotal, P000L16_A1211CFECodBarNroDocumento, P000L16_n1211CFECodBarNroDocumento, P000L16_A1210CFECodBarTipDocumento, P000L16_n1210CFECodBarTipDocumento,
					P000L16_A1220CFECodBarCuota, P000L16_n1220CFECodBarCuota, P000L16_A1219CFECodBarMora, P000L16_n1219CFECodBarMora, P000L16_A1218CFECodBarCuenta, P000L16_n1218CFECodBarCuenta, P000L16_A1545CFEReqGUIDEnvio, P000L16_n1545CFEReqGUIDEnvio, P000L16_A28CFENumero, P000L16_A27CFESerie,
					P000L16_A26CFEtipo, P000L16_A1EmpCodigo, P000L16_A1380CFECerSequencial, P000L16_n1380CFECerSequencial, P000L16_A1183CFEAnulacao, P000L16_n1183CFEAnulacao, P000L16_A1146CFEDatProcesamiento, P000L16_n1146CFEDatProcesamiento, P000L16_A855CFEImp, P000L16_n855CFEImp,
					P000L16_A858CFEImpCantidad, P000L16_n858CFEImpCantidad, P000L16_A854CFEImpresora, P000L16_n854CFEImpresora, P000L16_A29CFEStatus, P000L16_A812CFEOrigem, P000L16_A480CFEProcessamento, P000L16_A273CFEHASH, P000L16_n273CFEHASH, P000L16_A448CFEDatAssinatura,
					P000L16_A31CFEDatHorAssinatura, P000L16_n31CFEDatHorAssinatura, P000L16_A32CFEDatEmiss, P000L16_A33CFEPerDesde, P000L16_A34CFEPerHasta, P000L16_A35CFEMntBruto, P000L16_A36CFEFmaPagamento, P000L16_A37CFEDtaVencimento, P000L16_A38CFETipTranslado, P000L16_A386CFEAdenda,
					P000L16_A1376CFEAdendaImagen, P000L16_n1376CFEAdendaImagen, P000L16_A30CAESeq, P000L16_A523FxaCodigo, P000L16_n523FxaCodigo, P000L16_A437CFECambio, P000L16_A435CFEEfectivo, P000L16_A436CFEPesoTotal, P000L16_A445CFEAcimaUI, P000L16_A499CFENumReferencia,
					P000L16_A813CFECAEFxaApelido, P000L16_n813CFECAEFxaApelido, P000L16_A1190CFEInfAdicional, P000L16_n1190CFEInfAdicional, P000L16_A953CFEExpClaVenta, P000L16_n953CFEExpClaVenta, P000L16_A954CFEExpModVenta, P000L16_n954CFEExpModVenta, P000L16_A955CFEExpViaTransporte, P000L16_n955CFEExpViaTransporte,
					P000L16_A1632CFEPagoCuentaTerceros, P000L16_n1632CFEPagoCuentaTerceros, P000L16_A1628CFECobranzaPropia, P000L16_n1628CFECobranzaPropia, P000L16_A1504CFESecretoProfesional, P000L16_n1504CFESecretoProfesional, P000L16_A1508CFEIvaAlDia, P000L16_n1508CFEIvaAlDia, P000L16_A39CFEEmiRazSocial, P000L16_A40CFEEmiNomComercial,
					P000L16_A41CFEEmiGiroEmis, P000L16_A42CFEEmiTelefone, P000L16_A243CFEEmiTelefone2, P000L16_A43CFEEmiEmail, P000L16_A44CFEEmiNomSucursal, P000L16_A45CFEEmiDomFiscal, P000L16_A46CFEEmiCidade, P000L16_A47CFEEmiDepartamento, P000L16_A1188CFEEmiInfAdicional, P000L16_n1188CFEEmiInfAdicional,
					P000L16_A1502CFEEmpContriExonerado, P000L16_n1502CFEEmpContriExonerado, P000L16_A1503CFEEmpNormaExoneracion, P000L16_n1503CFEEmpNormaExoneracion, P000L16_A48CFERcpTipDoc, P000L16_n48CFERcpTipDoc, P000L16_A49CFERcpCodPais, P000L16_n49CFERcpCodPais, P000L16_A50CFERcpNroDocumento, P000L16_n50CFERcpNroDocumento,
					P000L16_A51CFERcpRazSocial, P000L16_A52CFERcpEndereco, P000L16_A53CFERcpCidade, P000L16_A54CFERcpDepartamento, P000L16_A55CFERcpCodPostal, P000L16_A56CFERcpEmail, P000L16_A898CFERcpInfoAdicional, P000L16_n898CFERcpInfoAdicional, P000L16_A912CFERcpEndPais, P000L16_n912CFERcpEndPais,
					P000L16_A922CFERcpEndDstEntrega, P000L16_n922CFERcpEndDstEntrega, P000L16_A976CFEEmlArchivos, P000L16_n976CFEEmlArchivos, P000L16_A1493CFEMrcTerceiros, P000L16_n1493CFEMrcTerceiros, P000L16_A1494CFEPrmCodDorraVia, P000L16_n1494CFEPrmCodDorraVia, P000L16_A1495CFEPrmTipDoc, P000L16_n1495CFEPrmTipDoc,
					P000L16_A1496CFEPrmTipDocDsc, P000L16_n1496CFEPrmTipDocDsc, P000L16_A1497CFEPrmNumDoc, P000L16_n1497CFEPrmNumDoc, P000L16_A1498CFEPrmRznSoc, P000L16_n1498CFEPrmRznSoc, P000L16_A1499CFEPrmCodPais, P000L16_n1499CFEPrmCodPais, P000L16_A57CFETotTipMoeda, P000L16_A58CFETotTipCambio,
					P000L16_A59CFETotMntNaoGravado, P000L16_A60CFETotMntExportacao, P000L16_A61CFETotMntImpPercebido, P000L16_A62CFETotMntIVASuspenso, P000L16_A63CFETotMntIVAMinima, P000L16_A64CFETotMntIVABasica, P000L16_A65CFETotMntIVAOutra, P000L16_A66CFETotIVATaxMinima, P000L16_A67CFETotIVATaxBasica, P000L16_A68CFETotIVAMinima,
					P000L16_A69CFETotIVABasica, P000L16_A70CFETotIVAOutra, P000L16_A71CFETotMntTotal, P000L16_A72CFETotMntTotRetido, P000L16_A73CFETotMntNaoFaturavel, P000L16_A74CFETotMntPagar, P000L16_A1189CFETotMntCreditoFiscal, P000L16_n1189CFETotMntCreditoFiscal, P000L16_A1627CFETotMntGrid, P000L16_n1627CFETotMntGrid,
					P000L16_A446CFEEmpRuc, P000L16_A447CFEEmpCodDGISucursal, P000L16_A1209CFECodBarCasa, P000L16_n1209CFECodBarCasa, P000L16_A1212CFECodBarCodEmpresa, P000L16_n1212CFECodBarCodEmpresa, P000L16_A1213CFECodBarNroCliente, P000L16_n1213CFECodBarNroCliente, P000L16_A1214CFECodBarFchVencimiento, P000L16_n1214CFECodBarFchVencimiento
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					P000L19_A78CFEIteSeq, P000L19_A28CFENumero, P000L19_A27CFESerie, P000L19_A26CFEtipo, P000L19_A1EmpCodigo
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
					P000L29_A1485PrmNroDocumento, P000L29_n1485PrmNroDocumento, P000L29_A1483PrmTipDocumento, P000L29_n1483PrmTipDocumento, P000L29_A156EmpRuc, P000L29_A1484PrmTipDocDsc, P000L29_n1484PrmTipDocDsc, P000L29_A1486PrmRznSocial, P000L29_n1486PrmRznSocial, P000L29_A1487PrmCodPais,
					P000L29_n1487PrmCodPais, P000L29_A1482PrmCodigo
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
				}
			);
			// The program name is fixed to "PCFE003" once the provider exists. The same assignment
			// is repeated under the formulas heading, so the field holds "PCFE003" when the method
			// returns.
			AV245Pgmname = "PCFE003" ;
			/* GeneXus formulas. */
			AV245Pgmname = "PCFE003" ;
			// Gx_err lives on the shared context, so this also clears any error code left by
			// earlier work on that context. The procedure starts with 0, meaning no error
			// recorded.
			context.Gx_err = 0;
		}

	}
}
