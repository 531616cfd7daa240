using System;
using CERTENROLLLib;

namespace Migrate.Library.Certification
{
    /// <summary>
    /// Flags indicating what operations are allowed for the private key.
    /// </summary>
    [Flags]
    public enum PrivateKeyExportFlags
    {
        /// <summary>
        /// Zero means no export is allowed; the other members combine with bitwise OR.
        /// </summary>
        NotAllowed = 0,

        Allow = 1,

        AllowPlaintext = 2,

        AllowPlaintextArchiving = 8,

        AllowArchiving = 4
    }
}
