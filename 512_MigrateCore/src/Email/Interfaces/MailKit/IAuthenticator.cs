/*
 * Authenticates MailKit IMAP and SMTP clients using a username and token supplied through
 * SetCredentials.
 */
using MailKit.Net.Imap;
using MailKit.Net.Smtp;

namespace Migrate.Core.Email.Interfaces.MailKit
{
    public interface IAuthenticator
    {
        void AuthenticateIMAP(ImapClient client);

        void AuthenticateSMTP(SmtpClient client);

        void SetCredentials(string username, string token);
    }
}
