/*
 * Searches issued documents for one company under many optional filters and returns either a total
 * count or one page of records, along with the generated SQL text and two error fields. Each
 * public entry point copies its arguments into fields, and then a chain of parameterless routines
 * reads and writes those shared fields. When recent documents are asked for, S121 first steps back
 * month by month until a query finds data, and the date window is then set to twelve months ending
 * on the first record found. Counting or listing is tried through pnuc322 or pnuc323 first. If
 * either one reports error text, the failure is logged and a data provider supplies the result
 * instead.
 */
using System ;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Cryptography;
namespace GeneXus.Programs {
	/// <summary>
	/// pnuc327
	/// </summary>
	public class pnuc327 : GXProcedure
	{
		/// <summary>
		/// Creates and owns a new context, loads its data stores and marks the instance as main, so
		/// cleanup also closes that context's connections.
		/// </summary>
		public pnuc327( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// Shares the caller's context; IsMain stays false so cleanup leaves the caller's
		/// connections open.
		/// </summary>
		public pnuc327( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// Synchronous entry point. The outputs start as 0, empty strings and an empty collection.
		/// In list mode TotalCFE stays 0, and in count mode the collection stays empty.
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
                           DateTime aP11_pCFEDatInclusaoInicial ,
                           DateTime aP12_pCFEDatInclusaoFinal ,
                           GxSimpleCollection<short> aP13_CFEStatusLista ,
                           string aP14_CFERcpNroDocumento ,
                           string aP15_CFERcpRazSocial ,
                           string aP16_CFERcpIsEmailInvalido ,
                           GxSimpleCollection<short> aP17_CFEStatusAcuseLista ,
                           GxSimpleCollection<short> aP18_CFEOrigemLista ,
                           bool aP19_IsBuscarCFEBloqueado ,
                           string aP20_CFETotTipMoeda ,
                           decimal aP21_CFEMontoInicial ,
                           decimal aP22_CFEMontoFinal ,
                           long aP23_CFEPdeCodigo ,
                           long aP24_CFEUsrCodigo ,
                           long aP25_pNumeroDaPagina ,
                           long aP26_pQtdRegistrosPorPagina ,
                           bool aP27_isContarEmitidos ,
                           bool aP28_isDocumentosRecentes ,
                           bool aP29_isCFECobranzaPropia ,
                           bool aP30_isCFEPagoCuentaTerceros ,
                           out long aP31_TotalCFE ,
                           out string aP32_SQLFinal ,
                           out GXBaseCollection<SdtSDT_CFE_EMITIDOS_CFE> aP33_SDT_CFE_Emitidos ,
                           out string aP34_ErrorDsc ,
                           out string aP35_Excepcion )
		{
			this.AV12EmpCodigo = aP0_EmpCodigo;
			this.AV13CFEEmpRuc = aP1_CFEEmpRuc;
			this.AV14CFETipoLista = aP2_CFETipoLista;
			this.AV15CFESerie = aP3_CFESerie;
			this.AV16CFENumeroInicial = aP4_CFENumeroInicial;
			this.AV17CFENumeroFinal = aP5_CFENumeroFinal;
			this.AV18CFENumReferencia = aP6_CFENumReferencia;
			this.AV19CFEDatAssinaturaInicial = aP7_CFEDatAssinaturaInicial;
			this.AV20CFEDatAssinaturaFinal = aP8_CFEDatAssinaturaFinal;
			this.AV21CFEDatEmissInicial = aP9_CFEDatEmissInicial;
			this.AV22CFEDatEmissFinal = aP10_CFEDatEmissFinal;
			this.AV93pCFEDatInclusaoInicial = aP11_pCFEDatInclusaoInicial;
			this.AV94pCFEDatInclusaoFinal = aP12_pCFEDatInclusaoFinal;
			this.AV23CFEStatusLista = aP13_CFEStatusLista;
			this.AV24CFERcpNroDocumento = aP14_CFERcpNroDocumento;
			this.AV25CFERcpRazSocial = aP15_CFERcpRazSocial;
			this.AV92CFERcpIsEmailInvalido = aP16_CFERcpIsEmailInvalido;
			this.AV26CFEStatusAcuseLista = aP17_CFEStatusAcuseLista;
			this.AV27CFEOrigemLista = aP18_CFEOrigemLista;
			this.AV28IsBuscarCFEBloqueado = aP19_IsBuscarCFEBloqueado;
			this.AV29CFETotTipMoeda = aP20_CFETotTipMoeda;
			this.AV30CFEMontoInicial = aP21_CFEMontoInicial;
			this.AV31CFEMontoFinal = aP22_CFEMontoFinal;
			this.AV32CFEPdeCodigo = aP23_CFEPdeCodigo;
			this.AV34CFEUsrCodigo = aP24_CFEUsrCodigo;
			this.AV81pNumeroDaPagina = aP25_pNumeroDaPagina;
			this.AV80pQtdRegistrosPorPagina = aP26_pQtdRegistrosPorPagina;
			this.AV9isContarEmitidos = aP27_isContarEmitidos;
			this.AV62isDocumentosRecentes = aP28_isDocumentosRecentes;
			this.AV87isCFECobranzaPropia = aP29_isCFECobranzaPropia;
			this.AV88isCFEPagoCuentaTerceros = aP30_isCFEPagoCuentaTerceros;
			this.AV11TotalCFE = 0 ;
			this.AV44SQLFinal = "" ;
			this.AV10SDT_CFE_Emitidos = new GXBaseCollection<SdtSDT_CFE_EMITIDOS_CFE>( context, "CFE", "") ;
			this.AV39ErrorDsc = "" ;
			this.AV70Excepcion = "" ;
			// initialize overwrites the working page number, page size and inclusion window, which
			// is why ExecutePrivate rebuilds them from the p-prefixed fields that initialize
			// leaves alone.
			initialize();
			ExecutePrivate();
			aP31_TotalCFE=this.AV11TotalCFE;
			aP32_SQLFinal=this.AV44SQLFinal;
			aP33_SDT_CFE_Emitidos=this.AV10SDT_CFE_Emitidos;
			aP34_ErrorDsc=this.AV39ErrorDsc;
			aP35_Excepcion=this.AV70Excepcion;
		}

		/// <summary>
		/// Runs execute and also returns the exception text, the same value execute hands back as
		/// its last out argument.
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
                                DateTime aP11_pCFEDatInclusaoInicial ,
                                DateTime aP12_pCFEDatInclusaoFinal ,
                                GxSimpleCollection<short> aP13_CFEStatusLista ,
                                string aP14_CFERcpNroDocumento ,
                                string aP15_CFERcpRazSocial ,
                                string aP16_CFERcpIsEmailInvalido ,
                                GxSimpleCollection<short> aP17_CFEStatusAcuseLista ,
                                GxSimpleCollection<short> aP18_CFEOrigemLista ,
                                bool aP19_IsBuscarCFEBloqueado ,
                                string aP20_CFETotTipMoeda ,
                                decimal aP21_CFEMontoInicial ,
                                decimal aP22_CFEMontoFinal ,
                                long aP23_CFEPdeCodigo ,
                                long aP24_CFEUsrCodigo ,
                                long aP25_pNumeroDaPagina ,
                                long aP26_pQtdRegistrosPorPagina ,
                                bool aP27_isContarEmitidos ,
                                bool aP28_isDocumentosRecentes ,
                                bool aP29_isCFECobranzaPropia ,
                                bool aP30_isCFEPagoCuentaTerceros ,
                                out long aP31_TotalCFE ,
                                out string aP32_SQLFinal ,
                                out GXBaseCollection<SdtSDT_CFE_EMITIDOS_CFE> aP33_SDT_CFE_Emitidos ,
                                out string aP34_ErrorDsc )
		{
			execute(aP0_EmpCodigo, aP1_CFEEmpRuc, aP2_CFETipoLista, aP3_CFESerie, aP4_CFENumeroInicial, aP5_CFENumeroFinal, aP6_CFENumReferencia, aP7_CFEDatAssinaturaInicial, aP8_CFEDatAssinaturaFinal, aP9_CFEDatEmissInicial, aP10_CFEDatEmissFinal, aP11_pCFEDatInclusaoInicial, aP12_pCFEDatInclusaoFinal, aP13_CFEStatusLista, aP14_CFERcpNroDocumento, aP15_CFERcpRazSocial, aP16_CFERcpIsEmailInvalido, aP17_CFEStatusAcuseLista, aP18_CFEOrigemLista, aP19_IsBuscarCFEBloqueado, aP20_CFETotTipMoeda, aP21_CFEMontoInicial, aP22_CFEMontoFinal, aP23_CFEPdeCodigo, aP24_CFEUsrCodigo, aP25_pNumeroDaPagina, aP26_pQtdRegistrosPorPagina, aP27_isContarEmitidos, aP28_isDocumentosRecentes, aP29_isCFECobranzaPropia, aP30_isCFEPagoCuentaTerceros, out aP31_TotalCFE, out aP32_SQLFinal, out aP33_SDT_CFE_Emitidos, out aP34_ErrorDsc, out aP35_Excepcion) ;
			return AV70Excepcion ;
		}

