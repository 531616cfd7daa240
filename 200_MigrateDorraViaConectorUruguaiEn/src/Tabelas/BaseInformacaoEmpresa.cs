/*
 * Maps a key/value entry of a company: ChaveInformacao names the entry and ValorInformacao holds
 * its text. The version 11 migration decrypts one such value as a certificate password and writes
 * another holding the encrypted certificate.
 */
using Migrate.DorraVia.Conector.Uruguai.Entidades.Interfaces;
using SQLite;
using Migrate.DorraVia.Conector.Uruguai.SQLite;

namespace Migrate.DorraVia.Conector.Uruguai.Entidades.Tabelas
{
    /// <summary>
    /// Tabela BaseInformacaoEmpresa
    /// </summary>
    public abstract class BaseInformacaoEmpresa : IPossuiEmpresa, ITabela
    {
        [Indexed]
        public int EmpresaId { get; set; }

        [PrimaryKey]
        [AutoIncrement]
        public int Id { get; set; }
        /// <summary>
        /// Chave da informação
        /// </summary>
        [Indexed]
        public string ChaveInformacao { get; set; }
        public string ValorInformacao { get; set; }
    }
}
