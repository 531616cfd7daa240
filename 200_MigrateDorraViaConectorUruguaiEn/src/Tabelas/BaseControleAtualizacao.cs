/*
 * Maps a row holding only an auto-increment key and an error description. StartDatabase creates
 * its table along with the others.
 */
using Migrate.DorraVia.Conector.Uruguai.Entidades.Interfaces;
using SQLite;
using Migrate.DorraVia.Conector.Uruguai.SQLite;

namespace Migrate.DorraVia.Conector.Uruguai.Entidades.Tabelas
{
    /// <summary>
    /// Tabela BaseControleAtualizacao
    /// </summary>
    public abstract class BaseControleAtualizacao : ITabela
    {
        [PrimaryKey]
        [AutoIncrement]
        public int Id { get; set; }

        public string ErroDescricao { get; set; }
    }
}
