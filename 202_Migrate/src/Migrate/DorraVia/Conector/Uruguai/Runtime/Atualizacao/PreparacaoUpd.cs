/*
 * Downloads an update package, checks its MD5 digest against the expected value, backs up the
 * application folder, unpacks the package and then starts the separate updater executable.
 * IniciarServicoUpd must run first, because it fills AppPath, UrlArquivo and HashEsperado, and
 * every other method reads this shared static state. The download blocks the calling thread.
 * Verification, backup, extraction and the launch run later in a background task started by
 * SalvarArquivos. Instalar runs its three steps in a fixed order and stops at the first one that
 * returns false.
 */
using Migrate.DorraVia.Conector.Uruguai.Entidades;
using Migrate.DorraVia.Conector.Uruguai.Runtime.ClassesXML.Sincronizacao.Retorno;
using Migrate.DorraVia.Conector.Uruguai.Service;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Reflection;
using System.Security.Cryptography;
using System.Threading.Tasks;

namespace Migrate.DorraVia.Conector.Uruguai.Runtime.Atualizacao
{
    public static class PreparacaoUpd
    {
        /// <summary>
        /// Folder that holds the running assembly. Every log write and every working folder is
        /// built from it, so it stays null until IniciarServicoUpd sets it.
        /// </summary>
        private static string AppPath { get; set; }
        /// <summary>
        /// Lowercase hexadecimal MD5 digest taken from the update header. The comparison is an
        /// ordinal string equality, so an uppercase value in the header fails it.
        /// </summary>
        public static string HashEsperado { get; set; }
        /// <summary>
        /// Package address, built as the configured host followed by the fixed zip name.
        /// </summary>
        public static string UrlArquivo { get; set; }

        //Não colocar .exe aqui
        private static string[] forbidden = new string[] { "dorraviaconector.db", "dorraviainitdb.xml", "conector.log", "client.log", "update.log", "update.log" };

        /// <summary>
        /// The file lives directly in AppPath and is only appended to, never truncated.
        /// </summary>
        private const string Logfile = "update.log";

        /// <summary>
        /// Sets the shared paths and hash, writes a banner to the log and then downloads and hands
        /// off the package. Nothing on this path catches exceptions, so network errors from the
        /// download reach the caller.
        /// </summary>
        public static void IniciarServicoUpd(Migrate.DorraVia.Conector.Uruguai.Runtime.ClassesXML.Sincronizacao.Retorno.Encabezado cab)
        {
            PontoEmissao conf = PontoEmissao.GetPontoEmissao(DB.GetConnection());
            // CodeBase is a file URI. Parsing it as a Uri and reading LocalPath turns it back into
            // a disk path with escaped characters decoded, and only then is its folder taken.
            System.Uri UriPath = new System.Uri(Assembly.GetExecutingAssembly().CodeBase);
            AppPath = System.IO.Path.GetDirectoryName(UriPath.LocalPath);
            // Host is joined without adding a separator, so it must end in "/". For example, a
            // host ending in "/upd/" gives ".../upd/DorraViaConectorUY.zip".
            UrlArquivo = conf.Host + "DorraViaConectorUY.zip";

            HashEsperado = cab.HASH;
            WriteLineLogSemData("-----------------------------------------------------------");
            WriteLineLogSemData("  Proceso de actualización inició en " + DateTime.Now.ToString());
            WriteLineLogSemData("-----------------------------------------------------------");
            UpdaterWindow_Loaded();
        }

        private static void WriteLineLog(string log)
        {
            // Each line starts with the local timestamp. AppendAllText opens and closes the file
            // on every call and creates it when it is absent.
            File.AppendAllText(Path.Combine(AppPath, Logfile), DateTime.Now.ToString() + " - " + log + Environment.NewLine);
        }

        private static void WriteLineLogSemData(string log)
        {
            File.AppendAllText(Path.Combine(AppPath, Logfile), log + Environment.NewLine);
        }

        /// <summary>
        /// Reads the whole package into memory in one blocking call, logs before and after, and
        /// passes the bytes on to SalvarArquivos.
        /// </summary>
        private static void UpdaterWindow_Loaded()
        {
            WriteLineLog("Empezando Download");
            var wc = new System.Net.WebClient();
            var conteudo = wc.DownloadData(new Uri(UrlArquivo));
            WriteLineLog("Download finalizado");
            SalvarArquivos(conteudo);
        }

