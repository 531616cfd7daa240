/*
 * Forwards to the library's static SHA-1 helpers, one of which returns Base64 output.
 */
using Migrate.Library.Utils;

namespace Migrate.Library.GeneXus.Utils
{
    public class GxSha1
    {
        public string GerarSHA1(string text) => Sha1.GerarSHA1(text);

        public string GerarSHA1Base64(string text) => Sha1.GerarSHA1Base64(text);
    }
}
