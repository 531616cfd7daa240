using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using Migrate.DorraVia.Conector.Uruguai.Entidades.Tabelas;
using SQLite;
using Migrate.DorraVia.Conector.Uruguai.Entidades.Interfaces;
using Migrate.DorraVia.Conector.Uruguai.Common;
using Migrate.DorraVia.Conector.Uruguai.Crypt;

namespace Migrate.DorraVia.Conector.Uruguai.Entidades
{
    /// <summary>
    /// The emission point is a single row: the static helpers here always read the row with key 1.
    /// </summary>
    public class PontoEmissao : BasePontoEmissao
    {
        /// <summary>
        /// Retorna as propriedades de diretórios do ponto de emissão
        /// </summary>
        /// <returns>Objeto com as propriedades de diretórios</returns>
        public ConjuntoDiretorios GetConjuntoDiretorios()
        {
            return new ConjuntoDiretorios(base.DiretorioEntrada, base.DiretorioSaida, base.DiretorioArquivos);
        }
        /// <summary>
        /// Extrair ponto de emissão
        /// </summary>
        /// <param name="db">Conexão com o banco de dados</param>
        /// <param name="obj">Objeto que define as propriedades do ponto de emissão</param>
        /// <returns>Retorna o ponto de emissão referente ao objeto que implementa IPossuiPontoEmissao</returns>
        public static PontoEmissao ExtrairPontoEmissao(SQLiteConnection db, IPossuiPontoEmissao obj)
        {
            // Count then First runs two queries; the result is null when no row matches
            // PontoEmissaoId.
            var query = db.Table<PontoEmissao>().Where(x => x.Id == obj.PontoEmissaoId);
            if (query.Count() > 0)
                return query.First();
            else
                return null;
        }
        /// <summary>
        /// Retorna o ponto de emissão da conexão atual
        /// </summary>
        /// <param name="db">Conexão com o banco de dados</param>
        /// <returns>Retorna o ponto de emissão referente ao objeto que implementa IPossuiPontoEmissao</returns>
        public static PontoEmissao GetPontoEmissao(SQLiteConnection db)
        {
            // Get throws rather than returning null if row 1 does not exist, so callers need the
            // table seeded first.
            return db.Get<PontoEmissao>(1);
        }
        /// <summary>
        /// Obtém a lista de configurações de impressão do Ponto de emissão
        /// </summary>
        /// <param name="con">Conexão com o banco de dados</param>
        /// <returns>Lista de configurações de impressão</returns>
        public List<ConfigImpressao> GetConfiguracoesImpressao(SQLiteConnection con)
        {
            return con.Table<ConfigImpressao>().Where(x => x.PontoEmissaoId == this.Id).ToList();
        }
        /// <summary>
        /// Retorna os valores de documentos pendentes
        /// </summary>
        /// <param name="con">Conexão com o banco de dados</param>
        /// <returns>Número de documentos pendentes de cada ponto de emissão</returns>
        public int GetDocumentosPendentes(SQLiteConnection con)
        {
            // Reads row 1 rather than this instance, so the value comes from the stored emission
            // point.
            var conf = con.Get<PontoEmissao>(1);
            return conf.DocumentosPendentes;
        }
        /// <summary>
        /// Altera o número de documentos pendentes de cada ponto de emissão
        /// </summary>
        /// <param name="con">Conexão</param>
        /// <param name="qtd">Número de documentos pendentes</param>
        public void SetDocumentosPendentes(SQLiteConnection con, int qtd)
        {
            var conf = con.Get<PontoEmissao>(1);
            // Despite the name, qtd is added to the stored count, not assigned; pass a negative
            // value to decrease it.
            conf.DocumentosPendentes += qtd;
            con.Update(conf);
        }
        /// <summary>
        /// Obtém o proxy configurado para o ponto de emissão atual
        /// </summary>
        /// <returns>Proxy configurado</returns>
        public IWebProxy GetProxyConfig()
        {
            // Returns null when no proxy is enabled, so callers must handle a null proxy.
            if (UsarProxy)
            {
                WebProxy proxy = new WebProxy(ProxyHost, ProxyPorta);
                // Credentials are attached only when a user is set; the stored password is kept
                // encrypted and decrypted here.
                if (!string.IsNullOrEmpty(ProxyUser))
                    proxy.Credentials = new NetworkCredential(ProxyUser, Criptografia.DecryptBase64ToStringContent(ProxySenha));
                return proxy;
            }
            else
                return null;
        }
        /// <summary>
        /// Status do Ponto de Emissão
        /// </summary>
        public UruguayStatus StatusUruguay
        {
            get { return (UruguayStatus)base.Status; }
        }
        /// <summary>
        /// Retorna a função do Ponto de Emissão
        /// </summary>
        public FuncaoPDE FuncaoUruguay
        {
            get
            {
                // Any value other than "E" or "I", including null, is treated as emission plus
                // printing.
                switch (base.Funcao)
                {
                    case "E":
                        return FuncaoPDE.Emissao;
                    case "I":
                        return FuncaoPDE.Impressao;
                    default:
                        return FuncaoPDE.EmissaoImpressao;
                }
            }
        }
    }
}
