/*
 * Actions for an offline file. Values start at 1, so the default 0 matches no action.
 */
namespace Migrate.DorraVia.Conector.Uruguai.Runtime.Global
{
    public enum AcaoArquivoOffline
    {
        Emitir = 1,
        GerarPDF = 2,
        GerarPDFExemplo = 3,
    }
}
