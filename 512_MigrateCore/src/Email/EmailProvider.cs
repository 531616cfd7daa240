/*
 * Static factories that build email providers. IMAP reading and SMTP sending each wrap a MailKit
 * reader or sender in MailKitProvider, and each call gets a new authenticator chosen from the same
 * configuration. The Microsoft Graph provider takes no configuration.
 */
namespace Migrate.Core.Email
{
    using Migrate.Core.Email.Auth;
    using Migrate.Core.Email.Interfaces;
    using Migrate.Core.Email.Interfaces.MailKit;
    using Migrate.Core.Email.MailKit;
    using Migrate.Core.Email.MicrosoftGraph;

    public class EmailProvider
    {
        public static IEmailAPIProvider GetIMAPProvider(MailKitConfiguration configs)
        {
            var authenticator = GetAuthenticator(configs);

            return new MailKitProvider(new MailKitEmailReader(configs, authenticator));
        }
        public static IEmailAPIProvider GetSMTPProvider(MailKitConfiguration configs)
        {
            var authenticator = GetAuthenticator(configs);

            return new MailKitProvider(new MailKitEmailSender(configs, authenticator));
        }

        /// <summary>
        /// Returns a fresh authenticator on each call. For basic authentication the credentials are
        /// set after construction, while the OAuth2 authenticator receives user and token in its
        /// constructor.
        /// </summary>
        private static IAuthenticator GetAuthenticator(MailKitConfiguration configs)
        {
            IAuthenticator authenticator;

            // With OAuth2 set, the configured password carries the access token.
            if (configs.OAuth2)
            {
                authenticator = new OAuth2Authenticator(configs.User, configs.Password);
            }
            else
            {
                authenticator = new BasicAuthenticator();
                authenticator.SetCredentials(configs.User, configs.Password);
            }

            return authenticator;
        }
        
        public static IEmailAPIProvider GetMicrosoftGraphProvider()
        {
            return new MicrosoftGraphProvider();
        }

    }
}
