/*
 * Maps one document of an emission point, company and branch: its type, series and number, a
 * status text, a synchronisation flag, and the original and signed content as Base64. Implementing
 * the three IPossui interfaces lets the join extensions load its point, branch and company.
 */
using System;
using Migrate.DorraVia.Conector.Uruguai.Entidades.Interfaces;
using SQLite;
using Migrate.DorraVia.Conector.Uruguai.SQLite;
using Migrate.DorraVia.Conector.Uruguai.Common;
using System.Security.Cryptography.X509Certificates;
using Migrate.Util;
using Migrate.DorraVia.Conector.Uruguai.Crypt;

namespace Migrate.DorraVia.Conector.Uruguai.Entidades.Tabelas
{
    /// <summary>
    /// Tabela BaseDocumento
    /// </summary>
    public abstract class BaseDocumento : IPossuiPontoEmissao, IPossuiFilial, IPossuiEmpresa, ITabela
    {
        [Indexed]
        public int PontoEmissaoId { get; set; }
        [Indexed]
        public int EmpresaId { get; set; }
        [Indexed]
        public int FilialId { get; set; }
        [PrimaryKey]
        [AutoIncrement]
        public int Id { get; set; }
        [Indexed]
        public string Tipo { get; set; }
        [Indexed]
        public string Serie { get; set; }
        [Indexed]
        public string Numero { get; set; }
        //Sincronizar é RECIBIR
        //1 para novo, 2 para sync
        public bool Sincronizar { get; set; }
        /// <summary>
        /// Status is free text; the version 10 migration rewrites the value "off" to "2".
        /// </summary>
        public string Status { get; set; }
        public DateTime DataCadastro { get; set; }
        /// <summary>
        /// The Obsolete mark does not remove the column: the property stays mapped, and the version
        /// 10 migration still clears it.
        /// </summary>
        [Obsolete("Removido na versão 1.2.0.0")]
        public string DescTipo { get; set; }
        public string ErrosRetorno { get; set; }
        /// <summary>
        /// XML em Base64
        /// </summary>
        public string Base64DocumentoOriginal { get; set; }
        /// <summary>
        /// XML assinado e criptografado em Base64
        /// </summary>
        public string Base64DocumentoAssinado { get; set; }
        /// <summary>
        /// Número sequencial do certificado na emissão
        /// </summary>
        public int CertificadoSequencial { get; set; }
    }
}
