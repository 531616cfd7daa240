/*
 * Loads one header row, found by company code, type, series and number, from the cursors of
 * pnuc096__default, together with its CAE row and all its child rows, into a single SdtSDTCFE001
 * object. The child rows are RetPerc, items with their Codi, SubDesc, SubAdic and ItensRetPerc
 * rows, SubTot, DescAdi, MeioPag, Refer and RetornosDGI. Callers enter through execute, executeUdp
 * or executeSubmit; these store the four keys in AV fields and reset the found flag and output
 * object before the run. initialize allocates every row buffer and registers them with pr_default,
 * so it must run before ExecutePrivate opens any cursor. ExecutePrivate reads at most one header
 * row, calls S111 for the CAE lookup, then walks cursors 1 to 11, nesting cursors 3 to 6 inside
 * the item loop. The caller learns through isFound whether a header existed; when none does, the
 * object still carries the four input keys.
 */
using GeneXus;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using System;
namespace GeneXus.Programs {
/// <summary>
/// pnuc096
/// </summary>
public class pnuc096 : GXProcedure
{
   /// <summary>
   /// Standalone constructor. It builds its own GxContext, loads the data stores for it and fetches
   /// the "Logs" and "Default" stores by name. IsMain is set to true, so cleanup closes this
   /// context's connections at the end of the run, because no caller shares the context.
   /// </summary>
   public pnuc096( )
   {
      context = new GxContext( );
      // The stores are loaded into the new context before the next two lines fetch them by name.
      DataStoreUtil.LoadDataStores(context);
      dsLogs = context.GetDataStore("Logs");
      dsDefault = context.GetDataStore("Default");
      // IsMain decides in cleanup whether connections are closed. Only this constructor sets it to
      // true.
      IsMain = true;
      context.SetDefaultTheme("Blank", false);
   }

   /// <summary>
   /// Constructor for calls from another program that already owns a context. The context is kept
   /// as given, so its data stores and connections are shared with the caller. LoadDataStores is
   /// not called here, so this constructor relies on stores already present in the passed context.
   /// The same two stores are fetched by name as in the standalone constructor.
   /// </summary>
   public pnuc096( IGxContext context )
   {
      this.context = context;
      // IsMain false makes cleanup leave the shared connections open for the owning caller.
      IsMain = false;
      this.dsLogs = context.GetDataStore("Logs");
      this.dsDefault = context.GetDataStore("Default");
   }

   /// <summary>
   /// Main entry point. It takes the four key values of the header to load and returns two things
   /// through out parameters: whether a header row was found, and the filled object. The inputs are
   /// copied into AV fields because ExecutePrivate and S111 read them from there, not from the
   /// parameters.
   /// </summary>
   public void execute( long aP0_EmpCodigo ,
                        short aP1_CFETipo ,
                        string aP2_CFESerie ,
                        int aP3_CFENumero ,
                        out bool aP4_isFound ,
                        out SdtSDTCFE001 aP5_SDTCFE001 )
   {
      // The keys are stored before initialize runs. initialize assigns none of these four AV
      // fields, so they survive it unchanged.
      this.AV10EmpCodigo = aP0_EmpCodigo;
      this.AV11CFETipo = aP1_CFETipo;
      this.AV9CFESerie = aP2_CFESerie;
      this.AV12CFENumero = aP3_CFENumero;
      // isFound starts false on every call. Only the header loop in ExecutePrivate raises it.
      this.AV25isFound = false ;
      // initialize assigns a new SdtSDTCFE001 to this same field. The object handed back in
      // aP5_SDTCFE001 is therefore the one created there and filled by ExecutePrivate, not the one
      // made on this line.
      this.AV8SDTCFE001 = new SdtSDTCFE001(context) ;
      // initialize must come first. It allocates every cursor buffer and creates pr_default, and
      // ExecutePrivate uses pr_default as soon as it opens cursor 0.
      initialize();
      ExecutePrivate();
      // The outputs are read back from the fields only after ExecutePrivate, including its own
      // cleanup call, has returned, so they reflect the final state of the run.
      aP4_isFound=this.AV25isFound;
      aP5_SDTCFE001=this.AV8SDTCFE001;
   }

   /// <summary>
   /// Variant that returns the object as the function result and keeps isFound as an out parameter.
   /// It forwards to execute and passes the class field aP5_SDTCFE001 as the out target for the
   /// object. After the call, that field and the returned AV8SDTCFE001 refer to the same object.
   /// </summary>
   public SdtSDTCFE001 executeUdp( long aP0_EmpCodigo ,
                                   short aP1_CFETipo ,
                                   string aP2_CFESerie ,
                                   int aP3_CFENumero ,
                                   out bool aP4_isFound )
   {
      // The isFound out here is this method's own parameter, passed straight through. Only the
      // object lands in the class field.
      execute(aP0_EmpCodigo, aP1_CFETipo, aP2_CFESerie, aP3_CFENumero, out aP4_isFound, out aP5_SDTCFE001);
      return AV8SDTCFE001 ;
   }

   /// <summary>
   /// Takes the same inputs and gives the same outputs as execute, but the run goes through
   /// SubmitImpl of the base class instead of calling initialize and ExecutePrivate directly. The
   /// four keys are stored and isFound and the object are reset first, exactly as in execute.
   /// </summary>
   public void executeSubmit( long aP0_EmpCodigo ,
                              short aP1_CFETipo ,
                              string aP2_CFESerie ,
                              int aP3_CFENumero ,
                              out bool aP4_isFound ,
                              out SdtSDTCFE001 aP5_SDTCFE001 )
   {
      // As in execute, the keys must be in the AV fields before the run starts, because
      // ExecutePrivate reads no parameters.
      this.AV10EmpCodigo = aP0_EmpCodigo;
      this.AV11CFETipo = aP1_CFETipo;
      this.AV9CFESerie = aP2_CFESerie;
      this.AV12CFENumero = aP3_CFENumero;
      this.AV25isFound = false ;
      this.AV8SDTCFE001 = new SdtSDTCFE001(context) ;
      // The out parameters are copied from the fields as they stand when SubmitImpl returns. This
      // method does not itself call initialize or ExecutePrivate.
      SubmitImpl();
      aP4_isFound=this.AV25isFound;
      aP5_SDTCFE001=this.AV8SDTCFE001;
   }

