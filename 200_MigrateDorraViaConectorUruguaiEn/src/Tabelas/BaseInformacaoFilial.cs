/*
 * Maps a key/value entry of a branch, indexed by company, branch and key, so one branch can hold
 * several named values. The two interfaces let JoinEmpresa and JoinFilial load its owners.
 */
using Migrate.DorraVia.Conector.Uruguai.Entidades.Interfaces;
using SQLite;
using Migrate.DorraVia.Conector.Uruguai.SQLite;
using Migrate.DorraVia.Conector.Uruguai.Entidades;

namespace Migrate.DorraVia.Conector.Uruguai.Entidades.Tabelas
{
    /// <summary>
    /// Tabela BaseInformacaoFilial
    /// </summary>
    public abstract class BaseInformacaoFilial : IPossuiFilial, IPossuiEmpresa, ITabela
    {
        [Indexed]
        public int EmpresaId { get; set; }
        [Indexed]
        public int FilialId { get; set; }
        [Indexed]
        public string ChaveInformacao { get; set; }
        [PrimaryKey]
        [AutoIncrement]
        public int Id { get; set; }
        public string ValorInformacao { get; set; }
    }
}
