/*
 * Base for classes that log through a replaceable ILogger. Each message first goes to
 * Textos.GetString, which looks it up as a resource key, falls back to the text itself and applies
 * format arguments when they are given. A null logger silently drops messages.
 */
using System.Text;

namespace Migrate.DorraVia.Conector.Uruguai.Common
{
    public abstract class HasLogger
    {
        protected ILogger logger;

        public HasLogger(ILogger logger)
        {
            this.SetLogger(logger);
        }

        public void SetLogger(ILogger logger)
        {
            this.logger = logger;
        }

        protected void Log(string text)
        {
            if (this.logger != null)
                logger.UserLog(Textos.GetString(text));
        }

        protected void Log(string text, params object[] format)
        {
            if (this.logger != null)
                logger.UserLog(Textos.GetString(text, format));
        }
    }
}
