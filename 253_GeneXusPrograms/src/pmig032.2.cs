/*
 * Reads stored document rows company by company and builds, for each document, nested SDT objects
 * holding its header, parties, totals, barcode, items, payments, discounts, retentions, subtotals
 * and references. It then sends them as XML batches through pmig038. The execute, executeUdp and
 * executeSubmit entry points all reach executePrivate. It nests cursor 1 (documents) inside cursor
 * 0 (companies), and the child cursors 2 to 11 inside each document. S111 serializes and sends a
 * full batch. S121 sends and, on success, writes a "company|NSU" checkpoint to the migration row
 * and commits; a later run passes that checkpoint back in to resume.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Utils;
using System;
using System.Threading;

namespace GeneXus.Programs {
	/// <summary>
	/// Derives from GXProcedure, which supplies context, IsMain and exitApplication used by
	/// cleanup. Every cursor buffer, current-row value, counter and SDT being built is an instance
	/// field shared by executePrivate, S111 and S121, so two runs on one instance at the same time
	/// would share and overwrite all of them.
	/// </summary>
	public class pmig032 : GXProcedure {
		/// <summary>
		/// Standalone use: builds its own GxContext, loads the configured data stores and keeps the
		/// one named Default, and marks the instance as main so that cleanup also closes the
		/// connections when the run ends.
		/// </summary>
		public pmig032( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		/// <summary>
		/// Nested use: shares the caller's context and its data stores, so IsMain is false. Cleanup
		/// then commits through that shared context but leaves closing the connections to the
		/// caller.
		/// </summary>
		public pmig032( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// Synchronous entry point. It copies the arguments into fields, clears both results, lets
		/// initialize build the buffers and the data store provider, and then runs executePrivate.
		/// initialize must come first because every cursor loop and the first batch root depend on
		/// what it creates. aP4_isSucesso reports the outcome of the last pmig038 call, and stays
		/// false when nothing was sent. aP5_isNotEmpty is true once any document row was read.
		/// </summary>
		public void execute( long aP0_MigSec ,
		                     string aP1_MigRuc ,
		                     short aP2_QntdEnviadaPar ,
		                     string aP3_MigDatUltimoRegEnviado ,
		                     out bool aP4_isSucesso ,
		                     out bool aP5_isNotEmpty )
		{
			this.AV21MigSec = aP0_MigSec;
			this.AV20MigRuc = aP1_MigRuc;
			this.AV23QntdEnviadaPar = aP2_QntdEnviadaPar;
			this.AV39MigDatUltimoRegEnviado = aP3_MigDatUltimoRegEnviado;
			// Both results are reset here so that a second call on the same instance does not
			// report the previous run's values.
			this.AV19isSucesso = false ;
			this.AV41isNotEmpty = false ;
			initialize();
			executePrivate();
			aP4_isSucesso=this.AV19isSucesso;
			aP5_isNotEmpty=this.AV41isNotEmpty;
		}

		/// <summary>
		/// Function-style wrapper around execute. It writes the success flag to the caller and
		/// returns the non-empty flag instead of passing it out. The second out argument lands in
		/// the aP5_isNotEmpty field, and the returned value is read from AV41isNotEmpty, which
		/// execute has just copied into that same field.
		/// </summary>
		public bool executeUdp( long aP0_MigSec ,
		                        string aP1_MigRuc ,
		                        short aP2_QntdEnviadaPar ,
		                        string aP3_MigDatUltimoRegEnviado ,
		                        out bool aP4_isSucesso )
		{
			execute(aP0_MigSec, aP1_MigRuc, aP2_QntdEnviadaPar, aP3_MigDatUltimoRegEnviado, out aP4_isSucesso, out aP5_isNotEmpty);
			return AV41isNotEmpty ;
		}

		/// <summary>
		/// Asynchronous entry point. It prepares a separate pmig032 built with the default
		/// constructor, so the new instance has its own context and data stores. It copies the
		/// arguments into that instance and queues its executePrivate on the thread pool, returning
		/// without waiting.
		/// </summary>
		public void executeSubmit( long aP0_MigSec ,
		                           string aP1_MigRuc ,
		                           short aP2_QntdEnviadaPar ,
		                           string aP3_MigDatUltimoRegEnviado ,
		                           out bool aP4_isSucesso ,
		                           out bool aP5_isNotEmpty )
		{
			pmig032 objpmig032;
			objpmig032 = new pmig032();
			objpmig032.AV21MigSec = aP0_MigSec;
			objpmig032.AV20MigRuc = aP1_MigRuc;
			objpmig032.AV23QntdEnviadaPar = aP2_QntdEnviadaPar;
			objpmig032.AV39MigDatUltimoRegEnviado = aP3_MigDatUltimoRegEnviado;
			objpmig032.AV19isSucesso = false ;
			objpmig032.AV41isNotEmpty = false ;
			// The new instance's context is configured from this instance's context through
			// SetSubmitInitialConfig before any work is queued.
			objpmig032.context.SetSubmitInitialConfig(context);
			// initialize runs on the calling thread, so the buffers and provider of the queued
			// instance exist before the worker thread can start.
			objpmig032.initialize();
			// The callback is wrapped by PropagateCulture and queued. The prepared instance
			// travels as the state object, and executePrivateCatch casts it back to run it.
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpmig032);
			// These out values are read from this instance, not from the queued one, so they are
			// whatever this instance holds now and do not reflect the background run.
			aP4_isSucesso=this.AV19isSucesso;
			aP5_isNotEmpty=this.AV41isNotEmpty;
		}

		/// <summary>
		/// Worker-thread body for executeSubmit. It runs the queued instance and, if that throws,
		/// writes the exception to the event log under a fixed label and then rethrows it, so the
		/// failure is both logged and propagated.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pmig032)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "Upgrades for Versão 1.70.0.0 -", e);
				throw e ;
			}
		}

		/// <summary>
		/// Main loop. It resumes from the checkpoint, walks companies and their documents, and
		/// fills one SDT item per document. It sends a batch each time the caller's count is
		/// reached and sends the remainder at the end of each company. It finally sends an empty
		/// batch flagged as last when a batch with documents was sent. Every normal exit, including
		/// the failure paths, goes through cleanup.
		/// </summary>
		private void executePrivate( )
		{
			// A non-blank checkpoint has the "company|NSU" form written by S121. Example:
			// "15|2040" puts the separator at position 3, so the text before it, "15", becomes
			// AV12EmpCodigo 15 and the text after it, "2040", becomes AV38CFENSU 2040. A blank
			// checkpoint leaves both fields as they are, which is 0 on a new instance, so the
			// cursors start without a resume point.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV39MigDatUltimoRegEnviado)) )
			{
				// StringSearch gives a 1-based position, which is why the company part is taken
				// from position 1 with length index minus 1, and the NSU part starts at index plus
				// 1.
				AV40quebraIndice = (short)(StringUtil.StringSearch( AV39MigDatUltimoRegEnviado, "|", 1));
				AV12EmpCodigo = (long)(NumberUtil.Val( StringUtil.Substring( AV39MigDatUltimoRegEnviado, 1, AV40quebraIndice-1), "."));
				AV38CFENSU = (long)(NumberUtil.Val( StringUtil.Substring( AV39MigDatUltimoRegEnviado, AV40quebraIndice+1, StringUtil.Len( AV39MigDatUltimoRegEnviado)), "."));
			}
			// Batch state starts empty: no batch root started yet, no documents counted, and no
			// batch with documents recorded as sent.
			AV18isFirst = false;
			AV22QntdEnviada = 0;
			AV44isTemRegistro = false;
			// Registers the values that the dynamic form of cursor 0 depends on, the resume
			// company and the migration sequence paired with their column fields, before the
			// cursor is executed with the migration sequence and company code.
			pr_default.dynParam(0, new Object[]{ new Object[]{
			                                     AV12EmpCodigo ,
			                                     A1886MigEmpCodigoInHouse ,
			                                     AV21MigSec ,
			                                     A1879MigSec } ,
			                                     new int[]{
			                                     4, 4, 4, 4
			                                     }
			});
			/* Using cursor P013P2 */
			pr_default.execute(0, new Object[] {AV21MigSec, AV12EmpCodigo});
			// Outer loop over the rows of cursor 0, advanced by readNext at the bottom of the loop
			// after the company's documents have been processed and any remainder sent.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A1886MigEmpCodigoInHouse = P013P2_A1886MigEmpCodigoInHouse[0];
				A1879MigSec = P013P2_A1879MigSec[0];
				// The company read here becomes the key for cursor 1, for every child cursor and
				// for the checkpoint S121 writes. So after a resume the loop can move on to other
				// companies, and AV12EmpCodigo follows them.
				AV12EmpCodigo = A1886MigEmpCodigoInHouse;
				// Cursor 1 also gets its dynamic values first: the NSU resume point and the
				// company. For the first company after a resume, AV38CFENSU holds the checkpoint
				// NSU. For every later company it is 0, because it is reset at the bottom of the
				// outer loop.
				pr_default.dynParam(1, new Object[]{ new Object[]{
				                                     AV38CFENSU ,
				                                     A986CFENSU ,
				                                     AV12EmpCodigo ,
				                                     A1EmpCodigo } ,
				                                     new int[]{
				                                     4, 4, 10, 4, 4
				                                     }
				});
				/* Using cursor P013P3 */
				pr_default.execute(1, new Object[] {AV12EmpCodigo, AV38CFENSU});
				// Inner loop over this company's documents. Each row is copied into the A fields,
				// mapped into one DatosEmitidos item with its child collections, and appended to
				// the current batch root before readNext moves on.
				while ( (pr_default.getStatus(1) != 101) )
				{
					// The provider writes each fetched row into element 0 of the single-slot
					// arrays registered in initialize. These lines copy that slot into the A
					// fields, and for nullable columns the matching n flag is copied next to its
					// value.
					A61CFETotMntImpPercebido = P013P3_A61CFETotMntImpPercebido[0];
					A62CFETotMntIVASuspenso = P013P3_A62CFETotMntIVASuspenso[0];
					A68CFETotIVAMinima = P013P3_A68CFETotIVAMinima[0];
					A64CFETotMntIVABasica = P013P3_A64CFETotMntIVABasica[0];
					A65CFETotMntIVAOutra = P013P3_A65CFETotMntIVAOutra[0];
					A66CFETotIVATaxMinima = P013P3_A66CFETotIVATaxMinima[0];
					A67CFETotIVATaxBasica = P013P3_A67CFETotIVATaxBasica[0];
					A69CFETotIVABasica = P013P3_A69CFETotIVABasica[0];
					A70CFETotIVAOutra = P013P3_A70CFETotIVAOutra[0];
					A71CFETotMntTotal = P013P3_A71CFETotMntTotal[0];
					A72CFETotMntTotRetido = P013P3_A72CFETotMntTotRetido[0];
					A1189CFETotMntCreditoFiscal = P013P3_A1189CFETotMntCreditoFiscal[0];
					n1189CFETotMntCreditoFiscal = P013P3_n1189CFETotMntCreditoFiscal[0];
					A73CFETotMntNaoFaturavel = P013P3_A73CFETotMntNaoFaturavel[0];
					A74CFETotMntPagar = P013P3_A74CFETotMntPagar[0];
					A1627CFETotMntGrid = P013P3_A1627CFETotMntGrid[0];
					n1627CFETotMntGrid = P013P3_n1627CFETotMntGrid[0];
					A1184CFETotMntExpAnulacao = P013P3_A1184CFETotMntExpAnulacao[0];
					n1184CFETotMntExpAnulacao = P013P3_n1184CFETotMntExpAnulacao[0];
					A1185CFETotMntTotRetAnulacao = P013P3_A1185CFETotMntTotRetAnulacao[0];
					n1185CFETotMntTotRetAnulacao = P013P3_n1185CFETotMntTotRetAnulacao[0];
					A1201CFETotMntTotCrdFscAnulacao = P013P3_A1201CFETotMntTotCrdFscAnulacao[0];
					n1201CFETotMntTotCrdFscAnulacao = P013P3_n1201CFETotMntTotCrdFscAnulacao[0];
					A1209CFECodBarCasa = P013P3_A1209CFECodBarCasa[0];
					n1209CFECodBarCasa = P013P3_n1209CFECodBarCasa[0];
					A1210CFECodBarTipDocumento = P013P3_A1210CFECodBarTipDocumento[0];
					n1210CFECodBarTipDocumento = P013P3_n1210CFECodBarTipDocumento[0];
					A1211CFECodBarNroDocumento = P013P3_A1211CFECodBarNroDocumento[0];
					n1211CFECodBarNroDocumento = P013P3_n1211CFECodBarNroDocumento[0];
					A1212CFECodBarCodEmpresa = P013P3_A1212CFECodBarCodEmpresa[0];
					n1212CFECodBarCodEmpresa = P013P3_n1212CFECodBarCodEmpresa[0];
					A1213CFECodBarNroCliente = P013P3_A1213CFECodBarNroCliente[0];
					n1213CFECodBarNroCliente = P013P3_n1213CFECodBarNroCliente[0];
					A1214CFECodBarFchVencimiento = P013P3_A1214CFECodBarFchVencimiento[0];
					n1214CFECodBarFchVencimiento = P013P3_n1214CFECodBarFchVencimiento[0];
					A1215CFECodBarMoneda = P013P3_A1215CFECodBarMoneda[0];
					n1215CFECodBarMoneda = P013P3_n1215CFECodBarMoneda[0];
					A1216CFECodBarImpMinimo = P013P3_A1216CFECodBarImpMinimo[0];
					n1216CFECodBarImpMinimo = P013P3_n1216CFECodBarImpMinimo[0];
					A1217CFECodBarImpTotal = P013P3_A1217CFECodBarImpTotal[0];
					n1217CFECodBarImpTotal = P013P3_n1217CFECodBarImpTotal[0];
					A1218CFECodBarCuenta = P013P3_A1218CFECodBarCuenta[0];
					n1218CFECodBarCuenta = P013P3_n1218CFECodBarCuenta[0];
					A1219CFECodBarMora = P013P3_A1219CFECodBarMora[0];
					n1219CFECodBarMora = P013P3_n1219CFECodBarMora[0];
					A1220CFECodBarCuota = P013P3_A1220CFECodBarCuota[0];
					n1220CFECodBarCuota = P013P3_n1220CFECodBarCuota[0];
					A1221CFECodBarChkDigit = P013P3_A1221CFECodBarChkDigit[0];
					n1221CFECodBarChkDigit = P013P3_n1221CFECodBarChkDigit[0];
					A1222CFECodBarPrimera = P013P3_A1222CFECodBarPrimera[0];
					n1222CFECodBarPrimera = P013P3_n1222CFECodBarPrimera[0];
					A1223CFECodBarSegunda = P013P3_A1223CFECodBarSegunda[0];
					n1223CFECodBarSegunda = P013P3_n1223CFECodBarSegunda[0];
					// A986CFENSU is the document's NSU. It is copied to AV38CFENSU further down,
					// which is the value S121 puts into the checkpoint.
					A986CFENSU = P013P3_A986CFENSU[0];
					n986CFENSU = P013P3_n986CFENSU[0];
					// Company and document key (type, series, number) of this row. They are saved
					// in AV fields below because later cursors overwrite these A fields.
					A1EmpCodigo = P013P3_A1EmpCodigo[0];
					A26CFEtipo = P013P3_A26CFEtipo[0];
					A27CFESerie = P013P3_A27CFESerie[0];
					A28CFENumero = P013P3_A28CFENumero[0];
					A1927CFEDatInclusao = P013P3_A1927CFEDatInclusao[0];
					A31CFEDatHorAssinatura = P013P3_A31CFEDatHorAssinatura[0];
					n31CFEDatHorAssinatura = P013P3_n31CFEDatHorAssinatura[0];
					A448CFEDatAssinatura = P013P3_A448CFEDatAssinatura[0];
					A32CFEDatEmiss = P013P3_A32CFEDatEmiss[0];
					A1146CFEDatProcesamiento = P013P3_A1146CFEDatProcesamiento[0];
					n1146CFEDatProcesamiento = P013P3_n1146CFEDatProcesamiento[0];
					A499CFENumReferencia = P013P3_A499CFENumReferencia[0];
					A29CFEStatus = P013P3_A29CFEStatus[0];
					A453CFEStatusAcuse = P013P3_A453CFEStatusAcuse[0];
					A812CFEOrigem = P013P3_A812CFEOrigem[0];
					A1082CFETpoOperacion = P013P3_A1082CFETpoOperacion[0];
					A1147CFETpoNumeracion = P013P3_A1147CFETpoNumeracion[0];
					n1147CFETpoNumeracion = P013P3_n1147CFETpoNumeracion[0];
					A866CFEImpFormato = P013P3_A866CFEImpFormato[0];
					n866CFEImpFormato = P013P3_n866CFEImpFormato[0];
					A854CFEImpresora = P013P3_A854CFEImpresora[0];
					n854CFEImpresora = P013P3_n854CFEImpresora[0];
					A855CFEImp = P013P3_A855CFEImp[0];
					n855CFEImp = P013P3_n855CFEImp[0];
					A858CFEImpCantidad = P013P3_A858CFEImpCantidad[0];
					n858CFEImpCantidad = P013P3_n858CFEImpCantidad[0];
					A480CFEProcessamento = P013P3_A480CFEProcessamento[0];
					A273CFEHASH = P013P3_A273CFEHASH[0];
					n273CFEHASH = P013P3_n273CFEHASH[0];
					A2008CFEFechaValor = P013P3_A2008CFEFechaValor[0];
					n2008CFEFechaValor = P013P3_n2008CFEFechaValor[0];
					A37CFEDtaVencimento = P013P3_A37CFEDtaVencimento[0];
					A1065CFEFchHorCambiado = P013P3_A1065CFEFchHorCambiado[0];
					n1065CFEFchHorCambiado = P013P3_n1065CFEFchHorCambiado[0];
					A33CFEPerDesde = P013P3_A33CFEPerDesde[0];
					A34CFEPerHasta = P013P3_A34CFEPerHasta[0];
					A35CFEMntBruto = P013P3_A35CFEMntBruto[0];
					A36CFEFmaPagamento = P013P3_A36CFEFmaPagamento[0];
					A38CFETipTranslado = P013P3_A38CFETipTranslado[0];
					A386CFEAdenda = P013P3_A386CFEAdenda[0];
					A1376CFEAdendaImagen = P013P3_A1376CFEAdendaImagen[0];
					n1376CFEAdendaImagen = P013P3_n1376CFEAdendaImagen[0];
					A435CFEEfectivo = P013P3_A435CFEEfectivo[0];
					A436CFEPesoTotal = P013P3_A436CFEPesoTotal[0];
					A437CFECambio = P013P3_A437CFECambio[0];
					A445CFEAcimaUI = P013P3_A445CFEAcimaUI[0];
					A919CFEIdCompra = P013P3_A919CFEIdCompra[0];
					n919CFEIdCompra = P013P3_n919CFEIdCompra[0];
					A1176CFEIdCompraApodo = P013P3_A1176CFEIdCompraApodo[0];
					n1176CFEIdCompraApodo = P013P3_n1176CFEIdCompraApodo[0];
					A1190CFEInfAdicional = P013P3_A1190CFEInfAdicional[0];
					n1190CFEInfAdicional = P013P3_n1190CFEInfAdicional[0];
					A1502CFEEmpContriExonerado = P013P3_A1502CFEEmpContriExonerado[0];
					n1502CFEEmpContriExonerado = P013P3_n1502CFEEmpContriExonerado[0];
					A1503CFEEmpNormaExoneracion = P013P3_A1503CFEEmpNormaExoneracion[0];
					n1503CFEEmpNormaExoneracion = P013P3_n1503CFEEmpNormaExoneracion[0];
					A1504CFESecretoProfesional = P013P3_A1504CFESecretoProfesional[0];
					n1504CFESecretoProfesional = P013P3_n1504CFESecretoProfesional[0];
					A1508CFEIvaAlDia = P013P3_A1508CFEIvaAlDia[0];
					n1508CFEIvaAlDia = P013P3_n1508CFEIvaAlDia[0];
					A1628CFECobranzaPropia = P013P3_A1628CFECobranzaPropia[0];
					n1628CFECobranzaPropia = P013P3_n1628CFECobranzaPropia[0];
					A1632CFEPagoCuentaTerceros = P013P3_A1632CFEPagoCuentaTerceros[0];
					n1632CFEPagoCuentaTerceros = P013P3_n1632CFEPagoCuentaTerceros[0];
					A1443CFETpoAnulacao = P013P3_A1443CFETpoAnulacao[0];
					n1443CFETpoAnulacao = P013P3_n1443CFETpoAnulacao[0];
					A1183CFEAnulacao = P013P3_A1183CFEAnulacao[0];
					n1183CFEAnulacao = P013P3_n1183CFEAnulacao[0];
					A1362CFEUsrNome = P013P3_A1362CFEUsrNome[0];
					n1362CFEUsrNome = P013P3_n1362CFEUsrNome[0];
					A813CFECAEFxaApelido = P013P3_A813CFECAEFxaApelido[0];
					n813CFECAEFxaApelido = P013P3_n813CFECAEFxaApelido[0];
					A953CFEExpClaVenta = P013P3_A953CFEExpClaVenta[0];
					n953CFEExpClaVenta = P013P3_n953CFEExpClaVenta[0];
					A954CFEExpModVenta = P013P3_A954CFEExpModVenta[0];
					n954CFEExpModVenta = P013P3_n954CFEExpModVenta[0];
					A955CFEExpViaTransporte = P013P3_A955CFEExpViaTransporte[0];
					n955CFEExpViaTransporte = P013P3_n955CFEExpViaTransporte[0];
					A30CAESeq = P013P3_A30CAESeq[0];
					A523FxaCodigo = P013P3_A523FxaCodigo[0];
					n523FxaCodigo = P013P3_n523FxaCodigo[0];
					A2004CFEIndCompraME = P013P3_A2004CFEIndCompraME[0];
					n2004CFEIndCompraME = P013P3_n2004CFEIndCompraME[0];
					A446CFEEmpRuc = P013P3_A446CFEEmpRuc[0];
					A447CFEEmpCodDGISucursal = P013P3_A447CFEEmpCodDGISucursal[0];
					A39CFEEmiRazSocial = P013P3_A39CFEEmiRazSocial[0];
					A40CFEEmiNomComercial = P013P3_A40CFEEmiNomComercial[0];
					A41CFEEmiGiroEmis = P013P3_A41CFEEmiGiroEmis[0];
					A42CFEEmiTelefone = P013P3_A42CFEEmiTelefone[0];
					A243CFEEmiTelefone2 = P013P3_A243CFEEmiTelefone2[0];
					A43CFEEmiEmail = P013P3_A43CFEEmiEmail[0];
					A44CFEEmiNomSucursal = P013P3_A44CFEEmiNomSucursal[0];
					A45CFEEmiDomFiscal = P013P3_A45CFEEmiDomFiscal[0];
					A46CFEEmiCidade = P013P3_A46CFEEmiCidade[0];
					A47CFEEmiDepartamento = P013P3_A47CFEEmiDepartamento[0];
					A1188CFEEmiInfAdicional = P013P3_A1188CFEEmiInfAdicional[0];
					n1188CFEEmiInfAdicional = P013P3_n1188CFEEmiInfAdicional[0];
					A51CFERcpRazSocial = P013P3_A51CFERcpRazSocial[0];
					A48CFERcpTipDoc = P013P3_A48CFERcpTipDoc[0];
					n48CFERcpTipDoc = P013P3_n48CFERcpTipDoc[0];
					A990CFERcpTipDocDsc = P013P3_A990CFERcpTipDocDsc[0];
					n990CFERcpTipDocDsc = P013P3_n990CFERcpTipDocDsc[0];
					A50CFERcpNroDocumento = P013P3_A50CFERcpNroDocumento[0];
					n50CFERcpNroDocumento = P013P3_n50CFERcpNroDocumento[0];
					A49CFERcpCodPais = P013P3_A49CFERcpCodPais[0];
					n49CFERcpCodPais = P013P3_n49CFERcpCodPais[0];
					A52CFERcpEndereco = P013P3_A52CFERcpEndereco[0];
					A53CFERcpCidade = P013P3_A53CFERcpCidade[0];
					A54CFERcpDepartamento = P013P3_A54CFERcpDepartamento[0];
					A55CFERcpCodPostal = P013P3_A55CFERcpCodPostal[0];
					A56CFERcpEmail = P013P3_A56CFERcpEmail[0];
					A898CFERcpInfoAdicional = P013P3_A898CFERcpInfoAdicional[0];
					n898CFERcpInfoAdicional = P013P3_n898CFERcpInfoAdicional[0];
					A912CFERcpEndPais = P013P3_A912CFERcpEndPais[0];
					n912CFERcpEndPais = P013P3_n912CFERcpEndPais[0];
					A922CFERcpEndDstEntrega = P013P3_A922CFERcpEndDstEntrega[0];
					n922CFERcpEndDstEntrega = P013P3_n922CFERcpEndDstEntrega[0];
					A976CFEEmlArchivos = P013P3_A976CFEEmlArchivos[0];
					n976CFEEmlArchivos = P013P3_n976CFEEmlArchivos[0];
					A2007CFERcpIsEmailInvalido = P013P3_A2007CFERcpIsEmailInvalido[0];
					n2007CFERcpIsEmailInvalido = P013P3_n2007CFERcpIsEmailInvalido[0];
					A1102CFEMndRutEmi = P013P3_A1102CFEMndRutEmi[0];
					n1102CFEMndRutEmi = P013P3_n1102CFEMndRutEmi[0];
					A1107CFEMndRazSocial = P013P3_A1107CFEMndRazSocial[0];
					n1107CFEMndRazSocial = P013P3_n1107CFEMndRazSocial[0];
					A1103CFEMndTipDoc = P013P3_A1103CFEMndTipDoc[0];
					n1103CFEMndTipDoc = P013P3_n1103CFEMndTipDoc[0];
					A1104CFEMndTipDocDsc = P013P3_A1104CFEMndTipDocDsc[0];
					n1104CFEMndTipDocDsc = P013P3_n1104CFEMndTipDocDsc[0];
					A1106CFEMndNroDocumento = P013P3_A1106CFEMndNroDocumento[0];
					n1106CFEMndNroDocumento = P013P3_n1106CFEMndNroDocumento[0];
					A1105CFEMndCodPais = P013P3_A1105CFEMndCodPais[0];
					n1105CFEMndCodPais = P013P3_n1105CFEMndCodPais[0];
					A1108CFEMndEncriptar = P013P3_A1108CFEMndEncriptar[0];
					n1108CFEMndEncriptar = P013P3_n1108CFEMndEncriptar[0];
					A1493CFEMrcTerceiros = P013P3_A1493CFEMrcTerceiros[0];
					n1493CFEMrcTerceiros = P013P3_n1493CFEMrcTerceiros[0];
					A1498CFEPrmRznSoc = P013P3_A1498CFEPrmRznSoc[0];
					n1498CFEPrmRznSoc = P013P3_n1498CFEPrmRznSoc[0];
					A1495CFEPrmTipDoc = P013P3_A1495CFEPrmTipDoc[0];
					n1495CFEPrmTipDoc = P013P3_n1495CFEPrmTipDoc[0];
					A1496CFEPrmTipDocDsc = P013P3_A1496CFEPrmTipDocDsc[0];
					n1496CFEPrmTipDocDsc = P013P3_n1496CFEPrmTipDocDsc[0];
					A1497CFEPrmNumDoc = P013P3_A1497CFEPrmNumDoc[0];
					n1497CFEPrmNumDoc = P013P3_n1497CFEPrmNumDoc[0];
					A1499CFEPrmCodPais = P013P3_A1499CFEPrmCodPais[0];
					n1499CFEPrmCodPais = P013P3_n1499CFEPrmCodPais[0];
					A57CFETotTipMoeda = P013P3_A57CFETotTipMoeda[0];
					A58CFETotTipCambio = P013P3_A58CFETotTipCambio[0];
					A59CFETotMntNaoGravado = P013P3_A59CFETotMntNaoGravado[0];
					A60CFETotMntExportacao = P013P3_A60CFETotMntExportacao[0];
					// The batch limit is checked before the current document is added, so a sent
					// batch holds exactly AV23QntdEnviadaPar documents and the current row opens
					// the next one. Example with a limit of 50: rows 1 to 50 are added; on row 51
					// the count equals 50, so the batch is sent and row 51 starts a new batch.
					// With a limit of 0, the check matches whenever the counter is 0, so a send
					// happens before the first document of each company is added.
					if ( AV22QntdEnviada == AV23QntdEnviadaPar )
					{
						// Marks this as an intermediate batch. Only the closing empty batch at the
						// end of executePrivate carries true.
						AV24SDTMigracionDatosEmitidos.gxTpr_Isultimolote = false;
						S111 ();
						// A failed send sets returnInSub. The open document cursor is closed and
						// the run ends through cleanup, and the checkpoint stays at the last batch
						// that was sent successfully.
						if ( returnInSub )
						{
							pr_default.close(1);
							cleanup();
							return;
						}
					}
					// The resume point advances only after the send check above. So when that
					// check triggers S111, S121 writes the NSU of the last document already inside
					// the sent batch, not that of the current row, which has not been sent yet.
					// Moving this line above the check would record a document that was never
					// sent.
					AV38CFENSU = A986CFENSU;
					// AV18isFirst is false at the start and again after every S111 send, so the
					// first document of each batch replaces the root with a new SDT tagged with
					// this document's company. Together with the send after each company, this
					// keeps every batch to one company's documents.
					if ( ! AV18isFirst )
					{
						AV18isFirst = true;
						AV24SDTMigracionDatosEmitidos = new SdtSDTMigracionDatosEmitidos(context);
						AV24SDTMigracionDatosEmitidos.gxTpr_Empcodigoinhouse = A1EmpCodigo;
					}
					// The document key is kept in AV fields because cursors 2 to 11 overwrite the
					// A fields of the same names with their own rows. The child cursors are
					// executed with these saved values.
					AV11CFETipo = A26CFEtipo;
					AV10CFESerie = A27CFESerie;
					AV9CFENumero = A28CFENumero;
					// Any document row read sets the non-empty result, even when a later send
					// fails and the run stops.
					AV41isNotEmpty = true;
					// A new item for each document, so nothing from the previous document's
					// header, parties or collections carries over.
					AV25SDTMigracionDatosEmitidos_DatosEmitidos = new SdtSDTMigracionDatosEmitidos_DatosEmitidosItem(context);
					// These are placeholder dates for the selection below, built from the years
					// 1900 and 1753. A candidate date equal to either of them, equal to
					// DateTime.MinValue or flagged null is treated as missing.
					AV42AuxData1 = context.localUtil.YMDToD( 1900, 1, 1);
					AV43AuxData2 = context.localUtil.YMDToD( 1753, 1, 1);
					// Picks the first usable date in this order: inclusion date, signature
					// timestamp, signature date, emission date, processing date. The signature and
					// emission dates go through DateTimeUtil.ResetTime; the others are stored as
					// read. The processing date is checked only against MinValue and its null
					// flag, not the placeholders. If none qualifies, Cfedatinclusao keeps the new
					// item's starting value. Example: an inclusion date equal to the 1900
					// placeholder with a set signature timestamp yields the signature timestamp.
					if ( DateTime.MinValue != A1927CFEDatInclusao && ! P013P3_n1927CFEDatInclusao[0] && A1927CFEDatInclusao != AV42AuxData1 && A1927CFEDatInclusao != AV43AuxData2 )
					{
						AV25SDTMigracionDatosEmitidos_DatosEmitidos.gxTpr_Encabezado.gxTpr_Cfedatinclusao = A1927CFEDatInclusao;
					}
					else if ( DateTime.MinValue != A31CFEDatHorAssinatura && ! P013P3_n31CFEDatHorAssinatura[0] && A31CFEDatHorAssinatura != AV42AuxData1 && A31CFEDatHorAssinatura != AV43AuxData2 )
					{
						AV25SDTMigracionDatosEmitidos_DatosEmitidos.gxTpr_Encabezado.gxTpr_Cfedatinclusao = A31CFEDatHorAssinatura;
					}
					else if ( DateTime.MinValue != A448CFEDatAssinatura && ! P013P3_n448CFEDatAssinatura[0] && A448CFEDatAssinatura != AV42AuxData1 && A448CFEDatAssinatura != AV43AuxData2 )
					{
						GXt_dtime1 = DateTimeUtil.ResetTime( A448CFEDatAssinatura ) ;
						AV25SDTMigracionDatosEmitidos_DatosEmitidos.gxTpr_Encabezado.gxTpr_Cfedatinclusao = GXt_dtime1;
					}
					else if ( DateTime.MinValue != A32CFEDatEmiss && ! P013P3_n32CFEDatEmiss[0] && A32CFEDatEmiss != AV42AuxData1 && A32CFEDatEmiss != AV43AuxData2 )
					{
						GXt_dtime1 = DateTimeUtil.ResetTime( A32CFEDatEmiss ) ;
						AV25SDTMigracionDatosEmitidos_DatosEmitidos.gxTpr_Encabezado.gxTpr_Cfedatinclusao = GXt_dtime1;
					}
					else if ( DateTime.MinValue != A1146CFEDatProcesamiento && ! P013P3_n1146CFEDatProcesamiento[0] )
					{
						AV25SDTMigracionDatosEmitidos_DatosEmitidos.gxTpr_Encabezado.gxTpr_Cfedatinclusao = A1146CFEDatProcesamiento;
					}
					// Header fields are copied from the document row, including each raw date
					// beside the chosen inclusion date, so the receiver gets all of them.
					AV25SDTMigracionDatosEmitidos_DatosEmitidos.gxTpr_Encabezado.gxTpr_Cfetipo = A26CFEtipo;
					AV25SDTMigracionDatosEmitidos_DatosEmitidos.gxTpr_Encabezado.gxTpr_Cfeserie = A27CFESerie;
					AV25SDTMigracionDatosEmitidos_DatosEmitidos.gxTpr_Encabezado.gxTpr_Cfenumero = A28CFENumero;
					AV25SDTMigracionDatosEmitidos_DatosEmitidos.gxTpr_Encabezado.gxTpr_Cfenumreferencia = A499CFENumReferencia;
					AV25SDTMigracionDatosEmitidos_DatosEmitidos.gxTpr_Encabezado.gxTpr_Cfestatus = A29CFEStatus;
					AV25SDTMigracionDatosEmitidos_DatosEmitidos.gxTpr_Encabezado.gxTpr_Cfestatusacuse = A453CFEStatusAcuse;
					AV25SDTMigracionDatosEmitidos_DatosEmitidos.gxTpr_Encabezado.gxTpr_Cfeorigem = A812CFEOrigem;
					AV25SDTMigracionDatosEmitidos_DatosEmitidos.gxTpr_Encabezado.gxTpr_Cfetpooperacion = A1082CFETpoOperacion;
					AV25SDTMigracionDatosEmitidos_DatosEmitidos.gxTpr_Encabezado.gxTpr_Cfetponumeracion = A1147CFETpoNumeracion;
					AV25SDTMigracionDatosEmitidos_DatosEmitidos.gxTpr_Encabezado.gxTpr_Cfeimpformato = A866CFEImpFormato;
					// Text columns go through pnuc702 before being stored. GXt_char2 is the one
					// scratch output shared by every such call, so each result has to be stored
					// into its target before the next call overwrites it.
					GXt_char2 = "";
					new pnuc702(context ).execute(  A854CFEImpresora, out  GXt_char2) ;
					AV25SDTMigracionDatosEmitidos_DatosEmitidos.gxTpr_Encabezado.gxTpr_Cfeimpresora = GXt_char2;
					AV25SDTMigracionDatosEmitidos_DatosEmitidos.gxTpr_Encabezado.gxTpr_Cfeimp = A855CFEImp;
					AV25SDTMigracionDatosEmitidos_DatosEmitidos.gxTpr_Encabezado.gxTpr_Cfeimpcantidad = A858CFEImpCantidad;
					AV25SDTMigracionDatosEmitidos_DatosEmitidos.gxTpr_Encabezado.gxTpr_Cfeprocessamento = A480CFEProcessamento;
					AV25SDTMigracionDatosEmitidos_DatosEmitidos.gxTpr_Encabezado.gxTpr_Cfehash = A273CFEHASH;
					AV25SDTMigracionDatosEmitidos_DatosEmitidos.gxTpr_Encabezado.gxTpr_Cfedatassinatura = A448CFEDatAssinatura;
					AV25SDTMigracionDatosEmitidos_DatosEmitidos.gxTpr_Encabezado.gxTpr_Cfedathorassinatura = A31CFEDatHorAssinatura;
					AV25SDTMigracionDatosEmitidos_DatosEmitidos.gxTpr_Encabezado.gxTpr_Cfedatemiss = A32CFEDatEmiss;
					AV25SDTMigracionDatosEmitidos_DatosEmitidos.gxTpr_Encabezado.gxTpr_Cfefechavalor = A2008CFEFechaValor;
					AV25SDTMigracionDatosEmitidos_DatosEmitidos.gxTpr_Encabezado.gxTpr_Cfedtavencimento = A37CFEDtaVencimento;
					AV25SDTMigracionDatosEmitidos_DatosEmitidos.gxTpr_Encabezado.gxTpr_Cfefchhorcambiado = A1065CFEFchHorCambiado;
					AV25SDTMigracionDatosEmitidos_DatosEmitidos.gxTpr_Encabezado.gxTpr_Cfedatprocesamiento = A1146CFEDatProcesamiento;
					AV25SDTMigracionDatosEmitidos_DatosEmitidos.gxTpr_Encabezado.gxTpr_Cfeperdesde = A33CFEPerDesde;
					AV25SDTMigracionDatosEmitidos_DatosEmitidos.gxTpr_Encabezado.gxTpr_Cfeperhasta = A34CFEPerHasta;
					AV25SDTMigracionDatosEmitidos_DatosEmitidos.gxTpr_Encabezado.gxTpr_Cfemntbruto = A35CFEMntBruto;
					AV25SDTMigracionDatosEmitidos_DatosEmitidos.gxTpr_Encabezado.gxTpr_Cfefmapagamento = A36CFEFmaPagamento;
					AV25SDTMigracionDatosEmitidos_DatosEmitidos.gxTpr_Encabezado.gxTpr_Cfetiptranslado = A38CFETipTranslado;
					GXt_char2 = "";
					new pnuc702(context ).execute(  A386CFEAdenda, out  GXt_char2) ;
					AV25SDTMigracionDatosEmitidos_DatosEmitidos.gxTpr_Encabezado.gxTpr_Cfeadenda = GXt_char2;
					AV25SDTMigracionDatosEmitidos_DatosEmitidos.gxTpr_Encabezado.gxTpr_Cfeadendaimagen = A1376CFEAdendaImagen;
					AV25SDTMigracionDatosEmitidos_DatosEmitidos.gxTpr_Encabezado.gxTpr_Cfeefectivo = A435CFEEfectivo;
					AV25SDTMigracionDatosEmitidos_DatosEmitidos.gxTpr_Encabezado.gxTpr_Cfepesototal = A436CFEPesoTotal;
					AV25SDTMigracionDatosEmitidos_DatosEmitidos.gxTpr_Encabezado.gxTpr_Cfecambio = A437CFECambio;
					AV25SDTMigracionDatosEmitidos_DatosEmitidos.gxTpr_Encabezado.gxTpr_Cfeacimaui = A445CFEAcimaUI;
					GXt_char2 = "";
					new pnuc702(context ).execute(  A919CFEIdCompra, out  GXt_char2) ;
					AV25SDTMigracionDatosEmitidos_DatosEmitidos.gxTpr_Encabezado.gxTpr_Cfeidcompra = GXt_char2;
					GXt_char2 = "";
					new pnuc702(context ).execute(  A1176CFEIdCompraApodo, out  GXt_char2) ;
					AV25SDTMigracionDatosEmitidos_DatosEmitidos.gxTpr_Encabezado.gxTpr_Cfeidcompraapodo = GXt_char2;
					AV25SDTMigracionDatosEmitidos_DatosEmitidos.gxTpr_Encabezado.gxTpr_Cfetponumeracion = A1147CFETpoNumeracion;
					GXt_char2 = "";
					new pnuc702(context ).execute(  A1190CFEInfAdicional, out  GXt_char2) ;
					AV25SDTMigracionDatosEmitidos_DatosEmitidos.gxTpr_Encabezado.gxTpr_Cfeinfadicional = GXt_char2;
					AV25SDTMigracionDatosEmitidos_DatosEmitidos.gxTpr_Encabezado.gxTpr_Cfeempcontriexonerado = A1502CFEEmpContriExonerado;
					GXt_char2 = "";
					new pnuc702(context ).execute(  A1503CFEEmpNormaExoneracion, out  GXt_char2) ;
					AV25SDTMigracionDatosEmitidos_DatosEmitidos.gxTpr_Encabezado.gxTpr_Cfeempnormaexoneracion = GXt_char2;
					AV25SDTMigracionDatosEmitidos_DatosEmitidos.gxTpr_Encabezado.gxTpr_Cfesecretoprofesional = A1504CFESecretoProfesional;
					AV25SDTMigracionDatosEmitidos_DatosEmitidos.gxTpr_Encabezado.gxTpr_Cfeivaaldia = A1508CFEIvaAlDia;
					AV25SDTMigracionDatosEmitidos_DatosEmitidos.gxTpr_Encabezado.gxTpr_Cfecobranzapropia = A1628CFECobranzaPropia;
					AV25SDTMigracionDatosEmitidos_DatosEmitidos.gxTpr_Encabezado.gxTpr_Cfepagocuentaterceros = A1632CFEPagoCuentaTerceros;
					AV25SDTMigracionDatosEmitidos_DatosEmitidos.gxTpr_Encabezado.gxTpr_Cfetpoanulacao = A1443CFETpoAnulacao;
					AV25SDTMigracionDatosEmitidos_DatosEmitidos.gxTpr_Encabezado.gxTpr_Cfeanulacao = A1183CFEAnulacao;
					GXt_char2 = "";
					new pnuc702(context ).execute(  A1362CFEUsrNome, out  GXt_char2) ;
					AV25SDTMigracionDatosEmitidos_DatosEmitidos.gxTpr_Encabezado.gxTpr_Cfeusrnome = GXt_char2;
					GXt_char2 = "";
					new pnuc702(context ).execute(  A813CFECAEFxaApelido, out  GXt_char2) ;
					AV25SDTMigracionDatosEmitidos_DatosEmitidos.gxTpr_Encabezado.gxTpr_Cfecaefxaapelido = GXt_char2;
					GXt_char2 = "";
					new pnuc702(context ).execute(  A953CFEExpClaVenta, out  GXt_char2) ;
					AV25SDTMigracionDatosEmitidos_DatosEmitidos.gxTpr_Encabezado.gxTpr_Cfeexpclaventa = GXt_char2;
					AV25SDTMigracionDatosEmitidos_DatosEmitidos.gxTpr_Encabezado.gxTpr_Cfeexpmodventa = A954CFEExpModVenta;
					AV25SDTMigracionDatosEmitidos_DatosEmitidos.gxTpr_Encabezado.gxTpr_Cfeexpviatransporte = A955CFEExpViaTransporte;
					AV25SDTMigracionDatosEmitidos_DatosEmitidos.gxTpr_Encabezado.gxTpr_Cfensu = A986CFENSU;
					AV25SDTMigracionDatosEmitidos_DatosEmitidos.gxTpr_Encabezado.gxTpr_Caeseqinhouse = A30CAESeq;
					AV25SDTMigracionDatosEmitidos_DatosEmitidos.gxTpr_Encabezado.gxTpr_Fxacodigoinhouse = A523FxaCodigo;
					AV25SDTMigracionDatosEmitidos_DatosEmitidos.gxTpr_Encabezado.gxTpr_Cfeindcomprame = A2004CFEIndCompraME;
					// Issuer section. The tax id and branch code are copied as they are, while the
					// names, contact data and address go through pnuc702 like the header texts.
					AV25SDTMigracionDatosEmitidos_DatosEmitidos.gxTpr_Emisor.gxTpr_Cfeempruc = A446CFEEmpRuc;
					AV25SDTMigracionDatosEmitidos_DatosEmitidos.gxTpr_Emisor.gxTpr_Cfeempcoddgisucursal = A447CFEEmpCodDGISucursal;
					GXt_char2 = "";
					new pnuc702(context ).execute(  A39CFEEmiRazSocial, out  GXt_char2) ;
					AV25SDTMigracionDatosEmitidos_DatosEmitidos.gxTpr_Emisor.gxTpr_Cfeemirazsocial = GXt_char2;
					GXt_char2 = "";
					new pnuc702(context ).execute(  A40CFEEmiNomComercial, out  GXt_char2) ;
					AV25SDTMigracionDatosEmitidos_DatosEmitidos.gxTpr_Emisor.gxTpr_Cfeeminomcomercial = GXt_char2;
					GXt_char2 = "";
					new pnuc702(context ).execute(  A41CFEEmiGiroEmis, out  GXt_char2) ;
					AV25SDTMigracionDatosEmitidos_DatosEmitidos.gxTpr_Emisor.gxTpr_Cfeemigiroemis = GXt_char2;
					GXt_char2 = "";
					new pnuc702(context ).execute(  A42CFEEmiTelefone, out  GXt_char2) ;
					AV25SDTMigracionDatosEmitidos_DatosEmitidos.gxTpr_Emisor.gxTpr_Cfeemitelefone = GXt_char2;
					GXt_char2 = "";
					new pnuc702(context ).execute(  A243CFEEmiTelefone2, out  GXt_char2) ;
					AV25SDTMigracionDatosEmitidos_DatosEmitidos.gxTpr_Emisor.gxTpr_Cfeemitelefone2 = GXt_char2;
					GXt_char2 = "";
					new pnuc702(context ).execute(  A43CFEEmiEmail, out  GXt_char2) ;
					AV25SDTMigracionDatosEmitidos_DatosEmitidos.gxTpr_Emisor.gxTpr_Cfeemiemail = GXt_char2;
					GXt_char2 = "";
					new pnuc702(context ).execute(  A44CFEEmiNomSucursal, out  GXt_char2) ;
					AV25SDTMigracionDatosEmitidos_DatosEmitidos.gxTpr_Emisor.gxTpr_Cfeeminomsucursal = GXt_char2;
					GXt_char2 = "";
					new pnuc702(context ).execute(  A45CFEEmiDomFiscal, out  GXt_char2) ;
					AV25SDTMigracionDatosEmitidos_DatosEmitidos.gxTpr_Emisor.gxTpr_Cfeemidomfiscal = GXt_char2;
					GXt_char2 = "";
					new pnuc702(context ).execute(  A46CFEEmiCidade, out  GXt_char2) ;
					AV25SDTMigracionDatosEmitidos_DatosEmitidos.gxTpr_Emisor.gxTpr_Cfeemicidade = GXt_char2;
					GXt_char2 = "";
					new pnuc702(context ).execute(  A47CFEEmiDepartamento, out  GXt_char2) ;
					AV25SDTMigracionDatosEmitidos_DatosEmitidos.gxTpr_Emisor.gxTpr_Cfeemidepartamento = GXt_char2;
					GXt_char2 = "";
					new pnuc702(context ).execute(  A1188CFEEmiInfAdicional, out  GXt_char2) ;
					AV25SDTMigracionDatosEmitidos_DatosEmitidos.gxTpr_Emisor.gxTpr_Cfeemiinfadicional = GXt_char2;
					// Receiver section. Document type, country code, postal code, attachment
					// setting and invalid-email flag are copied directly; every other text goes
					// through pnuc702.
					GXt_char2 = "";
					new pnuc702(context ).execute(  A51CFERcpRazSocial, out  GXt_char2) ;
					AV25SDTMigracionDatosEmitidos_DatosEmitidos.gxTpr_Receptor.gxTpr_Cfercprazsocial = GXt_char2;
					AV25SDTMigracionDatosEmitidos_DatosEmitidos.gxTpr_Receptor.gxTpr_Cfercptipdoc = A48CFERcpTipDoc;
					GXt_char2 = "";
					new pnuc702(context ).execute(  A990CFERcpTipDocDsc, out  GXt_char2) ;
					AV25SDTMigracionDatosEmitidos_DatosEmitidos.gxTpr_Receptor.gxTpr_Cfercptipdocdsc = GXt_char2;
					GXt_char2 = "";
					new pnuc702(context ).execute(  A50CFERcpNroDocumento, out  GXt_char2) ;
					AV25SDTMigracionDatosEmitidos_DatosEmitidos.gxTpr_Receptor.gxTpr_Cfercpnrodocumento = GXt_char2;
					AV25SDTMigracionDatosEmitidos_DatosEmitidos.gxTpr_Receptor.gxTpr_Cfercpcodpais = A49CFERcpCodPais;
					GXt_char2 = "";
					new pnuc702(context ).execute(  A52CFERcpEndereco, out  GXt_char2) ;
					AV25SDTMigracionDatosEmitidos_DatosEmitidos.gxTpr_Receptor.gxTpr_Cfercpendereco = GXt_char2;
					GXt_char2 = "";
					new pnuc702(context ).execute(  A53CFERcpCidade, out  GXt_char2) ;
					AV25SDTMigracionDatosEmitidos_DatosEmitidos.gxTpr_Receptor.gxTpr_Cfercpcidade = GXt_char2;
					GXt_char2 = "";
					new pnuc702(context ).execute(  A54CFERcpDepartamento, out  GXt_char2) ;
					AV25SDTMigracionDatosEmitidos_DatosEmitidos.gxTpr_Receptor.gxTpr_Cfercpdepartamento = GXt_char2;
					AV25SDTMigracionDatosEmitidos_DatosEmitidos.gxTpr_Receptor.gxTpr_Cfercpcodpostal = A55CFERcpCodPostal;
					GXt_char2 = "";
					new pnuc702(context ).execute(  A56CFERcpEmail, out  GXt_char2) ;
					AV25SDTMigracionDatosEmitidos_DatosEmitidos.gxTpr_Receptor.gxTpr_Cfercpemail = GXt_char2;
					GXt_char2 = "";
					new pnuc702(context ).execute(  A898CFERcpInfoAdicional, out  GXt_char2) ;
					AV25SDTMigracionDatosEmitidos_DatosEmitidos.gxTpr_Receptor.gxTpr_Cfercpinfoadicional = GXt_char2;
					GXt_char2 = "";
					new pnuc702(context ).execute(  A912CFERcpEndPais, out  GXt_char2) ;
					AV25SDTMigracionDatosEmitidos_DatosEmitidos.gxTpr_Receptor.gxTpr_Cfercpendpais = GXt_char2;
					GXt_char2 = "";
					new pnuc702(context ).execute(  A922CFERcpEndDstEntrega, out  GXt_char2) ;
					AV25SDTMigracionDatosEmitidos_DatosEmitidos.gxTpr_Receptor.gxTpr_Cfercpenddstentrega = GXt_char2;
					AV25SDTMigracionDatosEmitidos_DatosEmitidos.gxTpr_Receptor.gxTpr_Cfeemlarchivos = A976CFEEmlArchivos;
					AV25SDTMigracionDatosEmitidos_DatosEmitidos.gxTpr_Receptor.gxTpr_Cfercpisemailinvalido = A2007CFERcpIsEmailInvalido;
					// Mandate and owner sections mix direct copies of identifiers, type codes,
					// country codes and flags with pnuc702 for names, type descriptions and
					// document numbers.
					AV25SDTMigracionDatosEmitidos_DatosEmitidos.gxTpr_Mandante.gxTpr_Cfemndrutemi = A1102CFEMndRutEmi;
					GXt_char2 = "";
					new pnuc702(context ).execute(  A1107CFEMndRazSocial, out  GXt_char2) ;
					AV25SDTMigracionDatosEmitidos_DatosEmitidos.gxTpr_Mandante.gxTpr_Cfemndrazsocial = GXt_char2;
					AV25SDTMigracionDatosEmitidos_DatosEmitidos.gxTpr_Mandante.gxTpr_Cfemndtipdoc = A1103CFEMndTipDoc;
					GXt_char2 = "";
					new pnuc702(context ).execute(  A1104CFEMndTipDocDsc, out  GXt_char2) ;
					AV25SDTMigracionDatosEmitidos_DatosEmitidos.gxTpr_Mandante.gxTpr_Cfemndtipdocdsc = GXt_char2;
					GXt_char2 = "";
					new pnuc702(context ).execute(  A1106CFEMndNroDocumento, out  GXt_char2) ;
					AV25SDTMigracionDatosEmitidos_DatosEmitidos.gxTpr_Mandante.gxTpr_Cfemndnrodocumento = GXt_char2;
					AV25SDTMigracionDatosEmitidos_DatosEmitidos.gxTpr_Mandante.gxTpr_Cfemndcodpais = A1105CFEMndCodPais;
					AV25SDTMigracionDatosEmitidos_DatosEmitidos.gxTpr_Mandante.gxTpr_Cfemndencriptar = A1108CFEMndEncriptar;
					AV25SDTMigracionDatosEmitidos_DatosEmitidos.gxTpr_Propietario.gxTpr_Cfemrcterceiros = A1493CFEMrcTerceiros;
					GXt_char2 = "";
					new pnuc702(context ).execute(  A1498CFEPrmRznSoc, out  GXt_char2) ;
					AV25SDTMigracionDatosEmitidos_DatosEmitidos.gxTpr_Propietario.gxTpr_Cfeprmrznsoc = GXt_char2;
					AV25SDTMigracionDatosEmitidos_DatosEmitidos.gxTpr_Propietario.gxTpr_Cfeprmtipdoc = A1495CFEPrmTipDoc;
					GXt_char2 = "";
					new pnuc702(context ).execute(  A1496CFEPrmTipDocDsc, out  GXt_char2) ;
					AV25SDTMigracionDatosEmitidos_DatosEmitidos.gxTpr_Propietario.gxTpr_Cfeprmtipdocdsc = GXt_char2;
					GXt_char2 = "";
					new pnuc702(context ).execute(  A1497CFEPrmNumDoc, out  GXt_char2) ;
					AV25SDTMigracionDatosEmitidos_DatosEmitidos.gxTpr_Propietario.gxTpr_Cfeprmnumdoc = GXt_char2;
					AV25SDTMigracionDatosEmitidos_DatosEmitidos.gxTpr_Propietario.gxTpr_Cfeprmcodpais = A1499CFEPrmCodPais;
					// Totals are numeric values copied as read, without conversion or
					// recalculation, so the sent amounts match what is stored.
					AV25SDTMigracionDatosEmitidos_DatosEmitidos.gxTpr_Totales.gxTpr_Cfetottipmoeda = A57CFETotTipMoeda;
					AV25SDTMigracionDatosEmitidos_DatosEmitidos.gxTpr_Totales.gxTpr_Cfetottipcambio = A58CFETotTipCambio;
					AV25SDTMigracionDatosEmitidos_DatosEmitidos.gxTpr_Totales.gxTpr_Cfetotmntnaogravado = A59CFETotMntNaoGravado;
					AV25SDTMigracionDatosEmitidos_DatosEmitidos.gxTpr_Totales.gxTpr_Cfetotmntexportacao = A60CFETotMntExportacao;
					AV25SDTMigracionDatosEmitidos_DatosEmitidos.gxTpr_Totales.gxTpr_Cfetotmntimppercebido = A61CFETotMntImpPercebido;
					AV25SDTMigracionDatosEmitidos_DatosEmitidos.gxTpr_Totales.gxTpr_Cfetotmntivasuspenso = A62CFETotMntIVASuspenso;
					AV25SDTMigracionDatosEmitidos_DatosEmitidos.gxTpr_Totales.gxTpr_Cfetotivaminima = A68CFETotIVAMinima;
					AV25SDTMigracionDatosEmitidos_DatosEmitidos.gxTpr_Totales.gxTpr_Cfetotmntivabasica = A64CFETotMntIVABasica;
					AV25SDTMigracionDatosEmitidos_DatosEmitidos.gxTpr_Totales.gxTpr_Cfetotmntivaoutra = A65CFETotMntIVAOutra;
					AV25SDTMigracionDatosEmitidos_DatosEmitidos.gxTpr_Totales.gxTpr_Cfetotivataxminima = A66CFETotIVATaxMinima;
					AV25SDTMigracionDatosEmitidos_DatosEmitidos.gxTpr_Totales.gxTpr_Cfetotivataxbasica = A67CFETotIVATaxBasica;
					AV25SDTMigracionDatosEmitidos_DatosEmitidos.gxTpr_Totales.gxTpr_Cfetotivaminima = A68CFETotIVAMinima;
					AV25SDTMigracionDatosEmitidos_DatosEmitidos.gxTpr_Totales.gxTpr_Cfetotivabasica = A69CFETotIVABasica;
					AV25SDTMigracionDatosEmitidos_DatosEmitidos.gxTpr_Totales.gxTpr_Cfetotivaoutra = A70CFETotIVAOutra;
					AV25SDTMigracionDatosEmitidos_DatosEmitidos.gxTpr_Totales.gxTpr_Cfetotmnttotal = A71CFETotMntTotal;
					AV25SDTMigracionDatosEmitidos_DatosEmitidos.gxTpr_Totales.gxTpr_Cfetotmnttotretido = A72CFETotMntTotRetido;
					AV25SDTMigracionDatosEmitidos_DatosEmitidos.gxTpr_Totales.gxTpr_Cfetotmntcreditofiscal = A1189CFETotMntCreditoFiscal;
					AV25SDTMigracionDatosEmitidos_DatosEmitidos.gxTpr_Totales.gxTpr_Cfetotmntnaofaturavel = A73CFETotMntNaoFaturavel;
					AV25SDTMigracionDatosEmitidos_DatosEmitidos.gxTpr_Totales.gxTpr_Cfetotmntpagar = A74CFETotMntPagar;
					AV25SDTMigracionDatosEmitidos_DatosEmitidos.gxTpr_Totales.gxTpr_Cfetotmntgrid = A1627CFETotMntGrid;
					AV25SDTMigracionDatosEmitidos_DatosEmitidos.gxTpr_Totales.gxTpr_Cfetotmntexpanulacao = A1184CFETotMntExpAnulacao;
					AV25SDTMigracionDatosEmitidos_DatosEmitidos.gxTpr_Totales.gxTpr_Cfetotmnttotretanulacao = A1185CFETotMntTotRetAnulacao;
					AV25SDTMigracionDatosEmitidos_DatosEmitidos.gxTpr_Totales.gxTpr_Cfetotmnttotcrdfscanulacao = A1201CFETotMntTotCrdFscAnulacao;
					// Barcode fields are copied directly, except the two line texts at the end,
					// which go through pnuc702.
					AV25SDTMigracionDatosEmitidos_DatosEmitidos.gxTpr_Barcode.gxTpr_Cfecodbarcasa = A1209CFECodBarCasa;
					AV25SDTMigracionDatosEmitidos_DatosEmitidos.gxTpr_Barcode.gxTpr_Cfecodbartipdocumento = A1210CFECodBarTipDocumento;
					AV25SDTMigracionDatosEmitidos_DatosEmitidos.gxTpr_Barcode.gxTpr_Cfecodbarnrodocumento = A1211CFECodBarNroDocumento;
					AV25SDTMigracionDatosEmitidos_DatosEmitidos.gxTpr_Barcode.gxTpr_Cfecodbarcodempresa = A1212CFECodBarCodEmpresa;
					AV25SDTMigracionDatosEmitidos_DatosEmitidos.gxTpr_Barcode.gxTpr_Cfecodbarnrocliente = A1213CFECodBarNroCliente;
					AV25SDTMigracionDatosEmitidos_DatosEmitidos.gxTpr_Barcode.gxTpr_Cfecodbarfchvencimiento = A1214CFECodBarFchVencimiento;
					AV25SDTMigracionDatosEmitidos_DatosEmitidos.gxTpr_Barcode.gxTpr_Cfecodbarmoneda = A1215CFECodBarMoneda;
					AV25SDTMigracionDatosEmitidos_DatosEmitidos.gxTpr_Barcode.gxTpr_Cfecodbarimpminimo = A1216CFECodBarImpMinimo;
					AV25SDTMigracionDatosEmitidos_DatosEmitidos.gxTpr_Barcode.gxTpr_Cfecodbarimptotal = A1217CFECodBarImpTotal;
					AV25SDTMigracionDatosEmitidos_DatosEmitidos.gxTpr_Barcode.gxTpr_Cfecodbarcuenta = A1218CFECodBarCuenta;
					AV25SDTMigracionDatosEmitidos_DatosEmitidos.gxTpr_Barcode.gxTpr_Cfecodbarmora = A1219CFECodBarMora;
					AV25SDTMigracionDatosEmitidos_DatosEmitidos.gxTpr_Barcode.gxTpr_Cfecodbarcuota = A1220CFECodBarCuota;
					AV25SDTMigracionDatosEmitidos_DatosEmitidos.gxTpr_Barcode.gxTpr_Cfecodbarchkdigit = A1221CFECodBarChkDigit;
					GXt_char2 = "";
					new pnuc702(context ).execute(  A1222CFECodBarPrimera, out  GXt_char2) ;
					AV25SDTMigracionDatosEmitidos_DatosEmitidos.gxTpr_Barcode.gxTpr_Cfecodbarprimera = GXt_char2;
					GXt_char2 = "";
					new pnuc702(context ).execute(  A1223CFECodBarSegunda, out  GXt_char2) ;
					AV25SDTMigracionDatosEmitidos_DatosEmitidos.gxTpr_Barcode.gxTpr_Cfecodbarsegunda = GXt_char2;
					/* Using cursor P013P4 */
					pr_default.execute(2, new Object[] {AV12EmpCodigo, AV11CFETipo, AV10CFESerie, AV9CFENumero});
					// Items of this document. Cursor 2 is keyed by company and the saved document
					// key, and for each item the four child cursors 3 to 6 are opened and closed
					// in turn. Those child cursors are additionally keyed by the item sequence.
					while ( (pr_default.getStatus(2) != 101) )
					{
						A28CFENumero = P013P4_A28CFENumero[0];
						A27CFESerie = P013P4_A27CFESerie[0];
						A26CFEtipo = P013P4_A26CFEtipo[0];
						A1EmpCodigo = P013P4_A1EmpCodigo[0];
						A78CFEIteSeq = P013P4_A78CFEIteSeq[0];
						A79CFEIteIndFaturacao = P013P4_A79CFEIteIndFaturacao[0];
						A80CFEIteAgeResponsavel = P013P4_A80CFEIteAgeResponsavel[0];
						A2011CFEIteNCM = P013P4_A2011CFEIteNCM[0];
						n2011CFEIteNCM = P013P4_n2011CFEIteNCM[0];
						A81CFEIteNome = P013P4_A81CFEIteNome[0];
						A82CFEIteDescricao = P013P4_A82CFEIteDescricao[0];
						A83CFEIteQuantidade = P013P4_A83CFEIteQuantidade[0];
						A84CFEIteUniMedida = P013P4_A84CFEIteUniMedida[0];
						A85CFEIteValUnitario = P013P4_A85CFEIteValUnitario[0];
						n85CFEIteValUnitario = P013P4_n85CFEIteValUnitario[0];
						A86CFEItePercDesconto = P013P4_A86CFEItePercDesconto[0];
						A87CFEIteValDesconto = P013P4_A87CFEIteValDesconto[0];
						A88CFEItePercAdicional = P013P4_A88CFEItePercAdicional[0];
						A89CFEIteValAdicional = P013P4_A89CFEIteValAdicional[0];
						A573CFEIteOutTaxa = P013P4_A573CFEIteOutTaxa[0];
						A90CFEIteValItem = P013P4_A90CFEIteValItem[0];
						A876CFEIteIMESI = P013P4_A876CFEIteIMESI[0];
						n876CFEIteIMESI = P013P4_n876CFEIteIMESI[0];
						A1186CFEIteQtdDecimais = P013P4_A1186CFEIteQtdDecimais[0];
						// The item sequence is saved because cursors 3 to 6 overwrite A78CFEIteSeq
						// with their own rows, and each of them is executed with this saved value.
						AV8CFEIteSeq = A78CFEIteSeq;
						// A new item object for each row, so each item's codes, retentions,
						// sub-discounts and sub-surcharges start empty.
						AV27SDTMigracionDatosEmitidos_DatosEmitidos_Items = new SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_ItemsItem(context);
						AV27SDTMigracionDatosEmitidos_DatosEmitidos_Items.gxTpr_Cfeiteseq = A78CFEIteSeq;
						AV27SDTMigracionDatosEmitidos_DatosEmitidos_Items.gxTpr_Cfeiteindfaturacao = A79CFEIteIndFaturacao;
						AV27SDTMigracionDatosEmitidos_DatosEmitidos_Items.gxTpr_Cfeiteageresponsavel = A80CFEIteAgeResponsavel;
						GXt_char2 = "";
						new pnuc702(context ).execute(  A2011CFEIteNCM, out  GXt_char2) ;
						AV27SDTMigracionDatosEmitidos_DatosEmitidos_Items.gxTpr_Cfeitencm = GXt_char2;
						// The item name is transformed twice: first by pnuc399 with the fixed flag
						// set and empty last argument, then by pnuc702 on that result. The
						// intermediate value is kept in AV45CFEIteNome.
						GXt_char2 = AV45CFEIteNome;
						new pnuc399(context ).execute(  A81CFEIteNome,  false,  false,  false,  false,  true,  true,  "", out  GXt_char2) ;
						AV45CFEIteNome = GXt_char2;
						GXt_char2 = "";
						new pnuc702(context ).execute(  AV45CFEIteNome, out  GXt_char2) ;
						AV27SDTMigracionDatosEmitidos_DatosEmitidos_Items.gxTpr_Cfeitenome = GXt_char2;
						GXt_char2 = "";
						new pnuc702(context ).execute(  A82CFEIteDescricao, out  GXt_char2) ;
						AV27SDTMigracionDatosEmitidos_DatosEmitidos_Items.gxTpr_Cfeitedescricao = GXt_char2;
						AV27SDTMigracionDatosEmitidos_DatosEmitidos_Items.gxTpr_Cfeitequantidade = A83CFEIteQuantidade;
						GXt_char2 = "";
						new pnuc702(context ).execute(  A84CFEIteUniMedida, out  GXt_char2) ;
						AV27SDTMigracionDatosEmitidos_DatosEmitidos_Items.gxTpr_Cfeiteunimedida = GXt_char2;
						AV27SDTMigracionDatosEmitidos_DatosEmitidos_Items.gxTpr_Cfeitevalunitario = A85CFEIteValUnitario;
						AV27SDTMigracionDatosEmitidos_DatosEmitidos_Items.gxTpr_Cfeitepercdesconto = A86CFEItePercDesconto;
						AV27SDTMigracionDatosEmitidos_DatosEmitidos_Items.gxTpr_Cfeitevaldesconto = A87CFEIteValDesconto;
						AV27SDTMigracionDatosEmitidos_DatosEmitidos_Items.gxTpr_Cfeitepercadicional = A88CFEItePercAdicional;
						AV27SDTMigracionDatosEmitidos_DatosEmitidos_Items.gxTpr_Cfeitevaladicional = A89CFEIteValAdicional;
						AV27SDTMigracionDatosEmitidos_DatosEmitidos_Items.gxTpr_Cfeiteouttaxa = A573CFEIteOutTaxa;
						AV27SDTMigracionDatosEmitidos_DatosEmitidos_Items.gxTpr_Cfeitevalitem = A90CFEIteValItem;
						AV27SDTMigracionDatosEmitidos_DatosEmitidos_Items.gxTpr_Cfeiteimesi = A876CFEIteIMESI;
						AV27SDTMigracionDatosEmitidos_DatosEmitidos_Items.gxTpr_Cfeiteqtddecimais = A1186CFEIteQtdDecimais;
						/* Using cursor P013P5 */
						pr_default.execute(3, new Object[] {AV12EmpCodigo, AV11CFETipo, AV10CFESerie, AV9CFENumero, AV8CFEIteSeq});
						// Item codes from cursor 3. Each row becomes one ItemsCodigos entry, with
						// its sequence copied and its type and code texts passed through pnuc702.
						while ( (pr_default.getStatus(3) != 101) )
						{
							A78CFEIteSeq = P013P5_A78CFEIteSeq[0];
							A28CFENumero = P013P5_A28CFENumero[0];
							A27CFESerie = P013P5_A27CFESerie[0];
							A26CFEtipo = P013P5_A26CFEtipo[0];
							A1EmpCodigo = P013P5_A1EmpCodigo[0];
							A91CFEIteCodSeq = P013P5_A91CFEIteCodSeq[0];
							A92CFEIteCodTpoCodigo = P013P5_A92CFEIteCodTpoCodigo[0];
							A93CFEIteCodCodigo = P013P5_A93CFEIteCodCodigo[0];
							AV28SDTMigracionDatosEmitidos_DatosEmitidos_Items_ItemsCodigos = new SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_ItemsItem_ItemsCodigosItem(context);
							AV28SDTMigracionDatosEmitidos_DatosEmitidos_Items_ItemsCodigos.gxTpr_Cfeitecodseq = A91CFEIteCodSeq;
							GXt_char2 = "";
							new pnuc702(context ).execute(  A92CFEIteCodTpoCodigo, out  GXt_char2) ;
							AV28SDTMigracionDatosEmitidos_DatosEmitidos_Items_ItemsCodigos.gxTpr_Cfeitecodtpocodigo = GXt_char2;
							GXt_char2 = "";
							new pnuc702(context ).execute(  A93CFEIteCodCodigo, out  GXt_char2) ;
							AV28SDTMigracionDatosEmitidos_DatosEmitidos_Items_ItemsCodigos.gxTpr_Cfeitecodcodigo = GXt_char2;
							AV27SDTMigracionDatosEmitidos_DatosEmitidos_Items.gxTpr_Itemscodigos.Add(AV28SDTMigracionDatosEmitidos_DatosEmitidos_Items_ItemsCodigos, 0);
							pr_default.readNext(3);
						}
						// Each child cursor is closed before the next one opens and is executed
						// again for the next item with that item's sequence.
						pr_default.close(3);
						/* Using cursor P013P6 */
						pr_default.execute(4, new Object[] {AV12EmpCodigo, AV11CFETipo, AV10CFESerie, AV9CFENumero, AV8CFEIteSeq});
						// Item-level retentions and perceptions from cursor 4, appended to
						// Itemsretperccredf. The code, description and extra-information texts go
						// through pnuc702; rate and amounts are copied.
						while ( (pr_default.getStatus(4) != 101) )
						{
							A78CFEIteSeq = P013P6_A78CFEIteSeq[0];
							A28CFENumero = P013P6_A28CFENumero[0];
							A27CFESerie = P013P6_A27CFESerie[0];
							A26CFEtipo = P013P6_A26CFEtipo[0];
							A1EmpCodigo = P013P6_A1EmpCodigo[0];
							A100CFEIteRetPercSeq = P013P6_A100CFEIteRetPercSeq[0];
							A101CFEIteRetPercCodigo = P013P6_A101CFEIteRetPercCodigo[0];
							A936CFEIteRetPercDescricao = P013P6_A936CFEIteRetPercDescricao[0];
							n936CFEIteRetPercDescricao = P013P6_n936CFEIteRetPercDescricao[0];
							A102CFEIteRetPercTaxa = P013P6_A102CFEIteRetPercTaxa[0];
							A103CFEIteRetPercValSujRetencao = P013P6_A103CFEIteRetPercValSujRetencao[0];
							A104CFEIteRetPercValRetencao = P013P6_A104CFEIteRetPercValRetencao[0];
							A966CFEIteRetPerc = P013P6_A966CFEIteRetPerc[0];
							n966CFEIteRetPerc = P013P6_n966CFEIteRetPerc[0];
							A1527CFEIteRetPercInfoAdicional = P013P6_A1527CFEIteRetPercInfoAdicional[0];
							n1527CFEIteRetPercInfoAdicional = P013P6_n1527CFEIteRetPercInfoAdicional[0];
							AV29SDTMigracionDatosEmitidos_DatosEmitidos_Items_ItemsRetPercCredF = new SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_ItemsItem_ItemsRetPercCredFItem(context);
							AV29SDTMigracionDatosEmitidos_DatosEmitidos_Items_ItemsRetPercCredF.gxTpr_Cfeiteretpercseq = A100CFEIteRetPercSeq;
							GXt_char2 = "";
							new pnuc702(context ).execute(  A101CFEIteRetPercCodigo, out  GXt_char2) ;
							AV29SDTMigracionDatosEmitidos_DatosEmitidos_Items_ItemsRetPercCredF.gxTpr_Cfeiteretperccodigo = GXt_char2;
							GXt_char2 = "";
							new pnuc702(context ).execute(  A936CFEIteRetPercDescricao, out  GXt_char2) ;
							AV29SDTMigracionDatosEmitidos_DatosEmitidos_Items_ItemsRetPercCredF.gxTpr_Cfeiteretpercdescricao = GXt_char2;
							AV29SDTMigracionDatosEmitidos_DatosEmitidos_Items_ItemsRetPercCredF.gxTpr_Cfeiteretperctaxa = A102CFEIteRetPercTaxa;
							AV29SDTMigracionDatosEmitidos_DatosEmitidos_Items_ItemsRetPercCredF.gxTpr_Cfeiteretpercvalsujretencao = A103CFEIteRetPercValSujRetencao;
							AV29SDTMigracionDatosEmitidos_DatosEmitidos_Items_ItemsRetPercCredF.gxTpr_Cfeiteretpercvalretencao = A104CFEIteRetPercValRetencao;
							AV29SDTMigracionDatosEmitidos_DatosEmitidos_Items_ItemsRetPercCredF.gxTpr_Cfeiteretperc = A966CFEIteRetPerc;
							GXt_char2 = "";
							new pnuc702(context ).execute(  A1527CFEIteRetPercInfoAdicional, out  GXt_char2) ;
							AV29SDTMigracionDatosEmitidos_DatosEmitidos_Items_ItemsRetPercCredF.gxTpr_Cfeiteretpercinfoadicional = GXt_char2;
							AV27SDTMigracionDatosEmitidos_DatosEmitidos_Items.gxTpr_Itemsretperccredf.Add(AV29SDTMigracionDatosEmitidos_DatosEmitidos_Items_ItemsRetPercCredF, 0);
							pr_default.readNext(4);
						}
						pr_default.close(4);
						/* Using cursor P013P7 */
						pr_default.execute(5, new Object[] {AV12EmpCodigo, AV11CFETipo, AV10CFESerie, AV9CFENumero, AV8CFEIteSeq});
						// Sub-discounts from cursor 5. Sequence, type and value are all copied
						// directly.
						while ( (pr_default.getStatus(5) != 101) )
						{
							A78CFEIteSeq = P013P7_A78CFEIteSeq[0];
							A28CFENumero = P013P7_A28CFENumero[0];
							A27CFESerie = P013P7_A27CFESerie[0];
							A26CFEtipo = P013P7_A26CFEtipo[0];
							A1EmpCodigo = P013P7_A1EmpCodigo[0];
							A94CFEIteSubDescSeq = P013P7_A94CFEIteSubDescSeq[0];
							A95CFEIteSubDescTipo = P013P7_A95CFEIteSubDescTipo[0];
							A96CFEIteSubDescValor = P013P7_A96CFEIteSubDescValor[0];
							AV30SDTMigracionDatosEmitidos_DatosEmitidos_Items_ItemsSubDescuentos = new SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_ItemsItem_ItemsSubDescuentosItem(context);
							AV30SDTMigracionDatosEmitidos_DatosEmitidos_Items_ItemsSubDescuentos.gxTpr_Cfeitesubdescseq = A94CFEIteSubDescSeq;
							AV30SDTMigracionDatosEmitidos_DatosEmitidos_Items_ItemsSubDescuentos.gxTpr_Cfeitesubdesctipo = A95CFEIteSubDescTipo;
							AV30SDTMigracionDatosEmitidos_DatosEmitidos_Items_ItemsSubDescuentos.gxTpr_Cfeitesubdescvalor = A96CFEIteSubDescValor;
							AV27SDTMigracionDatosEmitidos_DatosEmitidos_Items.gxTpr_Itemssubdescuentos.Add(AV30SDTMigracionDatosEmitidos_DatosEmitidos_Items_ItemsSubDescuentos, 0);
							pr_default.readNext(5);
						}
						pr_default.close(5);
						/* Using cursor P013P8 */
						pr_default.execute(6, new Object[] {AV12EmpCodigo, AV11CFETipo, AV10CFESerie, AV9CFENumero, AV8CFEIteSeq});
						// Sub-surcharges from cursor 6, built the same way as the sub-discounts
						// and appended to Itemssubrecargos.
						while ( (pr_default.getStatus(6) != 101) )
						{
							A78CFEIteSeq = P013P8_A78CFEIteSeq[0];
							A28CFENumero = P013P8_A28CFENumero[0];
							A27CFESerie = P013P8_A27CFESerie[0];
							A26CFEtipo = P013P8_A26CFEtipo[0];
							A1EmpCodigo = P013P8_A1EmpCodigo[0];
							A97CFEIteSubAdiSeq = P013P8_A97CFEIteSubAdiSeq[0];
							A98CFEIteSubAdiTipo = P013P8_A98CFEIteSubAdiTipo[0];
							A99CFEIteSubAdiValor = P013P8_A99CFEIteSubAdiValor[0];
							AV31SDTMigracionDatosEmitidos_DatosEmitidos_Items_ItemsSubRecargos = new SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_ItemsItem_ItemsSubRecargosItem(context);
							AV31SDTMigracionDatosEmitidos_DatosEmitidos_Items_ItemsSubRecargos.gxTpr_Cfeitesubadiseq = A97CFEIteSubAdiSeq;
							AV31SDTMigracionDatosEmitidos_DatosEmitidos_Items_ItemsSubRecargos.gxTpr_Cfeitesubaditipo = A98CFEIteSubAdiTipo;
							AV31SDTMigracionDatosEmitidos_DatosEmitidos_Items_ItemsSubRecargos.gxTpr_Cfeitesubadivalor = A99CFEIteSubAdiValor;
							AV27SDTMigracionDatosEmitidos_DatosEmitidos_Items.gxTpr_Itemssubrecargos.Add(AV31SDTMigracionDatosEmitidos_DatosEmitidos_Items_ItemsSubRecargos, 0);
							pr_default.readNext(6);
						}
						pr_default.close(6);
						// The item joins the document's Items list after its four child cursors
						// have run, and then cursor 2 moves on to the next item.
						AV25SDTMigracionDatosEmitidos_DatosEmitidos.gxTpr_Items.Add(AV27SDTMigracionDatosEmitidos_DatosEmitidos_Items, 0);
						pr_default.readNext(2);
					}
					// Cursor 2 is closed before the document-level child cursors 7 to 11 run, each
					// keyed by company and the saved document key only.
					pr_default.close(2);
					/* Using cursor P013P9 */
					pr_default.execute(7, new Object[] {AV12EmpCodigo, AV11CFETipo, AV10CFESerie, AV9CFENumero});
					// Payment means from cursor 7. Only the description goes through pnuc702.
					while ( (pr_default.getStatus(7) != 101) )
					{
						A28CFENumero = P013P9_A28CFENumero[0];
						A27CFESerie = P013P9_A27CFESerie[0];
						A26CFEtipo = P013P9_A26CFEtipo[0];
						A1EmpCodigo = P013P9_A1EmpCodigo[0];
						A117CFEMeioPagSeq = P013P9_A117CFEMeioPagSeq[0];
						A118CFEMeioPagCodigo = P013P9_A118CFEMeioPagCodigo[0];
						A119CFEMeioPagDescricao = P013P9_A119CFEMeioPagDescricao[0];
						A120CFEMeioPagOrdem = P013P9_A120CFEMeioPagOrdem[0];
						A121CFEMeioPagValor = P013P9_A121CFEMeioPagValor[0];
						AV32SDTMigracionDatosEmitidos_DatosEmitidos_MediosPago = new SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_MediosPagoItem(context);
						AV32SDTMigracionDatosEmitidos_DatosEmitidos_MediosPago.gxTpr_Cfemeiopagseq = A117CFEMeioPagSeq;
						AV32SDTMigracionDatosEmitidos_DatosEmitidos_MediosPago.gxTpr_Cfemeiopagcodigo = A118CFEMeioPagCodigo;
						GXt_char2 = "";
						new pnuc702(context ).execute(  A119CFEMeioPagDescricao, out  GXt_char2) ;
						AV32SDTMigracionDatosEmitidos_DatosEmitidos_MediosPago.gxTpr_Cfemeiopagdescricao = GXt_char2;
						AV32SDTMigracionDatosEmitidos_DatosEmitidos_MediosPago.gxTpr_Cfemeiopagordem = A120CFEMeioPagOrdem;
						AV32SDTMigracionDatosEmitidos_DatosEmitidos_MediosPago.gxTpr_Cfemeiopagvalor = A121CFEMeioPagValor;
						AV25SDTMigracionDatosEmitidos_DatosEmitidos.gxTpr_Mediospago.Add(AV32SDTMigracionDatosEmitidos_DatosEmitidos_MediosPago, 0);
						pr_default.readNext(7);
					}
					pr_default.close(7);
					/* Using cursor P013P10 */
					pr_default.execute(8, new Object[] {AV12EmpCodigo, AV11CFETipo, AV10CFESerie, AV9CFENumero});
					// Global discounts and surcharges from cursor 8. Only the description goes
					// through pnuc702; the movement type, type, code, value and billing indicator
					// are copied.
					while ( (pr_default.getStatus(8) != 101) )
					{
						A28CFENumero = P013P10_A28CFENumero[0];
						A27CFESerie = P013P10_A27CFESerie[0];
						A26CFEtipo = P013P10_A26CFEtipo[0];
						A1EmpCodigo = P013P10_A1EmpCodigo[0];
						A110CFEDescAdiSeq = P013P10_A110CFEDescAdiSeq[0];
						A111CFEDescAdiTipMovimento = P013P10_A111CFEDescAdiTipMovimento[0];
						A112CFEDescAdiTipo = P013P10_A112CFEDescAdiTipo[0];
						A113CFEDescAdiCodigo = P013P10_A113CFEDescAdiCodigo[0];
						A114CFEDescAdiDescricao = P013P10_A114CFEDescAdiDescricao[0];
						A115CFEDescAdiValor = P013P10_A115CFEDescAdiValor[0];
						A116CFEDescAdiIndFaturacao = P013P10_A116CFEDescAdiIndFaturacao[0];
						AV26SDTMigracionDatosEmitidos_DatosEmitidos_DescuentosRecargos = new SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_DescuentosRecargosItem(context);
						AV26SDTMigracionDatosEmitidos_DatosEmitidos_DescuentosRecargos.gxTpr_Cfedescadiseq = A110CFEDescAdiSeq;
						AV26SDTMigracionDatosEmitidos_DatosEmitidos_DescuentosRecargos.gxTpr_Cfedescaditipmovimento = A111CFEDescAdiTipMovimento;
						AV26SDTMigracionDatosEmitidos_DatosEmitidos_DescuentosRecargos.gxTpr_Cfedescaditipo = A112CFEDescAdiTipo;
						AV26SDTMigracionDatosEmitidos_DatosEmitidos_DescuentosRecargos.gxTpr_Cfedescadicodigo = A113CFEDescAdiCodigo;
						GXt_char2 = "";
						new pnuc702(context ).execute(  A114CFEDescAdiDescricao, out  GXt_char2) ;
						AV26SDTMigracionDatosEmitidos_DatosEmitidos_DescuentosRecargos.gxTpr_Cfedescadidescricao = GXt_char2;
						AV26SDTMigracionDatosEmitidos_DatosEmitidos_DescuentosRecargos.gxTpr_Cfedescadivalor = A115CFEDescAdiValor;
						AV26SDTMigracionDatosEmitidos_DatosEmitidos_DescuentosRecargos.gxTpr_Cfedescadiindfaturacao = A116CFEDescAdiIndFaturacao;
						AV25SDTMigracionDatosEmitidos_DatosEmitidos.gxTpr_Descuentosrecargos.Add(AV26SDTMigracionDatosEmitidos_DatosEmitidos_DescuentosRecargos, 0);
						pr_default.readNext(8);
					}
					pr_default.close(8);
					/* Using cursor P013P11 */
					pr_default.execute(9, new Object[] {AV12EmpCodigo, AV11CFETipo, AV10CFESerie, AV9CFENumero});
					// Document-level retentions and perceptions from cursor 9. The code goes
					// through pnuc702, and sequence and value are copied.
					while ( (pr_default.getStatus(9) != 101) )
					{
						A28CFENumero = P013P11_A28CFENumero[0];
						A27CFESerie = P013P11_A27CFESerie[0];
						A26CFEtipo = P013P11_A26CFEtipo[0];
						A1EmpCodigo = P013P11_A1EmpCodigo[0];
						A75RetPercSeq = P013P11_A75RetPercSeq[0];
						A76RetPercCodigo = P013P11_A76RetPercCodigo[0];
						A77RetPercVal = P013P11_A77RetPercVal[0];
						AV34SDTMigracionDatosEmitidos_DatosEmitidos_RetenPercCredF = new SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_RetenPercCredFItem(context);
						AV34SDTMigracionDatosEmitidos_DatosEmitidos_RetenPercCredF.gxTpr_Retpercseq = A75RetPercSeq;
						GXt_char2 = "";
						new pnuc702(context ).execute(  A76RetPercCodigo, out  GXt_char2) ;
						AV34SDTMigracionDatosEmitidos_DatosEmitidos_RetenPercCredF.gxTpr_Retperccodigo = GXt_char2;
						AV34SDTMigracionDatosEmitidos_DatosEmitidos_RetenPercCredF.gxTpr_Retpercval = A77RetPercVal;
						AV25SDTMigracionDatosEmitidos_DatosEmitidos.gxTpr_Retenperccredf.Add(AV34SDTMigracionDatosEmitidos_DatosEmitidos_RetenPercCredF, 0);
						pr_default.readNext(9);
					}
					pr_default.close(9);
					/* Using cursor P013P12 */
					pr_default.execute(10, new Object[] {AV12EmpCodigo, AV11CFETipo, AV10CFESerie, AV9CFENumero});
					// Subtotals from cursor 10. The description goes through pnuc702, and number,
					// order and value are copied.
					while ( (pr_default.getStatus(10) != 101) )
					{
						A28CFENumero = P013P12_A28CFENumero[0];
						A27CFESerie = P013P12_A27CFESerie[0];
						A26CFEtipo = P013P12_A26CFEtipo[0];
						A1EmpCodigo = P013P12_A1EmpCodigo[0];
						A105CFESubTotSeq = P013P12_A105CFESubTotSeq[0];
						A106CFESubTotNumero = P013P12_A106CFESubTotNumero[0];
						A107CFESubTotDescricao = P013P12_A107CFESubTotDescricao[0];
						A108CFESubTotOrdem = P013P12_A108CFESubTotOrdem[0];
						A109CFESubTotValor = P013P12_A109CFESubTotValor[0];
						AV35SDTMigracionDatosEmitidos_DatosEmitidos_SubTotales = new SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_SubTotalesItem(context);
						AV35SDTMigracionDatosEmitidos_DatosEmitidos_SubTotales.gxTpr_Cfesubtotseq = A105CFESubTotSeq;
						AV35SDTMigracionDatosEmitidos_DatosEmitidos_SubTotales.gxTpr_Cfesubtotnumero = A106CFESubTotNumero;
						GXt_char2 = "";
						new pnuc702(context ).execute(  A107CFESubTotDescricao, out  GXt_char2) ;
						AV35SDTMigracionDatosEmitidos_DatosEmitidos_SubTotales.gxTpr_Cfesubtotdescricao = GXt_char2;
						AV35SDTMigracionDatosEmitidos_DatosEmitidos_SubTotales.gxTpr_Cfesubtotordem = A108CFESubTotOrdem;
						AV35SDTMigracionDatosEmitidos_DatosEmitidos_SubTotales.gxTpr_Cfesubtotvalor = A109CFESubTotValor;
						AV25SDTMigracionDatosEmitidos_DatosEmitidos.gxTpr_Subtotales.Add(AV35SDTMigracionDatosEmitidos_DatosEmitidos_SubTotales, 0);
						pr_default.readNext(10);
					}
					pr_default.close(10);
					/* Using cursor P013P13 */
					pr_default.execute(11, new Object[] {AV12EmpCodigo, AV11CFETipo, AV10CFESerie, AV9CFENumero});
					// References to other documents from cursor 11. The reason text goes through
					// pnuc702, and the rest, including the referenced series, number and date, is
					// copied.
					while ( (pr_default.getStatus(11) != 101) )
					{
						A28CFENumero = P013P13_A28CFENumero[0];
						A27CFESerie = P013P13_A27CFESerie[0];
						A26CFEtipo = P013P13_A26CFEtipo[0];
						A1EmpCodigo = P013P13_A1EmpCodigo[0];
						A122CFERefSeq = P013P13_A122CFERefSeq[0];
						A123CFERefIndGlobal = P013P13_A123CFERefIndGlobal[0];
						A124CFERefTipDoc = P013P13_A124CFERefTipDoc[0];
						A125CFERefSerie = P013P13_A125CFERefSerie[0];
						A126CFERefNro = P013P13_A126CFERefNro[0];
						A127CFERefMotivo = P013P13_A127CFERefMotivo[0];
						A128CFERefData = P013P13_A128CFERefData[0];
						AV33SDTMigracionDatosEmitidos_DatosEmitidos_Referencias = new SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_ReferenciasItem(context);
						AV33SDTMigracionDatosEmitidos_DatosEmitidos_Referencias.gxTpr_Cferefseq = A122CFERefSeq;
						AV33SDTMigracionDatosEmitidos_DatosEmitidos_Referencias.gxTpr_Cferefindglobal = A123CFERefIndGlobal;
						AV33SDTMigracionDatosEmitidos_DatosEmitidos_Referencias.gxTpr_Cfereftipdoc = A124CFERefTipDoc;
						AV33SDTMigracionDatosEmitidos_DatosEmitidos_Referencias.gxTpr_Cferefserie = A125CFERefSerie;
						AV33SDTMigracionDatosEmitidos_DatosEmitidos_Referencias.gxTpr_Cferefnro = A126CFERefNro;
						GXt_char2 = "";
						new pnuc702(context ).execute(  A127CFERefMotivo, out  GXt_char2) ;
						AV33SDTMigracionDatosEmitidos_DatosEmitidos_Referencias.gxTpr_Cferefmotivo = GXt_char2;
						AV33SDTMigracionDatosEmitidos_DatosEmitidos_Referencias.gxTpr_Cferefdata = A128CFERefData;
						AV25SDTMigracionDatosEmitidos_DatosEmitidos.gxTpr_Referencias.Add(AV33SDTMigracionDatosEmitidos_DatosEmitidos_Referencias, 0);
						pr_default.readNext(11);
					}
					pr_default.close(11);
					// The finished document joins the batch root. The counter incremented next is
					// what the limit check compares at the start of the following row.
					AV24SDTMigracionDatosEmitidos.gxTpr_Datosemitidos.Add(AV25SDTMigracionDatosEmitidos_DatosEmitidos, 0);
					AV22QntdEnviada = (short)(AV22QntdEnviada+1);
					// Advances to the next document of this company. The loop ends when the
					// company has none left.
					pr_default.readNext(1);
				}
				pr_default.close(1);
				// Sends this company's remaining documents as a partial batch, so no batch spans
				// two companies. A company with no documents leaves the counter at 0, and nothing
				// is sent for it.
				if ( AV22QntdEnviada > 0 )
				{
					AV24SDTMigracionDatosEmitidos.gxTpr_Isultimolote = false;
					S111 ();
					if ( returnInSub )
					{
						// On failure the company cursor is closed as well; cursor 1 was already
						// closed above.
						pr_default.close(0);
						cleanup();
						return;
					}
				}
				// The checkpoint NSU applies only to the first company read, and every later
				// company is scanned with NSU 0. This reset comes after S121 has already written
				// the checkpoint for the batch above.
				AV38CFENSU = 0;
				pr_default.readNext(0);
			}
			pr_default.close(0);
			// Reaching this point with AV44isTemRegistro true means at least one batch with
			// documents was sent successfully, since a failed send ends the run earlier. Only then
			// is a closing batch sent.
			if ( AV44isTemRegistro )
			{
				// The closing batch is a new, empty root flagged as last. It is serialized here
				// and handed to S121 directly, so the batch counters are not touched. Its empty
				// collection leaves AV44isTemRegistro unchanged. On success, S121 writes the
				// checkpoint again with the last company's code and the NSU 0 set by the loop.
				AV24SDTMigracionDatosEmitidos = new SdtSDTMigracionDatosEmitidos(context);
				AV24SDTMigracionDatosEmitidos.gxTpr_Isultimolote = true;
				AV37XMLenvio = AV24SDTMigracionDatosEmitidos.ToXml(false, true, "SDTMigracionDatosEmitidos", "");
				S121 ();
				if ( returnInSub )
				{
					cleanup();
					return;
				}
			}
			// Normal end of the run: commit and release through cleanup.
			cleanup();
		}

		/// <summary>
		/// Sends the current batch root. It serializes the root to XML, resets the counter and the
		/// first-document flag so the next document starts a new root, and calls S121. The
		/// collection is cleared only after S121 succeeds, because S121 reads its count to set
		/// AV44isTemRegistro. On failure the routine returns with returnInSub set and the batch
		/// left as it was.
		/// </summary>
		protected void S111( )
		{
			/* 'ENVIARREGISTROS' Routine */
			AV37XMLenvio = AV24SDTMigracionDatosEmitidos.ToXml(false, true, "SDTMigracionDatosEmitidos", "");
			AV22QntdEnviada = 0;
			AV18isFirst = false;
			S121 ();
			if (returnInSub) return;
			AV24SDTMigracionDatosEmitidos.gxTpr_Datosemitidos.Clear();
		}

		/// <summary>
		/// Sends AV37XMLenvio through pmig038 for migration AV21MigSec with the fixed argument 6,
		/// receiving a success flag plus an error code and text. On success it stores the
		/// checkpoint on the migration row and commits. On failure it only sets returnInSub, which
		/// every caller tests to stop the run.
		/// </summary>
		protected void S121( )
		{
			/* 'ENVIARREGISTRO' Routine */
			new pmig038(context ).execute(  AV21MigSec,  6,  AV37XMLenvio, out  AV19isSucesso, out  AV14ErrorCode, out  AV15ErrorDsc) ;
			// This is set from the batch root's count, not from the send result, so the closing
			// batch, whose collection is empty, never sets it.
			if ( 0 != AV24SDTMigracionDatosEmitidos.gxTpr_Datosemitidos.Count )
			{
				AV44isTemRegistro = true;
			}
			if ( AV19isSucesso )
			{
				/* Using cursor P013P14 */
				pr_default.execute(12, new Object[] {AV21MigSec});
				// Cursor 12 reads the migration row for AV21MigSec. Only the first row read is
				// updated, because of the break at the end of the loop body.
				while ( (pr_default.getStatus(12) != 101) )
				{
					// GXT13P14 records that an update was issued, so the commit below follows only
					// an actual write.
					GXT13P14 = 0;
					A1887MigDatosMigracion = P013P14_A1887MigDatosMigracion[0];
					A1879MigSec = P013P14_A1879MigSec[0];
					A1901MigDatUltimoRegEnviado = P013P14_A1901MigDatUltimoRegEnviado[0];
					n1901MigDatUltimoRegEnviado = P013P14_n1901MigDatUltimoRegEnviado[0];
					// Checkpoint text: company and NSU, each formatted with Str to length 10 and 0
					// decimals, trimmed, and joined by "|". Example: company 15 and NSU 2040 give
					// "15|2040", which executePrivate splits at the separator on the next run. For
					// data batches, the NSU is that of the last document in the batch just sent.
					A1901MigDatUltimoRegEnviado = StringUtil.Trim( StringUtil.Str( (decimal)(AV12EmpCodigo), 10, 0))+"|"+StringUtil.Trim( StringUtil.Str( (decimal)(AV38CFENSU), 10, 0));
					// The null indicator is cleared so that the update below stores the new text
					// rather than a null.
					n1901MigDatUltimoRegEnviado = false;
					GXT13P14 = 1;
					/* Using cursor P013P15 */
					pr_default.execute(13, new Object[] {n1901MigDatUltimoRegEnviado, A1901MigDatUltimoRegEnviado, A1879MigSec, A1887MigDatosMigracion});
					// Cursor 13 writes the new checkpoint back to the row just read, keyed by its
					// migration sequence and A1887MigDatosMigracion. It is closed at once, since
					// nothing is fetched from it.
					pr_default.close(13);
					dsDefault.SmartCacheProvider.SetUpdated("TMIG001Datos");
					if ( GXT13P14 == 1 )
					{
						// The commit makes the checkpoint durable right after each successful
						// batch, so a later failure in the same run does not lose it.
						context.CommitDataStores("pmig032",pr_default);
					}
					break;
				}
				pr_default.close(12);
			}
			else
			{
				// Every caller tests returnInSub after this routine. Nothing in this class sets it
				// back to false, so once set, the run winds down through cleanup.
				returnInSub = true;
				if (true) return;
			}
		}

		/// <summary>
		/// Ends a run. It commits pending work through the context, calls CloseOpenCursors, closes
		/// connections only for a standalone instance, and calls exitApplication. It also runs on
		/// the failure paths, so the commit happens there too.
		/// </summary>
		public override void cleanup( )
		{
			context.CommitDataStores("pmig032",pr_default);
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Allocates every fetch buffer as a one-element array and gives the row and AV fields
		/// their starting values. It then builds the DataStoreProvider over pmig032__default with
		/// the buffers grouped per cursor. This must run before executePrivate, because the cursor
		/// loops read these buffers and an early batch send can serialize the root created here.
		/// </summary>
		public override void initialize( )
		{
			scmdbuf = "";
			// Cursor 0 buffers: the company code and the migration sequence of each row.
			P013P2_A1886MigEmpCodigoInHouse = new long[1] ;
			P013P2_A1879MigSec = new long[1] ;
			// Cursor 1 buffers. Each value column has one slot, and each nullable column also has
			// a bool slot for its null indicator, starting false.
			P013P3_A61CFETotMntImpPercebido = new decimal[1] ;
			P013P3_A62CFETotMntIVASuspenso = new decimal[1] ;
			P013P3_A68CFETotIVAMinima = new decimal[1] ;
			P013P3_A64CFETotMntIVABasica = new decimal[1] ;
			P013P3_A65CFETotMntIVAOutra = new decimal[1] ;
			P013P3_A66CFETotIVATaxMinima = new short[1] ;
			P013P3_A67CFETotIVATaxBasica = new short[1] ;
			P013P3_A69CFETotIVABasica = new decimal[1] ;
			P013P3_A70CFETotIVAOutra = new decimal[1] ;
			P013P3_A71CFETotMntTotal = new decimal[1] ;
			P013P3_A72CFETotMntTotRetido = new decimal[1] ;
			P013P3_A1189CFETotMntCreditoFiscal = new decimal[1] ;
			P013P3_n1189CFETotMntCreditoFiscal = new bool[] {false} ;
			P013P3_A73CFETotMntNaoFaturavel = new decimal[1] ;
			P013P3_A74CFETotMntPagar = new decimal[1] ;
			P013P3_A1627CFETotMntGrid = new decimal[1] ;
			P013P3_n1627CFETotMntGrid = new bool[] {false} ;
			P013P3_A1184CFETotMntExpAnulacao = new decimal[1] ;
			P013P3_n1184CFETotMntExpAnulacao = new bool[] {false} ;
			P013P3_A1185CFETotMntTotRetAnulacao = new decimal[1] ;
			P013P3_n1185CFETotMntTotRetAnulacao = new bool[] {false} ;
			P013P3_A1201CFETotMntTotCrdFscAnulacao = new decimal[1] ;
			P013P3_n1201CFETotMntTotCrdFscAnulacao = new bool[] {false} ;
			P013P3_A1209CFECodBarCasa = new string[] {""} ;
			P013P3_n1209CFECodBarCasa = new bool[] {false} ;
			P013P3_A1210CFECodBarTipDocumento = new short[1] ;
			P013P3_n1210CFECodBarTipDocumento = new bool[] {false} ;
			P013P3_A1211CFECodBarNroDocumento = new int[1] ;
			P013P3_n1211CFECodBarNroDocumento = new bool[] {false} ;
			P013P3_A1212CFECodBarCodEmpresa = new string[] {""} ;
			P013P3_n1212CFECodBarCodEmpresa = new bool[] {false} ;
			P013P3_A1213CFECodBarNroCliente = new int[1] ;
			P013P3_n1213CFECodBarNroCliente = new bool[] {false} ;
			P013P3_A1214CFECodBarFchVencimiento = new DateTime[] {DateTime.MinValue} ;
			P013P3_n1214CFECodBarFchVencimiento = new bool[] {false} ;
			P013P3_A1215CFECodBarMoneda = new short[1] ;
			P013P3_n1215CFECodBarMoneda = new bool[] {false} ;
			P013P3_A1216CFECodBarImpMinimo = new decimal[1] ;
			P013P3_n1216CFECodBarImpMinimo = new bool[] {false} ;
			P013P3_A1217CFECodBarImpTotal = new decimal[1] ;
			P013P3_n1217CFECodBarImpTotal = new bool[] {false} ;
			P013P3_A1218CFECodBarCuenta = new int[1] ;
			P013P3_n1218CFECodBarCuenta = new bool[] {false} ;
			P013P3_A1219CFECodBarMora = new short[1] ;
			P013P3_n1219CFECodBarMora = new bool[] {false} ;
			P013P3_A1220CFECodBarCuota = new short[1] ;
			P013P3_n1220CFECodBarCuota = new bool[] {false} ;
			P013P3_A1221CFECodBarChkDigit = new short[1] ;
			P013P3_n1221CFECodBarChkDigit = new bool[] {false} ;
			P013P3_A1222CFECodBarPrimera = new string[] {""} ;
			P013P3_n1222CFECodBarPrimera = new bool[] {false} ;
			P013P3_A1223CFECodBarSegunda = new string[] {""} ;
			P013P3_n1223CFECodBarSegunda = new bool[] {false} ;
			P013P3_A986CFENSU = new long[1] ;
			P013P3_n986CFENSU = new bool[] {false} ;
			P013P3_A1EmpCodigo = new long[1] ;
			P013P3_A26CFEtipo = new short[1] ;
			P013P3_A27CFESerie = new string[] {""} ;
			P013P3_A28CFENumero = new int[1] ;
			P013P3_A1927CFEDatInclusao = new DateTime[] {DateTime.MinValue} ;
			P013P3_A31CFEDatHorAssinatura = new DateTime[] {DateTime.MinValue} ;
			P013P3_n31CFEDatHorAssinatura = new bool[] {false} ;
			P013P3_A448CFEDatAssinatura = new DateTime[] {DateTime.MinValue} ;
			P013P3_A32CFEDatEmiss = new DateTime[] {DateTime.MinValue} ;
			P013P3_A1146CFEDatProcesamiento = new DateTime[] {DateTime.MinValue} ;
			P013P3_n1146CFEDatProcesamiento = new bool[] {false} ;
			P013P3_A499CFENumReferencia = new long[1] ;
			P013P3_A29CFEStatus = new short[1] ;
			P013P3_A453CFEStatusAcuse = new short[1] ;
			P013P3_A812CFEOrigem = new short[1] ;
			P013P3_A1082CFETpoOperacion = new short[1] ;
			P013P3_A1147CFETpoNumeracion = new short[1] ;
			P013P3_n1147CFETpoNumeracion = new bool[] {false} ;
			P013P3_A866CFEImpFormato = new short[1] ;
			P013P3_n866CFEImpFormato = new bool[] {false} ;
			P013P3_A854CFEImpresora = new string[] {""} ;
			P013P3_n854CFEImpresora = new bool[] {false} ;
			P013P3_A855CFEImp = new string[] {""} ;
			P013P3_n855CFEImp = new bool[] {false} ;
			P013P3_A858CFEImpCantidad = new short[1] ;
			P013P3_n858CFEImpCantidad = new bool[] {false} ;
			P013P3_A480CFEProcessamento = new short[1] ;
			P013P3_A273CFEHASH = new string[] {""} ;
			P013P3_n273CFEHASH = new bool[] {false} ;
			P013P3_A2008CFEFechaValor = new DateTime[] {DateTime.MinValue} ;
			P013P3_n2008CFEFechaValor = new bool[] {false} ;
			P013P3_A37CFEDtaVencimento = new DateTime[] {DateTime.MinValue} ;
			P013P3_A1065CFEFchHorCambiado = new DateTime[] {DateTime.MinValue} ;
			P013P3_n1065CFEFchHorCambiado = new bool[] {false} ;
			P013P3_A33CFEPerDesde = new DateTime[] {DateTime.MinValue} ;
			P013P3_A34CFEPerHasta = new DateTime[] {DateTime.MinValue} ;
			P013P3_A35CFEMntBruto = new short[1] ;
			P013P3_A36CFEFmaPagamento = new short[1] ;
			P013P3_A38CFETipTranslado = new short[1] ;
			P013P3_A386CFEAdenda = new string[] {""} ;
			P013P3_A1376CFEAdendaImagen = new string[] {""} ;
			P013P3_n1376CFEAdendaImagen = new bool[] {false} ;
			P013P3_A435CFEEfectivo = new decimal[1] ;
			P013P3_A436CFEPesoTotal = new decimal[1] ;
			P013P3_A437CFECambio = new decimal[1] ;
			P013P3_A445CFEAcimaUI = new string[] {""} ;
			P013P3_A919CFEIdCompra = new string[] {""} ;
			P013P3_n919CFEIdCompra = new bool[] {false} ;
			P013P3_A1176CFEIdCompraApodo = new string[] {""} ;
			P013P3_n1176CFEIdCompraApodo = new bool[] {false} ;
			P013P3_A1190CFEInfAdicional = new string[] {""} ;
			P013P3_n1190CFEInfAdicional = new bool[] {false} ;
			P013P3_A1502CFEEmpContriExonerado = new string[] {""} ;
			P013P3_n1502CFEEmpContriExonerado = new bool[] {false} ;
			P013P3_A1503CFEEmpNormaExoneracion = new string[] {""} ;
			P013P3_n1503CFEEmpNormaExoneracion = new bool[] {false} ;
			P013P3_A1504CFESecretoProfesional = new string[] {""} ;
			P013P3_n1504CFESecretoProfesional = new bool[] {false} ;
			P013P3_A1508CFEIvaAlDia = new string[] {""} ;
			P013P3_n1508CFEIvaAlDia = new bool[] {false} ;
			P013P3_A1628CFECobranzaPropia = new short[1] ;
			P013P3_n1628CFECobranzaPropia = new bool[] {false} ;
			P013P3_A1632CFEPagoCuentaTerceros = new short[1] ;
			P013P3_n1632CFEPagoCuentaTerceros = new bool[] {false} ;
			P013P3_A1443CFETpoAnulacao = new string[] {""} ;
			P013P3_n1443CFETpoAnulacao = new bool[] {false} ;
			P013P3_A1183CFEAnulacao = new string[] {""} ;
			P013P3_n1183CFEAnulacao = new bool[] {false} ;
			P013P3_A1362CFEUsrNome = new string[] {""} ;
			P013P3_n1362CFEUsrNome = new bool[] {false} ;
			P013P3_A813CFECAEFxaApelido = new string[] {""} ;
			P013P3_n813CFECAEFxaApelido = new bool[] {false} ;
			P013P3_A953CFEExpClaVenta = new string[] {""} ;
			P013P3_n953CFEExpClaVenta = new bool[] {false} ;
			P013P3_A954CFEExpModVenta = new short[1] ;
			P013P3_n954CFEExpModVenta = new bool[] {false} ;
			P013P3_A955CFEExpViaTransporte = new short[1] ;
			P013P3_n955CFEExpViaTransporte = new bool[] {false} ;
			P013P3_A30CAESeq = new long[1] ;
			P013P3_A523FxaCodigo = new long[1] ;
			P013P3_n523FxaCodigo = new bool[] {false} ;
			P013P3_A2004CFEIndCompraME = new short[1] ;
			P013P3_n2004CFEIndCompraME = new bool[] {false} ;
			P013P3_A446CFEEmpRuc = new string[] {""} ;
			P013P3_A447CFEEmpCodDGISucursal = new short[1] ;
			P013P3_A39CFEEmiRazSocial = new string[] {""} ;
			P013P3_A40CFEEmiNomComercial = new string[] {""} ;
			P013P3_A41CFEEmiGiroEmis = new string[] {""} ;
			P013P3_A42CFEEmiTelefone = new string[] {""} ;
			P013P3_A243CFEEmiTelefone2 = new string[] {""} ;
			P013P3_A43CFEEmiEmail = new string[] {""} ;
			P013P3_A44CFEEmiNomSucursal = new string[] {""} ;
			P013P3_A45CFEEmiDomFiscal = new string[] {""} ;
			P013P3_A46CFEEmiCidade = new string[] {""} ;
			P013P3_A47CFEEmiDepartamento = new string[] {""} ;
			P013P3_A1188CFEEmiInfAdicional = new string[] {""} ;
			P013P3_n1188CFEEmiInfAdicional = new bool[] {false} ;
			P013P3_A51CFERcpRazSocial = new string[] {""} ;
			P013P3_A48CFERcpTipDoc = new short[1] ;
			P013P3_n48CFERcpTipDoc = new bool[] {false} ;
			P013P3_A990CFERcpTipDocDsc = new string[] {""} ;
			P013P3_n990CFERcpTipDocDsc = new bool[] {false} ;
			P013P3_A50CFERcpNroDocumento = new string[] {""} ;
			P013P3_n50CFERcpNroDocumento = new bool[] {false} ;
			P013P3_A49CFERcpCodPais = new string[] {""} ;
			P013P3_n49CFERcpCodPais = new bool[] {false} ;
			P013P3_A52CFERcpEndereco = new string[] {""} ;
			P013P3_A53CFERcpCidade = new string[] {""} ;
			P013P3_A54CFERcpDepartamento = new string[] {""} ;
			P013P3_A55CFERcpCodPostal = new int[1] ;
			P013P3_A56CFERcpEmail = new string[] {""} ;
			P013P3_A898CFERcpInfoAdicional = new string[] {""} ;
			P013P3_n898CFERcpInfoAdicional = new bool[] {false} ;
			P013P3_A912CFERcpEndPais = new string[] {""} ;
			P013P3_n912CFERcpEndPais = new bool[] {false} ;
			P013P3_A922CFERcpEndDstEntrega = new string[] {""} ;
			P013P3_n922CFERcpEndDstEntrega = new bool[] {false} ;
			P013P3_A976CFEEmlArchivos = new short[1] ;
			P013P3_n976CFEEmlArchivos = new bool[] {false} ;
			P013P3_A2007CFERcpIsEmailInvalido = new string[] {""} ;
			P013P3_n2007CFERcpIsEmailInvalido = new bool[] {false} ;
			P013P3_A1102CFEMndRutEmi = new string[] {""} ;
			P013P3_n1102CFEMndRutEmi = new bool[] {false} ;
			P013P3_A1107CFEMndRazSocial = new string[] {""} ;
			P013P3_n1107CFEMndRazSocial = new bool[] {false} ;
			P013P3_A1103CFEMndTipDoc = new short[1] ;
			P013P3_n1103CFEMndTipDoc = new bool[] {false} ;
			P013P3_A1104CFEMndTipDocDsc = new string[] {""} ;
			P013P3_n1104CFEMndTipDocDsc = new bool[] {false} ;
			P013P3_A1106CFEMndNroDocumento = new string[] {""} ;
			P013P3_n1106CFEMndNroDocumento = new bool[] {false} ;
			P013P3_A1105CFEMndCodPais = new string[] {""} ;
			P013P3_n1105CFEMndCodPais = new bool[] {false} ;
			P013P3_A1108CFEMndEncriptar = new string[] {""} ;
			P013P3_n1108CFEMndEncriptar = new bool[] {false} ;
			P013P3_A1493CFEMrcTerceiros = new bool[] {false} ;
			P013P3_n1493CFEMrcTerceiros = new bool[] {false} ;
			P013P3_A1498CFEPrmRznSoc = new string[] {""} ;
			P013P3_n1498CFEPrmRznSoc = new bool[] {false} ;
			P013P3_A1495CFEPrmTipDoc = new short[1] ;
			P013P3_n1495CFEPrmTipDoc = new bool[] {false} ;
			P013P3_A1496CFEPrmTipDocDsc = new string[] {""} ;
			P013P3_n1496CFEPrmTipDocDsc = new bool[] {false} ;
			P013P3_A1497CFEPrmNumDoc = new string[] {""} ;
			P013P3_n1497CFEPrmNumDoc = new bool[] {false} ;
			P013P3_A1499CFEPrmCodPais = new string[] {""} ;
			P013P3_n1499CFEPrmCodPais = new bool[] {false} ;
			P013P3_A57CFETotTipMoeda = new string[] {""} ;
			P013P3_A58CFETotTipCambio = new decimal[1] ;
			P013P3_A59CFETotMntNaoGravado = new decimal[1] ;
			P013P3_A60CFETotMntExportacao = new decimal[1] ;
			// Starting values for the A fields, so that a field read before any row is fetched
			// holds empty text or DateTime.MinValue instead of null.
			A1209CFECodBarCasa = "";
			A1212CFECodBarCodEmpresa = "";
			A1214CFECodBarFchVencimiento = (DateTime)(DateTime.MinValue);
			A1222CFECodBarPrimera = "";
			A1223CFECodBarSegunda = "";
			A27CFESerie = "";
			A1927CFEDatInclusao = (DateTime)(DateTime.MinValue);
			A31CFEDatHorAssinatura = (DateTime)(DateTime.MinValue);
			A448CFEDatAssinatura = (DateTime)(DateTime.MinValue);
			A32CFEDatEmiss = (DateTime)(DateTime.MinValue);
			A1146CFEDatProcesamiento = (DateTime)(DateTime.MinValue);
			A854CFEImpresora = "";
			A855CFEImp = "";
			A273CFEHASH = "";
			A2008CFEFechaValor = (DateTime)(DateTime.MinValue);
			A37CFEDtaVencimento = (DateTime)(DateTime.MinValue);
			A1065CFEFchHorCambiado = (DateTime)(DateTime.MinValue);
			A33CFEPerDesde = (DateTime)(DateTime.MinValue);
			A34CFEPerHasta = (DateTime)(DateTime.MinValue);
			A386CFEAdenda = "";
			A1376CFEAdendaImagen = "";
			A445CFEAcimaUI = "";
			A919CFEIdCompra = "";
			A1176CFEIdCompraApodo = "";
			A1190CFEInfAdicional = "";
			A1502CFEEmpContriExonerado = "";
			A1503CFEEmpNormaExoneracion = "";
			A1504CFESecretoProfesional = "";
			A1508CFEIvaAlDia = "";
			A1443CFETpoAnulacao = "";
			A1183CFEAnulacao = "";
			A1362CFEUsrNome = "";
			A813CFECAEFxaApelido = "";
			A953CFEExpClaVenta = "";
			A446CFEEmpRuc = "";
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
			A51CFERcpRazSocial = "";
			A990CFERcpTipDocDsc = "";
			A50CFERcpNroDocumento = "";
			A49CFERcpCodPais = "";
			A52CFERcpEndereco = "";
			A53CFERcpCidade = "";
			A54CFERcpDepartamento = "";
			A56CFERcpEmail = "";
			A898CFERcpInfoAdicional = "";
			A912CFERcpEndPais = "";
			A922CFERcpEndDstEntrega = "";
			A2007CFERcpIsEmailInvalido = "";
			A1102CFEMndRutEmi = "";
			A1107CFEMndRazSocial = "";
			A1104CFEMndTipDocDsc = "";
			A1106CFEMndNroDocumento = "";
			A1105CFEMndCodPais = "";
			A1108CFEMndEncriptar = "";
			A1498CFEPrmRznSoc = "";
			A1496CFEPrmTipDocDsc = "";
			A1497CFEPrmNumDoc = "";
			A1499CFEPrmCodPais = "";
			A57CFETotTipMoeda = "";
			// Initial batch root. executePrivate replaces it on the first document of each batch,
			// but S111 can serialize this one when a send happens before any document, as with a
			// limit of 0.
			AV24SDTMigracionDatosEmitidos = new SdtSDTMigracionDatosEmitidos(context);
			AV10CFESerie = "";
			AV25SDTMigracionDatosEmitidos_DatosEmitidos = new SdtSDTMigracionDatosEmitidos_DatosEmitidosItem(context);
			// These are overwritten for every document in executePrivate with the two placeholder
			// dates.
			AV42AuxData1 = DateTime.MinValue;
			AV43AuxData2 = DateTime.MinValue;
			// Null indicators consulted by the date selection in executePrivate; they start false.
			P013P3_n1927CFEDatInclusao = new bool[] {false} ;
			P013P3_n448CFEDatAssinatura = new bool[] {false} ;
			P013P3_n32CFEDatEmiss = new bool[] {false} ;
			GXt_dtime1 = (DateTime)(DateTime.MinValue);
			// Cursor 2 buffers for item rows, keyed back to the document by its first four
			// columns.
			P013P4_A28CFENumero = new int[1] ;
			P013P4_A27CFESerie = new string[] {""} ;
			P013P4_A26CFEtipo = new short[1] ;
			P013P4_A1EmpCodigo = new long[1] ;
			P013P4_A78CFEIteSeq = new short[1] ;
			P013P4_A79CFEIteIndFaturacao = new short[1] ;
			P013P4_A80CFEIteAgeResponsavel = new string[] {""} ;
			P013P4_A2011CFEIteNCM = new string[] {""} ;
			P013P4_n2011CFEIteNCM = new bool[] {false} ;
			P013P4_A81CFEIteNome = new string[] {""} ;
			P013P4_A82CFEIteDescricao = new string[] {""} ;
			P013P4_A83CFEIteQuantidade = new decimal[1] ;
			P013P4_A84CFEIteUniMedida = new string[] {""} ;
			P013P4_A85CFEIteValUnitario = new decimal[1] ;
			P013P4_n85CFEIteValUnitario = new bool[] {false} ;
			P013P4_A86CFEItePercDesconto = new decimal[1] ;
			P013P4_A87CFEIteValDesconto = new decimal[1] ;
			P013P4_A88CFEItePercAdicional = new decimal[1] ;
			P013P4_A89CFEIteValAdicional = new decimal[1] ;
			P013P4_A573CFEIteOutTaxa = new decimal[1] ;
			P013P4_A90CFEIteValItem = new decimal[1] ;
			P013P4_A876CFEIteIMESI = new decimal[1] ;
			P013P4_n876CFEIteIMESI = new bool[] {false} ;
			P013P4_A1186CFEIteQtdDecimais = new short[1] ;
			A80CFEIteAgeResponsavel = "";
			A2011CFEIteNCM = "";
			A81CFEIteNome = "";
			A82CFEIteDescricao = "";
			A84CFEIteUniMedida = "";
			AV27SDTMigracionDatosEmitidos_DatosEmitidos_Items = new SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_ItemsItem(context);
			AV45CFEIteNome = "";
			// Cursor 3 buffers for item codes.
			P013P5_A78CFEIteSeq = new short[1] ;
			P013P5_A28CFENumero = new int[1] ;
			P013P5_A27CFESerie = new string[] {""} ;
			P013P5_A26CFEtipo = new short[1] ;
			P013P5_A1EmpCodigo = new long[1] ;
			P013P5_A91CFEIteCodSeq = new short[1] ;
			P013P5_A92CFEIteCodTpoCodigo = new string[] {""} ;
			P013P5_A93CFEIteCodCodigo = new string[] {""} ;
			A92CFEIteCodTpoCodigo = "";
			A93CFEIteCodCodigo = "";
			AV28SDTMigracionDatosEmitidos_DatosEmitidos_Items_ItemsCodigos = new SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_ItemsItem_ItemsCodigosItem(context);
			// Cursor 4 buffers for item-level retentions and perceptions, including null slots for
			// the nullable texts.
			P013P6_A78CFEIteSeq = new short[1] ;
			P013P6_A28CFENumero = new int[1] ;
			P013P6_A27CFESerie = new string[] {""} ;
			P013P6_A26CFEtipo = new short[1] ;
			P013P6_A1EmpCodigo = new long[1] ;
			P013P6_A100CFEIteRetPercSeq = new short[1] ;
			P013P6_A101CFEIteRetPercCodigo = new string[] {""} ;
			P013P6_A936CFEIteRetPercDescricao = new string[] {""} ;
			P013P6_n936CFEIteRetPercDescricao = new bool[] {false} ;
			P013P6_A102CFEIteRetPercTaxa = new decimal[1] ;
			P013P6_A103CFEIteRetPercValSujRetencao = new decimal[1] ;
			P013P6_A104CFEIteRetPercValRetencao = new decimal[1] ;
			P013P6_A966CFEIteRetPerc = new string[] {""} ;
			P013P6_n966CFEIteRetPerc = new bool[] {false} ;
			P013P6_A1527CFEIteRetPercInfoAdicional = new string[] {""} ;
			P013P6_n1527CFEIteRetPercInfoAdicional = new bool[] {false} ;
			A101CFEIteRetPercCodigo = "";
			A936CFEIteRetPercDescricao = "";
			A966CFEIteRetPerc = "";
			A1527CFEIteRetPercInfoAdicional = "";
			AV29SDTMigracionDatosEmitidos_DatosEmitidos_Items_ItemsRetPercCredF = new SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_ItemsItem_ItemsRetPercCredFItem(context);
			// Cursor 5 buffers for sub-discounts.
			P013P7_A78CFEIteSeq = new short[1] ;
			P013P7_A28CFENumero = new int[1] ;
			P013P7_A27CFESerie = new string[] {""} ;
			P013P7_A26CFEtipo = new short[1] ;
			P013P7_A1EmpCodigo = new long[1] ;
			P013P7_A94CFEIteSubDescSeq = new short[1] ;
			P013P7_A95CFEIteSubDescTipo = new short[1] ;
			P013P7_A96CFEIteSubDescValor = new decimal[1] ;
			AV30SDTMigracionDatosEmitidos_DatosEmitidos_Items_ItemsSubDescuentos = new SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_ItemsItem_ItemsSubDescuentosItem(context);
			// Cursor 6 buffers for sub-surcharges.
			P013P8_A78CFEIteSeq = new short[1] ;
			P013P8_A28CFENumero = new int[1] ;
			P013P8_A27CFESerie = new string[] {""} ;
			P013P8_A26CFEtipo = new short[1] ;
			P013P8_A1EmpCodigo = new long[1] ;
			P013P8_A97CFEIteSubAdiSeq = new short[1] ;
			P013P8_A98CFEIteSubAdiTipo = new short[1] ;
			P013P8_A99CFEIteSubAdiValor = new decimal[1] ;
			AV31SDTMigracionDatosEmitidos_DatosEmitidos_Items_ItemsSubRecargos = new SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_ItemsItem_ItemsSubRecargosItem(context);
			// Cursor 7 buffers for payment means.
			P013P9_A28CFENumero = new int[1] ;
			P013P9_A27CFESerie = new string[] {""} ;
			P013P9_A26CFEtipo = new short[1] ;
			P013P9_A1EmpCodigo = new long[1] ;
			P013P9_A117CFEMeioPagSeq = new short[1] ;
			P013P9_A118CFEMeioPagCodigo = new short[1] ;
			P013P9_A119CFEMeioPagDescricao = new string[] {""} ;
			P013P9_A120CFEMeioPagOrdem = new short[1] ;
			P013P9_A121CFEMeioPagValor = new decimal[1] ;
			A119CFEMeioPagDescricao = "";
			AV32SDTMigracionDatosEmitidos_DatosEmitidos_MediosPago = new SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_MediosPagoItem(context);
			// Cursor 8 buffers for global discounts and surcharges.
			P013P10_A28CFENumero = new int[1] ;
			P013P10_A27CFESerie = new string[] {""} ;
			P013P10_A26CFEtipo = new short[1] ;
			P013P10_A1EmpCodigo = new long[1] ;
			P013P10_A110CFEDescAdiSeq = new short[1] ;
			P013P10_A111CFEDescAdiTipMovimento = new string[] {""} ;
			P013P10_A112CFEDescAdiTipo = new short[1] ;
			P013P10_A113CFEDescAdiCodigo = new short[1] ;
			P013P10_A114CFEDescAdiDescricao = new string[] {""} ;
			P013P10_A115CFEDescAdiValor = new decimal[1] ;
			P013P10_A116CFEDescAdiIndFaturacao = new short[1] ;
			A111CFEDescAdiTipMovimento = "";
			A114CFEDescAdiDescricao = "";
			AV26SDTMigracionDatosEmitidos_DatosEmitidos_DescuentosRecargos = new SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_DescuentosRecargosItem(context);
			// Cursor 9 buffers for document-level retentions and perceptions.
			P013P11_A28CFENumero = new int[1] ;
			P013P11_A27CFESerie = new string[] {""} ;
			P013P11_A26CFEtipo = new short[1] ;
			P013P11_A1EmpCodigo = new long[1] ;
			P013P11_A75RetPercSeq = new short[1] ;
			P013P11_A76RetPercCodigo = new string[] {""} ;
			P013P11_A77RetPercVal = new decimal[1] ;
			A76RetPercCodigo = "";
			AV34SDTMigracionDatosEmitidos_DatosEmitidos_RetenPercCredF = new SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_RetenPercCredFItem(context);
			// Cursor 10 buffers for subtotals.
			P013P12_A28CFENumero = new int[1] ;
			P013P12_A27CFESerie = new string[] {""} ;
			P013P12_A26CFEtipo = new short[1] ;
			P013P12_A1EmpCodigo = new long[1] ;
			P013P12_A105CFESubTotSeq = new short[1] ;
			P013P12_A106CFESubTotNumero = new short[1] ;
			P013P12_A107CFESubTotDescricao = new string[] {""} ;
			P013P12_A108CFESubTotOrdem = new short[1] ;
			P013P12_A109CFESubTotValor = new decimal[1] ;
			A107CFESubTotDescricao = "";
			AV35SDTMigracionDatosEmitidos_DatosEmitidos_SubTotales = new SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_SubTotalesItem(context);
			// Cursor 11 buffers for references.
			P013P13_A28CFENumero = new int[1] ;
			P013P13_A27CFESerie = new string[] {""} ;
			P013P13_A26CFEtipo = new short[1] ;
			P013P13_A1EmpCodigo = new long[1] ;
			P013P13_A122CFERefSeq = new short[1] ;
			P013P13_A123CFERefIndGlobal = new short[1] ;
			P013P13_A124CFERefTipDoc = new short[1] ;
			P013P13_A125CFERefSerie = new string[] {""} ;
			P013P13_A126CFERefNro = new int[1] ;
			P013P13_A127CFERefMotivo = new string[] {""} ;
			P013P13_A128CFERefData = new DateTime[] {DateTime.MinValue} ;
			A125CFERefSerie = "";
			A127CFERefMotivo = "";
			A128CFERefData = (DateTime)(DateTime.MinValue);
			AV33SDTMigracionDatosEmitidos_DatosEmitidos_Referencias = new SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_ReferenciasItem(context);
			GXt_char2 = "";
			AV37XMLenvio = "";
			AV15ErrorDsc = "";
			// Cursor 12 buffers for the migration row whose checkpoint S121 updates.
			P013P14_A1887MigDatosMigracion = new short[1] ;
			P013P14_A1879MigSec = new long[1] ;
			P013P14_A1901MigDatUltimoRegEnviado = new string[] {""} ;
			P013P14_n1901MigDatUltimoRegEnviado = new bool[] {false} ;
			A1901MigDatUltimoRegEnviado = "";
			// The outer array's index is the cursor number used in execute, getStatus, readNext
			// and close: 0 for P013P2 up to 13 for P013P15. Within each inner array the provider
			// fills buffers by position, so their order is tied to the column order of that
			// cursor. The last entry is empty because nothing is fetched from cursor 13.
			pr_default = new DataStoreProvider(context, new pmig032__default(),
				new Object[][] {
					new Object[] {
					P013P2_A1886MigEmpCodigoInHouse, P013P2_A1879MigSec
					}
					, new Object[] {
					P013P3_A61CFETotMntImpPercebido, P013P3_A62CFETotMntIVASuspenso, P013P3_A68CFETotIVAMinima, P013P3_A64CFETotMntIVABasica, P013P3_A65CFETotMntIVAOutra, P013P3_A66CFETotIVATaxMinima, P013P3_A67CFETotIVATaxBasica, P013P3_A69CFETotIVABasica, P013P3_A70CFETotIVAOutra, P013P3_A71CFETotMntTotal, 
					P013P3_A72CFETotMntTotRetido, P013P3_A1189CFETotMntCreditoFiscal, P013P3_n1189CFETotMntCreditoFiscal, P013P3_A73CFETotMntNaoFaturavel, P013P3_A74CFETotMntPagar, P013P3_A1627CFETotMntGrid, P013P3_n1627CFETotMntGrid, P013P3_A1184CFETotMntExpAnulacao, P013P3_n1184CFETotMntExpAnulacao, P013P3_A1185CFETotMntTotRetAnulacao, 
					P013P3_n1185CFETotMntTotRetAnulacao, P013P3_A1201CFETotMntTotCrdFscAnulacao, P013P3_n1201CFETotMntTotCrdFscAnulacao, P013P3_A1209CFECodBarCasa, P013P3_n1209CFECodBarCasa, P013P3_A1210CFECodBarTipDocumento, P013P3_n1210CFECodBarTipDocumento, P013P3_A1211CFECodBarNroDocumento, P013P3_n1211CFECodBarNroDocumento, P013P3_A1212CFECodBarCodEmpresa, 
					P013P3_n1212CFECodBarCodEmpresa, P013P3_A1213CFECodBarNroCliente, P013P3_n1213CFECodBarNroCliente, P013P3_A1214CFECodBarFchVencimiento, P013P3_n1214CFECodBarFchVencimiento, P013P3_A1215CFECodBarMoneda, P013P3_n1215CFECodBarMoneda, P013P3_A1216CFECodBarImpMinimo, P013P3_n1216CFECodBarImpMinimo, P013P3_A1217CFECodBarImpTotal, 
					P013P3_n1217CFECodBarImpTotal, P013P3_A1218CFECodBarCuenta, P013P3_n1218CFECodBarCuenta, P013P3_A1219CFECodBarMora, P013P3_n1219CFECodBarMora, P013P3_A1220CFECodBarCuota, P013P3_n1220CFECodBarCuota, P013P3_A1221CFECodBarChkDigit, P013P3_n1221CFECodBarChkDigit, P013P3_A1222CFECodBarPrimera, 
					P013P3_n1222CFECodBarPrimera, P013P3_A1223CFECodBarSegunda, P013P3_n1223CFECodBarSegunda, P013P3_A986CFENSU, P013P3_n986CFENSU, P013P3_A1EmpCodigo, P013P3_A26CFEtipo, P013P3_A27CFESerie, P013P3_A28CFENumero, P013P3_A1927CFEDatInclusao, 
					P013P3_A31CFEDatHorAssinatura, P013P3_n31CFEDatHorAssinatura, P013P3_A448CFEDatAssinatura, P013P3_A32CFEDatEmiss, P013P3_A1146CFEDatProcesamiento, P013P3_n1146CFEDatProcesamiento, P013P3_A499CFENumReferencia, P013P3_A29CFEStatus, P013P3_A453CFEStatusAcuse, P013P3_A812CFEOrigem, 
					P013P3_A1082CFETpoOperacion, P013P3_A1147CFETpoNumeracion, P013P3_n1147CFETpoNumeracion, P013P3_A866CFEImpFormato, P013P3_n866CFEImpFormato, P013P3_A854CFEImpresora, P013P3_n854CFEImpresora, P013P3_A855CFEImp, P013P3_n855CFEImp, P013P3_A858CFEImpCantidad, 
					P013P3_n858CFEImpCantidad, P013P3_A480CFEProcessamento, P013P3_A273CFEHASH, P013P3_n273CFEHASH, P013P3_A2008CFEFechaValor, P013P3_n2008CFEFechaValor, P013P3_A37CFEDtaVencimento, P013P3_A1065CFEFchHorCambiado, P013P3_n1065CFEFchHorCambiado, P013P3_A33CFEPerDesde, 
					P013P3_A34CFEPerHasta, P013P3_A35CFEMntBruto, P013P3_A36CFEFmaPagamento, P013P3_A38CFETipTranslado, P013P3_A386CFEAdenda, P013P3_A1376CFEAdendaImagen, P013P3_n1376CFEAdendaImagen, P013P3_A435CFEEfectivo, P013P3_A436CFEPesoTotal, P013P3_A437CFECambio, 
					P013P3_A445CFEAcimaUI, P013P3_A919CFEIdCompra, P013P3_n919CFEIdCompra, P013P3_A1176CFEIdCompraApodo, P013P3_n1176CFEIdCompraApodo, P013P3_A1190CFEInfAdicional, P013P3_n1190CFEInfAdicional, P013P3_A1502CFEEmpContriExonerado, P013P3_n1502CFEEmpContriExonerado, P013P3_A1503CFEEmpNormaExoneracion, 
					P013P3_n1503CFEEmpNormaExoneracion, P013P3_A1504CFESecretoProfesional, P013P3_n1504CFESecretoProfesional, P013P3_A1508CFEIvaAlDia, P013P3_n1508CFEIvaAlDia, P013P3_A1628CFECobranzaPropia, P013P3_n1628CFECobranzaPropia, P013P3_A1632CFEPagoCuentaTerceros, P013P3_n1632CFEPagoCuentaTerceros, P013P3_A1443CFETpoAnulacao, 
					P013P3_n1443CFETpoAnulacao, P013P3_A1183CFEAnulacao, P013P3_n1183CFEAnulacao, P013P3_A1362CFEUsrNome, P013P3_n1362CFEUsrNome, P013P3_A813CFECAEFxaApelido, P013P3_n813CFECAEFxaApelido, P013P3_A953CFEExpClaVenta, P013P3_n953CFEExpClaVenta, P013P3_A954CFEExpModVenta, 
					P013P3_n954CFEExpModVenta, P013P3_A955CFEExpViaTransporte, P013P3_n955CFEExpViaTransporte, P013P3_A30CAESeq, P013P3_A523FxaCodigo, P013P3_n523FxaCodigo, P013P3_A2004CFEIndCompraME, P013P3_n2004CFEIndCompraME, P013P3_A446CFEEmpRuc, P013P3_A447CFEEmpCodDGISucursal, 
					P013P3_A39CFEEmiRazSocial, P013P3_A40CFEEmiNomComercial, P013P3_A41CFEEmiGiroEmis, P013P3_A42CFEEmiTelefone, P013P3_A243CFEEmiTelefone2, P013P3_A43CFEEmiEmail, P013P3_A44CFEEmiNomSucursal, P013P3_A45CFEEmiDomFiscal, P013P3_A46CFEEmiCidade, P013P3_A47CFEEmiDepartamento, 
					P013P3_A1188CFEEmiInfAdicional, P013P3_n1188CFEEmiInfAdicional, P013P3_A51CFERcpRazSocial, P013P3_A48CFERcpTipDoc, P013P3_n48CFERcpTipDoc, P013P3_A990CFERcpTipDocDsc, P013P3_n990CFERcpTipDocDsc, P013P3_A50CFERcpNroDocumento, P013P3_n50CFERcpNroDocumento, P013P3_A49CFERcpCodPais, 
					P013P3_n49CFERcpCodPais, P013P3_A52CFERcpEndereco, P013P3_A53CFERcpCidade, P013P3_A54CFERcpDepartamento, P013P3_A55CFERcpCodPostal, P013P3_A56CFERcpEmail, P013P3_A898CFERcpInfoAdicional, P013P3_n898CFERcpInfoAdicional, P013P3_A912CFERcpEndPais, P013P3_n912CFERcpEndPais, 
					P013P3_A922CFERcpEndDstEntrega, P013P3_n922CFERcpEndDstEntrega, P013P3_A976CFEEmlArchivos, P013P3_n976CFEEmlArchivos, P013P3_A2007CFERcpIsEmailInvalido, P013P3_n2007CFERcpIsEmailInvalido, P013P3_A1102CFEMndRutEmi, P013P3_n1102CFEMndRutEmi, P013P3_A1107CFEMndRazSocial, P013P3_n1107CFEMndRazSocial, 
					P013P3_A1103CFEMndTipDoc, P013P3_n1103CFEMndTipDoc, P013P3_A1104CFEMndTipDocDsc, P013P3_n1104CFEMndTipDocDsc, P013P3_A1106CFEMndNroDocumento, P013P3_n1106CFEMndNroDocumento, P013P3_A1105CFEMndCodPais, P013P3_n1105CFEMndCodPais, P013P3_A1108CFEMndEncriptar, P013P3_n1108CFEMndEncriptar, 
					P013P3_A1493CFEMrcTerceiros, P013P3_n1493CFEMrcTerceiros, P013P3_A1498CFEPrmRznSoc, P013P3_n1498CFEPrmRznSoc, P013P3_A1495CFEPrmTipDoc, P013P3_n1495CFEPrmTipDoc, P013P3_A1496CFEPrmTipDocDsc, P013P3_n1496CFEPrmTipDocDsc, P013P3_A1497CFEPrmNumDoc, P013P3_n1497CFEPrmNumDoc, 
					P013P3_A1499CFEPrmCodPais, P013P3_n1499CFEPrmCodPais, P013P3_A57CFETotTipMoeda, P013P3_A58CFETotTipCambio, P013P3_A59CFETotMntNaoGravado, P013P3_A60CFETotMntExportacao
					}
					, new Object[] {
					P013P4_A28CFENumero, P013P4_A27CFESerie, P013P4_A26CFEtipo, P013P4_A1EmpCodigo, P013P4_A78CFEIteSeq, P013P4_A79CFEIteIndFaturacao, P013P4_A80CFEIteAgeResponsavel, P013P4_A2011CFEIteNCM, P013P4_n2011CFEIteNCM, P013P4_A81CFEIteNome, 
					P013P4_A82CFEIteDescricao, P013P4_A83CFEIteQuantidade, P013P4_A84CFEIteUniMedida, P013P4_A85CFEIteValUnitario, P013P4_n85CFEIteValUnitario, P013P4_A86CFEItePercDesconto, P013P4_A87CFEIteValDesconto, P013P4_A88CFEItePercAdicional, P013P4_A89CFEIteValAdicional, P013P4_A573CFEIteOutTaxa, 
					P013P4_A90CFEIteValItem, P013P4_A876CFEIteIMESI, P013P4_n876CFEIteIMESI, P013P4_A1186CFEIteQtdDecimais
					}
					, new Object[] {
					P013P5_A78CFEIteSeq, P013P5_A28CFENumero, P013P5_A27CFESerie, P013P5_A26CFEtipo, P013P5_A1EmpCodigo, P013P5_A91CFEIteCodSeq, P013P5_A92CFEIteCodTpoCodigo, P013P5_A93CFEIteCodCodigo
					}
					, new Object[] {
					P013P6_A78CFEIteSeq, P013P6_A28CFENumero, P013P6_A27CFESerie, P013P6_A26CFEtipo, P013P6_A1EmpCodigo, P013P6_A100CFEIteRetPercSeq, P013P6_A101CFEIteRetPercCodigo, P013P6_A936CFEIteRetPercDescricao, P013P6_n936CFEIteRetPercDescricao, P013P6_A102CFEIteRetPercTaxa, 
					P013P6_A103CFEIteRetPercValSujRetencao, P013P6_A104CFEIteRetPercValRetencao, P013P6_A966CFEIteRetPerc, P013P6_n966CFEIteRetPerc, P013P6_A1527CFEIteRetPercInfoAdicional, P013P6_n1527CFEIteRetPercInfoAdicional
					}
					, new Object[] {
					P013P7_A78CFEIteSeq, P013P7_A28CFENumero, P013P7_A27CFESerie, P013P7_A26CFEtipo, P013P7_A1EmpCodigo, P013P7_A94CFEIteSubDescSeq, P013P7_A95CFEIteSubDescTipo, P013P7_A96CFEIteSubDescValor
					}
					, new Object[] {
					P013P8_A78CFEIteSeq, P013P8_A28CFENumero, P013P8_A27CFESerie, P013P8_A26CFEtipo, P013P8_A1EmpCodigo, P013P8_A97CFEIteSubAdiSeq, P013P8_A98CFEIteSubAdiTipo, P013P8_A99CFEIteSubAdiValor
					}
					, new Object[] {
					P013P9_A28CFENumero, P013P9_A27CFESerie, P013P9_A26CFEtipo, P013P9_A1EmpCodigo, P013P9_A117CFEMeioPagSeq, P013P9_A118CFEMeioPagCodigo, P013P9_A119CFEMeioPagDescricao, P013P9_A120CFEMeioPagOrdem, P013P9_A121CFEMeioPagValor
					}
					, new Object[] {
					P013P10_A28CFENumero, P013P10_A27CFESerie, P013P10_A26CFEtipo, P013P10_A1EmpCodigo, P013P10_A110CFEDescAdiSeq, P013P10_A111CFEDescAdiTipMovimento, P013P10_A112CFEDescAdiTipo, P013P10_A113CFEDescAdiCodigo, P013P10_A114CFEDescAdiDescricao, P013P10_A115CFEDescAdiValor, 
					P013P10_A116CFEDescAdiIndFaturacao
					}
					, new Object[] {
					P013P11_A28CFENumero, P013P11_A27CFESerie, P013P11_A26CFEtipo, P013P11_A1EmpCodigo, P013P11_A75RetPercSeq, P013P11_A76RetPercCodigo, P013P11_A77RetPercVal
					}
					, new Object[] {
					P013P12_A28CFENumero, P013P12_A27CFESerie, P013P12_A26CFEtipo, P013P12_A1EmpCodigo, P013P12_A105CFESubTotSeq, P013P12_A106CFESubTotNumero, P013P12_A107CFESubTotDescricao, P013P12_A108CFESubTotOrdem, P013P12_A109CFESubTotValor
					}
					, new Object[] {
					P013P13_A28CFENumero, P013P13_A27CFESerie, P013P13_A26CFEtipo, P013P13_A1EmpCodigo, P013P13_A122CFERefSeq, P013P13_A123CFERefIndGlobal, P013P13_A124CFERefTipDoc, P013P13_A125CFERefSerie, P013P13_A126CFERefNro, P013P13_A127CFERefMotivo, 
					P013P13_A128CFERefData
					}
					, new Object[] {
					P013P14_A1887MigDatosMigracion, P013P14_A1879MigSec, P013P14_A1901MigDatUltimoRegEnviado, P013P14_n1901MigDatUltimoRegEnviado
					}
					, new Object[] {
					}
				}
			);
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		/// <summary>
		/// Batch size from the caller. A batch is sent when the document counter reaches it before
		/// the next document is added.
		/// </summary>
		private short AV23QntdEnviadaPar ;
		/// <summary>
		/// 1-based position of "|" in the incoming checkpoint.
		/// </summary>
		private short AV40quebraIndice ;
		/// <summary>
		/// Documents in the current batch. It is reset to 0 by S111 after each send.
		/// </summary>
		private short AV22QntdEnviada ;
		private short A66CFETotIVATaxMinima ;
		private short A67CFETotIVATaxBasica ;
		private short A1210CFECodBarTipDocumento ;
		private short A1215CFECodBarMoneda ;
		private short A1219CFECodBarMora ;
		private short A1220CFECodBarCuota ;
		private short A1221CFECodBarChkDigit ;
		private short A26CFEtipo ;
		private short A29CFEStatus ;
		private short A453CFEStatusAcuse ;
		private short A812CFEOrigem ;
		private short A1082CFETpoOperacion ;
		private short A1147CFETpoNumeracion ;
		private short A866CFEImpFormato ;
		private short A858CFEImpCantidad ;
		private short A480CFEProcessamento ;
		private short A35CFEMntBruto ;
		private short A36CFEFmaPagamento ;
		private short A38CFETipTranslado ;
		private short A1628CFECobranzaPropia ;
		private short A1632CFEPagoCuentaTerceros ;
		private short A954CFEExpModVenta ;
		private short A955CFEExpViaTransporte ;
		private short A2004CFEIndCompraME ;
		private short A447CFEEmpCodDGISucursal ;
		private short A48CFERcpTipDoc ;
		private short A976CFEEmlArchivos ;
		private short A1103CFEMndTipDoc ;
		private short A1495CFEPrmTipDoc ;
		/// <summary>
		/// Saved document type. Together with the saved series and number, it keys cursors 2 to 11
		/// while their rows overwrite the A key fields.
		/// </summary>
		private short AV11CFETipo ;
		private short A78CFEIteSeq ;
		private short A79CFEIteIndFaturacao ;
		private short A1186CFEIteQtdDecimais ;
		/// <summary>
		/// Saved item sequence that keys cursors 3 to 6 for the current item.
		/// </summary>
		private short AV8CFEIteSeq ;
		private short A91CFEIteCodSeq ;
		private short A100CFEIteRetPercSeq ;
		private short A94CFEIteSubDescSeq ;
		private short A95CFEIteSubDescTipo ;
		private short A97CFEIteSubAdiSeq ;
		private short A98CFEIteSubAdiTipo ;
		private short A117CFEMeioPagSeq ;
		private short A118CFEMeioPagCodigo ;
		private short A120CFEMeioPagOrdem ;
		private short A110CFEDescAdiSeq ;
		private short A112CFEDescAdiTipo ;
		private short A113CFEDescAdiCodigo ;
		private short A116CFEDescAdiIndFaturacao ;
		private short A75RetPercSeq ;
		private short A105CFESubTotSeq ;
		private short A106CFESubTotNumero ;
		private short A108CFESubTotOrdem ;
		private short A122CFERefSeq ;
		private short A123CFERefIndGlobal ;
		private short A124CFERefTipDoc ;
		/// <summary>
		/// Error code returned by pmig038 in S121.
		/// </summary>
		private short AV14ErrorCode ;
		/// <summary>
		/// Set to 1 when S121 issues the checkpoint update, which gates its commit.
		/// </summary>
		private short GXT13P14 ;
		private short A1887MigDatosMigracion ;
		private int A1211CFECodBarNroDocumento ;
		private int A1213CFECodBarNroCliente ;
		private int A1218CFECodBarCuenta ;
		private int A28CFENumero ;
		private int A55CFERcpCodPostal ;
		private int AV9CFENumero ;
		private int A126CFERefNro ;
		/// <summary>
		/// Migration sequence: filter for cursor 0, key for cursor 12 and first argument passed to
		/// pmig038.
		/// </summary>
		private long AV21MigSec ;
		/// <summary>
		/// Company code. It is parsed from the checkpoint, then set from each cursor 0 row, and
		/// keys every document cursor as well as the checkpoint text.
		/// </summary>
		private long AV12EmpCodigo ;
		/// <summary>
		/// NSU resume point. It is parsed from the checkpoint, advanced to each document's NSU
		/// after the send check, reset to 0 after each company, and written into the checkpoint by
		/// S121.
		/// </summary>
		private long AV38CFENSU ;
		private long A1886MigEmpCodigoInHouse ;
		private long A1879MigSec ;
		private long A986CFENSU ;
		private long A1EmpCodigo ;
		private long A499CFENumReferencia ;
		private long A30CAESeq ;
		private long A523FxaCodigo ;
		private decimal A61CFETotMntImpPercebido ;
		private decimal A62CFETotMntIVASuspenso ;
		private decimal A68CFETotIVAMinima ;
		private decimal A64CFETotMntIVABasica ;
		private decimal A65CFETotMntIVAOutra ;
		private decimal A69CFETotIVABasica ;
		private decimal A70CFETotIVAOutra ;
		private decimal A71CFETotMntTotal ;
		private decimal A72CFETotMntTotRetido ;
		private decimal A1189CFETotMntCreditoFiscal ;
		private decimal A73CFETotMntNaoFaturavel ;
		private decimal A74CFETotMntPagar ;
		private decimal A1627CFETotMntGrid ;
		private decimal A1184CFETotMntExpAnulacao ;
		private decimal A1185CFETotMntTotRetAnulacao ;
		private decimal A1201CFETotMntTotCrdFscAnulacao ;
		private decimal A1216CFECodBarImpMinimo ;
		private decimal A1217CFECodBarImpTotal ;
		private decimal A435CFEEfectivo ;
		private decimal A436CFEPesoTotal ;
		private decimal A437CFECambio ;
		private decimal A58CFETotTipCambio ;
		private decimal A59CFETotMntNaoGravado ;
		private decimal A60CFETotMntExportacao ;
		private decimal A83CFEIteQuantidade ;
		private decimal A85CFEIteValUnitario ;
		private decimal A86CFEItePercDesconto ;
		private decimal A87CFEIteValDesconto ;
		private decimal A88CFEItePercAdicional ;
		private decimal A89CFEIteValAdicional ;
		private decimal A573CFEIteOutTaxa ;
		private decimal A90CFEIteValItem ;
		private decimal A876CFEIteIMESI ;
		private decimal A102CFEIteRetPercTaxa ;
		private decimal A103CFEIteRetPercValSujRetencao ;
		private decimal A104CFEIteRetPercValRetencao ;
		private decimal A96CFEIteSubDescValor ;
		private decimal A99CFEIteSubAdiValor ;
		private decimal A121CFEMeioPagValor ;
		private decimal A115CFEDescAdiValor ;
		private decimal A77RetPercVal ;
		private decimal A109CFESubTotValor ;
		private string AV20MigRuc ;
		private string scmdbuf ;
		private string A1183CFEAnulacao ;
		private string A446CFEEmpRuc ;
		private string A49CFERcpCodPais ;
		private string A1102CFEMndRutEmi ;
		private string A1105CFEMndCodPais ;
		private string A1499CFEPrmCodPais ;
		/// <summary>
		/// Scratch output shared by every pnuc702 and pnuc399 call.
		/// </summary>
		private string GXt_char2 ;
		private DateTime A1927CFEDatInclusao ;
		private DateTime A31CFEDatHorAssinatura ;
		private DateTime A1146CFEDatProcesamiento ;
		private DateTime A1065CFEFchHorCambiado ;
		/// <summary>
		/// Scratch value holding a ResetTime result in the date selection.
		/// </summary>
		private DateTime GXt_dtime1 ;
		private DateTime A1214CFECodBarFchVencimiento ;
		private DateTime A448CFEDatAssinatura ;
		private DateTime A32CFEDatEmiss ;
		private DateTime A2008CFEFechaValor ;
		private DateTime A37CFEDtaVencimento ;
		private DateTime A33CFEPerDesde ;
		private DateTime A34CFEPerHasta ;
		/// <summary>
		/// Placeholder dates that the date selection treats as missing, together with
		/// DateTime.MinValue and null.
		/// </summary>
		private DateTime AV42AuxData1 ;
		private DateTime AV43AuxData2 ;
		private DateTime A128CFERefData ;
		/// <summary>
		/// True once any document row has been read; returned to the caller.
		/// </summary>
		private bool AV41isNotEmpty ;
		/// <summary>
		/// False whenever the next document must start a new batch root.
		/// </summary>
		private bool AV18isFirst ;
		/// <summary>
		/// Set by S121 when a batch with at least one document was sent. It decides whether the
		/// closing batch is sent.
		/// </summary>
		private bool AV44isTemRegistro ;
		/// <summary>
		/// Null indicators copied from cursor 1 next to their values, one for each nullable column.
		/// </summary>
		private bool n1189CFETotMntCreditoFiscal ;
		private bool n1627CFETotMntGrid ;
		private bool n1184CFETotMntExpAnulacao ;
		private bool n1185CFETotMntTotRetAnulacao ;
		private bool n1201CFETotMntTotCrdFscAnulacao ;
		private bool n1209CFECodBarCasa ;
		private bool n1210CFECodBarTipDocumento ;
		private bool n1211CFECodBarNroDocumento ;
		private bool n1212CFECodBarCodEmpresa ;
		private bool n1213CFECodBarNroCliente ;
		private bool n1214CFECodBarFchVencimiento ;
		private bool n1215CFECodBarMoneda ;
		private bool n1216CFECodBarImpMinimo ;
		private bool n1217CFECodBarImpTotal ;
		private bool n1218CFECodBarCuenta ;
		private bool n1219CFECodBarMora ;
		private bool n1220CFECodBarCuota ;
		private bool n1221CFECodBarChkDigit ;
		private bool n1222CFECodBarPrimera ;
		private bool n1223CFECodBarSegunda ;
		private bool n986CFENSU ;
		private bool n31CFEDatHorAssinatura ;
		private bool n1146CFEDatProcesamiento ;
		private bool n1147CFETpoNumeracion ;
		private bool n866CFEImpFormato ;
		private bool n854CFEImpresora ;
		private bool n855CFEImp ;
		private bool n858CFEImpCantidad ;
		private bool n273CFEHASH ;
		private bool n2008CFEFechaValor ;
		private bool n1065CFEFchHorCambiado ;
		private bool n1376CFEAdendaImagen ;
		private bool n919CFEIdCompra ;
		private bool n1176CFEIdCompraApodo ;
		private bool n1190CFEInfAdicional ;
		private bool n1502CFEEmpContriExonerado ;
		private bool n1503CFEEmpNormaExoneracion ;
		private bool n1504CFESecretoProfesional ;
		private bool n1508CFEIvaAlDia ;
		private bool n1628CFECobranzaPropia ;
		private bool n1632CFEPagoCuentaTerceros ;
		private bool n1443CFETpoAnulacao ;
		private bool n1183CFEAnulacao ;
		private bool n1362CFEUsrNome ;
		private bool n813CFECAEFxaApelido ;
		private bool n953CFEExpClaVenta ;
		private bool n954CFEExpModVenta ;
		private bool n955CFEExpViaTransporte ;
		private bool n523FxaCodigo ;
		private bool n2004CFEIndCompraME ;
		private bool n1188CFEEmiInfAdicional ;
		private bool n48CFERcpTipDoc ;
		private bool n990CFERcpTipDocDsc ;
		private bool n50CFERcpNroDocumento ;
		private bool n49CFERcpCodPais ;
		private bool n898CFERcpInfoAdicional ;
		private bool n912CFERcpEndPais ;
		private bool n922CFERcpEndDstEntrega ;
		private bool n976CFEEmlArchivos ;
		private bool n2007CFERcpIsEmailInvalido ;
		private bool n1102CFEMndRutEmi ;
		private bool n1107CFEMndRazSocial ;
		private bool n1103CFEMndTipDoc ;
		private bool n1104CFEMndTipDocDsc ;
		private bool n1106CFEMndNroDocumento ;
		private bool n1105CFEMndCodPais ;
		private bool n1108CFEMndEncriptar ;
		private bool A1493CFEMrcTerceiros ;
		private bool n1493CFEMrcTerceiros ;
		private bool n1498CFEPrmRznSoc ;
		private bool n1495CFEPrmTipDoc ;
		private bool n1496CFEPrmTipDocDsc ;
		private bool n1497CFEPrmNumDoc ;
		private bool n1499CFEPrmCodPais ;
		/// <summary>
		/// Set by S121 when a send fails. Every caller tests it and stops the run through cleanup.
		/// </summary>
		private bool returnInSub ;
		private bool n2011CFEIteNCM ;
		private bool n85CFEIteValUnitario ;
		private bool n876CFEIteIMESI ;
		private bool n936CFEIteRetPercDescricao ;
		private bool n966CFEIteRetPerc ;
		private bool n1527CFEIteRetPercInfoAdicional ;
		/// <summary>
		/// Result of the last pmig038 call, returned to the caller as the success flag.
		/// </summary>
		private bool AV19isSucesso ;
		private bool n1901MigDatUltimoRegEnviado ;
		private string A386CFEAdenda ;
		private string A1376CFEAdendaImagen ;
		/// <summary>
		/// XML of the batch being sent. It is set by S111 or by the closing step, and read by S121.
		/// </summary>
		private string AV37XMLenvio ;
		/// <summary>
		/// Checkpoint passed in by the caller, in the "company|NSU" form that S121 writes.
		/// </summary>
		private string AV39MigDatUltimoRegEnviado ;
		private string A1209CFECodBarCasa ;
		private string A1212CFECodBarCodEmpresa ;
		private string A1222CFECodBarPrimera ;
		private string A1223CFECodBarSegunda ;
		private string A27CFESerie ;
		private string A854CFEImpresora ;
		private string A855CFEImp ;
		private string A273CFEHASH ;
		private string A445CFEAcimaUI ;
		private string A919CFEIdCompra ;
		private string A1176CFEIdCompraApodo ;
		private string A1190CFEInfAdicional ;
		private string A1502CFEEmpContriExonerado ;
		private string A1503CFEEmpNormaExoneracion ;
		private string A1504CFESecretoProfesional ;
		private string A1508CFEIvaAlDia ;
		private string A1443CFETpoAnulacao ;
		private string A1362CFEUsrNome ;
		private string A813CFECAEFxaApelido ;
		private string A953CFEExpClaVenta ;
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
		private string A51CFERcpRazSocial ;
		private string A990CFERcpTipDocDsc ;
		private string A50CFERcpNroDocumento ;
		private string A52CFERcpEndereco ;
		private string A53CFERcpCidade ;
		private string A54CFERcpDepartamento ;
		private string A56CFERcpEmail ;
		private string A898CFERcpInfoAdicional ;
		private string A912CFERcpEndPais ;
		private string A922CFERcpEndDstEntrega ;
		private string A2007CFERcpIsEmailInvalido ;
		private string A1107CFEMndRazSocial ;
		private string A1104CFEMndTipDocDsc ;
		private string A1106CFEMndNroDocumento ;
		private string A1108CFEMndEncriptar ;
		private string A1498CFEPrmRznSoc ;
		private string A1496CFEPrmTipDocDsc ;
		private string A1497CFEPrmNumDoc ;
		private string A57CFETotTipMoeda ;
		private string AV10CFESerie ;
		private string A80CFEIteAgeResponsavel ;
		private string A2011CFEIteNCM ;
		private string A81CFEIteNome ;
		private string A82CFEIteDescricao ;
		private string A84CFEIteUniMedida ;
		private string AV45CFEIteNome ;
		private string A92CFEIteCodTpoCodigo ;
		private string A93CFEIteCodCodigo ;
		private string A101CFEIteRetPercCodigo ;
		private string A936CFEIteRetPercDescricao ;
		private string A966CFEIteRetPerc ;
		private string A1527CFEIteRetPercInfoAdicional ;
		private string A119CFEMeioPagDescricao ;
		private string A111CFEDescAdiTipMovimento ;
		private string A114CFEDescAdiDescricao ;
		private string A76RetPercCodigo ;
		private string A107CFESubTotDescricao ;
		private string A125CFERefSerie ;
		private string A127CFERefMotivo ;
		private string AV15ErrorDsc ;
		/// <summary>
		/// New checkpoint text built by S121 and written through cursor 13.
		/// </summary>
		private string A1901MigDatUltimoRegEnviado ;
		/// <summary>
		/// Default data store. S121 uses it to flag the migration table as updated in its smart
		/// cache.
		/// </summary>
		private IGxDataStore dsDefault ;
		/// <summary>
		/// Provider over all fourteen cursors, created in initialize and addressed by cursor
		/// number.
		/// </summary>
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// Single-slot fetch buffers, one for each cursor column, filled by pr_default on each read
		/// and copied into the A fields by the loops.
		/// </summary>
		private long[] P013P2_A1886MigEmpCodigoInHouse ;
		private long[] P013P2_A1879MigSec ;
		private decimal[] P013P3_A61CFETotMntImpPercebido ;
		private decimal[] P013P3_A62CFETotMntIVASuspenso ;
		private decimal[] P013P3_A68CFETotIVAMinima ;
		private decimal[] P013P3_A64CFETotMntIVABasica ;
		private decimal[] P013P3_A65CFETotMntIVAOutra ;
		private short[] P013P3_A66CFETotIVATaxMinima ;
		private short[] P013P3_A67CFETotIVATaxBasica ;
		private decimal[] P013P3_A69CFETotIVABasica ;
		private decimal[] P013P3_A70CFETotIVAOutra ;
		private decimal[] P013P3_A71CFETotMntTotal ;
		private decimal[] P013P3_A72CFETotMntTotRetido ;
		private decimal[] P013P3_A1189CFETotMntCreditoFiscal ;
		private bool[] P013P3_n1189CFETotMntCreditoFiscal ;
		private decimal[] P013P3_A73CFETotMntNaoFaturavel ;
		private decimal[] P013P3_A74CFETotMntPagar ;
		private decimal[] P013P3_A1627CFETotMntGrid ;
		private bool[] P013P3_n1627CFETotMntGrid ;
		private decimal[] P013P3_A1184CFETotMntExpAnulacao ;
		private bool[] P013P3_n1184CFETotMntExpAnulacao ;
		private decimal[] P013P3_A1185CFETotMntTotRetAnulacao ;
		private bool[] P013P3_n1185CFETotMntTotRetAnulacao ;
		private decimal[] P013P3_A1201CFETotMntTotCrdFscAnulacao ;
		private bool[] P013P3_n1201CFETotMntTotCrdFscAnulacao ;
		private string[] P013P3_A1209CFECodBarCasa ;
		private bool[] P013P3_n1209CFECodBarCasa ;
		private short[] P013P3_A1210CFECodBarTipDocumento ;
		private bool[] P013P3_n1210CFECodBarTipDocumento ;
		private int[] P013P3_A1211CFECodBarNroDocumento ;
		private bool[] P013P3_n1211CFECodBarNroDocumento ;
		private string[] P013P3_A1212CFECodBarCodEmpresa ;
		private bool[] P013P3_n1212CFECodBarCodEmpresa ;
		private int[] P013P3_A1213CFECodBarNroCliente ;
		private bool[] P013P3_n1213CFECodBarNroCliente ;
		private DateTime[] P013P3_A1214CFECodBarFchVencimiento ;
		private bool[] P013P3_n1214CFECodBarFchVencimiento ;
		private short[] P013P3_A1215CFECodBarMoneda ;
		private bool[] P013P3_n1215CFECodBarMoneda ;
		private decimal[] P013P3_A1216CFECodBarImpMinimo ;
		private bool[] P013P3_n1216CFECodBarImpMinimo ;
		private decimal[] P013P3_A1217CFECodBarImpTotal ;
		private bool[] P013P3_n1217CFECodBarImpTotal ;
		private int[] P013P3_A1218CFECodBarCuenta ;
		private bool[] P013P3_n1218CFECodBarCuenta ;
		private short[] P013P3_A1219CFECodBarMora ;
		private bool[] P013P3_n1219CFECodBarMora ;
		private short[] P013P3_A1220CFECodBarCuota ;
		private bool[] P013P3_n1220CFECodBarCuota ;
		private short[] P013P3_A1221CFECodBarChkDigit ;
		private bool[] P013P3_n1221CFECodBarChkDigit ;
		private string[] P013P3_A1222CFECodBarPrimera ;
		private bool[] P013P3_n1222CFECodBarPrimera ;
		private string[] P013P3_A1223CFECodBarSegunda ;
		private bool[] P013P3_n1223CFECodBarSegunda ;
		private long[] P013P3_A986CFENSU ;
		private bool[] P013P3_n986CFENSU ;
		private long[] P013P3_A1EmpCodigo ;
		private short[] P013P3_A26CFEtipo ;
		private string[] P013P3_A27CFESerie ;
		private int[] P013P3_A28CFENumero ;
		private DateTime[] P013P3_A1927CFEDatInclusao ;
		private DateTime[] P013P3_A31CFEDatHorAssinatura ;
		private bool[] P013P3_n31CFEDatHorAssinatura ;
		private DateTime[] P013P3_A448CFEDatAssinatura ;
		private DateTime[] P013P3_A32CFEDatEmiss ;
		private DateTime[] P013P3_A1146CFEDatProcesamiento ;
		private bool[] P013P3_n1146CFEDatProcesamiento ;
		private long[] P013P3_A499CFENumReferencia ;
		private short[] P013P3_A29CFEStatus ;
		private short[] P013P3_A453CFEStatusAcuse ;
		private short[] P013P3_A812CFEOrigem ;
		private short[] P013P3_A1082CFETpoOperacion ;
		private short[] P013P3_A1147CFETpoNumeracion ;
		private bool[] P013P3_n1147CFETpoNumeracion ;
		private short[] P013P3_A866CFEImpFormato ;
		private bool[] P013P3_n866CFEImpFormato ;
		private string[] P013P3_A854CFEImpresora ;
		private bool[] P013P3_n854CFEImpresora ;
		private string[] P013P3_A855CFEImp ;
		private bool[] P013P3_n855CFEImp ;
		private short[] P013P3_A858CFEImpCantidad ;
		private bool[] P013P3_n858CFEImpCantidad ;
		private short[] P013P3_A480CFEProcessamento ;
		private string[] P013P3_A273CFEHASH ;
		private bool[] P013P3_n273CFEHASH ;
		private DateTime[] P013P3_A2008CFEFechaValor ;
		private bool[] P013P3_n2008CFEFechaValor ;
		private DateTime[] P013P3_A37CFEDtaVencimento ;
		private DateTime[] P013P3_A1065CFEFchHorCambiado ;
		private bool[] P013P3_n1065CFEFchHorCambiado ;
		private DateTime[] P013P3_A33CFEPerDesde ;
		private DateTime[] P013P3_A34CFEPerHasta ;
		private short[] P013P3_A35CFEMntBruto ;
		private short[] P013P3_A36CFEFmaPagamento ;
		private short[] P013P3_A38CFETipTranslado ;
		private string[] P013P3_A386CFEAdenda ;
		private string[] P013P3_A1376CFEAdendaImagen ;
		private bool[] P013P3_n1376CFEAdendaImagen ;
		private decimal[] P013P3_A435CFEEfectivo ;
		private decimal[] P013P3_A436CFEPesoTotal ;
		private decimal[] P013P3_A437CFECambio ;
		private string[] P013P3_A445CFEAcimaUI ;
		private string[] P013P3_A919CFEIdCompra ;
		private bool[] P013P3_n919CFEIdCompra ;
		private string[] P013P3_A1176CFEIdCompraApodo ;
		private bool[] P013P3_n1176CFEIdCompraApodo ;
		private string[] P013P3_A1190CFEInfAdicional ;
		private bool[] P013P3_n1190CFEInfAdicional ;
		private string[] P013P3_A1502CFEEmpContriExonerado ;
		private bool[] P013P3_n1502CFEEmpContriExonerado ;
		private string[] P013P3_A1503CFEEmpNormaExoneracion ;
		private bool[] P013P3_n1503CFEEmpNormaExoneracion ;
		private string[] P013P3_A1504CFESecretoProfesional ;
		private bool[] P013P3_n1504CFESecretoProfesional ;
		private string[] P013P3_A1508CFEIvaAlDia ;
		private bool[] P013P3_n1508CFEIvaAlDia ;
		private short[] P013P3_A1628CFECobranzaPropia ;
		private bool[] P013P3_n1628CFECobranzaPropia ;
		private short[] P013P3_A1632CFEPagoCuentaTerceros ;
		private bool[] P013P3_n1632CFEPagoCuentaTerceros ;
		private string[] P013P3_A1443CFETpoAnulacao ;
		private bool[] P013P3_n1443CFETpoAnulacao ;
		private string[] P013P3_A1183CFEAnulacao ;
		private bool[] P013P3_n1183CFEAnulacao ;
		private string[] P013P3_A1362CFEUsrNome ;
		private bool[] P013P3_n1362CFEUsrNome ;
		private string[] P013P3_A813CFECAEFxaApelido ;
		private bool[] P013P3_n813CFECAEFxaApelido ;
		private string[] P013P3_A953CFEExpClaVenta ;
		private bool[] P013P3_n953CFEExpClaVenta ;
		private short[] P013P3_A954CFEExpModVenta ;
		private bool[] P013P3_n954CFEExpModVenta ;
		private short[] P013P3_A955CFEExpViaTransporte ;
		private bool[] P013P3_n955CFEExpViaTransporte ;
		private long[] P013P3_A30CAESeq ;
		private long[] P013P3_A523FxaCodigo ;
		private bool[] P013P3_n523FxaCodigo ;
		private short[] P013P3_A2004CFEIndCompraME ;
		private bool[] P013P3_n2004CFEIndCompraME ;
		private string[] P013P3_A446CFEEmpRuc ;
		private short[] P013P3_A447CFEEmpCodDGISucursal ;
		private string[] P013P3_A39CFEEmiRazSocial ;
		private string[] P013P3_A40CFEEmiNomComercial ;
		private string[] P013P3_A41CFEEmiGiroEmis ;
		private string[] P013P3_A42CFEEmiTelefone ;
		private string[] P013P3_A243CFEEmiTelefone2 ;
		private string[] P013P3_A43CFEEmiEmail ;
		private string[] P013P3_A44CFEEmiNomSucursal ;
		private string[] P013P3_A45CFEEmiDomFiscal ;
		private string[] P013P3_A46CFEEmiCidade ;
		private string[] P013P3_A47CFEEmiDepartamento ;
		private string[] P013P3_A1188CFEEmiInfAdicional ;
		private bool[] P013P3_n1188CFEEmiInfAdicional ;
		private string[] P013P3_A51CFERcpRazSocial ;
		private short[] P013P3_A48CFERcpTipDoc ;
		private bool[] P013P3_n48CFERcpTipDoc ;
		private string[] P013P3_A990CFERcpTipDocDsc ;
		private bool[] P013P3_n990CFERcpTipDocDsc ;
		private string[] P013P3_A50CFERcpNroDocumento ;
		private bool[] P013P3_n50CFERcpNroDocumento ;
		private string[] P013P3_A49CFERcpCodPais ;
		private bool[] P013P3_n49CFERcpCodPais ;
		private string[] P013P3_A52CFERcpEndereco ;
		private string[] P013P3_A53CFERcpCidade ;
		private string[] P013P3_A54CFERcpDepartamento ;
		private int[] P013P3_A55CFERcpCodPostal ;
		private string[] P013P3_A56CFERcpEmail ;
		private string[] P013P3_A898CFERcpInfoAdicional ;
		private bool[] P013P3_n898CFERcpInfoAdicional ;
		private string[] P013P3_A912CFERcpEndPais ;
		private bool[] P013P3_n912CFERcpEndPais ;
		private string[] P013P3_A922CFERcpEndDstEntrega ;
		private bool[] P013P3_n922CFERcpEndDstEntrega ;
		private short[] P013P3_A976CFEEmlArchivos ;
		private bool[] P013P3_n976CFEEmlArchivos ;
		private string[] P013P3_A2007CFERcpIsEmailInvalido ;
		private bool[] P013P3_n2007CFERcpIsEmailInvalido ;
		private string[] P013P3_A1102CFEMndRutEmi ;
		private bool[] P013P3_n1102CFEMndRutEmi ;
		private string[] P013P3_A1107CFEMndRazSocial ;
		private bool[] P013P3_n1107CFEMndRazSocial ;
		private short[] P013P3_A1103CFEMndTipDoc ;
		private bool[] P013P3_n1103CFEMndTipDoc ;
		private string[] P013P3_A1104CFEMndTipDocDsc ;
		private bool[] P013P3_n1104CFEMndTipDocDsc ;
		private string[] P013P3_A1106CFEMndNroDocumento ;
		private bool[] P013P3_n1106CFEMndNroDocumento ;
		private string[] P013P3_A1105CFEMndCodPais ;
		private bool[] P013P3_n1105CFEMndCodPais ;
		private string[] P013P3_A1108CFEMndEncriptar ;
		private bool[] P013P3_n1108CFEMndEncriptar ;
		private bool[] P013P3_A1493CFEMrcTerceiros ;
		private bool[] P013P3_n1493CFEMrcTerceiros ;
		private string[] P013P3_A1498CFEPrmRznSoc ;
		private bool[] P013P3_n1498CFEPrmRznSoc ;
		private short[] P013P3_A1495CFEPrmTipDoc ;
		private bool[] P013P3_n1495CFEPrmTipDoc ;
		private string[] P013P3_A1496CFEPrmTipDocDsc ;
		private bool[] P013P3_n1496CFEPrmTipDocDsc ;
		private string[] P013P3_A1497CFEPrmNumDoc ;
		private bool[] P013P3_n1497CFEPrmNumDoc ;
		private string[] P013P3_A1499CFEPrmCodPais ;
		private bool[] P013P3_n1499CFEPrmCodPais ;
		private string[] P013P3_A57CFETotTipMoeda ;
		private decimal[] P013P3_A58CFETotTipCambio ;
		private decimal[] P013P3_A59CFETotMntNaoGravado ;
		private decimal[] P013P3_A60CFETotMntExportacao ;
		private bool[] P013P3_n1927CFEDatInclusao ;
		private bool[] P013P3_n448CFEDatAssinatura ;
		private bool[] P013P3_n32CFEDatEmiss ;
		private int[] P013P4_A28CFENumero ;
		private string[] P013P4_A27CFESerie ;
		private short[] P013P4_A26CFEtipo ;
		private long[] P013P4_A1EmpCodigo ;
		private short[] P013P4_A78CFEIteSeq ;
		private short[] P013P4_A79CFEIteIndFaturacao ;
		private string[] P013P4_A80CFEIteAgeResponsavel ;
		private string[] P013P4_A2011CFEIteNCM ;
		private bool[] P013P4_n2011CFEIteNCM ;
		private string[] P013P4_A81CFEIteNome ;
		private string[] P013P4_A82CFEIteDescricao ;
		private decimal[] P013P4_A83CFEIteQuantidade ;
		private string[] P013P4_A84CFEIteUniMedida ;
		private decimal[] P013P4_A85CFEIteValUnitario ;
		private bool[] P013P4_n85CFEIteValUnitario ;
		private decimal[] P013P4_A86CFEItePercDesconto ;
		private decimal[] P013P4_A87CFEIteValDesconto ;
		private decimal[] P013P4_A88CFEItePercAdicional ;
		private decimal[] P013P4_A89CFEIteValAdicional ;
		private decimal[] P013P4_A573CFEIteOutTaxa ;
		private decimal[] P013P4_A90CFEIteValItem ;
		private decimal[] P013P4_A876CFEIteIMESI ;
		private bool[] P013P4_n876CFEIteIMESI ;
		private short[] P013P4_A1186CFEIteQtdDecimais ;
		private short[] P013P5_A78CFEIteSeq ;
		private int[] P013P5_A28CFENumero ;
		private string[] P013P5_A27CFESerie ;
		private short[] P013P5_A26CFEtipo ;
		private long[] P013P5_A1EmpCodigo ;
		private short[] P013P5_A91CFEIteCodSeq ;
		private string[] P013P5_A92CFEIteCodTpoCodigo ;
		private string[] P013P5_A93CFEIteCodCodigo ;
		private short[] P013P6_A78CFEIteSeq ;
		private int[] P013P6_A28CFENumero ;
		private string[] P013P6_A27CFESerie ;
		private short[] P013P6_A26CFEtipo ;
		private long[] P013P6_A1EmpCodigo ;
		private short[] P013P6_A100CFEIteRetPercSeq ;
		private string[] P013P6_A101CFEIteRetPercCodigo ;
		private string[] P013P6_A936CFEIteRetPercDescricao ;
		private bool[] P013P6_n936CFEIteRetPercDescricao ;
		private decimal[] P013P6_A102CFEIteRetPercTaxa ;
		private decimal[] P013P6_A103CFEIteRetPercValSujRetencao ;
		private decimal[] P013P6_A104CFEIteRetPercValRetencao ;
		private string[] P013P6_A966CFEIteRetPerc ;
		private bool[] P013P6_n966CFEIteRetPerc ;
		private string[] P013P6_A1527CFEIteRetPercInfoAdicional ;
		private bool[] P013P6_n1527CFEIteRetPercInfoAdicional ;
		private short[] P013P7_A78CFEIteSeq ;
		private int[] P013P7_A28CFENumero ;
		private string[] P013P7_A27CFESerie ;
		private short[] P013P7_A26CFEtipo ;
		private long[] P013P7_A1EmpCodigo ;
		private short[] P013P7_A94CFEIteSubDescSeq ;
		private short[] P013P7_A95CFEIteSubDescTipo ;
		private decimal[] P013P7_A96CFEIteSubDescValor ;
		private short[] P013P8_A78CFEIteSeq ;
		private int[] P013P8_A28CFENumero ;
		private string[] P013P8_A27CFESerie ;
		private short[] P013P8_A26CFEtipo ;
		private long[] P013P8_A1EmpCodigo ;
		private short[] P013P8_A97CFEIteSubAdiSeq ;
		private short[] P013P8_A98CFEIteSubAdiTipo ;
		private decimal[] P013P8_A99CFEIteSubAdiValor ;
		private int[] P013P9_A28CFENumero ;
		private string[] P013P9_A27CFESerie ;
		private short[] P013P9_A26CFEtipo ;
		private long[] P013P9_A1EmpCodigo ;
		private short[] P013P9_A117CFEMeioPagSeq ;
		private short[] P013P9_A118CFEMeioPagCodigo ;
		private string[] P013P9_A119CFEMeioPagDescricao ;
		private short[] P013P9_A120CFEMeioPagOrdem ;
		private decimal[] P013P9_A121CFEMeioPagValor ;
		private int[] P013P10_A28CFENumero ;
		private string[] P013P10_A27CFESerie ;
		private short[] P013P10_A26CFEtipo ;
		private long[] P013P10_A1EmpCodigo ;
		private short[] P013P10_A110CFEDescAdiSeq ;
		private string[] P013P10_A111CFEDescAdiTipMovimento ;
		private short[] P013P10_A112CFEDescAdiTipo ;
		private short[] P013P10_A113CFEDescAdiCodigo ;
		private string[] P013P10_A114CFEDescAdiDescricao ;
		private decimal[] P013P10_A115CFEDescAdiValor ;
		private short[] P013P10_A116CFEDescAdiIndFaturacao ;
		private int[] P013P11_A28CFENumero ;
		private string[] P013P11_A27CFESerie ;
		private short[] P013P11_A26CFEtipo ;
		private long[] P013P11_A1EmpCodigo ;
		private short[] P013P11_A75RetPercSeq ;
		private string[] P013P11_A76RetPercCodigo ;
		private decimal[] P013P11_A77RetPercVal ;
		private int[] P013P12_A28CFENumero ;
		private string[] P013P12_A27CFESerie ;
		private short[] P013P12_A26CFEtipo ;
		private long[] P013P12_A1EmpCodigo ;
		private short[] P013P12_A105CFESubTotSeq ;
		private short[] P013P12_A106CFESubTotNumero ;
		private string[] P013P12_A107CFESubTotDescricao ;
		private short[] P013P12_A108CFESubTotOrdem ;
		private decimal[] P013P12_A109CFESubTotValor ;
		private int[] P013P13_A28CFENumero ;
		private string[] P013P13_A27CFESerie ;
		private short[] P013P13_A26CFEtipo ;
		private long[] P013P13_A1EmpCodigo ;
		private short[] P013P13_A122CFERefSeq ;
		private short[] P013P13_A123CFERefIndGlobal ;
		private short[] P013P13_A124CFERefTipDoc ;
		private string[] P013P13_A125CFERefSerie ;
		private int[] P013P13_A126CFERefNro ;
		private string[] P013P13_A127CFERefMotivo ;
		private DateTime[] P013P13_A128CFERefData ;
		private short[] P013P14_A1887MigDatosMigracion ;
		private long[] P013P14_A1879MigSec ;
		private string[] P013P14_A1901MigDatUltimoRegEnviado ;
		private bool[] P013P14_n1901MigDatUltimoRegEnviado ;
		private bool aP4_isSucesso ;
		/// <summary>
		/// Field used as the out target for the second result when executeUdp calls execute.
		/// </summary>
		private bool aP5_isNotEmpty ;
		/// <summary>
		/// Batch root holding the DatosEmitidos list and the last-batch flag; S111 serializes it.
		/// </summary>
		private SdtSDTMigracionDatosEmitidos AV24SDTMigracionDatosEmitidos ;
		/// <summary>
		/// Document item being built; it is added to the batch root once all its sections and
		/// collections are filled.
		/// </summary>
		private SdtSDTMigracionDatosEmitidos_DatosEmitidosItem AV25SDTMigracionDatosEmitidos_DatosEmitidos ;
		/// <summary>
		/// Item being built. Its codes, retentions, sub-discounts and sub-surcharges collections
		/// are filled by cursors 3 to 6.
		/// </summary>
		private SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_ItemsItem AV27SDTMigracionDatosEmitidos_DatosEmitidos_Items ;
		/// <summary>
		/// Child objects, each created again for every row before being appended to its parent
		/// collection, so no appended entry is reused for the next row.
		/// </summary>
		private SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_ItemsItem_ItemsCodigosItem AV28SDTMigracionDatosEmitidos_DatosEmitidos_Items_ItemsCodigos ;
		private SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_ItemsItem_ItemsRetPercCredFItem AV29SDTMigracionDatosEmitidos_DatosEmitidos_Items_ItemsRetPercCredF ;
		private SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_ItemsItem_ItemsSubDescuentosItem AV30SDTMigracionDatosEmitidos_DatosEmitidos_Items_ItemsSubDescuentos ;
		private SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_ItemsItem_ItemsSubRecargosItem AV31SDTMigracionDatosEmitidos_DatosEmitidos_Items_ItemsSubRecargos ;
		private SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_MediosPagoItem AV32SDTMigracionDatosEmitidos_DatosEmitidos_MediosPago ;
		private SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_DescuentosRecargosItem AV26SDTMigracionDatosEmitidos_DatosEmitidos_DescuentosRecargos ;
		private SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_RetenPercCredFItem AV34SDTMigracionDatosEmitidos_DatosEmitidos_RetenPercCredF ;
		private SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_SubTotalesItem AV35SDTMigracionDatosEmitidos_DatosEmitidos_SubTotales ;
		private SdtSDTMigracionDatosEmitidos_DatosEmitidosItem_ReferenciasItem AV33SDTMigracionDatosEmitidos_DatosEmitidos_Referencias ;
	}

}
