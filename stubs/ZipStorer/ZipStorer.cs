// Stand-in for ZipStorer (no registry serves it), in the namespace its callers import: the zip
// reader of 408_UpdateTool. It lists a zip's entries and extracts one into a stream, handing the
// work on to System.IO.Compression's ZipArchive. The connector's update (202) reads with it too, in a
// using block.
using System.Collections.Generic;
using System.Linq;

namespace System.IO.Compression
{
    public class ZipStorer : IDisposable
    {
        public struct ZipFileEntry
        {
            public string FilenameInZip;
            public long FileSize;
        }

        ZipArchive archive;

        /// <summary>
        /// Only reading members exist, so the archive is read whatever the access asked for (an
        /// archive in update mode would be written back when it is closed).
        /// </summary>
        public static ZipStorer Open(Stream stream, FileAccess access)
        {
            return new ZipStorer { archive = new ZipArchive(stream, ZipArchiveMode.Read, true) };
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

        public void Dispose()
        {
            archive.Dispose();
        }
    }
}
