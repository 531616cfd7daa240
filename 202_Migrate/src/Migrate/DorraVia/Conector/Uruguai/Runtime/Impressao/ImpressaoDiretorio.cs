/*
 * Prints a base64-encoded PDF by decoding it into a uniquely named temp file and running the
 * configured PDF reader with "/t" once per copy, with each run bounded by the configured timeout.
 * The outcome comes back in a TareaFila whose FilEstadoTarea is "C" on success, or "R" with
 * FilErrDesc on failure. The temp file is deleted afterwards. A static lock makes print jobs run
 * one at a time across all instances.
 */
using System;
using Migrate.DorraVia.Conector.Uruguai.Core.Global;
using Migrate.DorraVia.Conector.Uruguai.Entidades;
using Migrate.DorraVia.Conector.Uruguai.Entidades.Tabelas;
using Migrate.DorraVia.Conector.Uruguai.Common;
using Migrate.DorraVia.Conector.Uruguai.Runtime.Impressao.Interfaces;
using System.Diagnostics;
using System.IO;
using Migrate.DorraVia.Conector.Uruguai.Runtime.ClassesXML.Impressao.Atualizacao.Envio;
using Migrate.DorraVia.Conector.Uruguai.Runtime.Global;
using Migrate.Util ;

namespace Migrate.DorraVia.Conector.Uruguai.Runtime.Impressao
{
    public class ImpressaoDiretorio : HasLogger, IImpressor
    {
        /// <summary>
        /// Static, so calls on different ImpressaoDiretorio objects still print one document at a
        /// time.
        /// </summary>
        private static object locker = new object();

        public ImpressaoDiretorio(ILogger log) : base (log)
        {
            this.Log("Modo de impressão: Diretorio");
        }

        public TareaFila Imprimir(IImprimivel cfe, ConfigImpressao configs)
        {
            // Starts as failed ("R"); only the success branch switches it to "C".
            TareaFila tareaFila = new TareaFila() { FilEstadoTarea = "R", FilErrDesc = "" };

            lock (locker)
            {
                if (cfe.Base64RepresentacaoImpressa != null && cfe.Base64RepresentacaoImpressa.Length > 0)
                {
                    var tempPath = new System.IO.DirectoryInfo(FileUtils.TempFolder);
                    if (!tempPath.Exists)
                        tempPath.Create();

                    var targetPath = tempPath.FullName;

                    // A GUID in "N" format has no hyphens and gives each job its own file, so
                    // repeated or queued jobs do not overwrite one another.
                    var f = new FileInfo(System.IO.Path.Combine(targetPath, System.Guid.NewGuid().ToString("N")) + ".pdf");


                    // FromBase64String throws on malformed input, and this call sits outside the
                    // try, so that exception reaches the caller instead of becoming an "R" result.
                    System.IO.File.WriteAllBytes(f.FullName, System.Convert.FromBase64String(cfe.Base64RepresentacaoImpressa));

                    try
                    {
                        string error = null;
                        // A count of zero prints one copy. A negative count skips the loop and
                        // leaves error null, which yields "C".
                        var qtdCopias = (cfe.QuantidadeCopias == 0 ? 1 : cfe.QuantidadeCopias);
                        for (int i = 0; i < qtdCopias; i++)
                        {
                            this.Log("UImpressor_Executando", i+1, qtdCopias + " - " + configs.NomeImpressora);

                            ProcessStartInfo start = new ProcessStartInfo(configs.CaminhoLeitorPDF);
                            // Quotes are removed from the printer name so it cannot close the
                            // quoted argument early; a null name becomes an empty quoted string.
                            start.Arguments = "/t \"" + f.FullName + "\" \"" + (configs.NomeImpressora ?? "").Replace("\"", "") + "\"";
                            start.CreateNoWindow = true;
                            start.UseShellExecute = false;
                            start.WindowStyle = ProcessWindowStyle.Hidden;
                            var p2 = new Process();
                            p2.StartInfo = start;
                            p2.Start();

                            var timeAguardaEspooler = 1;

                            System.Threading.Thread.Sleep(timeAguardaEspooler * 1000);
                            // For example, a TimeoutImpressao of 10 sleeps 1 s and then waits up
                            // to 9 s more. A timeout below 1 short-circuits the wait and goes
                            // straight to closing the reader.
                            if (configs.TimeoutImpressao < timeAguardaEspooler || p2.WaitForExit((configs.TimeoutImpressao - timeAguardaEspooler) * 1000) == false)
                            {
                                // Process.WaitForExit <= 0 faz esperar indefinidamente, sendo assim, só é chamado o WaitForExit se for maior que 0
                                p2.CloseMainWindow();
                                // The reader gets 500 ms to exit after the close request. Only a
                                // forced kill records the timeout error, and a later copy does not
                                // clear it.
                                if (!p2.HasExited && !p2.WaitForExit(500))
                                {
                                    p2.Kill();
                                    error = Textos.GetString("UImpressor_Timeout", configs.TimeoutImpressao);
                                }
                            }
                        }

                        if (string.IsNullOrEmpty(error))
                        {
                            tareaFila.FilEstadoTarea = "C";
                            tareaFila.FilErrDesc = "";
                        }
                        else
                        {
                            tareaFila.FilEstadoTarea = "R";
                            tareaFila.FilErrDesc = error;
                        }
                    }
                    catch (Exception ex)
                    {
                        tareaFila.FilEstadoTarea = "R";
                        tareaFila.FilErrDesc = ex.ToString();
                    }
                    finally
                    {
                        // Deletion errors are swallowed so they cannot replace the print result
                        // already stored in tareaFila.
                        try { f.Delete(); } catch { }
                    }
                }
                else
                {
                    // Null or empty content is reported as a failure without touching the file
                    // system or starting the reader.
                    tareaFila.FilEstadoTarea = "R";
                    tareaFila.FilErrDesc = Textos.GetString("UImpressao_RepresentacaoNaoEncontrada");
                }
            }

            return tareaFila;
        }
    }
}
