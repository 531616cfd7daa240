/*
 * Maps a numeric code kept per branch, with a sequence number and the date it takes effect. The
 * class does not implement IPossuiFilial, so the GetFilial extension cannot be called on it.
 */
using System;
using Migrate.DorraVia.Conector.Uruguai.Entidades.Interfaces;
using SQLite;
using Migrate.DorraVia.Conector.Uruguai.SQLite;

namespace Migrate.DorraVia.Conector.Uruguai.Entidades.Tabelas
{
    /// <summary>
    /// Tabela de CodigoFilialDgi
    /// </summary>
    public abstract class BaseCodigoFilialDgi : ITabela
    {
        [PrimaryKey, AutoIncrement]
        public int Id { get; set; }
        [Indexed]
        public int FilialId { get; set; }
        public int Sequencial { get; set; }
        public int Codigo { get; set; }
        /// <summary>
        /// Defaults to DateTime.MinValue for rows built in code without a date.
        /// </summary>
        public DateTime DataVigencia { get; set; } = DateTime.MinValue;
    }
}
