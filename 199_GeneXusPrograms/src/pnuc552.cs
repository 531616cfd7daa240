/*
 * Finds, in the default data store, the first record that passes a long list of optional filters
 * for one company code, and reports only that record's inclusion date. A caller passes the filters
 * to execute, executeUdp or executeSubmit, which copy them into instance fields. initialize then
 * builds the data store provider and the one-element row buffers, and executePrivate binds the
 * filters to cursor 0, reads at most one row and releases resources through cleanup. The result is
 * a collection with either no items or one item, and the inclusion date is the only property this
 * code sets on it. initialize must run before executePrivate, because the query reads into the
 * provider and buffers that initialize creates.
 */
using System;
using System.Threading;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Mail;
using GeneXus.Mail.Model;
using GeneXus.Messaging;
using GeneXus.Messaging.Common;
using GeneXus.Printer;
using GeneXus.Reorg;
using GeneXus.Search;
using GeneXus.Storage;
using GeneXus.WebControls;
using System.Web;
using System.Web.SessionState;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
namespace GeneXus.Programs {
   /// <summary>
   /// Procedure object whose whole run state lives in instance fields: filter values, fetch
   /// buffers, the found flag and the result. Two runs on the same instance at once would overwrite
   /// each other's values.
   /// </summary>
   public class pnuc552 : GXProcedure
   {
      /// <summary>
      /// Standalone entry: creates its own context, loads the data stores and marks the instance as
      /// main. Being main makes cleanup close the context's connections when the run ends.
      /// </summary>
      public pnuc552( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// Nested entry: reuses the caller's context, so IsMain is false and cleanup leaves that
      /// context's connections open for the caller.
      /// </summary>
      public pnuc552( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Frees nothing; the run's resources are released by cleanup at the end of executePrivate.
      /// </summary>
      public void release( )
      {
      }

      /// <summary>
      /// Synchronous run on this instance. The four list arguments are stored as given, not copied,
      /// and executePrivate reads their Count. Passing null for any of them therefore raises a
      /// NullReferenceException during the query setup.
      /// </summary>
      public void execute( long aP0_EmpCodigo ,
                           GxSimpleCollection<short> aP1_CFETipoLista ,
                           string aP2_CFESerie ,
                           int aP3_CFENumeroInicial ,
                           int aP4_CFENumeroFinal ,
                           long aP5_CFENumReferencia ,
                           DateTime aP6_CFEDatAssinaturaInicial ,
                           DateTime aP7_CFEDatAssinaturaFinal ,
                           DateTime aP8_CFEDatEmissInicial ,
                           DateTime aP9_CFEDatEmissFinal ,
                           GxSimpleCollection<short> aP10_CFEStatusLista ,
                           string aP11_CFERcpNroDocumento ,
                           string aP12_CFERcpRazSocial ,
                           string aP13_CFERcpIsEmailInvalido ,
                           GxSimpleCollection<short> aP14_CFEStatusAcuseLista ,
                           GxSimpleCollection<short> aP15_CFEOrigemLista ,
                           bool aP16_IsBuscarCFEBloqueado ,
                           string aP17_CFETotTipMoeda ,
                           decimal aP18_CFEMontoInicial ,
                           decimal aP19_CFEMontoFinal ,
                           long aP20_CFEPdeCodigo ,
                           long aP21_CFEUsrCodigo ,
                           DateTime aP22_CFEDatInclusaoInicial ,
                           DateTime aP23_CFEDatInclusaoFinal ,
                           short aP24_CFECobranzaPropia ,
                           short aP25_CFEPagoCuentaTerceros ,
                           out GXBaseCollection<SdtSDT_Top1_CFEEmitido_CFE> aP26_SDT_Top1_CFEEmitido )
      {
         this.AV8EmpCodigo = aP0_EmpCodigo;
         this.AV9CFETipoLista = aP1_CFETipoLista;
         this.AV10CFESerie = aP2_CFESerie;
         this.AV11CFENumeroInicial = aP3_CFENumeroInicial;
         this.AV12CFENumeroFinal = aP4_CFENumeroFinal;
         this.AV13CFENumReferencia = aP5_CFENumReferencia;
         this.AV14CFEDatAssinaturaInicial = aP6_CFEDatAssinaturaInicial;
         this.AV15CFEDatAssinaturaFinal = aP7_CFEDatAssinaturaFinal;
         this.AV16CFEDatEmissInicial = aP8_CFEDatEmissInicial;
         this.AV17CFEDatEmissFinal = aP9_CFEDatEmissFinal;
         this.AV18CFEStatusLista = aP10_CFEStatusLista;
         this.AV19CFERcpNroDocumento = aP11_CFERcpNroDocumento;
         this.AV20CFERcpRazSocial = aP12_CFERcpRazSocial;
         this.AV37CFERcpIsEmailInvalido = aP13_CFERcpIsEmailInvalido;
         this.AV21CFEStatusAcuseLista = aP14_CFEStatusAcuseLista;
         this.AV22CFEOrigemLista = aP15_CFEOrigemLista;
         this.AV23IsBuscarCFEBloqueado = aP16_IsBuscarCFEBloqueado;
         this.AV24CFETotTipMoeda = aP17_CFETotTipMoeda;
         this.AV25CFEMontoInicial = aP18_CFEMontoInicial;
         this.AV26CFEMontoFinal = aP19_CFEMontoFinal;
         this.AV27CFEPdeCodigo = aP20_CFEPdeCodigo;
         this.AV28CFEUsrCodigo = aP21_CFEUsrCodigo;
         this.AV29CFEDatInclusaoInicial = aP22_CFEDatInclusaoInicial;
         this.AV30CFEDatInclusaoFinal = aP23_CFEDatInclusaoFinal;
         this.AV36CFECobranzaPropia = aP24_CFECobranzaPropia;
         this.AV35CFEPagoCuentaTerceros = aP25_CFEPagoCuentaTerceros;
         // Starts from an empty collection, so the out value is an empty, non-null collection when
         // no row matches.
         this.AV33SDT_Top1_CFEEmitido = new GXBaseCollection<SdtSDT_Top1_CFEEmitido_CFE>( context, "CFE", "") ;
         // Order matters: initialize creates pr_default and the fetch buffers that executePrivate
         // uses, and also clears the context error code.
         initialize();
         executePrivate();
         // Read only after executePrivate has run, because that method may have swapped the field
         // for a new one-item collection.
         aP26_SDT_Top1_CFEEmitido=this.AV33SDT_Top1_CFEEmitido;
      }

      /// <summary>
      /// Same run as execute, but the collection is returned instead of passed back through an out
      /// parameter; it holds 0 or 1 items.
      /// </summary>
      public GXBaseCollection<SdtSDT_Top1_CFEEmitido_CFE> executeUdp( long aP0_EmpCodigo ,
                                                                      GxSimpleCollection<short> aP1_CFETipoLista ,
                                                                      string aP2_CFESerie ,
                                                                      int aP3_CFENumeroInicial ,
                                                                      int aP4_CFENumeroFinal ,
                                                                      long aP5_CFENumReferencia ,
                                                                      DateTime aP6_CFEDatAssinaturaInicial ,
                                                                      DateTime aP7_CFEDatAssinaturaFinal ,
                                                                      DateTime aP8_CFEDatEmissInicial ,
                                                                      DateTime aP9_CFEDatEmissFinal ,
                                                                      GxSimpleCollection<short> aP10_CFEStatusLista ,
                                                                      string aP11_CFERcpNroDocumento ,
                                                                      string aP12_CFERcpRazSocial ,
                                                                      string aP13_CFERcpIsEmailInvalido ,
                                                                      GxSimpleCollection<short> aP14_CFEStatusAcuseLista ,
                                                                      GxSimpleCollection<short> aP15_CFEOrigemLista ,
                                                                      bool aP16_IsBuscarCFEBloqueado ,
                                                                      string aP17_CFETotTipMoeda ,
                                                                      decimal aP18_CFEMontoInicial ,
                                                                      decimal aP19_CFEMontoFinal ,
                                                                      long aP20_CFEPdeCodigo ,
                                                                      long aP21_CFEUsrCodigo ,
                                                                      DateTime aP22_CFEDatInclusaoInicial ,
                                                                      DateTime aP23_CFEDatInclusaoFinal ,
                                                                      short aP24_CFECobranzaPropia ,
                                                                      short aP25_CFEPagoCuentaTerceros )
      {
         // The out argument lands in the aP26 field, while the return below reads AV33; after
         // execute, both refer to the same collection.
         execute(aP0_EmpCodigo, aP1_CFETipoLista, aP2_CFESerie, aP3_CFENumeroInicial, aP4_CFENumeroFinal, aP5_CFENumReferencia, aP6_CFEDatAssinaturaInicial, aP7_CFEDatAssinaturaFinal, aP8_CFEDatEmissInicial, aP9_CFEDatEmissFinal, aP10_CFEStatusLista, aP11_CFERcpNroDocumento, aP12_CFERcpRazSocial, aP13_CFERcpIsEmailInvalido, aP14_CFEStatusAcuseLista, aP15_CFEOrigemLista, aP16_IsBuscarCFEBloqueado, aP17_CFETotTipMoeda, aP18_CFEMontoInicial, aP19_CFEMontoFinal, aP20_CFEPdeCodigo, aP21_CFEUsrCodigo, aP22_CFEDatInclusaoInicial, aP23_CFEDatInclusaoFinal, aP24_CFECobranzaPropia, aP25_CFEPagoCuentaTerceros, out aP26_SDT_Top1_CFEEmitido);
         return AV33SDT_Top1_CFEEmitido ;
      }

      /// <summary>
      /// Asynchronous run. A fresh instance, built with the parameterless constructor so it has its
      /// own context and IsMain true, receives the arguments. Its executePrivate is queued on the
      /// .NET thread pool, so this method returns before the query runs.
      /// </summary>
      public void executeSubmit( long aP0_EmpCodigo ,
                                 GxSimpleCollection<short> aP1_CFETipoLista ,
                                 string aP2_CFESerie ,
                                 int aP3_CFENumeroInicial ,
                                 int aP4_CFENumeroFinal ,
                                 long aP5_CFENumReferencia ,
                                 DateTime aP6_CFEDatAssinaturaInicial ,
                                 DateTime aP7_CFEDatAssinaturaFinal ,
                                 DateTime aP8_CFEDatEmissInicial ,
                                 DateTime aP9_CFEDatEmissFinal ,
                                 GxSimpleCollection<short> aP10_CFEStatusLista ,
                                 string aP11_CFERcpNroDocumento ,
                                 string aP12_CFERcpRazSocial ,
                                 string aP13_CFERcpIsEmailInvalido ,
                                 GxSimpleCollection<short> aP14_CFEStatusAcuseLista ,
                                 GxSimpleCollection<short> aP15_CFEOrigemLista ,
                                 bool aP16_IsBuscarCFEBloqueado ,
                                 string aP17_CFETotTipMoeda ,
                                 decimal aP18_CFEMontoInicial ,
                                 decimal aP19_CFEMontoFinal ,
                                 long aP20_CFEPdeCodigo ,
                                 long aP21_CFEUsrCodigo ,
                                 DateTime aP22_CFEDatInclusaoInicial ,
                                 DateTime aP23_CFEDatInclusaoFinal ,
                                 short aP24_CFECobranzaPropia ,
                                 short aP25_CFEPagoCuentaTerceros ,
                                 out GXBaseCollection<SdtSDT_Top1_CFEEmitido_CFE> aP26_SDT_Top1_CFEEmitido )
      {
         pnuc552 objpnuc552;
         objpnuc552 = new pnuc552();
         objpnuc552.AV8EmpCodigo = aP0_EmpCodigo;
         objpnuc552.AV9CFETipoLista = aP1_CFETipoLista;
         objpnuc552.AV10CFESerie = aP2_CFESerie;
         objpnuc552.AV11CFENumeroInicial = aP3_CFENumeroInicial;
         objpnuc552.AV12CFENumeroFinal = aP4_CFENumeroFinal;
         objpnuc552.AV13CFENumReferencia = aP5_CFENumReferencia;
         objpnuc552.AV14CFEDatAssinaturaInicial = aP6_CFEDatAssinaturaInicial;
         objpnuc552.AV15CFEDatAssinaturaFinal = aP7_CFEDatAssinaturaFinal;
         objpnuc552.AV16CFEDatEmissInicial = aP8_CFEDatEmissInicial;
         objpnuc552.AV17CFEDatEmissFinal = aP9_CFEDatEmissFinal;
         objpnuc552.AV18CFEStatusLista = aP10_CFEStatusLista;
         objpnuc552.AV19CFERcpNroDocumento = aP11_CFERcpNroDocumento;
         objpnuc552.AV20CFERcpRazSocial = aP12_CFERcpRazSocial;
         objpnuc552.AV37CFERcpIsEmailInvalido = aP13_CFERcpIsEmailInvalido;
         objpnuc552.AV21CFEStatusAcuseLista = aP14_CFEStatusAcuseLista;
         objpnuc552.AV22CFEOrigemLista = aP15_CFEOrigemLista;
         objpnuc552.AV23IsBuscarCFEBloqueado = aP16_IsBuscarCFEBloqueado;
         objpnuc552.AV24CFETotTipMoeda = aP17_CFETotTipMoeda;
         objpnuc552.AV25CFEMontoInicial = aP18_CFEMontoInicial;
         objpnuc552.AV26CFEMontoFinal = aP19_CFEMontoFinal;
         objpnuc552.AV27CFEPdeCodigo = aP20_CFEPdeCodigo;
         objpnuc552.AV28CFEUsrCodigo = aP21_CFEUsrCodigo;
         objpnuc552.AV29CFEDatInclusaoInicial = aP22_CFEDatInclusaoInicial;
         objpnuc552.AV30CFEDatInclusaoFinal = aP23_CFEDatInclusaoFinal;
         objpnuc552.AV36CFECobranzaPropia = aP24_CFECobranzaPropia;
         objpnuc552.AV35CFEPagoCuentaTerceros = aP25_CFEPagoCuentaTerceros;
         objpnuc552.AV33SDT_Top1_CFEEmitido = new GXBaseCollection<SdtSDT_Top1_CFEEmitido_CFE>( context, "CFE", "") ;
         // Carries this instance's submit settings over to the worker's new context before the
         // worker initializes its provider.
         objpnuc552.context.SetSubmitInitialConfig(context);
         objpnuc552.initialize();
         // The worker instance is the state object handed to executePrivateCatch, which casts it
         // back and runs it on a pool thread.
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpnuc552);
         // The out value is read from this instance's own field, not from the queued worker. It is
         // whatever this instance's field holds at that moment, and it is assigned without waiting
         // for the worker.
         aP26_SDT_Top1_CFEEmitido=this.AV33SDT_Top1_CFEEmitido;
      }

      /// <summary>
      /// Thread-pool callback that runs the queued instance's query. Any exception is first written
      /// to the event log under a fixed label and then rethrown on the pool thread.
      /// </summary>
      void executePrivateCatch( object stateInfo )
      {
         try
         {
            // stateInfo is the worker queued by executeSubmit. Any other object type would throw
            // InvalidCastException, which the catch logs and rethrows like any other failure.
            pnuc552 stateInfoAsPnuc552 = (pnuc552) stateInfo;
            stateInfoAsPnuc552.executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -", e);
            throw e;
         }
      }

      /// <summary>
      /// Core query. Binds every filter to cursor 0, runs it, keeps at most the first row returned
      /// and turns it into the result. It ends by calling cleanup, so cursors and owned connections
      /// are finished when it returns.
      /// </summary>
      void executePrivate( )
      {
         // Reset before the fetch, so a run that gets no rows skips building a result item.
         AV31isEncontrouCFE = false;
         // Gives cursor 0 the current filter values, the four lists with their Count values and
         // the column fields, along with the fixed integer array. This must happen before
         // execute(0, ...) so that the cursor uses this run's values.
         pr_default.dynParam(0, new Object[]{ new Object[]{
                                              A26CFEtipo ,
                                              AV9CFETipoLista ,
                                              A29CFEStatus ,
                                              AV18CFEStatusLista ,
                                              A453CFEStatusAcuse ,
                                              AV21CFEStatusAcuseLista ,
                                              A812CFEOrigem ,
                                              AV22CFEOrigemLista ,
                                              AV9CFETipoLista.Count ,
                                              AV10CFESerie ,
                                              AV11CFENumeroInicial ,
                                              AV12CFENumeroFinal ,
                                              AV13CFENumReferencia ,
                                              AV14CFEDatAssinaturaInicial ,
                                              AV15CFEDatAssinaturaFinal ,
                                              AV16CFEDatEmissInicial ,
                                              AV17CFEDatEmissFinal ,
                                              AV29CFEDatInclusaoInicial ,
                                              AV30CFEDatInclusaoFinal ,
                                              AV18CFEStatusLista.Count ,
                                              AV19CFERcpNroDocumento ,
                                              AV20CFERcpRazSocial ,
                                              AV37CFERcpIsEmailInvalido ,
                                              AV21CFEStatusAcuseLista.Count ,
                                              AV22CFEOrigemLista.Count ,
                                              AV23IsBuscarCFEBloqueado ,
                                              AV24CFETotTipMoeda ,
                                              AV25CFEMontoInicial ,
                                              AV26CFEMontoFinal ,
                                              AV27CFEPdeCodigo ,
                                              AV28CFEUsrCodigo ,
                                              AV36CFECobranzaPropia ,
                                              AV35CFEPagoCuentaTerceros ,
                                              A27CFESerie ,
                                              A28CFENumero ,
                                              A499CFENumReferencia ,
                                              A448CFEDatAssinatura ,
                                              A32CFEDatEmiss ,
                                              A1927CFEDatInclusao ,
                                              A50CFERcpNroDocumento ,
                                              A51CFERcpRazSocial ,
                                              A2007CFERcpIsEmailInvalido ,
                                              A1327CFEEnvIntentos ,
                                              A57CFETotTipMoeda ,
                                              A1627CFETotMntGrid ,
                                              A1068CFEPdeCodigo ,
                                              A1358CFEUsrCodigo ,
                                              A1628CFECobranzaPropia ,
                                              A1632CFEPagoCuentaTerceros ,
                                              AV8EmpCodigo ,
                                              A1EmpCodigo } ,
                                              new int[]{
                                              2, 2, 2, 2, 3, 7, 3, 3, 4, 8, 8, 8, 8, 8, 8, 3, 7, 7, 7, 3, 3, 10, 7, 9, 9, 4, 4, 2, 2, 7, 3, 4, 8, 8, 8, 7, 10, 7, 7, 10, 4, 10, 7, 9, 10, 4, 10, 4, 10, 2, 10, 2, 10, 4, 4
                                              }
         });
         // Trailing blanks are trimmed and a % wildcard is appended. For example, "ACME  " becomes
         // "ACME%", and an empty or all-blank name becomes "%" alone.
         lV20CFERcpRazSocial = StringUtil.Concat( StringUtil.RTrim( AV20CFERcpRazSocial), "%", "");
         // Same treatment for the currency filter. The parameter array below passes both the raw
         // value and this patterned value to the cursor. Its positions must stay in the order the
         // cursor expects, which is why several range values repeat.
         lV24CFETotTipMoeda = StringUtil.Concat( StringUtil.RTrim( AV24CFETotTipMoeda), "%", "");
         /* Using cursor P017R2 */
         pr_default.execute(0, new Object[] {AV8EmpCodigo, AV10CFESerie, AV11CFENumeroInicial, AV12CFENumeroFinal, AV11CFENumeroInicial, AV11CFENumeroInicial, AV12CFENumeroFinal, AV13CFENumReferencia, AV14CFEDatAssinaturaInicial, AV14CFEDatAssinaturaInicial, AV14CFEDatAssinaturaInicial, AV15CFEDatAssinaturaFinal, AV16CFEDatEmissInicial, AV16CFEDatEmissInicial, AV16CFEDatEmissInicial, AV17CFEDatEmissFinal, AV29CFEDatInclusaoInicial, AV29CFEDatInclusaoInicial, AV29CFEDatInclusaoInicial, AV30CFEDatInclusaoFinal, AV19CFERcpNroDocumento, lV20CFERcpRazSocial, AV37CFERcpIsEmailInvalido, AV24CFETotTipMoeda, lV24CFETotTipMoeda, AV25CFEMontoInicial, AV26CFEMontoFinal, AV25CFEMontoInicial, AV25CFEMontoInicial, AV26CFEMontoFinal, AV27CFEPdeCodigo, AV28CFEUsrCodigo, AV36CFECobranzaPropia, AV35CFEPagoCuentaTerceros});
         // Loops while cursor 0's status is not 101. Because the body ends in an unconditional
         // break, at most one row is consumed: the first one the cursor yields.
         while ( (pr_default.getStatus(0) != 101) )
         {
            // Copies the current row out of the one-element buffers registered with pr_default in
            // initialize; the provider writes each fetched row into index 0.
            A1632CFEPagoCuentaTerceros = P017R2_A1632CFEPagoCuentaTerceros[0];
            n1632CFEPagoCuentaTerceros = P017R2_n1632CFEPagoCuentaTerceros[0];
            A1628CFECobranzaPropia = P017R2_A1628CFECobranzaPropia[0];
            n1628CFECobranzaPropia = P017R2_n1628CFECobranzaPropia[0];
            A1358CFEUsrCodigo = P017R2_A1358CFEUsrCodigo[0];
            n1358CFEUsrCodigo = P017R2_n1358CFEUsrCodigo[0];
            A1068CFEPdeCodigo = P017R2_A1068CFEPdeCodigo[0];
            n1068CFEPdeCodigo = P017R2_n1068CFEPdeCodigo[0];
            A1627CFETotMntGrid = P017R2_A1627CFETotMntGrid[0];
            n1627CFETotMntGrid = P017R2_n1627CFETotMntGrid[0];
            A57CFETotTipMoeda = P017R2_A57CFETotTipMoeda[0];
            A1327CFEEnvIntentos = P017R2_A1327CFEEnvIntentos[0];
            n1327CFEEnvIntentos = P017R2_n1327CFEEnvIntentos[0];
            A812CFEOrigem = P017R2_A812CFEOrigem[0];
            A453CFEStatusAcuse = P017R2_A453CFEStatusAcuse[0];
            A2007CFERcpIsEmailInvalido = P017R2_A2007CFERcpIsEmailInvalido[0];
            n2007CFERcpIsEmailInvalido = P017R2_n2007CFERcpIsEmailInvalido[0];
            A51CFERcpRazSocial = P017R2_A51CFERcpRazSocial[0];
            A50CFERcpNroDocumento = P017R2_A50CFERcpNroDocumento[0];
            n50CFERcpNroDocumento = P017R2_n50CFERcpNroDocumento[0];
            A29CFEStatus = P017R2_A29CFEStatus[0];
            A1927CFEDatInclusao = P017R2_A1927CFEDatInclusao[0];
            A32CFEDatEmiss = P017R2_A32CFEDatEmiss[0];
            A448CFEDatAssinatura = P017R2_A448CFEDatAssinatura[0];
            A499CFENumReferencia = P017R2_A499CFENumReferencia[0];
            A28CFENumero = P017R2_A28CFENumero[0];
            A27CFESerie = P017R2_A27CFESerie[0];
            A26CFEtipo = P017R2_A26CFEtipo[0];
            A1EmpCodigo = P017R2_A1EmpCodigo[0];
            // The flag and the inclusion date are the only values the code after the loop reads.
            AV31isEncontrouCFE = true;
            AV32AuxCFEDatInclusao = A1927CFEDatInclusao;
            /* Exiting from a For First loop. */
            if (true) break;
         }
         // Closes cursor 0 whether or not a row was read.
         pr_default.close(0);
         // With no match, the result stays the empty collection created by execute or
         // executeSubmit.
         if ( AV31isEncontrouCFE )
         {
            // Replaces the collection with a fresh one so the result holds exactly one item.
            AV33SDT_Top1_CFEEmitido = new GXBaseCollection<SdtSDT_Top1_CFEEmitido_CFE>( context, "CFE", "") ;
            AV34SDT_Top1_CFEEmitido_Item = new SdtSDT_Top1_CFEEmitido_CFE(context);
            AV34SDT_Top1_CFEEmitido_Item.gxTpr_Cfedatinclusao = AV32AuxCFEDatInclusao;
            // Example: a matching row with inclusion date D yields a one-item collection whose
            // item has Cfedatinclusao equal to D; this code sets no other property on the item.
            AV33SDT_Top1_CFEEmitido.Add(AV34SDT_Top1_CFEEmitido_Item, 0);
         }
         // cleanup runs inside executePrivate, so execute assigns its out parameter after the
         // cursor and any owned connections are closed. The collection is already in memory and is
         // not affected.
         cleanup();
      }

      /// <summary>
      /// Closes open cursors (an empty step here) and closes connections only when this instance
      /// created its own context. It then calls exitApplication.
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

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Prepares a run. Strings are reset to empty and dates to DateTime.MinValue, and one-element
      /// value buffers are allocated with their bool companions. pr_default is then built around
      /// pnuc552__default using those buffers.
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "" ;
         lV20CFERcpRazSocial = "" ;
         lV24CFETotTipMoeda = "" ;
         A27CFESerie = "" ;
         A448CFEDatAssinatura = (DateTime)(DateTime.MinValue);
         A32CFEDatEmiss = (DateTime)(DateTime.MinValue);
         A1927CFEDatInclusao = (DateTime)(DateTime.MinValue);
         A50CFERcpNroDocumento = "" ;
         A51CFERcpRazSocial = "" ;
         A2007CFERcpIsEmailInvalido = "" ;
         A57CFETotTipMoeda = "" ;
         P017R2_A1632CFEPagoCuentaTerceros = new short[1] ;
         P017R2_n1632CFEPagoCuentaTerceros = new bool[] {false} ;
         P017R2_A1628CFECobranzaPropia = new short[1] ;
         P017R2_n1628CFECobranzaPropia = new bool[] {false} ;
         P017R2_A1358CFEUsrCodigo = new long[1] ;
         P017R2_n1358CFEUsrCodigo = new bool[] {false} ;
         P017R2_A1068CFEPdeCodigo = new long[1] ;
         P017R2_n1068CFEPdeCodigo = new bool[] {false} ;
         P017R2_A1627CFETotMntGrid = new decimal[1] ;
         P017R2_n1627CFETotMntGrid = new bool[] {false} ;
         P017R2_A57CFETotTipMoeda = new string[] {""} ;
         P017R2_A1327CFEEnvIntentos = new long[1] ;
         P017R2_n1327CFEEnvIntentos = new bool[] {false} ;
         P017R2_A812CFEOrigem = new short[1] ;
         P017R2_A453CFEStatusAcuse = new short[1] ;
         P017R2_A2007CFERcpIsEmailInvalido = new string[] {""} ;
         P017R2_n2007CFERcpIsEmailInvalido = new bool[] {false} ;
         P017R2_A51CFERcpRazSocial = new string[] {""} ;
         P017R2_A50CFERcpNroDocumento = new string[] {""} ;
         P017R2_n50CFERcpNroDocumento = new bool[] {false} ;
         P017R2_A29CFEStatus = new short[1] ;
         P017R2_A1927CFEDatInclusao = new DateTime[] {DateTime.MinValue} ;
         P017R2_A32CFEDatEmiss = new DateTime[] {DateTime.MinValue} ;
         P017R2_A448CFEDatAssinatura = new DateTime[] {DateTime.MinValue} ;
         P017R2_A499CFENumReferencia = new long[1] ;
         P017R2_A28CFENumero = new int[1] ;
         P017R2_A27CFESerie = new string[] {""} ;
         P017R2_A26CFEtipo = new short[1] ;
         P017R2_A1EmpCodigo = new long[1] ;
         AV32AuxCFEDatInclusao = (DateTime)(DateTime.MinValue);
         AV34SDT_Top1_CFEEmitido_Item = new SdtSDT_Top1_CFEEmitido_CFE(context);
         // The buffer list passed here follows the same column order as the reads in the fetch
         // loop. When adding or removing a column, change both places together so the values land
         // in the right fields.
         pr_default = new DataStoreProvider(context, new pnuc552__default(),
            new Object[][] {
                new Object[] {
               P017R2_A1632CFEPagoCuentaTerceros, P017R2_n1632CFEPagoCuentaTerceros, P017R2_A1628CFECobranzaPropia, P017R2_n1628CFECobranzaPropia, P017R2_A1358CFEUsrCodigo, P017R2_n1358CFEUsrCodigo, P017R2_A1068CFEPdeCodigo, P017R2_n1068CFEPdeCodigo, P017R2_A1627CFETotMntGrid, P017R2_n1627CFETotMntGrid,
               P017R2_A57CFETotTipMoeda, P017R2_A1327CFEEnvIntentos, P017R2_n1327CFEEnvIntentos, P017R2_A812CFEOrigem, P017R2_A453CFEStatusAcuse, P017R2_A2007CFERcpIsEmailInvalido, P017R2_n2007CFERcpIsEmailInvalido, P017R2_A51CFERcpRazSocial, P017R2_A50CFERcpNroDocumento, P017R2_n50CFERcpNroDocumento,
               P017R2_A29CFEStatus, P017R2_A1927CFEDatInclusao, P017R2_A32CFEDatEmiss, P017R2_A448CFEDatAssinatura, P017R2_A499CFENumReferencia, P017R2_A28CFENumero, P017R2_A27CFESerie, P017R2_A26CFEtipo, P017R2_A1EmpCodigo
               }
            }
         );
         // Clears the context's error code so it reflects only this run.
         context.Gx_err = 0;
      }