		/// <summary>
		/// Copies the inputs and pre-sets the outputs like execute, then hands control to the base
		/// class's SubmitImpl; the outputs are read back from the fields once SubmitImpl returns.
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
                                 DateTime aP11_pCFEDatInclusaoInicial ,
                                 DateTime aP12_pCFEDatInclusaoFinal ,
                                 GxSimpleCollection<short> aP13_CFEStatusLista ,
                                 string aP14_CFERcpNroDocumento ,
                                 string aP15_CFERcpRazSocial ,
                                 string aP16_CFERcpIsEmailInvalido ,
                                 GxSimpleCollection<short> aP17_CFEStatusAcuseLista ,
                                 GxSimpleCollection<short> aP18_CFEOrigemLista ,
                                 bool aP19_IsBuscarCFEBloqueado ,
                                 string aP20_CFETotTipMoeda ,
                                 decimal aP21_CFEMontoInicial ,
                                 decimal aP22_CFEMontoFinal ,
                                 long aP23_CFEPdeCodigo ,
                                 long aP24_CFEUsrCodigo ,
                                 long aP25_pNumeroDaPagina ,
                                 long aP26_pQtdRegistrosPorPagina ,
                                 bool aP27_isContarEmitidos ,
                                 bool aP28_isDocumentosRecentes ,
                                 bool aP29_isCFECobranzaPropia ,
                                 bool aP30_isCFEPagoCuentaTerceros ,
                                 out long aP31_TotalCFE ,
                                 out string aP32_SQLFinal ,
                                 out GXBaseCollection<SdtSDT_CFE_EMITIDOS_CFE> aP33_SDT_CFE_Emitidos ,
                                 out string aP34_ErrorDsc ,
                                 out string aP35_Excepcion )
		{
			this.AV12EmpCodigo = aP0_EmpCodigo;
			this.AV13CFEEmpRuc = aP1_CFEEmpRuc;
			this.AV14CFETipoLista = aP2_CFETipoLista;
			this.AV15CFESerie = aP3_CFESerie;
			this.AV16CFENumeroInicial = aP4_CFENumeroInicial;
			this.AV17CFENumeroFinal = aP5_CFENumeroFinal;
			this.AV18CFENumReferencia = aP6_CFENumReferencia;
			this.AV19CFEDatAssinaturaInicial = aP7_CFEDatAssinaturaInicial;
			this.AV20CFEDatAssinaturaFinal = aP8_CFEDatAssinaturaFinal;
			this.AV21CFEDatEmissInicial = aP9_CFEDatEmissInicial;
			this.AV22CFEDatEmissFinal = aP10_CFEDatEmissFinal;
			this.AV93pCFEDatInclusaoInicial = aP11_pCFEDatInclusaoInicial;
			this.AV94pCFEDatInclusaoFinal = aP12_pCFEDatInclusaoFinal;
			this.AV23CFEStatusLista = aP13_CFEStatusLista;
			this.AV24CFERcpNroDocumento = aP14_CFERcpNroDocumento;
			this.AV25CFERcpRazSocial = aP15_CFERcpRazSocial;
			this.AV92CFERcpIsEmailInvalido = aP16_CFERcpIsEmailInvalido;
			this.AV26CFEStatusAcuseLista = aP17_CFEStatusAcuseLista;
			this.AV27CFEOrigemLista = aP18_CFEOrigemLista;
			this.AV28IsBuscarCFEBloqueado = aP19_IsBuscarCFEBloqueado;
			this.AV29CFETotTipMoeda = aP20_CFETotTipMoeda;
			this.AV30CFEMontoInicial = aP21_CFEMontoInicial;
			this.AV31CFEMontoFinal = aP22_CFEMontoFinal;
			this.AV32CFEPdeCodigo = aP23_CFEPdeCodigo;
			this.AV34CFEUsrCodigo = aP24_CFEUsrCodigo;
			this.AV81pNumeroDaPagina = aP25_pNumeroDaPagina;
			this.AV80pQtdRegistrosPorPagina = aP26_pQtdRegistrosPorPagina;
			this.AV9isContarEmitidos = aP27_isContarEmitidos;
			this.AV62isDocumentosRecentes = aP28_isDocumentosRecentes;
			this.AV87isCFECobranzaPropia = aP29_isCFECobranzaPropia;
			this.AV88isCFEPagoCuentaTerceros = aP30_isCFEPagoCuentaTerceros;
			this.AV11TotalCFE = 0 ;
			this.AV44SQLFinal = "" ;
			this.AV10SDT_CFE_Emitidos = new GXBaseCollection<SdtSDT_CFE_EMITIDOS_CFE>( context, "CFE", "") ;
			this.AV39ErrorDsc = "" ;
			this.AV70Excepcion = "" ;
			SubmitImpl();
			aP31_TotalCFE=this.AV11TotalCFE;
			aP32_SQLFinal=this.AV44SQLFinal;
			aP33_SDT_CFE_Emitidos=this.AV10SDT_CFE_Emitidos;
			aP34_ErrorDsc=this.AV39ErrorDsc;
			aP35_Excepcion=this.AV70Excepcion;
		}

