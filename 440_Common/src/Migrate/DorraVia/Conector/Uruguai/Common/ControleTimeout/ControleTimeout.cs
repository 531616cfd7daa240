/*
 * Tracks whether synchronization is paused after a slow run. VerificarTimeout compares an
 * execution time against a limit given in seconds. When the limit is exceeded and no pause is
 * active, ManterSemSincronizar sets BloqueioAtivo and starts a background thread that clears it
 * after a number of minutes. A run within the limit clears it at once.
 */
using System.Threading;

namespace Migrate.DorraVia.Conector.Uruguai.Common.ControleTimeout
{
    public static class ControleTimeout
    {
        public static bool BloqueioAtivo { get; set; }

        public static void VerificarTimeout(int tempoExecucao, int timeout, int tempoBloqueio)
        {
          
            if(timeout <= 0) timeout = 20; //segundos para validação do timeout
        
            // The limit is multiplied by 1000 here, so tempoExecucao is read as milliseconds.
            if (tempoExecucao > (timeout * 1000))
            {
                if (!BloqueioAtivo)
                {
                    ManterSemSincronizar(tempoBloqueio);
                }
            }
            else
            {
                BloqueioAtivo = false;   
            }
           
        }

        public static void ManterSemSincronizar(int tempoBloqueio)
        {
            if (tempoBloqueio <= 0) tempoBloqueio = 30;

            // Minutes become milliseconds: the default of 30 gives 30 * 60 * 1000 = 1,800,000 ms.
            int bloqueio = tempoBloqueio * 60 * 1000;
            BloqueioAtivo = true;

            Thread thread = new Thread(delegate()
            {
                Thread.Sleep(bloqueio);
                BloqueioAtivo = false;
            });
            thread.IsBackground = true;
            thread.Start();
        }
    }
}