      private short AV36CFECobranzaPropia ;
      private short AV35CFEPagoCuentaTerceros ;
      private short A26CFEtipo ;
      private short A29CFEStatus ;
      private short A453CFEStatusAcuse ;
      private short A812CFEOrigem ;
      private short A1628CFECobranzaPropia ;
      private short A1632CFEPagoCuentaTerceros ;
      private int AV11CFENumeroInicial ;
      private int AV12CFENumeroFinal ;
      private int AV9CFETipoLista_Count ;
      private int AV18CFEStatusLista_Count ;
      private int AV21CFEStatusAcuseLista_Count ;
      private int AV22CFEOrigemLista_Count ;
      private int A28CFENumero ;
      private long AV8EmpCodigo ;
      private long AV13CFENumReferencia ;
      private long AV27CFEPdeCodigo ;
      private long AV28CFEUsrCodigo ;
      private long A499CFENumReferencia ;
      private long A1327CFEEnvIntentos ;
      private long A1068CFEPdeCodigo ;
      private long A1358CFEUsrCodigo ;
      private long A1EmpCodigo ;
      private decimal AV25CFEMontoInicial ;
      private decimal AV26CFEMontoFinal ;
      private decimal A1627CFETotMntGrid ;
      private string scmdbuf ;
      private DateTime AV29CFEDatInclusaoInicial ;
      private DateTime AV30CFEDatInclusaoFinal ;
      private DateTime A1927CFEDatInclusao ;
      /// <summary>
      /// Inclusion date of the first matching row, carried from the fetch loop into the result
      /// item.
      /// </summary>
      private DateTime AV32AuxCFEDatInclusao ;
      private DateTime AV14CFEDatAssinaturaInicial ;
      private DateTime AV15CFEDatAssinaturaFinal ;
      private DateTime AV16CFEDatEmissInicial ;
      private DateTime AV17CFEDatEmissFinal ;
      private DateTime A448CFEDatAssinatura ;
      private DateTime A32CFEDatEmiss ;
      private bool AV23IsBuscarCFEBloqueado ;
      /// <summary>
      /// Set once the cursor yields a row; decides whether a result item is built.
      /// </summary>
      private bool AV31isEncontrouCFE ;
      private bool n1632CFEPagoCuentaTerceros ;
      private bool n1628CFECobranzaPropia ;
      private bool n1358CFEUsrCodigo ;
      private bool n1068CFEPdeCodigo ;
      private bool n1627CFETotMntGrid ;
      private bool n1327CFEEnvIntentos ;
      private bool n2007CFERcpIsEmailInvalido ;
      private bool n50CFERcpNroDocumento ;
      private string AV10CFESerie ;
      private string AV19CFERcpNroDocumento ;
      private string AV20CFERcpRazSocial ;
      private string AV37CFERcpIsEmailInvalido ;
      private string AV24CFETotTipMoeda ;
      /// <summary>
      /// Filter values with a trailing % added in executePrivate; passed to the cursor next to the
      /// raw values.
      /// </summary>
      private string lV20CFERcpRazSocial ;
      private string lV24CFETotTipMoeda ;
      private string A27CFESerie ;
      private string A50CFERcpNroDocumento ;
      private string A51CFERcpRazSocial ;
      private string A2007CFERcpIsEmailInvalido ;
      private string A57CFETotTipMoeda ;
      private GxSimpleCollection<short> AV9CFETipoLista ;
      private GxSimpleCollection<short> AV18CFEStatusLista ;
      private GxSimpleCollection<short> AV21CFEStatusAcuseLista ;
      private GxSimpleCollection<short> AV22CFEOrigemLista ;
      /// <summary>
      /// Default data store taken from the context in both constructors.
      /// </summary>
      private IGxDataStore dsDefault ;
      /// <summary>
      /// Provider for cursor 0, created in initialize; it is null until then, so executePrivate
      /// cannot run first.
      /// </summary>
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// One-element fetch buffers shared with pr_default. Each bool array sits beside the value
      /// array for the same column and is filled by the same fetch.
      /// </summary>
      private short[] P017R2_A1632CFEPagoCuentaTerceros ;
      private bool[] P017R2_n1632CFEPagoCuentaTerceros ;
      private short[] P017R2_A1628CFECobranzaPropia ;
      private bool[] P017R2_n1628CFECobranzaPropia ;
      private long[] P017R2_A1358CFEUsrCodigo ;
      private bool[] P017R2_n1358CFEUsrCodigo ;
      private long[] P017R2_A1068CFEPdeCodigo ;
      private bool[] P017R2_n1068CFEPdeCodigo ;
      private decimal[] P017R2_A1627CFETotMntGrid ;
      private bool[] P017R2_n1627CFETotMntGrid ;
      private string[] P017R2_A57CFETotTipMoeda ;
      private long[] P017R2_A1327CFEEnvIntentos ;
      private bool[] P017R2_n1327CFEEnvIntentos ;
      private short[] P017R2_A812CFEOrigem ;
      private short[] P017R2_A453CFEStatusAcuse ;
      private string[] P017R2_A2007CFERcpIsEmailInvalido ;
      private bool[] P017R2_n2007CFERcpIsEmailInvalido ;
      private string[] P017R2_A51CFERcpRazSocial ;
      private string[] P017R2_A50CFERcpNroDocumento ;
      private bool[] P017R2_n50CFERcpNroDocumento ;
      private short[] P017R2_A29CFEStatus ;
      private DateTime[] P017R2_A1927CFEDatInclusao ;
      private DateTime[] P017R2_A32CFEDatEmiss ;
      private DateTime[] P017R2_A448CFEDatAssinatura ;
      private long[] P017R2_A499CFENumReferencia ;
      private int[] P017R2_A28CFENumero ;
      private string[] P017R2_A27CFESerie ;
      private short[] P017R2_A26CFEtipo ;
      private long[] P017R2_A1EmpCodigo ;
      /// <summary>
      /// Receives the out argument when executeUdp calls execute.
      /// </summary>
      private GXBaseCollection<SdtSDT_Top1_CFEEmitido_CFE> aP26_SDT_Top1_CFEEmitido ;
      /// <summary>
      /// Result collection: created empty by execute or executeSubmit, and replaced with a one-item
      /// collection by executePrivate when a row is found.
      /// </summary>
      private GXBaseCollection<SdtSDT_Top1_CFEEmitido_CFE> AV33SDT_Top1_CFEEmitido ;
      private SdtSDT_Top1_CFEEmitido_CFE AV34SDT_Top1_CFEEmitido_Item ;
   }

}
