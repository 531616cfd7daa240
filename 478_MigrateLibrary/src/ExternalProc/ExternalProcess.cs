/*
 * Starts an external program, optionally feeding its standard input and capturing its output and
 * error text, and tracks its state, exit code, run time and memory. BeginRun clears the previous
 * run and starts a new process. WaitExecution or RunAndWait then wait for it and copy the exit
 * code, and KillProcess ends it early. Status gates every call: waiting, killing, sending input
 * and memory sampling act only while it is Running.
 */
using Migrate.Library.Base;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Text;

namespace Migrate.Library.ExternalProc
{
    /// <summary>
    /// Runs an external program. Args holds a ready command-line text and AddArgument appends single
    /// arguments, quoted when needed. With RedirectIO the standard output and error are collected and
    /// the standard input can be written.
    /// </summary>
    public class ExternalProcess : Disposable
    {
        private Process process;
        private readonly Stopwatch watch = new Stopwatch();
        private StringBuilder stdOut = new StringBuilder();
        private StringBuilder stdErr = new StringBuilder();
        /// <summary>
        /// Filled only when SampleMemory runs, which happens on WaitExecution and when either
        /// memory property is read; maxMemory is the largest value seen across those samples.
        /// </summary>
        private long currentMemory, maxMemory;

        protected List<string> Arguments { get; } = new List<string>();

        public string Path { get; set; }
        public string Args { get; set; }
        public string Verb { get; set; }
        public bool Hidden { get; set; }
        public bool RedirectIO { get; set; }

        public ExternalProcessStatus Status { get; private set; } = ExternalProcessStatus.New;
        public int RetExitCode { get; private set; }
        public string RetStdOut => stdOut.ToString();
        public string RetStdErr => stdErr.ToString();
        public long ExecutionMs => watch.ElapsedMilliseconds;

        public long CurrentMemoryBytes
        {
            get { SampleMemory(); return currentMemory; }
        }

        public long MaxUsedMemoryBytes
        {
            get { SampleMemory(); return maxMemory; }
        }

        public void AddArgument(string arg) => Arguments.Add(arg);

        public string[] GetVerbs() => new ProcessStartInfo(Path).Verbs;

        public string GetCommandLine() => (Path + " " + GetArgs()).Trim();

        private string GetArgs()
        {
            // An argument is left as is only when it is non-empty and free of spaces, tabs and
            // quotes; otherwise it is wrapped in quotes with inner quotes escaped. Example: Args
            // -v with arguments x, my file and a"b gives -v x "my file" "a\"b", and an empty
            // argument becomes "".
            var quoted = Arguments.Select(a => a.Length > 0 && a.IndexOfAny(new[] { ' ', '\t', '"' }) < 0 ? a : "\"" + a.Replace("\"", "\\\"") + "\"");
            // Args comes first and is dropped when null or empty, so no stray leading space
            // appears.
            return string.Join(" ", new[] { Args }.Concat(quoted).Where(a => !string.IsNullOrEmpty(a)));
        }

        public void BeginRun()
        {
            // A process left from an earlier run is disposed, and the buffers, memory figures and
            // exit code are reset so nothing carries over.
            process?.Dispose();
            stdOut = new StringBuilder();
            stdErr = new StringBuilder();
            currentMemory = maxMemory = 0;
            RetExitCode = 0;
            process = new Process();
            process.StartInfo = new ProcessStartInfo(Path, GetArgs())
            {
                Verb = Verb,
                // Verbs need the shell, redirection needs it off.
                UseShellExecute = !RedirectIO && !string.IsNullOrEmpty(Verb),
                CreateNoWindow = Hidden,
                WindowStyle = Hidden ? ProcessWindowStyle.Hidden : ProcessWindowStyle.Normal,
                RedirectStandardInput = RedirectIO,
                RedirectStandardOutput = RedirectIO,
                RedirectStandardError = RedirectIO
            };
            // The handlers run on other threads, hence the lock; a null Data marks the end of the
            // stream and is skipped.
            process.OutputDataReceived += (s, e) => { if (e.Data != null) lock (stdOut) stdOut.AppendLine(e.Data); };
            process.ErrorDataReceived += (s, e) => { if (e.Data != null) lock (stdErr) stdErr.AppendLine(e.Data); };
            try
            {
                watch.Restart();
                process.Start();
                Status = ExternalProcessStatus.Running;
                if (RedirectIO)
                {
                    process.BeginOutputReadLine();
                    process.BeginErrorReadLine();
                }
            }
            catch (Exception ex)
            {
                // A failed start leaves Status at Error with exit code -1 and the exception text
                // in RetStdErr, so WaitExecution then returns false at once.
                watch.Stop();
                Status = ExternalProcessStatus.Error;
                RetExitCode = -1;
                stdErr.Append(ex.Message);
            }
        }

        public bool RunAndWait(int timeout_ms)
        {
            BeginRun();
            return WaitExecution(timeout_ms);
        }

        /// <summary>
        /// Waits up to timeout_ms (0 or less waits without limit) and returns whether the program has
        /// ended; a program still running keeps going.
        /// </summary>
        public bool WaitExecution(int timeout_ms)
        {
            // New and Error both return false here; Exited returns true without waiting again.
            if (Status != ExternalProcessStatus.Running) return Status == ExternalProcessStatus.Exited;

            SampleMemory();
            if (!process.WaitForExit(timeout_ms > 0 ? timeout_ms : -1)) return false;

            // The parameterless wait also lets the redirected output reach its end.
            process.WaitForExit();
            watch.Stop();
            RetExitCode = process.ExitCode;
            Status = ExternalProcessStatus.Exited;
            return true;
        }

        public void KillProcess()
        {
            if (Status != ExternalProcessStatus.Running) return;
            process.Kill();
            // With 0 the wait has no limit, so this blocks until the killed process has exited and
            // Status becomes Exited.
            WaitExecution(0);
        }

        public bool SendStdIn(string str)
        {
            if (!RedirectIO || Status != ExternalProcessStatus.Running) return false;
            try
            {
                process.StandardInput.Write(str);
                process.StandardInput.Flush();
                return true;
            }
            catch (Exception ex)
            {
                stdErr.Append(ex.Message);
                return false;
            }
        }

        private void SampleMemory()
        {
            try
            {
                // After exit the last sampled figures are kept; an InvalidOperationException,
                // raised when the process is gone, is ignored.
                if (Status != ExternalProcessStatus.Running || process.HasExited) return;
                process.Refresh();
                currentMemory = process.WorkingSet64;
                // PeakWorkingSet64 lets the maximum include peaks that fall between samples.
                maxMemory = Math.Max(maxMemory, Math.Max(currentMemory, process.PeakWorkingSet64));
            }
            catch (InvalidOperationException) { }
        }

        protected override void ClearManagedResources()
        {
            process?.Dispose();
            process = null;
        }

        protected override void ClearUnmanagedResources() { }
    }
}
