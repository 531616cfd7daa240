/*
 * Brings the local SQLite database up to the version in DATABASE_VERSION. UpdateDatabase first
 * creates or extends every table through StartDatabase, then reads VersaoDatabase from the
 * emission-point row with key 1. It then calls DoUpdate in a loop: each call runs exactly one
 * migration step inside a transaction and returns the version it reached. A failed step rolls back
 * and returns the version it started from, which ends the loop, so the database stays at the last
 * committed step. Progress and failures go to the given ILogger or, when none is given, to the
 * console.
 */
using System;
using System.Text;
using Migrate.DorraVia.Conector.Uruguai.Entidades.Tabelas;
using System.Security.Cryptography.X509Certificates;
using System.Net.Cache;
using SQLite;
using Migrate.Util;
using System.IO;
using Migrate.DorraVia.Conector.Uruguai.Common;
using Migrate.DorraVia.Conector.Uruguai.Crypt;

namespace Migrate.DorraVia.Conector.Uruguai.Entidades
{
    /// <summary>
    /// Classe interna de Startup
    /// </summary>
    public static class Startup
    {
        /// <summary>
        /// Versão atual do banco de dados
        /// </summary>
        public const decimal DATABASE_VERSION = 15M;
        /// <summary>
        /// Obter a versão em string de determinada versão de banco de dados
        /// </summary>
        /// <returns>String com versão no formato genérico</returns>
        public static string GetStringVersion(decimal version)
        {
            switch ((int)version)
            {
                case 0:
                    return "1.1.4.0";
                case 10:
                    if (version <= 10M)
                        return "1.2.0.0";
                    else if (version <= 10.1M)
                        return "1.2.0.1";
                    else
                        return "1.2.0.2";
                case 11:
                    return "1.2.1.0";
                case 12:
                    return "1.3.2.0";
                case 14:
                    return "1.4.0.0";
                case 15:
                    return "1.4.1.0";
                case 16:
                    return "1.5.0.0";
                default:
                    return null;
            }
        }
        /// <summary>
        /// Método interno que realiza o update do banco de dados
        /// </summary>
        /// <param name="conn">Conexão com o banco de atualização</param>
        /// <param name="vAtual">Versão atual do banco de dados</param>
        private static decimal DoUpdate(SQLiteConnection conn, decimal vAtual, ILogger logger = null)
        {
            // novaVersao starts equal to vAtual, so a step that fails before assigning it logs its
            // starting version as the target too.
            decimal novaVersao = vAtual;
            bool realizarVacuum = false;
            try
            {
                // All changes of one step, including the new VersaoDatabase, commit together; any
                // exception sends control to the catch, which rolls all of them back.
                conn.BeginTransaction();
                // The single emission-point row is loaded once and saved at the end, so a flag set
                // in any branch, such as EmitirSempreOffline below, is persisted by the final
                // Update.
                var ponto = PontoEmissao.GetPontoEmissao(conn);
                // Only one branch runs per call. A database at 0 reaches 15 in seven calls (0, 10,
                // 10.1, 10.2, 11, 12, 14, 15), and each step commits separately.
                if (vAtual < 10M)
                {
                    //versao 1.2
                    novaVersao = 10M;

                    ponto.EmitirSempreOffline = false;
                    foreach (var emp in conn.Table<Empresa>())
                    {
                        emp.Status = StatusEmpresa.Liberada;
                        conn.Update(emp);
                    }
                    foreach (var fil in conn.Table<Filial>())
                    {
                        fil.Status = StatusEmpresa.Liberada;
                        conn.Update(fil);
                    }
                    foreach (var conf in conn.Table<ConfigImpressao>())
                    {
                        conf.FormatoImpressao = FormatoImpressao.NaoEspecificado;
                        conf.TimeoutImpressao = 30;
                        conn.Update(conf);
                    }
                    // Documents whose signed content is null or empty lose both stored Base64
                    // payloads and DescTipo.
                    foreach (var doc in conn.Table<Documento>().Where(cfe => cfe.Base64DocumentoAssinado == null || cfe.Base64DocumentoAssinado == ""))
                    {
                        //resetar todos os documentos sem xml ao update do banco de dados
                        doc.Base64DocumentoAssinado = null;
                        doc.Base64DocumentoOriginal = null;
                        doc.DescTipo = null;
                        conn.Update(doc);
                    }
                    // Rows with the status text "off" get status "2" and are flagged for
                    // synchronisation.
                    foreach (var doc in conn.Table<Documento>().Where(cfe => cfe.Status == "off"))
                    {
                        doc.Status = "2";
                        doc.Sincronizar = true;
                        conn.Update(doc);
                    }
                    // This step rewrites many rows, so a VACUUM is requested, to run after the
                    // commit.
                    realizarVacuum = true;
                }
                else if (vAtual < 10.1M)
                {
                    //versao 1.2.0.1
                    novaVersao = 10.1M;
                    // The file is deleted only if present, so the step also succeeds when it is
                    // already gone.
                    string dll = Path.Combine(FileUtils.AppPath, "ThoughtWorks.QRCode.dll");
                    if (File.Exists(dll))
                        File.Delete(dll);
                }
                else if (vAtual < 10.2M)
                {
                    //versao 1.2.0.2
                    novaVersao = 10.2M;
                }
                else if (vAtual < 11M)
                {
                    //versão 1.2.1
                    foreach (var emp in conn.Table<Empresa>())
                    {
                        // Each company's certificate is found by issuer name and serial number,
                        // exported as PFX with its stored password, and saved as a new
                        // InformacaoEmpresa row after Base64 encoding and encryption. An exception
                        // for any one company, such as from the export, rolls back the whole step
                        // and the loop stops before 11.
                        var cert = x509.Find(emp.CertificadoIssuerName, emp.CertificadoSerialNumber);
                        //Pegar a senha do certificado
                        string senha = "";
                        var info = InformacaoEmpresa.GetInfo(conn, emp, "4oyOubhsQ5wp0YjeEWPH");
                        if (info != null && !"".Equals(info.ValorInformacao))
                        {
                            //Descriptografar
                            senha = Criptografia.DecryptBase64ToStringContent(info.ValorInformacao);
                        }
                        //Salvar o certificado como base64
                        string base64 = Migrate.DorraVia.Conector.Uruguai.Crypt.Criptografia.EncryptStringToBase64String(Convert.ToBase64String(cert.Export(X509ContentType.Pfx, senha)));
                        conn.Insert(new InformacaoEmpresa
                        {
                            EmpresaId = emp.Id,
                            ValorInformacao = base64,
                            ChaveInformacao = "DYstkod2MwagisoIuILC"
                        });
                    }
                    novaVersao = 11M;
                }
                else if (vAtual < 12M)
                {
                    //Atualizar impressão
                    foreach (var fil in conn.Table<Filial>())
                    {
                        fil.ImpressaoDadosEmissor = true;
                        fil.ImpressaoCotacao = true;
                        fil.ImpressaoMotoTotal = true;

                        conn.Update(fil);
                    }
                    // Existing rows get 30 for both settings, the same values the property
                    // initializers give new objects.
                    ponto.SincBloqueio = 30;
                    ponto.SincTimeout = 30;
                    novaVersao = 12M;
                    conn.Update(ponto);
                }
                else if (vAtual < 14M)
                {
                    // No data changes between 12 and 14; the step only records the new version.
                    novaVersao = 14M;
                    conn.Update(ponto);
                }
                else if (vAtual < 15M)
                {
                    // Caps the batch size at 25 and keeps smaller values: 40 becomes 25, 10 stays
                    // 10.
                    if (ponto.QuantidadeDocumentosLote > 25)
                    {
                        ponto.QuantidadeDocumentosLote = 25;
                    }

                    novaVersao = 15M;
                }
                else if (vAtual < 16M)
                {
                    ponto.VerificarDuplicidadeDocumento = true;

                    novaVersao = 16M;
                }

                ponto.VersaoDatabase = novaVersao;
                conn.Update(ponto);
                conn.Commit();
            }
            catch (Exception ex)
            {
                // The failure is logged with the start and target versions and the exception text.
                // Returning vAtual tells UpdateDatabase that no progress was made.
                Log(logger, "UAtualizacao_FalhaAtualizacaoBD", GetStringVersion(vAtual), GetStringVersion(novaVersao), ex.ToString());

                conn.Rollback();
                return vAtual;
            }

            // VACUUM runs only after Commit because SQLite rejects VACUUM inside an open
            // transaction.
            if (realizarVacuum)
            {
                try
                {
                    // A failing VACUUM is ignored: the migration is already committed, so only the
                    // compaction is lost.
                    conn.Execute("VACUUM;");
                }
                catch (Exception)
                { } //Sacrificar VACUUM caso a atualização esteja em execução

                realizarVacuum = false;
            }
            if (novaVersao == vAtual)
                return 15M;

            return novaVersao;
        }
        /// <summary>
        /// Inicializa a base de dados
        /// </summary>
        /// <param name="conn">Conexão com o banco de dados</param>
        public static void StartDatabase(SQLiteConnection conn)
        {
            // sqlite-net CreateTable creates a missing table and adds columns for new properties
            // to an existing one. This lets the migration steps read and write newer fields such
            // as VerificarDuplicidadeDocumento.
            conn.CreateTable<AutorizacaoEmissao>();
            conn.CreateTable<ConfigImpressao>();
            conn.CreateTable<ConfigWebservice>();
            conn.CreateTable<Documento>();
            conn.CreateTable<Empresa>();
            conn.CreateTable<FaixaAutorizacao>();
            conn.CreateTable<Filial>();
            conn.CreateTable<InformacaoEmpresa>();
            conn.CreateTable<InformacaoFilial>();
            conn.CreateTable<PontoEmissao>();

            conn.CreateTable<ControleAtualizacao>();
            conn.CreateTable<ControleErro>();

            conn.CreateTable<ParametrosDinamicos>();
            conn.CreateTable<CodigoFilialDgi>();
        }
        /// <summary>
        /// Atualizar o banco de dados caso haja necessidade
        /// </summary>
        /// <param name="conn">Conexão com o banco de dados</param>
        public static void UpdateDatabase(SQLiteConnection conn, ILogger logger = null)
        {
            // Tables must exist with their current columns before the emission-point row is read.
            StartDatabase(conn);
            // Requires the emission-point row with key 1 to exist.
            decimal vAtual = PontoEmissao.GetPontoEmissao(conn).VersaoDatabase;
            if (vAtual < Startup.DATABASE_VERSION)
            {
                Log(logger, "UAtualizacao_AtualizandoBD", Startup.GetStringVersion(vAtual), Startup.GetStringVersion(Startup.DATABASE_VERSION));
                // Each pass advances one step. A result equal to the input means the step failed
                // and rolled back, so the loop breaks instead of retrying the same step forever.
                while (vAtual < Startup.DATABASE_VERSION)
                {
                    decimal res = DoUpdate(conn, vAtual, logger);
                    if (res > vAtual)
                    {
                        Log(logger, "UAtualizacao_BDAtualizado", GetStringVersion(res));
                        vAtual = res;
                    }
                    else if (res == vAtual)
                        break;
                }
            }
        }

        /// <summary>
        /// Log de execução do método de Update. Caso logger seja nulo será enviado para o console
        /// </summary>
        /// <param name="text">Texto principal a ser exibido</param>
        private static void Log(ILogger logger, string text)
        {
            // Without a logger, the text from Textos.GetString goes to standard output.
            if (logger != null)
                logger.UserLog(Textos.GetString(text));
            else
                Console.WriteLine(Textos.GetString(text));
        }
        /// <summary>
        /// Log de execução do método de Update. Caso logger seja nulo será enviado para o console
        /// </summary>
        /// <param name="text">Texto principal a ser exibido</param>
        /// <param name="format">Valores substituíveis no texto principal</param>
        private static void Log(ILogger logger, string text, params object[] format)
        {
            if (logger != null)
                logger.UserLog(Textos.GetString(text, format));
            else
                Console.WriteLine(Textos.GetString(text, format));
        }
    }
}
