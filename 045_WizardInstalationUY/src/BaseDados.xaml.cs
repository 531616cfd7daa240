/*
 * Collects database connection settings on a wizard page and, when they check out, stores them in
 * the shared Comum.SDTParmWizard for later stages. The constructor asks APWIZ001 which DBMS is in
 * use. GuardarInformacoes then reads the form, requires server, user and password, and runs a
 * connection test with an empty database name. For any DBMS other than "oracle" it runs a second
 * test with the database name to decide whether a new database is created. Every backend call
 * first sets Cabecalho.Acao on the shared parameter object and uses a fresh APWIZ001 instance.
 */
using System;
using System.Net.Mail;
using System.Net.NetworkInformation;
using System.Windows;
using System.Windows.Controls;
using Wizard_Instalation_UY.ClassesGx;
using Wizard_Instalation_UY.ClassesGx.Ret;

namespace Wizard_Instalation_UY
{
    /// <summary>
    /// Interaction logic for BaseDados.xaml
    /// </summary>
    public partial class BaseDados : Page
    {

        /// <summary>
        /// Snapshot of the form fields, refreshed by LerCampos before every validation or test so
        /// they match what the user typed.
        /// </summary>
        private string _servidor { get; set; }
        private string _porta { get; set; }
        private string _nomeBase { get; set; }
        private string _usuario { get; set; }
        private string _senha { get; set; }
        /// <summary>
        /// 1, 2 or 3 from the radio buttons; stays 0 until LerCampos sees one of them checked.
        /// </summary>
        private int _webTipo { get; set; }
        public bool isSqlServer = false;
        public string DBMS = null;

        GX.APWIZ001 apwiz001 = new GX.APWIZ001();
        public BaseDados()
        {
            InitializeComponent();
            apwiz001 = new GX.APWIZ001();
            Comum.SDTParmWizard.Cabecalho.Acao = 8;
            // Action 8 runs at construction, so Comum.SDTParmWizard must already exist; its
            // TipoDBMS.DBMS is kept for later health checks.
            SDTParmWizardRet ret = apwiz001.Execute(Comum.SDTParmWizard);
            DBMS = ret.TipoDBMS.DBMS;

            // Exact, case-sensitive comparison: only the string "oracle" counts as Oracle, so
            // "Oracle" or null sets isSqlServer to true. For Oracle the database-name box is
            // disabled.
            isSqlServer = ! string.Equals(ret.TipoDBMS.DBMS, "oracle");
            if (!isSqlServer) txtNomeBase.IsEnabled = false;
        }

