/*
 * First wizard step. It asks the wizard program, with action 5, for the system requirement results
 * and shows an icon and a message for each requirement. It reads three module entries through
 * Comum.GetRegister and stores both results in the shared Comum objects. Valido tells MainWindow
 * whether Continue is offered.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using Wizard_Instalation_UY.ClassesGx.Ret;
using Wizard_Instalation_UY.GX;

namespace Wizard_Instalation_UY
{
    public partial class Verificacao : Page
    {
        /// <summary>
        /// Set true only when the ASP.NET, IIS and administrator checks all pass. Disk, CPU and RAM
        /// do not count.
        /// </summary>
        public bool Valido { get; set; } = false;

        private APWIZ001 apwiz001 { get; set; } = new APWIZ001();
        private SDTParmWizardRet retornoRequisitos { get; set; }

        public Verificacao()
        {
            InitializeComponent();
            this.DataContext = this;
            Init();
        }

        private void Init()
        {
            // The action code is written into the shared request before Execute, as the other
            // pages do with their own codes.
            Comum.SDTParmWizard.Cabecalho.Acao = 5;
            apwiz001 = new APWIZ001();
            retornoRequisitos = apwiz001.Execute(Comum.SDTParmWizard);

            RequisitosSistema requisitosSistema = retornoRequisitos.RequisitosSistema;

            // A third argument of false marks optional requirements: when disk, CPU or RAM fails,
            // it gets the neutral icon instead of the negative one.
            SetImgStatus(imgAspNet, requisitosSistema.isASPNETminimo);
            SetImgStatus(imgDisco, requisitosSistema.isEspacoHDMinimo, false);
            SetImgStatus(imgIIS, requisitosSistema.isIISminimo);
            SetImgStatus(imgProcessador, requisitosSistema.isCPUminimo, false);
            SetImgStatus(imgRAM, requisitosSistema.isRAMminima, false);
            SetImgStatus(imgUsuario, requisitosSistema.isUsuarioAdmin);

            // Each text is a fixed requirement label, with the program's message on the next line.
            txtAspNet.Text = "ASP .NET 4.6 \n" + requisitosSistema.MsgASPNET;
            txtIIS.Text = "IIS 7 o superior \n" + requisitosSistema.MsgIIS;
            txtUsuario.Text = "Usuario con permiso de administrador \n" + requisitosSistema.MsgUsuarioAdmin;

            txtRAM.Text = "Memoria RAM 4GB \n" + requisitosSistema.MsgRAM;
            txtProcessador.Text = "Procesador (2 núcleos) \n" + requisitosSistema.MsgCPU;
            txtDisco.Text = "Espacio libre en disco (20GB) \n" + requisitosSistema.MsgEspacoHD;

            // Module flags come from Comum.GetRegister, not from the program reply. They are
            // copied into SDTParmWizardRet and into Cabecalho, where SitioWeb reads them for its
            // icons.
            ModulosInstalados modulosInstalados = new ModulosInstalados()
            {
                ModuloDorraVia = Comum.GetRegister("DorraVia"),
                ModuloWeb = Comum.GetRegister("DorraViaWeb"),
                ModuloFirma = Comum.GetRegister("DorraViaFirma")
            };
            SetImgStatus(imgDorraVia, modulosInstalados.ModuloDorraVia);
            SetImgStatus(imgDorraViaWeb, modulosInstalados.ModuloWeb);
            SetImgStatus(imgDorraViaFirma, modulosInstalados.ModuloFirma);

            Comum.SDTParmWizardRet.ModulosInstalados = modulosInstalados;
            Comum.SDTParmWizardRet.RequisitosSistema = retornoRequisitos.RequisitosSistema;

            Comum.SDTParmWizard.Cabecalho.ModuloDorraVia = modulosInstalados.ModuloDorraVia;
            Comum.SDTParmWizard.Cabecalho.ModuloWeb = modulosInstalados.ModuloWeb;
            Comum.SDTParmWizard.Cabecalho.ModuloFirma = modulosInstalados.ModuloFirma;

            if (requisitosSistema.isASPNETminimo && requisitosSistema.isIISminimo && requisitosSistema.isUsuarioAdmin)
            {
                Valido = true;
            }
        }

        /// <summary>
        /// Passed shows the positive icon. Failed and required shows the negative icon. Failed and
        /// optional shows the neutral icon.
        /// </summary>
        private void SetImgStatus(Image img, Boolean validacao, Boolean necessario = true)
        {
            if (validacao)
                img.Source = (ImageSource)this.Resources["positivoDrawingImage"];
            else
            if(necessario) img.Source = (ImageSource)this.Resources["negativoDrawingImage"];
            else img.Source = (ImageSource)this.Resources["iconDrawingImage"];
        }
    }
}
