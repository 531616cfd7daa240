/*
 * Runs one polling cycle that feeds input-folder files to emission. The cycle first reloads the
 * emission point, then scans the folders of each enabled company, each enabled branch and finally
 * the point itself. Each folder's files are checked and sent in windows of up to ten. Files that
 * raise errors are moved to a "procerro" subfolder and tracked in the ControleErro table. At the
 * end of each folder pass, tracked files are moved back for another attempt until their failure
 * count reaches five.
 */
using Migrate.DorraVia.Conector.Uruguai.Common;
using Migrate.DorraVia.Conector.Uruguai.Common.Utils;
using Migrate.DorraVia.Conector.Uruguai.Entidades;
using Migrate.DorraVia.Conector.Uruguai.Entidades.Tabelas;
using Migrate.DorraVia.Conector.Uruguai.Runtime.Emissao;
using Migrate.DorraVia.Conector.Uruguai.Runtime.Impressao;
using Migrate.DorraVia.Conector.Uruguai.Runtime.Validacoes;
using Migrate.DorraVia.Conector.Uruguai.Service;
using SQLite;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading;

namespace Migrate.DorraVia.Conector.Uruguai.Runtime
{
    public class Emissor : HasLogger, ITarefaAcao
    {
        #region Propriedades
        /// <summary>
        /// Replaced on every cycle with the copy read from the database, so status and pending
        /// counts are never taken from the constructor argument.
        /// </summary>
        private PontoEmissao pontoEmissao { get; set; }
        private Impressor impressao;
        private SQLiteConnection con;
        /// <summary>
        /// Remembers that the previous cycle already found the point blocked, so the blocked
        /// message is logged once per blocked stretch and not on every cycle.
        /// </summary>
        private bool bloqueado;
        #endregion

        #region Construtores
        public Emissor(PontoEmissao pde, Impressor impressor, ILogger logger) : base(logger)
        {
            con = DB.GetConnection();
            pontoEmissao = pde;
            this.logger = logger;
            impressao = impressor;
        }
        #endregion

        #region Metodos
        /// <summary>
        /// Starts true, so the first window always logs its count, even when that count is zero.
        /// </summary>
        private bool possuiuArquivos = true;

        public void IniciarCiclo()
        {
            try
            {
                //Necessario receber o ponto atualizado do banco
                pontoEmissao = PontoEmissao.GetPontoEmissao(con);
                // A blocked point skips all folders, including the return of files from procerro,
                // until its status changes.
                if (pontoEmissao.StatusUruguay != UruguayStatus.Bloqueado)
                {
                    bloqueado = false;

                    //Processa primeiro o diretório da empresa
                    foreach (var empresa in from emp in con.Table<Empresa>() where emp.UsarConfigEmpresa select emp)
                    {
                        ProcessarDiretorio(empresa.GetConjuntoDiretorios());
                    }

                    //Em seguida processa o diretório da filial
                    foreach (var filial in from fil in con.Table<Filial>() where fil.UsarConfigFilial select fil)
                    {
                        ProcessarDiretorio(filial.GetConjuntoDiretorios());
                    }

                    //Por ultimo processa o diretorio configurado no ponto de emissao
                    ProcessarDiretorio(pontoEmissao.GetConjuntoDiretorios());
                }
                else
                {
                    if (!bloqueado)
                        Log("UMonitor_PDEBLoqueado");
                    bloqueado = true;
                }
            }
            catch (IOException)
            {

            }
            catch (Exception ex)
            {
                Log("UMonitor_OcorreuErroDesconhecido", ex.ToString());
            }
        }

        /// <summary>
        /// Logs the window size only when the previous window had files. A run of empty windows
        /// therefore logs once (the count 0) and then stays quiet until files appear again.
        /// </summary>
        private void validar(JanelaEmissao env)
        {
            if (possuiuArquivos)
            {
                if (env.Count == 1)
                {
                    Log("UMonitor_EncontrouArquivos_Singular");
                }
                else
                {
                    Log("UMonitor_EncontrouArquivos_Plural", env.Count);
                }
            }

            possuiuArquivos = env.Count > 0;
        }

        private bool ExisteNecessidadeProcessar(PontoEmissao pdv)
        {
            IWebProxy proxy = null;
            if (pdv.UsarProxy)
                proxy = pdv.GetProxyConfig();

            return Conexao.ExisteConexao(pdv.Host + "aws_emissionpde.aspx", pdv.UsarProxy, proxy);
        }

