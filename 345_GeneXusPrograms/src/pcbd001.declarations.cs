/*
 * Prepares a pcbd001 instance to run by giving its fields starting values and connecting its data
 * access. The initialize override first gives string, date and number fields empty or preset
 * values. It allocates one-slot arrays that act as row buffers for a series of cursors, and
 * creates the SDT objects and the SDTCFE001 collection. It then hands all buffer arrays, grouped
 * per cursor, to a DataStoreProvider kept in pr_default, which holds references to those same
 * arrays, so fetched values are read from element 0 of each array. It ends by setting AV87Pgmname
 * and clearing the context error code.
 */
using System;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data.NTier;

namespace GeneXus.Programs
{
	public partial class pcbd001 : GXProcedure
	{
		/// <summary>
		/// Must finish before pr_default is used, because pr_default only exists once the provider
		/// constructor near the end returns. Order inside the method matters. Each buffer array is
		/// created before it is placed in the provider's Object[][] argument, and C# passes the
		/// array reference current at that moment. An array assigned only after the provider is
		/// built would be unknown to it: the provider would keep the earlier reference, null if
		/// none was set, and fetched values would not reach the new array. Values set here are
		/// starting points that other code may overwrite.
		/// </summary>
		public override void initialize()
		{
			// scmdbuf starts as an empty string rather than null, so it holds a string from the
			// start.
			scmdbuf = "";
			// Buffers for the cursor at position 0 of the provider list. Each is a one-element
			// array. The provider writes the current row's column into element 0, and the next
			// fetch overwrites it, so a value needed after another fetch has to be copied out of
			// the array first.
			P00752_A994ParWebTipo = new short[1] ;
			P00752_A224ParCodigo = new long[1] ;
			// AV51ParWebTipo starts at 1 instead of the default 0 for a short. Nothing else in
			// this method changes it, so code running after initialize sees 1 until it assigns its
			// own value.
			AV51ParWebTipo = 1;
			// The SDT objects built in this method take the procedure's context in their
			// constructors. Creating them here means these fields are non-null before any code
			// fills them.
			AV11SDTCBD001Item = new SdtSDTCBD001_CBDItem(context);
			// Buffers for position 1. The string buffers start as {""} rather than new string[1].
			// With new string[1], element 0 would be null until the first fetch; here, reading
			// P00753_A156EmpRuc[0] before any fetch gives an empty string.
			P00753_A1EmpCodigo = new long[1] ;
			P00753_A156EmpRuc = new string[] {""} ;
			P00753_A864EmpBase64PDF = new string[] {""} ;
			// A bool array whose name starts with n follows the value array it belongs to in the
			// provider list. It receives the flag the provider sets when that column comes back
			// null, and starts as false.
			P00753_n864EmpBase64PDF = new bool[] {false} ;
			// These A-prefixed fields share names with buffer columns. Starting them as empty
			// strings means a read before any assignment sees a string, not null.
			A156EmpRuc = "";
			A864EmpBase64PDF = "";
			// OV67EmpBase64PDF and AV67EmpBase64PDF start with different values, "" and "N". A
			// comparison between the two therefore finds them unequal until one is assigned to
			// match the other.
			OV67EmpBase64PDF = "";
			AV67EmpBase64PDF = "N";
			AV65EmpRuc = "";
			// Buffers for position 2: the same EmpRuc column type as position 1, paired with
			// EmpIvaAlDia and its null flag.
			P00754_A156EmpRuc = new string[] {""} ;
			P00754_A1507EmpIvaAlDia = new string[] {""} ;
			P00754_n1507EmpIvaAlDia = new bool[] {false} ;
			A1507EmpIvaAlDia = "";
			// As with the EmpBase64PDF pair, OV66EmpIvaAlDia starts as "" and AV66EmpIvaAlDia as
			// "S". The two differ until one is assigned to match the other.
			OV66EmpIvaAlDia = "";
			AV66EmpIvaAlDia = "S";
			// Buffers for position 3, the widest row bound in this method. The arrays are declared
			// in the same order as they appear in this cursor's entry of the provider list, which
			// lets a maintainer check the two lists line by line when adding or removing a column.
			P00755_A578CBDCFENumero = new int[1] ;
			P00755_A577CBDCFESerie = new string[] {""} ;
			P00755_A576CBDCFEtipo = new short[1] ;
			// A578CBDCFENumero through A575CBDEmpCodigo form the key of this row and have no null
			// flags. The following CBD groups repeat these four names in the reverse order:
			// company, type, series, number.
			P00755_A575CBDEmpCodigo = new long[1] ;
			P00755_A851CBDCFEImpresora = new string[] {""} ;
			P00755_n851CBDCFEImpresora = new bool[] {false} ;
			P00755_A857CBDCFEImpCantidad = new short[1] ;
			P00755_n857CBDCFEImpCantidad = new bool[] {false} ;
			P00755_A852CBDCFEImp = new string[] {""} ;
			P00755_n852CBDCFEImp = new bool[] {false} ;
			P00755_A867CBDCFEImpFormato = new short[1] ;
			P00755_n867CBDCFEImpFormato = new bool[] {false} ;
			P00755_A962CBDCFERepImpresa = new string[] {""} ;
			P00755_n962CBDCFERepImpresa = new bool[] {false} ;
			// Date buffers start at DateTime.MinValue, the same value that new DateTime[1] would
			// hold. A712CBDCFEFchEmis has no null flag here, while the period and due dates that
			// follow each have one.
			P00755_A712CBDCFEFchEmis = new DateTime[] {DateTime.MinValue} ;
			P00755_A713CBDCFEPeriodoDesde = new DateTime[] {DateTime.MinValue} ;
			P00755_n713CBDCFEPeriodoDesde = new bool[] {false} ;
			P00755_A714CBDCFEPeriodoHasta = new DateTime[] {DateTime.MinValue} ;
			P00755_n714CBDCFEPeriodoHasta = new bool[] {false} ;
			// Numeric buffers created as new short[1], new int[1], new long[1] or new decimal[1]
			// start at zero. For a column with an n flag, the flag is what tells a stored zero
			// apart from a null column after a fetch.
			P00755_A590CBDCFEMntBruto = new short[1] ;
			P00755_n590CBDCFEMntBruto = new bool[] {false} ;
			P00755_A715CBDCFEFmaPago = new short[1] ;
			P00755_n715CBDCFEFmaPago = new bool[] {false} ;
			P00755_A716CBDCFEFchVenc = new DateTime[] {DateTime.MinValue} ;
			P00755_n716CBDCFEFchVenc = new bool[] {false} ;
			P00755_A717CBDCFETipoTraslado = new short[1] ;
			P00755_n717CBDCFETipoTraslado = new bool[] {false} ;
			P00755_A814CBDCAEApodo = new string[] {""} ;
			P00755_n814CBDCAEApodo = new bool[] {false} ;
			P00755_A921CBDCFEIdCompra = new string[] {""} ;
			P00755_n921CBDCFEIdCompra = new bool[] {false} ;
			P00755_A1204CBDCFEIdCompraApodo = new string[] {""} ;
			P00755_n1204CBDCFEIdCompraApodo = new bool[] {false} ;
			P00755_A956CBDExpClaVenta = new string[] {""} ;
			P00755_n956CBDExpClaVenta = new bool[] {false} ;
			P00755_A957CBDExpModVenta = new short[1] ;
			P00755_n957CBDExpModVenta = new bool[] {false} ;
			P00755_A958CBDExpViaTransporte = new short[1] ;
			P00755_n958CBDExpViaTransporte = new bool[] {false} ;
			P00755_A1193CBDCFEInfAdicional = new string[] {""} ;
			P00755_n1193CBDCFEInfAdicional = new bool[] {false} ;
			P00755_A1634CBDCFEPagoCuentaTerceros = new short[1] ;
			P00755_n1634CBDCFEPagoCuentaTerceros = new bool[] {false} ;
			P00755_A1630CBDCFECobranzaPropia = new short[1] ;
			P00755_n1630CBDCFECobranzaPropia = new bool[] {false} ;
			// A718CBDEmiRznSoc has no null flag, and neither do A711CBDEmiSucursal,
			// A724CBDEmiDomFiscal, A725CBDEmiCiudad and A726CBDEmiDepartamento further down. The
			// other emitter text columns in this group each carry one.
			P00755_A718CBDEmiRznSoc = new string[] {""} ;
			P00755_A719CBDEmiComercial = new string[] {""} ;
			P00755_n719CBDEmiComercial = new bool[] {false} ;
			P00755_A720CBDEmiGiroEmis = new string[] {""} ;
			P00755_n720CBDEmiGiroEmis = new bool[] {false} ;
			P00755_A736CBDEmiTelefono = new string[] {""} ;
			P00755_n736CBDEmiTelefono = new bool[] {false} ;
			P00755_A722CBDEmiTelefono2 = new string[] {""} ;
			P00755_n722CBDEmiTelefono2 = new bool[] {false} ;
			P00755_A723CBDEmiCorreoEmisor = new string[] {""} ;
			P00755_n723CBDEmiCorreoEmisor = new bool[] {false} ;
			P00755_A711CBDEmiSucursal = new string[] {""} ;
			P00755_A724CBDEmiDomFiscal = new string[] {""} ;
			P00755_A725CBDEmiCiudad = new string[] {""} ;
			P00755_A726CBDEmiDepartamento = new string[] {""} ;
			P00755_A1191CBDEmiInfAdicional = new string[] {""} ;
			P00755_n1191CBDEmiInfAdicional = new bool[] {false} ;
			// The receptor columns that follow all carry null flags, including the int postal code
			// A734CBDRcpCP and the short document type A727CBDRcpTipoDocRecep.
			P00755_A727CBDRcpTipoDocRecep = new short[1] ;
			P00755_n727CBDRcpTipoDocRecep = new bool[] {false} ;
			P00755_A993CBDRcpTipoDocDscRecep = new string[] {""} ;
			P00755_n993CBDRcpTipoDocDscRecep = new bool[] {false} ;
			P00755_A728CBDRcpCodPaisRecep = new string[] {""} ;
			P00755_n728CBDRcpCodPaisRecep = new bool[] {false} ;
			P00755_A729CBDRcpDocRecep = new string[] {""} ;
			P00755_n729CBDRcpDocRecep = new bool[] {false} ;
			P00755_A730CBDRcpRznSocRecep = new string[] {""} ;
			P00755_n730CBDRcpRznSocRecep = new bool[] {false} ;
			P00755_A731CBDRcpDirRecep = new string[] {""} ;
			P00755_n731CBDRcpDirRecep = new bool[] {false} ;
			P00755_A732CBDRcpCiudadRecep = new string[] {""} ;
			P00755_n732CBDRcpCiudadRecep = new bool[] {false} ;
			P00755_A733CBDRcpDeptoRecep = new string[] {""} ;
			P00755_n733CBDRcpDeptoRecep = new bool[] {false} ;
			P00755_A734CBDRcpCP = new int[1] ;
			P00755_n734CBDRcpCP = new bool[] {false} ;
			P00755_A737CBDRcpCorreoRecep = new string[] {""} ;
			P00755_n737CBDRcpCorreoRecep = new bool[] {false} ;
			P00755_A899CBDRcpInfoAdicional = new string[] {""} ;
			P00755_n899CBDRcpInfoAdicional = new bool[] {false} ;
			P00755_A925CBDRcpDirPais = new string[] {""} ;
			P00755_n925CBDRcpDirPais = new bool[] {false} ;
			P00755_A926CBDRcpDstEntrega = new string[] {""} ;
			P00755_n926CBDRcpDstEntrega = new bool[] {false} ;
			P00755_A977CBDCFEEmlArchivos = new short[1] ;
			P00755_n977CBDCFEEmlArchivos = new bool[] {false} ;
			P00755_A1109CBDCFEMndTipDoc = new short[1] ;
			P00755_n1109CBDCFEMndTipDoc = new bool[] {false} ;
			P00755_A1110CBDCFEMndTipDocDsc = new string[] {""} ;
			P00755_n1110CBDCFEMndTipDocDsc = new bool[] {false} ;
			P00755_A1111CBDCFEMndCodPais = new string[] {""} ;
			P00755_n1111CBDCFEMndCodPais = new bool[] {false} ;
			P00755_A1112CBDCFEMndNroDocumento = new string[] {""} ;
			P00755_n1112CBDCFEMndNroDocumento = new bool[] {false} ;
			P00755_A1113CBDCFEMndRazSocial = new string[] {""} ;
			P00755_n1113CBDCFEMndRazSocial = new bool[] {false} ;
			P00755_A1114CBDCFEMndEncriptar = new string[] {""} ;
			P00755_n1114CBDCFEMndEncriptar = new bool[] {false} ;
			P00755_A1511CBDPrmTipDocumento = new short[1] ;
			P00755_n1511CBDPrmTipDocumento = new bool[] {false} ;
			P00755_A1512CBDPrmTipDocDsc = new string[] {""} ;
			P00755_n1512CBDPrmTipDocDsc = new bool[] {false} ;
			P00755_A1513CBDPrmNroDocumento = new string[] {""} ;
			P00755_n1513CBDPrmNroDocumento = new bool[] {false} ;
			P00755_A1514CBDPrmRznSocial = new string[] {""} ;
			P00755_n1514CBDPrmRznSocial = new bool[] {false} ;
			P00755_A1515CBDPrmCodPais = new string[] {""} ;
			P00755_n1515CBDPrmCodPais = new bool[] {false} ;
			P00755_A738CBDTotTpoMoneda = new string[] {""} ;
			P00755_n738CBDTotTpoMoneda = new bool[] {false} ;
			// Decimal totals and rates start at 0m in element 0. Every total column in this group
			// has its own n flag, unlike the matching CFE totals bound at position 19.
			P00755_A739CBDTotTpoCambio = new decimal[1] ;
			P00755_n739CBDTotTpoCambio = new bool[] {false} ;
			P00755_A740CBDTotMntNoGrv = new decimal[1] ;
			P00755_n740CBDTotMntNoGrv = new bool[] {false} ;
			P00755_A741CBDTotMntExpoyAsim = new decimal[1] ;
			P00755_n741CBDTotMntExpoyAsim = new bool[] {false} ;
			P00755_A742CBDTotMntImpuestoPerc = new decimal[1] ;
			P00755_n742CBDTotMntImpuestoPerc = new bool[] {false} ;
			P00755_A743CBDTotMntIVaenSusp = new decimal[1] ;
			P00755_n743CBDTotMntIVaenSusp = new bool[] {false} ;
			P00755_A744CBDTotMntNetoIvaTasaMin = new decimal[1] ;
			P00755_n744CBDTotMntNetoIvaTasaMin = new bool[] {false} ;
			P00755_A745CBDTotMntNetoIVATasaBasica = new decimal[1] ;
			P00755_n745CBDTotMntNetoIVATasaBasica = new bool[] {false} ;
			P00755_A746CBDTotMntNetoIVAOtra = new decimal[1] ;
			P00755_n746CBDTotMntNetoIVAOtra = new bool[] {false} ;
			P00755_A747CBDTotIVATasaMin = new short[1] ;
			P00755_n747CBDTotIVATasaMin = new bool[] {false} ;
			P00755_A748CBDTotIVATasaBasica = new short[1] ;
			P00755_n748CBDTotIVATasaBasica = new bool[] {false} ;
			P00755_A749CBDTotMntIVATasaMin = new decimal[1] ;
			P00755_n749CBDTotMntIVATasaMin = new bool[] {false} ;
			P00755_A750CBDTotMntIVATasaBasica = new decimal[1] ;
			P00755_n750CBDTotMntIVATasaBasica = new bool[] {false} ;
			P00755_A751CBDTotMntIVAOtra = new decimal[1] ;
			P00755_n751CBDTotMntIVAOtra = new bool[] {false} ;
			P00755_A756CBDTotMntTotal = new decimal[1] ;
			P00755_n756CBDTotMntTotal = new bool[] {false} ;
			P00755_A753CBDTotMntTotRetenido = new decimal[1] ;
			P00755_n753CBDTotMntTotRetenido = new bool[] {false} ;
			P00755_A754CBDTotMontoNF = new decimal[1] ;
			P00755_n754CBDTotMontoNF = new bool[] {false} ;
			P00755_A755CBDTotMntPagar = new decimal[1] ;
			P00755_n755CBDTotMntPagar = new bool[] {false} ;
			P00755_A1192CBDTotMntCreditoFiscal = new decimal[1] ;
			P00755_n1192CBDTotMntCreditoFiscal = new bool[] {false} ;
			// Adenda, image and cash-related columns close this group;
			// A1505CBDCFESecretoProfesional is its last value with its flag.
			P00755_A631CBDCFEAdenda = new string[] {""} ;
			P00755_n631CBDCFEAdenda = new bool[] {false} ;
			P00755_A1377CBDCFEAdendaImagen = new string[] {""} ;
			P00755_n1377CBDCFEAdendaImagen = new bool[] {false} ;
			P00755_A632CBDCFEEfectivo = new decimal[1] ;
			P00755_n632CBDCFEEfectivo = new bool[] {false} ;
			P00755_A633CBDCFEPesoTotal = new decimal[1] ;
			P00755_n633CBDCFEPesoTotal = new bool[] {false} ;
			P00755_A634CBDCFECambio = new decimal[1] ;
			P00755_n634CBDCFECambio = new bool[] {false} ;
			P00755_A635CBDCFEAcimaUI = new string[] {""} ;
			P00755_n635CBDCFEAcimaUI = new bool[] {false} ;
			P00755_A1083CBDCFETpoOperacion = new short[1] ;
			P00755_n1083CBDCFETpoOperacion = new bool[] {false} ;
			P00755_A1505CBDCFESecretoProfesional = new string[] {""} ;
			P00755_n1505CBDCFESecretoProfesional = new bool[] {false} ;
			// Starting values for the A-prefixed fields that match the position 3 text and date
			// columns: strings become empty and dates become DateTime.MinValue. The numeric fields
			// of this group are not assigned in this method.
			A577CBDCFESerie = "";
			A851CBDCFEImpresora = "";
			A852CBDCFEImp = "";
			A962CBDCFERepImpresa = "";
			// DateTime.MinValue is the empty date used for every date field and date buffer set in
			// this method.
			A712CBDCFEFchEmis = DateTime.MinValue;
			A713CBDCFEPeriodoDesde = DateTime.MinValue;
			A714CBDCFEPeriodoHasta = DateTime.MinValue;
			A716CBDCFEFchVenc = DateTime.MinValue;
			A814CBDCAEApodo = "";
			A921CBDCFEIdCompra = "";
			A1204CBDCFEIdCompraApodo = "";
			A956CBDExpClaVenta = "";
			A1193CBDCFEInfAdicional = "";
			A718CBDEmiRznSoc = "";
			A719CBDEmiComercial = "";
			A720CBDEmiGiroEmis = "";
			A736CBDEmiTelefono = "";
			A722CBDEmiTelefono2 = "";
			A723CBDEmiCorreoEmisor = "";
			A711CBDEmiSucursal = "";
			A724CBDEmiDomFiscal = "";
			A725CBDEmiCiudad = "";
			A726CBDEmiDepartamento = "";
			A1191CBDEmiInfAdicional = "";
			A993CBDRcpTipoDocDscRecep = "";
			A728CBDRcpCodPaisRecep = "";
			A729CBDRcpDocRecep = "";
			A730CBDRcpRznSocRecep = "";
			A731CBDRcpDirRecep = "";
			A732CBDRcpCiudadRecep = "";
			A733CBDRcpDeptoRecep = "";
			A737CBDRcpCorreoRecep = "";
			A899CBDRcpInfoAdicional = "";
			A925CBDRcpDirPais = "";
			A926CBDRcpDstEntrega = "";
			A1110CBDCFEMndTipDocDsc = "";
			A1111CBDCFEMndCodPais = "";
			A1112CBDCFEMndNroDocumento = "";
			A1113CBDCFEMndRazSocial = "";
			A1114CBDCFEMndEncriptar = "";
			A1512CBDPrmTipDocDsc = "";
			A1513CBDPrmNroDocumento = "";
			A1514CBDPrmRznSocial = "";
			A1515CBDPrmCodPais = "";
			A738CBDTotTpoMoneda = "";
			A631CBDCFEAdenda = "";
			A1377CBDCFEAdendaImagen = "";
			A635CBDCFEAcimaUI = "";
			A1505CBDCFESecretoProfesional = "";
			// AV12SDTCFE001 is a single SDTCFE001 object, separate from AV13SDTCFE001Collection
			// created further down. Both exist once initialize has run.
			AV12SDTCFE001 = new SdtSDTCFE001(context);
			// Buffers for position 4. Its first four columns, A575CBDEmpCodigo, A576CBDCFEtipo,
			// A577CBDCFESerie and A578CBDCFENumero, have the types long, short, string and int.
			// The same four names and types start each group through position 13.
			P00756_A575CBDEmpCodigo = new long[1] ;
			P00756_A576CBDCFEtipo = new short[1] ;
			P00756_A577CBDCFESerie = new string[] {""} ;
			P00756_A578CBDCFENumero = new int[1] ;
			// A640CBDRetPercSeq sits after the four key columns and before the data columns.
			// A758CBDRetPercValRetPerc has no null flag, while A1194CBDRetPercValCreditoFiscal has
			// one.
			P00756_A640CBDRetPercSeq = new short[1] ;
			P00756_A757CBDRetPercCodRet = new string[] {""} ;
			P00756_A1194CBDRetPercValCreditoFiscal = new decimal[1] ;
			P00756_n1194CBDRetPercValCreditoFiscal = new bool[] {false} ;
			P00756_A758CBDRetPercValRetPerc = new decimal[1] ;
			// Only the text column of this group gets a starting field value here. The decimal
			// fields are not assigned in this method.
			A757CBDRetPercCodRet = "";
			// AV14SDTCFE001_RetPerc, like the other SDTCFE001 sub-item fields created after each
			// buffer group, is one item object allocated here.
			AV14SDTCFE001_RetPerc = new SdtSDTCFE001_RetPercItem(context);
			// Buffers for position 5. After the four key columns, A643CBDCFEIteSeq holds the item
			// sequence. Positions 6 to 9 repeat A643CBDCFEIteSeq as a fifth key column ahead of
			// their own sequence column.
			P00757_A575CBDEmpCodigo = new long[1] ;
			P00757_A576CBDCFEtipo = new short[1] ;
			P00757_A577CBDCFESerie = new string[] {""} ;
			P00757_A578CBDCFENumero = new int[1] ;
			P00757_A643CBDCFEIteSeq = new short[1] ;
			// Every data column in this group after A643CBDCFEIteSeq has its own n flag;
			// A763CBDIteCantidad and A1187CBDIteQtdDecimais are bound as a decimal and a short.
			P00757_A759CBDIteIndFact = new short[1] ;
			P00757_n759CBDIteIndFact = new bool[] {false} ;
			P00757_A760CBDIteIndAgenteResp = new string[] {""} ;
			P00757_n760CBDIteIndAgenteResp = new bool[] {false} ;
			P00757_A761CBDIteNomItem = new string[] {""} ;
			P00757_n761CBDIteNomItem = new bool[] {false} ;
			P00757_A762CBDIteDscItem = new string[] {""} ;
			P00757_n762CBDIteDscItem = new bool[] {false} ;
			P00757_A763CBDIteCantidad = new decimal[1] ;
			P00757_n763CBDIteCantidad = new bool[] {false} ;
			P00757_A1187CBDIteQtdDecimais = new short[1] ;
			P00757_n1187CBDIteQtdDecimais = new bool[] {false} ;
			P00757_A764CBDIteUniMed = new string[] {""} ;
			P00757_n764CBDIteUniMed = new bool[] {false} ;
			P00757_A765CBDItePrecioUnitario = new decimal[1] ;
			P00757_n765CBDItePrecioUnitario = new bool[] {false} ;
			P00757_A766CBDIteDescuentoPct = new decimal[1] ;
			P00757_n766CBDIteDescuentoPct = new bool[] {false} ;
			P00757_A781CBDIteDescuentoMonto = new decimal[1] ;
			P00757_n781CBDIteDescuentoMonto = new bool[] {false} ;
			P00757_A768CBDIteRecargoPct = new decimal[1] ;
			P00757_n768CBDIteRecargoPct = new bool[] {false} ;
			P00757_A769CBDIteRecargoMnt = new decimal[1] ;
			P00757_n769CBDIteRecargoMnt = new bool[] {false} ;
			P00757_A770CBDIteMontoItem = new decimal[1] ;
			P00757_n770CBDIteMontoItem = new bool[] {false} ;
			// Empty starting strings for the text columns of position 5.
			A760CBDIteIndAgenteResp = "";
			A761CBDIteNomItem = "";
			A762CBDIteDscItem = "";
			A764CBDIteUniMed = "";
			// AV15SDTCFE001_Itens gets its own item object, separate from the sub-item objects
			// created after positions 6 to 9.
			AV15SDTCFE001_Itens = new SdtSDTCFE001_ItensItem(context);
			// Position 6 binds eight columns, and none of them has a null flag: the five key
			// columns, A656CBDCFEIteCodSeq and two string columns.
			P00758_A575CBDEmpCodigo = new long[1] ;
			P00758_A576CBDCFEtipo = new short[1] ;
			P00758_A577CBDCFESerie = new string[] {""} ;
			P00758_A578CBDCFENumero = new int[1] ;
			P00758_A643CBDCFEIteSeq = new short[1] ;
			P00758_A656CBDCFEIteCodSeq = new short[1] ;
			P00758_A771CBDIteCodiTpoCod = new string[] {""} ;
			P00758_A772CBDIteCodiCod = new string[] {""} ;
			A771CBDIteCodiTpoCod = "";
			A772CBDIteCodiCod = "";
			AV16SDTCFE001_Itens_Codi = new SdtSDTCFE001_ItensItem_CodiItem(context);
			// Position 7 has a fixed shape: five key columns, a sequence, a short type and a
			// decimal value, with no null flags. None of its columns gets a field starting value
			// here.
			P00759_A575CBDEmpCodigo = new long[1] ;
			P00759_A576CBDCFEtipo = new short[1] ;
			P00759_A577CBDCFESerie = new string[] {""} ;
			P00759_A578CBDCFENumero = new int[1] ;
			P00759_A643CBDCFEIteSeq = new short[1] ;
			P00759_A659CBDCFEIteSubDescSeq = new short[1] ;
			P00759_A773CBDSubDescDescTipo = new short[1] ;
			P00759_A774CBDSubDescDescVal = new decimal[1] ;
			AV17SDTCFE001_Itens_SubDesc = new SdtSDTCFE001_ItensItem_SubDescItem(context);
			// Position 8 mirrors position 7 column for column, with the same types in the same
			// order, and has no null flags.
			P007510_A575CBDEmpCodigo = new long[1] ;
			P007510_A576CBDCFEtipo = new short[1] ;
			P007510_A577CBDCFESerie = new string[] {""} ;
			P007510_A578CBDCFENumero = new int[1] ;
			P007510_A643CBDCFEIteSeq = new short[1] ;
			P007510_A662CBDCFEIteSubAdiSeq = new short[1] ;
			P007510_A775CBDSubRecaRecargoTipo = new short[1] ;
			P007510_A776CBDSubRecaRecargoVal = new decimal[1] ;
			AV18SDTCFE001_Itens_SubAdic = new SdtSDTCFE001_ItensItem_SubAdicItem(context);
			// Buffers for position 9, the per-item group after the five key columns and
			// A665CBDCFEIteRetPercSeq.
			P007511_A575CBDEmpCodigo = new long[1] ;
			P007511_A576CBDCFEtipo = new short[1] ;
			P007511_A577CBDCFESerie = new string[] {""} ;
			P007511_A578CBDCFENumero = new int[1] ;
			P007511_A643CBDCFEIteSeq = new short[1] ;
			P007511_A665CBDCFEIteRetPercSeq = new short[1] ;
			P007511_A777CBDIteRetPercCodRet = new string[] {""} ;
			P007511_A937CBDIteRetPercDscRet = new string[] {""} ;
			P007511_n937CBDIteRetPercDscRet = new bool[] {false} ;
			P007511_A778CBDIteRetPercTasa = new decimal[1] ;
			P007511_n778CBDIteRetPercTasa = new bool[] {false} ;
			P007511_A779CBDIteRetPercMntSujetoaRet = new decimal[1] ;
			P007511_n779CBDIteRetPercMntSujetoaRet = new bool[] {false} ;
			// A780CBDIteRetPercValRetPerc and A777CBDIteRetPercCodRet have no null flag, while the
			// other value columns of this group each do.
			P007511_A780CBDIteRetPercValRetPerc = new decimal[1] ;
			P007511_A967CBDIteRetPerc = new string[] {""} ;
			P007511_n967CBDIteRetPerc = new bool[] {false} ;
			P007511_A1528CBDIteRetPercInfoAdicional = new string[] {""} ;
			P007511_n1528CBDIteRetPercInfoAdicional = new bool[] {false} ;
			// Empty starting strings for the four text columns of position 9.
			A777CBDIteRetPercCodRet = "";
			A937CBDIteRetPercDscRet = "";
			A967CBDIteRetPerc = "";
			A1528CBDIteRetPercInfoAdicional = "";
			AV19SDTCFE001_Itens_ItensRetPerc = new SdtSDTCFE001_ItensItem_ItensRetPercItem(context);
			// Position 10 goes back to the four-column key. A783CBDSubTotGlosaSTI and
			// A785CBDSubTotValSubtotSTI have no null flag, while A784CBDSubTotOrdenSTI has one.
			P007512_A575CBDEmpCodigo = new long[1] ;
			P007512_A576CBDCFEtipo = new short[1] ;
			P007512_A577CBDCFESerie = new string[] {""} ;
			P007512_A578CBDCFENumero = new int[1] ;
			P007512_A670CBDCFESubTotSeq = new short[1] ;
			P007512_A782CBDSubTotNroSTI = new short[1] ;
			P007512_A783CBDSubTotGlosaSTI = new string[] {""} ;
			P007512_A784CBDSubTotOrdenSTI = new short[1] ;
			P007512_n784CBDSubTotOrdenSTI = new bool[] {false} ;
			P007512_A785CBDSubTotValSubtotSTI = new decimal[1] ;
			A783CBDSubTotGlosaSTI = "";
			AV20SDTCFE001_SubTot = new SdtSDTCFE001_SubTotItem(context);
			// Buffers for position 11. A786CBDDscRcgTpoMovDR and A790CBDDscRcgValorDR have no null
			// flag; the other data columns do.
			P007513_A575CBDEmpCodigo = new long[1] ;
			P007513_A576CBDCFEtipo = new short[1] ;
			P007513_A577CBDCFESerie = new string[] {""} ;
			P007513_A578CBDCFENumero = new int[1] ;
			P007513_A675CBDCFEDescAdiSeq = new short[1] ;
			P007513_A786CBDDscRcgTpoMovDR = new string[] {""} ;
			P007513_A787CBDDscRcgTpoDR = new short[1] ;
			P007513_n787CBDDscRcgTpoDR = new bool[] {false} ;
			P007513_A788CBDDscRcgCodDR = new short[1] ;
			P007513_n788CBDDscRcgCodDR = new bool[] {false} ;
			P007513_A789CBDDscRcgGlosaDR = new string[] {""} ;
			P007513_n789CBDDscRcgGlosaDR = new bool[] {false} ;
			P007513_A790CBDDscRcgValorDR = new decimal[1] ;
			P007513_A791CBDDscRcgIndFactDR = new short[1] ;
			P007513_n791CBDDscRcgIndFactDR = new bool[] {false} ;
			A786CBDDscRcgTpoMovDR = "";
			A789CBDDscRcgGlosaDR = "";
			AV21SDTCFE001_DescAdi = new SdtSDTCFE001_DescAdiItem(context);
			// Buffers for position 12. A793CBDMedPagGlosaMP and A795CBDMedPagValorPago have no
			// null flag; the code and order columns do.
			P007514_A575CBDEmpCodigo = new long[1] ;
			P007514_A576CBDCFEtipo = new short[1] ;
			P007514_A577CBDCFESerie = new string[] {""} ;
			P007514_A578CBDCFENumero = new int[1] ;
			P007514_A682CBDCFEMeioPagSeq = new short[1] ;
			P007514_A792CBDMedPagCodMP = new short[1] ;
			P007514_n792CBDMedPagCodMP = new bool[] {false} ;
			P007514_A793CBDMedPagGlosaMP = new string[] {""} ;
			P007514_A794CBDMedPagOrdenMP = new short[1] ;
			P007514_n794CBDMedPagOrdenMP = new bool[] {false} ;
			P007514_A795CBDMedPagValorPago = new decimal[1] ;
			A793CBDMedPagGlosaMP = "";
			AV22SDTCFE001_MeioPag = new SdtSDTCFE001_MeioPagItem(context);
			// Buffers for position 13. Every data column after A687CBDCFERefSeq has a null flag,
			// including the date A801CBDRefFechaCFEref.
			P007515_A575CBDEmpCodigo = new long[1] ;
			P007515_A576CBDCFEtipo = new short[1] ;
			P007515_A577CBDCFESerie = new string[] {""} ;
			P007515_A578CBDCFENumero = new int[1] ;
			P007515_A687CBDCFERefSeq = new short[1] ;
			P007515_A796CBDRefIndGlobal = new short[1] ;
			P007515_n796CBDRefIndGlobal = new bool[] {false} ;
			P007515_A797CBDRefTpoDocRef = new short[1] ;
			P007515_n797CBDRefTpoDocRef = new bool[] {false} ;
			P007515_A798CBDRefSerie = new string[] {""} ;
			P007515_n798CBDRefSerie = new bool[] {false} ;
			P007515_A799CBDRefNroCFERef = new int[1] ;
			P007515_n799CBDRefNroCFERef = new bool[] {false} ;
			P007515_A800CBDRefRazonRef = new string[] {""} ;
			P007515_n800CBDRefRazonRef = new bool[] {false} ;
			P007515_A801CBDRefFechaCFEref = new DateTime[] {DateTime.MinValue} ;
			P007515_n801CBDRefFechaCFEref = new bool[] {false} ;
			A798CBDRefSerie = "";
			A800CBDRefRazonRef = "";
			A801CBDRefFechaCFEref = DateTime.MinValue;
			AV23SDTCFE001_Refer = new SdtSDTCFE001_ReferItem(context);
			// Buffers for position 14. The key columns use different names, A1224 to A1227, but
			// keep the long, short, string, int types of the earlier keys.
			P007516_A1224CBDRedPagEmpCodigo = new long[1] ;
			P007516_A1225CBDRedPagCFEtipo = new short[1] ;
			P007516_A1226CBDRedPagCFESerie = new string[] {""} ;
			P007516_A1227CBDRedPagCFENumero = new int[1] ;
			P007516_A1228CBDCodBarRedPagCodEmpresa = new string[] {""} ;
			P007516_n1228CBDCodBarRedPagCodEmpresa = new bool[] {false} ;
			P007516_A1229CBDCodBarRedPagNroCliente = new int[1] ;
			P007516_n1229CBDCodBarRedPagNroCliente = new bool[] {false} ;
			P007516_A1230CBDCodBarRedPagFchVencimiento = new DateTime[] {DateTime.MinValue} ;
			P007516_n1230CBDCodBarRedPagFchVencimiento = new bool[] {false} ;
			P007516_A1231CBDCodBarRedPagMoneda = new short[1] ;
			P007516_n1231CBDCodBarRedPagMoneda = new bool[] {false} ;
			P007516_A1232CBDCodBarRedPagImpMinimo = new decimal[1] ;
			P007516_n1232CBDCodBarRedPagImpMinimo = new bool[] {false} ;
			P007516_A1233CBDCodBarRedPagImpTotal = new decimal[1] ;
			P007516_n1233CBDCodBarRedPagImpTotal = new bool[] {false} ;
			A1226CBDRedPagCFESerie = "";
			A1228CBDCodBarRedPagCodEmpresa = "";
			// No SDT item is created after this group or after the next one, unlike the groups for
			// positions 4 to 13.
			A1230CBDCodBarRedPagFchVencimiento = DateTime.MinValue;
			// Buffers for position 15, with the same key types as position 14. Every data column
			// after the key has its own null flag.
			P007517_A1236CBDAbtEmpCodigo = new long[1] ;
			P007517_A1237CBDAbtCFEtipo = new short[1] ;
			P007517_A1238CBDAbtCFESerie = new string[] {""} ;
			P007517_A1239CBDAbtCFENumero = new int[1] ;
			P007517_A1240CBDCodBarAbtCodEmpresa = new string[] {""} ;
			P007517_n1240CBDCodBarAbtCodEmpresa = new bool[] {false} ;
			P007517_A1241CBDCodBarAbtNroCliente = new int[1] ;
			P007517_n1241CBDCodBarAbtNroCliente = new bool[] {false} ;
			P007517_A1242CBDCodBarAbtFchVencimiento = new DateTime[] {DateTime.MinValue} ;
			P007517_n1242CBDCodBarAbtFchVencimiento = new bool[] {false} ;
			P007517_A1243CBDCodBarAbtMoneda = new short[1] ;
			P007517_n1243CBDCodBarAbtMoneda = new bool[] {false} ;
			P007517_A1244CBDCodBarAbtImporte = new decimal[1] ;
			P007517_n1244CBDCodBarAbtImporte = new bool[] {false} ;
			P007517_A1245CBDCodBarAbtCuota = new short[1] ;
			P007517_n1245CBDCodBarAbtCuota = new bool[] {false} ;
			P007517_A1246CBDCodBarAbtMora = new short[1] ;
			P007517_n1246CBDCodBarAbtMora = new bool[] {false} ;
			P007517_A1247CBDCodBarAbtCuenta = new int[1] ;
			P007517_n1247CBDCodBarAbtCuenta = new bool[] {false} ;
			A1238CBDAbtCFESerie = "";
			A1240CBDCodBarAbtCodEmpresa = "";
			A1242CBDCodBarAbtFchVencimiento = DateTime.MinValue;
			// A GXBaseCollection of SdtSDTCFE001 built with the type name "SDTCFE001" and an empty
			// string as its last argument. Allocating it here means code can add items without
			// first checking for null.
			AV13SDTCFE001Collection = new GXBaseCollection<SdtSDTCFE001>( context, "SDTCFE001", "");
			// AV9ErrorDsc starts empty, so a read before any assignment sees a string rather than
			// null.
			AV9ErrorDsc = "";
			// AV87Pgmname stays empty until just after the provider is built, where it gets its
			// final value.
			AV87Pgmname = "";
			// Both notification objects are created here. AV42SDTCreaNotificacion_Notificacion is
			// a separate object from AV41SDTCreaNotificacion, not a member reached through it.
			AV41SDTCreaNotificacion = new SdtSDTCreaNotificacion(context);
			AV42SDTCreaNotificacion_Notificacion = new SdtSDTCreaNotificacion_Notificacion(context);
			// Buffers for position 16. The key order here is CFESerie, CFENumero, CFEtipo,
			// EmpCodigo. That differs from both the position 3 order and the positions 4 to 13
			// order, so each list has to be checked on its own when columns change.
			P007518_A27CFESerie = new string[] {""} ;
			P007518_A28CFENumero = new int[1] ;
			P007518_A26CFEtipo = new short[1] ;
			P007518_A1EmpCodigo = new long[1] ;
			P007518_A702CFEImportarCBD = new string[] {""} ;
			P007518_A29CFEStatus = new short[1] ;
			A27CFESerie = "";
			A702CFEImportarCBD = "";
			// Buffers for position 19; positions 17 and 18 bind no buffers. A1218CFECodBarCuenta
			// comes first, ahead of the key columns, which appear later in this list.
			P007521_A1218CFECodBarCuenta = new int[1] ;
			P007521_n1218CFECodBarCuenta = new bool[] {false} ;
			P007521_A452CFEIDEmissor = new long[1] ;
			P007521_A453CFEStatusAcuse = new short[1] ;
			P007521_A1082CFETpoOperacion = new short[1] ;
			P007521_A812CFEOrigem = new short[1] ;
			P007521_A1504CFESecretoProfesional = new string[] {""} ;
			P007521_n1504CFESecretoProfesional = new bool[] {false} ;
			P007521_A702CFEImportarCBD = new string[] {""} ;
			// A998CFEWebSincronizar is a bool column value, not a null flag, and has no n
			// companion. It should not be mistaken for one of the n arrays when reordering this
			// list.
			P007521_A998CFEWebSincronizar = new bool[] {false} ;
			P007521_A28CFENumero = new int[1] ;
			P007521_A27CFESerie = new string[] {""} ;
			P007521_A26CFEtipo = new short[1] ;
			P007521_A1EmpCodigo = new long[1] ;
			P007521_A1146CFEDatProcesamiento = new DateTime[] {DateTime.MinValue} ;
			P007521_n1146CFEDatProcesamiento = new bool[] {false} ;
			P007521_A854CFEImpresora = new string[] {""} ;
			P007521_n854CFEImpresora = new bool[] {false} ;
			P007521_A858CFEImpCantidad = new short[1] ;
			P007521_n858CFEImpCantidad = new bool[] {false} ;
			P007521_A855CFEImp = new string[] {""} ;
			P007521_n855CFEImp = new bool[] {false} ;
			P007521_A446CFEEmpRuc = new string[] {""} ;
			// A447CFEEmpCodDGISucursal and A29CFEStatus have no null flags, while A986CFENSU next
			// to them has one.
			P007521_A447CFEEmpCodDGISucursal = new short[1] ;
			P007521_A29CFEStatus = new short[1] ;
			P007521_A986CFENSU = new long[1] ;
			P007521_n986CFENSU = new bool[] {false} ;
			P007521_A32CFEDatEmiss = new DateTime[] {DateTime.MinValue} ;
			P007521_A33CFEPerDesde = new DateTime[] {DateTime.MinValue} ;
			P007521_A34CFEPerHasta = new DateTime[] {DateTime.MinValue} ;
			P007521_A35CFEMntBruto = new short[1] ;
			P007521_A36CFEFmaPagamento = new short[1] ;
			P007521_A37CFEDtaVencimento = new DateTime[] {DateTime.MinValue} ;
			P007521_A38CFETipTranslado = new short[1] ;
			P007521_A813CFECAEFxaApelido = new string[] {""} ;
			P007521_n813CFECAEFxaApelido = new bool[] {false} ;
			P007521_A866CFEImpFormato = new short[1] ;
			P007521_n866CFEImpFormato = new bool[] {false} ;
			P007521_A919CFEIdCompra = new string[] {""} ;
			P007521_n919CFEIdCompra = new bool[] {false} ;
			P007521_A1176CFEIdCompraApodo = new string[] {""} ;
			P007521_n1176CFEIdCompraApodo = new bool[] {false} ;
			P007521_A953CFEExpClaVenta = new string[] {""} ;
			P007521_n953CFEExpClaVenta = new bool[] {false} ;
			P007521_A954CFEExpModVenta = new short[1] ;
			P007521_n954CFEExpModVenta = new bool[] {false} ;
			P007521_A955CFEExpViaTransporte = new short[1] ;
			P007521_n955CFEExpViaTransporte = new bool[] {false} ;
			P007521_A1190CFEInfAdicional = new string[] {""} ;
			P007521_n1190CFEInfAdicional = new bool[] {false} ;
			P007521_A1508CFEIvaAlDia = new string[] {""} ;
			P007521_n1508CFEIvaAlDia = new bool[] {false} ;
			P007521_A1632CFEPagoCuentaTerceros = new short[1] ;
			P007521_n1632CFEPagoCuentaTerceros = new bool[] {false} ;
			P007521_A1628CFECobranzaPropia = new short[1] ;
			P007521_n1628CFECobranzaPropia = new bool[] {false} ;
			P007521_A39CFEEmiRazSocial = new string[] {""} ;
			P007521_A40CFEEmiNomComercial = new string[] {""} ;
			P007521_A41CFEEmiGiroEmis = new string[] {""} ;
			P007521_A42CFEEmiTelefone = new string[] {""} ;
			P007521_A243CFEEmiTelefone2 = new string[] {""} ;
			P007521_A43CFEEmiEmail = new string[] {""} ;
			P007521_A44CFEEmiNomSucursal = new string[] {""} ;
			P007521_A45CFEEmiDomFiscal = new string[] {""} ;
			P007521_A46CFEEmiCidade = new string[] {""} ;
			P007521_A47CFEEmiDepartamento = new string[] {""} ;
			P007521_A1188CFEEmiInfAdicional = new string[] {""} ;
			P007521_n1188CFEEmiInfAdicional = new bool[] {false} ;
			P007521_A48CFERcpTipDoc = new short[1] ;
			P007521_n48CFERcpTipDoc = new bool[] {false} ;
			P007521_A49CFERcpCodPais = new string[] {""} ;
			P007521_n49CFERcpCodPais = new bool[] {false} ;
			P007521_A50CFERcpNroDocumento = new string[] {""} ;
			P007521_n50CFERcpNroDocumento = new bool[] {false} ;
			P007521_A51CFERcpRazSocial = new string[] {""} ;
			P007521_A52CFERcpEndereco = new string[] {""} ;
			P007521_A53CFERcpCidade = new string[] {""} ;
			P007521_A54CFERcpDepartamento = new string[] {""} ;
			P007521_A55CFERcpCodPostal = new int[1] ;
			P007521_A56CFERcpEmail = new string[] {""} ;
			P007521_A898CFERcpInfoAdicional = new string[] {""} ;
			P007521_n898CFERcpInfoAdicional = new bool[] {false} ;
			P007521_A912CFERcpEndPais = new string[] {""} ;
			P007521_n912CFERcpEndPais = new bool[] {false} ;
			P007521_A922CFERcpEndDstEntrega = new string[] {""} ;
			P007521_n922CFERcpEndDstEntrega = new bool[] {false} ;
			P007521_A976CFEEmlArchivos = new short[1] ;
			P007521_n976CFEEmlArchivos = new bool[] {false} ;
			P007521_A1102CFEMndRutEmi = new string[] {""} ;
			P007521_n1102CFEMndRutEmi = new bool[] {false} ;
			P007521_A1103CFEMndTipDoc = new short[1] ;
			P007521_n1103CFEMndTipDoc = new bool[] {false} ;
			P007521_A1104CFEMndTipDocDsc = new string[] {""} ;
			P007521_n1104CFEMndTipDocDsc = new bool[] {false} ;
			P007521_A1105CFEMndCodPais = new string[] {""} ;
			P007521_n1105CFEMndCodPais = new bool[] {false} ;
			P007521_A1106CFEMndNroDocumento = new string[] {""} ;
			P007521_n1106CFEMndNroDocumento = new bool[] {false} ;
			P007521_A1107CFEMndRazSocial = new string[] {""} ;
			P007521_n1107CFEMndRazSocial = new bool[] {false} ;
			P007521_A1108CFEMndEncriptar = new string[] {""} ;
			P007521_n1108CFEMndEncriptar = new bool[] {false} ;
			P007521_A1495CFEPrmTipDoc = new short[1] ;
			P007521_n1495CFEPrmTipDoc = new bool[] {false} ;
			P007521_A1496CFEPrmTipDocDsc = new string[] {""} ;
			P007521_n1496CFEPrmTipDocDsc = new bool[] {false} ;
			P007521_A1497CFEPrmNumDoc = new string[] {""} ;
			P007521_n1497CFEPrmNumDoc = new bool[] {false} ;
			P007521_A1498CFEPrmRznSoc = new string[] {""} ;
			P007521_n1498CFEPrmRznSoc = new bool[] {false} ;
			P007521_A1499CFEPrmCodPais = new string[] {""} ;
			P007521_n1499CFEPrmCodPais = new bool[] {false} ;
			// Unlike the matching CBD totals at position 3, these total columns have no null
			// flags. A1189CFETotMntCreditoFiscal is the one exception in this run.
			P007521_A57CFETotTipMoeda = new string[] {""} ;
			P007521_A58CFETotTipCambio = new decimal[1] ;
			P007521_A59CFETotMntNaoGravado = new decimal[1] ;
			P007521_A60CFETotMntExportacao = new decimal[1] ;
			P007521_A61CFETotMntImpPercebido = new decimal[1] ;
			P007521_A62CFETotMntIVASuspenso = new decimal[1] ;
			P007521_A63CFETotMntIVAMinima = new decimal[1] ;
			P007521_A64CFETotMntIVABasica = new decimal[1] ;
			P007521_A65CFETotMntIVAOutra = new decimal[1] ;
			P007521_A66CFETotIVATaxMinima = new short[1] ;
			P007521_A67CFETotIVATaxBasica = new short[1] ;
			P007521_A68CFETotIVAMinima = new decimal[1] ;
			P007521_A69CFETotIVABasica = new decimal[1] ;
			P007521_A70CFETotIVAOutra = new decimal[1] ;
			P007521_A71CFETotMntTotal = new decimal[1] ;
			P007521_A72CFETotMntTotRetido = new decimal[1] ;
			P007521_A1189CFETotMntCreditoFiscal = new decimal[1] ;
			P007521_n1189CFETotMntCreditoFiscal = new bool[] {false} ;
			P007521_A73CFETotMntNaoFaturavel = new decimal[1] ;
			P007521_A74CFETotMntPagar = new decimal[1] ;
			P007521_A386CFEAdenda = new string[] {""} ;
			P007521_A1376CFEAdendaImagen = new string[] {""} ;
			P007521_n1376CFEAdendaImagen = new bool[] {false} ;
			P007521_A435CFEEfectivo = new decimal[1] ;
			P007521_A436CFEPesoTotal = new decimal[1] ;
			P007521_A437CFECambio = new decimal[1] ;
			P007521_A445CFEAcimaUI = new string[] {""} ;
			// The CFECodBar columns at the end of this group each carry a null flag.
			// A1218CFECodBarCuenta, at the head of the list, is their counterpart.
			P007521_A1209CFECodBarCasa = new string[] {""} ;
			P007521_n1209CFECodBarCasa = new bool[] {false} ;
			P007521_A1212CFECodBarCodEmpresa = new string[] {""} ;
			P007521_n1212CFECodBarCodEmpresa = new bool[] {false} ;
			P007521_A1213CFECodBarNroCliente = new int[1] ;
			P007521_n1213CFECodBarNroCliente = new bool[] {false} ;
			P007521_A1214CFECodBarFchVencimiento = new DateTime[] {DateTime.MinValue} ;
			P007521_n1214CFECodBarFchVencimiento = new bool[] {false} ;
			P007521_A1215CFECodBarMoneda = new short[1] ;
			P007521_n1215CFECodBarMoneda = new bool[] {false} ;
			P007521_A1216CFECodBarImpMinimo = new decimal[1] ;
			P007521_n1216CFECodBarImpMinimo = new bool[] {false} ;
			P007521_A1217CFECodBarImpTotal = new decimal[1] ;
			P007521_n1217CFECodBarImpTotal = new bool[] {false} ;
			P007521_A1220CFECodBarCuota = new short[1] ;
			P007521_n1220CFECodBarCuota = new bool[] {false} ;
			P007521_A1219CFECodBarMora = new short[1] ;
			P007521_n1219CFECodBarMora = new bool[] {false} ;
			// Starting values for the A-prefixed text and date fields matching position 19:
			// strings become empty and dates become DateTime.MinValue.
			A1504CFESecretoProfesional = "";
			A1146CFEDatProcesamiento = DateTime.MinValue;
			A854CFEImpresora = "";
			A855CFEImp = "";
			A446CFEEmpRuc = "";
			A32CFEDatEmiss = DateTime.MinValue;
			A33CFEPerDesde = DateTime.MinValue;
			A34CFEPerHasta = DateTime.MinValue;
			A37CFEDtaVencimento = DateTime.MinValue;
			A813CFECAEFxaApelido = "";
			A919CFEIdCompra = "";
			A1176CFEIdCompraApodo = "";
			A953CFEExpClaVenta = "";
			A1190CFEInfAdicional = "";
			A1508CFEIvaAlDia = "";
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
			A386CFEAdenda = "";
			A1376CFEAdendaImagen = "";
			A445CFEAcimaUI = "";
			A1209CFECodBarCasa = "";
			A1212CFECodBarCodEmpresa = "";
			A1214CFECodBarFchVencimiento = DateTime.MinValue;
			// No buffer array in this method binds these attributes; only their fields get
			// starting values, as strings or, for A128CFERefData, DateTime.MinValue.
			A76RetPercCodigo = "";
			// Gx_emsg starts empty, in step with context.Gx_err, which is set to 0 at the end of
			// the method.
			Gx_emsg = "";
			A80CFEIteAgeResponsavel = "";
			A82CFEIteDescricao = "";
			A84CFEIteUniMedida = "";
			A81CFEIteNome = "";
			A93CFEIteCodCodigo = "";
			A92CFEIteCodTpoCodigo = "";
			A101CFEIteRetPercCodigo = "";
			A936CFEIteRetPercDescricao = "";
			A966CFEIteRetPerc = "";
			A1527CFEIteRetPercInfoAdicional = "";
			A107CFESubTotDescricao = "";
			A114CFEDescAdiDescricao = "";
			A111CFEDescAdiTipMovimento = "";
			A119CFEMeioPagDescricao = "";
			A125CFERefSerie = "";
			A127CFERefMotivo = "";
			A128CFERefData = DateTime.MinValue;
			// AV63NomeArquivo starts as an empty string, so it is non-null before any code assigns
			// a file name to it.
			AV63NomeArquivo = "";
			// GXt_char1 starts as an empty string, like the other working strings set in this
			// method.
			GXt_char1 = "";
			// The outer array is indexed by cursor position: the P00752 group is element 0, P00753
			// is element 1, and so on through P007518 at 16. Elements 17 and 18 are empty, P007521
			// is element 19, and the rest are empty. Within an inner array the provider fills
			// buffers by position, so order must match the cursor's column order. Swapping
			// P00753_A156EmpRuc and P00753_A864EmpBase64PDF would put each value in the other's
			// buffer. The empty entries keep the indexes stable: removing elements 17 and 18 would
			// move the P007521 buffers to index 17.
			pr_default = new DataStoreProvider(context, new GeneXus.Programs.pcbd001__default(),
				new Object[][] {
					new Object[] {
						P00752_A994ParWebTipo, P00752_A224ParCodigo
					}
					, new Object[] {
						P00753_A1EmpCodigo, P00753_A156EmpRuc, P00753_A864EmpBase64PDF, P00753_n864EmpBase64PDF
					}
					, new Object[] {
						P00754_A156EmpRuc, P00754_A1507EmpIvaAlDia, P00754_n1507EmpIvaAlDia
					}
					, new Object[] {
						P00755_A578CBDCFENumero, P00755_A577CBDCFESerie, P00755_A576CBDCFEtipo, P00755_A575CBDEmpCodigo, P00755_A851CBDCFEImpresora, P00755_n851CBDCFEImpresora, P00755_A857CBDCFEImpCantidad, P00755_n857CBDCFEImpCantidad, P00755_A852CBDCFEImp, P00755_n852CBDCFEImp,
						P00755_A867CBDCFEImpFormato, P00755_n867CBDCFEImpFormato, P00755_A962CBDCFERepImpresa, P00755_n962CBDCFERepImpresa, P00755_A712CBDCFEFchEmis, P00755_A713CBDCFEPeriodoDesde, P00755_n713CBDCFEPeriodoDesde, P00755_A714CBDCFEPeriodoHasta, P00755_n714CBDCFEPeriodoHasta, P00755_A590CBDCFEMntBruto,
						P00755_n590CBDCFEMntBruto, P00755_A715CBDCFEFmaPago, P00755_n715CBDCFEFmaPago, P00755_A716CBDCFEFchVenc, P00755_n716CBDCFEFchVenc, P00755_A717CBDCFETipoTraslado, P00755_n717CBDCFETipoTraslado, P00755_A814CBDCAEApodo, P00755_n814CBDCAEApodo, P00755_A921CBDCFEIdCompra,
						P00755_n921CBDCFEIdCompra, P00755_A1204CBDCFEIdCompraApodo, P00755_n1204CBDCFEIdCompraApodo, P00755_A956CBDExpClaVenta, P00755_n956CBDExpClaVenta, P00755_A957CBDExpModVenta, P00755_n957CBDExpModVenta, P00755_A958CBDExpViaTransporte, P00755_n958CBDExpViaTransporte, P00755_A1193CBDCFEInfAdicional,
						P00755_n1193CBDCFEInfAdicional, P00755_A1634CBDCFEPagoCuentaTerceros, P00755_n1634CBDCFEPagoCuentaTerceros, P00755_A1630CBDCFECobranzaPropia, P00755_n1630CBDCFECobranzaPropia, P00755_A718CBDEmiRznSoc, P00755_A719CBDEmiComercial, P00755_n719CBDEmiComercial, P00755_A720CBDEmiGiroEmis, P00755_n720CBDEmiGiroEmis,
						P00755_A736CBDEmiTelefono, P00755_n736CBDEmiTelefono, P00755_A722CBDEmiTelefono2, P00755_n722CBDEmiTelefono2, P00755_A723CBDEmiCorreoEmisor, P00755_n723CBDEmiCorreoEmisor, P00755_A711CBDEmiSucursal, P00755_A724CBDEmiDomFiscal, P00755_A725CBDEmiCiudad, P00755_A726CBDEmiDepartamento,
						P00755_A1191CBDEmiInfAdicional, P00755_n1191CBDEmiInfAdicional, P00755_A727CBDRcpTipoDocRecep, P00755_n727CBDRcpTipoDocRecep, P00755_A993CBDRcpTipoDocDscRecep, P00755_n993CBDRcpTipoDocDscRecep, P00755_A728CBDRcpCodPaisRecep, P00755_n728CBDRcpCodPaisRecep, P00755_A729CBDRcpDocRecep, P00755_n729CBDRcpDocRecep,
						P00755_A730CBDRcpRznSocRecep, P00755_n730CBDRcpRznSocRecep, P00755_A731CBDRcpDirRecep, P00755_n731CBDRcpDirRecep, P00755_A732CBDRcpCiudadRecep, P00755_n732CBDRcpCiudadRecep, P00755_A733CBDRcpDeptoRecep, P00755_n733CBDRcpDeptoRecep, P00755_A734CBDRcpCP, P00755_n734CBDRcpCP,
						P00755_A737CBDRcpCorreoRecep, P00755_n737CBDRcpCorreoRecep, P00755_A899CBDRcpInfoAdicional, P00755_n899CBDRcpInfoAdicional, P00755_A925CBDRcpDirPais, P00755_n925CBDRcpDirPais, P00755_A926CBDRcpDstEntrega, P00755_n926CBDRcpDstEntrega, P00755_A977CBDCFEEmlArchivos, P00755_n977CBDCFEEmlArchivos,
						P00755_A1109CBDCFEMndTipDoc, P00755_n1109CBDCFEMndTipDoc, P00755_A1110CBDCFEMndTipDocDsc, P00755_n1110CBDCFEMndTipDocDsc, P00755_A1111CBDCFEMndCodPais, P00755_n1111CBDCFEMndCodPais, P00755_A1112CBDCFEMndNroDocumento, P00755_n1112CBDCFEMndNroDocumento, P00755_A1113CBDCFEMndRazSocial, P00755_n1113CBDCFEMndRazSocial,
						P00755_A1114CBDCFEMndEncriptar, P00755_n1114CBDCFEMndEncriptar, P00755_A1511CBDPrmTipDocumento, P00755_n1511CBDPrmTipDocumento, P00755_A1512CBDPrmTipDocDsc, P00755_n1512CBDPrmTipDocDsc, P00755_A1513CBDPrmNroDocumento, P00755_n1513CBDPrmNroDocumento, P00755_A1514CBDPrmRznSocial, P00755_n1514CBDPrmRznSocial,
						P00755_A1515CBDPrmCodPais, P00755_n1515CBDPrmCodPais, P00755_A738CBDTotTpoMoneda, P00755_n738CBDTotTpoMoneda, P00755_A739CBDTotTpoCambio, P00755_n739CBDTotTpoCambio, P00755_A740CBDTotMntNoGrv, P00755_n740CBDTotMntNoGrv, P00755_A741CBDTotMntExpoyAsim, P00755_n741CBDTotMntExpoyAsim,
						P00755_A742CBDTotMntImpuestoPerc, P00755_n742CBDTotMntImpuestoPerc, P00755_A743CBDTotMntIVaenSusp, P00755_n743CBDTotMntIVaenSusp, P00755_A744CBDTotMntNetoIvaTasaMin, P00755_n744CBDTotMntNetoIvaTasaMin, P00755_A745CBDTotMntNetoIVATasaBasica, P00755_n745CBDTotMntNetoIVATasaBasica, P00755_A746CBDTotMntNetoIVAOtra, P00755_n746CBDTotMntNetoIVAOtra,
						P00755_A747CBDTotIVATasaMin, P00755_n747CBDTotIVATasaMin, P00755_A748CBDTotIVATasaBasica, P00755_n748CBDTotIVATasaBasica, P00755_A749CBDTotMntIVATasaMin, P00755_n749CBDTotMntIVATasaMin, P00755_A750CBDTotMntIVATasaBasica, P00755_n750CBDTotMntIVATasaBasica, P00755_A751CBDTotMntIVAOtra, P00755_n751CBDTotMntIVAOtra,
						P00755_A756CBDTotMntTotal, P00755_n756CBDTotMntTotal, P00755_A753CBDTotMntTotRetenido, P00755_n753CBDTotMntTotRetenido, P00755_A754CBDTotMontoNF, P00755_n754CBDTotMontoNF, P00755_A755CBDTotMntPagar, P00755_n755CBDTotMntPagar, P00755_A1192CBDTotMntCreditoFiscal, P00755_n1192CBDTotMntCreditoFiscal,
						P00755_A631CBDCFEAdenda, P00755_n631CBDCFEAdenda, P00755_A1377CBDCFEAdendaImagen, P00755_n1377CBDCFEAdendaImagen, P00755_A632CBDCFEEfectivo, P00755_n632CBDCFEEfectivo, P00755_A633CBDCFEPesoTotal, P00755_n633CBDCFEPesoTotal, P00755_A634CBDCFECambio, P00755_n634CBDCFECambio,
						P00755_A635CBDCFEAcimaUI, P00755_n635CBDCFEAcimaUI, P00755_A1083CBDCFETpoOperacion, P00755_n1083CBDCFETpoOperacion, P00755_A1505CBDCFESecretoProfesional, P00755_n1505CBDCFESecretoProfesional
					}
					, new Object[] {
						P00756_A575CBDEmpCodigo, P00756_A576CBDCFEtipo, P00756_A577CBDCFESerie, P00756_A578CBDCFENumero, P00756_A640CBDRetPercSeq, P00756_A757CBDRetPercCodRet, P00756_A1194CBDRetPercValCreditoFiscal, P00756_n1194CBDRetPercValCreditoFiscal, P00756_A758CBDRetPercValRetPerc
					}
					, new Object[] {
						P00757_A575CBDEmpCodigo, P00757_A576CBDCFEtipo, P00757_A577CBDCFESerie, P00757_A578CBDCFENumero, P00757_A643CBDCFEIteSeq, P00757_A759CBDIteIndFact, P00757_n759CBDIteIndFact, P00757_A760CBDIteIndAgenteResp, P00757_n760CBDIteIndAgenteResp, P00757_A761CBDIteNomItem,
						P00757_n761CBDIteNomItem, P00757_A762CBDIteDscItem, P00757_n762CBDIteDscItem, P00757_A763CBDIteCantidad, P00757_n763CBDIteCantidad, P00757_A1187CBDIteQtdDecimais, P00757_n1187CBDIteQtdDecimais, P00757_A764CBDIteUniMed, P00757_n764CBDIteUniMed, P00757_A765CBDItePrecioUnitario,
						P00757_n765CBDItePrecioUnitario, P00757_A766CBDIteDescuentoPct, P00757_n766CBDIteDescuentoPct, P00757_A781CBDIteDescuentoMonto, P00757_n781CBDIteDescuentoMonto, P00757_A768CBDIteRecargoPct, P00757_n768CBDIteRecargoPct, P00757_A769CBDIteRecargoMnt, P00757_n769CBDIteRecargoMnt, P00757_A770CBDIteMontoItem,
						P00757_n770CBDIteMontoItem
					}
					, new Object[] {
						P00758_A575CBDEmpCodigo, P00758_A576CBDCFEtipo, P00758_A577CBDCFESerie, P00758_A578CBDCFENumero, P00758_A643CBDCFEIteSeq, P00758_A656CBDCFEIteCodSeq, P00758_A771CBDIteCodiTpoCod, P00758_A772CBDIteCodiCod
					}
					, new Object[] {
						P00759_A575CBDEmpCodigo, P00759_A576CBDCFEtipo, P00759_A577CBDCFESerie, P00759_A578CBDCFENumero, P00759_A643CBDCFEIteSeq, P00759_A659CBDCFEIteSubDescSeq, P00759_A773CBDSubDescDescTipo, P00759_A774CBDSubDescDescVal
					}
					, new Object[] {
						P007510_A575CBDEmpCodigo, P007510_A576CBDCFEtipo, P007510_A577CBDCFESerie, P007510_A578CBDCFENumero, P007510_A643CBDCFEIteSeq, P007510_A662CBDCFEIteSubAdiSeq, P007510_A775CBDSubRecaRecargoTipo, P007510_A776CBDSubRecaRecargoVal
					}
					, new Object[] {
						P007511_A575CBDEmpCodigo, P007511_A576CBDCFEtipo, P007511_A577CBDCFESerie, P007511_A578CBDCFENumero, P007511_A643CBDCFEIteSeq, P007511_A665CBDCFEIteRetPercSeq, P007511_A777CBDIteRetPercCodRet, P007511_A937CBDIteRetPercDscRet, P007511_n937CBDIteRetPercDscRet, P007511_A778CBDIteRetPercTasa,
						P007511_n778CBDIteRetPercTasa, P007511_A779CBDIteRetPercMntSujetoaRet, P007511_n779CBDIteRetPercMntSujetoaRet, P007511_A780CBDIteRetPercValRetPerc, P007511_A967CBDIteRetPerc, P007511_n967CBDIteRetPerc, P007511_A1528CBDIteRetPercInfoAdicional, P007511_n1528CBDIteRetPercInfoAdicional
					}
					, new Object[] {
						P007512_A575CBDEmpCodigo, P007512_A576CBDCFEtipo, P007512_A577CBDCFESerie, P007512_A578CBDCFENumero, P007512_A670CBDCFESubTotSeq, P007512_A782CBDSubTotNroSTI, P007512_A783CBDSubTotGlosaSTI, P007512_A784CBDSubTotOrdenSTI, P007512_n784CBDSubTotOrdenSTI, P007512_A785CBDSubTotValSubtotSTI
					}
					, new Object[] {
						P007513_A575CBDEmpCodigo, P007513_A576CBDCFEtipo, P007513_A577CBDCFESerie, P007513_A578CBDCFENumero, P007513_A675CBDCFEDescAdiSeq, P007513_A786CBDDscRcgTpoMovDR, P007513_A787CBDDscRcgTpoDR, P007513_n787CBDDscRcgTpoDR, P007513_A788CBDDscRcgCodDR, P007513_n788CBDDscRcgCodDR,
						P007513_A789CBDDscRcgGlosaDR, P007513_n789CBDDscRcgGlosaDR, P007513_A790CBDDscRcgValorDR, P007513_A791CBDDscRcgIndFactDR, P007513_n791CBDDscRcgIndFactDR
					}
					, new Object[] {
						P007514_A575CBDEmpCodigo, P007514_A576CBDCFEtipo, P007514_A577CBDCFESerie, P007514_A578CBDCFENumero, P007514_A682CBDCFEMeioPagSeq, P007514_A792CBDMedPagCodMP, P007514_n792CBDMedPagCodMP, P007514_A793CBDMedPagGlosaMP, P007514_A794CBDMedPagOrdenMP, P007514_n794CBDMedPagOrdenMP,
						P007514_A795CBDMedPagValorPago
					}
					, new Object[] {
						P007515_A575CBDEmpCodigo, P007515_A576CBDCFEtipo, P007515_A577CBDCFESerie, P007515_A578CBDCFENumero, P007515_A687CBDCFERefSeq, P007515_A796CBDRefIndGlobal, P007515_n796CBDRefIndGlobal, P007515_A797CBDRefTpoDocRef, P007515_n797CBDRefTpoDocRef, P007515_A798CBDRefSerie,
						P007515_n798CBDRefSerie, P007515_A799CBDRefNroCFERef, P007515_n799CBDRefNroCFERef, P007515_A800CBDRefRazonRef, P007515_n800CBDRefRazonRef, P007515_A801CBDRefFechaCFEref, P007515_n801CBDRefFechaCFEref
					}
					, new Object[] {
						P007516_A1224CBDRedPagEmpCodigo, P007516_A1225CBDRedPagCFEtipo, P007516_A1226CBDRedPagCFESerie, P007516_A1227CBDRedPagCFENumero, P007516_A1228CBDCodBarRedPagCodEmpresa, P007516_n1228CBDCodBarRedPagCodEmpresa, P007516_A1229CBDCodBarRedPagNroCliente, P007516_n1229CBDCodBarRedPagNroCliente, P007516_A1230CBDCodBarRedPagFchVencimiento, P007516_n1230CBDCodBarRedPagFchVencimiento,
						P007516_A1231CBDCodBarRedPagMoneda, P007516_n1231CBDCodBarRedPagMoneda, P007516_A1232CBDCodBarRedPagImpMinimo, P007516_n1232CBDCodBarRedPagImpMinimo, P007516_A1233CBDCodBarRedPagImpTotal, P007516_n1233CBDCodBarRedPagImpTotal
					}
					, new Object[] {
						P007517_A1236CBDAbtEmpCodigo, P007517_A1237CBDAbtCFEtipo, P007517_A1238CBDAbtCFESerie, P007517_A1239CBDAbtCFENumero, P007517_A1240CBDCodBarAbtCodEmpresa, P007517_n1240CBDCodBarAbtCodEmpresa, P007517_A1241CBDCodBarAbtNroCliente, P007517_n1241CBDCodBarAbtNroCliente, P007517_A1242CBDCodBarAbtFchVencimiento, P007517_n1242CBDCodBarAbtFchVencimiento,
						P007517_A1243CBDCodBarAbtMoneda, P007517_n1243CBDCodBarAbtMoneda, P007517_A1244CBDCodBarAbtImporte, P007517_n1244CBDCodBarAbtImporte, P007517_A1245CBDCodBarAbtCuota, P007517_n1245CBDCodBarAbtCuota, P007517_A1246CBDCodBarAbtMora, P007517_n1246CBDCodBarAbtMora, P007517_A1247CBDCodBarAbtCuenta, P007517_n1247CBDCodBarAbtCuenta
					}
					, new Object[] {
						P007518_A27CFESerie, P007518_A28CFENumero, P007518_A26CFEtipo, P007518_A1EmpCodigo, P007518_A702CFEImportarCBD, P007518_A29CFEStatus
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
						P007521_A1218CFECodBarCuenta, P007521_n1218CFECodBarCuenta, P007521_A452CFEIDEmissor, P007521_A453CFEStatusAcuse, P007521_A1082CFETpoOperacion, P007521_A812CFEOrigem, P007521_A1504CFESecretoProfesional, P007521_n1504CFESecretoProfesional, P007521_A702CFEImportarCBD, P007521_A998CFEWebSincronizar,
						P007521_A28CFENumero, P007521_A27CFESerie, P007521_A26CFEtipo, P007521_A1EmpCodigo, P007521_A1146CFEDatProcesamiento, P007521_n1146CFEDatProcesamiento, P007521_A854CFEImpresora, P007521_n854CFEImpresora, P007521_A858CFEImpCantidad, P007521_n858CFEImpCantidad,
						P007521_A855CFEImp, P007521_n855CFEImp, P007521_A446CFEEmpRuc, P007521_A447CFEEmpCodDGISucursal, P007521_A29CFEStatus, P007521_A986CFENSU, P007521_n986CFENSU, P007521_A32CFEDatEmiss, P007521_A33CFEPerDesde, P007521_A34CFEPerHasta,
						P007521_A35CFEMntBruto, P007521_A36CFEFmaPagamento, P007521_A37CFEDtaVencimento, P007521_A38CFETipTranslado, P007521_A813CFECAEFxaApelido, P007521_n813CFECAEFxaApelido, P007521_A866CFEImpFormato, P007521_n866CFEImpFormato, P007521_A919CFEIdCompra, P007521_n919CFEIdCompra,
						P007521_A1176CFEIdCompraApodo, P007521_n1176CFEIdCompraApodo, P007521_A953CFEExpClaVenta, P007521_n953CFEExpClaVenta, P007521_A954CFEExpModVenta, P007521_n954CFEExpModVenta, P007521_A955CFEExpViaTransporte, P007521_n955CFEExpViaTransporte, P007521_A1190CFEInfAdicional, P007521_n1190CFEInfAdicional,
						P007521_A1508CFEIvaAlDia, P007521_n1508CFEIvaAlDia, P007521_A1632CFEPagoCuentaTerceros, P007521_n1632CFEPagoCuentaTerceros, P007521_A1628CFECobranzaPropia, P007521_n1628CFECobranzaPropia, P007521_A39CFEEmiRazSocial, P007521_A40CFEEmiNomComercial, P007521_A41CFEEmiGiroEmis, P007521_A42CFEEmiTelefone,
						P007521_A243CFEEmiTelefone2, P007521_A43CFEEmiEmail, P007521_A44CFEEmiNomSucursal, P007521_A45CFEEmiDomFiscal, P007521_A46CFEEmiCidade, P007521_A47CFEEmiDepartamento, P007521_A1188CFEEmiInfAdicional, P007521_n1188CFEEmiInfAdicional, P007521_A48CFERcpTipDoc, P007521_n48CFERcpTipDoc,
						P007521_A49CFERcpCodPais, P007521_n49CFERcpCodPais, P007521_A50CFERcpNroDocumento, P007521_n50CFERcpNroDocumento, P007521_A51CFERcpRazSocial, P007521_A52CFERcpEndereco, P007521_A53CFERcpCidade, P007521_A54CFERcpDepartamento, P007521_A55CFERcpCodPostal, P007521_A56CFERcpEmail,
						P007521_A898CFERcpInfoAdicional, P007521_n898CFERcpInfoAdicional, P007521_A912CFERcpEndPais, P007521_n912CFERcpEndPais, P007521_A922CFERcpEndDstEntrega, P007521_n922CFERcpEndDstEntrega, P007521_A976CFEEmlArchivos, P007521_n976CFEEmlArchivos, P007521_A1102CFEMndRutEmi, P007521_n1102CFEMndRutEmi,
						P007521_A1103CFEMndTipDoc, P007521_n1103CFEMndTipDoc, P007521_A1104CFEMndTipDocDsc, P007521_n1104CFEMndTipDocDsc, P007521_A1105CFEMndCodPais, P007521_n1105CFEMndCodPais, P007521_A1106CFEMndNroDocumento, P007521_n1106CFEMndNroDocumento, P007521_A1107CFEMndRazSocial, P007521_n1107CFEMndRazSocial,
						P007521_A1108CFEMndEncriptar, P007521_n1108CFEMndEncriptar, P007521_A1495CFEPrmTipDoc, P007521_n1495CFEPrmTipDoc, P007521_A1496CFEPrmTipDocDsc, P007521_n1496CFEPrmTipDocDsc, P007521_A1497CFEPrmNumDoc, P007521_n1497CFEPrmNumDoc, P007521_A1498CFEPrmRznSoc, P007521_n1498CFEPrmRznSoc,
						P007521_A1499CFEPrmCodPais, P007521_n1499CFEPrmCodPais, P007521_A57CFETotTipMoeda, P007521_A58CFETotTipCambio, P007521_A59CFETotMntNaoGravado, P007521_A60CFETotMntExportacao, P007521_A61CFETotMntImpPercebido, P007521_A62CFETotMntIVASuspenso, P007521_A63CFETotMntIVAMinima, P007521_A64CFETotMntIVABasica,
						P007521_A65CFETotMntIVAOutra, P007521_A66CFETotIVATaxMinima, P007521_A67CFETotIVATaxBasica, P007521_A68CFETotIVAMinima, P007521_A69CFETotIVABasica, P007521_A70CFETotIVAOutra, P007521_A71CFETotMntTotal, P007521_A72CFETotMntTotRetido, P007521_A1189CFETotMntCreditoFiscal, P007521_n1189CFETotMntCreditoFiscal,
						P007521_A73CFETotMntNaoFaturavel, P007521_A74CFETotMntPagar, P007521_A386CFEAdenda, P007521_A1376CFEAdendaImagen, P007521_n1376CFEAdendaImagen, P007521_A435CFEEfectivo, P007521_A436CFEPesoTotal, P007521_A437CFECambio, P007521_A445CFEAcimaUI, P007521_A1209CFECodBarCasa,
						P007521_n1209CFECodBarCasa, P007521_A1212CFECodBarCodEmpresa, P007521_n1212CFECodBarCodEmpresa, P007521_A1213CFECodBarNroCliente, P007521_n1213CFECodBarNroCliente, P007521_A1214CFECodBarFchVencimiento, P007521_n1214CFECodBarFchVencimiento, P007521_A1215CFECodBarMoneda, P007521_n1215CFECodBarMoneda, P007521_A1216CFECodBarImpMinimo,
						P007521_n1216CFECodBarImpMinimo, P007521_A1217CFECodBarImpTotal, P007521_n1217CFECodBarImpTotal, P007521_A1220CFECodBarCuota, P007521_n1220CFECodBarCuota, P007521_A1219CFECodBarMora, P007521_n1219CFECodBarMora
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
				}
			);
			// AV87Pgmname gets its final value only after pr_default exists; from here on it holds
			// the string PCBD001.
			AV87Pgmname = "PCBD001" ;
			/* GeneXus formulas. */
			AV87Pgmname = "PCBD001" ;
			// Clears the shared error code on context as the last step. This way the procedure
			// starts with Gx_err at 0, whatever earlier work on the same context left there.
			context.Gx_err = 0;
		}

	}

}