        /// <summary>
        /// Renders the 16-byte digest as 32 lowercase hex characters, two per byte. For example,
        /// byte 0x0A becomes "0a".
        /// </summary>
        private static string HashMD5(byte[] conteudo)
        {
            using (MD5 md5 = MD5.Create())
            {
                return string.Join("", md5.ComputeHash(conteudo).Select(x => x.ToString("x2")));
            }
        }

        /// <summary>
        /// Copies the allowed files of one folder, overwriting any already in the target, and then
        /// recurses into the subfolders that are not excluded. The target folder is created when it
        /// is missing.
        /// </summary>
        public static void CopyDirectory(string _source, string _dest)
        {
            try
            {
                DirectoryInfo dirSource = new DirectoryInfo(_source);
                DirectoryInfo dirDest = new DirectoryInfo(_dest);
                if (!dirSource.Exists)
                {
                    throw new Exception("Directorio de origen no existe");
                }

                DirectoryInfo[] directories = dirSource.GetDirectories();

                if (!dirDest.Exists)
                {
                    dirDest.Create();
                }

                FileInfo[] files = dirSource.GetFiles();
                // Leaves out files listed in forbidden, such as the local database and the log
                // files.
                var filesAllowed = files.Where(x=>permitirArquivo(x.Name)).ToArray();
                foreach (FileInfo file in filesAllowed)
                {
                    file.CopyTo(Path.Combine(dirDest.FullName, file.Name), true);
                }

                foreach (DirectoryInfo subdir in directories)
                {
                    // The destination itself is skipped. BackupUpdate sits inside AppPath, so
                    // without this check the backup would be copied into itself. Runtime data
                    // folders, TempUpdate, Temp and any folder whose lowercase name contains
                    // "logs" are also skipped.
                    if (subdir.FullName != dirDest.FullName && subdir.Name.ToLower() != "sincronizacoes" &&
                    subdir.Name.ToLower() != "impressoesdistribuidas" && subdir.Name.ToLower() != "entrada" &&
                    subdir.Name.ToLower() != "salida" && subdir.Name.ToLower() != "tempupdate" && subdir.Name.ToLower() != "temp"
                    && subdir.Name.ToLower().Contains("logs") == false)
                    {
                        CopyDirectory(subdir.FullName, Path.Combine(dirDest.FullName, subdir.Name));
                    }
                }
            }
            catch { }
        }

        private static bool VerificarHash(byte[] conteudo)
        {
            try
            {
                string hashAtual = HashMD5(conteudo);
                // The computed digest is always logged, whether or not it matches, which allows
                // mismatches to be compared by hand.
                WriteLineLog("Hash: " + hashAtual);
                if (HashEsperado == hashAtual || System.Diagnostics.Debugger.IsAttached)
                {
                    return true;
                }
                else
                {
                    string erro = "Error: Hash MD5 del archivo (" + hashAtual + ") es diferente del esperado (" + HashEsperado + ")";
                    WriteLineLog(erro);
                    // A mismatch is logged and also stored as a ControleAtualizacao row holding
                    // the message.
                    var ctrl = new ControleAtualizacao();
                    ctrl.ErroDescricao = erro;
                    DB.GetConnection().Insert(ctrl);
                    return false;
                }
            }
            catch (Exception e)
            {
                string erro = "Error al verificar el hash del archivo - " + e.ToString();
                WriteLineLog(erro);
                var ctrl = new ControleAtualizacao();
                ctrl.ErroDescricao = erro;
                DB.GetConnection().Insert(ctrl);
                return false;
            }
        }

