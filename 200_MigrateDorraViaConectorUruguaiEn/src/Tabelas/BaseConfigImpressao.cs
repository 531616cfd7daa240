/*
 * Maps one printer configuration of an emission point: format, printer type, timeout, margins and
 * page size. It also derives two read-only values from these columns.
 * PontoEmissao.GetConfiguracoesImpressao lists these rows for a point by matching PontoEmissaoId.
 */
using Migrate.DorraVia.Conector.Uruguai.Entidades.Interfaces;
using SQLite;
using Migrate.DorraVia.Conector.Uruguai.SQLite;
using Migrate.DorraVia.Conector.Uruguai.Entidades;
using Migrate.Util;

namespace Migrate.DorraVia.Conector.Uruguai.Entidades.Tabelas
{
    /// <summary>
    /// Tabela BaseConfigImpressao
    /// </summary>
    public abstract class BaseConfigImpressao : IPossuiPontoEmissao, ITabela, IConfiguracoesImpressao
    {
        [Indexed]
        public int PontoEmissaoId { get; set; }
        [PrimaryKey]
        [AutoIncrement]
        public int Id { get; set; }
        public string NomeImpressora { get; set; }
        public string ApelidoImpressora { get; set; }
        public FormatoImpressao FormatoImpressao { get; set; }
        public TipoImpressor TipoImpressor { get; set; }
        public string CaminhoLeitorPDF { get; set; }
        public ConfiguracaoMargem ConfiguracaoMargem { get; set; }
        public int TimeoutImpressao { get; set; }
        public bool TamanhoPadraoImpressora { get; set; }

        public double MargemLeft { get; set; }
        public double MargemRight { get; set; }
        public double MargemTop { get; set; }
        public double MargemBottom { get; set; }
        public bool AjustarMargens { get; set; }
        public double AlturaPagina { get; set; }
        public double LarguraPagina { get; set; }

        /// <summary>
        /// Ignore keeps this computed flag out of the table. It is true only when
        /// ConfiguracaoMargem is PadraoImpressora.
        /// </summary>
        [Ignore]
        public bool MargemPadraoImpressora { get { return ConfiguracaoMargem == ConfiguracaoMargem.PadraoImpressora; } }
        /// <summary>
        /// Rolo70, Rolo and Rolo110 map to Rolo. Every other format maps to A4, including
        /// NaoEspecificado, which the version 10 migration writes into all existing rows.
        /// </summary>
        public TipoImpressao TipoImpressao { get { return this.FormatoImpressao == FormatoImpressao.Rolo70 || this.FormatoImpressao == FormatoImpressao.Rolo || this.FormatoImpressao == FormatoImpressao.Rolo110 ? TipoImpressao.Rolo : TipoImpressao.A4; } }
    }
}
