/*
 * Backs a settings screen for one emission point. The constructor copies the stored PontoEmissao
 * values into change-notifying properties, filling in defaults, and loads that point's printer
 * configurations into a bindable list. Printer add, edit and remove write straight to the database
 * through dialogs and then reload the list. Export and import move the printer set to and from an
 * XML file, matching imported entries to existing ones by nickname. AtualizarConfiguracoesConector
 * writes the edited values and every listed printer back in one transaction, creates the input and
 * output directories, and then pushes timeouts, logging and sync settings to App.Server. The
 * update interval is kept in minutes here and in seconds on the entity, and is converted on load
 * and on save.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Text;
using System.Windows;
using Migrate.DorraVia.Conector.Uruguai.Entidades;
using Migrate.DorraVia.Conector.Uruguai.Service;
using Migrate.DorraVia.Conector.Uruguai.Common;
using Migrate.DorraVia.Conector.Uruguai.Crypt;
using System.Data;
using Migrate.DorraVia.Conector.Uruguai.Entidades.Tabelas;

namespace Migrate.DorraVia.Conector.Uruguai.ViewModels
{
    /// <summary>
    /// Every public settings property below has a private backing member. Its setter raises a
    /// change notification only when the value actually differs, so assigning the current value
    /// again notifies nothing.
    /// </summary>
    public class ConfiguracoesConectorViewModel : BaseViewModel
    {
        public PontoEmissao PontoEmissao { get; set; }

        public BindingList<ImpressoraViewModel> Impressoras { get; set; }

        /// <summary>
        /// These are fixed choices for a selector. A new array is built on each read, so callers
        /// cannot change the list for later reads.
        /// </summary>
        public IEnumerable<int> QuantidadeTentativas 
        { 
            get 
            {
                return new int[] { 5, 10, 15, 20, 25 };
            } 
        }

        /// <summary>
        /// A null pdv is rejected at once, because every later step reads from it and from its Id.
        /// </summary>
        public ConfiguracoesConectorViewModel(PontoEmissao pdv )
            : base()
        {
            if (pdv == null)
            {
                throw new ArgumentNullException("pdv");
            }

            this.PontoEmissao = pdv;
            // This must run before the Allow flags are set on the next line, because the first
            // call is what creates the Impressoras list; without it that line would hit a null
            // list.
            updateImpressoras();

            // These flags let a bound grid edit, add and remove rows directly in the list. Such
            // changes reach the database only when AtualizarConfiguracoesConector saves.
            this.Impressoras.AllowEdit = this.Impressoras.AllowNew = this.Impressoras.AllowRemove = true;

            this.gravarLogs = pdv.GravarLogs;
            this.apelido = pdv.Apelido;
            // Turns stored seconds into whole minutes for the screen, using integer division, and
            // never shows less than 1. For example, 600 gives 10, 90 gives 1, and 30 gives 0,
            // which becomes 1.
            int intervSegAtualiza = pdv.IntervaloSegundosAtualizacao / 60;
            this.intervSegAtualizacao = intervSegAtualiza == 0 ? 1 : intervSegAtualiza;
            this.usarProxy = pdv.UsarProxy;
            this.proxyHost = pdv.ProxyHost;
            this.proxyPorta = pdv.ProxyPorta;
            this.proxyUser = pdv.ProxyUser;
            this.alterarSenhaProxy = false;
            this.hostDorravia = pdv.Host;
            this.dirEntrada = pdv.DiretorioEntrada;
            this.dirSaida = pdv.DiretorioSaida;
            this.impressaoDistribuida = pdv.ImpressaoDistribuida;
            this.impressaoAutomatica = pdv.ImpressaoAutomatica;
            this.intervImpressaoDistribuida = pdv.IntervaloSegundosImpressaoDistribuida;
            this.desativarSincronizacao = pdv.DesativarSincronizacao;
            this.emitirSempreOffline = pdv.EmitirSempreOffline;
            this.verificarDuplicidadeDocumento = pdv.VerificarDuplicidadeDocumento;
            // If the stored value is zero or negative, a default is shown instead: 30 seconds here
            // and on the next line, 25 documents per batch, and an update limit of 10.
            this.sincTimeout = pdv.SincTimeout > 0 ? pdv.SincTimeout : 30; //segundos
            this.sincBloqueio = pdv.SincBloqueio > 0 ? pdv.SincBloqueio : 30; //segundos
            this.qtdDocumentosLote = pdv.QuantidadeDocumentosLote > 0 ? pdv.QuantidadeDocumentosLote : 25;
            this.limiteAtualizacao = pdv.AtualizacaoLimite > 0 ? pdv.AtualizacaoLimite : 10;
        }

        /// <summary>
        /// Reads this point's printer configurations and wraps each one in a view model. ToList
        /// forces the lazy Select to run once, so each refresh builds a fresh set of wrappers.
        /// </summary>
        private void updateImpressoras()
        {
            var impressoras = PontoEmissao.GetConfiguracoesImpressao(DB.GetConnection()).Select(x => new ImpressoraViewModel(x));
            if (this.Impressoras == null)
            {
                // Only the first call creates the list. Later calls fall to the else branch.
                this.Impressoras = new BindingList<ImpressoraViewModel>(impressoras.ToList());
            }
            else
            {
                // On refresh the same BindingList is cleared and refilled rather than replaced.
                // Anything bound to Impressoras keeps its reference and receives the change
                // events.
                this.Impressoras.Clear();
                impressoras.ToList().ForEach(x => this.Impressoras.Add(x));
            }
        }

        private bool gravarLogs { get; set; }
        public bool GravarLogs 
        {
            get { return gravarLogs; }
            set
            {
                if (value != this.gravarLogs)
                {
                    this.gravarLogs = value;
                    this.NotifyPropertyChanged(() => this.GravarLogs);
                }
            }
        }

        private string apelido { get; set; }
        public string Apelido 
        { 
            get { return apelido; } 
            set
            {
                if (value != this.apelido)
                {
                    this.apelido = value;
                    this.NotifyPropertyChanged(() => this.Apelido);
                }
            } 
        }

        private bool usarProxy { get; set; }
        public bool UsarProxy 
        {
            get { return usarProxy; }
            set
            {
                if (value != this.usarProxy)
                {
                    this.usarProxy = value;
                    this.NotifyPropertyChanged(() => this.UsarProxy);
                }
            } 
        }

        /// <summary>
        /// The constructor always starts this at false. While it stays false, saving ignores
        /// ProxySenha and keeps the stored password instead.
        /// </summary>
        private bool alterarSenhaProxy { get; set; }
        public bool AlterarSenhaProxy
        {
            get { return this.alterarSenhaProxy; }
            set
            {
                if (value != this.alterarSenhaProxy)
                {
                    this.alterarSenhaProxy = value;
                    this.NotifyPropertyChanged(() => this.AlterarSenhaProxy);
                }
            }
        }

        private string hostDorravia { get; set; }
        public string HostDorravia 
        { 
            get { return this.hostDorravia; } 
            set
            {
                if (value != this.hostDorravia)
                {
                    this.hostDorravia = value;
                    this.NotifyPropertyChanged(() => this.HostDorravia);
                }
            } 
        }

        private string proxyHost { get; set; }
        public string ProxyHost 
        { 
            get { return this.proxyHost; } 
            set
            {
                if (value != this.proxyHost)
                {
                    this.proxyHost = value;
                    this.NotifyPropertyChanged(() => this.ProxyHost);
                }
            } 
        }

        private int proxyPorta { get; set; }
        public int ProxyPorta 
        { 
            get { return this.proxyPorta; } 
            set
            {
                if (value != this.proxyPorta)
                {
                    this.proxyPorta = value;
                    this.NotifyPropertyChanged(() => this.ProxyPorta);
                }
            } 
        }

        private string proxyUser { get; set; }
        public string ProxyUser 
        { 
            get { return this.proxyUser; } 
            set
            {
                if (value != this.proxyUser)
                {
                    this.proxyUser = value;
                    this.NotifyPropertyChanged(() => this.ProxyUser);
                }
            } 
        }

        /// <summary>
        /// The constructor never loads this from the entity, so it is null until the user types a
        /// password. It is only used when AlterarSenhaProxy is true.
        /// </summary>
        private string proxySenha { get; set; }
        public string ProxySenha 
        { 
            get { return this.proxySenha; } 
            set
            {
                if (value != this.proxySenha)
                {
                    this.proxySenha = value;
                    this.NotifyPropertyChanged(() => this.ProxySenha);
                }
            } 
        }

        private int intervSegAtualizacao { get; set; } //minutos, na interface é minuto para o usuário
        /// <summary>
        /// Despite the name, this holds minutes. AtualizarConfiguracoesConector multiplies it by 60
        /// before storing it, and passes it unchanged to TrocaMinutosTimeoutSincronizacao.
        /// </summary>
        public int IntervaloSegundosAtualizacao 
        { 
            get { return this.intervSegAtualizacao; } 
            set
            {
                if (value != this.intervSegAtualizacao)
                {
                    this.intervSegAtualizacao = value;
                    this.NotifyPropertyChanged(() => this.IntervaloSegundosAtualizacao);
                }
            } 
        }

        private int intervImpressaoDistribuida { get; set; }
        public int IntervaloSegundosImpressaoDistribuida { 
            get {  return this.intervImpressaoDistribuida; }
            set 
            {
                if (value != this.intervImpressaoDistribuida)
                {
                    this.intervImpressaoDistribuida = value;
                    this.NotifyPropertyChanged(() => this.IntervaloSegundosImpressaoDistribuida);
                }
            } 
        }

        private int qtdDocumentosLote { get; set; }
        public int QuantidadeDocumentosLote
        {
            get { return this.qtdDocumentosLote; }
            set 
            {
                if (value != this.qtdDocumentosLote)
                {
                    this.qtdDocumentosLote = value;
                    this.NotifyPropertyChanged(() => this.QuantidadeDocumentosLote);
                }
            }
        }

        private bool impressaoDistribuida { get; set; }
        public bool ImpressaoDistribuida 
        { 
            get { return this.impressaoDistribuida; } 
            set
            {
                if (value != this.impressaoDistribuida)
                {
                    this.impressaoDistribuida = value;
                    this.NotifyPropertyChanged(() => this.ImpressaoDistribuida);
                }
            } 
        }

        private bool impressaoAutomatica { get; set; }
        public bool ImpressaoAutomatica 
        { 
            get { return this.impressaoAutomatica; } 
            set
            {
                if (value != this.impressaoAutomatica)
                {
                    this.impressaoAutomatica = value;
                    this.NotifyPropertyChanged(() => this.ImpressaoAutomatica);
                }
            } 
        }

        /// <summary>
        /// Builds a new configuration linked to this emission point, with cupom format, a thermal
        /// printer and a 30-second timeout as defaults, and opens it in the edit dialog.
        /// </summary>
        public void AdicionarImpressora()
        {
            ConfigImpressao impressora = new ConfigImpressao();
            impressora.PontoEmissaoId = this.PontoEmissao.Id;
            impressora.FormatoImpressao = FormatoImpressao.Cupom;
            impressora.TipoImpressor = TipoImpressor.Termica;
            impressora.TimeoutImpressao = 30;//padrão: 30segundos

            var editarImpressora = new EditarImpressora(new ImpressoraViewModel(impressora));
            editarImpressora.ShowDialog();
            // A cancelled dialog leaves the database untouched. Otherwise the config returned by
            // the dialog is inserted right away, outside any transaction.
            if (!editarImpressora.Cancelado)
            {
                var newImpressora = editarImpressora.ViewModel.GetConfigImpressao();
                DB.GetConnection().Insert(newImpressora);

                // The list is reloaded from the database so that the new row shows up with the Id
                // the insert gave it.
                this.updateImpressoras();
            }
        }

        /// <summary>
        /// A null selection is ignored. The dialog gets a new view model built over the selected
        /// row's ConfigImpressao.
        /// </summary>
        public void EditarImpressora(ImpressoraViewModel impressora)
        {
            if (impressora == null)
            {
                return;
            }

            var editarImpressora = new EditarImpressora(new ImpressoraViewModel(impressora.ConfigImpressao));
            editarImpressora.ShowDialog();
            if (!editarImpressora.Cancelado)
            {
                var newImpressora = editarImpressora.ViewModel.GetConfigImpressao();
                // The edited config is updated right away, and the list is then rebuilt from the
                // database so the grid shows what was stored.
                DB.GetConnection().Update(newImpressora);

                this.updateImpressoras();
            }
        }

        /// <summary>
        /// A null selection is ignored. Nothing changes unless the user answers Yes to the
        /// confirmation.
        /// </summary>
        public void RemoverImpressora(ImpressoraViewModel impressora)
        {
            if (impressora == null)
            {
                return;
            }

            if (MessageBox.Show(Utils.Get("deletarimpressora"), Utils.Get("confirmacao"), MessageBoxButton.YesNo) == MessageBoxResult.Yes)
            {
                // The row leaves the bound list first. A database delete follows only when the
                // config already has an Id.
                this.Impressoras.Remove(impressora);
                // An Id of 0 means the config was never stored, so removing it from the list is
                // enough.
                if (impressora.ConfigImpressao.Id != 0)
                {
                    DB.WithConnection(db => db.Delete<ConfigImpressao>(impressora.ConfigImpressao.Id));
                }
            }
        }

        /// <summary>
        /// Every failure is caught here, including file write and serialization errors, and shown
        /// to the user with its message. Nothing is thrown to the caller.
        /// </summary>
        public void ExportarImpressoras(string filePath)
        {
            try
            {
                var configs = this.PontoEmissao.GetConfiguracoesImpressao(DB.GetConnection());
                // Reads the printers from the database rather than from the bound list, so unsaved
                // grid edits are not exported. An empty or null result shows a notice and writes
                // no file.
                if (configs == null || configs.Count == 0)
                {
                    MessageBox.Show(Utils.Get("nenhumaimpressoraexportar"), Utils.Get("confirmacao"), MessageBoxButton.OK, MessageBoxImage.Information);
                    return;
                }

                // An empty serialization result is turned into an exception, so the catch below
                // reports it as an export error instead of writing an empty file.
                var xmlString = Serializacao.ToXml(ImpressorasConfigExport.FromConfigs(configs), true);
                if (string.IsNullOrEmpty(xmlString))
                {
                    throw new InvalidOperationException("XML serialization returned empty.");
                }

                // UTF8Encoding(false) writes UTF-8 without a byte-order mark. Any existing file at
                // the path is overwritten.
                File.WriteAllText(filePath, xmlString, new UTF8Encoding(false));
                MessageBox.Show(Utils.Get("exportarsucesso"), Utils.Get("confirmacao"), MessageBoxButton.OK, MessageBoxImage.Information);
            }
            catch (Exception ex)
            {
                MessageBox.Show(Utils.Get("exportarerro") + ": " + ex.Message, Utils.Get("confirmacao"), MessageBoxButton.OK, MessageBoxImage.Error);
            }
        }

        /// <summary>
        /// Import runs in stages: read and parse, check content, match against the current list,
        /// confirm overwrites, then apply everything in one transaction and reload the list.
        /// </summary>
        public void ImportarImpressoras(string filePath)
        {
            ImpressorasConfigExport imp;
            try
            {
                // Any read or parse failure, such as a missing file or bad XML, ends the import
                // with an invalid-file message. Nothing is written.
                string xmlString = File.ReadAllText(filePath);
                imp = Serializacao.FromXml<ImpressorasConfigExport>(xmlString);
            }
            catch (Exception)
            {
                MessageBox.Show(Utils.Get("importararquivoinvalido"), Utils.Get("confirmacao"), MessageBoxButton.OK, MessageBoxImage.Error);
                return;
            }

            // A file that parses but holds no printers is reported as a warning, and nothing is
            // written.
            if (imp == null || imp.Impressoras == null || imp.Impressoras.Count == 0)
            {
                MessageBox.Show(Utils.Get("importarnenhuma"), Utils.Get("confirmacao"), MessageBoxButton.OK, MessageBoxImage.Warning);
                return;
            }

            // Existing printers are keyed by nickname. Blank nicknames are skipped, and when two
            // existing printers share a nickname the first one in the list is used.
            var existingByApelido = Impressoras == null
                ? new Dictionary<string, ConfigImpressao>()
                : Impressoras.Where(vm => vm.ConfigImpressao != null && !String.IsNullOrEmpty(vm.ConfigImpressao.ApelidoImpressora))
                    .GroupBy(vm => vm.ConfigImpressao.ApelidoImpressora)
                    .ToDictionary(g => g.Key, g => g.First().ConfigImpressao);

            // One prompt covers all conflicts. If any imported nickname matches an existing
            // printer, the user must accept overwriting before anything is written; declining
            // writes nothing.
            bool temConflito = imp.Impressoras.Any(i => !String.IsNullOrEmpty(i.ApelidoImpressora) && existingByApelido.ContainsKey(i.ApelidoImpressora));
            if (temConflito)
            {
                var confirmResult = MessageBox.Show(Utils.Get("confirmsobrescreverimpressoras"), Utils.Get("confirmacao"), MessageBoxButton.YesNo, MessageBoxImage.Warning);
                if (confirmResult != MessageBoxResult.Yes)
                {
                    return;
                }
            }

            try
            {
                DB.WithConnection(db =>
                {
                    // All inserts and updates share this transaction. A failure on any entry rolls
                    // back every entry, and the error then reaches the outer catch and its message
                    // box.
                    db.BeginTransaction();
                    try
                    {
                        // ToConfigs receives this point's Id, so the imported rows are tied to the
                        // current emission point.
                        var toApply = imp.ToConfigs(this.PontoEmissao.Id);
                        foreach (var config in toApply)
                        {
                            ConfigImpressao existente;
                            // An entry with a blank nickname, or a nickname not found among the
                            // current printers, is inserted as a new row.
                            if (!String.IsNullOrEmpty(config.ApelidoImpressora) && existingByApelido.TryGetValue(config.ApelidoImpressora, out existente))
                            {
                                // Taking the existing row's Id makes the Update overwrite that
                                // row. If two imported entries share one existing nickname, both
                                // update the same row and the later one wins.
                                config.Id = existente.Id;
                                db.Update(config);
                            }
                            else
                            {
                                db.Insert(config);
                            }
                        }
                        db.Commit();
                    }
                    catch
                    {
                        db.Rollback();
                        throw;
                    }
                });

                // The list is rebuilt only after a successful commit. Because of that, the
                // existing list is left unchanged after a rollback.
                updateImpressoras();
                MessageBox.Show(Utils.Get("importarsucesso"), Utils.Get("confirmacao"), MessageBoxButton.OK, MessageBoxImage.Information);
            }
            catch (Exception ex)
            {
                MessageBox.Show(Utils.Get("importarerro") + ": " + ex.Message, Utils.Get("confirmacao"), MessageBoxButton.OK, MessageBoxImage.Error);
            }
        }


        private string dirEntrada { get; set; }
        public string DiretorioEntrada
        {
            get { return this.dirEntrada; }
            set {
                if (value != this.dirEntrada)
                {
                    this.dirEntrada = value;
                    this.NotifyPropertyChanged(() => this.DiretorioEntrada);
                }
            }
        }

        private string dirSaida { get; set; }
        public string DiretorioSaida
        {
            get { return this.dirSaida; }
            set {
                if (value != this.dirSaida)
                {
                    this.dirSaida = value;
                    this.NotifyPropertyChanged(() => this.DiretorioSaida);
                }
            }
        }

        /// <summary>
        /// This backing member is public, as are the next two, so assigning it directly bypasses
        /// the change notification raised by the property below it.
        /// </summary>
        public bool desativarSincronizacao { get; set; }
        public bool DesativarSincronizacao
        {
            get { return this.desativarSincronizacao; }
            set
            {
                if (value != this.desativarSincronizacao)
                {
                    this.desativarSincronizacao = value;
                    this.NotifyPropertyChanged(() => this.DesativarSincronizacao);
                }
            }
        }

        public bool emitirSempreOffline { get; set; }
        public bool EmitirSempreOffline
        {
            get { return this.emitirSempreOffline; }
            set
            {
                if (value != this.emitirSempreOffline)
                {
                    this.emitirSempreOffline = value;
                    this.NotifyPropertyChanged(() => this.EmitirSempreOffline);
                }
            }
        }

        public bool verificarDuplicidadeDocumento { get; set; }
        public bool VerificarDuplicidadeDocumento
        {
            get { return this.verificarDuplicidadeDocumento; }
            set
            {
                if (value != this.verificarDuplicidadeDocumento)
                {
                    this.verificarDuplicidadeDocumento = value;
                    this.NotifyPropertyChanged(() => this.VerificarDuplicidadeDocumento);
                }
            }
        }

        private int sincTimeout { get; set; }
        public int SincTimeout
        {
            get { return this.sincTimeout; }
            set
            {
                if (value != this.sincTimeout)
                {
                    this.sincTimeout = value;
                    this.NotifyPropertyChanged(() => this.SincTimeout);
                }
            }
        }

        private int sincBloqueio { get; set; }
        public int SincBloqueio
        {
            get { return this.sincBloqueio; }
            set
            {
                if (value != this.sincBloqueio)
                {
                    this.sincBloqueio = value;
                    this.NotifyPropertyChanged(() => this.SincBloqueio);
                }
            }
        }

        private int limiteAtualizacao {get;set;}
        public int LimiteAtualizacao
        {
            get { return this.limiteAtualizacao; }
            set 
            {
                if (value != this.limiteAtualizacao)
                {
                    this.limiteAtualizacao = value;
                    this.NotifyPropertyChanged(() => this.LimiteAtualizacao);
                }
            }
        }

        /// <summary>
        /// All writes run in one transaction: the entity fields, the directory creation and every
        /// listed printer. Any exception rolls them all back and is rethrown to the caller.
        /// </summary>
        public void AtualizarConfiguracoesConector()
        {
            DB.WithConnection(db =>
            {
                db.BeginTransaction();
                try
                {
                    // Proxy host, port, user and password are copied only while the proxy is
                    // enabled. When it is disabled, the entity keeps its earlier proxy values and
                    // only the flag changes.
                    if (UsarProxy)
                    {
                        this.PontoEmissao.ProxyHost = this.ProxyHost;
                        this.PontoEmissao.ProxyPorta = this.ProxyPorta;
                        this.PontoEmissao.ProxyUser = this.ProxyUser;

                        // The typed password is used only when the user chose to change it.
                        // Otherwise the stored value goes through the same encryption call.
                        if (this.AlterarSenhaProxy)
                        {
                            PontoEmissao.ProxySenha = Criptografia.EncryptStringToBase64String(this.ProxySenha, "");
                        }
                        else
                        {
                            //pode enviar com criptografia e a criptografia vai validar isso
                            PontoEmissao.ProxySenha = Criptografia.EncryptStringToBase64String(PontoEmissao.ProxySenha, "");
                        }
                        
                        this.PontoEmissao.UsarProxy = this.UsarProxy;
                    }
                    else
                    {
                        this.PontoEmissao.UsarProxy = this.UsarProxy;
                    }

                    this.PontoEmissao.Apelido = this.Apelido;

                    // Makes sure the host ends with a slash, for example turning a host without
                    // one into the same host plus "/". It writes through the property, so the
                    // screen shows the change too. An empty host makes Last throw, which rolls the
                    // whole save back.
                    if (HostDorravia.Last() != '/')
                    {
                        HostDorravia += @"/";
                    }

                    this.PontoEmissao.Host = this.HostDorravia;
                    this.PontoEmissao.GravarLogs = this.GravarLogs;
                    // The minutes entered on screen are stored as seconds. For example, 10 minutes
                    // is stored as 600.
                    this.PontoEmissao.IntervaloSegundosAtualizacao = this.IntervaloSegundosAtualizacao * 60; //pegar em minutos do IU
                    this.PontoEmissao.IntervaloSegundosImpressaoDistribuida = this.IntervaloSegundosImpressaoDistribuida;
                    this.PontoEmissao.DiretorioEntrada = this.DiretorioEntrada;
                    this.PontoEmissao.DiretorioSaida = this.DiretorioSaida;
                    this.PontoEmissao.ImpressaoAutomatica = this.ImpressaoAutomatica;
                    this.PontoEmissao.ImpressaoDistribuida = this.ImpressaoDistribuida;
                    this.PontoEmissao.DesativarSincronizacao = this.DesativarSincronizacao;
                    this.PontoEmissao.EmitirSempreOffline = this.EmitirSempreOffline;
                    this.PontoEmissao.VerificarDuplicidadeDocumento = this.VerificarDuplicidadeDocumento;
                    // Non-positive timeout, block and batch values fall back to 30, 30 and 25. The
                    // update limit falls back to 10 only when negative, so a zero limit is stored
                    // as 0.
                    this.PontoEmissao.SincTimeout = this.SincTimeout <= 0 ? 30 : this.SincTimeout;
                    this.PontoEmissao.SincBloqueio = this.SincBloqueio <= 0 ? 30 : this.SincBloqueio;
                    this.PontoEmissao.QuantidadeDocumentosLote = this.QuantidadeDocumentosLote <= 0 ? 25 : this.QuantidadeDocumentosLote;
                    this.PontoEmissao.AtualizacaoLimite = this.LimiteAtualizacao < 0 ? 10 : this.LimiteAtualizacao;

                    // The entity row is updated before the directories and printers are handled,
                    // but nothing is kept until the commit.
                    db.Update(this.PontoEmissao);

                    // Missing input and output folders are created. A failure here, such as an
                    // invalid path, makes the catch roll back the entity update.
                    if (!Directory.Exists(this.PontoEmissao.DiretorioEntrada))
                        Directory.CreateDirectory(this.PontoEmissao.DiretorioEntrada);

                    if (!Directory.Exists(this.PontoEmissao.DiretorioSaida))
                        Directory.CreateDirectory(this.PontoEmissao.DiretorioSaida);

                    // Copies the name, nickname and PDF reader path from each view model into its
                    // config and links it to this point. Rows with Id 0, such as ones added
                    // directly in the grid, are inserted; all others are updated.
                    this.Impressoras.ToList().ForEach(impressora =>
                    {
                        impressora.ConfigImpressao.PontoEmissaoId = this.PontoEmissao.Id;
                        impressora.ConfigImpressao.NomeImpressora = impressora.NomeImpressora;
                        impressora.ConfigImpressao.ApelidoImpressora = impressora.ApelidoImpressora;
                        impressora.ConfigImpressao.CaminhoLeitorPDF = impressora.CaminhoLeitorPDF;
                        
                        if (impressora.ConfigImpressao.Id == 0)
                        {
                            db.Insert(impressora.ConfigImpressao);
                        }
                        else
                        {
                            db.Update(impressora.ConfigImpressao);
                        }
                    });

                    // Everything after the commit runs on a separate path: any error from
                    // App.Server is only printed to the console, and the saved settings stay
                    // committed.
                    db.Commit();
                    try
                    {
                        // The distributed-printing interval is passed in seconds, while the sync
                        // call on the next line receives the on-screen minute value.
                        App.Server.TrocaSegundosTimeoutImpressaoDistribuida(this.PontoEmissao.IntervaloSegundosImpressaoDistribuida);
                        App.Server.TrocaMinutosTimeoutSincronizacao(this.IntervaloSegundosAtualizacao);
                        if (GravarLogs)
                            App.Server.AtivarLog();
                        else
                            App.Server.DesativarLog();

                        // When sync is disabled it is simply turned off. When enabled, it is
                        // turned off and then on again, so activation always starts from a stopped
                        // state.
                        if (DesativarSincronizacao)
                        {
                            App.Server.DesativarSincronizacaoAutomatica();
                        }
                        else
                        {
                            App.Server.DesativarSincronizacaoAutomatica();
                            App.Server.AtivarSincronizacaoAutomatica();
                        }
                    }
                    catch (Exception ex)
                    {
                        Console.WriteLine(ex.Message);
                    }
                }
                catch
                {
                    // This rollback covers failures before the commit. Errors raised after the
                    // commit are caught by the inner handler instead.
                    db.Rollback();
                    throw;
                }
            });
        }
    }
}
