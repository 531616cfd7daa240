/*
 * Contracts shared by the emission documents and print jobs. Printing code depends only on the
 * print fields of IImprimivel, while the CFE fields cover identity, status and the raw print
 * settings.
 */
namespace Migrate.DorraVia.Conector.Uruguai.Runtime.Global
{
    /// <summary>
    /// Interface geral: Emissão online, emissão offline, respostas de ambas.
    /// </summary>
    public interface ICFe : IImprimivel
    {
        string ErrorCode { set; get; }
        string ErrorDsc { set; get; }

        int EmpCodigo { set; get; }
        int CFETipo { set; get; }
        string CFESerie { set; get; }
        int CFENumero { set; get; }
        int CFEStatus { set; get; }
        string CFEImp { set; get; }
        string CFEImpresora { set; get; }
        int CFEImpCantidad { set; get; }
        string CFERepImp { set; get; }
    }


    /// <summary>
    /// Compatível com o XML de impressão
    /// </summary>
    public interface IImprimivel
    {
        /// <summary>
        /// Base64-encoded document to print.
        /// </summary>
        string Base64RepresentacaoImpressa { get; }
        int QuantidadeCopias { get; }
        string ApelidoImpressora { get; }
        /// <summary>
        /// Nullable so a document can leave the print decision unset. The implementers shown here
        /// return null when CFEImp is missing.
        /// </summary>
        bool? Imprimir { get; }
        /// <summary>
        /// Every implementer shown in these files returns null.
        /// </summary>
        int? Timeout { get; }
    }
}
