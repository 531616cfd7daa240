/*
 * Appends timestamped lines to the log file at FileUtils.LogFilePath and rotates it once it passes
 * 10 MB, keeping numbered copies in the application directory. All three log methods write the
 * same line, and any IO error is swallowed so the caller carries on.
 */
using System;
using System.Linq;
using System.IO;

namespace Migrate.DorraVia.Conector.Uruguai.Common
{
    public class FileLogger : BaseLogger
    {
        public override void UserLog(string text)
        {
            if (IsEnabled)
                try
                {
                    if (File.Exists(FileUtils.LogFilePath))
                    {
                        int megabyte = 1024 * 1024;
                        var fi = new FileInfo(FileUtils.LogFilePath);
                        if (fi.Length > 10 * (megabyte))
                        {
                            // LogWildcard is conector?.log, and .NET treats ? as zero or one
                            // character, so this finds conector.log together with copies such as
                            // conector1.log.
                            var arquivos = Directory.EnumerateFiles(FileUtils.AppPath, FileUtils.LogWildcard);

                            // With five files, conector.log through conector4.log, conector4.log
                            // is deleted. The first four are then renamed in reverse order,
                            // conector3 to conector4 down to conector.log to conector1, so each
                            // target name is already free when it is used.
                            if (arquivos.Count() >= 5)
                            {
                                var arquivosOrdenados = arquivos.OrderBy(x => x); // alfabetica assim fica no formato <file>.log, <file>1.log. Com extensão tipo .log1 iria mudar esse funcionamento

                                File.Delete(arquivosOrdenados.Last());

                                foreach (var arquivo in arquivosOrdenados.Take(4).Select((FilePath, Index) => new { FilePath, Index }).Reverse())
                                    File.Move(arquivo.FilePath, Path.Combine(FileUtils.AppPath, FileUtils.LogName + (arquivo.Index + 1) + "." + FileUtils.LogExtension));
                            }
                            else
                                File.Move(FileUtils.LogFilePath, Path.Combine(FileUtils.AppPath, FileUtils.LogName + arquivos.Count() + "." + FileUtils.LogExtension));

                            // This marker line starts a fresh conector.log, since the old one was
                            // moved away.
                            File.AppendAllText(FileUtils.LogFilePath, DateTime.Now + " - Novo arquivo de log" + Environment.NewLine);
                        }
                    }

                    File.AppendAllText(FileUtils.LogFilePath, DateTime.Now + " - " + text + Environment.NewLine);
                }
                catch { }
        }

        public override void AppLog(string text)
        {
            UserLog(text);
        }

        public override void UserAndAppLog(string text)
        {
            UserLog(text);
        }
    }
}
