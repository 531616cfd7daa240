/*
 * Request-side parameter types for the wizard. SDTParmWizard bundles a Cabecalho header with one
 * parameter object per step, and each is initialized so none is null on a new instance. The step
 * objects repeat database connection fields (host, port, name, user, password, and sometimes DBMS)
 * and IIS site fields (WSCode, WSName, VDServerName) rather than sharing them, so the same values
 * must be copied into every step that needs them. VerificaAtualizacao, AtualizaBD and
 * MensagensRetorno stand outside SDTParmWizard.
 */
using System.Xml.Serialization;

namespace Wizard_Instalation_UY.ClassesGx
{
    /// <summary>
    /// Each version is held twice, as a double and as a string; nothing here keeps the two
    /// consistent, so code that sets one must set the other.
    /// </summary>
    public class VerificaAtualizacao
    {
        public bool isPrecisaAtualizar { get; set; }
        public bool isConexaoBancoDados { get; set; }
        public double VersaoBancoNumeric { get; set; }
        public string VersaoBancoStr { get; set; }
        public double VersaoSistemaNumeric { get; set; }
        public string VersaoSistemaStr { get; set; }
    }

    /// <summary>
    /// Version is a double like the numeric versions in VerificaAtualizacao, so a value such as
    /// VersaoBancoNumeric fits it without conversion.
    /// </summary>
    public class AtualizaBD
    {
        public double Version { get; set; }
    }

    /// <summary>
    /// Same shape as MensagemRetorno in the Ret namespace but a distinct type, so values must be
    /// copied between them field by field.
    /// </summary>
    public class MensagensRetorno
    {
        public int ErrorCode { get; set; }
        public string ErrorDsc { get; set; }
    }

    /// <summary>
    /// Unlike SDTParmWizardRet, it has a Cabecalho and no RequisitosSistema, ModulosInstalados,
    /// TipoDBMS, SitesIIS or MensagemRetorno entries.
    /// </summary>
    public class SDTParmWizard
    {
        public Cabecalho                Cabecalho                   { get; set; } = new Cabecalho();
        public ConfiguraArquivosBD      ConfiguraArquivosBD         { get; set; } = new ConfiguraArquivosBD();
        public CriarBD                  CriarBD                     { get; set; } = new CriarBD();
        public TestaConexaoBanco        TestaConexaoBanco           { get; set; } = new TestaConexaoBanco();
        public CriaPools                CriaPools                   { get; set; } = new CriaPools();
        public ValidaDirVirtualCriados  ValidaDirVirtualCriados     { get; set; } = new ValidaDirVirtualCriados();
        public FinalizaInstalacao       FinalizaInstalacao          { get; set; } = new FinalizaInstalacao();
    }

    /// <summary>
    /// Acao is a plain int with no enum, so this type does not constrain its values. The three
    /// module flags also appear on ConfiguraArquivosBD and are not linked to them.
    /// </summary>
    public class Cabecalho
    {
        public int Acao { get; set; }
        public bool ModuloDorraVia { get; set; }
        public bool ModuloWeb { get; set; }
        public bool ModuloFirma { get; set; }
    }
    public class ConfiguraArquivosBD
    {
        public string DBHostName { get; set; }
        public string DBHostPort { get; set; }
        public string DBName { get; set; }
        public string DBUserName { get; set; }
        public string DBUserPassword { get; set; }
        public bool ModuloDorraVia { get; set; }
        public bool ModuloWeb { get; set; }
        public bool ModuloFirma { get; set; }
    }

    /// <summary>
    /// CriarNovoBD is a plain flag next to full connection data. WebTipo and ProtocoloWS are ints
    /// with no range check here, and DBHostPort is a string, so any text is accepted as a port.
    /// </summary>
    public class CriarBD
    {
        public bool CriarNovoBD { get; set; }
        public string VDServerName { get; set; }
        public int WebTipo { get; set; }
        public string DBMS { get; set; }
        public string DBHostName { get; set; }
        public string DBHostPort { get; set; }
        public string DBName { get; set; }
        public string DBUserName { get; set; }
        public string DBUserPassword { get; set; }
        public int ProtocoloWS { get; set; }
    }

    /// <summary>
    /// Carries DBMS, which ConfiguraArquivosBD lacks, so the engine type must be supplied
    /// separately for each of these steps.
    /// </summary>
    public class TestaConexaoBanco
    {
        public string DBMS { get; set; }
        public string DBHostName { get; set; }
        public string DBHostPort { get; set; }
        public string DBName { get; set; }
        public string DBUserName { get; set; }
        public string DBUserPassword { get; set; }        
    }

    /// <summary>
    /// IdentidadePool is an int whose values are not defined here; UsuarioPool and SenhaUsuPool are
    /// plain strings with no checks.
    /// </summary>
    public class CriaPools
    {
        public int WSCode { get; set; }
        public string WSName { get; set; }
        public string VDServerName { get; set; }
        public int IdentidadePool { get; set; }
        public string UsuarioPool { get; set; }
        public string SenhaUsuPool { get; set; }        
    }

    /// <summary>
    /// Uses WsCode and WsName casing, unlike WSCode and WSName elsewhere; XmlSerializer takes
    /// element names from property names, so here the elements are named WsCode and WsName.
    /// </summary>
    public class ValidaDirVirtualCriados
    {
        public int WsCode { get; set; }
        public string WsName { get; set; }
        public string VDServerName { get; set; }
    }

    /// <summary>
    /// ProtocoloWS repeats the int field of CriarBD with no shared enum, so callers must keep both
    /// values consistent. AbrirAplicacaoAoTerminar defaults to false.
    /// </summary>
    public class FinalizaInstalacao
    {
        public string VDServerName { get; set; }
        public int WSCode { get; set; }
        public string WSName { get; set; }
        public bool AbrirAplicacaoAoTerminar { get; set; }
        public int ProtocoloWS { get; set; }
    }
}
