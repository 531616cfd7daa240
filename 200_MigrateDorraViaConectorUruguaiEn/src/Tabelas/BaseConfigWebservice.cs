/*
 * Maps a named webservice URL that belongs to an emission point. Nome is indexed for lookups by
 * name, and PontoEmissaoId links the row to its point.
 */
using Migrate.DorraVia.Conector.Uruguai.Entidades.Interfaces;
using SQLite;
using Migrate.DorraVia.Conector.Uruguai.SQLite;

namespace Migrate.DorraVia.Conector.Uruguai.Entidades.Tabelas
{
    /// <summary>
    /// Tabela BaseConfigWebservice
    /// </summary>
    public abstract class BaseConfigWebservice : IPossuiPontoEmissao, ITabela
    {
        [Indexed]
        public int PontoEmissaoId { get; set; }
        [PrimaryKey]
        [AutoIncrement]
        public int Id { get; set; }
        [Indexed]
        public string Nome { get; set; }
        public string URLWebservice { get; set; }
    }
}
