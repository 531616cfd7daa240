/*
 * Exposes a set of extension operations as public gxep_ entry points, each a thin adapter around
 * one separate procedure object built on this instance's context. Every entry point follows the
 * same order: store the inputs in AV fields, call initialize to reset the result holders and the
 * context error code, set initialized, run the delegate procedure, run executePrivate (which only
 * calls cleanup), copy the result field into the caller's out parameter, and call cleanup again.
 * The AV fields are scratch state shared by all entry points, so one instance should serve one
 * call at a time. execute and executeSubmit do nothing beyond setup and cleanup.
 */
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;

namespace GeneXus.Programs.extensoes
{
  public class interfacebd : GXProcedure
  {
    private short initialized;
    private short AV25Mes;
    private short AV26Ano;
    /// <summary>
    /// Extension sequence number, the input to most entry points; initialize does not reset it, so
    /// it keeps its last value between calls on the same instance.
    /// </summary>
    private long AV8ExtSeq;
    /// <summary>
    /// Passed together with AV8ExtSeq to the ParametrosTela and socio entry points; like AV8ExtSeq,
    /// initialize leaves it untouched.
    /// </summary>
    private long AV15SocSequencial;
    private string AV17ExtEstado;
    private bool AV19isActiva;
    private bool AV30isRemoveAll;
    private bool AV16IsAtiva;
    private string AV24ExtParametros;
    private string AV21ExtEntParametros;
    private string AV22Exception;
    private string AV28ExtParametrosTela;
    private string AV20ExtEntChave;
    private string AV31Remetente;
    /// <summary>
    /// Holds either a result filled through an out parameter or, in gxep_removetodasextensoes, the
    /// caller's own collection object, since assigning it copies only the reference.
    /// </summary>
    private GxSimpleCollection<long> AV18ExtSeqCollection;
    /// <summary>
    /// Reset by initialize, and then replaced by the delegate's out parameter in
    /// gxep_buscatodasextensiones.
    /// </summary>
    private GXBaseCollection<SdtSDTDatosBasicosExtension_SDTDatosBasicosExtensionItem> AV13SDTDatosBasicosExtension;
    private GXBaseCollection<SdtSDTUsoExtension_SDTUsoExtensionItem> AV27SDTUsoExtension;
    private SdtSDTDatosExtension AV9SDTDatosExtension;

    /// <summary>
    /// Standalone use: creates and owns a fresh context, loads its data stores and sets IsMain, so
    /// cleanup closes that context's connections.
    /// </summary>
    public interfacebd()
    {
      this.context = new GxContext();
      DataStoreUtil.LoadDataStores(this.context);
      this.IsMain = true;
      this.context.SetDefaultTheme("Blank");
    }

    /// <summary>
    /// Nested use: shares the caller's context; IsMain false keeps cleanup from closing connections
    /// the caller still holds.
    /// </summary>
    public interfacebd(IGxContext context)
    {
      this.context = context;
      this.IsMain = false;
    }

    public void release()
    {
    }

    /// <summary>
    /// Runs only initialize and cleanup, because executePrivate does no other work.
    /// </summary>
    public void execute()
    {
      this.initialize();
      this.executePrivate();
    }

