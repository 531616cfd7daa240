/*
 * Int codes for the states of a process, numbered 1 to 4: New, Running, Exited and Error.
 */
namespace Migrate.Library.GeneXus.ExternalProc
{
    public class GxExternalProcessStatus
    {
        public static int New => 1;
        public static int Running => 2;
        public static int Exited => 3;
        public static int Error => 4;
    }
}
