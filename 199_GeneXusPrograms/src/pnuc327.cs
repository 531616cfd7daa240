/*
 * Finds the electronic tax documents (CFE) a company has issued, or counts them, from one set of
 * filters, and returns the count, the SQL text used, the matching page of documents and any error
 * text. execute copies the arguments into fields, resets working state in initialize, then runs
 * executePrivate. executePrivate first reads environment settings. In recent-documents mode it
 * then narrows the inclusion-date window to the three months before the newest match. Next it
 * either counts or searches. A failed primary call is logged and a fallback data provider is run.
 * Any exception is caught, written into both error outputs and logged before cleanup.
 */
using GeneXus;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Threading;
namespace GeneXus.Programs {
   public class pnuc327 : GXProcedure
   {
      /// <summary>
      /// Standalone entry: builds its own context and loads the data stores. IsMain is true, so
      /// cleanup will close the connections this instance opened.
      /// </summary>
      public pnuc327( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// Nested entry: shares the caller's context. IsMain stays false, so cleanup leaves the
      /// caller's connections open.
      /// </summary>
      public pnuc327( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// The outputs are reset before the run, so every call starts with a zero count and an empty
      /// result collection. Output values are copied back only after executePrivate returns.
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
         this.AV10SDT_CFE_Emitidos = new GXBaseCollection<SdtSDT_CFE_EMITIDOS_CFE>( context, "CFE", "");
         this.AV39ErrorDsc = "" ;
         this.AV70Excepcion = "" ;
         // initialize must run after the arguments are copied and before executePrivate. It resets
         // the working copies of the page and the date window, and executePrivate then overwrites
         // them from the argument fields.
         initialize();
         executePrivate();
         aP31_TotalCFE=this.AV11TotalCFE;
         aP32_SQLFinal=this.AV44SQLFinal;
         aP33_SDT_CFE_Emitidos=this.AV10SDT_CFE_Emitidos;
         aP34_ErrorDsc=this.AV39ErrorDsc;
         aP35_Excepcion=this.AV70Excepcion;
      }

      /// <summary>
      /// Same as execute without the exception output parameter. The exception text is returned as
      /// the method result instead, and is empty when no exception or lookup message was recorded.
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
         execute(aP0_EmpCodigo, aP1_CFEEmpRuc, aP2_CFETipoLista, aP3_CFESerie, aP4_CFENumeroInicial, aP5_CFENumeroFinal, aP6_CFENumReferencia, aP7_CFEDatAssinaturaInicial, aP8_CFEDatAssinaturaFinal, aP9_CFEDatEmissInicial, aP10_CFEDatEmissFinal, aP11_pCFEDatInclusaoInicial, aP12_pCFEDatInclusaoFinal, aP13_CFEStatusLista, aP14_CFERcpNroDocumento, aP15_CFERcpRazSocial, aP16_CFERcpIsEmailInvalido, aP17_CFEStatusAcuseLista, aP18_CFEOrigemLista, aP19_IsBuscarCFEBloqueado, aP20_CFETotTipMoeda, aP21_CFEMontoInicial, aP22_CFEMontoFinal, aP23_CFEPdeCodigo, aP24_CFEUsrCodigo, aP25_pNumeroDaPagina, aP26_pQtdRegistrosPorPagina, aP27_isContarEmitidos, aP28_isDocumentosRecentes, aP29_isCFECobranzaPropia, aP30_isCFEPagoCuentaTerceros, out aP31_TotalCFE, out aP32_SQLFinal, out aP33_SDT_CFE_Emitidos, out aP34_ErrorDsc, out aP35_Excepcion);
         return AV70Excepcion ;
      }