        private void ProcessarDiretorio(ConjuntoDiretorios diretorio)
        {
            if (diretorio.DiretorioEntrada != null)
            {
                if (Directory.Exists(diretorio.DiretorioEntrada))
                {
                    // The file list is materialized before chunking, so files that arrive during
                    // the pass wait for the next cycle. For example, 23 files give windows of 10,
                    // 10 and 3.
                    foreach (var chunk in Directory.EnumerateFiles(diretorio.DiretorioEntrada).ToList().Chunk(10))
                    {
                        var env = new JanelaEmissao(pontoEmissao, logger, impressao, diretorio);

                        foreach (var arq in chunk)
                        {
                            try
                            {
                                // Files that fail header validation are neither queued nor moved
                                // here. Empty files are also skipped.
                                if (ValidacaoEncabezado.Validar(arq, diretorio))
                                {
                                    using (var fs = new FileStream(arq, FileMode.Open, FileAccess.Read))
                                    {
                                        if (fs.Length > 0)
                                        {
                                            env.Add(arq, fs);
                                        }
                                    }
                                }
                            }
                            catch (IOException)
                            {

                            }
                            catch (Exception ex)
                            {
                                // Any non-IO failure while reading or validating a file sends it
                                // to procerro. Other files in the same window continue.
                                EnviarProErro(arq, diretorio, ex);
                            }
                        }

                        validar(env);
                        if (env.Count > 0)
                        {
                            env.Processar();
                        }
                    }

                    // Atualizar numero de documentos pendentes da PDE
                    int count = Documento.CountAllOffline(DB.GetConnection());
                    if (pontoEmissao.DocumentosPendentes != count)
                    {
                        pontoEmissao.DocumentosPendentes = count;
                        DB.GetConnection().Update(pontoEmissao);
                    }

                    // Runs after every folder, so a file moved to procerro in this pass can be
                    // moved back before the next folder is scanned.
                    RetornarArquivosParaEntrada();
                }
            }
            else
            {
                Log("UMonitor_DiretoriosNaoEncontrados");
            }
        }

        public void EnviarProErro(string arquivo, ConjuntoDiretorios diretorio, Exception ex)
        {
            var info = new FileInfo(arquivo);
            Log("UMonitor_ArquivoFormatoIncorreto", "procerro - " + info.Name + " - " + ex.ToString());

            System.Threading.Thread.Sleep(1000);

            try
            {
                MoverArquivo(arquivo, Path.Combine(diretorio.DiretorioEntrada, "procerro"));
            }
            catch
            {
                // A file that stayed in its input folder gets no record claiming it is in procerro;
                // a tracked file still counts the failure.
                if (ControleErro.GetErroByNome(con, info.Name) == null)
                    return;
            }
            // An existing record means the file has failed before and only its counter rises. A
            // new record starts at zero and stores procerro as the current folder and the original
            // folder as the destination.
            var control = ControleErro.GetErroByNome(con, info.Name) ?? new ControleErro();

            if(!string.IsNullOrEmpty(control.NomeArquivo))
            {
                control.Tentativas++;
                con.Update(control);
            }
            else
            {
                control.NomeArquivo = info.Name;
                control.DiretorioAtual = Path.Combine(diretorio.DiretorioEntrada, "procerro");
                control.DiretorioDestino = info.Directory.FullName;
                control.Tentativas = 0;

                con.Insert(control);
            }
        }

        /// <summary>
        /// Records with five or more failures are left in procerro. With the counter starting at 0,
        /// a file is returned after each of its first five failures and stays after the sixth.
        /// </summary>
        public static void RetornarArquivosParaEntrada()
        {
            var conn = DB.GetConnection();
            var lst = ControleErro.GetAllErros(conn);

            foreach (var controle in lst)
            {
                try
                {
                    if (controle.Tentativas >= 5)
                        continue;

                    // Rebuilds the full procerro path from the stored folder and name before
                    // moving the file back to its original folder.
                    MoverArquivo(new FileInfo(Path.Combine(new[] { controle.DiretorioAtual + "\\" + controle.NomeArquivo })).FullName, controle.DiretorioDestino);

                    conn.Update(controle);
                }
                catch (Exception)
                {
                    // Any failure drops the record, for example when the file is no longer in
                    // procerro. Its failure history is lost.
                    conn.Delete<ControleErro>(controle.Id);
                }
            }
        }

        /// <summary>
        /// Moves by copy then delete, creating the target folder if needed.
        /// </summary>
        public static void MoverArquivo(string arquivo, string diretorio)
        {
            var fileName = Path.GetFileName(arquivo);

            if (!Directory.Exists(diretorio))
                Directory.CreateDirectory(diretorio);

            var old = new FileInfo(arquivo);
            var novo = new FileInfo(Path.Combine(diretorio, fileName));

            // Removes an existing file of the same name only when the source is present, so a
            // missing source does not destroy the target.
            if (novo.Exists && old.Exists)
                novo.Delete();

            // If the source does not exist, CopyTo throws FileNotFoundException, and callers treat
            // that as a failed move.
            old.CopyTo(Path.Combine(diretorio, fileName));
            old.Delete();

        }
        #endregion
    }
}
