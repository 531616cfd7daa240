/*
 * Runs one parameterized query over CFE rows and returns a collection holding one
 * SdtSDT_CFE_EMITIDOS_CFE item per matching row, each item carrying only that row's company code,
 * so the collection's size gives the number of matches. A caller passes 27 filter values through
 * execute, executeUdp or executeSubmit, and they are stored in AV fields. initialize allocates
 * one-row buffers and binds them to cursor 0 of a DataStoreProvider. executePrivate then registers
 * the dynamic parameters, builds the prefix patterns, opens the cursor and walks it row by row.
 * initialize must run before executePrivate, because executePrivate reads the provider and buffers
 * that initialize creates.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Utils;

namespace GeneXus.Programs
{
	public class dp_count_cfe_emitidos : GXProcedure
	{
		/// <summary>
		/// Standalone constructor that creates its own GxContext, loads the data stores into it and
		/// sets IsMain. Because IsMain is set, cleanup closes that context's connections when the
		/// run ends.
		/// </summary>
		public dp_count_cfe_emitidos()
		{
			context = new GxContext();	
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		/// <summary>
		/// Constructor for use inside another program's context. It shares the caller's context and
		/// leaves IsMain false, so cleanup does not close connections the caller still owns.
		/// </summary>
		public dp_count_cfe_emitidos(IGxContext context)
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");

		}
		public void release()
		{
		}
		/// <summary>
		/// Synchronous entry point. Parameters are copied into fields first, because executePrivate
		/// reads only the fields. The result collection is created anew on each call, so a reused
		/// instance does not add to an earlier result. initialize runs before executePrivate to
		/// create the provider and buffers the query uses.
		/// </summary>
		public void execute(long aP0_EmpCodigo, String aP1_CFEEmpRuc, GxSimpleCollection<short> aP2_CFETipoLista, String aP3_CFESerie, int aP4_CFENumeroInicial, int aP5_CFENumeroFinal, long aP6_CFENumReferencia, DateTime aP7_CFEDatAssinaturaInicial, DateTime aP8_CFEDatAssinaturaFinal, DateTime aP9_CFEDatEmissInicial, DateTime aP10_CFEDatEmissFinal, GxSimpleCollection<short> aP11_CFEStatusLista, String aP12_CFERcpNroDocumento, String aP13_CFERcpRazSocial, String aP14_CFERcpIsEmailInvalido, GxSimpleCollection<short> aP15_CFEStatusAcuseLista, GxSimpleCollection<short> aP16_CFEOrigemLista, bool aP17_IsBuscarCFEBloqueado, String aP18_CFETotTipMoeda, decimal aP19_CFEMontoInicial, decimal aP20_CFEMontoFinal, long aP21_CFEPdeCodigo, long aP22_CFEUsrCodigo, DateTime aP23_CFEDatInclusaoInicial, DateTime aP24_CFEDatInclusaoFinal, short aP25_CFECobranzaPropia, short aP26_CFEPagoCuentaTerceros, out GXBaseCollection<SdtSDT_CFE_EMITIDOS_CFE> aP27_Gxm2rootcol)
		{
			this.AV25EmpCodigo = aP0_EmpCodigo;
			this.AV9CFEEmpRuc = aP1_CFEEmpRuc;
			this.AV22CFETipoLista = aP2_CFETipoLista;
			this.AV19CFESerie = aP3_CFESerie;
			this.AV13CFENumeroInicial = aP4_CFENumeroInicial;
			this.AV12CFENumeroFinal = aP5_CFENumeroFinal;
			this.AV14CFENumReferencia = aP6_CFENumReferencia;
			this.AV6CFEDatAssinaturaInicial = aP7_CFEDatAssinaturaInicial;
			this.AV5CFEDatAssinaturaFinal = aP8_CFEDatAssinaturaFinal;
			this.AV8CFEDatEmissInicial = aP9_CFEDatEmissInicial;
			this.AV7CFEDatEmissFinal = aP10_CFEDatEmissFinal;
			this.AV21CFEStatusLista = aP11_CFEStatusLista;
			this.AV17CFERcpNroDocumento = aP12_CFERcpNroDocumento;
			this.AV18CFERcpRazSocial = aP13_CFERcpRazSocial;
			this.AV36CFERcpIsEmailInvalido = aP14_CFERcpIsEmailInvalido;
			this.AV20CFEStatusAcuseLista = aP15_CFEStatusAcuseLista;
			this.AV15CFEOrigemLista = aP16_CFEOrigemLista;
			this.AV26IsBuscarCFEBloqueado = aP17_IsBuscarCFEBloqueado;
			this.AV23CFETotTipMoeda = aP18_CFETotTipMoeda;
			this.AV11CFEMontoInicial = aP19_CFEMontoInicial;
			this.AV10CFEMontoFinal = aP20_CFEMontoFinal;
			this.AV31CFEPdeCodigo = aP21_CFEPdeCodigo;
			this.AV24CFEUsrCodigo = aP22_CFEUsrCodigo;
			this.AV32CFEDatInclusaoInicial = aP23_CFEDatInclusaoInicial;
			this.AV33CFEDatInclusaoFinal = aP24_CFEDatInclusaoFinal;
			this.AV34CFECobranzaPropia = aP25_CFECobranzaPropia;
			this.AV35CFEPagoCuentaTerceros = aP26_CFEPagoCuentaTerceros;
			this.Gxm2rootcol = new GXBaseCollection<SdtSDT_CFE_EMITIDOS_CFE>( context, "CFE", "") ;
			initialize();
			executePrivate();
			// The out argument is set only after executePrivate returns normally, so it refers to
			// the collection filled by this run.
			aP27_Gxm2rootcol=this.Gxm2rootcol;
		}

		/// <summary>
		/// Returns the collection instead of using an out parameter. The out argument it passes to
		/// execute is the aP27_Gxm2rootcol field, and the value returned is Gxm2rootcol, which
		/// execute filled.
		/// </summary>
		public GXBaseCollection<SdtSDT_CFE_EMITIDOS_CFE> executeUdp( long aP0_EmpCodigo, String aP1_CFEEmpRuc, GxSimpleCollection<short> aP2_CFETipoLista, String aP3_CFESerie, int aP4_CFENumeroInicial, int aP5_CFENumeroFinal, long aP6_CFENumReferencia, DateTime aP7_CFEDatAssinaturaInicial, DateTime aP8_CFEDatAssinaturaFinal, DateTime aP9_CFEDatEmissInicial, DateTime aP10_CFEDatEmissFinal, GxSimpleCollection<short> aP11_CFEStatusLista, String aP12_CFERcpNroDocumento, String aP13_CFERcpRazSocial, String aP14_CFERcpIsEmailInvalido, GxSimpleCollection<short> aP15_CFEStatusAcuseLista, GxSimpleCollection<short> aP16_CFEOrigemLista, bool aP17_IsBuscarCFEBloqueado, String aP18_CFETotTipMoeda, decimal aP19_CFEMontoInicial, decimal aP20_CFEMontoFinal, long aP21_CFEPdeCodigo, long aP22_CFEUsrCodigo, DateTime aP23_CFEDatInclusaoInicial, DateTime aP24_CFEDatInclusaoFinal, short aP25_CFECobranzaPropia, short aP26_CFEPagoCuentaTerceros)
		{
			execute(aP0_EmpCodigo, aP1_CFEEmpRuc, aP2_CFETipoLista, aP3_CFESerie, aP4_CFENumeroInicial, aP5_CFENumeroFinal, aP6_CFENumReferencia, aP7_CFEDatAssinaturaInicial, aP8_CFEDatAssinaturaFinal, aP9_CFEDatEmissInicial, aP10_CFEDatEmissFinal, aP11_CFEStatusLista, aP12_CFERcpNroDocumento, aP13_CFERcpRazSocial, aP14_CFERcpIsEmailInvalido, aP15_CFEStatusAcuseLista, aP16_CFEOrigemLista, aP17_IsBuscarCFEBloqueado, aP18_CFETotTipMoeda, aP19_CFEMontoInicial, aP20_CFEMontoFinal, aP21_CFEPdeCodigo, aP22_CFEUsrCodigo, aP23_CFEDatInclusaoInicial, aP24_CFEDatInclusaoFinal, aP25_CFECobranzaPropia, aP26_CFEPagoCuentaTerceros, out aP27_Gxm2rootcol);
			return Gxm2rootcol ;
		}

		/// <summary>
		/// Asynchronous entry point. It builds a separate instance with the parameterless
		/// constructor, so that instance has its own context and IsMain set. It copies every
		/// parameter into that instance and queues its executePrivate on the thread pool. The
		/// method returns without waiting for the query to run.
		/// </summary>
		public void executeSubmit( long aP0_EmpCodigo, String aP1_CFEEmpRuc, GxSimpleCollection<short> aP2_CFETipoLista, String aP3_CFESerie, int aP4_CFENumeroInicial, int aP5_CFENumeroFinal, long aP6_CFENumReferencia, DateTime aP7_CFEDatAssinaturaInicial, DateTime aP8_CFEDatAssinaturaFinal, DateTime aP9_CFEDatEmissInicial, DateTime aP10_CFEDatEmissFinal, GxSimpleCollection<short> aP11_CFEStatusLista, String aP12_CFERcpNroDocumento, String aP13_CFERcpRazSocial, String aP14_CFERcpIsEmailInvalido, GxSimpleCollection<short> aP15_CFEStatusAcuseLista, GxSimpleCollection<short> aP16_CFEOrigemLista, bool aP17_IsBuscarCFEBloqueado, String aP18_CFETotTipMoeda, decimal aP19_CFEMontoInicial, decimal aP20_CFEMontoFinal, long aP21_CFEPdeCodigo, long aP22_CFEUsrCodigo, DateTime aP23_CFEDatInclusaoInicial, DateTime aP24_CFEDatInclusaoFinal, short aP25_CFECobranzaPropia, short aP26_CFEPagoCuentaTerceros, out GXBaseCollection<SdtSDT_CFE_EMITIDOS_CFE> aP27_Gxm2rootcol)
		{
			dp_count_cfe_emitidos objdp_count_cfe_emitidos;
			objdp_count_cfe_emitidos = new dp_count_cfe_emitidos();
			objdp_count_cfe_emitidos.AV25EmpCodigo = aP0_EmpCodigo;
			objdp_count_cfe_emitidos.AV9CFEEmpRuc = aP1_CFEEmpRuc;
			objdp_count_cfe_emitidos.AV22CFETipoLista = aP2_CFETipoLista;
			objdp_count_cfe_emitidos.AV19CFESerie = aP3_CFESerie;
			objdp_count_cfe_emitidos.AV13CFENumeroInicial = aP4_CFENumeroInicial;
			objdp_count_cfe_emitidos.AV12CFENumeroFinal = aP5_CFENumeroFinal;
			objdp_count_cfe_emitidos.AV14CFENumReferencia = aP6_CFENumReferencia;
			objdp_count_cfe_emitidos.AV6CFEDatAssinaturaInicial = aP7_CFEDatAssinaturaInicial;
			objdp_count_cfe_emitidos.AV5CFEDatAssinaturaFinal = aP8_CFEDatAssinaturaFinal;
			objdp_count_cfe_emitidos.AV8CFEDatEmissInicial = aP9_CFEDatEmissInicial;
			objdp_count_cfe_emitidos.AV7CFEDatEmissFinal = aP10_CFEDatEmissFinal;
			objdp_count_cfe_emitidos.AV21CFEStatusLista = aP11_CFEStatusLista;
			objdp_count_cfe_emitidos.AV17CFERcpNroDocumento = aP12_CFERcpNroDocumento;
			objdp_count_cfe_emitidos.AV18CFERcpRazSocial = aP13_CFERcpRazSocial;
			objdp_count_cfe_emitidos.AV36CFERcpIsEmailInvalido = aP14_CFERcpIsEmailInvalido;
			objdp_count_cfe_emitidos.AV20CFEStatusAcuseLista = aP15_CFEStatusAcuseLista;
			objdp_count_cfe_emitidos.AV15CFEOrigemLista = aP16_CFEOrigemLista;
			objdp_count_cfe_emitidos.AV26IsBuscarCFEBloqueado = aP17_IsBuscarCFEBloqueado;
			objdp_count_cfe_emitidos.AV23CFETotTipMoeda = aP18_CFETotTipMoeda;
			objdp_count_cfe_emitidos.AV11CFEMontoInicial = aP19_CFEMontoInicial;
			objdp_count_cfe_emitidos.AV10CFEMontoFinal = aP20_CFEMontoFinal;
			objdp_count_cfe_emitidos.AV31CFEPdeCodigo = aP21_CFEPdeCodigo;
			objdp_count_cfe_emitidos.AV24CFEUsrCodigo = aP22_CFEUsrCodigo;
			objdp_count_cfe_emitidos.AV32CFEDatInclusaoInicial = aP23_CFEDatInclusaoInicial;
			objdp_count_cfe_emitidos.AV33CFEDatInclusaoFinal = aP24_CFEDatInclusaoFinal;
			objdp_count_cfe_emitidos.AV34CFECobranzaPropia = aP25_CFECobranzaPropia;
			objdp_count_cfe_emitidos.AV35CFEPagoCuentaTerceros = aP26_CFEPagoCuentaTerceros;
			objdp_count_cfe_emitidos.Gxm2rootcol = new GXBaseCollection<SdtSDT_CFE_EMITIDOS_CFE>( context, "CFE", "") ;
			// Seeds the new instance's own context from this instance's context, before initialize
			// creates the data store provider on it.
			objdp_count_cfe_emitidos.context.SetSubmitInitialConfig(context);
			objdp_count_cfe_emitidos.initialize();
			// The new instance is passed as the work item's state. executePrivateCatch casts it
			// back and runs the query on that object, not on this one.
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objdp_count_cfe_emitidos);
			aP27_Gxm2rootcol=this.Gxm2rootcol;
		}

		/// <summary>
		/// Thread-pool callback for executeSubmit. An exception from executePrivate is written to
		/// the event log and then thrown again.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((dp_count_cfe_emitidos)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				 GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -", e);
				 throw e;
			}
		}

		/// <summary>
		/// Runs the query and fills Gxm2rootcol in a fixed order. The dynamic parameters are
		/// registered first, the pattern strings are built next, and the cursor is executed with
		/// its bound values before any row is read. Once the rows are exhausted, the cursor is
		/// closed and cleanup runs.
		/// </summary>
		void executePrivate()
		{
			// Before the cursor is executed, registers the following for cursor 0: the filter
			// values, the four filter lists both as objects and by Count, and the current row's
			// column fields, together with an array of integers.
			pr_default.dynParam(0, new Object[]{ new Object[]{
				A29CFEStatus, A812CFEOrigem, AV15CFEOrigemLista, A453CFEStatusAcuse, AV20CFEStatusAcuseLista, AV21CFEStatusLista, A26CFEtipo, AV22CFETipoLista, AV35CFEPagoCuentaTerceros, AV34CFECobranzaPropia, AV24CFEUsrCodigo, AV31CFEPdeCodigo, AV11CFEMontoInicial, AV10CFEMontoFinal, AV23CFETotTipMoeda, AV26IsBuscarCFEBloqueado, AV15CFEOrigemLista.Count, AV20CFEStatusAcuseLista.Count, AV36CFERcpIsEmailInvalido, AV18CFERcpRazSocial, AV17CFERcpNroDocumento, AV21CFEStatusLista.Count, AV32CFEDatInclusaoInicial, AV33CFEDatInclusaoFinal, AV8CFEDatEmissInicial, AV7CFEDatEmissFinal, AV6CFEDatAssinaturaInicial, AV5CFEDatAssinaturaFinal, AV14CFENumReferencia, AV13CFENumeroInicial, AV12CFENumeroFinal, AV19CFESerie, AV22CFETipoLista.Count, AV9CFEEmpRuc, A1632CFEPagoCuentaTerceros, A1628CFECobranzaPropia, A1358CFEUsrCodigo, A1068CFEPdeCodigo, A1627CFETotMntGrid, A57CFETotTipMoeda, A1327CFEEnvIntentos, A2007CFERcpIsEmailInvalido, A51CFERcpRazSocial, A50CFERcpNroDocumento, A1927CFEDatInclusao, A32CFEDatEmiss, A448CFEDatAssinatura, A499CFENumReferencia, A28CFENumero, A27CFESerie, A446CFEEmpRuc, AV25EmpCodigo, A1EmpCodigo} ,
				new int[]{
				2, 2, 2, 2, 2, 2, 4, 4, 9, 9, 7, 10, 3, 3, 7, 7, 7, 3, 8, 8, 8, 8, 8, 8, 4, 3, 3, 7, 3, 7, 2, 10, 2, 10, 4, 10, 4, 10, 9, 10, 7, 4, 10, 7, 10, 7, 7, 10, 8, 8, 8, 4, 3, 7, 7, 4, 4
				}
			});
			// Builds a prefix pattern from the currency filter by trimming trailing blanks and
			// appending the % wildcard, so "ABC  " becomes "ABC%". This pattern and the raw
			// AV23CFETotTipMoeda are both bound to the cursor in the call that follows.
			lV23CFETotTipMoeda = StringUtil.Concat( StringUtil.RTrim( AV23CFETotTipMoeda), "%", "");
			// Same pattern rule for the recipient name filter; for example, "ACME  " becomes
			// "ACME%". The raw name is not bound, only this pattern.
			lV18CFERcpRazSocial = StringUtil.Concat( StringUtil.RTrim( AV18CFERcpRazSocial), "%", "");
			/* Using cursor P000U2 */
			pr_default.execute(0, new Object[] {AV25EmpCodigo, AV35CFEPagoCuentaTerceros, AV34CFECobranzaPropia, AV24CFEUsrCodigo, AV31CFEPdeCodigo, AV10CFEMontoFinal, AV11CFEMontoInicial, AV11CFEMontoInicial, AV10CFEMontoFinal, AV11CFEMontoInicial, lV23CFETotTipMoeda, AV23CFETotTipMoeda, AV36CFERcpIsEmailInvalido, lV18CFERcpRazSocial, AV17CFERcpNroDocumento, AV33CFEDatInclusaoFinal, AV32CFEDatInclusaoInicial, AV32CFEDatInclusaoInicial, AV32CFEDatInclusaoInicial, AV7CFEDatEmissFinal, AV8CFEDatEmissInicial, AV8CFEDatEmissInicial, AV8CFEDatEmissInicial, AV5CFEDatAssinaturaFinal, AV6CFEDatAssinaturaInicial, AV6CFEDatAssinaturaInicial, AV6CFEDatAssinaturaInicial, AV14CFENumReferencia, AV12CFENumeroFinal, AV13CFENumeroInicial, AV13CFENumeroInicial, AV12CFENumeroFinal, AV13CFENumeroInicial, AV19CFESerie, AV9CFEEmpRuc});
			// Walks the result rows. Each pass copies the current row out of the one-element
			// buffers, adds an item, then calls readNext. The loop ends when the cursor's status
			// reads 101, so zero matching rows leave the collection empty.
			while ( (pr_default.getStatus(0) != 101) )
			{
				// Copies each column of the current row from index 0 of its buffer into the
				// matching A field. For the columns that have paired n flags, those flags are
				// copied alongside. The buffers are refilled on each readNext, so these values
				// belong to the current pass only.
				A1EmpCodigo = P000U2_A1EmpCodigo[0];
				A446CFEEmpRuc = P000U2_A446CFEEmpRuc[0];
				A26CFEtipo = P000U2_A26CFEtipo[0];
				A27CFESerie = P000U2_A27CFESerie[0];
				A28CFENumero = P000U2_A28CFENumero[0];
				A499CFENumReferencia = P000U2_A499CFENumReferencia[0];
				A448CFEDatAssinatura = P000U2_A448CFEDatAssinatura[0];
				A32CFEDatEmiss = P000U2_A32CFEDatEmiss[0];
				A1927CFEDatInclusao = P000U2_A1927CFEDatInclusao[0];
				A50CFERcpNroDocumento = P000U2_A50CFERcpNroDocumento[0];
				n50CFERcpNroDocumento = P000U2_n50CFERcpNroDocumento[0];
				A51CFERcpRazSocial = P000U2_A51CFERcpRazSocial[0];
				A2007CFERcpIsEmailInvalido = P000U2_A2007CFERcpIsEmailInvalido[0];
				n2007CFERcpIsEmailInvalido = P000U2_n2007CFERcpIsEmailInvalido[0];
				A453CFEStatusAcuse = P000U2_A453CFEStatusAcuse[0];
				A812CFEOrigem = P000U2_A812CFEOrigem[0];
				A29CFEStatus = P000U2_A29CFEStatus[0];
				A1327CFEEnvIntentos = P000U2_A1327CFEEnvIntentos[0];
				n1327CFEEnvIntentos = P000U2_n1327CFEEnvIntentos[0];
				A57CFETotTipMoeda = P000U2_A57CFETotTipMoeda[0];
				A1627CFETotMntGrid = P000U2_A1627CFETotMntGrid[0];
				n1627CFETotMntGrid = P000U2_n1627CFETotMntGrid[0];
				A1068CFEPdeCodigo = P000U2_A1068CFEPdeCodigo[0];
				n1068CFEPdeCodigo = P000U2_n1068CFEPdeCodigo[0];
				A1358CFEUsrCodigo = P000U2_A1358CFEUsrCodigo[0];
				n1358CFEUsrCodigo = P000U2_n1358CFEUsrCodigo[0];
				A1628CFECobranzaPropia = P000U2_A1628CFECobranzaPropia[0];
				n1628CFECobranzaPropia = P000U2_n1628CFECobranzaPropia[0];
				A1632CFEPagoCuentaTerceros = P000U2_A1632CFEPagoCuentaTerceros[0];
				n1632CFEPagoCuentaTerceros = P000U2_n1632CFEPagoCuentaTerceros[0];
				// A fresh item is created for each row and added to the result, and only the
				// company code is set on it. The other columns copied above are not stored in the
				// item. With 3 matching rows, the collection ends with 3 items.
				Gxm1sdt_cfe_emitidos = new SdtSDT_CFE_EMITIDOS_CFE(context);
				Gxm2rootcol.Add(Gxm1sdt_cfe_emitidos, 0);
				Gxm1sdt_cfe_emitidos.gxTpr_Empcodigo = A1EmpCodigo;
				pr_default.readNext(0);
			}
			// Cursor 0 is closed before cleanup, which then closes connections and exits.
			pr_default.close(0);
			cleanup();
		}

		/// <summary>
		/// Ends a run. It closes open cursors, closes the context's connections only when this
		/// instance created its own context (IsMain), and then calls exitApplication.
		/// </summary>
		public override void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		protected void CloseOpenCursors()
		{
		}

		/// <summary>
		/// Prepares an instance for one run. It clears the row fields and pattern strings,
		/// allocates a one-element buffer for each column returned by cursor P000U2, and creates
		/// the DataStoreProvider with those buffers bound as cursor 0. The provider's array lists
		/// the buffers in the same order executePrivate reads them, so keep both in step when a
		/// column is added or removed.
		/// </summary>
		public override void initialize( )
		{
			scmdbuf = "";
			lV23CFETotTipMoeda = "";
			lV18CFERcpRazSocial = "";
			A57CFETotTipMoeda = "";
			A2007CFERcpIsEmailInvalido = "";
			A51CFERcpRazSocial = "";
			A50CFERcpNroDocumento = "";
			A1927CFEDatInclusao = (DateTime)(DateTime.MinValue);
			A32CFEDatEmiss = (DateTime)(DateTime.MinValue);
			A448CFEDatAssinatura = (DateTime)(DateTime.MinValue);
			A27CFESerie = "";
			A446CFEEmpRuc = "";
			// Each buffer has exactly one slot; executePrivate reads index 0 after every fetch.
			P000U2_A1EmpCodigo = new long[1] ;
			P000U2_A446CFEEmpRuc = new String[] {""} ;
			P000U2_A26CFEtipo = new short[1] ;
			P000U2_A27CFESerie = new String[] {""} ;
			P000U2_A28CFENumero = new int[1] ;
			P000U2_A499CFENumReferencia = new long[1] ;
			P000U2_A448CFEDatAssinatura = new DateTime[] {DateTime.MinValue} ;
			P000U2_A32CFEDatEmiss = new DateTime[] {DateTime.MinValue} ;
			P000U2_A1927CFEDatInclusao = new DateTime[] {DateTime.MinValue} ;
			P000U2_A50CFERcpNroDocumento = new String[] {""} ;
			P000U2_n50CFERcpNroDocumento = new bool[] {false} ;
			P000U2_A51CFERcpRazSocial = new String[] {""} ;
			P000U2_A2007CFERcpIsEmailInvalido = new String[] {""} ;
			P000U2_n2007CFERcpIsEmailInvalido = new bool[] {false} ;
			P000U2_A453CFEStatusAcuse = new short[1] ;
			P000U2_A812CFEOrigem = new short[1] ;
			P000U2_A29CFEStatus = new short[1] ;
			P000U2_A1327CFEEnvIntentos = new long[1] ;
			P000U2_n1327CFEEnvIntentos = new bool[] {false} ;
			P000U2_A57CFETotTipMoeda = new String[] {""} ;
			P000U2_A1627CFETotMntGrid = new decimal[1] ;
			P000U2_n1627CFETotMntGrid = new bool[] {false} ;
			P000U2_A1068CFEPdeCodigo = new long[1] ;
			P000U2_n1068CFEPdeCodigo = new bool[] {false} ;
			P000U2_A1358CFEUsrCodigo = new long[1] ;
			P000U2_n1358CFEUsrCodigo = new bool[] {false} ;
			P000U2_A1628CFECobranzaPropia = new short[1] ;
			P000U2_n1628CFECobranzaPropia = new bool[] {false} ;
			P000U2_A1632CFEPagoCuentaTerceros = new short[1] ;
			P000U2_n1632CFEPagoCuentaTerceros = new bool[] {false} ;
			// This placeholder item is replaced for each row in executePrivate and is never added
			// to the result itself.
			Gxm1sdt_cfe_emitidos = new SdtSDT_CFE_EMITIDOS_CFE(context);
			// Cursor 0 of this provider is the one that dynParam, execute, getStatus, readNext and
			// close address in executePrivate. Its definition comes from
			// dp_count_cfe_emitidos__default.
			pr_default = new DataStoreProvider(context, new dp_count_cfe_emitidos__default(),
				new Object[][] {
					new Object[] {
					P000U2_A1EmpCodigo, P000U2_A446CFEEmpRuc, P000U2_A26CFEtipo, P000U2_A27CFESerie, P000U2_A28CFENumero, P000U2_A499CFENumReferencia, P000U2_A448CFEDatAssinatura, P000U2_A32CFEDatEmiss, P000U2_A1927CFEDatInclusao, P000U2_A50CFERcpNroDocumento,
					P000U2_n50CFERcpNroDocumento, P000U2_A51CFERcpRazSocial, P000U2_A2007CFERcpIsEmailInvalido, P000U2_n2007CFERcpIsEmailInvalido, P000U2_A453CFEStatusAcuse, P000U2_A812CFEOrigem, P000U2_A29CFEStatus, P000U2_A1327CFEEnvIntentos, P000U2_n1327CFEEnvIntentos, P000U2_A57CFETotTipMoeda,
					P000U2_A1627CFETotMntGrid, P000U2_n1627CFETotMntGrid, P000U2_A1068CFEPdeCodigo, P000U2_n1068CFEPdeCodigo, P000U2_A1358CFEUsrCodigo, P000U2_n1358CFEUsrCodigo, P000U2_A1628CFECobranzaPropia, P000U2_n1628CFECobranzaPropia, P000U2_A1632CFEPagoCuentaTerceros, P000U2_n1632CFEPagoCuentaTerceros
					}
				}
			);
			// Clears the context's error code at the end of initialize, before any query runs.
			context.Gx_err = 0;
		}
	
		/// <summary>
		/// Fields starting with AV hold the parameters of the run, and fields starting with A hold
		/// the columns of the row currently being read.
		/// </summary>
		private short AV34CFECobranzaPropia ;
		private short AV35CFEPagoCuentaTerceros ;
		private short A29CFEStatus ;
		private short A812CFEOrigem ;
		private short A453CFEStatusAcuse ;
		private short A26CFEtipo ;
		private short A1632CFEPagoCuentaTerceros ;
		private short A1628CFECobranzaPropia ;
		private int AV13CFENumeroInicial ;
		private int AV12CFENumeroFinal ;
		private int AV15CFEOrigemLista_Count ;
		private int AV20CFEStatusAcuseLista_Count ;
		private int AV21CFEStatusLista_Count ;
		private int AV22CFETipoLista_Count ;
		private int A28CFENumero ;
		private long AV25EmpCodigo ;
		private long AV14CFENumReferencia ;
		private long AV31CFEPdeCodigo ;
		private long AV24CFEUsrCodigo ;
		private long A1358CFEUsrCodigo ;
		private long A1068CFEPdeCodigo ;
		private long A1327CFEEnvIntentos ;
		private long A499CFENumReferencia ;
		private long A1EmpCodigo ;
		private decimal AV11CFEMontoInicial ;
		private decimal AV10CFEMontoFinal ;
		private decimal A1627CFETotMntGrid ;
		private String AV9CFEEmpRuc ;
		private String scmdbuf ;
		private String A446CFEEmpRuc ;
		private DateTime AV32CFEDatInclusaoInicial ;
		private DateTime AV33CFEDatInclusaoFinal ;
		private DateTime A1927CFEDatInclusao ;
		private DateTime AV6CFEDatAssinaturaInicial ;
		private DateTime AV5CFEDatAssinaturaFinal ;
		private DateTime AV8CFEDatEmissInicial ;
		private DateTime AV7CFEDatEmissFinal ;
		private DateTime A32CFEDatEmiss ;
		private DateTime A448CFEDatAssinatura ;
		private bool AV26IsBuscarCFEBloqueado ;
		private bool n50CFERcpNroDocumento ;
		private bool n2007CFERcpIsEmailInvalido ;
		private bool n1327CFEEnvIntentos ;
		private bool n1627CFETotMntGrid ;
		private bool n1068CFEPdeCodigo ;
		private bool n1358CFEUsrCodigo ;
		private bool n1628CFECobranzaPropia ;
		private bool n1632CFEPagoCuentaTerceros ;
		private String AV19CFESerie ;
		private String AV17CFERcpNroDocumento ;
		private String AV18CFERcpRazSocial ;
		private String AV36CFERcpIsEmailInvalido ;
		private String AV23CFETotTipMoeda ;
		/// <summary>
		/// Prefix patterns built in executePrivate from AV23CFETotTipMoeda and AV18CFERcpRazSocial;
		/// initialize resets them to empty strings.
		/// </summary>
		private String lV23CFETotTipMoeda ;
		private String lV18CFERcpRazSocial ;
		private String A57CFETotTipMoeda ;
		private String A2007CFERcpIsEmailInvalido ;
		private String A51CFERcpRazSocial ;
		private String A50CFERcpNroDocumento ;
		private String A27CFESerie ;
		/// <summary>
		/// Filter lists passed by the caller. Each list and its Count are given to dynParam.
		/// </summary>
		private GxSimpleCollection<short> AV22CFETipoLista ;
		private GxSimpleCollection<short> AV21CFEStatusLista ;
		private GxSimpleCollection<short> AV20CFEStatusAcuseLista ;
		private GxSimpleCollection<short> AV15CFEOrigemLista ;
		/// <summary>
		/// Default data store taken from the context; both constructors fetch it.
		/// </summary>
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// One-slot row buffers bound to cursor 0 in initialize. Each n-prefixed bool array pairs
		/// with the column buffer just above it.
		/// </summary>
		private long[] P000U2_A1EmpCodigo ;
		private String[] P000U2_A446CFEEmpRuc ;
		private short[] P000U2_A26CFEtipo ;
		private String[] P000U2_A27CFESerie ;
		private int[] P000U2_A28CFENumero ;
		private long[] P000U2_A499CFENumReferencia ;
		private DateTime[] P000U2_A448CFEDatAssinatura ;
		private DateTime[] P000U2_A32CFEDatEmiss ;
		private DateTime[] P000U2_A1927CFEDatInclusao ;
		private String[] P000U2_A50CFERcpNroDocumento ;
		private bool[] P000U2_n50CFERcpNroDocumento ;
		private String[] P000U2_A51CFERcpRazSocial ;
		private String[] P000U2_A2007CFERcpIsEmailInvalido ;
		private bool[] P000U2_n2007CFERcpIsEmailInvalido ;
		private short[] P000U2_A453CFEStatusAcuse ;
		private short[] P000U2_A812CFEOrigem ;
		private short[] P000U2_A29CFEStatus ;
		private long[] P000U2_A1327CFEEnvIntentos ;
		private bool[] P000U2_n1327CFEEnvIntentos ;
		private String[] P000U2_A57CFETotTipMoeda ;
		private decimal[] P000U2_A1627CFETotMntGrid ;
		private bool[] P000U2_n1627CFETotMntGrid ;
		private long[] P000U2_A1068CFEPdeCodigo ;
		private bool[] P000U2_n1068CFEPdeCodigo ;
		private long[] P000U2_A1358CFEUsrCodigo ;
		private bool[] P000U2_n1358CFEUsrCodigo ;
		private short[] P000U2_A1628CFECobranzaPropia ;
		private bool[] P000U2_n1628CFECobranzaPropia ;
		private short[] P000U2_A1632CFEPagoCuentaTerceros ;
		private bool[] P000U2_n1632CFEPagoCuentaTerceros ;
		/// <summary>
		/// Receives the result only through executeUdp, which passes this field as its out
		/// argument.
		/// </summary>
		private GXBaseCollection<SdtSDT_CFE_EMITIDOS_CFE> aP27_Gxm2rootcol ;
		/// <summary>
		/// Result collection of the run. execute or executeSubmit creates it, and executePrivate
		/// fills it with one item per matching row.
		/// </summary>
		private GXBaseCollection<SdtSDT_CFE_EMITIDOS_CFE> Gxm2rootcol ;
		/// <summary>
		/// Item being built for the current row; it is reassigned on each pass of the read loop.
		/// </summary>
		private SdtSDT_CFE_EMITIDOS_CFE Gxm1sdt_cfe_emitidos ;
	}

}
