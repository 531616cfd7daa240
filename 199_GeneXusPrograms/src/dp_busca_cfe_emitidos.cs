/*
 * Reads one page of CFE records for a single company code, filtered by many optional criteria, and
 * returns each row on that page as an SdtSDT_CFE_EMITIDOS_CFE item in a collection. Callers run it
 * synchronously through execute or executeUdp, or in the background through executeSubmit, which
 * fills a fresh instance and queues it on the thread pool. Each entry point copies its 29 inputs
 * into AV fields and creates the result collection. It then calls initialize, which builds the
 * one-row buffers and the data store provider, before executePrivate. executePrivate works out the
 * row window, passes the filters to cursor 0, opens it, turns every row read into an item, and
 * ends with cleanup.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using GeneXus.Data;
namespace GeneXus.Programs {
   /// <summary>
   /// All inputs, row buffers and results live in instance fields, so one instance serves one run;
   /// executeSubmit creates a separate instance rather than reusing the caller's fields.
   /// </summary>
   public class dp_busca_cfe_emitidos : GXProcedure
   {
      /// <summary>
      /// Standalone constructor: the instance creates and owns its own GxContext and loads the data
      /// stores into it, so it must also close that context's connections when it finishes.
      /// </summary>
      public dp_busca_cfe_emitidos( )
      {
         context = new GeneXus.Application.GxContext() ;
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         // IsMain marks this instance as the owner of the context; cleanup checks it to decide
         // whether to close the connections.
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// Constructor for use inside a caller's context: the context is shared, so IsMain stays
      /// false and cleanup leaves the caller's connections open.
      /// </summary>
      public dp_busca_cfe_emitidos( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Has an empty body; all release work happens in cleanup, which executePrivate calls itself.
      /// </summary>
      public void release( )
      {
      }

      /// <summary>
      /// Synchronous entry point: the out parameter receives the filled collection only after
      /// executePrivate has read every row of the requested page.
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
                           bool aP17_IsBuscarCFEBloqueado ,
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
                           out GXBaseCollection<SdtSDT_CFE_EMITIDOS_CFE> aP29_Gxm2rootcol )
      {
         this.AV5EmpCodigo = aP0_EmpCodigo;
         this.AV6CFEEmpRuc = aP1_CFEEmpRuc;
         this.AV7CFETipoLista = aP2_CFETipoLista;
         this.AV8CFESerie = aP3_CFESerie;
         this.AV9CFENumeroInicial = aP4_CFENumeroInicial;
         this.AV10CFENumeroFinal = aP5_CFENumeroFinal;
         this.AV11CFENumReferencia = aP6_CFENumReferencia;
         this.AV12CFEDatAssinaturaInicial = aP7_CFEDatAssinaturaInicial;
         this.AV13CFEDatAssinaturaFinal = aP8_CFEDatAssinaturaFinal;
         this.AV14CFEDatEmissInicial = aP9_CFEDatEmissInicial;
         this.AV15CFEDatEmissFinal = aP10_CFEDatEmissFinal;
         this.AV16CFEStatusLista = aP11_CFEStatusLista;
         this.AV17CFERcpNroDocumento = aP12_CFERcpNroDocumento;
         this.AV18CFERcpRazSocial = aP13_CFERcpRazSocial;
         this.AV38CFERcpIsEmailInvalido = aP14_CFERcpIsEmailInvalido;
         this.AV19CFEStatusAcuseLista = aP15_CFEStatusAcuseLista;
         this.AV20CFEOrigemLista = aP16_CFEOrigemLista;
         this.AV21IsBuscarCFEBloqueado = aP17_IsBuscarCFEBloqueado;
         this.AV22CFETotTipMoeda = aP18_CFETotTipMoeda;
         this.AV23CFEMontoInicial = aP19_CFEMontoInicial;
         this.AV24CFEMontoFinal = aP20_CFEMontoFinal;
         this.AV33CFEPdeCodigo = aP21_CFEPdeCodigo;
         this.AV27CFEUsrCodigo = aP22_CFEUsrCodigo;
         this.AV30NumeroDaPagina = aP23_NumeroDaPagina;
         this.AV31QtdRegistrosPorPagina = aP24_QtdRegistrosPorPagina;
         this.AV34CFEDatInclusaoInicial = aP25_CFEDatInclusaoInicial;
         this.AV35CFEDatInclusaoFinal = aP26_CFEDatInclusaoFinal;
         this.AV37CFECobranzaPropia = aP27_CFECobranzaPropia;
         this.AV36CFEPagoCuentaTerceros = aP28_CFEPagoCuentaTerceros;
         // The collection must exist before executePrivate, because the row loop adds items to it;
         // a new collection per call means results never carry over from an earlier run on the
         // same instance.
         this.Gxm2rootcol = new GXBaseCollection<SdtSDT_CFE_EMITIDOS_CFE>( context, "CFE", "");
         // initialize has to come first: it creates pr_default and the one-element buffer arrays
         // that executePrivate reads. Without it the first cursor call would hit a null provider.
         initialize();
         executePrivate();
         // After executePrivate this is the same collection that was created above, now holding
         // one item per row read, or none if no row matched.
         aP29_Gxm2rootcol=this.Gxm2rootcol;
      }

      /// <summary>
      /// Function-style wrapper over execute: it runs the same synchronous path and returns the
      /// Gxm2rootcol field instead of using an out parameter.
      /// </summary>
      public GXBaseCollection<SdtSDT_CFE_EMITIDOS_CFE> executeUdp( long aP0_EmpCodigo ,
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
                                                                   bool aP17_IsBuscarCFEBloqueado ,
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
                                                                   short aP28_CFEPagoCuentaTerceros )
      {
         execute(aP0_EmpCodigo, aP1_CFEEmpRuc, aP2_CFETipoLista, aP3_CFESerie, aP4_CFENumeroInicial, aP5_CFENumeroFinal, aP6_CFENumReferencia, aP7_CFEDatAssinaturaInicial, aP8_CFEDatAssinaturaFinal, aP9_CFEDatEmissInicial, aP10_CFEDatEmissFinal, aP11_CFEStatusLista, aP12_CFERcpNroDocumento, aP13_CFERcpRazSocial, aP14_CFERcpIsEmailInvalido, aP15_CFEStatusAcuseLista, aP16_CFEOrigemLista, aP17_IsBuscarCFEBloqueado, aP18_CFETotTipMoeda, aP19_CFEMontoInicial, aP20_CFEMontoFinal, aP21_CFEPdeCodigo, aP22_CFEUsrCodigo, aP23_NumeroDaPagina, aP24_QtdRegistrosPorPagina, aP25_CFEDatInclusaoInicial, aP26_CFEDatInclusaoFinal, aP27_CFECobranzaPropia, aP28_CFEPagoCuentaTerceros, out aP29_Gxm2rootcol);
         return Gxm2rootcol ;
      }

      /// <summary>
      /// Background entry point: the inputs are copied into a new instance, which runs on a
      /// thread-pool thread, and this method returns without waiting for the query.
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
                                 bool aP17_IsBuscarCFEBloqueado ,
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
                                 out GXBaseCollection<SdtSDT_CFE_EMITIDOS_CFE> aP29_Gxm2rootcol )
      {
         dp_busca_cfe_emitidos objdp_busca_cfe_emitidos;
         // The parameterless constructor gives the new instance its own context, with IsMain true,
         // so its cleanup closes the connections that context opened.
         objdp_busca_cfe_emitidos = new dp_busca_cfe_emitidos();
         objdp_busca_cfe_emitidos.AV5EmpCodigo = aP0_EmpCodigo;
         objdp_busca_cfe_emitidos.AV6CFEEmpRuc = aP1_CFEEmpRuc;
         objdp_busca_cfe_emitidos.AV7CFETipoLista = aP2_CFETipoLista;
         objdp_busca_cfe_emitidos.AV8CFESerie = aP3_CFESerie;
         objdp_busca_cfe_emitidos.AV9CFENumeroInicial = aP4_CFENumeroInicial;
         objdp_busca_cfe_emitidos.AV10CFENumeroFinal = aP5_CFENumeroFinal;
         objdp_busca_cfe_emitidos.AV11CFENumReferencia = aP6_CFENumReferencia;
         objdp_busca_cfe_emitidos.AV12CFEDatAssinaturaInicial = aP7_CFEDatAssinaturaInicial;
         objdp_busca_cfe_emitidos.AV13CFEDatAssinaturaFinal = aP8_CFEDatAssinaturaFinal;
         objdp_busca_cfe_emitidos.AV14CFEDatEmissInicial = aP9_CFEDatEmissInicial;
         objdp_busca_cfe_emitidos.AV15CFEDatEmissFinal = aP10_CFEDatEmissFinal;
         objdp_busca_cfe_emitidos.AV16CFEStatusLista = aP11_CFEStatusLista;
         objdp_busca_cfe_emitidos.AV17CFERcpNroDocumento = aP12_CFERcpNroDocumento;
         objdp_busca_cfe_emitidos.AV18CFERcpRazSocial = aP13_CFERcpRazSocial;
         objdp_busca_cfe_emitidos.AV38CFERcpIsEmailInvalido = aP14_CFERcpIsEmailInvalido;
         objdp_busca_cfe_emitidos.AV19CFEStatusAcuseLista = aP15_CFEStatusAcuseLista;
         objdp_busca_cfe_emitidos.AV20CFEOrigemLista = aP16_CFEOrigemLista;
         objdp_busca_cfe_emitidos.AV21IsBuscarCFEBloqueado = aP17_IsBuscarCFEBloqueado;
         objdp_busca_cfe_emitidos.AV22CFETotTipMoeda = aP18_CFETotTipMoeda;
         objdp_busca_cfe_emitidos.AV23CFEMontoInicial = aP19_CFEMontoInicial;
         objdp_busca_cfe_emitidos.AV24CFEMontoFinal = aP20_CFEMontoFinal;
         objdp_busca_cfe_emitidos.AV33CFEPdeCodigo = aP21_CFEPdeCodigo;
         objdp_busca_cfe_emitidos.AV27CFEUsrCodigo = aP22_CFEUsrCodigo;
         objdp_busca_cfe_emitidos.AV30NumeroDaPagina = aP23_NumeroDaPagina;
         objdp_busca_cfe_emitidos.AV31QtdRegistrosPorPagina = aP24_QtdRegistrosPorPagina;
         objdp_busca_cfe_emitidos.AV34CFEDatInclusaoInicial = aP25_CFEDatInclusaoInicial;
         objdp_busca_cfe_emitidos.AV35CFEDatInclusaoFinal = aP26_CFEDatInclusaoFinal;
         objdp_busca_cfe_emitidos.AV37CFECobranzaPropia = aP27_CFECobranzaPropia;
         objdp_busca_cfe_emitidos.AV36CFEPagoCuentaTerceros = aP28_CFEPagoCuentaTerceros;
         // The worker's collection is created here because execute, which would normally create
         // it, is not called on the worker instance.
         objdp_busca_cfe_emitidos.Gxm2rootcol = new GXBaseCollection<SdtSDT_CFE_EMITIDOS_CFE>( context, "CFE", "");
         // Passes this instance's context to the worker's context before initialize, so the worker
         // starts from the caller's submit settings.
         objdp_busca_cfe_emitidos.context.SetSubmitInitialConfig(context);
         objdp_busca_cfe_emitidos.initialize();
         // PropagateCulture wraps the callback so the queued work runs with the caller's culture;
         // executePrivateCatch receives the worker instance as its state object.
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objdp_busca_cfe_emitidos);
         // The out value is read from this instance right away, while the worker may still be
         // running, so it is not the collection the worker is filling.
         aP29_Gxm2rootcol=this.Gxm2rootcol;
      }

      /// <summary>
      /// Thread-pool callback: it casts the state object back to the worker instance and runs its
      /// query. An exception escaping here would otherwise go unrecorded, so it is logged first.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((dp_busca_cfe_emitidos)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // Writes the exception to the event log under a fixed label and then rethrows it, so
            // the failure still ends the work item.
            GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -", e);
            throw e ;
         }
      }

      /// <summary>
      /// Core query: it computes the row window, sends the filter values to cursor 0, and copies
      /// each row into a new item. It releases everything through cleanup only when the loop ends
      /// normally; an exception thrown in between skips cleanup.
      /// </summary>
      void executePrivate( )
      {
         // NumeroDaPagina is treated as 1-based. With page 3 and 20 rows per page, From is
         // (3-1)*20+1 = 41 and To is (3-1)*20+20 = 60. Both are cast from long to int, so the
         // window has to fit in int range.
         GXPagingFrom2 = (int)(((AV30NumeroDaPagina - 1) * AV31QtdRegistrosPorPagina+1));
         GXPagingTo2 = (int)(((AV30NumeroDaPagina - 1) * AV31QtdRegistrosPorPagina+AV31QtdRegistrosPorPagina));
         // Hands cursor 0 the current record fields, the filter inputs and the counts of the four
         // filter lists, together with an int array aligned with them. The order in both arrays
         // has to be kept: adding or removing a filter means changing both, and the matching
         // execute parameters, together.
         pr_default.dynParam(0, new Object[]{ new Object[]{
                                              A29CFEStatus ,
                                              A812CFEOrigem ,
                                              AV20CFEOrigemLista ,
                                              A453CFEStatusAcuse ,
                                              AV19CFEStatusAcuseLista ,
                                              AV16CFEStatusLista ,
                                              A26CFEtipo ,
                                              AV7CFETipoLista ,
                                              AV36CFEPagoCuentaTerceros ,
                                              AV37CFECobranzaPropia ,
                                              AV27CFEUsrCodigo ,
                                              AV33CFEPdeCodigo ,
                                              AV23CFEMontoInicial ,
                                              AV24CFEMontoFinal ,
                                              AV22CFETotTipMoeda ,
                                              AV21IsBuscarCFEBloqueado ,
                                              AV20CFEOrigemLista.Count ,
                                              AV19CFEStatusAcuseLista.Count ,
                                              AV38CFERcpIsEmailInvalido ,
                                              AV18CFERcpRazSocial ,
                                              AV17CFERcpNroDocumento ,
                                              AV16CFEStatusLista.Count ,
                                              AV34CFEDatInclusaoInicial ,
                                              AV35CFEDatInclusaoFinal ,
                                              AV14CFEDatEmissInicial ,
                                              AV15CFEDatEmissFinal ,
                                              AV12CFEDatAssinaturaInicial ,
                                              AV13CFEDatAssinaturaFinal ,
                                              AV11CFENumReferencia ,
                                              AV9CFENumeroInicial ,
                                              AV10CFENumeroFinal ,
                                              AV8CFESerie ,
                                              AV7CFETipoLista.Count ,
                                              AV6CFEEmpRuc ,
                                              A1632CFEPagoCuentaTerceros ,
                                              A1628CFECobranzaPropia ,
                                              A1358CFEUsrCodigo ,
                                              A1068CFEPdeCodigo ,
                                              A1627CFETotMntGrid ,
                                              A57CFETotTipMoeda ,
                                              A1327CFEEnvIntentos ,
                                              A2007CFERcpIsEmailInvalido ,
                                              A51CFERcpRazSocial ,
                                              A50CFERcpNroDocumento ,
                                              A1927CFEDatInclusao ,
                                              A32CFEDatEmiss ,
                                              A448CFEDatAssinatura ,
                                              A499CFENumReferencia ,
                                              A28CFENumero ,
                                              A27CFESerie ,
                                              A446CFEEmpRuc ,
                                              AV5EmpCodigo ,
                                              A1EmpCodigo } ,
                                              new int[]{
                                              2, 2, 2, 2, 2, 2, 4, 4, 9, 9, 7, 10, 3, 3, 7, 7, 7, 3, 8, 8, 8, 8, 8, 8, 4, 3, 3, 7, 3, 7, 2, 10, 2, 10, 4, 10, 4, 10, 9, 10, 7, 4, 10, 7, 10, 7, 7, 10, 8, 8, 8, 4, 3, 7, 7, 4, 4
                                              }
         });
         // The currency and the recipient name are right-trimmed and given a trailing % so they
         // can act as prefix patterns in the LIKE style; for example "USD  " becomes "USD%". Both
         // patterns, and the raw values, are then passed to execute for cursor 0.
         lV22CFETotTipMoeda = StringUtil.Concat( StringUtil.RTrim( AV22CFETotTipMoeda), "%", "");
         // The execute call that follows passes some inputs several times, such as the start dates
         // and the paging bounds. Each copy fills its own parameter slot in the cursor's
         // statement, so the list's order and length must match that statement exactly.
         lV18CFERcpRazSocial = StringUtil.Concat( StringUtil.RTrim( AV18CFERcpRazSocial), "%", "");
         /* Using cursor P000T2 */
         pr_default.execute(0, new Object[] {AV5EmpCodigo, AV36CFEPagoCuentaTerceros, AV37CFECobranzaPropia, AV27CFEUsrCodigo, AV33CFEPdeCodigo, AV24CFEMontoFinal, AV23CFEMontoInicial, AV23CFEMontoInicial, AV24CFEMontoFinal, AV23CFEMontoInicial, lV22CFETotTipMoeda, AV22CFETotTipMoeda, AV38CFERcpIsEmailInvalido, lV18CFERcpRazSocial, AV17CFERcpNroDocumento, AV35CFEDatInclusaoFinal, AV34CFEDatInclusaoInicial, AV34CFEDatInclusaoInicial, AV34CFEDatInclusaoInicial, AV15CFEDatEmissFinal, AV14CFEDatEmissInicial, AV14CFEDatEmissInicial, AV14CFEDatEmissInicial, AV13CFEDatAssinaturaFinal, AV12CFEDatAssinaturaInicial, AV12CFEDatAssinaturaInicial, AV12CFEDatAssinaturaInicial, AV11CFENumReferencia, AV10CFENumeroFinal, AV9CFENumeroInicial, AV9CFENumeroInicial, AV10CFENumeroFinal, AV9CFENumeroInicial, AV8CFESerie, AV6CFEEmpRuc, GXPagingFrom2, GXPagingTo2, GXPagingFrom2, GXPagingTo2});
         // Reads rows while the cursor's status differs from 101. readNext at the bottom of the
         // body moves the cursor on, so each pass handles exactly one row.
         while ( (pr_default.getStatus(0) != 101) )
         {
            // The provider puts the current row into element 0 of each P000T2 buffer. These values
            // are copied into the A fields before readNext, because the next read overwrites the
            // buffers. The n fields pick up the matching null flags for the nullable columns.
            A1EmpCodigo = P000T2_A1EmpCodigo[0];
            A446CFEEmpRuc = P000T2_A446CFEEmpRuc[0];
            A26CFEtipo = P000T2_A26CFEtipo[0];
            A27CFESerie = P000T2_A27CFESerie[0];
            A28CFENumero = P000T2_A28CFENumero[0];
            A499CFENumReferencia = P000T2_A499CFENumReferencia[0];
            A448CFEDatAssinatura = P000T2_A448CFEDatAssinatura[0];
            A32CFEDatEmiss = P000T2_A32CFEDatEmiss[0];
            A1927CFEDatInclusao = P000T2_A1927CFEDatInclusao[0];
            A50CFERcpNroDocumento = P000T2_A50CFERcpNroDocumento[0];
            n50CFERcpNroDocumento = P000T2_n50CFERcpNroDocumento[0];
            A51CFERcpRazSocial = P000T2_A51CFERcpRazSocial[0];
            A2007CFERcpIsEmailInvalido = P000T2_A2007CFERcpIsEmailInvalido[0];
            n2007CFERcpIsEmailInvalido = P000T2_n2007CFERcpIsEmailInvalido[0];
            A453CFEStatusAcuse = P000T2_A453CFEStatusAcuse[0];
            A812CFEOrigem = P000T2_A812CFEOrigem[0];
            A29CFEStatus = P000T2_A29CFEStatus[0];
            A1327CFEEnvIntentos = P000T2_A1327CFEEnvIntentos[0];
            n1327CFEEnvIntentos = P000T2_n1327CFEEnvIntentos[0];
            A57CFETotTipMoeda = P000T2_A57CFETotTipMoeda[0];
            A1627CFETotMntGrid = P000T2_A1627CFETotMntGrid[0];
            n1627CFETotMntGrid = P000T2_n1627CFETotMntGrid[0];
            A1068CFEPdeCodigo = P000T2_A1068CFEPdeCodigo[0];
            n1068CFEPdeCodigo = P000T2_n1068CFEPdeCodigo[0];
            A1358CFEUsrCodigo = P000T2_A1358CFEUsrCodigo[0];
            n1358CFEUsrCodigo = P000T2_n1358CFEUsrCodigo[0];
            A1628CFECobranzaPropia = P000T2_A1628CFECobranzaPropia[0];
            n1628CFECobranzaPropia = P000T2_n1628CFECobranzaPropia[0];
            A1632CFEPagoCuentaTerceros = P000T2_A1632CFEPagoCuentaTerceros[0];
            n1632CFEPagoCuentaTerceros = P000T2_n1632CFEPagoCuentaTerceros[0];
            A1443CFETpoAnulacao = P000T2_A1443CFETpoAnulacao[0];
            n1443CFETpoAnulacao = P000T2_n1443CFETpoAnulacao[0];
            A480CFEProcessamento = P000T2_A480CFEProcessamento[0];
            A986CFENSU = P000T2_A986CFENSU[0];
            n986CFENSU = P000T2_n986CFENSU[0];
            A56CFERcpEmail = P000T2_A56CFERcpEmail[0];
            // A new item per row: each row gets its own object in the result, so fields set later
            // never change an item already added.
            Gxm1sdt_cfe_emitidos = new SdtSDT_CFE_EMITIDOS_CFE(context);
            Gxm2rootcol.Add(Gxm1sdt_cfe_emitidos, 0);
            // Only part of the columns read is mapped onto the item; the status acuse, origem,
            // reference number, signature date, RUC, recipient document and the other filter
            // columns are read but not copied here.
            Gxm1sdt_cfe_emitidos.gxTpr_Empcodigo = A1EmpCodigo;
            Gxm1sdt_cfe_emitidos.gxTpr_Cfetipo = A26CFEtipo;
            Gxm1sdt_cfe_emitidos.gxTpr_Cfeserie = A27CFESerie;
            Gxm1sdt_cfe_emitidos.gxTpr_Cfenumero = A28CFENumero;
            Gxm1sdt_cfe_emitidos.gxTpr_Cfestatus = A29CFEStatus;
            Gxm1sdt_cfe_emitidos.gxTpr_Cfedatemiss = A32CFEDatEmiss;
            Gxm1sdt_cfe_emitidos.gxTpr_Cfercprazsocial = A51CFERcpRazSocial;
            Gxm1sdt_cfe_emitidos.gxTpr_Cfetottipmoeda = A57CFETotTipMoeda;
            Gxm1sdt_cfe_emitidos.gxTpr_Cfetotmntgrid = A1627CFETotMntGrid;
            Gxm1sdt_cfe_emitidos.gxTpr_Cfeenvintentos = A1327CFEEnvIntentos;
            Gxm1sdt_cfe_emitidos.gxTpr_Cfetpoanulacao = A1443CFETpoAnulacao;
            Gxm1sdt_cfe_emitidos.gxTpr_Cfeprocessamento = A480CFEProcessamento;
            Gxm1sdt_cfe_emitidos.gxTpr_Cfensu = A986CFENSU;
            Gxm1sdt_cfe_emitidos.gxTpr_Cfedatinclusao = A1927CFEDatInclusao;
            Gxm1sdt_cfe_emitidos.gxTpr_Cfercpemail = A56CFERcpEmail;
            Gxm1sdt_cfe_emitidos.gxTpr_Cfecobranzapropia = A1628CFECobranzaPropia;
            // Loads the next row into the buffers and updates the status that the loop condition
            // checks.
            pr_default.readNext(0);
         }
         // Closes cursor 0 once reading is done, and always before cleanup.
         pr_default.close(0);
         // Ends the run here, so callers do not call cleanup themselves after execute or
         // executeSubmit.
         cleanup();
      }

      /// <summary>
      /// Release sequence: it closes cursors, closes connections only for an instance that owns its
      /// context, and then calls exitApplication.
      /// </summary>
      public override void cleanup( )
      {
         CloseOpenCursors();
         // An instance built with a caller's context has IsMain false, so it leaves that context's
         // connections open for the caller to keep using.
         if ( IsMain )
         {
            context.CloseConnections();
         }
         exitApplication();
      }

      /// <summary>
      /// Has an empty body; cursor 0 is already closed explicitly in executePrivate.
      /// </summary>
      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Resets the string and date fields to empty values and DateTime.MinValue, and allocates a
      /// one-element buffer per selected column. It also builds pr_default with those buffers, so
      /// it must run before executePrivate on every instance.
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "";
         lV22CFETotTipMoeda = "";
         lV18CFERcpRazSocial = "";
         A57CFETotTipMoeda = "";
         A2007CFERcpIsEmailInvalido = "";
         A51CFERcpRazSocial = "";
         A50CFERcpNroDocumento = "";
         // DateTime.MinValue stands for an unset date in these record fields until a row is read.
         A1927CFEDatInclusao = (DateTime)(DateTime.MinValue);
         A32CFEDatEmiss = DateTime.MinValue;
         A448CFEDatAssinatura = DateTime.MinValue;
         A27CFESerie = "";
         A446CFEEmpRuc = "";
         // Each buffer holds exactly one element, index 0, because the cursor supplies one row at
         // a time. Arrays set up with an initializer start with an empty string, MinValue or false
         // instead of null.
         P000T2_A1EmpCodigo = new long[1] ;
         P000T2_A446CFEEmpRuc = new string[] {""} ;
         P000T2_A26CFEtipo = new short[1] ;
         P000T2_A27CFESerie = new string[] {""} ;
         P000T2_A28CFENumero = new int[1] ;
         P000T2_A499CFENumReferencia = new long[1] ;
         P000T2_A448CFEDatAssinatura = new DateTime[] {DateTime.MinValue} ;
         P000T2_A32CFEDatEmiss = new DateTime[] {DateTime.MinValue} ;
         P000T2_A1927CFEDatInclusao = new DateTime[] {DateTime.MinValue} ;
         P000T2_A50CFERcpNroDocumento = new string[] {""} ;
         P000T2_n50CFERcpNroDocumento = new bool[] {false} ;
         P000T2_A51CFERcpRazSocial = new string[] {""} ;
         P000T2_A2007CFERcpIsEmailInvalido = new string[] {""} ;
         P000T2_n2007CFERcpIsEmailInvalido = new bool[] {false} ;
         P000T2_A453CFEStatusAcuse = new short[1] ;
         P000T2_A812CFEOrigem = new short[1] ;
         P000T2_A29CFEStatus = new short[1] ;
         P000T2_A1327CFEEnvIntentos = new long[1] ;
         P000T2_n1327CFEEnvIntentos = new bool[] {false} ;
         P000T2_A57CFETotTipMoeda = new string[] {""} ;
         P000T2_A1627CFETotMntGrid = new decimal[1] ;
         P000T2_n1627CFETotMntGrid = new bool[] {false} ;
         P000T2_A1068CFEPdeCodigo = new long[1] ;
         P000T2_n1068CFEPdeCodigo = new bool[] {false} ;
         P000T2_A1358CFEUsrCodigo = new long[1] ;
         P000T2_n1358CFEUsrCodigo = new bool[] {false} ;
         P000T2_A1628CFECobranzaPropia = new short[1] ;
         P000T2_n1628CFECobranzaPropia = new bool[] {false} ;
         P000T2_A1632CFEPagoCuentaTerceros = new short[1] ;
         P000T2_n1632CFEPagoCuentaTerceros = new bool[] {false} ;
         P000T2_A1443CFETpoAnulacao = new string[] {""} ;
         P000T2_n1443CFETpoAnulacao = new bool[] {false} ;
         P000T2_A480CFEProcessamento = new short[1] ;
         P000T2_A986CFENSU = new long[1] ;
         P000T2_n986CFENSU = new bool[] {false} ;
         P000T2_A56CFERcpEmail = new string[] {""} ;
         A1443CFETpoAnulacao = "";
         A56CFERcpEmail = "";
         // A placeholder item; the row loop replaces it with a new item for each row before
         // anything is added to the result.
         Gxm1sdt_cfe_emitidos = new SdtSDT_CFE_EMITIDOS_CFE(context);
         // Registers the buffers with the provider in the order the cursor returns its columns,
         // nullable columns each followed by their flag. Reordering this list would put column
         // values into the wrong buffers.
         pr_default = new DataStoreProvider(context, new dp_busca_cfe_emitidos__default(),
            new Object[][] {
                new Object[] {
               P000T2_A1EmpCodigo, P000T2_A446CFEEmpRuc, P000T2_A26CFEtipo, P000T2_A27CFESerie, P000T2_A28CFENumero, P000T2_A499CFENumReferencia, P000T2_A448CFEDatAssinatura, P000T2_A32CFEDatEmiss, P000T2_A1927CFEDatInclusao, P000T2_A50CFERcpNroDocumento,
               P000T2_n50CFERcpNroDocumento, P000T2_A51CFERcpRazSocial, P000T2_A2007CFERcpIsEmailInvalido, P000T2_n2007CFERcpIsEmailInvalido, P000T2_A453CFEStatusAcuse, P000T2_A812CFEOrigem, P000T2_A29CFEStatus, P000T2_A1327CFEEnvIntentos, P000T2_n1327CFEEnvIntentos, P000T2_A57CFETotTipMoeda,
               P000T2_A1627CFETotMntGrid, P000T2_n1627CFETotMntGrid, P000T2_A1068CFEPdeCodigo, P000T2_n1068CFEPdeCodigo, P000T2_A1358CFEUsrCodigo, P000T2_n1358CFEUsrCodigo, P000T2_A1628CFECobranzaPropia, P000T2_n1628CFECobranzaPropia, P000T2_A1632CFEPagoCuentaTerceros, P000T2_n1632CFEPagoCuentaTerceros,
               P000T2_A1443CFETpoAnulacao, P000T2_n1443CFETpoAnulacao, P000T2_A480CFEProcessamento, P000T2_A986CFENSU, P000T2_n986CFENSU, P000T2_A56CFERcpEmail
               }
            }
         );
         // Clears the context error code so that a run starts with no error set.
         context.Gx_err = 0;
      }

      /// <summary>
      /// Row buffers for cursor 0: each is a one-element array, filled by the provider on every
      /// read and copied into the matching A field in the loop.
      /// </summary>
      private long[] P000T2_A1EmpCodigo ;
      private String[] P000T2_A446CFEEmpRuc ;
      private short[] P000T2_A26CFEtipo ;
      private String[] P000T2_A27CFESerie ;
      private int[] P000T2_A28CFENumero ;
      private long[] P000T2_A499CFENumReferencia ;
      private DateTime[] P000T2_A448CFEDatAssinatura ;
      private DateTime[] P000T2_A32CFEDatEmiss ;
      private DateTime[] P000T2_A1927CFEDatInclusao ;
      private String[] P000T2_A50CFERcpNroDocumento ;
      private bool[] P000T2_n50CFERcpNroDocumento ;
      private String[] P000T2_A51CFERcpRazSocial ;
      private String[] P000T2_A2007CFERcpIsEmailInvalido ;
      private bool[] P000T2_n2007CFERcpIsEmailInvalido ;
      private short[] P000T2_A453CFEStatusAcuse ;
      private short[] P000T2_A812CFEOrigem ;
      private short[] P000T2_A29CFEStatus ;
      private long[] P000T2_A1327CFEEnvIntentos ;
      private bool[] P000T2_n1327CFEEnvIntentos ;
      private String[] P000T2_A57CFETotTipMoeda ;
      private decimal[] P000T2_A1627CFETotMntGrid ;
      private bool[] P000T2_n1627CFETotMntGrid ;
      private long[] P000T2_A1068CFEPdeCodigo ;
      private bool[] P000T2_n1068CFEPdeCodigo ;
      private long[] P000T2_A1358CFEUsrCodigo ;
      private bool[] P000T2_n1358CFEUsrCodigo ;
      private short[] P000T2_A1628CFECobranzaPropia ;
      private bool[] P000T2_n1628CFECobranzaPropia ;
      private short[] P000T2_A1632CFEPagoCuentaTerceros ;
      private bool[] P000T2_n1632CFEPagoCuentaTerceros ;
      private String[] P000T2_A1443CFETpoAnulacao ;
      private bool[] P000T2_n1443CFETpoAnulacao ;
      private short[] P000T2_A480CFEProcessamento ;
      private long[] P000T2_A986CFENSU ;
      private bool[] P000T2_n986CFENSU ;
      private String[] P000T2_A56CFERcpEmail ;
      /// <summary>
      /// Shares its name with execute's out parameter, but execute assigns the parameter, not this
      /// field.
      /// </summary>
      private GXBaseCollection<SdtSDT_CFE_EMITIDOS_CFE> aP29_Gxm2rootcol ;
      /// <summary>
      /// Result collection: created by execute or executeSubmit before the run and given one item
      /// per row read in executePrivate.
      /// </summary>
      private GXBaseCollection<SdtSDT_CFE_EMITIDOS_CFE> Gxm2rootcol ;
      /// <summary>
      /// Data store provider for cursor 0, created in initialize.
      /// </summary>
      private IDataStoreProvider pr_default ;
      private short AV37CFECobranzaPropia ;
      private short AV36CFEPagoCuentaTerceros ;
      private short A29CFEStatus ;
      private short A812CFEOrigem ;
      private short A453CFEStatusAcuse ;
      private short A26CFEtipo ;
      private short A1632CFEPagoCuentaTerceros ;
      private short A1628CFECobranzaPropia ;
      private short A480CFEProcessamento ;
      private int AV9CFENumeroInicial ;
      private int AV10CFENumeroFinal ;
      /// <summary>
      /// First and last row numbers of the requested page, both inclusive, computed at the start of
      /// executePrivate.
      /// </summary>
      private int GXPagingFrom2 ;
      private int GXPagingTo2 ;
      private int AV20CFEOrigemLista_Count ;
      private int AV19CFEStatusAcuseLista_Count ;
      private int AV16CFEStatusLista_Count ;
      private int AV7CFETipoLista_Count ;
      private int A28CFENumero ;
      private long AV5EmpCodigo ;
      private long AV11CFENumReferencia ;
      private long AV33CFEPdeCodigo ;
      private long AV27CFEUsrCodigo ;
      private long AV30NumeroDaPagina ;
      private long AV31QtdRegistrosPorPagina ;
      private long A1358CFEUsrCodigo ;
      private long A1068CFEPdeCodigo ;
      private long A1327CFEEnvIntentos ;
      private long A499CFENumReferencia ;
      private long A1EmpCodigo ;
      private long A986CFENSU ;
      private decimal AV23CFEMontoInicial ;
      private decimal AV24CFEMontoFinal ;
      private decimal A1627CFETotMntGrid ;
      private String AV6CFEEmpRuc ;
      private String scmdbuf ;
      private String A446CFEEmpRuc ;
      /// <summary>
      /// Date range filters for inclusion, signature and emission dates, copied from the inputs and
      /// passed to the cursor together with the other filters.
      /// </summary>
      private DateTime AV34CFEDatInclusaoInicial ;
      private DateTime AV35CFEDatInclusaoFinal ;
      private DateTime A1927CFEDatInclusao ;
      private DateTime AV12CFEDatAssinaturaInicial ;
      private DateTime AV13CFEDatAssinaturaFinal ;
      private DateTime AV14CFEDatEmissInicial ;
      private DateTime AV15CFEDatEmissFinal ;
      private DateTime A32CFEDatEmiss ;
      private DateTime A448CFEDatAssinatura ;
      private bool AV21IsBuscarCFEBloqueado ;
      private bool n50CFERcpNroDocumento ;
      private bool n2007CFERcpIsEmailInvalido ;
      private bool n1327CFEEnvIntentos ;
      private bool n1627CFETotMntGrid ;
      private bool n1068CFEPdeCodigo ;
      private bool n1358CFEUsrCodigo ;
      private bool n1628CFECobranzaPropia ;
      private bool n1632CFEPagoCuentaTerceros ;
      private bool n1443CFETpoAnulacao ;
      private bool n986CFENSU ;
      private String AV8CFESerie ;
      private String AV17CFERcpNroDocumento ;
      private String AV18CFERcpRazSocial ;
      private String AV38CFERcpIsEmailInvalido ;
      private String AV22CFETotTipMoeda ;
      /// <summary>
      /// Prefix patterns built from the currency and recipient name inputs by trimming and adding a
      /// trailing %.
      /// </summary>
      private String lV22CFETotTipMoeda ;
      private String lV18CFERcpRazSocial ;
      private String A57CFETotTipMoeda ;
      private String A2007CFERcpIsEmailInvalido ;
      private String A51CFERcpRazSocial ;
      private String A50CFERcpNroDocumento ;
      private String A27CFESerie ;
      private String A1443CFETpoAnulacao ;
      private String A56CFERcpEmail ;
      /// <summary>
      /// Filter lists for tipo, status, acuse status and origem; their counts are passed to
      /// dynParam along with the lists themselves.
      /// </summary>
      private GxSimpleCollection<short> AV7CFETipoLista ;
      private GxSimpleCollection<short> AV16CFEStatusLista ;
      private GxSimpleCollection<short> AV19CFEStatusAcuseLista ;
      private GxSimpleCollection<short> AV20CFEOrigemLista ;
      /// <summary>
      /// Default data store, taken from the context in both constructors.
      /// </summary>
      private IGxDataStore dsDefault ;
      private SdtSDT_CFE_EMITIDOS_CFE Gxm1sdt_cfe_emitidos ;
   }

}