   /// <summary>
   /// Does the actual load. The four input keys are written into the result first. Cursor 0 is then
   /// opened with the same keys, and only its first row is processed. Each child cursor is opened
   /// with the key columns read from that row, and each is closed as soon as its loop ends, before
   /// the next one opens. The method ends by closing cursor 0, settling isFound and calling
   /// cleanup.
   /// </summary>
   protected override void ExecutePrivate( )
   {
      // The keys go into the result before any database read, so a caller still gets them back
      // when nothing matches. For example, execute(5, 2, "A", 42, ...) with no matching row
      // returns an object holding EmpCodigo 5, CFETipo 2, CFESerie "A" and CFENumero 42, with
      // isFound false.
      AV8SDTCFE001.gxTpr_Empcodigo = AV10EmpCodigo;
      AV8SDTCFE001.gxTpr_Cfetipo = AV11CFETipo;
      AV8SDTCFE001.gxTpr_Cfeserie = AV9CFESerie;
      AV8SDTCFE001.gxTpr_Cfenumero = AV12CFENumero;
      // AV26GXLvl13 records whether the header loop body ran. It is 0 here, set to 1 inside the
      // loop, and tested once after the loop to decide isFound.
      AV26GXLvl13 = 0;
      /* Using cursor P00BV2 */
      pr_default.execute(0, new Object[] {AV10EmpCodigo, AV11CFETipo, AV9CFESerie, AV12CFENumero});
      // The loop runs until the cursor's status is 101, the value every read loop in this class
      // stops on. The body ends with a break, so at most one header row is ever processed. If
      // several rows match the four keys, only the first one the cursor returns is used.
      while ( (pr_default.getStatus(0) != 101) )
      {
         // Each column of the current row is copied from element 0 of its P00BV2 buffer into the
         // matching A field. These buffers are the one-element arrays registered for cursor 0 in
         // initialize.
         A64CFETotMntIVABasica = P00BV2_A64CFETotMntIVABasica[0];
         A65CFETotMntIVAOutra = P00BV2_A65CFETotMntIVAOutra[0];
         A66CFETotIVATaxMinima = P00BV2_A66CFETotIVATaxMinima[0];
         A67CFETotIVATaxBasica = P00BV2_A67CFETotIVATaxBasica[0];
         A68CFETotIVAMinima = P00BV2_A68CFETotIVAMinima[0];
         A69CFETotIVABasica = P00BV2_A69CFETotIVABasica[0];
         A70CFETotIVAOutra = P00BV2_A70CFETotIVAOutra[0];
         A71CFETotMntTotal = P00BV2_A71CFETotMntTotal[0];
         A72CFETotMntTotRetido = P00BV2_A72CFETotMntTotRetido[0];
         A73CFETotMntNaoFaturavel = P00BV2_A73CFETotMntNaoFaturavel[0];
         A74CFETotMntPagar = P00BV2_A74CFETotMntPagar[0];
         A1189CFETotMntCreditoFiscal = P00BV2_A1189CFETotMntCreditoFiscal[0];
         // An n-prefixed field holds the null indicator of the column beside it. For example,
         // n1189CFETotMntCreditoFiscal belongs to A1189CFETotMntCreditoFiscal, and both come from
         // the same element 0.
         n1189CFETotMntCreditoFiscal = P00BV2_n1189CFETotMntCreditoFiscal[0];
         A435CFEEfectivo = P00BV2_A435CFEEfectivo[0];
         A436CFEPesoTotal = P00BV2_A436CFEPesoTotal[0];
         A437CFECambio = P00BV2_A437CFECambio[0];
         A998CFEWebSincronizar = P00BV2_A998CFEWebSincronizar[0];
         A1065CFEFchHorCambiado = P00BV2_A1065CFEFchHorCambiado[0];
         n1065CFEFchHorCambiado = P00BV2_n1065CFEFchHorCambiado[0];
         A1068CFEPdeCodigo = P00BV2_A1068CFEPdeCodigo[0];
         n1068CFEPdeCodigo = P00BV2_n1068CFEPdeCodigo[0];
         A1082CFETpoOperacion = P00BV2_A1082CFETpoOperacion[0];
         A2388CFEOmitirsePrecio = P00BV2_A2388CFEOmitirsePrecio[0];
         n2388CFEOmitirsePrecio = P00BV2_n2388CFEOmitirsePrecio[0];
         A1183CFEAnulacao = P00BV2_A1183CFEAnulacao[0];
         n1183CFEAnulacao = P00BV2_n1183CFEAnulacao[0];
         A1209CFECodBarCasa = P00BV2_A1209CFECodBarCasa[0];
         n1209CFECodBarCasa = P00BV2_n1209CFECodBarCasa[0];
         A1212CFECodBarCodEmpresa = P00BV2_A1212CFECodBarCodEmpresa[0];
         n1212CFECodBarCodEmpresa = P00BV2_n1212CFECodBarCodEmpresa[0];
         A1213CFECodBarNroCliente = P00BV2_A1213CFECodBarNroCliente[0];
         n1213CFECodBarNroCliente = P00BV2_n1213CFECodBarNroCliente[0];
         A1214CFECodBarFchVencimiento = P00BV2_A1214CFECodBarFchVencimiento[0];
         n1214CFECodBarFchVencimiento = P00BV2_n1214CFECodBarFchVencimiento[0];
         A1215CFECodBarMoneda = P00BV2_A1215CFECodBarMoneda[0];
         n1215CFECodBarMoneda = P00BV2_n1215CFECodBarMoneda[0];
         A1216CFECodBarImpMinimo = P00BV2_A1216CFECodBarImpMinimo[0];
         n1216CFECodBarImpMinimo = P00BV2_n1216CFECodBarImpMinimo[0];
         A1217CFECodBarImpTotal = P00BV2_A1217CFECodBarImpTotal[0];
         n1217CFECodBarImpTotal = P00BV2_n1217CFECodBarImpTotal[0];
         A1220CFECodBarCuota = P00BV2_A1220CFECodBarCuota[0];
         n1220CFECodBarCuota = P00BV2_n1220CFECodBarCuota[0];
         A1219CFECodBarMora = P00BV2_A1219CFECodBarMora[0];
         n1219CFECodBarMora = P00BV2_n1219CFECodBarMora[0];
         A1218CFECodBarCuenta = P00BV2_A1218CFECodBarCuenta[0];
         n1218CFECodBarCuenta = P00BV2_n1218CFECodBarCuenta[0];
         A1211CFECodBarNroDocumento = P00BV2_A1211CFECodBarNroDocumento[0];
         n1211CFECodBarNroDocumento = P00BV2_n1211CFECodBarNroDocumento[0];
         A1210CFECodBarTipDocumento = P00BV2_A1210CFECodBarTipDocumento[0];
         n1210CFECodBarTipDocumento = P00BV2_n1210CFECodBarTipDocumento[0];
         A2254CFECodBarImpImponible = P00BV2_A2254CFECodBarImpImponible[0];
         n2254CFECodBarImpImponible = P00BV2_n2254CFECodBarImpImponible[0];
         A2255CFECodBarPagoEletronico = P00BV2_A2255CFECodBarPagoEletronico[0];
         n2255CFECodBarPagoEletronico = P00BV2_n2255CFECodBarPagoEletronico[0];
         A1222CFECodBarPrimera = P00BV2_A1222CFECodBarPrimera[0];
         n1222CFECodBarPrimera = P00BV2_n1222CFECodBarPrimera[0];
         A1223CFECodBarSegunda = P00BV2_A1223CFECodBarSegunda[0];
         n1223CFECodBarSegunda = P00BV2_n1223CFECodBarSegunda[0];
         A1327CFEEnvIntentos = P00BV2_A1327CFEEnvIntentos[0];
         n1327CFEEnvIntentos = P00BV2_n1327CFEEnvIntentos[0];
         A1380CFECerSequencial = P00BV2_A1380CFECerSequencial[0];
         n1380CFECerSequencial = P00BV2_n1380CFECerSequencial[0];
         A1545CFEReqGUIDEnvio = P00BV2_A1545CFEReqGUIDEnvio[0];
         n1545CFEReqGUIDEnvio = P00BV2_n1545CFEReqGUIDEnvio[0];
         // The header's own key columns are read back from the row. The child cursors below are
         // opened with these A fields, not the AV inputs, so they follow the row that was actually
         // found.
         A28CFENumero = P00BV2_A28CFENumero[0];
         A27CFESerie = P00BV2_A27CFESerie[0];
         A26CFEtipo = P00BV2_A26CFEtipo[0];
         A1EmpCodigo = P00BV2_A1EmpCodigo[0];
         // A30CAESeq links the header to its CAE row. S111 later overwrites this field with the
         // value from the CAE row itself.
         A30CAESeq = P00BV2_A30CAESeq[0];
         A854CFEImpresora = P00BV2_A854CFEImpresora[0];
         n854CFEImpresora = P00BV2_n854CFEImpresora[0];
         A855CFEImp = P00BV2_A855CFEImp[0];
         n855CFEImp = P00BV2_n855CFEImp[0];
         A858CFEImpCantidad = P00BV2_A858CFEImpCantidad[0];
         n858CFEImpCantidad = P00BV2_n858CFEImpCantidad[0];
         A866CFEImpFormato = P00BV2_A866CFEImpFormato[0];
         n866CFEImpFormato = P00BV2_n866CFEImpFormato[0];
         A499CFENumReferencia = P00BV2_A499CFENumReferencia[0];
         A446CFEEmpRuc = P00BV2_A446CFEEmpRuc[0];
         A447CFEEmpCodDGISucursal = P00BV2_A447CFEEmpCodDGISucursal[0];
         // Status and processing values are plain short columns without null indicators, copied as
         // read.
         A29CFEStatus = P00BV2_A29CFEStatus[0];
         A480CFEProcessamento = P00BV2_A480CFEProcessamento[0];
         A273CFEHASH = P00BV2_A273CFEHASH[0];
         n273CFEHASH = P00BV2_n273CFEHASH[0];
         A448CFEDatAssinatura = P00BV2_A448CFEDatAssinatura[0];
         A31CFEDatHorAssinatura = P00BV2_A31CFEDatHorAssinatura[0];
         n31CFEDatHorAssinatura = P00BV2_n31CFEDatHorAssinatura[0];
         A32CFEDatEmiss = P00BV2_A32CFEDatEmiss[0];
         A33CFEPerDesde = P00BV2_A33CFEPerDesde[0];
         A34CFEPerHasta = P00BV2_A34CFEPerHasta[0];
         A35CFEMntBruto = P00BV2_A35CFEMntBruto[0];
         A36CFEFmaPagamento = P00BV2_A36CFEFmaPagamento[0];
         A37CFEDtaVencimento = P00BV2_A37CFEDtaVencimento[0];
         A38CFETipTranslado = P00BV2_A38CFETipTranslado[0];
         A386CFEAdenda = P00BV2_A386CFEAdenda[0];
         A1376CFEAdendaImagen = P00BV2_A1376CFEAdendaImagen[0];
         n1376CFEAdendaImagen = P00BV2_n1376CFEAdendaImagen[0];
         A445CFEAcimaUI = P00BV2_A445CFEAcimaUI[0];
         A452CFEIDEmissor = P00BV2_A452CFEIDEmissor[0];
         A453CFEStatusAcuse = P00BV2_A453CFEStatusAcuse[0];
         A702CFEImportarCBD = P00BV2_A702CFEImportarCBD[0];
         A812CFEOrigem = P00BV2_A812CFEOrigem[0];
         A1398CFEFilSeqOrigem = P00BV2_A1398CFEFilSeqOrigem[0];
         n1398CFEFilSeqOrigem = P00BV2_n1398CFEFilSeqOrigem[0];
         A813CFECAEFxaApelido = P00BV2_A813CFECAEFxaApelido[0];
         n813CFECAEFxaApelido = P00BV2_n813CFECAEFxaApelido[0];
         A919CFEIdCompra = P00BV2_A919CFEIdCompra[0];
         n919CFEIdCompra = P00BV2_n919CFEIdCompra[0];
         A1176CFEIdCompraApodo = P00BV2_A1176CFEIdCompraApodo[0];
         n1176CFEIdCompraApodo = P00BV2_n1176CFEIdCompraApodo[0];
         A953CFEExpClaVenta = P00BV2_A953CFEExpClaVenta[0];
         n953CFEExpClaVenta = P00BV2_n953CFEExpClaVenta[0];
         A954CFEExpModVenta = P00BV2_A954CFEExpModVenta[0];
         n954CFEExpModVenta = P00BV2_n954CFEExpModVenta[0];
         A955CFEExpViaTransporte = P00BV2_A955CFEExpViaTransporte[0];
         n955CFEExpViaTransporte = P00BV2_n955CFEExpViaTransporte[0];
         A1190CFEInfAdicional = P00BV2_A1190CFEInfAdicional[0];
         n1190CFEInfAdicional = P00BV2_n1190CFEInfAdicional[0];
         A1443CFETpoAnulacao = P00BV2_A1443CFETpoAnulacao[0];
         n1443CFETpoAnulacao = P00BV2_n1443CFETpoAnulacao[0];
         A2064CFEXMLOrigem = P00BV2_A2064CFEXMLOrigem[0];
         n2064CFEXMLOrigem = P00BV2_n2064CFEXMLOrigem[0];
         A2326CFENomeLogo = P00BV2_A2326CFENomeLogo[0];
         n2326CFENomeLogo = P00BV2_n2326CFENomeLogo[0];
         A1147CFETpoNumeracion = P00BV2_A1147CFETpoNumeracion[0];
         n1147CFETpoNumeracion = P00BV2_n1147CFETpoNumeracion[0];
         A1362CFEUsrNome = P00BV2_A1362CFEUsrNome[0];
         n1362CFEUsrNome = P00BV2_n1362CFEUsrNome[0];
         A1504CFESecretoProfesional = P00BV2_A1504CFESecretoProfesional[0];
         n1504CFESecretoProfesional = P00BV2_n1504CFESecretoProfesional[0];
         A1508CFEIvaAlDia = P00BV2_A1508CFEIvaAlDia[0];
         n1508CFEIvaAlDia = P00BV2_n1508CFEIvaAlDia[0];
         A1632CFEPagoCuentaTerceros = P00BV2_A1632CFEPagoCuentaTerceros[0];
         n1632CFEPagoCuentaTerceros = P00BV2_n1632CFEPagoCuentaTerceros[0];
         A1628CFECobranzaPropia = P00BV2_A1628CFECobranzaPropia[0];
         n1628CFECobranzaPropia = P00BV2_n1628CFECobranzaPropia[0];
         A1909CFEMigradoInHouse = P00BV2_A1909CFEMigradoInHouse[0];
         n1909CFEMigradoInHouse = P00BV2_n1909CFEMigradoInHouse[0];
         A2004CFEIndCompraME = P00BV2_A2004CFEIndCompraME[0];
         n2004CFEIndCompraME = P00BV2_n2004CFEIndCompraME[0];
         A2008CFEFechaValor = P00BV2_A2008CFEFechaValor[0];
         n2008CFEFechaValor = P00BV2_n2008CFEFechaValor[0];
         A39CFEEmiRazSocial = P00BV2_A39CFEEmiRazSocial[0];
         A40CFEEmiNomComercial = P00BV2_A40CFEEmiNomComercial[0];
         A41CFEEmiGiroEmis = P00BV2_A41CFEEmiGiroEmis[0];
         A42CFEEmiTelefone = P00BV2_A42CFEEmiTelefone[0];
         A243CFEEmiTelefone2 = P00BV2_A243CFEEmiTelefone2[0];
         A43CFEEmiEmail = P00BV2_A43CFEEmiEmail[0];
         A44CFEEmiNomSucursal = P00BV2_A44CFEEmiNomSucursal[0];
         A45CFEEmiDomFiscal = P00BV2_A45CFEEmiDomFiscal[0];
         A46CFEEmiCidade = P00BV2_A46CFEEmiCidade[0];
         A47CFEEmiDepartamento = P00BV2_A47CFEEmiDepartamento[0];
         A1188CFEEmiInfAdicional = P00BV2_A1188CFEEmiInfAdicional[0];
         n1188CFEEmiInfAdicional = P00BV2_n1188CFEEmiInfAdicional[0];
         A1502CFEEmpContriExonerado = P00BV2_A1502CFEEmpContriExonerado[0];
         n1502CFEEmpContriExonerado = P00BV2_n1502CFEEmpContriExonerado[0];
         A1503CFEEmpNormaExoneracion = P00BV2_A1503CFEEmpNormaExoneracion[0];
         n1503CFEEmpNormaExoneracion = P00BV2_n1503CFEEmpNormaExoneracion[0];
         A568CFERcpCodDorraVia = P00BV2_A568CFERcpCodDorraVia[0];
         A48CFERcpTipDoc = P00BV2_A48CFERcpTipDoc[0];
         n48CFERcpTipDoc = P00BV2_n48CFERcpTipDoc[0];
         A990CFERcpTipDocDsc = P00BV2_A990CFERcpTipDocDsc[0];
         n990CFERcpTipDocDsc = P00BV2_n990CFERcpTipDocDsc[0];
         A49CFERcpCodPais = P00BV2_A49CFERcpCodPais[0];
         n49CFERcpCodPais = P00BV2_n49CFERcpCodPais[0];
         A50CFERcpNroDocumento = P00BV2_A50CFERcpNroDocumento[0];
         n50CFERcpNroDocumento = P00BV2_n50CFERcpNroDocumento[0];
         A51CFERcpRazSocial = P00BV2_A51CFERcpRazSocial[0];
         A52CFERcpEndereco = P00BV2_A52CFERcpEndereco[0];
         A53CFERcpCidade = P00BV2_A53CFERcpCidade[0];
         A54CFERcpDepartamento = P00BV2_A54CFERcpDepartamento[0];
         A55CFERcpCodPostal = P00BV2_A55CFERcpCodPostal[0];
         A56CFERcpEmail = P00BV2_A56CFERcpEmail[0];
         A898CFERcpInfoAdicional = P00BV2_A898CFERcpInfoAdicional[0];
         n898CFERcpInfoAdicional = P00BV2_n898CFERcpInfoAdicional[0];
         A912CFERcpEndPais = P00BV2_A912CFERcpEndPais[0];
         n912CFERcpEndPais = P00BV2_n912CFERcpEndPais[0];
         A922CFERcpEndDstEntrega = P00BV2_A922CFERcpEndDstEntrega[0];
         n922CFERcpEndDstEntrega = P00BV2_n922CFERcpEndDstEntrega[0];
         A976CFEEmlArchivos = P00BV2_A976CFEEmlArchivos[0];
         n976CFEEmlArchivos = P00BV2_n976CFEEmlArchivos[0];
         A1102CFEMndRutEmi = P00BV2_A1102CFEMndRutEmi[0];
         n1102CFEMndRutEmi = P00BV2_n1102CFEMndRutEmi[0];
         A1103CFEMndTipDoc = P00BV2_A1103CFEMndTipDoc[0];
         n1103CFEMndTipDoc = P00BV2_n1103CFEMndTipDoc[0];
         A1104CFEMndTipDocDsc = P00BV2_A1104CFEMndTipDocDsc[0];
         n1104CFEMndTipDocDsc = P00BV2_n1104CFEMndTipDocDsc[0];
         A1105CFEMndCodPais = P00BV2_A1105CFEMndCodPais[0];
         n1105CFEMndCodPais = P00BV2_n1105CFEMndCodPais[0];
         A1106CFEMndNroDocumento = P00BV2_A1106CFEMndNroDocumento[0];
         n1106CFEMndNroDocumento = P00BV2_n1106CFEMndNroDocumento[0];
         A1107CFEMndRazSocial = P00BV2_A1107CFEMndRazSocial[0];
         n1107CFEMndRazSocial = P00BV2_n1107CFEMndRazSocial[0];
         A1108CFEMndEncriptar = P00BV2_A1108CFEMndEncriptar[0];
         n1108CFEMndEncriptar = P00BV2_n1108CFEMndEncriptar[0];
         A1493CFEMrcTerceiros = P00BV2_A1493CFEMrcTerceiros[0];
         n1493CFEMrcTerceiros = P00BV2_n1493CFEMrcTerceiros[0];
         A1494CFEPrmCodDorraVia = P00BV2_A1494CFEPrmCodDorraVia[0];
         n1494CFEPrmCodDorraVia = P00BV2_n1494CFEPrmCodDorraVia[0];
         A1495CFEPrmTipDoc = P00BV2_A1495CFEPrmTipDoc[0];
         n1495CFEPrmTipDoc = P00BV2_n1495CFEPrmTipDoc[0];
         A1496CFEPrmTipDocDsc = P00BV2_A1496CFEPrmTipDocDsc[0];
         n1496CFEPrmTipDocDsc = P00BV2_n1496CFEPrmTipDocDsc[0];
         A1497CFEPrmNumDoc = P00BV2_A1497CFEPrmNumDoc[0];
         n1497CFEPrmNumDoc = P00BV2_n1497CFEPrmNumDoc[0];
         A1498CFEPrmRznSoc = P00BV2_A1498CFEPrmRznSoc[0];
         n1498CFEPrmRznSoc = P00BV2_n1498CFEPrmRznSoc[0];
         A1499CFEPrmCodPais = P00BV2_A1499CFEPrmCodPais[0];
         n1499CFEPrmCodPais = P00BV2_n1499CFEPrmCodPais[0];
         A57CFETotTipMoeda = P00BV2_A57CFETotTipMoeda[0];
         A58CFETotTipCambio = P00BV2_A58CFETotTipCambio[0];
         A59CFETotMntNaoGravado = P00BV2_A59CFETotMntNaoGravado[0];
         A60CFETotMntExportacao = P00BV2_A60CFETotMntExportacao[0];
         A61CFETotMntImpPercebido = P00BV2_A61CFETotMntImpPercebido[0];
         A62CFETotMntIVASuspenso = P00BV2_A62CFETotMntIVASuspenso[0];
         A63CFETotMntIVAMinima = P00BV2_A63CFETotMntIVAMinima[0];
         // Reaching this point means a header row exists. The loop flag and isFound are both
         // raised before any child data is read, so a later early return still reports the header
         // as found.
         AV26GXLvl13 = 1;
         AV25isFound = true;
         // Caeseq must be set on the result before S111 is called. S111 opens cursor 12 with
         // AV8SDTCFE001.gxTpr_Caeseq as its only parameter. Moving this line below the call would
         // look up the CAE with whatever value the object held before.
         AV8SDTCFE001.gxTpr_Caeseq = A30CAESeq;
         /* Execute user subroutine: 'DETALLE_CAE' */
         S111 ();
         // If S111 requests an early return, cursor 0 is closed and cleanup runs before leaving.
         // This skips the rest of the header copy and every child cursor. The isFound check after
         // the loop is not reached on that path, so isFound stays true.
         if ( returnInSub )
         {
            pr_default.close(0);
            cleanup();
            return;
         }
         // From here the header columns are copied into the result one by one. Unlike the IvaAlDia
         // field further down, these copies do not branch on the n-prefixed null indicators.
         AV8SDTCFE001.gxTpr_Cfeimpresora = A854CFEImpresora;
         AV8SDTCFE001.gxTpr_Cfeimp = A855CFEImp;
         AV8SDTCFE001.gxTpr_Cfeimpcantidad = A858CFEImpCantidad;
         AV8SDTCFE001.gxTpr_Cfeimpformato = A866CFEImpFormato;
         // The reference number, RUC and DGI branch code come from columns that have no null
         // indicator in cursor 0.
         AV8SDTCFE001.gxTpr_Cfenumreferencia = A499CFENumReferencia;
         AV8SDTCFE001.gxTpr_Cfeempruc = A446CFEEmpRuc;
         AV8SDTCFE001.gxTpr_Cfeempcoddgisucursal = A447CFEEmpCodDGISucursal;
         AV8SDTCFE001.gxTpr_Cfestatus = A29CFEStatus;
         AV8SDTCFE001.gxTpr_Cfeprocessamento = A480CFEProcessamento;
         AV8SDTCFE001.gxTpr_Cfehash = A273CFEHASH;
         AV8SDTCFE001.gxTpr_Cfedatassinatura = A448CFEDatAssinatura;
         AV8SDTCFE001.gxTpr_Cfedathorassinatura = A31CFEDatHorAssinatura;
         AV8SDTCFE001.gxTpr_Cfedatemiss = A32CFEDatEmiss;
         AV8SDTCFE001.gxTpr_Cfeperdesde = A33CFEPerDesde;
         AV8SDTCFE001.gxTpr_Cfeperhasta = A34CFEPerHasta;
         AV8SDTCFE001.gxTpr_Cfemntbruto = A35CFEMntBruto;
         AV8SDTCFE001.gxTpr_Cfefmapagamento = A36CFEFmaPagamento;
         AV8SDTCFE001.gxTpr_Cfedtavencimento = A37CFEDtaVencimento;
         AV8SDTCFE001.gxTpr_Cfetiptranslado = A38CFETipTranslado;
         AV8SDTCFE001.gxTpr_Cfeadenda = A386CFEAdenda;
         AV8SDTCFE001.gxTpr_Cfeadendaimagen = A1376CFEAdendaImagen;
         AV8SDTCFE001.gxTpr_Cfeacimaui = A445CFEAcimaUI;
         AV8SDTCFE001.gxTpr_Cfeidemissor = A452CFEIDEmissor;
         AV8SDTCFE001.gxTpr_Cfestatusacuse = A453CFEStatusAcuse;
         AV8SDTCFE001.gxTpr_Cfeimportarcbd = A702CFEImportarCBD;
         AV8SDTCFE001.gxTpr_Cfeorigem = A812CFEOrigem;
         AV8SDTCFE001.gxTpr_Cfefilseqorigem = A1398CFEFilSeqOrigem;
         AV8SDTCFE001.gxTpr_Cfecaefxaapelido = A813CFECAEFxaApelido;
         AV8SDTCFE001.gxTpr_Cfeidcompra = A919CFEIdCompra;
         AV8SDTCFE001.gxTpr_Cfeidcompraapodo = A1176CFEIdCompraApodo;
         AV8SDTCFE001.gxTpr_Cfeexpclaventa = A953CFEExpClaVenta;
         AV8SDTCFE001.gxTpr_Cfeexpmodventa = A954CFEExpModVenta;
         AV8SDTCFE001.gxTpr_Cfeexpviatransporte = A955CFEExpViaTransporte;
         AV8SDTCFE001.gxTpr_Cfeinfadicional = A1190CFEInfAdicional;
         AV8SDTCFE001.gxTpr_Cfetpoanulacao = A1443CFETpoAnulacao;
         AV8SDTCFE001.gxTpr_Cfexmlorigem = A2064CFEXMLOrigem;
         AV8SDTCFE001.gxTpr_Cfenomelogo = A2326CFENomeLogo;
         AV8SDTCFE001.gxTpr_Cfetponumeracion = A1147CFETpoNumeracion;
         AV8SDTCFE001.gxTpr_Cfeusrnome = A1362CFEUsrNome;

         // GXt_char1 is cleared before the call, so no earlier value can stand in for the output.
         // pcfe145 receives the raw SecretoProfesional column; its out result, not the column
         // itself, is what the result's Cfesecretoprofesional receives.
         GXt_char1 = "";
         new pcfe145(context ).execute(  A1504CFESecretoProfesional, out  GXt_char1) ;
         // The converted value is the only form of this column that reaches the result.
         AV8SDTCFE001.gxTpr_Cfesecretoprofesional = GXt_char1;

         // The null indicator is read straight from the cursor buffer rather than from
         // n1508CFEIvaAlDia. Both were filled from the same element above, so they agree. A null
         // column yields "S". A non-null column is copied as stored, so a stored empty string
         // stays empty and does not become "S".
         if ( P00BV2_n1508CFEIvaAlDia[0] )
         {
            AV8SDTCFE001.gxTpr_Cfeivaaldia = "S";
         }
         else
         {
            // Non-null case: the column value passes through unchanged. For example, a stored "N"
            // reaches the result as "N".
            AV8SDTCFE001.gxTpr_Cfeivaaldia = A1508CFEIvaAlDia;
         }
         // The remaining header columns, which are the issuer, recipient, Mnd, Prm and total
         // fields, are copied without conversion.
         AV8SDTCFE001.gxTpr_Cfepagocuentaterceros = A1632CFEPagoCuentaTerceros;
         AV8SDTCFE001.gxTpr_Cfecobranzapropia = A1628CFECobranzaPropia;
         AV8SDTCFE001.gxTpr_Cfemigradoinhouse = A1909CFEMigradoInHouse;
         AV8SDTCFE001.gxTpr_Cfeindcomprame = A2004CFEIndCompraME;
         AV8SDTCFE001.gxTpr_Cfefechavalor = A2008CFEFechaValor;
         AV8SDTCFE001.gxTpr_Cfeemirazsocial = A39CFEEmiRazSocial;
         AV8SDTCFE001.gxTpr_Cfeeminomcomercial = A40CFEEmiNomComercial;
         AV8SDTCFE001.gxTpr_Cfeemigiroemis = A41CFEEmiGiroEmis;
         AV8SDTCFE001.gxTpr_Cfeemitelefone = A42CFEEmiTelefone;
         AV8SDTCFE001.gxTpr_Cfeemitelefone2 = A243CFEEmiTelefone2;
         AV8SDTCFE001.gxTpr_Cfeemiemail = A43CFEEmiEmail;
         AV8SDTCFE001.gxTpr_Cfeeminomsucursal = A44CFEEmiNomSucursal;
         AV8SDTCFE001.gxTpr_Cfeemidomfiscal = A45CFEEmiDomFiscal;
         AV8SDTCFE001.gxTpr_Cfeemicidade = A46CFEEmiCidade;
         AV8SDTCFE001.gxTpr_Cfeemidepartamento = A47CFEEmiDepartamento;
         AV8SDTCFE001.gxTpr_Cfeemiinfadicional = A1188CFEEmiInfAdicional;
         AV8SDTCFE001.gxTpr_Cfeempcontriexonerado = A1502CFEEmpContriExonerado;
         AV8SDTCFE001.gxTpr_Cfeempnormaexoneracion = A1503CFEEmpNormaExoneracion;
         AV8SDTCFE001.gxTpr_Cfercpcoddorravia = A568CFERcpCodDorraVia;
         AV8SDTCFE001.gxTpr_Cfercptipdoc = A48CFERcpTipDoc;
         AV8SDTCFE001.gxTpr_Cfercptipdocdsc = A990CFERcpTipDocDsc;
         AV8SDTCFE001.gxTpr_Cfercpcodpais = A49CFERcpCodPais;
         AV8SDTCFE001.gxTpr_Cfercpnrodocumento = A50CFERcpNroDocumento;
         AV8SDTCFE001.gxTpr_Cfercprazsocial = A51CFERcpRazSocial;
         AV8SDTCFE001.gxTpr_Cfercpendereco = A52CFERcpEndereco;
         AV8SDTCFE001.gxTpr_Cfercpcidade = A53CFERcpCidade;
         AV8SDTCFE001.gxTpr_Cfercpdepartamento = A54CFERcpDepartamento;
         AV8SDTCFE001.gxTpr_Cfercpcodpostal = A55CFERcpCodPostal;
         AV8SDTCFE001.gxTpr_Cfercpemail = A56CFERcpEmail;
         AV8SDTCFE001.gxTpr_Cfercpinfoadicional = A898CFERcpInfoAdicional;
         AV8SDTCFE001.gxTpr_Cfercpendpais = A912CFERcpEndPais;
         AV8SDTCFE001.gxTpr_Cfercpenddstentrega = A922CFERcpEndDstEntrega;
         AV8SDTCFE001.gxTpr_Cfeemlarchivos = A976CFEEmlArchivos;
         AV8SDTCFE001.gxTpr_Cfemndrutemi = A1102CFEMndRutEmi;
         AV8SDTCFE001.gxTpr_Cfemndtipdoc = A1103CFEMndTipDoc;
         AV8SDTCFE001.gxTpr_Cfemndtipdocdsc = A1104CFEMndTipDocDsc;
         AV8SDTCFE001.gxTpr_Cfemndcodpais = A1105CFEMndCodPais;
         AV8SDTCFE001.gxTpr_Cfemndnrodocumento = A1106CFEMndNroDocumento;
         AV8SDTCFE001.gxTpr_Cfemndrazsocial = A1107CFEMndRazSocial;
         AV8SDTCFE001.gxTpr_Cfemndencriptar = A1108CFEMndEncriptar;
         AV8SDTCFE001.gxTpr_Cfemrcterceiros = A1493CFEMrcTerceiros;
         AV8SDTCFE001.gxTpr_Cfeprmcoddorravia = A1494CFEPrmCodDorraVia;
         AV8SDTCFE001.gxTpr_Cfeprmtipdoc = A1495CFEPrmTipDoc;
         AV8SDTCFE001.gxTpr_Cfeprmtipdocdsc = A1496CFEPrmTipDocDsc;
         AV8SDTCFE001.gxTpr_Cfeprmnumdoc = A1497CFEPrmNumDoc;
         AV8SDTCFE001.gxTpr_Cfeprmrznsoc = A1498CFEPrmRznSoc;
         AV8SDTCFE001.gxTpr_Cfeprmcodpais = A1499CFEPrmCodPais;
         // The total fields follow, mixing decimal amounts with the two short tax-rate columns.
         AV8SDTCFE001.gxTpr_Cfetottipmoeda = A57CFETotTipMoeda;
         AV8SDTCFE001.gxTpr_Cfetottipcambio = A58CFETotTipCambio;
         AV8SDTCFE001.gxTpr_Cfetotmntnaogravado = A59CFETotMntNaoGravado;
         AV8SDTCFE001.gxTpr_Cfetotmntexportacao = A60CFETotMntExportacao;
         AV8SDTCFE001.gxTpr_Cfetotmntimppercebido = A61CFETotMntImpPercebido;
         AV8SDTCFE001.gxTpr_Cfetotmntivasuspenso = A62CFETotMntIVASuspenso;
         AV8SDTCFE001.gxTpr_Cfetotmntivaminima = A63CFETotMntIVAMinima;
         AV8SDTCFE001.gxTpr_Cfetotmntivabasica = A64CFETotMntIVABasica;
         AV8SDTCFE001.gxTpr_Cfetotmntivaoutra = A65CFETotMntIVAOutra;
         AV8SDTCFE001.gxTpr_Cfetotivataxminima = A66CFETotIVATaxMinima;
         AV8SDTCFE001.gxTpr_Cfetotivataxbasica = A67CFETotIVATaxBasica;
         AV8SDTCFE001.gxTpr_Cfetotivaminima = A68CFETotIVAMinima;
         AV8SDTCFE001.gxTpr_Cfetotivabasica = A69CFETotIVABasica;
         AV8SDTCFE001.gxTpr_Cfetotivaoutra = A70CFETotIVAOutra;
         AV8SDTCFE001.gxTpr_Cfetotmnttotal = A71CFETotMntTotal;
         AV8SDTCFE001.gxTpr_Cfetotmnttotretido = A72CFETotMntTotRetido;
         AV8SDTCFE001.gxTpr_Cfetotmntnaofaturavel = A73CFETotMntNaoFaturavel;
         AV8SDTCFE001.gxTpr_Cfetotmntpagar = A74CFETotMntPagar;
         AV8SDTCFE001.gxTpr_Cfetotmntcreditofiscal = A1189CFETotMntCreditoFiscal;
         AV8SDTCFE001.gxTpr_Cfeefectivo = A435CFEEfectivo;
         AV8SDTCFE001.gxTpr_Cfepesototal = A436CFEPesoTotal;
         AV8SDTCFE001.gxTpr_Cfecambio = A437CFECambio;
         AV8SDTCFE001.gxTpr_Cfewebsincronizar = A998CFEWebSincronizar;
         AV8SDTCFE001.gxTpr_Cfefchhorcambiado = A1065CFEFchHorCambiado;
         AV8SDTCFE001.gxTpr_Cfepdecodigo = A1068CFEPdeCodigo;
         AV8SDTCFE001.gxTpr_Cfetpooperacion = A1082CFETpoOperacion;
         AV8SDTCFE001.gxTpr_Cfeomitirseprecio = A2388CFEOmitirsePrecio;
         AV8SDTCFE001.gxTpr_Cfeanulacao = A1183CFEAnulacao;
         // The barcode fields are copied as read. Their null indicators were read above but are
         // not used in these copies.
         AV8SDTCFE001.gxTpr_Cfecodbarcasa = A1209CFECodBarCasa;
         AV8SDTCFE001.gxTpr_Cfecodbarcodempresa = A1212CFECodBarCodEmpresa;
         AV8SDTCFE001.gxTpr_Cfecodbarnrocliente = A1213CFECodBarNroCliente;
         AV8SDTCFE001.gxTpr_Cfecodbarfchvencimiento = A1214CFECodBarFchVencimiento;
         AV8SDTCFE001.gxTpr_Cfecodbarmoneda = A1215CFECodBarMoneda;
         AV8SDTCFE001.gxTpr_Cfecodbarimpminimo = A1216CFECodBarImpMinimo;
         AV8SDTCFE001.gxTpr_Cfecodbarimptotal = A1217CFECodBarImpTotal;
         AV8SDTCFE001.gxTpr_Cfecodbarcuota = A1220CFECodBarCuota;
         AV8SDTCFE001.gxTpr_Cfecodbarmora = A1219CFECodBarMora;
         AV8SDTCFE001.gxTpr_Cfecodbarcuenta = A1218CFECodBarCuenta;
         AV8SDTCFE001.gxTpr_Cfecodbarnrodocumento = A1211CFECodBarNroDocumento;
         AV8SDTCFE001.gxTpr_Cfecodbartipdocumento = A1210CFECodBarTipDocumento;
         AV8SDTCFE001.gxTpr_Cfecodbarimpimponible = A2254CFECodBarImpImponible;
         AV8SDTCFE001.gxTpr_Cfecodbarpagoeletronico = A2255CFECodBarPagoEletronico;
         AV8SDTCFE001.gxTpr_Cfecodbarprimera = A1222CFECodBarPrimera;
         AV8SDTCFE001.gxTpr_Cfecodbarsegunda = A1223CFECodBarSegunda;
         AV8SDTCFE001.gxTpr_Cfeenvintentos = A1327CFEEnvIntentos;
         AV8SDTCFE001.gxTpr_Cfecersequencial = A1380CFECerSequencial;
         AV8SDTCFE001.gxTpr_Cfemrcterceiros = A1493CFEMrcTerceiros;
         AV8SDTCFE001.gxTpr_Cfeprmcoddorravia = A1494CFEPrmCodDorraVia;
         AV8SDTCFE001.gxTpr_Cfeprmtipdoc = A1495CFEPrmTipDoc;
         AV8SDTCFE001.gxTpr_Cfeprmtipdocdsc = A1496CFEPrmTipDocDsc;
         AV8SDTCFE001.gxTpr_Cfeprmnumdoc = A1497CFEPrmNumDoc;
         AV8SDTCFE001.gxTpr_Cfeprmrznsoc = A1498CFEPrmRznSoc;
         AV8SDTCFE001.gxTpr_Cfeprmcodpais = A1499CFEPrmCodPais;
         // The GUID column is the last header value copied. After this point, the only header A
         // fields still used are the four keys passed to the child cursors.
         AV8SDTCFE001.gxTpr_Cfereqguidenvio = A1545CFEReqGUIDEnvio;
         /* Using cursor P00BV3 */
         pr_default.execute(1, new Object[] {A1EmpCodigo, A26CFEtipo, A27CFESerie, A28CFENumero});
         // Cursor 1 returns the RetPerc rows of the header found above, filtered by that row's
         // four key columns. Each row becomes one SdtSDTCFE001_RetPercItem appended to the
         // result's Retperc collection. With no rows, the loop body never runs and Retperc gets no
         // entries.
         while ( (pr_default.getStatus(1) != 101) )
         {
            A76RetPercCodigo = P00BV3_A76RetPercCodigo[0];
            A77RetPercVal = P00BV3_A77RetPercVal[0];
            // Only three of the seven columns cursor 1 delivers are read. The four key buffers are
            // not read in the loop.
            A75RetPercSeq = P00BV3_A75RetPercSeq[0];
            // AV13SDTCFE001_RetPerc is the working item. It already exists for the first row
            // because initialize creates it.
            AV13SDTCFE001_RetPerc.gxTpr_Retpercseq = A75RetPercSeq;
            AV13SDTCFE001_RetPerc.gxTpr_Retperccodigo = A76RetPercCodigo;
            AV13SDTCFE001_RetPerc.gxTpr_Retpercval = A77RetPercVal;
            // After the item is added, a new instance replaces AV13SDTCFE001_RetPerc. The next row
            // is then written into a separate object, not into the one already in the collection.
            // For example, two rows with sequences 1 and 2 give two distinct items in Retperc, in
            // the order the cursor returns them.
            AV8SDTCFE001.gxTpr_Retperc.Add(AV13SDTCFE001_RetPerc, 0);
            AV13SDTCFE001_RetPerc = new SdtSDTCFE001_RetPercItem(context);
            // readNext advances cursor 1 and updates its status, which the while condition checks
            // before the next pass.
            pr_default.readNext(1);
         }
         // Cursor 1 is closed before cursor 2 opens. Each child cursor is released before the next
         // one begins.
         pr_default.close(1);
         /* Using cursor P00BV4 */
         pr_default.execute(2, new Object[] {A1EmpCodigo, A26CFEtipo, A27CFESerie, A28CFENumero});
         // Cursor 2 returns the items of the header. For each item the code fills
         // AV14SDTCFE001_Itens, then opens cursors 3 to 6 to collect that item's sub-rows. Those
         // cursors take the four header keys plus the item's sequence A78CFEIteSeq. Only after
         // that is the item added to Itens.
         while ( (pr_default.getStatus(2) != 101) )
         {
            // A78CFEIteSeq must be read before the nested cursors open, because it is their fifth
            // parameter and selects which item's sub-rows they return.
            A78CFEIteSeq = P00BV4_A78CFEIteSeq[0];
            A79CFEIteIndFaturacao = P00BV4_A79CFEIteIndFaturacao[0];
            A80CFEIteAgeResponsavel = P00BV4_A80CFEIteAgeResponsavel[0];
            A81CFEIteNome = P00BV4_A81CFEIteNome[0];
            A82CFEIteDescricao = P00BV4_A82CFEIteDescricao[0];
            A83CFEIteQuantidade = P00BV4_A83CFEIteQuantidade[0];
            A1186CFEIteQtdDecimais = P00BV4_A1186CFEIteQtdDecimais[0];
            A84CFEIteUniMedida = P00BV4_A84CFEIteUniMedida[0];
            A85CFEIteValUnitario = P00BV4_A85CFEIteValUnitario[0];
            n85CFEIteValUnitario = P00BV4_n85CFEIteValUnitario[0];
            A86CFEItePercDesconto = P00BV4_A86CFEItePercDesconto[0];
            A87CFEIteValDesconto = P00BV4_A87CFEIteValDesconto[0];
            A88CFEItePercAdicional = P00BV4_A88CFEItePercAdicional[0];
            A89CFEIteValAdicional = P00BV4_A89CFEIteValAdicional[0];
            A573CFEIteOutTaxa = P00BV4_A573CFEIteOutTaxa[0];
            A574CFEIteOutValor = P00BV4_A574CFEIteOutValor[0];
            A90CFEIteValItem = P00BV4_A90CFEIteValItem[0];
            A876CFEIteIMESI = P00BV4_A876CFEIteIMESI[0];
            n876CFEIteIMESI = P00BV4_n876CFEIteIMESI[0];
            A2011CFEIteNCM = P00BV4_A2011CFEIteNCM[0];
            n2011CFEIteNCM = P00BV4_n2011CFEIteNCM[0];
            // The item's own columns go into the working item. Its four nested collections are
            // filled by the loops that follow, before the item is appended.
            AV14SDTCFE001_Itens.gxTpr_Cfeiteseq = A78CFEIteSeq;
            AV14SDTCFE001_Itens.gxTpr_Cfeiteindfaturacao = A79CFEIteIndFaturacao;
            AV14SDTCFE001_Itens.gxTpr_Cfeiteageresponsavel = A80CFEIteAgeResponsavel;
            AV14SDTCFE001_Itens.gxTpr_Cfeitenome = A81CFEIteNome;
            AV14SDTCFE001_Itens.gxTpr_Cfeitedescricao = A82CFEIteDescricao;
            AV14SDTCFE001_Itens.gxTpr_Cfeitequantidade = A83CFEIteQuantidade;
            AV14SDTCFE001_Itens.gxTpr_Cfeiteqtddecimais = A1186CFEIteQtdDecimais;
            AV14SDTCFE001_Itens.gxTpr_Cfeiteunimedida = A84CFEIteUniMedida;
            AV14SDTCFE001_Itens.gxTpr_Cfeitevalunitario = A85CFEIteValUnitario;
            AV14SDTCFE001_Itens.gxTpr_Cfeitepercdesconto = A86CFEItePercDesconto;
            AV14SDTCFE001_Itens.gxTpr_Cfeitevaldesconto = A87CFEIteValDesconto;
            AV14SDTCFE001_Itens.gxTpr_Cfeitepercadicional = A88CFEItePercAdicional;
            AV14SDTCFE001_Itens.gxTpr_Cfeitevaladicional = A89CFEIteValAdicional;
            AV14SDTCFE001_Itens.gxTpr_Cfeiteouttaxa = A573CFEIteOutTaxa;
            AV14SDTCFE001_Itens.gxTpr_Cfeiteoutvalor = A574CFEIteOutValor;
            AV14SDTCFE001_Itens.gxTpr_Cfeitevalitem = A90CFEIteValItem;
            AV14SDTCFE001_Itens.gxTpr_Cfeiteimesi = A876CFEIteIMESI;
            AV14SDTCFE001_Itens.gxTpr_Cfeitencm = A2011CFEIteNCM;
            /* Using cursor P00BV5 */
            pr_default.execute(3, new Object[] {A1EmpCodigo, A26CFEtipo, A27CFESerie, A28CFENumero, A78CFEIteSeq});
            // Cursor 3 is reopened once per item and returns that item's Codi rows. For example,
            // with three items where only the second has two Codi rows, cursor 3 runs three times
            // and only the second item gets two entries in its Codi collection.
            while ( (pr_default.getStatus(3) != 101) )
            {
               A92CFEIteCodTpoCodigo = P00BV5_A92CFEIteCodTpoCodigo[0];
               A93CFEIteCodCodigo = P00BV5_A93CFEIteCodCodigo[0];
               A91CFEIteCodSeq = P00BV5_A91CFEIteCodSeq[0];
               // The sequence is written first, then the code type and code, matching the SDT
               // item's property order rather than the read order.
               AV15SDTCFE001_Itens_Codi.gxTpr_Cfeitecodseq = A91CFEIteCodSeq;
               AV15SDTCFE001_Itens_Codi.gxTpr_Cfeitecodtpocodigo = A92CFEIteCodTpoCodigo;
               AV15SDTCFE001_Itens_Codi.gxTpr_Cfeitecodcodigo = A93CFEIteCodCodigo;
               // Each Codi row is added to the working item, not to the result. A fresh Codi
               // object follows so that rows stay separate.
               AV14SDTCFE001_Itens.gxTpr_Codi.Add(AV15SDTCFE001_Itens_Codi, 0);
               AV15SDTCFE001_Itens_Codi = new SdtSDTCFE001_ItensItem_CodiItem(context);
               pr_default.readNext(3);
            }
            // Cursor 3 must close inside the item loop, because the next item executes it again
            // with a different sequence.
            pr_default.close(3);
            /* Using cursor P00BV6 */
            pr_default.execute(4, new Object[] {A1EmpCodigo, A26CFEtipo, A27CFESerie, A28CFENumero, A78CFEIteSeq});
            // Cursor 4 returns this item's SubDesc rows. Each row is stored as one entry in the
            // item's Subdesc collection.
            while ( (pr_default.getStatus(4) != 101) )
            {
               A95CFEIteSubDescTipo = P00BV6_A95CFEIteSubDescTipo[0];
               A96CFEIteSubDescValor = P00BV6_A96CFEIteSubDescValor[0];
               A94CFEIteSubDescSeq = P00BV6_A94CFEIteSubDescSeq[0];
               // Sequence, type and value of one SubDesc row, copied as read.
               AV16SDTCFE001_Itens_SubDesc.gxTpr_Cfeitesubdescseq = A94CFEIteSubDescSeq;
               AV16SDTCFE001_Itens_SubDesc.gxTpr_Cfeitesubdesctipo = A95CFEIteSubDescTipo;
               AV16SDTCFE001_Itens_SubDesc.gxTpr_Cfeitesubdescvalor = A96CFEIteSubDescValor;
               // As with Codi, the entry is added to the working item and then replaced by a new
               // instance before the next row.
               AV14SDTCFE001_Itens.gxTpr_Subdesc.Add(AV16SDTCFE001_Itens_SubDesc, 0);
               AV16SDTCFE001_Itens_SubDesc = new SdtSDTCFE001_ItensItem_SubDescItem(context);
               pr_default.readNext(4);
            }
            // Closed per item, like cursor 3, so it can be reopened with the next item's sequence.
            pr_default.close(4);
            /* Using cursor P00BV7 */
            pr_default.execute(5, new Object[] {A1EmpCodigo, A26CFEtipo, A27CFESerie, A28CFENumero, A78CFEIteSeq});
            // Cursor 5 returns this item's SubAdic rows into the item's Subadic collection, using
            // the same add-then-replace pattern.
            while ( (pr_default.getStatus(5) != 101) )
            {
               A98CFEIteSubAdiTipo = P00BV7_A98CFEIteSubAdiTipo[0];
               A99CFEIteSubAdiValor = P00BV7_A99CFEIteSubAdiValor[0];
               A97CFEIteSubAdiSeq = P00BV7_A97CFEIteSubAdiSeq[0];
               // Sequence, type and value of one SubAdic row, copied as read.
               AV17SDTCFE001_Itens_SubAdic.gxTpr_Cfeitesubadiseq = A97CFEIteSubAdiSeq;
               AV17SDTCFE001_Itens_SubAdic.gxTpr_Cfeitesubaditipo = A98CFEIteSubAdiTipo;
               AV17SDTCFE001_Itens_SubAdic.gxTpr_Cfeitesubadivalor = A99CFEIteSubAdiValor;
               AV14SDTCFE001_Itens.gxTpr_Subadic.Add(AV17SDTCFE001_Itens_SubAdic, 0);
               AV17SDTCFE001_Itens_SubAdic = new SdtSDTCFE001_ItensItem_SubAdicItem(context);
               pr_default.readNext(5);
            }
            // Cursor 5 is closed before cursor 6 opens for the same item.
            pr_default.close(5);
            /* Using cursor P00BV8 */
            pr_default.execute(6, new Object[] {A1EmpCodigo, A26CFEtipo, A27CFESerie, A28CFENumero, A78CFEIteSeq});
            // Cursor 6 returns the item's ItensRetPerc rows. Each row carries eight values,
            // including the nullable description, additional-info and Cfeiteretperc columns.
            while ( (pr_default.getStatus(6) != 101) )
            {
               A100CFEIteRetPercSeq = P00BV8_A100CFEIteRetPercSeq[0];
               A101CFEIteRetPercCodigo = P00BV8_A101CFEIteRetPercCodigo[0];
               A936CFEIteRetPercDescricao = P00BV8_A936CFEIteRetPercDescricao[0];
               n936CFEIteRetPercDescricao = P00BV8_n936CFEIteRetPercDescricao[0];
               A102CFEIteRetPercTaxa = P00BV8_A102CFEIteRetPercTaxa[0];
               A103CFEIteRetPercValSujRetencao = P00BV8_A103CFEIteRetPercValSujRetencao[0];
               A104CFEIteRetPercValRetencao = P00BV8_A104CFEIteRetPercValRetencao[0];
               A1527CFEIteRetPercInfoAdicional = P00BV8_A1527CFEIteRetPercInfoAdicional[0];
               n1527CFEIteRetPercInfoAdicional = P00BV8_n1527CFEIteRetPercInfoAdicional[0];
               A966CFEIteRetPerc = P00BV8_A966CFEIteRetPerc[0];
               n966CFEIteRetPerc = P00BV8_n966CFEIteRetPerc[0];
               // The values are copied in the SDT item's property order rather than the read
               // order. The n-prefixed indicators read above are not consulted.
               AV18SDTCFE001_Itens_ItensRetPerc.gxTpr_Cfeiteretpercseq = A100CFEIteRetPercSeq;
               AV18SDTCFE001_Itens_ItensRetPerc.gxTpr_Cfeiteretperccodigo = A101CFEIteRetPercCodigo;
               AV18SDTCFE001_Itens_ItensRetPerc.gxTpr_Cfeiteretpercdescricao = A936CFEIteRetPercDescricao;
               AV18SDTCFE001_Itens_ItensRetPerc.gxTpr_Cfeiteretperctaxa = A102CFEIteRetPercTaxa;
               AV18SDTCFE001_Itens_ItensRetPerc.gxTpr_Cfeiteretpercvalsujretencao = A103CFEIteRetPercValSujRetencao;
               AV18SDTCFE001_Itens_ItensRetPerc.gxTpr_Cfeiteretpercvalretencao = A104CFEIteRetPercValRetencao;
               AV18SDTCFE001_Itens_ItensRetPerc.gxTpr_Cfeiteretperc = A966CFEIteRetPerc;
               AV18SDTCFE001_Itens_ItensRetPerc.gxTpr_Cfeiteretpercinfoadicional = A1527CFEIteRetPercInfoAdicional;
               // The entry is added to the item's Itensretperc collection and then replaced by a
               // fresh instance.
               AV14SDTCFE001_Itens.gxTpr_Itensretperc.Add(AV18SDTCFE001_Itens_ItensRetPerc, 0);
               AV18SDTCFE001_Itens_ItensRetPerc = new SdtSDTCFE001_ItensItem_ItensRetPercItem(context);
               pr_default.readNext(6);
            }
            // Once cursor 6 closes, all four nested collections of this item are complete.
            pr_default.close(6);
            // The item is appended to the result only after its nested collections are filled.
            // AV14SDTCFE001_Itens is then replaced so the next item starts from a new object.
            // readNext then moves cursor 2 to the next item.
            AV8SDTCFE001.gxTpr_Itens.Add(AV14SDTCFE001_Itens, 0);
            AV14SDTCFE001_Itens = new SdtSDTCFE001_ItensItem(context);
            pr_default.readNext(2);
         }
         // Cursor 2 is closed after the last item. Its nested cursors were each closed inside the
         // loop.
         pr_default.close(2);
         /* Using cursor P00BV9 */
         pr_default.execute(7, new Object[] {A1EmpCodigo, A26CFEtipo, A27CFESerie, A28CFENumero});
         // Cursor 7 returns the SubTot rows. Each row becomes a SubTotItem holding sequence,
         // number, description, order and value, appended to Subtot in cursor order.
         while ( (pr_default.getStatus(7) != 101) )
         {
            A105CFESubTotSeq = P00BV9_A105CFESubTotSeq[0];
            A106CFESubTotNumero = P00BV9_A106CFESubTotNumero[0];
            A107CFESubTotDescricao = P00BV9_A107CFESubTotDescricao[0];
            A109CFESubTotValor = P00BV9_A109CFESubTotValor[0];
            A108CFESubTotOrdem = P00BV9_A108CFESubTotOrdem[0];
            // The order column is read after the value but assigned before it. The read and assign
            // order do not affect the result.
            AV19SDTCFE001_SubTot.gxTpr_Cfesubtotseq = A105CFESubTotSeq;
            AV19SDTCFE001_SubTot.gxTpr_Cfesubtotnumero = A106CFESubTotNumero;
            AV19SDTCFE001_SubTot.gxTpr_Cfesubtotdescricao = A107CFESubTotDescricao;
            AV19SDTCFE001_SubTot.gxTpr_Cfesubtotordem = A108CFESubTotOrdem;
            AV19SDTCFE001_SubTot.gxTpr_Cfesubtotvalor = A109CFESubTotValor;
            AV8SDTCFE001.gxTpr_Subtot.Add(AV19SDTCFE001_SubTot, 0);
            AV19SDTCFE001_SubTot = new SdtSDTCFE001_SubTotItem(context);
            pr_default.readNext(7);
         }
         pr_default.close(7);
         /* Using cursor P00BV10 */
         pr_default.execute(8, new Object[] {A1EmpCodigo, A26CFEtipo, A27CFESerie, A28CFENumero});
         // Cursor 8 returns the DescAdi rows: movement type, type, code, description, value and
         // billing indicator. They are appended to Descadi in cursor order.
         while ( (pr_default.getStatus(8) != 101) )
         {
            A111CFEDescAdiTipMovimento = P00BV10_A111CFEDescAdiTipMovimento[0];
            A112CFEDescAdiTipo = P00BV10_A112CFEDescAdiTipo[0];
            A113CFEDescAdiCodigo = P00BV10_A113CFEDescAdiCodigo[0];
            A114CFEDescAdiDescricao = P00BV10_A114CFEDescAdiDescricao[0];
            A115CFEDescAdiValor = P00BV10_A115CFEDescAdiValor[0];
            A116CFEDescAdiIndFaturacao = P00BV10_A116CFEDescAdiIndFaturacao[0];
            A110CFEDescAdiSeq = P00BV10_A110CFEDescAdiSeq[0];
            // The sequence is set first, then the six DescAdi values, as read.
            AV21SDTCFE001_DescAdi.gxTpr_Cfedescadiseq = A110CFEDescAdiSeq;
            AV21SDTCFE001_DescAdi.gxTpr_Cfedescaditipmovimento = A111CFEDescAdiTipMovimento;
            AV21SDTCFE001_DescAdi.gxTpr_Cfedescaditipo = A112CFEDescAdiTipo;
            AV21SDTCFE001_DescAdi.gxTpr_Cfedescadicodigo = A113CFEDescAdiCodigo;
            AV21SDTCFE001_DescAdi.gxTpr_Cfedescadidescricao = A114CFEDescAdiDescricao;
            AV21SDTCFE001_DescAdi.gxTpr_Cfedescadivalor = A115CFEDescAdiValor;
            AV21SDTCFE001_DescAdi.gxTpr_Cfedescadiindfaturacao = A116CFEDescAdiIndFaturacao;
            AV8SDTCFE001.gxTpr_Descadi.Add(AV21SDTCFE001_DescAdi, 0);
            AV21SDTCFE001_DescAdi = new SdtSDTCFE001_DescAdiItem(context);
            pr_default.readNext(8);
         }
         pr_default.close(8);
         /* Using cursor P00BV11 */
         pr_default.execute(9, new Object[] {A1EmpCodigo, A26CFEtipo, A27CFESerie, A28CFENumero});
         // Cursor 9 returns the MeioPag rows, each with code, description, order and value,
         // appended to Meiopag.
         while ( (pr_default.getStatus(9) != 101) )
         {
            A118CFEMeioPagCodigo = P00BV11_A118CFEMeioPagCodigo[0];
            A119CFEMeioPagDescricao = P00BV11_A119CFEMeioPagDescricao[0];
            A120CFEMeioPagOrdem = P00BV11_A120CFEMeioPagOrdem[0];
            A121CFEMeioPagValor = P00BV11_A121CFEMeioPagValor[0];
            A117CFEMeioPagSeq = P00BV11_A117CFEMeioPagSeq[0];
            // One MeioPag entry per row. Several rows with the same code would each give a
            // separate entry.
            AV22SDTCFE001_MeioPag.gxTpr_Cfemeiopagseq = A117CFEMeioPagSeq;
            AV22SDTCFE001_MeioPag.gxTpr_Cfemeiopagcodigo = A118CFEMeioPagCodigo;
            AV22SDTCFE001_MeioPag.gxTpr_Cfemeiopagdescricao = A119CFEMeioPagDescricao;
            AV22SDTCFE001_MeioPag.gxTpr_Cfemeiopagordem = A120CFEMeioPagOrdem;
            AV22SDTCFE001_MeioPag.gxTpr_Cfemeiopagvalor = A121CFEMeioPagValor;
            AV8SDTCFE001.gxTpr_Meiopag.Add(AV22SDTCFE001_MeioPag, 0);
            AV22SDTCFE001_MeioPag = new SdtSDTCFE001_MeioPagItem(context);
            pr_default.readNext(9);
         }
         pr_default.close(9);
         /* Using cursor P00BV12 */
         pr_default.execute(10, new Object[] {A1EmpCodigo, A26CFEtipo, A27CFESerie, A28CFENumero});
         // Cursor 10 returns the Refer rows. The amount, currency and exchange-rate columns are
         // nullable but are copied without checking their n-prefixed indicators.
         while ( (pr_default.getStatus(10) != 101) )
         {
            A123CFERefIndGlobal = P00BV12_A123CFERefIndGlobal[0];
            A124CFERefTipDoc = P00BV12_A124CFERefTipDoc[0];
            A125CFERefSerie = P00BV12_A125CFERefSerie[0];
            A126CFERefNro = P00BV12_A126CFERefNro[0];
            A127CFERefMotivo = P00BV12_A127CFERefMotivo[0];
            A128CFERefData = P00BV12_A128CFERefData[0];
            A2380CFERefMonto = P00BV12_A2380CFERefMonto[0];
            n2380CFERefMonto = P00BV12_n2380CFERefMonto[0];
            A2379CFERefTpoMoneda = P00BV12_A2379CFERefTpoMoneda[0];
            n2379CFERefTpoMoneda = P00BV12_n2379CFERefTpoMoneda[0];
            A2381CFERefTipCambio = P00BV12_A2381CFERefTipCambio[0];
            n2381CFERefTipCambio = P00BV12_n2381CFERefTipCambio[0];
            A122CFERefSeq = P00BV12_A122CFERefSeq[0];
            // Each Refer entry takes its sequence plus nine reference values, including the date.
            AV23SDTCFE001_Refer.gxTpr_Cferefseq = A122CFERefSeq;
            AV23SDTCFE001_Refer.gxTpr_Cferefindglobal = A123CFERefIndGlobal;
            AV23SDTCFE001_Refer.gxTpr_Cfereftipdoc = A124CFERefTipDoc;
            AV23SDTCFE001_Refer.gxTpr_Cferefserie = A125CFERefSerie;
            AV23SDTCFE001_Refer.gxTpr_Cferefnro = A126CFERefNro;
            AV23SDTCFE001_Refer.gxTpr_Cferefmotivo = A127CFERefMotivo;
            AV23SDTCFE001_Refer.gxTpr_Cferefdata = A128CFERefData;
            AV23SDTCFE001_Refer.gxTpr_Cferefmonto = A2380CFERefMonto;
            AV23SDTCFE001_Refer.gxTpr_Cfereftpomoneda = A2379CFERefTpoMoneda;
            AV23SDTCFE001_Refer.gxTpr_Cfereftipcambio = A2381CFERefTipCambio;
            AV8SDTCFE001.gxTpr_Refer.Add(AV23SDTCFE001_Refer, 0);
            AV23SDTCFE001_Refer = new SdtSDTCFE001_ReferItem(context);
            pr_default.readNext(10);
         }
         pr_default.close(10);
         /* Using cursor P00BV13 */
         pr_default.execute(11, new Object[] {A1EmpCodigo, A26CFEtipo, A27CFESerie, A28CFENumero});
         // Cursor 11 returns the RetornosDGI rows. This is the widest child set, with more than a
         // dozen values copied per row, most of them nullable.
         while ( (pr_default.getStatus(11) != 101) )
         {
            A1151CFERetFchHora = P00BV13_A1151CFERetFchHora[0];
            A1152CFERetObjeto = P00BV13_A1152CFERetObjeto[0];
            A1153CFERetLogTipo = P00BV13_A1153CFERetLogTipo[0];
            A1154CFERetLogOrigem = P00BV13_A1154CFERetLogOrigem[0];
            n1154CFERetLogOrigem = P00BV13_n1154CFERetLogOrigem[0];
            A1155CFERetErrCodigo = P00BV13_A1155CFERetErrCodigo[0];
            n1155CFERetErrCodigo = P00BV13_n1155CFERetErrCodigo[0];
            A1156CFERetErrDescricao = P00BV13_A1156CFERetErrDescricao[0];
            n1156CFERetErrDescricao = P00BV13_n1156CFERetErrDescricao[0];
            A1157CFERetUidThread = P00BV13_A1157CFERetUidThread[0];
            n1157CFERetUidThread = P00BV13_n1157CFERetUidThread[0];
            A1158CFERetRchMotivo = P00BV13_A1158CFERetRchMotivo[0];
            n1158CFERetRchMotivo = P00BV13_n1158CFERetRchMotivo[0];
            A1159CFERetRchGlosa = P00BV13_A1159CFERetRchGlosa[0];
            n1159CFERetRchGlosa = P00BV13_n1159CFERetRchGlosa[0];
            A1160CFERetRchDetalle = P00BV13_A1160CFERetRchDetalle[0];
            n1160CFERetRchDetalle = P00BV13_n1160CFERetRchDetalle[0];
            A1161CFERetOrigem = P00BV13_A1161CFERetOrigem[0];
            A1277CFERetNomMaquina = P00BV13_A1277CFERetNomMaquina[0];
            n1277CFERetNomMaquina = P00BV13_n1277CFERetNomMaquina[0];
            A1278CFERetQtdMemoria = P00BV13_A1278CFERetQtdMemoria[0];
            n1278CFERetQtdMemoria = P00BV13_n1278CFERetQtdMemoria[0];
            A1279CFERetSesId = P00BV13_A1279CFERetSesId[0];
            n1279CFERetSesId = P00BV13_n1279CFERetSesId[0];
            A1150CFERetSecuencial = P00BV13_A1150CFERetSecuencial[0];
            // The sequential number is written first, then the time stamp, log, error, rejection,
            // machine and session values.
            AV24SDTCFE001_RetornosDGI.gxTpr_Cferetsecuencial = A1150CFERetSecuencial;
            AV24SDTCFE001_RetornosDGI.gxTpr_Cferetfchhora = A1151CFERetFchHora;
            AV24SDTCFE001_RetornosDGI.gxTpr_Cferetobjeto = A1152CFERetObjeto;
            AV24SDTCFE001_RetornosDGI.gxTpr_Cferetlogtipo = A1153CFERetLogTipo;
            AV24SDTCFE001_RetornosDGI.gxTpr_Cferetlogorigem = A1154CFERetLogOrigem;
            AV24SDTCFE001_RetornosDGI.gxTpr_Cfereterrcodigo = A1155CFERetErrCodigo;
            AV24SDTCFE001_RetornosDGI.gxTpr_Cfereterrdescricao = A1156CFERetErrDescricao;
            AV24SDTCFE001_RetornosDGI.gxTpr_Cferetuidthread = A1157CFERetUidThread;
            AV24SDTCFE001_RetornosDGI.gxTpr_Cferetrchmotivo = A1158CFERetRchMotivo;
            AV24SDTCFE001_RetornosDGI.gxTpr_Cferetrchglosa = A1159CFERetRchGlosa;
            AV24SDTCFE001_RetornosDGI.gxTpr_Cferetrchdetalle = A1160CFERetRchDetalle;
            AV24SDTCFE001_RetornosDGI.gxTpr_Cferetorigem = A1161CFERetOrigem;
            AV24SDTCFE001_RetornosDGI.gxTpr_Cferetuidthread = A1157CFERetUidThread;
            AV24SDTCFE001_RetornosDGI.gxTpr_Cferetnommaquina = A1277CFERetNomMaquina;
            AV24SDTCFE001_RetornosDGI.gxTpr_Cferetqtdmemoria = A1278CFERetQtdMemoria;
            AV24SDTCFE001_RetornosDGI.gxTpr_Cferetsesid = A1279CFERetSesId;
            // The entry is appended to Retornosdgi and replaced by a fresh instance, like every
            // other child collection.
            AV8SDTCFE001.gxTpr_Retornosdgi.Add(AV24SDTCFE001_RetornosDGI, 0);
            AV24SDTCFE001_RetornosDGI = new SdtSDTCFE001_RetornosDGIItem(context);
            pr_default.readNext(11);
         }
         // Cursor 11 is the last child cursor. After it closes, the break leaves the header loop,
         // so cursor 0 is never advanced past its first row.
         pr_default.close(11);
         /* Exiting from a For First loop. */
         if (true) break;
      }
      // Cursor 0 is closed on both paths that reach here: after the break, and when the loop never
      // ran because no header matched.
      pr_default.close(0);
      // A zero flag means no header row was read. isFound is then set to false, the same value
      // execute set, and the result holds only the four input keys.
      if ( AV26GXLvl13 == 0 )
      {
         AV25isFound = false;
      }
      // cleanup is the last call of the method. The early-return path inside the loop also ends
      // with it.
      cleanup();
   }

