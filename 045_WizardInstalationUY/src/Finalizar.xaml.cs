/*
 * Runs the final installation stages in a fixed order and shows a status icon and message for
 * each: system requirements, database, IIS, installation check and finalization. Init stops at the
 * first failing stage and marks every later stage as interrupted. The requirements check only
 * reads Comum.SDTParmWizardRet. The later stages set Cabecalho.Acao on Comum.SDTParmWizard and
 * call APWIZ001, relying on values earlier pages stored there. Most UI changes are queued on the
 * dispatcher at Background priority, so they appear only once the dispatcher reaches them.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows;
using System.Windows.Controls;
using Wizard_Instalation_UY.ClassesGx;
using Wizard_Instalation_UY.ClassesGx.Ret;

namespace Wizard_Instalation_UY
{
    /// <summary>
    /// Interaction logic for Finalizar.xaml
    /// </summary>
    public partial class Finalizar : Page
    {
        private GX.APWIZ001 apwiz001 { get; set; } = new GX.APWIZ001();

        public Finalizar()
        {
            InitializeComponent();

            // Bindings declared in the XAML resolve against the page itself.
            this.DataContext = this;
        }

        /// <summary>
        /// Pairs a stage's status image with its error label so CancelaInstalacao can reset both.
        /// </summary>
        class ImgText
        {
            public Image img { get; set; }
            public TextBlock lbl { get; set; }
        }

        /// <summary>
        /// Example: if VerificarBanco fails, the IIS, installation and final rows (three pairs) get
        /// the interrupted icon and text, while the database row keeps the negative icon set by the
        /// check itself. A requirements failure marks four rows. The final stage has no later rows,
        /// so its result is returned as is.
        /// </summary>
        public bool Init()
        {
            List<ImgText> imgErro = new List<ImgText>();

            if (!this.VerificarSistema())
            {
                imgErro.Add(new ImgText() { img = this.imgBanco, lbl = this.lblErroBanco });
                imgErro.Add(new ImgText() { img = this.imgIIS, lbl = this.lblErroIIS });
                imgErro.Add(new ImgText() { img = this.imgInstalacao, lbl = this.lblErroInstalacao });
                imgErro.Add(new ImgText() { img = this.imgFinal, lbl = this.lblErroFinal });
                this.CancelaInstalacao(imgErro);
                return false;
            }
            else if (!this.VerificarBanco())
            {
                imgErro.Add(new ImgText() { img = this.imgIIS, lbl = this.lblErroIIS });
                imgErro.Add(new ImgText() { img = this.imgInstalacao, lbl = this.lblErroInstalacao });
                imgErro.Add(new ImgText() { img = this.imgFinal, lbl = this.lblErroFinal });
                this.CancelaInstalacao(imgErro);
                return false;
            }
            else if (!this.VerificaIIS())
            {
                imgErro.Add(new ImgText() { img = this.imgInstalacao, lbl = this.lblErroInstalacao });
                imgErro.Add(new ImgText() { img = this.imgFinal, lbl = this.lblErroFinal });
                this.CancelaInstalacao(imgErro);
                return false;
            }
            else if (!this.VerificarInstalacao())
            {
                imgErro.Add(new ImgText() { img = this.imgFinal, lbl = this.lblErroFinal });
                this.CancelaInstalacao(imgErro);
                return false;
            }
            else
            {
                return this.VerificarFinal();
            }
        }

        private void CancelaInstalacao(List<ImgText> imagens)
        {
            // Each pair gets its own queued update; the warning icon resource doubles as the
            // interrupted marker.
            imagens.ForEach(x =>
            {
                Application.Current.Dispatcher.BeginInvoke(System.Windows.Threading.DispatcherPriority.Background, new Action(() =>
                {
                    x.img.Source = (System.Windows.Media.ImageSource)this.Resources["iconDrawingImage"];
                    x.lbl.Text = "Proceso interrumpido";

                }));
            });
        }

        /// <summary>
        /// Makes no backend call; it reads requirement flags already in Comum.SDTParmWizardRet, so
        /// that object must be filled before Init. Each unmet requirement adds its own message.
        /// </summary>
        private bool VerificarSistema()
        {
            RequisitosSistema requisitos = Comum.SDTParmWizardRet.RequisitosSistema;
            List<string> mensagens = new List<string>();

            if (!requisitos.isASPNETminimo) mensagens.Add(requisitos.MsgASPNET);
            if (!requisitos.isIISminimo) mensagens.Add(requisitos.MsgIIS);
            if (!requisitos.isUsuarioAdmin) mensagens.Add(requisitos.MsgUsuarioAdmin);


            if (mensagens.Count > 0)
            {
                // Set directly rather than queued, so this must run on the UI thread.
                lblErroSistema.Text = ConcatenarMensagens(mensagens);
                this.SetImgStatus(imgSistema, false);
                return false;
            }
            else
            {
                this.SetImgStatus(imgSistema, true);
                return true;
            }
        }

        /// <summary>
        /// Three backend steps run in sequence, each only after the previous one succeeds, so at
        /// most one message is collected. Action 1 must return Resultado "OK", then actions 3 and 4
        /// must each report CriarBD.Sucesso.
        /// </summary>
        private bool VerificarBanco()
        {
            List<string> mensagens = new List<string>();

            //CONFIGURA ARQUIVOS
            Comum.SDTParmWizard.Cabecalho.Acao = 1;
            apwiz001 = new GX.APWIZ001();
            SDTParmWizardRet ret = apwiz001.Execute(Comum.SDTParmWizard);

            if (ret.ConfiguraArquivosBD.Resultado != "OK")
            {
                // This failure shows the backend's own error text; the two later failures use a
                // fixed message.
                mensagens.Add(ret.MensagemRetorno.ErrorDsc);
            }
            else
            {
                //CRIAR BASE DE DADOS
                apwiz001 = new GX.APWIZ001();
                Comum.SDTParmWizard.Cabecalho.Acao = 3;
                SDTParmWizardRet ret2 = apwiz001.Execute(Comum.SDTParmWizard);

                if (!ret2.CriarBD.Sucesso)
                {
                    mensagens.Add("Error en la creación de la base de datos.");
                }
                else
                {
                    //INICIA GERACAO INFO
                    apwiz001 = new GX.APWIZ001();
                    Comum.SDTParmWizard.Cabecalho.Acao = 4; //INICIA GERACAO INFO
                    // Copies the protocol from FinalizaInstalacao into the CriarBD request so
                    // action 4 receives it.
                    Comum.SDTParmWizard.CriarBD.ProtocoloWS = Comum.SDTParmWizard.FinalizaInstalacao.ProtocoloWS;
                    SDTParmWizardRet ret3 = apwiz001.Execute(Comum.SDTParmWizard);

                    if (!ret3.CriarBD.Sucesso)
                    {
                        mensagens.Add("Error en la creación de la base de datos.");
                    }
                }
            }

            if (mensagens.Count > 0)
            {
                // Label and icon are set inside one queued action; SetImgStatus queues a further
                // action from there.
                Application.Current.Dispatcher.BeginInvoke(System.Windows.Threading.DispatcherPriority.Background, new Action(() =>
                {
                    lblErroBanco.Text = ConcatenarMensagens(mensagens);
                    SetImgStatus(imgBanco, false);
                }));

                return false;
            }
            else
            {
                SetImgStatus(imgBanco, true);
                return true;
            }
        }

        /// <summary>
        /// Outcomes: warnings alone give the warning icon and true. Sucesso false gives the
        /// negative icon and false, even when warnings are present. No messages give the positive
        /// icon and true.
        /// </summary>
        private bool VerificaIIS()
        {
            List<string> mensagens = new List<string>();
            bool mostraAviso = false;
            bool erroBloqueante = false;

            // When IIS setup was not chosen, the stage passes with the positive icon and an
            // explanatory note in its error label.
            if (!Comum.ConfigurarIIS)
            {
                Application.Current.Dispatcher.BeginInvoke(System.Windows.Threading.DispatcherPriority.Background, new Action(() =>
                {
                    SetImgStatus(imgIIS, true);
                    lblErroIIS.Text = "La configuración de IIS no fue seleccionada.";
                }));

                return true;
            }
            else
            {
                apwiz001 = new GX.APWIZ001();
                Comum.SDTParmWizard.Cabecalho.Acao = 10;
                SDTParmWizardRet ret = apwiz001.Execute(Comum.SDTParmWizard);

                // Example: a pool warning with Sucesso true leaves one message, mostraAviso true
                // and erroBloqueante false, so the row shows the warning icon and the method
                // returns true.
                if (!string.IsNullOrEmpty(ret.CriaPools.MensagemAlertaDiretorioVirtual)) 
                {
                    mensagens.Add(ret.CriaPools.MensagemAlertaDiretorioVirtual);
                    mostraAviso = true;
                }

                if (!string.IsNullOrEmpty(ret.CriaPools.MensagemAlertaPool))
                {
                    mensagens.Add(ret.CriaPools.MensagemAlertaPool);
                    mostraAviso = true;
                }

                if (!ret.CriaPools.Sucesso)
                {
                    mensagens.Add("Error en la configuración del IIS.");
                    erroBloqueante = true;
                }

                if (mensagens.Count > 0)
                {
                    Application.Current.Dispatcher.BeginInvoke(System.Windows.Threading.DispatcherPriority.Background, new Action(() =>
                    {
                        lblErroIIS.Text = ConcatenarMensagens(mensagens);
                    }));
                    // The negative icon wins over the warning one because SetImgStatus ignores
                    // alerta when validacao is false.
                    SetImgStatus(imgIIS, !erroBloqueante, mostraAviso);
                    if (mostraAviso && !erroBloqueante)
                    {
                        return true;
                    }
                    return false;
                }
                else
                {
                    SetImgStatus(imgIIS, true);
                    return true;
                }
            }
        }
        
        /// <summary>
        /// Reruns action 7 with whatever health check BaseDados left in
        /// Comum.SDTParmWizard.TestaConexaoBanco. The stage fails if the state is not exactly
        /// "OPEN" or if isCriaBase is still set.
        /// </summary>
        private bool VerificarInstalacao()
        {
            List<string> mensagens = new List<string>();

            //Testa conexao e valida se já criou a base
            apwiz001 = new GX.APWIZ001();
            Comum.SDTParmWizard.Cabecalho.Acao = 7;
            SDTParmWizardRet ret3 = apwiz001.Execute(Comum.SDTParmWizard);

            if (ret3.TestaConexaoBanco.isCriaBase || ret3.TestaConexaoBanco.ConnectionState != "OPEN") mensagens.Add("La base de datos no fue encontrada. Ejecute nuevamente el wizard de configuración.");

            if (mensagens.Count > 0)
            {
                lblErroInstalacao.Text = ConcatenarMensagens(mensagens);
                SetImgStatus(imgInstalacao, false); ;
                return false;
            }
            else
            {
                SetImgStatus(imgInstalacao, true); ;
                return true;
            }
        }

        /// <summary>
        /// Success needs ArquivosConfigurados true and none of the three error flags set. The note
        /// shown then depends on CriarBD.CriarNovoBD, meaning whether this run created a new
        /// database.
        /// </summary>
        private bool VerificarFinal()
        {
            List<string> mensagens = new List<string>();

            //FINALIZA INSTALAÇÃO
            apwiz001 = new GX.APWIZ001();
            Comum.SDTParmWizard.Cabecalho.Acao = 12;
            SDTParmWizardRet ret = apwiz001.Execute(Comum.SDTParmWizard);


            if (ret.FinalizaInstalacao.ArquivosConfigurados && !ret.FinalizaInstalacao.ErroGravarRegistro && !ret.FinalizaInstalacao.ErroCertificado && !ret.FinalizaInstalacao.ErroPanelControl)
            {
                Application.Current.Dispatcher.BeginInvoke(System.Windows.Threading.DispatcherPriority.Background, new Action(() =>
                {
                    if (Comum.SDTParmWizard.CriarBD.CriarNovoBD)
                    {
                        lblResultSenha.Text = "* El usuario estándar del sistema es “SOPORTE” y la contraseña es “123” (sin las comillas). \n   Ingrese en DorraVia y pruebe.";
                    }
                    else
                    {
                        lblResultSenha.Text = "* Verifique si la base de datos que está utilizando está actualizada. Para eso ejecute el \n \"Update.exe\" disponible en la carpeta de instalación de DorraVia";
                    }
                }));
                SetImgStatus(imgFinal, true);
                return true;
            }
            else
            {
                SetImgStatus(imgFinal, false); ;

                // A message box appears only when the backend sets a positive ErrorCode; otherwise
                // the failure shows through the icon alone.
                if (ret.MensagemRetorno.ErrorCode > 0)
                    MessageBox.Show(ret.MensagemRetorno.ErrorDsc, "Mensaje", MessageBoxButton.OK);

                return false;
            }
        }

        /// <summary>
        /// Joins messages with a newline between them. Indexing mensagens[i + 1] throws on the last
        /// item and the catch swallows it, so no trailing newline is added. Example: ["a", "b"]
        /// gives "a\nb"; an empty list gives "".
        /// </summary>
        private string ConcatenarMensagens(List<string> mensagens)
        {
            string str = "";

            for (int i = 0; i < mensagens.Count; i++)
            {
                str += mensagens[i];

                try
                {
                    string proximo = mensagens[i + 1];
                    str += "\n";
                }
                catch { }
            }

            return str;
        }

        /// <summary>
        /// validacao false always gives the negative icon. validacao true gives the warning icon
        /// when alerta is set and the positive one otherwise. Because the change is queued, it
        /// lands after earlier queued updates of the same priority.
        /// </summary>
        private void SetImgStatus(Image img, bool validacao, bool alerta = false)
        {
            Application.Current.Dispatcher.BeginInvoke(System.Windows.Threading.DispatcherPriority.Background, new Action(() =>
            {
                if (validacao)
                {
                    if (alerta)
                        img.Source = (System.Windows.Media.ImageSource)this.Resources["iconDrawingImage"];
                    else
                        img.Source = (System.Windows.Media.ImageSource)this.Resources["positivoDrawingImage"];
                }
                else
                    img.Source = (System.Windows.Media.ImageSource)this.Resources["negativoDrawingImage"];
            }));
        }
    }
}