		/// <summary>
		/// Main flow: S111, then the optional recent-documents window, then either the count (S131)
		/// or the page query (S161), then S191. An exception anywhere lands in the catch block,
		/// which skips S191 so the message survives in both error outputs.
		/// </summary>
		protected override void ExecutePrivate( )
		{
			try
			{
				/* GeneXus formulas */
				AV89CFECobranzaPropia = Convert.ToInt16(((bool)(AV87isCFECobranzaPropia) ? 1 : 0)) ;
				AV90CFEPagoCuentaTerceros = Convert.ToInt16(((bool)(AV88isCFEPagoCuentaTerceros) ? 1 : 0)) ;
				// The working copies are refilled from the inputs because initialize has set them
				// to 10, 1 and DateTime.MinValue; outside the recent-documents branch a zero page
				// or page size is passed on unchanged.
				AV36QtdRegistrosPorPagina = AV80pQtdRegistrosPorPagina;
				AV35NumeroDaPagina = AV81pNumeroDaPagina;
				AV77CFEDatInclusaoInicial = AV93pCFEDatInclusaoInicial;
				AV78CFEDatInclusaoFinal = AV94pCFEDatInclusaoFinal;
				S111 ();
				if ( returnInSub )
				{
					cleanup();
					if (true) return;
				}
				// Recent mode ignores the caller's inclusion dates: S121 searches for a month that
				// has data, and the window is rebuilt below from what it finds.
				if ( AV62isDocumentosRecentes )
				{
					S121 ();
					if ( returnInSub )
					{
						cleanup();
						if (true) return;
					}
					// None of the thirteen months searched held a match, so an empty collection is
					// returned and TotalCFE stays 0.
					if ( ! ( AV76SDT_Top1_CFEEmitido.Count > 0 ) )
					{
						AV10SDT_CFE_Emitidos.Clear();
						cleanup();
						if (true) return;
					}
					// These paging defaults apply only in recent mode: a page size of 0 becomes 50
					// and a page number of 0 becomes 1.
					if ( 0 == AV36QtdRegistrosPorPagina )
					{
						AV36QtdRegistrosPorPagina = 50 ;
					}
					if ( 0 == AV35NumeroDaPagina )
					{
						AV35NumeroDaPagina = 1 ;
					}
					// The window ends on the day of the first record found and starts twelve
					// months earlier. Example: a record included on day 20 at 14:30 gives a start
					// of day 20 twelve months back at 00:00:00 and an end of day 20 at 23:59:59.
					AV79auxCFEDatInclusaoInicial = ((SdtSDT_Top1_CFEEmitido_CFE)AV76SDT_Top1_CFEEmitido.Item(1)).gxTpr_Cfedatinclusao;
					AV79auxCFEDatInclusaoInicial = DateTimeUtil.AddMth( AV79auxCFEDatInclusaoInicial, -12);
					AV77CFEDatInclusaoInicial = AV79auxCFEDatInclusaoInicial;
					AV78CFEDatInclusaoFinal = ((SdtSDT_Top1_CFEEmitido_CFE)AV76SDT_Top1_CFEEmitido.Item(1)).gxTpr_Cfedatinclusao;
					AV77CFEDatInclusaoInicial = context.localUtil.YMDHMSToT( (short)(DateTimeUtil.Year( AV77CFEDatInclusaoInicial)), (short)(DateTimeUtil.Month( AV77CFEDatInclusaoInicial)), (short)(DateTimeUtil.Day( AV77CFEDatInclusaoInicial)), 0, 0, 0);
					AV78CFEDatInclusaoFinal = context.localUtil.YMDHMSToT( (short)(DateTimeUtil.Year( AV78CFEDatInclusaoFinal)), (short)(DateTimeUtil.Month( AV78CFEDatInclusaoFinal)), (short)(DateTimeUtil.Day( AV78CFEDatInclusaoFinal)), 23, 59, 59);
				}
				// Count mode fills TotalCFE and SQLFinal only; list mode fills the record
				// collection and SQLFinal only.
				if ( AV9isContarEmitidos )
				{
					S131 ();
					if ( returnInSub )
					{
						cleanup();
						if (true) return;
					}
				}
				else
				{
					S161 ();
					if ( returnInSub )
					{
						cleanup();
						if (true) return;
					}
				}
				// S191 runs only when no exception occurred and blanks ErrorDsc, so failures
				// handled by the fallback routes reach nobody but the log.
				S191 ();
				if ( returnInSub )
				{
					cleanup();
					if (true) return;
				}
			}
			catch( Exception e )
			{
				// Whatever step failed, its message becomes both the error description and the
				// exception output and is logged; outputs already filled before the failure are
				// returned as they stand.
				AV70Excepcion = e.Message;
				AV39ErrorDsc = AV70Excepcion;
				S201 ();
				if ( returnInSub )
				{
					cleanup();
					if (true) return;
				}
			}
			cleanup();
		}

