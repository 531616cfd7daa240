/*
 * Int overwrite modes numbered 0 to 3. ToCommandLineArgument casts one of them to
 * SevenZip.ZipOverwriteMode and lets SevenZipExtension build the matching argument text.
 */
using Migrate.Library.ExternalProc;

namespace Migrate.Library.GeneXus.ExternalProc
{
    public class GxZipOverwriteMode
    {
        public static int OverwriteAll = 0;
        public static int Skip = 1;
        public static int AutoRename = 2;
        public static int AutoRenameExistin = 3;

        public static string ToCommandLineArgument(int zipOverwriteMode) => SevenZipExtension.ToCommandLineArgument((SevenZip.ZipOverwriteMode)zipOverwriteMode);
    }
}
