/*
 * Fills an SdtSDTDIG008Saida from the database for the CFE identified by EmpCodigo, Cfetipo,
 * Cfeserie and Cfenumero in the input's Dados. When that row exists, the output receives its
 * header, its items with their nested lists, and its RetPerc, SubTot, DescAdi and Refer rows, all
 * as stored. When it does not exist and Opcao is 2, an entry picked from the nested SDTDIG002 list
 * becomes the source instead. In that case item fields are filtered by pnuc010's flags, the Rcp
 * data goes through pnuc661 and the rate is refreshed through pnuc624. Every step shares the
 * instance's row fields and cursor buffers, so initialize must run before executePrivate, and
 * cleanup commits and releases.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Http;
using GeneXus.Http.Server;
using System.Threading;
namespace GeneXus.Programs {
	/// <summary>
	/// Procedure object with two ways in: execute runs on the caller's thread, and executeSubmit
	/// runs a separate instance on the thread pool. Every cursor row is copied into instance fields
	/// before use, so one instance must not serve two executions at the same time. executeSubmit
	/// avoids this by building a fresh pdig008 for the worker.
	/// </summary>
	public class pdig008 : GXProcedure
	{
		/// <summary>
		/// Stand-alone constructor. It creates its own GxContext, loads the data stores into it and
		/// sets IsMain, so cleanup later closes the connections this instance opened. The Blank
		/// theme is applied only on this path. executeSubmit uses this constructor for its worker
		/// instance.
		/// </summary>
		public pdig008( )
		{
			context = new GeneXus.Application.GxContext( ) ;
			// The data stores are loaded into the new context before Default is fetched from it on
			// the next line.
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore( "Default");
			IsMain = true ;
			context.SetDefaultTheme("Blank");
		}

		/// <summary>
		/// Constructor for calls from another program. It reuses the caller's context and, with it,
		/// the caller's connections, so IsMain is false. cleanup then commits but leaves the
		/// connections open for the caller.
		/// </summary>
		public pdig008( IGxContext context )
		{
			this.context = context ;
			IsMain = false ;
			dsDefault = context.GetDataStore( "Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// Synchronous entry point. The input is kept by reference and an empty output is created
		/// before initialize, so executePrivate has an object to fill. The out parameter receives
		/// that same object after the run, including the Msgcod and Msgdsc written when the body
		/// fails inside its try block.
		/// </summary>
		public void execute( SdtSDTDIG008Entrada aP0_SDTDIG008Entrada ,
							 out SdtSDTDIG008Saida aP1_SDTDIG008Saida )
		{
			this.AV14SDTDIG008Entrada = aP0_SDTDIG008Entrada;
			this.AV15SDTDIG008Saida = new SdtSDTDIG008Saida(context) ;
			// initialize must come before executePrivate: it allocates every cursor buffer and
			// builds pr_default, which the first cursor call needs.
			initialize();
			executePrivate();
			aP1_SDTDIG008Saida=this.AV15SDTDIG008Saida;
		}

		/// <summary>
		/// Function-style wrapper over execute. The field aP1_SDTDIG008Saida only serves as the out
		/// target, and the method returns AV15SDTDIG008Saida, which refers to the same object.
		/// </summary>
		public SdtSDTDIG008Saida executeUdp( SdtSDTDIG008Entrada aP0_SDTDIG008Entrada )
		{
			execute(aP0_SDTDIG008Entrada, out aP1_SDTDIG008Saida);
			return AV15SDTDIG008Saida ;
		}

		/// <summary>
		/// Queues the run on the thread pool and returns at once. A new pdig008 with its own
		/// context gets the input and a fresh output, takes the caller's submit setup through
		/// SetSubmitInitialConfig, and is initialized before being queued. The worker fills
		/// objpdig008's own output, while the out parameter here is assigned from this instance's
		/// AV15SDTDIG008Saida.
		/// </summary>
		public void executeSubmit( SdtSDTDIG008Entrada aP0_SDTDIG008Entrada ,
								   out SdtSDTDIG008Saida aP1_SDTDIG008Saida )
		{
			pdig008 objpdig008;
			objpdig008 = new pdig008();
			objpdig008.AV14SDTDIG008Entrada = aP0_SDTDIG008Entrada;
			objpdig008.AV15SDTDIG008Saida = new SdtSDTDIG008Saida(context) ;
			// The worker was built with the parameterless constructor, so it has its own context.
			// This call passes the submitting context's setup to it.
			objpdig008.context.SetSubmitInitialConfig(context);
			objpdig008.initialize();
			// PropagateCulture wraps the callback so the worker runs with the submitting thread's
			// culture. The new instance itself is the state object that executePrivateCatch casts
			// back before calling executePrivate.
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpdig008);
			aP1_SDTDIG008Saida=this.AV15SDTDIG008Saida;
		}

		/// <summary>
		/// Thread-pool callback. Any exception that escapes executePrivate is written to the event
		/// log under a fixed label and then rethrown on the pool thread.
		/// </summary>
		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pdig008)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -", e);
				throw e;
			}
		}

		/// <summary>
		/// Main body. Cursor 0 reads the EmpCodigo row and cursor 1 looks for the requested CFE;
		/// AV64GXLvl37 records whether that CFE was found and chooses between the copy path and the
		/// import path. Errors inside the try block are logged and reported in the output instead
		/// of being thrown. Control then falls through to the final cleanup in both cases.
		/// </summary>
		void executePrivate( )
		{
			// pnuc041 runs before the try block, so an exception from it leaves this method
			// without passing through the catch below and without reaching the cleanup call at the
			// end.
			new pnuc041(context ).execute();
			try
			{
				// Because EmpCodigo is set before any cursor runs, the catch can log it for a
				// failure at any later step. It keys cursor 0 and cursor 11.
				AV11EmpCodigo = AV14SDTDIG008Entrada.gxTpr_Dados.gxTpr_Empcodigo;
				// The temporaries are cleared before pnuc010 fills them. Only outputs three to
				// five (AV34IseRemito, AV35IseResguardo, AV36isExportacion) are kept in named
				// fields, and they steer the item copy on the import path.
				GXt_boolean1 = false;
				GXt_boolean2 = false;
				GXt_boolean3 = false;
				GXt_boolean4 = false;
				// pnuc010 is given the requested Cfetipo. Its named results are read only in the
				// item loop of cursor 12 on the import path.
				new pnuc010(context ).execute( AV14SDTDIG008Entrada.gxTpr_Dados.gxTpr_Cfetipo, out  GXt_boolean1, out  GXt_boolean2, out  AV34IseRemito, out  AV35IseResguardo, out  AV36isExportacion, out  GXt_boolean3, out  GXt_boolean4) ;
				/* Using cursor P006R2 */
				pr_default.execute(0, new Object[] {AV11EmpCodigo});
				// Cursor 0 loop. The provider leaves each row in element 0 of the P006R2 buffers,
				// and the loop treats status 101 as no row. Only the first row is used. If nothing
				// matches, AV56Empruc keeps its initial value and the Empresa fields of the output
				// stay as the new object had them.
				while ( (pr_default.getStatus(0) != 101) )
				{
					A1EmpCodigo = P006R2_A1EmpCodigo[0];
					A156EmpRuc = P006R2_A156EmpRuc[0];
					A1250EmpUltCodBarCasa = P006R2_A1250EmpUltCodBarCasa[0];
					n1250EmpUltCodBarCasa = P006R2_n1250EmpUltCodBarCasa[0];
					A1251EmpUltCodBarCodEmpresa = P006R2_A1251EmpUltCodBarCodEmpresa[0];
					n1251EmpUltCodBarCodEmpresa = P006R2_n1251EmpUltCodBarCodEmpresa[0];
					A1252EmpUltCodBarCuenta = P006R2_A1252EmpUltCodBarCuenta[0];
					n1252EmpUltCodBarCuenta = P006R2_n1252EmpUltCodBarCuenta[0];
					A1253EmpUltCodBarMora = P006R2_A1253EmpUltCodBarMora[0];
					n1253EmpUltCodBarMora = P006R2_n1253EmpUltCodBarMora[0];
					// AV56Empruc is the only value from this row that is used later: S111 passes
					// it to pnuc661 on the import path.
					AV56Empruc = A156EmpRuc;
					// The four EmpUltCodBar values reach the Empresa sub-object whether or not the
					// requested CFE exists, because this loop runs before cursor 1.
					AV15SDTDIG008Saida.gxTpr_Empresa.gxTpr_Empultcodbarcasa = A1250EmpUltCodBarCasa;
					AV15SDTDIG008Saida.gxTpr_Empresa.gxTpr_Empultcodbarcodempresa = A1251EmpUltCodBarCodEmpresa;
					AV15SDTDIG008Saida.gxTpr_Empresa.gxTpr_Empultcodbarcuenta = A1252EmpUltCodBarCuenta;
					AV15SDTDIG008Saida.gxTpr_Empresa.gxTpr_Empultcodbarmora = A1253EmpUltCodBarMora;
					/* Exiting from a For First loop. */
					if (true) break;
				}
				// The break leaves cursor 0 open, so it is closed explicitly here. Every later
				// cursor is closed the same way after its loop.
				pr_default.close(0);
				// AV64GXLvl37 is reset to 0 before cursor 1 and set to 1 inside its loop. After
				// the loop it therefore tells whether any row matched the four keys, and 0 sends
				// control to the import path below.
				AV64GXLvl37 = 0;
				/* Using cursor P006R3 */
				pr_default.execute(1, new Object[] {AV11EmpCodigo, AV14SDTDIG008Entrada.gxTpr_Dados.gxTpr_Cfetipo, AV14SDTDIG008Entrada.gxTpr_Dados.gxTpr_Cfeserie, AV14SDTDIG008Entrada.gxTpr_Dados.gxTpr_Cfenumero});
				// Cursor 1 takes EmpCodigo, Cfetipo, Cfeserie and Cfenumero from the input, and
				// only its first row is used. All child cursors opened inside this loop are keyed
				// by the A-fields just read from that row, not by the input values.
				while ( (pr_default.getStatus(1) != 101) )
				{
					// Each nullable column arrives with an n-prefixed flag that is copied next to
					// it, but the output below is filled from the A-fields alone.
					A28CFENumero = P006R3_A28CFENumero[0];
					A27CFESerie = P006R3_A27CFESerie[0];
					A26CFEtipo = P006R3_A26CFEtipo[0];
					A1EmpCodigo = P006R3_A1EmpCodigo[0];
					A568CFERcpCodDorraVia = P006R3_A568CFERcpCodDorraVia[0];
					A51CFERcpRazSocial = P006R3_A51CFERcpRazSocial[0];
					A1128CFEMndCodDorraVia = P006R3_A1128CFEMndCodDorraVia[0];
					n1128CFEMndCodDorraVia = P006R3_n1128CFEMndCodDorraVia[0];
					A1107CFEMndRazSocial = P006R3_A1107CFEMndRazSocial[0];
					n1107CFEMndRazSocial = P006R3_n1107CFEMndRazSocial[0];
					A1108CFEMndEncriptar = P006R3_A1108CFEMndEncriptar[0];
					n1108CFEMndEncriptar = P006R3_n1108CFEMndEncriptar[0];
					A1494CFEPrmCodDorraVia = P006R3_A1494CFEPrmCodDorraVia[0];
					n1494CFEPrmCodDorraVia = P006R3_n1494CFEPrmCodDorraVia[0];
					A1498CFEPrmRznSoc = P006R3_A1498CFEPrmRznSoc[0];
					n1498CFEPrmRznSoc = P006R3_n1498CFEPrmRznSoc[0];
					A1504CFESecretoProfesional = P006R3_A1504CFESecretoProfesional[0];
					n1504CFESecretoProfesional = P006R3_n1504CFESecretoProfesional[0];
					A1632CFEPagoCuentaTerceros = P006R3_A1632CFEPagoCuentaTerceros[0];
					n1632CFEPagoCuentaTerceros = P006R3_n1632CFEPagoCuentaTerceros[0];
					A1628CFECobranzaPropia = P006R3_A1628CFECobranzaPropia[0];
					n1628CFECobranzaPropia = P006R3_n1628CFECobranzaPropia[0];
					A69CFETotIVABasica = P006R3_A69CFETotIVABasica[0];
					A68CFETotIVAMinima = P006R3_A68CFETotIVAMinima[0];
					A70CFETotIVAOutra = P006R3_A70CFETotIVAOutra[0];
					A67CFETotIVATaxBasica = P006R3_A67CFETotIVATaxBasica[0];
					A66CFETotIVATaxMinima = P006R3_A66CFETotIVATaxMinima[0];
					A60CFETotMntExportacao = P006R3_A60CFETotMntExportacao[0];
					A61CFETotMntImpPercebido = P006R3_A61CFETotMntImpPercebido[0];
					A64CFETotMntIVABasica = P006R3_A64CFETotMntIVABasica[0];
					A63CFETotMntIVAMinima = P006R3_A63CFETotMntIVAMinima[0];
					A65CFETotMntIVAOutra = P006R3_A65CFETotMntIVAOutra[0];
					A62CFETotMntIVASuspenso = P006R3_A62CFETotMntIVASuspenso[0];
					A73CFETotMntNaoFaturavel = P006R3_A73CFETotMntNaoFaturavel[0];
					A59CFETotMntNaoGravado = P006R3_A59CFETotMntNaoGravado[0];
					A74CFETotMntPagar = P006R3_A74CFETotMntPagar[0];
					A71CFETotMntTotal = P006R3_A71CFETotMntTotal[0];
					A72CFETotMntTotRetido = P006R3_A72CFETotMntTotRetido[0];
					A57CFETotTipMoeda = P006R3_A57CFETotTipMoeda[0];
					A58CFETotTipCambio = P006R3_A58CFETotTipCambio[0];
					A35CFEMntBruto = P006R3_A35CFEMntBruto[0];
					A386CFEAdenda = P006R3_A386CFEAdenda[0];
					A1190CFEInfAdicional = P006R3_A1190CFEInfAdicional[0];
					n1190CFEInfAdicional = P006R3_n1190CFEInfAdicional[0];
					A38CFETipTranslado = P006R3_A38CFETipTranslado[0];
					A32CFEDatEmiss = P006R3_A32CFEDatEmiss[0];
					A919CFEIdCompra = P006R3_A919CFEIdCompra[0];
					n919CFEIdCompra = P006R3_n919CFEIdCompra[0];
					A953CFEExpClaVenta = P006R3_A953CFEExpClaVenta[0];
					n953CFEExpClaVenta = P006R3_n953CFEExpClaVenta[0];
					A954CFEExpModVenta = P006R3_A954CFEExpModVenta[0];
					n954CFEExpModVenta = P006R3_n954CFEExpModVenta[0];
					A955CFEExpViaTransporte = P006R3_A955CFEExpViaTransporte[0];
					n955CFEExpViaTransporte = P006R3_n955CFEExpViaTransporte[0];
					A445CFEAcimaUI = P006R3_A445CFEAcimaUI[0];
					A1082CFETpoOperacion = P006R3_A1082CFETpoOperacion[0];
					A1183CFEAnulacao = P006R3_A1183CFEAnulacao[0];
					n1183CFEAnulacao = P006R3_n1183CFEAnulacao[0];
					A37CFEDtaVencimento = P006R3_A37CFEDtaVencimento[0];
					A1493CFEMrcTerceiros = P006R3_A1493CFEMrcTerceiros[0];
					n1493CFEMrcTerceiros = P006R3_n1493CFEMrcTerceiros[0];
					A2004CFEIndCompraME = P006R3_A2004CFEIndCompraME[0];
					n2004CFEIndCompraME = P006R3_n2004CFEIndCompraME[0];
					A2008CFEFechaValor = P006R3_A2008CFEFechaValor[0];
					n2008CFEFechaValor = P006R3_n2008CFEFechaValor[0];
					A1209CFECodBarCasa = P006R3_A1209CFECodBarCasa[0];
					n1209CFECodBarCasa = P006R3_n1209CFECodBarCasa[0];
					A1210CFECodBarTipDocumento = P006R3_A1210CFECodBarTipDocumento[0];
					n1210CFECodBarTipDocumento = P006R3_n1210CFECodBarTipDocumento[0];
					A1211CFECodBarNroDocumento = P006R3_A1211CFECodBarNroDocumento[0];
					n1211CFECodBarNroDocumento = P006R3_n1211CFECodBarNroDocumento[0];
					A1212CFECodBarCodEmpresa = P006R3_A1212CFECodBarCodEmpresa[0];
					n1212CFECodBarCodEmpresa = P006R3_n1212CFECodBarCodEmpresa[0];
					A1213CFECodBarNroCliente = P006R3_A1213CFECodBarNroCliente[0];
					n1213CFECodBarNroCliente = P006R3_n1213CFECodBarNroCliente[0];
					A1214CFECodBarFchVencimiento = P006R3_A1214CFECodBarFchVencimiento[0];
					n1214CFECodBarFchVencimiento = P006R3_n1214CFECodBarFchVencimiento[0];
					A1215CFECodBarMoneda = P006R3_A1215CFECodBarMoneda[0];
					n1215CFECodBarMoneda = P006R3_n1215CFECodBarMoneda[0];
					A1216CFECodBarImpMinimo = P006R3_A1216CFECodBarImpMinimo[0];
					n1216CFECodBarImpMinimo = P006R3_n1216CFECodBarImpMinimo[0];
					A1217CFECodBarImpTotal = P006R3_A1217CFECodBarImpTotal[0];
					n1217CFECodBarImpTotal = P006R3_n1217CFECodBarImpTotal[0];
					A1218CFECodBarCuenta = P006R3_A1218CFECodBarCuenta[0];
					n1218CFECodBarCuenta = P006R3_n1218CFECodBarCuenta[0];
					A1219CFECodBarMora = P006R3_A1219CFECodBarMora[0];
					n1219CFECodBarMora = P006R3_n1219CFECodBarMora[0];
					A1220CFECodBarCuota = P006R3_A1220CFECodBarCuota[0];
					n1220CFECodBarCuota = P006R3_n1220CFECodBarCuota[0];
					AV64GXLvl37 = 1;
					// The Cad and Prm fields come straight from the stored row here. On the import
					// path, Cadrcpcodigo is instead taken from pnuc661 when pnuc661 returns a
					// non-zero code.
					AV15SDTDIG008Saida.gxTpr_Cadrcpcodigo = A568CFERcpCodDorraVia;
					AV15SDTDIG008Saida.gxTpr_Cadrcprazsocial = A51CFERcpRazSocial;
					AV15SDTDIG008Saida.gxTpr_Cadmndcodigo = A1128CFEMndCodDorraVia;
					AV15SDTDIG008Saida.gxTpr_Cadmndrazsocial = A1107CFEMndRazSocial;
					AV15SDTDIG008Saida.gxTpr_Cfemndencriptar = A1108CFEMndEncriptar;
					AV15SDTDIG008Saida.gxTpr_Prmcodigo = A1494CFEPrmCodDorraVia;
					AV15SDTDIG008Saida.gxTpr_Prmrznsocial = A1498CFEPrmRznSoc;
					// pcfe145 turns the stored CFESecretoProfesional into the string written to
					// the output. GXt_char5 is a shared temporary, so it is cleared before each
					// use.
					GXt_char5 = "";
					new pcfe145(context ).execute( A1504CFESecretoProfesional, out  GXt_char5) ;
					AV15SDTDIG008Saida.gxTpr_Cfesecretoprofesional = GXt_char5;
					AV15SDTDIG008Saida.gxTpr_Cfepagocuentaterceros = A1632CFEPagoCuentaTerceros;
					AV15SDTDIG008Saida.gxTpr_Cfecobranzapropia = A1628CFECobranzaPropia;
					// The totals block copies tax, amount and currency fields one to one, with no
					// recomputation. Cfetottipcambio keeps the stored rate on this path, whereas
					// the import path may replace it with the pnuc624 rate.
					AV15SDTDIG008Saida.gxTpr_Cfetotivabasica = A69CFETotIVABasica;
					AV15SDTDIG008Saida.gxTpr_Cfetotivaminima = A68CFETotIVAMinima;
					AV15SDTDIG008Saida.gxTpr_Cfetotivaoutra = A70CFETotIVAOutra;
					AV15SDTDIG008Saida.gxTpr_Cfetotivataxbasica = A67CFETotIVATaxBasica;
					AV15SDTDIG008Saida.gxTpr_Cfetotivataxminima = A66CFETotIVATaxMinima;
					AV15SDTDIG008Saida.gxTpr_Cfetotmntexportacao = A60CFETotMntExportacao;
					AV15SDTDIG008Saida.gxTpr_Cfetotmntimppercebido = A61CFETotMntImpPercebido;
					AV15SDTDIG008Saida.gxTpr_Cfetotmntivabasica = A64CFETotMntIVABasica;
					AV15SDTDIG008Saida.gxTpr_Cfetotmntivaminima = A63CFETotMntIVAMinima;
					AV15SDTDIG008Saida.gxTpr_Cfetotmntivaoutra = A65CFETotMntIVAOutra;
					AV15SDTDIG008Saida.gxTpr_Cfetotmntivasuspenso = A62CFETotMntIVASuspenso;
					AV15SDTDIG008Saida.gxTpr_Cfetotmntnaofaturavel = A73CFETotMntNaoFaturavel;
					AV15SDTDIG008Saida.gxTpr_Cfetotmntnaogravado = A59CFETotMntNaoGravado;
					AV15SDTDIG008Saida.gxTpr_Cfetotmntpagar = A74CFETotMntPagar;
					AV15SDTDIG008Saida.gxTpr_Cfetotmnttotal = A71CFETotMntTotal;
					AV15SDTDIG008Saida.gxTpr_Cfetotmnttotretido = A72CFETotMntTotRetido;
					AV15SDTDIG008Saida.gxTpr_Cfetottipmoeda = A57CFETotTipMoeda;
					AV15SDTDIG008Saida.gxTpr_Cfetottipcambio = A58CFETotTipCambio;
					AV15SDTDIG008Saida.gxTpr_Cfemntbruto = A35CFEMntBruto;
					AV15SDTDIG008Saida.gxTpr_Cfeadenda = A386CFEAdenda;
					AV15SDTDIG008Saida.gxTpr_Cfeinfadicional = A1190CFEInfAdicional;
					AV15SDTDIG008Saida.gxTpr_Cfetiptranslado = A38CFETipTranslado;
					AV15SDTDIG008Saida.gxTpr_Cfedatemiss = A32CFEDatEmiss;
					AV15SDTDIG008Saida.gxTpr_Cfeidcompra = A919CFEIdCompra;
					AV15SDTDIG008Saida.gxTpr_Cfeexpclaventa = A953CFEExpClaVenta;
					AV15SDTDIG008Saida.gxTpr_Cfeexpmodventa = A954CFEExpModVenta;
					AV15SDTDIG008Saida.gxTpr_Cfeexpviatransporte = A955CFEExpViaTransporte;
					AV15SDTDIG008Saida.gxTpr_Cfeacimaui = A445CFEAcimaUI;
					AV15SDTDIG008Saida.gxTpr_Cfetpooperacion = A1082CFETpoOperacion;
					// Cfeanulacao and Cfedtavencimento are filled only on this path, because
					// cursor 11 on the import path does not read these columns.
					AV15SDTDIG008Saida.gxTpr_Cfeanulacao = A1183CFEAnulacao;
					AV15SDTDIG008Saida.gxTpr_Cfedtavencimento = A37CFEDtaVencimento;
					AV15SDTDIG008Saida.gxTpr_Cfetottipmoeda = A57CFETotTipMoeda;
					AV15SDTDIG008Saida.gxTpr_Cfemrcterceiros = A1493CFEMrcTerceiros;
					AV15SDTDIG008Saida.gxTpr_Cfepagocuentaterceros = A1632CFEPagoCuentaTerceros;
					AV15SDTDIG008Saida.gxTpr_Cfecobranzapropia = A1628CFECobranzaPropia;
					AV15SDTDIG008Saida.gxTpr_Cfeindcomprame = A2004CFEIndCompraME;
					AV15SDTDIG008Saida.gxTpr_Cfefechavalor = A2008CFEFechaValor;
					// The CFECodBar group is copied field for field. The output also still carries
					// the EmpUltCodBar values from cursor 0 in its Empresa sub-object.
					AV15SDTDIG008Saida.gxTpr_Cfecodbarcasa = A1209CFECodBarCasa;
					AV15SDTDIG008Saida.gxTpr_Cfecodbartipdocumento = A1210CFECodBarTipDocumento;
					AV15SDTDIG008Saida.gxTpr_Cfecodbarnrodocumento = A1211CFECodBarNroDocumento;
					AV15SDTDIG008Saida.gxTpr_Cfecodbarcodempresa = A1212CFECodBarCodEmpresa;
					AV15SDTDIG008Saida.gxTpr_Cfecodbarnrocliente = A1213CFECodBarNroCliente;
					AV15SDTDIG008Saida.gxTpr_Cfecodbarfchvencimiento = A1214CFECodBarFchVencimiento;
					AV15SDTDIG008Saida.gxTpr_Cfecodbarmoneda = A1215CFECodBarMoneda;
					AV15SDTDIG008Saida.gxTpr_Cfecodbarimpminimo = A1216CFECodBarImpMinimo;
					AV15SDTDIG008Saida.gxTpr_Cfecodbarimptotal = A1217CFECodBarImpTotal;
					AV15SDTDIG008Saida.gxTpr_Cfecodbarcuenta = A1218CFECodBarCuenta;
					AV15SDTDIG008Saida.gxTpr_Cfecodbarmora = A1219CFECodBarMora;
					AV15SDTDIG008Saida.gxTpr_Cfecodbarcuota = A1220CFECodBarCuota;
					/* Using cursor P006R4 */
					pr_default.execute(2, new Object[] {A1EmpCodigo, A26CFEtipo, A27CFESerie, A28CFENumero});
					// Cursor 2 lists the items of the matched CFE. For each row a fresh
					// SdtSDTDIG008Saida_Item is built, its four child lists are filled by cursors
					// 3 to 6, and only then is the item added to Itens. Example: two items, the
					// first with one code row, give two Itens entries; the first has one Codi
					// entry and the second none.
					while ( (pr_default.getStatus(2) != 101) )
					{
						A78CFEIteSeq = P006R4_A78CFEIteSeq[0];
						A80CFEIteAgeResponsavel = P006R4_A80CFEIteAgeResponsavel[0];
						A82CFEIteDescricao = P006R4_A82CFEIteDescricao[0];
						A79CFEIteIndFaturacao = P006R4_A79CFEIteIndFaturacao[0];
						A88CFEItePercAdicional = P006R4_A88CFEItePercAdicional[0];
						A86CFEItePercDesconto = P006R4_A86CFEItePercDesconto[0];
						A84CFEIteUniMedida = P006R4_A84CFEIteUniMedida[0];
						A89CFEIteValAdicional = P006R4_A89CFEIteValAdicional[0];
						A87CFEIteValDesconto = P006R4_A87CFEIteValDesconto[0];
						A81CFEIteNome = P006R4_A81CFEIteNome[0];
						A90CFEIteValItem = P006R4_A90CFEIteValItem[0];
						A83CFEIteQuantidade = P006R4_A83CFEIteQuantidade[0];
						A85CFEIteValUnitario = P006R4_A85CFEIteValUnitario[0];
						n85CFEIteValUnitario = P006R4_n85CFEIteValUnitario[0];
						A573CFEIteOutTaxa = P006R4_A573CFEIteOutTaxa[0];
						A574CFEIteOutValor = P006R4_A574CFEIteOutValor[0];
						A876CFEIteIMESI = P006R4_A876CFEIteIMESI[0];
						n876CFEIteIMESI = P006R4_n876CFEIteIMESI[0];
						A1186CFEIteQtdDecimais = P006R4_A1186CFEIteQtdDecimais[0];
						A2011CFEIteNCM = P006R4_A2011CFEIteNCM[0];
						n2011CFEIteNCM = P006R4_n2011CFEIteNCM[0];
						// Every item field is copied on this path, including the price and tax
						// columns that the import path may leave unset depending on the pnuc010
						// flags.
						AV16SDTDIG008Saida_Item = new SdtSDTDIG008Saida_Item(context);
						AV16SDTDIG008Saida_Item.gxTpr_Cfeiteseq = A78CFEIteSeq;
						AV16SDTDIG008Saida_Item.gxTpr_Cfeiteageresponsavel = A80CFEIteAgeResponsavel;
						AV16SDTDIG008Saida_Item.gxTpr_Cfeitedescricao = A82CFEIteDescricao;
						AV16SDTDIG008Saida_Item.gxTpr_Cfeiteindfaturacao = A79CFEIteIndFaturacao;
						AV16SDTDIG008Saida_Item.gxTpr_Cfeitepercadicional = A88CFEItePercAdicional;
						AV16SDTDIG008Saida_Item.gxTpr_Cfeitepercdesconto = A86CFEItePercDesconto;
						AV16SDTDIG008Saida_Item.gxTpr_Cfeiteunimedida = A84CFEIteUniMedida;
						AV16SDTDIG008Saida_Item.gxTpr_Cfeitevaladicional = A89CFEIteValAdicional;
						AV16SDTDIG008Saida_Item.gxTpr_Cfeitevaldesconto = A87CFEIteValDesconto;
						AV16SDTDIG008Saida_Item.gxTpr_Cfeitenome = A81CFEIteNome;
						AV16SDTDIG008Saida_Item.gxTpr_Cfeitevalitem = A90CFEIteValItem;
						AV16SDTDIG008Saida_Item.gxTpr_Cfeitequantidade = A83CFEIteQuantidade;
						AV16SDTDIG008Saida_Item.gxTpr_Cfeitevalunitario = A85CFEIteValUnitario;
						AV16SDTDIG008Saida_Item.gxTpr_Cfeiteouttaxa = A573CFEIteOutTaxa;
						AV16SDTDIG008Saida_Item.gxTpr_Cfeiteoutvalor = A574CFEIteOutValor;
						AV16SDTDIG008Saida_Item.gxTpr_Cfeiteimesi = A876CFEIteIMESI;
						AV16SDTDIG008Saida_Item.gxTpr_Cfeiteqtddecimais = A1186CFEIteQtdDecimais;
						AV16SDTDIG008Saida_Item.gxTpr_Cfeitencm = A2011CFEIteNCM;
						/* Using cursor P006R5 */
						pr_default.execute(3, new Object[] {A1EmpCodigo, A26CFEtipo, A27CFESerie, A28CFENumero, A78CFEIteSeq});
						// Cursor 3 reads the code rows of the current item, keyed by the CFE keys
						// plus A78CFEIteSeq. Each row becomes a new
						// SdtSDTDIG008Saida_Item_CodiItem added to the item's Codi list. readNext
						// advances the cursor, and the status check ends the loop when the rows
						// run out.
						while ( (pr_default.getStatus(3) != 101) )
						{
							A91CFEIteCodSeq = P006R5_A91CFEIteCodSeq[0];
							A92CFEIteCodTpoCodigo = P006R5_A92CFEIteCodTpoCodigo[0];
							A93CFEIteCodCodigo = P006R5_A93CFEIteCodCodigo[0];
							AV17SDTDIG008Saida_Item_Codi = new SdtSDTDIG008Saida_Item_CodiItem(context);
							AV17SDTDIG008Saida_Item_Codi.gxTpr_Cfeitecodseq = A91CFEIteCodSeq;
							AV17SDTDIG008Saida_Item_Codi.gxTpr_Cfeitecodtpocodigo = A92CFEIteCodTpoCodigo;
							AV17SDTDIG008Saida_Item_Codi.gxTpr_Cfeitecodcodigo = A93CFEIteCodCodigo;
							AV16SDTDIG008Saida_Item.gxTpr_Codi.Add(AV17SDTDIG008Saida_Item_Codi, 0);
							pr_default.readNext(3);
						}
						// Each child cursor is closed before the next one opens and before the
						// outer readNext(2), so cursors 3 to 6 start afresh for every item.
						pr_default.close(3);
						/* Using cursor P006R6 */
						pr_default.execute(4, new Object[] {A1EmpCodigo, A26CFEtipo, A27CFESerie, A28CFENumero, A78CFEIteSeq});
						// Cursor 4 collects the item's RetPerc rows into Itensretperc, carrying
						// all eight columns it reads, the nullable description and text fields
						// included.
						while ( (pr_default.getStatus(4) != 101) )
						{
							A101CFEIteRetPercCodigo = P006R6_A101CFEIteRetPercCodigo[0];
							A936CFEIteRetPercDescricao = P006R6_A936CFEIteRetPercDescricao[0];
							n936CFEIteRetPercDescricao = P006R6_n936CFEIteRetPercDescricao[0];
							A100CFEIteRetPercSeq = P006R6_A100CFEIteRetPercSeq[0];
							A102CFEIteRetPercTaxa = P006R6_A102CFEIteRetPercTaxa[0];
							A104CFEIteRetPercValRetencao = P006R6_A104CFEIteRetPercValRetencao[0];
							A103CFEIteRetPercValSujRetencao = P006R6_A103CFEIteRetPercValSujRetencao[0];
							A966CFEIteRetPerc = P006R6_A966CFEIteRetPerc[0];
							n966CFEIteRetPerc = P006R6_n966CFEIteRetPerc[0];
							A1527CFEIteRetPercInfoAdicional = P006R6_A1527CFEIteRetPercInfoAdicional[0];
							n1527CFEIteRetPercInfoAdicional = P006R6_n1527CFEIteRetPercInfoAdicional[0];
							AV19SDTDIG008Saida_Item_RetPerc = new SdtSDTDIG008Saida_Item_ItensRetPercItem(context);
							AV19SDTDIG008Saida_Item_RetPerc.gxTpr_Cfeiteretperccodigo = A101CFEIteRetPercCodigo;
							AV19SDTDIG008Saida_Item_RetPerc.gxTpr_Cfeiteretpercdescricao = A936CFEIteRetPercDescricao;
							AV19SDTDIG008Saida_Item_RetPerc.gxTpr_Cfeiteretpercseq = A100CFEIteRetPercSeq;
							AV19SDTDIG008Saida_Item_RetPerc.gxTpr_Cfeiteretperctaxa = A102CFEIteRetPercTaxa;
							AV19SDTDIG008Saida_Item_RetPerc.gxTpr_Cfeiteretpercvalretencao = A104CFEIteRetPercValRetencao;
							AV19SDTDIG008Saida_Item_RetPerc.gxTpr_Cfeiteretpercvalsujretencao = A103CFEIteRetPercValSujRetencao;
							AV19SDTDIG008Saida_Item_RetPerc.gxTpr_Cfeiteretperc = A966CFEIteRetPerc;
							AV19SDTDIG008Saida_Item_RetPerc.gxTpr_Cfeiteretpercinfoadicional = A1527CFEIteRetPercInfoAdicional;
							AV16SDTDIG008Saida_Item.gxTpr_Itensretperc.Add(AV19SDTDIG008Saida_Item_RetPerc, 0);
							pr_default.readNext(4);
						}
						pr_default.close(4);
						/* Using cursor P006R7 */
						pr_default.execute(5, new Object[] {A1EmpCodigo, A26CFEtipo, A27CFESerie, A28CFENumero, A78CFEIteSeq});
						// Cursor 5 fills the item's Subadic list with sequence, type and value.
						// Cursor 6 below does the same for Subdesc.
						while ( (pr_default.getStatus(5) != 101) )
						{
							A97CFEIteSubAdiSeq = P006R7_A97CFEIteSubAdiSeq[0];
							A98CFEIteSubAdiTipo = P006R7_A98CFEIteSubAdiTipo[0];
							A99CFEIteSubAdiValor = P006R7_A99CFEIteSubAdiValor[0];
							AV20SDTDIG008Saida_Item_SubAdic = new SdtSDTDIG008Saida_Item_SubAdicItem(context);
							AV20SDTDIG008Saida_Item_SubAdic.gxTpr_Cfeitesubadiseq = A97CFEIteSubAdiSeq;
							AV20SDTDIG008Saida_Item_SubAdic.gxTpr_Cfeitesubaditipo = A98CFEIteSubAdiTipo;
							AV20SDTDIG008Saida_Item_SubAdic.gxTpr_Cfeitesubadivalor = A99CFEIteSubAdiValor;
							AV16SDTDIG008Saida_Item.gxTpr_Subadic.Add(AV20SDTDIG008Saida_Item_SubAdic, 0);
							pr_default.readNext(5);
						}
						pr_default.close(5);
						/* Using cursor P006R8 */
						pr_default.execute(6, new Object[] {A1EmpCodigo, A26CFEtipo, A27CFESerie, A28CFENumero, A78CFEIteSeq});
						while ( (pr_default.getStatus(6) != 101) )
						{
							A94CFEIteSubDescSeq = P006R8_A94CFEIteSubDescSeq[0];
							A95CFEIteSubDescTipo = P006R8_A95CFEIteSubDescTipo[0];
							A96CFEIteSubDescValor = P006R8_A96CFEIteSubDescValor[0];
							AV18SDTDIG008Saida_Item_SubDesc = new SdtSDTDIG008Saida_Item_SubDescItem(context);
							AV18SDTDIG008Saida_Item_SubDesc.gxTpr_Cfeitesubdescseq = A94CFEIteSubDescSeq;
							AV18SDTDIG008Saida_Item_SubDesc.gxTpr_Cfeitesubdesctipo = A95CFEIteSubDescTipo;
							AV18SDTDIG008Saida_Item_SubDesc.gxTpr_Cfeitesubdescvalor = A96CFEIteSubDescValor;
							AV16SDTDIG008Saida_Item.gxTpr_Subdesc.Add(AV18SDTDIG008Saida_Item_SubDesc, 0);
							pr_default.readNext(6);
						}
						pr_default.close(6);
						// The item is added only after its four child lists are complete.
						// readNext(2) then moves to the next item row, and the loop rebuilds
						// AV16SDTDIG008Saida_Item from a new object.
						AV15SDTDIG008Saida.gxTpr_Itens.Add(AV16SDTDIG008Saida_Item, 0);
						pr_default.readNext(2);
					}
					pr_default.close(2);
					/* Using cursor P006R9 */
					pr_default.execute(7, new Object[] {A1EmpCodigo, A26CFEtipo, A27CFESerie, A28CFENumero});
					// Cursor 7 reads the CFE-level RetPerc rows into the output's Retperc list.
					// These are separate from the per-item rows that cursor 4 read.
					while ( (pr_default.getStatus(7) != 101) )
					{
						A75RetPercSeq = P006R9_A75RetPercSeq[0];
						A76RetPercCodigo = P006R9_A76RetPercCodigo[0];
						A77RetPercVal = P006R9_A77RetPercVal[0];
						AV23SDTDIG008Saida_RetPerc = new SdtSDTDIG008Saida_RetPercItem(context);
						AV23SDTDIG008Saida_RetPerc.gxTpr_Retpercseq = A75RetPercSeq;
						AV23SDTDIG008Saida_RetPerc.gxTpr_Retperccodigo = A76RetPercCodigo;
						AV23SDTDIG008Saida_RetPerc.gxTpr_Retpercval = A77RetPercVal;
						AV15SDTDIG008Saida.gxTpr_Retperc.Add(AV23SDTDIG008Saida_RetPerc, 0);
						pr_default.readNext(7);
					}
					pr_default.close(7);
					/* Using cursor P006R10 */
					pr_default.execute(8, new Object[] {A1EmpCodigo, A26CFEtipo, A27CFESerie, A28CFENumero});
					// Cursor 8 copies the SubTot rows into Subtot with description, number, order
					// and value.
					while ( (pr_default.getStatus(8) != 101) )
					{
						A107CFESubTotDescricao = P006R10_A107CFESubTotDescricao[0];
						A106CFESubTotNumero = P006R10_A106CFESubTotNumero[0];
						A108CFESubTotOrdem = P006R10_A108CFESubTotOrdem[0];
						A109CFESubTotValor = P006R10_A109CFESubTotValor[0];
						A105CFESubTotSeq = P006R10_A105CFESubTotSeq[0];
						AV21SDTDIG008Saida_SubTot = new SdtSDTDIG008Saida_SubTotItem(context);
						AV21SDTDIG008Saida_SubTot.gxTpr_Cfesubtotdescricao = A107CFESubTotDescricao;
						AV21SDTDIG008Saida_SubTot.gxTpr_Cfesubtotnumero = A106CFESubTotNumero;
						AV21SDTDIG008Saida_SubTot.gxTpr_Cfesubtotordem = A108CFESubTotOrdem;
						AV21SDTDIG008Saida_SubTot.gxTpr_Cfesubtotvalor = A109CFESubTotValor;
						AV15SDTDIG008Saida.gxTpr_Subtot.Add(AV21SDTDIG008Saida_SubTot, 0);
						pr_default.readNext(8);
					}
					pr_default.close(8);
					/* Using cursor P006R11 */
					pr_default.execute(9, new Object[] {A1EmpCodigo, A26CFEtipo, A27CFESerie, A28CFENumero});
					// Cursor 9 copies the DescAdi rows into Descadi, with six columns per row.
					while ( (pr_default.getStatus(9) != 101) )
					{
						A113CFEDescAdiCodigo = P006R11_A113CFEDescAdiCodigo[0];
						A114CFEDescAdiDescricao = P006R11_A114CFEDescAdiDescricao[0];
						A116CFEDescAdiIndFaturacao = P006R11_A116CFEDescAdiIndFaturacao[0];
						A111CFEDescAdiTipMovimento = P006R11_A111CFEDescAdiTipMovimento[0];
						A112CFEDescAdiTipo = P006R11_A112CFEDescAdiTipo[0];
						A115CFEDescAdiValor = P006R11_A115CFEDescAdiValor[0];
						A110CFEDescAdiSeq = P006R11_A110CFEDescAdiSeq[0];
						AV22SDTDIG008Saida_DescAdi = new SdtSDTDIG008Saida_DescAdiItem(context);
						AV22SDTDIG008Saida_DescAdi.gxTpr_Cfedescadicodigo = A113CFEDescAdiCodigo;
						AV22SDTDIG008Saida_DescAdi.gxTpr_Cfedescadidescricao = A114CFEDescAdiDescricao;
						AV22SDTDIG008Saida_DescAdi.gxTpr_Cfedescadiindfaturacao = A116CFEDescAdiIndFaturacao;
						AV22SDTDIG008Saida_DescAdi.gxTpr_Cfedescaditipmovimento = A111CFEDescAdiTipMovimento;
						AV22SDTDIG008Saida_DescAdi.gxTpr_Cfedescaditipo = A112CFEDescAdiTipo;
						AV22SDTDIG008Saida_DescAdi.gxTpr_Cfedescadivalor = A115CFEDescAdiValor;
						AV15SDTDIG008Saida.gxTpr_Descadi.Add(AV22SDTDIG008Saida_DescAdi, 0);
						pr_default.readNext(9);
					}
					pr_default.close(9);
					/* Using cursor P006R12 */
					pr_default.execute(10, new Object[] {A1EmpCodigo, A26CFEtipo, A27CFESerie, A28CFENumero});
					// Cursor 10 copies the stored Refer rows, so on this path the Refer list comes
					// only from the database. The import path instead builds Refer entries from
					// the selection list.
					while ( (pr_default.getStatus(10) != 101) )
					{
						A122CFERefSeq = P006R12_A122CFERefSeq[0];
						A123CFERefIndGlobal = P006R12_A123CFERefIndGlobal[0];
						A124CFERefTipDoc = P006R12_A124CFERefTipDoc[0];
						A125CFERefSerie = P006R12_A125CFERefSerie[0];
						A126CFERefNro = P006R12_A126CFERefNro[0];
						A127CFERefMotivo = P006R12_A127CFERefMotivo[0];
						A128CFERefData = P006R12_A128CFERefData[0];
						AV32SDTDIG008Saida_Refer = new SdtSDTDIG008Saida_ReferItem(context);
						AV32SDTDIG008Saida_Refer.gxTpr_Cferefseq = A122CFERefSeq;
						AV32SDTDIG008Saida_Refer.gxTpr_Cferefindglobal = A123CFERefIndGlobal;
						AV32SDTDIG008Saida_Refer.gxTpr_Cfereftipdoc = A124CFERefTipDoc;
						AV32SDTDIG008Saida_Refer.gxTpr_Cferefserie = A125CFERefSerie;
						AV32SDTDIG008Saida_Refer.gxTpr_Cferefnro = A126CFERefNro;
						AV32SDTDIG008Saida_Refer.gxTpr_Cferefmotivo = A127CFERefMotivo;
						AV32SDTDIG008Saida_Refer.gxTpr_Cferefdata = A128CFERefData;
						AV15SDTDIG008Saida.gxTpr_Refer.Add(AV32SDTDIG008Saida_Refer, 0);
						pr_default.readNext(10);
					}
					pr_default.close(10);
					/* Exiting from a For First loop. */
					if (true) break;
				}
				// Cursor 1 is closed after the break. When no row matched, the loop body never ran
				// and cursors 2 to 10 were never opened.
				pr_default.close(1);
				// Import path, taken only when cursor 1 found nothing. It also needs the nested
				// SDTDIG006 input to have Opcao equal to 2; any other Opcao leaves the output with
				// just the Empresa fields from cursor 0.
				if ( AV64GXLvl37 == 0 )
				{
					// The SDTDIG006 input travels inside the SDTDIG008 input's Dados. Its own
					// Dados carries an SDTDIG002 output whose Cfes list is scanned below.
					AV26SDTDIG006Entrada = AV14SDTDIG008Entrada.gxTpr_Dados.gxTpr_Sdtdig006entrada;
					if ( AV26SDTDIG006Entrada.gxTpr_Dados.gxTpr_Opcao == 2 )
					{
						// AV74GXV1 is a 1-based index: the loop runs while it is at most Count,
						// and Item takes it directly. An empty Cfes list skips the loop, so the
						// import keys keep the values they had before it.
						AV74GXV1 = 1;
						while ( AV74GXV1 <= AV26SDTDIG006Entrada.gxTpr_Dados.gxTpr_Sdtdig002saida.gxTpr_Cfes.Count )
						{
							AV31SDTDIG002Saida_CFE = ((SdtSDTDIG002Saida_CFEsItem)AV26SDTDIG006Entrada.gxTpr_Dados.gxTpr_Sdtdig002saida.gxTpr_Cfes.Item(AV74GXV1));
							// For a selected entry, its Cfetipo, Cfeserie and Cfenumero become the
							// keys for cursor 11. Unless the session value SessionDuplicar equals
							// true, one Refer entry pointing at this entry is added and the scan
							// stops. When SessionDuplicar is true, no Refer entry is added and
							// scanning continues, so a later selected entry overwrites the keys.
							if ( AV31SDTDIG002Saida_CFE.gxTpr_Selecionado )
							{
								AV29ImportarCFETipo = AV31SDTDIG002Saida_CFE.gxTpr_Cfetipo;
								AV30ImportarCFESerie = AV31SDTDIG002Saida_CFE.gxTpr_Cfeserie;
								AV28ImportarCFENumero = AV31SDTDIG002Saida_CFE.gxTpr_Cfenumero;
								// StrCmp returns 0 on equal strings, so this branch runs whenever
								// SessionDuplicar is anything other than the text true.
								if ( StringUtil.StrCmp(AV53WebSession.Get("SessionDuplicar"), "true") != 0 )
								{
									AV32SDTDIG008Saida_Refer = new SdtSDTDIG008Saida_ReferItem(context);
									// The reference fields are fixed here: sequence 1, IndGlobal 0
									// and an empty Motivo. Unlike the duplicate branch below, no
									// date is set.
									AV32SDTDIG008Saida_Refer.gxTpr_Cferefseq = 1;
									AV32SDTDIG008Saida_Refer.gxTpr_Cferefindglobal = 0;
									AV32SDTDIG008Saida_Refer.gxTpr_Cfereftipdoc = AV29ImportarCFETipo;
									AV32SDTDIG008Saida_Refer.gxTpr_Cferefserie = AV30ImportarCFESerie;
									AV32SDTDIG008Saida_Refer.gxTpr_Cferefnro = AV28ImportarCFENumero;
									AV32SDTDIG008Saida_Refer.gxTpr_Cferefmotivo = "";
									AV15SDTDIG008Saida.gxTpr_Refer.Add(AV32SDTDIG008Saida_Refer, 0);
									// This break leaves the Cfes loop, not a cursor loop, so the
									// first selected entry wins. Example: with entries 1 to 3 and
									// entries 2 and 3 selected, the keys come from entry 2 and the
									// Refer list gets a single entry.
									if (true) break;
								}
							}
							else
							{
								// Unselected entries matter only when SessionDuplicar is true;
								// each one then adds a Refer entry with sequence 1 and its
								// emission date. Example: entries 1 to 3 with only entry 2
								// selected give two Refer entries, for entries 1 and 3, and take
								// the cursor 11 keys from entry 2.
								if ( StringUtil.StrCmp(AV53WebSession.Get("SessionDuplicar"), "true") == 0 )
								{
									AV32SDTDIG008Saida_Refer = new SdtSDTDIG008Saida_ReferItem(context);
									AV32SDTDIG008Saida_Refer.gxTpr_Cferefseq = 1;
									AV32SDTDIG008Saida_Refer.gxTpr_Cferefindglobal = 0;
									AV32SDTDIG008Saida_Refer.gxTpr_Cfereftipdoc = AV31SDTDIG002Saida_CFE.gxTpr_Cfetipo;
									AV32SDTDIG008Saida_Refer.gxTpr_Cferefserie = AV31SDTDIG002Saida_CFE.gxTpr_Cfeserie;
									AV32SDTDIG008Saida_Refer.gxTpr_Cferefnro = AV31SDTDIG002Saida_CFE.gxTpr_Cfenumero;
									AV32SDTDIG008Saida_Refer.gxTpr_Cferefmotivo = "";
									AV32SDTDIG008Saida_Refer.gxTpr_Cferefdata = AV31SDTDIG002Saida_CFE.gxTpr_Cfedatemiss;
									AV15SDTDIG008Saida.gxTpr_Refer.Add(AV32SDTDIG008Saida_Refer, 0);
								}
							}
							// The cast keeps the counter an int, and the loop condition reads
							// Count again on every pass.
							AV74GXV1 = (int)(AV74GXV1+1);
						}
						/* Using cursor P006R13 */
						pr_default.execute(11, new Object[] {AV11EmpCodigo, AV29ImportarCFETipo, AV30ImportarCFESerie, AV28ImportarCFENumero});
						// Cursor 11 reads the source CFE chosen above, keyed by the input
						// EmpCodigo and the import keys. Only its first row is used, and cursors
						// 12 to 20 all run inside this loop with that row's keys. If no row
						// matches, the output holds only the Empresa fields and any Refer entries
						// added above.
						while ( (pr_default.getStatus(11) != 101) )
						{
							// This row feeds both the AV fields that S111 reads and the output
							// fields. It carries more Rcp columns than cursor 1 does, such as the
							// address, email and document fields.
							A28CFENumero = P006R13_A28CFENumero[0];
							A27CFESerie = P006R13_A27CFESerie[0];
							A26CFEtipo = P006R13_A26CFEtipo[0];
							A1EmpCodigo = P006R13_A1EmpCodigo[0];
							A446CFEEmpRuc = P006R13_A446CFEEmpRuc[0];
							A48CFERcpTipDoc = P006R13_A48CFERcpTipDoc[0];
							n48CFERcpTipDoc = P006R13_n48CFERcpTipDoc[0];
							A50CFERcpNroDocumento = P006R13_A50CFERcpNroDocumento[0];
							n50CFERcpNroDocumento = P006R13_n50CFERcpNroDocumento[0];
							A51CFERcpRazSocial = P006R13_A51CFERcpRazSocial[0];
							A990CFERcpTipDocDsc = P006R13_A990CFERcpTipDocDsc[0];
							n990CFERcpTipDocDsc = P006R13_n990CFERcpTipDocDsc[0];
							A52CFERcpEndereco = P006R13_A52CFERcpEndereco[0];
							A56CFERcpEmail = P006R13_A56CFERcpEmail[0];
							A54CFERcpDepartamento = P006R13_A54CFERcpDepartamento[0];
							A55CFERcpCodPostal = P006R13_A55CFERcpCodPostal[0];
							A49CFERcpCodPais = P006R13_A49CFERcpCodPais[0];
							n49CFERcpCodPais = P006R13_n49CFERcpCodPais[0];
							A53CFERcpCidade = P006R13_A53CFERcpCidade[0];
							A898CFERcpInfoAdicional = P006R13_A898CFERcpInfoAdicional[0];
							n898CFERcpInfoAdicional = P006R13_n898CFERcpInfoAdicional[0];
							A912CFERcpEndPais = P006R13_A912CFERcpEndPais[0];
							n912CFERcpEndPais = P006R13_n912CFERcpEndPais[0];
							A922CFERcpEndDstEntrega = P006R13_A922CFERcpEndDstEntrega[0];
							n922CFERcpEndDstEntrega = P006R13_n922CFERcpEndDstEntrega[0];
							A976CFEEmlArchivos = P006R13_A976CFEEmlArchivos[0];
							n976CFEEmlArchivos = P006R13_n976CFEEmlArchivos[0];
							A1504CFESecretoProfesional = P006R13_A1504CFESecretoProfesional[0];
							n1504CFESecretoProfesional = P006R13_n1504CFESecretoProfesional[0];
							A568CFERcpCodDorraVia = P006R13_A568CFERcpCodDorraVia[0];
							A1632CFEPagoCuentaTerceros = P006R13_A1632CFEPagoCuentaTerceros[0];
							n1632CFEPagoCuentaTerceros = P006R13_n1632CFEPagoCuentaTerceros[0];
							A1628CFECobranzaPropia = P006R13_A1628CFECobranzaPropia[0];
							n1628CFECobranzaPropia = P006R13_n1628CFECobranzaPropia[0];
							A2004CFEIndCompraME = P006R13_A2004CFEIndCompraME[0];
							n2004CFEIndCompraME = P006R13_n2004CFEIndCompraME[0];
							A2008CFEFechaValor = P006R13_A2008CFEFechaValor[0];
							n2008CFEFechaValor = P006R13_n2008CFEFechaValor[0];
							A1128CFEMndCodDorraVia = P006R13_A1128CFEMndCodDorraVia[0];
							n1128CFEMndCodDorraVia = P006R13_n1128CFEMndCodDorraVia[0];
							A1107CFEMndRazSocial = P006R13_A1107CFEMndRazSocial[0];
							n1107CFEMndRazSocial = P006R13_n1107CFEMndRazSocial[0];
							A1108CFEMndEncriptar = P006R13_A1108CFEMndEncriptar[0];
							n1108CFEMndEncriptar = P006R13_n1108CFEMndEncriptar[0];
							A1494CFEPrmCodDorraVia = P006R13_A1494CFEPrmCodDorraVia[0];
							n1494CFEPrmCodDorraVia = P006R13_n1494CFEPrmCodDorraVia[0];
							A1498CFEPrmRznSoc = P006R13_A1498CFEPrmRznSoc[0];
							n1498CFEPrmRznSoc = P006R13_n1498CFEPrmRznSoc[0];
							A1493CFEMrcTerceiros = P006R13_A1493CFEMrcTerceiros[0];
							n1493CFEMrcTerceiros = P006R13_n1493CFEMrcTerceiros[0];
							A69CFETotIVABasica = P006R13_A69CFETotIVABasica[0];
							A68CFETotIVAMinima = P006R13_A68CFETotIVAMinima[0];
							A70CFETotIVAOutra = P006R13_A70CFETotIVAOutra[0];
							A67CFETotIVATaxBasica = P006R13_A67CFETotIVATaxBasica[0];
							A66CFETotIVATaxMinima = P006R13_A66CFETotIVATaxMinima[0];
							A60CFETotMntExportacao = P006R13_A60CFETotMntExportacao[0];
							A61CFETotMntImpPercebido = P006R13_A61CFETotMntImpPercebido[0];
							A64CFETotMntIVABasica = P006R13_A64CFETotMntIVABasica[0];
							A63CFETotMntIVAMinima = P006R13_A63CFETotMntIVAMinima[0];
							A65CFETotMntIVAOutra = P006R13_A65CFETotMntIVAOutra[0];
							A62CFETotMntIVASuspenso = P006R13_A62CFETotMntIVASuspenso[0];
							A73CFETotMntNaoFaturavel = P006R13_A73CFETotMntNaoFaturavel[0];
							A59CFETotMntNaoGravado = P006R13_A59CFETotMntNaoGravado[0];
							A74CFETotMntPagar = P006R13_A74CFETotMntPagar[0];
							A71CFETotMntTotal = P006R13_A71CFETotMntTotal[0];
							A72CFETotMntTotRetido = P006R13_A72CFETotMntTotRetido[0];
							A57CFETotTipMoeda = P006R13_A57CFETotTipMoeda[0];
							A58CFETotTipCambio = P006R13_A58CFETotTipCambio[0];
							A35CFEMntBruto = P006R13_A35CFEMntBruto[0];
							A386CFEAdenda = P006R13_A386CFEAdenda[0];
							A1190CFEInfAdicional = P006R13_A1190CFEInfAdicional[0];
							n1190CFEInfAdicional = P006R13_n1190CFEInfAdicional[0];
							A38CFETipTranslado = P006R13_A38CFETipTranslado[0];
							A32CFEDatEmiss = P006R13_A32CFEDatEmiss[0];
							A919CFEIdCompra = P006R13_A919CFEIdCompra[0];
							n919CFEIdCompra = P006R13_n919CFEIdCompra[0];
							A953CFEExpClaVenta = P006R13_A953CFEExpClaVenta[0];
							n953CFEExpClaVenta = P006R13_n953CFEExpClaVenta[0];
							A954CFEExpModVenta = P006R13_A954CFEExpModVenta[0];
							n954CFEExpModVenta = P006R13_n954CFEExpModVenta[0];
							A955CFEExpViaTransporte = P006R13_A955CFEExpViaTransporte[0];
							n955CFEExpViaTransporte = P006R13_n955CFEExpViaTransporte[0];
							A445CFEAcimaUI = P006R13_A445CFEAcimaUI[0];
							A1082CFETpoOperacion = P006R13_A1082CFETpoOperacion[0];
							A1209CFECodBarCasa = P006R13_A1209CFECodBarCasa[0];
							n1209CFECodBarCasa = P006R13_n1209CFECodBarCasa[0];
							A1210CFECodBarTipDocumento = P006R13_A1210CFECodBarTipDocumento[0];
							n1210CFECodBarTipDocumento = P006R13_n1210CFECodBarTipDocumento[0];
							A1211CFECodBarNroDocumento = P006R13_A1211CFECodBarNroDocumento[0];
							n1211CFECodBarNroDocumento = P006R13_n1211CFECodBarNroDocumento[0];
							A1212CFECodBarCodEmpresa = P006R13_A1212CFECodBarCodEmpresa[0];
							n1212CFECodBarCodEmpresa = P006R13_n1212CFECodBarCodEmpresa[0];
							A1213CFECodBarNroCliente = P006R13_A1213CFECodBarNroCliente[0];
							n1213CFECodBarNroCliente = P006R13_n1213CFECodBarNroCliente[0];
							A1214CFECodBarFchVencimiento = P006R13_A1214CFECodBarFchVencimiento[0];
							n1214CFECodBarFchVencimiento = P006R13_n1214CFECodBarFchVencimiento[0];
							A1215CFECodBarMoneda = P006R13_A1215CFECodBarMoneda[0];
							n1215CFECodBarMoneda = P006R13_n1215CFECodBarMoneda[0];
							A1216CFECodBarImpMinimo = P006R13_A1216CFECodBarImpMinimo[0];
							n1216CFECodBarImpMinimo = P006R13_n1216CFECodBarImpMinimo[0];
							A1217CFECodBarImpTotal = P006R13_A1217CFECodBarImpTotal[0];
							n1217CFECodBarImpTotal = P006R13_n1217CFECodBarImpTotal[0];
							A1218CFECodBarCuenta = P006R13_A1218CFECodBarCuenta[0];
							n1218CFECodBarCuenta = P006R13_n1218CFECodBarCuenta[0];
							A1219CFECodBarMora = P006R13_A1219CFECodBarMora[0];
							n1219CFECodBarMora = P006R13_n1219CFECodBarMora[0];
							A1220CFECodBarCuota = P006R13_A1220CFECodBarCuota[0];
							n1220CFECodBarCuota = P006R13_n1220CFECodBarCuota[0];
							// OV52 and OV60 keep the values that AV52CFESecretoProfesional and
							// AV60CadRcpEmlArchivos had before this row overwrites them.
							OV52CFESecretoProfesional = AV52CFESecretoProfesional;
							OV60CadRcpEmlArchivos = AV60CadRcpEmlArchivos;
							// S111 reads these AV copies of the Rcp columns, so they must be
							// assigned before S111 runs.
							AV41CFEEmpRuc = A446CFEEmpRuc;
							AV38CFERcpTipDoc = A48CFERcpTipDoc;
							AV51CFERcpNroDocumento = A50CFERcpNroDocumento;
							AV40CFERcpRazSocial = A51CFERcpRazSocial;
							AV38CFERcpTipDoc = A48CFERcpTipDoc;
							AV39CFERcpTipDocDsc = A990CFERcpTipDocDsc;
							AV51CFERcpNroDocumento = A50CFERcpNroDocumento;
							AV50CFERcpEndereco = A52CFERcpEndereco;
							AV49CFERcpEmail = A56CFERcpEmail;
							AV48CFERcpDepartamento = A54CFERcpDepartamento;
							AV47CFERcpCodPostal = A55CFERcpCodPostal;
							AV46CFERcpCodPais = A49CFERcpCodPais;
							AV45CFERcpCidade = A53CFERcpCidade;
							AV44CFERcpInfoAdicional = A898CFERcpInfoAdicional;
							AV43CFERcpEndPais = A912CFERcpEndPais;
							AV42CFERcpEndDstEntrega = A922CFERcpEndDstEntrega;
							AV60CadRcpEmlArchivos = A976CFEEmlArchivos;
							// AV52CFESecretoProfesional takes the pcfe145 result for the stored
							// column, replacing the "0" it got in initialize. S111 then compares
							// this converted value with "0".
							GXt_char5 = AV52CFESecretoProfesional;
							new pcfe145(context ).execute( A1504CFESecretoProfesional, out  GXt_char5) ;
							AV52CFESecretoProfesional = GXt_char5;
							/* Execute user subroutine: 'CADASTROS' */
							S111 ();
							// If a subroutine set returnInSub, cursor 11 is closed and cleanup
							// runs here, because returning skips the cleanup call at the end of
							// executePrivate.
							if ( returnInSub )
							{
								pr_default.close(11);
								cleanup();
								if (true) return;
							}
							// A zero code from pnuc661 keeps the stored A568CFERcpCodDorraVia for
							// cursor 20 and leaves the output's Cadrcpcodigo unset on this path.
							// Example: pnuc661 returning 57 sends 57 both to the output and to
							// cursor 20.
							if ( ! (0==AV37CFERcpCodDorraVia) )
							{
								// A568CFERcpCodDorraVia is overwritten here so that cursor P006R22
								// further down receives the new recipient code.
								A568CFERcpCodDorraVia = AV37CFERcpCodDorraVia;
								AV15SDTDIG008Saida.gxTpr_Cadrcpcodigo = AV37CFERcpCodDorraVia;
							}
							// pcfe145 runs again on the same column, this time for the output. The
							// shared temporary is cleared and refilled rather than reused from the
							// earlier call.
							GXt_char5 = "";
							new pcfe145(context ).execute( A1504CFESecretoProfesional, out  GXt_char5) ;
							AV15SDTDIG008Saida.gxTpr_Cfesecretoprofesional = GXt_char5;
							AV15SDTDIG008Saida.gxTpr_Cfepagocuentaterceros = A1632CFEPagoCuentaTerceros;
							AV15SDTDIG008Saida.gxTpr_Cfecobranzapropia = A1628CFECobranzaPropia;
							AV15SDTDIG008Saida.gxTpr_Cfeindcomprame = A2004CFEIndCompraME;
							AV15SDTDIG008Saida.gxTpr_Cfefechavalor = A2008CFEFechaValor;
							// The Rcp name stays the stored one even when pnuc661 supplied a
							// different code. The Mnd and Prm fields also come straight from the
							// source row.
							AV15SDTDIG008Saida.gxTpr_Cadrcprazsocial = A51CFERcpRazSocial;
							AV15SDTDIG008Saida.gxTpr_Cadmndcodigo = A1128CFEMndCodDorraVia;
							AV15SDTDIG008Saida.gxTpr_Cadmndrazsocial = A1107CFEMndRazSocial;
							AV15SDTDIG008Saida.gxTpr_Cfemndencriptar = A1108CFEMndEncriptar;
							AV15SDTDIG008Saida.gxTpr_Prmcodigo = A1494CFEPrmCodDorraVia;
							AV15SDTDIG008Saida.gxTpr_Prmrznsocial = A1498CFEPrmRznSoc;
							AV15SDTDIG008Saida.gxTpr_Cfemrcterceiros = A1493CFEMrcTerceiros;
							AV15SDTDIG008Saida.gxTpr_Cfetotivabasica = A69CFETotIVABasica;
							AV15SDTDIG008Saida.gxTpr_Cfetotivaminima = A68CFETotIVAMinima;
							AV15SDTDIG008Saida.gxTpr_Cfetotivaoutra = A70CFETotIVAOutra;
							AV15SDTDIG008Saida.gxTpr_Cfetotivataxbasica = A67CFETotIVATaxBasica;
							AV15SDTDIG008Saida.gxTpr_Cfetotivataxminima = A66CFETotIVATaxMinima;
							AV15SDTDIG008Saida.gxTpr_Cfetotmntexportacao = A60CFETotMntExportacao;
							AV15SDTDIG008Saida.gxTpr_Cfetotmntimppercebido = A61CFETotMntImpPercebido;
							AV15SDTDIG008Saida.gxTpr_Cfetotmntivabasica = A64CFETotMntIVABasica;
							AV15SDTDIG008Saida.gxTpr_Cfetotmntivaminima = A63CFETotMntIVAMinima;
							AV15SDTDIG008Saida.gxTpr_Cfetotmntivaoutra = A65CFETotMntIVAOutra;
							AV15SDTDIG008Saida.gxTpr_Cfetotmntivasuspenso = A62CFETotMntIVASuspenso;
							AV15SDTDIG008Saida.gxTpr_Cfetotmntnaofaturavel = A73CFETotMntNaoFaturavel;
							AV15SDTDIG008Saida.gxTpr_Cfetotmntnaogravado = A59CFETotMntNaoGravado;
							AV15SDTDIG008Saida.gxTpr_Cfetotmntpagar = A74CFETotMntPagar;
							AV15SDTDIG008Saida.gxTpr_Cfetotmnttotal = A71CFETotMntTotal;
							AV15SDTDIG008Saida.gxTpr_Cfetotmnttotretido = A72CFETotMntTotRetido;
							// Cfetottipmoeda must be written before S121, because S121 reads the
							// currency from the output rather than from A57CFETotTipMoeda.
							AV15SDTDIG008Saida.gxTpr_Cfetottipmoeda = A57CFETotTipMoeda;
							/* Execute user subroutine: 'BUSCAR_COTACAO_MOEDA_ATUAL' */
							S121 ();
							if ( returnInSub )
							{
								pr_default.close(11);
								cleanup();
								if (true) return;
							}
							// A non-zero rate from pnuc624 replaces the stored rate, and zero
							// falls back to A58CFETotTipCambio. Example: with a stored 40.10,
							// pnuc624 returning 41.25 gives 41.25, and pnuc624 returning 0 gives
							// 40.10.
							if ( ! (0==AV54MdaBCUCotVenta) )
							{
								AV15SDTDIG008Saida.gxTpr_Cfetottipcambio = AV54MdaBCUCotVenta;
							}
							else
							{
								AV15SDTDIG008Saida.gxTpr_Cfetottipcambio = A58CFETotTipCambio;
							}
							// The rest of the header and the CFECodBar group are copied as stored,
							// as on the copy path.
							AV15SDTDIG008Saida.gxTpr_Cfemntbruto = A35CFEMntBruto;
							AV15SDTDIG008Saida.gxTpr_Cfeadenda = A386CFEAdenda;
							AV15SDTDIG008Saida.gxTpr_Cfeinfadicional = A1190CFEInfAdicional;
							AV15SDTDIG008Saida.gxTpr_Cfetiptranslado = A38CFETipTranslado;
							AV15SDTDIG008Saida.gxTpr_Cfedatemiss = A32CFEDatEmiss;
							AV15SDTDIG008Saida.gxTpr_Cfeidcompra = A919CFEIdCompra;
							AV15SDTDIG008Saida.gxTpr_Cfeexpclaventa = A953CFEExpClaVenta;
							AV15SDTDIG008Saida.gxTpr_Cfeexpmodventa = A954CFEExpModVenta;
							AV15SDTDIG008Saida.gxTpr_Cfeexpviatransporte = A955CFEExpViaTransporte;
							AV15SDTDIG008Saida.gxTpr_Cfeacimaui = A445CFEAcimaUI;
							AV15SDTDIG008Saida.gxTpr_Cfetpooperacion = A1082CFETpoOperacion;
							AV15SDTDIG008Saida.gxTpr_Cfecodbarcasa = A1209CFECodBarCasa;
							AV15SDTDIG008Saida.gxTpr_Cfecodbartipdocumento = A1210CFECodBarTipDocumento;
							AV15SDTDIG008Saida.gxTpr_Cfecodbarnrodocumento = A1211CFECodBarNroDocumento;
							AV15SDTDIG008Saida.gxTpr_Cfecodbarcodempresa = A1212CFECodBarCodEmpresa;
							AV15SDTDIG008Saida.gxTpr_Cfecodbarnrocliente = A1213CFECodBarNroCliente;
							AV15SDTDIG008Saida.gxTpr_Cfecodbarfchvencimiento = A1214CFECodBarFchVencimiento;
							AV15SDTDIG008Saida.gxTpr_Cfecodbarmoneda = A1215CFECodBarMoneda;
							AV15SDTDIG008Saida.gxTpr_Cfecodbarimpminimo = A1216CFECodBarImpMinimo;
							AV15SDTDIG008Saida.gxTpr_Cfecodbarimptotal = A1217CFECodBarImpTotal;
							AV15SDTDIG008Saida.gxTpr_Cfecodbarcuenta = A1218CFECodBarCuenta;
							AV15SDTDIG008Saida.gxTpr_Cfecodbarmora = A1219CFECodBarMora;
							AV15SDTDIG008Saida.gxTpr_Cfecodbarcuota = A1220CFECodBarCuota;
							/* Using cursor P006R14 */
							pr_default.execute(12, new Object[] {A1EmpCodigo, A26CFEtipo, A27CFESerie, A28CFENumero});
							// Cursor 12 reads the source items. Each row gets a fresh item whose
							// copied fields depend on the pnuc010 flags, while cursors 13 to 16
							// fill the child lists the same way for every kind.
							while ( (pr_default.getStatus(12) != 101) )
							{
								A78CFEIteSeq = P006R14_A78CFEIteSeq[0];
								A81CFEIteNome = P006R14_A81CFEIteNome[0];
								A82CFEIteDescricao = P006R14_A82CFEIteDescricao[0];
								A84CFEIteUniMedida = P006R14_A84CFEIteUniMedida[0];
								A83CFEIteQuantidade = P006R14_A83CFEIteQuantidade[0];
								A85CFEIteValUnitario = P006R14_A85CFEIteValUnitario[0];
								n85CFEIteValUnitario = P006R14_n85CFEIteValUnitario[0];
								A90CFEIteValItem = P006R14_A90CFEIteValItem[0];
								A2011CFEIteNCM = P006R14_A2011CFEIteNCM[0];
								n2011CFEIteNCM = P006R14_n2011CFEIteNCM[0];
								A80CFEIteAgeResponsavel = P006R14_A80CFEIteAgeResponsavel[0];
								A79CFEIteIndFaturacao = P006R14_A79CFEIteIndFaturacao[0];
								A88CFEItePercAdicional = P006R14_A88CFEItePercAdicional[0];
								A86CFEItePercDesconto = P006R14_A86CFEItePercDesconto[0];
								A89CFEIteValAdicional = P006R14_A89CFEIteValAdicional[0];
								A87CFEIteValDesconto = P006R14_A87CFEIteValDesconto[0];
								A573CFEIteOutTaxa = P006R14_A573CFEIteOutTaxa[0];
								A574CFEIteOutValor = P006R14_A574CFEIteOutValor[0];
								A876CFEIteIMESI = P006R14_A876CFEIteIMESI[0];
								n876CFEIteIMESI = P006R14_n876CFEIteIMESI[0];
								A1186CFEIteQtdDecimais = P006R14_A1186CFEIteQtdDecimais[0];
								AV16SDTDIG008Saida_Item = new SdtSDTDIG008Saida_Item(context);
								// AV35IseResguardo is checked first and wins over AV34IseRemito.
								// Resguardo keeps only sequence and name. Remito adds description,
								// unit and quantity, plus unit value, item value and NCM when
								// AV36isExportacion is set. Any other kind copies every item
								// field. Example: Remito with isExportacion false leaves the price
								// fields at their new-object values.
								if ( AV35IseResguardo )
								{
									AV16SDTDIG008Saida_Item.gxTpr_Cfeiteseq = A78CFEIteSeq;
									AV16SDTDIG008Saida_Item.gxTpr_Cfeitenome = A81CFEIteNome;
								}
								else if ( AV34IseRemito )
								{
									AV16SDTDIG008Saida_Item.gxTpr_Cfeiteseq = A78CFEIteSeq;
									AV16SDTDIG008Saida_Item.gxTpr_Cfeitenome = A81CFEIteNome;
									AV16SDTDIG008Saida_Item.gxTpr_Cfeitedescricao = A82CFEIteDescricao;
									AV16SDTDIG008Saida_Item.gxTpr_Cfeiteunimedida = A84CFEIteUniMedida;
									AV16SDTDIG008Saida_Item.gxTpr_Cfeitequantidade = A83CFEIteQuantidade;
									if ( AV36isExportacion )
									{
										AV16SDTDIG008Saida_Item.gxTpr_Cfeitevalunitario = A85CFEIteValUnitario;
										AV16SDTDIG008Saida_Item.gxTpr_Cfeitevalitem = A90CFEIteValItem;
										AV16SDTDIG008Saida_Item.gxTpr_Cfeitencm = A2011CFEIteNCM;
									}
								}
								else
								{
									AV16SDTDIG008Saida_Item.gxTpr_Cfeiteseq = A78CFEIteSeq;
									AV16SDTDIG008Saida_Item.gxTpr_Cfeitenome = A81CFEIteNome;
									AV16SDTDIG008Saida_Item.gxTpr_Cfeitedescricao = A82CFEIteDescricao;
									AV16SDTDIG008Saida_Item.gxTpr_Cfeiteunimedida = A84CFEIteUniMedida;
									AV16SDTDIG008Saida_Item.gxTpr_Cfeitequantidade = A83CFEIteQuantidade;
									AV16SDTDIG008Saida_Item.gxTpr_Cfeiteageresponsavel = A80CFEIteAgeResponsavel;
									AV16SDTDIG008Saida_Item.gxTpr_Cfeiteindfaturacao = A79CFEIteIndFaturacao;
									AV16SDTDIG008Saida_Item.gxTpr_Cfeitepercadicional = A88CFEItePercAdicional;
									AV16SDTDIG008Saida_Item.gxTpr_Cfeitepercdesconto = A86CFEItePercDesconto;
									AV16SDTDIG008Saida_Item.gxTpr_Cfeitevaladicional = A89CFEIteValAdicional;
									AV16SDTDIG008Saida_Item.gxTpr_Cfeitevaldesconto = A87CFEIteValDesconto;
									AV16SDTDIG008Saida_Item.gxTpr_Cfeitevalitem = A90CFEIteValItem;
									AV16SDTDIG008Saida_Item.gxTpr_Cfeitevalunitario = A85CFEIteValUnitario;
									AV16SDTDIG008Saida_Item.gxTpr_Cfeiteouttaxa = A573CFEIteOutTaxa;
									AV16SDTDIG008Saida_Item.gxTpr_Cfeiteoutvalor = A574CFEIteOutValor;
									AV16SDTDIG008Saida_Item.gxTpr_Cfeiteimesi = A876CFEIteIMESI;
									AV16SDTDIG008Saida_Item.gxTpr_Cfeiteqtddecimais = A1186CFEIteQtdDecimais;
									AV16SDTDIG008Saida_Item.gxTpr_Cfeitencm = A2011CFEIteNCM;
								}
								/* Using cursor P006R15 */
								pr_default.execute(13, new Object[] {A1EmpCodigo, A26CFEtipo, A27CFESerie, A28CFENumero, A78CFEIteSeq});
								// Cursors 13 to 16 mirror cursors 3 to 6 and are keyed by the
								// source CFE and A78CFEIteSeq. The Resguardo and Remito filters
								// above do not reach these lists.
								while ( (pr_default.getStatus(13) != 101) )
								{
									A91CFEIteCodSeq = P006R15_A91CFEIteCodSeq[0];
									A92CFEIteCodTpoCodigo = P006R15_A92CFEIteCodTpoCodigo[0];
									A93CFEIteCodCodigo = P006R15_A93CFEIteCodCodigo[0];
									AV17SDTDIG008Saida_Item_Codi = new SdtSDTDIG008Saida_Item_CodiItem(context);
									AV17SDTDIG008Saida_Item_Codi.gxTpr_Cfeitecodseq = A91CFEIteCodSeq;
									AV17SDTDIG008Saida_Item_Codi.gxTpr_Cfeitecodtpocodigo = A92CFEIteCodTpoCodigo;
									AV17SDTDIG008Saida_Item_Codi.gxTpr_Cfeitecodcodigo = A93CFEIteCodCodigo;
									AV16SDTDIG008Saida_Item.gxTpr_Codi.Add(AV17SDTDIG008Saida_Item_Codi, 0);
									pr_default.readNext(13);
								}
								pr_default.close(13);
								/* Using cursor P006R16 */
								pr_default.execute(14, new Object[] {A1EmpCodigo, A26CFEtipo, A27CFESerie, A28CFENumero, A78CFEIteSeq});
								while ( (pr_default.getStatus(14) != 101) )
								{
									A101CFEIteRetPercCodigo = P006R16_A101CFEIteRetPercCodigo[0];
									A936CFEIteRetPercDescricao = P006R16_A936CFEIteRetPercDescricao[0];
									n936CFEIteRetPercDescricao = P006R16_n936CFEIteRetPercDescricao[0];
									A100CFEIteRetPercSeq = P006R16_A100CFEIteRetPercSeq[0];
									A102CFEIteRetPercTaxa = P006R16_A102CFEIteRetPercTaxa[0];
									A104CFEIteRetPercValRetencao = P006R16_A104CFEIteRetPercValRetencao[0];
									A103CFEIteRetPercValSujRetencao = P006R16_A103CFEIteRetPercValSujRetencao[0];
									A966CFEIteRetPerc = P006R16_A966CFEIteRetPerc[0];
									n966CFEIteRetPerc = P006R16_n966CFEIteRetPerc[0];
									A1527CFEIteRetPercInfoAdicional = P006R16_A1527CFEIteRetPercInfoAdicional[0];
									n1527CFEIteRetPercInfoAdicional = P006R16_n1527CFEIteRetPercInfoAdicional[0];
									AV19SDTDIG008Saida_Item_RetPerc = new SdtSDTDIG008Saida_Item_ItensRetPercItem(context);
									AV19SDTDIG008Saida_Item_RetPerc.gxTpr_Cfeiteretperccodigo = A101CFEIteRetPercCodigo;
									AV19SDTDIG008Saida_Item_RetPerc.gxTpr_Cfeiteretpercdescricao = A936CFEIteRetPercDescricao;
									AV19SDTDIG008Saida_Item_RetPerc.gxTpr_Cfeiteretpercseq = A100CFEIteRetPercSeq;
									AV19SDTDIG008Saida_Item_RetPerc.gxTpr_Cfeiteretperctaxa = A102CFEIteRetPercTaxa;
									AV19SDTDIG008Saida_Item_RetPerc.gxTpr_Cfeiteretpercvalretencao = A104CFEIteRetPercValRetencao;
									AV19SDTDIG008Saida_Item_RetPerc.gxTpr_Cfeiteretpercvalsujretencao = A103CFEIteRetPercValSujRetencao;
									AV19SDTDIG008Saida_Item_RetPerc.gxTpr_Cfeiteretperc = A966CFEIteRetPerc;
									AV19SDTDIG008Saida_Item_RetPerc.gxTpr_Cfeiteretpercinfoadicional = A1527CFEIteRetPercInfoAdicional;
									AV16SDTDIG008Saida_Item.gxTpr_Itensretperc.Add(AV19SDTDIG008Saida_Item_RetPerc, 0);
									pr_default.readNext(14);
								}
								pr_default.close(14);
								/* Using cursor P006R17 */
								pr_default.execute(15, new Object[] {A1EmpCodigo, A26CFEtipo, A27CFESerie, A28CFENumero, A78CFEIteSeq});
								while ( (pr_default.getStatus(15) != 101) )
								{
									A97CFEIteSubAdiSeq = P006R17_A97CFEIteSubAdiSeq[0];
									A98CFEIteSubAdiTipo = P006R17_A98CFEIteSubAdiTipo[0];
									A99CFEIteSubAdiValor = P006R17_A99CFEIteSubAdiValor[0];
									AV20SDTDIG008Saida_Item_SubAdic = new SdtSDTDIG008Saida_Item_SubAdicItem(context);
									AV20SDTDIG008Saida_Item_SubAdic.gxTpr_Cfeitesubadiseq = A97CFEIteSubAdiSeq;
									AV20SDTDIG008Saida_Item_SubAdic.gxTpr_Cfeitesubaditipo = A98CFEIteSubAdiTipo;
									AV20SDTDIG008Saida_Item_SubAdic.gxTpr_Cfeitesubadivalor = A99CFEIteSubAdiValor;
									AV16SDTDIG008Saida_Item.gxTpr_Subadic.Add(AV20SDTDIG008Saida_Item_SubAdic, 0);
									pr_default.readNext(15);
								}
								pr_default.close(15);
								/* Using cursor P006R18 */
								pr_default.execute(16, new Object[] {A1EmpCodigo, A26CFEtipo, A27CFESerie, A28CFENumero, A78CFEIteSeq});
								while ( (pr_default.getStatus(16) != 101) )
								{
									A94CFEIteSubDescSeq = P006R18_A94CFEIteSubDescSeq[0];
									A95CFEIteSubDescTipo = P006R18_A95CFEIteSubDescTipo[0];
									A96CFEIteSubDescValor = P006R18_A96CFEIteSubDescValor[0];
									AV18SDTDIG008Saida_Item_SubDesc = new SdtSDTDIG008Saida_Item_SubDescItem(context);
									AV18SDTDIG008Saida_Item_SubDesc.gxTpr_Cfeitesubdescseq = A94CFEIteSubDescSeq;
									AV18SDTDIG008Saida_Item_SubDesc.gxTpr_Cfeitesubdesctipo = A95CFEIteSubDescTipo;
									AV18SDTDIG008Saida_Item_SubDesc.gxTpr_Cfeitesubdescvalor = A96CFEIteSubDescValor;
									AV16SDTDIG008Saida_Item.gxTpr_Subdesc.Add(AV18SDTDIG008Saida_Item_SubDesc, 0);
									pr_default.readNext(16);
								}
								pr_default.close(16);
								// As on the copy path, the item is added only after its child
								// lists are filled.
								AV15SDTDIG008Saida.gxTpr_Itens.Add(AV16SDTDIG008Saida_Item, 0);
								pr_default.readNext(12);
							}
							pr_default.close(12);
							/* Using cursor P006R19 */
							pr_default.execute(17, new Object[] {A1EmpCodigo, A26CFEtipo, A27CFESerie, A28CFENumero});
							// Cursors 17 to 19 copy RetPerc, SubTot and DescAdi from the source as
							// cursors 7 to 9 do. No cursor here reads Refer rows, so the Refer
							// list holds only what the selection loop added.
							while ( (pr_default.getStatus(17) != 101) )
							{
								A75RetPercSeq = P006R19_A75RetPercSeq[0];
								A76RetPercCodigo = P006R19_A76RetPercCodigo[0];
								A77RetPercVal = P006R19_A77RetPercVal[0];
								AV23SDTDIG008Saida_RetPerc = new SdtSDTDIG008Saida_RetPercItem(context);
								AV23SDTDIG008Saida_RetPerc.gxTpr_Retpercseq = A75RetPercSeq;
								AV23SDTDIG008Saida_RetPerc.gxTpr_Retperccodigo = A76RetPercCodigo;
								AV23SDTDIG008Saida_RetPerc.gxTpr_Retpercval = A77RetPercVal;
								AV15SDTDIG008Saida.gxTpr_Retperc.Add(AV23SDTDIG008Saida_RetPerc, 0);
								pr_default.readNext(17);
							}
							pr_default.close(17);
							/* Using cursor P006R20 */
							pr_default.execute(18, new Object[] {A1EmpCodigo, A26CFEtipo, A27CFESerie, A28CFENumero});
							while ( (pr_default.getStatus(18) != 101) )
							{
								A107CFESubTotDescricao = P006R20_A107CFESubTotDescricao[0];
								A106CFESubTotNumero = P006R20_A106CFESubTotNumero[0];
								A108CFESubTotOrdem = P006R20_A108CFESubTotOrdem[0];
								A109CFESubTotValor = P006R20_A109CFESubTotValor[0];
								A105CFESubTotSeq = P006R20_A105CFESubTotSeq[0];
								AV21SDTDIG008Saida_SubTot = new SdtSDTDIG008Saida_SubTotItem(context);
								AV21SDTDIG008Saida_SubTot.gxTpr_Cfesubtotdescricao = A107CFESubTotDescricao;
								AV21SDTDIG008Saida_SubTot.gxTpr_Cfesubtotnumero = A106CFESubTotNumero;
								AV21SDTDIG008Saida_SubTot.gxTpr_Cfesubtotordem = A108CFESubTotOrdem;
								AV21SDTDIG008Saida_SubTot.gxTpr_Cfesubtotvalor = A109CFESubTotValor;
								AV15SDTDIG008Saida.gxTpr_Subtot.Add(AV21SDTDIG008Saida_SubTot, 0);
								pr_default.readNext(18);
							}
							pr_default.close(18);
							/* Using cursor P006R21 */
							pr_default.execute(19, new Object[] {A1EmpCodigo, A26CFEtipo, A27CFESerie, A28CFENumero});
							while ( (pr_default.getStatus(19) != 101) )
							{
								A113CFEDescAdiCodigo = P006R21_A113CFEDescAdiCodigo[0];
								A114CFEDescAdiDescricao = P006R21_A114CFEDescAdiDescricao[0];
								A116CFEDescAdiIndFaturacao = P006R21_A116CFEDescAdiIndFaturacao[0];
								A111CFEDescAdiTipMovimento = P006R21_A111CFEDescAdiTipMovimento[0];
								A112CFEDescAdiTipo = P006R21_A112CFEDescAdiTipo[0];
								A115CFEDescAdiValor = P006R21_A115CFEDescAdiValor[0];
								A110CFEDescAdiSeq = P006R21_A110CFEDescAdiSeq[0];
								AV22SDTDIG008Saida_DescAdi = new SdtSDTDIG008Saida_DescAdiItem(context);
								AV22SDTDIG008Saida_DescAdi.gxTpr_Cfedescadicodigo = A113CFEDescAdiCodigo;
								AV22SDTDIG008Saida_DescAdi.gxTpr_Cfedescadidescricao = A114CFEDescAdiDescricao;
								AV22SDTDIG008Saida_DescAdi.gxTpr_Cfedescadiindfaturacao = A116CFEDescAdiIndFaturacao;
								AV22SDTDIG008Saida_DescAdi.gxTpr_Cfedescaditipmovimento = A111CFEDescAdiTipMovimento;
								AV22SDTDIG008Saida_DescAdi.gxTpr_Cfedescaditipo = A112CFEDescAdiTipo;
								AV22SDTDIG008Saida_DescAdi.gxTpr_Cfedescadivalor = A115CFEDescAdiValor;
								AV15SDTDIG008Saida.gxTpr_Descadi.Add(AV22SDTDIG008Saida_DescAdi, 0);
								pr_default.readNext(19);
							}
							pr_default.close(19);
							/* Using cursor P006R22 */
							pr_default.execute(20, new Object[] {A568CFERcpCodDorraVia, A1EmpCodigo, A26CFEtipo, A27CFESerie, A28CFENumero});
							pr_default.close(20);
							dsDefault.SmartCacheProvider.SetUpdated("TCFE001");
							/* Exiting from a For First loop. */
							if (true) break;
						}
						// Cursor 11 is closed after the break, or after finding no row. Control
						// then falls through to the cleanup at the end.
						pr_default.close(11);
					}
				}
			}
			catch ( Exception e )
			{
				// Any exception inside the try block ends processing. The message is logged
				// through plog004 with EmpCodigo, fixed codes and the program name, then written
				// to Msgdsc with Msgcod 101. Fields filled before the failure stay in the output.
				AV10ErrorDsc = e.Message;
				new plog004(context ).execute( AV11EmpCodigo, 12, 101, AV10ErrorDsc, AV84Pgmname, 1) ;
				AV15SDTDIG008Saida.gxTpr_Msgcod = 101;
				AV15SDTDIG008Saida.gxTpr_Msgdsc = AV10ErrorDsc;
			}
			// cleanup runs after both the normal path and the catch, so the data stores are
			// committed either way.
			cleanup();
		}

		/// <summary>
		/// S111 sends the AV copies of the Rcp fields and AV60CadRcpEmlArchivos to pnuc661 through
		/// AV57SDT_Detalhes_Receptor, together with AV56Empruc from cursor 0. It then stores the
		/// Cadrcpcodigo that pnuc661 leaves in that structure.
		/// </summary>
		protected void S111( )
		{
			/* 'CADASTROS' Routine */
			AV37CFERcpCodDorraVia = 0;
			// AV59isCadastrarSenaoExistente is set true only when the converted
			// CFESecretoProfesional is exactly "0". Otherwise it keeps its current value, which is
			// false on a fresh instance.
			if ( StringUtil.StrCmp(AV52CFESecretoProfesional, "0") == 0 )
			{
				AV59isCadastrarSenaoExistente = true;
			}
			// AV57SDT_Detalhes_Receptor is created once in initialize and refilled here. Any field
			// not assigned here keeps whatever it held before.
			AV57SDT_Detalhes_Receptor.gxTpr_Cadrcprazsocial = AV40CFERcpRazSocial;
			AV57SDT_Detalhes_Receptor.gxTpr_Cadrcptipdoc = AV38CFERcpTipDoc;
			AV57SDT_Detalhes_Receptor.gxTpr_Cadrcptipdocdsc = AV39CFERcpTipDocDsc;
			AV57SDT_Detalhes_Receptor.gxTpr_Cadrcpnrodocumento = AV51CFERcpNroDocumento;
			AV57SDT_Detalhes_Receptor.gxTpr_Cadrcpendereco = AV50CFERcpEndereco;
			AV57SDT_Detalhes_Receptor.gxTpr_Cadrcpemail = AV49CFERcpEmail;
			AV57SDT_Detalhes_Receptor.gxTpr_Cadrcpdepartamento = AV48CFERcpDepartamento;
			AV57SDT_Detalhes_Receptor.gxTpr_Cadrcpcodpostal = AV47CFERcpCodPostal;
			AV57SDT_Detalhes_Receptor.gxTpr_Cadrcpcodpais = AV46CFERcpCodPais;
			AV57SDT_Detalhes_Receptor.gxTpr_Cadrcpcidade = AV45CFERcpCidade;
			AV57SDT_Detalhes_Receptor.gxTpr_Cadrcpinfoadicional = AV44CFERcpInfoAdicional;
			AV57SDT_Detalhes_Receptor.gxTpr_Cadrcpendpais = AV43CFERcpEndPais;
			AV57SDT_Detalhes_Receptor.gxTpr_Cadrcpenddstentrega = AV42CFERcpEndDstEntrega;
			AV57SDT_Detalhes_Receptor.gxTpr_Cadrcpemlarchivos = AV60CadRcpEmlArchivos;
			// pnuc661 receives the structure by ref, and its Cadrcpcodigo is read back right after
			// the call. A zero there makes executePrivate keep the stored code.
			new pnuc661(context ).execute( AV56Empruc, AV59isCadastrarSenaoExistente, ref  AV57SDT_Detalhes_Receptor) ;
			AV37CFERcpCodDorraVia = AV57SDT_Detalhes_Receptor.gxTpr_Cadrcpcodigo;
		}

		/// <summary>
		/// pnuc624 receives the currency already placed in the output and returns a rate and a date
		/// through out parameters.
		/// </summary>
		protected void S121( )
		{
			/* 'BUSCAR_COTACAO_MOEDA_ATUAL' Routine */
			new pnuc624(context ).execute( AV15SDTDIG008Saida.gxTpr_Cfetottipmoeda, out  AV54MdaBCUCotVenta, out  AV55MdaBCUFecha) ;
		}

		/// <summary>
		/// cleanup commits pr_default's work under the name pdig008 and closes connections only
		/// when this instance owns its context. It ends with exitApplication. It is reached from
		/// the end of executePrivate and from the early-return branches.
		/// </summary>
		public override void cleanup( )
		{
			context.CommitDataStores("pdig008",pr_default);
			CloseOpenCursors();
			if ( IsMain )
			{
				// Only the stand-alone instance closes connections. When the instance was built
				// with a caller's context, the connections stay with that caller.
				context.CloseConnections();
			}
			exitApplication();
		}

		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// initialize allocates every one-element buffer array that the cursors write their current
		/// row into, sets starting values for row and working fields, and builds pr_default. The
		/// provider receives pdig008__default and one buffer group per cursor in index order, so
		/// P006R2 serves execute(0), P006R3 serves execute(1), and so on up to execute(20).
		/// Reordering the groups would bind columns to the wrong fields.
		/// </summary>
		public override void initialize( )
		{
			scmdbuf = "";
			// Each buffer has one element because the provider exposes one row at a time, and the
			// loops always read index 0.
			P006R2_A1EmpCodigo = new long[1] ;
			P006R2_A156EmpRuc = new String[] {""} ;
			P006R2_A1250EmpUltCodBarCasa = new String[] {""} ;
			P006R2_n1250EmpUltCodBarCasa = new bool[] {false} ;
			P006R2_A1251EmpUltCodBarCodEmpresa = new String[] {""} ;
			P006R2_n1251EmpUltCodBarCodEmpresa = new bool[] {false} ;
			P006R2_A1252EmpUltCodBarCuenta = new int[1] ;
			P006R2_n1252EmpUltCodBarCuenta = new bool[] {false} ;
			P006R2_A1253EmpUltCodBarMora = new short[1] ;
			P006R2_n1253EmpUltCodBarMora = new bool[] {false} ;
			A156EmpRuc = "";
			A1250EmpUltCodBarCasa = "";
			A1251EmpUltCodBarCodEmpresa = "";
			AV56Empruc = "";
			// The cursor 1 buffers must appear in the execute(1) group below in the same order in
			// which the provider fills the columns.
			P006R3_A28CFENumero = new int[1] ;
			P006R3_A27CFESerie = new String[] {""} ;
			P006R3_A26CFEtipo = new short[1] ;
			P006R3_A1EmpCodigo = new long[1] ;
			P006R3_A568CFERcpCodDorraVia = new long[1] ;
			P006R3_A51CFERcpRazSocial = new String[] {""} ;
			P006R3_A1128CFEMndCodDorraVia = new long[1] ;
			P006R3_n1128CFEMndCodDorraVia = new bool[] {false} ;
			P006R3_A1107CFEMndRazSocial = new String[] {""} ;
			P006R3_n1107CFEMndRazSocial = new bool[] {false} ;
			P006R3_A1108CFEMndEncriptar = new String[] {""} ;
			P006R3_n1108CFEMndEncriptar = new bool[] {false} ;
			P006R3_A1494CFEPrmCodDorraVia = new long[1] ;
			P006R3_n1494CFEPrmCodDorraVia = new bool[] {false} ;
			P006R3_A1498CFEPrmRznSoc = new String[] {""} ;
			P006R3_n1498CFEPrmRznSoc = new bool[] {false} ;
			P006R3_A1504CFESecretoProfesional = new String[] {""} ;
			P006R3_n1504CFESecretoProfesional = new bool[] {false} ;
			P006R3_A1632CFEPagoCuentaTerceros = new short[1] ;
			P006R3_n1632CFEPagoCuentaTerceros = new bool[] {false} ;
			P006R3_A1628CFECobranzaPropia = new short[1] ;
			P006R3_n1628CFECobranzaPropia = new bool[] {false} ;
			P006R3_A69CFETotIVABasica = new decimal[1] ;
			P006R3_A68CFETotIVAMinima = new decimal[1] ;
			P006R3_A70CFETotIVAOutra = new decimal[1] ;
			P006R3_A67CFETotIVATaxBasica = new short[1] ;
			P006R3_A66CFETotIVATaxMinima = new short[1] ;
			P006R3_A60CFETotMntExportacao = new decimal[1] ;
			P006R3_A61CFETotMntImpPercebido = new decimal[1] ;
			P006R3_A64CFETotMntIVABasica = new decimal[1] ;
			P006R3_A63CFETotMntIVAMinima = new decimal[1] ;
			P006R3_A65CFETotMntIVAOutra = new decimal[1] ;
			P006R3_A62CFETotMntIVASuspenso = new decimal[1] ;
			P006R3_A73CFETotMntNaoFaturavel = new decimal[1] ;
			P006R3_A59CFETotMntNaoGravado = new decimal[1] ;
			P006R3_A74CFETotMntPagar = new decimal[1] ;
			P006R3_A71CFETotMntTotal = new decimal[1] ;
			P006R3_A72CFETotMntTotRetido = new decimal[1] ;
			P006R3_A57CFETotTipMoeda = new String[] {""} ;
			P006R3_A58CFETotTipCambio = new decimal[1] ;
			P006R3_A35CFEMntBruto = new short[1] ;
			P006R3_A386CFEAdenda = new String[] {""} ;
			P006R3_A1190CFEInfAdicional = new String[] {""} ;
			P006R3_n1190CFEInfAdicional = new bool[] {false} ;
			P006R3_A38CFETipTranslado = new short[1] ;
			P006R3_A32CFEDatEmiss = new DateTime[] {DateTime.MinValue} ;
			P006R3_A919CFEIdCompra = new String[] {""} ;
			P006R3_n919CFEIdCompra = new bool[] {false} ;
			P006R3_A953CFEExpClaVenta = new String[] {""} ;
			P006R3_n953CFEExpClaVenta = new bool[] {false} ;
			P006R3_A954CFEExpModVenta = new short[1] ;
			P006R3_n954CFEExpModVenta = new bool[] {false} ;
			P006R3_A955CFEExpViaTransporte = new short[1] ;
			P006R3_n955CFEExpViaTransporte = new bool[] {false} ;
			P006R3_A445CFEAcimaUI = new String[] {""} ;
			P006R3_A1082CFETpoOperacion = new short[1] ;
			P006R3_A1183CFEAnulacao = new String[] {""} ;
			P006R3_n1183CFEAnulacao = new bool[] {false} ;
			P006R3_A37CFEDtaVencimento = new DateTime[] {DateTime.MinValue} ;
			P006R3_A1493CFEMrcTerceiros = new bool[] {false} ;
			P006R3_n1493CFEMrcTerceiros = new bool[] {false} ;
			P006R3_A2004CFEIndCompraME = new short[1] ;
			P006R3_n2004CFEIndCompraME = new bool[] {false} ;
			P006R3_A2008CFEFechaValor = new DateTime[] {DateTime.MinValue} ;
			P006R3_n2008CFEFechaValor = new bool[] {false} ;
			P006R3_A1209CFECodBarCasa = new String[] {""} ;
			P006R3_n1209CFECodBarCasa = new bool[] {false} ;
			P006R3_A1210CFECodBarTipDocumento = new short[1] ;
			P006R3_n1210CFECodBarTipDocumento = new bool[] {false} ;
			P006R3_A1211CFECodBarNroDocumento = new int[1] ;
			P006R3_n1211CFECodBarNroDocumento = new bool[] {false} ;
			P006R3_A1212CFECodBarCodEmpresa = new String[] {""} ;
			P006R3_n1212CFECodBarCodEmpresa = new bool[] {false} ;
			P006R3_A1213CFECodBarNroCliente = new int[1] ;
			P006R3_n1213CFECodBarNroCliente = new bool[] {false} ;
			P006R3_A1214CFECodBarFchVencimiento = new DateTime[] {DateTime.MinValue} ;
			P006R3_n1214CFECodBarFchVencimiento = new bool[] {false} ;
			P006R3_A1215CFECodBarMoneda = new short[1] ;
			P006R3_n1215CFECodBarMoneda = new bool[] {false} ;
			P006R3_A1216CFECodBarImpMinimo = new decimal[1] ;
			P006R3_n1216CFECodBarImpMinimo = new bool[] {false} ;
			P006R3_A1217CFECodBarImpTotal = new decimal[1] ;
			P006R3_n1217CFECodBarImpTotal = new bool[] {false} ;
			P006R3_A1218CFECodBarCuenta = new int[1] ;
			P006R3_n1218CFECodBarCuenta = new bool[] {false} ;
			P006R3_A1219CFECodBarMora = new short[1] ;
			P006R3_n1219CFECodBarMora = new bool[] {false} ;
			P006R3_A1220CFECodBarCuota = new short[1] ;
			P006R3_n1220CFECodBarCuota = new bool[] {false} ;
			A27CFESerie = "";
			A51CFERcpRazSocial = "";
			A1107CFEMndRazSocial = "";
			A1108CFEMndEncriptar = "";
			A1498CFEPrmRznSoc = "";
			A1504CFESecretoProfesional = "";
			A57CFETotTipMoeda = "";
			A386CFEAdenda = "";
			A1190CFEInfAdicional = "";
			// Date fields start at DateTime.MinValue, the same value the matching buffers hold
			// before any row is read.
			A32CFEDatEmiss = (DateTime)(DateTime.MinValue);
			A919CFEIdCompra = "";
			A953CFEExpClaVenta = "";
			A445CFEAcimaUI = "";
			A1183CFEAnulacao = "";
			A37CFEDtaVencimento = (DateTime)(DateTime.MinValue);
			A2008CFEFechaValor = (DateTime)(DateTime.MinValue);
			A1209CFECodBarCasa = "";
			A1212CFECodBarCodEmpresa = "";
			A1214CFECodBarFchVencimiento = (DateTime)(DateTime.MinValue);
			P006R4_A1EmpCodigo = new long[1] ;
			P006R4_A26CFEtipo = new short[1] ;
			P006R4_A27CFESerie = new String[] {""} ;
			P006R4_A28CFENumero = new int[1] ;
			P006R4_A78CFEIteSeq = new short[1] ;
			P006R4_A80CFEIteAgeResponsavel = new String[] {""} ;
			P006R4_A82CFEIteDescricao = new String[] {""} ;
			P006R4_A79CFEIteIndFaturacao = new short[1] ;
			P006R4_A88CFEItePercAdicional = new decimal[1] ;
			P006R4_A86CFEItePercDesconto = new decimal[1] ;
			P006R4_A84CFEIteUniMedida = new String[] {""} ;
			P006R4_A89CFEIteValAdicional = new decimal[1] ;
			P006R4_A87CFEIteValDesconto = new decimal[1] ;
			P006R4_A81CFEIteNome = new String[] {""} ;
			P006R4_A90CFEIteValItem = new decimal[1] ;
			P006R4_A83CFEIteQuantidade = new decimal[1] ;
			P006R4_A85CFEIteValUnitario = new decimal[1] ;
			P006R4_n85CFEIteValUnitario = new bool[] {false} ;
			P006R4_A573CFEIteOutTaxa = new decimal[1] ;
			P006R4_A574CFEIteOutValor = new decimal[1] ;
			P006R4_A876CFEIteIMESI = new decimal[1] ;
			P006R4_n876CFEIteIMESI = new bool[] {false} ;
			P006R4_A1186CFEIteQtdDecimais = new short[1] ;
			P006R4_A2011CFEIteNCM = new String[] {""} ;
			P006R4_n2011CFEIteNCM = new bool[] {false} ;
			A80CFEIteAgeResponsavel = "";
			A82CFEIteDescricao = "";
			A84CFEIteUniMedida = "";
			A81CFEIteNome = "";
			A2011CFEIteNCM = "";
			// Item and child objects are created here too, but the loops replace them with a new
			// object for every row.
			AV16SDTDIG008Saida_Item = new SdtSDTDIG008Saida_Item(context);
			P006R5_A1EmpCodigo = new long[1] ;
			P006R5_A26CFEtipo = new short[1] ;
			P006R5_A27CFESerie = new String[] {""} ;
			P006R5_A28CFENumero = new int[1] ;
			P006R5_A78CFEIteSeq = new short[1] ;
			P006R5_A91CFEIteCodSeq = new short[1] ;
			P006R5_A92CFEIteCodTpoCodigo = new String[] {""} ;
			P006R5_A93CFEIteCodCodigo = new String[] {""} ;
			A92CFEIteCodTpoCodigo = "";
			A93CFEIteCodCodigo = "";
			AV17SDTDIG008Saida_Item_Codi = new SdtSDTDIG008Saida_Item_CodiItem(context);
			P006R6_A1EmpCodigo = new long[1] ;
			P006R6_A26CFEtipo = new short[1] ;
			P006R6_A27CFESerie = new String[] {""} ;
			P006R6_A28CFENumero = new int[1] ;
			P006R6_A78CFEIteSeq = new short[1] ;
			P006R6_A101CFEIteRetPercCodigo = new String[] {""} ;
			P006R6_A936CFEIteRetPercDescricao = new String[] {""} ;
			P006R6_n936CFEIteRetPercDescricao = new bool[] {false} ;
			P006R6_A100CFEIteRetPercSeq = new short[1] ;
			P006R6_A102CFEIteRetPercTaxa = new decimal[1] ;
			P006R6_A104CFEIteRetPercValRetencao = new decimal[1] ;
			P006R6_A103CFEIteRetPercValSujRetencao = new decimal[1] ;
			P006R6_A966CFEIteRetPerc = new String[] {""} ;
			P006R6_n966CFEIteRetPerc = new bool[] {false} ;
			P006R6_A1527CFEIteRetPercInfoAdicional = new String[] {""} ;
			P006R6_n1527CFEIteRetPercInfoAdicional = new bool[] {false} ;
			A101CFEIteRetPercCodigo = "";
			A936CFEIteRetPercDescricao = "";
			A966CFEIteRetPerc = "";
			A1527CFEIteRetPercInfoAdicional = "";
			AV19SDTDIG008Saida_Item_RetPerc = new SdtSDTDIG008Saida_Item_ItensRetPercItem(context);
			P006R7_A1EmpCodigo = new long[1] ;
			P006R7_A26CFEtipo = new short[1] ;
			P006R7_A27CFESerie = new String[] {""} ;
			P006R7_A28CFENumero = new int[1] ;
			P006R7_A78CFEIteSeq = new short[1] ;
			P006R7_A97CFEIteSubAdiSeq = new short[1] ;
			P006R7_A98CFEIteSubAdiTipo = new short[1] ;
			P006R7_A99CFEIteSubAdiValor = new decimal[1] ;
			AV20SDTDIG008Saida_Item_SubAdic = new SdtSDTDIG008Saida_Item_SubAdicItem(context);
			P006R8_A1EmpCodigo = new long[1] ;
			P006R8_A26CFEtipo = new short[1] ;
			P006R8_A27CFESerie = new String[] {""} ;
			P006R8_A28CFENumero = new int[1] ;
			P006R8_A78CFEIteSeq = new short[1] ;
			P006R8_A94CFEIteSubDescSeq = new short[1] ;
			P006R8_A95CFEIteSubDescTipo = new short[1] ;
			P006R8_A96CFEIteSubDescValor = new decimal[1] ;
			AV18SDTDIG008Saida_Item_SubDesc = new SdtSDTDIG008Saida_Item_SubDescItem(context);
			P006R9_A1EmpCodigo = new long[1] ;
			P006R9_A26CFEtipo = new short[1] ;
			P006R9_A27CFESerie = new String[] {""} ;
			P006R9_A28CFENumero = new int[1] ;
			P006R9_A75RetPercSeq = new short[1] ;
			P006R9_A76RetPercCodigo = new String[] {""} ;
			P006R9_A77RetPercVal = new decimal[1] ;
			A76RetPercCodigo = "";
			AV23SDTDIG008Saida_RetPerc = new SdtSDTDIG008Saida_RetPercItem(context);
			P006R10_A1EmpCodigo = new long[1] ;
			P006R10_A26CFEtipo = new short[1] ;
			P006R10_A27CFESerie = new String[] {""} ;
			P006R10_A28CFENumero = new int[1] ;
			P006R10_A107CFESubTotDescricao = new String[] {""} ;
			P006R10_A106CFESubTotNumero = new short[1] ;
			P006R10_A108CFESubTotOrdem = new short[1] ;
			P006R10_A109CFESubTotValor = new decimal[1] ;
			P006R10_A105CFESubTotSeq = new short[1] ;
			A107CFESubTotDescricao = "";
			AV21SDTDIG008Saida_SubTot = new SdtSDTDIG008Saida_SubTotItem(context);
			P006R11_A1EmpCodigo = new long[1] ;
			P006R11_A26CFEtipo = new short[1] ;
			P006R11_A27CFESerie = new String[] {""} ;
			P006R11_A28CFENumero = new int[1] ;
			P006R11_A113CFEDescAdiCodigo = new short[1] ;
			P006R11_A114CFEDescAdiDescricao = new String[] {""} ;
			P006R11_A116CFEDescAdiIndFaturacao = new short[1] ;
			P006R11_A111CFEDescAdiTipMovimento = new String[] {""} ;
			P006R11_A112CFEDescAdiTipo = new short[1] ;
			P006R11_A115CFEDescAdiValor = new decimal[1] ;
			P006R11_A110CFEDescAdiSeq = new short[1] ;
			A114CFEDescAdiDescricao = "";
			A111CFEDescAdiTipMovimento = "";
			AV22SDTDIG008Saida_DescAdi = new SdtSDTDIG008Saida_DescAdiItem(context);
			P006R12_A1EmpCodigo = new long[1] ;
			P006R12_A26CFEtipo = new short[1] ;
			P006R12_A27CFESerie = new String[] {""} ;
			P006R12_A28CFENumero = new int[1] ;
			P006R12_A122CFERefSeq = new short[1] ;
			P006R12_A123CFERefIndGlobal = new short[1] ;
			P006R12_A124CFERefTipDoc = new short[1] ;
			P006R12_A125CFERefSerie = new String[] {""} ;
			P006R12_A126CFERefNro = new int[1] ;
			P006R12_A127CFERefMotivo = new String[] {""} ;
			P006R12_A128CFERefData = new DateTime[] {DateTime.MinValue} ;
			A125CFERefSerie = "";
			A127CFERefMotivo = "";
			A128CFERefData = (DateTime)(DateTime.MinValue);
			AV32SDTDIG008Saida_Refer = new SdtSDTDIG008Saida_ReferItem(context);
			// AV26 and AV31 get placeholder objects here, and the import path replaces both with
			// objects taken from the input.
			AV26SDTDIG006Entrada = new SdtSDTDIG006Entrada(context);
			AV31SDTDIG002Saida_CFE = new SdtSDTDIG002Saida_CFEsItem(context);
			AV30ImportarCFESerie = "";
			// The session is taken from the context once, and the import loop reads
			// SessionDuplicar from it on each pass.
			AV53WebSession = context.GetSession();
			P006R13_A28CFENumero = new int[1] ;
			P006R13_A27CFESerie = new String[] {""} ;
			P006R13_A26CFEtipo = new short[1] ;
			P006R13_A1EmpCodigo = new long[1] ;
			P006R13_A446CFEEmpRuc = new String[] {""} ;
			P006R13_A48CFERcpTipDoc = new short[1] ;
			P006R13_n48CFERcpTipDoc = new bool[] {false} ;
			P006R13_A50CFERcpNroDocumento = new String[] {""} ;
			P006R13_n50CFERcpNroDocumento = new bool[] {false} ;
			P006R13_A51CFERcpRazSocial = new String[] {""} ;
			P006R13_A990CFERcpTipDocDsc = new String[] {""} ;
			P006R13_n990CFERcpTipDocDsc = new bool[] {false} ;
			P006R13_A52CFERcpEndereco = new String[] {""} ;
			P006R13_A56CFERcpEmail = new String[] {""} ;
			P006R13_A54CFERcpDepartamento = new String[] {""} ;
			P006R13_A55CFERcpCodPostal = new int[1] ;
			P006R13_A49CFERcpCodPais = new String[] {""} ;
			P006R13_n49CFERcpCodPais = new bool[] {false} ;
			P006R13_A53CFERcpCidade = new String[] {""} ;
			P006R13_A898CFERcpInfoAdicional = new String[] {""} ;
			P006R13_n898CFERcpInfoAdicional = new bool[] {false} ;
			P006R13_A912CFERcpEndPais = new String[] {""} ;
			P006R13_n912CFERcpEndPais = new bool[] {false} ;
			P006R13_A922CFERcpEndDstEntrega = new String[] {""} ;
			P006R13_n922CFERcpEndDstEntrega = new bool[] {false} ;
			P006R13_A976CFEEmlArchivos = new short[1] ;
			P006R13_n976CFEEmlArchivos = new bool[] {false} ;
			P006R13_A1504CFESecretoProfesional = new String[] {""} ;
			P006R13_n1504CFESecretoProfesional = new bool[] {false} ;
			P006R13_A568CFERcpCodDorraVia = new long[1] ;
			P006R13_A1632CFEPagoCuentaTerceros = new short[1] ;
			P006R13_n1632CFEPagoCuentaTerceros = new bool[] {false} ;
			P006R13_A1628CFECobranzaPropia = new short[1] ;
			P006R13_n1628CFECobranzaPropia = new bool[] {false} ;
			P006R13_A2004CFEIndCompraME = new short[1] ;
			P006R13_n2004CFEIndCompraME = new bool[] {false} ;
			P006R13_A2008CFEFechaValor = new DateTime[] {DateTime.MinValue} ;
			P006R13_n2008CFEFechaValor = new bool[] {false} ;
			P006R13_A1128CFEMndCodDorraVia = new long[1] ;
			P006R13_n1128CFEMndCodDorraVia = new bool[] {false} ;
			P006R13_A1107CFEMndRazSocial = new String[] {""} ;
			P006R13_n1107CFEMndRazSocial = new bool[] {false} ;
			P006R13_A1108CFEMndEncriptar = new String[] {""} ;
			P006R13_n1108CFEMndEncriptar = new bool[] {false} ;
			P006R13_A1494CFEPrmCodDorraVia = new long[1] ;
			P006R13_n1494CFEPrmCodDorraVia = new bool[] {false} ;
			P006R13_A1498CFEPrmRznSoc = new String[] {""} ;
			P006R13_n1498CFEPrmRznSoc = new bool[] {false} ;
			P006R13_A1493CFEMrcTerceiros = new bool[] {false} ;
			P006R13_n1493CFEMrcTerceiros = new bool[] {false} ;
			P006R13_A69CFETotIVABasica = new decimal[1] ;
			P006R13_A68CFETotIVAMinima = new decimal[1] ;
			P006R13_A70CFETotIVAOutra = new decimal[1] ;
			P006R13_A67CFETotIVATaxBasica = new short[1] ;
			P006R13_A66CFETotIVATaxMinima = new short[1] ;
			P006R13_A60CFETotMntExportacao = new decimal[1] ;
			P006R13_A61CFETotMntImpPercebido = new decimal[1] ;
			P006R13_A64CFETotMntIVABasica = new decimal[1] ;
			P006R13_A63CFETotMntIVAMinima = new decimal[1] ;
			P006R13_A65CFETotMntIVAOutra = new decimal[1] ;
			P006R13_A62CFETotMntIVASuspenso = new decimal[1] ;
			P006R13_A73CFETotMntNaoFaturavel = new decimal[1] ;
			P006R13_A59CFETotMntNaoGravado = new decimal[1] ;
			P006R13_A74CFETotMntPagar = new decimal[1] ;
			P006R13_A71CFETotMntTotal = new decimal[1] ;
			P006R13_A72CFETotMntTotRetido = new decimal[1] ;
			P006R13_A57CFETotTipMoeda = new String[] {""} ;
			P006R13_A58CFETotTipCambio = new decimal[1] ;
			P006R13_A35CFEMntBruto = new short[1] ;
			P006R13_A386CFEAdenda = new String[] {""} ;
			P006R13_A1190CFEInfAdicional = new String[] {""} ;
			P006R13_n1190CFEInfAdicional = new bool[] {false} ;
			P006R13_A38CFETipTranslado = new short[1] ;
			P006R13_A32CFEDatEmiss = new DateTime[] {DateTime.MinValue} ;
			P006R13_A919CFEIdCompra = new String[] {""} ;
			P006R13_n919CFEIdCompra = new bool[] {false} ;
			P006R13_A953CFEExpClaVenta = new String[] {""} ;
			P006R13_n953CFEExpClaVenta = new bool[] {false} ;
			P006R13_A954CFEExpModVenta = new short[1] ;
			P006R13_n954CFEExpModVenta = new bool[] {false} ;
			P006R13_A955CFEExpViaTransporte = new short[1] ;
			P006R13_n955CFEExpViaTransporte = new bool[] {false} ;
			P006R13_A445CFEAcimaUI = new String[] {""} ;
			P006R13_A1082CFETpoOperacion = new short[1] ;
			P006R13_A1209CFECodBarCasa = new String[] {""} ;
			P006R13_n1209CFECodBarCasa = new bool[] {false} ;
			P006R13_A1210CFECodBarTipDocumento = new short[1] ;
			P006R13_n1210CFECodBarTipDocumento = new bool[] {false} ;
			P006R13_A1211CFECodBarNroDocumento = new int[1] ;
			P006R13_n1211CFECodBarNroDocumento = new bool[] {false} ;
			P006R13_A1212CFECodBarCodEmpresa = new String[] {""} ;
			P006R13_n1212CFECodBarCodEmpresa = new bool[] {false} ;
			P006R13_A1213CFECodBarNroCliente = new int[1] ;
			P006R13_n1213CFECodBarNroCliente = new bool[] {false} ;
			P006R13_A1214CFECodBarFchVencimiento = new DateTime[] {DateTime.MinValue} ;
			P006R13_n1214CFECodBarFchVencimiento = new bool[] {false} ;
			P006R13_A1215CFECodBarMoneda = new short[1] ;
			P006R13_n1215CFECodBarMoneda = new bool[] {false} ;
			P006R13_A1216CFECodBarImpMinimo = new decimal[1] ;
			P006R13_n1216CFECodBarImpMinimo = new bool[] {false} ;
			P006R13_A1217CFECodBarImpTotal = new decimal[1] ;
			P006R13_n1217CFECodBarImpTotal = new bool[] {false} ;
			P006R13_A1218CFECodBarCuenta = new int[1] ;
			P006R13_n1218CFECodBarCuenta = new bool[] {false} ;
			P006R13_A1219CFECodBarMora = new short[1] ;
			P006R13_n1219CFECodBarMora = new bool[] {false} ;
			P006R13_A1220CFECodBarCuota = new short[1] ;
			P006R13_n1220CFECodBarCuota = new bool[] {false} ;
			A446CFEEmpRuc = "";
			A50CFERcpNroDocumento = "";
			A990CFERcpTipDocDsc = "";
			A52CFERcpEndereco = "";
			A56CFERcpEmail = "";
			A54CFERcpDepartamento = "";
			A49CFERcpCodPais = "";
			A53CFERcpCidade = "";
			A898CFERcpInfoAdicional = "";
			A912CFERcpEndPais = "";
			A922CFERcpEndDstEntrega = "";
			OV52CFESecretoProfesional = "";
			// AV52CFESecretoProfesional starts at "0" and AV60CadRcpEmlArchivos at 1. On the
			// import path both are overwritten from cursor 11 before S111 reads them.
			AV52CFESecretoProfesional = "0";
			AV60CadRcpEmlArchivos = 1;
			AV41CFEEmpRuc = "";
			AV51CFERcpNroDocumento = "";
			AV40CFERcpRazSocial = "";
			AV39CFERcpTipDocDsc = "";
			AV50CFERcpEndereco = "";
			AV49CFERcpEmail = "";
			AV48CFERcpDepartamento = "";
			AV46CFERcpCodPais = "";
			AV45CFERcpCidade = "";
			AV44CFERcpInfoAdicional = "";
			AV43CFERcpEndPais = "";
			AV42CFERcpEndDstEntrega = "";
			GXt_char5 = "";
			// The cursor 12 buffers list the item columns in a different order from cursor 2, and
			// the execute(12) group below follows this order.
			P006R14_A1EmpCodigo = new long[1] ;
			P006R14_A26CFEtipo = new short[1] ;
			P006R14_A27CFESerie = new String[] {""} ;
			P006R14_A28CFENumero = new int[1] ;
			P006R14_A78CFEIteSeq = new short[1] ;
			P006R14_A81CFEIteNome = new String[] {""} ;
			P006R14_A82CFEIteDescricao = new String[] {""} ;
			P006R14_A84CFEIteUniMedida = new String[] {""} ;
			P006R14_A83CFEIteQuantidade = new decimal[1] ;
			P006R14_A85CFEIteValUnitario = new decimal[1] ;
			P006R14_n85CFEIteValUnitario = new bool[] {false} ;
			P006R14_A90CFEIteValItem = new decimal[1] ;
			P006R14_A2011CFEIteNCM = new String[] {""} ;
			P006R14_n2011CFEIteNCM = new bool[] {false} ;
			P006R14_A80CFEIteAgeResponsavel = new String[] {""} ;
			P006R14_A79CFEIteIndFaturacao = new short[1] ;
			P006R14_A88CFEItePercAdicional = new decimal[1] ;
			P006R14_A86CFEItePercDesconto = new decimal[1] ;
			P006R14_A89CFEIteValAdicional = new decimal[1] ;
			P006R14_A87CFEIteValDesconto = new decimal[1] ;
			P006R14_A573CFEIteOutTaxa = new decimal[1] ;
			P006R14_A574CFEIteOutValor = new decimal[1] ;
			P006R14_A876CFEIteIMESI = new decimal[1] ;
			P006R14_n876CFEIteIMESI = new bool[] {false} ;
			P006R14_A1186CFEIteQtdDecimais = new short[1] ;
			P006R15_A1EmpCodigo = new long[1] ;
			P006R15_A26CFEtipo = new short[1] ;
			P006R15_A27CFESerie = new String[] {""} ;
			P006R15_A28CFENumero = new int[1] ;
			P006R15_A78CFEIteSeq = new short[1] ;
			P006R15_A91CFEIteCodSeq = new short[1] ;
			P006R15_A92CFEIteCodTpoCodigo = new String[] {""} ;
			P006R15_A93CFEIteCodCodigo = new String[] {""} ;
			P006R16_A1EmpCodigo = new long[1] ;
			P006R16_A26CFEtipo = new short[1] ;
			P006R16_A27CFESerie = new String[] {""} ;
			P006R16_A28CFENumero = new int[1] ;
			P006R16_A78CFEIteSeq = new short[1] ;
			P006R16_A101CFEIteRetPercCodigo = new String[] {""} ;
			P006R16_A936CFEIteRetPercDescricao = new String[] {""} ;
			P006R16_n936CFEIteRetPercDescricao = new bool[] {false} ;
			P006R16_A100CFEIteRetPercSeq = new short[1] ;
			P006R16_A102CFEIteRetPercTaxa = new decimal[1] ;
			P006R16_A104CFEIteRetPercValRetencao = new decimal[1] ;
			P006R16_A103CFEIteRetPercValSujRetencao = new decimal[1] ;
			P006R16_A966CFEIteRetPerc = new String[] {""} ;
			P006R16_n966CFEIteRetPerc = new bool[] {false} ;
			P006R16_A1527CFEIteRetPercInfoAdicional = new String[] {""} ;
			P006R16_n1527CFEIteRetPercInfoAdicional = new bool[] {false} ;
			P006R17_A1EmpCodigo = new long[1] ;
			P006R17_A26CFEtipo = new short[1] ;
			P006R17_A27CFESerie = new String[] {""} ;
			P006R17_A28CFENumero = new int[1] ;
			P006R17_A78CFEIteSeq = new short[1] ;
			P006R17_A97CFEIteSubAdiSeq = new short[1] ;
			P006R17_A98CFEIteSubAdiTipo = new short[1] ;
			P006R17_A99CFEIteSubAdiValor = new decimal[1] ;
			P006R18_A1EmpCodigo = new long[1] ;
			P006R18_A26CFEtipo = new short[1] ;
			P006R18_A27CFESerie = new String[] {""} ;
			P006R18_A28CFENumero = new int[1] ;
			P006R18_A78CFEIteSeq = new short[1] ;
			P006R18_A94CFEIteSubDescSeq = new short[1] ;
			P006R18_A95CFEIteSubDescTipo = new short[1] ;
			P006R18_A96CFEIteSubDescValor = new decimal[1] ;
			P006R19_A1EmpCodigo = new long[1] ;
			P006R19_A26CFEtipo = new short[1] ;
			P006R19_A27CFESerie = new String[] {""} ;
			P006R19_A28CFENumero = new int[1] ;
			P006R19_A75RetPercSeq = new short[1] ;
			P006R19_A76RetPercCodigo = new String[] {""} ;
			P006R19_A77RetPercVal = new decimal[1] ;
			P006R20_A1EmpCodigo = new long[1] ;
			P006R20_A26CFEtipo = new short[1] ;
			P006R20_A27CFESerie = new String[] {""} ;
			P006R20_A28CFENumero = new int[1] ;
			P006R20_A107CFESubTotDescricao = new String[] {""} ;
			P006R20_A106CFESubTotNumero = new short[1] ;
			P006R20_A108CFESubTotOrdem = new short[1] ;
			P006R20_A109CFESubTotValor = new decimal[1] ;
			P006R20_A105CFESubTotSeq = new short[1] ;
			P006R21_A1EmpCodigo = new long[1] ;
			P006R21_A26CFEtipo = new short[1] ;
			P006R21_A27CFESerie = new String[] {""} ;
			P006R21_A28CFENumero = new int[1] ;
			P006R21_A113CFEDescAdiCodigo = new short[1] ;
			P006R21_A114CFEDescAdiDescricao = new String[] {""} ;
			P006R21_A116CFEDescAdiIndFaturacao = new short[1] ;
			P006R21_A111CFEDescAdiTipMovimento = new String[] {""} ;
			P006R21_A112CFEDescAdiTipo = new short[1] ;
			P006R21_A115CFEDescAdiValor = new decimal[1] ;
			P006R21_A110CFEDescAdiSeq = new short[1] ;
			AV10ErrorDsc = "";
			AV84Pgmname = "";
			// The structure exchanged with pnuc661 is created once per initialize and reused by
			// S111.
			AV57SDT_Detalhes_Receptor = new SdtSDT_Detalhes_Receptor(context);
			AV55MdaBCUFecha = (DateTime)(DateTime.MinValue);
			// The last group, which is empty, belongs to execute(20); no row is ever read from
			// that cursor.
			pr_default = new DataStoreProvider(context, new pdig008__default(),
				new Object[][] {
					new Object[] {
					P006R2_A1EmpCodigo, P006R2_A156EmpRuc, P006R2_A1250EmpUltCodBarCasa, P006R2_n1250EmpUltCodBarCasa, P006R2_A1251EmpUltCodBarCodEmpresa, P006R2_n1251EmpUltCodBarCodEmpresa, P006R2_A1252EmpUltCodBarCuenta, P006R2_n1252EmpUltCodBarCuenta, P006R2_A1253EmpUltCodBarMora, P006R2_n1253EmpUltCodBarMora
					}
					, new Object[] {
					P006R3_A28CFENumero, P006R3_A27CFESerie, P006R3_A26CFEtipo, P006R3_A1EmpCodigo, P006R3_A568CFERcpCodDorraVia, P006R3_A51CFERcpRazSocial, P006R3_A1128CFEMndCodDorraVia, P006R3_n1128CFEMndCodDorraVia, P006R3_A1107CFEMndRazSocial, P006R3_n1107CFEMndRazSocial,
					P006R3_A1108CFEMndEncriptar, P006R3_n1108CFEMndEncriptar, P006R3_A1494CFEPrmCodDorraVia, P006R3_n1494CFEPrmCodDorraVia, P006R3_A1498CFEPrmRznSoc, P006R3_n1498CFEPrmRznSoc, P006R3_A1504CFESecretoProfesional, P006R3_n1504CFESecretoProfesional, P006R3_A1632CFEPagoCuentaTerceros, P006R3_n1632CFEPagoCuentaTerceros,
					P006R3_A1628CFECobranzaPropia, P006R3_n1628CFECobranzaPropia, P006R3_A69CFETotIVABasica, P006R3_A68CFETotIVAMinima, P006R3_A70CFETotIVAOutra, P006R3_A67CFETotIVATaxBasica, P006R3_A66CFETotIVATaxMinima, P006R3_A60CFETotMntExportacao, P006R3_A61CFETotMntImpPercebido, P006R3_A64CFETotMntIVABasica,
					P006R3_A63CFETotMntIVAMinima, P006R3_A65CFETotMntIVAOutra, P006R3_A62CFETotMntIVASuspenso, P006R3_A73CFETotMntNaoFaturavel, P006R3_A59CFETotMntNaoGravado, P006R3_A74CFETotMntPagar, P006R3_A71CFETotMntTotal, P006R3_A72CFETotMntTotRetido, P006R3_A57CFETotTipMoeda, P006R3_A58CFETotTipCambio,
					P006R3_A35CFEMntBruto, P006R3_A386CFEAdenda, P006R3_A1190CFEInfAdicional, P006R3_n1190CFEInfAdicional, P006R3_A38CFETipTranslado, P006R3_A32CFEDatEmiss, P006R3_A919CFEIdCompra, P006R3_n919CFEIdCompra, P006R3_A953CFEExpClaVenta, P006R3_n953CFEExpClaVenta,
					P006R3_A954CFEExpModVenta, P006R3_n954CFEExpModVenta, P006R3_A955CFEExpViaTransporte, P006R3_n955CFEExpViaTransporte, P006R3_A445CFEAcimaUI, P006R3_A1082CFETpoOperacion, P006R3_A1183CFEAnulacao, P006R3_n1183CFEAnulacao, P006R3_A37CFEDtaVencimento, P006R3_A1493CFEMrcTerceiros,
					P006R3_n1493CFEMrcTerceiros, P006R3_A2004CFEIndCompraME, P006R3_n2004CFEIndCompraME, P006R3_A2008CFEFechaValor, P006R3_n2008CFEFechaValor, P006R3_A1209CFECodBarCasa, P006R3_n1209CFECodBarCasa, P006R3_A1210CFECodBarTipDocumento, P006R3_n1210CFECodBarTipDocumento, P006R3_A1211CFECodBarNroDocumento,
					P006R3_n1211CFECodBarNroDocumento, P006R3_A1212CFECodBarCodEmpresa, P006R3_n1212CFECodBarCodEmpresa, P006R3_A1213CFECodBarNroCliente, P006R3_n1213CFECodBarNroCliente, P006R3_A1214CFECodBarFchVencimiento, P006R3_n1214CFECodBarFchVencimiento, P006R3_A1215CFECodBarMoneda, P006R3_n1215CFECodBarMoneda, P006R3_A1216CFECodBarImpMinimo,
					P006R3_n1216CFECodBarImpMinimo, P006R3_A1217CFECodBarImpTotal, P006R3_n1217CFECodBarImpTotal, P006R3_A1218CFECodBarCuenta, P006R3_n1218CFECodBarCuenta, P006R3_A1219CFECodBarMora, P006R3_n1219CFECodBarMora, P006R3_A1220CFECodBarCuota, P006R3_n1220CFECodBarCuota
					}
					, new Object[] {
					P006R4_A1EmpCodigo, P006R4_A26CFEtipo, P006R4_A27CFESerie, P006R4_A28CFENumero, P006R4_A78CFEIteSeq, P006R4_A80CFEIteAgeResponsavel, P006R4_A82CFEIteDescricao, P006R4_A79CFEIteIndFaturacao, P006R4_A88CFEItePercAdicional, P006R4_A86CFEItePercDesconto,
					P006R4_A84CFEIteUniMedida, P006R4_A89CFEIteValAdicional, P006R4_A87CFEIteValDesconto, P006R4_A81CFEIteNome, P006R4_A90CFEIteValItem, P006R4_A83CFEIteQuantidade, P006R4_A85CFEIteValUnitario, P006R4_n85CFEIteValUnitario, P006R4_A573CFEIteOutTaxa, P006R4_A574CFEIteOutValor,
					P006R4_A876CFEIteIMESI, P006R4_n876CFEIteIMESI, P006R4_A1186CFEIteQtdDecimais, P006R4_A2011CFEIteNCM, P006R4_n2011CFEIteNCM
					}
					, new Object[] {
					P006R5_A1EmpCodigo, P006R5_A26CFEtipo, P006R5_A27CFESerie, P006R5_A28CFENumero, P006R5_A78CFEIteSeq, P006R5_A91CFEIteCodSeq, P006R5_A92CFEIteCodTpoCodigo, P006R5_A93CFEIteCodCodigo
					}
					, new Object[] {
					P006R6_A1EmpCodigo, P006R6_A26CFEtipo, P006R6_A27CFESerie, P006R6_A28CFENumero, P006R6_A78CFEIteSeq, P006R6_A101CFEIteRetPercCodigo, P006R6_A936CFEIteRetPercDescricao, P006R6_n936CFEIteRetPercDescricao, P006R6_A100CFEIteRetPercSeq, P006R6_A102CFEIteRetPercTaxa,
					P006R6_A104CFEIteRetPercValRetencao, P006R6_A103CFEIteRetPercValSujRetencao, P006R6_A966CFEIteRetPerc, P006R6_n966CFEIteRetPerc, P006R6_A1527CFEIteRetPercInfoAdicional, P006R6_n1527CFEIteRetPercInfoAdicional
					}
					, new Object[] {
					P006R7_A1EmpCodigo, P006R7_A26CFEtipo, P006R7_A27CFESerie, P006R7_A28CFENumero, P006R7_A78CFEIteSeq, P006R7_A97CFEIteSubAdiSeq, P006R7_A98CFEIteSubAdiTipo, P006R7_A99CFEIteSubAdiValor
					}
					, new Object[] {
					P006R8_A1EmpCodigo, P006R8_A26CFEtipo, P006R8_A27CFESerie, P006R8_A28CFENumero, P006R8_A78CFEIteSeq, P006R8_A94CFEIteSubDescSeq, P006R8_A95CFEIteSubDescTipo, P006R8_A96CFEIteSubDescValor
					}
					, new Object[] {
					P006R9_A1EmpCodigo, P006R9_A26CFEtipo, P006R9_A27CFESerie, P006R9_A28CFENumero, P006R9_A75RetPercSeq, P006R9_A76RetPercCodigo, P006R9_A77RetPercVal
					}
					, new Object[] {
					P006R10_A1EmpCodigo, P006R10_A26CFEtipo, P006R10_A27CFESerie, P006R10_A28CFENumero, P006R10_A107CFESubTotDescricao, P006R10_A106CFESubTotNumero, P006R10_A108CFESubTotOrdem, P006R10_A109CFESubTotValor, P006R10_A105CFESubTotSeq
					}
					, new Object[] {
					P006R11_A1EmpCodigo, P006R11_A26CFEtipo, P006R11_A27CFESerie, P006R11_A28CFENumero, P006R11_A113CFEDescAdiCodigo, P006R11_A114CFEDescAdiDescricao, P006R11_A116CFEDescAdiIndFaturacao, P006R11_A111CFEDescAdiTipMovimento, P006R11_A112CFEDescAdiTipo, P006R11_A115CFEDescAdiValor,
					P006R11_A110CFEDescAdiSeq
					}
					, new Object[] {
					P006R12_A1EmpCodigo, P006R12_A26CFEtipo, P006R12_A27CFESerie, P006R12_A28CFENumero, P006R12_A122CFERefSeq, P006R12_A123CFERefIndGlobal, P006R12_A124CFERefTipDoc, P006R12_A125CFERefSerie, P006R12_A126CFERefNro, P006R12_A127CFERefMotivo,
					P006R12_A128CFERefData
					}
					, new Object[] {
					P006R13_A28CFENumero, P006R13_A27CFESerie, P006R13_A26CFEtipo, P006R13_A1EmpCodigo, P006R13_A446CFEEmpRuc, P006R13_A48CFERcpTipDoc, P006R13_n48CFERcpTipDoc, P006R13_A50CFERcpNroDocumento, P006R13_n50CFERcpNroDocumento, P006R13_A51CFERcpRazSocial,
					P006R13_A990CFERcpTipDocDsc, P006R13_n990CFERcpTipDocDsc, P006R13_A52CFERcpEndereco, P006R13_A56CFERcpEmail, P006R13_A54CFERcpDepartamento, P006R13_A55CFERcpCodPostal, P006R13_A49CFERcpCodPais, P006R13_n49CFERcpCodPais, P006R13_A53CFERcpCidade, P006R13_A898CFERcpInfoAdicional,
					P006R13_n898CFERcpInfoAdicional, P006R13_A912CFERcpEndPais, P006R13_n912CFERcpEndPais, P006R13_A922CFERcpEndDstEntrega, P006R13_n922CFERcpEndDstEntrega, P006R13_A976CFEEmlArchivos, P006R13_n976CFEEmlArchivos, P006R13_A1504CFESecretoProfesional, P006R13_n1504CFESecretoProfesional, P006R13_A568CFERcpCodDorraVia,
					P006R13_A1632CFEPagoCuentaTerceros, P006R13_n1632CFEPagoCuentaTerceros, P006R13_A1628CFECobranzaPropia, P006R13_n1628CFECobranzaPropia, P006R13_A2004CFEIndCompraME, P006R13_n2004CFEIndCompraME, P006R13_A2008CFEFechaValor, P006R13_n2008CFEFechaValor, P006R13_A1128CFEMndCodDorraVia, P006R13_n1128CFEMndCodDorraVia,
					P006R13_A1107CFEMndRazSocial, P006R13_n1107CFEMndRazSocial, P006R13_A1108CFEMndEncriptar, P006R13_n1108CFEMndEncriptar, P006R13_A1494CFEPrmCodDorraVia, P006R13_n1494CFEPrmCodDorraVia, P006R13_A1498CFEPrmRznSoc, P006R13_n1498CFEPrmRznSoc, P006R13_A1493CFEMrcTerceiros, P006R13_n1493CFEMrcTerceiros,
					P006R13_A69CFETotIVABasica, P006R13_A68CFETotIVAMinima, P006R13_A70CFETotIVAOutra, P006R13_A67CFETotIVATaxBasica, P006R13_A66CFETotIVATaxMinima, P006R13_A60CFETotMntExportacao, P006R13_A61CFETotMntImpPercebido, P006R13_A64CFETotMntIVABasica, P006R13_A63CFETotMntIVAMinima, P006R13_A65CFETotMntIVAOutra,
					P006R13_A62CFETotMntIVASuspenso, P006R13_A73CFETotMntNaoFaturavel, P006R13_A59CFETotMntNaoGravado, P006R13_A74CFETotMntPagar, P006R13_A71CFETotMntTotal, P006R13_A72CFETotMntTotRetido, P006R13_A57CFETotTipMoeda, P006R13_A58CFETotTipCambio, P006R13_A35CFEMntBruto, P006R13_A386CFEAdenda,
					P006R13_A1190CFEInfAdicional, P006R13_n1190CFEInfAdicional, P006R13_A38CFETipTranslado, P006R13_A32CFEDatEmiss, P006R13_A919CFEIdCompra, P006R13_n919CFEIdCompra, P006R13_A953CFEExpClaVenta, P006R13_n953CFEExpClaVenta, P006R13_A954CFEExpModVenta, P006R13_n954CFEExpModVenta,
					P006R13_A955CFEExpViaTransporte, P006R13_n955CFEExpViaTransporte, P006R13_A445CFEAcimaUI, P006R13_A1082CFETpoOperacion, P006R13_A1209CFECodBarCasa, P006R13_n1209CFECodBarCasa, P006R13_A1210CFECodBarTipDocumento, P006R13_n1210CFECodBarTipDocumento,
					P006R13_A1211CFECodBarNroDocumento, P006R13_n1211CFECodBarNroDocumento, P006R13_A1212CFECodBarCodEmpresa, P006R13_n1212CFECodBarCodEmpresa, P006R13_A1213CFECodBarNroCliente, P006R13_n1213CFECodBarNroCliente, P006R13_A1214CFECodBarFchVencimiento, P006R13_n1214CFECodBarFchVencimiento, P006R13_A1215CFECodBarMoneda, P006R13_n1215CFECodBarMoneda,
					P006R13_A1216CFECodBarImpMinimo, P006R13_n1216CFECodBarImpMinimo, P006R13_A1217CFECodBarImpTotal, P006R13_n1217CFECodBarImpTotal, P006R13_A1218CFECodBarCuenta, P006R13_n1218CFECodBarCuenta, P006R13_A1219CFECodBarMora, P006R13_n1219CFECodBarMora, P006R13_A1220CFECodBarCuota, P006R13_n1220CFECodBarCuota
					}
					, new Object[] {
					P006R14_A1EmpCodigo, P006R14_A26CFEtipo, P006R14_A27CFESerie, P006R14_A28CFENumero, P006R14_A78CFEIteSeq, P006R14_A81CFEIteNome, P006R14_A82CFEIteDescricao, P006R14_A84CFEIteUniMedida, P006R14_A83CFEIteQuantidade, P006R14_A85CFEIteValUnitario,
					P006R14_n85CFEIteValUnitario, P006R14_A90CFEIteValItem, P006R14_A2011CFEIteNCM, P006R14_n2011CFEIteNCM, P006R14_A80CFEIteAgeResponsavel, P006R14_A79CFEIteIndFaturacao, P006R14_A88CFEItePercAdicional, P006R14_A86CFEItePercDesconto, P006R14_A89CFEIteValAdicional, P006R14_A87CFEIteValDesconto,
					P006R14_A573CFEIteOutTaxa, P006R14_A574CFEIteOutValor, P006R14_A876CFEIteIMESI, P006R14_n876CFEIteIMESI, P006R14_A1186CFEIteQtdDecimais
					}
					, new Object[] {
					P006R15_A1EmpCodigo, P006R15_A26CFEtipo, P006R15_A27CFESerie, P006R15_A28CFENumero, P006R15_A78CFEIteSeq, P006R15_A91CFEIteCodSeq, P006R15_A92CFEIteCodTpoCodigo, P006R15_A93CFEIteCodCodigo
					}
					, new Object[] {
					P006R16_A1EmpCodigo, P006R16_A26CFEtipo, P006R16_A27CFESerie, P006R16_A28CFENumero, P006R16_A78CFEIteSeq, P006R16_A101CFEIteRetPercCodigo, P006R16_A936CFEIteRetPercDescricao, P006R16_n936CFEIteRetPercDescricao, P006R16_A100CFEIteRetPercSeq, P006R16_A102CFEIteRetPercTaxa,
					P006R16_A104CFEIteRetPercValRetencao, P006R16_A103CFEIteRetPercValSujRetencao, P006R16_A966CFEIteRetPerc, P006R16_n966CFEIteRetPerc, P006R16_A1527CFEIteRetPercInfoAdicional, P006R16_n1527CFEIteRetPercInfoAdicional
					}
					, new Object[] {
					P006R17_A1EmpCodigo, P006R17_A26CFEtipo, P006R17_A27CFESerie, P006R17_A28CFENumero, P006R17_A78CFEIteSeq, P006R17_A97CFEIteSubAdiSeq, P006R17_A98CFEIteSubAdiTipo, P006R17_A99CFEIteSubAdiValor
					}
					, new Object[] {
					P006R18_A1EmpCodigo, P006R18_A26CFEtipo, P006R18_A27CFESerie, P006R18_A28CFENumero, P006R18_A78CFEIteSeq, P006R18_A94CFEIteSubDescSeq, P006R18_A95CFEIteSubDescTipo, P006R18_A96CFEIteSubDescValor
					}
					, new Object[] {
					P006R19_A1EmpCodigo, P006R19_A26CFEtipo, P006R19_A27CFESerie, P006R19_A28CFENumero, P006R19_A75RetPercSeq, P006R19_A76RetPercCodigo, P006R19_A77RetPercVal
					}
					, new Object[] {
					P006R20_A1EmpCodigo, P006R20_A26CFEtipo, P006R20_A27CFESerie, P006R20_A28CFENumero, P006R20_A107CFESubTotDescricao, P006R20_A106CFESubTotNumero, P006R20_A108CFESubTotOrdem, P006R20_A109CFESubTotValor, P006R20_A105CFESubTotSeq
					}
					, new Object[] {
					P006R21_A1EmpCodigo, P006R21_A26CFEtipo, P006R21_A27CFESerie, P006R21_A28CFENumero, P006R21_A113CFEDescAdiCodigo, P006R21_A114CFEDescAdiDescricao, P006R21_A116CFEDescAdiIndFaturacao, P006R21_A111CFEDescAdiTipMovimento, P006R21_A112CFEDescAdiTipo, P006R21_A115CFEDescAdiValor,
					P006R21_A110CFEDescAdiSeq
					}
					, new Object[] {
					}
				}
			);
			// AV84Pgmname is the program name that plog004 receives when the body fails.
			AV84Pgmname = "PDIG008";
			/* GeneXus formulas. */
			AV84Pgmname = "PDIG008";
			// Gx_err is reset on the context before the run starts.
			context.Gx_err = 0;
		}

		/// <summary>
		/// A-prefixed fields hold the current row of whichever cursor last read that column.
		/// Several cursors write the same A-field, so a value is only meaningful right after the
		/// cursor that set it.
		/// </summary>
		private short A1253EmpUltCodBarMora ;
		/// <summary>
		/// Found flag for cursor 1: 0 means no CFE matched the input keys, and the import path may
		/// run.
		/// </summary>
		private short AV64GXLvl37 ;
		private short A26CFEtipo ;
		private short A1632CFEPagoCuentaTerceros ;
		private short A1628CFECobranzaPropia ;
		private short A67CFETotIVATaxBasica ;
		private short A66CFETotIVATaxMinima ;
		private short A35CFEMntBruto ;
		private short A38CFETipTranslado ;
		private short A954CFEExpModVenta ;
		private short A955CFEExpViaTransporte ;
		private short A1082CFETpoOperacion ;
		private short A2004CFEIndCompraME ;
		private short A1210CFECodBarTipDocumento ;
		private short A1215CFECodBarMoneda ;
		private short A1219CFECodBarMora ;
		private short A1220CFECodBarCuota ;
		private short A78CFEIteSeq ;
		private short A79CFEIteIndFaturacao ;
		private short A1186CFEIteQtdDecimais ;
		private short A91CFEIteCodSeq ;
		private short A100CFEIteRetPercSeq ;
		private short A97CFEIteSubAdiSeq ;
		private short A98CFEIteSubAdiTipo ;
		private short A94CFEIteSubDescSeq ;
		private short A95CFEIteSubDescTipo ;
		private short A75RetPercSeq ;
		private short A106CFESubTotNumero ;
		private short A108CFESubTotOrdem ;
		private short A105CFESubTotSeq ;
		private short A113CFEDescAdiCodigo ;
		private short A116CFEDescAdiIndFaturacao ;
		private short A112CFEDescAdiTipo ;
		private short A110CFEDescAdiSeq ;
		private short A122CFERefSeq ;
		private short A123CFERefIndGlobal ;
		private short A124CFERefTipDoc ;
		/// <summary>
		/// Import key fields, taken from the selected Cfes entry and passed to cursor 11.
		/// </summary>
		private short AV29ImportarCFETipo ;
		private short A48CFERcpTipDoc ;
		private short A976CFEEmlArchivos ;
		/// <summary>
		/// OV60 and OV52 keep the values of AV60CadRcpEmlArchivos and AV52CFESecretoProfesional
		/// from before each cursor 11 row.
		/// </summary>
		private short OV60CadRcpEmlArchivos ;
		private short AV60CadRcpEmlArchivos ;
		private short AV38CFERcpTipDoc ;
		private int A1252EmpUltCodBarCuenta ;
		private int A28CFENumero ;
		private int A1211CFECodBarNroDocumento ;
		private int A1213CFECodBarNroCliente ;
		private int A1218CFECodBarCuenta ;
		private int A126CFERefNro ;
		/// <summary>
		/// 1-based index over the Cfes list.
		/// </summary>
		private int AV74GXV1 ;
		private int AV28ImportarCFENumero ;
		private int A55CFERcpCodPostal ;
		private int AV47CFERcpCodPostal ;
		/// <summary>
		/// EmpCodigo from the input. It keys cursors 0 and 11 and is logged on failure.
		/// </summary>
		private long AV11EmpCodigo ;
		private long A1EmpCodigo ;
		private long A568CFERcpCodDorraVia ;
		private long A1128CFEMndCodDorraVia ;
		private long A1494CFEPrmCodDorraVia ;
		/// <summary>
		/// Code returned by pnuc661 in S111; zero means the stored code is kept.
		/// </summary>
		private long AV37CFERcpCodDorraVia ;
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
		private decimal A58CFETotTipCambio ;
		private decimal A1216CFECodBarImpMinimo ;
		private decimal A1217CFECodBarImpTotal ;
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
		private decimal A102CFEIteRetPercTaxa ;
		private decimal A104CFEIteRetPercValRetencao ;
		private decimal A103CFEIteRetPercValSujRetencao ;
		private decimal A99CFEIteSubAdiValor ;
		private decimal A96CFEIteSubDescValor ;
		private decimal A77RetPercVal ;
		private decimal A109CFESubTotValor ;
		private decimal A115CFEDescAdiValor ;
		/// <summary>
		/// Rate from pnuc624; zero means A58CFETotTipCambio is kept.
		/// </summary>
		private decimal AV54MdaBCUCotVenta ;
		private String scmdbuf ;
		private String A156EmpRuc ;
		private String AV56Empruc ;
		private String A1183CFEAnulacao ;
		private String A446CFEEmpRuc ;
		private String A49CFERcpCodPais ;
		private String AV41CFEEmpRuc ;
		private String AV46CFERcpCodPais ;
		/// <summary>
		/// Shared string temporary that receives pcfe145's out value.
		/// </summary>
		private String GXt_char5 ;
		private String AV84Pgmname ;
		private DateTime A32CFEDatEmiss ;
		private DateTime A37CFEDtaVencimento ;
		private DateTime A2008CFEFechaValor ;
		private DateTime A1214CFECodBarFchVencimiento ;
		private DateTime A128CFERefData ;
		private DateTime AV55MdaBCUFecha ;
		/// <summary>
		/// Out-parameter targets for pnuc010. Only AV34, AV35 and AV36 hold named results.
		/// </summary>
		private bool GXt_boolean1 ;
		private bool GXt_boolean2 ;
		private bool AV34IseRemito ;
		private bool AV35IseResguardo ;
		private bool AV36isExportacion ;
		private bool GXt_boolean3 ;
		private bool GXt_boolean4 ;
		/// <summary>
		/// Each n-prefixed flag carries the null indicator of the column with the same number.
		/// </summary>
		private bool n1250EmpUltCodBarCasa ;
		private bool n1251EmpUltCodBarCodEmpresa ;
		private bool n1252EmpUltCodBarCuenta ;
		private bool n1253EmpUltCodBarMora ;
		private bool n1128CFEMndCodDorraVia ;
		private bool n1107CFEMndRazSocial ;
		private bool n1108CFEMndEncriptar ;
		private bool n1494CFEPrmCodDorraVia ;
		private bool n1498CFEPrmRznSoc ;
		private bool n1504CFESecretoProfesional ;
		private bool n1632CFEPagoCuentaTerceros ;
		private bool n1628CFECobranzaPropia ;
		private bool n1190CFEInfAdicional ;
		private bool n919CFEIdCompra ;
		private bool n953CFEExpClaVenta ;
		private bool n954CFEExpModVenta ;
		private bool n955CFEExpViaTransporte ;
		private bool n1183CFEAnulacao ;
		private bool A1493CFEMrcTerceiros ;
		private bool n1493CFEMrcTerceiros ;
		private bool n2004CFEIndCompraME ;
		private bool n2008CFEFechaValor ;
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
		private bool n85CFEIteValUnitario ;
		private bool n876CFEIteIMESI ;
		private bool n2011CFEIteNCM ;
		private bool n936CFEIteRetPercDescricao ;
		private bool n966CFEIteRetPerc ;
		private bool n1527CFEIteRetPercInfoAdicional ;
		private bool n48CFERcpTipDoc ;
		private bool n50CFERcpNroDocumento ;
		private bool n990CFERcpTipDocDsc ;
		private bool n49CFERcpCodPais ;
		private bool n898CFERcpInfoAdicional ;
		private bool n912CFERcpEndPais ;
		private bool n922CFERcpEndDstEntrega ;
		private bool n976CFEEmlArchivos ;
		/// <summary>
		/// Set by subroutines to ask for an early return, and checked right after S111 and S121.
		/// </summary>
		private bool returnInSub ;
		/// <summary>
		/// Passed to pnuc661. It becomes true only after a converted CFESecretoProfesional of "0".
		/// </summary>
		private bool AV59isCadastrarSenaoExistente ;
		private String A386CFEAdenda ;
		private String A1250EmpUltCodBarCasa ;
		private String A1251EmpUltCodBarCodEmpresa ;
		private String A27CFESerie ;
		private String A51CFERcpRazSocial ;
		private String A1107CFEMndRazSocial ;
		private String A1108CFEMndEncriptar ;
		private String A1498CFEPrmRznSoc ;
		private String A1504CFESecretoProfesional ;
		private String A57CFETotTipMoeda ;
		private String A1190CFEInfAdicional ;
		private String A919CFEIdCompra ;
		private String A953CFEExpClaVenta ;
		private String A445CFEAcimaUI ;
		private String A1209CFECodBarCasa ;
		private String A1212CFECodBarCodEmpresa ;
		private String A80CFEIteAgeResponsavel ;
		private String A82CFEIteDescricao ;
		private String A84CFEIteUniMedida ;
		private String A81CFEIteNome ;
		private String A2011CFEIteNCM ;
		private String A92CFEIteCodTpoCodigo ;
		private String A93CFEIteCodCodigo ;
		private String A101CFEIteRetPercCodigo ;
		private String A936CFEIteRetPercDescricao ;
		private String A966CFEIteRetPerc ;
		private String A1527CFEIteRetPercInfoAdicional ;
		private String A76RetPercCodigo ;
		private String A107CFESubTotDescricao ;
		private String A114CFEDescAdiDescricao ;
		private String A111CFEDescAdiTipMovimento ;
		private String A125CFERefSerie ;
		private String A127CFERefMotivo ;
		private String AV30ImportarCFESerie ;
		private String A50CFERcpNroDocumento ;
		private String A990CFERcpTipDocDsc ;
		private String A52CFERcpEndereco ;
		private String A56CFERcpEmail ;
		private String A54CFERcpDepartamento ;
		private String A53CFERcpCidade ;
		private String A898CFERcpInfoAdicional ;
		private String A912CFERcpEndPais ;
		private String A922CFERcpEndDstEntrega ;
		private String OV52CFESecretoProfesional ;
		private String AV52CFESecretoProfesional ;
		private String AV51CFERcpNroDocumento ;
		private String AV40CFERcpRazSocial ;
		private String AV39CFERcpTipDocDsc ;
		private String AV50CFERcpEndereco ;
		private String AV49CFERcpEmail ;
		private String AV48CFERcpDepartamento ;
		private String AV45CFERcpCidade ;
		private String AV44CFERcpInfoAdicional ;
		private String AV43CFERcpEndPais ;
		private String AV42CFERcpEndDstEntrega ;
		private String AV10ErrorDsc ;
		/// <summary>
		/// Web session taken from the context, read for SessionDuplicar.
		/// </summary>
		private IGxSession AV53WebSession ;
		/// <summary>
		/// Default data store, set in both constructors and used to flag TCFE001 in the smart cache
		/// after cursor 20.
		/// </summary>
		private IGxDataStore dsDefault ;
		/// <summary>
		/// Cursor provider built in initialize. Every execute, getStatus, readNext and close goes
		/// through it by cursor index.
		/// </summary>
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// Buffer arrays for cursor 0. Each later P006Rn group serves cursor n minus 2, so P006R22
		/// matches execute(20).
		/// </summary>
		private long[] P006R2_A1EmpCodigo ;
		private String[] P006R2_A156EmpRuc ;
		private String[] P006R2_A1250EmpUltCodBarCasa ;
		private bool[] P006R2_n1250EmpUltCodBarCasa ;
		private String[] P006R2_A1251EmpUltCodBarCodEmpresa ;
		private bool[] P006R2_n1251EmpUltCodBarCodEmpresa ;
		private int[] P006R2_A1252EmpUltCodBarCuenta ;
		private bool[] P006R2_n1252EmpUltCodBarCuenta ;
		private short[] P006R2_A1253EmpUltCodBarMora ;
		private bool[] P006R2_n1253EmpUltCodBarMora ;
		private int[] P006R3_A28CFENumero ;
		private String[] P006R3_A27CFESerie ;
		private short[] P006R3_A26CFEtipo ;
		private long[] P006R3_A1EmpCodigo ;
		private long[] P006R3_A568CFERcpCodDorraVia ;
		private String[] P006R3_A51CFERcpRazSocial ;
		private long[] P006R3_A1128CFEMndCodDorraVia ;
		private bool[] P006R3_n1128CFEMndCodDorraVia ;
		private String[] P006R3_A1107CFEMndRazSocial ;
		private bool[] P006R3_n1107CFEMndRazSocial ;
		private String[] P006R3_A1108CFEMndEncriptar ;
		private bool[] P006R3_n1108CFEMndEncriptar ;
		private long[] P006R3_A1494CFEPrmCodDorraVia ;
		private bool[] P006R3_n1494CFEPrmCodDorraVia ;
		private String[] P006R3_A1498CFEPrmRznSoc ;
		private bool[] P006R3_n1498CFEPrmRznSoc ;
		private String[] P006R3_A1504CFESecretoProfesional ;
		private bool[] P006R3_n1504CFESecretoProfesional ;
		private short[] P006R3_A1632CFEPagoCuentaTerceros ;
		private bool[] P006R3_n1632CFEPagoCuentaTerceros ;
		private short[] P006R3_A1628CFECobranzaPropia ;
		private bool[] P006R3_n1628CFECobranzaPropia ;
		private decimal[] P006R3_A69CFETotIVABasica ;
		private decimal[] P006R3_A68CFETotIVAMinima ;
		private decimal[] P006R3_A70CFETotIVAOutra ;
		private short[] P006R3_A67CFETotIVATaxBasica ;
		private short[] P006R3_A66CFETotIVATaxMinima ;
		private decimal[] P006R3_A60CFETotMntExportacao ;
		private decimal[] P006R3_A61CFETotMntImpPercebido ;
		private decimal[] P006R3_A64CFETotMntIVABasica ;
		private decimal[] P006R3_A63CFETotMntIVAMinima ;
		private decimal[] P006R3_A65CFETotMntIVAOutra ;
		private decimal[] P006R3_A62CFETotMntIVASuspenso ;
		private decimal[] P006R3_A73CFETotMntNaoFaturavel ;
		private decimal[] P006R3_A59CFETotMntNaoGravado ;
		private decimal[] P006R3_A74CFETotMntPagar ;
		private decimal[] P006R3_A71CFETotMntTotal ;
		private decimal[] P006R3_A72CFETotMntTotRetido ;
		private String[] P006R3_A57CFETotTipMoeda ;
		private decimal[] P006R3_A58CFETotTipCambio ;
		private short[] P006R3_A35CFEMntBruto ;
		private String[] P006R3_A386CFEAdenda ;
		private String[] P006R3_A1190CFEInfAdicional ;
		private bool[] P006R3_n1190CFEInfAdicional ;
		private short[] P006R3_A38CFETipTranslado ;
		private DateTime[] P006R3_A32CFEDatEmiss ;
		private String[] P006R3_A919CFEIdCompra ;
		private bool[] P006R3_n919CFEIdCompra ;
		private String[] P006R3_A953CFEExpClaVenta ;
		private bool[] P006R3_n953CFEExpClaVenta ;
		private short[] P006R3_A954CFEExpModVenta ;
		private bool[] P006R3_n954CFEExpModVenta ;
		private short[] P006R3_A955CFEExpViaTransporte ;
		private bool[] P006R3_n955CFEExpViaTransporte ;
		private String[] P006R3_A445CFEAcimaUI ;
		private short[] P006R3_A1082CFETpoOperacion ;
		private String[] P006R3_A1183CFEAnulacao ;
		private bool[] P006R3_n1183CFEAnulacao ;
		private DateTime[] P006R3_A37CFEDtaVencimento ;
		private bool[] P006R3_A1493CFEMrcTerceiros ;
		private bool[] P006R3_n1493CFEMrcTerceiros ;
		private short[] P006R3_A2004CFEIndCompraME ;
		private bool[] P006R3_n2004CFEIndCompraME ;
		private DateTime[] P006R3_A2008CFEFechaValor ;
		private bool[] P006R3_n2008CFEFechaValor ;
		private String[] P006R3_A1209CFECodBarCasa ;
		private bool[] P006R3_n1209CFECodBarCasa ;
		private short[] P006R3_A1210CFECodBarTipDocumento ;
		private bool[] P006R3_n1210CFECodBarTipDocumento ;
		private int[] P006R3_A1211CFECodBarNroDocumento ;
		private bool[] P006R3_n1211CFECodBarNroDocumento ;
		private String[] P006R3_A1212CFECodBarCodEmpresa ;
		private bool[] P006R3_n1212CFECodBarCodEmpresa ;
		private int[] P006R3_A1213CFECodBarNroCliente ;
		private bool[] P006R3_n1213CFECodBarNroCliente ;
		private DateTime[] P006R3_A1214CFECodBarFchVencimiento ;
		private bool[] P006R3_n1214CFECodBarFchVencimiento ;
		private short[] P006R3_A1215CFECodBarMoneda ;
		private bool[] P006R3_n1215CFECodBarMoneda ;
		private decimal[] P006R3_A1216CFECodBarImpMinimo ;
		private bool[] P006R3_n1216CFECodBarImpMinimo ;
		private decimal[] P006R3_A1217CFECodBarImpTotal ;
		private bool[] P006R3_n1217CFECodBarImpTotal ;
		private int[] P006R3_A1218CFECodBarCuenta ;
		private bool[] P006R3_n1218CFECodBarCuenta ;
		private short[] P006R3_A1219CFECodBarMora ;
		private bool[] P006R3_n1219CFECodBarMora ;
		private short[] P006R3_A1220CFECodBarCuota ;
		private bool[] P006R3_n1220CFECodBarCuota ;
		private long[] P006R4_A1EmpCodigo ;
		private short[] P006R4_A26CFEtipo ;
		private String[] P006R4_A27CFESerie ;
		private int[] P006R4_A28CFENumero ;
		private short[] P006R4_A78CFEIteSeq ;
		private String[] P006R4_A80CFEIteAgeResponsavel ;
		private String[] P006R4_A82CFEIteDescricao ;
		private short[] P006R4_A79CFEIteIndFaturacao ;
		private decimal[] P006R4_A88CFEItePercAdicional ;
		private decimal[] P006R4_A86CFEItePercDesconto ;
		private String[] P006R4_A84CFEIteUniMedida ;
		private decimal[] P006R4_A89CFEIteValAdicional ;
		private decimal[] P006R4_A87CFEIteValDesconto ;
		private String[] P006R4_A81CFEIteNome ;
		private decimal[] P006R4_A90CFEIteValItem ;
		private decimal[] P006R4_A83CFEIteQuantidade ;
		private decimal[] P006R4_A85CFEIteValUnitario ;
		private bool[] P006R4_n85CFEIteValUnitario ;
		private decimal[] P006R4_A573CFEIteOutTaxa ;
		private decimal[] P006R4_A574CFEIteOutValor ;
		private decimal[] P006R4_A876CFEIteIMESI ;
		private bool[] P006R4_n876CFEIteIMESI ;
		private short[] P006R4_A1186CFEIteQtdDecimais ;
		private String[] P006R4_A2011CFEIteNCM ;
		private bool[] P006R4_n2011CFEIteNCM ;
		private long[] P006R5_A1EmpCodigo ;
		private short[] P006R5_A26CFEtipo ;
		private String[] P006R5_A27CFESerie ;
		private int[] P006R5_A28CFENumero ;
		private short[] P006R5_A78CFEIteSeq ;
		private short[] P006R5_A91CFEIteCodSeq ;
		private String[] P006R5_A92CFEIteCodTpoCodigo ;
		private String[] P006R5_A93CFEIteCodCodigo ;
		private long[] P006R6_A1EmpCodigo ;
		private short[] P006R6_A26CFEtipo ;
		private String[] P006R6_A27CFESerie ;
		private int[] P006R6_A28CFENumero ;
		private short[] P006R6_A78CFEIteSeq ;
		private String[] P006R6_A101CFEIteRetPercCodigo ;
		private String[] P006R6_A936CFEIteRetPercDescricao ;
		private bool[] P006R6_n936CFEIteRetPercDescricao ;
		private short[] P006R6_A100CFEIteRetPercSeq ;
		private decimal[] P006R6_A102CFEIteRetPercTaxa ;
		private decimal[] P006R6_A104CFEIteRetPercValRetencao ;
		private decimal[] P006R6_A103CFEIteRetPercValSujRetencao ;
		private String[] P006R6_A966CFEIteRetPerc ;
		private bool[] P006R6_n966CFEIteRetPerc ;
		private String[] P006R6_A1527CFEIteRetPercInfoAdicional ;
		private bool[] P006R6_n1527CFEIteRetPercInfoAdicional ;
		private long[] P006R7_A1EmpCodigo ;
		private short[] P006R7_A26CFEtipo ;
		private String[] P006R7_A27CFESerie ;
		private int[] P006R7_A28CFENumero ;
		private short[] P006R7_A78CFEIteSeq ;
		private short[] P006R7_A97CFEIteSubAdiSeq ;
		private short[] P006R7_A98CFEIteSubAdiTipo ;
		private decimal[] P006R7_A99CFEIteSubAdiValor ;
		private long[] P006R8_A1EmpCodigo ;
		private short[] P006R8_A26CFEtipo ;
		private String[] P006R8_A27CFESerie ;
		private int[] P006R8_A28CFENumero ;
		private short[] P006R8_A78CFEIteSeq ;
		private short[] P006R8_A94CFEIteSubDescSeq ;
		private short[] P006R8_A95CFEIteSubDescTipo ;
		private decimal[] P006R8_A96CFEIteSubDescValor ;
		private long[] P006R9_A1EmpCodigo ;
		private short[] P006R9_A26CFEtipo ;
		private String[] P006R9_A27CFESerie ;
		private int[] P006R9_A28CFENumero ;
		private short[] P006R9_A75RetPercSeq ;
		private String[] P006R9_A76RetPercCodigo ;
		private decimal[] P006R9_A77RetPercVal ;
		private long[] P006R10_A1EmpCodigo ;
		private short[] P006R10_A26CFEtipo ;
		private String[] P006R10_A27CFESerie ;
		private int[] P006R10_A28CFENumero ;
		private String[] P006R10_A107CFESubTotDescricao ;
		private short[] P006R10_A106CFESubTotNumero ;
		private short[] P006R10_A108CFESubTotOrdem ;
		private decimal[] P006R10_A109CFESubTotValor ;
		private short[] P006R10_A105CFESubTotSeq ;
		private long[] P006R11_A1EmpCodigo ;
		private short[] P006R11_A26CFEtipo ;
		private String[] P006R11_A27CFESerie ;
		private int[] P006R11_A28CFENumero ;
		private short[] P006R11_A113CFEDescAdiCodigo ;
		private String[] P006R11_A114CFEDescAdiDescricao ;
		private short[] P006R11_A116CFEDescAdiIndFaturacao ;
		private String[] P006R11_A111CFEDescAdiTipMovimento ;
		private short[] P006R11_A112CFEDescAdiTipo ;
		private decimal[] P006R11_A115CFEDescAdiValor ;
		private short[] P006R11_A110CFEDescAdiSeq ;
		private long[] P006R12_A1EmpCodigo ;
		private short[] P006R12_A26CFEtipo ;
		private String[] P006R12_A27CFESerie ;
		private int[] P006R12_A28CFENumero ;
		private short[] P006R12_A122CFERefSeq ;
		private short[] P006R12_A123CFERefIndGlobal ;
		private short[] P006R12_A124CFERefTipDoc ;
		private String[] P006R12_A125CFERefSerie ;
		private int[] P006R12_A126CFERefNro ;
		private String[] P006R12_A127CFERefMotivo ;
		private DateTime[] P006R12_A128CFERefData ;
		/// <summary>
		/// Cursor 11 buffers, the widest group, holding the source CFE row for the import path.
		/// </summary>
		private int[] P006R13_A28CFENumero ;
		private String[] P006R13_A27CFESerie ;
		private short[] P006R13_A26CFEtipo ;
		private long[] P006R13_A1EmpCodigo ;
		private String[] P006R13_A446CFEEmpRuc ;
		private short[] P006R13_A48CFERcpTipDoc ;
		private bool[] P006R13_n48CFERcpTipDoc ;
		private String[] P006R13_A50CFERcpNroDocumento ;
		private bool[] P006R13_n50CFERcpNroDocumento ;
		private String[] P006R13_A51CFERcpRazSocial ;
		private String[] P006R13_A990CFERcpTipDocDsc ;
		private bool[] P006R13_n990CFERcpTipDocDsc ;
		private String[] P006R13_A52CFERcpEndereco ;
		private String[] P006R13_A56CFERcpEmail ;
		private String[] P006R13_A54CFERcpDepartamento ;
		private int[] P006R13_A55CFERcpCodPostal ;
		private String[] P006R13_A49CFERcpCodPais ;
		private bool[] P006R13_n49CFERcpCodPais ;
		private String[] P006R13_A53CFERcpCidade ;
		private String[] P006R13_A898CFERcpInfoAdicional ;
		private bool[] P006R13_n898CFERcpInfoAdicional ;
		private String[] P006R13_A912CFERcpEndPais ;
		private bool[] P006R13_n912CFERcpEndPais ;
		private String[] P006R13_A922CFERcpEndDstEntrega ;
		private bool[] P006R13_n922CFERcpEndDstEntrega ;
		private short[] P006R13_A976CFEEmlArchivos ;
		private bool[] P006R13_n976CFEEmlArchivos ;
		private String[] P006R13_A1504CFESecretoProfesional ;
		private bool[] P006R13_n1504CFESecretoProfesional ;
		private long[] P006R13_A568CFERcpCodDorraVia ;
		private short[] P006R13_A1632CFEPagoCuentaTerceros ;
		private bool[] P006R13_n1632CFEPagoCuentaTerceros ;
		private short[] P006R13_A1628CFECobranzaPropia ;
		private bool[] P006R13_n1628CFECobranzaPropia ;
		private short[] P006R13_A2004CFEIndCompraME ;
		private bool[] P006R13_n2004CFEIndCompraME ;
		private DateTime[] P006R13_A2008CFEFechaValor ;
		private bool[] P006R13_n2008CFEFechaValor ;
		private long[] P006R13_A1128CFEMndCodDorraVia ;
		private bool[] P006R13_n1128CFEMndCodDorraVia ;
		private String[] P006R13_A1107CFEMndRazSocial ;
		private bool[] P006R13_n1107CFEMndRazSocial ;
		private String[] P006R13_A1108CFEMndEncriptar ;
		private bool[] P006R13_n1108CFEMndEncriptar ;
		private long[] P006R13_A1494CFEPrmCodDorraVia ;
		private bool[] P006R13_n1494CFEPrmCodDorraVia ;
		private String[] P006R13_A1498CFEPrmRznSoc ;
		private bool[] P006R13_n1498CFEPrmRznSoc ;
		private bool[] P006R13_A1493CFEMrcTerceiros ;
		private bool[] P006R13_n1493CFEMrcTerceiros ;
		private decimal[] P006R13_A69CFETotIVABasica ;
		private decimal[] P006R13_A68CFETotIVAMinima ;
		private decimal[] P006R13_A70CFETotIVAOutra ;
		private short[] P006R13_A67CFETotIVATaxBasica ;
		private short[] P006R13_A66CFETotIVATaxMinima ;
		private decimal[] P006R13_A60CFETotMntExportacao ;
		private decimal[] P006R13_A61CFETotMntImpPercebido ;
		private decimal[] P006R13_A64CFETotMntIVABasica ;
		private decimal[] P006R13_A63CFETotMntIVAMinima ;
		private decimal[] P006R13_A65CFETotMntIVAOutra ;
		private decimal[] P006R13_A62CFETotMntIVASuspenso ;
		private decimal[] P006R13_A73CFETotMntNaoFaturavel ;
		private decimal[] P006R13_A59CFETotMntNaoGravado ;
		private decimal[] P006R13_A74CFETotMntPagar ;
		private decimal[] P006R13_A71CFETotMntTotal ;
		private decimal[] P006R13_A72CFETotMntTotRetido ;
		private String[] P006R13_A57CFETotTipMoeda ;
		private decimal[] P006R13_A58CFETotTipCambio ;
		private short[] P006R13_A35CFEMntBruto ;
		private String[] P006R13_A386CFEAdenda ;
		private String[] P006R13_A1190CFEInfAdicional ;
		private bool[] P006R13_n1190CFEInfAdicional ;
		private short[] P006R13_A38CFETipTranslado ;
		private DateTime[] P006R13_A32CFEDatEmiss ;
		private String[] P006R13_A919CFEIdCompra ;
		private bool[] P006R13_n919CFEIdCompra ;
		private String[] P006R13_A953CFEExpClaVenta ;
		private bool[] P006R13_n953CFEExpClaVenta ;
		private short[] P006R13_A954CFEExpModVenta ;
		private bool[] P006R13_n954CFEExpModVenta ;
		private short[] P006R13_A955CFEExpViaTransporte ;
		private bool[] P006R13_n955CFEExpViaTransporte ;
		private String[] P006R13_A445CFEAcimaUI ;
		private short[] P006R13_A1082CFETpoOperacion ;
		private String[] P006R13_A1209CFECodBarCasa ;
		private bool[] P006R13_n1209CFECodBarCasa ;
		private short[] P006R13_A1210CFECodBarTipDocumento ;
		private bool[] P006R13_n1210CFECodBarTipDocumento ;
		private int[] P006R13_A1211CFECodBarNroDocumento ;
		private bool[] P006R13_n1211CFECodBarNroDocumento ;
		private String[] P006R13_A1212CFECodBarCodEmpresa ;
		private bool[] P006R13_n1212CFECodBarCodEmpresa ;
		private int[] P006R13_A1213CFECodBarNroCliente ;
		private bool[] P006R13_n1213CFECodBarNroCliente ;
		private DateTime[] P006R13_A1214CFECodBarFchVencimiento ;
		private bool[] P006R13_n1214CFECodBarFchVencimiento ;
		private short[] P006R13_A1215CFECodBarMoneda ;
		private bool[] P006R13_n1215CFECodBarMoneda ;
		private decimal[] P006R13_A1216CFECodBarImpMinimo ;
		private bool[] P006R13_n1216CFECodBarImpMinimo ;
		private decimal[] P006R13_A1217CFECodBarImpTotal ;
		private bool[] P006R13_n1217CFECodBarImpTotal ;
		private int[] P006R13_A1218CFECodBarCuenta ;
		private bool[] P006R13_n1218CFECodBarCuenta ;
		private short[] P006R13_A1219CFECodBarMora ;
		private bool[] P006R13_n1219CFECodBarMora ;
		private short[] P006R13_A1220CFECodBarCuota ;
		private bool[] P006R13_n1220CFECodBarCuota ;
		/// <summary>
		/// Cursor 12 to 19 buffers, which mirror cursors 2 to 9 for the source CFE.
		/// </summary>
		private long[] P006R14_A1EmpCodigo ;
		private short[] P006R14_A26CFEtipo ;
		private String[] P006R14_A27CFESerie ;
		private int[] P006R14_A28CFENumero ;
		private short[] P006R14_A78CFEIteSeq ;
		private String[] P006R14_A81CFEIteNome ;
		private String[] P006R14_A82CFEIteDescricao ;
		private String[] P006R14_A84CFEIteUniMedida ;
		private decimal[] P006R14_A83CFEIteQuantidade ;
		private decimal[] P006R14_A85CFEIteValUnitario ;
		private bool[] P006R14_n85CFEIteValUnitario ;
		private decimal[] P006R14_A90CFEIteValItem ;
		private String[] P006R14_A2011CFEIteNCM ;
		private bool[] P006R14_n2011CFEIteNCM ;
		private String[] P006R14_A80CFEIteAgeResponsavel ;
		private short[] P006R14_A79CFEIteIndFaturacao ;
		private decimal[] P006R14_A88CFEItePercAdicional ;
		private decimal[] P006R14_A86CFEItePercDesconto ;
		private decimal[] P006R14_A89CFEIteValAdicional ;
		private decimal[] P006R14_A87CFEIteValDesconto ;
		private decimal[] P006R14_A573CFEIteOutTaxa ;
		private decimal[] P006R14_A574CFEIteOutValor ;
		private decimal[] P006R14_A876CFEIteIMESI ;
		private bool[] P006R14_n876CFEIteIMESI ;
		private short[] P006R14_A1186CFEIteQtdDecimais ;
		private long[] P006R15_A1EmpCodigo ;
		private short[] P006R15_A26CFEtipo ;
		private String[] P006R15_A27CFESerie ;
		private int[] P006R15_A28CFENumero ;
		private short[] P006R15_A78CFEIteSeq ;
		private short[] P006R15_A91CFEIteCodSeq ;
		private String[] P006R15_A92CFEIteCodTpoCodigo ;
		private String[] P006R15_A93CFEIteCodCodigo ;
		private long[] P006R16_A1EmpCodigo ;
		private short[] P006R16_A26CFEtipo ;
		private String[] P006R16_A27CFESerie ;
		private int[] P006R16_A28CFENumero ;
		private short[] P006R16_A78CFEIteSeq ;
		private String[] P006R16_A101CFEIteRetPercCodigo ;
		private String[] P006R16_A936CFEIteRetPercDescricao ;
		private bool[] P006R16_n936CFEIteRetPercDescricao ;
		private short[] P006R16_A100CFEIteRetPercSeq ;
		private decimal[] P006R16_A102CFEIteRetPercTaxa ;
		private decimal[] P006R16_A104CFEIteRetPercValRetencao ;
		private decimal[] P006R16_A103CFEIteRetPercValSujRetencao ;
		private String[] P006R16_A966CFEIteRetPerc ;
		private bool[] P006R16_n966CFEIteRetPerc ;
		private String[] P006R16_A1527CFEIteRetPercInfoAdicional ;
		private bool[] P006R16_n1527CFEIteRetPercInfoAdicional ;
		private long[] P006R17_A1EmpCodigo ;
		private short[] P006R17_A26CFEtipo ;
		private String[] P006R17_A27CFESerie ;
		private int[] P006R17_A28CFENumero ;
		private short[] P006R17_A78CFEIteSeq ;
		private short[] P006R17_A97CFEIteSubAdiSeq ;
		private short[] P006R17_A98CFEIteSubAdiTipo ;
		private decimal[] P006R17_A99CFEIteSubAdiValor ;
		private long[] P006R18_A1EmpCodigo ;
		private short[] P006R18_A26CFEtipo ;
		private String[] P006R18_A27CFESerie ;
		private int[] P006R18_A28CFENumero ;
		private short[] P006R18_A78CFEIteSeq ;
		private short[] P006R18_A94CFEIteSubDescSeq ;
		private short[] P006R18_A95CFEIteSubDescTipo ;
		private decimal[] P006R18_A96CFEIteSubDescValor ;
		private long[] P006R19_A1EmpCodigo ;
		private short[] P006R19_A26CFEtipo ;
		private String[] P006R19_A27CFESerie ;
		private int[] P006R19_A28CFENumero ;
		private short[] P006R19_A75RetPercSeq ;
		private String[] P006R19_A76RetPercCodigo ;
		private decimal[] P006R19_A77RetPercVal ;
		private long[] P006R20_A1EmpCodigo ;
		private short[] P006R20_A26CFEtipo ;
		private String[] P006R20_A27CFESerie ;
		private int[] P006R20_A28CFENumero ;
		private String[] P006R20_A107CFESubTotDescricao ;
		private short[] P006R20_A106CFESubTotNumero ;
		private short[] P006R20_A108CFESubTotOrdem ;
		private decimal[] P006R20_A109CFESubTotValor ;
		private short[] P006R20_A105CFESubTotSeq ;
		private long[] P006R21_A1EmpCodigo ;
		private short[] P006R21_A26CFEtipo ;
		private String[] P006R21_A27CFESerie ;
		private int[] P006R21_A28CFENumero ;
		private short[] P006R21_A113CFEDescAdiCodigo ;
		private String[] P006R21_A114CFEDescAdiDescricao ;
		private short[] P006R21_A116CFEDescAdiIndFaturacao ;
		private String[] P006R21_A111CFEDescAdiTipMovimento ;
		private short[] P006R21_A112CFEDescAdiTipo ;
		private decimal[] P006R21_A115CFEDescAdiValor ;
		private short[] P006R21_A110CFEDescAdiSeq ;
		/// <summary>
		/// Target for the out parameter in executeUdp. The result itself is returned from
		/// AV15SDTDIG008Saida.
		/// </summary>
		private SdtSDTDIG008Saida aP1_SDTDIG008Saida ;
		private SdtSDTDIG002Saida_CFEsItem AV31SDTDIG002Saida_CFE ;
		private SdtSDTDIG006Entrada AV26SDTDIG006Entrada ;
		/// <summary>
		/// Input kept by reference from execute or executeSubmit.
		/// </summary>
		private SdtSDTDIG008Entrada AV14SDTDIG008Entrada ;
		/// <summary>
		/// Output created in execute or executeSubmit before initialize and filled by
		/// executePrivate.
		/// </summary>
		private SdtSDTDIG008Saida AV15SDTDIG008Saida ;
		private SdtSDTDIG008Saida_RetPercItem AV23SDTDIG008Saida_RetPerc ;
		/// <summary>
		/// Per-row holders; each loop assigns a new object before filling it.
		/// </summary>
		private SdtSDTDIG008Saida_Item AV16SDTDIG008Saida_Item ;
		private SdtSDTDIG008Saida_Item_CodiItem AV17SDTDIG008Saida_Item_Codi ;
		private SdtSDTDIG008Saida_Item_SubDescItem AV18SDTDIG008Saida_Item_SubDesc ;
		private SdtSDTDIG008Saida_Item_SubAdicItem AV20SDTDIG008Saida_Item_SubAdic ;
		private SdtSDTDIG008Saida_Item_ItensRetPercItem AV19SDTDIG008Saida_Item_RetPerc ;
		private SdtSDTDIG008Saida_SubTotItem AV21SDTDIG008Saida_SubTot ;
		private SdtSDTDIG008Saida_DescAdiItem AV22SDTDIG008Saida_DescAdi ;
		private SdtSDTDIG008Saida_ReferItem AV32SDTDIG008Saida_Refer ;
		/// <summary>
		/// Structure exchanged by ref with pnuc661 in S111.
		/// </summary>
		private SdtSDT_Detalhes_Receptor AV57SDT_Detalhes_Receptor ;
	}

}
