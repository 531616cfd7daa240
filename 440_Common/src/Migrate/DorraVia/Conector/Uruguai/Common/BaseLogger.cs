/*
 * Holds the enabled flag shared by all loggers, which starts false, and leaves the three log
 * methods to subclasses. Enable and Disable are virtual so a composite logger can pass them on to
 * its children.
 */
namespace Migrate.DorraVia.Conector.Uruguai.Common
{
    public abstract class BaseLogger : ILogger
    {
        bool enabled = false;

        public abstract void UserLog(string text);
        public abstract void AppLog(string text);
        public abstract void UserAndAppLog(string text);

        public bool IsEnabled
        {
            get { return enabled; }
        }

        public virtual void Disable()
        {
            enabled = false;
        }

        public virtual void Enable()
        {
            enabled = true;
        }
    }
}
