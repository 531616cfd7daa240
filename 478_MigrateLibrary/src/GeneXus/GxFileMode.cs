/*
 * Integer file modes whose values equal System.IO.FileMode members (Append 6, Create 2, Open 3),
 * so LockFor casts them directly and pairs each with an access from ToFileAccess.
 */
using System.IO;

namespace Migrate.Library.GeneXus
{
    public class GxFileMode
    {
        internal const int cAppend = 6;
        internal const int cWrite = 2;
        internal const int cRead = 3;

        public static int Append
        {
            get => cAppend;
        }
        public static int Write
        {
            get => cWrite;
        }
        public static int Read
        {
            get => cRead;
        }

        internal static FileAccess ToFileAccess(int fileMode)
        {
            // Any other int, such as 4, maps to ReadWrite.
            switch (fileMode)
            {
                case cAppend:
                    return FileAccess.Write;
                case cWrite:
                    return FileAccess.Write;
                case cRead:
                    return FileAccess.Read;
                default:
                    return FileAccess.ReadWrite;
            }
        }
    }
}
