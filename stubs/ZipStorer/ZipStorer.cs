// Stand-in for ZipStorer (no registry serves it), in the namespace its callers import: the zip
// reader of 408_UpdateTool. It lists a zip's entries and extracts one into a stream, handing the
// work on to System.IO.Compression's ZipArchive.
using System.Collections.Generic;
using System.Linq;

namespace System.IO.Compression
{
    public class ZipStorer
    {
        public struct ZipFileEntry
        {
            public string FilenameInZip;
            public long FileSize;
        }

        ZipArchive archive;

        public static ZipStorer Open(Stream stream, FileAccess access)
        {
            var mode = access == FileAccess.Read ? ZipArchiveMode.Read : ZipArchiveMode.Update;
            return new ZipStorer { archive = new ZipArchive(stream, mode, true) };
        }

        public List<ZipFileEntry> ReadCentralDir()
        {
            return archive.Entries.Select(e => new ZipFileEntry { FilenameInZip = e.FullName, FileSize = e.Length }).ToList();
        }

        public bool ExtractFile(ZipFileEntry entry, Stream stream)
        {
            using (var data = archive.GetEntry(entry.FilenameInZip).Open())
                data.CopyTo(stream);
            return true;
        }
    }
}