        /// <summary>
        /// Returns true only after the connection test passes and the results are written to
        /// Comum.SDTParmWizard. Each path that returns false has already shown a message box,
        /// either its own or one from CheckInformacoes or TestaConexaoBanco.
        /// </summary>
        public bool GuardarInformacoes() 
        {
            LerCampos();
            if (CheckInformacoes()) 
            {
                // Built up front but stored in Comum only at the end of a successful run, so a
                // rejected attempt leaves any earlier ConfiguraArquivosBD in place.
                ConfiguraArquivosBD configArquivosBD = new ConfiguraArquivosBD()
                {
                    DBHostName = _servidor,
                    DBHostPort = _porta,
                    DBName = _nomeBase,
                    DBUserName = _usuario,
                    DBUserPassword = _senha,

                    ModuloDorraVia = Comum.SDTParmWizardRet.ModulosInstalados.ModuloDorraVia,
                    ModuloWeb = Comum.SDTParmWizardRet.ModulosInstalados.ModuloWeb,
                    ModuloFirma = Comum.SDTParmWizardRet.ModulosInstalados.ModuloFirma
                };

                // The web module alone together with the cloud option (webTipo 3) is refused
                // before any connection attempt. If either other module is also installed, the
                // same choice is let through.
                if (
                    Comum.SDTParmWizardRet.ModulosInstalados.ModuloWeb == true && 
                    Comum.SDTParmWizardRet.ModulosInstalados.ModuloDorraVia == false &&
                    Comum.SDTParmWizardRet.ModulosInstalados.ModuloFirma == false &&
                    _webTipo == 3
                )
                {
                    MessageBox.Show("¡No es necesario instalar el módulo DorraVia Web para hacer uso del DorraVia Web en la Nube Contoso!", "Validación", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                    return false;
                }

                // The first test sends an empty DBName; only whether its state comes back as
                // "OPEN" matters here.
                if (this.TestaConexaoBanco())
                {
                    if (isSqlServer)
                    {
                        // The second test repeats action 7 with the real database name. Its
                        // isCriaBase flag becomes CriarNovoBD and picks the message shown. It also
                        // leaves this named health check in Comum, where later stages that rerun
                        // action 7 read it.
                        TestaConexaoBanco healthcheck = new TestaConexaoBanco()
                        {
                            DBHostName = _servidor,
                            DBHostPort = _porta,
                            DBName = _nomeBase,
                            DBUserName = _usuario,
                            DBUserPassword = _senha,
                            DBMS = DBMS
                            
                        };

                        Comum.SDTParmWizard.Cabecalho.Acao = 7;
                        Comum.SDTParmWizard.TestaConexaoBanco = healthcheck;
                        apwiz001 = new GX.APWIZ001();
                        SDTParmWizardRet ret = apwiz001.Execute(Comum.SDTParmWizard);

                        // VDServerName is left null; WebTipo carries the radio-button choice read
                        // by LerCampos.
                        CriarBD criarBD = new CriarBD()
                        {
                            CriarNovoBD = ret.TestaConexaoBanco.isCriaBase,
                            DBHostName = _servidor,
                            DBHostPort = _porta,
                            DBName = _nomeBase,
                            DBUserName = _usuario,
                            DBUserPassword = _senha,
                            DBMS = DBMS,
                            VDServerName = null,
                            WebTipo = _webTipo

                        };
                        Comum.SDTParmWizard.CriarBD = criarBD;

                        if (ret.TestaConexaoBanco.isCriaBase)
                            MessageBox.Show("La base de datos no existe, por eso DorraVia la creará y la configurará.", "", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                        else
                            MessageBox.Show("La base de datos ya existe, por eso DorraVia será configurado para utilizarla.", "", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                    }
                    else
                    {
                        // On this path no CriarBD is built, and
                        // Comum.SDTParmWizard.TestaConexaoBanco keeps the health check with the
                        // empty DBName from the first test.
                        MessageBox.Show("DorraVia configurará la base de datos para utilizarla.", "Validación", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                    }

                    Comum.SDTParmWizard.ConfiguraArquivosBD = configArquivosBD;
                    return true;
                }
            }
            else
            {
                return false;
            }
            return false;
        }

        /// <summary>
        /// Shared by GuardarInformacoes, which stays silent on success, and the test button, which
        /// passes validarUsuario true and also reports success. Returns true only when the returned
        /// ConnectionState is exactly "OPEN".
        /// </summary>
        private bool TestaConexaoBanco(bool validarUsuario = false)
        {
            LerCampos();
            if (CheckInformacoes())
            {
                TestaConexaoBanco healthcheck = new TestaConexaoBanco()
                {
                    DBHostName = _servidor,
                    DBHostPort = _porta,
                    DBName = "",
                    DBUserName = _usuario,
                    DBUserPassword = _senha,
                    DBMS = DBMS
                };

                Comum.SDTParmWizard.Cabecalho.Acao = 7;
                Comum.SDTParmWizard.TestaConexaoBanco = healthcheck;
                apwiz001 = new GX.APWIZ001();
                SDTParmWizardRet ret = apwiz001.Execute(Comum.SDTParmWizard);


                if (validarUsuario) //SOMENTE PARA VALIDAR EXISTENCIA DO URUARIO
                {
                    if (ret.TestaConexaoBanco.ConnectionState == "OPEN")
                    {
                        MessageBox.Show("¡Éxito! Usuario y contraseña son válidos.", "Validación", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                        return true;
                    }
                    else
                    {
                        // Any other state text is shown to the user as returned, and the method
                        // then falls through to return false.
                        MessageBox.Show(ret.TestaConexaoBanco.ConnectionState, "Validación", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                    }
                }
                else
                {
                    if (ret.TestaConexaoBanco.ConnectionState != "OPEN") MessageBox.Show("¡Falla en la conexión con la base de datos! Por favor, revise los datos informados y intente nuevamente.", "Validación", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                    else return true;
                }
            }
            return false;
        }

        private void Button_Click(object sender, RoutedEventArgs e)
        {
            // The result is ignored; the button only reports through message boxes, and it leaves
            // its health check in Comum.
            TestaConexaoBanco(true);
        }

        /// <summary>
        /// If several radio buttons were checked, the last test wins (nube over exclusiva over
        /// misma). If none is checked, _webTipo keeps its earlier value.
        /// </summary>
        private void LerCampos()
        {
            _servidor = txtIpServidor.Text;
            _porta = txtPorta.Text;
            _nomeBase = txtNomeBase.Text;
            _usuario = txtUsuario.Text;
            _senha = txtSenha.Password;

            if (misma.IsChecked.Value)
                _webTipo = 1; // en el mismo directorio que DorraVia
            if (exclusiva.IsChecked.Value)
                _webTipo = 2; //en un directorio exclusivo (DorraViaWeb)
            if (nube.IsChecked.Value)
                _webTipo = 3; //en la Nube
        }

        /// <summary>
        /// Re-reads the fields itself, so callers need not call LerCampos first. Port and database
        /// name are not required, so empty strings pass.
        /// </summary>
        private bool CheckInformacoes()
        {
            LerCampos();
            if (!string.IsNullOrEmpty(_servidor) && !string.IsNullOrEmpty(_usuario) && !string.IsNullOrEmpty(_senha))
            {
                return true;
            }
            else
            {
                MessageBox.Show("Es obligatorio informar Nombre o IP del servidor, así como el usuario y contraseña.", "Validación", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                return false;
            }
        }
    }
}
