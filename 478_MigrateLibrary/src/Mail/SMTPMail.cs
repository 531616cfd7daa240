/*
 * Sends mail over SMTP with MailKit. SMTPMessage builds a MimeMessage in steps: FormMessage, then
 * recipients and attachments, then Prepare. SMTPMail.Send opens a new connection, authenticates
 * when asked, sends the message, and reports failure through a false return and an error string.
 */
using System;
using System.Net;

using System.Threading;
using System.Security.Cryptography.X509Certificates;
using MailKit.Net.Smtp;
using MailKit.Net;
using MimeKit;
using MailKit.Security;
using System.Collections.Generic;

namespace Migrate.Library.Mail
{
    public class SMTPMail
    {
        /// <summary>
        /// Client timeout in milliseconds; 10 seconds by default.
        /// </summary>
        public int Timeout { get; set; } = 10000;

        private SmtpClient Smtp { get; set; }
        public string ServerHost { get; set; }
        public int ServerPort { get; set; }
        public string UserName { get; set; }
        public string UserPassword { get; set; }
        public bool UseSSL { get; set; }
        public int authMethod { get; set; }
        public bool UseOAuth2Google { get; set; }

        /// <summary>
        /// Each call opens, uses and disposes its own client, so the instance holds no connection
        /// between sends. Returns true with an empty error, or false with the full exception text.
        /// </summary>
        public bool Send(MimeMessage mail, out string error)
        {
            SmtpClient client = null;
            try
            {
                NetworkCredential cred = new NetworkCredential(this.UserName, this.UserPassword);

                SecureSocketOptions secureSocketOptions = SecureSocketOptions.None;
                if (this.UseSSL)
                {
                    // UseSSL upgrades a plain connection with STARTTLS, while POPMailKit uses TLS
                    // from the moment it connects.
                    secureSocketOptions = SecureSocketOptions.StartTls;
                }
                else
                {
                    secureSocketOptions = SecureSocketOptions.None;
                }

                client = new SmtpClient();
                client.Timeout = Timeout;
                client.Connect(this.ServerHost, this.ServerPort, secureSocketOptions);
                // Only 0 (plain credentials) and 4 (OAuth2, also whenever UseOAuth2Google is set)
                // authenticate; any other value sends the mail without logging in.
                if (authMethod == 4 || UseOAuth2Google)
                {
                    SaslMechanismOAuth2 oauth2 = new SaslMechanismOAuth2(cred);
                    client.Authenticate(oauth2);
                }
                else if (authMethod == 0)
                {
                    client.Authenticate(cred);
                }
                client.Send(mail);
                error = "";
                client.Disconnect(true);
                return true;
                
            }
            catch (Exception ex)
            {
                if (Smtp != null)
                {
                    if (Smtp.IsConnected)
                    {
                        Smtp.Disconnect(true);
                    }
                }
                error = ex.ToString();
                return false;
            }
            finally
            {
                client?.Dispose();
            }
            
        }

    }

    /// <summary>
    /// FormMessage creates Mail and BodyMail and must come first. AddTo and AddAttachment then add
    /// to them, and Prepare copies BodyMail into Mail.Body; only after that is Mail ready for Send.
    /// </summary>
    public class SMTPMessage
    {
        public MimeMessage Mail { get; private set; }
        public BodyBuilder BodyMail { get; private set; }

        #region "SOBRECARGAS"
        /// <summary>
        /// headers holds Name=Value pairs separated by semicolons, and headers must not be null.
        /// The value is everything after the first '=', so "X-A=1=2" adds X-A with value "1=2". A
        /// pair without '=' uses its whole text as both name and value, and single-character
        /// entries are skipped.
        /// </summary>
        public void FormMessage(string from, string subject, string body, bool isBodyHtml, string headers)
        {
            Mail = new MimeMessage();
            BodyMail = new BodyBuilder();

            this.Mail.From.Add(MimeKit.MailboxAddress.Parse(from));
            this.Mail.Subject = subject;

            if (isBodyHtml)
            {
                this.BodyMail.HtmlBody = body;
            }
            else
            {
                this.BodyMail.TextBody = body;
            }

            if (!string.IsNullOrEmpty(headers.Trim()))
            {
                string[] headersAll = headers.Split(new char[1] { ';' }, StringSplitOptions.RemoveEmptyEntries);
                foreach (string header in headersAll)
                {
                    string[] headerParams = header.Split(new char[1] { '=' });
                    if (header.Length > 1)
                        this.Mail.Headers.Add(headerParams[0].Trim(), header.Substring(header.IndexOf('=') + 1));
                }
            }

        }

        public void AddTo(string address)
        {
            // MailboxAddress.Parse throws on text it cannot read as an address.
            this.Mail.To.Add(MimeKit.MailboxAddress.Parse(address));
        }

        public void AddTo(List<string> address)
        {
            address.ForEach(x => Mail.To.Add(MimeKit.MailboxAddress.Parse(x)));
        }

        /// <summary>
        /// Loads the file from the given path, and its file name becomes the attachment name.
        /// </summary>
        public void AddAttachment(string fileName)
        {
            this.BodyMail.Attachments.Add(fileName);
        }

        /// <summary>
        /// The base64 text is decoded to bytes here; fileName only names the attachment.
        /// </summary>
        public void AddAttachment(string fileName, string base64)
        {
            var content = Convert.FromBase64String(base64);
            this.BodyMail.Attachments.Add(fileName, content);
        }

        public void Prepare()
        {
            // Builds the body from BodyMail as it is now, so attachments added afterwards need
            // another Prepare.
            this.Mail.Body = this.BodyMail.ToMessageBody();
        }

        #endregion
    }
}
