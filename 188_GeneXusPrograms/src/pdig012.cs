/*
 * Saves a CFE document and all its child rows from one SdtSDTDIG012Entrada input. executePrivate
 * first looks for the header row by company, type, series and number. If the header exists, it
 * runs the per-child-table statements keyed on it. If not, S111 inserts a new header built from
 * company data, asking pcae001 for new numbering and retrying whenever the insert reports failure.
 * With a header in place, the procedure re-reads it and inserts the items with their codes,
 * discounts, additions and retentions. It then inserts the document-level retentions, subtotals,
 * discounts/additions and selected references, and finally updates the header from the input.
 * Errors surface only through the returned text and the log procedures, and cleanup commits at the
 * end.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Utils;
using System;
namespace GeneXus.Programs {
	/// <summary>
	/// The procedure keeps its whole working state in instance fields. A-prefixed fields hold
	/// column values sent to or read from the data store, and AV-prefixed fields hold working
	/// values. The n-prefixed booleans are null flags, passed right before their column values in
	/// each statement. Every run overwrites these fields, so an instance serves one run at a time;
	/// executeSubmit creates a separate instance for its background run.
	/// </summary>
	public class pdig012 : GXProcedure {
		/// <summary>
		/// Set to 1 when cursor 0 finds the header row for the input key. While it stays 0,
		/// executePrivate takes the branch that gathers company data and creates the header through
		/// S111.
		/// </summary>
		private short AV130GXLvl16 ;
		private short A26CFEtipo ;
		private short A78CFEIteSeq ;
		private short A840EmpImpTipo ;
		private short AV76EmpImpTipo ;
		private short AV65EmpCodDGISucursal ;
		private short GXt_int5 ;
		private short AV78CFEImpCantidad ;
		private short A533CadRcpTipDoc ;
		private short A978CadRcpEmlArchivos ;
		private short OV63CadRcpEmlArchivos ;
		private short AV63CadRcpEmlArchivos ;
		private short AV25CFERcpTipDoc ;
		private short A1123CadMndTipDoc ;
		private short AV100CFEMndTipDoc ;
		private short A1483PrmTipDocumento ;
		private short AV109PrmTipDocumento ;
		/// <summary>
		/// Plays the same role as AV130GXLvl16, but for cursor 16. It stays 0 when the header
		/// cannot be read back after the find-or-create step, which triggers the not-found log and
		/// the error return.
		/// </summary>
		private short AV145GXLvl241 ;
		private short A35CFEMntBruto ;
		private short A954CFEExpModVenta ;
		private short A955CFEExpViaTransporte ;
		private short A1082CFETpoOperacion ;
		private short A48CFERcpTipDoc ;
		private short A976CFEEmlArchivos ;
		private short A1103CFEMndTipDoc ;
		private short A1495CFEPrmTipDoc ;
		private short A67CFETotIVATaxBasica ;
		private short A66CFETotIVATaxMinima ;
		private short A38CFETipTranslado ;
		private short A1632CFEPagoCuentaTerceros ;
		private short A1628CFECobranzaPropia ;
		private short A2004CFEIndCompraME ;
		private short AV29CFEIteSeq ;
		private short A79CFEIteIndFaturacao ;
		private short A1186CFEIteQtdDecimais ;
		private short AV45CFEIteCodSeq ;
		private short A91CFEIteCodSeq ;
		private short AV46CFEIteSubDescSeq ;
		private short A94CFEIteSubDescSeq ;
		private short A95CFEIteSubDescTipo ;
		private short AV47CFEIteSubAdiSeq ;
		private short A97CFEIteSubAdiSeq ;
		private short A98CFEIteSubAdiTipo ;
		private short AV48CFEIteRetPercSeq ;
		private short A100CFEIteRetPercSeq ;
		private short AV54RetPercSeq ;
		private short A75RetPercSeq ;
		private short AV51CFESubTotSeq ;
		private short A105CFESubTotSeq ;
		private short A106CFESubTotNumero ;
		private short A108CFESubTotOrdem ;
		private short AV52CFEDescAdiSeq ;
		private short A110CFEDescAdiSeq ;
		private short A113CFEDescAdiCodigo ;
		private short A116CFEDescAdiIndFaturacao ;
		private short A112CFEDescAdiTipo ;
		private short AV96CFERefSeq ;
		private short AV97IndGlobal ;
		private short A122CFERefSeq ;
		private short A124CFERefTipDoc ;
		private short A123CFERefIndGlobal ;
		private short A29CFEStatus ;
		private short A447CFEEmpCodDGISucursal ;
		private short A1147CFETpoNumeracion ;
		private short A812CFEOrigem ;
		private short A453CFEStatusAcuse ;
		private short A858CFEImpCantidad ;
		private short A866CFEImpFormato ;
		/// <summary>
		/// Error code handed to pcfe025 to fetch a description when the header insert in S111
		/// reports failure.
		/// </summary>
		private short AV85ErrorCode ;
		private int A28CFENumero ;
		private int A538CadRcpCodPostal ;
		private int AV19CFERcpCodPostal ;
		private int A55CFERcpCodPostal ;
		/// <summary>
		/// AV146GXV1 to AV154GXV9 are 1-based positions for the nine input collections walked in
		/// executePrivate. Each loop runs while its position is at most the collection's Count, so
		/// an empty collection inserts nothing.
		/// </summary>
		private int AV146GXV1 ;
		private int GX_INS144 ;
		private int AV147GXV2 ;
		private int GX_INS145 ;
		private int AV148GXV3 ;
		private int GX_INS146 ;
		private int AV149GXV4 ;
		private int GX_INS147 ;
		private int AV150GXV5 ;
		private int GX_INS148 ;
		private int AV151GXV6 ;
		private int GX_INS143 ;
		private int AV152GXV7 ;
		private int GX_INS149 ;
		private int AV153GXV8 ;
		private int GX_INS150 ;
		private int AV154GXV9 ;
		private int GX_INS152 ;
		private int A126CFERefNro ;
		private int GX_INS142 ;
		private int GXt_int11 ;
		/// <summary>
		/// Company code from the input. It keys cursors 0, 12 and 16, names the NSU counter in S111
		/// and is passed to every log call.
		/// </summary>
		private long AV11EmpCodigo ;
		private long A1EmpCodigo ;
		private long A531CadRcpCodigo ;
		private long A1121CadMndCodigo ;
		private long A1482PrmCodigo ;
		private long A30CAESeq ;
		private long A523FxaCodigo ;
		private long A568CFERcpCodDorraVia ;
		private long A1128CFEMndCodDorraVia ;
		private long A1494CFEPrmCodDorraVia ;
		private long A986CFENSU ;
		private long A1358CFEUsrCodigo ;
		private long A452CFEIDEmissor ;
		private long A1327CFEEnvIntentos ;
		private long GXt_int10 ;
		private long GXt_int12 ;
		private decimal A69CFETotIVABasica ;
		private decimal A68CFETotIVAMinima ;
		private decimal A70CFETotIVAOutra ;
		private decimal A60CFETotMntExportacao ;
		private decimal A61CFETotMntImpPercebido ;
		private decimal A64CFETotMntIVABasica ;
		private decimal A63CFETotMntIVAMinima ;
		private decimal A65CFETotMntIVAOutra ;
		private decimal A62CFETotMntIVASuspenso ;
		private decimal A73CFETotMntNaoFaturavel ;
		private decimal A59CFETotMntNaoGravado ;
		private decimal A74CFETotMntPagar ;
		private decimal A71CFETotMntTotal ;
		private decimal A72CFETotMntTotRetido ;
		private decimal A1189CFETotMntCreditoFiscal ;
		private decimal A436CFEPesoTotal ;
		private decimal A1627CFETotMntGrid ;
		private decimal A58CFETotTipCambio ;
		private decimal A88CFEItePercAdicional ;
		private decimal A86CFEItePercDesconto ;
		private decimal A89CFEIteValAdicional ;
		private decimal A87CFEIteValDesconto ;
		private decimal A90CFEIteValItem ;
		private decimal A83CFEIteQuantidade ;
		private decimal A85CFEIteValUnitario ;
		private decimal A573CFEIteOutTaxa ;
		private decimal A574CFEIteOutValor ;
		private decimal A876CFEIteIMESI ;
		private decimal A96CFEIteSubDescValor ;
		private decimal A99CFEIteSubAdiValor ;
		private decimal A102CFEIteRetPercTaxa ;
		private decimal A104CFEIteRetPercValRetencao ;
		private decimal A103CFEIteRetPercValSujRetencao ;
		private decimal A77RetPercVal ;
		private decimal A109CFESubTotValor ;
		private decimal A115CFEDescAdiValor ;
		/// <summary>
		/// Company RUC from the input. If it arrives blank and the header must be created, it is
		/// filled from the company row. It is later written as the mandante RUT column and passed
		/// to pnuc019 for the emitter id.
		/// </summary>
		private string AV61EmpRuc ;
		private string scmdbuf ;
		private string A156EmpRuc ;
		private string A539CadRcpCodPais ;
		private string AV18CFERcpCodPais ;
		private string A1126CadMndCodPais ;
		private string AV102CFEMndCodPais ;
		private string A1487PrmCodPais ;
		private string AV113PrmCodPais ;
		private string A49CFERcpCodPais ;
		private string A1102CFEMndRutEmi ;
		private string A1105CFEMndCodPais ;
		private string A1499CFEPrmCodPais ;
		private string A1183CFEAnulacao ;
		/// <summary>
		/// Message from the most recent write. Every later write overwrites it, so only the outcome
		/// of the last statement remains.
		/// </summary>
		private string Gx_emsg ;
		/// <summary>
		/// Program name reported by the log calls; initialize sets it.
		/// </summary>
		private string AV155Pgmname ;
		private string A446CFEEmpRuc ;
		private string GXt_char9 ;
		private DateTime A1928CFEIteDatEmiss ;
		private DateTime AV118Now ;
		private DateTime GXt_dtime8 ;
		private DateTime AV105CFEDatProcesamiento ;
		private DateTime A1146CFEDatProcesamiento ;
		private DateTime A1927CFEDatInclusao ;
		private DateTime A32CFEDatEmiss ;
		private DateTime A2008CFEFechaValor ;
		private DateTime A128CFERefData ;
		private DateTime Gx_date ;
		/// <summary>
		/// Flags returned by pnuc010 for the document type. AV107IseRemito gates the third-party
		/// columns of the header update. AV60iseResguardo blanks the delivery address and changes
		/// how the grid amount is computed.
		/// </summary>
		private bool AV107IseRemito ;
		private bool AV60iseResguardo ;
		private bool AV108isExportacion ;
		private bool n1507EmpIvaAlDia ;
		private bool n1500EmpContriExonerado ;
		private bool n1501EmpNormaExoneracion ;
		private bool n560EmpTelefone ;
		private bool n561EmpTelefone2 ;
		private bool n562EmpGirMonEmissor ;
		private bool n1269EmpSucEmlImpressao ;
		private bool n840EmpImpTipo ;
		private bool n1199EmpEmiInfAdicional ;
		/// <summary>
		/// Set by pnuc011 from the document type; when true, the new header is created with
		/// printing switched off.
		/// </summary>
		private bool AV98isContingencia ;
		private bool returnInSub ;
		private bool GXt_boolean4 ;
		private bool GXt_boolean3 ;
		private bool GXt_boolean2 ;
		private bool GXt_boolean1 ;
		private bool GXt_boolean6 ;
		private bool GXt_boolean7 ;
		private bool n540CadRcpCidade ;
		private bool n539CadRcpCodPais ;
		private bool n538CadRcpCodPostal ;
		private bool n537CadRcpDepartamento ;
		private bool n536CadRcpEmail ;
		private bool n535CadRcpEndereco ;
		private bool n534CadRcpNroDocumento ;
		private bool n533CadRcpTipDoc ;
		private bool n992CadRcpTipDocDsc ;
		private bool n900CadRcpInfoAdicional ;
		private bool n913CadRcpEndPais ;
		private bool n927CadRcpEndDstEntrega ;
		private bool n978CadRcpEmlArchivos ;
		private bool n1124CadMndTipDocDsc ;
		private bool n1126CadMndCodPais ;
		private bool n1483PrmTipDocumento ;
		private bool n1484PrmTipDocDsc ;
		private bool n1485PrmNroDocumento ;
		private bool n1486PrmRznSocial ;
		private bool n1487PrmCodPais ;
		private bool n523FxaCodigo ;
		private bool n919CFEIdCompra ;
		private bool n953CFEExpClaVenta ;
		private bool n954CFEExpModVenta ;
		private bool n955CFEExpViaTransporte ;
		private bool n49CFERcpCodPais ;
		private bool n50CFERcpNroDocumento ;
		private bool n48CFERcpTipDoc ;
		private bool n990CFERcpTipDocDsc ;
		private bool n898CFERcpInfoAdicional ;
		private bool n912CFERcpEndPais ;
		private bool n922CFERcpEndDstEntrega ;
		private bool n976CFEEmlArchivos ;
		private bool n1128CFEMndCodDorraVia ;
		private bool n1102CFEMndRutEmi ;
		private bool n1107CFEMndRazSocial ;
		private bool n1103CFEMndTipDoc ;
		private bool n1104CFEMndTipDocDsc ;
		private bool n1106CFEMndNroDocumento ;
		private bool n1105CFEMndCodPais ;
		private bool n1108CFEMndEncriptar ;
		private bool A1493CFEMrcTerceiros ;
		private bool n1493CFEMrcTerceiros ;
		private bool n1494CFEPrmCodDorraVia ;
		private bool n1499CFEPrmCodPais ;
		private bool n1497CFEPrmNumDoc ;
		private bool n1498CFEPrmRznSoc ;
		private bool n1495CFEPrmTipDoc ;
		private bool n1496CFEPrmTipDocDsc ;
		private bool n1189CFETotMntCreditoFiscal ;
		private bool n1627CFETotMntGrid ;
		private bool n1190CFEInfAdicional ;
		private bool n1183CFEAnulacao ;
		private bool n1504CFESecretoProfesional ;
		private bool n1632CFEPagoCuentaTerceros ;
		private bool n1628CFECobranzaPropia ;
		private bool n2004CFEIndCompraME ;
		private bool n2008CFEFechaValor ;
		private bool n85CFEIteValUnitario ;
		private bool n876CFEIteIMESI ;
		private bool n2011CFEIteNCM ;
		private bool n936CFEIteRetPercDescricao ;
		private bool n966CFEIteRetPerc ;
		private bool n1527CFEIteRetPercInfoAdicional ;
		private bool n986CFENSU ;
		private bool n1188CFEEmiInfAdicional ;
		private bool n1502CFEEmpContriExonerado ;
		private bool n1503CFEEmpNormaExoneracion ;
		private bool n1146CFEDatProcesamiento ;
		private bool n1147CFETpoNumeracion ;
		private bool n1362CFEUsrNome ;
		private bool n1358CFEUsrCodigo ;
		private bool n855CFEImp ;
		private bool n858CFEImpCantidad ;
		private bool n854CFEImpresora ;
		private bool n1508CFEIvaAlDia ;
		private bool n866CFEImpFormato ;
		private bool A998CFEWebSincronizar ;
		private bool n1327CFEEnvIntentos ;
		private string A386CFEAdenda ;
		/// <summary>
		/// Text returned to the caller. Only the not-found path and the exception path assign it,
		/// so an empty string means the run ended without a reported error.
		/// </summary>
		private string AV12Retorno ;
		private string A27CFESerie ;
		private string A1507EmpIvaAlDia ;
		private string A1500EmpContriExonerado ;
		private string A1501EmpNormaExoneracion ;
		private string OV115EmpIvaAlDia ;
		private string AV115EmpIvaAlDia ;
		private string OV116EmpContriExonerado ;
		private string AV116EmpContriExonerado ;
		private string AV117EmpNormaExoneracion ;
		private string A2EmpNomComercial ;
		private string A560EmpTelefone ;
		private string A561EmpTelefone2 ;
		private string A562EmpGirMonEmissor ;
		private string A563EmpNomSucursal ;
		private string A564EmpCidade ;
		private string A565EmpDepartamento ;
		private string A566EmpDomFiscal ;
		private string A810EmpRazSocial ;
		private string A1269EmpSucEmlImpressao ;
		private string A1199EmpEmiInfAdicional ;
		private string AV64EmpNomComercial ;
		private string AV66EmpTelefone ;
		private string AV67EmpTelefone2 ;
		private string AV68EmpGirMonEmissor ;
		private string AV69EmpNomSucursal ;
		private string AV70EmpCidade ;
		private string AV71EmpDepartamento ;
		private string AV72EmpDomFiscal ;
		private string AV73EmpRazSocial ;
		private string AV74EmpEmail ;
		private string AV114EmpEmiInfAdicional ;
		private string AV77CFEImp ;
		private string AV79CFEImpresora ;
		private string A540CadRcpCidade ;
		private string A537CadRcpDepartamento ;
		private string A536CadRcpEmail ;
		private string A535CadRcpEndereco ;
		private string A534CadRcpNroDocumento ;
		private string A532CadRcpRazSocial ;
		private string A992CadRcpTipDocDsc ;
		private string A900CadRcpInfoAdicional ;
		private string A913CadRcpEndPais ;
		private string A927CadRcpEndDstEntrega ;
		private string AV17CFERcpCidade ;
		private string AV20CFERcpDepartamento ;
		private string AV22CFERcpEmail ;
		private string AV23CFERcpEndereco ;
		private string AV24CFERcpNroDocumento ;
		private string AV21CFERcpRazSocial ;
		private string AV99CFERcpTipDocDsc ;
		private string AV56CFERcpInfoAdicional ;
		private string AV57CFERcpEndPais ;
		private string AV59CFERcpEndDstEntrega ;
		private string A1122CadMndRazSocial ;
		private string A1124CadMndTipDocDsc ;
		private string A1125CadMndNroDocumento ;
		private string AV104CFEMndRazSocial ;
		private string AV103CFEMndTipDocDsc ;
		private string AV101CFEMndNroDocumento ;
		private string A1484PrmTipDocDsc ;
		private string A1485PrmNroDocumento ;
		private string A1486PrmRznSocial ;
		private string AV110PrmTipDocDsc ;
		private string AV111PrmNroDocumento ;
		private string AV112PrmRznSocial ;
		private string A919CFEIdCompra ;
		private string A953CFEExpClaVenta ;
		private string A445CFEAcimaUI ;
		private string A53CFERcpCidade ;
		private string A54CFERcpDepartamento ;
		private string A56CFERcpEmail ;
		private string A52CFERcpEndereco ;
		private string A50CFERcpNroDocumento ;
		private string A51CFERcpRazSocial ;
		private string A990CFERcpTipDocDsc ;
		private string A898CFERcpInfoAdicional ;
		private string A912CFERcpEndPais ;
		private string A922CFERcpEndDstEntrega ;
		private string A1107CFEMndRazSocial ;
		private string A1104CFEMndTipDocDsc ;
		private string A1106CFEMndNroDocumento ;
		private string A1108CFEMndEncriptar ;
		private string A1497CFEPrmNumDoc ;
		private string A1498CFEPrmRznSoc ;
		private string A1496CFEPrmTipDocDsc ;
		private string A57CFETotTipMoeda ;
		private string A1190CFEInfAdicional ;
		private string A1504CFESecretoProfesional ;
		private string A80CFEIteAgeResponsavel ;
		private string A82CFEIteDescricao ;
		private string A84CFEIteUniMedida ;
		private string A81CFEIteNome ;
		private string A2011CFEIteNCM ;
		private string A93CFEIteCodCodigo ;
		private string A92CFEIteCodTpoCodigo ;
		private string A101CFEIteRetPercCodigo ;
		private string A936CFEIteRetPercDescricao ;
		private string A966CFEIteRetPerc ;
		private string A1527CFEIteRetPercInfoAdicional ;
		private string A76RetPercCodigo ;
		private string A107CFESubTotDescricao ;
		private string A114CFEDescAdiDescricao ;
		private string A111CFEDescAdiTipMovimento ;
		private string A125CFERefSerie ;
		private string A127CFERefMotivo ;
		private string AV10ErrorDsc ;
		private string A40CFEEmiNomComercial ;
		private string A44CFEEmiNomSucursal ;
		private string A39CFEEmiRazSocial ;
		private string A46CFEEmiCidade ;
		private string A47CFEEmiDepartamento ;
		private string A45CFEEmiDomFiscal ;
		private string A43CFEEmiEmail ;
		private string A41CFEEmiGiroEmis ;
		private string A42CFEEmiTelefone ;
		private string A243CFEEmiTelefone2 ;
		private string A1188CFEEmiInfAdicional ;
		private string A1502CFEEmpContriExonerado ;
		private string A1503CFEEmpNormaExoneracion ;
		private string A1362CFEUsrNome ;
		private string A855CFEImp ;
		private string A854CFEImpresora ;
		private string A1508CFEIvaAlDia ;
		/// <summary>
		/// dsDefault gives access to the smart cache, and every write marks its table as updated
		/// there. pr_default runs the numbered statements defined by pdig012__default.
		/// </summary>
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// One-element buffers that the data store provider fills with the current row of a cursor.
		/// The P006Wn prefix groups the buffers of one statement, and after each fetch the code
		/// copies element 0 into the matching A field.
		/// </summary>
		private int[] P006W2_A28CFENumero ;
		private string[] P006W2_A27CFESerie ;
		private short[] P006W2_A26CFEtipo ;
		private long[] P006W2_A1EmpCodigo ;
		private long[] P006W4_A1EmpCodigo ;
		private short[] P006W4_A26CFEtipo ;
		private string[] P006W4_A27CFESerie ;
		private int[] P006W4_A28CFENumero ;
		private short[] P006W4_A78CFEIteSeq ;
		private string[] P006W13_A156EmpRuc ;
		private string[] P006W13_A1507EmpIvaAlDia ;
		private bool[] P006W13_n1507EmpIvaAlDia ;
		private string[] P006W13_A1500EmpContriExonerado ;
		private bool[] P006W13_n1500EmpContriExonerado ;
		private string[] P006W13_A1501EmpNormaExoneracion ;
		private bool[] P006W13_n1501EmpNormaExoneracion ;
		private long[] P006W14_A1EmpCodigo ;
		private string[] P006W14_A2EmpNomComercial ;
		private string[] P006W14_A156EmpRuc ;
		private string[] P006W14_A560EmpTelefone ;
		private bool[] P006W14_n560EmpTelefone ;
		private string[] P006W14_A561EmpTelefone2 ;
		private bool[] P006W14_n561EmpTelefone2 ;
		private string[] P006W14_A562EmpGirMonEmissor ;
		private bool[] P006W14_n562EmpGirMonEmissor ;
		private string[] P006W14_A563EmpNomSucursal ;
		private string[] P006W14_A564EmpCidade ;
		private string[] P006W14_A565EmpDepartamento ;
		private string[] P006W14_A566EmpDomFiscal ;
		private string[] P006W14_A810EmpRazSocial ;
		private string[] P006W14_A1269EmpSucEmlImpressao ;
		private bool[] P006W14_n1269EmpSucEmlImpressao ;
		private short[] P006W14_A840EmpImpTipo ;
		private bool[] P006W14_n840EmpImpTipo ;
		private string[] P006W14_A1199EmpEmiInfAdicional ;
		private bool[] P006W14_n1199EmpEmiInfAdicional ;
		private long[] P006W15_A531CadRcpCodigo ;
		private string[] P006W15_A156EmpRuc ;
		private string[] P006W15_A540CadRcpCidade ;
		private bool[] P006W15_n540CadRcpCidade ;
		private string[] P006W15_A539CadRcpCodPais ;
		private bool[] P006W15_n539CadRcpCodPais ;
		private int[] P006W15_A538CadRcpCodPostal ;
		private bool[] P006W15_n538CadRcpCodPostal ;
		private string[] P006W15_A537CadRcpDepartamento ;
		private bool[] P006W15_n537CadRcpDepartamento ;
		private string[] P006W15_A536CadRcpEmail ;
		private bool[] P006W15_n536CadRcpEmail ;
		private string[] P006W15_A535CadRcpEndereco ;
		private bool[] P006W15_n535CadRcpEndereco ;
		private string[] P006W15_A534CadRcpNroDocumento ;
		private bool[] P006W15_n534CadRcpNroDocumento ;
		private string[] P006W15_A532CadRcpRazSocial ;
		private short[] P006W15_A533CadRcpTipDoc ;
		private bool[] P006W15_n533CadRcpTipDoc ;
		private string[] P006W15_A992CadRcpTipDocDsc ;
		private bool[] P006W15_n992CadRcpTipDocDsc ;
		private string[] P006W15_A900CadRcpInfoAdicional ;
		private bool[] P006W15_n900CadRcpInfoAdicional ;
		private string[] P006W15_A913CadRcpEndPais ;
		private bool[] P006W15_n913CadRcpEndPais ;
		private string[] P006W15_A927CadRcpEndDstEntrega ;
		private bool[] P006W15_n927CadRcpEndDstEntrega ;
		private short[] P006W15_A978CadRcpEmlArchivos ;
		private bool[] P006W15_n978CadRcpEmlArchivos ;
		private long[] P006W16_A1121CadMndCodigo ;
		private string[] P006W16_A156EmpRuc ;
		private string[] P006W16_A1122CadMndRazSocial ;
		private short[] P006W16_A1123CadMndTipDoc ;
		private string[] P006W16_A1124CadMndTipDocDsc ;
		private bool[] P006W16_n1124CadMndTipDocDsc ;
		private string[] P006W16_A1125CadMndNroDocumento ;
		private string[] P006W16_A1126CadMndCodPais ;
		private bool[] P006W16_n1126CadMndCodPais ;
		private long[] P006W17_A1482PrmCodigo ;
		private string[] P006W17_A156EmpRuc ;
		private short[] P006W17_A1483PrmTipDocumento ;
		private bool[] P006W17_n1483PrmTipDocumento ;
		private string[] P006W17_A1484PrmTipDocDsc ;
		private bool[] P006W17_n1484PrmTipDocDsc ;
		private string[] P006W17_A1485PrmNroDocumento ;
		private bool[] P006W17_n1485PrmNroDocumento ;
		private string[] P006W17_A1486PrmRznSocial ;
		private bool[] P006W17_n1486PrmRznSocial ;
		private string[] P006W17_A1487PrmCodPais ;
		private bool[] P006W17_n1487PrmCodPais ;
		private int[] P006W18_A28CFENumero ;
		private string[] P006W18_A27CFESerie ;
		private short[] P006W18_A26CFEtipo ;
		private long[] P006W18_A1EmpCodigo ;
		private long[] P006W18_A30CAESeq ;
		private long[] P006W18_A523FxaCodigo ;
		private bool[] P006W18_n523FxaCodigo ;
		private short[] P006W18_A35CFEMntBruto ;
		private DateTime[] P006W18_A32CFEDatEmiss ;
		private string[] P006W18_A919CFEIdCompra ;
		private bool[] P006W18_n919CFEIdCompra ;
		private string[] P006W18_A953CFEExpClaVenta ;
		private bool[] P006W18_n953CFEExpClaVenta ;
		private short[] P006W18_A954CFEExpModVenta ;
		private bool[] P006W18_n954CFEExpModVenta ;
		private short[] P006W18_A955CFEExpViaTransporte ;
		private bool[] P006W18_n955CFEExpViaTransporte ;
		private string[] P006W18_A445CFEAcimaUI ;
		private short[] P006W18_A1082CFETpoOperacion ;
		private long[] P006W18_A568CFERcpCodDorraVia ;
		private string[] P006W18_A53CFERcpCidade ;
		private string[] P006W18_A49CFERcpCodPais ;
		private bool[] P006W18_n49CFERcpCodPais ;
		private int[] P006W18_A55CFERcpCodPostal ;
		private string[] P006W18_A54CFERcpDepartamento ;
		private string[] P006W18_A56CFERcpEmail ;
		private string[] P006W18_A52CFERcpEndereco ;
		private string[] P006W18_A50CFERcpNroDocumento ;
		private bool[] P006W18_n50CFERcpNroDocumento ;
		private string[] P006W18_A51CFERcpRazSocial ;
		private short[] P006W18_A48CFERcpTipDoc ;
		private bool[] P006W18_n48CFERcpTipDoc ;
		private string[] P006W18_A990CFERcpTipDocDsc ;
		private bool[] P006W18_n990CFERcpTipDocDsc ;
		private string[] P006W18_A898CFERcpInfoAdicional ;
		private bool[] P006W18_n898CFERcpInfoAdicional ;
		private string[] P006W18_A912CFERcpEndPais ;
		private bool[] P006W18_n912CFERcpEndPais ;
		private string[] P006W18_A922CFERcpEndDstEntrega ;
		private bool[] P006W18_n922CFERcpEndDstEntrega ;
		private short[] P006W18_A976CFEEmlArchivos ;
		private bool[] P006W18_n976CFEEmlArchivos ;
		private long[] P006W18_A1128CFEMndCodDorraVia ;
		private bool[] P006W18_n1128CFEMndCodDorraVia ;
		private string[] P006W18_A1102CFEMndRutEmi ;
		private bool[] P006W18_n1102CFEMndRutEmi ;
		private string[] P006W18_A1107CFEMndRazSocial ;
		private bool[] P006W18_n1107CFEMndRazSocial ;
		private short[] P006W18_A1103CFEMndTipDoc ;
		private bool[] P006W18_n1103CFEMndTipDoc ;
		private string[] P006W18_A1104CFEMndTipDocDsc ;
		private bool[] P006W18_n1104CFEMndTipDocDsc ;
		private string[] P006W18_A1106CFEMndNroDocumento ;
		private bool[] P006W18_n1106CFEMndNroDocumento ;
		private string[] P006W18_A1105CFEMndCodPais ;
		private bool[] P006W18_n1105CFEMndCodPais ;
		private string[] P006W18_A1108CFEMndEncriptar ;
		private bool[] P006W18_n1108CFEMndEncriptar ;
		private bool[] P006W18_A1493CFEMrcTerceiros ;
		private bool[] P006W18_n1493CFEMrcTerceiros ;
		private long[] P006W18_A1494CFEPrmCodDorraVia ;
		private bool[] P006W18_n1494CFEPrmCodDorraVia ;
		private string[] P006W18_A1499CFEPrmCodPais ;
		private bool[] P006W18_n1499CFEPrmCodPais ;
		private string[] P006W18_A1497CFEPrmNumDoc ;
		private bool[] P006W18_n1497CFEPrmNumDoc ;
		private string[] P006W18_A1498CFEPrmRznSoc ;
		private bool[] P006W18_n1498CFEPrmRznSoc ;
		private short[] P006W18_A1495CFEPrmTipDoc ;
		private bool[] P006W18_n1495CFEPrmTipDoc ;
		private string[] P006W18_A1496CFEPrmTipDocDsc ;
		private bool[] P006W18_n1496CFEPrmTipDocDsc ;
		private decimal[] P006W18_A69CFETotIVABasica ;
		private decimal[] P006W18_A68CFETotIVAMinima ;
		private decimal[] P006W18_A70CFETotIVAOutra ;
		private short[] P006W18_A67CFETotIVATaxBasica ;
		private short[] P006W18_A66CFETotIVATaxMinima ;
		private decimal[] P006W18_A60CFETotMntExportacao ;
		private decimal[] P006W18_A61CFETotMntImpPercebido ;
		private decimal[] P006W18_A64CFETotMntIVABasica ;
		private decimal[] P006W18_A63CFETotMntIVAMinima ;
		private decimal[] P006W18_A65CFETotMntIVAOutra ;
		private decimal[] P006W18_A62CFETotMntIVASuspenso ;
		private decimal[] P006W18_A73CFETotMntNaoFaturavel ;
		private decimal[] P006W18_A59CFETotMntNaoGravado ;
		private decimal[] P006W18_A74CFETotMntPagar ;
		private decimal[] P006W18_A71CFETotMntTotal ;
		private decimal[] P006W18_A72CFETotMntTotRetido ;
		private decimal[] P006W18_A1189CFETotMntCreditoFiscal ;
		private bool[] P006W18_n1189CFETotMntCreditoFiscal ;
		private decimal[] P006W18_A436CFEPesoTotal ;
		private decimal[] P006W18_A1627CFETotMntGrid ;
		private bool[] P006W18_n1627CFETotMntGrid ;
		private decimal[] P006W18_A58CFETotTipCambio ;
		private string[] P006W18_A57CFETotTipMoeda ;
		private string[] P006W18_A386CFEAdenda ;
		private string[] P006W18_A1190CFEInfAdicional ;
		private bool[] P006W18_n1190CFEInfAdicional ;
		private short[] P006W18_A38CFETipTranslado ;
		private string[] P006W18_A1183CFEAnulacao ;
		private bool[] P006W18_n1183CFEAnulacao ;
		private string[] P006W18_A1504CFESecretoProfesional ;
		private bool[] P006W18_n1504CFESecretoProfesional ;
		private short[] P006W18_A1632CFEPagoCuentaTerceros ;
		private bool[] P006W18_n1632CFEPagoCuentaTerceros ;
		private short[] P006W18_A1628CFECobranzaPropia ;
		private bool[] P006W18_n1628CFECobranzaPropia ;
		private short[] P006W18_A2004CFEIndCompraME ;
		private bool[] P006W18_n2004CFEIndCompraME ;
		private DateTime[] P006W18_A2008CFEFechaValor ;
		private bool[] P006W18_n2008CFEFechaValor ;
		/// <summary>
		/// Out-parameter target used by executeUdp; execute writes the final AV12Retorno into it.
		/// </summary>
		private string aP1_Retorno ;
		private SdtSDTDig001Saida AV86SDTDig001Saida ;
		private SdtSDTDIG002Saida_CFEsItem AV92SDTDIG002Saida_CFE ;
		private SdtSDTDIG008Saida_RetPercItem AV53SDTDIG008Saida_RetPerc ;
		private SdtSDTDIG008Saida_Item AV28SDTDIG008Saida_Item ;
		private SdtSDTDIG008Saida_Item_CodiItem AV43SDTDIG008Saida_Item_Codi ;
		private SdtSDTDIG008Saida_Item_SubDescItem AV41SDTDIG008Saida_Item_Descontos ;
		private SdtSDTDIG008Saida_Item_SubAdicItem AV44SDTDIG008Saida_Item_Adicoes ;
		private SdtSDTDIG008Saida_Item_ItensRetPercItem AV42SDTDIG008Saida_Item_RetPerc ;
		private SdtSDTDIG008Saida_SubTotItem AV49SDTDIG008Saida_SubTotItem ;
		private SdtSDTDIG008Saida_DescAdiItem AV50SDTDIG008Saida_DescAdiItem ;
		/// <summary>
		/// Input shared by every step. Dados.Sdtdig001saida carries the document key and numbering,
		/// Dados.Sdtdig008saida the document body, and Dados.Sdtdig006entrada the candidate
		/// references. S111 writes a new series and number back into this object when it renumbers,
		/// and cursor 16 then reads the header under that new key.
		/// </summary>
		private SdtSDTDIG012Entrada AV16SDTDIG012Entrada ;
		/// <summary>
		/// Standalone entry: builds its own context, loads the data stores and sets IsMain, which
		/// makes cleanup close the connections at the end of the run.
		/// </summary>
		public pdig012( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		/// <summary>
		/// Nested entry: reuses the caller's context and leaves IsMain false, so cleanup commits
		/// but leaves the connections open for the caller.
		/// </summary>
		public pdig012( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// Synchronous entry point. It resets the return to empty and builds the cursors in
		/// initialize before any statement runs, then performs the whole save. The out value stays
		/// empty unless the not-found or exception path wrote an error text.
		/// </summary>
		public void execute( SdtSDTDIG012Entrada aP0_SDTDIG012Entrada ,
				out string aP1_Retorno )
		{
			this.AV16SDTDIG012Entrada = aP0_SDTDIG012Entrada;
			this.AV12Retorno = "" ;
			initialize();
			executePrivate();
			aP1_Retorno=this.AV12Retorno;
		}

		/// <summary>
		/// Function-style wrapper over execute that returns the same text.
		/// </summary>
		public string executeUdp( SdtSDTDIG012Entrada aP0_SDTDIG012Entrada )
		{
			execute(aP0_SDTDIG012Entrada, out aP1_Retorno);
			return AV12Retorno ;
		}

		/// <summary>
		/// Runs the save on a thread-pool thread with a fresh instance, which copies this context's
		/// submit configuration and is initialized before queuing. The caller does not wait. The
		/// out value is taken from this instance's AV12Retorno, not from the queued run.
		/// </summary>
		public void executeSubmit( SdtSDTDIG012Entrada aP0_SDTDIG012Entrada ,
				out string aP1_Retorno )
		{
			pdig012 objpdig012;
			objpdig012 = new pdig012();
			objpdig012.AV16SDTDIG012Entrada = aP0_SDTDIG012Entrada;
			objpdig012.AV12Retorno = "" ;
			objpdig012.context.SetSubmitInitialConfig(context);
			objpdig012.initialize();
			// PropagateCulture wraps the callback so the worker thread runs with the caller's
			// culture. The new instance is passed as the state object and cast back in
			// executePrivateCatch.
			System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )), objpdig012);
			aP1_Retorno=this.AV12Retorno;
		}

		/// <summary>
		/// Thread-pool callback: any exception that escapes executePrivate is written to the event
		/// log and then rethrown on the worker thread.
		/// </summary>
		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((pdig012)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -", e);
				throw;
			}
		}

		/// <summary>
		/// Main body. The steps share the A and AV fields, so their order matters. The header must
		/// exist, found or created, and be committed before cursor 16 re-reads it. The receptor,
		/// mandante and third-party lookups must run before the header update copies their values.
		/// </summary>
		private void executePrivate( )
		{
			try
			{
				// Company code and RUC come from the Sdtdig001saida part of the input, which also
				// holds the type, series and number used as the document key in every cursor
				// below.
				AV11EmpCodigo = AV16SDTDIG012Entrada.gxTpr_Dados.gxTpr_Sdtdig001saida.gxTpr_Empcodigo ;
				AV61EmpRuc = AV16SDTDIG012Entrada.gxTpr_Dados.gxTpr_Sdtdig001saida.gxTpr_Empruc ;
				// pnuc010 returns seven flags for the document type, in a fixed order. This call
				// keeps only the remito, resguardo and exportation flags; the other outputs go
				// into temporaries that are reset to false first.
				GXt_boolean1 = false;
				GXt_boolean2 = false;
				GXt_boolean3 = false;
				GXt_boolean4 = false;
				new pnuc010(context ).execute( AV16SDTDIG012Entrada.gxTpr_Dados.gxTpr_Sdtdig001saida.gxTpr_Cfetipo, out  GXt_boolean1, out  GXt_boolean2, out  AV107IseRemito, out  AV60iseResguardo, out  AV108isExportacion, out  GXt_boolean3, out  GXt_boolean4) ;
				// Reset before the lookup, so a missing header can be detected after the loop.
				AV130GXLvl16 = 0;
				// Cursor 0 searches for the header by company, type, series and number. The loop
				// treats status 101 as the end of rows, and the break at the end of the body means
				// at most the first row is handled.
				pr_default.execute(0, new Object[] {AV11EmpCodigo, AV16SDTDIG012Entrada.gxTpr_Dados.gxTpr_Sdtdig001saida.gxTpr_Cfetipo, AV16SDTDIG012Entrada.gxTpr_Dados.gxTpr_Sdtdig001saida.gxTpr_Cfeserie, AV16SDTDIG012Entrada.gxTpr_Dados.gxTpr_Sdtdig001saida.gxTpr_Cfenumero});
				while ( (pr_default.getStatus(0) != 101) )
				{
					A28CFENumero = P006W2_A28CFENumero[0] ;
					A27CFESerie = P006W2_A27CFESerie[0] ;
					A26CFEtipo = P006W2_A26CFEtipo[0] ;
					A1EmpCodigo = P006W2_A1EmpCodigo[0] ;
					AV130GXLvl16 = 1;
					// The statements here return no rows, and each is followed by marking its
					// table in the smart cache. First comes the document-level retention table;
					// then, for each item, its code, discount, addition and retention tables and
					// the item table itself; last, the subtotal, discount/addition and reference
					// tables. An item's child tables are handled before the item row.
					pr_default.execute(1, new Object[] {A1EmpCodigo, A26CFEtipo, A27CFESerie, A28CFENumero});
					pr_default.close(1);
					dsDefault.SmartCacheProvider.SetUpdated("TCFE001RetPerc") ;
					pr_default.execute(2, new Object[] {A1EmpCodigo, A26CFEtipo, A27CFESerie, A28CFENumero});
					// Cursor 2 walks the item sequence numbers of the found header, and readNext
					// advances it until status 101.
					while ( (pr_default.getStatus(2) != 101) )
					{
						A78CFEIteSeq = P006W4_A78CFEIteSeq[0] ;
						pr_default.execute(3, new Object[] {A1EmpCodigo, A26CFEtipo, A27CFESerie, A28CFENumero, A78CFEIteSeq});
						pr_default.close(3);
						dsDefault.SmartCacheProvider.SetUpdated("TCFE001ItensCodi") ;
						pr_default.execute(4, new Object[] {A1EmpCodigo, A26CFEtipo, A27CFESerie, A28CFENumero, A78CFEIteSeq});
						pr_default.close(4);
						dsDefault.SmartCacheProvider.SetUpdated("TCFE001ItensSubDesc") ;
						pr_default.execute(5, new Object[] {A1EmpCodigo, A26CFEtipo, A27CFESerie, A28CFENumero, A78CFEIteSeq});
						pr_default.close(5);
						dsDefault.SmartCacheProvider.SetUpdated("TCFE001ItensSubAdic") ;
						pr_default.execute(6, new Object[] {A1EmpCodigo, A26CFEtipo, A27CFESerie, A28CFENumero, A78CFEIteSeq});
						pr_default.close(6);
						dsDefault.SmartCacheProvider.SetUpdated("TCFE001ItensItensRetPerc") ;
						pr_default.execute(7, new Object[] {A1EmpCodigo, A26CFEtipo, A27CFESerie, A28CFENumero, A78CFEIteSeq});
						pr_default.close(7);
						dsDefault.SmartCacheProvider.SetUpdated("TCFE001Itens") ;
						pr_default.readNext(2);
					}
					pr_default.close(2);
					pr_default.execute(8, new Object[] {A1EmpCodigo, A26CFEtipo, A27CFESerie, A28CFENumero});
					pr_default.close(8);
					dsDefault.SmartCacheProvider.SetUpdated("TCFE001SubTot") ;
					pr_default.execute(9, new Object[] {A1EmpCodigo, A26CFEtipo, A27CFESerie, A28CFENumero});
					pr_default.close(9);
					dsDefault.SmartCacheProvider.SetUpdated("TCFE001DescAdi") ;
					pr_default.execute(10, new Object[] {A1EmpCodigo, A26CFEtipo, A27CFESerie, A28CFENumero});
					pr_default.close(10);
					dsDefault.SmartCacheProvider.SetUpdated("TCFE001Refer") ;
					if (true) break;
				}
				pr_default.close(0);
				// Header not found: gather the company data that S111 writes into the new header,
				// then create it.
				if ( AV130GXLvl16 == 0 )
				{
					// Cursor 11 reads the company's tax flags by RUC. If no row matches, the
					// defaults set in initialize stay in place: 'S' for IVA up to date, 'N' for
					// exempt contributor and an empty exemption rule.
					pr_default.execute(11, new Object[] {AV61EmpRuc});
					while ( (pr_default.getStatus(11) != 101) )
					{
						A156EmpRuc = P006W13_A156EmpRuc[0] ;
						A1507EmpIvaAlDia = P006W13_A1507EmpIvaAlDia[0] ;
						n1507EmpIvaAlDia = P006W13_n1507EmpIvaAlDia[0] ;
						A1500EmpContriExonerado = P006W13_A1500EmpContriExonerado[0] ;
						n1500EmpContriExonerado = P006W13_n1500EmpContriExonerado[0] ;
						A1501EmpNormaExoneracion = P006W13_A1501EmpNormaExoneracion[0] ;
						n1501EmpNormaExoneracion = P006W13_n1501EmpNormaExoneracion[0] ;
						OV115EmpIvaAlDia = AV115EmpIvaAlDia;
						OV116EmpContriExonerado = AV116EmpContriExonerado;
						AV115EmpIvaAlDia = A1507EmpIvaAlDia;
						AV116EmpContriExonerado = A1500EmpContriExonerado;
						AV117EmpNormaExoneracion = A1501EmpNormaExoneracion;
						if (true) break;
					}
					pr_default.close(11);
					// Cursor 12 reads the company's descriptive data by code, using only the first
					// row. With no row, these working values stay empty and AV76EmpImpTipo keeps
					// its current value, which is 0 on a fresh instance.
					pr_default.execute(12, new Object[] {AV11EmpCodigo});
					while ( (pr_default.getStatus(12) != 101) )
					{
						A1EmpCodigo = P006W14_A1EmpCodigo[0] ;
						A2EmpNomComercial = P006W14_A2EmpNomComercial[0] ;
						A156EmpRuc = P006W14_A156EmpRuc[0] ;
						A560EmpTelefone = P006W14_A560EmpTelefone[0] ;
						n560EmpTelefone = P006W14_n560EmpTelefone[0] ;
						A561EmpTelefone2 = P006W14_A561EmpTelefone2[0] ;
						n561EmpTelefone2 = P006W14_n561EmpTelefone2[0] ;
						A562EmpGirMonEmissor = P006W14_A562EmpGirMonEmissor[0] ;
						n562EmpGirMonEmissor = P006W14_n562EmpGirMonEmissor[0] ;
						A563EmpNomSucursal = P006W14_A563EmpNomSucursal[0] ;
						A564EmpCidade = P006W14_A564EmpCidade[0] ;
						A565EmpDepartamento = P006W14_A565EmpDepartamento[0] ;
						A566EmpDomFiscal = P006W14_A566EmpDomFiscal[0] ;
						A810EmpRazSocial = P006W14_A810EmpRazSocial[0] ;
						A1269EmpSucEmlImpressao = P006W14_A1269EmpSucEmlImpressao[0] ;
						n1269EmpSucEmlImpressao = P006W14_n1269EmpSucEmlImpressao[0] ;
						A840EmpImpTipo = P006W14_A840EmpImpTipo[0] ;
						n840EmpImpTipo = P006W14_n840EmpImpTipo[0] ;
						A1199EmpEmiInfAdicional = P006W14_A1199EmpEmiInfAdicional[0] ;
						n1199EmpEmiInfAdicional = P006W14_n1199EmpEmiInfAdicional[0] ;
						A562EmpGirMonEmissor = P006W14_A562EmpGirMonEmissor[0] ;
						n562EmpGirMonEmissor = P006W14_n562EmpGirMonEmissor[0] ;
						A810EmpRazSocial = P006W14_A810EmpRazSocial[0] ;
						AV64EmpNomComercial = A2EmpNomComercial;
						// The RUC from the input wins. The company row supplies it only when the
						// input value is empty or all spaces, because RTrim runs before the
						// emptiness test.
						if ( String.IsNullOrEmpty(StringUtil.RTrim( AV61EmpRuc)) )
						{
							AV61EmpRuc = A156EmpRuc;
						}
						AV66EmpTelefone = A560EmpTelefone;
						AV67EmpTelefone2 = A561EmpTelefone2;
						AV68EmpGirMonEmissor = A562EmpGirMonEmissor;
						AV69EmpNomSucursal = A563EmpNomSucursal;
						AV70EmpCidade = A564EmpCidade;
						AV71EmpDepartamento = A565EmpDepartamento;
						AV72EmpDomFiscal = A566EmpDomFiscal;
						AV73EmpRazSocial = A810EmpRazSocial;
						AV74EmpEmail = A1269EmpSucEmlImpressao;
						AV76EmpImpTipo = A840EmpImpTipo;
						AV114EmpEmiInfAdicional = A1199EmpEmiInfAdicional;
						if (true) break;
					}
					pr_default.close(12);
					// GXt_int5 is seeded with the current value before the call. pnuc389 receives
					// the company code and the body's emission date and returns the branch code
					// that S111 stores in the header.
					GXt_int5 = AV65EmpCodDGISucursal;
					new pnuc389(context ).execute(  AV11EmpCodigo,  AV16SDTDIG012Entrada.gxTpr_Dados.gxTpr_Sdtdig008saida.gxTpr_Cfedatemiss, out  GXt_int5) ;
					AV65EmpCodDGISucursal = GXt_int5;
					new pnuc011(context ).execute( AV16SDTDIG012Entrada.gxTpr_Dados.gxTpr_Sdtdig001saida.gxTpr_Cfetipo, out  AV98isContingencia) ;
					// Printing is switched off when the company print type is 0 or the type counts
					// as contingency; otherwise one copy is requested. No printer name is set in
					// either case. For example, print type 2 with a non-contingency type gives 'S'
					// and quantity 1, while print type 0 gives 'N' and quantity 0.
					if ( ( AV76EmpImpTipo == 0 ) || AV98isContingencia )
					{
						AV77CFEImp = "N";
						AV78CFEImpCantidad = 0;
						AV79CFEImpresora = "";
					}
					else
					{
						AV77CFEImp = "S";
						AV78CFEImpCantidad = 1;
						AV79CFEImpresora = "";
					}
					// Inserts the header from the values gathered above, with the key taken from
					// the input.
					S111 ();
					if (returnInSub) {
						cleanup();
						returnInSub = true;
						if (true) return;
					}
				}
				// Commits the header insert, or the existing-header statements, before the body is
				// written. Those changes stay even if a later step throws.
				context.CommitDataStores("pdig012",pr_default);
				GXt_boolean4 = false;
				GXt_boolean3 = false;
				GXt_boolean2 = false;
				GXt_boolean1 = false;
				GXt_boolean6 = false;
				GXt_boolean7 = false;
				// Second pnuc010 call for the same type. Only the resguardo flag, in the fourth
				// position, is kept; every other output lands in a temporary.
				new pnuc010(context ).execute( AV16SDTDIG012Entrada.gxTpr_Dados.gxTpr_Sdtdig001saida.gxTpr_Cfetipo, out  GXt_boolean4, out  GXt_boolean3, out  GXt_boolean2, out  AV60iseResguardo, out  GXt_boolean1, out  GXt_boolean6, out  GXt_boolean7) ;
				// Receptor data is read only when the body names a receptor code. With a code of
				// 0, the receptor values written to the header keep their initial values: empty
				// strings, postal code 0, type 0 and the e-mail files default of 1.
				if ( ! ( 0 == AV16SDTDIG012Entrada.gxTpr_Dados.gxTpr_Sdtdig008saida.gxTpr_Cadrcpcodigo ) )
				{
					// Cursor 13 looks up the receptor by the company RUC taken straight from the
					// input (not AV61EmpRuc) and the receptor code; only the first row is copied.
					pr_default.execute(13, new Object[] {AV16SDTDIG012Entrada.gxTpr_Dados.gxTpr_Sdtdig001saida.gxTpr_Empruc, AV16SDTDIG012Entrada.gxTpr_Dados.gxTpr_Sdtdig008saida.gxTpr_Cadrcpcodigo});
					while ( (pr_default.getStatus(13) != 101) )
					{
						A531CadRcpCodigo = P006W15_A531CadRcpCodigo[0] ;
						A156EmpRuc = P006W15_A156EmpRuc[0] ;
						A540CadRcpCidade = P006W15_A540CadRcpCidade[0] ;
						n540CadRcpCidade = P006W15_n540CadRcpCidade[0] ;
						A539CadRcpCodPais = P006W15_A539CadRcpCodPais[0] ;
						n539CadRcpCodPais = P006W15_n539CadRcpCodPais[0] ;
						A538CadRcpCodPostal = P006W15_A538CadRcpCodPostal[0] ;
						n538CadRcpCodPostal = P006W15_n538CadRcpCodPostal[0] ;
						A537CadRcpDepartamento = P006W15_A537CadRcpDepartamento[0] ;
						n537CadRcpDepartamento = P006W15_n537CadRcpDepartamento[0] ;
						A536CadRcpEmail = P006W15_A536CadRcpEmail[0] ;
						n536CadRcpEmail = P006W15_n536CadRcpEmail[0] ;
						A535CadRcpEndereco = P006W15_A535CadRcpEndereco[0] ;
						n535CadRcpEndereco = P006W15_n535CadRcpEndereco[0] ;
						A534CadRcpNroDocumento = P006W15_A534CadRcpNroDocumento[0] ;
						n534CadRcpNroDocumento = P006W15_n534CadRcpNroDocumento[0] ;
						A532CadRcpRazSocial = P006W15_A532CadRcpRazSocial[0] ;
						A533CadRcpTipDoc = P006W15_A533CadRcpTipDoc[0] ;
						n533CadRcpTipDoc = P006W15_n533CadRcpTipDoc[0] ;
						A992CadRcpTipDocDsc = P006W15_A992CadRcpTipDocDsc[0] ;
						n992CadRcpTipDocDsc = P006W15_n992CadRcpTipDocDsc[0] ;
						A900CadRcpInfoAdicional = P006W15_A900CadRcpInfoAdicional[0] ;
						n900CadRcpInfoAdicional = P006W15_n900CadRcpInfoAdicional[0] ;
						A913CadRcpEndPais = P006W15_A913CadRcpEndPais[0] ;
						n913CadRcpEndPais = P006W15_n913CadRcpEndPais[0] ;
						A927CadRcpEndDstEntrega = P006W15_A927CadRcpEndDstEntrega[0] ;
						n927CadRcpEndDstEntrega = P006W15_n927CadRcpEndDstEntrega[0] ;
						A978CadRcpEmlArchivos = P006W15_A978CadRcpEmlArchivos[0] ;
						n978CadRcpEmlArchivos = P006W15_n978CadRcpEmlArchivos[0] ;
						OV63CadRcpEmlArchivos = AV63CadRcpEmlArchivos;
						AV17CFERcpCidade = A540CadRcpCidade;
						AV18CFERcpCodPais = A539CadRcpCodPais;
						AV19CFERcpCodPostal = A538CadRcpCodPostal;
						AV20CFERcpDepartamento = A537CadRcpDepartamento;
						AV22CFERcpEmail = A536CadRcpEmail;
						AV23CFERcpEndereco = A535CadRcpEndereco;
						AV24CFERcpNroDocumento = A534CadRcpNroDocumento;
						AV21CFERcpRazSocial = A532CadRcpRazSocial;
						AV25CFERcpTipDoc = A533CadRcpTipDoc;
						AV99CFERcpTipDocDsc = A992CadRcpTipDocDsc;
						AV56CFERcpInfoAdicional = A900CadRcpInfoAdicional;
						AV57CFERcpEndPais = A913CadRcpEndPais;
						AV59CFERcpEndDstEntrega = A927CadRcpEndDstEntrega;
						AV63CadRcpEmlArchivos = A978CadRcpEmlArchivos;
						if (true) break;
					}
					pr_default.close(13);
				}
				// Mandante data is read only for a non-zero mandante code, keyed the same way by
				// the input RUC. With code 0, the mandante name, document and country written to
				// the header stay empty and the document type stays 0.
				if ( ! ( 0 == AV16SDTDIG012Entrada.gxTpr_Dados.gxTpr_Sdtdig008saida.gxTpr_Cadmndcodigo ) )
				{
					pr_default.execute(14, new Object[] {AV16SDTDIG012Entrada.gxTpr_Dados.gxTpr_Sdtdig001saida.gxTpr_Empruc, AV16SDTDIG012Entrada.gxTpr_Dados.gxTpr_Sdtdig008saida.gxTpr_Cadmndcodigo});
					while ( (pr_default.getStatus(14) != 101) )
					{
						A1121CadMndCodigo = P006W16_A1121CadMndCodigo[0] ;
						A156EmpRuc = P006W16_A156EmpRuc[0] ;
						A1122CadMndRazSocial = P006W16_A1122CadMndRazSocial[0] ;
						A1123CadMndTipDoc = P006W16_A1123CadMndTipDoc[0] ;
						A1124CadMndTipDocDsc = P006W16_A1124CadMndTipDocDsc[0] ;
						n1124CadMndTipDocDsc = P006W16_n1124CadMndTipDocDsc[0] ;
						A1125CadMndNroDocumento = P006W16_A1125CadMndNroDocumento[0] ;
						A1126CadMndCodPais = P006W16_A1126CadMndCodPais[0] ;
						n1126CadMndCodPais = P006W16_n1126CadMndCodPais[0] ;
						AV104CFEMndRazSocial = A1122CadMndRazSocial;
						AV100CFEMndTipDoc = A1123CadMndTipDoc;
						AV103CFEMndTipDocDsc = A1124CadMndTipDocDsc;
						AV101CFEMndNroDocumento = A1125CadMndNroDocumento;
						AV102CFEMndCodPais = A1126CadMndCodPais;
						if (true) break;
					}
					pr_default.close(14);
				}
				// Third-party data needs both a non-zero code and the third-party flag in the
				// body. The header update copies these values only for remito documents, so for
				// other types this lookup does not affect what is stored.
				if ( ! ( 0 == AV16SDTDIG012Entrada.gxTpr_Dados.gxTpr_Sdtdig008saida.gxTpr_Prmcodigo ) && AV16SDTDIG012Entrada.gxTpr_Dados.gxTpr_Sdtdig008saida.gxTpr_Cfemrcterceiros )
				{
					pr_default.execute(15, new Object[] {AV16SDTDIG012Entrada.gxTpr_Dados.gxTpr_Sdtdig001saida.gxTpr_Empruc, AV16SDTDIG012Entrada.gxTpr_Dados.gxTpr_Sdtdig008saida.gxTpr_Prmcodigo});
					while ( (pr_default.getStatus(15) != 101) )
					{
						A1482PrmCodigo = P006W17_A1482PrmCodigo[0] ;
						A156EmpRuc = P006W17_A156EmpRuc[0] ;
						A1483PrmTipDocumento = P006W17_A1483PrmTipDocumento[0] ;
						n1483PrmTipDocumento = P006W17_n1483PrmTipDocumento[0] ;
						A1484PrmTipDocDsc = P006W17_A1484PrmTipDocDsc[0] ;
						n1484PrmTipDocDsc = P006W17_n1484PrmTipDocDsc[0] ;
						A1485PrmNroDocumento = P006W17_A1485PrmNroDocumento[0] ;
						n1485PrmNroDocumento = P006W17_n1485PrmNroDocumento[0] ;
						A1486PrmRznSocial = P006W17_A1486PrmRznSocial[0] ;
						n1486PrmRznSocial = P006W17_n1486PrmRznSocial[0] ;
						A1487PrmCodPais = P006W17_A1487PrmCodPais[0] ;
						n1487PrmCodPais = P006W17_n1487PrmCodPais[0] ;
						AV109PrmTipDocumento = A1483PrmTipDocumento;
						AV110PrmTipDocDsc = A1484PrmTipDocDsc;
						AV111PrmNroDocumento = A1485PrmNroDocumento;
						AV112PrmRznSocial = A1486PrmRznSocial;
						AV113PrmCodPais = A1487PrmCodPais;
						if (true) break;
					}
					pr_default.close(15);
				}
				// Reset so that a header that still cannot be found after the find-or-create step
				// is reported after the loop.
				AV145GXLvl241 = 0;
				// Cursor 16 re-reads the header with the key now in the input. When S111
				// renumbered the document, this is the new key, because S111 wrote the new series
				// and number back into the input.
				pr_default.execute(16, new Object[] {AV11EmpCodigo, AV16SDTDIG012Entrada.gxTpr_Dados.gxTpr_Sdtdig001saida.gxTpr_Cfetipo, AV16SDTDIG012Entrada.gxTpr_Dados.gxTpr_Sdtdig001saida.gxTpr_Cfeserie, AV16SDTDIG012Entrada.gxTpr_Dados.gxTpr_Sdtdig001saida.gxTpr_Cfenumero});
				while ( (pr_default.getStatus(16) != 101) )
				{
					A28CFENumero = P006W18_A28CFENumero[0] ;
					A27CFESerie = P006W18_A27CFESerie[0] ;
					A26CFEtipo = P006W18_A26CFEtipo[0] ;
					A1EmpCodigo = P006W18_A1EmpCodigo[0] ;
					A30CAESeq = P006W18_A30CAESeq[0] ;
					A523FxaCodigo = P006W18_A523FxaCodigo[0] ;
					n523FxaCodigo = P006W18_n523FxaCodigo[0] ;
					A35CFEMntBruto = P006W18_A35CFEMntBruto[0] ;
					A32CFEDatEmiss = P006W18_A32CFEDatEmiss[0] ;
					A919CFEIdCompra = P006W18_A919CFEIdCompra[0] ;
					n919CFEIdCompra = P006W18_n919CFEIdCompra[0] ;
					A953CFEExpClaVenta = P006W18_A953CFEExpClaVenta[0] ;
					n953CFEExpClaVenta = P006W18_n953CFEExpClaVenta[0] ;
					A954CFEExpModVenta = P006W18_A954CFEExpModVenta[0] ;
					n954CFEExpModVenta = P006W18_n954CFEExpModVenta[0] ;
					A955CFEExpViaTransporte = P006W18_A955CFEExpViaTransporte[0] ;
					n955CFEExpViaTransporte = P006W18_n955CFEExpViaTransporte[0] ;
					A445CFEAcimaUI = P006W18_A445CFEAcimaUI[0] ;
					A1082CFETpoOperacion = P006W18_A1082CFETpoOperacion[0] ;
					A568CFERcpCodDorraVia = P006W18_A568CFERcpCodDorraVia[0] ;
					A53CFERcpCidade = P006W18_A53CFERcpCidade[0] ;
					A49CFERcpCodPais = P006W18_A49CFERcpCodPais[0] ;
					n49CFERcpCodPais = P006W18_n49CFERcpCodPais[0] ;
					A55CFERcpCodPostal = P006W18_A55CFERcpCodPostal[0] ;
					A54CFERcpDepartamento = P006W18_A54CFERcpDepartamento[0] ;
					A56CFERcpEmail = P006W18_A56CFERcpEmail[0] ;
					A52CFERcpEndereco = P006W18_A52CFERcpEndereco[0] ;
					A50CFERcpNroDocumento = P006W18_A50CFERcpNroDocumento[0] ;
					n50CFERcpNroDocumento = P006W18_n50CFERcpNroDocumento[0] ;
					A51CFERcpRazSocial = P006W18_A51CFERcpRazSocial[0] ;
					A48CFERcpTipDoc = P006W18_A48CFERcpTipDoc[0] ;
					n48CFERcpTipDoc = P006W18_n48CFERcpTipDoc[0] ;
					A990CFERcpTipDocDsc = P006W18_A990CFERcpTipDocDsc[0] ;
					n990CFERcpTipDocDsc = P006W18_n990CFERcpTipDocDsc[0] ;
					A898CFERcpInfoAdicional = P006W18_A898CFERcpInfoAdicional[0] ;
					n898CFERcpInfoAdicional = P006W18_n898CFERcpInfoAdicional[0] ;
					A912CFERcpEndPais = P006W18_A912CFERcpEndPais[0] ;
					n912CFERcpEndPais = P006W18_n912CFERcpEndPais[0] ;
					A922CFERcpEndDstEntrega = P006W18_A922CFERcpEndDstEntrega[0] ;
					n922CFERcpEndDstEntrega = P006W18_n922CFERcpEndDstEntrega[0] ;
					A976CFEEmlArchivos = P006W18_A976CFEEmlArchivos[0] ;
					n976CFEEmlArchivos = P006W18_n976CFEEmlArchivos[0] ;
					A1128CFEMndCodDorraVia = P006W18_A1128CFEMndCodDorraVia[0] ;
					n1128CFEMndCodDorraVia = P006W18_n1128CFEMndCodDorraVia[0] ;
					A1102CFEMndRutEmi = P006W18_A1102CFEMndRutEmi[0] ;
					n1102CFEMndRutEmi = P006W18_n1102CFEMndRutEmi[0] ;
					A1107CFEMndRazSocial = P006W18_A1107CFEMndRazSocial[0] ;
					n1107CFEMndRazSocial = P006W18_n1107CFEMndRazSocial[0] ;
					A1103CFEMndTipDoc = P006W18_A1103CFEMndTipDoc[0] ;
					n1103CFEMndTipDoc = P006W18_n1103CFEMndTipDoc[0] ;
					A1104CFEMndTipDocDsc = P006W18_A1104CFEMndTipDocDsc[0] ;
					n1104CFEMndTipDocDsc = P006W18_n1104CFEMndTipDocDsc[0] ;
					A1106CFEMndNroDocumento = P006W18_A1106CFEMndNroDocumento[0] ;
					n1106CFEMndNroDocumento = P006W18_n1106CFEMndNroDocumento[0] ;
					A1105CFEMndCodPais = P006W18_A1105CFEMndCodPais[0] ;
					n1105CFEMndCodPais = P006W18_n1105CFEMndCodPais[0] ;
					A1108CFEMndEncriptar = P006W18_A1108CFEMndEncriptar[0] ;
					n1108CFEMndEncriptar = P006W18_n1108CFEMndEncriptar[0] ;
					A1493CFEMrcTerceiros = P006W18_A1493CFEMrcTerceiros[0] ;
					n1493CFEMrcTerceiros = P006W18_n1493CFEMrcTerceiros[0] ;
					A1494CFEPrmCodDorraVia = P006W18_A1494CFEPrmCodDorraVia[0] ;
					n1494CFEPrmCodDorraVia = P006W18_n1494CFEPrmCodDorraVia[0] ;
					A1499CFEPrmCodPais = P006W18_A1499CFEPrmCodPais[0] ;
					n1499CFEPrmCodPais = P006W18_n1499CFEPrmCodPais[0] ;
					A1497CFEPrmNumDoc = P006W18_A1497CFEPrmNumDoc[0] ;
					n1497CFEPrmNumDoc = P006W18_n1497CFEPrmNumDoc[0] ;
					A1498CFEPrmRznSoc = P006W18_A1498CFEPrmRznSoc[0] ;
					n1498CFEPrmRznSoc = P006W18_n1498CFEPrmRznSoc[0] ;
					A1495CFEPrmTipDoc = P006W18_A1495CFEPrmTipDoc[0] ;
					n1495CFEPrmTipDoc = P006W18_n1495CFEPrmTipDoc[0] ;
					A1496CFEPrmTipDocDsc = P006W18_A1496CFEPrmTipDocDsc[0] ;
					n1496CFEPrmTipDocDsc = P006W18_n1496CFEPrmTipDocDsc[0] ;
					A69CFETotIVABasica = P006W18_A69CFETotIVABasica[0] ;
					A68CFETotIVAMinima = P006W18_A68CFETotIVAMinima[0] ;
					A70CFETotIVAOutra = P006W18_A70CFETotIVAOutra[0] ;
					A67CFETotIVATaxBasica = P006W18_A67CFETotIVATaxBasica[0] ;
					A66CFETotIVATaxMinima = P006W18_A66CFETotIVATaxMinima[0] ;
					A60CFETotMntExportacao = P006W18_A60CFETotMntExportacao[0] ;
					A61CFETotMntImpPercebido = P006W18_A61CFETotMntImpPercebido[0] ;
					A64CFETotMntIVABasica = P006W18_A64CFETotMntIVABasica[0] ;
					A63CFETotMntIVAMinima = P006W18_A63CFETotMntIVAMinima[0] ;
					A65CFETotMntIVAOutra = P006W18_A65CFETotMntIVAOutra[0] ;
					A62CFETotMntIVASuspenso = P006W18_A62CFETotMntIVASuspenso[0] ;
					A73CFETotMntNaoFaturavel = P006W18_A73CFETotMntNaoFaturavel[0] ;
					A59CFETotMntNaoGravado = P006W18_A59CFETotMntNaoGravado[0] ;
					A74CFETotMntPagar = P006W18_A74CFETotMntPagar[0] ;
					A71CFETotMntTotal = P006W18_A71CFETotMntTotal[0] ;
					A72CFETotMntTotRetido = P006W18_A72CFETotMntTotRetido[0] ;
					A1189CFETotMntCreditoFiscal = P006W18_A1189CFETotMntCreditoFiscal[0] ;
					n1189CFETotMntCreditoFiscal = P006W18_n1189CFETotMntCreditoFiscal[0] ;
					A436CFEPesoTotal = P006W18_A436CFEPesoTotal[0] ;
					A1627CFETotMntGrid = P006W18_A1627CFETotMntGrid[0] ;
					n1627CFETotMntGrid = P006W18_n1627CFETotMntGrid[0] ;
					A58CFETotTipCambio = P006W18_A58CFETotTipCambio[0] ;
					A57CFETotTipMoeda = P006W18_A57CFETotTipMoeda[0] ;
					A386CFEAdenda = P006W18_A386CFEAdenda[0] ;
					A1190CFEInfAdicional = P006W18_A1190CFEInfAdicional[0] ;
					n1190CFEInfAdicional = P006W18_n1190CFEInfAdicional[0] ;
					A38CFETipTranslado = P006W18_A38CFETipTranslado[0] ;
					A1183CFEAnulacao = P006W18_A1183CFEAnulacao[0] ;
					n1183CFEAnulacao = P006W18_n1183CFEAnulacao[0] ;
					A1504CFESecretoProfesional = P006W18_A1504CFESecretoProfesional[0] ;
					n1504CFESecretoProfesional = P006W18_n1504CFESecretoProfesional[0] ;
					A1632CFEPagoCuentaTerceros = P006W18_A1632CFEPagoCuentaTerceros[0] ;
					n1632CFEPagoCuentaTerceros = P006W18_n1632CFEPagoCuentaTerceros[0] ;
					A1628CFECobranzaPropia = P006W18_A1628CFECobranzaPropia[0] ;
					n1628CFECobranzaPropia = P006W18_n1628CFECobranzaPropia[0] ;
					A2004CFEIndCompraME = P006W18_A2004CFEIndCompraME[0] ;
					n2004CFEIndCompraME = P006W18_n2004CFEIndCompraME[0] ;
					A2008CFEFechaValor = P006W18_A2008CFEFechaValor[0] ;
					n2008CFEFechaValor = P006W18_n2008CFEFechaValor[0] ;
					// From here on, the body is written under the key just read. None of the
					// inserts below stops the run on a reported failure: each records it in Gx_err
					// and Gx_emsg and the loops continue.
					AV145GXLvl241 = 1;
					// Items are numbered 1, 2, 3… in list order, ignoring any sequence the input
					// items carry. The short cast wraps to a negative value past 32767 items.
					AV29CFEIteSeq = 0;
					AV146GXV1 = 1;
					while ( AV146GXV1 <= AV16SDTDIG012Entrada.gxTpr_Dados.gxTpr_Sdtdig008saida.gxTpr_Itens.Count )
					{
						AV28SDTDIG008Saida_Item = ((SdtSDTDIG008Saida_Item)AV16SDTDIG012Entrada.gxTpr_Dados.gxTpr_Sdtdig008saida.gxTpr_Itens.Item(AV146GXV1));
						AV29CFEIteSeq = (short)(AV29CFEIteSeq+1);
						A78CFEIteSeq = AV29CFEIteSeq;
						A80CFEIteAgeResponsavel = AV28SDTDIG008Saida_Item.gxTpr_Cfeiteageresponsavel;
						A82CFEIteDescricao = AV28SDTDIG008Saida_Item.gxTpr_Cfeitedescricao;
						A88CFEItePercAdicional = AV28SDTDIG008Saida_Item.gxTpr_Cfeitepercadicional;
						A86CFEItePercDesconto = AV28SDTDIG008Saida_Item.gxTpr_Cfeitepercdesconto;
						A84CFEIteUniMedida = AV28SDTDIG008Saida_Item.gxTpr_Cfeiteunimedida;
						A89CFEIteValAdicional = AV28SDTDIG008Saida_Item.gxTpr_Cfeitevaladicional;
						A87CFEIteValDesconto = AV28SDTDIG008Saida_Item.gxTpr_Cfeitevaldesconto;
						A81CFEIteNome = AV28SDTDIG008Saida_Item.gxTpr_Cfeitenome;
						A90CFEIteValItem = AV28SDTDIG008Saida_Item.gxTpr_Cfeitevalitem;
						A83CFEIteQuantidade = AV28SDTDIG008Saida_Item.gxTpr_Cfeitequantidade;
						A85CFEIteValUnitario = AV28SDTDIG008Saida_Item.gxTpr_Cfeitevalunitario;
						// Unit value, IMESI and NCM are always sent with their null flag false, so
						// empty or zero input values are stored as values rather than null.
						n85CFEIteValUnitario = false;
						A573CFEIteOutTaxa = AV28SDTDIG008Saida_Item.gxTpr_Cfeiteouttaxa;
						A574CFEIteOutValor = AV28SDTDIG008Saida_Item.gxTpr_Cfeiteoutvalor;
						A876CFEIteIMESI = AV28SDTDIG008Saida_Item.gxTpr_Cfeiteimesi;
						n876CFEIteIMESI = false;
						A79CFEIteIndFaturacao = AV28SDTDIG008Saida_Item.gxTpr_Cfeiteindfaturacao;
						A1186CFEIteQtdDecimais = AV28SDTDIG008Saida_Item.gxTpr_Cfeiteqtddecimais;
						A2011CFEIteNCM = AV28SDTDIG008Saida_Item.gxTpr_Cfeitencm;
						n2011CFEIteNCM = false;
						// Each item's emission date-time comes from pnuc140 at the moment of its
						// insertion; the temporary is seeded with the field's current value first.
						GXt_dtime8 = A1928CFEIteDatEmiss;
						new pnuc140(context ).execute( out  GXt_dtime8) ;
						A1928CFEIteDatEmiss = GXt_dtime8;
						/*
							INSERT RECORD ON TABLE TCFE001Itens

						*/
						pr_default.execute(17, new Object[] {A1EmpCodigo, A26CFEtipo, A27CFESerie, A28CFENumero, A78CFEIteSeq, A79CFEIteIndFaturacao, A80CFEIteAgeResponsavel, A81CFEIteNome, A82CFEIteDescricao, A83CFEIteQuantidade, A84CFEIteUniMedida, n85CFEIteValUnitario, A85CFEIteValUnitario, A86CFEItePercDesconto, A87CFEIteValDesconto, A88CFEItePercAdicional, A89CFEIteValAdicional, A573CFEIteOutTaxa, A574CFEIteOutValor, A90CFEIteValItem, n876CFEIteIMESI, A876CFEIteIMESI, A1186CFEIteQtdDecimais, A1928CFEIteDatEmiss, n2011CFEIteNCM, A2011CFEIteNCM});
						pr_default.close(17);
						dsDefault.SmartCacheProvider.SetUpdated("TCFE001Itens") ;
						// Status 1 after the write marks it as not done. The error state is set
						// and the GXM_noupdate message loaded, but processing goes on, and the
						// next write's result replaces both.
						if ( (pr_default.getStatus(17) == 1) )
						{
							context.Gx_err = 1;
							Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
						}
						else
						{
							context.Gx_err = 0;
							Gx_emsg = "";
						}
						// An item's codes, discounts, additions and retentions are numbered from 1
						// within that item. A78CFEIteSeq is set again before each child row so the
						// row points at its parent item. For example, two codes on the second item
						// are stored as item 2 code 1 and item 2 code 2.
						AV45CFEIteCodSeq = 0;
						AV147GXV2 = 1;
						while ( AV147GXV2 <= AV28SDTDIG008Saida_Item.gxTpr_Codi.Count )
						{
							AV43SDTDIG008Saida_Item_Codi = ((SdtSDTDIG008Saida_Item_CodiItem)AV28SDTDIG008Saida_Item.gxTpr_Codi.Item(AV147GXV2));
							AV45CFEIteCodSeq = (short)(AV45CFEIteCodSeq+1);
							A78CFEIteSeq = AV29CFEIteSeq;
							A91CFEIteCodSeq = AV45CFEIteCodSeq;
							A93CFEIteCodCodigo = AV43SDTDIG008Saida_Item_Codi.gxTpr_Cfeitecodcodigo;
							A92CFEIteCodTpoCodigo = AV43SDTDIG008Saida_Item_Codi.gxTpr_Cfeitecodtpocodigo;
							/*
								INSERT RECORD ON TABLE TCFE001ItensCodi

							*/
							pr_default.execute(18, new Object[] {A1EmpCodigo, A26CFEtipo, A27CFESerie, A28CFENumero, A78CFEIteSeq, A91CFEIteCodSeq, A92CFEIteCodTpoCodigo, A93CFEIteCodCodigo});
							pr_default.close(18);
							dsDefault.SmartCacheProvider.SetUpdated("TCFE001ItensCodi") ;
							if ( (pr_default.getStatus(18) == 1) )
							{
								context.Gx_err = 1;
								Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
							}
							else
							{
								context.Gx_err = 0;
								Gx_emsg = "";
							}
							AV147GXV2 = (int)(AV147GXV2+1);
						}
						// Discount breakdown of the item; type and value are copied as given, with
						// the same 1-based numbering per item.
						AV46CFEIteSubDescSeq = 0;
						AV148GXV3 = 1;
						while ( AV148GXV3 <= AV28SDTDIG008Saida_Item.gxTpr_Subdesc.Count )
						{
							AV41SDTDIG008Saida_Item_Descontos = ((SdtSDTDIG008Saida_Item_SubDescItem)AV28SDTDIG008Saida_Item.gxTpr_Subdesc.Item(AV148GXV3));
							AV46CFEIteSubDescSeq = (short)(AV46CFEIteSubDescSeq+1);
							A78CFEIteSeq = AV29CFEIteSeq;
							A94CFEIteSubDescSeq = AV46CFEIteSubDescSeq;
							A95CFEIteSubDescTipo = AV41SDTDIG008Saida_Item_Descontos.gxTpr_Cfeitesubdesctipo;
							A96CFEIteSubDescValor = AV41SDTDIG008Saida_Item_Descontos.gxTpr_Cfeitesubdescvalor;
							/*
								INSERT RECORD ON TABLE TCFE001ItensSubDesc

							*/
							pr_default.execute(19, new Object[] {A1EmpCodigo, A26CFEtipo, A27CFESerie, A28CFENumero, A78CFEIteSeq, A94CFEIteSubDescSeq, A95CFEIteSubDescTipo, A96CFEIteSubDescValor});
							pr_default.close(19);
							dsDefault.SmartCacheProvider.SetUpdated("TCFE001ItensSubDesc") ;
							if ( (pr_default.getStatus(19) == 1) )
							{
								context.Gx_err = 1;
								Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
							}
							else
							{
								context.Gx_err = 0;
								Gx_emsg = "";
							}
							AV148GXV3 = (int)(AV148GXV3+1);
						}
						// Addition breakdown of the item, stored the same way as the discounts.
						AV47CFEIteSubAdiSeq = 0;
						AV149GXV4 = 1;
						while ( AV149GXV4 <= AV28SDTDIG008Saida_Item.gxTpr_Subadic.Count )
						{
							AV44SDTDIG008Saida_Item_Adicoes = ((SdtSDTDIG008Saida_Item_SubAdicItem)AV28SDTDIG008Saida_Item.gxTpr_Subadic.Item(AV149GXV4));
							AV47CFEIteSubAdiSeq = (short)(AV47CFEIteSubAdiSeq+1);
							A78CFEIteSeq = AV29CFEIteSeq;
							A97CFEIteSubAdiSeq = AV47CFEIteSubAdiSeq;
							A98CFEIteSubAdiTipo = AV44SDTDIG008Saida_Item_Adicoes.gxTpr_Cfeitesubaditipo;
							A99CFEIteSubAdiValor = AV44SDTDIG008Saida_Item_Adicoes.gxTpr_Cfeitesubadivalor;
							/*
								INSERT RECORD ON TABLE TCFE001ItensSubAdic

							*/
							pr_default.execute(20, new Object[] {A1EmpCodigo, A26CFEtipo, A27CFESerie, A28CFENumero, A78CFEIteSeq, A97CFEIteSubAdiSeq, A98CFEIteSubAdiTipo, A99CFEIteSubAdiValor});
							pr_default.close(20);
							dsDefault.SmartCacheProvider.SetUpdated("TCFE001ItensSubAdic") ;
							if ( (pr_default.getStatus(20) == 1) )
							{
								context.Gx_err = 1;
								Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
							}
							else
							{
								context.Gx_err = 0;
								Gx_emsg = "";
							}
							AV149GXV4 = (int)(AV149GXV4+1);
						}
						// Retentions and perceptions of the item. Description, retention text and
						// extra info are always sent as non-null, so empty input strings are
						// stored as empty rather than null.
						AV48CFEIteRetPercSeq = 0;
						AV150GXV5 = 1;
						while ( AV150GXV5 <= AV28SDTDIG008Saida_Item.gxTpr_Itensretperc.Count )
						{
							AV42SDTDIG008Saida_Item_RetPerc = ((SdtSDTDIG008Saida_Item_ItensRetPercItem)AV28SDTDIG008Saida_Item.gxTpr_Itensretperc.Item(AV150GXV5));
							AV48CFEIteRetPercSeq = (short)(AV48CFEIteRetPercSeq+1);
							A78CFEIteSeq = AV29CFEIteSeq;
							A100CFEIteRetPercSeq = AV48CFEIteRetPercSeq;
							A101CFEIteRetPercCodigo = AV42SDTDIG008Saida_Item_RetPerc.gxTpr_Cfeiteretperccodigo;
							A936CFEIteRetPercDescricao = AV42SDTDIG008Saida_Item_RetPerc.gxTpr_Cfeiteretpercdescricao;
							n936CFEIteRetPercDescricao = false;
							A102CFEIteRetPercTaxa = AV42SDTDIG008Saida_Item_RetPerc.gxTpr_Cfeiteretperctaxa;
							A104CFEIteRetPercValRetencao = AV42SDTDIG008Saida_Item_RetPerc.gxTpr_Cfeiteretpercvalretencao;
							A103CFEIteRetPercValSujRetencao = AV42SDTDIG008Saida_Item_RetPerc.gxTpr_Cfeiteretpercvalsujretencao;
							A966CFEIteRetPerc = AV42SDTDIG008Saida_Item_RetPerc.gxTpr_Cfeiteretperc;
							n966CFEIteRetPerc = false;
							A1527CFEIteRetPercInfoAdicional = AV42SDTDIG008Saida_Item_RetPerc.gxTpr_Cfeiteretpercinfoadicional;
							n1527CFEIteRetPercInfoAdicional = false;
							/*
								INSERT RECORD ON TABLE TCFE001ItensItensRetPerc

							*/
							pr_default.execute(21, new Object[] {A1EmpCodigo, A26CFEtipo, A27CFESerie, A28CFENumero, A78CFEIteSeq, A100CFEIteRetPercSeq, A101CFEIteRetPercCodigo, n936CFEIteRetPercDescricao, A936CFEIteRetPercDescricao, A102CFEIteRetPercTaxa, A103CFEIteRetPercValSujRetencao, A104CFEIteRetPercValRetencao, n966CFEIteRetPerc, A966CFEIteRetPerc, n1527CFEIteRetPercInfoAdicional, A1527CFEIteRetPercInfoAdicional});
							pr_default.close(21);
							dsDefault.SmartCacheProvider.SetUpdated("TCFE001ItensItensRetPerc") ;
							if ( (pr_default.getStatus(21) == 1) )
							{
								context.Gx_err = 1;
								Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
							}
							else
							{
								context.Gx_err = 0;
								Gx_emsg = "";
							}
							AV150GXV5 = (int)(AV150GXV5+1);
						}
						AV146GXV1 = (int)(AV146GXV1+1);
					}
					// Document-level retentions and perceptions, numbered from 1 in input order
					// and keyed only by the header, not by any item.
					AV54RetPercSeq = 0;
					AV151GXV6 = 1;
					while ( AV151GXV6 <= AV16SDTDIG012Entrada.gxTpr_Dados.gxTpr_Sdtdig008saida.gxTpr_Retperc.Count )
					{
						AV53SDTDIG008Saida_RetPerc = ((SdtSDTDIG008Saida_RetPercItem)AV16SDTDIG012Entrada.gxTpr_Dados.gxTpr_Sdtdig008saida.gxTpr_Retperc.Item(AV151GXV6));
						AV54RetPercSeq = (short)(AV54RetPercSeq+1);
						A75RetPercSeq = AV54RetPercSeq;
						A76RetPercCodigo = AV53SDTDIG008Saida_RetPerc.gxTpr_Retperccodigo;
						A77RetPercVal = AV53SDTDIG008Saida_RetPerc.gxTpr_Retpercval;
						/*
							INSERT RECORD ON TABLE TCFE001RetPerc

						*/
						pr_default.execute(22, new Object[] {A1EmpCodigo, A26CFEtipo, A27CFESerie, A28CFENumero, A75RetPercSeq, A76RetPercCodigo, A77RetPercVal});
						pr_default.close(22);
						dsDefault.SmartCacheProvider.SetUpdated("TCFE001RetPerc") ;
						if ( (pr_default.getStatus(22) == 1) )
						{
							context.Gx_err = 1;
							Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
						}
						else
						{
							context.Gx_err = 0;
							Gx_emsg = "";
						}
						AV151GXV6 = (int)(AV151GXV6+1);
					}
					// Subtotals take their stored sequence from list order; the input's own number
					// and order values are copied alongside unchanged.
					AV51CFESubTotSeq = 0;
					AV152GXV7 = 1;
					while ( AV152GXV7 <= AV16SDTDIG012Entrada.gxTpr_Dados.gxTpr_Sdtdig008saida.gxTpr_Subtot.Count )
					{
						AV49SDTDIG008Saida_SubTotItem = ((SdtSDTDIG008Saida_SubTotItem)AV16SDTDIG012Entrada.gxTpr_Dados.gxTpr_Sdtdig008saida.gxTpr_Subtot.Item(AV152GXV7));
						AV51CFESubTotSeq = (short)(AV51CFESubTotSeq+1);
						A105CFESubTotSeq = AV51CFESubTotSeq;
						A107CFESubTotDescricao = AV49SDTDIG008Saida_SubTotItem.gxTpr_Cfesubtotdescricao;
						A106CFESubTotNumero = AV49SDTDIG008Saida_SubTotItem.gxTpr_Cfesubtotnumero;
						A108CFESubTotOrdem = AV49SDTDIG008Saida_SubTotItem.gxTpr_Cfesubtotordem;
						A109CFESubTotValor = AV49SDTDIG008Saida_SubTotItem.gxTpr_Cfesubtotvalor;
						/*
							INSERT RECORD ON TABLE TCFE001SubTot

						*/
						pr_default.execute(23, new Object[] {A1EmpCodigo, A26CFEtipo, A27CFESerie, A28CFENumero, A105CFESubTotSeq, A106CFESubTotNumero, A107CFESubTotDescricao, A108CFESubTotOrdem, A109CFESubTotValor});
						pr_default.close(23);
						dsDefault.SmartCacheProvider.SetUpdated("TCFE001SubTot") ;
						if ( (pr_default.getStatus(23) == 1) )
						{
							context.Gx_err = 1;
							Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
						}
						else
						{
							context.Gx_err = 0;
							Gx_emsg = "";
						}
						AV152GXV7 = (int)(AV152GXV7+1);
					}
					// Document-level discounts and additions, copied field by field with a
					// sequence restarting at 1.
					AV52CFEDescAdiSeq = 0;
					AV153GXV8 = 1;
					while ( AV153GXV8 <= AV16SDTDIG012Entrada.gxTpr_Dados.gxTpr_Sdtdig008saida.gxTpr_Descadi.Count )
					{
						AV50SDTDIG008Saida_DescAdiItem = ((SdtSDTDIG008Saida_DescAdiItem)AV16SDTDIG012Entrada.gxTpr_Dados.gxTpr_Sdtdig008saida.gxTpr_Descadi.Item(AV153GXV8));
						AV52CFEDescAdiSeq = (short)(AV52CFEDescAdiSeq+1);
						A110CFEDescAdiSeq = AV52CFEDescAdiSeq;
						A113CFEDescAdiCodigo = AV50SDTDIG008Saida_DescAdiItem.gxTpr_Cfedescadicodigo;
						A114CFEDescAdiDescricao = AV50SDTDIG008Saida_DescAdiItem.gxTpr_Cfedescadidescricao;
						A116CFEDescAdiIndFaturacao = AV50SDTDIG008Saida_DescAdiItem.gxTpr_Cfedescadiindfaturacao;
						A111CFEDescAdiTipMovimento = AV50SDTDIG008Saida_DescAdiItem.gxTpr_Cfedescaditipmovimento;
						A112CFEDescAdiTipo = AV50SDTDIG008Saida_DescAdiItem.gxTpr_Cfedescaditipo;
						A115CFEDescAdiValor = AV50SDTDIG008Saida_DescAdiItem.gxTpr_Cfedescadivalor;
						/*
							INSERT RECORD ON TABLE TCFE001DescAdi

						*/
						pr_default.execute(24, new Object[] {A1EmpCodigo, A26CFEtipo, A27CFESerie, A28CFENumero, A110CFEDescAdiSeq, A111CFEDescAdiTipMovimento, A112CFEDescAdiTipo, A113CFEDescAdiCodigo, A114CFEDescAdiDescricao, A115CFEDescAdiValor, A116CFEDescAdiIndFaturacao});
						pr_default.close(24);
						dsDefault.SmartCacheProvider.SetUpdated("TCFE001DescAdi") ;
						if ( (pr_default.getStatus(24) == 1) )
						{
							context.Gx_err = 1;
							Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
						}
						else
						{
							context.Gx_err = 0;
							Gx_emsg = "";
						}
						AV153GXV8 = (int)(AV153GXV8+1);
					}
					// References come from the selection list under Sdtdig006entrada, not from the
					// document body, and only entries marked Selecionado are stored. The sequence
					// counts stored entries only, so four entries with the second and fourth
					// selected get sequences 1 and 2.
					AV96CFERefSeq = 0;
					AV154GXV9 = 1;
					while ( AV154GXV9 <= AV16SDTDIG012Entrada.gxTpr_Dados.gxTpr_Sdtdig006entrada.gxTpr_Dados.gxTpr_Sdtdig002saida.gxTpr_Cfes.Count )
					{
						AV92SDTDIG002Saida_CFE = ((SdtSDTDIG002Saida_CFEsItem)AV16SDTDIG012Entrada.gxTpr_Dados.gxTpr_Sdtdig006entrada.gxTpr_Dados.gxTpr_Sdtdig002saida.gxTpr_Cfes.Item(AV154GXV9));
						if ( AV92SDTDIG002Saida_CFE.gxTpr_Selecionado )
						{
							AV96CFERefSeq = (short)(AV96CFERefSeq+1);
							// A reference is marked global (1) when it has no type, no number, or
							// a non-blank reason; otherwise it is 0. A non-zero type and number
							// with an empty reason gives 0, and adding any reason text to the same
							// entry gives 1.
							if ( ( AV92SDTDIG002Saida_CFE.gxTpr_Cfetipo == 0 ) || ( AV92SDTDIG002Saida_CFE.gxTpr_Cfenumero == 0 ) || ! String.IsNullOrEmpty(StringUtil.RTrim( AV92SDTDIG002Saida_CFE.gxTpr_Motivo)) )
							{
								AV97IndGlobal = 1;
							}
							else
							{
								AV97IndGlobal = 0;
							}
							A122CFERefSeq = AV96CFERefSeq;
							A124CFERefTipDoc = AV92SDTDIG002Saida_CFE.gxTpr_Cfetipo;
							A125CFERefSerie = AV92SDTDIG002Saida_CFE.gxTpr_Cfeserie;
							A126CFERefNro = AV92SDTDIG002Saida_CFE.gxTpr_Cfenumero;
							A128CFERefData = AV92SDTDIG002Saida_CFE.gxTpr_Cfedatemiss;
							A123CFERefIndGlobal = AV97IndGlobal;
							A127CFERefMotivo = AV92SDTDIG002Saida_CFE.gxTpr_Motivo;
							pr_default.execute(25, new Object[] {A1EmpCodigo, A26CFEtipo, A27CFESerie, A28CFENumero, A122CFERefSeq, A123CFERefIndGlobal, A124CFERefTipDoc, A125CFERefSerie, A126CFERefNro, A127CFERefMotivo, A128CFERefData});
							pr_default.close(25);
							dsDefault.SmartCacheProvider.SetUpdated("TCFE001Refer") ;
							if ( (pr_default.getStatus(25) == 1) )
							{
								context.Gx_err = 1;
								Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
							}
							else
							{
								context.Gx_err = 0;
								Gx_emsg = "";
							}
						}
						AV154GXV9 = (int)(AV154GXV9+1);
					}
					// The header fields are rebuilt from the input and the looked-up values,
					// overwriting what cursor 16 just read. Numbering comes from Sdtdig001saida,
					// and the body's emission date replaces the date that S111 inserted.
					A30CAESeq = AV16SDTDIG012Entrada.gxTpr_Dados.gxTpr_Sdtdig001saida.gxTpr_Caeseq;
					A523FxaCodigo = AV16SDTDIG012Entrada.gxTpr_Dados.gxTpr_Sdtdig001saida.gxTpr_Fxacodigo;
					n523FxaCodigo = false;
					A35CFEMntBruto = AV16SDTDIG012Entrada.gxTpr_Dados.gxTpr_Sdtdig008saida.gxTpr_Cfemntbruto;
					A32CFEDatEmiss = AV16SDTDIG012Entrada.gxTpr_Dados.gxTpr_Sdtdig008saida.gxTpr_Cfedatemiss;
					A919CFEIdCompra = AV16SDTDIG012Entrada.gxTpr_Dados.gxTpr_Sdtdig008saida.gxTpr_Cfeidcompra;
					n919CFEIdCompra = false;
					// The export sale clause is stored trimmed, while the check before pnuc135
					// tests the untrimmed input with RTrim.
					A953CFEExpClaVenta = StringUtil.Trim( AV16SDTDIG012Entrada.gxTpr_Dados.gxTpr_Sdtdig008saida.gxTpr_Cfeexpclaventa);
					n953CFEExpClaVenta = false;
					A954CFEExpModVenta = AV16SDTDIG012Entrada.gxTpr_Dados.gxTpr_Sdtdig008saida.gxTpr_Cfeexpmodventa;
					n954CFEExpModVenta = false;
					A955CFEExpViaTransporte = AV16SDTDIG012Entrada.gxTpr_Dados.gxTpr_Sdtdig008saida.gxTpr_Cfeexpviatransporte;
					n955CFEExpViaTransporte = false;
					A445CFEAcimaUI = AV16SDTDIG012Entrada.gxTpr_Dados.gxTpr_Sdtdig008saida.gxTpr_Cfeacimaui;
					A1082CFETpoOperacion = AV16SDTDIG012Entrada.gxTpr_Dados.gxTpr_Sdtdig008saida.gxTpr_Cfetpooperacion;
					// The receptor code is stored even when it is 0. The receptor fields that
					// follow hold cursor 13's values or their initial empty values.
					A568CFERcpCodDorraVia = AV16SDTDIG012Entrada.gxTpr_Dados.gxTpr_Sdtdig008saida.gxTpr_Cadrcpcodigo;
					A53CFERcpCidade = AV17CFERcpCidade;
					A49CFERcpCodPais = AV18CFERcpCodPais;
					n49CFERcpCodPais = false;
					A55CFERcpCodPostal = AV19CFERcpCodPostal;
					A54CFERcpDepartamento = AV20CFERcpDepartamento;
					A56CFERcpEmail = AV22CFERcpEmail;
					A52CFERcpEndereco = AV23CFERcpEndereco;
					A50CFERcpNroDocumento = AV24CFERcpNroDocumento;
					n50CFERcpNroDocumento = false;
					A51CFERcpRazSocial = AV21CFERcpRazSocial;
					A48CFERcpTipDoc = AV25CFERcpTipDoc;
					n48CFERcpTipDoc = false;
					A990CFERcpTipDocDsc = AV99CFERcpTipDocDsc;
					n990CFERcpTipDocDsc = false;
					A898CFERcpInfoAdicional = AV56CFERcpInfoAdicional;
					n898CFERcpInfoAdicional = false;
					A912CFERcpEndPais = AV57CFERcpEndPais;
					n912CFERcpEndPais = false;
					// For resguardo documents, the delivery address is stored as an empty non-null
					// string instead of the receptor's value.
					if ( ! AV60iseResguardo )
					{
						A922CFERcpEndDstEntrega = AV59CFERcpEndDstEntrega;
						n922CFERcpEndDstEntrega = false;
					}
					else
					{
						A922CFERcpEndDstEntrega = "";
						n922CFERcpEndDstEntrega = false;
					}
					// Holds the receptor's e-mail files setting when cursor 13 found one,
					// otherwise the default 1 from initialize.
					A976CFEEmlArchivos = AV63CadRcpEmlArchivos;
					n976CFEEmlArchivos = false;
					A1128CFEMndCodDorraVia = AV16SDTDIG012Entrada.gxTpr_Dados.gxTpr_Sdtdig008saida.gxTpr_Cadmndcodigo;
					n1128CFEMndCodDorraVia = false;
					// The mandante RUT column holds the company RUC, which may have been taken
					// from the company row when the input left it blank.
					A1102CFEMndRutEmi = AV61EmpRuc;
					n1102CFEMndRutEmi = false;
					A1107CFEMndRazSocial = AV104CFEMndRazSocial;
					n1107CFEMndRazSocial = false;
					A1103CFEMndTipDoc = AV100CFEMndTipDoc;
					n1103CFEMndTipDoc = false;
					A1104CFEMndTipDocDsc = AV103CFEMndTipDocDsc;
					n1104CFEMndTipDocDsc = false;
					A1106CFEMndNroDocumento = AV101CFEMndNroDocumento;
					n1106CFEMndNroDocumento = false;
					A1105CFEMndCodPais = AV102CFEMndCodPais;
					n1105CFEMndCodPais = false;
					A1108CFEMndEncriptar = AV16SDTDIG012Entrada.gxTpr_Dados.gxTpr_Sdtdig008saida.gxTpr_Cfemndencriptar;
					n1108CFEMndEncriptar = false;
					// Third-party columns are filled only for remito documents with the
					// third-party flag set. If the code was 0, the values are the empty strings
					// and zeros from initialize. Otherwise the net effect of the assignments is
					// empty or zero values with every null flag true, so these columns are written
					// as null.
					if ( AV107IseRemito && AV16SDTDIG012Entrada.gxTpr_Dados.gxTpr_Sdtdig008saida.gxTpr_Cfemrcterceiros )
					{
						A1493CFEMrcTerceiros = AV16SDTDIG012Entrada.gxTpr_Dados.gxTpr_Sdtdig008saida.gxTpr_Cfemrcterceiros;
						n1493CFEMrcTerceiros = false;
						A1494CFEPrmCodDorraVia = AV16SDTDIG012Entrada.gxTpr_Dados.gxTpr_Sdtdig008saida.gxTpr_Prmcodigo;
						n1494CFEPrmCodDorraVia = false;
						A1499CFEPrmCodPais = AV113PrmCodPais;
						n1499CFEPrmCodPais = false;
						A1497CFEPrmNumDoc = AV111PrmNroDocumento;
						n1497CFEPrmNumDoc = false;
						A1498CFEPrmRznSoc = AV112PrmRznSocial;
						n1498CFEPrmRznSoc = false;
						A1495CFEPrmTipDoc = AV109PrmTipDocumento;
						n1495CFEPrmTipDoc = false;
						A1496CFEPrmTipDocDsc = AV110PrmTipDocDsc;
						n1496CFEPrmTipDocDsc = false;
					}
					else
					{
						A1493CFEMrcTerceiros = false;
						n1493CFEMrcTerceiros = false;
						A1493CFEMrcTerceiros = false;
						n1493CFEMrcTerceiros = false;
						n1493CFEMrcTerceiros = true;
						A1494CFEPrmCodDorraVia = 0;
						n1494CFEPrmCodDorraVia = false;
						n1494CFEPrmCodDorraVia = true;
						A1499CFEPrmCodPais = "";
						n1499CFEPrmCodPais = false;
						n1499CFEPrmCodPais = true;
						A1497CFEPrmNumDoc = "";
						n1497CFEPrmNumDoc = false;
						n1497CFEPrmNumDoc = true;
						A1498CFEPrmRznSoc = "";
						n1498CFEPrmRznSoc = false;
						n1498CFEPrmRznSoc = true;
						A1495CFEPrmTipDoc = 0;
						n1495CFEPrmTipDoc = false;
						n1495CFEPrmTipDoc = true;
						A1496CFEPrmTipDocDsc = "";
						n1496CFEPrmTipDocDsc = false;
						n1496CFEPrmTipDocDsc = true;
					}
					// Tax and amount totals are copied unchanged from the body; nothing here
					// recomputes them from the items.
					A69CFETotIVABasica = AV16SDTDIG012Entrada.gxTpr_Dados.gxTpr_Sdtdig008saida.gxTpr_Cfetotivabasica;
					A68CFETotIVAMinima = AV16SDTDIG012Entrada.gxTpr_Dados.gxTpr_Sdtdig008saida.gxTpr_Cfetotivaminima;
					A70CFETotIVAOutra = AV16SDTDIG012Entrada.gxTpr_Dados.gxTpr_Sdtdig008saida.gxTpr_Cfetotivaoutra;
					A67CFETotIVATaxBasica = AV16SDTDIG012Entrada.gxTpr_Dados.gxTpr_Sdtdig008saida.gxTpr_Cfetotivataxbasica;
					A66CFETotIVATaxMinima = AV16SDTDIG012Entrada.gxTpr_Dados.gxTpr_Sdtdig008saida.gxTpr_Cfetotivataxminima;
					A60CFETotMntExportacao = AV16SDTDIG012Entrada.gxTpr_Dados.gxTpr_Sdtdig008saida.gxTpr_Cfetotmntexportacao;
					A61CFETotMntImpPercebido = AV16SDTDIG012Entrada.gxTpr_Dados.gxTpr_Sdtdig008saida.gxTpr_Cfetotmntimppercebido;
					A64CFETotMntIVABasica = AV16SDTDIG012Entrada.gxTpr_Dados.gxTpr_Sdtdig008saida.gxTpr_Cfetotmntivabasica;
					A63CFETotMntIVAMinima = AV16SDTDIG012Entrada.gxTpr_Dados.gxTpr_Sdtdig008saida.gxTpr_Cfetotmntivaminima;
					A65CFETotMntIVAOutra = AV16SDTDIG012Entrada.gxTpr_Dados.gxTpr_Sdtdig008saida.gxTpr_Cfetotmntivaoutra;
					A62CFETotMntIVASuspenso = AV16SDTDIG012Entrada.gxTpr_Dados.gxTpr_Sdtdig008saida.gxTpr_Cfetotmntivasuspenso;
					A73CFETotMntNaoFaturavel = AV16SDTDIG012Entrada.gxTpr_Dados.gxTpr_Sdtdig008saida.gxTpr_Cfetotmntnaofaturavel;
					A59CFETotMntNaoGravado = AV16SDTDIG012Entrada.gxTpr_Dados.gxTpr_Sdtdig008saida.gxTpr_Cfetotmntnaogravado;
					A74CFETotMntPagar = AV16SDTDIG012Entrada.gxTpr_Dados.gxTpr_Sdtdig008saida.gxTpr_Cfetotmntpagar;
					A71CFETotMntTotal = AV16SDTDIG012Entrada.gxTpr_Dados.gxTpr_Sdtdig008saida.gxTpr_Cfetotmnttotal;
					A72CFETotMntTotRetido = AV16SDTDIG012Entrada.gxTpr_Dados.gxTpr_Sdtdig008saida.gxTpr_Cfetotmnttotretido;
					A1189CFETotMntCreditoFiscal = AV16SDTDIG012Entrada.gxTpr_Dados.gxTpr_Sdtdig008saida.gxTpr_Cfetotmntcreditofiscal;
					n1189CFETotMntCreditoFiscal = false;
					// Stored as the document total times the exchange rate. For example, a total
					// of 250.00 at a rate of 40.5 stores 10125.00.
					A436CFEPesoTotal = AV16SDTDIG012Entrada.gxTpr_Dados.gxTpr_Sdtdig008saida.gxTpr_Cfetotmnttotal*AV16SDTDIG012Entrada.gxTpr_Dados.gxTpr_Sdtdig008saida.gxTpr_Cfetottipcambio;
					// The grid amount depends on document kind. For resguardo it is the retained
					// total plus the fiscal credit, for example 120 + 30 = 150; for other kinds it
					// is the amount to pay.
					if ( AV60iseResguardo )
					{
						A1627CFETotMntGrid = AV16SDTDIG012Entrada.gxTpr_Dados.gxTpr_Sdtdig008saida.gxTpr_Cfetotmnttotretido+AV16SDTDIG012Entrada.gxTpr_Dados.gxTpr_Sdtdig008saida.gxTpr_Cfetotmntcreditofiscal;
						n1627CFETotMntGrid = false;
					}
					else
					{
						A1627CFETotMntGrid = AV16SDTDIG012Entrada.gxTpr_Dados.gxTpr_Sdtdig008saida.gxTpr_Cfetotmntpagar;
						n1627CFETotMntGrid = false;
					}
					A58CFETotTipCambio = AV16SDTDIG012Entrada.gxTpr_Dados.gxTpr_Sdtdig008saida.gxTpr_Cfetottipcambio;
					A57CFETotTipMoeda = AV16SDTDIG012Entrada.gxTpr_Dados.gxTpr_Sdtdig008saida.gxTpr_Cfetottipmoeda;
					A386CFEAdenda = AV16SDTDIG012Entrada.gxTpr_Dados.gxTpr_Sdtdig008saida.gxTpr_Cfeadenda;
					A1190CFEInfAdicional = AV16SDTDIG012Entrada.gxTpr_Dados.gxTpr_Sdtdig008saida.gxTpr_Cfeinfadicional;
					n1190CFEInfAdicional = false;
					A38CFETipTranslado = AV16SDTDIG012Entrada.gxTpr_Dados.gxTpr_Sdtdig008saida.gxTpr_Cfetiptranslado;
					A1183CFEAnulacao = AV16SDTDIG012Entrada.gxTpr_Dados.gxTpr_Sdtdig008saida.gxTpr_Cfeanulacao;
					n1183CFEAnulacao = false;
					A1504CFESecretoProfesional = AV16SDTDIG012Entrada.gxTpr_Dados.gxTpr_Sdtdig008saida.gxTpr_Cfesecretoprofesional;
					n1504CFESecretoProfesional = false;
					A1632CFEPagoCuentaTerceros = AV16SDTDIG012Entrada.gxTpr_Dados.gxTpr_Sdtdig008saida.gxTpr_Cfepagocuentaterceros;
					n1632CFEPagoCuentaTerceros = false;
					A1628CFECobranzaPropia = AV16SDTDIG012Entrada.gxTpr_Dados.gxTpr_Sdtdig008saida.gxTpr_Cfecobranzapropia;
					n1628CFECobranzaPropia = false;
					A2004CFEIndCompraME = AV16SDTDIG012Entrada.gxTpr_Dados.gxTpr_Sdtdig008saida.gxTpr_Cfeindcomprame;
					n2004CFEIndCompraME = false;
					A2008CFEFechaValor = AV16SDTDIG012Entrada.gxTpr_Dados.gxTpr_Sdtdig008saida.gxTpr_Cfefechavalor;
					n2008CFEFechaValor = false;
					// pcfe067 receives the currency code. When an export sale clause is present,
					// pnuc135 receives it untrimmed. Both calls run before the header update is
					// issued.
					new pcfe067(context ).execute(  AV16SDTDIG012Entrada.gxTpr_Dados.gxTpr_Sdtdig008saida.gxTpr_Cfetottipmoeda) ;
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV16SDTDIG012Entrada.gxTpr_Dados.gxTpr_Sdtdig008saida.gxTpr_Cfeexpclaventa)) )
					{
						new pnuc135(context ).execute(  AV16SDTDIG012Entrada.gxTpr_Dados.gxTpr_Sdtdig008saida.gxTpr_Cfeexpclaventa) ;
					}
					// Statement 26 writes every header field, each nullable value preceded by its
					// null flag, with the four key fields last. The argument order must match the
					// statement's parameter list.
					pr_default.execute(26, new Object[] {A30CAESeq, n523FxaCodigo, A523FxaCodigo, A35CFEMntBruto, A32CFEDatEmiss, n919CFEIdCompra, A919CFEIdCompra, n953CFEExpClaVenta, A953CFEExpClaVenta, n954CFEExpModVenta, A954CFEExpModVenta, n955CFEExpViaTransporte, A955CFEExpViaTransporte, A445CFEAcimaUI, A1082CFETpoOperacion, A568CFERcpCodDorraVia, A53CFERcpCidade, n49CFERcpCodPais, A49CFERcpCodPais, A55CFERcpCodPostal, A54CFERcpDepartamento, A56CFERcpEmail, A52CFERcpEndereco, n50CFERcpNroDocumento, A50CFERcpNroDocumento, A51CFERcpRazSocial, n48CFERcpTipDoc, A48CFERcpTipDoc, n990CFERcpTipDocDsc, A990CFERcpTipDocDsc, n898CFERcpInfoAdicional, A898CFERcpInfoAdicional, n912CFERcpEndPais, A912CFERcpEndPais, n922CFERcpEndDstEntrega, A922CFERcpEndDstEntrega, n976CFEEmlArchivos, A976CFEEmlArchivos, n1128CFEMndCodDorraVia, A1128CFEMndCodDorraVia, n1102CFEMndRutEmi, A1102CFEMndRutEmi, n1107CFEMndRazSocial, A1107CFEMndRazSocial, n1103CFEMndTipDoc, A1103CFEMndTipDoc, n1104CFEMndTipDocDsc, A1104CFEMndTipDocDsc, n1106CFEMndNroDocumento, A1106CFEMndNroDocumento, n1105CFEMndCodPais, A1105CFEMndCodPais, n1108CFEMndEncriptar, A1108CFEMndEncriptar, n1493CFEMrcTerceiros, A1493CFEMrcTerceiros, n1494CFEPrmCodDorraVia, A1494CFEPrmCodDorraVia, n1499CFEPrmCodPais, A1499CFEPrmCodPais, n1497CFEPrmNumDoc, A1497CFEPrmNumDoc, n1498CFEPrmRznSoc, A1498CFEPrmRznSoc, n1495CFEPrmTipDoc, A1495CFEPrmTipDoc, n1496CFEPrmTipDocDsc, A1496CFEPrmTipDocDsc, A69CFETotIVABasica, A68CFETotIVAMinima, A70CFETotIVAOutra, A67CFETotIVATaxBasica, A66CFETotIVATaxMinima, A60CFETotMntExportacao, A61CFETotMntImpPercebido, A64CFETotMntIVABasica, A63CFETotMntIVAMinima, A65CFETotMntIVAOutra, A62CFETotMntIVASuspenso, A73CFETotMntNaoFaturavel, A59CFETotMntNaoGravado, A74CFETotMntPagar, A71CFETotMntTotal, A72CFETotMntTotRetido, n1189CFETotMntCreditoFiscal, A1189CFETotMntCreditoFiscal, A436CFEPesoTotal, n1627CFETotMntGrid, A1627CFETotMntGrid, A58CFETotTipCambio, A57CFETotTipMoeda, A386CFEAdenda, n1190CFEInfAdicional, A1190CFEInfAdicional, A38CFETipTranslado, n1183CFEAnulacao, A1183CFEAnulacao, n1504CFESecretoProfesional, A1504CFESecretoProfesional, n1632CFEPagoCuentaTerceros, A1632CFEPagoCuentaTerceros, n1628CFECobranzaPropia, A1628CFECobranzaPropia, n2004CFEIndCompraME, A2004CFEIndCompraME, n2008CFEFechaValor, A2008CFEFechaValor, A1EmpCodigo, A26CFEtipo, A27CFESerie, A28CFENumero});
					pr_default.close(26);
					dsDefault.SmartCacheProvider.SetUpdated("TCFE001") ;
					// Only the first row of cursor 16 is processed.
					if (true) break;
				}
				pr_default.close(16);
				// Header missing even after the find-or-create step. The run logs this through
				// plog004 and builds the return text with pnuc037; no body rows were written in
				// this case.
				if ( AV145GXLvl241 == 0 )
				{
					AV10ErrorDsc = "El CFE en digitación no fue encontrado en el banco de datos.";
					new plog004(context ).execute(  AV11EmpCodigo,  12,  901,  AV10ErrorDsc,  AV155Pgmname,  2) ;
					GXt_char9 = AV12Retorno;
					new pnuc037(context ).execute(  AV10ErrorDsc,  3,  "", out  GXt_char9) ;
					AV12Retorno = GXt_char9;
				}
			}
			catch ( Exception e )
			{
				// Any exception from the steps above lands here. Its message becomes the return
				// text through pnuc037 and is logged with plog004, and cleanup below still commits
				// pending work.
				AV10ErrorDsc = e.Message;
				GXt_char9 = AV12Retorno;
				new pnuc037(context ).execute(  AV10ErrorDsc,  3,  "", out  GXt_char9) ;
				AV12Retorno = GXt_char9;
				new plog004(context ).execute(  AV11EmpCodigo,  12,  101,  AV10ErrorDsc,  AV155Pgmname,  1) ;
			}
			// Runs on every path out of the try block: the normal end, the not-found path and the
			// caught exception.
			cleanup();
		}

		/// <summary>
		/// Inserts a new header row from the input key and the company values gathered in
		/// executePrivate, with fixed starting values for status, origin, acknowledgment and
		/// printing. When the insert reports failure, it logs the problem, asks pcae001 for new
		/// numbering, writes that back into the input and calls itself again. It ends after a
		/// successful insert or when pcae001 leaves the series blank, the number 0 or the CAE
		/// sequence 0.
		/// </summary>
		protected void S111( )
		{
			// The value pnuc140 returns becomes AV118Now, which is stored as the inclusion time;
			// the processing time is derived from it.
			GXt_dtime8 = AV118Now;
			new pnuc140(context ).execute( out  GXt_dtime8) ;
			AV118Now = GXt_dtime8;
			AV105CFEDatProcesamiento = AV118Now.AddMinutes(-2);
			// The processing time is the current time with two minutes subtracted, so it always
			// sits just before the inclusion time stored from AV118Now. For
			// example, 14:37:05 is stored as 14:35:05.
			AV105CFEDatProcesamiento = context.localUtil.YMDHMSToT( (short)(DateTimeUtil.Year( AV105CFEDatProcesamiento)), (short)(DateTimeUtil.Month( AV105CFEDatProcesamiento)), (short)(DateTimeUtil.Day( AV105CFEDatProcesamiento)), (short)(DateTimeUtil.Hour( AV105CFEDatProcesamiento)), (short)(DateTimeUtil.Minute( AV105CFEDatProcesamiento)), (short)(DateTimeUtil.Second( AV105CFEDatProcesamiento)));
			// Key and numbering are read from the input each time S111 runs, so a retry picks up
			// the series and number that pcae001 wrote back.
			A1EmpCodigo = AV11EmpCodigo;
			A26CFEtipo = AV16SDTDIG012Entrada.gxTpr_Dados.gxTpr_Sdtdig001saida.gxTpr_Cfetipo;
			A27CFESerie = AV16SDTDIG012Entrada.gxTpr_Dados.gxTpr_Sdtdig001saida.gxTpr_Cfeserie;
			A28CFENumero = AV16SDTDIG012Entrada.gxTpr_Dados.gxTpr_Sdtdig001saida.gxTpr_Cfenumero;
			A30CAESeq = AV16SDTDIG012Entrada.gxTpr_Dados.gxTpr_Sdtdig001saida.gxTpr_Caeseq;
			A523FxaCodigo = AV16SDTDIG012Entrada.gxTpr_Dados.gxTpr_Sdtdig001saida.gxTpr_Fxacodigo;
			n523FxaCodigo = false;
			A29CFEStatus = 9;
			// pnuc095 supplies the NSU from a counter named per company. The code is formatted as
			// a 10-character number and trimmed, so company 42 uses the name CFENSU_42. Each retry
			// fetches a new value.
			GXt_int10 = A986CFENSU;
			new pnuc095(context ).execute(  "TCFE001",  "CFENSU_"+StringUtil.Trim( StringUtil.Str( (decimal)(AV11EmpCodigo), 10, 0)), out  GXt_int10) ;
			A986CFENSU = GXt_int10;
			n986CFENSU = false;
			// The emission date starts as today's date from initialize; the later header update
			// replaces it with the body's emission date.
			A32CFEDatEmiss = Gx_date;
			A446CFEEmpRuc = AV61EmpRuc;
			A40CFEEmiNomComercial = AV64EmpNomComercial;
			A447CFEEmpCodDGISucursal = AV65EmpCodDGISucursal;
			A44CFEEmiNomSucursal = AV69EmpNomSucursal;
			A39CFEEmiRazSocial = AV73EmpRazSocial;
			A46CFEEmiCidade = AV70EmpCidade;
			A47CFEEmiDepartamento = AV71EmpDepartamento;
			A45CFEEmiDomFiscal = AV72EmpDomFiscal;
			A43CFEEmiEmail = AV74EmpEmail;
			A41CFEEmiGiroEmis = AV68EmpGirMonEmissor;
			A42CFEEmiTelefone = AV66EmpTelefone;
			A243CFEEmiTelefone2 = AV67EmpTelefone2;
			A1188CFEEmiInfAdicional = AV114EmpEmiInfAdicional;
			n1188CFEEmiInfAdicional = false;
			A1502CFEEmpContriExonerado = AV116EmpContriExonerado;
			n1502CFEEmpContriExonerado = false;
			A1503CFEEmpNormaExoneracion = AV117EmpNormaExoneracion;
			n1503CFEEmpNormaExoneracion = false;
			A1146CFEDatProcesamiento = AV105CFEDatProcesamiento;
			n1146CFEDatProcesamiento = false;
			A1927CFEDatInclusao = AV118Now;
			// Numbering type comes from the Dados part of the input, while user name and code come
			// from its top level.
			A1147CFETpoNumeracion = AV16SDTDIG012Entrada.gxTpr_Dados.gxTpr_Cfetponumeracion;
			n1147CFETpoNumeracion = false;
			A1362CFEUsrNome = AV16SDTDIG012Entrada.gxTpr_Cfeusrnome;
			n1362CFEUsrNome = false;
			A1358CFEUsrCodigo = AV16SDTDIG012Entrada.gxTpr_Cfeusrcodigo;
			n1358CFEUsrCodigo = false;
			A812CFEOrigem = 3;
			A453CFEStatusAcuse = 5;
			GXt_int10 = A452CFEIDEmissor;
			// The emitter id comes from pnuc019 using the RUC, which may have been filled from the
			// company row.
			new pnuc019(context ).execute(  AV61EmpRuc, out  GXt_int10) ;
			A452CFEIDEmissor = GXt_int10;
			A855CFEImp = AV77CFEImp;
			n855CFEImp = false;
			A858CFEImpCantidad = AV78CFEImpCantidad;
			n858CFEImpCantidad = false;
			A854CFEImpresora = AV79CFEImpresora;
			n854CFEImpresora = false;
			A1183CFEAnulacao = AV16SDTDIG012Entrada.gxTpr_Dados.gxTpr_Sdtdig008saida.gxTpr_Cfeanulacao;
			n1183CFEAnulacao = false;
			A1508CFEIvaAlDia = AV115EmpIvaAlDia;
			n1508CFEIvaAlDia = false;
			A1632CFEPagoCuentaTerceros = AV16SDTDIG012Entrada.gxTpr_Dados.gxTpr_Sdtdig008saida.gxTpr_Cfepagocuentaterceros;
			n1632CFEPagoCuentaTerceros = false;
			A1628CFECobranzaPropia = AV16SDTDIG012Entrada.gxTpr_Dados.gxTpr_Sdtdig008saida.gxTpr_Cfecobranzapropia;
			n1628CFECobranzaPropia = false;
			A2004CFEIndCompraME = AV16SDTDIG012Entrada.gxTpr_Dados.gxTpr_Sdtdig008saida.gxTpr_Cfeindcomprame;
			n2004CFEIndCompraME = false;
			A2008CFEFechaValor = AV16SDTDIG012Entrada.gxTpr_Dados.gxTpr_Sdtdig008saida.gxTpr_Cfefechavalor;
			n2008CFEFechaValor = false;
			// Operation type, encrypt flag, fiscal credit, professional secrecy and e-mail files
			// get placeholder values here; the later header update replaces them with input
			// values. Print format starts at 0, send attempts at 0 and web sync at false, and this
			// procedure does not touch those three again.
			A866CFEImpFormato = 0;
			n866CFEImpFormato = false;
			A976CFEEmlArchivos = 1;
			n976CFEEmlArchivos = false;
			A998CFEWebSincronizar = false;
			A1082CFETpoOperacion = 1;
			A1108CFEMndEncriptar = "N";
			n1108CFEMndEncriptar = false;
			A1189CFETotMntCreditoFiscal = 0;
			n1189CFETotMntCreditoFiscal = false;
			A1327CFEEnvIntentos = 0;
			n1327CFEEnvIntentos = false;
			A1504CFESecretoProfesional = "0";
			n1504CFESecretoProfesional = false;
			// Statement 27 inserts the header with the four key fields first, each nullable column
			// preceded by its null flag.
			pr_default.execute(27, new Object[] {A1EmpCodigo, A26CFEtipo, A27CFESerie, A28CFENumero, n854CFEImpresora, A854CFEImpresora, n855CFEImp, A855CFEImp, n858CFEImpCantidad, A858CFEImpCantidad, A446CFEEmpRuc, A447CFEEmpCodDGISucursal, A29CFEStatus, n986CFENSU, A986CFENSU, A30CAESeq, n523FxaCodigo, A523FxaCodigo, A32CFEDatEmiss, A39CFEEmiRazSocial, A40CFEEmiNomComercial, A41CFEEmiGiroEmis, A42CFEEmiTelefone, A243CFEEmiTelefone2, A43CFEEmiEmail, A44CFEEmiNomSucursal, A45CFEEmiDomFiscal, A46CFEEmiCidade, A47CFEEmiDepartamento, A452CFEIDEmissor, A453CFEStatusAcuse, A812CFEOrigem, n866CFEImpFormato, A866CFEImpFormato, n976CFEEmlArchivos, A976CFEEmlArchivos, A998CFEWebSincronizar, A1082CFETpoOperacion, n1108CFEMndEncriptar, A1108CFEMndEncriptar, n1146CFEDatProcesamiento, A1146CFEDatProcesamiento, n1147CFETpoNumeracion, A1147CFETpoNumeracion, n1183CFEAnulacao, A1183CFEAnulacao, n1188CFEEmiInfAdicional, A1188CFEEmiInfAdicional, n1189CFETotMntCreditoFiscal, A1189CFETotMntCreditoFiscal, n1327CFEEnvIntentos, A1327CFEEnvIntentos, n1362CFEUsrNome, A1362CFEUsrNome, n1358CFEUsrCodigo, A1358CFEUsrCodigo, n1502CFEEmpContriExonerado, A1502CFEEmpContriExonerado, n1503CFEEmpNormaExoneracion, A1503CFEEmpNormaExoneracion, n1504CFESecretoProfesional, A1504CFESecretoProfesional, n1508CFEIvaAlDia, A1508CFEIvaAlDia, n1628CFECobranzaPropia, A1628CFECobranzaPropia, n1632CFEPagoCuentaTerceros, A1632CFEPagoCuentaTerceros, A1927CFEDatInclusao, n2004CFEIndCompraME, A2004CFEIndCompraME, n2008CFEFechaValor, A2008CFEFechaValor});
			pr_default.close(27);
			dsDefault.SmartCacheProvider.SetUpdated("TCFE001") ;
			// Status 1 means the insert was not done. The fallback fetches the description for
			// code 611 through pcfe025, logs through plog001, clears series and number in the
			// input, and asks pcae001 for new ones together with a CAE sequence and range code.
			if ( (pr_default.getStatus(27) == 1) )
			{
				context.Gx_err = 1;
				Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
				AV85ErrorCode = 611;
				GXt_char9 = AV10ErrorDsc;
				new pcfe025(context ).execute(  AV85ErrorCode,  0, out  GXt_char9) ;
				AV10ErrorDsc = GXt_char9;
				new plog001(context ).execute(  AV11EmpCodigo,  "",  AV16SDTDIG012Entrada.gxTpr_Dados.gxTpr_Sdtdig001saida.gxTpr_Cfetipo,  AV16SDTDIG012Entrada.gxTpr_Dados.gxTpr_Sdtdig001saida.gxTpr_Cfenumero,  AV16SDTDIG012Entrada.gxTpr_Dados.gxTpr_Sdtdig001saida.gxTpr_Cfeserie,  0L,  0L,  12,  AV86SDTDig001Saida.gxTpr_Msgcod,  AV86SDTDig001Saida.gxTpr_Msgdsc,  AV155Pgmname,  1) ;
				AV16SDTDIG012Entrada.gxTpr_Dados.gxTpr_Sdtdig001saida.gxTpr_Cfenumero = 0;
				AV16SDTDIG012Entrada.gxTpr_Dados.gxTpr_Sdtdig001saida.gxTpr_Cfeserie = "";
				// The temporaries carry the cleared series and number into pcae001 by ref and
				// receive the CAE sequence and range code as out values. All four results are then
				// copied back into the input.
				GXt_char9 = AV16SDTDIG012Entrada.gxTpr_Dados.gxTpr_Sdtdig001saida.gxTpr_Cfeserie;
				GXt_int11 = AV16SDTDIG012Entrada.gxTpr_Dados.gxTpr_Sdtdig001saida.gxTpr_Cfenumero;
				GXt_int10 = AV16SDTDIG012Entrada.gxTpr_Dados.gxTpr_Sdtdig001saida.gxTpr_Caeseq;
				GXt_int12 = AV16SDTDIG012Entrada.gxTpr_Dados.gxTpr_Sdtdig001saida.gxTpr_Fxacodigo;
				new pcae001(context ).execute(  AV11EmpCodigo,  "",  true,  false,  AV16SDTDIG012Entrada.gxTpr_Dados.gxTpr_Sdtdig001saida.gxTpr_Cfetipo, ref  GXt_char9, ref  GXt_int11,  1,  1,  AV16SDTDIG012Entrada.gxTpr_Dados.gxTpr_Caetipocaeespecial, out  GXt_int10, out  GXt_int12,  false) ;
				AV16SDTDIG012Entrada.gxTpr_Dados.gxTpr_Sdtdig001saida.gxTpr_Cfeserie = GXt_char9;
				AV16SDTDIG012Entrada.gxTpr_Dados.gxTpr_Sdtdig001saida.gxTpr_Cfenumero = GXt_int11;
				AV16SDTDIG012Entrada.gxTpr_Dados.gxTpr_Sdtdig001saida.gxTpr_Caeseq = GXt_int10;
				// The range code comes back as a long and is narrowed to int for the input field.
				AV16SDTDIG012Entrada.gxTpr_Dados.gxTpr_Sdtdig001saida.gxTpr_Fxacodigo = (int)(GXt_int12);
				// A retry happens only when all three values are set: a non-zero CAE sequence, a
				// non-blank series and a non-zero number. Otherwise S111 returns without a header,
				// and cursor 16 later searches with whatever series and number remain in the
				// input.
				if ( ( AV16SDTDIG012Entrada.gxTpr_Dados.gxTpr_Sdtdig001saida.gxTpr_Caeseq != 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV16SDTDIG012Entrada.gxTpr_Dados.gxTpr_Sdtdig001saida.gxTpr_Cfeserie)) && ( AV16SDTDIG012Entrada.gxTpr_Dados.gxTpr_Sdtdig001saida.gxTpr_Cfenumero != 0 ) )
				{
					S111 ();
					if (returnInSub) return;
				}
			}
			else
			{
				// Insert succeeded: clear the error state.
				context.Gx_err = 0;
				Gx_emsg = "";
			}
		}

		/// <summary>
		/// Commits pending changes and closes cursors. It closes the connections only for a
		/// self-created context, then calls exitApplication. executePrivate calls it once at the
		/// end of every run.
		/// </summary>
		public override void cleanup( )
		{
			context.CommitDataStores("pdig012",pr_default);
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		/// <summary>
		/// Empty because every statement in executePrivate and S111 is closed right after its use.
		/// </summary>
		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Must run before executePrivate. It gives every string and date field an empty or minimum
		/// value, creates the one-element result buffers, sets the defaults used when lookups find
		/// nothing, and builds pr_default with those buffers.
		/// </summary>
		public override void initialize( )
		{
			AV61EmpRuc = "";
			scmdbuf = "";
			P006W2_A28CFENumero = new int[1] ;
			P006W2_A27CFESerie = new string[] {""} ;
			P006W2_A26CFEtipo = new short[1] ;
			P006W2_A1EmpCodigo = new long[1] ;
			A27CFESerie = "";
			P006W4_A1EmpCodigo = new long[1] ;
			P006W4_A26CFEtipo = new short[1] ;
			P006W4_A27CFESerie = new string[] {""} ;
			P006W4_A28CFENumero = new int[1] ;
			P006W4_A78CFEIteSeq = new short[1] ;
			P006W13_A156EmpRuc = new string[] {""} ;
			P006W13_A1507EmpIvaAlDia = new string[] {""} ;
			P006W13_n1507EmpIvaAlDia = new bool[] {false} ;
			P006W13_A1500EmpContriExonerado = new string[] {""} ;
			P006W13_n1500EmpContriExonerado = new bool[] {false} ;
			P006W13_A1501EmpNormaExoneracion = new string[] {""} ;
			P006W13_n1501EmpNormaExoneracion = new bool[] {false} ;
			A156EmpRuc = "";
			A1507EmpIvaAlDia = "";
			A1500EmpContriExonerado = "";
			A1501EmpNormaExoneracion = "";
			OV115EmpIvaAlDia = "";
			// Defaults for the tax flags, used when cursor 11 finds no company row: 'S' for IVA up
			// to date and 'N' for exempt contributor.
			AV115EmpIvaAlDia = "S";
			OV116EmpContriExonerado = "";
			AV116EmpContriExonerado = "N";
			AV117EmpNormaExoneracion = "";
			P006W14_A1EmpCodigo = new long[1] ;
			P006W14_A2EmpNomComercial = new string[] {""} ;
			P006W14_A156EmpRuc = new string[] {""} ;
			P006W14_A560EmpTelefone = new string[] {""} ;
			P006W14_n560EmpTelefone = new bool[] {false} ;
			P006W14_A561EmpTelefone2 = new string[] {""} ;
			P006W14_n561EmpTelefone2 = new bool[] {false} ;
			P006W14_A562EmpGirMonEmissor = new string[] {""} ;
			P006W14_n562EmpGirMonEmissor = new bool[] {false} ;
			P006W14_A563EmpNomSucursal = new string[] {""} ;
			P006W14_A564EmpCidade = new string[] {""} ;
			P006W14_A565EmpDepartamento = new string[] {""} ;
			P006W14_A566EmpDomFiscal = new string[] {""} ;
			P006W14_A810EmpRazSocial = new string[] {""} ;
			P006W14_A1269EmpSucEmlImpressao = new string[] {""} ;
			P006W14_n1269EmpSucEmlImpressao = new bool[] {false} ;
			P006W14_A840EmpImpTipo = new short[1] ;
			P006W14_n840EmpImpTipo = new bool[] {false} ;
			P006W14_A1199EmpEmiInfAdicional = new string[] {""} ;
			P006W14_n1199EmpEmiInfAdicional = new bool[] {false} ;
			A2EmpNomComercial = "";
			A560EmpTelefone = "";
			A561EmpTelefone2 = "";
			A562EmpGirMonEmissor = "";
			A563EmpNomSucursal = "";
			A564EmpCidade = "";
			A565EmpDepartamento = "";
			A566EmpDomFiscal = "";
			A810EmpRazSocial = "";
			A1269EmpSucEmlImpressao = "";
			A1199EmpEmiInfAdicional = "";
			AV64EmpNomComercial = "";
			AV66EmpTelefone = "";
			AV67EmpTelefone2 = "";
			AV68EmpGirMonEmissor = "";
			AV69EmpNomSucursal = "";
			AV70EmpCidade = "";
			AV71EmpDepartamento = "";
			AV72EmpDomFiscal = "";
			AV73EmpRazSocial = "";
			AV74EmpEmail = "";
			AV114EmpEmiInfAdicional = "";
			AV77CFEImp = "";
			AV79CFEImpresora = "";
			P006W15_A531CadRcpCodigo = new long[1] ;
			P006W15_A156EmpRuc = new string[] {""} ;
			P006W15_A540CadRcpCidade = new string[] {""} ;
			P006W15_n540CadRcpCidade = new bool[] {false} ;
			P006W15_A539CadRcpCodPais = new string[] {""} ;
			P006W15_n539CadRcpCodPais = new bool[] {false} ;
			P006W15_A538CadRcpCodPostal = new int[1] ;
			P006W15_n538CadRcpCodPostal = new bool[] {false} ;
			P006W15_A537CadRcpDepartamento = new string[] {""} ;
			P006W15_n537CadRcpDepartamento = new bool[] {false} ;
			P006W15_A536CadRcpEmail = new string[] {""} ;
			P006W15_n536CadRcpEmail = new bool[] {false} ;
			P006W15_A535CadRcpEndereco = new string[] {""} ;
			P006W15_n535CadRcpEndereco = new bool[] {false} ;
			P006W15_A534CadRcpNroDocumento = new string[] {""} ;
			P006W15_n534CadRcpNroDocumento = new bool[] {false} ;
			P006W15_A532CadRcpRazSocial = new string[] {""} ;
			P006W15_A533CadRcpTipDoc = new short[1] ;
			P006W15_n533CadRcpTipDoc = new bool[] {false} ;
			P006W15_A992CadRcpTipDocDsc = new string[] {""} ;
			P006W15_n992CadRcpTipDocDsc = new bool[] {false} ;
			P006W15_A900CadRcpInfoAdicional = new string[] {""} ;
			P006W15_n900CadRcpInfoAdicional = new bool[] {false} ;
			P006W15_A913CadRcpEndPais = new string[] {""} ;
			P006W15_n913CadRcpEndPais = new bool[] {false} ;
			P006W15_A927CadRcpEndDstEntrega = new string[] {""} ;
			P006W15_n927CadRcpEndDstEntrega = new bool[] {false} ;
			P006W15_A978CadRcpEmlArchivos = new short[1] ;
			P006W15_n978CadRcpEmlArchivos = new bool[] {false} ;
			A540CadRcpCidade = "";
			A539CadRcpCodPais = "";
			A537CadRcpDepartamento = "";
			A536CadRcpEmail = "";
			A535CadRcpEndereco = "";
			A534CadRcpNroDocumento = "";
			A532CadRcpRazSocial = "";
			A992CadRcpTipDocDsc = "";
			A900CadRcpInfoAdicional = "";
			A913CadRcpEndPais = "";
			A927CadRcpEndDstEntrega = "";
			// Default e-mail files value for the header when no receptor is looked up or none is
			// found.
			AV63CadRcpEmlArchivos = 1;
			AV17CFERcpCidade = "";
			AV18CFERcpCodPais = "";
			AV20CFERcpDepartamento = "";
			AV22CFERcpEmail = "";
			AV23CFERcpEndereco = "";
			AV24CFERcpNroDocumento = "";
			AV21CFERcpRazSocial = "";
			AV99CFERcpTipDocDsc = "";
			AV56CFERcpInfoAdicional = "";
			AV57CFERcpEndPais = "";
			AV59CFERcpEndDstEntrega = "";
			P006W16_A1121CadMndCodigo = new long[1] ;
			P006W16_A156EmpRuc = new string[] {""} ;
			P006W16_A1122CadMndRazSocial = new string[] {""} ;
			P006W16_A1123CadMndTipDoc = new short[1] ;
			P006W16_A1124CadMndTipDocDsc = new string[] {""} ;
			P006W16_n1124CadMndTipDocDsc = new bool[] {false} ;
			P006W16_A1125CadMndNroDocumento = new string[] {""} ;
			P006W16_A1126CadMndCodPais = new string[] {""} ;
			P006W16_n1126CadMndCodPais = new bool[] {false} ;
			A1122CadMndRazSocial = "";
			A1124CadMndTipDocDsc = "";
			A1125CadMndNroDocumento = "";
			A1126CadMndCodPais = "";
			AV104CFEMndRazSocial = "";
			AV103CFEMndTipDocDsc = "";
			AV101CFEMndNroDocumento = "";
			AV102CFEMndCodPais = "";
			P006W17_A1482PrmCodigo = new long[1] ;
			P006W17_A156EmpRuc = new string[] {""} ;
			P006W17_A1483PrmTipDocumento = new short[1] ;
			P006W17_n1483PrmTipDocumento = new bool[] {false} ;
			P006W17_A1484PrmTipDocDsc = new string[] {""} ;
			P006W17_n1484PrmTipDocDsc = new bool[] {false} ;
			P006W17_A1485PrmNroDocumento = new string[] {""} ;
			P006W17_n1485PrmNroDocumento = new bool[] {false} ;
			P006W17_A1486PrmRznSocial = new string[] {""} ;
			P006W17_n1486PrmRznSocial = new bool[] {false} ;
			P006W17_A1487PrmCodPais = new string[] {""} ;
			P006W17_n1487PrmCodPais = new bool[] {false} ;
			A1484PrmTipDocDsc = "";
			A1485PrmNroDocumento = "";
			A1486PrmRznSocial = "";
			A1487PrmCodPais = "";
			AV110PrmTipDocDsc = "";
			AV111PrmNroDocumento = "";
			AV112PrmRznSocial = "";
			AV113PrmCodPais = "";
			P006W18_A28CFENumero = new int[1] ;
			P006W18_A27CFESerie = new string[] {""} ;
			P006W18_A26CFEtipo = new short[1] ;
			P006W18_A1EmpCodigo = new long[1] ;
			P006W18_A30CAESeq = new long[1] ;
			P006W18_A523FxaCodigo = new long[1] ;
			P006W18_n523FxaCodigo = new bool[] {false} ;
			P006W18_A35CFEMntBruto = new short[1] ;
			P006W18_A32CFEDatEmiss = new DateTime[] {DateTime.MinValue} ;
			P006W18_A919CFEIdCompra = new string[] {""} ;
			P006W18_n919CFEIdCompra = new bool[] {false} ;
			P006W18_A953CFEExpClaVenta = new string[] {""} ;
			P006W18_n953CFEExpClaVenta = new bool[] {false} ;
			P006W18_A954CFEExpModVenta = new short[1] ;
			P006W18_n954CFEExpModVenta = new bool[] {false} ;
			P006W18_A955CFEExpViaTransporte = new short[1] ;
			P006W18_n955CFEExpViaTransporte = new bool[] {false} ;
			P006W18_A445CFEAcimaUI = new string[] {""} ;
			P006W18_A1082CFETpoOperacion = new short[1] ;
			P006W18_A568CFERcpCodDorraVia = new long[1] ;
			P006W18_A53CFERcpCidade = new string[] {""} ;
			P006W18_A49CFERcpCodPais = new string[] {""} ;
			P006W18_n49CFERcpCodPais = new bool[] {false} ;
			P006W18_A55CFERcpCodPostal = new int[1] ;
			P006W18_A54CFERcpDepartamento = new string[] {""} ;
			P006W18_A56CFERcpEmail = new string[] {""} ;
			P006W18_A52CFERcpEndereco = new string[] {""} ;
			P006W18_A50CFERcpNroDocumento = new string[] {""} ;
			P006W18_n50CFERcpNroDocumento = new bool[] {false} ;
			P006W18_A51CFERcpRazSocial = new string[] {""} ;
			P006W18_A48CFERcpTipDoc = new short[1] ;
			P006W18_n48CFERcpTipDoc = new bool[] {false} ;
			P006W18_A990CFERcpTipDocDsc = new string[] {""} ;
			P006W18_n990CFERcpTipDocDsc = new bool[] {false} ;
			P006W18_A898CFERcpInfoAdicional = new string[] {""} ;
			P006W18_n898CFERcpInfoAdicional = new bool[] {false} ;
			P006W18_A912CFERcpEndPais = new string[] {""} ;
			P006W18_n912CFERcpEndPais = new bool[] {false} ;
			P006W18_A922CFERcpEndDstEntrega = new string[] {""} ;
			P006W18_n922CFERcpEndDstEntrega = new bool[] {false} ;
			P006W18_A976CFEEmlArchivos = new short[1] ;
			P006W18_n976CFEEmlArchivos = new bool[] {false} ;
			P006W18_A1128CFEMndCodDorraVia = new long[1] ;
			P006W18_n1128CFEMndCodDorraVia = new bool[] {false} ;
			P006W18_A1102CFEMndRutEmi = new string[] {""} ;
			P006W18_n1102CFEMndRutEmi = new bool[] {false} ;
			P006W18_A1107CFEMndRazSocial = new string[] {""} ;
			P006W18_n1107CFEMndRazSocial = new bool[] {false} ;
			P006W18_A1103CFEMndTipDoc = new short[1] ;
			P006W18_n1103CFEMndTipDoc = new bool[] {false} ;
			P006W18_A1104CFEMndTipDocDsc = new string[] {""} ;
			P006W18_n1104CFEMndTipDocDsc = new bool[] {false} ;
			P006W18_A1106CFEMndNroDocumento = new string[] {""} ;
			P006W18_n1106CFEMndNroDocumento = new bool[] {false} ;
			P006W18_A1105CFEMndCodPais = new string[] {""} ;
			P006W18_n1105CFEMndCodPais = new bool[] {false} ;
			P006W18_A1108CFEMndEncriptar = new string[] {""} ;
			P006W18_n1108CFEMndEncriptar = new bool[] {false} ;
			P006W18_A1493CFEMrcTerceiros = new bool[] {false} ;
			P006W18_n1493CFEMrcTerceiros = new bool[] {false} ;
			P006W18_A1494CFEPrmCodDorraVia = new long[1] ;
			P006W18_n1494CFEPrmCodDorraVia = new bool[] {false} ;
			P006W18_A1499CFEPrmCodPais = new string[] {""} ;
			P006W18_n1499CFEPrmCodPais = new bool[] {false} ;
			P006W18_A1497CFEPrmNumDoc = new string[] {""} ;
			P006W18_n1497CFEPrmNumDoc = new bool[] {false} ;
			P006W18_A1498CFEPrmRznSoc = new string[] {""} ;
			P006W18_n1498CFEPrmRznSoc = new bool[] {false} ;
			P006W18_A1495CFEPrmTipDoc = new short[1] ;
			P006W18_n1495CFEPrmTipDoc = new bool[] {false} ;
			P006W18_A1496CFEPrmTipDocDsc = new string[] {""} ;
			P006W18_n1496CFEPrmTipDocDsc = new bool[] {false} ;
			P006W18_A69CFETotIVABasica = new decimal[1] ;
			P006W18_A68CFETotIVAMinima = new decimal[1] ;
			P006W18_A70CFETotIVAOutra = new decimal[1] ;
			P006W18_A67CFETotIVATaxBasica = new short[1] ;
			P006W18_A66CFETotIVATaxMinima = new short[1] ;
			P006W18_A60CFETotMntExportacao = new decimal[1] ;
			P006W18_A61CFETotMntImpPercebido = new decimal[1] ;
			P006W18_A64CFETotMntIVABasica = new decimal[1] ;
			P006W18_A63CFETotMntIVAMinima = new decimal[1] ;
			P006W18_A65CFETotMntIVAOutra = new decimal[1] ;
			P006W18_A62CFETotMntIVASuspenso = new decimal[1] ;
			P006W18_A73CFETotMntNaoFaturavel = new decimal[1] ;
			P006W18_A59CFETotMntNaoGravado = new decimal[1] ;
			P006W18_A74CFETotMntPagar = new decimal[1] ;
			P006W18_A71CFETotMntTotal = new decimal[1] ;
			P006W18_A72CFETotMntTotRetido = new decimal[1] ;
			P006W18_A1189CFETotMntCreditoFiscal = new decimal[1] ;
			P006W18_n1189CFETotMntCreditoFiscal = new bool[] {false} ;
			P006W18_A436CFEPesoTotal = new decimal[1] ;
			P006W18_A1627CFETotMntGrid = new decimal[1] ;
			P006W18_n1627CFETotMntGrid = new bool[] {false} ;
			P006W18_A58CFETotTipCambio = new decimal[1] ;
			P006W18_A57CFETotTipMoeda = new string[] {""} ;
			P006W18_A386CFEAdenda = new string[] {""} ;
			P006W18_A1190CFEInfAdicional = new string[] {""} ;
			P006W18_n1190CFEInfAdicional = new bool[] {false} ;
			P006W18_A38CFETipTranslado = new short[1] ;
			P006W18_A1183CFEAnulacao = new string[] {""} ;
			P006W18_n1183CFEAnulacao = new bool[] {false} ;
			P006W18_A1504CFESecretoProfesional = new string[] {""} ;
			P006W18_n1504CFESecretoProfesional = new bool[] {false} ;
			P006W18_A1632CFEPagoCuentaTerceros = new short[1] ;
			P006W18_n1632CFEPagoCuentaTerceros = new bool[] {false} ;
			P006W18_A1628CFECobranzaPropia = new short[1] ;
			P006W18_n1628CFECobranzaPropia = new bool[] {false} ;
			P006W18_A2004CFEIndCompraME = new short[1] ;
			P006W18_n2004CFEIndCompraME = new bool[] {false} ;
			P006W18_A2008CFEFechaValor = new DateTime[] {DateTime.MinValue} ;
			P006W18_n2008CFEFechaValor = new bool[] {false} ;
			A32CFEDatEmiss = DateTime.MinValue;
			A919CFEIdCompra = "";
			A953CFEExpClaVenta = "";
			A445CFEAcimaUI = "";
			A53CFERcpCidade = "";
			A49CFERcpCodPais = "";
			A54CFERcpDepartamento = "";
			A56CFERcpEmail = "";
			A52CFERcpEndereco = "";
			A50CFERcpNroDocumento = "";
			A51CFERcpRazSocial = "";
			A990CFERcpTipDocDsc = "";
			A898CFERcpInfoAdicional = "";
			A912CFERcpEndPais = "";
			A922CFERcpEndDstEntrega = "";
			A1102CFEMndRutEmi = "";
			A1107CFEMndRazSocial = "";
			A1104CFEMndTipDocDsc = "";
			A1106CFEMndNroDocumento = "";
			A1105CFEMndCodPais = "";
			A1108CFEMndEncriptar = "";
			A1499CFEPrmCodPais = "";
			A1497CFEPrmNumDoc = "";
			A1498CFEPrmRznSoc = "";
			A1496CFEPrmTipDocDsc = "";
			A57CFETotTipMoeda = "";
			A386CFEAdenda = "";
			A1190CFEInfAdicional = "";
			A1183CFEAnulacao = "";
			A1504CFESecretoProfesional = "";
			A2008CFEFechaValor = DateTime.MinValue;
			AV28SDTDIG008Saida_Item = new SdtSDTDIG008Saida_Item(context);
			A80CFEIteAgeResponsavel = "";
			A82CFEIteDescricao = "";
			A84CFEIteUniMedida = "";
			A81CFEIteNome = "";
			A2011CFEIteNCM = "";
			A1928CFEIteDatEmiss = DateTime.MinValue;
			Gx_emsg = "";
			AV43SDTDIG008Saida_Item_Codi = new SdtSDTDIG008Saida_Item_CodiItem(context);
			A93CFEIteCodCodigo = "";
			A92CFEIteCodTpoCodigo = "";
			AV41SDTDIG008Saida_Item_Descontos = new SdtSDTDIG008Saida_Item_SubDescItem(context);
			AV44SDTDIG008Saida_Item_Adicoes = new SdtSDTDIG008Saida_Item_SubAdicItem(context);
			AV42SDTDIG008Saida_Item_RetPerc = new SdtSDTDIG008Saida_Item_ItensRetPercItem(context);
			A101CFEIteRetPercCodigo = "";
			A936CFEIteRetPercDescricao = "";
			A966CFEIteRetPerc = "";
			A1527CFEIteRetPercInfoAdicional = "";
			AV53SDTDIG008Saida_RetPerc = new SdtSDTDIG008Saida_RetPercItem(context);
			A76RetPercCodigo = "";
			AV49SDTDIG008Saida_SubTotItem = new SdtSDTDIG008Saida_SubTotItem(context);
			A107CFESubTotDescricao = "";
			AV50SDTDIG008Saida_DescAdiItem = new SdtSDTDIG008Saida_DescAdiItem(context);
			A114CFEDescAdiDescricao = "";
			A111CFEDescAdiTipMovimento = "";
			AV92SDTDIG002Saida_CFE = new SdtSDTDIG002Saida_CFEsItem(context);
			A125CFERefSerie = "";
			A128CFERefData = DateTime.MinValue;
			A127CFERefMotivo = "";
			AV10ErrorDsc = "";
			AV155Pgmname = "";
			AV118Now = (DateTime)(DateTime.MinValue);
			GXt_dtime8 = (DateTime)(DateTime.MinValue);
			AV105CFEDatProcesamiento = (DateTime)(DateTime.MinValue);
			Gx_date = DateTime.MinValue;
			A446CFEEmpRuc = "";
			A40CFEEmiNomComercial = "";
			A44CFEEmiNomSucursal = "";
			A39CFEEmiRazSocial = "";
			A46CFEEmiCidade = "";
			A47CFEEmiDepartamento = "";
			A45CFEEmiDomFiscal = "";
			A43CFEEmiEmail = "";
			A41CFEEmiGiroEmis = "";
			A42CFEEmiTelefone = "";
			A243CFEEmiTelefone2 = "";
			A1188CFEEmiInfAdicional = "";
			A1502CFEEmpContriExonerado = "";
			A1503CFEEmpNormaExoneracion = "";
			A1146CFEDatProcesamiento = (DateTime)(DateTime.MinValue);
			A1927CFEDatInclusao = (DateTime)(DateTime.MinValue);
			A1362CFEUsrNome = "";
			A855CFEImp = "";
			A854CFEImpresora = "";
			A1508CFEIvaAlDia = "";
			AV86SDTDig001Saida = new SdtSDTDig001Saida(context);
			GXt_char9 = "";
			// The provider gets one buffer list per statement, in statement order 0 to 27, and
			// statements that return no rows get empty lists. Rows are copied into the buffers by
			// position, so each list must keep the column order of its query.
			pr_default = new DataStoreProvider(context, new pdig012__default(),
				new Object[][] {
					new Object[] {
					P006W2_A28CFENumero, P006W2_A27CFESerie, P006W2_A26CFEtipo, P006W2_A1EmpCodigo
					}
					, new Object[] {
					}
					, new Object[] {
					P006W4_A1EmpCodigo, P006W4_A26CFEtipo, P006W4_A27CFESerie, P006W4_A28CFENumero, P006W4_A78CFEIteSeq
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
					P006W13_A156EmpRuc, P006W13_A1507EmpIvaAlDia, P006W13_n1507EmpIvaAlDia, P006W13_A1500EmpContriExonerado, P006W13_n1500EmpContriExonerado, P006W13_A1501EmpNormaExoneracion, P006W13_n1501EmpNormaExoneracion
					}
					, new Object[] {
					P006W14_A1EmpCodigo, P006W14_A2EmpNomComercial, P006W14_A156EmpRuc, P006W14_A560EmpTelefone, P006W14_n560EmpTelefone, P006W14_A561EmpTelefone2, P006W14_n561EmpTelefone2, P006W14_A562EmpGirMonEmissor, P006W14_n562EmpGirMonEmissor, P006W14_A563EmpNomSucursal,
					P006W14_A564EmpCidade, P006W14_A565EmpDepartamento, P006W14_A566EmpDomFiscal, P006W14_A810EmpRazSocial, P006W14_A1269EmpSucEmlImpressao, P006W14_n1269EmpSucEmlImpressao, P006W14_A840EmpImpTipo, P006W14_n840EmpImpTipo, P006W14_A1199EmpEmiInfAdicional, P006W14_n1199EmpEmiInfAdicional
					}
					, new Object[] {
					P006W15_A531CadRcpCodigo, P006W15_A156EmpRuc, P006W15_A540CadRcpCidade, P006W15_n540CadRcpCidade, P006W15_A539CadRcpCodPais, P006W15_n539CadRcpCodPais, P006W15_A538CadRcpCodPostal, P006W15_n538CadRcpCodPostal, P006W15_A537CadRcpDepartamento, P006W15_n537CadRcpDepartamento,
					P006W15_A536CadRcpEmail, P006W15_n536CadRcpEmail, P006W15_A535CadRcpEndereco, P006W15_n535CadRcpEndereco, P006W15_A534CadRcpNroDocumento, P006W15_n534CadRcpNroDocumento, P006W15_A532CadRcpRazSocial, P006W15_A533CadRcpTipDoc, P006W15_n533CadRcpTipDoc, P006W15_A992CadRcpTipDocDsc,
					P006W15_n992CadRcpTipDocDsc, P006W15_A900CadRcpInfoAdicional, P006W15_n900CadRcpInfoAdicional, P006W15_A913CadRcpEndPais, P006W15_n913CadRcpEndPais, P006W15_A927CadRcpEndDstEntrega, P006W15_n927CadRcpEndDstEntrega, P006W15_A978CadRcpEmlArchivos, P006W15_n978CadRcpEmlArchivos
					}
					, new Object[] {
					P006W16_A1121CadMndCodigo, P006W16_A156EmpRuc, P006W16_A1122CadMndRazSocial, P006W16_A1123CadMndTipDoc, P006W16_A1124CadMndTipDocDsc, P006W16_n1124CadMndTipDocDsc, P006W16_A1125CadMndNroDocumento, P006W16_A1126CadMndCodPais, P006W16_n1126CadMndCodPais
					}
					, new Object[] {
					P006W17_A1482PrmCodigo, P006W17_A156EmpRuc, P006W17_A1483PrmTipDocumento, P006W17_n1483PrmTipDocumento, P006W17_A1484PrmTipDocDsc, P006W17_n1484PrmTipDocDsc, P006W17_A1485PrmNroDocumento, P006W17_n1485PrmNroDocumento, P006W17_A1486PrmRznSocial, P006W17_n1486PrmRznSocial,
					P006W17_A1487PrmCodPais, P006W17_n1487PrmCodPais
					}
					, new Object[] {
					P006W18_A28CFENumero, P006W18_A27CFESerie, P006W18_A26CFEtipo, P006W18_A1EmpCodigo, P006W18_A30CAESeq, P006W18_A523FxaCodigo, P006W18_n523FxaCodigo, P006W18_A35CFEMntBruto, P006W18_A32CFEDatEmiss, P006W18_A919CFEIdCompra,
					P006W18_n919CFEIdCompra, P006W18_A953CFEExpClaVenta, P006W18_n953CFEExpClaVenta, P006W18_A954CFEExpModVenta, P006W18_n954CFEExpModVenta, P006W18_A955CFEExpViaTransporte, P006W18_n955CFEExpViaTransporte, P006W18_A445CFEAcimaUI, P006W18_A1082CFETpoOperacion, P006W18_A568CFERcpCodDorraVia,
					P006W18_A53CFERcpCidade, P006W18_A49CFERcpCodPais, P006W18_n49CFERcpCodPais, P006W18_A55CFERcpCodPostal, P006W18_A54CFERcpDepartamento, P006W18_A56CFERcpEmail, P006W18_A52CFERcpEndereco, P006W18_A50CFERcpNroDocumento, P006W18_n50CFERcpNroDocumento, P006W18_A51CFERcpRazSocial,
					P006W18_A48CFERcpTipDoc, P006W18_n48CFERcpTipDoc, P006W18_A990CFERcpTipDocDsc, P006W18_n990CFERcpTipDocDsc, P006W18_A898CFERcpInfoAdicional, P006W18_n898CFERcpInfoAdicional, P006W18_A912CFERcpEndPais, P006W18_n912CFERcpEndPais, P006W18_A922CFERcpEndDstEntrega, P006W18_n922CFERcpEndDstEntrega,
					P006W18_A976CFEEmlArchivos, P006W18_n976CFEEmlArchivos, P006W18_A1128CFEMndCodDorraVia, P006W18_n1128CFEMndCodDorraVia, P006W18_A1102CFEMndRutEmi, P006W18_n1102CFEMndRutEmi, P006W18_A1107CFEMndRazSocial, P006W18_n1107CFEMndRazSocial, P006W18_A1103CFEMndTipDoc, P006W18_n1103CFEMndTipDoc,
					P006W18_A1104CFEMndTipDocDsc, P006W18_n1104CFEMndTipDocDsc, P006W18_A1106CFEMndNroDocumento, P006W18_n1106CFEMndNroDocumento, P006W18_A1105CFEMndCodPais, P006W18_n1105CFEMndCodPais, P006W18_A1108CFEMndEncriptar, P006W18_n1108CFEMndEncriptar, P006W18_A1493CFEMrcTerceiros, P006W18_n1493CFEMrcTerceiros,
					P006W18_A1494CFEPrmCodDorraVia, P006W18_n1494CFEPrmCodDorraVia, P006W18_A1499CFEPrmCodPais, P006W18_n1499CFEPrmCodPais, P006W18_A1497CFEPrmNumDoc, P006W18_n1497CFEPrmNumDoc, P006W18_A1498CFEPrmRznSoc, P006W18_n1498CFEPrmRznSoc, P006W18_A1495CFEPrmTipDoc, P006W18_n1495CFEPrmTipDoc,
					P006W18_A1496CFEPrmTipDocDsc, P006W18_n1496CFEPrmTipDocDsc, P006W18_A69CFETotIVABasica, P006W18_A68CFETotIVAMinima, P006W18_A70CFETotIVAOutra, P006W18_A67CFETotIVATaxBasica, P006W18_A66CFETotIVATaxMinima, P006W18_A60CFETotMntExportacao, P006W18_A61CFETotMntImpPercebido, P006W18_A64CFETotMntIVABasica,
					P006W18_A63CFETotMntIVAMinima, P006W18_A65CFETotMntIVAOutra, P006W18_A62CFETotMntIVASuspenso, P006W18_A73CFETotMntNaoFaturavel, P006W18_A59CFETotMntNaoGravado, P006W18_A74CFETotMntPagar, P006W18_A71CFETotMntTotal, P006W18_A72CFETotMntTotRetido, P006W18_A1189CFETotMntCreditoFiscal, P006W18_n1189CFETotMntCreditoFiscal,
					P006W18_A436CFEPesoTotal, P006W18_A1627CFETotMntGrid, P006W18_n1627CFETotMntGrid, P006W18_A58CFETotTipCambio, P006W18_A57CFETotTipMoeda, P006W18_A386CFEAdenda, P006W18_A1190CFEInfAdicional, P006W18_n1190CFEInfAdicional, P006W18_A38CFETipTranslado, P006W18_A1183CFEAnulacao,
					P006W18_n1183CFEAnulacao, P006W18_A1504CFESecretoProfesional, P006W18_n1504CFESecretoProfesional, P006W18_A1632CFEPagoCuentaTerceros, P006W18_n1632CFEPagoCuentaTerceros, P006W18_A1628CFECobranzaPropia, P006W18_n1628CFECobranzaPropia, P006W18_A2004CFEIndCompraME, P006W18_n2004CFEIndCompraME, P006W18_A2008CFEFechaValor,
					P006W18_n2008CFEFechaValor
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
			/* GeneXus formulas. */
			Gx_date = DateTimeUtil.Today( context);
			// Today's date feeds the initial emission date in S111, and the program name is what
			// the log calls report.
			AV155Pgmname = "PDIG012";
			Gx_date = DateTimeUtil.Today( context);
			AV155Pgmname = "PDIG012";
			// Starts the run with no recorded error.
			context.Gx_err = 0 ;
		}

	}

}
