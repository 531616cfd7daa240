/*
 * Forwards to the SevenZip object held in Base and turns enums into ints and its file entries into
 * GxSevenZipFile wrappers. The process members mirror GxExternalProcess, and the archive members
 * (IsSupported, ExtractAll, ListFiles, ZipFiles) pass their arguments through unchanged. The
 * implicit operators share one SevenZip instance between the wrapper and the raw object.
 */
using Migrate.Library.ExternalProc;
using System.Linq;

namespace Migrate.Library.GeneXus.ExternalProc
{
    public class GxSevenZip : WrapperGx<SevenZip>
    {
        /// <summary>
        /// Both fields are get-only and always null, so neither carries data.
        /// </summary>
        public GxZipOverwriteMode _refOverwriteMode { get; } = null;
        public GxZipExitCodes _refExitCodes { get; } = null;

        public bool IsDisposed => Base.IsDisposed;

        public void Dispose() => Base.Dispose();

        /// <summary>
        /// Read and written straight on Base.
        /// </summary>
        public int OperationTimeoutMs
        {
            get => Base.OperationTimeoutMs;
            set => Base.OperationTimeoutMs = value;
        }

        public string Path
        {
            get => Base.Path;
            set => Base.Path = value;
        }
        public string Args
        {
            get => Base.Args;
            set => Base.Args = value;
        }
        public string Verb
        {
            get => Base.Verb;
            set => Base.Verb = value;
        }

        public int Status => (int)Base.Status;
        public int RetExitCode => Base.RetExitCode;
        public string RetStdOut => Base.RetStdOut;
        public string RetStdErr => Base.RetStdErr;
        public long ExecutionMs => Base.ExecutionMs;
        public long CurrentMemoryBytes => Base.CurrentMemoryBytes;
        public long MaxUsedMemoryBytes => Base.MaxUsedMemoryBytes;

        public void AddArgument(string arg) => Base.AddArgument(arg);

        public System.Collections.Generic.List<string> GetVerbs()
        {
            var ret = Base.GetVerbs();

            if (ret != null) return new System.Collections.Generic.List<string>(ret);

            return new System.Collections.Generic.List<string>();
        }

        public string GetCommandLine() => Base.GetCommandLine();

        public void BeginRun() => Base.BeginRun();
        public bool RunAndWait(int timeout_ms) => Base.RunAndWait(timeout_ms);
        public bool WaitExecution(int timeout_ms) => Base.WaitExecution(timeout_ms);
        public bool SendStdIn(string str) => Base.SendStdIn(str);

        /// <summary>
        /// Read-only here; the underlying enum is cast to int.
        /// </summary>
        public int OverwriteMode => (int)Base.OverwriteMode;

        public bool IsSupported(string extension) => Base.IsSupported(extension);
        public bool IsFileSupported(string filename) => Base.IsFileSupported(filename);
        public bool ExtractAll(string zipFilename, string folder, bool keepFolderStructure, bool deleteZip) => Base.ExtractAll(zipFilename, folder, keepFolderStructure, deleteZip);

        /// <summary>
        /// Each SevenZipFile goes through GxSevenZipFile's implicit operator into a new wrapper
        /// around the same entry, collected into a new List. If Base.ListFiles returns null, the
        /// LINQ Select throws ArgumentNullException.
        /// </summary>
        public System.Collections.Generic.List<GxSevenZipFile> ListFiles(string zipFilename) => new System.Collections.Generic.List<GxSevenZipFile>(from x in Base.ListFiles(zipFilename) select (GxSevenZipFile)x);
        /// <summary>
        /// The caller's list is passed through as is, not copied.
        /// </summary>
        public bool ZipFiles(string zipFilename, System.Collections.Generic.List<string> files, bool deleteOriginals) => Base.ZipFiles(zipFilename, files, deleteOriginals);

        /// <summary>
        /// The wrapper holds the given instance, and converting back returns that same instance.
        /// </summary>
        public static implicit operator GxSevenZip(SevenZip zip)
        {
            return new GxSevenZip()
            {
                Base = zip
            };
        }

        public static implicit operator SevenZip(GxSevenZip zip)
        {
            return zip.Base;
        }
    }
}
