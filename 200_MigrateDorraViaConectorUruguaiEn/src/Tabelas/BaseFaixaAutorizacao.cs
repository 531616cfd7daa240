/*
 * Maps a numbering range of a branch, taken from an emission authorisation, with NumeracaoInicial
 * and NumeracaoFinal as its bounds. The three foreign keys let the JoinEmpresa, JoinFilial and
 * JoinAutorizacaoEmissao extensions load the company, branch and authorisation.
 */
using Migrate.DorraVia.Conector.Uruguai.Entidades.Interfaces;
using SQLite;
using Migrate.DorraVia.Conector.Uruguai.SQLite;

namespace Migrate.DorraVia.Conector.Uruguai.Entidades.Tabelas
{
    /// <summary>
    /// Tabela BaseFaixaAutorizacao
    /// </summary>
    public abstract class BaseFaixaAutorizacao : IPossuiFilial, IPossuiEmpresa, IPossuiAutorizacaoEmissao, ITabela
    {
        [Indexed]
        public int EmpresaId { get; set; }
        [Indexed]
        public int FilialId { get; set; }
        [Indexed]
        public int AutorizacaoEmissaoId { get; set; }
        [PrimaryKey]
        [AutoIncrement]
        public int Id { get; set; }
        public int IdDorravia { get; set; }
        public string Apelido { get; set; }
        public int NumeracaoInicial { get; set; }
        public int NumeracaoFinal { get; set; }
    }
}
