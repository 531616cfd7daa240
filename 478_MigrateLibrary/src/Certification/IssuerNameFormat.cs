/*
 * Uses the same numbers (0, 1, 3) as DistinguishedNameFormat, so casting between the two maps each
 * member to its same-named counterpart.
 */
using CERTENROLLLib;

namespace Migrate.Library.Certification
{
    public enum IssuerNameFormat
    {
        None = 0,

        SimpleName = 1,

        NameX500 = 3,
    }
}