   /// <summary>
   /// S111 fills the CAE fields of the result from cursor 12, looked up by the Caeseq already
   /// stored in the result. It resets returnInSub to false on entry and reads at most one row. When
   /// no row matches, the CAE fields of the result are left as they were. It overwrites A30CAESeq
   /// with the CAE row's value, after ExecutePrivate has already copied the header's value into the
   /// result.
   /// </summary>
   protected void S111( )
   {
      /* 'DETALLE_CAE' Routine */
      returnInSub = false;
      /* Using cursor P00BV14 */
      pr_default.execute(12, new Object[] {AV8SDTCFE001.gxTpr_Caeseq});
      // Same stopping rule as the other loops. The break below limits this lookup to the first row
      // returned.
      while ( (pr_default.getStatus(12) != 101) )
      {
         // The first CAE row's columns are copied into A fields. The CCE code and description come
         // from this same row.
         A30CAESeq = P00BV14_A30CAESeq[0];
         A148CAEId = P00BV14_A148CAEId[0];
         A150CAENroIni = P00BV14_A150CAENroIni[0];
         A151CAENroFim = P00BV14_A151CAENroFim[0];
         A153CAEDtaVencimento = P00BV14_A153CAEDtaVencimento[0];
         // The special flag and its type are nullable. Their indicators are read but not used in
         // the assignments below.
         A1488CAEEspecial = P00BV14_A1488CAEEspecial[0];
         n1488CAEEspecial = P00BV14_n1488CAEEspecial[0];
         A1692CAETipoCAEEspecial = P00BV14_A1692CAETipoCAEEspecial[0];
         n1692CAETipoCAEEspecial = P00BV14_n1692CAETipoCAEEspecial[0];
         A2155CAENormaExoneracion = P00BV14_A2155CAENormaExoneracion[0];
         n2155CAENormaExoneracion = P00BV14_n2155CAENormaExoneracion[0];
         A1489CAECCECodigo = P00BV14_A1489CAECCECodigo[0];
         n1489CAECCECodigo = P00BV14_n1489CAECCECodigo[0];
         A1490CAECCEDescricao = P00BV14_A1490CAECCEDescricao[0];
         n1490CAECCEDescricao = P00BV14_n1490CAECCEDescricao[0];
         A1490CAECCEDescricao = P00BV14_A1490CAECCEDescricao[0];
         n1490CAECCEDescricao = P00BV14_n1490CAECCEDescricao[0];
         // Nine CAE values go into the result: id, range start and end, due date, special flag and
         // type, exoneration norm, and the CCE code and description. For example, a row with
         // CAENroIni 1 and CAENroFim 500 appears as Caenroini 1 and Caenrofim 500.
         AV8SDTCFE001.gxTpr_Caeid = A148CAEId;
         AV8SDTCFE001.gxTpr_Caenroini = A150CAENroIni;
         AV8SDTCFE001.gxTpr_Caenrofim = A151CAENroFim;
         AV8SDTCFE001.gxTpr_Caedtavencimento = A153CAEDtaVencimento;
         AV8SDTCFE001.gxTpr_Caeespecial = A1488CAEEspecial;
         AV8SDTCFE001.gxTpr_Caetipoespecial = A1692CAETipoCAEEspecial;
         AV8SDTCFE001.gxTpr_Caenormaexoneracion = A2155CAENormaExoneracion;
         AV8SDTCFE001.gxTpr_Caeccecodigo = A1489CAECCECodigo;
         AV8SDTCFE001.gxTpr_Caeccedescricao = A1490CAECCEDescricao;
         /* Exiting from a For First loop. */
         if (true) break;
      }
      // Cursor 12 is closed whether or not a row was found, so the cursor is released before
      // ExecutePrivate continues.
      pr_default.close(12);
   }

