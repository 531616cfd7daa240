/*
 * Lifecycle states numbered from 1, so default(ExternalProcessStatus) is 0, which names no state.
 */
namespace Migrate.Library.ExternalProc
{
    public enum ExternalProcessStatus
    {
        New = 1,
        Running = 2,
        Exited = 3,
        Error = 4
    }
}
