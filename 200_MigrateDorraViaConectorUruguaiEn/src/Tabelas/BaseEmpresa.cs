/*
 * Maps a company: national identification, name, status, certificate identifiers, default printer
 * and copy count, environment, directories and tax flags. Branches, authorisations, documents and
 * key/value information rows point to it through EmpresaId.
 */
using System;
using Migrate.DorraVia.Conector.Uruguai.SQLite;
using SQLite;

namespace Migrate.DorraVia.Conector.Uruguai.Entidades.Tabelas
{
    /// <summary>
    /// Tabela BaseEmpresa
    /// </summary>
    public abstract class BaseEmpresa : ITabela
    {
        [PrimaryKey]
        [AutoIncrement]
        public int Id { get; set; }
        /// <summary>
        /// Indexed sits above the doc comment but still applies to IdentificacaoNacional.
        /// </summary>
        [Indexed]
        /// <summary>
        /// RUT da empresa
        /// </summary>
        public string IdentificacaoNacional { get; set; }
        public string RazaoSocial { get; set; }
        /// <summary>
        /// The version 10 migration sets this to Liberada for every company.
        /// </summary>
        public StatusEmpresa Status { get; set; }
        /// <summary>
        /// Certificado serial number
        /// </summary>
        public string CertificadoSerialNumber { get; set; }
        /// <summary>
        /// Certificado issuer name
        /// </summary>
        public string CertificadoIssuerName { get; set; }
        /// <summary>
        /// The issuer name and serial number above are the pair the version 11 migration uses to
        /// find the company's certificate.
        /// </summary>
        public int CertificadoSequencial { get; set; }
        /// <summary>
        /// These Obsolete marks leave the columns mapped, readable and writable.
        /// </summary>
        [Obsolete("Removido na versão 1.3.0.0")]
        /// <summary>
        /// Chave de acesso do parceiro
        /// </summary>
        public string ChaveParceiro { get; set; }
        [Obsolete("Removido na versão 1.3.0.0")]
        public string ChaveAcesso { get; set; }
        [Obsolete("Removido na versão 1.2.0.3")]
        public string Base64Logomarca { get; set; }
        public int IdImpressoraPadrao { get; set; }
        public int QuantidadeCopiasPadrao { get; set; }
        public Ambiente Ambiente { get; set; }
        public string DiretorioEntrada { get; set; }
        public string DiretorioSaida { get; set; }
        public string DiretorioArquivos { get; set; }
        public bool UsarConfigEmpresa { get; set; }
        public string ImpressaoSitio { get; set; }
        public int DorraviaAmbiente { get; set; }

        //Novos campos EMP_IVAALDIA e EMP_CONTREXONERADO
        public bool EmpContriExonerado { get; set; }
        public string EmpNormaExoneracion { get; set; }
        public bool EmpIvaAlDia { get; set; }
        /// <summary>
        /// Defaults to DateTime.MinValue for instances built in code.
        /// </summary>
        public DateTime EmpVencimentoCertificado { get; set; } = DateTime.MinValue;
        
        public int EmpVerDados { get; set; }
        public int CerVerDados { get; set; }
    }
}
