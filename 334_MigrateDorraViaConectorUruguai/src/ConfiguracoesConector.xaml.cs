/*
 * Settings window for the connector, bound to a ConfiguracoesConectorViewModel built from the
 * PontoEmissao read through Service.DB. The constructor adapts the layout in two ways. The
 * proxy-password controls depend on whether a proxy host, port and user are already set, and the
 * point's FuncaoUruguay hides the controls that do not apply to contingency or distribution
 * points. The button handlers collect input the bindings do not carry, such as the proxy password,
 * file paths and folder choices, and pass it to the view model, which does the saving and the
 * printer-list work. If loading fails, the window shows a message and closes.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using Migrate.DorraVia.Conector.Uruguai;
using Migrate.DorraVia.Conector.Uruguai.Entidades;
using Migrate.DorraVia.Conector.Uruguai.ViewModels;

namespace Migrate.DorraVia.Conector.Uruguai
{
    public partial class ConfiguracoesConector : Window
    {
        private ConfiguracoesConectorViewModel viewModel { get; set; }
        private Entidades.PontoEmissao pdv { get; set; }
        /// <summary>
        /// Matches any character that is not a digit or '+'. It is used to reject typed text in the
        /// fields that take numbers.
        /// </summary>
        System.Text.RegularExpressions.Regex regex = new System.Text.RegularExpressions.Regex("[^0-9+]", System.Text.RegularExpressions.RegexOptions.Compiled);

        public ConfiguracoesConector()
        {
            InitializeComponent();
            try
            {
                pdv = PontoEmissao.GetPontoEmissao(Service.DB.GetConnection());
                viewModel = new ConfiguracoesConectorViewModel(pdv);
                this.DataContext = viewModel;

                // A proxy counts as configured only with a non-empty host, a non-zero port and a
                // non-empty user; in that case the AlterarSenha control is shown instead of the
                // label.
                if (!string.IsNullOrEmpty(viewModel.ProxyHost) &&
                    viewModel.ProxyPorta != 0 &&
                    !string.IsNullOrEmpty(viewModel.ProxyUser))
                {
                    AlterarSenha.Visibility = Visibility.Visible;
                    LabelSenha.Visibility = Visibility.Hidden;
                }
                else
                {
                    AlterarSenha.Visibility = Visibility.Hidden;
                    LabelSenha.Visibility = Visibility.Visible;
                    // With no complete proxy, AlterarSenha is hidden, the label is shown, and the
                    // view model's AlterarSenhaProxy flag is set to true.
                    viewModel.AlterarSenhaProxy = true;
                }

                // Contingency points hide the print-distribution interval and the printers tab.
                // Distribution points hide the directories tab and the offline, duplicate-check
                // and batch-size options. Any other value keeps the full layout.
                switch (viewModel.PontoEmissao.FuncaoUruguay)
                {
                    case FuncaoPDE.Contigencia:
                        lblIntervaloImpDist.Visibility = Visibility.Collapsed;
                        txtIntervaloImpDist.Visibility = Visibility.Collapsed;
                        tabImpressoras.Visibility = Visibility.Collapsed;
                        break;
                    case FuncaoPDE.Distribuicao:
                        tabDiretorios.Visibility = Visibility.Collapsed;
                        EmitirOffline.Visibility = Visibility.Collapsed;
                        VerificarDuplicidade.Visibility = Visibility.Collapsed;
                        lblQuandidadeCFE.Visibility = Visibility.Collapsed;
                        quantidadeDocLote.Visibility = Visibility.Collapsed;

                        // For the distribution layout, the interval, logs and sync controls are
                        // placed in grid rows 3, 4 and 5.
                        lblIntervaloImpDist.SetValue(Grid.RowProperty, 3);
                        txtIntervaloImpDist.SetValue(Grid.RowProperty, 3);
                        btnLogs.SetValue(Grid.RowProperty, 4);
                        GravarLogs.SetValue(Grid.RowProperty, 4);
                        DesabilitarSincronizacao.SetValue(Grid.RowProperty, 5);
                        break;
                    default:
                        break;
                }
            }
            catch
            {
                // Any failure while loading the settings, including a database error, ends here,
                // and the window is closed.
                MessageBox.Show(Utils.Get("configuracoesIndisponiveis"));
                this.Close();
            }
        }

        #region Eventos

        private void Window_KeyDown(object sender, KeyEventArgs e)
        {
            // Skips keys that a child control has already handled, so an Escape used by another
            // control does not also close the window.
            if (e.Handled)
                return;

            if (e.Key == Key.Escape)
            {
                this.Close();
            }
        }

        private void BtnClose_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }

        private void BtnSalvar_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // PasswordBox.Password is not a bindable property, so the password is copied into
                // the view model by hand before saving.
                viewModel.ProxySenha = SenhaProxy.Password;
                viewModel.AtualizarConfiguracoesConector();
                MessageBox.Show(Utils.Get("alterarconectorsucesso"));
                this.Close();
            }
            catch (System.Exception)
            {
                // On failure the window stays open, so the user's edits are kept for another try.
                MessageBox.Show(Utils.Get("alterarconectorerro"));
            }
        }

        private void ListaImpressoras_SourceUpdated(object sender, DataTransferEventArgs e)
        {
        }

        private void ListaImpressoras_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            // A double-click and the Delete key reuse the button handlers, which act on the list's
            // current selection.
            EditarSelecionada_Click(sender, e);
        }

        private void ListaImpressoras_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.Handled)
                return;

            if (e.Key == Key.Delete)
            {
                RemoverImpressora_Click(sender, e);
            }
        }

        #endregion Eventos

        #region Impressoras

        private void AdicionarImpressora_Click(object sender, RoutedEventArgs e)
        {
            viewModel.AdicionarImpressora();
        }

        private void EditarSelecionada_Click(object sender, RoutedEventArgs e)
        {
            // SelectedItem is cast with 'as', so when nothing is selected or the item has another
            // type, the view model receives null.
            viewModel.EditarImpressora(ListaImpressoras.SelectedItem as ImpressoraViewModel);
        }

        private void RemoverImpressora_Click(object sender, RoutedEventArgs e)
        {
            viewModel.RemoverImpressora(ListaImpressoras.SelectedItem as ImpressoraViewModel);
        }

        private void ExportarImpressoras_Click(object sender, RoutedEventArgs e)
        {
            // Suggests a file name stamped with the current local time in yyyyMMdd-HHmm form, in
            // the user's documents folder, and asks before overwriting an existing file.
            var saveFileDialog = new System.Windows.Forms.SaveFileDialog
            {
                Filter = "XML (*.xml)|*.xml",
                FileName = "DorraViaUYConector-Impressoras-" + System.DateTime.Now.ToString("yyyyMMdd-HHmm") + ".xml",
                InitialDirectory = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal),
                AddExtension = true,
                DefaultExt = "xml",
                OverwritePrompt = true
            };

            if (saveFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                viewModel.ExportarImpressoras(saveFileDialog.FileName);
            }
        }

        private void ImportarImpressoras_Click(object sender, RoutedEventArgs e)
        {
            var openFileDialog = new System.Windows.Forms.OpenFileDialog
            {
                Filter = "XML (*.xml)|*.xml",
                InitialDirectory = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal),
                CheckFileExists = true
            };

            // Only files that exist can be chosen; the view model reads the chosen XML.
            if (openFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                viewModel.ImportarImpressoras(openFileDialog.FileName);
            }
        }

        #endregion Impressoras

        private void TextBox_PreviewTextInput(object sender, TextCompositionEventArgs e)
        {
            // Marking the input handled blocks it whenever the typed text contains any character
            // other than digits or '+'. For example, '12' passes and '1a' is dropped.
            e.Handled = regex.IsMatch(e.Text);
        }

        private void Button_Click_1(object sender, RoutedEventArgs e)//dir de entrada
        {
            var cfd = new System.Windows.Forms.FolderBrowserDialog();
            // Cancelling the dialog leaves the current input directory unchanged.
            if (cfd.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                viewModel.DiretorioEntrada = cfd.SelectedPath;
            }
        }

        private void Button_Click_2(object sender, RoutedEventArgs e)//dir de saida
        {
            var cfd = new System.Windows.Forms.FolderBrowserDialog();
            if (cfd.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                viewModel.DiretorioSaida = cfd.SelectedPath;
            }
        }

        private void btnLogs_Click(object sender, RoutedEventArgs e)
        {
            // GetLogView builds the window when none exists, which also reconnects to the service
            // and waits until registration succeeds.
            if (App.GetLogView() != null)
                App.GetLogView().Show();
            else
                MessageBox.Show(this, Utils.Get("erromostrarlogs"));
        }
    }

}
