/*
 * Updates one stored CFE row in table TCFE001 from the fields of an SdtSDTDIG018Entrada. If the
 * series or number differs from the original ones, it first calls pcfe090 to move the row from the
 * original key to the new key. The row at the new key is then read FOR UPDATE through cursor
 * P007C2, its non-key columns are replaced from the input, and cursor P007C3 writes it back. Any
 * failure goes through S111, which builds the error text, sets the returned string through pnuc037
 * and logs through plog001. pdig018__default holds both SQL statements and the mapping between
 * their columns, the buffers and the parameters.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Db;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Http.Server;
namespace GeneXus.Programs {
	/// <summary>
	/// Each call runs initialize and then executePrivate, and executePrivate always ends in
	/// cleanup. The fields prefixed A and n hold one row's values and null flags between the read
	/// and the update. The P007C2 arrays are the one-element buffers that the data store fills for
	/// each fetched row.
	/// </summary>
	public class pdig018 : GXProcedure
	{
		/// <summary>
		/// Used when the procedure runs on its own. It creates and owns a new context and loads its
		/// data stores, and IsMain = true makes cleanup close that context's connections.
		/// </summary>
		public pdig018( )
		{
			context = new GxContext(  );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = this.context.GetDataStore( "Default");
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		/// <summary>
		/// Shares the caller's context and transaction. With IsMain false, cleanup commits but
		/// leaves the connections open for the caller.
		/// </summary>
		public pdig018( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore( "Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// Runs synchronously. AV12Retorno starts empty and is set only by S111, so it stays empty
		/// when the update succeeds without error.
		/// </summary>
		public void execute( SdtSDTDIG018Entrada aP0_SDTDIG018Entrada ,
							 string aP1_EmpRuc ,
							 out string aP2_Retorno )
		{
			this.AV14SDTDIG018Entrada = aP0_SDTDIG018Entrada;
			this.AV27EmpRuc = aP1_EmpRuc;
			this.AV12Retorno = "" ;
			initialize();
			executePrivate();
			aP2_Retorno=this.AV12Retorno;
		}

		/// <summary>
		/// Wrapper that returns the same string as execute. It uses the aP2_Retorno field only as a
		/// throwaway out target.
		/// </summary>
		public string executeUdp( SdtSDTDIG018Entrada aP0_SDTDIG018Entrada ,
								  string aP1_EmpRuc )
		{
			execute(aP0_SDTDIG018Entrada, aP1_EmpRuc, out aP2_Retorno);
			return AV12Retorno ;
		}

		/// <summary>
		/// Copies the inputs into a fresh instance that has its own context and runs it on a thread
		/// pool thread. The out value is this instance's AV12Retorno, so it is read without waiting
		/// for the queued work.
		/// </summary>
		public void executeSubmit( SdtSDTDIG018Entrada aP0_SDTDIG018Entrada ,
								   string aP1_EmpRuc ,
								   out string aP2_Retorno )
		{
			pdig018 objpdig018;
			objpdig018 = new pdig018();
			objpdig018.AV14SDTDIG018Entrada = aP0_SDTDIG018Entrada;
			objpdig018.AV27EmpRuc = aP1_EmpRuc;
			objpdig018.AV12Retorno = "" ;
			// Seeds the new instance's context from the caller's context. This must happen before
			// initialize, which builds the data store provider on that context.
			objpdig018.context.SetSubmitInitialConfig(context);
			objpdig018.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpdig018);
			aP2_Retorno=this.AV12Retorno;
		}

		/// <summary>
		/// Thread pool entry point for executeSubmit. An exception is written to the event log and
		/// then rethrown on the worker thread.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pdig018)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -", e);
				throw;
			}
		}

		/// <summary>
		/// Order of steps: optional re-key through pcfe090, then the select FOR UPDATE and the
		/// update, then commit in cleanup. Error codes come from pcfe090's non-zero result, 904
		/// when no row matches, or 101 for any exception.
		/// </summary>
		private void executePrivate( )
		{
			// Runs before the try block, so an exception thrown here is not turned into an error
			// code by this method's catch.
			new pnuc041( context ) .execute();
			try
			{
				// The company code is kept separately so that S111 can log it.
				AV11EmpCodigo = AV14SDTDIG018Entrada.gxTpr_Dados.gxTpr_Empcodigo;
				AV20isError = false;
				AV10ErrorDsc = "";
				// The row is re-keyed when either field differs. For example, series A with
				// original A and number 15 with original 12 makes pcfe090 get key (A, 12) as the
				// original and (A, 15) as the new one. The select below then looks up (A, 15).
				if ( ! AV20isError && ( ( StringUtil.StrCmp(AV14SDTDIG018Entrada.gxTpr_Dados.gxTpr_Cfeserie, AV14SDTDIG018Entrada.gxTpr_Dados.gxTpr_Cfeserieoriginal) != 0 ) || ( AV14SDTDIG018Entrada.gxTpr_Dados.gxTpr_Cfenumero != AV14SDTDIG018Entrada.gxTpr_Dados.gxTpr_Cfenumerooriginal ) ) )
				{
					AV26SDTCFE001Chaves_CFE_Original.gxTpr_Empcodigo = AV14SDTDIG018Entrada.gxTpr_Dados.gxTpr_Empcodigo;
					AV26SDTCFE001Chaves_CFE_Original.gxTpr_Cfetipo = AV14SDTDIG018Entrada.gxTpr_Dados.gxTpr_Cfetipo;
					AV26SDTCFE001Chaves_CFE_Original.gxTpr_Cfeserie = AV14SDTDIG018Entrada.gxTpr_Dados.gxTpr_Cfeserieoriginal;
					AV26SDTCFE001Chaves_CFE_Original.gxTpr_Cfenumero = AV14SDTDIG018Entrada.gxTpr_Dados.gxTpr_Cfenumerooriginal;
					AV25SDTCFE001Chaves_CFE_Novo.gxTpr_Empcodigo = AV14SDTDIG018Entrada.gxTpr_Dados.gxTpr_Empcodigo;
					AV25SDTCFE001Chaves_CFE_Novo.gxTpr_Cfetipo = AV14SDTDIG018Entrada.gxTpr_Dados.gxTpr_Cfetipo;
					AV25SDTCFE001Chaves_CFE_Novo.gxTpr_Cfeserie = AV14SDTDIG018Entrada.gxTpr_Dados.gxTpr_Cfeserie;
					AV25SDTCFE001Chaves_CFE_Novo.gxTpr_Cfenumero = AV14SDTDIG018Entrada.gxTpr_Dados.gxTpr_Cfenumero;
					// AV27EmpRuc is passed by ref, so pcfe090 may change it. AV21ErrorCode
					// receives pcfe090's result code.
					new pcfe090(context ).execute(  AV26SDTCFE001Chaves_CFE_Original,  AV25SDTCFE001Chaves_CFE_Novo, ref  AV27EmpRuc, out  AV21ErrorCode) ;
					// Any non-zero code counts as a failure, and the update is skipped.
					// AV10ErrorDsc is still empty here, so S111 reports only the text for that
					// code.
					if ( ! ( 0 == AV21ErrorCode ) )
					{
						AV20isError = true;
					}
				}
				// returnInSub is only read in this class, never assigned, so after S111 control
				// goes on to the cleanup at the end of the method.
				if ( AV20isError )
				{
					/* Execute user subroutine: S111 */
					S111 ();
					if ( returnInSub )
					{
						cleanup();
						if (true) return;
					}
				}
				else
				{
					// Stays 0 unless the loop below fetches a row, which is how the missing-row
					// case is detected.
					AV30GXLvl47 = 0;
					/* Using cursor P007C2 */
					pr_default.execute(0, new Object[] {AV14SDTDIG018Entrada.gxTpr_Dados.gxTpr_Empcodigo, AV14SDTDIG018Entrada.gxTpr_Dados.gxTpr_Cfetipo, AV14SDTDIG018Entrada.gxTpr_Dados.gxTpr_Cfeserie, AV14SDTDIG018Entrada.gxTpr_Dados.gxTpr_Cfenumero});
					// Loops until the cursor reports status 101, the value the loop treats as no
					// more rows. The break at the end of the body means at most one row is
					// updated.
					while ( (pr_default.getStatus(0) != 101) )
					{
						// Copies the fetched buffers into the row fields. The four key fields keep
						// the values read here, and P007C3 uses them in its WHERE clause.
						A28CFENumero = P007C2_A28CFENumero[0];
						A27CFESerie = P007C2_A27CFESerie[0];
						A26CFEtipo = P007C2_A26CFEtipo[0];
						A1EmpCodigo = P007C2_A1EmpCodigo[0];
						A32CFEDatEmiss = P007C2_A32CFEDatEmiss[0];
						A37CFEDtaVencimento = P007C2_A37CFEDtaVencimento[0];
						A36CFEFmaPagamento = P007C2_A36CFEFmaPagamento[0];
						A35CFEMntBruto = P007C2_A35CFEMntBruto[0];
						A33CFEPerDesde = P007C2_A33CFEPerDesde[0];
						A34CFEPerHasta = P007C2_A34CFEPerHasta[0];
						A38CFETipTranslado = P007C2_A38CFETipTranslado[0];
						A855CFEImp = P007C2_A855CFEImp[0];
						n855CFEImp = P007C2_n855CFEImp[0];
						A854CFEImpresora = P007C2_A854CFEImpresora[0];
						n854CFEImpresora = P007C2_n854CFEImpresora[0];
						A858CFEImpCantidad = P007C2_A858CFEImpCantidad[0];
						n858CFEImpCantidad = P007C2_n858CFEImpCantidad[0];
						A919CFEIdCompra = P007C2_A919CFEIdCompra[0];
						n919CFEIdCompra = P007C2_n919CFEIdCompra[0];
						A953CFEExpClaVenta = P007C2_A953CFEExpClaVenta[0];
						n953CFEExpClaVenta = P007C2_n953CFEExpClaVenta[0];
						A954CFEExpModVenta = P007C2_A954CFEExpModVenta[0];
						n954CFEExpModVenta = P007C2_n954CFEExpModVenta[0];
						A955CFEExpViaTransporte = P007C2_A955CFEExpViaTransporte[0];
						n955CFEExpViaTransporte = P007C2_n955CFEExpViaTransporte[0];
						A1082CFETpoOperacion = P007C2_A1082CFETpoOperacion[0];
						A1190CFEInfAdicional = P007C2_A1190CFEInfAdicional[0];
						n1190CFEInfAdicional = P007C2_n1190CFEInfAdicional[0];
						A1493CFEMrcTerceiros = P007C2_A1493CFEMrcTerceiros[0];
						n1493CFEMrcTerceiros = P007C2_n1493CFEMrcTerceiros[0];
						A1504CFESecretoProfesional = P007C2_A1504CFESecretoProfesional[0];
						n1504CFESecretoProfesional = P007C2_n1504CFESecretoProfesional[0];
						A1632CFEPagoCuentaTerceros = P007C2_A1632CFEPagoCuentaTerceros[0];
						n1632CFEPagoCuentaTerceros = P007C2_n1632CFEPagoCuentaTerceros[0];
						A1628CFECobranzaPropia = P007C2_A1628CFECobranzaPropia[0];
						n1628CFECobranzaPropia = P007C2_n1628CFECobranzaPropia[0];
						A2004CFEIndCompraME = P007C2_A2004CFEIndCompraME[0];
						n2004CFEIndCompraME = P007C2_n2004CFEIndCompraME[0];
						A2008CFEFechaValor = P007C2_A2008CFEFechaValor[0];
						n2008CFEFechaValor = P007C2_n2008CFEFechaValor[0];
						A1494CFEPrmCodDorraVia = P007C2_A1494CFEPrmCodDorraVia[0];
						n1494CFEPrmCodDorraVia = P007C2_n1494CFEPrmCodDorraVia[0];
						A1495CFEPrmTipDoc = P007C2_A1495CFEPrmTipDoc[0];
						n1495CFEPrmTipDoc = P007C2_n1495CFEPrmTipDoc[0];
						A1496CFEPrmTipDocDsc = P007C2_A1496CFEPrmTipDocDsc[0];
						n1496CFEPrmTipDocDsc = P007C2_n1496CFEPrmTipDocDsc[0];
						A1497CFEPrmNumDoc = P007C2_A1497CFEPrmNumDoc[0];
						n1497CFEPrmNumDoc = P007C2_n1497CFEPrmNumDoc[0];
						A1498CFEPrmRznSoc = P007C2_A1498CFEPrmRznSoc[0];
						n1498CFEPrmRznSoc = P007C2_n1498CFEPrmRznSoc[0];
						A1499CFEPrmCodPais = P007C2_A1499CFEPrmCodPais[0];
						n1499CFEPrmCodPais = P007C2_n1499CFEPrmCodPais[0];
						AV30GXLvl47 = 1;
						// The input replaces every non-key column except the six CFEPrm columns.
						// Each nullable column gets its null flag cleared, so the input value is
						// written even when the stored value was NULL.
						A32CFEDatEmiss = AV14SDTDIG018Entrada.gxTpr_Dados.gxTpr_Cfedatemiss;
						A37CFEDtaVencimento = AV14SDTDIG018Entrada.gxTpr_Dados.gxTpr_Cfedtavencimento;
						A36CFEFmaPagamento = AV14SDTDIG018Entrada.gxTpr_Dados.gxTpr_Cfefmapagamento;
						A35CFEMntBruto = AV14SDTDIG018Entrada.gxTpr_Dados.gxTpr_Cfemntbruto;
						A33CFEPerDesde = AV14SDTDIG018Entrada.gxTpr_Dados.gxTpr_Cfeperdesde;
						A34CFEPerHasta = AV14SDTDIG018Entrada.gxTpr_Dados.gxTpr_Cfeperhasta;
						A38CFETipTranslado = AV14SDTDIG018Entrada.gxTpr_Dados.gxTpr_Cfetiptranslado;
						A855CFEImp = AV14SDTDIG018Entrada.gxTpr_Dados.gxTpr_Cfeimp;
						n855CFEImp = false;
						A854CFEImpresora = AV14SDTDIG018Entrada.gxTpr_Dados.gxTpr_Cfeimpresora;
						n854CFEImpresora = false;
						A858CFEImpCantidad = AV14SDTDIG018Entrada.gxTpr_Dados.gxTpr_Cfeimpcantidad;
						n858CFEImpCantidad = false;
						A919CFEIdCompra = AV14SDTDIG018Entrada.gxTpr_Dados.gxTpr_Cfeidcompra;
						n919CFEIdCompra = false;
						A953CFEExpClaVenta = AV14SDTDIG018Entrada.gxTpr_Dados.gxTpr_Cfeexpclaventa;
						n953CFEExpClaVenta = false;
						A954CFEExpModVenta = AV14SDTDIG018Entrada.gxTpr_Dados.gxTpr_Cfeexpmodventa;
						n954CFEExpModVenta = false;
						A955CFEExpViaTransporte = AV14SDTDIG018Entrada.gxTpr_Dados.gxTpr_Cfeexpviatransporte;
						n955CFEExpViaTransporte = false;
						A1082CFETpoOperacion = AV14SDTDIG018Entrada.gxTpr_Dados.gxTpr_Cfetpooperacion;
						A1190CFEInfAdicional = AV14SDTDIG018Entrada.gxTpr_Dados.gxTpr_Cfeinfadicional;
						n1190CFEInfAdicional = false;
						A1493CFEMrcTerceiros = AV14SDTDIG018Entrada.gxTpr_Dados.gxTpr_Cfemrcterceiros;
						n1493CFEMrcTerceiros = false;
						A1504CFESecretoProfesional = AV14SDTDIG018Entrada.gxTpr_Dados.gxTpr_Cfesecretoprofesional;
						n1504CFESecretoProfesional = false;
						A1632CFEPagoCuentaTerceros = AV14SDTDIG018Entrada.gxTpr_Dados.gxTpr_Cfepagocuentaterceros;
						n1632CFEPagoCuentaTerceros = false;
						A1628CFECobranzaPropia = AV14SDTDIG018Entrada.gxTpr_Dados.gxTpr_Cfecobranzapropia;
						n1628CFECobranzaPropia = false;
						A2004CFEIndCompraME = AV14SDTDIG018Entrada.gxTpr_Dados.gxTpr_Cfeindcomprame;
						n2004CFEIndCompraME = false;
						A2008CFEFechaValor = AV14SDTDIG018Entrada.gxTpr_Dados.gxTpr_Cfefechavalor;
						n2008CFEFechaValor = false;
						// When the third-party flag in the input is off, the six CFEPrm columns
						// are cleared. The last assignment to each n flag is true, so
						// setParameters binds NULL for them. When the flag is on, the values just
						// read from the row are written back unchanged.
						if ( ! AV14SDTDIG018Entrada.gxTpr_Dados.gxTpr_Cfemrcterceiros )
						{
							A1494CFEPrmCodDorraVia = 0;
							n1494CFEPrmCodDorraVia = false;
							n1494CFEPrmCodDorraVia = true;
							A1495CFEPrmTipDoc = 0;
							n1495CFEPrmTipDoc = false;
							n1495CFEPrmTipDoc = true;
							A1496CFEPrmTipDocDsc = "";
							n1496CFEPrmTipDocDsc = false;
							n1496CFEPrmTipDocDsc = true;
							A1497CFEPrmNumDoc = "";
							n1497CFEPrmNumDoc = false;
							n1497CFEPrmNumDoc = true;
							A1498CFEPrmRznSoc = "";
							n1498CFEPrmRznSoc = false;
							n1498CFEPrmRznSoc = true;
							A1499CFEPrmCodPais = "";
							n1499CFEPrmCodPais = false;
							n1499CFEPrmCodPais = true;
						}
						/* Using cursor P007C3 */
						pr_default.execute(1, new Object[] {A32CFEDatEmiss, A37CFEDtaVencimento, A36CFEFmaPagamento, A35CFEMntBruto, A33CFEPerDesde, A34CFEPerHasta, A38CFETipTranslado, n855CFEImp, A855CFEImp, n854CFEImpresora, A854CFEImpresora, n858CFEImpCantidad, A858CFEImpCantidad, n919CFEIdCompra, A919CFEIdCompra, n953CFEExpClaVenta, A953CFEExpClaVenta, n954CFEExpModVenta, A954CFEExpModVenta, n955CFEExpViaTransporte, A955CFEExpViaTransporte, A1082CFETpoOperacion, n1190CFEInfAdicional, A1190CFEInfAdicional, n1493CFEMrcTerceiros, A1493CFEMrcTerceiros, n1504CFESecretoProfesional, A1504CFESecretoProfesional, n1632CFEPagoCuentaTerceros, A1632CFEPagoCuentaTerceros, n1628CFECobranzaPropia, A1628CFECobranzaPropia, n2004CFEIndCompraME, A2004CFEIndCompraME, n2008CFEFechaValor, A2008CFEFechaValor, n1494CFEPrmCodDorraVia, A1494CFEPrmCodDorraVia, n1495CFEPrmTipDoc, A1495CFEPrmTipDoc, n1496CFEPrmTipDocDsc, A1496CFEPrmTipDocDsc, n1497CFEPrmNumDoc, A1497CFEPrmNumDoc, n1498CFEPrmRznSoc, A1498CFEPrmRznSoc, n1499CFEPrmCodPais, A1499CFEPrmCodPais, A1EmpCodigo, A26CFEtipo, A27CFESerie, A28CFENumero});
						// The update just executed receives a 52-item array: the values and null
						// flags in the order setParameters expects, then the company, type, series
						// and number read from the row.
						pr_default.close(1);
						// Marks TCFE001 as updated in the data store's smart cache provider after
						// the write.
						dsDefault.SmartCacheProvider.SetUpdated("TCFE001");
						if (true) break;
					}
					// Cursor 0 is closed whether or not a row was found.
					pr_default.close(0);
					// No row matched the key (after any re-key), so the error is reported with
					// code 904.
					if ( AV30GXLvl47 == 0 )
					{
						AV20isError = true;
						AV21ErrorCode = 904;
						/* Execute user subroutine: S111 */
						S111 ();
						if ( returnInSub )
						{
							cleanup();
							if (true) return;
						}
					}
				}
			}
			catch ( Exception e )
			{
				// Any exception in the try block ends up here. The message is kept so that S111
				// appends it in brackets after the text for code 101.
				AV10ErrorDsc = e.Message;
				AV21ErrorCode = 101;
				/* Execute user subroutine: S111 */
				S111 ();
				if ( returnInSub )
				{
					cleanup();
					if (true) return;
				}
			}
			cleanup();
		}

		/// <summary>
		/// Error path shared by all failures. It reads AV21ErrorCode and AV10ErrorDsc, and it
		/// writes AV12Retorno, which execute returns.
		/// </summary>
		protected void S111( )
		{
			AV20isError = true;
			// GXt_char5 is a scratch variable used as the out target of the called procedures, and
			// its value is then copied to the real field.
			GXt_char5 = AV22auxErrorDsc;
			new pcfe025(context ).execute(  AV21ErrorCode,  0, out  GXt_char5) ;
			AV22auxErrorDsc = GXt_char5;
			// Only a non-blank detail is added. For example, if pcfe025 returns D and the
			// exception message is M, the text becomes "D [M]".
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV10ErrorDsc)) )
			{
				AV22auxErrorDsc = AV22auxErrorDsc + " [" + AV10ErrorDsc + "]";
			}
			AV10ErrorDsc = AV22auxErrorDsc;
			GXt_char5 = AV12Retorno;
			// The returned string is built from the error text before the IP address is added, so
			// the caller never sees the address.
			new pnuc037(context ).execute(  AV10ErrorDsc,  (short)(3), "", out  GXt_char5) ;
			AV12Retorno = GXt_char5;
			// The client's remote address goes only into the logged text.
			AV10ErrorDsc = AV10ErrorDsc + " IP: " + AV13HTTPRequest.RemoteAddress ;
			// Logs the company, the CFE type, number and series from the input, the error code,
			// the text and the program name set in initialize.
			new plog001(context ).execute(  AV11EmpCodigo,  "",  AV14SDTDIG018Entrada.gxTpr_Dados.gxTpr_Cfetipo,  AV14SDTDIG018Entrada.gxTpr_Dados.gxTpr_Cfenumero,  AV14SDTDIG018Entrada.gxTpr_Dados.gxTpr_Cfeserie,  0,  0,  (short)(12),  AV21ErrorCode,  AV10ErrorDsc,  AV31Pgmname, (short)(1)) ;
		}

		/// <summary>
		/// Commits every data store's work under the name pdig018 and closes the connections only
		/// when this instance owns its context. This runs on success and, through the end of
		/// executePrivate, after errors too.
		/// </summary>
		public override void cleanup( )
		{
			context.CommitDataStores( "pdig018", pr_default);
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		/// <summary>
		/// Empty because executePrivate closes both cursors itself right after using them.
		/// </summary>
		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Must run before executePrivate. It allocates the row buffers and the two SDT key objects
		/// and binds the buffers to the cursors.
		/// </summary>
		public override void initialize( )
		{
			AV10ErrorDsc = "";
			// Original and new key holders for pcfe090. They are filled only when the series or
			// number changed.
			AV26SDTCFE001Chaves_CFE_Original = new SdtSDTCFE001Chaves_CFEItem(context);
			AV25SDTCFE001Chaves_CFE_Novo = new SdtSDTCFE001Chaves_CFEItem(context);
			scmdbuf = "";
			// Each buffer has exactly one element because getResults writes slot 0 for the current
			// row.
			P007C2_A28CFENumero = new int[1] ;
			P007C2_A27CFESerie = new String[] {""} ;
			P007C2_A26CFEtipo = new short[1] ;
			P007C2_A1EmpCodigo = new long[1] ;
			P007C2_A32CFEDatEmiss = new DateTime[] {DateTime.MinValue} ;
			P007C2_A37CFEDtaVencimento = new DateTime[] {DateTime.MinValue} ;
			P007C2_A36CFEFmaPagamento = new short[1] ;
			P007C2_A35CFEMntBruto = new short[1] ;
			P007C2_A33CFEPerDesde = new DateTime[] {DateTime.MinValue} ;
			P007C2_A34CFEPerHasta = new DateTime[] {DateTime.MinValue} ;
			P007C2_A38CFETipTranslado = new short[1] ;
			P007C2_A855CFEImp = new String[] {""} ;
			P007C2_n855CFEImp = new bool[] {false} ;
			P007C2_A854CFEImpresora = new String[] {""} ;
			P007C2_n854CFEImpresora = new bool[] {false} ;
			P007C2_A858CFEImpCantidad = new short[1] ;
			P007C2_n858CFEImpCantidad = new bool[] {false} ;
			P007C2_A919CFEIdCompra = new String[] {""} ;
			P007C2_n919CFEIdCompra = new bool[] {false} ;
			P007C2_A953CFEExpClaVenta = new String[] {""} ;
			P007C2_n953CFEExpClaVenta = new bool[] {false} ;
			P007C2_A954CFEExpModVenta = new short[1] ;
			P007C2_n954CFEExpModVenta = new bool[] {false} ;
			P007C2_A955CFEExpViaTransporte = new short[1] ;
			P007C2_n955CFEExpViaTransporte = new bool[] {false} ;
			P007C2_A1082CFETpoOperacion = new short[1] ;
			P007C2_A1190CFEInfAdicional = new String[] {""} ;
			P007C2_n1190CFEInfAdicional = new bool[] {false} ;
			P007C2_A1493CFEMrcTerceiros = new bool[] {false} ;
			P007C2_n1493CFEMrcTerceiros = new bool[] {false} ;
			P007C2_A1504CFESecretoProfesional = new String[] {""} ;
			P007C2_n1504CFESecretoProfesional = new bool[] {false} ;
			P007C2_A1632CFEPagoCuentaTerceros = new short[1] ;
			P007C2_n1632CFEPagoCuentaTerceros = new bool[] {false} ;
			P007C2_A1628CFECobranzaPropia = new short[1] ;
			P007C2_n1628CFECobranzaPropia = new bool[] {false} ;
			P007C2_A2004CFEIndCompraME = new short[1] ;
			P007C2_n2004CFEIndCompraME = new bool[] {false} ;
			P007C2_A2008CFEFechaValor = new DateTime[] {DateTime.MinValue} ;
			P007C2_n2008CFEFechaValor = new bool[] {false} ;
			P007C2_A1494CFEPrmCodDorraVia = new long[1] ;
			P007C2_n1494CFEPrmCodDorraVia = new bool[] {false} ;
			P007C2_A1495CFEPrmTipDoc = new short[1] ;
			P007C2_n1495CFEPrmTipDoc = new bool[] {false} ;
			P007C2_A1496CFEPrmTipDocDsc = new String[] {""} ;
			P007C2_n1496CFEPrmTipDocDsc = new bool[] {false} ;
			P007C2_A1497CFEPrmNumDoc = new String[] {""} ;
			P007C2_n1497CFEPrmNumDoc = new bool[] {false} ;
			P007C2_A1498CFEPrmRznSoc = new String[] {""} ;
			P007C2_n1498CFEPrmRznSoc = new bool[] {false} ;
			P007C2_A1499CFEPrmCodPais = new String[] {""} ;
			P007C2_n1499CFEPrmCodPais = new bool[] {false} ;
			A27CFESerie = "";
			A32CFEDatEmiss = DateTime.MinValue;
			A37CFEDtaVencimento = DateTime.MinValue;
			A33CFEPerDesde = DateTime.MinValue;
			A34CFEPerHasta = DateTime.MinValue;
			A855CFEImp = "";
			A854CFEImpresora = "";
			A919CFEIdCompra = "";
			A953CFEExpClaVenta = "";
			A1190CFEInfAdicional = "";
			A1504CFESecretoProfesional = "";
			A2008CFEFechaValor = DateTime.MinValue;
			A1496CFEPrmTipDocDsc = "";
			A1497CFEPrmNumDoc = "";
			A1498CFEPrmRznSoc = "";
			A1499CFEPrmCodPais = "";
			AV22auxErrorDsc = "";
			GXt_char5 = "";
			// Used only by S111 to read the client's remote address.
			AV13HTTPRequest = new GxHttpRequest( context);
			AV31Pgmname = "";
			// The position of each array in the first inner array must match the buf index used in
			// getResults case 0. The second inner array is empty because the update returns no
			// columns.
			this.pr_default = new DataStoreProvider(context, new pdig018__default(),
				new Object[][] {
					new Object[] {
					P007C2_A28CFENumero, P007C2_A27CFESerie, P007C2_A26CFEtipo, P007C2_A1EmpCodigo, P007C2_A32CFEDatEmiss, P007C2_A37CFEDtaVencimento, P007C2_A36CFEFmaPagamento, P007C2_A35CFEMntBruto, P007C2_A33CFEPerDesde, P007C2_A34CFEPerHasta,
					P007C2_A38CFETipTranslado, P007C2_A855CFEImp, P007C2_n855CFEImp, P007C2_A854CFEImpresora, P007C2_n854CFEImpresora, P007C2_A858CFEImpCantidad, P007C2_n858CFEImpCantidad, P007C2_A919CFEIdCompra, P007C2_n919CFEIdCompra, P007C2_A953CFEExpClaVenta,
					P007C2_n953CFEExpClaVenta, P007C2_A954CFEExpModVenta, P007C2_n954CFEExpModVenta, P007C2_A955CFEExpViaTransporte, P007C2_n955CFEExpViaTransporte, P007C2_A1082CFETpoOperacion, P007C2_A1190CFEInfAdicional, P007C2_n1190CFEInfAdicional, P007C2_A1493CFEMrcTerceiros, P007C2_n1493CFEMrcTerceiros,
					P007C2_A1504CFESecretoProfesional, P007C2_n1504CFESecretoProfesional, P007C2_A1632CFEPagoCuentaTerceros, P007C2_n1632CFEPagoCuentaTerceros, P007C2_A1628CFECobranzaPropia, P007C2_n1628CFECobranzaPropia, P007C2_A2004CFEIndCompraME, P007C2_n2004CFEIndCompraME, P007C2_A2008CFEFechaValor, P007C2_n2008CFEFechaValor,
					P007C2_A1494CFEPrmCodDorraVia, P007C2_n1494CFEPrmCodDorraVia, P007C2_A1495CFEPrmTipDoc, P007C2_n1495CFEPrmTipDoc, P007C2_A1496CFEPrmTipDocDsc, P007C2_n1496CFEPrmTipDocDsc, P007C2_A1497CFEPrmNumDoc, P007C2_n1497CFEPrmNumDoc, P007C2_A1498CFEPrmRznSoc, P007C2_n1498CFEPrmRznSoc,
					P007C2_A1499CFEPrmCodPais, P007C2_n1499CFEPrmCodPais
					}
					, new Object[] {
					}
				}
			);
			// Program name passed to plog001 when an error is logged.
			AV31Pgmname = "PDIG018";
			AV31Pgmname = "PDIG018";
			// Clears the context's error code before any statement runs.
			context.Gx_err = 0;
		}

		/// <summary>
		/// Holds pcfe090's result, 904 for a missing row or 101 for an exception, and is read by
		/// S111.
		/// </summary>
		private short AV21ErrorCode ;
		/// <summary>
		/// Set to 1 when cursor P007C2 yields a row, and left at 0 otherwise.
		/// </summary>
		private short AV30GXLvl47 ;
		private short A26CFEtipo ;
		private short A36CFEFmaPagamento ;
		private short A35CFEMntBruto ;
		private short A38CFETipTranslado ;
		private short A858CFEImpCantidad ;
		private short A954CFEExpModVenta ;
		private short A955CFEExpViaTransporte ;
		private short A1082CFETpoOperacion ;
		private short A1632CFEPagoCuentaTerceros ;
		private short A1628CFECobranzaPropia ;
		private short A2004CFEIndCompraME ;
		private short A1495CFEPrmTipDoc ;
		private int A28CFENumero ;
		private long AV11EmpCodigo ;
		private long A1EmpCodigo ;
		private long A1494CFEPrmCodDorraVia ;
		private String AV27EmpRuc ;
		private String scmdbuf ;
		private String A1499CFEPrmCodPais ;
		private String GXt_char5 ;
		private String AV31Pgmname ;
		private DateTime A32CFEDatEmiss ;
		private DateTime A37CFEDtaVencimento ;
		private DateTime A33CFEPerDesde ;
		private DateTime A34CFEPerHasta ;
		private DateTime A2008CFEFechaValor ;
		private bool AV20isError ;
		private bool returnInSub ;
		private bool n855CFEImp ;
		private bool n854CFEImpresora ;
		private bool n858CFEImpCantidad ;
		private bool n919CFEIdCompra ;
		private bool n953CFEExpClaVenta ;
		private bool n954CFEExpModVenta ;
		private bool n955CFEExpViaTransporte ;
		private bool n1190CFEInfAdicional ;
		private bool A1493CFEMrcTerceiros ;
		private bool n1493CFEMrcTerceiros ;
		private bool n1504CFESecretoProfesional ;
		private bool n1632CFEPagoCuentaTerceros ;
		private bool n1628CFECobranzaPropia ;
		private bool n2004CFEIndCompraME ;
		private bool n2008CFEFechaValor ;
		private bool n1494CFEPrmCodDorraVia ;
		private bool n1495CFEPrmTipDoc ;
		private bool n1496CFEPrmTipDocDsc ;
		private bool n1497CFEPrmNumDoc ;
		private bool n1498CFEPrmRznSoc ;
		private bool n1499CFEPrmCodPais ;
		private String AV12Retorno ;
		private String AV10ErrorDsc ;
		private String A27CFESerie ;
		private String A855CFEImp ;
		private String A854CFEImpresora ;
		private String A919CFEIdCompra ;
		private String A953CFEExpClaVenta ;
		private String A1190CFEInfAdicional ;
		private String A1504CFESecretoProfesional ;
		private String A1496CFEPrmTipDocDsc ;
		private String A1497CFEPrmNumDoc ;
		private String A1498CFEPrmRznSoc ;
		private String AV22auxErrorDsc ;
		/// <summary>
		/// Default data store, whose smart cache is told that TCFE001 changed.
		/// </summary>
		private IGxDataStore dsDefault ;
		private GxHttpRequest AV13HTTPRequest ;
		private SdtSDTCFE001Chaves_CFEItem AV26SDTCFE001Chaves_CFE_Original ;
		private SdtSDTCFE001Chaves_CFEItem AV25SDTCFE001Chaves_CFE_Novo ;
		private SdtSDTDIG018Entrada AV14SDTDIG018Entrada ;
		/// <summary>
		/// Runs cursor 0 (select) and cursor 1 (update), as defined in pdig018__default.
		/// </summary>
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// The P007C2 arrays receive one fetched row, and the n arrays receive the null indicators.
		/// </summary>
		private int[] P007C2_A28CFENumero ;
		private String[] P007C2_A27CFESerie ;
		private short[] P007C2_A26CFEtipo ;
		private long[] P007C2_A1EmpCodigo ;
		private DateTime[] P007C2_A32CFEDatEmiss ;
		private DateTime[] P007C2_A37CFEDtaVencimento ;
		private short[] P007C2_A36CFEFmaPagamento ;
		private short[] P007C2_A35CFEMntBruto ;
		private DateTime[] P007C2_A33CFEPerDesde ;
		private DateTime[] P007C2_A34CFEPerHasta ;
		private short[] P007C2_A38CFETipTranslado ;
		private String[] P007C2_A855CFEImp ;
		private bool[] P007C2_n855CFEImp ;
		private String[] P007C2_A854CFEImpresora ;
		private bool[] P007C2_n854CFEImpresora ;
		private short[] P007C2_A858CFEImpCantidad ;
		private bool[] P007C2_n858CFEImpCantidad ;
		private String[] P007C2_A919CFEIdCompra ;
		private bool[] P007C2_n919CFEIdCompra ;
		private String[] P007C2_A953CFEExpClaVenta ;
		private bool[] P007C2_n953CFEExpClaVenta ;
		private short[] P007C2_A954CFEExpModVenta ;
		private bool[] P007C2_n954CFEExpModVenta ;
		private short[] P007C2_A955CFEExpViaTransporte ;
		private bool[] P007C2_n955CFEExpViaTransporte ;
		private short[] P007C2_A1082CFETpoOperacion ;
		private String[] P007C2_A1190CFEInfAdicional ;
		private bool[] P007C2_n1190CFEInfAdicional ;
		private bool[] P007C2_A1493CFEMrcTerceiros ;
		private bool[] P007C2_n1493CFEMrcTerceiros ;
		private String[] P007C2_A1504CFESecretoProfesional ;
		private bool[] P007C2_n1504CFESecretoProfesional ;
		private short[] P007C2_A1632CFEPagoCuentaTerceros ;
		private bool[] P007C2_n1632CFEPagoCuentaTerceros ;
		private short[] P007C2_A1628CFECobranzaPropia ;
		private bool[] P007C2_n1628CFECobranzaPropia ;
		private short[] P007C2_A2004CFEIndCompraME ;
		private bool[] P007C2_n2004CFEIndCompraME ;
		private DateTime[] P007C2_A2008CFEFechaValor ;
		private bool[] P007C2_n2008CFEFechaValor ;
		private long[] P007C2_A1494CFEPrmCodDorraVia ;
		private bool[] P007C2_n1494CFEPrmCodDorraVia ;
		private short[] P007C2_A1495CFEPrmTipDoc ;
		private bool[] P007C2_n1495CFEPrmTipDoc ;
		private String[] P007C2_A1496CFEPrmTipDocDsc ;
		private bool[] P007C2_n1496CFEPrmTipDocDsc ;
		private String[] P007C2_A1497CFEPrmNumDoc ;
		private bool[] P007C2_n1497CFEPrmNumDoc ;
		private String[] P007C2_A1498CFEPrmRznSoc ;
		private bool[] P007C2_n1498CFEPrmRznSoc ;
		private String[] P007C2_A1499CFEPrmCodPais ;
		private bool[] P007C2_n1499CFEPrmCodPais ;
		/// <summary>
		/// Only an out target for executeUdp, which returns AV12Retorno instead.
		/// </summary>
		private String aP2_Retorno ;
	}

	/// <summary>
	/// Supplies the SQL and the binding code for pdig018's data store provider. The cursor index
	/// used by pdig018 is the index in def.
	/// </summary>
	public class pdig018__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Cursor 0 is a row reader and cursor 1 a statement that returns no rows. This order must
		/// match the indexes passed to pr_default.execute.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new ForEachCursor(def[0])
				,new UpdateCursor(def[1])
				};
		}

		/// <summary>
		/// Static, so the definitions are built once and shared by every instance.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			// The definitions are built lazily on the first getCursors call.
			if ( def == null )
			{
				 // P007C2 locks the row through FOR UPDATE until cleanup commits. P007C3 has 28
				 // SET places followed by the four key places, and setParameters binds them in
				 // that order.
				 def = new CursorDef[] {
					 new CursorDef("P007C2", "SELECT CFENumero, CFESerie, CFEtipo, EmpCodigo, CFEDatEmiss, CFEDtaVencimento, CFEFmaPagamento, CFEMntBruto, CFEPerDesde, CFEPerHasta, CFETipTranslado, CFEImp, CFEImpresora, CFEImpCantidad, CFEIdCompra, CFEExpClaVenta, CFEExpModVenta, CFEExpViaTransporte, CFETpoOperacion, CFEInfAdicional, CFEMrcTerceiros, CFESecretoProfesional, CFEPagoCuentaTerceros, CFECobranzaPropia, CFEIndCompraME, CFEFechaValor, CFEPrmCodDorraVia, CFEPrmTipDoc, CFEPrmTipDocDsc, CFEPrmNumDoc, CFEPrmRznSoc, CFEPrmCodPais FROM TCFE001 WHERE EmpCodigo = ? AND CFEtipo = ? AND CFESerie = ( ? ) AND CFENumero = ? ORDER BY EmpCodigo, CFEtipo, CFESerie, CFENumero  FOR UPDATE OF TCFE001",true, GxErrorMask.GX_NOMASK, false, this,0,true )
					,new CursorDef("P007C3", "UPDATE TCFE001 SET CFEDatEmiss=?, CFEDtaVencimento=?, CFEFmaPagamento=?, CFEMntBruto=?, CFEPerDesde=?, CFEPerHasta=?, CFETipTranslado=?, CFEImp=?, CFEImpresora=?, CFEImpCantidad=?, CFEIdCompra=?, CFEExpClaVenta=?, CFEExpModVenta=?, CFEExpViaTransporte=?, CFETpoOperacion=?, CFEInfAdicional=?, CFEMrcTerceiros=?, CFESecretoProfesional=?, CFEPagoCuentaTerceros=?, CFECobranzaPropia=?, CFEIndCompraME=?, CFEFechaValor=?, CFEPrmCodDorraVia=?, CFEPrmTipDoc=?, CFEPrmTipDocDsc=?, CFEPrmNumDoc=?, CFEPrmRznSoc=?, CFEPrmCodPais=?  WHERE EmpCodigo = ? AND CFEtipo = ? AND CFESerie = ? AND CFENumero = ?", GxErrorMask.GX_NOMASK)
				};
			}
		}

		/// <summary>
		/// Fills the buffers registered in initialize with the current row. Column n of the select
		/// goes to one buf slot, and nullable columns put their wasNull result in the slot right
		/// after.
		/// </summary>
		public void getResults( int cursor ,
									IFieldGetter rslt ,
									Object[] buf )
		{
			switch ( cursor )
			{
					// The second argument of getString is the width read for that column. Columns
					// with no wasNull slot, such as CFETpoOperacion, have no null flag in pdig018.
					case 0 :
						((int[]) buf[0])[0] = rslt.getInt(1);
						((String[]) buf[1])[0] = rslt.getString(2, 9);
						((short[]) buf[2])[0] = rslt.getShort(3);
						((long[]) buf[3])[0] = rslt.getLong(4);
						((DateTime[]) buf[4])[0] = rslt.getGXDateTime(5);
						((DateTime[]) buf[5])[0] = rslt.getGXDateTime(6);
						((short[]) buf[6])[0] = rslt.getShort(7);
						((short[]) buf[7])[0] = rslt.getShort(8);
						((DateTime[]) buf[8])[0] = rslt.getGXDateTime(9);
						((DateTime[]) buf[9])[0] = rslt.getGXDateTime(10);
						((short[]) buf[10])[0] = rslt.getShort(11);
						((String[]) buf[11])[0] = rslt.getString(12, 5);
						((bool[]) buf[12])[0] = rslt.wasNull();
						((String[]) buf[13])[0] = rslt.getString(13, 20);
						((bool[]) buf[14])[0] = rslt.wasNull();
						((short[]) buf[15])[0] = rslt.getShort(14);
						((bool[]) buf[16])[0] = rslt.wasNull();
						((String[]) buf[17])[0] = rslt.getString(15, 40);
						((bool[]) buf[18])[0] = rslt.wasNull();
						((String[]) buf[19])[0] = rslt.getString(16, 4);
						((bool[]) buf[20])[0] = rslt.wasNull();
						((short[]) buf[21])[0] = rslt.getShort(17);
						((bool[]) buf[22])[0] = rslt.wasNull();
						((short[]) buf[23])[0] = rslt.getShort(18);
						((bool[]) buf[24])[0] = rslt.wasNull();
						((short[]) buf[25])[0] = rslt.getShort(19);
						((String[]) buf[26])[0] = rslt.getLongVarchar(20);
						((bool[]) buf[27])[0] = rslt.wasNull();
						((bool[]) buf[28])[0] = rslt.getBool(21);
						((bool[]) buf[29])[0] = rslt.wasNull();
						((String[]) buf[30])[0] = rslt.getVarchar(22);
						((bool[]) buf[31])[0] = rslt.wasNull();
						((short[]) buf[32])[0] = rslt.getShort(23);
						((bool[]) buf[33])[0] = rslt.wasNull();
						((short[]) buf[34])[0] = rslt.getShort(24);
						((bool[]) buf[35])[0] = rslt.wasNull();
						((short[]) buf[36])[0] = rslt.getShort(25);
						((bool[]) buf[37])[0] = rslt.wasNull();
						((DateTime[]) buf[38])[0] = rslt.getGXDateTime(26);
						((bool[]) buf[39])[0] = rslt.wasNull();
						((long[]) buf[40])[0] = rslt.getLong(27);
						((bool[]) buf[41])[0] = rslt.wasNull();
						((short[]) buf[42])[0] = rslt.getShort(28);
						((bool[]) buf[43])[0] = rslt.wasNull();
						((String[]) buf[44])[0] = rslt.getString(29, 40);
						((bool[]) buf[45])[0] = rslt.wasNull();
						((String[]) buf[46])[0] = rslt.getString(30, 20);
						((bool[]) buf[47])[0] = rslt.wasNull();
						((String[]) buf[48])[0] = rslt.getString(31, 40);
						((bool[]) buf[49])[0] = rslt.wasNull();
						((String[]) buf[50])[0] = rslt.getString(32, 3);
						((bool[]) buf[51])[0] = rslt.wasNull();
						// Cursor 1 is an update, so only cursor 0 has results to read.
						return;
			}
		}

		/// <summary>
		/// Binds the values pdig018 passes to the statements' places in order; a null flag comes before
		/// each nullable value of the update and writes NULL when set.
		/// </summary>
		public void setParameters( int cursor ,
		                           IFieldSetter stmt ,
		                           Object[] parms )
		{
			// parms is the array that pdig018 passes to pr_default.execute for the same cursor
			// index.
			switch ( cursor )
			{
					// Select keys in the order pdig018 gives them: company, type, series, number.
					case 0 :
						stmt.SetParameter(1, parms[0]);
						stmt.SetParameter(2, parms[1]);
						stmt.SetParameter(3, parms[2]);
						stmt.SetParameter(4, parms[3]);
						return;
					// The first seven SET values have no null flag.
					case 1 :
						stmt.SetParameter(1, parms[0]);
						stmt.SetParameter(2, parms[1]);
						stmt.SetParameter(3, parms[2]);
						stmt.SetParameter(4, parms[3]);
						stmt.SetParameter(5, parms[4]);
						stmt.SetParameter(6, parms[5]);
						stmt.SetParameter(7, parms[6]);
						// For example, parms[7] holds n855CFEImp and parms[8] holds A855CFEImp. If
						// the flag is true, place 8 is bound as NULL, otherwise it gets the value.
						if ( (bool)parms[7] ) stmt.SetParameterNull(8); else stmt.SetParameter(8, parms[8]);
						if ( (bool)parms[9] ) stmt.SetParameterNull(9); else stmt.SetParameter(9, parms[10]);
						if ( (bool)parms[11] ) stmt.SetParameterNull(10); else stmt.SetParameter(10, parms[12]);
						if ( (bool)parms[13] ) stmt.SetParameterNull(11); else stmt.SetParameter(11, parms[14]);
						if ( (bool)parms[15] ) stmt.SetParameterNull(12); else stmt.SetParameter(12, parms[16]);
						if ( (bool)parms[17] ) stmt.SetParameterNull(13); else stmt.SetParameter(13, parms[18]);
						if ( (bool)parms[19] ) stmt.SetParameterNull(14); else stmt.SetParameter(14, parms[20]);
						// CFETpoOperacion is bound directly because pdig018 keeps no null flag for
						// it.
						stmt.SetParameter(15, parms[21]);
						if ( (bool)parms[22] ) stmt.SetParameterNull(16); else stmt.SetParameter(16, parms[23]);
						if ( (bool)parms[24] ) stmt.SetParameterNull(17); else stmt.SetParameter(17, parms[25]);
						if ( (bool)parms[26] ) stmt.SetParameterNull(18); else stmt.SetParameter(18, parms[27]);
						if ( (bool)parms[28] ) stmt.SetParameterNull(19); else stmt.SetParameter(19, parms[29]);
						if ( (bool)parms[30] ) stmt.SetParameterNull(20); else stmt.SetParameter(20, parms[31]);
						if ( (bool)parms[32] ) stmt.SetParameterNull(21); else stmt.SetParameter(21, parms[33]);
						if ( (bool)parms[34] ) stmt.SetParameterNull(22); else stmt.SetParameter(22, parms[35]);
						if ( (bool)parms[36] ) stmt.SetParameterNull(23); else stmt.SetParameter(23, parms[37]);
						if ( (bool)parms[38] ) stmt.SetParameterNull(24); else stmt.SetParameter(24, parms[39]);
						if ( (bool)parms[40] ) stmt.SetParameterNull(25); else stmt.SetParameter(25, parms[41]);
						if ( (bool)parms[42] ) stmt.SetParameterNull(26); else stmt.SetParameter(26, parms[43]);
						if ( (bool)parms[44] ) stmt.SetParameterNull(27); else stmt.SetParameter(27, parms[45]);
						if ( (bool)parms[46] ) stmt.SetParameterNull(28); else stmt.SetParameter(28, parms[47]);
						// Places 29 to 32 are the WHERE key from parms 48 to 51: company, type,
						// series and number of the row read by P007C2.
						stmt.SetParameter(29, parms[48]);
						stmt.SetParameter(30, parms[49]);
						stmt.SetParameter(31, parms[50]);
						stmt.SetParameter(32, parms[51]);
						return;
			}
		}

	}

}
