/*
 * Forwards to the library's static SHA-256 helpers, one of which returns Base64 output.
 */
using Migrate.Library.Utils;

namespace Migrate.Library.GeneXus.Utils
{
    public class GxSha256
    {
        public string GerarSha256(string text) => Sha256.GerarSha256(text);

        public string GerarSha256Base64(string text) => Sha256.GerarSha256Base64(text);
    }
}
