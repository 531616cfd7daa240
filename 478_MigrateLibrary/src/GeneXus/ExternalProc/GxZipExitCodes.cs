/*
 * Int exit codes for the zip tool, from Success (0) to ProcessStopped (255); the fields are static
 * but not readonly.
 */
namespace Migrate.Library.GeneXus.ExternalProc
{
    public class GxZipExitCodes
    {
        public static int Success = 0;
        public static int Warning = 1;
        public static int FatalError = 2;
        public static int CommandLineError = 7;
        public static int NotEnoughMemory = 8;
        public static int ProcessStopped = 255;
    }
}
