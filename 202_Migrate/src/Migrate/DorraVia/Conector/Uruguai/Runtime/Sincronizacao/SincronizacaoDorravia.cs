/*
 * Runs one synchronization cycle as an ITarefaAcao. IniciarCiclo loads the emission point from the
 * database and sets DesativarSincronizacao on that loaded record to match
 * ControleTimeout.BloqueioAtivo. It then calls the injected Sincronizador with false. Any
 * exception in these steps is caught and written to the logger, so a failed cycle never escapes to
 * the caller.
 */
using Migrate.DorraVia.Conector.Uruguai.Common;
using Migrate.DorraVia.Conector.Uruguai.Common.ControleTimeout;
using Migrate.DorraVia.Conector.Uruguai.Entidades;
using Migrate.DorraVia.Conector.Uruguai.Service;
using System;

namespace Migrate.DorraVia.Conector.Uruguai.Runtime.Sincronizacao
{
    public class SincronizacaoDorravia : ITarefaAcao
    {
        /// <summary>
        /// Responsável pelo Log da aplicação
        /// </summary>
        private ILogger logger;

        public ITarefaAcao tarefa { get; set; }

        public Tarefa<Emissor> ServicoEmissao { get; set; }

        public Tarefa<SincronizacaoDorravia> ServicoSincronizacaoDorravia { get; set; }

        /// <summary>
        /// Objeto responsável pela conexão e comunicação com o banco de dados SQLite
        /// </summary>
        private Sincronizador sincronizador { get; set; }

        /// <summary>
        /// With this constructor logger is null, so a failing cycle is caught and swallowed without
        /// any log line.
        /// </summary>
        public SincronizacaoDorravia(Sincronizador s)
        {
            sincronizador = s;
            logger = null;
        }

        public SincronizacaoDorravia(Sincronizador s, ILogger logger)
        {
            sincronizador = s;
            this.logger = logger;
        }

        public void IniciarCiclo()
        {
            try
            {
                // The flag is set on this freshly loaded instance, and the instance is not used
                // again in this method.
                var pdv = PontoEmissao.GetPontoEmissao(DB.GetConnection());

                if (ControleTimeout.BloqueioAtivo)
                {
                    pdv.DesativarSincronizacao = true;
                }
                else
                {
                    pdv.DesativarSincronizacao = false;
                }

                // This call runs on every cycle, whatever the state of the timeout block.
                sincronizador.SincronizarComServidor(false);
            }
            catch (Exception ex)
            {
                // The full exception text, including the stack trace, is logged; nothing is
                // rethrown, so the next cycle runs as usual.
                logger?.UserAndAppLog($"Falla en la sincronización: {ex}");
            }
        }
    }
}
