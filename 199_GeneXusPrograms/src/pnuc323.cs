/*
 * Runs one database cursor that takes a set of filters on CFE records plus paging values, and
 * returns an XML string, an SQL text and an exception text produced by that cursor. Callers enter
 * through execute, executeUdp or executeSubmit. Each one copies its arguments into AV fields,
 * calls initialize to bind one-element result buffers to the data store provider, and then runs
 * executePrivate. executePrivate normalizes the filters and joins the four short collections into
 * comma-separated strings. It then runs cursor 0 once and reads back the first element of the XML,
 * SQL and exception buffers. Failures become the error description instead of being thrown, and
 * cleanup runs after the try block whether or not the query failed.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System.Data.Common;
using GeneXus.Programs;
namespace GeneXus.Programs {
	/// <summary>
	/// Procedure object whose instance fields carry all inputs, working copies and outputs of a
	/// single run, so one instance serves one call at a time; executeSubmit creates a fresh
	/// instance for its background run for that reason.
	/// </summary>
	public class pnuc323:GXProcedure
	{
		/// <summary>
		/// Standalone constructor: it builds its own context, loads the configured data stores and
		/// marks the instance as main, so cleanup later closes the connections it opened.
		/// </summary>
		public pnuc323( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		/// <summary>
		/// Constructor for a call made inside an existing context. IsMain is false, so cleanup
		/// leaves the caller's connections open for the caller to keep using.
		/// </summary>
		public pnuc323( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// Synchronous entry point. Inputs are stored in fields and outputs are reset to empty
		/// before initialize, because initialize creates the provider that executePrivate uses. The
		/// three out values are read from the fields after executePrivate returns.
		/// </summary>
		public void execute( long aP0_EmpCodigo ,
							 string aP1_CFEEmpRuc ,
							 GxSimpleCollection<short> aP2_CFETipoLista ,
							 string aP3_CFESerie ,
							 int aP4_CFENumeroInicial ,
							 int aP5_CFENumeroFinal ,
							 long aP6_CFENumReferencia ,
							 DateTime aP7_CFEDatAssinaturaInicial ,
							 DateTime aP8_CFEDatAssinaturaFinal ,
							 DateTime aP9_CFEDatEmissInicial ,
							 DateTime aP10_CFEDatEmissFinal ,
							 GxSimpleCollection<short> aP11_CFEStatusLista ,
							 string aP12_CFERcpNroDocumento ,
							 string aP13_CFERcpRazSocial ,
							 string aP14_CFERcpIsEmailInvalido ,
							 GxSimpleCollection<short> aP15_CFEStatusAcuseLista ,
							 GxSimpleCollection<short> aP16_CFEOrigemLista ,
							 bool aP17_isBuscarCFEBloqueado ,
							 string aP18_CFETotTipMoeda ,
							 decimal aP19_CFEMontoInicial ,
							 decimal aP20_CFEMontoFinal ,
							 long aP21_CFEPdeCodigo ,
							 long aP22_CFEUsrCodigo ,
							 long aP23_NumeroDaPagina ,
							 long aP24_QtdRegistrosPorPagina ,
							 DateTime aP25_CFEDatInclusaoInicial ,
							 DateTime aP26_CFEDatInclusaoFinal ,
							 short aP27_CFECobranzaPropia ,
							 short aP28_CFEPagoCuentaTerceros ,
							 out string aP29_XML ,
							 out string aP30_SQLFinal ,
							 out string aP31_ErrorDsc )
		{
			this.AV27EmpCodigo = aP0_EmpCodigo;
			this.AV12CFEEmpRuc = aP1_CFEEmpRuc;
			this.AV25CFETipoLista = aP2_CFETipoLista;
			this.AV22CFESerie = aP3_CFESerie;
			this.AV16CFENumeroInicial = aP4_CFENumeroInicial;
			this.AV15CFENumeroFinal = aP5_CFENumeroFinal;
			this.AV17CFENumReferencia = aP6_CFENumReferencia;
			this.AV9CFEDatAssinaturaInicial = aP7_CFEDatAssinaturaInicial;
			this.AV8CFEDatAssinaturaFinal = aP8_CFEDatAssinaturaFinal;
			this.AV11CFEDatEmissInicial = aP9_CFEDatEmissInicial;
			this.AV10CFEDatEmissFinal = aP10_CFEDatEmissFinal;
			this.AV24CFEStatusLista = aP11_CFEStatusLista;
			this.AV20CFERcpNroDocumento = aP12_CFERcpNroDocumento;
			this.AV21CFERcpRazSocial = aP13_CFERcpRazSocial;
			this.AV78CFERcpIsEmailInvalido = aP14_CFERcpIsEmailInvalido;
			this.AV23CFEStatusAcuseLista = aP15_CFEStatusAcuseLista;
			this.AV18CFEOrigemLista = aP16_CFEOrigemLista;
			this.AV29isBuscarCFEBloqueado = aP17_isBuscarCFEBloqueado;
			this.AV26CFETotTipMoeda = aP18_CFETotTipMoeda;
			this.AV14CFEMontoInicial = aP19_CFEMontoInicial;
			this.AV13CFEMontoFinal = aP20_CFEMontoFinal;
			this.AV19CFEPdeCodigo = aP21_CFEPdeCodigo;
			this.AV63CFEUsrCodigo = aP22_CFEUsrCodigo;
			this.AV58NumeroDaPagina = aP23_NumeroDaPagina;
			this.AV59QtdRegistrosPorPagina = aP24_QtdRegistrosPorPagina;
			this.AV73CFEDatInclusaoInicial = aP25_CFEDatInclusaoInicial;
			this.AV72CFEDatInclusaoFinal = aP26_CFEDatInclusaoFinal;
			this.AV75CFECobranzaPropia = aP27_CFECobranzaPropia;
			this.AV74CFEPagoCuentaTerceros = aP28_CFEPagoCuentaTerceros;
			// Outputs start empty, so a run that fails before the cursor returns gives back empty
			// XML and SQL together with only the error text.
			this.AV56XML = "" ;
			this.AV54SQLFinal = "" ;
			this.AV28ErrorDsc = "" ;
			// initialize must precede executePrivate: it allocates the result buffers and the
			// pr_default provider that the cursor call reads from and writes to.
			initialize();
			executePrivate();
			aP29_XML=this.AV56XML;
			aP30_SQLFinal=this.AV54SQLFinal;
			aP31_ErrorDsc=this.AV28ErrorDsc;
		}

		/// <summary>
		/// Same run as execute, but the error description is also the return value, so a caller can
		/// test it directly; an empty string means neither an exception nor cursor exception text
		/// was seen.
		/// </summary>
		public string executeUdp( long aP0_EmpCodigo ,
								  string aP1_CFEEmpRuc ,
								  GxSimpleCollection<short> aP2_CFETipoLista ,
								  string aP3_CFESerie ,
								  int aP4_CFENumeroInicial ,
								  int aP5_CFENumeroFinal ,
								  long aP6_CFENumReferencia ,
								  DateTime aP7_CFEDatAssinaturaInicial ,
								  DateTime aP8_CFEDatAssinaturaFinal ,
								  DateTime aP9_CFEDatEmissInicial ,
								  DateTime aP10_CFEDatEmissFinal ,
								  GxSimpleCollection<short> aP11_CFEStatusLista ,
								  string aP12_CFERcpNroDocumento ,
								  string aP13_CFERcpRazSocial ,
								  string aP14_CFERcpIsEmailInvalido ,
								  GxSimpleCollection<short> aP15_CFEStatusAcuseLista ,
								  GxSimpleCollection<short> aP16_CFEOrigemLista ,
								  bool aP17_isBuscarCFEBloqueado ,
								  string aP18_CFETotTipMoeda ,
								  decimal aP19_CFEMontoInicial ,
								  decimal aP20_CFEMontoFinal ,
								  long aP21_CFEPdeCodigo ,
								  long aP22_CFEUsrCodigo ,
								  long aP23_NumeroDaPagina ,
								  long aP24_QtdRegistrosPorPagina ,
								  DateTime aP25_CFEDatInclusaoInicial ,
								  DateTime aP26_CFEDatInclusaoFinal ,
								  short aP27_CFECobranzaPropia ,
								  short aP28_CFEPagoCuentaTerceros ,
								  out string aP29_XML ,
								  out string aP30_SQLFinal )
		{
			execute(aP0_EmpCodigo, aP1_CFEEmpRuc, aP2_CFETipoLista, aP3_CFESerie, aP4_CFENumeroInicial, aP5_CFENumeroFinal, aP6_CFENumReferencia, aP7_CFEDatAssinaturaInicial, aP8_CFEDatAssinaturaFinal, aP9_CFEDatEmissInicial, aP10_CFEDatEmissFinal, aP11_CFEStatusLista, aP12_CFERcpNroDocumento, aP13_CFERcpRazSocial, aP14_CFERcpIsEmailInvalido, aP15_CFEStatusAcuseLista, aP16_CFEOrigemLista, aP17_isBuscarCFEBloqueado, aP18_CFETotTipMoeda, aP19_CFEMontoInicial, aP20_CFEMontoFinal, aP21_CFEPdeCodigo, aP22_CFEUsrCodigo, aP23_NumeroDaPagina, aP24_QtdRegistrosPorPagina, aP25_CFEDatInclusaoInicial, aP26_CFEDatInclusaoFinal, aP27_CFECobranzaPropia, aP28_CFEPagoCuentaTerceros, out aP29_XML, out aP30_SQLFinal, out aP31_ErrorDsc);
			return AV28ErrorDsc ;
		}

		/// <summary>
		/// Asynchronous entry point: the work runs on a new instance with its own context, queued
		/// to the .NET thread pool, so this method returns before the query has finished.
		/// </summary>
		public void executeSubmit( long aP0_EmpCodigo ,
								   string aP1_CFEEmpRuc ,
								   GxSimpleCollection<short> aP2_CFETipoLista ,
								   string aP3_CFESerie ,
								   int aP4_CFENumeroInicial ,
								   int aP5_CFENumeroFinal ,
								   long aP6_CFENumReferencia ,
								   DateTime aP7_CFEDatAssinaturaInicial ,
								   DateTime aP8_CFEDatAssinaturaFinal ,
								   DateTime aP9_CFEDatEmissInicial ,
								   DateTime aP10_CFEDatEmissFinal ,
								   GxSimpleCollection<short> aP11_CFEStatusLista ,
								   string aP12_CFERcpNroDocumento ,
								   string aP13_CFERcpRazSocial ,
								   string aP14_CFERcpIsEmailInvalido ,
								   GxSimpleCollection<short> aP15_CFEStatusAcuseLista ,
								   GxSimpleCollection<short> aP16_CFEOrigemLista ,
								   bool aP17_isBuscarCFEBloqueado ,
								   string aP18_CFETotTipMoeda ,
								   decimal aP19_CFEMontoInicial ,
								   decimal aP20_CFEMontoFinal ,
								   long aP21_CFEPdeCodigo ,
								   long aP22_CFEUsrCodigo ,
								   long aP23_NumeroDaPagina ,
								   long aP24_QtdRegistrosPorPagina ,
								   DateTime aP25_CFEDatInclusaoInicial ,
								   DateTime aP26_CFEDatInclusaoFinal ,
								   short aP27_CFECobranzaPropia ,
								   short aP28_CFEPagoCuentaTerceros ,
								   out string aP29_XML ,
								   out string aP30_SQLFinal ,
								   out string aP31_ErrorDsc )
		{
			pnuc323 objpnuc323;
			objpnuc323 = new pnuc323();
			objpnuc323.AV27EmpCodigo = aP0_EmpCodigo;
			objpnuc323.AV12CFEEmpRuc = aP1_CFEEmpRuc;
			objpnuc323.AV25CFETipoLista = aP2_CFETipoLista;
			objpnuc323.AV22CFESerie = aP3_CFESerie;
			objpnuc323.AV16CFENumeroInicial = aP4_CFENumeroInicial;
			objpnuc323.AV15CFENumeroFinal = aP5_CFENumeroFinal;
			objpnuc323.AV17CFENumReferencia = aP6_CFENumReferencia;
			objpnuc323.AV9CFEDatAssinaturaInicial = aP7_CFEDatAssinaturaInicial;
			objpnuc323.AV8CFEDatAssinaturaFinal = aP8_CFEDatAssinaturaFinal;
			objpnuc323.AV11CFEDatEmissInicial = aP9_CFEDatEmissInicial;
			objpnuc323.AV10CFEDatEmissFinal = aP10_CFEDatEmissFinal;
			objpnuc323.AV24CFEStatusLista = aP11_CFEStatusLista;
			objpnuc323.AV20CFERcpNroDocumento = aP12_CFERcpNroDocumento;
			objpnuc323.AV21CFERcpRazSocial = aP13_CFERcpRazSocial;
			objpnuc323.AV78CFERcpIsEmailInvalido = aP14_CFERcpIsEmailInvalido;
			objpnuc323.AV23CFEStatusAcuseLista = aP15_CFEStatusAcuseLista;
			objpnuc323.AV18CFEOrigemLista = aP16_CFEOrigemLista;
			objpnuc323.AV29isBuscarCFEBloqueado = aP17_isBuscarCFEBloqueado;
			objpnuc323.AV26CFETotTipMoeda = aP18_CFETotTipMoeda;
			objpnuc323.AV14CFEMontoInicial = aP19_CFEMontoInicial;
			objpnuc323.AV13CFEMontoFinal = aP20_CFEMontoFinal;
			objpnuc323.AV19CFEPdeCodigo = aP21_CFEPdeCodigo;
			objpnuc323.AV63CFEUsrCodigo = aP22_CFEUsrCodigo;
			objpnuc323.AV58NumeroDaPagina = aP23_NumeroDaPagina;
			objpnuc323.AV59QtdRegistrosPorPagina = aP24_QtdRegistrosPorPagina;
			objpnuc323.AV73CFEDatInclusaoInicial = aP25_CFEDatInclusaoInicial;
			objpnuc323.AV72CFEDatInclusaoFinal = aP26_CFEDatInclusaoFinal;
			objpnuc323.AV75CFECobranzaPropia = aP27_CFECobranzaPropia;
			objpnuc323.AV74CFEPagoCuentaTerceros = aP28_CFEPagoCuentaTerceros;
			objpnuc323.AV56XML = "" ;
			objpnuc323.AV54SQLFinal = "" ;
			objpnuc323.AV28ErrorDsc = "" ;
			// The new instance's context takes its initial configuration from the calling context
			// before initialize builds the provider on it.
			objpnuc323.context.SetSubmitInitialConfig(context);
			objpnuc323.initialize();
			// PropagateCulture wraps the callback so the pool thread runs with the caller's
			// culture; the queued instance is passed as state and recovered by a cast in
			// executePrivateCatch.
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpnuc323);
			aP29_XML=this.AV56XML;
			aP30_SQLFinal=this.AV54SQLFinal;
			aP31_ErrorDsc=this.AV28ErrorDsc;
		}

		/// <summary>
		/// Thread-pool callback. executePrivate already turns query exceptions into the error
		/// description, so what reaches this catch comes from outside that inner try, such as
		/// cleanup. It is written to the event log and rethrown.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pnuc323)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -", e);
				throw;
			}
		}

		/// <summary>
		/// Core of a run: copies inputs into the p-prefixed variables the cursor takes, builds the
		/// list strings, executes cursor 0 and maps its exception text onto the error description.
		/// </summary>
		private void executePrivate( )
		{
			try
			{
				// Resetting the outputs and the cursor exception text here keeps stale values from
				// an earlier run on the same instance out of this result.
				AV28ErrorDsc = "";
				AV56XML = "";
				AV54SQLFinal = "";
				AV64Excepcion = "";
				// The company code is passed to the cursor as text: Str formats it to ten digits
				// with no decimals, and Trim drops the padding, so 42 becomes "42".
				AV50pEmpCodigo = StringUtil.Trim( StringUtil.Str( (decimal)(AV27EmpCodigo), 10, 0));
				AV34pCFEEmpRuc = AV12CFEEmpRuc;
				// Series, document number, company name and currency are trimmed, so leading or
				// trailing blanks in the arguments do not reach the cursor.
				AV44pCFESerie = StringUtil.Trim( AV22CFESerie);
				AV38pCFENumeroInicial = AV16CFENumeroInicial;
				AV37pCFENumeroFinal = AV15CFENumeroFinal;
				AV39pCFENumReferencia = AV17CFENumReferencia;
				AV31pCFEDatAssinaturaInicial = AV9CFEDatAssinaturaInicial;
				AV30pCFEDatAssinaturaFinal = AV8CFEDatAssinaturaFinal;
				AV33pCFEDatEmissInicial = AV11CFEDatEmissInicial;
				AV32pCFEDatEmissFinal = AV10CFEDatEmissFinal;
				AV42pCFERcpNroDocumento = StringUtil.Trim( AV20CFERcpNroDocumento);
				AV43pCFERcpRazSocial = StringUtil.Trim( AV21CFERcpRazSocial);
				AV79pCFERcpIsEmailInvalido = AV78CFERcpIsEmailInvalido;
				AV51pIsBuscarCFEBloqueado = AV29isBuscarCFEBloqueado;
				AV48pCFETotTipMoeda = StringUtil.Trim( AV26CFETotTipMoeda);
				AV36pCFEMontoInicial = AV14CFEMontoInicial;
				AV35pCFEMontoFinal = AV13CFEMontoFinal;
				AV41pCFEPdeCodigo = AV19CFEPdeCodigo;
				AV62pCFEUsrCodigo = AV63CFEUsrCodigo;
				AV60pNumeroDaPagina = AV58NumeroDaPagina;
				AV61pQtdRegistrosPorPagina = AV59QtdRegistrosPorPagina;
				// One isFirst flag is shared by all four list loops and reset before each one; it
				// stops a separator being put in front of the first item.
				AV67isFirst = true;
				AV82GXV1 = 1;
				// Collection indexes run from 1 through Count inclusive. An empty collection skips
				// the loop and leaves the string as the "" set in initialize.
				while ( AV82GXV1 <= AV25CFETipoLista.Count )
				{
					AV65AuxCFETipo = AV25CFETipoLista.GetNumeric(AV82GXV1);
					if ( AV67isFirst )
					{
						// Each document type is formatted with three digits and trimmed, so a
						// collection {101, 111} becomes "101, 111".
						AV47pCFETipoLista = StringUtil.Trim( StringUtil.Str( (decimal)(AV65AuxCFETipo), 3, 0));
						AV67isFirst = false;
					}
					else
					{
						AV47pCFETipoLista += ", ";
						AV47pCFETipoLista += StringUtil.Trim( StringUtil.Str( (decimal)(AV65AuxCFETipo), 3, 0));
					}
					AV82GXV1 = (int)(AV82GXV1+1);
				}
				AV67isFirst = true;
				AV83GXV2 = 1;
				while ( AV83GXV2 <= AV24CFEStatusLista.Count )
				{
					AV69AuxCFEStatus = AV24CFEStatusLista.GetNumeric(AV83GXV2);
					if ( AV67isFirst )
					{
						// Status codes use a width of two digits, so a status of 5 is formatted as
						// " 5" and trimmed to "5" before it is joined.
						AV46pCFEStatusLista = StringUtil.Trim( StringUtil.Str( (decimal)(AV69AuxCFEStatus), 2, 0));
						AV67isFirst = false;
					}
					else
					{
						AV46pCFEStatusLista += ", ";
						AV46pCFEStatusLista += StringUtil.Trim( StringUtil.Str( (decimal)(AV69AuxCFEStatus), 2, 0));
					}
					AV83GXV2 = (int)(AV83GXV2+1);
				}
				AV67isFirst = true;
				AV84GXV3 = 1;
				while ( AV84GXV3 <= AV23CFEStatusAcuseLista.Count )
				{
					AV70AuxCFEStatusAcuse = AV23CFEStatusAcuseLista.GetNumeric(AV84GXV3);
					if ( AV67isFirst )
					{
						// Acknowledgement statuses follow the same two-digit format and the same
						// ", " separator as the status list.
						AV45pCFEStatusAcuseLista = StringUtil.Trim( StringUtil.Str( (decimal)(AV70AuxCFEStatusAcuse), 2, 0));
						AV67isFirst = false;
					}
					else
					{
						AV45pCFEStatusAcuseLista += ", ";
						AV45pCFEStatusAcuseLista += StringUtil.Trim( StringUtil.Str( (decimal)(AV70AuxCFEStatusAcuse), 2, 0));
					}
					AV84GXV3 = (int)(AV84GXV3+1);
				}
				AV67isFirst = true;
				AV85GXV4 = 1;
				while ( AV85GXV4 <= AV18CFEOrigemLista.Count )
				{
					AV71AuxCFEOrigem = AV18CFEOrigemLista.GetNumeric(AV85GXV4);
					if ( AV67isFirst )
					{
						// Origin codes use a width of one digit. A collection {1, 2} yields "1,
						// 2".
						AV40pCFEOrigemLista = StringUtil.Trim( StringUtil.Str( (decimal)(AV71AuxCFEOrigem), 1, 0));
						AV67isFirst = false;
					}
					else
					{
						AV40pCFEOrigemLista += ", ";
						AV40pCFEOrigemLista += StringUtil.Trim( StringUtil.Str( (decimal)(AV71AuxCFEOrigem), 1, 0));
					}
					AV85GXV4 = (int)(AV85GXV4+1);
				}
				// The amount range and the two flags are copied into dedicated variables that
				// occupy their slots in the cursor's parameter array.
				Pcfemontoinicial_int18_2 = AV36pCFEMontoInicial;
				Pcfemontofinal_int18_2 = AV35pCFEMontoFinal;
				// Convert.ToBoolean maps any non-zero short to true and 0 to false, so a value of
				// 2 for own collection is sent as true.
				Cfecobranzapropia_boolean4_0 = Convert.ToBoolean( AV75CFECobranzaPropia);
				Cfepagocuentaterceros_boolean4_0 = Convert.ToBoolean( AV74CFEPagoCuentaTerceros);
				/* Using cursor P00U72 */
				pr_default.execute(0, new Object[] {AV50pEmpCodigo, AV47pCFETipoLista, AV44pCFESerie, AV38pCFENumeroInicial, AV37pCFENumeroFinal, AV56XML, AV54SQLFinal, AV39pCFENumReferencia, AV31pCFEDatAssinaturaInicial, AV30pCFEDatAssinaturaFinal, AV33pCFEDatEmissInicial, AV32pCFEDatEmissFinal, AV46pCFEStatusLista, AV42pCFERcpNroDocumento, AV43pCFERcpRazSocial, AV45pCFEStatusAcuseLista, AV40pCFEOrigemLista, AV51pIsBuscarCFEBloqueado, AV48pCFETotTipMoeda, Pcfemontoinicial_int18_2, Pcfemontofinal_int18_2, AV41pCFEPdeCodigo, AV60pNumeroDaPagina, AV61pQtdRegistrosPorPagina, AV62pCFEUsrCodigo, Cfecobranzapropia_boolean4_0, Cfepagocuentaterceros_boolean4_0, AV64Excepcion, AV73CFEDatInclusaoInicial, AV72CFEDatInclusaoFinal, AV79pCFERcpIsEmailInvalido});
				// The cursor fills the one-element buffers bound in initialize; only index 0 is
				// read, so one result row is expected from cursor 0.
				AV56XML = P00U72_AV56XML[0];
				AV54SQLFinal = P00U72_AV54SQLFinal[0];
				AV64Excepcion = P00U72_AV64Excepcion[0];
				AV56XML = P00U72_AV56XML[0];
				AV54SQLFinal = P00U72_AV54SQLFinal[0];
				AV64Excepcion = P00U72_AV64Excepcion[0];
				// The cursor is closed right after its values are copied out, before the exception
				// text is examined.
				pr_default.close(0);
				// RTrim makes a text made only of blanks count as empty, so only real exception
				// text reported by the cursor becomes the error description.
				if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV64Excepcion)) ) )
				{
					AV28ErrorDsc = AV64Excepcion;
				}
			}
			catch(Exception e)
			{
				// Any exception raised during the run is reduced to its message. Callers have to
				// check the error description, because nothing is rethrown from here.
				AV28ErrorDsc = e.Message;
			}
			// cleanup runs after the try/catch, so it also runs when the query fails.
			this.cleanup();
		}

		/// <summary>
		/// Ends a run: open cursors are closed, connections are closed only for a standalone
		/// instance (IsMain), and the procedure then exits.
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
		/// Allocates one-element buffers for every cursor column and wraps them in a
		/// DataStoreProvider with the statements from pnuc323__default. The 31 buffers follow the
		/// same order as the parameter array passed to execute(0, ...), so reordering one list
		/// without the other misaligns the values.
		/// </summary>
		public override void initialize( )
		{
			// String working variables start as "" rather than null, which is what the joined
			// lists rely on when a collection is empty.
			AV64Excepcion = "";
			AV50pEmpCodigo = "";
			AV34pCFEEmpRuc = "";
			AV44pCFESerie = "";
			AV31pCFEDatAssinaturaInicial = DateTime.MinValue;
			AV30pCFEDatAssinaturaFinal = DateTime.MinValue;
			AV33pCFEDatEmissInicial = DateTime.MinValue;
			AV32pCFEDatEmissFinal = DateTime.MinValue;
			AV42pCFERcpNroDocumento = "";
			AV43pCFERcpRazSocial = "";
			AV79pCFERcpIsEmailInvalido = "";
			AV48pCFETotTipMoeda = "";
			AV47pCFETipoLista = "";
			AV46pCFEStatusLista = "";
			AV45pCFEStatusAcuseLista = "";
			AV40pCFEOrigemLista = "";
			// Each buffer array holds exactly one element, matching the single row read at index 0
			// in executePrivate.
			P00U72_AV50pEmpCodigo = new string[] {""} ;
			P00U72_AV47pCFETipoLista = new string[] {""} ;
			P00U72_AV44pCFESerie = new string[] {""} ;
			P00U72_AV38pCFENumeroInicial = new int[1] ;
			P00U72_AV37pCFENumeroFinal = new int[1] ;
			P00U72_AV56XML = new string[] {""} ;
			P00U72_AV54SQLFinal = new string[] {""} ;
			P00U72_AV39pCFENumReferencia = new long[1] ;
			P00U72_AV31pCFEDatAssinaturaInicial = new DateTime[] {DateTime.MinValue} ;
			P00U72_AV30pCFEDatAssinaturaFinal = new DateTime[] {DateTime.MinValue} ;
			P00U72_AV33pCFEDatEmissInicial = new DateTime[] {DateTime.MinValue} ;
			P00U72_AV32pCFEDatEmissFinal = new DateTime[] {DateTime.MinValue} ;
			P00U72_AV46pCFEStatusLista = new string[] {""} ;
			P00U72_AV42pCFERcpNroDocumento = new string[] {""} ;
			P00U72_AV43pCFERcpRazSocial = new string[] {""} ;
			P00U72_AV45pCFEStatusAcuseLista = new string[] {""} ;
			P00U72_AV40pCFEOrigemLista = new string[] {""} ;
			P00U72_AV51pIsBuscarCFEBloqueado = new bool[] {false} ;
			P00U72_AV48pCFETotTipMoeda = new string[] {""} ;
			P00U72_APcfemontoinicial_int18_2 = new decimal[1] ;
			P00U72_APcfemontofinal_int18_2 = new decimal[1] ;
			P00U72_AV41pCFEPdeCodigo = new long[1] ;
			P00U72_AV60pNumeroDaPagina = new long[1] ;
			P00U72_AV61pQtdRegistrosPorPagina = new long[1] ;
			P00U72_AV62pCFEUsrCodigo = new long[1] ;
			P00U72_ACfecobranzapropia_boolean4_0 = new bool[] {false} ;
			P00U72_ACfepagocuentaterceros_boolean4_0 = new bool[] {false} ;
			P00U72_AV64Excepcion = new string[] {""} ;
			P00U72_AV73CFEDatInclusaoInicial = new DateTime[] {DateTime.MinValue} ;
			P00U72_AV72CFEDatInclusaoFinal = new DateTime[] {DateTime.MinValue} ;
			P00U72_AV79pCFERcpIsEmailInvalido = new string[] {""} ;
			pr_default = new DataStoreProvider(context, new pnuc323__default(),
				new Object[][] {
					new Object[] {
					P00U72_AV50pEmpCodigo, P00U72_AV47pCFETipoLista, P00U72_AV44pCFESerie, P00U72_AV38pCFENumeroInicial, P00U72_AV37pCFENumeroFinal, P00U72_AV56XML, P00U72_AV54SQLFinal, P00U72_AV39pCFENumReferencia, P00U72_AV31pCFEDatAssinaturaInicial, P00U72_AV30pCFEDatAssinaturaFinal,
					P00U72_AV33pCFEDatEmissInicial, P00U72_AV32pCFEDatEmissFinal, P00U72_AV46pCFEStatusLista, P00U72_AV42pCFERcpNroDocumento, P00U72_AV43pCFERcpRazSocial, P00U72_AV45pCFEStatusAcuseLista, P00U72_AV40pCFEOrigemLista, P00U72_AV51pIsBuscarCFEBloqueado, P00U72_AV48pCFETotTipMoeda, P00U72_APcfemontoinicial_int18_2,
					P00U72_APcfemontofinal_int18_2, P00U72_AV41pCFEPdeCodigo, P00U72_AV60pNumeroDaPagina, P00U72_AV61pQtdRegistrosPorPagina, P00U72_AV62pCFEUsrCodigo, P00U72_ACfecobranzapropia_boolean4_0, P00U72_ACfepagocuentaterceros_boolean4_0, P00U72_AV64Excepcion, P00U72_AV73CFEDatInclusaoInicial, P00U72_AV72CFEDatInclusaoFinal,
					P00U72_AV79pCFERcpIsEmailInvalido
					}
				}
			);
			// The context error code is cleared, so the run starts with no error recorded.
			context.Gx_err = 0;
		}

		/// <summary>
		/// Raw short flags from the caller; they are converted to booleans only just before the
		/// cursor call.
		/// </summary>
		private short AV75CFECobranzaPropia ;
		private short AV74CFEPagoCuentaTerceros ;
		/// <summary>
		/// Holds each item of the type, status, acknowledgement and origin collections while it is
		/// formatted into its list string.
		/// </summary>
		private short AV65AuxCFETipo ;
		private short AV69AuxCFEStatus ;
		private short AV70AuxCFEStatusAcuse ;
		private short AV71AuxCFEOrigem ;
		private int AV16CFENumeroInicial ;
		private int AV15CFENumeroFinal ;
		private int AV38pCFENumeroInicial ;
		private int AV37pCFENumeroFinal ;
		/// <summary>
		/// One-based loop indexes for the four collection loops, one per collection.
		/// </summary>
		private int AV82GXV1 ;
		private int AV83GXV2 ;
		private int AV84GXV3 ;
		private int AV85GXV4 ;
		private long AV27EmpCodigo ;
		private long AV17CFENumReferencia ;
		private long AV19CFEPdeCodigo ;
		private long AV63CFEUsrCodigo ;
		private long AV58NumeroDaPagina ;
		private long AV59QtdRegistrosPorPagina ;
		private long AV39pCFENumReferencia ;
		private long AV41pCFEPdeCodigo ;
		private long AV62pCFEUsrCodigo ;
		private long AV60pNumeroDaPagina ;
		private long AV61pQtdRegistrosPorPagina ;
		private decimal AV14CFEMontoInicial ;
		private decimal AV13CFEMontoFinal ;
		private decimal AV36pCFEMontoInicial ;
		private decimal AV35pCFEMontoFinal ;
		/// <summary>
		/// Amount range copies that occupy the cursor's decimal slots; they carry the same values
		/// as the p-prefixed amounts.
		/// </summary>
		private decimal Pcfemontoinicial_int18_2 ;
		private decimal Pcfemontofinal_int18_2 ;
		private string AV12CFEEmpRuc ;
		private string AV34pCFEEmpRuc ;
		private DateTime AV73CFEDatInclusaoInicial ;
		private DateTime AV72CFEDatInclusaoFinal ;
		private DateTime AV9CFEDatAssinaturaInicial ;
		private DateTime AV8CFEDatAssinaturaFinal ;
		private DateTime AV11CFEDatEmissInicial ;
		private DateTime AV10CFEDatEmissFinal ;
		private DateTime AV31pCFEDatAssinaturaInicial ;
		private DateTime AV30pCFEDatAssinaturaFinal ;
		private DateTime AV33pCFEDatEmissInicial ;
		private DateTime AV32pCFEDatEmissFinal ;
		private bool AV29isBuscarCFEBloqueado ;
		private bool AV51pIsBuscarCFEBloqueado ;
		/// <summary>
		/// Separator flag shared by the four list loops; its value is only meaningful inside a
		/// loop.
		/// </summary>
		private bool AV67isFirst ;
		private bool Cfecobranzapropia_boolean4_0 ;
		private bool Cfepagocuentaterceros_boolean4_0 ;
		/// <summary>
		/// Outputs of a run: XML and SQL text come from the cursor, and the exception text is
		/// copied into AV28ErrorDsc when it is not blank.
		/// </summary>
		private string AV56XML ;
		private string AV54SQLFinal ;
		private string AV64Excepcion ;
		private string AV22CFESerie ;
		private string AV20CFERcpNroDocumento ;
		private string AV21CFERcpRazSocial ;
		private string AV78CFERcpIsEmailInvalido ;
		private string AV26CFETotTipMoeda ;
		private string AV28ErrorDsc ;
		private string AV50pEmpCodigo ;
		private string AV44pCFESerie ;
		private string AV42pCFERcpNroDocumento ;
		private string AV43pCFERcpRazSocial ;
		private string AV79pCFERcpIsEmailInvalido ;
		private string AV48pCFETotTipMoeda ;
		/// <summary>
		/// Comma-separated list strings sent to the cursor in place of the collections; "" when the
		/// matching collection is empty.
		/// </summary>
		private string AV47pCFETipoLista ;
		private string AV46pCFEStatusLista ;
		private string AV45pCFEStatusAcuseLista ;
		private string AV40pCFEOrigemLista ;
		private IGxDataStore dsDefault ;
		private GxSimpleCollection<short> AV25CFETipoLista ;
		private GxSimpleCollection<short> AV24CFEStatusLista ;
		private GxSimpleCollection<short> AV23CFEStatusAcuseLista ;
		private GxSimpleCollection<short> AV18CFEOrigemLista ;
		/// <summary>
		/// Provider built in initialize that runs cursor 0 and fills the P00U72 buffers.
		/// </summary>
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// Result buffers of cursor 0, one array per parameter slot in the same order as the
		/// execute call; only the XML, SQL and exception buffers are read back.
		/// </summary>
		private string[] P00U72_AV50pEmpCodigo ;
		private string[] P00U72_AV47pCFETipoLista ;
		private string[] P00U72_AV44pCFESerie ;
		private int[] P00U72_AV38pCFENumeroInicial ;
		private int[] P00U72_AV37pCFENumeroFinal ;
		private string[] P00U72_AV56XML ;
		private string[] P00U72_AV54SQLFinal ;
		private long[] P00U72_AV39pCFENumReferencia ;
		private DateTime[] P00U72_AV31pCFEDatAssinaturaInicial ;
		private DateTime[] P00U72_AV30pCFEDatAssinaturaFinal ;
		private DateTime[] P00U72_AV33pCFEDatEmissInicial ;
		private DateTime[] P00U72_AV32pCFEDatEmissFinal ;
		private string[] P00U72_AV46pCFEStatusLista ;
		private string[] P00U72_AV42pCFERcpNroDocumento ;
		private string[] P00U72_AV43pCFERcpRazSocial ;
		private string[] P00U72_AV45pCFEStatusAcuseLista ;
		private string[] P00U72_AV40pCFEOrigemLista ;
		private bool[] P00U72_AV51pIsBuscarCFEBloqueado ;
		private string[] P00U72_AV48pCFETotTipMoeda ;
		private decimal[] P00U72_APcfemontoinicial_int18_2 ;
		private decimal[] P00U72_APcfemontofinal_int18_2 ;
		private long[] P00U72_AV41pCFEPdeCodigo ;
		private long[] P00U72_AV60pNumeroDaPagina ;
		private long[] P00U72_AV61pQtdRegistrosPorPagina ;
		private long[] P00U72_AV62pCFEUsrCodigo ;
		private bool[] P00U72_ACfecobranzapropia_boolean4_0 ;
		private bool[] P00U72_ACfepagocuentaterceros_boolean4_0 ;
		private string[] P00U72_AV64Excepcion ;
		private DateTime[] P00U72_AV73CFEDatInclusaoInicial ;
		private DateTime[] P00U72_AV72CFEDatInclusaoFinal ;
		private string[] P00U72_AV79pCFERcpIsEmailInvalido ;
		private string aP29_XML ;
		private string aP30_SQLFinal ;
		private string aP31_ErrorDsc ;
	}

}
