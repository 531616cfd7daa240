using Migrate.DorraVia.Conector.Uruguai.Entidades.Interfaces;
using SQLite;
using Migrate.DorraVia.Conector.Uruguai.SQLite;

namespace Migrate.DorraVia.Conector.Uruguai.Entidades.Tabelas
{
    /// <summary>
    /// Tabela BaseControleErro
    /// </summary>
    public abstract class BaseControleErro : ITabela
    {
        /// <summary>
        /// Tracks retries both for moving files and for printing again, as the field comments say.
        /// </summary>
        [PrimaryKey]
        [AutoIncrement]
        public int Id { get; set; }
        /// <summary>
        /// Nome do arquivo que está tentando de mover
        /// </summary>
        public string NomeArquivo { get; set; }
        /// <summary>
        /// Diretório Real do Documento / Ressuperação de Impressão
        /// </summary>
        public string DiretorioAtual { get; set; }
        /// <summary>
        /// Diretório de Destino do Documento / Ressuperação de impressão
        /// </summary>
        public string DiretorioDestino { get; set; }
        /// <summary>
        /// Número de tentativas que houve a tentativa de mover o diretório / Número de reimpressões que o documento passou
        /// </summary>
        public int Tentativas { get; set; }
    }
}
