/*
 * Sends mail over SMTP through MailKit, running each operation inside Attempt, which turns any
 * exception into an error code and message instead of letting it escape. A caller connects, sends
 * each message and then closes, while TestConnection only opens a connection and drops it again.
 * Messages are assembled as System.Net.Mail MailMessage objects and converted to MIME with MimeKit
 * before sending.
 */
using System;
using System.IO;
using System.Net.Mail;
using System.Net.Sockets;

using MailKit.Security;
using MimeKit;

namespace Migrate.Util.Mail
{
    /// <summary>
    /// Valores de ErrorCode deixados pelo MigrateSMTP; 0 = sem erro.
    /// </summary>
    public enum MigrateSMTPErrorCodes
    {
        None = 0,
        DnsHost = 1,
        InvalidHost = 2,
        ConnectionTimeout = 3,
        CommunicationFailed = 4,
        UnespectedResponse = 5,
        Generic = 999
    }

    /// <summary>
    /// Classe de entidade: MigrateSMTP. Uma sessão SMTP (Connect, Send de cada MigrateMail, Close)
    /// sobre o cliente SMTP do MailKit; as falhas ficam em ErrorCode, ErrorDsc e LastException.
    /// </summary>
    public class MigrateSMTP : BaseMailProtocol
    {
        private readonly MailKit.Net.Smtp.SmtpClient client = new MailKit.Net.Smtp.SmtpClient();

        protected override Boolean AttemptConnect()
        {
            return this.Attempt(() =>
            {
                // An open connection is dropped first so that each connect starts a new session.
                if (this.client.IsConnected)
                    this.client.Disconnect(true);
                // A zero or negative TimeoutMS keeps the client's own timeout.
                if (this.TimeoutMS > 0)
                    this.client.Timeout = this.TimeoutMS;
                // When SSL is set, Auto lets MailKit choose implicit TLS or STARTTLS from the port
                // and the server; otherwise the link is plain.
                this.client.Connect(this.Host, this.Port, this.SSL ? SecureSocketOptions.Auto : SecureSocketOptions.None);
                if (!String.IsNullOrEmpty(this.User))
                    this.client.Authenticate(this.User, this.UserPassword);
            });
        }

        public override Boolean TestConnection()
        {
            // Disconnect runs only when the connection succeeded; the error left behind comes from
            // whichever step failed.
            return this.AttemptConnect() && this.Attempt(() => this.client.Disconnect(true));
        }

        /// <summary>
        /// Envia a mensagem pela sessão aberta por Connect.
        /// </summary>
        public Boolean Send(MigrateMail mail)
        {
            return this.Attempt(() =>
            {
                MailMessage message = new MailMessage();
                message.From = mail._from;
                mail.To.ForEach(message.To.Add);
                mail.CC.ForEach(message.CC.Add);
                mail.BCC.ForEach(message.Bcc.Add);
                message.Subject = mail.Subject;
                message.SubjectEncoding = message.BodyEncoding = mail._encoding;
                // A non-empty HTML body wins and the plain text then goes in as an alternate view;
                // the plain text becomes the body only when there is no HTML.
                message.IsBodyHtml = !String.IsNullOrEmpty(mail.BodyHTML);
                message.Body = message.IsBodyHtml ? mail.BodyHTML : mail.BodyText;
                if (message.IsBodyHtml && !String.IsNullOrEmpty(mail.BodyText))
                    message.AlternateViews.Add(AlternateView.CreateAlternateViewFromString(mail.BodyText, mail._encoding, "text/plain"));
                message.Priority = mail.Priority;
                // Read receipts go to SendConfirmationTo, or to the sender when it is empty.
                if (mail.ReadConfirmation)
                    message.Headers.Add("Disposition-Notification-To", String.IsNullOrEmpty(mail.SendConfirmationTo) ? mail._from.Address : mail.SendConfirmationTo);
                // Attachments that are not Loaded are skipped silently.
                foreach (MigrateMailAttachment attachment in mail.Attachments)
                    if (attachment.Loaded)
                        message.Attachments.Add(attachment.Attachment);

                this.client.Send(MimeMessage.CreateFromMailMessage(message));
            });
        }

        private Boolean Attempt(Action action)
        {
            try
            {
                action();
                // Success clears any earlier error, so the error fields always describe the latest
                // call.
                this.SetError((int)MigrateSMTPErrorCodes.None);
                return true;
            }
            catch (Exception ex)
            {
                this.LastException = ex;
                this.SetError((int)ErrorCodeOf(ex), ex.Message);
                return false;
            }
        }

        private static MigrateSMTPErrorCodes ErrorCodeOf(Exception ex)
        {
            SocketException socket = ex as SocketException;
            // Socket errors are checked first. A host lookup failure gives DnsHost, a timeout
            // gives ConnectionTimeout, and any other socket error gives InvalidHost, so a refused
            // connection yields 2.
            if (socket != null && (socket.SocketErrorCode == SocketError.HostNotFound || socket.SocketErrorCode == SocketError.NoData))
                return MigrateSMTPErrorCodes.DnsHost;
            if ((socket != null && socket.SocketErrorCode == SocketError.TimedOut) || ex is TimeoutException)
                return MigrateSMTPErrorCodes.ConnectionTimeout;
            if (socket != null)
                return MigrateSMTPErrorCodes.InvalidHost;
            // Server refusals and failed logins count as UnespectedResponse, broken streams as
            // CommunicationFailed, and anything else as Generic (999).
            if (ex is MailKit.Net.Smtp.SmtpCommandException || ex is MailKit.Net.Smtp.SmtpProtocolException || ex is AuthenticationException)
                return MigrateSMTPErrorCodes.UnespectedResponse;
            if (ex is IOException || ex is MailKit.ServiceNotConnectedException)
                return MigrateSMTPErrorCodes.CommunicationFailed;
            return MigrateSMTPErrorCodes.Generic;
        }

        protected override void Dispose(Boolean disposing)
        {
            if (!this.disposed && disposing)
            {
                // Disconnecting through Attempt records a failure rather than throwing during
                // disposal.
                if (this.client.IsConnected)
                    this.Attempt(() => this.client.Disconnect(true));
                this.client.Dispose();
            }
            this.disposed = true;
        }
    }
}
