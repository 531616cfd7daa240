/*
 * Converts printer configuration records (ConfigImpressao) to and from an XML document whose
 * element names and enum values are in Spanish. FromConfigs builds the export object. It turns
 * enums into Spanish strings through EnumEspanol and multiplies margins and page sizes by 0.254.
 * ToConfigs reverses this: it divides by 0.254, parses the strings back into enums and attaches
 * every record to the given emission point. Neither direction reads or changes shared state.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;

namespace Migrate.DorraVia.Conector.Uruguai.Entidades
{
    /// <summary>
    /// XmlSerializer names the root element ExportConfigImpresoras. It needs the public
    /// parameterless constructor below to rebuild this object when deserializing.
    /// </summary>
    [XmlRoot("ExportConfigImpresoras")]
    public class ImpressorasConfigExport
    {
        [XmlElement("Version")]
        public string Versao { get; set; }

        [XmlElement("ExportadoEn")]
        public DateTime ExportadoEm { get; set; }

        [XmlArray("Impresoras")]
        [XmlArrayItem("Impresora")]
        public List<ImpressoraExport> Impressoras { get; set; }

        /// <summary>
        /// Sets Versao to "1.0" and starts with an empty printer list, so an object built without
        /// FromConfigs has no null list.
        /// </summary>
        public ImpressorasConfigExport()
        {
            Versao = "1.0";
            Impressoras = new List<ImpressoraExport>();
        }

        /// <summary>
        /// Stamps the export with local time from DateTime.Now. ToList copies the projection
        /// immediately, so later changes to the source sequence do not affect the export. Example:
        /// a MargemLeft of 10 is written as 2.54.
        /// </summary>
        public static ImpressorasConfigExport FromConfigs(IEnumerable<ConfigImpressao> configs)
        {
            return new ImpressorasConfigExport
            {
                Versao = "1.0",
                ExportadoEm = DateTime.Now,
                Impressoras = configs.Select(c => new ImpressoraExport
                {
                    NomeImpressora = c.NomeImpressora,
                    ApelidoImpressora = c.ApelidoImpressora,
                    FormatoImpresion = EnumEspanol.ToSpanish(c.FormatoImpressao),
                    TipoImpresor = EnumEspanol.ToSpanish(c.TipoImpressor),
                    CaminhoLeitorPDF = c.CaminhoLeitorPDF,
                    ConfiguracionMargen = EnumEspanol.ToSpanish(c.ConfiguracaoMargem),
                    TimeoutImpressao = c.TimeoutImpressao,
                    TamanhoPadraoImpressora = c.TamanhoPadraoImpressora,
                    MargemLeft = c.MargemLeft * 0.254,
                    MargemRight = c.MargemRight * 0.254,
                    MargemTop = c.MargemTop * 0.254,
                    MargemBottom = c.MargemBottom * 0.254,
                    AjustarMargens = c.AjustarMargens,
                    AlturaPagina = c.AlturaPagina * 0.254,
                    LarguraPagina = c.LarguraPagina * 0.254
                }).ToList()
            };
        }

        /// <summary>
        /// This is an iterator, so nothing runs until the result is enumerated, and Impressoras is
        /// read at that time. Every record gets Id 0 and the same pontoEmissaoId.
        /// </summary>
        public IEnumerable<ConfigImpressao> ToConfigs(int pontoEmissaoId)
        {
            // A null printer list yields an empty sequence instead of throwing.
            if (Impressoras == null) yield break;
            foreach (var imp in Impressoras)
            {
                // Dividing by 0.254 undoes the export scaling, so 2.54 comes back as 10. Any enum
                // string that is not recognised falls back to NaoEspecificado, or to
                // PadraoImpressora for the margin setting.
                yield return new ConfigImpressao
                {
                    Id = 0,
                    PontoEmissaoId = pontoEmissaoId,
                    NomeImpressora = imp.NomeImpressora,
                    ApelidoImpressora = imp.ApelidoImpressora,
                    FormatoImpressao = EnumEspanol.FormatoFromSpanish(imp.FormatoImpresion),
                    TipoImpressor = EnumEspanol.TipoFromSpanish(imp.TipoImpresor),
                    CaminhoLeitorPDF = imp.CaminhoLeitorPDF,
                    ConfiguracaoMargem = EnumEspanol.MargemFromSpanish(imp.ConfiguracionMargen),
                    TimeoutImpressao = imp.TimeoutImpressao,
                    TamanhoPadraoImpressora = imp.TamanhoPadraoImpressora,
                    MargemLeft = imp.MargemLeft / 0.254,
                    MargemRight = imp.MargemRight / 0.254,
                    MargemTop = imp.MargemTop / 0.254,
                    MargemBottom = imp.MargemBottom / 0.254,
                    AjustarMargens = imp.AjustarMargens,
                    AlturaPagina = imp.AlturaPagina / 0.254,
                    LarguraPagina = imp.LarguraPagina / 0.254
                };
            }
        }
    }

    /// <summary>
    /// Holds one Impresora element per printer. The C# property names stay in Portuguese, while the
    /// XmlElement attributes set the Spanish names written to the file.
    /// </summary>
    public class ImpressoraExport
    {
        [XmlElement("NombreImpresora")] public string NomeImpressora { get; set; }
        [XmlElement("ApodoImpresora")] public string ApelidoImpressora { get; set; }
        [XmlElement("FormatoImpresion")] public string FormatoImpresion { get; set; }
        [XmlElement("TipoImpresor")] public string TipoImpresor { get; set; }
        [XmlElement("RutaLectorPDF")] public string CaminhoLeitorPDF { get; set; }
        [XmlElement("ConfiguracionMargen")] public string ConfiguracionMargen { get; set; }
        [XmlElement("TimeoutImpresion")] public int TimeoutImpressao { get; set; }
        [XmlElement("TamanoPredeterminadoImpresora")] public bool TamanhoPadraoImpressora { get; set; }
        [XmlElement("MargenIzquierda")] public double MargemLeft { get; set; }
        [XmlElement("MargenDerecha")] public double MargemRight { get; set; }
        [XmlElement("MargenSuperior")] public double MargemTop { get; set; }
        [XmlElement("MargenInferior")] public double MargemBottom { get; set; }
        [XmlElement("AjustarMargenes")] public bool AjustarMargens { get; set; }
        [XmlElement("AlturaHoja")] public double AlturaPagina { get; set; }
        [XmlElement("AnchoHoja")] public double LarguraPagina { get; set; }
    }

    /// <summary>
    /// Each ToSpanish method is paired with a FromSpanish method. The strings are compared with ==,
    /// which is exact and case-sensitive, so an edited spelling or case in the file reads back as
    /// the fallback value.
    /// </summary>
    internal static class EnumEspanol
    {
        /// <summary>
        /// Any format not listed is written as "NoEspecificado", which FormatoFromSpanish reads
        /// back as NaoEspecificado.
        /// </summary>
        public static string ToSpanish(FormatoImpressao f) =>
            f == FormatoImpressao.Rolo ? "Rollo" :
            f == FormatoImpressao.Folha ? "Hoja" :
            f == FormatoImpressao.Parceiro ? "Socio" :
            f == FormatoImpressao.FolhaIngles ? "HojaIngles" :
            f == FormatoImpressao.Rolo110 ? "Rollo110" :
            f == FormatoImpressao.FolhaA5 ? "HojaA5" :
            f == FormatoImpressao.Rolo70 ? "Rollo70" : "NoEspecificado";

        /// <summary>
        /// Null, empty or unknown text all map to NaoEspecificado.
        /// </summary>
        public static FormatoImpressao FormatoFromSpanish(string s) =>
            s == "Rollo" ? FormatoImpressao.Rolo :
            s == "Hoja" ? FormatoImpressao.Folha :
            s == "Socio" ? FormatoImpressao.Parceiro :
            s == "HojaIngles" ? FormatoImpressao.FolhaIngles :
            s == "Rollo110" ? FormatoImpressao.Rolo110 :
            s == "HojaA5" ? FormatoImpressao.FolhaA5 :
            s == "Rollo70" ? FormatoImpressao.Rolo70 : FormatoImpressao.NaoEspecificado;

        /// <summary>
        /// "Directorio" must match the literal checked in TipoFromSpanish for Diretorio to
        /// round-trip.
        /// </summary>
        public static string ToSpanish(TipoImpressor t) =>
            t == TipoImpressor.Nativo ? "Nativo" :
            t == TipoImpressor.Integrado ? "Integrado" :
            t == TipoImpressor.Diretorio ? "Directorio" : "NoEspecificado";

        public static TipoImpressor TipoFromSpanish(string s) =>
            s == "Nativo" ? TipoImpressor.Nativo :
            s == "Integrado" ? TipoImpressor.Integrado :
            s == "Directorio" ? TipoImpressor.Diretorio : TipoImpressor.NaoEspecificado;

        /// <summary>
        /// Every value other than MargemPersonalizada is exported as "PredeterminadaImpresora".
        /// </summary>
        public static string ToSpanish(ConfiguracaoMargem c) =>
            c == ConfiguracaoMargem.MargemPersonalizada ? "MargenPersonalizada" : "PredeterminadaImpresora";

        /// <summary>
        /// Only the exact text "MargenPersonalizada" gives MargemPersonalizada; everything else
        /// becomes PadraoImpressora.
        /// </summary>
        public static ConfiguracaoMargem MargemFromSpanish(string s) =>
            s == "MargenPersonalizada" ? ConfiguracaoMargem.MargemPersonalizada : ConfiguracaoMargem.PadraoImpressora;
    }
}
