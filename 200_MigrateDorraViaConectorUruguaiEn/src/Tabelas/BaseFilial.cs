/*
 * Maps a branch of a company, linked by EmpresaId. It holds the branch's codes, status,
 * directories, logo, partner keys and issuing options, plus the flags and texts that control what
 * its printed documents show. ToString builds a short label from code, name and status.
 */
using System;
using Migrate.DorraVia.Conector.Uruguai.Entidades.Interfaces;
using SQLite;
using Migrate.DorraVia.Conector.Uruguai.SQLite;

namespace Migrate.DorraVia.Conector.Uruguai.Entidades.Tabelas
{
    /// <summary>
    /// Tabela BaseFilial
    /// </summary>
    public abstract class BaseFilial : IPossuiEmpresa, ITabela
    {
        [PrimaryKey]
        [AutoIncrement]
        public int Id { get; set; }
        [Indexed]
        public int EmpresaId { get; set; }
        public string CodigoSecretariaFazenda { get; set; }
        [Indexed]
        public int CodigoDorravia { get; set; }
        /// <summary>
        /// The version 10 migration sets this to Liberada for every branch.
        /// </summary>
        public StatusEmpresa Status { get; set; }
        public string NomeFilial { get; set; }
        public string DiretorioEntrada { get; set; }
        public string DiretorioSaida { get; set; }
        public string DiretorioArquivos { get; set; }
        public bool UsarConfigFilial { get; set; }
        public string Base64Logomarca { get; set; }
        public string ChaveParceiro { get; set; }
        public string ChaveAcesso { get; set; }
        public bool EmissaoCFEDadosAvancados { get; set; }
        public bool EmissaoValidarDados { get; set; }
        public string EmissaoHostLinksRetorno { get; set; }
        public int DorraviaTipoImpressao { get; set; }
        public int ImpressaoNovoFormato { get; set; }
        public bool ImpressaoColunaCodigo { get; set; }
        public bool ImpressaoIndicadorFaturacao { get; set; }
        public bool ImpressaoParceiro { get; set; }
        public string ImpressaoParceiroSoftware { get; set; }
        public string ImpressaoParceiroSitio { get; set; }
        public string ImpressaoParceiroEmail { get; set; }
        public string ImpressaoEmailPadrao { get; set; }
        //Novos Campos 1.2.1
        public bool ImpressaoDadosEmissor { get; set; } = true;
        /// <summary>
        /// These flags default to true for new objects, and the version 12 migration sets them to
        /// true on every existing branch.
        /// </summary>
        public bool ImpressaoCotacao { get; set; } = true;
        public bool ImpressaoMotoTotal { get; set; } = true;
        //EMP_IMP_DATAVENCCAE
        public bool ImpressaoDataVencimentoCAE { get; set; }

        //Novos Campos 
        //EMP_SUC_VERDADOS
        public int EmpSucVerDados { get; set; }
        //EMP_IMP_QTDPRE
        public string EmpImpQtdPreServico { get; set; }


        /// <summary>
        /// Retorna uma string que representa a filial
        /// </summary>
        /// <returns>String que representa a filial</returns>
        public override string ToString()
        {
            // A released branch with code 7 and name Centro yields "7 - Centro". Any other status
            // appends the description from EnumDescriptions.GetDescription in parentheses after
            // the name.
            return CodigoDorravia + " - " + NomeFilial + (Status != StatusEmpresa.Liberada ? " (" + EnumDescriptions.GetDescription(Status) + ")" : "");
        }
    }
}
