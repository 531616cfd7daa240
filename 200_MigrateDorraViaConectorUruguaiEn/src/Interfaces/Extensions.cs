using SQLite;

namespace Migrate.DorraVia.Conector.Uruguai.Entidades.Interfaces
{
    /// <summary>
    /// Extensão de estensão de consulta entre autorização de emissão e empresa
    /// </summary>
    public static class JoinAutorizacaoEmissao
    {
        /// <summary>
        /// Obter a autorização de emissão que possui a referência atual
        /// </summary>
        /// <param name="obj">Objeto a otainer a autorização de emissão</param>
        /// <param name="con">Conexão</param>
        /// <returns>Autorização de emissão que referencia o objeto atual</returns>
        public static AutorizacaoEmissao GetAutorizacaoEmissao(this IPossuiAutorizacaoEmissao obj, SQLiteConnection con)
        {
            // Each of these extensions passes the object to the static lookup of the target type.
            return AutorizacaoEmissao.ExtrairAutorizacaoEmissao(con, obj);
        }
    }
    /// <summary>
    /// Extensão de estensão de consulta entre empresa e tabelas que possuem referência de empresa
    /// </summary>
    public static class JoinEmpresa
    {
        /// <summary>
        /// Obter a empresa que possui a referência atual
        /// </summary>
        /// <param name="obj">Objeto a obter a empresa</param>
        /// <param name="con">Conexão</param>
        /// <returns>Empresa que referencia o objeto atual</returns>
        public static Empresa GetEmpresa(this IPossuiEmpresa obj, SQLiteConnection con)
        {
            return Empresa.ExtrairEmpresa(con, obj);
        }
    }
    /// <summary>
    /// Extensão de estensão de consulta entre filial e tabelas que possuem referência de filial
    /// </summary>
    public static class JoinFilial
    {
        /// <summary>
        /// Obter a empresa que possui a referência atual
        /// </summary>
        /// <param name="obj">Objeto a obter a filial</param>
        /// <param name="con">Conexão</param>
        /// <returns>Filial que referencia o objeto atual</returns>
        public static Filial GetFilial(this IPossuiFilial obj, SQLiteConnection con)
        {
            return Filial.ExtrairFilial(con, obj);
        }
    }
    /// <summary>
    /// Extensão de estensão de consulta entre Ponto de Emissào e tabelas que possuem referência de Ponto de Emissào
    /// </summary>
    public static class JoinPontoEmissao
    {
        /// <summary>
        /// Obter o Ponto de Emissào que possui a referência atual
        /// </summary>
        /// <param name="obj">Objeto a obter o Ponto de Emissào</param>
        /// <param name="con">Conexão</param>
        /// <returns>Ponto de Emissào que referencia o objeto atual</returns>
        public static PontoEmissao GetPontoEmissao(this IPossuiPontoEmissao obj, SQLiteConnection con)
        {
            // Returns null when no emission point matches the object's PontoEmissaoId.
            return PontoEmissao.ExtrairPontoEmissao(con, obj);
        }
    }

}
