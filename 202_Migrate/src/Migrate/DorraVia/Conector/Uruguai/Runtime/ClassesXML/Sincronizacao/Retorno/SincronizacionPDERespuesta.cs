/*
 * XML shapes of one synchronization answer, read and written with XmlSerializer.
 * SincronizacionPDERespuesta is the root: it holds one Encabezado and six lists, and each list is
 * wrapped in an element named after it, with one "…Item" element per entry. CAE nests its own list
 * of ranges in the same way. Properties without attributes map to child elements of the same name,
 * so renaming a property changes the XML it reads and writes. InitDB puts a whole answer next to
 * two strings, so a saved copy reads back as one object.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Migrate.DorraVia.Conector.Uruguai.Runtime.ClassesXML.Sincronizacao.Retorno
{
    /// <summary>
    /// Header of the answer as a whole: its error code and description, the synchronization time
    /// and counters, and the flags and version data that come with it. FchHorSincronizacion is the
    /// only nullable value in these classes, so it can be absent instead of holding a default date.
    /// </summary>
    public class Encabezado
    {
        public string Apodo { get; set; }
        public string ErrorCode { get; set; }
        public string ErrorDsc { get; set; }
        /// <summary>
        /// Nullable, unlike the DateTime fields of CAE and CodSucDGI, so an answer without this
        /// value leaves it null.
        /// </summary>
        public DateTime? FchHorSincronizacion { get; set; }
        public int MaxSincronizacion { get; set; }
        public int PdeCodigo { get; set; }
        public int Status { get; set; }
        public double ParUICotizacion { get; set; }
        public string Funcao { get; set; }
        public string URLDorraVia { get; set; }
        public string Version { get; set; }
        public string HASH { get; set; }
        public string HASHSimplificado { get; set; }
        public bool IsAtualizarConector { get; set; }
        public bool IsReorganizar { get; set; }
        public bool IsInativar { get; set; }
        public int ParVerDados { get; set; }
        public int PdeVerDados { get; set; }
    }

    /// <summary>
    /// One company of the answer. It carries its own ErrorCode and ErrorDsc, so an error can be
    /// reported per company as well as in the header. The Emp… and Cer… groups each keep their own
    /// …VerDados counter.
    /// </summary>
    public class Empresa
    {
        public string ErrorCode { get; set; }
        public string ErrorDsc { get; set; }
        public string EmpRuc { get; set; }
        public string EmpRazSocial { get; set; }
        public int EmpStatus { get; set; }
        public string EmpResNumero { get; set; }
        public string EmpResAno { get; set; }
        public string EmpSite { get; set; }
        public int EsqAmbiente { get; set; }
        public string EmpContriExonerado { get; set; }
        public string EmpNormaExoneracion { get; set; }
        public string EmpIvaAlDia { get; set; }
        public string CerArquivo { get; set; }
        public string CerContrasena { get; set; }
        public int CerSequencial { get; set; }
        public string CerFchVencimiento { get; set; }
        public int CerVerDados { get; set; }
        public int EmpVerDados { get; set; }
    }

    /// <summary>
    /// One entry of a CAE's Rango list: a company, a FxaCodigo with its FxaApelido, and a start and
    /// an end number.
    /// </summary>
    public class RangoCAE
    {
        public int EmpCodigo { get; set; }
        public int FxaCodigo { get; set; }
        public string FxaApelido { get; set; }
        public int EmpCAENroIni { get; set; }
        public int EmpCAENroFim { get; set; }
    }

    public class CAE
    {
        public string EmpRuc { get; set; }
        public int CAESeq { get; set; }
        public string CAETipoCFE { get; set; }
        public string CAESerie { get; set; }
        public int CAENroIni { get; set; }
        public int CAENroFim { get; set; }
        public string CAEId { get; set; }
        public DateTime CAEDtaAutorizacao { get; set; }
        public DateTime CAEDtaVencimento { get; set; }
        public string CAEEspecial { get; set; }
        public int CAETipoEspecial { get; set; }
        public string CAENormaExoneracion { get; set; }
        public int CAECCECodigo { get; set; }
        public string CAECCEDescricao { get; set; }
        public int CAEVerDados { get; set; }
        /// <summary>
        /// Written inside each CAE element as a Rango element holding one RangoItem per range, the
        /// same wrapping the root uses for its own lists.
        /// </summary>
        [XmlArray("Rango")]
        [XmlArrayItem("RangoItem")]
        public List<RangoCAE> RangosCAE { get; set; }
    }

    public class CFE
    {
        public int EmpCodigo { get; set; }
        public string CFEtipo { get; set; }
        public string CFESerie { get; set; }
        public string CFENumero { get; set; }
        public string CFEStatus { get; set; }
    }

    /// <summary>
    /// A file handed to the offline component; ArqAcao takes the values of AcaoArquivoOffline.
    /// </summary>
    public class Arquivo
    {
        public string ArqNome { get; set; }
        public string ArqConteudo { get; set; }
        public int ArqAcao { get; set; }
    }

    public class CodSucDGI
    {
        public int EmpSucCodDGI { get; set; }
        public DateTime EmpSucFechaVigencia { get; set; }
        public int EmpSucSequencial { get; set; }
    }

    /// <summary>
    /// No XmlRoot attribute is given, so the root element takes the class name. Each list is read
    /// from its wrapper element, for example Empresa holding EmpresaItem entries.
    /// </summary>
    public class SincronizacionPDERespuesta
    {
        public Encabezado Encabezado { get; set; }
        [XmlArray("Empresa")]
        [XmlArrayItem("EmpresaItem")]
        public List<Empresa> Empresas { get; set; }
        [XmlArray("Sucursal")]
        [XmlArrayItem("SucursalItem")]
        public List<Sucursal> Sucursales { get; set; }
        [XmlArray("CAE")]
        [XmlArrayItem("CAEItem")]
        public List<CAE> CAEs { get; set; }
        [XmlArray("CFE")]
        [XmlArrayItem("CFEItem")]
        public List<CFE> CFEs { get; set; }
        [XmlArray("Arquivo")]
        [XmlArrayItem("ArquivoItem")]
        public List<Arquivo> Arquivos { get; set; }
        [XmlArray("ParametrosDinamicos")]
        [XmlArrayItem("ParametrosDinamicosItem")]
        public List<Entidades.ParametrosDinamicos> ParametrosDinamicos { get; set; }
    }

    /// <summary>
    /// Content of DorraViaInitDB.xml: the first synchronization with the point's access key and
    /// the server's address.
    /// </summary>
    public class InitDB
    {
        /// <summary>
        /// Nests a full answer under this property's name, so the stored content has the same
        /// elements as a live answer plus the two strings beside it.
        /// </summary>
        public SincronizacionPDERespuesta SincronizacionPDERespuesta { get; set; }
        public string PdeChvAcesso { get; set; }
        public string DorraViaURL { get; set; }
    }
}