        /// <summary>
        /// Deletes any earlier BackupUpdate folder and then copies AppPath into a fresh one, so
        /// only the most recent backup is kept. It returns false only when an exception reaches its
        /// own catch block.
        /// </summary>
        private static bool CriarBackup()
        {
            WriteLineLog("Generando copia de seguridad");
            try
            {
                string dirBkp = System.IO.Path.Combine(AppPath, "BackupUpdate");
                if (System.IO.Directory.Exists(dirBkp))
                {
                    System.IO.Directory.Delete(dirBkp, true);
                }
                System.IO.Directory.CreateDirectory(dirBkp);
                DirectoryInfo atual = new System.IO.DirectoryInfo(AppPath);
                DirectoryInfo backup = new System.IO.DirectoryInfo(dirBkp);
                CopyDirectory(atual.FullName, backup.FullName);
                WriteLineLog("Copia de Seguridad generada con éxito.");
                return true;
            }
            catch (Exception e)
            {
                string erro = "Error al generar copia de seguridad - " + e.ToString();
                WriteLineLog(erro);
                var ctrl = new ControleAtualizacao();
                ctrl.ErroDescricao = erro;
                DB.GetConnection().Insert(ctrl);
                return false;
            }
        }

        /// <summary>
        /// Returns true when caminho resolves to a location inside diretorio. For example, with
        /// diretorio "C:\App\TempUpdate", the entry "..\x.dll" resolves to "C:\App\x.dll" and is
        /// rejected.
        /// </summary>
        private static bool DentroDoDiretorio(string caminho, string diretorio)
        {
            // A single trailing separator is forced onto the folder. Without it, a sibling such as
            // "C:\App\TempUpdateX\a.dll" would also pass the prefix test.
            string baseDir = Path.GetFullPath(diretorio).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
            return Path.GetFullPath(caminho).StartsWith(baseDir, StringComparison.OrdinalIgnoreCase);
        }

        private static bool permitirArquivo(string filename)
        {
            // Lowercasing makes the lookup case-insensitive, so "Update.LOG" matches "update.log".
            var lower = filename.ToLower();
            return !forbidden.Contains(lower);
        }

        private static bool EstrairArquivos(byte[] conteudo)
        {
            WriteLineLog("Iniciando instalación de la actualización");
            // TempUpdate is emptied and recreated, so files left by an earlier run cannot mix with
            // this package.
            string dirTemp = System.IO.Path.Combine(AppPath, "TempUpdate");
            if (System.IO.Directory.Exists(dirTemp))
            {
                System.IO.Directory.Delete(dirTemp, true);
            }
            System.IO.Directory.CreateDirectory(dirTemp);

            try
            {
                using (MemoryStream ms1 = new MemoryStream(conteudo))
                {
                    using (var zip = ZipStorer.Open(ms1, FileAccess.ReadWrite))
                    {
                        List<ZipStorer.ZipFileEntry> lista = zip.ReadCentralDir();

                        // This count covers every entry in the central directory, including those
                        // filtered out or skipped below.
                        WriteLineLog(lista.Count.ToString() + " archivos serán extraídos");

                        foreach (ZipStorer.ZipFileEntry item in lista.Where(x=>permitirArquivo(x.FilenameInZip)))
                        {
                            // Entries with no data, such as folder entries, are skipped, so empty
                            // files are never written.
                            if (item.FileSize > 0)
                            {
                                using (var memoryStream = new System.IO.MemoryStream())
                                {
                                    zip.ExtractFile(item, memoryStream);

                                    // The updater executable goes straight into AppPath and not
                                    // into TempUpdate, because it is the program started after
                                    // installation. Loading it as an assembly to read its version
                                    // throws on invalid bytes, and that makes this method return
                                    // false.
                                    if (item.FilenameInZip.ToLower() == "dorraviaconectoruyupd.exe")
                                    {
                                        var version = Assembly.Load(memoryStream.ToArray()).GetName().Version;

                                        WriteLineLog("Instalando versión " + version.ToString());

                                        var arquivo = Path.Combine(AppPath, item.FilenameInZip);
                                        if (System.IO.File.Exists(arquivo))
                                        {
                                            System.IO.File.Delete(arquivo);
                                        }
                                        using (var fileStream = new FileStream(arquivo, FileMode.Create))
                                        {
                                            memoryStream.Position = 0;
                                            memoryStream.WriteTo(fileStream);
                                        }
                                    }
                                    else
                                    {
                                        // The path is resolved to its full form first, so ".."
                                        // segments are collapsed before the containment check.
                                        var arquivo = Path.GetFullPath(Path.Combine(dirTemp, item.FilenameInZip));
                                        if (!DentroDoDiretorio(arquivo, dirTemp))
                                        {
                                            WriteLineLog("Archivo ignorado: " + item.FilenameInZip);
                                            continue;
                                        }
                                        if (System.IO.File.Exists(arquivo))
                                        {
                                            System.IO.File.Delete(arquivo);
                                        }
                                        // Creates any subfolders the entry's path needs inside
                                        // TempUpdate.
                                        System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(arquivo));
                                        using (var fileStream = new FileStream(arquivo, FileMode.Create))
                                        {
                                            memoryStream.Position = 0;
                                            memoryStream.WriteTo(fileStream);
                                        }
                                    }
                                }
                            } 
                        }
                    }
                }
                return true;
            }
            catch (Exception)
            {
                // Any exception during extraction turns into false. SalvarArquivos then deletes
                // TempUpdate and logs a general error.
                return false;
            }
        }