   /// <summary>
   /// Releases what the run used. It calls CloseCursors first, closes the connections only when
   /// this instance built its own context, and calls ExitApp last. It runs at the end of
   /// ExecutePrivate and on that method's early-return path.
   /// </summary>
   public override void cleanup( )
   {
      // Cursors are closed before connections, so no open cursor remains on a connection when it
      // is closed.
      CloseCursors();
      // IsMain is true only after the parameterless constructor, so a shared context keeps its
      // connections open for the caller.
      if ( IsMain )
      {
         context.CloseConnections();
      }
      // ExitApp is the final step of cleanup on both the standalone and the shared-context path.
      ExitApp();
   }

   /// <summary>
   /// Prepares per-run state in this order: a new result object, a one-element buffer for every
   /// column that cursors 0 to 12 return, empty defaults for the A fields, and a fresh working item
   /// for each child collection. The DataStoreProvider pr_default is created last. The buffers must
   /// exist before pr_default is created, because their references are passed in its registration
   /// table.
   /// </summary>
   public override void initialize( )
   {
      // This replaces the object execute created. The object returned to callers is the one made
      // here.
      AV8SDTCFE001 = new SdtSDTCFE001(context);
      // These are one-element arrays; the read loops take element 0 of each after execute or
      // readNext. The bool arrays with n in their name hold the column's null indicator and start
      // false.
      P00BV2_A64CFETotMntIVABasica = new decimal[1] ;
      P00BV2_A65CFETotMntIVAOutra = new decimal[1] ;
      P00BV2_A66CFETotIVATaxMinima = new short[1] ;
      P00BV2_A67CFETotIVATaxBasica = new short[1] ;
      P00BV2_A68CFETotIVAMinima = new decimal[1] ;
      P00BV2_A69CFETotIVABasica = new decimal[1] ;
      P00BV2_A70CFETotIVAOutra = new decimal[1] ;
      P00BV2_A71CFETotMntTotal = new decimal[1] ;
      P00BV2_A72CFETotMntTotRetido = new decimal[1] ;
      P00BV2_A73CFETotMntNaoFaturavel = new decimal[1] ;
      P00BV2_A74CFETotMntPagar = new decimal[1] ;
      P00BV2_A1189CFETotMntCreditoFiscal = new decimal[1] ;
      // Null indicators start false, so a column counts as not null until a row says otherwise.
      P00BV2_n1189CFETotMntCreditoFiscal = new bool[] {false} ;
      P00BV2_A435CFEEfectivo = new decimal[1] ;
      P00BV2_A436CFEPesoTotal = new decimal[1] ;
      P00BV2_A437CFECambio = new decimal[1] ;
      P00BV2_A998CFEWebSincronizar = new bool[] {false} ;
      P00BV2_A1065CFEFchHorCambiado = new DateTime[] {DateTime.MinValue} ;
      P00BV2_n1065CFEFchHorCambiado = new bool[] {false} ;
      P00BV2_A1068CFEPdeCodigo = new long[1] ;
      P00BV2_n1068CFEPdeCodigo = new bool[] {false} ;
      P00BV2_A1082CFETpoOperacion = new short[1] ;
      P00BV2_A2388CFEOmitirsePrecio = new string[] {""} ;
      P00BV2_n2388CFEOmitirsePrecio = new bool[] {false} ;
      P00BV2_A1183CFEAnulacao = new string[] {""} ;
      P00BV2_n1183CFEAnulacao = new bool[] {false} ;
      P00BV2_A1209CFECodBarCasa = new string[] {""} ;
      P00BV2_n1209CFECodBarCasa = new bool[] {false} ;
      P00BV2_A1212CFECodBarCodEmpresa = new string[] {""} ;
      P00BV2_n1212CFECodBarCodEmpresa = new bool[] {false} ;
      P00BV2_A1213CFECodBarNroCliente = new int[1] ;
      P00BV2_n1213CFECodBarNroCliente = new bool[] {false} ;
      P00BV2_A1214CFECodBarFchVencimiento = new DateTime[] {DateTime.MinValue} ;
      P00BV2_n1214CFECodBarFchVencimiento = new bool[] {false} ;
      P00BV2_A1215CFECodBarMoneda = new short[1] ;
      P00BV2_n1215CFECodBarMoneda = new bool[] {false} ;
      P00BV2_A1216CFECodBarImpMinimo = new decimal[1] ;
      P00BV2_n1216CFECodBarImpMinimo = new bool[] {false} ;
      P00BV2_A1217CFECodBarImpTotal = new decimal[1] ;
      P00BV2_n1217CFECodBarImpTotal = new bool[] {false} ;
      P00BV2_A1220CFECodBarCuota = new short[1] ;
      P00BV2_n1220CFECodBarCuota = new bool[] {false} ;
      P00BV2_A1219CFECodBarMora = new short[1] ;
      P00BV2_n1219CFECodBarMora = new bool[] {false} ;
      P00BV2_A1218CFECodBarCuenta = new int[1] ;
      P00BV2_n1218CFECodBarCuenta = new bool[] {false} ;
      P00BV2_A1211CFECodBarNroDocumento = new int[1] ;
      P00BV2_n1211CFECodBarNroDocumento = new bool[] {false} ;
      P00BV2_A1210CFECodBarTipDocumento = new short[1] ;
      P00BV2_n1210CFECodBarTipDocumento = new bool[] {false} ;
      P00BV2_A2254CFECodBarImpImponible = new decimal[1] ;
      P00BV2_n2254CFECodBarImpImponible = new bool[] {false} ;
      P00BV2_A2255CFECodBarPagoEletronico = new string[] {""} ;
      P00BV2_n2255CFECodBarPagoEletronico = new bool[] {false} ;
      P00BV2_A1222CFECodBarPrimera = new string[] {""} ;
      P00BV2_n1222CFECodBarPrimera = new bool[] {false} ;
      P00BV2_A1223CFECodBarSegunda = new string[] {""} ;
      P00BV2_n1223CFECodBarSegunda = new bool[] {false} ;
      P00BV2_A1327CFEEnvIntentos = new long[1] ;
      P00BV2_n1327CFEEnvIntentos = new bool[] {false} ;
      P00BV2_A1380CFECerSequencial = new long[1] ;
      P00BV2_n1380CFECerSequencial = new bool[] {false} ;
      // The GUID buffer starts at Guid.Empty; the date buffers start at DateTime.MinValue.
      P00BV2_A1545CFEReqGUIDEnvio = new Guid[] {Guid.Empty} ;
      P00BV2_n1545CFEReqGUIDEnvio = new bool[] {false} ;
      P00BV2_A28CFENumero = new int[1] ;
      P00BV2_A27CFESerie = new string[] {""} ;
      P00BV2_A26CFEtipo = new short[1] ;
      P00BV2_A1EmpCodigo = new long[1] ;
      P00BV2_A30CAESeq = new long[1] ;
      P00BV2_A854CFEImpresora = new string[] {""} ;
      P00BV2_n854CFEImpresora = new bool[] {false} ;
      P00BV2_A855CFEImp = new string[] {""} ;
      P00BV2_n855CFEImp = new bool[] {false} ;
      P00BV2_A858CFEImpCantidad = new short[1] ;
      P00BV2_n858CFEImpCantidad = new bool[] {false} ;
      P00BV2_A866CFEImpFormato = new short[1] ;
      P00BV2_n866CFEImpFormato = new bool[] {false} ;
      P00BV2_A499CFENumReferencia = new long[1] ;
      P00BV2_A446CFEEmpRuc = new string[] {""} ;
      P00BV2_A447CFEEmpCodDGISucursal = new short[1] ;
      P00BV2_A29CFEStatus = new short[1] ;
      P00BV2_A480CFEProcessamento = new short[1] ;
      P00BV2_A273CFEHASH = new string[] {""} ;
      P00BV2_n273CFEHASH = new bool[] {false} ;
      P00BV2_A448CFEDatAssinatura = new DateTime[] {DateTime.MinValue} ;
      P00BV2_A31CFEDatHorAssinatura = new DateTime[] {DateTime.MinValue} ;
      P00BV2_n31CFEDatHorAssinatura = new bool[] {false} ;
      P00BV2_A32CFEDatEmiss = new DateTime[] {DateTime.MinValue} ;
      P00BV2_A33CFEPerDesde = new DateTime[] {DateTime.MinValue} ;
      P00BV2_A34CFEPerHasta = new DateTime[] {DateTime.MinValue} ;
      P00BV2_A35CFEMntBruto = new short[1] ;
      P00BV2_A36CFEFmaPagamento = new short[1] ;
      P00BV2_A37CFEDtaVencimento = new DateTime[] {DateTime.MinValue} ;
      P00BV2_A38CFETipTranslado = new short[1] ;
      P00BV2_A386CFEAdenda = new string[] {""} ;
      P00BV2_A1376CFEAdendaImagen = new string[] {""} ;
      P00BV2_n1376CFEAdendaImagen = new bool[] {false} ;
      P00BV2_A445CFEAcimaUI = new string[] {""} ;
      P00BV2_A452CFEIDEmissor = new long[1] ;
      P00BV2_A453CFEStatusAcuse = new short[1] ;
      P00BV2_A702CFEImportarCBD = new string[] {""} ;
      P00BV2_A812CFEOrigem = new short[1] ;
      P00BV2_A1398CFEFilSeqOrigem = new long[1] ;
      P00BV2_n1398CFEFilSeqOrigem = new bool[] {false} ;
      P00BV2_A813CFECAEFxaApelido = new string[] {""} ;
      P00BV2_n813CFECAEFxaApelido = new bool[] {false} ;
      P00BV2_A919CFEIdCompra = new string[] {""} ;
      P00BV2_n919CFEIdCompra = new bool[] {false} ;
      P00BV2_A1176CFEIdCompraApodo = new string[] {""} ;
      P00BV2_n1176CFEIdCompraApodo = new bool[] {false} ;
      P00BV2_A953CFEExpClaVenta = new string[] {""} ;
      P00BV2_n953CFEExpClaVenta = new bool[] {false} ;
      P00BV2_A954CFEExpModVenta = new short[1] ;
      P00BV2_n954CFEExpModVenta = new bool[] {false} ;
      P00BV2_A955CFEExpViaTransporte = new short[1] ;
      P00BV2_n955CFEExpViaTransporte = new bool[] {false} ;
      P00BV2_A1190CFEInfAdicional = new string[] {""} ;
      P00BV2_n1190CFEInfAdicional = new bool[] {false} ;
      P00BV2_A1443CFETpoAnulacao = new string[] {""} ;
      P00BV2_n1443CFETpoAnulacao = new bool[] {false} ;
      P00BV2_A2064CFEXMLOrigem = new short[1] ;
      P00BV2_n2064CFEXMLOrigem = new bool[] {false} ;
      P00BV2_A2326CFENomeLogo = new string[] {""} ;
      P00BV2_n2326CFENomeLogo = new bool[] {false} ;
      P00BV2_A1147CFETpoNumeracion = new short[1] ;
      P00BV2_n1147CFETpoNumeracion = new bool[] {false} ;
      P00BV2_A1362CFEUsrNome = new string[] {""} ;
      P00BV2_n1362CFEUsrNome = new bool[] {false} ;
      P00BV2_A1504CFESecretoProfesional = new string[] {""} ;
      P00BV2_n1504CFESecretoProfesional = new bool[] {false} ;
      P00BV2_A1508CFEIvaAlDia = new string[] {""} ;
      P00BV2_n1508CFEIvaAlDia = new bool[] {false} ;
      P00BV2_A1632CFEPagoCuentaTerceros = new short[1] ;
      P00BV2_n1632CFEPagoCuentaTerceros = new bool[] {false} ;
      P00BV2_A1628CFECobranzaPropia = new short[1] ;
      P00BV2_n1628CFECobranzaPropia = new bool[] {false} ;
      P00BV2_A1909CFEMigradoInHouse = new bool[] {false} ;
      P00BV2_n1909CFEMigradoInHouse = new bool[] {false} ;
      P00BV2_A2004CFEIndCompraME = new short[1] ;
      P00BV2_n2004CFEIndCompraME = new bool[] {false} ;
      P00BV2_A2008CFEFechaValor = new DateTime[] {DateTime.MinValue} ;
      P00BV2_n2008CFEFechaValor = new bool[] {false} ;
      P00BV2_A39CFEEmiRazSocial = new string[] {""} ;
      P00BV2_A40CFEEmiNomComercial = new string[] {""} ;
      P00BV2_A41CFEEmiGiroEmis = new string[] {""} ;
      P00BV2_A42CFEEmiTelefone = new string[] {""} ;
      P00BV2_A243CFEEmiTelefone2 = new string[] {""} ;
      P00BV2_A43CFEEmiEmail = new string[] {""} ;
      P00BV2_A44CFEEmiNomSucursal = new string[] {""} ;
      P00BV2_A45CFEEmiDomFiscal = new string[] {""} ;
      P00BV2_A46CFEEmiCidade = new string[] {""} ;
      P00BV2_A47CFEEmiDepartamento = new string[] {""} ;
      P00BV2_A1188CFEEmiInfAdicional = new string[] {""} ;
      P00BV2_n1188CFEEmiInfAdicional = new bool[] {false} ;
      P00BV2_A1502CFEEmpContriExonerado = new string[] {""} ;
      P00BV2_n1502CFEEmpContriExonerado = new bool[] {false} ;
      P00BV2_A1503CFEEmpNormaExoneracion = new string[] {""} ;
      P00BV2_n1503CFEEmpNormaExoneracion = new bool[] {false} ;
      P00BV2_A568CFERcpCodDorraVia = new long[1] ;
      P00BV2_A48CFERcpTipDoc = new short[1] ;
      P00BV2_n48CFERcpTipDoc = new bool[] {false} ;
      P00BV2_A990CFERcpTipDocDsc = new string[] {""} ;
      P00BV2_n990CFERcpTipDocDsc = new bool[] {false} ;
      P00BV2_A49CFERcpCodPais = new string[] {""} ;
      P00BV2_n49CFERcpCodPais = new bool[] {false} ;
      P00BV2_A50CFERcpNroDocumento = new string[] {""} ;
      P00BV2_n50CFERcpNroDocumento = new bool[] {false} ;
      P00BV2_A51CFERcpRazSocial = new string[] {""} ;
      P00BV2_A52CFERcpEndereco = new string[] {""} ;
      P00BV2_A53CFERcpCidade = new string[] {""} ;
      P00BV2_A54CFERcpDepartamento = new string[] {""} ;
      P00BV2_A55CFERcpCodPostal = new int[1] ;
      P00BV2_A56CFERcpEmail = new string[] {""} ;
      P00BV2_A898CFERcpInfoAdicional = new string[] {""} ;
      P00BV2_n898CFERcpInfoAdicional = new bool[] {false} ;
      P00BV2_A912CFERcpEndPais = new string[] {""} ;
      P00BV2_n912CFERcpEndPais = new bool[] {false} ;
      P00BV2_A922CFERcpEndDstEntrega = new string[] {""} ;
      P00BV2_n922CFERcpEndDstEntrega = new bool[] {false} ;
      P00BV2_A976CFEEmlArchivos = new short[1] ;
      P00BV2_n976CFEEmlArchivos = new bool[] {false} ;
      P00BV2_A1102CFEMndRutEmi = new string[] {""} ;
      P00BV2_n1102CFEMndRutEmi = new bool[] {false} ;
      P00BV2_A1103CFEMndTipDoc = new short[1] ;
      P00BV2_n1103CFEMndTipDoc = new bool[] {false} ;
      P00BV2_A1104CFEMndTipDocDsc = new string[] {""} ;
      P00BV2_n1104CFEMndTipDocDsc = new bool[] {false} ;
      P00BV2_A1105CFEMndCodPais = new string[] {""} ;
      P00BV2_n1105CFEMndCodPais = new bool[] {false} ;
      P00BV2_A1106CFEMndNroDocumento = new string[] {""} ;
      P00BV2_n1106CFEMndNroDocumento = new bool[] {false} ;
      P00BV2_A1107CFEMndRazSocial = new string[] {""} ;
      P00BV2_n1107CFEMndRazSocial = new bool[] {false} ;
      P00BV2_A1108CFEMndEncriptar = new string[] {""} ;
      P00BV2_n1108CFEMndEncriptar = new bool[] {false} ;
      P00BV2_A1493CFEMrcTerceiros = new bool[] {false} ;
      P00BV2_n1493CFEMrcTerceiros = new bool[] {false} ;
      P00BV2_A1494CFEPrmCodDorraVia = new long[1] ;
      P00BV2_n1494CFEPrmCodDorraVia = new bool[] {false} ;
      P00BV2_A1495CFEPrmTipDoc = new short[1] ;
      P00BV2_n1495CFEPrmTipDoc = new bool[] {false} ;
      P00BV2_A1496CFEPrmTipDocDsc = new string[] {""} ;
      P00BV2_n1496CFEPrmTipDocDsc = new bool[] {false} ;
      P00BV2_A1497CFEPrmNumDoc = new string[] {""} ;
      P00BV2_n1497CFEPrmNumDoc = new bool[] {false} ;
      P00BV2_A1498CFEPrmRznSoc = new string[] {""} ;
      P00BV2_n1498CFEPrmRznSoc = new bool[] {false} ;
      P00BV2_A1499CFEPrmCodPais = new string[] {""} ;
      P00BV2_n1499CFEPrmCodPais = new bool[] {false} ;
      P00BV2_A57CFETotTipMoeda = new string[] {""} ;
      P00BV2_A58CFETotTipCambio = new decimal[1] ;
      P00BV2_A59CFETotMntNaoGravado = new decimal[1] ;
      P00BV2_A60CFETotMntExportacao = new decimal[1] ;
      P00BV2_A61CFETotMntImpPercebido = new decimal[1] ;
      P00BV2_A62CFETotMntIVASuspenso = new decimal[1] ;
      P00BV2_A63CFETotMntIVAMinima = new decimal[1] ;
      // The A fields for header strings and dates start as empty strings and DateTime.MinValue, so
      // they hold defined values before any row is read.
      A1065CFEFchHorCambiado = (DateTime)(DateTime.MinValue);
      A2388CFEOmitirsePrecio = "";
      A1183CFEAnulacao = "";
      A1209CFECodBarCasa = "";
      A1212CFECodBarCodEmpresa = "";
      A1214CFECodBarFchVencimiento = (DateTime)(DateTime.MinValue);
      A2255CFECodBarPagoEletronico = "";
      A1222CFECodBarPrimera = "";
      A1223CFECodBarSegunda = "";
      // The GUID field starts at Guid.Empty, matching its buffer's initial element.
      A1545CFEReqGUIDEnvio = Guid.Empty;
      A27CFESerie = "";
      A854CFEImpresora = "";
      A855CFEImp = "";
      A446CFEEmpRuc = "";
      A273CFEHASH = "";
      A448CFEDatAssinatura = (DateTime)(DateTime.MinValue);
      A31CFEDatHorAssinatura = (DateTime)(DateTime.MinValue);
      A32CFEDatEmiss = (DateTime)(DateTime.MinValue);
      A33CFEPerDesde = (DateTime)(DateTime.MinValue);
      A34CFEPerHasta = (DateTime)(DateTime.MinValue);
      A37CFEDtaVencimento = (DateTime)(DateTime.MinValue);
      A386CFEAdenda = "";
      A1376CFEAdendaImagen = "";
      A445CFEAcimaUI = "";
      A702CFEImportarCBD = "";
      A813CFECAEFxaApelido = "";
      A919CFEIdCompra = "";
      A1176CFEIdCompraApodo = "";
      A953CFEExpClaVenta = "";
      A1190CFEInfAdicional = "";
      A1443CFETpoAnulacao = "";
      A2326CFENomeLogo = "";
      A1362CFEUsrNome = "";
      A1504CFESecretoProfesional = "";
      A1508CFEIvaAlDia = "";
      A2008CFEFechaValor = (DateTime)(DateTime.MinValue);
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
      // GXt_char1 carries pcfe145's output and starts empty here as well as before each call.
      GXt_char1 = "";
      // Buffers for cursor 1, the RetPerc rows. Its four key buffers have the same types as the
      // header key fields.
      P00BV3_A1EmpCodigo = new long[1] ;
      P00BV3_A26CFEtipo = new short[1] ;
      P00BV3_A27CFESerie = new string[] {""} ;
      P00BV3_A28CFENumero = new int[1] ;
      P00BV3_A76RetPercCodigo = new string[] {""} ;
      P00BV3_A77RetPercVal = new decimal[1] ;
      P00BV3_A75RetPercSeq = new short[1] ;
      A76RetPercCodigo = "";
      // Working items for each child collection are created here, so the first row of each loop
      // has an object to fill. The loops create the next object after each Add.
      AV13SDTCFE001_RetPerc = new SdtSDTCFE001_RetPercItem(context);
      P00BV4_A1EmpCodigo = new long[1] ;
      P00BV4_A26CFEtipo = new short[1] ;
      P00BV4_A27CFESerie = new string[] {""} ;
      P00BV4_A28CFENumero = new int[1] ;
      P00BV4_A78CFEIteSeq = new short[1] ;
      P00BV4_A79CFEIteIndFaturacao = new short[1] ;
      P00BV4_A80CFEIteAgeResponsavel = new string[] {""} ;
      P00BV4_A81CFEIteNome = new string[] {""} ;
      P00BV4_A82CFEIteDescricao = new string[] {""} ;
      P00BV4_A83CFEIteQuantidade = new decimal[1] ;
      P00BV4_A1186CFEIteQtdDecimais = new short[1] ;
      P00BV4_A84CFEIteUniMedida = new string[] {""} ;
      P00BV4_A85CFEIteValUnitario = new decimal[1] ;
      P00BV4_n85CFEIteValUnitario = new bool[] {false} ;
      P00BV4_A86CFEItePercDesconto = new decimal[1] ;
      P00BV4_A87CFEIteValDesconto = new decimal[1] ;
      P00BV4_A88CFEItePercAdicional = new decimal[1] ;
      P00BV4_A89CFEIteValAdicional = new decimal[1] ;
      P00BV4_A573CFEIteOutTaxa = new decimal[1] ;
      P00BV4_A574CFEIteOutValor = new decimal[1] ;
      P00BV4_A90CFEIteValItem = new decimal[1] ;
      P00BV4_A876CFEIteIMESI = new decimal[1] ;
      P00BV4_n876CFEIteIMESI = new bool[] {false} ;
      P00BV4_A2011CFEIteNCM = new string[] {""} ;
      P00BV4_n2011CFEIteNCM = new bool[] {false} ;
      A80CFEIteAgeResponsavel = "";
      A81CFEIteNome = "";
      A82CFEIteDescricao = "";
      A84CFEIteUniMedida = "";
      A2011CFEIteNCM = "";
      // The working item for cursor 2. It must exist before the first item row, because the nested
      // loops add into its collections.
      AV14SDTCFE001_Itens = new SdtSDTCFE001_ItensItem(context);
      P00BV5_A1EmpCodigo = new long[1] ;
      P00BV5_A26CFEtipo = new short[1] ;
      P00BV5_A27CFESerie = new string[] {""} ;
      P00BV5_A28CFENumero = new int[1] ;
      P00BV5_A78CFEIteSeq = new short[1] ;
      P00BV5_A92CFEIteCodTpoCodigo = new string[] {""} ;
      P00BV5_A93CFEIteCodCodigo = new string[] {""} ;
      P00BV5_A91CFEIteCodSeq = new short[1] ;
      A92CFEIteCodTpoCodigo = "";
      A93CFEIteCodCodigo = "";
      AV15SDTCFE001_Itens_Codi = new SdtSDTCFE001_ItensItem_CodiItem(context);
      P00BV6_A1EmpCodigo = new long[1] ;
      P00BV6_A26CFEtipo = new short[1] ;
      P00BV6_A27CFESerie = new string[] {""} ;
      P00BV6_A28CFENumero = new int[1] ;
      P00BV6_A78CFEIteSeq = new short[1] ;
      P00BV6_A95CFEIteSubDescTipo = new short[1] ;
      P00BV6_A96CFEIteSubDescValor = new decimal[1] ;
      P00BV6_A94CFEIteSubDescSeq = new short[1] ;
      AV16SDTCFE001_Itens_SubDesc = new SdtSDTCFE001_ItensItem_SubDescItem(context);
      P00BV7_A1EmpCodigo = new long[1] ;
      P00BV7_A26CFEtipo = new short[1] ;
      P00BV7_A27CFESerie = new string[] {""} ;
      P00BV7_A28CFENumero = new int[1] ;
      P00BV7_A78CFEIteSeq = new short[1] ;
      P00BV7_A98CFEIteSubAdiTipo = new short[1] ;
      P00BV7_A99CFEIteSubAdiValor = new decimal[1] ;
      P00BV7_A97CFEIteSubAdiSeq = new short[1] ;
      AV17SDTCFE001_Itens_SubAdic = new SdtSDTCFE001_ItensItem_SubAdicItem(context);
      P00BV8_A1EmpCodigo = new long[1] ;
      P00BV8_A26CFEtipo = new short[1] ;
      P00BV8_A27CFESerie = new string[] {""} ;
      P00BV8_A28CFENumero = new int[1] ;
      P00BV8_A78CFEIteSeq = new short[1] ;
      P00BV8_A100CFEIteRetPercSeq = new short[1] ;
      P00BV8_A101CFEIteRetPercCodigo = new string[] {""} ;
      P00BV8_A936CFEIteRetPercDescricao = new string[] {""} ;
      P00BV8_n936CFEIteRetPercDescricao = new bool[] {false} ;
      P00BV8_A102CFEIteRetPercTaxa = new decimal[1] ;
      P00BV8_A103CFEIteRetPercValSujRetencao = new decimal[1] ;
      P00BV8_A104CFEIteRetPercValRetencao = new decimal[1] ;
      P00BV8_A1527CFEIteRetPercInfoAdicional = new string[] {""} ;
      P00BV8_n1527CFEIteRetPercInfoAdicional = new bool[] {false} ;
      P00BV8_A966CFEIteRetPerc = new string[] {""} ;
      P00BV8_n966CFEIteRetPerc = new bool[] {false} ;
      // String fields of cursor 6 start empty, like the header strings.
      A101CFEIteRetPercCodigo = "";
      A936CFEIteRetPercDescricao = "";
      A1527CFEIteRetPercInfoAdicional = "";
      A966CFEIteRetPerc = "";
      AV18SDTCFE001_Itens_ItensRetPerc = new SdtSDTCFE001_ItensItem_ItensRetPercItem(context);
      P00BV9_A1EmpCodigo = new long[1] ;
      P00BV9_A26CFEtipo = new short[1] ;
      P00BV9_A27CFESerie = new string[] {""} ;
      P00BV9_A28CFENumero = new int[1] ;
      P00BV9_A105CFESubTotSeq = new short[1] ;
      P00BV9_A106CFESubTotNumero = new short[1] ;
      P00BV9_A107CFESubTotDescricao = new string[] {""} ;
      P00BV9_A109CFESubTotValor = new decimal[1] ;
      P00BV9_A108CFESubTotOrdem = new short[1] ;
      // Defaults for the SubTot description and its working item, used by cursor 7.
      A107CFESubTotDescricao = "";
      AV19SDTCFE001_SubTot = new SdtSDTCFE001_SubTotItem(context);
      P00BV10_A1EmpCodigo = new long[1] ;
      P00BV10_A26CFEtipo = new short[1] ;
      P00BV10_A27CFESerie = new string[] {""} ;
      P00BV10_A28CFENumero = new int[1] ;
      P00BV10_A111CFEDescAdiTipMovimento = new string[] {""} ;
      P00BV10_A112CFEDescAdiTipo = new short[1] ;
      P00BV10_A113CFEDescAdiCodigo = new short[1] ;
      P00BV10_A114CFEDescAdiDescricao = new string[] {""} ;
      P00BV10_A115CFEDescAdiValor = new decimal[1] ;
      P00BV10_A116CFEDescAdiIndFaturacao = new short[1] ;
      P00BV10_A110CFEDescAdiSeq = new short[1] ;
      A111CFEDescAdiTipMovimento = "";
      A114CFEDescAdiDescricao = "";
      AV21SDTCFE001_DescAdi = new SdtSDTCFE001_DescAdiItem(context);
      P00BV11_A1EmpCodigo = new long[1] ;
      P00BV11_A26CFEtipo = new short[1] ;
      P00BV11_A27CFESerie = new string[] {""} ;
      P00BV11_A28CFENumero = new int[1] ;
      P00BV11_A118CFEMeioPagCodigo = new short[1] ;
      P00BV11_A119CFEMeioPagDescricao = new string[] {""} ;
      P00BV11_A120CFEMeioPagOrdem = new short[1] ;
      P00BV11_A121CFEMeioPagValor = new decimal[1] ;
      P00BV11_A117CFEMeioPagSeq = new short[1] ;
      A119CFEMeioPagDescricao = "";
      AV22SDTCFE001_MeioPag = new SdtSDTCFE001_MeioPagItem(context);
      P00BV12_A1EmpCodigo = new long[1] ;
      P00BV12_A26CFEtipo = new short[1] ;
      P00BV12_A27CFESerie = new string[] {""} ;
      P00BV12_A28CFENumero = new int[1] ;
      P00BV12_A123CFERefIndGlobal = new short[1] ;
      P00BV12_A124CFERefTipDoc = new short[1] ;
      P00BV12_A125CFERefSerie = new string[] {""} ;
      P00BV12_A126CFERefNro = new int[1] ;
      P00BV12_A127CFERefMotivo = new string[] {""} ;
      P00BV12_A128CFERefData = new DateTime[] {DateTime.MinValue} ;
      P00BV12_A2380CFERefMonto = new decimal[1] ;
      P00BV12_n2380CFERefMonto = new bool[] {false} ;
      P00BV12_A2379CFERefTpoMoneda = new string[] {""} ;
      P00BV12_n2379CFERefTpoMoneda = new bool[] {false} ;
      P00BV12_A2381CFERefTipCambio = new decimal[1] ;
      P00BV12_n2381CFERefTipCambio = new bool[] {false} ;
      P00BV12_A122CFERefSeq = new short[1] ;
      // Defaults for the Refer strings and date, used by cursor 10.
      A125CFERefSerie = "";
      A127CFERefMotivo = "";
      A128CFERefData = (DateTime)(DateTime.MinValue);
      A2379CFERefTpoMoneda = "";
      AV23SDTCFE001_Refer = new SdtSDTCFE001_ReferItem(context);
      P00BV13_A1EmpCodigo = new long[1] ;
      P00BV13_A26CFEtipo = new short[1] ;
      P00BV13_A27CFESerie = new string[] {""} ;
      P00BV13_A28CFENumero = new int[1] ;
      P00BV13_A1151CFERetFchHora = new DateTime[] {DateTime.MinValue} ;
      P00BV13_A1152CFERetObjeto = new string[] {""} ;
      P00BV13_A1153CFERetLogTipo = new short[1] ;
      P00BV13_A1154CFERetLogOrigem = new short[1] ;
      P00BV13_n1154CFERetLogOrigem = new bool[] {false} ;
      P00BV13_A1155CFERetErrCodigo = new short[1] ;
      P00BV13_n1155CFERetErrCodigo = new bool[] {false} ;
      P00BV13_A1156CFERetErrDescricao = new string[] {""} ;
      P00BV13_n1156CFERetErrDescricao = new bool[] {false} ;
      P00BV13_A1157CFERetUidThread = new long[1] ;
      P00BV13_n1157CFERetUidThread = new bool[] {false} ;
      P00BV13_A1158CFERetRchMotivo = new string[] {""} ;
      P00BV13_n1158CFERetRchMotivo = new bool[] {false} ;
      P00BV13_A1159CFERetRchGlosa = new string[] {""} ;
      P00BV13_n1159CFERetRchGlosa = new bool[] {false} ;
      P00BV13_A1160CFERetRchDetalle = new string[] {""} ;
      P00BV13_n1160CFERetRchDetalle = new bool[] {false} ;
      P00BV13_A1161CFERetOrigem = new short[1] ;
      P00BV13_A1277CFERetNomMaquina = new string[] {""} ;
      P00BV13_n1277CFERetNomMaquina = new bool[] {false} ;
      P00BV13_A1278CFERetQtdMemoria = new long[1] ;
      P00BV13_n1278CFERetQtdMemoria = new bool[] {false} ;
      P00BV13_A1279CFERetSesId = new string[] {""} ;
      P00BV13_n1279CFERetSesId = new bool[] {false} ;
      P00BV13_A1150CFERetSecuencial = new long[1] ;
      // Defaults for the RetornosDGI time stamp and strings, used by cursor 11.
      A1151CFERetFchHora = (DateTime)(DateTime.MinValue);
      A1152CFERetObjeto = "";
      A1156CFERetErrDescricao = "";
      A1158CFERetRchMotivo = "";
      A1159CFERetRchGlosa = "";
      A1160CFERetRchDetalle = "";
      A1277CFERetNomMaquina = "";
      A1279CFERetSesId = "";
      AV24SDTCFE001_RetornosDGI = new SdtSDTCFE001_RetornosDGIItem(context);
      // Buffers for cursor 12, the CAE lookup in S111. They are read only inside that routine.
      P00BV14_A1463CCECodigo = new long[1] ;
      P00BV14_A30CAESeq = new long[1] ;
      P00BV14_A148CAEId = new long[1] ;
      P00BV14_A150CAENroIni = new int[1] ;
      P00BV14_A151CAENroFim = new int[1] ;
      P00BV14_A153CAEDtaVencimento = new DateTime[] {DateTime.MinValue} ;
      P00BV14_A1488CAEEspecial = new string[] {""} ;
      P00BV14_n1488CAEEspecial = new bool[] {false} ;
      P00BV14_A1692CAETipoCAEEspecial = new short[1] ;
      P00BV14_n1692CAETipoCAEEspecial = new bool[] {false} ;
      P00BV14_A2155CAENormaExoneracion = new string[] {""} ;
      P00BV14_n2155CAENormaExoneracion = new bool[] {false} ;
      P00BV14_A1489CAECCECodigo = new long[1] ;
      P00BV14_n1489CAECCECodigo = new bool[] {false} ;
      P00BV14_A1490CAECCEDescricao = new string[] {""} ;
      P00BV14_n1490CAECCEDescricao = new bool[] {false} ;
      // CAE date and string fields start at MinValue and empty, so a missing CAE row leaves
      // defined values in these fields.
      A153CAEDtaVencimento = (DateTime)(DateTime.MinValue);
      A1488CAEEspecial = "";
      A2155CAENormaExoneracion = "";
      A1490CAECCEDescricao = "";
      // pr_default ties each cursor index to its buffers. The inner arrays are listed in index
      // order: cursor 0 uses the P00BV2 buffers, cursor 1 uses P00BV3, and so on up to cursor 12
      // with P00BV14. These match the indexes ExecutePrivate and S111 pass to execute, getStatus,
      // readNext and close. Inserting or reordering an inner array would shift every later index.
      // The cursor definitions come from pnuc096__default.
      pr_default = new DataStoreProvider(context, new pnuc096__default(),
         new Object[][] {
             new Object[] {
            P00BV2_A64CFETotMntIVABasica, P00BV2_A65CFETotMntIVAOutra, P00BV2_A66CFETotIVATaxMinima, P00BV2_A67CFETotIVATaxBasica, P00BV2_A68CFETotIVAMinima, P00BV2_A69CFETotIVABasica, P00BV2_A70CFETotIVAOutra, P00BV2_A71CFETotMntTotal, P00BV2_A72CFETotMntTotRetido, P00BV2_A73CFETotMntNaoFaturavel,
            P00BV2_A74CFETotMntPagar, P00BV2_A1189CFETotMntCreditoFiscal, P00BV2_n1189CFETotMntCreditoFiscal, P00BV2_A435CFEEfectivo, P00BV2_A436CFEPesoTotal, P00BV2_A437CFECambio, P00BV2_A998CFEWebSincronizar, P00BV2_A1065CFEFchHorCambiado, P00BV2_n1065CFEFchHorCambiado, P00BV2_A1068CFEPdeCodigo,
            P00BV2_n1068CFEPdeCodigo, P00BV2_A1082CFETpoOperacion, P00BV2_A2388CFEOmitirsePrecio, P00BV2_n2388CFEOmitirsePrecio, P00BV2_A1183CFEAnulacao, P00BV2_n1183CFEAnulacao, P00BV2_A1209CFECodBarCasa, P00BV2_n1209CFECodBarCasa, P00BV2_A1212CFECodBarCodEmpresa, P00BV2_n1212CFECodBarCodEmpresa,
            P00BV2_A1213CFECodBarNroCliente, P00BV2_n1213CFECodBarNroCliente, P00BV2_A1214CFECodBarFchVencimiento, P00BV2_n1214CFECodBarFchVencimiento, P00BV2_A1215CFECodBarMoneda, P00BV2_n1215CFECodBarMoneda, P00BV2_A1216CFECodBarImpMinimo, P00BV2_n1216CFECodBarImpMinimo, P00BV2_A1217CFECodBarImpTotal, P00BV2_n1217CFECodBarImpTotal,
            P00BV2_A1220CFECodBarCuota, P00BV2_n1220CFECodBarCuota, P00BV2_A1219CFECodBarMora, P00BV2_n1219CFECodBarMora, P00BV2_A1218CFECodBarCuenta, P00BV2_n1218CFECodBarCuenta, P00BV2_A1211CFECodBarNroDocumento, P00BV2_n1211CFECodBarNroDocumento, P00BV2_A1210CFECodBarTipDocumento, P00BV2_n1210CFECodBarTipDocumento,
            P00BV2_A2254CFECodBarImpImponible, P00BV2_n2254CFECodBarImpImponible, P00BV2_A2255CFECodBarPagoEletronico, P00BV2_n2255CFECodBarPagoEletronico, P00BV2_A1222CFECodBarPrimera, P00BV2_n1222CFECodBarPrimera, P00BV2_A1223CFECodBarSegunda, P00BV2_n1223CFECodBarSegunda, P00BV2_A1327CFEEnvIntentos, P00BV2_n1327CFEEnvIntentos,
            P00BV2_A1380CFECerSequencial, P00BV2_n1380CFECerSequencial, P00BV2_A1545CFEReqGUIDEnvio, P00BV2_n1545CFEReqGUIDEnvio, P00BV2_A28CFENumero, P00BV2_A27CFESerie, P00BV2_A26CFEtipo, P00BV2_A1EmpCodigo, P00BV2_A30CAESeq, P00BV2_A854CFEImpresora,
            P00BV2_n854CFEImpresora, P00BV2_A855CFEImp, P00BV2_n855CFEImp, P00BV2_A858CFEImpCantidad, P00BV2_n858CFEImpCantidad, P00BV2_A866CFEImpFormato, P00BV2_n866CFEImpFormato, P00BV2_A499CFENumReferencia, P00BV2_A446CFEEmpRuc, P00BV2_A447CFEEmpCodDGISucursal,
            P00BV2_A29CFEStatus, P00BV2_A480CFEProcessamento, P00BV2_A273CFEHASH, P00BV2_n273CFEHASH, P00BV2_A448CFEDatAssinatura, P00BV2_A31CFEDatHorAssinatura, P00BV2_n31CFEDatHorAssinatura, P00BV2_A32CFEDatEmiss, P00BV2_A33CFEPerDesde, P00BV2_A34CFEPerHasta,
            P00BV2_A35CFEMntBruto, P00BV2_A36CFEFmaPagamento, P00BV2_A37CFEDtaVencimento, P00BV2_A38CFETipTranslado, P00BV2_A386CFEAdenda, P00BV2_A1376CFEAdendaImagen, P00BV2_n1376CFEAdendaImagen, P00BV2_A445CFEAcimaUI, P00BV2_A452CFEIDEmissor, P00BV2_A453CFEStatusAcuse,
            P00BV2_A702CFEImportarCBD, P00BV2_A812CFEOrigem, P00BV2_A1398CFEFilSeqOrigem, P00BV2_n1398CFEFilSeqOrigem, P00BV2_A813CFECAEFxaApelido, P00BV2_n813CFECAEFxaApelido, P00BV2_A919CFEIdCompra, P00BV2_n919CFEIdCompra, P00BV2_A1176CFEIdCompraApodo, P00BV2_n1176CFEIdCompraApodo,
            P00BV2_A953CFEExpClaVenta, P00BV2_n953CFEExpClaVenta, P00BV2_A954CFEExpModVenta, P00BV2_n954CFEExpModVenta, P00BV2_A955CFEExpViaTransporte, P00BV2_n955CFEExpViaTransporte, P00BV2_A1190CFEInfAdicional, P00BV2_n1190CFEInfAdicional, P00BV2_A1443CFETpoAnulacao, P00BV2_n1443CFETpoAnulacao,
            P00BV2_A2064CFEXMLOrigem, P00BV2_n2064CFEXMLOrigem, P00BV2_A2326CFENomeLogo, P00BV2_n2326CFENomeLogo, P00BV2_A1147CFETpoNumeracion, P00BV2_n1147CFETpoNumeracion, P00BV2_A1362CFEUsrNome, P00BV2_n1362CFEUsrNome, P00BV2_A1504CFESecretoProfesional, P00BV2_n1504CFESecretoProfesional,
            P00BV2_A1508CFEIvaAlDia, P00BV2_n1508CFEIvaAlDia, P00BV2_A1632CFEPagoCuentaTerceros, P00BV2_n1632CFEPagoCuentaTerceros, P00BV2_A1628CFECobranzaPropia, P00BV2_n1628CFECobranzaPropia, P00BV2_A1909CFEMigradoInHouse, P00BV2_n1909CFEMigradoInHouse, P00BV2_A2004CFEIndCompraME, P00BV2_n2004CFEIndCompraME,
            P00BV2_A2008CFEFechaValor, P00BV2_n2008CFEFechaValor, P00BV2_A39CFEEmiRazSocial, P00BV2_A40CFEEmiNomComercial, P00BV2_A41CFEEmiGiroEmis, P00BV2_A42CFEEmiTelefone, P00BV2_A243CFEEmiTelefone2, P00BV2_A43CFEEmiEmail, P00BV2_A44CFEEmiNomSucursal, P00BV2_A45CFEEmiDomFiscal,
            P00BV2_A46CFEEmiCidade, P00BV2_A47CFEEmiDepartamento, P00BV2_A1188CFEEmiInfAdicional, P00BV2_n1188CFEEmiInfAdicional, P00BV2_A1502CFEEmpContriExonerado, P00BV2_n1502CFEEmpContriExonerado, P00BV2_A1503CFEEmpNormaExoneracion, P00BV2_n1503CFEEmpNormaExoneracion, P00BV2_A568CFERcpCodDorraVia, P00BV2_A48CFERcpTipDoc,
            P00BV2_n48CFERcpTipDoc, P00BV2_A990CFERcpTipDocDsc, P00BV2_n990CFERcpTipDocDsc, P00BV2_A49CFERcpCodPais, P00BV2_n49CFERcpCodPais, P00BV2_A50CFERcpNroDocumento, P00BV2_n50CFERcpNroDocumento, P00BV2_A51CFERcpRazSocial, P00BV2_A52CFERcpEndereco, P00BV2_A53CFERcpCidade,
            P00BV2_A54CFERcpDepartamento, P00BV2_A55CFERcpCodPostal, P00BV2_A56CFERcpEmail, P00BV2_A898CFERcpInfoAdicional, P00BV2_n898CFERcpInfoAdicional, P00BV2_A912CFERcpEndPais, P00BV2_n912CFERcpEndPais, P00BV2_A922CFERcpEndDstEntrega, P00BV2_n922CFERcpEndDstEntrega, P00BV2_A976CFEEmlArchivos,
            P00BV2_n976CFEEmlArchivos, P00BV2_A1102CFEMndRutEmi, P00BV2_n1102CFEMndRutEmi, P00BV2_A1103CFEMndTipDoc, P00BV2_n1103CFEMndTipDoc, P00BV2_A1104CFEMndTipDocDsc, P00BV2_n1104CFEMndTipDocDsc, P00BV2_A1105CFEMndCodPais, P00BV2_n1105CFEMndCodPais, P00BV2_A1106CFEMndNroDocumento,
            P00BV2_n1106CFEMndNroDocumento, P00BV2_A1107CFEMndRazSocial, P00BV2_n1107CFEMndRazSocial, P00BV2_A1108CFEMndEncriptar, P00BV2_n1108CFEMndEncriptar, P00BV2_A1493CFEMrcTerceiros, P00BV2_n1493CFEMrcTerceiros, P00BV2_A1494CFEPrmCodDorraVia, P00BV2_n1494CFEPrmCodDorraVia, P00BV2_A1495CFEPrmTipDoc,
            P00BV2_n1495CFEPrmTipDoc, P00BV2_A1496CFEPrmTipDocDsc, P00BV2_n1496CFEPrmTipDocDsc, P00BV2_A1497CFEPrmNumDoc, P00BV2_n1497CFEPrmNumDoc, P00BV2_A1498CFEPrmRznSoc, P00BV2_n1498CFEPrmRznSoc, P00BV2_A1499CFEPrmCodPais, P00BV2_n1499CFEPrmCodPais, P00BV2_A57CFETotTipMoeda,
            P00BV2_A58CFETotTipCambio, P00BV2_A59CFETotMntNaoGravado, P00BV2_A60CFETotMntExportacao, P00BV2_A61CFETotMntImpPercebido, P00BV2_A62CFETotMntIVASuspenso, P00BV2_A63CFETotMntIVAMinima
            }
            , new Object[] {
            P00BV3_A1EmpCodigo, P00BV3_A26CFEtipo, P00BV3_A27CFESerie, P00BV3_A28CFENumero, P00BV3_A76RetPercCodigo, P00BV3_A77RetPercVal, P00BV3_A75RetPercSeq
            }
            , new Object[] {
            P00BV4_A1EmpCodigo, P00BV4_A26CFEtipo, P00BV4_A27CFESerie, P00BV4_A28CFENumero, P00BV4_A78CFEIteSeq, P00BV4_A79CFEIteIndFaturacao, P00BV4_A80CFEIteAgeResponsavel, P00BV4_A81CFEIteNome, P00BV4_A82CFEIteDescricao, P00BV4_A83CFEIteQuantidade,
            P00BV4_A1186CFEIteQtdDecimais, P00BV4_A84CFEIteUniMedida, P00BV4_A85CFEIteValUnitario, P00BV4_n85CFEIteValUnitario, P00BV4_A86CFEItePercDesconto, P00BV4_A87CFEIteValDesconto, P00BV4_A88CFEItePercAdicional, P00BV4_A89CFEIteValAdicional, P00BV4_A573CFEIteOutTaxa, P00BV4_A574CFEIteOutValor,
            P00BV4_A90CFEIteValItem, P00BV4_A876CFEIteIMESI, P00BV4_n876CFEIteIMESI, P00BV4_A2011CFEIteNCM, P00BV4_n2011CFEIteNCM
            }
            , new Object[] {
            P00BV5_A1EmpCodigo, P00BV5_A26CFEtipo, P00BV5_A27CFESerie, P00BV5_A28CFENumero, P00BV5_A78CFEIteSeq, P00BV5_A92CFEIteCodTpoCodigo, P00BV5_A93CFEIteCodCodigo, P00BV5_A91CFEIteCodSeq
            }
            , new Object[] {
            P00BV6_A1EmpCodigo, P00BV6_A26CFEtipo, P00BV6_A27CFESerie, P00BV6_A28CFENumero, P00BV6_A78CFEIteSeq, P00BV6_A95CFEIteSubDescTipo, P00BV6_A96CFEIteSubDescValor, P00BV6_A94CFEIteSubDescSeq
            }
            , new Object[] {
            P00BV7_A1EmpCodigo, P00BV7_A26CFEtipo, P00BV7_A27CFESerie, P00BV7_A28CFENumero, P00BV7_A78CFEIteSeq, P00BV7_A98CFEIteSubAdiTipo, P00BV7_A99CFEIteSubAdiValor, P00BV7_A97CFEIteSubAdiSeq
            }
            , new Object[] {
            P00BV8_A1EmpCodigo, P00BV8_A26CFEtipo, P00BV8_A27CFESerie, P00BV8_A28CFENumero, P00BV8_A78CFEIteSeq, P00BV8_A100CFEIteRetPercSeq, P00BV8_A101CFEIteRetPercCodigo, P00BV8_A936CFEIteRetPercDescricao, P00BV8_n936CFEIteRetPercDescricao, P00BV8_A102CFEIteRetPercTaxa,
            P00BV8_A103CFEIteRetPercValSujRetencao, P00BV8_A104CFEIteRetPercValRetencao, P00BV8_A1527CFEIteRetPercInfoAdicional, P00BV8_n1527CFEIteRetPercInfoAdicional, P00BV8_A966CFEIteRetPerc, P00BV8_n966CFEIteRetPerc
            }
            , new Object[] {
            P00BV9_A1EmpCodigo, P00BV9_A26CFEtipo, P00BV9_A27CFESerie, P00BV9_A28CFENumero, P00BV9_A105CFESubTotSeq, P00BV9_A106CFESubTotNumero, P00BV9_A107CFESubTotDescricao, P00BV9_A109CFESubTotValor, P00BV9_A108CFESubTotOrdem
            }
            , new Object[] {
            P00BV10_A1EmpCodigo, P00BV10_A26CFEtipo, P00BV10_A27CFESerie, P00BV10_A28CFENumero, P00BV10_A111CFEDescAdiTipMovimento, P00BV10_A112CFEDescAdiTipo, P00BV10_A113CFEDescAdiCodigo, P00BV10_A114CFEDescAdiDescricao, P00BV10_A115CFEDescAdiValor, P00BV10_A116CFEDescAdiIndFaturacao,
            P00BV10_A110CFEDescAdiSeq
            }
            , new Object[] {
            P00BV11_A1EmpCodigo, P00BV11_A26CFEtipo, P00BV11_A27CFESerie, P00BV11_A28CFENumero, P00BV11_A118CFEMeioPagCodigo, P00BV11_A119CFEMeioPagDescricao, P00BV11_A120CFEMeioPagOrdem, P00BV11_A121CFEMeioPagValor, P00BV11_A117CFEMeioPagSeq
            }
            , new Object[] {
            P00BV12_A1EmpCodigo, P00BV12_A26CFEtipo, P00BV12_A27CFESerie, P00BV12_A28CFENumero, P00BV12_A123CFERefIndGlobal, P00BV12_A124CFERefTipDoc, P00BV12_A125CFERefSerie, P00BV12_A126CFERefNro, P00BV12_A127CFERefMotivo, P00BV12_A128CFERefData,
            P00BV12_A2380CFERefMonto, P00BV12_n2380CFERefMonto, P00BV12_A2379CFERefTpoMoneda, P00BV12_n2379CFERefTpoMoneda, P00BV12_A2381CFERefTipCambio, P00BV12_n2381CFERefTipCambio, P00BV12_A122CFERefSeq
            }
            , new Object[] {
            P00BV13_A1EmpCodigo, P00BV13_A26CFEtipo, P00BV13_A27CFESerie, P00BV13_A28CFENumero, P00BV13_A1151CFERetFchHora, P00BV13_A1152CFERetObjeto, P00BV13_A1153CFERetLogTipo, P00BV13_A1154CFERetLogOrigem, P00BV13_n1154CFERetLogOrigem, P00BV13_A1155CFERetErrCodigo,
            P00BV13_n1155CFERetErrCodigo, P00BV13_A1156CFERetErrDescricao, P00BV13_n1156CFERetErrDescricao, P00BV13_A1157CFERetUidThread, P00BV13_n1157CFERetUidThread, P00BV13_A1158CFERetRchMotivo, P00BV13_n1158CFERetRchMotivo, P00BV13_A1159CFERetRchGlosa, P00BV13_n1159CFERetRchGlosa, P00BV13_A1160CFERetRchDetalle,
            P00BV13_n1160CFERetRchDetalle, P00BV13_A1161CFERetOrigem, P00BV13_A1277CFERetNomMaquina, P00BV13_n1277CFERetNomMaquina, P00BV13_A1278CFERetQtdMemoria, P00BV13_n1278CFERetQtdMemoria, P00BV13_A1279CFERetSesId, P00BV13_n1279CFERetSesId, P00BV13_A1150CFERetSecuencial
            }
            , new Object[] {
            P00BV14_A1463CCECodigo, P00BV14_A30CAESeq, P00BV14_A148CAEId, P00BV14_A150CAENroIni, P00BV14_A151CAENroFim, P00BV14_A153CAEDtaVencimento, P00BV14_A1488CAEEspecial, P00BV14_n1488CAEEspecial, P00BV14_A1692CAETipoCAEEspecial, P00BV14_n1692CAETipoCAEEspecial,
            P00BV14_A2155CAENormaExoneracion, P00BV14_n2155CAENormaExoneracion, P00BV14_A1489CAECCECodigo, P00BV14_n1489CAECCECodigo, P00BV14_A1490CAECCEDescricao, P00BV14_n1490CAECCEDescricao
            }
         }
      );
   }