      /// <summary>
      /// Runs the procedure on a thread-pool thread with a fresh instance and its own context. The
      /// call returns without waiting for that work to finish.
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
         pnuc327 objpnuc327;
         objpnuc327 = new pnuc327();
         objpnuc327.AV12EmpCodigo = aP0_EmpCodigo;
         objpnuc327.AV13CFEEmpRuc = aP1_CFEEmpRuc;
         objpnuc327.AV14CFETipoLista = aP2_CFETipoLista;
         objpnuc327.AV15CFESerie = aP3_CFESerie;
         objpnuc327.AV16CFENumeroInicial = aP4_CFENumeroInicial;
         objpnuc327.AV17CFENumeroFinal = aP5_CFENumeroFinal;
         objpnuc327.AV18CFENumReferencia = aP6_CFENumReferencia;
         objpnuc327.AV19CFEDatAssinaturaInicial = aP7_CFEDatAssinaturaInicial;
         objpnuc327.AV20CFEDatAssinaturaFinal = aP8_CFEDatAssinaturaFinal;
         objpnuc327.AV21CFEDatEmissInicial = aP9_CFEDatEmissInicial;
         objpnuc327.AV22CFEDatEmissFinal = aP10_CFEDatEmissFinal;
         objpnuc327.AV93pCFEDatInclusaoInicial = aP11_pCFEDatInclusaoInicial;
         objpnuc327.AV94pCFEDatInclusaoFinal = aP12_pCFEDatInclusaoFinal;
         objpnuc327.AV23CFEStatusLista = aP13_CFEStatusLista;
         objpnuc327.AV24CFERcpNroDocumento = aP14_CFERcpNroDocumento;
         objpnuc327.AV25CFERcpRazSocial = aP15_CFERcpRazSocial;
         objpnuc327.AV92CFERcpIsEmailInvalido = aP16_CFERcpIsEmailInvalido;
         objpnuc327.AV26CFEStatusAcuseLista = aP17_CFEStatusAcuseLista;
         objpnuc327.AV27CFEOrigemLista = aP18_CFEOrigemLista;
         objpnuc327.AV28IsBuscarCFEBloqueado = aP19_IsBuscarCFEBloqueado;
         objpnuc327.AV29CFETotTipMoeda = aP20_CFETotTipMoeda;
         objpnuc327.AV30CFEMontoInicial = aP21_CFEMontoInicial;
         objpnuc327.AV31CFEMontoFinal = aP22_CFEMontoFinal;
         objpnuc327.AV32CFEPdeCodigo = aP23_CFEPdeCodigo;
         objpnuc327.AV34CFEUsrCodigo = aP24_CFEUsrCodigo;
         objpnuc327.AV81pNumeroDaPagina = aP25_pNumeroDaPagina;
         objpnuc327.AV80pQtdRegistrosPorPagina = aP26_pQtdRegistrosPorPagina;
         objpnuc327.AV9isContarEmitidos = aP27_isContarEmitidos;
         objpnuc327.AV62isDocumentosRecentes = aP28_isDocumentosRecentes;
         objpnuc327.AV87isCFECobranzaPropia = aP29_isCFECobranzaPropia;
         objpnuc327.AV88isCFEPagoCuentaTerceros = aP30_isCFEPagoCuentaTerceros;
         objpnuc327.AV11TotalCFE = 0 ;
         objpnuc327.AV44SQLFinal = "" ;
         objpnuc327.AV10SDT_CFE_Emitidos = new GXBaseCollection<SdtSDT_CFE_EMITIDOS_CFE>( context, "CFE", "");
         objpnuc327.AV39ErrorDsc = "" ;
         objpnuc327.AV70Excepcion = "" ;
         // Copies the caller's submit configuration into the new instance's context before
         // initialize, so the background run uses the same settings.
         objpnuc327.context.SetSubmitInitialConfig(context);
         objpnuc327.initialize();
         // PropagateCulture wraps the callback so the worker thread runs with the caller's
         // culture.
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpnuc327);
         // These outputs are read from this instance's fields, not from the queued instance. They
         // do not carry the background run's results.
         aP31_TotalCFE=this.AV11TotalCFE;
         aP32_SQLFinal=this.AV44SQLFinal;
         aP33_SDT_CFE_Emitidos=this.AV10SDT_CFE_Emitidos;
         aP34_ErrorDsc=this.AV39ErrorDsc;
         aP35_Excepcion=this.AV70Excepcion;
      }

      /// <summary>
      /// Thread-pool callback for executeSubmit. It unwraps the queued instance and runs it, writes
      /// any exception to the event log and then rethrows it.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pnuc327)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -", e);
            throw ;
         }
      }

      /// <summary>
      /// Main flow: settings (S111), an optional recent-documents window (S121), then a count
      /// (S131) or a search (S161), then clearing of working variables (S191). Any exception skips
      /// the remaining steps and ends in the catch block.
      /// </summary>
      void executePrivate( )
      {
         try
         {
            // Convert.ToInt16 maps true to 1 and false to 0. The two flags are passed on as short
            // values to every query procedure below.
            AV89CFECobranzaPropia = (short)(Convert.ToInt16(AV87isCFECobranzaPropia));
            AV90CFEPagoCuentaTerceros = (short)(Convert.ToInt16(AV88isCFEPagoCuentaTerceros));
            // Working copies are used so the recent-documents branch can replace the page settings
            // and the window without touching the caller's values.
            AV36QtdRegistrosPorPagina = AV80pQtdRegistrosPorPagina;
            AV35NumeroDaPagina = AV81pNumeroDaPagina;
            // By default the caller's inclusion window is used unchanged. The recent-documents
            // branch replaces it.
            AV77CFEDatInclusaoInicial = AV93pCFEDatInclusaoInicial;
            AV78CFEDatInclusaoFinal = AV94pCFEDatInclusaoFinal;
            S111 ();
            if (returnInSub) { cleanup(); return; }
            // Recent-documents mode ignores the caller's inclusion dates. It searches back month
            // by month for the newest matching document and then uses a three-month window that
            // ends on that document's day.
            if ( AV62isDocumentosRecentes )
            {
               S121 ();
               if (returnInSub) { cleanup(); return; }
               // If the month-by-month probe found nothing, the result stays empty and TotalCFE
               // stays 0. The run ends here without counting, searching or running S191.
               if ( ! ( AV76SDT_Top1_CFEEmitido.Count > 0 ) )
               {
                  AV10SDT_CFE_Emitidos.Clear();
                  cleanup();
                  if (true) return;
               }
               // Zero page settings are replaced with size 50 and page 1 only in this mode.
               // Elsewhere a zero is passed through unchanged.
               if ( 0 == AV36QtdRegistrosPorPagina )
               {
                  AV36QtdRegistrosPorPagina = 50;
               }
               if ( 0 == AV35NumeroDaPagina )
               {
                  AV35NumeroDaPagina = 1;
               }
               // Item(1) is the first element, because these collections are 1-based. Its
               // inclusion date-time anchors the window.
               AV79auxCFEDatInclusaoInicial = ((SdtSDT_Top1_CFEEmitido_CFE)AV76SDT_Top1_CFEEmitido.Item(1)).gxTpr_Cfedatinclusao;
               AV79auxCFEDatInclusaoInicial = DateTimeUtil.AddMth( AV79auxCFEDatInclusaoInicial, -3);
               AV77CFEDatInclusaoInicial = AV79auxCFEDatInclusaoInicial;
               AV78CFEDatInclusaoFinal = ((SdtSDT_Top1_CFEEmitido_CFE)AV76SDT_Top1_CFEEmitido.Item(1)).gxTpr_Cfedatinclusao;
               // The window is widened to whole days. For example, a newest document on day 20 of
               // month M at 14:05 gives a range from day 20 of month M-3 at 00:00:00 to day 20 of
               // month M at 23:59:59.
               AV77CFEDatInclusaoInicial = context.localUtil.YMDHMSToT( (int)(DateTimeUtil.Year( AV77CFEDatInclusaoInicial)), (int)(DateTimeUtil.Month( AV77CFEDatInclusaoInicial)), (int)(DateTimeUtil.Day( AV77CFEDatInclusaoInicial)), 0, 0, 0);
               AV78CFEDatInclusaoFinal = context.localUtil.YMDHMSToT( (int)(DateTimeUtil.Year( AV78CFEDatInclusaoFinal)), (int)(DateTimeUtil.Month( AV78CFEDatInclusaoFinal)), (int)(DateTimeUtil.Day( AV78CFEDatInclusaoFinal)), 23, 59, 59);
            }
            // Counting and searching are exclusive. Counting fills only TotalCFE, and searching
            // fills only the document collection. Both can set SQLFinal.
            if ( AV9isContarEmitidos )
            {
               S131 ();
               if (returnInSub) { cleanup(); return; }
            }
            else
            {
               S161 ();
               if (returnInSub) { cleanup(); return; }
            }
            // Runs only on the non-exception path. Because it clears AV39ErrorDsc, the ErrorDsc
            // output is empty after a normal run, even when a primary call failed and a fallback
            // ran.
            S191 ();
            if (returnInSub) { cleanup(); return; }
         }
         catch ( Exception e )
         {
            // The exception message goes into both outputs, so callers that read only ErrorDsc
            // still see it. S201 then logs it under error code 999.
            AV70Excepcion = e.Message;
            AV39ErrorDsc = AV70Excepcion;
            /* Execute user subroutine: 'LOG ERRO' */
            S201 ();
            if (returnInSub) { cleanup(); return; }
         }
         cleanup();
      }

      /// <summary>
      /// Reads the environment: whether the app runs in the cloud (pnuc308), which DBMS is in use
      /// (pnuc089) and, for SQL Server, its version. These feed the stored-procedure flags.
      /// </summary>
      protected void S111( )
      {
         /* 'OBTEM VARIAVEIS GLOBAIS' Routine */
         returnInSub = false;
         AV37isNuvem = false;
         GXt_boolean1 = AV37isNuvem;
         new pnuc308(context ).execute( out  GXt_boolean1) ;
         AV37isNuvem = GXt_boolean1;
         // pnuc089 can write AV39ErrorDsc here. The count and search calls later overwrite it
         // through their own outputs.
         new pnuc089(context ).execute( out  AV38DBMS, out  AV39ErrorDsc) ;
         // The DBMS name is compared exactly, so the stored-procedure check runs only when the
         // name is exactly "sqlserver".
         if ( StringUtil.StrCmp(AV38DBMS, "sqlserver") == 0 )
         {
            new pnuc004(context ).execute(  2, ref  AV72VariaveisGlobais) ;
            AV73VersaoDB = AV72VariaveisGlobais.gxTpr_Versaosqlserver;
            // The version comes from the global variables first. The pnuc343 lookup is used only
            // when that value is blank, and it can also set AV70Excepcion, which is returned to
            // the caller.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV73VersaoDB)) )
            {
               new pnuc343(context ).execute( out  AV73VersaoDB, out  AV69BuildName, out  AV70Excepcion) ;
            }
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV73VersaoDB)) )
            {
               AV71isVersaoBDSuportaSP = false;
            }
            else
            {
               // Parses the version text with "." as the decimal separator. For example, "10.50"
               // gives 10.50, below 11, so there is no support, while "13.0" gives 13, which is
               // supported.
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
         if ( StringUtil.StrCmp(AV38DBMS, "oracle") == 0 )
         {
            AV42isUtilizarSPBusca = false;
            AV43isUtilizarSPCount = false;
         }
         else if ( AV37isNuvem )
         {
            AV42isUtilizarSPBusca = true;
            AV43isUtilizarSPCount = true;
         }
         else if ( AV71isVersaoBDSuportaSP )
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

      /// <summary>
      /// Probes for the newest matching document, one calendar month at a time. It starts from the
      /// month of the date pnuc140 returns and goes back up to 13 months, counting that month.
      /// </summary>
      protected void S121( )
      {
         /* 'DOCUMENTOS RECENTES' Routine */
         returnInSub = false;
         GXt_dtime2 = AV82auxDateTime;
         new pnuc140(context ).execute( out  GXt_dtime2) ;
         AV82auxDateTime = GXt_dtime2;
         // Truncates the date to day 1 of its month at 00:00:00, which becomes the window start.
         AV82auxDateTime = context.localUtil.YMDHMSToT( (int)(DateTimeUtil.Year( AV82auxDateTime)), (int)(DateTimeUtil.Month( AV82auxDateTime)), 1, 0, 0, 0);
         AV77CFEDatInclusaoInicial = AV82auxDateTime;
         AV82auxDateTime = AV77CFEDatInclusaoInicial;
         // Adds one month to get day 1 of the next month, then subtracts 86400 seconds (one day).
         // For a 30-day month this lands on day 30, which is then set to 23:59:59.
         AV82auxDateTime = DateTimeUtil.AddMth( AV82auxDateTime, 1);
         AV82auxDateTime = DateTimeUtil.TAdd( AV82auxDateTime, -86400);
         AV82auxDateTime = context.localUtil.YMDHMSToT( (int)(DateTimeUtil.Year( AV82auxDateTime)), (int)(DateTimeUtil.Month( AV82auxDateTime)), (int)(DateTimeUtil.Day( AV82auxDateTime)), 23, 59, 59);
         AV78CFEDatInclusaoFinal = AV82auxDateTime;
         AV91contador = 0;
         // contador runs 0 through 12, so at most 13 months are probed. If all are empty,
         // AV76SDT_Top1_CFEEmitido is left with the last empty result.
         while ( AV91contador <= 12 )
         {
            GXt_objcol_SdtSDT_Top1_CFEEmitido_CFE3 = AV76SDT_Top1_CFEEmitido;
            // pnuc552 applies the same filters as the main queries to the current month window and
            // returns matches in the Top1 collection. The first non-empty result stops the loop.
            new pnuc552(context ).execute(  AV12EmpCodigo,  AV14CFETipoLista,  AV15CFESerie,  AV16CFENumeroInicial,  AV17CFENumeroFinal,  AV18CFENumReferencia,  AV19CFEDatAssinaturaInicial,  AV20CFEDatAssinaturaFinal,  AV21CFEDatEmissInicial,  AV22CFEDatEmissFinal,  AV23CFEStatusLista,  AV24CFERcpNroDocumento,  AV25CFERcpRazSocial,  AV92CFERcpIsEmailInvalido,  AV26CFEStatusAcuseLista,  AV27CFEOrigemLista,  AV28IsBuscarCFEBloqueado,  AV29CFETotTipMoeda,  AV30CFEMontoInicial,  AV31CFEMontoFinal,  AV32CFEPdeCodigo,  AV34CFEUsrCodigo,  AV77CFEDatInclusaoInicial,  AV78CFEDatInclusaoFinal,  AV89CFECobranzaPropia,  AV90CFEPagoCuentaTerceros, out  GXt_objcol_SdtSDT_Top1_CFEEmitido_CFE3) ;
            AV76SDT_Top1_CFEEmitido = GXt_objcol_SdtSDT_Top1_CFEEmitido_CFE3;
            if ( AV76SDT_Top1_CFEEmitido.Count > 0 )
            {
               if (true) break;
            }
            // Steps back one month. The new end is the day before the current start at 23:59:59,
            // and the start moves to day 1 of the previous month. The end is computed from the old
            // start, so these two lines must stay in this order.
            AV78CFEDatInclusaoFinal = DateTimeUtil.TAdd( AV77CFEDatInclusaoInicial, -86400);
            AV78CFEDatInclusaoFinal = context.localUtil.YMDHMSToT( (int)(DateTimeUtil.Year( AV78CFEDatInclusaoFinal)), (int)(DateTimeUtil.Month( AV78CFEDatInclusaoFinal)), (int)(DateTimeUtil.Day( AV78CFEDatInclusaoFinal)), 23, 59, 59);
            AV77CFEDatInclusaoInicial = DateTimeUtil.AddMth( AV77CFEDatInclusaoInicial, -1);
            AV91contador = (short)(AV91contador+1);
         }
      }

      /// <summary>
      /// Counts through pnuc322, which also returns the SQL it used. When that call reports an
      /// error, the error is prefixed, logged, and the count is recomputed with a data provider.
      /// </summary>
      protected void S131( )
      {
         /* 'COUNT EMITIDOS' Routine */
         returnInSub = false;
         new pnuc322(context ).execute(  AV12EmpCodigo,  AV13CFEEmpRuc,  AV14CFETipoLista,  AV15CFESerie,  AV16CFENumeroInicial,  AV17CFENumeroFinal,  AV18CFENumReferencia,  AV19CFEDatAssinaturaInicial,  AV20CFEDatAssinaturaFinal,  AV21CFEDatEmissInicial,  AV22CFEDatEmissFinal,  AV23CFEStatusLista,  AV24CFERcpNroDocumento,  AV25CFERcpRazSocial,  AV92CFERcpIsEmailInvalido,  AV26CFEStatusAcuseLista,  AV27CFEOrigemLista,  AV28IsBuscarCFEBloqueado,  AV29CFETotTipMoeda,  AV30CFEMontoInicial,  AV31CFEMontoFinal,  AV32CFEPdeCodigo,  AV34CFEUsrCodigo,  AV77CFEDatInclusaoInicial,  AV78CFEDatInclusaoFinal,  AV89CFECobranzaPropia,  AV90CFEPagoCuentaTerceros, out  AV11TotalCFE, out  AV44SQLFinal, out  AV39ErrorDsc) ;
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV39ErrorDsc)) )
         {
            // 1 selects the count procedure's description in S141's message. S151 then replaces
            // TotalCFE with the number of rows the data provider returns.
            AV59StoredProcedure = 1;
            /* Execute user subroutine: 'DECODIFICA ERRO SERVER' */
            S141 ();
            if (returnInSub) return;
            /* Execute user subroutine: 'COUNT CFE EMITIDOS' */
            S151 ();
            if (returnInSub) return;
         }
      }

      /// <summary>
      /// Fetches one page through pnuc323, which returns the rows as XML. On error the message is
      /// prefixed and logged, and the page is loaded through a data provider instead (S171). On
      /// success the XML is parsed (S181).
      /// </summary>
      protected void S161( )
      {
         /* 'SEARCH EMITIDOS' Routine */
         returnInSub = false;
         new pnuc323(context ).execute(  AV12EmpCodigo,  AV13CFEEmpRuc,  AV14CFETipoLista,  AV15CFESerie,  AV16CFENumeroInicial,  AV17CFENumeroFinal,  AV18CFENumReferencia,  AV19CFEDatAssinaturaInicial,  AV20CFEDatAssinaturaFinal,  AV21CFEDatEmissInicial,  AV22CFEDatEmissFinal,  AV23CFEStatusLista,  AV24CFERcpNroDocumento,  AV25CFERcpRazSocial,  AV92CFERcpIsEmailInvalido,  AV26CFEStatusAcuseLista,  AV27CFEOrigemLista,  AV28IsBuscarCFEBloqueado,  AV29CFETotTipMoeda,  AV30CFEMontoInicial,  AV31CFEMontoFinal,  AV32CFEPdeCodigo,  AV34CFEUsrCodigo,  AV35NumeroDaPagina,  AV36QtdRegistrosPorPagina,  AV77CFEDatInclusaoInicial,  AV78CFEDatInclusaoFinal,  AV89CFECobranzaPropia,  AV90CFEPagoCuentaTerceros, out  AV46XML, out  AV44SQLFinal, out  AV39ErrorDsc) ;
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV39ErrorDsc)) )
         {
            // 2 selects the search procedure's description in S141's message.
            AV59StoredProcedure = 2;
            /* Execute user subroutine: 'DECODIFICA ERRO SERVER' */
            S141 ();
            if (returnInSub) return;
            /* Execute user subroutine: 'CARREGA EXCECAO' */
            S171 ();
            if (returnInSub) return;
         }
         else
         {
            /* Execute user subroutine: 'CARREGA XML' */
            S181 ();
            if (returnInSub) return;
         }
      }

      /// <summary>
      /// Fallback count. It loads all matching rows for the window through dp_count_cfe_emitidos
      /// and uses the row count as TotalCFE, not a count query.
      /// </summary>
      protected void S151( )
      {
         /* 'COUNT CFE EMITIDOS' Routine */
         returnInSub = false;
         // Clears the prefixed error that S141 already logged, so only an error from this fallback
         // would remain. S191 clears it again later.
         AV39ErrorDsc = "" ;
         GXt_objcol_SdtSDT_CFE_EMITIDOS_CFE4 = AV47SDT_CFE_Emitidos_Count;
         new dp_count_cfe_emitidos(context ).execute(  AV12EmpCodigo,  AV13CFEEmpRuc,  AV14CFETipoLista,  AV15CFESerie,  AV16CFENumeroInicial,  AV17CFENumeroFinal,  AV18CFENumReferencia,  AV19CFEDatAssinaturaInicial,  AV20CFEDatAssinaturaFinal,  AV21CFEDatEmissInicial,  AV22CFEDatEmissFinal,  AV23CFEStatusLista,  AV24CFERcpNroDocumento,  AV25CFERcpRazSocial,  AV92CFERcpIsEmailInvalido,  AV26CFEStatusAcuseLista,  AV27CFEOrigemLista,  AV28IsBuscarCFEBloqueado,  AV29CFETotTipMoeda,  AV30CFEMontoInicial,  AV31CFEMontoFinal,  AV32CFEPdeCodigo,  AV34CFEUsrCodigo,  AV77CFEDatInclusaoInicial,  AV78CFEDatInclusaoFinal,  AV89CFECobranzaPropia,  AV90CFEPagoCuentaTerceros, out  GXt_objcol_SdtSDT_CFE_EMITIDOS_CFE4) ;
         AV47SDT_CFE_Emitidos_Count = GXt_objcol_SdtSDT_CFE_EMITIDOS_CFE4;
         AV11TotalCFE = AV47SDT_CFE_Emitidos_Count.Count;
      }

      /// <summary>
      /// Fallback search. It fetches the requested page through dp_busca_cfe_emitidos with the same
      /// filters and page settings, and it replaces the output collection.
      /// </summary>
      protected void S171( )
      {
         /* 'CARREGA EXCECAO' Routine */
         returnInSub = false;
         AV39ErrorDsc = "" ;
         GXt_objcol_SdtSDT_CFE_EMITIDOS_CFE4 = AV10SDT_CFE_Emitidos;
         new dp_busca_cfe_emitidos(context ).execute(  AV12EmpCodigo,  AV13CFEEmpRuc,  AV14CFETipoLista,  AV15CFESerie,  AV16CFENumeroInicial,  AV17CFENumeroFinal,  AV18CFENumReferencia,  AV19CFEDatAssinaturaInicial,  AV20CFEDatAssinaturaFinal,  AV21CFEDatEmissInicial,  AV22CFEDatEmissFinal,  AV23CFEStatusLista,  AV24CFERcpNroDocumento,  AV25CFERcpRazSocial,  AV92CFERcpIsEmailInvalido,  AV26CFEStatusAcuseLista,  AV27CFEOrigemLista,  AV28IsBuscarCFEBloqueado,  AV29CFETotTipMoeda,  AV30CFEMontoInicial,  AV31CFEMontoFinal,  AV32CFEPdeCodigo,  AV34CFEUsrCodigo,  AV35NumeroDaPagina,  AV36QtdRegistrosPorPagina,  AV77CFEDatInclusaoInicial,  AV78CFEDatInclusaoFinal,  AV89CFECobranzaPropia,  AV90CFEPagoCuentaTerceros, out  GXt_objcol_SdtSDT_CFE_EMITIDOS_CFE4) ;
         AV10SDT_CFE_Emitidos = GXt_objcol_SdtSDT_CFE_EMITIDOS_CFE4;
         // Orders the fallback page by the CFEDatInclusao property of each item.
         AV10SDT_CFE_Emitidos.Sort("[CFEDatInclusao]");
      }

      /// <summary>
      /// Loads the search result from the XML text. When the text is blank, the collection keeps
      /// what it had, which is empty after execute resets it.
      /// </summary>
      protected void S181( )
      {
         /* 'CARREGA XML' Routine */
         returnInSub = false;
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV46XML)) )
         {
            // pnuc323 returns only the item elements. They are wrapped in a SDT_CFE_EMITIDOS root
            // so FromXml can parse them as one collection.
            AV46XML = "<SDT_CFE_EMITIDOS>" + StringUtil.Trim( AV46XML) + "</SDT_CFE_EMITIDOS>";
            AV10SDT_CFE_Emitidos.FromXml(AV46XML, null, "SDT_CFE_EMITIDOS", "");
         }
      }

      /// <summary>
      /// Resets working buffers after a normal run. The cleared error text is the value returned as
      /// ErrorDsc.
      /// </summary>
      protected void S191( )
      {
         /* 'LIMPAR VARIAVEIS' Routine */
         returnInSub = false;
         AV46XML = "" ;
         AV39ErrorDsc = "" ;
         AV47SDT_CFE_Emitidos_Count.Clear();
      }

      /// <summary>
      /// Prefixes the current error with a message naming the failed procedure, taken from the
      /// domain description for AV59StoredProcedure. It then logs the result. The original detail
      /// stays after the prefix.
      /// </summary>
      protected void S141( )
      {
         /* 'DECODIFICA ERRO SERVER' Routine */
         returnInSub = false;
         AV58AuxErrorDsc = "Erro al ejecutar la Stored Procedure [%1]: ";
         // %1 is replaced by the description. The unused placeholder arguments are passed as empty
         // strings.
         AV58AuxErrorDsc = StringUtil.Format( AV58AuxErrorDsc, gxdomainlistastoredprocedure.getDescription(context,(short)AV59StoredProcedure), "", "", "", "", "", "", "", "");
         AV39ErrorDsc = AV58AuxErrorDsc + AV39ErrorDsc;
         /* Execute user subroutine: 'LOG ERRO' */
         S201 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Writes the current AV39ErrorDsc to the log through plog001, with the company code, RUC and
      /// program name. The document-key arguments come from the *Empty fields, which hold their
      /// default values.
      /// </summary>
      protected void S201( )
      {
         /* 'LOG ERRO' Routine */
         returnInSub = false;
         // Every error logged here uses code 999, whether it comes from a failed procedure or an
         // exception.
         AV51ErrorCode = 999;
         new plog001(context ).execute(  AV12EmpCodigo,  AV13CFEEmpRuc,  AV52CFETipoEmpty,  AV53CFENumeroEmpty,  AV54CFESerieEmpty,  AV55LotCodigoEmpty,  AV56CAECodigoEmpty,  41,  AV51ErrorCode,  AV39ErrorDsc,  AV97Pgmname,  2) ;
      }

      /// <summary>
      /// Runs at the end of every path through executePrivate, including early returns.
      /// </summary>
      public override void cleanup( )
      {
         CloseOpenCursors();
         // Only an instance built by the parameterless constructor closes connections, so a nested
         // call never closes the caller's shared connections.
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
      /// Resets all working state. The argument fields are not touched, so it can run after execute
      /// has copied them.
      /// </summary>
      public override void initialize( )
      {
         // These page defaults are overwritten by executePrivate from the caller's values, so they
         // do not reach the queries.
         AV36QtdRegistrosPorPagina = 10;
         AV35NumeroDaPagina = 1;
         // Until executePrivate copies the caller's dates, the window holds DateTime.MinValue.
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
         AV97Pgmname = "";
         // Program name passed to the log in S201.
         AV97Pgmname = "PNUC327";
         AV97Pgmname = "PNUC327";
         context.Gx_err = 0;
      }

      /// <summary>
      /// Working copies of the two bool filters as 0 or 1, as the query procedures expect.
      /// </summary>
      private short AV89CFECobranzaPropia ;
      private short AV90CFEPagoCuentaTerceros ;
      private short AV91contador ;
      /// <summary>
      /// Selects which procedure S141 names in its error prefix: 1 for the count call and 2 for the
      /// search call.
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
      /// <summary>
      /// Effective page size and page number sent to the search. They come from the caller and are
      /// replaced by 50 and 1 when zero in recent-documents mode.
      /// </summary>
      private long AV36QtdRegistrosPorPagina ;
      private long AV35NumeroDaPagina ;
      private long AV11TotalCFE ;
      private long AV55LotCodigoEmpty ;
      private long AV56CAECodigoEmpty ;
      private decimal AV30CFEMontoInicial ;
      private decimal AV31CFEMontoFinal ;
      private decimal AV68AuxVersaoDB ;
      private string AV13CFEEmpRuc ;
      private string AV97Pgmname ;
      private DateTime AV93pCFEDatInclusaoInicial ;
      private DateTime AV94pCFEDatInclusaoFinal ;
      /// <summary>
      /// Effective inclusion-date window used by every query. It holds the caller's range or the
      /// range computed for recent-documents mode.
      /// </summary>
      private DateTime AV77CFEDatInclusaoInicial ;
      private DateTime AV78CFEDatInclusaoFinal ;
      private DateTime AV79auxCFEDatInclusaoInicial ;
      private DateTime AV82auxDateTime ;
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
      /// Set to false at the start of each subroutine. Every subroutine call is followed by a check
      /// of this flag.
      /// </summary>
      private bool returnInSub ;
      private bool AV37isNuvem ;
      private bool GXt_boolean1 ;
      private bool AV71isVersaoBDSuportaSP ;
      private bool AV42isUtilizarSPBusca ;
      private bool AV43isUtilizarSPCount ;
      private string AV70Excepcion ;
      private string AV44SQLFinal ;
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
      private long aP31_TotalCFE ;
      private string aP32_SQLFinal ;
      private GXBaseCollection<SdtSDT_CFE_EMITIDOS_CFE> aP33_SDT_CFE_Emitidos ;
      private string aP34_ErrorDsc ;
      private string aP35_Excepcion ;
      /// <summary>
      /// Output collection. It is filled by S181 from XML or by S171 from the fallback, and cleared
      /// in recent-documents mode when nothing is found.
      /// </summary>
      private GXBaseCollection<SdtSDT_CFE_EMITIDOS_CFE> AV10SDT_CFE_Emitidos ;
      private GXBaseCollection<SdtSDT_CFE_EMITIDOS_CFE> AV47SDT_CFE_Emitidos_Count ;
      private GXBaseCollection<SdtSDT_CFE_EMITIDOS_CFE> GXt_objcol_SdtSDT_CFE_EMITIDOS_CFE4 ;
      /// <summary>
      /// Result of the month-by-month probe in S121. Its first item supplies the anchor date for
      /// the three-month window.
      /// </summary>
      private GXBaseCollection<SdtSDT_Top1_CFEEmitido_CFE> AV76SDT_Top1_CFEEmitido ;
      private GXBaseCollection<SdtSDT_Top1_CFEEmitido_CFE> GXt_objcol_SdtSDT_Top1_CFEEmitido_CFE3 ;
      private SdtVariaveisGlobais AV72VariaveisGlobais ;
   }

}
