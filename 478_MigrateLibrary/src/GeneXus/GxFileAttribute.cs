/*
 * Integer flag constants with the same numbers as System.IO.FileAttributes, so GxFile and
 * GxSingleFile can cast them straight to that enum; combine several with bitwise OR, e.g. ReadOnly
 * | Hidden = 3.
 */
namespace Migrate.Library.GeneXus
{
    public class GxFileAttribute
    {
        public static int ReadOnly
        {
            get => 0x0001;
        }
        public static int Hidden
        {
            get => 0x0002;
        }
        public static int System
        {
            get => 0x0004;
        }
        /// <summary>
        /// There is no 0x0008 member; values skip from System (0x0004) to Directory (0x0010), as in
        /// FileAttributes.
        /// </summary>
        public static int Directory
        {
            get => 0x0010;
        }
        public static int Archive
        {
            get => 0x0020;
        }
        public static int Device
        {
            get => 0x0040;
        }
        public static int Normal
        {
            get => 0x0080;
        }
        public static int Temporary
        {
            get => 0x0100;
        }
        public static int SparseFile
        {
            get => 0x0200;
        }
        public static int ReparsePoint
        {
            get => 0x0400;
        }
        public static int Compressed
        {
            get => 0x0800;
        }
        public static int Offline
        {
            get => 0x1000;
        }
        public static int NotContentIndexed
        {
            get => 0x2000;
        }
        public static int Encrypted
        {
            get => 0x4000;
        }
    }
}
