/*
 * Declares the public class GxDirectory, which has no members.
 */
using System.Security.Principal;

namespace Migrate.Library.GeneXus
{
    public class GxDirectory
    {
    }
}
