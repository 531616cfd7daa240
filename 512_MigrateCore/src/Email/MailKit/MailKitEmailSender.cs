/*
 * Sends one message per call over SMTP with MailKit. Send builds a MimeMessage from EMailData,
 * then connects, authenticates, sends and disconnects. Failures surface as exceptions, and a
 * normal return is always Ok.
 */
using Migrate.Core.Email.Interfaces.MailKit;
using Migrate.Core.Common;
using MailKit.Net.Smtp;
using MimeKit;
using System.Linq;

namespace Migrate.Core.Email.MailKit
{
    public class MailKitEmailSender : IEmailSender
    {
        private readonly IAuthenticator _authenticator;
        private readonly MailKitConfiguration _configs;
        private readonly SmtpClient _smtpClient = new SmtpClient();
        public UserData UserData { get; private set; }
        public MailKitEmailSender(MailKitConfiguration configs, IAuthenticator authenticator)
        {
            _configs = configs;
            _authenticator = authenticator;
            UserData = new UserData
            {
                Email = _configs.User
            };
            // The name is the part before '@', and a null User throws here.
            UserData.Name = this.UserData.Email.Split('@')[0];
        }
        private void Connect()
        {
            _smtpClient.Connect(_configs.Host, _configs.Port, _configs.Ssl);
            _authenticator.AuthenticateSMTP(_smtpClient);
        }
        private void Disconnect()
        {
            _smtpClient.Disconnect(true);
        }
        public OperationResult Send(EMailData email)
        {
            var message = new MimeMessage();

            // Every address gets a fixed display name ("From Text", "Sender Text" and so on); only
            // the address parts vary.
            message.From.Add(new MailboxAddress("From Text", _configs.User));
            message.Subject = email.Subject;
            message.Sender = new MailboxAddress("Sender Text", email.Sender);

            // The content goes as plain text when ContentType is "text", else as HTML, with the
            // attached files.
            var body = new BodyBuilder();
            // A null ContentType does not equal "text", so the body goes as HTML.
            if (email.ContentType?.ToLower() == "text") body.TextBody = email.Content; else body.HtmlBody = email.Content;
            // BodyBuilder reads each attachment from its path, so a file that does not exist
            // throws here, before any connection opens.
            email.Attachments.ForEach(file => body.Attachments.Add(file));
            message.Body = body.ToMessageBody();
            message.Cc.AddRange(email.CcRecipients.Select(cc => new MailboxAddress("CcRecipients Text", cc)));
            message.To.AddRange(email.ToRecipients.Select(cc => new MailboxAddress("ToRecipients Text", cc)));

            // If Connect or Send throws, the connection is closed before the error goes on.
            try
            {
                Connect();
                _smtpClient.Send(message);
            }
            finally
            {
                // IsConnected is false when the failure came from connecting itself, and then
                // there is nothing to close.
                if (_smtpClient.IsConnected) Disconnect();
            }

            return OperationResult.Ok();
        }
    }
}
