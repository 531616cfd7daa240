/*
 * Maps the emission-point configuration: identity and access key, update intervals, status, proxy
 * settings, directories, printing and synchronisation options, batch size and counters. The code
 * in this document always reads and writes the row with primary key 1, and that row's
 * VersaoDatabase drives Startup.UpdateDatabase.
 */
using System;
using Migrate.DorraVia.Conector.Uruguai.SQLite;
using Migrate.DorraVia.Conector.Uruguai.Entidades.Interfaces;
using SQLite;

namespace Migrate.DorraVia.Conector.Uruguai.Entidades.Tabelas
{
    /// <summary>
    /// Tabela BasePontoEmissao
    /// </summary>
    public abstract class BasePontoEmissao : ITabela
    {
        [PrimaryKey]
        [AutoIncrement]
        public int Id { get; set; }
        public int IdDorraVia { get; set; }
        /// <summary>
        /// Decimal, so fractional steps such as 10.1 and 10.2 compare exactly with
        /// Startup.DATABASE_VERSION.
        /// </summary>
        public decimal VersaoDatabase { get; set; }
        public string ChaveAcesso { get; set; }
        public string Host { get; set; }
        public string Apelido { get; set; }

        public DateTime UltimaAtualizacao { get; set; }
        public int IntervaloSegundosAtualizacao { get; set; }
        public int IntervaloSegundosImpressaoDistribuida { get; set; }
        public bool GravarLogs { get; set; }
        /// <summary>
        /// Stored as an int; PontoEmissao.StatusUruguay casts it to UruguayStatus.
        /// </summary>
        public int Status { get;  set;  }

        public bool UsarProxy { get; set; }
        public string ProxyHost { get; set; }
        public int ProxyPorta { get; set; }
        public string ProxyUser { get; set; }
        /// <summary>
        /// Stored encrypted as Base64. GetProxyConfig decrypts it only when ProxyUser is not empty.
        /// </summary>
        public string ProxySenha { get; set; }
        public int ProxyTipoAutenticacao { get; set; }
        public string ProxyTerritorio { get; set; }
        /// <summary>
        /// These three directories feed PontoEmissao.GetConjuntoDiretorios.
        /// </summary>
        public string DiretorioEntrada { get; set; }
        public string DiretorioSaida { get; set; }
        public string DiretorioArquivos { get; set; }
        //Novos campos 1.2 
        public bool ImpressaoDistribuida { get; set; }
        public bool ImpressaoAutomatica { get; set; }
        public bool DesativarSincronizacao { get; set; }
        /// <summary>
        /// Read by FuncaoUruguay: "E" means emission and "I" means printing; any other value, null
        /// included, means both.
        /// </summary>
        public string Funcao { get; set; }
        /// <summary>
        /// The version 10 migration sets this to false.
        /// </summary>
        public bool EmitirSempreOffline { get; set; }
        public DateTime UltimaSincronizacaoCFE { get; set; }
        public string VersaoPde { get; set; }
        public string VersaoPdeDisponivel { get; set; }
        public DateTime DataHoraAtualizacaoPde { get; set; }
        // Nova Propriedade: VerificarDuplicidadeDocumento
        public bool VerificarDuplicidadeDocumento { get; set; } = true;
        //Novos Campos 1.2.1
        public int SincTimeout { get; set; } = 30;
        /// <summary>
        /// New objects get 30 from the initializers, and the version 12 migration writes 30 into
        /// the existing row.
        /// </summary>
        public int SincBloqueio { get; set; } = 30;

        // Nova Propriedade: IsReorganizar
        public bool IsReorganizar { get; set; } = true;
        /// <summary>
        /// The version 15 migration caps stored values above 25 to 25.
        /// </summary>
        public int QuantidadeDocumentosLote { get; set; } = 25;

        /// <summary>
        /// Número de documentos pendentes da parte do PDE
        /// </summary>
        public int DocumentosPendentes { get; set; }
        //Novos Campos 1.2.2
        public int AtualizacaoContador { get; set; }
        public int AtualizacaoLimite { get; set; } = 10;
        //Novos Campos 1.2.2.4
        public double Cotacao { get; set; }
        public int PdeVerDados { get; set; }
        public int ParVerDados { get; set; }
    }
}