        /// <summary>
        /// The hash is checked first, so nothing on disk changes for a package that does not match.
        /// The backup comes before extraction because extraction overwrites the updater executable
        /// in AppPath.
        /// </summary>
        private static bool Instalar(byte[] conteudo)
        {
            if (!VerificarHash(conteudo))
            {
                return false;
            }
            if (!CriarBackup())
            {
                return false;
            }
            if (!EstrairArquivos(conteudo))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Strips embedded quotes and trailing backslashes, then wraps the value in quotes. A
        /// trailing backslash would otherwise escape the closing quote. For example, C:\x\ becomes
        /// "C:\x".
        /// </summary>
        private static string ArgumentoSeguro(string valor)
        {
            return "\"" + (valor ?? "").Replace("\"", "").TrimEnd('\\') + "\"";
        }

        private static void SalvarArquivos(byte[] conteudo)
        {
            string dirTemp = System.IO.Path.Combine(AppPath, "TempUpdate");

            // The install runs on a thread-pool task, so this method returns before verification
            // or extraction has finished.
            Task.Factory.StartNew(() =>
            {
                try
                {
                    if (!Instalar(conteudo))
                    {
                        DirectoryInfo atual = new System.IO.DirectoryInfo(AppPath);
                        DirectoryInfo tempUpdate = new System.IO.DirectoryInfo(dirTemp);

                        if (System.IO.Directory.Exists(dirTemp))
                        {
                            System.IO.Directory.Delete(dirTemp, true);
                        }
                        WriteLineLog("Se han producido errores en el proceso de actualización.");
                    }
                    else
                    {
                        var conf = PontoEmissao.GetPontoEmissao(DB.GetConnection());
                        // The updater is started only when no process with its name, including the
                        // vshost host, is already running, which prevents a second copy.
                        if (Process.GetProcessesByName("DorraViaConectorUYUpd").Length == 0 && Process.GetProcessesByName("DorraViaConectorUYUpd.vshost").Length == 0)
                        {
                            // The updater receives the quoted expected hash, the quoted package
                            // URL rebuilt from the current configuration, and the literal word
                            // novo.
                            Process.Start(new ProcessStartInfo()
                            {
                                FileName = Path.Combine(FileUtils.AppPath, "DorraViaConectorUYUpd.exe"),
                                Arguments = ArgumentoSeguro(HashEsperado) + " " + ArgumentoSeguro(conf.Host + "DorraViaConectorUY.zip") + " novo",
                                CreateNoWindow = false,
                                WindowStyle = ProcessWindowStyle.Normal
                            });
                        }
                    }
                }
                catch (Exception e)
                {
                    // Only the inner exception is put into the message. When there is none, the
                    // text ends after the colon.
                    string erroOrigem = e.InnerException != null ? e.InnerException.ToString() : null;
                    string erro = "Error desconocido al descargar el archivo: " + erroOrigem;
                    WriteLineLog(erro);
                    var ctrl = new ControleAtualizacao();
                    ctrl.ErroDescricao = erro;
                    DB.GetConnection().Insert(ctrl);
                }
            });

            // This is written right after the task starts, so it may land before or among the
            // task's own log lines.
            WriteLineLogSemData("\r\n\r\n");
        }
    }
}