    /// <summary>
    /// Works on a second instance built with the parameterless constructor, so that instance has
    /// its own context and IsMain set; SetSubmitInitialConfig seeds that context from this one. The
    /// callback is this instance's executePrivateCatch, but the object passed as state is the
    /// second instance, and that is the one executed on the thread-pool thread.
    /// </summary>
    public void executeSubmit()
    {
      interfacebd interfacebd = new interfacebd();
      interfacebd.context.SetSubmitInitialConfig(this.context);
      interfacebd.initialize();
      System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(this.executePrivateCatch)), (object) interfacebd);
    }

    /// <summary>
    /// Logs any failure to the event log under a fixed prefix, then rethrows with a bare throw so
    /// the original stack trace is kept.
    /// </summary>
    private void executePrivateCatch(object stateInfo)
    {
      try
      {
        ((interfacebd) stateInfo).executePrivate();
      }
      catch (Exception ex)
      {
        GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -", ex);
        throw;
      }
    }

    /// <summary>
    /// Has no work of its own beyond cleanup; each entry point calls it after the delegate has
    /// already filled the result field.
    /// </summary>
    private void executePrivate() => this.cleanup();

    public void gxep_buscatodossequenciais(out GxSimpleCollection<long> aP0_ExtSeqCollection)
    {
      this.AV18ExtSeqCollection = new GxSimpleCollection<long>();
      this.initialize();
      this.initialized = (short) 1;
      // The out argument replaces the collection created above, so the caller receives whatever
      // object the delegate returns.
      new buscatodossequenciais(this.context).execute(out this.AV18ExtSeqCollection);
      this.executePrivate();
      aP0_ExtSeqCollection = this.AV18ExtSeqCollection;
      this.cleanup();
    }

    public void gxep_buscatodosdatos(long aP0_ExtSeq, out SdtSDTDatosExtension aP1_SDTDatosExtension)
    {
      this.AV8ExtSeq = aP0_ExtSeq;
      // This object is replaced twice before it is used: initialize creates another one, and the
      // delegate's out parameter then replaces that one.
      this.AV9SDTDatosExtension = new SdtSDTDatosExtension(this.context);
      this.initialize();
      this.initialized = (short) 1;
      new buscatodosdatos(this.context).execute(this.AV8ExtSeq, out this.AV9SDTDatosExtension);
      this.executePrivate();
      aP1_SDTDatosExtension = this.AV9SDTDatosExtension;
      this.cleanup();
    }

    public void gxep_buscaestado(long aP0_ExtSeq, out string aP1_ExtEstado)
    {
      this.AV8ExtSeq = aP0_ExtSeq;
      this.AV17ExtEstado = "";
      this.initialize();
      this.initialized = (short) 1;
      new buscaestado(this.context).execute(this.AV8ExtSeq, out this.AV17ExtEstado);
      this.executePrivate();
      aP1_ExtEstado = this.AV17ExtEstado;
      this.cleanup();
    }

    public void gxep_buscaparametros(long aP0_ExtSeq, out string aP1_ExtParametros)
    {
      this.AV8ExtSeq = aP0_ExtSeq;
      this.AV24ExtParametros = "";
      this.initialize();
      this.initialized = (short) 1;
      new buscaparametros(this.context).execute(this.AV8ExtSeq, out this.AV24ExtParametros);
      this.executePrivate();
      aP1_ExtParametros = this.AV24ExtParametros;
      this.cleanup();
    }

    /// <summary>
    /// Month and year are passed on unchanged; no range check happens here.
    /// </summary>
    public void gxep_usoextensionpormes(
      long aP0_ExtSeq,
      short aP1_Mes,
      short aP2_Ano,
      out GXBaseCollection<SdtSDTUsoExtension_SDTUsoExtensionItem> aP3_SDTUsoExtension)
    {
      this.AV8ExtSeq = aP0_ExtSeq;
      this.AV25Mes = aP1_Mes;
      this.AV26Ano = aP2_Ano;
      this.AV27SDTUsoExtension = new GXBaseCollection<SdtSDTUsoExtension_SDTUsoExtensionItem>(this.context, "SDTUsoExtensionItem", "");
      this.initialize();
      this.initialized = (short) 1;
      new usoextensionpormes(this.context).execute(this.AV8ExtSeq, this.AV25Mes, this.AV26Ano, out this.AV27SDTUsoExtension);
      this.executePrivate();
      aP3_SDTUsoExtension = this.AV27SDTUsoExtension;
      this.cleanup();
    }

    public void gxep_insereatualizaentidade(
      long aP0_ExtSeq,
      string aP1_ExtEntChave,
      string aP2_ExtEntParametros,
      bool aP3_isActiva,
      out string aP4_Exception)
    {
      this.AV8ExtSeq = aP0_ExtSeq;
      this.AV20ExtEntChave = aP1_ExtEntChave;
      this.AV21ExtEntParametros = aP2_ExtEntParametros;
      this.AV19isActiva = aP3_isActiva;
      this.AV22Exception = "";
      this.initialize();
      this.initialized = (short) 1;
      // The inputs and the active flag go to the delegate as given, and the message it writes to
      // its exception string is passed back to the caller unchanged.
      new insereatualizaentidade(this.context).execute(this.AV8ExtSeq, this.AV20ExtEntChave, this.AV21ExtEntParametros, this.AV19isActiva, out this.AV22Exception);
      this.executePrivate();
      aP4_Exception = this.AV22Exception;
      this.cleanup();
    }

    public void gxep_buscadadosentidade(
      long aP0_ExtSeq,
      string aP1_ExtEntChave,
      out string aP2_ExtEntParametros,
      out bool aP3_isActiva,
      out string aP4_Exception)
    {
      this.AV8ExtSeq = aP0_ExtSeq;
      this.AV20ExtEntChave = aP1_ExtEntChave;
      this.AV21ExtEntParametros = "";
      this.AV19isActiva = false;
      this.AV22Exception = "";
      this.initialize();
      this.initialized = (short) 1;
      // All three outputs are copied from their AV fields only after executePrivate has run, in
      // the order the parameters are declared.
      new buscadadosentidade(this.context).execute(this.AV8ExtSeq, this.AV20ExtEntChave, out this.AV21ExtEntParametros, out this.AV19isActiva, out this.AV22Exception);
      this.executePrivate();
      aP2_ExtEntParametros = this.AV21ExtEntParametros;
      aP3_isActiva = this.AV19isActiva;
      aP4_Exception = this.AV22Exception;
      this.cleanup();
    }

    public void gxep_atualizaremetenteentidade(
      long aP0_ExtSeq,
      string aP1_ExtEntChave,
      string aP2_Remetente)
    {
      this.AV8ExtSeq = aP0_ExtSeq;
      this.AV20ExtEntChave = aP1_ExtEntChave;
      this.AV31Remetente = aP2_Remetente;
      this.initialize();
      this.initialized = (short) 1;
      new atualizaremetenteentidade(this.context).execute(this.AV8ExtSeq, this.AV20ExtEntChave, this.AV31Remetente);
      this.executePrivate();
      this.cleanup();
    }

    public void gxep_buscatodasextensiones(out GXBaseCollection<SdtSDTDatosBasicosExtension_SDTDatosBasicosExtensionItem> aP0_SDTDatosBasicosExtension)
    {
      this.AV13SDTDatosBasicosExtension = new GXBaseCollection<SdtSDTDatosBasicosExtension_SDTDatosBasicosExtensionItem>(this.context, "SDTDatosBasicosExtensionItem", "");
      this.initialize();
      this.initialized = (short) 1;
      new buscatodasextensiones(this.context).execute(out this.AV13SDTDatosBasicosExtension);
      this.executePrivate();
      aP0_SDTDatosBasicosExtension = this.AV13SDTDatosBasicosExtension;
      this.cleanup();
    }

    public void gxep_atualizaparametrostela(
      long aP0_ExtSeq,
      long aP1_SocSequencial,
      string aP2_ExtParametrosTela)
    {
      this.AV8ExtSeq = aP0_ExtSeq;
      this.AV15SocSequencial = aP1_SocSequencial;
      this.AV28ExtParametrosTela = aP2_ExtParametrosTela;
      this.initialize();
      this.initialized = (short) 1;
      new atualizaparametrostela(this.context).execute(this.AV8ExtSeq, this.AV15SocSequencial, this.AV28ExtParametrosTela);
      this.executePrivate();
      this.cleanup();
    }

    public void gxep_buscaparametrostela(
      long aP0_ExtSeq,
      long aP1_SocSequencial,
      out string aP2_ExtParametrosTela)
    {
      this.AV8ExtSeq = aP0_ExtSeq;
      this.AV15SocSequencial = aP1_SocSequencial;
      this.AV28ExtParametrosTela = "";
      this.initialize();
      this.initialized = (short) 1;
      new buscaparametrostela(this.context).execute(this.AV8ExtSeq, this.AV15SocSequencial, out this.AV28ExtParametrosTela);
      this.executePrivate();
      aP2_ExtParametrosTela = this.AV28ExtParametrosTela;
      this.cleanup();
    }

    public void gxep_removetodasextensoes(
      GxSimpleCollection<long> aP0_ExtSeqCollection,
      string aP1_ExtEntChave,
      bool aP2_isRemoveAll)
    {
      this.AV18ExtSeqCollection = aP0_ExtSeqCollection;
      this.AV20ExtEntChave = aP1_ExtEntChave;
      this.AV30isRemoveAll = aP2_isRemoveAll;
      this.initialize();
      this.initialized = (short) 1;
      // The caller's collection is passed on by reference, so any change the delegate makes to it
      // is visible to the caller afterwards.
      new removetodasextensoes(this.context).execute(this.AV18ExtSeqCollection, this.AV20ExtEntChave, this.AV30isRemoveAll);
      this.executePrivate();
      this.cleanup();
    }

    public void gxep_todasextensionesdelsocio(
      long aP0_SocSequencial,
      out GxSimpleCollection<long> aP1_ExtSeqCollection)
    {
      this.AV15SocSequencial = aP0_SocSequencial;
      this.AV18ExtSeqCollection = new GxSimpleCollection<long>();
      this.initialize();
      this.initialized = (short) 1;
      new todasextensionesdelsocio(this.context).execute(this.AV15SocSequencial, out this.AV18ExtSeqCollection);
      this.executePrivate();
      aP1_ExtSeqCollection = this.AV18ExtSeqCollection;
      this.cleanup();
    }

    public void gxep_estadoextensionparasocio(
      long aP0_SocSequencial,
      long aP1_ExtSeq,
      out bool aP2_IsAtiva)
    {
      this.AV15SocSequencial = aP0_SocSequencial;
      this.AV8ExtSeq = aP1_ExtSeq;
      this.AV16IsAtiva = false;
      this.initialize();
      this.initialized = (short) 1;
      // The false set above is replaced by the delegate's out value before it is copied back.
      new estadoextensionparasocio(this.context).execute(this.AV15SocSequencial, this.AV8ExtSeq, out this.AV16IsAtiva);
      this.executePrivate();
      aP2_IsAtiva = this.AV16IsAtiva;
      this.cleanup();
    }

    public void gxep_addextensiontosocio(
      long aP0_SocSequencial,
      long aP1_ExtSeq,
      string aP2_ExtParametrosTela)
    {
      this.AV15SocSequencial = aP0_SocSequencial;
      this.AV8ExtSeq = aP1_ExtSeq;
      this.AV28ExtParametrosTela = aP2_ExtParametrosTela;
      this.initialize();
      this.initialized = (short) 1;
      new addextensiontosocio(this.context).execute(this.AV15SocSequencial, this.AV8ExtSeq, this.AV28ExtParametrosTela);
      this.executePrivate();
      this.cleanup();
    }

    public void gxep_removeextensionfromsocio(long aP0_SocSequencial, long aP1_ExtSeq)
    {
      this.AV15SocSequencial = aP0_SocSequencial;
      this.AV8ExtSeq = aP1_ExtSeq;
      this.initialize();
      this.initialized = (short) 1;
      new removeextensionfromsocio(this.context).execute(this.AV15SocSequencial, this.AV8ExtSeq);
      this.executePrivate();
      this.cleanup();
    }

    /// <summary>
    /// Closes cursors (empty here) and closes connections only when this instance owns its context
    /// (IsMain), then calls exitApplication. It runs twice for each entry point: once inside
    /// executePrivate and once at the end.
    /// </summary>
    public override void cleanup()
    {
      this.CloseOpenCursors();
      if (this.IsMain)
        this.context.CloseConnections();
      this.exitApplication();
    }

    protected void CloseOpenCursors()
    {
    }

    /// <summary>
    /// Resets the result holders but not the inputs, so the inputs stored before the call are kept.
    /// Gx_err is zeroed so that an error code left in a shared context by an earlier call is not
    /// carried over.
    /// </summary>
    public override void initialize()
    {
      this.AV9SDTDatosExtension = new SdtSDTDatosExtension(this.context);
      this.AV17ExtEstado = "";
      this.AV24ExtParametros = "";
      this.AV27SDTUsoExtension = new GXBaseCollection<SdtSDTUsoExtension_SDTUsoExtensionItem>(this.context, "SDTUsoExtensionItem", "");
      this.AV22Exception = "";
      this.AV13SDTDatosBasicosExtension = new GXBaseCollection<SdtSDTDatosBasicosExtension_SDTDatosBasicosExtensionItem>(this.context, "SDTDatosBasicosExtensionItem", "");
      this.context.Gx_err = (short) 0;
    }
  }
}
