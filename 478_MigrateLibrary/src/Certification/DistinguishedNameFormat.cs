/*
 * Distinguished-name format choice numbered 0, 1 and 3. Casting 2 yields an unnamed value.
 */
using CERTENROLLLib;

namespace Migrate.Library.Certification
{
    public enum DistinguishedNameFormat
    {
        None = 0,
        SimpleName = 1,
        NameX500 = 3,
    }
}