   /// <summary>
   /// Input key: the document type as passed to execute. It is copied into the result and used as a
   /// parameter of cursor 0.
   /// </summary>
   private short AV11CFETipo ;
   /// <summary>
   /// Header-loop flag. It is 0 until the loop body runs, then 1, and is read once after the loop
   /// to clear isFound when still 0.
   /// </summary>
   private short AV26GXLvl13 ;
   private short A66CFETotIVATaxMinima ;
   private short A67CFETotIVATaxBasica ;
   private short A1082CFETpoOperacion ;
   private short A1215CFECodBarMoneda ;
   private short A1220CFECodBarCuota ;
   private short A1219CFECodBarMora ;
   private short A1210CFECodBarTipDocumento ;
   private short A26CFEtipo ;
   private short A858CFEImpCantidad ;
   private short A866CFEImpFormato ;
   private short A447CFEEmpCodDGISucursal ;
   private short A29CFEStatus ;
   private short A480CFEProcessamento ;
   private short A35CFEMntBruto ;
   private short A36CFEFmaPagamento ;
   private short A38CFETipTranslado ;
   private short A453CFEStatusAcuse ;
   private short A812CFEOrigem ;
   private short A954CFEExpModVenta ;
   private short A955CFEExpViaTransporte ;
   private short A2064CFEXMLOrigem ;
   private short A1147CFETpoNumeracion ;
   private short A1632CFEPagoCuentaTerceros ;
   private short A1628CFECobranzaPropia ;
   private short A2004CFEIndCompraME ;
   private short A48CFERcpTipDoc ;
   private short A976CFEEmlArchivos ;
   private short A1103CFEMndTipDoc ;
   private short A1495CFEPrmTipDoc ;
   private short A75RetPercSeq ;
   /// <summary>
   /// Sequence of the current item from cursor 2. It is the fifth parameter of cursors 3 to 6, so
   /// it changes once per item.
   /// </summary>
   private short A78CFEIteSeq ;
   private short A79CFEIteIndFaturacao ;
   private short A1186CFEIteQtdDecimais ;
   private short A91CFEIteCodSeq ;
   private short A95CFEIteSubDescTipo ;
   private short A94CFEIteSubDescSeq ;
   private short A98CFEIteSubAdiTipo ;
   private short A97CFEIteSubAdiSeq ;
   private short A100CFEIteRetPercSeq ;
   private short A105CFESubTotSeq ;
   private short A106CFESubTotNumero ;
   private short A108CFESubTotOrdem ;
   private short A112CFEDescAdiTipo ;
   private short A113CFEDescAdiCodigo ;
   private short A116CFEDescAdiIndFaturacao ;
   private short A110CFEDescAdiSeq ;
   private short A118CFEMeioPagCodigo ;
   private short A120CFEMeioPagOrdem ;
   private short A117CFEMeioPagSeq ;
   private short A123CFERefIndGlobal ;
   private short A124CFERefTipDoc ;
   private short A122CFERefSeq ;
   private short A1153CFERetLogTipo ;
   private short A1154CFERetLogOrigem ;
   private short A1155CFERetErrCodigo ;
   private short A1161CFERetOrigem ;
   private short A1692CAETipoCAEEspecial ;
   /// <summary>
   /// Input key: the document number, an int, passed to cursor 0 and stored in the result.
   /// </summary>
   private int AV12CFENumero ;
   private int A1213CFECodBarNroCliente ;
   private int A1218CFECodBarCuenta ;
   private int A1211CFECodBarNroDocumento ;
   private int A28CFENumero ;
   private int A55CFERcpCodPostal ;
   private int A126CFERefNro ;
   private int A150CAENroIni ;
   private int A151CAENroFim ;
   /// <summary>
   /// Input key: the company code, a long, passed to cursor 0 and stored in the result.
   /// </summary>
   private long AV10EmpCodigo ;
   private long A1068CFEPdeCodigo ;
   private long A1327CFEEnvIntentos ;
   private long A1380CFECerSequencial ;
   /// <summary>
   /// Company code read from the header row. Together with A26CFEtipo, A27CFESerie and A28CFENumero
   /// it forms the parameter set of cursors 1 to 11.
   /// </summary>
   private long A1EmpCodigo ;
   /// <summary>
   /// CAE sequence from the header row. S111 later overwrites it with the value from the CAE row.
   /// </summary>
   private long A30CAESeq ;
   private long A499CFENumReferencia ;
   private long A452CFEIDEmissor ;
   private long A1398CFEFilSeqOrigem ;
   private long A568CFERcpCodDorraVia ;
   private long A1494CFEPrmCodDorraVia ;
   private long A1157CFERetUidThread ;
   private long A1278CFERetQtdMemoria ;
   private long A1150CFERetSecuencial ;
   private long A148CAEId ;
   private long A1489CAECCECodigo ;
   private decimal A64CFETotMntIVABasica ;
   private decimal A65CFETotMntIVAOutra ;
   private decimal A68CFETotIVAMinima ;
   private decimal A69CFETotIVABasica ;
   private decimal A70CFETotIVAOutra ;
   private decimal A71CFETotMntTotal ;
   private decimal A72CFETotMntTotRetido ;
   private decimal A73CFETotMntNaoFaturavel ;
   private decimal A74CFETotMntPagar ;
   private decimal A1189CFETotMntCreditoFiscal ;
   private decimal A435CFEEfectivo ;
   private decimal A436CFEPesoTotal ;
   private decimal A437CFECambio ;
   private decimal A1216CFECodBarImpMinimo ;
   private decimal A1217CFECodBarImpTotal ;
   private decimal A2254CFECodBarImpImponible ;
   private decimal A58CFETotTipCambio ;
   private decimal A59CFETotMntNaoGravado ;
   private decimal A60CFETotMntExportacao ;
   private decimal A61CFETotMntImpPercebido ;
   private decimal A62CFETotMntIVASuspenso ;
   private decimal A63CFETotMntIVAMinima ;
   private decimal A77RetPercVal ;
   private decimal A83CFEIteQuantidade ;
   private decimal A85CFEIteValUnitario ;
   private decimal A86CFEItePercDesconto ;
   private decimal A87CFEIteValDesconto ;
   private decimal A88CFEItePercAdicional ;
   private decimal A89CFEIteValAdicional ;
   private decimal A573CFEIteOutTaxa ;
   private decimal A574CFEIteOutValor ;
   private decimal A90CFEIteValItem ;
   private decimal A876CFEIteIMESI ;
   private decimal A96CFEIteSubDescValor ;
   private decimal A99CFEIteSubAdiValor ;
   private decimal A102CFEIteRetPercTaxa ;
   private decimal A103CFEIteRetPercValSujRetencao ;
   private decimal A104CFEIteRetPercValRetencao ;
   private decimal A109CFESubTotValor ;
   private decimal A115CFEDescAdiValor ;
   private decimal A121CFEMeioPagValor ;
   private decimal A2380CFERefMonto ;
   private decimal A2381CFERefTipCambio ;
   private string A1183CFEAnulacao ;
   private string A446CFEEmpRuc ;
   private string A49CFERcpCodPais ;
   private string A1102CFEMndRutEmi ;
   private string A1105CFEMndCodPais ;
   private string A1499CFEPrmCodPais ;
   /// <summary>
   /// Scratch string that receives pcfe145's output before it is stored in the result.
   /// </summary>
   private string GXt_char1 ;
   private DateTime A1065CFEFchHorCambiado ;
   private DateTime A31CFEDatHorAssinatura ;
   private DateTime A1151CFERetFchHora ;
   private DateTime A1214CFECodBarFchVencimiento ;
   private DateTime A448CFEDatAssinatura ;
   private DateTime A32CFEDatEmiss ;
   private DateTime A33CFEPerDesde ;
   private DateTime A34CFEPerHasta ;
   private DateTime A37CFEDtaVencimento ;
   private DateTime A2008CFEFechaValor ;
   private DateTime A128CFERefData ;
   private DateTime A153CAEDtaVencimento ;
   /// <summary>
   /// Found flag returned through isFound. It is false on entry and true once a header row is read.
   /// </summary>
   private bool AV25isFound ;
   private bool n1189CFETotMntCreditoFiscal ;
   private bool A998CFEWebSincronizar ;
   private bool n1065CFEFchHorCambiado ;
   private bool n1068CFEPdeCodigo ;
   private bool n2388CFEOmitirsePrecio ;
   private bool n1183CFEAnulacao ;
   private bool n1209CFECodBarCasa ;
   private bool n1212CFECodBarCodEmpresa ;
   private bool n1213CFECodBarNroCliente ;
   private bool n1214CFECodBarFchVencimiento ;
   private bool n1215CFECodBarMoneda ;
   private bool n1216CFECodBarImpMinimo ;
   private bool n1217CFECodBarImpTotal ;
   private bool n1220CFECodBarCuota ;
   private bool n1219CFECodBarMora ;
   private bool n1218CFECodBarCuenta ;
   private bool n1211CFECodBarNroDocumento ;
   private bool n1210CFECodBarTipDocumento ;
   private bool n2254CFECodBarImpImponible ;
   private bool n2255CFECodBarPagoEletronico ;
   private bool n1222CFECodBarPrimera ;
   private bool n1223CFECodBarSegunda ;
   private bool n1327CFEEnvIntentos ;
   private bool n1380CFECerSequencial ;
   private bool n1545CFEReqGUIDEnvio ;
   private bool n854CFEImpresora ;
   private bool n855CFEImp ;
   private bool n858CFEImpCantidad ;
   private bool n866CFEImpFormato ;
   private bool n273CFEHASH ;
   private bool n31CFEDatHorAssinatura ;
   private bool n1376CFEAdendaImagen ;
   private bool n1398CFEFilSeqOrigem ;
   private bool n813CFECAEFxaApelido ;
   private bool n919CFEIdCompra ;
   private bool n1176CFEIdCompraApodo ;
   private bool n953CFEExpClaVenta ;
   private bool n954CFEExpModVenta ;
   private bool n955CFEExpViaTransporte ;
   private bool n1190CFEInfAdicional ;
   private bool n1443CFETpoAnulacao ;
   private bool n2064CFEXMLOrigem ;
   private bool n2326CFENomeLogo ;
   private bool n1147CFETpoNumeracion ;
   private bool n1362CFEUsrNome ;
   private bool n1504CFESecretoProfesional ;
   /// <summary>
   /// Null indicator copied from the header buffer. The IvaAlDia decision reads the buffer element
   /// directly instead.
   /// </summary>
   private bool n1508CFEIvaAlDia ;
   private bool n1632CFEPagoCuentaTerceros ;
   private bool n1628CFECobranzaPropia ;
   private bool A1909CFEMigradoInHouse ;
   private bool n1909CFEMigradoInHouse ;
   private bool n2004CFEIndCompraME ;
   private bool n2008CFEFechaValor ;
   private bool n1188CFEEmiInfAdicional ;
   private bool n1502CFEEmpContriExonerado ;
   private bool n1503CFEEmpNormaExoneracion ;
   private bool n48CFERcpTipDoc ;
   private bool n990CFERcpTipDocDsc ;
   private bool n49CFERcpCodPais ;
   private bool n50CFERcpNroDocumento ;
   private bool n898CFERcpInfoAdicional ;
   private bool n912CFERcpEndPais ;
   private bool n922CFERcpEndDstEntrega ;
   private bool n976CFEEmlArchivos ;
   private bool n1102CFEMndRutEmi ;
   private bool n1103CFEMndTipDoc ;
   private bool n1104CFEMndTipDocDsc ;
   private bool n1105CFEMndCodPais ;
   private bool n1106CFEMndNroDocumento ;
   private bool n1107CFEMndRazSocial ;
   private bool n1108CFEMndEncriptar ;
   private bool A1493CFEMrcTerceiros ;
   private bool n1493CFEMrcTerceiros ;
   private bool n1494CFEPrmCodDorraVia ;
   private bool n1495CFEPrmTipDoc ;
   private bool n1496CFEPrmTipDocDsc ;
   private bool n1497CFEPrmNumDoc ;
   private bool n1498CFEPrmRznSoc ;
   private bool n1499CFEPrmCodPais ;
   /// <summary>
   /// Early-return request from S111, checked right after each call. S111 sets it to false on
   /// entry.
   /// </summary>
   private bool returnInSub ;
   private bool n85CFEIteValUnitario ;
   private bool n876CFEIteIMESI ;
   private bool n2011CFEIteNCM ;
   private bool n936CFEIteRetPercDescricao ;
   private bool n1527CFEIteRetPercInfoAdicional ;
   private bool n966CFEIteRetPerc ;
   private bool n2380CFERefMonto ;
   private bool n2379CFERefTpoMoneda ;
   private bool n2381CFERefTipCambio ;
   private bool n1154CFERetLogOrigem ;
   private bool n1155CFERetErrCodigo ;
   private bool n1156CFERetErrDescricao ;
   private bool n1157CFERetUidThread ;
   private bool n1158CFERetRchMotivo ;
   private bool n1159CFERetRchGlosa ;
   private bool n1160CFERetRchDetalle ;
   private bool n1277CFERetNomMaquina ;
   private bool n1278CFERetQtdMemoria ;
   private bool n1279CFERetSesId ;
   private bool n1488CAEEspecial ;
   private bool n1692CAETipoCAEEspecial ;
   private bool n2155CAENormaExoneracion ;
   private bool n1489CAECCECodigo ;
   private bool n1490CAECCEDescricao ;
   private string A386CFEAdenda ;
   private string A1376CFEAdendaImagen ;
   /// <summary>
   /// Input key: the series string, passed to cursor 0 and stored in the result.
   /// </summary>
   private string AV9CFESerie ;
   private string A2388CFEOmitirsePrecio ;
   private string A1209CFECodBarCasa ;
   private string A1212CFECodBarCodEmpresa ;
   private string A2255CFECodBarPagoEletronico ;
   private string A1222CFECodBarPrimera ;
   private string A1223CFECodBarSegunda ;
   private string A27CFESerie ;
   private string A854CFEImpresora ;
   private string A855CFEImp ;
   private string A273CFEHASH ;
   private string A445CFEAcimaUI ;
   private string A702CFEImportarCBD ;
   private string A813CFECAEFxaApelido ;
   private string A919CFEIdCompra ;
   private string A1176CFEIdCompraApodo ;
   private string A953CFEExpClaVenta ;
   private string A1190CFEInfAdicional ;
   private string A1443CFETpoAnulacao ;
   private string A2326CFENomeLogo ;
   private string A1362CFEUsrNome ;
   private string A1504CFESecretoProfesional ;
   private string A1508CFEIvaAlDia ;
   private string A39CFEEmiRazSocial ;
   private string A40CFEEmiNomComercial ;
   private string A41CFEEmiGiroEmis ;
   private string A42CFEEmiTelefone ;
   private string A243CFEEmiTelefone2 ;
   private string A43CFEEmiEmail ;
   private string A44CFEEmiNomSucursal ;
   private string A45CFEEmiDomFiscal ;
   private string A46CFEEmiCidade ;
   private string A47CFEEmiDepartamento ;
   private string A1188CFEEmiInfAdicional ;
   private string A1502CFEEmpContriExonerado ;
   private string A1503CFEEmpNormaExoneracion ;
   private string A990CFERcpTipDocDsc ;
   private string A50CFERcpNroDocumento ;
   private string A51CFERcpRazSocial ;
   private string A52CFERcpEndereco ;
   private string A53CFERcpCidade ;
   private string A54CFERcpDepartamento ;
   private string A56CFERcpEmail ;
   private string A898CFERcpInfoAdicional ;
   private string A912CFERcpEndPais ;
   private string A922CFERcpEndDstEntrega ;
   private string A1104CFEMndTipDocDsc ;
   private string A1106CFEMndNroDocumento ;
   private string A1107CFEMndRazSocial ;
   private string A1108CFEMndEncriptar ;
   private string A1496CFEPrmTipDocDsc ;
   private string A1497CFEPrmNumDoc ;
   private string A1498CFEPrmRznSoc ;
   private string A57CFETotTipMoeda ;
   private string A76RetPercCodigo ;
   private string A80CFEIteAgeResponsavel ;
   private string A81CFEIteNome ;
   private string A82CFEIteDescricao ;
   private string A84CFEIteUniMedida ;
   private string A2011CFEIteNCM ;
   private string A92CFEIteCodTpoCodigo ;
   private string A93CFEIteCodCodigo ;
   private string A101CFEIteRetPercCodigo ;
   private string A936CFEIteRetPercDescricao ;
   private string A1527CFEIteRetPercInfoAdicional ;
   private string A966CFEIteRetPerc ;
   private string A107CFESubTotDescricao ;
   private string A111CFEDescAdiTipMovimento ;
   private string A114CFEDescAdiDescricao ;
   private string A119CFEMeioPagDescricao ;
   private string A125CFERefSerie ;
   private string A127CFERefMotivo ;
   private string A2379CFERefTpoMoneda ;
   private string A1152CFERetObjeto ;
   private string A1156CFERetErrDescricao ;
   private string A1158CFERetRchMotivo ;
   private string A1159CFERetRchGlosa ;
   private string A1160CFERetRchDetalle ;
   private string A1277CFERetNomMaquina ;
   private string A1279CFERetSesId ;
   private string A1488CAEEspecial ;
   private string A2155CAENormaExoneracion ;
   private string A1490CAECCEDescricao ;
   private Guid A1545CFEReqGUIDEnvio ;
   /// <summary>
   /// Data store fetched by the name "Logs" in both constructors.
   /// </summary>
   private IGxDataStore dsLogs ;
   /// <summary>
   /// Data store fetched by the name "Default" in both constructors.
   /// </summary>
   private IGxDataStore dsDefault ;
   /// <summary>
   /// Result object being built. It is replaced in initialize, filled by ExecutePrivate and S111,
   /// and handed back by every entry point.
   /// </summary>
   private SdtSDTCFE001 AV8SDTCFE001 ;
   /// <summary>
   /// Provider created at the end of initialize. All thirteen cursors, indexes 0 to 12, are opened,
   /// advanced and closed through it.
   /// </summary>
   private IDataStoreProvider pr_default ;
   /// <summary>
   /// Row buffers of cursor 0, the header query. Each is a one-element array read at index 0.
   /// </summary>
   private decimal[] P00BV2_A64CFETotMntIVABasica ;
   private decimal[] P00BV2_A65CFETotMntIVAOutra ;
   private short[] P00BV2_A66CFETotIVATaxMinima ;
   private short[] P00BV2_A67CFETotIVATaxBasica ;
   private decimal[] P00BV2_A68CFETotIVAMinima ;
   private decimal[] P00BV2_A69CFETotIVABasica ;
   private decimal[] P00BV2_A70CFETotIVAOutra ;
   private decimal[] P00BV2_A71CFETotMntTotal ;
   private decimal[] P00BV2_A72CFETotMntTotRetido ;
   private decimal[] P00BV2_A73CFETotMntNaoFaturavel ;
   private decimal[] P00BV2_A74CFETotMntPagar ;
   private decimal[] P00BV2_A1189CFETotMntCreditoFiscal ;
   private bool[] P00BV2_n1189CFETotMntCreditoFiscal ;
   private decimal[] P00BV2_A435CFEEfectivo ;
   private decimal[] P00BV2_A436CFEPesoTotal ;
   private decimal[] P00BV2_A437CFECambio ;
   private bool[] P00BV2_A998CFEWebSincronizar ;
   private DateTime[] P00BV2_A1065CFEFchHorCambiado ;
   private bool[] P00BV2_n1065CFEFchHorCambiado ;
   private long[] P00BV2_A1068CFEPdeCodigo ;
   private bool[] P00BV2_n1068CFEPdeCodigo ;
   private short[] P00BV2_A1082CFETpoOperacion ;
   private string[] P00BV2_A2388CFEOmitirsePrecio ;
   private bool[] P00BV2_n2388CFEOmitirsePrecio ;
   private string[] P00BV2_A1183CFEAnulacao ;
   private bool[] P00BV2_n1183CFEAnulacao ;
   private string[] P00BV2_A1209CFECodBarCasa ;
   private bool[] P00BV2_n1209CFECodBarCasa ;
   private string[] P00BV2_A1212CFECodBarCodEmpresa ;
   private bool[] P00BV2_n1212CFECodBarCodEmpresa ;
   private int[] P00BV2_A1213CFECodBarNroCliente ;
   private bool[] P00BV2_n1213CFECodBarNroCliente ;
   private DateTime[] P00BV2_A1214CFECodBarFchVencimiento ;
   private bool[] P00BV2_n1214CFECodBarFchVencimiento ;
   private short[] P00BV2_A1215CFECodBarMoneda ;
   private bool[] P00BV2_n1215CFECodBarMoneda ;
   private decimal[] P00BV2_A1216CFECodBarImpMinimo ;
   private bool[] P00BV2_n1216CFECodBarImpMinimo ;
   private decimal[] P00BV2_A1217CFECodBarImpTotal ;
   private bool[] P00BV2_n1217CFECodBarImpTotal ;
   private short[] P00BV2_A1220CFECodBarCuota ;
   private bool[] P00BV2_n1220CFECodBarCuota ;
   private short[] P00BV2_A1219CFECodBarMora ;
   private bool[] P00BV2_n1219CFECodBarMora ;
   private int[] P00BV2_A1218CFECodBarCuenta ;
   private bool[] P00BV2_n1218CFECodBarCuenta ;
   private int[] P00BV2_A1211CFECodBarNroDocumento ;
   private bool[] P00BV2_n1211CFECodBarNroDocumento ;
   private short[] P00BV2_A1210CFECodBarTipDocumento ;
   private bool[] P00BV2_n1210CFECodBarTipDocumento ;
   private decimal[] P00BV2_A2254CFECodBarImpImponible ;
   private bool[] P00BV2_n2254CFECodBarImpImponible ;
   private string[] P00BV2_A2255CFECodBarPagoEletronico ;
   private bool[] P00BV2_n2255CFECodBarPagoEletronico ;
   private string[] P00BV2_A1222CFECodBarPrimera ;
   private bool[] P00BV2_n1222CFECodBarPrimera ;
   private string[] P00BV2_A1223CFECodBarSegunda ;
   private bool[] P00BV2_n1223CFECodBarSegunda ;
   private long[] P00BV2_A1327CFEEnvIntentos ;
   private bool[] P00BV2_n1327CFEEnvIntentos ;
   private long[] P00BV2_A1380CFECerSequencial ;
   private bool[] P00BV2_n1380CFECerSequencial ;
   private Guid[] P00BV2_A1545CFEReqGUIDEnvio ;
   private bool[] P00BV2_n1545CFEReqGUIDEnvio ;
   private int[] P00BV2_A28CFENumero ;
   private string[] P00BV2_A27CFESerie ;
   private short[] P00BV2_A26CFEtipo ;
   private long[] P00BV2_A1EmpCodigo ;
   private long[] P00BV2_A30CAESeq ;
   private string[] P00BV2_A854CFEImpresora ;
   private bool[] P00BV2_n854CFEImpresora ;
   private string[] P00BV2_A855CFEImp ;
   private bool[] P00BV2_n855CFEImp ;
   private short[] P00BV2_A858CFEImpCantidad ;
   private bool[] P00BV2_n858CFEImpCantidad ;
   private short[] P00BV2_A866CFEImpFormato ;
   private bool[] P00BV2_n866CFEImpFormato ;
   private long[] P00BV2_A499CFENumReferencia ;
   private string[] P00BV2_A446CFEEmpRuc ;
   private short[] P00BV2_A447CFEEmpCodDGISucursal ;
   private short[] P00BV2_A29CFEStatus ;
   private short[] P00BV2_A480CFEProcessamento ;
   private string[] P00BV2_A273CFEHASH ;
   private bool[] P00BV2_n273CFEHASH ;
   private DateTime[] P00BV2_A448CFEDatAssinatura ;
   private DateTime[] P00BV2_A31CFEDatHorAssinatura ;
   private bool[] P00BV2_n31CFEDatHorAssinatura ;
   private DateTime[] P00BV2_A32CFEDatEmiss ;
   private DateTime[] P00BV2_A33CFEPerDesde ;
   private DateTime[] P00BV2_A34CFEPerHasta ;
   private short[] P00BV2_A35CFEMntBruto ;
   private short[] P00BV2_A36CFEFmaPagamento ;
   private DateTime[] P00BV2_A37CFEDtaVencimento ;
   private short[] P00BV2_A38CFETipTranslado ;
   private string[] P00BV2_A386CFEAdenda ;
   private string[] P00BV2_A1376CFEAdendaImagen ;
   private bool[] P00BV2_n1376CFEAdendaImagen ;
   private string[] P00BV2_A445CFEAcimaUI ;
   private long[] P00BV2_A452CFEIDEmissor ;
   private short[] P00BV2_A453CFEStatusAcuse ;
   private string[] P00BV2_A702CFEImportarCBD ;
   private short[] P00BV2_A812CFEOrigem ;
   private long[] P00BV2_A1398CFEFilSeqOrigem ;
   private bool[] P00BV2_n1398CFEFilSeqOrigem ;
   private string[] P00BV2_A813CFECAEFxaApelido ;
   private bool[] P00BV2_n813CFECAEFxaApelido ;
   private string[] P00BV2_A919CFEIdCompra ;
   private bool[] P00BV2_n919CFEIdCompra ;
   private string[] P00BV2_A1176CFEIdCompraApodo ;
   private bool[] P00BV2_n1176CFEIdCompraApodo ;
   private string[] P00BV2_A953CFEExpClaVenta ;
   private bool[] P00BV2_n953CFEExpClaVenta ;
   private short[] P00BV2_A954CFEExpModVenta ;
   private bool[] P00BV2_n954CFEExpModVenta ;
   private short[] P00BV2_A955CFEExpViaTransporte ;
   private bool[] P00BV2_n955CFEExpViaTransporte ;
   private string[] P00BV2_A1190CFEInfAdicional ;
   private bool[] P00BV2_n1190CFEInfAdicional ;
   private string[] P00BV2_A1443CFETpoAnulacao ;
   private bool[] P00BV2_n1443CFETpoAnulacao ;
   private short[] P00BV2_A2064CFEXMLOrigem ;
   private bool[] P00BV2_n2064CFEXMLOrigem ;
   private string[] P00BV2_A2326CFENomeLogo ;
   private bool[] P00BV2_n2326CFENomeLogo ;
   private short[] P00BV2_A1147CFETpoNumeracion ;
   private bool[] P00BV2_n1147CFETpoNumeracion ;
   private string[] P00BV2_A1362CFEUsrNome ;
   private bool[] P00BV2_n1362CFEUsrNome ;
   private string[] P00BV2_A1504CFESecretoProfesional ;
   private bool[] P00BV2_n1504CFESecretoProfesional ;
   private string[] P00BV2_A1508CFEIvaAlDia ;
   private bool[] P00BV2_n1508CFEIvaAlDia ;
   private short[] P00BV2_A1632CFEPagoCuentaTerceros ;
   private bool[] P00BV2_n1632CFEPagoCuentaTerceros ;
   private short[] P00BV2_A1628CFECobranzaPropia ;
   private bool[] P00BV2_n1628CFECobranzaPropia ;
   private bool[] P00BV2_A1909CFEMigradoInHouse ;
   private bool[] P00BV2_n1909CFEMigradoInHouse ;
   private short[] P00BV2_A2004CFEIndCompraME ;
   private bool[] P00BV2_n2004CFEIndCompraME ;
   private DateTime[] P00BV2_A2008CFEFechaValor ;
   private bool[] P00BV2_n2008CFEFechaValor ;
   private string[] P00BV2_A39CFEEmiRazSocial ;
   private string[] P00BV2_A40CFEEmiNomComercial ;
   private string[] P00BV2_A41CFEEmiGiroEmis ;
   private string[] P00BV2_A42CFEEmiTelefone ;
   private string[] P00BV2_A243CFEEmiTelefone2 ;
   private string[] P00BV2_A43CFEEmiEmail ;
   private string[] P00BV2_A44CFEEmiNomSucursal ;
   private string[] P00BV2_A45CFEEmiDomFiscal ;
   private string[] P00BV2_A46CFEEmiCidade ;
   private string[] P00BV2_A47CFEEmiDepartamento ;
   private string[] P00BV2_A1188CFEEmiInfAdicional ;
   private bool[] P00BV2_n1188CFEEmiInfAdicional ;
   private string[] P00BV2_A1502CFEEmpContriExonerado ;
   private bool[] P00BV2_n1502CFEEmpContriExonerado ;
   private string[] P00BV2_A1503CFEEmpNormaExoneracion ;
   private bool[] P00BV2_n1503CFEEmpNormaExoneracion ;
   private long[] P00BV2_A568CFERcpCodDorraVia ;
   private short[] P00BV2_A48CFERcpTipDoc ;
   private bool[] P00BV2_n48CFERcpTipDoc ;
   private string[] P00BV2_A990CFERcpTipDocDsc ;
   private bool[] P00BV2_n990CFERcpTipDocDsc ;
   private string[] P00BV2_A49CFERcpCodPais ;
   private bool[] P00BV2_n49CFERcpCodPais ;
   private string[] P00BV2_A50CFERcpNroDocumento ;
   private bool[] P00BV2_n50CFERcpNroDocumento ;
   private string[] P00BV2_A51CFERcpRazSocial ;
   private string[] P00BV2_A52CFERcpEndereco ;
   private string[] P00BV2_A53CFERcpCidade ;
   private string[] P00BV2_A54CFERcpDepartamento ;
   private int[] P00BV2_A55CFERcpCodPostal ;
   private string[] P00BV2_A56CFERcpEmail ;
   private string[] P00BV2_A898CFERcpInfoAdicional ;
   private bool[] P00BV2_n898CFERcpInfoAdicional ;
   private string[] P00BV2_A912CFERcpEndPais ;
   private bool[] P00BV2_n912CFERcpEndPais ;
   private string[] P00BV2_A922CFERcpEndDstEntrega ;
   private bool[] P00BV2_n922CFERcpEndDstEntrega ;
   private short[] P00BV2_A976CFEEmlArchivos ;
   private bool[] P00BV2_n976CFEEmlArchivos ;
   private string[] P00BV2_A1102CFEMndRutEmi ;
   private bool[] P00BV2_n1102CFEMndRutEmi ;
   private short[] P00BV2_A1103CFEMndTipDoc ;
   private bool[] P00BV2_n1103CFEMndTipDoc ;
   private string[] P00BV2_A1104CFEMndTipDocDsc ;
   private bool[] P00BV2_n1104CFEMndTipDocDsc ;
   private string[] P00BV2_A1105CFEMndCodPais ;
   private bool[] P00BV2_n1105CFEMndCodPais ;
   private string[] P00BV2_A1106CFEMndNroDocumento ;
   private bool[] P00BV2_n1106CFEMndNroDocumento ;
   private string[] P00BV2_A1107CFEMndRazSocial ;
   private bool[] P00BV2_n1107CFEMndRazSocial ;
   private string[] P00BV2_A1108CFEMndEncriptar ;
   private bool[] P00BV2_n1108CFEMndEncriptar ;
   private bool[] P00BV2_A1493CFEMrcTerceiros ;
   private bool[] P00BV2_n1493CFEMrcTerceiros ;
   private long[] P00BV2_A1494CFEPrmCodDorraVia ;
   private bool[] P00BV2_n1494CFEPrmCodDorraVia ;
   private short[] P00BV2_A1495CFEPrmTipDoc ;
   private bool[] P00BV2_n1495CFEPrmTipDoc ;
   private string[] P00BV2_A1496CFEPrmTipDocDsc ;
   private bool[] P00BV2_n1496CFEPrmTipDocDsc ;
   private string[] P00BV2_A1497CFEPrmNumDoc ;
   private bool[] P00BV2_n1497CFEPrmNumDoc ;
   private string[] P00BV2_A1498CFEPrmRznSoc ;
   private bool[] P00BV2_n1498CFEPrmRznSoc ;
   private string[] P00BV2_A1499CFEPrmCodPais ;
   private bool[] P00BV2_n1499CFEPrmCodPais ;
   private string[] P00BV2_A57CFETotTipMoeda ;
   private decimal[] P00BV2_A58CFETotTipCambio ;
   private decimal[] P00BV2_A59CFETotMntNaoGravado ;
   private decimal[] P00BV2_A60CFETotMntExportacao ;
   private decimal[] P00BV2_A61CFETotMntImpPercebido ;
   private decimal[] P00BV2_A62CFETotMntIVASuspenso ;
   private decimal[] P00BV2_A63CFETotMntIVAMinima ;
   /// <summary>
   /// Row buffers of cursor 1, the RetPerc rows.
   /// </summary>
   private long[] P00BV3_A1EmpCodigo ;
   private short[] P00BV3_A26CFEtipo ;
   private string[] P00BV3_A27CFESerie ;
   private int[] P00BV3_A28CFENumero ;
   private string[] P00BV3_A76RetPercCodigo ;
   private decimal[] P00BV3_A77RetPercVal ;
   private short[] P00BV3_A75RetPercSeq ;
   /// <summary>
   /// Working RetPerc item, refilled for each row and replaced after each Add.
   /// </summary>
   private SdtSDTCFE001_RetPercItem AV13SDTCFE001_RetPerc ;
   private long[] P00BV4_A1EmpCodigo ;
   private short[] P00BV4_A26CFEtipo ;
   private string[] P00BV4_A27CFESerie ;
   private int[] P00BV4_A28CFENumero ;
   private short[] P00BV4_A78CFEIteSeq ;
   private short[] P00BV4_A79CFEIteIndFaturacao ;
   private string[] P00BV4_A80CFEIteAgeResponsavel ;
   private string[] P00BV4_A81CFEIteNome ;
   private string[] P00BV4_A82CFEIteDescricao ;
   private decimal[] P00BV4_A83CFEIteQuantidade ;
   private short[] P00BV4_A1186CFEIteQtdDecimais ;
   private string[] P00BV4_A84CFEIteUniMedida ;
   private decimal[] P00BV4_A85CFEIteValUnitario ;
   private bool[] P00BV4_n85CFEIteValUnitario ;
   private decimal[] P00BV4_A86CFEItePercDesconto ;
   private decimal[] P00BV4_A87CFEIteValDesconto ;
   private decimal[] P00BV4_A88CFEItePercAdicional ;
   private decimal[] P00BV4_A89CFEIteValAdicional ;
   private decimal[] P00BV4_A573CFEIteOutTaxa ;
   private decimal[] P00BV4_A574CFEIteOutValor ;
   private decimal[] P00BV4_A90CFEIteValItem ;
   private decimal[] P00BV4_A876CFEIteIMESI ;
   private bool[] P00BV4_n876CFEIteIMESI ;
   private string[] P00BV4_A2011CFEIteNCM ;
   private bool[] P00BV4_n2011CFEIteNCM ;
   /// <summary>
   /// Working item for cursor 2. It collects its four nested collections before being added to the
   /// result.
   /// </summary>
   private SdtSDTCFE001_ItensItem AV14SDTCFE001_Itens ;
   private long[] P00BV5_A1EmpCodigo ;
   private short[] P00BV5_A26CFEtipo ;
   private string[] P00BV5_A27CFESerie ;
   private int[] P00BV5_A28CFENumero ;
   private short[] P00BV5_A78CFEIteSeq ;
   private string[] P00BV5_A92CFEIteCodTpoCodigo ;
   private string[] P00BV5_A93CFEIteCodCodigo ;
   private short[] P00BV5_A91CFEIteCodSeq ;
   private SdtSDTCFE001_ItensItem_CodiItem AV15SDTCFE001_Itens_Codi ;
   private long[] P00BV6_A1EmpCodigo ;
   private short[] P00BV6_A26CFEtipo ;
   private string[] P00BV6_A27CFESerie ;
   private int[] P00BV6_A28CFENumero ;
   private short[] P00BV6_A78CFEIteSeq ;
   private short[] P00BV6_A95CFEIteSubDescTipo ;
   private decimal[] P00BV6_A96CFEIteSubDescValor ;
   private short[] P00BV6_A94CFEIteSubDescSeq ;
   private SdtSDTCFE001_ItensItem_SubDescItem AV16SDTCFE001_Itens_SubDesc ;
   private long[] P00BV7_A1EmpCodigo ;
   private short[] P00BV7_A26CFEtipo ;
   private string[] P00BV7_A27CFESerie ;
   private int[] P00BV7_A28CFENumero ;
   private short[] P00BV7_A78CFEIteSeq ;
   private short[] P00BV7_A98CFEIteSubAdiTipo ;
   private decimal[] P00BV7_A99CFEIteSubAdiValor ;
   private short[] P00BV7_A97CFEIteSubAdiSeq ;
   private SdtSDTCFE001_ItensItem_SubAdicItem AV17SDTCFE001_Itens_SubAdic ;
   private long[] P00BV8_A1EmpCodigo ;
   private short[] P00BV8_A26CFEtipo ;
   private string[] P00BV8_A27CFESerie ;
   private int[] P00BV8_A28CFENumero ;
   private short[] P00BV8_A78CFEIteSeq ;
   private short[] P00BV8_A100CFEIteRetPercSeq ;
   private string[] P00BV8_A101CFEIteRetPercCodigo ;
   private string[] P00BV8_A936CFEIteRetPercDescricao ;
   private bool[] P00BV8_n936CFEIteRetPercDescricao ;
   private decimal[] P00BV8_A102CFEIteRetPercTaxa ;
   private decimal[] P00BV8_A103CFEIteRetPercValSujRetencao ;
   private decimal[] P00BV8_A104CFEIteRetPercValRetencao ;
   private string[] P00BV8_A1527CFEIteRetPercInfoAdicional ;
   private bool[] P00BV8_n1527CFEIteRetPercInfoAdicional ;
   private string[] P00BV8_A966CFEIteRetPerc ;
   private bool[] P00BV8_n966CFEIteRetPerc ;
   private SdtSDTCFE001_ItensItem_ItensRetPercItem AV18SDTCFE001_Itens_ItensRetPerc ;
   private long[] P00BV9_A1EmpCodigo ;
   private short[] P00BV9_A26CFEtipo ;
   private string[] P00BV9_A27CFESerie ;
   private int[] P00BV9_A28CFENumero ;
   private short[] P00BV9_A105CFESubTotSeq ;
   private short[] P00BV9_A106CFESubTotNumero ;
   private string[] P00BV9_A107CFESubTotDescricao ;
   private decimal[] P00BV9_A109CFESubTotValor ;
   private short[] P00BV9_A108CFESubTotOrdem ;
   private SdtSDTCFE001_SubTotItem AV19SDTCFE001_SubTot ;
   private long[] P00BV10_A1EmpCodigo ;
   private short[] P00BV10_A26CFEtipo ;
   private string[] P00BV10_A27CFESerie ;
   private int[] P00BV10_A28CFENumero ;
   private string[] P00BV10_A111CFEDescAdiTipMovimento ;
   private short[] P00BV10_A112CFEDescAdiTipo ;
   private short[] P00BV10_A113CFEDescAdiCodigo ;
   private string[] P00BV10_A114CFEDescAdiDescricao ;
   private decimal[] P00BV10_A115CFEDescAdiValor ;
   private short[] P00BV10_A116CFEDescAdiIndFaturacao ;
   private short[] P00BV10_A110CFEDescAdiSeq ;
   private SdtSDTCFE001_DescAdiItem AV21SDTCFE001_DescAdi ;
   private long[] P00BV11_A1EmpCodigo ;
   private short[] P00BV11_A26CFEtipo ;
   private string[] P00BV11_A27CFESerie ;
   private int[] P00BV11_A28CFENumero ;
   private short[] P00BV11_A118CFEMeioPagCodigo ;
   private string[] P00BV11_A119CFEMeioPagDescricao ;
   private short[] P00BV11_A120CFEMeioPagOrdem ;
   private decimal[] P00BV11_A121CFEMeioPagValor ;
   private short[] P00BV11_A117CFEMeioPagSeq ;
   private SdtSDTCFE001_MeioPagItem AV22SDTCFE001_MeioPag ;
   private long[] P00BV12_A1EmpCodigo ;
   private short[] P00BV12_A26CFEtipo ;
   private string[] P00BV12_A27CFESerie ;
   private int[] P00BV12_A28CFENumero ;
   private short[] P00BV12_A123CFERefIndGlobal ;
   private short[] P00BV12_A124CFERefTipDoc ;
   private string[] P00BV12_A125CFERefSerie ;
   private int[] P00BV12_A126CFERefNro ;
   private string[] P00BV12_A127CFERefMotivo ;
   private DateTime[] P00BV12_A128CFERefData ;
   private decimal[] P00BV12_A2380CFERefMonto ;
   private bool[] P00BV12_n2380CFERefMonto ;
   private string[] P00BV12_A2379CFERefTpoMoneda ;
   private bool[] P00BV12_n2379CFERefTpoMoneda ;
   private decimal[] P00BV12_A2381CFERefTipCambio ;
   private bool[] P00BV12_n2381CFERefTipCambio ;
   private short[] P00BV12_A122CFERefSeq ;
   private SdtSDTCFE001_ReferItem AV23SDTCFE001_Refer ;
   private long[] P00BV13_A1EmpCodigo ;
   private short[] P00BV13_A26CFEtipo ;
   private string[] P00BV13_A27CFESerie ;
   private int[] P00BV13_A28CFENumero ;
   private DateTime[] P00BV13_A1151CFERetFchHora ;
   private string[] P00BV13_A1152CFERetObjeto ;
   private short[] P00BV13_A1153CFERetLogTipo ;
   private short[] P00BV13_A1154CFERetLogOrigem ;
   private bool[] P00BV13_n1154CFERetLogOrigem ;
   private short[] P00BV13_A1155CFERetErrCodigo ;
   private bool[] P00BV13_n1155CFERetErrCodigo ;
   private string[] P00BV13_A1156CFERetErrDescricao ;
   private bool[] P00BV13_n1156CFERetErrDescricao ;
   private long[] P00BV13_A1157CFERetUidThread ;
   private bool[] P00BV13_n1157CFERetUidThread ;
   private string[] P00BV13_A1158CFERetRchMotivo ;
   private bool[] P00BV13_n1158CFERetRchMotivo ;
   private string[] P00BV13_A1159CFERetRchGlosa ;
   private bool[] P00BV13_n1159CFERetRchGlosa ;
   private string[] P00BV13_A1160CFERetRchDetalle ;
   private bool[] P00BV13_n1160CFERetRchDetalle ;
   private short[] P00BV13_A1161CFERetOrigem ;
   private string[] P00BV13_A1277CFERetNomMaquina ;
   private bool[] P00BV13_n1277CFERetNomMaquina ;
   private long[] P00BV13_A1278CFERetQtdMemoria ;
   private bool[] P00BV13_n1278CFERetQtdMemoria ;
   private string[] P00BV13_A1279CFERetSesId ;
   private bool[] P00BV13_n1279CFERetSesId ;
   private long[] P00BV13_A1150CFERetSecuencial ;
   private SdtSDTCFE001_RetornosDGIItem AV24SDTCFE001_RetornosDGI ;
   /// <summary>
   /// Row buffers of cursor 12, read only in S111.
   /// </summary>
   private long[] P00BV14_A1463CCECodigo ;
   private long[] P00BV14_A30CAESeq ;
   private long[] P00BV14_A148CAEId ;
   private int[] P00BV14_A150CAENroIni ;
   private int[] P00BV14_A151CAENroFim ;
   private DateTime[] P00BV14_A153CAEDtaVencimento ;
   private string[] P00BV14_A1488CAEEspecial ;
   private bool[] P00BV14_n1488CAEEspecial ;
   private short[] P00BV14_A1692CAETipoCAEEspecial ;
   private bool[] P00BV14_n1692CAETipoCAEEspecial ;
   private string[] P00BV14_A2155CAENormaExoneracion ;
   private bool[] P00BV14_n2155CAENormaExoneracion ;
   private long[] P00BV14_A1489CAECCECodigo ;
   private bool[] P00BV14_n1489CAECCECodigo ;
   private string[] P00BV14_A1490CAECCEDescricao ;
   private bool[] P00BV14_n1490CAECCEDescricao ;
   private bool aP4_isFound ;
   /// <summary>
   /// Out target for the object in executeUdp's call to execute. Afterwards it refers to the same
   /// object executeUdp returns.
   /// </summary>
   private SdtSDTCFE001 aP5_SDTCFE001 ;
}

}
