using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace Migrate.Library.ExternalProc
{
    /// <summary>
    /// Drives the 7-Zip command line (Path, "7z" on the PATH by default). Each operation runs the
    /// program once and succeeds when it ends within OperationTimeoutMs with exit code 0.
    /// </summary>
    public class SevenZip : ExternalProcess
    {
        public enum ZipOverwriteMode
        {
            OverwriteAll = 0,
            Skip = 1,
            AutoRename = 2,
            AutoRenameExisting = 3
        }

        public class SevenZipFile
        {
            public string Name { get; set; }
            public long SizeBytes { get; set; }
        }

        private static readonly string[] SupportedExtensions = { "7z", "zip", "rar", "tar", "gz", "gzip", "tgz", "bz2", "bzip2", "tbz2", "xz", "txz", "lzma", "z", "cab", "iso", "arj", "lzh", "cpio", "rpm", "deb", "wim" };

        /// <summary>
        /// 0 or less waits without limit.
        /// </summary>
        public int OperationTimeoutMs { get; set; } = 600000;

        public ZipOverwriteMode OverwriteMode { get; set; } = ZipOverwriteMode.OverwriteAll;

        public SevenZip()
        {
            Path = "7z";
            Hidden = true;
            RedirectIO = true;
        }

        public bool IsSupported(string extension) => SupportedExtensions.Contains((extension ?? "").TrimStart('.').ToLower());

        public bool IsFileSupported(string filename) => IsSupported(SingleFile.GetExtension(filename));

        /// <summary>
        /// Extracts into folder, keeping the archive's folders or putting every file straight in it.
        /// </summary>
        public bool ExtractAll(string zipFilename, string folder, bool keepFolderStructure, bool deleteZip)
        {
            if (!Run(keepFolderStructure ? "x" : "e", "-y", OverwriteMode.ToCommandLineArgument(), "-o" + folder, zipFilename)) return false;
            if (deleteZip) File.Delete(zipFilename);
            return true;
        }

        /// <summary>
        /// The files (not folders) in the archive, read from the technical listing ("l -slt"); empty
        /// when the listing fails.
        /// </summary>
        public IEnumerable<SevenZipFile> ListFiles(string zipFilename)
        {
            var files = new List<SevenZipFile>();
            if (!Run("l", "-slt", zipFilename)) return files;

            var listing = RetStdOut.Replace("\r", "");
            int start = listing.IndexOf("----------\n", StringComparison.Ordinal);
            if (start < 0) return files;

            foreach (var block in listing.Substring(start + 11).Split(new[] { "\n\n" }, StringSplitOptions.RemoveEmptyEntries))
            {
                var props = block.Split('\n').Select(l => l.Split(new[] { " = " }, 2, StringSplitOptions.None)).Where(p => p.Length == 2).ToDictionary(p => p[0], p => p[1]);
                string folder;
                if (!props.ContainsKey("Path") || (props.TryGetValue("Folder", out folder) && folder == "+")) continue;
                long size;
                long.TryParse(props.ContainsKey("Size") ? props["Size"] : "0", out size);
                files.Add(new SevenZipFile { Name = props["Path"], SizeBytes = size });
            }
            return files;
        }

        public bool ZipFiles(string zipFilename, List<string> files, bool deleteOriginals)
        {
            if (!Run(new[] { "a", "-y", zipFilename }.Concat(files).ToArray())) return false;
            if (deleteOriginals) files.ForEach(File.Delete);
            return true;
        }

        private bool Run(params string[] args)
        {
            Args = null;
            Arguments.Clear();
            Arguments.AddRange(args);
            if (RunAndWait(OperationTimeoutMs)) return RetExitCode == 0;
            KillProcess();
            return false;
        }
    }

    public static class SevenZipExtension
    {
        /// <summary>
        /// The 7-Zip "-ao" switch for the mode: -aoa, -aos, -aou (rename the extracted file) or -aot
        /// (rename the existing file).
        /// </summary>
        public static string ToCommandLineArgument(this SevenZip.ZipOverwriteMode mode)
        {
            switch (mode)
            {
                case SevenZip.ZipOverwriteMode.Skip: return "-aos";
                case SevenZip.ZipOverwriteMode.AutoRename: return "-aou";
                case SevenZip.ZipOverwriteMode.AutoRenameExisting: return "-aot";
                default: return "-aoa";
            }
        }
    }
}
