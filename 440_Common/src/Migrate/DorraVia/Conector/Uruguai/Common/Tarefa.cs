/*
 * Runs the IniciarCiclo method of an ITarefaAcao repeatedly on a System.Timers.Timer, one cycle at
 * a time. Iniciar builds a new timer and cancellation source, and each tick runs Ciclo. Parar
 * cancels, so no further cycle starts. AguardarFinalizacao stops the task, polls Executando to
 * wait for a running cycle to end, and reports through the logger whether it did.
 */
using System;
using System.Threading;
using System.Timers;

namespace Migrate.DorraVia.Conector.Uruguai.Common
{
    public class Tarefa<T> : IDisposable where T : ITarefaAcao
    {
        private T Acao;
        private System.Timers.Timer _timer;
        private CancellationTokenSource cancellationToken;
        private ILogger logger;

        public int Intervalo { get; private set; }
        public bool Executando { get; private set; }

        public Tarefa(ILogger logger, int intervalo, T action)
        {
            this.logger = logger;

            Intervalo = intervalo;
            Acao = action;
            cancellationToken = new CancellationTokenSource();
            Executando = false;
        }

        public void ConfigurarIntervalo(int intervalo)
        {
            Intervalo = intervalo;
            if (_timer != null)
                _timer.Interval = Intervalo == 0 ? 10000 : Intervalo;
        }

        public void Parar()
        {
            // A cycle already running finishes normally; cancellation only keeps Ciclo from
            // restarting the timer or starting a new cycle.
            cancellationToken.Cancel();
            if (_timer != null)
                _timer.Stop();
        }

        public void Iniciar()
        {
            cancellationToken = new CancellationTokenSource();
            _timer = new System.Timers.Timer(Intervalo == 0 ? 1 : Intervalo);
            _timer.Elapsed += (sender, e) => Ciclo();
            _timer.Start();
        }

        private void Ciclo()
        {
            if (!cancellationToken.IsCancellationRequested)
            {
                // Nisso aqui serve para o timer esperar o método
                // atual finalizar, para não rodar múltiplas vezes
                _timer.Do(x => x.Stop());
                try
                {
                    Executando = true;
                    Acao.IniciarCiclo();
                }
                catch (Exception e)
                {
                    // Failures of the action are only written to the console, so the task keeps
                    // running on later ticks.
                    Console.WriteLine("DEBUG - " + e.ToString());
                }
                Executando = false;
                if (!cancellationToken.IsCancellationRequested)
                    _timer.Do(x => x.Start());
            }
            else
            {
                Executando = false;
            }
        }

        public bool AguardarFinalizacao()
        {
            var classe = typeof(T).Name;
            logger.UserLog("Iniciando finalização do serviço - " + classe + "...");

            Parar();

            int i = 0;
            bool estavel = true;
            // The check comes before each 200 ms sleep, so 11 sleeps run, about 2.2 seconds. On
            // the twelfth check i is 11, and the wait gives up and returns false.
            while (this.Executando)
            {
                if (i > 10)
                {
                    estavel = false;
                    break;
                }

                System.Threading.Thread.Sleep(200); // Para não rodar 100mil vezes por segundo
                i++;
                logger.UserAndAppLog("Tentativa " + i + " - " + classe);
            }
            if (estavel)
                logger.UserAndAppLog(classe + " parou!");
            return estavel;
        }

        public void Dispose()
        {
            _timer.Dispose();
        }
    }
}
