/*
 * Contract for a printer that sends a print job with given settings and returns a task status
 * record.
 */
using Migrate.DorraVia.Conector.Uruguai.Entidades;
using Migrate.DorraVia.Conector.Uruguai.Runtime.ClassesXML.Impressao.Atualizacao.Envio;
using Migrate.DorraVia.Conector.Uruguai.Runtime.Global;

namespace Migrate.DorraVia.Conector.Uruguai.Runtime.Impressao.Interfaces
{
    public interface IImpressor
    {
        /// <summary>
        /// The result uses the request TareaFila shape, so it can be added directly to a status
        /// update sent back.
        /// </summary>
        TareaFila Imprimir(IImprimivel imp, ConfigImpressao configs);
    }
}
