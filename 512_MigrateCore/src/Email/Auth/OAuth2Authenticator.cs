/*
 * Authenticates IMAP and SMTP MailKit clients through the SASL OAuth2 mechanism. The user name and
 * access token come from the constructor and can be replaced by SetCredentials.
 */
using MailKit;
using MailKit.Net.Imap;
using MailKit.Net.Smtp;
using MailKit.Security;
using Migrate.Core.Email.Interfaces.MailKit;

namespace Migrate.Core.Email.Auth
{
    public class OAuth2Authenticator : IAuthenticator
    {
        string _username;
        string _accessToken;
        public OAuth2Authenticator(string username, string accessToken)
        {
            _username = username;
            _accessToken = accessToken;
        }
        public void AuthenticateIMAP(ImapClient client)
        {
            // A new mechanism object is built on each call, so a token replaced by SetCredentials
            // applies to the next authentication.
            var oauth2 = new SaslMechanismOAuth2(_username, _accessToken);                        

            client.Authenticate(oauth2);
        }

        public void AuthenticateSMTP(SmtpClient client)
        {
            var oauth2 = new SaslMechanismOAuth2(_username, _accessToken);            

            client.Authenticate(oauth2);
        }

        public void SetCredentials(string username, string token)
        {
            _username = username;
            _accessToken = token;
        }
    }
}
