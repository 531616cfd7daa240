/*
 * Forwards every property and call to the ExternalProcess held in Base, which WrapperGx supplies.
 * The only changes it makes are turning the status enum into an int and turning the verb
 * collection into a fresh List.
 */
using Migrate.Library.ExternalProc;
using System.Collections.Generic;

namespace Migrate.Library.GeneXus.ExternalProc
{
    public class GxExternalProcess : WrapperGx<ExternalProcess>
    {
        /// <summary>
        /// Get-only and always null; it carries no data.
        /// </summary>
        public GxExternalProcessStatus _refProcessStatus { get; } = null;

        public bool IsDisposed => Base.IsDisposed;

        public void Dispose() => Base.Dispose();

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
        public bool Hidden
        {
            get => Base.Hidden;
            set => Base.Hidden = value;
        }
        public bool RedirectIO
        {
            get => Base.RedirectIO;
            set => Base.RedirectIO = value;
        }

        /// <summary>
        /// The underlying status enum is cast to int.
        /// </summary>
        public int Status => (int)Base.Status;
        public int RetExitCode => Base.RetExitCode;
        public string RetStdOut => Base.RetStdOut;
        public string RetStdErr => Base.RetStdErr;
        public long ExecutionMs => Base.ExecutionMs;
        public long CurrentMemoryBytes => Base.CurrentMemoryBytes;
        public long MaxUsedMemoryBytes => Base.MaxUsedMemoryBytes;

        public void AddArgument(string arg) => Base.AddArgument(arg);

        /// <summary>
        /// Copies the verbs into a new List, so changes to the result do not affect Base. A null
        /// result from Base becomes an empty list, so callers never receive null.
        /// </summary>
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
        public void KillProcess() => Base.KillProcess();
        public bool SendStdIn(string str) => Base.SendStdIn(str);
    }
}