		/// <summary>
		/// Reads a flag from pnuc308 and the database kind from pnuc089; for sqlserver it also
		/// takes a version string from the global variables, asking pnuc343 only when that is
		/// blank. From these it sets whether the version supports stored procedures and the two
		/// isUtilizarSP flags.
		/// </summary>
		protected void S111( )
		{
			/* 'GETDBMS' Routine */
			returnInSub = false;
			AV37isNuvem = false;
			GXt_boolean1 = AV37isNuvem;
			new pnuc308(context ).execute( out  GXt_boolean1) ;
			AV37isNuvem = GXt_boolean1;
			new pnuc089(context ).execute( out  AV38DBMS, out  AV39ErrorDsc) ;
			if ( StringUtil.StrCmp(AV38DBMS, "sqlserver") == 0 )
			{
				new pnuc004(context ).execute(  2, ref  AV72VariaveisGlobais) ;
				AV73VersaoDB = AV72VariaveisGlobais.gxTpr_Versaosqlserver;
				if ( string.IsNullOrEmpty(StringUtil.RTrim( AV73VersaoDB)) )
				{
					// pnuc343 writes its third result into AV70Excepcion, which reaches the
					// caller's exception output unless a later exception replaces it.
					new pnuc343(context ).execute( out  AV73VersaoDB, out  AV69BuildName, out  AV70Excepcion) ;
				}
				if ( string.IsNullOrEmpty(StringUtil.RTrim( AV73VersaoDB)) )
				{
					AV71isVersaoBDSuportaSP = false;
				}
				else
				{
					// The string is read with '.' as the decimal separator; 11.0 yields 11 and
					// counts as supporting stored procedures, while 10.50 yields 10.5 and does
					// not.
					AV68AuxVersaoDB = NumberUtil.Val( AV73VersaoDB, ".");
					if ( AV68AuxVersaoDB >= Convert.ToDecimal( 11 ) )
					{
						AV71isVersaoBDSuportaSP = true;
					}
					else
					{
						AV71isVersaoBDSuportaSP = false;
					}
				}
			}
			else
			{
				AV71isVersaoBDSuportaSP = false;
			}
			// Both flags are false for oracle. Otherwise both are true when the pnuc308 flag or
			// version support is set, and only the count flag is true when neither is.
			if ( StringUtil.StrCmp(AV38DBMS, "oracle") == 0 )
			{
				AV42isUtilizarSPBusca = false;
				AV43isUtilizarSPCount = false;
			}
			else
			{
				if ( AV37isNuvem )
				{
					AV42isUtilizarSPBusca = true;
					AV43isUtilizarSPCount = true;
				}
				else
				{
					if ( AV71isVersaoBDSuportaSP )
					{
						AV42isUtilizarSPBusca = true;
						AV43isUtilizarSPCount = true;
					}
					else
					{
						AV42isUtilizarSPBusca = false;
						AV43isUtilizarSPCount = true;
					}
				}
			}
		}

