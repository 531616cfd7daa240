/*
 * Decides whether a document implementing IImprimivel should be printed and sends it to the
 * matching printer setup. The printer config is found by the document's printer alias within this
 * emission point. The branch's print mode and the document's own Imprimir flag decide whether to
 * print. The config's printer type then picks the mechanism that prints the document and returns a
 * TareaFila, and a task in state "R" marks a refused print.
 */
using System;
using System.Linq;
using System.Text;
using Migrate.DorraVia.Conector.Uruguai.Runtime.ClassesXML;
using Migrate.DorraVia.Conector.Uruguai.Entidades.Adenda;
using Migrate.DorraVia.Conector.Uruguai.Entidades;
using Migrate.DorraVia.Conector.Uruguai.Entidades.Tabelas;
using Migrate.DorraVia.Conector.Uruguai.Service;
using Migrate.DorraVia.Conector.Uruguai.Rules;
using Migrate.DorraVia.Conector.Uruguai.Entidades.Enums;
using Migrate.DorraVia.Conector.Uruguai.Common;
using PrintLibrary;
using Migrate.DorraVia.Conector.Uruguai.ComponenteImpressaoDesktop;
using Migrate.DorraVia.Conector.Uruguai.Entidades.Log;
using Migrate.DorraVia.Conector.Uruguai.Runtime.ClassesXML.Impressao.Atualizacao.Envio;
using Migrate.DorraVia.Conector.Uruguai.Runtime.Impressao.Interfaces;
using Migrate.DorraVia.Conector.Uruguai.Runtime.Global;

namespace Migrate.DorraVia.Conector.Uruguai.Runtime.Impressao
{
    public class Impressor : HasLogger
    {
        PontoEmissao pontoEmissao;

        public Impressor(PontoEmissao pontoEmissao, ILogger logger) : base(logger)
        {
            this.pontoEmissao = pontoEmissao;
        }

        /// <summary>
        /// A document prints when its Imprimir flag is true or unset and the branch mode is
        /// SempreImprimir or ManterCompatibilidadeERP. In offline mode, SincronizarNoLocal also
        /// prints, but only when both the document and the found config carry a printer alias.
        /// Example: Imprimir null with SempreImprimir gives true even when no config was found, and
        /// PrintPDF then refuses the print.
        /// </summary>
        private bool DecidirSeImprimir(IImprimivel cfe, ConfigImpressao config, Filial f, bool isOffline)
        {
            bool imprimir = cfe.Imprimir.HasValue && cfe.Imprimir.Value || !cfe.Imprimir.HasValue;
            if(imprimir &&
                (
                    f.DorraviaTipoImpressao == (int)TipoImpressao.SempreImprimir
                    || f.DorraviaTipoImpressao == (int)TipoImpressao.ManterCompatibilidadeERP
                    || (isOffline && f.DorraviaTipoImpressao == (int)TipoImpressao.SincronizarNoLocal && !String.IsNullOrEmpty(cfe?.ApelidoImpressora) && !String.IsNullOrEmpty(config?.ApelidoImpressora)) 
              )
            )
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Looks up the branch by its DorraVia code on the connection from DB.GetConnection, then
        /// follows the online path.
        /// </summary>
        public bool Imprimir(IImprimivel cfe, int codigoFilialDorravia)
        {
            Filial f = Filial.GetFilialByCodigoDorravia(DB.GetConnection(), codigoFilialDorravia);
            return Imprimir(cfe, f);
        }

        public bool Imprimir(IImprimivel cfe, Filial f)
        {
            return Imprimir(cfe, f, false);
        }

        /// <summary>
        /// A false return means the document was not printed: it failed the check, has no matching
        /// setup, or its print task was rejected.
        /// </summary>
        public bool Imprimir(IImprimivel cfe, Filial f, bool isOffline)
        {
            ConfigImpressao config = GetConfigImpressao(cfe);
            if (DecidirSeImprimir(cfe, config, f, isOffline))
            {
                TareaFila tarea = PrintPDF(config, cfe);
                // A null task counts as printed; only a task in state "R" makes this return false.
                return tarea == null || tarea.FilEstadoTarea != "R";
            }

            return false;
        }

        /// <summary>
        /// Skips the print decision and sends the document straight to the config matched by its
        /// alias.
        /// </summary>
        public TareaFila ForcarImpressao(IImprimivel cfe)
        {
            return PrintPDF(GetConfigImpressao(cfe), cfe);
        }

        public TareaFila ForcarImpressao(IImprimivel cfe, ConfigImpressao imp)
        {
            return PrintPDF(imp, cfe);
        }

        /// <summary>
        /// One mechanism for each printer type; a printer with no type chosen throws rather
        /// than falling back.
        /// </summary>
        private IImpressor GetMecanismoImpressao(ConfigImpressao conf, IImprimivel cfe)
        {
            switch (conf.TipoImpressor)
            {
                case TipoImpressor.Nativo:
                    return new ImpressaoSoftwareNativo(this.logger);
                case TipoImpressor.Integrado:
                    return new ImpressaoSoftwareIntegrado(this.logger);
                case TipoImpressor.Diretorio:
                    return new ImpressaoDiretorio(this.logger);
                default:
                    throw new NotImplementedException("Mecanismo de impressão não implementado");
            }
        }

        /// <summary>
        /// With no config, returns a refused task in state "R" that carries a localized not-found
        /// message, instead of throwing.
        /// </summary>
        private TareaFila PrintPDF(ConfigImpressao configs, IImprimivel cfe)
        {
            if (configs != null)
            {
                var mecanismoImpressao = GetMecanismoImpressao(configs, cfe);
                return mecanismoImpressao.Imprimir(cfe, configs);
            }

            return new TareaFila()
            {
                FilEstadoTarea = "R",
                FilErrDesc = Textos.GetString("UImpressor_ImpNaoEncontrada")
            };
        }

        /// <summary>
        /// Filters by emission point in the database query, then matches the alias in memory.
        /// Returns the first match, or null when the document has no alias or nothing matches.
        /// </summary>
        private ConfigImpressao GetConfigImpressao(IImprimivel cfe)
        {
            if (!String.IsNullOrEmpty(cfe.ApelidoImpressora))
            {
                return DB.GetConnection().Table<ConfigImpressao>()
                    .Where(p => p.PontoEmissaoId == this.pontoEmissao.Id)
                    .ToList()
                    .Where(imp => imp.ApelidoImpressora == cfe.ApelidoImpressora)
                    .FirstOrDefault();
            }

            return null;
        }
    }
}
