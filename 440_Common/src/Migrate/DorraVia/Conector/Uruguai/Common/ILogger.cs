/*
 * Logging contract with separate user and application channels and an on/off switch.
 */
namespace Migrate.DorraVia.Conector.Uruguai.Common
{
    public interface ILogger
    {
        void UserLog(string text);
        void Disable();
        void Enable();
        bool IsEnabled { get; }
        void AppLog(string text);
        void UserAndAppLog(string text);
    }
}
