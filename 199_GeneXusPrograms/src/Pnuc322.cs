/*
 * Runs one parameterized query through a data-store provider and returns a long total, an SQL text
 * and an error description. The entry points copy the caller's filter values into instance fields.
 * initialize then builds the result buffers and the provider, and executePrivate turns the inputs
 * into query values. It trims the text filters, formats the company code, joins the four short
 * collections into comma-separated text, runs cursor 0 once and reads its outputs back. A
 * non-blank exception text from the query, or any thrown exception, ends up in the error
 * description, and cleanup closes resources afterwards. executeSubmit does the same work on a
 * fresh instance queued to the thread pool.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Procedure;
using GeneXus.Http;
using GeneXus.Data;
using GeneXus.Data.NTier;
namespace GeneXus.Programs {
   /// <summary>
   /// Each instance keeps one call's inputs, working copies and results in fields, so two runs on
   /// the same instance at once would overwrite each other's state; executeSubmit avoids this by
   /// building a separate instance for its background run.
   /// </summary>
   public class pnuc322 : GXProcedure
   {
      /// <summary>
      /// Standalone entry: it creates its own context and loads the configured data stores before
      /// looking up the one named Default. IsMain true makes cleanup close this context's
      /// connections when the run ends.
      /// </summary>
      public pnuc322( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true ;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// Used when another program calls in: it shares the caller's context, and IsMain false keeps
      /// cleanup from closing connections that belong to that caller.
      /// </summary>
      public pnuc322( IGxContext context )
      {
         this.context = context;
         IsMain = false ;
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Has nothing to release; connections and cursors are handled in cleanup.
      /// </summary>
      public void release( )
      {
      }

      /// <summary>
      /// Synchronous entry. The order matters: fields are filled first, initialize must run before
      /// executePrivate because it creates the buffers and provider the query uses, and the out
      /// values are read from the fields only after the run. The collections are stored by
      /// reference and are not touched here, so a null list fails later, inside executePrivate, and
      /// is reported through ErrorDsc.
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
                           DateTime aP23_CFEDatInclusaoInicial ,
                           DateTime aP24_CFEDatInclusaoFinal ,
                           short aP25_CFECobranzaPropia ,
                           short aP26_CFEPagoCuentaTerceros ,
                           out long aP27_TotalCFE ,
                           out string aP28_SQLFinal ,
                           out string aP29_ErrorDsc )
      {
         this.AV17EmpCodigo = aP0_EmpCodigo;
         this.AV18CFEEmpRuc = aP1_CFEEmpRuc;
         this.AV19CFETipoLista = aP2_CFETipoLista;
         this.AV20CFESerie = aP3_CFESerie;
         this.AV21CFENumeroInicial = aP4_CFENumeroInicial;
         this.AV22CFENumeroFinal = aP5_CFENumeroFinal;
         this.AV24CFENumReferencia = aP6_CFENumReferencia;
         this.AV25CFEDatAssinaturaInicial = aP7_CFEDatAssinaturaInicial;
         this.AV26CFEDatAssinaturaFinal = aP8_CFEDatAssinaturaFinal;
         this.AV32CFEDatEmissInicial = aP9_CFEDatEmissInicial;
         this.AV33CFEDatEmissFinal = aP10_CFEDatEmissFinal;
         this.AV37CFEStatusLista = aP11_CFEStatusLista;
         this.AV39CFERcpNroDocumento = aP12_CFERcpNroDocumento;
         this.AV40CFERcpRazSocial = aP13_CFERcpRazSocial;
         this.AV75CFERcpIsEmailInvalido = aP14_CFERcpIsEmailInvalido;
         this.AV46CFEStatusAcuseLista = aP15_CFEStatusAcuseLista;
         this.AV47CFEOrigemLista = aP16_CFEOrigemLista;
         this.AV44isBuscarCFEBloqueado = aP17_isBuscarCFEBloqueado;
         this.AV48CFETotTipMoeda = aP18_CFETotTipMoeda;
         this.AV49CFEMontoInicial = aP19_CFEMontoInicial;
         this.AV50CFEMontoFinal = aP20_CFEMontoFinal;
         this.AV51CFEPdeCodigo = aP21_CFEPdeCodigo;
         this.AV61CFEUsrCodigo = aP22_CFEUsrCodigo;
         this.AV69CFEDatInclusaoInicial = aP23_CFEDatInclusaoInicial;
         this.AV70CFEDatInclusaoFinal = aP24_CFEDatInclusaoFinal;
         this.AV71CFECobranzaPropia = aP25_CFECobranzaPropia;
         this.AV72CFEPagoCuentaTerceros = aP26_CFEPagoCuentaTerceros;
         // Outputs start at zero and empty text, so a run that fails early still hands back
         // defined values.
         this.AV9TotalCFE = 0 ;
         this.AV10SQLFinal = "" ;
         this.AV8ErrorDsc = "" ;
         initialize();
         executePrivate();
         // An empty ErrorDsc means success; any other value means the query reported an exception
         // text or a step threw.
         aP27_TotalCFE=this.AV9TotalCFE;
         aP28_SQLFinal=this.AV10SQLFinal;
         aP29_ErrorDsc=this.AV8ErrorDsc;
      }

      /// <summary>
      /// Same run as execute, but the error description comes back as the return value. The out
      /// aP29_ErrorDsc passed to execute is the class field of that name, which only receives the
      /// copy.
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
                                DateTime aP23_CFEDatInclusaoInicial ,
                                DateTime aP24_CFEDatInclusaoFinal ,
                                short aP25_CFECobranzaPropia ,
                                short aP26_CFEPagoCuentaTerceros ,
                                out long aP27_TotalCFE ,
                                out string aP28_SQLFinal )
      {
         execute(aP0_EmpCodigo, aP1_CFEEmpRuc, aP2_CFETipoLista, aP3_CFESerie, aP4_CFENumeroInicial, aP5_CFENumeroFinal, aP6_CFENumReferencia, aP7_CFEDatAssinaturaInicial, aP8_CFEDatAssinaturaFinal, aP9_CFEDatEmissInicial, aP10_CFEDatEmissFinal, aP11_CFEStatusLista, aP12_CFERcpNroDocumento, aP13_CFERcpRazSocial, aP14_CFERcpIsEmailInvalido, aP15_CFEStatusAcuseLista, aP16_CFEOrigemLista, aP17_isBuscarCFEBloqueado, aP18_CFETotTipMoeda, aP19_CFEMontoInicial, aP20_CFEMontoFinal, aP21_CFEPdeCodigo, aP22_CFEUsrCodigo, aP23_CFEDatInclusaoInicial, aP24_CFEDatInclusaoFinal, aP25_CFECobranzaPropia, aP26_CFEPagoCuentaTerceros, out aP27_TotalCFE, out aP28_SQLFinal, out aP29_ErrorDsc);
         return AV8ErrorDsc ;
      }

      /// <summary>
      /// Background entry: a new instance receives the inputs and this context's submit
      /// configuration and is initialized on the calling thread. Its executePrivate then runs on a
      /// thread-pool thread through executePrivateCatch.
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
                                 DateTime aP23_CFEDatInclusaoInicial ,
                                 DateTime aP24_CFEDatInclusaoFinal ,
                                 short aP25_CFECobranzaPropia ,
                                 short aP26_CFEPagoCuentaTerceros ,
                                 out long aP27_TotalCFE ,
                                 out string aP28_SQLFinal ,
                                 out string aP29_ErrorDsc )
      {
         pnuc322 objpnuc322;
         objpnuc322 = new pnuc322();
         objpnuc322.AV17EmpCodigo = aP0_EmpCodigo;
         objpnuc322.AV18CFEEmpRuc = aP1_CFEEmpRuc;
         objpnuc322.AV19CFETipoLista = aP2_CFETipoLista;
         objpnuc322.AV20CFESerie = aP3_CFESerie;
         objpnuc322.AV21CFENumeroInicial = aP4_CFENumeroInicial;
         objpnuc322.AV22CFENumeroFinal = aP5_CFENumeroFinal;
         objpnuc322.AV24CFENumReferencia = aP6_CFENumReferencia;
         objpnuc322.AV25CFEDatAssinaturaInicial = aP7_CFEDatAssinaturaInicial;
         objpnuc322.AV26CFEDatAssinaturaFinal = aP8_CFEDatAssinaturaFinal;
         objpnuc322.AV32CFEDatEmissInicial = aP9_CFEDatEmissInicial;
         objpnuc322.AV33CFEDatEmissFinal = aP10_CFEDatEmissFinal;
         objpnuc322.AV37CFEStatusLista = aP11_CFEStatusLista;
         objpnuc322.AV39CFERcpNroDocumento = aP12_CFERcpNroDocumento;
         objpnuc322.AV40CFERcpRazSocial = aP13_CFERcpRazSocial;
         objpnuc322.AV75CFERcpIsEmailInvalido = aP14_CFERcpIsEmailInvalido;
         objpnuc322.AV46CFEStatusAcuseLista = aP15_CFEStatusAcuseLista;
         objpnuc322.AV47CFEOrigemLista = aP16_CFEOrigemLista;
         objpnuc322.AV44isBuscarCFEBloqueado = aP17_isBuscarCFEBloqueado;
         objpnuc322.AV48CFETotTipMoeda = aP18_CFETotTipMoeda;
         objpnuc322.AV49CFEMontoInicial = aP19_CFEMontoInicial;
         objpnuc322.AV50CFEMontoFinal = aP20_CFEMontoFinal;
         objpnuc322.AV51CFEPdeCodigo = aP21_CFEPdeCodigo;
         objpnuc322.AV61CFEUsrCodigo = aP22_CFEUsrCodigo;
         objpnuc322.AV69CFEDatInclusaoInicial = aP23_CFEDatInclusaoInicial;
         objpnuc322.AV70CFEDatInclusaoFinal = aP24_CFEDatInclusaoFinal;
         objpnuc322.AV71CFECobranzaPropia = aP25_CFECobranzaPropia;
         objpnuc322.AV72CFEPagoCuentaTerceros = aP26_CFEPagoCuentaTerceros;
         objpnuc322.AV9TotalCFE = 0 ;
         objpnuc322.AV10SQLFinal = "" ;
         objpnuc322.AV8ErrorDsc = "" ;
         // Must come before initialize, because initialize builds the provider on the new
         // instance's context.
         objpnuc322.context.SetSubmitInitialConfig(context);
         objpnuc322.initialize();
         // QueueUserWorkItem returns as soon as the item is queued, so this method does not wait
         // for the query to finish.
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpnuc322);
         aP27_TotalCFE=this.AV9TotalCFE;
         aP28_SQLFinal=this.AV10SQLFinal;
         aP29_ErrorDsc=this.AV8ErrorDsc;
      }

      /// <summary>
      /// Thread-pool callback; the state object is the instance prepared by executeSubmit. An
      /// exception that escapes executePrivate is written to the event log and then rethrown.
      /// </summary>
      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pnuc322)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -", e);
            throw;
         }
      }

      /// <summary>
      /// Core run: it builds the query values, runs cursor 0 once and copies its results into the
      /// output fields. Every step sits inside one try, so any exception becomes ErrorDsc instead
      /// of propagating. Because the catch only stores the message, cleanup after the block is
      /// reached on both success and failure.
      /// </summary>
      void executePrivate( )
      {
         try
         {
            /* Clear variables */
            AV8ErrorDsc = "";
            AV9TotalCFE = 0;
            AV10SQLFinal = "";
            // Excepcion is passed to the query and read back from it, so it has to start empty;
            // otherwise an old value could turn a clean run into an error.
            AV63Excepcion = "";
            // The company code goes to the query as text. Str formats it into a 10-wide field with
            // no decimals and Trim removes the padding, so 42 becomes "42".
            AV11pEmpCodigo = StringUtil.Trim( StringUtil.Str( (decimal)(AV17EmpCodigo), 10, 0));
            AV12pCFEEmpRuc = AV18CFEEmpRuc;
            // Series, recipient document, recipient name and currency are trimmed so surrounding
            // spaces never reach the query.
            AV14pCFESerie = StringUtil.Trim( AV20CFESerie);
            AV15pCFENumeroInicial = AV21CFENumeroInicial;
            AV16pCFENumeroFinal = AV22CFENumeroFinal;
            AV27pCFENumReferencia = AV24CFENumReferencia;
            AV28pCFEDatAssinaturaInicial = AV25CFEDatAssinaturaInicial;
            AV29pCFEDatAssinaturaFinal = AV26CFEDatAssinaturaFinal;
            AV34pCFEDatEmissInicial = AV32CFEDatEmissInicial;
            AV35pCFEDatEmissFinal = AV33CFEDatEmissFinal;
            AV41pCFERcpNroDocumento = StringUtil.Trim( AV39CFERcpNroDocumento);
            AV42pCFERcpRazSocial = StringUtil.Trim( AV40CFERcpRazSocial);
            AV55pIsBuscarCFEBloqueado = AV44isBuscarCFEBloqueado;
            AV56pCFETotTipMoeda = StringUtil.Trim( AV48CFETotTipMoeda);
            AV57pCFEMontoInicial = AV49CFEMontoInicial;
            AV58pCFEMontoFinal = AV50CFEMontoFinal;
            AV59pCFEPdeCodigo = AV51CFEPdeCodigo;
            AV62pCFEUsrCodigo = AV61CFEUsrCodigo;
            // isFirst is shared by the four joining loops and reset before each one, so only the
            // first element is written without a leading ", ". The counters run from 1 to Count.
            // Example: {1, 11, 101} gives "1", then "1, 11", then "1, 11, 101". An empty
            // collection leaves the text at the empty value set by initialize, and a null one
            // throws on Count and lands in the catch.
            AV65isFirst = true;
            AV78GXV1 = 1;
            while ( AV78GXV1 <= AV19CFETipoLista.Count )
            {
               AV66AuxCFETipo = AV19CFETipoLista.GetNumeric(AV78GXV1);
               if ( AV65isFirst )
               {
                  // Types are formatted 3 wide; Trim strips the left padding that Str adds.
                  AV13pCFETipoLista = StringUtil.Trim( StringUtil.Str( (decimal)(AV66AuxCFETipo), 3, 0));
                  AV65isFirst = false;
               }
               else
               {
                  AV13pCFETipoLista += ", ";
                  AV13pCFETipoLista += StringUtil.Trim( StringUtil.Str( (decimal)(AV66AuxCFETipo), 3, 0));
               }
               AV78GXV1++;
            }
            AV65isFirst = true;
            AV79GXV2 = 1;
            // Same join for statuses, formatted 2 wide.
            while ( AV79GXV2 <= AV37CFEStatusLista.Count )
            {
               AV67AuxCFEStatus = AV37CFEStatusLista.GetNumeric(AV79GXV2);
               if ( AV65isFirst )
               {
                  AV38pCFEStatusLista = StringUtil.Trim( StringUtil.Str( (decimal)(AV67AuxCFEStatus), 2, 0));
                  AV65isFirst = false;
               }
               else
               {
                  AV38pCFEStatusLista += ", ";
                  AV38pCFEStatusLista += StringUtil.Trim( StringUtil.Str( (decimal)(AV67AuxCFEStatus), 2, 0));
               }
               AV79GXV2++;
            }
            AV65isFirst = true;
            AV80GXV3 = 1;
            // Same join for acknowledgement statuses, formatted 2 wide.
            while ( AV80GXV3 <= AV46CFEStatusAcuseLista.Count )
            {
               AV64AuxCFEStatusAcuse = AV46CFEStatusAcuseLista.GetNumeric(AV80GXV3);
               if ( AV65isFirst )
               {
                  AV54pCFEStatusAcuseLista = StringUtil.Trim( StringUtil.Str( (decimal)(AV64AuxCFEStatusAcuse), 2, 0));
                  AV65isFirst = false;
               }
               else
               {
                  AV54pCFEStatusAcuseLista += ", ";
                  AV54pCFEStatusAcuseLista += StringUtil.Trim( StringUtil.Str( (decimal)(AV64AuxCFEStatusAcuse), 2, 0));
               }
               AV80GXV3++;
            }
            AV65isFirst = true;
            AV81GXV4 = 1;
            // Same join for origins, formatted 1 wide.
            while ( AV81GXV4 <= AV47CFEOrigemLista.Count )
            {
               AV68AuxCFEOrigem = AV47CFEOrigemLista.GetNumeric(AV81GXV4);
               if ( AV65isFirst )
               {
                  AV53pCFEOrigemLista = StringUtil.Trim( StringUtil.Str( (decimal)(AV68AuxCFEOrigem), 1, 0));
                  AV65isFirst = false;
               }
               else
               {
                  AV53pCFEOrigemLista += ", ";
                  AV53pCFEOrigemLista += StringUtil.Trim( StringUtil.Str( (decimal)(AV68AuxCFEOrigem), 1, 0));
               }
               AV81GXV4++;
            }
            // The amount bounds, the two short flags and the inclusion dates are copied into the
            // separately named fields that the query call actually takes.
            Pcfemontoinicial_int18_2 = AV57pCFEMontoInicial;
            Pcfemontofinal_int18_2 = AV58pCFEMontoFinal;
            // Convert.ToBoolean turns 0 into false and any other short into true, so 1, 2 and -1
            // all become true.
            Cfecobranzapropia_boolean4_0 = Convert.ToBoolean( AV71CFECobranzaPropia);
            Cfepagocuentaterceros_boolean4_0 = Convert.ToBoolean( AV72CFEPagoCuentaTerceros);
            Cfedatinclusaoinicial_dtime8_0 = AV69CFEDatInclusaoInicial;
            Cfedatinclusaofinal_dtime8_0 = AV70CFEDatInclusaoFinal;
            /* Using cursor P00U32 */
            pr_default.execute(0, new Object[] {AV11pEmpCodigo, AV13pCFETipoLista, AV14pCFESerie, AV15pCFENumeroInicial, AV16pCFENumeroFinal, AV9TotalCFE, AV10SQLFinal, AV27pCFENumReferencia, AV28pCFEDatAssinaturaInicial, AV29pCFEDatAssinaturaFinal, AV34pCFEDatEmissInicial, AV35pCFEDatEmissFinal, AV38pCFEStatusLista, AV41pCFERcpNroDocumento, AV42pCFERcpRazSocial, AV54pCFEStatusAcuseLista, AV53pCFEOrigemLista, AV55pIsBuscarCFEBloqueado, AV56pCFETotTipMoeda, Pcfemontoinicial_int18_2, Pcfemontofinal_int18_2, AV59pCFEPdeCodigo, AV62pCFEUsrCodigo, Cfecobranzapropia_boolean4_0, Cfepagocuentaterceros_boolean4_0, AV63Excepcion, Cfedatinclusaoinicial_dtime8_0, Cfedatinclusaofinal_dtime8_0, AV75CFERcpIsEmailInvalido});
            // Cursor 0 is given 29 values, among them the current total, SQL text and exception
            // text. After it runs, the results are read from element 0 of the one-element buffers
            // that initialize registered with the provider.
            AV9TotalCFE = P00U32_AV9TotalCFE[0];
            AV10SQLFinal = P00U32_AV10SQLFinal[0];
            AV63Excepcion = P00U32_AV63Excepcion[0];
            AV9TotalCFE = P00U32_AV9TotalCFE[0];
            AV10SQLFinal = P00U32_AV10SQLFinal[0];
            AV63Excepcion = P00U32_AV63Excepcion[0];
            // The cursor is closed right after its results are read, so CloseOpenCursors finds
            // nothing open in cleanup.
            pr_default.close(0);
            // RTrim comes before the emptiness check, so an exception text of only spaces counts
            // as no error. Any other text is returned as ErrorDsc, while TotalCFE and SQLFinal
            // keep the values the query returned.
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV63Excepcion)) )
            {
               AV8ErrorDsc = AV63Excepcion;
            }
         }
         catch ( Exception e )
         {
            // Only the message is kept and nothing is rethrown. Callers learn of the failure
            // solely through ErrorDsc, and TotalCFE and SQLFinal hold whatever they had when the
            // failure happened.
            AV8ErrorDsc = e.Message;
         }
         cleanup();
      }

      /// <summary>
      /// Ends every run: it closes cursors, closes connections only for a standalone instance
      /// (IsMain), then calls exitApplication.
      /// </summary>
      public override void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections() ;
         }
         exitApplication();
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Runs before every executePrivate. It resets the working text and date fields, creates
      /// one-element buffers for the 29 values of cursor 0, and builds the provider over them. The
      /// buffer list follows the same order as the values passed in executePrivate, so a filter
      /// added or removed in one place has to be changed in both.
      /// </summary>
      public override void initialize( )
      {
         AV63Excepcion = "";
         AV11pEmpCodigo = "";
         AV12pCFEEmpRuc = "";
         AV14pCFESerie = "";
         AV28pCFEDatAssinaturaInicial = (DateTime)(DateTime.MinValue);
         AV29pCFEDatAssinaturaFinal = (DateTime)(DateTime.MinValue);
         AV34pCFEDatEmissInicial = (DateTime)(DateTime.MinValue);
         AV35pCFEDatEmissFinal = (DateTime)(DateTime.MinValue);
         AV41pCFERcpNroDocumento = "";
         AV42pCFERcpRazSocial = "";
         AV56pCFETotTipMoeda = "";
         // The joined list texts are reset only here, not in executePrivate, so an empty
         // collection depends on this reset to produce empty text.
         AV13pCFETipoLista = "";
         AV38pCFEStatusLista = "";
         AV54pCFEStatusAcuseLista = "";
         AV53pCFEOrigemLista = "";
         Cfedatinclusaoinicial_dtime8_0 = (DateTime)(DateTime.MinValue);
         Cfedatinclusaofinal_dtime8_0 = (DateTime)(DateTime.MinValue);
         P00U32_AV11pEmpCodigo = new string[] {""} ;
         P00U32_AV13pCFETipoLista = new string[] {""} ;
         P00U32_AV14pCFESerie = new string[] {""} ;
         P00U32_AV15pCFENumeroInicial = new int[1] ;
         P00U32_AV16pCFENumeroFinal = new int[1] ;
         P00U32_AV9TotalCFE = new long[1] ;
         P00U32_AV10SQLFinal = new string[] {""} ;
         P00U32_AV27pCFENumReferencia = new long[1] ;
         P00U32_AV28pCFEDatAssinaturaInicial = new DateTime[] {DateTime.MinValue} ;
         P00U32_AV29pCFEDatAssinaturaFinal = new DateTime[] {DateTime.MinValue} ;
         P00U32_AV34pCFEDatEmissInicial = new DateTime[] {DateTime.MinValue} ;
         P00U32_AV35pCFEDatEmissFinal = new DateTime[] {DateTime.MinValue} ;
         P00U32_AV38pCFEStatusLista = new string[] {""} ;
         P00U32_AV41pCFERcpNroDocumento = new string[] {""} ;
         P00U32_AV42pCFERcpRazSocial = new string[] {""} ;
         P00U32_AV54pCFEStatusAcuseLista = new string[] {""} ;
         P00U32_AV53pCFEOrigemLista = new string[] {""} ;
         P00U32_AV55pIsBuscarCFEBloqueado = new bool[] {false} ;
         P00U32_AV56pCFETotTipMoeda = new string[] {""} ;
         P00U32_APcfemontoinicial_int18_2 = new decimal[1] ;
         P00U32_APcfemontofinal_int18_2 = new decimal[1] ;
         P00U32_AV59pCFEPdeCodigo = new long[1] ;
         P00U32_AV62pCFEUsrCodigo = new long[1] ;
         P00U32_ACfecobranzapropia_boolean4_0 = new bool[] {false} ;
         P00U32_ACfepagocuentaterceros_boolean4_0 = new bool[] {false} ;
         P00U32_AV63Excepcion = new string[] {""} ;
         P00U32_ACfedatinclusaoinicial_dtime8_0 = new DateTime[] {DateTime.MinValue} ;
         P00U32_ACfedatinclusaofinal_dtime8_0 = new DateTime[] {DateTime.MinValue} ;
         P00U32_AV75CFERcpIsEmailInvalido = new string[] {""} ;
         // The provider is created on this instance's context, so a background instance uses the
         // context prepared in executeSubmit.
         pr_default = new DataStoreProvider(context, new pnuc322__default(),
            new Object[][] {
                new Object[] {
               P00U32_AV11pEmpCodigo, P00U32_AV13pCFETipoLista, P00U32_AV14pCFESerie, P00U32_AV15pCFENumeroInicial, P00U32_AV16pCFENumeroFinal, P00U32_AV9TotalCFE, P00U32_AV10SQLFinal, P00U32_AV27pCFENumReferencia, P00U32_AV28pCFEDatAssinaturaInicial, P00U32_AV29pCFEDatAssinaturaFinal,
               P00U32_AV34pCFEDatEmissInicial, P00U32_AV35pCFEDatEmissFinal, P00U32_AV38pCFEStatusLista, P00U32_AV41pCFERcpNroDocumento, P00U32_AV42pCFERcpRazSocial, P00U32_AV54pCFEStatusAcuseLista, P00U32_AV53pCFEOrigemLista, P00U32_AV55pIsBuscarCFEBloqueado, P00U32_AV56pCFETotTipMoeda, P00U32_APcfemontoinicial_int18_2,
               P00U32_APcfemontofinal_int18_2, P00U32_AV59pCFEPdeCodigo, P00U32_AV62pCFEUsrCodigo, P00U32_ACfecobranzapropia_boolean4_0, P00U32_ACfepagocuentaterceros_boolean4_0, P00U32_AV63Excepcion, P00U32_ACfedatinclusaoinicial_dtime8_0, P00U32_ACfedatinclusaofinal_dtime8_0, P00U32_AV75CFERcpIsEmailInvalido
               }
            }
         );
         // Clears the context's error code before the run starts.
         context.Gx_err = 0;
      }

      /// <summary>
      /// One-based counters for the four list-joining loops.
      /// </summary>
      private int AV78GXV1 ;
      private int AV79GXV2 ;
      private int AV80GXV3 ;
      private int AV81GXV4 ;
      /// <summary>
      /// Fields without the p prefix hold the inputs exactly as received; p-prefixed fields hold
      /// the copies, trimmed or formatted, that are sent to the query.
      /// </summary>
      private int AV21CFENumeroInicial ;
      private int AV22CFENumeroFinal ;
      private int AV15pCFENumeroInicial ;
      private int AV16pCFENumeroFinal ;
      private long AV17EmpCodigo ;
      private long AV24CFENumReferencia ;
      private long AV51CFEPdeCodigo ;
      private long AV61CFEUsrCodigo ;
      /// <summary>
      /// The total returned to the caller, taken from the query's output buffer.
      /// </summary>
      private long AV9TotalCFE ;
      private long AV27pCFENumReferencia ;
      private long AV59pCFEPdeCodigo ;
      private long AV62pCFEUsrCodigo ;
      private decimal AV49CFEMontoInicial ;
      private decimal AV50CFEMontoFinal ;
      private decimal AV57pCFEMontoInicial ;
      private decimal AV58pCFEMontoFinal ;
      /// <summary>
      /// Copies of the amount bounds under the names used in the query call.
      /// </summary>
      private decimal Pcfemontoinicial_int18_2 ;
      private decimal Pcfemontofinal_int18_2 ;
      private string AV18CFEEmpRuc ;
      private string AV12pCFEEmpRuc ;
      private DateTime AV69CFEDatInclusaoInicial ;
      private DateTime AV70CFEDatInclusaoFinal ;
      /// <summary>
      /// Copies of the inclusion dates under the names used in the query call.
      /// </summary>
      private DateTime Cfedatinclusaoinicial_dtime8_0 ;
      private DateTime Cfedatinclusaofinal_dtime8_0 ;
      private DateTime AV25CFEDatAssinaturaInicial ;
      private DateTime AV26CFEDatAssinaturaFinal ;
      private DateTime AV32CFEDatEmissInicial ;
      private DateTime AV33CFEDatEmissFinal ;
      private DateTime AV28pCFEDatAssinaturaInicial ;
      private DateTime AV29pCFEDatAssinaturaFinal ;
      private DateTime AV34pCFEDatEmissInicial ;
      private DateTime AV35pCFEDatEmissFinal ;
      private bool AV44isBuscarCFEBloqueado ;
      private bool AV55pIsBuscarCFEBloqueado ;
      /// <summary>
      /// Shared separator flag, reset before each of the four joins.
      /// </summary>
      private bool AV65isFirst ;
      /// <summary>
      /// Boolean forms of the two short flag inputs, derived with Convert.ToBoolean.
      /// </summary>
      private bool Cfecobranzapropia_boolean4_0 ;
      private bool Cfepagocuentaterceros_boolean4_0 ;
      /// <summary>
      /// SQL text and exception text read back from the query; a non-blank exception text becomes
      /// ErrorDsc.
      /// </summary>
      private string AV10SQLFinal ;
      private string AV63Excepcion ;
      private string AV20CFESerie ;
      private string AV39CFERcpNroDocumento ;
      private string AV40CFERcpRazSocial ;
      private string AV75CFERcpIsEmailInvalido ;
      private string AV48CFETotTipMoeda ;
      /// <summary>
      /// Error description returned to callers; empty on success.
      /// </summary>
      private string AV8ErrorDsc ;
      private string AV11pEmpCodigo ;
      private string AV14pCFESerie ;
      private string AV41pCFERcpNroDocumento ;
      private string AV42pCFERcpRazSocial ;
      private string AV56pCFETotTipMoeda ;
      /// <summary>
      /// Comma-separated texts built from the four collections, for example "1, 11, 101"; empty
      /// when the collection is empty.
      /// </summary>
      private string AV13pCFETipoLista ;
      private string AV38pCFEStatusLista ;
      private string AV54pCFEStatusAcuseLista ;
      private string AV53pCFEOrigemLista ;
      private short AV71CFECobranzaPropia ;
      private short AV72CFEPagoCuentaTerceros ;
      /// <summary>
      /// The element currently being appended in each joining loop.
      /// </summary>
      private short AV66AuxCFETipo ;
      private short AV67AuxCFEStatus ;
      private short AV64AuxCFEStatusAcuse ;
      private short AV68AuxCFEOrigem ;
      /// <summary>
      /// Filter lists supplied by the caller; they are held by reference, only read through Count
      /// and GetNumeric, and never modified here.
      /// </summary>
      private GxSimpleCollection<short> AV19CFETipoLista ;
      private GxSimpleCollection<short> AV37CFEStatusLista ;
      private GxSimpleCollection<short> AV46CFEStatusAcuseLista ;
      private GxSimpleCollection<short> AV47CFEOrigemLista ;
      /// <summary>
      /// Data store named Default, looked up by both constructors.
      /// </summary>
      private IGxDataStore dsDefault ;
      /// <summary>
      /// Provider that runs cursor 0 and fills the buffers below; rebuilt by each initialize call.
      /// </summary>
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// One-element buffers registered with the provider; after the query, element 0 of the total,
      /// SQL and exception buffers holds the results.
      /// </summary>
      private String[] P00U32_AV11pEmpCodigo ;
      private String[] P00U32_AV13pCFETipoLista ;
      private String[] P00U32_AV14pCFESerie ;
      private int[] P00U32_AV15pCFENumeroInicial ;
      private int[] P00U32_AV16pCFENumeroFinal ;
      private long[] P00U32_AV9TotalCFE ;
      private string[] P00U32_AV10SQLFinal ;
      private long[] P00U32_AV27pCFENumReferencia ;
      private DateTime[] P00U32_AV28pCFEDatAssinaturaInicial ;
      private DateTime[] P00U32_AV29pCFEDatAssinaturaFinal ;
      private DateTime[] P00U32_AV34pCFEDatEmissInicial ;
      private DateTime[] P00U32_AV35pCFEDatEmissFinal ;
      private string[] P00U32_AV38pCFEStatusLista ;
      private string[] P00U32_AV41pCFERcpNroDocumento ;
      private string[] P00U32_AV42pCFERcpRazSocial ;
      private string[] P00U32_AV54pCFEStatusAcuseLista ;
      private string[] P00U32_AV53pCFEOrigemLista ;
      private bool[] P00U32_AV55pIsBuscarCFEBloqueado ;
      private string[] P00U32_AV56pCFETotTipMoeda ;
      private decimal[] P00U32_APcfemontoinicial_int18_2 ;
      private decimal[] P00U32_APcfemontofinal_int18_2 ;
      private long[] P00U32_AV59pCFEPdeCodigo ;
      private long[] P00U32_AV62pCFEUsrCodigo ;
      private bool[] P00U32_ACfecobranzapropia_boolean4_0 ;
      private bool[] P00U32_ACfepagocuentaterceros_boolean4_0 ;
      private string[] P00U32_AV63Excepcion ;
      private DateTime[] P00U32_ACfedatinclusaoinicial_dtime8_0 ;
      private DateTime[] P00U32_ACfedatinclusaofinal_dtime8_0 ;
      private string[] P00U32_AV75CFERcpIsEmailInvalido ;
      private long aP27_TotalCFE ;
      private string aP28_SQLFinal ;
      private string aP29_ErrorDsc ;
   }

}
