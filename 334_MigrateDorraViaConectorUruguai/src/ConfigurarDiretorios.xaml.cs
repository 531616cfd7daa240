/*
 * Edits the input and output folders of a company and of each of its branches, through an
 * EmpresaViewModel that wraps the Empresa passed in. Each folder button opens a folder picker and
 * writes the chosen path to the view model, or, for branch folders, to the FilialViewModel
 * selected in ListaFiliais. Saving calls AlterarEmpresa and closes the window on success; on
 * failure the error text is shown and the window stays open.
 */
using Migrate.DorraVia.Conector.Uruguai.Entidades;
using Migrate.DorraVia.Conector.Uruguai.ViewModels;
using System.Windows;
using System.Windows.Input;
using FolderBrowserDialog = System.Windows.Forms.FolderBrowserDialog;

namespace Migrate.DorraVia.Conector.Uruguai
{
    /// <summary>
    /// Interaction logic for ConfigurarDiretorios.xaml
    /// </summary>
    public partial class ConfigurarDiretorios : Window
    {
        public Empresa Empresa { get; set; }
        private EmpresaViewModel viewModel { get; set; }

        public ConfigurarDiretorios(Empresa emp)
        {
            Empresa = emp;
            viewModel = new EmpresaViewModel(Empresa);
            // DataContext is assigned before InitializeComponent, so the bindings have a source
            // from the moment the XAML loads.
            this.DataContext = viewModel;
            InitializeComponent();
            // Pre-selects the first branch so the branch folder buttons have a target without a
            // click; with no branches, nothing is selected.
            if (ListaFiliais.Items.Count > 0)
            {
                ListaFiliais.SelectedIndex = 0;
            }
        }

        private void WindowKeyUp(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Escape)
            {
                this.Close();
            }
        }

        private void BtnEscolherDiretorioEntrada_Click(object sender, RoutedEventArgs e)
        {
            var fbd = new FolderBrowserDialog();
            if (fbd.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                viewModel.DiretorioEntrada = fbd.SelectedPath;
            }
        }

        private void BtnEscolherDiretorioSaida_Click(object sender, RoutedEventArgs e)
        {
            var fbd = new FolderBrowserDialog();
            if (fbd.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                viewModel.DiretorioSaida = fbd.SelectedPath;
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
                viewModel.AlterarEmpresa();
                MessageBox.Show(Utils.Get("alterarempresasucesso"));
                this.Close();
            }
            catch (System.Exception ex)
            {
                // The exception message is appended to the localized error text so the cause is
                // visible.
                MessageBox.Show(Utils.Get("alterarempresaerro") + " " + ex.Message);
            }
        }

        /// <summary>
        /// This requires a selected branch. With none selected, no folder is asked for.
        /// </summary>
        private void BtnEscolherDirEntradaFilial_Click(object sender, RoutedEventArgs e)
        {
            var fbd = new FolderBrowserDialog();
            if (ListaFiliais.SelectedItem != null && fbd.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                ((FilialViewModel)ListaFiliais.SelectedItem).DiretorioEntrada = fbd.SelectedPath;
            }
        }

        private void BtnEscolherDirSaidaFilial_Click(object sender, RoutedEventArgs e)
        {
            // Follows the same rule as the input-folder handler but writes to the selected
            // branch's output folder; the cast assumes every list item is a FilialViewModel.
            var fbd = new FolderBrowserDialog();
            if (ListaFiliais.SelectedItem != null && fbd.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                ((FilialViewModel)ListaFiliais.SelectedItem).DiretorioSaida = fbd.SelectedPath;
            }
        }
    }
}
