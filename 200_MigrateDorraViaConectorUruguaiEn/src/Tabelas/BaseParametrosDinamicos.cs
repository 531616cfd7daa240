using Migrate.DorraVia.Conector.Uruguai.Entidades.Interfaces;
using SQLite;
using Migrate.DorraVia.Conector.Uruguai.SQLite;

namespace Migrate.DorraVia.Conector.Uruguai.Entidades.Tabelas
{
    /// <summary>
    /// Tabela BaseParametrosDinamicos
    /// </summary>
    public abstract class BaseParametrosDinamicos : ITabela
    {
        /// <summary>
        /// Row keyed by object type, key and field name; Valor holds an encrypted value.
        /// </summary>
        [PrimaryKey]
        [AutoIncrement]
        public int Id { get; set; }
        /// <summary>
        /// Tipo do Objeto
        ///     00 = Nenhum
        ///     01 = Empresa
        ///     02 = Filial
        ///     03 = Documento
        ///     04 = Autorização
        ///     05 = Ponto Emissão
        /// </summary>
        [Indexed]
        public int Tipo { get; set; }
        /// <summary>
        /// Chave do Objeto a que se refere o Tipo
        /// </summary>
        [Indexed]
        public string Chave { get; set; }
        /// <summary>
        /// Campo encriptado a que se refere o valor:
        ///     Nome do Campo da tabela de origem
        ///     Exemplo: EMP_VERDADOS
        /// </summary>
        [Indexed]
        public string Campo { get; set; }
        /// <summary>
        /// Valor Encriptado do cálculo a ser realizado internamente
        /// </summary>
        public string Valor { get; set; }
    }
}
