/*
 * Server, port, credentials, and SSL and OAuth2 flags used by the MailKit reader and sender.
 */
namespace Migrate.Core.Email.MailKit
{
    public class MailKitConfiguration
    {
        public string Host;
        public int    Port;
        public string User;
        public string Password;
        public bool   Ssl;
        public bool   OAuth2;
    }
}
