/*
 * Main wizard window that moves through four pages, tracked in Fase: requirement check, database
 * settings, web site settings and finishing. AlterarFase resets arrows and buttons through
 * setDefault, creates the page for the current step once, navigates the frame to it and adjusts
 * the buttons. Pages are kept in properties, so going back reuses the same instance and the values
 * already entered. Click_Continuar saves the current page before it advances, and Click_Volver
 * steps back. At start-up the window also checks whether the external updater should run.
 */
using Microsoft.Win32;
using System;
using System.Windows;
using System.Windows.Input;
using System.Threading.Tasks;

namespace Wizard_Instalation_UY
{
    public partial class MainWindow : Window
    {
        /// <summary>
        /// Runs from 1 to 4. Click_Continuar never raises it past 4. The back button is hidden on
        /// steps 1 and 4, so from that button Click_Volver only lowers it from 2 or 3.
        /// </summary>
        public int Fase { get; set; } = 1;
        public Verificacao Verificacao { get; set; }
        public BaseDados BaseDados { get; set; }
        public SitioWeb SitioWeb { get; set; }
        public Finalizar Finalizar { get; set; }

        public MainWindow()
        {
            InitializeComponent();
            // The first page is shown before DataContext is set and before the update check.
            // Versao.AbrirUpdate can close this window right after it is built, when it starts the
            // updater.
            AlterarFase();
            this.DataContext = this;
            Versao.AbrirUpdate(this, true);
        }

        private void AlterarFase()
        {
            // Resets whatever a previous step changed; each case below then sets only what differs
            // from that baseline.
            setDefault();
            switch (Fase)
            {
                case 1:
                    // Each page is created on the first visit only and reused afterwards.
                    if (this.Verificacao == null)
                        this.Verificacao = new Verificacao();
                    conteudo.Navigate(this.Verificacao);
                    imgFlecha1.Visibility = Visibility.Visible;
                    btnVolver.Visibility = Visibility.Hidden;
                    // When a required check failed, the real Continue button is collapsed and
                    // btnContinuarCopy is shown in its place.
                    if (!this.Verificacao.Valido)
                    {
                        btnContinuar.Visibility = Visibility.Collapsed;
                        btnContinuarCopy.Visibility = Visibility.Visible;
                    }
                    break;
                case 2:
                    if (this.BaseDados == null)
                        this.BaseDados = new BaseDados();
                    conteudo.Navigate(this.BaseDados);
                    // Refills the password box from the shared parameters when a password is
                    // already stored there, so returning to step 2 shows it again.
                    if (!String.IsNullOrEmpty(Comum.SDTParmWizard.ConfiguraArquivosBD.DBUserPassword))
                        this.BaseDados.txtSenha.Password = Comum.SDTParmWizard.ConfiguraArquivosBD.DBUserPassword;
                    imgFlecha2.Visibility = Visibility.Visible;
                    break;
                case 3:
                    if (this.SitioWeb == null)
                        this.SitioWeb = new SitioWeb();
                    conteudo.Navigate(this.SitioWeb);
                    imgFlecha3.Visibility = Visibility.Visible;
                    // On the last input step the button reads Configurar, and Click_Continuar asks
                    // for confirmation before leaving the step.
                    btnContinuar.Content = "Configurar";
                    break;
                case 4:
                    if (this.Finalizar == null)
                        this.Finalizar = new Finalizar();
                    conteudo.Navigate(this.Finalizar);
                    imgFlecha4.Visibility = Visibility.Visible;
                    // Close and back are hidden while the finishing step works.
                    btnCerrar.Visibility = Visibility.Hidden;
                    btnVolver.Visibility = Visibility.Hidden;
                    btnContinuar.Visibility = Visibility.Collapsed;
                    btnContinuarCopy.Visibility = Visibility.Visible;
                    btnContinuarCopy.Content = "Finalizar";
                    btnContinuar.Content = "Finalizar";
                    // Finalizar.Init runs on a worker thread so the window stays responsive.
                    // Message boxes are shown from that thread, but the buttons are swapped back
                    // through the dispatcher, because controls can only be changed on the UI
                    // thread.
                    Task t = new Task(() =>
                    {
                        try
                        {
                            var retornoFinalizar = Finalizar.Init();
                            if (retornoFinalizar)
                                MessageBox.Show("¡Configuración realizada con éxito!", "Mensaje", MessageBoxButton.OK);
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show(ex.Message, "Error", MessageBoxButton.OK);
                        }
                        // Runs after Init in each case: success, false, or an exception. It brings
                        // back the real button, which closes the window on step 4.
                        Application.Current.Dispatcher.BeginInvoke(System.Windows.Threading.DispatcherPriority.Background, new Action(delegate
                        {
                            btnContinuar.Visibility = Visibility.Visible;
                            btnContinuarCopy.Visibility = Visibility.Collapsed;
                        }));
                    });
                    t.Start();

                    break;
            }
        }

        private bool SaveBancoDados()
        {
            // The wait cursor is set through the dispatcher. GuardarInformacoes then runs on this
            // same thread, and both cursor overrides are reset afterwards, whether the save
            // returned true or false.
            Application.Current.Dispatcher.Invoke(new Action(() => { Mouse.OverrideCursor = Cursors.Wait; }));
            Boolean result = this.BaseDados.GuardarInformacoes();
            Mouse.OverrideCursor = null;
            this.Cursor = Cursors.Arrow;
            if (result)
                return true;
            else
                return false;
        }

        private bool SaveIis()
        {
            if (this.SitioWeb.GuardarInformacoes())
                return true;
            else
                return false;
        }

        private void Window_MouseDown(object sender, MouseButtonEventArgs e)
        {
            if (e.LeftButton == MouseButtonState.Pressed)
                DragMove();
        }

        private void Close(object sender, RoutedEventArgs e) => this.Close();

        private void Click_Cerrar(object sender, RoutedEventArgs e) => this.Close();

        private void Click_Continuar(object sender, RoutedEventArgs e)
        {
            // Step 2 stays where it is when the database page refuses to save.
            if (Fase == 2)
            {
                if (!SaveBancoDados())
                {
                    return;
                }
            }
            else if (Fase == 3)
            {
                // SaveIis runs before the question is asked, so valid values are already written
                // into Comum.SDTParmWizard even if the user answers No. The step advances only
                // when the user confirms and the save succeeded.
                bool result = SaveIis();
                var msg = MessageBox.Show("¿Confirma la configuración del sistema?", "Confirmar", MessageBoxButton.YesNo);
                if (msg == MessageBoxResult.Yes)
                {
                    if (!result)
                    {
                        return;
                    }
                }
                else
                {
                    return;
                }

            }
            // On step 4 the window closes instead of advancing.
            if (Fase < 4)
            {
                Fase++;
                AlterarFase();
            }
            else if(Fase == 4)
            {
                this.Close();
            }
        }

        private void Click_Volver(object sender, RoutedEventArgs e)
        {
            Fase--;
            AlterarFase();
        }

        private void setDefault()
        {
            imgFlecha1.Visibility = Visibility.Collapsed;
            imgFlecha2.Visibility = Visibility.Collapsed;
            imgFlecha3.Visibility = Visibility.Collapsed;
            imgFlecha4.Visibility = Visibility.Collapsed;

            btnVolver.Visibility = Visibility.Visible;
            btnCerrar.Visibility = Visibility.Visible;
            btnContinuar.Visibility = Visibility.Visible;
            btnContinuar.Content = "Continuar";
        }
    }
}
