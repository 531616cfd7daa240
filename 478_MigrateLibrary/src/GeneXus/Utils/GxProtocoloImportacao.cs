/*
 * Forwards to the library's static import protocol number generator.
 */
using Migrate.Library.Utils;

namespace Migrate.Library.GeneXus.Utils
{
    public class GxProtocoloImportacao
    {
        public long GerarProtocoloImportacao() => ProtocoloImportacao.GerarProtocoloImportacao();
    }
}
