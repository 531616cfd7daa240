/*
 * Authenticates IMAP and SMTP MailKit clients with a user name and password stored by
 * SetCredentials.
 */
using MailKit;
using MailKit.Net.Imap;
using MailKit.Net.Smtp;
using Migrate.Core.Email.Interfaces.MailKit;

namespace Migrate.Core.Email.Auth
{
    public class BasicAuthenticator : IAuthenticator
    {
        private string _username;
        private string _password;
        /// <summary>
        /// The credentials start null, so SetCredentials must run before either Authenticate
        /// method.
        /// </summary>
        public BasicAuthenticator()
        {
        }
        public void AuthenticateIMAP(ImapClient client)
        {
            client.Authenticate(_username, _password);
        }

        public void AuthenticateSMTP(SmtpClient client)
        {
            client.Authenticate(_username, _password);
        }
        /// <summary>
        /// A later call replaces the pair used by subsequent authentications.
        /// </summary>
        public void SetCredentials(string username, string password)
        {
            _username = username;
            _password = password;
        }
    }
}
