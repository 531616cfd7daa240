/*
 * Adapts an Action<string> callback to the logger interface, so log text is handed to
 * caller-supplied code instead of a file.
 */
using System;

namespace Migrate.DorraVia.Conector.Uruguai.Common
{
    public class ActionLogger : BaseLogger
    {
        private Action<string> logAction { get; set; }

        public ActionLogger(Action<string> actionLogger)
        {
            logAction = actionLogger;
        }

        public override void UserLog(string text)
        {
            // Nothing is passed on until Enable is called, because loggers start disabled. A null
            // callback is skipped, and any exception it throws is swallowed so logging never
            // interrupts the caller.
            if (IsEnabled)
                try
                {
                    if(logAction != null)
                        logAction(text);
                }
                catch { }
        }

        public override void AppLog(string text)
        {
            UserLog(text);
        }

        public override void UserAndAppLog(string text)
        {
            this.UserLog(text);
        }        
    }
}
