/*
 * Client-side callback that passes each message pushed by the service, unchanged, to the logger
 * given at construction through UserAndAppLog.
 */
using Migrate.DorraVia.Conector.Uruguai.Common;
namespace Migrate.DorraVia.Conector.Uruguai.Interprocess
{
    public class LoggerCallback : IGerenciadorCallback
    {
        private ILogger logger;

        public LoggerCallback(ILogger logger)
        {
            this.logger = logger;
        }

        public void OnMessageReceive(string m)
        {
            logger.UserAndAppLog(m);
        }
    }
}
