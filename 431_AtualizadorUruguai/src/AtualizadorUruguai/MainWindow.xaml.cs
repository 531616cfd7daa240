/*
 * Updates the application installed in this executable's folder, logging each step to update.log
 * there and closing five seconds after it finishes. A normal run downloads the package from
 * App.UrlArquivo and checks its MD5 against App.HashEsperado. It then backs up the folder into
 * BackupUpdate, stops the listed processes and the Windows service, extracts the zip into
 * TempUpdate and restarts the service. A run with App.Novo set instead stops the service, copies
 * TempUpdate over the folder, restarts the service and deletes TempUpdate. In either run a failed
 * step restores BackupUpdate and restarts the service.
 */
using System;
using System.IO;
using System.Net;
using System.Reflection;
using System.Windows;
using System.Linq;
using System.IO.Compression;
using System.Threading;
using System.Diagnostics;
using System.ServiceProcess;
using System.Collections.Generic;
using System.Windows.Controls;
using System.Security.Cryptography;
using Migrate.DorraVia.Conector.Uruguai.Updater.Properties;

namespace AtualizadorUruguai
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        /// <summary>
        /// Lower-case file names skipped when backing up, restoring and extracting; Logfile can
        /// appear here although declared below because it is a constant.
        /// </summary>
        static string[] forbidden = new string[] { "dorraviaconector.db", "dratelor.exe", "dorraviainitdb.xml", Logfile };
        const string Logfile = "update.log";

        public MainWindow()
        {
            InitializeComponent();
            // CodeBase gives a URI, and LocalPath turns the folder back into a file system path;
            // AppPath must be set before any log line, since every log path is built from it.
            Uri location = new Uri(Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().CodeBase));
            this.AppPath = location.LocalPath;
            if (!App.Novo)
            {
                // The banner is written only on the download run, so a completion run's lines
                // follow the earlier ones without a new header.
                WriteLineLogSemData($"-----------------------------------------------------------");
                WriteLineLogSemData($"  Proceso de actualización inició en {DateTime.Now}");
                WriteLineLogSemData($"-----------------------------------------------------------");
            }
        }
        private void WriteLineLog(string log)
        {
            // Appends one line prefixed with the local time; AppendAllText creates update.log on
            // first use.
            File.AppendAllText(Path.Combine(AppPath,Logfile), DateTime.Now.ToString() + " - " + log + Environment.NewLine);
        }
        private void WriteLineLogSemData(string log)
        {
            File.AppendAllText(Path.Combine(AppPath, Logfile), log + Environment.NewLine);
        }

        private void UpdaterWindow_Loaded(object sender, RoutedEventArgs e)
        {
            // Completion run: a failure to stop the service or replace files restores BackupUpdate
            // and restarts the service.
            if (App.Novo)
            {
                bool sucesso = CompletarAtualizacao();
                if (!sucesso)
                {
                    WriteLineLog("Se han producido errores en el proceso de actualización.");
                    WriteLineLog("Restaurando copia de seguridad");
                    RestaurarBackup();
                    ReiniciarServico();
                }
                else
                {
                    WriteLineLog("Proceso de actualización finalizado");
                }
                string tempPath = Path.Combine(this.AppPath, "TempUpdate");
                DirectoryInfo dir = new DirectoryInfo(this.AppPath);
                DirectoryInfo tempDir = new DirectoryInfo(tempPath);
                if (Directory.Exists(tempPath))
                {
                    // Removed whether or not the update succeeded; a later completion run without
                    // a new extraction fails in SubstituirArquivos, because enumerating the
                    // missing folder throws.
                    Directory.Delete(tempPath, true);
                }
                WriteLineLogSemData($"\r\n\r\n");
                FecharEm5Segundos();
            }
            else
            {
                WriteLineLog("Empezando Download");
                ProgressoDownload.Maximum = 100;
                WebClient client = new WebClient();
                byte[] conteudo;
                try
                {
                    // Reads the whole package into memory in one blocking call; on failure the
                    // window closes without touching the installation.
                    conteudo = client.DownloadData(new Uri(App.UrlArquivo));
                }
                catch (Exception ex)
                {
                    this.WriteLineLog("Error al descargar el archivo - " + ex.ToString());
                    FecharEm5Segundos();
                    return;
                }
                this.WriteLineLog("Download finalizado");
                SalvarArquivos(conteudo);
            }
        }


        private string HashMD5(byte[] b)
        {
            using (MD5 mdHash= MD5.Create())
            {
                // Each hash byte becomes two lowercase hex digits, giving 32 characters; bytes
                // 0x0A, 0xFF begin the string as "0aff". VerificarHash compares case-sensitively,
                // so an uppercase expected hash does not match.
                return string.Join("", mdHash.ComputeHash(b).Select(x => x.ToString("x2")));
            }
        }

        /// <summary>
        /// The service is stopped before copying so its files are not in use while overwritten; a
        /// false from either step returns before the restart, and a restart failure is only logged,
        /// so true is still returned.
        /// </summary>
        bool CompletarAtualizacao()
        {
            //Stop service
            if (!PararServico())
                return false;

            //substitui arquivos
            if (!SubstituirArquivos())
                return false;

            //start service
            ReiniciarServico();
            return true;
        }

        string AppPath { set; get; }

        private void SetImage(Image img, string name)
        {
            img.Source = (System.Windows.Media.ImageSource)App.Current.Resources[name];
        }

        /// <summary>
        /// Copies the contents of one directory to another.
        /// </summary>
        /// <param name="_source">Source directory.</param>
        /// <param name="_dest">Destination directory.</param>
        public void CopyDirectory(string _source, string _dest)
        {
            // Recursive copy that overwrites existing files, creates missing destination folders
            // and skips names rejected by permitirArquivo; exceptions reach the caller, which logs
            // them and returns false.
            try
            {
                var source = new DirectoryInfo(_source);
                var dest = new DirectoryInfo(_dest);

                if (!source.Exists)
                    throw new Exception("Directorio de origen no existe");

                var dirs = source.GetDirectories();

                if (!dest.Exists)
                    dest.Create();


                var files = source.GetFiles().Where(x => permitirArquivo(x.Name));

                foreach (var file in files)
                {
                    file.CopyTo(Path.Combine(dest.FullName, file.Name), overwrite: true);
                }

                foreach (var directory in dirs)
                {
                    // Skipping the destination stops endless recursion when a folder is copied
                    // into its own subfolder, as CriarBackup does; "sincronizacoes",
                    // "impressoesdistribuidas" and any folder whose name contains "logs" are also
                    // left out.
                    if (directory.FullName != dest.FullName &&
                        directory.Name.ToLower() != "sincronizacoes" &&
                        directory.Name.ToLower() != "impressoesdistribuidas" &&
                        !directory.Name.ToLower().Contains("logs"))//Não fazer backup da pasta de logs
                        CopyDirectory(directory.FullName, Path.Combine(dest.FullName, directory.Name));
                }
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// A false result, logged with both hashes or the exception, stops Instalar before any
        /// backup is made.
        /// </summary>
        private bool VerificarHash(byte[] conteudo)
        {
            try
            {
                string hash = HashMD5(conteudo);
                WriteLineLog("Hash: " + hash);
                if (hash == App.HashEsperado || Debugger.IsAttached)
                {
                    return true;
                }
                else
                {
                    WriteLineLog("Error: Hash MD5 del archivo (" + hash + ") es diferente del esperado (" + App.HashEsperado + ")");
                    return false;
                }

            }
            catch (Exception ex)
            {
                WriteLineLog("Error al verificar el hash del archivo - " + ex.ToString());
                return false;
            }
        }

        /// <summary>
        /// Callers ignore the return value and restart the service anyway.
        /// </summary>
        bool RestaurarBackup()
        {
            WriteLineLog("Restaurando copia de seguridad");
            try
            {
                string backupPath = Path.Combine(this.AppPath, "BackupUpdate");
                DirectoryInfo dir = new DirectoryInfo(this.AppPath);
                DirectoryInfo backupDir = new DirectoryInfo(backupPath);

                
                // Copies the backup over the application folder; files absent from the backup
                // stay, and forbidden names keep their current contents.
                CopyDirectory(backupDir.FullName, dir.FullName);

                WriteLineLog("Copia de seguridad restaurado con éxito.");
                return true;
            }
            catch (Exception ex)
            {
                WriteLineLog("Error al restaurar la copia de seguridad - " + ex.ToString());
                return false;
            }

        }

        bool SubstituirArquivos()
        {
            this.WriteLineLog("Reemplazando archivos.");
            try
            {
                string tempPath = Path.Combine(this.AppPath, "TempUpdate");
                DirectoryInfo tempDir = new DirectoryInfo(tempPath);

                // Every file under TempUpdate goes to the same relative place under the
                // application folder. Names here are matched as substrings, unlike forbidden, and
                // files directly inside a folder named "temp" in any case are skipped.
                var files = Directory.EnumerateFiles(tempDir.FullName, "*", SearchOption.AllDirectories);
                foreach (var arquivo in files)
                {
                    var file = new FileInfo(arquivo);
                    if (!file.Name.Contains("dorraviaconector.db") &&
                        !file.Name.Contains(Logfile) &&
                        !file.Name.Contains("conector.log") &&
                        !file.Directory.Name.Equals("temp", StringComparison.InvariantCultureIgnoreCase))
                    {
                        // For example "C:\App\TempUpdate\bin\a.dll" becomes "C:\App\\bin\a.dll",
                        // then "C:\App\bin\a.dll".
                        var target = file.FullName.Replace("TempUpdate", "").Replace(@"\\", @"\");
                        var targetDir = new FileInfo(target).Directory;
                        if (!targetDir.Exists)
                            targetDir.Create();

                        System.IO.File.Copy(file.FullName, target, overwrite: true);
                    }
                }

                this.WriteLineLog("Reemplazo de archivos realizado con éxito.");
                return true;
            }
            catch (Exception ex)
            {
                this.WriteLineLog("Ocurrió un error en el reemplazo de archivos - " + ex.ToString());
                return false;
            }
        }


        bool CriarBackup()
        {
            WriteLineLog("Generando copia de seguridad");
            try
            {
                // Any earlier backup is replaced by an empty folder so it holds only the current
                // installation.
                string backupPath = Path.Combine(this.AppPath, "BackupUpdate");
                if (Directory.Exists(backupPath))
                {
                    Directory.Delete(backupPath, true);
                }
                Directory.CreateDirectory(backupPath);
                DirectoryInfo dir = new DirectoryInfo(this.AppPath);
                DirectoryInfo backupDir = new DirectoryInfo(backupPath);
                // The empty BackupUpdate already exists inside the source, which is why
                // CopyDirectory skips a subfolder equal to its destination.
                CopyDirectory(dir.FullName, backupDir.FullName);

                WriteLineLog("Copia de Seguridad generada con éxito.");
                return true;
            }
            catch (Exception ex)
            {
                WriteLineLog("Error al generar copia de seguridad - " + ex.ToString());
                return false;
            }
        }

        bool PararServico()
        {
            try
            {
                // Processes with these two names are killed first; a failure here is only logged
                // and the service is still handled.
                var procs = Process.GetProcessesByName("DorraViaConectorUY")
                    .Concat(Process.GetProcessesByName("DorraViaConectorUY.vshost"));
                if (procs != null && procs.Count()>0)
                {
                    foreach (var proc in procs)
                    {
                        WriteLineLog("Parando proceso " + proc.ProcessName);
                        proc.Kill();
                    }
                }
            }
            catch(Exception ex)
            {
                WriteLineLog("Error al cerrar procesos del configurador - " + ex.Message);
                
            }

            try
            {
                ServiceController sc = new ServiceController("DorraViaConectorUYServicio");
                if (sc.CanStop)
                {
                    sc.Stop();
                    // Stop returns at once, so this waits up to three minutes; a service whose
                    // CanStop is false is left running and still counts as success.
                    sc.WaitForStatus(ServiceControllerStatus.Stopped, TimeSpan.FromMinutes(3));
                }
                WriteLineLog("Servicio cerrado con éxito");
            }
            catch (System.ServiceProcess.TimeoutException)
            {
                // When the service does not stop in time its process is killed by name; only a
                // failure to kill returns false.
                try
                {
                    var procs = Process.GetProcessesByName("DorraViaConectorUYSrv");
                    if (procs != null && procs.Count() > 0)
                    {
                        foreach (var proc in procs)
                        {
                            WriteLineLog("Parando proceso " + proc.ProcessName);
                            proc.Kill();
                        }
                    }
                }
                catch (Exception ex)
                {
                    WriteLineLog("Error al cerrar procesos del Servicio - " + ex.Message);
                    return false;
                }
            }
            catch (Exception ex)
            {
                // Any other error, such as the service not being installed, fails the step and
                // leads to a restore.
                WriteLineLog(ex.ToString());
                return false;
            }

            return true;
        }

        private bool permitirArquivo(string filename)
        {
            // Lower-casing makes the match case-insensitive: "Update.LOG" is rejected like
            // "update.log".
            var lfile = filename.ToLower();
            return !forbidden.Contains(lfile);
        }

        bool InstalarAtualizacao(byte[] conteudo)
        {
            WriteLineLog("Iniciando instalación de la actualización");
            // Recreated empty so it holds only this package's files.
            string tempPath = Path.Combine(this.AppPath, "TempUpdate");
            if (Directory.Exists(tempPath))
            {
                Directory.Delete(tempPath, true);
            }
            Directory.CreateDirectory(tempPath);

            try
            {

                // The trailing separator makes the prefix check exact: with root
                // "C:\App\TempUpdate\", "C:\App\TempUpdateX\a.dll" fails, as does an entry
                // "..\a.dll" resolving to "C:\App\a.dll".
                string tempRoot = Path.GetFullPath(tempPath).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
                using (var mstream = new MemoryStream(conteudo))
                using (var zip = ZipStorer.Open(mstream, FileAccess.ReadWrite))
                {
                    var files = zip.ReadCentralDir();
                    WriteLineLog(files.Count + " archivos serán extraídos");
                    foreach (var file in files.Where(x => permitirArquivo(x.FilenameInZip)))
                    {
                        // Zero-size entries, including folder entries, are skipped; folders come
                        // from file paths below.
                        if (file.FileSize > 0)
                        {
                            using (var stream = new MemoryStream())
                            {
                                zip.ExtractFile(file, stream);
                                if (file.FilenameInZip.ToLower() == "dorraviaconectoruysrv.exe")
                                {
                                    // Loads the service executable from its bytes only to log its
                                    // assembly version; bytes that are not a loadable assembly
                                    // throw and fail the installation.
                                    Assembly assemAtualizacao = Assembly.Load(stream.ToArray());
                                    var vAtu = assemAtualizacao.GetName().Version;
                                    WriteLineLog("Instalando versión " + vAtu.ToString());
                                }
                                string targetFile = Path.GetFullPath(Path.Combine(tempPath, file.FilenameInZip));
                                if (!targetFile.StartsWith(tempRoot, StringComparison.OrdinalIgnoreCase))
                                {
                                    WriteLineLog("Error: archivo fuera del directorio de actualización - " + file.FilenameInZip);
                                    // Caught below, so an entry outside TempUpdate fails the whole
                                    // installation and triggers the restore.
                                    throw new IOException("Ruta de archivo inválida: " + file.FilenameInZip);
                                }
                                if (System.IO.File.Exists(targetFile))
                                {
                                    System.IO.File.Delete(targetFile);
                                }
                                Directory.CreateDirectory(Path.GetDirectoryName(targetFile));
                                using (FileStream fileStream = new FileStream(targetFile, FileMode.Create))
                                {
                                    stream.Position = 0;
                                    stream.WriteTo(fileStream);
                                }
                            }

                        }
                    }
                }
                WriteLineLog("Instalación finalizada");
                return true;
            }
            catch(Exception)
            {
                // Errors here are not logged; the false return makes SalvarArquivos restore the
                // backup.
                return false;
            }
        }

        /// <summary>
        /// Starts the service only when it is not running and waits up to two minutes; errors are
        /// logged and swallowed, so callers cannot tell whether it came back.
        /// </summary>
        void ReiniciarServico()
        {
            WriteLineLog("Reiniciando servicio");
            try
            {
                ServiceController sc = new ServiceController("DorraViaConectorUYServicio");
                if (sc.Status != ServiceControllerStatus.Running)
                {
                    sc.Start();
                    WriteLineLog("Esperando reunicio del servicio...");
                    sc.WaitForStatus(ServiceControllerStatus.Running, TimeSpan.FromMinutes(2));
                    WriteLineLog("Servicio reiniciado con éxito");

                }
            }
            catch (Exception ex)
            {
                WriteLineLog("Error al reuniciar el servicio - " + ex.ToString());
            }
        }

        /// <summary>
        /// Each step runs only after the previous one succeeded; any false, even a hash mismatch
        /// before the backup, makes SalvarArquivos restore whatever BackupUpdate holds.
        /// </summary>
        bool Instalar(byte[] conteudo)
        {
            if(!VerificarHash(conteudo))
            {
                return false;
            }
            
            if(!CriarBackup())
            {
                return false;
            }
                      
            if(!PararServico())
            {
                return false;
            }
            
            if(!InstalarAtualizacao(conteudo))
            {
                return false;
            }
            
            ReiniciarServico();
            return true;
        }

        void SalvarArquivos(byte[] conteudo)
        {
            try
            {
                bool sucesso = Instalar(conteudo);
                if (!sucesso)
                {
                    WriteLineLog("Se han producido errores en el proceso de actualización.");
                    WriteLineLog("Restaurando copia de seguridad");
                    RestaurarBackup();
                    ReiniciarServico();
                }
                else
                {
                    this.WriteLineLog("Proceso de actualización finalizado");
                }
                WriteLineLogSemData($"\r\n\r\n");
                FecharEm5Segundos();
            }
            catch (Exception ex)
            {
                // Logs the inner exception instead of the outer one when present.
                string erro = ex.InnerException == null ? ex.ToString() : ex.InnerException.ToString();

                this.WriteLineLog("Error desconocido al descargar el archivo: " + erro);
                FecharEm5Segundos();
            }
        }

        void FecharEm5Segundos()
        {
            System.Timers.Timer t = new System.Timers.Timer(5000);
            t.Elapsed += t_Elapsed;
            t.Start();
        }

        void t_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            // Timer events arrive on a thread-pool thread, so the shutdown is marshalled onto the
            // UI thread through the Dispatcher.
            this.Invoke(() => App.Current.Shutdown());
        }

        void Invoke(Action a)
        {
            this.Dispatcher.Invoke(a);
        }
    }
}
