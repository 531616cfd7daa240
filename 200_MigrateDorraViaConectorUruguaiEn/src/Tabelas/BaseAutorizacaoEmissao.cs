/*
 * Maps one emission authorisation of a company, linked by EmpresaId, with its series, issue type,
 * numbering range and authorisation and expiry dates; the CAE fields carry further details of that
 * authorisation. Implementing IPossuiEmpresa lets JoinEmpresa.GetEmpresa load the owning company.
 */
using System;
using Migrate.DorraVia.Conector.Uruguai.Entidades.Interfaces;
using SQLite;
using Migrate.DorraVia.Conector.Uruguai.SQLite;

namespace Migrate.DorraVia.Conector.Uruguai.Entidades.Tabelas
{
    /// <summary>
    /// Tabela BaseAutorizacaoEmissao
    /// </summary>
    public abstract class BaseAutorizacaoEmissao : IPossuiEmpresa, ITabela
    {
        [Indexed]
        public int EmpresaId { get; set; }
        [PrimaryKey]
        [AutoIncrement]
        public int Id { get; set; }
        public string IdAutorizacao { get; set; }
        [Indexed]
        public int IdDorravia { get; set; }
        public string TipoEmissao { get; set; }
        public string Serie { get; set; }
        /// <summary>
        /// NumeracaoInicial and NumeracaoFinal bound the authorised numbering range.
        /// </summary>
        public int NumeracaoInicial { get; set; }
        public int NumeracaoFinal { get; set; }
        public DateTime DataAutorizacao { get; set; }
        public DateTime DataVencimento { get; set; }
        public int CAETipoEspecial { get; set; }
        public bool CAEEspecial { get; set; }
        public string CAENormaExoneracion { get; set; }
        public int CAECCECodigo { get; set; }
        public string CAECCEDescricao { get; set; }
        public int CAEVerDados { get; set; }
    }
}
