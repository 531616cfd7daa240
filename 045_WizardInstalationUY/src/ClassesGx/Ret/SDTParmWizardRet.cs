/*
 * Result-side data holders for the wizard. SDTParmWizardRet groups one small property bag of flags
 * and messages per step, plus MensagemRetorno, which carries an error code and a description.
 * Every grouped property starts as a new empty instance, so a caller can set fields on any step's
 * result without creating it first. Several class names repeat names in
 * Wizard_Instalation_UY.ClassesGx, but in the Ret namespace they are separate types with different
 * fields, so code that imports both namespaces must qualify them.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Wizard_Instalation_UY.ClassesGx.Ret
{
    /// <summary>
    /// Because each property is initialized, a freshly constructed instance has no null groups;
    /// fields inside the groups keep their defaults (false, 0, null) until set.
    /// </summary>
    public class SDTParmWizardRet
    {
        public ConfiguraArquivosBD       ConfiguraArquivosBD      { get; set; } = new ConfiguraArquivosBD();
        public RequisitosSistema         RequisitosSistema        { get; set; } = new RequisitosSistema();
        public ModulosInstalados         ModulosInstalados        { get; set; } = new ModulosInstalados();
        public TestaConexaoBanco         TestaConexaoBanco        { get; set; } = new TestaConexaoBanco();
        public TipoDBMS                  TipoDBMS                 { get; set; } = new TipoDBMS();
        public SitesIIS                  SitesIIS                 { get; set; } = new SitesIIS();
        public MensagemRetorno           MensagemRetorno          { get; set; } = new MensagemRetorno();
        public CriaPools                 CriaPools                { get; set; } = new CriaPools();
        public CriarBD                   CriarBD                  { get; set; } = new CriarBD();
        public ValidaDirVirtualCriados   ValidaDirVirtualCriados  { get; set; } = new ValidaDirVirtualCriados();
        public FinalizaInstalacao        FinalizaInstalacao       { get; set; } = new FinalizaInstalacao();
    }

    public class ConfiguraArquivosBD
    {
        public string Resultado { get; set; }
    }

    /// <summary>
    /// Each requirement is a pair: an is... flag for the check and a Msg... string for its text.
    /// The six pairs are independent, so a caller must read every flag to know whether all
    /// requirements hold.
    /// </summary>
    public class RequisitosSistema
    {
        public bool isASPNETminimo { get; set; }
        public string MsgASPNET { get; set; }
        public bool isIISminimo { get; set; }
        public string MsgIIS { get; set; }
        public bool isUsuarioAdmin { get; set; }
        public string MsgUsuarioAdmin { get; set; }
        public bool isRAMminima { get; set; }
        public string MsgRAM { get; set; }
        public bool isCPUminimo { get; set; }
        public string MsgCPU { get; set; }
        public bool isEspacoHDMinimo { get; set; }
        public string MsgEspacoHD { get; set; }
    }
    public class ModulosInstalados
    {
        public bool ModuloDorraVia { get; set; }
        public bool ModuloWeb { get; set; }
        public bool ModuloFirma { get; set; }
    }

    public class TestaConexaoBanco
    {
        public bool isFalhaValidacoesBasicas { get; set; }
        public string ConnectionState { get; set; }
        public bool isCriaBase { get; set; }
    }

    public class TipoDBMS
    {
        public string DBMS { get; set; }
    }
    public class SitesIIS
    {
        /// <summary>
        /// With XmlSerializer these attributes write the list as one Sites element wrapping one
        /// Site element per SDTSitesIIS entry, instead of names taken from the property and the
        /// type. The list starts empty, not null, so Add works on a new instance.
        /// </summary>
        [XmlArray("Sites")]
        [XmlArrayItem("Site")]
        public List<SDTSitesIIS> Sites { get; set; } = new List<SDTSitesIIS>();
    }
    /// <summary>
    /// ErrorCode and ErrorDsc start as 0 and null; nothing in this type ties any ErrorCode value to
    /// success or failure.
    /// </summary>
    public class MensagemRetorno
    {
        public int ErrorCode { get; set; }
        public string ErrorDsc { get; set; }
    }

    /// <summary>
    /// Item type of SitesIIS.Sites; WSCode and WSName match the same-named fields of the
    /// request-side CriaPools and FinalizaInstalacao.
    /// </summary>
    public class SDTSitesIIS
    {
        public int WSCode { get; set; }
        public string WSName { get; set; }
    }

    /// <summary>
    /// Sucesso and the two alert messages are set separately, so a result may carry alert text
    /// alongside either value of Sucesso.
    /// </summary>
    public class CriaPools
    {
        public bool Sucesso { get; set; }
        public string MensagemAlertaDiretorioVirtual { get; set; }
        public string MensagemAlertaPool { get; set; }
    }

    public class CriarBD
    {
        public bool Sucesso { get; set; }
    }

    public class ValidaDirVirtualCriados
    {
        public bool DiretoriosVirtuaisExistem { get; set; }
    }

    /// <summary>
    /// Mixes one success flag, ArquivosConfigurados, with three error flags; all default to false,
    /// so an untouched instance reads as not configured and without errors.
    /// </summary>
    public class FinalizaInstalacao
    {
        public bool ArquivosConfigurados { get; set; }
        public bool ErroGravarRegistro { get; set; }
        public bool ErroCertificado { get; set; }
        public bool ErroPanelControl { get; set; }
    }
}
