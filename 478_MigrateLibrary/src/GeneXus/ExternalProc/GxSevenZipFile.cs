/*
 * Wraps one SevenZipFile entry and exposes its name and size in bytes. The setters write through
 * to the wrapped entry. The implicit conversions move the same instance back and forth.
 */
using static Migrate.Library.ExternalProc.SevenZip;

namespace Migrate.Library.GeneXus.ExternalProc
{
    public class GxSevenZipFile : WrapperGx<SevenZipFile>
    {
        public string Name { get => Base.Name; set => Base.Name = value; }
        public long SizeBytes { get => Base.SizeBytes; set => Base.SizeBytes = value; }

        public static implicit operator GxSevenZipFile(SevenZipFile file)
        {
            return new GxSevenZipFile()
            {
                Base = file
            };
        }

        public static implicit operator SevenZipFile(GxSevenZipFile file)
        {
            return file.Base;
        }
    }
}
