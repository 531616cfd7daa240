// Stand-in for the ZipStorer zip reader that the connector's update (PreparacaoUpd) uses, which no
// registry serves: the members it calls, reading the archive with System.IO.Compression. It is
// compiled into Migrate.DorraVia.Conector.Uruguai.Runtime.
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;

public class ZipStorer : IDisposable
{
    public class ZipFileEntry
    {
        public string FilenameInZip;
        public long FileSize;
    }

    private ZipArchive archive;

    /// <summary>
    /// The archive is only read (its caller extracts), whatever the access asked for.
    /// </summary>
    public static ZipStorer Open(Stream stream, FileAccess access)
    {
        return new ZipStorer() { archive = new ZipArchive(stream, ZipArchiveMode.Read, true) };
    }

    public List<ZipFileEntry> ReadCentralDir()
    {
        return archive.Entries.Select(e => new ZipFileEntry() { FilenameInZip = e.FullName, FileSize = e.Length }).ToList();
    }

    public bool ExtractFile(ZipFileEntry entry, Stream destino)
    {
        using (var origem = archive.GetEntry(entry.FilenameInZip).Open())
        {
            origem.CopyTo(destino);
        }
        return true;
    }

    public void Dispose()
    {
        archive.Dispose();
    }
}
