/*
 * Updates an installed application in two runs of this same program, and this class does the first
 * run. It reuses an update already unpacked in TempUpdate if that copy's UpdateTool.exe has a
 * higher version than the running one. Otherwise it downloads the package and checks its MD5 hash.
 * It then clears TempUpdate and unpacks the zip there. Next it copies the whole application folder
 * into BackupUpdate. Finally it starts the unpacked UpdateTool.exe in mode 2, which replaces the
 * files. Every step logs through Util.WriteLineLog and reports failure as false, so later steps
 * are skipped.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using Migrate.DorraVia.Conector.Uruguai.Entidades;
using Migrate.DorraVia.Conector.Uruguai.Entidades.Tabelas;
using Migrate.DorraVia.Conector.Uruguai.Service;

namespace UpdateTool
{
    public class Preparacao
    {

        /// <summary>
        /// These properties are static but are set by the instance constructor. Every static step
        /// reads them, so a Preparacao must be constructed before IniciarPreparacao, and a second
        /// instance overwrites the values for all steps.
        /// </summary>
        public static string HashEsperado { get; set; }
        public static string UrlArquivo { get; set; }
        public static string AppPath { get; set; }

        public Preparacao(string hashEsperado, string urlArquivo, string appPath)
        {
            HashEsperado = hashEsperado;
            UrlArquivo = urlArquivo;
            AppPath = appPath;
        }

        public void IniciarPreparacao()
        {
            try
            {
                // An update already unpacked in TempUpdate is reused without downloading it again,
                // and BaixarTempUpdate runs only when there is none.
                bool sucess = VerificarConteudoBaixado();
                if (!sucess)
                {
                    sucess = BaixarTempUpdate();
                }
                if (sucess)
                {
                    // The backup and the launch of the second run happen only once TempUpdate
                    // holds a complete update.
                    if (!ConcluirParteUm())
                    {
                        Util.WriteLineLog(AppPath, "Parte um não concluída");
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception is logged here and not rethrown, so the process ends without an
                // error code.
                Util.WriteLineLog(AppPath, ex.ToString());
            }
        }

        private static bool VerificarConteudoBaixado()
        {
            string pathTemp = Path.Combine(AppPath, "TempUpdate", "UpdateTool.exe");
            if (File.Exists(pathTemp))
            {
                Version v1 = Version.Parse(System.Diagnostics.FileVersionInfo.GetVersionInfo(pathTemp).FileVersion); // versão nova
                Version v2 = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version; // versão antiga

                if (v1 > v2)
                {
                    return (true);
                }
            }
            return false;
        }

        private static bool BaixarTempUpdate()
        {
            try
            {
                // The download address is the Host stored in the database with UrlArquivo appended
                // by plain concatenation, so Host must end with the separator that UrlArquivo
                // lacks.
                PontoEmissao pontoEmissao = PontoEmissao.GetPontoEmissao(DB.GetConnection());

                Util.WriteLineLog(AppPath, "Empezando Download");

                WebClient webClient = new WebClient();
                byte[] conteudo = webClient.DownloadData(new Uri(pontoEmissao.Host + UrlArquivo));

                Util.WriteLineLog(AppPath, "Download finalizado");

                // A hash mismatch stops the update before TempUpdate is touched, so an earlier
                // unpacked copy there stays as it was.
                if (!VerificarHash(conteudo)) return false;

                return SalvarArquivos(conteudo);

            }
            catch (IOException ex)
            {
                Util.WriteLineLog(AppPath, "BaixarTempUpdate IOException - " + ex.ToString());

                return false;
            }
            catch (WebException ex)
            {
                Util.WriteLineLog(AppPath, "BaixarTempUpdate WebException - " + ex.ToString());

                return false;
            }
            catch (Exception ex)
            {
                Util.WriteLineLog(AppPath, "BaixarTempUpdate Exception - " + ex.ToString());

                return false;
            }
        }

        /// <summary>
        /// The backup must succeed before the second run is launched, because that run restores
        /// from BackupUpdate on failure. This method returns as soon as the process has started and
        /// does not wait for it.
        /// </summary>
        private static bool ConcluirParteUm()
        {
            if (!CriarBackup()) return false;

            try
            {
                //Lançar UpdateTool na pasta TempUpdate
                string pathTemp = Path.Combine(AppPath, "TempUpdate", "UpdateTool.exe");

                // With AppPath C:\My App this passes 2 "C:\My App". The quotes keep a path with
                // spaces as one argument, so the second run receives the original folder in
                // args[1]. CreateNoWindow takes effect only because UseShellExecute is false.
                System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo
                {
                    Arguments = "2 " + "\"" + AppPath + "\"",
                    FileName = pathTemp,
                    CreateNoWindow = true,
                    WindowStyle = System.Diagnostics.ProcessWindowStyle.Hidden,
                    UseShellExecute = false,
                    WorkingDirectory = Path.Combine(AppPath, "TempUpdate")
                });

                return true;
            }

            catch (Exception ex)
            {
                Util.WriteLineLog(AppPath, ex.ToString());

                return false;
            }
        }

        /// <summary>
        /// Failed or failing checks are both logged and written as a ControleAtualizacao row, so
        /// the error is kept in the database as well as in the log.
        /// </summary>
        private static bool VerificarHash(Byte[] conteudo)
        {
            try
            {
                var hashMd5 = HashMD5(conteudo);
                Util.WriteLineLog(AppPath, "Hash: " + hashMd5);

                // The check passes on an exact match, when no hash was given (the empty string
                // used by a run without arguments), or when a debugger is attached. HashMD5
                // produces lowercase hex and == compares ordinally, so an expected hash in
                // uppercase never matches.
                if (hashMd5 == HashEsperado || HashEsperado == "" || System.Diagnostics.Debugger.IsAttached)
                {
                    // Tudo certo, o arquivo é exatamente como deveria
                    return true;
                }
                else
                {
                    // Algo de errado
                    string msg = $"Error: Hash MD5 del archivo ({hashMd5}) es diferente del esperado ({HashEsperado})";
                    Util.WriteLineLog(AppPath, msg);

                    var controle = new ControleAtualizacao()
                    {
                        ErroDescricao = msg,
                    };
                    DB.GetConnection().Insert(controle);

                    return false;
                }

            }
            catch (Exception ex)
            {
                string msg = "Error al verificar el hash del archivo - " + ex.ToString();
                Util.WriteLineLog(AppPath, msg);

                var controle = new ControleAtualizacao()
                {
                    ErroDescricao = msg,
                };
                DB.GetConnection().Insert(controle);

                return false;

            }
        }

        /// <summary>
        /// An existing BackupUpdate is deleted first, so the backup holds only the folder's current
        /// contents and no files from an earlier backup.
        /// </summary>
        private static bool CriarBackup()
        {
            Util.WriteLineLog(AppPath, "Generando copia de seguridad");
            try
            {
                string newPath = Path.Combine(AppPath, "BackupUpdate");
                if (Directory.Exists(newPath))
                    Directory.Delete(newPath, true);
                Directory.CreateDirectory(newPath);

                DirectoryInfo directory = new DirectoryInfo(AppPath);
                DirectoryInfo backup = new DirectoryInfo(newPath);
                Util.CopyDirectory(directory.FullName, backup.FullName);

                Util.WriteLineLog(AppPath, "Copia de Seguridad generada con éxito.");

                return true;
            }
            catch (IOException ex)
            {
                Util.WriteLineLog(AppPath, "CriarBackup IOException - " + ex.ToString());
                return false;
            }
            catch (Exception ex)
            {
                Util.WriteLineLog(AppPath, "CriarBackup Exception - " + ex.ToString());
                return false;
            }
        }

        private static bool ExtrairArquivos(Byte[] conteudo)
        {
            Util.WriteLineLog(AppPath, "Iniciando instalación de la actualización");

            string pathtemp = Path.Combine(AppPath, "TempUpdate");

            // TempUpdate is emptied because the second run copies everything under it over the
            // application. A leftover file would be installed even if this package did not contain
            // it.
            if (Directory.Exists(pathtemp))
                Directory.Delete(pathtemp, true);
            Directory.CreateDirectory(pathtemp);

            try
            {
                //extraindo conteudo
                using (MemoryStream mem = new MemoryStream(conteudo))
                {
                    ZipStorer zip = ZipStorer.Open(mem, FileAccess.ReadWrite);
                    List<ZipStorer.ZipFileEntry> dir = zip.ReadCentralDir();

                    Util.WriteLineLog(AppPath, $"{dir.Count().ToString()} archivos serán extraídos");


                    // Both known top-level folder names in the zip are stripped, so an entry
                    // "<prefix>/bin/a.dll" becomes "bin/a.dll". Only entries whose stripped name
                    // Util.PermitirArquivo accepts are extracted.
                    foreach (ZipStorer.ZipFileEntry entry in dir.Where(x => Util.PermitirArquivo(x.FilenameInZip.Replace("DorraViaConectorUy_completo/", "").Replace("DorraViaConectorUy_simplificado/", ""))))
                    {
                        // Entries of size zero, such as folder entries, are skipped, so empty
                        // files are never created.
                        if (entry.FileSize > 0)
                        {
                            string target = entry.FilenameInZip.Replace("DorraViaConectorUy_completo/", "").Replace("DorraViaConectorUy_simplificado/", "");
                            Util.WriteLineLog(AppPath, target);
                            using (MemoryStream memory = new MemoryStream())
                            {
                                zip.ExtractFile(entry, memory);

                                string path = Path.Combine(pathtemp, target);
                                if (File.Exists(path))
                                    File.Delete(path);
                                // Subfolders from the entry path, such as bin in
                                // TempUpdate\bin\a.dll, are created before writing, because
                                // FileStream does not create folders.
                                Directory.CreateDirectory(Path.GetDirectoryName(path));
                                using (FileStream stream = new FileStream(path, FileMode.Create))
                                {
                                    memory.Position = 0;
                                    memory.WriteTo(stream);
                                }
                            }
                        }
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                Util.WriteLineLog(AppPath, ex.ToString());
                return false;
            }
        }

        private static bool SalvarArquivos(Byte[] conteudo)
        {
            // Unpacking is the only step, so this result is the result of ExtrairArquivos.
            if (!ExtrairArquivos(conteudo)) return false;

            return true;
        }

        /// <summary>
        /// Returns the hash as lowercase hex with two characters per byte, always 32 characters
        /// long, for example "d41d8cd98f00b204e9800998ecf8427e" for empty input.
        /// </summary>
        private static string HashMD5(Byte[] b)
        {

            using (var md5 = MD5.Create())
            {
                return string.Join("", md5.ComputeHash(b).Select(x => x.ToString("x2")));
            }


        }
    }
}
