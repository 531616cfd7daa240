/*
 * Runs the main status window. It loads either the pt-BR or the es-UY language dictionary based on
 * the current culture, together with matching status-text fragments. It then refreshes the view
 * once and again every 5 seconds through `update`. `update` reads the emission point and the
 * company table and rebuilds labels, panel visibility and the company list on the UI thread.
 * Buttons open the settings and directory dialogs, shut the application down, or start the update
 * tool. `Utils.Get` looks up strings in the application resources and is used by the other window
 * for its messages.
 */
using Migrate.DorraVia.Conector.Uruguai.Entidades;
using Migrate.DorraVia.Conector.Uruguai.Entidades.Tabelas;
using Migrate.DorraVia.Conector.Uruguai.Runtime.Sincronizacao;
using Migrate.DorraVia.Conector.Uruguai.Runtime.Util;
using Migrate.DorraVia.Conector.Uruguai.Service;
using SQLite;
using System;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Threading;
using System.Collections.ObjectModel;
using System.Diagnostics;
using System.Threading;

namespace Migrate.DorraVia.Conector.Uruguai
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        /// <summary>
        /// Replaced with a new instance on each `update`. The grid reaches it through `DataContext
        /// = this`.
        /// </summary>
        public ObservableCollection<Empresa> Empresas { get; set; }
        public String DateUltimaSincronizacao { get; set; }
        /// <summary>
        /// These status-text fragments are filled per culture in the constructor and joined in
        /// `update`.
        /// </summary>
        public String SincPendente { get; set; }
        public String UltimaSincronizacao { get; set; }
        public String SemSincronnizacao { get; set; }

        public MainWindow()
        {
            try
            {
                App.MainWindow = this;
                InitializeComponent();
                var resourcer = new ResourceDictionary();
                // Only an exact "pt-BR" match picks Portuguese. Every other culture, "pt-PT"
                // included, falls to es-UY.
                switch (System.Threading.Thread.CurrentThread.CurrentCulture.ToString())
                {
                    case "pt-BR":
                        resourcer.Source = new Uri("Idiomas/pt-BR.xaml", UriKind.Relative);
                        SincPendente = "Quantidade de CFEs pendentes para sincronizar: ";
                        UltimaSincronizacao = " | Última sincronização às ";
                        SemSincronnizacao = " | Os CFEs ainda não foram sincronizados ";
                        break;
                    default:
                        resourcer.Source = new Uri("Idiomas/es-UY.xaml", UriKind.Relative);
                        SincPendente = "Cantidad de CFEs pendientes para sincronizar: ";
                        UltimaSincronizacao = " | Ultima sincronización las ";
                        SemSincronnizacao = " | Los CFE aún no fueran sincronizados";
                        break;
                }

                // Merging into the application resources lets XAML lookups and `Utils.Get` find
                // the language keys.
                Application.Current.Resources.MergedDictionaries.Add(resourcer);

                var pdv = PontoEmissao.GetPontoEmissao(DB.GetConnection());
                try
                {
                    // The first refresh runs before the timer exists, so the window is filled
                    // right away. `System.Timers.Timer` then raises `Elapsed` on thread-pool
                    // threads every 5000 ms.
                    update();
                    var timer = new System.Timers.Timer(5000);
                    timer.Elapsed +=
                        (sender, e) =>
                        {
                            update();
                        };
                    timer.Start();
                }
                catch { }

                // Appends the version of the assembly containing `Sincronizador` to the label
                // text.
                LblVer.Content += " " + typeof(Sincronizador).Assembly.GetName().Version.ToString();
            }
            catch (Exception e)
            {
                // Any startup failure shows the startup URI path, the message and the stack trace,
                // then ends the application.
                MessageBox.Show("Erro: " + App.Current.StartupUri.AbsolutePath + "\n\r" + e.Message + " - " + e.StackTrace);
                App.Current.Shutdown();
            }
        }

        private void update()
        {
            // `Dispatcher.Invoke` is synchronous, so the UI work using `db` finishes before
            // `WithConnection` returns.
            DB.WithConnection(db =>
            {
                Dispatcher.Invoke(new Action(() =>
                {
                    try
                    {
                        var pdv = PontoEmissao.GetPontoEmissao(db);

                        if (!String.IsNullOrEmpty(pdv.VersaoPdeDisponivel))
                        {
                            if (Version.Parse(pdv.VersaoPdeDisponivel) > typeof(MainWindow).Assembly.GetName().Version)
                                btnAtualizar.Visibility = Visibility.Visible;
                            else
                                btnAtualizar.Visibility = Visibility.Collapsed;
                        }
                        else
                            btnAtualizar.Visibility = Visibility.Collapsed;

                        if (!pdv.GravarLogs)
                            Status.Content = "";

                        // The stored count is recalculated from offline documents only when it is
                        // zero or less, and written back only if the new value is positive. For
                        // example, a stored 0 with 3 offline documents saves 3.
                        if (pdv.DocumentosPendentes <= 0)
                        {
                            pdv.DocumentosPendentes = Documento.CountAllOffline(db);
                            if (pdv.DocumentosPendentes > 0) db.Update(pdv);

                        }
                        var contadorDocPendentes = pdv.DocumentosPendentes;
                        String documentoPendente = contadorDocPendentes.ToString();
                        // Day/month/year with a 24-hour time.
                        String horarioSinc = String.Format("{0:dd/MM/yyyy HH:mm}", pdv.UltimaSincronizacaoCFE);

                        String textoDoc = (SincPendente + documentoPendente + UltimaSincronizacao + horarioSinc);

                        // `DateTime.MinValue` means no sync has happened yet, so the no-sync
                        // suffix replaces the timestamp.
                        if (pdv.UltimaSincronizacaoCFE == DateTime.MinValue)
                        {
                            textoDoc = (SincPendente + documentoPendente + SemSincronnizacao);
                        }

                        lblInformacaoDocumento.Content = textoDoc;
                        NomePDV.Content = ("PDE" + pdv.IdDorraVia + " - " + pdv.Apelido);
                        StatusPDV.Content = pdv.StatusUruguay.ToString();

                        // The point's role picks the panels. The printer role uses `Hidden`, which
                        // keeps the layout space of the document label and directory button.
                        switch (pdv.FuncaoUruguay)
                        {
                            case FuncaoPDE.Emissora:
                                FuncaoPDVEmissao.Visibility = Visibility.Visible;
                                FuncaoPDVImpressao.Visibility = Visibility.Collapsed;
                                BtnConfigurarDiretorios.Visibility = Visibility.Visible;
                                break;
                            case FuncaoPDE.Impressora:
                                FuncaoPDVEmissao.Visibility = Visibility.Collapsed;
                                FuncaoPDVImpressao.Visibility = Visibility.Visible;
                                lblInformacaoDocumento.Visibility = Visibility.Hidden;
                                BtnConfigurarDiretorios.Visibility = Visibility.Hidden;
                                break;
                            case FuncaoPDE.EmissoraImpressora:
                                FuncaoPDVEmissao.Visibility = Visibility.Visible;
                                FuncaoPDVImpressao.Visibility = Visibility.Visible;
                                BtnConfigurarDiretorios.Visibility = Visibility.Visible;
                                break;
                        }

                        // The collection is replaced on every tick, so DataContext is cleared and
                        // reassigned to refresh the bindings; the selected company stays selected.
                        Empresas = new ObservableCollection<Empresa>(db.Table<Empresa>().ToList());

                        // Column index 2 is hidden when every company is active.
                        var li = Empresas.Where(x => x.Status != StatusEmpresa.Ativo);
                        if (!(li.Any()))
                            this.ListaEmpresas.Columns[2].Visibility = Visibility.Hidden;

                        var selecionada = ListaEmpresas.SelectedItem as Empresa;
                        DataContext = null;
                        DataContext = this;
                        if (selecionada != null)
                            ListaEmpresas.SelectedItem = Empresas.FirstOrDefault(x => x.Id == selecionada.Id);
                    }
                    catch { }
                }));
            });
        }

        private void BtnConfigurarDiretorios_Click(object sender, RoutedEventArgs e)
        {
            // The dialog is shown only when a company is selected. The list is reloaded in place
            // from a fresh connection either way.
            Empresa empresa = ListaEmpresas.SelectedItem as Empresa;
            ConfigurarDiretorios configuraDir = new ConfigurarDiretorios(empresa);
            if (empresa != null)
            {
                configuraDir.ShowDialog();
            }
            Empresas.Clear();
            DB.GetConnection().Table<Empresa>().ToList().ForEach(x =>
                Empresas.Add(x)
            );
        }

        private void Button_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                new ConfiguracoesConector().ShowDialog();
            }
            catch { }
        }

        private void Button_Click_1(object sender, RoutedEventArgs e)
        {
            // Ends the whole application, not just this window.
            App.Current.Shutdown();
        }

        private void Window_Closed(object sender, EventArgs e)
        {
            // Closing the main window ends the whole application.
            App.Current.Shutdown();
        }

        private void btnAtualizar_Click(object sender, RoutedEventArgs e)
        {
            var result = MessageBox.Show(Utils.Get("actualizarMsg"), "DorraVia Conector", MessageBoxButton.YesNo);
            if (result == MessageBoxResult.Yes) {
                // Starts UpdateTool.exe by its relative name, only after the user answers Yes.
                // This application keeps running.
                Process.Start("UpdateTool.exe");
            }
        }
    }

	public static class Utils {
		public static String Get (String key) {
			// `as String` yields null when the key is missing or not a string, so callers must
			// handle null.
			return (Application.Current.Resources[key] as String);
		}
	}
}
