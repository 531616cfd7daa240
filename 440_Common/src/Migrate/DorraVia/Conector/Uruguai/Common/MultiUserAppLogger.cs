/*
 * Fans each message out to a list of child loggers and passes Enable and Disable on to them.
 */
using System.Collections.Generic;

namespace Migrate.DorraVia.Conector.Uruguai.Common
{
    public class MultiUserAppLogger:BaseLogger
    {
        private List<ILogger> loggers { get; set; }

        /// <summary>
        /// Null entries are dropped here, so the list holds only non-null loggers.
        /// </summary>
        public MultiUserAppLogger(params ILogger[] paramsLoggers)
        {
            this.loggers = new List<ILogger>();
            foreach(var l in paramsLoggers)
            {
                if (l != null)
                    loggers.Add(l);
            }
        }

        /// <summary>
        /// Each child is enabled before it receives the notice, so the notice is actually written.
        /// </summary>
        public override void Enable()
        {
            base.Enable();
            foreach (ILogger logger in loggers)
                if (logger != null)
                {
                    logger.Enable();
                    logger.UserAndAppLog("Logs habilitados!");
                }
        }

        /// <summary>
        /// The notice goes out before each child is disabled; sent afterward, it would be dropped
        /// by the child's own enabled check.
        /// </summary>
        public override void Disable()
        {
            base.Disable();
            foreach (ILogger logger in loggers)
                if (logger != null)
                {
                    logger.UserAndAppLog("Logs desabilitados!");
                    logger.Disable();
                }
        }

        public override void UserLog(string text)
        {
            // Messages flow only while this composite is enabled, and each child still applies its
            // own flag. Every child receives the message through UserAndAppLog, and one that
            // throws does not stop the rest.
            if (IsEnabled)
                foreach (ILogger logger in loggers)
                    try
                    {
                        logger.UserAndAppLog(text);
                    }
                    catch { }
        }

        public override void AppLog(string text)
        {
            UserLog(text);
        }

        public override void UserAndAppLog(string text)
        {
            UserLog(text);
        }
    }
}
