/*
 * Web site step of the wizard. On construction it asks the wizard program, with action 9, for the
 * IIS sites, fills a fixed list of four pool identities and shows a status icon per module.
 * GuardarInformacoes, which MainWindow calls on Continue, reads the controls and checks them with
 * CheckInformacoes. On success it writes pool-creation and finishing parameters into the shared
 * Comum.SDTParmWizard.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Media;
using Wizard_Instalation_UY.ClassesGx.Ret;
using Wizard_Instalation_UY.GX;

namespace Wizard_Instalation_UY
{
    /// <summary>
    /// Lógica de interacción para SitioWeb.xaml
    /// </summary>
    public partial class SitioWeb : Page
    {
        /// <summary>
        /// These values are overwritten from the controls by LerCampos each time GuardarInformacoes
        /// runs.
        /// </summary>
        public bool UtilizarHttps { get; set; }

        public bool ExecutarFinal { get; set; }

        /// <summary>
        /// Defaults to the machine name, the same value Init puts into txtServidor.
        /// </summary>
        public String Servidor { get; set; } = System.Environment.MachineName;

        public String Usuario { get; set; }

        public String Senha { get; set; }

        /// <summary>
        /// Init replaces Sites with the list from the reply, then selects the first site and the
        /// first pool.
        /// </summary>
        public List<SDTSitesIIS> Sites { get; set; } = new List<SDTSitesIIS>();
        public SDTSitesIIS Site { get; set; }

        public List<Pool> Pools { get; set; } = new List<Pool>();
        public Pool Pool { get; set; }

        /// <summary>
        /// The field initializer builds one wrapper, and Init replaces it with a new one before the
        /// call.
        /// </summary>
        private APWIZ001 apwiz001 = new APWIZ001();

        public SitioWeb()
        {
            InitializeComponent();
            Init();
            this.DataContext = this;
        }

        private void Init()
        {
            this.txtServidor.Text = System.Environment.MachineName;

            // The action code is written into the shared request, so Cabecalho.Acao still holds 9
            // after this page is built.
            Comum.SDTParmWizard.Cabecalho.Acao = 9;
            apwiz001 = new APWIZ001();
            SDTParmWizardRet result = apwiz001.Execute(Comum.SDTParmWizard);

            // Value is the identity code sent as IdentidadePool. Value 3 is the only one that
            // requires a user and a password, in both CheckInformacoes and Pool_Selected.
            Pools.Add(new Pool() { Value = 0, Name = "LocalSystem" });
            Pools.Add(new Pool() { Value = 1, Name = "LocalService" });
            Pools.Add(new Pool() { Value = 2, Name = "Network Service" });
            Pools.Add(new Pool() { Value = 3, Name = "Usuário Específico" });
            Pool = Pools[0];

            // An empty site list makes Sites[0] throw, and the exception leaves the constructor.
            Sites = result.SitesIIS.Sites;
            Site = Sites[0];

            // The icons read the module flags that Verificacao stored in Cabecalho during step 1.
            SetIcones();
        }

        private void LerCampos()
        {
            Servidor = txtServidor.Text;
            Usuario = txtUsuario.Text;
            Senha = txtSenha.Password;
            // The IIS choice goes to the shared Comum state, not to a property of this page.
            // IsChecked.Value throws if a check box reports null.
            Comum.ConfigurarIIS = cbxConfigurarIis.IsChecked.Value;
            UtilizarHttps = cbxUtilizarHttps.IsChecked.Value;
            ExecutarFinal = cbxExecutarFinal.IsChecked.Value;
        }

        private void SetIcones()
        {
            SetImgStatus(imgDorraVia, imgPoolDorraVia, Comum.SDTParmWizard.Cabecalho.ModuloDorraVia);
            SetImgStatus(imgDorraViaWeb, imgPoolDorraViaWeb, Comum.SDTParmWizard.Cabecalho.ModuloWeb);
            SetImgStatus(imgDorraViaFirma, imgPoolDorraViaFirma, Comum.SDTParmWizard.Cabecalho.ModuloFirma);
        }

        public Boolean GuardarInformacoes()
        {
            LerCampos();
            if (CheckInformacoes())
            {
                // Pool and site values come from the current selections. User and password are
                // copied whatever pool is chosen.
                ClassesGx.CriaPools CriarPools = new ClassesGx.CriaPools
                {
                    VDServerName = Servidor,
                    IdentidadePool = Pool.Value,
                    WSCode = Site.WSCode,
                    WSName = Site.WSName,
                    UsuarioPool = Usuario,
                    SenhaUsuPool = Senha
                };

                // ProtocoloWS is 1 when HTTPS is ticked and 0 otherwise. AbrirAplicacaoAoTerminar
                // follows the final-run check box.
                ClassesGx.FinalizaInstalacao FinalizaInstalacao = new ClassesGx.FinalizaInstalacao
                {
                    VDServerName = Servidor,
                    WSCode = Site.WSCode,
                    WSName = Site.WSName,
                    AbrirAplicacaoAoTerminar = ExecutarFinal,
                    ProtocoloWS = UtilizarHttps ? 1 : 0
                };

                // The shared request changes only on valid input; CriarBD.VDServerName also gets
                // the server name.
                Comum.SDTParmWizard.CriaPools = CriarPools;
                Comum.SDTParmWizard.CriarBD.VDServerName = Servidor;
                Comum.SDTParmWizard.FinalizaInstalacao = FinalizaInstalacao;
                return true;
            }
            else
            {
                return false;
            }
        }

        private bool CheckInformacoes()
        {
            // Example: server filled, site with a name and pool LocalService (Value 1) passes.
            // Pool Value 3 with an empty password fails even though server and site are set.
            if (!String.IsNullOrEmpty(Servidor) && !String.IsNullOrEmpty(Site.WSName))
            {
                if (Pool.Value == 3)
                {
                    if (String.IsNullOrEmpty(Usuario) || String.IsNullOrEmpty(Senha))
                        return false;
                }
                return true;
            }
            else
            {
                return false;
            }
        }

        private void Pool_Selected(object sender, SelectionChangedEventArgs e)
        {
            // User and password fields are shown only for pool Value 3. Hidden keeps their layout
            // space.
            if (Pool.Value == 3)
            {
                txtUsuario.Visibility = Visibility.Visible;
                txtSenha.Visibility = Visibility.Visible;
                lblSenha.Visibility = Visibility.Visible;
                lblUsuario.Visibility = Visibility.Visible;
            }
            else
            {
                txtUsuario.Visibility = Visibility.Hidden;
                txtSenha.Visibility = Visibility.Hidden;
                lblSenha.Visibility = Visibility.Hidden;
                lblUsuario.Visibility = Visibility.Hidden;
            }
        }

        /// <summary>
        /// The module image and its pool image always get the same icon.
        /// </summary>
        private void SetImgStatus(Image img1, Image img2, Boolean validacao)
        {
            if (validacao)
            {
                img1.Source = (ImageSource)this.Resources["positivoDrawingImage"];
                img2.Source = (ImageSource)this.Resources["positivoDrawingImage"];
            }
            else
            {
                img1.Source = (ImageSource)this.Resources["negativoDrawingImage"];
                img2.Source = (ImageSource)this.Resources["negativoDrawingImage"];
            }
        }

        /// <summary>
        /// Unticking disables site, pool and final-run, clears the final-run tick and makes every
        /// module icon negative. Ticking enables them again, sets final-run and restores the icons
        /// from the module flags.
        /// </summary>
        private void cbxConfigurarIis_Click(object sender, RoutedEventArgs e)
        {
            if (cbxConfigurarIis.IsChecked.Value)
            {
                this.comSite.IsEnabled = true;
                this.comPool.IsEnabled = true;
                this.cbxExecutarFinal.IsEnabled = true;
                this.cbxExecutarFinal.IsChecked = true;
                SetIcones();
            }
            else
            {
                this.comSite.IsEnabled = false;
                this.comPool.IsEnabled = false;
                this.cbxExecutarFinal.IsEnabled = false;
                this.cbxExecutarFinal.IsChecked = false;
                SetImgStatus(imgDorraVia, imgPoolDorraVia, false);
                SetImgStatus(imgDorraViaWeb, imgPoolDorraViaWeb, false);
                SetImgStatus(imgDorraViaFirma, imgPoolDorraViaFirma, false);
            }
        }
    }

    /// <summary>
    /// Value is the code sent as IdentidadePool, and Name is its label.
    /// </summary>
    public class Pool
    {
        public Int32 Value { get; set; }
        public String Name { get; set; }
    }
}