		/// <summary>
		/// Starting from the month of the date-time returned by pnuc140, moves backwards one month
		/// at a time until pnuc552 finds a match. The result is left in AV76SDT_Top1_CFEEmitido and
		/// the bounds of that month in AV77 and AV78.
		/// </summary>
		protected void S121( )
		{
			/* 'CONSULTAMESMESCORRENTE' Routine */
			returnInSub = false;
			GXt_dtime2 = AV82auxDateTime;
			new pnuc140(context ).execute( out  GXt_dtime2) ;
			AV82auxDateTime = GXt_dtime2;
			// The start is the 1st at 00:00:00. The end is the 1st of the next month minus 86400
			// seconds, moved to 23:59:59, so a 30-day month gives day 1 00:00:00 through day 30
			// 23:59:59.
			AV82auxDateTime = context.localUtil.YMDHMSToT( (short)(DateTimeUtil.Year( AV82auxDateTime)), (short)(DateTimeUtil.Month( AV82auxDateTime)), 1, 0, 0, 0);
			AV77CFEDatInclusaoInicial = AV82auxDateTime;
			AV82auxDateTime = AV77CFEDatInclusaoInicial;
			AV82auxDateTime = DateTimeUtil.AddMth( AV82auxDateTime, 1);
			AV82auxDateTime = DateTimeUtil.TAdd( AV82auxDateTime, -86400);
			AV82auxDateTime = context.localUtil.YMDHMSToT( (short)(DateTimeUtil.Year( AV82auxDateTime)), (short)(DateTimeUtil.Month( AV82auxDateTime)), (short)(DateTimeUtil.Day( AV82auxDateTime)), 23, 59, 59);
			AV78CFEDatInclusaoFinal = AV82auxDateTime;
			AV91contador = 0;
			// contador runs from 0 through 12, so at most thirteen months are queried, the
			// starting month included; a hit breaks out with AV77 and AV78 still on that month.
			while ( AV91contador <= 12 )
			{
				GXt_objcol_SdtSDT_Top1_CFEEmitido_CFE3 = AV76SDT_Top1_CFEEmitido;
				// Each call replaces AV76 with the new result, so after thirteen misses it holds
				// the last, empty result.
				new pnuc552(context ).execute( AV12EmpCodigo,  AV14CFETipoLista,  AV15CFESerie,  AV16CFENumeroInicial,  AV17CFENumeroFinal,  AV18CFENumReferencia,  AV19CFEDatAssinaturaInicial,  AV20CFEDatAssinaturaFinal,  AV21CFEDatEmissInicial,  AV22CFEDatEmissFinal,  AV23CFEStatusLista,  AV24CFERcpNroDocumento,  AV25CFERcpRazSocial,  AV92CFERcpIsEmailInvalido,  AV26CFEStatusAcuseLista,  AV27CFEOrigemLista,  AV28IsBuscarCFEBloqueado,  AV29CFETotTipMoeda,  AV30CFEMontoInicial,  AV31CFEMontoFinal,  AV32CFEPdeCodigo,  AV34CFEUsrCodigo,  AV77CFEDatInclusaoInicial,  AV78CFEDatInclusaoFinal,  AV89CFECobranzaPropia,  AV90CFEPagoCuentaTerceros, out  GXt_objcol_SdtSDT_Top1_CFEEmitido_CFE3) ;
				AV76SDT_Top1_CFEEmitido = GXt_objcol_SdtSDT_Top1_CFEEmitido_CFE3;
				if ( AV76SDT_Top1_CFEEmitido.Count > 0 )
				{
					if (true) break;
				}
				// Steps back one month: the new end is the day before the current start at
				// 23:59:59, and the new start is one month earlier, still the 1st at 00:00:00.
				AV78CFEDatInclusaoFinal = DateTimeUtil.TAdd( AV77CFEDatInclusaoInicial, -86400);
				AV78CFEDatInclusaoFinal = context.localUtil.YMDHMSToT( (short)(DateTimeUtil.Year( AV78CFEDatInclusaoFinal)), (short)(DateTimeUtil.Month( AV78CFEDatInclusaoFinal)), (short)(DateTimeUtil.Day( AV78CFEDatInclusaoFinal)), 23, 59, 59);
				AV77CFEDatInclusaoInicial = DateTimeUtil.AddMth( AV77CFEDatInclusaoInicial, -1);
				AV91contador = (short)(AV91contador+1);
			}
		}

