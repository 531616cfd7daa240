/*
 * Entry point that chooses the step of an update from its arguments. With no arguments, or with
 * "1", a hash and a file name, it runs Preparacao, which downloads the update, unpacks it and
 * starts a copy of this program from TempUpdate. With "2" and the application folder, that copy
 * stops the application's processes and service, copies its own folder's files over the
 * application and restarts the service. If that fails, it copies BackupUpdate back and restarts
 * the service. AppPath is the folder of the running executable, and AppPathGlobal is the
 * application folder passed in mode 2.
 */
using Migrate.DorraVia.Conector.Uruguai.Entidades;
using Migrate.DorraVia.Conector.Uruguai.Service;
using System;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Reflection;
using System.ServiceProcess;

namespace UpdateTool
{
    class Program
    {

        /// <summary>
        /// Relative file name used when no arguments are given. It is appended to the host read
        /// from the database.
        /// </summary>
        public static string UrlArquivo { get; set; } = "DorraViaConectorUY_completo.zip";
        public static string HashEsperado { get; set; }

        public static string AppPath { get; set; }

        /// <summary>
        /// Set only in mode 2, where it names the application folder to update and log to. AppPath
        /// is then the TempUpdate folder this copy runs from.
        /// </summary>
        public static string AppPathGlobal { get; set; }

        static void Main(string[] args)
        {
            // Enables TLS 1.0 to 1.2 for this process so the download over HTTPS can negotiate any
            // of them.
            System.Net.ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls | SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12;
            // CodeBase is a file URI, and LocalPath turns it into a file system path, so AppPath
            // is the folder holding this executable.
            Uri codeBaseUri = new Uri(Assembly.GetExecutingAssembly().CodeBase);
            AppPath = Path.GetDirectoryName(codeBaseUri.LocalPath);

            Util.WriteLineLog(AppPath, AppPath + " iniciando atualização");

            if(args.Count() > 0)
            {
                if (args[0] == "1")
                {
                    try
                    {
                        // Mode 1 needs both args[1] and args[2]. If either is missing, indexing
                        // throws, which is logged as hash not found, and nothing is prepared.
                        HashEsperado = args[1];
                        UrlArquivo = args[2] != null ? args[2] : "DorraViaConectorUY_completo.zip";
                        Util.WriteLineLog(AppPath, "Hash esperado = " + HashEsperado);
                        Preparacao preparacao = new Preparacao(HashEsperado, UrlArquivo, AppPath);
                        preparacao.IniciarPreparacao();
                    }
                    catch (Exception ex)
                    {
                        Util.WriteLineLog(AppPath, "Hash não encontrado - " + ex.Message);
                    }
                
                }
                else if (args[0] == "2")
                {
                    AppPathGlobal = args[1];
                    // A failed stop or copy leaves the application partly updated, so the backup
                    // is copied back and the service restarted. Both are attempted even if the
                    // other fails.
                    if (!CompletarAtualizacao())
                    {
                        Util.WriteLineLog(AppPathGlobal, "Se han producido errores en el proceso de actualización.");
                        Util.WriteLineLog(AppPathGlobal, "Restaurando copia de seguridad");
                        RestaurarBackup();
                        ReiniciarServico();
                        return;
                    }
                    Util.WriteLineLog(AppPath, "Proceso de actualización finalizado");
                }
            }
            else
            {
                // Without arguments the expected hash is empty, which VerificarHash accepts for
                // any content.
                Preparacao preparacao = new Preparacao("", UrlArquivo, AppPath);
                preparacao.IniciarPreparacao();
            }
        }

        /// <summary>
        /// Files are replaced only after the processes and the service have stopped, because a
        /// running process can hold its files locked.
        /// </summary>
        private static bool CompletarAtualizacao()
        {
            if (!PararConector()) return false;

            if (!SubstituirArquivos()) return false;

            ReiniciarServico();

            return true;
        }

        private static void ReiniciarServico()
        {
            Util.WriteLineLog(AppPathGlobal, "Reiniciando servicio");
            try
            {
                ServiceController con = new ServiceController("DorraViaConectorUYServicio");
                // The service is started only if it is not already running. If it is still not
                // running after two minutes, WaitForStatus throws, and this is logged like any
                // other error rather than returned.
                if (con.Status != ServiceControllerStatus.Running)
                {
                    con.Start();
                    Util.WriteLineLog(AppPathGlobal, "Esperando reunicio del servicio...");
                    con.WaitForStatus(ServiceControllerStatus.Running, TimeSpan.FromMinutes(2));
                    Util.WriteLineLog(AppPathGlobal, "Servicio reiniciado con éxito");
                }
            }
            catch (Exception ex)
            {
                Util.WriteLineLog(AppPathGlobal, "Error al reuniciar el servicio - " + ex.ToString());
            }
        }

        private static bool RestaurarBackup()
        {
            Util.WriteLineLog(AppPathGlobal, "Restaurando copia de seguridad");
            try
            {
                string pathBkp = Path.Combine(AppPathGlobal, "BackupUpdate");
                DirectoryInfo backup = new DirectoryInfo(pathBkp);

                DirectoryInfo directory = new DirectoryInfo(AppPathGlobal);
                // The backup is copied onto the application folder with Util.CopyDirectory. A
                // failure is logged and returned as false, which the caller ignores.
                Util.CopyDirectory(backup.FullName, directory.FullName);

                Util.WriteLineLog(AppPathGlobal, "Copia de seguridad restaurado con éxito.");
                return true;
            }
            catch (Exception ex)
            {
                Util.WriteLineLog(AppPathGlobal, "Error al restaurar la copia de seguridad - " + ex.ToString());
                return false;
            }
        }

        private static bool SubstituirArquivos()
        {
            Util.WriteLineLog(AppPathGlobal, "Reemplazando archivos.");
            try
            {
                DirectoryInfo directory = new DirectoryInfo(AppPath);

                // Walks every file under AppPath, which in mode 2 is the TempUpdate folder,
                // including subfolders.
                foreach (var file in Directory.EnumerateFiles(directory.FullName, "*", SearchOption.AllDirectories))
                {
                    FileInfo fileInfo = new FileInfo(file);
                    // Files whose names contain the database name or one of the two log names are
                    // never copied, so the installed data and logs survive. Files directly inside
                    // any folder named temp are also skipped, in any letter case.
                    if (!fileInfo.Name.Contains("dorraviaconector.db")
                        && !fileInfo.Name.Contains("update.log")
                        && !fileInfo.Name.Contains("conector.log")
                        && !fileInfo.Directory.Name.Equals("temp", StringComparison.InvariantCultureIgnoreCase))
                    {
                        // Removing "TempUpdate" maps a file to the application folder. For
                        // example, C:\App\TempUpdate\bin\a.dll becomes C:\App\\bin\a.dll, and the
                        // doubled separator is collapsed to give C:\App\bin\a.dll.
                        string destination = fileInfo.FullName.Replace("TempUpdate", "").Replace("\\\\", "\\");
                        DirectoryInfo dirInfo = new FileInfo(destination).Directory;

                        if (!dirInfo.Exists)
                            dirInfo.Create();

                        // Overwrite is true, so existing files are replaced. The first copy that
                        // fails aborts the loop and reports failure.
                        File.Copy(fileInfo.FullName, destination, true);
                    }
                }

                Util.WriteLineLog(AppPathGlobal, "Reemplazo de archivos realizado con éxito.");
                return true;
            }
            catch (Exception ex)
            {
                Util.WriteLineLog(AppPathGlobal, "Ocurrió un error en el reemplazo de archivos - " + ex.ToString());
                return false;
            }
        }

        /// <summary>
        /// Returns false only when the service processes cannot be killed. Failures to kill other
        /// processes are logged, and the method continues.
        /// </summary>
        private static bool PararConector()
        {
            try
            {
                var processes = System.Diagnostics.Process.GetProcessesByName("DorraViaConectorUY") // Stop configurador
                                .Concat(System.Diagnostics.Process.GetProcessesByName("DorraViaConectorUY.vshost")); // Stop configurador debug

                if (processes != null && processes.Count() > 0)
                {
                    foreach(var process in processes)
                    {
                        Util.WriteLineLog(AppPathGlobal, "Parando proceso " + process.ProcessName);
                        process.Kill();
                    }

                }
            }
            catch (Exception ex)
            {
                Util.WriteLineLog(AppPathGlobal, "Error al cerrar procesos del configurador - " + ex.Message);
            }


            try
            {
                // Kills every other running UpdateTool, including the process that launched this
                // one, but never the current process, whose Id is excluded.
                var processes = System.Diagnostics.Process.GetProcessesByName("UpdateTool");
                if (processes != null && processes.Count() > 0)
                {
                    foreach (var process in processes)
                    {
                        var myproc = System.Diagnostics.Process.GetCurrentProcess();
                        if (process.Id != myproc.Id)
                        {
                            Util.WriteLineLog(AppPathGlobal, "Parando proceso " + process.ProcessName);
                            process.Kill();
                        }
                    }

                }
            }
            catch (Exception ex)
            {
                Util.WriteLineLog(AppPathGlobal, "Error al cerrar procesos del configurador - " + ex.Message);
            }

            //Stop Service
            try
            {
                ServiceController sc = new ServiceController("DorraViaConectorUYServicio");
                // If the service cannot be stopped, or does not stop within three minutes, control
                // falls through to the catch, which kills the service processes by name.
                if (sc.CanStop)
                {
                    sc.Stop();
                    sc.WaitForStatus(ServiceControllerStatus.Stopped, TimeSpan.FromMinutes(3));
                }
                else
                    throw new Exception();
            }
            catch (Exception)
            {
                try
                {
                    var processes =
                    System.Diagnostics.Process.GetProcessesByName("DorraViaConectorUYSrv") // Stop serviço
                        .Concat(System.Diagnostics.Process.GetProcessesByName("DorraViaConectorUYSrv.vshost")); // Stop Serviço debug

                    if (processes != null && processes.Count() > 0)
                    {
                        foreach (var process in processes)
                        {
                            process.Kill();
                        }
                    }
                }
                catch (Exception ex)
                {
                    Util.WriteLineLog(AppPathGlobal, "Error al cerrar procesos del Servicio - " + ex.Message);
                    return false;
                }
            }

            return true;
        }
    }
}