		/// <summary>
		/// Counts matches with pnuc322, which also returns the SQL text. If pnuc322 reports error
		/// text, S141 logs it under stored-procedure domain value 1 and S151 recounts through
		/// dp_count_cfe_emitidos.
		/// </summary>
		protected void S131( )
		{
			/* 'CONTAREMITIDOS' Routine */
			returnInSub = false;
			new pnuc322(context ).execute(  AV12EmpCodigo,  AV13CFEEmpRuc,  AV14CFETipoLista,  AV15CFESerie,  AV16CFENumeroInicial,  AV17CFENumeroFinal,  AV18CFENumReferencia,  AV19CFEDatAssinaturaInicial,  AV20CFEDatAssinaturaFinal,  AV21CFEDatEmissInicial,  AV22CFEDatEmissFinal,  AV23CFEStatusLista,  AV24CFERcpNroDocumento,  AV25CFERcpRazSocial,  AV92CFERcpIsEmailInvalido,  AV26CFEStatusAcuseLista,  AV27CFEOrigemLista,  AV28IsBuscarCFEBloqueado,  AV29CFETotTipMoeda,  AV30CFEMontoInicial,  AV31CFEMontoFinal,  AV32CFEPdeCodigo,  AV34CFEUsrCodigo,  AV77CFEDatInclusaoInicial,  AV78CFEDatInclusaoFinal,  AV89CFECobranzaPropia,  AV90CFEPagoCuentaTerceros, out  AV11TotalCFE, out  AV44SQLFinal, out  AV39ErrorDsc) ;
			// Error text that is blank once trailing spaces are trimmed counts as success.
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV39ErrorDsc))) )
			{
				AV59StoredProcedure = 1;
				S141 ();
				if (returnInSub) return;
				S151 ();
				if (returnInSub) return;
			}
		}

		/// <summary>
		/// Fetches one page with pnuc323, which returns the rows as XML plus the SQL text. On error
		/// text the failure is logged under domain value 2 and S171 fetches the page through
		/// dp_busca_cfe_emitidos; otherwise S181 loads the XML.
		/// </summary>
		protected void S161( )
		{
			/* 'CONSULTARCFE' Routine */
			returnInSub = false;
			new pnuc323(context ).execute(  AV12EmpCodigo,  AV13CFEEmpRuc,  AV14CFETipoLista,  AV15CFESerie,  AV16CFENumeroInicial,  AV17CFENumeroFinal,  AV18CFENumReferencia,  AV19CFEDatAssinaturaInicial,  AV20CFEDatAssinaturaFinal,  AV21CFEDatEmissInicial,  AV22CFEDatEmissFinal,  AV23CFEStatusLista,  AV24CFERcpNroDocumento,  AV25CFERcpRazSocial,  AV92CFERcpIsEmailInvalido,  AV26CFEStatusAcuseLista,  AV27CFEOrigemLista,  AV28IsBuscarCFEBloqueado,  AV29CFETotTipMoeda,  AV30CFEMontoInicial,  AV31CFEMontoFinal,  AV32CFEPdeCodigo,  AV34CFEUsrCodigo,  AV35NumeroDaPagina,  AV36QtdRegistrosPorPagina,  AV77CFEDatInclusaoInicial,  AV78CFEDatInclusaoFinal,  AV89CFECobranzaPropia,  AV90CFEPagoCuentaTerceros,  AV62isDocumentosRecentes, out  AV46XML, out  AV44SQLFinal, out  AV39ErrorDsc) ;
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV39ErrorDsc))) )
			{
				AV59StoredProcedure = 2;
				S141 ();
				if (returnInSub) return;
				S171 ();
				if (returnInSub) return;
			}
			else
			{
				S181 ();
				if (returnInSub) return;
			}
		}

		/// <summary>
		/// Blanks the error first, so the failure just logged does not reach the output. The total
		/// is the item count the data provider returns: 37 matching documents give TotalCFE 37.
		/// SQLFinal keeps what pnuc322 returned.
		/// </summary>
		protected void S151( )
		{
			/* 'OBTERCOUNTDOCSEMITIDOS' Routine */
			returnInSub = false;
			AV39ErrorDsc = "";
			GXt_objcol_SdtSDT_CFE_EMITIDOS_CFE4 = AV47SDT_CFE_Emitidos_Count;
			new dp_count_cfe_emitidos(context ).execute(  AV12EmpCodigo,  AV13CFEEmpRuc,  AV14CFETipoLista,  AV15CFESerie,  AV16CFENumeroInicial,  AV17CFENumeroFinal,  AV18CFENumReferencia,  AV19CFEDatAssinaturaInicial,  AV20CFEDatAssinaturaFinal,  AV21CFEDatEmissInicial,  AV22CFEDatEmissFinal,  AV23CFEStatusLista,  AV24CFERcpNroDocumento,  AV25CFERcpRazSocial,  AV92CFERcpIsEmailInvalido,  AV26CFEStatusAcuseLista,  AV27CFEOrigemLista,  AV28IsBuscarCFEBloqueado,  AV29CFETotTipMoeda,  AV30CFEMontoInicial,  AV31CFEMontoFinal,  AV32CFEPdeCodigo,  AV34CFEUsrCodigo,  AV77CFEDatInclusaoInicial,  AV78CFEDatInclusaoFinal,  AV89CFECobranzaPropia,  AV90CFEPagoCuentaTerceros, out  GXt_objcol_SdtSDT_CFE_EMITIDOS_CFE4) ;
			AV47SDT_CFE_Emitidos_Count = GXt_objcol_SdtSDT_CFE_EMITIDOS_CFE4;
			AV11TotalCFE = AV47SDT_CFE_Emitidos_Count.Count;
		}

		/// <summary>
		/// Replaces the result collection with the page from the data provider, using the same page
		/// number, page size and window that were passed to pnuc323.
		/// </summary>
		protected void S171( )
		{
			/* 'OBTERDADOSDOCSEMITIDOS' Routine */
			returnInSub = false;
			AV39ErrorDsc = "";
			GXt_objcol_SdtSDT_CFE_EMITIDOS_CFE4 = AV10SDT_CFE_Emitidos;
			new dp_busca_cfe_emitidos(context ).execute(  AV12EmpCodigo,  AV13CFEEmpRuc,  AV14CFETipoLista,  AV15CFESerie,  AV16CFENumeroInicial,  AV17CFENumeroFinal,  AV18CFENumReferencia,  AV19CFEDatAssinaturaInicial,  AV20CFEDatAssinaturaFinal,  AV21CFEDatEmissInicial,  AV22CFEDatEmissFinal,  AV23CFEStatusLista,  AV24CFERcpNroDocumento,  AV25CFERcpRazSocial,  AV92CFERcpIsEmailInvalido,  AV26CFEStatusAcuseLista,  AV27CFEOrigemLista,  AV28IsBuscarCFEBloqueado,  AV29CFETotTipMoeda,  AV30CFEMontoInicial,  AV31CFEMontoFinal,  AV32CFEPdeCodigo,  AV34CFEUsrCodigo,  AV35NumeroDaPagina,  AV36QtdRegistrosPorPagina,  AV77CFEDatInclusaoInicial,  AV78CFEDatInclusaoFinal,  AV89CFECobranzaPropia,  AV90CFEPagoCuentaTerceros,  AV62isDocumentosRecentes, out  GXt_objcol_SdtSDT_CFE_EMITIDOS_CFE4) ;
			AV10SDT_CFE_Emitidos = GXt_objcol_SdtSDT_CFE_EMITIDOS_CFE4;
		}

		/// <summary>
		/// The XML is trimmed and wrapped in an SDT_CFE_EMITIDOS root element, the name FromXml is
		/// told to expect, before it is loaded. Blank XML leaves the collection as initialize
		/// created it: empty.
		/// </summary>
		protected void S181( )
		{
			/* 'CONVXMLPARASDT' Routine */
			returnInSub = false;
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV46XML))) )
			{
				AV46XML = "<SDT_CFE_EMITIDOS>" + StringUtil.Trim( AV46XML) + "</SDT_CFE_EMITIDOS>";
				AV10SDT_CFE_Emitidos.FromXml(AV46XML, null, "SDT_CFE_EMITIDOS", "");
			}
		}

		/// <summary>
		/// Blanks the XML buffer, the error text and the fallback count collection; because
		/// ErrorDsc is blanked, a normal run returns an empty error description.
		/// </summary>
		protected void S191( )
		{
			/* 'CLEANUP' Routine */
			returnInSub = false;
			AV46XML = "";
			AV39ErrorDsc = "";
			AV47SDT_CFE_Emitidos_Count.Clear();
		}

		/// <summary>
		/// Replaces %1 in the fixed prefix with the description of AV59StoredProcedure from the
		/// stored-procedure domain, puts the prefix before the existing error text, and has S201
		/// log the result.
		/// </summary>
		protected void S141( )
		{
			/* 'STOREDPROCEDURES' Routine */
			returnInSub = false;
			AV58AuxErrorDsc = "Erro al ejecutar la Stored Procedure [%1]: ";
			AV58AuxErrorDsc = StringUtil.Format( AV58AuxErrorDsc, gxdomainlistastoredprocedure.getDescription(context,AV59StoredProcedure), "", "", "", "", "", "", "", "");
			AV39ErrorDsc = AV58AuxErrorDsc + AV39ErrorDsc;
			S201 ();
			if (returnInSub) return;
		}

		/// <summary>
		/// Writes one log entry through plog001 with the company code, the RUC, error code 999, the
		/// current error text and the program name set in initialize. The Empty fields are never
		/// assigned in this class, so they are sent with their default values.
		/// </summary>
		protected void S201( )
		{
			/* 'LOGERROR' Routine */
			returnInSub = false;
			AV51ErrorCode = 999;
			new plog001(context ).execute(  AV12EmpCodigo,  AV13CFEEmpRuc,  AV52CFETipoEmpty,  AV53CFENumeroEmpty,  AV54CFESerieEmpty,  AV55LotCodigoEmpty,  AV56CAECodigoEmpty,  41,  AV51ErrorCode,  AV39ErrorDsc,  AV95Pgmname,  2) ;
		}

		/// <summary>
		/// Closes cursors and, only when this instance created the context (IsMain), that context's
		/// connections, then ends through ExitApp.
		/// </summary>
		public override void cleanup( )
		{
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		/// <summary>
		/// Resets every working field and creates new, empty collections so that each run starts
		/// without results from a previous one; the program name is what S201 logs.
		/// </summary>
		public override void initialize( )
		{
			AV44SQLFinal = "";
			AV10SDT_CFE_Emitidos = new GXBaseCollection<SdtSDT_CFE_EMITIDOS_CFE>( context, "CFE", "");
			AV39ErrorDsc = "";
			AV70Excepcion = "";
			AV36QtdRegistrosPorPagina = 10;
			AV35NumeroDaPagina = 1;
			AV77CFEDatInclusaoInicial = (DateTime)(DateTime.MinValue);
			AV78CFEDatInclusaoFinal = (DateTime)(DateTime.MinValue);
			AV76SDT_Top1_CFEEmitido = new GXBaseCollection<SdtSDT_Top1_CFEEmitido_CFE>( context, "CFE", "");
			AV79auxCFEDatInclusaoInicial = (DateTime)(DateTime.MinValue);
			AV38DBMS = "";
			AV72VariaveisGlobais = new SdtVariaveisGlobais(context);
			AV73VersaoDB = "";
			AV69BuildName = "";
			AV82auxDateTime = (DateTime)(DateTime.MinValue);
			GXt_dtime2 = (DateTime)(DateTime.MinValue);
			GXt_objcol_SdtSDT_Top1_CFEEmitido_CFE3 = new GXBaseCollection<SdtSDT_Top1_CFEEmitido_CFE>( context, "CFE", "");
			AV46XML = "";
			AV47SDT_CFE_Emitidos_Count = new GXBaseCollection<SdtSDT_CFE_EMITIDOS_CFE>( context, "CFE", "");
			GXt_objcol_SdtSDT_CFE_EMITIDOS_CFE4 = new GXBaseCollection<SdtSDT_CFE_EMITIDOS_CFE>( context, "CFE", "");
			AV58AuxErrorDsc = "";
			AV54CFESerieEmpty = "";
			AV95Pgmname = "";
			/* GeneXus formulas. */
			AV95Pgmname = "PNUC327";
		}

		private short AV89CFECobranzaPropia ;
		private short AV90CFEPagoCuentaTerceros ;
		private short AV91contador ;
		/// <summary>
		/// Domain value naming the failed stored procedure, 1 on the count path and 2 on the list
		/// path; S141 looks up its description.
		/// </summary>
		private short AV59StoredProcedure ;
		private short AV51ErrorCode ;
		private short AV52CFETipoEmpty ;
		private int AV16CFENumeroInicial ;
		private int AV17CFENumeroFinal ;
		private int AV53CFENumeroEmpty ;
		private long AV12EmpCodigo ;
		private long AV18CFENumReferencia ;
		private long AV32CFEPdeCodigo ;
		private long AV34CFEUsrCodigo ;
		private long AV81pNumeroDaPagina ;
		private long AV80pQtdRegistrosPorPagina ;
		private long AV11TotalCFE ;
		private long AV36QtdRegistrosPorPagina ;
		private long AV35NumeroDaPagina ;
		private long AV55LotCodigoEmpty ;
		private long AV56CAECodigoEmpty ;
		private decimal AV30CFEMontoInicial ;
		private decimal AV31CFEMontoFinal ;
		private decimal AV68AuxVersaoDB ;
		private string AV13CFEEmpRuc ;
		private string AV95Pgmname ;
		private DateTime AV93pCFEDatInclusaoInicial ;
		private DateTime AV94pCFEDatInclusaoFinal ;
		/// <summary>
		/// Inclusion window that is actually sent to every query; in recent mode it holds the
		/// computed window instead of the caller's dates.
		/// </summary>
		private DateTime AV77CFEDatInclusaoInicial ;
		private DateTime AV78CFEDatInclusaoFinal ;
		private DateTime AV79auxCFEDatInclusaoInicial ;
		private DateTime AV82auxDateTime ;
		/// <summary>
		/// GXt_ fields are temporaries that receive out arguments before the values are copied into
		/// AV fields.
		/// </summary>
		private DateTime GXt_dtime2 ;
		private DateTime AV19CFEDatAssinaturaInicial ;
		private DateTime AV20CFEDatAssinaturaFinal ;
		private DateTime AV21CFEDatEmissInicial ;
		private DateTime AV22CFEDatEmissFinal ;
		private bool AV28IsBuscarCFEBloqueado ;
		private bool AV9isContarEmitidos ;
		private bool AV62isDocumentosRecentes ;
		private bool AV87isCFECobranzaPropia ;
		private bool AV88isCFEPagoCuentaTerceros ;
		/// <summary>
		/// Each routine resets it to false on entry, and callers return early when it is true.
		/// </summary>
		private bool returnInSub ;
		private bool AV37isNuvem ;
		private bool GXt_boolean1 ;
		private bool AV71isVersaoBDSuportaSP ;
		private bool AV42isUtilizarSPBusca ;
		private bool AV43isUtilizarSPCount ;
		private string AV44SQLFinal ;
		private string AV70Excepcion ;
		private string AV46XML ;
		private string AV15CFESerie ;
		private string AV24CFERcpNroDocumento ;
		private string AV25CFERcpRazSocial ;
		private string AV92CFERcpIsEmailInvalido ;
		private string AV29CFETotTipMoeda ;
		private string AV39ErrorDsc ;
		private string AV38DBMS ;
		private string AV73VersaoDB ;
		private string AV69BuildName ;
		private string AV58AuxErrorDsc ;
		private string AV54CFESerieEmpty ;
		private GxSimpleCollection<short> AV14CFETipoLista ;
		private GxSimpleCollection<short> AV23CFEStatusLista ;
		private GxSimpleCollection<short> AV26CFEStatusAcuseLista ;
		private GxSimpleCollection<short> AV27CFEOrigemLista ;
		private GXBaseCollection<SdtSDT_CFE_EMITIDOS_CFE> AV10SDT_CFE_Emitidos ;
		/// <summary>
		/// Result of the latest pnuc552 call in S121; its first item dates the recent-documents
		/// window.
		/// </summary>
		private GXBaseCollection<SdtSDT_Top1_CFEEmitido_CFE> AV76SDT_Top1_CFEEmitido ;
		private SdtVariaveisGlobais AV72VariaveisGlobais ;
		private GXBaseCollection<SdtSDT_Top1_CFEEmitido_CFE> GXt_objcol_SdtSDT_Top1_CFEEmitido_CFE3 ;
		/// <summary>
		/// Filled only by the count fallback; only its item count is used, and S191 clears it.
		/// </summary>
		private GXBaseCollection<SdtSDT_CFE_EMITIDOS_CFE> AV47SDT_CFE_Emitidos_Count ;
		private GXBaseCollection<SdtSDT_CFE_EMITIDOS_CFE> GXt_objcol_SdtSDT_CFE_EMITIDOS_CFE4 ;
		private long aP31_TotalCFE ;
		private string aP32_SQLFinal ;
		private GXBaseCollection<SdtSDT_CFE_EMITIDOS_CFE> aP33_SDT_CFE_Emitidos ;
		private string aP34_ErrorDsc ;
		private string aP35_Excepcion ;
	}

}
